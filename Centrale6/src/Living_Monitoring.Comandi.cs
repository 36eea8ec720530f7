/*
 * Refreshes the monitoring form's tabs from the connected device and sends user commands to it
 * through myComm. timer1_Tick polls only the selected tab. For most tabs it calls an Aggiorna
 * method, and then an Inizializza method to redraw the view when the matching isAggiornabile check
 * passes. tabPages_Selected does a one-time full read per tab, tracked in MaskTabRead, and decides
 * whether timer1 keeps running. Command handlers build an action code and a target address, call
 * myComm.EseguiComando, and pass any nonzero result to CodificaErroreComando or
 * CodificaErroreComando1 for a message. Many handlers stop timer1 around their device calls, and
 * GStop, once set at close, keeps the timer from being re-enabled.
 */
using System;
using System.Windows.Forms;
using globaldef;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using IxraVex;
using Microsoft.Web.Services3;
using DorraLia;
using System.ServiceModel;
using System.ServiceModel.Discovery;
using myLib;

namespace Centrale6
{
    public partial class Living_Monitoring : Form
    {
        /// <summary>
        /// Used only in the stop-polling test in tabPages_Selected: when false, selecting the tab
        /// tagged 0 stops timer1.
        /// </summary>
        bool isCrono = false;
        /// <summary>
        /// Gates the refresh of the tab tagged 0 in timer1_Tick; while false, that tab is not
        /// refreshed on each tick.
        /// </summary>
        bool isGuasti = false;
        /// <summary>
        /// Address passed to myComm.ResetIsolatore by btnResetIsolatori_Click; it starts at 0.
        /// </summary>
        byte gbIndirizzoIsolatore = 0;
        /// <summary>
        /// Set to true only in Living_Monitoring_FormClosed; while true, timer1_Tick never
        /// re-enables the timer, on either its normal or its exception path.
        /// </summary>
        bool GStop = false;



        /// <summary>
        /// Polls the tab selected in tabPages, chosen by the byte value of its Tag. The timer is
        /// disabled for the whole refresh so that a slow device read cannot overlap the next tick.
        /// Afterwards it is re-enabled only if the last Aggiorna call returned true and the form is
        /// not closing. A false result therefore leaves polling stopped until another handler
        /// enables timer1 again, for example a later tab selection.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                bool res = true;
                // Passed by ref to AggiornaDAC and InizializzaDAC on the DAC sub-tab, then
                // discarded; it is not shown or checked here.
                string Errore_DAC = "";

                // Disabling first means an early exit through the catch block still goes through
                // the GStop check before polling resumes.
                timer1.Enabled = false;

