/*
 * Edits the stored settings of one reader, or of several readers at once, inside the panel image
 * `_ram`. The settings are a description, an area bit mask shown as check boxes, and a macro type
 * plus a parameter for each of four LEDs. The constructor fills the captions and lists, adapts the
 * controls to single or multiple mode, and loads the data with structToForm; only after that does
 * it start tracking which fields the user changes. FormToStruct copies the form back into `_ram`:
 * every field for the reader `_PROXI[0]`, or only the changed fields for each id in
 * `_sIDLettoriS`. It runs before writing to the panel, before printing and on close, and its
 * single-reader form runs before moving to another reader. The read and write buttons open a Comm
 * session, check the firmware, move the reader data, then close the session, with the tool strip
 * disabled meanwhile.
 */
#region Using
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Shared;
using Infragistics.Win.Misc;

using Infragistics.Win.UltraWinToolTip;


using globaldef;
using System.Collections.Generic;
using myLib;

#endregion

namespace Centrale6
{
    /// <summary>
    /// Form di programmazione del lettore.
    /// </summary>
    public class Living_Lettore : System.Windows.Forms.Form
    {
        #region Designer code
        /// <summary>
        /// Holds the thirty area check editors and the clear-areas link; each editor's Tag is its
        /// zero-based bit in the area mask, one less than the number in its name.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea10;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea1;
        /// <summary>
        /// Holds the macro and parameter combos, their labels and the clear-macro link; the Name of
        /// every child becomes a key in DCampiModificati.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        /// <summary>
        /// The four macro combos map in order to the mod_ins_rosso, mod_ins_giallo, mod_ins_verde
        /// and mod_ins_blu slots of the reader.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Receives focus before each save so a combo being edited gives up focus first, and is
        /// disabled while the panel is being read or written.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip1;
        /// <summary>
        /// Buttons 1, 2 and 3 read from the panel, write to the panel and print; their Enabled
        /// state comes from the group's authorization bits.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea15;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea14;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea13;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea11;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea12;
        /// <summary>
        /// The parameter combos are rebuilt by caricaComboParametriMacro each time the macro combo
        /// on the same row changes, and their item DataValue is what gets stored as parametro.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar2;
        /// <summary>
        /// Passed by ref to every Comm read and write call of this form.
        /// </summary>
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        /// <summary>
        /// The designer limits the description to 16 characters.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbDescr;
        private System.Windows.Forms.Label lbDescr;
        /// <summary>
        /// Goes back to the page the form was opened from, chosen by `_sWhere`.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.LinkLabel lnklblClear_Aree;
        private System.Windows.Forms.LinkLabel lnklblClear_Macro;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private System.Windows.Forms.Button btnRicChiaveLettore;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea30;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea29;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea28;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea26;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea27;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea25;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea24;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea23;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea21;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea22;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea20;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea19;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea18;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea16;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea17;
        /// <summary>
        /// Buttons 5 and 6 step to the previous and next present reader; both are hidden in
        /// multi-programming.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;

        /// <summary>
        /// Container for the components that need disposing, including the tooltip manager, and
        /// released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Personalizza il form
        /// <summary>
        /// Builds the colour from the three skin components in myLib.general and applies it only to
        /// the tool strip, replacing the designer colour; the form background stays white.
        /// </summary>
        private void ApplicaSkin()
        {
            Color clrSfondoPersonalizzato = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);

            // Imposta colore sfondo tutto il form
            this.toolStrip1.BackColor = clrSfondoPersonalizzato;
        }
        #endregion

        #endregion

//FIELDS
        #region Fields
        public globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Panel image shared with Comm: panel reads land here, form edits are copied here, and
        /// panel writes take their data from here.
        /// </summary>
        public general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Reader indexes: element 0 is the reader shown in single mode and is replaced by
        /// previous/next navigation, and elements 0 to `_nDev` - 1 are the ones read or written in
        /// series.
        /// </summary>
        public byte[] _PROXI;
        /// <summary>
        /// Count of entries in `_PROXI` to process; any value above 1 switches the read, write,
        /// print and close paths to their series loops.
        /// </summary>
        private byte _nDev;

        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb1;
        
        /// <summary>
        /// Its Modello decides which area captions are shown, and its Firmware is both checked when
        /// a session opens and compared against "3.0" to pick the parameter lists.
        /// </summary>
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Used to move to other pages through VaiAScheda and to pass `_ActiveTab` to the firmware
        /// check.
        /// </summary>
        private frmMain _MyFormMain;
        // Se arriva dal config. multipla/multisel dei lettori impostare a true il flag
        public bool _isMultiPRG;
        // Se arriva da finestra eventi
        private string _sWhere;
        /// <summary>
        /// Extra data handed back to the events page when the form returns there with `_sWhere`
        /// equal to "E".
        /// </summary>
        private string _sParWhere;
        // Record attivo su scheda provenienza
        private string _sActiveRow = "";
        // Id lettori elaborati in funzione IN SERIE (_nDev>1)
        public string _sIDLettoriS = "";
        // Combo parametri sono modificati
        private Dictionary<string, bool> DCampiModificati = new Dictionary<string, bool>();

        #endregion

        #region Constructor and destructor
    /// <summary>
    /// Needs InitializeComponent to have run before anything touches a control. The ref parameters
    /// are read once and assigned to fields, and the rest of the form works only on those fields.
    /// </summary>
    public Living_Lettore(ref general.Tag_RAM_Globale ram,
            ref globaldef.globaldatatype DatiGlobali,
            byte[] PROXI,
            byte nDev,
        ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb1,
        ref globaldef.globaldatatype.DatiAnagrafici cliente,
        frmMain MyFormMain,
        string sIDLettoriS, string sWhere, string sParWhere, string sActiveRow)
            {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Depends only on the skin values in myLib.general, so it can run before any field is
            // assigned.
            ApplicaSkin();
            _PROXI = PROXI;
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _nDev = nDev;

                _pb1 = pb1;
                _Cliente = cliente;
                _MyFormMain = MyFormMain;
            _sIDLettoriS = sIDLettoriS;
            _sWhere = sWhere;
            _sParWhere = sParWhere;
            _sActiveRow = sActiveRow;

            // A non-empty id list means several readers are edited at once, and single-reader
            // actions are hidden in Inizializza_multiprg.
            if ((sIDLettoriS != ""))
            {
                // Multi mode is decided only by whether the id list is non-empty; `_nDev` does not
                // affect it.
                _isMultiPRG = true;
                lbDescr.Select();
            }
            else
            {
                _isMultiPRG = false;
            }

                // impostaLingua must run before structToForm because it fills the macro combos
                // that structToForm selects into.
                impostaLingua();
            // Runs after impostaLingua because impostaLingua sets the Enabled state of the tool
            // strip buttons, while this call hides the ones that act on a single reader.
            Inizializza_multiprg();
            // Selecting the macro combos here raises their ValueChanged handlers, which also build
            // the parameter combos for the loaded reader.
            structToForm();

            // Inizializza elenco campi modificati
            DCampiModificati.Clear();
            // The dirty flags are created after structToForm, so changes made while filling the
            // form are not flagged; the handlers only index existing keys, so every control that
            // raises them must be a child of these two groups.
            foreach (Control cGroupChk in this.ultraGroupBox4.Controls)
            {
                // Dictionary.Add throws on a key that is already present. The change handlers
                // write through the indexer, which adds a missing key, so events raised by
                // structToForm may already have inserted some names; the Clear before these loops
                // removes them, and child names must stay unique across both groups.
                DCampiModificati.Add(cGroupChk.Name, false);
            }
            // Labels and the clear link are added as well; their flags stay false because nothing
            // ever raises a change for them.
            foreach (Control cGroupCmb in this.ultraGroupBox1.Controls)
            {
                DCampiModificati.Add(cGroupCmb.Name, false);
            }
        }
        #endregion

        private void Inizializza_multiprg()
        {
            // In single mode nothing is changed, so the designer defaults apply and the two clear
            // links stay hidden.
            if (_isMultiPRG)
            {
                // Disabilita programmazione singola
                toolStripButton1.Visible = false;
                // Reading and writing the panel act on `_PROXI`, not on the id list, so both are
                // hidden when several readers are edited.
                toolStripButton2.Visible = false;
                //
                tbDescr.Enabled = false;

                lnklblClear_Aree.Visible = true;
                lnklblClear_Macro.Visible = true;

                // The key-recognition jump and the previous/next buttons all work on `_PROXI[0]`
                // alone, so they have no meaning for a set of readers.
                btnRicChiaveLettore.Visible = false;
                toolStripButton5.Visible = false;
                toolStripButton6.Visible = false;
            }
        }

        /// <summary>
        /// Defined but not called from this form.
        /// </summary>
        private void impostaToolTip()
        {
            // Each section below builds new one-element key and description arrays and passes them
            // to the F1 helper for every control in the section.
            string[] sDettagli=null;
            string[] sKey=null;
            string[] sDescr=null;

            #region Tooltip descrizione
            sKey = new string[1];
            sDescr = new string[1];

            sKey[0] = "_Descrizione";
            sDescr[0] = "_Stringa descrittiva del lettore, personalizzabile dall'installatore";
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, tbDescr, sKey, sDescr);
            #endregion

            #region Tooltip aree
            sKey = new string[1];
            sDescr = new string[1];

