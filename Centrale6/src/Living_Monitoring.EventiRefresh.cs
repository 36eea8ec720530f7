/*
 * Event handlers for a monitoring form. They filter the zone grid by area, and turn grid button
 * clicks into include/exclude or on/off commands sent through myComm. They refresh peripheral
 * pages by hand or on the shared timer1, and start or stop power-supply monitoring. A manual
 * refresh clears its auto checkbox, then calls an Aggiorna routine followed by the matching
 * Inizializza routine for the same type string. An auto checkbox runs one refresh at once and
 * leaves timer1 running only while myComm.IsConnected() is false, so several handlers here start
 * and stop the same timer.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win.UltraWinMaskedEdit;
using globaldef;
using Microsoft.VisualBasic;
using Microsoft.Web.Services3;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Discovery;
using System.ServiceModel.Description;
using onvif.services;
using System.Drawing.Drawing2D;



namespace Centrale6
{
    public partial class Living_Monitoring : System.Windows.Forms.Form
    {
        #region Monitoring

        #region Periferiche

        private void cmbAree_ValueChanged(object sender, EventArgs e)
        {
            byte AreaSel;
            // Convert.ToByte turns a null value into 0, which picks the all-areas branch; a value
            // above 255 throws OverflowException.
            AreaSel = Convert.ToByte(((Infragistics.Win.UltraWinEditors.UltraComboEditor)sender).Value);
            // Value 0 means no area filter; any other value is the area number plus one.
            if (AreaSel == 0)
            {
                // Every flag in both halves of VettTermArea is set, so the grid shows all zones of
                // both pages.
                for (int Cont = 0; Cont < general.MAX_NUM_TERMINALI_LOGICI * 2; Cont++)
                {
                    VettTermArea[Cont] = true;
                }
                lblDescrizioneAreaZONE.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 126);
                RiempitabellaZone();
            }
            else
            {
                // Moves to a zero-based area index; for example, combo value 3 becomes 2, which is
                // tested as bit 2 of each zone's Aree mask and used as the index into the area
                // descriptions.
                AreaSel -= 1;

                // All flags are cleared first, so only zones whose mask contains the selected bit
                // are set back below.
                for (int Cont = 0; Cont < general.MAX_NUM_TERMINALI_LOGICI * 2; Cont++)
                {
                    VettTermArea[Cont] = false;
                }
                // One pass per physical terminal checks its first-page zone at Cont and, for
                // expansion terminals only, its second-page zone at Cont +
                // MAX_NUM_TERMINALI_LOGICI.
                for (int Cont = 0; Cont < general.MAX_NUM_TERMINALI_FISICI; Cont++)
                {
                    byte TipoTerm = _ram.Terminali[Cont].tipo_term;
                   
                    if (myLib.general.IsBitSet32(_ram.Zone[Cont].Aree, AreaSel))// Zona impostata su area sulla prima pagina
                    {
                        VettTermArea[Cont] = true;
                    }
                    // Second-page zones are tested only for this terminal type; for other types
                    // the second-half flag stays false even if the mask has the bit.
                    if (TipoTerm == (byte)general.TIPO_TERMINALE.TERMINALE_CON_ESPANSIONE_ZONE)// Zona impostata su area sulla seconda pagina
                    {
                        if (myLib.general.IsBitSet32(_ram.Zone[Cont + general.MAX_NUM_TERMINALI_LOGICI].Aree, AreaSel))
                        {
                            VettTermArea[Cont + general.MAX_NUM_TERMINALI_LOGICI] = true;
                        }
                    }
                }
                lblDescrizioneAreaZONE.Text = _ram.Descrizioni.aree[AreaSel].descrizione;
                // The refill runs after the flags are written, in both branches.
                RiempitabellaZone();
            }
        }
        //--------------------
        private void grdZone_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // The row index is checked as non-negative before any row is read.
            if (e.Cell.Row.Index >= 0)
            {
                // Grid IDs at or above MAX_NUM_TERMINALI_LOGICI are second-page zones.
                int IDTerm = System.Convert.ToInt32(grdZone.Rows[e.Cell.Row.Index].Cells["_ID"].Value);
                int MultiSlider;
                byte Pagina = 0;
                // For example, ID MAX_NUM_TERMINALI_LOGICI + 5 is sent as slider 5 on page 1,
                // while ID 5 is sent as slider 5 on page 0.
                if (IDTerm >= general.MAX_NUM_TERMINALI_LOGICI)
                {
                    MultiSlider = IDTerm - general.MAX_NUM_TERMINALI_LOGICI;
                    Pagina = 1;
                }
                else
                {
                    MultiSlider = IDTerm;
                    Pagina = 0;
                }
                // The button toggles the zone: a non-empty _ESCLUSIONE cell sends the include
                // command, an empty one sends exclude. The user code comes from the trimmed zone
                // text box.
                if (grdZone.Rows[e.Cell.Row.Index].Cells["_ESCLUSIONE"].Value.ToString() != "")
                {
                    myComm.EseguiComando(txtCodiceUtenteZone.Text.Trim(), (byte)general.GestTasteCommand.COMM_ESCLODI, (byte)general.EsclusioniCommand.COMM_INCLUDI, MultiSlider, Pagina);
                }
                else
                {
                    myComm.EseguiComando(txtCodiceUtenteZone.Text.Trim(), (byte)general.GestTasteCommand.COMM_ESCLODI, (byte)general.EsclusioniCommand.COMM_ESCLUDI, MultiSlider, Pagina);
                }
            }
        }

        //--------------------
        private void grdUscite_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // GPO stays 0 when the clicked row index is negative, though then no command is sent.
            int GPO = 0;

            if (e.Cell.Row.Index >= 0)
            {
                // Negative IDs are folded past the physical terminal range: -1 becomes
                // MAX_NUM_TERMINALI_FISICI, -2 becomes MAX_NUM_TERMINALI_FISICI + 1, and so on.
                if (Convert.ToInt32(grdUscite.Rows[e.Cell.Row.Index].Cells["_ID"].Value) < 0)
                {
                    GPO = Convert.ToInt32(Convert.ToInt32(grdUscite.Rows[e.Cell.Row.Index].Cells["_ID"].Value) * (-1) - 1 + general.MAX_NUM_TERMINALI_FISICI);
                }
                else
                {
                    // Non-negative IDs are used as the output number unchanged.
                    GPO = Convert.ToInt32(grdUscite.Rows[e.Cell.Row.Index].Cells["_ID"].Value);
                }
                // The button toggles the output: a current value of "1" sends OFF, anything else
                // sends ON. The last argument is always 0 here.
                if (grdUscite.Rows[e.Cell.Row.Index].Cells["_ONOFF"].Value.ToString() == "1")
                {
                    myComm.EseguiComando(txtCodiceUtenteUscite.Text.Trim(), (byte)general.GestTasteCommand.COMM_PUNTUALE, (byte)general.TastoCommand.COMM_OFF, GPO, 0);
                }
                else
                {
                    myComm.EseguiComando(txtCodiceUtenteUscite.Text.Trim(), (byte)general.GestTasteCommand.COMM_PUNTUALE, (byte)general.TastoCommand.COMM_ON, GPO, 0);
                }
            }
        }

        //--------------------
        private void btnRefreshIsolatori_Click(object sender, EventArgs e)
        {
            // The read runs on the UI thread, so the wait cursor and the disabled button cover the
            // time the form is blocked.
            this.Cursor = Cursors.WaitCursor;
            btnRefreshIsolatori.Enabled = false;

            // The first read runs before the initialisation that fills the page.
            PrimaLetturaIsolatori();
            InizializzaIsolatore();

            btnRefreshIsolatori.Enabled = true;
            this.Cursor = Cursors.Default;
        }
        #region Esp
        private void btnRefreshEsp_Click(object sender, EventArgs e)
        {
            // Unchecking the auto box fires its CheckedChanged handler only if it was checked, and
            // that handler stops timer1 before this manual refresh.
            chkAutoEsp.Checked = false;
            this.Cursor = Cursors.WaitCursor;
            btnRefreshEsp.Enabled = false;

            // The same "EXP" type string goes to both calls, the update first and then the
            // initialisation.
            AggiornaPeriferiche("EXP");
            InizializzaPeriferiche("EXP");

            btnRefreshEsp.Enabled = true;
            this.Cursor = Cursors.Default;
        }
        #endregion
        #region Tastiere
        /// <summary>
        /// Same steps as the expansion refresh, using "TTX" and the keypad auto checkbox.
        /// </summary>
        private void btnRefreshTast_Click(object sender, EventArgs e)
        {
            chkAutoTast.Checked = false;
            this.Cursor = Cursors.WaitCursor;
            // The button disabled and re-enabled around this refresh is btnRefreshEsp.
            btnRefreshEsp.Enabled = false;

            AggiornaPeriferiche("TTX");
            InizializzaPeriferiche("TTX");

            btnRefreshEsp.Enabled = true;
            this.Cursor = Cursors.Default;
        }
        #endregion
        #region Lettori
        /// <summary>
        /// Same steps as the expansion refresh, using "PRO" and the reader auto checkbox.
        /// </summary>
        private void btnRefreshLett_Click(object sender, EventArgs e)
        {
            chkAutoLett.Checked = false;
            this.Cursor = Cursors.WaitCursor;
            btnRefreshLett.Enabled = false;

            AggiornaPeriferiche("PRO");
            InizializzaPeriferiche("PRO");

            btnRefreshLett.Enabled = true;
            this.Cursor = Cursors.Default;
        }
        #endregion
        #region Sirene
        /// <summary>
        /// Sirens use their own update and initialisation routines instead of the type-string ones.
        /// </summary>
        private void btnRefreshSir_Click(object sender, EventArgs e)
        {   
            chkAutoSir.Checked = false;
            this.Cursor = Cursors.WaitCursor;
            btnRefreshSir.Enabled = false;

            AggiornaSirene();
            InizializzaSirene();

            btnRefreshSir.Enabled = true;
            this.Cursor = Cursors.Default;
        }
        #endregion
        #endregion

        #region Pulisci
        //Quando cambio pagina di stampa interrompo le auto che non interessano
        private void UT_PRJ_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // Each box that was checked fires its handler, which stops timer1. The explicit stop
            // below still covers the case where none was checked.
            chkAutoTast.Checked = false;
            chkAutoLett.Checked = false;
            chkAutoEsp.Checked = false;
            chkAutoSir.Checked = false;
            // The DAC and power pages are cleared too, so leaving a tab ends their displayed
            // state.
            PulisciDAC();

            PulisciPower();
            PulisciPower_S();
            timer1.Stop();
            timer1.Enabled = false;
        }
        #endregion

        #region checkbox
        private void chkAutoTast_CheckedChanged(object sender, EventArgs e)
        {
            // Checking runs one immediate "TTX" refresh before deciding about the timer.
            if (((CheckBox)sender).Checked)
            {
                AggiornaPeriferiche("TTX");
                InizializzaPeriferiche("TTX");

                // timer1 is shared with the other auto checkboxes and the power monitor, so
                // starting or stopping it here affects all of them.
                if (myComm.IsConnected())// connesso in cloud ferma la freccia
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
            else
            {
                // Unchecking stops timer1 even if another auto box is still checked.
                timer1.Stop();
                timer1.Enabled = false;
            }
        }

        //--------------------
        private void chkAutoLett_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as the keypad auto box, using "PRO".
            if (((CheckBox)sender).Checked)
            {
                AggiornaPeriferiche("PRO");
                InizializzaPeriferiche("PRO");
                if (myComm.IsConnected())// connesso in cloud ferma la freccia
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
            else
                {   
                    timer1.Stop();
                    timer1.Enabled = false;
                }
        }

        //--------------------
        private void chkAutoEsp_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as the keypad auto box, using "EXP".
            if (((CheckBox)sender).Checked)
            {
                AggiornaPeriferiche("EXP");
                InizializzaPeriferiche("EXP");
                if (myComm.IsConnected())// connesso in cloud ferma la freccia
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
            else
            {
                timer1.Stop();
                timer1.Enabled = false;
            }
        }

        //--------------------
        private void chkAutoSir_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern, but through the siren routines.
            if (((CheckBox)sender).Checked)
            {
                AggiornaSirene();
                InizializzaSirene();
                if (myComm.IsConnected())// connesso in cloud ferma la freccia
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
            else
            {
                timer1.Stop();
                timer1.Enabled = false;
            }
        }
        private void btnEmulazioneJoy_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Sends the emulation command for the keypad in TTY, then waits 500 ms on the UI
            // thread before the keypad page is re-read.
            myComm.SendCommand_EmulazioneJoy(TTY);
            Thread.Sleep(500);
            InizializzaTASTIERE(TTY);
            this.Cursor = Cursors.Default;
        }

        private void btnEmulazioneJoyBack_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Same sequence as the other emulation button, but the command sent is
            // SendCommand_EmulazioneAlien.
            myComm.SendCommand_EmulazioneAlien(TTY);
            Thread.Sleep(500);
            InizializzaTASTIERE(TTY);
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region Termo
        private void btnRefreshTermo_Click(object sender, EventArgs e)
        {   
            // Same manual-refresh steps as the other peripherals, using "TERMO" and its own auto
            // checkbox.
            chkAutoTermo.Checked = false;
            this.Cursor = Cursors.WaitCursor;
            btnRefreshTermo.Enabled = false;

            AggiornaPeriferiche("TERMO");
            InizializzaPeriferiche("TERMO");

            btnRefreshTermo.Enabled = true;
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Same auto pattern as the other peripherals, using "TERMO".
        /// </summary>
        private void chkAutoTermo_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
            {
                AggiornaPeriferiche("TERMO");
                InizializzaPeriferiche("TERMO");
                if (myComm.IsConnected())// connesso in cloud ferma la freccia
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
            else
            {
                timer1.Stop();
                timer1.Enabled = false;
            }
        }
        #endregion

        #region Tappa
        private void btnRefreshTappa_Click(object sender, EventArgs e)
        {   
            // Same manual-refresh steps, using "TAPPA" and its own auto checkbox.
            chkAutoTappa.Checked = false;
            this.Cursor = Cursors.WaitCursor;
            btnRefreshTappa.Enabled = false;

            AggiornaPeriferiche("TAPPA");
            InizializzaPeriferiche("TAPPA");

            btnRefreshTappa.Enabled = true;
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Same auto pattern, using "TAPPA".
        /// </summary>
        private void chkAutoTappa_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
            {
                AggiornaPeriferiche("TAPPA");
                InizializzaPeriferiche("TAPPA");
                if (myComm.IsConnected())// connesso in cloud ferma la freccia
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
            else
            {
                timer1.Stop();
                timer1.Enabled = false;
            }
        }


        private void btnStaz_Click(object sender, EventArgs e)
        {
            // One handler serves all ten station buttons, so the sender must be a Button.
            Button btn = (Button)sender;
            // The caption is reset to the string-table prefix followed by ": " on each click, so
            // repeated clicks do not pile up names.
            grbStazione.Text = myLib.StringheFunct.CercaStringa(30129, _DatiGlobali.StringheGlobali, 102) + ": ";
            // Button btnStazN stores the zero-based ID N-1 in lblIDStazione; for example, btnStaz7
            // gives "6". An unknown name leaves the ID label as it was and shows only the prefix.
            switch (btn.Name)
            {
                
                case "btnStaz1":
                    lblIDStazione.Text = "0";
                    grbStazione.Text += btnStaz1.Text;
                    break;
                case "btnStaz2":
                    lblIDStazione.Text = "1";
                    grbStazione.Text += btnStaz2.Text;
                    break;
                case "btnStaz3":
                    lblIDStazione.Text = "2";
                    grbStazione.Text += btnStaz3.Text;
                    break;
                case "btnStaz4":
                    lblIDStazione.Text = "3";
                    grbStazione.Text += btnStaz4.Text;
                    break;
                case "btnStaz5":
                    lblIDStazione.Text = "4";
                    grbStazione.Text += btnStaz5.Text;
                    break;
                case "btnStaz6":
                    lblIDStazione.Text = "5";
                    grbStazione.Text += btnStaz6.Text;
                    break;
                case "btnStaz7":
                    lblIDStazione.Text = "6";
                    grbStazione.Text += btnStaz7.Text;
                    break;
                case "btnStaz8":
                    lblIDStazione.Text = "7";
                    grbStazione.Text += btnStaz8.Text;
                    break;
                case "btnStaz9":
                    lblIDStazione.Text = "8";
                    grbStazione.Text += btnStaz9.Text;
                    break;
                case "btnStaz10":
                    lblIDStazione.Text = "9";
                    grbStazione.Text += btnStaz10.Text;
                    break;
            }
            // The station group is shown after every click, whichever case matched.
            grbStazione.Visible = true;
        }
        #endregion
        #endregion

        #region Monitoraggio Power
        void PulisciStrutturaStatoPower()
        {
            // StatoPower is replaced with a new value rather than cleared field by field.
            StatoPower = new general.T_PwrStatusComplete();
            StatoPower.GeneralFaultFlags = new general.T_GeneralFaultFlags();
            // Four controlled-output slots are allocated, each with a new element.
            StatoPower.ControlledOut = new general.T_ControlledOut[4];
            for (byte i = 0; i < 4; i++)
            {
                StatoPower.ControlledOut[i] = new general.T_ControlledOut();
            }

            // Six value-string slots are created with empty current and voltage text, so readers
            // find strings rather than unset fields.
            StatoPower.ValueString = new general.T_ValueString[6];
            for(byte i = 0; i < 6; i++)
            {
                StatoPower.ValueString[i] = new general.T_ValueString();
                StatoPower.ValueString[i].Curr = "";
                StatoPower.ValueString[i].Volt = "";
            }
        }
        #region Scheda in uso
        private void btnStartMonitoring_S_Click(object sender, EventArgs e)
        {
            // The power state is reset before InizializzaPower_S runs.
            PulisciStrutturaStatoPower();
            InizializzaPower_S();
            // Unlike the checkbox handlers, this sets only Enabled and does not call Start or
            // Stop.
            if (myComm.IsConnected())// connesso in cloud ferma la freccia
            {
                timer1.Enabled = false;
            }
            else
            {
                timer1.Enabled = true;
            }
        }

        private void btnStopMonitoring_S_Click(object sender, EventArgs e)
        {
            // The timer is stopped before the power page is cleared.
            timer1.Stop();
            timer1.Enabled = false;
            PulisciPower_S();
        }

        #endregion
        #endregion

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit dispose, not on the finalizer
            // path. The base form is disposed in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
