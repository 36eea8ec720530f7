/*
 * Partial form class for a codes screen. The constructor stores the shared RAM structure, global
 * data, page, progress bar, detail value, customer data, main form and key array in fields. After
 * InitializeComponent it colors the toolbar and links each show button to its PIN box. It then
 * calls CaricaLingua and CreaRiepilogoCodici, selects a grid row if one is given, and finally
 * calls StructToForm_AbilitazioniCodInst2.
 */
namespace Centrale6
{
    using Infragistics.Win;
    using Infragistics.Win.UltraWinDataSource;
    using Infragistics.Win.UltraWinProgressBar;
    using myLib;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinEditors;

    public partial class Living_Codici : Form
    {
        /// <summary>
        /// Builds the toolbar color from the three general skin components. It must run after
        /// InitializeComponent, because toolStrip1 is only created there.
        /// </summary>
        private void ApplicaSkin()
        {
            Color coloreBarra = Color.FromArgb(general.Skin_Gen_R, general.Skin_Gen_G, general.Skin_Gen_B);
            this.toolStrip1.BackColor = coloreBarra;
        }

        /// <summary>
        /// Taken from the ref parameter once, in the constructor, so later reassignments of the
        /// caller's variable are not seen here.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype _datiglob;
        private byte _pagina;
        private int _dettaglio;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private frmMain _myMainForm;
        /// <summary>
        /// Holds the array passed by ref. Reassigning the caller's variable after construction does
        /// not change this field.
        /// </summary>
        private string[] _chiavi;
        
        private IContainer components;
        private UltraDataSource ultraDataSource1;
        protected ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private Infragistics.Win.UltraWinGrid.UltraGrid dgCodici;
        private ToolStripProgressBar toolStripProgressBar1;
        private int indicecolonna;
        private UltraProgressBar _pb;
        private Panel panel1;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem toolStripMenuItem2;
        private PictureBox pbCopy;
        private PictureBox pbPaste;
        private ContextMenuStrip menuselezione;
        private ToolStripMenuItem toolStripMenuItem1;
        private PictureBox pc_check;
        private PictureBox pb_uncheck;
        /// <summary>
        /// Both keys start empty rather than null.
        /// </summary>
        private string sKeyCopy = "";
        private string sKeyPaste = "";
        private ImageList imageList2;
        private TabControl tcRiepGenerico;
        private TabPage tpRiepilogo;
        private ToolStripButton toolStripButton4;
        private TabPage tpCodiciInstallatore;
        private Panel panel2;
        private Infragistics.Win.Misc.UltraGroupBox grpCodice1;
        private Button btnShow1;
        private MaskedTextBox txtPINInstallatore1;
        private Button btnCambiaCodiceInstallatore1;
        private Label lblCodiceInstallatore1;
        private Infragistics.Win.Misc.UltraGroupBox grpCodice2;
        private Button btnShow2;
        private MaskedTextBox txtPINInstallatore2;
        private Button btnLeggiAbilitazioneCodice2;
        private Label lblAbilitazioniSecondoCodice;
        private Button btnScriviAbilitazioneCodice2;
        private Button btnCambiaCodiceInstallatore2;
        private UltraCheckEditor chkAltriParatetri;
        private UltraCheckEditor chkFunzUtente;
        private UltraCheckEditor chkParFabbrica;
        private UltraCheckEditor chkMessaggi;
        private UltraCheckEditor chkLingua;
        private UltraCheckEditor chkAcquPerif;
        private UltraCheckEditor chkModDomotici;
        private UltraCheckEditor chkMacro;
        private UltraCheckEditor chkEspansioni;
        private UltraCheckEditor chkTastiere;
        private UltraCheckEditor chkSirene;
        private UltraCheckEditor chkLettori;
        private UltraCheckEditor chkSondeTemperatura;
        private UltraCheckEditor chkScenariInserimento;
        private UltraCheckEditor chkChiavi;
        private UltraCheckEditor chkCodInstallatore;
        private UltraCheckEditor chkCodici;
        private Label lblCodiceInstallatore2;
        private UltraCheckEditor chkAree;
        private UltraCheckEditor chkTimers;
        private UltraCheckEditor chkEventi;
        private UltraCheckEditor chkParametri;
        private UltraCheckEditor chkTerminali;
        private UltraCheckEditor chkZone;
        private UltraCheckEditor chkWalkTest;
        private UltraCheckEditor chkUscite;
        private UltraCheckEditor chkTelefono;
        private ImageList imageList1;
        private ToolTip toolTip = new ToolTip();

        public Living_Codici(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, byte pagina, ref UltraProgressBar pb, int dettaglio, globaldef.globaldatatype.DatiAnagrafici Cliente, frmMain myMainForm, ref string[] chiavi, string sActiveRow = "")
        {
            // The new instance is not kept, so only the effects of its constructor matter.
            new Personal.personalSettings();

            // Creates every designer control, so every line below that touches a control must
            // follow this call.
            InitializeComponent();
            ApplicaSkin();
            _ram = ram;
            _datiglob = datiglob;
            _pagina = pagina;
            _pb = pb;
            _dettaglio = dettaglio;
            _Cliente = Cliente;
            _myMainForm = myMainForm;
            _chiavi = chiavi;

            // Each show button carries its own PIN box in Tag, so code that handles a button can
            // reach the matching box from the button alone.
            btnShow1.Tag = txtPINInstallatore1;
            btnShow2.Tag = txtPINInstallatore2;

            dgCodici.UseFlatMode = DefaultableBoolean.True;

            CaricaLingua();
            // Runs before the row selection below, which indexes into dgCodici.Rows.
            CreaRiepilogoCodici();

            // The default empty string means no row is selected. Otherwise the text is read as a
            // row index, so "3" selects the fourth row. Non-numeric text makes Convert.ToInt32
            // throw, and an index past the last row fails on the Rows lookup.
            if (sActiveRow != "")
            {
                dgCodici.ActiveRow = dgCodici.Rows[Convert.ToInt32(sActiveRow)];
            }

            // Called last, after the grid has been built and any row selected.
            StructToForm_AbilitazioniCodInst2();
        }
    }
}
