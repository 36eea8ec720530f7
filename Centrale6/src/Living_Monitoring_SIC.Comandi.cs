/*
 * Drives a live monitoring form for a control panel. One WinForms timer polls whichever tab is
 * selected, and under the peripherals tab it polls whichever sub-tab is selected. Button handlers
 * send commands through myComm and report failures as localized message boxes. Selecting a tab
 * runs a full read once per tab, tracked in MaskTabRead, and decides whether the timer runs; the
 * peripheral start and stop buttons and the DAC controls switch it explicitly. GStop is the shared
 * stop flag: once it is set at form close, neither the tick nor its catch turns the timer back on.
 * Most refreshes call Aggiorna* to read state, then isAggiornabile* to decide whether Inizializza*
 * should redraw.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net.Sockets;
using globaldef;
using myLib;
using Infragistics.Win;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinChart;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.Win.UltraWinTree;
using IxraVex;

namespace Centrale6
{
    /// <summary>
    /// Descrizione di riepilogo per Living_Monitoring.
    /// </summary>
    public partial class Living_Monitoring_SIC : System.Windows.Forms.Form
    {
        /// <summary>
        /// Polling tick. It reads state for the selected tab and redraws it, and it re-arms itself
        /// only when the read succeeded and the form is not closing. Tabs without a case here leave
        /// ret_val true, so the timer keeps running for them.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            try
            {
                bool ret_val = true;
                string Seriale = "";

                // The timer is switched off first, so no new tick can start while this tick's
                // reads are still running. Every path below must decide whether to turn it back
                // on.
                timer1.Enabled = false;

                switch (Convert.ToByte(tabPages.SelectedTab.Tag))
                {
                    case TabSel.GUASTI:
                        {
                            // The GUASTI tab polls only when isGuasti is set. GUASTI_EN below
                            // polls without that check.
                            if (isGuasti)
                            {
                                ret_val = AggiornaGuasti();
                                if (isAggiornabileGuasti()) { InizializzaGUASTI_New(); }
                            }
                        }
                        break;
                    case TabSel.GUASTI_EN:
                        {
                            ret_val = AggiornaGuasti();
                            if (isAggiornabileGuasti()) { InizializzaGUASTI_New(); }
                        }
                        break;
                    case TabSel.AREE:
                        {
                            ret_val = AggiornaAree();
                            // AREE always redraws the current Area, even when AggiornaAree returns
                            // false. In that case the timer is not re-armed.
                            VisualizzaArea(Area);
                        }
                        break;
                    case TabSel.ZONE:
                        {
                            ret_val = AggiornaZone();
                            if (isAggiornabileZone()) { InizializzaZONE(); }
                        }
                        break;
                    case TabSel.TIMER:
                        {
                            ret_val = AggiornaTimer();
                            if (isAggiornabileTimer()) { InizializzaTIMER(); }
                        }
                        break;
                    case TabSel.WALKTEST:
                        {
                            ret_val = AggiornaWT();
                            if (isAggiornabileWT()) { InizializzaWT(); }
                            btnWTStart.Enabled = true;
                        }
                        break;
                    // Sub-tabs are matched by their string Key in UT_PRJ. A key that matches none
                    // of them does no work and leaves ret_val true.
                    case TabSel.PERIFERICHE:
                        //rileggo i dati delle periferiche
                        if (((Infragistics.Win.UltraWinTabControl.UltraTabControlBase)this.UT_PRJ).SelectedTab.Key.ToString() == "DAC")
                        {

                            ret_val = AggiornaDAC(ref Seriale);
                            if (isAggiornabileDAC()) { InizializzaDAC(ref Seriale); }

                        }
                        else if (((Infragistics.Win.UltraWinTabControl.UltraTabControlBase)this.UT_PRJ).SelectedTab.Key.ToString() == "POWER")
                        {
                            ret_val = AggiornaPower();
                            if (isAggiornabilePower()) { InizializzaPower(); }
                        }
                        else if (((Infragistics.Win.UltraWinTabControl.UltraTabControlBase)this.UT_PRJ).SelectedTab.Key.ToString() == "STAZ")
                        {
                            // The station ID label must be non-blank. A non-numeric or out-of-byte
                            // value makes Convert.ToByte throw, and the catch re-arms the timer.
                            if (lblIDStazione.Text.Trim() != "")
                            {
                                ret_val = AggiornaPower_S(Convert.ToByte(lblIDStazione.Text));

                                if (isAggiornabilePower()) { InizializzaPower_S(); }
                            }
                        }
                        else if (((Infragistics.Win.UltraWinTabControl.UltraTabControlBase)this.UT_PRJ).SelectedTab.Key.ToString() == "TAST")
                        {
                            ret_val = AggiornaPeriferiche(StringheDefault.Type_PeriphericalCode.TTX);
                            if (isAggiornabilePeriferiche(StringheDefault.Type_PeriphericalCode.TTX)) { InizializzaPeriferiche(StringheDefault.Type_PeriphericalCode.TTX); }
                        }
                        else if (((Infragistics.Win.UltraWinTabControl.UltraTabControlBase)this.UT_PRJ).SelectedTab.Key.ToString() == "LETT")
                        {
                            ret_val = AggiornaPeriferiche(StringheDefault.Type_PeriphericalCode.PRO);
                            if (isAggiornabilePeriferiche(StringheDefault.Type_PeriphericalCode.PRO)) { InizializzaPeriferiche(StringheDefault.Type_PeriphericalCode.PRO); }
                        }
                        else if (((Infragistics.Win.UltraWinTabControl.UltraTabControlBase)this.UT_PRJ).SelectedTab.Key.ToString() == "ESP")
                        {
                            ret_val = AggiornaPeriferiche(StringheDefault.Type_PeriphericalCode.EXP);
                            if (isAggiornabilePeriferiche(StringheDefault.Type_PeriphericalCode.EXP)) { InizializzaPeriferiche(StringheDefault.Type_PeriphericalCode.EXP); }
                        }
                        else if (((Infragistics.Win.UltraWinTabControl.UltraTabControlBase)this.UT_PRJ).SelectedTab.Key.ToString() == "SIRENE")
                        {
                            ret_val = AggiornaSirene();
                            if (isAggiornabileSirene()) { InizializzaSirene(); }
                        }
                        else if (((Infragistics.Win.UltraWinTabControl.UltraTabControlBase)this.UT_PRJ).SelectedTab.Key.ToString() == "TERM")
                        {
                            // TERM and TAPP redraw on every tick, with no isAggiornabile check,
                            // unlike the other peripheral sub-tabs.
                            ret_val = AggiornaPeriferiche(StringheDefault.Type_PeriphericalCode.TERMO);
                            InizializzaPeriferiche(StringheDefault.Type_PeriphericalCode.TERMO);
                        }
                        else if (((Infragistics.Win.UltraWinTabControl.UltraTabControlBase)this.UT_PRJ).SelectedTab.Key.ToString() == "TAPP")
                        {
                            ret_val = AggiornaPeriferiche(StringheDefault.Type_PeriphericalCode.TAPPA);
                            InizializzaPeriferiche(StringheDefault.Type_PeriphericalCode.TAPPA);
                        }

                        break;
                }

                // A false result from any Aggiorna* call leaves polling off. It starts again only
                // when another handler, such as a tab change or a start button, enables the timer.
                if (ret_val && !GStop)
                {
                    this.timer1.Enabled = true;
                }
            }
            catch
            {
                // On any exception polling resumes whatever ret_val was, unless the form is
                // closing.
                if (!GStop)
                {
                    this.timer1.Enabled = true;
                }
            }
        }


        /// <summary>
        /// GStop is set before the timer is stopped and disposed, so a tick already running cannot
        /// re-enable it through either of its exits. The connection is closed only when myComm
        /// exists.
        /// </summary>
        private void Living_Monitoring_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            this.GStop = true;
            this.timer1.Stop();
            this.timer1.Enabled = false;
            this.timer1.Dispose();
            if (this.myComm != null)
            {
                this.myComm.ChiudiConnessione();
            }

        }

        /// <summary>
        /// The isolator scan runs only if the firmware revision read succeeds. For each
        /// StatoIsolatore_IB200 slot it stores the presence flag, and it fetches details only for
        /// present units, so absent slots keep whatever details they held before.
        /// </summary>
        private void PrimaLetturaIsolatori()
        {
            if (this.myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref this._Cliente, _ram.Centrale.CodiceInstallatore))
            {
                for (byte i = 0; i < this.StatoIsolatore_IB200.Length; i++)
                {
                    StatoIsolatore_IB200[i].isPresente = this.myComm.LeggiPresenza_IB200(Convert.ToByte(T_StatoPeriferica.INDIRIZZI_UNO_RIPETITORE.EXP), i);

                    if (StatoIsolatore_IB200[i].isPresente)
                    {
                        myComm.LeggiInfoIsolatore_IB200(Convert.ToByte(T_StatoPeriferica.INDIRIZZI_UNO_RIPETITORE.EXP), i, ref StatoIsolatore_IB200[i]);
                    }
                }
            }
        }
        /// <summary>
        /// On a tab change it clears the auto-refresh checkboxes and the power, station and DAC
        /// displays. It does a full read the first time a tab is visited, then decides whether the
        /// polling timer should run for the new tab.
        /// </summary>
        private void tabPages_Selected(object sender, System.Windows.Forms.TabControlEventArgs e)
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

                // MaskTabRead is indexed by the tab's Tag. Each tab's full read runs only until
                // the flag is set, and later visits rely on the timer or the refresh buttons.
                if (!MaskTabRead[Convert.ToInt32(tabPages.SelectedTab.Tag)])
                {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    // The tab control is disabled during the read, so the user cannot switch tabs
                    // mid-read. The catch re-enables it if a read throws.
                    this.tabPages.Enabled = false;

                    switch (Convert.ToByte(tabPages.SelectedTab.Tag))
                    {
                        case TabSel.GUASTI:
                            {
                                // For GUASTI the first read only loads keypad data, and on success
                                // it draws the keypad list with -1. A non-zero return skips the
                                // drawing but still marks the tab as read.
                                int retval = this.LeggiInformazioniMonitoringTastiere();
                                if (retval == 0)
                                {
                                    InizializzaTASTIERE(-1);
                                }
                            }
                            break;
                        case TabSel.AREE:
                            {
                                int retval = this.LeggiInformazioniMonitoringAree();
                                if (retval == 0)
                                {
                                    AggiornaAree();
                                    InizializzaAREE();
                                }
                            }
                            break;
                        case TabSel.ZONE:
                            {
                                int retval = this.LeggiInformazioniMonitoringZone();
                                if (retval == 0)
                                {
                                    AggiornaZone();
                                    InizializzaZONE();
                                }
                            }
                            break;
                        case TabSel.TIMER:
                            {
                                int retval = LeggiInformazioniMonitoringTimer();
                                if (retval == 0)
                                {
                                    AggiornaTimer();
                                    InizializzaTIMER();
                                }
                            }
                            break;
                        case TabSel.PERIFERICHE:
                            {
                                // Remove(1,1) drops the second character of the firmware string,
                                // so "1.03" becomes "103". The IB200 panel is shown only from that
                                // revision onward. A string that still isn't numeric throws, and
                                // the catch swallows it.
                                if (Convert.ToInt32((_ram.firmware.Remove(1, 1))) >= 103)
                                {
                                    this.pnlIB200.Visible = true;
                                }
                                else
                                {
                                    this.pnlIB200.Visible = false;
                                }
                            }
                            break;
                        case TabSel.WALKTEST:
                            {
                                int retval = LeggiInformazioniMonitoringWalkTest();
                                if (retval == 0)
                                {
                                    AggiornaWT();
                                    InizializzaWT();
                                }
                            }
                            break;

                    }

                    // If a read above throws, the tab is not marked as read.
                    this.tabPages.Enabled = true;
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    this.MaskTabRead[Convert.ToInt32(tabPages.SelectedTab.Tag)] = true;
                }

                // The timer is stopped for GUASTI unless isCrono is set, and for PERIFERICHE and
                // NEXUS. On PERIFERICHE polling starts only from the start-monitoring buttons.
                // Every other tab starts polling at once.
                if ((Convert.ToByte(e.TabPage.Tag) == TabSel.GUASTI && !this.isCrono) || Convert.ToByte(e.TabPage.Tag) == TabSel.PERIFERICHE || Convert.ToByte(e.TabPage.Tag) == TabSel.NEXUS)
                {
                    this.timer1.Stop();
                    this.timer1.Enabled = false;
                }
                else
                {
                    this.timer1.Enabled = true;
                    this.timer1.Start();

                }


            }
            catch
            {
                this.tabPages.Enabled = true;
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
        /// <summary>
        /// Manual refresh of the timer tab. The button stays disabled until the read and the
        /// conditional redraw have finished, which blocks repeat clicks.
        /// </summary>
        private void button6_Click(object sender, System.EventArgs e)
        {

            this.button6.Enabled = false;
            AggiornaTimer();
            if (isAggiornabileTimer())
            {
                InizializzaTIMER();
            }

            this.button6.Enabled = true;
        }

        /// <summary>
        /// Maps a command type and a result code to a message box. Each message is looked up with
        /// CercaStringa in StringheGlobali under 9437, with a case-specific second value. A pair
        /// that matches no case shows nothing.
        /// </summary>
        private void CodificaErroreComando(byte TipoComando, byte CodiceErrore)
        {
            // The generic error code is checked before the command type, so it produces the same
            // message for every command.
            if (CodiceErrore == myLib.general.COD_ERRORE_GENERICO)
            {
                MessageBox.Show(StringheFunct.CercaStringa(9437, this._DatiGlobali.StringheGlobali, 0x73, true));

                return;
            }

            switch (TipoComando)
            {
                case myLib.general.CMD_INSERIMENTO_DISINSERIMENTO:
                    switch (CodiceErrore)
                    {
                        case myLib.general.INS_DIS_KEYINVALID:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, this._DatiGlobali.StringheGlobali, 0x64, true));

                            break;
                        case myLib.general.INS_DIS_KEYNOPERMESSAGE:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, this._DatiGlobali.StringheGlobali, 0x65, true));
                            break;
                        case myLib.general.INS_DIS_PERIFERICA_NOT_FOUND:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, this._DatiGlobali.StringheGlobali, 0x73, true));

                            break;
                    }
                    break;
                case myLib.general.CMD_RESET_ALLARMI:
                    switch (CodiceErrore)
                    {
                        case myLib.general.RES_NOKEY:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, this._DatiGlobali.StringheGlobali, 0x64, true));

                            break;
                        case myLib.general.RES_RESETNONEEDED:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, this._DatiGlobali.StringheGlobali, 0x73, true));
                            break;
                    }
                    break;
                case myLib.general.CMD_TEST_SIRENE:
                    switch (CodiceErrore)
                    {
                        case myLib.general.TOGGLE_KEYINVALID:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, this._DatiGlobali.StringheGlobali, 0x64, true));

                            break;
                        case myLib.general.TOGGLE_NOCENTRALKEY:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, this._DatiGlobali.StringheGlobali, 0x66, true));
                            break;
                        case myLib.general.TOGGLE_NOSINGLESIREN:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, this._DatiGlobali.StringheGlobali, 0x67, true));

                            break;
                        case myLib.general.TOGGLE_CENTRALNOTENABLED:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, this._DatiGlobali.StringheGlobali, 0x68, true));

                            break;
                        case myLib.general.TOGGLE_NOTINSTEST:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, this._DatiGlobali.StringheGlobali, 0x69, true));

                            break;
                        case myLib.general.TOGGLE_CENTRALSIRENNOCHPROG:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, this._DatiGlobali.StringheGlobali, 0x6a, true));

                            break;
                        case myLib.general.TOGGLE_NORESPONSIREN:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, this._DatiGlobali.StringheGlobali, 0x6b, true));

                            break;
                        case myLib.general.TOGGLE_MAXQUANTUM:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, this._DatiGlobali.StringheGlobali, 0x6c, true));

                            break;
                    }
                    break;
                case myLib.general.CMD_ON_OFF_USCITA:
                    switch (CodiceErrore)
                    {
                        case myLib.general.AC_KEYINVALID:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, this._DatiGlobali.StringheGlobali, 0x64, true));

                            break;
                        case myLib.general.AC_TIMEOUT:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, this._DatiGlobali.StringheGlobali, 0x6d, true));

                            break;
                        case myLib.general.AC_NOTINSTALLED:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, this._DatiGlobali.StringheGlobali, 0x6e, true));

                            break;
                        case myLib.general.AC_COMMERROR:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, this._DatiGlobali.StringheGlobali, 0x6f, true));
                            break;
                        case myLib.general.AC_HLERROR:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, this._DatiGlobali.StringheGlobali, 112, true));
                            break;
                        // Codes 6 and 7 are matched as literals, not as named constants.
                        case 6:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, this._DatiGlobali.StringheGlobali, 0x71, true));
                            break;
                        case 7:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, this._DatiGlobali.StringheGlobali, 0x74, true));
                            break;
                    }
                    break;
            }
        }
        /// <summary>
        /// Same mapping as CodificaErroreComando, except that the CMD_ON_OFF_USCITA branch has no
        /// AC_TIMEOUT case, so that code shows nothing here. The DAC slider uses this version for
        /// percentage commands.
        /// </summary>
        private void CodificaErroreComando1(byte TipoComando, byte CodiceErrore)
        {
            if (CodiceErrore == myLib.general.COD_ERRORE_GENERICO)
            {
                MessageBox.Show(StringheFunct.CercaStringa(9437, this._DatiGlobali.StringheGlobali, 0x73, true));

                return;
            }

            switch (TipoComando)
            {
                case myLib.general.CMD_INSERIMENTO_DISINSERIMENTO:
                    switch (CodiceErrore)
                    {
                        case myLib.general.INS_DIS_KEYINVALID:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, this._DatiGlobali.StringheGlobali, 0x64, true));

                            break;
                        case myLib.general.INS_DIS_KEYNOPERMESSAGE:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, this._DatiGlobali.StringheGlobali, 0x65, true));
                            break;
                        case myLib.general.INS_DIS_PERIFERICA_NOT_FOUND:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, this._DatiGlobali.StringheGlobali, 0x73, true));

                            break;
                    }
                    break;
                case myLib.general.CMD_RESET_ALLARMI:
                    switch (CodiceErrore)
                    {
                        case myLib.general.RES_NOKEY:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, this._DatiGlobali.StringheGlobali, 0x64, true));

                            break;
                        case myLib.general.RES_RESETNONEEDED:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, this._DatiGlobali.StringheGlobali, 0x73, true));
                            break;
                    }
                    break;
                case myLib.general.CMD_TEST_SIRENE:
                    switch (CodiceErrore)
                    {
                        case myLib.general.TOGGLE_KEYINVALID:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, this._DatiGlobali.StringheGlobali, 0x64, true));

                            break;
                        case myLib.general.TOGGLE_NOCENTRALKEY:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, this._DatiGlobali.StringheGlobali, 0x66, true));
                            break;
                        case myLib.general.TOGGLE_NOSINGLESIREN:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, this._DatiGlobali.StringheGlobali, 0x67, true));

                            break;
                        case myLib.general.TOGGLE_CENTRALNOTENABLED:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, this._DatiGlobali.StringheGlobali, 0x68, true));

                            break;
                        case myLib.general.TOGGLE_NOTINSTEST:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, this._DatiGlobali.StringheGlobali, 0x69, true));

                            break;
                        case myLib.general.TOGGLE_CENTRALSIRENNOCHPROG:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, this._DatiGlobali.StringheGlobali, 0x6a, true));

                            break;
                        case myLib.general.TOGGLE_NORESPONSIREN:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, this._DatiGlobali.StringheGlobali, 0x6b, true));

                            break;
                        case myLib.general.TOGGLE_MAXQUANTUM:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, this._DatiGlobali.StringheGlobali, 0x6c, true));

                            break;
                    }
                    break;
                case myLib.general.CMD_ON_OFF_USCITA:
                    switch (CodiceErrore)
                    {
                        case myLib.general.AC_KEYINVALID:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, this._DatiGlobali.StringheGlobali, 0x64, true));

                            break;
                        case myLib.general.AC_NOTINSTALLED:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, this._DatiGlobali.StringheGlobali, 0x6e, true));

                            break;
                        case myLib.general.AC_COMMERROR:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, this._DatiGlobali.StringheGlobali, 0x6f, true));
                            break;
                        case myLib.general.AC_HLERROR:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, this._DatiGlobali.StringheGlobali, 112, true));
                            break;
                        case 6:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, this._DatiGlobali.StringheGlobali, 0x71, true));
                            break;
                        case 7:
                            MessageBox.Show(StringheFunct.CercaStringa(9437, this._DatiGlobali.StringheGlobali, 0x74, true));
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// The arming and disarming buttons all send CMD_INSERIMENTO_DISINSERIMENTO with the
        /// trimmed user code from txtCodiceUtenteAree and the current Area. Only the operation
        /// constant differs, and the result is not checked.
        /// </summary>
        private void btnInserimentoTotale_Click(object sender, System.EventArgs e)
        {
            this.myComm.EseguiComando(this.txtCodiceUtenteAree.Text.Trim(), myLib.general.CMD_INSERIMENTO_DISINSERIMENTO, myLib.general.SERIEOUT_TOTALINSERT, this.Area, 0);
        }

        private void btnDisinserimento_Click(object sender, System.EventArgs e)
        {
            this.myComm.EseguiComando(this.txtCodiceUtenteAree.Text.Trim(), myLib.general.CMD_INSERIMENTO_DISINSERIMENTO, myLib.general.SERIEOUT_DISINSERT, this.Area, 0);
        }

        private void btnInserimentoParziale_Click(object sender, System.EventArgs e)
        {
            this.myComm.EseguiComando(this.txtCodiceUtenteAree.Text.Trim(), myLib.general.CMD_INSERIMENTO_DISINSERIMENTO, myLib.general.SERIEOUT_PARTIALINSERT, this.Area, 0);
        }

        private void btnInserimentoIstantaneo_Click(object sender, System.EventArgs e)
        {
            this.myComm.EseguiComando(this.txtCodiceUtenteAree.Text.Trim(), myLib.general.CMD_INSERIMENTO_DISINSERIMENTO, myLib.general.SERIEOUT_INSTANTINSERT, this.Area, 0);
        }

        private void btnResetAllarme_Click(object sender, System.EventArgs e)
        {
            // Alarm reset passes Area + 1 where the arming commands pass Area. Convert.ToByte
            // throws if that sum exceeds 255.
            this.myComm.EseguiComando(this.txtCodiceUtenteAree.Text.Trim(), myLib.general.CMD_RESET_ALLARMI, myLib.general.OPERATION_RESET, System.Convert.ToByte(this.Area + 1), 0);
        }

        /// <summary>
        /// Activates the output in the selected grid row. Its terminal index comes from the
        /// ROW_INDEX cell and must be below MAX_NUM_TERMINALI; otherwise nothing is sent.
        /// </summary>
        private void btnAttivazioneUscita_Click(object sender, System.EventArgs e)
        {
            if (this.grdUscite.ActiveRow != null)
            {
                int Indice = 0;

                // Convert.ToByte throws on a non-numeric cell or on a value above 255. Nothing
                // here catches it.
                Indice = Convert.ToByte(this.grdUscite.ActiveRow.Cells[(byte)COLONNE.ROW_INDEX].Text);

                if (Indice < general.MAX_NUM_TERMINALI)
                {
                    // Terminals with the USCITA_RELE_ESTESA option bit get OPERATION_ACTUSCONOFF.
                    // The deactivate button sends that same operation for them. Other terminals
                    // get the separate on operation.
                    if (general.IsBitSet(this._ram.Terminali[Indice].opt_out.opzioni, serieT.USCITA_RELE_ESTESA))
                    {
                        this.myComm.EseguiComando(this.txtCodiceUtenteUscite.Text.Trim(), myLib.general.CMD_ON_OFF_USCITA, myLib.general.OPERATION_ACTUSCONOFF, Indice, 0);
                    }
                    else
                    {
                        this.myComm.EseguiComando(this.txtCodiceUtenteUscite.Text.Trim(), myLib.general.CMD_ON_OFF_USCITA, myLib.general.OPERATION_ACTUSCON, Indice, 0);
                    }
                }
            }
            else
            {
                MessageBox.Show(StringheFunct.CercaStringa(StringheDefault.Code.LIVE_ERRORE_NO_USCITA_SEL, this._DatiGlobali.StringheGlobali, 0, true));
            }
        }

        /// <summary>
        /// Counterpart of btnAttivazioneUscita_Click. It uses the same row, bounds check and
        /// option-bit branch, but sends OPERATION_DISACTUSCON for terminals without the
        /// extended-relay bit.
        /// </summary>
        private void btnDisattivazioneUscita_Click(object sender, System.EventArgs e)
        {
            if (this.grdUscite.ActiveRow != null)
            {
                int Indice = 0;

                Indice = Convert.ToInt32(this.grdUscite.ActiveRow.Cells[(byte)COLONNE.ROW_INDEX].Text);


                if (Indice < general.MAX_NUM_TERMINALI)
                {
                    if (general.IsBitSet(this._ram.Terminali[Indice].opt_out.opzioni, serieT.USCITA_RELE_ESTESA))
                    {
                        this.myComm.EseguiComando(this.txtCodiceUtenteUscite.Text.Trim(), myLib.general.CMD_ON_OFF_USCITA, myLib.general.OPERATION_ACTUSCONOFF, Indice, 0);
                    }
                    else
                    {
                        this.myComm.EseguiComando(this.txtCodiceUtenteUscite.Text.Trim(), myLib.general.CMD_ON_OFF_USCITA, myLib.general.OPERATION_DISACTUSCON, Indice, 0);
                    }
                }

            }
            else
            {
                MessageBox.Show(StringheFunct.CercaStringa(StringheDefault.Code.LIVE_ERRORE_NO_USCITA_SEL, this._DatiGlobali.StringheGlobali, 0, true));
            }
        }


        /// <summary>
        /// Starts a walk test only if the firmware revision read succeeds, and returns whether it
        /// did. The wait cursor is painted through DoEvents before the blocking read.
        /// </summary>
        private bool AvviaWalkTest()
        {
            bool ret = false;

            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            if (myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref this._Cliente, _ram.Centrale.CodiceInstallatore))
            {

                // TimeStamps is allocated once, with two slots per terminal. Each start then
                // blanks every slot, so a new test shows no times from the previous run.
                if (TimeStamps == null)
                {
                    TimeStamps = new string[2 * general.MAX_NUM_TERMINALI];
                }
                for (int i = 0; i < TimeStamps.Length; i++)
                {
                    TimeStamps[i] = "";
                }

                myComm.WalkTest_Start();

                ret = true;
                Application.DoEvents();
            }

            this.Cursor = Cursors.Default;

            return ret;
        }

        /// <summary>
        /// Redraws the walk-test view only when the test was actually started.
        /// </summary>
        private void btnWTStart_Click(object sender, System.EventArgs e)
        {
            if (AvviaWalkTest())
            {
                InizializzaWT();
            }
        }

        /// <summary>
        /// Manual walk-test refresh. The button is disabled for the duration, and the redraw
        /// happens only if isAggiornabileWT allows it.
        /// </summary>
        private void button8_Click_1(object sender, System.EventArgs e)
        {
            button8.Enabled = false;

            AggiornaWT();

            if (isAggiornabileWT())
            {
                InizializzaWT();
            }



            button8.Enabled = true;

        }

        /// <summary>
        /// If the firmware revision read fails, polling is switched off and no reset is sent.
        /// </summary>
        private void btnResetIsolatori_Click(object sender, System.EventArgs e)
        {
            if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
            {
                this.timer1.Enabled = false;
                return;
            }

            // Stop followed by Start also restarts the timer interval, so the next poll comes a
            // full interval after the reset. It also turns polling on even if it was off before.
            timer1.Stop();
            myComm.ResetIsolatore(gbIndirizzoIsolatore);
            timer1.Start();
        }

        private void cmbIndirizzoIsolatore_ValueChanged(object sender, System.EventArgs e)
        {
        }

        private void button10_Click(object sender, System.EventArgs e)
        {

        }

        private void btnWTStampa_Click(object sender, System.EventArgs e)
        {
            // Opens the print dialog modally with the walk-test data and the TimeStamps array
            // filled during the test.
            Living_Stampe frm = new Living_Stampe(this._ram, this._DatiGlobali, Wt_zone_Stazioni_Rt, 0, this._Cliente, WTZoneRealTime, TimeStamps);
            frm.ShowDialog();
        }

        private void tabPagePeriferiche_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// All Nexus labels are blanked and the indicators hidden before the reread. If
        /// InizializzaNexusInfo fills only some fields, no stale values stay on screen.
        /// </summary>
        private void btnRefreshNexus_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            this.pbiNX_Troubles.Visible = false;
            this.pbField.Visible = false;

            this.lbliNX_Voltage.Text = "";
            this.lbliNX_Firmware.Text = "";
            this.lbliNX_Operatore.Text = "";
            this.lbliNX_Credito.Text = "";
            this.lbliNX_Troubles.Text = "";
            this.lblFieldLevel.Text = "";
            this.lbliNX_GSMModuleRevision.Text = "";
            this.lbliNX_IMEI.Text = "";

            InizializzaNexusInfo();

            this.Cursor = Cursors.Default;
        }


        /// <summary>
        /// Clears the power state structure before the grid is filled, so the first draw does not
        /// show values from an earlier session.
        /// </summary>
        private void btnStartMonitoring_Click(object sender, EventArgs e)
        {
            PulisciStrutturaStatoPower();

            //Riempio la griglia
            InizializzaPower();

            //Se la connessione non è aperta poso timer
            if (this.myComm.IsConnected())
            {
                this.timer1.Enabled = false;
            }
            else
            {
                this.timer1.Enabled = true;
            }
        }


        /// <summary>
        /// Stops polling and clears the power view. The stop and clear also run whenever the tab
        /// changes.
        /// </summary>
        private void btnStopMonitoring_Click(object sender, EventArgs e)
        {
            this.timer1.Stop();
            this.timer1.Enabled = false;

            PulisciPower();
        }
        #region Gestione DAC

        /// <summary>
        /// Reads the DAC status once and fills the DAC controls. Seriale is passed by reference and
        /// its value afterwards is not used here.
        /// </summary>
        private void btnStartMonitoring_DAC_Click(object sender, EventArgs e)
        {

            string Seriale = "";

            //Leggo status DAC
            LeggiInformazioniMonitoringDAC();

            //inizializzo tutti i controlli con i vslori della periferica
            InizializzaDAC(ref Seriale);

            //Se la connessione non è aperta poso timer
            if (this.myComm.IsConnected())
            {
                this.timer1.Enabled = false;
            }
            else
            {
                this.timer1.Enabled = true;
            }
        }
        /// <summary>
        /// Sends a dimming command when a visible DAC slider moves. Hidden sliders send nothing.
        /// The slider's Tag, 0 to 4, chooses both the code text box and the output offset within
        /// the device.
        /// </summary>
        private void trackBar_ValueChanged(object sender, System.EventArgs e)
        {
            byte retval;

            TrackBar tb = (TrackBar)sender;
            string Seriale = "";
            byte Indirizzo = 0;
            if (tb.Visible)
            {

                switch (Convert.ToByte(tb.Tag))
                {
                    case 0:
                        Seriale = this.txtCodiceUscite_DAC1.Text.Trim();
                        break;
                    case 1:
                        Seriale = this.txtCodiceUscite_DAC2.Text.Trim();
                        break;
                    case 2:
                        Seriale = this.txtCodiceUscite_DAC3.Text.Trim();
                        break;
                    case 3:
                        Seriale = this.txtCodiceUscite_DAC4.Text.Trim();
                        break;
                    case 4:
                        Seriale = this.txtCodiceUscite_DAC5.Text.Trim();
                        break;
                }

                Indirizzo = 0;

                // Bus address = Dac_IndirizzoInBusOffset + (combo value −
                // SCELTA_INDIRIZZO_BUSCOMPLETO) × MAX_NUM_HL_OUT_DAC + Tag. For example, the combo
                // two steps past SCELTA_INDIRIZZO_BUSCOMPLETO with Tag 3 gives offset +
                // 2×MAX_NUM_HL_OUT_DAC + 3. The byte cast wraps the sum modulo 256.
                Indirizzo = (byte)(Dac_IndirizzoInBusOffset + (Convert.ToByte(this.cmbIndirizzoPeriferica.Value) - SeriNuove.SCELTA_INDIRIZZO_BUSCOMPLETO) * MAX_NUM_HL_OUT_DAC + Convert.ToByte(tb.Tag));

                // Polling is stopped while commands go out and restarted afterwards. From then on
                // it runs even if it was off before the slider moved.
                this.timer1.Stop();
                this.timer1.Enabled = false;


                if (Convert.ToByte(tb.Value) == 0)
                {
                    // Moving to 0 sends commands only when the stored dimming percentage is above
                    // zero. It sends ON_OFF_USCITA and then OFF_USCITA, and the message shown
                    // reflects the second call's return code.
                    if (StatoDAC.hl_terminal[Convert.ToInt32(tb.Tag)].triac_dimm_prc > 0)
                    {
                        retval = this.myComm.EseguiComando(Seriale, myLib.comandiDefault.INT_USCITE_HL, myLib.comandiDefault.ON_OFF_USCITA, Indirizzo, 0);
                        retval = this.myComm.EseguiComando(Seriale, myLib.comandiDefault.INT_USCITE_HL, myLib.comandiDefault.OFF_USCITA, Indirizzo, 0);
                        if (retval != 0)
                        {
                            // CodificaErroreComando matches myLib.general command types. Apart
                            // from the generic error code, a message appears only if INT_USCITE_HL
                            // equals one of those types.
                            CodificaErroreComando(myLib.comandiDefault.INT_USCITE_HL, retval);
                        }
                    }
                }
                else
                {
                    // A non-zero value is sent as the command's operation byte, and only when it
                    // differs from the stored triac_dimm_prc. Convert.ToByte throws for slider
                    // values above 255.
                    if (Convert.ToByte(tb.Value) != StatoDAC.hl_terminal[Convert.ToInt32(tb.Tag)].triac_dimm_prc)
                    {
                        retval = this.myComm.EseguiComando(Seriale, myLib.comandiDefault.INT_USCITE_HL, Convert.ToByte(tb.Value), Indirizzo, 0);
                        if (retval != 0)
                        {
                            CodificaErroreComando1(myLib.comandiDefault.INT_USCITE_HL, retval);
                        }
                    }
                }

                this.timer1.Enabled = true;
                this.timer1.Start();



            }
        }

        /// <summary>
        /// Stops DAC polling and clears the DAC controls.
        /// </summary>
        private void button14_Click(object sender, System.EventArgs e)
        {
            this.timer1.Stop();
            this.timer1.Enabled = false;

            PulisciDAC();
        }

        /// <summary>
        /// Switches one DAC output on. The button's Tag selects the code box and the output offset,
        /// using the same address formula as the slider. A Tag outside 0 to 4 leaves the code
        /// empty.
        /// </summary>
        private void btnON_DAC_Out_Click(object sender, System.EventArgs e)
        {
            byte retval;

            Button bt = (Button)sender;
            string Seriale = "";
            switch (Convert.ToByte(bt.Tag))
            {
                case 0:
                    Seriale = this.txtCodiceUscite_DAC1.Text.Trim();

                    break;
                case 1:
                    Seriale = this.txtCodiceUscite_DAC2.Text.Trim();
                    break;
                case 2:
                    Seriale = this.txtCodiceUscite_DAC3.Text.Trim();
                    break;
                case 3:
                    Seriale = this.txtCodiceUscite_DAC4.Text.Trim();
                    break;
                case 4:
                    Seriale = this.txtCodiceUscite_DAC5.Text.Trim();

                    break;
            }

            byte Indirizzo = 0;

            Indirizzo = (byte)(Dac_IndirizzoInBusOffset + (Convert.ToByte(this.cmbIndirizzoPeriferica.Value) - SeriNuove.SCELTA_INDIRIZZO_BUSCOMPLETO) * MAX_NUM_HL_OUT_DAC + Convert.ToByte(bt.Tag));

            retval = this.myComm.EseguiComando(Seriale, myLib.comandiDefault.INT_USCITE_HL, myLib.comandiDefault.ON_USCITA, Indirizzo, 0);
            if (retval != 0)
            {
                CodificaErroreComando(myLib.comandiDefault.INT_USCITE_HL, retval);
            }


        }

        /// <summary>
        /// Switches one DAC output off. It builds the address like the ON button and reports errors
        /// through CodificaErroreComando.
        /// </summary>
        private void btnOFF_DAC_Out_Click(object sender, System.EventArgs e)
        {
            byte retval;

            Button bt = (Button)sender;
            string Seriale = "";
            switch (Convert.ToByte(bt.Tag))
            {
                case 0:
                    Seriale = this.txtCodiceUscite_DAC1.Text.Trim();
                    break;
                case 1:
                    Seriale = this.txtCodiceUscite_DAC2.Text.Trim();
                    break;
                case 2:
                    Seriale = this.txtCodiceUscite_DAC3.Text.Trim();
                    break;
                case 3:
                    Seriale = this.txtCodiceUscite_DAC4.Text.Trim();
                    break;
                case 4:
                    Seriale = this.txtCodiceUscite_DAC5.Text.Trim();
                    break;
            }

            byte Indirizzo = 0;

            Indirizzo = (byte)(Dac_IndirizzoInBusOffset + (Convert.ToByte(this.cmbIndirizzoPeriferica.Value) - SeriNuove.SCELTA_INDIRIZZO_BUSCOMPLETO) * MAX_NUM_HL_OUT_DAC + Convert.ToByte(bt.Tag));

            retval = this.myComm.EseguiComando(Seriale, myLib.comandiDefault.INT_USCITE_HL, myLib.comandiDefault.OFF_USCITA, Indirizzo, 0);
            if (retval != 0)
            {
                CodificaErroreComando(myLib.comandiDefault.INT_USCITE_HL, retval);
            }

        }
        #endregion


        #region Gestione Info Wireless
        /// <summary>
        /// The wireless table is filled only when the walk-test information read returns 0. The
        /// keypad data is read into _ram before the table is built from it.
        /// </summary>
        private void btnInfoWireless1_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            if (this.LeggiInformazioniMonitoringWalkTest() == 0)
            {
                this.myComm.LeggiTastiere(ref this._ram, 65535, ref this.toolStripProgressBar1);

                this.RiempiTabellaInfoWireless();
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        #endregion


        /// <summary>
        /// Opens the connection settings dialog for this panel type. The main form is found by
        /// walking up six Parent levels, and the cast throws if the control is hosted any other
        /// way. The dialog is disposed as soon as its result is read.
        /// </summary>
        private void btnVerificaParConn_Click(object sender, EventArgs e)
        {
            frmAppSettings frmApp00 = new frmAppSettings(this._DatiGlobali, Convert.ToInt32(_Cliente.TipoCentrale), _Cliente.Firmware, _Cliente.Modello, this._Cliente.Seriale, (IxraVex.frmMain)this.Parent.Parent.Parent.Parent.Parent.Parent);
            frmApp00.Text = StringheFunct.CercaStringa(StringheDefault.Code.TITOLO_IMPOSTAZIONI, this._DatiGlobali.StringheGlobali, 105, true);
            DialogResult DR = frmApp00.ShowDialog(this);
            frmApp00.Dispose();

            if (DR == System.Windows.Forms.DialogResult.OK)
            {
                // With a non-empty IP address, the address, credentials, secure flag and link type
                // are copied into _Cliente. With an empty address only the link type changes, and
                // _Cliente keeps its previous address and credentials.
                if (_DatiGlobali.CommSettings[Convert.ToInt32(_Cliente.TipoCentrale)].IPAddress != "")
                {
                    this._Cliente.IPAddress = _DatiGlobali.CommSettings[Convert.ToInt32(_Cliente.TipoCentrale)].IPAddress;
                    this._Cliente.PasswordTCP = _DatiGlobali.CommSettings[Convert.ToInt32(_Cliente.TipoCentrale)].PasswordTCP;
                    this._Cliente.SecureSI = _DatiGlobali.CommSettings[Convert.ToInt32(_Cliente.TipoCentrale)].SecureSI;
                    this._Cliente.UserNameTCP = _DatiGlobali.CommSettings[Convert.ToInt32(_Cliente.TipoCentrale)].UserNameTCP;
                    this._Cliente.TipoComm = _DatiGlobali.CommSettings[Convert.ToInt32(_Cliente.TipoCentrale)].TipoComm;
                }
                else
                {
                    this._Cliente.TipoComm = _DatiGlobali.CommSettings[Convert.ToInt32(_Cliente.TipoCentrale)].TipoComm;
                }
            }
        }
    }


}
