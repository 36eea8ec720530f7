/*
 * Copies siren programming bytes between the form's controls and the shared `_ram` buffers,
 * exchanges them with the device through `Comm`, and polls live siren readings on `timer1`. Wired
 * sirens use the flat array `_ram.PrgSirena`. Wireless sirens use
 * `_ram.PrgSirena_VR[_SIR[0]].prgsirena`. Every device action builds its own `Comm`, calls
 * `LeggiRevisioneFirmware` first, and closes the connection and gives up if that check fails.
 * Reading fills `_ram` and then refreshes the controls; writing copies the controls into `_ram`
 * first and then sends. Each timer tick picks a telemetry routine from the selected siren type;
 * the wired routines stop the timer while they read and restart it afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;

using myLib;

namespace Centrale6
{
    partial class Living_Sirena
    {
        /// <summary>
        /// Decodes the wired siren bytes into controls, reading only the bits each field owns. Byte
        /// 4 holds the duration in bits 0-2 and the LED-status flag in bit 3. Byte 5 holds the
        /// flash count in bits 0-2 and an LED flag in bit 3. Byte 6 packs two 2-bit output
        /// selections. Checkbox groups always map bit 3 to the `_1` box down to bit 0 on the `_4`
        /// box.
        /// </summary>
        private void StructToFormPrgSirena_Cablata()
        {
            try
            {
                // A NumericUpDown throws when given a value outside its Minimum..Maximum, so an
                // out-of-range nibble falls back to Minimum instead of aborting the whole refresh.
                nudTMancanzaIbus.Value = Convert.ToByte(_ram.PrgSirena[1] & 0x0F);
            }
            catch
            {
                // A nibble outside the control's range lands here. For example, 0 with a Minimum
                // of 1 shows as 1, so the next write stores 1 rather than the original byte.
                nudTMancanzaIbus.Value = nudTMancanzaIbus.Minimum;
            }
            chk_2_1.Checked = myLib.general.IsBitSet(_ram.PrgSirena[2], 3);
            chk_2_2.Checked = myLib.general.IsBitSet(_ram.PrgSirena[2], 2);
            chk_2_3.Checked = myLib.general.IsBitSet(_ram.PrgSirena[2], 1);
            chk_2_4.Checked = myLib.general.IsBitSet(_ram.PrgSirena[2], 0);
            // Only the low nibble selects the sound, so a stored 0x13 shows as item 3.
            cmbSelezioneSonora.Value = Convert.ToByte(_ram.PrgSirena[3] & 0x0F);
            // Mask 0x07 keeps the LED-status flag in bit 3 of the same byte out of the duration,
            // e.g. 0x0A shows duration 2 with the flag read separately below.
            cmbDurataSirena.Value = Convert.ToByte(_ram.PrgSirena[4] & 0x07);
            chk_5_1.Checked = myLib.general.IsBitSet(_ram.PrgSirena[5], 3);//Led di segnalazione accesi all'armamento e allo spegnimento
            // Bits 0-2 of byte 5 give the flash count; bit 3 was read into `chk_5_1` just above.
            cmbLampeggiMinuto.Value = Convert.ToByte(_ram.PrgSirena[5] & 0x07);
            cmbUscitaFault.Value = Convert.ToByte(_ram.PrgSirena[6] & 0x03);
            // The tamper selection sits in bits 2-3. For example, byte 0x09 gives fault 1 (0x09 &
            // 0x03) and tamper 2 ((0x09 & 0x0C) >> 2).
            cmbUscitaTamper.Value = Convert.ToByte((_ram.PrgSirena[6] & 0x0C) >> 2);
            // From here the checkbox group number is one less than the byte index: `chk_7_*` reads
            // byte 8 and so on up to `chk_13_*` reading byte 14. Byte 7 is not shown on the form.
            chk_7_1.Checked = myLib.general.IsBitSet(_ram.PrgSirena[8], 3);
            chk_7_2.Checked = myLib.general.IsBitSet(_ram.PrgSirena[8], 2);
            chk_7_3.Checked = myLib.general.IsBitSet(_ram.PrgSirena[8], 1);
            chk_7_4.Checked = myLib.general.IsBitSet(_ram.PrgSirena[8], 0);
            chk_8_1.Checked = myLib.general.IsBitSet(_ram.PrgSirena[9], 3);
            chk_8_2.Checked = myLib.general.IsBitSet(_ram.PrgSirena[9], 2);
            chk_8_3.Checked = myLib.general.IsBitSet(_ram.PrgSirena[9], 1);
            chk_8_4.Checked = myLib.general.IsBitSet(_ram.PrgSirena[9], 0);
            chk_9_1.Checked = myLib.general.IsBitSet(_ram.PrgSirena[10], 3);
            chk_9_2.Checked = myLib.general.IsBitSet(_ram.PrgSirena[10], 2);
            chk_9_3.Checked = myLib.general.IsBitSet(_ram.PrgSirena[10], 1);
            chk_9_4.Checked = myLib.general.IsBitSet(_ram.PrgSirena[10], 0);
            chk_10_1.Checked = myLib.general.IsBitSet(_ram.PrgSirena[11], 3);
            chk_10_2.Checked = myLib.general.IsBitSet(_ram.PrgSirena[11], 2);
            chk_10_3.Checked = myLib.general.IsBitSet(_ram.PrgSirena[11], 1);
            chk_10_4.Checked = myLib.general.IsBitSet(_ram.PrgSirena[11], 0);
            chk_11_1.Checked = myLib.general.IsBitSet(_ram.PrgSirena[12], 3);
            chk_11_2.Checked = myLib.general.IsBitSet(_ram.PrgSirena[12], 2);
            chk_11_3.Checked = myLib.general.IsBitSet(_ram.PrgSirena[12], 1);
            chk_11_4.Checked = myLib.general.IsBitSet(_ram.PrgSirena[12], 0);
            chk_12_1.Checked = myLib.general.IsBitSet(_ram.PrgSirena[13], 3);
            chk_12_2.Checked = myLib.general.IsBitSet(_ram.PrgSirena[13], 2);
            chk_12_3.Checked = myLib.general.IsBitSet(_ram.PrgSirena[13], 1);
            chk_12_4.Checked = myLib.general.IsBitSet(_ram.PrgSirena[13], 0);
            chk_13_1.Checked = myLib.general.IsBitSet(_ram.PrgSirena[14], 3);
            chk_13_2.Checked = myLib.general.IsBitSet(_ram.PrgSirena[14], 2);
            chk_13_3.Checked = myLib.general.IsBitSet(_ram.PrgSirena[14], 1);
            chk_13_4.Checked = myLib.general.IsBitSet(_ram.PrgSirena[14], 0);
            try
            {
                // The siren address is the low nibble of byte 15, guarded like the timeout above
                // in case it falls outside the control's range.
                nudIndirizzoSirena.Value = Convert.ToByte(_ram.PrgSirena[15] & 0x0F);
            }
            catch
            {
                nudIndirizzoSirena.Value = nudIndirizzoSirena.Minimum;
            }
            // Shares byte 4 with the duration, which is why the duration read masks with 0x07.
            chk_led_status.Checked = myLib.general.IsBitSet(_ram.PrgSirena[4], 3);
            // The flag is inverted: a stored 0 means monitoring is on and checks the box, and any
            // other value clears it.
            if (_ram.PrgMonitorSirena == 0)
                this.chk_MonitorIBUS.Checked = true;
            else
                this.chk_MonitorIBUS.Checked = false;
        }

        /// <summary>
        /// Rebuilds the wired siren bytes from the controls. Byte 0 is always forced to 10. Most
        /// bytes are cleared and then rebuilt, so bits with no control end up zero. Where a byte
        /// holds both a combo value and a flag (bytes 4 and 5), the whole-byte assignment must come
        /// before `SetBit`, or the flag would be wiped.
        /// </summary>
        private void FormToStructPrgSirena_Cablata()
        {
            _ram.PrgSirena[0] = 10;
            _ram.PrgSirena[1] = 0;
            // Stored as the full byte without masking, while the read side looks only at the low
            // nibble.
            _ram.PrgSirena[1] = Convert.ToByte(nudTMancanzaIbus.Value);
            _ram.PrgSirena[2] = 0;
            _ram.PrgSirena[2] = myLib.general.SetBit(_ram.PrgSirena[2], 3, chk_2_1.Checked);
            _ram.PrgSirena[2] = myLib.general.SetBit(_ram.PrgSirena[2], 2, chk_2_2.Checked);
            _ram.PrgSirena[2] = myLib.general.SetBit(_ram.PrgSirena[2], 1, chk_2_3.Checked);
            _ram.PrgSirena[2] = myLib.general.SetBit(_ram.PrgSirena[2], 0, chk_2_4.Checked);
            _ram.PrgSirena[3] = 0;
            _ram.PrgSirena[3] = Convert.ToByte(cmbSelezioneSonora.Value);
            _ram.PrgSirena[4] = 0;
            _ram.PrgSirena[4] = Convert.ToByte(cmbDurataSirena.Value);
            _ram.PrgSirena[5] = 0;
            _ram.PrgSirena[5] = Convert.ToByte(cmbLampeggiMinuto.Value);
            // Bit 3 is set after the flash count assignment above, so the count fills bits 0-2 and
            // this flag survives.
            _ram.PrgSirena[5] = myLib.general.SetBit(_ram.PrgSirena[5], 3, chk_5_1.Checked);
            _ram.PrgSirena[6] = 0;
            _ram.PrgSirena[6] = Convert.ToByte(cmbUscitaFault.Value);
            // The fault choice fills bits 0-1 and the tamper choice is shifted into bits 2-3 and
            // ORed in. For example, fault 1 and tamper 2 give 1 | (2 << 2) = 0x09, which
            // `StructToFormPrgSirena_Cablata` splits back the same way.
            _ram.PrgSirena[6] = Convert.ToByte(_ram.PrgSirena[6] | (Convert.ToByte(cmbUscitaTamper.Value) << 2));
            _ram.PrgSirena[7] = 0;//riservato
            // Byte 8 is built up with `SetBit` calls on its current value; only bits 0-3 are
            // driven by the `chk_7_*` boxes.
            _ram.PrgSirena[8] = myLib.general.SetBit(_ram.PrgSirena[8], 3, chk_7_1.Checked);
            _ram.PrgSirena[8] = myLib.general.SetBit(_ram.PrgSirena[8], 2, chk_7_2.Checked);
            _ram.PrgSirena[8] = myLib.general.SetBit(_ram.PrgSirena[8], 1, chk_7_3.Checked);
            _ram.PrgSirena[8] = myLib.general.SetBit(_ram.PrgSirena[8], 0, chk_7_4.Checked);
            _ram.PrgSirena[9] = 0;
            _ram.PrgSirena[9] = myLib.general.SetBit(_ram.PrgSirena[9], 3, chk_8_1.Checked);
            _ram.PrgSirena[9] = myLib.general.SetBit(_ram.PrgSirena[9], 2, chk_8_2.Checked);
            _ram.PrgSirena[9] = myLib.general.SetBit(_ram.PrgSirena[9], 1, chk_8_3.Checked);
            _ram.PrgSirena[9] = myLib.general.SetBit(_ram.PrgSirena[9], 0, chk_8_4.Checked);
            _ram.PrgSirena[10] = 0;
            _ram.PrgSirena[10] = myLib.general.SetBit(_ram.PrgSirena[10], 3, chk_9_1.Checked);
            _ram.PrgSirena[10] = myLib.general.SetBit(_ram.PrgSirena[10], 2, chk_9_2.Checked);
            _ram.PrgSirena[10] = myLib.general.SetBit(_ram.PrgSirena[10], 1, chk_9_3.Checked);
            _ram.PrgSirena[10] = myLib.general.SetBit(_ram.PrgSirena[10], 0, chk_9_4.Checked);
            _ram.PrgSirena[11] = 0;
            _ram.PrgSirena[11] = myLib.general.SetBit(_ram.PrgSirena[11], 3, chk_10_1.Checked);
            _ram.PrgSirena[11] = myLib.general.SetBit(_ram.PrgSirena[11], 2, chk_10_2.Checked);
            _ram.PrgSirena[11] = myLib.general.SetBit(_ram.PrgSirena[11], 1, chk_10_3.Checked);
            _ram.PrgSirena[11] = myLib.general.SetBit(_ram.PrgSirena[11], 0, chk_10_4.Checked);
            _ram.PrgSirena[12] = 0;
            _ram.PrgSirena[12] = myLib.general.SetBit(_ram.PrgSirena[12], 3, chk_11_1.Checked);
            _ram.PrgSirena[12] = myLib.general.SetBit(_ram.PrgSirena[12], 2, chk_11_2.Checked);
            _ram.PrgSirena[12] = myLib.general.SetBit(_ram.PrgSirena[12], 1, chk_11_3.Checked);
            _ram.PrgSirena[12] = myLib.general.SetBit(_ram.PrgSirena[12], 0, chk_11_4.Checked);
            _ram.PrgSirena[13] = 0;
            _ram.PrgSirena[13] = myLib.general.SetBit(_ram.PrgSirena[13], 3, chk_12_1.Checked);
            _ram.PrgSirena[13] = myLib.general.SetBit(_ram.PrgSirena[13], 2, chk_12_2.Checked);
            _ram.PrgSirena[13] = myLib.general.SetBit(_ram.PrgSirena[13], 1, chk_12_3.Checked);
            _ram.PrgSirena[13] = myLib.general.SetBit(_ram.PrgSirena[13], 0, chk_12_4.Checked);
            _ram.PrgSirena[14] = 0;
            _ram.PrgSirena[14] = myLib.general.SetBit(_ram.PrgSirena[14], 3, chk_13_1.Checked);
            _ram.PrgSirena[14] = myLib.general.SetBit(_ram.PrgSirena[14], 2, chk_13_2.Checked);
            _ram.PrgSirena[14] = myLib.general.SetBit(_ram.PrgSirena[14], 1, chk_13_3.Checked);
            _ram.PrgSirena[14] = myLib.general.SetBit(_ram.PrgSirena[14], 0, chk_13_4.Checked);
            // The address byte changes only when the user picked a different value. A localized
            // notice (string 9754) is shown before the new address is stored, while an unchanged
            // address leaves byte 15 untouched.
            if (_ram.PrgSirena[15] != nudIndirizzoSirena.Value)
            {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(9754, _DatiGlobali.StringheGlobali, 0, true), "", MessageBoxButtons.OK);
                _ram.PrgSirena[15] = Convert.ToByte(nudIndirizzoSirena.Value);
            }
            // Runs after byte 4 was overwritten with the duration, so the LED-status flag is
            // merged into bit 3 and not lost.
            _ram.PrgSirena[4] = myLib.general.SetBit(_ram.PrgSirena[4], 3, chk_led_status.Checked);
            // Same inverted mapping as on reading: checked stores 0 and unchecked stores 1.
            if (chk_MonitorIBUS.Checked)
                this._ram.PrgMonitorSirena = 0;
            else
                this._ram.PrgMonitorSirena = 1;
        }

        /// <summary>
        /// Reads the siren configuration from the device into `_ram` and then into the controls.
        /// The firmware check and the version read written to `label2` both abort on failure,
        /// restoring the cursor and closing the connection. If the second version read fails, the
        /// program and monitor flag are not fetched, but the controls are still refreshed from
        /// whatever `_ram` holds and then enabled.
        /// </summary>
        private void btnLeggiSirena_Click(object sender, EventArgs e)
        {
            Boolean versioneLetta = true;

            Personal.personalSettings mysettings = new Personal.personalSettings();
            Comm myconn = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Every device action in this form starts with this check; a false result means no
                // further commands are sent on this connection.
                if (!myconn.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    myconn.ChiudiConnessione();
                    this.Cursor = Cursors.Default;
                    return;
                }

                String Versione = "";
                if (myconn.LeggiVersionesirenadascrivere(ref Versione, ref _ram, _SIR[0], ref this.toolStripProgressBar1))  //lee la version registrata sulla sirena
                {
                    this.label2.Text = Versione;
                }
                else
                {
                    this.Cursor = Cursors.Default;
                    myconn.ChiudiConnessione();
                    return;
                }


                // The success branch is empty on purpose here; only a failure matters, and it
                // suppresses the program read below.
                if (myconn.LeggiVersionesirena(ref _ram, _SIR[0], ref this.toolStripProgressBar1))
                {

                }
                else
                {
                    versioneLetta = false;
                }

                if (versioneLetta)
                {
                    // Reading the program and the IBUS monitor flag is what fills the `_ram`
                    // fields that `FormToStructPrgSirena_Cablata`'s counterpart decodes.
                    myconn.LeggiPrgSirena(ref _ram, _SIR[0], ref this.toolStripProgressBar1);
                    myconn.LeggiMonitorIBUS(ref _ram, _SIR[0], ref this.toolStripProgressBar1);
                }
                // The catch path also restores the cursor, and execution then continues to the
                // refresh below, so an exception still leaves the page enabled.
                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
            }

            // Runs after both the normal path and a caught exception, so the controls show `_ram`
            // as it stands even if the read stopped midway.
            StructToFormPrgSirena();

            // Abilito parametri sirena e bottone scrivi
            foreach (Control myctr in tpParametriSirena.Controls)
            {
                // Labels are enabled here as well, unlike the defaults handler, which enables only
                // editable controls.
                if ((myctr is CheckBox) || (myctr is NumericUpDown) || (myctr is UltraComboEditor) || (myctr is Label))
                {
                    myctr.Enabled = true;
                }
            }
            nudIndirizzoSirena.Enabled = true;

            // Also closes the connection after a caught exception, since the early-return paths
            // are the only ones that closed it already.
            myconn.ChiudiConnessione();
            btnScriviSirena.Enabled = true;
        }

        /// <summary>
        /// After the user confirms (string 9575), this copies the controls into `_ram` and sends
        /// the monitor flag and then the program. It does so under a bus lock unless
        /// `server_status_sl_gprs` returns 3. The conversion happens only after the firmware check
        /// passes, so a failed check leaves `_ram` unchanged.
        /// </summary>
        private void btnScriviSirena_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(myLib.StringheFunct.CercaStringa(9575, _DatiGlobali.StringheGlobali, 0, true), "SmartLeague - 0x0634", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Comm myconn = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    if (!myconn.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                    {
                        myconn.ChiudiConnessione();
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    // Must come before the writes below, because they send what is in `_ram`, not
                    // what the controls show.
                    FormToStructPrgSirena();
                    if (server_status_sl_gprs() != 3)
                    {
                        // The bus is locked only when the status is not 3, yet `SbloccaBus` is
                        // called in both paths.
                        myconn.BloccaBus();
                    }
                    myconn.ScriviMonitorIBUS(_ram, _SIR[0], ref this.toolStripProgressBar1);
                    myconn.ScriviPrgSirena(_ram, _SIR[0], ref this.toolStripProgressBar1);          //Dato lo stesso indirizzo che in precedenza la Sirena poteva avere deve prima scoprire se esiste una sirena operativa e in fase successiva autoindirizzarsi
                    myconn.SbloccaBus();
                    this.Cursor = Cursors.Default;
                }
                catch (Exception)
                {
                    // The unlock is wrapped on its own so a second failure while unlocking cannot
                    // escape the handler; the connection is still closed below.
                    try
                    {
                        myconn.SbloccaBus();
                    }
                    catch { }
                    this.Cursor = Cursors.Default;
                }
                myconn.ChiudiConnessione();
            }
        }

        /// <summary>
        /// Restores bytes 0-14 of the wired program from `_ram.PrgSirenaBKP`, skipping index 15 so
        /// the siren address is kept. Nothing is sent to the device; the values only reach it
        /// through the write button.
        /// </summary>
        private void btnDefaultSirena_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 16; i++)
            {
                if (i != 15)
                {
                    _ram.PrgSirena[i] = _ram.PrgSirenaBKP[i];
                }
            }

            StructToFormPrgSirena();

            // Abilito parametri sirena e bottone scrivi
            foreach (Control myctr in tpParametriSirena.Controls)
            {
                // Labels are not re-enabled here, unlike in the read handler.
                if ((myctr is CheckBox) || (myctr is NumericUpDown) || (myctr is UltraComboEditor))
                {
                    myctr.Enabled = true;
                }
            }
            btnScriviSirena.Enabled = true;
        }

        /// <summary>
        /// Starts or stops live polling. Stopping also blanks the wired readouts and hides the bar
        /// cursors, so no stale readings stay on screen.
        /// </summary>
        private void chkRTSirena_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRTSirena.Checked == true)
            {
                timer1.Start();
            }
            else
            {
                timer1.Stop();
                LinearFoamDX.NascondiCursore();
                LinearFoamSX.NascondiCursore();
                LinearTamper.NascondiCursore();
                lblTR_VBatteriaVAL.Text = "----.--";
                lblTR_VBatteriaVAL.Refresh();
                lblTR_VLineaVAL.Text = "----.--";
                lblTR_VLineaVAL.Refresh();
                lblTR_TempVAL.Text = "----.--";
                lblTR_TempVAL.Refresh();

                LinearTamper.NascondiCursore();
                LinearFoamSX.NascondiCursore();
                LinearFoamDX.NascondiCursore();
            }
        }

        /// <summary>
        /// Reads one set of wired-siren telemetry (battery and line voltage, temperature, tamper
        /// and foam levels) and shows it. The timer is stopped during the read, and the connection
        /// is closed before the labels are updated. The timer is restarted only if the read
        /// succeeded and `chkRTSirena` is still checked. A failed read blanks the readouts and
        /// unchecks `chkRTSirena`.
        /// </summary>
        private void GestisciTR_Cablata()
        {
            this.timer1.Stop();
            T_TRSirena TR_sirena = new T_TRSirena();
            Comm myconn = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
            try
            {
                if (!myconn.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    myconn.ChiudiConnessione();
                    this.timer1.Stop();
                    return;
                }
                Boolean esito = myconn.LeggiTRSirena(ref TR_sirena, _SIR[0]);
                myconn.ChiudiConnessione();
                if (esito)
                {
                    // The checkbox is sampled after the device read, so a box cleared by then
                    // blanks the values instead of scheduling another tick.
                    Boolean rtDisattivato = !chkRTSirena.Checked;
                    // Values are shown as returned with a unit appended, e.g. a `VBatt` of 13.6
                    // shows "13.6 V".
                    lblTR_VBatteriaVAL.Text = TR_sirena.VBatt + " V";
                    lblTR_VBatteriaVAL.Refresh();
                    lblTR_VLineaVAL.Text = TR_sirena.VLine + " V";
                    lblTR_VLineaVAL.Refresh();
                    lblTR_TempVAL.Text = TR_sirena.Temp + " °C";
                    lblTR_TempVAL.Refresh();
                    LinearTamper.RefreshValue(TR_sirena.Tamper);
                    LinearFoamSX.RefreshValue(TR_sirena.FoamDX);
                    LinearFoamDX.RefreshValue(TR_sirena.FoamSX);
                    if (!rtDisattivato)
                    {
                        this.timer1.Start();
                    }
                    else
                    {
                        lblTR_VBatteriaVAL.Text = "----.--";
                        lblTR_VBatteriaVAL.Refresh();
                        lblTR_VLineaVAL.Text = "----.--";
                        lblTR_VLineaVAL.Refresh();
                        lblTR_TempVAL.Text = "----.--";
                        lblTR_TempVAL.Refresh();
                        LinearTamper.NascondiCursore();
                        LinearFoamSX.NascondiCursore();
                        LinearFoamDX.NascondiCursore();
                    }
                }
                else
                {
                    lblTR_VBatteriaVAL.Text = "----.--";
                    lblTR_VBatteriaVAL.Refresh();
                    lblTR_VLineaVAL.Text = "----.--";
                    lblTR_VLineaVAL.Refresh();
                    lblTR_TempVAL.Text = "----.--";
                    lblTR_TempVAL.Refresh();
                    LinearTamper.NascondiCursore();
                    LinearFoamSX.NascondiCursore();
                    LinearFoamDX.NascondiCursore();
                    // Besides stopping the timer, unchecking the box means a later tick cannot
                    // start this routine again until the user rechecks it.
                    timer1.Stop();
                    chkRTSirena.Checked = false;
                }
            }
            catch
            {
                // An exception leaves the timer stopped and the labels as they were, with no
                // blanking.
                myconn.ChiudiConnessione();
                this.timer1.Stop();
            }
        }

        /// <summary>
        /// Wired DS100 variant: it reads `T_TRSirenaVR`, shows the foam and tamper levels, and
        /// lights an indicator per bit of `LedSegnalazione`. A set bit shows `imageLED.Images[2]`
        /// and a clear bit shows `Images[1]`. Unlike `GestisciTR_Cablata`, a successful read
        /// restarts the timer without consulting `chkRTSirena`. A failed read hides the group and
        /// stops polling but leaves the checkbox as it is.
        /// </summary>
        private void GestisciTR_Cablata_DS100()
        {
            this.timer1.Stop();
            T_TRSirenaVR TR_sirena = new T_TRSirenaVR();
            Comm myconn = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
            try
            {
                if (!myconn.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    myconn.ChiudiConnessione();
                    this.timer1.Stop();
                    return;
                }
                Boolean esito = myconn.LeggiTRSirenaVR(ref TR_sirena, _SIR[0]);
                myconn.ChiudiConnessione();
                if (esito)
                {
                    grpMonitorParametri_DS100.Visible = true;
                    Linear_SogliaFoam_DS100.RefreshValue(TR_sirena.Foam);
                    Linear_SogliaTamper_DS100.RefreshValue(TR_sirena.Tamper);

                    // Bit layout used below: 4 tamper, 5 foam, 7 thermal lance, 0 siren, 1 flash,
                    // 2 red LED, 3 green LED. Bit 6 is not displayed. For example, 0x21 lights
                    // foam and siren.
                    if (myLib.general.IsBitSet(TR_sirena.LedSegnalazione, 4))
                    {
                        pbStatoTamper_DS100.Image = imageLED.Images[2];
                    }
                    else
                    {
                        pbStatoTamper_DS100.Image = imageLED.Images[1];
                    }
                    if (myLib.general.IsBitSet(TR_sirena.LedSegnalazione, 5))
                    {
                        pbStatoFoam_DS100.Image = imageLED.Images[2];
                    }
                    else
                    {
                        pbStatoFoam_DS100.Image = imageLED.Images[1];
                    }
                    if (myLib.general.IsBitSet(TR_sirena.LedSegnalazione, 7))
                    {
                        pbStatoLanciaTermica_DS100.Image = imageLED.Images[2];
                    }
                    else
                    {
                        pbStatoLanciaTermica_DS100.Image = imageLED.Images[1];
                    }
                    if (myLib.general.IsBitSet(TR_sirena.LedSegnalazione, 0))
                    {
                        pbStatoSirena_DS100.Image = imageLED.Images[2];
                    }
                    else
                    {
                        pbStatoSirena_DS100.Image = imageLED.Images[1];
                    }
                    if (myLib.general.IsBitSet(TR_sirena.LedSegnalazione, 1))
                    {
                        pbStatoFlash_DS100.Image = imageLED.Images[2];
                    }
                    else
                    {
                        pbStatoFlash_DS100.Image = imageLED.Images[1];
                    }
                    if (myLib.general.IsBitSet(TR_sirena.LedSegnalazione, 2))
                    {
                        pbStatoLedRosso_DS100.Image = imageLED.Images[2];
                    }
                    else
                    {
                        pbStatoLedRosso_DS100.Image = imageLED.Images[1];
                    }
                    if (myLib.general.IsBitSet(TR_sirena.LedSegnalazione, 3))
                    {
                        pbStatoLedVerde_DS100.Image = imageLED.Images[2];
                    }
                    else
                    {
                        pbStatoLedVerde_DS100.Image = imageLED.Images[1];
                    }

                    timer1.Start();
                }
                else
                {
                    // Hiding the group keeps the indicators from showing the last successful
                    // reading after a failure.
                    grpMonitorParametri_DS100.Visible = false;
                    Linear_SogliaFoam_DS100.NascondiCursore();
                    Linear_SogliaTamper_DS100.NascondiCursore();
                    timer1.Stop();
                }
            }
            catch
            {
                grpMonitorParametri_DS100.Visible = false;
                myconn.ChiudiConnessione();
                this.timer1.Stop();
            }

        }

        /// <summary>
        /// Runs each polling period and chooses the telemetry routine from `cmbTipoSirena`: 0 is
        /// wired, 1-3 are wireless variants, and 4 is wired DS100. Since `Convert.ToByte` returns 0
        /// for a null value, an empty selection takes the wired path. Exceptions are swallowed so
        /// one bad tick does not crash the form.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToByte(cmbTipoSirena.Value) == 0)
                {
                    this.GestisciTR_Cablata();
                }
                else
                {
                    if (Convert.ToByte(cmbTipoSirena.Value) == 1)
                    {
                        DateTime OraAttuale = System.DateTime.Now;
                        // The wireless types also show the time left until `dtStartTest` as
                        // minutes and seconds. For example, 2 min 5 s ahead shows "02 05".
                        // `Minutes` drops whole hours, and once the moment has passed the parts
                        // turn negative, e.g. "-01 -30".
                        TimeSpan ts = dtStartTest.Subtract(OraAttuale);
                        lblTimer.Text = ts.Minutes.ToString("00") + " " + ts.Seconds.ToString("00");
                        this.GestisciTR_Wireless();
                    }
                    else if (Convert.ToByte(cmbTipoSirena.Value) == 2)
                    {
                        DateTime OraAttuale = System.DateTime.Now;
                        TimeSpan ts = dtStartTest.Subtract(OraAttuale);
                        lblTimer_Smarty.Text = ts.Minutes.ToString("00") + " " + ts.Seconds.ToString("00");
                        this.GestisciTR_Wireless_Smarty();
                    }
                    else if (Convert.ToByte(cmbTipoSirena.Value) == 3)
                    {
                        DateTime OraAttuale = System.DateTime.Now;
                        TimeSpan ts = dtStartTest.Subtract(OraAttuale);
                        lblTimer_DS100VR.Text = ts.Minutes.ToString("00") + " " + ts.Seconds.ToString("00");
                        this.GestisciTR_Wireless_DS100();
                    }
                    else if (Convert.ToByte(cmbTipoSirena.Value) == 4)
                    {
                        this.GestisciTR_Cablata_DS100();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Sends a temperature offset to the siren in tenths of a unit. For example, 1.5 becomes
        /// 15. `Convert.ToInt32` rounds halves to even, so 0.25 becomes 2.5, which is sent as 2. A
        /// failed firmware check also stops `timer1`.
        /// </summary>
        private void btnCompensazioneTemperatura_Click(object sender, EventArgs e)
        {
            Comm myconn = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));

            try
            {
                if (!myconn.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    myconn.ChiudiConnessione();
                    this.timer1.Stop();
                    return;
                }

                myconn.CompensaTemperaturaSirena(_SIR[0], Convert.ToInt32(nudCompensazioneTemperatura.Value * new decimal(10)));
                myconn.ChiudiConnessione();
            }
            catch
            {
                myconn.ChiudiConnessione();
            }
        }

        /// <summary>
        /// Decodes the wireless siren bytes for the siren selected by `_SIR[0]`. The timeout,
        /// thresholds and duration take whole bytes and fall back to Minimum if out of range. The
        /// enable flags are true when the low nibble is non-zero. Byte 7 is shared: bits 0-1 give
        /// the fault mode and bit 2 picks which notification radio button is set. Byte 2 bits 3 and
        /// 2 drive the two LED boxes.
        /// </summary>
        private void StructToFormPrgSirena_Wireless()
        {
            byte temp;

            // MissingAckTime
            try
            {
                // The whole byte goes into the control, so any value above its Maximum is replaced
                // by Minimum.
                nudMissingAckTIme.Value = _ram.PrgSirena_VR[_SIR[0]].prgsirena[1];
            }
            catch
            {
                nudMissingAckTIme.Value = nudMissingAckTIme.Minimum;
            }

            // SogliaSensoreDiEmulsione
            try
            {
                nudSogliaFoam.Value = _ram.PrgSirena_VR[_SIR[0]].prgsirena[12];
            }
            catch
            {
                nudSogliaFoam.Value = nudSogliaFoam.Minimum;
            }

            // SogliaSensoreDiPosizione
            try
            {
                nudSogliaTamper.Value = _ram.PrgSirena_VR[_SIR[0]].prgsirena[13];
            }
            catch
            {
                nudSogliaTamper.Value = nudSogliaTamper.Minimum;
            }

            // AbilitazioneSensoreDiEmulsione
            chkEnableFoam.Checked = ((_ram.PrgSirena_VR[_SIR[0]].prgsirena[11] & 0x0F) != 0);

            // AbilitazioneSensoreDiPosizione
            chkEnableTamper.Checked = ((_ram.PrgSirena_VR[_SIR[0]].prgsirena[10] & 0x0F) != 0);

            // AbilitazioneRilevamentoBatterie
            chkEnableBattery.Checked = ((_ram.PrgSirena_VR[_SIR[0]].prgsirena[14] & 0x0F) != 0);

            // Abilitazione notifiche in Ttest semplice
            rbEventiCentrale.Checked = ((_ram.PrgSirena_VR[_SIR[0]].prgsirena[7] & 0x04) == 0);
            // Both radio buttons test the same bit with opposite results, so exactly one of them
            // ends up checked.
            rbGuastiSabotaggiSirena.Checked = ((_ram.PrgSirena_VR[_SIR[0]].prgsirena[7] & 0x04) != 0);

            // Tipo sonoro active in ALARM
            temp = Convert.ToByte(_ram.PrgSirena_VR[_SIR[0]].prgsirena[3] & 0x0F);
            cmbSelezioneSonoraVR.Value = temp;

            // TipoLampeggioAllarme
            temp = Convert.ToByte(_ram.PrgSirena_VR[_SIR[0]].prgsirena[5] & 0x03);
            // Only two bits select the flash type here, compared with three on the wired siren.
            cmbLampeggiMinutoVR.Value = temp;

            // LED STATUS in Tamper e Fault
            chk_led_statusVR.Checked = ((_ram.PrgSirena_VR[_SIR[0]].prgsirena[2] & 8) != 0);

            // LED PRG
            chk_led_prgVR.Checked = ((_ram.PrgSirena_VR[_SIR[0]].prgsirena[2] & 0x04) != 0);

            // Abilitazione stato guasto per funzionamento sensori
            cmbMode.Value = _ram.PrgSirena_VR[_SIR[0]].prgsirena[7] & 0x03;

            // Durata sirenasonora
            try
            {
                nudDurataSirenaVR.Value = _ram.PrgSirena_VR[_SIR[0]].prgsirena[4];
            }
            catch
            {
                nudDurataSirenaVR.Value = nudDurataSirenaVR.Minimum;
            }
        }

        /// <summary>
        /// Encodes the wireless controls back into the selected siren's bytes. Enable flags are
        /// written as 1 or 0, which the reader accepts as any non-zero low nibble. Byte 2 is
        /// changed only at bits 3 and 2, keeping its other bits. Byte 7 is first replaced by the
        /// mode value and then gets bit 2 ORed in, so this order must stay.
        /// </summary>
        private void FormToStructPrgSirena_Wireless()
        {
            // Missing ack time
            _ram.PrgSirena_VR[_SIR[0]].prgsirena[1] = Convert.ToByte(nudMissingAckTIme.Value);

            //SogliaFoam
            _ram.PrgSirena_VR[_SIR[0]].prgsirena[12] = Convert.ToByte(nudSogliaFoam.Value);

            //SogliaTamper
            _ram.PrgSirena_VR[_SIR[0]].prgsirena[13] = Convert.ToByte(nudSogliaTamper.Value);

            //EnableFoam
            _ram.PrgSirena_VR[_SIR[0]].prgsirena[11] = Convert.ToByte(chkEnableFoam.Checked ? 1 : 0);

            //EnableTamper
            _ram.PrgSirena_VR[_SIR[0]].prgsirena[10] = Convert.ToByte(chkEnableTamper.Checked ? 1 : 0);

            //EnableBatterie
            _ram.PrgSirena_VR[_SIR[0]].prgsirena[14] = Convert.ToByte(chkEnableBattery.Checked ? 1 : 0);

            // Tipo sonoro active in ALARM
            _ram.PrgSirena_VR[_SIR[0]].prgsirena[3] = Convert.ToByte(cmbSelezioneSonoraVR.Value);

            // TipoLampeggioAllarme
            _ram.PrgSirena_VR[_SIR[0]].prgsirena[5] = Convert.ToByte(cmbLampeggiMinutoVR.Value);

            // LED STATUS in Tamper e Fault
            _ram.PrgSirena_VR[_SIR[0]].prgsirena[2] = myLib.general.SetBit(_ram.PrgSirena_VR[_SIR[0]].prgsirena[2], 3, chk_led_statusVR.Checked);

            // LED PRG
            _ram.PrgSirena_VR[_SIR[0]].prgsirena[2] = myLib.general.SetBit(_ram.PrgSirena_VR[_SIR[0]].prgsirena[2], 2, chk_led_prgVR.Checked);

            // Abilitazione stato guasto per funzionamento sensori
            _ram.PrgSirena_VR[_SIR[0]].prgsirena[7] = Convert.ToByte(cmbMode.Value);

            // Abilitazione notifiche in Ttest semplice
            if (rbGuastiSabotaggiSirena.Checked)
            {
                // Applied after the mode assignment above, which overwrote the whole byte. For
                // example, mode 2 with this option gives 0x06, and without it the byte stays 0x02.
                _ram.PrgSirena_VR[_SIR[0]].prgsirena[7] |= 0x04;
            }

            // Durata sirenasonora
            _ram.PrgSirena_VR[_SIR[0]].prgsirena[4] = Convert.ToByte(nudDurataSirenaVR.Value);
        }
    }
}
