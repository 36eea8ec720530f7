/*
 * Enrolls access keys on the panel, either tags through a reader or radio keys through a receiver,
 * and keeps the shared RAM image and the key grid of the owning Living_Chiavi form in step with
 * the result. On construction the three combos are filled, from the RAM bitmaps and, for
 * receivers, by querying the panel. Checking the start button runs AcquisizioneLoopAsync, which
 * repeats AcquisisciChiaveAsync (start, poll and stop requests through KeyEnroll) until it is
 * cancelled or an attempt is refused. Unchecking the button cancels the token and sends a separate
 * stop. Closing the form cancels and awaits the loop, then rereads receiver data if any radio key
 * was enrolled.
 */
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using myLib;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Media;
using System.Windows.Forms;

namespace Centrale6
{
    /// <summary>
    /// Nearly every panel operation builds its own Comm from the same RAM, global data and client,
    /// so one start can open several connections in turn.
    /// </summary>
    public class frmAcquisisciChiavi : Form
    {

        /// <summary>
        /// RAM image shared by every method here; the combos read its bitmaps and a successful
        /// enrollment writes the acquired-key bytes, key options and enable mask back into it.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _cliente;
        private Living_Chiavi _myFormChiavi;
        private frmMain _myForm;
        private bool bContinua;
        /// <summary>
        /// Set after any radio key is enrolled during this session, and never cleared; FormClosing
        /// uses it to decide whether the receiver data must be reread.
        /// </summary>
        private bool isAcquisitaRadioChiave;
        /// <summary>
        /// Return code of the latest AcquisisciChiaveAsync: 0 stored, 1 try again, 2 refused, 7 no
        /// link or no start reply. It stays 0 until the first attempt, so a stop issued before any
        /// attempt is still sent to the panel.
        /// </summary>
        private byte bRes_StartStop;
        /// <summary>
        /// A new source is made on each start, and the stop branch, the combo reload and
        /// FormClosing cancel through it.
        /// </summary>
        private CancellationTokenSource _acquisizioneCts;
        /// <summary>
        /// Kept so FormClosing can await the running loop after cancelling it.
        /// </summary>
        private Task _acquisizioneTask;
        /// <summary>
        /// Raised around code that sets chbStartStop.Checked, so the handler returns at once
        /// instead of running a second start or stop.
        /// </summary>
        private bool _ignoreCheckedChanged = false;

        /// <summary>
        /// InitializeComponent has to run first because ImpostaLingua fills the combos it creates.
        /// The fields are set before ImpostaLingua because CaricaCombo reads them, and the receiver
        /// list already opens a connection to the panel here.
        /// </summary>
        public frmAcquisisciChiavi(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici cliente,
            frmMain myForm, Living_Chiavi myFormChiavi)
        {
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            _cliente = cliente;
            _ram = ram;
            _myForm = myForm;
            _myFormChiavi = myFormChiavi;
            ImpostaLingua();
            pbImage.Image = imageListDevices.Images[0];
        }

