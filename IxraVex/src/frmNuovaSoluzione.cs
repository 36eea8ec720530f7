/*
 * Shows a dialog where the user picks a control-panel model and a firmware release, and leaves the
 * choice in the public fields _TipoCentrale, _Modello and _Firmware. Load builds the model table
 * in MyCategorie and preselects the fifth button by calling its hover handler. Hovering a button
 * clears all highlights, highlights that button, refills the firmware combo for that model, and
 * writes the description labels and output fields. The highlight colour is the only record of
 * which button is current, and the combo's ValueChanged handler reads that colour back to describe
 * the model again. Clicking a model button recomputes the fields from its Tag and closes the
 * dialog with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using Personal;
using globaldef;

namespace IxraVex
{
    public partial class frmNuovaSoluzione : Form
    {
        /// <summary>
        /// Holds the global string table used for every translated text; the constructor assigns it
        /// before ImpostaLingua reads it.
        /// </summary>
        private globaldatatype DatiGlobali;

        /// <summary>
        /// Output selection: the central type, the model index within that type and the firmware
        /// code. DescriviModello rewrites these on every hover and btnModello_Click on a click, so
        /// they keep whatever value was set last when the dialog closes.
        /// </summary>
        public short _TipoCentrale;
        public short _Modello;
        public short _Firmware;
        /// <summary>
        /// Holds one category containing one central type with six model entries, built on Load.
        /// DescriviModello indexes it directly, so it must exist before any hover or combo change.
        /// </summary>
        public Categorie[] MyCategorie;
        /// <summary>
        /// Supplies the brand that selects the images and firmware lists, and the names that decide
        /// which model entries are filled.
        /// </summary>
        private personalSettings personalsettings=new personalSettings();

        /// <summary>
        /// The layout must be created first, because ImpostaLingua writes into the labels, buttons
        /// and image lists it creates.
        /// </summary>
        public frmNuovaSoluzione(ref globaldatatype _DatiGlobali)
        {
            //Variabili locali
            DatiGlobali = _DatiGlobali;

            //Layout form iniziale
            InitializeComponent();

            //Traduce la stringhe nella lingua scelta
            ImpostaLingua();
        }

        private void frmNuovaSoluzione_Load(object sender, EventArgs e)
        {
            // The table is built first because setting the combo value below can raise
            // ValueChanged, whose handler calls DescriviModello and indexes MyCategorie.
            CaricaStrutturaCentrali();
            this.cmbFirmwareDisp.Value = 1;
            // OK is disabled and the labels are cleared. The simulated hover on button 5 then
            // re-enables OK and describes the ProFire entry, so the dialog opens with a model
            // already chosen.
            PulisciInfoModello();
            btnModello5_MouseHover(null, null);
            // Both panels sit at the same location and only one is visible at a time; page 1 holds
            // buttons 1, 5 and 6.
            upPagina1.Visible = true;
            upPagina2.Visible = false;
        }

        private void ImpostaLingua()
        {
            // Each text is looked up in the global string table by two numeric keys.
            this.Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 112);
            lblModelli.Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 115);
            lblFirmwareDisp.Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 103);
            btnOK.Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 116);
            btnAnnulla.Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 117);

            // A brand that matches neither case leaves every button without a picture. Brirolix
            // sets pictures only on buttons 1 to 4, so buttons 5 and 6 stay blank for that brand.
            switch (personalsettings.Brand)
            {
                case (int)myLib.PersonalBrand.Talmenex:
                    //Immagini
                    btnModello1.BackgroundImage = imageList_TALMENEX.Images[0];
                    btnModello2.BackgroundImage = imageList_TALMENEX.Images[1];
                    btnModello3.BackgroundImage = imageList_TALMENEX.Images[2];
                    btnModello4.BackgroundImage = imageList_TALMENEX.Images[3];
                    btnModello5.BackgroundImage = imageList_TALMENEX.Images[4];
                    btnModello6.BackgroundImage = imageList_TALMENEX.Images[5];
                    break;
                case (int)myLib.PersonalBrand.Brirolix:
                    //Immagini
                    btnModello1.BackgroundImage = imageList_BRIROLIX.Images[0];
                    btnModello2.BackgroundImage = imageList_BRIROLIX.Images[1];
                    btnModello3.BackgroundImage = imageList_BRIROLIX.Images[2];
                    btnModello4.BackgroundImage = imageList_BRIROLIX.Images[3];
                    break;
                default:
                    break;
            }
        }

        private void CaricaStrutturaCentrali()
        {
            // Scratch text reused for each short description: the base name, a space, then the
            // model name, so "A" and "20" give "A 20".
            string MyVersion = "";

            MyCategorie = new Categorie[1];
            MyCategorie[0].Cat = "1";
            MyCategorie[0].Descrizione = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 101);

            MyCategorie[0].MyListCentrali = new TipoCentrali[1];
            MyCategorie[0].MyListCentrali[0].Tipo = GlobalData.Centrale5.ToString();
            MyCategorie[0].MyListCentrali[0].Descrizione = personalsettings.nomecentrale1;

            // Six slots, indexed by the model value that a hover passes to DescriviModello. Slots
            // 0 to 3 are Centrale5 models 0 to 3, and slots 4 and 5 are Centrale6 models 0 and 1.
            // A slot whose settings name is empty keeps its default values, with null
            // descriptions.
            MyCategorie[0].MyListCentrali[0].ListaCentrali = new Centrali[6];

            // The Firmware field is 0 and DescrizioneFirmware is empty in every slot; the release
            // the user picks is kept in _Firmware instead.
            if (personalsettings.nomecentrale1_mod1 != "")
            {
                MyCategorie[0].MyListCentrali[0].ListaCentrali[0].TipoCentrale = GlobalData.Centrale5;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[0].Modello = 0;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[0].Firmware = 0;
                MyVersion = personalsettings.nomecentrale1 + " " + personalsettings.nomecentrale1_mod1;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[0].DescrizioneBreve = MyVersion;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[0].DescrizioneLunga = StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 121);
                MyCategorie[0].MyListCentrali[0].ListaCentrali[0].DescrizioneFirmware = "";
            }

            if (personalsettings.nomecentrale1_mod2 != "")
            {
                MyCategorie[0].MyListCentrali[0].ListaCentrali[1].TipoCentrale = GlobalData.Centrale5;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[1].Modello = 1;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[1].Firmware = 0;
                MyVersion = personalsettings.nomecentrale1 + " " + personalsettings.nomecentrale1_mod2;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[1].DescrizioneBreve = MyVersion;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[1].DescrizioneLunga = StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 122);
                MyCategorie[0].MyListCentrali[0].ListaCentrali[1].DescrizioneFirmware = "";
            }
            if (personalsettings.nomecentrale1_mod3 != "")
            {
                MyCategorie[0].MyListCentrali[0].ListaCentrali[2].TipoCentrale = GlobalData.Centrale5;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[2].Modello = 2;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[2].Firmware = 0;
                MyVersion = personalsettings.nomecentrale1 + " " + personalsettings.nomecentrale1_mod3;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[2].DescrizioneBreve = MyVersion;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[2].DescrizioneLunga = StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 123);
                MyCategorie[0].MyListCentrali[0].ListaCentrali[2].DescrizioneFirmware = "";
            }
            if (personalsettings.nomecentrale1_mod4 != "")
            {
                MyCategorie[0].MyListCentrali[0].ListaCentrali[3].TipoCentrale = GlobalData.Centrale5;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[3].Modello = 3;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[3].Firmware = 0;
                MyVersion = personalsettings.nomecentrale1 + " " + personalsettings.nomecentrale1_mod4;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[3].DescrizioneBreve = MyVersion;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[3].DescrizioneLunga = StringheFunct.CercaStringa(30079, DatiGlobali.StringheGlobali, 0);
                MyCategorie[0].MyListCentrali[0].ListaCentrali[3].DescrizioneFirmware = "";
            }
            // The last two slots take the second central's name and type, and their Modello
            // numbering restarts at 0.
            if (personalsettings.nomecentrale2_mod1 != "")
            {
                MyCategorie[0].MyListCentrali[0].ListaCentrali[4].TipoCentrale = GlobalData.Centrale6;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[4].Modello = 0;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[4].Firmware = 0;
                MyVersion = personalsettings.nomecentrale2 + " " + personalsettings.nomecentrale2_mod1;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[4].DescrizioneBreve = MyVersion;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[4].DescrizioneLunga = StringheFunct.CercaStringa(30152, DatiGlobali.StringheGlobali, 100);
                MyCategorie[0].MyListCentrali[0].ListaCentrali[4].DescrizioneFirmware = "";
            }
            if (personalsettings.nomecentrale2_mod2 != "")
            {
                MyCategorie[0].MyListCentrali[0].ListaCentrali[5].TipoCentrale = GlobalData.Centrale6;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[5].Modello = 1;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[5].Firmware = 0;
                MyVersion = personalsettings.nomecentrale2 + " " + personalsettings.nomecentrale2_mod2;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[5].DescrizioneBreve = MyVersion;
                MyCategorie[0].MyListCentrali[0].ListaCentrali[5].DescrizioneLunga = StringheFunct.CercaStringa(30152, DatiGlobali.StringheGlobali, 101);
                MyCategorie[0].MyListCentrali[0].ListaCentrali[5].DescrizioneFirmware = "";
            }
        }

        /// <summary>
        /// Disables OK so it cannot be pressed until DescriviModello enables it again.
        /// </summary>
        private void PulisciInfoModello()
        {
            //Pulisce il box di output
            btnOK.Enabled = false;
            lblTipoProgetto.Text = "";
            lblTipoCentrale.Text = "";
            lblFirmware.Text = "";
        }

        private void frpApriSoluzione_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The form has KeyPreview set, so Escape reaches this handler even when a child
            // control has focus. Closing a modal dialog this way gives it a Cancel result.
            if (e.KeyChar == (char)(Keys.Escape))
            {
                this.Close();
            }
        }

        /// <summary>
        /// Resets every model border to white so that at most one button is highlighted.
        /// cmbFirmwareDisp_ValueChanged takes the first highlighted button it finds, so a leftover
        /// highlight would make it describe the wrong model.
        /// </summary>
        private void GestioneLeave()
        {
            btnModello1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btnModello2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btnModello3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btnModello4.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btnModello5.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btnModello6.FlatAppearance.BorderColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// The border colour set here is the only record of the current button: orange for the four
        /// Pro buttons, dark blue for the last two. cmbFirmwareDisp_ValueChanged compares against
        /// exactly these colours. A value outside 0 to 5 changes no border but is still passed on.
        /// </summary>
        private void GestioneHover(byte bTemplate)
        {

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
                case 4:
                    btnModello5.FlatAppearance.BorderColor = Color.FromArgb(14, 65, 116);
                    break;
                case 5:
                    btnModello6.FlatAppearance.BorderColor = Color.FromArgb(14, 65, 116);
                    break;
            }

            // The highlight is set before the combo is refilled, so any ValueChanged raised by the
            // refill finds this button. The description comes last, so it reads the final firmware
            // value.
            CaricaReleaseFW(bTemplate);
            DescriviModello(bTemplate);
        }

        private void CaricaReleaseFW(byte bTemplate)
        {
            var _with1 = this;
            switch (personalsettings.Brand)
            {
                case (int)myLib.PersonalBrand.Talmenex:
                    // The current release is remembered before the list is cleared; when nothing
                    // is selected, a fixed default is used instead.
                    int iVal = 0;

                    //Carica ultimo valore disponibile
                    if (_with1.cmbFirmwareDisp.Value == null) { iVal = 5;  } else { iVal = Convert.ToInt32(_with1.cmbFirmwareDisp.Value); }

                    //Pulisce la combo
                    _with1.cmbFirmwareDisp.Items.Clear();

                    // Pro20, Pro40 and Pro60 offer six releases, Pro24 offers four, and ProFire
                    // and Pro1000 offer only Vers4 and Vers5; any other value leaves the list
                    // empty.
                    switch (bTemplate)
                    {
                        case (int)PrimeModel.Pro20:
                        case (int)PrimeModel.Pro40:
                        case (int)PrimeModel.Pro60:
                            _with1.cmbFirmwareDisp.Items.Add((int)FirmwareRelease.Vers0, "1.0x");
                            _with1.cmbFirmwareDisp.Items.Add((int)FirmwareRelease.Vers1, "2.0x");
                            _with1.cmbFirmwareDisp.Items.Add((int)FirmwareRelease.Vers2, "3.0x");
                            _with1.cmbFirmwareDisp.Items.Add((int)FirmwareRelease.Vers3, "3.1x");
                            _with1.cmbFirmwareDisp.Items.Add((int)FirmwareRelease.Vers4, "4.0x");
                            _with1.cmbFirmwareDisp.Items.Add((int)FirmwareRelease.Vers5, "5.0x");
                            break;
                        case (int)PrimeModel.Pro24:
                            _with1.cmbFirmwareDisp.Items.Add((int)FirmwareRelease.Vers2, "3.0x");
                            _with1.cmbFirmwareDisp.Items.Add((int)FirmwareRelease.Vers3, "3.1x");
                            _with1.cmbFirmwareDisp.Items.Add((int)FirmwareRelease.Vers4, "4.0x");
                            _with1.cmbFirmwareDisp.Items.Add((int)FirmwareRelease.Vers5, "5.0x");
                            break;
                        case (int)Prime5Model.ProFire:
                        case (int)Prime5Model.Pro1000:
                            _with1.cmbFirmwareDisp.Items.Add((int)FirmwareRelease.Vers4, "4.0x");
                            _with1.cmbFirmwareDisp.Items.Add((int)FirmwareRelease.Vers5, "5.0x");
                            break;
                    }
                    // Restores the remembered release and falls back to Vers5 when that leaves
                    // Value null. Example: 2.0x (Vers1) is selected on Pro20, then ProFire is
                    // hovered; the list holds only 4.0x and 5.0x, and if Vers1 leaves Value null,
                    // 5.0x is selected.
                    _with1.cmbFirmwareDisp.Value = iVal;
                    if (_with1.cmbFirmwareDisp.Value == null)
                    {
                        _with1.cmbFirmwareDisp.Value = Convert.ToInt32(myLib.FirmwareRelease.Vers5);
                    }
                    break;
                // For Brirolix only the four Pro models get a list (3.1x, 4.0x, 5.0x), while
                // ProFire and Pro1000 get an empty one. Any other brand leaves the combo
                // untouched.
                case (int)PersonalBrand.Brirolix:
                    int iVal2 = 0;
                    //Carica ultimo valore disponibile
                    if (_with1.cmbFirmwareDisp.Value == null) { iVal2 = 4 ; } else { iVal2 = Convert.ToInt32(_with1.cmbFirmwareDisp.Value); }
                    //Pulisce la combo
                    _with1.cmbFirmwareDisp.Items.Clear();
                    switch (bTemplate)
                    {
                        case (int)PrimeModel.Pro20:
                        case (int)PrimeModel.Pro24:
                        case (int)PrimeModel.Pro40:
                        case (int)PrimeModel.Pro60:
                            _with1.cmbFirmwareDisp.Items.Add((int)FirmwareRelease.Vers3, "3.1x");
                            _with1.cmbFirmwareDisp.Items.Add((int)FirmwareRelease.Vers4, "4.0x");
                            _with1.cmbFirmwareDisp.Items.Add((int)FirmwareRelease.Vers5, "5.0x");

                            break;
                    }
                    _with1.cmbFirmwareDisp.Value = iVal2;
                    if (_with1.cmbFirmwareDisp.Value == null)
                    {
                        _with1.cmbFirmwareDisp.Value = Convert.ToInt32(myLib.FirmwareRelease.Vers5);
                    }
                    break;
            }
        }

        /// <summary>
        /// Writes the labels and the three output fields for one model value. bTemplate indexes
        /// ListaCentrali directly, so it must be 0 to 5; the category and central type are always
        /// index 0. Enabling OK lets the user accept this model, since btnOK carries DialogResult
        /// OK.
        /// </summary>
        private void DescriviModello(byte bTemplate)
        {
            string _Categoria = "";
            string _TipoCentrale = "";
            string _Modello = "";

            //Attiva bottone OK
            btnOK.Enabled = true;

            _Categoria = "0";
            _TipoCentrale = "0";
            _Modello = bTemplate.ToString();

            lblTipoProgetto.Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 102) + " " + MyCategorie[Convert.ToInt32(_Categoria)].Descrizione;
            lblTipoCentrale.Text = MyCategorie[Convert.ToInt32(_Categoria)].MyListCentrali[Convert.ToInt32(_TipoCentrale)].ListaCentrali[Convert.ToInt32(_Modello)].DescrizioneLunga;
            // The firmware line shows the combo's displayed text, such as "5.0x", while _Firmware
            // below takes the combo's value.
            lblFirmware.Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 103) + " " + this.cmbFirmwareDisp.Text;

            //Aggiorna variabili
            switch (bTemplate)
            {
                // Pro models store the combo value as it is. ProFire and Pro1000 map Vers4 to 0
                // and Vers5 to 1, and any other release leaves _Firmware unchanged.
                case (int)PrimeModel.Pro20:
                case (int)PrimeModel.Pro24:
                case (int)PrimeModel.Pro40:
                case (int)PrimeModel.Pro60:
                    _Firmware = Convert.ToInt16(cmbFirmwareDisp.Value);
                    break;
                case (int)Prime5Model.ProFire:
                case (int)Prime5Model.Pro1000:
                    switch (Convert.ToInt16(cmbFirmwareDisp.Value))
                    {
                        case (int)FirmwareRelease.Vers4:
                            _Firmware = 0;
                            break;
                        case (int)FirmwareRelease.Vers5:
                            _Firmware = 1;
                            break;
                    }
                    break;
            }

            //Aggiorna variabili
            this._TipoCentrale = Convert.ToInt16(bTemplate >= (int)PrimeModel.Pro20 && bTemplate <= (int)PrimeModel.Pro24 ? GlobalData.Centrale5 : GlobalData.Centrale6);
            // The type above is Centrale5 for values from Pro20 to Pro24 inclusive and Centrale6
            // otherwise. _Modello is the Pro value itself, 0 for ProFire or 1 for Pro1000.
            switch (bTemplate)
            {
                case (int)PrimeModel.Pro20:
                case (int)PrimeModel.Pro40:
                case (int)PrimeModel.Pro24:
                case (int)PrimeModel.Pro60:
                    this._Modello = bTemplate;
                    break;
                case (int)Prime5Model.ProFire:
                    this._Modello = 0;
                    break;
                case (int)Prime5Model.Pro1000:
                    this._Modello = 1;
                    break;
            }
        }

        /// <summary>
        /// Each hover handler clears the highlights and passes its button's model value on. Load
        /// calls btnModello5_MouseHover with null arguments, which these handlers do not use.
        /// </summary>
        private void btnModello1_MouseHover(object sender, EventArgs e)
        {
            GestioneLeave();
            GestioneHover((byte)myLib.PrimeModel.Pro20);
        }
        private void btnModello2_MouseHover(object sender, EventArgs e)
        {
            GestioneLeave();
            GestioneHover((byte)myLib.PrimeModel.Pro40);
        }
        private void btnModello3_MouseHover(object sender, EventArgs e)
        {
            GestioneLeave();
            GestioneHover((byte)myLib.PrimeModel.Pro60);
        }
        private void btnModello4_MouseHover(object sender, EventArgs e)
        {
            GestioneLeave();
            GestioneHover((byte)myLib.PrimeModel.Pro24);
        }
        private void btnModello5_MouseHover(object sender, EventArgs e)
        {
            GestioneLeave();
            GestioneHover((byte)myLib.Prime5Model.ProFire);
        }
        private void btnModello6_MouseHover(object sender, EventArgs e)
        {
            GestioneLeave();
            GestioneHover((byte)myLib.Prime5Model.Pro1000);
        }
        /// <summary>
        /// Takes the model from the button's Tag ("0" to "5"), not from the enum value its hover
        /// handler passes. It then sets the same three fields as DescriviModello and closes with
        /// OK, without updating the labels.
        /// </summary>
        private void btnModello_Click(object sender, EventArgs e)
        {
            //Predispone indice di ritorno per settaggio variabili sulla procedura chiamante del form
            //ASSUNZIONE: La posizione delle varie categorie
            //è propedeutica all'assegnazione del codice numerico alle variabili

            short _Modello = Convert.ToInt16(((Button)sender).Tag);

            //Aggiorna variabili
            switch (_Modello)
            {
                case (int)myLib.PrimeModel.Pro20:
                case (int)myLib.PrimeModel.Pro40:
                case (int)myLib.PrimeModel.Pro24:
                case (int)myLib.PrimeModel.Pro60:
                    _Firmware = Convert.ToInt16(cmbFirmwareDisp.Value);
                    break;
                case (int)myLib.Prime5Model.ProFire:
                case (int)myLib.Prime5Model.Pro1000:
                    // Vers4 and Vers5 are mapped here. Any other release keeps the _Firmware that
                    // DescriviModello set during the hover that came before the click.
                    switch (Convert.ToInt16(cmbFirmwareDisp.Value))
                    {
                        case (int)myLib.FirmwareRelease.Vers4:
                            _Firmware = 0;
                            break;
                        case (int)myLib.FirmwareRelease.Vers5:
                            _Firmware = 1;
                            break;
                    }
                    break;
            }

            //Aggiorna variabili
            _TipoCentrale = Convert.ToInt16(_Modello >= (int)(PrimeModel.Pro20) && _Modello <= (int)(PrimeModel.Pro24) ? GlobalData.Centrale5 : GlobalData.Centrale6);
            switch (_Modello)
            {
                case (int)PrimeModel.Pro20:
                case (int)PrimeModel.Pro40:
                case (int)PrimeModel.Pro24:
                case (int)PrimeModel.Pro60:
                    this._Modello = _Modello;
                    break;
                case (int)Prime5Model.ProFire:
                    this._Modello = 0;
                    break;
                case (int)Prime5Model.Pro1000:
                    this._Modello = 1;
                    break;
            }
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Recovers the current model from the border colours, checking buttons 1 to 6 in order.
        /// Alpha 255 matches the colour that FromArgb(14, 65, 116) produces in GestioneHover. When
        /// no button is highlighted, as during Load, bModello stays 0 and slot 0 is described.
        /// </summary>
        private void cmbFirmwareDisp_ValueChanged(object sender, EventArgs e)
        {
            byte bModello = 0;
            if(btnModello1.FlatAppearance.BorderColor == Color.Orange)
            {
                bModello = (byte)myLib.PrimeModel.Pro20;
            }
            else if (btnModello2.FlatAppearance.BorderColor == Color.Orange)
            {
                bModello = (byte)myLib.PrimeModel.Pro40;
            }
            else if (btnModello3.FlatAppearance.BorderColor == Color.Orange)
            {
                bModello = (byte)myLib.PrimeModel.Pro60;
            }else if (btnModello4.FlatAppearance.BorderColor == Color.Orange)
            {
                bModello = (byte)myLib.PrimeModel.Pro24;
            }else if (btnModello5.FlatAppearance.BorderColor == Color.FromArgb(255, 14, 65, 116))
            {
                bModello = (byte)myLib.Prime5Model.ProFire;
            }
            else if (btnModello6.FlatAppearance.BorderColor == Color.FromArgb(255, 14, 65, 116))
            {
                bModello = (byte)myLib.Prime5Model.Pro1000;
            }

            DescriviModello(bModello);
        }

        /// <summary>
        /// Switches to page 2 (buttons 2, 3 and 4); the highlight and the output fields are kept
        /// across pages.
        /// </summary>
        private void btnNextPage_Click(object sender, EventArgs e)
        {
            upPagina1.Visible = false;
            upPagina2.Visible = true;
        }

        private void btnPrevPage_Click(object sender, EventArgs e)
        {
            upPagina1.Visible = true;
            upPagina2.Visible = false;
        }


    }
}
