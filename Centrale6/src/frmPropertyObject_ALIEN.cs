/*
 * A Windows Forms dialog that edits one map object, found at MapObjectAlien[_index] of keyboard
 * entry _Tastiera inside the shared RAM structure. The constructor only stores its arguments, and
 * all setup happens in the Load handler. That handler sets localized captions first, then shows,
 * hides, enables or disables controls by object type, then loads the combos, and finally copies
 * the object's data into the controls. _RamGlobale, _Tastiera and _index must therefore be valid
 * by the time the form loads, because every step reads the object through them. Captions come from
 * StringheFunct.CercaStringa, keyed by a group number and a string id.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;
using Microsoft.VisualBasic;
using myLib;
using Infragistics.Win;

namespace Centrale6
{
    public partial class frmPropertyObject_ALIEN : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the structure the edited object is read from: ImpostaForm reads
        /// tastiere[_Tastiera].MapObjectAlien[_index].Type through this field every time it needs
        /// the type.
        /// </summary>
        private general.Tag_RAM_Globale _RamGlobale;
        /// <summary>
        /// Its StringheGlobali member is the string table passed to every
        /// StringheFunct.CercaStringa call for captions.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Index into _RamGlobale.tastiere selecting the keyboard whose MapObjectAlien array holds
        /// the object being edited.
        /// </summary>
        private int _Tastiera;

        /// <summary>
        /// Object type codes 0 to 15, compared in ImpostaForm with the object's Type after
        /// Convert.ToByte. OBJ_TYPE_VUOTO and OBJ_TYPE_WEBCAM have no case there, so objects of
        /// those types keep the designer's visibility and enabled states.
        /// </summary>
        private const byte OBJ_TYPE_VUOTO = 0;
        private const byte OBJ_TYPE_MENU = 1;
        private const byte OBJ_TYPE_AREA = 2;
        private const byte OBJ_TYPE_ZONA = 3;
        private const byte OBJ_TYPE_OUT = 4;
        private const byte OBJ_TYPE_MAPPA = 5;
        private const byte OBJ_TYPE_WEBCAM = 6;
        private const byte OBJ_TYPE_SCENARIO = 7;
        private const byte OBJ_TYPE_LISTA_GUASTI = 8;
        private const byte OBJ_TYPE_CLIMA = 9;
        private const byte OBJ_TYPE_RESET_AREE = 10;
        private const byte OBJ_TYPE_CANC_TELEFONATE = 11;
        private const byte OBJ_TYPE_STOP_ALLARMI = 12;
        private const byte OBJ_TYPE_LISTA_LOGGER = 13;
        private const byte OBJ_TYPE_DATA_ORA = 14;
        private const byte OBJ_TYPE_BUZZER = 15;
        private const int DIM_NOME_IMG = 80;

        /// <summary>
        /// Designer container for the form's components; the fields below are the designer-created
        /// controls that ImpostaForm and ImpostaLingua show, hide, enable or caption.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox grbLink;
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
        private System.Windows.Forms.GroupBox grbPanel;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbAgent;
        private System.Windows.Forms.Label lblAgent;
        private System.Windows.Forms.Panel pnlStatoImg;
        /// <summary>
        /// Controls numbered 1 to 10 come in parallel sets: delete button, image text box, label,
        /// set button and picture box for each number, filled through SetPanelImgStatus.
        /// </summary>
        private System.Windows.Forms.Button btnDelStato1;
        private System.Windows.Forms.Button btnDelStato4;
        private System.Windows.Forms.Button btnDelStato3;
        private System.Windows.Forms.Button btnDelStato2;
        private System.Windows.Forms.TextBox txtImgStato4;
        private System.Windows.Forms.TextBox txtImgStato3;
        private System.Windows.Forms.TextBox txtImgStato2;
        private System.Windows.Forms.TextBox txtImgStato1;
        private System.Windows.Forms.Label lblStato4;
        private System.Windows.Forms.Label lblStato3;
        private System.Windows.Forms.Label lblStato2;
        private System.Windows.Forms.Label lblStato1;
        private System.Windows.Forms.GroupBox grbWebCam;
        private System.Windows.Forms.RadioButton rdbMjpeg;
        private System.Windows.Forms.RadioButton rdbJpeg;
        private System.Windows.Forms.TextBox txtUrl;
        private System.Windows.Forms.Label lblUrl;
        private System.Windows.Forms.Button btnSetStataB4;
        private System.Windows.Forms.Button btnSetStataB3;
        private System.Windows.Forms.Button btnSetStataB2;
        private System.Windows.Forms.Button btnSetStataB1;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.PictureBox pbStato4;
        private System.Windows.Forms.PictureBox pbStato3;
        private System.Windows.Forms.PictureBox pbStato2;
        private System.Windows.Forms.PictureBox pbStato1;
        private System.Windows.Forms.TextBox txtTypeString;
        private System.Windows.Forms.Label lblStringa;
        private System.Windows.Forms.PictureBox pbStato10;
        private System.Windows.Forms.Button btnSetStataB10;
        private System.Windows.Forms.Label lblStato10;
        private System.Windows.Forms.TextBox txtImgStato10;
        private System.Windows.Forms.Button btnDelStato10;
        private System.Windows.Forms.PictureBox pbStato9;
        private System.Windows.Forms.PictureBox pbStato8;
        private System.Windows.Forms.PictureBox pbStato7;
        private System.Windows.Forms.PictureBox pbStato6;
        private System.Windows.Forms.Button btnSetStataB9;
        private System.Windows.Forms.Button btnSetStataB8;
        private System.Windows.Forms.Button btnSetStataB7;
        private System.Windows.Forms.Button btnSetStataB6;
        private System.Windows.Forms.Label lblStato9;
        private System.Windows.Forms.Label lblStato8;
        private System.Windows.Forms.Label lblStato7;
        private System.Windows.Forms.Label lblStato6;
        private System.Windows.Forms.TextBox txtImgStato9;
        private System.Windows.Forms.TextBox txtImgStato8;
        private System.Windows.Forms.TextBox txtImgStato7;
        private System.Windows.Forms.TextBox txtImgStato6;
        private System.Windows.Forms.Button btnDelStato9;
        private System.Windows.Forms.Button btnDelStato8;
        private System.Windows.Forms.Button btnDelStato7;
        private System.Windows.Forms.Button btnDelStato6;
        private System.Windows.Forms.PictureBox pbStato5;
        private System.Windows.Forms.Button btnSetStataB5;
        private System.Windows.Forms.Label lblStato5;
        private System.Windows.Forms.TextBox txtImgStato5;
        private System.Windows.Forms.Button btnDelStato5;
        /// <summary>
        /// Ten string text boxes numbered like the image rows, followed by Up/Down button pairs and
        /// labels numbered 1 to 10, plus one OBJ pair. The BUZZER layout hides lblObjStringColor1
        /// and the OBJ pair.
        /// </summary>
        private System.Windows.Forms.TextBox txtString4;
        private System.Windows.Forms.TextBox txtString3;
        private System.Windows.Forms.TextBox txtString2;
        private System.Windows.Forms.TextBox txtString1;
        private System.Windows.Forms.TextBox txtString10;
        private System.Windows.Forms.TextBox txtString9;
        private System.Windows.Forms.TextBox txtString8;
        private System.Windows.Forms.TextBox txtString7;
        private System.Windows.Forms.TextBox txtString6;
        private System.Windows.Forms.TextBox txtString5;
        private System.Windows.Forms.Button btnStringColor1_U;
        private System.Windows.Forms.Label lblStringColor1;
        private System.Windows.Forms.Button btnStringColor1_D;
        private System.Windows.Forms.Button btnStringColor5_D;
        private System.Windows.Forms.Button btnStringColor5_U;
        private System.Windows.Forms.Button btnStringColor4_D;
        private System.Windows.Forms.Button btnStringColor4_U;
        private System.Windows.Forms.Button btnStringColor3_D;
        private System.Windows.Forms.Button btnStringColor3_U;
        private System.Windows.Forms.Button btnStringColor2_D;
        private System.Windows.Forms.Button btnStringColor2_U;
        private System.Windows.Forms.Label lblStringColor5;
        private System.Windows.Forms.Label lblStringColor4;
        private System.Windows.Forms.Label lblStringColor3;
        private System.Windows.Forms.Label lblStringColor2;
        private System.Windows.Forms.Button btnStringColor10_D;
        private System.Windows.Forms.Button btnStringColor10_U;
        private System.Windows.Forms.Button btnStringColor9_D;
        private System.Windows.Forms.Button btnStringColor9_U;
        private System.Windows.Forms.Button btnStringColor8_D;
        private System.Windows.Forms.Button btnStringColor8_U;
        private System.Windows.Forms.Button btnStringColor7_D;
        private System.Windows.Forms.Button btnStringColor7_U;
        private System.Windows.Forms.Label lblStringColor10;
        private System.Windows.Forms.Label lblStringColor9;
        private System.Windows.Forms.Label lblStringColor8;
        private System.Windows.Forms.Label lblStringColor7;
        private System.Windows.Forms.Button btnStringColor6_D;
        private System.Windows.Forms.Button btnStringColor6_U;
        private System.Windows.Forms.Label lblStringColor6;
        private System.Windows.Forms.Label lblObjStringColor1;
        private System.Windows.Forms.Button btnStringColorOBJ_D;
        private System.Windows.Forms.Button btnStringColorOBJ_U;
        private System.Windows.Forms.GroupBox grbAltriParametri;
        private System.Windows.Forms.CheckBox chkStato;
        private System.Windows.Forms.CheckBox chkComSubito;
        private System.Windows.Forms.CheckBox chkComReqCode;
        private System.Windows.Forms.CheckBox chkComToggle;
        private System.Windows.Forms.CheckBox chkCom;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbParSubito;
        private System.Windows.Forms.Button btnResetParametri;
        private System.Windows.Forms.CheckedListBox chkListaAree;
        private System.Windows.Forms.Button btnListaAree;
        private System.Windows.Forms.Label lblSelezionareAree;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbParComToggle;

        #region Costruttore-Distruttore

        /// <summary>
        /// Calls InitializeComponent first so every control field exists before anything touches
        /// it. RamGlobale is taken by ref but assigned to a field, so later reads go through
        /// _RamGlobale. Nothing is validated here: a bad Tastiera or index only fails at Load, when
        /// ImpostaForm indexes the arrays.
        /// </summary>
        public frmPropertyObject_ALIEN(ref general.Tag_RAM_Globale RamGlobale, globaldef.globaldatatype DatiGlobali, int Tastiera, int index, globaldef.globaldatatype.DatiAnagrafici Cliente, string DescrizioneOggetto)
        {
            // Richiesto da Progettazione form Windows.
            InitializeComponent();

            _RamGlobale = RamGlobale;
            _DatiGlobali = DatiGlobali;
            _Cliente = Cliente;
            // Overwrites the -1 field initializer, because field initializers run before the
            // constructor body.
            _index = index;
            _Tastiera = Tastiera;
            _DescrizioneOggetto = DescrizioneOggetto;
        }

        #endregion
        /// <summary>
        /// Empty until the constructor stores the description, which ImpostaLingua then uses as the
        /// window title.
        /// </summary>
        private string _DescrizioneOggetto = "";
        /// <summary>
        /// Public and set by the constructor; -1 is never a valid array index, so a form built
        /// without a real index fails in ImpostaForm.
        /// </summary>
        public int _index = -1;
        private Personal.personalSettings MyPers = new Personal.personalSettings();
        /// <summary>
        /// Configures the layout from the object's Type. Each case decides which of grbImg,
        /// grbLink, grbPanel and grbWebCam are visible, which command check boxes are enabled, and
        /// what caption lblAgent gets. Controls a case does not mention keep their designer values,
        /// so ZONA and OUT, for example, leave all command check boxes as designed.
        /// </summary>
        private void ImpostaForm()
        {
            // Convert.ToByte throws if the Type value does not fit a byte. A value with no
            // matching case, such as 0, 6 or anything above 15, skips every branch and leaves the
            // form as designed.
            switch (Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type))
            {
                // Menu objects: image group only, and every command option is disabled except
                // chkComReqCode. The combo is filled with RiempiComboHome, unlike maps, which use
                // RiempiComboMap.
                case OBJ_TYPE_MENU:
                    grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = false;
                    grbWebCam.Visible = false;
                    chkCom.Enabled = false;
                    chkStato.Enabled = false;
                    chkComToggle.Enabled = false;
                    chkComSubito.Enabled = false;
                    RiempiComboHome(ref cmbMappa);
                    // The type is passed as text, so a menu object (type 1) calls
                    // SetPanelImgStatus("1"). The same call closes every case except DATA_ORA.
                    SetPanelImgStatus(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type.ToString());
                    break;

                // Areas show grbPanel with lblAgent captioned from string 156. This case and
                // SCENARIO are the only ones that set chkComToggle explicitly, enabling it here
                // and disabling it there.
                case OBJ_TYPE_AREA:
                    grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = true;
                    grbWebCam.Visible = false;
                    lblAgent.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 156, true);
                    chkComToggle.Enabled = true;
                    SetPanelImgStatus(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type.ToString());
                    break;

                // Zones differ from OUT only in lblAgent's caption: 157 here, 158 for OUT.
                case OBJ_TYPE_ZONA:
                    grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = true;
                    grbWebCam.Visible = false;
                    lblAgent.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 157, true);
                    SetPanelImgStatus(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type.ToString());
                    break;

                // Outputs use caption 158 for lblAgent and leave every command check box in its
                // designer state.
                case OBJ_TYPE_OUT:
                    grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = true;
                    grbWebCam.Visible = false;
                    lblAgent.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 158, true);
                    SetPanelImgStatus(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type.ToString());
                    break;

                // The only case that shows grbLink. It disables all command options except
                // chkComReqCode and fills cmbMappa through RiempiComboMap.
                case OBJ_TYPE_MAPPA:
                    grbImg.Visible = true;
                    grbLink.Visible = true;
                    grbPanel.Visible = false;
                    grbWebCam.Visible = false;
                    chkCom.Enabled = false;
                    chkStato.Enabled = false;
                    chkComToggle.Enabled = false;
                    chkComSubito.Enabled = false;
                    RiempiComboMap(ref cmbMappa);
                    SetPanelImgStatus(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type.ToString());
                    break;

                // Scenarios use caption 159 and disable only chkComToggle, so chkCom, chkStato and
                // chkComSubito keep their designer state.
                case OBJ_TYPE_SCENARIO:
                    grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = true;
                    grbWebCam.Visible = false;
                    lblAgent.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 159, true);
                    chkComToggle.Enabled = false;
                    SetPanelImgStatus(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type.ToString());
                    break;

                // Fault-list objects hide grbPanel and clear lblAgent. Unlike MENU, chkStato is
                // left untouched, so its designer state applies.
                case OBJ_TYPE_LISTA_GUASTI:
                    grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = false;
                    grbWebCam.Visible = false;
                    lblAgent.Text = "";
                    chkCom.Enabled = false;
                    chkComToggle.Enabled = false;
                    chkComSubito.Enabled = false;
                    chkComToggle.Enabled = false;
                    SetPanelImgStatus(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type.ToString());
                    break;
                // Climate objects take the lblAgent caption from string group 30101, id 101,
                // rather than from group 9869 like the other panel types.
                case OBJ_TYPE_CLIMA:
                    grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = true;
                    grbWebCam.Visible = false;
                    lblAgent.Text = StringheFunct.CercaStringa(30101, _DatiGlobali.StringheGlobali, 101, true);
                    chkCom.Enabled = false;
                    chkComToggle.Enabled = false;
                    chkComSubito.Enabled = false;
                    chkComToggle.Enabled = false;
                    SetPanelImgStatus(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type.ToString());
                    break;
                // Four stacked labels share one body, so reset-areas, clear-calls, stop-alarms and
                // logger-list objects get the same image-only layout with every command option
                // disabled except chkComReqCode.
                case OBJ_TYPE_RESET_AREE:
                case OBJ_TYPE_CANC_TELEFONATE:
                case OBJ_TYPE_STOP_ALLARMI:
                case OBJ_TYPE_LISTA_LOGGER:
                    grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = false;
                    grbWebCam.Visible = false;
                    chkCom.Enabled = false;
                    chkStato.Enabled = false;
                    chkComToggle.Enabled = false;
                    chkComSubito.Enabled = false;
                    SetPanelImgStatus(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type.ToString());
                    break;
                // Date/time objects are the only case that hides grbImg and grbAltriParametri and
                // disables nudH and nudW, leaving only the X and Y position editable.
                // SetPanelImgStatus is not called for this type.
                case OBJ_TYPE_DATA_ORA:
                    nudH.Enabled = false;
                    nudW.Enabled = false;
                    grbImg.Visible = false;
                    grbLink.Visible = false;
                    grbPanel.Visible = false;
                    grbWebCam.Visible = false;
                    grbAltriParametri.Visible = false;
                    chkCom.Enabled = false;
                    chkComReqCode.Enabled = false;
                    chkStato.Enabled = false;
                    chkComToggle.Enabled = false;
                    chkComSubito.Enabled = false;
                    txtTypeString.Enabled = false;
                    break;
                // Buzzer objects hide the object string and its color buttons and explicitly
                // enable chkComReqCode. lblAgent gets the OUT caption (158) even though grbPanel
                // is hidden.
                case OBJ_TYPE_BUZZER:
                    grbImg.Visible = true;
                    grbLink.Visible = false;
                    grbPanel.Visible = false;
                    grbWebCam.Visible = false;
                    lblStringa.Visible = false;
                    txtTypeString.Visible = false;
                    lblObjStringColor1.Visible = false;
                    btnStringColorOBJ_U.Visible = false;
                    btnStringColorOBJ_D.Visible = false;
                    lblAgent.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 158, true);
                    chkCom.Enabled = false;
                    chkComReqCode.Enabled = true;
                    chkStato.Enabled = false;
                    chkComToggle.Enabled = false;
                    chkComSubito.Enabled = false;
                    SetPanelImgStatus(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type.ToString());
                    break;
            }

            // Reads Type again after the switch. For reset-areas objects only, it swaps the area
            // checked list for btnListaAree and its label and hides cmbParSubito, on top of the
            // layout the switch applied.
            if (Convert.ToByte(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[_index].Type) == OBJ_TYPE_RESET_AREE)
            {
                chkListaAree.Visible = false;
                btnListaAree.Visible = true;
                lblSelezionareAree.Visible = true;
                cmbParSubito.Visible = false;
            }
        }

        /// <summary>
        /// The order matters. Captions are set first, so ImpostaForm's per-type lblAgent text
        /// overwrites any default. The combos load only after the layout has chosen which of them
        /// to fill. StructMapObjectToForm runs last, on a form that is already laid out.
        /// </summary>
        private void frmPropertyObject_ALIEN_Load(System.Object sender, System.EventArgs e)
        {
            ImpostaLingua();
            ImpostaForm();
            GestisciCaricamentoCombo();
            StructMapObjectToForm();
        }

        /// <summary>
        /// Sets all fixed captions from string group 9869 of _DatiGlobali.StringheGlobali, using
        /// ids 161 to 175 and 611 to 619. lblAgent is not set here because its text depends on the
        /// object type and is chosen in ImpostaForm.
        /// </summary>
        private void ImpostaLingua()
        {
            // Language settings
            this.Text = _DescrizioneOggetto;
            // Every lookup passes the same group 9869 and true; only the id varies, so here
            // grbAspetto gets id 161 and the size and position labels take 162 to 165.
            this.grbAspetto.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 161, true);
            this.lblHeight.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 162, true);
            this.lblWidth.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 163, true);
            this.lblPosX.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 164, true);
            this.lblPosY.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 165, true);
            // Ids 166 to 171 caption the image, link, panel and webcam groups and their labels.
            this.grbImg.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 166, true);
            this.grbLink.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 167, true);
            this.lblLink.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 168, true);
            this.grbPanel.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 169, true);
            this.grbWebCam.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 170, true);
            this.lblUrl.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 171, true);
            // The dialog buttons take ids 172 for Cancel and 173 for OK.
            this.btnCancel.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 172, true);
            this.btnOk.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 173, true);
            // The two webcam format radio buttons take ids 174 and 175.
            this.rdbJpeg.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 174, true);
            this.rdbMjpeg.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 175, true);
            this.lblStringa.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 611, true); // >>> Stringa  <<< 
            this.chkCom.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 612, true);// >>>  Comando  <<<
            this.chkComToggle.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 613, true);// >>>  Comando  fisso  <<<
            this.chkComReqCode.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 614, true);//   >>>  Comando con richiesta del codice  <<<
            this.chkComSubito.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 615, true);//   >>>  Comando immediato  <<<
            this.chkStato.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 616, true); // >>>  Mostrare stato aree  <<<
            this.grbAltriParametri.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 618, true); //>> Altri parametri <<
            this.lblSelezionareAree.Text = StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 619, true); // >> Selezionare le aree <<<
        }


    }
}
