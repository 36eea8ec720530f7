/*
 * Event handlers for a live monitoring form that reads state from a panel through myComm and sends
 * commands to it. The WinForms timer timer1 drives the refresh: each tick disables the timer,
 * refreshes the page picked by the selected tab's Tag (and, on the peripherals tab, by the sub-tab
 * key), then re-enables it unless GStop is set. Several handlers pause polling by stopping timer1
 * and the reading task before they send a command or change view, then restart them afterwards.
 * Command failures come back as a byte code, which CodificaErroreComando or CodificaErroreComando1
 * turns into a message box. Closing the form sets GStop, tears down the timer and the reading
 * task, and closes the connection.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using myLib;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using System.Xml.XPath;
using System.Xml.Serialization;

using Microsoft.Web.Services3;
using onvif.services;
using System.Security.Cryptography.X509Certificates;

namespace Centrale6
{
    public partial class Living_Monitoring_NEW : System.Windows.Forms.Form
    {
        /// <summary>
        /// Periodic refresh. The timer is switched off at the start and back on at the end, so a
        /// slow refresh can never overlap the next tick.
        /// </summary>
        private void timer1_Tick(System.Object sender, System.EventArgs e)
        {
            try
            {
                // stato is never changed below, so only GStop decides whether the timer is
                // re-enabled after a normal pass.
                System.Boolean stato = true;
                // Receives the DAC page's output through ref and is then discarded.
                System.String stato1 = "";

                // Disabled before any work, so that an exception or a GStop set during the refresh
                // leaves the timer off unless one of the two re-enable points below turns it on
                // again.
                timer1.Enabled = false;
                // The tab's Tag is converted to a byte. A tag with no matching case refreshes
                // nothing but still re-arms the timer.
                switch (System.Convert.ToByte(tabPages.SelectedTab.Tag))
                {
                    case 0: //guasti
                        // This case refreshes the fault page only when the isGuasti flag is set,
                        // and it always updates the display.
                        if (isGuasti) AggiornaPagina_Guasti();
                        AggiornaDisplay();
                        break;
                    case 9: //guasti
                        // This case also copies the panel's date and time strings into the labels.
                        // It does so only when they changed and are not blank, so an empty reading
                        // never wipes the last shown value.
                        if (isAggiornabileGuasti()) AggiornaPagina_Guasti();
                        //Orario centrale ora e data
                        if (lblData.Text != sData && sData.Trim() != "") lblData.Text = sData;
                        if (lblOra.Text != sOra && sOra.Trim() != "")
                        {
                            lblOra.Text = sOra;
                            // Forces an immediate repaint of the time label, because the UI thread
                            // stays busy for the rest of the tick.
                            lblOra.Refresh();
                        }

                        break;
                    case 1: //aree
                        AggiornaPagina_Aree();
                        break;
                    case 2://zone uscite
                        if (isAggiornabileZone()) AggiornaPagina_ZONEUSCITE();
                        break;
                    case 3://timer
                        if (isAggiornabileTimer()) AggiornaPagina_TIMER();
                        break;
                    case 7://WT
                        if (isAggiornabileWT()) AggiornaPagina_WT();
                        break;
                    case 4://Periferiche
                        // The peripherals tab dispatches again on the key of the inner UT_PRJ tab.
                        // Each key maps to a peripheral type code that is passed to
                        // AggiornaPagina_Periferiche; an unknown key refreshes nothing.
                        if (UT_PRJ.SelectedTab.Key.ToString() == "TAST")
                        {
                            if (isAggiornabilePeriferiche("TTX")) AggiornaPagina_Periferiche("TTX");
                        }
                        else if (UT_PRJ.SelectedTab.Key.ToString() == "LETT")
                        {
                            if (isAggiornabilePeriferiche("PRO")) AggiornaPagina_Periferiche("PRO");
                        }
                        else if (UT_PRJ.SelectedTab.Key.ToString() == "ESP")
                        {
                            if (isAggiornabilePeriferiche("EXP")) AggiornaPagina_Periferiche("EXP");
                        }
                        else if (UT_PRJ.SelectedTab.Key.ToString() == "TAPP")
                        {
                            // TAPP and TERM refresh on every tick, with no isAggiornabile check in
                            // front.
                            AggiornaPagina_Periferiche("TAPPA");
                        }
                        else if (UT_PRJ.SelectedTab.Key.ToString() == "TERM")
                        {
                            AggiornaPagina_Periferiche("TERMO");
                        }
                        else if (UT_PRJ.SelectedTab.Key.ToString() == "SIRENE")
                        {
                            if (isAggiornabileSirene()) AggiornaPagina_Sirene();
                        }
                        else if (UT_PRJ.SelectedTab.Key.ToString() == "DAC")
                        {
                            if (isAggiornabileDAC()) AggiornaPagina_DAC(ref stato1);
                        }
                        else if (UT_PRJ.SelectedTab.Key.ToString() == "POWER")
                        {
                            if (isAggiornabilePower()) AggiornaPagina_Power();
                        }
                        else if (UT_PRJ.SelectedTab.Key.ToString() == "STAZ" && lblIDStazione.Text.Trim() != "")
                        {
                            if (isAggiornabilePower()) AggiornaPagina_PowerS();
                        }
                        break;
                    case 11://nebbiogeni
                        if (isAggiornabileNebbiogeno()) AggiornaPaginaNebbiogeni();
                        break;
                }

                // Normal exit: the timer resumes unless the form is stopping.
                if (stato && !GStop) timer1.Enabled = true;
            }
            catch
            {
                // Any exception in a refresh is swallowed, and polling resumes on the next tick,
                // so one failed read does not stop monitoring for good.
                if (!GStop) timer1.Enabled = true;
            }
        }

        /// <summary>
        /// GStop is set first, so a tick that is still in its catch block will not turn the timer
        /// back on. Then the timer is stopped and disposed, the reading task is ended and disposed,
        /// and the connection is closed if one exists.
        /// </summary>
        private void Living_Monitoring_FormClosed(object sender, FormClosedEventArgs e)
        {
            GStop = true;
            timer1.Stop();
            timer1.Enabled = false;
            timer1.Dispose();
            TerminaTaskLettura();
            if (TaskLettura != null)
                TaskLettura.Dispose();

            if (myComm != null) myComm.ChiudiConnessione();
        }

        /// <summary>
        /// Fills StatoIsolatore_IB200 only after the firmware revision read succeeds; otherwise the
        /// array is left untouched. Each slot's presence is read at the fixed address 8. Detailed
        /// info is read into a slot by ref only when that slot is present, so absent slots keep
        /// whatever info they held before and only change their isPresente flag.
        /// </summary>
        private void LeggiDatiIsolatori()
        {
            if (myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
            {
                for (byte i = 0; i < StatoIsolatore_IB200.Length; i++)
                {
                    StatoIsolatore_IB200[i].isPresente = myComm.LeggiPresenza_IB200(System.Convert.ToByte(8), i);
                    if (StatoIsolatore_IB200[i].isPresente) myComm.LeggiInfoIsolatore_IB200(System.Convert.ToByte(8), i, ref StatoIsolatore_IB200[i]);
                }
            }
        }

        /// <summary>
        /// Switching the main tab stops the timer and ends the reading task. It does not restart
        /// them: GestisciTastiStartStop only receives the new tab's Tag, so polling resumes only
        /// through that call or a later Start action.
        /// </summary>
        private void tabPages_Selected(System.Object sender, System.Windows.Forms.TabControlEventArgs e)
        {
            timer1.Stop();
            timer1.Enabled = false;

            TerminaTaskLettura();

            GestisciTastiStartStop(System.Convert.ToByte(tabPages.SelectedTab.Tag.ToString()));
        }

        /// <summary>
        /// Maps a command type (1 areas, 2 single area, 3 TTL output, 4 PWM output) and the error
        /// byte returned by EseguiComando to a localized message from the global string table. For
        /// example, type 3 with code 4 shows string 104. Combinations not listed show nothing.
        /// </summary>
        private void CodificaErroreComando(System.Byte TipoComando, System.Byte CodiceErrore)
        {
            // Code 255 is checked before the type switch, so it gives the same message for every
            // command type.
            if (CodiceErrore == 255) //errore di time out
            {
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 115, true));
                return;
            }

            switch (TipoComando)
            {
                case (byte)1://Comando su aree
                    switch (CodiceErrore)
                    {
                        case 1:
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 100, true));
                            break;
                        case 2:
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 101, true));
                            break;
                        case 3:
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 115, true));
                            break;
                    }
                    break;
                case (byte)2: //Comando su area specifica
                    switch (CodiceErrore)
                    {
                        case 1:
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 100, true));
                            break;
                        case 2:
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 115, true));
                            break;
                    }
                    break;
                case (byte)3: // Comando su uscita TTL
                    switch (CodiceErrore)
                    {
                        case 1:
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 100, true));
                            break;
                        case 2:
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 102, true));
                            break;
                        case 3:
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 103, true));
                            break;
                        case 4:
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 104, true));
                            break;
                        case 5:
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 105, true));
                            break;
                        case 6:
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 106, true));
                            break;
                        case 7:
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 107, true));
                            break;
                        case 8:
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 108, true));
                            break;
                    }
                    break;
                case (byte)4: //Comando su uscita PWM
                    switch (CodiceErrore)
                    {
                        case 1:
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 100, true));
                            break;
                        case 2:
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 109, true));
                            break;
                        case 3:
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 110, true));
                            break;
                        case 4:
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 111, true));
                            break;
                        case 5:
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 112, true));
                            break;
                        case 6:
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 113, true));
                            break;
                        case 7:
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 116, true));
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Same mapping as CodificaErroreComando, except in the PWM branch: it has no entry for
        /// code 2, so that code shows no message. The trackbar handler uses this variant for
        /// non-zero levels.
        /// </summary>
        private void CodificaErroreComando1(System.Byte TipoComando, System.Byte CodiceErrore)
        {
            if (CodiceErrore == 255) //errore di time out
            {
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 115, true));
                return;
            }

            switch (TipoComando)
            {
                case (byte)1: //Comando su aree
                    switch (CodiceErrore)
                    {
                        case 1:
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 100, true));
                            break;
                        case 2:
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 101, true));
                            break;
                        case 3:
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 115, true));
                            break;
                    }
                    break;
                case (byte)2: // Comando su Area specifica
                    switch (CodiceErrore)
                    {
                        case 1:
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 100, true));
                            break;
                        case 2:
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 115, true));
                            break;
                    }
                    break;
                case (byte)3: // Comando su uscita TTL
                    switch (CodiceErrore)
                    {
                        case 1:
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 100, true));
                            break;
                        case 2:
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 102, true));
                            break;
                        case 3:
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 103, true));
                            break;
                        case 4:
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 104, true));
                            break;
                        case 5:
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 105, true));
                            break;
                        case 6:
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 106, true));
                            break;
                        case 7:
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 107, true));
                            break;
                        case 8:
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 108, true));
                            break;
                    }
                    break;
                case (byte)4: //Comando su uscita PWM
                    switch (CodiceErrore)
                    {
                        case 1:
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 100, true));
                            break;
                        case 3:
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 110, true));
                            break;
                        case 4:
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 111, true));
                            break;
                        case 5:
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 112, true));
                            break;
                        case 6:
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 113, true));
                            break;
                        case 7:
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 116, true));
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Starts a walk test only if the firmware revision read succeeds, and returns whether it
        /// was started. The wait cursor is restored on both paths.
        /// </summary>
        private System.Boolean AvviaWalkTest()
        {
            System.Boolean ret = false;

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // Lets the wait cursor paint before the blocking read.
            System.Windows.Forms.Application.DoEvents();
            if (myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
            {
                // TimeStamps is allocated lazily with two entries per terminal and then reused.
                // Every start blanks all entries, so times from an earlier walk test never carry
                // over.
                if (TimeStamps == null)
                {
                    TimeStamps = new System.String[2 * general.MAX_NUM_TERMINALI];
                }
                for (int i = 0; i < TimeStamps.Length; i++)
                {
                    TimeStamps[i] = "";
                }
                myComm.WalkTest_Start();
                ret = true;
                System.Windows.Forms.Application.DoEvents();
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;

            return ret;
        }

        /// <summary>
        /// Resets the isolator at gbIndirizzoIsolatore. If the firmware check fails, polling is
        /// stopped and left off. Otherwise the timer and the reading task are paused around the
        /// reset and then restarted, even if they were not running before the click.
        /// </summary>
        private void btnResetIsolatori_Click(System.Object sender, System.EventArgs e)
        {
            if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
            {
                timer1.Enabled = false;
                StopTaskLettura();
                return;
            }

            timer1.Stop();

            //disabilito la lettura
            StopTaskLettura();

            myComm.ResetIsolatore(gbIndirizzoIsolatore);
            //ripristino la lettura
            timer1.Start();
            //rifaccio partire TSK
            StartTaskLettura();
        }

        private void cmbIndirizzoIsolatore_ValueChanged(System.Object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Opens the print window modally with the walk test zone states and the timestamps
        /// collected since AvviaWalkTest last cleared them.
        /// </summary>
        private void btnWTStampa_Click(System.Object sender, System.EventArgs e)
        {
            Living_Stampe finestra = new Living_Stampe(_ram, _DatiGlobali, 104, 0, _Cliente, WTZoneRealTime, TimeStamps);
            finestra.ShowDialog();
        }

        /// <summary>
        /// Re-reads the info shown on the Nexus GSM page, with a wait cursor while it runs.
        /// </summary>
        private void btnRefreshNexus_Click(System.Object sender, System.EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            InizializzaNexus_GSM4G_Info();
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Clears the stored power state and redraws the page empty before deciding on polling.
        /// Polling starts only when IsConnected reports false; when it reports true, the timer is
        /// disabled and the reading task ended instead.
        /// </summary>
        private void btnStartMonitoring_Click(object sender, EventArgs e)
        {
            PulisciStrutturaStatoPower();
            AggiornaPagina_Power();

            if (!myComm.IsConnected())
            {
                timer1.Enabled = true;
                CreaTaskLettura();
            }
            else
            {
                timer1.Enabled = false;
                TerminaTaskLettura();
            }
        }

        /// <summary>
        /// internal so it can also be called from outside the form. It stops polling and clears the
        /// power page.
        /// </summary>
        internal void btnStopMonitoring_Click(System.Object sender, System.EventArgs e)
        {
            timer1.Stop();
            timer1.Enabled = false;
            TerminaTaskLettura();
            PulisciPower();
        }

        /// <summary>
        /// Reads the DAC monitoring info once and draws it, then applies the same IsConnected test
        /// as btnStartMonitoring_Click to start or stop polling.
        /// </summary>
        private void btnStartMonitoring_DAC_Click(System.Object sender, System.EventArgs e)
        {
            System.String stato1 = "";
            LeggiInformazioniMonitoringDAC();
            AggiornaPagina_DAC(ref stato1);

            if (!myComm.IsConnected())
            {
                timer1.Enabled = true;
                CreaTaskLettura();
            }
            else
            {
                timer1.Enabled = false;
                TerminaTaskLettura();
            }
        }

        /// <summary>
        /// Sends a new dimmer level for one of five DAC outputs. The trackbar's Tag (0 to 4) picks
        /// both the text box that holds that output's code and the last position of the offset.
        /// </summary>
        private void trackBar_ValueChanged(object sender, EventArgs e)
        {
            byte i = 0;
            System.Windows.Forms.TrackBar trBar = (TrackBar)sender;

            string iniziale_uscite_DAC = "";
            byte offset = 0;

            // Only visible trackbars send commands, so value changes while the bar is hidden send
            // nothing.
            if (trBar.Visible)
            {
                switch (System.Convert.ToByte(trBar.Tag))
                {
                    case 0:
                        iniziale_uscite_DAC = txtCodiceUscite_DAC1.Text.Trim();
                        break;
                    case 1:
                        iniziale_uscite_DAC = txtCodiceUscite_DAC2.Text.Trim();
                        break;
                    case 2:
                        iniziale_uscite_DAC = txtCodiceUscite_DAC3.Text.Trim();
                        break;
                    case 3:
                        iniziale_uscite_DAC = txtCodiceUscite_DAC4.Text.Trim();
                        break;
                    case 4:
                        iniziale_uscite_DAC = txtCodiceUscite_DAC5.Text.Trim();
                        break;
                }
                //calcolo offset per predefinite
                offset = 0;
                // Offset = 10 + (peripheral address - 1) * 5 + output index. For example, address
                // 2 and Tag 3 give 10 + 5 + 3 = 18. The byte cast wraps any total above 255.
                offset = (byte)(10 + ((System.Convert.ToByte(cmbIndirizzoPeriferica.Value) - 1) * 5) + System.Convert.ToByte(trBar.Tag));

                timer1.Stop();
                timer1.Enabled = false;
                // Polling is paused while the command is sent and resumed unconditionally at the
                // end.
                StopTaskLettura();
                /* Correzione bug, a volte lo slider si rilascia senza che il valore cambi, così è inutile che mandi il comando*/
                if ((byte)trBar.Value == 0)
                {
                    // Level 0 sends commands only when StatoDAC shows the output above 0. It sends
                    // 1 and then 0; only the second call's result is checked, with
                    // CodificaErroreComando.
                    if (StatoDAC.hl_terminal[System.Convert.ToInt32(trBar.Tag)].triac_dimm_prc > 0)
                    {
                        i = myComm.EseguiComando(iniziale_uscite_DAC, 4, 1, offset, 0);
                        i = myComm.EseguiComando(iniziale_uscite_DAC, 4, 0, offset, 0);
                        if (i != 0) CodificaErroreComando(4, i);
                    }
                }
                else
                {
                    // A non-zero level is sent only when it differs from the percentage last read
                    // into StatoDAC, so releasing the slider without moving it sends nothing.
                    if ((byte)trBar.Value != StatoDAC.hl_terminal[System.Convert.ToInt32(trBar.Tag)].triac_dimm_prc)
                    {
                        i = myComm.EseguiComando(iniziale_uscite_DAC, 4, (byte)trBar.Value, offset, 0);
                        if (i != 0) CodificaErroreComando1(4, i);
                    }
                }

                timer1.Enabled = true;
                timer1.Start();
                StartTaskLettura();

            }
        }

        /// <summary>
        /// Stops polling and resets the DAC page fields.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            timer1.Stop();
            timer1.Enabled = false;
            StopTaskLettura();
            //campi predefiniti
            PulisciDAC();
        }

        /// <summary>
        /// Sends the fixed value 30 to the DAC output picked by the button's Tag. The offset is
        /// built as in trackBar_ValueChanged. Polling is not paused here.
        /// </summary>
        private void btnON_DAC_Out_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Button btn_ON = (System.Windows.Forms.Button)sender;

            string iniziale_uscite_DAC = "";
            switch (System.Convert.ToByte(btn_ON.Tag))
            {
                case 0:
                    iniziale_uscite_DAC = txtCodiceUscite_DAC1.Text.Trim();
                    break;
                case 1:
                    iniziale_uscite_DAC = txtCodiceUscite_DAC2.Text.Trim();
                    break;
                case 2:
                    iniziale_uscite_DAC = txtCodiceUscite_DAC3.Text.Trim();
                    break;
                case 3:
                    iniziale_uscite_DAC = txtCodiceUscite_DAC4.Text.Trim();
                    break;
                case 4:
                    iniziale_uscite_DAC = txtCodiceUscite_DAC5.Text.Trim();
                    break;
            }
            //calcolo offset per predefinite
            byte offset = 0;
            offset = (byte)(10 + ((System.Convert.ToByte(cmbIndirizzoPeriferica.Value) - 1) * 5) + System.Convert.ToByte(btn_ON.Tag));
            byte ret = myComm.EseguiComando(iniziale_uscite_DAC, 4, 30, offset, 0);
            if (ret != 0) CodificaErroreComando(4, ret);
        }

        /// <summary>
        /// Sends value 0 to the DAC output picked by the button's Tag, with the same offset
        /// formula. A non-zero result is shown through CodificaErroreComando.
        /// </summary>
        private void btnOFF_DAC_Out_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Button btn_OFF = (System.Windows.Forms.Button)sender;

            string iniziale_uscite_DAC = "";
            switch (System.Convert.ToByte(btn_OFF.Tag))
            {
                case 0:
                    iniziale_uscite_DAC = txtCodiceUscite_DAC1.Text.Trim();
                    break;
                case 1:
                    iniziale_uscite_DAC = txtCodiceUscite_DAC2.Text.Trim();
                    break;
                case 2:
                    iniziale_uscite_DAC = txtCodiceUscite_DAC3.Text.Trim();
                    break;
                case 3:
                    iniziale_uscite_DAC = txtCodiceUscite_DAC4.Text.Trim();
                    break;
                case 4:
                    iniziale_uscite_DAC = txtCodiceUscite_DAC5.Text.Trim();
                    break;
            }
            //calcolo offset per predefinite
            byte offset = 0;
            offset = (byte)(10 + ((System.Convert.ToByte(cmbIndirizzoPeriferica.Value) - 1) * 5) + System.Convert.ToByte(btn_OFF.Tag));

            byte ret = myComm.EseguiComando(iniziale_uscite_DAC, 4, 0, offset, 0);

            if (ret != 0) CodificaErroreComando(4, ret);
        }

        /// <summary>
        /// Reads the keypads and fills the wireless info table, but only when
        /// LeggiInformazioniMonitoringWalkTest returns 0.
        /// </summary>
        private void LeggiInfoWireless()
        {
            this.Cursor = Cursors.WaitCursor;

            if (LeggiInformazioniMonitoringWalkTest() == 0)
            {
                // ushort.MaxValue is passed as the second argument to LeggiTastiere, and the
                // toolbar progress bar is passed by ref for it to update.
                myComm.LeggiTastiere(ref _ram, ushort.MaxValue, ref toolStripProgressBar1);
                RiempiTabellaInfoWireless();
            }

            this.Cursor = Cursors.Default;
        }

        private void btnVerificaParConn_Click(object sender, EventArgs e)
        {
            // The owner is taken six Parent levels up and cast to IxraVex.frmMain. The cast throws
            // if the control nesting of this form changes.
            IxraVex.frmAppSettings f = new IxraVex.frmAppSettings(_DatiGlobali, (int)_Cliente.TipoCentrale, _Cliente.Firmware, _Cliente.Modello, _Cliente.Seriale, (IxraVex.frmMain)this.Parent.Parent.Parent.Parent.Parent.Parent);
            f.Text = StringheFunct.CercaStringa(30041, _DatiGlobali.StringheGlobali, 105, true);
            DialogResult risp = f.ShowDialog(this);
            // Disposed right after ShowDialog, because a modal form is not disposed when it
            // closes.
            f.Dispose();
            // On OK, the saved comm settings for this panel type are copied into _Cliente.
            // Address, credentials and SecureSI are copied only when an IP address is set;
            // TipoComm is copied in both cases.
            if (risp == DialogResult.OK)
            {
                if (_DatiGlobali.CommSettings[(byte)_Cliente.TipoCentrale].IPAddress != "")
                {
                    _Cliente.IPAddress = _DatiGlobali.CommSettings[(byte)_Cliente.TipoCentrale].IPAddress;
                    _Cliente.PasswordTCP = _DatiGlobali.CommSettings[(byte)_Cliente.TipoCentrale].PasswordTCP;
                    _Cliente.SecureSI = _DatiGlobali.CommSettings[(byte)_Cliente.TipoCentrale].SecureSI;
                    _Cliente.UserNameTCP = _DatiGlobali.CommSettings[(byte)_Cliente.TipoCentrale].UserNameTCP;
                    _Cliente.TipoComm = _DatiGlobali.CommSettings[(byte)_Cliente.TipoCentrale].TipoComm;
                }
                else
                {
                    _Cliente.TipoComm = _DatiGlobali.CommSettings[(byte)_Cliente.TipoCentrale].TipoComm;
                }
            }
        }

        /// <summary>
        /// Filters the zone grid by area. Value 0 selects every entry of VettTermArea. Any other
        /// value is a 1-based area number: for example, 3 becomes index 2, which is tested against
        /// each zone's Aree value through IsBitSet32. Any exception is swallowed.
        /// </summary>
        private void cmbAree_ValueChanged(object sender, System.EventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraComboEditor cmb = (Infragistics.Win.UltraWinEditors.UltraComboEditor)sender;
            try
            {
                System.Byte i = System.Convert.ToByte(cmb.Value);
                if (i == 0)
                {
                    //tutte le aree
                    for (int j = 0; j < 2 * general.MAX_NUM_TERMINALI_LOGICI; j++)
                    {
                        VettTermArea[j] = true;
                    }
                    RiempiGrigliaZone();
                }
                else
                {
                    // Converts the 1-based combo value to the 0-based index that IsBitSet32
                    // receives.
                    i -= 1;
                    //solo l'area scelta
                    for (int j = 0; j < 2 * general.MAX_NUM_TERMINALI_LOGICI; j++)
                    {
                        VettTermArea[j] = false;
                    }
                    // Only physical terminals are scanned. A terminal of type 3 also owns a second
                    // zone at j + MAX_NUM_TERMINALI_LOGICI, so that zone is tested and marked
                    // separately.
                    for (int j = 0; j < general.MAX_NUM_TERMINALI_FISICI; j++)
                    {
                        System.Byte tipo_t1 = _ram.Terminali[j].tipo_term;

                        if (general.IsBitSet32(_ram.Zone[j].Aree, i))
                            VettTermArea[j] = true;

                        if (tipo_t1 == 3)
                        {
                            if (general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, i))
                                VettTermArea[j + general.MAX_NUM_TERMINALI_LOGICI] = true;
                        }
                    }
                    RiempiGrigliaZone();
                }
                // PredZoneRealTime is rebuilt after each filter change. Each entry gets its own
                // two-element zone array, and the loop is bounded by ZoneRealTime's length.
                PredZoneRealTime = new general.T_Terminali_RealTime[general.MAX_NUM_ZONE + general.MAX_NUM_USCITE_FISSE];
                for (int j = 0; j < ZoneRealTime.Length; j++)
                {
                    PredZoneRealTime[j].zone = new general.T_Answ_Zone[2];
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Turns an output on or off from the _ONOFF drop-down. Index 0 is the neutral item and
        /// does nothing; item 1 sends 1 and item 2 sends 0. A user code must be entered first.
        /// </summary>
        private void grdUscite_CellListSelect(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            System.Int32 indice = 0;
            if (grdUscite.ActiveCell.Column.Key == "_ONOFF" && System.Convert.ToInt32(e.Cell.ValueListResolved.SelectedItemIndex) != 0)
            {
                if (txtCodiceUtenteAree.Text.Trim() != "")
                {
                    // Negative row IDs map past the physical range: ID -1 becomes
                    // MAX_NUM_TERMINALI_FISICI, and ID -3 becomes MAX_NUM_TERMINALI_FISICI + 2.
                    // Non-negative IDs are used unchanged.
                    if (System.Convert.ToInt32(grdUscite.Rows[e.Cell.Row.Index].Cells["_ID"].Value) < 0)
                    {
                        indice = (System.Convert.ToInt32((System.Convert.ToInt32(grdUscite.Rows[e.Cell.Row.Index].Cells["_ID"].Value) * -1) - 1 + general.MAX_NUM_TERMINALI_FISICI));
                    }
                    else
                    {
                        indice = (System.Convert.ToInt32(grdUscite.Rows[e.Cell.Row.Index].Cells["_ID"].Value));
                    }
                    // The command is sent while holding _pool, and the finally block releases it
                    // even if EseguiComando throws. The command's return code is not checked.
                    _pool.WaitOne();
                    try
                    {
                    switch (System.Convert.ToInt32(e.Cell.ValueListResolved.SelectedItemIndex))
                    {
                        case 1:
                            myComm.EseguiComando(txtCodiceUtenteAree.Text.Trim(), 4, 1, indice, 0);
                            break;
                        case 2:
                            myComm.EseguiComando(txtCodiceUtenteAree.Text.Trim(), 4, 0, indice, 0);
                            break;
                    }
                    }
                    finally
                    {
                        _pool.Release();
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 169, true));
                    txtCodiceUtenteAree.Focus();
                }
                // The cell is reset to the neutral item after each choice, so picking the same
                // action again raises a new selection.
                grdUscite.ActiveCell.Row.Cells["_ONOFF"].Value = 0;
                grdUscite.ActiveCell.Row.Update();
            }
        }

        /// <summary>
        /// Unchecking the auto box raises its CheckedChanged handler, which stops polling before
        /// the manual refresh. The button is disabled while the data and the page are refreshed.
        /// </summary>
        private void btnRefreshEsp_Click(object sender, System.EventArgs e)
        {
            chkAutoEsp.Checked = false;
            this.Cursor = Cursors.WaitCursor;
            btnRefreshEsp.Enabled = false;
            AggiornaPeriferiche("EXP");
            AggiornaPagina_Periferiche("EXP");
            btnRefreshEsp.Enabled = true;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same refresh pattern for the peripherals of type TTX; the button disabled during the
        /// refresh is btnRefreshEsp.
        /// </summary>
        private void btnRefreshTast_Click(object sender, System.EventArgs e)
        {
            chkAutoTast.Checked = false;
            this.Cursor = Cursors.WaitCursor;
            btnRefreshEsp.Enabled = false;
            AggiornaPeriferiche("TTX");
            AggiornaPagina_Periferiche("TTX");
            btnRefreshEsp.Enabled = true;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same refresh pattern for the peripherals of type PRO.
        /// </summary>
        private void btnRefreshLett_Click(object sender, System.EventArgs e)
        {
            chkAutoLett.Checked = false;
            this.Cursor = Cursors.WaitCursor;
            btnRefreshLett.Enabled = false;
            AggiornaPeriferiche("PRO");
            AggiornaPagina_Periferiche("PRO");
            btnRefreshLett.Enabled = true;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same refresh pattern for the sirens, using AggiornaSirene and AggiornaPagina_Sirene.
        /// </summary>
        private void btnRefreshSir_Click(object sender, System.EventArgs e)
        {
            chkAutoSir.Checked = false;
            this.Cursor = Cursors.WaitCursor;
            btnRefreshSir.Enabled = false;
            AggiornaSirene();
            AggiornaPagina_Sirene();
            btnRefreshSir.Enabled = true;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Changing the peripheral sub-tab clears every auto-refresh box, which stops polling
        /// through their handlers. It then clears the DAC and power pages, stops the timer, ends
        /// the reading task and updates the start and stop buttons for the new tab key.
        /// </summary>
        private void UT_PRJ_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            chkAutoTast.Checked = false;
            chkAutoLett.Checked = false;
            chkAutoEsp.Checked = false;
            chkAutoSir.Checked = false;

            PulisciDAC();
            PulisciPower();
            PulisciPower_S();


            timer1.Stop();
            timer1.Enabled = false;


            TerminaTaskLettura();
            GestisciTastiStartStopPerif(System.Convert.ToString(UT_PRJ.SelectedTab.Key.ToString()));
        }

        /// <summary>
        /// Checking the box refreshes the TTX peripherals once. Polling then starts only when
        /// IsConnected reports false; otherwise, and whenever the box is cleared, the timer and the
        /// reading task are stopped.
        /// </summary>
        private void chkAutoTast_CheckedChanged(object sender, EventArgs e)
        {
            var checkBox2 = (CheckBox)sender;
            if (checkBox2.Checked)
            {
                AggiornaPeriferiche("TTX");
                AggiornaPagina_Periferiche("TTX");
                if (!myComm.IsConnected())
                {
                    timer1.Enabled = true;
                    timer1.Start();
                    StartTaskLettura();
                }
                else
                {
                    timer1.Stop();
                    timer1.Enabled = false;
                    StopTaskLettura();
                }
            }
            else
            {
                timer1.Stop();
                timer1.Enabled = false;
                StopTaskLettura();
            }
        }

        /// <summary>
        /// Same pattern as chkAutoTast_CheckedChanged, for the PRO peripherals.
        /// </summary>
        private void chkAutoLett_CheckedChanged(object sender, EventArgs e)
        {
            var checkBox2 = (CheckBox)sender;
            if (checkBox2.Checked)
            {
                AggiornaPeriferiche("PRO");
                AggiornaPagina_Periferiche("PRO");
                if (!myComm.IsConnected())
                {
                    timer1.Enabled = true;
                    timer1.Start();
                    StartTaskLettura();
                }
                else
                {
                    timer1.Stop();
                    timer1.Enabled = false;
                    StopTaskLettura();
                }
            }
            else
            {
                timer1.Stop();
                timer1.Enabled = false;
                StopTaskLettura();
            }
        }

        /// <summary>
        /// Same pattern, but checking this box refreshes the siren data and page.
        /// </summary>
        private void chkAutoEsp_CheckedChanged(object sender, EventArgs e)
        {
            var checkBox2 = (CheckBox)sender;
            if (checkBox2.Checked)
            {
                AggiornaSirene();
                AggiornaPagina_Sirene();
                if (!myComm.IsConnected())
                {
                    timer1.Enabled = true;
                    timer1.Start();
                    StartTaskLettura();
                }
                else
                {
                    timer1.Stop();
                    timer1.Enabled = false;
                    StopTaskLettura();
                }
            }
            else
            {
                timer1.Stop();
                timer1.Enabled = false;
                StopTaskLettura();
            }
        }

        /// <summary>
        /// Same pattern, but checking this box refreshes the EXP peripherals.
        /// </summary>
        private void chkAutoSir_CheckedChanged(object sender, EventArgs e)
        {
            var checkBox2 = (CheckBox)sender;
            if (checkBox2.Checked)
            {
                AggiornaPeriferiche("EXP");
                AggiornaPagina_Periferiche("EXP");
                if (!myComm.IsConnected())
                {
                    timer1.Enabled = true;
                    timer1.Start();
                    StartTaskLettura();
                }
                else
                {
                    timer1.Stop();
                    timer1.Enabled = false;
                    StopTaskLettura();
                }
            }
            else
            {
                timer1.Stop();
                timer1.Enabled = false;
                StopTaskLettura();
            }
        }
    }
}
