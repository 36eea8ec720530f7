/*
 * A form for choosing devices and listing device codes to add to the integrated receiver, the
 * additional receiver or the repeater. The constructor stores the shared RAM image, the global
 * strings, the customer data and both parent forms. It then calls ImpostaLingua, which sets every
 * caption and preselects the receiver from the home form; on Load, Inizializza shows the options
 * that depend on firmware. Each lstCodici entry is a fixed-layout string: the type code sits in
 * its first two or three characters, the character at index 13 says which, and the trailing flag
 * characters drive the direction and MC300 radio groups. ControllaListaElementi copies the list
 * out and stops at duplicates, and closing the form closes the video source and returns OK only
 * when bEsitoArruolamentoPerUscita is set.
 */
#region Using directives

using System.IO.Ports;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Infragistics.Win;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Linq.Expressions;
using System.Drawing.Imaging;

using Personal;

using Infragistics.Win.UltraWinListView;
#endregion


namespace Centrale5
{
	public partial class frmArruolaManViaradio : Form
	{
		#region Variabili locali

		private byte CurrentPage = 1;
		
		/// <summary>
		/// Shared RAM image. The code reads key lists, area names and present devices from it, and
		/// the constructor allocates its BufferDispositivi_R0 when that is still null.
		/// </summary>
		private general.Tag_RAM_Globale	_ram;
		private globaldef.globaldatatype _DatiGlobali;
		private globaldef.globaldatatype.DatiAnagrafici	_cliente;
		private int _IndiceTerminale;
		private frmMain _myForm;
		private Living_Home _myFrmHome;
		private string sTipoDispo = "";
		private string sTipoEnroll = "";
		private string sIDRicevitore = "";
		private string sDescrizione = "";
		private string sAree = "";
		
		private string sSerialNumber = "";
		private string sReleaseFW = "";
		private string sBrand = "";

		private bool annulla = false;
		private bool iniziata = false;
		private bool stop = false;

		private bool bEsitoArruolamentoManuale = false;
		/// <summary>
		/// When true, FormClosing sets DialogResult.OK, so the caller gets OK from any close path,
		/// Escape included.
		/// </summary>
		private bool bEsitoArruolamentoPerUscita = false;
		#endregion

		#region InitializeComponent

