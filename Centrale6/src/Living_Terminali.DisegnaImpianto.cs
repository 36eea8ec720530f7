/*
 * Draws the plant diagram on this form and places its "add device" buttons. DisegnaImpianto first
 * clears every device group. It then walks currimpianto.componenti and sends each component, by
 * its device code, to a per-type drawing routine. A running counter per type gives each visible
 * component its 1-based on-screen slot. The drawing routines find picture boxes and labels by
 * building names from that slot number, copy an image from hidden template controls according to
 * the enabled and wireless state, and write Tag strings that encode the device. Per-terminal state
 * is read one digit per terminal from the component's terminali string. DisegnaAddDispositivi then
 * repeats the visibility counts and puts each add button on the next free slot.
 */
using System;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using CustomCheckBox;
using Infragistics.Win.UltraWinListView;
using System.Security.Cryptography;



namespace Centrale6
{
    public partial class Living_Terminali : Form
    {
        #region Variabili
        /// <summary>
        /// Runtime data read by the drawing routines: descriptions, wireless flags, shutter options
        /// and the central unit description. Every array here is indexed by the component's ord
        /// (the quale parameter), not by its slot number, so it must be filled before any drawing
        /// call.
        /// </summary>
        public general.Tag_RAM_Globale _ram;

        /// <summary>
        /// Component list walked by both DisegnaImpianto and DisegnaAddDispositivi. Each entry
        /// supplies device, ord, Abilitato, ViaRadio and terminali.
        /// </summary>
        private impianto currimpianto;
        #endregion

        #region Costanti
        private const byte Centrale = 0;
    #endregion

    #region PictureBox Added

    /// <summary>
    /// Gets its tooltip from _ram.Centrale.Descrizione inside DisegnaImpianto_Virtuali.
    /// </summary>
    private System.Windows.Forms.PictureBox pbCentrale10Z;
    /// <summary>
    /// The pbIMG_* picture boxes are image sources only. The drawing routines copy their Image:
    /// suffix _0 for a disabled device, _1 for an enabled wired one, and _2 for an enabled wireless
    /// one.
    /// </summary>
    private System.Windows.Forms.PictureBox pbIMG_Sire_1;
    private System.Windows.Forms.PictureBox pbIMG_Tapp_1;
    private System.Windows.Forms.PictureBox pbIMG_Sire_0;
    private System.Windows.Forms.PictureBox pbIMG_Tapp_0;
    /// <summary>
    /// The btnAggiungi* buttons are moved onto the next free slot of their device type, and their
    /// image is set, by DisegnaAddDispositivi.
    /// </summary>
    private System.Windows.Forms.Button btnAggiungiTastiera;
    private System.Windows.Forms.Button btnAggiungiLettore;
    private System.Windows.Forms.Button btnAggiungiEspansione;
    private System.Windows.Forms.Button btnAggiungiTapparella;
    private System.Windows.Forms.Button btnAggiungiTemperatura;
    private System.Windows.Forms.Button btnAggiungiSirena;
    /// <summary>
    /// The BackgroundImage of pbIMG_Add_1 is copied onto an add button when its type's visible
    /// count equals the maximum. The image of pbIMG_Add_0 is copied in every other case.
    /// </summary>
    private System.Windows.Forms.Button pbIMG_Add_1;
    private System.Windows.Forms.Button pbIMG_Add_0;
    private System.Windows.Forms.Button btnAggiungiStazione;
    private System.Windows.Forms.PictureBox pbIMG_Sire_2;
        private System.Windows.Forms.PictureBox pbIMG_Tapp_2;
        private System.Windows.Forms.PictureBox pbIMG_Nebb_0;
        private System.Windows.Forms.PictureBox pbIMG_Nebb_1;
        private System.Windows.Forms.Button btnAggiungiNebbiogeno;
        private System.Windows.Forms.PictureBox pbIMG_Nebb_2;
        private System.Windows.Forms.Button btnAggiungiNvr;

        #endregion

