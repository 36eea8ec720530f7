// The fields, enums and helpers that the pieces of Living_ConfiguraTerminali use and no piece declares: the
// first commit holds this page's methods (ImpostaLingua*, FormToStruct*, ConfiguraTempoImpulsiDurata*) but not its
// designer half. The controls are declared here with the type their uses call for (Value/Items: UltraComboEditor,
// Checked on an uce: UltraCheckEditor, decimal Value: NumericUpDown, Controls/Text on a group: UltraGroupBox).
using System;
using System.Drawing;
using myLib;

namespace Centrale5
{
    public partial class Living_ConfiguraTerminali
    {
        /// <summary>
        /// Source of the icon descriptions and the thermal probe descriptions that CaricaCombo
        /// lists. Its Icona must hold at least general.MAX_NUM_ICONE entries, or the ICON branch
        /// throws on indexing.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Supplies StringheGlobali, the table from which every localised item text in CaricaCombo
        /// is read through StringheFunct.CercaStringa.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _cliente;
        private frmMain _myForm;
        /// <summary>
        /// Created by its field initializer together with the page instance, so it is already
        /// non-null before any constructor body or method of the class runs.
        /// </summary>
        private Personal.personalSettings mypers = new Personal.personalSettings();
        private string _sWhere;
        // 0 zone, 1 output, 2 input/output, 3 double (FrmCrmConfigTerminali.enuTipoTerminale).
        private int _TipoTerminale;
        private int _Terminale;
        private int _Device;
        private int _OrdDevice;
        private int _IndiceFisico;
        private int _IndiceFisicoDouble;
        private bool _viaradio;
        private bool isTerminaleVirtuale;

