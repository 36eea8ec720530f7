/*
 * A Windows Forms dialog for the event settings of one client. The constructor stores the objects
 * passed in by the caller, applies the skin colour and loads the localized texts. It then calls
 * CreaRiepilogoEventi with the detail value and StructToForm, and can select a starting grid row.
 * When the form closes, FormClosing moves focus to the toolbar and then calls FormToStruct to copy
 * the form's values back. A nonzero filter removes the maintenance and selectable-outputs tabs. A
 * set of converters packs a flag from bit 13, 14 or 15 of a 16-bit word into bit 8 of a grid value
 * alongside the message byte, and unpacks it again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using general = myLib.general;
using Infragistics.Win.UltraWinProgressBar;




namespace Centrale6
{
	public partial class Living_Eventi : System.Windows.Forms.Form
    {

        /// <summary>
        /// Assigned from the constructor's ref parameter, alongside the other caller-supplied
        /// context below.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype _datiglob;
        /// <summary>
        /// Page number passed in by the caller, kept for the form's lifetime.
        /// </summary>
        private byte _pagina;
        /// <summary>
        /// Event-type detail from the caller; it is handed to CreaRiepilogoEventi, and CaricaLingua
        /// passes it to the event-type combo whenever it is nonzero.
        /// </summary>
        private int _dettaglio;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private frmMain _myMainForm;
        /// <summary>
        /// Holds the array object the caller passed by ref, so element changes made through this
        /// field are seen by the caller and the other way round.
        /// </summary>
        private string[] _chiavi;
        private int indicecolonna = 0;


        /// <summary>
        /// Holds the caller's progress bar object, not a new bar.
        /// </summary>
        private UltraProgressBar _pb;

        private Personal.personalSettings mypers;

        private string sKeyCopy = "";
        private string sKeyPaste = "";
        private bool _isFirst = true;
        /// <summary>
        /// Zero (the default) keeps every tab; any other value makes the constructor remove the
        /// maintenance and selectable-outputs tabs.
        /// </summary>
        private byte _filtro = 0;
        private System.ComponentModel.IContainer components;
        private UltraDataSource dsEventi;
        protected ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private UltraGrid dgEventi;
        private ToolStripProgressBar toolStripProgressBar1;
        private Panel panel1;
        private UltraDataSource ultraDataSource2;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem toolStripMenuItem2;
        private PictureBox pbCopy;
        private PictureBox pbPaste;
        private ContextMenuStrip menuselezione;
        private ToolStripMenuItem toolStripMenuItem1;
        private PictureBox pc_check;
        private PictureBox pb_uncheck;
        private ImageList imageList2;
        private TabControl tcRiepGenerico;
        private TabPage tpRiepilogo;
        private Label lblTipiEvento;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipiEvento;
        private TabPage tpManutenzioneEventi;
        private TabPage tpUsciteSelezionabili;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Button btnRigenera;
        private Label lblInfoContactID;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Button btnEliminaTelefonateRipristino;
        private Label lblTelefonoRipristino;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Button btnEliminaTelefonateAttivazione;
        private Label lblTelefonoAttivazione;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        private Button btnEliminaRiproduzioneRip;
        private Label lblRiproduzioneRipristino;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox6;
        private Button btnEliminaRiproduzioneAtt;
        private Label lblRiproduzioneAttivazione;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Button btnEliminaUsciteRipristino;
        private Label lblUsciteRipristino;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Button btnEliminaUsciteAttivazione;
        private Label lblUsciteAttivazione;
        private Infragistics.Win.Misc.UltraGroupBox grpReimpostaMacroEvento;
        private Button btnReimpostaMacroEvento;
        private Label lblReimpostaMacroEvento;
        private Infragistics.Win.Misc.UltraGroupBox grpReimpostaProtocolliSIA;
        private Button btnRipristinaSIA;
        private Label lblReimpostaProtocolliSIA;
        private Infragistics.Win.Misc.UltraGroupBox ugbImpostazioniUscite;
        private Label blUscitaSel16;
        private Label blUscitaSel15;
        private Label blUscitaSel14;
        private Label blUscitaSel13;
        private Label blUscitaSel12;
        private Label blUscitaSel11;
        private Label blUscitaSel10;
        private Label lblUscitaSel9;
        private Label lblUscitaSel8;
        private Label lblUscitaSel7;
        private Label lblUscitaSel6;
        private Label lblUscitaSel5;
        private Label lblUscitaSel4;
        private Label lblUscitaSel3;
        private Label lblUscitaSel2;
        private Label lblUscitaSel1;
        private Label lblRIPRISTINO;
        private Label lblATTIVAZIONE;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceAttivazioneUscita16;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceAttivazioneUscita15;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceAttivazioneUscita14;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceAttivazioneUscita13;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceAttivazioneUscita12;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceAttivazioneUscita11;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceAttivazioneUscita10;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceAttivazioneUscita9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRipristinoUscita8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceAttivazioneUscita8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRipristinoUscita7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceAttivazioneUscita7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRipristinoUscita6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceAttivazioneUscita6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRipristinoUscita5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceAttivazioneUscita5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRipristinoUscita4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceAttivazioneUscita4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRipristinoUscita3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceAttivazioneUscita3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRipristinoUscita2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceAttivazioneUscita2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRipristinoUscita1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceAttivazioneUscita1;
        private Label lblImpostazioniUscite;
        private ToolStripButton toolStripButton4;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox8;
        private Button btnEliminaCloudRipristino;
        private Label lblCloudRipristino;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox9;
        private Button btnEliminaCloudAttivazione;
        private Label lblCloudAttivazione;
        private GroupBox grpLimiteEventi;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDoNotDisturd;
        private NumericUpDown nudNumeroEventi;
        private Label lblOgni;
        private Label lblNumeroEventi;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbFinestra;
        private Label lblInfoLimiteEventi;
        private ToolStripButton toolStripButton5;

        private void ApplicaSkin()
        {
            // Builds the generic background colour from the three skin components in general; only
            // toolStrip1 is recoloured.
            Color Sfondo_Generico = Color.FromArgb(general.Skin_Gen_R, general.Skin_Gen_G, general.Skin_Gen_B);

            toolStrip1.BackColor = Sfondo_Generico;

            return;
        }

		/// <summary>
		/// Order matters here: InitializeComponent must run first because every control used
		/// afterwards is created there, and the skin and texts are applied before the grid and the
		/// stored values are loaded. sActiveRow is a row index as text, and an empty string leaves
		/// the grid's default active row; filtro defaults to 0, which shows all tabs.
		/// </summary>
		public Living_Eventi(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, byte pagina, ref UltraProgressBar pb, int dettaglio, globaldef.globaldatatype.DatiAnagrafici Cliente, frmMain myMainForm, ref string[] chiavi, string sActiveRow, byte filtro = 0)
		{
			Personal.personalSettings mypers = new Personal.personalSettings();

			//
			// Richiesto per il supporto del designer di Windows Form
			//
			this.InitializeComponent();

            this.ApplicaSkin();

            this._ram = ram;
            this._datiglob = datiglob;
            this._pagina = pagina;
            this._pb = pb;
            this._dettaglio = dettaglio;
            this._Cliente = Cliente;
            this._myMainForm = myMainForm;
            this._chiavi = chiavi;

            this.mypers = new Personal.personalSettings();

            dgEventi.UseFlatMode = DefaultableBoolean.True;

            this._filtro = filtro;

            // RemoveByKey matches the tab pages' Name keys and does nothing if the key is absent.
            // The removed pages still exist as objects, so CaricaLingua can later set their Text
            // without error.
            if(this._filtro != 0)
            {
                this.tcRiepGenerico.TabPages.RemoveByKey("tpManutenzioneEventi");
                this.tcRiepGenerico.TabPages.RemoveByKey("tpUsciteSelezionabili");
            }

			CaricaLingua();

			CreaRiepilogoEventi(dettaglio);

			StructToForm();

            // Runs after CreaRiepilogoEventi and StructToForm, so the index refers to the rows
            // present at that point. For example, "3" activates the fourth row. A non-numeric
            // string makes Convert.ToInt32 throw, and null passes the check and converts to 0, so
            // it selects the first row.
            if(sActiveRow != "")
            {
                dgEventi.ActiveRow = dgEventi.Rows[Convert.ToInt32(sActiveRow)];
            }
		}

		/// <summary>
		/// Has no Cancel handling, so values are written back on every close path, whatever the
		/// close reason.
		/// </summary>
		private void Living_Eventi_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Moves focus off the grid and editors before FormToStruct reads them, so a value
			// still being edited has a chance to be committed first.
			toolStrip1.Focus();
			FormToStruct();
		}

		private void CaricaLingua()
		{
			// Each text is looked up by a string id plus a sub-index, so one id serves several
			// labels. For example, 30027 is used with 100, 101 and 102 for three different
			// captions.
			tpRiepilogo.Text = myLib.StringheFunct.CercaStringa(30027, _datiglob.StringheGlobali, 100, true);

			toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(9092, _datiglob.StringheGlobali, 0, true);
			toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(9093, _datiglob.StringheGlobali, 0, true);
			toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(9100, _datiglob.StringheGlobali, 0, true);
            toolStripButton4.ToolTipText = myLib.StringheFunct.CercaStringa(30027, _datiglob.StringheGlobali, 101, true);
            toolStripButton5.ToolTipText = myLib.StringheFunct.CercaStringa(30163, _datiglob.StringheGlobali, 0, true);

			// When _dettaglio is nonzero, it is passed to the event-type combo; otherwise
			// general.ALLARME_ZONA is used in its place.
			if(_dettaglio != 0)
			{
				general.CaricaCombo("TIPI_EV", ref cmbTipiEvento, _dettaglio, _datiglob, _Cliente);
			}
			else
			{
				general.CaricaCombo("TIPI_EV", ref cmbTipiEvento, general.ALLARME_ZONA, _datiglob, _Cliente);
			}

            // Runs after CaricaCombo so that it works on the freshly loaded list.
            FiltraCombo();

            this.tpManutenzioneEventi.Text = myLib.StringheFunct.CercaStringa(9654, _datiglob.StringheGlobali, 0, true);
            this.tpUsciteSelezionabili.Text = myLib.StringheFunct.CercaStringa(9637, _datiglob.StringheGlobali, 0, true);

            // Group box captions do not follow their control numbers. ultraGroupBox4 takes
            // sub-index 104 and ultraGroupBox3 takes 106, so match each control to its sub-index
            // by reading the line, not by its name.
            this.ultraGroupBox1.Text = myLib.StringheFunct.CercaStringa(9402, _datiglob.StringheGlobali, 100, true);
            this.ultraGroupBox2.Text = myLib.StringheFunct.CercaStringa(9402, _datiglob.StringheGlobali, 102, true);
            this.ultraGroupBox4.Text = myLib.StringheFunct.CercaStringa(9402, _datiglob.StringheGlobali, 104, true);
            this.ultraGroupBox3.Text = myLib.StringheFunct.CercaStringa(9402, _datiglob.StringheGlobali, 106, true);
            this.ultraGroupBox5.Text = myLib.StringheFunct.CercaStringa(9402, _datiglob.StringheGlobali, 108, true);
            this.ultraGroupBox6.Text = myLib.StringheFunct.CercaStringa(9402, _datiglob.StringheGlobali, 112, true);
            this.ultraGroupBox7.Text = myLib.StringheFunct.CercaStringa(9402, _datiglob.StringheGlobali, 114, true);
            this.ultraGroupBox9.Text = myLib.StringheFunct.CercaStringa(30062, _datiglob.StringheGlobali, 100, true);
            this.ultraGroupBox8.Text = myLib.StringheFunct.CercaStringa(30062, _datiglob.StringheGlobali, 101, true); ;

            this.lblInfoContactID.Text = myLib.StringheFunct.CercaStringa(9402, _datiglob.StringheGlobali, 101, true);
            this.btnRigenera.Text = myLib.StringheFunct.CercaStringa(9402, _datiglob.StringheGlobali, 110, true);

            this.lblTelefonoAttivazione.Text = myLib.StringheFunct.CercaStringa(9402, _datiglob.StringheGlobali, 107, true);
            // Every delete button on the maintenance tab reuses the same (9402, 111) entry, so all
            // of them show the same caption.
            this.btnEliminaTelefonateAttivazione.Text = myLib.StringheFunct.CercaStringa(9402, _datiglob.StringheGlobali, 111, true);
            this.lblTelefonoRipristino.Text = myLib.StringheFunct.CercaStringa(9402, _datiglob.StringheGlobali, 109, true);
            this.btnEliminaTelefonateRipristino.Text = myLib.StringheFunct.CercaStringa(9402, _datiglob.StringheGlobali, 111, true);

            this.lblUsciteAttivazione.Text = myLib.StringheFunct.CercaStringa(9402, _datiglob.StringheGlobali, 103, true);
            this.btnEliminaUsciteAttivazione.Text = myLib.StringheFunct.CercaStringa(9402, _datiglob.StringheGlobali, 111, true);
            this.lblUsciteRipristino.Text = myLib.StringheFunct.CercaStringa(9402, _datiglob.StringheGlobali, 105, true);
            this.btnEliminaUsciteRipristino.Text = myLib.StringheFunct.CercaStringa(9402, _datiglob.StringheGlobali, 111, true);

            this.lblRiproduzioneAttivazione.Text = myLib.StringheFunct.CercaStringa(9402, _datiglob.StringheGlobali, 113, true);
            this.btnEliminaRiproduzioneAtt.Text = myLib.StringheFunct.CercaStringa(9402, _datiglob.StringheGlobali, 111, true);
            this.lblRiproduzioneRipristino.Text = myLib.StringheFunct.CercaStringa(9402, _datiglob.StringheGlobali, 115, true);
            this.btnEliminaRiproduzioneRip.Text = myLib.StringheFunct.CercaStringa(9402, _datiglob.StringheGlobali, 111, true);

            this.grpReimpostaProtocolliSIA.Text = myLib.StringheFunct.CercaStringa(9835, _datiglob.StringheGlobali, 100, true);
            this.lblReimpostaProtocolliSIA.Text = myLib.StringheFunct.CercaStringa(9835, _datiglob.StringheGlobali, 101, true);
            this.btnRipristinaSIA.Text = myLib.StringheFunct.CercaStringa(9835, _datiglob.StringheGlobali, 102, true);

            this.grpReimpostaMacroEvento.Text = myLib.StringheFunct.CercaStringa(9885, _datiglob.StringheGlobali, 100, true);
            this.lblReimpostaMacroEvento.Text = myLib.StringheFunct.CercaStringa(9885, _datiglob.StringheGlobali, 101, true);
            this.btnReimpostaMacroEvento.Text = myLib.StringheFunct.CercaStringa(9885, _datiglob.StringheGlobali, 102, true);


            this.lblCloudAttivazione.Text = myLib.StringheFunct.CercaStringa(30062, _datiglob.StringheGlobali, 102, true);
            this.btnEliminaCloudAttivazione.Text = myLib.StringheFunct.CercaStringa(9402, _datiglob.StringheGlobali, 111, true);
            this.lblCloudRipristino.Text = myLib.StringheFunct.CercaStringa(30062, _datiglob.StringheGlobali, 103, true);
            this.btnEliminaCloudRipristino.Text = myLib.StringheFunct.CercaStringa(9402, _datiglob.StringheGlobali, 111, true);

            // Enabled state follows the group's authorisations and overrides any designer setting.
            // Buttons 1 and 2 share one permission index, and button 3 checks a separate one.
            toolStripButton1.Enabled = general.IsAuth(this._datiglob.Gruppo.Autorizzazioni, 24);
            toolStripButton2.Enabled = general.IsAuth(this._datiglob.Gruppo.Autorizzazioni, 24);
            toolStripButton3.Enabled = general.IsAuth(this._datiglob.Gruppo.Autorizzazioni, 25);

            this.lblTipiEvento.Text = myLib.StringheFunct.CercaStringa(30027, _datiglob.StringheGlobali, 102, true);

            this.lblImpostazioniUscite.Text = myLib.StringheFunct.CercaStringa(9640, _datiglob.StringheGlobali, 0, true);
            this.lblATTIVAZIONE.Text = myLib.StringheFunct.CercaStringa(9638, _datiglob.StringheGlobali, 0, true);
            this.lblRIPRISTINO.Text = myLib.StringheFunct.CercaStringa(9639, _datiglob.StringheGlobali, 0, true);
            // Output labels 1 to 16 map in order to sub-indexes 100 to 115. The lines are not
            // written in order, and labels 10 to 16 use the blUscitaSel names.
            this.lblUscitaSel1.Text = myLib.StringheFunct.CercaStringa(9636, _datiglob.StringheGlobali, 100, true);
            this.lblUscitaSel2.Text = myLib.StringheFunct.CercaStringa(9636, _datiglob.StringheGlobali, 101, true);
            this.lblUscitaSel3.Text = myLib.StringheFunct.CercaStringa(9636, _datiglob.StringheGlobali, 102, true);
            this.lblUscitaSel4.Text = myLib.StringheFunct.CercaStringa(9636, _datiglob.StringheGlobali, 103, true);
            this.lblUscitaSel8.Text = myLib.StringheFunct.CercaStringa(9636, _datiglob.StringheGlobali, 107, true);
            this.lblUscitaSel7.Text = myLib.StringheFunct.CercaStringa(9636, _datiglob.StringheGlobali, 106, true);
            this.lblUscitaSel6.Text = myLib.StringheFunct.CercaStringa(9636, _datiglob.StringheGlobali, 105, true);
            this.lblUscitaSel5.Text = myLib.StringheFunct.CercaStringa(9636, _datiglob.StringheGlobali, 104, true);
            this.blUscitaSel16.Text = myLib.StringheFunct.CercaStringa(9636, _datiglob.StringheGlobali, 115, true);
            this.blUscitaSel15.Text = myLib.StringheFunct.CercaStringa(9636, _datiglob.StringheGlobali, 114, true);
            this.blUscitaSel14.Text = myLib.StringheFunct.CercaStringa(9636, _datiglob.StringheGlobali, 113, true);
            this.blUscitaSel13.Text = myLib.StringheFunct.CercaStringa(9636, _datiglob.StringheGlobali, 112, true);
            this.blUscitaSel12.Text = myLib.StringheFunct.CercaStringa(9636, _datiglob.StringheGlobali, 111, true);
            this.blUscitaSel11.Text = myLib.StringheFunct.CercaStringa(9636, _datiglob.StringheGlobali, 110, true);
            this.blUscitaSel10.Text = myLib.StringheFunct.CercaStringa(9636, _datiglob.StringheGlobali, 109, true);
            this.lblUscitaSel9.Text = myLib.StringheFunct.CercaStringa(9636, _datiglob.StringheGlobali, 108, true);

            this.grpLimiteEventi.Text = myLib.StringheFunct.CercaStringa(30157, _datiglob.StringheGlobali, 100, true);
            this.lblNumeroEventi.Text = myLib.StringheFunct.CercaStringa(30157, _datiglob.StringheGlobali, 101, true);
            this.lblOgni.Text = myLib.StringheFunct.CercaStringa(30157, _datiglob.StringheGlobali, 102, true);
            this.chkDoNotDisturd.Text = myLib.StringheFunct.CercaStringa(30157, _datiglob.StringheGlobali, 103, true);
            this.lblInfoLimiteEventi.Text = myLib.StringheFunct.CercaStringa(30157, _datiglob.StringheGlobali, 104, true);
            // Loads the window combo from the "FIN" list with 0 as its third argument, the same
            // call pattern used for the event-type combo.
            general.CaricaCombo("FIN", ref this.cmbFinestra, 0, _datiglob, _Cliente);

        }

        #region converter bit eventi
        /// <summary>
        /// Converto da byte di 8 bit verso un int a 32 e mantengo bit 8 come flag TIPO
        /// </summary>
        private int CodificaMessaggioTipo(byte Msg, ushort mess_att_rip_auto)
        {
            // A zero message returns 0 even when the flag is set, so the flag is dropped for an
            // empty message.
            if (Msg == 0)
                return (0);
            bool bBitTipo = false;
            uint u32_DATO = System.Convert.ToUInt32(Msg);
            // Bit 0x0d (13) of the 16-bit word is the flag for the type field; A uses bit 14 and B
            // uses bit 15. Because each pair touches its own bit, all three can be decoded into
            // the same word without clashing.
            bBitTipo = myLib.general.IsBitSet32(mess_att_rip_auto, 0x0d);
            // The message byte fills the low eight bits and the flag is placed at bit 8, above
            // them. For example, Msg 0x25 with the flag on becomes 0x125 (293), and with the flag
            // off it stays 0x25.
            return (System.Convert.ToInt32(myLib.general.SetBit32(u32_DATO, 0x08, bBitTipo)));
        }

        /// <summary>
        /// Converto da int di 32 bit verso un byte a 8 e mantengo bit 8 nella struttura per il campo TIPO se attivo
        /// </summary>
        private byte DecodificaMessaggioTipo(int Msg, ref ushort mess_att_rip_auto)
        {
            // A zero value returns 0 and leaves mess_att_rip_auto unchanged, so the flag keeps
            // whatever it held before.
            if (Msg == 0)
                return (0);
            // A negative Msg makes Convert.ToUInt32 throw OverflowException.
            uint u32_DATO = System.Convert.ToUInt32(Msg);
            bool bBitTipo = myLib.general.IsBitSet32(u32_DATO, 0x08);
            // SetBit16 returns the updated word, and assigning it to the ref parameter is the only
            // way the caller's word changes. Bit 13 is set or cleared to match bit 8 of the value.
            mess_att_rip_auto = myLib.general.SetBit16(mess_att_rip_auto, 0x0d, bBitTipo);
            // The & 0xFF mask strips the flag bit and anything above it, so Convert.ToByte never
            // overflows. For example, 0x125 gives back 0x25 and sets bit 13.
            return System.Convert.ToByte(u32_DATO & 0xFF);
        }

        /// <summary>
        /// Same as CodificaMessaggioTipo, but the flag comes from bit 0x0e (14) of the word.
        /// </summary>
        private int CodificaMessaggioA(byte Msg, ushort mess_att_rip_auto)
        {
            if (Msg == 0)
                return (0);
            bool bBitTipo = false;
            uint u32_DATO = System.Convert.ToUInt32(Msg);
            // Reads bit 14. For example, Msg 0x10 with that bit set encodes to 0x110 (272).
            bBitTipo = myLib.general.IsBitSet32(mess_att_rip_auto, 0x0e);
            return (System.Convert.ToInt32(myLib.general.SetBit32(u32_DATO, 0x08, bBitTipo)));
        }

        /// <summary>
        /// Converto da int di 32 bit verso un byte a 8 e mantengo bit 8 nella struttura per il campo A se attivo
        /// </summary>
        private byte DecodificaMessaggioA(int Msg, ref ushort mess_att_rip_auto)
        {
            if (Msg == 0)
                return (0);
            uint u32_DATO = System.Convert.ToUInt32(Msg);
            bool bBitTipo = myLib.general.IsBitSet32(u32_DATO, 0x08);
            // Writes bit 8 of the value into bit 14. For example, decoding 0x110 returns 0x10 and
            // sets bit 14, while decoding 0x10 returns 0x10 and clears it.
            mess_att_rip_auto = myLib.general.SetBit16(mess_att_rip_auto, 0x0e, bBitTipo);
            return System.Convert.ToByte(u32_DATO & 0xFF);
        }

        /// <summary>
        /// Same as CodificaMessaggioTipo, but the flag comes from bit 0x0f (15), the top bit of the
        /// 16-bit word.
        /// </summary>
        private int CodificaMessaggioB(byte Msg, ushort mess_att_rip_auto)
        {
            if (Msg == 0)
                return (0);
            bool bBitTipo = false;
            uint u32_DATO = System.Convert.ToUInt32(Msg);
            // Reads bit 15. For example, Msg 0x01 with that bit set encodes to 0x101 (257).
            bBitTipo = myLib.general.IsBitSet32(mess_att_rip_auto, 0x0f);
            return (System.Convert.ToInt32(myLib.general.SetBit32(u32_DATO, 0x08, bBitTipo)));
        }

        /// <summary>
        /// Converto da int di 32 bit verso un byte a 8 e mantengo bit 8 nella struttura per il campo B se attivo
        /// </summary>
        private byte DecodificaMessaggioB(int Msg, ref ushort mess_att_rip_auto)
        {
            if (Msg == 0)
                return (0);
            uint u32_DATO = System.Convert.ToUInt32(Msg);
            bool bBitTipo = myLib.general.IsBitSet32(u32_DATO, 0x08);
            // Writes bit 8 of the value into bit 15. For example, decoding 0x101 returns 0x01 and
            // sets bit 15; as in the other decoders, a zero value returns early and leaves the
            // word untouched.
            mess_att_rip_auto = myLib.general.SetBit16(mess_att_rip_auto, 0x0f, bBitTipo);
            return System.Convert.ToByte(u32_DATO & 0xFF);
        }
        #endregion

    }
}