    #region DISEGNO NEBBIOGENI
    /// <summary>
    /// Fills slot Ord_Nebbiogeno (1-based) with the fog generator whose data index is quale. The
    /// number label shows quale+1 as two digits, and the Tag joins 437+quale with the 0-based slot.
    /// Example: quale 2 drawn in slot 1 shows "03" and gets Tag "439-0".
    /// </summary>
    private void DisegnaImpianto_Nebbiogeni(short quale, int Ord_Nebbiogeno, string conf, bool Abilitato)
        {
            PictureBox pTemp = null;
            Label etichetta = null;
            Label numero = null;

            // The slot's controls are found by name. Slot 3, for instance, uses pbNEBB_3,
            // lblNNEBB_3 and lblNEBB_3.
            pTemp = this.GetImmagine("pbNEBB_" + Ord_Nebbiogeno.ToString());
            numero = this.GetLabel("lblNNEBB_" + Ord_Nebbiogeno.ToString());
            // The number label is optional. Once it is reparented onto the picture, its Top and
            // Left are measured inside the picture, and its transparent background lets the device
            // image show through.
            if (numero != null)
            {
                numero.Text = (quale + 1).ToString("00");
                numero.Parent = pTemp;
                numero.Top = 18;
                numero.Left = 27;
                numero.Visible = true;
                numero.BackColor = Color.Transparent;
                numero.Tag = (437 + quale).ToString() + "-" + (Ord_Nebbiogeno - 1).ToString();
            }
            // The image depends on the enabled state first and the wireless flag second. A
            // disabled device gets the _0 image whatever its wireless flag says.
            if (Abilitato)
            {
                if (_ram.NebbiogeniViaRadio[quale].is_wireless)
                    pTemp.Image = this.pbIMG_Nebb_2.Image;
                else
                    pTemp.Image = this.pbIMG_Nebb_1.Image;
            }
            else
                pTemp.Image = this.pbIMG_Nebb_0.Image;

            // The picture and the number label carry the same Tag, so clicking either one
            // identifies the same device and slot.
            pTemp.Tag = (437 + quale).ToString() + "-" + (Ord_Nebbiogeno - 1).ToString();
            pTemp.Visible = true;
            // The picture, the description label and the number label all get the same trimmed
            // description as their tooltip.
            ImpostaToolTip(pTemp, _ram.Descrizioni.nebbiogeno[quale].descrizione.Trim());
            etichetta = this.GetLabel("lblNEBB_" + Ord_Nebbiogeno.ToString());
            etichetta.Text = this._ram.Descrizioni.nebbiogeno[quale].descrizione.Trim();
            etichetta.Visible = true;
            ImpostaToolTip(etichetta, this._ram.Descrizioni.nebbiogeno[quale].descrizione.Trim());
            ImpostaToolTip(numero, _ram.Descrizioni.nebbiogeno[quale].descrizione.Trim());
            // Raises the description label in the z-order so that overlapping controls do not
            // cover it.
            etichetta.BringToFront();
        }
        #endregion

        #region DISEGNO SIRENE

       

        /// <summary>
        /// Works like the fog generator routine, with Tag offset 448 and the number label at (9,40)
        /// inside the picture. The wireless image is chosen from _ram.SireneViaRadio[quale].
        /// Example: quale 0 in slot 2 shows "01" and gets Tag "448-1".
        /// </summary>
        private void DisegnaImpianto_Sirene(short quale, int Ord_Sirena, string conf, bool Abilitato, bool viaradio)
        {
            PictureBox pTemp = null;
            Label etichetta = null;
            Label numero = null;

            pTemp = GetImmagine("pbSIRE_" + Ord_Sirena.ToString());
            numero = this.GetLabel("lblNSIRE_" + Ord_Sirena.ToString());
            if (numero != null)
            {
                numero.Text = (quale + 1).ToString("00");
                numero.Parent = pTemp;
                numero.Top = 40;
                numero.Left = 9;
                numero.Visible = true;
                numero.BackColor = Color.Transparent;
                numero.Tag = (448 + quale).ToString() + "-" + (Ord_Sirena - 1).ToString();
            }
            if (Abilitato)
            {
                if (_ram.SireneViaRadio[quale].is_wireless)
                    pTemp.Image = this.pbIMG_Sire_2.Image;
                else
                    pTemp.Image = this.pbIMG_Sire_1.Image;

            }
            else
                pTemp.Image = this.pbIMG_Sire_0.Image;

            pTemp.Tag = (448 + quale).ToString() + "-" + (Ord_Sirena - 1).ToString();
            pTemp.Visible = true;
            ImpostaToolTip(pTemp, _ram.Descrizioni.sirene[quale].descrizione.Trim());
            etichetta = GetLabel("lblSIRE_" + Ord_Sirena.ToString());
            etichetta.Text = this._ram.Descrizioni.sirene[quale].descrizione.Trim();
            etichetta.Visible = true;
            ImpostaToolTip(etichetta, this._ram.Descrizioni.sirene[quale].descrizione.Trim());
            ImpostaToolTip(numero, _ram.Descrizioni.sirene[quale].descrizione.Trim());
            etichetta.BringToFront();
        }

        /// <summary>
        /// Hides the picture and the description label of the given siren slot. The number label
        /// and the Tag values are left as they are.
        /// </summary>
        private void Rimuovi_Sirene(short quale, int Ord_Sirena)
        {
            PictureBox pTemp = null;

            pTemp = GetImmagine("pbSIRE_" + Ord_Sirena.ToString());
            pTemp.Visible = false;

            Label etichetta = null;
            etichetta = GetLabel("lblSIRE_" + Ord_Sirena.ToString());
            etichetta.Visible = false;
        }
        #endregion