		private System.ComponentModel.IContainer components = null;
		private Panel panel1;
		private Panel panel2;
		private PictureBox pbImage;
		private Button btnArruola;
		private Button btnAnnulla2;
		private ImageList imageListDevices;
		private TextBox txtCodice;
		private Button btnAdd;
		private Button btnClearALL;
		private ListBox lstCodici;
		private Button btnScan;
		private AForge.Controls.VideoSourcePlayer videoSourcePlayer;
		private ListBox lstScan;
		private RadioButton rbRic_1;
		private RadioButton rbRic_0;
		private Button btnClearROW;
		private Label lblCodice;
		private CheckBox chkStreamLive;
		private TabControl tcRiepGenerico;
		private TabPage tpAggiuntaSensori;
		private TabPage tpAggiuntaCodici;
		private Panel panel4;
		private Panel panel1_1;
		private RadioButton rbEDERA;
		private RadioButton rbARIA;
		private RadioButton rbFD100;
		private RadioButton rbBobby;
		private RadioButton rbDT;
		private RadioButton rbXDT;
		private RadioButton rbXIR;
		private RadioButton rbMC300;
		private RadioButton rbMC200;
		private Panel panel1_2;
		private Panel panel1_4;
		private Panel panel1_3;
		private Button btnFine;
		private Button btnNext;
		private Button btnPrev;
		private PictureBox pbImage1;
		private GroupBox gbTastiera;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea5;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea4;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea3;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea2;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescr_Tastiera;
		private Label lblDescr_Tastiera;
		private PictureBox pbImage2;
		private RadioButton rbRicevitoreAggiuntivo;
		private RadioButton rbRicevitoreIntegrato;
		private TabControl tcEnroll;
		private TabPage tpEnrollCodice;
		private TabPage tpEnrollClassico;
		private Label lblSerialNumber;
		private TextBox txtSerialNumber;
		private TextBox txtMinorFw;
		private TextBox txtMajorFw;
		private Label lblFW;
		private TextBox txtModello;
		private Label lblModello;
		private TextBox txtBrand;
		private Label lblBrand;
		private PictureBox pbImage3;
		private Infragistics.Win.Misc.UltraLabel lblInfoEnrollManuale;
		private Button btnAnnullaEnroll;
		private Infragistics.Win.Misc.UltraLabel lblEstito;
		private Button btnStartEnroll;
		private Button btnAgain;
		private GroupBox gbSirena;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescr_Sirena;
		private Label lblDescr_Sirena;
		private Label lblEDERA;
		private Label lblARIA;
		private Label lblFD100;
		private Label lblBobby;
		private Label lblDT_Dir;
		private Label lblXDT;
		private Label lblXIR;
		private Label lblMC300;
		private Label lblMC200;
		private GroupBox gbRivelatori;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescrizioneRivelatore;
		private Label lblDescrizioneRivelatore;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea5_Rivelatore;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea4_Rivelatore;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea3_Rivelatore;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea2_Rivelatore;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea1_Rivelatore;
		private GroupBox grpDirTen;
		private RadioButton rbTenda;
		private RadioButton rbDirezionale;
		private RadioButton rbDT200Direzionale;
		private RadioButton rbDT200Tenda;
		private GroupBox grpTipologiaDT200;
		private GroupBox grpTipologiaMC300;
		private RadioButton rbMC300Terminale2_OUT;
		private RadioButton rbMC300Terminale1_OUT;
		private RadioButton rbMC300Terminale2_IN;
		private RadioButton rbMC300Contatto;
		private RadioButton rbMC300Terminale1_IN;
		private GroupBox grpMC300;
		private RadioButton rbMC300Terminale2_OUT_Cod;
		private RadioButton rbMC300Terminale1_OUT_Cod;
		private RadioButton rbMC300Terminale2_IN_Cod;
		private RadioButton rbMC300Contatto_Cod;
		private RadioButton rbMC300Terminale1_IN_Cod;
		private Label lblRCHIAVE;
		private RadioButton rbRCHIAVE;
		private GroupBox gbRadiochiavi;
		private Label lblChiaveRif;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbListaChiavi;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescrizioneRadioChiave;
		private Label lblDescrizioneRadioChiave;
		private Panel panel0;
		private Label lblAggiungiCodici;
		private Label lblAggiungiDispositivi;
		private RadioButton rbAggiungiCodici;
		private RadioButton rbAggiungiDispositivi;
		private Button btnAnnulla1;
		private Label lblInfo2;
		private Label lblInfo1;
		private Button btnModificaDescrizione;
		private Label lblSMARTY;
		private RadioButton rbSMARTY;
		private Label lblMC400;
		private RadioButton rbMC400;
		private Label lblDS100;
		private RadioButton rbDS100;
		private RadioButton rbRepeater;
		private RadioButton rbRepeater1;
		private Label lblRepeater;
		private RadioButton radioButton1;
		private GroupBox gbRepeater;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescrizioneRepeater;
		private Label lblDescrizioneRepeater;

		#endregion

