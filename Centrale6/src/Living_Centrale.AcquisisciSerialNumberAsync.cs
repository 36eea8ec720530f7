/*
 * Acquires a panel's serial number over the communication link, driven by a start/stop check box.
 * The click handler starts a cancellable loop that polls the serial-number broadcast every second
 * until the reply's control byte stops signalling a panel-type check. The serial it reads is then
 * handed to the UI thread to fill the text box and load the peripheral card. Unchecking the box
 * cancels the shared token source, which ends the polling.
 */
using System;
using System.Data;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using myLib;

namespace Centrale6
{
    public partial class Living_Centrale : Form
    {
        /// <summary>
        /// Read Serial Number
        /// </summary>
        private async Task<Tuple<byte, string>> AcquisisciSerialNumberAsync(CancellationToken cancellationToken)
        {
            var Comunicazione = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));

            string seriale = "";
            byte[] aMSG = null;
            byte byteControllo = (byte)Inim.Live.ModiDiControllo.Nessuno;
            try
            {
                // Controlla se č un modello sicuro [#30369 - FORZARE AD UTILIZZARE comunicazione RPS]
                if (!Comunicazione.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    // Result code 7 with an empty serial is returned when the firmware revision
                    // check fails, and the finally block still closes the connection.
                    return Tuple.Create<byte, string>(7, "");
                }

                // A cancellation seen at this check ends the loop without an exception, so the
                // method returns code 0 with an empty serial unless a serial was already found.
                while (!cancellationToken.IsCancellationRequested)
                {
                    aMSG = null;
                    Comunicazione.Broadcast_SerialNumber(ref aMSG);
                    if (aMSG != null)
                    {
                        // Byte 32 of the broadcast reply holds the control mode, and only the
                        // panel-type check mode keeps the polling going.
                        byteControllo = aMSG[32];
                        // aggiunto per gestire il controllo del tipo di centrale sullo start broadcast
                        if (byteControllo != (byte)Inim.Live.ModiDiControllo.ControlloTipoCentrale)
                        {
                            break;
                        }
                    }

                    // If the token is cancelled during the one-second wait, Task.Delay throws
                    // OperationCanceledException, which passes through the finally block and is
                    // caught in the click handler.
                    await Task.Delay(1000, cancellationToken);
                }
                // SE l'ACQUISIZIONE ╚ AVVENUTA
                if (byteControllo == (byte)Inim.Live.ModiDiControllo.TrovatoSN)
                {
                    // The serial is taken from reply bytes 0 to 13, read as ASCII.
                    seriale = System.Text.Encoding.ASCII.GetString(aMSG, 0, 14);
                }

                return Tuple.Create<byte, string>(0, seriale);
            }
            finally
            {
                Comunicazione.ChiudiConnessione();
            }
        }

        private async Task AcquisizioneLoopAsync(CancellationToken token)
        {
            Tuple<byte, string> bRes_StartStop = Tuple.Create<byte, string>(0, "");
            var Comunicazione = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));

            bRes_StartStop = await AcquisisciSerialNumberAsync(token);

            // Se l'acquisizione e' avvenuta correttamente allora aggiorna il pannello
            if (bRes_StartStop.Item1 == 0)
            {
                // BeginInvoke queues the update on the form's thread without waiting for it.
                // Setting Checked there does not raise the Click event, so the stop branch does
                // not run.
                BeginInvoke((Action)(() =>
                    {
                        txtSerialNumberDisp.Text = bRes_StartStop.Item2;
                        chbStartStop.Checked = false;
                        // Carica la scheda periferica inizializzata col serial number acquisito
                        CaricaSchedaPeriferica(bRes_StartStop.Item2);
                    }));
            }
        }

        private async void ChbStartStop_Click(object sender, EventArgs e)
        {
            // Istanzia un comunicatore
            var Comunicazione = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));

            // Se la comunicazione non ├© disponibile allora lancia un errore
            if (!Comunicazione.VerificaComunicazione())
            {
                MessageBox.Show(StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 109, true));
                return;
            }

            Cursor = Cursors.WaitCursor;
            // The form shows a wait cursor while the check box keeps the default one, so it can
            // still be clicked to stop.
            chbStartStop.Cursor = Cursors.Default;

            try
            {
                // Start or stop the acquisition
                if (chbStartStop.Checked)
                {
                    _acquisizioneCts = new CancellationTokenSource();
                    chbStartStop.Text = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 110, true);
                    _acquisizioneTask = AcquisizioneLoopAsync(_acquisizioneCts.Token);
                    // This await keeps the handler open for the whole acquisition. A later click
                    // that unchecks the box runs as a separate handler call and cancels this
                    // token.
                    try { await _acquisizioneTask; } catch (OperationCanceledException) { }
                }
                else
                {
                    // The null-conditional covers a stop click that comes before any start has
                    // created the token source.
                    _acquisizioneCts?.Cancel();
                    chbStartStop.Text = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 102, true);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                // This runs whenever the handler leaves the try, after start, stop or
                // cancellation, but not after the early return when communication is unavailable.
                Cursor = Cursors.Default;
                panel2.Enabled = true;
            }
        }
    }
}