        #region DISEGNO TAPPARELLE
        /// <summary>
        /// Tells whether terminal iTerm (0 to 3) of shutter iOrdDevice is locked by its operating
        /// mode. When funz_autonomo is false, the result is always false. Otherwise the first
        /// option flag found true, in the order written, decides the result.
        /// </summary>
        private bool IsTerminaleTapparellaBLoccato(int iOrdDevice, int iTerm)
        {
            bool term_bloccato = false;
            // Worked results for autonomous mode: smart, venetian blind, two relays, or no flag
            // set at all lock every terminal. Single button locks 0, 2 and 3. No buttons locks 2
            // and 3. One relay locks 0 and 2.
            if (_ram.tapparelle[iOrdDevice].tapp_options.funz_autonomo)
            {
                if (_ram.tapparelle[iOrdDevice].tapp_options.funz_smart)
                    term_bloccato = true;
                else if(_ram.tapparelle[iOrdDevice].tapp_options.funz_singolo_pulsante || _ram.tapparelle[iOrdDevice].tapp_options.funz_singolo_pulsante_long_press)
                {
                    // In single-button mode only terminal 1 falls through this switch, so it is
                    // the only terminal left unlocked.
                    switch(iTerm)
                    {
                        case 0:
                        case 2:
                        case 3:
                            term_bloccato = true;
                            break;
                    }
                }
                else if (_ram.tapparelle[iOrdDevice].tapp_options.funz_senza_pulsanti)
                    term_bloccato = (iTerm == 2 || iTerm == 3);
                else if(_ram.tapparelle[iOrdDevice].tapp_options.funz_veneziana)
                    term_bloccato = true;
                else if(_ram.tapparelle[iOrdDevice].tapp_options.funz_1_interruttore_rele || _ram.tapparelle[iOrdDevice].tapp_options.funz_1_pulsante_rele)
                    term_bloccato = (iTerm == 0 || iTerm == 2);
                else if (_ram.tapparelle[iOrdDevice].tapp_options.funz_2_interruttore_rele || _ram.tapparelle[iOrdDevice].tapp_options.funz_2_pulsante_rele)
                    term_bloccato = true;
                else
                    term_bloccato = true;
            }
            return term_bloccato;
        }

        /// <summary>
        /// Fills slot Ord_Tapparella with shutter quale. The Tag offset is 147 and the number label
        /// sits at the picture's top-left corner. The description label shows the description text,
        /// but all three tooltips use CodificaTipoTapparella(quale). The routine then draws the
        /// four terminals from the first four digits of conf.
        /// </summary>
        private void DisegnaImpianto_Tapparelle(short quale, int Ord_Tapparella, string conf, bool Abilitato)
        {
            PictureBox pTemp = null;
            PictureBox pImgTEMP = null;
            PictureBox pDis = null;
            Label etichetta = null;
            Label numero = null;

            pTemp = GetImmagine("pbTAPP_" + Ord_Tapparella.ToString());
            numero = this.GetLabel("lblNTAPP_" + Ord_Tapparella.ToString());
            if (numero != null)
            {
                numero.Text = (quale + 1).ToString("00");
                numero.Parent = pTemp;
                numero.Top = 0;
                numero.Left = 0;
                numero.Visible = true;
                numero.BackColor = Color.Transparent;
                numero.Tag = (147 + quale).ToString() + "-" + (Ord_Tapparella - 1).ToString();
            }
            if (Abilitato)
            {
                if (_ram.TapparelleViaRadio[quale].is_wireless)
                    pTemp.Image = this.pbIMG_Tapp_2.Image;
                else
                    pTemp.Image = this.pbIMG_Tapp_1.Image;
            }
            else
                pTemp.Image = this.pbIMG_Tapp_0.Image;

            pTemp.Tag = (147 + quale).ToString() + "-" + (Ord_Tapparella - 1).ToString();
            pTemp.Visible = true;
            ImpostaToolTip(pTemp, this.CodificaTipoTapparella(quale));
            etichetta = this.GetLabel("lblTAPP_" + Ord_Tapparella.ToString());
            etichetta.Text = _ram.Descrizioni.tapparelle[quale].descrizione.Trim();
            etichetta.Visible = true;
            ImpostaToolTip(etichetta, this.CodificaTipoTapparella(quale));
            ImpostaToolTip(numero, this.CodificaTipoTapparella(quale));
            etichetta.BringToFront();
            // Each of the four terminals has a connection picture (pbTAPP_CONN_slot_n) and a
            // terminal picture (pbTAPP_TERM_slot_n), where n runs from 1 to 4.
            for (int i = 0; i < 4; i++)
            {
                pImgTEMP = null;
                pDis = null;

                pImgTEMP = this.GetImmagine("pbTAPP_CONN_" + Ord_Tapparella.ToString() + "_" + (i + 1).ToString());
                // Terminal Tags follow the format device-ord-terminal-slot, where 4 is the shutter
                // device code. Example: quale 2, terminal index 1 in slot 3 gives "4-2-1-2".
                pImgTEMP.Tag = "4-" + quale.ToString() + "-" + i.ToString() + "-" + (Ord_Tapparella - 1).ToString();
                pDis = this.GetImmagine("pbTAPP_TERM_" + Ord_Tapparella.ToString() + "_" + (i + 1).ToString());
                pDis.Tag = "4-" + quale.ToString() + "-" + i.ToString() + "-" + (Ord_Tapparella - 1).ToString();

                // Digit codes: 0 draws the connection off, 1 draws it on, and 2 to 5 draw it on
                // and also draw the terminal. Any other digit draws nothing. A character that is
                // not a number, or a conf shorter than four characters, throws. The try block in
                // DisegnaImpianto catches this, so this shutter stays partly drawn.
                switch (Convert.ToInt16(conf.Substring(i, 1)))
                {
                    case 0:
                        if (pImgTEMP != null)
                            DisegnaConnessioneOFF(ref pImgTEMP);
                        break;
                    case 1:
                        if (pImgTEMP != null)
                            DisegnaConnessioneON(ref pImgTEMP);
                        break;
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                        if (pImgTEMP != null)
                            DisegnaConnessioneON(ref pImgTEMP);
                        if (pDis != null)
                        {
                            // The lock flag comes from the shutter's option mode, so the
                            // terminal's locked state follows IsTerminaleTapparellaBLoccato for
                            // the same terminal index.
                            DisegnaTerminale(ref pDis, 4, quale, Ord_Tapparella, i , false, this.IsTerminaleTapparellaBLoccato(Convert.ToInt16(quale), i));
                        }
                        break;
                }

            }
        }
        #endregion