        /// <summary>
        /// Rebuilds one combo, with each item's value being a key or device index. The value -1 is
        /// a placeholder for no choice. Only "CHIA" uses sel; the device modes always end on the
        /// placeholder.
        /// </summary>
        private void CaricaCombo(string mode, ref UltraComboEditor cmb, int sel)
        {
            // mode = "CHIA" -> Chiavi
            // mode = "RICE" -> Radio R/X
            switch (mode)
            {
                case "CHIA":
                    cmb.Items.Clear();
                    // Key e is bit e%8 of byte e/8; key 13, for example, is bit 5 of byte 1.
                    for (int e = 0; e < _ram.Chiavi.Length; e++)
                    {
                        // Only keys whose bit is clear in the acquired bitmap are listed, so keys
                        // already enrolled cannot be selected.
                        if (!myLib.general.IsBitSet(_ram.User_Key_Acquisite[e / 8], Convert.ToByte(e % 8)))
                        {
                            cmb.Items.Add(e, _ram.Descrizioni.chiavi[e].descrizione);
                        }
                    }
                    cmb.Value = sel;
                    // If the requested key is no longer in the list, the first free key is
                    // selected. The list may be empty when every key is enrolled.
                    if (cmb.Value == null && cmb.Items.Count > 0)
                        cmb.SelectedIndex = 0;
                    break;
                case "RICE":
                    cmb.Items.Clear();
                    try
                    {
                        // The placeholder item goes first, with value -1, so it is what the combo
                        // shows until a receiver is picked.
                        cmb.Items.Add(-1, myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 148));

                        Comm myComm;
                        myComm = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));
                        // Receivers are listed only if the firmware read and FindRadioInterface
                        // both succeed, since the loop below reads the Radiointerfaces bytes
                        // FindRadioInterface fills in.
                        if (myComm.LeggiRevisioneFirmwareNoMsg(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore) && myComm.FindRadioInterface(ref _ram))
                        {
                            for (int scheda = 0; scheda < _ram.Radiointerfaces.Length; scheda++)
                            {
                                for (byte radio = 0; radio < 8; radio++)
                                {
                                    // Each byte in Radiointerfaces covers eight devices, so bit r
                                    // of byte s is device r + 8*s. Devices at MAX_NUM_PROXI or
                                    // above are skipped, and only those reporting receiver type 1
                                    // are listed. The shown number starts at 1.
                                    if (myLib.general.IsBitSet(_ram.Radiointerfaces[scheda], radio) &&
                                        (radio + 8 * scheda < general.MAX_NUM_PROXI) &&
                                        myComm.VerificaTipoRicevitore(Convert.ToByte(radio + (8 * scheda))) == 1)
                                    {
                                        // Board 1 with radio 3 gives value 11 and is shown with
                                        // the number 12.
                                        cmb.Items.Add(radio + (8 * scheda), myLib.StringheFunct.CercaStringa(9894, _DatiGlobali.StringheGlobali, 101) + " " + (radio + 8 * scheda + 1).ToString());
                                    }
                                }
                            }
                        }
                        // Leaves the placeholder selected, so the user has to pick a receiver
                        // before acquisition will start.
                        cmb.Value = -1;
                        myComm.ChiudiConnessione();
                        myComm = null;
                        GC.Collect();
                    }
                    catch
                    {
                        // On any communication error the list is cut down to a blank placeholder,
                        // so a start attempt is refused.
                        cmb.Items.Clear();
                        cmb.Items.Add(-1, "");
                        cmb.Value = -1;
                    }
                    break;
                case "LETTO":
                    cmb.Items.Clear();
                    try
                    {
                        cmb.Items.Add(-1, myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 148));
                        // Presence is a 64-bit mask indexed by device, while the radio-interface
                        // check uses byte i/8, bit i%8: device 10 is bit 2 of byte 1.
                        for (byte i = 0; i < general.MAX_NUM_PROXI; i++)
                        {
                            // Readers are present devices that are not also marked as radio
                            // interfaces.
                            if (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, i) &&
                                !myLib.general.IsBitSet64(_ram.Radiointerfaces[i / 8], Convert.ToByte(i % 8)))
                            {
                                cmb.Items.Add(i, _ram.Descrizioni.proxi[i].descrizione);
                            }
                        }
                        cmb.Value = -1;
                    }
                    catch
                    {
                        cmb.Items.Clear();
                        cmb.Items.Add(-1, "");
                        cmb.Value = -1;
                    }
                    break;
            }
        }

        /// <summary>
        /// Sets the form and control texts from string group 30202, then fills the key, receiver
        /// and reader combos in that order.
        /// </summary>
        private void ImpostaLingua()
        {
            this.Text = myLib.StringheFunct.CercaStringa(30202, _DatiGlobali.StringheGlobali, 103);
            rbTag.Text = myLib.StringheFunct.CercaStringa(30202, _DatiGlobali.StringheGlobali, 104);
            rbRadiochiavi.Text = myLib.StringheFunct.CercaStringa(30202, _DatiGlobali.StringheGlobali, 105);
            lblChiave.Text = myLib.StringheFunct.CercaStringa(30202, _DatiGlobali.StringheGlobali, 106);
            chbStartStop.Text = myLib.StringheFunct.CercaStringa(30202, _DatiGlobali.StringheGlobali, 107);
            lblInfo1.Text = myLib.StringheFunct.CercaStringa(30202, _DatiGlobali.StringheGlobali, 117);
            pbImage.Image = imageListDevices.Images[0];

            CaricaCombo("CHIA", ref cmbListaChiavi, 0);
            CaricaCombo("RICE", ref cmbRicevitori, 0);
            CaricaCombo("LETTO", ref cmbLettori, 0);
        }

        /// <summary>
        /// Runs on both check and uncheck, because the same event starts and stops acquisition. It
        /// is async void, so the start branch stays suspended on the loop while a later uncheck
        /// runs this handler again and takes the stop branch.
        /// </summary>
        private async void chbStartStop_CheckedChanged(object sender, EventArgs e)
        {
            if (_ignoreCheckedChanged) return;  // evita il feedback quando lo cambiamo noi

            // Tag mode takes the reader combo, and radio-key mode takes the receiver combo.
            bool isRadioKey = !rbTag.Checked;
            int lettore = isRadioKey ? Convert.ToInt32(cmbRicevitori.Value) : Convert.ToInt32(cmbLettori.Value);

            // -1 is the placeholder entry that every device combo puts first, so it means no
            // reader or receiver was chosen.
            if (lettore <= -1)
            {
                // segnala errore e RIPRISTINA lo stato precedente senza triggerare di nuovo
                _ignoreCheckedChanged = true;
                chbStartStop.Checked = !chbStartStop.Checked;
                _ignoreCheckedChanged = false;

                MessageBox.Show(isRadioKey
                    ? myLib.StringheFunct.CercaStringa(30202, _DatiGlobali.StringheGlobali, 108)
                    : myLib.StringheFunct.CercaStringa(30202, _DatiGlobali.StringheGlobali, 109));
                return;
            }

            // Starting with no free key selected just unchecks the button, without a message.
            if (chbStartStop.Checked && cmbListaChiavi.Value == null)
            {
                _ignoreCheckedChanged = true;
                chbStartStop.Checked = false;
                _ignoreCheckedChanged = false;
                return;
            }

            // Read again on every call, so a stop uses whatever key the combo shows at that
            // moment, which may be one the loop moved to after a success.
            ushort chiave = Convert.ToUInt16(cmbListaChiavi.Value);

            // Pre-check comunicazione
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));
            // This check runs for both start and stop; on failure the handler returns before the
            // try, leaving Checked and the caption as they are.
            if (!myComm.VerificaComunicazione())
            {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(30202, _DatiGlobali.StringheGlobali, 110));
                return;
            }

            try
            {
                Cursor = Cursors.WaitCursor;
                // The button keeps the normal pointer because it must still be clicked to stop
                // while the form shows the wait cursor.
                chbStartStop.Cursor = Cursors.Default;

                if (chbStartStop.Checked)
                {
                    // ─── INIZIA ───
                    _acquisizioneCts = new CancellationTokenSource();
                    // The start/stop button lives in panel1, so it stays usable while mode, device
                    // and key choices are locked.
                    panel2.Enabled = false;
                    chbStartStop.Text = myLib.StringheFunct.CercaStringa(30202, _DatiGlobali.StringheGlobali, 111);
                    // The loop runs on the UI thread through await. The handler stays pending
                    // until the loop ends, whether by cancel, error or a result above 1.
                    _acquisizioneTask = AcquisizioneLoopAsync(chiave, lettore, isRadioKey, _acquisizioneCts.Token);

                    // Cancelling from the stop branch makes this await end. The panel is enabled
                    // again here and in the outer finally.
                    try { await _acquisizioneTask; }
                    catch (OperationCanceledException) { }
                    finally { panel2.Enabled = true; }
                }
                else
                {
                    // ─── FERMA ───
                    _acquisizioneCts?.Cancel();

                    // The stop path puts the caption back to string 112 right after cancelling,
                    // before the stop request goes to the panel.
                    chbStartStop.Text = myLib.StringheFunct.CercaStringa(30202, _DatiGlobali.StringheGlobali, 112);
                    // When the last attempt returned 7, no enrollment was started on the panel, so
                    // there is nothing to stop.
                    if (bRes_StartStop != 7)
                    {
                        // A failed stop is retried once. The confirmation message appears only
                        // when one of the two attempts succeeds.
                        bool bStopEffettuato = StopAcquisizioneChiave(chiave, Convert.ToByte(lettore));
                        if (!bStopEffettuato)
                            bStopEffettuato = StopAcquisizioneChiave(chiave, Convert.ToByte(lettore)); // retry

                        if (bStopEffettuato)
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(30202, _DatiGlobali.StringheGlobali, 113));
                    }
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                Cursor = Cursors.Default;
                panel2.Enabled = true;
            }
        }

        /// <summary>
        /// Runs one enrollment attempt on its own connection. It returns 7 if the firmware read
        /// fails or the start request gets no reply, and otherwise returns the mapped status. If
        /// the start status is not 0, polling is skipped: a start status of 5 sends the stop and
        /// returns the default of 1, so the caller tries again.
        /// </summary>
        private async Task<byte> AcquisisciChiaveAsync(ushort chiave, byte lettore, CancellationToken cancellationToken)
        {
            Comm comm = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));
            try
            {
                byte[] result = null;
                byte retValue = 1; // default: nessun cambiamento

                // This overload also takes the main form's active tab by ref, unlike the NoMsg
                // variant used when loading combos.
                if (!comm.LeggiRevisioneFirmware(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                    return 7;

                // START enrollment
                comm.KeyEnroll(1, lettore, chiave, ref result);
                if (result == null)
                    return 7;
                // Bytes 252 and 253 of the reply form a little-endian status word: low byte 0x02
                // and high byte 0x00 give 2, the value that keeps the polling loop running.
                ushort bRes = (ushort)(result[252] + (result[253] << 8));
                if (bRes == 0)
                {
                    // Polls the panel every 250 ms while the status stays 2. A null reply does not
                    // end the loop, so only a status other than 2 or a cancellation stops it.
                    while (!cancellationToken.IsCancellationRequested)
                    {
                        result = null;

                        comm.KeyEnroll(2, lettore, chiave, ref result);

                        if (result != null)
                        {
                            bRes = (ushort)(result[252] + (result[253] << 8));

                            // Status 4 shows message 114 and then leaves the loop, since it is not
                            // 2; the switch maps it to 1, so the caller retries.
                            if (bRes == 4)
                            {
                                MessageBox.Show(myLib.StringheFunct.CercaStringa(30202, _DatiGlobali.StringheGlobali, 114));
                            }

                            if (bRes != 2)
                            {
                                // esci dal ciclo
                                break;
                            }
                        }

                        // A cancellation during this delay throws OperationCanceledException,
                        // which skips the switch below and the STOP request at the end; only the
                        // connection is still closed in finally.
                        await Task.Delay(250, cancellationToken);
                    }

                    // Status is mapped to the loop's return code: 0 means a key was stored, 2
                    // stops the outer loop, 1 lets it try again. Any other status keeps the
                    // default of 1.
                    switch (bRes)
                    {
                        case 0:  // chiave acquisita
                            // PlaySync blocks the calling thread, which is the UI thread here,
                            // until the sound ends.
                            using (SoundPlayer player = new SoundPlayer(Resources.Sounds.ChiaveAcquisita))
                                player.PlaySync();

                            // The updated acquired-key bitmap starts at offset 126 of the same
                            // reply, one bit per key, eight keys per byte.
                            for (int i = 0; i < _ram.User_Key_Acquisite.Length; i++)
                            {
                                // Copies as many bytes as the RAM bitmap holds, starting at offset
                                // 126.
                                _ram.User_Key_Acquisite[i] = result[126 + i];
                            }
                            // Bit i of the reply's leading bytes (byte i/8, bit i%8) is copied
                            // into bit 7 of each key's option byte. For key 10 that is bit 2 of
                            // byte 1.
                            for (int i = 0; i < _ram.Chiavi.Length; i++)
                            {
                                bool viaRadio = myLib.general.IsBitSet(result[i / 8], Convert.ToByte(i % 8));
                                _ram.Chiavi[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Chiavi[i].opzioni.byte_opzioni, 7, viaRadio);
                            }
                            // The refreshed enable mask is what the loop later copies into the
                            // grid's enable column.
                            comm.LeggiUserKeyEnabled(ref _ram);
                            retValue = 0;
                            break;

                        case 1:
                        case 3:
                        case 5:
                            // Statuses 1, 3 and 5 return 2, which makes AcquisizioneLoopAsync
                            // leave its loop.
                            retValue = 2;
                            break;

                        case 4:
                        case 6:
                            retValue = 1;
                            break;
                    }
                }

                // STOP enrollment
                comm.KeyEnroll(0, lettore, chiave, ref result);

                return retValue;
            }
            finally {
                // Runs on the early returns of 7 and on cancellation as well.
                comm.ChiudiConnessione();
            }
        }

        /// <summary>
        /// Sends a single stop request on a new connection and returns true only when the firmware
        /// read succeeds and the reply's status word is 0.
        /// </summary>
        private bool StopAcquisizioneChiave(ushort chiave, byte lettore) 
        { 
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));
            byte[] result = null;
            bool b = false;

            if (myComm.LeggiRevisioneFirmware(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
            {
                myComm.KeyEnroll(0, lettore, chiave, ref result);

                // Here the status word is read from offset 126, not from the 252 used in the
                // acquire path.
                if (result != null && (ushort)(result[126] + (result[127] << 8)) == 0)
                {
                    b = true;
                }
                else
                {
                    b = false;
                }
            }
            myComm.ChiudiConnessione();
            myComm = null;
            return b;
        }
        /// <summary>
        /// Repeats enrollment attempts for the chosen device, which is an int so the -1 placeholder
        /// can reach it, until the token is cancelled, the link fails, the device is full or an
        /// attempt returns 2 or 7. Each success updates the Living_Chiavi grid and moves to the
        /// next free key.
        /// </summary>
        private async Task AcquisizioneLoopAsync(ushort chiave, int lettore, bool isRadioKey, CancellationToken token)
        {
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));

            // ciclo continuamente finché non viene chiamato il cancel
            while (!token.IsCancellationRequested)
            {
                // In radio mode the receiver and key buffers are reread before each attempt, so
                // the count check below works on current data.
                if (isRadioKey)
                {
                    // Lettura chiavi
                    if (myComm.VerificaComunicazione())
                    {
                        // legge anche i buffer delle chiavi
                        myComm.LeggiRicevitore_ALL_BufferDispositivi_BufferChiavi(_myForm, ref _ram);
                    }
                    else
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30202, _DatiGlobali.StringheGlobali, 115));
                        // Leaves the loop without changing bRes_StartStop, so a later stop still
                        // depends on the previous attempt's code.
                        break;
                    }
                }

                // The enrolled-key count is checked before each attempt, so a full reader or
                // receiver ends the loop before another enrollment is started.
                if (!general.VerificaNumeroRadiochiaviArruolate(_ram, lettore, isRadioKey))
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(30202, _DatiGlobali.StringheGlobali, 116));
                    return;
                }

                // Invoca acquisizione asincrona
                bRes_StartStop = await AcquisisciChiaveAsync(chiave, Convert.ToByte(lettore), token);

                if (bRes_StartStop == 0)
                {
                    if (isRadioKey)
                    {
                        isAcquisitaRadioChiave = true;
                    }

                    // The row index is the key number, so the grid rows must stay in key order.
                    _myFormChiavi.dgChiavi.Rows[chiave].Cells["_DESCRIZIONE"].Appearance.ForeColor = Color.Red;
                    // Bit 7 was set from the reply by AcquisisciChiaveAsync just before.
                    bool viaRadio = myLib.general.IsBitSet(_ram.Chiavi[chiave].opzioni.byte_opzioni, 7);
                    _myFormChiavi.ultraDataSource1.Rows[chiave].SetCellValue("_VIA_RADIO", viaRadio);
                    // Key 10 reads bit 2 of byte 1 of the enable mask.
                    _myFormChiavi.ultraDataSource1.Rows[chiave].SetCellValue("_USER_KEY_ENABLE",
                        myLib.general.IsBitSet(_ram.User_Key_Enable[chiave / 8], Convert.ToByte(chiave % 8)));

                    // A key enrolled over radio forces the macro-key option on and the no-disarm
                    // option off, and locks both cells.
                    if (viaRadio)
                    {
                        // MODIFICATO MACROCHIAVE
                        _myFormChiavi.dgChiavi.Rows[chiave].Cells["_MACRO_CHIAVE"].Value = true;
                        _myFormChiavi.dgChiavi.Rows[chiave].Cells["_MACRO_CHIAVE"].Activation = Activation.Disabled;
                        _myFormChiavi.dgChiavi.Rows[chiave].Cells["_MACRO_CHIAVE"].Appearance.BackColor = Color.LightSteelBlue;
                        // MODIFICATO NO DIS
                        _myFormChiavi.dgChiavi.Rows[chiave].Cells["_NO_DIS"].Value = false;
                        _myFormChiavi.dgChiavi.Rows[chiave].Cells["_NO_DIS"].Activation = Activation.Disabled;
                        _myFormChiavi.dgChiavi.Rows[chiave].Cells["_NO_DIS"].Appearance.BackColor = Color.LightSteelBlue;
                    }

                    // The key combo is rebuilt with the key just enrolled removed, and the next
                    // free key is chosen. Because this is posted with BeginInvoke, the updated key
                    // may not be set yet when the next attempt begins.
                    this.BeginInvoke((Action)(() =>
                    {
                        // The key just enrolled is passed as the selection, but it is now flagged
                        // as acquired and so absent, which makes CaricaCombo fall back to the
                        // first free key.
                        CaricaCombo("CHIA", ref cmbListaChiavi, chiave);
                        if (cmbListaChiavi.Value == null)
                            _acquisizioneCts?.Cancel();
                        // This assigns the captured parameter, so later iterations use the new
                        // key. When the combo is empty, Convert turns the null into 0.
                        chiave = Convert.ToUInt16(cmbListaChiavi.Value);
                    }));
                }

                // 0 and 1 keep acquiring; 2 (enrollment refused) and 7 (no link) end the loop.
                if (bRes_StartStop > 1) break;

                // A cancel during this pause throws and ends the loop through the handler's catch.
                await Task.Delay(200, token);
            }
        }

        /// <summary>
        /// Cancels the loop, waits for it, and then refreshes the receiver data in the RAM image
        /// when a radio key was enrolled.
        /// </summary>
        private async void frmAcquisisciChiavi_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing cancels any running acquisition and waits for it to finish before the
            // receiver data is reread. Because the handler is async void, the form may already be
            // closing when the wait ends.
            _acquisizioneCts?.Cancel();
            try { if (_acquisizioneTask != null) await _acquisizioneTask; }
            catch (OperationCanceledException) { }

            // Receiver data is reread only if at least one radio key was enrolled in this session.
            if (isAcquisitaRadioChiave)
            {
                this.Cursor = Cursors.WaitCursor;

                // crea una variabile di tipo Comm
                Comm myComm = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));
                if (myComm.VerificaComunicazione())
                {
                    // Serials, receiver buffers and receiver data are read only when the short
                    // enroll-info read succeeds.
                    if (myComm.LeggiInformazioniEnroll_Lite(_myForm))
                    {
                        myComm.LeggiKeySerial(ref _ram);
                        myComm.LeggiRicevitore_ALL_BufferDispositivi_BufferChiavi(_myForm, ref _ram);
                        myComm.LeggiBossRicevitori(ref _ram);
                    }
                }
                else
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(30202, _DatiGlobali.StringheGlobali, 115));
                }
                myComm = null;
                GC.Collect();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Both radio buttons are wired here, so it runs twice on each switch; both calls decide
        /// from rbTag.Checked and give the same result. The two device panels sit in the same
        /// place, and only the one for the current mode is visible.
        /// </summary>
        private void rbTag_CheckedChanged(object sender, EventArgs e)
        {
            if (rbTag.Checked)
            {
                pbImage.Image = imageListDevices.Images[0]; // tag
                lblInfo1.Text = myLib.StringheFunct.CercaStringa(30202, _DatiGlobali.StringheGlobali, 117);
                pnlKeyfob.Visible = false;
                pnlTag.Visible = true;
            }
            else
            {
                pbImage.Image = imageListDevices.Images[1]; // radiochiavi
                lblInfo1.Text = myLib.StringheFunct.CercaStringa(30202, _DatiGlobali.StringheGlobali, 118);
                pnlKeyfob.Visible = true;
                pnlTag.Visible = false;
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees Esc before any control. An enum's hash code is its
        /// numeric value, 27 for Escape. Closing goes through FormClosing, which cancels any
        /// running acquisition.
        /// </summary>
        private void frmAcquisisciChiavi_KeyPress(object sender, KeyPressEventArgs e)
        {
            // chiude il form premendo Esc
            if (e.KeyChar == Keys.Escape.GetHashCode())
            {
                Close();
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container, which owns the image list.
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
        /// Designer layout. The tag panel starts visible and the keyfob panel hidden, matching
        /// rbTag being checked. The start button sits in panel1, outside panel2, which the start
        /// branch disables.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAcquisisciChiavi));
            this.panel1 = new System.Windows.Forms.Panel();
            this.chbStartStop = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlTag = new System.Windows.Forms.Panel();
            this.lblLettore = new System.Windows.Forms.Label();
            this.cmbLettori = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.pnlKeyfob = new System.Windows.Forms.Panel();
            this.lblRicevitore = new System.Windows.Forms.Label();
            this.cmbRicevitori = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rbRadiochiavi = new System.Windows.Forms.RadioButton();
            this.rbTag = new System.Windows.Forms.RadioButton();
            this.lblChiave = new System.Windows.Forms.Label();
            this.cmbListaChiavi = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblInfo1 = new Infragistics.Win.Misc.UltraLabel();
            this.pbImage = new System.Windows.Forms.PictureBox();
            this.imageListDevices = new System.Windows.Forms.ImageList(this.components);
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlTag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLettori)).BeginInit();
            this.pnlKeyfob.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRicevitori)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbListaChiavi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.Controls.Add(this.chbStartStop);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 269);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(481, 48);
            this.panel1.TabIndex = 0;
            // 
            // chbStartStop
            // 
            this.chbStartStop.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbStartStop.Location = new System.Drawing.Point(341, 6);
            this.chbStartStop.Name = "chbStartStop";
            this.chbStartStop.Size = new System.Drawing.Size(128, 35);
            this.chbStartStop.TabIndex = 5;
            this.chbStartStop.Text = "_Inizia acquisizione";
            this.chbStartStop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chbStartStop.UseVisualStyleBackColor = true;
            this.chbStartStop.CheckedChanged += new System.EventHandler(this.chbStartStop_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.pnlTag);
            this.panel2.Controls.Add(this.pnlKeyfob);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.lblChiave);
            this.panel2.Controls.Add(this.cmbListaChiavi);
            this.panel2.Controls.Add(this.lblInfo1);
            this.panel2.Controls.Add(this.pbImage);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(481, 269);
            this.panel2.TabIndex = 1;
            // 
            // pnlTag
            // 
            this.pnlTag.Controls.Add(this.lblLettore);
            this.pnlTag.Controls.Add(this.cmbLettori);
            this.pnlTag.Location = new System.Drawing.Point(122, 192);
            this.pnlTag.Name = "pnlTag";
            this.pnlTag.Size = new System.Drawing.Size(347, 43);
            this.pnlTag.TabIndex = 8;
            // 
            // lblLettore
            // 
            this.lblLettore.Location = new System.Drawing.Point(4, 10);
            this.lblLettore.Name = "lblLettore";
            this.lblLettore.Size = new System.Drawing.Size(131, 22);
            this.lblLettore.TabIndex = 7;
            this.lblLettore.Text = "_Lettore";
            this.lblLettore.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbLettori
            // 
            this.cmbLettori.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbLettori.Location = new System.Drawing.Point(141, 11);
            this.cmbLettori.Name = "cmbLettori";
            this.cmbLettori.Size = new System.Drawing.Size(188, 21);
            this.cmbLettori.TabIndex = 6;
            // 
            // pnlKeyfob
            // 
            this.pnlKeyfob.Controls.Add(this.lblRicevitore);
            this.pnlKeyfob.Controls.Add(this.cmbRicevitori);
            this.pnlKeyfob.Location = new System.Drawing.Point(122, 192);
            this.pnlKeyfob.Name = "pnlKeyfob";
            this.pnlKeyfob.Size = new System.Drawing.Size(347, 43);
            this.pnlKeyfob.TabIndex = 7;
            this.pnlKeyfob.Visible = false;
            // 
            // lblRicevitore
            // 
            this.lblRicevitore.Location = new System.Drawing.Point(4, 10);
            this.lblRicevitore.Name = "lblRicevitore";
            this.lblRicevitore.Size = new System.Drawing.Size(131, 22);
            this.lblRicevitore.TabIndex = 7;
            this.lblRicevitore.Text = "_Radioricevitore";
            this.lblRicevitore.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbRicevitori
            // 
            this.cmbRicevitori.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbRicevitori.Location = new System.Drawing.Point(141, 11);
            this.cmbRicevitori.Name = "cmbRicevitori";
            this.cmbRicevitori.Size = new System.Drawing.Size(188, 21);
            this.cmbRicevitori.TabIndex = 6;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rbRadiochiavi);
            this.panel3.Controls.Add(this.rbTag);
            this.panel3.Location = new System.Drawing.Point(129, 12);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(340, 43);
            this.panel3.TabIndex = 6;
            // 
            // rbRadiochiavi
            // 
            this.rbRadiochiavi.Location = new System.Drawing.Point(173, 9);
            this.rbRadiochiavi.Name = "rbRadiochiavi";
            this.rbRadiochiavi.Size = new System.Drawing.Size(158, 24);
            this.rbRadiochiavi.TabIndex = 6;
            this.rbRadiochiavi.Text = "_Radiochiavi";
            this.rbRadiochiavi.UseVisualStyleBackColor = true;
            this.rbRadiochiavi.CheckedChanged += new System.EventHandler(this.rbTag_CheckedChanged);
            // 
            // rbTag
            // 
            this.rbTag.Checked = true;
            this.rbTag.Location = new System.Drawing.Point(9, 9);
            this.rbTag.Name = "rbTag";
            this.rbTag.Size = new System.Drawing.Size(158, 24);
            this.rbTag.TabIndex = 5;
            this.rbTag.TabStop = true;
            this.rbTag.Text = "_Tag";
            this.rbTag.UseVisualStyleBackColor = true;
            this.rbTag.CheckedChanged += new System.EventHandler(this.rbTag_CheckedChanged);
            // 
            // lblChiave
            // 
            this.lblChiave.Location = new System.Drawing.Point(126, 239);
            this.lblChiave.Name = "lblChiave";
            this.lblChiave.Size = new System.Drawing.Size(131, 22);
            this.lblChiave.TabIndex = 5;
            this.lblChiave.Text = "_Chiave da acquisire";
            this.lblChiave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbListaChiavi
            // 
            this.cmbListaChiavi.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbListaChiavi.Location = new System.Drawing.Point(263, 239);
            this.cmbListaChiavi.Name = "cmbListaChiavi";
            this.cmbListaChiavi.Size = new System.Drawing.Size(188, 21);
            this.cmbListaChiavi.TabIndex = 2;
            // 
            // lblInfo1
            // 
            appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblInfo1.Appearance = appearance1;
            this.lblInfo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo1.Location = new System.Drawing.Point(129, 61);
            this.lblInfo1.Name = "lblInfo1";
            this.lblInfo1.Size = new System.Drawing.Size(340, 111);
            this.lblInfo1.TabIndex = 1;
            this.lblInfo1.Text = resources.GetString("lblInfo1.Text");
            // 
            // pbImage
            // 
            this.pbImage.Location = new System.Drawing.Point(12, 12);
            this.pbImage.Name = "pbImage";
            this.pbImage.Size = new System.Drawing.Size(107, 172);
            this.pbImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImage.TabIndex = 0;
            this.pbImage.TabStop = false;
            // 
            // imageListDevices
            // 
            this.imageListDevices.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListDevices.ImageStream")));
            this.imageListDevices.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListDevices.Images.SetKeyName(0, "Tags.bmp");
            this.imageListDevices.Images.SetKeyName(1, "RadioChiavi_107x172.bmp");
            // 
            // frmAcquisisciChiavi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(481, 317);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAcquisisciChiavi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmAcquisisciChiavi";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAcquisisciChiavi_FormClosing);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmAcquisisciChiavi_KeyPress);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlTag.ResumeLayout(false);
            this.pnlTag.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLettori)).EndInit();
            this.pnlKeyfob.ResumeLayout(false);
            this.pnlKeyfob.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRicevitori)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbListaChiavi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pbImage;
        private Infragistics.Win.Misc.UltraLabel lblInfo1;
        private System.Windows.Forms.ImageList imageListDevices;
        /// <summary>
        /// Item values are key indices, which the loop also uses as row indices in the
        /// Living_Chiavi grid and data source.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbListaChiavi;
        private System.Windows.Forms.Label lblChiave;
        private System.Windows.Forms.CheckBox chbStartStop;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rbRadiochiavi;
        private System.Windows.Forms.RadioButton rbTag;
        private System.Windows.Forms.Panel pnlKeyfob;
        private System.Windows.Forms.Label lblRicevitore;
        /// <summary>
        /// Item values are device indices, with -1 as the no-selection placeholder; the handler
        /// refuses a start or stop on -1.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbRicevitori;
        private System.Windows.Forms.Panel pnlTag;
        private System.Windows.Forms.Label lblLettore;
        /// <summary>
        /// Same scheme as the receiver combo, listing present devices that are not radio
        /// interfaces.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbLettori;
    }

}