            sKey[0] = "_Aree";
            sDescr[0] = "_Sezione per la selezione delle aree su cui il lettore è abilitato ad operare.";

            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucArea1, sKey, sDescr);
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucArea2, sKey, sDescr);
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucArea3, sKey, sDescr);
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucArea4, sKey, sDescr);
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucArea5, sKey, sDescr);
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucArea6, sKey, sDescr);
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucArea7, sKey, sDescr);
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucArea8, sKey, sDescr);
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucArea9, sKey, sDescr);
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucArea10, sKey, sDescr);
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucArea11, sKey, sDescr);
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucArea12, sKey, sDescr);
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucArea13, sKey, sDescr);
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucArea14, sKey, sDescr);
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucArea15, sKey, sDescr);
            #endregion

            #region Tooltip macro
            sKey = new string[1];
            sDescr = new string[1];

            sKey[0] = "_Macro";
            sDescr[0] = "_Per ciascun LED del lettore, è possibile programmare il tipo di macro selezionabile tra tutte le macro disponibili.";

            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucmacro1, sKey, sDescr);
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucmacro2, sKey, sDescr);
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucmacro3, sKey, sDescr);
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, ucmacro4, sKey, sDescr);
            #endregion

            #region Tooltip parametri
            sKey = new string[1];
            sDescr = new string[1];
            // Only the parameter combos get the F2 helper, which also receives these four detail
            // lines.
            sDettagli = new string[4];

            sKey[0] = "_Parametro macro";
            sDescr[0] = "_Per alcune macro è necessario specificare un ulteriore parametro:";

            sDettagli[0] = "_'Esegui inserim.': il parametro sarà uno dei 30 scenari";
            sDettagli[1] = "_'Attivaz. uscita': il parametro sarà un'uscita";
            sDettagli[2] = "_'Disattiv. uscita': il parametro sarà un'uscita";
            sDettagli[3] = "_'Panico': il parametro sarà uno dei 15 eventi panico";

            general.ImpostaLinguaToolTip_F2(ultraToolTipManager1, ucpar1, sKey, sDescr, sDettagli, "", null);
            general.ImpostaLinguaToolTip_F2(ultraToolTipManager1, ucpar2, sKey, sDescr, sDettagli, "", null);
            general.ImpostaLinguaToolTip_F2(ultraToolTipManager1, ucpar3, sKey, sDescr, sDettagli, "", null);
            general.ImpostaLinguaToolTip_F2(ultraToolTipManager1, ucpar4, sKey, sDescr, sDettagli, "", null);
            #endregion
        }

        /// <summary>
        /// Every caption comes from CercaStringa with a string id and a sub-index into
        /// `_DatiGlobali.StringheGlobali`, so the designer texts that start with "_" are replaced
        /// at run time.
        /// </summary>
        private void impostaLingua()
        {
            // Bottoni barra strumenti
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0);
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0);
            toolStripButton3.ToolTipText = StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali, 0);
            toolStripButton4.ToolTipText = StringheFunct.CercaStringa(30029, _DatiGlobali.StringheGlobali, 106);

            // Aree
            switch (_Cliente.Modello)
            {
                case 0:
                    ucArea1.Text = _ram.Descrizioni.aree[0].descrizione;
                    ucArea2.Text = _ram.Descrizioni.aree[1].descrizione;
                    ucArea3.Text = _ram.Descrizioni.aree[2].descrizione;
                    ucArea4.Text = _ram.Descrizioni.aree[3].descrizione;
                    ucArea5.Text = _ram.Descrizioni.aree[4].descrizione;
                    ucArea6.Text = _ram.Descrizioni.aree[5].descrizione;
                    ucArea7.Text = _ram.Descrizioni.aree[6].descrizione;
                    ucArea8.Text = _ram.Descrizioni.aree[7].descrizione;
                    ucArea9.Text = _ram.Descrizioni.aree[8].descrizione;
                    ucArea10.Text = _ram.Descrizioni.aree[9].descrizione;

                    // Hidden editors stay in ultraGroupBox4, so the area loops still read and
                    // write bits 10 to 29 for them. Since those bits were loaded into the same
                    // editors, a single-reader round trip keeps them unchanged.
                    ucArea11.Visible = false;
                    ucArea12.Visible = false;
                    ucArea13.Visible = false;
                    ucArea14.Visible = false;
                    ucArea15.Visible = false;
                    ucArea16.Visible = false;
                    ucArea17.Visible = false;
                    ucArea18.Visible = false;
                    ucArea19.Visible = false;
                    ucArea20.Visible = false;
                    ucArea21.Visible = false;
                    ucArea22.Visible = false;
                    ucArea23.Visible = false;
                    ucArea24.Visible = false;
                    ucArea25.Visible = false;
                    ucArea26.Visible = false;
                    ucArea27.Visible = false;
                    ucArea28.Visible = false;
                    ucArea29.Visible = false;
                    ucArea30.Visible = false;

                    break;
                case 1:
                    ucArea1.Text = _ram.Descrizioni.aree[0].descrizione;
                    ucArea2.Text = _ram.Descrizioni.aree[1].descrizione;
                    ucArea3.Text = _ram.Descrizioni.aree[2].descrizione;
                    ucArea4.Text = _ram.Descrizioni.aree[3].descrizione;
                    ucArea5.Text = _ram.Descrizioni.aree[4].descrizione;
                    ucArea6.Text = _ram.Descrizioni.aree[5].descrizione;
                    ucArea7.Text = _ram.Descrizioni.aree[6].descrizione;
                    ucArea8.Text = _ram.Descrizioni.aree[7].descrizione;
                    ucArea9.Text = _ram.Descrizioni.aree[8].descrizione;
                    ucArea10.Text = _ram.Descrizioni.aree[9].descrizione;

                    ucArea11.Visible = false;
                    ucArea12.Visible = false;
                    ucArea13.Visible = false;
                    ucArea14.Visible = false;
                    ucArea15.Visible = false;
                    ucArea16.Visible = false;
                    ucArea17.Visible = false;
                    ucArea18.Visible = false;
                    ucArea19.Visible = false;
                    ucArea20.Visible = false;
                    ucArea21.Visible = false;
                    ucArea22.Visible = false;
                    ucArea23.Visible = false;
                    ucArea24.Visible = false;
                    ucArea25.Visible = false;
                    ucArea26.Visible = false;
                    ucArea27.Visible = false;
                    ucArea28.Visible = false;
                    ucArea29.Visible = false;
                    ucArea30.Visible = false;
                    break;
            }

            // The macro group caption uses sub-index 0 and the areas group uses sub-index 101 of
            // its string.
            ultraGroupBox1.Text = StringheFunct.CercaStringa(9040, _DatiGlobali.StringheGlobali, 0);

            ultraGroupBox4.Text = StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 101);
            label1.Text = StringheFunct.CercaStringa(9173, _DatiGlobali.StringheGlobali, 0);
            label2.Text = StringheFunct.CercaStringa(9174, _DatiGlobali.StringheGlobali, 0);
            label3.Text = StringheFunct.CercaStringa(9175, _DatiGlobali.StringheGlobali, 0);
            label4.Text = StringheFunct.CercaStringa(9176, _DatiGlobali.StringheGlobali, 0);

            // The first item, at index 0, comes before the macro descriptions, so a combo index is
            // shifted by one against the macro list.
            ucmacro1.Items.Add(StringheFunct.CercaStringa(9179, _DatiGlobali.StringheGlobali, 0));
            ucmacro2.Items.Add(StringheFunct.CercaStringa(9179, _DatiGlobali.StringheGlobali, 0));
            ucmacro3.Items.Add(StringheFunct.CercaStringa(9179, _DatiGlobali.StringheGlobali, 0));
            ucmacro4.Items.Add(StringheFunct.CercaStringa(9179, _DatiGlobali.StringheGlobali, 0));

            // Each macro combo ends with MAX_NUM_MACRO + 1 items, so the largest tipo it can show
            // is MAX_NUM_MACRO; with three macros, for example, the indexes would run from 0 to 3.
            for (byte mcr = 0; mcr < general.MAX_NUM_MACRO; mcr++)
            {
                ucmacro1.Items.Add(_ram.Descrizioni.macro[mcr].descrizione);
                ucmacro2.Items.Add(_ram.Descrizioni.macro[mcr].descrizione);
                ucmacro3.Items.Add(_ram.Descrizioni.macro[mcr].descrizione);
                ucmacro4.Items.Add(_ram.Descrizioni.macro[mcr].descrizione);
            }

            label5.Text = StringheFunct.CercaStringa(9027, _DatiGlobali.StringheGlobali, 0);
            label6.Text = StringheFunct.CercaStringa(9056, _DatiGlobali.StringheGlobali, 0);
            lbDescr.Text = StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0);

            // Pulsanti toolstrip
            toolStripButton1.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
            toolStripButton2.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
            toolStripButton3.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 25);

            // Both clear links share one caption, sub-index 104 of string 30029.
            btnRicChiaveLettore.Text = StringheFunct.CercaStringa(30029, _DatiGlobali.StringheGlobali, 103);

            lnklblClear_Aree.Text = StringheFunct.CercaStringa(30029, _DatiGlobali.StringheGlobali, 104);
            lnklblClear_Macro.Text = StringheFunct.CercaStringa(30029, _DatiGlobali.StringheGlobali, 104);
        }

        #region structToForm
        /// <summary>
        /// Picks the loader by `_isMultiPRG`; the constructor and the read button refresh the form
        /// through here.
        /// </summary>
        private void structToForm()
        {
            try
            {
                if (_isMultiPRG)
                {
                    StructToForm_multiprg();
                }
                else
                {
                    StructToForm_prg();
                }
            }
            catch
            {
                
                // Any exception stops loading at the failing step, so controls set before it show
                // the new reader and later ones keep their previous content, with no message
                // shown.
                return;
            }
        }

        /// <summary>
        /// In multi-programming the form starts blank and nothing is flagged, so only fields the
        /// user then touches are applied to the readers.
        /// </summary>
        private void StructToForm_multiprg()
        {
            // The description box is also disabled in this mode, and FormToStruct_multiprg never
            // writes a description.
            tbDescr.Text = "";

            // The index is a byte, which is enough because the group has far fewer than 256
            // children.
            for (byte i = 0; i < ultraGroupBox4.Controls.Count; i++)
            {
                if (ultraGroupBox4.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                {
                    ((UltraCheckEditor)ultraGroupBox4.Controls[i]).Checked = false;
                }
            }
            //
            ucmacro1.SelectedIndex = -1;
            // Each parameter combo is cleared after its macro combo, because a macro change
            // rebuilds the parameter list and selects its first item.
            ucpar1.SelectedIndex = -1;
            ucmacro2.SelectedIndex = -1;
            ucpar2.SelectedIndex = -1;
            ucmacro3.SelectedIndex = -1;
            ucpar3.SelectedIndex = -1;
            ucmacro4.SelectedIndex = -1;
            ucpar4.SelectedIndex = -1;
        }

        /// <summary>
        /// Loads only `_PROXI[0]`; previous/next navigation calls it directly after changing that
        /// index.
        /// </summary>
        private void StructToForm_prg()
        {
            // Descrizione
            tbDescr.Text = _ram.Descrizioni.proxi[_PROXI[0]].descrizione;

            // Aree
            for (byte i = 0; i < ultraGroupBox4.Controls.Count; i++)
            {
                // The group also holds the clear link label, so only check editors are touched.
                if (ultraGroupBox4.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                {
                    ((UltraCheckEditor)ultraGroupBox4.Controls[i]).Checked = myLib.general.IsBitSet32
                            (_ram.proxi[_PROXI[0]].aree, Convert.ToByte(ultraGroupBox4.Controls[i].Tag));
                }
            }

            // Macro
            ucmacro1.SelectedIndex = -1;
            // Resetting to -1 first makes the next assignment a real change even when the new tipo
            // equals the current index. That way ValueChanged always fires and rebuilds the
            // parameter combo for the reader now shown.
            ucmacro2.SelectedIndex = -1;
            ucmacro3.SelectedIndex = -1;
            ucmacro4.SelectedIndex = -1;
            //
            ucmacro1.SelectedIndex = _ram.proxi[_PROXI[0]].mod_ins_rosso.tipo;
            ucmacro2.SelectedIndex = _ram.proxi[_PROXI[0]].mod_ins_giallo.tipo;
            ucmacro3.SelectedIndex = _ram.proxi[_PROXI[0]].mod_ins_verde.tipo;
            ucmacro4.SelectedIndex = _ram.proxi[_PROXI[0]].mod_ins_blu.tipo;
        }
        #endregion

        #region FormToStruct
        /// <summary>
        /// Public entry used by the write, print and close paths. Its catch swallows any exception,
        /// so a failed save gives no sign to the caller.
        /// </summary>
        public void FormToStruct()
        {
            try
            {
                if (_isMultiPRG)
                {
                    FormToStruct_multiprg();
                }
                else
                {
                    FormToStruct_prg();
                }
            }
            catch
            {
                
                // Fields written before the exception stay written in `_ram`; the rest keep their
                // old values.
                return;
            }
        }

        /// <summary>
        /// Applies only the fields flagged in DCampiModificati to every reader id in _sIDLettoriS,
        /// a '-' separated list such as "3-7-12" where empty pieces are skipped, so untouched
        /// fields keep each reader's own value.
        /// </summary>
        private void FormToStruct_multiprg()
        {
            string[] s = null;
            int idPRG = 0;

            try
            {
                // For example "3-7-12-" splits into "3", "7", "12" and "", and the empty last
                // piece is skipped below.
                s = _sIDLettoriS.Split('-');

                for (int i = 0; i < s.Length; i++)
                {
                    if (s[i] != "")
                    {
                        // A piece that is not a number makes Convert.ToInt32 throw, and the
                        // surrounding catch ends the pass for that reader and all readers after
                        // it.
                        idPRG = Convert.ToInt32(Convert.ToInt32(s[i]));

                        // Aree
                        for (byte n = 0; n < ultraGroupBox4.Controls.Count; n++)
                        {
                            // The dictionary holds every child of ultraGroupBox4, the link label
                            // included, so this lookup never misses; but the link label is cast to
                            // UltraCheckEditor if it was ever flagged, and the catch then stops
                            // the remaining readers.
                            if (DCampiModificati[ultraGroupBox4.Controls[n].Name])
                            {
                                // Only the flagged bit changes: a flagged ucArea5, whose Tag is
                                // "4", sets or clears bit 4 to match its box and leaves the
                                // reader's other area bits as they were.
                                _ram.proxi[idPRG].aree = myLib.general.SetBit32(_ram.proxi[idPRG].aree, Convert.ToByte(ultraGroupBox4.Controls[n].Tag),
                                    ((UltraCheckEditor)ultraGroupBox4.Controls[n]).Checked);
                            }
                        }

                        // Macro
                        if (DCampiModificati[ucmacro1.Name])
                        {
                            // The combo index is stored as tipo. In C#'s default unchecked context
                            // a cleared combo's -1 cast to byte becomes 255.
                            _ram.proxi[idPRG].mod_ins_rosso.tipo = (byte)ucmacro1.SelectedIndex;
                        }
                        if (DCampiModificati[ucmacro2.Name])
                        {
                            _ram.proxi[idPRG].mod_ins_giallo.tipo = (byte)ucmacro2.SelectedIndex;
                        }
                        if (DCampiModificati[ucmacro3.Name])
                        {
                            _ram.proxi[idPRG].mod_ins_verde.tipo = (byte)ucmacro3.SelectedIndex;
                        }
                        if (DCampiModificati[ucmacro4.Name])
                        {
                            _ram.proxi[idPRG].mod_ins_blu.tipo = (byte)ucmacro4.SelectedIndex;
                        }

                        // Parametri macro
                        if (DCampiModificati[ucpar1.Name])
                        {
                            // SelectedItem is null when the parameter combo has no selection,
                            // which throws and the catch abandons all readers not yet written.
                            _ram.proxi[idPRG].mod_ins_rosso.parametro = Convert.ToByte(ucpar1.SelectedItem.DataValue);
                        }
                        if (DCampiModificati[ucpar2.Name])
                        {
                            // As for LED 1, only a parameter the user touched is copied, taken
                            // from the item's DataValue and not from its position.
                            _ram.proxi[idPRG].mod_ins_giallo.parametro = Convert.ToByte(ucpar2.SelectedItem.DataValue);
                        }
                        if (DCampiModificati[ucpar3.Name])
                        {
                            _ram.proxi[idPRG].mod_ins_verde.parametro = Convert.ToByte(ucpar3.SelectedItem.DataValue);
                        }
                        if (DCampiModificati[ucpar4.Name])
                        {
                            _ram.proxi[idPRG].mod_ins_blu.parametro = Convert.ToByte(ucpar4.SelectedItem.DataValue);
                        }

                    }
                }
            }
            catch
            {
                
                return;
            }
        }

        /// <summary>
        /// Writes the whole form to the single reader _PROXI[0], with no dirty check, so every area
        /// bit and every LED is overwritten.
        /// </summary>
        private void FormToStruct_prg()
        {
            //
            // Descrizione
            //
            _ram.Descrizioni.proxi[_PROXI[0]].descrizione = tbDescr.Text;

            // Aree
            for (byte i = 0; i < ultraGroupBox4.Controls.Count; i++)
            {
                if (ultraGroupBox4.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                {
                    // Unlike multi mode, every area editor writes its bit, checked or not, so the
                    // mask fully follows the form.
                    _ram.proxi[_PROXI[0]].aree = myLib.general.SetBit32(_ram.proxi[_PROXI[0]].aree, Convert.ToByte(ultraGroupBox4.Controls[i].Tag),
                        ((UltraCheckEditor)ultraGroupBox4.Controls[i]).Checked);
                }
            }
            // Macro
            if (ucpar1.SelectedIndex < 0)
            {
                // A parameter combo with no selection is moved to its first item so SelectedItem
                // is not null when its DataValue is read below.
                ucpar1.SelectedIndex = 0;
            }

            if (ucpar2.SelectedIndex < 0)
            {
                ucpar2.SelectedIndex = 0;
            }

            if (ucpar3.SelectedIndex < 0)
            {
                ucpar3.SelectedIndex = 0;
            }

            if (ucpar4.SelectedIndex < 0)
            {
                ucpar4.SelectedIndex = 0;
            }

            // tipo is the macro combo index, where index 0 is the extra item added first in
            // impostaLingua and macro n in the RAM list sits at index n+1; a macro combo left at
            // -1 makes Convert.ToUInt16 throw, and the caller's catch hides the partial write.
            _ram.proxi[_PROXI[0]].mod_ins_rosso.tipo = Convert.ToUInt16(ucmacro1.SelectedIndex);
            // parametro takes the item's DataValue, which for outputs is the output or terminal
            // number, for example MAX_NUM_ZONE + 1, and not the item's position.
            _ram.proxi[_PROXI[0]].mod_ins_rosso.parametro = Convert.ToUInt16(ucpar1.SelectedItem.DataValue);
            _ram.proxi[_PROXI[0]].mod_ins_giallo.tipo = Convert.ToUInt16(ucmacro2.SelectedIndex);
            _ram.proxi[_PROXI[0]].mod_ins_giallo.parametro = Convert.ToUInt16(ucpar2.SelectedItem.DataValue);
            _ram.proxi[_PROXI[0]].mod_ins_verde.tipo = Convert.ToUInt16(ucmacro3.SelectedIndex);
            _ram.proxi[_PROXI[0]].mod_ins_verde.parametro = Convert.ToUInt16(ucpar3.SelectedItem.DataValue);
            _ram.proxi[_PROXI[0]].mod_ins_blu.tipo = Convert.ToUInt16(ucmacro4.SelectedIndex);
            _ram.proxi[_PROXI[0]].mod_ins_blu.parametro = Convert.ToUInt16(ucpar4.SelectedItem.DataValue);
        }
        #endregion

        /// <summary>
        /// Wired to the four parameter combos. The indexer adds the key if it is missing, so this
        /// never throws for an unknown name.
        /// </summary>
        private void campoform_ValueChanged(object sender, System.EventArgs e)
        {
            UltraControlBase ucbSender = (UltraControlBase)sender;
            DCampiModificati[ucbSender.Name] = true;
        }

        /// <summary>
        /// Wired to all thirty area editors; like the handler above, it adds a missing key instead
        /// of failing.
        /// </summary>
        private void campoform_CheckedChanged(object sender, System.EventArgs e)
        {
            Control cSender = (Control)sender;
            DCampiModificati[cSender.Name] = true;
        }

        #region FormClosing
        /// <summary>
        /// Closing writes the form back to the RAM image; in series mode FormToStruct runs _nDev
        /// times, but each call writes to every reader listed in _sIDLettoriS, so the repeats only
        /// rewrite the same values.
        /// </summary>
        private void Living_Proxi_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Series mode is decided by `_nDev`, while FormToStruct picks its own path by
            // `_isMultiPRG`, so the two flags are independent here.
            if (_nDev > 1)
            { // se sto copiando proxi in serie
                for (byte i = 0; i < _nDev; i++)
                {
                    FormToStruct();
                }
            }
            //Serve per far perdere il LostFocus alle ComboBox che altrimenti, non facendo scattare la scrittura in RAM,
            //farebbero perdere le modifiche fatte comunque all'utente
            this.toolStrip1.Focus();
            // This final FormToStruct runs after the focus moves to the tool strip, so pending
            // combo edits are committed first; it runs in single and series mode alike.
            FormToStruct();
        }
        #endregion

        #region Abilita/Disabilita operazioni

        /// <summary>
        /// 0 enables the tool strip and 1 disables it during panel traffic; other values change
        /// nothing.
        /// </summary>
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            // Called with 1 before each panel session and with 0 on every exit path of the read
            // and write handlers.
            switch (Op)
            {
                case 0:
                    toolStrip1.Enabled = true;
                    break;
                case 1:
                    toolStrip1.Enabled = false;
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Reads the reader, or each reader in series, from the panel into the RAM image, then
        /// refreshes the form.
        /// </summary>
        private void toolStripButton1_Click(object sender, System.EventArgs e)
        {
            // Moving focus first commits any combo edit in progress. The read then replaces `_ram`
            // for the reader, so form edits not yet copied to RAM are lost when structToForm
            // refreshes the form.
            this.toolStrip1.Focus();
            // Seriale PC
            byte PortaCom;
            // Port 0 is passed to Comm as the serial port for this session.
            PortaCom = 0;

            // A new Comm is created for each click; every path through this handler ends with
            // ChiudiConnessione.
            Comm functionsComm = new Comm(_ram, _DatiGlobali, ref _Cliente, PortaCom, true, myLib.general.TrovaFrmMain(_MyFormMain));
            AbilitaDisabilitaOperazioni(1);
            this.Cursor = Cursors.WaitCursor;
            
            #region *** Lettura configurazione ***

            // Verifica aree inserite
            bool prevAreeInserite = functionsComm.bVerificaAreeInserite;
            functionsComm.bVerificaAreeInserite = false;

            // Recupero delle informazioni sul firmware dalla centrale connessa
            if (!functionsComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _MyFormMain._ActiveTab))
            {
                functionsComm.ChiudiConnessione();
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;

                functionsComm.bVerificaAreeInserite = prevAreeInserite;
                return;
            }
            functionsComm.bVerificaAreeInserite = prevAreeInserite;

            // In series each reader is read in turn, and a reader whose read fails simply skips
            // its descriptions.
            if (_nDev == 1)
            {   // programmazione singola
                // Descriptions are read only when the reader's own read succeeds.
                if (functionsComm.LeggiProxi(ref _ram, _PROXI[0], ref toolStripProgressBar1))
                {
                    functionsComm.LeggiDescrizioniProxi(ref _ram, _PROXI[0], ref toolStripProgressBar1);
                }
            }
            else
            {   // programmazione in serie multipla
                for (byte i = 0; i < _nDev; i++)
                {
                    if (functionsComm.LeggiProxi(ref _ram, _PROXI[i], ref toolStripProgressBar1))
                    {
                        functionsComm.LeggiDescrizioniProxi(ref _ram, _PROXI[i], ref toolStripProgressBar1);
                    }
                }
            }
            #endregion

            // Carica dati in form
            structToForm();

            // The session is closed after the form refresh, and the tool strip is re-enabled last.
            functionsComm.ChiudiConnessione();
            this.Cursor = Cursors.Default;
            AbilitaDisabilitaOperazioni(0);
        }

        /// <summary>
        /// Writes the form to RAM and then to the panel: reader data, then configuration, then
        /// descriptions, each step only if the one before succeeded.
        /// </summary>
        private void toolStripButton2_Click(object sender, System.EventArgs e)
        {
            // The three results start true, so a step that never runs counts as success. For
            // example, answering No to the series prompt leaves all three true, and the OFF
            // command is still sent.
            bool pl = true;
            bool st = true;
            bool ds = true;
            this.toolStrip1.Focus();
            // Trasferisce da form a struttura dati
            if (_nDev > 1)
            { // se sto copiando proxi in serie
                for (byte i = 0; i < _nDev; i++)
                {
                    // The form is copied to `_ram` before the session opens, so the panel receives
                    // the edited values.
                    FormToStruct();
                }
            }
            else
            {
                FormToStruct();
            }

            Comm functionsComm;

            // Same session setup as the read button, on port 0, but without turning off the area
            // check.
            functionsComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_MyFormMain));
            AbilitaDisabilitaOperazioni(1);
            this.Cursor = Cursors.WaitCursor;

            #region *** Programmazione ***

            // Recupero delle informazioni sul firmware dalla centrale connessa
            if (!functionsComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _MyFormMain._ActiveTab))
            {
                functionsComm.ChiudiConnessione();
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                return;
            }

            // Comando a video la pausa del polling
            functionsComm.Programmazione_ON_OFF("ON");

            // Scritture
            if (_nDev > 1)
            {
                // il prg prevede che sia settato almeno un lettore, quindi è un nDev > 1 proveniente
                // dalla "selezione multipla/multi aree" dei lettori
                if (MessageBox.Show(StringheFunct.CercaStringa(9198, _DatiGlobali.StringheGlobali, 0), "",
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // In series the loop carries on after a failed reader, and ds keeps only the
                    // last reader's result.
                    for (byte i = 0; i < _nDev; i++)
                    {
                        if (functionsComm.ScriviProxi(ref _ram, _PROXI[i], ref toolStripProgressBar1))
                        {
                            if (functionsComm.ScriviConfigurazioneProxi(ref _ram, _PROXI[i], ref toolStripProgressBar1))
                            {
                                ds = functionsComm.ScriviDescrizioniProxi(ref _ram, _PROXI[i], ref toolStripProgressBar1);
                            }
                            else
                            {
                                st = false;
                            }
                        }
                        else
                        {
                            pl = false;
                        }
                    }
                }
            }
            else
            {
                // In single mode each step runs only if the previous one succeeded, so one failure
                // leaves the later results at their initial true.
                pl = functionsComm.ScriviProxi(ref _ram, _PROXI[0], ref toolStripProgressBar1);
                if (pl)
                {
                    st = functionsComm.ScriviConfigurazioneProxi(ref _ram, _PROXI[0], ref toolStripProgressBar1);
                    if (st)
                    {
                        ds = functionsComm.ScriviDescrizioniProxi(ref _ram, _PROXI[0], ref toolStripProgressBar1);
                    }
                }
            }
            #endregion

            AbilitaDisabilitaOperazioni(0);
            this.Cursor = Cursors.Default;

            // After any failure OFF is not sent before the connection is closed.
            if (pl && st && ds)
            {
                functionsComm.Programmazione_ON_OFF("OFF");
            }
            functionsComm.ChiudiConnessione();
        }

        /// <summary>
        /// Lists MAX_NUM_MODI_INS modes with value equal to index and selects `selected` by
        /// position.
        /// </summary>
        private void caricaComboScenario(ref UltraComboEditor mycombo, byte selected)
        {
            mycombo.Items.Clear();

            for (byte i = 0; i < general.MAX_NUM_MODI_INS; i++)
            {
                mycombo.Items.Add(i, _ram.Descrizioni.modins[i].descrizione);
            }

            mycombo.SelectedIndex = selected;
        }

        /// <summary>
        /// Rebuilds the parameter list for the macro type, which is the macro combo index; each
        /// item's DataValue is the number stored as parametro.
        /// </summary>
        private void caricaComboParametriMacro(ref UltraComboEditor mycombo, int TipoMacro, ushort selected)
        {
            // Clearing first means every branch starts from an empty list before adding its own
            // items.
            mycombo.Items.Clear();

            // 1: Esegui inserimento
            // 5: Attiva uscita
            // 6: Disattiva uscita
            switch (TipoMacro)
            {
                // Type 1 offers the inserting modes, with each mode's index as its stored value.
                case 1:
                    for (byte i = 0; i < general.MAX_NUM_MODI_INS; i++)
                    {
                        mycombo.Items.Add(i, _ram.Descrizioni.modins[i].descrizione);
                    }
                    // selected is used as a position here, so a stored value at or beyond the item
                    // count selects the first mode.
                    mycombo.SelectedIndex = (selected < mycombo.Items.Count) ? selected : 0;
                    break;
                // For outputs the values are sparse: three fixed outputs at MAX_NUM_ZONE, +1 and
                // +3, then terminals of type 1 or 2 keyed by terminal index, so the stored value
                // is matched by Value and not by position, falling back to the first item.
                case 5:
                case 6:
                    // The fixed outputs are uscitefisse 0, 1 and 3, stored as MAX_NUM_ZONE,
                    // MAX_NUM_ZONE + 1 and MAX_NUM_ZONE + 3; a stored MAX_NUM_ZONE + 3 selects the
                    // third item, and uscitefisse[2] is never offered.
                    mycombo.Items.Add(general.MAX_NUM_ZONE, _ram.Descrizioni.uscitefisse[0].descrizione);
                    mycombo.Items.Add(general.MAX_NUM_ZONE + 1, _ram.Descrizioni.uscitefisse[1].descrizione);
                    mycombo.Items.Add(general.MAX_NUM_ZONE + 3, _ram.Descrizioni.uscitefisse[3].descrizione);

                    for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                    {
                        // Only terminals whose tipo_term is 1 or 2 are listed, so the set of
                        // offered values depends on the current terminal configuration in `_ram`.
                        if (_ram.Terminali[i].tipo_term == 1 || _ram.Terminali[i].tipo_term == 2)
                        {
                            mycombo.Items.Add(i, _ram.Descrizioni.logici[i].descrizione.Trim());
                        }
                    }

                    // Matching by value lets a stored terminal number select the right item even
                    // though the list has gaps.
                    if (mycombo.ValueList.FindByDataValue((int)selected) != null)
                    {
                        mycombo.Value = (int)selected;
                    }
                    else
                    {
                        mycombo.SelectedIndex = 0;
                    }
                    break;
                // Fifteen panic events, values 0 to 14, shown numbered 1 to 15.
                case 38:
                    for (byte i = 0; i < 15; i++)
                    {
                        // Item i shows string 9831/100 followed by i + 1, so value 0 is shown as
                        // number 1.
                        mycombo.Items.Add(i, StringheFunct.CercaStringa(9831, _DatiGlobali.StringheGlobali, 100) + " " + Convert.ToString(i + 1));
                    }

                    // The position is the stored value itself, which matches because values 0 to
                    // 14 are added in order.
                    mycombo.SelectedIndex = selected;
                    break;
                // Firmware 3.0 or lower has no list for this type and gets a single "-" item with
                // value 0.
                case 23:
                    // Newer firmware lists the dimmer event structures, each with its index as
                    // value.
                    if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
                    {
                        for (byte i = 0; i < general.N_DIMMER_STRUCTS; i++)
                        {
                            mycombo.Items.Add(i, _ram.uscite_dimmer_eventi[i].Descrizione);
                        }

                        mycombo.SelectedIndex = selected;
                    }
                    else
                    {

                        mycombo.Items.Add(0, "-");
                        mycombo.SelectedIndex = 0;
                    }

                    break;
                // These types all take an index into the codes list when the firmware is newer
                // than "3.0".
                case 8:
                case 11:
                case 12:
                case 13:
                case 14:
                case 15:
                case 16:
                case 17:
                case 18:
                case 19:
                case 20:
                case 21:
                case 22:
                case 24:
                case 25:
                case 26:
                case 27:
                case 28:
                case 29:
                case 30:
                case 31:
                case 32:
                case 33:
                case 34:
                case 35:
                case 36:
                case 37:
                    if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
                    {
                        for (int i = 0; i < general.MAX_NUM_CODICI; i++)
                        {
                            mycombo.Items.Add(i, _ram.Descrizioni.codici[i].descrizione);
                        }
                        mycombo.SelectedIndex = selected;
                    }
                    else
                    {

                        mycombo.Items.Add(0, "-");
                        mycombo.SelectedIndex = 0;
                    }

                    break;
                // Covers -1 (no macro selected), 0 (the first extra item) and every type not
                // listed. The single "-" item has value 0, so FormToStruct_prg stores parametro 0
                // for them.
                default:
                    mycombo.Items.Add(0, "-");
                    mycombo.SelectedIndex = 0;
                    break;
            }
        }

        private void ultraComboEditor1_ValueChanged(object sender, System.EventArgs e)
        {
            // Segnalo modifica
            DCampiModificati[((UltraControlBase)sender).Name] = true;
            // In single mode the current reader's stored parameter is offered as the choice, so
            // switching to another macro type keeps it only if it fits the new list.
            if (!_isMultiPRG)
            {
                caricaComboParametriMacro(ref ucpar1, ucmacro1.SelectedIndex, _ram.proxi[_PROXI[0]].mod_ins_rosso.parametro);
            }
            else
            {
                // In multi-programming no single reader supplies the stored parameter, so 0 is
                // passed as the starting choice.
                caricaComboParametriMacro(ref ucpar1, ucmacro1.SelectedIndex, 0);
            }
        }

        /// <summary>
        /// Same as the LED 1 handler for the mod_ins_giallo slot: ucmacro2 rebuilds ucpar2.
        /// </summary>
        private void ultraComboEditor2_ValueChanged(object sender, System.EventArgs e)
        {
            // Segnalo modifica
            DCampiModificati[((UltraControlBase)sender).Name] = true;
            if (!_isMultiPRG)
            {
                caricaComboParametriMacro(ref ucpar2, ucmacro2.SelectedIndex, _ram.proxi[_PROXI[0]].mod_ins_giallo.parametro);
            }
            else { caricaComboParametriMacro(ref ucpar2, ucmacro2.SelectedIndex, 0); }
        }

        /// <summary>
        /// Same as the LED 1 handler for the mod_ins_verde slot: ucmacro3 rebuilds ucpar3.
        /// </summary>
        private void ultraComboEditor3_ValueChanged(object sender, System.EventArgs e)
        {
            // Segnalo modifica
            DCampiModificati[((UltraControlBase)sender).Name] = true;
            if (!_isMultiPRG)
            {
                caricaComboParametriMacro(ref ucpar3, ucmacro3.SelectedIndex, _ram.proxi[_PROXI[0]].mod_ins_verde.parametro);
            }
            else { caricaComboParametriMacro(ref ucpar3, ucmacro3.SelectedIndex, 0); }
        }

        /// <summary>
        /// Same as the LED 1 handler for the mod_ins_blu slot: ucmacro4 rebuilds ucpar4.
        /// </summary>
        private void ultraComboEditor4_ValueChanged(object sender, System.EventArgs e)
        {
            // Segnalo modifica
            DCampiModificati[((UltraControlBase)sender).Name] = true;
            if (!_isMultiPRG)
            {
                caricaComboParametriMacro(ref ucpar4, ucmacro4.SelectedIndex, _ram.proxi[_PROXI[0]].mod_ins_blu.parametro);
            }
            else { caricaComboParametriMacro(ref ucpar4, ucmacro4.SelectedIndex, 0); }
        }

        private void toolStripButton3_Click(object sender, System.EventArgs e)
        {
            this.toolStrip1.Focus();
            //Trasferisce da form a struttura dati
            if (_nDev > 1)
            { // se sto copiando proxi in serie
                for (byte i = 0; i < _nDev; i++)
                {
                    FormToStruct();
                }
            }
            else
            {
                FormToStruct();
            }
            // The form is saved to RAM first so the printout shows the edited values.
            Living_Stampe print = new Living_Stampe(_ram, _DatiGlobali, 101, 0, _Cliente);
            // Shown modally, so the form waits until the print window closes.
            print.ShowDialog();
        }

        /// <summary>
        /// The description is stored on leave as well, since closing or switching readers may
        /// happen without another save.
        /// </summary>
        private void tbDescr_Leave(object sender, System.EventArgs e)
        {
            // Writes straight into the Descrizioni table of the shown reader, outside the dirty
            // flags.
            _ram.Descrizioni.proxi[_PROXI[0]].descrizione = tbDescr.Text;
        }

        private void toolStripButton4_Click(object sender, System.EventArgs e)
        {
            // Navigation does not call FormToStruct; the edits reach `_ram` through the
            // FormClosing handler when the form closes.
            this.toolStrip1.Focus();
            // "E" returns to the events page with its parameters, "PRJ" to the terminals page,
            // anything else to the readers list at the saved row.
            if (_sWhere == "E")
            {
                _MyFormMain.VaiAScheda("EVENTO", _sParWhere, "", "", "", _sActiveRow);
            }
            else if (_sWhere == "PRJ")
            {
                _MyFormMain.VaiAScheda("TERMINALI", "", "", "LET", "", "");
            }
            else
            {
                _MyFormMain.VaiAScheda("LETTORI", "", "", "", "", _sActiveRow);
            }
        }

		private void lnklblClear_Aree_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            // Clear aree
            string[] s = null;

            // These clear the RAM of all listed readers at once, outside the dirty flags, and the
            // form is not refreshed, so the shown values no longer match RAM.
            s = _sIDLettoriS.Split('-');
            int idPRG = 0;

            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] != "")
                {
                    idPRG = Convert.ToInt32(Convert.ToInt32(s[i]));
                    // Zero clears every bit of the mask, including the bits of areas whose editors
                    // are hidden.
                    _ram.proxi[idPRG].aree = 0;
                }
            }
		}

		/// <summary>
		/// A later FormToStruct_multiprg, which also runs on close, still writes any flagged macro
		/// or parameter over these cleared values.
		/// </summary>
		private void lnklblClear_Macro_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            // Clear macro
            string[] s = null;

            s = _sIDLettoriS.Split('-');
            int idPRG = 0;

            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] != "")
                {
                    idPRG = Convert.ToInt32(Convert.ToInt32(s[i]));
                    // tipo 0 is the position of the first extra combo item, and every parameter
                    // goes back to 0.
                    _ram.proxi[idPRG].mod_ins_rosso.tipo = 0;
                    _ram.proxi[idPRG].mod_ins_rosso.parametro = 0;
                    _ram.proxi[idPRG].mod_ins_giallo.tipo = 0;
                    _ram.proxi[idPRG].mod_ins_giallo.parametro = 0;
                    _ram.proxi[idPRG].mod_ins_verde.tipo = 0;
                    _ram.proxi[idPRG].mod_ins_verde.parametro = 0;
                    _ram.proxi[idPRG].mod_ins_blu.tipo = 0;
                    _ram.proxi[idPRG].mod_ins_blu.parametro = 0;
                }
            }
        }

		/// <summary>
		/// The events page receives "detail-reader", for example detail 5 on reader 12 gives
		/// "5-12".
		/// </summary>
		private void VaiAEvento(int dettaglio)
		{
			string sID = "";
			string idPRGStr = "";
			byte idPRG = 0;
			//
			idPRG = _PROXI[0];
			// The reader index goes into the id string and is also passed separately, together
			// with the current row.
			idPRGStr = Convert.ToString(idPRG);
			//
			// Passaggio di parametri alla pagina degli eventi.
			//
			sID = dettaglio.ToString() + "-" + idPRGStr;
			_MyFormMain.VaiAScheda("EVENTO", sID, "", "L", idPRGStr, _sActiveRow);
		}

		private void btnRicChiaveLettore_Click(object sender, EventArgs e)
		{
			// Opens the events page on the key-recognition detail of the shown reader.
			VaiAEvento(general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE);
		}

		/// <summary>
		/// Moves to the previous present reader by scanning DevPresenti bits downward; the edits
		/// are saved to the current reader before _PROXI[0] is switched.
		/// </summary>
		private void toolStripButton5_Click(object sender, EventArgs e)
		{
			// If no lower reader is present, prg stays at the current one and nothing changes;
			// reader 0 never has a predecessor.
			byte prg = _PROXI[0];
			bool trovato = false;

			// Cerco indietro
			for (int i = _PROXI[0] - 1; i >= 0; i--)
			{
				// Example: from reader 5 with present bits 2 and 4, the scan stops at 4.
				if (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, Convert.ToByte(i)))
				{
					prg = Convert.ToByte(i);
					trovato = true;
					break;
				}
			}

			if (trovato)
			{
				// Called directly rather than through FormToStruct, so an exception here is not
				// swallowed by its catch.
				FormToStruct_prg();
				// _sActiveRow follows the move as a row number and is never taken below 0.
				if (_sActiveRow != "" && _sActiveRow != "0")
				{
					// The row moves by one on each click, whatever the gap between the two
					// readers.
					_sActiveRow = Convert.ToString(Convert.ToInt32(_sActiveRow) - 1);
				}

				_PROXI[0] = prg;
				StructToForm_prg();
			}
		}

		/// <summary>
		/// Moves to the next present reader below MAX_NUM_PROXI; with none found the form stays
		/// put.
		/// </summary>
		private void toolStripButton6_Click(object sender, EventArgs e)
		{
			// The forward scan stops before MAX_NUM_PROXI.
			byte prg = _PROXI[0];
			byte prgStart;
			bool trovato = false;

			// When the current reader is at MAX_NUM_PROXI the forward search restarts from 0, so
			// the scan begins at index 1 and reader 0 is never reached by this branch.
			if (_PROXI[0] == (general.MAX_NUM_PROXI))
				prgStart = 0;
			else
				prgStart = _PROXI[0];

			// Cerco avanti
			for (byte i = Convert.ToByte(prgStart + 1); i < general.MAX_NUM_PROXI; i++)
			{
				// Example: from reader 3 with the next present bit at 7, the scan stops at 7.
				if (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, Convert.ToByte(i)))
				{
					prg = Convert.ToByte(i);
					trovato = true;
					break;
				}
			}

			if (trovato)
			{
				// As with the previous button, the current reader is saved before `_PROXI[0]`
				// changes so its edits are not lost.
				FormToStruct_prg();
				if (_sActiveRow != "")
				{
					// The row number is capped at MAX_NUM_PROXI - 1 so it stays within the
					// readers' table.
					if (_sActiveRow != Convert.ToString(general.MAX_NUM_PROXI - 1))
					{
						// The row string is parsed as a number, so it must hold digits whenever it
						// is not empty.
						_sActiveRow = Convert.ToString(Convert.ToInt32(_sActiveRow) + 1);
					}
				}

				_PROXI[0] = prg;
				StructToForm_prg();
			}
		}

        #region Windows Form Designer generated code
        /// <summary>
        /// Disposes the component container, which owns the tooltip manager, before the base form's
        /// own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this sets each area editor's Tag bit and wires the events: area editors
        /// go to campoform_CheckedChanged, parameter combos to campoform_ValueChanged, each macro
        /// combo to its own handler, and FormClosing to Living_Proxi_FormClosing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Lettore));
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ucArea30 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea29 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea28 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea26 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea27 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea25 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea24 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea23 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea21 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea22 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea20 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea19 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea18 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea16 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea17 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lnklblClear_Aree = new System.Windows.Forms.LinkLabel();
            this.ucArea15 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea14 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea13 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea11 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea12 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea10 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.lnklblClear_Macro = new System.Windows.Forms.LinkLabel();
            this.ucmacro2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ucpar4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.ucpar3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.tbDescr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbDescr = new System.Windows.Forms.Label();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.btnRicChiaveLettore = new System.Windows.Forms.Button();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbDescr)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.Controls.Add(this.ucArea30);
            this.ultraGroupBox4.Controls.Add(this.ucArea29);
            this.ultraGroupBox4.Controls.Add(this.ucArea28);
            this.ultraGroupBox4.Controls.Add(this.ucArea26);
            this.ultraGroupBox4.Controls.Add(this.ucArea27);
            this.ultraGroupBox4.Controls.Add(this.ucArea25);
            this.ultraGroupBox4.Controls.Add(this.ucArea24);
            this.ultraGroupBox4.Controls.Add(this.ucArea23);
            this.ultraGroupBox4.Controls.Add(this.ucArea21);
            this.ultraGroupBox4.Controls.Add(this.ucArea22);
            this.ultraGroupBox4.Controls.Add(this.ucArea20);
            this.ultraGroupBox4.Controls.Add(this.ucArea19);
            this.ultraGroupBox4.Controls.Add(this.ucArea18);
            this.ultraGroupBox4.Controls.Add(this.ucArea16);
            this.ultraGroupBox4.Controls.Add(this.ucArea17);
            this.ultraGroupBox4.Controls.Add(this.lnklblClear_Aree);
            this.ultraGroupBox4.Controls.Add(this.ucArea15);
            this.ultraGroupBox4.Controls.Add(this.ucArea14);
            this.ultraGroupBox4.Controls.Add(this.ucArea13);
            this.ultraGroupBox4.Controls.Add(this.ucArea11);
            this.ultraGroupBox4.Controls.Add(this.ucArea12);
            this.ultraGroupBox4.Controls.Add(this.ucArea10);
            this.ultraGroupBox4.Controls.Add(this.ucArea9);
            this.ultraGroupBox4.Controls.Add(this.ucArea8);
            this.ultraGroupBox4.Controls.Add(this.ucArea7);
            this.ultraGroupBox4.Controls.Add(this.ucArea6);
            this.ultraGroupBox4.Controls.Add(this.ucArea5);
            this.ultraGroupBox4.Controls.Add(this.ucArea4);
            this.ultraGroupBox4.Controls.Add(this.ucArea3);
            this.ultraGroupBox4.Controls.Add(this.ucArea2);
            this.ultraGroupBox4.Controls.Add(this.ucArea1);
            this.ultraGroupBox4.Location = new System.Drawing.Point(5, 82);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(711, 262);
            this.ultraGroupBox4.TabIndex = 5;
            this.ultraGroupBox4.Text = "ultraGroupBox4";
            // 
            // ucArea30
            // 
            this.ucArea30.Location = new System.Drawing.Point(470, 236);
            this.ucArea30.Name = "ucArea30";
            this.ucArea30.Size = new System.Drawing.Size(221, 20);
            this.ucArea30.TabIndex = 34;
            this.ucArea30.Tag = "29";
            this.ucArea30.Text = "_Area30";
            this.ucArea30.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea29
            // 
            this.ucArea29.Location = new System.Drawing.Point(470, 213);
            this.ucArea29.Name = "ucArea29";
            this.ucArea29.Size = new System.Drawing.Size(221, 20);
            this.ucArea29.TabIndex = 33;
            this.ucArea29.Tag = "28";
            this.ucArea29.Text = "_Area29";
            this.ucArea29.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea28
            // 
            this.ucArea28.Location = new System.Drawing.Point(470, 190);
            this.ucArea28.Name = "ucArea28";
            this.ucArea28.Size = new System.Drawing.Size(221, 20);
            this.ucArea28.TabIndex = 32;
            this.ucArea28.Tag = "27";
            this.ucArea28.Text = "_Area28";
            this.ucArea28.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea26
            // 
            this.ucArea26.Location = new System.Drawing.Point(470, 144);
            this.ucArea26.Name = "ucArea26";
            this.ucArea26.Size = new System.Drawing.Size(221, 20);
            this.ucArea26.TabIndex = 30;
            this.ucArea26.Tag = "25";
            this.ucArea26.Text = "_Area26";
            this.ucArea26.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea27
            // 
            this.ucArea27.Location = new System.Drawing.Point(470, 167);
            this.ucArea27.Name = "ucArea27";
            this.ucArea27.Size = new System.Drawing.Size(221, 20);
            this.ucArea27.TabIndex = 31;
            this.ucArea27.Tag = "26";
            this.ucArea27.Text = "_Area27";
            this.ucArea27.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea25
            // 
            this.ucArea25.Location = new System.Drawing.Point(470, 121);
            this.ucArea25.Name = "ucArea25";
            this.ucArea25.Size = new System.Drawing.Size(221, 20);
            this.ucArea25.TabIndex = 29;
            this.ucArea25.Tag = "24";
            this.ucArea25.Text = "_Area25";
            this.ucArea25.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea24
            // 
            this.ucArea24.Location = new System.Drawing.Point(470, 98);
            this.ucArea24.Name = "ucArea24";
            this.ucArea24.Size = new System.Drawing.Size(221, 20);
            this.ucArea24.TabIndex = 28;
            this.ucArea24.Tag = "23";
            this.ucArea24.Text = "_Area24";
            this.ucArea24.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea23
            // 
            this.ucArea23.Location = new System.Drawing.Point(470, 75);
            this.ucArea23.Name = "ucArea23";
            this.ucArea23.Size = new System.Drawing.Size(221, 20);
            this.ucArea23.TabIndex = 27;
            this.ucArea23.Tag = "22";
            this.ucArea23.Text = "_Area23";
            this.ucArea23.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea21
            // 
            this.ucArea21.Location = new System.Drawing.Point(470, 29);
            this.ucArea21.Name = "ucArea21";
            this.ucArea21.Size = new System.Drawing.Size(221, 20);
            this.ucArea21.TabIndex = 25;
            this.ucArea21.Tag = "20";
            this.ucArea21.Text = "_Area21";
            this.ucArea21.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea22
            // 
            this.ucArea22.Location = new System.Drawing.Point(470, 52);
            this.ucArea22.Name = "ucArea22";
            this.ucArea22.Size = new System.Drawing.Size(221, 20);
            this.ucArea22.TabIndex = 26;
            this.ucArea22.Tag = "21";
            this.ucArea22.Text = "_Area22";
            this.ucArea22.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea20
            // 
            this.ucArea20.Location = new System.Drawing.Point(234, 236);
            this.ucArea20.Name = "ucArea20";
            this.ucArea20.Size = new System.Drawing.Size(221, 20);
            this.ucArea20.TabIndex = 24;
            this.ucArea20.Tag = "19";
            this.ucArea20.Text = "_Area20";
            this.ucArea20.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea19
            // 
            this.ucArea19.Location = new System.Drawing.Point(234, 213);
            this.ucArea19.Name = "ucArea19";
            this.ucArea19.Size = new System.Drawing.Size(221, 20);
            this.ucArea19.TabIndex = 23;
            this.ucArea19.Tag = "18";
            this.ucArea19.Text = "_Area19";
            this.ucArea19.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea18
            // 
            this.ucArea18.Location = new System.Drawing.Point(234, 190);
            this.ucArea18.Name = "ucArea18";
            this.ucArea18.Size = new System.Drawing.Size(221, 20);
            this.ucArea18.TabIndex = 22;
            this.ucArea18.Tag = "17";
            this.ucArea18.Text = "_Area18";
            this.ucArea18.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea16
            // 
            this.ucArea16.Location = new System.Drawing.Point(234, 144);
            this.ucArea16.Name = "ucArea16";
            this.ucArea16.Size = new System.Drawing.Size(221, 20);
            this.ucArea16.TabIndex = 20;
            this.ucArea16.Tag = "15";
            this.ucArea16.Text = "_Area16";
            this.ucArea16.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea17
            // 
            this.ucArea17.Location = new System.Drawing.Point(234, 167);
            this.ucArea17.Name = "ucArea17";
            this.ucArea17.Size = new System.Drawing.Size(221, 20);
            this.ucArea17.TabIndex = 21;
            this.ucArea17.Tag = "16";
            this.ucArea17.Text = "_Area17";
            this.ucArea17.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // lnklblClear_Aree
            // 
            this.lnklblClear_Aree.Location = new System.Drawing.Point(557, 11);
            this.lnklblClear_Aree.Name = "lnklblClear_Aree";
            this.lnklblClear_Aree.Size = new System.Drawing.Size(148, 18);
            this.lnklblClear_Aree.TabIndex = 40;
            this.lnklblClear_Aree.TabStop = true;
            this.lnklblClear_Aree.Text = "_Pulisci per tutti i selezionati";
            this.lnklblClear_Aree.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lnklblClear_Aree.Visible = false;
            this.lnklblClear_Aree.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblClear_Aree_LinkClicked);
            // 
            // ucArea15
            // 
            this.ucArea15.Location = new System.Drawing.Point(234, 121);
            this.ucArea15.Name = "ucArea15";
            this.ucArea15.Size = new System.Drawing.Size(221, 20);
            this.ucArea15.TabIndex = 19;
            this.ucArea15.Tag = "14";
            this.ucArea15.Text = "_Area15";
            this.ucArea15.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea14
            // 
            this.ucArea14.Location = new System.Drawing.Point(234, 98);
            this.ucArea14.Name = "ucArea14";
            this.ucArea14.Size = new System.Drawing.Size(221, 20);
            this.ucArea14.TabIndex = 18;
            this.ucArea14.Tag = "13";
            this.ucArea14.Text = "_Area14";
            this.ucArea14.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea13
            // 
            this.ucArea13.Location = new System.Drawing.Point(234, 75);
            this.ucArea13.Name = "ucArea13";
            this.ucArea13.Size = new System.Drawing.Size(221, 20);
            this.ucArea13.TabIndex = 17;
            this.ucArea13.Tag = "12";
            this.ucArea13.Text = "_Area13";
            this.ucArea13.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea11
            // 
            this.ucArea11.Location = new System.Drawing.Point(234, 29);
            this.ucArea11.Name = "ucArea11";
            this.ucArea11.Size = new System.Drawing.Size(221, 20);
            this.ucArea11.TabIndex = 15;
            this.ucArea11.Tag = "10";
            this.ucArea11.Text = "_Area11";
            this.ucArea11.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea12
            // 
            this.ucArea12.Location = new System.Drawing.Point(234, 52);
            this.ucArea12.Name = "ucArea12";
            this.ucArea12.Size = new System.Drawing.Size(221, 20);
            this.ucArea12.TabIndex = 16;
            this.ucArea12.Tag = "11";
            this.ucArea12.Text = "_Area12";
            this.ucArea12.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea10
            // 
            this.ucArea10.Location = new System.Drawing.Point(5, 236);
            this.ucArea10.Name = "ucArea10";
            this.ucArea10.Size = new System.Drawing.Size(221, 20);
            this.ucArea10.TabIndex = 14;
            this.ucArea10.Tag = "9";
            this.ucArea10.Text = "_Area10";
            this.ucArea10.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea9
            // 
            this.ucArea9.Location = new System.Drawing.Point(5, 213);
            this.ucArea9.Name = "ucArea9";
            this.ucArea9.Size = new System.Drawing.Size(221, 20);
            this.ucArea9.TabIndex = 13;
            this.ucArea9.Tag = "8";
            this.ucArea9.Text = "_Area9";
            this.ucArea9.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea8
            // 
            this.ucArea8.Location = new System.Drawing.Point(5, 190);
            this.ucArea8.Name = "ucArea8";
            this.ucArea8.Size = new System.Drawing.Size(221, 20);
            this.ucArea8.TabIndex = 12;
            this.ucArea8.Tag = "7";
            this.ucArea8.Text = "_Area8";
            this.ucArea8.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea7
            // 
            this.ucArea7.Location = new System.Drawing.Point(5, 167);
            this.ucArea7.Name = "ucArea7";
            this.ucArea7.Size = new System.Drawing.Size(221, 20);
            this.ucArea7.TabIndex = 11;
            this.ucArea7.Tag = "6";
            this.ucArea7.Text = "_Area7";
            this.ucArea7.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea6
            // 
            this.ucArea6.Location = new System.Drawing.Point(5, 144);
            this.ucArea6.Name = "ucArea6";
            this.ucArea6.Size = new System.Drawing.Size(221, 20);
            this.ucArea6.TabIndex = 10;
            this.ucArea6.Tag = "5";
            this.ucArea6.Text = "_Area6";
            this.ucArea6.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea5
            // 
            this.ucArea5.Location = new System.Drawing.Point(6, 121);
            this.ucArea5.Name = "ucArea5";
            this.ucArea5.Size = new System.Drawing.Size(221, 20);
            this.ucArea5.TabIndex = 9;
            this.ucArea5.Tag = "4";
            this.ucArea5.Text = "_Area5";
            this.ucArea5.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea4
            // 
            this.ucArea4.Location = new System.Drawing.Point(6, 98);
            this.ucArea4.Name = "ucArea4";
            this.ucArea4.Size = new System.Drawing.Size(221, 20);
            this.ucArea4.TabIndex = 8;
            this.ucArea4.Tag = "3";
            this.ucArea4.Text = "_Area4";
            this.ucArea4.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea3
            // 
            this.ucArea3.Location = new System.Drawing.Point(6, 75);
            this.ucArea3.Name = "ucArea3";
            this.ucArea3.Size = new System.Drawing.Size(221, 20);
            this.ucArea3.TabIndex = 7;
            this.ucArea3.Tag = "2";
            this.ucArea3.Text = "_Area3";
            this.ucArea3.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea2
            // 
            this.ucArea2.Location = new System.Drawing.Point(6, 52);
            this.ucArea2.Name = "ucArea2";
            this.ucArea2.Size = new System.Drawing.Size(221, 20);
            this.ucArea2.TabIndex = 6;
            this.ucArea2.Tag = "1";
            this.ucArea2.Text = "_Area2";
            this.ucArea2.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea1
            // 
            this.ucArea1.Location = new System.Drawing.Point(6, 29);
            this.ucArea1.Name = "ucArea1";
            this.ucArea1.Size = new System.Drawing.Size(221, 20);
            this.ucArea1.TabIndex = 5;
            this.ucArea1.Tag = "0";
            this.ucArea1.Text = "_Area1";
            this.ucArea1.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.lnklblClear_Macro);
            this.ultraGroupBox1.Controls.Add(this.ucmacro2);
            this.ultraGroupBox1.Controls.Add(this.ucmacro3);
            this.ultraGroupBox1.Controls.Add(this.ucmacro4);
            this.ultraGroupBox1.Controls.Add(this.ucmacro1);
            this.ultraGroupBox1.Controls.Add(this.label6);
            this.ultraGroupBox1.Controls.Add(this.label5);
            this.ultraGroupBox1.Controls.Add(this.ucpar4);
            this.ultraGroupBox1.Controls.Add(this.label2);
            this.ultraGroupBox1.Controls.Add(this.ucpar3);
            this.ultraGroupBox1.Controls.Add(this.ucpar2);
            this.ultraGroupBox1.Controls.Add(this.ucpar1);
            this.ultraGroupBox1.Controls.Add(this.label4);
            this.ultraGroupBox1.Controls.Add(this.label3);
            this.ultraGroupBox1.Controls.Add(this.label1);
            this.ultraGroupBox1.Location = new System.Drawing.Point(5, 350);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(711, 166);
            this.ultraGroupBox1.TabIndex = 6;
            this.ultraGroupBox1.Text = "ultraGroupBox1";
            // 
            // lnklblClear_Macro
            // 
            this.lnklblClear_Macro.Location = new System.Drawing.Point(557, 16);
            this.lnklblClear_Macro.Name = "lnklblClear_Macro";
            this.lnklblClear_Macro.Size = new System.Drawing.Size(148, 18);
            this.lnklblClear_Macro.TabIndex = 111;
            this.lnklblClear_Macro.TabStop = true;
            this.lnklblClear_Macro.Text = "_Pulisci per tutti i selezionati";
            this.lnklblClear_Macro.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lnklblClear_Macro.Visible = false;
            this.lnklblClear_Macro.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblClear_Macro_LinkClicked);
            // 
            // ucmacro2
            // 
            this.ucmacro2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ucmacro2.Location = new System.Drawing.Point(163, 72);
            this.ucmacro2.Name = "ucmacro2";
            this.ucmacro2.Size = new System.Drawing.Size(212, 21);
            this.ucmacro2.TabIndex = 6;
            this.ucmacro2.ValueChanged += new System.EventHandler(this.ultraComboEditor2_ValueChanged);
            // 
            // ucmacro3
            // 
            this.ucmacro3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ucmacro3.Location = new System.Drawing.Point(163, 99);
            this.ucmacro3.Name = "ucmacro3";
            this.ucmacro3.Size = new System.Drawing.Size(212, 21);
            this.ucmacro3.TabIndex = 8;
            this.ucmacro3.ValueChanged += new System.EventHandler(this.ultraComboEditor3_ValueChanged);
            // 
            // ucmacro4
            // 
            this.ucmacro4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ucmacro4.Location = new System.Drawing.Point(163, 126);
            this.ucmacro4.Name = "ucmacro4";
            this.ucmacro4.Size = new System.Drawing.Size(212, 21);
            this.ucmacro4.TabIndex = 10;
            this.ucmacro4.ValueChanged += new System.EventHandler(this.ultraComboEditor4_ValueChanged);
            // 
            // ucmacro1
            // 
            this.ucmacro1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ucmacro1.Location = new System.Drawing.Point(163, 45);
            this.ucmacro1.Name = "ucmacro1";
            this.ucmacro1.Size = new System.Drawing.Size(212, 21);
            this.ucmacro1.TabIndex = 4;
            this.ucmacro1.ValueChanged += new System.EventHandler(this.ultraComboEditor1_ValueChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(380, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(147, 20);
            this.label6.TabIndex = 18;
            this.label6.Text = "Parametri";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(160, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(215, 20);
            this.label5.TabIndex = 17;
            this.label5.Text = "_Macro led";
            // 
            // ucpar4
            // 
            this.ucpar4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ucpar4.Location = new System.Drawing.Point(383, 126);
            this.ucpar4.Name = "ucpar4";
            this.ucpar4.Size = new System.Drawing.Size(144, 21);
            this.ucpar4.TabIndex = 11;
            this.ucpar4.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 128);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(158, 20);
            this.label2.TabIndex = 10;
            this.label2.Text = "_Macro Led 4";
            // 
            // ucpar3
            // 
            this.ucpar3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ucpar3.Location = new System.Drawing.Point(383, 99);
            this.ucpar3.Name = "ucpar3";
            this.ucpar3.Size = new System.Drawing.Size(144, 21);
            this.ucpar3.TabIndex = 9;
            this.ucpar3.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ucpar2
            // 
            this.ucpar2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ucpar2.Location = new System.Drawing.Point(383, 72);
            this.ucpar2.Name = "ucpar2";
            this.ucpar2.Size = new System.Drawing.Size(144, 21);
            this.ucpar2.TabIndex = 7;
            this.ucpar2.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ucpar1
            // 
            this.ucpar1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ucpar1.Location = new System.Drawing.Point(383, 45);
            this.ucpar1.Name = "ucpar1";
            this.ucpar1.Size = new System.Drawing.Size(144, 21);
            this.ucpar1.TabIndex = 5;
            this.ucpar1.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(158, 20);
            this.label4.TabIndex = 12;
            this.label4.Text = "_Macro Led 2";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(6, 101);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(158, 20);
            this.label3.TabIndex = 11;
            this.label3.Text = "_Macro Led 3";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(158, 20);
            this.label1.TabIndex = 9;
            this.label1.Text = "_Macro Led 1";
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(164, 55, 58);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton4,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripButton3,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(728, 50);
            this.toolStrip1.TabIndex = 40;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 12);
            this.toolStripProgressBar1.Visible = false;
            // 
            // tbDescr
            // 
            this.tbDescr.Location = new System.Drawing.Point(168, 58);
            this.tbDescr.MaxLength = 16;
            this.tbDescr.Name = "tbDescr";
            this.tbDescr.Size = new System.Drawing.Size(212, 21);
            this.tbDescr.TabIndex = 0;
            this.tbDescr.Leave += new System.EventHandler(this.tbDescr_Leave);
            // 
            // lbDescr
            // 
            this.lbDescr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDescr.Location = new System.Drawing.Point(7, 59);
            this.lbDescr.Name = "lbDescr";
            this.lbDescr.Size = new System.Drawing.Size(158, 20);
            this.lbDescr.TabIndex = 43;
            this.lbDescr.Text = "_Descrizione";
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.AutoPopDelay = 0;
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // btnRicChiaveLettore
            // 
            this.btnRicChiaveLettore.Location = new System.Drawing.Point(496, 522);
            this.btnRicChiaveLettore.Name = "btnRicChiaveLettore";
            this.btnRicChiaveLettore.Size = new System.Drawing.Size(220, 23);
            this.btnRicChiaveLettore.TabIndex = 44;
            this.btnRicChiaveLettore.Text = "_Riconoscimento chiave su lettore";
            this.btnRicChiaveLettore.UseVisualStyleBackColor = true;
            this.btnRicChiaveLettore.Click += new System.EventHandler(this.btnRicChiaveLettore_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.AutoToolTip = false;
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton5.Text = "toolStripButton5";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.AutoToolTip = false;
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton6.Text = "toolStripButton6";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // Living_Lettore
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(728, 550);
            this.Controls.Add(this.btnRicChiaveLettore);
            this.Controls.Add(this.tbDescr);
            this.Controls.Add(this.lbDescr);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox4);
            this.Name = "Living_Lettore";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_Proxi_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucArea30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbDescr)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
	}
}