        #region DISEGNO TAPPARELLE

        /// <summary>
        /// Hides the picture and the description label of the shutter slot. The terminal pictures
        /// are not touched.
        /// </summary>
        private void Rimuovi_Tapparelle(short quale, int Ord_Tapparella)
        {

            PictureBox pTemp = null;

            pTemp = GetImmagine("pbTAPP_" + Ord_Tapparella.ToString());
            pTemp.Visible = false;

            Label etichetta = null;
            etichetta = GetLabel("lblTAPP_" + Ord_Tapparella.ToString());
            etichetta.Visible = false;
        }
        #endregion

        #region DISEGNO VIRTUALI
        /// <summary>
        /// Draws the single group of virtual terminals. The loop reads MAX_NUM_TERMINALI_VIRTUALI
        /// digits of conf, so conf needs at least that many characters. Tags are "8-0-i-0", with
        /// ord and slot fixed at 0 because this group has only one instance.
        /// </summary>
        private void DisegnaImpianto_Virtuali(string conf)
        {
            PictureBox pImgTEMP = null;
            PictureBox pDis = null;

            // The central unit's tooltip is set here, so it depends on a virtual component being
            // present in the list.
            this.ImpostaToolTip(pbCentrale10Z, this._ram.Centrale.Descrizione);

            for (int i = 0; i < general.MAX_NUM_TERMINALI_VIRTUALI; i++)
            {

                pImgTEMP = null;
                pDis = null;

                pImgTEMP = this.GetImmagine("pbVIR_CONN_" + (i + 1).ToString());
                pImgTEMP.Tag = "8-0-" + i.ToString() + "-0";
                pDis = this.GetImmagine("pbVIR_TERM_" + (i + 1).ToString());
                pDis.Tag = "8-0-" + i.ToString() + "-0";
                // Uses the same digit codes as the shutter terminals, but terminals are never
                // drawn locked.
                switch (Convert.ToInt16(conf.Substring(i, 1)))
                {
                    case 0:
                        if (pImgTEMP != null)
                            DisegnaConnessioneOFF(ref pImgTEMP);
                        break;
                    case 1:
                        if (pImgTEMP != null)
                            DisegnaConnessioneON(ref pImgTEMP);
                        break;
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                        if (pImgTEMP != null)
                            DisegnaConnessioneON(ref pImgTEMP);
                        if (pDis != null)
                        {
                            DisegnaTerminale(ref pDis, 8, 0, 0, i, false, false);
                        }

                        break;
                }

            }
        }
        #endregion

