/*
 * Shows the KNX gateway settings held in the shared RAM structure of the central unit and lets the
 * user view them in a WinForms control. The constructor runs a fixed sequence: it builds the
 * designer controls, colours the two add buttons, fills the combos and captions from the global
 * string table, defines the columns of the two mapping grids, and then copies the stored values
 * into the editors. StructToForm fills the gateway fields and then calls StructToFormGriglia,
 * which parses the two arrays of "key=value" mapping strings into grid rows. In the KNX-to-central
 * array, the action "4|0|0" does not become a grid row; it fills the sync controls instead. The
 * grid schemas must exist before any rows are added, because every row is added as a plain object
 * array in column order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using System.Xml.Serialization;
using System.Security.Cryptography;
using Microsoft.Win32;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using System.ServiceModel;
using System.ServiceModel.Discovery;
using System.ServiceModel.Description;
using System.Drawing.Imaging;
using System.Net.NetworkInformation;

using onvif.services;


namespace Centrale6
{
    public partial class ucConfKNX : UserControl
    {
        // DICHIARAZIONI
        general.Tag_RAM_Globale _RamGlobale;                                    // dati centrale a bordo
        /// <summary>
        /// Supplies StringheGlobali, the table that every caption and header in this control is
        /// looked up in, so it must be assigned before ImpostaLingua or the grid builders run.
        /// </summary>
        globaldef.globaldatatype _DatiGlobali;                                  // dati centrale parte statici
        frmMain _myMainForm;
        globaldef.globaldatatype.DatiAnagrafici _Cliente;
        Living_SmartLAN _LivingSmartLan;
        general.t_knx_telegramma ImpiantoKNX;

        private int indicecolonna;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox grpGenerali;
        private System.Windows.Forms.TabControl tcKonnex;
        private System.Windows.Forms.TabPage tpCentraleKnx;
        private System.Windows.Forms.TabPage tpKnxCentrale;
        private System.Windows.Forms.CheckBox chkAbilitato_KNX;
        private System.Windows.Forms.NumericUpDown nudPorta_KNX;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtIP_KNX;
        private System.Windows.Forms.Label lblPorta_KNX;
        private System.Windows.Forms.Label lblIP_KNX;
        private System.Windows.Forms.Label lblIndFisico_KNX;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudIndFisico3_KNX;
        private System.Windows.Forms.NumericUpDown nudIndFisico2_KNX;
        private System.Windows.Forms.NumericUpDown nudIndFisico1_KNX;
        private System.Windows.Forms.NumericUpDown nudPolling_KNX;
        private System.Windows.Forms.Label lblCodici_KNX;
        private System.Windows.Forms.Label lblUDMPolling_KNX;
        private System.Windows.Forms.Label lblKeepAlive_KNX;
        private System.Windows.Forms.Label lblPolling_KNX;
        private System.Windows.Forms.NumericUpDown nudKeepAlive_KNX;
        private System.Windows.Forms.Label lblUDMKeepAlive_KNX;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCodici_KNX;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown nudTelegrammaKNX_C;
        private System.Windows.Forms.NumericUpDown nudTelegrammaKNX_B;
        private System.Windows.Forms.NumericUpDown nudTelegrammaKNX_A;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbValoreTrigger;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbElementoTrigger;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipoTrigger;
        private System.Windows.Forms.Label lblTelegrammaKNX;
        private System.Windows.Forms.Label lblValoreTrigger;
        private System.Windows.Forms.Label lblElementoTrigger;
        private System.Windows.Forms.Label lblTipoTrigger;
        private System.Windows.Forms.Button btnAddCentraleKnx;
        private Infragistics.Win.UltraWinGrid.UltraGrid dgCentraleKnx;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource dsCentraleKnx;
        private Infragistics.Win.UltraWinGrid.UltraGrid dgKnxCentrale;
        private System.Windows.Forms.Button btnAddKnxCentrale;
        private System.Windows.Forms.Label lblEventoKonnex;
        private System.Windows.Forms.Label lblModalita;
        private System.Windows.Forms.Label lblElemento;
        private System.Windows.Forms.Label lblAzioniCentrale;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown nudTelegrammaEventoKNX_C;
        private System.Windows.Forms.NumericUpDown nudTelegrammaEventoKNX_B;
        private System.Windows.Forms.NumericUpDown nudTelegrammaEventoKNX_A;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbModalita1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbIndice1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbAzione1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource dsKnxCentrale;
        private System.Windows.Forms.RadioButton rbMode3;
        private System.Windows.Forms.RadioButton rbMode2;
        private System.Windows.Forms.RadioButton rbMode1;
        private System.Windows.Forms.RadioButton rbMode0;
        private System.Windows.Forms.Button btnESF;
        private System.Windows.Forms.Button btnESF1;
        private System.Windows.Forms.NumericUpDown nudIndAttiSyncBit_KNX;
        private System.Windows.Forms.Label lblIndAttiSyncBit_KNX;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown nudIndAttiSync3_KNX;
        private System.Windows.Forms.NumericUpDown nudIndAttiSync2_KNX;
        private System.Windows.Forms.NumericUpDown nudIndAttiSync1_KNX;
        private System.Windows.Forms.CheckBox chkAbilitaSync;
        private System.Windows.Forms.Label lblIndAttiSync_KNX;
        private System.Windows.Forms.ContextMenuStrip menuselezione;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.CheckBox chkAbilitato_SYNC;
        private System.Windows.Forms.Label lblDataPoint_Ripristino_Valore;
        private System.Windows.Forms.Label lblDataPoint_Attivazione_Valore;
        private System.Windows.Forms.Label lblDataPoint_Ripristino_DataPoint;
        private System.Windows.Forms.Label lblDataPoint_Attivazione_DataPoint;
        private System.Windows.Forms.Label lblDataPoint_Ripristino;
        private System.Windows.Forms.Label lblDataPoint_Attivazione;
        private System.Windows.Forms.CheckBox chkDataPoint_Ripristino_DataPoint;
        private System.Windows.Forms.CheckBox chkDataPoint_Attivazione_DataPoint;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDataPoint_Ripristino_Valore;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDataPoint_Attivazione_Valore;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDataPoint_Ripristino_DataPoint;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDataPoint_Attivazione_DataPoint;
        private System.Windows.Forms.Button btnDataPoint_DataPoint;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDataPoint_Ripristino_Valore_Display;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDataPoint_Attivazione_Valore_Display;

        /// <summary>
        /// Applied to the sort column each time a row is added to either grid, so both grids show
        /// an ascending sort indicator after loading.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.SortIndicator SortOrder = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
        /// <summary>
        /// Key of the hidden raw-event column of the central-to-KNX grid, so the sort follows the
        /// "a|b|c" key text and not the decoded description shown to the user.
        /// </summary>
        private string SortColumnID1 = "_EVENTOCENTRALE_STR";
        /// <summary>
        /// Key of the hidden raw-event column of the KNX-to-central grid, used in the same way as
        /// SortColumnID1.
        /// </summary>
        private string SortColumnID2 = "_EVENTOKNX_STR";
        private int _MaxRows = 3000;

        // GESTIONE FORM
        public ucConfKNX(ref general.Tag_RAM_Globale RamGlobale, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente, Living_SmartLAN LivingSmartLan, frmMain myMainForm)
        {
            // InitializeComponent must come first, because ApplicaSkin and every later step touch
            // controls that it creates.
            InitializeComponent();
            ApplicaSkin();

            // Stores the references before ImpostaLingua and the grid builders run, since they
            // read _DatiGlobali.StringheGlobali and StructToForm reads _RamGlobale.
            _RamGlobale = RamGlobale;
            _DatiGlobali = DatiGlobali;
            _Cliente = Cliente;
            _LivingSmartLan = LivingSmartLan;
            _myMainForm = myMainForm;

            // Fills the combos before StructToForm assigns cmbCodici_KNX.Value, so the stored code
            // can match an item already loaded.
            ImpostaLingua();

            // Both column schemas are created here, before StructToForm adds rows positionally
            // into them.
            CreaRiepilogoCentraleKnx();
            CreaRiepilogoKnxCentrale();
            StructToForm();
        }

        private void ApplicaSkin()
        {
            // Background and text colours come from the global skin RGB components; colore goes to
            // BackColor and colore2 to ForeColor of both add buttons.
            System.Drawing.Color colore = System.Drawing.Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            System.Drawing.Color colore2 = System.Drawing.Color.FromArgb(myLib.general.Skin_Font_R, myLib.general.Skin_Font_G, myLib.general.Skin_Font_B);

            btnAddCentraleKnx.BackColor = colore;
            btnAddCentraleKnx.ForeColor = colore2;
            btnAddKnxCentrale.BackColor = colore;
            btnAddKnxCentrale.ForeColor = colore2;
        }

        private void CreaRiepilogoCentraleKnx()
        {
            // Defines the nine columns of the central-to-KNX grid. The order matters because
            // StructToFormGriglia adds seven values per row by position, which leaves _SPUNTA and
            // _MOD empty. The hidden _STR columns keep the raw stored text, while _EVENTOCENTRALE
            // holds the decoded description.
            dsCentraleKnx.Rows.Clear();
            dsCentraleKnx.Band.Key = "RIGHE";
            dsCentraleKnx.Band.Columns.Add("_INDICE_RIGA");
            dsCentraleKnx.Band.Columns.Add("_EVENTOCENTRALE_STR");
            dsCentraleKnx.Band.Columns.Add("_TELEGRAMMAKNX_STR");
            dsCentraleKnx.Band.Columns.Add("_VALOREATTRIP_STR");
            dsCentraleKnx.Band.Columns.Add("_EVENTOCENTRALE").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            dsCentraleKnx.Band.Columns.Add("_TELEGRAMMAKNX").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            dsCentraleKnx.Band.Columns.Add("_SYNC");
            dsCentraleKnx.Band.Columns.Add("_SPUNTA").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            dsCentraleKnx.Band.Columns.Add("_MOD").ReadOnly = Infragistics.Win.DefaultableBoolean.True;

            // Looks the columns up on the grid layout by key, so the grid must already show the
            // data source's band once the columns are added above.
            dgCentraleKnx.DisplayLayout.Bands[0].Columns["_INDICE_RIGA"].Hidden = true;
            dgCentraleKnx.DisplayLayout.Bands[0].Columns["_EVENTOCENTRALE_STR"].Hidden = true;
            dgCentraleKnx.DisplayLayout.Bands[0].Columns["_TELEGRAMMAKNX_STR"].Hidden = true;
            dgCentraleKnx.DisplayLayout.Bands[0].Columns["_VALOREATTRIP_STR"].Hidden = true;
            // _SYNC is the only visible column here that is not marked read-only, and it is drawn
            // as a checkbox. The value it gets comes from Centrale2KNX_Sync.
            dgCentraleKnx.DisplayLayout.Bands[0].Columns["_SYNC"].Style = ColumnStyle.CheckBox;

            //colonna eventocentrale
            dgCentraleKnx.DisplayLayout.Bands["RIGHE"].Columns["_EVENTOCENTRALE"].MaxLength = 16;
            dgCentraleKnx.DisplayLayout.Bands["RIGHE"].Columns["_EVENTOCENTRALE"].Width = 300;
            dgCentraleKnx.DisplayLayout.Bands["RIGHE"].Columns["_EVENTOCENTRALE"].Header.Caption = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 126);

            //colonna telegrammaknx
            dgCentraleKnx.DisplayLayout.Bands["RIGHE"].Columns["_TELEGRAMMAKNX"].MaxLength = 16;
            dgCentraleKnx.DisplayLayout.Bands["RIGHE"].Columns["_TELEGRAMMAKNX"].Width = 170;
            dgCentraleKnx.DisplayLayout.Bands["RIGHE"].Columns["_TELEGRAMMAKNX"].Header.Caption = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 127);

            //colonna sync
            dgCentraleKnx.DisplayLayout.Bands["RIGHE"].Columns["_SYNC"].Width = 50;
            dgCentraleKnx.DisplayLayout.Bands["RIGHE"].Columns["_SYNC"].Header.Caption = myLib.StringheFunct.CercaStringa(30106, _DatiGlobali.StringheGlobali, 109);

            //colonna spunta
            dgCentraleKnx.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 60;
            // _SPUNTA and _MOD are drawn as one button per row. Their header captions come from
            // entries outside the KNX string group.
            dgCentraleKnx.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = ColumnStyle.Button;
            dgCentraleKnx.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = myLib.StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali, 0);

            //colonna modifica
            dgCentraleKnx.DisplayLayout.Bands["RIGHE"].Columns["_MOD"].Width = 60;
            dgCentraleKnx.DisplayLayout.Bands["RIGHE"].Columns["_MOD"].Style = ColumnStyle.Button;
            dgCentraleKnx.DisplayLayout.Bands["RIGHE"].Columns["_MOD"].Header.Caption = myLib.StringheFunct.CercaStringa(92, _DatiGlobali.StringheGlobali, 0);
        }

        private void CreaRiepilogoKnxCentrale()
        {
            // Defines the seven columns of the KNX-to-central grid. StructToFormGriglia adds five
            // values per row in this exact order: index, raw event, raw action, decoded event and
            // decoded action.
            dsKnxCentrale.Rows.Clear();
            dsKnxCentrale.Band.Key = "RIGHE";
            dsKnxCentrale.Band.Columns.Add("_INDICE_RIGA");
            dsKnxCentrale.Band.Columns.Add("_EVENTOKNX_STR");
            dsKnxCentrale.Band.Columns.Add("_AZIONICENTRALE_STR");
            dsKnxCentrale.Band.Columns.Add("_EVENTOKNX").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            dsKnxCentrale.Band.Columns.Add("_AZIONICENTRALE").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            dsKnxCentrale.Band.Columns.Add("_SPUNTA").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            dsKnxCentrale.Band.Columns.Add("_MOD").ReadOnly = Infragistics.Win.DefaultableBoolean.True;

            // The row index and the raw strings stay hidden, so only the decoded texts and the two
            // button columns are visible.
            dgKnxCentrale.DisplayLayout.Bands[0].Columns["_INDICE_RIGA"].Hidden = true;
            dgKnxCentrale.DisplayLayout.Bands[0].Columns["_EVENTOKNX_STR"].Hidden = true;
            dgKnxCentrale.DisplayLayout.Bands[0].Columns["_AZIONICENTRALE_STR"].Hidden = true;

            //colonna eventoknx
            dgKnxCentrale.DisplayLayout.Bands["RIGHE"].Columns["_EVENTOKNX"].MaxLength = 16;
            dgKnxCentrale.DisplayLayout.Bands["RIGHE"].Columns["_EVENTOKNX"].Width = 100;
            dgKnxCentrale.DisplayLayout.Bands["RIGHE"].Columns["_EVENTOKNX"].Header.Caption = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 128);

            //colonna azionicentrale
            dgKnxCentrale.DisplayLayout.Bands["RIGHE"].Columns["_AZIONICENTRALE"].MaxLength = 16;
            dgKnxCentrale.DisplayLayout.Bands["RIGHE"].Columns["_AZIONICENTRALE"].Width = 420;
            dgKnxCentrale.DisplayLayout.Bands["RIGHE"].Columns["_AZIONICENTRALE"].Header.Caption = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 129);

            //colonna spunta
            dgKnxCentrale.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 60;
            dgKnxCentrale.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = ColumnStyle.Button;
            dgKnxCentrale.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = myLib.StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali, 0);

            //colonna modifica
            dgKnxCentrale.DisplayLayout.Bands["RIGHE"].Columns["_MOD"].Width = 60;
            dgKnxCentrale.DisplayLayout.Bands["RIGHE"].Columns["_MOD"].Style = ColumnStyle.Button;
            dgKnxCentrale.DisplayLayout.Bands["RIGHE"].Columns["_MOD"].Header.Caption = myLib.StringheFunct.CercaStringa(92, _DatiGlobali.StringheGlobali, 0);
        }

        #region EVENTI
        private void ucConfKNX_Load(object sender, EventArgs e)
        {
        }
        #endregion

        #region FUNZIONI
        private void ImpostaLingua()
        {
            // The three lookup combos are filled first; the element and value combos below depend
            // on their selection.
            CaricaCombo("COD", ref cmbCodici_KNX, 0);
            CaricaCombo("TIP", ref cmbTipoTrigger, 0);
            CaricaCombo("AZI", ref cmbAzione1, 0);

            // The element list depends on the current trigger type, and the value list depends on
            // both type and element, so these two calls must follow the CaricaCombo for
            // cmbTipoTrigger in this order. A combo with no value gives null, which
            // Convert.ToInt32 turns into 0.
            CaricaComboOggettiTipo(ref cmbElementoTrigger, Convert.ToInt32(cmbTipoTrigger.Value), 0);
            CaricaComboBITTipo(ref cmbValoreTrigger, Convert.ToInt32(cmbTipoTrigger.Value), Convert.ToInt32(cmbElementoTrigger.Value), 0);

            // tag / label
            grpGenerali.Text = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 102);

            chkAbilitato_KNX.Text = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 103);
            lblIP_KNX.Text = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 104);
            lblPorta_KNX.Text = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 105);
            lblIndFisico_KNX.Text = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 106);
            lblCodici_KNX.Text = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 107);

            lblPolling_KNX.Text = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 108);
            lblUDMPolling_KNX.Text = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 109);

            lblKeepAlive_KNX.Text = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 110);
            lblUDMKeepAlive_KNX.Text = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 111);

            tpCentraleKnx.Text = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 112);
            tpKnxCentrale.Text = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 113);

            lblTipoTrigger.Text = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 114);
            lblElementoTrigger.Text = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 115);
            lblValoreTrigger.Text = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 116);
            lblTelegrammaKNX.Text = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 117);

            lblEventoKonnex.Text = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 118);
            lblAzioniCentrale.Text = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 119);
            lblElemento.Text = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 120);
            lblModalita.Text = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 121);

            rbMode0.Text = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 122);
            rbMode1.Text = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 123);
            rbMode2.Text = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 124);
            rbMode3.Text = myLib.StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 125);

            // Sync-related captions come from group 30106. Entries 105, 106 and 107 are reused for
            // both the activation and the restore pairs of controls.
            chkAbilitato_SYNC.Text = myLib.StringheFunct.CercaStringa(30106, _DatiGlobali.StringheGlobali, 100);
            lblIndAttiSync_KNX.Text = myLib.StringheFunct.CercaStringa(30106, _DatiGlobali.StringheGlobali, 101);
            lblIndAttiSyncBit_KNX.Text = myLib.StringheFunct.CercaStringa(30106, _DatiGlobali.StringheGlobali, 102);
            lblDataPoint_Attivazione.Text = myLib.StringheFunct.CercaStringa(30106, _DatiGlobali.StringheGlobali, 103);
            lblDataPoint_Attivazione_DataPoint.Text = myLib.StringheFunct.CercaStringa(30106, _DatiGlobali.StringheGlobali, 105);
            lblDataPoint_Attivazione_Valore.Text = myLib.StringheFunct.CercaStringa(30106, _DatiGlobali.StringheGlobali, 106);
            lblDataPoint_Ripristino.Text = myLib.StringheFunct.CercaStringa(30106, _DatiGlobali.StringheGlobali, 104);
            lblDataPoint_Ripristino_DataPoint.Text = myLib.StringheFunct.CercaStringa(30106, _DatiGlobali.StringheGlobali, 105);
            lblDataPoint_Ripristino_Valore.Text = myLib.StringheFunct.CercaStringa(30106, _DatiGlobali.StringheGlobali, 106);
            chkDataPoint_Attivazione_DataPoint.Text = myLib.StringheFunct.CercaStringa(30106, _DatiGlobali.StringheGlobali, 107);
            chkDataPoint_Ripristino_DataPoint.Text = myLib.StringheFunct.CercaStringa(30106, _DatiGlobali.StringheGlobali, 107);
            chkAbilitaSync.Text = myLib.StringheFunct.CercaStringa(30106, _DatiGlobali.StringheGlobali, 108);
        }

        public void StructToForm()
        {
            String[] v;

            // The outer catch swallows any failure, so an exception leaves the remaining controls
            // unchanged and also skips StructToFormGriglia, which is called last inside the try.
            try
            {
                chkAbilitato_KNX.Checked = _RamGlobale.SmartLan.KNX.Enabled;
                txtIP_KNX.Text = _RamGlobale.SmartLan.KNX.gw_ip;
                // Assigning a NumericUpDown a value outside Minimum..Maximum throws, so an
                // out-of-range stored port falls back to the control's minimum instead of stopping
                // the load.
                try { nudPorta_KNX.Value = (decimal)_RamGlobale.SmartLan.KNX.gw_port; }
                catch { nudPorta_KNX.Value = nudPorta_KNX.Minimum; }
                // Each of the three physical-address parts defaults to 1 and keeps that value
                // unless gw_knx splits into exactly three dot-separated parts. For example,
                // "1.1.20" gives 1, 1 and 20, while "1.1" leaves 1, 1 and 1. A null gw_knx makes
                // Split throw, which ends the whole method in the outer catch.
                nudIndFisico1_KNX.Value = 1;
                nudIndFisico2_KNX.Value = 1;
                nudIndFisico3_KNX.Value = 1;
                v = _RamGlobale.SmartLan.KNX.gw_knx.Split('.');
                if (v.Length == 3)
                {
                    // Convert.ToUInt32 throws on non-numeric or negative text, and the control
                    // throws when the value is out of range; in each case that part becomes the
                    // control's minimum.
                    try { nudIndFisico1_KNX.Value = (decimal)Convert.ToUInt32(v[0]); }
                    catch { nudIndFisico1_KNX.Value = nudIndFisico1_KNX.Minimum; }
                    try { nudIndFisico2_KNX.Value = (decimal)Convert.ToUInt32(v[1]); }
                    catch { nudIndFisico2_KNX.Value = nudIndFisico2_KNX.Minimum; }
                    try { nudIndFisico3_KNX.Value = (decimal)Convert.ToUInt32(v[2]); }
                    catch { nudIndFisico3_KNX.Value = nudIndFisico3_KNX.Minimum; }
                }
                // The stored code is set as the combo value directly, so it only shows as selected
                // if CaricaCombo loaded a matching item.
                cmbCodici_KNX.Value = _RamGlobale.SmartLan.KNX.code;
                // Polling and keep-alive are stored in milliseconds and shown in seconds. For
                // example, a polling value of 5000 is shown as 5.
                try { nudPolling_KNX.Value = (decimal)(_RamGlobale.SmartLan.KNX.polling / 1000); }
                catch { nudPolling_KNX.Value = nudPolling_KNX.Minimum; }
                try { nudKeepAlive_KNX.Value = (decimal)(_RamGlobale.SmartLan.KNX.hb / 1000); }
                catch { nudKeepAlive_KNX.Value = nudKeepAlive_KNX.Minimum; }

                // The grids are filled last, so they are only refreshed when every gateway field
                // above loaded without an unhandled exception.
                StructToFormGriglia();
            }
            catch { }

        }

        public void StructToFormGriglia()
        {
            String[] v;

            String eventocentrale = "";
            String telegrammaknx = "";
            String azionicentrale = "";
            String eventoknx = "";
            String AzioniCentrale;
            String EventoKZonaX;

            Byte gw1 = 0;
            Byte gw2 = 0;
            Byte gw3 = 0;
            Byte bit = 0;

            // Tabella da centrale verso Konnex
            dsCentraleKnx.Rows.Clear();
            // Each Centrale2KNX entry must look like "event=telegram", where the event is three
            // integers joined by '|'. For example, "3|5|1=T" becomes raw key "3|5|1", telegram "T"
            // and the description DecodificaEventoCentrale(3, 5, 1). Entries with another shape
            // are skipped without notice.
            if (_RamGlobale.SmartLan.KNX.Centrale2KNX != null)
            {
                for (int i = 0; i < _RamGlobale.SmartLan.KNX.Centrale2KNX.Length; i++)
                {
                    // Splitting on '=' must give exactly two parts; an entry with no '=' or with
                    // more than one is dropped.
                    v = _RamGlobale.SmartLan.KNX.Centrale2KNX[i].Split('=');
                    if (v.Length == 2)
                    {
                        eventocentrale = v[0].Trim();
                        telegrammaknx = v[1].Trim();
                        v = eventocentrale.Split('|');
                        if (v.Length == 3)
                        {
                            try
                            {
                                String EventoCentrale = DecodificaEventoCentrale(Convert.ToInt32(v[0]), Convert.ToInt32(v[1]), Convert.ToInt32(v[2]));
                                // The array position i is kept in the hidden _INDICE_RIGA column
                                // and also indexes the parallel arrays Centrale2KNX_AttRip and
                                // Centrale2KNX_Sync. If those are shorter, or the event parts are
                                // not integers, the exception is caught and only that row is lost.
                                // The telegram text fills both the hidden and the visible telegram
                                // column.
                                dsCentraleKnx.Rows.Add(new object[] { i.ToString(), eventocentrale, telegrammaknx, _RamGlobale.SmartLan.KNX.Centrale2KNX_AttRip[i], EventoCentrale, telegrammaknx, _RamGlobale.SmartLan.KNX.Centrale2KNX_Sync[i] });
                                // The ascending indicator on the hidden raw-key column is set
                                // again after every added row.
                                dgCentraleKnx.DisplayLayout.Bands[0].Columns[SortColumnID1].SortIndicator = SortOrder;
                            }
                            catch { }
                        }
                    }
                }
            }

            // Tabella da Konnex verso centrale
            dsKnxCentrale.Rows.Clear();
            if (_RamGlobale.SmartLan.KNX.KNX2Centrale != null)
            {
                // The sync controls are reset only when a KNX2Centrale array exists; with a null
                // array they keep whatever they showed before.
                chkAbilitato_SYNC.Checked = false;
                nudIndAttiSync1_KNX.Value = 0;
                nudIndAttiSync2_KNX.Value = 0;
                nudIndAttiSync3_KNX.Value = 0;
                for (int i = 0; i < _RamGlobale.SmartLan.KNX.KNX2Centrale.Length; i++)
                {
                    // Each KNX2Centrale entry must look like "event=action" with exactly one '=';
                    // anything else is skipped.
                    v = _RamGlobale.SmartLan.KNX.KNX2Centrale[i].Split('=');
                    if (v.Length == 2)
                    {
                        eventoknx = v[0].Trim();
                        azionicentrale = v[1].Trim();
                        try
                        {
                            // The action "4|0|0" is handled as the sync mapping rather than as a
                            // grid row. If several entries carry it, the last one decides the
                            // values shown.
                            if (azionicentrale == "4|0|0") //Set/Reset Sync
                            {
                                chkAbilitato_SYNC.Checked = true;

                                // The event text is split into three address parts and a bit
                                // through the ref parameters. These keep their values from an
                                // earlier sync entry if the decoder leaves them unchanged.
                                DecodificaEventoKNX_SYNC(eventoknx, ref gw1, ref gw2, ref gw3, ref bit);

                                // An out-of-range part makes the assignment throw. The catch below
                                // then skips the rest of this entry, so the sync checkbox can be
                                // checked while some address fields keep their reset values.
                                nudIndAttiSync1_KNX.Value = (decimal)gw1;
                                nudIndAttiSync2_KNX.Value = (decimal)gw2;
                                nudIndAttiSync3_KNX.Value = (decimal)gw3;
                                nudIndAttiSyncBit_KNX.Value = (decimal)bit;
                            }
                            else
                            {
                                // Normal mappings keep the raw event and action strings in hidden
                                // columns and show the decoded descriptions. A decoding exception
                                // drops only this entry.
                                AzioniCentrale = DecodificaAzioniCentrale(azionicentrale);
                                EventoKZonaX = DecodificaEventoKNX(eventoknx);
                                dsKnxCentrale.Rows.Add(new object[] { i.ToString(), eventoknx, azionicentrale, EventoKZonaX, AzioniCentrale });
                                // As with the first grid, the ascending indicator is set on the
                                // hidden raw-event column after every added row.
                                dgKnxCentrale.DisplayLayout.Bands[0].Columns[SortColumnID2].SortIndicator = SortOrder;
                            }
                        }
                        catch { }
                    }
                }
            }
        }
        #endregion
    }
}
