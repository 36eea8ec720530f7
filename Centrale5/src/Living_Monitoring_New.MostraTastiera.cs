/*
 * Connects this form to the control panel when it loads and shows a live copy of the display and
 * LEDs of one selected "tastiera" device. Load creates myComm, then the other methods share it
 * along with _ram, _Cliente, Display, Led, BufferTasti and bSemaforo. Load must run first, because
 * it fills the x/y pixel tables that painting reads and marks every BufferTasti slot empty with
 * 255. Key presses are queued by GestisciBufferTasti and sent one at a time by TimerBuffer_Tick,
 * which then refreshes the display through AggiornaDisplay. pnlDisplay_Paint draws Display as a
 * 96×32 dot grid and decodes Led[0] into four two-bit LED states.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using myLib;
using System.Threading;
using DorraLia;

namespace Centrale5
{
    public partial class Living_Monitoring_New : Form
    {
   
        /// <summary>
        /// Fills cmb for one of two modes, then selects by index. "ADD" gives item 0 with a
        /// looked-up label and then values 1..MAX_NUM_TTX labelled with their number. "DAC" gives
        /// item 0 and then values 1..general.MAX_NUM_EXPANDER, each labelled with a looked-up
        /// prefix and the number. Because items are added in value order from 0, index and value
        /// match. For example, with a limit of 4, the items are 0..4 and sel 3 selects value 3. Any
        /// other mode leaves the combo untouched, selection included.
        /// </summary>
        private void CaricaCombo(String mode,ref UltraComboEditor cmb,int sel)
        {
            
            byte a;

            switch (mode) 
            {
                case "ADD":
                    // Cleared first so that repeated calls rebuild the list instead of appending a
                    // second copy of every entry.
                    cmb.Items.Clear();
                    
                    cmb.Items.Add(0, StringheFunct.CercaStringa(9644,_DatiGlobali.StringheGlobali, 102, true));
                    for (a = 0; a < MAX_NUM_TTX; a++)
                    {
                        cmb.Items.Add(Convert.ToByte(a + 1), (a + 1).ToString());
                    }
                    // Set only after the list is filled; an index outside 0..limit would be
                    // rejected by the editor.
                    cmb.SelectedIndex = sel;
                    break;
                case "DAC":
                    cmb.Items.Clear();
                    cmb.Items.Add(0, StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 115, true));
                    for (a = 0; a < general.MAX_NUM_EXPANDER; a++)
                    {
                        cmb.Items.Add(Convert.ToByte(a + 1), StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 116, true) + " " + (a + 1).ToString());
                    }
                    cmb.SelectedIndex = sel;
                    break;
            }
        }

        /// <summary>
        /// Reopens the connection through myComm, so it can only be called after
        /// Living_Monitoring_Load has created myComm.
        /// </summary>
        public void RefreshComm()
        {
            myComm.ApriConnessione();
        }

        /// <summary>
        /// Has three outcomes. If the block check or the communication check fails, pnlNoCom
        /// replaces the tabs. If the firmware read fails or teleassistenza is disabled, the
        /// connection is closed and both the tabs and pnlNoCom are hidden. Otherwise the full setup
        /// runs: tables, tastiere, stations, buffers and the radio reads.
        /// </summary>
        private void Living_Monitoring_Load(object sender, EventArgs e)
        {
 
            // Every other method in this form calls myComm, so they all rely on this assignment
            // having happened.
            myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 2, true,general.TrovaFrmMain(_MyFrmMain));

            if (!myComm.VerificaBloccoCentrale_NoMsg())
            {
                tabPages.Visible = false;
                pnlNoCom.Visible = true;
            }
            else
            {
                if (myComm.VerificaComunicazione())
                {
                    // A nonzero return is treated as failure. Here neither panel is left visible,
                    // unlike the communication failure below, which shows pnlNoCom.
                    if (myComm.LeggiRevisioneFirmwareNoMsgCtrl(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore) != 0)
                    {
                        myComm.ChiudiConnessione();
                        tabPages.Visible = false;
                        pnlNoCom.Visible = false;
                    }
                    else
                    {
                        if (!myComm.IsEnableTeleassistenza())
                        {
                            // The message is shown before the connection is closed and the tabs
                            // are hidden.
                            MessageBox.Show(StringheFunct.CercaStringa(9475, _DatiGlobali.StringheGlobali, 0, true));
                            myComm.ChiudiConnessione();
                            tabPages.Visible = false;
                            pnlNoCom.Visible = false;
                        }
                        else
                        {
                            tabPages.Visible = true;
                            pnlNoCom.Visible = false;

                            // Title is the panel name and model looked up by _Cliente.TipoCentrale
                            // and _Cliente.Modello, followed by the firmware text from _ram.
                            this.Text = _DatiGlobali.TipiCentrale[_Cliente.TipoCentrale].nome + " " + _DatiGlobali.TipiCentrale[_Cliente.TipoCentrale].modello[_Cliente.Modello] + " - Release: " + _ram.firmware;


                            // Only the first 10 entries of MaskTabRead are reset here.
                            for (byte a = 0; a < 10; a++) MaskTabRead[a] = false;
                            // Must come before any repaint of the display panel, because
                            // verificaCella reads pixel positions from the x and y tables filled
                            // here.
                            initMatrix(ref x, ref y);
                            CreaTabellaZone();
                            CreaTabellaUscite();
                            CreaTabellaZoneWT();
                            CreaTabellaZoneWirelessInfo();
                            // The returned code is not checked, so InizializzaTASTIERE runs even
                            // when reading the configured tastiere failed.
                            byte CodiceErrore = LeggiInformazioniMonitoringTastiere();
                            // Passing -1 makes InizializzaTASTIERE pick the first usable button as
                            // the default and click it.
                            InizializzaTASTIERE(-1);
                            //GestAace
                            if(myLib.general.FirmwareMaggioreDi(_Cliente,"3.1"))
                            {
                               // Stations are read only for firmware newer than "3.1", and
                               // InizializzaSTAZIONI runs only when that read returns 0.
                               if(LeggiInformazioniMonitoringStazioni()==0)InizializzaSTAZIONI();
                            }
                            //Fine GestAace
                            for (int a = 0; a < (2 * general.MAX_NUM_TERMINALI_LOGICI); a++) VettTermArea[a] = true;
                            // 255 marks a free slot. GestisciBufferTasti writes into the first 255
                            // it finds, and TimerBuffer_Tick treats 255 at the head as an empty
                            // queue.
                            for (byte a = 0; a < BufferTasti.Length; a++) BufferTasti[a] = 255;
                            timer1.Enabled = false;
                            button2.Visible = true;
                            btnAggiornaAree.Visible = false;
                            button4.Visible = false;
                            button6.Visible = false;
                            button8.Visible = false;
                            GrpAzioniAree.Visible = true;
                            GrpAzioniZone.Visible = true;
                            GrpAzioniUscite.Visible = true;

                            // The calls are chained: the expander search runs only if the radio
                            // interface is found, and LeggiPrgGenericTerm only if both searches
                            // succeed. A false result simply skips the later steps.
                            if (myComm.FindRadioInterface(ref _ram, ref toolStripProgressBar1))
                            {
                                if (myComm.FindRadioExpander30(ref _ram, ref toolStripProgressBar1))
                                {
                                    myComm.LeggiPrgGenericTerm(ref _ram, 0xffff, ref toolStripProgressBar1);
                                }
                            }

                        }
                    }
                }
                else
                {
                    tabPages.Visible = false;
                    pnlNoCom.Visible = true;
                }

            }
        }

      
        /// <summary>
        /// Replaces TermTast with a new object holding defaults: regulation type 0 and
        /// estate_inverno 0, as the inline comments say, and every temperature slot set to 100.
        /// That covers the manual value, the 24 daily slots and the 7×24 weekly grid.
        /// </summary>
        private void inizializzaTermostato()
        {
            int a;
            int b;

            TermTast = new termostato();

            TermTast.tipo_regolazione = 0; //di default è manuale
            TermTast.estate_inverno = 0;  //di default è estate
            TermTast.temp_manuale = 100;

            TermTast.temp_giornaliera = new byte[24];
            for (a=0;a<24;a++) TermTast.temp_giornaliera[a]=100;

            // Indexed as [day, hour]: the loop below writes [b, a] with b in 0..6 and a in 0..23.
            TermTast.temp_settimanale = new byte[7,24];

            for (a=0;a<24;a++)
            {
                for (b = 0; b < 7; b++)
                {
                    TermTast.temp_settimanale[b,a] = 100;
                }
            }
        }
   
        /// <summary>
        /// Returns 1 only when reading the configured tastiere fails. The results of the next three
        /// reads are ignored, so 0 is returned even if they fail.
        /// </summary>
        private byte LeggiInformazioniMonitoringTastiere()
        {
            if (!myComm.LeggiTastiereConfigurate(ref _ram, ref toolStripProgressBar1)) return 1;

            myComm.LeggiTastiereScomparse(ref _ram, ref toolStripProgressBar1);

            // TTY_Vocali is filled through the ref parameter.
            myComm.LeggiTastiereVocali(ref TTY_Vocali);

            myComm.LeggiTastiere(ref _ram, 0xffff, ref toolStripProgressBar1);

            return 0;

        }

        //GestAace
        private byte LeggiInformazioniMonitoringStazioni()
        {
            // Returns 1 when the station read fails and 0 otherwise; the caller uses 0 to decide
            // whether to set up stations.
            if (!myComm.LeggiStazioniConfigurate(ref _ram)) return 1;
            return 0;
        }
        //END GestAace

        private byte LeggiInformazioniMonitoringAree()
        {
            // Like the other LeggiInformazioniMonitoring helpers, returns 1 on the first failed
            // read and 0 when all succeed.
            if (!myComm.LeggiDescrizioniAree(ref _ram, 0xffff, ref toolStripProgressBar1))
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Reads run in this order and stop at the first false, returning 1. Data from the earlier
        /// reads stays in _ram even when a later read fails.
        /// </summary>
        private byte LeggiInformazioniMonitoringZone()
        {
            if (!myComm.LeggiTastiereConfigurate(ref _ram, ref toolStripProgressBar1))
            {
                return 1;
            }
            if (!myComm.LeggiExpanderConfigurati(ref _ram))
            {
                return 1;
            }
            if (!myComm.LeggiTerminali(ref _ram, ref toolStripProgressBar1))
            {
                return 1;
            }
            if (!myComm.LeggiDescrizioniAree(ref _ram, 0xffff, ref toolStripProgressBar1))
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Only the terminal list is read for this view.
        /// </summary>
        private byte LeggiInformazioniMonitoringDAC()
        {
            if (!myComm.LeggiTerminali(ref _ram, ref toolStripProgressBar1))
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Runs up to seven reads in sequence and stops at the first failure with 1. The
        /// temperature sensor read is included only when the firmware is newer than "3.1".
        /// </summary>
        private byte LeggiInformazioniMonitoringWalkTest()
        {
            if (!myComm.LeggiTastiereConfigurate(ref _ram, ref toolStripProgressBar1))
            {
                return 1;
            }
            if (!myComm.LeggiExpanderConfigurati(ref _ram))
            {
                return 1;
            }
            // This if has no braces; it controls only the nested check below it, so the terminal
            // read further down always runs.
            if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.1"))
                if (!myComm.LeggiSensoriTemperaturaConfigurati(ref _ram))
                {
                    return 1;
                }

            if (!myComm.LeggiTerminali(ref _ram, ref toolStripProgressBar1))
            {
                return 1;
            }
            if (!myComm.LeggiDescrizioniAree(ref _ram, 0xffff, ref toolStripProgressBar1))
            {
                return 1;
            }
            if (!myComm.LeggiDescrizioniSirene(ref _ram, 0xffff, ref toolStripProgressBar1))
            {
                return 1;
            }
            if (!myComm.LeggiDescrizioniTastiere(ref _ram, 0xffff, ref toolStripProgressBar1))
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Returns 1 if the timer descriptions cannot be read, 0 otherwise.
        /// </summary>
        private byte LeggiInformazioniMonitoringTimer()
        {
            if (!myComm.LeggiDescrizioniTimers(ref _ram, 0xffff, ref toolStripProgressBar1))
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Reads descriptions of tastiere, proxi and expanders in that order and stops at the first
        /// failure with 1.
        /// </summary>
        private byte LeggiInformazioniMonitoringPeriferiche()
        {
            if (!myComm.LeggiDescrizioniTastiere(ref _ram, 0xffff, ref toolStripProgressBar1))
            {
                return 1;
            }
            if (!myComm.LeggiDescrizioniProxi(ref _ram, 0xffff, ref toolStripProgressBar1))
            {
                return 1;
            }
            if (!myComm.LeggiDescrizioniExpander(ref _ram, 0xffff, ref toolStripProgressBar1))
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Returns 1 if the siren descriptions cannot be read, 0 otherwise.
        /// </summary>
        private byte LeggiInformazioniMonitoringSirene()
        {
            if (!myComm.LeggiDescrizioniSirene(ref _ram, 0xffff, ref toolStripProgressBar1))
            {
                return 1;
            }
            return 0;
        }

        private void MostraTastiera()
        {
        }

        /// <summary>
        /// A device counts as existing only when all three masks agree: its bit is clear in
        /// DevScomparsi, clear in DevClonati and set in DevAttivati. For example, with i = 3 and
        /// bit 3 set in DevScomparsi, the result is false whatever the other masks say.
        /// Convert.ToByte throws if i is negative or above 255.
        /// </summary>
        private Boolean isTTYEsistente(Int16 i)
        {
            if (myLib.general.IsBitSet32(_ram.DevScomparsi.Tastiere, Convert.ToByte(i))) return false;
            if (myLib.general.IsBitSet64((ulong)_ram.DevClonati.Tastiere, Convert.ToByte(i))) return false;
            if (!myLib.general.IsBitSet64((ulong)_ram.DevAttivati.Tastiere, Convert.ToByte(i))) return false;
            return true;
        }

        /// <summary>
        /// Refreshes the firmware and the list of disappeared devices, then walks buttons btnTT0 up
        /// to btnTT(MAX_NUM_TASTIERE-1). Each button found is made visible. A button whose device
        /// is present and exists gets its type image, a Tag and Enabled = true; any other button
        /// gets image 1 and is disabled. Finally the chosen default button is clicked so its device
        /// becomes the selected one.
        /// </summary>
        private void InizializzaTASTIERE(Int16 TastieraSelezionata)
        {
            byte tipo = 0;
            byte Tasiere_Bilingue = 0;
            bool assigned = false;
            // If the firmware read fails, the method returns before touching any button.
            if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore)) return;
            myComm.LeggiTastiereScomparse(ref _ram, ref toolStripProgressBar1);

            for (Int16 a = 0; a < general.MAX_NUM_TASTIERE; a++)
            {
                // Searches only the direct children of pnlTastiere and needs exactly one match.
                // Indices without a button are skipped silently.
                if (pnlTastiere.Controls.Find("btnTT" + a.ToString(), false).Length == 1)
                {
                    Button btn = (Button)pnlTastiere.Controls.Find("btnTT" + a.ToString(), false)[0];
                    btn.Visible = true;
                    if ((myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(a))) && (isTTYEsistente(a)==true))
                    {
                        // Tasiere_Bilingue is filled through ref by the same call that returns the
                        // type.
                        tipo = myComm.LeggiTipoTastiera(Convert.ToByte(a),ref Tasiere_Bilingue);

                        // Tag packs index, type and the bilingual flag separated by '#'. For
                        // example, index 2, type 5 and flag 0 give "2#5#0".
                        btn.Tag = a.ToString() + "#" + tipo.ToString() + "#" + Tasiere_Bilingue.ToString();

                        // Types 1 and 2 share image 2, and types 5 and 6 share image 5. Type 0 and
                        // any unknown type use image 0. Image 1 is kept for unavailable buttons.
                        switch (tipo)
                        {
                            case 0:
                                btn.BackgroundImage = imageList1.Images[0];
                                break;
                            case 1:
                            case 2:
                                btn.BackgroundImage = imageList1.Images[2];
                                break;
                            case 3:
                                btn.BackgroundImage = imageList1.Images[3];
                                break;
                            case 4:
                                btn.BackgroundImage = imageList1.Images[4];
                                break;
                            case 5:
                            case 6:
                                btn.BackgroundImage = imageList1.Images[5];
                                break;
                            default :
                                btn.BackgroundImage = imageList1.Images[0];
                                break;

                        }

                        btn.Enabled = true;

                        // With -1 the first enabled button wins, through the assigned flag. With a
                        // specific index, only that button is chosen, and only if it is enabled.
                        if (TastieraSelezionata == -1)
                        {
                            if (assigned == false)
                            {
                                assigned = true;
                                btnDefaultTastiera = btn;
                            }
                        }
                        else if (TastieraSelezionata == a)
                        {
                            // btnDefaultTastiera is a field that is never cleared here. If the
                            // requested index is not enabled, the button chosen by an earlier call
                            // stays the default.
                            btnDefaultTastiera = btn;
                        }
                    }
                    else
                    {
                        btn.BackgroundImage = imageList1.Images[1];
                        btn.Enabled = false;

                    }
                }

            }
            // Simulates a click with null EventArgs, so btnTT_Click receives the button as sender.
            if (btnDefaultTastiera != null) btnTT_Click(btnDefaultTastiera, null);
        }


        /// <summary>
        /// Runs only while bSemaforo is true, so it does nothing while TimerBuffer_Tick is sending
        /// a key. It disables the tabs and shows a wait cursor during the read, then restores both
        /// on every path, including a failed firmware check or an exception.
        /// </summary>
        private void AggiornaDisplay()
        {
            try
            {
                if (bSemaforo)
                {
                    tabPages.Enabled = false;
                    this.Cursor = Cursors.WaitCursor;

                    if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
                    {
                       this.Cursor = Cursors.Default;
                       tabPages.Enabled = true;
                       return;
                    }
                    // Fills Display and Led for the current TTY through ref. The panel is
                    // repainted only when the result is 0, so on failure the previous image stays
                    // on screen.
                    byte f = myComm.LeggiDisplay(ref Display, ref Led, TTY);
                    this.Cursor = Cursors.Default;
                    if (f == 0) pnlDisplay.Refresh();
                    tabPages.Enabled = true;
                    // Focus goes back to textBox1 after each refresh.
                    textBox1.Focus();
                }
            }
            catch
            {
                this.Cursor = Cursors.Default;
                tabPages.Enabled = true;
            }
        }

        /// <summary>
        /// Replaces Display with 384 zero bytes, which is 96 columns × 4 bytes, the size
        /// verificaCella indexes. It then repaints. Led is not reset, so the LED pictures keep
        /// their last state. Exceptions are swallowed.
        /// </summary>
        private void PulisciDisplay()
        {
            try
            {
                tabPages.Enabled = false;
                Display = new byte[384];
                pnlDisplay.Refresh();
                tabPages.Enabled = true;
                textBox1.Focus();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the pixel position of a cell through px and py, and whether its bit is set in
        /// Display. Each column owns 4 consecutive bytes; byte k holds rows 8k..8k+7, and the bit
        /// is riga % 8. For example, riga 10 and colonna 5 read Display[21], bit 2. Rows 24 and
        /// above use the fourth byte.
        /// </summary>
        private bool verificaCella(byte riga,byte colonna, ref  Int16 px,ref Int16 py)
        {
            byte i;
       

            // x and y here are the class-level tables filled by initMatrix, not the locals of the
            // paint handler.
            px = x[riga, colonna];
            py = y[riga, colonna];

            if (riga < 8)
            {
                return myLib.general.IsBitSet(Display[4 * colonna], Convert.ToByte(riga % 8));
             
            }
            else if(riga >= 8 & riga < 16)
            {
               return myLib.general.IsBitSet(Display[4 * colonna + 1], Convert.ToByte(riga % 8));
            }
            else if(riga>=16 & riga < 24)
            {
               return myLib.general.IsBitSet(Display[4 * colonna + 2], Convert.ToByte(riga % 8));
            }
            else
            {
                return myLib.general.IsBitSet(Display[4 * colonna + 3], Convert.ToByte(riga % 8));
            }
     
        }

        /// <summary>
        /// Fills the position tables for a 32×96 grid with a 3-pixel pitch. For example, riga 2 and
        /// colonna 10 map to x = 30 and y = 6. The arrays passed in must be at least [32, 96].
        /// </summary>
        private void initMatrix(ref Int16[,] x,ref Int16[,] y)
        {
            x[0, 0] = 0;
            y[0, 0] = 0;

            for (byte riga = 0; riga < 32; riga++)
            {
                for (byte colonna = 0; colonna < 96; colonna++)
                {
                    x[riga, colonna] = (Int16)(colonna * 3);
                    y[riga, colonna] = (Int16)(riga * 3);
                }
            }
        }

        /// <summary>
        /// Paints every one of the 96×32 cells as a 3×3 rectangle and then updates the LED pictures
        /// from Led[0]. bDisplayPos picks the polarity: when true, a set bit is drawn dark, or
        /// yellow on pnlDisplay3; when false, the colours are swapped, so the image appears
        /// inverted.
        /// </summary>
        private void pnlDisplay_Paint(object sender, PaintEventArgs e)
        {
            
            // These locals receive each cell's position from verificaCella through ref; they are
            // separate from the class-level x and y tables.
            Int16 x = 0;
            Int16 y = 0;
            Rectangle rectangle = new Rectangle();
            Graphics formGraphics = e.Graphics;

            Pen myPen = new Pen(Color.Black);
            SolidBrush brushScuro = new SolidBrush(Color.FromArgb(34, 52, 66));
            SolidBrush brushChiaro = new SolidBrush(Color.FromArgb(86, 123, 114));
            byte r=0;
            byte g = 0;
            byte v = 0;
            byte b = 0;

            myPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

            Panel pnl = (Panel)sender;

            for (byte colonna = 0; colonna < 96; colonna++)
            {

                for (byte riga = 0; riga < 32; riga++)
                {
                    if (bDisplayPos == true)
                    {
                        if (verificaCella(riga, colonna, ref x, ref y))
                        {
                            rectangle = new Rectangle((int)x, (int)y, 3, 3);
                            // The handler checks the sender's name: pnlDisplay3 uses yellow on
                            // black, and any other panel uses the two RGB brushes.
                            if (pnl.Name == "pnlDisplay3")
                                formGraphics.FillRectangle(Brushes.Yellow, rectangle);
                            else
                                formGraphics.FillRectangle(brushScuro, rectangle);
                        }
                        else
                        {
                            rectangle = new Rectangle((int)x, (int)y, 3, 3);
                            if (pnl.Name == "pnlDisplay3")
                                formGraphics.FillRectangle(Brushes.Black, rectangle);
                            else
                                formGraphics.FillRectangle(brushChiaro, rectangle);
                        }
                    }
                    else
                    {
                        if (!verificaCella(riga, colonna, ref x, ref y))
                        {
                            rectangle = new Rectangle((int)x, (int)y, 3, 3);
                            if (pnl.Name == "pnlDisplay3")
                                formGraphics.FillRectangle(Brushes.Yellow, rectangle);
                            else
                                formGraphics.FillRectangle(brushScuro, rectangle);
                        }
                        else
                        {
                            rectangle = new Rectangle((int)x, (int)y, 3, 3);
                            if (pnl.Name == "pnlDisplay3")
                                formGraphics.FillRectangle(Brushes.Black, rectangle);
                            else
                                formGraphics.FillRectangle(brushChiaro, rectangle);
                        }
                    }
                }
            }
            // The brushes and pen are created on each paint, so they are disposed at the end of
            // each paint.
            brushScuro.Dispose();
            brushChiaro.Dispose();
            myPen.Dispose();

            r = 0;
            g = 0;
            v = 0;
            b = 0;

            // Led[0] packs four two-bit fields: bits 0-1 for R, 2-3 for G, 4-5 for V and 6-7 for
            // B. For example, 0x9D (1001 1101) gives R = 1, G = 3, V = 1 and B = 2. The masks keep
            // each value in 0..3.
            r = Convert.ToByte(Led[0] & 0x03);
            MostraLED("R", r);

            g = Convert.ToByte((Led[0] & 0x0C) >> 2);
            MostraLED("G", g);

            v = Convert.ToByte((Led[0] & 0x30) >> 4);
            MostraLED("V", v);

            b = Convert.ToByte((Led[0] & 0xC0) >> 6);
            MostraLED("B", b);

        }

        /// <summary>
        /// For one colour, makes exactly one of the four pictures OFF, ON, LENTO or VELOCE visible,
        /// for val 0, 1, 2 or 3. A val above 3 or an unknown tipo changes nothing, so the last
        /// shown state stays.
        /// </summary>
        private void MostraLED1(String tipo, byte val)
        {
            switch (tipo)
            {
                case "R":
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
                case "G":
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
                case "B":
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
                case "V":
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

        /// <summary>
        /// Same mapping as MostraLED1, applied to the picture boxes with suffix 1.
        /// </summary>
        private void MostraLED2(String tipo, byte val)
        {
            switch (tipo)
            {
                case "R":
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
                case "G":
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
                case "B":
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
                case "V":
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

        /// <summary>
        /// Same mapping as MostraLED1, applied to the picture boxes with suffix 3.
        /// </summary>
        private void MostraLED3(String tipo, byte val)
        {
            switch (tipo)
            {
                case "R":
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
                case "G":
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
                case "B":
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
                case "V":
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

        /// <summary>
        /// Picks the picture set by TTY_Type: 0 uses the plain set, 1 and 2 use suffix 1, and 5 and
        /// 6 use suffix 3. The pairs match the shared images in InizializzaTASTIERE. Any other
        /// type, such as 3 or 4, updates no LED.
        /// </summary>
        private void MostraLED(String tipo, byte val)
        {
            switch (TTY_Type)
            {
                case 0:
                    MostraLED1(tipo, val);
                    break;
                case 1:
                case 2:
                    MostraLED2(tipo, val);
                    break;
                case 5:
                case 6:
                    MostraLED3(tipo, val);
                    break;
            }
        }

        /// <summary>
        /// bSemaforo is a plain flag on the UI thread. It is cleared while a key is being sent so
        /// that AggiornaDisplay and nested timer ticks skip their work.
        /// </summary>
        private void BloccaSemaforo()
        {
            bSemaforo = false;
        }

        /// <summary>
        /// Sets the flag back to true so the display refresh and the next queued key can run.
        /// </summary>
        private void SbloccaSemaforo()
        {
            bSemaforo = true;
        }

        /// <summary>
        /// Sends at most one queued key per tick. If the head is not 255 and the flag is set, it
        /// checks the firmware, sends the head key, waits, shifts the queue left and marks the last
        /// slot free. If the head is 255, the queue is empty, so it stops the timer, hides the
        /// progress bar and refreshes the display. If the firmware check fails, it stops the timer
        /// and clears the display, but leaves the queued keys in place.
        /// </summary>
        private void TimerBuffer_Tick(object sender, EventArgs e)
        {
            byte a = 0;
            byte[] MyBufferTasti = new byte[100];
            int ritardo = 0;
            // A lock is re-entrant for the same thread, so it cannot stop a nested tick run by
            // Application.DoEvents below. The bSemaforo flag is what makes such a tick skip.
            lock (BufferTasti)
            {
                if (BufferTasti[0] != 255)
                {
                    if (bSemaforo)
                    {
                        BloccaSemaforo();
                        if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
                        {
                            pbBuffer.Value = 0;
                            pbBuffer.Visible = false;
                            TimerBuffer.Enabled = false;
                            PulisciDisplay();
                        }
                        else
                        {
                             // A queued 100 is not sent, but it still gets the 100 ms delay and is
                             // removed from the queue.
                             if (BufferTasti[0] != 100)
                                 a = myComm.SendKeyCommand(BufferTasti[0], TTY);
                            //TASTI DI FUNZIONE.
                            switch (BufferTasti[0])
                            {
                                case 19:
                                case 20:
                                case 21:
                                case 22:
                                    // Codes 16, 17 and 19-22 wait 1000 ms before the next key, and
                                    // every other code waits 100 ms.
                                    ritardo = 1000;
                                    break;
                                case 16: //RESET MEMORIA GUASTI
                                    ritardo = 1000; 
                                    break;
                                case 17: //RESET MEMORIA ALLARMI
                                    ritardo = 1000; 
                                    break;
                                default:
                                    ritardo = 100;
                                    break;
                            }

                            // Sleep blocks the UI thread for the whole delay; DoEvents afterwards
                            // processes input that arrived meanwhile.
                            System.Threading.Thread.Sleep(ritardo);
                            Application.DoEvents();
                            BufferTasti[0] = 255;
                            if (pbBuffer.Value > 0) pbBuffer.Value -= 1;

                            // Shifts the queue left by one through a copy. For example, [5, 7,
                            // 255, ...] becomes [7, 255, ..., 255]. CopyTo needs BufferTasti to
                            // hold at most 100 bytes to fit MyBufferTasti.
                            BufferTasti.CopyTo(MyBufferTasti, 0);
                            for (int i = 0; i < (BufferTasti.Length - 1); i++) BufferTasti[i] = MyBufferTasti[i + 1];
                            BufferTasti[BufferTasti.Length - 1] = 255;

                        }
                        // Reached after both the failure and the success branch, so the flag is
                        // always set back once this branch has cleared it.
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

        /// <summary>
        /// Queues one key code. It starts the timer, shows and advances the progress bar, then
        /// writes the code into the first free (255) slot. 255 itself cannot be queued, because it
        /// is the free marker. If no slot is free, pos stays 0 and the new code replaces the entry
        /// at the head.
        /// </summary>
        private void GestisciBufferTasti(byte sender)
        {
            int pos=0;
            // Processes pending messages before queuing, which lets a running tick finish.
            Application.DoEvents();

            if (!TimerBuffer.Enabled) TimerBuffer.Enabled = true;

            //incremento progressbar
            pbBuffer.Visible = true;
            // The bar counts queued keys up to its Maximum; each sent key lowers it by one in
            // TimerBuffer_Tick.
            if (pbBuffer.Value != pbBuffer.Maximum) pbBuffer.Value += 1;
            
            lock (BufferTasti)
            {
                for (int a = 0; a < BufferTasti.Length; a++) if (BufferTasti[a] == 255)
                    {
                        pos = a;
                        break;                        
                    }
                BufferTasti[pos] = sender;
            }
        }

        /// <summary>
        /// Goes through the same queue as the other keys, so it is sent by TimerBuffer_Tick with
        /// the 100 ms delay unless MAX_NUM_TTX equals one of the longer-delay codes.
        /// </summary>
        private void btnSX_Click(object sender, EventArgs e)
        {
            GestisciBufferTasti(MAX_NUM_TTX);
        }

    }
}
