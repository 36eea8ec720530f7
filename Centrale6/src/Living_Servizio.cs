/*
 * A Windows Forms window that shows grids of devices in six tabs: sirens and keypads, sensors,
 * radio remotes, probes, shutters and fog generators. The constructor stores the shared RAM data,
 * the global data, the client record and the calling form. It also finds the IxraVex main form
 * from the calling form. It then applies the skin colour and the language, and finally fills the
 * controls from the stored data.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinTabControl;

using myLib;
using general = myLib.general;
using Infragistics.Win;


namespace Centrale6
{
    public partial class Living_Servizio : Form
    {
        /// <summary>
        /// Set only by the constructor; these public fields expose the data the window was opened
        /// with.
        /// </summary>
        public globaldef.globaldatatype _DatiGlobali;
        public general.Tag_RAM_Globale _ram;
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private frmMain _myForm;
        /// <summary>
        /// Not passed in: general.TrovaFrmMain derives it from _myForm, so it depends on _myForm
        /// being set first.
        /// </summary>
        private IxraVex.frmMain _frmMain;

        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripProgressBar toolStripProgressBar1;
        private UltraDataSource UDListaOggetti;
        private UltraDataSource UDListaOggetti_Sensori;
        private UltraDataSource UDListaOggetti_Radiocomandi;
        private UltraDataSource UDListaOggetti_Sonde;
        /// <summary>
        /// Each of the six tab pages has its own UltraGrid, UltraDataSource, read button and set of
        /// info and operation labels, named by device kind.
        /// </summary>
        private UltraTabControl tabServizio;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl tabVerificaSireneTastiere;
        private Label lblOperazione;
        private Label lblInfoVerifica1;
        private Label lblInfoVerifica;
        private Button btnLetturaDati;
        private UltraGrid GridListaOggetti;
        private Label lbl_Tab0_Q1;
        private UltraTabPageControl tabVerificaSensori;
        private Label lblOperazioneSensori;
        private Label lblInfoVerifica_Sensori1;
        private Label lblInfoVerifica_Sensori;
        private Button btnLetturaDati_Sensori;
        private UltraGrid GridListaOggetti_Sensori;
        private Label lbl_Tab1_Q1;
        private UltraTabPageControl tabVerificaRadiocomandi;
        private Label lblOperazioneRadiocomandi;
        private Label lblInfoVerifica_Radiocomandi1;
        private Label lblInfoVerifica_Radiocomandi;
        private Button btnLetturaDati_Radiocomandi;
        private UltraGrid GridListaOggetti_Radiocomandi;
        private Label lbl_Tab2_Q1;
        private UltraTabPageControl tabVerificaSonde;
        private Label lblOperazioneSonde;
        private Label lblInfoVerifica_Sonde1;
        private Label lblInfoVerifica_Sonde;
        private Button btnLetturaDati_Sonde;
        private UltraGrid GridListaOggetti_Sonde;
        private Label lbl_Tab3_Q1;
        private UltraTabPageControl tabVerificaTapparelle;
        private Label lblOperazioneTapparelle;
        private Label lblInfoVerifica_Tapparelle1;
        private Label lblInfoVerifica_Tapparelle;
        private Button btnLetturaDati_Tapparelle;
        private UltraGrid GridListaOggetti_Tapparelle;
        private Label lbl_Tab4_Q1;
        private UltraDataSource UDListaOggetti_Tapparelle;
        private UltraTabPageControl tabVerificaNebbiogeni;
        private Label lblOperazioneNebbiogeni;
        private Label lblInfoVerifica_Nebbiogeni1;
        private Label lblInfoVerifica_Nebbiogeni;
        private Button btnLetturaDati_Nebbiogeni;
        private UltraGrid GridListaOggetti_Nebbiogeni;
        private Label lbl_Tab5_Q1;
        private UltraDataSource UDListaOggetti_Nebbiogeni;

        #region Skin
        private void ApplicaSkin()
        {
            // Color.FromArgb(r, g, b) throws ArgumentException if any skin component, after the
            // int cast, falls outside 0–255.
            Color Skin_Gen_c = Color.FromArgb((int)general.Skin_Gen_R, (int)general.Skin_Gen_G, (int)general.Skin_Gen_B);
            toolStrip1.BackColor = Skin_Gen_c;
        }
        #endregion

        public Living_Servizio(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente, frmMain myForm)
        {
            // ApplicaSkin writes to toolStrip1, so it must run only after the designer controls
            // exist.
            InitializeComponent();
            ApplicaSkin();

            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _Cliente = Cliente;
            _myForm = myForm;

            // Must follow the assignment of _myForm, because the lookup starts from that form.
            _frmMain = general.TrovaFrmMain(_myForm);

            this.impostalingua();

            // Runs last, after every field is assigned and the language is set.
            StructToForm();
        }

        /// <summary>
        /// All setup happens in the constructor, so nothing runs here on load.
        /// </summary>
        private void Living_Servizio_Load(object sender, EventArgs e)
        {


        }
    }
}