        private Infragistics.Win.Misc.UltraGroupBox GrpAreeD1;
        private Infragistics.Win.Misc.UltraGroupBox GrpAreeD2;
        private Infragistics.Win.Misc.UltraGroupBox GrpAreeIO;
        private Infragistics.Win.Misc.UltraGroupBox GrpAreeZona;
        private Infragistics.Win.Misc.UltraGroupBox GrpOpzioniD1;
        private Infragistics.Win.Misc.UltraGroupBox GrpOpzioniD2;
        private Infragistics.Win.Misc.UltraGroupBox GrpOpzioniIO;
        private Infragistics.Win.Misc.UltraGroupBox GrpOpzioniOut;
        private Infragistics.Win.Misc.UltraGroupBox GrpOpzioniOutIO;
        private Infragistics.Win.Misc.UltraGroupBox GrpOpzioniZona;
        private Inim.Linear.UserControl1 LinearDIREZIONALE;
        private Inim.Linear.UserControl1 LinearMICRO;
        private Inim.Linear.UserControl1 LinearPIR;
        private Inim.Linear.UserControl1 LinearPIR_Singolo;
        private System.Windows.Forms.Button btnAllarmeZona_D1;
        private System.Windows.Forms.Button btnAllarmeZona_D2;
        private System.Windows.Forms.Button btnAllarmeZona_IO;
        private System.Windows.Forms.Button btnAllarmeZona_Zona;
        private System.Windows.Forms.Button btnAnalisiRF;
        private System.Windows.Forms.Button btnAvviaTaratura;
        private System.Windows.Forms.Button btnEsclZona_D1;
        private System.Windows.Forms.Button btnEsclZona_D2;
        private System.Windows.Forms.Button btnEsclZona_IO;
        private System.Windows.Forms.Button btnEsclZona_Zona;
        private System.Windows.Forms.Button btnSabotaggioTerm_D1;
        private System.Windows.Forms.Button btnSabotaggioTerm_IO;
        private System.Windows.Forms.Button btnSabotaggioTerm_Zona;
        private System.Windows.Forms.Button btnTempoRealeZona_D1;
        private System.Windows.Forms.Button btnTempoRealeZona_D2;
        private System.Windows.Forms.Button btnTempoRealeZona_IO;
        private System.Windows.Forms.Button btnTempoRealeZona_Zona;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkBuzzer_OUT;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDimmer_OUT;
        private System.Windows.Forms.CheckBox chkEnableOutCloud_OFF_IO;
        private System.Windows.Forms.CheckBox chkEnableOutCloud_OFF_OUT;
        private System.Windows.Forms.CheckBox chkEnableOutCloud_ON_IO;
        private System.Windows.Forms.CheckBox chkEnableOutCloud_ON_OUT;
        private System.Windows.Forms.CheckBox chkInterbloccoIO;
        private System.Windows.Forms.CheckBox chkInterblocco_OUT;
        /// <summary>
        /// Four real-time check boxes. ModificaColorazioneFasceSoglie takes one by ref, and a ref
        /// argument must be a variable of exactly the parameter type, which these CheckBox fields
        /// are.
        /// </summary>
        private System.Windows.Forms.CheckBox chkRTDouble;
        private System.Windows.Forms.CheckBox chkRTIO;
        private System.Windows.Forms.CheckBox chkRTOut;
        private System.Windows.Forms.CheckBox chkRTZona;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUsoRele_OUT;
        /// <summary>
        /// CaricaCombo takes its combo by ref, so only a variable typed exactly as UltraComboEditor
        /// can be passed. Each cmb field below and ultraComboEditor7 qualifies, while a field
        /// declared as a base type would not compile in that call.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbBilanciamentoD1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbBilanciamentoIO;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbBilanciamentoZona;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbIcona_IO_OFF;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbIcona_IO_ON;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbIcona_OUT_OFF;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbIcona_OUT_ON;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTappD1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTappIO;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTappZona;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTermostatoAss;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipoD1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipoD2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipoIO;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipoSensoreWireless;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipoUscitaIO;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipoUscitaOUT;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipoZona;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmDurataD1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmDurataIO;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmDurataZona;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmTempoD1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmTempoIO;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmTempoIncl;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmTempoMonoIO;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmTempoMonoOUT;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmTempoZona;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUscitaUpDownDimmer;
        private Infragistics.Win.Misc.UltraGroupBox grpIconaIO;
        private Infragistics.Win.Misc.UltraGroupBox grpIconaOUT;
        private Infragistics.Win.Misc.UltraGroupBox grpViaRadio;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblBilanciamentoD1;
        private System.Windows.Forms.Label lblBilanciamentoIO;
        private System.Windows.Forms.Label lblBilanciamentoZona;
        private System.Windows.Forms.Label lblCicliD1;
        private System.Windows.Forms.Label lblCicliD2;
        private System.Windows.Forms.Label lblCicliIO;
        private System.Windows.Forms.Label lblCicliZona;
        private System.Windows.Forms.Label lblContactIDD1;
        private System.Windows.Forms.Label lblContactIDD2;
        private System.Windows.Forms.Label lblContactIDIO;
        private System.Windows.Forms.Label lblContactIDZona;
        private System.Windows.Forms.Label lblDescrizioneD1;
        private System.Windows.Forms.Label lblDescrizioneD2;
        private System.Windows.Forms.Label lblDescrizioneIO;
        private System.Windows.Forms.Label lblDescrizioneOut;
        private System.Windows.Forms.Label lblDescrizioneZona;
        private System.Windows.Forms.Label lblDurataD1;
        private System.Windows.Forms.Label lblDurataIO;
        private System.Windows.Forms.Label lblDurataZona;
        private System.Windows.Forms.Label lblIcona_IO_OFF;
        private System.Windows.Forms.Label lblIcona_IO_ON;
        private System.Windows.Forms.Label lblIcona_OUT_OFF;
        private System.Windows.Forms.Label lblIcona_OUT_ON;
        private System.Windows.Forms.Label lblImpulsiD1;
        private System.Windows.Forms.Label lblImpulsiIO;
        private System.Windows.Forms.Label lblImpulsiZona;
        private System.Windows.Forms.Label lblIndiceDouble;
        private System.Windows.Forms.Label lblIndiceIO;
        private System.Windows.Forms.Label lblIndiceZone;
        private System.Windows.Forms.Label lblMonostabileIO;
        private System.Windows.Forms.Label lblMonostabileIO_300;
        private System.Windows.Forms.Label lblMonostabileIO_300_Info;
        private System.Windows.Forms.Label lblMonostabileOut;
        private System.Windows.Forms.Label lblMonostabileOut_300;
        private System.Windows.Forms.Label lblMonostabileOut_300_Info;
        private System.Windows.Forms.Label lblSensAntimask;
        private System.Windows.Forms.Label lblSensInfra;
        private System.Windows.Forms.Label lblSensMicro;
        private System.Windows.Forms.Label lblSensSabotaggio;
        private System.Windows.Forms.Label lblTappD1;
        private System.Windows.Forms.Label lblTappIO;
        private System.Windows.Forms.Label lblTappZona;
        private System.Windows.Forms.Label lblTaratura;
        private System.Windows.Forms.Label lblTempAmbiente;
        private System.Windows.Forms.Label lblTempoD1;
        private System.Windows.Forms.Label lblTempoIO;
        private System.Windows.Forms.Label lblTempoInclinazione;
        private System.Windows.Forms.Label lblTempoZona;
        private System.Windows.Forms.Label lblTermostatoAss;
        private System.Windows.Forms.Label lblTipoD1;
        private System.Windows.Forms.Label lblTipoD2;
        private System.Windows.Forms.Label lblTipoIO;
        private System.Windows.Forms.Label lblTipoUscitaIO;
        private System.Windows.Forms.Label lblTipoUscitaOUT;
        private System.Windows.Forms.Label lblTipoZona;
        private System.Windows.Forms.Label lblUDMTaratura;
        private System.Windows.Forms.Label lblUDMTempAmbiente;
        private System.Windows.Forms.Label lblUdmCicliD1;
        private System.Windows.Forms.Label lblUdmCicliD2;
        private System.Windows.Forms.Label lblUdmCicliIO;
        private System.Windows.Forms.Label lblUdmCicliZona;
        private System.Windows.Forms.Label lblUdmDurataD1;
        private System.Windows.Forms.Label lblUdmDurataIO;
        private System.Windows.Forms.Label lblUdmDurataZona;
        private System.Windows.Forms.Label lblUdmImpulsiD1;
        private System.Windows.Forms.Label lblUdmImpulsiIO;
        private System.Windows.Forms.Label lblUdmImpulsiZona;
        private System.Windows.Forms.Label lblUdmTempoZona;
        private System.Windows.Forms.Label lblUscitaUpDownDimmer;
        /// <summary>
        /// Any of these three sliders can be handed to ModificaColorazioneFasceSoglie. Because that
        /// parameter is ref, the caller must pass the field itself, not a property or a temporary
        /// copy of it.
        /// </summary>
        private TALMENEX.Multislider.Multislider multisliderDOUBLE;
        private TALMENEX.Multislider.Multislider multisliderIO;
        private TALMENEX.Multislider.Multislider multisliderZona;
        private System.Windows.Forms.NumericUpDown nudCicliD1;
        private System.Windows.Forms.NumericUpDown nudCicliD2;
        private System.Windows.Forms.NumericUpDown nudCicliIO;
        private System.Windows.Forms.NumericUpDown nudCicliZona;
        private System.Windows.Forms.NumericUpDown nudDurataD1;
        private System.Windows.Forms.NumericUpDown nudDurataIO;
        private System.Windows.Forms.NumericUpDown nudDurataZona;
        private System.Windows.Forms.NumericUpDown nudImpulsiD1;
        private System.Windows.Forms.NumericUpDown nudImpulsiIO;
        private System.Windows.Forms.NumericUpDown nudImpulsiZona;
        private System.Windows.Forms.NumericUpDown nudInclinazione;
        private System.Windows.Forms.NumericUpDown nudMonostabileIO;
        private System.Windows.Forms.NumericUpDown nudMonostabileIO_300;
        private System.Windows.Forms.NumericUpDown nudMonostabileOut;
        private System.Windows.Forms.NumericUpDown nudMonostabileOut_300;
        private System.Windows.Forms.NumericUpDown nudSensAntimask;
        private System.Windows.Forms.NumericUpDown nudSensInclinazione;
        private System.Windows.Forms.NumericUpDown nudSensInfra;
        private System.Windows.Forms.NumericUpDown nudSensMicro;
        private System.Windows.Forms.NumericUpDown nudSensSabotaggio;
        private System.Windows.Forms.NumericUpDown nudTaratura;
        private System.Windows.Forms.NumericUpDown nudTempAmbiente;
        private System.Windows.Forms.NumericUpDown nudTempoD1;
        private System.Windows.Forms.NumericUpDown nudTempoIO;
        private System.Windows.Forms.NumericUpDown nudTempoInclinazione;
        private System.Windows.Forms.NumericUpDown nudTempoZona;
        private System.Windows.Forms.NumericUpDown numericUpDown5;
        private System.Windows.Forms.PictureBox pbIndiceDouble;
        private System.Windows.Forms.PictureBox pbIndiceIO;
        private System.Windows.Forms.PictureBox pbIndiceZone;
        private System.Windows.Forms.PictureBox pbSliderDOUBLE;
        private System.Windows.Forms.PictureBox pbSliderIO;
        private System.Windows.Forms.PictureBox pbSliderZona;
        private System.Windows.Forms.PictureBox pbTermometro;
        private System.Windows.Forms.Panel pnlDOUBLE;
        private System.Windows.Forms.Panel pnlIO;
        private System.Windows.Forms.Panel pnlTempoRealeZona;
        private System.Windows.Forms.Panel pnlZona;
        private System.Windows.Forms.TabPage tabInput;
        private System.Windows.Forms.TabPage tabOutput;
        private System.Windows.Forms.TabPage tabZona1;
        private System.Windows.Forms.TabPage tabZona2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.TextBox txtContactIDD1;
        private System.Windows.Forms.TextBox txtContactIDD2;
        private System.Windows.Forms.TextBox txtContactIDIO;
        private System.Windows.Forms.TextBox txtContactIDZona;
        private System.Windows.Forms.TextBox txtDescrizioneD1;
        private System.Windows.Forms.TextBox txtDescrizioneD2;
        private System.Windows.Forms.TextBox txtDescrizioneIO;
        private System.Windows.Forms.TextBox txtDescrizioneOut;
        private System.Windows.Forms.TextBox txtDescrizioneZona;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceBroadRF;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceCicliIllimitatiDOUBLE;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceCicliIllimitatiDOUBLE1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceCicliIllimitatiIO;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceCicliIllimitatiZONE;
        /// <summary>
        /// Thirty check editors numbered 1 to 30. The uceD2_, uceIN_ and uceIO series below follow
        /// the same 1-to-30 run.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_10;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_11;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_12;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_13;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_14;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_15;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_16;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_17;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_18;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_19;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_20;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_21;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_22;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_23;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_24;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_25;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_26;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_27;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_28;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_29;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_30;
        /// <summary>
        /// Second run of thirty check editors, numbered 1 to 30 like the uceD1_ series above.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD2_1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD2_2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD2_3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD2_4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD2_5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD2_6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD2_7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD2_8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD2_9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD2_10;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD2_11;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD2_12;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD2_13;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD2_14;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD2_15;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD2_16;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD2_17;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD2_18;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD2_19;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD2_20;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD2_21;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD2_22;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD2_23;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD2_24;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD2_25;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD2_26;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD2_27;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD2_28;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD2_29;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD2_30;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceDisInclinazione;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceDisSens;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceDisSensInclinazione;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceEsclSab;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceEsclSupervisione;
        /// <summary>
        /// Third run of thirty check editors, numbered 1 to 30.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIN_1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIN_2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIN_3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIN_4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIN_5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIN_6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIN_7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIN_8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIN_9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIN_10;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIN_11;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIN_12;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIN_13;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIN_14;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIN_15;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIN_16;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIN_17;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIN_18;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIN_19;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIN_20;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIN_21;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIN_22;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIN_23;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIN_24;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIN_25;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIN_26;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIN_27;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIN_28;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIN_29;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIN_30;
        /// <summary>
        /// Fourth run of thirty check editors, numbered 1 to 30 with no underscore before the
        /// number.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIO1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIO2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIO3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIO4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIO5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIO6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIO7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIO8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIO9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIO10;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIO11;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIO12;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIO13;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIO14;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIO15;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIO16;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIO17;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIO18;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIO19;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIO20;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIO21;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIO22;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIO23;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIO24;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIO25;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIO26;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIO27;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIO28;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIO29;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIO30;
        /// <summary>
        /// Four separate check editors that each carry the number 13 outside the 1-to-30 runs
        /// above.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceOPTD1_13;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceOPTD2_13;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceOPT_I13;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceOPT_IO13;
        /// <summary>
        /// Unlike the thirty-member runs, this series stops at nine editors, uceOUT_IO1 to
        /// uceOUT_IO9.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceOUT_IO1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceOUT_IO2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceOUT_IO3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceOUT_IO4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceOUT_IO5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceOUT_IO6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceOUT_IO7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceOUT_IO8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceOUT_IO9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceSabRele;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceSensAntimask;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceSensInfra;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceSensMicro;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceSensSabotaggio;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceUsaLedS;
        private Infragistics.Win.Misc.UltraGroupBox ugbParametriDisp;
        private Infragistics.Win.Misc.UltraGroupBox ugbParametriDispDOUBLE;
        private Infragistics.Win.Misc.UltraGroupBox ugbParametriDispIO;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
        private Infragistics.Win.Misc.UltraButton ultraButton3;
        private Infragistics.Win.Misc.UltraButton ultraButton4;
        private Infragistics.Win.Misc.UltraButton ultraButton5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor16;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor17;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor18;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor19;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditor7;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;

