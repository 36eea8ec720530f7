using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Threading;

using Personal;
using globaldef;

using ZXing;
using AForge.Video;
using AForge.Video.DirectShow;
using System.Media;



using myLib;
using myLib.Resources;

namespace Centrale5
{
    public partial class frmScansioneQRCode : Form
    {
        #region Dichiarazioni

        private delegate void SetTextCallback(string text);

        general.Tag_RAM_Globale _ram;
        globaldatatype _DatiGlobali;
        globaldatatype.DatiAnagrafici _cliente;

        frmMain _myForm;
        public int IndiceImmagine = -1;

        public VideoCaptureDevice videoSource;

        frmAggiungiDispositivi_QRCode _frmAggiungiDispositivi;

        string TipoPerifericaRet = "";
        string GruppoDispositivoRet = "";
        string GruppoDispositivoShowRet = "";

        #endregion

        #region Gestione ON LOAD / Gestione INIT

        // Al caricamento della maschera
        private void frmScansioneQRCode_Load(object sender, EventArgs e)
        {
        }

        public frmScansioneQRCode(ref general.Tag_RAM_Globale ram, globaldatatype DatiGlobali, globaldatatype.DatiAnagrafici cliente, frmAggiungiDispositivi_QRCode frmAggiungiDispositivi, frmMain myForm, int mode)
        {
            Personal.personalSettings _PrimaConnessioneOcx = new personalSettings();

            InitializeComponent();

            _DatiGlobali = DatiGlobali;
            _cliente = cliente;
            _ram = ram;
            _myForm = myForm;
            _frmAggiungiDispositivi = frmAggiungiDispositivi;

            ImpostaLingua();

            // A negative mode means add mode: the user picks a camera and scanning starts. Zero or
            // more is an index into the parent list for editing an existing entry's description.
            if (mode < 0)
            {
                // Sono in modalità aggiunta dispositivo
                btnContinua.Visible = true;
                btnFine.Visible = true;
                btnSalva.Visible = false;
                this.AcceptButton = btnContinua;

                VideoCaptureDeviceForm form = new VideoCaptureDeviceForm();

                // If the camera dialog is cancelled, no video source is started and only typed
                // entry remains available.
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    // create video source
                    this.videoSource = form.VideoDevice;
                    // open it
                    this.OpenVideoSource(videoSource);

                }

                form = null;
                GC.Collect();
            }
            // Altrimenti Se il mode è maggiore uguale a 0 devo modificare la descrizione
            else
            {
                // sono in modalità modifica
                pnlSchedaAcquisizione.Visible = false;
                pnlSchedaPeriferica.Visible = true;
                pnlButtons.Visible = true;
                btnContinua.Visible = false;
                btnFine.Visible = false;
                btnSalva.Visible = true;
                this.AcceptButton = btnSalva;

                // In edit mode the card is filled from the stored QR code at the given index, so
                // that index must be within range of the list.
                CaricaSchedaPeriferica(_frmAggiungiDispositivi.ListaDispositivi_QRCode[mode].CodiceQR);
            }
        }

        /// <summary>
        /// Accepts a code only if, after a trailing "£" is appended, its length is a multiple of 15
        /// and there is one "£" per 15 characters. So a single 14-character code passes: 14 + 1 =
        /// 15, with one separator. Two codes joined by "£" also pass: 14 + 1 + 14 + 1 = 30, with
        /// two separators. Any other length returns false.
        /// </summary>
        private bool CheckDato(string Codice)
        {
            bool Ritorno = false;
            int Indice = 0;

            // Aggiungo separatore di fine stringa
            Codice = Codice + "£";

            // Verifico se il codice è correto
            if (Codice.Length % 15 == 0)
            {
                // Split yields one more piece than there are separators, so subtracting 1 counts
                // the "£" characters, including the one appended above.
                Indice = Codice.Split('£').Length - 1;

                if (Codice.Length / 15 == Indice)
                {
                    Ritorno = true;
                }
                else
                {
                    Ritorno = false;
                }

            }

            return Ritorno;
        }

        // Esistenza SN
        private bool EsisteQRCode(string Codice)
        {
            bool Ritorno = false;

            try
            {
                Ritorno = _frmAggiungiDispositivi.ListaDispositivi_QRCode.Where(MyItemSN => MyItemSN.CodiceQR == Codice).Count() > 0;
            }
            catch
            {
                Ritorno = true;
            }

            return Ritorno;
        }

        #endregion

        #region Acquisizione frame

