/*
 * Backs a form for one alarm-panel event, or for a set of events passed as an ID string, using
 * shared panel RAM, global data and client data handed in by the caller. The constructor stores
 * these inputs and then takes one of two paths. In multi mode a non-empty sIDEventiS turns on the
 * clear links. In single mode it turns the event indices into absolute ones, derives the category
 * and title, fills the group bounds and sets up the object-management button. Both paths end by
 * initialising the native message library and reading the parameter file. CaricaComboMessaggi
 * fills the three voice-message combos from the panel RAM, and its keys are 1-based.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using myLib;

namespace Centrale6
{
	public partial class Living_Evento : Form
	{
		/// <summary>
		/// Native voice-message playback in Messaggi.DLL, called with stdcall. SetLastError is
		/// true, so after a false result Marshal.GetLastWin32Error gives the native error code.
		/// </summary>
		[DllImport("Messaggi.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern bool play_message(byte[] bufmsg, int length, int NMess, [Out][In][MarshalAs(UnmanagedType.LPStr)] string Canale);

		[DllImport("Messaggi.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern bool stop_message();

		/// <summary>
		/// Unlike the other imports, this one returns an int instead of a bool; its meaning is
		/// defined by the native library.
		/// </summary>
		[DllImport("Messaggi.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern int load_message_features(byte[] bufmsg, int length, int nMess);

		[DllImport("Messaggi.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern bool message_is_void(byte[] bufmsg, int length, int nMess);

		/// <summary>
		/// Called once per form, at the end of the constructor, with general.MAX_NUM_MESSAGGI,
		/// before inizializzaParametri runs.
		/// </summary>
		[DllImport("Messaggi.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern bool InizializzaOggetti(int NMesasggi);

		/// <summary>
		/// Copy of the caller's DatiGlobali; its StringheGlobali table supplies every localized
		/// label looked up through StringheFunct.CercaStringa.
		/// </summary>
		public globaldef.globaldatatype _DatiGlobali;

		/// <summary>
		/// Panel RAM image; CaricaComboMessaggi reads MessaggiVocali from it and
		/// CodificaDescrizioneEventi receives it to build the title.
		/// </summary>
		public general.Tag_RAM_Globale _ram;

		/// <summary>
		/// Set only in single mode, to the caller's EVENTI array itself, so the in-place conversion
		/// to absolute indices also changes the caller's array; it stays null in multi mode.
		/// </summary>
		private int[] _EVENTO;

		private byte _nDev;

		/// <summary>
		/// Group code for each entry of _EVENTO, indexed in parallel; entry 0 alone chooses the
		/// category, title, limit group and button text.
		/// </summary>
		private int[] _Dettaglio;

		private UltraProgressBar _pb;

		public globaldef.globaldatatype.DatiAnagrafici _Cliente;

		private frmMain _myForm;

		/// <summary>
		/// Ten shorts allocated in the constructor; nothing else in this file writes to them.
		/// </summary>
		private short[] BufferMessaggiPlay;

		private Personal.personalSettings mypers;

		/// <summary>
		/// Context code from the caller; "EVZA" and "ZA" switch _LB1/_UB1 to the filtered range,
		/// and a fixed list of codes hides btnGestioneOggetto.
		/// </summary>
		private string _sWhere;

		private string _ParWhere;

		/// <summary>
		/// Index of the first event relative to its group, as a string; it is assigned only when
		/// btnGestioneOggetto is shown.
		/// </summary>
		private string _IndiceOggetto;

		/// <summary>
		/// A non-empty value selects multi mode (_isMultiPRG true), and then no single event title
		/// or bounds are computed.
		/// </summary>
		private string _sIDEventiS;

		/// <summary>
		/// Localized category label chosen from _Dettaglio[0], also used as the middle part of
		/// lblNomeEvento.
		/// </summary>
		private string _CatEvento;

		public bool _isMultiPRG;

		/// <summary>
		/// Lower bound of the first entry's group; subtracting it from an absolute index in _EVENTO
		/// gives the index within the group.
		/// </summary>
		private short _LB;

		/// <summary>
		/// Bounds from DeterminaLUBound1 for the first entry's group, replaced by
		/// DeterminaEventiFiltrati(56, ...) when _sWhere is "EVZA" or "ZA".
		/// </summary>
		private short _LB1;

		private short _UB1;

		private string _sActiveRow;

		/// <summary>
		/// Starts as an empty dictionary in the constructor; this file adds no entries.
		/// </summary>
		private Dictionary<string, bool> DCampiModificati;

		private UltraCheckEditor ucr10;

		private UltraCheckEditor ucr9;

		private UltraCheckEditor ucr8;

		private UltraCheckEditor ucr7;

		private UltraCheckEditor ucr6;

		private UltraCheckEditor ucr5;

		private UltraCheckEditor ucr4;

		private UltraCheckEditor ucr3;

		private UltraCheckEditor ucr2;

		private UltraCheckEditor ucr1;

		private UltraCheckEditor uca10;

		private UltraCheckEditor uca9;

		private UltraCheckEditor uca8;

		private UltraCheckEditor uca7;

		private UltraCheckEditor uca6;

		private UltraCheckEditor uca5;

		private UltraCheckEditor uca4;

		private UltraCheckEditor uca3;

		private UltraCheckEditor uca2;

		private UltraCheckEditor uca1;

		private global::Infragistics.Win.Misc.UltraLabel lbNumtel10;

		private global::Infragistics.Win.Misc.UltraLabel lbNumtel9;

		private global::Infragistics.Win.Misc.UltraLabel lbNumtel8;

		private global::Infragistics.Win.Misc.UltraLabel lbNumtel7;

		private global::Infragistics.Win.Misc.UltraLabel lbNumtel6;

		private global::Infragistics.Win.Misc.UltraLabel lbNumtel5;

		private global::Infragistics.Win.Misc.UltraLabel lbNumtel4;

		private global::Infragistics.Win.Misc.UltraLabel lbNumtel3;

		private global::Infragistics.Win.Misc.UltraLabel lbNumtel2;

		private global::Infragistics.Win.Misc.UltraLabel lbNumtel1;

		private UltraCheckEditor ckCancCoda;

		private global::Infragistics.Win.Misc.UltraLabel lbUscita;

		private UltraCheckEditor ckLocOff;

		private UltraCheckEditor ckLocOn;

		private global::Infragistics.Win.Misc.UltraLabel lbTastiera;

		private global::Infragistics.Win.Misc.UltraLabel lbrip;

		private global::Infragistics.Win.Misc.UltraLabel lbattiva;

		private global::Infragistics.Win.Misc.UltraLabel lbazioni;

		private UltraComboEditor cmbUscita_R;

		private UltraComboEditor cmbUscita_A;

		private ToolStrip toolStrip1;

		private ToolStripButton toolStripButton1;

		private ToolStripButton toolStripButton2;

		private ToolStripButton toolStripButton3;

		private ToolStripProgressBar toolStripProgressBar1;

		private CheckBox chkCombinatoreAuto;

		private UltraComboEditor cmbMessaggioB;

		private UltraComboEditor cmbMessaggioA;

		private UltraComboEditor cmbMessaggioTipo;

		private CheckBox chkInviaIndirizzo;

		private Label lblMessaggioB;

		private Label lblMessaggioA;

		private Label label4;

		private global::Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ultraTextEditor1;

		private UltraTextEditor ultraTextEditor3;

		private UltraTextEditor ultraTextEditor2;

		private Label label8;

		private Label label7;

		private Label label6;

		private TableLayoutPanel tableLayoutPanel1;

		private Label lblRIP;

		private Label lblMAN;

		private Label lblAUT;

		private Label lblAUTEV;

		private Label lblAUTRIP;

		private Label lblMANEV;

		private Label lblMANRIP;

		private Label lblTIPO;

		private Label lblMA;

		private Label lblMB;

		private Label lblIND;

		private PictureBox pbAutRipRip;

		private PictureBox pbAutEvTipo;

		private PictureBox pbAutRipTipo;

		private PictureBox pbManEvTipo;

		private PictureBox pbAutEvMA;

		private PictureBox pbAutRipMA;

		private PictureBox pbManRipMA;

		private PictureBox pbAutEvMB;

		private PictureBox pbAutRipMB;

		private PictureBox pbManEvMB;

		private PictureBox pbManRipMB;

		private PictureBox pbAutEvIND;

		private PictureBox pbAutRipIND;

		private PictureBox pbManEvIND;

		private PictureBox pbManRipIND;

		private Button btnTest4;

		private Button btnTest3;

		private Button btnTest2;

		private Button btnTest1;

		private System.Windows.Forms.Timer timerPLAYOUT;

		private PictureBox pbOKDIS;

		private PictureBox pbOK;

		private global::Infragistics.Win.Misc.UltraLabel ultraLabel2;

		private global::Infragistics.Win.Misc.UltraLabel ultraLabel1;

		private CheckBox chk_A_U16;

		private CheckBox chk_A_U15;

		private CheckBox chk_A_U14;

		private CheckBox chk_A_U13;

		private CheckBox chk_A_U12;

		private CheckBox chk_A_U11;

		private CheckBox chk_A_U10;

		private CheckBox chk_A_U9;

		private CheckBox chk_A_U8;

		private CheckBox chk_A_U7;

		private CheckBox chk_A_U6;

		private CheckBox chk_A_U5;

		private CheckBox chk_A_U4;

		private CheckBox chk_A_U3;

		private CheckBox chk_A_U2;

		private CheckBox chk_A_U1;

		private CheckBox chk_R_U8;

		private CheckBox chk_R_U7;

		private CheckBox chk_R_U6;

		private CheckBox chk_R_U5;

		private CheckBox chk_R_U4;

		private CheckBox chk_R_U3;

		private CheckBox chk_R_U2;

		private CheckBox chk_R_U1;

		private Label lblProtocolloSIA;

		private UltraComboEditor cmbProtocolloSIA;

		private UltraComboEditor cmbPatternSirena;

		private global::Infragistics.Win.Misc.UltraLabel lblPatternSirena;

		private UltraCheckEditor ucr15;

		private global::Infragistics.Win.Misc.UltraLabel lbNumtel15;

		private UltraCheckEditor ucr14;

		private UltraCheckEditor ucr13;

		private global::Infragistics.Win.Misc.UltraLabel lbNumtel14;

		private UltraCheckEditor ucr12;

		private UltraCheckEditor ucr11;

		private global::Infragistics.Win.Misc.UltraLabel lbNumtel13;

		private UltraCheckEditor uca15;

		private UltraCheckEditor uca14;

		private global::Infragistics.Win.Misc.UltraLabel lbNumtel12;

		private UltraCheckEditor uca13;

		private UltraCheckEditor uca12;

		private global::Infragistics.Win.Misc.UltraLabel lbNumtel11;

		private UltraCheckEditor uca11;

		private UltraCheckEditor cklogoff;

		private UltraCheckEditor cklogon;

		private global::Infragistics.Win.Misc.UltraLabel lbMemoria;

		private CheckBox cbabilita;

		private CheckBox cbsmsauto;

		private Label lbIndice;

		private UltraComboEditor ucIndice;

		private ToolStripButton btnEvprog;

		private UltraTabControl tabInfoEvento;

		private UltraTabSharedControlsPage ultraTabSharedControlsPage1;

		private UltraTabSharedControlsPage ultraTabSharedControlsPage2;

		private UltraTabSharedControlsPage ultraTabSharedControlsPage3;

		private UltraTabPageControl tabAvvV;

		private UltraTabPageControl tabAvvD;

		private UltraTabPageControl tabAltreUscite;

		private UltraTabPageControl tabNexus;

		private global::Infragistics.Win.Misc.UltraLabel lblNomeEvento;

		private global::Infragistics.Win.Misc.UltraLabel lblMacroFunzioni;

		private UltraComboEditor cmbMacroFunzioniP1;

		private UltraComboEditor cmbMacroFunzioni;

		private UltraComboEditor cmbMacroFunzioniP2;

		private global::Infragistics.Win.Misc.UltraLabel lblDimming;

		private UltraComboEditor cmbScenarioDimmingAtt;

		private UltraComboEditor cmbScenarioDimmingRip;

		private ToolStripButton toolStripButton4;

		private LinkLabel lnklblClear2;

		private LinkLabel lnklblClear3;

		private LinkLabel lnklblClear4;

		private LinkLabel lnklblClear1;

		private LinkLabel lnklblClear5;

		private LinkLabel lnklblClear6;

		private LinkLabel lnklblClear7;

		private global::Infragistics.Win.Misc.UltraButton btnGestioneOggetto;

		private global::Infragistics.Win.Misc.UltraLabel lblCloud;

		private UltraCheckEditor uca_CLOUD;

		private UltraCheckEditor ucr_CLOUD;

		private UltraComboEditor cmbTapparella;

		private global::Infragistics.Win.Misc.UltraLabel lblTapparella;

		private UltraComboEditor cmbModeTapparella;

		private UltraCheckEditor cbforza;

		private UltraCheckEditor checkBox25;

		private UltraCheckEditor checkBox1;

		private UltraCheckEditor ckEvPer;

		private GroupBox grpAltriParametri;

		private ToolStripButton toolStripButton5;

		private ToolStripButton toolStripButton6;

		private GroupBox grpLimiteEventi;

		private UltraCheckEditor chkDoNotDisturd;

		private NumericUpDown nudNumeroEventi;

		private Label lblOgni;

		private Label lblNumeroEventi;

		private UltraComboEditor cmbFinestra;

		private global::Infragistics.Win.Misc.UltraLabel lblInfoMacro;

		private IContainer components;

		/// <summary>
		/// Builds an opaque colour from the shared skin RGB values and applies it to the tool strip
		/// only; the other controls keep their designer colours.
		/// </summary>
		private void ApplicaSkin()
		{
			Color color = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
			toolStrip1.BackColor = color;
		}

		/// <summary>
		/// InitializeComponent must run before any control is touched, because the visibility and
		/// text changes below need the designer-created controls; ApplicaSkin follows for the same
		/// reason.
		/// </summary>
		public Living_Evento(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, int[] EVENTI, byte nDev, UltraProgressBar pb, ref globaldef.globaldatatype.DatiAnagrafici cliente, int[] Dettaglio, frmMain myForm, string sIDEventiS, string sWhere, string ParWhere, string sActiveRow)
		{
			BufferMessaggiPlay = new short[10];
			_sIDEventiS = "";
			_CatEvento = "";
			_sActiveRow = "";
			DCampiModificati = new Dictionary<string, bool>();
			mypers = new Personal.personalSettings();
			// lowerBound and upperBound receive the bounds of an event group from
			// DeterminaLUBound and are reused across several calls.
			short lowerBound = default(short);
			short upperBound = default(short);
			string catEvento = "";
			InitializeComponent();
			ApplicaSkin();
			_Cliente = cliente;
			_sIDEventiS = sIDEventiS;
			_ram = ram;
			_DatiGlobali = DatiGlobali;
			_nDev = nDev;
			_pb = pb;
			_myForm = myForm;
			_sWhere = sWhere;
			_ParWhere = ParWhere;
			_sActiveRow = sActiveRow;
			_Dettaglio = Dettaglio;
			// Multi mode: the seven clear links are shown and _EVENTO is never assigned, so EVENTI
			// is ignored.
			if (_sIDEventiS != "")
			{
				_isMultiPRG = true;
				lnklblClear1.Visible = true;
				lnklblClear2.Visible = true;
				lnklblClear3.Visible = true;
				lnklblClear4.Visible = true;
				lnklblClear5.Visible = true;
				lnklblClear6.Visible = true;
				lnklblClear7.Visible = true;
			}
			else
			{
				_isMultiPRG = false;
				_EVENTO = EVENTI;
				// Indexing element 0 here makes an empty EVENTI fail at once with
				// IndexOutOfRangeException, and a null one with NullReferenceException, before any
				// entry is converted.
				_ = _EVENTO[0];
				// Each entry becomes absolute by adding its own group's lower bound; for example,
				// if the group starts at 100 and the entry is 3, the entry becomes 103. _Dettaglio
				// must have at least as many entries as _EVENTO.
				for (byte b = 0; b < _EVENTO.Length; b++)
				{
					general.DeterminaLUBound(_Dettaglio[(int)b], ref lowerBound, ref upperBound);
					_EVENTO[(int)b] = lowerBound + _EVENTO[(int)b];
				}
				if (_Dettaglio[0] == general.IDX_MISCELANNEA)
				{
					catEvento = StringheFunct.CercaStringa(30017, _DatiGlobali.StringheGlobali, 135, true);
					grpLimiteEventi.Visible = true;
				}
				else
				{
					// For the video miscellany group the event-limit box is hidden unless
					// general.FirmwareMaggioreDi reports the client firmware as greater than
					// "5.0".
					if (_Dettaglio[0] == general.IDX_MISCELANNEA_VIDEO)
					{
						catEvento = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 156, true);
						grpLimiteEventi.Visible = false;
						if (myLib.general.FirmwareMaggioreDi(_Cliente, "5.0"))
						{
							grpLimiteEventi.Visible = true;
						}
					}
					else
					{
						// Every other group takes its category from an index offset by the group
						// code; for example, group code 7 reads entry 507.
						catEvento = StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + _Dettaglio[0], true);
						grpLimiteEventi.Visible = false;
					}
				}
				_CatEvento = catEvento;
				string descrizioneEvento = "";
				// This recomputes the bounds of the first entry's group, because the loop above
				// left lowerBound holding the bounds of the last entry. Everything below depends on lowerBound
				// matching _EVENTO[0].
				general.DeterminaLUBound(_Dettaglio[0], ref lowerBound, ref upperBound);
				general.DeterminaLUBound1(_Dettaglio[0], ref _LB1, ref _UB1);
				// The filtered range replaces the values just read from DeterminaLUBound1, so the
				// order of these two calls matters.
				if (_sWhere == "EVZA" || _sWhere == "ZA")
				{
					general.DeterminaEventiFiltrati(56, ref _LB1, ref _UB1);
				}
				_LB = lowerBound;
				// The description is requested with the relative index; for example, absolute 103
				// with lower bound 100 passes 3.
				descrizioneEvento = general.CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, _Dettaglio[0], _EVENTO[0] - lowerBound);
				// A blank or whitespace-only description leaves out the trailing " - " part. The
				// number shown is 1-based, so absolute index 102 is shown as "103 - " followed by
				// the category.
				if (descrizioneEvento.Trim() == "")
				{
					lblNomeEvento.Text = (_EVENTO[0] + 1).ToString() + " - " + catEvento;
				}
				else
				{
					lblNomeEvento.Text = (_EVENTO[0] + 1).ToString() + " - " + catEvento + " - " + descrizioneEvento;
				}
				// Single mode hides all seven clear links, the reverse of the multi-mode branch.
				lnklblClear1.Visible = false;
				lnklblClear2.Visible = false;
				lnklblClear3.Visible = false;
				lnklblClear4.Visible = false;
				lnklblClear5.Visible = false;
				lnklblClear6.Visible = false;
				lnklblClear7.Visible = false;
			}
			// Runs only in single mode, where _EVENTO and lowerBound are set.
			if (!_isMultiPRG)
			{
				// The button is hidden for the listed context codes and for groups such as
				// miscellany, programmable, super-key, panic, periodic test and video miscellany;
				// every other group gets a management button.
				if (_sWhere == "S" || _sWhere == "TI" || _sWhere == "T" || _sWhere == "L" || _sWhere == "TA" || _sWhere == "K" || _sWhere == "C" || _sWhere == "A" || _sWhere == "Z" || _sWhere == "ZA" || _sWhere == "ZAI" || _sWhere == "H" || _Dettaglio[0] == general.IDX_MISCELANNEA || _Dettaglio[0] == general.IDX_PROGRAMMABILE || _Dettaglio[0] == general.IDX_SUPERTASTO || _Dettaglio[0] == general.IDX_PANICO || _Dettaglio[0] == general.IDX_TEST_PERIODICI || _Dettaglio[0] == general.IDX_MISCELANNEA_VIDEO)
				{
					btnGestioneOggetto.Visible = false;
				}
				else
				{
					btnGestioneOggetto.Visible = true;
					// The relative index is stored before the label is chosen, so it is set
					// whichever text the button ends up with.
					_IndiceOggetto = (_EVENTO[0] - lowerBound).ToString();
					if (_Dettaglio[0] == general.IDX_ALLARME_ZONA || _Dettaglio[0] == general.IDX_SABOTAGGIO_TERMINALE || _Dettaglio[0] == general.IDX_ESCLUSIONE_ZONA || _Dettaglio[0] == general.IDX_TEMPOREALE_ZONE)
					{
						// The button label depends on the family of the first entry's group:
						// zones, partitions, user codes, keys, keypads, readers, failed calls,
						// timers and scenarios each have their own entry. Any other group falls
						// back to entry 100.
						btnGestioneOggetto.Text = StringheFunct.CercaStringa(30028, _DatiGlobali.StringheGlobali, 106, true);
					}
					else if (_Dettaglio[0] == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE || _Dettaglio[0] == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE || _Dettaglio[0] == general.IDX_SABOTAGGIO_PARTIZIONE || _Dettaglio[0] == general.IDX_PARTIZIONE_NON_PRONTA_INS || _Dettaglio[0] == general.IDX_RICHIESTA_INS_PARTIZIONE || _Dettaglio[0] == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY || _Dettaglio[0] == general.IDX_INSERIMENTO_EFF_PART || _Dettaglio[0] == general.IDX_INSERIMENTO_EFF_PART_STAY || _Dettaglio[0] == general.IDX_DISARM_AREA || _Dettaglio[0] == general.IDX_RESET_PARTIZIONE || _Dettaglio[0] == general.IDX_TEMPO_DI_USCITA_PARTIZIONE || _Dettaglio[0] == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE || _Dettaglio[0] == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE || _Dettaglio[0] == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE || _Dettaglio[0] == general.IDX_CAMPANELLO_PARTIZIONE || _Dettaglio[0] == general.IDX_FORZINS_PARTIZIONE || _Dettaglio[0] == general.IDX_MANCATO_INS_AREA || _Dettaglio[0] == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE || _Dettaglio[0] == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
					{
						btnGestioneOggetto.Text = StringheFunct.CercaStringa(30028, _DatiGlobali.StringheGlobali, 107, true);
					}
					else if (_Dettaglio[0] == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
					{
						btnGestioneOggetto.Text = StringheFunct.CercaStringa(30028, _DatiGlobali.StringheGlobali, 108, true);
					}
					else if (_Dettaglio[0] == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
					{
						btnGestioneOggetto.Text = StringheFunct.CercaStringa(30028, _DatiGlobali.StringheGlobali, 109, true);
					}
					else if (_Dettaglio[0] == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA || _Dettaglio[0] == general.IDX_TERMOSTATO_TASTIERA)
					{
						btnGestioneOggetto.Text = StringheFunct.CercaStringa(30028, _DatiGlobali.StringheGlobali, 110, true);
					}
					else if (_Dettaglio[0] == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
					{
						btnGestioneOggetto.Text = StringheFunct.CercaStringa(30028, _DatiGlobali.StringheGlobali, 111, true);
					}
					else if (_Dettaglio[0] == general.IDX_TELEFONATA_FALLITA)
					{
						btnGestioneOggetto.Text = StringheFunct.CercaStringa(30028, _DatiGlobali.StringheGlobali, 112, true);
					}
					else if (_Dettaglio[0] == general.IDX_TIMER)
					{
						btnGestioneOggetto.Text = StringheFunct.CercaStringa(30028, _DatiGlobali.StringheGlobali, 113, true);
					}
					else if (_Dettaglio[0] == general.IDX_SCENARIO)
					{
						btnGestioneOggetto.Text = StringheFunct.CercaStringa(30028, _DatiGlobali.StringheGlobali, 114, true);
					}
					else
					{
						btnGestioneOggetto.Text = StringheFunct.CercaStringa(30028, _DatiGlobali.StringheGlobali, 100, true);
					}
				}
			}
			// Runs in both modes, after every control has been set up.
			InizializzaOggetti(general.MAX_NUM_MESSAGGI);
			inizializzaParametri();
		}

		/// <summary>
		/// Acts only when param.ini exists in the process's current working directory, which is not
		/// always the executable's folder; if the file is absent, nothing happens.
		/// </summary>
		private void inizializzaParametri()
		{
			string currentDirectory = Directory.GetCurrentDirectory();
			if (File.Exists(currentDirectory + "\\param.ini"))
			{
				aejw.cIni cIni = new aejw.cIni(currentDirectory + "\\param.ini");
				// Starts as an empty array and is passed by ref so that ReadSections can fill it
				// with the section names.
				System.Array pSections = new System.Array[0];
				cIni.ReadSections(ref pSections);
			}
		}

		/// <summary>
		/// Appends without clearing, so each call adds another copy of every item to the three
		/// combos. The loop runs from 0 to MAX_NUM_MESSAGGI - 1 and keeps only indices inside the
		/// four ranges.
		/// </summary>
		private void CaricaComboMessaggi()
		{
			for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
			{
				// Indices 232 to 239, 265 to 269, 418, and everything above 483 are skipped. For
				// example, i = 240 is kept and i = 235 is not.
				if ((i >= 0 && i <= 231) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 419 && i <= 483))
				{
					// The value key is i + 1, so message index 0 appears as key 1. All three
					// combos get the same key and the same description from the panel RAM.
					cmbMessaggioTipo.Items.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
					cmbMessaggioA.Items.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
					cmbMessaggioB.Items.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
				}
			}
		}
	}
}
