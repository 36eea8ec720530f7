/*
 * Mirrors a keypad of the connected control panel inside the monitoring form, and performs the
 * form's startup checks and initial reads. Living_Monitoring_Load creates myComm, checks the panel
 * lock, communication, firmware and teleassistance, then builds the tables, reads keypad data and
 * sets up one button per keypad, choosing a default keypad. AggiornaDisplay reads the keypad's
 * Display dots and Led byte, and pnlDisplay_Paint draws the 96 by 32 dots using the positions that
 * initMatrix stores in x and y. The same paint decodes four 2-bit LED states and hands them to the
 * LED picture set that matches TTY_Type. Queued key codes in BufferTasti are sent one per
 * TimerBuffer_Tick under the bSemaforo flag, which AggiornaDisplay also checks before reading.
 */
using System;
using System.Windows.Forms;
using myLib;
using System.Threading;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Collections.Generic;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using System.Media;
using onvif.services;
using DorraLia;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Centrale6
{
    public partial class Living_Monitoring : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills a combo box for the given mode and selects item index sel. "ADD" gives a first
        /// item with value 0 and a looked-up label, then values 1 to 15 labelled with their own
        /// numbers. "DAC" gives value 0 and then values 1 to MAX_NUM_EXPANDER, each labelled with a
        /// looked-up word plus its number. For example, the third expander item has value 3 and the
        /// text "&lt;word&gt; 3". Any other mode returns without clearing or selecting anything.
        /// Because item values follow their positions, index sel selects value sel.
        /// </summary>
        private void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel)
        {
            switch (mode)
            {
                case "ADD":
                    {
                        cmb.Items.Clear();
                        cmb.Items.Add(0, StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 102, true));
                        for (byte i = 0; i < 15; i++)
                        {
                            cmb.Items.Add(Convert.ToByte(i + 1), (i + 1).ToString());
                        }
                        cmb.SelectedIndex = sel;
                        break;
                    }
                case "DAC":
                    {
                        cmb.Items.Clear();
                        cmb.Items.Add(0, StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 115, true));
                        for (byte i = 0; i < general.MAX_NUM_EXPANDER; i++)
                        {
                            cmb.Items.Add(Convert.ToByte(i + 1), StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 116, true) + " " + ((i + 1).ToString()));
                        }
                        cmb.SelectedIndex = sel;
                        break;
                    }

            }
        }

        /// <summary>
        /// Reopens the link through myComm, so it can only run after Living_Monitoring_Load has
        /// created myComm.
        /// </summary>
        public void RefreshComm()
        {
            myComm.ApriConnessione();
        }
        
        /// <summary>
        /// Decides what the form shows when it loads, and runs the first reads. A failed lock check
        /// or a failed communication check shows pnlNoCom in place of the tabs. A nonzero firmware
        /// result closes the connection and hides or shows the tabs without running any reads. Only
        /// a zero firmware result with teleassistance enabled builds the tables, reads keypads and
        /// radio devices, and resets the key queue.
        /// </summary>
        private void Living_Monitoring_Load(System.Object sender, System.EventArgs e)
        {
            byte retVal = 0;
            // Every other method in this class works through myComm, so it is created here before
            // anything else runs.
            this.myComm = new Centrale6.Comm(_ram, _DatiGlobali, ref _Cliente, 2, true, myLib.general.TrovaFrmMain((System.Windows.Forms.Form)_MyFrmMain));
            if (myComm.VerificaBloccoCentrale_NoMsg() == false)
            {
                tabPages.Visible = false;
                pnlNoCom.Visible = true;
                return;
            }
            else
            {
                if (myComm.VerificaComunicazione() == true)
                {
                    retVal = myComm.LeggiRevisioneFirmwareNoMsgCtrl(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore);
                    // A nonzero code closes the connection at once. Codes 2, 3 and 4 hide both the
                    // tabs and the no-communication panel. Any other nonzero code shows the tabs
                    // but skips all of the table building and reads below.
                    if (retVal != 0)
                    {
                        myComm.ChiudiConnessione();
                        switch (retVal)
                        {
                            case 2:
                            case 3:
                            case 4:
                                {
                                    tabPages.Visible = false;
                                    pnlNoCom.Visible = false;
                                    return;
                                }
                            default:
                                {
                                    {
                                        tabPages.Visible = true;
                                        pnlNoCom.Visible = false;
                                        return;
                                    }
                                }
                        }
                    }
                    else
                    {
                        // With teleassistance disabled, the user gets a message and the form stays
                        // blank, with neither the tabs nor pnlNoCom visible.
                        if (myComm.IsEnableTeleassistenza() == false)
                        {
                            MessageBox.Show(StringheFunct.CercaStringa(9475, _DatiGlobali.StringheGlobali, 0, true));
                            myComm.ChiudiConnessione();
                            tabPages.Visible = false;
                            pnlNoCom.Visible = false;
                            return;
                        }
                        else
                        {
                            tabPages.Visible = true;
                            pnlNoCom.Visible = false;
                            // The title combines the name and model taken from TipiCentrale,
                            // indexed by the client's type and model, with the firmware release
                            // from _ram.
                            this.Text = _DatiGlobali.TipiCentrale[_Cliente.TipoCentrale].nome + " " + _DatiGlobali.TipiCentrale[_Cliente.TipoCentrale].modello[_Cliente.Modello] + " - Release: " + _ram.firmware;
                            for (byte i = 0; i < 10; i++)
                            {
                                MaskTabRead[i] = false;
                            }
                            // x and y must be filled before pnlDisplay paints, because
                            // verificaCella takes every dot's pixel position from them.
                            initMatrix(ref x, ref y);
                            CreaTabellaZone();
                            CreaTabellaUscite();
                            
                            CreaTabellaZoneWT();
                            CreaTabellaZoneWirelessInfo();
                            
                            // The keypad reads fill _ram before InizializzaTASTIERE checks its
                            // presence bitmasks. The returned code is ignored, so the buttons are
                            // still built when the read fails.
                            LeggiInformazioniMonitoringTastiere();
                            // Passing -1 makes the first existing keypad the default one, and that
                            // keypad is clicked at the end of the call.
                            InizializzaTASTIERE(-1);

                            //EnableIP
                            if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.1"))
                            {
                                // Stations are initialized only when their read returns 0. The
                                // read itself is attempted only when FirmwareMaggioreDi returns
                                // true for "3.1".
                                if (LeggiInformazioniMonitoringStazioni() == 0)
                                {
                                    InizializzaSTAZIONI();
                                }
                            }

                            // Sets all MAX_NUM_TERMINALI_LOGICI * 2 entries to true.
                            for (int l = 0; l < general.MAX_NUM_TERMINALI_LOGICI * 2; l++)
                            {
                                VettTermArea[l] = true;
                            }
                            // 255 marks an empty slot, and TimerBuffer_Tick treats 255 in slot 0
                            // as an empty queue, so this loop starts the form with no pending
                            // keys.
                            for (byte i = 0; i < BufferTasti.Length; i++)
                            {
                                BufferTasti[i] = 255;
                            }
                            timer1.Enabled = false;
                            button2.Visible = true;
                            btnAggiornaAree.Visible = false;
                            button4.Visible = false;
                            button6.Visible = false;
                            button8.Visible = false;
                            GrpAzioniAree.Visible = true;
                            GrpAzioniZone.Visible = true;
                            GrpAzioniUscite.Visible = true;
                            // The three radio reads form a chain: the expander search runs only if
                            // the interface is found, and the generic terminal read runs only if
                            // the expander is also found.
                            if (myComm.FindRadioInterface(ref _ram, ref toolStripProgressBar1) == true)
                            {
                                if (myComm.FindRadioExpander30(ref _ram, ref toolStripProgressBar1) == true)
                                {
                                    myComm.LeggiPrgGenericTerm(ref _ram, 0xFFFF, ref toolStripProgressBar1);
                                }
                            }
                            return;
                        }
                    }
                }
                // Reached only when VerificaComunicazione fails, and shows the no-communication
                // panel in place of the tabs.
                this.tabPages.Visible = false;
                pnlNoCom.Visible = true;
                return;

            }
        }

        /// <summary>
        /// Builds a fresh termostato with every temperature field at 100: the manual value, the 24
        /// daily hourly values and the 7 by 24 weekly values. The mode fields are set to 0. The
        /// weekly array is indexed as [day, hour], with the day from 0 to 6 first and the hour from
        /// 0 to 23 second.
        /// </summary>
        private void inizializzaTermostato()
        {
            TermTast = new termostato();
            TermTast.tipo_regolazione = 0;
            TermTast.estate_inverno = 0;
            TermTast.temp_manuale = 100;
            TermTast.temp_giornaliera = new byte[24];
            for (byte i = 0; i < 24; i++)
            {
                TermTast.temp_giornaliera[i] = 100;
            }
            TermTast.temp_settimanale = new byte[7, 24];
            for (byte i = 0; i < 24; i++)
            {
                for (byte j = 0; j < 7; j++)
                {
                    TermTast.temp_settimanale[j, i] = 100;
                }
            }
        }
        /// <summary>
        /// Returns 1 only when the list of configured keypads can't be read. The results of the
        /// disappeared, voice and keypad data reads are not checked, so those failures still return
        /// 0.
        /// </summary>
        private byte LeggiInformazioniMonitoringTastiere()
        {
            if (myComm.LeggiTastiereConfigurate(ref _ram, ref toolStripProgressBar1) == false)
            {
                return 1;
            }
            myComm.LeggiTastiereScomparse(ref _ram, ref toolStripProgressBar1);
            myComm.LeggiTastiereVocali(ref TTY_Vocali);
            myComm.LeggiTastiere(ref _ram,0xFFFF,ref toolStripProgressBar1);
            return 0;
        }
        /// <summary>
        /// Returns 0 when the configured stations are read into _ram, and 1 when they are not.
        /// </summary>
        private byte LeggiInformazioniMonitoringStazioni()
        {
            if (myComm.LeggiStazioniConfigurate(ref _ram) == false)
            { return 1; }
            return 0;
        }
        /// <summary>
        /// Returns 1 if the area descriptions can't be read for all areas (mask 0xFFFF), otherwise
        /// 0.
        /// </summary>
        private byte LeggiInformazioniMonitoringAree()
        {
            if (myComm.LeggiDescrizioniAree(ref _ram, 0xFFFF, ref toolStripProgressBar1) == false)
            { return 1; }
            return 0;
        }
        /// <summary>
        /// Reads, in order, configured keypads, configured expanders, terminals and area
        /// descriptions. It returns 1 at the first failure, skipping the reads after it, and
        /// returns 0 only if all four succeed.
        /// </summary>
        private byte LeggiInformazioniMonitoringZone()
        {
            if (myComm.LeggiTastiereConfigurate(ref _ram, ref toolStripProgressBar1) == false)
            {
                return 1;
            }
            if (myComm.LeggiExpanderConfigurati(ref _ram) == false)
            {
                return 1;
            }
            if (myComm.LeggiTerminali(ref _ram, ref toolStripProgressBar1) == false) return 1;
            if (myComm.LeggiDescrizioniAree(ref _ram, 0xFFFF, ref toolStripProgressBar1) == false)
            { return 1; }
            return 0;
        }
        /// <summary>
        /// Returns 1 if the terminals can't be read, otherwise 0.
        /// </summary>
        private byte LeggiInformazioniMonitoringDAC()
        {
            if (myComm.LeggiTerminali(ref _ram, ref toolStripProgressBar1) == false) return 1;
            return 0;
        }
        /// <summary>
        /// Runs the walk-test reads in a fixed order and stops with 1 at the first failure.
        /// Temperature sensors are read only when FirmwareMaggioreDi returns true for "3.1", so
        /// older firmware skips that step without failing. Returns 0 only if every read it attempts
        /// succeeds.
        /// </summary>
        private byte LeggiInformazioniMonitoringWalkTest()
        {
            if (myComm.LeggiTastiereConfigurate(ref _ram, ref toolStripProgressBar1) == false) return 1;
            if (myComm.LeggiExpanderConfigurati(ref _ram) == false) return 1;
            if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.1"))
            {
                if (myComm.LeggiSensoriTemperaturaConfigurati(ref _ram) == false) return 1;
            }
            if (myComm.LeggiTerminali(ref _ram, ref toolStripProgressBar1) == false) return 1;
            if (myComm.LeggiDescrizioniAree(ref _ram, 0xFFFF, ref toolStripProgressBar1) == false) return 1;
            if (myComm.LeggiDescrizioniSirene(ref _ram, 0xFFFF, ref toolStripProgressBar1) == false) return 1;
            if (myComm.LeggiDescrizioniTastiere(ref _ram, 0xFFFF, ref toolStripProgressBar1) == false) return 1;
            return 0;
        }
        /// <summary>
        /// Returns 1 if the timer descriptions can't be read, otherwise 0.
        /// </summary>
        private byte LeggiInformazioniMonitoringTimer()
        {
            if (myComm.LeggiDescrizioniTimers(ref _ram, 0xFFFF, ref toolStripProgressBar1) == false) return 1;
            return 0;
        }
        /// <summary>
        /// Reads keypad, proxy and expander descriptions in that order, and returns 1 at the first
        /// failure or 0 if all three succeed.
        /// </summary>
        private byte LeggiInformazioniMonitoringPeriferiche()
        {
            if (myComm.LeggiDescrizioniTastiere(ref _ram, 0xFFFF, ref toolStripProgressBar1) == false) return 1;
            if (myComm.LeggiDescrizioniProxi(ref _ram, 0xFFFF, ref toolStripProgressBar1) == false) return 1;
            if (myComm.LeggiDescrizioniExpander(ref _ram, 0xFFFF, ref toolStripProgressBar1) == false) return 1;
            return 0;
        }
        /// <summary>
        /// Returns 1 if the siren descriptions can't be read, otherwise 0.
        /// </summary>
        private byte LeggiInformazioniMonitoringSirene()
        {
            if (myComm.LeggiDescrizioniSirene(ref _ram, 0xFFFF, ref toolStripProgressBar1) == false) return 1;
            return 0;
        }
        private void MostraTastiera()
        {
        }
        /// <summary>
        /// A keypad counts as existing only if its activated bit is set and neither its disappeared
        /// bit nor its cloned bit is set. The disappeared mask is tested as 32-bit and the other
        /// two as 64-bit. For example, keypad 5 with both its activated bit and its cloned bit set
        /// returns false. Convert.ToByte throws for indexes outside 0 to 255.
        /// </summary>
        private bool isTTYEsistente(short i)
        {
            if (myLib.general.IsBitSet32(_ram.DevScomparsi.Tastiere, Convert.ToByte(i)) == true)
            {
                return false;
            }
            if (myLib.general.IsBitSet64(_ram.DevClonati.Tastiere, Convert.ToByte(i)) == true)
            {
                return false;
            }
            if (myLib.general.IsBitSet64(_ram.DevAttivati.Tastiere, Convert.ToByte(i)) == false)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Sets up one button per keypad slot and then clicks the default one. It returns at once
        /// if the firmware check fails. A slot is used only when exactly one control named
        /// btnTT&lt;n&gt; exists in pnlTastiere. Present and existing keypads get an image chosen
        /// by type and are enabled, and all others get image 1 and are disabled. btnDefaultTastiera
        /// is not reset at the start, so if no enabled button matches, the button chosen by an
        /// earlier call is clicked again.
        /// </summary>
        private void InizializzaTASTIERE(short TastieraSelezionata)
        {
            byte TipoTast = 0;
            byte NumTasti = 0;
            bool FlagDefSet = false;
            if (myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore) == false) return;
            myComm.LeggiTastiereScomparse(ref _ram, ref toolStripProgressBar1);
                Button btn;
            for (short ind = 0; ind < general.MAX_NUM_TASTIERE; ind++)
            {
                if (pnlTastiere.Controls.Find("btnTT" + ind.ToString(), false).Length == 1)
                {
                    btn = ((Button)(pnlTastiere.Controls.Find("btnTT" + ind.ToString(), false)[0]));
                    btn.Visible = true;
                    if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(ind)) == true && isTTYEsistente(ind) == true)
                    {
                        // NumTasti is filled through ref by the same call that returns the keypad
                        // type.
                        TipoTast = myComm.LeggiTipoTastiera(Convert.ToByte(ind), ref NumTasti);
                        // The Tag packs the index, type and key count separated by '#'. For
                        // example, keypad 3 of type 5 with 16 keys gives "3#5#16".
                        btn.Tag = ind.ToString() + "#" + TipoTast.ToString() + "#" + NumTasti.ToString();
                        // Types 1 and 2 share image 2, types 5 and 6 share image 5, and type 0 and
                        // any unknown type use image 0. Image 1 is left for absent keypads.
                        switch (TipoTast)
                        {
                            case 0:  
                                //TEXT
                                btn.BackgroundImage = imageList1.Images[0]; 
                                break;
                            case 1:  
                            case 2:
                                //GRAFICA
                                btn.BackgroundImage = imageList1.Images[2]; 
                                break;
                            case 3:  
                                //CAMPANE
                                btn.BackgroundImage = imageList1.Images[3]; 
                                break;
                            case 4:
                                btn.BackgroundImage = imageList1.Images[4];
                                break;
                            case 5:
                                //alfanumerica
                                btn.BackgroundImage = imageList1.Images[5]; 
                                break;
                            case 6: 
                               btn.BackgroundImage = imageList1.Images[5];
                                break;  
                            default:
                                btn.BackgroundImage = imageList1.Images[0];
                                break;
                        }
                        btn.Enabled = true;
                        // With -1, only the first enabled button becomes the default, and
                        // FlagDefSet stops later ones from replacing it. Otherwise the button
                        // whose index matches is the default.
                        if (TastieraSelezionata == -1)
                        {
                            if (FlagDefSet == false)
                            {
                                FlagDefSet = true;
                                this.btnDefaultTastiera = btn;
                            }
                        }
                        else if (TastieraSelezionata == ind)
                        {
                            this.btnDefaultTastiera = btn;
                        }
                    }
                    else
                    {
                        btn.BackgroundImage = imageList1.Images[1];
                        btn.Enabled = false;
                    }
                }
            }
            if (this.btnDefaultTastiera != null) btnTT_Click(this.btnDefaultTastiera, null);
        }
        /// <summary>
        /// Reads the display and LEDs of keypad TTY and repaints them. It does this only while no
        /// key is being sent, because bSemaforo is false during a key exchange. The panel is
        /// repainted only when LeggiDisplay returns 0, so the old picture stays on failure. Any
        /// exception restores the cursor and the tabs.
        /// </summary>
        private void AggiornaDisplay()
        {
            try
            {
            if (bSemaforo == true)
            {
                tabPages.Enabled = false;
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    // When the firmware check fails, the display is not read and the cursor and
                    // tabs are restored before returning.
                    if (myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore) == false)
                    {
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        tabPages.Enabled = true;
                        return;
                    }
                    // LeggiDisplay fills Display and Led for keypad TTY. Only a return of 0 causes
                    // a repaint, so on any other value the panel keeps its last picture.
                    byte rVal = myComm.LeggiDisplay(ref Display, ref Led, TTY);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    if (rVal==0) pnlDisplay.Refresh();
                    tabPages.Enabled = true;
                        this.textBox1.Focus();
                }
            }
            catch
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                tabPages.Enabled = true;
            }
        }
        /// <summary>
        /// Replaces Display with a new 384-byte array of zeros and repaints, so every dot reads as
        /// clear. 384 bytes covers 96 columns of 4 bytes each, which matches the largest index that
        /// verificaCella uses, 4*95+3 = 383. Led is not touched, so the next paint shows the last
        /// LED states again. Any exception is swallowed.
        /// </summary>
        private void PulisciDisplay()
        {
            try
            {
                tabPages.Enabled = false;
                Display = new byte[384];
                pnlDisplay.Refresh();
                tabPages.Enabled = true;
                this.textBox1.Focus();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the pixel position of a dot through px and py, and returns whether that dot is
        /// set. Each column keeps its 32 rows in 4 consecutive bytes: byte 4*colonna + riga/8, bit
        /// riga%8. For example, row 13 of column 2 reads bit 5 of Display[9]. The four branches are
        /// the same as indexing Display[4*colonna + riga/8].
        /// </summary>
        private bool verificaCella(byte riga, byte colonna, ref short px, ref short py)
        {
            px = x[riga, colonna];
            py = y[riga, colonna];
            if (riga < 8)
            {
                return myLib.general.IsBitSet(Display[4 * colonna], Convert.ToByte(riga % 8));
            }
            else if (riga >= 8 & riga < 16)
            {
                return myLib.general.IsBitSet(Display[4 * colonna + 1], Convert.ToByte(riga % 8));
            }
            else if (riga >= 16 & riga < 24)
            {
                return myLib.general.IsBitSet(Display[4 * colonna + 2], Convert.ToByte(riga % 8));
            }
            else
            {
                return myLib.general.IsBitSet(Display[4 * colonna + 3], Convert.ToByte(riga % 8));
            }
        }
        /// <summary>
        /// Gives every dot a 3 by 3 pixel cell, with x = column*3 and y = row*3. For example, row 2
        /// of column 10 sits at (30, 6). The 96 columns and 32 rows fill 288 by 96 pixels, so both
        /// arrays must be at least [32, 96].
        /// </summary>
        private void initMatrix(ref short[,] x, ref short[,] y)
        {
            x[0, 0] = 0;
            y[0, 0] = 0;
            for (byte i = 0; i < 32; i++)
            {
                for (byte j = 0; j < 96; j++)
                {
                    x[i, j] = Convert.ToInt16(j * 3);
                    y[i, j] = Convert.ToInt16(i * 3);
                }
            }
        }
        /// <summary>
        /// Paints all 96 by 32 dots as 3 by 3 squares, then updates the LED pictures from Led[0].
        /// When bDisplayPos is true, a set dot is dark and a clear dot is light. When it is false,
        /// the colours are swapped. A panel named pnlDisplay3 uses yellow in place of dark and
        /// black in place of light. Every panel draws from the same Display array.
        /// </summary>
        private void pnlDisplay_Paint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
        {
            short px = 0;
            short py = 0;
            Rectangle r = new Rectangle();
            Graphics g = e.Graphics;
            Pen p = new Pen(Color.Black);
            SolidBrush brushScuro = new SolidBrush(Color.FromArgb(34, 52, 66));
            SolidBrush brushChiaro = new SolidBrush(Color.FromArgb(86, 123, 114));
            byte tmpValR = 0;
            byte tmpValG = 0;
            byte tmpValB = 0;
            byte tmpValV = 0;
            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            Panel P = (Panel)(sender);
            // The outer loop walks the columns and the inner loop walks the rows, which matches
            // verificaCella taking the row first and the column second.
            for (byte j = 0; j < 96; j++)
            {
                for (byte i = 0; i < 32; i++)
                {
                    if (bDisplayPos == true)
                    {
                        if (verificaCella(i, j, ref px, ref py) == true)
                        {
                            r = new Rectangle(px, py, 3, 3);
                            if (P.Name == "pnlDisplay3")
                                g.FillRectangle(Brushes.Yellow, r);
                            else
                                g.FillRectangle(brushScuro, r);
                        }
                        else
                        {
                            r = new Rectangle(px, py, 3, 3);
                            if (P.Name=="pnlDisplay3")
                                g.FillRectangle(Brushes.Black, r);
                            else
                                g.FillRectangle(brushChiaro, r);
                        }
                    }
                    else
                    {
                        if (verificaCella(i, j, ref px, ref py) == true)
                        {
                            r = new Rectangle(px, py, 3, 3);
                            if (P.Name == "pnlDisplay3")
                                g.FillRectangle(Brushes.Black, r);
                            else
                                g.FillRectangle(brushChiaro, r);
                        }
                        else
                        {
                            r = new Rectangle(px, py, 3, 3);
                            if (P.Name == "pnlDisplay3")
                                g.FillRectangle(Brushes.Yellow, r);
                            else
                                g.FillRectangle(brushScuro, r);
                        }
                    }
                }
            }
            brushScuro.Dispose();
            brushChiaro.Dispose();
            p.Dispose();
            tmpValR = 0;
            tmpValG = 0;
            tmpValB = 0;
            tmpValV = 0;
            // Led[0] holds four 2-bit states: bits 0-1 for R, 2-3 for G, 4-5 for V and 6-7 for B.
            // For example, 0b10011100 gives R=0, G=3, V=1 and B=2. Because each state is masked to
            // two bits, MostraLED always gets a value from 0 to 3. The LEDs change only when the
            // panel repaints.
            tmpValR = Convert.ToByte(Led[0] & 0b_00000011);
            MostraLED("R", tmpValR);
            tmpValG = Convert.ToByte((Led[0] & 0b_00001100) >> 2);
            MostraLED("G", tmpValG);
            tmpValV = Convert.ToByte((Led[0] & 0b_00110000) >> 4);
            MostraLED("V", tmpValV);
            tmpValB = Convert.ToByte((Led[0] & 0b_11000000) >> 6);
            MostraLED("B", tmpValB);
        }

        /// <summary>
        /// For the colour letter given, makes exactly one of its four picture boxes visible: OFF
        /// for 0, ON for 1, LENTO for 2 and VELOCE for 3. Letter G drives the pbLedGiallo boxes and
        /// V drives the pbLedVerde boxes. An unknown letter or a value above 3 changes nothing.
        /// This is the set without a suffix, used for keypad type 0.
        /// </summary>
        private void MostraLED1(string tipo, byte val)
        {
            switch (tipo)
            {
                case "R":
                    {
                        if (val == 0)
                        {
                            pbLedRossoOFF.Visible = true;
                            pbLedRossoON.Visible = false;
                            pbLedRossoLENTO.Visible = false;
                            pbLedRossoVELOCE.Visible = false;
                        }
                        else if (val == 1)
                        {
                            pbLedRossoOFF.Visible = false;
                            pbLedRossoON.Visible = true;
                            pbLedRossoLENTO.Visible = false;
                            pbLedRossoVELOCE.Visible = false;
                        }
                        else if (val == 2)
                        {
                            pbLedRossoOFF.Visible = false;
                            pbLedRossoON.Visible = false;
                            pbLedRossoLENTO.Visible = true;
                            pbLedRossoVELOCE.Visible = false;
                        }
                        else if (val == 3)
                        {
                            pbLedRossoOFF.Visible = false;
                            pbLedRossoON.Visible = false;
                            pbLedRossoLENTO.Visible = false;
                            pbLedRossoVELOCE.Visible = true;
                        }
                        break;
                    }
                case "G":
                    {
                        if (val == 0)
                        {
                            pbLedGialloOFF.Visible = true;
                            pbLedGialloON.Visible = false;
                            pbLedGialloLENTO.Visible = false;
                            pbLedGialloVELOCE.Visible = false;
                        }
                        else if (val == 1)
                        {
                            pbLedGialloOFF.Visible = false;
                            pbLedGialloON.Visible = true;
                            pbLedGialloLENTO.Visible = false;
                            pbLedGialloVELOCE.Visible = false;
                        }
                        else if (val == 2)
                        {
                            pbLedGialloOFF.Visible = false;
                            pbLedGialloON.Visible = false;
                            pbLedGialloLENTO.Visible = true;
                            pbLedGialloVELOCE.Visible = false;
                        }
                        else if (val == 3)
                        {
                            pbLedGialloOFF.Visible = false;
                            pbLedGialloON.Visible = false;
                            pbLedGialloLENTO.Visible = false;
                            pbLedGialloVELOCE.Visible = true;
                        }
                        break;
                    }
                case "B":
                    {
                        if (val == 0)
                        {
                            pbLedBluOFF.Visible = true;
                            pbLedBluON.Visible = false;
                            pbLedBluLENTO.Visible = false;
                            pbLedBluVELOCE.Visible = false;
                        }
                        else if (val == 1)
                        {
                            pbLedBluOFF.Visible = false;
                            pbLedBluON.Visible = true;
                            pbLedBluLENTO.Visible = false;
                            pbLedBluVELOCE.Visible = false;
                        }
                        else if (val == 2)
                        {
                            pbLedBluOFF.Visible = false;
                            pbLedBluON.Visible = false;
                            pbLedBluLENTO.Visible = true;
                            pbLedBluVELOCE.Visible = false;
                        }
                        else if (val == 3)
                        {
                            pbLedBluOFF.Visible = false;
                            pbLedBluON.Visible = false;
                            pbLedBluLENTO.Visible = false;
                            pbLedBluVELOCE.Visible = true;
                        }
                        break;
                    }
                case "V":
                    {
                        if (val == 0)
                        {
                            pbLedVerdeOFF.Visible = true;
                            pbLedVerdeON.Visible = false;
                            pbLedVerdeLENTO.Visible = false;
                            pbLedVerdeVELOCE.Visible = false;
                        }
                        else if (val == 1)
                        {
                            pbLedVerdeOFF.Visible = false;
                            pbLedVerdeON.Visible = true;
                            pbLedVerdeLENTO.Visible = false;
                            pbLedVerdeVELOCE.Visible = false;
                        }
                        else if (val == 2)
                        {
                            pbLedVerdeOFF.Visible = false;
                            pbLedVerdeON.Visible = false;
                            pbLedVerdeLENTO.Visible = true;
                            pbLedVerdeVELOCE.Visible = false;
                        }
                        else if (val == 3)
                        {
                            pbLedVerdeOFF.Visible = false;
                            pbLedVerdeON.Visible = false;
                            pbLedVerdeLENTO.Visible = false;
                            pbLedVerdeVELOCE.Visible = true;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Same mapping as MostraLED1, applied to the picture boxes whose names end in 1. MostraLED
        /// uses this set for keypad types 1 and 2.
        /// </summary>
        private void MostraLED2(string tipo, byte val)
        {
            switch (tipo)
            {
                case "R":
                    {
                        if (val == 0)
                        {
                            pbLedRossoOFF1.Visible = true;
                            pbLedRossoON1.Visible = false;
                            pbLedRossoLENTO1.Visible = false;
                            pbLedRossoVELOCE1.Visible = false;
                        }
                        else if (val == 1)
                        {
                            pbLedRossoOFF1.Visible = false;
                            pbLedRossoON1.Visible = true;
                            pbLedRossoLENTO1.Visible = false;
                            pbLedRossoVELOCE1.Visible = false;
                        }
                        else if (val == 2)
                        {
                            pbLedRossoOFF1.Visible = false;
                            pbLedRossoON1.Visible = false;
                            pbLedRossoLENTO1.Visible = true;
                            pbLedRossoVELOCE1.Visible = false;
                        }
                        else if (val == 3)
                        {
                            pbLedRossoOFF1.Visible = false;
                            pbLedRossoON1.Visible = false;
                            pbLedRossoLENTO1.Visible = false;
                            pbLedRossoVELOCE1.Visible = true;
                        }
                        break;
                    }
                case "G":
                    {
                        if (val == 0)
                        {
                            pbLedGialloOFF1.Visible = true;
                            pbLedGialloON1.Visible = false;
                            pbLedGialloLENTO1.Visible = false;
                            pbLedGialloVELOCE1.Visible = false;
                        }
                        else if (val == 1)
                        {
                            pbLedGialloOFF1.Visible = false;
                            pbLedGialloON1.Visible = true;
                            pbLedGialloLENTO1.Visible = false;
                            pbLedGialloVELOCE1.Visible = false;
                        }
                        else if (val == 2)
                        {
                            pbLedGialloOFF1.Visible = false;
                            pbLedGialloON1.Visible = false;
                            pbLedGialloLENTO1.Visible = true;
                            pbLedGialloVELOCE1.Visible = false;
                        }
                        else if (val == 3)
                        {
                            pbLedGialloOFF1.Visible = false;
                            pbLedGialloON1.Visible = false;
                            pbLedGialloLENTO1.Visible = false;
                            pbLedGialloVELOCE1.Visible = true;
                        }
                        break;
                    }
                case "B":
                    {
                        if (val == 0)
                        {
                            pbLedBluOFF1.Visible = true;
                            pbLedBluON1.Visible = false;
                            pbLedBluLENTO1.Visible = false;
                            pbLedBluVELOCE1.Visible = false;
                        }
                        else if (val == 1)
                        {
                            pbLedBluOFF1.Visible = false;
                            pbLedBluON1.Visible = true;
                            pbLedBluLENTO1.Visible = false;
                            pbLedBluVELOCE1.Visible = false;
                        }
                        else if (val == 2)
                        {
                            pbLedBluOFF1.Visible = false;
                            pbLedBluON1.Visible = false;
                            pbLedBluLENTO1.Visible = true;
                            pbLedBluVELOCE1.Visible = false;
                        }
                        else if (val == 3)
                        {
                            pbLedBluOFF1.Visible = false;
                            pbLedBluON1.Visible = false;
                            pbLedBluLENTO1.Visible = false;
                            pbLedBluVELOCE1.Visible = true;
                        }
                        break;
                    }
                case "V":
                    {
                        if (val == 0)
                        {
                            pbLedVerdeOFF1.Visible = true;
                            pbLedVerdeON1.Visible = false;
                            pbLedVerdeLENTO1.Visible = false;
                            pbLedVerdeVELOCE1.Visible = false;
                        }
                        else if (val == 1)
                        {
                            pbLedVerdeOFF1.Visible = false;
                            pbLedVerdeON1.Visible = true;
                            pbLedVerdeLENTO1.Visible = false;
                            pbLedVerdeVELOCE1.Visible = false;
                        }
                        else if (val == 2)
                        {
                            pbLedVerdeOFF1.Visible = false;
                            pbLedVerdeON1.Visible = false;
                            pbLedVerdeLENTO1.Visible = true;
                            pbLedVerdeVELOCE1.Visible = false;
                        }
                        else if (val == 3)
                        {
                            pbLedVerdeOFF1.Visible = false;
                            pbLedVerdeON1.Visible = false;
                            pbLedVerdeLENTO1.Visible = false;
                            pbLedVerdeVELOCE1.Visible = true;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Same mapping as MostraLED1, applied to the picture boxes whose names end in 3. MostraLED
        /// uses this set for keypad types 5 and 6.
        /// </summary>
        private void MostraLED3(string tipo, byte val)
        {
            switch (tipo)
            {
                case "R":
                    {
                        if (val == 0)
                        {
                            pbLedRossoOFF3.Visible = true;
                            pbLedRossoON3.Visible = false;
                            pbLedRossoLENTO3.Visible = false;
                            pbLedRossoVELOCE3.Visible = false;
                        }
                        else if (val == 1)
                        {
                            pbLedRossoOFF3.Visible = false;
                            pbLedRossoON3.Visible = true;
                            pbLedRossoLENTO3.Visible = false;
                            pbLedRossoVELOCE3.Visible = false;
                        }
                        else if (val == 2)
                        {
                            pbLedRossoOFF3.Visible = false;
                            pbLedRossoON3.Visible = false;
                            pbLedRossoLENTO3.Visible = true;
                            pbLedRossoVELOCE3.Visible = false;
                        }
                        else if (val == 3)
                        {
                            pbLedRossoOFF3.Visible = false;
                            pbLedRossoON3.Visible = false;
                            pbLedRossoLENTO3.Visible = false;
                            pbLedRossoVELOCE3.Visible = true;
                        }
                        break;
                    }
                case "G":
                    {
                        if (val == 0)
                        {
                            pbLedGialloOFF3.Visible = true;
                            pbLedGialloON3.Visible = false;
                            pbLedGialloLENTO3.Visible = false;
                            pbLedGialloVELOCE3.Visible = false;
                        }
                        else if (val == 1)
                        {
                            pbLedGialloOFF3.Visible = false;
                            pbLedGialloON3.Visible = true;
                            pbLedGialloLENTO3.Visible = false;
                            pbLedGialloVELOCE3.Visible = false;
                        }
                        else if (val == 2)
                        {
                            pbLedGialloOFF3.Visible = false;
                            pbLedGialloON3.Visible = false;
                            pbLedGialloLENTO3.Visible = true;
                            pbLedGialloVELOCE3.Visible = false;
                        }
                        else if (val == 3)
                        {
                            pbLedGialloOFF3.Visible = false;
                            pbLedGialloON3.Visible = false;
                            pbLedGialloLENTO3.Visible = false;
                            pbLedGialloVELOCE3.Visible = true;
                        }
                        break;
                    }
                case "B":
                    {
                        if (val == 0)
                        {
                            pbLedBluOFF3.Visible = true;
                            pbLedBluON3.Visible = false;
                            pbLedBluLENTO3.Visible = false;
                            pbLedBluVELOCE3.Visible = false;
                        }
                        else if (val == 1)
                        {
                            pbLedBluOFF3.Visible = false;
                            pbLedBluON3.Visible = true;
                            pbLedBluLENTO3.Visible = false;
                            pbLedBluVELOCE3.Visible = false;
                        }
                        else if (val == 2)
                        {
                            pbLedBluOFF3.Visible = false;
                            pbLedBluON3.Visible = false;
                            pbLedBluLENTO3.Visible = true;
                            pbLedBluVELOCE3.Visible = false;
                        }
                        else if (val == 3)
                        {
                            pbLedBluOFF3.Visible = false;
                            pbLedBluON3.Visible = false;
                            pbLedBluLENTO3.Visible = false;
                            pbLedBluVELOCE3.Visible = true;
                        }
                        break;
                    }
                case "V":
                    {
                        if (val == 0)
                        {
                            pbLedVerdeOFF3.Visible = true;
                            pbLedVerdeON3.Visible = false;
                            pbLedVerdeLENTO3.Visible = false;
                            pbLedVerdeVELOCE3.Visible = false;
                        }
                        else if (val == 1)
                        {
                            pbLedVerdeOFF3.Visible = false;
                            pbLedVerdeON3.Visible = true;
                            pbLedVerdeLENTO3.Visible = false;
                            pbLedVerdeVELOCE3.Visible = false;
                        }
                        else if (val == 2)
                        {
                            pbLedVerdeOFF3.Visible = false;
                            pbLedVerdeON3.Visible = false;
                            pbLedVerdeLENTO3.Visible = true;
                            pbLedVerdeVELOCE3.Visible = false;
                        }
                        else if (val == 3)
                        {
                            pbLedVerdeOFF3.Visible = false;
                            pbLedVerdeON3.Visible = false;
                            pbLedVerdeLENTO3.Visible = false;
                            pbLedVerdeVELOCE3.Visible = true;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Picks the LED picture set by TTY_Type: 0 uses MostraLED1, 1 and 2 use MostraLED2, and 5
        /// and 6 use MostraLED3. Types 3 and 4, and any other value, update no LED picture. This
        /// grouping matches the button images that InizializzaTASTIERE chooses.
        /// </summary>
        private void MostraLED(string tipo, byte val)
        {
            switch (TTY_Type)
            {
                case 0:
                    {
                        MostraLED1(tipo, val);
                        break;
                    }
                case 1:
                case 2:
                    {
                        MostraLED2(tipo, val);
                        break;
                    }
                case 5:
                case 6:
                    {
                        MostraLED3(tipo, val);
                        break;
                    }
                case 3:
                case 4:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// While bSemaforo is false, AggiornaDisplay and TimerBuffer_Tick both do nothing, so only
        /// one exchange with the keypad runs at a time.
        /// </summary>
        private void BloccaSemaforo()
        {
            bSemaforo = false;
        }

        /// <summary>
        /// Must follow every BloccaSemaforo call. Otherwise the display and the key queue stay
        /// frozen.
        /// </summary>
        private void SbloccaSemaforo()
        {
            bSemaforo = true;
        }

        /// <summary>
        /// Sends the key code in slot 0 of BufferTasti to keypad TTY, then shifts the queue forward
        /// by one slot. When the queue is empty (255 in slot 0), it stops the timer, hides the
        /// progress bar and refreshes the display. If a send is already running, the tick does
        /// nothing, and the same key is tried again on the next tick.
        /// </summary>
        private void TimerBuffer_Tick(object sender, EventArgs e)
        {
            byte[] bufTmp = new byte[100];
            int SleepDelay = 0;
            // The lock does not block a nested tick on the same thread, because a thread may
            // re-enter a lock it already holds. Application.DoEvents below can run such a tick,
            // and it is bSemaforo that makes it skip.
            lock (BufferTasti)
            {
                if (BufferTasti[0] != 255)
                {
                    if (bSemaforo == true)
                    {
                        BloccaSemaforo();
                        if (myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore) == true)
                        {
                            // A code of 100 is removed from the queue and waited on, but it is not
                            // sent.
                            if (BufferTasti[0] != 100) myComm.SendKeyCommand(BufferTasti[0], TTY);
                            // RIGHT, LEFT, SETTINGS, BACK, UP and DOWN wait 1000 ms after sending,
                            // and every other code waits 100 ms. Thread.Sleep blocks the calling
                            // thread for that time.
                            switch (BufferTasti[0])
                            {
                                case (byte)KEYCODEW7.RIGHT:
                                case (byte)KEYCODEW7.LEFT:
                                case (byte)KEYCODEW7.SETTINGS:
                                case (byte)KEYCODEW7.BACK:
                                    SleepDelay = 1000;
                                    break;
                                case (byte)KEYCODEW7.UP:
                                    SleepDelay = 1000;
                                    break;
                                case (byte)KEYCODEW7.DOWN:
                                    SleepDelay = 1000;
                                    break;
                                default:
                                    SleepDelay = 100;
                                    break;
                            }
                            System.Threading.Thread.Sleep(SleepDelay);
                            System.Windows.Forms.Application.DoEvents();
                            BufferTasti[0] = 255;
                            // The progress bar drops by one for each key taken from the queue, and
                            // it stops at 0.
                            if (pbBuffer.Value > 0) pbBuffer.Value -= 1;
                            // Copying the array into bufTmp and reading from the copy moves each slot
                            // down by one. For example, the queue 7,3,255 becomes 3,255,...
                            BufferTasti.CopyTo(bufTmp, 0);
                            for (int ind = 0; ind < BufferTasti.Length - 1; ind++)
                            {
                                BufferTasti[ind] = bufTmp[ind + 1];
                            }
                            // After the shift, the last slot has no following slot to copy from,
                            // so it is set to 255 to keep the end of the queue empty.
                            BufferTasti[BufferTasti.Length - 1] = 255;
                        }
                        else
                        {
                            // When the firmware check fails, the timer stops and the display is
                            // cleared. The pending keys stay in BufferTasti, including slot 0.
                            pbBuffer.Value = 0;
                            pbBuffer.Visible = false;
                            TimerBuffer.Enabled = false;
                            PulisciDisplay();
                        }
                        SbloccaSemaforo();
                    }
                }
                else
                {
                    pbBuffer.Value = 0;
                    pbBuffer.Visible = false;
                    TimerBuffer.Enabled = false;
                    AggiornaDisplay();
                }
            }
        }
    }
}
