/*
 * This part of the form emulates a keypad and shows live area status. On-screen buttons and
 * physical keys are turned into numeric key codes and passed to GestisciBufferTasti, but physical
 * keys count only on the first tab, while tabPages is enabled and isCrono is false. A keypad
 * selector button's Tag fills TTY, TTY_Type and TTY_Tipologia. EmulazioneTastiera then picks the
 * matching panel, highlights the selector, clears the Display buffer and redraws it. AggiornaAree
 * checks the firmware revision, reads area states into AreeRealTime and paints the area buttons,
 * and VisualizzaArea shows detail for one area from that array.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinListView;

namespace Centrale5
{
    public partial class Living_Monitoring_New : System.Windows.Forms.Form
    {
        #region METODI DI GESTIONE DEI PULSANTI

        /// <summary>
        /// Each keypad handler sends one fixed code: 0 to 9 for the digits (btnZERO sends 0), 10
        /// for CHK, 11 for NOCHK, 12 up, 13 down, 14 right, 16 OK, 17 ESC, 18 CANC and 19 to 22 for
        /// F1 to F4. The keyboard handlers below reuse these methods, so a change to a code here
        /// also changes what the matching physical key sends.
        /// </summary>
        private void btnDX_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(14);
        }

        private void btnUP_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(12);
        }

        private void btnDOWN_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(13);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(16);
        }

        private void btnESC_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(17);
        }

        private void btnCANC_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(18);
        }

        private void btn1_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(1);
        }

        private void btn2_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(2);
        }

        private void btn3_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(3);
        }

        private void btn4_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(4);
        }

        private void btn5_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(5);
        }

        private void btn6_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(6);
        }

        private void btn7_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(7);
        }

        private void btn8_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(8);
        }

        private void btn9_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(9);
        }

        private void btnCHK_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(10);
        }

        private void btnZERO_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(0);
        }

        private void btnNOCHK_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(11);
        }

        private void btnF1_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(19);
        }

        private void btnF2_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(20);
        }

        private void btnF3_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(21);
        }

        private void btnF4_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(22);
        }

        /// <summary>
        /// Sends code 100, well outside the 0 to 22 range used by the keypad buttons.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(100);
        }

        /// <summary>
        /// Sends no key code: it only flips bDisplayPos and redraws the display at once through
        /// AggiornaDisplay.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            bDisplayPos = !bDisplayPos;
            AggiornaDisplay();
        }

        /// <summary>
        /// Handles keys that produce a character: digits, Escape and Space. Application.DoEvents
        /// runs first, so pending window messages are processed before the key is mapped. The
        /// comparisons work because the Keys values for these keys equal their character codes; for
        /// example Keys.D1 is 49, the code of '1', and its GetHashCode gives that same integer.
        /// </summary>
        private void Living_Monitoring_KeyPress(object sender, KeyPressEventArgs e)
        {
            System.Windows.Forms.Application.DoEvents();

            // Only tab index 0 reacts to typed keys, and every other tab ignores them.
            if (tabPages.SelectedIndex == 0) //Pagina Tastiere
            {
                // Typed keys are also dropped while tabPages is disabled or isCrono is true.
                if (tabPages.Enabled && isCrono == false)
                {
                    if (e.KeyChar == System.Windows.Forms.Keys.D1.GetHashCode())
                        btn1_Click(null, null);
                    else if (e.KeyChar == System.Windows.Forms.Keys.D2.GetHashCode())
                        btn2_Click(null, null);
                    else if (e.KeyChar == System.Windows.Forms.Keys.D3.GetHashCode())
                        btn3_Click(null, null);
                    else if (e.KeyChar == System.Windows.Forms.Keys.D4.GetHashCode())
                        btn4_Click(null, null);
                    else if (e.KeyChar == System.Windows.Forms.Keys.D5.GetHashCode())
                        btn5_Click(null, null);
                    else if (e.KeyChar == System.Windows.Forms.Keys.D6.GetHashCode())
                        btn6_Click(null, null);
                    else if (e.KeyChar == System.Windows.Forms.Keys.D7.GetHashCode())
                        btn7_Click(null, null);
                    else if (e.KeyChar == System.Windows.Forms.Keys.D8.GetHashCode())
                        btn8_Click(null, null);
                    else if (e.KeyChar == System.Windows.Forms.Keys.D9.GetHashCode())
                        btn9_Click(null, null);
                    else if (e.KeyChar == System.Windows.Forms.Keys.D0.GetHashCode())
                        btnZERO_Click(null, null);
                    else if (e.KeyChar == System.Windows.Forms.Keys.Escape.GetHashCode())
                        btnESC_Click(null, null);
                    else if (e.KeyChar == System.Windows.Forms.Keys.Space.GetHashCode())
                    {
                        // Space alternates between two codes using bIsTab. When bIsTab is false it
                        // sends CHK (10) and sets the flag, so the next Space sends NOCHK (11) and
                        // clears it again.
                        if (bIsTab)
                            this.btnNOCHK_Click(null, null);
                        else
                            this.btnCHK_Click(null, null);
                        bIsTab = !bIsTab;
                    }
                }
            }
            else
            { }
        }

        /// <summary>
        /// Handles the keys that produce no character (arrows, Enter, Delete, F1 to F4), so they
        /// act when the key is released. The gating on tab, tabPages.Enabled and isCrono is the
        /// same as for typed keys. Left arrow is routed to btnSX_Click.
        /// </summary>
        private void Living_Monitoring_KeyUp(object sender, KeyEventArgs e)
        {
            System.Windows.Forms.Application.DoEvents();

            if (tabPages.SelectedIndex == 0) //Pagina Tastiere
            {
                if (tabPages.Enabled && isCrono == false)
                {
                    // KeyCode carries no modifier bits, so Shift+F1 or Ctrl+Right match the same
                    // branch as the plain key.
                    if (e.KeyCode.GetHashCode() == System.Windows.Forms.Keys.Left.GetHashCode())
                        btnSX_Click(null, null);
                    else if (e.KeyCode.GetHashCode() == System.Windows.Forms.Keys.Right.GetHashCode())
                        btnDX_Click(null, null);
                    else if (e.KeyCode.GetHashCode() == System.Windows.Forms.Keys.Up.GetHashCode())
                        btnUP_Click(null, null);
                    else if (e.KeyCode.GetHashCode() == System.Windows.Forms.Keys.Down.GetHashCode())
                        btnDOWN_Click(null, null);
                    else if (e.KeyCode.GetHashCode() == System.Windows.Forms.Keys.Return.GetHashCode())
                        btnOK_Click(null, null);
                    else if (e.KeyCode.GetHashCode() == System.Windows.Forms.Keys.Delete.GetHashCode())
                        btnCANC_Click(null, null);
                    else if (e.KeyCode.GetHashCode() == System.Windows.Forms.Keys.F1.GetHashCode())
                        btnF1_Click(null, null);
                    else if (e.KeyCode.GetHashCode() == System.Windows.Forms.Keys.F2.GetHashCode())
                        btnF2_Click(null, null);
                    else if (e.KeyCode.GetHashCode() == System.Windows.Forms.Keys.F3.GetHashCode())
                        btnF3_Click(null, null);
                    else if (e.KeyCode.GetHashCode() == System.Windows.Forms.Keys.F4.GetHashCode())
                        btnF4_Click(null, null);
                }
            }
        }
        #endregion

        #region METODI GENERICI

        /// <summary>
        /// Sets up the emulated keypad chosen by TTY, TTY_Type and TTY_Tipologia, which btnTT_Click
        /// must set before calling. Its steps are: the name label from the keypad descriptions at
        /// index TTY, the panel chosen by type, a border on the one selector button matching TTY, a
        /// new empty display buffer, the back button shown only for some values of Tipologia, and
        /// finally a redraw.
        /// </summary>
        void EmulazioneTastiera()
        {
            lblNomeTastiera.Text = _ram.Descrizioni.tastiere[TTY].descrizione;
            // Type 0 shows panel 1, types 1 and 2 show panel 2, types 3 and 4 show panel 3, and
            // types 5 and 6 show panel 4. Any other type matches no case and leaves the panels as
            // they were.
            switch (TTY_Type)
            {
                case 0://Led                    
                    pnlTastiera1.Visible = true;
                    pnlTastiera2.Visible = false;
                    pnlTastiera3.Visible = false;
                    pnlTastiera4.Visible = false;
                    break;

                case 1: //Alfanumerico
                case 2: //Super Alfanumerico
                    pnlTastiera1.Visible = false;
                    pnlTastiera2.Visible = true;
                    pnlTastiera3.Visible = false;
                    pnlTastiera4.Visible = false;
                    break;
                case 3: //Open
                case 4: //Premium
                    pnlTastiera1.Visible = false;
                    pnlTastiera2.Visible = false;
                    pnlTastiera3.Visible = true;
                    pnlTastiera4.Visible = false;
                    break;
                case 5: //Small Colorata
                case 6: //Small Bianca
                    pnlTastiera1.Visible = false;
                    pnlTastiera2.Visible = false;
                    pnlTastiera3.Visible = false;
                    pnlTastiera4.Visible = true;
                    break;
            }

            // All 30 selector borders are cleared first, so after the switch below only the
            // current keypad keeps a border. If TTY is above 29, no button is highlighted.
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


            // Gives a 1-pixel border to the selector whose number equals TTY; for example TTY 7
            // highlights btnTT7.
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

            // A new zero-filled 384-byte buffer replaces the old one, so nothing left over from
            // the previous keypad is drawn.
            Display = new byte[384];


            // The back button is shown only when Tipologia is 19, 20, 21 or 22, and hidden for
            // every other value, including the default 0.
            if (TTY_Tipologia == 19 || TTY_Tipologia == 20 || TTY_Tipologia == 21 || TTY_Tipologia == 22)
                btnEmulazioneJoyBack.Visible = true;
            else
                btnEmulazioneJoyBack.Visible = false;

            // Redraws with the new panel and the empty buffer.
            AggiornaDisplay();
        }

        /// <summary>
        /// Reads the clicked selector's Tag as "TTY#Type#Tipologia", where the trailing parts are
        /// optional. For example, Tag "3#1#20" gives TTY 3, type 1 (panel 2) and Tipologia 20, so
        /// the back button shows. Tag "5" gives TTY 5 with type and Tipologia 0. Each part must be
        /// an integer from 0 to 255, or Convert.ToByte throws before the keypad changes.
        /// </summary>
        private void btnTT_Click(object sender, EventArgs e)
        {
            string[] Tag;
            Button d = (Button)sender;

            Tag = d.Tag.ToString().Split(new Char[] { '#' });
            // Three parts set all three fields.
            if (Tag.Length == 3)
            {
                TTY = Convert.ToByte(Tag[0]);
                TTY_Type = Convert.ToByte(Tag[1]);
                TTY_Tipologia = Convert.ToByte(Tag[2]);
            }
            else if (Tag.Length == 2)
            {
                // Two parts: Tipologia falls back to 0, which hides the back button.
                TTY = Convert.ToByte(Tag[0]);
                TTY_Type = Convert.ToByte(Tag[1]);
                TTY_Tipologia = 0;
            }
            else
            {
                // Reached with one part, and also with more than three, where only the first part
                // is used; type 0 selects panel 1.
                TTY = Convert.ToByte(Tag[0]);
                TTY_Type = 0;
                TTY_Tipologia = 0;
            }
            // Applies the new selection to the panels, the highlight and the display.
            EmulazioneTastiera();
        }
        #endregion

        #region METODI STAZIONI

        /// <summary>
        /// Enables each station button from one bit of DevPresenti.Stazioni, tested by
        /// myLib.general.IsBitSet16. Bit index 0 drives btnStaz1 and so on up to bit 9 for
        /// btnStaz10, so only the low ten bits matter here. Buttons for clear bits stay visible but
        /// disabled.
        /// </summary>
        void InizializzaSTAZIONI()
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

        #endregion

        #region METODI AREE
        /// <summary>
        /// Refreshes the area panel from the device and returns true only if the area read
        /// succeeds. A failed firmware revision read stops timer1 and returns false before any
        /// control is touched. A nonzero result from the area read leaves every area button
        /// disabled and white.
        /// </summary>
        bool AggiornaAree()
        {
            // On failure timer1 is both stopped and disabled, so it raises no further Tick events
            // until started again.
            if (myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore) == false)
            {
                timer1.Stop();
                timer1.Enabled = false;
                return false;
            }
            else
            {
                Byte ret;
                Button btnA;
                PictureBox pnbA1, pnbA2, pnbA3, pnbA4;

                // AreeRealTime is passed by ref and filled by myComm, and a return of 0 is the
                // only value treated as success.
                ret = myComm.AreeRealTime(ref AreeRealTime);

                if (ret == 0)
                {
                    // Areas are indexed 0 to MAX_NUM_PARTIZIONI-1, but the control names count
                    // from 1 (area 0 uses btnArea1). Find searches only the direct children of
                    // pnlAree, and [0] throws if a name is absent, so every area needs its button
                    // and four icons placed directly in pnlAree.
                    for (short i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
                    {
                        btnA = (Button)pnlAree.Controls.Find("btnArea" + (i + 1).ToString(), false)[0];
                        btnA.Visible = true;
                        btnA.Text = _ram.Descrizioni.aree[i].descrizione;
                        btnA.Enabled = true;

                        // Button colour follows the arming state: 1 red, 2 orange, 3 blue, 4 dark
                        // olive green, and any other value white. VisualizzaArea uses the same
                        // mapping.
                        switch (AreeRealTime[i].Inserimento)
                        {
                            case 1:
                                btnA.BackColor = Color.Red;
                                break;

                            case 2:
                                btnA.BackColor = Color.Orange;
                                break;

                            case 3:
                                btnA.BackColor = Color.Blue;
                                break;

                            case 4:
                                btnA.BackColor = Color.DarkOliveGreen;
                                break;

                            default:
                                btnA.BackColor = Color.White;
                                break;
                        }

                        pnbA1 = (PictureBox)pnlAree.Controls.Find("pbStatoAllarmeArea" + (i + 1).ToString(), false)[0];
                        pnbA2 = (PictureBox)pnlAree.Controls.Find("pbSabotaggioArea" + (i + 1).ToString(), false)[0];
                        pnbA3 = (PictureBox)pnlAree.Controls.Find("pbStatoMemoriaAllarmeArea" + (i + 1).ToString(), false)[0];
                        pnbA4 = (PictureBox)pnlAree.Controls.Find("pbMSabotaggioArea" + (i + 1).ToString(), false)[0];


                        // All four icons are hidden first, then each is shown when its flag is
                        // nonzero.
                        pnbA1.Visible = false;
                        pnbA2.Visible = false;
                        pnbA3.Visible = false;
                        pnbA4.Visible = false;

                        // The flags are handled in this order: alarm memory, tamper memory,
                        // tamper, live alarm. Each shown icon is brought to front, so where icons
                        // overlap, the live alarm ends on top, then tamper, then the memories.
                        if (AreeRealTime[i].MemAllarme == 0)
                        {
                            pnbA3.Visible = false;
                            pnbA3.SendToBack();
                        }
                        else
                        {
                            pnbA3.Visible = true;
                            pnbA3.BringToFront();
                        }
                        if (AreeRealTime[i].MemSabotaaggio == 0)
                        {
                            pnbA4.Visible = false;
                            pnbA4.SendToBack();
                        }
                        else
                        {
                            pnbA4.Visible = true;
                            pnbA4.BringToFront();
                        }
                        if (AreeRealTime[i].Sabotaggio == 0)
                        {
                            pnbA2.Visible = false;
                            pnbA2.SendToBack();
                        }
                        else
                        {
                            pnbA2.Visible = true;
                            pnbA2.BringToFront();
                        }
                        if (AreeRealTime[i].Allarme == 0)
                        {
                            pnbA1.Visible = false;
                            pnbA1.SendToBack();
                        }
                        else
                        {
                            pnbA1.Visible = true;
                            pnbA1.BringToFront();
                        }
                    }
                    return true;
                }
                else
                {
                    // The area read failed: buttons stay visible with their names but are disabled
                    // and white. Only the alarm and alarm-memory icons are hidden here, so the two
                    // tamper icons keep whatever state they had.
                    for (short i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
                    {
                        //Stato Area
                        btnA = (Button)pnlAree.Controls.Find("btnArea" + (i + 1).ToString(), false)[0];
                        btnA.Visible = true;
                        btnA.Text = _ram.Descrizioni.aree[i].descrizione;
                        btnA.Enabled = false;
                        btnA.BackColor = Color.White;
                        //Allarme
                        pnbA1 = (PictureBox)pnlAree.Controls.Find("pbStatoAllarmeArea" + (i + 1).ToString(), false)[0];
                        pnbA3 = (PictureBox)pnlAree.Controls.Find("pbStatoMemoriaAllarmeArea" + (i + 1).ToString(), false)[0];
                        pnbA1.Visible = false;
                        pnbA3.Visible = false;
                    }
                    return false;
                }
            }
        }

        /// <summary>
        /// The initial fill is simply one refresh, and its result is not checked.
        /// </summary>
        void InizializzaAREE()
        {
            AggiornaAree();
        }

        /// <summary>
        /// Shows the detail panel for area index Area (0-based, the same index as the descriptions
        /// and AreeRealTime). It reads AreeRealTime as left by the last AggiornaAree and does not
        /// query the device itself. All status texts come from StringheFunct.CercaStringa lookups.
        /// </summary>
        private void VisualizzaArea(Byte Area)
        {
            pnlArea.Visible = true;
            lblDescrizioneArea.Text = _ram.Descrizioni.aree[Area].descrizione;

            // The name label and the arming text are coloured with the button mapping. Any other
            // value gives white text on white with an empty status.
            switch (AreeRealTime[Area].Inserimento)
            {
                case 1:
                    lblDescrizioneArea.BackColor = Color.Red;
                    lblDescrizioneArea.ForeColor = Color.White;
                    lblStatoInserimentoValue.ForeColor = Color.Red;
                    lblStatoInserimentoValue.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 116, true);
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

                default:
                    lblDescrizioneArea.BackColor = Color.White;
                    lblDescrizioneArea.ForeColor = Color.White;
                    lblStatoInserimentoValue.ForeColor = Color.White;
                    lblStatoInserimentoValue.Text = "";
                    break;
            }

            // The alarm line is cleared first, then the memory flag (value 1) sets the green text,
            // and the live alarm (value 1) is checked last. So when both are set, the red
            // live-alarm text wins.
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


            // Tamper follows the same order as alarm: memory first, then the live tamper overrides
            // it in red.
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

            // Auto-arming always shows one of two texts: black for value 1, dark gray for any
            // other value.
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
        /// The clicked button's Tag holds the 0-based area index, stored in the Area field.
        /// btnAggiornaAree_Click later uses that field to redraw the same area.
        /// </summary>
        private void btnAREA_Click(object sender, EventArgs e)
        {
            Button d = (Button)sender;

            Area = Convert.ToByte(d.Tag);

            //Visualizzo Stato
            VisualizzaArea(Area);
        }

        /// <summary>
        /// The refresh runs before the detail redraw, so VisualizzaArea reads the newly fetched
        /// AreeRealTime. The detail is redrawn even when AggiornaAree returns false. The button is
        /// disabled for the duration and enabled again at the end.
        /// </summary>
        private void btnAggiornaAree_Click(object sender, EventArgs e)
        {
            btnAggiornaAree.Enabled = false;

            AggiornaAree();

            VisualizzaArea(Area);

            btnAggiornaAree.Enabled = true;
        }
        #endregion

        #region METODI GRID ZONE
        /// <summary>
        /// Builds the zone grid. It adds three header groups (description, state, commands), then
        /// the data-source columns, then sets styles, group membership, widths and blank column
        /// captions, so only the group headers show text. The configuration reads columns through
        /// grdZone.DisplayLayout.Bands[0], so grdZone must show ultraDataZone for those columns to
        /// exist.
        /// </summary>
        private void CreaTabellaZone()
        {
            //Ristruttura Layout Griglia
            Infragistics.Win.UltraWinGrid.UltraGridBand Band_Zone;
            Band_Zone = this.grdZone.DisplayLayout.Bands[0];

            // The description group is added with an empty caption, while the state and command
            // group captions come from the string table.
            Infragistics.Win.UltraWinGrid.UltraGridGroup ugg_zone_descrizione = Band_Zone.Groups.Add("des", "");
            Infragistics.Win.UltraWinGrid.UltraGridGroup ugg_zone_stato = Band_Zone.Groups.Add("ini", StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 127, true));
            Infragistics.Win.UltraWinGrid.UltraGridGroup ugg_zone_comandi = Band_Zone.Groups.Add("cmd", StringheFunct.CercaStringa(30041, _DatiGlobali.StringheGlobali, 100, true));


            // Existing rows are cleared and the band key is set to "RIGHE" before the columns are
            // defined.
            ultraDataZone.Rows.Clear();
            ultraDataZone.Band.Key = "RIGHE";
            ultraDataZone.Band.Columns.Add("_ID");
            ultraDataZone.Band.Columns.Add("_DESCRIZIONE").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // The state and exclusion image columns are read-only, while the test image column and
            // the _INCESC column are not marked read-only; _INCESC is styled as a button below.
            ultraDataZone.Band.Columns.Add("_STATO", typeof(System.Drawing.Image)).ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataZone.Band.Columns.Add("_ESCLUSIONE", typeof(System.Drawing.Image)).ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataZone.Band.Columns.Add("_TEST", typeof(System.Drawing.Image));
            ultraDataZone.Band.Columns.Add("_INCESC");

            this.grdZone.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;
            this.grdZone.DisplayLayout.Bands[0].Columns["_STATO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            this.grdZone.DisplayLayout.Bands[0].Columns["_TEST"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            this.grdZone.DisplayLayout.Bands[0].Columns["_ESCLUSIONE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            this.grdZone.DisplayLayout.Bands[0].Columns["_INCESC"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            this.grdZone.DisplayLayout.Bands[0].Columns["_INCESC"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;

            // The hidden _ID column still sits in the description group alongside the visible
            // description.
            ugg_zone_descrizione.Columns.Add(this.grdZone.DisplayLayout.Bands[0].Columns["_ID"]);
            ugg_zone_descrizione.Columns.Add(this.grdZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
            ugg_zone_stato.Columns.Add(this.grdZone.DisplayLayout.Bands[0].Columns["_STATO"]);
            ugg_zone_stato.Columns.Add(this.grdZone.DisplayLayout.Bands[0].Columns["_TEST"]);
            ugg_zone_stato.Columns.Add(this.grdZone.DisplayLayout.Bands[0].Columns["_ESCLUSIONE"]);
            ugg_zone_comandi.Columns.Add(this.grdZone.DisplayLayout.Bands[0].Columns["_INCESC"]);
            // Column moving is turned off so columns cannot be dragged out of their groups.
            this.grdZone.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;

            this.grdZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 150;
            this.grdZone.DisplayLayout.Bands[0].Columns["_STATO"].Width = 30;
            this.grdZone.DisplayLayout.Bands[0].Columns["_ESCLUSIONE"].Width = 30;
            this.grdZone.DisplayLayout.Bands[0].Columns["_TEST"].Width = 30;
            this.grdZone.DisplayLayout.Bands[0].Columns["_INCESC"].Width = 120;

            this.grdZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = "";
            this.grdZone.DisplayLayout.Bands[0].Columns["_STATO"].Header.Caption = "";
            this.grdZone.DisplayLayout.Bands[0].Columns["_ESCLUSIONE"].Header.Caption = "";
            this.grdZone.DisplayLayout.Bands[0].Columns["_TEST"].Header.Caption = "";
            this.grdZone.DisplayLayout.Bands[0].Columns["_INCESC"].Header.Caption = "";
        }

        /// <summary>
        /// Builds the second zone grid with no groups: a hidden _ID, a read-only description, an
        /// image status column and a read-only timestamp. Unlike the first grid, its status and
        /// timestamp columns carry their own captions from the string table. As with
        /// CreaTabellaZone, grdZoneWT must show ultraDataZoneWT for the Bands[0] column lookups to
        /// find the added columns.
        /// </summary>
        private void CreaTabellaZoneWT()
        {
            ultraDataZoneWT.Rows.Clear();
            ultraDataZoneWT.Band.Key = "RIGHE";
            ultraDataZoneWT.Band.Columns.Add("_ID");
            ultraDataZoneWT.Band.Columns.Add("_DESCRIZIONE").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataZoneWT.Band.Columns.Add("_STATO", typeof(System.Drawing.Image)).ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataZoneWT.Band.Columns.Add("_TIMESTAMP").ReadOnly = Infragistics.Win.DefaultableBoolean.True;

            this.grdZoneWT.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;
            this.grdZoneWT.DisplayLayout.Bands[0].Columns["_STATO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            this.grdZoneWT.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;

            this.grdZoneWT.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 120;
            this.grdZoneWT.DisplayLayout.Bands[0].Columns["_STATO"].Width = 70;
            this.grdZoneWT.DisplayLayout.Bands[0].Columns["_TIMESTAMP"].Width = 120;

            this.grdZoneWT.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = "";
            this.grdZoneWT.DisplayLayout.Bands[0].Columns["_STATO"].Header.Caption = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 127, true);
            this.grdZoneWT.DisplayLayout.Bands[0].Columns["_TIMESTAMP"].Header.Caption = StringheFunct.CercaStringa(9463, _DatiGlobali.StringheGlobali, 102, true);
        }
        #endregion
    }

}
