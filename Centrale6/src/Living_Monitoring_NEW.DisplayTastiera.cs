/*
 * Drives a form that monitors an alarm central unit and mirrors one of its keyboards on screen. On
 * load it creates the Comm object that every later read goes through, checks the unit's lock
 * state, the link and the firmware, and picks which panel to show. It also resets the read masks
 * and builds the pixel lookup tables. The LeggiInformazioniMonitoring* helpers each load one group
 * of data into _ram and return 0 on success or 1 at the first failed read. The keyboard buttons
 * are enabled from the presence, disappeared, cloned and active bitmasks. The keyboard screen is a
 * 96×32 dot matrix kept as 4 bytes per column and painted as 3×3 squares, and one LED byte packs
 * four 2-bit states; initMatrix must run before any drawing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinDataSource;
using myLib;
using PrintDialog = System.Windows.Forms.PrintDialog;
using PrintDocument = System.Drawing.Printing.PrintDocument;
using ZXing;

namespace Centrale6
{
    public partial class Living_Monitoring_NEW : Form
    {
        /// <summary>
        /// Rebuilds the combo from scratch: a first entry with value 0 and a looked-up label, then
        /// numbered entries. "ADD" gives 15 entries with values 1..15, "DAC" gives MAX_NUM_EXPANDER
        /// entries, and any other mode leaves the combo as it was. sel is a position in Items, so 0
        /// selects the value-0 entry.
        /// </summary>
        private void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel)
		{
			if (mode == "ADD")
			{
				cmb.Items.Clear();
				cmb.Items.Add(0, StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 102, true));
				// i+1 is computed as int and narrowed back to byte for the value; for example i=0
				// gives value 1 with the text "1" and i=14 gives value 15 with the text "15".
				for (byte i = 0; i < 15; i++)
				{
					cmb.Items.Add(Convert.ToByte(i + 1), (i + 1).ToString());
				}
				cmb.SelectedIndex = sel;
			}
			else if (mode == "DAC")
			{
				cmb.Items.Clear();
				cmb.Items.Add(0, StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 115, true));
				for (byte i = 0; i < general.MAX_NUM_EXPANDER; i++)
				{
					// Each label is a looked-up prefix plus the 1-based number; for example i=2
					// gives value 3 and the label "<prefix> 3".
					cmb.Items.Add(Convert.ToByte(i + 1),StringheFunct.CercaStringa(9868, _DatiGlobali.StringheGlobali, 116, true) + " " + (i + 1).ToString());
				}
				cmb.SelectedIndex = sel;
			}
		}

        /// <summary>
        /// Works only after Living_Monitoring_Load, because that handler is what assigns myComm.
        /// </summary>
        public void RefreshComm()
        {
            myComm.ApriConnessione();
        }
        /// <summary>
        /// Picks one of three panel states: pnlNoCom when the lock check or the link check fails,
        /// nothing visible when the firmware or remote-assistance check rejects the unit, and
        /// pnlCom otherwise. Full initialisation of the masks, matrices and buffers happens only in
        /// the last case.
        /// </summary>
        private void Living_Monitoring_Load(object sender, EventArgs e)
        {
            byte retVal = 0; // utilizzata per leggere il responso della tabella relativa al Firmware NuovaImpo_14
            // Every later read and close in this form goes through this single instance.
            myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 2, true, myLib.general.TrovaFrmMain(_MyFrmMain));
            if (!myComm.VerificaBloccoCentrale_NoMsg())
            {
                this.pnlCom.Visible = false;
                this.pnlNoCom.Visible = true;
            }
            else
            {
                if (myComm.VerificaComunicazione())
                {
                    // A result of 0 continues the setup. Any other value closes the connection
                    // before the panels are chosen.
                    retVal = myComm.LeggiRevisioneFirmwareNoMsgCtrl(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore);
                    if (retVal != 0)
                    {
                        this.myComm.ChiudiConnessione();
                        // Values 2, 3 and 4 hide both panels. Every other non-zero value still
                        // shows pnlCom even though the connection has just been closed.
                        if (retVal == 2 || retVal == 3 || retVal == 4)
                        {
                            this.pnlCom.Visible = false;
                            this.pnlNoCom.Visible = false;
                        }
                        else
                        {
                            this.pnlCom.Visible = true;
                            this.pnlNoCom.Visible = false;
                        }
                    }
                    else
                    {
                        // When remote assistance is disabled, the user sees the message, the link
                        // is closed and both panels are hidden, so none of the initialisation
                        // below runs.
                        if (!myComm.IsEnableTeleassistenza())
                        {
                            MessageBox.Show(StringheFunct.CercaStringa(9475, _DatiGlobali.StringheGlobali, 0, true));
                            myComm.ChiudiConnessione();
                            this.pnlCom.Visible = false;
                            this.pnlNoCom.Visible = false;
                        }
                        else
                        {
                            this.pnlCom.Visible = true;
                            this.pnlNoCom.Visible = false;
                            // The title is built from two lookups, TipiCentrale[TipoCentrale].nome
                            // and modello[Modello], plus the firmware string from _ram. Both
                            // indexes must be valid for that table or this line throws.
                            this.Text = _DatiGlobali.TipiCentrale[_Cliente.TipoCentrale].nome + " " + _DatiGlobali.TipiCentrale[_Cliente.TipoCentrale].modello[_Cliente.Modello] + " - Release: " + _ram.firmware;

                            // Both mask arrays start all false. The loops use a byte index, so
                            // they need arrays of at most 255 entries.
                            for (byte ind = 0; ind < MaskTabRead.Length; ind++)
                            {
                                MaskTabRead[ind] = false;
                            }
                            for (byte ind = 0; ind < MaskTabRead_Per.Length; ind++)
                            {
                                MaskTabRead_Per[ind] = false;
                            }

                            // Fills the x/y pixel tables that verificaCella hands to
                            // DisegnaDisplay. Drawing before this call would place every square at
                            // the origin.
                            this.initMatrix(ref x, ref y);

                            // VettTermArea must hold at least MAX_NUM_TERMINALI_LOGICI*2 entries.
                            // Every one of them starts as true.
                            for (int ind = 0; ind < general.MAX_NUM_TERMINALI_LOGICI * 2; ind++)
                            {
                                VettTermArea[ind] = true;
                            }
                            // Every key-buffer slot starts at 0xff. The byte index again limits
                            // the buffer to 255 entries.
                            for (byte ind = 0; ind < BufferTasti.Length; ind++)
                            {
                                BufferTasti[ind] = 0xff;
                            }
                        }
                    }
                }
                else
                {
                    this.pnlCom.Visible = false;
                    this.pnlNoCom.Visible = true;
                }
            }
        }

        /// <summary>
        /// Creates a fresh termostato with both mode fields at 0 and every temperature slot set to
        /// 100. That covers the manual value, the 24 entries of temp_giornaliera and all 7×24
        /// entries of temp_settimanale.
        /// </summary>
        private void inizializzaTermostato()
        {
            this.TermTast = new termostato();
            this.TermTast.tipo_regolazione = 0;
            this.TermTast.estate_inverno = 0;
            this.TermTast.temp_manuale = (byte)100;
            this.TermTast.temp_giornaliera = new byte[24];
            for (byte i = 0; i < 24; i++)
            {
                this.TermTast.temp_giornaliera[i] = (byte)100;
            }
            // The first index runs 0..6 and the second 0..23, matching the loop order k then j
            // below.
            this.TermTast.temp_settimanale = new byte[7, 24];
            for (byte j = 0; j < 24; j++)
            {
                for (byte k = 0; k < 7; k++)
                {
                    this.TermTast.temp_settimanale[k, j] = (byte)100;
                }
            }
        }

        /// <summary>
        /// Returns 1 only when LeggiTastiereConfigurate fails. The three reads that follow ignore
        /// their results, so the method returns 0 even if they fail. It fills _ram and TTY_Vocali
        /// and moves toolStripProgressBar1.
        /// </summary>
        private byte LeggiInformazioniMonitoringTastiere()
        {
            // Richiede le tastiere configurate
            if ((this.myComm.LeggiTastiereConfigurate(ref _ram, ref toolStripProgressBar1)) == false) return 1;
            // Richiede le tastiere scomparse
            myComm.LeggiTastiereScomparse(ref _ram, ref toolStripProgressBar1);
            // Richiede le tastiere vocali
            myComm.LeggiTastiereVocali(ref TTY_Vocali);
            // Prepara gli indirizzi di lettura descrizioni comandi
            myComm.LeggiTastiere(ref _ram, 65535, ref toolStripProgressBar1);
            return 0;
        }

        private byte LeggiInformazioniMonitoringStazioni()
        {
            // Returns 0 only when the configured stations were read into _ram.
            if ((this.myComm.LeggiStazioniConfigurate(ref _ram)) == false) return 1;
            return 0;
        }

        private byte LeggiInformazioniMonitoringAree()
        {
            // Richiede le descrizioni delle aree
            if ((this.myComm.LeggiDescrizioniAree(ref _ram, 65535, ref toolStripProgressBar1)) == false) return 1;
            return 0;
        }

        /// <summary>
        /// Returns 1 only if the date/time read into sData and sOra fails; later failures still
        /// return 0. sInfoCentrale is cleared first and stays empty unless the model read, the 255
        /// check, the GSM/4G read and the switch all succeed.
        /// </summary>
        private byte LeggiInformazioniMonitoringCentrale()
        {
            // 255 is both the starting value and the value that skips the device lookup, so it
            // counts as "no model known".
            byte centralModel = 255;
            byte isWiFiOn = 0;
            byte isGsmOn = 0;
            string deviceType = "";

            if ((this.myComm.LeggiDataOra(ref sData, ref sOra)) == false) return 1;
            this.sInfoCentrale = "";
            if (this.myComm.LeggiModelloCentrale(ref centralModel))
            {
                if (centralModel != 255)
                {
                    InfoDevices info;
                    info = new InfoDevices();
                    if (this.myComm.LeggiInfoGSM4G(ref info) == 0)
                    {
                        // Only ResultGsm4G == 2 maps to 0; every other result counts as GSM on.
                        isGsmOn = Convert.ToByte((info.ResultGsm4G==2) ? 0 : 1);
                        // The Wi-Fi flag comes from bit 4 of info.Flags.
                        isWiFiOn = Convert.ToByte((myLib.general.IsBitSet(info.Flags, 4)) ? 1 : 0);
                        // The key is model, Wi-Fi and GSM concatenated as text. For example, model
                        // 1 with bit 4 set and ResultGsm4G == 2 gives "1"+"1"+"0" = "110", which
                        // selects entry 188. A model above 1 or a multi-digit model matches no
                        // case and leaves sInfoCentrale empty.
                        deviceType = centralModel.ToString() + isWiFiOn.ToString() + isGsmOn.ToString();
                        switch (deviceType)
                        {
                            case "000":
                                sInfoCentrale = StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 182, true);
                                break;
                            case "001":
                                sInfoCentrale = StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 183, true);
                                break;
                            case "010":
                                sInfoCentrale = StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 184, true);
                                break;
                            case "011":
                                sInfoCentrale = StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 185, true);
                                break;
                            case "100":
                                sInfoCentrale = StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 186, true);
                                break;
                            case "101":
                                sInfoCentrale = StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 187, true);
                                break;
                            case "110":
                                sInfoCentrale = StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 188, true);
                                break;
                            case "111":
                                sInfoCentrale = StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 189, true);
                                break;
                        }                        
                    }                    
                }
            }
            
            return 0;
        }

        /// <summary>
        /// Runs four reads in a fixed order: keyboards, expanders, terminals, then area
        /// descriptions. The first failure returns 1 and skips the rest.
        /// </summary>
        private byte LeggiInformazioniMonitoringZone()
        {
            // Richiede le tastiere configurate, in questo caso però le leggiamo tutte (anche quelle clonate)
            if (this.myComm.LeggiTastiereConfigurate(ref _ram, ref toolStripProgressBar1) == false)
                return 1;
			// Richiede gli expander configurati
			if (this.myComm.LeggiExpanderConfigurati(ref _ram) == false)
                return 1;

            // Richiede i terminali 
            if (this.myComm.LeggiTerminali(ref _ram, ref toolStripProgressBar1) == false)
                return 1;
            // Richiede le descrizioni delle aree
            if (this.myComm.LeggiDescrizioniAree(ref _ram, 65535, ref toolStripProgressBar1) == false)
                return 1;

            return 0;
        }

        /// <summary>
        /// Returns 1 if the zone descriptions could not be read into _ram.
        /// </summary>
        private byte LeggiDescrizioniMonitoringZone()
        {
            #region DESCRIZIONI ZONE
            // Richiede le descrizioni dei terminali
            if (this.myComm.LeggiDescrizioniZone(ref _ram) == false)
                return 1;
            #endregion
            return 0;
        }

        private byte LeggiInformazioniMonitoringDAC()
        {
            // Loads the terminals into _ram and reports 1 on failure.
            if (this.myComm.LeggiTerminali(ref _ram, ref toolStripProgressBar1) == false) return 1;
            return 0;
        }

        /// <summary>
        /// Runs a fixed sequence of reads into _ram and stops with 1 at the first one that fails.
        /// The temperature-sensor read runs only when FirmwareMaggioreDi accepts "3.1" for this
        /// client.
        /// </summary>
        private byte LeggiInformazioniMonitoringWalkTest()
        {
            #region TASTIERE CM
            if (this.myComm.LeggiTastiereConfigurate(ref _ram, ref toolStripProgressBar1) == false)
                return 1;
            #endregion
            #region DESCRIZIONI EXPANDER CM
            if (this.myComm.LeggiExpanderConfigurati(ref _ram) == false)
                return 1;
            #endregion
            #region SENSORI DI TEMPERATURA CM
			// Verifica se il firmware sia maggiore di 3.1
			if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.1"))
			{
				// Richiede i sensori di temperatura configurati
				if (this.myComm.LeggiSensoriTemperaturaConfigurati(ref _ram) == false)
					return 1;
			}
            #endregion
            #region DESCRIZIONI TERMINALI CM
            // Richiede i terminali 
            if (this.myComm.LeggiTerminali(ref _ram, ref toolStripProgressBar1) == false)
                return 1;
            #endregion
            #region DESCRIZIONI AREE CM
            // Richiede le descrizioni delle aree
            if (this.myComm.LeggiDescrizioniAree(ref _ram, 65535, ref toolStripProgressBar1) == false)
                return 1;
            #endregion
            #region DESCRIZIONI SIRENE CM
            // Richiede le descrizioni delle sirene
            if (this.myComm.LeggiDescrizioniSirene(ref _ram, 65535, ref toolStripProgressBar1) == false)
                return 1;
            #endregion
            #region DESCRIZIONI TASTIERE CM
            // Richiede le descrizioni delle tastiere
            if (this.myComm.LeggiDescrizioniTastiere(ref _ram, 65535, ref toolStripProgressBar1) == false)
                return 1;
            #endregion
            #region DESCRIZIONI NEBBIOGENI CM
            // Richiede le descrizioni dei nebbiogeni
            if (this.myComm.LeggiDescrizioniNebbiogeni(ref _ram, 65535, ref toolStripProgressBar1) == false)
                return 1;
            #endregion
            #region DESCRIZIONI TAPPARELLE CM
            // Richiede le descrizioni delle tapparelle
            if (this.myComm.LeggiDescrizioniTapparelle(ref _ram, 65535, ref toolStripProgressBar1) == false)
                return 1;
            #endregion
            return 0;
        }

        private byte LeggiInformazioniMonitoringTimer()
        {
            #region DESCRIZIONI TIMER
            // Returns 1 if the timer descriptions could not be read.
            if (this.myComm.LeggiDescrizioniTimers(ref _ram, 65535, ref toolStripProgressBar1) == false)
                return 1;
            #endregion
            return 0;
        }

        /// <summary>
        /// Reads three description groups in order: keyboards, proximity devices, then expanders.
        /// It stops at the first failure.
        /// </summary>
        private byte LeggiInformazioniMonitoringPeriferiche()
        {
            #region DESCRIZIONI TASTIERE CM
            // Richiede le descrizioni delle tastiere
            if (this.myComm.LeggiDescrizioniTastiere(ref _ram, 65535, ref toolStripProgressBar1) == false)
                return 1;
            #endregion
            #region DESCRIZIONI PROXIMITA'
            if (this.myComm.LeggiDescrizioniProxi(ref _ram, 65535, ref toolStripProgressBar1) == false)
                return 1;
            #endregion
            #region DESCRIZIONI EXPANDER CM
            // Richiede le descrizioni delle espansioni
            if (this.myComm.LeggiDescrizioniExpander(ref _ram, 65535, ref toolStripProgressBar1) == false)
                return 1;
            #endregion
            return 0;
        }

        private byte LeggiInformazioniMonitoringSirene()
        {
            #region DESCRIZIONI SIRENE CM
            // Richiede le descrizioni delle sirene
            if (this.myComm.LeggiDescrizioniSirene(ref _ram, 65535, ref toolStripProgressBar1) == false)
                return 1;
            #endregion
            return 0;
        }

        #region GESTIONE TASTIERE VIRTUALI

        private void MostraTastiera()
        {
        }

        /// <summary>
        /// A keyboard counts only if it is not in the 32-bit disappeared mask, not in the 64-bit
        /// cloned mask, and is set in the 64-bit active mask, checked in that order. Convert.ToByte
        /// throws OverflowException for i outside 0..255.
        /// </summary>
        private bool isTTYEsistente(short i)
        {
            // Tastiera scomparsa?
            if (myLib.general.IsBitSet32(_ram.DevScomparsi.Tastiere,Convert.ToByte(i))) return false;
            // Tastiera clonata?
            if (myLib.general.IsBitSet64(_ram.DevClonati.Tastiere,Convert.ToByte(i))) return false;
            // Tastiera attiva?
            if(myLib.general.IsBitSet64(_ram.DevAttivati.Tastiere,Convert.ToByte(i))==false) return false;
            return true;
        }

        /// <summary>
        /// Rebuilds the enabled state, icon and Tag of every btnTT button from the unit, then
        /// clicks the chosen default button. If the firmware read returns false, it exits before
        /// touching BloccaReturn or the panel. TastieraSelezionata == -1 picks the first usable
        /// keyboard; any other value picks that index if it is usable.
        /// </summary>
        private void InizializzaTASTIERE(short TastieraSelezionata)
        {
            Button ptrPulsante;
            byte tipo = 0;
            byte vocale = 0;
            bool EsisteTastieraAttiva = false;

			// Esegue una lettura di tabelle protette, verificando se il firmware sia minore o uguale a 3.0
			if (myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore) == false) return;

            // Stays true while the buttons are rebuilt. It is reset just before the default button
            // is clicked.
            BloccaReturn = true;

            // Re-reads the disappeared mask so that isTTYEsistente tests the unit's current state
            // rather than the state at load.
            this.myComm.LeggiTastiereScomparse(ref _ram, ref toolStripProgressBar1);
            // Carica nel pannello Tastiere le Tastiere Configurate
            this.pnlTastiere.Visible = false;
            for (short i = 0; i < general.MAX_NUM_TASTIERE; i++)
            {

                // Only a name that matches exactly one control is handled. Indexes without a
                // button are skipped.
                if (this.pnlTastiere.Controls.Find("btnTT" + i.ToString(), false).Length == 1)
                {
                    ptrPulsante = (Button)this.pnlTastiere.Controls.Find("btnTT" + i.ToString(), false)[0];
                    ptrPulsante.Visible = true;
                    // Presence is tested against the 32-bit mask, then against the three checks in
                    // isTTYEsistente.
                    if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(i)) && isTTYEsistente(i))
                    {
                        tipo = this.myComm.LeggiTipoTastiera(Convert.ToByte(i), ref vocale);
                        // Stores the index, type and voice flag as "index#type#voice". For
                        // example, keyboard 3 of type 4 without voice gives "3#4#0".
                        ptrPulsante.Tag = i.ToString() + "#" + tipo.ToString() + "#" + vocale.ToString();


                        // Several types share an icon: 1, 2 and 7 use image 2, and 5 and 6 use
                        // image 5. Unknown types fall back to image 0, like type 0.
                        switch (tipo)
                        {
                            case 0:// TXT
                                ptrPulsante.BackgroundImage = imageList1.Images[0];
                                break;
                            case 1:// CON_LED
                            case 2:// PROX_LED
                            case 7:// PROX_TASTI
                                ptrPulsante.BackgroundImage = imageList1.Images[2];
                                break;
                            case 3:// CON_LCD
                                ptrPulsante.BackgroundImage = imageList1.Images[3];
                                break;
                            case 4:// CON_LCD_BUS
                                ptrPulsante.BackgroundImage = imageList1.Images[4];
                                break;
                            case 5:// PROX_LCD
                            case 6:// DOMUS
                                ptrPulsante.BackgroundImage = imageList1.Images[5];
                                break;
                            default:
                                ptrPulsante.BackgroundImage = imageList1.Images[0];
                                break;
                        }
                        ptrPulsante.Enabled = true;
                        // With -1, only the first usable keyboard in index order becomes the
                        // default.
                        if (TastieraSelezionata == -1)
                        {
                            if (!EsisteTastieraAttiva)
                            {
                                EsisteTastieraAttiva = true;
                                btnDefaultTastiera = ptrPulsante;
                            }
                        }
                        else if (TastieraSelezionata == i)
                        {
                            btnDefaultTastiera = ptrPulsante;
                        }
                    }
                    else
                    {
                        // Buttons for unusable keyboards remain visible but disabled and show
                        // image 1.
                        ptrPulsante.BackgroundImage = imageList1.Images[1];
                        ptrPulsante.Enabled = false;
                    }
                }
            }
            this.pnlTastiere.Visible = true;
            BloccaReturn = false;
            // btnDefaultTastiera is not cleared at the start. When no button qualifies on this
            // call, the button kept from an earlier call is the one clicked.
            if (btnDefaultTastiera != null)
            {
                // Simulates a click with null event args, so btnTT_Click must not read e.
                this.btnTT_Click(btnDefaultTastiera, null);
            }
        }

        #endregion

        #region GESTIONE DISPLAY

        /// <summary>
        /// Returns the first visible panel, checked in the order pnlDisplay, pnlDisplay1,
        /// pnlDisplay3, pnlDisplay4, or null when none is visible. DisegnaDisplay then throws on
        /// CreateGraphics, and both of its callers catch that.
        /// </summary>
        private Panel DisplayAttivo()
        {
            Panel MyPanel = null;

            if (this.pnlDisplay.Visible)
            {
                MyPanel = this.pnlDisplay;
            }
            else if (this.pnlDisplay1.Visible)
            {
                MyPanel = this.pnlDisplay1;
            }
            else if (this.pnlDisplay3.Visible)
            {
                MyPanel = this.pnlDisplay3;
            }
            else if (this.pnlDisplay4.Visible)
            {
                MyPanel = this.pnlDisplay4;
            }

            return MyPanel;

        }
        /// <summary>
        /// Paints all 96×32 cells as 3×3 squares at the positions in x/y, covering 288×96 pixels,
        /// then passes the four LED states on. bDisplayPos sets the polarity: when true, set bits
        /// are dark and clear bits light; when false, the reverse. The drawing goes straight to the
        /// panel through CreateGraphics, so a later repaint of the panel by Windows removes it
        /// until the next call.
        /// </summary>
        private void DisegnaDisplay(Panel MyPanel)
        {
            short px = 0;
            short py = 0;
            Rectangle RC;
            RC = new Rectangle(0, 0, 0, 0);
            Graphics doc = MyPanel.CreateGraphics();
            Pen trattSimboli = new Pen(Color.Black);
            // Dark and light colours used by every panel except pnlDisplay3, which uses yellow on
            // black instead.
            SolidBrush brushScuro = new SolidBrush(Color.FromArgb(34, 52, 66));
            SolidBrush brushChiaro = new SolidBrush(Color.FromArgb(86, 123, 114));

            byte ledR;
            byte ledG;
            byte ledB;
            byte ledV;


            trattSimboli.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

            for (byte col = 0; col < 96; col++)
            {
                for (byte riga = 0; riga < 32; riga++)
                {
                    if (this.bDisplayPos)
                    {
                        //Il bit è a uno
                        if (this.verificaCella(riga, col, out px, out py))
                        {
                            //Il simbolo è pieno: Puigna colore nero
                            RC = new Rectangle(px, py, 3, 3);
                            // The panel is recognised by its Name string, so renaming pnlDisplay3
                            // would switch it to the dark/light palette.
                            if (MyPanel.Name == "pnlDisplay3")
                            {
                                doc.FillRectangle(Brushes.Yellow, RC);
                            
                            }
                            else
                                doc.FillRectangle(brushScuro, RC);
                        }
                        else
                        {
                            //Il simbolo è vuoto: Piglia il colore di fondo
                            RC = new Rectangle(px, py, 3, 3);
                            if(MyPanel.Name=="pnlDisplay3")
                            doc.FillRectangle(Brushes.Black, RC);
                            else
                                doc.FillRectangle(brushChiaro, RC);

                        }
                    }// è vuoto
                    else
                    {
                        //Il bit è a zero
                        if (!this.verificaCella(riga, col, out px, out py))
                        {
                            //Il simbolo è vuoto: Piglia colore nero
                            RC = new Rectangle(px, py, 3, 3);
                            if (MyPanel.Name == "pnlDisplay3")
                            {
                                doc.FillRectangle(Brushes.Yellow, RC);
                    
                            }
                            else
                                doc.FillRectangle(brushScuro, RC);
                    

                        }
                        else
                        {
                            //Il simbolo è pieno: Piglia il colore proprio
                            RC = new Rectangle(px, py, 3, 3);
                            if (MyPanel.Name == "pnlDisplay3")
                                doc.FillRectangle(Brushes.Black, RC);
                            else
                                doc.FillRectangle(brushChiaro, RC);


                        }
                    }
                }
            }
            brushScuro.Dispose();
            brushChiaro.Dispose();
            trattSimboli.Dispose();
            doc.Dispose();
            ledR = 0;
            ledG = 0;
            ledB = 0;
            ledV = 0;
            // Led[0] packs four 2-bit states: bits 0-1 R, 2-3 G, 4-5 V and 6-7 B. For example 0x9E
            // (1001 1110) gives R=2, G=3, V=1 and B=2.
            ledR = Convert.ToByte(this.Led[0] & 0x03);
            this.MostraLED("R", ledR);
            ledG = Convert.ToByte((this.Led[0] & 0x0c) >> 2);
            this.MostraLED("G", ledG);
            ledV = Convert.ToByte((this.Led[0] & 0x30) >> 4);
            this.MostraLED("V", ledV);
            ledB = Convert.ToByte((this.Led[0] & 0xc0) >> 6);
            this.MostraLED("B", ledB);

        }
        /// <summary>
        /// Refreshes the screen only while bSemaforo is true. A non-zero firmware result returns
        /// before any display read, and result 4 also stops TimerBuffer, runs btnStop_Click and
        /// sets GStop. The display is redrawn only when LeggiDisplay returns 0. Any exception is
        /// caught and dropped, which leaves the last drawing in place.
        /// </summary>
        private void AggiornaDisplay()
        {
            byte Result = 0;
            try
            {
                if (this.bSemaforo == true)
                {
                    // GStop is cleared on every attempt and set again only on the result-4 path
                    // below.
                    GStop = false;
                    //Esegue una lettura di tabelle protette, verificando se il firmware sia minore o uguale a 3.0
                    Result = myComm.LeggiRevisioneFirmwareMonitor(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore);
                    if (Result != 0)
                    {
                        if (Result == 4)// non sono previste tabelle in chiaro 
                        {
                            // BloccaReturn is set before the timer is stopped and btnStop_Click
                            // runs.
                            BloccaReturn = true;// per disabilitare il return
                            TimerBuffer.Stop();
                            TimerBuffer.Enabled = false;
                            btnStop_Click(null, null);
                            GStop = true;
                        }
                        return;
                    }

                    // Fills Display and Led for keyboard TTY. Display must end up with at least
                    // 384 bytes for verificaCella to read column 95.
                    byte Letto = myComm.LeggiDisplay(ref this.Display, ref this.Led, TTY);
                    this.Cursor = Cursors.Default;
                    if (Letto == 0)
                    {
                        this.DisegnaDisplay(DisplayAttivo());
                    }
                    // Focus goes back to textBox1 after every completed attempt, whether or not
                    // the display was read.
                    this.textBox1.Focus();

                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Replaces Display with a new all-zero array of 96 columns × 4 bytes and redraws it, so
        /// every cell takes the "clear" colour for the current polarity. Led is not touched, so the
        /// LEDs are redrawn from their last values.
        /// </summary>
        private void PulisciDisplay()
        {
            try
            {
                this.tabPages.Enabled = false;
                this.Display = new byte[(96 * 4)];
                this.DisegnaDisplay(this.DisplayAttivo());
                this.tabPages.Enabled = true;
                this.textBox1.Focus();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Variant of AggiornaDisplay that uses the boolean firmware check and asks pnlDisplay to
        /// repaint through Refresh instead of calling DisegnaDisplay. The tabs are disabled and a
        /// wait cursor is shown during the read. Both are restored on every path out, including the
        /// early return and the catch.
        /// </summary>
        private void _AggiornaDisplay()
        {
            try
            {
                if (this.bSemaforo == true)
                {
                    this.tabPages.Enabled = false;
                    this.Cursor = Cursors.WaitCursor;
                    //Esegue una lettura di tabelle protette, verificando se il firmware sia minore o uguale a 3.0
                    if (myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore) == false)
                    {
                        this.Cursor = Cursors.Default;
                        this.tabPages.Enabled = true;
                        return;
                    }

                    byte Letto = myComm.LeggiDisplay(ref this.Display, ref this.Led, TTY);
                    this.Cursor = Cursors.Default;
                    if (Letto == 0)
                    {
                        this.pnlDisplay.Refresh();
                    }
                    this.tabPages.Enabled = true;
                    this.textBox1.Focus();
                }

            }
            catch
            {
                this.Cursor = Cursors.Default;
                this.tabPages.Enabled = true;
            }
        }

        /// <summary>
        /// Clears Display like PulisciDisplay but repaints only pnlDisplay, through Refresh. Any
        /// exception is dropped.
        /// </summary>
        private void _PulisciDisplay()
        {
            try
            {
                this.tabPages.Enabled = false;
                this.Display = new byte[(96 * 4)];
                this.pnlDisplay.Refresh();
                this.tabPages.Enabled = true;
                this.textBox1.Focus();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Maps a cell to its pixel position and its bit. Rows 0-7 use byte 4*colonna, rows 8-15
        /// use +1, rows 16-23 use +2 and rows 24-31 use +3, and the bit is riga%8. For example,
        /// riga 13 and colonna 5 read bit 5 of Display[21] and give px=15, py=39.
        /// </summary>
        private bool verificaCella(byte riga, byte colonna, out short px, out short py)
        {
            px = this.x[riga, colonna];
            py = this.y[riga, colonna];
            // The last band needs no test: any riga of 24 or more falls through to byte +3. Rows
            // above 31 would still read byte +3 but fail on the x/y lookup first.
            if (riga < 8) return myLib.general.IsBitSet(this.Display[(4 * colonna) + 0], Convert.ToByte(riga % 8));
            if (riga >= 8 & riga < 16) return myLib.general.IsBitSet(this.Display[(4 * colonna) + 1], Convert.ToByte(riga % 8));
            if (riga >= 16 & riga < 24) return myLib.general.IsBitSet(this.Display[(4 * colonna) + 2], Convert.ToByte(riga % 8));
            return myLib.general.IsBitSet(this.Display[(4 * colonna) + 3], Convert.ToByte(riga % 8));
        }

        /// <summary>
        /// x and y must be at least [32,96] and indexed [row, column]. Each cell is 3 pixels from
        /// its neighbour, the same as the square size, so the squares touch with no gap. For
        /// example, riga 10 and colonna 20 give (60, 30).
        /// </summary>
        private void initMatrix(ref short[,] x, ref short[,] y)
        {
            x[0, 0] = 0;
            y[0, 0] = 0;
            for (byte riga = 0; riga < 32; riga++)
            {
                for (byte colonna = 0; colonna < 96; colonna++)
                {
                    x[riga, colonna] = Convert.ToInt16(colonna * 3);
                    y[riga, colonna] = Convert.ToInt16(riga * 3);
                }
            }
        }
        #endregion

        #region GESTIONE LED

        private void pnlDisplay_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// For each colour letter ("R", "G", "B", "V"), shows one of four picture boxes and hides
        /// the other three, according to val 0..3. A val above 3 leaves all four as they were, and
        /// an unknown letter changes nothing.
        /// </summary>
        private void MostraLED1(string tipo, byte val)
        {
            switch (tipo)
            {
                case "R":
                    if (val == 0)//Spento
                    {
                        this.pbLedRossoOFF.Visible = true;
                        this.pbLedRossoON.Visible = false;
                        this.pbLedRossoLENTO.Visible = false;
                        this.pbLedRossoVELOCE.Visible = false;
                    }
                    else if (val == 1)//Acceso
                    {
                        this.pbLedRossoOFF.Visible = false;
                        this.pbLedRossoON.Visible = true;
                        this.pbLedRossoLENTO.Visible = false;
                        this.pbLedRossoVELOCE.Visible = false;
                    }
                    else if (val == 2)//Lento
                    {
                        this.pbLedRossoOFF.Visible = false;
                        this.pbLedRossoON.Visible = false;
                        this.pbLedRossoLENTO.Visible = true;
                        this.pbLedRossoVELOCE.Visible = false;
                    }
                    else if (val == 3)//Veloce
                    {
                        this.pbLedRossoOFF.Visible = false;
                        this.pbLedRossoON.Visible = false;
                        this.pbLedRossoLENTO.Visible = false;
                        this.pbLedRossoVELOCE.Visible = true;
                    }
                    break;
                case "G":
                    if (val == 0)//Spento
                    {
                        this.pbLedGialloOFF.Visible = true;
                        this.pbLedGialloON.Visible = false;
                        this.pbLedGialloLENTO.Visible = false;
                        this.pbLedGialloVELOCE.Visible = false;
                    }
                    else if (val == 1)//Acceso
                    {
                        this.pbLedGialloOFF.Visible = false;
                        this.pbLedGialloON.Visible = true;
                        this.pbLedGialloLENTO.Visible = false;
                        this.pbLedGialloVELOCE.Visible = false;
                    }
                    else if (val == 2)//Lento
                    {
                        this.pbLedGialloOFF.Visible = false;
                        this.pbLedGialloON.Visible = false;
                        this.pbLedGialloLENTO.Visible = true;
                        this.pbLedGialloVELOCE.Visible = false;
                    }
                    else if (val == 3)//Veloce
                    {
                        this.pbLedGialloOFF.Visible = false;
                        this.pbLedGialloON.Visible = false;
                        this.pbLedGialloLENTO.Visible = false;
                        this.pbLedGialloVELOCE.Visible = true;
                    }
                    break;
                case "B":
                    if (val == 0)//Spento
                    {
                        this.pbLedBluOFF.Visible = true;
                        this.pbLedBluON.Visible = false;
                        this.pbLedBluLENTO.Visible = false;
                        this.pbLedBluVELOCE.Visible = false;
                    }
                    else if (val == 1)//Acceso
                    {
                        this.pbLedBluOFF.Visible = false;
                        this.pbLedBluON.Visible = true;
                        this.pbLedBluLENTO.Visible = false;
                        this.pbLedBluVELOCE.Visible = false;
                    }
                    else if (val == 2)//Lento
                    {
                        this.pbLedBluOFF.Visible = false;
                        this.pbLedBluON.Visible = false;
                        this.pbLedBluLENTO.Visible = true;
                        this.pbLedBluVELOCE.Visible = false;
                    }
                    else if (val == 3)//Veloce
                    {
                        this.pbLedBluOFF.Visible = false;
                        this.pbLedBluON.Visible = false;
                        this.pbLedBluLENTO.Visible = false;
                        this.pbLedBluVELOCE.Visible = true;
                    }
                    break;
                case "V":
                    if (val == 0)//Spento
                    {
                        this.pbLedVerdeOFF.Visible = true;
                        this.pbLedVerdeON.Visible = false;
                        this.pbLedVerdeLENTO.Visible = false;
                        this.pbLedVerdeVELOCE.Visible = false;
                    }
                    else if (val == 1)//Acceso
                    {
                        this.pbLedVerdeOFF.Visible = false;
                        this.pbLedVerdeON.Visible = true;
                        this.pbLedVerdeLENTO.Visible = false;
                        this.pbLedVerdeVELOCE.Visible = false;
                    }
                    else if (val == 2)//Lento
                    {
                        this.pbLedVerdeOFF.Visible = false;
                        this.pbLedVerdeON.Visible = false;
                        this.pbLedVerdeLENTO.Visible = true;
                        this.pbLedVerdeVELOCE.Visible = false;
                    }
                    else if (val == 3)//Veloce
                    {
                        this.pbLedVerdeOFF.Visible = false;
                        this.pbLedVerdeON.Visible = false;
                        this.pbLedVerdeLENTO.Visible = false;
                        this.pbLedVerdeVELOCE.Visible = true;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Same mapping as MostraLED1, applied to the second set of picture boxes, the ones whose
        /// names end in 1.
        /// </summary>
        private void MostraLED2(string tipo, byte val)
        {
            switch (tipo)
            {
                case "R":
                    if (val == 0)//Spento
                    {
                        this.pbLedRossoOFF1.Visible = true;
                        this.pbLedRossoON1.Visible = false;
                        this.pbLedRossoLENTO1.Visible = false;
                        this.pbLedRossoVELOCE1.Visible = false;
                    }
                    else if (val == 1)//Acceso
                    {
                        this.pbLedRossoOFF1.Visible = false;
                        this.pbLedRossoON1.Visible = true;
                        this.pbLedRossoLENTO1.Visible = false;
                        this.pbLedRossoVELOCE1.Visible = false;
                    }
                    else if (val == 2)//Lento
                    {
                        this.pbLedRossoOFF1.Visible = false;
                        this.pbLedRossoON1.Visible = false;
                        this.pbLedRossoLENTO1.Visible = true;
                        this.pbLedRossoVELOCE1.Visible = false;
                    }
                    else if (val == 3)//Veloce
                    {
                        this.pbLedRossoOFF1.Visible = false;
                        this.pbLedRossoON1.Visible = false;
                        this.pbLedRossoLENTO1.Visible = false;
                        this.pbLedRossoVELOCE1.Visible = true;
                    }
                    break;
                case "G":
                    if (val == 0)//Spento
                    {
                        this.pbLedGialloOFF1.Visible = true;
                        this.pbLedGialloON1.Visible = false;
                        this.pbLedGialloLENTO1.Visible = false;
                        this.pbLedGialloVELOCE1.Visible = false;
                    }
                    else if (val == 1)//Acceso
                    {
                        this.pbLedGialloOFF1.Visible = false;
                        this.pbLedGialloON1.Visible = true;
                        this.pbLedGialloLENTO1.Visible = false;
                        this.pbLedGialloVELOCE1.Visible = false;
                    }
                    else if (val == 2)//Lento
                    {
                        this.pbLedGialloOFF1.Visible = false;
                        this.pbLedGialloON1.Visible = false;
                        this.pbLedGialloLENTO1.Visible = true;
                        this.pbLedGialloVELOCE1.Visible = false;
                    }
                    else if (val == 3)//Veloce
                    {
                        this.pbLedGialloOFF1.Visible = false;
                        this.pbLedGialloON1.Visible = false;
                        this.pbLedGialloLENTO1.Visible = false;
                        this.pbLedGialloVELOCE1.Visible = true;
                    }
                    break;
                case "B":
                    if (val == 0)//Spento
                    {
                        this.pbLedBluOFF1.Visible = true;
                        this.pbLedBluON1.Visible = false;
                        this.pbLedBluLENTO1.Visible = false;
                        this.pbLedBluVELOCE1.Visible = false;
                    }
                    else if (val == 1)//Acceso
                    {
                        this.pbLedBluOFF1.Visible = false;
                        this.pbLedBluON1.Visible = true;
                        this.pbLedBluLENTO1.Visible = false;
                        this.pbLedBluVELOCE1.Visible = false;
                    }
                    else if (val == 2)//Lento
                    {
                        this.pbLedBluOFF1.Visible = false;
                        this.pbLedBluON1.Visible = false;
                        this.pbLedBluLENTO1.Visible = true;
                        this.pbLedBluVELOCE1.Visible = false;
                    }
                    else if (val == 3)//Veloce
                    {
                        this.pbLedBluOFF1.Visible = false;
                        this.pbLedBluON1.Visible = false;
                        this.pbLedBluLENTO1.Visible = false;
                        this.pbLedBluVELOCE1.Visible = true;
                    }
                    break;
                case "V":
                    if (val == 0)//Spento
                    {
                        this.pbLedVerdeOFF1.Visible = true;
                        this.pbLedVerdeON1.Visible = false;
                        this.pbLedVerdeLENTO1.Visible = false;
                        this.pbLedVerdeVELOCE1.Visible = false;
                    }
                    else if (val == 1)//Acceso
                    {
                        this.pbLedVerdeOFF1.Visible = false;
                        this.pbLedVerdeON1.Visible = true;
                        this.pbLedVerdeLENTO1.Visible = false;
                        this.pbLedVerdeVELOCE1.Visible = false;
                    }
                    else if (val == 2)//Lento
                    {
                        this.pbLedVerdeOFF1.Visible = false;
                        this.pbLedVerdeON1.Visible = false;
                        this.pbLedVerdeLENTO1.Visible = true;
                        this.pbLedVerdeVELOCE1.Visible = false;
                    }
                    else if (val == 3)//Veloce
                    {
                        this.pbLedVerdeOFF1.Visible = false;
                        this.pbLedVerdeON1.Visible = false;
                        this.pbLedVerdeLENTO1.Visible = false;
                        this.pbLedVerdeVELOCE1.Visible = true;
                    }
                    break;
                default:
                    break;
            }
        }
        #endregion
    }
}
