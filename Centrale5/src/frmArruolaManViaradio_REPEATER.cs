/*
 * Enrols a radio repeater on the control panel by two routes, picked with the two large toggle
 * buttons on panel0. The three-page wizard on tpAggiuntaSensori enrols either by a typed
 * six-character serial number or manually, with the panel waiting for the device's enroll button.
 * The tpAggiuntaCodici page builds a list of codes, typed or decoded from QR codes in a camera
 * feed, and sends it in one batch. Every route opens a Comm connection, reads the firmware
 * revision, checks general.isFWArruolabileRepeater and then closes the connection. A success sets
 * bEsitoArruolamentoPerUscita, which FormClosing turns into DialogResult.OK. The manual route's
 * polling loop shares the stop, annulla and iniziata flags with the cancel button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using System.Drawing;
using System.Threading;
using myLib;
using ZXing;

namespace Centrale5
{
    public partial class frmArruolaManViaradio_REPEATER : Form
    {
        /// <summary>
        /// Panel state that every Comm is built from and that the Comm read and write calls fill or
        /// consume through ref _ram.
        /// </summary>
        general.Tag_RAM_Globale _ram;

        globaldef.globaldatatype _DatiGlobali;
        globaldef.globaldatatype.DatiAnagrafici _cliente;
        int _IndiceTerminale;
        /// <summary>
        /// Current wizard page. Wizard_Page handles only 1 to 3, and the navigation buttons it
        /// enables keep the value inside that range.
        /// </summary>
        byte CurrentPage = 1;
        /// <summary>
        /// Device type prefix. It begins the code composed in Arruola_Codice_Repeater and picks the
        /// branch in the switches of Wizard_Page and btnStartEnroll. It is not reassigned anywhere
        /// in this class.
        /// </summary>
        string sTipoDispo = "R01";
        string sTipoEnroll = "";

        // Dati ricevitore
        string sIDRicevitore = "";

        // Dati preenroll
        string sDescrizione = "";
        /// <summary>
        /// These pre-enroll fields are filled from the page-2 controls in Wizard_Page, just before
        /// Arruola_Codice_Repeater reads them. sAree is passed unchanged to ArruolamentoConCodice.
        /// </summary>
        string sAree = "";
        /// <summary>
        /// Six characters from txtSerialNumber. It is left-padded with zeros to 8 when the code is
        /// composed.
        /// </summary>
        string sSerialNumber = "";
        string sReleaseFW = "";
        string sBrand = "";

        /// <summary>
        /// Main form. It is used to find the Comm owner, supplies _ActiveTab by ref to
        /// LeggiRevisioneFirmware and is passed on to the enroll calls.
        /// </summary>
        private frmMain _myForm;
        /// <summary>
        /// Only handed to ArruolaSensori_ViaRadio_REPEATER during batch enrolment.
        /// </summary>
        private Living_Home _myFrmHome;

        // Altri dati programma
        bool annulla = false;
        /// <summary>
        /// Set once ArruolaRepeater has accepted a manual enrol. btnAnnullaEnroll does nothing
        /// until it is true.
        /// </summary>
        bool iniziata = false;
        /// <summary>
        /// Ends the polling loop in ArruolamentoManualeRepeater. The loop sets it on a final
        /// status, and the cancel button can set it because the loop calls DoEvents.
        /// </summary>
        bool stop = false;
        /// <summary>
        /// Outcome of the last manual enrol. btnStartEnroll reads it, and so does page 3 of the
        /// wizard when the manual tab is selected.
        /// </summary>
        bool bEsitoArruolamentoManuale = false;
        /// <summary>
        /// Set by any successful enrol on either route. Closing the form after a success, even with
        /// Escape or the window's close box, still reports DialogResult.OK.
        /// </summary>
        bool bEsitoArruolamentoPerUscita = false;

        /// <summary>
        /// Lets SetText re-invoke itself on the UI thread when the video thread calls it.
        /// </summary>
        private delegate void SetTextCallback(string text);

        /// <summary>
        /// Stores the shared objects before ImpostaLingua and the device buffer setup, both of
        /// which need them.
        /// </summary>
        public frmArruolaManViaradio_REPEATER(ref general.Tag_RAM_Globale ram, short IndiceTerminale, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici cliente, frmMain myForm, Living_Home myFrmHome)
        {
            Personal.personalSettings myPers = new Personal.personalSettings();

            InitializeComponent();
            _IndiceTerminale = IndiceTerminale;
            _DatiGlobali = DatiGlobali;
            _cliente = cliente;
            _ram = ram;
            _myForm = myForm;
            _myFrmHome = myFrmHome;
            // Must follow InitializeComponent, because it writes text into the controls created
            // there.
            ImpostaLingua();

            // Makes sure the receiver-0 device buffer exists, sized to
            // general.MAX_NUM_SENSORI_RICEVITORE, before any Comm read fills it.
            if (_ram.BufferDispositivi_R0 == null) _ram.BufferDispositivi_R0 = new general.t_BufferDispositivo_Ricevitore[(int)general.MAX_NUM_SENSORI_RICEVITORE];

            // InitializeComponent has just set VideoSource to null, so the red border and the
            // hidden Live toggle are what appears first. The same check is repeated in
            // btnScan_Click after a camera has been chosen.
            if (videoSourcePlayer.VideoSource != null)
            {
                btnScan.FlatStyle = FlatStyle.Flat;                
                btnScan.FlatAppearance.BorderSize = 1;
                btnScan.FlatAppearance.BorderColor = System.Drawing.Color.Green;
                chkStreamLive.Visible = true;

            }
            else
            {
                btnScan.FlatStyle = FlatStyle.Flat;
                btnScan.FlatAppearance.BorderSize = 1;
                btnScan.FlatAppearance.BorderColor = System.Drawing.Color.Red;
                chkStreamLive.Visible = false;
            }
        }

        private void Inizializza()
        {

        }

        /// <summary>
        /// Replaces the design-time text of the controls with strings looked up in
        /// _DatiGlobali.StringheGlobali by a section number and an index. Both Annulla buttons
        /// share the same entry.
        /// </summary>
        private void ImpostaLingua()
        {
            // The window title is left empty.
            this.Text = "";

            lblAggiungiDispositivi.Text = StringheFunct.CercaStringa(30112, _DatiGlobali.StringheGlobali, 104, true);
            lblAggiungiCodici.Text = StringheFunct.CercaStringa(30112, _DatiGlobali.StringheGlobali, 105, true);
            lblInfo1.Text = StringheFunct.CercaStringa(30112, _DatiGlobali.StringheGlobali, 106, true);
            lblInfo2.Text = StringheFunct.CercaStringa(30112, _DatiGlobali.StringheGlobali, 107, true);

            gbRepeater.Text = StringheFunct.CercaStringa(30112, _DatiGlobali.StringheGlobali, 100, true);
            tpAggiuntaSensori.Text = StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 104, true);
            tpAggiuntaCodici.Text = StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 105, true);
            lblDescrizioneRepeater.Text = StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 120, true);

            tpEnrollCodice.Text = StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 136, true);
            lblSerialNumber.Text = StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 137, true);
            lblFW.Text = StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 138, true);
            lblBrand.Text = StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 139, true);
            lblModello.Text = StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 140, true);

            tpEnrollClassico.Text = StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 141, true);
            btnStartEnroll.Text = StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 142, true);
            btnAnnullaEnroll.Text = StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 143, true); 
            
            chkStreamLive.Text = StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 145, true);
            lblCodice.Text = StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 158, true);
            btnClearROW.Text = StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 159, true); 
            btnScan.Text = StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 162, true); 
            btnClearALL.Text = StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 163, true); 
            btnAdd.Text = StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 164, true);
            btnModificaDescrizione.Text = StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 186, true);
            btnArruola.Text = StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 165, true);
            btnAnnulla1.Text = StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 166, true); 
            btnAnnulla2.Text = StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 166, true); 
            btnPrev.Text = StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 167, true); 
            btnNext.Text = StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 168, true); 
            btnFine.Text = StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 169, true);
        }

        /// <summary>
        /// Copies every lstCodici item into ListaDispositivi, which the caller must size to
        /// Items.Count, and looks for duplicates keyed on the first 14 characters. The array is
        /// filled completely even when a duplicate is found. The method returns false if any key
        /// repeats.
        /// </summary>
        private bool ControllaListaElementi(ref string[] ListaDispositivi)
        {
            bool res = true;

            string codice;
            List<string> l = new List<string>();

            for (int i = 0; i < lstCodici.Items.Count; i++)
            {
                ListaDispositivi[i] = lstCodici.Items[i].ToString();
                // Duplicates are found by a key made of the first 14 characters, the device code.
                // Items that differ only in the description or in the flags count as the same
                // device.
                codice = ListaDispositivi[i].Substring(0, Math.Min(14, ListaDispositivi[i].Length));
                // For example, two items both starting "R0100123456002" but with different
                // descriptions collide here.
                if (l.Contains(codice))
                {
                    if (res)
                    {
                        // The wording of the message depends on the type prefix of the repeated
                        // item.
                        if (ListaDispositivi[i].Substring(0, 2) == "03" || ListaDispositivi[i].Substring(0, 3) == "R03")
                            MessageBox.Show(StringheFunct.CercaStringa(30087, _DatiGlobali.StringheGlobali, 100, true)); //"La serie inserita contiene numeri di serie ripetuti.\nLa lista verrà abortita");
                        else if (ListaDispositivi[i].Substring(0, 2) == "09" || ListaDispositivi[i].Substring(0, 2) == "19" || ListaDispositivi[i].Substring(0, 3) == "R09")
                            MessageBox.Show(StringheFunct.CercaStringa(30087, _DatiGlobali.StringheGlobali, 101, true)); //"La serie inserita contiene codici associarti a medesimi Sensori.\nLa lista verrà abortita");
                        else
                            MessageBox.Show(StringheFunct.CercaStringa(30087, _DatiGlobali.StringheGlobali, 102, true)); //"La serie inserita contiene codici doppi.\nLa lista verrà abortita");

                        // Clearing res means only the first duplicate raises a message box.
                        res = false;
                    }
                }
                else
                {
                    l.Add(codice);
                }
            }

            return res;
        }

        /// <summary>
        /// With CurrentPage still 1, this shows the description page behind panel0, which stays on
        /// top until a route is picked.
        /// </summary>
        private void frmArruolaManViaradio_REPEATER_Load(object sender, EventArgs e)
        {
            Inizializza();
            Wizard_Page();

        }

        /// <summary>
        /// KeyPreview is set in the designer, so Escape reaches the form even while a child control
        /// has focus.
        /// </summary>
        private void frmArruolaManViaradio_REPEATER_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
                this.Close();
        }

        /// <summary>
        /// Stops any running camera before the form closes.
        /// </summary>
        private void frmArruolaManViaradio_REPEATER_FormClosing(object sender, FormClosingEventArgs e)
        {
            CloseCurrentVideoSource();
            if (bEsitoArruolamentoPerUscita) DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Accepts a nonblank code only if general.IsTipoDispositivoCorrettoREPEATER approves it.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (txtCodice.Text.Trim() != "")
            {
                if (general.IsTipoDispositivoCorrettoREPEATER(txtCodice.Text))
                {
                    // Pads with 16 blanks for the description and adds two flag characters. A
                    // 14-character code, the MaxLength of txtCodice, gives the 32-character layout
                    // that SelectedIndexChanged and GestioneItemDescrizione expect.
                    lstCodici.Items.Add(txtCodice.Text + "                00");
                    txtCodice.Text = "";
                }
            }
        }

        private void lstCodici_DoubleClick(object sender, EventArgs e)
        {
           
            GestioneItemDescrizione();
        }

        /// <summary>
        /// Shows the picture of the selected item's device type. Items whose length is neither 32
        /// nor 16 leave the picture unchanged.
        /// </summary>
        private void lstCodici_SelectedIndexChanged(object sender, EventArgs e)
        {
            string sTipo = "";
            string sTipoAreaConfSpec = "";
            string sTipoAreaConfGen = "";
            string sTipoDt1 = "";

            ListBox lst = (ListBox)sender;

            if (lst.SelectedItem != null)
            {
                string s = lst.SelectedItem.ToString();
                // The last character of the 14-character code decides the prefix length. For
                // "R0100123456002" the character is "2", so the 3-character prefix "R01" is used;
                // a "0" there takes 2 characters, for example "01".
                sTipoDt1 = s.Substring(13, 1);

                if (sTipoDt1 == "0")
                {
                    sTipo = s.Substring(0, 2);
                }
                else if (sTipoDt1 != "0")
                {
                    sTipo = s.Substring(0, 3);
                }
                // The two layouts differ only in where the flag characters sit, at 30-31 or 14-15.
                // Either way the type drives the picture.
                if (s.Length == 32)
                {
                    sTipoAreaConfSpec = s.Substring(30, 1);
                    sTipoAreaConfGen = s.Substring(31, 1);
                    pbImage.Image = TrovaImmagineDispositivo_Dec_New(sTipo);
                }
                else if (s.Length == 16)
                {
                    sTipoAreaConfSpec = s.Substring(14, 1);
                    sTipoAreaConfGen = s.Substring(15, 1);
                    pbImage.Image = TrovaImmagineDispositivo_Dec_New(sTipo);

                }
            }
        }

        /// <summary>
        /// Asks the player to stop, then polls IsRunning every 100 ms for up to 30 tries, about 3
        /// seconds, on the calling thread. If the player still runs, it is stopped outright. Does
        /// nothing when no source is attached.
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
                    System.Threading.Thread.Sleep(100);
                }

                if (videoSourcePlayer.IsRunning)
                {
                    videoSourcePlayer.Stop();
                }

                // Detaching the source is what makes later VideoSource != null checks report that
                // there is no camera.
                videoSourcePlayer.VideoSource = null;
            }
        }

        /// <summary>
        /// Closes the previous source first, so the player is fed by one camera at a time.
        /// </summary>
        private void OpenVideoSource(AForge.Video.IVideoSource source)
        {
            this.Cursor = Cursors.WaitCursor;

            // close previous video source
            CloseCurrentVideoSource();

            // start new video source
            videoSourcePlayer.VideoSource = source;
            videoSourcePlayer.Start();

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Accepts either a single 14-character code or a multi-code text whose length is a
        /// multiple of 31 and that holds exactly one '£' per 31 characters. For example, a
        /// 62-character text with two '£' splits into 3 pieces, giving count 2, which equals 62/31.
        /// The whole text is then checked by IsTipoDispositivoCorrettoREPEATER.
        /// </summary>
        private bool CheckDato(string Codice)
        {
            bool res = false;

            // Texts of any other length fail here and keep res false unless the 14-character test
            // below applies.
            if (Codice.Length % 31 == 0)
            {
                string[] li = Codice.Split('£');
                int count = li.Length - 1;

                if ((Codice.Length) / 31 == count)
                    res = general.IsTipoDispositivoCorrettoREPEATER(Codice);
                else
                    res = false;
            }

            // A 14-character text is judged on its own, whatever the multiple-of-31 test decided.
            if (Codice.Length == 14)
                res = general.IsTipoDispositivoCorrettoREPEATER(Codice);

            return res;
        }

        /// <summary>
        /// Called from videoSourcePlayer_NewFrame, so it may run on the video thread.
        /// </summary>
        private void SetText(string text)
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (this.lstCodici.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetText);
                // Invoke blocks the frame handler until the UI thread has added the codes.
                this.Invoke(d, new object[] { text });
            }
            else
            {
                // lstScan keeps each raw decoded text, so EsisteQRCode can ignore the same QR code
                // in later frames.
                lstScan.Items.Add(text);

                // Each '£'-separated piece becomes one list item unless it is blank or equal to an
                // existing item. A 14-character piece is padded to the 32-character layout, and
                // any other piece only gets the two flag characters.
                string[] li = text.Split('£');
                for (int i = 0; i < li.Length; i++)
                {
                    if (!EsisteCode(li[i]))
                    {
                        if (li[i].Trim() != "")
                            if (li[i].Length == 14)
                                lstCodici.Items.Add(li[i] + "                00");
                            else
                                lstCodici.Items.Add(li[i] + "00");
                    }
                }

                // Selecting the last item fires SelectedIndexChanged, which shows its picture.
                if (lstCodici.Items.Count > 0)
                    lstCodici.SelectedIndex = lstCodici.Items.Count - 1;

                // Unchecking Live hides the player through chkStreamLive_CheckedChanged. The video
                // source itself stays open.
                chkStreamLive.Checked = false;
            }
        }

        /// <summary>
        /// Exact match against the raw texts in the hidden lstScan. That list is cleared by
        /// btnClear_Click and when the last code row is removed, after which the same QR code can
        /// be read again.
        /// </summary>
        private bool EsisteQRCode(string Codice)
        {
            bool res = false;

            for (int i = 0; i < lstScan.Items.Count; i++)
            {
                if (lstScan.Items[i].ToString() == Codice)
                {
                    res = true;
                    break;
                }
            }

            return res;
        }

        /// <summary>
        /// Exact match against whole list items, padding included.
        /// </summary>
        private bool EsisteCode(string Codice)
        {
            bool res = false;

            for (int i = 0; i < lstCodici.Items.Count; i++)
            {
                if (lstCodici.Items[i].ToString() == Codice)
                {
                    res = true;
                    break;
                }
            }

            return res;
        }

        /// <summary>
        /// Runs for each camera frame. Decoding uses ZXing with AutoRotate and TryHarder.
        /// </summary>
        private void videoSourcePlayer_NewFrame(object sender, ref Bitmap image)
        {
            string Codice = "";
            // The decoder works on its own copy of the frame, which is disposed right after
            // decoding.
            Bitmap bmp = new Bitmap(image);

            BarcodeReader reader = new BarcodeReader();
            reader.AutoRotate = true;
            reader.Options.TryHarder = true;

            Result result = reader.Decode(bmp);
            bmp.Dispose();
            if (result != null)
            {
                // A text is added, with a system sound, only if it was not read before and passes
                // CheckDato.
                Codice = result.ToString().Trim();

                if (!EsisteQRCode(Codice))
                {
                    if (CheckDato(Codice))
                    {
                        System.Media.SystemSounds.Question.Play();
                        SetText(Codice);
                    }
                }
            }
        }

        /// <summary>
        /// Enrols a repeater by serial number for wizard page 3. Returns false if the firmware
        /// revision can't be read or doesn't support repeaters, if a repeater is already present,
        /// if any write fails, or if an exception is raised.
        /// </summary>
        private bool Arruola_Codice_Repeater()
        {
            bool bArruolato = true;
            bool bResult_01 = true;
            bool bResult_02 = true;

            string sNewCodica_with_DescrArea = "";
            short nNumDisp = 0;
            Comm myComm = null;

            try
            {
                // Receiver 0 is used. With serial "123456" the composed code is "R01" + "00123456"
                // + "0" + "02" = "R0100123456002", followed by the description.
                sIDRicevitore = "0";

                // Composizione del codice da arruolare
                sNewCodica_with_DescrArea = sTipoDispo + sSerialNumber.PadLeft(8, '0') + "0" + "02" + sDescrizione; 

                // Recupero la centrale
                // ------------------------------------------------------------
                myComm = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));

                // ------------------------------------------------------------
                // Read the firmware revision of the configuration before to upload configured buffers.
                if (!myComm.LeggiRevisioneFirmware(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    // On failure the connection is closed before returning, and the receiver
                    // buffers are not read.
                    myComm.ChiudiConnessione();
                    this.Cursor = Cursors.Default;
                    return false;
                }

                // Panel firmware that fails this test gets a message and no enrolment.
                if (general.isFWArruolabileRepeater(_ram.firmware))
                {
                    // Refreshes both receivers' device and key buffers and the enroll information
                    // into _ram, so the presence check below uses current data.
                    myComm.LeggiRicevitore_R0_BufferDispositivi_BufferChiavi(ref _ram);
                    myComm.LeggiRicevitore_R1_BufferDispositivi_BufferChiavi(ref _ram);
                    myComm.LeggiInformazioniEnroll_Lite_T_S(_myForm);
                                        
                    // The code is enrolled only while no repeater is counted; otherwise a message
                    // is shown.
                    if (_ram.DevPresenti.Repater == 0)
                    {
                        // Arruolo il codice  

                        if (myComm.ArruolamentoConCodice(Convert.ToByte(sIDRicevitore), false, ref nNumDisp, sNewCodica_with_DescrArea, sAree, false, 0, 0, _myForm))
                        {
                            // Attivazione programmazione
                            myComm.Programmazione_ON_OFF("ON");
                            // Programming mode is switched on before the presence and description
                            // are written. The description is written only after the presence
                            // write succeeds.
                            bResult_01 = myComm.ScriviPresenzaRepeater(_ram);
                            if (bResult_01) bResult_02 = myComm.ScriviDescrizioneRepeater(_ram);

                            // Programming mode is switched off only when both writes succeed.
                            if (bResult_01 & bResult_02 ) 
                                {
                                    myComm.Programmazione_ON_OFF("OFF");

                                    // Waits through Comm's own sleep before the connection is
                                    // closed.
                                    myComm.MySleep(60000);
                                }
                            else bArruolato = false;
                            
                        }
                        else bArruolato = false;
                    }
                    else
                    {
                        // A repeater is already present.
                        MessageBox.Show(StringheFunct.CercaStringa(30112, _DatiGlobali.StringheGlobali, 108, true));
                        bArruolato = false;
                    }
                }
                else
                {
                    MessageBox.Show(StringheFunct.CercaStringa(30112, _DatiGlobali.StringheGlobali, 109, true));
                    bArruolato = false;
                }

                // Closed on every path that did not return early.
                myComm.ChiudiConnessione();
                myComm = null;
                GC.Collect();
            }
            catch
            {
                // Any exception closes the connection if one was created and reports failure.
                if (myComm != null) myComm.ChiudiConnessione();
                bArruolato = false; 

                return bArruolato;
            }

            return bArruolato;
        }


        /// <summary>
        /// Lets the user pick a capture device. Cancelling keeps whatever source was attached
        /// before.
        /// </summary>
        private void btnScan_Click(object sender, EventArgs e)
        {
            AForge.Video.DirectShow.VideoCaptureDeviceForm form = new AForge.Video.DirectShow.VideoCaptureDeviceForm();

            if (form.ShowDialog(this) == DialogResult.OK)
            {
                AForge.Video.IVideoSource videoSource = form.VideoDevice;
                OpenVideoSource(videoSource);
            }

            // A green border and the Live toggle mean a source is attached; a red border means
            // none is.
            if (videoSourcePlayer.VideoSource != null)
            {
                btnScan.FlatStyle = FlatStyle.Flat;
                btnScan.FlatAppearance.BorderSize = 1;
                btnScan.FlatAppearance.BorderColor = System.Drawing.Color.Green;
                chkStreamLive.Visible = true;

            }
            else
            {
                btnScan.FlatStyle = FlatStyle.Flat;
                btnScan.FlatAppearance.BorderSize = 1;
                btnScan.FlatAppearance.BorderColor = System.Drawing.Color.Red;
                chkStreamLive.Visible = false;
            }
        }

        /// <summary>
        /// Shows one of three panels for CurrentPage and sets the navigation buttons: page 1 for
        /// the description, page 2 for the enroll method tabs and page 3 for the result. Page 3
        /// also runs the by-code enrolment or reports the manual one. Other page values change
        /// nothing.
        /// </summary>
        private void Wizard_Page()
        {
            bool Ok = false;

            switch (CurrentPage)
            {
                case 1:

                    panel1_2.Visible = true;
                    panel1_3.Visible = false;
                    panel1_4.Visible = false;

                    btnPrev.Enabled = false;
                    btnNext.Enabled = true;

                    btnFine.Visible = false;
                    btnAnnulla1.Visible = true;
                    btnAnnulla2.Enabled = true;

                    break;

                case 2:

                    panel1_2.Visible = false;
                    panel1_3.Visible = true;
                    panel1_4.Visible = false;

                    btnPrev.Enabled = true;
                    btnNext.Enabled = true;

                    btnFine.Visible = false;
                    btnAnnulla1.Visible = true;
                    btnAnnulla2.Enabled = true;

                    break;

                case 3:
                    panel1_2.Visible = false;
                    panel1_3.Visible = false;
                    panel1_4.Visible = true;

                    btnPrev.Enabled = false;
                    btnNext.Enabled = false;

                    btnFine.Visible = false;
                    btnAnnulla1.Visible = true;
                    btnAnnulla2.Enabled = true;

                    // The enroll tabs are told apart by their Tag: "0" for enrolment by code, "1"
                    // for manual enrolment.
                    if (tcEnroll.SelectedTab.Tag.ToString() == "0")
                    {
                        // The serial must be exactly 6 characters after trimming, which is also
                        // the MaxLength of txtSerialNumber.
                        if (txtSerialNumber.Text.Trim() != "" && txtSerialNumber.Text.Trim().Length == 6  )
                        {   


                            this.Cursor = Cursors.WaitCursor;
                            sTipoEnroll = "0";

                                
                            // Only "R01" is handled. sTipoDispo is not reassigned in this class,
                            // so this branch is the one that runs.
                            switch (sTipoDispo)
                            {
                                case "R01":
                                    sSerialNumber = txtSerialNumber.Text;
                                    sReleaseFW = txtMajorFw.Text + txtMinorFw.Text;
                                    sBrand = txtBrand.Text + txtModello.Text;
                                    sDescrizione = txtDescrizioneRepeater.Text.Trim();
                                    Ok = Arruola_Codice_Repeater();
                                    break;
                            }

                            // On success the exit flag is set and Fine replaces Annulla. On
                            // failure the user can still press Annulla to go back.
                            if (Ok)
                            {
                                this.bEsitoArruolamentoPerUscita = true;
                                lblEstito.Text = StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 170, true);
                                btnFine.Visible = true;
                                btnAnnulla1.Visible = false;
                            }
                            else
                            {
                                lblEstito.Text = StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 171, true);
                            }
                            this.Cursor = Cursors.Default;
                        }
                        else
                        {
                            // Steps back to page 2 before the message, so the user returns with
                            // the entered data intact.
                            CurrentPage = Convert.ToByte(CurrentPage - 1);
                            Wizard_Page();
                            MessageBox.Show(StringheFunct.CercaStringa(30113, _DatiGlobali.StringheGlobali, 115, true));
                        }
                    }
                    else
                    {
                        // Manual enrolment was already run from btnStartEnroll. This page only
                        // reports bEsitoArruolamentoManuale.
                        sTipoEnroll = "1";
                        if (bEsitoArruolamentoManuale)
                        {
                            lblEstito.Text = StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 170, true);
                            btnFine.Visible = true;
                            btnAnnulla1.Visible = false;
                        }
                        else
                        {
                            lblEstito.Text = StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 171, true);
                        }
                    }


                    break;
            }
        }

        /// <summary>
        /// Next is disabled on page 3, so the value never goes past 3.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            CurrentPage = Convert.ToByte(CurrentPage + 1);
            Wizard_Page();
        }

        /// <summary>
        /// Previous is disabled on pages 1 and 3, so the value never reaches 0.
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            CurrentPage = Convert.ToByte(CurrentPage - 1);
            Wizard_Page();
        }

        /// <summary>
        /// Shared by both Annulla buttons. Returns to the route choice on page 1 without clearing
        /// entered data or the code list.
        /// </summary>
        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            CurrentPage = 1;
            Wizard_Page();
            // Unchecking lets the same toggle fire CheckedChanged again on its next selection. It
            // also fires the handler now, which hides panel0.
            rbAggiungiCodici.Checked = false;
            rbAggiungiDispositivi.Checked = false;
            // Must come after unchecking, because the CheckedChanged handler run by unchecking
            // hides panel0.
            panel0.Visible = true;
            panel0.BringToFront();
        }

        /// <summary>
        /// Closes with OK directly, without relying on the exit flag.
        /// </summary>
        private void btnFine_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void PulisciPannelloWizard(byte pnl)
        {
            switch (pnl)
            {
                case 1:

                    break;

                case 2:

                    break;

                case 3:

                    txtSerialNumber.Text = "";
                    txtMajorFw.Text = "01";
                    txtMinorFw.Text = "01";
                    txtBrand.Text = "0";
                    txtModello.Text = "0";

                    lblInfoEnrollManuale.Text = "";

                    btnStartEnroll.Visible = true;
                    btnAnnullaEnroll.Visible = true;

                    break;

                case 4:
                    lblEstito.Text = "";
                    break;

                case 5:

                    break;

            }
        }

        /// <summary>
        /// Both the 3-character "R01" and the 2-character "01" prefixes map to image 15, keyed in
        /// the designer as the repeater bitmap. Any other type returns null, which clears the
        /// picture.
        /// </summary>
        private System.Drawing.Image TrovaImmagineDispositivo_Dec_New(string TipoDisp)
        {
            System.Drawing.Image imgDispositivo = null;
            
            switch (TipoDisp)
            {
                case "R01":
                    imgDispositivo = imageListDevices.Images[15];
                    break;
                
                case "01":
                    imgDispositivo = imageListDevices.Images[15];
                    break;
            }

            return imgDispositivo;
        }

        /// <summary>
        /// Removes the selected code and clears the picture.
        /// </summary>
        private void btnClearROW_Click(object sender, EventArgs e)
        {
            if (lstCodici.SelectedItem != null)
            {
                lstCodici.Items.Remove(lstCodici.SelectedItem);
                pbImage.Image = null;
                // Selecting the first remaining item refreshes the picture. Once the list is
                // empty, lstScan is cleared too, so previously scanned QR codes are accepted
                // again.
                if (lstCodici.Items.Count > 0)
                    lstCodici.SelectedItem = lstCodici.Items[0];
                else if (lstCodici.Items.Count == 0)
                    lstScan.Items.Clear();
            }
            else
                pbImage.Image = null;

        }

        /// <summary>
        /// Only shows or hides the player; the source is neither opened nor closed here.
        /// </summary>
        private void chkStreamLive_CheckedChanged(object sender, EventArgs e)
        {
            videoSourcePlayer.Visible = chkStreamLive.Checked;
        }

        /// <summary>
        /// Sends every listed code to receiver 0 in one batch. The Comm is created before
        /// validation, and its connection is closed on every path.
        /// </summary>
        private void btnArruola_Click(object sender, EventArgs e)
        {
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));

            bool Ok = false;

            // ControllaListaElementi fills this array with one string per list item.
            string[] ListaDispositivi = new string[lstCodici.Items.Count];

            this.Cursor = Cursors.WaitCursor;

            // If any code repeats, nothing is sent and the list is kept for editing.
            if (ControllaListaElementi(ref ListaDispositivi))
            {
                // An empty list skips the panel exchange but still closes the connection and
                // clears the lists.
                if (ListaDispositivi.Length > 0)
                {
                    if (myComm.LeggiRevisioneFirmware(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                    {
                        if(general.isFWArruolabileRepeater(_ram.firmware))
                        {                        
                            // Any successful batch marks the form to report OK on exit.
                            Ok = myComm.ArruolaSensori_ViaRadio_REPEATER(ref _ram, 0, ListaDispositivi, _myForm, _myFrmHome);

                            if (Ok)
                                this.bEsitoArruolamentoPerUscita = true;
                        }
                        else
                        {
                            MessageBox.Show(StringheFunct.CercaStringa(30112, _DatiGlobali.StringheGlobali, 109, true));
                            this.bEsitoArruolamentoPerUscita = false;
                        }



                    }
                    else this.bEsitoArruolamentoPerUscita = false;
                }

                myComm.ChiudiConnessione();
                myComm = null;

                // The lists are cleared after every attempt that passed the duplicate check,
                // whether or not the enrolment succeeded.
                btnClear_Click(null, null);
            }
            else myComm.ChiudiConnessione();

            this.Cursor = Cursors.Default;
            GC.Collect();
        }

        /// <summary>
        /// Also called directly with null arguments by btnArruola_Click.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {

            lstCodici.Items.Clear();
            lstScan.Items.Clear();
            pbImage.Image = null;
        }

        /// <summary>
        /// Opens its own connection to receiver 0 and runs the manual enroll loop. The result goes
        /// into bEsitoArruolamentoManuale.
        /// </summary>
        private void Arruola_Manuale_Repeater(string sTipoDispositivo)
        {
            byte MyRicevitore = 0;

            this.Cursor = Cursors.WaitCursor;
            stop = false;
            annulla = false;
            
            short nDisp = 0;

            try
            {

                sIDRicevitore = "0";
                // Receiver index 0 is mapped to its bus address through
                // general.IndirizzoRicevitore.
                MyRicevitore = general.IndirizzoRicevitore[Convert.ToInt32(sIDRicevitore)];
        
                Comm myComm = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));
                // The silent firmware read only clears the info label on failure, and the method
                // returns.
                if (!myComm.LeggiRevisioneFirmwareNoMsg(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore))
                {
                    this.Cursor = Cursors.Default;
                    lblInfoEnrollManuale.Text = "";
                    myComm.ChiudiConnessione();
                    return;
                }

                // Device slot nDisp starts at 0.
                if (ArruolamentoManualeRepeater(myComm, MyRicevitore, Convert.ToByte(sIDRicevitore), sTipoDispositivo, ref nDisp))
                {
                    btnAnnullaEnroll.Visible = false;

                    bEsitoArruolamentoManuale = true;
                }
                else
                {
                    bEsitoArruolamentoManuale = false;
                }

                myComm.ChiudiConnessione();
                this.Cursor = Cursors.Default;

                myComm = null;
                GC.Collect();
            }
            catch (Exception)
            {
                // Catches the exception rethrown by ArruolamentoManualeRepeater as well as any
                // other, and records a failure.
                bEsitoArruolamentoManuale = false;
                lblInfoEnrollManuale.Text = "";
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Puts the panel into enroll mode, then polls the enroll status until it is final or the
        /// user cancels. Returns true only for status 0 without a cancel. The result of the
        /// description write only decides whether programming mode is switched off.
        /// </summary>
        private bool ArruolamentoManualeRepeater(Comm myComm, byte MyRicevitore, byte MyIDRicevitore, string sTipoDispositivo, ref short nDisp)
        {

            byte Arruolata = 0;
            bool ret = true;
            bool ret2 = true;
            try
            {
                stop = false;
                annulla = false;

                // If the panel refuses enroll mode, the method shows a communication error and
                // returns false without polling.
                if (myComm.ArruolaRepeater(ref _ram, MyRicevitore, Convert.ToByte(nDisp)))
                {
                    lblInfoEnrollManuale.Text = StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 135, true);//"Premere il tasto di arruolamento sul radiocomando";
                    iniziata = true;


                    // Polls every 500 ms. DoEvents keeps the form responsive, so btnAnnullaEnroll
                    // can set stop and annulla while the loop runs.
                    do
                    {
                        System.Windows.Forms.Application.DoEvents();
                        Arruolata = myComm.VerificaArruolamentoRepeater();
                        System.Windows.Forms.Application.DoEvents();
                        // Only statuses 0 and 1 end the loop by themselves. Any other value keeps
                        // polling until the user cancels.
                        if (Arruolata == 0 || Arruolata == 1)
                            stop = true;

                        Thread.Sleep(500);
                    } while (!stop);

                    // Status 1 means the enrolment was cancelled; the cancel button is hidden.
                    if (Arruolata == 1)
                    {
                        ret = false;
                        lblInfoEnrollManuale.Text = StringheFunct.CercaStringa(9894, _DatiGlobali.StringheGlobali, 107, true);//"Arruolamento annullato";
                        this.Cursor = Cursors.Default;
                        btnAnnullaEnroll.Visible = false;
                    }

                    // Status 0 means success. The description is written with programming mode on.
                    if (Arruolata == 0)
                    {
                        myComm.Programmazione_ON_OFF("ON");

                        // An empty description keeps the one already in _ram.
                        if (sDescrizione != "")
                            _ram.Descrizioni.repeater.descrizione = sDescrizione;

                        ret2 = myComm.ScriviDescrizioneRepeater(_ram);

                        System.Threading.Thread.Sleep(1000);
                        // Programming mode is switched off only after a successful description
                        // write, following a 1000 ms pause.
                        if (ret2) myComm.Programmazione_ON_OFF("OFF");

                        lblInfoEnrollManuale.Text = StringheFunct.CercaStringa(9894, _DatiGlobali.StringheGlobali, 109, true);//"Arruolamento eseguito con successo";
                        this.Cursor = Cursors.Default;
                        btnAnnullaEnroll.Visible = false;
                        btnStartEnroll.Visible = false;
                    }

                    // A user cancel sends an explicit cancel to the same receiver address and
                    // always returns false, whether or not that command got through.
                    if (annulla)
                    {
                        if (myComm.AnnullaArruolaRepeater(ref _ram, general.IndirizzoRicevitore[Convert.ToInt32(sIDRicevitore)]))
                        {
                            lblInfoEnrollManuale.Text = StringheFunct.CercaStringa(9894, _DatiGlobali.StringheGlobali, 110, true);//"Arruolamento annullato";
                            this.Cursor = Cursors.Default;
                        }
                        else
                        {
                            lblInfoEnrollManuale.Text = StringheFunct.CercaStringa(9894, _DatiGlobali.StringheGlobali, 108, true);//"Comunicazione non avvenuta";
                            this.Cursor = Cursors.Default;
                        }
                        ret = false;
                    }
                }
                else
                {
                    lblInfoEnrollManuale.Text = StringheFunct.CercaStringa(9894, _DatiGlobali.StringheGlobali, 108, true);//"Comunicazione non avvenuta";
                    ret = false;
                    this.Cursor = Cursors.Default;
                }
            }
            catch
            {
                ret = false;
                // Rethrown so Arruola_Manuale_Repeater's catch marks the enrolment as failed.
                throw;
            }
            return ret;
        }

        /// <summary>
        /// Setting stop ends the loop at its next check, after the current 500 ms sleep. annulla
        /// then sends the cancel command.
        /// </summary>
        private void btnAnnullaEnroll_Click(object sender, EventArgs e)
        {
            if (this.iniziata)
            {
                this.stop = true;
                annulla = true;
            }
        }


        /// <summary>
        /// Uses a first connection to check the firmware and the count of already enrolled devices.
        /// It closes that connection before Arruola_Manuale_Repeater opens its own.
        /// </summary>
        private void btnStartEnroll_Click(object sender, EventArgs e)
        {
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));
            
            // ------------------------------------------------------------
            // Read the firmware revision of the configuration before to upload configured buffers.
            if (!myComm.LeggiRevisioneFirmware(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
            {
                myComm.ChiudiConnessione();
                this.Cursor = Cursors.Default;
                return;
            }

            // Firmware that fails the repeater test gets a message and no enrolment.
            if (general.isFWArruolabileRepeater(_ram.firmware))
            {
                myComm.LeggiRicevitore_R0_BufferDispositivi_BufferChiavi(ref _ram);
                myComm.LeggiRicevitore_R1_BufferDispositivi_BufferChiavi(ref _ram);
                myComm.LeggiInformazioniEnroll(_myForm);

                // Enrolment runs only if this check on the refreshed buffers passes for an "R01"
                // device. Otherwise a message is shown.
                if (general.VerificaNumeroDispositiviArruolati_Esa(_ram, sIDRicevitore, "R01"))
                {
                    sDescrizione = txtDescrizioneRepeater.Text.Trim();
                    // Closed here because Arruola_Manuale_Repeater builds its own Comm.
                    myComm.ChiudiConnessione();
                    Arruola_Manuale_Repeater(sTipoDispo);

                    this.Cursor = Cursors.WaitCursor;
                    if (bEsitoArruolamentoManuale)
                    {
                        this.bEsitoArruolamentoPerUscita = true;
                        // After a success, waits with the Comm object's sleep, then moves to page
                        // 3, where Wizard_Page reports the result.
                        myComm.MySleep(60000);
                        btnNext_Click(null, null);
                    }
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    myComm.ChiudiConnessione();
                    switch (sTipoDispo)
                    {
                        case "R01":
                            MessageBox.Show(StringheFunct.CercaStringa(30112, _DatiGlobali.StringheGlobali, 108, true));
                            break;
                    }
                }
            }
            else
            {
                myComm.ChiudiConnessione();
                MessageBox.Show(StringheFunct.CercaStringa(30112, _DatiGlobali.StringheGlobali, 109, true));
            }
            myComm = null;
        }


        /// <summary>
        /// Edits the description of the selected item. The item layout is code at 0-13, description
        /// at 14-29 and flags at 30-31.
        /// </summary>
        private void GestioneItemDescrizione()
        {
            string s;
            string sCodice1_2 = "";
            string sTipoDt = "";

            string strDescInput = "";

            if (lstCodici.SelectedItem != null)
            {
                s = lstCodici.SelectedItem.ToString();
                // Items shorter than 30 characters open the dialog with an empty description.
                if (s.Length >= 30)
                {
                    strDescInput = s.Substring(14, 16);
                }

                frmModificaDescrizione f = new frmModificaDescrizione(strDescInput, _DatiGlobali);

                if (f.ShowDialog() == DialogResult.OK)
                {

                    // Short items keep their trimmed text, padded to 14 characters.
                    if (s.Length >= 14)
                        sCodice1_2 = s.Substring(0, 14);
                    else
                        sCodice1_2 = s.Trim().PadRight(14, ' ');

                    // Without flag characters, "00" is used.
                    if (s.Length >= 32)
                        sTipoDt = s.Substring(30, 2);
                    else
                        sTipoDt = "00";


                    // For example, "R0100123456002" with blank description and flags "00", renamed
                    // to "Garage", becomes "R0100123456002Garage          00".
                    lstCodici.Items[lstCodici.SelectedIndex] = sCodice1_2 + f.Descrizione.Trim().PadRight(16, ' ') + sTipoDt;
                }
            }
        }
        /// <summary>
        /// Same edit as double-clicking a list item.
        /// </summary>
        private void btnModificaDescrizione_Click(object sender, EventArgs e)
        {
            GestioneItemDescrizione();
        }

        /// <summary>
        /// Shows only the wizard tab and uncovers it. It also runs when btnAnnulla_Click unchecks
        /// this toggle.
        /// </summary>
        private void rbAggiungiDispositivi_CheckedChanged(object sender, EventArgs e)
        {

            if (!tcRiepGenerico.TabPages.Contains(tpAggiuntaSensori))
                tcRiepGenerico.TabPages.Add(tpAggiuntaSensori);
            // Removing a page that is not present leaves the collection unchanged.
            tcRiepGenerico.TabPages.Remove(tpAggiuntaCodici);
            panel0.Visible = false;
              
            
            
        }

        /// <summary>
        /// Shows only the code list tab and uncovers it. It also runs when the toggle is unchecked.
        /// </summary>
        private void rbAggiungiCodici_CheckedChanged(object sender, EventArgs e)
        {

            if (!tcRiepGenerico.TabPages.Contains(tpAggiuntaCodici))
                tcRiepGenerico.TabPages.Add(tpAggiuntaCodici);
            tcRiepGenerico.TabPages.Remove(tpAggiuntaSensori);
            panel0.Visible = false;

        }  
    }
}
