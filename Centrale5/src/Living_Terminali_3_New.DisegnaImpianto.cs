/*
 * Renders the configured plant on the form's diagram and keeps the in-memory component table,
 * currimpianto.componenti, in step with it. Draw passes walk that array in order and filter most
 * device types through an isVisibile_ check; sirens are filtered by Abilitato alone. Each drawn
 * device gets a consecutive per-type slot number, and slot N selects controls named like pbTAPP_N
 * and lblTAPP_N. Every terminal is one character of a component's terminali string: the draw
 * routines read it to pick connector and terminal images, while the counting and enable/disable
 * routines read or rewrite the same characters. Full redraws clear every panel first and finish by
 * placing the add buttons and calling GestioneNumeroTerminali.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using globaldef;

namespace Centrale5
{
    public partial class Living_Terminali_3_New : Form
    {
        /// <summary>
        /// Draws one siren in display slot Ord_Sirena. quale indexes the siren description table
        /// and feeds the shown number and the tags, while Ord_Sirena only picks which pbSIRE_,
        /// lblSIRE_ and lblNSIRE_ controls are filled. The picture image depends on Abilitato
        /// alone.
        /// </summary>
        private void DisegnaImpianto_Sirene(short quale, int Ord_Sirena, string conf, bool Abilitato, bool viaradio)
        {
            PictureBox pb = null;
            Label lbl = null;
            Label lblN = null;

            // pb is dereferenced below without a check, so a pbSIRE_ control for this slot is a
            // precondition of the method.
            pb = GetImmagine("pbSIRE_" + Ord_Sirena.ToString());

            lblN = GetLabel("lblNSIRE_" + Ord_Sirena.ToString());
            if (lblN != null)
            {
                // Shows the one-based siren number with two digits: quale 4 gives "05", and quale
                // 11 gives "12".
                lblN.Text = (quale + 1).ToString("00");
                // With the picture box as parent, Top 40 and Left 9 are measured from the
                // picture's corner and the transparent background shows the picture. Hiding pb in
                // Rimuovi_Sirene also hides this label, because it is a child of pb.
                lblN.Parent = pb;
                lblN.Top = 40;
                lblN.Left = 9;
                lblN.Visible = true;
                lblN.BackColor = Color.Transparent;
                // Same tag as the picture box, so the number label and the picture identify the
                // same siren; quale 0 in slot 1 gives "448-0".
                lblN.Tag = (448 + quale).ToString() + "-" + (Ord_Sirena - 1).ToString();
            }

            switch (Abilitato)
            {
                case true:
                    // The enabled and disabled images are copied from the template picture boxes
                    // pbIMG_Sire_1 and pbIMG_Sire_0 on the form.
                    pb.Image = pbIMG_Sire_1.Image;
                    break;
                default:
                    pb.Image = pbIMG_Sire_0.Image;
                    break;
            }
            //Provo a salvare il numero di ordine per la rimozione
            pb.Tag = (448 + quale).ToString() + "-" + (Ord_Sirena - 1).ToString();

            pb.Visible = true;
            // The trimmed description is set as the tooltip on the picture, the name label and the
            // number label, so hovering over any of the three shows the same text.
            toolTip1.SetToolTip(pb, _ram.Descrizioni.sirene[quale].descrizione.Trim());

            lbl = GetLabel("lblSIRE_" + Ord_Sirena.ToString());
            lbl.Text = _ram.Descrizioni.sirene[quale].descrizione.Trim();
            lbl.Visible = true;
            toolTip1.SetToolTip(lbl, _ram.Descrizioni.sirene[quale].descrizione.Trim());
            toolTip1.SetToolTip(lblN, _ram.Descrizioni.sirene[quale].descrizione.Trim());
            // Keeps the name label above the picture box and any other overlapping controls in the
            // same container.
            lbl.BringToFront();
        }

        /// <summary>
        /// Hides the slot's picture and name label; the number label disappears with the picture
        /// because it was made its child. Text, images and tags stay in place, and a later draw
        /// into the same slot overwrites them.
        /// </summary>
        private void Rimuovi_Sirene(short quale, int Ord_Sirena)
        {
            PictureBox pb = null;
            Label lbl = null;

            pb = GetImmagine("pbSIRE_" + Ord_Sirena.ToString());
            pb.Visible = false;

            lbl = GetLabel("lblSIRE_" + Ord_Sirena.ToString());
            lbl.Visible = false;
        }

        /// <summary>
        /// Decides whether terminal iTerm (0 to 3) of shutter iOrdDevice is drawn as locked, using
        /// that shutter's option flags in _ram. A shutter without funz_autonomo locks nothing and
        /// returns false. The branches are tested in order and the first set flag wins, so a
        /// shutter with both funz_smart and funz_senza_pulsanti locks all four terminals. Example:
        /// in single-button mode, iTerm 1 gives false and iTerm 2 gives true.
        /// </summary>
        private bool IsTerminaleTapparellaBLoccato(int iOrdDevice, int iTerm)
        {
            bool bResult = false;

            if (_ram.tapparelle[iOrdDevice].tapp_options.funz_autonomo)
            {
                if (_ram.tapparelle[iOrdDevice].tapp_options.funz_smart)
                {
                    bResult = true;
                }
                else if (_ram.tapparelle[iOrdDevice].tapp_options.funz_singolo_pulsante || _ram.tapparelle[iOrdDevice].tapp_options.funz_singolo_pulsante_long_press)
                {
                    // Single-button modes, plain or long press, leave only terminal 1 free.
                    bResult = (iTerm == 0 || iTerm == 2 || iTerm == 3);
                }
                else if (_ram.tapparelle[iOrdDevice].tapp_options.funz_senza_pulsanti)
                {
                    // No-button mode locks terminals 2 and 3 and leaves 0 and 1 free.
                    bResult = (iTerm == 2 || iTerm == 3);
                }
                else if (_ram.tapparelle[iOrdDevice].tapp_options.funz_veneziana)
                {
                    bResult = true;
                }
                else if (_ram.tapparelle[iOrdDevice].tapp_options.funz_1_interruttore_rele || _ram.tapparelle[iOrdDevice].tapp_options.funz_1_pulsante_rele)
                {
                    // One-relay modes, switch or push button, lock terminals 0 and 2 and leave 1
                    // and 3 free.
                    bResult = (iTerm == 0 || iTerm == 2);
                }
                else if (_ram.tapparelle[iOrdDevice].tapp_options.funz_2_interruttore_rele || _ram.tapparelle[iOrdDevice].tapp_options.funz_2_pulsante_rele)
                {
                    // Two-relay modes lock every terminal, and so does the final else for an
                    // autonomous shutter with none of the flags tested above.
                    bResult = true;
                }
                else
                    bResult = true;
            }
            return bResult;
        }

        /// <summary>
        /// Draws one shutter in display slot Ord_Tapparella, then its four connector and terminal
        /// pictures. conf holds one digit per relay terminal, and position lp picks
        /// pbTAPP_CONN_slot_(lp+1) and pbTAPP_TERM_slot_(lp+1). noconf draws the connector off, out
        /// draws it on, and the four outN values draw it on plus a terminal picture whose locked
        /// state comes from IsTerminaleTapparellaBLoccato. Any other digit leaves both pictures as
        /// they were.
        /// </summary>
        private void DisegnaImpianto_Tapparelle(short quale, int Ord_Tapparella, string conf, bool Abilitato)
        {
            PictureBox pb = null;
            PictureBox pbC = null;
            PictureBox pbT = null;
            Label lbl = null;
            Label lblN = null;

            pb = GetImmagine("pbTAPP_" + Ord_Tapparella.ToString());

            lblN = GetLabel("lblNTAPP_" + Ord_Tapparella.ToString());
            if (lblN != null)
            {
                // The one-based shutter number is shown with two digits, so quale 0 shows "01".
                lblN.Text = (quale + 1).ToString("00");
                // Parenting to pb puts Top 0 and Left 0 at the picture's own corner, and hiding pb
                // in Rimuovi_Tapparelle also hides this label.
                lblN.Parent = pb;
                lblN.Top = 0;
                lblN.Left = 0;
                lblN.Visible = true;
                lblN.BackColor = Color.Transparent;
                // quale 3 drawn in slot 2 gives "150-1", the same value written to pb.Tag below.
                lblN.Tag = (147 + quale).ToString() + "-" + (Ord_Tapparella - 1).ToString();
            }

            switch (Abilitato)
            {
                case true:
                    pb.Image = pbIMG_Tapp_1.Image;
                    break;
                default:
                    pb.Image = pbIMG_Tapp_0.Image;
                    break;
            }
            //Provo a salvare il numero di ordine per la rimozione
            pb.Tag = (147 + quale).ToString() + "-" + (Ord_Tapparella - 1).ToString();

            pb.Visible = true;
            // The tooltips use the text from CodificaTipoTapparella, while the label itself shows
            // the trimmed description.
            toolTip1.SetToolTip(pb, CodificaTipoTapparella(quale));
            lbl = GetLabel("lblTAPP_" + Ord_Tapparella.ToString());
            lbl.Text = _ram.Descrizioni.tapparelle[quale].descrizione.Trim();
            lbl.Visible = true;
            toolTip1.SetToolTip(lbl, CodificaTipoTapparella(quale));
            toolTip1.SetToolTip(lblN, CodificaTipoTapparella(quale));
            // Keeps the name label above overlapping controls in its container.
            lbl.BringToFront();

            //As le immagini associate ai possibili 4 terminali di ogni rele
            for (int lp = 0; lp < 4; lp++)
            {
                pbC = null;
                pbT = null;
                // Connector and terminal pictures are named by slot and one-based terminal: slot
                // 2, lp 0 gives pbTAPP_CONN_2_1 and pbTAPP_TERM_2_1.
                pbC = GetImmagine("pbTAPP_CONN_" + Ord_Tapparella.ToString() + "_" + (lp + 1).ToString());
                // The tag joins "4", quale, the terminal index and the zero-based slot: quale 2,
                // lp 1 and slot 3 give "4-2-1-2". pbT gets the identical tag, so either picture
                // leads back to the same terminal.
                pbC.Tag = "4-" + quale.ToString() + "-" + lp.ToString() + "-" + (Ord_Tapparella - 1).ToString();
                pbT = GetImmagine("pbTAPP_TERM_" + Ord_Tapparella.ToString() + "_" + (lp + 1).ToString());
                pbT.Tag = "4-" + quale.ToString() + "-" + lp.ToString() + "-" + (Ord_Tapparella - 1).ToString();

                // Reads character lp of conf as a number. conf needs at least four digit
                // characters; otherwise Substring or Convert.ToInt16 throws. Inside
                // DisegnaImpianto, that exception is absorbed by the per-component catch after the
                // shutter picture and labels have already been drawn.
                switch (Convert.ToInt16(conf.Substring(lp, 1)))
                {
                    case (int)general.valOutTapp.noconf:
                        if (pbC != null)
                        {
                            DisegnaConnessioneOFF(ref pbC);
                        }
                        break;

                    case (int)general.valOutTapp.@out:
                        if (pbC != null)
                        {
                            DisegnaConnessioneON(ref pbC);
                        }
                        break;

                    case (int)general.valOutTapp.out4:
                    case (int)general.valOutTapp.out8:
                    case (int)general.valOutTapp.out13:
                    case (int)general.valOutTapp.out23:
                        if (pbC != null)
                        {
                            DisegnaConnessioneON(ref pbC);
                        }
                        if (pbT != null)
                        {
                            // quale is converted to the device index for the lock check, and lp is
                            // the terminal index. DisegnaTerminale also receives the device type,
                            // the shutter index and the slot.
                            DisegnaTerminale(ref pbT, (int)general.TipoDispositiviSistema.Tapparella, quale, Ord_Tapparella, lp, false, IsTerminaleTapparellaBLoccato(Convert.ToInt16(quale), lp));
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Metodo che rimuove la visibilità dell'immagine di una tapparella e la relativa label in base all'ordinale passato
        /// </summary>
        /// <param name="quale"></param>
        /// <param name="Ord_Tapparella"></param>
        private void Rimuovi_Tapparelle(short quale, int Ord_Tapparella)
        {
            // Only the main picture and the name label are hidden here; the connector and terminal
            // pictures keep their current state, and the number label follows pb as its child.
            PictureBox pb = null;
            Label lbl = null;

            pb = GetImmagine("pbTAPP_" + Ord_Tapparella.ToString());
            pb.Visible = false;

            lbl = GetLabel("lblTAPP_" + Ord_Tapparella.ToString());
            lbl.Visible = false;
        }

        /// <summary>
        /// Draws the virtual terminals, which use a single set of pictures and no slot number. The
        /// first general.MAX_NUM_TERMINALI_VIRTUALI characters of conf are read, one for each
        /// pbVIR_CONN_n and pbVIR_TERM_n pair, with the same digit rules as the shutter terminals,
        /// and every terminal is drawn unlocked. The method also sets the central unit picture's
        /// tooltip from _ram.Centrale.Descrizione.
        /// </summary>
        private void DisegnaImpianto_Virtuali(string conf)
        {
            PictureBox pbC = null;
            PictureBox pbT = null;

            toolTip1.SetToolTip(pbCentrale10Z, _ram.Centrale.Descrizione);

            //As le immagini associate ai possibili terminali virtuali
            for (int lp = 0; lp < general.MAX_NUM_TERMINALI_VIRTUALI; lp++)
            {
                pbC = null;
                pbT = null;
                pbC = GetImmagine("pbVIR_CONN_" + (lp + 1).ToString());
                // The tag is "8-0-lp-0", so lp 4 gives "8-0-4-0"; the two zeros sit in the device
                // and slot fields that shutter tags fill.
                pbC.Tag = "8-0-" + lp.ToString() + "-0";
                pbT = GetImmagine("pbVIR_TERM_" + (lp + 1).ToString());
                pbT.Tag = "8-0-" + lp.ToString() + "-0";

                // conf must hold at least MAX_NUM_TERMINALI_VIRTUALI digit characters, or
                // Substring or the conversion throws.
                switch (Convert.ToInt16(conf.Substring(lp, 1)))
                {
                    case (int)general.valOutTapp.noconf:
                        if (pbC != null)
                        {
                            DisegnaConnessioneOFF(ref pbC);
                        }
                        break;

                    case (int)general.valOutTapp.@out:
                        if (pbC != null)
                        {
                            DisegnaConnessioneON(ref pbC);
                        }
                        break;

                    case (int)general.valOutTapp.out4:
                    case (int)general.valOutTapp.out8:
                    case (int)general.valOutTapp.out13:
                    case (int)general.valOutTapp.out23:
                        if (pbC != null)
                        {
                            DisegnaConnessioneON(ref pbC);
                        }
                        if (pbT != null)
                        {
                            DisegnaTerminale(ref pbT, (int)general.TipoDispositiviSistema.Virtuale, 0, 0, lp, false, false);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Metodo che inserisce i pulsanti per l'aggiunta di dispositivi in base allo slot libero più vicino ancora disponibili
        /// </summary>
        /// <param name="Dev"></param>
        private void DisegnaAddDispositivi(string Dev)
        {
            // The counts are rebuilt from currimpianto on every call, using the same isVisibile_
            // tests as DisegnaImpianto and the Abilitato test for sirens. N + 1 is therefore the
            // first slot number after the last device of that type drawn by the same rules.
            int N_Tast = 0;
            int N_Prox = 0;
            int N_Esp = 0;
            int N_Sire = 0;
            int N_Tapp = 0;
            int N_SondeTemp = 0;
            int N_Stazioni = 0;

            PictureBox pb = null;

            for (int lp = 0; lp < currimpianto.componenti.Length; lp++)
            {
                // Device codes are matched here as the literals 1, 2, 4, 5, 6, 7 and 9; entries
                // with any other code are not counted.
                switch (currimpianto.componenti[lp].device)
                {
                    case 1:
                        if (isVisibile_TASTIERA(Convert.ToInt16(currimpianto.componenti[lp].ord), currimpianto.componenti[lp].Abilitato, currimpianto.componenti[lp].terminali))
                            N_Tast++;
                        break;
                    case 2:
                        if (isVisibile_ESPANSIONE(Convert.ToInt16(currimpianto.componenti[lp].ord), currimpianto.componenti[lp].Abilitato, currimpianto.componenti[lp].ViaRadio, currimpianto.componenti[lp].terminali))
                            N_Esp++;
                        break;
                    case 4:
                        if (isVisibile_TAPPARELLA(Convert.ToInt16(currimpianto.componenti[lp].ord), currimpianto.componenti[lp].Abilitato, currimpianto.componenti[lp].terminali))
                            N_Tapp++;
                        break;
                    case 5:
                        if (isVisibile_LETTORE(Convert.ToInt16(currimpianto.componenti[lp].ord), currimpianto.componenti[lp].Abilitato, currimpianto.componenti[lp].terminali))
                            N_Prox++;
                        break;
                    case 6:
                        if (isVisibile_TERMICA(Convert.ToInt16(currimpianto.componenti[lp].ord), currimpianto.componenti[lp].Abilitato, currimpianto.componenti[lp].terminali))
                            N_SondeTemp++;
                        break;
                    case 7:
                        // Sirens are counted whenever Abilitato is set, with no visibility test,
                        // matching how DisegnaImpianto draws them.
                        if (currimpianto.componenti[lp].Abilitato)
                            N_Sire++;
                        break;
                    case 9:
                        if (isVisibile_STAZIONE(Convert.ToInt16(currimpianto.componenti[lp].ord), currimpianto.componenti[lp].Abilitato, currimpianto.componenti[lp].terminali))
                            N_Stazioni++;
                        break;
                }
            }

            // Dev selects one button, "ALL" repositions all seven, and any other string leaves
            // every button untouched. Example: two visible expansions look up pbESP_3 and, if it
            // exists, place the button over it.
            if (Dev == "ESP" | Dev == "ALL")
            {
                pb = GetImmagine("pbESP_" + (N_Esp + 1).ToString());

                // When the count equals general.MAX_NUM_EXPANDER the button takes pbIMG_Add_1's
                // background instead of pbIMG_Add_0's; in both cases the button is made visible
                // below.
                if (N_Esp == general.MAX_NUM_EXPANDER)
                {
                    btnAggiungiEspansione.BackgroundImage = pbIMG_Add_1.BackgroundImage;
                }
                else
                {
                    btnAggiungiEspansione.BackgroundImage = pbIMG_Add_0.BackgroundImage;
                }
                //se il pannello non esiste mette il bottone per il primo slot possibile
                if (pb == null)
                {
                    btnAggiungiEspansione.Left = 862;
                    btnAggiungiEspansione.Top = 1117;
                }
                //Se se lo slot è occupato mette il bottone per il primo slot libero
                else
                {
                    btnAggiungiEspansione.Left = pb.Left;
                    btnAggiungiEspansione.Top = pb.Top;
                }

                btnAggiungiEspansione.Visible = true;
            }
            if (Dev == "TAS" | Dev == "ALL")
            {
                // Same scheme for keypads: with no keypad drawn, the lookup is pbTAST_1, and the
                // fixed position is used only if that control is missing.
                pb = GetImmagine("pbTAST_" + (N_Tast + 1).ToString());

                if (N_Tast == general.MAX_NUM_TASTIERE)
                {
                    btnAggiungiTastiera.BackgroundImage = pbIMG_Add_1.BackgroundImage;
                }
                else
                {
                    btnAggiungiTastiera.BackgroundImage = pbIMG_Add_0.BackgroundImage;
                }
                //se il pannello non esiste mette il bottone per il primo slot possibile
                if (pb == null)
                {
                    btnAggiungiTastiera.Left = 671;
                    btnAggiungiTastiera.Top = 393;
                }
                //Se se lo slot è occupato mette il bottone per il primo slot libero
                else
                {
                    btnAggiungiTastiera.Left = pb.Left;
                    btnAggiungiTastiera.Top = pb.Top;
                }
                btnAggiungiTastiera.Visible = true;
            }
            if (Dev == "LET" | Dev == "ALL")
            {
                // Readers follow the same scheme with pbLETT_ pictures and general.MAX_NUM_PROXI
                // as the limit.
                pb = GetImmagine("pbLETT_" + (N_Prox + 1).ToString());

                if (N_Prox == general.MAX_NUM_PROXI)
                {
                    btnAggiungiLettore.BackgroundImage = pbIMG_Add_1.BackgroundImage;
                }
                else
                {
                    btnAggiungiLettore.BackgroundImage = pbIMG_Add_0.BackgroundImage;
                }
                //se il pannello non esiste mette il bottone per il primo slot possibile
                if (pb == null)
                {
                    btnAggiungiLettore.Left = 867;
                    btnAggiungiLettore.Top = 558;
                }
                //Se se lo slot è occupato mette il bottone per il primo slot libero
                else
                {
                    btnAggiungiLettore.Left = pb.Left;
                    btnAggiungiLettore.Top = pb.Top;
                }
                btnAggiungiLettore.Visible = true;
            }
            if (Dev == "TAP" | Dev == "ALL")
            {
                // Shutters use pbTAPP_ pictures, the same controls DisegnaImpianto_Tapparelle
                // fills, so the button lands on the first unfilled shutter slot.
                pb = GetImmagine("pbTAPP_" + (N_Tapp + 1).ToString());

                if (N_Tapp == general.MAX_NUM_TAPPARELLA)
                {
                    btnAggiungiTapparella.BackgroundImage = pbIMG_Add_1.BackgroundImage;
                }
                else
                {
                    btnAggiungiTapparella.BackgroundImage = pbIMG_Add_0.BackgroundImage;
                }
                //se il pannello non esiste mette il bottone per il primo slot possibile
                if (pb == null)
                {
                    btnAggiungiTapparella.Left = 231;
                    btnAggiungiTapparella.Top = 511;
                }
                //Se se lo slot è occupato mette il bottone per il primo slot libero
                else
                {
                    btnAggiungiTapparella.Left = pb.Left;
                    btnAggiungiTapparella.Top = pb.Top;
                }
                btnAggiungiTapparella.Visible = true;
            }
            if (Dev == "TEM" | Dev == "ALL")
            {
                // Temperature probes use pictures named pbSTERM_ and the limit
                // general.MAX_NUM_SONDATERMICA.
                pb = GetImmagine("pbSTERM_" + (N_SondeTemp + 1).ToString());

                if (N_SondeTemp == general.MAX_NUM_SONDATERMICA)
                {
                    btnAggiungiTemperatura.BackgroundImage = pbIMG_Add_1.BackgroundImage;
                }
                else
                {
                    btnAggiungiTemperatura.BackgroundImage = pbIMG_Add_0.BackgroundImage;
                }
                //se il pannello non esiste mette il bottone per il primo slot possibile
                if (pb == null)
                {
                    btnAggiungiTemperatura.Left = 545;
                    btnAggiungiTemperatura.Top = 231;
                }
                //Se se lo slot è occupato mette il bottone per il primo slot libero
                else
                {
                    btnAggiungiTemperatura.Left = pb.Left;
                    btnAggiungiTemperatura.Top = pb.Top;
                }
                btnAggiungiTemperatura.Visible = true;
            }
            if (Dev == "SIR" | Dev == "ALL")
            {
                // The siren count here includes every enabled siren, so the button sits on the
                // slot after the last one drawn.
                pb = GetImmagine("pbSIRE_" + (N_Sire + 1).ToString());

                if (N_Sire == general.MAX_NUM_SIRENE)
                {
                    btnAggiungiSirena.BackgroundImage = pbIMG_Add_1.BackgroundImage;
                }
                else
                {
                    btnAggiungiSirena.BackgroundImage = pbIMG_Add_0.BackgroundImage;
                }
                //se il pannello non esiste mette il bottone per il primo slot possibile
                if (pb == null)
                {
                    btnAggiungiSirena.Left = 110;
                    btnAggiungiSirena.Top = 286;
                }
                //Se se lo slot è occupato mette il bottone per il primo slot libero
                else
                {
                    btnAggiungiSirena.Left = pb.Left;
                    btnAggiungiSirena.Top = pb.Top;
                }
                btnAggiungiSirena.Visible = true;
            }
            if (Dev == "STAZ" | Dev == "ALL")
            {
                // Stations use pbSTAZ_ pictures and the limit general.MAX_NUM_STAZIONI; Dev must
                // be "STAZ", a four-letter code unlike the others.
                pb = GetImmagine("pbSTAZ_" + (N_Stazioni + 1).ToString());
                if (N_Stazioni == general.MAX_NUM_STAZIONI)
                {
                    btnAggiungiStazione.BackgroundImage = pbIMG_Add_1.BackgroundImage;
                }
                else
                {
                    btnAggiungiStazione.BackgroundImage = pbIMG_Add_0.BackgroundImage;
                }
                //se il pannello non esiste mette il bottone per il primo slot possibile
                if (pb == null)
                {
                    btnAggiungiStazione.Left = 577;
                    btnAggiungiStazione.Top = 206;
                }
                //Se se lo slot è occupato mette il bottone per il primo slot libero
                else
                {
                    btnAggiungiStazione.Left = pb.Left;
                    btnAggiungiStazione.Top = pb.Top;
                }
                btnAggiungiStazione.Visible = true;
            }
        }

        /// <summary>
        /// Rebuilds the whole diagram from currimpianto. With NoCentrale set, the central unit
        /// keeps its current drawing, because both its clear and its draw are skipped. Slot
        /// counters start at zero and rise once per drawn component, so array order decides slot
        /// order. Example: keypads with ord 5 (visible), ord 2 (hidden) and ord 7 (visible) fill
        /// slots 1 and 2 with ord 5 and ord 7.
        /// </summary>
        private void DisegnaImpianto(bool NoCentrale)
        {
            short N_Esp = 0;
            short N_Tast = 0;
            short N_Prox = 0;
            short N_Tapp = 0;
            short N_SondeTemp = 0;
            short N_Sire = 0;
            short N_Stazioni = 0;

            //Pulizia default impianto
            PulisciImpianto_Tastiere();
            // Every panel is cleared before any device is drawn, so controls belonging to devices
            // no longer present or no longer visible do not linger from the previous pass.
            PulisciImpianto_Espansioni();
            PulisciImpianto_Lettori();
            if(!NoCentrale)PulisciImpianto_Centrale();
            PulisciImpianto_Tapparelle();
            PulisciImpianto_Termiche();
            PulisciImpianto_Sirene();
            PulisciImpianto_Virtuali();
            PulisciImpianto_Stazioni();

            for (int lp = 0; lp < currimpianto.componenti.Length; lp++)
            {
                // Each component is drawn inside its own try, and the empty catch discards the
                // exception. A bad terminali string or a missing control therefore stops only that
                // entry's drawing, possibly partway through, and the loop continues. The slot
                // counter was already increased, so the next device of that type takes the
                // following slot.
                try
                {
                    switch (currimpianto.componenti[lp].device)
                    {
                        //Tastiere                        
                        case (int)general.TipoDispositiviSistema.Tastiera:
                            if (isVisibile_TASTIERA(Convert.ToInt16(currimpianto.componenti[lp].ord), currimpianto.componenti[lp].Abilitato, currimpianto.componenti[lp].terminali))
                            {
                                N_Tast++;
                                DisegnaImpianto_Tastiere(Convert.ToInt16(currimpianto.componenti[lp].ord), N_Tast, currimpianto.componenti[lp].terminali, currimpianto.componenti[lp].Abilitato, currimpianto.componenti[lp].ViaRadio);
                                
                            }
                            break;

                        //Espansione    
                        case (int)general.TipoDispositiviSistema.Espansione:
                            if (isVisibile_ESPANSIONE(Convert.ToInt16(currimpianto.componenti[lp].ord), currimpianto.componenti[lp].Abilitato, currimpianto.componenti[lp].ViaRadio, currimpianto.componenti[lp].terminali))
                            {
                                N_Esp++;
                                DisegnaImpianto_Espansioni(Convert.ToInt16(currimpianto.componenti[lp].ord), N_Esp, currimpianto.componenti[lp].terminali, currimpianto.componenti[lp].Abilitato, currimpianto.componenti[lp].ViaRadio);
                            }
                            break;

                        //Centrale
                        case (int)general.TipoDispositiviSistema.Centrale:
                            // The central unit has no slot counter, so every Centrale entry
                            // redraws the same controls.
                            if (!NoCentrale) DisegnaImpianto_Centrale(currimpianto.componenti[lp].terminali);
                            break;

                        //Tapparelle
                        case (int)general.TipoDispositiviSistema.Tapparella:
                            if (isVisibile_TAPPARELLA(Convert.ToInt16(currimpianto.componenti[lp].ord), currimpianto.componenti[lp].Abilitato, currimpianto.componenti[lp].terminali))
                            {
                                N_Tapp++;
                                // The shutter draw is the only one here without the ViaRadio
                                // argument.
                                DisegnaImpianto_Tapparelle(Convert.ToInt16(currimpianto.componenti[lp].ord), N_Tapp, currimpianto.componenti[lp].terminali, currimpianto.componenti[lp].Abilitato);
                            }
                            break;

                        //Lettori prox
                        case (int)general.TipoDispositiviSistema.Lettore:
                            if (isVisibile_LETTORE(Convert.ToInt16(currimpianto.componenti[lp].ord), currimpianto.componenti[lp].Abilitato, currimpianto.componenti[lp].terminali))
                            {
                                N_Prox++;
                                DisegnaImpianto_Lettori(Convert.ToInt16(currimpianto.componenti[lp].ord), N_Prox, currimpianto.componenti[lp].terminali, currimpianto.componenti[lp].Abilitato, currimpianto.componenti[lp].ViaRadio);
                            }
                            break;

                        //Sonde Temp
                        case (int)general.TipoDispositiviSistema.SondaTermica:
                            if (isVisibile_TERMICA(Convert.ToInt16(currimpianto.componenti[lp].ord), currimpianto.componenti[lp].Abilitato, currimpianto.componenti[lp].terminali))
                            {
                                N_SondeTemp++;
                                DisegnaImpianto_Termica(Convert.ToInt16(currimpianto.componenti[lp].ord), N_SondeTemp, currimpianto.componenti[lp].terminali, currimpianto.componenti[lp].Abilitato);
                            }
                            break;

                        //Sirene, anche interne
                        case (int)general.TipoDispositiviSistema.Sirena:
                            // Sirens skip the isVisibile_ test and are drawn whenever Abilitato is
                            // set.
                            if (currimpianto.componenti[lp].Abilitato)
                            {
                                N_Sire++;
                                DisegnaImpianto_Sirene(Convert.ToInt16(currimpianto.componenti[lp].ord), N_Sire, currimpianto.componenti[lp].terminali, currimpianto.componenti[lp].Abilitato, currimpianto.componenti[lp].ViaRadio);
                            }
                            break;

                        //DISPOSITIVI VIRTUALI
                        case (int)general.TipoDispositiviSistema.Virtuale:
                            // Virtual entries get no visibility test or counter, and each one
                            // redraws the same pbVIR_ controls.
                            DisegnaImpianto_Virtuali(currimpianto.componenti[lp].terminali);
                            break;

                        //Stazioni Meteo KNX
                        case (int)general.TipoDispositiviSistema.Stazioni:
                            if (isVisibile_STAZIONE(Convert.ToInt16(currimpianto.componenti[lp].ord), currimpianto.componenti[lp].Abilitato, currimpianto.componenti[lp].terminali))
                            {
                                N_Stazioni++;
                                DisegnaImpianto_Stazioni(Convert.ToInt16(currimpianto.componenti[lp].ord), N_Stazioni, currimpianto.componenti[lp].terminali, currimpianto.componenti[lp].Abilitato);
                            }
                            break;
                    }
                }
                catch(Exception){}
            }
            // Runs after the loop so the add buttons land on the first slots left empty.
            // DisegnaAddDispositivi recounts the components itself, and GestioneNumeroTerminali
            // runs last.
            DisegnaAddDispositivi("ALL");
            GestioneNumeroTerminali();
        }
        /// <summary>
        /// Disegna tutti i dispositivi indicati
        /// </summary>
        /// <param name="Disp"></param>
        private void DisegnaImpianto_DISP(string Disp)
        {
            // Redraws only the device type named by Disp, with the same filtering and slot
            // counting as DisegnaImpianto, so slot numbers match those of a full redraw. Unlike
            // the full redraw, no exception is caught, the add buttons are not repositioned, and
            // the central unit and virtual terminals cannot be chosen. An unrecognised Disp only
            // calls GestioneNumeroTerminali.
            short N_Esp = 0;
            short N_Tast = 0;
            short N_Prox = 0;
            short N_Tapp = 0;
            short N_SondeTemp = 0;
            short N_Sire = 0;
            short N_Stazioni = 0;

            switch (Disp)
            {
                case "ESP":
                    // Clearing before the loop removes slots left over when fewer expansions are
                    // now visible than before.
                    PulisciImpianto_Espansioni();
                    
                    //Espansioni
                    for (int lp = 0; lp < currimpianto.componenti.Length; lp++)
                    {
                        switch (currimpianto.componenti[lp].device)
                        {
                            //Espansione    
                            case (int)general.TipoDispositiviSistema.Espansione:
                                if (isVisibile_ESPANSIONE(Convert.ToInt16(currimpianto.componenti[lp].ord), currimpianto.componenti[lp].Abilitato, currimpianto.componenti[lp].ViaRadio, currimpianto.componenti[lp].terminali))
                                {
                                    N_Esp++;
                                    DisegnaImpianto_Espansioni(Convert.ToInt16(currimpianto.componenti[lp].ord), N_Esp, currimpianto.componenti[lp].terminali, currimpianto.componenti[lp].Abilitato, currimpianto.componenti[lp].ViaRadio);
                                }
                                break;
                        }
                    }
                    break;

                case "TAS":
                    PulisciImpianto_Tastiere();
                    
                    //Tastiere                        
                    for (int lp = 0; lp < currimpianto.componenti.Length; lp++)
                    {
                        switch (currimpianto.componenti[lp].device)
                        {
                            case (int)general.TipoDispositiviSistema.Tastiera:
                                if (isVisibile_TASTIERA(Convert.ToInt16(currimpianto.componenti[lp].ord), currimpianto.componenti[lp].Abilitato, currimpianto.componenti[lp].terminali))
                                {
                                    N_Tast++;
                                    DisegnaImpianto_Tastiere(Convert.ToInt16(currimpianto.componenti[lp].ord), N_Tast, currimpianto.componenti[lp].terminali, currimpianto.componenti[lp].Abilitato, currimpianto.componenti[lp].ViaRadio);
                                }
                                break;
                        }
                    }
                    break;

                case "LET":
                    PulisciImpianto_Lettori();
                    
                    //Lettori prox
                    for (int lp = 0; lp < currimpianto.componenti.Length; lp++)
                    {
                        switch (currimpianto.componenti[lp].device)
                        {
                            case (int)general.TipoDispositiviSistema.Lettore:
                                if (isVisibile_LETTORE(Convert.ToInt16(currimpianto.componenti[lp].ord), currimpianto.componenti[lp].Abilitato, currimpianto.componenti[lp].terminali))
                                {
                                    N_Prox++;
                                    DisegnaImpianto_Lettori(Convert.ToInt16(currimpianto.componenti[lp].ord), N_Prox, currimpianto.componenti[lp].terminali, currimpianto.componenti[lp].Abilitato, currimpianto.componenti[lp].ViaRadio);
                                }
                                break;
                        }
                    }
                    break;

                case "TAP":
                    PulisciImpianto_Tapparelle();
                    
                    //Tapparelle
                    for (int lp = 0; lp < currimpianto.componenti.Length; lp++)
                    {
                        switch (currimpianto.componenti[lp].device)
                        {
                            case (int)general.TipoDispositiviSistema.Tapparella:
                                if (isVisibile_TAPPARELLA(Convert.ToInt16(currimpianto.componenti[lp].ord), currimpianto.componenti[lp].Abilitato, currimpianto.componenti[lp].terminali))
                                {
                                    N_Tapp++;
                                    DisegnaImpianto_Tapparelle(Convert.ToInt16(currimpianto.componenti[lp].ord), N_Tapp, currimpianto.componenti[lp].terminali, currimpianto.componenti[lp].Abilitato);
                                }
                                break;
                        }
                    }
                    break;

                case "TEM":
                    PulisciImpianto_Termiche();
                    
                    //Sonde Temp
                    for (int lp = 0; lp < currimpianto.componenti.Length; lp++)
                    {
                        switch (currimpianto.componenti[lp].device)
                        {
                            case (int)general.TipoDispositiviSistema.SondaTermica:
                                if (isVisibile_TERMICA(Convert.ToInt16(currimpianto.componenti[lp].ord), currimpianto.componenti[lp].Abilitato, currimpianto.componenti[lp].terminali))
                                {
                                    N_SondeTemp++;
                                    DisegnaImpianto_Termica(Convert.ToInt16(currimpianto.componenti[lp].ord), N_SondeTemp, currimpianto.componenti[lp].terminali, currimpianto.componenti[lp].Abilitato);
                                }
                                break;
                        }
                    }
                    break;

                case "SIR":
                    PulisciImpianto_Sirene();
                    
                    //Sirene
                    for (int lp = 0; lp < currimpianto.componenti.Length; lp++)
                    {
                        switch (currimpianto.componenti[lp].device)
                        {
                            case (int)general.TipoDispositiviSistema.Sirena:
                                if (currimpianto.componenti[lp].Abilitato)
                                {
                                    N_Sire++;
                                    // As in the full redraw, sirens are drawn on Abilitato alone.
                                    DisegnaImpianto_Sirene(Convert.ToInt16(currimpianto.componenti[lp].ord), N_Sire, currimpianto.componenti[lp].terminali, currimpianto.componenti[lp].Abilitato, currimpianto.componenti[lp].ViaRadio);
                                }
                                break;
                        }
                    }
                    break;

                case "STAZ":
                    PulisciImpianto_Stazioni();
                    
                    //Stazioni Meteo KNX
                    for (int lp = 0; lp < currimpianto.componenti.Length; lp++)
                    {
                        switch (currimpianto.componenti[lp].device)
                        {
                            case (int)general.TipoDispositiviSistema.Stazioni:
                                if (isVisibile_STAZIONE(Convert.ToInt16(currimpianto.componenti[lp].ord), currimpianto.componenti[lp].Abilitato, currimpianto.componenti[lp].terminali))
                                {
                                    N_Stazioni++;
                                    DisegnaImpianto_Stazioni(Convert.ToInt16(currimpianto.componenti[lp].ord), N_Stazioni, currimpianto.componenti[lp].terminali, currimpianto.componenti[lp].Abilitato);
                                }
                                break;
                        }
                    }
                    break;
            }
       
            GestioneNumeroTerminali();
        }
        /// <summary>
        /// Metodo che va ad individuare la posizione di un dispositivo all'interno della struttura che descrive l'impianto in base a device drivername e indice del terminale
        /// </summary>
        /// <param name="Device"></param>
        /// <param name="ordDevice"></param>
        /// <param name="Terminale"></param>
        /// <returns></returns>
        private int TrovaIndiceStrutturaLocale(int Device, int ordDevice, int Terminale)
        {
            // Returns the first index whose device and ord both match, or -1 when none does. The
            // match compares device and ord only, so every Terminale value for the same device
            // gives the same index.
            int lRes = -1;
            
            //Individuo questo elemento all'interno della struttura Impianto locale già precaricata
            for (int lp = 0; lp < currimpianto.componenti.Length; lp++)
            {
                if (currimpianto.componenti[lp].device == Device & currimpianto.componenti[lp].ord == ordDevice)
                {
                    lRes = lp;
                  
                    break;
                }
            }
           
            return lRes;
        }

        /// <summary>
        /// Metodo che conta quanti terminali sono associati ad un determinato dispositivo tramite il valore del cancellino
        /// </summary>
        /// <param name="terminali"></param>
        /// <returns></returns>
        public int ContaComponentiValidi(string terminali)
        {
            // Counts the characters '2' to '5', the input codes that StructToFormImpianto writes;
            // any other character adds nothing. Example: "0235" gives 3, and an empty string gives
            // 0.
            int conta = 0;
            for (int lp = 0; lp < terminali.Length; lp++)
            {
                if (terminali.Substring(lp, 1) == "2" | terminali.Substring(lp, 1) == "3" | terminali.Substring(lp, 1) == "4" | terminali.Substring(lp, 1) == "5")
                    conta++;
            }
            return conta;
        }

        /// <summary>
        /// Metodo che conta tutti i Terminali(associati tramite il cancellino) in base al tipo di dispositivo 
        /// </summary>
        /// <param name="NTerm_Espansioni"></param>
        /// <param name="NTerm_Tastiere"></param>
        /// <param name="NTerm_Tapparelle"></param>
        /// <param name="NTerm_Temperatura"></param>
        /// <param name="NTerm_Virtuali"></param>
        /// <param name="NTerm_Lettori"></param>
        /// <returns></returns>
        public int NumeroComponenti(ref int NTerm_Espansioni, ref int NTerm_Tastiere, ref int NTerm_Tapparelle, ref int NTerm_Temperatura, ref int NTerm_Virtuali, ref int NTerm_Lettori)
        {
            // Returns the total over all entries whose device is not -1 and splits the same counts
            // into the six ref parameters, which are zeroed first. Entry types without a
            // parameter, such as the central unit, sirens or stations, still add to the total, so
            // it can exceed the sum of the six. Example: a keypad with "2300" and an expansion
            // with "0004" give a total of 3, NTerm_Tastiere 2 and NTerm_Espansioni 1.
            int conta = 0;

            NTerm_Espansioni = 0;
            NTerm_Tastiere = 0;
            NTerm_Tapparelle = 0;
            NTerm_Lettori = 0;
            NTerm_Temperatura = 0;
            NTerm_Virtuali = 0;
            int termOut = 0;
            for (int lp = 0; lp < currimpianto.componenti.Length; lp++)
            {
                // A device value of -1 marks an unused entry; it is skipped here and in the other
                // table-wide routines below.
                if (currimpianto.componenti[lp].device != -1)
                {
                    termOut = ContaComponentiValidi(currimpianto.componenti[lp].terminali);
                    conta += termOut;
                    switch (currimpianto.componenti[lp].device)
                    {
                        case (int)general.TipoDispositiviSistema.Tastiera:
                            NTerm_Tastiere = NTerm_Tastiere + termOut;
                            break;

                        case (int)general.TipoDispositiviSistema.Espansione:
                            NTerm_Espansioni = NTerm_Espansioni + termOut;
                            break;

                        case (int)general.TipoDispositiviSistema.Tapparella:
                            NTerm_Tapparelle = NTerm_Tapparelle + termOut;
                            break;

                        case (int)general.TipoDispositiviSistema.Lettore:
                            NTerm_Lettori = NTerm_Lettori + termOut;
                            break;

                        case (int)general.TipoDispositiviSistema.SondaTermica:
                            NTerm_Temperatura = NTerm_Temperatura + termOut;
                            break;

                        case (int)general.TipoDispositiviSistema.Virtuale:
                            NTerm_Virtuali = NTerm_Virtuali + termOut;
                            break;
                    }
                }
            }

            return conta;
        }
        
        /// <summary>
        /// Metodo che conta il numero di terminali totali associati ad un dispositivo
        /// </summary>
        /// <returns></returns>
        public int NumeroComponenti()
        {
            // Same total as the overload with ref parameters, without the per-type split.
            int conta = 0;

            for (int lp = 0; lp < currimpianto.componenti.Length; lp++)
            {
                if (currimpianto.componenti[lp].device != -1)
                {
                    conta = conta + ContaComponentiValidi(currimpianto.componenti[lp].terminali);
                }
            }

            return conta;
        }

        /// <summary>
        /// Metodo che disabilita tutti i terminali associati ad un dispositivo
        /// </summary>
        public void DisabilitaComponentiAttivi()
        {
            // In each used entry, every occurrence of the output code is rewritten as the noconf
            // code, and input codes stay as they are. String.Replace works on text, so character
            // positions stay aligned only while both codes print with the same number of digits.
            for (int lp = 0; lp < currimpianto.componenti.Length; lp++)
            {
                if (currimpianto.componenti[lp].device != -1) currimpianto.componenti[lp].terminali=currimpianto.componenti[lp].terminali.Replace(((byte)general.valOutTapp.@out).ToString() , ((byte)general.valOutTapp.noconf).ToString());
            }
            //indica di ridisegnare solo i connettori
            DisegnaConnettori(0);
        }

        /// <summary>
        /// Metodo che abilita tutti i terminali associati ad un dispositivo
        /// </summary>
        public void AbilitaComponentiNonAttivi()
        {
            // Every '0' in each used entry's terminali becomes the output code, and then keypad
            // entries of type 5 or 3 are forced back to "00". The componenti range depends on
            // FirmwareMaggioreDi(_cliente, "3.0"): 101 to 130 when it is true, otherwise 41 to 55.
            // lp minus the range start indexes _ram.tastiere, so componenti[101] pairs with
            // tastiere[0].
            int Min_ID_Trovato = 0;
            int Max_ID_Trovato = 0;
       
             
            for (int lp = 0; lp < currimpianto.componenti.Length; lp++)
            {
                if (currimpianto.componenti[lp].device != -1) currimpianto.componenti[lp].terminali=currimpianto.componenti[lp].terminali.Replace("0", ((byte)general.valOutTapp.@out).ToString());
            }
          
            if (myLib.general.FirmwareMaggioreDi(_cliente, "3.0"))
            {
                Min_ID_Trovato = 101;
                Max_ID_Trovato = 131;
            }
            else
            {
                Min_ID_Trovato = 41;
                Max_ID_Trovato = 56;
            }
            

            // The range is half-open, covering 30 entries on the first branch and 15 on the
            // second, and the check below skips entries beyond _ram.tastiere's length.
            for (int lp = Min_ID_Trovato; lp < Max_ID_Trovato; lp++)
            {
                if ((lp-Min_ID_Trovato)< _ram.tastiere.Length)
                {
                    
                    if (_ram.tastiere[lp - Min_ID_Trovato].TipoTastiera == 5 | _ram.tastiere[lp - Min_ID_Trovato].TipoTastiera == 3)
                    {
                        // The string becomes exactly two characters long, whatever its previous
                        // length, and it replaces the values written by the Replace loop above.
                        currimpianto.componenti[lp].terminali = "00";
                       

                    }
                    }
            }
            //indica di ridisegnare solo i connettori
            DisegnaConnettori(1);
        }
        /// <summary>
        /// Metodo che modifica il contenuto della struttura dati
        /// </summary>
        private void StructToFormImpianto() 
        {
            
            // Copies terminal types from _ram.Terminali into currimpianto. For each physical
            // terminal index, general.TrovaDeviceCorrispondente returns the component entry and
            // the character position. That character becomes 2, 3, 4 or 5 for the four input
            // kinds, or the output code for Output and any other type. Entries whose terminali
            // string is empty are left alone. Example: "0000" with position 2 and InputTamp
            // becomes "0030".
            short Device_Trovato = -1;
            short Terminale_Trovato = -1;
            string sConf = "";
         
            //Andiamo a individuare la posizione del driver in cui č localizzato questo elemento
            for (short i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
            {
                general.TrovaDeviceCorrispondente(_cliente.Firmware, _cliente.Modello, i, ref Device_Trovato, ref Terminale_Trovato);
                // Both results must be non-negative before they are used as indexes.
                if (Device_Trovato > -1 & Terminale_Trovato > -1)
                {
                    if (currimpianto.componenti[Device_Trovato].terminali != "")
                    {
                        switch (_ram.Terminali[i].tipo_term)
                        {
                            case (byte)general.valInOut.Input:
                                sConf = "2";
                                break;
                            case (byte)general.valInOut.InputTamp:
                                sConf = "3";
                                break;
                            case (byte)general.valInOut.InputDoppioBil:
                                sConf = "4";
                                break;
                            case (byte)general.valInOut.InputTripBil:
                                sConf = "5";
                                break;
                            case (byte)general.valInOut.Output:
                                sConf = ((byte)general.valOutTapp.@out).ToString();
                                break;
                            default:
                                sConf = ((byte)general.valOutTapp.@out).ToString();
                                break;
                        }
                        // Splices the new character in at Terminale_Trovato without changing the
                        // string length; the position must be less than that length for the second
                        // Substring.
                        currimpianto.componenti[Device_Trovato].terminali = currimpianto.componenti[Device_Trovato].terminali.Substring(0, Terminale_Trovato) + sConf + currimpianto.componenti[Device_Trovato].terminali.Substring(Terminale_Trovato + 1); 
                    }
                }
            }
            // Runs before the keypad reset below, so it sees terminali exactly as the loop left
            // them.
            GestioneNumeroTerminali();
            int Min_ID_Trovato = 0;
            int Max_ID_Trovato = 0;

            // Same firmware-dependent keypad range and type 5 or 3 reset as
            // AbilitaComponentiNonAttivi, so those keypad entries end as "00" after every call to
            // either method.
            if (myLib.general.FirmwareMaggioreDi(_cliente, "3.0"))
            {
                Min_ID_Trovato = 101;
                Max_ID_Trovato = 131;
            }
            else
            {
                Min_ID_Trovato = 41;
                Max_ID_Trovato = 56;
            }

            for (int lp = Min_ID_Trovato; lp < Max_ID_Trovato; lp++)
            {
                if ((lp - Min_ID_Trovato) < _ram.tastiere.Length)
                {
                    
                    if (_ram.tastiere[lp - Min_ID_Trovato].TipoTastiera == 5 | _ram.tastiere[lp - Min_ID_Trovato].TipoTastiera == 3)
                    {
                        currimpianto.componenti[lp].terminali = "00";


                    }
                }
            }
        }
    }
}
