/*
 * Edits one map object in a modal dialog and writes the result into the shared RAM table only when
 * OK is pressed. Load runs in a fixed order: captions from the string table, then the per-type
 * layout, then the agent combo list, then the object's values copied into the controls.
 * StructMapObjectToForm and FormToStructMapObject are a matched reader and writer for Img.
 * Per-state pictures are joined with "|", "*" marks an empty slot, and several types add a
 * duplicate slot that the reader skips. Pictures are chosen through a direct FTP browser or a
 * cloud browser, picked by CommSettings[6].TipoComm, and the downloaded bytes go into
 * _MapObject.File.
 */
using System;
using Infragistics.Win.UltraWinEditors;
using myLib;
using static Centrale6.general;
using globaldef;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using Infragistics.Win;

namespace Centrale6
{
    /// <summary>
    /// Dialog that edits one map object. Each object type shows its own set of groups and keeps its
    /// per-state pictures in Img as a list separated by "|".
    /// </summary>
    public class frmPropertyObject : Form
    {

        /// <summary>
        /// Shared RAM data. btnOk_Click writes into MapObject[_index]. RiempiComboMap reads Map,
        /// and CaricaCombo reads Descrizioni and Terminali to build its lists.
        /// </summary>
        Tag_RAM_Globale _RamGlobale;
        /// <summary>
        /// The working copy loaded into the form. Its Type chooses the branch in every switch of
        /// this class. The download methods write Img and File into this copy, not into the RAM
        /// entry.
        /// </summary>
        public t_mapobject _MapObject;
        /// <summary>
        /// Supplies the string table that every CercaStringa call reads, and CommSettings[6], whose
        /// TipoComm chooses between the FTP and cloud picture browsers.
        /// </summary>
        globaldatatype _DatiGlobali;
        /// <summary>
        /// Only Modello is read here. It is passed as Par1 to CaricaCombo, where the SCEN and PAGE
        /// lists stay empty when it turns into "".
        /// </summary>
        globaldatatype.DatiAnagrafici _Cliente;

        String _IPAddress = "";
        String _sNomeUtente = "";
        String _sPassword = "";
        /// <summary>
        /// Starts at -1 and is set by the constructor. btnOk_Click uses it as the array index, so a
        /// caller that leaves it at -1 makes OK fail on the array access.
        /// </summary>
        public int _index = -1;

        /// <summary>
        /// Passed on to Comm_FTP, frmBrowseFTP2 and general.Download. The cloud path does not use
        /// it.
        /// </summary>
        IxraVex.frmMain _MyMain;

        /// <summary>
        /// The map object arrives by reference but is copied into _MapObject, a field that is not
        /// passed by reference. On OK, the form writes into _RamGlobale.MapObject[_index], so index
        /// must address that same entry.
        /// </summary>
        public frmPropertyObject(ref t_mapobject MapObject, Tag_RAM_Globale RamGlobale, globaldatatype DatiGlobali, int index, globaldatatype.DatiAnagrafici Cliente, String IPAddress, String sNomeUtente, String sPassword, IxraVex.frmMain MyMain)
        {
            // The controls are built before the fields are assigned. This is harmless because
            // every method that reads the fields runs from the Load event or later.
            InitializeComponent();
            _MyMain = MyMain;
            _RamGlobale = RamGlobale;
            _MapObject = MapObject;
            _DatiGlobali = DatiGlobali;
            _Cliente = Cliente;
            _index = index;
            _IPAddress = IPAddress;
            _sNomeUtente = sNomeUtente;
            _sPassword = sPassword;
        }

        private void ImpostaForm()
        {
            // Type is a string and is compared with Constants values. A type not listed here keeps
            // the designer layout, where grbLink, grbPanel and grbWebCam sit at the same position
            // and all stay visible.
            switch (_MapObject.Type)
            {
                case Constants.ELM_OBJ_IMG_EVOLUTION: //Immagine da SD
                    {
                        // The SD picture type keeps a single picture in txtImg, so pnlStatoImg,
                        // which holds the per-state rows, stays hidden.
                        grbImg.Visible = true;
                        grbLink.Visible = true;
                        grbPanel.Visible = false;
                        grbWebCam.Visible = false;
                        pnlStatoImg.Visible = false;
                        rdbImgSD.Visible = true;
                        txtImg.Visible = true;
                        btnLoadImage.Visible = true;
                        // Only the SD picture type links to another map, so only this type fills
                        // the map list.
                        RiempiComboImg(ref cmbImgEvo);
                        RiempiComboMap(ref cmbMappa);
                    }
                    break;

                // Both area types share this layout. They differ only in the rows and labels that
                // SetPanelImgStatus gives them.
                case Constants.OBJ_AREA_ARM_DIS:
                case Constants.OBJ_AREA_INSERITA://Partizioni
                    {
                        grbImg.Visible = true;
                        grbLink.Visible = false;
                        grbPanel.Visible = true;
                        grbWebCam.Visible = false;
                        // The agent label is picked per family. Id 100 is used here and for
                        // ELM_PARTIZ_TUTTE, 101 for the excluded and masked line types and
                        // ELM_ZONA_TUTTE, 102 for alarm memory, and 103 for scenarios.
                        lblAgent.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 100, true);
                        pnlStatoImg.Visible = true;

                        // The single-picture controls are hidden because these types keep one
                        // picture per state in the pnlStatoImg rows.
                        rdbImgSD.Visible = false;
                        txtImg.Visible = false;
                        btnLoadImage.Visible = false;
                        RiempiComboImg(ref cmbImgEvo);

                        // This is done after RiempiComboImg, because SetPanelImgStatus checks
                        // rdbImgSD and that fires rdbImgEvo_CheckedChanged.
                        SetPanelImgStatus(_MapObject.Type); //ripristino la selezione di default
                    }
                    break;

                // Both line types get the same groups here. SetPanelImgStatus then gives
                // OBJ_LINEA_ESCLUSA four state rows and OBJ_LINEA_MASCHERATA two.
                case Constants.OBJ_LINEA_ESCLUSA:
                case Constants.OBJ_LINEA_MASCHERATA:
                                           //Zone
                    {
                        grbImg.Visible = true;
                        grbLink.Visible = false;
                        grbPanel.Visible = true;
                        grbWebCam.Visible = false;
                        lblAgent.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 101, true);
                        pnlStatoImg.Visible = true;

                        rdbImgSD.Visible = false;
                        txtImg.Visible = false;
                        btnLoadImage.Visible = false;
                        RiempiComboImg(ref cmbImgEvo);
                        SetPanelImgStatus(_MapObject.Type); //ripristino la selezione di default
                    }
                    break;

                // Alarm memory gets the same groups as the other state types, with its own agent
                // label id of 102.
                case Constants.OBJ_LINEA_ALLARME_MEM: //Zone
                    {
                        grbImg.Visible = true;
                        grbLink.Visible = false;
                        grbPanel.Visible = true;
                        grbWebCam.Visible = false;
                        lblAgent.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 102, true);
                        pnlStatoImg.Visible = true;

                        rdbImgSD.Visible = false;
                        txtImg.Visible = false;
                        btnLoadImage.Visible = false;
                        RiempiComboImg(ref cmbImgEvo);
                        SetPanelImgStatus(_MapObject.Type); //ripristino la selezione di default
                    }
                    break;

                // A webcam uses only the URL group, and every picture group stays hidden.
                case Constants.OBJ_WEBCAM:  //Web Cam
                    {
                        grbImg.Visible = false;
                        grbLink.Visible = false;
                        grbPanel.Visible = false;
                        grbWebCam.Visible = true;
                    }
                    break;

                // A triggered scenario has two state rows, and its agent list is filled from the
                // scenario descriptions by GestisciCaricamentoCombo.
                case Constants.OBJ_SCENARIO_SCATTATO:
                    {
                        grbImg.Visible = true;
                        grbLink.Visible = false;
                        grbPanel.Visible = true;
                        grbWebCam.Visible = false;
                        lblAgent.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 103, true);
                        pnlStatoImg.Visible = true;

