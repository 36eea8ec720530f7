/*
 * Runs a firmware update of the panel and its attached device families from one button click, and
 * turns numeric outcome codes into display text. _btnGO_PRIME_Click passes through a chain of Comm
 * checks and up to two user dialogs, opens the connection, then calls the Aggiorna_ methods one at
 * a time in a fixed order. Each call writes its code into one shared result variable and receives
 * a form-level UpdateResult_ array by ref. CodificaEsitoAggiornamento turns that code into the
 * text for the family's result label. Each abort, failed check and caught exception ends at one
 * exit label that closes the connection, while the armed-areas return closes it on its own.
 */
using Infragistics.Win.UltraWinTree;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class frmAggFirmwarePrime : Form
    {
        /// <summary>
        /// Maps an update outcome code to its display text. Codes -1 to 24 map to string ids 156 to
        /// 181 (id = code + 157, e.g. 2 gives 159). Codes 25 and 26 both map to id 630. Any other
        /// code returns an empty string, so an unknown code clears the result label.
        /// </summary>
        private string CodificaEsitoAggiornamento(int indice)
        {
            // Starts empty and is replaced only when a case matches, which is how an unknown code
            // reaches the caller as empty text. Every lookup in the switch uses group 30055 with
            // true as the last argument, the same form the click handler uses for most of its
            // messages.
            string retString = "";

            // The caller passes the code left in _result by the step that has just run, so the
            // text always matches the code that same step produced.
            switch (indice)
            {
                case -1:
                    // -1 is the only negative code with a text. Any other negative value, such as
                    // -2, matches no case and yields an empty string.
                    retString = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 156, true);
                    break;
                case 0:
                    retString = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 157, true);
                    break;
                case 1:
                    retString = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 158, true);
                    break;
                case 2:
                    // Id 159 for code 2 is also the text of the abort message the click handler
                    // shows when a step returns 2, and of the armed-areas message, so the label
                    // and the dialog read the same.
                    retString = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159, true);
                    break;
                case 3:
                    retString = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 160, true);
                    break;
                case 4:
                    retString = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 161, true);
                    break;
                case 5:
                    retString = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 162, true);
                    break;
                case 6:
                    retString = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 163, true);
                    break;
                case 7:
                    retString = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 164, true);
                    break;
                case 8:
                    // Code 8 still gets its text, id 165, even though the click handler hides the
                    // family icon for this code. The label then shows the reason next to an empty
                    // icon slot.
                    retString = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 165, true);
                    break;
                case 9:
                    retString = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 166, true);
                    break;
                case 10:
                    retString = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 167, true);
                    break;
                case 11:
                    retString = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 168, true);
                    break;
                case 12:
                    retString = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 169, true);
                    break;
                case 13:
                    retString = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 170, true);
                    break;
                case 14:
                    retString = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 171, true);
                    break;
                case 15:
                    retString = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 172, true);
                    break;
                case 16:
                    retString = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 173, true);
                    break;
                case 17:
                    retString = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 174, true);
                    break;
                case 18:
                    retString = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 175, true);
                    break;
                case 19:
                    retString = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 176, true);
                    break;
                case 20:
                    retString = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 177, true);
                    break;
                case 21:
                    retString = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 178, true);
                    break;
                case 22:
                    retString = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 179, true);
                    break;
                case 23:
                    // Code 23 gives id 180. In the click handler only the panel step maps it to
                    // image 1; any device family that returns it gets the fallback image 2.
                    retString = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 180, true);
                    break;
                case 24:
                    retString = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 181, true);
                    break;
                case 25:
                    // Codes 25 and 26 share id 630, which is also the text set directly when the
                    // wireless keypad step is skipped.
                    retString = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 630, true);
                    break;
                case 26:
                    // Code 26 has no case of its own in the click handler's icon switches. A
                    // device step that returns false with code 26 therefore shows image 2, while
                    // its label carries the same text 630 as code 25.
                    retString = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 630, true);
                    break;
            }
            // The caller assigns this value straight to a label's Text, so an empty result clears
            // whatever text the label held.
            return retString;
        }

        /// <summary>
        /// Runs the whole update on the UI thread, one family after another, so the form stays
        /// blocked until it finishes. The Refresh calls force repaints between the blocking update
        /// calls. Each family has the same sequence: show image 0, set the step text, advance the
        /// overall bar, run the update, then set the icon and the result label. A result of 2 stops
        /// the remaining families.
        /// </summary>
        private void _btnGO_PRIME_Click(object sender, EventArgs e)
        {
            // Declared apart from its creation because both exits reset it to null. This one
            // instance carries every check below and is the object opened before the updates and
            // closed at the exit.
            Comm comm;
            // The object is created before any check so that the shared exit at _fine can always
            // close it. Only the early return for armed areas closes it separately.
            comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _myMainForm);

            // Starts true so that, when VerificaCentraleInServizio returns true and the Yes/No
            // prompt is never shown, the update block still runs once the user has confirmed.
            bool _continua = true;
            // Becomes true only when the first dialog returns OK. Cancel, or closing the dialog,
            // leaves it false, so no update runs and control drops to the shared exit.
            bool _confermato = false;
            // Holds the value returned by VerificaCentraleInServizio; no file is read in this
            // method. It stays false when the user cancels, and on that path it is never read.
            bool _fErrorLetturaImageFile = false;

            // Each failed check shows its own message and then falls through to _fine. If the
            // firmware revision read fails, no message is shown here.
            if (VerificaConnessioneViaIP_Usb())
            {
                // _Cliente is passed by ref, so this call may assign a new value to the form's
                // field before the later checks and the update steps run. A false return skips
                // every branch below and reaches the shared exit without any message.
                if (comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
                {
                    // Unlike the other checks, this one receives the Comm instance as an argument.
                    // A false result shows the group 30122 message in the matching else branch.
                    if (VerificaConnessioneIP_NoDHCP(comm))
                    {
                        // Only when this check passes are the armed-areas test, the dialogs and
                        // the update steps reached; a false result shows text 197 instead.
                        if (comm.VerificaComunicazione())     //se la comunicazione è valida
                        {
                            // While areas are armed, nothing is updated. The message uses the same
                            // string as result code 2, which also aborts the sequence below.
                            if (comm.VerificaAreeInserite())
                            {
                                MessageBox.Show(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159, true));
                                // Closing here is required because the return below skips _fine.
                                // The cursor needs no reset on this path, since it is changed to
                                // the wait cursor only after confirmation.
                                comm.ChiudiConnessione();
                                comm = null;
                                return;
                            }
                            // Any exception thrown during the update is shown to the user here and
                            // progressBar3 is hidden. Control then reaches _fine, which restores
                            // the cursor and closes the connection.
                            try
                            {
                                // The confirmation text is group 30112 id 0, with an empty caption
                                // and this form as owner. The result is compared with OK only, so
                                // any other answer counts as a refusal.
                                if (MessageBox.Show(this, myLib.StringheFunct.CercaStringa(30112, _DatiGlobali.StringheGlobali, 0, true), "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    _confermato = true;
                                }
                                // VerificaCentraleInServizio is called only after OK, so
                                // cancelling skips that query altogether.
                                if (_confermato)
                                {
                                    // The value returned by VerificaCentraleInServizio decides two
                                    // things. When it is false, the user must also confirm with
                                    // Yes. It also decides whether the wireless keypad step runs.
                                    _fErrorLetturaImageFile = comm.VerificaCentraleInServizio();

                                    if (!_fErrorLetturaImageFile)
                                    {
                                        // Answering No here leaves _confermato true but sets
                                        // _continua false, so the update block below is skipped.
                                        if (MessageBox.Show(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 629, true), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            _continua = true;
                                        }
                                        else _continua = false;
                                    }
                                }

                                // This test is false after Cancel, when _confermato stays false,
                                // or after No, when _continua is false. In both cases the try
                                // block ends here and the method goes on to _fine without
                                // ApriConnessione ever being called.
                                if (_confermato && _continua)
                                {
                                    // Set before the long run. Normal completion resets it at the
                                    // end of this block, and every other exit from here resets it
                                    // at _fine.
                                    this.Cursor = Cursors.WaitCursor;
                                    // progressBar3 is the overall bar across families. Its range
                                    // and value are reset on each click, so every run counts from
                                    // zero.
                                    progressBar3.Minimum = 0;
                                    // The maximum of 15 leaves room for every step to advance the
                                    // bar. At most 14 steps call Value++, or 13 when the wireless
                                    // keypad step is skipped, so Value never passes Maximum.
                                    progressBar3.Maximum = 15;
                                    progressBar3.Value = 0;
                                    progressBar3.Refresh();
                                    // After an earlier aborted run the bar is still visible with
                                    // its old value; the Value reset above brings it back to zero
                                    // before it is shown again.
                                    progressBar3.Visible = true;
                                    // One result variable is passed by ref to every step and
                                    // overwritten each time. Each label and the abort check below
                                    // must read it right after its own step.
                                    int _result = 0;
                                    //variabili di controllo riuscita dell aggiornamento
                                    bool _fErrorCentrale = true;
                                    bool _fErrorLetFrutto = true;
                                    bool _fErrorLetParete = true;
                                    bool _fErrorTast_VRadio = true;
                                    bool _fErrorEPS = true;
                                    bool _fErrorRic_VRadio = true;
                                    bool _fErrorTastSemplici = true;
                                    bool _fErrorModuliGsm = true;
                                    bool _fErrorTast_Touch = true;
                                    bool _fErrorSirene = true;
                                    bool _fErrorSondeTemp = true;
                                    bool _fErrorSchedeDom = true;
                                    bool _fErrorIsolatori = true;
                                    bool _fErrorStazioniAlim = true;
                                    // Labels and icons left over from a previous run are cleared
                                    // first, so families skipped by an abort do not show stale
                                    // results.
                                    PulisciIndicatoriAggiornamento();     //Pulisce gli indicatori e le label relative all'aggiornamento firmware
                                    // The connection is opened only after the user has confirmed
                                    // and all checks have passed.
                                    comm.ApriConnessione();
                                    // Visible is set again on every run because code 8 in an
                                    // earlier run hides the icon. Image 0 is shown for each family
                                    // before its update call and replaced once the call returns.
                                    pbOp0_0_0.Visible = true;
                                    pbOp0_0_0.Image = imageList2.Images[0];
                                    // Step texts are ids 182 to 193 of group 30055 in call order.
                                    // The two exceptions are the Aggiorna_ISOLATORI step, which
                                    // uses id 626, and the Aggiorna_STAZIONI_ALIMENTAZIONE step,
                                    // which uses group 30181 id 100.
                                    lblDoing.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 182, true);
                                    // Refresh repaints the label at once. Without it the new step
                                    // text would not appear until the handler returned, because
                                    // the update call below blocks the UI thread.
                                    lblDoing.Refresh();
                                    // The overall bar is advanced before the update call, so it
                                    // counts steps started rather than steps finished. After the
                                    // panel step, Value is 1 of 15.
                                    progressBar3.Value++;
                                    progressBar3.Refresh();
                                    // progressBar2 is visible only while the update call runs and
                                    // is hidden right after it. This method never sets its value.
                                    progressBar2.Visible = true;
                                    // A true return shows image 1. A false return falls to the
                                    // switch, which picks an icon from the result code.
                                    _fErrorCentrale = Aggiorna_CENTRALE(ref _result);
                                    progressBar2.Visible = false;
                                    // A true flag takes image 1 and skips the switch, so for a
                                    // true flag the result code changes only the label text.
                                    if (_fErrorCentrale)
                                    {
                                        pbOp0_0_0.Image = imageList2.Images[1];
                                    }
                                    else
                                    {
                                        // Only codes 8, 23 and 25 get their own handling here.
                                        // Every other code, including 2, takes image 2 before the
                                        // abort check runs.
                                        switch (_result)
                                        {
                                            // Code 8 hides the icon instead of changing it.
                                            case 8: //Verifica se ci sono risultati nella query
                                                {
                                                    // The icon stays hidden for the rest of this run;
                                                    // the Visible = true line before the call brings it
                                                    // back on the next click.
                                                    pbOp0_0_0.Visible = false;
                                                    break;
                                                }
                                            // Code 23 is handled only for the panel step; for the
                                            // device families it falls to the default icon.
                                            case 23://Aggiornamento Centrale in Corso
                                                {
                                                    // Image 1 here is the same image a true flag gets,
                                                    // so code 23 from the panel looks like a finished
                                                    // update.
                                                    pbOp0_0_0.Image = imageList2.Images[1];
                                                    break;
                                                }
                                            // Code 25 shows image 4, the same image used when the
                                            // wireless keypad step is skipped.
                                            case 25://Firmware da NON aggiornare
                                                {
                                                    pbOp0_0_0.Image = imageList2.Images[4];
                                                    break;
                                                }
                                            default:
                                                {
                                                    // Image 2 is the fallback for any false flag whose
                                                    // code is not 8, 23 or 25. For example, code 2 shows
                                                    // image 2 just before the abort message.
                                                    pbOp0_0_0.Image = imageList2.Images[2];
                                                    break;
                                                }
                                        }
                                    }

                                    // The label is set on every path through the step, whatever
                                    // icon was chosen. For example, a false flag with code 25
                                    // gives image 4 and text 630.
                                    lblFase1_0_PRIME_ESITO.Text = CodificaEsitoAggiornamento(_result);

                                    // Result code 2 aborts the rest of the sequence. The jump
                                    // skips the final summary and the hiding of progressBar3.
                                    if (_result == 2)
                                    {
                                        // This dialog repeats text 159, which the label above has
                                        // just shown for code 2, and blocks until dismissed before
                                        // the jump.
                                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159, true));
                                        goto _fine;
                                    }

                                    // Second step. The controls with index 1 belong to
                                    // Aggiorna_LETTORE_FRUTTO, and its info icon is pbOp_Info_1;
                                    // the panel step used index 0 and has no info icon.
                                    pbOp0_1_0.Visible = true;
                                    pbOp0_1_0.Image = imageList2.Images[0];
                                    lblDoing.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 183, true);
                                    lblDoing.Refresh();
                                    progressBar3.Value++;
                                    progressBar3.Refresh();
                                    progressBar2.Visible = true;
                                    // This family is the only one that passes 2 as the second
                                    // argument. The update result array is filled through the ref
                                    // parameter.
                                    _fErrorLetFrutto = Aggiorna_LETTORE_FRUTTO(ref _result, 2, ref UpdateResult_LETTORIFRUTTO);
                                    progressBar2.Visible = false;
                                    if (_fErrorLetFrutto)
                                    {
                                        pbOp0_1_0.Image = imageList2.Images[1];
                                    }
                                    else
                                    {
                                        // From this step on, the switches list only 8 and 25; see
                                        // the panel step for how code 23 differs.
                                        switch (_result)
                                        {
                                            case 8: //Verifica se ci sono risultati nella query
                                                {
                                                    pbOp0_1_0.Visible = false;
                                                    break;
                                                }
                                            case 25://Firmware da NON aggiornare
                                                {
                                                    pbOp0_1_0.Image = imageList2.Images[4];
                                                    break;
                                                }
                                            default:
                                                {
                                                    pbOp0_1_0.Image = imageList2.Images[2];
                                                    break;
                                                }
                                        }
                                    }

                                    lblFase1_1_PRIME_ESITO.Text = CodificaEsitoAggiornamento(_result);
                                    // The info icon is shown only for families that reached this
                                    // point, so it appears even when the family was not updated.
                                    pbOp_Info_1.Visible = true;

                                    // Tests the code left by Aggiorna_LETTORE_FRUTTO. Its label
                                    // already shows the text for that code before the dialog
                                    // appears.
                                    if (_result == 2)
                                    {
                                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159, true));
                                        goto _fine;
                                    }

                                    pbOp0_2_0.Visible = true;
                                    pbOp0_2_0.Image = imageList2.Images[0];
                                    lblDoing.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 184, true);
                                    lblDoing.Refresh();
                                    progressBar3.Value++;
                                    progressBar3.Refresh();
                                    progressBar2.Visible = true;
                                    // The second argument is 1 here and for most later families.
                                    // Only Aggiorna_LETTORE_FRUTTO passes 2, and two later
                                    // families pass 3.
                                    _fErrorLetParete = Aggiorna_LETTORE_PARETE(ref _result, 1, ref UpdateResult_LETTORIPARETE);
                                    progressBar2.Visible = false;
                                    if (_fErrorLetParete)
                                    {
                                        pbOp0_2_0.Image = imageList2.Images[1];
                                    }
                                    else
                                    {
                                        switch (_result)
                                        {
                                            case 8: //Verifica se ci sono risultati nella query
                                                {
                                                    pbOp0_2_0.Visible = false;
                                                    break;
                                                }
                                            case 25://Firmware da NON aggiornare
                                                {
                                                    pbOp0_2_0.Image = imageList2.Images[4];
                                                    break;
                                                }
                                            default:
                                                {
                                                    pbOp0_2_0.Image = imageList2.Images[2];
                                                    break;
                                                }
                                        }
                                    }
                                    // Set before the abort check below, so an abort on code 2
                                    // still leaves this family's text in place.
                                    lblFase1_2_PRIME_ESITO.Text = CodificaEsitoAggiornamento(_result);
                                    pbOp_Info_2.Visible = true;
                                    if (_result == 2)
                                    {
                                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159, true));
                                        goto _fine;
                                    }

                                    // This step runs only when VerificaCentraleInServizio returned
                                    // true. When it is skipped, the overall bar is not advanced.
                                    if (_fErrorLetturaImageFile)
                                    {
                                        // Runs only on the branch chosen at confirmation time.
                                        // VerificaCentraleInServizio is not called again after the
                                        // earlier families have been updated.
                                        pbOp0_3_0.Visible = true;
                                        pbOp0_3_0.Image = imageList2.Images[0];
                                        lblDoing.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 185, true);
                                        lblDoing.Refresh();
                                        progressBar3.Value++;
                                        progressBar3.Refresh();
                                        progressBar2.Visible = true;
                                        // On this branch UpdateResult_TASTIEREVIARADIO reaches the
                                        // call by ref; on the else branch it is replaced by hand
                                        // instead.
                                        _fErrorTast_VRadio = Aggiorna_TASTWIRELESS(ref _result, 1, ref UpdateResult_TASTIEREVIARADIO);
                                        progressBar2.Visible = false;
                                        if (_fErrorTast_VRadio)
                                        {
                                            pbOp0_3_0.Image = imageList2.Images[1];
                                        }
                                        else
                                        {
                                            switch (_result)
                                            {
                                                case 8: //Verifica se ci sono risultati nella query
                                                    {
                                                        pbOp0_3_0.Visible = false;
                                                        break;
                                                    }
                                                case 25://Firmware da NON aggiornare
                                                    {
                                                        pbOp0_3_0.Image = imageList2.Images[4];
                                                        break;
                                                    }
                                                default:
                                                    {
                                                        pbOp0_3_0.Image = imageList2.Images[2];
                                                        break;
                                                    }
                                            }
                                        }
                                        lblFase1_3_PRIME_ESITO.Text = CodificaEsitoAggiornamento(_result);
                                        pbOp_Info_3.Visible = true;
                                        // An abort here jumps past the Aggiorna_ESPANSIONI step
                                        // and every later one, leaving progressBar3 at Value 4.
                                        if (_result == 2)
                                        {
                                            MessageBox.Show(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159, true));
                                            goto _fine;
                                        }
                                    }
                                    else
                                    {
                                        // Skipped path: the icon, the label and the stored result
                                        // are set by hand, as if the step had run.
                                        pbOp0_3_0.Visible = true;
                                        // Image 4 is the same one a device step shows for code 25,
                                        // so the skipped step looks like a step that chose not to
                                        // update.
                                        pbOp0_3_0.Image = imageList2.Images[4];
                                        // Text 630 is set directly rather than through
                                        // CodificaEsitoAggiornamento. Passing the stored code 13
                                        // there would give id 170 instead.
                                        lblFase1_3_PRIME_ESITO.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 630, true);
                                        pbOp_Info_3.Visible = true;

                                        // A one-element result array with code 13 replaces any
                                        // earlier content, so later readers of this array see the
                                        // skip as a result.
                                        UpdateResult_TASTIEREVIARADIO = new T_fw_update_result[1];
                                        // Only result is set; tipo_disp keeps the default 0 of a
                                        // new struct array element.
                                        UpdateResult_TASTIEREVIARADIO[0].result = 13;
                                    }

                                    // From here on the overall count depends on the earlier
                                    // branch. After this Value++ the bar reads 5 when the wireless
                                    // keypad step ran and 4 when it was skipped.
                                    pbOp0_4_0.Visible = true;
                                    pbOp0_4_0.Image = imageList2.Images[0];
                                    lblDoing.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 186, true);
                                    lblDoing.Refresh();
                                    progressBar3.Value++;
                                    progressBar3.Refresh();
                                    progressBar2.Visible = true;
                                    // Aggiorna_ESPANSIONI gets its own flag and its own result
                                    // array; only _result and the two bars are shared with the
                                    // other steps.
                                    _fErrorEPS = Aggiorna_ESPANSIONI(ref _result, 1, ref UpdateResult_ESPANSIONI);
                                    progressBar2.Visible = false;
                                    if (_fErrorEPS)
                                    {
                                        pbOp0_4_0.Image = imageList2.Images[1];
                                    }
                                    else
                                    {
                                        switch (_result)
                                        {
                                            case 8: //Verifica se ci sono risultati nella query
                                                {
                                                    pbOp0_4_0.Visible = false;
                                                    break;
                                                }
                                            case 25://Firmware da NON aggiornare
                                                {
                                                    pbOp0_4_0.Image = imageList2.Images[4];
                                                    break;
                                                }
                                            default:
                                                {
                                                    pbOp0_4_0.Image = imageList2.Images[2];
                                                    break;
                                                }
                                        }
                                    }

                                    lblFase1_4_PRIME_ESITO.Text = CodificaEsitoAggiornamento(_result);
                                    pbOp_Info_4.Visible = true;

                                    // Nothing in this method rolls back earlier steps on abort;
                                    // their icons and labels keep the state they had when the jump
                                    // happened.
                                    if (_result == 2)
                                    {
                                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159, true));
                                        goto _fine;
                                    }

                                    pbOp0_5_0.Visible = true;
                                    pbOp0_5_0.Image = imageList2.Images[0];
                                    lblDoing.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 187, true);
                                    lblDoing.Refresh();
                                    progressBar3.Value++;
                                    progressBar3.Refresh();
                                    progressBar2.Visible = true;
                                    // The flag here, _fErrorRic_VRadio, is separate from
                                    // _fErrorTast_VRadio used by the keypad step, and both take
                                    // part in the final summary test.
                                    _fErrorRic_VRadio = Aggiorna_RICEVITORI_RADIO(ref _result, 1, ref UpdateResult_RICEVITORIVIARADIO);
                                    progressBar2.Visible = false;
                                    if (_fErrorRic_VRadio)
                                    {
                                        pbOp0_5_0.Image = imageList2.Images[1];
                                    }
                                    else
                                    {
                                        switch (_result)
                                        {
                                            case 8: //Verifica se ci sono risultati nella query
                                                {
                                                    pbOp0_5_0.Visible = false;
                                                    break;
                                                }
                                            case 25://Firmware da NON aggiornare
                                                {
                                                    pbOp0_5_0.Image = imageList2.Images[4];
                                                    break;
                                                }
                                            default:
                                                {
                                                    pbOp0_5_0.Image = imageList2.Images[2];
                                                    break;
                                                }
                                        }
                                    }
                                    lblFase1_5_PRIME_ESITO.Text = CodificaEsitoAggiornamento(_result);
                                    pbOp_Info_5.Visible = true;

                                    // An abort from this step leaves the later pbOp0_ icons
                                    // unchanged from the clearing call and their labels unset by
                                    // this run.
                                    if (_result == 2)
                                    {
                                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159, true));
                                        goto _fine;
                                    }

                                    pbOp0_6_0.Visible = true;
                                    pbOp0_6_0.Image = imageList2.Images[0];
                                    lblDoing.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 188, true);
                                    lblDoing.Refresh();
                                    progressBar3.Value++;
                                    progressBar3.Refresh();
                                    progressBar2.Visible = true;
                                    // Each family writes into a different UpdateResult_ field, so
                                    // the results of earlier families stay in place when later
                                    // ones run.
                                    _fErrorTastSemplici = Aggiorna_TASTIERE_SEMPLICI(ref _result, 1, ref UpdateResult_TASTIERESEMPLICI);
                                    progressBar2.Visible = false;
                                    if (_fErrorTastSemplici)
                                    {
                                        pbOp0_6_0.Image = imageList2.Images[1];
                                    }
                                    else
                                    {
                                        switch (_result)
                                        {
                                            case 8: //Verifica se ci sono risultati nella query
                                                {
                                                    pbOp0_6_0.Visible = false;
                                                    break;
                                                }
                                            case 25://Firmware da NON aggiornare
                                                {
                                                    pbOp0_6_0.Image = imageList2.Images[4];
                                                    break;
                                                }
                                            default:
                                                {
                                                    pbOp0_6_0.Image = imageList2.Images[2];
                                                    break;
                                                }
                                        }
                                    }

                                    lblFase1_6_PRIME_ESITO.Text = CodificaEsitoAggiornamento(_result);
                                    pbOp_Info_6.Visible = true;

                                    if (_result == 2)
                                    {
                                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159, true));
                                        goto _fine;
                                    }

                                    pbOp0_7_0.Visible = true;
                                    pbOp0_7_0.Image = imageList2.Images[0];
                                    lblDoing.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 189, true);
                                    lblDoing.Refresh();
                                    progressBar3.Value++;
                                    progressBar3.Refresh();
                                    progressBar2.Visible = true;
                                    // If this call, or any other update call, throws, the catch
                                    // below hides progressBar3 and shows the message. The flags,
                                    // icons and labels of the later families are then left as
                                    // cleared.
                                    _fErrorModuliGsm = Aggiorna_MODULI_GSM(ref _result, 1, ref UpdateResult_MODULIGSM);
                                    progressBar2.Visible = false;
                                    if (_fErrorModuliGsm)
                                    {
                                        pbOp0_7_0.Image = imageList2.Images[1];
                                    }
                                    else
                                    {
                                        switch (_result)
                                        {
                                            case 8: //Verifica se ci sono risultati nella query
                                                {
                                                    pbOp0_7_0.Visible = false;
                                                    break;
                                                }
                                            case 25://Firmware da NON aggiornare
                                                {
                                                    pbOp0_7_0.Image = imageList2.Images[4];
                                                    break;
                                                }
                                            default:
                                                {
                                                    pbOp0_7_0.Image = imageList2.Images[2];
                                                    break;
                                                }
                                        }
                                    }

                                    lblFase1_7_PRIME_ESITO.Text = CodificaEsitoAggiornamento(_result);
                                    pbOp_Info_7.Visible = true;

                                    if (_result == 2)
                                    {
                                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159, true));
                                        goto _fine;
                                    }

                                    // After this Value++ the overall bar reads 9 when the wireless
                                    // keypad step ran, 8 when it was skipped.
                                    pbOp0_8_0.Visible = true;
                                    pbOp0_8_0.Image = imageList2.Images[0];
                                    lblDoing.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 190, true);
                                    lblDoing.Refresh();
                                    progressBar3.Value++;
                                    progressBar3.Refresh();
                                    progressBar2.Visible = true;
                                    // Aggiorna_TASTIERE_TOUCH follows the same pattern; a code 23
                                    // from it gets the fallback image 2.
                                    _fErrorTast_Touch = Aggiorna_TASTIERE_TOUCH(ref _result, 1, ref UpdateResult_TASTIERETOUCH);
                                    progressBar2.Visible = false;
                                    if (_fErrorTast_Touch)
                                    {
                                        pbOp0_8_0.Image = imageList2.Images[1];
                                    }
                                    else
                                    {
                                        switch (_result)
                                        {
                                            case 8: //Verifica se ci sono risultati nella query
                                                {
                                                    pbOp0_8_0.Visible = false;
                                                    break;
                                                }
                                            case 25://Firmware da NON aggiornare
                                                {
                                                    pbOp0_8_0.Image = imageList2.Images[4];
                                                    break;
                                                }
                                            default:
                                                {
                                                    pbOp0_8_0.Image = imageList2.Images[2];
                                                    break;
                                                }
                                        }
                                    }

                                    lblFase1_8_PRIME_ESITO.Text = CodificaEsitoAggiornamento(_result);
                                    pbOp_Info_8.Visible = true;

                                    if (_result == 2)
                                    {
                                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159, true));
                                        goto _fine;
                                    }

                                    pbOp0_9_0.Visible = true;
                                    pbOp0_9_0.Image = imageList2.Images[0];
                                    lblDoing.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 191, true);
                                    lblDoing.Refresh();
                                    progressBar3.Value++;
                                    progressBar3.Refresh();
                                    progressBar2.Visible = true;
                                    // Aggiorna_SIRENE_BUS follows the same pattern, passing 1 as
                                    // the second argument and its own result array by ref.
                                    _fErrorSirene = Aggiorna_SIRENE_BUS(ref _result, 1, ref UpdateResult_SIRENEBUS);
                                    progressBar2.Visible = false;
                                    if (_fErrorSirene)
                                    {
                                        pbOp0_9_0.Image = imageList2.Images[1];
                                    }
                                    else
                                    {
                                        switch (_result)
                                        {
                                            case 8: //Verifica se ci sono risultati nella query
                                                {
                                                    pbOp0_9_0.Visible = false;
                                                    break;
                                                }
                                            case 25://Firmware da NON aggiornare
                                                {
                                                    pbOp0_9_0.Image = imageList2.Images[4];
                                                    break;
                                                }
                                            default:
                                                {
                                                    pbOp0_9_0.Image = imageList2.Images[2];
                                                    break;
                                                }
                                        }
                                    }
                                    lblFase1_9_PRIME_ESITO.Text = CodificaEsitoAggiornamento(_result);
                                    pbOp_Info_9.Visible = true;

                                    if (_result == 2)
                                    {
                                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159, true));
                                        goto _fine;
                                    }

                                    // isolatori BUS
                                    pbOp0_13_0.Visible = true;
                                    pbOp0_13_0.Image = imageList2.Images[0];
                                    lblDoing.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 626, true);
                                    lblDoing.Refresh();
                                    progressBar3.Value++;
                                    progressBar3.Refresh();
                                    progressBar2.Visible = true;
                                    // Aggiorna_ISOLATORI also passes 1 and fills pbOp_Info_13 and
                                    // lblFase1_13_PRIME_ESITO, the controls numbered 13.
                                    _fErrorIsolatori = Aggiorna_ISOLATORI(ref _result, 1, ref UpdateResult_ISOLATORI);
                                    progressBar2.Visible = false;
                                    if (_fErrorIsolatori)
                                    {
                                        pbOp0_13_0.Image = imageList2.Images[1];
                                    }
                                    else
                                    {
                                        switch (_result)
                                        {
                                            case 8: //Verifica se ci sono risultati nella query
                                                {
                                                    pbOp0_13_0.Visible = false;
                                                    break;
                                                }
                                            case 25://Firmware da NON aggiornare
                                                {
                                                    pbOp0_13_0.Image = imageList2.Images[4];
                                                    break;
                                                }
                                            default:
                                                {
                                                    pbOp0_13_0.Image = imageList2.Images[2];
                                                    break;
                                                }
                                        }
                                    }
                                    lblFase1_13_PRIME_ESITO.Text = CodificaEsitoAggiornamento(_result);
                                    pbOp_Info_13.Visible = true;

                                    if (_result == 2)
                                    {
                                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159, true));
                                        goto _fine;
                                    }

                                    // The temperature probe step uses the index 10 controls, even
                                    // though it runs after the index 13 step.
                                    pbOp0_10_0.Visible = true;
                                    pbOp0_10_0.Image = imageList2.Images[0];
                                    lblDoing.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 192, true);
                                    lblDoing.Refresh();
                                    progressBar3.Value++;
                                    progressBar3.Refresh();
                                    progressBar2.Visible = true;
                                    // The secondary bar is shown and hidden before the call, so it
                                    // is not visible while the probes update.
                                    progressBar2.Visible = false;
                                    // No hide follows this call, because the secondary bar was
                                    // already hidden just above it.
                                    _fErrorSondeTemp = Aggiorna_SONDE_TEMPERATURA(ref _result, 1, ref UpdateResult_SONDETEMPERATURA);
                                    if (_fErrorSondeTemp)
                                    {
                                        pbOp0_10_0.Image = imageList2.Images[1];
                                    }
                                    else
                                    {
                                        switch (_result)
                                        {
                                            case 8: //Verifica se ci sono risultati nella query
                                                {
                                                    pbOp0_10_0.Visible = false;
                                                    break;
                                                }
                                            case 25://Firmware da NON aggiornare
                                                {
                                                    pbOp0_10_0.Image = imageList2.Images[4];
                                                    break;
                                                }
                                            default:
                                                {
                                                    pbOp0_10_0.Image = imageList2.Images[2];
                                                    break;
                                                }
                                        }
                                    }

                                    lblFase1_10_PRIME_ESITO.Text = CodificaEsitoAggiornamento(_result);
                                    pbOp_Info_10.Visible = true;

                                    if (_result == 2)
                                    {
                                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159, true));
                                        goto _fine;
                                    }

                                    // alimentatori BUS
                                    pbOp0_14_0.Visible = true;
                                    pbOp0_14_0.Image = imageList2.Images[0];
                                    // This step text comes from string group 30181, unlike the
                                    // other steps, which use 30055.
                                    lblDoing.Text = myLib.StringheFunct.CercaStringa(30181, _DatiGlobali.StringheGlobali, 100, true);
                                    lblDoing.Refresh();
                                    progressBar3.Value++;
                                    progressBar3.Refresh();
                                    progressBar2.Visible = true;
                                    // This step and the automation board step pass 3 as the second
                                    // argument.
                                    _fErrorStazioniAlim = Aggiorna_STAZIONI_ALIMENTAZIONE(ref _result, 3, ref UpdateResult_STAZIONIALIMENTAZIONE);
                                    progressBar2.Visible = false;
                                    // A true flag here gives image 1; a false one falls to the
                                    // same 8, 25 and default handling as the other device
                                    // families.
                                    if (_fErrorStazioniAlim)
                                    {
                                        pbOp0_14_0.Image = imageList2.Images[1];
                                    }
                                    else
                                    {
                                        switch (_result)
                                        {
                                            case 8: //Verifica se ci sono risultati nella query
                                                {
                                                    pbOp0_14_0.Visible = false;
                                                    break;
                                                }
                                            case 25://Firmware da NON aggiornare
                                                {
                                                    pbOp0_14_0.Image = imageList2.Images[4];
                                                    break;
                                                }
                                            default:
                                                {
                                                    pbOp0_14_0.Image = imageList2.Images[2];
                                                    break;
                                                }
                                        }
                                    }

                                    lblFase1_14_PRIME_ESITO.Text = CodificaEsitoAggiornamento(_result);
                                    pbOp_Info_14.Visible = true;

                                    if (_result == 2)
                                    {
                                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159, true));
                                        goto _fine;
                                    }


                                    // schede DOMOTICHE BUS
                                    pbOp0_11_0.Visible = true;
                                    pbOp0_11_0.Image = imageList2.Images[0];
                                    lblDoing.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 193, true);
                                    lblDoing.Refresh();
                                    progressBar3.Value++;
                                    progressBar3.Refresh();
                                    progressBar2.Visible = true;
                                    // Like Aggiorna_STAZIONI_ALIMENTAZIONE just before it, this
                                    // call passes 3 as the second argument.
                                    _fErrorSchedeDom = Aggiorna_SCHEDE_DOMOTICHE(ref _result, 3, ref UpdateResult_SCHEDEDOMOTICHE);
                                    progressBar2.Visible = false;
                                    if (_fErrorSchedeDom)
                                    {
                                        pbOp0_11_0.Image = imageList2.Images[1];
                                    }
                                    else
                                    {
                                        switch (_result)
                                        {
                                            case 8: //Verifica se ci sono risultati nella query
                                                {
                                                    pbOp0_11_0.Visible = false;
                                                    break;
                                                }
                                            case 25://Firmware da NON aggiornare
                                                {
                                                    pbOp0_11_0.Image = imageList2.Images[4];
                                                    break;
                                                }
                                            default:
                                                {
                                                    pbOp0_11_0.Image = imageList2.Images[2];
                                                    break;
                                                }
                                        }
                                    }

                                    lblFase1_11_PRIME_ESITO.Text = CodificaEsitoAggiornamento(_result);
                                    pbOp_Info_11.Visible = true;

                                    // Reaching this test means no step returned code 2, so every
                                    // update step that was due has run.
                                    if (_result == 2)
                                    {
                                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159, true));
                                        goto _fine;
                                    }
                                    // The non-short-circuit & evaluates every flag. Text 195 is
                                    // shown only when every device family returned true. The panel
                                    // flag is not part of this test.
                                    if (_fErrorLetFrutto & _fErrorLetParete & _fErrorTast_VRadio & _fErrorEPS
                                        & _fErrorRic_VRadio & _fErrorTastSemplici & _fErrorModuliGsm & _fErrorTast_Touch & _fErrorSirene & _fErrorSondeTemp & _fErrorSchedeDom & _fErrorIsolatori & _fErrorStazioniAlim)
                                    {
                                        // Example: all thirteen device flags true, including
                                        // _fErrorTast_VRadio left at its initial true after a
                                        // skip, gives text 195.
                                        lblDoing.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 195, true);
                                    }
                                    else
                                    {
                                        // Example: only _fErrorSirene false gives text 196, even
                                        // though the other twelve device families returned true.
                                        lblDoing.Text = myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 196, true);
                                    }

                                    // These two lines run only on the full path. The exits through
                                    // _fine reset the cursor again but leave progressBar3 as it
                                    // was.
                                    progressBar3.Visible = false;
                                    // This reset is repeated at _fine, which the normal path also
                                    // reaches after leaving the try block.
                                    this.Cursor = Cursors.Default;
                                }
                            }
                            catch (Exception ex)
                            {
                                // Only the overall bar is hidden here; the cursor is restored at
                                // _fine once the catch completes.
                                progressBar3.Visible = false;
                                // Shows only the exception text, owned by this form. The exception
                                // is not rethrown, and the method continues to the shared exit.
                                MessageBox.Show(this, ex.Message);
                            }
                        }
                        else //se la comunicazione non è valida
                        {
                            // Text 197 reports a failed VerificaComunicazione; the dialogs,
                            // ApriConnessione and the update block are not reached.
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 197, true));
                        }
                    }
                    else
                    {
                        // This message comes from string group 30122, shown when
                        // VerificaConnessioneIP_NoDHCP fails.
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30122, _DatiGlobali.StringheGlobali, 0, true));
                    }
                }
            }
            else
            {
                // Text 198 is shown when VerificaConnessioneViaIP_Usb fails, before the revision
                // read or any other check runs.
                MessageBox.Show(myLib.StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 198, true));
            }

	    // Shared exit for the aborts, the failed checks, the reported exceptions and normal
	    // completion. Every path except the armed-areas return closes the connection here, even
	    // when it was never opened.
	    _fine:
            this.Cursor = Cursors.Default;
            // Called on every path that reaches _fine, including those where ApriConnessione was
            // never called, such as Cancel on the confirmation dialog or a failed check.
            comm.ChiudiConnessione();
            comm = null;
            return;
        }
    }
}
