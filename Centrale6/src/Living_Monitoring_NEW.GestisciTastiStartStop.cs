/*
 * Event handlers and helpers for the Living_Monitoring_NEW monitoring form: they send commands to
 * the control panel through myComm, refresh peripheral and power-supply pages, set which Start,
 * Stop and Refresh buttons are enabled, and switch between monitoring tabs. Periodic reading is
 * driven by timer1 together with StartTaskLettura and StopTaskLettura, and several handlers start
 * or stop the two as a pair. Commands that talk to the panel take _pool with WaitOne and give it
 * back with Release in a finally block, so a failing call never keeps it held. Area and zone
 * commands also need a non-blank user code in txtCodiceUtenteAree before anything is sent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using TALMENEX.Multislider;
using System.Threading;
using Infragistics.Win.UltraWinTabControl;
using myLib;
using System.Linq.Expressions;
using System.Runtime.Serialization.Json;
using CustomCheckBox;
using System.Security.Cryptography;
using Infragistics.Win.UltraWinChart;

namespace Centrale6
{
    #region class
    public partial class Living_Monitoring_NEW : Form
    {
        /// <summary>
        /// Sends the joystick-emulation command on TTY, then pauses 500 ms before calling
        /// InizializzaTASTIERE for the same TTY. The pause runs on the UI thread, so the form does
        /// not respond for that time, and the wait cursor shows it.
        /// </summary>
        private void btnEmulazioneJoy_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            myComm.SendCommand_EmulazioneJoy(TTY);
            System.Threading.Thread.Sleep(500);
            InizializzaTASTIERE(TTY);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same sequence as btnEmulazioneJoy_Click, but it sends the Alien emulation command, with
        /// the same 500 ms pause before the keyboards are initialised again.
        /// </summary>
        private void btnEmulazioneJoyBack_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            myComm.SendCommand_EmulazioneAlien(TTY);
            System.Threading.Thread.Sleep(500);
            InizializzaTASTIERE(TTY);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs a single manual read of the TERMO peripherals.
        /// </summary>
        private void btnRefreshTermo_Click(object sender, EventArgs e)
        {
            // Clearing the auto checkbox first raises chkAutoTermo_CheckedChanged when the box was
            // checked, and its unchecked branch stops timer1 and the reading task before the
            // manual read starts.
            this.chkAutoTermo.Checked = false;

            this.Cursor = Cursors.WaitCursor;

            // The button stays disabled while the two calls below run, and it is enabled again
            // only after the page has been redrawn.
            this.btnRefreshTermo.Enabled = false;
            // Data is refreshed first and the page second, both with the same "TERMO" key, so the
            // page shows the values just read.
            AggiornaPeriferiche("TERMO");
            AggiornaPagina_Periferiche("TERMO");
            this.btnRefreshTermo.Enabled = true;

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Turns automatic TERMO reading on or off. Every change of the box does one immediate
        /// read, then starts or stops timer1 together with the reading task.
        /// </summary>
        private void chkAutoTermo_CheckedChanged(object sender, EventArgs e)
        {
            // The sender is cast to CheckBox, so this handler can only be wired to a CheckBox
            // control.
            if (((CheckBox)sender).Checked)
            {
                //effettua la lettura solo se è abilitato
                AggiornaPeriferiche("TERMO");
                AggiornaPagina_Periferiche("TERMO");

                // When myComm reports a connection, the timer and reading task are stopped. When
                // it does not, both are started, and Enabled is set before Start.
                if (myComm.IsConnected())
                {
                    this.timer1.Stop();
                    this.timer1.Enabled = false;

                    StopTaskLettura();
                }
                else
                {
                    this.timer1.Enabled = true;
                    this.timer1.Start();

                    StartTaskLettura();
                }
            }
            else
            {
                // Unchecked: timer1 is stopped and disabled, and then the reading task is stopped,
                // so no further periodic reads are scheduled.
                this.timer1.Stop();
                this.timer1.Enabled = false;

                StopTaskLettura();
            }
        }
        /// <summary>
        /// Manual refresh for the "TAPPA" peripherals. It mirrors btnRefreshTermo_Click, and
        /// unchecking chkAutoTappa first stops automatic reading through its CheckedChanged
        /// handler.
        /// </summary>
        private void btnRefreshTappa_Click(object sender, EventArgs e)
        {
            this.chkAutoTappa.Checked = false;

            this.Cursor = Cursors.WaitCursor;

            this.btnRefreshTappa.Enabled = false;
            AggiornaPeriferiche("TAPPA");
            AggiornaPagina_Periferiche("TAPPA");
            this.btnRefreshTappa.Enabled = true;

            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Automatic-read toggle for "TAPPA", with the same branches as
        /// chkAutoTermo_CheckedChanged. Both handlers drive the same timer1 and reading task, so
        /// unchecking either one stops periodic reading for both.
        /// </summary>
        private void chkAutoTappa_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
            {
                //effettua la lettura solo se è abilitato
                AggiornaPeriferiche("TAPPA");
                AggiornaPagina_Periferiche("TAPPA");

                if (myComm.IsConnected())
                {
                    this.timer1.Stop();
                    this.timer1.Enabled = false;

                    StopTaskLettura();
                }
                else
                {
                    this.timer1.Enabled = true;
                    this.timer1.Start();

                    StartTaskLettura();
                }
            }
            else
            {
                this.timer1.Stop();
                this.timer1.Enabled = false;

                StopTaskLettura();
            }
        }

        #region Stazioni

        /// <summary>
        /// Shared click handler for the station buttons btnStaz1 to btnStaz10. It stores a
        /// zero-based station index in lblIDStazione and builds the group box title as a localised
        /// prefix, then ": ", then the clicked button's text.
        /// </summary>
        private void btnStaz_Click(object sender, EventArgs e)
        {
            Button myBtn = (Button)sender;

            // The title is reset on every click, so the text of an earlier station is not carried
            // over before the new button text is appended.
            this.grbStazione.Text = myLib.StringheFunct.CercaStringa(30129, _DatiGlobali.StringheGlobali, 102, true) + ": ";

            // Matching is done on the control Name, not on Tag. The index is the button number
            // minus one, so btnStaz7 gives "6". A name not listed leaves lblIDStazione unchanged,
            // and the title then holds only the prefix.
            switch (myBtn.Name)
            {
                case "btnStaz1":
                    this.lblIDStazione.Text = "0";
                    this.grbStazione.Text += this.btnStaz1.Text;
                    break;
                case "btnStaz2":
                    this.lblIDStazione.Text = "1";
                    this.grbStazione.Text += this.btnStaz2.Text;
                    break;
                case "btnStaz3":
                    this.lblIDStazione.Text = "2";
                    this.grbStazione.Text += this.btnStaz3.Text;
                    break;
                case "btnStaz4":
                    this.lblIDStazione.Text = "3";
                    this.grbStazione.Text += this.btnStaz4.Text;
                    break;
                case "btnStaz5":
                    this.lblIDStazione.Text = "4";
                    this.grbStazione.Text += this.btnStaz5.Text;
                    break;
                case "btnStaz6":
                    this.lblIDStazione.Text = "5";
                    this.grbStazione.Text += this.btnStaz6.Text;
                    break;
                case "btnStaz7":
                    this.lblIDStazione.Text = "6";
                    this.grbStazione.Text += this.btnStaz7.Text;
                    break;
                case "btnStaz8":
                    this.lblIDStazione.Text = "7";
                    this.grbStazione.Text += this.btnStaz8.Text;
                    break;
                case "btnStaz9":
                    this.lblIDStazione.Text = "8";
                    this.grbStazione.Text += this.btnStaz9.Text;
                    break;
                case "btnStaz10":
                    this.lblIDStazione.Text = "9";
                    this.grbStazione.Text += this.btnStaz10.Text;
                    break;
            }

            // The group box is shown whether or not a case matched.
            this.grbStazione.Visible = true;
        }

        #endregion

        #region Power Supply

        /// <summary>
        /// Replaces StatoPower with a new, empty status record: new fault flags, 4 ControlledOut
        /// entries and 6 ValueString entries whose Curr and Volt are empty strings. This lets the
        /// power page be drawn with blank values instead of values from an earlier read.
        /// </summary>
        private void PulisciStrutturaStatoPower()
        {
            this.StatoPower = new general.T_PwrStatusComplete();
            this.StatoPower.GeneralFaultFlags = new general.T_GeneralFaultFlags();

            // The array sizes, 4 and 6, are fixed here, and the loops below fill every slot, so
            // code that reads StatoPower afterwards finds no null elements.
            this.StatoPower.ControlledOut = new general.T_ControlledOut[4];

            for (byte bIndex = 0; bIndex < 4; bIndex++)
            {
                this.StatoPower.ControlledOut[bIndex] = new general.T_ControlledOut();
            }

            this.StatoPower.ValueString = new general.T_ValueString[6];

            for (byte bIndex = 0; bIndex < 6; bIndex++)
            {
                this.StatoPower.ValueString[bIndex] = new general.T_ValueString();

                this.StatoPower.ValueString[bIndex].Curr = "";
                this.StatoPower.ValueString[bIndex].Volt = "";
            }
        }

        /// <summary>
        /// Starts power-supply monitoring. It clears StatoPower and redraws the page before
        /// polling, so stale values are not shown while the first read is pending.
        /// </summary>
        private void btnStartMonitoring_S_Click(object sender, EventArgs e)
        {
            PulisciStrutturaStatoPower();

            AggiornaPagina_PowerS();

            // The connection test chooses between two paths. If connected, timer1 is disabled and
            // the reading task stopped. If not, timer1 is enabled and the task started. Unlike the
            // checkbox handlers, Start and Stop are not called on timer1 here, only Enabled is
            // set.
            if (myComm.IsConnected())
            {
                this.timer1.Enabled = false;

                StopTaskLettura();
            }
            else
            {
                this.timer1.Enabled = true;

                StartTaskLettura();
            }
        }
        /// <summary>
        /// Stops power monitoring: the timer first, then the reading task, and only then
        /// PulisciPower_S clears the page, so no later tick can draw data over the cleared page.
        /// </summary>
        private void btnStopMonitoring_S_Click(object sender, EventArgs e)
        {
            this.timer1.Stop();
            this.timer1.Enabled = false;
            
            StopTaskLettura();

            PulisciPower_S();
        }

        /// <summary>
        /// Sets btnAggiorna, btnStart and btnStop for the page given by bTag. Every case that sets
        /// the buttons disables btnStop. Tags 7 and 9 also disable Refresh, and tag 8 disables
        /// Start. Tag values not listed, such as 5 or 6, leave all three buttons as they were.
        /// </summary>
        private void GestisciTastiStartStop(byte bTag)
        {
            switch (bTag)
            {
                // Tags 0, 1, 2, 3 and 11 give the same result: Refresh and Start enabled, Stop
                // disabled.
                case 0:
                    this.btnAggiorna.Enabled = true;

                    this.btnStart.Enabled = true;
                    this.btnStop.Enabled = false;

                    break;
                case 9:
                    this.btnAggiorna.Enabled = false;

                    this.btnStart.Enabled = true;
                    this.btnStop.Enabled = false;

                    break;
                case 1:
                    this.btnAggiorna.Enabled = true;

                    this.btnStart.Enabled = true;
                    this.btnStop.Enabled = false;

                    break;
                case 2:
                    this.btnAggiorna.Enabled = true;

                    this.btnStart.Enabled = true;
                    this.btnStop.Enabled = false;

                    break;
                case 3:
                    this.btnAggiorna.Enabled = true;

                    this.btnStart.Enabled = true;
                    this.btnStop.Enabled = false;

                    break;
                // The peripherals page delegates to GestisciTastiStartStopPerif, using the key of
                // the selected sub-tab in UT_PRJ.
                case 4:
                    // With no sub-tab selected, SelectedTab would be null below. Selecting the
                    // first tab ensures a key is always passed, provided UT_PRJ has at least one
                    // tab.
                    if(this.UT_PRJ.SelectedTab == null)
                    {
                        this.UT_PRJ.Tabs[0].Selected = true;
                    }

                    GestisciTastiStartStopPerif(this.UT_PRJ.SelectedTab.Key);
                    break;
                // Tag 8 keeps only Refresh enabled, and both Start and Stop are disabled.
                case 8:
                    this.btnAggiorna.Enabled = true;

                    this.btnStart.Enabled = false;
                    this.btnStop.Enabled = false;

                    break;
                // Tags 7 and 9 disable Refresh and leave Start enabled.
                case 7:
                    this.btnAggiorna.Enabled = false;

                    this.btnStart.Enabled = true;
                    this.btnStop.Enabled = false;

                    break;
                case 11:
                    this.btnAggiorna.Enabled = true;

                    this.btnStart.Enabled = true;
                    this.btnStop.Enabled = false;

                    break;
            }
        }
        /// <summary>
        /// Sets the same three buttons for a peripheral sub-tab key. Keys "ISO" and "NEXUS" disable
        /// Start and leave only Refresh enabled. Every other listed key enables Refresh and Start,
        /// and every listed key disables Stop. Matching is exact and case-sensitive, and an unknown
        /// key changes nothing.
        /// </summary>
        private void GestisciTastiStartStopPerif(string sTag)
        {
            switch (sTag)
            {
                case "TAST":
                    this.btnAggiorna.Enabled = true;

                    this.btnStart.Enabled = true;
                    this.btnStop.Enabled = false;
                    break;
                case "LETT":
                    this.btnAggiorna.Enabled = true;

                    this.btnStart.Enabled = true;
                    this.btnStop.Enabled = false;
                    break;
                case "ESP":
                    this.btnAggiorna.Enabled = true;

                    this.btnStart.Enabled = true;
                    this.btnStop.Enabled = false;
                    break;
                case "TAPP":
                    this.btnAggiorna.Enabled = true;

                    this.btnStart.Enabled = true;
                    this.btnStop.Enabled = false;
                    break;
                case "TERM":
                    this.btnAggiorna.Enabled = true;

                    this.btnStart.Enabled = true;
                    this.btnStop.Enabled = false;
                    break;
                case "SIRENE":
                    this.btnAggiorna.Enabled = true;

                    this.btnStart.Enabled = true;
                    this.btnStop.Enabled = false;
                    break;
                // ISO: Refresh only, with Start disabled.
                case "ISO":
                    this.btnAggiorna.Enabled = true;

                    this.btnStart.Enabled = false;
                    this.btnStop.Enabled = false;
                    break;
                case "DAC":
                    this.btnAggiorna.Enabled = true;

                    this.btnStart.Enabled = true;
                    this.btnStop.Enabled = false;
                    break;
                // NEXUS: Refresh only, with Start disabled.
                case "NEXUS":
                    this.btnAggiorna.Enabled = true;

                    this.btnStart.Enabled = false;
                    this.btnStop.Enabled = false;
                    break;
                case "POWER":
                    this.btnAggiorna.Enabled = true;

                    this.btnStart.Enabled = true;
                    this.btnStop.Enabled = false;
                    break;
                case "STAZ":
                    this.btnAggiorna.Enabled = true;

                    this.btnStart.Enabled = true;
                    this.btnStop.Enabled = false;
                    break;
            }
        }
        #endregion

        #region ORA-DATA
        /// <summary>
        /// Writes the date and time to the panel. Programming mode is switched on, ScriviDataOra is
        /// called with _ram, and then programming mode is switched off, all while _pool is held.
        /// </summary>
        private void btnSIncDataOra_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                this.Cursor = Cursors.WaitCursor;

                // WaitOne blocks the UI thread until _pool is free, so a read in progress
                // elsewhere finishes before programming mode is entered.
                _pool.WaitOne();

                try
                {
                // Order matters: ON, then the write, then OFF. If ScriviDataOra throws, the OFF
                // call is skipped, but the finally block still releases _pool.
                myComm.Programmazione_ON_OFF("ON");

                myComm.ScriviDataOra(ref _ram);

                myComm.Programmazione_ON_OFF("OFF");
                }
                finally
                {
                    // Release sits in finally, so an exception from any of the three calls cannot
                    // leave _pool held.
                    _pool.Release();
                }

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Any exception ends here. The only action is to restore the cursor, and the user
                // sees no message.
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region AREE
        /// <summary>
        /// Runs an area command when a value is picked in the "_INSERISCI" column of grdAree. The
        /// drop-down index selects the command, the row's _ID gives the area, and the cell is then
        /// set back to 0 so the next pick raises the event again.
        /// </summary>
        private void grdAree_CellListSelect(object sender, CellEventArgs e)
        {
            int iRiga;

            // The check uses the active cell's column, so picks in any other column are ignored.
            if (this.grdAree.ActiveCell.Column.Key.ToString() == "_INSERISCI")
            {
                // _ID is one-based and the command takes a zero-based area, so _ID 3 becomes iRiga
                // 2.
                iRiga = Convert.ToInt32(this.grdAree.ActiveCell.Row.Cells["_ID"].Value) - 1;

                // Index 0 is the resting value that the cell is reset to below, so picking it
                // sends nothing and does not reset the row.
                if (Convert.ToInt32(e.Cell.ValueListResolved.SelectedItemIndex) != 0)
                {
                    // A user code is required. When it is blank, a localised message is shown,
                    // focus moves to the code box, and no command is sent, but the cell is still
                    // reset below.
                    if (this.txtCodiceUtenteAree.Text.Trim() != "")
                    {
                        // Only one command goes out while _pool is held, and CodiceErrore starts
                        // at 0 so "no error" is the default if no case matches.
                        _pool.WaitOne();
                        byte CodiceErrore = 0;

                        try
                        {
                        // Mapping of list index to the command arguments after the user code: 1
                        // gives (1, 4), 2 gives (1, 1), 3 gives (1, 2) and 4 gives (1, 3), each
                        // with the zero-based area.
                        switch (Convert.ToInt32(e.Cell.ValueListResolved.SelectedItemIndex))
                        {
                            case 1:
                                CodiceErrore = myComm.EseguiComando(this.txtCodiceUtenteAree.Text.Trim(), 1, 4, iRiga, 0);
                                break;
                            case 2:
                                CodiceErrore = myComm.EseguiComando(this.txtCodiceUtenteAree.Text.Trim(), 1, 1, iRiga, 0);
                                break;
                            case 3:
                                CodiceErrore = myComm.EseguiComando(this.txtCodiceUtenteAree.Text.Trim(), 1, 2, iRiga, 0);
                                break;
                            case 4:
                                CodiceErrore = myComm.EseguiComando(this.txtCodiceUtenteAree.Text.Trim(), 1, 3, iRiga, 0);
                                break;

                            // Index 5 uses command group 2 with code 5. It passes the area as a
                            // one-based byte again, so iRiga 2 is sent as 3, and its return value
                            // is not stored in CodiceErrore.
                            case 5:
                                myComm.EseguiComando(this.txtCodiceUtenteAree.Text.Trim(), 2, 5, Convert.ToByte(iRiga + 1), 0);
                                break;
                        }
                        }
                        finally
                        {
                            // Released after every command, also one that throws from EseguiComando.
                            _pool.Release();
                        }
                        // A non-zero return from cases 1 to 4 is passed to CodificaErroreComando
                        // with group 1. This happens after _pool is released, so any dialog it
                        // shows does not hold the pool.
                        if (CodiceErrore != 0) CodificaErroreComando(1, CodiceErrore);
                    }
                    else
                    {
                        MessageBox.Show(StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 169, true));
                        this.txtCodiceUtenteAree.Focus();
                    }

                    // The drop-down is set back to 0 and the row is committed with Update, so the
                    // grid shows no lasting selection and the same choice can be made again.
                    this.grdAree.ActiveCell.Row.Cells["_INSERISCI"].Value = 0;
                    this.grdAree.ActiveCell.Row.Update();
                }
            }
        }
        #endregion

        #region ZONE
        /// <summary>
        /// Zone counterpart of grdAree_CellListSelect, triggered from the "_INCESC" column. Index 1
        /// sends group 3 code 0, and index 2 sends group 3 code 1, for the zone taken from the
        /// row's _ID. It also uses the area page's user-code box.
        /// </summary>
        private void grdZone_CellListSelect(object sender, CellEventArgs e)
        {
            int iRiga;
            byte bSoloTerminali;

            if (this.grdZone.ActiveCell.Column.Key.ToString() == "_INCESC")
            {
                // The row is looked up by e.Cell.Row.Index, and _ID is used as it stands, with no
                // minus one, unlike the area grid.
                iRiga = Convert.ToInt32(this.grdZone.Rows[e.Cell.Row.Index].Cells["_ID"].Value);
                bSoloTerminali = 0;

                if (Convert.ToInt32(e.Cell.ValueListResolved.SelectedItemIndex) != 0)
                {
                    if (this.txtCodiceUtenteAree.Text.Trim() != "")
                    {
                        // Rows whose _ID is at or above general.MAX_NUM_TERMINALI_LOGICI are
                        // shifted down by general.MAX_NUM_TERMINALI, and bSoloTerminali is set to
                        // 1. The flag is passed as the last command argument, so the panel gets
                        // both the adjusted index and the flag.
                        if (iRiga >= general.MAX_NUM_TERMINALI_LOGICI)
                        {
                            iRiga -= general.MAX_NUM_TERMINALI;
                            bSoloTerminali = 1;
                        }
                        else
                        {
                            bSoloTerminali = 0;
                        }

                        // _pool is held only around the switch. Unlike the area handler, return
                        // codes are not checked here.
                        _pool.WaitOne();

                        try
                        {
                        switch (Convert.ToInt32(e.Cell.ValueListResolved.SelectedItemIndex))
                        {
                            case 1:
                                myComm.EseguiComando(this.txtCodiceUtenteAree.Text.Trim(), 3, 0, iRiga, bSoloTerminali);
                                break;
                            case 2:
                                myComm.EseguiComando(this.txtCodiceUtenteAree.Text.Trim(), 3, 1, iRiga, bSoloTerminali);
                                break;
                        }
                        }
                        finally
                        {
                            // Released in finally, so an exception from EseguiComando cannot leave
                            // _pool held.
                            _pool.Release();
                        }
                    }
                    else
                    {
                        MessageBox.Show(StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 169, true));
                        this.txtCodiceUtenteAree.Focus();
                    }

                    // Resets the pick to 0 and commits the row, as in the area grid.
                    this.grdZone.ActiveCell.Row.Cells["_INCESC"].Value = 0;
                    this.grdZone.ActiveCell.Row.Update();
                }
            }
        }
        #endregion

        #region LINK
        /// <summary>
        /// Menu click handler. The button's Tag is a number that chooses the monitoring page. The
        /// previous menu button gets its normal image back, the new one gets its highlighted image,
        /// the matching tab and localised help texts are shown, and the info panel's visibility is
        /// set from MaskTabRead.
        /// </summary>
        private void TabMonitor_Click(object sender, EventArgs e)
        {
            // Restores the previous button's normal image. Each menu entry n uses image 2n, so
            // entry 3 uses image 6. Entry 11 is the exception and uses image 16.
            switch(MenuSelezionato)
            {
                case 0:
                    this.btnTastieraRemota.Image = this.imageListMenu.Images[0];
                    break;
                case 1:
                    this.btnSistema.Image = this.imageListMenu.Images[2];
                    break;
                case 2:
                    this.btnAree.Image = this.imageListMenu.Images[4];
                    break;
                case 3:
                    this.btnZoneUscite.Image = this.imageListMenu.Images[6];
                    break;
                case 4:
                    this.btnTimers.Image = this.imageListMenu.Images[8];
                    break;
                case 5:
                    this.btnPeriferiche.Image = this.imageListMenu.Images[10];
                    break;
                case 6:
                    this.btnViaRadio.Image = this.imageListMenu.Images[12];
                    break;
                case 7:
                    this.btnWalkTest.Image = this.imageListMenu.Images[14];
                    break;
                case 11:
                    this.btnNebbiogeni.Image = this.imageListMenu.Images[16];
                    break;
            }

            // Tag is parsed with Convert.ToByte, so it must hold a number from 0 to 255. A value
            // not listed below leaves the tab and texts unchanged, but is still stored in
            // MenuSelezionato.
            switch (Convert.ToByte(((Button)sender).Tag.ToString()))
            {
                // The highlighted image is always the normal image plus one. Tag 0 uses image 1
                // here, against 0 in the restore switch above.
                case 0:
                    this.lblInfo.Text = StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 101, true) + Environment.NewLine +
                                        StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 102, true) + Environment.NewLine + Environment.NewLine +
                                        StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 103, true);

                    this.tabPages.SelectedTab = this.tabPageTastiera;
                    this.btnTastieraRemota.Image = this.imageListMenu.Images[1];
                    this.lblPaginaMonitoraggio.Text = StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 100, true);
                    this.pnlCodiceUtente.Visible = false;
                    break;
                case 1:
                    this.lblInfo.Text = StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 105, true) + Environment.NewLine +
                                        StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 106, true) + Environment.NewLine +
                                        StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 107, true) + Environment.NewLine + Environment.NewLine +
                                        StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 108, true);

                    this.tabPages.SelectedTab = this.tabStatoCentrale;
                    this.btnSistema.Image = this.imageListMenu.Images[3];
                    this.lblPaginaMonitoraggio.Text = StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 104, true);
                    this.pnlCodiceUtente.Visible = false;
                    break;
                case 2:
                    this.lblInfo.Text = StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 110, true) + Environment.NewLine +
                                        StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 111, true) + Environment.NewLine +
                                        StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 102, true) + Environment.NewLine + Environment.NewLine +
                                        StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 103, true);

                    this.tabPages.SelectedTab = this.tabPageAree;
                    this.btnAree.Image = this.imageListMenu.Images[5];
                    this.lblPaginaMonitoraggio.Text = StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 109, true);
                    // Only the Areas and Zones pages show the user-code panel, because only those
                    // grids send commands that need a code.
                    this.pnlCodiceUtente.Visible = true;
                    break;
                case 3:
                    this.lblInfo.Text = StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 113, true) + Environment.NewLine +
                                        StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 114, true) + Environment.NewLine +
                                        StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 115, true) + Environment.NewLine +
                                        StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 102, true) + Environment.NewLine + Environment.NewLine +
                                        StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 103, true);

                    this.tabPages.SelectedTab = this.tabPageZone;
                    this.btnZoneUscite.Image = this.imageListMenu.Images[7];
                    this.lblPaginaMonitoraggio.Text = StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 112, true);
                    // The Zones page shares pnlCodiceUtente, and so txtCodiceUtenteAree, with the
                    // Areas page.
                    this.pnlCodiceUtente.Visible = true;
                    break;
                case 4:
                    this.lblInfo.Text = StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 117, true) + Environment.NewLine +
                                        StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 118, true) + Environment.NewLine +
                                        StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 102, true) + Environment.NewLine + Environment.NewLine +
                                        StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 103, true);

                    this.tabPages.SelectedTab = this.tabPageTimers;
                    this.btnTimers.Image = this.imageListMenu.Images[9];
                    this.lblPaginaMonitoraggio.Text = StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 116, true);
                    this.pnlCodiceUtente.Visible = false;
                    break;
                case 5:
                    this.lblInfo.Text = StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 120, true) + Environment.NewLine +
                                        StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 121, true) + Environment.NewLine +
                                        StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 102, true) + Environment.NewLine + Environment.NewLine +
                                        StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 170, true);

                    this.tabPages.SelectedTab = this.tabPagePeriferiche;
                    this.btnPeriferiche.Image = this.imageListMenu.Images[11];
                    this.lblPaginaMonitoraggio.Text = StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 119, true);
                    this.pnlCodiceUtente.Visible = false;
                    break;
                case 6:
                    this.lblInfo.Text = StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 123, true) + Environment.NewLine +
                                        StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 124, true) + Environment.NewLine +
                                        StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 125, true) + Environment.NewLine + Environment.NewLine +
                                        StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 126, true);

                    this.tabPages.SelectedTab = this.tabPageDispositiviViaRadio;
                    this.btnViaRadio.Image = this.imageListMenu.Images[13];
                    this.lblPaginaMonitoraggio.Text = StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 122, true);
                    this.pnlCodiceUtente.Visible = false;
                    break;
                case 7:
                    this.lblInfo.Text = StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 128, true) + Environment.NewLine +
                                        StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 129, true) + Environment.NewLine + Environment.NewLine +
                                        StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 126, true);


                    this.tabPages.SelectedTab = this.tabPageWalkTest;
                    this.btnWalkTest.Image = this.imageListMenu.Images[15];
                    this.lblPaginaMonitoraggio.Text = StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 127, true);
                    this.pnlCodiceUtente.Visible = false;
                    break;
                // This page reads its texts from string group 30190 rather than 30154, except for
                // the last help line.
                case 11:
                    this.lblInfo.Text = StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 137, true) + Environment.NewLine +
                                        StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 166, true) + Environment.NewLine + Environment.NewLine +
                                        StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 167, true) + Environment.NewLine + Environment.NewLine +
                                        StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 103, true);


                    this.tabPages.SelectedTab = this.tabPageNebbiogeni;
                    this.btnNebbiogeni.Image = this.imageListMenu.Images[17];
                    this.lblPaginaMonitoraggio.Text = StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 101, true);
                    this.pnlCodiceUtente.Visible = false;
                    break;
            }

            // The tag is saved after both switches have run, so the next click can restore this
            // button's image.
            this.MenuSelezionato = Convert.ToByte(((Button)sender).Tag.ToString());

            // The selected tab's own Tag is converted to an int and used as an index into
            // MaskTabRead. When the flag for that tab is true, pnlInfo is hidden, and when it is
            // false, pnlInfo is shown.
            this.pnlInfo.Visible = !(this.MaskTabRead[Convert.ToInt32(this.tabPages.SelectedTab.Tag)]);
        }
        #endregion
    }
    #endregion
}
