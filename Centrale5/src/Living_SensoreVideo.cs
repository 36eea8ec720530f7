/*
 * Declares the fields and constructor of a Windows Forms window, Living_SensoreVideo, whose
 * controls include general video settings, a series of thirty numbered check editors and ten
 * repeated per-event tab pages. The constructor builds the controls and colours the tool strip
 * from the shared skin RGB values. It then records the sensor number and stores the references it
 * is handed for global data, the RAM structure, a progress bar, client data and the main form.
 * Only after all of that does it call ImpostaLingua, so any work done there sees the skin and
 * every stored field already in place.
 */
using System.Windows.Forms;
using myLib;
using globaldef;
using Infragistics.Win.UltraWinTree;
using System.Net.Sockets;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using System.Drawing;
using DorraLia;

namespace Centrale5
{
    public partial class Living_SensoreVideo : Form
    {
        /// <summary>
        /// Global data handed in by the constructor; being public, other code holding the form can
        /// read or replace it after construction.
        /// </summary>
        public globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// RAM structure from the general class, assigned once in the constructor from its ref
        /// parameter.
        /// </summary>
        public general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Progress bar supplied by the caller; it is an UltraProgressBar, a different control type
        /// from toolStripProgressBar1 declared below.
        /// </summary>
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb1;
        /// <summary>
        /// Client record, a type nested in globaldatatype, stored exactly as the constructor
        /// receives it.
        /// </summary>
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Main form reference, the only one of the five stored references that the constructor
        /// takes without ref.
        /// </summary>
        private frmMain _myMainForm;