		/// <summary>
		/// ImpostaLingua must run after the fields are assigned, because it reads _DatiGlobali,
		/// _ram and _myFrmHome. The scan button gets a green border and the live-stream checkbox is
		/// shown only when videoSourcePlayer already has a video source at this point; otherwise
		/// the border is red and the checkbox hidden.
		/// </summary>
		public frmArruolaManViaradio(ref general.Tag_RAM_Globale ram, short IndiceTerminale, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici cliente, frmMain myForm, Living_Home myFrmHome)
		{
			personalSettings SDP = new personalSettings();
			InitializeComponent();
			this._IndiceTerminale = IndiceTerminale;
			this._DatiGlobali = DatiGlobali;
			this._cliente = cliente;
			this._ram = ram;
			this._myForm = myForm;
			this._myFrmHome = myFrmHome;
			this.ImpostaLingua();
			// Allocated with MAX_NUM_SENSORI_RICEVITORE slots only when missing; an existing
			// buffer is kept as it is.
			if (this._ram.BufferDispositivi_R0 == null)
				this._ram.BufferDispositivi_R0 = new general.t_BufferDispositivo_Ricevitore[general.MAX_NUM_SENSORI_RICEVITORE];
			if (videoSourcePlayer.VideoSource != null)
			{
				this.btnScan.FlatStyle = FlatStyle.Flat;
				this.btnScan.FlatAppearance.BorderSize = 1;
				this.btnScan.FlatAppearance.BorderColor = Color.Green;
				this.chkStreamLive.Visible = true;
			}
			else
			{
				this.btnScan.FlatStyle = FlatStyle.Flat;
				this.btnScan.FlatAppearance.BorderSize = 1;
				this.btnScan.FlatAppearance.BorderColor = Color.Red;
				this.chkStreamLive.Visible = false;
			}
		}
		/// <summary>
		/// Runs on Load, after the constructor. rbMC400, rbDS100 and their labels keep their
		/// designer visibility unless FirmwareMaggioreDi reports the customer firmware above "2.0",
		/// in which case all four are shown.
		/// </summary>
		private void Inizializza()
		{
			if (myLib.general.FirmwareMaggioreDi(this._cliente, "2.0"))
			{
				this.rbMC400.Visible = true;
				this.lblMC400.Visible = true;
				this.rbDS100.Visible = true;
				this.lblDS100.Visible = true;
			}
		}
		/// <summary>
		/// Only mode "CHIA" is handled; any other mode leaves the combo untouched. Item values are
		/// key indexes, so sel is matched against an index, not a list position. When no item has
		/// that value, Value stays null and the first item is selected.
		/// </summary>
		private void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel)
		{
			switch (mode)
			{
				case "CHIA":
					cmb.Items.Clear();
					for (int i = 0; i < _ram.Chiavi.Length; i++)
					{
						// A key is offered only when its acquired bit is clear and bit 7 of its
						// options is clear. The acquired flags are packed eight per byte, so key
						// 10 reads bit 2 of User_Key_Acquisite[1].
						if ((!myLib.general.IsBitSet(this._ram.User_Key_Acquisite[i / 8], Convert.ToByte(i % 8))) && !myLib.general.IsBitSet16((UInt16)this._ram.Chiavi[i].opzioni.byte_opzioni, 7))
							cmb.Items.Add(i, _ram.Descrizioni.chiavi[i].descrizione);
					}
					cmb.Value = sel;
					if (cmb.Value == null) cmb.SelectedIndex = 0;
					break;
			}
		}
		/// <summary>
		/// ImpostaLingua()
		/// a partire dalle stringhe fletturate in MDIPrincipale
		/// riporta tutte le scritte esistenti nella lingua voluta
		/// </summary>
		private void ImpostaLingua()
		{
			this.Text = "";
			// Fills the reference-key combo before any caption is set and asks for key index 0 as
			// the selection.
			CaricaCombo("CHIA", ref cmbListaChiavi, 0);

			// Each caption is looked up by section and id in the global string table. Section
			// 30112 supplies the MC400, DS100 and repeater texts, and section 30067 supplies the
			// rest. Some ids are reused, such as 166 for both btnAnnulla1 and btnAnnulla2, and 120
			// for both the detector and repeater descriptions.
			this.tpAggiuntaSensori.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 104, true);
			this.lblAggiungiDispositivi.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 104, true);
			this.tpAggiuntaCodici.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 105, true);
			this.lblAggiungiCodici.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 105, true);
			this.lblMC200.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 106, true);
			this.lblMC300.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 107, true);
			this.lblXIR.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 108, true);
			this.lblXDT.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 109, true);
			this.lblDT_Dir.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 110, true);
			this.lblBobby.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 111, true);
			this.lblFD100.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 112, true);
			this.lblARIA.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 113, true);
			this.lblEDERA.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 114, true);
			this.lblSMARTY.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 188, true);
			this.lblRCHIAVE.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 115, true);
			this.lblMC400.Text = myLib.StringheFunct.CercaStringa(30112, this._DatiGlobali.StringheGlobali, 113, true);
			this.lblDS100.Text = myLib.StringheFunct.CercaStringa(30112, this._DatiGlobali.StringheGlobali, 114, true);
			this.lblRepeater.Text = myLib.StringheFunct.CercaStringa(30112, this._DatiGlobali.StringheGlobali, 100, true);
			this.gbRadiochiavi.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 116, true);
			this.lblDescrizioneRadioChiave.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 117, true);
			this.lblChiaveRif.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 118, true);
			this.gbRivelatori.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 119, true);

			this.lblDescrizioneRivelatore.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 120, true);
			this.grpTipologiaMC300.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 121, true);
			this.rbMC300Contatto.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 122, true);
			this.rbMC300Terminale1_IN.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 123, true);
			this.rbMC300Terminale1_OUT.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 124, true);
			this.rbMC300Terminale2_IN.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 125, true);
			this.rbMC300Terminale2_OUT.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 126, true);
			this.grpTipologiaDT200.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 127, true);
			this.rbDT200Tenda.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 128, true);
			this.rbDT200Direzionale.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 129, true);

			// Both sets of area checkboxes take the names of areas 0 to 4 from the RAM image, so
			// aree must hold at least five entries.
			this.ucArea1_Rivelatore.Text = this._ram.Descrizioni.aree[0].descrizione;
			this.ucArea2_Rivelatore.Text = this._ram.Descrizioni.aree[1].descrizione;
			this.ucArea3_Rivelatore.Text = this._ram.Descrizioni.aree[2].descrizione;
			this.ucArea4_Rivelatore.Text = this._ram.Descrizioni.aree[3].descrizione;
			this.ucArea5_Rivelatore.Text = this._ram.Descrizioni.aree[4].descrizione;

			this.gbTastiera.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 130, true);
			this.lblDescr_Tastiera.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 131, true);

			this.ucArea1.Text = this._ram.Descrizioni.aree[0].descrizione;
			this.ucArea2.Text = this._ram.Descrizioni.aree[1].descrizione;
			this.ucArea3.Text = this._ram.Descrizioni.aree[2].descrizione;
			this.ucArea4.Text = this._ram.Descrizioni.aree[3].descrizione;
			this.ucArea5.Text = this._ram.Descrizioni.aree[4].descrizione;

			this.gbSirena.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 132, true);
			this.lblDescr_Sirena.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 133, true);

			this.rbRicevitoreIntegrato.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 134, true);
			this.rbRicevitoreAggiuntivo.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 135, true);
			this.rbRepeater1.Text = myLib.StringheFunct.CercaStringa(30112, this._DatiGlobali.StringheGlobali, 100, true);

			this.tpEnrollCodice.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 136, true);
			this.lblSerialNumber.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 137, true);
			this.lblFW.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 138, true);
			this.lblBrand.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 139, true);
			this.lblModello.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 140, true);

			this.tpEnrollClassico.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 141, true);
			this.btnStartEnroll.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 142, true);
			this.btnAnnullaEnroll.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 143, true);
			this.btnAgain.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 144, true);

			this.chkStreamLive.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 145, true);

			this.grpDirTen.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 148, true);
			this.rbTenda.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 149, true);
			this.rbDirezionale.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 150, true);

			this.grpMC300.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 151, true);
			this.rbMC300Terminale2_OUT_Cod.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 152, true);
			this.rbMC300Terminale1_OUT_Cod.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 153, true);
			this.rbMC300Terminale2_IN_Cod.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 154, true);
			this.rbMC300Contatto_Cod.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 155, true);
			this.rbMC300Terminale1_IN_Cod.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 156, true);

			this.lblCodice.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 158, true);
			this.btnClearROW.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 159, true);
			this.rbRic_1.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 160, true);
			this.rbRic_0.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 161, true);
			this.rbRepeater.Text = myLib.StringheFunct.CercaStringa(30112, this._DatiGlobali.StringheGlobali, 100, true);
			this.btnScan.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 162, true);
			this.btnClearALL.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 163, true);
			this.btnAdd.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 164, true);
			this.btnModificaDescrizione.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 186, true);
			this.gbRepeater.Text = myLib.StringheFunct.CercaStringa(30112, this._DatiGlobali.StringheGlobali, 100, true);
			this.lblDescrizioneRepeater.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 120, true);

			this.btnArruola.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 165, true);
			this.btnAnnulla1.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 166, true);
			this.btnAnnulla2.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 166, true);

			this.btnPrev.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 167, true);
			this.btnNext.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 168, true);
			this.btnFine.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 169, true);

			// The device tab and the code tab each have their own receiver radio buttons. The two
			// sets are enabled and checked together so both tabs show the same choice. The
			// additional receiver is offered only when bit 1 of DevPresenti.Proxi is set.
			if (!myLib.general.IsBitSet64(this._ram.DevPresenti.Proxi, (byte)1))
			{
				this.rbRicevitoreAggiuntivo.Enabled = false;
				this.rbRic_1.Enabled = false;
			}
			else
			{
				this.rbRicevitoreAggiuntivo.Enabled = true;
				this.rbRic_1.Enabled = true;
			}
			// The repeater choices are offered only when DevPresenti.Repater is nonzero.
			if (this._ram.DevPresenti.Repater == 0)
			{
				this.rbRepeater.Enabled = false;
				this.rbRepeater1.Enabled = false;
			}
			else
			{
				this.rbRepeater.Enabled = true;
				this.rbRepeater1.Enabled = true;
			}
			// Preselects the receiver picked on the home form: 1 integrated, 2 additional, 3
			// repeater. Values 2 and 3 fall back to integrated when their choice is disabled, and
			// any other value leaves the designer defaults.
			if (this._myFrmHome.IDRic == 1)
			{
				this.rbRicevitoreIntegrato.Checked = true;
				this.rbRic_0.Checked = true;
			}
			else if (this._myFrmHome.IDRic == 2)
			{
				if (this.rbRicevitoreAggiuntivo.Enabled)
				{
					this.rbRicevitoreAggiuntivo.Checked = true;
					this.rbRic_1.Checked = true;
				}
				else
				{
					this.rbRicevitoreIntegrato.Checked = true;
					this.rbRic_0.Checked = true;
				}
			}
			else if (this._myFrmHome.IDRic == 3)
			{
				if (this.rbRepeater.Enabled)
				{
					this.rbRepeater.Checked = true;
					this.rbRepeater1.Checked = true;
				}
				else
				{
					this.rbRicevitoreIntegrato.Checked = true;
					this.rbRic_0.Checked = true;
				}
			}

			lblInfo1.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 184, true);
			lblInfo2.Text = myLib.StringheFunct.CercaStringa(30067, this._DatiGlobali.StringheGlobali, 185, true);
		}
		private void frmArruolaManViaradio_Load(object sender, System.EventArgs e)
		{
			this.Inizializza();
			this.Wizard_Page();
		}
		private void frmArruolaManViaradio_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Escape)
				this.Close();
		}
		private void frmArruolaManViaradio_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The video source is closed on every close, before any result is set.
			this.CloseCurrentVideoSource();
			if (this.bEsitoArruolamentoPerUscita)
				this.DialogResult = DialogResult.OK;
		}
		/// <summary>
		/// Returns true as soon as any lstCodici entry decodes to type 6, and false for an empty
		/// list. btnAdd_Click uses the result to hide rbRepeater.
		/// </summary>
		private bool VerificaPresenzaTastiera()
		{
			bool trovato = false;
			string t = "";
			string flaginq = "";
			Byte idtipologiaset = 0;

			for (int x = 0; x < lstCodici.Items.Count; x++)
			{
				t = lstCodici.Items[x].ToString();
				// Padding to 31 characters lets Substring(13, 1) and Substring(0, 3) run on short
				// entries. A short entry then reads a space at index 13 and takes the
				// three-character path.
				t = t.PadRight(31, ' ');
				flaginq = t.Substring(13, 1);
				// A "0" at index 13 means a two-digit type in the first two characters. It is read
				// as hex when it holds a letter A to D, so "0A" gives 10, and otherwise as
				// decimal, so "06" gives 6. Any other flag takes the first three characters, such
				// as "R09", and maps them through CodificaDispositivoPerRicevitore.
				if (flaginq == "0")
				{
					if (t.Substring(0, 2).Contains("A") || t.Substring(0, 2).Contains("B") || t.Substring(0, 2).Contains("C") || t.Substring(0, 2).Contains("D") ||
						t.Substring(0, 2).Contains("a") || t.Substring(0, 2).Contains("b") || t.Substring(0, 2).Contains("c") || t.Substring(0, 2).Contains("d"))
						idtipologiaset = Convert.ToByte(myLib.general.ConvertAny2Any(t.Substring(0, 2), 16, 10));
					else
						idtipologiaset = Convert.ToByte(t.Substring(0, 2));
				}
				else if (flaginq != "0")
				{
					idtipologiaset = general.CodificaDispositivoPerRicevitore(t.Substring(0, 3));
				}
				if (idtipologiaset == 6)
				{
					trovato = true;
					break;
				}
			}
			return trovato;
		}
		/// <summary>
		/// Copies every entry into ListaDispositivi, which the caller must size to at least
		/// lstCodici.Items.Count, and returns false when any duplicate is found. Only the first
		/// duplicate shows a message, chosen by its prefix: "03" or "R03", then "09", "19" or
		/// "R09", then any other. Copying goes on past the duplicate, so the whole array is still
		/// filled.
		/// </summary>
		private bool ControllaListaElementi(ref string[] ListaDispositivi)
		{
			bool ControlloLista = true;
			string minilista = "";
			List<string> TestataLista = new List<string>();

			for (int x = 0; x < lstCodici.Items.Count; x++)
			{
				ListaDispositivi[x] = lstCodici.Items[x].ToString();
				// Duplicate key is the first 14 characters, the device code, plus the last 2. Two
				// entries with the same code but different trailing flags are therefore not
				// counted as duplicates. Every entry must be at least 2 characters long, or
				// Substring throws.
				minilista = ListaDispositivi[x].Substring(0, Math.Min(14, ListaDispositivi[x].Length)) + ListaDispositivi[x].Substring(ListaDispositivi[x].Length - 2, 2);
				if (TestataLista.Contains(minilista))
				{
					if (ControlloLista)
					{
						if (ListaDispositivi[x].Substring(0, 2) == "03" || ListaDispositivi[x].Substring(0, 3) == "R03")
							MessageBox.Show(myLib.StringheFunct.CercaStringa(30087, this._DatiGlobali.StringheGlobali, 100, true));
						else if (ListaDispositivi[x].Substring(0, 2) == "09" || ListaDispositivi[x].Substring(0, 2) == "19" || ListaDispositivi[x].Substring(0, 3) == "R09")
							MessageBox.Show(myLib.StringheFunct.CercaStringa(30087, this._DatiGlobali.StringheGlobali, 101, true));
						else
							MessageBox.Show(myLib.StringheFunct.CercaStringa(30087, this._DatiGlobali.StringheGlobali, 102, true));
						ControlloLista = false;
					}

				}
				else
					TestataLista.Add(minilista);
			}
			return ControlloLista;
		}
		/// <summary>
		/// A code accepted by IsTipoDispositivoCorretto gets 16 spaces and "00" appended. A
		/// 14-character code thus becomes a 32-character entry whose characters 30 and 31, both
		/// "0", are the flags lstCodici_SelectedIndexChanged reads. Blank or rejected input adds
		/// nothing.
		/// </summary>
		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			if (txtCodice.Text.Trim() != "")
			{
				if (general.IsTipoDispositivoCorretto(txtCodice.Text))
				{
					lstCodici.Items.Add(txtCodice.Text + "                00");
					txtCodice.Text = "";
					this.grpDirTen.Visible = false;
					this.grpMC300.Visible = false;
				}
			}
			// This runs even when nothing was added, so rbRepeater always follows the current
			// list. If it is hidden while checked, the selection moves to rbRic_0.
			this.rbRepeater.Visible = !(this.VerificaPresenzaTastiera());
			if (!this.rbRepeater.Visible)
			{
				if (this.rbRepeater.Checked)
					this.rbRic_0.Checked = true;
			}
		}
		private void lstCodici_DoubleClick(object sender, System.EventArgs e)
		{
			GestioneItemDescrizione();
		}
		/// <summary>
		/// Updates the picture and the direction or MC300 group for the selected entry. A selection
		/// whose length is neither 32 nor 16 changes nothing, and the entry must be at least 14
		/// characters long for the index-13 read.
		/// </summary>
		private void lstCodici_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string t = "";
			string flaginqdir = "";
			string flaginqfisico = "";
			string flaginqfisico16 = "";
			string idcodice;
			ListBox lb = (ListBox)sender;

			if (lb.SelectedItem != null)
			{
				string selItem = lb.SelectedItem.ToString();
				// Index 13 sets the type width as in VerificaPresenzaTastiera: "0" takes two
				// characters, anything else takes three, such as "R09".
				idcodice = selItem.Substring(13, 1);
				if (idcodice == "0")
				{
					t = selItem.Substring(0, 2);
				}
				else if (idcodice != "0")
				{
					t = selItem.Substring(0, 3);
				}

				// Entries added by btnAdd_Click are 32 characters long, with the direction flag at
				// 30 and the MC300 flag at 31. Types 09, R09 and 25 show grpDirTen, where "1"
				// checks rbDirezionale and anything else checks rbTenda. Types 03 and R03 show
				// grpMC300, where flags "0" to "4" check Contatto, Terminale1_IN, Terminale1_OUT,
				// Terminale2_IN and Terminale2_OUT. Any other MC300 flag leaves the previous radio
				// button checked.
				if (selItem.Length == 32)
				{
					flaginqdir = selItem.Substring(30, 1);
					flaginqfisico = selItem.Substring(31, 1);

					pbImage.Image = this.TrovaImmagineDispositivo_Dec_New(t);

					if (t == "09" || t == "R09" || t == "25")
					{
						if (flaginqdir == "1")
							this.rbDirezionale.Checked = true;
						else
							this.rbTenda.Checked = true;
						this.grpDirTen.Visible = true;
						this.grpMC300.Visible = false;
					}
					else if (t == "03" || t == "R03")
					{
						if (flaginqfisico == "0")
							this.rbMC300Contatto_Cod.Checked = true;
						else if (flaginqfisico == "1")
							this.rbMC300Terminale1_IN_Cod.Checked = true;
						else if (flaginqfisico == "2")
							this.rbMC300Terminale1_OUT_Cod.Checked = true;
						else if (flaginqfisico == "3")
							this.rbMC300Terminale2_IN_Cod.Checked = true;
						else if (flaginqfisico == "4")
							this.rbMC300Terminale2_OUT_Cod.Checked = true;

						this.grpDirTen.Visible = false;
						this.grpMC300.Visible = true;
					}
					else
					{
						this.grpDirTen.Visible = false;
						this.grpMC300.Visible = false;
					}
				}
				else if (selItem.Length == 16)//codice classic
				{
					flaginqdir = selItem.Substring(14, 1);
					flaginqfisico16 = selItem.Substring(15, 1);

					pbImage.Image = this.TrovaImmagineDispositivo_Dec_New(t);

					if (t == "09")
					{
						if (flaginqdir == "1")
							this.rbDirezionale.Checked = true;
						else
							this.rbTenda.Checked = true;
						this.grpDirTen.Visible = true;
						this.grpMC300.Visible = false;
					}
					else if (t == "03")
					{
						if (flaginqfisico16 == "0")
							this.rbMC300Contatto_Cod.Checked = true;
						else if (flaginqfisico16 == "1")
							this.rbMC300Terminale1_IN_Cod.Checked = true;
						else if (flaginqfisico16 == "2")
							this.rbMC300Terminale1_OUT_Cod.Checked = true;
						else if (flaginqfisico16 == "3")
							this.rbMC300Terminale2_IN_Cod.Checked = true;
						else if (flaginqfisico16 == "4")
							this.rbMC300Terminale2_OUT_Cod.Checked = true;

						this.grpDirTen.Visible = false;
						this.grpMC300.Visible = true;
					}
					else
					{
						this.grpDirTen.Visible = false;
						this.grpMC300.Visible = false;
					}
				}
			}
		}
	}
}
