/*
 * Defines the constructor and field set of a Windows Forms window that works on panel codes, built
 * from an Infragistics grid, installer PIN boxes and permission check boxes. The constructor
 * stores the RAM image, global data, page, detail value, customer record, main form, keys array
 * and progress bar passed in by the caller, so the form's other methods can share them. It then
 * runs a fixed sequence: build the controls, apply the skin colour, load the language, fill the
 * code summary grid, restore the previously active grid row, and load the second installer code's
 * permissions into the form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ServiceModel;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinProgressBar;

namespace Centrale5
{
    public partial class Living_Codici : Form
    {
        #region Closure

        /// <summary>
        /// Shared state handed in by the constructor and kept for the form's other methods; nothing
        /// in this part reassigns these fields after construction.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype _datiglob;
        private byte _pagina;
        private Int32 _dettaglio;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private frmMain _myMainForm;
        private string[] _chiavi;

        #endregion

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        protected ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private UltraGrid dgCodici;
        private ToolStripProgressBar toolStripProgressBar1;
        private Panel panel1;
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
        private ToolStripButton toolStripButton4;
        private TabPage tpCodiciInstallatore;
        private Panel panel2;
        private Infragistics.Win.Misc.UltraGroupBox grpCodice1;
        private Infragistics.Win.Misc.UltraGroupBox grpCodice2;
        private UltraCheckEditor chkAree;
        private UltraCheckEditor chkTimers;
        private UltraCheckEditor chkEventi;
        private UltraCheckEditor chkParametri;
        private UltraCheckEditor chkTerminali;
        private UltraCheckEditor chkZone;
        private UltraCheckEditor chkWalkTest;
        private UltraCheckEditor chkUscite;
        private UltraCheckEditor chkTelefono;
        private Label lblCodiceInstallatore1;
        private Label lblCodiceInstallatore2;
        private UltraCheckEditor chkScenariInserimento;
        private UltraCheckEditor chkChiavi;
        private UltraCheckEditor chkCodInstallatore;
        private UltraCheckEditor chkCodici;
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
        private Button btnCambiaCodiceInstallatore1;
        private Button btnCambiaCodiceInstallatore2;
        private Label lblAbilitazioniSecondoCodice;
        private Button btnScriviAbilitazioneCodice2;
        private Button btnLeggiAbilitazioneCodice2;
        private MaskedTextBox txtPINInstallatore1;
        private MaskedTextBox txtPINInstallatore2;
        private Button btnShow1;
        private Button btnShow2;
        private ImageList imageList1;

        private void ApplicaSkin()
        {
            // Builds the toolbar colour from the three red, green and blue components held in the
            // library's general skin settings.
            Color c = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            toolStrip1.BackColor = c;
        }


        #region attributi privati
        private string sKeyCopy = "", sKeyPaste = "";
        private ToolTip toolTip = new ToolTip();
        private int indicecolonna = 0;
        private UltraProgressBar _pb;

        #endregion

        /// <summary>
        /// ram, pb and chiavi arrive by ref but are copied into fields, so the form sees later
        /// changes made inside those objects or array elements, but not a new object or array the
        /// caller assigns afterwards.
        /// </summary>
        public Living_Codici(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, byte pagina,
            ref UltraProgressBar pb,
            Int32 dettaglio,
            globaldef.globaldatatype.DatiAnagrafici Cliente,
            frmMain myMainForm,
            ref string[] chiavi,
            string sActiveRow)
        {
            Personal.personalSettings ini = new Personal.personalSettings();
            // Must run before ApplicaSkin and the assignments below, because toolStrip1, the
            // buttons, the PIN boxes and the grid are created here and would still be null
            // otherwise.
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
            // Each show button carries a reference to its own PIN box in Tag, so code that
            // receives the button can reach the matching field without naming it.
            btnShow1.Tag = txtPINInstallatore1;
            btnShow2.Tag = txtPINInstallatore2;
            dgCodici.UseFlatMode = DefaultableBoolean.True;

            CaricaLingua();
            CreaRiepilogoCodici();
            // sActiveRow holds a row index as text; an empty string leaves the grid's default
            // active row, text that is not a number makes Convert.ToInt32 throw a FormatException,
            // and "3" selects Rows[3].
            if (sActiveRow != "")
                dgCodici.ActiveRow = dgCodici.Rows[Convert.ToInt32(sActiveRow)];

            // Called last, after the grid and language have been set up.
            StructToForm_AbilitazioniCodInst2();
        }
    }
}