        #region DISEGNO VIRTUALI2
        /// <summary>
        /// Same as DisegnaImpianto_Virtuali for the second virtual group. It uses device code 11,
        /// the pbVIR1_ controls and MAX_NUM_TERMINALI_VIRTUALI2 digits of conf.
        /// </summary>
        private void DisegnaImpianto_Virtuali2(string conf)
        {
            PictureBox pImgTEMP = null;
            PictureBox pDis = null;

            for (int i = 0; i < general.MAX_NUM_TERMINALI_VIRTUALI2; i++)
            {

                pImgTEMP = null;
                pDis = null;

                pImgTEMP = this.GetImmagine("pbVIR1_CONN_" + (i + 1).ToString());
                pImgTEMP.Tag = "11-0-" + i.ToString() + "-0";
                pDis = this.GetImmagine("pbVIR1_TERM_" + (i + 1).ToString());
                pDis.Tag = "11-0-" + i.ToString() + "-0";
                switch (Convert.ToInt16(conf.Substring(i, 1)))
                {
                    case 0:
                        if (pImgTEMP != null)
                            DisegnaConnessioneOFF(ref pImgTEMP);
                        break;
                    case 1:
                        if (pImgTEMP != null)
                            DisegnaConnessioneON(ref pImgTEMP);
                        break;
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                        if (pImgTEMP != null)
                            DisegnaConnessioneON(ref pImgTEMP);
                        if (pDis != null)
                        {
                            DisegnaTerminale(ref pDis, 11, 0, 0, i, false, false);
                        }
                        break;
                }
            }
        }
        #endregion

        #region RIMUOVI DISPOSITIVI

