/*
 * Event handlers for the Living_Monitoring_New monitoring form. Clicking a button in the zone or
 * output grid reads that row's ID and state cells and sends one command through
 * myComm.EseguiComando. The refresh buttons and auto checkboxes call an Aggiorna method and then
 * the matching Inizializza method for one peripheral group, chosen by a string key such as "EXP",
 * "PRO", "TTX", "TERMO" or "TAPPA", or for the sirens. All of them share timer1, which the auto
 * checkboxes, the power-monitoring buttons and a tab change start or stop depending on
 * myComm.IsConnected(). The file also handles station selection, resets the power-status structure
 * and disposes the designer components.
 */
using System;
using System.Windows.Forms;
using globaldef;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Microsoft.VisualBasic;
using myLib;
using Personal;
using System.Threading;

namespace Centrale5
{
    public partial class Living_Monitoring_New : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sends a zone command for the clicked row, using the user code typed in
        /// txtCodiceUtenteZone. The row's _ID holds either a plain terminal number or one offset by
        /// general.MAX_NUM_TERMINALI_LOGICI, and the handler splits it into a number and a flag
        /// before sending.
        /// </summary>
        private void grdZone_ClickCellButton(object sender, CellEventArgs e)
        {
            UltraGridCell Cell;

            // A negative row index cannot address grdZone.Rows, so such a click sends nothing.
            if (e.Cell.Row.Index < 0)
                return;

            // preparo pacchetto valori
            Cell = e.Cell;
            // The ID is read from the top-level Rows collection at the clicked row's index, not
            // from e.Cell.Row itself.
            Int32 idTerminale = Convert.ToInt32(this.grdZone.Rows[Cell.Row.Index].Cells["_ID"].Value);
            byte CodiceErrore = 0;

            Int32 TIPO;
            byte X2601;
            // IDs at or above MAX_NUM_TERMINALI_LOGICI have the offset removed and carry flag 1.
            // For example, MAX_NUM_TERMINALI_LOGICI + 3 becomes TIPO 3 with X2601 = 1, while an ID
            // of 3 gives TIPO 3 with X2601 = 0.
            if (idTerminale >= general.MAX_NUM_TERMINALI_LOGICI)
            {
                TIPO = idTerminale - general.MAX_NUM_TERMINALI_LOGICI;
                X2601 = 1;
            }
            else
            {
                TIPO = idTerminale;
                X2601 = 0;
            }

            // A non-empty _ESCLUSIONE cell sends 0 as the third argument and an empty cell sends
            // 1, so the cell text picks the direction of the zone command.
            if (Convert.ToString(this.grdZone.Rows[Cell.Row.Index].Cells["_ESCLUSIONE"].Value) != "")
            {
                // The second argument, 3, selects the zone command. The two branches differ only
                // in the third argument, 0 or 1.
                CodiceErrore = this.myComm.EseguiComando(this.txtCodiceUtenteZone.Text.Trim(), 3, 0, TIPO, X2601);
            }
            else
            {
                CodiceErrore = this.myComm.EseguiComando(this.txtCodiceUtenteZone.Text.Trim(), 3, 1, TIPO, X2601);
            }
        }

        /// <summary>
        /// Switches the clicked output with command 4, using the user code from
        /// txtCodiceUtenteUscite. The _ONOFF cell decides the third argument: "1" sends 0, and any
        /// other value sends 1.
        /// </summary>
        private void grdUscite_ClickCellButton(object sender, CellEventArgs e)
        {
            Byte nStatoLEDRosso = 0;
            int idUscita = 0;
            UltraGridCell Cell;

            if (e.Cell.Row.Index < 0)
                return;

            // preparo pacchetto valori
            Cell = e.Cell;

            // Negative _IDs map to indices counted from general.MAX_NUM_TERMINALI_FISICI. For
            // example, -1 becomes MAX_NUM_TERMINALI_FISICI and -3 becomes MAX_NUM_TERMINALI_FISICI
            // + 2. Zero and positive IDs are used unchanged.
            if (Convert.ToInt32(this.grdUscite.Rows[Cell.Row.Index].Cells["_ID"].Value) < 0)
            {
                idUscita = Convert.ToInt32(System.Convert.ToInt32(this.grdUscite.Rows[Cell.Row.Index].Cells["_ID"].Value) * -1 - 1 + general.MAX_NUM_TERMINALI_FISICI);
            }
            else
            {
                idUscita = Convert.ToInt32(this.grdUscite.Rows[Cell.Row.Index].Cells["_ID"].Value);
            }

            // The comparison is against the string "1", so the cell value is compared as text,
            // whatever its stored type.
            if (this.grdUscite.Rows[Cell.Row.Index].Cells["_ONOFF"].Value.ToString() == "1")
                nStatoLEDRosso = this.myComm.EseguiComando(this.txtCodiceUtenteUscite.Text.Trim(), 4, 0, idUscita, 0);
            else
            {
                nStatoLEDRosso = this.myComm.EseguiComando(this.txtCodiceUtenteUscite.Text.Trim(), 4, 1, idUscita, 0);
            }

        }

