/*
 * Builds and paints a control panel's device diagram on this form. The constructor stores the
 * shared data and removes device tabs by the panel's firmware version, and the Load handler then
 * sets the texts and fills the form through StructToForm. For each device kind, a PulisciImpianto
 * method hides a panel's controls and a DisegnaImpianto method shows one device. That method picks
 * its picture from the enabled, radio and type flags, fills its number and description labels and
 * tooltips, and draws its connector slots from a digit string; a Rimuovi method hides the device
 * again. Controls are found by names built from the device's 1-based slot ordinal, and each drawn
 * picture gets a dash-separated Tag string holding the device kind, its index and its slot.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using Personal;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinTabControl;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.IO;



namespace Centrale5
{
    public partial class Living_Terminali : Form
    {
        #region "Variabili Sviluppo"
        /// <summary>
        /// No-drop cursor, built in the constructor from the DragDropTerminale resource bytes.
        /// </summary>
        Cursor MyNoDropCursor { get; set; }
        string sKeyCopy = "";
        string sKeyPaste = "";

        #endregion /Variabili Sviluppo

        /// <summary>
        /// Paints the toolbar with the shared skin colour, held in general as three RGB components.
        /// Color.FromArgb with three arguments gives an opaque colour and throws ArgumentException
        /// if any component is outside 0–255.
        /// </summary>
        private void ApplicaSkin()
        {
            Color Col;
            Col = Color.FromArgb(general.Skin_Gen_R, general.Skin_Gen_G, general.Skin_Gen_B);
            toolStrip1.BackColor = Col;
        }
        /// <summary>
        /// Attaches an Infragistics tooltip with the info icon to a control. Text that is empty or
        /// only whitespace is skipped, so the control keeps whatever tooltip it had before. The
        /// text must not be null, since Trim is called on it first.
        /// </summary>
        private void ImpostaToolTip(Control MyCtr, string MyText)
        {
            if (MyText.Trim() != "")
            {
                toolTip1_1.SetUltraToolTip(MyCtr, new UltraToolTipInfo(MyText, ToolTipImage.Info, "", DefaultableBoolean.True));
            }
        }

        /// <summary>
        /// Copies every argument into its field; _ram and _cliente are then read by the drawing
        /// methods below. It also builds the no-drop cursor and strips tabs by firmware version.
        /// Each Substring(0, 3) check needs _cliente.Firmware to hold at least three characters,
        /// otherwise it throws ArgumentOutOfRangeException.
        /// </summary>
        public Living_Terminali(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, byte[] TERM, byte nDev, frmMain myForm, globaldef.globaldatatype.DatiAnagrafici cliente, ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb, ref string[] chiavi, string sWhere)
        {
            InitializeComponent();
            ApplicaSkin();
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _TERM = TERM;
            _chiavi = chiavi;
            _nDev = nDev;
            _myForm = myForm;
            _cliente = cliente;
            _pb = pb;
            _sWhere = sWhere;

            // The resource is a byte array; wrapping it in a MemoryStream lets the Cursor
            // constructor read it as a cursor file.
            MyNoDropCursor = new Cursor(new MemoryStream(Properties.Resources.DragDropTerminale));

            // **** Per la 3.0  *** 
            // rimuove paginate terminali cancellabili dall IU
            if (myLib.general.FirmwareMinoreDi(_cliente, "3.0"))
            {
                // Firmware below 3.0, as judged by FirmwareMinoreDi, loses six tabs here: STAZ,
                // STAP, STEM, VIRT, NEBB and NVR.
                UT_PRJ.Tabs.Remove(UT_PRJ.Tabs["STAZ"]);
                UT_PRJ.Tabs.Remove(UT_PRJ.Tabs["STAP"]);
                UT_PRJ.Tabs.Remove(UT_PRJ.Tabs["STEM"]);
                UT_PRJ.Tabs.Remove(UT_PRJ.Tabs["VIRT"]);
                UT_PRJ.Tabs.Remove(UT_PRJ.Tabs["NEBB"]);
                UT_PRJ.Tabs.Remove(UT_PRJ.Tabs["NVR"]);
            }
            // **** Per la 4.0  *** 
            // rimuove paginate terminali cancellabili dall IU
            if (_cliente.Firmware.Substring(0, 3) == "3.0")
            {             
                // The test matches on the first three characters only, so "3.05" matches "3.0" and
                // "3.10" does not. On this path STAP and VIRT stay, while the other four tabs go.
                UT_PRJ.Tabs.Remove(UT_PRJ.Tabs["STAZ"]);
                UT_PRJ.Tabs.Remove(UT_PRJ.Tabs["STEM"]);                
                UT_PRJ.Tabs.Remove(UT_PRJ.Tabs["NEBB"]);
                UT_PRJ.Tabs.Remove(UT_PRJ.Tabs["NVR"]);
                
            }
            if (_cliente.Firmware.Substring(0, 3) == "3.1")
            {
                // With a "3.1" prefix, only NEBB and NVR are dropped, so stations,
                // sensors-by-station and virtual tabs remain.
                UT_PRJ.Tabs.Remove(UT_PRJ.Tabs["NEBB"]);
                UT_PRJ.Tabs.Remove(UT_PRJ.Tabs["NVR"]);                
            }
            

            // Exists is checked first because the branches above may already have removed NEBB.
            // Brand 2 drops it for any firmware still carrying it.
            if (UT_PRJ.Tabs.Exists("NEBB") && mypers.Brand == 2)
            {
                UT_PRJ.Tabs.Remove(UT_PRJ.Tabs["NEBB"]);          
             }

            if (_cliente.Firmware.Substring(0, 3) == "4.0")
            {
                // A "4.0" prefix shows the second virtual-terminal panel and removes only the NVR
                // tab.
                pnlVirtuali2.Visible = true;
                UT_PRJ.Tabs.Remove(UT_PRJ.Tabs["NVR"]);
                
            }
            if (_cliente.Firmware.Substring(0, 3) == "5.0")
            {
                // A "5.0" prefix shows the second virtual panel and removes no tab.
                pnlVirtuali2.Visible = true;
            }     

            // Dall'improvviso della tastiera focus sul primo controllo
            this.btnFocus.Focus();
        }
        /// <summary>
        /// Runs after the constructor, so the firmware-based tab removal has already happened. It
        /// then sets texts and rights, initializes, and fills the diagram, in that order.
        /// </summary>
        private void Living_Terminali_3_New_Load(object sender, EventArgs e)
        {
            CaricaLingua();
            Inizializza();
            StructToForm();

            // Dall'improvviso della tastiera focus sul primo controllo
            this.btnFocus.Focus();
        }


        /// <summary>
        /// Sets toolbar tooltips, panel tab titles, labels and add-button tooltips from the global
        /// string table. StringheFunct.CercaStringa looks each one up by a string number and an
        /// index; for example, the device panels use 30080 with indexes 100–107, 119–120 and
        /// 121–126. It then enables the toolbar buttons from the user group's rights.
        /// </summary>
        private void CaricaLingua()
        {
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton3.ToolTipText = StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton4.ToolTipText = StringheFunct.CercaStringa(9827, _DatiGlobali.StringheGlobali, 100, true);
            toolStripButton5.ToolTipText = StringheFunct.CercaStringa(185, _DatiGlobali.StringheGlobali, 0, true);

            // Buttons 1 and 2 need the DET_CENTR_CFG right and button 3 needs DET_CENTR_CONN.
            // Buttons 4 and 5 are not enabled or disabled here.
            toolStripButton1.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, globaldef.globaldatatype.DefGruppo.DET_CENTR_CFG);
            toolStripButton2.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, globaldef.globaldatatype.DefGruppo.DET_CENTR_CFG);
            toolStripButton3.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, globaldef.globaldatatype.DefGruppo.DET_CENTR_CONN);

            // Caricamento delle stringhe per i labels
            UP_Espansioni.Tab.Text = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 100, true);
            UP_Tastiere.Tab.Text = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 101, true);
            UP_Lettori.Tab.Text = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 102, true);
            UP_Sirene.Tab.Text = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 103, true);
            UP_Tapparelle.Tab.Text = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 104, true);
            UP_Temperatura.Tab.Text = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 105, true);
            UP_Virtuali.Tab.Text = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 119, true);
            UP_Nexus.Tab.Text = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 120, true);
            UP_Stazioni.Tab.Text = StringheFunct.CercaStringa(30129, _DatiGlobali.StringheGlobali, 103, true);

            lblZoneUsate.Text = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 106, true);
            lblAggingiDispositivo.Text = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 107, true);

            // If the looked-up text is blank, the button gets no new tooltip, because
            // ImpostaToolTip skips empty text.
            ImpostaToolTip(btnAggiungiEspansione, StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 121, true));
            ImpostaToolTip(btnAggiungiTastiera, StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 122, true));
            ImpostaToolTip(btnAggiungiLettore, StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 123, true));
            ImpostaToolTip(btnAggiungiTapparella, StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 124, true));
            ImpostaToolTip(btnAggiungiTemperatura, StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 125, true));
            ImpostaToolTip(btnAggiungiSirena, StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 126, true));

            // The station tab title and its add button take their texts from string 30129 rather
            // than 30080.
            ImpostaToolTip(btnAggiungiStazione, StringheFunct.CercaStringa(30129, _DatiGlobali.StringheGlobali, 104, true));

            lblTermVirtuali.Text = StringheFunct.CercaStringa(30099, _DatiGlobali.StringheGlobali, 0, true); ;
        }
        /// <summary>
        /// Rebuilds the diagram from the data. InizializzaComponenti runs first, then
        /// StructToFormImpianto, then DisegnaImpianto(false), and AggiornaLabelTabsDispositivi runs
        /// last, after drawing. The elapsed time between the start and the end of these calls is
        /// taken with DateTime.Now.
        /// </summary>
        public void StructToForm()
        {

            InizializzaComponenti();

            DateTime inizio = DateTime.Now;

            StructToFormImpianto();
            DisegnaImpianto(false);

            AggiornaLabelTabsDispositivi();

            TimeSpan diff = DateTime.Now - inizio;
            double ss = diff.TotalSeconds;

        }

        //**************** DISEGNO IMPIANTO ***************

        private void PulisciImpianto_Espansioni()
        {
            // Hides every control in the expansion panel except lblStop and the add label.
            // Controls are only hidden, not disposed, because the DisegnaImpianto methods find
            // them again by name and show the ones they fill.
            foreach (Control current in pnlEspansioni.Controls)
                if (current.Name != "lblStop" && current.Name != "lblEspansioniADD")
                {
                    current.Visible = false;
                }
        }

        private void PulisciImpianto_Tastiere()
        {
            // Same pattern for the keypad panel: everything except lblTastiereADD is hidden.
            foreach (Control current in pnlTastiere.Controls)
                if (current.Name != "lblTastiereADD")
                {
                    current.Visible = false;
                }
        }

        private void PulisciImpianto_Lettori()
        {
            // Same pattern for the reader panel, keeping only lblLettoreADD visible.
            foreach (Control current in pnlLettori.Controls)
                if (current.Name != "lblLettoreADD")
                {
                    current.Visible = false;
                }
        }
        private void PulisciImpianto_Sirene()
        {
            // Same pattern for the siren panel, keeping only lblSirenaADD visible.
            foreach (Control current in pnlSirene.Controls)
                if (current.Name != "lblSirenaADD")
                {
                    current.Visible = false;
                }
        }

        private void PulisciImpianto_Stazioni()
        {

            // Same pattern for the station panel, keeping only lblStazioneADD visible.
            foreach (Control current in pnlStazioni.Controls)
                if (current.Name != "lblStazioneADD")
                {
                    current.Visible = false;
                }
        }
        private void PulisciImpianto_Nebbiogeni()
        {
            // Unlike the other panels, no control is kept here: every control in the fog panel is
            // hidden.
            foreach (Control current in pnlNebbiogeni.Controls)
            {
                current.Visible = false;
            }
        }


        private void PulisciImpianto_Centrale()
        {
            // Keeps the board picture, the five output and output-connector picture pairs, the
            // zone-count labels, the add-device label and button, and the QR label. Everything
            // else in the board panel is hidden. The non-short-circuit & on these bools evaluates
            // every comparison and gives the same result as &&.
            foreach (Control current in pnlCentrale.Controls)
                if ((current.Name != "pbCentrale10Z") &
                (current.Name != "pbCEN_OUT_1") &
                (current.Name != "pbCEN_COUT_1") &
                (current.Name != "pbCEN_OUT_2") &
                (current.Name != "pbCEN_COUT_2") &
                (current.Name != "pbCEN_OUT_3") &
                (current.Name != "pbCEN_COUT_3") &
                (current.Name != "pbCEN_OUT_4") &
                (current.Name != "pbCEN_COUT_4") &
                (current.Name != "pbCEN_OUT_5") &
                (current.Name != "pbCEN_COUT_5") &
                (current.Name != "lblZoneUsate") &
                (current.Name != "lblZoneUsateNum") &
                (current.Name != "lblAggingiDispositivo") &
                (current.Name != "btnAggiungiDispositivo") &
                (current.Name != "lblScansioneQRCODE"))
                {
                    current.Visible = false;
                }
        }

        private void PulisciImpianto_Tapparelle()
        {
            // Hides every shutter panel control except lblTapparellaADD.
            foreach (Control current in pnlTapparelle.Controls)
                if (current.Name != "lblTapparellaADD")
                {
                    current.Visible = false;
                }
        }

        private void PulisciImpianto_Termiche()
        {
            // Hides every temperature panel control except lblTemperaturaADD.
            foreach (Control current in pnlTemperatura.Controls)
                if (current.Name != "lblTemperaturaADD")
                {
                    current.Visible = false;
                }
        }
        private void PulisciImpianto_Virtuali()
        {
            // Hides every control in the first virtual-terminal panel except its expand picture
            // and its title label.
            foreach (Control current in pnlVirtuali.Controls)
                if ((current.Name != "pbExpTermVirtuali") & (current.Name != "lblTermVirtuali"))
                {
                    current.Visible = false;
                }
        }

        private void PulisciImpianto_Virtuali2()
        {
            // Hides every control in the second virtual-terminal panel except pbExpTermVirtuali1.
            foreach (Control current in pnlVirtuali2.Controls)
                if ((current.Name != "pbExpTermVirtuali1"))
                {
                    current.Visible = false;
                }
        }
        //----------------------------------
        private bool isVisibile_ESPANSIONE(short quale, bool Abilitato, bool ViaRadio, string conf)
        {
            // An expansion counts as visible when it is enabled or is via radio. Otherwise its
            // five-digit conf must differ from both "00000" and "11111". For example, "01200"
            // gives true and "00000" gives false, and any string of another length also gives
            // true. quale is not read.
            bool ret = false;
            if (Abilitato || ViaRadio)
                ret = true;
            else
            {
                if (conf != "00000" && conf != "11111")
                    ret = true;
            }

            return ret;
        }

        private bool isVisibile_TASTIERA(short quale, bool Abilitato, string conf)
        {
            // Same rule for a keypad, using its two-digit conf: "02" gives true, while "00" and
            // "11" give false unless the keypad is enabled.
            bool ret = false;
            if (Abilitato)
                ret = true;
            else
            {
                if (conf != "00" && conf != "11")
                    ret = true;
            }

            return ret;
        }

        private bool isVisibile_STAZIONE(short quale, bool Abilitato, string conf)
        {
            // Same rule as the keypad: the station is visible if enabled, otherwise only when its
            // two-digit conf is neither "00" nor "11".
            bool ret = false;
            if (Abilitato)
                ret = true;
            else
            {
                if (conf != "00" && conf != "11")
                    ret = true;
            }

            return ret;
        }
        private bool isVisibile_NEBBIOGENO(short quale, bool Abilitato, string conf)
        {
            // Fog visibility depends only on Abilitato; both conf and quale are ignored.
            bool ret = false;
            if (Abilitato)
                ret = true;
            return ret;
        }

        private bool isVisibile_LETTORE(short quale, bool Abilitato, string conf)
        {
            // A reader's conf is a single digit. When the reader is disabled, "0" and "1" hide it,
            // while "2" to "5" show it.
            bool ret = false;
            if (Abilitato)
                ret = true;
            else
            {
                if (conf != "0" && conf != "1")
                    ret = true;
            }

            return ret;
        }
        private bool isVisibile_TERMICA(short quale, bool Abilitato, string conf)
        {
            // Same single-digit rule as the reader, applied to temperature sensors.
            bool ret = false;
            if (Abilitato)
                ret = true;
            else
            {
                if (conf != "0" && conf != "1")
                    ret = true;
            }

            return ret;
        }
        private bool isVisibile_TAPPARELLA(short quale, bool Abilitato, string conf)
        {
            // A shutter's conf has four digits; when the shutter is disabled it is shown unless
            // conf is "0000" or "1111".
            bool ret = false;
            if (Abilitato)
                ret = true;
            else
            {
                if (conf != "0000" && conf != "1111")
                    ret = true;
            }

            return ret;
        }

        private void DisegnaImpianto_Centrale(string conf)
        {
            // Draws the board's own N_TTX connector slots, where conf holds one digit per slot.
            // Digit 0 draws the connection off, 1 draws it on, and 2–5 draw it on and add a
            // terminal. Any other digit draws nothing. A non-digit makes Convert.ToInt16 throw
            // FormatException, and a conf shorter than N_TTX makes Substring throw.
            PictureBox image = null;
            PictureBox imageterm = null;

            // The board picture's tooltip is the panel description from the RAM image.
            ImpostaToolTip(pbCentrale10Z, _ram.Centrale.Descrizione);

            for (int i = 0; i < N_TTX; i++)
            {
                image = null;
                imageterm = null;

                image = GetImmagine("pbCEN_CONN_" + (i + 1).ToString());
                // Both pictures of slot i get the Tag "3-0-i-0"; for example, the third slot (i =
                // 2) gets "3-0-2-0".
                image.Tag = "3-0-" + i.ToString() + "-0";
                imageterm = GetImmagine("pbCEN_TERM_" + (i + 1).ToString());
                imageterm.Tag = "3-0-" + i.ToString() + "-0";

                switch (Convert.ToInt16(conf.Substring(i, 1)))
                {
                    case 0:  //non Abilitato
                        if (image != null)
                        {
                            DisegnaConnessioneOFF(ref image);

                        }
                        break;

                    case 1:  //tastiera                                      
                        if (image != null)
                        {
                            DisegnaConnessioneON(ref image);
                        }
                        break;

                    case 2:  //lettore                                   
                    case 3:  //lettore                                       
                    case 4:  //lettore                                        
                    case 5:  //lettore                                       

                        if (image != null)
                        {
                            DisegnaConnessioneON(ref image);
                        }
                        if (imageterm != null)
                        {
                            // The board terminal is drawn as kind 3, with index 0, ordinal 0 and
                            // slot i, and never as radio.
                            DisegnaTerminale(ref imageterm, 3, 0, 0, i, false, false);
                        }
                        break;
                }
            }
        }

        private void DisegnaImpianto_Espansioni(short quale, int Ord_Espansione, string conf, bool Abilitato, bool viaradio)
        {
            // Draws one expansion. quale indexes the RAM arrays and descriptions. Ord_Espansione
            // is the 1-based panel slot, which picks pbESP_n, lblNESP_n, lblESP_n and the
            // pbESP_CONN_n_k and pbESP_TERM_n_k pictures, with k from 1 to 5.
            PictureBox image = null;
            PictureBox image2 = null;
            Label descrizionetesto = null;
            Label desdegnazione = null;

            image = GetImmagine("pbESP_" + Ord_Espansione.ToString());

            // Aggiorna la desegnazione del dispositivo
            desdegnazione = GetLabel("lblNESP_" + Ord_Espansione.ToString());

            if (desdegnazione != null)
            {
                // The number is 1-based and zero-padded to three digits, so quale 4 shows "005".
                // Making the label a child of the picture places it at the picture's top-left
                // corner and makes it move and hide with the picture.
                desdegnazione.Text = (quale + 1).ToString("000");
                desdegnazione.Parent = image;
                desdegnazione.Top = 0;
                desdegnazione.Left = 0;
                desdegnazione.Visible = true;
                //MODIFICA PER EOL2TX
                desdegnazione.BackColor = System.Drawing.Color.Transparent;
                // The label Tag is quale+2 and the 0-based slot; for example, quale 0 in slot 1
                // gives "2-0", the same value the picture gets below.
                desdegnazione.Tag = (quale + 2).ToString() + "-" + (Ord_Espansione - 1).ToString();
            }

            // With the radio flag set, the images are Esp_3 when enabled and Esp_2 when disabled,
            // whatever the expansion type. Wired expansions of type 59 use Ragnetto_1 or
            // Ragnetto_0, and other wired types use Esp_1 or Esp_0.
            if (Abilitato)
            {
                if (!viaradio)
                {
                    // MODIFICA PER RAGNETTO
                    if (_ram.VettoreTipoEspansioni[quale] == 59) // ---> Tipo ragnetto
                        image.Image = pbIMG_Ragnetto_1.Image; // IMMAGINE 44X418   

                    else
                        image.Image = pbIMG_Esp_1.Image;
                }
                else
                    image.Image = pbIMG_Esp_3.Image;

            }
            else
            {
                if (!viaradio)
                {
                    // MODIFICA PER RAGNETTO
                    if (_ram.VettoreTipoEspansioni[quale] == 59) // ---> Tipo ragnetto
                        image.Image = pbIMG_Ragnetto_0.Image;
                    else
                        image.Image = pbIMG_Esp_0.Image;
                }
                else
                    image.Image = pbIMG_Esp_2.Image;
            }

            image.Tag = (quale + 2).ToString() + "-" + (Ord_Espansione - 1).ToString();
            image.Visible = true;

            // The trimmed description is used as the tooltip of the picture, the number label and
            // the text label, and as the text label's text. BringToFront keeps the text label
            // above the pictures in the panel's z-order.
            ImpostaToolTip(image, _ram.Descrizioni.expander[(int)quale].descrizione.Trim());

            descrizionetesto = GetLabel("lblESP_" + Ord_Espansione.ToString());
            descrizionetesto.Text = _ram.Descrizioni.expander[(int)quale].descrizione.Trim();
            descrizionetesto.Visible = true;

            ImpostaToolTip(desdegnazione, _ram.Descrizioni.expander[(int)quale].descrizione.Trim());
            ImpostaToolTip(descrizionetesto, _ram.Descrizioni.expander[(int)quale].descrizione.Trim());
            descrizionetesto.BringToFront();

            // Five connector slots are drawn, so conf needs at least five digits. Each connector
            // and terminal picture is tagged "2-quale-i-slot"; for example, quale 3 in panel slot
            // 2, connector 5, gives "2-3-4-1". Here quale is used as is, not offset by 2 as in the
            // picture Tag.
            for (int i = 0; i < 5; i++)
            {
                image = null;
                image2 = null;

                image = GetImmagine("pbESP_CONN_" + Ord_Espansione.ToString() + "_" + (i + 1).ToString());
                image.Tag = "2-" + quale.ToString() + "-" + i.ToString() + "-" + (Ord_Espansione - 1).ToString();
                image2 = GetImmagine("pbESP_TERM_" + Ord_Espansione.ToString() + "_" + (i + 1).ToString());
                image2.Tag = "2-" + quale.ToString() + "-" + i.ToString() + "-" + (Ord_Espansione - 1).ToString();

                switch (Convert.ToInt16(conf.Substring(i, 1)))
                {
                    case 0:  //non Abilitato
                        if (image != null)
                        {
                            DisegnaConnessioneOFF(ref image);
                        }
                        break;

                    case 1:  //tastiera             
                        if (image != null)
                        {
                            DisegnaConnessioneON(ref image);
                        }
                        break;

                    case 2:  //lettore                  
                    case 3:  //lettore                     
                    case 4:  //lettore                 
                    case 5:  //lettore
                        if (image != null)
                        {
                            DisegnaConnessioneON(ref image);
                        }
                        if (image2 != null)
                        {
                            // Unlike the board and keypads, the expansion passes its own kind 2,
                            // its index, its panel ordinal and its real radio flag to
                            // DisegnaTerminale.
                            DisegnaTerminale(ref image2, 2, quale, (int)Ord_Espansione, i, viaradio, false);
                        }

                        break;
                }
            }
        }

        private void Rimuovi_Espansioni(short quale, int Ord_Espansione)
        {
            // Hides the expansion picture and its lblESP_ text label. The lblNESP_ number label
            // disappears with the picture once DisegnaImpianto_Espansioni has made it a child of
            // it. The connector pictures are not touched here.
            PictureBox image = null;
            Label desdegnazione = null;

            image = GetImmagine("pbESP_" + Ord_Espansione.ToString());
            image.Visible = false;

            desdegnazione = GetLabel("lblESP_" + Ord_Espansione.ToString());
            desdegnazione.Visible = false;
        }

        //---------------------------

        //---------------------------      
        private void DisegnaImpianto_Tastiere(short quale, int Ord_Tastiera, string conf, bool Abilitato, bool viaradio)
        {
            // Draws one keypad in panel slot Ord_Tastiera (1-based) with up to two connectors.
            // tipoConn holds the current connector's digit from conf.
            short tipoConn;

            PictureBox image = null;
            PictureBox image2 = null;
            Label descrizionetesto = null;
            Label lbldesigna = null;

            image = GetImmagine("pbTAST_" + Ord_Tastiera.ToString());
            // Aggiorna la desegnazione del dispositivo
            lbldesigna = GetLabel("lblNTAST_" + Ord_Tastiera.ToString());

            if (lbldesigna != null)
            {
                // The 1-based number is padded to two digits, so quale 7 shows "08". It is placed
                // inside the keypad picture at Top 12, with Left set to N_TTX.
                lbldesigna.Text = (quale + 1).ToString("00");
                lbldesigna.Parent = image;
                lbldesigna.Top = 12;
                lbldesigna.Left = N_TTX;
                lbldesigna.Visible = true;
                lbldesigna.BackColor = System.Drawing.Color.Transparent;
                // The keypad Tag offset is 102: quale 0 in slot 1 gives "102-0".
                lbldesigna.Tag = (quale + 102).ToString() + "-" + (Ord_Tastiera - 1).ToString();
            }

            // An enabled keypad of TipoTastiera 5 uses Tast_3 when its radio entry is wireless,
            // and Tast_1 otherwise. Types 3 and 4 use Tast_2 and every other type uses Tast_1. A
            // disabled keypad always uses Tast_0.
            if (Abilitato)
            {
                //DISEGNA LA TASTIERA COMPLETA DI CONNETTORI
                if (_ram.tastiere[quale].TipoTastiera == 5)
                {
                    if (_ram.TastiereViaRadio[quale].is_wireless == true)
                        image.Image = pbIMG_Tast_3.Image;
                    else
                        image.Image = pbIMG_Tast_1.Image;
                }

                else if (_ram.tastiere[quale].TipoTastiera == 3 || _ram.tastiere[quale].TipoTastiera == 4)                
                    image.Image = pbIMG_Tast_2.Image;
                else
                    image.Image = pbIMG_Tast_1.Image;
            }
            else
            {
                image.Image = pbIMG_Tast_0.Image;
            }

            image.Tag = (quale + 102).ToString() + "-" + (Ord_Tastiera - 1).ToString();
            image.Visible = true;

            // The description with the 1-based number in brackets, such as "Ingresso [3]" for
            // quale 2, is used for the picture, both labels and their tooltips.
            ImpostaToolTip(image, _ram.Descrizioni.tastiere[quale].descrizione.Trim() + " [" + (quale + 1).ToString() + "]");

            descrizionetesto = GetLabel("lblTAST_" + Ord_Tastiera.ToString());
            descrizionetesto.Text = _ram.Descrizioni.tastiere[quale].descrizione.Trim() + " [" + (quale + 1).ToString() + "]";
            descrizionetesto.Visible = true;
            ImpostaToolTip(descrizionetesto, _ram.Descrizioni.tastiere[quale].descrizione.Trim() + " [" + (quale + 1).ToString() + "]");

            ImpostaToolTip(lbldesigna, _ram.Descrizioni.tastiere[quale].descrizione.Trim() + " [" + (quale + 1).ToString() + "]");

            descrizionetesto.BringToFront();

            // Both conf digits are parsed for every type, so conf needs two digits even when no
            // connector is drawn. For types 5 and 3 the long connector is hidden and the switch is
            // skipped, so no terminal is drawn either. Type 4 shares the Tast_2 image but still
            // draws its connectors.
            for (int i = 0; i < 2; i++)
            {
                image = null;
                image2 = null;

                //CONNECTORE LUNGO
                image = GetImmagine("pbTAST_CONN_" + Ord_Tastiera.ToString() + "_" + (i + 1).ToString());
                // Connector and terminal Tags are "1-quale-i-slot"; for example, quale 2 in panel
                // slot 1, connector 2, gives "1-2-1-0".
                image.Tag = "1-" + quale.ToString() + "-" + i.ToString() + "-" + (Ord_Tastiera - 1).ToString();
                //TERMINALE
                image2 = GetImmagine("pbTAST_TERM_" + Ord_Tastiera.ToString() + "_" + (i + 1).ToString());
                image2.Tag = "1-" + quale.ToString() + "-" + i.ToString() + "-" + (Ord_Tastiera - 1).ToString();

                tipoConn = System.Convert.ToInt16(conf.Substring(i, 1));

                //PER LE TASTIERE IN RADIO e HSE_IRIS NON VISUALIZZO I CONNECTORI LUNGHI
                if (_ram.tastiere[quale].TipoTastiera == 5  || _ram.tastiere[quale].TipoTastiera == 3 )
                {
                    image.Visible = false;
                }
                else
                {
                    switch (tipoConn)
                    {
                        case 0:  //non Abilitato

                            if (image != null)
                            {
                                DisegnaConnessioneOFF(ref image);
                            }
                            break;

                        case 1:  //Connesso    
                            if (image != null)
                            {
                                DisegnaConnessioneON(ref image);
                            }
                            break;

                        case 2:  //Terminale
                        case 3:
                        case 4:
                        case 5:  //Terminale               

                            if (image != null)
                            {
                                DisegnaConnessioneON(ref image);
                            }
                            if (image2 != null)
                            {
                                // Keypad terminals are drawn as kind 1, with the panel ordinal and
                                // the radio flag false.
                                DisegnaTerminale(ref image2, 1, quale, Ord_Tastiera, i, false, false);
                            }
                            break;
                    }

                }
            }
        }

        private void Rimuovi_Tastiere(short quale, int Ord_Tastiera)
        {
            // Hides the keypad picture and its text label. The number label follows the picture
            // once it has been made its child; the connector pictures are not touched.
            PictureBox image = null;
            Label descrizionetesto = null;

            image = GetImmagine("pbTAST_" + Ord_Tastiera.ToString());
            image.Visible = false;

            descrizionetesto = GetLabel("lblTAST_" + Ord_Tastiera.ToString());
            descrizionetesto.Visible = false;
        }

        //----------------------
        //---------------------------      
        private void DisegnaImpianto_Termica(short quale, int Ord_Termica, string conf, bool Abilitato)
        {
            // Draws one temperature sensor as a single picture with number and text labels and no
            // connectors. conf is not read here.
            PictureBox image = null;
            Label descrizionetesto = null;
            Label desdegnazione = null;

            //DISEGNAMO SOLO Terminale TERMICA COME IN CENTRALE
            image = GetImmagine("pbSTERM_" + Ord_Termica.ToString());
            //Aggiorna la desegnazione del dispositivo
            desdegnazione = GetLabel("lblNTEMP_" + Ord_Termica.ToString());

            if (desdegnazione != null)
            {

                // The number is padded to two digits and placed inside the picture at Top 17, Left
                // 0.
                desdegnazione.Text = (quale + 1).ToString("00");
                desdegnazione.Parent = image;
                desdegnazione.Top = 17;
                desdegnazione.Left = 0;
                desdegnazione.Visible = true;
                //MODIFICA PER EOL2TX
                desdegnazione.BackColor = System.Drawing.Color.Transparent;
                // The sensor Tag offset is 132: quale 2 in slot 1 gives "134-0".
                desdegnazione.Tag = (quale + 132).ToString() + "-" + (Ord_Termica - 1).ToString();
            }

            // When enabled, the wireless flag of the sensor's radio entry picks Temp_2 and wired
            // picks Temp_1. When disabled, Temp_0 is used whatever the radio state.
            if (Abilitato)
            {
                if (_ram.SensoreTemperaturaViaRadio[quale].is_wireless == true)
                    image.Image = pbIMG_Temp_2.Image;
                else
                    image.Image = pbIMG_Temp_1.Image;

            }
            else
            {
                image.Image = pbIMG_Temp_0.Image;
            }

            image.Tag = (quale + 132).ToString() + "-" + (Ord_Termica - 1).ToString();
            image.Visible = true;
            ImpostaToolTip(image, _ram.Descrizioni.sondatermica[quale].descrizione.Trim());

            descrizionetesto = GetLabel("lblSTERM_" + Ord_Termica.ToString());
            descrizionetesto.Text = _ram.Descrizioni.sondatermica[quale].descrizione.Trim();
            descrizionetesto.Visible = true;
            ImpostaToolTip(descrizionetesto, _ram.Descrizioni.sondatermica[quale].descrizione.Trim());
            ImpostaToolTip(desdegnazione, _ram.Descrizioni.sondatermica[quale].descrizione.Trim());

            descrizionetesto.BringToFront();
        }
        private void Rimuovi_Termica(short quale, int Ord_Termica)
        {
            // Hides the sensor picture and its text label; the number label follows the picture,
            // being its child.
            PictureBox image = null;
            Label descrizionetesto = null;

            image = GetImmagine("pbSTERM_" + Ord_Termica.ToString());
            image.Visible = false;

            descrizionetesto = GetLabel("lblSTERM_" + Ord_Termica.ToString());
            descrizionetesto.Visible = false;
        }
        //----------------------
        private void DisegnaImpianto_Lettori(short quale, int Ord_Lettore, string conf, bool Abilitato, bool viaradio)
        {
            // Draws one reader in panel slot Ord_Lettore (1-based), and draws a connector only
            // under the firmware and type condition below.
            PictureBox image = null;
            PictureBox image2 = null;
            Label descrizionetesto = null;
            Label desdegnazione = null;

            image = GetImmagine("pbLETT_" + Ord_Lettore.ToString());


            // Aggiorna la desegnazione del dispositivo
            desdegnazione = GetLabel("lblNLETT_" + Ord_Lettore.ToString());

            if (desdegnazione != null)
            {
                // The number is padded to two digits and placed inside the picture at Top 25, Left
                // 8.
                desdegnazione.Text = (quale + 1).ToString("00");
                desdegnazione.Parent = image;
                desdegnazione.Top = 25;
                desdegnazione.Left = 8;
                desdegnazione.Visible = true;
                //MODIFICA PER EOL2TX
                desdegnazione.BackColor = System.Drawing.Color.Transparent;
                // The reader Tag offset is 177: quale 0 in slot 3 gives "177-2".
                desdegnazione.Tag = (quale + 177).ToString() + "-" + (Ord_Lettore - 1).ToString();
            }

            // Radiointerfaces is read as eight readers per byte. Reader quale checks byte quale/8
            // at bit position quale%8 through general.IsBitSet; for example, quale 10 checks byte
            // 1, position 2. A set bit gives Lett_2, and a clear bit, or a reader past the end of
            // the array, gives Lett_1.
            if (Abilitato)
            {
                //CNTR_LETTORE_5
                if ((quale / 8) >= _ram.Radiointerfaces.Length)
                {
                    image.Image = pbIMG_Lett_1.Image;
                }
                else if (general.IsBitSet(_ram.Radiointerfaces[(int)(quale / 8)], (byte)(quale % 8)))
                    image.Image = pbIMG_Lett_2.Image;
                else
                {
                    image.Image = pbIMG_Lett_1.Image;
                }
            }
            else
            {
                image.Image = pbIMG_Lett_0.Image;
            }

            image.Tag = (quale + 177).ToString() + "-" + (Ord_Lettore - 1).ToString();
            image.Visible = true;

            ImpostaToolTip(image, _ram.Descrizioni.proxi[quale].descrizione.Trim());

            descrizionetesto = GetLabel("lblLETT_" + Ord_Lettore.ToString());
            descrizionetesto.Text = _ram.Descrizioni.proxi[quale].descrizione.Trim();
            descrizionetesto.Visible = true;
            ImpostaToolTip(descrizionetesto, _ram.Descrizioni.proxi[quale].descrizione.Trim());
            ImpostaToolTip(desdegnazione, _ram.Descrizioni.proxi[quale].descrizione.Trim());

            descrizionetesto.BringToFront();

            // The connector is drawn only when FirmwareMaggioreDi reports firmware above 3.0 and
            // the reader's proxi tipo is 1. The loop runs once (i = 0), so conf needs only one
            // digit.
            if (general.FirmwareMaggioreDi(_cliente, "3.0") && _ram.proxi[quale].tipo == 1)
            {

                for (int i = 0; i < 1; i++)
                {
                    image = null;
                    image2 = null;

                    //CONNECTORE LUNGO
                    image = GetImmagine("pbLETT_CONN_" + Ord_Lettore.ToString() + "_" + (i + 1).ToString());
                    // Connector and terminal Tags are "5-quale-0-slot"; for example, quale 4 in
                    // panel slot 2 gives "5-4-0-1".
                    image.Tag = "5-" + quale.ToString() + "-" + i.ToString() + "-" + (Ord_Lettore - 1).ToString();
                    //TERMINALE
                    image2 = GetImmagine("pbLETT_TERM_" + Ord_Lettore.ToString() + "_" + (i + 1).ToString());
                    image2.Tag = "5-" + quale.ToString() + "-" + i.ToString() + "-" + (Ord_Lettore - 1).ToString();

                    switch (Convert.ToInt16(conf.Substring(i, 1)))
                    {
                        case 0:  //non Abilitato

                            if (image != null)
                            {
                                DisegnaConnessioneOFF(ref image);
                            }
                            break;

                        case 1:  //Connesso    
                            if (image != null)
                            {
                                DisegnaConnessioneON(ref image);
                            }
                            break;

                        case 2:  //Terminale
                        case 3:
                        case 4:
                        case 5:  //Terminale               

                            if (image != null)
                            {
                                DisegnaConnessioneON(ref image);
                            }
                            if (image2 != null)
                            {
                                // Reader terminals are drawn as kind 5, with the panel ordinal and
                                // the radio flag false.
                                DisegnaTerminale(ref image2, 5, quale, Ord_Lettore, i, false, false);
                            }
                            break;
                    }
                }
            }
        }
        private void Rimuovi_Lettori(short quale, int Ord_Lettore)
        {
            // Hides the reader picture and its text label; the number label, parented to the
            // picture, hides with it.
            PictureBox image = null;
            Label descrizionetesto = null;

            image = GetImmagine("pbLETT_" + Ord_Lettore.ToString());
            image.Visible = false;

            descrizionetesto = GetLabel("lblLETT_" + Ord_Lettore.ToString());
            descrizionetesto.Visible = false;
        }
        //----------------------
        //----------------------
    }
}