        /// <summary>
        /// Places the add button for one device type, or for every type when Dev is "ALL". The
        /// other accepted codes are ESP, TAS, LET, TAP, TEM, SIR, STAZ, NEB and NVR; any other
        /// string moves no button. The first pass counts visible components with the same tests
        /// DisegnaImpianto uses, so each count equals the number of slots that were filled.
        /// </summary>
        private void DisegnaAddDispositivi(string Dev)
        {
            int iTastiere = 0;
            int iLettori = 0;
            int iExpansioni = 0;
            int iTapparelle = 0;
            int iTemperature = 0;
            int iSirene = 0;
            int iStazioni = 0;
            int iNebbiogeni = 0;
            int iNvr = 0;

            System.Windows.Forms.PictureBox currPbLoop = null;
            // The visibility tests mirror DisegnaImpianto, and sirens count only by Abilitato. If
            // these tests drift from the drawing loop, the buttons land on the wrong slot.
            for (int count = 0; count < currimpianto.componenti.Length; count++)
            {
                switch (currimpianto.componenti[count].device)
                {
                    case 1: // tastiera
                        if (isVisibile_TASTIERA(Convert.ToInt16(currimpianto.componenti[count].ord), currimpianto.componenti[count].Abilitato, currimpianto.componenti[count].terminali))
                            iTastiere++;
                        break;
                    case 2: // espansioni
                        if (isVisibile_ESPANSIONE(Convert.ToInt16(currimpianto.componenti[count].ord), currimpianto.componenti[count].Abilitato, currimpianto.componenti[count].ViaRadio, currimpianto.componenti[count].terminali))
                            iExpansioni++;
                        break;
                    case 4: // tapparella
                        if (isVisibile_TAPPARELLA(Convert.ToInt16(currimpianto.componenti[count].ord), currimpianto.componenti[count].Abilitato, currimpianto.componenti[count].terminali))
                            iTapparelle++;
                        break;
                    case 5: // lettore
                        if (isVisibile_LETTORE(Convert.ToInt16(currimpianto.componenti[count].ord), currimpianto.componenti[count].Abilitato, currimpianto.componenti[count].terminali))
                            iLettori++;
                        break;
                    case 6: // termica
                        if (isVisibile_TERMICA(Convert.ToInt16(currimpianto.componenti[count].ord), currimpianto.componenti[count].Abilitato, currimpianto.componenti[count].terminali))
                            iTemperature++;
                        break;
                    case 7: // sirene
                        if (currimpianto.componenti[count].Abilitato)
                            iSirene++;
                        break;
                    case 9: // stazioni
                        if (isVisibile_STAZIONE(Convert.ToInt16(currimpianto.componenti[count].ord), currimpianto.componenti[count].Abilitato, currimpianto.componenti[count].terminali))
                            iStazioni++;
                        break;
                    case 10: // nebbiogeni
                        if (isVisibile_NEBBIOGENO(Convert.ToInt16(currimpianto.componenti[count].ord), currimpianto.componenti[count].Abilitato, currimpianto.componenti[count].terminali))
                            iNebbiogeni++;
                        break;
                    case 12: // NVR
                        if (isVisibile_NVR(Convert.ToInt16(currimpianto.componenti[count].ord), currimpianto.componenti[count].Abilitato, currimpianto.componenti[count].terminali))
                            iNvr++;
                        break;
                    default:
                        break;
                }
            }

            // The button goes onto picture count+1, the first unused slot. Example: with 2
            // expanders drawn it is placed over pbESP_3.
            if (Dev == "ESP" || Dev == "ALL")
            {
                currPbLoop = GetImmagine("pbESP_" + (iExpansioni + 1).ToString());
                // Only exact equality with the maximum selects the _1 image.
                if (iExpansioni == general.MAX_NUM_EXPANDER)
                    this.btnAggiungiEspansione.BackgroundImage = this.pbIMG_Add_1.BackgroundImage;
                else
                    this.btnAggiungiEspansione.BackgroundImage = this.pbIMG_Add_0.BackgroundImage;
                // When no control exists for count+1, the button falls back to fixed form
                // coordinates instead.
                if (currPbLoop == null)
                {
                    this.btnAggiungiEspansione.Left = 862;
                    this.btnAggiungiEspansione.Top = 1117;
                }
                else
                {
                    this.btnAggiungiEspansione.Left = currPbLoop.Left;
                    this.btnAggiungiEspansione.Top = currPbLoop.Top;
                }
                this.btnAggiungiEspansione.Visible = true;
            }

            if (Dev == "TAS" || Dev == "ALL")
            {
                currPbLoop = GetImmagine("pbTAST_" + (iTastiere + 1).ToString());
                if (iTastiere == general.MAX_NUM_TASTIERE)
                    this.btnAggiungiTastiera.BackgroundImage = this.pbIMG_Add_1.BackgroundImage;
                else
                    this.btnAggiungiTastiera.BackgroundImage = this.pbIMG_Add_0.BackgroundImage;
                if (currPbLoop == null)
                {
                    this.btnAggiungiTastiera.Left = 671;
                    this.btnAggiungiTastiera.Top = 393;
                }
                else
                {
                    this.btnAggiungiTastiera.Left = currPbLoop.Left;
                    this.btnAggiungiTastiera.Top = currPbLoop.Top;
                }
                this.btnAggiungiTastiera.Visible = true;
            }

            if (Dev == "LET" || Dev == "ALL")
            {
                currPbLoop = GetImmagine("pbLETT_" + (iLettori + 1).ToString());
                if (iLettori == general.MAX_NUM_PROXI)
                    this.btnAggiungiLettore.BackgroundImage = this.pbIMG_Add_1.BackgroundImage;
                else
                    this.btnAggiungiLettore.BackgroundImage = this.pbIMG_Add_0.BackgroundImage;
                if (currPbLoop == null)
                {
                    this.btnAggiungiLettore.Left = 867;
                    this.btnAggiungiLettore.Top = 558;
                }
                else
                {
                    this.btnAggiungiLettore.Left = currPbLoop.Left;
                    this.btnAggiungiLettore.Top = currPbLoop.Top;
                }
                this.btnAggiungiLettore.Visible = true;
            }

            if (Dev == "TAP" || Dev == "ALL")
            {
                currPbLoop = GetImmagine("pbTAPP_" + (iTapparelle + 1).ToString());
                if (iTapparelle == general.MAX_NUM_TAPPARELLA)
                    this.btnAggiungiTapparella.BackgroundImage = this.pbIMG_Add_1.BackgroundImage;
                else
                    this.btnAggiungiTapparella.BackgroundImage = this.pbIMG_Add_0.BackgroundImage;
                if (currPbLoop == null)
                {
                    this.btnAggiungiTapparella.Left = 231;
                    this.btnAggiungiTapparella.Top = 511;
                }
                else
                {
                    this.btnAggiungiTapparella.Left = currPbLoop.Left;
                    this.btnAggiungiTapparella.Top = currPbLoop.Top;
                }
                this.btnAggiungiTapparella.Visible = true;
            }

            if (Dev == "TEM" || Dev == "ALL")
            {
                currPbLoop = GetImmagine("pbSTERM_" + (iTemperature + 1).ToString());
                if (iTemperature == general.MAX_NUM_SONDATERMICA)
                    this.btnAggiungiTemperatura.BackgroundImage = this.pbIMG_Add_1.BackgroundImage;
                else
                    this.btnAggiungiTemperatura.BackgroundImage = this.pbIMG_Add_0.BackgroundImage;
                if (currPbLoop == null)
                {
                    this.btnAggiungiTemperatura.Left = 545;
                    this.btnAggiungiTemperatura.Top = 231;
                }
                else
                {
                    this.btnAggiungiTemperatura.Left = currPbLoop.Left;
                    this.btnAggiungiTemperatura.Top = currPbLoop.Top;
                }
                this.btnAggiungiTemperatura.Visible = true;
            }

            if (Dev == "SIR" || Dev == "ALL")
            {
                currPbLoop = GetImmagine("pbSIRE_" + (iSirene + 1).ToString());
                if (iSirene == general.MAX_NUM_SIRENE)
                    this.btnAggiungiSirena.BackgroundImage = this.pbIMG_Add_1.BackgroundImage;
                else
                    this.btnAggiungiSirena.BackgroundImage = this.pbIMG_Add_0.BackgroundImage;
                if (currPbLoop == null)
                {
                    this.btnAggiungiSirena.Left = 110;
                    this.btnAggiungiSirena.Top = 286;
                }
                else
                {
                    this.btnAggiungiSirena.Left = currPbLoop.Left;
                    this.btnAggiungiSirena.Top = currPbLoop.Top;
                }
                this.btnAggiungiSirena.Visible = true;
            }

            if (Dev == "STAZ" || Dev == "ALL")
            {
                currPbLoop = GetImmagine("pbSTAZ_" + (iStazioni + 1).ToString());
                if (iStazioni == general.MAX_NUM_STAZIONI)
                    this.btnAggiungiStazione.BackgroundImage = this.pbIMG_Add_1.BackgroundImage;
                else
                    this.btnAggiungiStazione.BackgroundImage = this.pbIMG_Add_0.BackgroundImage;
                if (currPbLoop == null)
                {
                    this.btnAggiungiStazione.Left = 577;
                    this.btnAggiungiStazione.Top = 206;
                }
                else
                {
                    this.btnAggiungiStazione.Left = currPbLoop.Left;
                    this.btnAggiungiStazione.Top = currPbLoop.Top;
                }
                this.btnAggiungiStazione.Visible = true;
            }

            if (Dev == "NEB" || Dev == "ALL")
            {
                currPbLoop = GetImmagine("pbNEBB_" + (iNebbiogeni + 1).ToString());
                if (iNebbiogeni == general.MAX_NUM_NEBBIOGENI)
                    this.btnAggiungiNebbiogeno.BackgroundImage = this.pbIMG_Add_1.BackgroundImage;
                else
                    this.btnAggiungiNebbiogeno.BackgroundImage = this.pbIMG_Add_0.BackgroundImage;
                if (currPbLoop == null)
                {
                    // The fallback position is the same one the station button uses (577,206).
                    this.btnAggiungiNebbiogeno.Left = 577;
                    this.btnAggiungiNebbiogeno.Top = 206;
                }
                else
                {
                    this.btnAggiungiNebbiogeno.Left = currPbLoop.Left;
                    this.btnAggiungiNebbiogeno.Top = currPbLoop.Top;
                }
                this.btnAggiungiNebbiogeno.Visible = true;
            }

            if (Dev == "NVR" || Dev == "ALL")
            {
                currPbLoop = GetImmagine("pbNVR_" + (iNvr + 1).ToString());
                if (iNvr == general.MAX_NUM_NVR)
                    this.btnAggiungiNvr.BackgroundImage = this.pbIMG_Add_1.BackgroundImage;
                else
                    this.btnAggiungiNvr.BackgroundImage = this.pbIMG_Add_0.BackgroundImage;
                if (currPbLoop == null)
                {
                    this.btnAggiungiNvr.Left = 711;
                    this.btnAggiungiNvr.Top = 202;
                }
                else
                {
                    this.btnAggiungiNvr.Left = currPbLoop.Left;
                    this.btnAggiungiNvr.Top = currPbLoop.Top;
                }
                this.btnAggiungiNvr.Visible = true;
            }
        }
        /// <summary>
        /// Redraws the whole diagram from currimpianto. When NoCentrale is true, the central unit
        /// is neither cleared nor redrawn, so whatever it already shows is kept.
        /// </summary>
        private void DisegnaImpianto(bool NoCentrale)
        {
            short iExpansioni = 0;
            short iLettori = 0;
            short iTastiere = 0;
            short iTapparelle = 0;
            short iTermiche = 0;
            short iSirene = 0;
            short iStazioni = 0;
            short iNebbiogeni = 0;
            short iNvr = 0;

            // Every group is cleared before drawing so that slots filled by an earlier draw do not
            // remain visible after components are removed.
            PulisciImpianto_Tastiere();
            PulisciImpianto_Espansioni();
            PulisciImpianto_Lettori();
            if (!NoCentrale)
                PulisciImpianto_Centrale();

            PulisciImpianto_Tapparelle();
            PulisciImpianto_Termiche();
            PulisciImpianto_Sirene();
            PulisciImpianto_Virtuali();
            PulisciImpianto_Virtuali2();
            PulisciImpianto_Stazioni();
            PulisciImpianto_Nebbiogeni();
            PulisciImpianto_Nvr();

            // Slots are handed out in the order of componenti. The counter is raised before each
            // draw call, so the first visible component of a type gets slot 1.
            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                // Each component has its own try block. An exception skips the rest of that
                // component's drawing, but the loop goes on with the next one. The counter has
                // already been raised, so that slot stays taken.
                try
                {
                    switch (currimpianto.componenti[i].device)
                    {
                        case 1: // tastiera
                            if (isVisibile_TASTIERA(Convert.ToInt16(currimpianto.componenti[i].ord), currimpianto.componenti[i].Abilitato, currimpianto.componenti[i].terminali))
                            {
                                iTastiere++;
                                DisegnaImpianto_Tastiere(Convert.ToInt16(currimpianto.componenti[i].ord), iTastiere, currimpianto.componenti[i].terminali, currimpianto.componenti[i].Abilitato, currimpianto.componenti[i].ViaRadio);
                            }
                            break;
                        case 2: // espansioni
                            if (isVisibile_ESPANSIONE(Convert.ToInt16(currimpianto.componenti[i].ord), currimpianto.componenti[i].Abilitato, currimpianto.componenti[i].ViaRadio, currimpianto.componenti[i].terminali))
                            {
                                iExpansioni++;
                                DisegnaImpianto_Espansioni(Convert.ToInt16(currimpianto.componenti[i].ord), iExpansioni, currimpianto.componenti[i].terminali, currimpianto.componenti[i].Abilitato, currimpianto.componenti[i].ViaRadio);
                            }
                            break;
                        case 3: // centrale
                            if (!NoCentrale)
                                DisegnaImpianto_Centrale(currimpianto.componenti[i].terminali);
                            break;
                        case 4: // tapparella
                            if (isVisibile_TAPPARELLA(Convert.ToInt16(currimpianto.componenti[i].ord), currimpianto.componenti[i].Abilitato, currimpianto.componenti[i].terminali))
                            {
                                iTapparelle++;
                                DisegnaImpianto_Tapparelle(Convert.ToInt16(currimpianto.componenti[i].ord), iTapparelle, currimpianto.componenti[i].terminali, currimpianto.componenti[i].Abilitato);
                            }
                            break;
                        case 5: // lettore
                            if (isVisibile_LETTORE(Convert.ToInt16(currimpianto.componenti[i].ord), currimpianto.componenti[i].Abilitato, currimpianto.componenti[i].terminali))
                            {
                                iLettori++;
                                DisegnaImpianto_Lettori(Convert.ToInt16(currimpianto.componenti[i].ord), iLettori, currimpianto.componenti[i].terminali, currimpianto.componenti[i].Abilitato, currimpianto.componenti[i].ViaRadio);
                            }
                            break;
                        case 6: // termica
                            if (isVisibile_TERMICA(Convert.ToInt16(currimpianto.componenti[i].ord), currimpianto.componenti[i].Abilitato, currimpianto.componenti[i].terminali))
                            {
                                iTermiche++;
                                DisegnaImpianto_Termica(Convert.ToInt16(currimpianto.componenti[i].ord), iTermiche, currimpianto.componenti[i].terminali, currimpianto.componenti[i].Abilitato);
                            }
                            break;
                        case 7: // sirene
                            // Sirens are shown when enabled only; no isVisibile test is applied.
                            if (currimpianto.componenti[i].Abilitato)
                            {
                                iSirene++;
                                DisegnaImpianto_Sirene(Convert.ToInt16(currimpianto.componenti[i].ord), iSirene, currimpianto.componenti[i].terminali, currimpianto.componenti[i].Abilitato, currimpianto.componenti[i].ViaRadio);
                            }
                            break;
                        case 8: // virtuali
                            // Virtual groups are drawn whatever their Abilitato value.
                            DisegnaImpianto_Virtuali(currimpianto.componenti[i].terminali);
                            break;
                        case 9: // stazioni
                            if (isVisibile_STAZIONE(Convert.ToInt16(currimpianto.componenti[i].ord), currimpianto.componenti[i].Abilitato, currimpianto.componenti[i].terminali))
                            {
                                iStazioni++;
                                DisegnaImpianto_Stazioni(Convert.ToInt16(currimpianto.componenti[i].ord), iStazioni, currimpianto.componenti[i].terminali, currimpianto.componenti[i].Abilitato);
                            }
                            break;
                        case 10: // nebbiogeni
                            if (isVisibile_NEBBIOGENO(Convert.ToInt16(currimpianto.componenti[i].ord), currimpianto.componenti[i].Abilitato, currimpianto.componenti[i].terminali))
                            {
                                iNebbiogeni++;
                                DisegnaImpianto_Nebbiogeni(Convert.ToInt16(currimpianto.componenti[i].ord), iNebbiogeni, currimpianto.componenti[i].terminali, currimpianto.componenti[i].Abilitato);
                            }
                            break;
                        case 11: // virtuali2
                            DisegnaImpianto_Virtuali2(currimpianto.componenti[i].terminali);
                            break;
                        case 12: // NVR
                            if (isVisibile_NVR(Convert.ToInt16(currimpianto.componenti[i].ord), currimpianto.componenti[i].Abilitato, currimpianto.componenti[i].terminali))
                            {
                                iNvr++;
                                DisegnaImpianto_Nvr(Convert.ToInt16(currimpianto.componenti[i].ord), iNvr, currimpianto.componenti[i].Abilitato);
                            }
                            break;
                        default:
                            break;
                    }
                }
                catch (Exception)
                {

                }
            }
            // Runs after the loop so that the button placement matches the slots that were just
            // filled. GestioneNumeroTerminali is called last.
            DisegnaAddDispositivi("ALL");
            GestioneNumeroTerminali();
        }
        #endregion
    }
}
