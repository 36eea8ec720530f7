/*
 * Drives a monitoring form for a control unit: it opens the link, reads the keypad setup, mirrors
 * the selected keypad's dot-matrix display and LEDs, and sends queued key presses.
 * Living_Monitoring_Load creates myComm, which every other method here relies on, checks the link
 * and firmware, and then builds the tables and keypad buttons. InizializzaTASTIERE picks a default
 * keypad button and passes it to btnTT_Click. The display image lives in Display and the LED
 * states in Led[0]; pnlDisplay_Paint turns them into 3×3 dots through verificaCella, using the x/y
 * grid from initMatrix. Key codes wait in BufferTasti, where 255 marks an empty slot.
 * TimerBuffer_Tick sends one key per tick, and the bSemaforo flag keeps a display read from
 * running while a key is being sent.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.ServiceModel.Discovery;
using System.Threading;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Living_Monitoring_SIC : Form
    {

        /// <summary>
        /// Fills cmb according to mode. "ADD" gives item 0 plus the values 1..15 shown as bare
        /// numbers. "DAC" gives item 0 plus 1..MAX_NUM_EXPANDER, each shown as a looked-up label
        /// followed by its number. Any other mode returns before the combo is cleared, so its items
        /// and selection stay as they were.
        /// </summary>
        private void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel)
        {
            if (!(mode == "ADD"))
            {
                if (!(mode == "DAC"))
                {
                    return;
                }
                cmb.Items.Clear();
                cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(9868, this._DatiGlobali.StringheGlobali, 115, true));
                // With MAX_NUM_EXPANDER = 4, for example, the list holds value 0 followed by byte
                // values 1, 2, 3, 4, so a value's list position equals the value.
                for (byte b = 0; b < general.MAX_NUM_EXPANDER; b += 1)
                {
                    cmb.Items.Add(Convert.ToByte((int)b + 1), myLib.StringheFunct.CercaStringa(9868, this._DatiGlobali.StringheGlobali, 116, true) + " " + ((int)(b + 1)).ToString());
                }
                // SelectedIndex is a list position, not a data value. Because item 0 sits at index
                // 0, sel = n selects value n. A sel beyond the list count is not checked here.
                cmb.SelectedIndex = sel;
                return;
            }
            else
            {
                cmb.Items.Clear();
                cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(9644, this._DatiGlobali.StringheGlobali, 102, true));
                for (byte b = 0; b < 15; b += 1)
                {
                    cmb.Items.Add(Convert.ToByte((int)b + 1), (b + 1).ToString());
                }
                cmb.SelectedIndex = sel;
                return;
            }
        }

        /// <summary>
        /// Reopens the link through myComm, so it can only run after Living_Monitoring_Load has
        /// created myComm.
        /// </summary>
        public void RefreshComm()
        {
            this.myComm.ApriConnessione();
        }
        
        /// <summary>
        /// Decides what the form shows. If the unit is blocked or does not answer, tabs are hidden
        /// and pnlNoCom is shown. A nonzero firmware-read code closes the link; codes 2–4 hide both
        /// panels, other codes show the tabs. A disabled remote-assistance flag shows a message,
        /// closes the link and hides both panels. Only the success path builds the tables and
        /// keypads.
        /// </summary>
        private void Living_Monitoring_Load(object sender, EventArgs e)
        {
            byte retVal = 0;
            // myComm is created on every load, and every other method here that talks to the unit
            // goes through it.
            this.myComm = new Comm(this._ram, this._DatiGlobali, ref this._Cliente, 2, true, myLib.general.TrovaFrmMain(this._MyFrmMain));
            if (!this.myComm.VerificaBloccoCentrale_NoMsg())
            {
                this.tabPages.Visible = false;
                this.pnlNoCom.Visible = true;
                return;
            }
            if (this.myComm.VerificaComunicazione())
            {
                // A return value of 0 means the firmware revision was read; any other value leaves
                // the rest of the setup skipped.
                retVal = this.myComm.LeggiRevisioneFirmwareNoMsgCtrl(this._Cliente.Firmware, ref this._Cliente, this._ram.Centrale.CodiceInstallatore);
                if (retVal != 0)
                {
                    this.myComm.ChiudiConnessione();
                    if (retVal == 2 || retVal == 3 || retVal == 4)
                    {
                        this.tabPages.Visible = false;
                        this.pnlNoCom.Visible = false;
                        return;
                    }
                    // For nonzero codes other than 2, 3 and 4, the tabs become visible even though
                    // the link was closed and no tables or keypad buttons were built.
                    this.tabPages.Visible = true;
                    this.pnlNoCom.Visible = false;
                    return;
                }
                else if (!this.myComm.IsEnableTeleassistenza())
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(9475, this._DatiGlobali.StringheGlobali, 0, true));
                    this.myComm.ChiudiConnessione();
                    this.tabPages.Visible = false;
                    this.pnlNoCom.Visible = false;
                    return;
                }
                else
                {
                    this.tabPages.Visible = true;
                    this.pnlNoCom.Visible = false;
                    // TipoCentrale and Modello are used directly as array indices, so they must
                    // fall inside TipiCentrale and its modello list.
                    this.Text = this._DatiGlobali.TipiCentrale[(int)this._Cliente.TipoCentrale].nome + " " + this._DatiGlobali.TipiCentrale[(int)this._Cliente.TipoCentrale].modello[(int)this._Cliente.Modello] + " - Release: " + this._ram.firmware;
                    // Only the first 10 MaskTabRead flags are reset here.
                    for (byte b2 = 0; b2 < 10; b2 += 1)
                    {
                        this.MaskTabRead[(int)b2] = false;
                    }
                    // Must run before the first repaint of pnlDisplay, because verificaCella reads
                    // x and y to place every dot.
                    this.initMatrix(ref this.x, ref this.y);
                    this.CreaTabellaZone();
                    this.CreaTabellaUscite();
                    this.CreaTabellaZoneWT();
                    this.CreaTabellaZoneWirelessInfo();
                    // The return code is not checked, so InizializzaTASTIERE runs even when the
                    // configured keypads could not be read.
                    this.LeggiInformazioniMonitoringTastiere();
                    this.InizializzaTASTIERE(-1);
                    // Stations are read only when FirmwareMaggioreDi accepts "3.1". They are
                    // initialised only when that read returns 0; because && short-circuits, older
                    // firmware skips both calls.
                    if (myLib.general.FirmwareMaggioreDi(this._Cliente, "3.1") && this.LeggiInformazioniMonitoringStazioni() == 0)
                    {
                        this.InizializzaSTAZIONI();
                    }
                    // Every one of the 2 × MAX_NUM_TERMINALI_LOGICI entries starts as true.
                    for (int i = 0; i < 2 * general.MAX_NUM_TERMINALI_LOGICI; i += 1)
                    {
                        this.VettTermArea[i] = true;
                    }
                    // Setting every slot to 255 leaves the key queue empty, since TimerBuffer_Tick
                    // treats 255 in slot 0 as "nothing to send".
                    for (byte b3 = 0; b3 < this.BufferTasti.Length; b3 += 1)
                    {
                        this.BufferTasti[(int)b3] = 255;
                    }
                    this.timer1.Enabled = false;
                    this.button2.Visible = true;
                    this.btnAggiornaAree.Visible = false;
                    this.button4.Visible = false;
                    this.button6.Visible = false;
                    this.button8.Visible = false;
                    this.GrpAzioniAree.Visible = true;
                    this.GrpAzioniZone.Visible = true;
                    this.GrpAzioniUscite.Visible = true;
                    // The generic terminal programming is read only when both the radio interface
                    // and the radio expander are found. If the interface search fails, the
                    // expander search is not attempted at all.
                    if (this.myComm.FindRadioInterface(ref this._ram, ref this.toolStripProgressBar1) && this.myComm.FindRadioExpander30(ref this._ram, ref this.toolStripProgressBar1))
                    {
                        this.myComm.LeggiPrgGenericTerm(ref this._ram, 65535, ref this.toolStripProgressBar1);
                        return;
                    }
                }
            }
            else
            {
                this.tabPages.Visible = false;
                this.pnlNoCom.Visible = true;
            }
        }

        /// <summary>
        /// Resets TermTast to a fresh value: both mode fields 0, the manual setpoint 100, all 24
        /// daily slots 100 and all 7×24 weekly slots 100. Arrays are newly allocated each call, so
        /// any earlier arrays are not reused.
        /// </summary>
        private void inizializzaTermostato()
        {
            this.TermTast = default(Living_Monitoring_SIC.termostato);
            this.TermTast.tipo_regolazione = 0;
            this.TermTast.estate_inverno = 0;
            this.TermTast.temp_manuale = 100;
            this.TermTast.temp_giornaliera = new byte[24];
            for (byte b = 0; b < 24; b += 1)
            {
                this.TermTast.temp_giornaliera[(int)b] = 100;
            }
            this.TermTast.temp_settimanale = new byte[7, 24];
            for (byte b = 0; b < 24; b += 1)
            {
                for (byte b2 = 0; b2 < 7; b2 += 1)
                {
                    this.TermTast.temp_settimanale[(int)b2, (int)b] = 100;
                }
            }
        }

        /// <summary>
        /// Returns 1 only when the configured-keypad read fails. The results of the missing-keypad,
        /// voice-keypad and full keypad reads are ignored, so those three calls cannot change the 0
        /// result.
        /// </summary>
        private byte LeggiInformazioniMonitoringTastiere()
        {
            if (!this.myComm.LeggiTastiereConfigurate(ref this._ram, ref this.toolStripProgressBar1))
            {
                return 1;
            }
            this.myComm.LeggiTastiereScomparse(ref this._ram, ref this.toolStripProgressBar1);
            this.myComm.LeggiTastiereVocali(ref this.TTY_Vocali);
            this.myComm.LeggiTastiere(ref this._ram, 65535, ref this.toolStripProgressBar1);
            return 0;
        }

        /// <summary>
        /// Returns 1 if the configured stations cannot be read, otherwise 0.
        /// </summary>
        private byte LeggiInformazioniMonitoringStazioni()
        {
            if (!this.myComm.LeggiStazioniConfigurate(ref this._ram))
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Returns 1 if the area descriptions cannot be read, otherwise 0.
        /// </summary>
        private byte LeggiInformazioniMonitoringAree()
        {
            if (!this.myComm.LeggiDescrizioniAree(ref this._ram, 65535, ref this.toolStripProgressBar1))
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Runs the reads in a fixed order and returns 1 at the first failure, so later reads are
        /// skipped. It returns 0 only if all four succeed. The same short-circuit pattern is used
        /// by the other LeggiInformazioniMonitoring* methods.
        /// </summary>
        private byte LeggiInformazioniMonitoringZone()
        {
            if (!this.myComm.LeggiTastiereConfigurate(ref this._ram, ref this.toolStripProgressBar1))
            {
                return 1;
            }
            if (!this.myComm.LeggiExpanderConfigurati(ref this._ram))
            {
                return 1;
            }
            if (!this.myComm.LeggiTerminali(ref this._ram, ref this.toolStripProgressBar1))
            {
                return 1;
            }
            if (!this.myComm.LeggiDescrizioniAree(ref this._ram, 65535, ref this.toolStripProgressBar1))
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Returns 1 if the terminals cannot be read, otherwise 0.
        /// </summary>
        private byte LeggiInformazioniMonitoringDAC()
        {
            if (!this.myComm.LeggiTerminali(ref this._ram, ref this.toolStripProgressBar1))
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Runs seven reads in order and returns 1 at the first failing one, otherwise 0.
        /// </summary>
        private byte LeggiInformazioniMonitoringWalkTest()
        {
            if (!this.myComm.LeggiTastiereConfigurate(ref this._ram, ref this.toolStripProgressBar1))
            {
                return 1;
            }
            if (!this.myComm.LeggiExpanderConfigurati(ref this._ram))
            {
                return 1;
            }
            // The temperature-sensor read is required only when FirmwareMaggioreDi accepts "3.1".
            // On older firmware this step is skipped rather than failed.
            if (myLib.general.FirmwareMaggioreDi(this._Cliente, "3.1") && !this.myComm.LeggiSensoriTemperaturaConfigurati(ref this._ram))
            {
                return 1;
            }
            if (!this.myComm.LeggiTerminali(ref this._ram, ref this.toolStripProgressBar1))
            {
                return 1;
            }
            if (!this.myComm.LeggiDescrizioniAree(ref this._ram, 65535, ref this.toolStripProgressBar1))
            {
                return 1;
            }
            if (!this.myComm.LeggiDescrizioniSirene(ref this._ram, 65535, ref this.toolStripProgressBar1))
            {
                return 1;
            }
            if (!this.myComm.LeggiDescrizioniTastiere(ref this._ram, 65535, ref this.toolStripProgressBar1))
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Returns 1 if the timer descriptions cannot be read, otherwise 0.
        /// </summary>
        private byte LeggiInformazioniMonitoringTimer()
        {
            if (!this.myComm.LeggiDescrizioniTimers(ref this._ram, 65535, ref this.toolStripProgressBar1))
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Reads keypad, proximity and expander descriptions in that order, stopping with 1 at the
        /// first failure.
        /// </summary>
        private byte LeggiInformazioniMonitoringPeriferiche()
        {
            if (!this.myComm.LeggiDescrizioniTastiere(ref this._ram, 65535, ref this.toolStripProgressBar1))
            {
                return 1;
            }
            if (!this.myComm.LeggiDescrizioniProxi(ref this._ram, 65535, ref this.toolStripProgressBar1))
            {
                return 1;
            }
            if (!this.myComm.LeggiDescrizioniExpander(ref this._ram, 65535, ref this.toolStripProgressBar1))
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Returns 1 if the siren descriptions cannot be read, otherwise 0.
        /// </summary>
        private byte LeggiInformazioniMonitoringSirene()
        {
            if (!this.myComm.LeggiDescrizioniSirene(ref this._ram, 65535, ref this.toolStripProgressBar1))
            {
                return 1;
            }
            return 0;
        }

        private void MostraTastiera()
        {
        }

        /// <summary>
        /// True only when bit i is clear in DevScomparsi.Tastiere and clear in DevClonati.Tastiere,
        /// and set in DevAttivati.Tastiere. For i = 3, bits 0, 0 and 1 give true, while a set bit 3
        /// in either of the first two gives false. Convert.ToByte throws for a negative i.
        /// </summary>
        private bool isTTYEsistente(short i)
        {
            return (!myLib.general.IsBitSet32(this._ram.DevScomparsi.Tastiere, Convert.ToByte(i))) && (!myLib.general.IsBitSet64((ulong)this._ram.DevClonati.Tastiere, Convert.ToByte(i))) && myLib.general.IsBitSet64((ulong)this._ram.DevAttivati.Tastiere, Convert.ToByte(i));
        }

        /// <summary>
        /// If the firmware re-read fails, it returns before any button is touched. Otherwise it
        /// visits each keypad index and styles the matching btnTT{i} button: present and existing
        /// keypads get a type image and are enabled, all others get image 1 and are disabled.
        /// TastieraSelezionata = -1 picks the first active keypad as the default; any other value
        /// picks that index. The chosen button is then passed to btnTT_Click.
        /// </summary>
        private void InizializzaTASTIERE(short TastieraSelezionata)
        {
            byte tipo = 0;
            byte vocale = 0;
            bool EsisteTastieraAttiva = false;
            if (!this.myComm.LeggiRevisioneFirmwareNoMsg(this._Cliente.Firmware, ref this._Cliente, this._ram.Centrale.CodiceInstallatore))
            {
                return;
            }
            this.myComm.LeggiTastiereScomparse(ref this._ram, ref this.toolStripProgressBar1);
            for (short i = 0; i < general.MAX_NUM_TASTIERE; i += 1)
            {
                // Find with false searches only the panel's direct children; an index with no
                // matching button is skipped entirely.
                if (this.pnlTastiere.Controls.Find("btnTT" + i.ToString(), false).Length == 1)
                {
                    Button button = (Button)this.pnlTastiere.Controls.Find("btnTT" + i.ToString(), false)[0];
                    button.Visible = true;
                    if (myLib.general.IsBitSet32(this._ram.DevPresenti.Tastiere, Convert.ToByte(i)) && this.isTTYEsistente(i))
                    {
                        tipo = this.myComm.LeggiTipoTastiera(Convert.ToByte(i), ref vocale);
                        // The Tag is stored as "index#type#vocale", using the type and the second
                        // value from LeggiTipoTastiera.
                        button.Tag = i.ToString() + "#" + tipo.ToString() + "#" + vocale.ToString();
                        // Types 0 and any unlisted value use image 0; 1 and 2 share image 2; 3
                        // uses image 3; 4 uses image 4; 5 and 6 share image 5. Image 1 is left for
                        // absent keypads.
                        switch (tipo)
                        {
                            case 0:
                                button.BackgroundImage = this.imageList1.Images[0];
                                break;
                            case 1:
                            case 2:
                                button.BackgroundImage = this.imageList1.Images[2];
                                break;
                            case 3:
                                button.BackgroundImage = this.imageList1.Images[3];
                                break;
                            case 4:
                                button.BackgroundImage = this.imageList1.Images[4];
                                break;
                            case 5:
                            case 6:
                                button.BackgroundImage = this.imageList1.Images[5];
                                break;
                            default:
                                button.BackgroundImage = this.imageList1.Images[0];
                                break;
                        }
                        button.Enabled = true;
                        // With -1, keypads are visited in ascending index order, so the lowest
                        // active index becomes the default.
                        if (TastieraSelezionata == -1)
                        {
                            if (!EsisteTastieraAttiva)
                            {
                                EsisteTastieraAttiva = true;
                                this.btnDefaultTastiera = button;
                            }
                        }
                        else if ((int)TastieraSelezionata == i)
                        {
                            this.btnDefaultTastiera = button;
                        }
                    }
                    else
                    {
                        button.BackgroundImage = this.imageList1.Images[1];
                        button.Enabled = false;
                    }
                }
            }
            // btnDefaultTastiera is not cleared at the start of this method. If no keypad
            // qualifies on this pass, the button chosen on an earlier call is clicked again.
            if (this.btnDefaultTastiera != null)
            {
                this.btnTT_Click(this.btnDefaultTastiera, null);
            }
        }

        /// <summary>
        /// Does nothing unless bSemaforo is true, so a display read never overlaps with a key being
        /// sent. The panel is repainted only when LeggiDisplay returns 0.
        /// </summary>
        private void AggiornaDisplay()
        {
            try
            {
                if (this.bSemaforo)
                {
                    // The tabs are disabled and the wait cursor is shown for the duration of the
                    // read. Every path, including the catch, restores both.
                    this.tabPages.Enabled = false;
                    this.Cursor = Cursors.WaitCursor;
                    if (!this.myComm.LeggiRevisioneFirmwareNoMsg(this._Cliente.Firmware, ref this._Cliente, this._ram.Centrale.CodiceInstallatore))
                    {
                        this.Cursor = Cursors.Default;
                        this.tabPages.Enabled = true;
                    }
                    else
                    {
                        // LeggiDisplay refreshes both Display and Led for the keypad in TTY. A
                        // nonzero result keeps the previous picture on screen.
                        byte rVal = this.myComm.LeggiDisplay(ref this.Display, ref this.Led, this.TTY);
                        this.Cursor = Cursors.Default;
                        if (rVal == 0)
                        {
                            this.pnlDisplay.Refresh();
                        }
                        this.tabPages.Enabled = true;
                        // Focus goes back to textBox1 after each successful refresh.
                        this.textBox1.Focus();
                    }
                }
            }
            catch
            {
                this.Cursor = Cursors.Default;
                this.tabPages.Enabled = true;
            }
        }

        /// <summary>
        /// Replaces Display with 384 zero bytes, which is 96 columns × 4 bytes. Every dot then
        /// reads as clear and the panel repaints that way. Any exception is swallowed.
        /// </summary>
        private void PulisciDisplay()
        {
            try
            {
                this.tabPages.Enabled = false;
                this.Display = new byte[384];
                this.pnlDisplay.Refresh();
                this.tabPages.Enabled = true;
                this.textBox1.Focus();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the dot's pixel position through px/py and whether its bit is set. Each column
        /// owns 4 consecutive bytes; row r uses byte 4·col + r/8 and bit r % 8. For example, row 10
        /// in column 5 reads byte 21, bit 2.
        /// </summary>
        private bool verificaCella(byte riga, byte colonna, ref short px, ref short py)
        {
            px = this.x[(int)riga, (int)colonna];
            py = this.y[(int)riga, (int)colonna];
            if (riga < 8)
            {
                return myLib.general.IsBitSet(this.Display[4 * (int)colonna], Convert.ToByte(riga % 8));
            }
            if (riga >= 8 & riga < 16)
            {
                return myLib.general.IsBitSet(this.Display[4 * (int)colonna + 1], Convert.ToByte(riga % 8));
            }
            if (riga >= 16 & riga < 24)
            {
                return myLib.general.IsBitSet(this.Display[4 * (int)colonna + 2], Convert.ToByte(riga % 8));
            }
            // Rows 24–31 fall through to the fourth byte of the column.
            return myLib.general.IsBitSet(this.Display[4 * (int)colonna + 3], Convert.ToByte(riga % 8));
        }

        /// <summary>
        /// Places dot (row, col) at pixel (col·3, row·3), so the 96×32 grid spans 288×96 pixels.
        /// For example, row 2, column 10 lands at (30, 6). Both arrays must be at least 32×96 or
        /// the writes throw.
        /// </summary>
        private void initMatrix(ref short[,] x, ref short[,] y)
        {
            x[0, 0] = 0;
            y[0, 0] = 0;
            for (byte riga = 0; riga < 32; riga += 1)
            {
                for (byte colonna = 0; colonna < 96; colonna += 1)
                {
                    x[(int)riga, (int)colonna] = Convert.ToInt16((int)colonna * 3);
                    y[(int)riga, (int)colonna] = Convert.ToInt16((int)riga * 3);
                }
            }
        }

        /// <summary>
        /// Draws all 96×32 = 3072 dots as 3×3 squares and then updates the four LEDs. The sender's
        /// name picks the palette: "pnlDisplay3" uses yellow/black, any other panel uses the
        /// dark/light brushes. bDisplayPos chooses which of the two colours means "bit set".
        /// </summary>
        private void pnlDisplay_Paint(object sender, PaintEventArgs e)
        {
            short px = 0;
            short py = 0;
            Rectangle rectangle = new Rectangle();
            Graphics graphics = e.Graphics;
            Pen pen = new Pen(Color.Black);
            SolidBrush brushScuro = new SolidBrush(Color.FromArgb(34, 52, 66));
            SolidBrush brushChiaro = new SolidBrush(Color.FromArgb(86, 123, 114));
            byte val = 0;
            byte valGiallo = 0;
            byte val2 = 0;
            byte valVerde = 0;
            pen.DashStyle = DashStyle.Dot;
            Panel panel = (Panel)sender;
            for (byte colonna = 0; colonna < 96; colonna += 1)
            {
                for (byte riga = 0; riga < 32; riga += 1)
                {
                    // When bDisplayPos is true, set bits get the dark (or yellow) colour; the else
                    // branches swap the colours to draw the image inverted.
                    if (this.bDisplayPos)
                    {
                        if (this.verificaCella(riga, colonna, ref px, ref py))
                        {
                            rectangle = new Rectangle((int)px, (int)py, 3, 3);
                            if (panel.Name == "pnlDisplay3")
                            {
                                graphics.FillRectangle(Brushes.Yellow, rectangle);
                            }
                            else
                            {
                                graphics.FillRectangle(brushScuro, rectangle);
                            }
                        }
                        else
                        {
                            rectangle = new Rectangle((int)px, (int)py, 3, 3);
                            if (panel.Name == "pnlDisplay3")
                            {
                                graphics.FillRectangle(Brushes.Black, rectangle);
                            }
                            else
                            {
                                graphics.FillRectangle(brushChiaro, rectangle);
                            }
                        }
                    }
                    else if (!this.verificaCella(riga, colonna, ref px, ref py))
                    {
                        rectangle = new Rectangle((int)px, (int)py, 3, 3);
                        if (panel.Name == "pnlDisplay3")
                        {
                            graphics.FillRectangle(Brushes.Yellow, rectangle);
                        }
                        else
                        {
                            graphics.FillRectangle(brushScuro, rectangle);
                        }
                    }
                    else
                    {
                        rectangle = new Rectangle((int)px, (int)py, 3, 3);
                        if (panel.Name == "pnlDisplay3")
                        {
                            graphics.FillRectangle(Brushes.Black, rectangle);
                        }
                        else
                        {
                            graphics.FillRectangle(brushChiaro, rectangle);
                        }
                    }
                }
            }
            // The two brushes and the pen are created anew on every paint and disposed here.
            // Brushes.Yellow and Brushes.Black are shared system brushes and are not disposed.
            brushScuro.Dispose();
            brushChiaro.Dispose();
            pen.Dispose();
            val = 0;
            valGiallo = 0;
            val2 = 0;
            valVerde = 0;
            // Led[0] packs four 2-bit states: bits 0–1 for "R", 2–3 for "G", 4–5 for "V", 6–7 for
            // "B". For example, Led[0] = 156 (binary 10011100) gives R = 0, G = 3, V = 1, B = 2.
            val = Convert.ToByte(this.Led[0] & 3);
            this.MostraLED("R", val);
            valGiallo = Convert.ToByte((this.Led[0] & 12) >> 2);
            this.MostraLED("G", valGiallo);
            valVerde = Convert.ToByte((this.Led[0] & 48) >> 4);
            this.MostraLED("V", valVerde);
            val2 = Convert.ToByte((this.Led[0] & 192) >> 6);
            this.MostraLED("B", val2);
        }

        /// <summary>
        /// Shows exactly one of the four controls, the one matching val 0..3, and hides the other
        /// three. A val above 3 leaves all four unchanged; values decoded in pnlDisplay_Paint are
        /// always 0..3.
        /// </summary>
        private void MostraStatoLED(Control off, Control on, Control lento, Control veloce, byte val)
        {
            if (val > 3)
            {
                return;
            }
            off.Visible = val == 0;
            on.Visible = val == 1;
            lento.Visible = val == 2;
            veloce.Visible = val == 3;
        }

        /// <summary>
        /// Maps the letter to its set of four picture boxes; an unknown letter changes nothing.
        /// </summary>
        private void MostraLED1(string tipo, byte val)
        {
            if (tipo == "R")
            {
                this.MostraStatoLED(this.pbLedRossoOFF, this.pbLedRossoON, this.pbLedRossoLENTO, this.pbLedRossoVELOCE, val);
            }
            else if (tipo == "G")
            {
                this.MostraStatoLED(this.pbLedGialloOFF, this.pbLedGialloON, this.pbLedGialloLENTO, this.pbLedGialloVELOCE, val);
            }
            else if (tipo == "B")
            {
                this.MostraStatoLED(this.pbLedBluOFF, this.pbLedBluON, this.pbLedBluLENTO, this.pbLedBluVELOCE, val);
            }
            else if (tipo == "V")
            {
                this.MostraStatoLED(this.pbLedVerdeOFF, this.pbLedVerdeON, this.pbLedVerdeLENTO, this.pbLedVerdeVELOCE, val);
            }
        }

        /// <summary>
        /// Same mapping as MostraLED1, applied to the controls ending in 1.
        /// </summary>
        private void MostraLED2(string tipo, byte val)
        {
            if (tipo == "R")
            {
                this.MostraStatoLED(this.pbLedRossoOFF1, this.pbLedRossoON1, this.pbLedRossoLENTO1, this.pbLedRossoVELOCE1, val);
            }
            else if (tipo == "G")
            {
                this.MostraStatoLED(this.pbLedGialloOFF1, this.pbLedGialloON1, this.pbLedGialloLENTO1, this.pbLedGialloVELOCE1, val);
            }
            else if (tipo == "B")
            {
                this.MostraStatoLED(this.pbLedBluOFF1, this.pbLedBluON1, this.pbLedBluLENTO1, this.pbLedBluVELOCE1, val);
            }
            else if (tipo == "V")
            {
                this.MostraStatoLED(this.pbLedVerdeOFF1, this.pbLedVerdeON1, this.pbLedVerdeLENTO1, this.pbLedVerdeVELOCE1, val);
            }
        }

        /// <summary>
        /// Same mapping as MostraLED1, applied to the controls ending in 3.
        /// </summary>
        private void MostraLED3(string tipo, byte val)
        {
            if (tipo == "R")
            {
                this.MostraStatoLED(this.pbLedRossoOFF3, this.pbLedRossoON3, this.pbLedRossoLENTO3, this.pbLedRossoVELOCE3, val);
            }
            else if (tipo == "G")
            {
                this.MostraStatoLED(this.pbLedGialloOFF3, this.pbLedGialloON3, this.pbLedGialloLENTO3, this.pbLedGialloVELOCE3, val);
            }
            else if (tipo == "B")
            {
                this.MostraStatoLED(this.pbLedBluOFF3, this.pbLedBluON3, this.pbLedBluLENTO3, this.pbLedBluVELOCE3, val);
            }
            else if (tipo == "V")
            {
                this.MostraStatoLED(this.pbLedVerdeOFF3, this.pbLedVerdeON3, this.pbLedVerdeLENTO3, this.pbLedVerdeVELOCE3, val);
            }
        }

        /// <summary>
        /// TTY_Type selects the LED set: 0 uses set 1, 1 and 2 use set 2, 5 and 6 use set 3. Any
        /// other type, such as 3 or 4, updates no LEDs.
        /// </summary>
        private void MostraLED(string tipo, byte val)
        {
            switch (this.TTY_Type)
            {
                case 0:
                    this.MostraLED1(tipo, val);
                    return;
                case 1:
                case 2:
                    this.MostraLED2(tipo, val);
                    return;
                case 5:
                case 6:
                    this.MostraLED3(tipo, val);
                    return;
                default:
                    return;
            }
        }

        /// <summary>
        /// While bSemaforo is false, both AggiornaDisplay and the sending branch of
        /// TimerBuffer_Tick do nothing.
        /// </summary>
        private void BloccaSemaforo()
        {
            this.bSemaforo = false;
        }

        /// <summary>
        /// Re-enables display reads and key sending; every path that calls BloccaSemaforo ends
        /// here.
        /// </summary>
        private void SbloccaSemaforo()
        {
            this.bSemaforo = true;
        }

        /// <summary>
        /// Handles at most one key per tick. An empty head slot (255) hides the progress bar, stops
        /// the timer and refreshes the display. If a key is waiting but bSemaforo is false, the
        /// tick does nothing and the key is retried on the next tick. If the firmware re-read
        /// fails, the timer stops and the display is cleared, while the remaining keys stay in the
        /// buffer.
        /// </summary>
        private void TimerBuffer_Tick(object sender, EventArgs e)
        {
            byte[] bufTmp = new byte[100];
            int SleepDelay = 0;
            // Locking on BufferTasti serialises this tick with any other code that locks the same
            // array. The Thread.Sleep below runs on the UI thread while the lock is held.
            lock (this.BufferTasti)
            {
                if (this.BufferTasti[0] != 255)
                {
                    if (this.bSemaforo)
                    {
                        this.BloccaSemaforo();
                        if (this.myComm.LeggiRevisioneFirmwareNoMsg(this._Cliente.Firmware, ref this._Cliente, this._ram.Centrale.CodiceInstallatore))
                        {
                            // Code 100 is never sent to the unit, yet it is still dequeued and
                            // waits the short delay.
                            if (this.BufferTasti[0] != 100)
                            {
                                this.myComm.SendKeyCommand(this.BufferTasti[0], this.TTY);
                            }
                            // Codes 16, 17 and 19–22 wait 1000 ms after sending; every other code
                            // waits 100 ms.
                            switch (this.BufferTasti[0])
                            {
                                case 16:
                                case 17:
                                case 19:
                                case 20:
                                case 21:
                                case 22:
                                    SleepDelay = 1000;
                                    break;
                                default:
                                    SleepDelay = 100;
                                    break;
                            }
                            Thread.Sleep(SleepDelay);
                            Application.DoEvents();
                            // byte.MaxValue is 255, the same empty marker tested at the top.
                            this.BufferTasti[0] = byte.MaxValue;
                            // pbBuffer counts queued keys; it drops by one per handled key and is
                            // never taken below 0.
                            if (this.pbBuffer.Value > 0)
                            {
                                this.pbBuffer.Value--;
                            }
                            // Dequeue by shifting left one slot through a copy; the last slot
                            // is then marked empty.
                            this.BufferTasti.CopyTo(bufTmp, 0);
                            // For example, [7, 9, 255, …] becomes [9, 255, …, 255] once key 7 has
                            // been handled.
                            for (int i = 0; i < this.BufferTasti.Length - 1; i++)
                            {
                                this.BufferTasti[i] = bufTmp[i + 1];
                            }
                            this.BufferTasti[this.BufferTasti.Length - 1] = byte.MaxValue;
                            this.SbloccaSemaforo();
                            return;
                        }
                        // The firmware re-read failed, so the key stays at the head of the buffer
                        // and sending stops until the timer is enabled again.
                        this.pbBuffer.Value = 0;
                        this.pbBuffer.Visible = false;
                        this.TimerBuffer.Enabled = false;
                        this.PulisciDisplay();
                        this.SbloccaSemaforo();
                        return;
                    }
                }
                else
                {
                    // The queue is empty, so the timer turns itself off. AggiornaDisplay still
                    // checks bSemaforo before reading the display.
                    this.pbBuffer.Value = 0;
                    this.pbBuffer.Visible = false;
                    this.TimerBuffer.Enabled = false;
                    this.AggiornaDisplay();
                }
            }
        }
    }
}
