/*
 * Turns on-screen keypad clicks and physical keystrokes into byte codes queued in the shared
 * BufferTasti array, and drives the rest of a monitoring form from panel data held in _ram and
 * read through myComm. Most button handlers, and the KeyPress and KeyUp handlers through them,
 * funnel into GestisciBufferTasti, which locks BufferTasti before writing, starts TimerBuffer and
 * advances pbBuffer. Choosing a keypad button sets TTY, TTY_Type and TTY_Tipologia from its Tag,
 * and EmulazioneTastiera then picks the keypad panel, highlights the chosen button, clears Display
 * and calls AggiornaDisplay. AggiornaAree reads live area states into AreeRealTime and paints the
 * area buttons and icons; VisualizzaArea shows one area's details from the same array, using the
 * Area field set by btnAREA_Click. The station buttons follow bits of a device-presence word, and
 * CreaTabellaZone lays out the zone grid's columns and header groups.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Media;
using Infragistics.Shared;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinListView;

namespace Centrale6
{
    public partial class Living_Monitoring : Form
    {
        /// <summary>
        /// Queues one key code by scanning BufferTasti from index 0 for the first slot holding
        /// 0xff, which the scan treats as free, and writing the code there. It also makes sure
        /// TimerBuffer runs and steps pbBuffer up by one per call. Every click and mapped keystroke
        /// in this file reaches the buffer only through this method.
        /// </summary>
        private void GestisciBufferTasti(byte sender)
        {
            // DoEvents lets pending window messages run before the code is queued, so other
            // handlers, including this one for another queued click, can execute re-entrantly
            // inside this call.
            System.Windows.Forms.Application.DoEvents();
            // Starts TimerBuffer only if it is stopped; a timer that is already running is left as
            // it is.
            if (!TimerBuffer.Enabled) TimerBuffer.Enabled = true;
            pbBuffer.Visible = true;
            // Caps the count at Maximum: with Maximum 10, for example, the eleventh call leaves
            // Value at 10 while the code is still queued.
            if (pbBuffer.Value != pbBuffer.Maximum) pbBuffer.Value++;
            int i = 0;
            // BufferTasti is shared state, so the search for a free slot and the write happen
            // inside one lock; no other holder of the same lock can claim that slot between the
            // two steps.
            lock (BufferTasti)
            {
                for (int t = 0; t < BufferTasti.Length; t++)
                    if (BufferTasti[t] == 0xff) {
                        i = t;
                        break;
                    }
                BufferTasti[i] = sender;
            }
        }

        /// <summary>
        /// Each click handler below passes a fixed code to GestisciBufferTasti. The keyboard
        /// handlers call these same methods with null arguments, so the codes are defined only
        /// here, and changing one changes both mouse and keyboard input.
        /// </summary>
        private void btnSX_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(0x0f);
        }

        private void btnDX_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(0x0e);
        }

        private void btnUP_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(0x0c);
        }

        private void btnDOWN_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(0x0d);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(0x10);
        }

        private void btnESC_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(0x11);
        }

        private void btnCANC_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(0x12);
        }

        /// <summary>
        /// Digit buttons 1 to 9 send codes 0x01 to 0x09, equal to their digit, and btnZERO further
        /// down sends 0x00.
        /// </summary>
        private void btn1_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(0x01);
        }

        private void btn2_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(0x02);
        }

        private void btn3_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(0x03);
        }

        private void btn4_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(0x04);
        }

        private void btn5_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(0x05);
        }

        private void btn6_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(0x06);
        }

        private void btn7_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(0x07);
        }

        private void btn8_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(0x08);
        }

        private void btn9_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(0x09);
        }

        /// <summary>
        /// btnCHK and btnNOCHK send 0x0a and 0x0b; the Space key alternates between these two
        /// handlers through bIsTab.
        /// </summary>
        private void btnCHK_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(0x0a);
        }

        private void btnZERO_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(0x00);
        }

        private void btnNOCHK_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(0x0b);
        }

        /// <summary>
        /// F1 to F4 send the consecutive codes 0x13 to 0x16, which follow the 0x12 that btnCANC
        /// sends.
        /// </summary>
        private void btnF1_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(0x13);
        }

        private void btnF2_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(0x14);
        }

        private void btnF3_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(0x15);
        }

        private void btnF4_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(0x16);
        }

        /// <summary>
        /// button2 queues 0x64, which no keystroke handler in this file maps to.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(0x64);
        }

        /// <summary>
        /// Flips bDisplayPos and calls AggiornaDisplay; unlike the keypad buttons, this handler
        /// queues nothing in BufferTasti.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            bDisplayPos = !bDisplayPos;
            AggiornaDisplay();
        }

        /// <summary>
        /// Maps character keys to the keypad handlers: digits, Escape and Space. Input is ignored
        /// unless the first tab page is selected, tabPages is enabled and isCrono is false.
        /// </summary>
        private void Living_Monitoring_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pending messages are processed here before dispatch, and GestisciBufferTasti calls
            // DoEvents again for the queued code.
            System.Windows.Forms.Application.DoEvents();
            if (tabPages.SelectedIndex == 0 && tabPages.Enabled)
            {
                if (!isCrono)
                {
                    // Keys.D0 to D9, Keys.Escape and Keys.Space have the same numeric values as
                    // the characters '0' to '9', ESC and space, so casting them to char compares
                    // against the typed character; a digit typed on the numeric pad also yields
                    // '0' to '9' here.
                    if (e.KeyChar == (char)Keys.D1)
                        btn1_Click(null, null);
                    else if (e.KeyChar == (char)Keys.D2)
                        btn2_Click(null, null);
                    else if (e.KeyChar == (char)Keys.D3)
                        btn3_Click(null, null);
                    else if (e.KeyChar == (char)Keys.D4)
                        btn4_Click(null, null);
                    else if (e.KeyChar == (char)Keys.D5)
                        btn5_Click(null, null);
                    else if (e.KeyChar == (char)Keys.D6)
                        btn6_Click(null, null);
                    else if (e.KeyChar == (char)Keys.D7)
                        btn7_Click(null, null);
                    else if (e.KeyChar == (char)Keys.D8)
                        btn8_Click(null, null);
                    else if (e.KeyChar == (char)Keys.D9)
                        btn9_Click(null, null);
                    else if (e.KeyChar == (char)Keys.D0)
                        btnZERO_Click(null, null);
                    else if (e.KeyChar == (char)Keys.Escape)
                        btnESC_Click(null, null);
                    else if (e.KeyChar == (char)Keys.Space)
                    {
                        // Space alternates codes: with bIsTab false, the first press queues
                        // btnCHK's 0x0a and sets bIsTab true, the next press queues btnNOCHK's
                        // 0x0b and clears it, and so on.
                        if (bIsTab)
                            btnNOCHK_Click(null, null);
                        else
                            btnCHK_Click(null, null);
                        bIsTab = !bIsTab;
                    }
                }
            }
        }

        /// <summary>
        /// Handles the arrows, Enter, Delete and F1 to F4 through KeyUp, under the same tab and
        /// isCrono guard as KeyPress. KeyUp fires once per physical release, so holding a key down
        /// queues a single code rather than one per auto-repeat.
        /// </summary>
        private void Living_Monitoring_KeyUp(object sender, KeyEventArgs e)
        {
            System.Windows.Forms.Application.DoEvents();
            if (tabPages.SelectedIndex == 0 && tabPages.Enabled)
            {
                if (!isCrono)
                {
                    if (e.KeyCode == Keys.Left)
                        btnSX_Click(null, null);
                    else if (e.KeyCode == Keys.Right)
                        btnDX_Click(null, null);
                    else if (e.KeyCode == Keys.Up)
                        btnUP_Click(null, null);
                    else if (e.KeyCode == Keys.Down)
                        btnDOWN_Click(null, null);
                    else if (e.KeyCode == Keys.Enter)
                        btnOK_Click(null, null);
                    else if (e.KeyCode == Keys.Delete)
                        btnCANC_Click(null, null);
                    else if (e.KeyCode == Keys.F1)
                        btnF1_Click(null, null);
                    else if (e.KeyCode == Keys.F2)
                        btnF2_Click(null, null);
                    else if (e.KeyCode == Keys.F3)
                        btnF3_Click(null, null);
                    else if (e.KeyCode == Keys.F4)
                        btnF4_Click(null, null);
                }
            }
        }
        /// <summary>
        /// Applies the keypad selected by TTY, TTY_Type and TTY_Tipologia to the form, and must run
        /// after those fields change, as btnTT_Click does.
        /// </summary>
        private void EmulazioneTastiera()
        {
            // TTY indexes _ram.Descrizioni.tastiere directly, so it must lie within that array's
            // bounds, or this line throws before any panel changes.
            lblNomeTastiera.Text = _ram.Descrizioni.tastiere[TTY].descrizione;
            // TTY_Type picks one of four panels: 0 shows pnlTastiera1, 1 or 2 pnlTastiera2, 3 or 4
            // pnlTastiera3, 5 or 6 pnlTastiera4; any other value matches no case and leaves panel
            // visibility as it was.
            switch (TTY_Type)
            {
                case 0:
                    pnlTastiera1.Visible = true;
                    pnlTastiera2.Visible = false;
                    pnlTastiera3.Visible = false;
                    pnlTastiera4.Visible = false;
                    break;
                case 1:
                case 2:
                    pnlTastiera1.Visible = false;
                    pnlTastiera2.Visible = true;
                    pnlTastiera3.Visible = false;
                    pnlTastiera4.Visible = false;
                    break;
                case 3:
                case 4:
                    pnlTastiera1.Visible = false;
                    pnlTastiera2.Visible = false;
                    pnlTastiera3.Visible = true;
                    pnlTastiera4.Visible = false;
                    break;
                case 5:
                case 6:
                    pnlTastiera1.Visible = false;
                    pnlTastiera2.Visible = false;
                    pnlTastiera3.Visible = false;
                    pnlTastiera4.Visible = true;
                    break;
            }
            // All thirty btnTT borders are cleared first, so that after the switch below only the
            // button for the current TTY shows a one-pixel border; a TTY above 29 leaves every
            // border at 0.
            btnTT0.FlatAppearance.BorderSize = 0;
            btnTT1.FlatAppearance.BorderSize = 0;
            btnTT2.FlatAppearance.BorderSize = 0;
            btnTT3.FlatAppearance.BorderSize = 0;
            btnTT4.FlatAppearance.BorderSize = 0;
            btnTT5.FlatAppearance.BorderSize = 0;
            btnTT6.FlatAppearance.BorderSize = 0;
            btnTT7.FlatAppearance.BorderSize = 0;
            btnTT8.FlatAppearance.BorderSize = 0;
            btnTT9.FlatAppearance.BorderSize = 0;
            btnTT10.FlatAppearance.BorderSize = 0;
            btnTT11.FlatAppearance.BorderSize = 0;
            btnTT12.FlatAppearance.BorderSize = 0;
            btnTT13.FlatAppearance.BorderSize = 0;
            btnTT14.FlatAppearance.BorderSize = 0;
            btnTT15.FlatAppearance.BorderSize = 0;
            btnTT16.FlatAppearance.BorderSize = 0;
            btnTT17.FlatAppearance.BorderSize = 0;
            btnTT18.FlatAppearance.BorderSize = 0;
            btnTT19.FlatAppearance.BorderSize = 0;
            btnTT20.FlatAppearance.BorderSize = 0;
            btnTT21.FlatAppearance.BorderSize = 0;
            btnTT22.FlatAppearance.BorderSize = 0;
            btnTT23.FlatAppearance.BorderSize = 0;
            btnTT24.FlatAppearance.BorderSize = 0;
            btnTT25.FlatAppearance.BorderSize = 0;
            btnTT26.FlatAppearance.BorderSize = 0;
            btnTT27.FlatAppearance.BorderSize = 0;
            btnTT28.FlatAppearance.BorderSize = 0;
            btnTT29.FlatAppearance.BorderSize = 0;
            switch (TTY)
            {
                case 0:
                    btnTT0.FlatAppearance.BorderSize = 1;
                    break;
                case 1:
                    btnTT1.FlatAppearance.BorderSize = 1;
                    break;
                case 2:
                    btnTT2.FlatAppearance.BorderSize = 1;
                    break;
                case 3:
                    btnTT3.FlatAppearance.BorderSize = 1;
                    break;
                case 4:
                    btnTT4.FlatAppearance.BorderSize = 1;
                    break;
                case 5:
                    btnTT5.FlatAppearance.BorderSize = 1;
                    break;
                case 6:
                    btnTT6.FlatAppearance.BorderSize = 1;
                    break;
                case 7:
                    btnTT7.FlatAppearance.BorderSize = 1;
                    break;
                case 8:
                    btnTT8.FlatAppearance.BorderSize = 1;
                    break;
                case 9:
                    btnTT9.FlatAppearance.BorderSize = 1;
                    break;
                case 10:
                    btnTT10.FlatAppearance.BorderSize = 1;
                    break;
                case 11:
                    btnTT11.FlatAppearance.BorderSize = 1;
                    break;
                case 12:
                    btnTT12.FlatAppearance.BorderSize = 1;
                    break;
                case 13:
                    btnTT13.FlatAppearance.BorderSize = 1;
                    break;
                case 14:
                    btnTT14.FlatAppearance.BorderSize = 1;
                    break;
                case 15:
                    btnTT15.FlatAppearance.BorderSize = 1;
                    break;
                case 16:
                    btnTT16.FlatAppearance.BorderSize = 1;
                    break;
                case 17:
                    btnTT17.FlatAppearance.BorderSize = 1;
                    break;
                case 18:
                    btnTT18.FlatAppearance.BorderSize = 1;
                    break;
                case 19:
                    btnTT19.FlatAppearance.BorderSize = 1;
                    break;
                case 20:
                    btnTT20.FlatAppearance.BorderSize = 1;
                    break;
                case 21:
                    btnTT21.FlatAppearance.BorderSize = 1;
                    break;
                case 22:
                    btnTT22.FlatAppearance.BorderSize = 1;
                    break;
                case 23:
                    btnTT23.FlatAppearance.BorderSize = 1;
                    break;
                case 24:
                    btnTT24.FlatAppearance.BorderSize = 1;
                    break;
                case 25:
                    btnTT25.FlatAppearance.BorderSize = 1;
                    break;
                case 26:
                    btnTT26.FlatAppearance.BorderSize = 1;
                    break;
                case 27:
                    btnTT27.FlatAppearance.BorderSize = 1;
                    break;
                case 28:
                    btnTT28.FlatAppearance.BorderSize = 1;
                    break;
                case 29:
                    btnTT29.FlatAppearance.BorderSize = 1;
                    break;
            }
            // Display is replaced by a new zero-filled array of 16 * 24 = 384 bytes, dropping what
            // the previous keypad had put there before AggiornaDisplay runs.
            Display = new byte[16 * 24];
            // btnEmulazioneJoyBack is shown only when TTY_Tipologia is 19, 20, 21 or 22.
            // btnTT_Click sets TTY_Tipologia to 0 for tags without a third part, which hides the
            // button.
            if (TTY_Tipologia == 19 || TTY_Tipologia == 20 || TTY_Tipologia == 21 || TTY_Tipologia == 22)
            {
                btnEmulazioneJoyBack.Visible = true;
            }
            else
            {
                btnEmulazioneJoyBack.Visible = false;
            }
            // Called last, so it sees the new panel, the border and the cleared Display.
            AggiornaDisplay();
        }

        /// <summary>
        /// Reads the keypad settings from the clicked button's Tag, a '#'-separated string of up to
        /// three byte values. For example, Tag "3#1#20" gives TTY 3, TTY_Type 1 and TTY_Tipologia
        /// 20, so EmulazioneTastiera shows pnlTastiera2, borders btnTT3 and shows
        /// btnEmulazioneJoyBack; "3#1" gives the same with TTY_Tipologia 0, which hides the back
        /// button.
        /// </summary>
        private void btnTT_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            // Tag must be non-null, because ToString is called on it. Each used part must parse as
            // a byte from 0 to 255, or Convert.ToByte throws a FormatException (for an empty or
            // non-numeric part) or an OverflowException.
            string[] splitted = b.Tag.ToString().Split(new char[] { '#' });
            if (splitted.Length == 3)
            {
                TTY = Convert.ToByte(splitted[0]);
                TTY_Type = Convert.ToByte(splitted[1]);
                TTY_Tipologia = Convert.ToByte(splitted[2]);
            }
            else if (splitted.Length == 2)
            {
                TTY = Convert.ToByte(splitted[0]);
                TTY_Type = Convert.ToByte(splitted[1]);
                TTY_Tipologia = 0x00;
            }
            else
            {
                // A Tag with one part, or with four or more, lands here and uses only its first
                // part; TTY_Type 0 then selects pnlTastiera1.
                TTY = Convert.ToByte(splitted[0]);
                TTY_Type = 0x00;
                TTY_Tipologia = 0x00;
            }
            EmulazioneTastiera();
        }
        /// <summary>
        /// Enables btnStaz1 to btnStaz10 from bits 0 to 9 of _ram.DevPresenti.Stazioni, one bit per
        /// button in order; each Enabled takes the bool that IsBitSet16 returns for its bit.
        /// </summary>
        private void InizializzaSTAZIONI()
        {
            btnStaz1.Enabled = myLib.general.IsBitSet16(_ram.DevPresenti.Stazioni, 0);
            btnStaz1.Enabled = myLib.general.IsBitSet16(_ram.DevPresenti.Stazioni, 0);
            btnStaz1.Enabled = myLib.general.IsBitSet16(_ram.DevPresenti.Stazioni, 0);
            btnStaz2.Enabled = myLib.general.IsBitSet16(_ram.DevPresenti.Stazioni, 1);
            btnStaz3.Enabled = myLib.general.IsBitSet16(_ram.DevPresenti.Stazioni, 2);
            btnStaz4.Enabled = myLib.general.IsBitSet16(_ram.DevPresenti.Stazioni, 3);
            btnStaz5.Enabled = myLib.general.IsBitSet16(_ram.DevPresenti.Stazioni, 4);
            btnStaz6.Enabled = myLib.general.IsBitSet16(_ram.DevPresenti.Stazioni, 5);
            btnStaz7.Enabled = myLib.general.IsBitSet16(_ram.DevPresenti.Stazioni, 6);
            btnStaz8.Enabled = myLib.general.IsBitSet16(_ram.DevPresenti.Stazioni, 7);
            btnStaz9.Enabled = myLib.general.IsBitSet16(_ram.DevPresenti.Stazioni, 8);
            btnStaz10.Enabled = myLib.general.IsBitSet16(_ram.DevPresenti.Stazioni, 9);
        }
        /// <summary>
        /// Refreshes the area buttons and status icons from the panel, and returns true only when
        /// live area data was read and painted. It first calls LeggiRevisioneFirmwareNoMsg, and
        /// when that fails it stops timer1 and changes nothing on screen. Area i (0-based) uses
        /// controls named with i + 1, so area 0 uses btnArea1 and pbStatoAllarmeArea1. Find
        /// searches only pnlAree's direct children and [0] throws if a name is missing, so every
        /// such control must sit directly in pnlAree for all MAX_NUM_PARTIZIONI areas.
        /// </summary>
        private bool AggiornaAree()
        {
            if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
            {
                // Both lines leave timer1 halted, and it stays halted until other code starts it
                // again.
                timer1.Stop();
                timer1.Enabled = false;
                return false;
            }
            else
            {
                Button btn;
                // A result of 0 from AreeRealTime takes the painted path. Any other value falls
                // through to the loop after this block, which shows the area names but disables
                // the buttons.
                if (myComm.AreeRealTime(ref AreeRealTime) == 0)
                {
                    PictureBox pbMS;
                    for (short i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
                    {
                        btn = (Button)pnlAree.Controls.Find("btnArea" + (i + 1).ToString(), false)[0];
                        btn.Visible = true;
                        btn.Text = _ram.Descrizioni.aree[i].descrizione;
                        btn.Enabled = true;
                        // Inserimento sets the button colour: 1 red, 2 orange, 3 blue, 4 dark
                        // olive green, anything else white. VisualizzaArea uses the same colour
                        // for each value.
                        switch (AreeRealTime[i].Inserimento)
                        {
                            case 0x01:
                                btn.BackColor = Color.Red;
                                break;
                            case 0x02:
                                btn.BackColor = Color.Orange;
                                break;
                            case 0x03:
                                btn.BackColor = Color.Blue;
                                break;
                            case 0x04:
                                btn.BackColor = Color.DarkOliveGreen;
                                break;
                            default:
                                btn.BackColor = Color.White;
                                break;
                        }
                        PictureBox pbA = (PictureBox)pnlAree.Controls.Find("pbStatoAllarmeArea" + (i + 1).ToString(), false)[0];
                        PictureBox pbS = (PictureBox)pnlAree.Controls.Find("pbSabotaggioArea" + (i + 1).ToString(), false)[0];
                        PictureBox pbME = (PictureBox)pnlAree.Controls.Find("pbStatoMemoriaAllarmeArea" + (i + 1).ToString(), false)[0];
                        pbMS = (PictureBox)pnlAree.Controls.Find("pbMSabotaggioArea" + (i + 1).ToString(), false)[0];
                        // All four icons are hidden first, and each is shown again only when its
                        // field is nonzero, so an area whose state cleared since the last poll
                        // loses its icons.
                        pbA.Visible = false;
                        pbS.Visible = false;
                        pbME.Visible = false;
                        pbMS.Visible = false;
                        // Each shown icon is brought to front and each hidden one sent to back.
                        // The checks run in the order MemAllarme, MemSabotaaggio, Sabotaggio,
                        // Allarme, so where the icons overlap, pbA for Allarme ends on top.
                        if (AreeRealTime[i].MemAllarme == 0)
                        {
                            // Non ci sono memorie allarme
                            pbME.Visible = false;
                            pbME.SendToBack();
                        }
                        else
                        {
                            // Ci sono memorie allarme
                            pbME.Visible = true;
                            pbME.BringToFront();
                        }
                        if (AreeRealTime[i].MemSabotaaggio == 0)
                        {
                            // Non ci sono memorie sabotaggio
                            pbMS.Visible = false;
                            pbMS.SendToBack();
                        }
                        else
                        {
                            // Ci sono memorie sabotaggio
                            pbMS.Visible = true;
                            pbMS.BringToFront();
                        }
                        if (AreeRealTime[i].Sabotaggio == 0)
                        {
                            // Non ci sono sabotaggi
                            pbS.Visible = false;
                            pbS.SendToBack();
                        }
                        else
                        {
                            // Ci sono sabotaggi
                            pbS.Visible = true;
                            pbS.BringToFront();
                        }
                        if (AreeRealTime[i].Allarme == 0)
                        {
                            // Non ci sono allarmi
                            pbA.Visible = false;
                            pbA.SendToBack();
                        }
                        else
                        {
                            // Ci sono allarmi
                            pbA.Visible = true;
                            pbA.BringToFront();
                        }
                    }
                    return true;
                }
                // Fallback when AreeRealTime did not return 0: each area button keeps its
                // description but is disabled and white, pbStatoAllarmeArea and
                // pbStatoMemoriaAllarmeArea are hidden, and the method then returns false.
                for (short i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
                {
                    btn = (Button)pnlAree.Controls.Find("btnArea" + (i + 1).ToString(), false)[0];
                    btn.Visible = true;
                    btn.Text = _ram.Descrizioni.aree[i].descrizione;
                    btn.Enabled = false;
                    btn.BackColor = Color.White;
                    PictureBox pbA = (PictureBox)pnlAree.Controls.Find("pbStatoAllarmeArea" + (i + 1).ToString(), false)[0];
                    PictureBox pbME = (PictureBox)pnlAree.Controls.Find("pbStatoMemoriaAllarmeArea" + (i + 1).ToString(), false)[0];
                    pbA.Visible = false;
                    pbME.Visible = false;
                }
                return false;
            }
        }

        /// <summary>
        /// Initial fill of the area panel; the true or false result of AggiornaAree is ignored
        /// here.
        /// </summary>
        private void InizializzaAREE()
        {
            AggiornaAree();
        }

        /// <summary>
        /// Shows the details of one area. Area is a 0-based index into both _ram.Descrizioni.aree
        /// and AreeRealTime, so it must be below the length of each. Label texts come from
        /// CercaStringa, called with 9373, _DatiGlobali.StringheGlobali and a per-state id.
        /// </summary>
        private void VisualizzaArea(byte Area)
        {
            pnlArea.Visible = true;
            lblDescrizioneArea.Text = _ram.Descrizioni.aree[Area].descrizione;
            // Inserimento values 1 to 4 colour the title and the state text like the area buttons
            // in AggiornaAree, and pick string ids 0x74 to 0x77. Any other value writes white text
            // on white with an empty state string, so nothing readable appears.
            switch (AreeRealTime[Area].Inserimento)
            {
                case 0x01:
                    lblDescrizioneArea.BackColor = Color.Red;
                    lblDescrizioneArea.ForeColor = Color.White;
                    lblStatoInserimentoValue.ForeColor = Color.Red;
                    lblStatoInserimentoValue.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 0x74, true);
                    break;
                case 0x02:
                    lblDescrizioneArea.BackColor = Color.Orange;
                    lblDescrizioneArea.ForeColor = Color.White;
                    lblStatoInserimentoValue.ForeColor = Color.Orange;
                    lblStatoInserimentoValue.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 0x75, true);
                    break;
                case 0x03:
                    lblDescrizioneArea.BackColor = Color.Blue;
                    lblDescrizioneArea.ForeColor = Color.White;
                    lblStatoInserimentoValue.ForeColor = Color.Blue;
                    lblStatoInserimentoValue.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 0x76, true);
                    break;
                case 0x04:
                    lblDescrizioneArea.BackColor = Color.DarkOliveGreen;
                    lblDescrizioneArea.ForeColor = Color.White;
                    lblStatoInserimentoValue.ForeColor = Color.DarkOliveGreen;
                    lblStatoInserimentoValue.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 0x77, true);
                    break;
                default:
                    lblDescrizioneArea.BackColor = Color.White;
                    lblDescrizioneArea.ForeColor = Color.White;
                    lblStatoInserimentoValue.ForeColor = Color.White;
                    lblStatoInserimentoValue.Text = "";
                    break;
            }
            // Each status label is reset to empty white text before its checks, so a label whose
            // conditions are all false ends blank.
            lblStatoAllarmeValue.ForeColor = Color.White;
            lblStatoAllarmeValue.Text = "";
            // Allarme is tested after MemAllarme, so when both are 1 the red text with id 0x78
            // overwrites the green text with id 0x79. The label below follows the same order, with
            // Sabotaggio taking precedence over MemSabotaaggio.
            if (AreeRealTime[Area].MemAllarme == 1)
            {
                lblStatoAllarmeValue.ForeColor = Color.DarkOliveGreen;
                lblStatoAllarmeValue.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 0x79, true);
            }
            if (AreeRealTime[Area].Allarme == 1)
            {
                lblStatoAllarmeValue.ForeColor = Color.Red;
                lblStatoAllarmeValue.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 0x78, true);
            }
            lblStatoSabotaggioValue.ForeColor = Color.White;
            lblStatoSabotaggioValue.Text = "";
            if (AreeRealTime[Area].MemSabotaaggio == 1)
            {
                lblStatoSabotaggioValue.ForeColor = Color.DarkOliveGreen;
                lblStatoSabotaggioValue.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 0x7b, true);
            }
            if (AreeRealTime[Area].Sabotaggio == 1)
            {
                lblStatoSabotaggioValue.ForeColor = Color.Red;
                lblStatoSabotaggioValue.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 0x7a, true);
            }
            lblAbAutoinserimentiValue.ForeColor = Color.White;
            lblAbAutoinserimentiValue.Text = "";
            // This label is never blank: AbilitaAutoins equal to 1 gives black text with id 0x7c,
            // and any other value gives dark grey text with id 0x7d.
            if (AreeRealTime[Area].AbilitaAutoins == 1)
            {
                lblAbAutoinserimentiValue.ForeColor = Color.Black;
                lblAbAutoinserimentiValue.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 0x7c, true);
            }
            else
            {
                lblAbAutoinserimentiValue.ForeColor = Color.DarkGray;
                lblAbAutoinserimentiValue.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 0x7d, true);
            }
        }

        /// <summary>
        /// Tag holds the 0-based area index as a number. It is stored in the Area field so that
        /// btnAggiornaAree_Click can show the same area again after a refresh.
        /// </summary>
        private void btnAREA_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            Area = Convert.ToByte(btn.Tag);
            VisualizzaArea(Area);
        }

        private void btnAggiornaAree_Click(object sender, EventArgs e)
        {
            btnAggiornaAree.Enabled = false;
            AggiornaAree();
            // Runs whether or not AggiornaAree succeeded, showing the current Area from whatever
            // AreeRealTime then holds. If no area button has been clicked yet, Area keeps the
            // value it already had, and pnlArea is still made visible.
            VisualizzaArea(Area);
            btnAggiornaAree.Enabled = true;
        }

        /// <summary>
        /// Builds the zone grid layout: three header groups in band 0, six data columns on
        /// ultraDataZone, and their styles, widths and captions. Group captions come from
        /// CercaStringa, while every column caption is blanked, so only the group headers carry
        /// text.
        /// </summary>
        private void CreaTabellaZone()
        {
            #region Lettura Linguaggio
            Infragistics.Win.UltraWinGrid.UltraGridBand ubgZone = grdZone.DisplayLayout.Bands[0];
            // Groups des, ini and cmd hold, from left to right, the ID and description columns,
            // the three image columns and the _INCESC button column.
            Infragistics.Win.UltraWinGrid.UltraGridGroup gpDES = ubgZone.Groups.Add("des", "");
            Infragistics.Win.UltraWinGrid.UltraGridGroup gpINI = ubgZone.Groups.Add("ini", myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 0x7f, true));
            Infragistics.Win.UltraWinGrid.UltraGridGroup gpCMD = ubgZone.Groups.Add("cmd", myLib.StringheFunct.CercaStringa(30041, _DatiGlobali.StringheGlobali, 0x64, true));
            ultraDataZone.Rows.Clear();
            ultraDataZone.Band.Key = "RIGHE";
            // These column keys are the same keys the grdZone band 0 lookups below use.
            // _DESCRIZIONE, _STATO and _ESCLUSIONE are marked read-only, while _ID, _TEST and
            // _INCESC are not.
            ultraDataZone.Band.Columns.Add("_ID");
            ultraDataZone.Band.Columns.Add("_DESCRIZIONE").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataZone.Band.Columns.Add("_STATO", typeof(System.Drawing.Image)).ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataZone.Band.Columns.Add("_ESCLUSIONE", typeof(System.Drawing.Image)).ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataZone.Band.Columns.Add("_TEST", typeof(System.Drawing.Image));
            ultraDataZone.Band.Columns.Add("_INCESC");
            // _ID is hidden, yet it is still placed in group des next to the description.
            grdZone.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;
            grdZone.DisplayLayout.Bands[0].Columns["_STATO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            grdZone.DisplayLayout.Bands[0].Columns["_TEST"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            grdZone.DisplayLayout.Bands[0].Columns["_ESCLUSIONE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            // _INCESC is drawn as a button cell with centred text, while the three image columns
            // use the Image style.
            grdZone.DisplayLayout.Bands[0].Columns["_INCESC"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            grdZone.DisplayLayout.Bands[0].Columns["_INCESC"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            gpDES.Columns.Add(grdZone.DisplayLayout.Bands[0].Columns["_ID"]);
            gpDES.Columns.Add(grdZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
            gpINI.Columns.Add(grdZone.DisplayLayout.Bands[0].Columns["_STATO"]);
            gpINI.Columns.Add(grdZone.DisplayLayout.Bands[0].Columns["_TEST"]);
            gpINI.Columns.Add(grdZone.DisplayLayout.Bands[0].Columns["_ESCLUSIONE"]);
            gpCMD.Columns.Add(grdZone.DisplayLayout.Bands[0].Columns["_INCESC"]);
            // Column moving is disabled for the whole layout, so users cannot drag columns out of
            // their groups or reorder them.
            grdZone.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            // Widths are 150 for the description, 30 for each of the three image columns and 120
            // for the button column.
            grdZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 150;
            grdZone.DisplayLayout.Bands[0].Columns["_STATO"].Width = 30;
            grdZone.DisplayLayout.Bands[0].Columns["_ESCLUSIONE"].Width = 30;
            grdZone.DisplayLayout.Bands[0].Columns["_TEST"].Width = 30;
            grdZone.DisplayLayout.Bands[0].Columns["_INCESC"].Width = 120;
            grdZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = "";
            grdZone.DisplayLayout.Bands[0].Columns["_STATO"].Header.Caption = "";
            grdZone.DisplayLayout.Bands[0].Columns["_ESCLUSIONE"].Header.Caption = "";
            grdZone.DisplayLayout.Bands[0].Columns["_TEST"].Header.Caption = "";
            grdZone.DisplayLayout.Bands[0].Columns["_INCESC"].Header.Caption = "";
            #endregion
        }
    }
}
