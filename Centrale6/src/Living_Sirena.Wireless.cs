/*
 * Drives the radio-siren pages of this form for three variants: standard, Smarty and DS100. It
 * reads each siren's live status from the panel and paints signal, battery, gauges and LED
 * indicators. It also enrolls and removes radio sirens, moves Smarty programming bytes between the
 * `_ram` image and the controls, and runs the interference test and the periodic monitor chart.
 * Each status reader opens its own `Comm`, checks the firmware revision, reads one `T_TRSirenaVR`
 * record and closes the connection before touching the UI. The test and monitor handlers share
 * `bFirstTime`, `PrgMap` and `myComm1`, and each switches the other off. All per-siren data is
 * reached through `_SIR[0]`.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;
using myLib;

namespace Centrale6
{
    public partial class Living_Sirena : Form
    {


        /// <summary>
        /// Reads one status snapshot of a standard radio siren and paints it. `timer1` is stopped
        /// on entry and restarted only at the end of a successful read. A failed firmware check, a
        /// failed read or any exception therefore leaves it stopped.
        /// </summary>
        private void GestisciTR_Wireless()
        {
            timer1.Stop();
            T_TRSirenaVR MyCR = new T_TRSirenaVR();
            int nVBatt = 0;

            // This `Comm` is built with 0 as its fourth argument, while the test and monitor
            // handlers below build theirs with 2.
            Comm DefSirena = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, general.TrovaFrmMain(_myMainForm));

            try
            {
                // On a failed revision check the connection is closed and the method returns with
                // `timer1` still stopped. `_ActiveTab` is passed by ref, so this call may change
                // it.
                if (!DefSirena.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore,ref _myMainForm._ActiveTab))
                { DefSirena.ChiudiConnessione(); timer1.Stop(); return; }

                // Reads the record for slot `_SIR[0]` into `MyCR`. The returned flag picks which
                // of the two UI branches below runs.
                Boolean result = DefSirena.LeggiTRSirenaVR(ref MyCR, _SIR[0]);
                
                // The connection is closed before any UI work, whichever way the read went.
                DefSirena.ChiudiConnessione();

                if (result)
                {
                    grpMonitorParametri.Visible = true;
                    // The live foam and tamper readings move the two linear gauges; the failure
                    // branch hides their cursors instead.
                    Linear_SogliaFoam.RefreshValue(MyCR.Foam);
                    Linear_SogliaTamper.RefreshValue(MyCR.Tamper);

                    pbTRLevelVR.Visible = true;
                    // The signal level is used directly as an image index, so the image list needs
                    // an entry for every level the siren can report.
                    pbTRLevelVR.ImageIndex = Convert.ToInt32(MyCR.LivelloSegnale);

                    // Buckets the battery percentage into tens: 0–10 gives 1, 11–20 gives 2, up to
                    // 91–100 giving 10. Anything above 100, including the 255 handled below, also
                    // gives 10. For example, 45 gives 5.
                    if (MyCR.VBatt >= 0 && MyCR.VBatt <= 10) nVBatt = 1;
                    else if (MyCR.VBatt >= 11 && MyCR.VBatt <= 20) nVBatt = 2;
                    else if (MyCR.VBatt >= 21 && MyCR.VBatt <= 30) nVBatt = 3;
                    else if (MyCR.VBatt >= 31 && MyCR.VBatt <= 40) nVBatt = 4;
                    else if (MyCR.VBatt >= 41 && MyCR.VBatt <= 50) nVBatt = 5;
                    else if (MyCR.VBatt >= 51 && MyCR.VBatt <= 60) nVBatt = 6;
                    else if (MyCR.VBatt >= 61 && MyCR.VBatt <= 70) nVBatt = 7;
                    else if (MyCR.VBatt >= 71 && MyCR.VBatt <= 80) nVBatt = 8;
                    else if (MyCR.VBatt >= 81 && MyCR.VBatt <= 90) nVBatt = 9;
                    else if (MyCR.VBatt >= 91 && MyCR.VBatt <= 100) nVBatt = 10;
                    else nVBatt = 10;

                    pbTRBatteryVR.Visible = true;
                    // The image index is the bucket plus one, so it runs from 2 to 11; a reading
                    // of 45 shows image 6.
                    pbTRBatteryVR.ImageIndex = nVBatt + 1;

                    // 255 is treated as no reading: the percentage label is hidden. The bar image
                    // still shows the top bucket, because 255 fell into the else branch above.
                    if (MyCR.VBatt != 255)
                    {
                        lblValoreLivelloBatteria_VR.Visible = true;
                        lblValoreLivelloBatteria_VR.Text = MyCR.VBatt.ToString() + "%";
                    }
                    else
                        lblValoreLivelloBatteria_VR.Visible = false;

                    // Each indicator shows `imageLED.Images[2]` when its flag bit is set and
                    // `Images[1]` when clear. Tamper is bit 4 and foam is bit 5 of
                    // `LedSegnalazione`, as tested by `general.IsBitSet`.
                    if (general.IsBitSet(MyCR.LedSegnalazione ,4))
                        pbStatoTamperVR.Image = imageLED.Images[2];
                    else
                        pbStatoTamperVR.Image = imageLED.Images[1];

                    if (general.IsBitSet(MyCR.LedSegnalazione, 5))
                        pbStatoFoamVR.Image = imageLED.Images[2];
                    else
                        pbStatoFoamVR.Image = imageLED.Images[1];

                    // The battery indicator alone is taken from the second flag byte,
                    // `LedSegnalazione1`, bit 1.
                    if (general.IsBitSet(MyCR.LedSegnalazione1, 1))
                        pbStatoBatteriaVR.Image = imageLED.Images[2];
                    else
                        pbStatoBatteriaVR.Image = imageLED.Images[1];

                    // Bits 0 to 3 of `LedSegnalazione` drive, in order, the siren, flash, red LED
                    // and green LED indicators.
                    if (general.IsBitSet(MyCR.LedSegnalazione, 0))
                        pbStatoSirenaVR.Image = imageLED.Images[2];
                    else
                        pbStatoSirenaVR.Image = imageLED.Images[1];

                    if (general.IsBitSet(MyCR.LedSegnalazione, 1))
                        pbStatoFlashVR.Image = imageLED.Images[2];
                    else
                        pbStatoFlashVR.Image = imageLED.Images[1];

                    if (general.IsBitSet(MyCR.LedSegnalazione, 2))
                        pbStatoLedRossoVR.Image = imageLED.Images[2];
                    else
                        pbStatoLedRossoVR.Image = imageLED.Images[1];

                    if (general.IsBitSet(MyCR.LedSegnalazione, 3))
                        pbStatoLedVerdeVR.Image = imageLED.Images[2];
                    else
                        pbStatoLedVerdeVR.Image = imageLED.Images[1];

                    // Polling resumes only here, after every control has been updated from a good
                    // record.
                    timer1.Start();
                }
                else
                {                   
                    // After a failed read the monitor group is hidden and the gauge cursors are
                    // removed, so no stale values stay on screen.
                    grpMonitorParametri.Visible = false;
                    Linear_SogliaFoam.NascondiCursore();
                    Linear_SogliaTamper.NascondiCursore();
                    timer1.Stop();
                }
            }
            catch { grpMonitorParametri.Visible = false; DefSirena.ChiudiConnessione(); timer1.Stop(); }

        }

        /// <summary>
        /// Opens the enrolment dialog for the chosen siren type, reloads the form from `_ram`, then
        /// shows the buttons and parameter tab that match the slot's stored type.
        /// </summary>
        private void btnArruolaViaRadio_Click(object sender, EventArgs e)
        {
            frmArruolaViaradio_Sirena myViaRadio = null;

            // Combo values 1, 2 and 3 map to dialog variant arguments 0, 1 and 2; for example,
            // type 2 opens the dialog with 1.
            switch (Convert.ToByte(cmbTipoSirena.Value))
            {
                case 1: myViaRadio = new frmArruolaViaradio_Sirena(ref _ram, _DatiGlobali, _Cliente, _SIR[0], 0, _myMainForm); break;
                case 2: myViaRadio = new frmArruolaViaradio_Sirena(ref _ram, _DatiGlobali, _Cliente, _SIR[0], 1, _myMainForm); break;
                case 3: myViaRadio = new frmArruolaViaradio_Sirena(ref _ram, _DatiGlobali, _Cliente, _SIR[0], 2, _myMainForm); break;
            }

            // `ShowDialog` blocks until the dialog closes, so all the layout below reflects
            // whatever the dialog left in `_ram`.
            myViaRadio.ShowDialog();
            
            StructToForm();


            // At most one of the four parameter tab controls is visible after this switch. An
            // unused slot falls back to the wired tab, `tcParametri`.
            switch (_ram.SireneViaRadio[_SIR[0]].tipo)
            {
                case (byte)Costanti.TipoSirena.NON_USATA:
                    btnArruolaViaRadio.Visible = false;
                    btnRimuoviViaRadio.Visible = false;
                    tcParametri.Visible = true;
                    tcParametriVR.Visible = false;
                    tcParametriVR_Smarty.Visible = false;
                    tcParametriVR_DS100.Visible = false;
                    break;

                case (byte)Costanti.TipoSirena.STANDARD_VIARADIO:
                    // `is_wireless` tells whether the siren is actually enrolled. When enrolled,
                    // Remove and both test buttons are available; when not, only Enroll is, and
                    // the test buttons are disabled.
                    if (_ram.SireneViaRadio[_SIR[0]].is_wireless)
                    {
                        btnArruolaViaRadio.Visible = false;
                        btnRimuoviViaRadio.Visible = true;
                        btnStart1.Enabled = true;
                        btnStart.Enabled = true;
                    }
                    else
                    {
                        btnArruolaViaRadio.Visible = true;
                        btnRimuoviViaRadio.Visible = false;
                        btnStart1.Enabled = false;
                        btnStart.Enabled = false;
                    }
                    tcParametri.Visible = false;
                    tcParametriVR.Visible = true;
                    tcParametriVR_Smarty.Visible = false;
                    tcParametriVR_DS100.Visible = false;
                    break;

                // Same enrolment logic as the standard case, but the Smarty page has its own pair
                // of start buttons.
                case (byte)Costanti.TipoSirena.SMARTY_VIA_RADIO:
                    if (_ram.SireneViaRadio[_SIR[0]].is_wireless)
                    {
                        btnArruolaViaRadio.Visible = false;
                        btnRimuoviViaRadio.Visible = true;
                        btnStart1_Smarty.Enabled = true;
                        btnStart_Smarty.Enabled = true;
                    }
                    else
                    {
                        btnArruolaViaRadio.Visible = true;
                        btnRimuoviViaRadio.Visible = false;
                        btnStart1_Smarty.Enabled = false;
                        btnStart_Smarty.Enabled = false;
                    }
                    tcParametri.Visible = false;
                    tcParametriVR.Visible = false;
                    tcParametriVR_Smarty.Visible = true;
                    tcParametriVR_DS100.Visible = false;
                    break;
                // The DS100 shares `btnStart1` and `btnStart` with the standard variant but shows
                // its own tab page.
                case (byte)Costanti.TipoSirena.DS100_VIA_RADIO:
                    if (_ram.SireneViaRadio[_SIR[0]].is_wireless)
                    {
                        btnArruolaViaRadio.Visible = false;
                        btnRimuoviViaRadio.Visible = true;
                        btnStart1.Enabled = true;
                        btnStart.Enabled = true;
                    }
                    else
                    {
                        btnArruolaViaRadio.Visible = true;
                        btnRimuoviViaRadio.Visible = false;
                        btnStart1.Enabled = false;
                        btnStart.Enabled = false;
                    }
                    tcParametri.Visible = false;
                    tcParametriVR.Visible = false;
                    tcParametriVR_Smarty.Visible = false;
                    tcParametriVR_DS100.Visible = true;
                    break;
                // A repeater siren gets neither enrol nor remove buttons and no parameter tab.
                case (byte)Costanti.TipoSirena.SIRENA_RIPETITRICE:
                    btnArruolaViaRadio.Visible = false;
                    btnRimuoviViaRadio.Visible = false;
                    tcParametri.Visible = false;
                    tcParametriVR.Visible = false;
                    tcParametriVR_Smarty.Visible = false;
                    tcParametriVR_DS100.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Removes an enrolled radio siren after a Yes answer to the confirmation box, then resets
        /// the slot locally and refreshes the form.
        /// </summary>
        private void btnRimuoviViaRadio_Click(object sender, EventArgs e)
        {
            // `NSeriale` starts at 0xFF and is filled through `ref` by the delete call. It is then
            // passed to the receiver re-read.
            byte NSeriale = 0xFF;
            DialogResult result;
            result = MessageBox.Show(StringheFunct.CercaStringa(9859, _DatiGlobali.StringheGlobali, 101, true), "", MessageBoxButtons.YesNo);

            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                this.Cursor = Cursors.WaitCursor;

                try
                {
                    Comm MyComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, general.TrovaFrmMain(_myMainForm));
                    // The silent revision check returns without any message; on failure only the
                    // cursor is restored and the connection closed.
                    if (!MyComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
                    {
                        this.Cursor = Cursors.Default;
                        MyComm.ChiudiConnessione();
                        return;
                    }

                    // The local slot is cleared only when the panel reports the deletion
                    // succeeded; otherwise the form is left as it was.
                    if (MyComm.CancellaSirenaArruolata(ref _ram, _SIR[0],_ram.SireneViaRadio[_SIR[0]].lettore, ref NSeriale))
                    {
                        // Clears enrolment, reader and type together, so a later layout switch on
                        // this slot takes the unused branch.
                        _ram.SireneViaRadio[_SIR[0]].is_wireless = false;
                        _ram.SireneViaRadio[_SIR[0]].lettore = 0;
                        _ram.SireneViaRadio[_SIR[0]].tipo = (byte)Costanti.TipoSirena.NON_USATA;
                        MessageBox.Show(StringheFunct.CercaStringa(9450, _DatiGlobali.StringheGlobali, 0, true));
                        MyComm.ChiudiConnessione();
                        this.Cursor = Cursors.Default;
                        // Resets the type combo to 0, which matches the `NON_USATA` type written
                        // above.
                        cmbTipoSirena.Value = 0;

                        // Restores `PrgSirena` entries 0 to 14 from the backup and leaves entry 15
                        // untouched: the loop visits 16 indices but copies 15.
                        for (int i = 0; i < 16; i++)
                        {
                            if (i != 15)
                                _ram.PrgSirena[i] = _ram.PrgSirenaBKP[i];
                        }

                        // The program controls are refreshed first, then the rest of the form,
                        // both from the values just restored.
                        StructToFormPrgSirena();
                        StructToForm();

                        // Re-reads the receiver's device list using the serial number the delete
                        // call returned.
                        MyComm.LeggiRicevitore_DEVICES(ref _ram, NSeriale);
                    }

                    MyComm.ChiudiConnessione();
                    this.Cursor = Cursors.Default;
                }
                catch (Exception)
                { this.Cursor = Cursors.Default; return; }
            }

        }


        /// <summary>
        /// Moves the reference marker on the foam gauge to the spin box value, so the threshold can
        /// be compared with the live reading.
        /// </summary>
        private void nudSogliaFoam_ValueChanged(object sender, EventArgs e)
        {
            Linear_SogliaFoam.ShowRIF(Convert.ToDouble(nudSogliaFoam.Value));
        }

        private void nudSogliaTamper_ValueChanged(object sender, EventArgs e)
        {
            // Same for the tamper gauge and its threshold spin box.
            Linear_SogliaTamper.ShowRIF(Convert.ToDouble(nudSogliaTamper.Value));
        }

        /// <summary>
        /// Restores all 16 programming bytes of this siren's radio record from its backup, then
        /// refreshes the program controls.
        /// </summary>
        private void btnDefaultSirenaVR_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 16; i++)
            {
                _ram.PrgSirena_VR[_SIR[0]].prgsirena[i] = _ram.PrgSirenaBKP_VR[_SIR[0]].prgsirena[i];
            }

            StructToFormPrgSirena();
        }

        private void btnDefaultSirena1VR_Click(object sender, EventArgs e)
        {
            // The second default button forwards to the first, so both behave the same.
            btnDefaultSirenaVR_Click(sender, e);
        }

        /// <summary>
        /// Mode 0 disables the signalling options panel; any other mode value enables it.
        /// </summary>
        private void cmbMode_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(cmbMode.Value) == 0)
            {
                pnlOpzioniSegnVR.Enabled = false;
            }
            else
            {
                pnlOpzioniSegnVR.Enabled = true;
            }
        }

        /// <summary>
        /// Each monitor tick reads two rows of values for the siren's receiver and binds them to
        /// the chart. `myComm1` is created on the first tick, or by the toggle, and reused
        /// afterwards. Any exception is swallowed, so a failed tick leaves the chart unchanged and
        /// the timer keeps running.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            try
            {
                object[] Risultati = new object[2];

                if (myComm1 == null)
                    myComm1 = new Comm(_ram, _DatiGlobali, ref _Cliente, 2, true,general.TrovaFrmMain(_myMainForm));

                // The read relies on `PrgMap`, filled by `CaricaStrutturaWHO` in the start
                // handlers through `bFirstTime`.
                myComm1.LeggiValoriSN_Sirena(_ram.SireneViaRadio[_SIR[0]].lettore, _SIR[0], ref Riga1, ref Riga2, PrgMap);
                Risultati[0] = Riga1;
                Risultati[1] = Riga2;
                // The two rows are wrapped in a two-element array and turned into a table by
                // `getTable` before binding.
                ultraChart1.Data.DataSource = getTable(Risultati);
            }
            catch { }
        }

        /// <summary>
        /// Starts or stops the interference test. Which branch runs is decided by
        /// `btnStart1.Visible`: visible means no test is running, so a click starts one.
        /// </summary>
        private void btnStartStop1_Click(object sender, EventArgs e)
        {
            byte who = 0;
            byte retVal = 0;
            lblTimer.Text = "";
            // A fresh `Comm` with 2 as its fourth argument is created on every click.
            Comm MyCommMap = new Comm(_ram, _DatiGlobali, ref _Cliente, 2, true, general.TrovaFrmMain(_myMainForm));
            this.Cursor = Cursors.WaitCursor;

            // bFirstTime is shared by every test and monitor handler, so the WHO structure is
            // loaded at most once per form. After that, retVal stays 0 and the check below passes.
            if (!bFirstTime)
            {
                retVal = MyCommMap.CaricaStrutturaWHO(ref PrgMap, _ram.SireneViaRadio[_SIR[0]].lettore);
                bFirstTime = true;
            }
            // A nonzero result from the WHO load skips both branches; only the cursor is restored.
            if (retVal == 0)
            {
                if (btnStart1.Visible)
                {
                    lblTermineTest.Visible = true;
                    // `dtStartTest` is the test's end time: with `bSecondiTest` at 60 it lies one
                    // minute from now, and `timerDurataTest` is started alongside it.
                    dtStartTest = System.DateTime.Now.AddSeconds(bSecondiTest);
                    timerDurataTest.Enabled = true;
                    timerDurataTest.Start();

                    //se attivo gestione valori mappa disattivarlo
                    if (timer2.Enabled == true)
                    {
                        // Unchecking the monitor toggle runs its CheckedChanged handler, which
                        // stops timer2 and sends 255. This keeps the interference test and the
                        // monitor chart from running together; it goes before the test's command.
                        btnStart.Checked = false;
                    }
                    // The start command carries the `who` code derived from this siren slot; the
                    // stop branch sends 255 in its place.
                    who = TrovaWhoDaSirena(_SIR[0]);
                    MyCommMap.AbilitaModalitaTestSensore(_ram.SireneViaRadio[_SIR[0]].lettore, bSecondiTest, who);
                    
                    // Swapping the buttons makes the next click take the stop branch.
                    btnStart1.Visible = false;
                    btnStop1.Visible = true;
                    // `timer1` enabled is what the monitor toggle checks to decide whether a test
                    // must be stopped first.
                    timer1.Enabled = true;

                }
                else
                {
                    lblTermineTest.Visible = false;
                    btnStart1.Visible = true;
                    btnStop1.Visible = false;
                    // Sending 255 as the target ends the test mode on the panel.
                    MyCommMap.AbilitaModalitaTestSensore(_ram.SireneViaRadio[_SIR[0]].lettore, bSecondiTest, 255);

                    // Stops both test timers, so the monitor toggle no longer sees a running test.
                    timer1.Stop();
                    timer1.Enabled = false;
                    timerDurataTest.Stop();
                    timerDurataTest.Enabled = false;
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Handles both checking and unchecking the monitor toggle. It always sends 255 first,
        /// ending any test mode on the panel. On check, it stops a running test and starts
        /// `timer2`; on uncheck, it stops `timer2`.
        /// </summary>
        private void btnStart_CheckedChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Creates the shared `myComm1` if no monitor tick has created it yet, so ticks and
            // this handler use the same connection object.
            if (myComm1 == null)
                myComm1 = new Comm(_ram, _DatiGlobali, ref _Cliente, 2, true, general.TrovaFrmMain(_myMainForm));

            if (!bFirstTime)
            {
                myComm1.CaricaStrutturaWHO(ref PrgMap, _ram.SireneViaRadio[_SIR[0]].lettore);
                bFirstTime = true;
            }

            byte who = TrovaWhoDaSirena(_SIR[0]);
            myComm1.AbilitaModalitaTestSensore(_ram.SireneViaRadio[_SIR[0]].lettore, bSecondiTest, 255);

            this.Cursor = Cursors.Default;
            if (btnStart.Checked)
            {
                //se attivo modalità test interferenza
                if (timer1.Enabled == true)
                {
                    // Calls the test handler directly with null arguments. Its branch depends on
                    // `btnStart1.Visible`: while a test is running that button is hidden, so the
                    // stop branch runs.
                    btnStartStop1_Click(null, null);

                }

                // Both labels come from string 9877, with 110 or 104 passed as the third argument.
                btnStart.Text = StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 110, true);
                // With `timer2` enabled, its ticks run `timer2_Tick` and refresh the chart.
                timer2.Enabled = true;
            }
            else
            {
                btnStart.Text = StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali,104);
                timer2.Stop();
                timer2.Enabled = false;
            }
        }


        //Sirena SMARTY
        private void StructToFormPrgSirena_Wireless_Smarty()
        {
            // Copies the Smarty programming bytes of slot `_SIR[0]` into the Smarty controls. Byte
            // 1 is the ack time, byte 4 the duration, and the low nibbles of bytes 10 and 14 are
            // the tamper and battery enables. Byte 3's low nibble is the sound, byte 5's low two
            // bits the flashes, and byte 2 bits 0x08 and 0x04 the LED boxes. In byte 7, bits 0–1
            // are the mode and bit 0x04 the event source.
            byte cmb_val = 0;

            try
            {
                // A byte outside the spin box range makes the setter throw; the catch sets the
                // control to a minimum instead.
                nudMissingAckTIme_Smarty.Value = (int)_ram.PrgSirena_VR[_SIR[0]].prgsirena[1];
            }
            catch { nudMissingAckTIme_Smarty.Value = nudMissingAckTIme.Minimum; }

            // Any nonzero low nibble checks the box. For example, 0x01 checks it, while 0x10
            // leaves it unchecked because the high nibble is masked off.
            chkEnableTamper_Smarty.Checked = ((_ram.PrgSirena_VR[_SIR[0]].prgsirena[10] & 0x0F) != 0) ? true : false;
            chkEnableBattery_Smarty.Checked = ((_ram.PrgSirena_VR[_SIR[0]].prgsirena[14] & 0x0F) != 0) ? true : false;

            // Both radio buttons read the same bit 0x04 of byte 7 with opposite results, so
            // exactly one of them ends up checked.
            rbEventiCentrale_Smarty.Checked = !((_ram.PrgSirena_VR[_SIR[0]].prgsirena[7] & 0x04) != 0) ? true : false;
            rbGuastiSabotaggiSirena_Smarty.Checked = ((_ram.PrgSirena_VR[_SIR[0]].prgsirena[7] & 0x04) != 0) ? true : false;

            // Only the low nibble selects the sound; for example, a byte of 0x2B gives 0x0B, which
            // is 11.
            cmb_val = Convert.ToByte(_ram.PrgSirena_VR[_SIR[0]].prgsirena[3] & 0x0F);
            cmbSelezioneSonoraVR_Smarty.Value = cmb_val;

            cmb_val = Convert.ToByte(_ram.PrgSirena_VR[_SIR[0]].prgsirena[5] & 0x03);
            cmbLampeggiMinutoVR_Smarty.Value = cmb_val;

            chk_led_statusVR_Smarty.Checked = ((_ram.PrgSirena_VR[_SIR[0]].prgsirena[2] & 0x08) != 0) ? true : false;
            chk_led_prgVR_Smarty.Checked = ((_ram.PrgSirena_VR[_SIR[0]].prgsirena[2] & 0x04) != 0) ? true : false;

            // The mode is the low two bits of byte 7, so it is always in the range 0 to 3.
            cmbMode_Smarty.Value = _ram.PrgSirena_VR[_SIR[0]].prgsirena[7] & 0x03;

            try
            {
                nudDurataSirenaVR_Smarty.Value = (int)_ram.PrgSirena_VR[_SIR[0]].prgsirena[4];
            }
            catch { nudDurataSirenaVR_Smarty.Value = nudDurataSirenaVR.Minimum; }
        }

        /// <summary>
        /// Writes the Smarty controls back into the programming bytes, the inverse of the reader
        /// above. Bytes 1, 3, 4, 5, 7, 10 and 14 are replaced whole. Only byte 2 is updated bit by
        /// bit, through `SetBit`.
        /// </summary>
        private void FormToStructPrgSirena_Wireless_Smarty()
        {
            _ram.PrgSirena_VR[_SIR[0]].prgsirena[1] = Convert.ToByte(nudMissingAckTIme_Smarty.Value);
            // The enables are stored as exactly 1 or 0, which the reader's low-nibble test reads
            // back as checked or unchecked.
            _ram.PrgSirena_VR[_SIR[0]].prgsirena[10] = Convert.ToByte((chkEnableTamper_Smarty.Checked) ? 1 : 0);
            _ram.PrgSirena_VR[_SIR[0]].prgsirena[14] = Convert.ToByte((chkEnableBattery_Smarty.Checked) ? 1 : 0);

            _ram.PrgSirena_VR[_SIR[0]].prgsirena[3] = Convert.ToByte(cmbSelezioneSonoraVR_Smarty.Value);
            _ram.PrgSirena_VR[_SIR[0]].prgsirena[5] = Convert.ToByte(cmbLampeggiMinutoVR_Smarty.Value);

            // `SetBit` keeps the other bits of byte 2, so the two LED flags can be written one
            // after the other.
            _ram.PrgSirena_VR[_SIR[0]].prgsirena[2] = general.SetBit(_ram.PrgSirena_VR[_SIR[0]].prgsirena[2], 3, chk_led_statusVR_Smarty.Checked);
            _ram.PrgSirena_VR[_SIR[0]].prgsirena[2] = general.SetBit(_ram.PrgSirena_VR[_SIR[0]].prgsirena[2], 2, chk_led_prgVR_Smarty.Checked);

            // Writing the mode first replaces the whole byte, clearing any old 0x04 bit; the OR
            // below must come after it.
            _ram.PrgSirena_VR[_SIR[0]].prgsirena[7] = Convert.ToByte(cmbMode_Smarty.Value);

            // Adds the event-source bit on top of the mode; for example, mode 1 with this option
            // gives 0x05.
            if (rbGuastiSabotaggiSirena_Smarty.Checked)
                _ram.PrgSirena_VR[_SIR[0]].prgsirena[7] |= 0x04;

            _ram.PrgSirena_VR[_SIR[0]].prgsirena[4] = Convert.ToByte(nudDurataSirenaVR_Smarty.Value);
        }
        
        //copiato da GestisciTR_wireless
        private void GestisciTR_Wireless_Smarty()
        {
            // Smarty version of the status poll, with the same connection, firmware and `timer1`
            // handling as the standard one. It has no foam or tamper gauges and no foam indicator,
            // and on failure it only hides the group.
            timer1.Stop();
            T_TRSirenaVR MyCR = new T_TRSirenaVR();
            int nVBatt = 0;

            Comm DefSirena = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, general.TrovaFrmMain(_myMainForm));

            try
            {
                if (!DefSirena.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                { DefSirena.ChiudiConnessione(); timer1.Stop(); return; }

                Boolean result = DefSirena.LeggiTRSirenaVR(ref MyCR, _SIR[0]);

                DefSirena.ChiudiConnessione();

                if (result)
                {
                    grpMonitorParametri_Smarty.Visible = true;

                    pbTRLevelVR_Smarty.Visible = true;
                    pbTRLevelVR_Smarty.ImageIndex = Convert.ToInt32(MyCR.LivelloSegnale);

                    // Same battery bucketing as the standard page: for example, 95 gives 10 and
                    // image index 11, and 255 also lands in bucket 10.
                    if (MyCR.VBatt >= 0 && MyCR.VBatt <= 10) nVBatt = 1;
                    else if (MyCR.VBatt >= 11 && MyCR.VBatt <= 20) nVBatt = 2;
                    else if (MyCR.VBatt >= 21 && MyCR.VBatt <= 30) nVBatt = 3;
                    else if (MyCR.VBatt >= 31 && MyCR.VBatt <= 40) nVBatt = 4;
                    else if (MyCR.VBatt >= 41 && MyCR.VBatt <= 50) nVBatt = 5;
                    else if (MyCR.VBatt >= 51 && MyCR.VBatt <= 60) nVBatt = 6;
                    else if (MyCR.VBatt >= 61 && MyCR.VBatt <= 70) nVBatt = 7;
                    else if (MyCR.VBatt >= 71 && MyCR.VBatt <= 80) nVBatt = 8;
                    else if (MyCR.VBatt >= 81 && MyCR.VBatt <= 90) nVBatt = 9;
                    else if (MyCR.VBatt >= 91 && MyCR.VBatt <= 100) nVBatt = 10;
                    else nVBatt = 10;

                    pbTRBatteryVR_Smarty.Visible = true;
                    pbTRBatteryVR_Smarty.ImageIndex = nVBatt + 1;

                    // 255 again hides the percentage label while the bar keeps its top image.
                    if (MyCR.VBatt != 255)
                    {
                        lblValoreLivelloBatteria_VR_Smarty.Visible = true;
                        lblValoreLivelloBatteria_VR_Smarty.Text = MyCR.VBatt.ToString() + "%";
                    }
                    else
                        lblValoreLivelloBatteria_VR_Smarty.Visible = false;

                    if (general.IsBitSet(MyCR.LedSegnalazione, 4))
                        pbStatoTamperVR_Smarty.Image = imageLED.Images[2];
                    else
                        pbStatoTamperVR_Smarty.Image = imageLED.Images[1];

                    // The Smarty battery indicator is also read from bit 1 of the second flag
                    // byte, `LedSegnalazione1`.
                    if (general.IsBitSet(MyCR.LedSegnalazione1, 1))
                        pbStatoBatteriaVR_Smarty.Image = imageLED.Images[2];
                    else
                        pbStatoBatteriaVR_Smarty.Image = imageLED.Images[1];

                    if (general.IsBitSet(MyCR.LedSegnalazione, 0))
                        pbStatoSirenaVR_Smarty.Image = imageLED.Images[2];
                    else
                        pbStatoSirenaVR_Smarty.Image = imageLED.Images[1];

                    if (general.IsBitSet(MyCR.LedSegnalazione, 1))
                        pbStatoFlashVR_Smarty.Image = imageLED.Images[2];
                    else
                        pbStatoFlashVR_Smarty.Image = imageLED.Images[1];

                    if (general.IsBitSet(MyCR.LedSegnalazione, 2))
                        pbStatoLedRossoVR_Smarty.Image = imageLED.Images[2];
                    else
                        pbStatoLedRossoVR_Smarty.Image = imageLED.Images[1];

                    if (general.IsBitSet(MyCR.LedSegnalazione, 3))
                        pbStatoLedVerdeVR_Smarty.Image = imageLED.Images[2];
                    else
                        pbStatoLedVerdeVR_Smarty.Image = imageLED.Images[1];

                    timer1.Start();
                }
                else
                {
                    // Only the group is hidden here, since this page has no gauge cursors to
                    // clear.
                    grpMonitorParametri_Smarty.Visible = false;
                    timer1.Stop();
                }
            }
            catch { grpMonitorParametri_Smarty.Visible = false; DefSirena.ChiudiConnessione(); timer1.Stop(); }

        }

        /// <summary>
        /// DS100 version of the status poll. It has the same flow and gauges as the standard one,
        /// plus one more indicator driven by bit 7 of `LedSegnalazione`.
        /// </summary>
        private void GestisciTR_Wireless_DS100()
        {
            timer1.Stop();
            T_TRSirenaVR MyCR = new T_TRSirenaVR();
            int nVBatt = 0;

            Comm DefSirena = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, general.TrovaFrmMain(_myMainForm));

            try
            {
                if (!DefSirena.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                { DefSirena.ChiudiConnessione(); timer1.Stop(); return; }

                Boolean result = DefSirena.LeggiTRSirenaVR(ref MyCR, _SIR[0]);

                DefSirena.ChiudiConnessione();

                if (result)
                {
                    grpMonitorParametri_DS100VR.Visible = true;
                    // The DS100 page has its own pair of foam and tamper gauges, fed from the same
                    // record fields.
                    Linear_SogliaFoam_DS100VR.RefreshValue(MyCR.Foam);
                    Linear_SogliaTamper_DS100VR.RefreshValue(MyCR.Tamper);

                    pbTRLevelVR_DS100.Visible = true;
                    pbTRLevelVR_DS100.ImageIndex = Convert.ToInt32(MyCR.LivelloSegnale);

                    if (MyCR.VBatt >= 0 && MyCR.VBatt <= 10) nVBatt = 1;
                    else if (MyCR.VBatt >= 11 && MyCR.VBatt <= 20) nVBatt = 2;
                    else if (MyCR.VBatt >= 21 && MyCR.VBatt <= 30) nVBatt = 3;
                    else if (MyCR.VBatt >= 31 && MyCR.VBatt <= 40) nVBatt = 4;
                    else if (MyCR.VBatt >= 41 && MyCR.VBatt <= 50) nVBatt = 5;
                    else if (MyCR.VBatt >= 51 && MyCR.VBatt <= 60) nVBatt = 6;
                    else if (MyCR.VBatt >= 61 && MyCR.VBatt <= 70) nVBatt = 7;
                    else if (MyCR.VBatt >= 71 && MyCR.VBatt <= 80) nVBatt = 8;
                    else if (MyCR.VBatt >= 81 && MyCR.VBatt <= 90) nVBatt = 9;
                    else if (MyCR.VBatt >= 91 && MyCR.VBatt <= 100) nVBatt = 10;
                    else nVBatt = 10;

                    pbTRBatteryVR_DS100.Visible = true;
                    pbTRBatteryVR_DS100.ImageIndex = nVBatt + 1;

                    if (MyCR.VBatt != 255)
                    {
                        lblValoreLivelloBatteria_VR_DS100.Visible = true;
                        lblValoreLivelloBatteria_VR_DS100.Text = MyCR.VBatt.ToString() + "%";
                    }
                    else
                        lblValoreLivelloBatteria_VR_DS100.Visible = false;

                    if (general.IsBitSet(MyCR.LedSegnalazione, 4))
                        pbStatoTamperVR_DS100.Image = imageLED.Images[2];
                    else
                        pbStatoTamperVR_DS100.Image = imageLED.Images[1];

                    if (general.IsBitSet(MyCR.LedSegnalazione, 5))
                        pbStatoFoamVR_DS100.Image = imageLED.Images[2];
                    else
                        pbStatoFoamVR_DS100.Image = imageLED.Images[1];

                    // Bit 7 drives the DS100-only indicator `pbStatoLanciaTermicaVR_DS100`, with
                    // the same set-or-clear image pair.
                    if (general.IsBitSet(MyCR.LedSegnalazione, 7))
                        pbStatoLanciaTermicaVR_DS100.Image = imageLED.Images[2];
                    else
                        pbStatoLanciaTermicaVR_DS100.Image = imageLED.Images[1];

                    if (general.IsBitSet(MyCR.LedSegnalazione1, 1))
                        pbStatoBatteriaVR_DS100.Image = imageLED.Images[2];
                    else
                        pbStatoBatteriaVR_DS100.Image = imageLED.Images[1];

                    if (general.IsBitSet(MyCR.LedSegnalazione, 0))
                        pbStatoSirenaVR_DS100.Image = imageLED.Images[2];
                    else
                        pbStatoSirenaVR_DS100.Image = imageLED.Images[1];

                    if (general.IsBitSet(MyCR.LedSegnalazione, 1))
                        pbStatoFlashVR_DS100.Image = imageLED.Images[2];
                    else
                        pbStatoFlashVR_DS100.Image = imageLED.Images[1];

                    if (general.IsBitSet(MyCR.LedSegnalazione, 2))
                        pbStatoLedRossoVR_DS100.Image = imageLED.Images[2];
                    else
                        pbStatoLedRossoVR_DS100.Image = imageLED.Images[1];

                    if (general.IsBitSet(MyCR.LedSegnalazione, 3))
                        pbStatoLedVerdeVR_DS100.Image = imageLED.Images[2];
                    else
                        pbStatoLedVerdeVR_DS100.Image = imageLED.Images[1];

                    timer1.Start();
                }
                else
                {
                    // Hides the group and clears both DS100 gauge cursors, with `timer1` left
                    // stopped.
                    grpMonitorParametri_DS100VR.Visible = false;
                    Linear_SogliaFoam_DS100VR.NascondiCursore();
                    Linear_SogliaTamper_DS100VR.NascondiCursore();
                    timer1.Stop();
                }
            }
            catch { grpMonitorParametri_DS100VR.Visible = false; DefSirena.ChiudiConnessione(); timer1.Stop(); }

        }

        //DUPLICATO PER LA SIRENA SMARTY
        private void btnStart1_Smarty_Click(object sender, EventArgs e)
        {
            // Smarty copy of the test toggle, driven by the Smarty buttons and timer label. It
            // shares `lblTermineTest`, `dtStartTest`, `timerDurataTest`, `timer1`, `timer2` and
            // the `bFirstTime`/`PrgMap` pair with the standard page.
            byte who = 0;
            byte retVal = 0;
            lblTimer_Smarty.Text = "";
            Comm MyCommMap = new Comm(_ram, _DatiGlobali, ref _Cliente, 2, true, general.TrovaFrmMain(_myMainForm));
            this.Cursor = Cursors.WaitCursor;

            if (!bFirstTime)
            {
                // The shared flag means a WHO structure loaded from either page is not loaded
                // again here.
                retVal = MyCommMap.CaricaStrutturaWHO(ref PrgMap, _ram.SireneViaRadio[_SIR[0]].lettore);
                bFirstTime = true;
            }
            if (retVal == 0)
            {
                if (btnStart1_Smarty.Visible)
                {
                    lblTermineTest.Visible = true;
                    dtStartTest = System.DateTime.Now.AddSeconds(bSecondiTest);
                    timerDurataTest.Enabled = true;
                    timerDurataTest.Start();

                    who = TrovaWhoDaSirena(_SIR[0]);
                    // Starts the test for this slot's `who` code, and the buttons are then swapped
                    // so the next click stops it.
                    MyCommMap.AbilitaModalitaTestSensore(_ram.SireneViaRadio[_SIR[0]].lettore, bSecondiTest, who);

                    btnStart1_Smarty.Visible = false;
                    btnStop1_Smarty.Visible = true;
                    //se attivo gestione valori mappa disattivarlo
                    if (timer2.Enabled == true)
                    {
                        // Unchecks the Smarty monitor toggle when `timer2` is running, so the test
                        // and the chart do not run together.
                        btnStart_Smarty.Checked = false;
                    }
                    timer1.Enabled = true;

                }
                else
                {
                    lblTermineTest.Visible = false;
                    btnStart1_Smarty.Visible = true;
                    btnStop1_Smarty.Visible = false;
                    // Sends 255 to end the test, then stops both test timers.
                    MyCommMap.AbilitaModalitaTestSensore(_ram.SireneViaRadio[_SIR[0]].lettore, bSecondiTest, 255);

                    timer1.Stop();
                    timer1.Enabled = false;
                    timerDurataTest.Stop();
                    timerDurataTest.Enabled = false;
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Restores all 16 bytes of this slot's radio programming from the backup, then refreshes
        /// through the shared `StructToFormPrgSirena`.
        /// </summary>
        private void btnDefaultSirenaVR_Smarty_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 16; i++)
            {
                _ram.PrgSirena_VR[_SIR[0]].prgsirena[i] = _ram.PrgSirenaBKP_VR[_SIR[0]].prgsirena[i];
            }

            StructToFormPrgSirena();
        }
        
        //FINE SIRENA SMARTY
    }
}