                        rdbImgSD.Visible = false;
                        txtImg.Visible = false;
                        btnLoadImage.Visible = false;
                        RiempiComboImg(ref cmbImgEvo);
                        SetPanelImgStatus(_MapObject.Type); //ripristino la selezione di default
                    }
                    break;
                   
                // The aggregate area type uses the same agent label as a single area.
                // SetPanelImgStatus shows it eight state rows.
                case Constants.ELM_PARTIZ_TUTTE:  //Partizioni Tutte
                    {
                        grbImg.Visible = true;
                        grbLink.Visible = false;
                        grbPanel.Visible = true;
                        grbWebCam.Visible = false;
                        lblAgent.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 100, true);
                        pnlStatoImg.Visible = true;

                        rdbImgSD.Visible = false;
                        txtImg.Visible = false;
                        btnLoadImage.Visible = false;
                        RiempiComboImg(ref cmbImgEvo);
                        SetPanelImgStatus(_MapObject.Type); //ripristino la selezione di default
                    }
                    break;
                   
                // The aggregate zone type uses the zone agent label. SetPanelImgStatus shows it
                // six state rows.
                case Constants.ELM_ZONA_TUTTE:  //Zone Tutte
                    {
                        grbImg.Visible = true;
                        grbLink.Visible = false;
                        grbPanel.Visible = true;
                        grbWebCam.Visible = false;
                        lblAgent.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 101, true);
                        pnlStatoImg.Visible = true;

                        rdbImgSD.Visible = false;
                        txtImg.Visible = false;
                        btnLoadImage.Visible = false;
                        RiempiComboImg(ref cmbImgEvo);
                        SetPanelImgStatus(_MapObject.Type); //ripristino la selezione di default
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// The steps run in this order. The layout and combo items must exist before
        /// StructMapObjectToForm selects values in them.
        /// </summary>
        private void frmPropertyObject_Load(object sender, EventArgs e)
        {
            // This replaces the underscore-prefixed designer captions with text from the string
            // table before anything else is shown.
            this.ImpostaLingua();
            this.ImpostaForm();
            // cmbAgent must hold its items before StructMapObjectToForm assigns Agent to it.
            // Otherwise the stored agent has no entry to select.
            GestisciCaricamentoCombo();
            StructMapObjectToForm(_MapObject);
        }

        private void ImpostaLingua()
        {
            // Every caption uses the same CercaStringa call shape and differs only in the string
            // id. The ids 104 to 121 cover the fixed captions set here.
            this.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 104, true); //Impostazioni Oggetto
            grbAspetto.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 105, true); //Aspetto
            this.lblHeight.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 106, true); //Altezza
            this.lblWidth.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 107, true); //Larghezza
            this.lblPosX.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 108, true); //Posizione X
            this.lblPosY.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 109, true); //Posizione Y
            this.grbImg.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 110, true); //Immagine
            this.rdbImgEvo.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 111, true); //Immagini SmartLan
            this.rdbImgSD.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 112, true); //Immagine da SD Card
            this.grbLink.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 113, true); //Link
            this.lblLink.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 114, true); //Vai a Mappa
            this.grbPanel.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 115, true); //Panel
            this.grbWebCam.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 116, true); //Web Cam
            this.lblUrl.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 117, true); //Da Url:
            this.btnCancel.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 118, true); //Annulla
            this.btnOk.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 119, true); //Ok
            this.rdbJpeg.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 120, true); //Jpeg
            this.rdbMjpeg.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 121, true); //Mjpeg
            // rbLinkUrl starts with string 156 here. rbLinkUrl_CheckedChanged then swaps 156 and
            // 114 between this button and lblLink as the link mode changes.
            this.rbLinkUrl.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 156, true);
        }

        /// <summary>
        /// Each of the nine state rows has four controls: a label, a read-only text box, a delete
        /// button and a browse button. This sets all 36 together. SetPanelImgStatus calls it with
        /// false to reset and with true for the eight-row type.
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
        /// This always hides the built-in icon chooser and selects the SD card. It then hides all
        /// nine state rows before showing only the rows this type uses.
        /// </summary>
        private void SetPanelImgStatus(string p)
        {
            // Hiding rdbImgEvo leaves the state types no way back to the built-in icons. Checking
            // rdbImgSD raises CheckedChanged, which runs rdbImgEvo_CheckedChanged, disables
            // cmbImgEvo and clears txtImg.Text.
            rdbImgEvo.Visible = false;
            cmbImgEvo.Visible = false;
            pcbEvo.Visible = false;
            rdbImgSD.Checked = true;

            //visibilità di tutti gli oggetti
            ImpostaVisibilitaOBJ(false);

            switch (p)
            {
                // Four rows, labelled with ids 122, 123, 124 and 148 in that order. These four
                // rows match the four text fields that FormToStructMapObject writes for this type.
                case Constants.OBJ_AREA_ARM_DIS: lblStato1.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 122, true);
                    lblStato2.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 123, true);
                    lblStato3.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 124, true);
                    lblStato4.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 148, true);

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

                // This uses the same four label ids as OBJ_AREA_ARM_DIS with the first and third
                // swapped, so state 1 of this type carries the label that is state 3 there.
                case Constants.OBJ_LINEA_ESCLUSA: lblStato1.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 124, true);
                    lblStato2.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 123, true);
                    lblStato3.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 122, true);
                    lblStato4.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 148, true);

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

                // Five rows, labelled 126 to 129 and 149. This matches the five slots that reader
                // and writer use for OBJ_AREA_INSERITA.
                case Constants.OBJ_AREA_INSERITA: lblStato1.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 126, true);
                    lblStato2.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 127, true);
                    lblStato3.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 128, true);
                    lblStato4.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 129, true);
                    lblStato5.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 149, true);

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

                // Only two rows are shown. Rows 3 and 4 stay hidden from the reset above.
                case Constants.OBJ_LINEA_MASCHERATA: lblStato1.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 130, true);
                    lblStato2.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 131, true);
                    // The labels for states 3 and 4 are cleared, because an earlier type may have
                    // filled them.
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

                // Two rows, labelled 132 and 133. The type shares its reader and writer branches
                // with OBJ_LINEA_MASCHERATA.
                case Constants.OBJ_LINEA_ALLARME_MEM: lblStato1.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 132, true);
                    lblStato2.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 133, true);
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

                // Two rows, labelled 134 and 135. Labels 3 and 4 are cleared so they carry no text
                // from another type.
                case Constants.OBJ_SCENARIO_SCATTATO: lblStato1.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 134, true);
                    lblStato2.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 135, true);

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

                // Eight rows. The labels are set one by one, and the visibility is set in bulk
                // just below.
                case Constants.ELM_PARTIZ_TUTTE: lblStato1.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 122, true); //Inserita
                    lblStato2.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 123, true); //Anomalia A.M.
                    lblStato3.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 124, true); //Disinserita
                    lblStato4.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 148, true); //In Manutenzione
                    lblStato5.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 152, true); //Anomalia/Int
                    lblStato6.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 153, true);  //Anomalia Manom
                    lblStato7.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 154, true);  //Anomalia/R
                    lblStato8.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 155, true); //A.M. Interna
                    // The first eight rows are shown together, and row 9 is hidden again below.
                    ImpostaVisibilitaOBJ(true);

                    lblStato9.Text = "";
                    lblStato9.Visible = false;
                    txtImgStato9.Visible = false;
                    btnDelStato9.Visible = false;
                    btnSetStataB9.Visible = false;

                    break;

                // Six rows. The first three ids come in the same order as OBJ_LINEA_ESCLUSA: 124,
                // 123, 122.
                case Constants.ELM_ZONA_TUTTE: lblStato1.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 124, true);
                    lblStato2.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 123, true);
                    lblStato3.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 122, true);
                    lblStato4.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 148, true); //In Manutenzione
                    lblStato5.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 150, true); //Esclusa
                    lblStato6.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 151, true); //Mascherata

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
        /// The "|mjpeg" suffix marks a stream as MJPEG. Without the suffix, the stream is treated
        /// as plain JPEG. The url is changed by reference.
        /// </summary>
        public void SetMjpeg(ref string url)
        {
            //se in fondo a url esiste |mjpeg lo tolgo e seleziono radiobuttoned eventualmente l'altro
            if (url.Contains("|mjpeg"))
            {
                url = url.Replace("|mjpeg", "");
                this.rdbMjpeg.Checked = true;
            }
            else
                this.rdbJpeg.Checked = true;
        }

        /// <summary>
        /// This fills the controls from the object. For the state types, Img is split on "|" by
        /// position, and that layout must match what FormToStructMapObject writes.
        /// </summary>
        private void StructMapObjectToForm(t_mapobject MapObj)
        {
            // One try covers every step. A failure anywhere leaves the later controls at their
            // designer values, for example 48 in the size fields.
            try
            {
                // The branch is chosen from _MapObject.Type, but the values come from MapObj. The
                // only shown caller passes _MapObject, so both refer to the same data.
                switch (_MapObject.Type)
                {
                    case Constants.ELM_OBJ_IMG_EVOLUTION: //immagine SD
                        {
                            // Null is checked before TrimEnd is called on sLink. Both null and
                            // blank end in map mode, the branch below and the else branch.
                            if (MapObj.sLink != null)
                            {
                                // A null or blank sLink means the object links to a map by index.
                                // Any other text is a URL and turns on the URL mode.
                                if (MapObj.sLink.TrimEnd() == "")
                                {
                                    this.rbLinkUrl.Checked = false;
                                    // This selects the map entry whose value equals Link.
                                    // RiempiComboMap gives each entry its map index, or -1 for no
                                    // map.
                                    this.cmbMappa.Value = MapObj.Link;
                                }
                                else
                                {
                                    this.rbLinkUrl.Checked = true;
                                    this.txtUrl_Link.Text = MapObj.sLink.Trim();
                                }
                            }
                            else
                            {
                                rbLinkUrl.Checked = false;
                                cmbMappa.Value = MapObj.Link;
                            }

                            //Per definire se immagine Evo o da SD Card, devo verificare il suo path
                            if (MapObj.Img.Contains("/img/maps/icon/"))
                            {
                                rdbImgEvo.Checked = true; //Immagine evolution
                            }
                            else if (MapObj.Img.Contains("/img/maps/custom/"))
                            {
                                rdbImgSD.Checked = true; //Immagine SD Card
                            }

                            this.txtImg.Tag = MapObj.Img;
                            // Tag keeps the full device path that gets saved. Text shows only the
                            // file name below the custom folder.
                            this.txtImg.Text = txtImg.Tag.ToString().Replace("/img/maps/custom/", "");

                            // For an icon path, this selects the matching item in the list built
                            // by RiempiComboImg, and the preview picture follows through
                            // cmbImgEvo_ValueChanged.
                            cmbImgEvo.Value = txtImg.Tag.ToString();
                        }
                        break;

                    case Constants.OBJ_AREA_INSERITA:
                        {
                            // Split never returns an empty array, so the first check always
                            // passes. An empty Img gives one empty slot. Example:
                            // "a.png|*|c.png|*|*" fills states 1 to 5 with "a.png", "", "c.png",
                            // "", "".
                            String[] imgOgg = MapObj.Img.ToString().Split('|');

                            if (imgOgg.Length > 0)
                            {
                                // A "*" marks an empty slot in the stored string, and removing it
                                // turns the slot back into an empty field. Any "*" inside a real
                                // name is removed as well.
                                this.txtImgStato1.Text = imgOgg[0].Replace("*", "");
                            }
                            if (imgOgg.Length > 1)
                            {
                                this.txtImgStato2.Text = imgOgg[1].Replace("*", "");
                            }
                            if (imgOgg.Length > 2)
                            {
                                this.txtImgStato3.Text = imgOgg[2].Replace("*", "");
                            }
                            if (imgOgg.Length > 3)
                            {
                                this.txtImgStato4.Text = imgOgg[3].Replace("*", "");
                            }
                            if (imgOgg.Length > 4)
                            {
                                this.txtImgStato5.Text = imgOgg[4].Replace("*", "");
                            }

                            // This selects the cmbAgent entry whose value is Agent. The values are
                            // the ones CaricaCombo gave each item, such as an area index or 1000
                            // plus a terminal index.
                            cmbAgent.Value = MapObj.Agent;
                        }
                        break;

                    case Constants.OBJ_AREA_ARM_DIS:
                        {
                            // The stored string has five slots for four states. Indexes 0 to 2 are
                            // states 1 to 3, and index 3 is skipped as described below.
                            String[] imgOgg = MapObj.Img.ToString().Split('|');

                            if (imgOgg.Length > 0)
                            {
                                this.txtImgStato1.Text = imgOgg[0].Replace("*", "");
                            }
                            if (imgOgg.Length > 1)
                            {
                                this.txtImgStato2.Text = imgOgg[1].Replace("*", "");
                            }
                            if (imgOgg.Length > 2)
                            {
                                this.txtImgStato3.Text = imgOgg[2].Replace("*", "");
                            }
                            // State 4 comes from index 4, not index 3, to match the layout
                            // FormToStructMapObject writes, where index 3 repeats state 3. A
                            // string with only four slots leaves state 4 empty.
                            if (imgOgg.Length > 4)
                            {
                                this.txtImgStato4.Text = imgOgg[4].Replace("*", "");
                            }

                            cmbAgent.Value = MapObj.Agent;
                        }
                        break;

                    case Constants.OBJ_LINEA_ESCLUSA:
                        {
                            String[] imgOgg = MapObj.Img.ToString().Split('|');

                            if (imgOgg.Length > 0)
                            {
                                this.txtImgStato1.Text = imgOgg[0].Replace("*", "");
                            }
                            if (imgOgg.Length > 1)
                            {
                                this.txtImgStato2.Text = imgOgg[1].Replace("*", "");
                            }
                            if (imgOgg.Length > 2)
                            {
                                this.txtImgStato3.Text = imgOgg[2].Replace("*", "");
                            }
                            // State 4 is read from index 4 because the writer puts a copy of state
                            // 1 at index 3.
                            if (imgOgg.Length > 4)
                            {
                                this.txtImgStato4.Text = imgOgg[4].Replace("*", "");
                            }

                            cmbAgent.Value = MapObj.Agent;
                        }
                        break;

                    case Constants.OBJ_LINEA_MASCHERATA:
                    case Constants.OBJ_LINEA_ALLARME_MEM:
                        {
                            // Both two-state line types read slots 0 and 1 only. Any later slots
                            // in Img are ignored.
                            String[] imgOgg = MapObj.Img.ToString().Split('|');

                            if (imgOgg.Length > 0)
                            {
                                this.txtImgStato1.Text = imgOgg[0].Replace("*", "");
                            }
                            if (imgOgg.Length > 1)
                            {
                                this.txtImgStato2.Text = imgOgg[1].Replace("*", "");
                            }

                            cmbAgent.Value = MapObj.Agent;
                        }
                        break;

                    case Constants.OBJ_SCENARIO_SCATTATO:
                        {
                            // The scenario picture string has two slots, read the same way as the
                            // two-state line types.
                            String[] imgOgg = MapObj.Img.ToString().Split('|');

                            if (imgOgg.Length > 0)
                            {
                                this.txtImgStato1.Text = imgOgg[0].Replace("*", "");
                            }
                            if (imgOgg.Length > 1)
                            {
                                this.txtImgStato2.Text = imgOgg[1].Replace("*", "");
                            }

                            cmbAgent.Value = MapObj.Agent;
                        }
                        break;

                    case Constants.OBJ_WEBCAM:
                        {
                            // SetMjpeg strips the "|mjpeg" suffix from MapObj.Img in place, so the
                            // text box shows the bare address. SetMpegToStruct adds the suffix
                            // back on save.
                            SetMjpeg(ref MapObj.Img);
                            this.txtUrl.Text = MapObj.Img;
                        }
                        break;

                    case Constants.ELM_PARTIZ_TUTTE:
                        {
                            // Img is already a string, so Split is called on it directly. The
                            // result is the same as the ToString().Split form used in the other
                            // branches.
                            String[] imgOgg = MapObj.Img.Split('|');

                            if (imgOgg.Length > 0)
                            {
                                this.txtImgStato1.Text = imgOgg[0].Replace("*", "");
                            }
                            if (imgOgg.Length > 1)
                            {
                                this.txtImgStato2.Text = imgOgg[1].Replace("*", "");
                            }
                            if (imgOgg.Length > 2)
                            {
                                this.txtImgStato3.Text = imgOgg[2].Replace("*", "");
                            }
                            // Index 3 holds a copy of state 3 and is skipped. Indexes 4 to 8 fill
                            // states 4 to 8, so a string shorter than nine slots leaves the later
                            // states at their previous text.
                            if (imgOgg.Length > 4)
                            {
                                this.txtImgStato4.Text = imgOgg[4].Replace("*", "");
                            }
                            if (imgOgg.Length > 5)
                            {
                                this.txtImgStato5.Text = imgOgg[5].Replace("*", "");
                            }
                            if (imgOgg.Length > 6)
                            {
                                this.txtImgStato6.Text = imgOgg[6].Replace("*", "");
                            }
                            if (imgOgg.Length > 7)
                            {
                                this.txtImgStato7.Text = imgOgg[7].Replace("*", "");
                            }
                            if (imgOgg.Length > 8)
                            {
                                this.txtImgStato8.Text = imgOgg[8].Replace("*", "");
                            }

                            cmbAgent.Value = MapObj.Agent;                            
                        }
                        break;

                    case Constants.ELM_ZONA_TUTTE:
                        {
                            // The zone aggregate has seven slots for six states, written by the
                            // ELM_ZONA_TUTTE branch of FormToStructMapObject.
                            String[] imgOgg = MapObj.Img.Split('|');

                            if (imgOgg.Length > 0)
                            {
                                this.txtImgStato1.Text = imgOgg[0].Replace("*", "");
                            }
                            if (imgOgg.Length > 1)
                            {
                                this.txtImgStato2.Text = imgOgg[1].Replace("*", "");
                            }
                            if (imgOgg.Length > 2)
                            {
                                this.txtImgStato3.Text = imgOgg[2].Replace("*", "");
                            }
                            // Index 3 holds a copy of state 1 and is skipped. Indexes 4 to 6 fill
                            // states 4 to 6.
                            if (imgOgg.Length > 4)
                            {
                                this.txtImgStato4.Text = imgOgg[4].Replace("*", "");
                            }
                            if (imgOgg.Length > 5)
                            {
                                this.txtImgStato5.Text = imgOgg[5].Replace("*", "");
                            }
                            if (imgOgg.Length > 6)
                            {
                                this.txtImgStato6.Text = imgOgg[6].Replace("*", "");
                            }

                            cmbAgent.Value = MapObj.Agent;
                        }
                        break;
                }

                //in tutti gli oggetti
                this.nudH.Value = Convert.ToInt32(MapObj.SizeH);
                this.nudW.Value = Convert.ToInt32(MapObj.SizeW);

                // Negative positions are clamped to 0 before they reach the NumericUpDown
                // controls, whose minimum is 0. A value above the designer maximum of 800 for X or
                // 480 for Y, or a size outside 48 to 480 or 48 to 800, throws. The catch below
                // then stops the load, and any later fields are not shown.
                if (MapObj.PosX < 0) MapObj.PosX = 0;
                this.nudX.Value = Convert.ToInt32(MapObj.PosX);

                if (MapObj.PosY < 0) MapObj.PosY = 0;
                this.nudY.Value = Convert.ToDecimal(MapObj.PosY);
            }
            catch (Exception) { }
        }

        public string SetMpegToStruct(String url)
        {
            String sRet = "";
            if (this.rdbMjpeg.Checked)
                sRet = url + "|mjpeg";
            else
                sRet = url;
            return sRet;
        }

        /// <summary>
        /// This writes the controls back into MapObj. Size and position always come from the
        /// numeric fields, and the rest depends on the type.
        /// </summary>
        private void FormToStructMapObject(ref t_mapobject MapObj)
        {
            // The designer sets no decimal places on these NumericUpDown controls, so the decimal
            // values convert to the integers shown.
            MapObj.SizeH = Convert.ToInt32(this.nudH.Value);
            MapObj.SizeW = Convert.ToInt32(this.nudW.Value);
            MapObj.PosX = Convert.ToInt32(this.nudX.Value);
            MapObj.PosY = Convert.ToInt32(this.nudY.Value);
            // Img is cleared before the switch. Any type whose branch leaves it unset, including
            // the default case, is saved with an empty picture.
            MapObj.Img = "";

            // The branch follows the type of the copy loaded in the form. The target is the RAM
            // entry that btnOk_Click passes in.
            switch (_MapObject.Type)
            {
                case Constants.ELM_OBJ_IMG_EVOLUTION:
                    {
                        // rbLinkUrl is a CheckBox drawn as a button. Its Checked state is the
                        // whole link mode.
                        if (rbLinkUrl.Checked)
                        {
                            // A link to a URL stores -1 as the map index, and sLink carries the
                            // address instead. When the map combo is used, sLink is set to "", and
                            // StructMapObjectToForm reads that as "use Link".
                            MapObj.Link = -1;
                            MapObj.sLink = this.txtUrl_Link.Text.Trim();
                        }
                        else
                        {
                            //Link
                            if (this.cmbMappa.Value != null)
                            {
                                // The combo values are decimals, -1 or the map index, as added by
                                // RiempiComboMap. They go through a string to reach an int. A null
                                // value keeps the previous Link.
                                MapObj.Link = Convert.ToInt32(cmbMappa.Value.ToString());
                            }
                            MapObj.sLink = "";
                        }

                        //Immagine
                        if (txtImg.Tag != null) MapObj.Img = txtImg.Tag.ToString().Trim();
                    }
                    break;
                   
                case Constants.OBJ_AREA_INSERITA:
                    {
                        // With no selection, Agent keeps its earlier value. The value goes through
                        // a string to an int. For example, choosing the second logical zone of
                        // terminal 5 stores Agent 1005.
                        if (cmbAgent.Value != null)
                        {
                            MapObj.Agent = Convert.ToInt32(cmbAgent.Value.ToString());
                        }

                        // The condition tests states 1 to 4 only. A picture in state 5 with the
                        // rest empty leaves Img as "". With states 1 and 5 filled, the result is
                        // "a|*|*|*|e".
                        if (txtImgStato1.Text != "" || txtImgStato2.Text != "" || txtImgStato3.Text != "" || txtImgStato4.Text != "")
                        {
                            //Immagine
                            if (txtImgStato1.Text == "") { MapObj.Img = "*|";}
                            else { MapObj.Img = txtImgStato1.Text + "|"; }
                            if (txtImgStato2.Text == "") { MapObj.Img += "*|"; }
                            else { MapObj.Img += txtImgStato2.Text + "|"; }
                            if (txtImgStato3.Text == "") { MapObj.Img += "*|"; }
                            else { MapObj.Img += txtImgStato3.Text + "|"; }
                            if (txtImgStato4.Text == "") { MapObj.Img += "*|"; }
                            else { MapObj.Img += txtImgStato4.Text + "|"; }
                            if (txtImgStato5.Text == "") { MapObj.Img += "*"; }
                            else { MapObj.Img += txtImgStato5.Text; }
                        }
                    }
                    break;

                case Constants.OBJ_AREA_ARM_DIS:
                    {
                        if (cmbAgent.Value != null)
                        {
                            MapObj.Agent = Convert.ToInt32(cmbAgent.Value.ToString());
                        }

                        // Only the four visible fields decide whether anything is written. When
                        // all four are empty, Img stays "".
                        if (txtImgStato1.Text != "" || txtImgStato2.Text != "" || txtImgStato3.Text != "" || txtImgStato4.Text != "")
                        {
                            //Immagine
                            if (txtImgStato1.Text == "") { MapObj.Img = "*|"; }
                            else { MapObj.Img = txtImgStato1.Text + "|"; }
                            if (txtImgStato2.Text == "") { MapObj.Img += "*|"; }
                            else { MapObj.Img += txtImgStato2.Text + "|"; }
                            // This type stores five slots from four fields. State 3 is written
                            // twice, at index 2 and index 3. For example, fields A, B, C, D give
                            // "A|B|C|C|D". StructMapObjectToForm reads index 4 back into state 4
                            // and skips index 3, so these two methods must change together.
                            if (txtImgStato3.Text == "") { MapObj.Img += "*|*|"; }
                            else { MapObj.Img += txtImgStato3.Text + "|" + txtImgStato3.Text + "|"; }
                            if (txtImgStato4.Text == "") { MapObj.Img += "*"; }
                            else { MapObj.Img += txtImgStato4.Text; }
                        }
                    }
                    break;

                case Constants.OBJ_LINEA_ESCLUSA:
                    {
                        if (cmbAgent.Value != null)
                        {
                            MapObj.Agent = Convert.ToInt32(cmbAgent.Value.ToString());
                        }

                        // Four fields are checked, and the written string has five slots because
                        // index 3 repeats state 1.
                        if (txtImgStato1.Text != "" || txtImgStato2.Text != "" || txtImgStato3.Text != "" || txtImgStato4.Text != "")
                        {
                            //Immagine
                            if (txtImgStato1.Text == "") { MapObj.Img = "*|"; }
                            else { MapObj.Img = txtImgStato1.Text + "|"; }
                            if (txtImgStato2.Text == "") { MapObj.Img += "*|"; }
                            else { MapObj.Img += txtImgStato2.Text + "|"; }
                            if (txtImgStato3.Text == "") { MapObj.Img += "*|"; }
                            else { MapObj.Img += txtImgStato3.Text + "|"; }
                            // Index 3 of the stored string repeats state 1, and state 4 goes to
                            // index 4. For example, A, B, C, D give "A|B|C|A|D". The reader takes
                            // state 4 from index 4 and never reads index 3.
                            if (txtImgStato1.Text == "") { MapObj.Img += "*|"; }
                            else { MapObj.Img += txtImgStato1.Text + "|"; }
                            if (txtImgStato4.Text == "") { MapObj.Img += "*"; }
                            else { MapObj.Img += txtImgStato4.Text; }
                        }
                    }
                    break;

                case Constants.OBJ_LINEA_MASCHERATA:
                case Constants.OBJ_LINEA_ALLARME_MEM:
                    {
                        if (cmbAgent.Value != null)
                        {
                            MapObj.Agent = Convert.ToInt32(cmbAgent.Value.ToString());
                        }

                        // Two slots, joined as "A|B", with "*" standing in for an empty field.
                        // When both fields are empty, Img stays "".
                        if (txtImgStato1.Text != "" || txtImgStato2.Text != "")
                        {
                            if (txtImgStato1.Text == "") { MapObj.Img = "*|"; }
                            else { MapObj.Img = txtImgStato1.Text + "|"; }
                            if (txtImgStato2.Text == "") { MapObj.Img += "*"; }
                            else { MapObj.Img += txtImgStato2.Text; }
                        }
                    }
                    break;

                // A non-empty URL is stored with the format suffix from SetMpegToStruct. An empty
                // URL falls back to the text of txtImg.
                case Constants.OBJ_WEBCAM:
                    {
                        if (this.txtUrl.Text != "")
                            MapObj.Img = SetMpegToStruct(this.txtUrl.Text);
                        else //se url non valido inserisco vecchio img
                            MapObj.Img = txtImg.Text;
                    }
                    break;

                case Constants.OBJ_SCENARIO_SCATTATO:
                    {
                        if (cmbAgent.Value != null)
                        {
                            MapObj.Agent = Convert.ToInt32(cmbAgent.Value.ToString());
                        }

                        // Either field being non-empty writes both slots, using "*" for the empty
                        // one, so the string always has exactly two slots when written.
                        if (txtImgStato1.Text != "" || txtImgStato2.Text != "")
                        {
                            if (txtImgStato1.Text == "") { MapObj.Img = "*|"; }
                            else { MapObj.Img = txtImgStato1.Text + "|"; }
                            if (txtImgStato2.Text == "") { MapObj.Img += "*"; }
                            else { MapObj.Img += txtImgStato2.Text; }
                        }
                    }
                    break;

                case Constants.ELM_PARTIZ_TUTTE:
                    {
                        if (cmbAgent.Value != null)
                        {
                            MapObj.Agent = Convert.ToInt32(cmbAgent.Value.ToString());
                        }

                        // All eight visible fields are checked, so a picture in any state causes
                        // the full nine-slot string to be written.
                        if (txtImgStato1.Text != "" || txtImgStato2.Text != "" || txtImgStato3.Text != "" || txtImgStato4.Text != "" || txtImgStato5.Text != "" || txtImgStato6.Text != "" || txtImgStato7.Text != "" || txtImgStato8.Text != "")
                        {
                            //Immagine
                            if (txtImgStato1.Text == "") { MapObj.Img = "*|"; }
                            else { MapObj.Img = txtImgStato1.Text + "|"; }
                            if (txtImgStato2.Text == "") { MapObj.Img += "*|"; }
                            else { MapObj.Img += txtImgStato2.Text + "|"; }
                            if (txtImgStato3.Text == "") { MapObj.Img += "*|"; }
                            else { MapObj.Img += txtImgStato3.Text + "|"; }
                            // State 3 is written a second time at index 3. The result is nine
                            // slots from eight fields: "1|2|3|3|4|5|6|7|8". The reader skips index
                            // 3 and maps indexes 4 to 8 onto states 4 to 8.
                            if (txtImgStato3.Text == "") { MapObj.Img += "*|"; }
                            else { MapObj.Img += txtImgStato3.Text + "|"; }
                            if (txtImgStato4.Text == "") { MapObj.Img += "*|"; }
                            else { MapObj.Img += txtImgStato4.Text + "|"; }
                            if (txtImgStato5.Text == "") { MapObj.Img += "*|"; }
                            else { MapObj.Img += txtImgStato5.Text + "|"; }
                            if (txtImgStato6.Text == "") { MapObj.Img += "*|"; }
                            else { MapObj.Img += txtImgStato6.Text + "|"; }
                            if (txtImgStato7.Text == "") { MapObj.Img += "*|"; }
                            else { MapObj.Img += txtImgStato7.Text + "|"; }
                            if (txtImgStato8.Text == "") { MapObj.Img += "*"; }
                            else { MapObj.Img += txtImgStato8.Text; }
                        }                        
                    }
                    break;

                case Constants.ELM_ZONA_TUTTE:
                    {
                        if (cmbAgent.Value != null)
                        {
                            MapObj.Agent = Convert.ToInt32(cmbAgent.Value.ToString());
                        }

                        // All six visible fields are checked. The write produces seven slots as
                        // described below.
                        if (txtImgStato1.Text != "" || txtImgStato2.Text != "" || txtImgStato3.Text != "" || txtImgStato4.Text != "" || txtImgStato5.Text != "" || txtImgStato6.Text != "")
                        {
                            //Immagine
                            if (txtImgStato1.Text == "") { MapObj.Img = "*|"; }
                            else { MapObj.Img = txtImgStato1.Text + "|"; }
                            if (txtImgStato2.Text == "") { MapObj.Img += "*|"; }
                            else { MapObj.Img += txtImgStato2.Text + "|"; }
                            if (txtImgStato3.Text == "") { MapObj.Img += "*|"; }
                            else { MapObj.Img += txtImgStato3.Text + "|"; }
                            // Index 3 repeats state 1, which gives seven slots from six fields:
                            // "1|2|3|1|4|5|6". The reader skips index 3 and maps indexes 4 to 6
                            // onto states 4 to 6.
                            if (txtImgStato1.Text == "") { MapObj.Img += "*|"; }
                            else { MapObj.Img += txtImgStato1.Text + "|"; }
                            if (txtImgStato4.Text == "") { MapObj.Img += "*|"; }
                            else { MapObj.Img += txtImgStato4.Text + "|";}
                            if (txtImgStato5.Text == "") { MapObj.Img += "*|"; }
                            else { MapObj.Img += txtImgStato5.Text + "|"; }
                            if (txtImgStato6.Text == "") { MapObj.Img += "*"; }
                            else { MapObj.Img += txtImgStato6.Text; }
                        }                        
                    }
                    break;

                // Types with no branch, such as any type not listed, end with Img empty, along
                // with the size and position already copied.
                default:
                    break;
            }
        }

        /// <summary>
        /// The item values are paths on the device, and the display texts come from string ids 136
        /// to 140. StructMapObjectToForm later matches Img against these values.
        /// </summary>
        private void RiempiComboImg(ref UltraComboEditor cmb)
        {
            cmb.AutoSize = true;
            cmb.DropDownStyle = DropDownStyle.DropDownList;

            // The order here must match the order of imageListEvo, images 0 to 4, which
            // impostaImgNavFisse depends on. Items are added without clearing, so calling this
            // twice lists each icon twice.
            for (int i = 0; i < 5; i++)
            {
                Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();

                if (i == 0)
                    valueListItem1.DataValue = "/img/maps/icon/home.png";
                else if (i == 1)
                    valueListItem1.DataValue = "/img/maps/icon/arrowl.png";
                else if (i == 2)
                    valueListItem1.DataValue = "/img/maps/icon/arrowr.png";
                else if (i == 3)
                    valueListItem1.DataValue = "/img/maps/icon/arrowu.png";
                else if (i == 4)
                    valueListItem1.DataValue = "/img/maps/icon/arrowd.png";

                if (i == 0)
                    valueListItem1.DisplayText = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 136, true);
                else if (i == 1)
                    valueListItem1.DisplayText = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 137, true);
                else if (i == 2)
                    valueListItem1.DisplayText = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 138, true);
                else if (i == 3)
                    valueListItem1.DisplayText = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 139, true);
                else if (i == 4)
                    valueListItem1.DisplayText = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 140, true);

                cmb.Items.Add(valueListItem1);
            }
        }

        /// <summary>
        /// The map list is cleared first, so repeated calls do not duplicate entries, unlike
        /// RiempiComboImg.
        /// </summary>
        private void RiempiComboMap(ref UltraComboEditor cmb)
        {
            cmb.AutoSize = true;
            cmb.Items.Clear();
            cmb.DropDownStyle = DropDownStyle.DropDownList;

            ValueListItem item = new ValueListItem();
            // The values are decimals, to match the NumericUpDown-style values that
            // FormToStructMapObject converts. -1 means no map is linked.
            item.DataValue = -1m;
            item.DisplayText = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 136, true);
            cmb.Items.Add(item);


            // Every slot of the Map array is scanned. Only slots marked Presente become entries,
            // so the list can have gaps in its numbering.
            for (Int32 i = 0; i < _RamGlobale.Map.Length; i++)
            {
                if (_RamGlobale.Map[i].Presente == true)
                {
                    ValueListItem itemM = new ValueListItem();
                    // The value is the index in the map array, while the text shows that index
                    // plus one. For example, index 0 is shown as map 1. Maps whose Presente flag
                    // is false are left out.
                    itemM.DataValue = (decimal)i;
                    itemM.DisplayText = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 141, true) +
                                     " " + Convert.ToString(i + 1);
                    cmb.Items.Add(itemM);
                }
            }
        }

        /// <summary>
        /// This fills cmb with a "none" entry, value -1, followed by the areas, zones, outputs,
        /// scenarios or pages. Par2 is unused in every mode.
        /// </summary>
        private void CaricaCombo(String mode, ref UltraComboEditor cmb, String Par1, String Par2, int sel)
        {
            // An unknown mode leaves cmb untouched. Each known mode clears the list and starts it
            // with the -1 entry labelled with string 142.
            switch(mode)
            {
                case "AREE": //in Par1 passo il modello
                    {
                        cmb.Items.Clear();
                        cmb.Items.Add(-1, StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 142, true));

                        // Area values equal their index in the description table, from 0 up to
                        // MAX_NUM_PARTIZIONI - 1.
                        for (Int32 i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
                        {
                            cmb.Items.Add(i, _RamGlobale.Descrizioni.aree[i].descrizione);
                        }

                        // Only values above 0 are selected, so a selection of 0 or -1 falls back
                        // to the first item, the "none" entry with value -1.
                        if (sel > 0)
                            cmb.Value = sel;
                        else
                            cmb.SelectedIndex = 0;
                    }
                    break;

                case "ZONE": //in Par1 passo il modello
                    {
                        cmb.Items.Clear();
                        cmb.Items.Add(-1, StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 142, true));

                        // Only terminals of type 0, 2 or 3 are listed as zones. The value is the
                        // physical terminal index, and the description comes from the logical
                        // table at that same index.
                        for (Int32 i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                        {
                            if (_RamGlobale.Terminali[i].tipo_term == 0 || _RamGlobale.Terminali[i].tipo_term == 2 || _RamGlobale.Terminali[i].tipo_term == 3)
                            {
                                cmb.Items.Add(i, _RamGlobale.Descrizioni.logici[i].descrizione);

                                if (_RamGlobale.Terminali[i].tipo_term == 3) //aggiungo anche la logica in caso sia filaresistivo
                                {
                                    // A type-3 terminal also has a second logical zone. That zone
                                    // is listed under the value 1000 + i, and its description is
                                    // taken from the upper half of the logical table, at i +
                                    // MAX_NUM_TERMINALI_LOGICI.
                                    cmb.Items.Add((1000 + i), _RamGlobale.Descrizioni.logici[i + general.MAX_NUM_TERMINALI_LOGICI].descrizione);
                                }
                            }
                        }

                        if (sel > 0)
                            cmb.Value = sel;
                        else
                            cmb.SelectedIndex = 0;
                    }
                    break;

                case "USCI1":  //in Par1 passo il modello
                    {
                        cmb.Items.Clear();
                        cmb.Items.Add(-1, StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 142, true));

                        cmb.Items.Add(0, _RamGlobale.Descrizioni.uscitefisse[0].descrizione);
                        cmb.Items.Add(1, _RamGlobale.Descrizioni.uscitefisse[1].descrizione);
                        cmb.Items.Add(2, _RamGlobale.Descrizioni.uscitefisse[2].descrizione);

                        // Outputs 0 to 2 are fixed outputs and are always listed. Terminals from 3
                        // up are listed only when their type is 1 or 2.
                        for (Int32 i = 3; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                        {
                            if (_RamGlobale.Terminali[i].tipo_term == 1 || _RamGlobale.Terminali[i].tipo_term == 2)
                            {
                                cmb.Items.Add(i, _RamGlobale.Descrizioni.logici[i].descrizione);
                            }
                        }

                        if (sel > 0)
                            cmb.Value = sel;
                        else
                            cmb.SelectedIndex = 0;
                    }
                    break;

                case "SCEN":  //in Par1 passo il modello
                    {
                        cmb.Items.Clear();
                        cmb.Items.Add(-1, StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 142, true));

                        // With an empty Par1 the list holds only the "none" entry, and no item is
                        // selected.
                        if (Par1 != "")
                        {
                            // Scenario values run from 0 to MAX_NUM_MODI_INS - 1, matching their
                            // index in the modins descriptions.
                            for (Int32 i = 0; i < general.MAX_NUM_MODI_INS; i++)
                            {
                                cmb.Items.Add(i, _RamGlobale.Descrizioni.modins[i].descrizione);
                            }
                            if (sel > 0)
                                cmb.Value = sel;
                            else
                                cmb.SelectedIndex = 0;
                        }

                    }
                    break;

                case "PAGE":  //in Par1 passo il modello
                    {
                        cmb.Items.Clear();
                        cmb.Items.Add(-1, StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 142, true));

                        if (Par1 != "")
                        {
                            // The values 4, 6, 7 and 8 are the page codes stored in Agent. They
                            // are not list positions.
                            cmb.Items.Add(4, StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 143, true));
                            cmb.Items.Add(6, StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 144, true));
                            cmb.Items.Add(7, StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 145, true));
                            cmb.Items.Add(8, StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 146, true));
                            if (sel > 0)
                                cmb.Value = sel;
                            else
                                cmb.SelectedIndex = 0;
                        }

                    }
                    break;
            }
        }

        bool isAreaCfg(int IDArea, int IDCentrale)
        {
            uint[] Areacfg = { 0, 0 };
            return myLib.general.IsBitSet32(0, Convert.ToByte(IDArea));
        }

        bool VerificaDati()
        {
            bool ris = true;
            string url = "";

            if (_MapObject.Type == Constants.ELM_OBJ_IMG_EVOLUTION)
            {
                if (this.rbLinkUrl.Checked)
                {
                    url = this.txtUrl_Link.Text.Trim();
                    if (!url.StartsWith("http://") && !url.StartsWith("https://"))
                    {
                        ris = false;
                        MessageBox.Show(StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 157, true));
                    }
                }
            }

            return ris;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (VerificaDati())
            {
                // The result goes into the shared RAM entry at _index, not into the _MapObject
                // copy. Data is written only after VerificaDati succeeds, so a rejected URL keeps
                // the dialog open and leaves the entry unchanged.
                FormToStructMapObject(ref _RamGlobale.MapObject[_index]);
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing is written to the RAM entry. Any download made in this session has already
            // changed _MapObject.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// The clicked picture box must carry a Tag, because ToString on a null Tag throws.
        /// </summary>
        private void pcbLeft_DoubleClick(object sender, EventArgs e)
        {
            PictureBox pcb = (PictureBox)sender;
            this.txtImg.Text = pcb.Tag.ToString();
        }

        private void cmbImgEvo_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Selecting an icon overwrites both the path in Tag and the text shown. A null
                // value throws, and the empty catch ignores it.
                txtImg.Tag = cmbImgEvo.Value.ToString();
                txtImg.Text = cmbImgEvo.Value.ToString();
                impostaImgNavFisse(txtImg.Text);
            }
            catch { }
        }

        /// <summary>
        /// The icon is chosen by matching a substring of the path. A path that matches none of the
        /// five icons leaves the previous picture in place.
        /// </summary>
        public void impostaImgNavFisse(String Img)
        {
            // The first matching path picks the image, so the order of the checks matters only if
            // one path contained another. Images 5 to 7 of imageListEvo are not used here.
            if (Img.Contains("/img/maps/icon/home.png"))
            {
                pcbEvo.Image = imageListEvo.Images[0];
            }
            else if (Img.Contains("/img/maps/icon/arrowl.png"))
            {
                pcbEvo.Image = imageListEvo.Images[1];
            }
            else if (Img.Contains("/img/maps/icon/arrowr.png"))
            {
                pcbEvo.Image = imageListEvo.Images[2];
            }
            else if (Img.Contains("/img/maps/icon/arrowu.png"))
            {
                pcbEvo.Image = imageListEvo.Images[3];
            }
            else if (Img.Contains("/img/maps/icon/arrowd.png"))
            {
                pcbEvo.Image = imageListEvo.Images[4];
            }
        }

        /// <summary>
        /// Type must hold digits here. A non-numeric string throws FormatException out of the Load
        /// handler, and a null Type converts to 0, which matches no case.
        /// </summary>
        private void GestisciCaricamentoCombo()
        {
            // Type is compared here as a number, while other methods compare it with Constants
            // strings. A type outside these cases leaves cmbAgent unfilled.
            switch (Convert.ToInt32(_MapObject.Type))
            {
                case 1:
                case 2:
                case 8:
                    CaricaCombo("AREE", ref cmbAgent, _Cliente.Modello.ToString(), "", -1);
                    break;

                case 3:
                case 4:
                case 9:
                    CaricaCombo("ZONE", ref cmbAgent, _Cliente.Modello.ToString(), "", -1);
                    break;

                case 5: CaricaCombo("USCI1", ref cmbAgent, _Cliente.Modello.ToString(), "", -1);
                    break;

                case 7: CaricaCombo("SCEN", ref cmbAgent, _Cliente.Modello.ToString(), "", -1);
                    break;

                case 11:
                    CaricaCombo("PAGE", ref cmbAgent, _Cliente.Modello.ToString(), "", -1);
                    break;
            }
        }

        private void cmbPanel_ValueChanged(object sender, EventArgs e)
        {
            // Rebuilding the list through CaricaCombo with -1 resets the selection to the "none"
            // entry.
            GestisciCaricamentoCombo();
        }

        /// <summary>
        /// Both radio buttons share this handler, so it runs twice on each switch: once for the
        /// button being cleared and once for the button being checked.
        /// </summary>
        private void rdbImgEvo_CheckedChanged(object sender, EventArgs e)
        {
            // The preview is updated from the current text before that text is cleared or replaced
            // below.
            impostaImgNavFisse(txtImg.Text);
            cmbImgEvo.Enabled = rdbImgEvo.Checked;
            btnLoadImage.Enabled = !rdbImgEvo.Checked;
            // When switching to the built-in icons, the first icon is selected, which overwrites
            // any SD path. Switching to the SD card empties only the text, so Tag still holds the
            // old path until a new file is picked.
            if (rdbImgEvo.Checked == true)
                cmbImgEvo.SelectedIndex = 0;
            else if (rdbImgSD.Checked == true)
            {
                txtImg.Text = "";
            }
        }

        /// <summary>
        /// Both routes map the chosen card path to the custom prefix, store it in txtImg, and
        /// download the file so its bytes land in _MapObject.File.
        /// </summary>
        private void btnLoadImage_Click(object sender, EventArgs e)
        {
           // CommSettings[6].TipoComm picks the route. 1 means a direct FTP connection to the
           // panel, and 4 means the cloud. Any other value does nothing.
           if (_DatiGlobali.CommSettings[6].TipoComm == 1) 
            {
                // The connection is opened only to check that the SD card answers before the
                // browser opens. The browser works from the shared data it is given.
                Comm_FTP comm = new Comm_FTP(_DatiGlobali, _MyMain);
                comm.ApriConnessione();
                // The connection opened above is closed after both outcomes, whether the card
                // answers or not.
                if (general.VerifyConnSDCard_PEER(comm))
                {
                    String mapPath = "";
                    frmBrowseFTP2 fBrowser=new frmBrowseFTP2(ref _RamGlobale,this._DatiGlobali,this._MyMain);
                    fBrowser.sPathDirAttach = "/mnt/card/maps";
                    fBrowser.sPathDirAttach1 = "/mnt/card/maps/";
                    // ShowDialog blocks until the browser closes, and RetPath is read only after
                    // that.
                    fBrowser.ShowDialog();

                    // The browser returns a path on the card below /mnt/card/maps. It is stored
                    // under /img/maps/custom, the prefix StructMapObjectToForm uses to recognise a
                    // picture from the SD card. For example, "/mnt/card/maps/a.png" becomes
                    // "/img/maps/custom/a.png".
                    mapPath = fBrowser.RetPath.Replace("/mnt/card/maps", "/img/maps/custom");
                    this.txtImg.Tag = mapPath;
                    this.txtImg.Text = mapPath.Replace("/img/maps/custom/", "");
                    DownLoadIconMapsObject(_index, txtImg.Tag.ToString());
                    // A form shown with ShowDialog is not disposed when it closes, so Dispose is
                    // called after Close to release it.
                    fBrowser.Close();
                    fBrowser.Dispose();
                }
                else
                {
                    MessageBox.Show(StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 147, true));
                }
                comm.ChiudiConnessione();
            }
            else if (_DatiGlobali.CommSettings[6].TipoComm == 4)
            {
                String mapPath = "";
                // The cloud route opens the browser without checking the card first, so there is
                // no error message branch here.
                frmBrowseFTP2_Cloud fBrowser1 = new frmBrowseFTP2_Cloud(ref _RamGlobale, this._DatiGlobali);
                fBrowser1.sPathDirAttach = "/mnt/card/maps";
                fBrowser1.sPathDirAttach1 = "/mnt/card/maps/";
                fBrowser1.ShowDialog();

                mapPath = fBrowser1.RetPath.Replace("/mnt/card/maps", "/img/maps/custom");
                this.txtImg.Tag = mapPath;
                this.txtImg.Text = mapPath.Replace("/img/maps/custom/", "");
                DownLoadIconMapsObject_Cloud(_index, txtImg.Tag.ToString());
                fBrowser1.Close();
                fBrowser1.Dispose();
            }
        }

        /// <summary>
        /// This fills txt with the full custom path, unlike btnLoadImage_Click, which shows only
        /// the file name.
        /// </summary>
        private void BrowseFTP_PEER(ref TextBox txt)
        {
            Comm_FTP comm = new Comm_FTP(_DatiGlobali, _MyMain);
            comm.ApriConnessione();
            if (general.VerifyConnSDCard_PEER(comm))
            {
                String mapPath = "";
                frmBrowseFTP2 fBrowser = new frmBrowseFTP2(ref _RamGlobale, this._DatiGlobali, this._MyMain);
                fBrowser.sPathDirAttach = "/mnt/card/maps";
                fBrowser.sPathDirAttach1 = "/mnt/card/maps/";
                fBrowser.ShowDialog();

                mapPath = fBrowser.RetPath.Replace("/mnt/card/maps", "/img/maps/custom");
                txt.Tag = mapPath;
                txt.Text = mapPath;
                DownLoadIconMapsObject(_index, txt.Tag.ToString());

                fBrowser.Close();
                fBrowser.Dispose();
                // Setting the local to null after Dispose only drops this method's reference.
                fBrowser = null;
            }
            else
            {
                MessageBox.Show(StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 147, true));
            }
            comm.ChiudiConnessione();
        }

        /// <summary>
        /// This follows the same steps as BrowseFTP_PEER, but through the cloud browser and the
        /// cloud download, with no connection check first.
        /// </summary>
        private void BrowseFTP_Cloud(ref TextBox txt)
        {
            String mapPath = "";
            frmBrowseFTP2_Cloud fBrowser = new frmBrowseFTP2_Cloud(ref _RamGlobale, this._DatiGlobali);
            fBrowser.sPathDirAttach = "/mnt/card/maps";
            fBrowser.sPathDirAttach1 = "/mnt/card/maps/";
            fBrowser.ShowDialog();

            mapPath = fBrowser.RetPath.Replace("/mnt/card/maps", "/img/maps/custom");
            txt.Tag = mapPath;
            txt.Text = mapPath;
            DownLoadIconMapsObject_Cloud(_index, txt.Tag.ToString());

            fBrowser.Close();
            fBrowser.Dispose();
            fBrowser = null;
        }

        public void DownLoadIconMapsObject(int indice, String image)
        {
            // The file is downloaded next to the executable, read, and then deleted, so only its
            // bytes remain in _MapObject.File.
            String localPath = System.Windows.Forms.Application.StartupPath;
            String fileName = general.Download(localPath, image, _DatiGlobali, _MyMain);

            // An empty file name means nothing was downloaded, so the RAM entry and the picture
            // bytes stay as they were.
            if (fileName != "")
            {
                // The new path and the picture bytes go into _MapObject. The shared RAM entry
                // changes only when OK is pressed.
                _MapObject.Img = image;

                // The stream is closed by the using block before File.Delete, so the temporary
                // file is no longer held open when it is removed.
                using (FileStream stream = new FileStream(localPath + "\\" + fileName, FileMode.Open, FileAccess.Read))
                {
                    // The picture is decoded with Image.FromStream and turned back into a byte
                    // array. A file that is not a valid image throws here, and that exception
                    // leaves the method.
                    _MapObject.File = general.imageToByteArray(Image.FromStream(stream));
                }

                File.Delete(localPath + "\\" + fileName);
            }
        }

        public void DownLoadIconMapsObject_Cloud(int indice, String image)
        {
            String localPath = System.Windows.Forms.Application.StartupPath;
            // The cloud download needs the path on the card, so the custom prefix is mapped back
            // to /mnt/card/maps, the reverse of the mapping made after browsing.
            String fileName = general.Download_Cloud(localPath, image.Replace("/img/maps/custom", "/mnt/card/maps"), _DatiGlobali, _DatiGlobali.CommSettings[6]);

            if (fileName != "")
            {
                _MapObject.Img = image;

                // Unlike the FTP variant, a file that cannot be read or decoded is caught. File is
                // set to null, while Img still takes the new path.
                try
                {
                    using (FileStream stream = new FileStream(localPath + "\\" + fileName, FileMode.Open, FileAccess.Read))
                    {
                        _MapObject.File = general.imageToByteArray(Image.FromStream(stream));
                    }
                }
                catch
                {
                    _MapObject.File = null;
                }

                // The temporary file is deleted whether or not decoding succeeded.
                File.Delete(localPath + "\\" + fileName);
            }
        }

        private void btnDelStato1_Click(object sender, EventArgs e)
        {
            // All nine delete buttons are wired to this handler in InitializeComponent.
            Button btn = (Button)sender;
            // The state number is the last character of the button name, so this handler fits only
            // buttons whose names end in a single digit from 1 to 9 and that have a matching
            // txtImgStatoN. A tenth state would need a different lookup.
            TextBox txt = (TextBox)this.Controls.Find("txtImgStato" + btn.Name.ToString().Substring(btn.Name.ToString().Length - 1, 1), true)[0];

            // The text box is cleared. The saved string marks this empty slot with "*" when
            // FormToStructMapObject writes Img.
            txt.Text =  "";
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // All nine btnSetStataB buttons share this handler. A TipoComm other than 1 or 4 does
            // nothing.
            Button btn = (Button)sender;
            // The slot is found from the last character of the button name, as in
            // btnDelStato1_Click. This is what ties btnSetStataBn to txtImgStaton, so both names
            // must keep the same trailing digit.
            TextBox txt = (TextBox)this.Controls.Find("txtImgStato" + btn.Name.ToString().Substring(btn.Name.ToString().Length - 1, 1), true)[0];

            if (_DatiGlobali.CommSettings[6].TipoComm == 1)
            {
                BrowseFTP_PEER(ref txt);
            }
            else if (_DatiGlobali.CommSettings[6].TipoComm == 4)
            {
                BrowseFTP_Cloud(ref txt);
            }
        }

        /// <summary>
        /// With KeyPreview on, Escape closes the form without setting DialogResult here.
        /// </summary>
        private void frmPropertyObject_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// The toggle button shows the label of the mode it would switch to, while lblLink names
        /// the current mode.
        /// </summary>
        private void rbLinkUrl_CheckedChanged(object sender, EventArgs e)
        {
            // Both controls sit at the same spot in grbLink, so exactly one of cmbMappa and
            // txtUrl_Link is visible after each change.
            if (rbLinkUrl.Checked)
            {
                rbLinkUrl.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 114, true);
                lblLink.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 156, true);     //"Vai a Url"

                cmbMappa.Visible = false;
                txtUrl_Link.Visible = true;
            }
            else
            {
                rbLinkUrl.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 156, true);       //"Vai a Url"
                lblLink.Text = StringheFunct.CercaStringa(9856, _DatiGlobali.StringheGlobali, 114, true);

                cmbMappa.Visible = true;
                txtUrl_Link.Visible = false;
            }
        }

        /// <summary>
        /// components holds imageListEvo, so disposing the container also releases the icon images.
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
        /// Designer layout. grbLink, grbPanel and grbWebCam share one position, and ImpostaForm
        /// shows at most one of them. pnlStatoImg starts hidden. The delete and browse buttons of
        /// all rows share one handler each. nudH and nudW run from 48 to 480 and 800, and nudX and
        /// nudY from 0 to 800 and 480. btnOk and btnCancel are the Accept and Cancel buttons, and
        /// KeyPreview is on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPropertyObject));
            this.grbPanel = new System.Windows.Forms.GroupBox();
            this.cmbAgent = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblAgent = new System.Windows.Forms.Label();
            this.grbLink = new System.Windows.Forms.GroupBox();
            this.rbLinkUrl = new System.Windows.Forms.CheckBox();
            this.txtUrl_Link = new System.Windows.Forms.TextBox();
            this.cmbMappa = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblLink = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grbAspetto = new System.Windows.Forms.GroupBox();
            this.nudY = new System.Windows.Forms.NumericUpDown();
            this.nudX = new System.Windows.Forms.NumericUpDown();
            this.lblPosY = new System.Windows.Forms.Label();
            this.lblPosX = new System.Windows.Forms.Label();
            this.nudW = new System.Windows.Forms.NumericUpDown();
            this.nudH = new System.Windows.Forms.NumericUpDown();
            this.lblWidth = new System.Windows.Forms.Label();
            this.lblHeight = new System.Windows.Forms.Label();
            this.grbImg = new System.Windows.Forms.GroupBox();
            this.pnlStatoImg = new System.Windows.Forms.Panel();
            this.btnSetStataB9 = new System.Windows.Forms.Button();
            this.lblStato9 = new System.Windows.Forms.Label();
            this.txtImgStato9 = new System.Windows.Forms.TextBox();
            this.btnDelStato9 = new System.Windows.Forms.Button();
            this.btnSetStataB8 = new System.Windows.Forms.Button();
            this.lblStato8 = new System.Windows.Forms.Label();
            this.txtImgStato8 = new System.Windows.Forms.TextBox();
            this.btnDelStato8 = new System.Windows.Forms.Button();
            this.btnSetStataB7 = new System.Windows.Forms.Button();
            this.lblStato7 = new System.Windows.Forms.Label();
            this.txtImgStato7 = new System.Windows.Forms.TextBox();
            this.btnDelStato7 = new System.Windows.Forms.Button();
            this.btnSetStataB6 = new System.Windows.Forms.Button();
            this.lblStato6 = new System.Windows.Forms.Label();
            this.txtImgStato6 = new System.Windows.Forms.TextBox();
            this.btnDelStato6 = new System.Windows.Forms.Button();
            this.btnSetStataB5 = new System.Windows.Forms.Button();
            this.lblStato5 = new System.Windows.Forms.Label();
            this.txtImgStato5 = new System.Windows.Forms.TextBox();
            this.btnDelStato5 = new System.Windows.Forms.Button();
            this.btnSetStataB4 = new System.Windows.Forms.Button();
            this.btnSetStataB3 = new System.Windows.Forms.Button();
            this.btnSetStataB2 = new System.Windows.Forms.Button();
            this.btnSetStataB1 = new System.Windows.Forms.Button();
            this.lblStato4 = new System.Windows.Forms.Label();
            this.lblStato3 = new System.Windows.Forms.Label();
            this.lblStato2 = new System.Windows.Forms.Label();
            this.lblStato1 = new System.Windows.Forms.Label();
            this.txtImgStato4 = new System.Windows.Forms.TextBox();
            this.txtImgStato3 = new System.Windows.Forms.TextBox();
            this.txtImgStato2 = new System.Windows.Forms.TextBox();
            this.txtImgStato1 = new System.Windows.Forms.TextBox();
            this.btnDelStato4 = new System.Windows.Forms.Button();
            this.btnDelStato3 = new System.Windows.Forms.Button();
            this.btnDelStato2 = new System.Windows.Forms.Button();
            this.btnDelStato1 = new System.Windows.Forms.Button();
            this.pcbEvo = new System.Windows.Forms.PictureBox();
            this.cmbImgEvo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtImg = new System.Windows.Forms.TextBox();
            this.btnLoadImage = new System.Windows.Forms.Button();
            this.rdbImgSD = new System.Windows.Forms.RadioButton();
            this.rdbImgEvo = new System.Windows.Forms.RadioButton();
            this.imageListEvo = new System.Windows.Forms.ImageList(this.components);
            this.grbWebCam = new System.Windows.Forms.GroupBox();
            this.rdbMjpeg = new System.Windows.Forms.RadioButton();
            this.rdbJpeg = new System.Windows.Forms.RadioButton();
            this.txtUrl = new System.Windows.Forms.TextBox();
            this.lblUrl = new System.Windows.Forms.Label();
            this.grbPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAgent)).BeginInit();
            this.grbLink.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMappa)).BeginInit();
            this.grbAspetto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudH)).BeginInit();
            this.grbImg.SuspendLayout();
            this.pnlStatoImg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbEvo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbImgEvo)).BeginInit();
            this.grbWebCam.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbPanel
            // 
            this.grbPanel.Controls.Add(this.cmbAgent);
            this.grbPanel.Controls.Add(this.lblAgent);
            this.grbPanel.Location = new System.Drawing.Point(12, 101);
            this.grbPanel.Name = "grbPanel";
            this.grbPanel.Size = new System.Drawing.Size(397, 74);
            this.grbPanel.TabIndex = 3;
            this.grbPanel.TabStop = false;
            this.grbPanel.Text = "_Centrale";
            // 
            // cmbAgent
            // 
            this.cmbAgent.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbAgent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAgent.Location = new System.Drawing.Point(89, 31);
            this.cmbAgent.Name = "cmbAgent";
            this.cmbAgent.Size = new System.Drawing.Size(289, 21);
            this.cmbAgent.TabIndex = 3;
            // 
            // lblAgent
            // 
            this.lblAgent.Location = new System.Drawing.Point(6, 36);
            this.lblAgent.Name = "lblAgent";
            this.lblAgent.Size = new System.Drawing.Size(84, 13);
            this.lblAgent.TabIndex = 2;
            this.lblAgent.Text = "_Agent:";
            // 
            // grbLink
            // 
            this.grbLink.Controls.Add(this.rbLinkUrl);
            this.grbLink.Controls.Add(this.txtUrl_Link);
            this.grbLink.Controls.Add(this.cmbMappa);
            this.grbLink.Controls.Add(this.lblLink);
            this.grbLink.Location = new System.Drawing.Point(12, 101);
            this.grbLink.Name = "grbLink";
            this.grbLink.Size = new System.Drawing.Size(397, 74);
            this.grbLink.TabIndex = 2;
            this.grbLink.TabStop = false;
            this.grbLink.Text = "_Link a Mappa";
            // 
            // rbLinkUrl
            // 
            this.rbLinkUrl.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbLinkUrl.Location = new System.Drawing.Point(274, 11);
            this.rbLinkUrl.Name = "rbLinkUrl";
            this.rbLinkUrl.Size = new System.Drawing.Size(104, 24);
            this.rbLinkUrl.TabIndex = 68;
            this.rbLinkUrl.Text = "_Vai a url";
            this.rbLinkUrl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbLinkUrl.UseVisualStyleBackColor = true;
            this.rbLinkUrl.CheckedChanged += new System.EventHandler(this.rbLinkUrl_CheckedChanged);
            // 
            // txtUrl_Link
            // 
            this.txtUrl_Link.Location = new System.Drawing.Point(16, 40);
            this.txtUrl_Link.Name = "txtUrl_Link";
            this.txtUrl_Link.Size = new System.Drawing.Size(362, 20);
            this.txtUrl_Link.TabIndex = 67;
            this.txtUrl_Link.Visible = false;
            // 
            // cmbMappa
            // 
            this.cmbMappa.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbMappa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMappa.Location = new System.Drawing.Point(16, 40);
            this.cmbMappa.Name = "cmbMappa";
            this.cmbMappa.Size = new System.Drawing.Size(362, 21);
            this.cmbMappa.TabIndex = 1;
            // 
            // lblLink
            // 
            this.lblLink.AutoSize = true;
            this.lblLink.Location = new System.Drawing.Point(7, 20);
            this.lblLink.Name = "lblLink";
            this.lblLink.Size = new System.Drawing.Size(76, 13);
            this.lblLink.TabIndex = 0;
            this.lblLink.Text = "_Vai a Mappa:";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(415, 7);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "_OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(415, 34);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "_Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // grbAspetto
            // 
            this.grbAspetto.Controls.Add(this.nudY);
            this.grbAspetto.Controls.Add(this.nudX);
            this.grbAspetto.Controls.Add(this.lblPosY);
            this.grbAspetto.Controls.Add(this.lblPosX);
            this.grbAspetto.Controls.Add(this.nudW);
            this.grbAspetto.Controls.Add(this.nudH);
            this.grbAspetto.Controls.Add(this.lblWidth);
            this.grbAspetto.Controls.Add(this.lblHeight);
            this.grbAspetto.Location = new System.Drawing.Point(12, 3);
            this.grbAspetto.Name = "grbAspetto";
            this.grbAspetto.Size = new System.Drawing.Size(397, 93);
            this.grbAspetto.TabIndex = 0;
            this.grbAspetto.TabStop = false;
            this.grbAspetto.Text = "_Dimensione e Posizione";
            // 
            // nudY
            // 
            this.nudY.Location = new System.Drawing.Point(329, 55);
            this.nudY.Maximum = new decimal(new int[] { 480, 0, 0, 0 });
            this.nudY.Name = "nudY";
            this.nudY.Size = new System.Drawing.Size(49, 20);
            this.nudY.TabIndex = 3;
            this.nudY.Value = new decimal(new int[] { 48, 0, 0, 0 });
            // 
            // nudX
            // 
            this.nudX.Location = new System.Drawing.Point(329, 24);
            this.nudX.Maximum = new decimal(new int[] { 800, 0, 0, 0 });
            this.nudX.Name = "nudX";
            this.nudX.Size = new System.Drawing.Size(49, 20);
            this.nudX.TabIndex = 1;
            this.nudX.Value = new decimal(new int[] { 48, 0, 0, 0 });
            // 
            // lblPosY
            // 
            this.lblPosY.Location = new System.Drawing.Point(229, 57);
            this.lblPosY.Name = "lblPosY";
            this.lblPosY.Size = new System.Drawing.Size(95, 13);
            this.lblPosY.TabIndex = 5;
            this.lblPosY.Text = "_Posizione Y";
            // 
            // lblPosX
            // 
            this.lblPosX.Location = new System.Drawing.Point(229, 26);
            this.lblPosX.Name = "lblPosX";
            this.lblPosX.Size = new System.Drawing.Size(95, 13);
            this.lblPosX.TabIndex = 4;
            this.lblPosX.Text = "_Posizione X";
            // 
            // nudW
            // 
            this.nudW.Location = new System.Drawing.Point(107, 55);
            this.nudW.Maximum = new decimal(new int[] { 800, 0, 0, 0 });
            this.nudW.Minimum = new decimal(new int[] { 48, 0, 0, 0 });
            this.nudW.Name = "nudW";
            this.nudW.Size = new System.Drawing.Size(49, 20);
            this.nudW.TabIndex = 2;
            this.nudW.Value = new decimal(new int[] { 48, 0, 0, 0 });
            // 
            // nudH
            // 
            this.nudH.Location = new System.Drawing.Point(107, 24);
            this.nudH.Maximum = new decimal(new int[] { 480, 0, 0, 0 });
            this.nudH.Minimum = new decimal(new int[] { 48, 0, 0, 0 });
            this.nudH.Name = "nudH";
            this.nudH.Size = new System.Drawing.Size(49, 20);
            this.nudH.TabIndex = 0;
            this.nudH.Value = new decimal(new int[] { 48, 0, 0, 0 });
            // 
            // lblWidth
            // 
            this.lblWidth.Location = new System.Drawing.Point(6, 57);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(95, 13);
            this.lblWidth.TabIndex = 1;
            this.lblWidth.Text = "_Width";
            // 
            // lblHeight
            // 
            this.lblHeight.Location = new System.Drawing.Point(6, 26);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new System.Drawing.Size(95, 13);
            this.lblHeight.TabIndex = 0;
            this.lblHeight.Text = "_Height";
            // 
            // grbImg
            // 
            this.grbImg.Controls.Add(this.pnlStatoImg);
            this.grbImg.Controls.Add(this.pcbEvo);
            this.grbImg.Controls.Add(this.cmbImgEvo);
            this.grbImg.Controls.Add(this.txtImg);
            this.grbImg.Controls.Add(this.btnLoadImage);
            this.grbImg.Controls.Add(this.rdbImgSD);
            this.grbImg.Controls.Add(this.rdbImgEvo);
            this.grbImg.Location = new System.Drawing.Point(12, 178);
            this.grbImg.Name = "grbImg";
            this.grbImg.Size = new System.Drawing.Size(397, 442);
            this.grbImg.TabIndex = 4;
            this.grbImg.TabStop = false;
            this.grbImg.Text = "_Immagine";
            // 
            // pnlStatoImg
            // 
            this.pnlStatoImg.Controls.Add(this.btnSetStataB9);
            this.pnlStatoImg.Controls.Add(this.lblStato9);
            this.pnlStatoImg.Controls.Add(this.txtImgStato9);
            this.pnlStatoImg.Controls.Add(this.btnDelStato9);
            this.pnlStatoImg.Controls.Add(this.btnSetStataB8);
            this.pnlStatoImg.Controls.Add(this.lblStato8);
            this.pnlStatoImg.Controls.Add(this.txtImgStato8);
            this.pnlStatoImg.Controls.Add(this.btnDelStato8);
            this.pnlStatoImg.Controls.Add(this.btnSetStataB7);
            this.pnlStatoImg.Controls.Add(this.lblStato7);
            this.pnlStatoImg.Controls.Add(this.txtImgStato7);
            this.pnlStatoImg.Controls.Add(this.btnDelStato7);
            this.pnlStatoImg.Controls.Add(this.btnSetStataB6);
            this.pnlStatoImg.Controls.Add(this.lblStato6);
            this.pnlStatoImg.Controls.Add(this.txtImgStato6);
            this.pnlStatoImg.Controls.Add(this.btnDelStato6);
            this.pnlStatoImg.Controls.Add(this.btnSetStataB5);
            this.pnlStatoImg.Controls.Add(this.lblStato5);
            this.pnlStatoImg.Controls.Add(this.txtImgStato5);
            this.pnlStatoImg.Controls.Add(this.btnDelStato5);
            this.pnlStatoImg.Controls.Add(this.btnSetStataB4);
            this.pnlStatoImg.Controls.Add(this.btnSetStataB3);
            this.pnlStatoImg.Controls.Add(this.btnSetStataB2);
            this.pnlStatoImg.Controls.Add(this.btnSetStataB1);
            this.pnlStatoImg.Controls.Add(this.lblStato4);
            this.pnlStatoImg.Controls.Add(this.lblStato3);
            this.pnlStatoImg.Controls.Add(this.lblStato2);
            this.pnlStatoImg.Controls.Add(this.lblStato1);
            this.pnlStatoImg.Controls.Add(this.txtImgStato4);
            this.pnlStatoImg.Controls.Add(this.txtImgStato3);
            this.pnlStatoImg.Controls.Add(this.txtImgStato2);
            this.pnlStatoImg.Controls.Add(this.txtImgStato1);
            this.pnlStatoImg.Controls.Add(this.btnDelStato4);
            this.pnlStatoImg.Controls.Add(this.btnDelStato3);
            this.pnlStatoImg.Controls.Add(this.btnDelStato2);
            this.pnlStatoImg.Controls.Add(this.btnDelStato1);
            this.pnlStatoImg.Location = new System.Drawing.Point(6, 17);
            this.pnlStatoImg.Name = "pnlStatoImg";
            this.pnlStatoImg.Size = new System.Drawing.Size(385, 419);
            this.pnlStatoImg.TabIndex = 5;
            this.pnlStatoImg.Visible = false;
            // 
            // btnSetStataB9
            // 
            this.btnSetStataB9.Location = new System.Drawing.Point(346, 363);
            this.btnSetStataB9.Name = "btnSetStataB9";
            this.btnSetStataB9.Size = new System.Drawing.Size(26, 22);
            this.btnSetStataB9.TabIndex = 122;
            this.btnSetStataB9.Text = "...";
            this.btnSetStataB9.UseVisualStyleBackColor = true;
            this.btnSetStataB9.Click += new System.EventHandler(this.button4_Click);
            // 
            // lblStato9
            // 
            this.lblStato9.Location = new System.Drawing.Point(7, 347);
            this.lblStato9.Name = "lblStato9";
            this.lblStato9.Size = new System.Drawing.Size(311, 13);
            this.lblStato9.TabIndex = 121;
            this.lblStato9.Text = "lblStato9";
            // 
            // txtImgStato9
            // 
            this.txtImgStato9.Location = new System.Drawing.Point(84, 363);
            this.txtImgStato9.Name = "txtImgStato9";
            this.txtImgStato9.ReadOnly = true;
            this.txtImgStato9.Size = new System.Drawing.Size(231, 20);
            this.txtImgStato9.TabIndex = 119;
            // 
            // btnDelStato9
            // 
            this.btnDelStato9.Image = ((System.Drawing.Image)(resources.GetObject("btnDelStato9.Image")));
            this.btnDelStato9.Location = new System.Drawing.Point(320, 363);
            this.btnDelStato9.Name = "btnDelStato9";
            this.btnDelStato9.Size = new System.Drawing.Size(26, 22);
            this.btnDelStato9.TabIndex = 120;
            this.btnDelStato9.UseVisualStyleBackColor = true;
            this.btnDelStato9.Click += new System.EventHandler(this.btnDelStato1_Click);
            // 
            // btnSetStataB8
            // 
            this.btnSetStataB8.Location = new System.Drawing.Point(346, 322);
            this.btnSetStataB8.Name = "btnSetStataB8";
            this.btnSetStataB8.Size = new System.Drawing.Size(26, 22);
            this.btnSetStataB8.TabIndex = 118;
            this.btnSetStataB8.Text = "...";
            this.btnSetStataB8.UseVisualStyleBackColor = true;
            this.btnSetStataB8.Click += new System.EventHandler(this.button4_Click);
            // 
            // lblStato8
            // 
            this.lblStato8.Location = new System.Drawing.Point(7, 306);
            this.lblStato8.Name = "lblStato8";
            this.lblStato8.Size = new System.Drawing.Size(311, 13);
            this.lblStato8.TabIndex = 117;
            this.lblStato8.Text = "lblStato8";
            // 
            // txtImgStato8
            // 
            this.txtImgStato8.Location = new System.Drawing.Point(84, 322);
            this.txtImgStato8.Name = "txtImgStato8";
            this.txtImgStato8.ReadOnly = true;
            this.txtImgStato8.Size = new System.Drawing.Size(231, 20);
            this.txtImgStato8.TabIndex = 115;
            // 
            // btnDelStato8
            // 
            this.btnDelStato8.Image = ((System.Drawing.Image)(resources.GetObject("btnDelStato8.Image")));
            this.btnDelStato8.Location = new System.Drawing.Point(320, 322);
            this.btnDelStato8.Name = "btnDelStato8";
            this.btnDelStato8.Size = new System.Drawing.Size(26, 22);
            this.btnDelStato8.TabIndex = 116;
            this.btnDelStato8.UseVisualStyleBackColor = true;
            this.btnDelStato8.Click += new System.EventHandler(this.btnDelStato1_Click);
            // 
            // btnSetStataB7
            // 
            this.btnSetStataB7.Location = new System.Drawing.Point(346, 280);
            this.btnSetStataB7.Name = "btnSetStataB7";
            this.btnSetStataB7.Size = new System.Drawing.Size(26, 22);
            this.btnSetStataB7.TabIndex = 114;
            this.btnSetStataB7.Text = "...";
            this.btnSetStataB7.UseVisualStyleBackColor = true;
            this.btnSetStataB7.Click += new System.EventHandler(this.button4_Click);
            // 
            // lblStato7
            // 
            this.lblStato7.Location = new System.Drawing.Point(7, 264);
            this.lblStato7.Name = "lblStato7";
            this.lblStato7.Size = new System.Drawing.Size(311, 13);
            this.lblStato7.TabIndex = 113;
            this.lblStato7.Text = "lblStato7";
            // 
            // txtImgStato7
            // 
            this.txtImgStato7.Location = new System.Drawing.Point(84, 280);
            this.txtImgStato7.Name = "txtImgStato7";
            this.txtImgStato7.ReadOnly = true;
            this.txtImgStato7.Size = new System.Drawing.Size(231, 20);
            this.txtImgStato7.TabIndex = 111;
            // 
            // btnDelStato7
            // 
            this.btnDelStato7.Image = ((System.Drawing.Image)(resources.GetObject("btnDelStato7.Image")));
            this.btnDelStato7.Location = new System.Drawing.Point(320, 280);
            this.btnDelStato7.Name = "btnDelStato7";
            this.btnDelStato7.Size = new System.Drawing.Size(26, 22);
            this.btnDelStato7.TabIndex = 112;
            this.btnDelStato7.UseVisualStyleBackColor = true;
            this.btnDelStato7.Click += new System.EventHandler(this.btnDelStato1_Click);
            // 
            // btnSetStataB6
            // 
            this.btnSetStataB6.Location = new System.Drawing.Point(346, 238);
            this.btnSetStataB6.Name = "btnSetStataB6";
            this.btnSetStataB6.Size = new System.Drawing.Size(26, 22);
            this.btnSetStataB6.TabIndex = 110;
            this.btnSetStataB6.Text = "...";
            this.btnSetStataB6.UseVisualStyleBackColor = true;
            this.btnSetStataB6.Click += new System.EventHandler(this.button4_Click);
            // 
            // lblStato6
            // 
            this.lblStato6.Location = new System.Drawing.Point(7, 222);
            this.lblStato6.Name = "lblStato6";
            this.lblStato6.Size = new System.Drawing.Size(311, 13);
            this.lblStato6.TabIndex = 109;
            this.lblStato6.Text = "lblStato6";
            // 
            // txtImgStato6
            // 
            this.txtImgStato6.Location = new System.Drawing.Point(84, 238);
            this.txtImgStato6.Name = "txtImgStato6";
            this.txtImgStato6.ReadOnly = true;
            this.txtImgStato6.Size = new System.Drawing.Size(231, 20);
            this.txtImgStato6.TabIndex = 107;
            // 
            // btnDelStato6
            // 
            this.btnDelStato6.Image = ((System.Drawing.Image)(resources.GetObject("btnDelStato6.Image")));
            this.btnDelStato6.Location = new System.Drawing.Point(320, 238);
            this.btnDelStato6.Name = "btnDelStato6";
            this.btnDelStato6.Size = new System.Drawing.Size(26, 22);
            this.btnDelStato6.TabIndex = 108;
            this.btnDelStato6.UseVisualStyleBackColor = true;
            this.btnDelStato6.Click += new System.EventHandler(this.btnDelStato1_Click);
            // 
            // btnSetStataB5
            // 
            this.btnSetStataB5.Location = new System.Drawing.Point(346, 195);
            this.btnSetStataB5.Name = "btnSetStataB5";
            this.btnSetStataB5.Size = new System.Drawing.Size(26, 22);
            this.btnSetStataB5.TabIndex = 106;
            this.btnSetStataB5.Text = "...";
            this.btnSetStataB5.UseVisualStyleBackColor = true;
            this.btnSetStataB5.Click += new System.EventHandler(this.button4_Click);
            // 
            // lblStato5
            // 
            this.lblStato5.Location = new System.Drawing.Point(7, 179);
            this.lblStato5.Name = "lblStato5";
            this.lblStato5.Size = new System.Drawing.Size(311, 13);
            this.lblStato5.TabIndex = 105;
            this.lblStato5.Text = "lblStato5";
            // 
            // txtImgStato5
            // 
            this.txtImgStato5.Location = new System.Drawing.Point(84, 195);
            this.txtImgStato5.Name = "txtImgStato5";
            this.txtImgStato5.ReadOnly = true;
            this.txtImgStato5.Size = new System.Drawing.Size(231, 20);
            this.txtImgStato5.TabIndex = 103;
            // 
            // btnDelStato5
            // 
            this.btnDelStato5.Image = ((System.Drawing.Image)(resources.GetObject("btnDelStato5.Image")));
            this.btnDelStato5.Location = new System.Drawing.Point(320, 195);
            this.btnDelStato5.Name = "btnDelStato5";
            this.btnDelStato5.Size = new System.Drawing.Size(26, 22);
            this.btnDelStato5.TabIndex = 104;
            this.btnDelStato5.UseVisualStyleBackColor = true;
            this.btnDelStato5.Click += new System.EventHandler(this.btnDelStato1_Click);
            // 
            // btnSetStataB4
            // 
            this.btnSetStataB4.Location = new System.Drawing.Point(346, 154);
            this.btnSetStataB4.Name = "btnSetStataB4";
            this.btnSetStataB4.Size = new System.Drawing.Size(26, 22);
            this.btnSetStataB4.TabIndex = 102;
            this.btnSetStataB4.Text = "...";
            this.btnSetStataB4.UseVisualStyleBackColor = true;
            this.btnSetStataB4.Click += new System.EventHandler(this.button4_Click);
            // 
            // btnSetStataB3
            // 
            this.btnSetStataB3.Location = new System.Drawing.Point(346, 112);
            this.btnSetStataB3.Name = "btnSetStataB3";
            this.btnSetStataB3.Size = new System.Drawing.Size(26, 22);
            this.btnSetStataB3.TabIndex = 101;
            this.btnSetStataB3.Text = "...";
            this.btnSetStataB3.UseVisualStyleBackColor = true;
            this.btnSetStataB3.Click += new System.EventHandler(this.button4_Click);
            // 
            // btnSetStataB2
            // 
            this.btnSetStataB2.Location = new System.Drawing.Point(346, 70);
            this.btnSetStataB2.Name = "btnSetStataB2";
            this.btnSetStataB2.Size = new System.Drawing.Size(26, 22);
            this.btnSetStataB2.TabIndex = 100;
            this.btnSetStataB2.Text = "...";
            this.btnSetStataB2.UseVisualStyleBackColor = true;
            this.btnSetStataB2.Click += new System.EventHandler(this.button4_Click);
            // 
            // btnSetStataB1
            // 
            this.btnSetStataB1.Location = new System.Drawing.Point(346, 26);
            this.btnSetStataB1.Name = "btnSetStataB1";
            this.btnSetStataB1.Size = new System.Drawing.Size(26, 22);
            this.btnSetStataB1.TabIndex = 99;
            this.btnSetStataB1.Text = "...";
            this.btnSetStataB1.UseVisualStyleBackColor = true;
            this.btnSetStataB1.Click += new System.EventHandler(this.button4_Click);
            // 
            // lblStato4
            // 
            this.lblStato4.Location = new System.Drawing.Point(7, 138);
            this.lblStato4.Name = "lblStato4";
            this.lblStato4.Size = new System.Drawing.Size(311, 13);
            this.lblStato4.TabIndex = 98;
            this.lblStato4.Text = "lblStato4";
            // 
            // lblStato3
            // 
            this.lblStato3.Location = new System.Drawing.Point(7, 96);
            this.lblStato3.Name = "lblStato3";
            this.lblStato3.Size = new System.Drawing.Size(311, 13);
            this.lblStato3.TabIndex = 97;
            this.lblStato3.Text = "lblStato3";
            // 
            // lblStato2
            // 
            this.lblStato2.Location = new System.Drawing.Point(7, 55);
            this.lblStato2.Name = "lblStato2";
            this.lblStato2.Size = new System.Drawing.Size(311, 13);
            this.lblStato2.TabIndex = 96;
            this.lblStato2.Text = "lblStato2";
            // 
            // lblStato1
            // 
            this.lblStato1.Location = new System.Drawing.Point(7, 9);
            this.lblStato1.Name = "lblStato1";
            this.lblStato1.Size = new System.Drawing.Size(311, 13);
            this.lblStato1.TabIndex = 95;
            this.lblStato1.Text = "lblStato1";
            // 
            // txtImgStato4
            // 
            this.txtImgStato4.Location = new System.Drawing.Point(84, 154);
            this.txtImgStato4.Name = "txtImgStato4";
            this.txtImgStato4.ReadOnly = true;
            this.txtImgStato4.Size = new System.Drawing.Size(231, 20);
            this.txtImgStato4.TabIndex = 16;
            // 
            // txtImgStato3
            // 
            this.txtImgStato3.Location = new System.Drawing.Point(83, 112);
            this.txtImgStato3.Name = "txtImgStato3";
            this.txtImgStato3.ReadOnly = true;
            this.txtImgStato3.Size = new System.Drawing.Size(231, 20);
            this.txtImgStato3.TabIndex = 13;
            // 
            // txtImgStato2
            // 
            this.txtImgStato2.Location = new System.Drawing.Point(83, 70);
            this.txtImgStato2.Name = "txtImgStato2";
            this.txtImgStato2.ReadOnly = true;
            this.txtImgStato2.Size = new System.Drawing.Size(231, 20);
            this.txtImgStato2.TabIndex = 10;
            // 
            // txtImgStato1
            // 
            this.txtImgStato1.Location = new System.Drawing.Point(84, 26);
            this.txtImgStato1.Name = "txtImgStato1";
            this.txtImgStato1.ReadOnly = true;
            this.txtImgStato1.Size = new System.Drawing.Size(231, 20);
            this.txtImgStato1.TabIndex = 7;
            // 
            // btnDelStato4
            // 
            this.btnDelStato4.Image = ((System.Drawing.Image)(resources.GetObject("btnDelStato4.Image")));
            this.btnDelStato4.Location = new System.Drawing.Point(320, 154);
            this.btnDelStato4.Name = "btnDelStato4";
            this.btnDelStato4.Size = new System.Drawing.Size(26, 22);
            this.btnDelStato4.TabIndex = 17;
            this.btnDelStato4.UseVisualStyleBackColor = true;
            this.btnDelStato4.Click += new System.EventHandler(this.btnDelStato1_Click);
            // 
            // btnDelStato3
            // 
            this.btnDelStato3.Image = ((System.Drawing.Image)(resources.GetObject("btnDelStato3.Image")));
            this.btnDelStato3.Location = new System.Drawing.Point(320, 112);
            this.btnDelStato3.Name = "btnDelStato3";
            this.btnDelStato3.Size = new System.Drawing.Size(26, 22);
            this.btnDelStato3.TabIndex = 14;
            this.btnDelStato3.UseVisualStyleBackColor = true;
            this.btnDelStato3.Click += new System.EventHandler(this.btnDelStato1_Click);
            // 
            // btnDelStato2
            // 
            this.btnDelStato2.Image = ((System.Drawing.Image)(resources.GetObject("btnDelStato2.Image")));
            this.btnDelStato2.Location = new System.Drawing.Point(320, 70);
            this.btnDelStato2.Name = "btnDelStato2";
            this.btnDelStato2.Size = new System.Drawing.Size(26, 22);
            this.btnDelStato2.TabIndex = 11;
            this.btnDelStato2.UseVisualStyleBackColor = true;
            this.btnDelStato2.Click += new System.EventHandler(this.btnDelStato1_Click);
            // 
            // btnDelStato1
            // 
            this.btnDelStato1.Image = ((System.Drawing.Image)(resources.GetObject("btnDelStato1.Image")));
            this.btnDelStato1.Location = new System.Drawing.Point(320, 26);
            this.btnDelStato1.Name = "btnDelStato1";
            this.btnDelStato1.Size = new System.Drawing.Size(26, 22);
            this.btnDelStato1.TabIndex = 8;
            this.btnDelStato1.UseVisualStyleBackColor = true;
            this.btnDelStato1.Click += new System.EventHandler(this.btnDelStato1_Click);
            // 
            // pcbEvo
            // 
            this.pcbEvo.Location = new System.Drawing.Point(327, 24);
            this.pcbEvo.Name = "pcbEvo";
            this.pcbEvo.Size = new System.Drawing.Size(40, 40);
            this.pcbEvo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbEvo.TabIndex = 15;
            this.pcbEvo.TabStop = false;
            // 
            // cmbImgEvo
            // 
            this.cmbImgEvo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbImgEvo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbImgEvo.Location = new System.Drawing.Point(16, 34);
            this.cmbImgEvo.Name = "cmbImgEvo";
            this.cmbImgEvo.Size = new System.Drawing.Size(305, 21);
            this.cmbImgEvo.TabIndex = 1;
            this.cmbImgEvo.ValueChanged += new System.EventHandler(this.cmbImgEvo_ValueChanged);
            // 
            // txtImg
            // 
            this.txtImg.Location = new System.Drawing.Point(16, 88);
            this.txtImg.Name = "txtImg";
            this.txtImg.ReadOnly = true;
            this.txtImg.Size = new System.Drawing.Size(305, 20);
            this.txtImg.TabIndex = 3;
            // 
            // btnLoadImage
            // 
            this.btnLoadImage.Location = new System.Drawing.Point(326, 88);
            this.btnLoadImage.Name = "btnLoadImage";
            this.btnLoadImage.Size = new System.Drawing.Size(35, 23);
            this.btnLoadImage.TabIndex = 4;
            this.btnLoadImage.Text = "...";
            this.btnLoadImage.UseVisualStyleBackColor = true;
            this.btnLoadImage.Click += new System.EventHandler(this.btnLoadImage_Click);
            // 
            // rdbImgSD
            // 
            this.rdbImgSD.AutoSize = true;
            this.rdbImgSD.Location = new System.Drawing.Point(7, 64);
            this.rdbImgSD.Name = "rdbImgSD";
            this.rdbImgSD.Size = new System.Drawing.Size(137, 17);
            this.rdbImgSD.TabIndex = 2;
            this.rdbImgSD.Text = "_Immagine da SD Card:";
            this.rdbImgSD.UseVisualStyleBackColor = true;
            this.rdbImgSD.CheckedChanged += new System.EventHandler(this.rdbImgEvo_CheckedChanged);
            // 
            // rdbImgEvo
            // 
            this.rdbImgEvo.AutoSize = true;
            this.rdbImgEvo.Location = new System.Drawing.Point(7, 15);
            this.rdbImgEvo.Name = "rdbImgEvo";
            this.rdbImgEvo.Size = new System.Drawing.Size(142, 17);
            this.rdbImgEvo.TabIndex = 0;
            this.rdbImgEvo.Text = "_Immagine da SmartLan:";
            this.rdbImgEvo.UseVisualStyleBackColor = true;
            this.rdbImgEvo.CheckedChanged += new System.EventHandler(this.rdbImgEvo_CheckedChanged);
            // 
            // imageListEvo
            // 
            this.imageListEvo.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListEvo.ImageStream")));
            this.imageListEvo.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListEvo.Images.SetKeyName(0, "home.png");
            this.imageListEvo.Images.SetKeyName(1, "arrowl.png");
            this.imageListEvo.Images.SetKeyName(2, "arrowr.png");
            this.imageListEvo.Images.SetKeyName(3, "arrowu.png");
            this.imageListEvo.Images.SetKeyName(4, "arrowd.png");
            this.imageListEvo.Images.SetKeyName(5, "image-SD.png");
            this.imageListEvo.Images.SetKeyName(6, "insert-image.png");
            this.imageListEvo.Images.SetKeyName(7, "No_image_pic.png");
            // 
            // grbWebCam
            // 
            this.grbWebCam.Controls.Add(this.rdbMjpeg);
            this.grbWebCam.Controls.Add(this.rdbJpeg);
            this.grbWebCam.Controls.Add(this.txtUrl);
            this.grbWebCam.Controls.Add(this.lblUrl);
            this.grbWebCam.Location = new System.Drawing.Point(12, 101);
            this.grbWebCam.Name = "grbWebCam";
            this.grbWebCam.Size = new System.Drawing.Size(397, 74);
            this.grbWebCam.TabIndex = 1;
            this.grbWebCam.TabStop = false;
            this.grbWebCam.Text = "_Web Cam";
            // 
            // rdbMjpeg
            // 
            this.rdbMjpeg.AutoSize = true;
            this.rdbMjpeg.Location = new System.Drawing.Point(193, 45);
            this.rdbMjpeg.Name = "rdbMjpeg";
            this.rdbMjpeg.Size = new System.Drawing.Size(60, 17);
            this.rdbMjpeg.TabIndex = 74;
            this.rdbMjpeg.TabStop = true;
            this.rdbMjpeg.Text = "_Mjpeg";
            this.rdbMjpeg.UseVisualStyleBackColor = true;
            // 
            // rdbJpeg
            // 
            this.rdbJpeg.AutoSize = true;
            this.rdbJpeg.Location = new System.Drawing.Point(96, 45);
            this.rdbJpeg.Name = "rdbJpeg";
            this.rdbJpeg.Size = new System.Drawing.Size(54, 17);
            this.rdbJpeg.TabIndex = 73;
            this.rdbJpeg.TabStop = true;
            this.rdbJpeg.Text = "_Jpeg";
            this.rdbJpeg.UseVisualStyleBackColor = true;
            // 
            // txtUrl
            // 
            this.txtUrl.Location = new System.Drawing.Point(81, 22);
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.Size = new System.Drawing.Size(232, 20);
            this.txtUrl.TabIndex = 66;
            // 
            // lblUrl
            // 
            this.lblUrl.AutoSize = true;
            this.lblUrl.Location = new System.Drawing.Point(6, 22);
            this.lblUrl.Name = "lblUrl";
            this.lblUrl.Size = new System.Drawing.Size(55, 13);
            this.lblUrl.TabIndex = 2;
            this.lblUrl.Text = "_Da URL:";
            // 
            // frmPropertyObject
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(497, 632);
            this.Controls.Add(this.grbLink);
            this.Controls.Add(this.grbPanel);
            this.Controls.Add(this.grbWebCam);
            this.Controls.Add(this.grbImg);
            this.Controls.Add(this.grbAspetto);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPropertyObject";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmPropertyObject_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmPropertyObject_KeyPress);
            this.grbPanel.ResumeLayout(false);
            this.grbPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAgent)).EndInit();
            this.grbLink.ResumeLayout(false);
            this.grbLink.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMappa)).EndInit();
            this.grbAspetto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudH)).EndInit();
            this.grbImg.ResumeLayout(false);
            this.grbImg.PerformLayout();
            this.pnlStatoImg.ResumeLayout(false);
            this.pnlStatoImg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbEvo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbImgEvo)).EndInit();
            this.grbWebCam.ResumeLayout(false);
            this.grbWebCam.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Owns imageListEvo, and Dispose releases it when the form is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox grbLink;
        /// <summary>
        /// Holds -1 for no link and map indexes as decimals. RiempiComboMap fills it, and only the
        /// SD picture type does so.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbMappa;
        private System.Windows.Forms.Label lblLink;
        private System.Windows.Forms.GroupBox grbAspetto;
        private System.Windows.Forms.NumericUpDown nudH;
        private System.Windows.Forms.Label lblWidth;
        private System.Windows.Forms.Label lblHeight;
        private System.Windows.Forms.NumericUpDown nudY;
        private System.Windows.Forms.NumericUpDown nudX;
        private System.Windows.Forms.Label lblPosY;
        private System.Windows.Forms.Label lblPosX;
        private System.Windows.Forms.NumericUpDown nudW;
        private System.Windows.Forms.GroupBox grbImg;
        private System.Windows.Forms.PictureBox pcbEvo;
        /// <summary>
        /// Holds the five built-in icon paths from RiempiComboImg. Changing its value rewrites
        /// txtImg and the preview.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbImgEvo;
        /// <summary>
        /// Tag holds the full device path that gets saved. Text may show only the file name below
        /// the custom folder.
        /// </summary>
        private System.Windows.Forms.TextBox txtImg;
        private System.Windows.Forms.Button btnLoadImage;
        private System.Windows.Forms.RadioButton rdbImgSD;
        private System.Windows.Forms.RadioButton rdbImgEvo;
        private System.Windows.Forms.GroupBox grbPanel;
        /// <summary>
        /// Filled by CaricaCombo according to the numeric type. Its value becomes Agent on OK.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbAgent;
        private System.Windows.Forms.Label lblAgent;
        /// <summary>
        /// Images 0 to 4 are the previews for the built-in icons, in the same order as
        /// RiempiComboImg.
        /// </summary>
        private System.Windows.Forms.ImageList imageListEvo;
        /// <summary>
        /// Contains the nine state rows. The state types make it visible, and SetPanelImgStatus
        /// chooses which rows appear.
        /// </summary>
        private System.Windows.Forms.Panel pnlStatoImg;
        private System.Windows.Forms.Button btnDelStato1;
        private System.Windows.Forms.Button btnDelStato4;
        private System.Windows.Forms.Button btnDelStato3;
        private System.Windows.Forms.Button btnDelStato2;
        private System.Windows.Forms.TextBox txtImgStato4;
        private System.Windows.Forms.TextBox txtImgStato3;
        private System.Windows.Forms.TextBox txtImgStato2;
        /// <summary>
        /// Read-only. It changes only through the browse button or the delete button of its row.
        /// </summary>
        private System.Windows.Forms.TextBox txtImgStato1;
        private System.Windows.Forms.Label lblStato4;
        private System.Windows.Forms.Label lblStato3;
        private System.Windows.Forms.Label lblStato2;
        private System.Windows.Forms.Label lblStato1;
        private System.Windows.Forms.GroupBox grbWebCam;
        private System.Windows.Forms.RadioButton rdbMjpeg;
        private System.Windows.Forms.RadioButton rdbJpeg;
        /// <summary>
        /// Shows the webcam address with any "|mjpeg" suffix removed. The suffix is added back on
        /// save.
        /// </summary>
        private System.Windows.Forms.TextBox txtUrl;
        private System.Windows.Forms.Label lblUrl;
        private System.Windows.Forms.Button btnSetStataB4;
        private System.Windows.Forms.Button btnSetStataB3;
        private System.Windows.Forms.Button btnSetStataB2;
        private System.Windows.Forms.Button btnSetStataB1;
        private System.Windows.Forms.Button btnSetStataB9;
        private System.Windows.Forms.Label lblStato9;
        private System.Windows.Forms.TextBox txtImgStato9;
        private System.Windows.Forms.Button btnDelStato9;
        private System.Windows.Forms.Button btnSetStataB8;
        private System.Windows.Forms.Label lblStato8;
        private System.Windows.Forms.TextBox txtImgStato8;
        private System.Windows.Forms.Button btnDelStato8;
        private System.Windows.Forms.Button btnSetStataB7;
        private System.Windows.Forms.Label lblStato7;
        private System.Windows.Forms.TextBox txtImgStato7;
        private System.Windows.Forms.Button btnDelStato7;
        private System.Windows.Forms.Button btnSetStataB6;
        private System.Windows.Forms.Label lblStato6;
        private System.Windows.Forms.TextBox txtImgStato6;
        private System.Windows.Forms.Button btnDelStato6;
        private System.Windows.Forms.Button btnSetStataB5;
        private System.Windows.Forms.Label lblStato5;
        private System.Windows.Forms.TextBox txtImgStato5;
        private System.Windows.Forms.Button btnDelStato5;
        /// <summary>
        /// Holds the link address in URL mode. VerificaDati checks its scheme before saving.
        /// </summary>
        private System.Windows.Forms.TextBox txtUrl_Link;
        /// <summary>
        /// A CheckBox drawn as a button that switches the link between a map index and a URL.
        /// </summary>
        private System.Windows.Forms.CheckBox rbLinkUrl;
    }
}
