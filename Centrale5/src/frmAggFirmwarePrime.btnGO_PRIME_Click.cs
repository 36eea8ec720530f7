/*
 * Runs the firmware update of a Prime panel and its modules when the user clicks the button, once
 * a chain of checks on the connection and the panel state has passed. Over an IP or USB link it
 * calls one Aggiorna_ method per kind of module in a fixed order. After each call it turns the
 * shared esito code into an icon, a label text and an info icon. Over the cloud it updates the
 * panel only. One Comm object carries the connection for every step. The UpdateResult_ arrays are
 * form fields: the update methods receive them by ref, and this handler fills some of them itself.
 */
using System;
using myLib;
using System.IO.Compression;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Drawing;

namespace Centrale5
{
    public partial class frmAggFirmwarePrime : Form
    {
        # region Pulsante GO AGGIORNAMENTO PRIME

        /// <summary>
        /// Click handler for the PRIME update. Outer checks run in this order: firmware revision
        /// read, IP connection check, communication check, no areas armed, then user confirmation.
        /// Each failed check shows its own message and falls through to ChiudiConnessione, so the
        /// connection is closed on every path.
        /// </summary>
        private void btnGO_PRIME_Click(object sender, EventArgs e)
        {
            // The Comm object is created before any check. The code after ChiudiConnessione calls
            // ChiudiConnessione on it on every path, including the early-failure paths that never
            // opened the port.
            Comm Comunicazione = new Comm(_ram, _DatiGlobali, ref _Cliente, (byte)0, true, _myMainForm);

            // The Agg flags start at true so that modules that are never attempted do not turn the
            // final status into failure.
            bool result = true;
            // VerificaPrimeLanOK overwrites bOpzioni before either PRIME LAN branch reads it. Its
            // start value is therefore never read, because the cloud path and the early exits
            // never reach those branches.
            bool bOpzioni = true;
            // bRisposta becomes false only when the local in-service check fails and the user
            // answers No. In that case the whole update block is skipped without any further
            // message, the indicators are left untouched, and control falls through to the close
            // step.
            bool bRisposta = true;
            // AggCENTRALE is the only flag that both branches read for their closing text. The
            // cloud branch also sets it to false itself when the cloud link cannot be opened or
            // the test read fails, even though no panel update was attempted.
            bool AggCENTRALE = true;
            bool AggLETTORIFRUTTO = true;
            bool AggLETTORIPARETE = true;
            // AggTASTWIRELESS keeps its start value of true when the wireless keypads are skipped
            // because result is false. A skipped keypad step therefore does not by itself turn the
            // closing text into the failure string.
            bool AggTASTWIRELESS = true;
            bool AggESPANSIONI = true;
            bool AggRICEVITORI = true;
            bool AggTASTSEMPLICI = true;
            bool AggMODULIGSM = true;
            bool AggTASTIERETOUCH = true;
            bool AggSIRENEBUS = true;
            bool AggSONDETEMPERATURA = true;
            bool AggSCHEDEDOMOTICHE = true;
            // AggPRIMELAN stays true when isPrimeLanInConf returns false in both PRIME LAN
            // branches. A configuration without the board then leaves the closing check
            // unaffected.
            bool AggPRIMELAN = true;
            bool AggISOLATORI = true;
            bool AggSTAZIONIALIMENTAZIONE = true;
            bool AggNEBBIOGENI = true;

            // esito is shared by every update call. Each call overwrites it through ref, so each
            // block reads the value from its own call only.
            int esito = 0;
            // Messaggio holds only the confirmation text chosen by the cloud check. Every other
            // message box in this handler looks up its text inline.
            string Messaggio = "";

            // Verifico revisione prime
            if (Comunicazione.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
            {
                // The IP check runs before the communication test, and its failure message differs
                // from the one for a failed revision read.
                if (VerificaConnessioneIP_NoDHCP(Comunicazione))
                {
                    // VerificaComunicazione runs on the same Comm object only after the revision
                    // read and the IP check have both passed. The checks are nested, so the first
                    // one that fails decides which message the user sees.
                    bool verificaComunicazioneOK = Comunicazione.VerificaComunicazione();

                    // When this check fails, the armed-area check, the confirmation and the update
                    // are all skipped, and the handler goes on to the close step.
                    if (verificaComunicazioneOK)
                    {
                        // The update runs only when no areas are armed. If any area is armed, the
                        // user gets a message and nothing is changed.
                        bool Inserite = Comunicazione.VerificaAreeInserite();
                        // The comparison with false means the update path is entered only when
                        // VerificaAreeInserite reports that no area is armed. A true answer leads
                        // to the message in the else branch and no change to the panel.
                        if (Inserite == false)
                        {
                            // Chiedo conferma all'utente
                            try
                            {
                                // The cloud path and the local path use different confirmation
                                // texts.
                                if (VerificaConnessioneViaCLOUD())
                                { 
                                    // CercaStringa looks the text up in the global string table by
                                    // two numeric keys, with true as the last argument in every
                                    // call here. VerificaConnessioneViaCLOUD is evaluated again
                                    // for the in-service check and for the branch choice, so all
                                    // three decisions assume it gives the same answer for the
                                    // whole click.
                                    Messaggio = StringheFunct.CercaStringa(30184, _DatiGlobali.StringheGlobali, 101, true);
                                }
                                else
                                {
                                    // This is the local-link confirmation text. It is looked up
                                    // with 0 as the second key, while the cloud text uses 101.
                                    Messaggio = StringheFunct.CercaStringa(30112, _DatiGlobali.StringheGlobali, 0, true);
                                }

                                // Only OK goes on. Cancel, or closing the box, which a box with OK
                                // and Cancel reports as Cancel, leaves every flag at its start
                                // value and every indicator unchanged, and the handler reaches the
                                // close step without touching the panel.
                                if (MessageBox.Show(this, Messaggio, "",
                                        MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    // The in-service check is done only over a local link. Over
                                    // the cloud, bRisposta is forced to true and result stays
                                    // true.
                                    if (!VerificaConnessioneViaCLOUD())
                                    {
                                        // verifico se la centrale è in servizio
                                        result = Comunicazione.VerificaCentraleInServizio();
                                        // A false result here has two effects. The user is asked
                                        // whether to go on, and later the wireless keypad step is
                                        // replaced by the branch that marks the keypads as not
                                        // updated. The other modules are still attempted.
                                        if (!result)
                                        {
                                            // The panel is not in service, so the user must agree
                                            // to go on. Choosing No skips the whole update.
                                            bRisposta = MessageBox.Show(StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 629, true),
                                                "",
                                                MessageBoxButtons.YesNo) == DialogResult.Yes;
                                        }
                                    }
                                    else
                                    {
                                        // bRisposta is forced to true because
                                        // VerificaCentraleInServizio is never called on the cloud
                                        // path, so there is no in-service answer to ask the user
                                        // about.
                                        bRisposta = true;
                                    }

                                    // When bRisposta is false nothing in this block runs: no wait
                                    // cursor, no progress bar and no indicator reset. The try then
                                    // ends and the handler goes straight to closing the
                                    // connection.
                                    if (bRisposta)
                                    {
                                        // The IP/USB path updates every module. The cloud path
                                        // below updates the panel only.
                                        if (VerificaConnessioneViaIP_Usb())
                                        {
                                            // Cambio cursore
                                            Cursor = Cursors.WaitCursor;

                                            // mostro la barra di upgrade
                                            progressBar3.Minimum = 0;
                                            // The maximum of 16 covers fifteen module steps plus
                                            // one PRIME LAN step. Only one of the two PRIME LAN
                                            // branches runs, so the value never goes past 16.
                                            progressBar3.Maximum = 16;
                                            // Value is reset to 0 on every click because the
                                            // control keeps its value from an earlier run. Each
                                            // attempted step then adds 1. For example, with PRIME
                                            // LAN in the configuration, VerificaPrimeLanOK true
                                            // and the panel in service, the bar counts 15 module
                                            // steps plus the late PRIME LAN step, reaching 16.
                                            progressBar3.Value = 0;
                                            // Refresh forces the bar to repaint at once. The
                                            // handler runs on the UI thread and blocks it during
                                            // each update call, so without this call the new value
                                            // would not be drawn until the handler returned.
                                            progressBar3.Refresh();
                                            // The bar is shown only after it has been reset, so a
                                            // value left over from an earlier run is never drawn.
                                            progressBar3.Visible = true;

                                            // Pulisco gli indicatori di aggiornamento fatto o no
                                            PulisciIndicatoriAggiornamento();

                                            // Se c'è Prime Lan lo aggiorna
                                            bOpzioni = VerificaPrimeLanOK();

                                            // Apro Porta Io
                                            Comunicazione.ApriConnessione();

                                            // When VerificaPrimeLanOK returns false and the board
                                            // is in the configuration, PRIME LAN is updated here,
                                            // before the panel. When it returns true, it is
                                            // updated last, in the PRIME LAN region. The two
                                            // branches depend on opposite values of bOpzioni, so
                                            // PRIME LAN is attempted at most once per click.
                                            if ((!bOpzioni) && isPrimeLanInConf())
                                            {
                                                // The info icon is hidden first, so that this
                                                // attempt shows it again only if it ends with esito
                                                // -1.
                                                pbOp_Info_12.Visible = false;
                                                pbOp0_12_0.Visible = true;
                                                pbOp0_12_0.Image = imageList2.Images[0];
                                                // The label is cleared so that a text from an
                                                // earlier click does not stay next to the new
                                                // attempt. On success or on an ordinary failure it
                                                // stays empty, because this branch never calls
                                                // CodificaEsitoAggiornamento.
                                                lblFase1_12_PRIME_ESITO.Text = "";

                                                // lblDoing names the step in progress. The late
                                                // PRIME LAN branch uses the same pair of keys, 30055
                                                // and 194, so both positions show the same text.
                                                lblDoing.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 194, true);
                                                lblDoing.Refresh();
                                                // This branch and the late PRIME LAN branch each add
                                                // one step to progressBar3. Only one of them can run
                                                // in a click.
                                                progressBar3.Value += 1;
                                                progressBar3.Refresh();
                                                // progressBar2 is shown only around the update call
                                                // itself and is hidden as soon as the call returns.
                                                // Every module step below uses the same pattern.
                                                progressBar2.Visible = true;

                                                // A failed PRIME LAN update does not stop the
                                                // sequence. The result is shown and the panel update
                                                // follows.
                                                AggPRIMELAN = Aggiorna_PRIMELAN(ref esito);

                                                // progressBar2 is hidden before the outcome image is
                                                // chosen, so it is not visible while the result is
                                                // shown.
                                                progressBar2.Visible = false;

                                                // The outcome image is chosen from the returned flag
                                                // first. esito is read only when the flag is false.
                                                if (AggPRIMELAN)
                                                {
                                                    // Image index 1 is the one set on success here and
                                                    // in every module step.
                                                    pbOp0_12_0.Image = imageList2.Images[1];
                                                }
                                                else
                                                {
                                                    // esito -1 marks PRIME LAN as not updatable. This
                                                    // sets the warning icon, a text and a result record,
                                                    // instead of the plain failure image.
                                                    if (esito == -1)
                                                    {
                                                        // Visible is set again even though it was already
                                                        // set at the top of this branch. The image then
                                                        // becomes index 4, the same index the module steps
                                                        // use for esito 25.
                                                        pbOp0_12_0.Visible = true;
                                                        pbOp0_12_0.Image = imageList2.Images[4];
                                                        lblFase1_12_PRIME_ESITO.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 630, true);
                                                        pbOp_Info_12.Visible = true;

                                                        // This builds a one-entry result array with code 14,
                                                        // so the details view has a record even though no
                                                        // module answered.
                                                        UpdateResult_PRIMELAN = new T_fw_update_result[1];
                                                        // Only result is set here. tipo_disp keeps the
                                                        // default value of a new struct array element, which
                                                        // is zero.
                                                        UpdateResult_PRIMELAN[0].result = 14;
                                                    }
                                                    else
                                                    {
                                                        // Any other failing esito gets image index 2,
                                                        // including 2 itself. The PRIME LAN steps have no
                                                        // esito 2 check, so the panel update still follows.
                                                        pbOp0_12_0.Image = imageList2.Images[2];
                                                    }
                                                }
                                            }



                                            #region CENTRALE

                                            // Aggiorno le schede nell'ordine corretto

                                            pbOp0_0_0.Visible = true;
                                            // Each step shows image index 0 before its update call
                                            // and replaces it with the outcome image afterwards. A
                                            // step that throws inside the try therefore keeps
                                            // index 0.
                                            pbOp0_0_0.Image = imageList2.Images[0];

                                            // The step text is set and repainted before the
                                            // blocking call, so the user sees which board is being
                                            // updated while the call runs.
                                            lblDoing.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 182, true);
                                            lblDoing.Refresh();
                                            // Example: if the early PRIME LAN step ran, this
                                            // increment takes progressBar3 from 1 to 2. Otherwise
                                            // it takes the bar from 0 to 1.
                                            progressBar3.Value += 1;
                                            progressBar3.Refresh();
                                            progressBar2.Visible = true;

                                            // Aggiorna_CENTRALE takes only esito. Unlike the
                                            // module calls below, it gets neither a number
                                            // argument nor a result array.
                                            AggCENTRALE = Aggiorna_CENTRALE(ref esito);

                                            progressBar2.Visible = false;

                                            // The panel has one more case than the modules, esito
                                            // 23. Apart from that, the mapping from flag and esito
                                            // to image is the same as in every module step.
                                            if (AggCENTRALE)
                                            {
                                                pbOp0_0_0.Image = imageList2.Images[1];
                                            }
                                            else
                                            {
                                                if (esito == 8)
                                                {
                                                    // esito 8 hides the icon instead of showing an
                                                    // outcome image, but the label below still receives
                                                    // the coded text. Every module step handles 8 in the
                                                    // same way.
                                                    pbOp0_0_0.Visible = false;
                                                }
                                                else if (esito == 23)
                                                {
                                                    // esito 23 shows the success image while AggCENTRALE
                                                    // stays false. The closing check reads the flag, not
                                                    // the image, so this outcome still leads to the
                                                    // failure string 196.
                                                    pbOp0_0_0.Image = imageList2.Images[1];
                                                }
                                                else if (esito == 25)
                                                {
                                                    // esito 25 gets image index 4, the same index that
                                                    // PRIME LAN uses for esito -1.
                                                    pbOp0_0_0.Image = imageList2.Images[4];
                                                }
                                                else
                                                {
                                                    // Every other failing esito, 2 included, gets image
                                                    // index 2. The esito 2 case then also stops the
                                                    // sequence below.
                                                    pbOp0_0_0.Image = imageList2.Images[2];
                                                }
                                            }

                                            // CodificaEsitoAggiornamento turns every esito into
                                            // label text, success included. It is called after the
                                            // image is chosen and before the esito 2 check, so the
                                            // no-files outcome is also written to the label.
                                            // Unlike the module steps, the panel step shows no
                                            // info icon.
                                            lblFase1_0_PRIME_ESITO.Text = CodificaEsitoAggiornamento(esito);
                                            // esito 2 means there is no file for any board, per
                                            // the existing comment. The user is told, and the goto
                                            // skips every remaining module and the final status
                                            // text, but still closes the connection.
                                            if (esito == 2)
                                            {
                                                //se non ci sono file per nessuna scheda, messaggio all'utente
                                                MessageBox.Show(StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159, true));
                                                // The goto leaves the try block and every nested if,
                                                // so the catch does not run. It jumps to the label
                                                // where the connection is closed.
                                                goto ChiudiConnessione;
                                            }

                                            #endregion

                                            #region MORSETTIERI
                                            // Each module step below follows the same sequence. It
                                            // shows image index 0, sets lblDoing, adds one to
                                            // progressBar3, shows progressBar2 around the call,
                                            // picks the image from the flag and esito, writes the
                                            // label, shows the info icon, and stops on esito 2.
                                            pbOp0_1_0.Visible = true;
                                            pbOp0_1_0.Image = imageList2.Images[0];
                                            lblDoing.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 183, true);
                                            lblDoing.Refresh();
                                            progressBar3.Value += 1;
                                            progressBar3.Refresh();
                                            // The bar is made visible before the call, so it can
                                            // be drawn if the update method repaints or updates it
                                            // while running.
                                            progressBar2.Visible = true;

                                            // This call passes 2, the other readers pass 1, and
                                            // the home-automation boards pass 3. The meaning of
                                            // the number is decided inside the called methods.
                                            AggLETTORIFRUTTO = Aggiorna_LETTORE_FRUTTO(ref esito, 2, ref UpdateResult_LETTORIFRUTTO);

                                            // Example: if Aggiorna_LETTORE_FRUTTO returns false
                                            // with esito 25, the image becomes index 4, the label
                                            // gets CodificaEsitoAggiornamento(25), the info icon
                                            // appears, and the sequence goes on because esito is
                                            // not 2.
                                            progressBar2.Visible = false;
                                            if (AggLETTORIFRUTTO)
                                            {
                                                // The success image is set only from the flag. esito
                                                // is not checked on this branch.
                                                pbOp0_1_0.Image = imageList2.Images[1];
                                            }
                                            else
                                            {
                                                if (esito == 8)
                                                {
                                                    pbOp0_1_0.Visible = false;
                                                }
                                                else if (esito == 25)
                                                {
                                                    pbOp0_1_0.Image = imageList2.Images[4];
                                                }
                                                else
                                                {
                                                    pbOp0_1_0.Image = imageList2.Images[2];
                                                }
                                            }


                                            // The label is written from this step's own esito. The
                                            // call just above has overwritten the value the panel
                                            // step left.
                                            lblFase1_1_PRIME_ESITO.Text = CodificaEsitoAggiornamento(esito);
                                            // The info icon is shown after each module whatever
                                            // its outcome, so the details can be opened even after
                                            // a success.
                                            pbOp_Info_1.Visible = true;
                                            if (esito == 2)
                                            {
                                                // The no-files message is the same text the panel
                                                // step shows. After it, the later steps in this
                                                // click are not attempted and their indicators stay
                                                // as PulisciIndicatoriAggiornamento left them.
                                                MessageBox.Show(StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159, true));
                                                // The goto also skips the late PRIME LAN step and
                                                // the closing status text.
                                                goto ChiudiConnessione;
                                            }



                                            pbOp0_2_0.Visible = true;
                                            pbOp0_2_0.Image = imageList2.Images[0];
                                            lblDoing.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 184, true);
                                            lblDoing.Refresh();
                                            progressBar3.Value += 1;
                                            progressBar3.Refresh();
                                            progressBar2.Visible = true;

                                            // UpdateResult_LETTORIPARETE is passed by ref, so
                                            // Aggiorna_LETTORE_PARETE can replace the array the
                                            // field points to.
                                            AggLETTORIPARETE = Aggiorna_LETTORE_PARETE(ref esito, 1, ref UpdateResult_LETTORIPARETE);

                                            progressBar2.Visible = false;
                                            if (AggLETTORIPARETE)
                                            {
                                                pbOp0_2_0.Image = imageList2.Images[1];
                                            }
                                            else
                                            {
                                                if (esito == 8)
                                                {
                                                    // The icon is hidden on esito 8, while pbOp_Info_2
                                                    // is still shown two statements later.
                                                    pbOp0_2_0.Visible = false;
                                                }
                                                else if (esito == 25)
                                                {
                                                    pbOp0_2_0.Image = imageList2.Images[4];
                                                }
                                                else
                                                {
                                                    pbOp0_2_0.Image = imageList2.Images[2];
                                                }
                                            }


                                            lblFase1_2_PRIME_ESITO.Text = CodificaEsitoAggiornamento(esito);
                                            pbOp_Info_2.Visible = true;
                                            // A no-files outcome here stops the run after the two
                                            // reader steps. The panel and the readers keep the
                                            // indicators they have just received.
                                            if (esito == 2)
                                            {
                                                MessageBox.Show(StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159, true));
                                                goto ChiudiConnessione;
                                            }
                                            #endregion

                                            #region TASTIERE RADIO
                                            // result is true unless the in-service check on the
                                            // local path returned false. When it is false, the
                                            // wireless keypads are not attempted, are shown with
                                            // the warning icon, and get result code 13 in their
                                            // result array.
                                            if (result)
                                            {
                                                // This block is the normal path for the wireless
                                                // keypads. It runs whenever result is true, which is
                                                // always the case when the in-service check found
                                                // the panel in service.
                                                pbOp0_3_0.Visible = true;
                                                pbOp0_3_0.Image = imageList2.Images[0];
                                                lblDoing.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 185, true);
                                                lblDoing.Refresh();
                                                progressBar3.Value += 1;
                                                progressBar3.Refresh();
                                                progressBar2.Visible = true;

                                                // The keypads are updated only on this path.
                                                // UpdateResult_TASTIEREVIARADIO is handed over by
                                                // ref, like the other module arrays.
                                                AggTASTWIRELESS = Aggiorna_TASTWIRELESS(ref esito, 1, ref UpdateResult_TASTIEREVIARADIO);

                                                progressBar2.Visible = false;
                                                if (AggTASTWIRELESS)
                                                {
                                                    pbOp0_3_0.Image = imageList2.Images[1];
                                                }
                                                else
                                                {
                                                    if (esito == 8)
                                                    {
                                                        pbOp0_3_0.Visible = false;
                                                    }
                                                    else if (esito == 25)
                                                    {
                                                        pbOp0_3_0.Image = imageList2.Images[4];
                                                    }
                                                    else
                                                    {
                                                        pbOp0_3_0.Image = imageList2.Images[2];
                                                    }
                                                }


                                                lblFase1_3_PRIME_ESITO.Text = CodificaEsitoAggiornamento(esito);
                                                pbOp_Info_3.Visible = true;
                                                if (esito == 2)
                                                {
                                                    MessageBox.Show(StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159, true));
                                                    // Only this path can stop the run on esito 2. The
                                                    // skip branch below never calls an update method.
                                                    goto ChiudiConnessione;
                                                }
                                            }
                                            else
                                            {
                                                // This runs when the panel reported it is not in
                                                // service and the user chose to go on: the wireless
                                                // keypads are marked as not updated.
                                                pbOp0_3_0.Visible = true;
                                                // Image index 4 marks the keypads as not attempted.
                                                // The same index is used for esito 25 and for PRIME
                                                // LAN with esito -1.
                                                pbOp0_3_0.Image = imageList2.Images[4];
                                                // The label text uses the same keys, 30055 and 630,
                                                // as the PRIME LAN not-updatable case. It is not
                                                // derived from esito, which still holds the value
                                                // from the wall-reader step.
                                                lblFase1_3_PRIME_ESITO.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 630, true); ;
                                                pbOp_Info_3.Visible = true;