        /// <summary>
        /// Fills cmb with one of the page's lists and selects an item. "ICON": 255 (no icon) and then the panel's icons
        /// by index, as in Centrale6's Living_ConfiguraUscite; sel is the icon's value (ImpostaLinguaIO passes 255, no
        /// icon, which is no index of the list). "TERMO", the item at index sel: 65535 (no probe) and then
        /// the thermal probes, whose values start at MAX_NUM_TASTIERE_EVENTI (FormToStructZona takes that offset off
        /// to reach Descrizioni.sondatermica). The lists of the Zone page's cells (Living_Zone GetTipoZona,
        /// GetBilanciamento, GetTappIn, GetUDMMISE, GetUDMDurataZonaGenerica) and of the Uscite page's output type
        /// (GetTIPOLOGIAOUT), item sel selected: "TIPO", "BILA", "TAPP", "SEMI", "DURATA", "TIPOUT". Another mode
        /// leaves cmb as it was.
        /// </summary>
        private void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel = 0)
        {
            // The match is on the exact, case-sensitive string. A mode such as "icon", or one with
            // extra spaces, reaches no case, and the combo keeps both its items and its selection.
            switch (mode)
            {
                case "ICON":
                    // Every branch clears first, so a second call on the same combo rebuilds the
                    // list instead of appending another copy of the items.
                    cmb.Items.Clear();
                    // The no-icon entry goes in first with data value 255. It therefore sits at
                    // position 0, and the icon with value 0 sits at position 1.
                    cmb.Items.Add(255, StringheFunct.CercaStringa(9872, _DatiGlobali.StringheGlobali, 101, true));
                    // The counter is a byte, so the icon items carry byte values 0 through
                    // MAX_NUM_ICONE - 1. Each text is read from _ram.Icona at the same index.
                    for (byte i = 0; i < general.MAX_NUM_ICONE; i++)
                        cmb.Items.Add(i, _ram.Icona[i].descrizione);
                    // Only this branch sets Value instead of SelectedIndex. Here sel is handed
                    // over as the combo's value rather than a list position, so 255, not 0, names
                    // the no-icon entry.
                    cmb.Value = sel;
                    break;
                case "TERMO":
                    cmb.Items.Clear();
                    // The entry with value 65535 and empty text comes first, so each probe's
                    // position in the list is its sondatermica index plus one.
                    cmb.Items.Add(65535, "");
                    // There is one item per entry of _ram.Descrizioni.sondatermica, so the list
                    // has Length + 1 items. An empty array leaves only the 65535 entry.
                    for (int i = 0; i < _ram.Descrizioni.sondatermica.Length; i++)
                        cmb.Items.Add(general.MAX_NUM_TASTIERE_EVENTI + i, _ram.Descrizioni.sondatermica[i].descrizione);
                    // Here sel is a position, not a value. A sel of 0 picks the 65535 entry, and
                    // sel = k + 1 picks probe k, so a caller holding a probe value must subtract
                    // the offset and add one first.
                    cmb.SelectedIndex = sel;
                    break;
                case "TIPO":
                    cmb.Items.Clear();
                    // Eleven items whose values 0 to 10 equal their positions, with text keys 100
                    // to 110 under string number 9064. Since value and position agree,
                    // SelectedIndex = sel also selects value sel: sel 4 gives the item built from
                    // key 104.
                    for (int i = 0; i < 11; i++)
                        cmb.Items.Add(i, StringheFunct.CercaStringa(9064, _DatiGlobali.StringheGlobali, 100 + i, true));
                    cmb.SelectedIndex = sel;
                    break;
                case "BILA":
                    cmb.Items.Clear();
                    // Seven items whose values 0 to 6 equal their positions, with text keys 100 to
                    // 106 under 9073. As in TIPO, sel serves both as value and as position.
                    for (int i = 0; i < 7; i++)
                        cmb.Items.Add(i, StringheFunct.CercaStringa(9073, _DatiGlobali.StringheGlobali, 100 + i, true));
                    cmb.SelectedIndex = sel;
                    break;
                case "TAPP":
                    cmb.Items.Clear();
                    // Nine items whose values jump from 3 to 12. Positions 0 to 3 hold values 0 to
                    // 3, positions 4 to 8 hold 12 to 16, and the texts come from five different
                    // string numbers.
                    cmb.Items.Add(0, StringheFunct.CercaStringa(9306, _DatiGlobali.StringheGlobali, 100, true));
                    cmb.Items.Add(1, StringheFunct.CercaStringa(9306, _DatiGlobali.StringheGlobali, 101, true));
                    cmb.Items.Add(2, StringheFunct.CercaStringa(9306, _DatiGlobali.StringheGlobali, 102, true));
                    cmb.Items.Add(3, StringheFunct.CercaStringa(30140, _DatiGlobali.StringheGlobali, 100, true));
                    cmb.Items.Add(12, StringheFunct.CercaStringa(30149, _DatiGlobali.StringheGlobali, 105, true));
                    cmb.Items.Add(13, StringheFunct.CercaStringa(30173, _DatiGlobali.StringheGlobali, 101, true));
                    cmb.Items.Add(14, StringheFunct.CercaStringa(30173, _DatiGlobali.StringheGlobali, 102, true));
                    cmb.Items.Add(15, StringheFunct.CercaStringa(30173, _DatiGlobali.StringheGlobali, 103, true));
                    cmb.Items.Add(16, StringheFunct.CercaStringa(30187, _DatiGlobali.StringheGlobali, 0, true));
                    // SelectedIndex takes a position, so a caller holding a stored code must
                    // convert it first. Code 12 is at position 4 and code 16 at position 8, while
                    // passing 12 directly would point past the ninth item.
                    cmb.SelectedIndex = sel;
                    break;
                case "SEMI":
                case "DURATA":
                    cmb.Items.Clear();
                    // Both modes build two items, values 0 and 1 at positions 0 and 1, with keys
                    // 100 and 101. Only the string number differs: 9307 for SEMI and 9873 for
                    // DURATA.
                    for (int i = 0; i < 2; i++)
                        cmb.Items.Add(i, StringheFunct.CercaStringa(mode == "SEMI" ? 9307 : 9873, _DatiGlobali.StringheGlobali, 100 + i, true));
                    cmb.SelectedIndex = sel;
                    break;
                case "TIPOUT":
                    cmb.Items.Clear();
                    // Ten items whose values 0 to 9 match their positions, but the text keys start
                    // at 102. Value 0 reads key 102 and value 9 reads key 111.
                    for (int i = 0; i < 10; i++)
                        cmb.Items.Add(i, StringheFunct.CercaStringa(30111, _DatiGlobali.StringheGlobali, 102 + i, true));
                    cmb.SelectedIndex = sel;
                    break;
            }
        }

