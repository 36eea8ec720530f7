/*
 * Runs a firmware update of a panel and its bus devices from one click, and turns per-device
 * result bytes into text. The click handler reads the firmware revision, then checks the IP link,
 * the communication and the armed areas, and asks for confirmation. Over IP/USB it then runs
 * fifteen steps in a fixed nested chain; over the cloud it runs only the panel step. Every step
 * shares one error integer by ref, sets its own icon and outcome label, and stores its per-device
 * results in a form-level array. CodificaRisultatoAnaliticoAggiornamento maps one such per-device
 * byte to text from table 30055.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using myLib;

namespace Centrale6
{
    public partial class frmAggFirmwarePrime : Form
    {
        /// <summary>
        /// Runs the whole update as one chain on the UI thread. Each device step starts only if the
        /// step before did not leave error equal to 2. The Refresh calls are what let labels and
        /// bars repaint between the long blocking calls.
        /// </summary>
        private void btnGO_PRIME_Click(object sender, EventArgs e)
        {
            // One Comm object serves the whole chain. Every exit path, including a failed firmware
            // read and a caught exception, reaches ChiudiConnessione at the end.
            Comm c = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _myMainForm);
            // Starts true so the cloud path, which asks nothing, goes on without a prompt.
            bool going_to_continue = true;
            // Starts true and is only re-read on the local path, so a cloud update always treats
            // the panel as in service.
            bool centrale_in_servizio = true;
            // Every result flag starts true. A step that never runs therefore counts as a success
            // in the final all-steps test. The names do not always match the step whose result
            // they hold, so follow the assignments, not the names.
            bool update_centrale = true;
            // Receives the Aggiorna_TASTWIRELESS result, the fourth step. It keeps its starting
            // value whenever the panel is not in service and that step is skipped.
            bool update_keyb_radio = true;
            // Receives the Aggiorna_LETTORE_PARETE result, the third step in the local chain.
            bool update_rec_radio = true;
            // Receives the Aggiorna_LETTORE_FRUTTO result, the second step. That is the only
            // device call made with mode argument 2.
            bool update_keyb_bus = true;
            // Receives the Aggiorna_ESPANSIONI result, the fifth step, not the GSM module result.
            bool update_moduli_gsm = true;
            // Receives the Aggiorna_RICEVITORI_RADIO result, the sixth step.
            bool update_ricevitori_radio = true;
            // Receives the Aggiorna_TASTIERE_SEMPLICI result, the seventh step.
            bool update_keyb_buscard = true;
            // Receives the Aggiorna_MODULI_GSM result, the eighth step. The power-station result
            // is stored in update_stazioni_alimentazione instead.
            bool update_supply_station = true;
            // Receives the Aggiorna_TASTIERE_TOUCH result, the ninth step.
            bool update_keyb_buscardrfid_19 = true;
            // Receives the Aggiorna_SIRENE_BUS result, the tenth step.
            bool update_siren_bus = true;
            // Receives the Aggiorna_SONDE_TEMPERATURA result, the twelfth step, which runs after
            // the isolators.
            bool update_detect_temp = true;
            // Receives the Aggiorna_SCHEDE_DOMOTICHE result, the fifteenth and last step, called
            // with mode argument 3.
            bool update_keyb_buscardrfid_16 = true;
            // Receives the Aggiorna_ISOLATORI result, the eleventh step, shown on pbOp0_13_0.
            bool update_isolators = true;
            // Receives the Aggiorna_STAZIONI_ALIMENTAZIONE result, the thirteenth step.
            bool update_stazioni_alimentazione = true;
            // Receives the Aggiorna_NEBBIOGENI result, the fourteenth step.
            bool update_nebbiogeni = true;

            // Shared by every step through ref, so each step sees the code the previous one left.
            // The value 2 gets the same message as the armed-panel refusal below, and it stops
            // every step after it.
            int error = 0;
            // Only the OK/Cancel confirmation reads this variable. Every later message passes its
            // looked-up text straight to MessageBox.Show.
            string strMsg = "";

            // The firmware revision must be read first. The checks below and the update steps rely
            // on what this call stores in _Cliente.
            if (c.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore) == true)
            {
                // An IP link without DHCP must pass this check before anything is sent. If it
                // fails, the user is asked to plug in the cable or key and nothing is updated.
                if (VerificaConnessioneIP_NoDHCP(c))
                {
                    // Runs only after the IP check has passed, and before the armed-area query. A
                    // false result shows index 197 of table 30055, the same text as a failed
                    // revision read. The user therefore cannot tell these two failures apart.
                    if (c.VerificaComunicazione())
                    {
                        // Updating is refused while any area is armed. This is the same message
                        // that a step shows when it returns error 2.
                        if (!c.VerificaAreeInserite())
                        {
                            // Any exception here is shown, the cursor and progress bars are
                            // reset, and control falls through to ChiudiConnessione.
                            try
                            {
                                // Over the cloud only the panel itself is updated, so the warning
                                // text differs from the local one. Both use the same OK/Cancel
                                // prompt.
                                if (VerificaConnessioneViaCLOUD())
                                {
                                    // The cloud warning comes from table 30184 at index 101. Index
                                    // 100 of the same table is the text shown later when the cloud
                                    // login or the read test fails.
                                    strMsg = StringheFunct.CercaStringa(30184, _DatiGlobali.StringheGlobali, 101);   //F025 WARNING
                                }
                                else
                                {
                                    // This lookup passes only the table number 30112 and no index,
                                    // unlike the three-argument lookups used for almost every
                                    // other message here.
                                    strMsg = StringheFunct.CercaStringa(30112,_DatiGlobali.StringheGlobali);  //L'aggiornamento non può modificare la centrale e deve essere avviato manualmente. Proseguire?
                                }

                                // The form is passed as owner, so the box is modal to this window.
                                // The caption is empty. Closing the box with its close button
                                // returns Cancel, so it counts the same as pressing Cancel.
                                DialogResult dlg_result = MessageBox.Show(this, strMsg, "", MessageBoxButtons.OKCancel);

                                // Cancel ends the handler with nothing sent except the checks
                                // above.
                                if (dlg_result == DialogResult.OK)
                                {
                                    // The in-service check is asked of the panel only over a local
                                    // link.
                                    if (!VerificaConnessioneViaCLOUD())
                                    {
                                        // This query runs only after the user pressed OK. A Cancel
                                        // therefore never reaches it. Its result decides two
                                        // things: whether the Yes/No prompt appears, and whether
                                        // the fourth step, the wireless keypads, runs or is marked
                                        // as skipped.
                                        centrale_in_servizio = c.VerificaCentraleInServizio();

                                        // A panel not in service can still be updated if the user
                                        // says Yes. The wireless keypad step is then skipped
                                        // further down.
                                        if (!centrale_in_servizio)
                                        {
                                            // This prompt has no owner, unlike the first one.
                                            // Answering No sets going_to_continue to false. The
                                            // handler then skips every step and goes straight to
                                            // ChiudiConnessione, without ApriConnessione having
                                            // been called.
                                            going_to_continue = MessageBox.Show(StringheFunct.CercaStringa(30055,_DatiGlobali.StringheGlobali,629), "", MessageBoxButtons.YesNo) == DialogResult.Yes;
                                        }
                                    }
                                    else
                                    {
                                        // Sets the flag again on the cloud path. Both branches
                                        // therefore reach the test below with a defined value, and
                                        // the cloud path never depends on the in-service query.
                                        going_to_continue = true;
                                    }

                                    // False only after a No to the not-in-service prompt. In that
                                    // case no icon, label or progress bar is touched. If the link
                                    // turns out to be neither IP/USB nor cloud, the user has
                                    // already confirmed before the panel-information message
                                    // appears.
                                    if (going_to_continue)
                                    {

                                        // The local path runs every device step. The cloud branch
                                        // below runs only the panel step. Any other link type only
                                        // shows the panel-information message.
                                        if (VerificaConnessioneViaIP_Usb())
                                        {
                                            // The wait cursor is set before the first blocking
                                            // call. It goes back to Default only when the chain
                                            // reaches the summary, or in the catch block.
                                            Cursor = Cursors.WaitCursor;
                                            // Minimum and Value are reset on every run. A second
                                            // click therefore starts the bar from zero, even if
                                            // the previous run stopped early with the bar left
                                            // visible.
                                            this.progressBar3.Minimum = 0;
                                            // There are 15 steps: the panel plus 14 device kinds,
                                            // each adding one. The bar reaches 15 only if no step
                                            // stops with error 2 and the panel is in service.
                                            // Skipping the wireless keypads leaves it at 14.
                                            this.progressBar3.Maximum = 15;
                                            this.progressBar3.Value = 0;
                                            this.progressBar3.Refresh();
                                            this.progressBar3.Visible = true;

                                            // Clears the icons and outcome labels of a previous
                                            // run before the first step sets its own.
                                            PulisciIndicatoriAggiornamento();

                                            // The connection is opened only here, after every
                                            // prompt has been accepted. The cloud path opens its
                                            // own connection instead.
                                            c.ApriConnessione();

                                            // Every step repeats the same order of actions. It
                                            // shows its icon with the running image and writes
                                            // lblDoing, then refreshes it. It advances
                                            // progressBar3 by one and shows progressBar2. It calls
                                            // its Aggiorna_ method, hides progressBar2, and picks
                                            // the final image from the returned flag and from
                                            // error.
                                            this.pbOp0_0_0.Visible = true;
                                            // Image 0 marks a step as running. After the call,
                                            // image 1 means success, image 2 means failure and
                                            // image 4 is used for code 25. Code 8 hides the icon
                                            // altogether.
                                            this.pbOp0_0_0.Image = imageList2.Images[0];

                                            // Index 182 labels the panel step. The device steps
                                            // use indices 183 to 193 of the same table in the
                                            // order they run. The exceptions are the isolators,
                                            // which use 626, and the power stations and fog
                                            // generators, which read from other tables.
                                            lblDoing.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 182);
                                            this.lblDoing.Refresh();

                                            // First increment, so the bar moves from 0 to 1 of 15.
                                            // On the cloud path this is the only increment, so a
                                            // cloud run never shows more than 1.
                                            this.progressBar3.Value = this.progressBar3.Value + 1;
                                            this.progressBar3.Refresh();

                                            // progressBar2 is shown only while a step's update
                                            // call runs, and it is hidden again right after.
                                            progressBar2.Visible = true;

                                            // Aggiorna_CENTRALE takes only the error reference. It
                                            // gets no mode argument and no result array, unlike
                                            // every device step. The cloud branch calls it the
                                            // same way once its read test has passed.
                                            update_centrale = this.Aggiorna_CENTRALE(ref error);
                                            // A true result picks image 1 without looking at
                                            // error. The value in error is still decoded into the
                                            // outcome label a few lines below.
                                            if (update_centrale)
                                            {
                                                this.pbOp0_0_0.Image = imageList2.Images[1];
                                            }
                                            else
                                            {
                                                // The panel step has a case 23 that the device steps
                                                // do not have. It shows the success icon even though
                                                // Aggiorna_CENTRALE returned false.
                                                switch (error)
                                                {
                                                    // Error 8 hides the icon instead of setting an
                                                    // image. The row then shows only its outcome label,
                                                    // and the running image set at the start of the step
                                                    // disappears.
                                                    case 8:
                                                        this.pbOp0_0_0.Visible = false;
                                                        break;
                                                    case 23:
                                                        this.pbOp0_0_0.Image = imageList2.Images[1];
                                                        break;
                                                    case 25:
                                                        this.pbOp0_0_0.Image = imageList2.Images[4];
                                                        break;
                                                    // Every code not listed above, including 2, gets
                                                    // image 2. With 2, the test after the label then
                                                    // ends the chain.
                                                    default:
                                                        this.pbOp0_0_0.Image = imageList2.Images[2];
                                                        break;
                                                }
                                            }

                                            // Hidden as soon as the call returns, whatever the
                                            // result. The bar is visible only while
                                            // Aggiorna_CENTRALE runs.
                                            progressBar2.Visible = false;

                                            // The outcome label is always filled from error, both
                                            // on success and on failure.
                                            this.lblFase1_0_PRIME_ESITO.Text = (CodificaEsitoAggiornamento(error));
                                            // Error 2 after the panel step shows the armed-panel
                                            // message and skips every device step. The cursor and
                                            // progressBar3 are then left as they are.
                                            if (error == 2)
                                            {
                                                // Shown without an owner. The chain ends here, so
                                                // lblDoing keeps the panel-step text at index 182
                                                // and the summary text is never written. Every
                                                // device row stays as PulisciIndicatoriAggiornamento
                                                // left it.
                                                MessageBox.Show(StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159));
                                            }
                                            else
                                            {
                                                // Second step. The row index 1 is shared by
                                                // pbOp0_1_0, lblFase1_1_PRIME_ESITO and pbOp_Info_1.
                                                // Every device row keeps its icon, label and info
                                                // icon on one index, while the panel row has no info
                                                // icon.
                                                this.pbOp0_1_0.Visible = true;
                                                this.pbOp0_1_0.Image = imageList2.Images[0];

                                                // Index 183, the first of the consecutive indices
                                                // used by the device steps.
                                                lblDoing.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 183);
                                                this.lblDoing.Refresh();

                                                // progressBar3 moves from 1 to 2.
                                                this.progressBar3.Value = this.progressBar3.Value + 1;
                                                this.progressBar3.Refresh();
                                                progressBar2.Visible = true;

                                                // The second argument differs between steps (2 here,
                                                // 3 for the domotic boards, 1 elsewhere). It is
                                                // passed as it is to each Aggiorna_ method. The
                                                // per-device results go into the ref array that
                                                // belongs to this step.
                                                update_keyb_bus = this.Aggiorna_LETTORE_FRUTTO(ref error, 2, ref UpdateResult_LETTORIFRUTTO);

                                                // Hidden before the result is judged, so the final
                                                // icon never appears while progressBar2 is still
                                                // shown.
                                                progressBar2.Visible = false;

                                                // The same flag is combined into the summary test. A
                                                // false here makes the final text index 196,
                                                // provided the chain gets that far.
                                                if (update_keyb_bus)
                                                {
                                                    this.pbOp0_1_0.Image = imageList2.Images[1];
                                                }
                                                else
                                                {
                                                    // error is examined here only when the call returned
                                                    // false. The stop test below reads error whatever
                                                    // flag was returned. A call that returned true but
                                                    // left error at 2 would therefore still end the
                                                    // chain.
                                                    switch (error)
                                                    {
                                                        case 8:
                                                            this.pbOp0_1_0.Visible = false;
                                                            break;
                                                        // Code 25 gets image 4, the same icon a skipped step
                                                        // gets, not the failure icon.
                                                        case 25:    // NO FONDO SCALA
                                                            this.pbOp0_1_0.Image = imageList2.Images[4];
                                                            break;
                                                        default:
                                                            this.pbOp0_1_0.Image = imageList2.Images[2];
                                                            break;
                                                    }
                                                }

                                                // Written after the icon is chosen. Label and icon
                                                // are both derived from the same value of error.
                                                lblFase1_1_PRIME_ESITO.Text = (CodificaEsitoAggiornamento(error));
                                                // The info icon is shown even when the step failed.
                                                // It comes up after the outcome label is set.
                                                pbOp_Info_1.Visible = true;

                                                // Every step is followed by this test. A 2 from the
                                                // second step leaves steps 3 to 15 untouched: their
                                                // icons stay as cleared and their calls are never
                                                // made.
                                                if (error == 2)
                                                {
                                                    MessageBox.Show(StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159));
                                                }
                                                else
                                                {
                                                    // Third step, on row 2.
                                                    this.pbOp0_2_0.Visible = true;
                                                    this.pbOp0_2_0.Image = imageList2.Images[0];

                                                    // Index 184.
                                                    lblDoing.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 184);
                                                    this.lblDoing.Refresh();

                                                    // progressBar3 moves from 2 to 3.
                                                    this.progressBar3.Value = this.progressBar3.Value + 1;
                                                    this.progressBar3.Refresh();
                                                    progressBar2.Visible = true;

                                                    // Result goes into update_rec_radio. The final
                                                    // summary reads the flag by that name.
                                                    update_rec_radio = this.Aggiorna_LETTORE_PARETE(ref error, 1, ref UpdateResult_LETTORIPARETE);

                                                    // Hidden right after Aggiorna_LETTORE_PARETE
                                                    // returns.
                                                    progressBar2.Visible = false;

                                                    // A true result gives the success icon. Otherwise
                                                    // the same three-way choice on error follows: 8
                                                    // hides the icon, 25 gives image 4, and anything
                                                    // else gives image 2.
                                                    if (update_rec_radio)
                                                    {
                                                        this.pbOp0_2_0.Image = imageList2.Images[1];
                                                    }
                                                    else
                                                    {
                                                        switch (error)
                                                        {
                                                            case 8:
                                                                this.pbOp0_2_0.Visible = false;
                                                                break;
                                                            case 25:    // NO FONDO SCALA
                                                                this.pbOp0_2_0.Image = imageList2.Images[4];
                                                                break;
                                                            default:
                                                                this.pbOp0_2_0.Image = imageList2.Images[2];
                                                                break;
                                                        }
                                                    }

                                                    // Decodes the wall-reader step's error, which is
                                                    // also the value the skipped-keypad test below
                                                    // relies on.
                                                    lblFase1_2_PRIME_ESITO.Text = (CodificaEsitoAggiornamento(error));
                                                    pbOp_Info_2.Visible = true;

                                                    // A 2 from the wall readers stops the chain here.
                                                    // The keypad branch and its skip marker are then
                                                    // never reached.
                                                    if (error == 2)
                                                    {
                                                        MessageBox.Show(StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159));
                                                    }
                                                    else
                                                    {
                                                        // The wireless keypad step runs only when the panel
                                                        // is in service. Otherwise it is marked as skipped
                                                        // without contacting the devices.
                                                        if (centrale_in_servizio)
                                                        {
                                                            // Fourth step, on row 3, reached only when the panel
                                                            // is in service.
                                                            this.pbOp0_3_0.Visible = true;
                                                            this.pbOp0_3_0.Image = imageList2.Images[0];

                                                            // Index 185.
                                                            lblDoing.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 185);
                                                            this.lblDoing.Refresh();

                                                            // progressBar3 moves from 3 to 4. This is the only
                                                            // increment that depends on the in-service flag.
                                                            this.progressBar3.Value = this.progressBar3.Value + 1;
                                                            this.progressBar3.Refresh();
                                                            progressBar2.Visible = true;

                                                            // The result array passed here,
                                                            // UpdateResult_TASTIEREVIARADIO, is the same one
                                                            // that the skip branch below replaces with a
                                                            // one-entry array.
                                                            update_keyb_radio = this.Aggiorna_TASTWIRELESS(ref error, 1, ref UpdateResult_TASTIEREVIARADIO);

                                                            // Hidden right after the keypad call returns.
                                                            progressBar2.Visible = false;

                                                            // On a true result the row gets image 1 and the flag
                                                            // stays true for the summary.
                                                            if (update_keyb_radio)
                                                            {
                                                                this.pbOp0_3_0.Image = imageList2.Images[1];
                                                            }
                                                            else
                                                            {
                                                                switch (error)
                                                                {
                                                                    case 8:
                                                                        this.pbOp0_3_0.Visible = false;
                                                                        break;
                                                                    case 25:    // NO FONDO SCALA
                                                                        this.pbOp0_3_0.Image = imageList2.Images[4];
                                                                        break;
                                                                    default:
                                                                        this.pbOp0_3_0.Image = imageList2.Images[2];
                                                                        break;
                                                                }
                                                            }

                                                            // Written only in the in-service branch. The skip
                                                            // branch writes its own fixed text to this label
                                                            // instead.
                                                            lblFase1_3_PRIME_ESITO.Text = (CodificaEsitoAggiornamento(error));
                                                            pbOp_Info_3.Visible = true;

                                                            // When the panel is in service and this step leaves
                                                            // 2, the message appears here. Both halves of the
                                                            // test below are then false, so the expansions do
                                                            // not run.
                                                            if (error == 2)
                                                            {
                                                                MessageBox.Show(StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159));
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Skipped step: the icon gets image 4, and the label
                                                            // gets the not-in-service text instead of a decoded
                                                            // error.
                                                            this.pbOp0_3_0.Visible = true;
                                                            // Image 4, the same image that code 25 gives in the
                                                            // other steps.
                                                            this.pbOp0_3_0.Image = imageList2.Images[4];
                                                            // Index 630 of table 30055 is written directly, so
                                                            // CodificaEsitoAggiornamento is not called for this
                                                            // row and error is not decoded.
                                                            this.lblFase1_3_PRIME_ESITO.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 630);
                                                            // The info icon is shown so the user can open the
                                                            // one-entry result written next.
                                                            pbOp_Info_3.Visible = true;
                                                            // A single-entry result array with code 13 replaces
                                                            // whatever was there. Code 13 decodes to the "no
                                                            // device to update on the bus" text, so the
                                                            // per-device detail view has one entry to show.
                                                            this.UpdateResult_TASTIEREVIARADIO = new frmAggFirmwarePrime.T_fw_update_result[1];
                                                            // The previous array is dropped along with any
                                                            // entries from an earlier run. The detail view for
                                                            // this row then holds exactly one result.
                                                            this.UpdateResult_TASTIEREVIARADIO[0].result = 13;
                                                        }

                                                        // When the keypad step was skipped, error still
                                                        // holds the value from the wall-reader step. That
                                                        // value is not 2 here, because that case was handled
                                                        // above. So either half of this test lets the chain
                                                        // go on to the expansions.
                                                        if (error != 2 || !centrale_in_servizio)
                                                        {
                                                        // Fifth step, on row 4. When the keypads were
                                                        // skipped, progressBar3 moves from 3 to 4 here.
                                                        // Every later step then sits one below its
                                                        // in-service value, and the bar ends at 14.
                                                        this.pbOp0_4_0.Visible = true;
                                                        this.pbOp0_4_0.Image = imageList2.Images[0];

                                                        // Index 186.
                                                        lblDoing.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 186);
                                                        this.lblDoing.Refresh();

                                                        // progressBar3 moves to 5, or to 4 when the keypads
                                                        // were skipped.
                                                        this.progressBar3.Value = this.progressBar3.Value + 1;
                                                        this.progressBar3.Refresh();
                                                        progressBar2.Visible = true;

                                                        // Expansion results are stored in update_moduli_gsm.
                                                        // The GSM module step further down stores its result
                                                        // in update_supply_station.
                                                        update_moduli_gsm = this.Aggiorna_ESPANSIONI(ref error, 1, ref UpdateResult_ESPANSIONI);

                                                        // Hidden right after Aggiorna_ESPANSIONI returns.
                                                        progressBar2.Visible = false;

                                                        // update_moduli_gsm is tested here because it holds
                                                        // the expansion result.
                                                        if (update_moduli_gsm)
                                                        {
                                                            this.pbOp0_4_0.Image = imageList2.Images[1];
                                                        }
                                                        else
                                                        {
                                                            switch (error)
                                                            {
                                                                case 8:
                                                                    this.pbOp0_4_0.Visible = false;
                                                                    break;
                                                                case 25:    // NO FONDO SCALA
                                                                    this.pbOp0_4_0.Image = imageList2.Images[4];
                                                                    break;
                                                                default:
                                                                    this.pbOp0_4_0.Image = imageList2.Images[2];
                                                                    break;
                                                            }
                                                        }

                                                        // Decodes the expansion step's error.
                                                        lblFase1_4_PRIME_ESITO.Text = (CodificaEsitoAggiornamento(error));
                                                        pbOp_Info_4.Visible = true;

                                                        // A 2 from the expansions stops everything from the
                                                        // radio receivers on.
                                                        if (error == 2)
                                                        {
                                                            MessageBox.Show(StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159));
                                                        }
                                                        else
                                                        {
                                                            // Sixth step, on row 5.
                                                            this.pbOp0_5_0.Visible = true;
                                                            this.pbOp0_5_0.Image = imageList2.Images[0];

                                                            // Index 187.
                                                            lblDoing.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 187);
                                                            this.lblDoing.Refresh();

                                                            // progressBar3 moves to 6, or to 5 when the keypads
                                                            // were skipped.
                                                            this.progressBar3.Value = this.progressBar3.Value + 1;
                                                            this.progressBar3.Refresh();
                                                            progressBar2.Visible = true;

                                                            // Per-device results go into
                                                            // UpdateResult_RICEVITORIVIARADIO.
                                                            update_ricevitori_radio = this.Aggiorna_RICEVITORI_RADIO(ref error, 1, ref UpdateResult_RICEVITORIVIARADIO);

                                                            // Hidden right after the receiver call returns.
                                                            progressBar2.Visible = false;

                                                            // Written as == true from here on, which behaves the
                                                            // same as the bare flag tests in the earlier steps.
                                                            if (update_ricevitori_radio == true)
                                                            {
                                                                this.pbOp0_5_0.Image = imageList2.Images[1];
                                                            }
                                                            else
                                                            {
                                                                switch (error)
                                                                {
                                                                    case 8:
                                                                        this.pbOp0_5_0.Visible = false;
                                                                        break;
                                                                    case 25:    // NO FONDO SCALA
                                                                        this.pbOp0_5_0.Image = imageList2.Images[4];
                                                                        break;
                                                                    default:
                                                                        this.pbOp0_5_0.Image = imageList2.Images[2];
                                                                        break;
                                                                }
                                                            }

                                                            // Decodes the receiver step's error.
                                                            lblFase1_5_PRIME_ESITO.Text = (CodificaEsitoAggiornamento(error));
                                                            pbOp_Info_5.Visible = true;

                                                            // A 2 from the receivers stops everything from the
                                                            // simple keypads on.
                                                            if (error == 2)
                                                            {
                                                                MessageBox.Show(StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159));
                                                            }
                                                            else
                                                            {
                                                                // Seventh step, on row 6.
                                                                this.pbOp0_6_0.Visible = true;
                                                                this.pbOp0_6_0.Image = imageList2.Images[0];

                                                                // Index 188.
                                                                lblDoing.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 188);
                                                                this.lblDoing.Refresh();

                                                                // progressBar3 moves to 7, or to 6 when the keypads
                                                                // were skipped.
                                                                this.progressBar3.Value = this.progressBar3.Value + 1;
                                                                this.progressBar3.Refresh();
                                                                this.progressBar2.Visible = true;

                                                                // Called with mode 1, like every device step except
                                                                // the second (2) and the last (3).
                                                                update_keyb_buscard = this.Aggiorna_TASTIERE_SEMPLICI(ref error, 1, ref UpdateResult_TASTIERESEMPLICI);

                                                                // Hidden right after the simple-keypad call returns.
                                                                progressBar2.Visible = false;

                                                                // update_keyb_buscard holds this step's result.
                                                                if (update_keyb_buscard)
                                                                {
                                                                    this.pbOp0_6_0.Image = imageList2.Images[1];
                                                                }
                                                                else
                                                                {
                                                                    switch (error)
                                                                    {
                                                                        case 8:
                                                                            this.pbOp0_6_0.Visible = false;
                                                                            break;
                                                                        case 25:    // NO FONDO SCALA
                                                                            this.pbOp0_6_0.Image = imageList2.Images[4];
                                                                            break;
                                                                        default:
                                                                            this.pbOp0_6_0.Image = imageList2.Images[2];
                                                                            break;
                                                                    }
                                                                }

                                                                // Decodes the simple-keypad step's error.
                                                                lblFase1_6_PRIME_ESITO.Text = (CodificaEsitoAggiornamento(error));
                                                                pbOp_Info_6.Visible = true;

                                                                // A 2 here stops everything from the GSM modules on.
                                                                if (error == 2)
                                                                {
                                                                    MessageBox.Show(StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159));
                                                                }
                                                                else
                                                                {
                                                                    // Eighth step, on row 7.
                                                                    this.pbOp0_7_0.Visible = true;
                                                                    this.pbOp0_7_0.Image = imageList2.Images[0];

                                                                    // Index 189.
                                                                    lblDoing.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 189);
                                                                    this.lblDoing.Refresh();

                                                                    // progressBar3 moves to 8, or to 7 when the keypads
                                                                    // were skipped.
                                                                    this.progressBar3.Value = this.progressBar3.Value + 1;
                                                                    this.progressBar3.Refresh();
                                                                    this.progressBar2.Visible = true;

                                                                    // This call updates the GSM modules. Its result goes
                                                                    // into update_supply_station, which is the flag the
                                                                    // summary test reads for it.
                                                                    update_supply_station = this.Aggiorna_MODULI_GSM(ref error, 1, ref UpdateResult_MODULIGSM);

                                                                    // Hidden right after Aggiorna_MODULI_GSM returns.
                                                                    progressBar2.Visible = false;

                                                                    if (update_supply_station == true)
                                                                    {
                                                                        this.pbOp0_7_0.Image = imageList2.Images[1];
                                                                    }
                                                                    else
                                                                    {
                                                                        switch (error)
                                                                        {
                                                                            case 8:
                                                                                this.pbOp0_7_0.Visible = false;
                                                                                break;
                                                                            case 25:    // NO FONDO SCALA
                                                                                this.pbOp0_7_0.Image = imageList2.Images[4];
                                                                                break;
                                                                            default:
                                                                                this.pbOp0_7_0.Image = imageList2.Images[2];
                                                                                break;
                                                                        }
                                                                    }

                                                                    // Decodes the GSM step's error.
                                                                    lblFase1_7_PRIME_ESITO.Text = (CodificaEsitoAggiornamento(error));
                                                                    pbOp_Info_7.Visible = true;

                                                                    // A 2 here stops everything from the touch keypads
                                                                    // on.
                                                                    if (error == 2)
                                                                    {
                                                                        MessageBox.Show(StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159));
                                                                    }
                                                                    else
                                                                    {
                                                                        // Ninth step, on row 8.
                                                                        this.pbOp0_8_0.Visible = true;
                                                                        this.pbOp0_8_0.Image = imageList2.Images[0];

                                                                        // Index 190.
                                                                        lblDoing.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 190);
                                                                        this.lblDoing.Refresh();

                                                                        // progressBar3 moves to 9, or to 8 when the keypads
                                                                        // were skipped.
                                                                        this.progressBar3.Value = this.progressBar3.Value + 1;
                                                                        this.progressBar3.Refresh();
                                                                        this.progressBar2.Visible = true;

                                                                        // The touch keypad result goes into
                                                                        // update_keyb_buscardrfid_19.
                                                                        update_keyb_buscardrfid_19 = this.Aggiorna_TASTIERE_TOUCH(ref error, 1, ref UpdateResult_TASTIERETOUCH);

                                                                        // Hidden right after the touch-keypad call returns.
                                                                        progressBar2.Visible = false;

                                                                        if (update_keyb_buscardrfid_19== true)
                                                                        {
                                                                            this.pbOp0_8_0.Image = imageList2.Images[1];
                                                                        }
                                                                        else
                                                                        {
                                                                            switch (error)
                                                                            {
                                                                                case 8:
                                                                                    this.pbOp0_8_0.Visible = false;
                                                                                    break;
                                                                                case 25:    // NO FONDO SCALA
                                                                                    this.pbOp0_8_0.Image = imageList2.Images[4];
                                                                                    break;
                                                                                default:
                                                                                    this.pbOp0_8_0.Image = imageList2.Images[2];
                                                                                    break;
                                                                            }
                                                                        }

                                                                        // Decodes the touch-keypad step's error.
                                                                        lblFase1_8_PRIME_ESITO.Text = (CodificaEsitoAggiornamento(error));
                                                                        pbOp_Info_8.Visible = true;

                                                                        // A 2 here stops everything from the bus sirens on.
                                                                        if (error == 2)
                                                                        {
                                                                            MessageBox.Show(StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159));
                                                                        }
                                                                        else
                                                                        {
                                                                            // Tenth step, on row 9.
                                                                            this.pbOp0_9_0.Visible = true;
                                                                            this.pbOp0_9_0.Image = imageList2.Images[0];

                                                                            // Index 191.
                                                                            lblDoing.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 191);
                                                                            this.lblDoing.Refresh();

                                                                            // progressBar3 moves to 10, or to 9 when the keypads
                                                                            // were skipped.
                                                                            this.progressBar3.Value = this.progressBar3.Value + 1;
                                                                            this.progressBar3.Refresh();
                                                                            this.progressBar2.Visible = true;

                                                                            // Per-device results go into UpdateResult_SIRENEBUS.
                                                                            update_siren_bus = this.Aggiorna_SIRENE_BUS(ref error, 1, ref UpdateResult_SIRENEBUS);

                                                                            // Hidden right after the siren call returns.
                                                                            progressBar2.Visible = false;

                                                                            if (update_siren_bus == true)
                                                                            {
                                                                                this.pbOp0_9_0.Image = imageList2.Images[1];
                                                                            }
                                                                            else
                                                                            {
                                                                                switch (error)
                                                                                {
                                                                                    case 8:
                                                                                        this.pbOp0_9_0.Visible = false;
                                                                                        break;
                                                                                    case 25:    // NO FONDO SCALA
                                                                                        this.pbOp0_9_0.Image = imageList2.Images[4];
                                                                                        break;
                                                                                    default:
                                                                                        this.pbOp0_9_0.Image = imageList2.Images[2];
                                                                                        break;
                                                                                }
                                                                            }

                                                                            // Decodes the siren step's error.
                                                                            lblFase1_9_PRIME_ESITO.Text = (CodificaEsitoAggiornamento(error));
                                                                            pbOp_Info_9.Visible = true;

                                                                            // A 2 here stops everything from the isolators on.
                                                                            if (error == 2)
                                                                            {
                                                                                MessageBox.Show(StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159));
                                                                            }
                                                                            else
                                                                            {
                                                                                // The icons do not follow their index order. The
                                                                                // isolator step uses pbOp0_13_0 and is run before
                                                                                // the step on pbOp0_10_0.
                                                                                this.pbOp0_13_0.Visible = true;
                                                                                // Running image for the isolators on row 13.
                                                                                this.pbOp0_13_0.Image = imageList2.Images[0];

                                                                                // This label string comes from a different string
                                                                                // index than the earlier steps, but from the same
                                                                                // table 30055.
                                                                                lblDoing.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 626);   // Aggiornamento isolatori
                                                                                // Refreshed like the other labels, so index 626 is
                                                                                // shown before the isolator call blocks.
                                                                                this.lblDoing.Refresh();

                                                                                // These lines drop the this qualifier but refer to
                                                                                // the same form members. progressBar3 moves to 11,
                                                                                // or to 10 when the keypads were skipped.
                                                                                progressBar3.Value = progressBar3.Value + 1;
                                                                                progressBar3.Refresh();
                                                                                progressBar2.Visible = true;

                                                                                // Per-device results go into UpdateResult_ISOLATORI.
                                                                                update_isolators = Aggiorna_ISOLATORI(ref error, 1, ref UpdateResult_ISOLATORI);

                                                                                // Hidden right after the isolator call returns.
                                                                                progressBar2.Visible = false;

                                                                                // update_isolators holds this step's result for the
                                                                                // summary.
                                                                                if (update_isolators == true)
                                                                                {
                                                                                    pbOp0_13_0.Image = imageList2.Images[1];
                                                                                }
                                                                                else
                                                                                {
                                                                                    switch (error)
                                                                                    {
                                                                                        case 8:
                                                                                            pbOp0_13_0.Visible = false;
                                                                                            break;
                                                                                        case 25:    // NO FONDO SCALA
                                                                                            pbOp0_13_0.Image = imageList2.Images[4];
                                                                                            break;
                                                                                        default:
                                                                                            pbOp0_13_0.Image = imageList2.Images[2];
                                                                                            break;
                                                                                    }
                                                                                }

                                                                                // Uses label and info icon index 13, matching
                                                                                // pbOp0_13_0 rather than the position of this step
                                                                                // in the chain.
                                                                                lblFase1_13_PRIME_ESITO.Text = (CodificaEsitoAggiornamento(error));
                                                                                pbOp_Info_13.Visible = true;

                                                                                // A 2 from the isolators stops everything from the
                                                                                // temperature probes on.
                                                                                if (error == 2)
                                                                                {
                                                                                    MessageBox.Show(StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159));
                                                                                }
                                                                                else
                                                                                {
                                                                                    // Twelfth step, on row 10.
                                                                                    this.pbOp0_10_0.Visible = true;
                                                                                    this.pbOp0_10_0.Image = imageList2.Images[0];

                                                                                    // Index 192.
                                                                                    lblDoing.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 192);
                                                                                    this.lblDoing.Refresh();

                                                                                    // progressBar3 moves to 12, or to 11 when the
                                                                                    // keypads were skipped.
                                                                                    this.progressBar3.Value = this.progressBar3.Value + 1;
                                                                                    this.progressBar3.Refresh();
                                                                                    // Shown here and hidden again by the next statement,
                                                                                    // before the probe call starts.
                                                                                    this.progressBar2.Visible = true;

                                                                                    // In this step progressBar2 is hidden before the
                                                                                    // temperature probe call, not after it.
                                                                                    progressBar2.Visible = false;

                                                                                    // Probe result goes into update_detect_temp.
                                                                                    update_detect_temp = this.Aggiorna_SONDE_TEMPERATURA(ref error, 1, ref UpdateResult_SONDETEMPERATURA);

                                                                                    // No hide follows the call, because progressBar2 was
                                                                                    // already hidden before it.
                                                                                    if (update_detect_temp == true)
                                                                                    {
                                                                                        this.pbOp0_10_0.Image = imageList2.Images[1];
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        switch (error)
                                                                                        {
                                                                                            case 8:
                                                                                                this.pbOp0_10_0.Visible = false;
                                                                                                break;
                                                                                            case 25:    // NO FONDO SCALA
                                                                                                this.pbOp0_10_0.Image = imageList2.Images[4];
                                                                                                break;
                                                                                            default:
                                                                                                this.pbOp0_10_0.Image = imageList2.Images[2];
                                                                                                break;
                                                                                        }
                                                                                    }

                                                                                    // Decodes the probe step's error.
                                                                                    lblFase1_10_PRIME_ESITO.Text = (CodificaEsitoAggiornamento(error));
                                                                                    pbOp_Info_10.Visible = true;

                                                                                    // A 2 here stops everything from the power stations
                                                                                    // on.
                                                                                    if (error == 2)
                                                                                    {
                                                                                        MessageBox.Show(StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159));
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        // Thirteenth step, on row 14.
                                                                                        this.pbOp0_14_0.Visible = true;
                                                                                        this.pbOp0_14_0.Image = imageList2.Images[0];

                                                                                        // The power-station and fog-generator labels come
                                                                                        // from tables 30181 and 30206 rather than 30055.
                                                                                        lblDoing.Text = StringheFunct.CercaStringa(30181, _DatiGlobali.StringheGlobali, 100);
                                                                                        // Table 30181 at index 100, refreshed before the
                                                                                        // call like the other labels.
                                                                                        this.lblDoing.Refresh();

                                                                                        // progressBar3 moves to 13, or to 12 when the
                                                                                        // keypads were skipped.
                                                                                        this.progressBar3.Value = this.progressBar3.Value + 1;
                                                                                        this.progressBar3.Refresh();
                                                                                        this.progressBar2.Visible = true;

                                                                                        // Power-station result goes into
                                                                                        // update_stazioni_alimentazione.
                                                                                        // update_supply_station holds the GSM result
                                                                                        // instead.
                                                                                        update_stazioni_alimentazione = this.Aggiorna_STAZIONI_ALIMENTAZIONE(ref error, 1, ref UpdateResult_STAZIONIALIMENTAZIONE);

                                                                                        // Hidden right after the power-station call returns.
                                                                                        progressBar2.Visible = false;

                                                                                        // update_stazioni_alimentazione holds this step's
                                                                                        // result for the summary.
                                                                                        if (update_stazioni_alimentazione == true)
                                                                                        {
                                                                                            this.pbOp0_14_0.Image = imageList2.Images[1];
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            switch (error)
                                                                                            {
                                                                                                case 8:
                                                                                                    this.pbOp0_14_0.Visible = false;
                                                                                                    break;
                                                                                                case 25:    // NO FONDO SCALA
                                                                                                    this.pbOp0_14_0.Image = imageList2.Images[4];
                                                                                                    break;
                                                                                                default:
                                                                                                    this.pbOp0_14_0.Image = imageList2.Images[2];
                                                                                                    break;
                                                                                            }
                                                                                        }

                                                                                        // Decodes the power-station step's error.
                                                                                        lblFase1_14_PRIME_ESITO.Text = (CodificaEsitoAggiornamento(error));
                                                                                        pbOp_Info_14.Visible = true;

                                                                                        // A 2 here stops the fog generators and the domotic
                                                                                        // boards.
                                                                                        if (error == 2)
                                                                                        {
                                                                                            MessageBox.Show(StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159));
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            // Fourteenth step, on row 15.
                                                                                            this.pbOp0_15_0.Visible = true;
                                                                                            this.pbOp0_15_0.Image = imageList2.Images[0];

                                                                                            // Table 30206 at index 101.
                                                                                            lblDoing.Text = StringheFunct.CercaStringa(30206, _DatiGlobali.StringheGlobali, 101);
                                                                                            this.lblDoing.Refresh();

                                                                                            // progressBar3 moves to 14, or to 13 when the
                                                                                            // keypads were skipped.
                                                                                            this.progressBar3.Value = this.progressBar3.Value + 1;
                                                                                            this.progressBar3.Refresh();
                                                                                            this.progressBar2.Visible = true;

                                                                                            // Fog generator result goes into update_nebbiogeni.
                                                                                            update_nebbiogeni = this.Aggiorna_NEBBIOGENI(ref error, 1, ref UpdateResult_NEBBIOGENI);

                                                                                            // Hidden right after Aggiorna_NEBBIOGENI returns.
                                                                                            progressBar2.Visible = false;

                                                                                            if (update_nebbiogeni == true)
                                                                                            {
                                                                                                this.pbOp0_15_0.Image = imageList2.Images[1];
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                switch (error)
                                                                                                {
                                                                                                    case 8:
                                                                                                        this.pbOp0_15_0.Visible = false;
                                                                                                        break;
                                                                                                    case 25:    // NO FONDO SCALA
                                                                                                        this.pbOp0_15_0.Image = imageList2.Images[4];
                                                                                                        break;
                                                                                                    default:
                                                                                                        this.pbOp0_15_0.Image = imageList2.Images[2];
                                                                                                        break;
                                                                                                }
                                                                                            }

                                                                                            // Decodes the fog-generator step's error.
                                                                                            lblFase1_15_PRIME_ESITO.Text = (CodificaEsitoAggiornamento(error));
                                                                                            pbOp_Info_15.Visible = true;

                                                                                            if (error == 2)
                                                                                            {
                                                                                                // A 2 here stops only the last step, the domotic
                                                                                                // boards.
                                                                                                MessageBox.Show(StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159));
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                            // The domotic board step is the last one and uses
                                                                                            // pbOp0_11_0. Its result goes into
                                                                                            // update_keyb_buscardrfid_16.
                                                                                            this.pbOp0_11_0.Visible = true;
                                                                                            // Running image on row 11.
                                                                                            this.pbOp0_11_0.Image = imageList2.Images[0];

                                                                                            // Index 193, the last of the consecutive indices 183
                                                                                            // to 193.
                                                                                            lblDoing.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 193);
                                                                                            this.lblDoing.Refresh();

                                                                                            // Final increment: 14 to 15 in service, or 13 to 14
                                                                                            // when the keypads were skipped.
                                                                                            this.progressBar3.Value = this.progressBar3.Value + 1;
                                                                                            this.progressBar3.Refresh();
                                                                                            this.progressBar2.Visible = true;

                                                                                            // The second argument here is 3, unlike the other
                                                                                            // device steps.
                                                                                            update_keyb_buscardrfid_16 = this.Aggiorna_SCHEDE_DOMOTICHE(ref error, 3, ref UpdateResult_SCHEDEDOMOTICHE);

                                                                                            // Hidden right after the domotic-board call returns.
                                                                                            progressBar2.Visible = false;

                                                                                            // update_keyb_buscardrfid_16 holds this step's
                                                                                            // result for the summary.
                                                                                            if (update_keyb_buscardrfid_16 == true)
                                                                                            {
                                                                                                this.pbOp0_11_0.Image = imageList2.Images[1];
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                switch (error)
                                                                                                {
                                                                                                    case 8:
                                                                                                        this.pbOp0_11_0.Visible = false;
                                                                                                        break;
                                                                                                    case 25:    // NO FONDO SCALA
                                                                                                        this.pbOp0_11_0.Image = imageList2.Images[4];
                                                                                                        break;
                                                                                                    default:
                                                                                                        this.pbOp0_11_0.Image = imageList2.Images[2];
                                                                                                        break;
                                                                                                }
                                                                                            }

                                                                                            // Decodes the last step's error.
                                                                                            lblFase1_11_PRIME_ESITO.Text = (CodificaEsitoAggiornamento(error));
                                                                                            pbOp_Info_11.Visible = true;

                                                                                            // Even after the last step, a 2 skips the summary.
                                                                                            // lblDoing then keeps index 193 and the wait cursor
                                                                                            // stays.
                                                                                            if (error == 2)
                                                                                            {
                                                                                                MessageBox.Show(StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159));
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                // The flags are combined with a non-short-circuit &,
                                                                                                // so every one is evaluated. Flags of steps that
                                                                                                // were skipped are still true. A skipped wireless
                                                                                                // keypad step therefore does not turn the summary
                                                                                                // into the failure text.
                                                                                                if ((update_centrale & update_keyb_bus & update_rec_radio & update_keyb_radio & update_moduli_gsm & update_ricevitori_radio & update_keyb_buscard & update_supply_station & update_keyb_buscardrfid_19 & update_siren_bus & update_detect_temp & update_keyb_buscardrfid_16 & update_isolators & update_stazioni_alimentazione & update_nebbiogeni) == true)
                                                                                                {
                                                                                                    // Index 195 is written only when all fifteen flags
                                                                                                    // are true. Example: if only the sirens returned
                                                                                                    // false, update_siren_bus makes the whole expression
                                                                                                    // false and index 196 is written.
                                                                                                    lblDoing.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 195);
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    // Index 196 is the same text that the catch block
                                                                                                    // writes.
                                                                                                    lblDoing.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 196);
                                                                                                }
                                                                                                // The cursor and progress bar are reset only when
                                                                                                // the chain reaches its end. A stop on error 2
                                                                                                // leaves the wait cursor set.
                                                                                                this.progressBar3.Visible = false;
                                                                                                // progressBar2 was already hidden after the last
                                                                                                // step, so only the cursor and progressBar3 need
                                                                                                // resetting here.
                                                                                                Cursor = Cursors.Default;
                                                                                            }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        }
                                                    }
                                                }
                                            }

                                        }
                                        else if (VerificaConnessioneViaCLOUD())
                                        {
                                            // The cloud path prepares the same 15-step bar, but it
                                            // only ever advances it once, for the panel.
                                            Cursor = Cursors.WaitCursor;
                                            // Maximum stays 15 even though only one step can run.
                                            // A successful cloud update leaves the bar at 1 of 15
                                            // before it is hidden.
                                            this.progressBar3.Minimum = 0;
                                            this.progressBar3.Maximum = 15;
                                            this.progressBar3.Value = 0;
                                            this.progressBar3.Refresh();
                                            this.progressBar3.Visible = true;

                                            // Clears the indicators before the login. A failed
                                            // login therefore leaves every row cleared, with no
                                            // icon for the panel.
                                            PulisciIndicatoriAggiornamento();

                                            // A non-zero return means the cloud login failed. No
                                            // update is attempted, and error stays 0.
                                            if (c.ApriConnessioneCloudPerAggiornamento() != 0)  // Non mi sono loggato sul CLOUD
                                            {
                                                // Setting the flag to false makes the summary below
                                                // write index 196, even though no update was tried.
                                                update_centrale = false;
                                                MessageBox.Show(StringheFunct.CercaStringa(30184, _DatiGlobali.StringheGlobali, 100));  //F010 - SERVIZIO CLOUD NON ATTIVATO
                                            }
                                            else
                                            {
                                                // A read test must succeed over the cloud before the
                                                // panel firmware is sent. If it fails, the same
                                                // "cloud service not active" message as a failed
                                                // login is shown.
                                                if (c.TestLetturaCloud())
                                                {
                                                    // Same running image on the panel row as in the
                                                    // local chain.
                                                    this.pbOp0_0_0.Visible = true;
                                                    this.pbOp0_0_0.Image = imageList2.Images[0];

                                                    lblDoing.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 182);
                                                    this.lblDoing.Refresh();

                                                    // progressBar3 moves from 0 to 1, the only step the
                                                    // cloud path counts.
                                                    this.progressBar3.Value = this.progressBar3.Value + 1;
                                                    this.progressBar3.Refresh();

                                                    progressBar2.Visible = true;

                                                    // Same icon and code handling as the local panel
                                                    // step, including case 23.
                                                    update_centrale = this.Aggiorna_CENTRALE(ref error);
                                                    // Same handling of the result as the local panel
                                                    // step.
                                                    if (update_centrale)
                                                    {
                                                        this.pbOp0_0_0.Image = imageList2.Images[1];
                                                    }
                                                    else
                                                    {
                                                        switch (error)
                                                        {
                                                            case 8:
                                                                this.pbOp0_0_0.Visible = false;
                                                                break;
                                                            case 23:
                                                                this.pbOp0_0_0.Image = imageList2.Images[1];
                                                                break;
                                                            case 25:
                                                                this.pbOp0_0_0.Image = imageList2.Images[4];
                                                                break;
                                                            default:
                                                                this.pbOp0_0_0.Image = imageList2.Images[2];
                                                                break;
                                                        }
                                                    }

                                                    // Hidden right after the cloud panel call returns.
                                                    progressBar2.Visible = false;

                                                    // Decodes the cloud panel step's error.
                                                    this.lblFase1_0_PRIME_ESITO.Text = (CodificaEsitoAggiornamento(error));
                                                    // A 2 here shows the message, and the test below
                                                    // then skips the summary. The wait cursor and
                                                    // progressBar3 at 1 stay as they are.
                                                    if (error == 2)
                                                    {
                                                        MessageBox.Show(StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159));
                                                    }
                                                }
                                                else
                                                {
                                                    // A failed read test is treated exactly like a
                                                    // failed login: the flag is set to false and the
                                                    // same text is shown.
                                                    update_centrale = false;
                                                    MessageBox.Show(StringheFunct.CercaStringa(30184, _DatiGlobali.StringheGlobali, 100));  //F010 - SERVIZIO CLOUD NON ATTIVATO
                                                }
                                            }

                                            // Reached after a failed login or read test too,
                                            // because error is still 0 then. The summary text is
                                            // shown in that case as well.
                                            if (error != 2)
                                            {
                                                // On the cloud path only the panel counts toward
                                                // the summary.
                                                if (update_centrale)
                                                {
                                                    // Index 195, written when the cloud panel step
                                                    // returned true.
                                                    lblDoing.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 195);
                                                }
                                                else
                                                {
                                                    lblDoing.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 196);
                                                }

                                                // Reached on every cloud outcome except error 2,
                                                // including a failed login and a failed read test.
                                                this.progressBar3.Visible = false;
                                                Cursor = Cursors.Default;
                                            }
                                        }
                                        else
                                        {
                                            // Reached when the link is neither IP/USB nor cloud.
                                            // This is the panel-information message.
                                            MessageBox.Show(StringheFunct.CercaStringa(30094, _DatiGlobali.StringheGlobali));	//C'è un problema con le informazioni sulla centrale.
                                        }
                                    }
                                }

                            }
                            catch (Exception ex)
                            {
                                // Hides both bars, whatever step was running. Icons and labels of
                                // finished steps stay. The step that threw keeps its running image
                                // 0.
                                progressBar2.Visible = false;
                                this.progressBar3.Visible = false;
                                Cursor = Cursors.Default;
                                // The same failure text as the summary's false branch. The user
                                // sees one text for a failed step and for an exception.
                                lblDoing.Text = StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 196);
                                // Only the exception message is shown, with this form as owner.
                                // The handler then continues to ChiudiConnessione.
                                MessageBox.Show(this, ex.Message);
                            }
                        }
                        else
                        {
                            // The refusal when an area is armed. Nothing has been sent apart from
                            // the revision read and the checks above.
                            MessageBox.Show(StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 159));  //Non è possibile aggiornare il firmware quando la centrale è inserita!
                        }
                    }
                    else
                    {
                        // Reached when VerificaComunicazione returns false after the IP check
                        // passed.
                        MessageBox.Show(StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 197));   //Communicazione con la centrale interrotta.
                    }
                }
                else
                {
                    // Shown when VerificaConnessioneIP_NoDHCP fails. Neither the communication
                    // check nor the armed-area check runs.
                    MessageBox.Show(StringheFunct.CercaStringa(30122, _DatiGlobali.StringheGlobali));   // Prego, collegare il cavo Ethernet o la chiavetta WiFi.
                }
            }
            else
            {
                // Reached when the revision read fails. No other check runs, and the handler goes
                // on to ChiudiConnessione.
                MessageBox.Show(StringheFunct.CercaStringa(30055, _DatiGlobali.StringheGlobali, 197));  //Communicazione con la centrale interrotta.
            }

            // Runs on every path, including when the connection was never opened or the cloud
            // login failed.
            c.ChiudiConnessione();
            // Drops the handler's reference to the Comm object after the close.
            c = null;
        }

        /// <summary>
        /// Maps a per-device result byte to its localized text. Codes 0 to 14 come from table
        /// 30055, where 0 is full success and 13 is the code written for the skipped wireless
        /// keypads. Any other byte gives an empty string.
        /// </summary>
        private string CodificaRisultatoAnaliticoAggiornamento(byte bResult)
        {
            // Stays empty unless a case below matches.
            string strResult = "";
            // Codes 1 to 12 map to indices 600 to 611, so the index is 599 plus the code; code 6,
            // for example, reads index 605. Code 0 uses 199 instead. Codes 13 and 14 use 631 and
            // 632, and index 630 in between is the skip text written by the click handler.
            switch (bResult)
            {
                case 0:
                    // Reads this._DatiGlobali, the same string store that the click handler uses.
                    strResult = StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 199); //Pieno successo'
                    break;

                case 1:
                    // Code 1 gives index 600, the start of the 599-plus-code run.
                    strResult = StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 600); //Dispositivo non in grado di ricevere il firmware
                    break;

                case 2:
                    strResult = StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 601); //Dispositivo non trovato sul BUS
                    break;

                case 3:
                    strResult = StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 602); //Richiesta di scambio del BootRom non accettata
                    break;

                case 4:
                    strResult = StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 603); //Scambio del BootROM fallito, dispositivo non ripartito in BootROM, non collegato o indirizzo non corretto
                    break;

                case 5:
                    strResult = StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 604); //Fallita richiesta di scambio firmware
                    break;

                case 6:
                    // Code 6 gives index 605.
                    strResult = StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 605); //Checksum del firmware caricato non corretto
                    break;

                case 7:
                    strResult = StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 606); //Richiesta di scambio del firmware non accettata
                    break;

                // Code 8 here is the per-device "no devices found on the bus" text. The step-level
                // error 8 hides the step icon instead.
                case 8:
                    strResult = StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 607); //Non sono stati trovati dispositivi sul BUS
                    break;

                case 9:
                    strResult = StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 608); //Fallito avvio caricamento firmware
                    break;

                case 10:
                    strResult = StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 609); //Operazione non eseguita perchè già aggiornato
                    break;
                    
                case 11:
                    strResult = StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 610); //Operazione non eseguita per incompatibilità con il modello
                    break;

                case 12:
                    // Code 12 gives index 611, the end of the 599-plus-code run.
                    strResult = StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 611); //Operazione non compatibile con la rev. centrale corrente
                    break;

                // Code 13 is also set by the click handler when the panel is not in service, so
                // this text can appear without any bus access.
                case 13:
                    strResult = StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 631);  //Nessun dispositivo da aggiornare sul bus
                    break;

                case 14:
                    // Code 14 is the highest code with a case. There is no default case, so 15 to
                    // 255 leave the string empty.
                    strResult = StringheFunct.CercaStringa(30055, this._DatiGlobali.StringheGlobali, 632);  //Dispositivo effettivamente collegato diverso da quello da aggiornare
                    break;
            }

            // Empty for any byte above 14. The caller gets no text and no exception.
            return strResult;
        }
    }
}