                switch (Convert.ToByte(tabPages.SelectedTab.Tag))
                {
                    case 0:     //GUASTI
                        // When isGuasti is false, res stays true and the timer is re-armed without
                        // any read.
                        if (isGuasti)
                        {
                            res = AggiornaGuasti();
                            if (isAggiornabileGuasti())
                            {
                                InizializzaGUASTI_New();
                            }

                        }
                        break;
                    // Tag 9 runs the same refresh as tag 0 but without the isGuasti gate.
                    case 9:     //StatoCentrale
                        res = AggiornaGuasti();

                        if (isAggiornabileGuasti())
                        {
                            InizializzaGUASTI_New();
                        }

                        break;

                    case 1:     //AREE
                        // The areas tab always redraws the current Area after the refresh, with no
                        // isAggiornabile check.
                        res = AggiornaAree();
                        VisualizzaArea(Area);
                        break;
                    case 2:     //ZONE
                        res = AggiornaZone();
                        if (isAggiornabileZone())
                        {
                            InizializzaZONE();
                        }

                        break;
                    case 3:     //TIMER
                        res = AggiornaTimer();
                        if (isAggiornabileTimer())
                        {
                            InizializzaTIMER();
                        }

                        break;

                    case 7:     //WALKTEST
                        res = AggiornaWT();
                        if (isAggiornabileWT())
                        {
                            InizializzaWT();
                        }
                        // The walk-test start button is enabled again on every tick spent on this
                        // tab.
                        btnWTStart.Enabled = true;

                        break;
                    // For the outputs tab, the active sub-tab key of UT_PRJ picks the data to
                    // refresh: DAC, POWER, STAZ, TAST, LETT, ESP, SIRENE, TERM or TAPP. Any other
                    // key reads nothing and leaves res true.
                    case 4:     //USCITE

                        if (UT_PRJ.SelectedTab.Key.ToString() == "DAC")
                        {
                            res = AggiornaDAC(ref Errore_DAC);
                            if (isAggiornabileDAC())
                            {
                                InizializzaDAC(ref Errore_DAC);
                            }
                        }
                        else if (UT_PRJ.SelectedTab.Key.ToString() == "POWER")
                        {
                            res = AggiornaPower();
                            if (isAggiornabilePower())
                            {
                                InizializzaPower();
                            }
                        }
                        else if (UT_PRJ.SelectedTab.Key.ToString() == "STAZ")
                        {
                            // The station sub-tab is polled only once lblIDStazione holds a value.
                            // A label that is not a byte number makes Convert.ToByte throw, and
                            // the catch block then just re-arms the timer.
                            if (lblIDStazione.Text.Trim() != "")
                            {
                                res = AggiornaPower_S(Convert.ToByte(lblIDStazione.Text));
                                // This reuses the POWER sub-tab's isAggiornabilePower check to
                                // decide whether InizializzaPower_S runs.
                                if (isAggiornabilePower())
                                {
                                    InizializzaPower_S();
                                }
                            }
                        }
                        else if (UT_PRJ.SelectedTab.Key.ToString() == "TAST")
                        {
                            res = AggiornaPeriferiche("TTX");
                            if (isAggiornabilePeriferiche("TTX"))
                            {
                                InizializzaPeriferiche("TTX");
                            }
                        }
                        else if (UT_PRJ.SelectedTab.Key.ToString() == "LETT")
                        {
                            res = AggiornaPeriferiche("PRO");
                            if (isAggiornabilePeriferiche("PRO"))
                            {
                                InizializzaPeriferiche("PRO");
                            }
                        }
                        else if (UT_PRJ.SelectedTab.Key.ToString() == "ESP")
                        {

                            res = AggiornaPeriferiche("EXP");

                            if (isAggiornabilePeriferiche("EXP"))
                            {
                                InizializzaPeriferiche("EXP");
                            }
                        }
                        else if (UT_PRJ.SelectedTab.Key.ToString() == "SIRENE")
                        {
                            res = AggiornaSirene();

                            if (isAggiornabileSirene())
                            {
                                InizializzaSirene();
                            }
                        }
                        else if (UT_PRJ.SelectedTab.Key.ToString() == "TERM")
                        {
                            // The TERMO and TAPPA peripheral views are redrawn on every tick,
                            // because no isAggiornabilePeriferiche check is made for them.
                            res = AggiornaPeriferiche("TERMO");
                            InizializzaPeriferiche("TERMO");
                        }
                        else if (UT_PRJ.SelectedTab.Key.ToString() == "TAPP")
                        {
                            res = AggiornaPeriferiche("TAPPA");
                            InizializzaPeriferiche("TAPPA");
                        }
                        break;
                    default:
                        break;
                }