        /// <summary>
        /// Colours the slider's threshold bands with the scheme Living_ConfiguraTerminali_Multi gives its slider. The
        /// first commit holds no rule for the real-time box, balance or shutter values the callers pass, so they change
        /// nothing here.
        /// </summary>
        private void ModificaColorazioneFasceSoglie(ref TALMENEX.Multislider.Multislider slider, ref System.Windows.Forms.CheckBox chkRT, int bilanciamento, int tapparella)
        {
            // The palette is fixed: bands 1 and 6 yellow, 2 orange-red, 3 red, 4 green, 5 grey. No
            // colour depends on the arguments, so repeated calls leave an already coloured slider
            // as it was.
            slider.M_BarColor6 = Color.Yellow;
            slider.M_BarColor5 = Color.Gray;
            slider.M_BarColor4 = Color.Green;
            slider.M_BarColor3 = Color.Red;
            slider.M_BarColor2 = Color.OrangeRed;
            slider.M_BarColor1 = Color.Yellow;
        }
    }

    /// <summary>The earlier name of this page; its pieces still name the terminal kinds through it.</summary>
    public static class FrmCrmConfigTerminali
    {
        // Values from ImpostaLingua's switch over _TipoTerminale: 0 zone, 1 output, 2 input/output, 3 double.
        public enum enuTipoTerminale { Input = 0, Output = 1, InputOutput = 2, Double = 3 }
    }

    /// <summary>
    /// Wireless sensor kinds that FormToStructViaRadio and ImpostaDefaultParametriViaRadio switch on. Their codes are
    /// not in the first commit; these values lie above every general.WLS_ENROLL_T code that cmbTipoSensoreWireless
    /// holds, so no list item selects one of these branches until the real codes are known.
    /// </summary>
    public enum enumSensorType
    {
        /// <summary>
        /// Only the first member has an explicit value, 0x100 = 256, and each later member counts
        /// up by one. AP700_SENSOR is 257, AP1300_SENSOR is 259 and KIRK_SENSOR is 262.
        /// </summary>
        AP300_AP400_SENSOR = 0x100, AP700_SENSOR, AP900_SENSOR, AP1300_SENSOR, AP15_SENSOR, KSA_SENSOR, KIRK_SENSOR,
        /// <summary>
        /// The TRAY names skip 3, but the values do not: TRAY_1 is 263, TRAY_2 264, TRAY_4 265,
        /// TRAY_5 266, and PIR_SENSOR, the twelfth member, 267. Inserting a member anywhere but at
        /// the end shifts every later value.
        /// </summary>
        TRAY_1_SENSOR, TRAY_2_SENSOR, TRAY_4_SENSOR, TRAY_5_SENSOR, PIR_SENSOR
    }
}