        // Questo evento si scatena ogni qualvolta riceve un nuovo frame
        private void videoSourcePlayer_NewFrame(object sender, ref Bitmap image)
        {
            string Ritorno = "";
            Bitmap img = new Bitmap(image);

            BarcodeReader barcodeReader = new BarcodeReader();
            barcodeReader.AutoRotate = true;
            barcodeReader.Options.TryHarder = true;

            Result result = null;

            result = barcodeReader.Decode(img);

            if (result != null)
            {
                Ritorno = result.ToString().Trim();

                if (EsisteQRCode(Ritorno) == false && CheckDato(Ritorno) == true)
                {
                    SystemSounds.Question.Play();
                    SetText(Ritorno);
                }
            }
        }

        /// <summary>
        /// Marshals itself onto the UI thread with Invoke when called from the capture thread. It
        /// tests InvokeRequired on the parent form's list view but invokes on this form.
        /// </summary>
        private void SetText(string text)
        {
            if (_frmAggiungiDispositivi.lvCodici.InvokeRequired == true)
            {
                SetTextCallback MyFunction = new SetTextCallback(SetText);
                this.Invoke(MyFunction, new object[] { text });
            }
            else
            {
                lblText.Text = text;

                // Aggiungo il dispositivo in tabella
                string[] MyCodici = text.Split('£');

                // Loads the card once for each "£"-separated piece. Each pass overwrites the
                // previous one, so the card ends up showing the last piece.
                for (int i = 0; i < MyCodici.Length; i++)
                {
                    CaricaSchedaPeriferica(MyCodici[i]);

                    // Cambio le visibilità dei pannelli e la modalità operativa del dispositivo
                    pnlSchedaAcquisizione.Visible = false;
                    pnlSchedaPeriferica.Visible = true;

                    pnlButtons.Visible = true;
                    btnContinua.Visible = true;
                    btnFine.Visible = true;
                    btnSalva.Visible = false;

                    txtDescrizione.Focus();
                }
            }
        }

        #endregion

        #region Traduzione, impostazioni call object

        private void ImpostaLingua()
        {
            this.Text = "";
        }