                                                // A one-entry array with result 13 replaces any
                                                // earlier array, so the details view has one record
                                                // for the skipped keypads. Its tipo_disp stays zero.
                                                UpdateResult_TASTIEREVIARADIO = new T_fw_update_result[1];
                                                // progressBar3 is not advanced in this branch. With
                                                // the keypads skipped, the bar ends one step short,
                                                // for example at 15 of 16 when the late PRIME LAN
                                                // step runs.
                                                UpdateResult_TASTIEREVIARADIO[0].result = 13;
                                            }
                                            #endregion

                                            #region ESPANSIONI
                                            pbOp0_4_0.Visible = true;
                                            pbOp0_4_0.Image = imageList2.Images[0];
                                            lblDoing.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 186, true);
                                            lblDoing.Refresh();
                                            progressBar3.Value += 1;
                                            progressBar3.Refresh();
                                            progressBar2.Visible = true;

                                            // From here on, the module order is fixed: expansions,
                                            // receivers, simple keypads, GSM modules, touch
                                            // keypads, bus sirens, isolators, temperature probes,
                                            // power stations, smoke generators, and then the
                                            // home-automation boards.
                                            AggESPANSIONI = Aggiorna_ESPANSIONI(ref esito, 1, ref UpdateResult_ESPANSIONI);

                                            progressBar2.Visible = false;
                                            if (AggESPANSIONI)
                                            {
                                                pbOp0_4_0.Image = imageList2.Images[1];
                                            }
                                            else
                                            {
                                                if (esito == 8)
                                                {
                                                    pbOp0_4_0.Visible = false;
                                                }
                                                else if (esito == 25)
                                                {
                                                    pbOp0_4_0.Image = imageList2.Images[4];
                                                }
                                                else
                                                {
                                                    pbOp0_4_0.Image = imageList2.Images[2];
                                                }
                                            }


                                            lblFase1_4_PRIME_ESITO.Text = CodificaEsitoAggiornamento(esito);
                                            pbOp_Info_4.Visible = true;
                                            if (esito == 2)
                                            {
                                                MessageBox.Show(StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159, true));
                                                goto ChiudiConnessione;
                                            }
                                            #endregion

                                            #region RICEVITORI RADIO
                                            pbOp0_5_0.Visible = true;
                                            pbOp0_5_0.Image = imageList2.Images[0];
                                            lblDoing.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 187, true);
                                            lblDoing.Refresh();
                                            progressBar3.Value += 1;
                                            progressBar3.Refresh();
                                            progressBar2.Visible = true;

                                            // The receivers step has the same shape as the
                                            // expansion step. Only the controls, the keys for
                                            // lblDoing and the result array differ.
                                            AggRICEVITORI = Aggiorna_RICEVITORI_RADIO(ref esito, 1, ref UpdateResult_RICEVITORIVIARADIO);

                                            progressBar2.Visible = false;
                                            if (AggRICEVITORI)
                                            {
                                                pbOp0_5_0.Image = imageList2.Images[1];
                                            }
                                            else
                                            {
                                                if (esito == 8)
                                                {
                                                    pbOp0_5_0.Visible = false;
                                                }
                                                else if (esito == 25)
                                                {
                                                    pbOp0_5_0.Image = imageList2.Images[4];
                                                }
                                                else
                                                {
                                                    pbOp0_5_0.Image = imageList2.Images[2];
                                                }
                                            }


                                            lblFase1_5_PRIME_ESITO.Text = CodificaEsitoAggiornamento(esito);
                                            pbOp_Info_5.Visible = true;
                                            if (esito == 2)
                                            {
                                                MessageBox.Show(StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159, true));
                                                // The goto skips every later module. Their Agg flags
                                                // stay true, so they do not affect any closing
                                                // check, which is also skipped.
                                                goto ChiudiConnessione;
                                            }
                                            #endregion

                                            #region TASTIERE SEMPLICI
                                            pbOp0_6_0.Visible = true;
                                            pbOp0_6_0.Image = imageList2.Images[0];
                                            lblDoing.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 188, true);
                                            lblDoing.Refresh();
                                            progressBar3.Value += 1;
                                            progressBar3.Refresh();
                                            progressBar2.Visible = true;

                                            // The call passes 1 like most module calls. Its effect
                                            // is decided inside Aggiorna_TASTIERE_SEMPLICI.
                                            AggTASTSEMPLICI = Aggiorna_TASTIERE_SEMPLICI(ref esito, 1, ref UpdateResult_TASTIERESEMPLICI);

                                            progressBar2.Visible = false;
                                            if (AggTASTSEMPLICI)
                                            {
                                                pbOp0_6_0.Image = imageList2.Images[1];
                                            }
                                            else
                                            {
                                                if (esito == 8)
                                                {
                                                    pbOp0_6_0.Visible = false;
                                                }
                                                else if (esito == 25)
                                                {
                                                    pbOp0_6_0.Image = imageList2.Images[4];
                                                }
                                                else
                                                {
                                                    pbOp0_6_0.Image = imageList2.Images[2];
                                                }
                                            }


                                            lblFase1_6_PRIME_ESITO.Text = CodificaEsitoAggiornamento(esito);
                                            pbOp_Info_6.Visible = true;
                                            if (esito == 2)
                                            {
                                                MessageBox.Show(StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159, true));
                                                goto ChiudiConnessione;
                                            }
                                            #endregion

                                            #region MODULI GSM
                                            pbOp0_7_0.Visible = true;
                                            pbOp0_7_0.Image = imageList2.Images[0];
                                            lblDoing.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 189, true);
                                            lblDoing.Refresh();
                                            progressBar3.Value += 1;
                                            progressBar3.Refresh();
                                            progressBar2.Visible = true;

                                            // UpdateResult_MODULIGSM is passed by ref together
                                            // with the shared esito, which the call overwrites for
                                            // the checks that follow.
                                            AggMODULIGSM = Aggiorna_MODULI_GSM(ref esito, 1, ref UpdateResult_MODULIGSM);

                                            progressBar2.Visible = false;
                                            if (AggMODULIGSM)
                                            {
                                                pbOp0_7_0.Image = imageList2.Images[1];
                                            }
                                            else
                                            {
                                                if (esito == 8)
                                                {
                                                    pbOp0_7_0.Visible = false;
                                                }
                                                else if (esito == 25)
                                                {
                                                    pbOp0_7_0.Image = imageList2.Images[4];
                                                }
                                                else
                                                {
                                                    pbOp0_7_0.Image = imageList2.Images[2];
                                                }
                                            }


                                            lblFase1_7_PRIME_ESITO.Text = CodificaEsitoAggiornamento(esito);
                                            // The info icon is shown on every outcome, including
                                            // esito 8, where the status icon itself has just been
                                            // hidden.
                                            pbOp_Info_7.Visible = true;
                                            if (esito == 2)
                                            {
                                                MessageBox.Show(StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159, true));
                                                goto ChiudiConnessione;
                                            }
                                            #endregion

                                            #region TASTIERE TOUCH
                                            pbOp0_8_0.Visible = true;
                                            pbOp0_8_0.Image = imageList2.Images[0];
                                            lblDoing.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 190, true);
                                            lblDoing.Refresh();
                                            progressBar3.Value += 1;
                                            progressBar3.Refresh();
                                            progressBar2.Visible = true;

                                            // Each step writes esito again before it reads it, so
                                            // a value left by an earlier step cannot leak into
                                            // this step's image or label.
                                            AggTASTIERETOUCH = Aggiorna_TASTIERE_TOUCH(ref esito, 1, ref UpdateResult_TASTIERETOUCH);

                                            progressBar2.Visible = false;
                                            if (AggTASTIERETOUCH)
                                            {
                                                pbOp0_8_0.Image = imageList2.Images[1];
                                            }
                                            else
                                            {
                                                if (esito == 8)
                                                {
                                                    pbOp0_8_0.Visible = false;
                                                }
                                                else if (esito == 25)
                                                {
                                                    pbOp0_8_0.Image = imageList2.Images[4];
                                                }
                                                else
                                                {
                                                    pbOp0_8_0.Image = imageList2.Images[2];
                                                }
                                            }


                                            lblFase1_8_PRIME_ESITO.Text = CodificaEsitoAggiornamento(esito);
                                            pbOp_Info_8.Visible = true;
                                            if (esito == 2)
                                            {
                                                MessageBox.Show(StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159, true));
                                                goto ChiudiConnessione;
                                            }
                                            #endregion

                                            #region SIRENE BUS
                                            pbOp0_9_0.Visible = true;
                                            pbOp0_9_0.Image = imageList2.Images[0];
                                            lblDoing.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 191, true);
                                            lblDoing.Refresh();
                                            progressBar3.Value += 1;
                                            progressBar3.Refresh();
                                            progressBar2.Visible = true;

                                            // The bus sirens step uses the same image mapping:
                                            // index 1 on success, hidden on 8, index 4 on 25,
                                            // index 2 otherwise.
                                            AggSIRENEBUS = Aggiorna_SIRENE_BUS(ref esito, 1, ref UpdateResult_SIRENEBUS);

                                            progressBar2.Visible = false;
                                            if (AggSIRENEBUS)
                                            {
                                                pbOp0_9_0.Image = imageList2.Images[1];
                                            }
                                            else
                                            {
                                                if (esito == 8)
                                                {
                                                    pbOp0_9_0.Visible = false;
                                                }
                                                else if (esito == 25)
                                                {
                                                    pbOp0_9_0.Image = imageList2.Images[4];
                                                }
                                                else
                                                {
                                                    pbOp0_9_0.Image = imageList2.Images[2];
                                                }
                                            }


                                            lblFase1_9_PRIME_ESITO.Text = CodificaEsitoAggiornamento(esito);
                                            pbOp_Info_9.Visible = true;
                                            if (esito == 2)
                                            {
                                                MessageBox.Show(StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159, true));
                                                goto ChiudiConnessione;
                                            }
                                            #endregion

                                            #region ISOLATORI
                                            // Isolators run before the temperature probes even
                                            // though their region number is higher. This matches
                                            // the order of the steps shown, not the numbering of
                                            // the controls.
                                            pbOp0_13_0.Visible = true;
                                            pbOp0_13_0.Image = imageList2.Images[0];
                                            lblDoing.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 626, true);
                                            lblDoing.Refresh();
                                            progressBar3.Value += 1;
                                            progressBar3.Refresh();
                                            progressBar2.Visible = true;

                                            // Isolators use the key 626 for their step text, which
                                            // is outside the 182 to 194 range used by most other
                                            // steps.
                                            AggISOLATORI = Aggiorna_ISOLATORI(ref esito, 1, ref UpdateResult_ISOLATORI);

                                            progressBar2.Visible = false;
                                            if (AggISOLATORI)
                                            {
                                                pbOp0_13_0.Image = imageList2.Images[1];
                                            }
                                            else
                                            {
                                                if (esito == 8)
                                                {
                                                    pbOp0_13_0.Visible = false;
                                                }
                                                else if (esito == 25)
                                                {
                                                    pbOp0_13_0.Image = imageList2.Images[4];
                                                }
                                                else
                                                {
                                                    pbOp0_13_0.Image = imageList2.Images[2];
                                                }
                                            }


                                            lblFase1_13_PRIME_ESITO.Text = CodificaEsitoAggiornamento(esito);
                                            pbOp_Info_13.Visible = true;
                                            if (esito == 2)
                                            {
                                                MessageBox.Show(StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159, true));
                                                goto ChiudiConnessione;
                                            }
                                            #endregion

                                            #region SONDE TEMPERATURA
                                            pbOp0_10_0.Visible = true;
                                            pbOp0_10_0.Image = imageList2.Images[0];
                                            lblDoing.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 192, true);
                                            lblDoing.Refresh();
                                            progressBar3.Value += 1;
                                            progressBar3.Refresh();
                                            progressBar2.Visible = true;

                                            // The step bar is hidden before this call, not after
                                            // as in the other modules, so it stays hidden during
                                            // the probe update.
                                            progressBar2.Visible = false;
                                            // Because the bar was hidden on the line before, the
                                            // visible call a few lines up has no lasting effect
                                            // for this step. The update runs with only
                                            // progressBar3 showing.
                                            AggSONDETEMPERATURA = Aggiorna_SONDE_TEMPERATURA(ref esito, 1, ref UpdateResult_SONDETEMPERATURA);

                                            // There is no separate hide after this call, since the
                                            // bar is already hidden.
                                            if (AggSONDETEMPERATURA)
                                            {
                                                pbOp0_10_0.Image = imageList2.Images[1];
                                            }
                                            else
                                            {
                                                if (esito == 8)
                                                {
                                                    pbOp0_10_0.Visible = false;
                                                }
                                                else if (esito == 25)
                                                {
                                                    pbOp0_10_0.Image = imageList2.Images[4];
                                                }
                                                else
                                                {
                                                    pbOp0_10_0.Image = imageList2.Images[2];
                                                }
                                            }


                                            lblFase1_10_PRIME_ESITO.Text = CodificaEsitoAggiornamento(esito);
                                            pbOp_Info_10.Visible = true;
                                            if (esito == 2)
                                            {
                                                MessageBox.Show(StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159, true));
                                                goto ChiudiConnessione;
                                            }
                                            #endregion

                                            #region STAZIONI DI ALIMENTAZIONE
                                            pbOp0_14_0.Visible = true;
                                            pbOp0_14_0.Image = imageList2.Images[0];
                                            // The step text comes from table key 30181 rather than
                                            // 30055, with 100 as the second key.
                                            lblDoing.Text = StringheFunct.CercaStringa(30181, _DatiGlobali.StringheGlobali, 100, true);
                                            lblDoing.Refresh();
                                            progressBar3.Value += 1;
                                            progressBar3.Refresh();
                                            progressBar2.Visible = true;

                                            // UpdateResult_STAZIONIALIMENTAZIONE is passed by ref,
                                            // so the method can replace the array the details view
                                            // reads.
                                            AggSTAZIONIALIMENTAZIONE = Aggiorna_STAZIONI_ALIMENTAZIONE(ref esito, 1, ref UpdateResult_STAZIONIALIMENTAZIONE);

                                            progressBar2.Visible = false;
                                            if (AggSTAZIONIALIMENTAZIONE)
                                            {
                                                pbOp0_14_0.Image = imageList2.Images[1];
                                            }
                                            else
                                            {
                                                if (esito == 8)
                                                {
                                                    pbOp0_14_0.Visible = false;
                                                }
                                                else if (esito == 25)
                                                {
                                                    pbOp0_14_0.Image = imageList2.Images[4];
                                                }
                                                else
                                                {
                                                    pbOp0_14_0.Image = imageList2.Images[2];
                                                }
                                            }


                                            lblFase1_14_PRIME_ESITO.Text = CodificaEsitoAggiornamento(esito);
                                            pbOp_Info_14.Visible = true;
                                            if (esito == 2)
                                            {
                                                MessageBox.Show(StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159, true));
                                                goto ChiudiConnessione;
                                            }
                                            #endregion

                                            #region NEBBIOGENI
                                            pbOp0_15_0.Visible = true;
                                            pbOp0_15_0.Image = imageList2.Images[0];
                                            // The step text comes from table key 30206, with 101
                                            // as the second key.
                                            lblDoing.Text = StringheFunct.CercaStringa(30206, _DatiGlobali.StringheGlobali, 101, true);
                                            lblDoing.Refresh();
                                            progressBar3.Value += 1;
                                            progressBar3.Refresh();
                                            progressBar2.Visible = true;

                                            // Smoke generators are the next-to-last module step
                                            // before the home-automation boards.
                                            AggNEBBIOGENI = Aggiorna_NEBBIOGENI(ref esito, 1, ref UpdateResult_NEBBIOGENI);

                                            progressBar2.Visible = false;
                                            if (AggNEBBIOGENI)
                                            {
                                                pbOp0_15_0.Image = imageList2.Images[1];
                                            }
                                            else
                                            {
                                                if (esito == 8)
                                                {
                                                    pbOp0_15_0.Visible = false;
                                                }
                                                else if (esito == 25)
                                                {
                                                    pbOp0_15_0.Image = imageList2.Images[4];
                                                }
                                                else
                                                {
                                                    pbOp0_15_0.Image = imageList2.Images[2];
                                                }
                                            }


                                            lblFase1_15_PRIME_ESITO.Text = CodificaEsitoAggiornamento(esito);
                                            pbOp_Info_15.Visible = true;
                                            if (esito == 2)
                                            {
                                                MessageBox.Show(StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159, true));
                                                goto ChiudiConnessione;
                                            }
                                            #endregion

                                            #region SCHEDE DOMOTICHE (IOX, JOLLY)

                                            pbOp0_11_0.Visible = true;
                                            pbOp0_11_0.Image = imageList2.Images[0];
                                            // The step text is set here, but the repaint comes
                                            // only after the following line.
                                            lblDoing.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 193, true);

                                            lblDoing.Refresh();
                                            progressBar3.Value += 1;
                                            progressBar3.Refresh();
                                            progressBar2.Visible = true;

                                            // Home-automation boards are updated last among the
                                            // modules, just before the deferred PRIME LAN step.
                                            AggSCHEDEDOMOTICHE = Aggiorna_SCHEDE_DOMOTICHE(ref esito, 3, ref UpdateResult_SCHEDEDOMOTICHE);

                                            progressBar2.Visible = false;
                                            if (AggSCHEDEDOMOTICHE)
                                            {
                                                pbOp0_11_0.Image = imageList2.Images[1];
                                            }
                                            else
                                            {
                                                if (esito == 8)
                                                {
                                                    pbOp0_11_0.Visible = false;
                                                }
                                                else if (esito == 25)
                                                {
                                                    pbOp0_11_0.Image = imageList2.Images[4];
                                                }
                                                else
                                                {
                                                    pbOp0_11_0.Image = imageList2.Images[2];
                                                }
                                            }

                                            lblFase1_11_PRIME_ESITO.Text = CodificaEsitoAggiornamento(esito);
                                            pbOp_Info_11.Visible = true;
                                            if (esito == 2)
                                            {
                                                MessageBox.Show(StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159, true));
                                                // A no-files outcome here skips only the late PRIME
                                                // LAN step and the closing text, since every other
                                                // module has already run.
                                                goto ChiudiConnessione;
                                            }

                                            #endregion

                                            #region PRIME LAN
                                            // This is the normal position for PRIME LAN, after
                                            // every other module. It runs only if it was not
                                            // already updated at the start.
                                            if ((bOpzioni) && isPrimeLanInConf())
                                            {
                                                // Visible and image index 0 are set again because
                                                // the early branch did not run. The indicator still
                                                // holds whatever PulisciIndicatoriAggiornamento
                                                // left.
                                                pbOp0_12_0.Visible = true;
                                                pbOp0_12_0.Image = imageList2.Images[0];
                                                lblDoing.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 194, true);
                                                lblDoing.Refresh();
                                                progressBar3.Value += 1;
                                                progressBar3.Refresh();
                                                progressBar2.Visible = true;

                                                // This reuses the shared esito, so the check for -1
                                                // below reads only this call's code.
                                                AggPRIMELAN = Aggiorna_PRIMELAN(ref esito);

                                                progressBar2.Visible = false;
                                                if (AggPRIMELAN)
                                                {
                                                    pbOp0_12_0.Image = imageList2.Images[1];
                                                }
                                                else
                                                {
                                                    // The -1 handling is the same as in the early
                                                    // branch, giving the same icon, text and result
                                                    // record, so the details view looks the same
                                                    // whichever position ran.
                                                    if (esito == -1)
                                                    {
                                                        pbOp0_12_0.Visible = true;
                                                        pbOp0_12_0.Image = imageList2.Images[4];
                                                        lblFase1_12_PRIME_ESITO.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 630, true);
                                                        pbOp_Info_12.Visible = true;

                                                        // A fresh one-entry array replaces any array from an
                                                        // earlier click. Its result is 14, while the skipped
                                                        // keypads use 13.
                                                        UpdateResult_PRIMELAN = new T_fw_update_result[1];
                                                        UpdateResult_PRIMELAN[0].result = 14;
                                                    }
                                                    else
                                                    {
                                                        pbOp0_12_0.Image = imageList2.Images[2];
                                                    }
                                                }
                                            }
                                            #endregion

                                            // AggCENTRALE is part of this check, so a failed panel
                                            // update alone gives the failure text. Every
                                            // module flag starts at true, and a module skipped by
                                            // the goto or by its if keeps that value.
                                            if (AggCENTRALE && AggLETTORIFRUTTO && AggLETTORIPARETE && AggTASTWIRELESS && AggESPANSIONI &&
                                                AggRICEVITORI && AggTASTSEMPLICI && AggMODULIGSM && AggTASTIERETOUCH &&
                                                AggSIRENEBUS && AggSONDETEMPERATURA && AggSCHEDEDOMOTICHE && AggPRIMELAN &&
                                                AggISOLATORI && AggSTAZIONIALIMENTAZIONE && AggNEBBIOGENI)
                                            {
                                                // Example: if every step returns true, the success
                                                // string 195 is shown. If only AggSIRENEBUS is
                                                // false, with esito 25, the failure string 196 is
                                                // shown instead, even though the other icons show
                                                // success.
                                                lblDoing.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 195, true);
                                            }
                                            else
                                            {
                                                // The failure text does not name the failing module.
                                                // The per-step icons and labels carry that detail.
                                                lblDoing.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 196, true);
                                            }

                                            // The overall bar is hidden only when the sequence
                                            // runs to the end. This line is not reached when a
                                            // step ends with esito 2 and the goto skips ahead.
                                            progressBar3.Visible = false;

                                            // The cursor is restored here on the normal path. The
                                            // catch restores it when an exception is thrown.
                                            this.Cursor = Cursors.Default;
                                        }
                                        else if (VerificaConnessioneViaCLOUD())
                                        {

                                        // Cambio cursore
                                        Cursor = Cursors.WaitCursor;

                                        // mostro la barra di upgrade
                                        progressBar3.Minimum = 0;
                                        // The cloud path sets up the same 16-step bar, but only
                                        // the panel step adds to it, so the bar shows at most 1 of
                                        // 16 before it is hidden.
                                        progressBar3.Maximum = 16;
                                        progressBar3.Value = 0;
                                        progressBar3.Refresh();
                                        progressBar3.Visible = true;

                                        // Pulisco gli indicatori di aggiornamento fatto o no
                                        PulisciIndicatoriAggiornamento();

                                        // 0 means the cloud connection for the update opened. Any
                                        // other value shows the cloud error message, and
                                        // AggCENTRALE is set to false, so the final text reports
                                        // failure.
                                        if (Comunicazione.ApriConnessioneCloudPerAggiornamento() == 0)
                                        {
                                            // The panel is updated only if a test read over the
                                            // cloud succeeds. This check is made after the
                                            // connection opens and before any write.
                                            if (Comunicazione.TestLetturaCloud())
                                            {
                                                #region CENTRALE

                                                // Aggiorno le schede nell'ordine corretto
                                                pbOp0_0_0.Visible = true;
                                                // The panel step on the cloud path repeats the panel
                                                // step of the local path: the same controls, keys
                                                // and image mapping.
                                                pbOp0_0_0.Image = imageList2.Images[0];
                                                lblDoing.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 182, true);
                                                lblDoing.Refresh();
                                                progressBar3.Value += 1;
                                                progressBar3.Refresh();
                                                progressBar2.Visible = true;

                                                // Aggiorna_CENTRALE is called through the connection
                                                // opened by ApriConnessioneCloudPerAggiornamento.
                                                // ApriConnessione is not called on this path.
                                                AggCENTRALE = Aggiorna_CENTRALE(ref esito);

                                                progressBar2.Visible = false;


                                                if (AggCENTRALE)
                                                {
                                                    pbOp0_0_0.Image = imageList2.Images[1];
                                                }
                                                else
                                                {
                                                    if (esito == 8)
                                                    {
                                                        pbOp0_0_0.Visible = false;
                                                    }
                                                    else if (esito == 23)
                                                    {
                                                        // As on the local path, esito 23 shows the success
                                                        // image while AggCENTRALE stays false, so the
                                                        // closing text below uses 196.
                                                        pbOp0_0_0.Image = imageList2.Images[1];
                                                    }
                                                    else if (esito == 25)
                                                    {
                                                        pbOp0_0_0.Image = imageList2.Images[4];
                                                    }
                                                    else
                                                    {
                                                        pbOp0_0_0.Image = imageList2.Images[2];
                                                    }
                                                }

                                                // The panel label is filled from esito here too. No
                                                // info icon is shown for the panel.
                                                lblFase1_0_PRIME_ESITO.Text = CodificaEsitoAggiornamento(esito);
                                                if (esito == 2)
                                                {
                                                    //se non ci sono file per nessuna scheda, messaggio all'utente
                                                    MessageBox.Show(StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159, true));
                                                    // This goto skips the cloud closing text, the hiding
                                                    // of the bar and the cursor reset below, and goes
                                                    // straight to the close step.
                                                    goto ChiudiConnessione;
                                                }

                                                #endregion
                                            }
                                                else
                                            {
                                                // Here AggCENTRALE is also set to false, so
                                                // failure text follows the error message.
                                                AggCENTRALE = false;
                                                // This is the same message as when the cloud
                                                // connection cannot be opened, so the user cannot
                                                // tell the two cases apart from the box alone.
                                                MessageBox.Show(StringheFunct.CercaStringa(30184, _DatiGlobali.StringheGlobali, 100, true));
                                            }
                                        }
                                        else
                                        {
                                            // This is reached when
                                            // ApriConnessioneCloudPerAggiornamento returns any
                                            // value other than 0. No panel indicator was set, so
                                            // only the closing text and the message report the
                                            // outcome.
                                            AggCENTRALE = false;
                                            MessageBox.Show(StringheFunct.CercaStringa(30184, _DatiGlobali.StringheGlobali, 100, true));
                                        }

                                        // On the cloud path only the panel counts toward the final
                                        // status.
                                        if (AggCENTRALE)
                                        {
                                            // The panel flag alone decides the cloud result. The
                                            // module flags stay true and are never read on this
                                            // path.
                                            lblDoing.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 195, true);
                                        }
                                        else
                                        {
                                            lblDoing.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 196, true);
                                        }

                                        // Hiding the bar and restoring the cursor here cover both
                                        // cloud failure messages and a completed panel step.
                                        progressBar3.Visible = false;

                                        // The cursor is set back to the default on every cloud
                                        // path except the esito 2 jump.
                                        this.Cursor = Cursors.Default;
                                    }
                                    else
                                    {
                                        // The link is neither IP/USB nor cloud, so the user gets a
                                        // message and no update is done.
                                        MessageBox.Show(StringheFunct.CercaStringa(30094, _DatiGlobali.StringheGlobali, 0, true));
                                    }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any exception from the confirmation onward lands here, whether
                                // it comes from a message box, a cloud check or an update call.
                                // Both bars are hidden whichever step was running.
                                progressBar2.Visible = false;
                                progressBar3.Visible = false;
                                this.Cursor = Cursors.Default;
                                // The failure string 196 is shown, the same as a normal run with a
                                // failed step. Indicators already set by earlier steps keep their
                                // values.
                                lblDoing.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 196, true);
                                // The exception text is shown with the form as owner. Execution
                                // then leaves the catch and reaches the close step.
                                MessageBox.Show(this, ex.Message);
                            }
                        }
                        else
                        {
                            // This message is shown when areas are armed. It uses the same text as
                            // the no-firmware-files case.
                            MessageBox.Show(StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159, true));
                        }
                    }
                    else
                    {
                        // The communication check failed. The text is the same one used for a
                        // failed revision read.
                        MessageBox.Show(StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 197, true));
                    }
                }
                else
                {
                    // This is the message for a failed IP check. It uses key 30122, not the key
                    // shared by the revision read and the communication check.
                    MessageBox.Show(StringheFunct.CercaStringa(30122, _DatiGlobali.StringheGlobali, 0, true));
                }
            }
            else
            {
                // A failed revision read shows key 197. The handler then goes on to close the Comm
                // object, even though no port was opened on this path.
                MessageBox.Show(StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 197, true));
            }
        // This is the goto target for the no-files case. Every path from the outer checks also
        // reaches it.
        ChiudiConnessione:


            // Chiudo le porte aperte
            Comunicazione.ChiudiConnessione();

            // Clearing the reference releases the Comm object once the connection is closed. The
            // object is never reused after this.
            Comunicazione = null;
        }

        #endregion
    }
}
