/*
 * Shows a dialog where the user picks one of four panel models and a firmware release, and hands
 * the choice back through the public fields _TipoCentrale, _Modello and _Firmware. The constructor
 * stores the global data, then sets localized texts and brand-specific button images. Load builds
 * the MyCategorie tree, then simulates hovering the first model. Hovering a model button paints
 * its border orange, rebuilds the firmware combo for that brand and model, and fills the
 * description labels; the orange border is what the firmware handler reads to know the current
 * model. Clicking a model button stores the choice and closes with OK, and Escape closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using globaldef;
using Infragistics.Win.UltraWinTabControl;
using myLib;
using Personal;

namespace IxraVex
{
    public partial class frmNuovaSoluzione_SIC : Form
    {
        #region Dichiarazioni

        /// <summary>
        /// Global data passed by the caller; its StringheGlobali table supplies every localized
        /// text this form looks up.
        /// </summary>
        private globaldatatype DatiGlobali;

        /// <summary>
        /// Created with the form; Brand selects the button images and firmware lists, and the
        /// nomecentrale1 fields name the panel and its models.
        /// </summary>
        private personalSettings personalsettings = new personalSettings();

        /// <summary>
        /// Middle level of the MyCategorie tree: one panel type with its list of models.
        /// </summary>
        public struct TipoCentrali
        {
            public string Tipo;
            public string Descrizione;
            public Centrali[] ListaCentrali;
        }

        /// <summary>
        /// One selectable model; TipoCentrale, Modello and Firmware mirror the three values handed
        /// back to the caller.
        /// </summary>
        public struct Centrali
        {
            public short TipoCentrale;
            public short Modello;
            public short Firmware;
            public string DescrizioneBreve;
            public string DescrizioneLunga;
            public string DescrizioneFirmware;
        }

        /// <summary>
        /// Top level of the tree: a category holding its panel types.
        /// </summary>
        public struct Categorie
        {
            public string Cat;
            public string Descrizione;
            public TipoCentrali[] MyListCentrali;
        }

        /// <summary>
        /// Built in CaricaStrutturaCentrali and indexed by DescriviModello as
        /// [0].MyListCentrali[0].ListaCentrali[model], so it must exist before any model is
        /// described.
        /// </summary>
        public Categorie[] MyCategorie;
        /// <summary>
        /// Result fields read by the caller after the dialog closes; DescriviModello and
        /// btnModello_Click set them, and both write 5 as the panel type.
        /// </summary>
        public short _TipoCentrale;
        public short _Modello;
        public short _Firmware;

        #endregion

        public frmNuovaSoluzione_SIC(ref globaldatatype _DatiGlobali)
        {
            //Inizializzazioni
            DatiGlobali = _DatiGlobali;

            InitializeComponent();

            // Runs last because it needs DatiGlobali for the string lookups and the controls
            // created by InitializeComponent.
            ImpostaLingua();
        }

        #region Eventi

        private void frmNuovaSoluzione_Load(object sender, EventArgs e)
        {

            // Must come before the hover call below, which ends in DescriviModello and indexes
            // MyCategorie.
            CaricaStrutturaCentrali();
            
            // CaricaReleaseFW reads the current Value as the release to keep when it refills the
            // list, so the value left here is restored if the new list contains it.
            cmbFirmwareDisp.Value = 1;

            // Clears the labels and disables OK; the hover call that follows enables OK again
            // through DescriviModello.
            PulisciInfoModello();
            
            // Simulates hovering the first model so the form opens with it highlighted, its
            // firmware list filled and its description shown; the handler does not use its null
            // arguments.
            btnModello1_MouseHover(null, null);
        }

        

        /// <summary>
        /// Stringhe di sistema
        /// </summary>
        private void ImpostaLingua()
        {
            // Each text comes from the global string table through StringheFunct.CercaStringa; the
            // numeric arguments select the entry.
            Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 112, true);
            lblModelli.Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 115, true);
            lblFirmwareDisp.Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 103, true);
            btnOK.Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 116, true);
            btnAnnulla.Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 117, true);

            // Brands 1 and 2 each have four images, one per button, in the same order as the
            // buttons' Tag values 0 to 3; any other brand leaves the buttons without a background
            // image.
            switch (personalsettings.Brand)
            {
                case 1 :
                    btnModello1.BackgroundImage = imageList_TALMENEX.Images[0];
                    btnModello2.BackgroundImage = imageList_TALMENEX.Images[1];
                    btnModello3.BackgroundImage = imageList_TALMENEX.Images[2];
                    btnModello4.BackgroundImage = imageList_TALMENEX.Images[3];
                    break;

                case 2 :
                    btnModello1.BackgroundImage = imageList_BRIROLIX.Images[0];
                    btnModello2.BackgroundImage = imageList_BRIROLIX.Images[1];
                    btnModello3.BackgroundImage = imageList_BRIROLIX.Images[2];
                    btnModello4.BackgroundImage = imageList_BRIROLIX.Images[3];
                    break;
            }

        }

        /// <summary>
        /// Carica su un array di struct la struttura delle centrali disponili
        /// </summary>
        private void CaricaStrutturaCentrali()
        {
            // Reused for each model's short description: panel name, a space, then the model name.
            string DescCentrale="";

            //ANTINTRUSIONE
            MyCategorie = new Categorie[1];
            // A single category holding a single panel type is built; DescriviModello relies on
            // both sitting at index 0.
            MyCategorie[0].Cat = "1";
            MyCategorie[0].Descrizione = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 101, true);

            MyCategorie[0].MyListCentrali = new TipoCentrali[1];
            // Type "5" matches the TipoCentrale 5 set on each model and returned in _TipoCentrale.
            MyCategorie[0].MyListCentrali[0].Tipo = "5";

            MyCategorie[0].MyListCentrali[0].Descrizione = personalsettings.nomecentrale1;
            // Six slots are allocated but only indices 0 to 3 can be filled, one per model button;
            // a slot whose model name setting is empty keeps default values, so its
            // DescrizioneLunga stays null.
            MyCategorie[0].MyListCentrali[0].ListaCentrali = new Centrali[6];

            // Each block fills the slot whose index equals the model number and the button Tag;
            // for example panel name "A" and nomecentrale1_mod2 "B" give slot 1 the short
            // description "A B".
            if (personalsettings.nomecentrale1_mod1 != "")
            {
                MyCategorie[0].MyListCentrali[0].ListaCentrali[0].TipoCentrale = 5;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[0].Modello = 0;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[0].Firmware = 0;
                DescCentrale = personalsettings.nomecentrale1 + @" " + personalsettings.nomecentrale1_mod1;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[0].DescrizioneBreve = DescCentrale;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[0].DescrizioneLunga = StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 121, true);
                MyCategorie[0].MyListCentrali[0].ListaCentrali[0].DescrizioneFirmware = "";

            }
            if (personalsettings.nomecentrale1_mod2 != "")
            {
                MyCategorie[0].MyListCentrali[0].ListaCentrali[1].TipoCentrale = 5;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[1].Modello = 1;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[1].Firmware = 0;
                DescCentrale = personalsettings.nomecentrale1 + @" " + personalsettings.nomecentrale1_mod2;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[1].DescrizioneBreve = DescCentrale;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[1].DescrizioneLunga = StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 122, true);
                MyCategorie[0].MyListCentrali[0].ListaCentrali[1].DescrizioneFirmware = "";

            }
            if (personalsettings.nomecentrale1_mod3 != "")
            {
                MyCategorie[0].MyListCentrali[0].ListaCentrali[2].TipoCentrale = 5;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[2].Modello = 2;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[2].Firmware = 0;
                DescCentrale = personalsettings.nomecentrale1 + @" " + personalsettings.nomecentrale1_mod3;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[2].DescrizioneBreve = DescCentrale;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[2].DescrizioneLunga = StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 123, true);
                MyCategorie[0].MyListCentrali[0].ListaCentrali[2].DescrizioneFirmware = "";

            }
            if (personalsettings.nomecentrale1_mod4 != "")
            {
                MyCategorie[0].MyListCentrali[0].ListaCentrali[3].TipoCentrale = 5;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[3].Modello = 3;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[3].Firmware = 0;
                DescCentrale = personalsettings.nomecentrale1 + @" " + personalsettings.nomecentrale1_mod4;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[3].DescrizioneBreve = DescCentrale;
                // The fourth model takes its long description from a different string table entry
                // than the first three.
                MyCategorie[0].MyListCentrali[0].ListaCentrali[3].DescrizioneLunga = StringheFunct.CercaStringa(30079, DatiGlobali.StringheGlobali, 0, true);
                MyCategorie[0].MyListCentrali[0].ListaCentrali[3].DescrizioneFirmware = "";

            }

        }

        /// <summary>
        /// Resets the information area; OK stays disabled until DescriviModello runs for a model.
        /// </summary>
        private void PulisciInfoModello()
        {
            btnOK.Enabled = false;

            lblTipoProgetto.Text = "";

            lblTipoCentrale.Text = "";

            lblFirmware.Text = "";
        }

        /// <summary>
        /// Abortisce la finestra
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frpApriSoluzione_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is set in the designer, so Escape reaches the form even while a child
            // control has focus; DialogResult is not set to OK here, so a modal caller sees
            // Cancel.
            if (e.KeyChar == (char)Keys.Escape)
            {
                Close();
            }
        }

        #region Eventi relativi alla scelta della centrale

        /// <summary>
        /// Resetta i colori degli pulsanti che rappresentano i modelli delle centrali
        /// </summary>
        private void GestioneLeave()
        {
            // Clears every highlight so that at most one button is orange after the next
            // GestioneHover; cmbFirmwareDisp_ValueChanged relies on this to find the current
            // model.
            btnModello1.FlatAppearance.BorderColor = Color.White;
            btnModello2.FlatAppearance.BorderColor = Color.White;
            btnModello3.FlatAppearance.BorderColor = Color.White;
            btnModello4.FlatAppearance.BorderColor = Color.White;
        }

        /// <summary>
        /// Carica le release del firmware disponibili per quel modello di centrale, 
        /// Imposta il colore del modello di centrale attivo 
        /// Scrive la descrizione del modello
        /// </summary>
        /// <param name="bTemplate"></param>
        private void GestioneHover(byte bTemplate)
        {
            // The border is colored before the firmware list is rebuilt, so if refilling the combo
            // raises ValueChanged the handler already finds this button; a value outside 0 to 3
            // colors nothing.
            switch (bTemplate)
            {
                case 0:
                    btnModello1.FlatAppearance.BorderColor = Color.Orange;
                    break;
                case 1:
                    btnModello2.FlatAppearance.BorderColor = Color.Orange;
                    break;
                case 2:
                    btnModello3.FlatAppearance.BorderColor = Color.Orange;
                    break;
                case 3:
                    btnModello4.FlatAppearance.BorderColor = Color.Orange;
                    break;
            }

            //Carica Release FW
            CaricaReleaseFW(bTemplate);

            //Descrive modello di centrale
            DescriviModello(bTemplate);
        }

        /// <summary>
        /// Per il modello di centrale passato, vengono caricate le release del firmware disponibili
        /// </summary>
        private void CaricaReleaseFW(byte bTemplate)
        {
            // Holds the release to restore once the list has been rebuilt.
            int bReleaseFW = 0;

            // Only brands 1 and 2 rebuild the list; for any other brand the combo keeps its
            // current items and value.
            switch (personalsettings.Brand)
            {
                case 1:
                    //Memorizza la release del firmware
                    bReleaseFW = (cmbFirmwareDisp.Value == null) ? (4) : (Convert.ToInt32(cmbFirmwareDisp.Value));

                    // The current Value was saved just above, before clearing can drop it; a null
                    // Value is saved as 4.
                    cmbFirmwareDisp.Items.Clear();
                    switch (bTemplate)
                    {
                        // Model 3 offers values 2 to 5 and models 0 to 2 offer 0 to 5; the value
                        // is the firmware code stored in _Firmware, and the text is what
                        // lblFirmware shows.
                        case 3:
                            #region "Ricarica combo operazioni"
                            cmbFirmwareDisp.Items.Add(2, "3.0x");
                            cmbFirmwareDisp.Items.Add(3, "3.1x");
                            cmbFirmwareDisp.Items.Add(4, "4.0x");
                            cmbFirmwareDisp.Items.Add(5, "5.0x");//***** AGGIUNTO PER LINEA II
                            #endregion
                            break;
                        case 0:
                        case 1:
                        case 2:
                            #region "Ricarica combo operazioni"
                            cmbFirmwareDisp.Items.Add(0, "1.0x");
                            cmbFirmwareDisp.Items.Add(1, "2.0x");
                            cmbFirmwareDisp.Items.Add(2, "3.0x");
                            cmbFirmwareDisp.Items.Add(3, "3.1x");
                            cmbFirmwareDisp.Items.Add(4, "4.0x");
                            cmbFirmwareDisp.Items.Add(5, "5.0x");//***** AGGIUNTO PER LINEA II
                            #endregion
                            break;
                    }
                    
                    // Restores the previous release and falls back to 5 if Value ends up null; for
                    // example, with value 0 kept from model 0 and model 3 hovered, whose list
                    // starts at 2, a rejected 0 leaves the combo on 5 ("5.0x").
                    cmbFirmwareDisp.Value = bReleaseFW;
                    if (cmbFirmwareDisp.Value == null)
                        cmbFirmwareDisp.Value = 5;
                    break;

                case 2:
                    //Memorizza la release del firmware
                    bReleaseFW = (cmbFirmwareDisp.Value == null) ? (4) : (Convert.ToInt32(cmbFirmwareDisp.Value));

                    cmbFirmwareDisp.Items.Clear();
                    // For brand 2 every model gets the same list, values 3 to 5, with the same
                    // restore and fallback as brand 1.
                    switch (bTemplate)
                    {
                        case 0:
                        case 1:
                        case 2:
                        case 3:
                            #region "Ricarica combo operazioni"
                            cmbFirmwareDisp.Items.Add(3, "3.1x");
                            cmbFirmwareDisp.Items.Add(4, "4.0x");
                            cmbFirmwareDisp.Items.Add(5, "5.0x");//***** AGGIUNTO PER LINEA II
                            #endregion
                            break;
                    }
                    
                    cmbFirmwareDisp.Value = bReleaseFW;
                    if (cmbFirmwareDisp.Value == null)
                        cmbFirmwareDisp.Value = 5; //Line II
                    break;
            }
        }

        /// <summary>
        /// Per il modello di centrale passato, viene riempita l'area informativa e viene impostato un flag di possibilità di creazione
        /// </summary>
        private void DescriviModello(byte bTemplate)
        {
            //TipoProgetto:
            string Indice_1;//Tabella: Categorie At/An

            //Modello di centrale:
            string Indice_2;//Tabella: Tipologie di zone
            string Indice_3;//Modello: Centrali

            //Ok!
            btnOK.Enabled = true;

            // Category and type are fixed at index 0, the only ones CaricaStrutturaCentrali
            // builds; only the model index varies.
            Indice_1 = "0";//***** AGGIUNTO PER LINEA II
            Indice_2 = "0";//***** AGGIUNTO PER LINEA II
            // bTemplate must be 0 to 5 to stay inside the six ListaCentrali slots; slots 4 and 5
            // exist but are never filled.
            Indice_3 = bTemplate.ToString();//***** AGGIUNTO PER LINEA II

            // lblTipoProgetto is hidden in the designer, but its text is still kept current.
            lblTipoProgetto.Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 102, true) + @" " + MyCategorie[Convert.ToInt32(Indice_1)].Descrizione;

            // For a model whose name setting is empty, DescrizioneLunga is null and the label
            // shows no text.
            lblTipoCentrale.Text = MyCategorie[Convert.ToInt32(Indice_1)].MyListCentrali[Convert.ToInt32(Indice_2)].ListaCentrali[Convert.ToInt32(Indice_3)].DescrizioneLunga;
            
            // Uses the combo's display text, such as "4.0x", rather than its numeric value.
            lblFirmware.Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 103, true) + @" " + cmbFirmwareDisp.Text;

            //Ritorna al chiamate
            _TipoCentrale = 5;//Linea II
            // Results are written on every description, not only on click, so the designer's OK
            // button returns the last model described and its firmware.
            _Modello = Convert.ToInt16(bTemplate);
            // A null combo Value becomes 0 through Convert.ToInt16.
            _Firmware = Convert.ToInt16(cmbFirmwareDisp.Value);
        }

        #endregion

        #region Gestione colorazione TAB e Descrizione modelli

        /// <summary>
        /// Presenta la centrale # 60
        /// </summary>
        private void btnModello1_MouseHover(object sender, EventArgs e)
        {
            // Each hover handler resets all borders first, then highlights and describes one
            // model.
            GestioneLeave();
            GestioneHover(0);
        }

        /// <summary>
        /// Presenta la centrale # 120 
        /// </summary>
        private void btnModello2_MouseHover(object sender, EventArgs e)
        {
            GestioneLeave();
            GestioneHover(1);
        }

        /// <summary>
        /// Presenta la centrale # 240
        /// </summary>
        private void btnModello3_MouseHover(object sender, EventArgs e)
        {
            GestioneLeave();
            GestioneHover(2);
        }

        /// <summary>
        /// Presenta la centrale # 60
        /// </summary>
        private void btnModello1_Click(object sender, EventArgs e)
        {
            GestioneLeave();
            GestioneHover(0);
        }

        /// <summary>
        /// Presenta la centrale # 120
        /// </summary>
        private void btnModello2_Click(object sender, EventArgs e)
        {
            GestioneLeave();
            GestioneHover(1);
        }

        /// <summary>
        /// Presenta la centrale # 240
        /// </summary>
        private void btnModello3_Click(object sender, EventArgs e)
        {
            GestioneLeave();
            GestioneHover(2);
        }

        #endregion

        #endregion

        private void cmbFirmwareDisp_ValueChanged(object sender, EventArgs e)
        {
            // The current model is taken from the button with the orange border; if none is
            // orange, model 3 is assumed.
            byte Indice_Last_Button;

            //Ricalcola il modello di centrale
            if (btnModello1.FlatAppearance.BorderColor == Color.Orange)
                Indice_Last_Button = (byte)0;
            else if (btnModello2.FlatAppearance.BorderColor == Color.Orange)
                Indice_Last_Button = (byte)1;
            else if (btnModello3.FlatAppearance.BorderColor == Color.Orange)
                Indice_Last_Button = (byte)2;
            else
                Indice_Last_Button = (byte)3;

            // Refreshes only the description and the results; the firmware list is left unchanged.
            DescriviModello(Indice_Last_Button);
        }

        /// <summary>
        /// Shared by all four model buttons: a click confirms the choice at once, without the OK
        /// button.
        /// </summary>
        private void btnModello_Click(object sender, EventArgs e)
        {
            //Estrae il TipoCentrale
            _TipoCentrale = 5;

            //Estrae il Modello
            Button btn = (Button)sender;
            // Tag holds "0" to "3" from the designer, so btnModello3 gives model 2.
            _Modello = Convert.ToInt16(btn.Tag);

            //Estrae il Firmware
            _Firmware = Convert.ToInt16(cmbFirmwareDisp.Value);

            // Setting DialogResult before Close lets a modal caller see OK and read the three
            // result fields.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnModello4_MouseHover(object sender, EventArgs e)
        {
            // Same pattern as the other hover handlers, for the fourth model (index 3).
            GestioneLeave();
            GestioneHover(3);
        }
    }
}