        /// <summary>
        /// Tool strip whose background ApplicaSkin recolours; its buttons, separator and progress
        /// bar follow.
        /// </summary>
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripProgressBar toolStripProgressBar1;
        private UltraGroupBox GrpAreeD1;
        /// <summary>
        /// Check editors uceD1_15 down to uceD1_1; uceD1_30 down to uceD1_16 are declared further
        /// down, making thirty in this series.
        /// </summary>
        private UltraCheckEditor uceD1_15;
        private UltraCheckEditor uceD1_14;
        private UltraCheckEditor uceD1_13;
        private UltraCheckEditor uceD1_12;
        private UltraCheckEditor uceD1_11;
        private UltraCheckEditor uceD1_10;
        private UltraCheckEditor uceD1_9;
        private UltraCheckEditor uceD1_8;
        private UltraCheckEditor uceD1_7;
        private UltraCheckEditor uceD1_6;
        private UltraCheckEditor uceD1_5;
        private UltraCheckEditor uceD1_4;
        private UltraCheckEditor uceD1_3;
        private UltraCheckEditor uceD1_2;
        private UltraCheckEditor uceD1_1;
        private System.Windows.Forms.Label lblDescrizione;
        private System.Windows.Forms.Panel pnlBack;
        /// <summary>
        /// General video controls: labels for contrast, brightness and saturation, an automatic
        /// day/night check, and a pre-trigger group box with quality and frame-rate labels.
        /// </summary>
        private UltraGroupBox grpVideoGen;
        private System.Windows.Forms.Label lblContrast;
        private System.Windows.Forms.Label lblBrightness;
        private System.Windows.Forms.Label lblSaturation;
        private UltraCheckEditor uceDayNightAuto;
        private UltraGroupBox grpPreTrigger;
        private System.Windows.Forms.Label lblQualita;
        private System.Windows.Forms.Label lblFrameRate;
        /// <summary>
        /// Tab control with ten pages, tpEvento1 to tpEvento10; every control below with a suffix
        /// _E1 to _E10 matches the page of that number by its suffix.
        /// </summary>
        private System.Windows.Forms.TabControl tcEventi;
        private System.Windows.Forms.TabPage tpEvento1;
        private UltraGroupBox grpPreTrigger_E1;
        private System.Windows.Forms.Label lblQualita_E1;
        private System.Windows.Forms.Label lblFrameRate_E1;
        private System.Windows.Forms.Label lblTRec_E1;
        private System.Windows.Forms.TabPage tpEvento2;
        private System.Windows.Forms.TabPage tpEvento3;
        private System.Windows.Forms.TabPage tpEvento4;
        private System.Windows.Forms.TabPage tpEvento5;
        private System.Windows.Forms.TabPage tpEvento6;
        private System.Windows.Forms.TabPage tpEvento7;
        private System.Windows.Forms.TabPage tpEvento8;
        private System.Windows.Forms.TabPage tpEvento9;
        private System.Windows.Forms.TabPage tpEvento10;
        /// <summary>
        /// For each suffix the same set repeats: ucePreTrigger, uceIlluminatore and uceBiancoNero
        /// checks, plus cmbEventi and cmbCatEventi combos with their labels.
        /// </summary>
        private UltraCheckEditor ucePreTrigger_E1;
        private UltraCheckEditor uceIlluminatore_E1;
        private UltraCheckEditor uceBiancoNero_E1;
        private UltraComboEditor cmbEventi_E1;
        private UltraComboEditor cmbCatEventi_E1;
        private System.Windows.Forms.Label lblEventi_E1;
        private System.Windows.Forms.Label lblCatEventi_E1;
        private System.Windows.Forms.Label lblEventi_E2;
        private System.Windows.Forms.Label lblCatEventi_E2;
        private UltraComboEditor cmbEventi_E2;
        private UltraComboEditor cmbCatEventi_E2;
        private UltraCheckEditor ucePreTrigger_E2;
        private UltraCheckEditor uceIlluminatore_E2;
        private UltraCheckEditor uceBiancoNero_E2;
        private System.Windows.Forms.Label lblEventi_E3;
        private System.Windows.Forms.Label lblCatEventi_E3;
        private UltraComboEditor cmbEventi_E3;
        private UltraComboEditor cmbCatEventi_E3;
        private UltraCheckEditor ucePreTrigger_E3;
        private UltraCheckEditor uceIlluminatore_E3;
        private UltraCheckEditor uceBiancoNero_E3;
        private System.Windows.Forms.Label lblEventi_E4;
        private System.Windows.Forms.Label lblCatEventi_E4;
        private UltraComboEditor cmbEventi_E4;
        private UltraComboEditor cmbCatEventi_E4;
        private UltraCheckEditor ucePreTrigger_E4;
        private UltraCheckEditor uceIlluminatore_E4;
        private UltraCheckEditor uceBiancoNero_E4;
        private System.Windows.Forms.Label lblEventi_E5;
        private System.Windows.Forms.Label lblCatEventi_E5;
        private UltraComboEditor cmbEventi_E5;
        private UltraComboEditor cmbCatEventi_E5;
        private UltraCheckEditor ucePreTrigger_E5;
        private UltraCheckEditor uceIlluminatore_E5;
        private UltraCheckEditor uceBiancoNero_E5;
        private System.Windows.Forms.Label lblEventi_E6;
        private System.Windows.Forms.Label lblCatEventi_E6;
        private UltraComboEditor cmbEventi_E6;
        private UltraComboEditor cmbCatEventi_E6;
        private UltraCheckEditor ucePreTrigger_E6;
        private UltraCheckEditor uceIlluminatore_E6;
        private UltraCheckEditor uceBiancoNero_E6;
        private System.Windows.Forms.Label lblEventi_E7;
        private System.Windows.Forms.Label lblCatEventi_E7;
        private UltraComboEditor cmbEventi_E7;
        private UltraComboEditor cmbCatEventi_E7;
        private UltraCheckEditor ucePreTrigger_E7;
        private UltraCheckEditor uceIlluminatore_E7;
        private UltraCheckEditor uceBiancoNero_E7;
        private System.Windows.Forms.Label lblEventi_E8;
        private System.Windows.Forms.Label lblCatEventi_E8;
        private UltraComboEditor cmbEventi_E8;
        private UltraComboEditor cmbCatEventi_E8;
        private UltraCheckEditor ucePreTrigger_E8;
        private UltraCheckEditor uceIlluminatore_E8;
        private UltraCheckEditor uceBiancoNero_E8;
        private System.Windows.Forms.Label lblEventi_E9;
        private System.Windows.Forms.Label lblCatEventi_E9;
        private UltraComboEditor cmbEventi_E9;
        private UltraComboEditor cmbCatEventi_E9;
        private UltraCheckEditor ucePreTrigger_E9;
        private UltraCheckEditor uceIlluminatore_E9;
        private UltraCheckEditor uceBiancoNero_E9;
        private System.Windows.Forms.Label lblEventi_E10;
        private System.Windows.Forms.Label lblCatEventi_E10;
        private UltraComboEditor cmbEventi_E10;
        private UltraComboEditor cmbCatEventi_E10;
        private UltraCheckEditor ucePreTrigger_E10;
        private UltraCheckEditor uceIlluminatore_E10;
        private UltraCheckEditor uceBiancoNero_E10;
        /// <summary>
        /// Group boxes grpPreTrigger_E2 to _E10, each with quality, frame-rate and lblTRec labels,
        /// repeating the layout of grpPreTrigger_E1.
        /// </summary>
        private UltraGroupBox grpPreTrigger_E2;
        private System.Windows.Forms.Label lblQualita_E2;
        private System.Windows.Forms.Label lblFrameRate_E2;
        private System.Windows.Forms.Label lblTRec_E2;
        private UltraGroupBox grpPreTrigger_E3;
        private System.Windows.Forms.Label lblQualita_E3;
        private System.Windows.Forms.Label lblFrameRate_E3;
        private System.Windows.Forms.Label lblTRec_E3;
        private UltraGroupBox grpPreTrigger_E4;
        private System.Windows.Forms.Label lblQualita_E4;
        private System.Windows.Forms.Label lblFrameRate_E4;
        private System.Windows.Forms.Label lblTRec_E4;
        private UltraGroupBox grpPreTrigger_E5;
        private System.Windows.Forms.Label lblQualita_E5;
        private System.Windows.Forms.Label lblFrameRate_E5;
        private System.Windows.Forms.Label lblTRec_E5;
        private UltraGroupBox grpPreTrigger_E6;
        private System.Windows.Forms.Label lblQualita_E6;
        private System.Windows.Forms.Label lblFrameRate_E6;
        private System.Windows.Forms.Label lblTRec_E6;
        private UltraGroupBox grpPreTrigger_E7;
        private System.Windows.Forms.Label lblQualita_E7;
        private System.Windows.Forms.Label lblFrameRate_E7;
        private System.Windows.Forms.Label lblTRec_E7;
        private UltraGroupBox grpPreTrigger_E8;
        private System.Windows.Forms.Label lblQualita_E8;
        private System.Windows.Forms.Label lblFrameRate_E8;
        private System.Windows.Forms.Label lblTRec_E8;
        private UltraGroupBox grpPreTrigger_E9;
        private System.Windows.Forms.Label lblQualita_E9;
        private System.Windows.Forms.Label lblFrameRate_E9;
        private System.Windows.Forms.Label lblTRec_E9;
        private UltraGroupBox grpPreTrigger_E10;
        private System.Windows.Forms.Label lblQualita_E10;
        private System.Windows.Forms.Label lblFrameRate_E10;
        private System.Windows.Forms.Label lblTRec_E10;
        /// <summary>
        /// Value label for zoom, following the same lbl_tb..._val pattern as the three value labels
        /// declared further down.
        /// </summary>
        private System.Windows.Forms.Label lbl_tbZoom_val;
        /// <summary>
        /// Infragistics UltraDataSource kept as a field; the constructor shown here does not touch
        /// it.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ueeventi;
        /// <summary>
        /// Device group: NumericUpDown inputs nudImpulsi, nudDurata and nudSensibilita, each beside
        /// its label, plus unit labels, the uceDisabilita check, the txtDescrizione editor and
        /// btnIndirizzamento.
        /// </summary>
        private UltraGroupBox ugDispositivo;
        private System.Windows.Forms.Label lblImpulsi;
        private NumericUpDown nudImpulsi;
        private System.Windows.Forms.Label lblUdmImpulsi;
        private System.Windows.Forms.Label lblDurata;
        private NumericUpDown nudDurata;
        private System.Windows.Forms.Label lblSensibilita;
        private NumericUpDown nudSensibilita;
        private System.Windows.Forms.Label lblUdmDurataImp;
        private UltraCheckEditor uceDisabilita;
        private UltraTextEditor txtDescrizione;
        private Button btnIndirizzamento;
        /// <summary>
        /// Three standard TrackBars, each paired by name with an lbl_tb..._val label declared just
        /// after them.
        /// </summary>
        private TrackBar tbLuminosita;
        private TrackBar tbSaturazione;
        private TrackBar tbContrasto;
        private System.Windows.Forms.Label lbl_tbSaturazione_val;
        private System.Windows.Forms.Label lbl_tbContrasto_val;
        private System.Windows.Forms.Label lbl_tbLuminosita_val;
        /// <summary>
        /// Frame-rate combo for the general settings, followed by one for each event,
        /// cmbFrameRate_E1 to _E10.
        /// </summary>
        private UltraComboEditor cmbFrameRate;
        private UltraComboEditor cmbFrameRate_E1;
        private UltraComboEditor cmbFrameRate_E2;
        private UltraComboEditor cmbFrameRate_E3;
        private UltraComboEditor cmbFrameRate_E4;
        private UltraComboEditor cmbFrameRate_E5;
        private UltraComboEditor cmbFrameRate_E6;
        private UltraComboEditor cmbFrameRate_E7;
        private UltraComboEditor cmbFrameRate_E8;
        private UltraComboEditor cmbFrameRate_E9;
        private UltraComboEditor cmbFrameRate_E10;
        /// <summary>
        /// Terminal association: a label, the cmbTerminali combo and the btnProva button, followed
        /// by the uceSync_rec check.
        /// </summary>
        private System.Windows.Forms.Label lblTerminaleAssociato;
        private UltraComboEditor cmbTerminali;
        private Button btnProva;
        private UltraCheckEditor uceSync_rec;
        /// <summary>
        /// Expandable group box with its panel, followed by mirror, flip and light-frequency check
        /// editors.
        /// </summary>
        private UltraExpandableGroupBox uegAvanzati;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private UltraCheckEditor uceMirror;
        private UltraCheckEditor uceFlip;
        private UltraCheckEditor uceLightFrequency;
        private ToolStripButton toolStripButton3;
        /// <summary>
        /// General quality combo; btnIdentificaSensore is declared between it and the per-event
        /// quality combos cmbQualita_E1 to _E10.
        /// </summary>
        private UltraComboEditor cmbQualita;
        private Button btnIdentificaSensore;
        private UltraComboEditor cmbQualita_E1;
        private UltraComboEditor cmbQualita_E2;
        private UltraComboEditor cmbQualita_E3;
        private UltraComboEditor cmbQualita_E4;
        private UltraComboEditor cmbQualita_E5;
        private UltraComboEditor cmbQualita_E6;
        private UltraComboEditor cmbQualita_E7;
        private UltraComboEditor cmbQualita_E8;
        private UltraComboEditor cmbQualita_E9;
        private UltraComboEditor cmbQualita_E10;
        /// <summary>
        /// Per event, tbTRec_En is paired with a unit combo cmbUdmTRec_En; despite the tb prefix
        /// these are NumericUpDown controls, not TrackBars.
        /// </summary>
        private NumericUpDown tbTRec_E1;
        private UltraComboEditor cmbUdmTRec_E1;
        private NumericUpDown tbTRec_E2;
        private UltraComboEditor cmbUdmTRec_E2;
        private NumericUpDown tbTRec_E3;
        private UltraComboEditor cmbUdmTRec_E3;
        private NumericUpDown tbTRec_E4;
        private UltraComboEditor cmbUdmTRec_E4;
        private NumericUpDown tbTRec_E5;
        private UltraComboEditor cmbUdmTRec_E5;
        private NumericUpDown tbTRec_E6;
        private UltraComboEditor cmbUdmTRec_E6;
        private NumericUpDown tbTRec_E7;
        private UltraComboEditor cmbUdmTRec_E7;
        private NumericUpDown tbTRec_E8;
        private UltraComboEditor cmbUdmTRec_E8;
        private NumericUpDown tbTRec_E9;
        private UltraComboEditor cmbUdmTRec_E9;
        private NumericUpDown tbTRec_E10;
        private UltraComboEditor cmbUdmTRec_E10;
        /// <summary>
        /// Second half of the uceD1 series, declared from 30 down to 16.
        /// </summary>
        private UltraCheckEditor uceD1_30;
        private UltraCheckEditor uceD1_29;
        private UltraCheckEditor uceD1_28;
        private UltraCheckEditor uceD1_27;
        private UltraCheckEditor uceD1_26;
        private UltraCheckEditor uceD1_25;
        private UltraCheckEditor uceD1_24;
        private UltraCheckEditor uceD1_23;
        private UltraCheckEditor uceD1_22;
        private UltraCheckEditor uceD1_21;
        private UltraCheckEditor uceD1_20;
        private UltraCheckEditor uceD1_19;
        private UltraCheckEditor uceD1_18;
        private UltraCheckEditor uceD1_17;
        private UltraCheckEditor uceD1_16;