        /// <summary>
        /// Rereads the isolators and then rebuilds their display. It runs synchronously on the UI
        /// thread, with the button disabled and the wait cursor shown until both calls return.
        /// </summary>
        private void btnRefreshIsolatori_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.btnRefreshIsolatori.Enabled = false;
            PrimaLetturaIsolatori();
            InizializzaIsolatore();
            this.btnRefreshIsolatori.Enabled = true;
            this.Cursor = System.Windows.Forms.Cursors.Default;

        }

        /// <summary>
        /// Unchecking chkAutoEsp first raises its CheckedChanged event, whose unchecked branch
        /// stops timer1 before the manual refresh runs. Aggiorna is called before Inizializza for
        /// the same "EXP" key, so the display is rebuilt from freshly read data.
        /// </summary>
        private void btnRefreshEsp_Click(object sender, EventArgs e)
        {
            this.chkAutoEsp.Checked = false;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.btnRefreshEsp.Enabled = false;
            AggiornaPeriferiche("EXP");
            InizializzaPeriferiche("EXP");
            this.btnRefreshEsp.Enabled = true;
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// The same refresh sequence for the "TTX" group. While it runs, the button disabled and
        /// re-enabled is btnRefreshEsp.
        /// </summary>
        private void btnRefreshTast_Click(object sender, EventArgs e)
        {
            this.chkAutoTast.Checked = false;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.btnRefreshEsp.Enabled = false;
            AggiornaPeriferiche("TTX");
            InizializzaPeriferiche("TTX");
            this.btnRefreshEsp.Enabled = true;
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// The same refresh sequence for the "PRO" group, with btnRefreshLett disabled while it
        /// runs.
        /// </summary>
        private void btnRefreshLett_Click(object sender, System.EventArgs e)
        {
            this.chkAutoLett.Checked = false;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.btnRefreshLett.Enabled = false;
            this.AggiornaPeriferiche("PRO");
            this.InizializzaPeriferiche("PRO");
            this.btnRefreshLett.Enabled = true;
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Refreshes the sirens through AggiornaSirene and InizializzaSirene rather than the
        /// string-keyed peripheral methods. Unchecking chkAutoSir first stops timer1 through its
        /// handler.
        /// </summary>
        private void btnRefreshSir_Click(object sender, EventArgs e)
        {
            this.chkAutoSir.Checked = false;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.btnRefreshSir.Enabled = false;
            AggiornaSirene();
            InizializzaSirene();
            this.btnRefreshSir.Enabled = true;
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Leaving a tab clears four of the auto checkboxes, whose handlers stop timer1, and
        /// empties the DAC and power displays. The final Stop covers the case where none of those
        /// boxes was checked, so no timer-driven refresh continues on the new tab.
        /// </summary>
        private void UT_PRJ_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            this.chkAutoTast.Checked = false;
            this.chkAutoLett.Checked = false;
            this.chkAutoEsp.Checked = false;
            this.chkAutoSir.Checked = false;

            this.PulisciDAC();

            this.PulisciPower();
            this.PulisciPower_S();

            this.timer1.Stop();
            this.timer1.Enabled = false;
        }

        /// <summary>
        /// When the box is checked, it refreshes the "TTX" group once at once. timer1 then runs
        /// only when myComm.IsConnected() returns false and is stopped when it returns true.
        /// Unchecking always stops the timer.
        /// </summary>
        private void chkAutoTast_CheckedChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.CheckBox chk = (System.Windows.Forms.CheckBox)sender;

            if (chk.Checked)
            {
                AggiornaPeriferiche("TTX");
                InizializzaPeriferiche("TTX");

                if (this.myComm.IsConnected())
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
            else
            {
                this.timer1.Stop();
                this.timer1.Enabled = false;
            }
        }

        /// <summary>
        /// Same pattern as chkAutoTast_CheckedChanged, applied to the "PRO" group.
        /// </summary>
        private void chkAutoLett_CheckedChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.CheckBox chk = (System.Windows.Forms.CheckBox)sender;

            if (chk.Checked)
            {
                AggiornaPeriferiche("PRO");
                InizializzaPeriferiche("PRO");

                if (this.myComm.IsConnected())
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
            else
            {
                this.timer1.Stop();
                this.timer1.Enabled = false;
            }
        }

        /// <summary>
        /// Same pattern as the other auto checkboxes, except that checking this box refreshes the
        /// sirens, not a string-keyed peripheral group.
        /// </summary>
        private void chkAutoEsp_CheckedChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.CheckBox chk = (System.Windows.Forms.CheckBox)sender;

            if (chk.Checked)
            {
                AggiornaSirene();
                InizializzaSirene();

                if (this.myComm.IsConnected())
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
            else
            {
                this.timer1.Stop();
                this.timer1.Enabled = false;
            }
        }

        /// <summary>
        /// Same pattern again; checking this box refreshes the "EXP" peripheral group.
        /// </summary>
        private void chkAutoSir_CheckedChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.CheckBox chk = (System.Windows.Forms.CheckBox)sender;

            if (chk.Checked)
            {
                AggiornaPeriferiche("EXP");
                InizializzaPeriferiche("EXP");

                if (this.myComm.IsConnected())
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
            else
            {
                this.timer1.Stop();
                this.timer1.Enabled = false;
            }
        }

        /// <summary>
        /// Sends the joystick-emulation command to the keypad in this.TTY, then reloads that
        /// keypad's state. Thread.Sleep blocks the UI thread for 500 ms between the two steps, so
        /// the reload starts only after that pause and the form does not repaint meanwhile.
        /// </summary>
        private void btnEmulazioneJoy_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.myComm.SendCommand_EmulazioneJoy(this.TTY);
            Thread.Sleep(500);
            InizializzaTASTIERE(this.TTY);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Mirror of btnEmulazioneJoy_Click, sending SendCommand_EmulazioneAlien with the same 500
        /// ms pause before the reload.
        /// </summary>
        private void btnEmulazioneJoyBack_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.myComm.SendCommand_EmulazioneAlien(this.TTY);
            Thread.Sleep(500);
            InizializzaTASTIERE(this.TTY);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Manual refresh of the "TERMO" group. Unchecking chkAutoTermo first stops timer1 through
        /// its handler.
        /// </summary>
        private void btnRefreshTermo_Click(object sender, System.EventArgs e)
        {
            this.chkAutoTermo.Checked = false;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.btnRefreshTermo.Enabled = false;
            AggiornaPeriferiche("TERMO");
            InizializzaPeriferiche("TERMO");
            this.btnRefreshTermo.Enabled = true;
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Auto mode for "TERMO": it refreshes once, then runs timer1 only when
        /// myComm.IsConnected() returns false.
        /// </summary>
        private void chkAutoTermo_CheckedChanged(object sender, System.EventArgs e)
        {
            System.Windows.Forms.CheckBox chk = (System.Windows.Forms.CheckBox)sender;

            if (chk.Checked)
            {
                AggiornaPeriferiche("TERMO");
                InizializzaPeriferiche("TERMO");

                if (this.myComm.IsConnected())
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
            else
            {
                this.timer1.Stop();
                this.timer1.Enabled = false;
            }
        }

        /// <summary>
        /// Manual refresh of the "TAPPA" group, with the same unchecking, disabling and wait-cursor
        /// sequence as the other refresh buttons.
        /// </summary>
        private void btnRefreshTappa_Click(object sender, EventArgs e)
        {
            this.chkAutoTappa.Checked = false;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.btnRefreshTappa.Enabled = false;
            AggiornaPeriferiche("TAPPA");
            InizializzaPeriferiche("TAPPA");
            this.btnRefreshTappa.Enabled = true;
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Auto mode for "TAPPA", with the same timer rule as the other auto checkboxes.
        /// </summary>
        private void chkAutoTappa_CheckedChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.CheckBox chk = (System.Windows.Forms.CheckBox)sender;

            if (chk.Checked)
            {
                AggiornaPeriferiche("TAPPA");
                InizializzaPeriferiche("TAPPA");

                if (this.myComm.IsConnected())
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
            else
            {
                this.timer1.Stop();
                this.timer1.Enabled = false;
            }
        }
        /// <summary>
        /// One handler shared by btnStaz1 to btnStaz10, which tells them apart by the sender's
        /// Name. Button N stores the zero-based ID N-1 in lblIDStazione, so btnStaz4 gives "3". The
        /// group-box title becomes the looked-up string, then ": ", then the button's text.
        /// </summary>
        private void btnStaz_Click(object sender, System.EventArgs e)
        {
            Button Stazione = (Button)sender;
            grbStazione.Text = (myLib.StringheFunct.CercaStringa(30129, _DatiGlobali.StringheGlobali, 102, true) + ": ");

            // A sender whose name matches no case keeps the previous lblIDStazione text, while the
            // title shows only the prefix; the group box is still made visible.
            switch (Stazione.Name)
            {
                case "btnStaz1":
                    this.lblIDStazione.Text = "0";
                    grbStazione.Text = grbStazione.Text + this.btnStaz1.Text;
                    break;
                case "btnStaz2":
                    this.lblIDStazione.Text = "1";
                    grbStazione.Text = grbStazione.Text + this.btnStaz2.Text;
                    break;
                case "btnStaz3":
                    this.lblIDStazione.Text = "2";
                    grbStazione.Text = grbStazione.Text + this.btnStaz3.Text;
                    break;
                case "btnStaz4":
                    this.lblIDStazione.Text = "3";
                    grbStazione.Text = grbStazione.Text + this.btnStaz4.Text;
                    break;
                case "btnStaz5":
                    this.lblIDStazione.Text = "4";
                    grbStazione.Text = grbStazione.Text + this.btnStaz5.Text;
                    break;
                case "btnStaz6":
                    this.lblIDStazione.Text = "5";
                    grbStazione.Text = grbStazione.Text + this.btnStaz6.Text;
                    break;
                case "btnStaz7":
                    this.lblIDStazione.Text = "6";
                    grbStazione.Text = grbStazione.Text + this.btnStaz7.Text;
                    break;
                case "btnStaz8":
                    this.lblIDStazione.Text = "7";
                    grbStazione.Text = grbStazione.Text + this.btnStaz8.Text;
                    break;
                case "btnStaz9":
                    this.lblIDStazione.Text = "8";
                    grbStazione.Text = grbStazione.Text + this.btnStaz9.Text;
                    break;
                case "btnStaz10":
                    this.lblIDStazione.Text = "9";
                    grbStazione.Text = grbStazione.Text + this.btnStaz10.Text;
                    break;
            }
            this.grbStazione.Visible = true;

        }

        //Funzioni Stato POWER
        private void PulisciStrutturaStatoPower()
        {
            // Replaces the whole power-status structure, not just its fields, with 4 ControlledOut
            // entries and 6 ValueString entries. Each string's Curr and Volt start as "" rather
            // than null.
            this.StatoPower = new general.T_PwrStatusComplete();
            this.StatoPower.GeneralFaultFlags = new general.T_GeneralFaultFlags();
            this.StatoPower.ControlledOut = new general.T_ControlledOut[4];
            for (byte i = 0; i < 4; i++)
                this.StatoPower.ControlledOut[i] = new general.T_ControlledOut();
            this.StatoPower.ValueString = new general.T_ValueString[6];
            for (byte i = 0; i < 6; i++)
            {
                this.StatoPower.ValueString[i] = new general.T_ValueString();
                this.StatoPower.ValueString[i].Curr = "";
                this.StatoPower.ValueString[i].Volt = "";
            }
        }

        /// <summary>
        /// Resets StatoPower before InizializzaPower_S runs, so that method starts from the empty
        /// structure. Setting Enabled to true starts timer1 without a separate Start call, and this
        /// happens only when myComm.IsConnected() returns false.
        /// </summary>
        private void btnStartMonitoring_S_Click(object sender, EventArgs e)
        {
            //In questa sezione clicco su "DISGIUNTORI CONTROLLATI", quindi richiedo lo stato e lo pulisco
            PulisciStrutturaStatoPower();
            InizializzaPower_S();

            if (this.myComm.IsConnected())
            {
                //Se è collegato, il timer non parte
                this.timer1.Enabled = false;
            }
            else
            {
                //altrimenti se non sono collegato POSSO partire col timer
                this.timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Stops timer1 before clearing the power display, so no tick can run against the display
        /// while it is being cleared.
        /// </summary>
        private void btnStopMonitoring_S_Click(object sender, EventArgs e)
        {
            this.timer1.Stop();
            this.timer1.Enabled = false;
            PulisciPower_S();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose (disposing true) and only if it
            // was created. base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
