/*
 * Lets the user edit one map object's properties in a dialog, then writes them back into the
 * shared map-object array. On Load the form translates its captions and shows the group boxes that
 * fit the object's Type code. It then fills the combo boxes and copies the object's fields into
 * the controls; OK runs the reverse copy into _RamGlobale.MapObject[_index]. Per-state image names
 * travel as one "|"-separated Img string, with "*" for an empty slot and "/img/maps/custom/"
 * before each custom file name, while the image bytes sit in File to File9. The browse and delete
 * buttons change those byte fields at once, before OK or Cancel is pressed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using myLib;

namespace Centrale6
{
    public partial class frmPropertyObject_SLAN : Form
    {
        /// <summary>
        /// Shared data the dialog reads and writes: map slots, descriptions, terminals, shutters
        /// and the MapObject array. The element at _index of that array is changed by OK, by the
        /// browse buttons and by the delete buttons.
        /// </summary>
        private general.Tag_RAM_Globale _RamGlobale;
        /// <summary>
        /// Object whose values fill the form. Its Type string picks the layout in ImpostaForm, the
        /// fields read in StructMapObjectToForm and the segment layout written by
        /// FormToStructMapObject.
        /// </summary>
        public general.t_mapobject _MapObject;
        private string _IPAddress = "";
        private string _sNomeUtente = "";
        private string _sPassword = "";
        /// <summary>
        /// Shown as the window caption by ImpostaLingua instead of a string from the table.
        /// </summary>
        private string _DescrizioneOggetto = "";
        /// <summary>
        /// Slot in _RamGlobale.MapObject that OK, the browse buttons and the delete buttons write
        /// to. The -1 default is not a valid array index, so the constructor must receive a real
        /// slot before any of those handlers run.
        /// </summary>
        public int _index = -1;
        /// <summary>
        /// Holds StringheGlobali, the string table from which every caption and combo label in this
        /// form is looked up.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Client data. Modello is passed to CaricaCombo as Par1, and Firmware with Modello decides
        /// how terminals are filtered for the ZONE and USCI1 lists.
        /// </summary>
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;


        /// <summary>
        /// Only stores its arguments. InitializeComponent runs first so that the designer controls
        /// exist, and nothing is read into them until the Load event, when the string table and the
        /// object data are used.
        /// </summary>
        public frmPropertyObject_SLAN(ref general.t_mapobject MapObject, general.Tag_RAM_Globale RamGlobale, globaldef.globaldatatype DatiGlobali, int index,
                                            globaldef.globaldatatype.DatiAnagrafici Cliente, string IPAddress,
                                            string sNomeUtente, string sPassword, string DescrizioneOggetto)
        {
            InitializeComponent();
            _RamGlobale = RamGlobale;
            _MapObject = MapObject;
            _DatiGlobali = DatiGlobali;
            _Cliente = Cliente;
            _index = index; 
            _IPAddress = IPAddress;
            _sNomeUtente = sNomeUtente;
            _sPassword = sPassword;
            _DescrizioneOggetto = DescrizioneOggetto;
        }

        /// <summary>
        /// Shows the group boxes that fit _MapObject.Type, fills the icon combo and, for status
        /// types, sets up the per-state rows. grbPanel, grbLink and grbWebCam share one location in
        /// the designer, so each known type leaves exactly one of them visible: the map link for
        /// "0", the web cam for "6" and the agent panel for the rest. An unknown Type changes
        /// nothing, so the three boxes keep their designer visibility on top of each other.
        /// </summary>
        private void ImpostaForm()
        {
            switch (_MapObject.Type)
            {
                // Navigation object: one image, taken from the built-in icons or from a file, plus
                // a link to another map. It has no per-state rows, so pnlStatoImg stays hidden.
                case "0":
                    grbImg.Visible = true;
                    grbLink.Visible = true;
                    grbPanel.Visible = false;
                    grbWebCam.Visible = false;
                    pnlStatoImg.Visible = false;
                    rdbImgSD.Visible = true;
                    txtImg.Visible = true;
                    btnLoadImage.Visible = true;

                    // RiempiComboImg appends without clearing, so it must run only once per form;
                    // each branch here calls it at most once.
                    RiempiComboImg(ref cmbImgEvo);
                    RiempiComboMap(ref cmbMappa);
                    break;
                // Types "1" and "2" choose an area in cmbAgent, so the agent label takes the area
                // caption. Type "8" further down does the same with eight state rows.
                case "1":
                case "2":
                    grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = true;
                    grbWebCam.Visible = false;
                    lblAgent.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.Str_Compilato_Precedente_Programmazione_Mod.aree), true);
                    pnlStatoImg.Visible = true;
                    // Status types use only the per-state rows, so the single-file browse controls
                    // are hidden. SetPanelImgStatus below also hides the icon picker.
                    rdbImgSD.Visible = false;
                    txtImg.Visible = false;
                    btnLoadImage.Visible = false;

                    RiempiComboImg(ref cmbImgEvo);
                    // Relabels and shows the state rows for this type, overriding the image area
                    // prepared just above.
                    SetPanelImgStatus(_MapObject.Type);
                    break;
                // Types "3" and "4", and "9" further down, choose a zone; the layout is otherwise
                // the same as for areas.
                case "3":
                case "4":
                    grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = true;
                    grbWebCam.Visible = false;
                    lblAgent.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.Str_Compilato_Precedente_Programmazione_Mod.zone), true);
                    pnlStatoImg.Visible = true;
                    rdbImgSD.Visible = false;
                    txtImg.Visible = false;
                    btnLoadImage.Visible = false;

                    RiempiComboImg(ref cmbImgEvo);
                    SetPanelImgStatus(_MapObject.Type);
                    break;
                // Output type: the agent label takes the output caption and two state rows are
                // used.
                case "5":
                    grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = true;
                    grbWebCam.Visible = false;
                    lblAgent.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.Str_Compilato_Precedente_Programmazione_Mod.Usc), true);
                    pnlStatoImg.Visible = true;
                    rdbImgSD.Visible = false;
                    txtImg.Visible = false;
                    btnLoadImage.Visible = false;

                    RiempiComboImg(ref cmbImgEvo);
                    SetPanelImgStatus(_MapObject.Type);
                    break;
                // Web cam object: only the URL box with its Jpeg/Mjpeg choice is shown. No image
                // combo is filled for this type, so cmbImgEvo stays empty.
                case "6":
                    grbImg.Visible = false;
                    grbLink.Visible = false;
                    grbPanel.Visible = false;
                    grbWebCam.Visible = true;
                    break;
                // Scenario type: the agent label takes the scenario caption and two state rows are
                // used.
                case "7":
                    grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = true;
                    grbWebCam.Visible = false;
                    lblAgent.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.Str_Compilato_Precedente_Programmazione_Mod.Scenario), true);
                    pnlStatoImg.Visible = true;
                    rdbImgSD.Visible = false;
                    txtImg.Visible = false;
                    btnLoadImage.Visible = false;

                    RiempiComboImg(ref cmbImgEvo);
                    SetPanelImgStatus(_MapObject.Type);
                    break;
                // Area type with eight state rows; apart from the row count it is set up like "1"
                // and "2".
                case "8":
                    grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = true;
                    grbWebCam.Visible = false;
                    lblAgent.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.Str_Compilato_Precedente_Programmazione_Mod.aree), true);
                    pnlStatoImg.Visible = true;
                    rdbImgSD.Visible = false;
                    txtImg.Visible = false;
                    btnLoadImage.Visible = false;

                    RiempiComboImg(ref cmbImgEvo);
                    SetPanelImgStatus(_MapObject.Type);
                    break;
                // Zone type with six state rows; apart from the row count it is set up like "3"
                // and "4".
                case "9":
                    grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = true;
                    grbWebCam.Visible = false;
                    lblAgent.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.Str_Compilato_Precedente_Programmazione_Mod.zone), true);
                    pnlStatoImg.Visible = true;
                    rdbImgSD.Visible = false;
                    txtImg.Visible = false;
                    btnLoadImage.Visible = false;

                    RiempiComboImg(ref cmbImgEvo);
                    SetPanelImgStatus(_MapObject.Type);
                    break;
                // Unknown types leave every control at its designer state and fill no combo.
                default:
                    break;
            }
        }

        /// <summary>
        /// The order of these calls matters. Captions come first, then the layout and the icon
        /// combo, then cmbAgent's items. StructMapObjectToForm runs last because it assigns values
        /// to cmbImgEvo, cmbMappa and cmbAgent, and those values must already exist among the
        /// items.
        /// </summary>
        private void frmPropertyObject_SLAN_Load(object sender, System.EventArgs e)
        {
            ImpostaLingua();
            ImpostaForm();
            GestisciCaricamentoCombo();
            // Receives _MapObject, the same object whose Type chose the layout, so the rows filled
            // match the rows shown.
            StructMapObjectToForm(_MapObject);
        }

        /// <summary>
        /// Replaces the designer's placeholder captions, the ones starting with "_", with strings
        /// from the global table. lblAgent and the state labels are not set here, because their
        /// text depends on Type; ImpostaForm and SetPanelImgStatus set them.
        /// </summary>
        private void ImpostaLingua()
        {
            // The caption is the object description given to the constructor, not a string from
            // the table.
            Text = _DescrizioneOggetto;
            grbAspetto.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.Str_SLAN_Map_Property.grbAspetto), true);
            lblHeight.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.Str_SLAN_Map_Property.lblHeight), true);
            lblWidth.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.Str_SLAN_Map_Property.lblWidth), true);
            lblPosX.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.Str_SLAN_Map_Property.lblPosX), true);
            lblPosY.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.Str_SLAN_Map_Property.lblPosY), true);
            grbImg.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.Str_SLAN_Map_Property.grbImg), true);
            rdbImgEvo.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.Str_SLAN_Map_Property.rdbImgEvo), true);
            rdbImgSD.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.Str_SLAN_Map_Property.rdbImgSD), true);
            grbLink.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.Str_SLAN_Map_Property.grbLink), true);
            lblLink.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.Str_SLAN_Map_Property.lblLink), true);
            grbPanel.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.Str_SLAN_Map_Property.grbPanel), true);
            grbWebCam.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.Str_SLAN_Map_Property.grbWebCam), true);
            lblUrl.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.Str_SLAN_Map_Property.lblUrl), true);
            btnCancel.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.Str_SLAN_Map_Property.btnCancel), true);
            btnOk.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.Str_SLAN_Map_Property.btnOk), true);
            // The Jpeg and Mjpeg captions are taken from the STR_Visualizza_Log id set rather than
            // from Str_SLAN_Map_Property.
            rdbJpeg.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.STR_Visualizza_Log.rdbJpeg), true);
            rdbMjpeg.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.STR_Visualizza_Log.rdbMjpeg), true);
        }

        /// <summary>
        /// Sets the Visible flag of the label, path box, delete button and browse button of all
        /// nine state rows in one call. The pbStato picture boxes are not touched, so they keep
        /// whatever visibility they had.
        /// </summary>
        public void ImpostaVisibilitaOBJ(bool visibile)
        {
            lblStato1.Visible = visibile;
            lblStato2.Visible = visibile;
            lblStato3.Visible = visibile;
            lblStato4.Visible = visibile;
            lblStato5.Visible = visibile;
            lblStato6.Visible = visibile;
            lblStato7.Visible = visibile;
            lblStato8.Visible = visibile;
            lblStato9.Visible = visibile;           
            txtImgStato1.Visible = visibile;
            txtImgStato2.Visible = visibile;
            txtImgStato3.Visible = visibile;
            txtImgStato4.Visible = visibile;
            txtImgStato5.Visible = visibile;
            txtImgStato6.Visible = visibile;
            txtImgStato7.Visible = visibile;
            txtImgStato8.Visible = visibile;
            txtImgStato9.Visible = visibile;
            btnDelStato1.Visible = visibile;
            btnDelStato2.Visible = visibile;
            btnDelStato3.Visible = visibile;
            btnDelStato4.Visible = visibile;
            btnDelStato5.Visible = visibile;
            btnDelStato6.Visible = visibile;
            btnDelStato7.Visible = visibile;
            btnDelStato8.Visible = visibile;
            btnDelStato9.Visible = visibile;
            btnSetStataB1.Visible = visibile;
            btnSetStataB2.Visible = visibile;
            btnSetStataB3.Visible = visibile;
            btnSetStataB4.Visible = visibile;
            btnSetStataB5.Visible = visibile;
            btnSetStataB6.Visible = visibile;
            btnSetStataB7.Visible = visibile;
            btnSetStataB8.Visible = visibile;
            btnSetStataB9.Visible = visibile;            
        }

        /// <summary>
        /// Prepares the state panel for status type p. It hides the built-in icon picker, checks
        /// the SD radio and hides all nine rows, then relabels and shows only the rows that type
        /// uses. The row counts are 4 for "1" and "3", 5 for "2", 2 for "4", "5" and "7", 8 for "8"
        /// and 6 for "9". They match the slots StructMapObjectToForm fills and
        /// FormToStructMapObject writes.
        /// </summary>
        private void SetPanelImgStatus(string p)
        {
            rdbImgEvo.Visible = false;
            cmbImgEvo.Visible = false;
            pcbEvo.Visible = false;
            // Checking rdbImgSD raises rdbImgEvo_CheckedChanged, which disables cmbImgEvo, enables
            // btnLoadImage and clears txtImg.
            rdbImgSD.Checked = true;
            // Starting with every row hidden means a type with fewer states never shows a leftover
            // row from the designer layout.
            ImpostaVisibilitaOBJ(false);
            switch (p)
            {
                // Four rows: the first three reuse scenario captions from the log view, and the
                // fourth uses the out-of-service caption. Case "3" below uses the same four
                // captions with the first and third swapped.
                case "1":
                    lblStato1.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.STR_Visualizza_Log_ListView.st_scen_arm), true);
                    lblStato2.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.STR_Visualizza_Log_ListView.st_scen_arm_stren), true);
                    lblStato3.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.STR_Visualizza_Log_ListView.st_scen_dis), true);
                    lblStato4.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.STR_Mappa_Stato_Oggetti.Fuori_Servizio), true);
                    lblStato1.Visible = true;
                    lblStato2.Visible = true;
                    lblStato3.Visible = true;
                    lblStato4.Visible = true;

                    txtImgStato1.Visible = true;
                    txtImgStato2.Visible = true;
                    txtImgStato3.Visible = true;
                    txtImgStato4.Visible = true;

                    btnDelStato1.Visible = true;
                    btnDelStato2.Visible = true;
                    btnDelStato3.Visible = true;
                    btnDelStato4.Visible = true;

                    btnSetStataB1.Visible = true;
                    btnSetStataB2.Visible = true;
                    btnSetStataB3.Visible = true;
                    btnSetStataB4.Visible = true;
                    break;
                case "3":
                    lblStato1.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.STR_Visualizza_Log_ListView.st_scen_dis), true);
                    lblStato2.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.STR_Visualizza_Log_ListView.st_scen_arm_stren), true);
                    lblStato3.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.STR_Visualizza_Log_ListView.st_scen_arm), true);
                    lblStato4.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.STR_Mappa_Stato_Oggetti.Fuori_Servizio), true);
                    lblStato1.Visible = true;
                    lblStato2.Visible = true;
                    lblStato3.Visible = true;
                    lblStato4.Visible = true;

                    txtImgStato1.Visible = true;
                    txtImgStato2.Visible = true;
                    txtImgStato3.Visible = true;
                    txtImgStato4.Visible = true;

                    btnDelStato1.Visible = true;
                    btnDelStato2.Visible = true;
                    btnDelStato3.Visible = true;
                    btnDelStato4.Visible = true;

                    btnSetStataB1.Visible = true;
                    btnSetStataB2.Visible = true;
                    btnSetStataB3.Visible = true;
                    btnSetStataB4.Visible = true;
                    break;
                // Five rows for area states. Their order matches the five Img segments written for
                // type "2" and the defaults from ImmagineDefault for states 0 to 4.
                case "2":
                    lblStato1.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.STR_Mappa_Stato_Aree_Agent.Sirena__Allarme_Totale), true);
                    lblStato2.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.STR_Mappa_Stato_Aree_Agent.Disinserito), true);
                    lblStato3.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.STR_Mappa_Stato_Aree_Agent.Allarme), true);
                    lblStato4.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.STR_Mappa_Stato_Aree_Agent.Inserimento_Totale), true);
                    lblStato5.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.STR_Mappa_Stato_Aree_Agent.Fuori_Servizio), true);
                    lblStato1.Visible = true;
                    lblStato2.Visible = true;
                    lblStato3.Visible = true;
                    lblStato4.Visible = true;
                    lblStato5.Visible = true;

                    txtImgStato1.Visible = true;
                    txtImgStato2.Visible = true;
                    txtImgStato3.Visible = true;
                    txtImgStato4.Visible = true;
                    txtImgStato5.Visible = true;

                    btnDelStato1.Visible = true;
                    btnDelStato2.Visible = true;
                    btnDelStato3.Visible = true;
                    btnDelStato4.Visible = true;
                    btnDelStato5.Visible = true;

                    btnSetStataB1.Visible = true;
                    btnSetStataB2.Visible = true;
                    btnSetStataB3.Visible = true;
                    btnSetStataB4.Visible = true;
                    btnSetStataB5.Visible = true;
                    break;
                // Two rows only. The texts of rows 3 and 4 are blanked as well, although those
                // rows are already hidden by the earlier call.
                case "4":
                    lblStato1.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.STR_Mappa_Stato_Zone.Guasta), true);
                    lblStato2.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.STR_Mappa_Stato_Zone.A_Riposo), true);
                    lblStato3.Text = "";
                    lblStato4.Text = "";
                    lblStato1.Visible = true;
                    lblStato2.Visible = true;

                    txtImgStato1.Visible = true;
                    txtImgStato2.Visible = true;

                    btnDelStato1.Visible = true;
                    btnDelStato2.Visible = true;
                    btnDelStato3.Visible = false;
                    btnDelStato4.Visible = false;

                    btnSetStataB1.Visible = true;
                    btnSetStataB2.Visible = true;
                    break;
                case "5":
                    lblStato1.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.STR_Mappa_Usc.Spento), true);
                    lblStato2.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.STR_Mappa_Usc.Acceso), true);
                    lblStato3.Text = "";
                    lblStato4.Text = "";
                    lblStato1.Visible = true;
                    lblStato2.Visible = true;
                    txtImgStato1.Visible = true;
                    txtImgStato2.Visible = true;

                    btnDelStato1.Visible = true;
                    btnDelStato2.Visible = true;

                    btnSetStataB1.Visible = true;
                    btnSetStataB2.Visible = true;
                    break;
                case "7":
                    lblStato1.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.STR_Mappa_Stato_Scen.Attivo), true);
                    lblStato2.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.STR_Mappa_Stato_Scen.Disinserito), true);
                    lblStato3.Text = "";
                    lblStato4.Text = "";
                    lblStato1.Visible = true;
                    lblStato2.Visible = true;
                    txtImgStato1.Visible = true;
                    txtImgStato2.Visible = true;

                    btnDelStato1.Visible = true;
                    btnDelStato2.Visible = true;

                    btnSetStataB1.Visible = true;
                    btnSetStataB2.Visible = true;
                    break;
                // Eight rows. After the eight texts are set, ImpostaVisibilitaOBJ(true) shows all
                // nine rows and row nine is hidden again just after, because type "8" has no ninth
                // state.
                case "8":
                    lblStato1.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.STR_Visualizza_Log_ListView.st_scen_arm), true);
                    lblStato2.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.STR_Visualizza_Log_ListView.st_scen_arm_stren), true);
                    lblStato3.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.STR_Visualizza_Log_ListView.st_scen_dis), true);
                    lblStato4.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.STR_Mappa_Stato_Oggetti.Fuori_Servizio), true);
                    lblStato5.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.STR_Mappa_Stato_Aree_Agent.In_Uscita), true);
                    lblStato6.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.STR_Mappa_Stato_Aree_Agent.In_Uscita_da_Ristart), true);
                    lblStato7.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.STR_Mappa_Stato_Aree_Agent.In_Entrata), true);
                    lblStato8.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.STR_Mappa_Stato_Aree_Agent.In_Entrata_da_Ristart), true);

                    // Shows rows 1 to 9 at once instead of row by row; the next lines undo the
                    // part for row 9.
                    ImpostaVisibilitaOBJ(true);

                    lblStato9.Text = "";
                    lblStato9.Visible = false;
                    txtImgStato9.Visible = false;
                    btnDelStato9.Visible = false;
                    btnSetStataB9.Visible = false;
                    break;
                // Six rows. The first four match type "3" and the last two use the zone captions.
                case "9":
                    lblStato1.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.STR_Visualizza_Log_ListView.st_scen_dis), true);
                    lblStato2.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.STR_Visualizza_Log_ListView.st_scen_arm_stren), true);
                    lblStato3.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.STR_Visualizza_Log_ListView.st_scen_arm), true);
                    lblStato4.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.STR_Mappa_Stato_Oggetti.Fuori_Servizio), true);
                    lblStato5.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.STR_Mappa_Stato_Zone.Uscita), true);
                    lblStato6.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.STR_Mappa_Stato_Zone.Entrata), true);

                    lblStato1.Visible = true;
                    lblStato2.Visible = true;
                    lblStato3.Visible = true;
                    lblStato4.Visible = true;
                    lblStato5.Visible = true;
                    lblStato6.Visible = true;

                    txtImgStato1.Visible = true;
                    txtImgStato2.Visible = true;
                    txtImgStato3.Visible = true;
                    txtImgStato4.Visible = true;
                    txtImgStato5.Visible = true;
                    txtImgStato6.Visible = true;

                    btnDelStato1.Visible = true;
                    btnDelStato2.Visible = true;
                    btnDelStato3.Visible = true;
                    btnDelStato4.Visible = true;
                    btnDelStato5.Visible = true;
                    btnDelStato6.Visible = true;

                    btnSetStataB1.Visible = true;
                    btnSetStataB2.Visible = true;
                    btnSetStataB3.Visible = true;
                    btnSetStataB4.Visible = true;
                    btnSetStataB5.Visible = true;
                    btnSetStataB6.Visible = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Splits the stored form of a web cam URL. If the string contains "|mjpeg", that text is
        /// removed and Mjpeg is selected; otherwise Jpeg is selected. The string is changed through
        /// ref, so the caller's field holds the bare URL afterwards. SetMpegToStruct does the
        /// reverse when saving.
        /// </summary>
        public void SetMjpeg(ref string url)
        {
            if (url.Contains("|mjpeg"))
            {
                url = url.Replace("|mjpeg", "");
                rdbMjpeg.Checked = true;
            }
            else
                rdbJpeg.Checked = true;
        }

        /// <summary>
        /// Returns the built-in picture for state IDStato of an object of type sTipo. It is used
        /// when the object has no stored bytes for that state. Indexes refer to
        /// imageListStatiOggetti, whose keys are set in the designer, from 0 "dis_tot.png" to 13
        /// "out_on.png". Types "0" and "6", unknown types and state numbers outside the listed
        /// cases return null, which leaves the picture box empty.
        /// </summary>
        private Image ImmagineDefault(string sTipo, byte IDStato)
        {
            Image imgDef = null;
            
            switch (sTipo)
            {
                case "0":
                    break;
                // Types "1" and "8" share states 0 to 3, which map to "st-all", "st-rip", "st-gua"
                // and "mm_dis". Type "8" adds four more states. Types "3" and "9" use the same
                // four pictures in a different order.
                case "1":
                    switch (IDStato)
                    {
                        case 0:
                            imgDef = imageListStatiOggetti.Images[5];
                            break;
                        case 1:
                            imgDef = imageListStatiOggetti.Images[7];
                            break;
                        case 2:
                            imgDef= imageListStatiOggetti.Images[6];
                            break;
                        case 3:
                            imgDef = imageListStatiOggetti.Images[4];                            
                            break;
                        default:
                            break;
                    }
                    break;
                // Area type "2": states 0 to 4 map to "ins_tot", "ins_par", "ins_ist", "dis_tot"
                // and "mm_dis", which are indexes 3, 2, 1, 0 and 4.
                case "2":
                    switch (IDStato)
                    {
                        case 0:
                            imgDef = imageListStatiOggetti.Images[3];
                            break;
                        case 1:
                            imgDef = imageListStatiOggetti.Images[2];                            
                            break;
                        case 2:
                            imgDef =imageListStatiOggetti.Images[1];
                            break;
                        case 3:
                            imgDef = imageListStatiOggetti.Images[0];
                            break;
                        case 4:
                            imgDef =imageListStatiOggetti.Images[4];
                            break;
                        default:
                            break;
                    }
                    break;
                case "3":
                    switch (IDStato)
                    {
                        case 0:
                            imgDef = imageListStatiOggetti.Images[6];
                            break;
                        case 1:
                            imgDef =imageListStatiOggetti.Images[7];
                            break;
                        case 2:
                            imgDef = imageListStatiOggetti.Images[5];
                            break;
                        case 3:
                            imgDef = imageListStatiOggetti.Images[4];
                            break;
                        default:
                            break;
                    }
                    break;
                // Zone type "4": state 0 shows "byx.png" (index 9) and state 1 shows "byv.png"
                // (index 8).
                case "4":                    
                        switch (IDStato)
                        {
                            case 0:
                                imgDef = imageListStatiOggetti.Images[9];
                                break;
                            case 1:
                                imgDef = imageListStatiOggetti.Images[8];
                                break;
                            default:
                                break;
                        }                  
                    break;
                // Output type "5": state 0 shows "out_off.png" (index 12) and state 1 shows
                // "out_on.png" (index 13).
                case "5":
                    switch (IDStato)
                    {
                        case 0:
                            imgDef = imageListStatiOggetti.Images[12];
                            break;
                        case 1:
                            imgDef =imageListStatiOggetti.Images[13];
                            break;
                        default:
                            break;
                    }
                    break;
                // Scenario type "7": state 0 shows "scenario_dis.png" (index 11) and state 1 shows
                // "scenario_att.png" (index 10).
                case "7":
                    switch (IDStato)
                    {
                        case 0:
                            imgDef =imageListStatiOggetti.Images[11];
                            break;
                        case 1:
                            imgDef =imageListStatiOggetti.Images[10];
                            break;
                        default:
                            break;
                    }
                    break;
                case "8":
                    switch (IDStato)
                    {
                        case 0:
                            imgDef =imageListStatiOggetti.Images[5];
                            break;
                        case 1:
                            imgDef =imageListStatiOggetti.Images[7];
                            break;
                        case 2:
                            imgDef =imageListStatiOggetti.Images[6];
                            break;
                        case 3:
                            imgDef =imageListStatiOggetti.Images[4];
                            break;
                        case 4:
                            imgDef =imageListStatiOggetti.Images[3];
                            break;
                        case 5:
                            imgDef =imageListStatiOggetti.Images[2];
                            break;
                        case 6:
                            imgDef =imageListStatiOggetti.Images[1];
                            break;
                        case 7:
                            imgDef =imageListStatiOggetti.Images[0];
                            break;
                        default:
                            break;
                    }
                    break;
                // Type "9" keeps type "3"'s pictures for states 0 to 3 and adds "byx" and "byv"
                // for states 4 and 5.
                case "9":
                    switch (IDStato)
                    {
                        case 0:
                            imgDef = imageListStatiOggetti.Images[6];
                            break;
                        case 1:
                            imgDef = imageListStatiOggetti.Images[7];
                            break;
                        case 2:
                            imgDef = imageListStatiOggetti.Images[5];
                            break;
                        case 3:
                            imgDef = imageListStatiOggetti.Images[4];
                            break;
                        case 4:
                            imgDef = imageListStatiOggetti.Images[9];
                            break;
                        case 5:
                            imgDef = imageListStatiOggetti.Images[8];
                            break;
                        default:
                            break;
                    }
                    break;
                // Also covers type "6" and unknown types, which leave imgDef null.
                default:
                    break;
            }
            return imgDef;
        }

        /// <summary>
        /// Copies MapObj into the controls for its Type. For status types, Img is split on "|" and
        /// every "*" and the "/img/maps/custom/" prefix are removed to get the file names. Each row
        /// shows its stored bytes, or the ImmagineDefault picture when the bytes are null or the
        /// segment is missing. Example: Img "/img/maps/custom/a.png|*" for type "4" gives
        /// txtImgStato1 "a.png" and txtImgStato2 "". Any exception ends the copy at that point, and
        /// the empty catch lets the dialog open with the remaining controls unchanged.
        /// </summary>
        private void StructMapObjectToForm(general.t_mapobject MapObj)
        {
            try
            {
                // Branches on _MapObject.Type, the same field ImpostaForm used, so the rows filled
                // here are the rows made visible there.
                switch (_MapObject.Type)
                {
                    case "0":
                        // cmbMappa already holds the -1 Home item and the present map slots, added
                        // by RiempiComboMap in ImpostaForm.
                        cmbMappa.Value = MapObj.Link;
                        
                        // An icon path selects the built-in picker, and a custom path selects the
                        // SD option and shows the stored bytes. Checking a radio raises
                        // rdbImgEvo_CheckedChanged, which resets cmbImgEvo to index 0 or clears
                        // txtImg. For that reason txtImg and cmbImgEvo are set after the radio, so
                        // the object's own path wins.
                        if (MapObj.Img.Contains("/img/maps/icon/") == true)
                            rdbImgEvo.Checked = true;
                        else if (MapObj.Img.Contains("/img/maps/custom/") == true)
                        {
                            rdbImgSD.Checked = true;
                            // The custom preview is decoded from the stored bytes in File, not
                            // loaded from the file name.
                            pcbEvo.Image = general.byteArrayToImage(MapObj.File);
                        }
                        // Tag keeps the full path for saving in icon mode, while Text shows the
                        // path without the custom folder.
                        txtImg.Tag = MapObj.Img;
                        
                        txtImg.Text = txtImg.Tag.ToString().Replace("/img/maps/custom/", "");
                        
                        cmbImgEvo.Value = txtImg.Tag.ToString();
                        break;
                    case "1":
                        // Type "1" has four visible states, but state 4 is read from segment index
                        // 4 and File5 instead of index 3 and File4. For this type
                        // FormToStructMapObject writes the third state's name into indexes 2 and
                        // 3, and button4_Click stores state 4's bytes in File5. Example:
                        // "a|b|c|c|d" gives rows "a", "b", "c" and "d".
                        string[] strImg = MapObj.Img.ToString().Split('|');
                        // String.Split returns at least one element, so for any non-null Img this
                        // test passes and row 1 is filled. An empty Img gives one empty segment
                        // and a blank first row.
                        if (strImg.Length > 0)
                        {                            
                            txtImgStato1.Text = strImg[0].Replace("*", "");
                            txtImgStato1.Text = txtImgStato1.Text.Replace("/img/maps/custom/", "");
                            if (MapObj.File != null)
                                pbStato1.Image = general.byteArrayToImage(MapObj.File);
                            else
                                pbStato1.Image = ImmagineDefault(_MapObject.Type, 0);
                            // A missing segment still gets a default picture, so every visible row
                            // shows an image even when Img has fewer segments than rows.
                            if (strImg.Length > 1)
                            {
                                txtImgStato2.Text = strImg[1].Replace("*", "");
                                txtImgStato2.Text = txtImgStato2.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File2 != null)
                                    pbStato2.Image = general.byteArrayToImage(MapObj.File2);
                                else
                                    pbStato2.Image = ImmagineDefault(_MapObject.Type, 1);
                            }
                            else
                                pbStato2.Image = ImmagineDefault(_MapObject.Type, 1);

                            if (strImg.Length > 2)
                            {
                                txtImgStato3.Text = strImg[2].Replace("*", "");
                                txtImgStato3.Text = txtImgStato3.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File3 != null)
                                    pbStato3.Image = general.byteArrayToImage(MapObj.File3);
                                else
                                    pbStato3.Image = ImmagineDefault(_MapObject.Type, 2);
                            }
                            else
                                pbStato3.Image = ImmagineDefault(_MapObject.Type, 2);

                            // Segment index 3 is skipped for this type, and row 4 comes from index
                            // 4 and File5.
                            if (strImg.Length > 4)
                            {
                                txtImgStato4.Text = strImg[4].Replace("*", "");
                                txtImgStato4.Text = txtImgStato4.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File5 != null)
                                    pbStato4.Image = general.byteArrayToImage(MapObj.File5);
                                else
                                    pbStato4.Image = ImmagineDefault(_MapObject.Type, 3);
                            }
                            else
                                pbStato4.Image = ImmagineDefault(_MapObject.Type, 3);
                        }
                        // cmbAgent was filled by GestisciCaricamentoCombo before this method runs,
                        // so the stored Agent can match one of its items.
                        cmbAgent.Value = MapObj.Agent;
                        break;
                    case "2":
                        // Type "2" maps five segments straight to rows 1 to 5 and File to File5,
                        // with no skipped index. Example: "*|/img/maps/custom/b.png|*|*|*" fills
                        // only row 2, with "b.png".
                        string[] strImg2 = MapObj.Img.ToString().Split('|');
                        if (strImg2.Length > 0)
                        {
                            txtImgStato1.Text = strImg2[0].Replace("*", "");
                            txtImgStato1.Text = txtImgStato1.Text.Replace("/img/maps/custom/", "");
                            if (MapObj.File != null)
                                pbStato1.Image = general.byteArrayToImage(MapObj.File);
                            else
                                pbStato1.Image = ImmagineDefault(_MapObject.Type, 0);

                            if (strImg2.Length > 1)
                            {
                                txtImgStato2.Text = strImg2[1].Replace("*", "");
                                txtImgStato2.Text = txtImgStato2.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File2 != null)
                                    pbStato2.Image = general.byteArrayToImage(MapObj.File2);
                                else
                                    pbStato2.Image = ImmagineDefault(_MapObject.Type, 1);
                            }
                            else
                                pbStato2.Image = ImmagineDefault(_MapObject.Type, 1);        
                        
                            if (strImg2.Length > 2)
                            {
                                txtImgStato3.Text = strImg2[2].Replace("*", "");
                                txtImgStato3.Text = txtImgStato3.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File3 != null)
                                    pbStato3.Image = general.byteArrayToImage(MapObj.File3);
                                else
                                    pbStato3.Image = ImmagineDefault(_MapObject.Type, 2);
                            }
                            else
                                pbStato3.Image = ImmagineDefault(_MapObject.Type, 2);
                            
                            if (strImg2.Length > 3)
                            {
                                txtImgStato4.Text = strImg2[3].Replace("*", "");
                                txtImgStato4.Text = txtImgStato4.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File4 != null)
                                    pbStato4.Image = general.byteArrayToImage(MapObj.File4);
                                else
                                    pbStato4.Image = ImmagineDefault(_MapObject.Type, 3);
                            }
                            else
                                pbStato4.Image = ImmagineDefault(_MapObject.Type, 3);                        
                        
                            if (strImg2.Length > 4)
                            {
                                txtImgStato5.Text = strImg2[4].Replace("*", "");
                                txtImgStato5.Text = txtImgStato5.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File5 != null)
                                    pbStato5.Image = general.byteArrayToImage(MapObj.File5);
                                else
                                    pbStato5.Image = ImmagineDefault(_MapObject.Type, 4);
                            }
                            else
                                pbStato5.Image = ImmagineDefault(_MapObject.Type, 4);
                        }                                             
                        cmbAgent.Value = MapObj.Agent;
                        break;
                    case "3":
                        // Type "3" uses the same layout as type "1": rows 1 to 3 come from indexes
                        // 0 to 2, and row 4 comes from index 4 and File5.
                        string[] strImg3 = MapObj.Img.ToString().Split('|');
                        if (strImg3.Length > 0)
                        {
                            txtImgStato1.Text = strImg3[0].Replace("*", "");
                            txtImgStato1.Text = txtImgStato1.Text.Replace("/img/maps/custom/", "");
                            if (MapObj.File != null)
                                pbStato1.Image = general.byteArrayToImage(MapObj.File);
                            else
                                pbStato1.Image = ImmagineDefault(_MapObject.Type, 0);

                            if (strImg3.Length > 1)
                            {
                                txtImgStato2.Text = strImg3[1].Replace("*", "");
                                txtImgStato2.Text = txtImgStato2.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File2 != null)
                                    pbStato2.Image = general.byteArrayToImage(MapObj.File2);
                                else
                                    pbStato2.Image = ImmagineDefault(_MapObject.Type, 1); ;
                            }
                            else
                                pbStato2.Image = ImmagineDefault(_MapObject.Type, 1);                                                        
                        
                            if (strImg3.Length > 2)
                            {
                                txtImgStato3.Text = strImg3[2].Replace("*", "");
                                txtImgStato3.Text = txtImgStato3.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File3 != null)
                                    pbStato3.Image = general.byteArrayToImage(MapObj.File3);
                                else
                                    pbStato3.Image = ImmagineDefault(_MapObject.Type, 2);
                            }
                            else
                                pbStato3.Image = ImmagineDefault(_MapObject.Type, 2);
                        
                            // As for type "1", index 3 is not read; row 4 uses index 4 and File5.
                            if (strImg3.Length > 4)
                            {
                                txtImgStato4.Text = strImg3[4].Replace("*", "");
                                txtImgStato4.Text = txtImgStato4.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File5 != null)
                                    pbStato4.Image = general.byteArrayToImage(MapObj.File5);
                                else
                                    pbStato4.Image = ImmagineDefault(_MapObject.Type, 3);
                            }
                            else
                                pbStato4.Image = ImmagineDefault(_MapObject.Type, 3);
                        }
                        cmbAgent.Value = MapObj.Agent;
                        break;
                    case "4":
                    case "5":
                        // Types "4" and "5" use two segments with File and File2. States beyond 2
                        // are not shown for these types.
                        string[] strImg4 = MapObj.Img.ToString().Split('|');
                        if (strImg4.Length > 0)
                        {
                            txtImgStato1.Text = strImg4[0].Replace("*", "");
                            txtImgStato1.Text = txtImgStato1.Text.Replace("/img/maps/custom/", "");
                            if (MapObj.File != null)
                                pbStato1.Image = general.byteArrayToImage(MapObj.File);
                            else
                                pbStato1.Image = ImmagineDefault(_MapObject.Type, 0);
                        
                            if (strImg4.Length > 1)
                            {
                                txtImgStato2.Text = strImg4[1].Replace("*", "");
                                txtImgStato2.Text = txtImgStato2.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File2 != null)
                                    pbStato2.Image = general.byteArrayToImage(MapObj.File2);
                                else
                                    pbStato2.Image = ImmagineDefault(_MapObject.Type, 1);
                            }
                            else
                                pbStato2.Image = ImmagineDefault(_MapObject.Type, 1);
                        }
                        cmbAgent.Value = MapObj.Agent;
                        break;
                    case "6":
                        // The stored URL may carry the "|mjpeg" marker. SetMjpeg removes it and
                        // sets the radio buttons before the bare URL is shown.
                        SetMjpeg(ref MapObj.Img);
                        txtUrl.Text = MapObj.Img;
                        break;
                    case "7":
                        // Scenario type "7" uses two segments with File and File2, like "4" and
                        // "5".
                        string[] strImg7 = MapObj.Img.ToString().Split('|');
                        if (strImg7.Length > 0)
                        {
                            txtImgStato1.Text = strImg7[0].Replace("*", "");
                            txtImgStato1.Text = txtImgStato1.Text.Replace("/img/maps/custom/", "");
                            if (MapObj.File != null)
                                pbStato1.Image = general.byteArrayToImage(MapObj.File);
                            else
                                pbStato1.Image = ImmagineDefault(_MapObject.Type, 0);

                            if (strImg7.Length > 1)
                            {
                                txtImgStato2.Text = strImg7[1].Replace("*", "");
                                txtImgStato2.Text = txtImgStato2.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File2 != null)
                                    pbStato2.Image = general.byteArrayToImage(MapObj.File2);
                                else
                                    pbStato2.Image = ImmagineDefault(_MapObject.Type, 1);
                            }
                            else
                                pbStato2.Image = ImmagineDefault(_MapObject.Type, 1);
                        }                        
                        cmbAgent.Value = MapObj.Agent;
                        break;
                    case "8":
                        // Type "8": rows 1 to 3 come from indexes 0 to 2 and File to File3. Rows 4
                        // to 8 come from indexes 4 to 8 and File5 to File9, and index 3 is
                        // skipped. Nine segments are needed to fill all eight rows.
                        string[] strImg8 = MapObj.Img.ToString().Split('|');
                        if (strImg8.Length > 0)
                        {
                            txtImgStato1.Text = strImg8[0].Replace("*", "");
                            txtImgStato1.Text = txtImgStato1.Text.Replace("/img/maps/custom/", "");
                            if (MapObj.File != null)
                                pbStato1.Image = general.byteArrayToImage(MapObj.File);
                            else
                                pbStato1.Image = ImmagineDefault(_MapObject.Type, 0);

                            if (strImg8.Length > 1)
                            {
                                txtImgStato2.Text = strImg8[1].Replace("*", "");
                                txtImgStato2.Text = txtImgStato2.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File2 != null)
                                    pbStato2.Image = general.byteArrayToImage(MapObj.File2);
                                else
                                    pbStato2.Image = ImmagineDefault(_MapObject.Type, 1);
                            }
                            else
                                pbStato2.Image = ImmagineDefault(_MapObject.Type, 1);
                        
                            if (strImg8.Length > 2)
                            {
                                txtImgStato3.Text = strImg8[2].Replace("*", "");
                                txtImgStato3.Text = txtImgStato3.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File3 != null)
                                    pbStato3.Image = general.byteArrayToImage(MapObj.File3);
                                else
                                    pbStato3.Image = ImmagineDefault(_MapObject.Type, 2);
                            }
                            else
                                pbStato3.Image = ImmagineDefault(_MapObject.Type, 2);
                        
                            // From here on, each row n reads segment index n and byte field
                            // File(n+1).
                            if (strImg8.Length > 4)
                            {
                                txtImgStato4.Text = strImg8[4].Replace("*", "");
                                txtImgStato4.Text = txtImgStato4.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File5 != null)
                                    pbStato4.Image = general.byteArrayToImage(MapObj.File5);
                                else
                                    pbStato4.Image = ImmagineDefault(_MapObject.Type, 3);
                            }
                            else
                                pbStato4.Image = ImmagineDefault(_MapObject.Type, 3);
                        
                            if (strImg8.Length > 5)
                            {
                                txtImgStato5.Text = strImg8[5].Replace("*", "");
                                txtImgStato5.Text = txtImgStato5.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File6 != null)
                                    pbStato5.Image = general.byteArrayToImage(MapObj.File6);
                                else
                                    pbStato5.Image = ImmagineDefault(_MapObject.Type, 4);
                            }
                            else
                                pbStato5.Image = ImmagineDefault(_MapObject.Type, 4);
                        
                            if (strImg8.Length > 6)
                            {
                                txtImgStato6.Text = strImg8[6].Replace("*", "");
                                txtImgStato6.Text = txtImgStato6.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File7 != null)
                                    pbStato6.Image = general.byteArrayToImage(MapObj.File7);
                                else
                                    pbStato6.Image = ImmagineDefault(_MapObject.Type, 5);
                            }
                            else
                                pbStato6.Image = ImmagineDefault(_MapObject.Type, 5);
                        
                            if (strImg8.Length > 7)
                            {
                                txtImgStato7.Text = strImg8[7].Replace("*", "");
                                txtImgStato7.Text = txtImgStato7.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File8 != null)
                                    pbStato7.Image = general.byteArrayToImage(MapObj.File8);
                                else
                                    pbStato7.Image = ImmagineDefault(_MapObject.Type, 6);
                            }
                            else
                                pbStato7.Image = ImmagineDefault(_MapObject.Type, 6);
                        
                            if (strImg8.Length > 8)
                            {
                                txtImgStato8.Text = strImg8[8].Replace("*", "");
                                txtImgStato8.Text = txtImgStato8.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File9 != null)
                                    pbStato8.Image = general.byteArrayToImage(MapObj.File9);
                                else
                                    pbStato8.Image = ImmagineDefault(_MapObject.Type, 7);
                            }
                            else
                                pbStato8.Image = ImmagineDefault(_MapObject.Type, 7);
                        }
                        cmbAgent.Value = MapObj.Agent;
                        break;
                    case "9":
                        // Type "9" uses the same shift as "8" but stops at row 6, which is read
                        // from index 6 and File7. Seven segments fill all six rows.
                        string[] strImg9 = MapObj.Img.ToString().Split('|');
                        if (strImg9.Length > 0)
                        {
                            txtImgStato1.Text = strImg9[0].Replace("*", "");
                            txtImgStato1.Text = txtImgStato1.Text.Replace("/img/maps/custom/", "");
                            if (MapObj.File != null)
                                pbStato1.Image = general.byteArrayToImage(MapObj.File);
                            else
                                pbStato1.Image = ImmagineDefault(_MapObject.Type, 0);

                            if (strImg9.Length > 1)
                            {
                                txtImgStato2.Text = strImg9[1].Replace("*", "");
                                txtImgStato2.Text = txtImgStato2.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File2 != null)
                                    pbStato2.Image = general.byteArrayToImage(MapObj.File2);
                                else
                                    pbStato2.Image = ImmagineDefault(_MapObject.Type, 1);
                            }
                            else
                                pbStato2.Image = ImmagineDefault(_MapObject.Type, 1);
                        
                            if (strImg9.Length > 2)
                            {
                                txtImgStato3.Text = strImg9[2].Replace("*", "");
                                txtImgStato3.Text = txtImgStato3.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File3 != null)
                                    pbStato3.Image = general.byteArrayToImage(MapObj.File3);
                                else
                                    pbStato3.Image = ImmagineDefault(_MapObject.Type, 2);
                            }
                            else
                                pbStato3.Image = ImmagineDefault(_MapObject.Type, 2);
                        
                            if (strImg9.Length > 4)
                            {
                                txtImgStato4.Text = strImg9[4].Replace("*", "");
                                txtImgStato4.Text = txtImgStato4.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File5 != null)
                                    pbStato4.Image = general.byteArrayToImage(MapObj.File5);
                                else
                                    pbStato4.Image = ImmagineDefault(_MapObject.Type, 3);
                            }
                            else
                                pbStato4.Image = ImmagineDefault(_MapObject.Type, 3);
                        
                            if (strImg9.Length > 5)
                            {
                                txtImgStato5.Text = strImg9[5].Replace("*", "");
                                txtImgStato5.Text = txtImgStato5.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File6 != null)
                                    pbStato5.Image = general.byteArrayToImage(MapObj.File6);
                                else
                                    pbStato5.Image = ImmagineDefault(_MapObject.Type, 4);
                            }
                            else
                                pbStato5.Image = ImmagineDefault(_MapObject.Type, 4);
                        
                            if (strImg9.Length > 6)
                            {
                                txtImgStato6.Text = strImg9[6].Replace("*", "");
                                txtImgStato6.Text = txtImgStato6.Text.Replace("/img/maps/custom/", "");
                                if (MapObj.File7 != null)
                                    pbStato6.Image = general.byteArrayToImage(MapObj.File7);
                                else
                                    pbStato6.Image = ImmagineDefault(_MapObject.Type, 5);
                            }
                            else
                                pbStato6.Image = ImmagineDefault(_MapObject.Type, 5);
                        }
                        cmbAgent.Value = MapObj.Agent;
                        break;
                    default:
                        break;
                }

                // NumericUpDown.Value throws ArgumentOutOfRangeException outside its range. The
                // designer sets 0 to 480 for nudH and nudY and 0 to 800 for nudW and nudX. When
                // that happens, the catch below leaves the later boxes at the designer value 48.
                // Example: SizeH 500 stops the copy here, so width and position are not loaded.
                nudH.Value = Convert.ToDecimal(MapObj.SizeH);
                nudW.Value = Convert.ToDecimal(MapObj.SizeW);

                // Negative positions are clamped to 0, the boxes' minimum; without this, a
                // position of -10 would throw and skip the remaining boxes.
                if (MapObj.PosX < 0)                
                    MapObj.PosX = 0;  
                nudX.Value = Convert.ToDecimal(MapObj.PosX);                    
                if (MapObj.PosY < 0)                
                    MapObj.PosY = 0;
                nudY.Value = Convert.ToDecimal(MapObj.PosY);                
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reverse of SetMjpeg: appends "|mjpeg" when the Mjpeg radio is checked and otherwise
        /// returns url unchanged. Example: "cam" with Mjpeg checked becomes "cam|mjpeg".
        /// </summary>
        public string SetMpegToStruct(string url)
        {
            string Stringa = "";
            if (rdbMjpeg.Checked)
                Stringa = url + "|mjpeg";
            else
                Stringa = url;
            return Stringa;
        }

        /// <summary>
        /// Rebuilds MapObj from the controls for _MapObject.Type. Size and position always come
        /// from the boxes. Each status type writes a fixed number of "|"-joined segments, using "*"
        /// for an empty row and "/img/maps/custom/" plus the file name otherwise. The layout lets
        /// StructMapObjectToForm read each row back from the index it expects. Agent is replaced
        /// only when cmbAgent has a value. The byte fields File to File9 are not touched here.
        /// </summary>
        private void FormToStructMapObject(ref general.t_mapobject MapObj)
        {
            MapObj.SizeH = Convert.ToInt32(nudH.Value);
            MapObj.SizeW = Convert.ToInt32(nudW.Value);
            MapObj.PosX = Convert.ToInt32(nudX.Value);
            MapObj.PosY = Convert.ToInt32(nudY.Value);
            // Cleared first, so a type whose rows are all empty, or an unknown type, is stored
            // with Img "".
            MapObj.Img = "";
            switch (_MapObject.Type)
            {
                case "0":
                    
                    // cmbMappa's values are decimals from RiempiComboMap. ToString followed by
                    // Convert.ToInt32 turns -1 (the Home item) or a map slot index into the int
                    // Link.
                    MapObj.Link = Convert.ToInt32(cmbMappa.Value.ToString());
                    // Icon mode stores the full icon path kept in txtImg.Tag. SD mode stores the
                    // file name shown in txtImg under the custom folder.
                    if (rdbImgEvo.Checked == true)
                        MapObj.Img = txtImg.Tag.ToString().Trim();
                    else                    
                        MapObj.Img = "/img/maps/custom/" + txtImg.Text;

                    break;
                case "1":
                    // Agent takes the combo's data value: -1 for the "not assigned" item, or the
                    // value CaricaCombo gave the chosen entry. A null Value keeps the earlier
                    // Agent.
                    if (cmbAgent.Value != null)
                        MapObj.Agent = Convert.ToInt32(cmbAgent.Value.ToString());

                    // Img is built only when one of the tested rows has a name; otherwise it stays
                    // "". Type "1" writes five segments, with the third row's name at indexes 2
                    // and 3, so the fourth row lands at index 4 where it is read back. Example:
                    // rows "a", "", "c", "" give "/img/maps/custom/a|*|/img/maps/custom/c|c|*".
                    if ((txtImgStato1.Text != "") || (txtImgStato2.Text != "") || (txtImgStato3.Text != "") || (txtImgStato4.Text != ""))
                    {
                        if (txtImgStato1.Text == "")
                            MapObj.Img = "*|";
                        else
                            MapObj.Img = "/img/maps/custom/" + txtImgStato1.Text + "|";

                        if (txtImgStato2.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato2.Text + "|";

                        if (txtImgStato3.Text == "")
                            MapObj.Img += "*|*|";
                        else                        
                            MapObj.Img += "/img/maps/custom/" + txtImgStato3.Text + "|" + txtImgStato3.Text + "|";

                        if (txtImgStato4.Text == "")
                            MapObj.Img += "*";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato4.Text;

                    }
                    break;
                case "2":
                    if (cmbAgent.Value != null)
                        MapObj.Agent = Convert.ToInt32(cmbAgent.Value.ToString());

                    // Type "2" writes five segments in row order, one per row, with no repeated
                    // index. Example: only row 1 set to "a.png" gives
                    // "/img/maps/custom/a.png|*|*|*|*".
                    if ((txtImgStato1.Text != "") || (txtImgStato2.Text != "") || (txtImgStato3.Text != "") || (txtImgStato4.Text != ""))
                    {
                        if (txtImgStato1.Text == "")
                            MapObj.Img = "*|";
                        else
                            MapObj.Img = "/img/maps/custom/" + txtImgStato1.Text + "|";

                        if (txtImgStato2.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato2.Text + "|";

                        if (txtImgStato3.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato3.Text + "|";

                        if (txtImgStato4.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato4.Text + "|";

                        if (txtImgStato5.Text == "")
                            MapObj.Img += "*";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato5.Text;

                    }
                    break;
                case "3":
                    if (cmbAgent.Value != null)
                        MapObj.Agent = Convert.ToInt32(cmbAgent.Value.ToString());                    
                    // Type "3" writes its four rows into five segments, like type "1". Index 3
                    // holds row 1's name again and is skipped when read back, so row 4 sits at
                    // index 4.
                    if ((txtImgStato1.Text != "") || (txtImgStato2.Text != "") || (txtImgStato3.Text != "") || (txtImgStato4.Text != ""))
                    {
                        if (txtImgStato1.Text == "")
                            MapObj.Img = "*|";
                        else
                            MapObj.Img = "/img/maps/custom/" + txtImgStato1.Text + "|";

                        if (txtImgStato2.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato2.Text + "|";

                        if (txtImgStato3.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato3.Text + "|";

                        if (txtImgStato1.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += txtImgStato1.Text + "|";

                        if (txtImgStato4.Text == "")
                            MapObj.Img += "*";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato4.Text;
                    }
                    break;
                case "4":
                case "5":
                    if (cmbAgent.Value != null)
                        MapObj.Agent = Convert.ToInt32(cmbAgent.Value.ToString());

                    // Types "4" and "5" write two segments, or leave Img "" when both rows are
                    // empty. Example: only row 2 set to "b.png" gives "*|/img/maps/custom/b.png".
                    if ((txtImgStato1.Text != "") || (txtImgStato2.Text != ""))
                    {
                        if (txtImgStato1.Text == "")
                            MapObj.Img = "*|";
                        else
                            MapObj.Img = "/img/maps/custom/" + txtImgStato1.Text + "|";

                        if (txtImgStato2.Text == "")
                            MapObj.Img += "*";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato2.Text;

                    }
                    break;
                case "6":
                    // A non-empty URL is stored with the "|mjpeg" marker when Mjpeg is chosen; an
                    // empty URL box falls back to txtImg.Text.
                    if (txtUrl.Text != "")               
                        MapObj.Img = SetMpegToStruct(txtUrl.Text);                    
                    else                    
                        MapObj.Img = txtImg.Text;                    
                    break;
                case "7":
                    if (cmbAgent.Value != null)
                        MapObj.Agent = Convert.ToInt32(cmbAgent.Value.ToString());

                    // Scenario type "7" writes two segments, like "4" and "5".
                    if ((txtImgStato1.Text != "") || (txtImgStato2.Text != ""))
                    {
                        if (txtImgStato1.Text == "")
                            MapObj.Img = "*|";
                        else
                            MapObj.Img = "/img/maps/custom/" + txtImgStato1.Text + "|";

                        if (txtImgStato2.Text == "")
                            MapObj.Img += "*";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato2.Text;

                    }
                    break;
                case "8":
                    if (cmbAgent.Value != null)
                        MapObj.Agent = Convert.ToInt32(cmbAgent.Value.ToString());

                    // Type "8" writes nine segments for eight rows. Index 3 repeats row 3 and is
                    // skipped on read, so rows 4 to 8 land at indexes 4 to 8. Example: only row 8
                    // set to "h.png" gives eight "*|" followed by "/img/maps/custom/h.png".
                    if ((txtImgStato1.Text != "") || (txtImgStato2.Text != "") || (txtImgStato3.Text != "") || (txtImgStato4.Text != "") || (txtImgStato5.Text != "")
                        || (txtImgStato6.Text != "") || (txtImgStato7.Text != "") || (txtImgStato8.Text != ""))
                    {
                        if (txtImgStato1.Text == "")
                            MapObj.Img = "*|";
                        else
                            MapObj.Img = "/img/maps/custom/" + txtImgStato1.Text + "|";

                        if (txtImgStato2.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato2.Text + "|";

                        if (txtImgStato3.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato3.Text + "|";

                        if (txtImgStato3.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato3.Text + "|";

                        if (txtImgStato4.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato4.Text + "|";

                        if (txtImgStato5.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato5.Text + "|";

                        if (txtImgStato6.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato6.Text + "|";

                        if (txtImgStato7.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato7.Text + "|";

                        if (txtImgStato8.Text == "")
                            MapObj.Img += "*";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato8.Text;
                    }
                    break;
                case "9":
                    if (cmbAgent.Value != null)
                        MapObj.Agent = Convert.ToInt32(cmbAgent.Value.ToString());

                    // Type "9" writes seven segments for six rows. Index 3 holds row 1's name
                    // again and is skipped on read, so rows 4 to 6 land at indexes 4 to 6.
                    if ((txtImgStato1.Text != "") || (txtImgStato2.Text != "") || (txtImgStato3.Text != "") || (txtImgStato4.Text != "") || (txtImgStato5.Text != "")
                        || (txtImgStato6.Text != ""))
                    {
                        if (txtImgStato1.Text == "")
                            MapObj.Img = "*|";
                        else
                            MapObj.Img = "/img/maps/custom/" + txtImgStato1.Text + "|";

                        if (txtImgStato2.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato2.Text + "|";

                        if (txtImgStato3.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato3.Text + "|";

                        if (txtImgStato1.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato1.Text + "|";

                        if (txtImgStato4.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato4.Text + "|";

                        if (txtImgStato5.Text == "")
                            MapObj.Img += "*|";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato5.Text + "|";

                        if (txtImgStato6.Text == "")
                            MapObj.Img += "*";
                        else
                            MapObj.Img += "/img/maps/custom/" + txtImgStato6.Text;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Appends the five built-in navigation icons, with server paths as values and translated
        /// names as text. Their order (home, left, right, up, down) matches imageListEvo indexes 0
        /// to 4, which impostaImgNavFisse uses for the preview. The list is not cleared first, so a
        /// second call would list each icon twice.
        /// </summary>
        private void RiempiComboImg(ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb)
        {
            
            cmb.AutoSize = true;
            cmb.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            // The loop picks path and caption by position; item i's path ends in the same file
            // name as key i of imageListEvo.
            for (int i = 0; i < 5; i++)
            {
                
                Infragistics.Win.ValueListItem vli = new Infragistics.Win.ValueListItem();
                if (i == 0)
                    vli.DataValue = "/img/maps/icon/home.png";
                else if (i == 1)
                    vli.DataValue = "/img/maps/icon/arrowl.png";
                else if (i == 2)
                    vli.DataValue = "/img/maps/icon/arrowr.png";
                else if (i == 3)
                    vli.DataValue = "/img/maps/icon/arrowu.png";
                else if (i == 4)
                    vli.DataValue = "/img/maps/icon/arrowd.png";

                if (i == 0)
                    vli.DisplayText =StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.Str_SLAN_Map_Property.Home), true);
                else if (i == 1)
                    vli.DisplayText = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.Str_SLAN_Map_Property.Sinistra), true);
                else if (i == 2)
                    vli.DisplayText = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.Str_SLAN_Map_Property.Destra), true);
                else if (i == 3)
                    vli.DisplayText = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.Str_SLAN_Map_Property.Su), true);
                else if (i == 4)
                    vli.DisplayText = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.Str_SLAN_Map_Property.Giu), true);
                cmb.Items.Add(vli);
            }
        }

        /// <summary>
        /// Rebuilds the map-link list. The first item has value -1 and the Home caption; after it
        /// comes one item per map slot whose Presente flag is set. Values are the slot indexes as
        /// decimals, and captions number maps from 1. Example: if only slots 0 and 2 are present,
        /// the list is Home (-1), map 1 (0) and map 3 (2).
        /// </summary>
        private void RiempiComboMap(ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb)
        {

            cmb.AutoSize = true;
            // Cleared first, unlike RiempiComboImg, so refilling replaces the list instead of
            // adding to it.
            cmb.Items.Clear();
            cmb.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;

            Infragistics.Win.ValueListItem vlItemNd = new Infragistics.Win.ValueListItem();
            vlItemNd.DataValue = (decimal)(-1);
            vlItemNd.DisplayText = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.Str_SLAN_Map_Property.Home), true);
            cmb.Items.Add(vlItemNd);

            for (int i = 0; i < _RamGlobale.Map.Length; i++)
            {
                if (_RamGlobale.Map[i].Presente == true)
                {
                    Infragistics.Win.ValueListItem vli = new Infragistics.Win.ValueListItem();
                    vli.DataValue = (decimal)i;
                    // The caption is the map string from the table plus the slot number counted
                    // from 1; slot 4 shows as 5.
                    vli.DisplayText = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.STR_Visualizza_Log_ListView.str_map), true) + " " + Convert.ToString(i + 1);
                    cmb.Items.Add(vli);
                }
            }
        }

        /// <summary>
        /// Fills cmb for the mode "AREE", "ZONE", "USCI1", "SCEN" or "PAGE"; any other mode leaves
        /// it unchanged. Each mode starts with a -1 "not assigned" item. A sel above 0 selects that
        /// value, and anything else selects the first item. GestisciCaricamentoCombo passes -1, so
        /// the first item stays selected until StructMapObjectToForm assigns the stored Agent.
        /// </summary>
        private void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, string Par1, string Par2, int sel)
        {
            if (mode == "AREE")
            {
                cmb.Items.Clear();
                cmb.Items.Add((-1), StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.Str_Visualizza_Messaggio.Non_assegnato), true));
                // One item per partition, from 0 to MAX_NUM_PARTIZIONI - 1: the value is the
                // partition index and the text is its description.
                for (int i = 0; i < general.MAX_NUM_PARTIZIONI; i++)               
                    cmb.Items.Add(i, _RamGlobale.Descrizioni.aree[i].descrizione);                
                if (sel > 0)
                    cmb.Value = sel;
                else
                    cmb.SelectedIndex = 0;
            }
            else if (mode == "ZONE")
            {
                cmb.Items.Clear();
                cmb.Items.Add((-1), StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.Str_Visualizza_Messaggio.Non_assegnato), true));
                
                short areaID = 0;
                short zoneId = 0;
                short ordDevID = 0;
                
                // Lists terminals whose tipo_term is 0, 2 or 3, one item each with the terminal
                // index as value. A terminal with tipo_term 3 adds a second item valued
                // MAX_NUM_TERMINALI_FISICI + i, captioned from logici at i +
                // MAX_NUM_TERMINALI_LOGICI.
                for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                {
                    if ((_RamGlobale.Terminali[i].tipo_term == 0) || (_RamGlobale.Terminali[i].tipo_term == 2) || (_RamGlobale.Terminali[i].tipo_term == 3))
                    {                        
                        // When FirmwareMaggioreDi returns true for "3.0", each terminal is first
                        // resolved by Trova_Device_OrdDevice_Corrispondente. It fills areaID,
                        // zoneId and ordDevID by ref, and these three variables are reused from
                        // one iteration to the next.
                        if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
                        {
                            general.Trova_Device_OrdDevice_Corrispondente(System.Convert.ToString(_Cliente.Firmware), System.Convert.ToByte(_Cliente.Modello), System.Convert.ToInt16(i), ref areaID, ref zoneId, ref ordDevID);
                            // A terminal resolved to the tapparelle kind is listed only if
                            // IsEliminabileTerminale_Tapparella is true for it, or one of the four
                            // relay options of tapparelle[zoneId] is set. Here zoneId is used as
                            // an index into the tapparelle array.
                            if (areaID == (byte)globaldef.Str_mappa_Tipo_Oggetto.tapparelle)
                            {
                                if (general.IsEliminabileTerminale_Tapparella(_RamGlobale, System.Convert.ToInt32(zoneId), System.Convert.ToInt32(ordDevID)) == true
                                    || _RamGlobale.tapparelle[zoneId].tapp_options.funz_1_interruttore_rele == true
                                    || _RamGlobale.tapparelle[zoneId].tapp_options.funz_2_interruttore_rele == true
                                    || _RamGlobale.tapparelle[zoneId].tapp_options.funz_1_pulsante_rele == true
                                    || _RamGlobale.tapparelle[zoneId].tapp_options.funz_2_pulsante_rele == true)
                                {
                                    cmb.Items.Add(i, _RamGlobale.Descrizioni.logici[i].descrizione);
                                    // The second item for a tipo_term 3 terminal follows the same
                                    // filter as the first one.
                                    if (_RamGlobale.Terminali[i].tipo_term == 3)
                                        cmb.Items.Add((general.MAX_NUM_TERMINALI_FISICI + i), _RamGlobale.Descrizioni.logici[i + general.MAX_NUM_TERMINALI_LOGICI].descrizione);
                                }
                            }
                            else
                            {                                
                                    // Terminals of any other kind are listed without a filter, the
                                    // same as when the firmware check fails.
                                    cmb.Items.Add(i, _RamGlobale.Descrizioni.logici[i].descrizione);
                                    if (_RamGlobale.Terminali[i].tipo_term == 3)
                                        cmb.Items.Add((general.MAX_NUM_TERMINALI_FISICI + i), _RamGlobale.Descrizioni.logici[i + general.MAX_NUM_TERMINALI_LOGICI].descrizione);
                                
                            }
                        }
                        else
                        {                            
                                cmb.Items.Add(i, _RamGlobale.Descrizioni.logici[i].descrizione);
                                if (_RamGlobale.Terminali[i].tipo_term == 3)
                                    cmb.Items.Add((general.MAX_NUM_TERMINALI_FISICI + i), _RamGlobale.Descrizioni.logici[i + general.MAX_NUM_TERMINALI_LOGICI].descrizione);                            
                        }
                    }
                }
                if (sel > 0)
                    cmb.Value = sel;
                else
                    cmb.SelectedIndex = 0;
            }
            else if (mode == "USCI1")
            {
                // Starts with five fixed outputs valued MAX_NUM_TERMINALI_LOGICI + 0 to + 4,
                // captioned from uscitefisse 0 to 4.
                cmb.Items.Clear();
                cmb.Items.Add((-1), StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.Str_Visualizza_Messaggio.Non_assegnato), true));
                cmb.Items.Add(general.MAX_NUM_TERMINALI_LOGICI, _RamGlobale.Descrizioni.uscitefisse[0].descrizione);
                cmb.Items.Add((general.MAX_NUM_TERMINALI_LOGICI + 1), _RamGlobale.Descrizioni.uscitefisse[1].descrizione);
                cmb.Items.Add((general.MAX_NUM_TERMINALI_LOGICI + 2), _RamGlobale.Descrizioni.uscitefisse[2].descrizione);
                cmb.Items.Add((general.MAX_NUM_TERMINALI_LOGICI + 3), _RamGlobale.Descrizioni.uscitefisse[3].descrizione);
                cmb.Items.Add((general.MAX_NUM_TERMINALI_LOGICI + 4), _RamGlobale.Descrizioni.uscitefisse[4].descrizione);

                short areaID = 0;
                short zoneId = 0;
                short ordDevID = 0;
                // Adds terminals whose tipo_term is 1 or 2, with the same firmware and tapparelle
                // filter as "ZONE" but only one item per terminal.
                for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                {
                    if ((_RamGlobale.Terminali[i].tipo_term == 1) || (_RamGlobale.Terminali[i].tipo_term == 2))
                    {
                        if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
                        {
                            general.Trova_Device_OrdDevice_Corrispondente(System.Convert.ToString(_Cliente.Firmware), System.Convert.ToByte(_Cliente.Modello), System.Convert.ToInt16(i), ref areaID, ref zoneId, ref ordDevID);
                            if (areaID == (byte)globaldef.Str_mappa_Tipo_Oggetto.tapparelle)
                            {
                                if (general.IsEliminabileTerminale_Tapparella(_RamGlobale, System.Convert.ToInt32(zoneId), System.Convert.ToInt32(ordDevID)) == true
                                    || _RamGlobale.tapparelle[zoneId].tapp_options.funz_1_interruttore_rele == true
                                    || _RamGlobale.tapparelle[zoneId].tapp_options.funz_2_interruttore_rele == true
                                    || _RamGlobale.tapparelle[zoneId].tapp_options.funz_1_pulsante_rele == true
                                    || _RamGlobale.tapparelle[zoneId].tapp_options.funz_2_pulsante_rele == true)
                                {
                                    cmb.Items.Add(i, _RamGlobale.Descrizioni.logici[i].descrizione);
                                }
                            }
                            else
                            {                                
                                cmb.Items.Add(i, _RamGlobale.Descrizioni.logici[i].descrizione);                                
                            }
                        }
                        else
                            cmb.Items.Add(i, _RamGlobale.Descrizioni.logici[i].descrizione);
                    }
                    
                }
                if (sel > 0)
                    cmb.Value = sel;
                else
                    cmb.SelectedIndex = 0;
            }
            else if (mode == "SCEN")
            {
                cmb.Items.Clear();
                cmb.Items.Add((-1), StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.Str_Visualizza_Messaggio.Non_assegnato), true));
                // Par1 is the client's Modello as text. Only when it is non-empty are the
                // MAX_NUM_MODI_INS entries added and a selection made; otherwise the list holds
                // just the "not assigned" item and nothing is selected.
                if (Par1 != "")
                {
                    for (int i = 0; i < general.MAX_NUM_MODI_INS; i++)
                        cmb.Items.Add(i, _RamGlobale.Descrizioni.modins[i].descrizione);
                    if (sel > 0)
                        cmb.Value = sel;
                    else
                        cmb.SelectedIndex = 0;
                }
            }
            else if (mode == "PAGE")
            {
                cmb.Items.Clear();
                cmb.Items.Add((-1), StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.Str_Visualizza_Messaggio.Non_assegnato), true));
                // Four fixed entries with values 4, 6, 7 and 8, captioned from the string table.
                // These values are what FormToStructMapObject stores as Agent when one of them is
                // chosen.
                if (Par1 != "")
                {
                    cmb.Items.Add(4, StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.STR_Visualizza_Log_ListView.str_tel_base), true));
                    cmb.Items.Add(6, StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.Str_Visualizza_Messaggio.Cl), true));
                    cmb.Items.Add(7, StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.STR_Visualizza_Log_ListView.str_tel_gsm), true));
                    cmb.Items.Add(8, StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, System.Convert.ToInt32((uint)globaldef.globaldatatype.STR_email), true));
                    if (sel > 0)
                        cmb.Value = sel;
                    else
                        cmb.SelectedIndex = 0;
                }
            }
        }

        private bool isAreaCfg(int IDArea, int IDCentrale)
        {            
            return myLib.general.IsBitSet32(Convert.ToUInt32(0), Convert.ToByte(IDArea));        
        }

        /// <summary>
        /// Writes the form into the shared array element through ref, not into _MapObject, so the
        /// caller sees the change in _RamGlobale.MapObject[_index]. DialogResult is set to OK
        /// before closing so that ShowDialog returns OK.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {

            // FormToStructMapObject takes the layout from _MapObject.Type but writes into this
            // element, so both must describe the same object.
            FormToStructMapObject(ref _RamGlobale.MapObject[_index]);

            DialogResult = System.Windows.Forms.DialogResult.OK;           
            Close();
        }

        /// <summary>
        /// Only closes with Cancel. Image bytes already stored in _RamGlobale.MapObject[_index] by
        /// btnLoadImage_Click, button4_Click or btnDelStato1_Click are not restored here.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void pcbLeft_DoubleClick(object sender, System.EventArgs e)
        {
            PictureBox pcb = (PictureBox)sender;
            txtImg.Text = pcb.Tag.ToString();
        }

        /// <summary>
        /// Copies the chosen icon path into txtImg's Tag and Text and updates the preview. It also
        /// runs when rdbImgEvo_CheckedChanged sets SelectedIndex. A null Value makes ToString
        /// throw, and the empty catch then leaves txtImg as it was.
        /// </summary>
        private void cmbImgEvo_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                txtImg.Tag = cmbImgEvo.Value.ToString();
                txtImg.Text = cmbImgEvo.Value.ToString();
                impostaImgNavFisse(txtImg.Text);
            }
            catch { }
        }

        /// <summary>
        /// Shows the built-in preview whose path appears in Img, testing home, then left, right, up
        /// and down. A path that matches none of them, such as a custom file, leaves pcbEvo's
        /// current image in place.
        /// </summary>
        public void impostaImgNavFisse(string Img)
        {
            if (Img.Contains("/img/maps/icon/home.png") == true)
                pcbEvo.Image = imageListEvo.Images[0];
            else if (Img.Contains("/img/maps/icon/arrowl.png") == true)
                pcbEvo.Image = imageListEvo.Images[1];
            else if (Img.Contains("/img/maps/icon/arrowr.png") == true)
                pcbEvo.Image = imageListEvo.Images[2];
            else if (Img.Contains("/img/maps/icon/arrowu.png") == true)
                pcbEvo.Image = imageListEvo.Images[3];
            else if (Img.Contains("/img/maps/icon/arrowd.png") == true)
                pcbEvo.Image = imageListEvo.Images[4];
        }

        /// <summary>
        /// Picks the CaricaCombo mode for cmbAgent from the numeric Type: areas for 1, 2 and 8,
        /// zones for 3, 4 and 9, outputs for 5, scenarios for 7 and the page list for 11. Types 6,
        /// 10, 12 and unknown values load nothing. A Type that is not a number makes
        /// Convert.ToInt32 throw FormatException.
        /// </summary>
        private void GestisciCaricamentoCombo()
        {
            switch (Convert.ToInt32(_MapObject.Type))
            {
                case 1:
                case 2:
                case 8: //Area                    
                    CaricaCombo("AREE", ref cmbAgent, _Cliente.Modello.ToString(), "", -1);
                    break;
                case 3:
                case 4:
                case 9: //Zona                    
                    CaricaCombo("ZONE", ref cmbAgent, _Cliente.Modello.ToString(), "", -1);
                    break;
                case 5:
                    CaricaCombo("USCI1", ref cmbAgent, _Cliente.Modello.ToString(), "", -1);
                    break;
                case 7: //Scenario                
                    CaricaCombo("SCEN", ref cmbAgent, _Cliente.Modello.ToString(), "", -1);
                    break;
                case 6:
                case 10:
                case 12:
                    break;
                case 11:
                    CaricaCombo("PAGE", ref cmbAgent, _Cliente.Modello.ToString(), "", -1);
                    break;
                default:
                    break;
            }
        }

        private void cmbPanel_ValueChanged(object sender, System.EventArgs e)
        {
            GestisciCaricamentoCombo();
        }

        /// <summary>
        /// Wired to both radio buttons, so one switch raises it twice: once for the button being
        /// unchecked and once for the one being checked. Icon mode enables the combo and resets it
        /// to its first entry, home, which rewrites txtImg through cmbImgEvo_ValueChanged. SD mode
        /// enables the browse button and clears txtImg. With neither radio checked, only the enable
        /// flags change.
        /// </summary>
        private void rdbImgEvo_CheckedChanged(object sender, System.EventArgs e)
        {
            impostaImgNavFisse(txtImg.Text);
            
            cmbImgEvo.Enabled = rdbImgEvo.Checked; 
            btnLoadImage.Enabled = !rdbImgEvo.Checked;
            // SelectedIndex 0 needs the items added by RiempiComboImg, which ImpostaForm calls
            // before StructMapObjectToForm checks any radio.
            if (rdbImgEvo.Checked == true)
                cmbImgEvo.SelectedIndex = 0;
            else if (rdbImgSD.Checked == true)
                txtImg.Text = "";
        }

        /// <summary>
        /// Loads a custom image for a type "0" object. SafeFileName, the name without folders, goes
        /// into txtImg and into Img of the shared element; FormToStructMapObject later replaces Img
        /// with the custom folder plus this name. The file is converted to bytes by
        /// imageToByteArray_Ext and stored in File at once, so the bytes stay even if the dialog is
        /// then cancelled.
        /// </summary>
        private void btnLoadImage_Click(object sender, EventArgs e)
        {
            openFileDialog.Filter = "JPEG|*.jpg|GIF|*.gif|BMP|*.bmp";

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                txtImg.Tag = openFileDialog.SafeFileName;
                txtImg.Text = openFileDialog.SafeFileName;

                // The stream is closed only after the bytes exist, because Image.FromStream needs
                // its stream open while the image is used. The preview is decoded from the byte
                // copy, so closing the stream does not affect it.
                var fs = new FileStream(openFileDialog.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);

                // Img holds only the bare name until OK, when FormToStructMapObject clears and
                // rebuilds it.
                _RamGlobale.MapObject[_index].Img = txtImg.Text;
                _RamGlobale.MapObject[_index].File = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(fs), txtImg.Text);

                if (_RamGlobale.MapObject[_index].File != null)
                    pcbEvo.Image = general.byteArrayToImage(_RamGlobale.MapObject[_index].File);
                else
                    pcbEvo.Image = null;
                
                fs.Close();
                
            }
        }

        /// <summary>
        /// Shared handler for every btnDelStatoN. The state number is the last character of the
        /// button name, so this only works for single-digit suffixes (1-9). Clearing the text
        /// leaves the segment as "*" on OK. The byte field cleared is the one button4_Click
        /// fills: File(n+1) for state n >= 4 of types 1, 3, 8 and 9, otherwise File n.
        /// </summary>
        private void btnDelStato1_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            // The last character of the name gives the state; "btnDelStato7" gives 7.
            int indexStato = Convert.ToInt32(btn.Name.ToString().Substring(btn.Name.ToString().Length - 1, 1));
            // Find with searchAllChildren set to true is needed because the text boxes sit inside
            // pnlStatoImg, which sits inside grbImg, not directly on the form; [0] takes the first
            // control with that name.
            TextBox t = (TextBox)this.Controls.Find("txtImgStato" + indexStato.ToString(), true)[0];
                        
            t.Text = "";
            // Uses the same shift rule as button4_Click, so deleting state 4 of a type "1" object
            // clears File5, where button4_Click stored it and StructMapObjectToForm reads it.
            bool slittato = indexStato >= 4 && (_RamGlobale.MapObject[_index].Type == "1" || _RamGlobale.MapObject[_index].Type == "3" ||
                                                _RamGlobale.MapObject[_index].Type == "8" || _RamGlobale.MapObject[_index].Type == "9");

            switch (indexStato)
            {
                case 1:
                    _RamGlobale.MapObject[_index].File = null;
                    pbStato1.Image = null;
                    break;
                case 2:
                    _RamGlobale.MapObject[_index].File2 = null;
                    pbStato2.Image = null;
                    break;
                case 3:
                    _RamGlobale.MapObject[_index].File3 = null;
                    pbStato3.Image = null;
                    break;
                case 4:
                    if (slittato)
                        _RamGlobale.MapObject[_index].File5 = null;
                    else
                        _RamGlobale.MapObject[_index].File4 = null;
                    pbStato4.Image = null;
                    break;
                case 5:
                    if (slittato)
                        _RamGlobale.MapObject[_index].File6 = null;
                    else
                        _RamGlobale.MapObject[_index].File5 = null;
                    pbStato5.Image = null;
                    break;
                case 6:
                    if (slittato)
                        _RamGlobale.MapObject[_index].File7 = null;
                    else
                        _RamGlobale.MapObject[_index].File6 = null;
                    pbStato6.Image = null;
                    break;
                case 7:
                    if (slittato)
                        _RamGlobale.MapObject[_index].File8 = null;
                    else
                        _RamGlobale.MapObject[_index].File7 = null;
                    pbStato7.Image = null;
                    break;
                case 8:
                    if (slittato)
                        _RamGlobale.MapObject[_index].File9 = null;
                    else
                        _RamGlobale.MapObject[_index].File8 = null;
                    pbStato8.Image = null;
                    break;
                // State 9 clears File9 for every type, with no shift.
                case 9:
                    _RamGlobale.MapObject[_index].File9 = null;
                    pbStato9.Image = null;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Browse handler shared by every btnSetStataB button. The state number is the text after
        /// "btnSetStataB" in the button's name, and the matching txtImgStatoN gets the file name
        /// without folders. The bytes go into the state's File field at once. For types "1", "3",
        /// "8" and "9", states 4 to 8 go one field further, File5 to File9, to match where
        /// StructMapObjectToForm reads them. The preview is decoded back from the stored bytes.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            // Example: "btnSetStataB7" splits into "" and "7", so the state is 7. Unlike the
            // delete handler, this split also works for suffixes longer than one digit.
            int indexStato = Convert.ToInt32(btn.Name.Split(new string[] { "btnSetStataB" }, StringSplitOptions.None)[1]);
            // Searches child controls recursively for the same reason as in btnDelStato1_Click:
            // the text boxes live inside pnlStatoImg.
            TextBox t = (TextBox)this.Controls.Find("txtImgStato" + indexStato.ToString(), true)[0];

            openFileDialog.Filter = "JPEG|*.jpg|GIF|*.gif|BMP|*.bmp";

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                t.Tag = openFileDialog.SafeFileName;
                t.Text = openFileDialog.SafeFileName;

                var fs = new FileStream(openFileDialog.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);

                // Img gets only the bare name here. FormToStructMapObject clears Img and rebuilds
                // it from all rows on OK, so this value lasts only until then.
                _RamGlobale.MapObject[_index].Img = t.Text;

                // Shifted types. Example: state 4 of a type "9" object fills File5 and is
                // previewed in pbStato4.
                if (_RamGlobale.MapObject[_index].Type == "1" || _RamGlobale.MapObject[_index].Type == "3" ||
                    _RamGlobale.MapObject[_index].Type == "8" || _RamGlobale.MapObject[_index].Type == "9")
                {
                    switch (indexStato)
                    {
                        case 1:
                            _RamGlobale.MapObject[_index].File = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(fs), t.Text);
                            if (_RamGlobale.MapObject[_index].File != null)
                                pbStato1.Image = general.byteArrayToImage(_RamGlobale.MapObject[_index].File);
                            else
                                pbStato1.Image = null;
                            break;
                        case 2:
                            _RamGlobale.MapObject[_index].File2 = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(fs), t.Text);
                            if (_RamGlobale.MapObject[_index].File2 != null)
                                pbStato2.Image = general.byteArrayToImage(_RamGlobale.MapObject[_index].File2);
                            else
                                pbStato2.Image = null;
                            break;
                        case 3:
                            _RamGlobale.MapObject[_index].File3 = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(fs), t.Text);
                            if (_RamGlobale.MapObject[_index].File3 != null)
                                pbStato3.Image = general.byteArrayToImage(_RamGlobale.MapObject[_index].File3);
                            else
                                pbStato3.Image = null;
                            break;
                        case 4:
                            _RamGlobale.MapObject[_index].File5 = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(fs), t.Text);
                            if (_RamGlobale.MapObject[_index].File5 != null)
                                pbStato4.Image = general.byteArrayToImage(_RamGlobale.MapObject[_index].File5);
                            else
                                pbStato4.Image = null;

                            break;
                        case 5:
                            _RamGlobale.MapObject[_index].File6 = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(fs), t.Text);
                            if (_RamGlobale.MapObject[_index].File6 != null)
                                pbStato5.Image = general.byteArrayToImage(_RamGlobale.MapObject[_index].File6);
                            else
                                pbStato5.Image = null;
                            break;
                        case 6:
                            _RamGlobale.MapObject[_index].File7 = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(fs), t.Text);
                            if (_RamGlobale.MapObject[_index].File7 != null)
                                pbStato6.Image = general.byteArrayToImage(_RamGlobale.MapObject[_index].File7);
                            else
                                pbStato6.Image = null;
                            break;
                        case 7:
                            _RamGlobale.MapObject[_index].File8 = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(fs), t.Text);
                            if (_RamGlobale.MapObject[_index].File8 != null)
                                pbStato7.Image = general.byteArrayToImage(_RamGlobale.MapObject[_index].File8);
                            else
                                pbStato7.Image = null;
                            break;
                        case 8:
                            _RamGlobale.MapObject[_index].File9 = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(fs), t.Text);
                            if (_RamGlobale.MapObject[_index].File9 != null)
                                pbStato8.Image = general.byteArrayToImage(_RamGlobale.MapObject[_index].File9);
                            else
                                pbStato8.Image = null;
                            break;
                        // State 9 has no case for these types, so the file is opened and closed
                        // but no bytes are stored.
                        default:
                            break;
                    }
                }
                else
                {
                    // Other types store state n in the nth byte field, from File to File9, with no
                    // shift.
                    switch (indexStato)
                    {
                        case 1:
                            _RamGlobale.MapObject[_index].File = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(fs), t.Text);
                            if (_RamGlobale.MapObject[_index].File != null)
                                pbStato1.Image = general.byteArrayToImage(_RamGlobale.MapObject[_index].File);
                            else
                                pbStato1.Image = null;
                            break;
                        case 2:
                            _RamGlobale.MapObject[_index].File2 = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(fs), t.Text);
                            if (_RamGlobale.MapObject[_index].File2 != null)
                                pbStato2.Image = general.byteArrayToImage(_RamGlobale.MapObject[_index].File2);
                            else
                                pbStato2.Image = null;
                            break;
                        case 3:
                            _RamGlobale.MapObject[_index].File3 = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(fs), t.Text);
                            if (_RamGlobale.MapObject[_index].File3 != null)
                                pbStato3.Image = general.byteArrayToImage(_RamGlobale.MapObject[_index].File3);
                            else
                                pbStato3.Image = null;
                            break;
                        case 4:
                            _RamGlobale.MapObject[_index].File4 = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(fs), t.Text);
                            if (_RamGlobale.MapObject[_index].File4 != null)
                                pbStato4.Image = general.byteArrayToImage(_RamGlobale.MapObject[_index].File4);
                            else
                                pbStato4.Image = null;
                            break;
                        case 5:
                            _RamGlobale.MapObject[_index].File5 = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(fs), t.Text);
                            if (_RamGlobale.MapObject[_index].File5 != null)
                                pbStato5.Image = general.byteArrayToImage(_RamGlobale.MapObject[_index].File5);
                            else
                                pbStato5.Image = null;
                            break;
                        case 6:
                            _RamGlobale.MapObject[_index].File6 = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(fs), t.Text);
                            if (_RamGlobale.MapObject[_index].File6 != null)
                                pbStato6.Image = general.byteArrayToImage(_RamGlobale.MapObject[_index].File6);
                            else
                                pbStato6.Image = null;
                            break;
                        case 7:
                            _RamGlobale.MapObject[_index].File7 = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(fs), t.Text);
                            if (_RamGlobale.MapObject[_index].File7 != null)
                                pbStato7.Image = general.byteArrayToImage(_RamGlobale.MapObject[_index].File7);
                            else
                                pbStato7.Image = null;
                            break;
                        case 8:
                            _RamGlobale.MapObject[_index].File8 = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(fs), t.Text);
                            if (_RamGlobale.MapObject[_index].File8 != null)
                                pbStato8.Image = general.byteArrayToImage(_RamGlobale.MapObject[_index].File8);
                            else
                                pbStato8.Image = null;
                            break;
                        case 9:
                            _RamGlobale.MapObject[_index].File9 = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(fs), t.Text);
                            if (_RamGlobale.MapObject[_index].File9 != null)
                                pbStato9.Image = general.byteArrayToImage(_RamGlobale.MapObject[_index].File9);
                            else
                                pbStato9.Image = null;
                            break;
                        default:
                            break;
                    }
                }
                // Closed only after the bytes are stored, for the reason given in
                // btnLoadImage_Click.
                fs.Close();
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so the form sees key presses before the focused
        /// control. Escape closes without setting DialogResult and without calling
        /// FormToStructMapObject.
        /// </summary>
        private void frmPropertyObject_SLAN_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)            
                Close();            
        }
    }
}