        /// <summary>
        /// Builds one colour from the three skin components in myLib.general and applies it to the
        /// tool strip only; no other control is recoloured by this method.
        /// </summary>
        private void ApplicaSkin()
        {
            System.Drawing.Color myColor;
            // FromArgb with three arguments yields an opaque colour with alpha 255; each component
            // must lie in 0 to 255 or it throws ArgumentException, so 0, 120, 215 passes while a
            // 256 in any position fails.
            myColor = System.Drawing.Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);

            // toolStrip1 is dereferenced here, so this method works only once the designer
            // controls have been created.
            toolStrip1.BackColor = myColor;
        }
        /// <summary>
        /// Sensor number given to the constructor; 0 until it is assigned, and no range check is
        /// made on it here.
        /// </summary>
        private int _NSensore = 0;
        /// <summary>
        /// Designer component container; starts null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Takes four of its five references by ref, but the body only reads them into fields.
        /// </summary>
        public Living_SensoreVideo(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, int NSensore, ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb1, ref globaldef.globaldatatype.DatiAnagrafici cliente, frmMain myMainForm)
        {
            // Has to run before ApplicaSkin, which reads toolStrip1.
            InitializeComponent();
            ApplicaSkin();
            
            // Stored before the reference fields and before ImpostaLingua runs.
            _NSensore = NSensore;
            
            // The ref modifiers matter only during this call: each field takes the value its
            // parameter holds at this moment, and the constructor never assigns back through any
            // ref parameter.
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _pb1 = pb1;
            _Cliente = cliente;
            _myMainForm = myMainForm;

            // Called last, after every field above has been assigned and the skin applied, so it
            // can rely on all of them being set.
            ImpostaLingua();
        }
    }
}
