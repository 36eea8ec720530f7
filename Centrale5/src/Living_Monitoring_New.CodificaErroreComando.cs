/*
 * Runs the live monitoring screen of an alarm control panel: a polling timer refreshes whichever
 * tab is selected, and buttons send commands to the panel. Selecting a tab does that tab's first
 * full read once, tracked in MaskTabRead, and then starts or stops the polling timer. Every panel
 * call goes through myComm. Command buttons pass EseguiComando a user code, a command type, an
 * action code and a target, and send any nonzero result to CodificaErroreComando or
 * CodificaErroreComando1 to show a localized message. The timer1 enable state, the GStop flag, the
 * selected Area and the cached StatoDAC and TimeStamps are shared across these handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.IO.Ports;

using System.Net;
using System.Net.Sockets;

using System.Threading;

using myLib;


namespace Centrale5
{
    public partial class Living_Monitoring_New : Form
    {
        /// <summary>
        /// Polling tick: refreshes only the data behind the selected tab's Tag, so the set of live
        /// readings changes as the user switches tabs. Each branch calls an Aggiorna method, whose
        /// bool result decides whether polling continues, and then rebuilds the display only when
        /// the matching isAggiornabile check allows it.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // RitaScan defaults to true, so a tab or sub-tab with no branch below keeps the
                // timer running.
                bool RitaScan = true; string sRes = "";

                // The timer is disabled for the whole refresh so a slow read cannot overlap the
                // next tick; it is re-enabled at the end.
                timer1.Enabled = false;

                switch (Convert.ToByte(tabPages.SelectedTab.Tag))
                {
                    case 0:
                        // On tab 0 the fault list is polled only while isGuasti is set; otherwise
                        // nothing is read and polling simply continues.
                        if (isGuasti)
                        {
                            RitaScan = AggiornaGuasti();
                            if (isAggiornabileGuasti()) InizializzaGUASTI_New();
                        } break;

                    // Tab 9 polls the same fault data as tab 0 but without the isGuasti condition.
                    case 9:
                        RitaScan = AggiornaGuasti();
                        if (isAggiornabileGuasti()) InizializzaGUASTI_New();
                        break;

                    case 1:
                        // The area view is redrawn for the currently selected Area on every tick,
                        // with no isAggiornabile check.
                        RitaScan = AggiornaAree();
                        VisualizzaArea(Area);
                        break;

                    case 2:
                        RitaScan = AggiornaZone();
                        if (isAggiornabileZone()) InizializzaZONE();
                        break;

                    case 3:
                        RitaScan = AggiornaTimer();
                        if (isAggiornabileTimer()) InizializzaTIMER();
                        break;

                    case 7:
                        RitaScan = AggiornaWT();
                        if (isAggiornabileWT()) InizializzaWT();
                        // The walk-test start button is re-enabled after each walk-test refresh.
                        btnWTStart.Enabled = true;
                        break;

                    case 4:
                        // Tab 4 holds a second tab strip, and its selected Key picks which
                        // peripheral family is polled.
                        if (UT_PRJ.SelectedTab.Key.ToString() == "DAC")
                        {
                            RitaScan = AggiornaDAC(ref sRes);
                            if (isAggiornabileDAC()) InizializzaDAC(ref sRes);
                        }
                        else if (UT_PRJ.SelectedTab.Key.ToString() == "POWER")
                        {
                            RitaScan = AggiornaPower();
                            if (isAggiornabilePower()) InizializzaPower();
                        }
                        else if (UT_PRJ.SelectedTab.Key.ToString() == "STAZ")
                        {
                            // The station view polls only once a station ID is shown in the label;
                            // with an empty label nothing is read and RitaScan stays true.
                            if (this.lblIDStazione.Text.Trim() != "")
                            {
                                // The label text is parsed as a byte, so a non-numeric value or
                                // one above 255 throws and falls into the catch below.
                                RitaScan = AggiornaPower_S(Convert.ToByte(this.lblIDStazione.Text));
                                if (isAggiornabilePower()) InizializzaPower_S();
                            }
                        }
                        else if (UT_PRJ.SelectedTab.Key.ToString() == "TAST")
                        {
                            RitaScan = AggiornaPeriferiche("TTX");
                            if (isAggiornabilePeriferiche("TTX")) InizializzaPeriferiche("TTX");
                        }
                        else if (UT_PRJ.SelectedTab.Key.ToString() == "LETT")
                        {
                            RitaScan = AggiornaPeriferiche("PRO");
                            if (isAggiornabilePeriferiche("PRO")) InizializzaPeriferiche("PRO");
                        }
                        else if (UT_PRJ.SelectedTab.Key.ToString() == "ESP")
                        {
                            RitaScan = AggiornaPeriferiche("EXP");
                            if (isAggiornabilePeriferiche("EXP")) InizializzaPeriferiche("EXP");
                        }
                        else if (UT_PRJ.SelectedTab.Key.ToString() == "SIRENE")
                        {
                            RitaScan = AggiornaSirene();
                            if (isAggiornabileSirene()) InizializzaSirene();
                        }
                        else if (UT_PRJ.SelectedTab.Key.ToString() == "TERM")
                        {
                            RitaScan = AggiornaPeriferiche("TERMO");
                            // Unlike the other sub-tabs, the TERMO and TAPPA views are rebuilt on
                            // every tick without an isAggiornabile check.
                            InizializzaPeriferiche("TERMO");
                        }
                        else if (UT_PRJ.SelectedTab.Key.ToString() == "TAPP")
                        {
                            RitaScan = AggiornaPeriferiche("TAPPA");
                            InizializzaPeriferiche("TAPPA");
                        }

                        break;
                }

                // Polling resumes only if the refresh asked for it and the form is not closing.
                if (RitaScan && !GStop) timer1.Enabled = true;
            }
            catch
            {
                // After any exception the timer restarts whatever RitaScan held, so one failed
                // read does not stop monitoring; GStop still prevents a restart during close.
                if (!GStop) timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Shutdown order matters: GStop is set first so the re-enable checks in the tick handler
        /// will not restart the timer, and the timer is stopped and disposed before the panel
        /// connection is closed.
        /// </summary>
        private void Living_Monitoring_FormClosed(object sender, FormClosedEventArgs e)
        {
            GStop = true;

            timer1.Stop();
            timer1.Enabled = false;
            timer1.Dispose();

            if (myComm != null) myComm.ChiudiConnessione();
        }

        /// <summary>
        /// First read of the isolator array. It runs only after the firmware revision check
        /// succeeds, then fills each StatoIsolatore_IB200 entry in turn. The detailed info is read
        /// only for isolators reported present; absent entries keep whatever the struct already
        /// held apart from isPresente.
        /// </summary>
        private void PrimaLetturaIsolatori()
        {

            if (myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
            {
                for (byte i = 0; i < StatoIsolatore_IB200.Length; i++)
                {
                    // Presence is stored first because it gates the detail read on the next line.
                    StatoIsolatore_IB200[i].isPresente = myComm.LeggiPresenza_IB200(Convert.ToByte(8), i);
                    if (StatoIsolatore_IB200[i].isPresente)
                    {
                        // The array element is passed by ref, so the info call fills it in place.
                        myComm.LeggiInfoIsolatore_IB200(Convert.ToByte(8), i, ref StatoIsolatore_IB200[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Tab change handler. It resets the auto-refresh checkboxes and clears the power, station
        /// and DAC views. It then does the selected tab's initial read only if MaskTabRead says
        /// that tab was never read, and finally decides whether polling runs on the new tab.
        /// </summary>
        private void tabPages_Selected(object sender, TabControlEventArgs e)
        {
            byte CodiceErrore = 0;
            try
            {
                chkAutoTast.Checked = false;
                chkAutoLett.Checked = false;
                chkAutoEsp.Checked = false;
                chkAutoSir.Checked = false;

                PulisciPower();
                PulisciPower_S();
                PulisciDAC();

                // MaskTabRead is indexed by the tab's Tag, so every tab Tag must be a valid index
                // into it.
                if (!MaskTabRead[Convert.ToInt32(tabPages.SelectedTab.Tag)])
                {
                    this.Cursor = Cursors.WaitCursor;
                    // The tab control is disabled and a wait cursor shown during the synchronous
                    // read, so the user cannot switch tabs halfway through.
                    tabPages.Enabled = false;
                    switch (Convert.ToByte(tabPages.SelectedTab.Tag))
                    {
                        case 0:

                            CodiceErrore = LeggiInformazioniMonitoringTastiere();
                            // For each tab, the display is built only when the read returns code
                            // 0; any other code leaves the tab unfilled with no message.
                            if (CodiceErrore == 0)
                            {
                                // Keypads are only initialized here; tab 0 is not listed in the
                                // tick handler for keypad data.
                                InizializzaTASTIERE(-1);
                            }

                            break;

                        case 1:

                            CodiceErrore = LeggiInformazioniMonitoringAree();
                            if (CodiceErrore == 0)
                            {
                                // The refresh is done before Inizializza so the grid is built from
                                // current state rather than from the raw read alone.
                                AggiornaAree();
                                InizializzaAREE();
                            }

                            break;

                        case 2:

                            CodiceErrore = LeggiInformazioniMonitoringZone();
                            if (CodiceErrore == 0)
                            {
                                AggiornaZone();
                                InizializzaZONE();
                            }

                            break;

                        case 3:

                            CodiceErrore = LeggiInformazioniMonitoringTimer();
                            if (CodiceErrore == 0)
                            {
                                AggiornaTimer();
                                InizializzaTIMER();
                            }
                            break;

                        case 4:
                            // The firmware string has its second character removed before parsing,
                            // so a value such as "1.03" becomes 103. A string that is not numeric
                            // after the removal throws, and the whole handler then exits silently
                            // through the catch.
                            if (Convert.ToInt32(_ram.firmware.Remove(1, 1)) >= 103)//IB200
                            {
                                // Tab 4 does no read of its own here; it only shows the isolator
                                // panel when the parsed firmware value is at least 103.
                                pnlIB200.Visible = true;
                            }
                            else
                            {
                                pnlIB200.Visible = false;
                            }

                            break;

                        case 7:

                            CodiceErrore = LeggiInformazioniMonitoringWalkTest();
                            if (CodiceErrore == 0)
                            {
                                AggiornaWT();
                                InizializzaWT();
                            }
                            break;
                    }

                    tabPages.Enabled = true;
                    this.Cursor = Cursors.Default;

                    // The tab is flagged as read even when the read returned a nonzero code, so a
                    // failed read is not retried when the tab is selected again.
                    MaskTabRead[Convert.ToInt32(tabPages.SelectedTab.Tag)] = true;
                }

                // Polling is stopped on tab 0 when isCrono is false, and on tabs 4 and 8; on every
                // other tab it starts. Tab 4's sub-views start polling from their own Start
                // buttons. This test uses e.TabPage, while the read above uses
                // tabPages.SelectedTab.
                if ((Convert.ToByte(e.TabPage.Tag) == 0 && isCrono == false) ||
                    Convert.ToByte(e.TabPage.Tag) == 4 || Convert.ToByte(e.TabPage.Tag) == 8)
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
                // On an exception the UI is unlocked, but MaskTabRead is not set and the timer
                // state is left as it was, so the read is tried again on the next selection.
                tabPages.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Manual refresh of the timer tab. The button is disabled for the length of the
        /// synchronous read.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            button6.Enabled = false;

            AggiornaTimer();
            if (isAggiornabileTimer()) InizializzaTIMER();

            button6.Enabled = true;
        }

        /// <summary>
        /// Turns a panel error code into a message box. Code 255 always means that no connection
        /// could be made, whatever the command type. Otherwise TipoComando picks the meaning table:
        /// 1 areas, 2 zones, 3 timers, 4 outputs. The same code means different things in different
        /// tables, for example 2 is an alarm condition for areas but a connection failure for
        /// zones. Codes not listed under their type, and unknown types, show nothing.
        /// </summary>
        private void CodificaErroreComando(byte TipoComando, byte CodiceErrore)
        {
            if (CodiceErrore == 255)
            {
                // Messages come from the global string table through StringheFunct.CercaStringa;
                // the last argument selects the entry.
                MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 115));//Impossibile connettersi alla centrale
            }
            else
            {
                switch (TipoComando)
                {
                    case 1://Aree
                        switch (CodiceErrore)
                        {
                            case 1:
                                MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 100));//Comando non eseguito ! Codice utente errato
                                break;
                            case 2:
                                MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 101));//Comando non eseguito: uno o più punti in allarme !
                                break;
                            case 3:
                                MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 115));//Impossibile connettersi alla centrale
                                break;
                        } break;
                    case 2://Zone
                        switch (CodiceErrore)
                        {
                            case 1:
                                MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 100));//Comando non eseguito ! Codice utente errato
                                break;
                            case 2:
                                MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 115));//Impossibile connettersi alla centrale
                                break;
                        } break;
                    case 3://Timer
                        switch (CodiceErrore)
                        {
                            case 1:
                                MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 100));//Comando non eseguito ! Codice utente errato
                                break;
                            case 2:
                                MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 102));//Operazione in contrasto con dati in memoria
                                break;
                            case 3:
                                MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 103));//Operazione in contrasto con dati in memoria
                                break;
                            case 4:
                                MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 104));//L'orologio di sistema non è impostato !
                                break;
                            case 5:
                                MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 105));//Comando non eseguito: strutture non abilitate!
                                break;
                            case 6:
                                MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 106));//Comando non eseguito: centrale in allarme!
                                break;
                            case 7:
                                MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 107));//Comando non eseguito: centrale non disinserita!
                                break;
                            case 8:
                                MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 108));//Comando non eseguito: occorre disabilitare il riarmo
                                break;
                        } break;
                    case 4://Uscite Ausiliarie                    
                        switch (CodiceErrore)
                        {
                            case 1:
                                MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 100));//Comando non eseguito ! Codice utente errato
                                break;
                            case 2:
                                MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 109));//Comando PGM non eseguibile
                                break;
                            case 3:
                                MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 110));//Periferica non presente !
                                break;
                            case 4:
                                MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 111));//Periferica non autorizzata !
                                break;
                            case 5:
                                MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 112));//Periferica non funzionante !
                                break;
                            case 6:
                                MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 113));//Terminale non attivo !
                                break;
                            case 7:
                                MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 116));//La centrale è in allarme
                                break;
                        } break;
                }
            }
        }

        /// <summary>
        /// Same mapping as CodificaErroreComando, with one difference: for output commands (type
        /// 4), code 2 shows no message. The DAC dimming slider uses this variant so that this reply
        /// stays silent while level changes are sent.
        /// </summary>
        private void CodificaErroreComando1(byte TipoComando, byte CodiceErrore)
        {
            if (CodiceErrore == 255)
            {
                MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 115));//Impossibile connettersi alla centrale
            }
            else
            {
                switch (TipoComando)
                {
                    case 1://Aree
                        switch (CodiceErrore)
                        {
                            case 1:
                                MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 100));//Comando non eseguito ! Codice utente errato
                                break;
                            case 2:
                                MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 101));//Comando non eseguito: uno o più punti in allarme !
                                break;
                            case 3:
                                MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 115));//Impossibile connettersi alla centrale
                                break;
                        } break;
                    case 2://Zone
                        switch (CodiceErrore)
                        {
                            case 1:
                                MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 100));//Comando non eseguito ! Codice utente errato
                                break;
                            case 2:
                                MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 115));//Impossibile connettersi alla centrale
                                break;
                        } break;
                    case 3://Timer
                        switch (CodiceErrore)
                        {
                            case 1:
                                MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 100));//Comando non eseguito ! Codice utente errato
                                break;
                            case 2:
                                MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 102));//Operazione in contrasto con dati in memoria
                                break;
                            case 3:
                                MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 103));//Operazione in contrasto con dati in memoria
                                break;
                            case 4:
                                MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 104));//L'orologio di sistema non è impostato !
                                break;
                            case 5:
                                MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 105));//Comando non eseguito: strutture non abilitate!
                                break;
                            case 6:
                                MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 106));//Comando non eseguito: centrale in allarme!
                                break;
                            case 7:
                                MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 107));//Comando non eseguito: centrale non disinserita!
                                break;
                            case 8:
                                MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 108));//Comando non eseguito: occorre disabilitare il riarmo
                                break;
                        } break;
                    case 4://Uscite Ausiliarie                    
                        switch (CodiceErrore)
                        {
                            case 1:
                                MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 100));//Comando non eseguito ! Codice utente errato
                                break;
                            case 2:
                                // la centrale restituisce questo codice in caso di Dimming non abilitato
                                break;
                            case 3:
                                MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 110));//Periferica non presente !
                                break;
                            case 4:
                                MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 111));//Periferica non autorizzata !
                                break;
                            case 5:
                                MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 112));//Periferica non funzionante !
                                break;
                            case 6:
                                MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 113));//Terminale non attivo !
                                break;
                            case 7:
                                MessageBox.Show(StringheFunct.CercaStringa(9437, _DatiGlobali.StringheGlobali, 116));//La centrale è in allarme
                                break;
                        } break;
                }
            }
        }

        /// <summary>
        /// The four area buttons differ only in the action code sent with command type 1: 1 total
        /// arm, 2 partial, 3 instant, 4 disarm. Each targets the selected Area with the user code
        /// typed for areas.
        /// </summary>
        private void btnInserimentoTotale_Click(object sender, EventArgs e)
        {
            byte CodiceErrore = 0;
            // The error code returned here is passed to CodificaErroreComando, so a failed
            // area command shows a message.
            CodiceErrore = myComm.EseguiComando(txtCodiceUtenteAree.Text.Trim(), 1, 1, Area, 0);//arm area
            if (CodiceErrore != 0) CodificaErroreComando(1, CodiceErrore);
        }

        private void btnDisinserimento_Click(object sender, EventArgs e)
        {
            byte CodiceErrore = 0;
            CodiceErrore = myComm.EseguiComando(txtCodiceUtenteAree.Text.Trim(), 1, 4, Area, 0);//disarm area
            if (CodiceErrore != 0) CodificaErroreComando(1, CodiceErrore);
        }

        private void btnInserimentoParziale_Click(object sender, EventArgs e)
        {
            byte CodiceErrore = 0;
            //arm stay totale
            CodiceErrore = myComm.EseguiComando(txtCodiceUtenteAree.Text.Trim(), 1, 2, Area, 0);//stay arm area
            if (CodiceErrore != 0) CodificaErroreComando(1, CodiceErrore);
        }

        private void btnInserimentoIstantaneo_Click(object sender, EventArgs e)
        {
            byte CodiceErrore = 0;
            CodiceErrore = myComm.EseguiComando(txtCodiceUtenteAree.Text.Trim(), 1, 3, Area, 0);//arm area imm
            if (CodiceErrore != 0) CodificaErroreComando(1, CodiceErrore);
        }

        /// <summary>
        /// Sends command type 2, action 5, with Area + 1 as the target. The returned code is kept
        /// but not decoded into a message.
        /// </summary>
        private void btnResetAllarme_Click(object sender, EventArgs e)
        {
            byte CodiceErrore = 0;
            CodiceErrore = myComm.EseguiComando(txtCodiceUtenteAree.Text.Trim(), 2, 5, Convert.ToByte(Area + 1), 0);//reset zone
        }

        /// <summary>
        /// Activates the output selected in the grid. The first cell holds the output number;
        /// negative values stand for the second bank of terminals and are remapped to indexes at or
        /// above MAX_NUM_TERMINALI_FISICI.
        /// </summary>
        private void btnAttivazioneUscita_Click(object sender, EventArgs e)
        {
            if (grdUscite.ActiveRow != null)
            {
                byte CodiceErrore = 0;
                int Index = 0;

                // Example: a cell value of -1 gives 1 - 1 + MAX_NUM_TERMINALI_FISICI, the first
                // index after the physical terminals, and -3 gives MAX_NUM_TERMINALI_FISICI + 2.
                if (Convert.ToInt32(grdUscite.ActiveRow.Cells[0].Text) < 0)
                {
                    Index = Convert.ToInt32(Convert.ToInt32(grdUscite.ActiveRow.Cells[0].Text) * -1 - 1 + general.MAX_NUM_TERMINALI_FISICI);
                }
                else
                {
                    Index = Convert.ToByte(grdUscite.ActiveRow.Cells[0].Text);
                }


                // Indexes inside the terminal table are checked for bit 6 of their output options;
                // when it is set, action code 50 is sent instead of the plain on code 1. Indexes
                // past the table always get code 1.
                if (Index < general.MAX_NUM_TERMINALI)
                {
                    if (myLib.general.IsBitSet(_ram.Terminali[Index].opt_out.opzioni, 6))
                        CodiceErrore = myComm.EseguiComando(txtCodiceUtenteUscite.Text.Trim(), 4, (50), Index, 0);
                    else
                        CodiceErrore = myComm.EseguiComando(txtCodiceUtenteUscite.Text.Trim(), 4, (1), Index, 0);
                }
                else
                    CodiceErrore = myComm.EseguiComando(txtCodiceUtenteUscite.Text.Trim(), 4, (1), Index, 0);
            }
            else MessageBox.Show(StringheFunct.CercaStringa(9645, _DatiGlobali.StringheGlobali, 0));//Selezionare un'uscita dalla tabella
        }

        /// <summary>
        /// Mirror of the activate handler, using off code 0 in place of on code 1. The cell
        /// remapping and the bit 6 check that selects code 50 are the same.
        /// </summary>
        private void btnDisattivazioneUscita_Click(object sender, EventArgs e)
        {
            if (grdUscite.ActiveRow != null)
            {
                byte CodiceErrore = 0;
                int Index = 0;

                if (Convert.ToInt32(grdUscite.ActiveRow.Cells[0].Text) < 0)
                {
                    Index = Convert.ToInt32(Convert.ToInt32(grdUscite.ActiveRow.Cells[0].Text) * -1 - 1 + general.MAX_NUM_TERMINALI_FISICI);
                }
                else
                {
                    Index = Convert.ToInt32(grdUscite.ActiveRow.Cells[0].Text);
                }


                if (Index < general.MAX_NUM_TERMINALI)
                {
                    if (myLib.general.IsBitSet(_ram.Terminali[Index].opt_out.opzioni, 6))
                        CodiceErrore = myComm.EseguiComando(txtCodiceUtenteUscite.Text.Trim(), 4, (50), Index, 0);
                    else
                        CodiceErrore = myComm.EseguiComando(txtCodiceUtenteUscite.Text.Trim(), 4, (0), Index, 0);
                }
                else
                {
                    CodiceErrore = myComm.EseguiComando(txtCodiceUtenteUscite.Text.Trim(), 4, (0), Index, 0);
                    // Only the branch for indexes past the terminal table decodes the result into
                    // a message.
                    if (CodiceErrore != 0) CodificaErroreComando(4, CodiceErrore);
                }
            }
            else MessageBox.Show(StringheFunct.CercaStringa(9645, _DatiGlobali.StringheGlobali, 0));//Selezionare un'uscita dalla tabella
        }

        /// <summary>
        /// Starts a walk test after the firmware revision check passes, and returns whether it was
        /// started. The caller builds the walk-test view only on true.
        /// </summary>
        private bool AvviaWalkTest()
        {
            bool RetVal = false;
            this.Cursor = Cursors.WaitCursor;
            // DoEvents lets the wait cursor paint before the blocking panel calls.
            Application.DoEvents();

            if (myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
            {
                // The timestamp buffer has two slots per terminal and is allocated once. It is
                // blanked on every start so times from an earlier run are not shown or printed.
                if (TimeStamps == null) TimeStamps = new string[2 * general.MAX_NUM_TERMINALI];
                for (int i = 0; i < TimeStamps.Length; i++) TimeStamps[i] = "";
                myComm.WalkTest_Start();
                RetVal = true;

                Application.DoEvents();
            }
            this.Cursor = Cursors.Default;
            return RetVal;
        }

        private void btnWTStart_Click(object sender, EventArgs e)
        {
            if (AvviaWalkTest()) InizializzaWT();
        }

        /// <summary>
        /// Manual walk-test refresh. The button stays disabled while the synchronous read runs.
        /// </summary>
        private void button8_Click_1(object sender, EventArgs e)
        {
            button8.Enabled = false;

            AggiornaWT();
            if (isAggiornabileWT()) InizializzaWT();

            button8.Enabled = true;
        }

        /// <summary>
        /// Resets the isolator chosen by gbIndirizzoIsolatore. If the firmware check fails, polling
        /// is switched off and nothing is sent.
        /// </summary>
        private void btnResetIsolatori_Click(object sender, EventArgs e)
        {
            if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore)) { timer1.Enabled = false; return; }

            //Comando su timer
            timer1.Stop();
            // The timer is stopped around the reset so no polling tick runs in between, and it is
            // started again afterward.
            myComm.ResetIsolatore(gbIndirizzoIsolatore);
            timer1.Start();

        }

        private void cmbIndirizzoIsolatore_ValueChanged(object sender, EventArgs e)
        {
        }

        private void button10_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the print form modally with the live walk-test zone data and the collected
        /// timestamps.
        /// </summary>
        private void btnWTStampa_Click(object sender, EventArgs e)
        {
            Living_Stampe frmStampa = new Living_Stampe(_ram, _DatiGlobali, 104, 0, _Cliente, WTZoneRealTime, TimeStamps);
            frmStampa.ShowDialog();
        }

        private void tabPagePeriferiche_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clears every displayed value and hides the trouble and field-level indicators before
        /// reloading, so anything InizializzaNexusInfo does not refill stays blank rather than
        /// stale.
        /// </summary>
        private void btnRefreshNexus_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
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
            InizializzaNexusInfo();
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Clears the stored power state and rebuilds the power view. The polling timer is enabled
        /// only when IsConnected returns false and is disabled when it returns true.
        /// </summary>
        private void btnStartMonitoring_Click(object sender, EventArgs e)
        {
            PulisciStrutturaStatoPower();
            InizializzaPower();
            if (!myComm.IsConnected()) { timer1.Enabled = true; }
            else
            {
                timer1.Enabled = false;
            }
        }

        /// <summary>
        /// Internal, so callers outside this form can also stop power monitoring. The timer is
        /// stopped before the display is cleared so no tick refills it.
        /// </summary>
        internal void btnStopMonitoring_Click(object sender, EventArgs e)
        {
            timer1.Stop();
            timer1.Enabled = false;

            PulisciPower();
        }

        /// <summary>
        /// Reads the DAC information, builds the DAC view, then sets the timer by the same
        /// IsConnected rule as the power Start button.
        /// </summary>
        private void btnStartMonitoring_DAC_Click(object sender, EventArgs e)
        {
            string s = "";
            LeggiInformazioniMonitoringDAC();
            InizializzaDAC(ref s);
            if (!myComm.IsConnected()) { timer1.Enabled = true; }
            else
            {
                timer1.Enabled = false;
            }
        }

        /// <summary>
        /// Sends a dimming level when a DAC slider moves. Each slider's Tag is its channel 0 to 4,
        /// which selects both the user-code textbox and the channel offset. The event is ignored
        /// while the slider is hidden, so programmatic value changes during setup send nothing.
        /// </summary>
        private void trackBar_ValueChanged(object sender, EventArgs e)
        {
            byte CodiceErrore = 0;
            string Codice = "";
            TrackBar t_bar = (TrackBar)sender;
            string CodUtenteUsc = "";

            byte id_usc_logico = 0;

            if (t_bar.Visible)
            {
                switch (Convert.ToByte(t_bar.Tag))
                {
                    case 0:
                        CodUtenteUsc = txtCodiceUscite_DAC1.Text.Trim();
                        break;
                    case 1:
                        CodUtenteUsc = txtCodiceUscite_DAC2.Text.Trim();
                        break;
                    case 2:
                        CodUtenteUsc = txtCodiceUscite_DAC3.Text.Trim();
                        break;
                    case 3:
                        CodUtenteUsc = txtCodiceUscite_DAC4.Text.Trim();
                        break;
                    case 4:
                        CodUtenteUsc = txtCodiceUscite_DAC5.Text.Trim();
                        break;
                }

                id_usc_logico = 0;
                // Logical output id = 10 + (peripheral address - 1) * 5 + channel, five channels
                // per peripheral. Example: address 2, channel 3 gives 10 + 5 + 3 = 18.
                id_usc_logico = (byte)(10 + (Convert.ToByte(cmbIndirizzoPeriferica.Value) - 1) * 5 + Convert.ToByte(t_bar.Tag));

                // Polling is paused while commands are sent and restarted afterward, so a tick
                // cannot refresh StatoDAC in the middle.
                timer1.Stop();
                timer1.Enabled = false;

                if (Convert.ToByte(t_bar.Value) == 0)
                {
                    // Moving to 0 sends anything only if the last known level in StatoDAC is above
                    // 0. It then sends on code 1 followed by off code 0, and only the second
                    // call's result is decoded.
                    if (StatoDAC.hl_terminal[Convert.ToInt32(t_bar.Tag)].triac_dimm_prc > 0)
                    {
                        CodiceErrore = myComm.EseguiComando(CodUtenteUsc, 4, (1), id_usc_logico, 0);
                        CodiceErrore = myComm.EseguiComando(CodUtenteUsc, 4, (0), id_usc_logico, 0);
                        if (CodiceErrore != 0) CodificaErroreComando(4, CodiceErrore);
                    }
                }
                else
                {
                    // A nonzero level is sent only when it differs from the last known level, and
                    // the level value itself is the action code. Errors go through
                    // CodificaErroreComando1, which stays silent on code 2.
                    if (Convert.ToByte(t_bar.Value) != StatoDAC.hl_terminal[Convert.ToInt32(t_bar.Tag)].triac_dimm_prc)
                    {
                        CodiceErrore = myComm.EseguiComando(CodUtenteUsc, 4, Convert.ToByte(t_bar.Value), id_usc_logico, 0);
                        if (CodiceErrore != 0) CodificaErroreComando1(4, CodiceErrore);
                    }
                }

                timer1.Enabled = true;
                timer1.Start();
            }
        }

        /// <summary>
        /// Stops polling and clears the DAC view.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            timer1.Stop();
            timer1.Enabled = false;
            PulisciDAC();
        }

        /// <summary>
        /// Switches a DAC channel on with action code 30. The button's Tag gives the channel and
        /// its user code, and the output id is built as in the slider handler.
        /// </summary>
        private void btnON_DAC_Out_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            string CodUtenteUsc = "";

            byte id_usc_logico = 0;

            switch (Convert.ToByte(b.Tag))
            {
                case 0:
                    CodUtenteUsc = txtCodiceUscite_DAC1.Text.Trim();
                    break;
                case 1:
                    CodUtenteUsc = txtCodiceUscite_DAC2.Text.Trim();
                    break;
                case 2:
                    CodUtenteUsc = txtCodiceUscite_DAC3.Text.Trim();
                    break;
                case 3:
                    CodUtenteUsc = txtCodiceUscite_DAC4.Text.Trim();
                    break;
                case 4:
                    CodUtenteUsc = txtCodiceUscite_DAC5.Text.Trim();
                    break;
            }

            id_usc_logico = 0;
            id_usc_logico = (byte)(10 + (Convert.ToByte(cmbIndirizzoPeriferica.Value) - 1) * 5 + Convert.ToByte(b.Tag));

            byte CodiceErrore = myComm.EseguiComando(CodUtenteUsc, 4, (30), id_usc_logico, 0);

            if (CodiceErrore != 0) CodificaErroreComando(4, CodiceErrore);
        }

        /// <summary>
        /// Switches a DAC channel off with action code 0, using the same Tag-based channel and id
        /// computation as the on button.
        /// </summary>
        private void btnOFF_DAC_Out_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            string CodUtenteUsc = "";

            byte id_usc_logico = 0;

            switch (Convert.ToByte(b.Tag))
            {
                case 0:
                    CodUtenteUsc = txtCodiceUscite_DAC1.Text.Trim();
                    break;
                case 1:
                    CodUtenteUsc = txtCodiceUscite_DAC2.Text.Trim();
                    break;
                case 2:
                    CodUtenteUsc = txtCodiceUscite_DAC3.Text.Trim();
                    break;
                case 3:
                    CodUtenteUsc = txtCodiceUscite_DAC4.Text.Trim();
                    break;
                case 4:
                    CodUtenteUsc = txtCodiceUscite_DAC5.Text.Trim();
                    break;
            }

            id_usc_logico = 0;
            id_usc_logico = (byte)(10 + (Convert.ToByte(cmbIndirizzoPeriferica.Value) - 1) * 5 + Convert.ToByte(b.Tag));

            byte CodiceErrore = myComm.EseguiComando(CodUtenteUsc, 4, (0), id_usc_logico, 0);

            if (CodiceErrore != 0) CodificaErroreComando(4, CodiceErrore);
        }

        #region controlli tastiere
        /// <summary>
        /// Refreshes the wireless keypad info. It runs the walk-test information read first and
        /// reads the keypads only if that returns 0. The shared status progress bar shows the
        /// keypad read's progress.
        /// </summary>
        private void btnInfoWireless1_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            byte CodiceErrore = 0;

            CodiceErrore = LeggiInformazioniMonitoringWalkTest();

            if (CodiceErrore == 0)
            {
                myComm.LeggiTastiere(ref _ram, 65535, ref toolStripProgressBar1);
                RiempiTabellaInfoWireless();
            }

            this.Cursor = Cursors.Default;
        }
        #endregion
        private void btnVerificaParConn_Click(object sender, EventArgs e)
        {
            // The owning main form is found by climbing six Parent levels and casting, so this
            // form must sit exactly at that depth inside the main form, or the cast fails.
            IxraVex.frmAppSettings frmConnData = new IxraVex.frmAppSettings(
                _DatiGlobali, _Cliente.TipoCentrale, _Cliente.Firmware, _Cliente.Modello, _Cliente.Seriale, (IxraVex.frmMain)this.Parent.Parent.Parent.Parent.Parent.Parent);
            frmConnData.Text = StringheFunct.CercaStringa(30041, _DatiGlobali.StringheGlobali, 105);
            DialogResult pulsante;

            pulsante = frmConnData.ShowDialog(this);
            // The dialog is disposed before the results are read; the new values are taken from
            // the shared _DatiGlobali.CommSettings entry for this panel type, not from the dialog.
            frmConnData.Dispose();

            if (pulsante == DialogResult.OK)
            {
                // When the saved settings hold an IP address, the network address, credentials,
                // secure flag and comm type are all copied to _Cliente. Otherwise only the comm
                // type changes and the existing network fields stay.
                if (_DatiGlobali.CommSettings[_Cliente.TipoCentrale].IPAddress != "")
                {
                    _Cliente.IPAddress = _DatiGlobali.CommSettings[_Cliente.TipoCentrale].IPAddress;
                    _Cliente.PasswordTCP = _DatiGlobali.CommSettings[_Cliente.TipoCentrale].PasswordTCP;
                    _Cliente.SecureSI = _DatiGlobali.CommSettings[_Cliente.TipoCentrale].SecureSI;
                    _Cliente.UserNameTCP = _DatiGlobali.CommSettings[_Cliente.TipoCentrale].UserNameTCP;
                    _Cliente.TipoComm = _DatiGlobali.CommSettings[_Cliente.TipoCentrale].TipoComm;

                }
                else
                {
                    _Cliente.TipoComm = _DatiGlobali.CommSettings[_Cliente.TipoCentrale].TipoComm;
                }
            }
        }

        /// <summary>
        /// Filters the zone grid by area. VettTermArea holds one flag per logical zone slot (2 *
        /// MAX_NUM_TERMINALI_LOGICI entries), and RiempitabellaZone reads it to decide which zones
        /// are listed.
        /// </summary>
        private void cmbAree_ValueChanged(object sender, EventArgs e)
        {
            

            Infragistics.Win.UltraWinEditors.UltraComboEditor cb = (Infragistics.Win.UltraWinEditors.UltraComboEditor)sender;
            byte IDArea = Convert.ToByte(cb.Value);
            byte tipo_term = 0;

            // Combo value 0 means all areas: every slot is flagged and the generic label text is
            // shown.
            if (IDArea == 0)
            {
                for (int i = 0; i < 2 * general.MAX_NUM_TERMINALI_LOGICI; i++) VettTermArea[i] = true;

                lblDescrizioneAreaZONE.Text =
                    StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 126);

                RiempitabellaZone();
            }
            else
            {
                // Other combo values are one-based, so value 3 becomes index 2 and bit 2 of each
                // zone's area mask is tested.
                IDArea = Convert.ToByte(IDArea - 1);
                for (int i = 0; i < 2 * general.MAX_NUM_TERMINALI_LOGICI; i++) VettTermArea[i] = false;

                for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                {
                    tipo_term = _ram.Terminali[i].tipo_term;
                    // Only physical terminals are scanned, and each zone is flagged when its area
                    // mask has the chosen bit.
                    if (myLib.general.IsBitSet32(_ram.Zone[i].Aree, IDArea)) VettTermArea[i] = true;
                    // Terminals of type 3 also own a second zone at offset
                    // MAX_NUM_TERMINALI_LOGICI, which is checked and flagged on its own.
                    if (tipo_term == 3)
                    {
                        if (myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, IDArea)) VettTermArea[i + general.MAX_NUM_TERMINALI_LOGICI] = true;
                    }
                }
                lblDescrizioneAreaZONE.Text = _ram.Descrizioni.aree[IDArea].descrizione;
                RiempitabellaZone();
            }
        }
    }
}
