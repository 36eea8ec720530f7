/*
 * A window for editing one zone-AND entry: a description, a duration in seconds, and five
 * zone-event groups. Each group has activation-type, zone, filter and attribute combo boxes and a
 * Clear button. The constructor builds the controls, colours the toolbar from the skin, keeps the
 * caller's context in fields and hides the areas-armed button for two request codes. ImpostaLingua
 * fills every caption from the global string table and then loads the combo boxes. The zone
 * dictionaries and counters in the region below hold the associated-zone state for the form
 * instance.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using myLib;
using Personal;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using globaldef;
using static globaldef.globaldatatype;
using static Centrale6.general;

namespace Centrale6
{
    public partial class Living_ZonaInAND : Form
    {
        /// <summary>
        /// The caller passes device, customer and RAM context plus the request strings. Nothing is
        /// loaded or saved here; the values are only kept in fields for the other methods of the
        /// form.
        /// </summary>
        public Living_ZonaInAND(ref general.Tag_RAM_Globale ram,
            ref globaldef.globaldatatype DatiGlobali,
            Byte[] ZONA_IN_AND,     // Array delle zone in AND
            byte nDev,
            Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb,
            ref globaldef.globaldatatype.DatiAnagrafici cliente,
            frmMain myForm,
            string sIDZoneInANDS,
            String sWhere,
            String ParWhere,
            string sActiveRow,
            int[] ZONE_IN_AND)
        {
            // InitializeComponent must run first, because ApplicaSkin and the visibility
            // assignment at the end of the constructor use controls that it creates.
            this.InitializeComponent();
            ApplicaSkin();

            //Mi serve per le variabili di centrale
            mypers = new personalSettings();

            // The ref parameters are read once into fields; the constructor never writes back
            // through them.
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _nDev = nDev;
            _pb = pb;
            _Cliente = cliente;
            _sIDZoneInANDS = sIDZoneInANDS;
            // Both arrays are reference types, so the form and the caller share the same array
            // instances, and an element written through either is seen by both.
            _ZONA_IN_AND = ZONA_IN_AND;
            _ZONE_IN_AND = ZONE_IN_AND;

            _myForm = myForm;

            //WHERE da passare alla SQL
            _sWhere = sWhere;

            //Parametro da passare alle varie opzioni
            _ParWhere = ParWhere;
            _sActiveRow = sActiveRow;
            // The button is hidden only when _sWhere is exactly "EVZA" or "E". For example, "EVZA"
            // gives false (hidden), while any other value, including null, leaves the button
            // visible.
            btnAllarmeZona.Visible = _sWhere != "EVZA" && _sWhere != "E";
        }

        // ****************************************
        // Applica lo skin
        // ****************************************
        private void ApplicaSkin()
        {
            // The colour is built from the three skin components with full opacity. Color.FromArgb
            // throws ArgumentException if any component is outside 0 to 255.
            Color MyColor = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            toolStrip1.BackColor = MyColor;
        }

        /// <summary>
        /// Esegue la traduzione della form (testi) in base
        /// alla lingua selezionata
        /// </summary>
        private void ImpostaLingua()
        {
            // Each caption is looked up by a string id and an offset in
            // _DatiGlobali.StringheGlobali. The same id with different offsets gives different
            // texts, as 30192 does with 124, 128 and 136. The trailing comments give the expected
            // text.
            this.toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali, 0, true);// "Exit form";
            this.toolStripButton4.ToolTipText = myLib.StringheFunct.CercaStringa(30036, _DatiGlobali.StringheGlobali, 100, true);// "Save changes";
            this.lbDescr.Text = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 124, true);// "Description"
            this.lblTempo.Text = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 128, true);// "Duration";
            this.lblUdmTempo.Text = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 136, true);// "sec";
            this.btnAllarmeZona.Text = myLib.StringheFunct.CercaStringa(30025, _DatiGlobali.StringheGlobali, 100, true);// "Areas Armed";
            this.btnPulisci1.Text = myLib.StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 100, true);// "Clear";

            // All five Clear buttons use the same id and offset, so they always show the same
            // caption. Clear all uses a separate entry (30192, 132).
            this.btnPulisci2.Text = myLib.StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 100, true);// "Clear";
            this.btnPulisci3.Text = myLib.StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 100, true);// "Clear";
            this.btnPulisci4.Text = myLib.StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 100, true);// "Clear";
            this.btnPulisci5.Text = myLib.StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 100, true);// "Clear";
            this.btnPulisciTutto.Text = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 132, true);// "Clear all";

            // The group titles use consecutive offsets 105 to 109 under id 30201, one for each
            // event slot in the order 1 to 5.
            this.GrpEventoZona1.Text = myLib.StringheFunct.CercaStringa(30201, _DatiGlobali.StringheGlobali, 105, true);// "Zone event 1";
            this.GrpEventoZona2.Text = myLib.StringheFunct.CercaStringa(30201, _DatiGlobali.StringheGlobali, 106, true);// "Zone event 2";
            this.GrpEventoZona3.Text = myLib.StringheFunct.CercaStringa(30201, _DatiGlobali.StringheGlobali, 107, true);// "Zone event 3";
            this.GrpEventoZona4.Text = myLib.StringheFunct.CercaStringa(30201, _DatiGlobali.StringheGlobali, 108, true);// "Zone event 4";
            this.GrpEventoZona5.Text = myLib.StringheFunct.CercaStringa(30201, _DatiGlobali.StringheGlobali, 109, true);// "Zone event 5";
            //Evento
            this.lblTipoEvento1.Text = myLib.StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 120, true);// "Activation";
            this.lblTipoEvento2.Text = myLib.StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 120, true);// "Activation";
            this.lblTipoEvento3.Text = myLib.StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 120, true);// "Activation";
            this.lblTipoEvento4.Text = myLib.StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 120, true);// "Activation";
            this.lblTipoEvento5.Text = myLib.StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 120, true);// "Activation";

            //Filtro
            this.lblFiltroZona1.Text = myLib.StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 121, true);// "Filter";
            this.lblFiltroZona2.Text = myLib.StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 121, true);// "Filter";
            this.lblFiltroZona3.Text = myLib.StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 121, true);// "Filter";
            this.lblFiltroZona4.Text = myLib.StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 121, true);// "Filter";
            this.lblFiltroZona5.Text = myLib.StringheFunct.CercaStringa(30193, _DatiGlobali.StringheGlobali, 121, true);// "Filter";

            //Attributo
            lblZona1.Text = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 126, true);// "Zone";
            lblZona2.Text = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 126, true);// "Zone";
            lblZona3.Text = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 126, true);// "Zone";
            lblZona4.Text = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 126, true);// "Zone";
            lblZona5.Text = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 126, true);// "Zone";

            // The attribute labels all get the same caption, so the order in which they are
            // assigned makes no difference.
            lblATTRIP1.Text = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 139, true);// "Event attribute";
            lblATTRIP4.Text = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 139, true);// "Event attribute";
            lblATTRIP3.Text = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 139, true);// "Event attribute";
            lblATTRIP2.Text = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 139, true);// "Event attribute";
            lblATTRIP5.Text = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 139, true);// "Event attribute";

            // The combo boxes are filled only after the captions are set, and only when
            // ImpostaLingua is called.
            CaricaTuttiCombo();
        }
        /// <summary>
        /// Public, so code holding the form can read the global data and RAM context it was opened
        /// with.
        /// </summary>
        public globaldef.globaldatatype _DatiGlobali;
        public general.Tag_RAM_Globale _ram;

        /// <summary>
        /// Byte array of zones in AND, as passed to the constructor.
        /// </summary>
        private byte[] _ZONA_IN_AND;
        /// <summary>
        /// Integer array passed alongside _ZONA_IN_AND; both are kept.
        /// </summary>
        private int[] _ZONE_IN_AND;
        /// <summary>
        /// Device number given by the caller.
        /// </summary>
        private byte _nDev;
        /// <summary>
        /// The caller's progress bar, kept so that the form can report progress on it.
        /// </summary>
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;

        private frmMain _myForm;

        Personal.personalSettings mypers;

        // Stringa dove passare al form il nome della tabella da aggiornare o dell'array ed editare
        String _sWhere;
        /// <summary>
        /// Starts as an empty string, but the constructor always overwrites it with the argument,
        /// which may be null.
        /// </summary>
        String _sIDZoneInANDS = "";
        // Variabile ove conservare il parametro di opzione
        // Idoneo a filtrare o ad evidenziare, visualizzazione tabelle o ad aggiornare
        // Ad esempio il dispositivo sul quale effettuare opzione
        String _ParWhere;
        /// <summary>
        /// Like _sIDZoneInANDS, initialised to empty and replaced by the constructor argument.
        /// </summary>
        String _sActiveRow = "";

        public bool _isMultiPRG = false;

        // Variabile tutto salvato
        bool CampiModificati = false;

        #region Variabile Zona associata
        /// <summary>
        /// Map from zone number to a flag. Each form instance creates its own empty map, so nothing
        /// is shared between open windows.
        /// </summary>
        private Dictionary<int, Boolean> ZoneAssociate = new Dictionary<int, bool>();
        /// <summary>
        /// Same shape as ZoneAssociate, kept as a separate map that starts empty.
        /// </summary>
        private Dictionary<int, Boolean> ZoneAssociateModificate = new Dictionary<int, bool>();
        /// <summary>
        /// The key is a three-integer Tuple, which compares by value. Two different Tuple instances
        /// with the same three numbers therefore address the same entry, and Add with an existing
        /// key throws.
        /// </summary>
        private Dictionary<Tuple<int, int, int>, int> ZoneUtilizzate = new Dictionary<Tuple<int, int, int>, int>();

        /// <summary>
        /// Massimo numero di zone associate:consentite all'utente (individuando un limite di riferimento
        /// Attualmente le zone che l'utente vede sono Max 8 zone di altre periferiche
        /// Il limite è  quello delle 8 zone lecite alla CAN + 2 dello stesso display
        /// Questa variabile è  utilizzata nel form attivazio zone per consentire di associare solo
        /// 8 zone di altre periferiche gli altri eventuali zone non sarebbero gestite
        /// </summary>
        private byte MAX_NUM_ZONE_ASSOCIATE;
        /// <summary>
        /// Starts at 0. MAX_NUM_ZONE_ASSOCIATE is also 0 until code assigns it.
        /// </summary>
        private int countZoneAssociate;
        #endregion

        /// <summary>
        /// Holds the designer-created components so that they can be disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// ApplicaSkin recolours this toolbar when the form is built.
        /// </summary>
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private ToolStripButton toolStripButton3;
        private ToolStripProgressBar toolStripProgressBar1;
        private Label lblUdmTempo;
        /// <summary>
        /// The duration value, in the unit shown by lblUdmTempo.
        /// </summary>
        private NumericUpDown nudTempo;
        private UltraLabel lblTempo;
        private UltraTextEditor tbDescr;
        private Label lbDescr;
        private Panel panel1;
        /// <summary>
        /// The constructor shows or hides this button depending on _sWhere.
        /// </summary>
        private Button btnAllarmeZona;
        /// <summary>
        /// Each event group has the same controls: four combo boxes and a Clear button whose number
        /// matches the group title.
        /// </summary>
        private UltraGroupBox GrpEventoZona1;
        private UltraLabel lblTipoEvento1;
        private UltraLabel lblZona1;
        private UltraLabel lblFiltroZona1;
        private UltraLabel lblATTRIP1;
        private UltraComboEditor cmbAttRipr1;
        private UltraComboEditor cmbZona1;
        private UltraComboEditor cmbFiltroZona1;
        private UltraComboEditor cmbTipoEvento1;
        private Button btnPulisci1;
        private UltraGroupBox GrpEventoZona4;
        private Button btnPulisci4;
        private UltraComboEditor cmbAttRipr4;
        private UltraComboEditor cmbZona4;
        private UltraComboEditor cmbFiltroZona4;
        private UltraComboEditor cmbTipoEvento4;
        private UltraLabel lblATTRIP4;
        private UltraLabel lblZona4;
        private UltraLabel lblFiltroZona4;
        private UltraLabel lblTipoEvento4;
        private UltraGroupBox GrpEventoZona3;
        private Button btnPulisci3;
        private UltraComboEditor cmbAttRipr3;
        private UltraComboEditor cmbZona3;
        private UltraComboEditor cmbFiltroZona3;
        private UltraComboEditor cmbTipoEvento3;
        private UltraLabel lblATTRIP3;
        private UltraLabel lblZona3;
        private UltraLabel lblFiltroZona3;
        private UltraLabel lblTipoEvento3;
        private UltraGroupBox GrpEventoZona2;
        private Button btnPulisci2;
        private UltraComboEditor cmbAttRipr2;
        private UltraComboEditor cmbZona2;
        private UltraComboEditor cmbFiltroZona2;
        private UltraComboEditor cmbTipoEvento2;
        private UltraLabel lblATTRIP2;
        private UltraLabel lblZona2;
        private UltraLabel lblFiltroZona2;
        private UltraLabel lblTipoEvento2;
        private UltraGroupBox GrpEventoZona5;
        private Button btnPulisci5;
        private UltraComboEditor cmbAttRipr5;
        private UltraComboEditor cmbZona5;
        private UltraComboEditor cmbFiltroZona5;
        private UltraComboEditor cmbTipoEvento5;
        private UltraLabel lblATTRIP5;
        private UltraLabel lblZona5;
        private UltraLabel lblFiltroZona5;
        private UltraLabel lblTipoEvento5;
        /// <summary>
        /// Its caption, "Clear all", comes from a different string entry than the five per-group
        /// Clear buttons.
        /// </summary>
        private Button btnPulisciTutto;
    }
}
