/*
 * Handlers for one partial of the Living_Centrale form: they check the network fields, send the
 * form's settings, date and time, periodic events and cloud ports to the control panel, and keep
 * related controls in step. Every write handler follows the same sequence: disable the UI, copy
 * the form into _ram with FormToStruct, check the firmware revision, turn programming "ON", write,
 * send "OFF", then restore the UI and close the Comm connection. A background loop, started and
 * stopped by a checkbox, polls the panel's serial number about once a second and logs it. The
 * device sheet part reads a device code, fills in its description, and lists the addresses it can
 * take, pre-selecting the first one that is free.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using System.Threading.Tasks;
using System.Threading;
using Infragistics.Win.UltraWinEditors;

namespace Centrale6
{
    public partial class Living_Centrale : Form
    {
        // Controlla alcuni valori prima di programmare la centrale

        private bool VerificaDatiInseriti()
        {
            // controlla la presenza di un eventuale porta nell'indirizzo IP e nel caso lo elimina
            string myServerIP = _DatiGlobali.CommSettings[6].IPAddress.Split(':')[0].Trim();

            // Each network check is skipped while chkDHCP is checked. The first failing check
            // shows its message from the global string table and returns false, so at most one
            // message appears per attempt.
            if (!general.VerificaIPAddress(txtIP.Text) && !chkDHCP.Checked)
            {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 101, true));
                return false;
            }
            if (!general.VerificaPorta(Convert.ToInt32(nudPorta.Value)) && !chkDHCP.Checked)
            {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 107, true));
                return false;
            }
            if (!general.VerificaIPAddress(txtSUBNET.Text) && !chkDHCP.Checked)
            {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 102, true));
                return false;
            }
            if (!general.VerificaIPAddress(txtGATEWAY.Text) && !chkDHCP.Checked)
            {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 103, true));
                return false;
            }
            // The DNS, password, DynDNS and NTP checks do not depend on chkDHCP, so they still run
            // when DHCP is on.
            if (!general.VerificaIPAddress(txtDNS.Text))
            {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 104, true));
                return false;
            }
            if (!general.VerificaPassword(txtPassword.Text))
            {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 109, true));
                return false;
            }
            if (!VerificaDyndns())
            {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 114, true));
                return false;
            }
            //Verifica del pannello NTP
            if (GrpNtpClient.Visible && chkServerNTP.Checked)
            {
                // The NTP server and update interval are required only when the NTP group is
                // visible and the NTP client is enabled. Blank or whitespace-only text counts as
                // missing.
                if (txtNtpServer.Text.Trim() == "" || nudUpdateNTP.Text.Trim() == "")
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 138, true));
                    return false;
                }
            }
            // Reaching this line means every check passed. The caller may then copy the form into
            // the struct and write to the panel.
            return true;
        }
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Both flags start true, so on firmware at or below 3.1 the coordinates step is
            // skipped and does not block the final "OFF".
            bool bRetEthernet = true;
            bool bRetOra = true;
            // The Comm object is created before the try block so the closing call after it can
            // still reach it when an exception occurs.
            Comm _Message = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));
            try
            {
                // If validation fails nothing is sent; the validation method has already shown its
                // message.
                if (VerificaDatiInseriti())
                {
                    Cursor = Cursors.WaitCursor;
                    AbilitaDisabilitaOperazioni(1);
                    // riporta tutti i valori ritornati dal form alla struttura dalla centrale
                    FormToStruct();
                    // The firmware revision is read with the installer code held in _ram. If the
                    // read fails, the connection is closed and the UI restored here, because the
                    // return skips the close call at the end.
                    if (!_Message.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref (_myForm._ActiveTab)))
                    {
                        _Message.ChiudiConnessione();
                        AbilitaDisabilitaOperazioni(0);
                        Cursor = Cursors.Default;
                        return;
                    }
                    _Message.Programmazione_ON_OFF("ON");
                    bRetEthernet = _Message.ScriviParametriCentrale(ref _ram, ref toolStripProgressBar1);
                    // After the parameters are written, the IP communication settings in
                    // _DatiGlobali are reset from _ram, so later connections use the values just
                    // programmed.
                    _Message.ReimpostaParametriComunicazioneIP(_ram, ref _DatiGlobali);
                   // Geographic coordinates are written only when FirmwareMaggioreDi approves the
                   // client's firmware against "3.1".
                   if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.1")) 
                        bRetOra = _Message.ScriviCoordinateGeografiche(ref _ram);

                    // The single & evaluates both flags. "OFF" is sent only when both writes
                    // succeeded; otherwise the panel is left without that call.
                    if (bRetEthernet & bRetOra)
                    {
                        _Message.Programmazione_ON_OFF("OFF");
                    }
                    AbilitaDisabilitaOperazioni(0);
                    Cursor = Cursors.Default;
                }
            }
            catch (Exception ex1)
            {
                // On an exception the progress bar is hidden and the UI restored, but no message
                // is shown, unlike the other write handlers.
                toolStripProgressBar1.Visible = false;
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
            }
            _Message.ChiudiConnessione();
        }
        private void Living_Centrale_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Focus moves to the tool strip first, so the active editor loses focus before
            // FormToStruct reads the controls.
            toolStrip1.Focus();
            FormToStruct();
        }
        private void button2_Click(object sender, EventArgs e)
        {
            // Only the form is changed here: the picker gets the PC's current time and the combo
            // the local Windows time-zone Id. Nothing is sent until btnScriviOra is pressed.
            dataora.DateTime = DateTime.Now;
            cmbTimeZone.Value = TimeZoneInfo.Local.Id;
        }
        private void btnScriviOra_Click(object sender, EventArgs e)
        {
            bool bRetOra = true;
            bool bRetTimeZone = true;
            Comm _Message = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));
            Cursor = Cursors.WaitCursor;
            try
            {
                AbilitaDisabilitaOperazioni(1);
                FormToStruct();
                if (!_Message.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref (_myForm._ActiveTab)))
                {
                    _Message.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    Cursor = Cursors.Default;
                    return;
                }
                _Message.Programmazione_ON_OFF("ON");
                // The date/time and the time zone are written as two separate calls; both must
                // succeed before "OFF" is sent.
                bRetOra = _Message.ScriviDataOra(ref _ram, ref toolStripProgressBar1);
                bRetTimeZone = _Message.ScriviFusoOrario(ref _ram, ref toolStripProgressBar1);
                if (bRetOra & bRetTimeZone)
                {
                    _Message.Programmazione_ON_OFF("OFF");
                }
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
            }
            catch (Exception ex1)
            {
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
                MessageBox.Show(ex1.Message);
            }
            _Message.ChiudiConnessione();
        }
        private void btnScriviEvento_Click(object sender, EventArgs e)
        {
            Comm _Message = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));
            Cursor = Cursors.WaitCursor;
            try
            {
                AbilitaDisabilitaOperazioni(1);
                FormToStruct();
                if (!_Message.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref (_myForm._ActiveTab)))
                {
                    _Message.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    Cursor = Cursors.Default;
                    return;
                }
                _Message.Programmazione_ON_OFF("ON");
                // The four combo values are converted to bytes and passed with _ram to ScriviEP. A
                // null or non-numeric combo value makes Convert throw, and the catch handles it.
                _Message.ScriviEP(ref _ram, Convert.ToByte(cmbUdmTempoEvPeriodico.Value), Convert.ToByte(cmbUdmTempoEvPeriodico2.Value),
                                            Convert.ToByte(cmbUdmTempoEvPeriodico3.Value), Convert.ToByte(cmbUdmTempoEvPeriodico4.Value), ref toolStripProgressBar1);
                // Here "OFF" follows ScriviEP unconditionally, because this write returns no
                // success flag.
                _Message.Programmazione_ON_OFF("OFF");
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
            }
            catch (Exception ex1)
            {
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
                MessageBox.Show(ex1.Message);
            }
            _Message.ChiudiConnessione();
        }
        private void toolStripButton3_Click(object sender, EventArgs e)
        {

            // The struct is refreshed first so the print form gets the values now shown on screen.
            FormToStruct();

            Living_Stampe frm_stampa = new Living_Stampe(_ram, _DatiGlobali, 103, 0, _Cliente);

            frm_stampa.ShowDialog();
        }
        private void btnAcquisisciPIN_Click(object sender, EventArgs e)
        {
            // The PIN typed in the text box is stored as is, without validation. Every later
            // LeggiRevisioneFirmware call uses this value as the installer code.
            _ram.Centrale.CodiceInstallatore = txtPinInstallatore.Text;
        }
        private void chkEvPeriodico_CheckedChanged(object sender, EventArgs e)
        {
            // One handler serves the four periodic-event checkboxes. It matches on the control's
            // Name, so renaming a checkbox in the designer silently detaches it from its event
            // control.
            CheckBox chk = (CheckBox)sender;
            switch (chk.Name)
            {
                case "chkEvPeriodico":
                    // A checked box disables the matching event editor: the two settings are
                    // mutually exclusive.
                    evento.Enabled = !chk.Checked;
                    break;
                case "chkEvPeriodico2":
                    evento2.Enabled = !chk.Checked;
                    break;
                case "chkEvPeriodico3":
                    evento3.Enabled = !chk.Checked;
                    break;
                case "chkEvPeriodico4":
                    evento4.Enabled = !chk.Checked;
                    break;
            }
        }
        private void btnMostraPwdAccount_Click(object sender, EventArgs e)
        {
            // A PasswordChar of '\0' means no masking in a WinForms text box, so each click
            // toggles between hidden and plain text.
            if (txtPassword.PasswordChar == '*')
            {
                txtPassword.PasswordChar = Convert.ToChar('\0');
            }
            else
            {
                txtPassword.PasswordChar = '*';
            }
            txtPassword.Refresh();
        }
        private void chkDHCP_CheckedChanged(object sender, EventArgs e)
        {
            // Under DHCP the static address fields and their labels are disabled. Their text is
            // kept, so unchecking DHCP restores the previous values.
            if (chkDHCP.Checked)
            {
                txtIP.Enabled = false;
                txtSUBNET.Enabled = false;
                txtGATEWAY.Enabled = false;
                lblIPAddress.Enabled = false;
                lblSubnetMask.Enabled = false;
                lblGateway.Enabled = false;
                txtDNS.Enabled = false;
            }
            else
            {
                txtIP.Enabled = true;
                txtSUBNET.Enabled = true;
                txtGATEWAY.Enabled = true;
                lblIPAddress.Enabled = true;
                lblSubnetMask.Enabled = true;
                lblGateway.Enabled = true;
                txtDNS.Enabled = true;
            }
        }
        private void cmbTipoD1_ValueChanged(object sender, EventArgs e)
        {
            // A value of 0 in the DynDNS type combo clears the account fields, sets the update
            // interval to its minimum and disables them. Any other value only re-enables the
            // fields and keeps whatever they contained.
            if (Convert.ToByte(((UltraComboEditor)sender).Value) == 0)
            {
                txtDNSDominio.Text = "";
                txtDNSNomeUtente.Text = "";
                txtDNSPassword.Text = "";
                nudUpdateDNS.Value = nudUpdateDNS.Minimum;
                txtDNSDominio.Enabled = false;
                txtDNSNomeUtente.Enabled = false;
                txtDNSPassword.Enabled = false;
                nudUpdateDNS.Enabled = false;
            }
            else
            {
                txtDNSDominio.Enabled = true;
                txtDNSNomeUtente.Enabled = true;
                txtDNSPassword.Enabled = true;
                nudUpdateDNS.Enabled = true;
            }
        }
        private void ultraComboEditor1_ValueChanged(object sender, EventArgs e)
        {
            // When the typed text matches no list item, SelectedItem is null and the text is
            // cleared, so no time zone outside the list stays in the combo.
            if (cmbTimeZone.SelectedItem == null)
            {
                cmbTimeZone.Text = "";
            }
        }
        private void chkServerNTP_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkServerNTP.Checked)
            {
                // Both branches load the same default server and interval, so toggling the box
                // always discards a custom NTP server.
                txtNtpServer.Text = sServerNTPDefault;
                nudUpdateNTP.Value = iUpdateNTPDefault;

            }
            else
            {
                txtNtpServer.Text = sServerNTPDefault;
                nudUpdateNTP.Value = iUpdateNTPDefault;
            }
            // The label and field Enabled states follow the checkbox directly.
            // VerificaDatiInseriti checks these fields only while it is checked.
            lblNtpServer.Enabled = chkServerNTP.Checked;
            txtNtpServer.Enabled = chkServerNTP.Checked;
            lblUpdateNTP.Enabled = chkServerNTP.Checked;
            nudUpdateNTP.Enabled = chkServerNTP.Checked;
            lblUpdateNTPUDM.Enabled = chkServerNTP.Checked;
        }
        private void btnMostraPwdDynDNS_Click(object sender, EventArgs e)
        {
            if (txtDNSPassword.PasswordChar == '*')
            {
                txtDNSPassword.PasswordChar = Convert.ToChar('\0');
            }
            else
            {
                txtDNSPassword.PasswordChar = '*';
            }
            txtDNSPassword.Refresh();
        }
        private void uceCompatibileCloud_CheckedChanged(object sender, EventArgs e)
        {
            // bFromStructToForm marks a change caused by loading the struct into the form. That
            // one event is ignored and the flag is cleared, so only the next change, made by the
            // user, takes the cloud path.
            if (!bFromStructToForm)
            {
                if (uceCompatibileCloud.Checked)
                {
                    // Turning cloud compatibility on restores the cloud number, sets the clock
                    // fields to the PC's time and local zone, and forces the automatic time-change
                    // option bit on.
                    general.RipristinaNumeroCloud(_ram, _DatiGlobali, _Cliente);
                    dataora.DateTime = DateTime.Now;

                    cmbTimeZone.Value = TimeZoneInfo.Local.Id;

                    _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)CentraleOpzioni.Centrale_Opzioni_Bit64_AbilitaPassaggioOra, true);
                    // The checkbox is set from the bit just written rather than to a literal true,
                    // so the form mirrors _ram.Centrale.Opzioni.
                    uceOraLegaleAutomatica.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)CentraleOpzioni.Centrale_Opzioni_Bit64_AbilitaPassaggioOra);
                }

            }
            else
            {
                bFromStructToForm = false;
            }
        }
        private void btnLeggi_Click(object sender, EventArgs e)
        {
            int _myPortCloudSystem = 0;
            int _myPortServiceCloudSystem = 0;
            Comm _Message = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));
            Cursor = Cursors.WaitCursor;
            try
            {
                AbilitaDisabilitaOperazioni(1);
                FormToStruct();
                if (!_Message.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref (_myForm._ActiveTab)))
                {
                    _Message.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    Cursor = Cursors.Default;
                    return;
                }
                // The two cloud ports are read through ref parameters that start at 0. If the read
                // leaves them unchanged, the combos show 0.
                _Message.LeggiPorteCloud(ref _myPortCloudSystem, ref _myPortServiceCloudSystem);
                cmbEventsCloudPort.Value = _myPortCloudSystem;
                cmbManagementCloudPort.Value = _myPortServiceCloudSystem;
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
            }
            catch (Exception ex1)
            {
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
                MessageBox.Show(ex1.Message);
            }
            _Message.ChiudiConnessione();
        }
        private void btnScrivi_Click(object sender, EventArgs e)
        {
            string _myPortCloudSystem = "";
            string _myPortServiceCloudSystem = "";
            Comm _Message = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));
            Cursor = Cursors.WaitCursor;
            try
            {
                AbilitaDisabilitaOperazioni(1);
                FormToStruct();
                if (!_Message.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref (_myForm._ActiveTab)))
                {
                    _Message.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    Cursor = Cursors.Default;
                    return;
                }
                // The ports are sent as text converted to int, and only when both pass
                // general.isNumeric. Otherwise nothing is written and no message is shown. A null
                // combo Value throws here, and the catch reports it.
                _myPortCloudSystem = cmbEventsCloudPort.Value.ToString();
                _myPortServiceCloudSystem = cmbManagementCloudPort.Value.ToString() ;
                if (general.isNumeric(_myPortCloudSystem) && general.isNumeric(_myPortServiceCloudSystem))
                {
                    _Message.Programmazione_ON_OFF("ON");
                    _Message.ScriviPorteCloud(Convert.ToInt32(_myPortCloudSystem), Convert.ToInt32(_myPortServiceCloudSystem));
                    _Message.Programmazione_ON_OFF("OFF");
                }
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
            }
            catch (Exception ex1)
            {
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
                MessageBox.Show(ex1.Message);
            }
            _Message.ChiudiConnessione();
        }
        private void chkAbilitaAzioniAllarme_CheckedChanged(object sender, EventArgs e)
        {
            // Enabling alarm actions checks three default actions, leaves memory erase unchecked
            // and enables all four. Disabling clears and locks all four, so a disabled group never
            // carries a checked action.
            if (chkAbilitaAzioniAllarme.Checked)
            {
                chkSpegnimentoSirene.Checked = true;
                chkDisinserimento.Checked = true;
                chkStopTelefonate.Checked = true;
                chkCancellazioneMemorie.Checked = false;

                chkSpegnimentoSirene.Enabled = true;
                chkDisinserimento.Enabled = true;
                chkStopTelefonate.Enabled = true;
                chkCancellazioneMemorie.Enabled = true;
            }
            else
            {
                chkSpegnimentoSirene.Checked = false;
                chkDisinserimento.Checked = false;
                chkStopTelefonate.Checked = false;
                chkCancellazioneMemorie.Checked = false;

                chkSpegnimentoSirene.Enabled = false;
                chkDisinserimento.Enabled = false;
                chkStopTelefonate.Enabled = false;
                chkCancellazioneMemorie.Enabled = false;
            }
        }
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            // Navigation happens only when the form was opened from the "PRJ" context; in any
            // other context the button does nothing.
            if (_SWhere == "PRJ")
            {
                _myForm.VaiAScheda("TERMINALI", "", "", "CEN", "", "");
            }
        }
        private void btnMaps_Click(object sender, EventArgs e)
        {
            string[] Coordinate;
            string Latitudine = "";
            string Longitudine = "";
            frmGeolocalizzazione _frmGeolocalizzazione = new frmGeolocalizzazione(ref _ram, ref _DatiGlobali);
            DialogResult _ret;
            _ret = _frmGeolocalizzazione.ShowDialog(this);
            // Cancelling the map dialog leaves the current coordinates untouched.
            if (_ret != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            // CoordinateSel is expected as "latitude longitude" separated by one space. Any other
            // number of parts, for example from a double space, leaves both fields unchanged.
            Coordinate = _frmGeolocalizzazione.CoordinateSel.Split(' ');
            if (Coordinate.Length == 2)
            {
                Latitudine = Coordinate[0].Trim();
                Longitudine = Coordinate[1].Trim();
                // associa le coordinate tornate ai campi del form
                txtLat.Text = Latitudine;
                txtLong.Text = Longitudine;
            }
        }
        private void chkUsoNexus_GSM4G_CheckedChanged(object sender, EventArgs e)
        {
            // Nexus and GSM 4G use are mutually exclusive. Unchecking the other box raises this
            // handler again, but that call finds the box unchecked and stops, so there is no loop.
            switch(((UltraCheckEditor)sender).Name)
            {
                case "chkUsoNexus":
                    if (chkUsoNexus.Checked)
                    {
                        chkUsoGSM4G.Checked = false;
                    }
                    break;
                case "chkUsoGSM4G":
                    if (chkUsoGSM4G.Checked)
                    {
                        chkUsoNexus.Checked = false;
                    }
                    break;
            }
        }
        /// <summary>
        /// Returns (type, serial) for the connected panel. Every failure path yields (0, ""), which
        /// the loop treats as "no serial".
        /// </summary>
        private async Task<Tuple<byte, string>> AcquisisciSerialNumberAsync(CancellationToken cancellationToken)
        {
            byte TipoPeriferica = 0;
            string SerialNumber = "";
            Comm _comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _myForm._MyMain);
            CommRetMessage _comm_ret = new CommRetMessage();
            uint _solicita_ok = 0;
            uint _lettura_ok = 0;
            uint _type = 0;
            try
            {
                // The command is confirmed first. Its last and current messages are then copied
                // into the return buffers before the volatile read fills them with the hardware
                // data.
                if (_comm.RitornaComandoOK(ref _solicita_ok, ref _lettura_ok, ref _comm_ret, SS_tiposon.SeEsisteSolitamenteIlProblema_MR8))
                {
                    _comm_ret.GetLastMessage().CopyTo(_comm_ret.bMessage, 0);
                    _comm_ret.GetActualMessage().CopyTo(_comm_ret.TipoMessaggio, 0);

                    if (_comm.EffettuaLetturaVolatile(ref _comm_ret, SSntf.sntfHW01, 16, 0, 3, ref _lettura_ok))
                    {
                        // ritorna il seriale del sistema (0 -->> Errore, 1 -->> Comunicatore Radio, 2 -->> Comunicatore GSM, 3 -->> Comunicatore GSM 4G)
                        _type = _comm.RitornaTipoSistema(_comm_ret);
                        TipoPeriferica = (byte)_type;
                        SerialNumber = _comm.RitornaSerialNumber(_comm_ret);
                    }
                    // This flag is set whether or not the volatile read succeeded.
                    _comm_ret.MessaggioRicevutoNonCorretto = true;
                }
            }
            catch (Exception Ex)
            {
                // An exception is swallowed and mapped to the same (0, "") result as a failed
                // read, so the polling loop keeps going.
                SerialNumber = "";
                TipoPeriferica = 0;
            }
            finally
            {
                // The connection is closed in finally, so each poll opens and releases its own
                // Comm, even after an exception.
                _comm.ChiudiConnessione();
            }
            return Tuple.Create(TipoPeriferica, SerialNumber);
            
        }
        private async Task AcquisizioneLoopAsync(CancellationToken token)
        {
            // The loop condition is the checkbox state, read at the start of each pass. Unchecking
            // the box ends the loop after the current poll and delay finish.
            while (chbStartStop.Checked)
            {
                Tuple<byte, string> result = await AcquisisciSerialNumberAsync(token);
                byte TipoSistema = result.Item1;
                string SerialNumber = result.Item2;
                switch (TipoSistema)
                {
                    // Radio, GSM and GSM4G all store the serial and append one line to a daily log
                    // named "Centrale_<serial>_<dd_MM_yy>.txt". Each line holds the timestamp, the
                    // serial and Id_Circle separated by "|", ending with a trailing "|" and a line
                    // feed (char 10).
                    case (byte)Sistema_Tipo.Radio:
                    case (byte)Sistema_Tipo.GSM:
                    case (byte)Sistema_Tipo.GSM4G:
                        {
                            Cloud_Centrale.SerialNumber = SerialNumber;
                            string _ora_attuale = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
                            LogFileCloud("Centrale_" + SerialNumber + "_" + DateTime.Now.ToString("dd_MM_yy") + ".txt", _ora_attuale + "|" + SerialNumber + "|" + Cloud_Centrale.Id_Circle + "|" + System.Convert.ToChar(10), true);
                            break;
                        }
                    // Type 0 and any unknown type clear the stored serial, so a failed poll never
                    // keeps the last good serial.
                    case 0:
                    default:
                        {
                            Cloud_Centrale.SerialNumber = "";
                            break; 
                        }
                }
                // The one-second pause sets the polling rate: at most one serial read per second
                // plus the time of the read itself.
                await Task.Delay(1000);
            }
        }
        private async void chbStartStop_CheckedChanged(object sender, EventArgs e)
        {
            // When the cloud service is disabled, the checkbox toggles without starting or
            // stopping anything and without changing its text.
            if (Cloud_Centrale.Abilita_Servizio_Cloud)
            {
                if (chbStartStop.Checked)
                {
                    chbStartStop.Text = "Stop";
                    // A new token source is created on each start. The loop runs on a thread-pool
                    // task that is not awaited, so the handler returns at once.
                    cts = new CancellationTokenSource();
                    Task task = Task.Run(async () =>
                    {
                        await AcquisizioneLoopAsync(cts.Token);
                    });
                }
                else
                {
                    chbStartStop.Text = "Avvia";
                    // Cancel signals the token, but the loop itself stops through the unchecked
                    // box, as described in the loop.
                    cts.Cancel();
                }
            }
        }
        private void CaricaSchedaPeriferica(string Codice)
        {
            string _GruppoDispositivoRet = "";
            string Gruppo = "";

            string SerialNumber = "";
            string Indirizzo = "";
            string AreaCateg = "";

            string Tipo = "";
            string TipoHw = "";
            System.Drawing.Image Immagine = null;

            int _bit_type = 0;

            // An empty or blank code leaves the device sheet as it is.
            if (Codice.Trim() == "")
                return;

            // The code must hold at least 14 characters, or Substring throws. When character 13 is
            // not '0', characters 0–2 (trimmed) give area/category, 3–10 the 8-character serial
            // and 11 the address. For example, a code of "ABC" + "12345678" + "5" + "x" + "1"
            // gives area "ABC", serial "12345678" and address "5".
            if (Codice.Substring(13, 1) != "0") //non e' cuffia radio
            {
                AreaCateg = Codice.Substring(0, 3).Trim();
                SerialNumber = Codice.Substring(3, 8);
                Indirizzo = Codice.Substring(11, 1);
            }
            else //e' cuffia radio
            {
                // In this layout the area/category takes 2 characters, untrimmed, and the serial
                // the next 6. No address is passed to the decoder.
                AreaCateg = Codice.Substring(0, 2);
                SerialNumber = Codice.Substring(2, 6);
                Indirizzo = "";
            }

            general.CodificaInfoPeriferica(AreaCateg, Indirizzo, _DatiGlobali, ref Tipo, ref TipoHw, ref Immagine, ref _bit_type, ref _GruppoDispositivoRet, ref Gruppo);
            // An empty Tipo means the decoder did not recognise the code, so the sheet is hidden
            // instead of showing stale data.
            if (Tipo != "")
            {
                txtGruppoPeriferica.Text = Gruppo;
                txtTipoHW.Text = TipoHw;
                txtTipoPeriferica.Text = Tipo;
                pbImage.Image = Immagine;
                // The address list is built after the other fields, from the group key returned by
                // the decoder, not from the displayed Gruppo text.
                CaricaIndirizziPossibili(_GruppoDispositivoRet);
                pnlSchedaDevice.Visible = true;
            }
            else
            {
                pnlSchedaDevice.Visible = false;
            }            
        }
        private void CaricaIndirizziPossibili(string GruppoDispositivoRet)
        {
            // -1 means no free address found yet. If every address is taken it stays -1, and the
            // combo gets a value that matches no item.
            int _valore_default_address = -1;

            // The list is cleared and the address controls are made visible on every call. A group
            // key that matches no case leaves an empty but visible combo.
            cmbIndirizziDispositivi.Items.Clear();

            cmbIndirizziDispositivi.Visible = true;
            lblIndirizzoPeriferica.Visible = true;
            btnIndirizzaDevice.Visible = true;

            if (GruppoDispositivoRet != null)
            {
                // The switch on Length narrows the candidates, and each case still compares the
                // full string, so a key of the right length but different text does nothing.
                switch (GruppoDispositivoRet.Length)
                {
                    case 2:
                        {
                            if (GruppoDispositivoRet == "--") 
                                __NoAdressDevice();
                            break;
                        }
                    case 5:
                        {
                            if (GruppoDispositivoRet == "sonda")
                                __SondaTemperatura();
                            break;
                        }
                    case 6:
                        {
                            if (GruppoDispositivoRet == "sirena")
                                __Sirena();
                            break;
                        }
                    case 7:
                        {
                            if (GruppoDispositivoRet == "lettore")
                                __LettoreProxi();
                            break;
                        }
                    case 8:
                        {
                            switch (GruppoDispositivoRet[0])
                            {
                                case 'c':
                                    {
                                        if (GruppoDispositivoRet == "centrale") 
                                            __NoAdressDevice();
                                        break;
                                    }
                                case 'd':
                                    {
                                        if (GruppoDispositivoRet == "domotico") 
                                            __Tapparella();
                                        break;
                                    }
                                case 's':
                                    {
                                        if (GruppoDispositivoRet == "stazione") 
                                            __Stazione();
                                        break;
                                    }
                                case 't':
                                    {
                                        if (GruppoDispositivoRet == "tastiera") 
                                            __Tastiera();
                                        break;
                                    }
                            }
                            break;
                        }
                    case 9:
                        {
                            if (GruppoDispositivoRet == "isolatore") 
                                __NoAdressDevice();
                            break;
                        }
                    case 10:
                        {
                            // For 10-letter keys, character 4 separates the four candidates: for
                            // example "espansione"[4] is 'n' and "nebbiogeno"[4] is 'i'.
                            switch (GruppoDispositivoRet[4])
                            {
                                case 't':
                                    {
                                        if (GruppoDispositivoRet == "ripetitore") 
                                            __NoAdressDevice();
                                        break;
                                    }
                                case 'l':
                                    {
                                        if (GruppoDispositivoRet == "rivelatore") 
                                            __NoAdressDevice();
                                        break;
                                    }
                                case 'n':
                                    {
                                        if (GruppoDispositivoRet == "espansione")
                                            __Espansione();
                                        break;
                                    }
                                case 'i':
                                    {
                                        if (GruppoDispositivoRet == "nebbiogeno")
                                            __Nebbiogeno();
                                        break;
                                    }
                            }
                            break;
                        }
                    case 17:
                        {
                            if (GruppoDispositivoRet == "ricetrasmettitore") 
                                __NoAdressDevice();
                            break;
                        }
                    case 12:
                        {
                            switch (GruppoDispositivoRet[0])
                            {
                                case 'c':
                                    {
                                        if (GruppoDispositivoRet == "comunicatore") 
                                            __NoAdressDevice();
                                        break;
                                    }
                                case 'r':
                                    {
                                        if (GruppoDispositivoRet == "radiocomando") 
                                            __NoAdressDevice();  
                                        break;
                                    }
                            }
                            break;
                        }
                }
            }
            // Each local helper works the same way. It lists addresses 0 to MAX-1 with labels
            // numbered from 1, and takes as default the first index whose bit in the DevPresenti
            // field is clear. For example, with bits 0 and 1 set the default is 2, shown as label
            // number 3.
            void __Espansione()
            {
                for (int i = 0; i < general.MAX_NUM_EXPANDER; i++)
                {
                    // The helpers use bit readers of different widths (array, 64, 32 and 16 bits),
                    // each matching the size of its DevPresenti field. The MAX_NUM constant must
                    // not exceed that width.
                    if ((_valore_default_address == -1) && (!myLib.general.IsBitSet_Array(_ram.DevPresenti.Expander, (byte)i)))
                    {
                        _valore_default_address = i;
                    }
                    cmbIndirizziDispositivi.Items.Add(i, myLib.StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 111, true) + " " + (i + 1).ToString());
                }
                cmbIndirizziDispositivi.Value = _valore_default_address;
            }
            void __LettoreProxi()
            {
                for (int i = 0; i < general.MAX_NUM_PROXI; i++)
                {
                    if ((_valore_default_address == -1) && (!myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, (byte)i)))
                    {
                        _valore_default_address = i;
                    }
                    cmbIndirizziDispositivi.Items.Add(i, myLib.StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 111, true) + " " + (i + 1).ToString());
                }
                cmbIndirizziDispositivi.Value = _valore_default_address;

            }
            void __Nebbiogeno()
            {
                for (int i = 0; i < general.MAX_NUM_NEBBIOGENI; i++)
                {
                    if ((_valore_default_address == -1) && (!myLib.general.IsBitSet16(_ram.DevPresenti.Nebbiogeni, (byte)i)))
                    {
                        _valore_default_address = i;
                    }
                    cmbIndirizziDispositivi.Items.Add(i, myLib.StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 111, true) + " " + (i + 1).ToString());
                }
                cmbIndirizziDispositivi.Value = _valore_default_address;
            }
            void __Sirena()
            {
                for (int i = 0; i < general.MAX_NUM_SIRENE; i++)
                {
                    if ((_valore_default_address == -1) && (!myLib.general.IsBitSet16(_ram.DevPresenti.Sirene, (byte)i)))
                    {
                        _valore_default_address = i;
                    }
                    cmbIndirizziDispositivi.Items.Add(i, myLib.StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 111, true) + " " + (i + 1).ToString());
                }
                cmbIndirizziDispositivi.Value = _valore_default_address;

            }
            void __SondaTemperatura()
            {
                for (int i = 0; i < general.MAX_NUM_SONDATERMICA; i++)
                {
                    if ((_valore_default_address == -1) && (!myLib.general.IsBitSet16(_ram.DevPresenti.SensoriTemperatura, (byte)i)))
                    {
                        _valore_default_address = i;
                    }
                    cmbIndirizziDispositivi.Items.Add(i, myLib.StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 111, true) + " " + (i + 1).ToString());
                }
                cmbIndirizziDispositivi.Value = _valore_default_address;
            }
            void __Stazione()
            {
                for (int i = 0; i < general.MAX_NUM_STAZIONI; i++)
                {
                    if ((_valore_default_address == -1) && (!myLib.general.IsBitSet16(_ram.DevPresenti.Stazioni, (byte)i)))
                    {
                        _valore_default_address = i;
                    }
                    cmbIndirizziDispositivi.Items.Add(i, myLib.StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 111, true) + " " + (i + 1).ToString());
                }
                cmbIndirizziDispositivi.Value = _valore_default_address;
            }
            void __Tapparella()
            {
                for (int i = 0; i < general.MAX_NUM_TAPPARELLA; i++)
                {
                    if ((_valore_default_address == -1) && (!myLib.general.IsBitSet32(_ram.DevPresenti.Tapparella, (byte)i)))
                    {
                        _valore_default_address = i;
                    }
                    cmbIndirizziDispositivi.Items.Add(i, myLib.StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 111, true) + " " + (i + 1).ToString());
                }
                cmbIndirizziDispositivi.Value = _valore_default_address;
            }
            void __Tastiera()
            {
                for (int i = 0; i < general.MAX_NUM_TASTIERE; i++)
                {
                    if ((_valore_default_address == -1) && (!myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, (byte)i)))
                    {
                        _valore_default_address = i;
                    }
                    cmbIndirizziDispositivi.Items.Add(i, myLib.StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 111, true) + " " + (i + 1).ToString());
                }
                cmbIndirizziDispositivi.Value = _valore_default_address;
            }
            // Devices that take no address hide the combo, its label and the addressing button.
            void __NoAdressDevice()
            {
                cmbIndirizziDispositivi.Visible = false;
                btnIndirizzaDevice.Visible = false;
                lblIndirizzoPeriferica.Visible = false;
            }
        }
    }
}
