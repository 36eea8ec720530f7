/*
 * Emulates a panel keypad on the monitoring form and shows live area state. On-screen buttons and
 * physical keys all end in GestisciBufferTasti, which writes a numeric key code into the first
 * slot of the shared BufferTasti array marked 0xff, under a lock, and starts TimerBuffer. Keyboard
 * events queue codes only while the first tab is selected, tabPages is enabled and isCrono is
 * false. Keypad selector buttons carry a '#'-separated Tag that EmulazioneTastiera turns into a
 * visible panel layout, a highlighted selector and a cleared 384-byte display. AggiornaAree polls
 * area states into AreeRealTime and colors the area buttons, VisualizzaArea details the area last
 * chosen, and CreaTabellaZone lays out the zone grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;


using myLib;

namespace Centrale6
{
    public partial class Living_Monitoring_SIC : System.Windows.Forms.Form
    {
        #region "Tastiera Emulazione "
        /// <summary>
        /// Queues one key code for the emulated keypad. It also makes the pending input visible by
        /// starting TimerBuffer and advancing pbBuffer. Every button handler and keyboard handler
        /// below funnels through here, so this is the single place that writes into BufferTasti.
        /// </summary>
        private void GestisciBufferTasti(byte sender)
        {
            // i starts at 0. If no slot holds 0xff, the loop leaves i unchanged and the new code
            // overwrites slot 0 rather than being dropped.
            int i = 0;
            // Lets pending window messages run before the key is queued, so the form stays
            // responsive between rapid presses.
            Application.DoEvents();
            // TimerBuffer is switched on by the first queued key. When it is already running, the
            // assignment is skipped.
            if (!TimerBuffer.Enabled)
                TimerBuffer.Enabled = true;
            // pbBuffer grows by one per queued key and stops at its Maximum. A ProgressBar throws
            // ArgumentOutOfRangeException if Value goes past Maximum, so the check must stay.
            pbBuffer.Visible = true;
            if (pbBuffer.Value != pbBuffer.Maximum)
                pbBuffer.Value += 1;
            // The lock is taken on the array itself, so the scan-and-write cannot interleave with
            // other code that locks BufferTasti while reading or clearing it.
            lock (BufferTasti)
            {
                for (int _i = 0; _i < BufferTasti.Length; _i++)
                {
                    // 0xff marks a free slot. Example: with the buffer {3, 0xff, 0xff} and a press
                    // that queues 5, the scan stops at index 1 and the buffer becomes {3, 5,
                    // 0xff}.
                    if (BufferTasti[_i] == 0xff)
                    {
                        i = _i;
                        break;
                    }
                }
                BufferTasti[i] = sender;
            }
        }
        /// <summary>
        /// Navigation handlers queue fixed codes: left 15, right 14, up 12, down 13. OK, ESC and
        /// CANC below queue 16, 17 and 18.
        /// </summary>
        private void btnSX_Click(object sender, System.EventArgs e)
        {
            GestisciBufferTasti(15);
        }
        private void btnDX_Click(object sender, System.EventArgs e)
        {
            GestisciBufferTasti(14);
        }
        private void btnUP_Click(object sender, System.EventArgs e)
        {
            GestisciBufferTasti(12);
        }
        private void btnDOWN_Click(object sender, System.EventArgs e)
        {
            GestisciBufferTasti(13);
        }
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            GestisciBufferTasti(16);
        }
        private void btnESC_Click(object sender, System.EventArgs e)
        {
            GestisciBufferTasti(17);
        }
        private void btnCANC_Click(object sender, System.EventArgs e)
        {
            GestisciBufferTasti(18);
        }
        /// <summary>
        /// Digit buttons 1 to 9 queue their own value. btnZERO queues 0, btnCHK 10, btnNOCHK 11,
        /// and F1 to F4 queue 19 to 22.
        /// </summary>
        private void btn1_Click(object sender, System.EventArgs e)
        {
            GestisciBufferTasti(1);
        }

        private void btn2_Click(object sender, System.EventArgs e)
        {
            GestisciBufferTasti(2);
        }

        private void btn3_Click(object sender, System.EventArgs e)
        {
            GestisciBufferTasti(3);
        }

        private void btn4_Click(object sender, System.EventArgs e)
        {
            GestisciBufferTasti(4);
        }

        private void btn5_Click(object sender, System.EventArgs e)
        {
            GestisciBufferTasti(5);
        }

        private void btn6_Click(object sender, System.EventArgs e)
        {
            GestisciBufferTasti(6);
        }

        private void btn7_Click(object sender, System.EventArgs e)
        {
            GestisciBufferTasti(7);
        }

        private void btn8_Click(object sender, System.EventArgs e)
        {
            GestisciBufferTasti(8);
        }

        private void btn9_Click(object sender, System.EventArgs e)
        {
            GestisciBufferTasti(9);
        }

        private void btnCHK_Click(object sender, System.EventArgs e)
        {
            GestisciBufferTasti(10);
        }

        private void btnZERO_Click(object sender, System.EventArgs e)
        {
            GestisciBufferTasti(0);
        }

        private void btnNOCHK_Click(object sender, System.EventArgs e)
        {
            GestisciBufferTasti(11);
        }
        private void btnF1_Click(object sender, System.EventArgs e)
        {
            GestisciBufferTasti(19);
        }

        private void btnF2_Click(object sender, System.EventArgs e)
        {
            GestisciBufferTasti(20);
        }

        private void btnF3_Click(object sender, System.EventArgs e)
        {
            GestisciBufferTasti(21);
        }

        private void btnF4_Click(object sender, System.EventArgs e)
        {
            GestisciBufferTasti(22);
        }

        /// <summary>
        /// Queues 100, a code outside the ranges used by the other keypad buttons.
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e)
        {
            GestisciBufferTasti(100);
        }

        /// <summary>
        /// Queues nothing. It flips bDisplayPos and redraws the display through AggiornaDisplay.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            bDisplayPos = !bDisplayPos;
            AggiornaDisplay();
        }

        /// <summary>
        /// Maps typed characters to keypad buttons by calling their click handlers with null
        /// arguments. The handlers ignore both arguments, so null is accepted. The first matching
        /// key returns at once.
        /// </summary>
        private void Living_Monitoring_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Application.DoEvents();
            // Keys are ignored unless the first tab is selected, the tab control is enabled and
            // isCrono is false. Keystrokes on other pages therefore never reach the buffer.
            if (tabPages.SelectedIndex == 0 && tabPages.Enabled == true && isCrono == false)
            {
                // GetHashCode on a Keys value yields its numeric value. Keys.D1 is 49, the same
                // code as the character '1', so this comparison matches the typed digit. Escape
                // (27) and Space (32) line up with their characters in the same way.
                if (e.KeyChar == Keys.D1.GetHashCode())
                {
                    btn1_Click(null, null);
                    return;
                }
                else if (e.KeyChar == Keys.D2.GetHashCode())
                {
                    btn2_Click(null, null);
                    return;
                }
                else if (e.KeyChar == Keys.D3.GetHashCode())
                {
                    btn3_Click(null, null);
                    return;
                }
                else if (e.KeyChar == Keys.D4.GetHashCode())
                {
                    btn4_Click(null, null);
                    return;
                }
                else if (e.KeyChar == Keys.D5.GetHashCode())
                {
                    btn5_Click(null, null);
                    return;
                }
                else if (e.KeyChar == Keys.D6.GetHashCode())
                {
                    btn6_Click(null, null);
                    return;
                }
                else if (e.KeyChar == Keys.D7.GetHashCode())
                {
                    btn7_Click(null, null);
                    return;
                }
                else if (e.KeyChar == Keys.D8.GetHashCode())
                {
                    btn8_Click(null, null);
                    return;
                }
                else if (e.KeyChar == Keys.D9.GetHashCode())
                {
                    btn9_Click(null, null);
                    return;
                }
                else if (e.KeyChar == Keys.D0.GetHashCode())
                {
                    btnZERO_Click(null, null);
                    return;
                }
                else if (e.KeyChar == Keys.Escape.GetHashCode())
                {
                    btnESC_Click(null, null);
                    return;
                }
                else if (e.KeyChar == Keys.Space.GetHashCode())
                {
                    // Space alternates between the two check codes using bIsTab. Example: with
                    // bIsTab false, the first Space queues 10 (CHK) and sets bIsTab true. The next
                    // Space queues 11 (NOCHK) and sets it back to false.
                    if (bIsTab)
                        btnNOCHK_Click(null, null);
                    else
                        btnCHK_Click(null, null);
                    bIsTab = !bIsTab;
                    return;
                }

            }

        }

        /// <summary>
        /// Handles navigation, Return, Delete and function keys by KeyCode on release. KeyUp fires
        /// once per release, so holding a key down queues a single code.
        /// </summary>
        private void Living_Monitoring_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Application.DoEvents();
            // Same guard as the KeyPress handler, so both input paths are enabled and disabled
            // together.
            if (tabPages.SelectedIndex == 0 && tabPages.Enabled == true && isCrono == false)
            {
                if (e.KeyCode.GetHashCode() == Keys.Left.GetHashCode())
                {
                    btnSX_Click(null, null);
                    return;
                }
                else if (e.KeyCode.GetHashCode() == Keys.Right.GetHashCode())
                {
                    btnDX_Click(null, null);
                    return;
                }
                else if (e.KeyCode.GetHashCode() == Keys.Up.GetHashCode())
                {
                    btnUP_Click(null, null);
                    return;
                }
                else if (e.KeyCode.GetHashCode() == Keys.Down.GetHashCode())
                {
                    btnDOWN_Click(null, null);
                    return;
                }
                else if (e.KeyCode.GetHashCode() == Keys.Return.GetHashCode())
                {
                    // Return acts as OK (16) and Delete acts as CANC (18).
                    btnOK_Click(null, null);
                    return;
                }
                else if (e.KeyCode.GetHashCode() == Keys.Delete.GetHashCode())
                {
                    btnCANC_Click(null, null);
                    return;
                }
                else if (e.KeyCode.GetHashCode() == Keys.F1.GetHashCode())
                {
                    btnF1_Click(null, null);
                    return;
                }
                else if (e.KeyCode.GetHashCode() == Keys.F2.GetHashCode())
                {
                    btnF2_Click(null, null);
                    return;
                }
                else if (e.KeyCode.GetHashCode() == Keys.F3.GetHashCode())
                {
                    btnF3_Click(null, null);
                    return;
                }
                else if (e.KeyCode.GetHashCode() == Keys.F4.GetHashCode())
                {
                    btnF4_Click(null, null);
                    return;
                }
            }
        }

        /// <summary>
        /// Applies the keypad chosen in TTY, TTY_Type and TTY_Tipologia to the form. It sets the
        /// keypad name, shows one of four button panels, outlines the matching selector button,
        /// resets the display buffer and redraws it. btnTT_Click calls it after parsing a
        /// selector's Tag.
        /// </summary>
        private void EmulazioneTastiera()
        {
            // TTY is used directly as an index into the keypad descriptions, so it must be within
            // that array's bounds.
            lblNomeTastiera.Text = _ram.Descrizioni.tastiere[TTY].descrizione;
            // TTY_Type picks the panel: 0 shows panel 1, 1 or 2 show panel 2, 3 or 4 show panel 3,
            // and 5 or 6 show panel 4. Any other value leaves every panel's visibility as it was.
            switch (TTY_Type)
            {
                case 0:
                    {
                        pnlTastiera1.Visible = true;
                        pnlTastiera2.Visible = false;
                        pnlTastiera3.Visible = false;
                        pnlTastiera4.Visible = false;
                        break;
                    }
                case 1:
                case 2:
                    {
                        pnlTastiera1.Visible = false;
                        pnlTastiera2.Visible = true;
                        pnlTastiera3.Visible = false;
                        pnlTastiera4.Visible = false;
                        break;
                    }
                case 3:
                case 4:
                    {
                        pnlTastiera1.Visible = false;
                        pnlTastiera2.Visible = false;
                        pnlTastiera3.Visible = true;
                        pnlTastiera4.Visible = false;
                        break;
                    }
                case 5:
                case 6:
                    {
                        pnlTastiera1.Visible = false;
                        pnlTastiera2.Visible = false;
                        pnlTastiera3.Visible = false;
                        pnlTastiera4.Visible = true;
                        break;
                    }
            }


            // Every selector border is cleared first, so after the switch only the button for the
            // current TTY is outlined.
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
            // Values 0 to 29 each outline the matching btnTT button. A TTY above 29 leaves every
            // selector without a border.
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
            // A new zeroed 384-byte buffer replaces the previous keypad's content, so
            // AggiornaDisplay starts from a blank screen.
            Display = new byte[384];
            // The back button appears only for TTY_Tipologia 19, 20, 21 or 22 and is hidden for
            // every other value.
            if (TTY_Tipologia == 19 || TTY_Tipologia == 20 || TTY_Tipologia == 21 || TTY_Tipologia == 22)
                btnEmulazioneJoyBack.Visible = true;
            else
                btnEmulazioneJoyBack.Visible = false;
            AggiornaDisplay();
        }

        /// <summary>
        /// Reads the keypad selection from the clicked button's Tag, in the form
        /// "TTY#Type#Tipologia", "TTY#Type" or "TTY". Any missing part defaults to 0. The result is
        /// then applied through EmulazioneTastiera.
        /// </summary>
        private void btnTT_Click(object sender, System.EventArgs e)
        {
            // Convert.ToByte throws FormatException on a non-numeric part and OverflowException on
            // a value above 255. A Tag must therefore hold only small numbers separated by '#'.
            string[] s = ((Button)sender).Tag.ToString().Split(new Char[] { '#' });
            if (s.Length == 3)
            {
                // Example: the Tag "5#2#19" gives TTY 5, TTY_Type 2 and TTY_Tipologia 19. This
                // shows panel 2, outlines btnTT5 and makes the back button visible.
                TTY = Convert.ToByte(s[0]);
                TTY_Type = Convert.ToByte(s[1]);
                TTY_Tipologia = Convert.ToByte(s[2]);
            }
            else if (s.Length == 2)
            {
                TTY = Convert.ToByte(s[0]);
                TTY_Type = Convert.ToByte(s[1]);
                TTY_Tipologia = 0;
            }
            else
            {
                // Reached for a single-part Tag and also for four or more parts. In both cases
                // only the first part is read and type and tipologia become 0.
                TTY = Convert.ToByte(s[0]);
                TTY_Type = 0;
                TTY_Tipologia = 0;
            }
            // Must run after all three fields are set, because it reads every one of them.
            EmulazioneTastiera();
        }

        #endregion

        /// <summary>
        /// Enables each station button according to the presence mask in _ram.DevPresenti.Stazioni.
        /// Bit indexes 0 to 9 map to btnStaz1 to btnStaz10.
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
        /// Refreshes the area buttons from the panel. It returns true only when the firmware check
        /// passes and AreeRealTime reports 0. On success each button gets its description, a color
        /// for its arming state and its alarm and tamper icons.
        /// </summary>
        private bool AggiornaAree()
        {
            // If the firmware revision cannot be read, timer1 is stopped and the method returns
            // false without touching any area control.
            if (myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore) == false)
            {
                timer1.Stop();
                timer1.Enabled = false;
                return false;
            }
            //aggiorno lo stato delle aree
            if (myComm.AreeRealTime(ref AreeRealTime) == 0)
            {
                // One pass per partition. Controls are found by name with the 1-based suffix i +
                // 1, so partition 0 uses btnArea1.
                for (short i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
                {
                    // The search covers only pnlAree's direct children. Indexing [0] throws
                    // IndexOutOfRangeException if no control has that name.
                    Button btnArea = (Button)pnlAree.Controls.Find("btnArea" + (i + 1).ToString(), false)[0];
                    btnArea.Visible = true;
                    btnArea.Text = _ram.Descrizioni.aree[i].descrizione;
                    btnArea.Enabled = true;

                    // Arming state colors: 1 red, 2 orange, 3 blue, 4 dark olive green. Any other
                    // value, including 0, is white. VisualizzaArea uses the same mapping.
                    switch (AreeRealTime[i].Inserimento)
                    {
                        case 1:
                            btnArea.BackColor = Color.Red;
                            break;
                        case 2:
                            btnArea.BackColor = Color.Orange;
                            break;
                        case 3:
                            btnArea.BackColor = Color.Blue;
                            break;
                        case 4:
                            btnArea.BackColor = Color.DarkOliveGreen;
                            break;
                        default:
                            btnArea.BackColor = Color.White;
                            break;
                    }


                    // Four overlapping status icons per area, for alarm, tamper, alarm memory and
                    // tamper memory.
                    PictureBox pbStatoAllarmeArea = (PictureBox)pnlAree.Controls.Find("pbStatoAllarmeArea" + (i + 1).ToString(), false)[0];
                    PictureBox pbSabotaggioArea = (PictureBox)pnlAree.Controls.Find("pbSabotaggioArea" + (i + 1).ToString(), false)[0];
                    PictureBox pbStatoMemoriaAllarmeArea = (PictureBox)pnlAree.Controls.Find("pbStatoMemoriaAllarmeArea" + (i + 1).ToString(), false)[0];
                    PictureBox pbMemoriaSabotaggioArea = (PictureBox)pnlAree.Controls.Find("pbMSabotaggioArea" + (i + 1).ToString(), false)[0];

                    // All four icons are hidden first, and each is shown again below only if its
                    // flag is nonzero.
                    pbStatoAllarmeArea.Visible = false;
                    pbSabotaggioArea.Visible = false;
                    pbStatoMemoriaAllarmeArea.Visible = false;
                    pbMemoriaSabotaggioArea.Visible = false;
                    
                    
                    // The icons share one spot, so z-order decides which one is seen. Checks run
                    // in the order alarm memory, tamper memory, tamper, alarm, and each set flag
                    // calls BringToFront. The last set flag therefore ends on top.
                    if (AreeRealTime[i].MemAllarme == 0)
                    {
                        pbStatoMemoriaAllarmeArea.Visible = false;
                        pbStatoMemoriaAllarmeArea.SendToBack();
                    }
                    else
                    {
                        pbStatoMemoriaAllarmeArea.Visible = true;
                        pbStatoMemoriaAllarmeArea.BringToFront();
                    }
                    if (AreeRealTime[i].MemSabotaaggio == 0)
                    {
                        pbMemoriaSabotaggioArea.Visible = false;
                        pbMemoriaSabotaggioArea.SendToBack();
                    }
                    else
                    {
                        pbMemoriaSabotaggioArea.Visible = true;
                        pbMemoriaSabotaggioArea.BringToFront();
                    }
                    
                    
                    if (AreeRealTime[i].Sabotaggio == 0)
                    {
                        pbSabotaggioArea.Visible = false;
                        pbSabotaggioArea.SendToBack();
                    }
                    else
                    {
                        pbSabotaggioArea.Visible = true;
                        pbSabotaggioArea.BringToFront();
                    }
                    
                    // Alarm is checked last, so an active alarm icon covers any other icon that is
                    // also set.
                    if (AreeRealTime[i].Allarme == 0)
                    {
                        pbStatoAllarmeArea.Visible = false;
                        pbStatoAllarmeArea.SendToBack();
                    }
                    else
                    {
                        pbStatoAllarmeArea.Visible = true;
                        pbStatoAllarmeArea.BringToFront();
                    }

                }
                return true;
            }
            else
            {
                // When AreeRealTime reports a nonzero result, the buttons keep their descriptions
                // but are disabled and turned white, and the method returns false.
                for (short i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
                {
                    Button btnArea = (Button)pnlAree.Controls.Find("btnArea" + (i + 1).ToString(), false)[0];
                    btnArea.Visible = true;
                    btnArea.Text = _ram.Descrizioni.aree[i].descrizione;
                    btnArea.Enabled = false;
                    btnArea.BackColor = Color.White;

                    PictureBox pbStatoAllarmeArea = (PictureBox)pnlAree.Controls.Find("pbStatoAllarmeArea" + (i + 1).ToString(), false)[0];
                    PictureBox pbStatoMemoriaAllarmeArea = (PictureBox)pnlAree.Controls.Find("pbStatoMemoriaAllarmeArea" + (i + 1).ToString(), false)[0];
                    // Only the alarm and alarm-memory icons are hidden on this path. The tamper
                    // icons keep whatever visibility they had from the last successful refresh.
                    pbStatoAllarmeArea.Visible = false;
                    pbStatoMemoriaAllarmeArea.Visible = false;
                }
                return false;
            }
        }

        /// <summary>
        /// Runs the same refresh used by the refresh button and discards its result.
        /// </summary>
        private void InizializzaAREE()
        {
            AggiornaAree();
        }
        /// <summary>
        /// Fills pnlArea with the details of one area. Area is a zero-based index into both the
        /// descriptions and AreeRealTime, so it must be within their bounds. The status texts come
        /// from the shared string table through CercaStringa.
        /// </summary>
        private void VisualizzaArea(byte Area)
        {
            pnlArea.Visible = true;
            lblDescrizioneArea.Text = _ram.Descrizioni.aree[Area].descrizione;
            // Uses the same state-to-color mapping as the area buttons. Each known state also
            // picks its own string entry, 116 to 119.
            switch (AreeRealTime[Area].Inserimento)
            {
                case 1:
                    lblDescrizioneArea.BackColor = Color.Red;
                    lblDescrizioneArea.ForeColor = Color.White;
                    lblStatoInserimentoValue.ForeColor = Color.Red;
                    lblStatoInserimentoValue.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 116, true) ;
                    break;
                case 2:
                    lblDescrizioneArea.BackColor = Color.Orange;
                    lblDescrizioneArea.ForeColor = Color.White;
                    lblStatoInserimentoValue.ForeColor = Color.Orange;
                    lblStatoInserimentoValue.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 117, true);
                    break;
                case 3:
                    lblDescrizioneArea.BackColor = Color.Blue;
                    lblDescrizioneArea.ForeColor = Color.White;
                    lblStatoInserimentoValue.ForeColor = Color.Blue;
                    lblStatoInserimentoValue.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 118, true);
                    break;
                case 4:
                    lblDescrizioneArea.BackColor = Color.DarkOliveGreen;
                    lblDescrizioneArea.ForeColor = Color.White;
                    lblStatoInserimentoValue.ForeColor = Color.DarkOliveGreen;
                    lblStatoInserimentoValue.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 119, true); 
                    break;
                // Unknown states set white text on a white background with an empty status, so the
                // area name does not show.
                default:
                    lblDescrizioneArea.BackColor = Color.White;
                    lblDescrizioneArea.ForeColor = Color.White;
                    lblStatoInserimentoValue.ForeColor = Color.White;
                    lblStatoInserimentoValue.Text = "";
                    break;
            }

            // The label is cleared first, then memory is checked, then live alarm. Example: with
            // MemAllarme 1 and Allarme 1, the memory text is set and then replaced by the red
            // alarm text. These tests require exactly 1, while AggiornaAree treats any nonzero
            // value as set.
            lblStatoAllarmeValue.ForeColor = Color.White;
            lblStatoAllarmeValue.Text = "";
            if (AreeRealTime[Area].MemAllarme == 1)
            {
                lblStatoAllarmeValue.ForeColor = Color.DarkOliveGreen;
                lblStatoAllarmeValue.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 121, true);
            }
            if (AreeRealTime[Area].Allarme == 1)
            {
                lblStatoAllarmeValue.ForeColor = Color.Red;
                lblStatoAllarmeValue.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 120, true);
            }


            // Same order for tamper: live tamper (entry 122) overrides tamper memory (entry 123).
            lblStatoSabotaggioValue.ForeColor = Color.White;
            lblStatoSabotaggioValue.Text = "";
            if (AreeRealTime[Area].MemSabotaaggio == 1)
            {
                lblStatoSabotaggioValue.ForeColor = Color.DarkOliveGreen;
                lblStatoSabotaggioValue.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 123, true);
            }
            if (AreeRealTime[Area].Sabotaggio == 1)
            {
                lblStatoSabotaggioValue.ForeColor = Color.Red;
                lblStatoSabotaggioValue.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 122, true);
            }


            // Auto-arming always shows a text. A value of 1 gives black entry 124, and any other
            // value gives dark gray entry 125.
            lblAbAutoinserimentiValue.ForeColor = Color.White;
            lblAbAutoinserimentiValue.Text = "";
            if (AreeRealTime[Area].AbilitaAutoins == 1)
            {
                lblAbAutoinserimentiValue.ForeColor = Color.Black;
                lblAbAutoinserimentiValue.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 124, true);
            }
            else
            {
                lblAbAutoinserimentiValue.ForeColor = Color.DarkGray;
                lblAbAutoinserimentiValue.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 125, true);
            }
        }
        /// <summary>
        /// The button's Tag is converted to a byte and kept in the Area field, so a later refresh
        /// can show the same area again.
        /// </summary>
        private void btnAREA_Click(object sender, System.EventArgs e)
        {
            Button btn = (Button)sender;
            Area = Convert.ToByte(btn.Tag);
            VisualizzaArea(Area);
        }

        /// <summary>
        /// The button is disabled while the refresh runs, so another click on it cannot start a
        /// second refresh. VisualizzaArea runs even when AggiornaAree returns false, using
        /// AreeRealTime as it stands after that call.
        /// </summary>
        private void btnAggiornaAree_Click(object sender, System.EventArgs e)
        {
            btnAggiornaAree.Enabled = false;
            AggiornaAree();
            VisualizzaArea(Area);
            btnAggiornaAree.Enabled = true;
        }
        #region "Zone"

        /// <summary>
        /// Builds the zone grid layout. It adds three header groups, defines six columns on
        /// ultraDataZone, then styles the matching grdZone band columns and assigns each one to a
        /// group.
        /// </summary>
        private void CreaTabellaZone()
        {
            // The group keys "des", "ini" and "cmd" are fixed. The second and third captions come
            // from the shared string table.
            UltraGridGroup groupD = this.grdZone.DisplayLayout.Bands[0].Groups.Add("des", "");
            UltraGridGroup groupI = this.grdZone.DisplayLayout.Bands[0].Groups.Add("ini", myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 127, true));
            UltraGridGroup groupT = this.grdZone.DisplayLayout.Bands[0].Groups.Add("cmd", myLib.StringheFunct.CercaStringa(30041, _DatiGlobali.StringheGlobali, 100, true));


            // Existing rows are cleared before the columns are defined.
            this.ultraDataZone.Rows.Clear();
            this.ultraDataZone.Band.Key = "RIGHE"; //impostiamo questa chiave di ripetizione

            // _STATO, _ESCLUSIONE and _TEST hold images. Of the visible columns, only _TEST and
            // the button column _INCESC are not marked read-only.
            this.ultraDataZone.Band.Columns.Add("_ID");
            this.ultraDataZone.Band.Columns.Add("_DESCRIZIONE").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDataZone.Band.Columns.Add("_STATO", typeof(System.Drawing.Image)).ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDataZone.Band.Columns.Add("_ESCLUSIONE", typeof(System.Drawing.Image)).ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDataZone.Band.Columns.Add("_TEST", typeof(System.Drawing.Image));
            this.ultraDataZone.Band.Columns.Add("_INCESC");


            // The grid's columns are looked up by the same keys just added to ultraDataZone, so
            // these lines depend on those columns already existing.
            this.grdZone.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;
            this.grdZone.DisplayLayout.Bands[0].Columns["_STATO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            this.grdZone.DisplayLayout.Bands[0].Columns["_TEST"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            this.grdZone.DisplayLayout.Bands[0].Columns["_ESCLUSIONE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            this.grdZone.DisplayLayout.Bands[0].Columns["_INCESC"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            this.grdZone.DisplayLayout.Bands[0].Columns["_INCESC"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            // _ID is placed in the description group even though it is hidden. The three image
            // columns share the second group and the button column has the third group to itself.
            groupD.Columns.Add(this.grdZone.DisplayLayout.Bands[0].Columns["_ID"]);
            groupD.Columns.Add(this.grdZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
            groupI.Columns.Add(this.grdZone.DisplayLayout.Bands[0].Columns["_STATO"]);
            groupI.Columns.Add(this.grdZone.DisplayLayout.Bands[0].Columns["_TEST"]);
            groupI.Columns.Add(this.grdZone.DisplayLayout.Bands[0].Columns["_ESCLUSIONE"]);
            groupT.Columns.Add(this.grdZone.DisplayLayout.Bands[0].Columns["_INCESC"]);


            // Column moving is turned off, so the columns keep their group order and fixed widths.
            this.grdZone.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            this.grdZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 150;
            this.grdZone.DisplayLayout.Bands[0].Columns["_STATO"].Width = 30;
            this.grdZone.DisplayLayout.Bands[0].Columns["_ESCLUSIONE"].Width = 30;
            this.grdZone.DisplayLayout.Bands[0].Columns["_TEST"].Width = 30;
            this.grdZone.DisplayLayout.Bands[0].Columns["_INCESC"].Width = 120;
            // Column captions are blank, so only the group headers show text.
            this.grdZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = "";
            this.grdZone.DisplayLayout.Bands[0].Columns["_STATO"].Header.Caption = "";
            this.grdZone.DisplayLayout.Bands[0].Columns["_ESCLUSIONE"].Header.Caption = "";
            this.grdZone.DisplayLayout.Bands[0].Columns["_TEST"].Header.Caption = "";
            this.grdZone.DisplayLayout.Bands[0].Columns["_INCESC"].Header.Caption = "";

        }
        #endregion
    }
}