                // res holds only the result of the branch that ran. Tags with no case, such as 8,
                // leave it true.
                if (res && (GStop == false))
                {
                    timer1.Enabled = true;
                }
            }
            catch
            {
                // Any exception while polling is swallowed. The timer is re-armed unless the form
                // is closing, so one failed read does not end monitoring.
                if (GStop == false)
                {
                    timer1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Sets GStop before stopping and disposing timer1, so the re-enable checks in timer1_Tick
        /// cannot start the timer again. The connection is closed only if myComm was created.
        /// </summary>
        private void Living_Monitoring_FormClosed(object sender, FormClosedEventArgs e)
        {
            GStop = true;
            timer1.Stop();
            timer1.Enabled = false;
            timer1.Dispose();

            if (myComm != null)
            {
                myComm.ChiudiConnessione();
            }
        }

        /// <summary>
        /// Reads the firmware revision first and reads the isolators only when that call returns
        /// true. For each slot of StatoIsolatore_IB200 it stores whether the device at that index
        /// answers, using 8 as the first argument. Full info is read by ref into the slot only for
        /// present devices, so absent slots keep their previous info fields.
        /// </summary>
        private void PrimaLetturaIsolatori()
        {
            if (myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
            {
                for (byte i = 0; i < StatoIsolatore_IB200.Length; i++)
                {
                    StatoIsolatore_IB200[i].isPresente = myComm.LeggiPresenza_IB200(8, i);
                    if (StatoIsolatore_IB200[i].isPresente)
                    {
                        myComm.LeggiInfoIsolatore_IB200(8, i, ref StatoIsolatore_IB200[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Runs on every tab change. It clears the auto-refresh check boxes and the Power, station
        /// and DAC panels. It does the tab's first full read only once, and then chooses whether
        /// polling runs for the new tab.
        /// </summary>
        private void tabPages_Selected(object sender, TabControlEventArgs e)
        {

            try
            {
                chkAutoTast.Checked = false;
                chkAutoLett.Checked = false;
                chkAutoEsp.Checked = false;
                chkAutoSir.Checked = false;

                PulisciPower();

                PulisciPower_S();

                PulisciDAC();

                // MaskTabRead, indexed by the tab's Tag, records which tabs have had their initial
                // read. A tab is marked read even when its LeggiInformazioniMonitoring call
                // returns nonzero, so that read is not repeated on later selections. An exception
                // skips the marking, so that tab is tried again next time.
                if (MaskTabRead[Convert.ToInt32(tabPages.SelectedTab.Tag)] == false)
                {
                    this.Cursor = Cursors.WaitCursor;
                    // The tab control is disabled and the wait cursor shown while the device is
                    // read, so the user cannot switch tabs in the middle of a read. Both are
                    // restored at the end or in the catch block.
                    tabPages.Enabled = false;
                    switch (Convert.ToByte(tabPages.SelectedTab.Tag))
                    {
                        case 0:    //TASTIERE
                            // A return value of 0 from the LeggiInformazioniMonitoring methods is
                            // treated as success and is the only case where the view is built.
                            if (LeggiInformazioniMonitoringTastiere() == 0)
                            {
                                InizializzaTASTIERE(-1);
                            }
                            break;
                        case 1:     //AREE
                            if (LeggiInformazioniMonitoringAree() == 0)
                            {
                                AggiornaAree();
                                InizializzaAREE();
                            }
                            break;
                        case 2:     //ZONE
                            if (LeggiInformazioniMonitoringZone() == 0)
                            {
                                AggiornaZone();
                                InizializzaZONE();
                            }
                            break;
                        case 3:     //TIMER
                            if (LeggiInformazioniMonitoringTimer() == 0)
                            {
                                AggiornaTimer();
                                InizializzaTIMER();
                            }
                            break;
                        case 4:     //USCITE
                            // Remove(1, 1) drops the character at index 1 before the number is
                            // parsed. For example, a firmware string "1.03" becomes "103", which
                            // is 103 or more, so the IB200 panel is shown; "1.02" becomes 102, so
                            // it is hidden. A string that is not numeric after removal throws and
                            // lands in the catch block.
                            if (Convert.ToInt32(_ram.firmware.Remove(1, 1)) >= 103)
                            {
                                pnlIB200.Visible = true;
                            }
                            else
                            {
                                pnlIB200.Visible = false;
                            }
                            break;
                        case 7:   //WALK.TEST
                            if (LeggiInformazioniMonitoringWalkTest() == 0)
                            {
                                AggiornaWT();
                                InizializzaWT();
                            }
                            break;
                        default:
                            break;
                    }
                    tabPages.Enabled = true;
                    this.Cursor = Cursors.Default;
                    MaskTabRead[Convert.ToInt32(tabPages.SelectedTab.Tag)] = true;
                }

                // The && binds tighter than the ||, so polling stops for tag 0 only while isCrono
                // is false, and always for tags 4 and 8. Every other tab starts timer1. This test
                // uses e.TabPage.Tag, while the read above uses tabPages.SelectedTab.Tag.
                if ((Convert.ToByte(e.TabPage.Tag) == 0) && (isCrono == false) || (Convert.ToByte(e.TabPage.Tag) == 4) || (Convert.ToByte(e.TabPage.Tag) == 8))
                {
                    timer1.Stop();
                    timer1.Enabled = false;
                }
                else
                {
                    timer1.Enabled = true;
                    timer1.Start();
                }
            }
            catch
            {
                // On failure the tab control and cursor are restored, but the timer state is left
                // as it was before the exception.
                tabPages.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        //TIMER
        private void button6_Click(object sender, EventArgs e)
        {
            // The button is disabled during the refresh so a second click cannot start another
            // one. The view is redrawn only when isAggiornabileTimer allows it.
            button6.Enabled = false;
            AggiornaTimer();
            if (isAggiornabileTimer())
            {
                InizializzaTIMER();
            }
            button6.Enabled = true;
        }
        
        //utility
        void CodificaErroreComando(byte TipoComando, byte CodiceErrore)
        {
            // A code of 255 shows the same message, index 115, for every command type and stops
            // there.
            if (CodiceErrore == (byte)255)
            {
                MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 115, true));
                return;
            }

            // Maps each pair of command type and nonzero error code to a message index from
            // StringheFunct.CercaStringa. For example, type 4 with code 3 shows index 110, and
            // type 3 with code 5 shows index 105. Any pair with no case, such as type 2 with code
            // 3 or type 5, shows nothing.
            switch (TipoComando)
            {
                case 1:     //Aree
                    switch (CodiceErrore)
                    {
                        case 1:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 100, true));
                            break;
                        case 2:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 101, true));
                            break;
                        case 3:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 115, true));
                            break;
                        default:
                            break;
                    }
                    break;
                case 2:     //AreeOut
                    switch (CodiceErrore)
                    {
                        case 1:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 100, true));
                            break;
                        case 2:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 115, true));
                            break;
                        default:
                            break;
                    }
                    break;
                case 3:     //Bistabili
                    switch (CodiceErrore)
                    {
                        case 1:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 100, true));
                            break;
                        case 2:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 102, true));
                            break;
                        case 3:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 103, true));
                            break;
                        case 4:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 104, true));
                            break;
                        case 5:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 105, true));
                            break;
                        case 6:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 106, true));
                            break;
                        case 7:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 107, true));
                            break;
                        case 8:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 108, true));
                            break;
                        default:
                            break;
                    }
                    break;
                case 4:   //Uscite
                    switch (CodiceErrore)
                    {
                        case 1:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 100, true));
                            break;
                        case 2:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 109, true));
                            break;
                        case 3:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 110, true));
                            break;
                        case 4:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 111, true));
                            break;
                        case 5:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 112, true));
                            break;
                        case 6:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 113, true));
                            break;
                        case 7:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 116, true));
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Same mapping as CodificaErroreComando except for outputs (type 4): code 2 has no case
        /// here and shows nothing. Only the nonzero-level path of trackBar_ValueChanged uses this
        /// version.
        /// </summary>
        void CodificaErroreComando1(byte TipoComando, byte CodiceErrore)
        {
            if (CodiceErrore == (byte)255)
            {
                MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 115, true));
                return;
            }

            switch (TipoComando)
            {
                case 1:     //Aree
                    switch (CodiceErrore)
                    {
                        case 1:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 100, true));
                            break;
                        case 2:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 101, true));
                            break;
                        case 3:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 115, true));
                            break;
                        default:
                            break;
                    }
                    break;
                case 2:     //AreeOut
                    switch (CodiceErrore)
                    {
                        case 1:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 100, true));
                            break;
                        case 2:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 115, true));
                            break;
                        default:
                            break;
                    }
                    break;
                case 3:     //Bistabili
                    switch (CodiceErrore)
                    {
                        case 1:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 100, true));
                            break;
                        case 2:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 102, true));
                            break;
                        case 3:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 103, true));
                            break;
                        case 4:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 104, true));
                            break;
                        case 5:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 105, true));
                            break;
                        case 6:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 106, true));
                            break;
                        case 7:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 107, true));
                            break;
                        case 8:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 108, true));
                            break;
                        default:
                            break;
                    }
                    break;
                case 4:   //Uscite
                    switch (CodiceErrore)
                    {
                        case 1:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 100, true));
                            break;
                        case 3:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 110, true));
                            break;
                        case 4:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 111, true));
                            break;
                        case 5:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 112, true));
                            break;
                        case 6:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 113, true));
                            break;
                        case 7:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 116, true));
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }

        }

        //AREE
        private void btnInserimentoTotale_Click(object sender, EventArgs e)
        {
            // Every area arm and disarm button sends command type 1 to the current Area with the
            // user code from txtCodiceUtenteAree. Only the action differs: 1 here, 2 partial, 3
            // instant, 4 disarm. A nonzero result is decoded as type 1.
            byte CodiceErrore = myComm.EseguiComando(txtCodiceUtenteAree.Text.Trim(), 1, 1, Area, 0);
            if (CodiceErrore != 0) CodificaErroreComando(1, CodiceErrore);
        }

        private void btnDisinserimento_Click(object sender, EventArgs e)
        {
            byte CodiceErrore = myComm.EseguiComando(txtCodiceUtenteAree.Text.Trim(), 1, 4, Area, 0);
            if (CodiceErrore != 0) CodificaErroreComando(1, CodiceErrore);
        }

        private void btnInserimentoParziale_Click(object sender, EventArgs e)
        {
            byte CodiceErrore = myComm.EseguiComando(txtCodiceUtenteAree.Text.Trim(), 1, 2, Area, 0);
            if (CodiceErrore != 0) CodificaErroreComando(1, CodiceErrore);
        }

        private void btnInserimentoIstantaneo_Click(object sender, EventArgs e)
        {
            byte CodiceErrore = myComm.EseguiComando(txtCodiceUtenteAree.Text.Trim(), 1, 3, Area, 0);
            if (CodiceErrore != 0) CodificaErroreComando(1, CodiceErrore);
        }

        private void btnResetAllarme_Click(object sender, EventArgs e)
        {
            // Unlike the arming buttons, the alarm reset sends type 2, action 5, and Area + 1 as
            // the target. Its result is ignored, so no error message is shown.
            myComm.EseguiComando(txtCodiceUtenteAree.Text.Trim(), 2, 5, Convert.ToByte(Area + 1), 0);
        }

        //USCITE
        private void btnAttivazioneUscita_Click(object sender, EventArgs e)
        {
            // Needs a selected row in grdUscite; otherwise it only shows a message.
            if (grdUscite.ActiveRow != null)
            {
                int Indice = 0;
                // Negative values in the first cell are mapped past the physical terminals: -n
                // becomes n - 1 + MAX_NUM_TERMINALI_FISICI. So -1 gives MAX_NUM_TERMINALI_FISICI
                // and -3 gives MAX_NUM_TERMINALI_FISICI + 2. Non-negative values are used as they
                // are.
                if (Convert.ToInt32(grdUscite.ActiveRow.Cells[0].Text) < 0)
                {
                    Indice = Convert.ToInt32(Convert.ToInt32(grdUscite.ActiveRow.Cells[0].Text) * -1 - 1 + general.MAX_NUM_TERMINALI_FISICI);
                }
                else
                {
                    Indice = Convert.ToByte(grdUscite.ActiveRow.Cells[0].Text);
                }

                // The output options in _ram.Terminali are read only for indices below
                // MAX_NUM_TERMINALI. Larger indices always get the plain action 1.
                if (Indice < general.MAX_NUM_TERMINALI)
                {
                    // When bit 6 of the terminal's output options is set, action 50 is sent
                    // instead of 1. Deactivation sends the same action 50, so for these outputs
                    // both buttons send an identical command. Results of these calls are not
                    // checked.
                    if (myLib.general.IsBitSet(_ram.Terminali[Indice].opt_out.opzioni, 6))
                    {
                        myComm.EseguiComando(txtCodiceUtenteUscite.Text.Trim(), 4, 50, Indice, 0);

                    }
                    else
                    {
                        myComm.EseguiComando(txtCodiceUtenteUscite.Text.Trim(), 4, 1, Indice, 0);
                    }
                }
                else
                {
                    myComm.EseguiComando(txtCodiceUtenteUscite.Text.Trim(), 4, 1, Indice, 0);
                }
            }
            else
            {
                MessageBox.Show(StringheFunct.CercaStringa(9645, _DatiGlobali.StringheGlobali, 0, true));         //Seleziona un'uscita da attivare!
            }
        }

        private void btnDisattivazioneUscita_Click(object sender, EventArgs e)
        {
            // Mirrors btnAttivazioneUscita_Click, including the negative-index mapping and the bit
            // 6 check, but sends action 0 for normal outputs.
            if (grdUscite.ActiveRow != null)
            {
                int Indice = 0;
                if (Convert.ToInt32(grdUscite.ActiveRow.Cells[0].Text) < 0)
                {
                    Indice = Convert.ToInt32(Convert.ToInt32(grdUscite.ActiveRow.Cells[0].Text) * -1 - 1 + general.MAX_NUM_TERMINALI_FISICI);
                }
                else
                {
                    Indice = Convert.ToInt32(grdUscite.ActiveRow.Cells[0].Text);
                }
                if (Indice < general.MAX_NUM_TERMINALI)
                {
                    if (myLib.general.IsBitSet(_ram.Terminali[Indice].opt_out.opzioni, 6))
                    {
                        myComm.EseguiComando(txtCodiceUtenteUscite.Text.Trim(), 4, 50, Indice, 0);
                    }
                    else
                    {
                        myComm.EseguiComando(txtCodiceUtenteUscite.Text.Trim(), 4, 0, Indice, 0);
                    }
                }
                else
                {
                    myComm.EseguiComando(txtCodiceUtenteUscite.Text.Trim(), 4, 0, Indice, 0);
                }
            }
            else
            {
                MessageBox.Show(StringheFunct.CercaStringa(9646, _DatiGlobali.StringheGlobali, 0, true));                //Seleziona un'uscita da disattivare!
            }
        }

        //WALK TEST
        bool AvviaWalkTest()
        {
            bool res = false;

            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();
            if (myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
            {
                if (TimeStamps == null)
                {
                    TimeStamps = new string[2 * general.MAX_NUM_TERMINALI];
                }

                for (int i = 0; i < TimeStamps.Length; i++)
                {
                    TimeStamps[i] = "";
                }

                myComm.WalkTest_Start();
                res = true;
                Application.DoEvents();
            }
            this.Cursor = Cursors.Default;

            return res;
        }

        private void btnWTStart_Click(object sender, EventArgs e)
        {
            // The walk-test view is rebuilt only when the test actually started.
            if (AvviaWalkTest())
            {
                InizializzaWT();
            }
        }

        private void button8_Click_1(object sender, EventArgs e)
        {
            // Manual walk-test refresh. The button is disabled while it runs, and the view is
            // redrawn only when isAggiornabileWT allows it.
            button8.Enabled = false;
            AggiornaWT();
            if (isAggiornabileWT())
            {
                InizializzaWT();
            }
            button8.Enabled = true;
        }

        private void btnResetIsolatori_Click(object sender, EventArgs e)
        {
            // The firmware revision read acts as the gate for the reset. Polling is paused around
            // ResetIsolatore so a tick does not run in the middle of it. If the read fails,
            // polling is switched off and nothing is reset.
            if (myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
            {
                timer1.Stop();
                myComm.ResetIsolatore(gbIndirizzoIsolatore);
                timer1.Start();
            }
            else
            {
                timer1.Enabled = false;
            }
        }

        private void cmbIndirizzoIsolatore_ValueChanged(object sender, EventArgs e)
        {
        }

        private void button10_Click(object sender, EventArgs e)
        {
        }

        private void btnWTStampa_Click(object sender, EventArgs e)
        {
            // Opens the print form modally with the current walk-test zone data and the TimeStamps
            // collected since AvviaWalkTest.
            Living_Stampe SingoloCartello = new Living_Stampe(_ram, _DatiGlobali, 104,0, _Cliente, WTZoneRealTime, TimeStamps);
            SingoloCartello.ShowDialog();
        }

        private void tabPagePeriferiche_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Blanks every Nexus info label and hides the trouble and field-level pictures before
        /// InizializzaNexusInfo reads the values again, under a wait cursor.
        /// </summary>
        private void btnRefreshNexus_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            pbiNX_Troubles.Visible = false;
            pbField.Visible = false;
            lbliNX_Voltage.Text = "";
            lbliNX_Firmware.Text = "";
            lbliNX_Operatore.Text = "";
            lbliNX_Credito.Text = "";
            lbliNX_Troubles.Text = "";
            lblFieldLevel.Text = "";
            lbliNX_GSMModuleRevision.Text = "";
            lbliNX_IMEI.Text = "";

            //Leggo aggiornamento delle variabili 
            InizializzaNexusInfo();
            this.Cursor = Cursors.Default;
        }

        private void btnStartMonitoring_Click(object sender, EventArgs e)
        {
            // Clears the stored power state before InizializzaPower redraws the panel, so the
            // panel is rebuilt from a fresh read.
            PulisciStrutturaStatoPower();
            InizializzaPower();
            if (myComm.IsConnected())
            {
                timer1.Enabled = false;
            }
            else
            {
                timer1.Enabled = true;
            }
        }

        private void btnStopMonitoring_Click(object sender, EventArgs e)
        {
            // Stops polling and clears the power panel. Only a later Start, or a tab selection
            // that enables timer1, resumes it.
            timer1.Stop();
            timer1.Enabled = false;
            PulisciPower();
        }

        private void btnStartMonitoring_DAC_Click(object sender, EventArgs e)
        {
            string Errore_DAC = "";

            // Reads the DAC data fresh and rebuilds the DAC view. Any error text set in Errore_DAC
            // is discarded here.
            LeggiInformazioniMonitoringDAC();
            InizializzaDAC(ref Errore_DAC);
            if (myComm.IsConnected())
            {
                timer1.Enabled = false;
            }
            else
            {
                timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Sends a dimmer level for one of the five DAC outputs of the peripheral chosen in
        /// cmbIndirizzoPeriferica. The track bar's Tag (0 to 4) picks both the user-code text box
        /// and the output. A hidden track bar sends nothing, and a Tag outside 0 to 4 leaves the
        /// user code empty.
        /// </summary>
        private void trackBar_ValueChanged(object sender, EventArgs e)
        {
            byte Risultato;
            TrackBar TempTrackBar;
            string ProgEsecutori;
            byte _IndirizzoUscita;

            Risultato = 0;
            TempTrackBar = (TrackBar)sender;
            ProgEsecutori = "";

            if (TempTrackBar.Visible)
            {
                switch (Convert.ToByte(TempTrackBar.Tag))
                {
                    case 0:
                        ProgEsecutori = txtCodiceUscite_DAC1.Text.Trim();
                        break;
                    case 1:
                        ProgEsecutori = txtCodiceUscite_DAC2.Text.Trim();
                        break;
                    case 2:
                        ProgEsecutori = txtCodiceUscite_DAC3.Text.Trim();
                        break;
                    case 3:
                        ProgEsecutori = txtCodiceUscite_DAC4.Text.Trim();
                        break;
                    case 4:
                        ProgEsecutori = txtCodiceUscite_DAC5.Text.Trim();
                        break;
                    default:
                        break;
                }
                _IndirizzoUscita = 0;
                // Each peripheral occupies five consecutive addresses starting at 10. For example,
                // peripheral 2 with Tag 3 gives 10 + 5 + 3 = 18, and peripheral 1 with Tag 0 gives
                // 10.
                _IndirizzoUscita = (byte)(10 + (Convert.ToByte(cmbIndirizzoPeriferica.Value) - 1) * 5 + Convert.ToByte(TempTrackBar.Tag));

                // Polling is stopped while the commands are sent and restarted afterwards,
                // whatever the result.
                timer1.Stop();
                timer1.Enabled = false;

                // Moving to 0 sends anything only if the stored level for this output,
                // triac_dimm_prc, is above 0. It then sends action 1 followed by action 0. Only
                // the second result is kept and decoded.
                if (Convert.ToByte(TempTrackBar.Value) == 0)
                {
                    if (StatoDAC.hl_terminal[Convert.ToInt32(TempTrackBar.Tag)].triac_dimm_prc > 0)
                    {
                        Risultato = myComm.EseguiComando(ProgEsecutori, 4, 1, _IndirizzoUscita, 0);
                        Risultato = myComm.EseguiComando(ProgEsecutori, 4, 0, _IndirizzoUscita, 0);
                        if (Risultato != 0)
                        {
                            CodificaErroreComando(4, Risultato);
                        }
                    }
                }
                else
                {
                    // A nonzero value is sent as the action code itself, and only if it differs
                    // from the stored level. For example, moving to 40 with a stored level of 25
                    // sends EseguiComando(code, 4, 40, address, 0). Moving back to the stored
                    // value sends nothing.
                    if (Convert.ToByte(TempTrackBar.Value) != StatoDAC.hl_terminal[Convert.ToInt32(TempTrackBar.Tag)].triac_dimm_prc)
                    {
                        Risultato = myComm.EseguiComando(ProgEsecutori, 4, Convert.ToByte(TempTrackBar.Value), _IndirizzoUscita, 0);
                        if (Risultato != 0)
                        {
                            CodificaErroreComando1(4, Risultato);
                        }
                    }
                }
                timer1.Enabled = true;
                timer1.Start();
            }
        }

        /// <summary>
        /// Stops polling and clears the DAC panel.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            timer1.Stop();
            timer1.Enabled = false;
            PulisciDAC();
        }

        private void btnON_DAC_Out_Click(object sender, EventArgs e)
        {
            // Uses the same Tag-to-code mapping and 10 + (peripheral - 1) * 5 + Tag addressing as
            // trackBar_ValueChanged. It sends action 30 to switch the DAC output on and decodes
            // any nonzero result as an output error.
            Button TempButton = (Button)sender;
            byte Risultato;
            string ProgEsecutori;
            byte _IndirizzoUscita;

            Risultato = 0;

            ProgEsecutori = "";
            switch (Convert.ToByte(TempButton.Tag))
            {
                case 0:
                    ProgEsecutori = txtCodiceUscite_DAC1.Text.Trim();
                    break;
                case 1:
                    ProgEsecutori = txtCodiceUscite_DAC2.Text.Trim();
                    break;
                case 2:
                    ProgEsecutori = txtCodiceUscite_DAC3.Text.Trim();
                    break;
                case 3:
                    ProgEsecutori = txtCodiceUscite_DAC4.Text.Trim();
                    break;
                case 4:
                    ProgEsecutori = txtCodiceUscite_DAC5.Text.Trim();
                    break;
                default:
                    break;
            }
            _IndirizzoUscita = 0;
            _IndirizzoUscita = (byte)(10 + (Convert.ToByte(cmbIndirizzoPeriferica.Value) - 1) * 5 + Convert.ToByte(TempButton.Tag));

            Risultato = myComm.EseguiComando(ProgEsecutori, 4, 30, _IndirizzoUscita, 0);
            if (Risultato != 0)
            {
                CodificaErroreComando(4, Risultato);
            }
        }

        private void btnOFF_DAC_Out_Click(object sender, EventArgs e)
        {
            // Same addressing as btnON_DAC_Out_Click, but sends action 0 to switch the output off.
            Button TempButton = (Button)sender;
            byte Risultato;
            string ProgEsecutori;
            byte _IndirizzoUscita;

            Risultato = 0;

            ProgEsecutori = "";
            switch (Convert.ToByte(TempButton.Tag))
            {
                case 0:
                    ProgEsecutori = txtCodiceUscite_DAC1.Text.Trim();
                    break;
                case 1:
                    ProgEsecutori = txtCodiceUscite_DAC2.Text.Trim();
                    break;
                case 2:
                    ProgEsecutori = txtCodiceUscite_DAC3.Text.Trim();
                    break;
                case 3:
                    ProgEsecutori = txtCodiceUscite_DAC4.Text.Trim();
                    break;
                case 4:
                    ProgEsecutori = txtCodiceUscite_DAC5.Text.Trim();
                    break;
                default:
                    break;
            }
            _IndirizzoUscita = 0;
            _IndirizzoUscita = (byte)(10 + (Convert.ToByte(cmbIndirizzoPeriferica.Value) - 1) * 5 + Convert.ToByte(TempButton.Tag));

            Risultato = myComm.EseguiComando(ProgEsecutori, 4, 0, _IndirizzoUscita, 0);
            if (Risultato != 0)
            {
                CodificaErroreComando(4, Risultato);
            }
        }

        private void btnInfoWireless1_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The keypad read and the table fill run only when the walk-test information read
            // returns 0. The read reports its progress on toolStripProgressBar1.
            if (LeggiInformazioniMonitoringWalkTest() == 0)
            {
                myComm.LeggiTastiere(ref _ram, 65535, ref toolStripProgressBar1);
                RiempiTabellaInfoWireless();
            }
            this.Cursor = Cursors.Default;
        }

        private void btnVerificaParConn_Click(object sender, EventArgs e)
        {
            //lancio windows di settings
            frmAppSettings SettingsSerial = new frmAppSettings(_DatiGlobali, (int)_Cliente.TipoCentrale, _Cliente.Firmware, _Cliente.Modello, _Cliente.Seriale, (IxraVex.frmMain)this.Parent.Parent.Parent.Parent.Parent.Parent);

            //imposto look & feel
            SettingsSerial.Text = StringheFunct.CercaStringa(30041, _DatiGlobali.StringheGlobali, 105, true);

            // The dialog is disposed right after its result is read. Settings are copied into
            // _Cliente only on OK.
            DialogResult result = SettingsSerial.ShowDialog(this);
            SettingsSerial.Dispose();

            if (result == DialogResult.OK)
            {
                // CommSettings is indexed by the panel type. With a non-empty IP address, the IP,
                // the credentials, SecureSI and the communication type are all copied. Otherwise
                // only TipoComm is copied, and the previous network fields in _Cliente are left
                // unchanged.
                if (_DatiGlobali.CommSettings[(int)_Cliente.TipoCentrale].IPAddress != "")
                {
                    _Cliente.IPAddress = _DatiGlobali.CommSettings[(int)_Cliente.TipoCentrale].IPAddress;
                    _Cliente.PasswordTCP = _DatiGlobali.CommSettings[(int)_Cliente.TipoCentrale].PasswordTCP;
                    _Cliente.SecureSI = _DatiGlobali.CommSettings[(int)_Cliente.TipoCentrale].SecureSI;
                    _Cliente.UserNameTCP = _DatiGlobali.CommSettings[(int)_Cliente.TipoCentrale].UserNameTCP;
                    _Cliente.TipoComm = _DatiGlobali.CommSettings[(int)_Cliente.TipoCentrale].TipoComm;
                }
                else
                {
                    _Cliente.TipoComm = _DatiGlobali.CommSettings[(int)_Cliente.TipoCentrale].TipoComm;
                }
            }
        }
    }
}
