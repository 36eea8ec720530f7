/*
 * Builds a settings window with tabs for phone numbers, macros, SMS texts, parameters and GPRS,
 * using three UltraDataSource objects and three UltraGrid grids. The constructor runs a fixed
 * sequence: it creates the controls, colors the toolbar, then calls ImpostaLingua, then
 * Inizializza, then StructToForm. ImpostaLingua fills every caption from the global string table
 * in _DatiGlobali and defines the data-source columns. It also sets up the grid drop-downs, whose
 * item texts come from the descriptions held in _ram. Toolbar access depends on the user group's
 * authorizations and on the _sWhere context string.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

using Personal;
using globaldef;
using static Centrale6.general;
using myLib;


namespace Centrale6

{
    public partial class Living_Nexus : Form
    {
#region << VARIABILI DI QUESTO FORM >>
        /// <summary>
        /// Shared global memory image kept from the constructor; the value-list builders read
        /// macro, code and MacroSmartLink descriptions from it.
        /// </summary>
        private Tag_RAM_Globale _ram;
        private globaldatatype.DatiAnagrafici _Cliente;
        private globaldatatype _DatiGlobali;
        /// <summary>
        /// Progress bar handed in by the caller and kept for the form's later use.
        /// </summary>
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;
        private frmMain _myMainForm;
        /// <summary>
        /// Public byte that callers can set; it starts at 0.
        /// </summary>
        public byte qualinexus = 0;
        /// <summary>
        /// Context string from the caller; ImpostaLingua compares it with "PRJ" to decide whether
        /// toolStripButton3 is shown.
        /// </summary>
        private string _sWhere;
        private int indicecolonna;
#endregion


#region << CONTROLLI DI QUESTO FORM >>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabControl tcSmartLink;
        private System.Windows.Forms.TabPage tpSMS;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugmacro;
        private System.Windows.Forms.TabPage tpNumero;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugNumtel;
        private System.Windows.Forms.TabPage tpInvioSMS;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugSms;
        private System.Windows.Forms.TabPage tpParametri;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.NumericUpDown nudRitardo;
        private System.Windows.Forms.CheckBox cbdisabilitatamper;
        private System.Windows.Forms.Label lbRitardo;
        private Infragistics.Win.Misc.UltraGroupBox ugVolume;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbalto;
        private System.Windows.Forms.Label lbmedio;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbbasso;
        private System.Windows.Forms.Label lbUscita;
        private System.Windows.Forms.Label lbIngresso;
        private System.Windows.Forms.Label lbbalance;
        private System.Windows.Forms.TrackBar tbBalance;
        private System.Windows.Forms.TrackBar trUscita;
        private System.Windows.Forms.TrackBar trIngresso;
        private Infragistics.Win.Misc.UltraGroupBox ugCreditoResiduo;
        private System.Windows.Forms.Label lbintrich;
        private System.Windows.Forms.NumericUpDown nudintrich;
        private System.Windows.Forms.Label lbLimiteCre;
        private System.Windows.Forms.NumericUpDown nudLimiteCre;
        private System.Windows.Forms.CheckBox rbabilita;
        private System.Windows.Forms.GroupBox gbManuale;
        private System.Windows.Forms.GroupBox gbrisposta;
        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbnumrisp;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbsmsrisp;
        private System.Windows.Forms.Label lbsmsrisp;
        private System.Windows.Forms.Label lbnumrisp;
        private System.Windows.Forms.GroupBox gbrichiesta;
        private System.Windows.Forms.RadioButton rbrichiestaSms;
        private System.Windows.Forms.Label lbsmsrich;
        private System.Windows.Forms.RadioButton rbChiamata;
        private System.Windows.Forms.Label lbNumrich;
        private System.Windows.Forms.CheckBox rbComandorete;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbsmsrich;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbnumrich;
        private System.Windows.Forms.RadioButton rbManuale;
        private System.Windows.Forms.RadioButton rbAutomatico;
        private System.Windows.Forms.TabPage tpGPRS;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox tburl;
        private System.Windows.Forms.Label lburl;
        private System.Windows.Forms.Label lbNomeConn;
        private System.Windows.Forms.TextBox tbNomeconn;
        private System.Windows.Forms.TextBox tbPorta;
        private System.Windows.Forms.Label lbporta;
        private System.Windows.Forms.TextBox tbAPN;
        private System.Windows.Forms.Label lbApn;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udNumtel;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udmacro;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udSms;
        private System.Windows.Forms.CheckBox chk_opt_disable_gprs_warning;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.ContextMenuStrip menuselezione;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.CheckBox chkSMSRispo;
        private System.Windows.Forms.CheckBox chk_opt_segnalazione_guasto_GSM;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.CheckBox chkAutoAPM;
        private System.Windows.Forms.CheckBox chk_SMS_on_IMS;
        private Infragistics.Win.Misc.UltraGroupBox grpIMEI_WhiteList;
        private System.Windows.Forms.TextBox txtIMEI;
        private System.Windows.Forms.Label lblIMEI;
        private System.Windows.Forms.Button btnIMEI_WhiteList;
        private System.Windows.Forms.Button btnIMEI_Lettura;
#endregion


#region << FUNZIONI GLOBALI DI QUESTO FORM >>

        private void ApplicaSkin()
        {
            // The background color comes from the R, G and B skin components held in
            // myLib.general, so every form that reads them gets the same tint.
            Color cBackColor = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);

            // Only the toolbar gets the skin color; the other controls keep the colors set in the
            // designer.
            toolStrip1.BackColor = cBackColor;
        }


#endregion


#region << COSTRUTTORE >>

        /// <summary>
        /// Takes the shared structures by ref and keeps them in fields, so the helper methods
        /// called below can reach them without parameters.
        /// </summary>
        public Living_Nexus(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici cliente, ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb, frmMain myForm, string sWhere)
        {
            // Must run first, because ApplicaSkin and every later step write to controls that only
            // exist after this call.
            InitializeComponent();
            // Skinning comes before the fields are stored because it only reads myLib.general and
            // toolStrip1.
            this.ApplicaSkin();
            // The fields must be set before ImpostaLingua, which reads _DatiGlobali for strings
            // and _ram for value-list texts.
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _Cliente = cliente;
            _pb = pb;
            _myMainForm = myForm;
            // _sWhere has to be stored before ImpostaLingua runs, since that method decides
            // toolStripButton3 visibility from it.
            _sWhere = sWhere;

            //INPOSTA LINGUA
            this.ImpostaLingua();
            //INIZIALIZZAZIONI VARIABILI CONTENITORI
            this.Inizializza();
            //MEMORIA IN STRUTTURA
            this.StructToForm();
        }
        #endregion


#region << FUNZIONI GLOBALE DEL FORM >>

        /// <summary>
        /// Sets every localized caption and defines the grid columns, so the grids have their
        /// columns and drop-down lists before StructToForm runs in the constructor.
        /// </summary>
        private void ImpostaLingua()
        {
            // label1 is cleared instead of localized, so it starts empty.
            label1.Text = "";
            // Each CercaStringa call takes a string id, the global string table and a sub-index. A
            // sub-index of 0 asks for the plain entry; 100, 101, 102 and so on pick numbered
            // variants that share one id.
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9092, this._DatiGlobali.StringheGlobali, 0, true);
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(9093, this._DatiGlobali.StringheGlobali, 0, true);
            tpSMS.Text = StringheFunct.CercaStringa(9673, this._DatiGlobali.StringheGlobali, 0, true);
            tpInvioSMS.Text = StringheFunct.CercaStringa(9674, this._DatiGlobali.StringheGlobali, 0, true);
            tpNumero.Text = StringheFunct.CercaStringa(9676, this._DatiGlobali.StringheGlobali, 0, true);
            tpParametri.Text = StringheFunct.CercaStringa(9680, this._DatiGlobali.StringheGlobali, 0, true);
            ugCreditoResiduo.Text = StringheFunct.CercaStringa(9681, this._DatiGlobali.StringheGlobali, 0, true);
            rbAutomatico.Text = StringheFunct.CercaStringa(9682, this._DatiGlobali.StringheGlobali, 0, true);
            rbManuale.Text = StringheFunct.CercaStringa(9683, this._DatiGlobali.StringheGlobali, 0, true);
            ugVolume.Text = StringheFunct.CercaStringa(9684, this._DatiGlobali.StringheGlobali, 0, true);
            gbManuale.Text = StringheFunct.CercaStringa(9687, this._DatiGlobali.StringheGlobali, 0, true);
            // The three request-mode controls share id 9688 and differ only by sub-index: 100 for
            // the SMS request, 101 for the call and 102 for the network command.
            rbrichiestaSms.Text = StringheFunct.CercaStringa(9688, this._DatiGlobali.StringheGlobali, 100, true);
            rbChiamata.Text = StringheFunct.CercaStringa(9688, this._DatiGlobali.StringheGlobali, 101, true);
            rbComandorete.Text = StringheFunct.CercaStringa(9688, this._DatiGlobali.StringheGlobali, 102, true);
            lbNumrich.Text = StringheFunct.CercaStringa(9689, this._DatiGlobali.StringheGlobali, 0, true);
            lbsmsrich.Text = StringheFunct.CercaStringa(9690, this._DatiGlobali.StringheGlobali, 0, true);
            lbnumrisp.Text = StringheFunct.CercaStringa(9691, this._DatiGlobali.StringheGlobali, 0, true);
            lbsmsrisp.Text = StringheFunct.CercaStringa(9692, this._DatiGlobali.StringheGlobali, 0, true);
            // The balance, input and output labels come from variants 100, 101 and 102 of id 9693,
            // matching the three track bars.
            lbbalance.Text = StringheFunct.CercaStringa(9693, this._DatiGlobali.StringheGlobali, 100, true);
            lbIngresso.Text = StringheFunct.CercaStringa(9693, this._DatiGlobali.StringheGlobali, 101, true);
            lbUscita.Text = StringheFunct.CercaStringa(9693, this._DatiGlobali.StringheGlobali, 102, true);
            // Low, medium and high volume labels use sub-indexes 100, 101 and 102 of id 9694, even
            // though the statements are written low, high, medium.
            lbbasso.Text = StringheFunct.CercaStringa(9694, this._DatiGlobali.StringheGlobali, 100, true);
            lbalto.Text = StringheFunct.CercaStringa(9694, this._DatiGlobali.StringheGlobali, 102, true);
            lbmedio.Text = StringheFunct.CercaStringa(9694, this._DatiGlobali.StringheGlobali, 101, true);
 
            rbabilita.Text = StringheFunct.CercaStringa(9695, this._DatiGlobali.StringheGlobali, 0, true);
            // chkSMSRispo gets the same text as rbrichiestaSms (id 9688, sub-index 100).
            chkSMSRispo.Text = StringheFunct.CercaStringa(9688, this._DatiGlobali.StringheGlobali, 100, true);
            lbLimiteCre.Text = StringheFunct.CercaStringa(9696, this._DatiGlobali.StringheGlobali, 0, true);
            lbintrich.Text = StringheFunct.CercaStringa(9697, this._DatiGlobali.StringheGlobali, 0, true);


            //COLONNE UDNUMTEL
            udNumtel.Band.Key = "RIGHE";

            // Adding a column returns the new column, so ReadOnly is set inline and the counter
            // column cannot be edited by the user.
            udNumtel.Band.Columns.Add("_conta").ReadOnly=Infragistics.Win.DefaultableBoolean.True;
            udNumtel.Band.Columns.Add("_nome");
            udNumtel.Band.Columns.Add("_Numero");
            udNumtel.Band.Columns.Add("_Codice");
            udNumtel.Band.Columns.Add("_Macro");
            udNumtel.Band.Columns.Add("_Deviazione");
            udNumtel.Band.Columns.Add("_ab_dev");

            // MaxLength caps typed input in the grid cell at 20 characters for both name and
            // number.
            this.ugNumtel.DisplayLayout.Bands[0].Columns["_nome"].MaxLength = 20;
            this.ugNumtel.DisplayLayout.Bands[0].Columns["_nome"].Width = 120;
            this.ugNumtel.DisplayLayout.Bands[0].Columns["_Numero"].MaxLength = 20;
            this.ugNumtel.DisplayLayout.Bands[0].Columns["_Numero"].Width = 135;
            // DropDownList lets the user pick only from the list; the stored cell value is the
            // item's key, here a code index from GetCodici.
            this.ugNumtel.DisplayLayout.Bands[0].Columns["_Codice"].Style =ColumnStyle.DropDownList;
            this.ugNumtel.DisplayLayout.Bands[0].Columns["_Codice"].ValueList = this.GetCodici();

            this.ugNumtel.DisplayLayout.Bands[0].Columns["_Macro"].Style = ColumnStyle.DropDownList;
            // The macro drop-down stores a key from 0 to 29, or 255 for "-", as built by
            // GetMacroSmartLink.
            this.ugNumtel.DisplayLayout.Bands[0].Columns["_Macro"].ValueList = this.GetMacroSmartLink();
            this.ugNumtel.DisplayLayout.Bands[0].Columns["_Macro"].Width = 80;
            
            // Both diversion columns are shown as check boxes.
            this.ugNumtel.DisplayLayout.Bands[0].Columns["_Deviazione"].Style = ColumnStyle.CheckBox;
            this.ugNumtel.DisplayLayout.Bands[0].Columns["_ab_dev"].Style = ColumnStyle.CheckBox;
            this.ugNumtel.DisplayLayout.Bands[0].Columns["_Deviazione"].Width = 95;
            this.ugNumtel.DisplayLayout.Bands[0].Columns["_ab_dev"].Width = 98;
            // The counter column is narrow and shaded LightSteelBlue so it stands apart from the
            // editable columns.
            this.ugNumtel.DisplayLayout.Bands[0].Columns["_Conta"].Width = 40;
            this.ugNumtel.DisplayLayout.Bands[0].Columns["_Conta"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ugNumtel.DisplayLayout.Bands[0].Columns["_Codice"].Width = 60;

            //CAPTION
            this.ugNumtel.DisplayLayout.Bands[0].Columns["_Conta"].Header.Caption = StringheFunct.CercaStringa(9672, this._DatiGlobali.StringheGlobali, 0, true);
            // Header captions for the number grid all come from the global string table, so they
            // follow the selected language.
            this.ugNumtel.DisplayLayout.Bands[0].Columns["_nome"].Header.Caption = StringheFunct.CercaStringa(9738, this._DatiGlobali.StringheGlobali, 0, true);
            this.ugNumtel.DisplayLayout.Bands[0].Columns["_Numero"].Header.Caption = StringheFunct.CercaStringa(9677, this._DatiGlobali.StringheGlobali, 0, true);
            this.ugNumtel.DisplayLayout.Bands[0].Columns["_Codice"].Header.Caption = StringheFunct.CercaStringa(9046, this._DatiGlobali.StringheGlobali, 0, true);
            this.ugNumtel.DisplayLayout.Bands[0].Columns["_Macro"].Header.Caption = StringheFunct.CercaStringa(9678, this._DatiGlobali.StringheGlobali, 0, true);
            this.ugNumtel.DisplayLayout.Bands[0].Columns["_Deviazione"].Header.Caption = StringheFunct.CercaStringa(9679, this._DatiGlobali.StringheGlobali, 0, true);
            this.ugNumtel.DisplayLayout.Bands[0].Columns["_ab_dev"].Header.Caption = StringheFunct.CercaStringa(9739, this._DatiGlobali.StringheGlobali, 0, true);


            //COLONNE UDMACRO
            udmacro.Band.Key = "RIGHE";

            // Macro data-source columns: counter, name, two macro type and parameter pairs, an
            // event and a confirmation value.
            udmacro.Band.Columns.Add("_conta").ReadOnly=Infragistics.Win.DefaultableBoolean.True;
            udmacro.Band.Columns.Add("_nome");
            udmacro.Band.Columns.Add("_tipo_macro");
            udmacro.Band.Columns.Add("_parametro");
            udmacro.Band.Columns.Add("_tipo_macro2");
            udmacro.Band.Columns.Add("_parametro2");
            udmacro.Band.Columns.Add("_evento");
            udmacro.Band.Columns.Add("_conferma");

            this.ugmacro.DisplayLayout.Bands[0].Columns["_nome"].Header.Caption = StringheFunct.CercaStringa(9661, this._DatiGlobali.StringheGlobali, 0, true);
            // Macro names are limited to 16 characters in the grid.
            this.ugmacro.DisplayLayout.Bands[0].Columns["_nome"].MaxLength = 16;
            this.ugmacro.DisplayLayout.Bands[0].Columns["_conferma"].Header.Caption = StringheFunct.CercaStringa(9672, this._DatiGlobali.StringheGlobali, 0, true);
            // The confirmation column shows texts from GetConferma, which stores 0, 1, 2 or 4.
            this.ugmacro.DisplayLayout.Bands[0].Columns["_conferma"].ValueList = this.GetConferma();
            // The caption was already set from id 9672 two lines up; this assignment runs later,
            // so id 9666 is the text shown.
            this.ugmacro.DisplayLayout.Bands[0].Columns["_conferma"].Header.Caption = StringheFunct.CercaStringa(9666, this._DatiGlobali.StringheGlobali, 0, true);
            // The type and parameter columns, the counter and the event are shaded LightSteelBlue,
            // the same shade as the counter columns of the other grids.
            this.ugmacro.DisplayLayout.Bands[0].Columns["_tipo_macro"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ugmacro.DisplayLayout.Bands[0].Columns["_tipo_macro"].Header.Caption = StringheFunct.CercaStringa(9662, this._DatiGlobali.StringheGlobali, 0, true);
            this.ugmacro.DisplayLayout.Bands[0].Columns["_parametro"].Header.Caption = StringheFunct.CercaStringa(9663, this._DatiGlobali.StringheGlobali, 0, true);

            this.ugmacro.DisplayLayout.Bands[0].Columns["_Conta"].Width = 45;
            this.ugmacro.DisplayLayout.Bands[0].Columns["_Conta"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ugmacro.DisplayLayout.Bands[0].Columns["_Conta"].Header.Caption = StringheFunct.CercaStringa(9703, this._DatiGlobali.StringheGlobali, 0, true);
            this.ugmacro.DisplayLayout.Bands[0].Columns["_tipo_macro2"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ugmacro.DisplayLayout.Bands[0].Columns["_tipo_macro2"].Header.Caption = StringheFunct.CercaStringa(9664, this._DatiGlobali.StringheGlobali, 0, true);
            this.ugmacro.DisplayLayout.Bands[0].Columns["_parametro2"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ugmacro.DisplayLayout.Bands[0].Columns["_parametro"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ugmacro.DisplayLayout.Bands[0].Columns["_parametro"].Width = 108;
            this.ugmacro.DisplayLayout.Bands[0].Columns["_parametro2"].Width = 108;
            this.ugmacro.DisplayLayout.Bands[0].Columns["_parametro2"].Header.Caption = StringheFunct.CercaStringa(9665, this._DatiGlobali.StringheGlobali, 0, true);
            this.ugmacro.DisplayLayout.Bands[0].Columns["_evento"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ugmacro.DisplayLayout.Bands[0].Columns["_evento"].Width = 200;
            // The event column gets a width and caption but stays hidden, so it is never shown to
            // the user.
            this.ugmacro.DisplayLayout.Bands[0].Columns["_evento"].Hidden = true;
            this.ugmacro.DisplayLayout.Bands[0].Columns["_tipo_macro"].Width = 98;
            this.ugmacro.DisplayLayout.Bands[0].Columns["_tipo_macro2"].Width = 98;
            this.ugmacro.DisplayLayout.Bands[0].Columns["_conferma"].Width = 78;
            this.ugmacro.DisplayLayout.Bands[0].Columns["_evento"].Header.Caption = StringheFunct.CercaStringa(9668, this._DatiGlobali.StringheGlobali, 0, true);

            //COLONNE UDSMS
            this.udSms.Band.Key = "RIGHE";
            // The SMS data source has only a read-only counter and the message text.
            this.udSms.Band.Columns.Add("_conta").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.udSms.Band.Columns.Add("_sms");

            this.ugSms.DisplayLayout.Bands[0].Columns["_Conta"].Width = 40;
            this.ugSms.DisplayLayout.Bands[0].Columns["_Conta"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ugSms.DisplayLayout.Bands[0].Columns["_Conta"].Header.Caption = StringheFunct.CercaStringa(9672, this._DatiGlobali.StringheGlobali, 0, true);
            // SMS text is limited to 140 characters per row.
            this.ugSms.DisplayLayout.Bands[0].Columns["_sms"].MaxLength = 140;
            this.ugSms.DisplayLayout.Bands[0].Columns["_sms"].Width = 580;
            this.ugSms.DisplayLayout.Bands[0].Columns["_sms"].Header.Caption = StringheFunct.CercaStringa(9675, this._DatiGlobali.StringheGlobali, 0, true);
            lbRitardo.Text = StringheFunct.CercaStringa(9737, this._DatiGlobali.StringheGlobali, 0, true);


          
            
            // Parameter-tab check boxes take their texts from ids 9740, 9858 (sub-index 101) and
            // 30066.
            cbdisabilitatamper.Text = StringheFunct.CercaStringa(9740, this._DatiGlobali.StringheGlobali, 0, true);
            chk_opt_disable_gprs_warning.Text = StringheFunct.CercaStringa(9858, this._DatiGlobali.StringheGlobali, 101, true); 
            chk_opt_segnalazione_guasto_GSM.Text = StringheFunct.CercaStringa(30066, this._DatiGlobali.StringheGlobali, 0, true);
      
            gbrichiesta.Text = StringheFunct.CercaStringa(9756, this._DatiGlobali.StringheGlobali, 0, true);
            gbrisposta.Text = StringheFunct.CercaStringa(9757, this._DatiGlobali.StringheGlobali, 0, true);
            this.ultraGroupBox1.Text  =StringheFunct.CercaStringa(9758, this._DatiGlobali.StringheGlobali, 0, true);

            // The GPRS tab caption joins two strings with a space: variant 100 of id 9803 and the
            // plain text of id 9809.
            tpGPRS.Text = StringheFunct.CercaStringa(9803, this._DatiGlobali.StringheGlobali, 100, true) + " " + StringheFunct.CercaStringa(9809, this._DatiGlobali.StringheGlobali, 0, true);
            // The GPRS labels and button use sub-indexes 101 to 105 of id 9803, one per control.
            lbApn.Text = StringheFunct.CercaStringa(9803, this._DatiGlobali.StringheGlobali, 101, true);
            lbporta.Text = StringheFunct.CercaStringa(9803, this._DatiGlobali.StringheGlobali, 102, true);
            lburl.Text = StringheFunct.CercaStringa(9803, this._DatiGlobali.StringheGlobali, 103, true);
            lbNomeConn.Text = StringheFunct.CercaStringa(9803, this._DatiGlobali.StringheGlobali, 104, true);
            button1.Text = StringheFunct.CercaStringa(9803, this._DatiGlobali.StringheGlobali, 105, true);
            chkAutoAPM.Text=StringheFunct.CercaStringa(30128, this._DatiGlobali.StringheGlobali, 0, true);
            // The IMEI group, label and both IMEI buttons share id 30146 with sub-indexes 100 to
            // 103.
            grpIMEI_WhiteList.Text = StringheFunct.CercaStringa(30146, _DatiGlobali.StringheGlobali, 100, true);
            lblIMEI.Text = StringheFunct.CercaStringa(30146, _DatiGlobali.StringheGlobali, 101, true);
            btnIMEI_Lettura.Text = StringheFunct.CercaStringa(30146, _DatiGlobali.StringheGlobali, 102, true);
            btnIMEI_WhiteList.Text = StringheFunct.CercaStringa(30146, _DatiGlobali.StringheGlobali, 103, true);
            // Both main toolbar buttons are enabled only when the current group's authorizations
            // pass IsAuth for right 24; otherwise they stay visible but disabled.
            this.toolStripButton1.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
            this.toolStripButton2.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);

            // The GSM fault check box is always made visible here, whatever its designer setting.
            chk_opt_segnalazione_guasto_GSM.Visible = true;
            // The comparison is exact and case-sensitive, so only the string "PRJ" shows
            // toolStripButton3; any other value, including null, hides it.
            if (_sWhere == "PRJ")
            {
                toolStripButton3.Visible =true;
            }
            else 
            {
                toolStripButton3.Visible =false;
            }
        }

        private void Inizializza()
        {
             // chkAutoAPM is forced visible.
             chkAutoAPM.Visible = true;
             // Removing tpInvioSMS takes the SMS-sending tab and its grid off the tab control, so
             // users never see it.
             tcSmartLink.TabPages.Remove(tpInvioSMS);
             // The form opens on the parameters tab rather than the first remaining tab.
             this.tcSmartLink.SelectedTab = this.tpParametri;
        }


        #region << METODI PER VALUELIST >>
        /// <summary>
        /// Builds the confirmation drop-down. The keys are 0, 1, 2 and 4 with no 3, so only those
        /// stored values match a text; 0 shows "-".
        /// </summary>
        private Infragistics.Win.ValueList GetConferma()
        {
            Infragistics.Win.ValueList tVal = new Infragistics.Win.ValueList();
            // Key 0 shows a plain dash, so no string lookup is needed for the empty choice.
            tVal.ValueListItems.Add(0, "-");
            tVal.ValueListItems.Add(1, StringheFunct.CercaStringa(9667, this._DatiGlobali.StringheGlobali, 100, true));
            tVal.ValueListItems.Add(2,StringheFunct.CercaStringa(9667, this._DatiGlobali.StringheGlobali, 101, true));
            tVal.ValueListItems.Add(4, StringheFunct.CercaStringa(9667, this._DatiGlobali.StringheGlobali, 102, true));
            return tVal;
        }
        /// <summary>
        /// Turns a macro number into display text. 0 and 255 give "-", five fixed numbers give
        /// localized names, and any other number n reads the description at macro[n-1].
        /// </summary>
        private String GetMacro(byte quale)
        {
            String s="";
            // 0 and 255 are handled before the switch, so they never reach the array lookup.
            if ((quale==0) || (quale==255)) 
                return "-";
            // Example: quale 80 returns variant 100 of id 9710, and quale 130 returns variant 104.
            switch (quale)
            {
                case 80: return StringheFunct.CercaStringa(9710, this._DatiGlobali.StringheGlobali, 100, true);
                case 81: return StringheFunct.CercaStringa(9710, this._DatiGlobali.StringheGlobali, 101, true);
                case 128: return StringheFunct.CercaStringa(9710, this._DatiGlobali.StringheGlobali, 102, true);
                case 129: return StringheFunct.CercaStringa(9710, this._DatiGlobali.StringheGlobali, 103, true);
                case 130: return StringheFunct.CercaStringa(9710, this._DatiGlobali.StringheGlobali, 104, true);
             // Example: quale 5 reads _ram.Descrizioni.macro[4]. The numbering starts at 1,
             // matching the keys built by GetTipo.
             default:
                 //Ho inserito il try catch perchè andava in errore all'avvio

                    try
                    {
                        // An index beyond the array, or a missing descriptions structure, throws
                        // here; the catch below turns that into an empty string.
                        s=this._ram.Descrizioni.macro[quale-1].descrizione;         
                    }
                    catch
                    {
                        // Any exception gives an empty description instead of stopping the caller.
                        s = "";
                    }
                        
                    return s;
            }
        }
        /// <summary>
        /// Builds the drop-down for the number grid's _Macro column: keys 0 to 29 for the SmartLink
        /// macros, plus 255 for "-".
        /// </summary>
        private Infragistics.Win.ValueList GetMacroSmartLink()
        {
            Infragistics.Win.ValueList tVal = new Infragistics.Win.ValueList();
            // A fixed count of 30 entries is read, so _ram.MacroSmartLink must hold at least 30
            // items or the indexer throws.
            for (byte i = 0; i < 30; i++)
            {
                // Example: key 0 with description "Apri" shows "Apri (1)"; with an empty
                // description it shows just "(1)". The shown number is always the key plus one.
                if (_ram.MacroSmartLink[i].descrizione!="")      
                    tVal.ValueListItems.Add(i, _ram.MacroSmartLink[i].descrizione + " (" + Convert.ToString(i+1)+")");
                else
                    tVal.ValueListItems.Add(i, "("+ Convert.ToString(i+1)+")");              
            }
            // Key 255 is the "none" choice and shows "-". It matches the value GetMacro also
            // treats as empty.
            tVal.ValueListItems.Add(255, "-");
            return tVal;
        }
        /// <summary>
        /// Builds the code drop-down with one entry per code index, keyed by index, showing the
        /// code's description.
        /// </summary>
        private Infragistics.Win.ValueList GetCodici()
        {
            Infragistics.Win.ValueList tVal = new Infragistics.Win.ValueList();
            int maxCode;
            // The highest key is MAX_NUM_CODICI - 1, capped below so no key goes above 254.
            maxCode = (general.MAX_NUM_CODICI - 1);
            // Example: with MAX_NUM_CODICI 300, maxCode becomes 254 and 255 items (0 to 254) are
            // added. With 100, the items are 0 to 99.
            if (general.MAX_NUM_CODICI > 254)
            {
                maxCode = 254;
            }
            // The bound is inclusive, and if MAX_NUM_CODICI is 0, maxCode is -1 and the list stays
            // empty.
            for (int i = 0; i <= maxCode; i++)
            {
                // The codici array must have at least maxCode + 1 entries, or indexing throws.
                tVal.ValueListItems.Add(i, _ram.Descrizioni.codici[i].descrizione);
            }
            return tVal;
        }
        /// <summary>
        /// Builds a macro-type list: "-" at key 0, then one item per macro numbered from 1.
        /// </summary>
        private Infragistics.Win.ValueList GetTipo()
        {
            Infragistics.Win.ValueList tVal = new Infragistics.Win.ValueList();

            // Key 0 shows "-", the same value GetMacro treats as no macro.
            tVal.ValueListItems.Add(0, "-");
            // The loop runs MAX_NUM_MACRO times, with a byte counter.
            for (byte i = 0; i < general.MAX_NUM_MACRO; i++)
            {
                // Keys are shifted by one: macro[0] gets key 1, macro[1] gets key 2, and so on.
                // This matches GetMacro, which maps a value n back to macro[n-1].
                tVal.ValueListItems.Add((byte)(i+1), _ram.Descrizioni.macro[i].descrizione);
            }
            return tVal;
        }
        #endregion 
#endregion
    }
}
