/*
 * Part of a form that adds radio devices to a control panel, either from codes read off a camera
 * feed or through a four-page wizard. Camera frames are decoded in videoSourcePlayer_NewFrame,
 * checked by CheckDato and passed to SetText, which fills lstScan and lstCodici; btnArruola_Click
 * then sends the listed codes in one batch. The wizard moves through CurrentPage via btnNext_Click
 * and btnPrev_Click, and Wizard_Page draws each page; reaching page 4 runs the per-type
 * Arruola_Codice_* method or shows the result of a manual run. Each panel operation builds its own
 * Comm and reads the firmware revision before any other call. Afterwards the keypad and siren
 * counts in the main form's menu are refreshed from _ram.DevPresenti.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinListView;
using ZXing;
using AForge.Video;
using AForge.Video.DirectShow;
using System.Threading;
using System.Net.Sockets;
using TALMENEX.Multislider;
using System.Xml.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.FileIO;

namespace Centrale5
{
    public partial class frmArruolaManViaradio : Form
    {
        /// <summary>
        /// Stops the camera source and detaches it from videoSourcePlayer, and does nothing when no
        /// source is attached. It runs on the calling thread and can block it for about three
        /// seconds.
        /// </summary>
        private void CloseCurrentVideoSource()
        {
            if (videoSourcePlayer.VideoSource != null)
            {
                // Asks the player to stop without waiting, so the polling loop below can give it
                // time to finish cleanly.
                videoSourcePlayer.SignalToStop();

                // wait ~ 3 seconds
                for (int i = 0; i < 30; i++)
                {
                    // Polls every 100 ms for at most 30 rounds, which is about 3 seconds, and
                    // leaves the loop as soon as the player reports it is no longer running.
                    if (!videoSourcePlayer.IsRunning)
                        break;
                    System.Threading.Thread.Sleep(100);
                }

                // Once the grace period has run out, the player is stopped outright so that the
                // source is never detached while it is still running.
                if (videoSourcePlayer.IsRunning)
                    videoSourcePlayer.Stop();

                // Clearing the source is also what btnScan_Click later checks to choose the red or
                // green border for the scan button.
                videoSourcePlayer.VideoSource = null;
            }
        }

        // Open video source
        private void OpenVideoSource(IVideoSource source)
        {
            // Shows the wait cursor while the previous source is closed, which can take up to
            // about three seconds, and while the new one starts.
            this.Cursor = Cursors.WaitCursor;
            // stop current video source
            CloseCurrentVideoSource();

            // The new source is attached only after the old one has been closed, so at most one
            // camera feeds the player at a time.
            videoSourcePlayer.VideoSource = source;
            videoSourcePlayer.Start();

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Decides whether decoded text is accepted as a scan. Two shapes pass. The first is text
        /// whose length is a multiple of 31 and that holds exactly one '£' per 31 characters. The
        /// second is text of exactly 14 characters that general.IsTipoDispositivoCorretto accepts.
        /// Any other length returns false.
        /// </summary>
        private bool CheckDato(string Codice)
        {
            bool RitornoFunzione = false;

            // Worked case: 62 characters containing two '£' gives 62 % 31 == 0, 62 / 31 == 2, and
            // splitting yields 3 parts minus 1 = 2 separators, so the text is accepted. A third
            // '£' would make the count 3 and reject it.
            if (Codice.Length % 31 == 0)
            {
                // Counts the '£' separators as the number of split pieces minus one.
                int numeroCar = Codice.Split('£').Length - 1;
                if (Codice.Length / 31 == numeroCar)
                    RitornoFunzione = true;
                else
                    RitornoFunzione = false;
            }

            // A length of 14 is not a multiple of 31, so this test never overlaps the first one.
            // For these codes the device-type check alone decides the result.
            if (Codice.Length == 14)
            {
                RitornoFunzione = general.IsTipoDispositivoCorretto(Codice);
            }

            return RitornoFunzione;
        }

        /// <summary>
        /// Adds an accepted scan to both lists. It can be called from the video thread, so it
        /// re-enters itself on the form's thread through Invoke before touching any control.
        /// </summary>
        private void SetText(string text)
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (lstCodici.InvokeRequired)
            {
                // SetTextCallback is a delegate type declared elsewhere in the form. Invoke blocks
                // the video thread until the UI thread has run SetText with the same text.
                SetTextCallback d = new SetTextCallback(SetText);
                this.Invoke(d, new object[] { text });
            }
            else
            {
                // lstScan keeps the raw scanned string, and EsisteQRCode checks against it to skip
                // frames that show the same code again.
                lstScan.Items.Add(text);

                // One scan can hold several codes separated by '£'. Each piece is handled on its
                // own, so one frame can add several rows.
                string[] codiSplit = text.Split('£');
                for (int t = 0; t < codiSplit.Length; t++)
                {
                    // EsisteCode tests exact equality with the full text of each row already in
                    // lstCodici.
                    if (!EsisteCode(codiSplit[t]))
                    {
                        // Skips blank pieces, such as the text after a trailing '£'.
                        if (codiSplit[t].Trim() != "")
                        {
                            // A 14-character code gets 16 spaces and then "00" appended, and any
                            // other piece gets only "00". btnClearROW_Click depends on the first
                            // 14 characters of a row being the code.
                            if (codiSplit[t].Length == 14)
                                lstCodici.Items.Add(codiSplit[t] + "                00");
                            else
                                lstCodici.Items.Add(codiSplit[t] + "00");
                        }

                        // The repeater choice is hidden whenever VerificaPresenzaTastiera returns
                        // true. If it was selected when hidden, the selection moves to rbRic_0 so
                        // that no hidden option stays checked.
                        rbRepeater.Visible = !VerificaPresenzaTastiera();
                        if (rbRepeater.Visible == false)
                            if (rbRepeater.Checked)
                                rbRic_0.Checked = true;
                    }
                }

                // Selects the newest row so that it is the one shown.
                if (lstCodici.Items.Count > 0)
                    lstCodici.SelectedIndex = lstCodici.Items.Count - 1;

                // Each accepted scan unticks the live-stream box, which hides the video preview
                // through chkStreamLive_CheckedChanged, and hides both detail groups.
                chkStreamLive.Checked = false;
                grpDirTen.Visible = false;
                grpMC300.Visible = false;
            }
        }

        /// <summary>
        /// Linear search of lstScan for an item whose text equals Codice exactly. It returns true
        /// on the first match and false for an empty list.
        /// </summary>
        private bool EsisteQRCode(string Codice)
        {
            bool esiste = false;

            for (int i = 0; i < lstScan.Items.Count; i++)
            {
                if (lstScan.Items[i].ToString() == Codice)
                {
                    esiste = true;
                    break;
                }
            }
            return esiste;
        }

        /// <summary>
        /// The same exact-match search as EsisteQRCode, but run over the rows of lstCodici.
        /// </summary>
        private bool EsisteCode(string Codice)
        {
            bool esiste = false;

            for (int i = 0; i < lstCodici.Items.Count; i++)
            {
                if (lstCodici.Items[i].ToString() == Codice)
                {
                    esiste = true;
                    break;
                }
            }
            return esiste;
        }

        /// <summary>
        /// Handler for each camera frame. It tries to read a barcode and passes accepted new text
        /// to SetText. Frames with no barcode, already scanned text or text that fails CheckDato
        /// are dropped silently.
        /// </summary>
        private void videoSourcePlayer_NewFrame(object sender, ref Bitmap image)
        {
            string scannedQRCode = "";
            // Decodes a copy of the frame, so the bitmap passed by ref to the player is left as it
            // is.
            Bitmap img = new Bitmap(image);
            // A new ZXing reader is built for every frame, with auto-rotation and TryHarder turned
            // on. These settings trade speed for better detection of tilted or hard-to-read codes.
            ZXing.BarcodeReader reader = new ZXing.BarcodeReader();

            reader.AutoRotate = true;
            reader.Options.TryHarder = true;

            // Decode returns null when no barcode is found in the frame, and the handler then ends
            // without any effect.
            ZXing.Result result = reader.Decode(img);

            if (result != null)
            {
                // The decoded text is trimmed before the duplicate and format checks, so
                // surrounding whitespace does not make a code look new.
                scannedQRCode = result.ToString().Trim();

                // Checking lstScan first stops the same code from being handled again on every
                // later frame while it stays in front of the camera.
                if (!EsisteQRCode(scannedQRCode))
                {
                    if (CheckDato(scannedQRCode))
                    {
                        // Plays a system sound only for scans that will be added.
                        System.Media.SystemSounds.Question.Play();
                        SetText(scannedQRCode);
                    }
                }

            }
        }

        /// <summary>
        /// Adds a repeater by code through receiver 0. It returns true only when the firmware check
        /// passes, no repeater is already present and ArruolamentoConCodice succeeds. Any exception
        /// gives false.
        /// </summary>
        private bool Arruola_Codice_Repeater()
        {
            bool ret = true;
            bool ret1 = true;
            bool ret2 = true;
            bool ret3 = true;
            bool ret4 = true;
            string CodVariato = "";
            bool ArruolamentoRiuscito = true;
            short deviceID = 0;

            try
            {
                // A repeater is always added through receiver 0, whatever was chosen on page 3.
                sIDRicevitore = "0";

                // Builds the code string as device type, then the serial number padded to 8
                // characters with leading zeros, then firmware, then description. For example,
                // serial "123456" with firmware "01"+"01" becomes type + "00123456" + "0101" +
                // description.
                CodVariato = sTipoDispo + sSerialNumber.PadLeft(8, '0') + sReleaseFW + sDescrizione;

                // Each operation creates its own Comm; the same construction appears in every
                // panel method in this file.
                Comm cc = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true, general.TrovaFrmMain(_myForm));

                // The firmware revision must be read before any other panel call. On failure the
                // connection is closed, the cursor is reset and the method returns false without
                // going further.
                if (!cc.LeggiRevisioneFirmware
                (
                    _cliente.Firmware,
                    ref _cliente,
                    _ram.Centrale.CodiceInstallatore,
                    ref _myForm._ActiveTab
                ))
                {
                    cc.ChiudiConnessione();
                    this.Cursor = Cursors.Default;
                    return false;
                }
                    // The firmware in _ram decides whether a repeater can be added at all;
                    // otherwise a message is shown and the method returns false.
                    if (general.isFWArruolabileRepeater(_ram.firmware))
                    {
                        //per ogni ricevitore
                        cc.LeggiRicevitore_R0_BufferDispositivi_BufferChiavi(ref _ram);
                        // Reads the device and key buffers of both receivers and then the enroll
                        // information into _ram, so that the repeater-presence check below uses
                        // current data.
                        cc.LeggiRicevitore_R1_BufferDispositivi_BufferChiavi(ref _ram);

                        cc.LeggiInformazioniEnroll_Lite_T_S(_myForm);

                        // Only one repeater is handled: when _ram.DevPresenti.Repater is non-zero,
                        // a message is shown and the method returns false.
                        if (_ram.DevPresenti.Repater == 0)
                        {
                            // Sends the composed code on receiver 0; deviceID is filled in by
                            // reference.
                            if (cc.ArruolamentoConCodice(Convert.ToByte(sIDRicevitore), false, ref deviceID, CodVariato, sAree, false, 0, 0, _myForm))
                            {
                                // Programming mode is switched on before the presence and
                                // description writes.
                                cc.Programmazione_ON_OFF(general.PROGRAMMAZIONE_ON);

                                // The description is written only if the presence write succeeded.
                                ret = cc.ScriviPresenzaRepeater(_ram);
                                if (ret == true) ret2 = cc.ScriviDescrizioneRepeater(_ram);

                                // Programming mode is switched off, followed by a 60 000 ms wait
                                // through cc.MySleep, only when both writes succeeded. The return
                                // value depends only on the checks above and the enroll call;
                                // these write results decide only whether this block runs.
                                if ((ret == true) && (ret2 == true))
                                {
                                    ret3 = cc.Programmazione_ON_OFF(general.PROGRAMMAZIONE_OFF) == 0;
                                    cc.MySleep(60000);
                                }

                            }
                            else
                                ArruolamentoRiuscito = false;
                        }
                        else
                        {
                            // Shown when the panel already reports a repeater.
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(30112, _DatiGlobali.StringheGlobali, 108, true));
                            ArruolamentoRiuscito = false;
                        }
                    }
                    else
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30112, _DatiGlobali.StringheGlobali, 109, true));
                        ArruolamentoRiuscito = false;
                    }

                // Drops the Comm reference and forces a collection before returning.
                cc = null;
                GC.Collect();

            }
            catch
            {
                // Any exception inside the sequence is reported only as a false result, with no
                // message.
                ArruolamentoRiuscito = false;
            }

            return ArruolamentoRiuscito;
        }

        /// <summary>
        /// Lets the user pick a capture device and starts it. The border of the scan button then
        /// shows whether a source is attached: green when attached, red when not.
        /// </summary>
        private void btnScan_Click(object sender, EventArgs e)
        {
            // VideoCaptureDeviceForm is the AForge device-picker dialog; VideoDevice returns the
            // chosen capture device.
            VideoCaptureDeviceForm form = new VideoCaptureDeviceForm();

            if (form.ShowDialog(this) == DialogResult.OK)
            {
                // create video source
                VideoCaptureDevice videoSource = form.VideoDevice;
                // open it
                this.OpenVideoSource(videoSource);
            }

            // Checked after the dialog whatever the user chose, so cancelling still leaves the
            // border showing the current state, which may be a source opened earlier.
            if (videoSourcePlayer.VideoSource != null)
            {
                btnScan.FlatStyle = FlatStyle.Flat;
                btnScan.FlatAppearance.BorderSize = 1;
                btnScan.FlatAppearance.BorderColor = Color.Green;

                chkStreamLive.Visible = true;
                
            }
            else
            {
                // Without a source the live-stream toggle is hidden, since there would be nothing
                // to preview.
                btnScan.FlatStyle = FlatStyle.Flat;
                btnScan.FlatAppearance.BorderSize = 1;
                btnScan.FlatAppearance.BorderColor = Color.Red;

                chkStreamLive.Visible = false;
            }
        }

        /// <summary>
        /// Draws the wizard page held in CurrentPage (1 to 4) by showing one of panel1_1 to
        /// panel1_4 and setting the navigation buttons. Page 4 also performs the operation itself,
        /// so drawing page 4 is what starts an enrollment. Other values of CurrentPage change
        /// nothing.
        /// </summary>
        private void Wizard_Page()
        {
            // bitAree collects the five area checkboxes into bit positions 0 to 4 through
            // general.SetBit32, starting from zero; the result is passed on as decimal text in
            // sAree.
            uint bitAree = 0;
            bool Esito = false;
            switch (CurrentPage)
            {
                // First page: Back is disabled, and Next is enabled only if one of the radio
                // buttons on panel1_1 is checked.
                case 1:
                    panel1_1.Visible = true;
                    panel1_2.Visible = false;
                    panel1_3.Visible = false;
                    panel1_4.Visible = false;
                    btnPrev.Enabled = false;
                    // This state is set only when the page is drawn.
                    btnNext.Enabled = EsisteChecked();
                    btnFine.Visible = false;
                    btnAnnulla1.Visible = true;
                    btnAnnulla2.Enabled = true;
                    break;
                case 2:
                    panel1_1.Visible = false;
                    panel1_2.Visible = true;
                    panel1_3.Visible = false;
                    panel1_4.Visible = false;
                    btnPrev.Enabled = true;
                    btnNext.Enabled = true;
                    btnFine.Visible = false;
                    btnAnnulla1.Visible = true;
                    btnAnnulla2.Enabled = true;
                    break;
                // Third page: the receiver choices offered depend on sTipoDispo.
                case 3:
                    panel1_1.Visible = false;
                    panel1_2.Visible = false;
                    panel1_3.Visible = true;
                    panel1_4.Visible = false;

                    // Keypads cannot use the repeater route. The option is hidden, and if it was
                    // checked the integrated receiver is selected in its place.
                    if (sTipoDispo == general.RIVELATORE_VIA_RADIO_TASTIERA ||
                        sTipoDispo == general.RIVELATORE_VIA_RADIO_TASTIERA_FLEX_LCD)
                    {
                        rbRepeater1.Visible = false;
                        if (rbRepeater1.Checked) rbRicevitoreIntegrato.Checked = true;
                    }
                    else if (sTipoDispo == general.RIVELATORE_VIA_RADIO_REPEATER)
                    {
                        // A repeater itself can only go on the integrated receiver, so both other
                        // choices are hidden and that receiver is forced.
                        rbRicevitoreAggiuntivo.Visible = false;
                        rbRepeater1.Visible = false;
                        rbRicevitoreIntegrato.Checked = true;
                    }
                    else
                    {
                        // For every other device type both alternatives are shown again, which
                        // undoes anything hidden by an earlier visit with a keypad or repeater.
                        rbRepeater1.Visible = true;
                        rbRicevitoreAggiuntivo.Visible = true;
                    }

                    btnPrev.Enabled = true;
                    btnNext.Enabled = true;
                    btnFine.Visible = false;
                    btnAnnulla1.Visible = true;
                    btnAnnulla2.Enabled = true;
                    break;
                // Fourth page: Back and Next are both disabled, so from here the user can only
                // finish or cancel.
                case 4:
                    panel1_1.Visible = false;
                    panel1_2.Visible = false;
                    panel1_3.Visible = false;
                    panel1_4.Visible = true;

                    // sIDRicevitore becomes "0" for the integrated receiver or the repeater
                    // choice, and "1" for the additional receiver. Later code uses it as an index
                    // into general.IndirizzoRicevitore.
                    btnPrev.Enabled = false;
                    btnNext.Enabled = false;
                    btnFine.Visible = false;
                    btnAnnulla1.Visible = true;
                    btnAnnulla2.Enabled = true;

                    if (rbRicevitoreIntegrato.Checked || rbRepeater1.Checked)
                        sIDRicevitore = "0";
                    else
                        sIDRicevitore = "1";

                    // A selected tab whose Tag is "0" means the code-based path; any other tab
                    // means the manual path, whose result was set earlier by
                    // Arruola_Manuale_Tastiera.
                    if (tcEnroll.SelectedTab.Tag.ToString() == "0")
                    {
                        // The code path needs a serial number of exactly 6 characters after
                        // trimming. Otherwise the wizard goes back to page 3 and shows a message.
                        if (txtSerialNumber.Text.Trim() != "" && txtSerialNumber.Text.Trim().Length == 6)
                        {
                            this.Cursor = Cursors.WaitCursor;
                            sTipoEnroll = "0";
                            // Each device type copies its own form fields into the shared fields
                            // (sSerialNumber, sReleaseFW, sDescrizione, sAree) and then calls its
                            // enroll method. Those methods read the fields and do not take them as
                            // parameters.
                            switch (sTipoDispo)
                            {
                                // The repeater case takes the description from its own text box
                                // and needs no area mask.
                                case general.RIVELATORE_VIA_RADIO_REPEATER:
                                    //tipo dispositivo √
                                    //serial number √  
                                    //firmware √  
                                    //descrizione √  
                                    //ricevitore √  

                                    sSerialNumber = txtSerialNumber.Text;
                                    // Firmware is the major text followed by the minor text, for
                                    // example "01" and "01" give "0101".
                                    sReleaseFW = txtMajorFw.Text + txtMinorFw.Text;
                                    sBrand = txtBrand.Text + txtModello.Text;
                                    sDescrizione = txtDescrizioneRepeater.Text.Trim();

                                    Esito = Arruola_Codice_Repeater();
                                    break;
                                case general.RIVELATORE_VIA_RADIO_TASTIERA:
                                case general.RIVELATORE_VIA_RADIO_TASTIERA_FLEX_LCD:
                                    //tipo dispositivo √
                                    //serial number √  
                                    //firmware √  
                                    //descrizione √  
                                    //aree √  

                                    sSerialNumber = txtSerialNumber.Text;
                                    sReleaseFW = txtMajorFw.Text + txtMinorFw.Text;
                                    sBrand = txtBrand.Text + txtModello.Text;
                                    sDescrizione = txtDescr_Tastiera.Text.Trim();
                                    // Areas 1 to 5 map to bits 0 to 4. The mask is rebuilt from
                                    // zero so that values from an earlier run do not carry over.
                                    bitAree = 0;
                                    bitAree = general.SetBit32(bitAree, 0, ucArea1.Checked);
                                    bitAree = general.SetBit32(bitAree, 1, ucArea2.Checked);
                                    bitAree = general.SetBit32(bitAree, 2, ucArea3.Checked);
                                    bitAree = general.SetBit32(bitAree, 3, ucArea4.Checked);
                                    bitAree = general.SetBit32(bitAree, 4, ucArea5.Checked);
                                    sAree = bitAree.ToString();
                                    // The counting below runs whether or not the enroll succeeded,
                                    // and reflects whatever _ram holds afterwards.
                                    Esito = Arruola_Codice_Tastiera();

                                    // Counts the keypads whose presence bit is set in
                                    // _ram.DevPresenti.Tastiere, over bits 0 to MAX_NUM_TASTIERE -
                                    // 1.
                                    byte quanteScritte = 0;

                                    for (byte i = 0; i < general.MAX_NUM_TASTIERE; i++)
                                    {
                                        if (general.IsBitSet32(_ram.DevPresenti.Tastiere, i))
                                            quanteScritte++;
                                    }
                                    // The main form's menu label is updated with the new count.
                                    // The list and key index used depend on whether the panel
                                    // version is LV1, LV2 or LV3; for any other version nothing is
                                    // updated.
                                    if (general.isLV1(_ram.Centrale.Versione))
                                        _myForm.lstMenuSx1.Items[_myForm.chiavi[16]].Value = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 116, true) + " (" + quanteScritte.ToString() + ")";
                                    else if (general.isLV2(_ram.Centrale.Versione))
                                        _myForm.lstMenuSx2.Items[_myForm.chiaviLV2[13]].Value = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 116, true) + " (" + quanteScritte.ToString() + ")";
                                    else if (general.isLV3(_ram.Centrale.Versione))
                                        _myForm.lstMenuSx3.Items[_myForm.chiaviLV3[13]].Value = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 116, true) + " (" + quanteScritte.ToString() + ")";

                                    break;

                                case general.RIVELATORE_VIA_RADIO_SIRENA_INTERNA:
                                case general.RIVELATORE_VIA_RADIO_SIRENA_ESTERNA:
                                case general.RIVELATORE_VIA_RADIO_SIRENA_INTERNA_500:
                                    //tipo dispositivo √
                                    //serial number √ 
                                    //firmware √  
                                    //descrizione √  
                                    //ricevitore √ 

                                    sSerialNumber = txtSerialNumber.Text;
                                    sReleaseFW = txtMajorFw.Text + txtMinorFw.Text;
                                    sBrand = txtBrand.Text + txtModello.Text;
                                    sDescrizione = txtDescr_Sirena.Text.Trim();

                                    // Sirens use the same composed code but have their own enroll
                                    // method, and carry no area mask.
                                    Esito = Arruola_Codice_Sirena();

                                    // Counts the siren presence bits in the 16-bit
                                    // _ram.DevPresenti.Sirene, over bits 0 to MAX_NUM_SIRENE - 1,
                                    // then updates the siren menu label for the LV1, LV2 or LV3
                                    // menu.
                                    byte numSirene = 0;
                                    byte j = 0;
                                    for (j = 0; j < general.MAX_NUM_SIRENE; j++)
                                    {
                                        if (general.IsBitSet16(_ram.DevPresenti.Sirene, j))
                                            numSirene++;
                                    }
                                    
                                    // Same three-way version choice as for keypads, but with menu
                                    // keys 19 and 16 and string 119.
                                    if (general.isLV1(_ram.Centrale.Versione))
                                        _myForm.lstMenuSx1.Items[_myForm.chiavi[19]].Value = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 119, true) + " (" + numSirene.ToString() + ")";
                                    else if (general.isLV2(_ram.Centrale.Versione))
                                        _myForm.lstMenuSx2.Items[_myForm.chiaviLV2[16]].Value = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 119, true) + " (" + numSirene.ToString() + ")";
                                    else if (general.isLV3(_ram.Centrale.Versione))
                                        _myForm.lstMenuSx3.Items[_myForm.chiaviLV3[16]].Value = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 119, true) + " (" + numSirene.ToString() + ")";

                                    break;

                                // All these sensor types share one path. They take their
                                // description and five area checkboxes from the detector panel,
                                // not from the keypad one.
                                case general.RIVELATORE_VIA_RADIO_SENS_PIR:
                                case general.RIVELATORE_VIA_RADIO_SENS_DUAL:
                                case general.RIVELATORE_VIA_RADIO_SENS_MICRO:
                                case general.RIVELATORE_VIA_RADIO_SENS_MAG:
                                case general.RIVELATORE_VIA_RADIO_SENS_INERT:
                                case general.RIVELATORE_VIA_RADIO_SENS_ROTTURA_INT:
                                case general.RIVELATORE_VIA_RADIO_SENS_ROTTURA_EST:
                                case general.RIVELATORE_VIA_RADIO_SENS_ROTTURA_EST_500:
                                case general.RIVELATORE_VIA_RADIO_SENS_ROTTURA_PRO:
                                case general.RIVELATORE_VIA_RADIO_SENS_ROTTURA_PRO_500:
                                case general.RIVELATORE_VIA_RADIO_SENS_CARBON_MONOXIDE_VIGILEXT_500:
                                case general.RIVELATORE_VIA_RADIO_VOICE:
                                    //tipo dispositivo √
                                    //serial number √  
                                    //firmware √  
                                    //descrizione √  
                                    //aree √

                                    sSerialNumber = txtSerialNumber.Text;
                                    sReleaseFW = txtMajorFw.Text + txtMinorFw.Text;
                                    sBrand = txtBrand.Text + txtModello.Text;

                                    // The mask is reset before the five checkboxes are applied, as
                                    // in the keypad case.
                                    sDescrizione = txtDescrizioneRivelatore.Text.Trim();
                                    bitAree = 0;
                                    bitAree = general.SetBit32(bitAree, 0, ucArea1_Rivelatore.Checked);
                                    bitAree = general.SetBit32(bitAree, 1, ucArea2_Rivelatore.Checked);
                                    bitAree = general.SetBit32(bitAree, 2, ucArea3_Rivelatore.Checked);
                                    bitAree = general.SetBit32(bitAree, 3, ucArea4_Rivelatore.Checked);
                                    bitAree = general.SetBit32(bitAree, 4, ucArea5_Rivelatore.Checked);
                                    sAree = bitAree.ToString();
                                    Esito = Arruola_Codice_Rivelatore();
                                    break;

                                // The key type passes its values as arguments rather than through
                                // the shared fields. These are the serial number, the fixed code
                                // chosen in cmbListaChiavi, and the address of the chosen
                                // receiver.
                                case general.RIVELATORE_VIA_RADIO_CHIAVE:
                                    sSerialNumber = txtSerialNumber.Text;
                                    sReleaseFW = txtMajorFw.Text + txtMinorFw.Text;
                                    sBrand = txtBrand.Text + txtModello.Text;

                                    sDescrizione = txtDescrizioneRadioChiave.Text.Trim();
                                    // Convert.ToUInt16 throws if the combo value is missing or
                                    // outside 0 to 65535.
                                    ushort fixedCodeUMT = Convert.ToUInt16(cmbListaChiavi.Value);
                                    // sIDRicevitore is "0" or "1" at this point, so the lookup
                                    // reads the first or second entry of
                                    // general.IndirizzoRicevitore.
                                    Esito = Arruola_Codice_Radiochiave(sSerialNumber, fixedCodeUMT, general.IndirizzoRicevitore[Convert.ToInt32(sIDRicevitore)]);
                                    break;
                            }

                            // On success bEsitoArruolamentoPerUscita is set, Fine is shown and the
                            // first cancel button is hidden. On failure only the result text
                            // changes, so the user can still cancel.
                            if (Esito)
                            {
                                bEsitoArruolamentoPerUscita = true;
                                lblEstito.Text = myLib.StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 170, true); //Arruolamento Avvenuto con successo!
                                btnFine.Visible = true;
                                btnAnnulla1.Visible = false;
                            }
                            else
                                lblEstito.Text = myLib.StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 171, true); //Arruolamento Fallito!

                            this.Cursor = Cursors.Default;
                        }
                        else
                        {
                            // With a bad serial the page is stepped back and redrawn before the
                            // message box opens, so page 3 is visible behind the message.
                            CurrentPage--;
                            Wizard_Page();
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(30113, _DatiGlobali.StringheGlobali, 115, true));
                        }
                    }
                    else
                    {
                        // SONO IN ENROLL MANUALE
                        sTipoEnroll = "1";

                        // The manual path does no panel work here. It only shows the outcome
                        // stored in bEsitoArruolamentoManuale.
                        if (bEsitoArruolamentoManuale)
                        {
                            lblEstito.Text = myLib.StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 170, true); //Arruolamento Avvenuto con successo!
                            btnFine.Visible = true;
                            btnAnnulla1.Visible = false;
                        }
                        else
                            lblEstito.Text = myLib.StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 171, true); //Arruolamento Fallito!
                    }
                    break;
            }

        }

        /// <summary>
        /// No range check is made here: page 4 disables Next, and page 1 disables Back in the
        /// handler below.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            CurrentPage++;
            Wizard_Page();
        }

        /// <summary>
        /// Steps back one page. From page 4 this cannot happen, because Back is disabled there.
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            CurrentPage--;
            Wizard_Page();
        }

        /// <summary>
        /// Returns the wizard to page 1, clears both top-level mode choices and brings panel0 back
        /// to the front, so the user starts from the mode selection again.
        /// </summary>
        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            CurrentPage = 1;
            Wizard_Page();

            // Both radio buttons are unchecked so that no mode stays selected when panel0 is shown
            // again.
            this.rbAggiungiCodici.Checked = false;
            this.rbAggiungiDispositivi.Checked = false;

            panel0.Visible = true;
            panel0.BringToFront();
        }

        /// <summary>
        /// Closes the form with DialogResult.OK; the caller reads this as the finished outcome.
        /// </summary>
        private void btnFine_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Starts another run: back to page 1 after clearing the panels for descriptions and areas,
        /// serial and firmware, result text and the key list.
        /// </summary>
        private void btnAgain_Click(object sender, EventArgs e)
        {
            CurrentPage = 1;
            // Panel 1 is not cleared because its case in PulisciPannelloWizard does nothing.
            PulisciPannelloWizard(2);
            PulisciPannelloWizard(3);
            PulisciPannelloWizard(4);
            PulisciPannelloWizard(5);
            Wizard_Page();
        }

        /// <summary>
        /// Resets the inputs of one wizard panel by number. Case 1 and any number outside 2 to 5 do
        /// nothing.
        /// </summary>
        private void PulisciPannelloWizard(byte pnl)
        {
            switch (pnl)
            {
                // Case 1 is empty.
                case 1:
                    break;
                case 2:
                    txtDescrizioneRivelatore.Text = "";

                    ucArea1_Rivelatore.Checked = false;
                    ucArea2_Rivelatore.Checked = false;
                    ucArea3_Rivelatore.Checked = false;
                    ucArea4_Rivelatore.Checked = false;
                    ucArea5_Rivelatore.Checked = false;

                    txtDescr_Sirena.Text = "";
                    txtDescr_Tastiera.Text = "";

                    ucArea1.Checked = false;
                    ucArea2.Checked = false;
                    ucArea3.Checked = false;
                    ucArea4.Checked = false;
                    ucArea5.Checked = false;

                    break;
                // The serial number is blanked, and firmware, brand and model go back to their
                // starting values ("01", "01", "0", "0"). The manual enroll buttons are made
                // visible again.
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
                // Reloads cmbListaChiavi through CaricaCombo with the "CHIA" list and index 0.
                case 5:
                    CaricaCombo("CHIA",ref cmbListaChiavi, 0);
                    
                    break;
            }

        }

        /// <summary>
        /// Returns the image for a device type code, or null for any code not listed. Both the
        /// two-digit decimal form and the "R" form in hexadecimal are accepted for the same device:
        /// "10" and "R0A" both give image 3, since 0x0A is 10.
        /// </summary>
        private Image TrovaImmagineDispositivo_Dec_New(string TipoDisp)
        {
            Image im = null;

            switch (TipoDisp)
            {
                // The "R" suffix is the same number as the decimal key written in hexadecimal, for
                // example "13" and "R0D" (0x0D), "17" and "R11" (0x11), "18" and "R12" (0x12).
                case "01":
                case "R01":
                    im = imageListDevices.Images[15];
                    break;

                case "02":
                case "R02":
                    im = imageListDevices.Images[0];
                    break;

                case "03":
                case "R03":
                    im = imageListDevices.Images[1];
                    break;

                case "04":
                case "R04":
                    im = imageListDevices.Images[11];
                    break;

                case "06":
                case "R06":
                    im = imageListDevices.Images[9];
                    break;

                case "05":
                case "R05":
                    im = imageListDevices.Images[12];
                    break;

                case "07":
                case "R07":
                    im = imageListDevices.Images[10];
                    break;

                case "08":
                case "R08":
                    im = imageListDevices.Images[2];
                    break;

                // "25" shares image 4 with "09" and "R09".
                case "09":
                case "25":
                case "R09":
                    im = imageListDevices.Images[4];
                    break;

                case "10":
                case "R0A":
                    im = imageListDevices.Images[3];
                    break;

                case "11":
                case "R0B":
                    im = imageListDevices.Images[5];
                    break;

                case "12":
                case "R0C":
                    im = imageListDevices.Images[7];
                    break;

                case "13":
                case "R0D":
                    im = imageListDevices.Images[6];
                    break;

                case "18":
                case "R12":
                    im = imageListDevices.Images[13];
                    break;

                // "R11" and "17" both give image 14.
                case "R11":
                case "17":
                    im = imageListDevices.Images[14];
                    break;

                default:
                    break;
            }

            return im;
        }

        /// <summary>
        /// Same image mapping as TrovaImmagineDispositivo_Dec_New, but only for the "R" hexadecimal
        /// codes; the one decimal key accepted is "13". Unknown codes give null.
        /// </summary>
        private Image TrovaImmagineDispositivo_Esa(string TipoDisp)
        {
            Image im = null;

            switch (TipoDisp)
            {
                case "R01":
                    im = imageListDevices.Images[15];
                    break;
                case "R02":
                    im = imageListDevices.Images[0];
                    break;
                case "R03":
                    im = imageListDevices.Images[1];
                    break;
                case "R04":
                    im = imageListDevices.Images[11];
                    break;
                case "R05":
                    im = imageListDevices.Images[12];
                    break;
                case "R06":
                    im = imageListDevices.Images[9];
                    break;
                case "R07":
                    im = imageListDevices.Images[10];
                    break;
                case "R08":
                    im = imageListDevices.Images[2];
                    break;
                case "R09":
                    im = imageListDevices.Images[4];
                    break;
                case "R0A":
                    im = imageListDevices.Images[3];
                    break;
                case "R0B":
                    im = imageListDevices.Images[5];
                    break;
                case "R0C":
                    im = imageListDevices.Images[7];
                    break;
                case "R11":
                    im = imageListDevices.Images[14];
                    break;
                case "R12":
                    im = imageListDevices.Images[13];
                    break;

                // "R0D" and "13" both give image 6.
                case "R0D":
                case "13":
                    im = imageListDevices.Images[6];
                    break;

                default:
                    break;
            }

            return im;
        }

        /// <summary>
        /// Removes the selected code row and its raw scan entry, then resets the preview. Without a
        /// selection it only clears the image.
        /// </summary>
        private void btnClearROW_Click(object sender, EventArgs e)
        {
            if (lstCodici.SelectedItem != null)
            {
                // The row text is kept before removal because the raw entry is found from it.
                string sCute = lstCodici.SelectedItem.ToString();
                lstCodici.Items.Remove(lstCodici.SelectedItem);
                // The first 14 characters of the row are the code itself, since SetText appended
                // padding after it. That text is removed from lstScan so the same code can be
                // scanned again.
                lstScan.Items.Remove(sCute.Substring(0, 14));
                pbImage.Image = null;

                // Selects the first remaining row; when none is left, lstScan is emptied as well.
                if (lstCodici.Items.Count > 0)
                    lstCodici.SelectedItem = lstCodici.Items[0];
                else if (lstCodici.Items.Count == 0)
                    lstScan.Items.Clear();

                grpDirTen.Visible = false;
                grpMC300.Visible = false;
            }
            else
            {
                pbImage.Image = null;
            }

            // The repeater option is re-evaluated after every removal, with the same
            // hide-and-fall-back rule used in SetText.
            rbRepeater.Visible = !VerificaPresenzaTastiera();
            if (rbRepeater.Visible == false)
                if (rbRepeater.Checked)
                    rbRic_0.Checked = true;
        }

        /// <summary>
        /// The preview is only shown or hidden here; frames are still decoded while it is hidden.
        /// </summary>
        private void chkStreamLive_CheckedChanged(object sender, EventArgs e)
        {
            videoSourcePlayer.Visible = chkStreamLive.Checked;
        }

        /// <summary>
        /// Returns true when any RadioButton placed directly on panel1_1 is checked. Radio buttons
        /// inside nested containers are not looked at.
        /// </summary>
        private bool EsisteChecked()
        {
            bool checked_ = false;
            // Iterates only over the direct children of panel1_1, and stops at the first checked
            // button.
            foreach (Control c in panel1_1.Controls)
            {
                if (c is RadioButton)
                {
                    if (((RadioButton)c).Checked)
                    {
                        checked_ = true;
                        break;
                    }

                }
            }
            return checked_;
        }

        /// <summary>
        /// Sends every code in lstCodici to the panel in one call, then refreshes the keypad and
        /// siren counts in the main menu. Nothing happens at all when ControllaListaElementi
        /// returns false.
        /// </summary>
        private void btnArruola_Click(object sender, EventArgs e)
        {
            // The Comm object is created before any checks, so it exists even if the list check
            // fails.
            Comm cc = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true, general.TrovaFrmMain(_myForm));
            bool ret = false;
            // The array is sized to the number of rows; ControllaListaElementi fills it by ref and
            // may replace it.
            string[] arraySN = new string[lstCodici.Items.Count];
            byte idRicevitoreScelto = 0;
            this.Cursor = Cursors.WaitCursor;

            if (ControllaListaElementi(ref arraySN))
            {
                // An empty array skips the panel calls, but the menu counts below are still
                // refreshed.
                if (arraySN.Length != 0)
                {
                    // Reads the firmware revision without a message box. If this fails the batch
                    // is skipped and the exit flag is set to false.
                    if (cc.LeggiRevisioneFirmwareNoMsg(
                        _cliente.Firmware,
                        ref _cliente,
                        _ram.Centrale.CodiceInstallatore
                    ))
                    {
                        // Checks that the firmware supports every code in arraySN before sending
                        // any; if not, a message is shown.
                        if (general.isFWArruolabiliDispositiviLista(_ram.firmware, arraySN))
                        {
                            // Without the repeater choice, receiver 0 or 1 is taken from rbRic_0.
                            // With the repeater choice idRicevitoreScelto stays 0 and the flag
                            // passed next tells the call to go through the repeater.
                            if (!rbRepeater.Checked)
                                idRicevitoreScelto = Convert.ToByte(rbRic_0.Checked ? 0 : 1);

                            // Sends the whole list to the panel in one call, which updates _ram by
                            // reference.
                            ret = cc.ArruolaSensori_ViaRadio(
                                ref _ram,
                                idRicevitoreScelto,
                                rbRepeater.Checked,
                                arraySN, _myForm, _myFrmHome);
                            // On success the flag checked when leaving is set and both lists are
                            // cleared through btnClear_Click, so the same codes cannot be sent
                            // twice.
                            if (ret)
                            {
                                bEsitoArruolamentoPerUscita = true;
                                btnClear_Click(null, null);
                            }
                        }
                        else
                        {
                            // The message is shown when isFWArruolabiliDispositiviLista rejects
                            // the list.
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(30112, _DatiGlobali.StringheGlobali, 112, true));
                            bEsitoArruolamentoPerUscita = false;
                        }
                    }
                    else
                        bEsitoArruolamentoPerUscita = false;
                }
                // The counts are read from _ram whatever the outcome, so they show the state after
                // the attempt.
                cc = null;
                // Counts the keypad presence bits over bits 0 to MAX_NUM_TASTIERE - 1 and shows
                // the count in the version-specific menu.
                byte quanteScritte = 0;

                for (byte i = 0; i < general.MAX_NUM_TASTIERE; i++)
                {
                    if (general.IsBitSet32(_ram.DevPresenti.Tastiere, i))
                        quanteScritte++;
                }
                if (general.isLV1(_ram.Centrale.Versione))
                    _myForm.lstMenuSx1.Items[_myForm.chiavi[16]].Value = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 116, true) + " (" + quanteScritte.ToString() + ")";
                else if (general.isLV2(_ram.Centrale.Versione))
                    _myForm.lstMenuSx2.Items[_myForm.chiaviLV2[13]].Value = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 116, true) + " (" + quanteScritte.ToString() + ")";
                else if (general.isLV3(_ram.Centrale.Versione))
                    _myForm.lstMenuSx3.Items[_myForm.chiaviLV3[13]].Value = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 116, true) + " (" + quanteScritte.ToString() + ")";

                // The counter is reused for sirens and has to be reset first.
                quanteScritte = 0;

                for (byte i = 0; i < general.MAX_NUM_SIRENE; i++)
                {
                    if (general.IsBitSet16(_ram.DevPresenti.Sirene, i))
                        quanteScritte++;
                }
                
                if (general.isLV1(_ram.Centrale.Versione))
                    _myForm.lstMenuSx1.Items[_myForm.chiavi[19]].Value = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 119, true) + " (" + quanteScritte.ToString() + ")";
                else if (general.isLV2(_ram.Centrale.Versione))
                    _myForm.lstMenuSx2.Items[_myForm.chiaviLV2[16]].Value = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 119, true) + " (" + quanteScritte.ToString() + ")";
                else if (general.isLV3(_ram.Centrale.Versione))
                    _myForm.lstMenuSx3.Items[_myForm.chiaviLV3[16]].Value = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 119, true) + " (" + quanteScritte.ToString() + ")";
            }
            // The cursor is restored and a collection forced on every path, including when the
            // list check fails.
            this.Cursor = Cursors.Default;
            GC.Collect();
        }

        /// <summary>
        /// Empties both lists and the preview, hides the detail groups and re-applies the rule that
        /// hides the repeater option when VerificaPresenzaTastiera returns true. btnArruola_Click
        /// also calls it, with null arguments, after a successful batch.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            lstCodici.Items.Clear();
            lstScan.Items.Clear();
            pbImage.Image = null;
            grpDirTen.Visible = false;
            grpMC300.Visible = false;
            // If the repeater option becomes hidden while checked, rbRic_0 is selected so that no
            // hidden option stays checked.
            rbRepeater.Visible = !VerificaPresenzaTastiera();
            if (rbRepeater.Visible == false)
                if (rbRepeater.Checked)
                    rbRic_0.Checked = true;
        }

        /// <summary>
        /// Adds a keypad by code on the receiver held in sIDRicevitore and then writes the related
        /// configuration. It returns false when the firmware read fails, the keypad limit check
        /// fails, ArruolamentoConCodice fails or an exception occurs.
        /// </summary>
        private bool Arruola_Codice_Tastiera()
        {
            bool esito3 = true;
            bool esito4 = true;
            bool esito5 = true;
            bool esito6 = true;
            bool esitoSeesproMP = true;
            string CodVariato = "";
            bool ArruolamentoRiuscito = true;
            short deviceID = 0;

            try
            {
                // Same code layout as for the repeater: type, serial padded to 8 characters with
                // leading zeros, firmware, description.
                CodVariato = sTipoDispo + sSerialNumber.PadLeft(8, '0') + sReleaseFW + sDescrizione;

                Comm cc = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true, general.TrovaFrmMain(_myForm));

                if (!cc.LeggiRevisioneFirmware
                (
                    _cliente.Firmware,
                    ref _cliente,
                    _ram.Centrale.CodiceInstallatore,
                    ref _myForm._ActiveTab
                ))
                {
                    cc.ChiudiConnessione();
                    this.Cursor = Cursors.Default;
                    return false;
                }

                // Reads both receivers' buffers, the repeater programming and the enroll
                // information, so that the keypad limit check below works on current _ram data.
                cc.LeggiRicevitore_R0_BufferDispositivi_BufferChiavi(ref _ram);
                cc.LeggiRicevitore_R1_BufferDispositivi_BufferChiavi(ref _ram);

                cc.LeggiPRGRepeater(ref _ram);
                
                cc.LeggiInformazioniEnroll_Lite_T_S(_myForm);

                // general.VerificaNumeroTastiereArruolate decides from _ram and the chosen
                // receiver whether another keypad may be added; if not, a message is shown and
                // false is returned.
                if (general.VerificaNumeroTastiereArruolate(_ram, sIDRicevitore))
                {
                    // The areas mask built on page 4 is sent as sAree, and the new device's id
                    // comes back in deviceID.
                    if (cc.ArruolamentoConCodice(Convert.ToByte(sIDRicevitore), false, ref deviceID, CodVariato, sAree, false, 0, 0, _myForm))
                    {
                        cc.Programmazione_ON_OFF(general.PROGRAMMAZIONE_ON);

                        // After programming mode is switched on, five writes run in order: keypad
                        // configuration and expander configuration with mask 0xFFFF, the keypad
                        // and radio expander data, and finally the area descriptions for deviceID.
                        esito3 = cc.ScriviConfigurazioneTastiere(ref _ram, 0xFFFF, ref _myForm.toolStripProgressBar2);
                        esito4 = cc.ScriviWLSDevice_TASTIERE(ref _ram);
                        esito5 = cc.ScriviConfigurazioneExpander(ref _ram, 0xFFFF, ref _myForm.toolStripProgressBar2);
                        esito6 = cc.ScriviRadioExpander(ref _ram, 0xFFFF);
                        // This write uses the deviceID returned by ArruolamentoConCodice, so it
                        // must follow the enroll call.
                        esitoSeesproMP = cc.Scrivi_Descrizione_Aree_Tastiera(_ram, deviceID);

                        // Programming mode is switched off, followed by the 60 000 ms wait, only
                        // if all five writes succeeded. The return value depends only on the
                        // enroll call and the checks above.
                        if (esito3 && esito4 && esito5 && esito6 
                            && esitoSeesproMP)
                        {
                            cc.Programmazione_ON_OFF(general.PROGRAMMAZIONE_OFF);
                            cc.MySleep(60000);
                        }
                    }
                    else
                        ArruolamentoRiuscito = false;
                }
                else
                {
                    // Shown when the keypad limit check fails.
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(30067, _DatiGlobali.StringheGlobali, 172, true));
                    ArruolamentoRiuscito = false;
                }
                cc = null;
                GC.Collect();

            }
            catch
            {
                ArruolamentoRiuscito = false;
            }

            return ArruolamentoRiuscito;
        }

        /// <summary>
        /// Runs the manual keypad enrollment and stores the outcome in bEsitoArruolamentoManuale,
        /// which page 4 of the wizard displays later. A failed firmware read returns early and
        /// leaves that flag as it was.
        /// </summary>
        private void Arruola_Manuale_Tastiera(string sTipoDispositivo)
        {
            byte indirizzoRic = 0;

            this.Cursor = Cursors.WaitCursor;
            // Clears the stop and cancel flags before starting, so a request left over from an
            // earlier run does not end this one.
            stop = false;
            annulla = false;
            short idDevice = 0;

            try
            {
                // The receiver comes only from rbRicevitoreIntegrato here: "0" if it is checked,
                // otherwise "1".
                if (rbRicevitoreIntegrato.Checked)
                    sIDRicevitore = "0";
                else
                    sIDRicevitore = "1";

                // Looks up the receiver address in general.IndirizzoRicevitore using index 0 or 1.
                indirizzoRic = general.IndirizzoRicevitore[Convert.ToInt32(sIDRicevitore)];

                Comm cc = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));
                // Firmware is checked without a message box. On failure the info label is cleared,
                // the connection closed and the method returns.
                if (!cc.LeggiRevisioneFirmwareNoMsg(
                    _cliente.Firmware,
                    ref _cliente,
                    _ram.Centrale.CodiceInstallatore
                ))
                {
                    this.Cursor = Cursors.Default;
                    lblInfoEnrollManuale.Text = "";
                    cc.ChiudiConnessione();
                    return;
                }

                // ArruolamentoManualeTastiera does the work with the open Comm, the receiver
                // address and id and the device type. It fills idDevice by reference, and its
                // boolean result becomes the stored outcome.
                if (ArruolamentoManualeTastiera(
                        cc,
                        indirizzoRic,
                        Convert.ToByte(sIDRicevitore),
                        sTipoDispositivo,
                        ref idDevice
                    ))
                {
                    bEsitoArruolamentoManuale = true;
                }
                else
                {
                    bEsitoArruolamentoManuale = false;
                }

                // The connection is closed explicitly once the manual run returns, whatever its
                // result.
                cc.ChiudiConnessione();

                this.Cursor = Cursors.Default;

                cc = null;
                GC.Collect();

            }
            catch (Exception)
            {
                // Any exception is recorded as a failed manual enrollment; the info label is
                // cleared and the cursor reset.
                bEsitoArruolamentoManuale = false;
                lblInfoEnrollManuale.Text = "";
                this.Cursor = Cursors.Default;
            }
        }
    }
}