        private void frmScansioneQRCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape closes the form. The form's FormClosing handler then stops the camera.
            if (e.KeyChar == Keys.Escape.GetHashCode())
            {
                // chiudi la form
                this.Close();
            }
        }
        #endregion

        #region Trova codifiche dispositivi e relative immagini, gestione codice

        #region >>>> codifiche dispositivi e relative immagini

        Image TrovaImmagineDispositivo_Dec_New(string TipoDisp)
        {
            Image Ritorno = null;

            switch (TipoDisp)
            {
                case "02":
                case "R02":
                    Ritorno = ImmaginiDevicesInim.R02;
                    break;
                case "03":
                case "R03":
                    Ritorno = ImmaginiDevicesInim.R03;
                    break;
                case "04":
                case "R04":
                    Ritorno = ImmaginiDevicesInim.R04_1;
                    break;
                case "06":
                case "R06":
                    Ritorno = ImmaginiDevicesInim.R06;
                    break;
                case "05":
                case "R05":
                    Ritorno = ImmaginiDevicesInim.R05;
                    break;
                case "07":
                case "R07":
                    Ritorno = ImmaginiDevicesInim.R07;
                    break;
                case "08":
                case "R08":
                    Ritorno = ImmaginiDevicesInim.R08;
                    break;
                case "25":
                case "09":
                case "R09":
                    Ritorno = ImmaginiDevicesInim.R09;
                    break;
                case "10":
                case "R0A":
                    Ritorno = ImmaginiDevicesInim.R0A;
                    break;
                case "11":
                case "R0B":
                    Ritorno = ImmaginiDevicesInim.R0B;
                    break;
                case "12":
                case "R0C":
                    Ritorno = ImmaginiDevicesInim.R0C;
                    break;
                case "13":
                case "R0D":
                    Ritorno = ImmaginiDevicesInim.R0D;
                    break;
                default:
                    break;
            }

            return Ritorno;
        }

        private Image TrovaImmagineDispositivo_Esa(string TipoDisp)
        {
            Image Ritorno = null;

            switch (TipoDisp)
            {
                case "02":
                    Ritorno = ImmaginiDevicesInim.R02;
                    break;
                case "03":
                    Ritorno = ImmaginiDevicesInim.R03;
                    break;
                case "04":
                    Ritorno = ImmaginiDevicesInim.R04_1;
                    break;
                case "05":
                    Ritorno = ImmaginiDevicesInim.R05;
                    break;
                case "06":
                    Ritorno = ImmaginiDevicesInim.R06;
                    break;
                case "07":
                    Ritorno = ImmaginiDevicesInim.R07;
                    break;
                case "08":
                    Ritorno = ImmaginiDevicesInim.R08;
                    break;
                case "19":
                case "09":
                    Ritorno = ImmaginiDevicesInim.R09;
                    break;
                case "10":
                case "0A":
                    Ritorno = ImmaginiDevicesInim.R0A;
                    break;
                case "11":
                case "0B":
                    Ritorno = ImmaginiDevicesInim.R0B;
                    break;
                case "12":
                case "0C":
                    Ritorno = ImmaginiDevicesInim.R0C;
                    break;
                case "13":
                case "0D":
                    Ritorno = ImmaginiDevicesInim.R0D;
                    break;
                default:
                    break;
            }

            return Ritorno;
        }

        #endregion

        #region >>>> riempi scheda periferica

        /// <summary>
        /// Fills the device card from one code, hides the live video and keeps the raw code in the
        /// hidden lblCodice. The Continua and Fine buttons later read lblCodice to decide what gets
        /// added.
        /// </summary>
        private void CaricaSchedaPeriferica(string Codice)
        {
            // Dichiarazioni
            string SNDispositivo = "";
            string HWTipoPeriferica = "";
            string TipoDispositivo = "";
            string TipoDispositivoHW = "";
            Image ImmagineDispositivo = null;

            videoSourcePlayer.Visible = false;

            lblCodice.Text = Codice;

            // Codifica la periferica
            if (Codice.Substring(13, 1) != "0")
            {
                #region >>>> trova codifiche dispositivi e relative immagini

                string TipoHW = Codice.Substring(0, 3).Trim();

                SNDispositivo = Codice.Substring(3, 8);
                HWTipoPeriferica = Codice.Substring(11, 1);
                // The type text, group keys and image index come back through ref parameters. They
                // are kept in fields because the Continua, Fine and Salva handlers use them after
                // this method returns.
                general.CodificaInfoPeriferica(TipoHW, HWTipoPeriferica, _DatiGlobali, ref TipoDispositivo, ref TipoDispositivoHW, ref ImmagineDispositivo, ref IndiceImmagine, ref GruppoDispositivoRet, ref GruppoDispositivoShowRet);
                txtTipoPeriferica.Text = TipoDispositivo;
                TipoPerifericaRet = TipoDispositivo;
                txtSerialNumber.Text = SNDispositivo;
                txtTipoHW.Text = TipoDispositivoHW;
                pbImage.Image = ImmagineDispositivo;
                #endregion

                // Carico la descrizione se presente
                frmAggiungiDispositivi_QRCode.prg_dispositivi_QRCOde SNSeElemento = _frmAggiungiDispositivi.ListaDispositivi_QRCode.Find(x => x.SerialNumber == SNDispositivo);
                txtDescrizione.Text = SNSeElemento.Descrizione;
            }
            else
            {
                string SottoTipoPeriferica = Codice.Substring(0, 2);
                SNDispositivo = Codice.Substring(2, 6);

                HWTipoPeriferica = "";

                #region >>>> trova immagini dispoitivi

                general.CodificaInfoPeriferica(SottoTipoPeriferica, HWTipoPeriferica, _DatiGlobali, ref TipoDispositivo, ref TipoDispositivoHW, ref ImmagineDispositivo, ref IndiceImmagine, ref GruppoDispositivoRet, ref GruppoDispositivoShowRet);

                txtTipoPeriferica.Text = TipoDispositivo;
                TipoPerifericaRet = TipoDispositivo;
                txtSerialNumber.Text = SNDispositivo;
                txtTipoHW.Text = TipoDispositivoHW;
                pbImage.Image = ImmagineDispositivo;

                // Carico la descrizione se presente
                frmAggiungiDispositivi_QRCode.prg_dispositivi_QRCOde SNSeElemento = _frmAggiungiDispositivi.ListaDispositivi_QRCode.Find(x => x.SerialNumber == SNDispositivo);
                txtDescrizione.Text = SNSeElemento.Descrizione;

                #endregion
            }
        }

        #endregion

        #region >>>> Utilities

        private void FormToStruct()
        {
        }

        /// <summary>
        /// Builds the stored record from the list item. Tag holds the raw QR code, Name holds the
        /// serial and Text holds "description + newline + type". The description and type are only
        /// copied when Text splits into exactly two lines.
        /// </summary>
        private void AggiungiDispositivoInStruttura( ListViewItem MyItem, string Gruppo, string GruppoShow)
        {
            frmAggiungiDispositivi_QRCode.prg_dispositivi_QRCOde MyPeriferica = new frmAggiungiDispositivi_QRCode.prg_dispositivi_QRCOde();

            // Inserisco il nuovo dispositivo
            string Codice = MyItem.Tag.ToString();

            MyPeriferica.CodiceQR = Codice;

            // Sottotipo periferica VR
            MyPeriferica.SottoTipoPerifericaVR = 0;

            // Aggiungo padding fino a 8 cifre

            MyPeriferica.SerialNumber = MyItem.Name.PadLeft(8, '0');

            // Descrizione e descrizione tipo
            string[] MyDes = MyItem.Text.Split(new string[] { System.Environment.NewLine }, StringSplitOptions.None);
            if (MyDes.Length == 2)
            {
                MyPeriferica.Descrizione = MyDes[0];
                MyPeriferica.DescrizioneTipo = MyDes[1];
            }

            // Gruppo
            MyPeriferica.Gruppo = Gruppo;

            MyPeriferica.GruppoShow = MyItem.Group.Name;

            MyPeriferica.IDRicevitoreVR = -1;

            // Verifico la versione d codifica
            if (Codice.Substring(13, 1) != "0")
            {
                // Nuova codifica -> tipo dec
                string[] VettoreTradotto = new string[] { "000", "001", "002", "003", "004", "005", "006", "007", "008", "009", "00A", "00B", "00C", "00D", "00E", "00F", "00G", "00H", "00I", "00J", "00K", "00L", "00M", "00N", "00O", "00P", "00Q", "00R", "00S", "00T", "00U", "00V", "00W", "00X", "00Y", "00Z", "010", "I13" };

                MyPeriferica.TipoPerifierica = Codice.Substring(0, 3).Trim();

                //'Radio
                MyPeriferica.IsViaRadio = Convert.ToBoolean((MyPeriferica.TipoPerifierica.Substring(0, 1).ToUpper() == "R") ? true : false);

                //'Da tradurre
                if (MyPeriferica.TipoPerifierica.Substring(0, 1).ToUpper() == "I")
                {
                    MyPeriferica.IsViaRadio = true;
                }

                MyPeriferica.TipoPerifierica = Codice.Substring(0, 3).Trim();
                MyPeriferica.HW = Codice.Substring(11, 1);
                MyPeriferica.Brand = Codice.Substring(12, 1);
                MyPeriferica.Sezione = Codice.Substring(13, 1);
                // The address flag is set only when the 3-character type appears in the list
                // above.
                MyPeriferica.IsToAssignAddress = VettoreTradotto.Contains(MyPeriferica.TipoPerifierica);
            }
            else  // Vecchia codifica -> tipo esa
            {
                MyPeriferica.TipoPerifierica = Codice.Substring(0, 2).Trim();

                // In this layout, only the type codes listed here are marked as radio, and every
                // other code stays wired.
                if (new string[] { "02", "03", "04", "05", "06", "07", "08", "09", "10", "11", "12", "13", "14", "16", "17", "18" }.Contains(MyPeriferica.TipoPerifierica))
                {
                    //'Via Radio
                    MyPeriferica.IsViaRadio = true;
                }

                MyPeriferica.HW = "0";
                MyPeriferica.Brand = "0";
                MyPeriferica.Sezione = "0";
                MyPeriferica.IsToAssignAddress = false;
            }

            //'Associo il ricevitore
            MyPeriferica.IDRicevitoreVR = Convert.ToInt32((MyPeriferica.IsViaRadio == true) ? 0 : -1);

            // Aggiungo l'oggetto periferica alla lista
            _frmAggiungiDispositivi.ListaDispositivi_QRCode.Add( MyPeriferica);
        }
        #endregion

        #endregion

        /// <summary>
        /// Adds the device on the card if the code is non-empty and not yet in the parent list,
        /// then always returns to scan mode, even if nothing was added.
        /// </summary>
        private void btnContinua_Click(object sender, System.EventArgs e)
        {
            // add it to the list
            if (_frmAggiungiDispositivi.EsisteCode(lblCodice.Text) == false && lblCodice.Text.Trim() != "")
            {
                // Creo il nuovo item
                ListViewItem lvDispositivo = new ListViewItem();

                // Passo quello che mi serve passare
                lvDispositivo.Tag = lblCodice.Text;

                // aggiungo il serial number come name
                lvDispositivo.Name = txtSerialNumber.Text;

                // Passo il gruppo che mi serve
                lvDispositivo.Group = _frmAggiungiDispositivi.lvCodici.Groups[GruppoDispositivoShowRet];

                // Passo l'immagine
                lvDispositivo.ImageIndex = IndiceImmagine;

                // This two-line text is what AggiungiDispositivoInStruttura splits back into
                // description and type, so the type text must not contain a newline.
                lvDispositivo.Text = txtDescrizione.Text.Trim() + System.Environment.NewLine + TipoPerifericaRet;

                AggiungiDispositivoInStruttura(lvDispositivo, GruppoDispositivoRet, GruppoDispositivoShowRet);
                _frmAggiungiDispositivi.lvCodici.Items.Add(lvDispositivo);
            }

            ModalitaMascheraScan();
        }

        private void ModalitaMascheraScan()
        {
            // Da modalità lettura a pannello seriale 
            videoSourcePlayer.Visible = true;
            pnlSchedaAcquisizione.Visible = true;
            pnlSchedaPeriferica.Visible = false;

            pbImage.Image = null;
            txtTipoPeriferica.Text = "";
            txtSerialNumber.Text = "";
            txtTipoHW.Text = "";
            lblCodice.Text = "";
            txtDescrizione.Text = "";

            // Assegno un focus forzato per il reader di seriali
            txtInserisciQR.Focus();
        }

        private void frmScansioneQRCode_FormClosing(object sender, FormClosingEventArgs e)
        {
            CloseCurrentVideoSource();
        }

        /// <summary>
        /// Same add step as Continua, but afterwards it stops the camera and closes the form.
        /// </summary>
        private void btnFine_Click(object sender, EventArgs e)
        {
            // add it to the list
            if (_frmAggiungiDispositivi.EsisteCode(lblCodice.Text) == false && lblCodice.Text.Trim() != "")
            {
                // Creo il nuovo item
                ListViewItem lvDispositivo = new ListViewItem();

                // Passo quello che mi serve passare
                lvDispositivo.Tag = lblCodice.Text;

                // aggiungo il serial number come name
                lvDispositivo.Name = txtSerialNumber.Text;

                // Passo il gruppo che mi serve
                lvDispositivo.Group = _frmAggiungiDispositivi.lvCodici.Groups[GruppoDispositivoShowRet];

                // Passo l'immagine
                lvDispositivo.ImageIndex = IndiceImmagine;

                lvDispositivo.Text = txtDescrizione.Text.Trim() + System.Environment.NewLine + TipoPerifericaRet;

                AggiungiDispositivoInStruttura(lvDispositivo, GruppoDispositivoRet, GruppoDispositivoShowRet);
                _frmAggiungiDispositivi.lvCodici.Items.Add(lvDispositivo);
            }

            CloseCurrentVideoSource();
            Close();
        }

        private void txtInserisciQR_Enter(object sender, EventArgs e)
        {
            txtInserisciQR.Text = "";
        }

        /// <summary>
        /// Asks the player to stop, then polls every 100 ms, up to 30 times (about 3 seconds),
        /// before forcing Stop. This blocks the UI thread while it waits.
        /// </summary>
        private void CloseCurrentVideoSource()
        {
            if (videoSourcePlayer.VideoSource != null)
            {
                videoSourcePlayer.SignalToStop();

                // wait ~ 3 seconds
                for (int i = 0; i < 30; i++)
                {
                    if (!videoSourcePlayer.IsRunning)
                        break;
                    Thread.Sleep(100);
                }

                if (videoSourcePlayer.IsRunning)
                {
                    videoSourcePlayer.Stop();
                }

                videoSourcePlayer.VideoSource = null;
            }
        }

        private void txtInserisciQR_Leave(object sender, EventArgs e)
        {
            // A typed code is accepted only at exactly 14 characters. Anything else, a duplicate
            // or a code that fails CheckDato clears the box.
            if (txtInserisciQR.Text.Length == 14)
            {
                // Esistenza seriale
                if (EsisteQRCode(txtInserisciQR.Text) == false)
                {
                    #region Verifica esistenza seriale sezione

                    // Controlla se il codice è corretto
                    if (CheckDato(txtInserisciQR.Text) == true)
                    {
                        #region Schermata periferica

                        // Carico la scheda periferica
                        CaricaSchedaPeriferica(txtInserisciQR.Text);

                        // Cambio le visibilità dei pannelli e la modalità operativa del dispositivo
                        pnlSchedaAcquisizione.Visible = false;
                        pnlSchedaPeriferica.Visible = true;

                        pnlButtons.Visible = true;
                        btnContinua.Visible = true;
                        btnFine.Visible = true;
                        btnSalva.Visible = false;

                        txtDescrizione.Focus();

                        #endregion
                    }
                    else
                    {
                        txtInserisciQR.Text = "";
                    }

                    #endregion
                }
                else  // se esiste già
                {
                    txtInserisciQR.Text = "";
                }
            }
            else
            {
                txtInserisciQR.Text = "";
            }
        }

        /// <summary>
        /// Edit mode. Updates the list view item whose Name equals the serial; Find(...)[0] throws
        /// if there is none. The matching record is then replaced with a copy that has the new
        /// description. The record is rebuilt and written back rather than edited in place.
        /// </summary>
        private void btnSalva_Click(object sender, EventArgs e)
        {
            // Salvo le modifiche e tolgo dalla maschera
            // Modifica l'item nella struttura
            _frmAggiungiDispositivi.lvCodici.Items.Find(txtSerialNumber.Text, true)[0].Text = txtDescrizione.Text.Trim() + System.Environment.NewLine + TipoPerifericaRet;


            // Individio la posizione della struttura
            int indice = _frmAggiungiDispositivi.ListaDispositivi_QRCode.IndexOf(_frmAggiungiDispositivi.ListaDispositivi_QRCode.Find(x => x.SerialNumber == txtSerialNumber.Text));

            for (int i = 0; i < _frmAggiungiDispositivi.ListaDispositivi_QRCode.Count; i++)
            {
                if (_frmAggiungiDispositivi.ListaDispositivi_QRCode[i].SerialNumber == txtSerialNumber.Text)
                {
                    frmAggiungiDispositivi_QRCode.prg_dispositivi_QRCOde MyPeriferica = new frmAggiungiDispositivi_QRCode.prg_dispositivi_QRCOde();

                    MyPeriferica.CodiceQR = _frmAggiungiDispositivi.ListaDispositivi_QRCode[i].CodiceQR;
                    MyPeriferica.TipoPerifierica = _frmAggiungiDispositivi.ListaDispositivi_QRCode[i].TipoPerifierica;
                    MyPeriferica.SottoTipoPerifericaVR = _frmAggiungiDispositivi.ListaDispositivi_QRCode[i].SottoTipoPerifericaVR;
                    MyPeriferica.SerialNumber = _frmAggiungiDispositivi.ListaDispositivi_QRCode[i].SerialNumber;
                    MyPeriferica.HW = _frmAggiungiDispositivi.ListaDispositivi_QRCode[i].HW;
                    MyPeriferica.Brand = _frmAggiungiDispositivi.ListaDispositivi_QRCode[i].Brand;
                    MyPeriferica.Sezione = _frmAggiungiDispositivi.ListaDispositivi_QRCode[i].Sezione;
                    MyPeriferica.DescrizioneTipo = _frmAggiungiDispositivi.ListaDispositivi_QRCode[i].DescrizioneTipo;
                    MyPeriferica.Descrizione = txtDescrizione.Text.Trim();
                    MyPeriferica.Gruppo = _frmAggiungiDispositivi.ListaDispositivi_QRCode[i].Gruppo;
                    MyPeriferica.GruppoShow = _frmAggiungiDispositivi.ListaDispositivi_QRCode[i].GruppoShow;
                    MyPeriferica.IsViaRadio = _frmAggiungiDispositivi.ListaDispositivi_QRCode[i].IsViaRadio;
                    MyPeriferica.IsToAssignAddress = _frmAggiungiDispositivi.ListaDispositivi_QRCode[i].IsToAssignAddress;
                    MyPeriferica.IDRicevitoreVR = _frmAggiungiDispositivi.ListaDispositivi_QRCode[i].IDRicevitoreVR;

                    _frmAggiungiDispositivi.ListaDispositivi_QRCode[i] = MyPeriferica;
                }
            }

            Close();
        }

        /// <summary>
        /// Shows the wait cursor and closes any running source before attaching and starting the
        /// new one.
        /// </summary>
        public void OpenVideoSource(IVideoSource source)
        {
            // set busy cursor
            this.Cursor = Cursors.WaitCursor;

            // close previous video source
            this.CloseCurrentVideoSource();

            // start new video source
            videoSourcePlayer.VideoSource = source;
            videoSourcePlayer.Start();

            this.Cursor = Cursors.Default;
        }
    }
}
