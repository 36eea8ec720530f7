/*
 * Paints a wiring diagram of the configured installation onto a drawing panel. The paint handler
 * walks every component of `currimpianto` and, by its device code, hands the paint event and the
 * component's terminal string to a drawing routine. `DrawCentrale` draws the central unit image,
 * then for each terminal a device picture chosen by one digit of the configuration string and by
 * option bits read from `_ram`, with a wire image linking it to the unit. It then draws five
 * output clips from `_ram.Uscite` around the unit. `EsisteDevice` tells whether a component slot
 * holds a device, turning any failure into false.
 */
using System;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class Living_Terminali_3 : System.Windows.Forms.Form
    {
        /// <summary>
        /// `conf` holds one digit per terminal and needs at least N_TTX characters: a shorter
        /// string makes Substring throw, and a non-digit character makes Convert.ToInt16 throw.
        /// Digits other than 0 to 5 draw nothing for that terminal. All positions below are
        /// measured from the central image, whose top edge sits at y = 5.
        /// </summary>
        private void DrawCentrale(System.Windows.Forms.PaintEventArgs e, String conf)
        {
            Int16 x0;
            Int16 y0 = 0;
            int x1 = 0, j = 0;
            System.Drawing.Image imgSensore = null, imgOutput = null;
            x0 = 75;
            y0 = 5;
            // The central unit is drawn first, so every terminal, clip and wire drawn later is
            // painted over it.
            e.Graphics.DrawImage(pbCentrale10Z.Image, x0, y0, pbCentrale10Z.Width, pbCentrale10Z.Height);
            // Terminals 0 to 4 start from base offset x1 = 71 and later ones from 135. This leaves
            // a gap between the two groups, and each terminal also moves right by one clip width
            // plus 3 px.
            for (int terminale = 0; terminale < N_TTX; terminale++)
            {
                //calcola differenza in pixel
                //sotto su sx
                if (terminale < 5)
                    x1 = 71;
                else //sotto su dx
                    x1 = 135;
                // The terminal's digit picks what is drawn. Each case sets x0 and y0 itself, so
                // leftover values from the previous terminal are never reused.
                switch (Convert.ToInt16(conf.Substring(terminale, 1)))
                {
                    case 0: //non presente
                        // Example: with a clip width of 20, terminal 2 lands at x = 71 + 8 + 23 *
                        // 2 = 125. Convert.ToInt16 throws OverflowException if a coordinate
                        // exceeds 32767.
                        x0 = Convert.ToInt16(x1 + 8 + (pbMorsettoOFFO.Width + 3) * terminale);
                        // Places the empty clip with its bottom edge 2 px above the bottom of the
                        // central image, so it sits on the unit rather than below it.
                        y0 = Convert.ToInt16(5 + pbCentrale10Z.Height - pbMorsettoOFFO.Height - 2);
                        e.Graphics.DrawImage(pbMorsettoOFFO.Image, x0, y0, pbMorsettoOFFO.Width, pbMorsettoOFFO.Height);
                        break;
                    case 1: //terminale Interno Centrale
                        break;
                    case 2: //Sensore Video/Tamper/Inerziale
                        // The plain sensor image is the default. Bit 7 of livelli_1 is tested
                        // before bit 6, so when both are set the bit 7 image wins.
                        imgSensore = pbSensore.Image;
                        if (myLib.general.IsBitSet(_ram.Terminali[terminale].livelli_1, 7))
                            imgSensore = pbSensore_T.Image;
                        else if (myLib.general.IsBitSet(_ram.Terminali[terminale].livelli_1, 6))
                            imgSensore = pbSensore_I.Image;
                        x0 = Convert.ToInt16(x1 + (pbMorsettoOFFO.Width + 3) * terminale);
                        // Even terminals hang N_TTX px below the unit and odd ones 50 px below, so
                        // neighbouring devices alternate in height. The wire is then stretched to
                        // that same height, so it spans the gap from the unit's bottom edge to the
                        // device.
                        if (terminale % 2 == 0)
                        {
                            y0 = Convert.ToInt16(5 + pbCentrale10Z.Height + N_TTX);
                            // When a physical terminal is associated (checked with -1 as the third
                            // argument), the video sensor image replaces whichever image the bits
                            // chose.
                            if (general.EsisteTerminaleFisicoAssociato(_ram, terminale, -1))
                                e.Graphics.DrawImage(pbVideoSensore.Image, x0, y0, pbVideoSensore.Width, pbVideoSensore.Height);
                            else
                                e.Graphics.DrawImage(imgSensore, x0, y0, pbSensore.Width, pbSensore.Height);
                            //disegna connessioni cavetti
                            y0 = Convert.ToInt16(5 + pbCentrale10Z.Height);
                            // The wire starts 12 px to the right of the device's left edge and at
                            // the unit's bottom edge.
                            x0 = Convert.ToInt16(x1 + 12 + (pbMorsettoOFFO.Width + 3) * terminale);
                            e.Graphics.DrawImage(pbConnessioniV.Image, x0, y0, pbConnessioniV.Width, N_TTX);
                        }
                        else
                        {
                            y0 = Convert.ToInt16(5 + pbCentrale10Z.Height + 50);
                            if (general.EsisteTerminaleFisicoAssociato(_ram, terminale, -1))
                                e.Graphics.DrawImage(pbVideoSensore.Image, x0, y0, pbVideoSensore.Width, pbVideoSensore.Height);
                            else
                                e.Graphics.DrawImage(imgSensore, x0, y0, pbSensore.Width, pbSensore.Height);
                            //disegna connessioni cavetti
                            y0 = Convert.ToInt16(5 + pbCentrale10Z.Height);
                            x0 = Convert.ToInt16(x1 + 12 + (pbMorsettoOFFO.Width + 3) * terminale);
                            e.Graphics.DrawImage(pbConnessioniV.Image, x0, y0, pbConnessioniV.Width, 50);
                        }
                        break;
                    case 3: //Uscite Dimmer/Rele/Buzzer
                        // The default output image is replaced by bit 2, then bit 6, then bit 7 of
                        // opt_out.opzioni, tested in that order. So the lowest of those bits that
                        // is set decides the image.
                        imgOutput = pbBadenia.Image;
                        if (myLib.general.IsBitSet(_ram.Terminali[terminale].opt_out.opzioni, 2))
                            imgOutput = pbBuzzer.Image;
                        else if (myLib.general.IsBitSet(_ram.Terminali[terminale].opt_out.opzioni, 6))
                            imgOutput = pbDimmer.Image;
                        else if (myLib.general.IsBitSet(_ram.Terminali[terminale].opt_out.opzioni, 7))
                            imgOutput = pbRele.Image;
                        x0 = Convert.ToInt16(x1 + (pbMorsettoOFFO.Width + 3) * terminale);
                        if (terminale % 2 == 0)
                        {
                            y0 = Convert.ToInt16(5 + pbCentrale10Z.Height + N_TTX);
                            // The size is always the default output image's width and the clip
                            // height, whichever image was picked, so every output variant takes
                            // the same space.
                            e.Graphics.DrawImage(imgOutput, x0, y0, pbBadenia.Width, pbMorsettoOFFO.Height);
                            //disegna connessioni cavetti
                            y0 = Convert.ToInt16(5 + pbCentrale10Z.Height);
                            x0 = Convert.ToInt16(x1 + 12 + (pbMorsettoOFFO.Width + 3) * terminale);
                            e.Graphics.DrawImage(pbConnessioniV.Image, x0, y0, pbConnessioniV.Width, N_TTX);
                        }
                        else
                        {
                            y0 = Convert.ToInt16(5 + pbCentrale10Z.Height + 50);
                            e.Graphics.DrawImage(imgOutput, x0, y0, pbBadenia.Width, pbMorsettoOFFO.Height);
                            //disegna connessioni cavetti
                            y0 = Convert.ToInt16(5 + pbCentrale10Z.Height);
                            x0 = Convert.ToInt16(x1 + 12 + (pbMorsettoOFFO.Width + 3) * terminale);
                            e.Graphics.DrawImage(pbConnessioniV.Image, x0, y0, pbConnessioniV.Width, 50);
                        }
                        break;
                    case 4: //IO
                        // IO and D terminals follow the same staggered placement as outputs, but
                        // always draw one fixed image.
                        x0 = Convert.ToInt16(x1 + (pbMorsettoOFFO.Width + 3) * terminale);
                        if (terminale % 2 == 0)
                        {
                            y0 = Convert.ToInt16(5 + pbCentrale10Z.Height + N_TTX);
                            e.Graphics.DrawImage(pbIO.Image, x0, y0, pbIO.Width, pbMorsettoOFFO.Height);
                            //disegna connessioni cavetti
                            y0 = Convert.ToInt16(5 + pbCentrale10Z.Height);
                            x0 = Convert.ToInt16(x1 + 12 + (pbMorsettoOFFO.Width + 3) * terminale);
                            e.Graphics.DrawImage(pbConnessioniV.Image, x0, y0, pbConnessioniV.Width, N_TTX);
                        }
                        else
                        {
                            y0 = Convert.ToInt16(5 + pbCentrale10Z.Height + 50);
                            e.Graphics.DrawImage(pbIO.Image, x0, y0, pbIO.Width, pbMorsettoOFFO.Height);
                            //disegna connessioni cavetti
                            y0 = Convert.ToInt16(5 + pbCentrale10Z.Height);
                            x0 = Convert.ToInt16(x1 + 12 + (pbMorsettoOFFO.Width + 3) * terminale);
                            e.Graphics.DrawImage(pbConnessioniV.Image, x0, y0, pbConnessioniV.Width, 50);
                        }
                        break;
                    case 5: //D
                        x0 = Convert.ToInt16(x1 + (pbMorsettoOFFO.Width + 3) * terminale);
                        if (terminale % 2 == 0)
                        {
                            y0 = Convert.ToInt16(5 + pbCentrale10Z.Height + N_TTX);
                            e.Graphics.DrawImage(pbDouble.Image, x0, y0, pbDouble.Width, pbMorsettoOFFO.Height);
                            //disegna connessioni cavetti
                            y0 = Convert.ToInt16(5 + pbCentrale10Z.Height);
                            x0 = Convert.ToInt16(x1 + 12 + (pbMorsettoOFFO.Width + 3) * terminale);
                            e.Graphics.DrawImage(pbConnessioniV.Image, x0, y0, pbConnessioniV.Width, N_TTX);
                        }
                        else
                        {
                            y0 = Convert.ToInt16(5 + pbCentrale10Z.Height + 50);
                            e.Graphics.DrawImage(pbDouble.Image, x0, y0, pbDouble.Width, pbMorsettoOFFO.Height);
                            //disegna connessioni cavetti
                            y0 = Convert.ToInt16(5 + pbCentrale10Z.Height);
                            x0 = Convert.ToInt16(x1 + 12 + (pbMorsettoOFFO.Width + 3) * terminale);
                            e.Graphics.DrawImage(pbConnessioniV.Image, x0, y0, pbConnessioniV.Width, 50);
                        }
                        break;
                }
            }
            // The unit's own five outputs come from `_ram.Uscite[0..4]`, so that array needs at
            // least five entries. The image is picked with the same bit order as terminal outputs.
            for (int x = 0; x < 5; x++)
            {
                imgOutput = pbBadenia.Image;
                if (myLib.general.IsBitSet(_ram.Uscite[x].opt_out.opzioni, 2))
                    imgOutput = pbBuzzer.Image;
                else if (myLib.general.IsBitSet(_ram.Uscite[x].opt_out.opzioni, 6))
                    imgOutput = pbDimmer.Image;
                else if (myLib.general.IsBitSet(_ram.Uscite[x].opt_out.opzioni, 7))
                    imgOutput = pbRele.Image;
                if (x < 4)
                {
                    if (x % 2 == 0)
                    {
                        // Outputs stack downward with a 6 px overlap. Example: with a clip height
                        // of 30, outputs 0 to 3 get y = 5, 29, 53 and 77. Even outputs sit at x =
                        // 2 and odd ones at x = 32, giving two interleaved columns to the left of
                        // the unit.
                        y0 = Convert.ToInt16(5 + x * (pbMorsettoOFFV.Height - 6));
                        x0 = Convert.ToInt16(2);
                        //disegno morsetti
                        e.Graphics.DrawImage(imgOutput, x0, y0, pbBadenia.Width, pbMorsettoOFFO.Height);
                        //disegna connessioni cavetti
                        x0 = Convert.ToInt16(2 + pbBadenia.Width);
                        // The horizontal wire starts just right of the clip and 8 px lower. Here
                        // it is stretched to 40 px.
                        y0 = Convert.ToInt16(y0 + 8);
                        e.Graphics.DrawImage(pbConnessioniO.Image, x0, y0, 40, pbConnessioniO.Height);
                    }
                    else
                    {
                        y0 = Convert.ToInt16(5 + x * (pbMorsettoOFFV.Height - 6));
                        x0 = Convert.ToInt16(32);
                        //disegno morsetti
                        e.Graphics.DrawImage(imgOutput, x0, y0, pbBadenia.Width, pbMorsettoOFFO.Height);
                        //disegna connessioni cavetti
                        x0 = Convert.ToInt16(32 + pbBadenia.Width);
                        y0 = Convert.ToInt16(y0 + 8);
                        // For odd outputs the horizontal wire length is N_TTX px instead of 40.
                        e.Graphics.DrawImage(pbConnessioniO.Image, x0, y0, N_TTX, pbConnessioniO.Height);
                    }
                }
                else //quinta img verticale
                {
                    // The fifth output is drawn below the unit at a fixed x = 198, like a
                    // terminal, and uses the vertical clip height. Its vertical wire runs from the
                    // unit's bottom edge at x = 210.
                    y0 = Convert.ToInt16(5 + pbCentrale10Z.Height + N_TTX);
                    x0 = Convert.ToInt16(198);
                    //disegna morsetto
                    e.Graphics.DrawImage(imgOutput, x0, y0, pbBadenia.Width, pbMorsettoOFFV.Height);
                    //disegna connessioni cavetto
                    x0 = Convert.ToInt16(210);
                    y0 = Convert.ToInt16(5 + pbCentrale10Z.Height);
                    e.Graphics.DrawImage(pbConnessioniV.Image, x0, y0, pbConnessioniV.Width, N_TTX);
                }
            }
        }

        /// <summary>
        /// Components are drawn in array order, so a later one paints over an earlier one where
        /// they overlap. Device codes other than 1 to 4, such as the -1 of an empty slot, are
        /// skipped. The central unit gets only its terminal string, while the other drawers also
        /// get the position `ord` (converted to Int16), the enabled flag and, for codes 2 and 4,
        /// the radio flag.
        /// </summary>
        private void pnlDrawing_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                switch (currimpianto.componenti[i].device)
                {
                    case 1: //tastiera
                        DrawTastiera(e, Convert.ToInt16(currimpianto.componenti[i].ord), currimpianto.componenti[i].terminali, currimpianto.componenti[i].Abilitato);
                        break;
                    case 2: //espansione ingressi
                        DrawEspansione(e, Convert.ToInt16(currimpianto.componenti[i].ord), currimpianto.componenti[i].terminali, currimpianto.componenti[i].Abilitato, currimpianto.componenti[i].ViaRadio);
                        break;
                    case 3: //centrale
                        DrawCentrale(e, currimpianto.componenti[i].terminali);
                        break;
                    case 4: //espansione uscite
                        DrawTapparella(e, Convert.ToInt16(currimpianto.componenti[i].ord), currimpianto.componenti[i].terminali, currimpianto.componenti[i].Abilitato, currimpianto.componenti[i].ViaRadio);
                        break;
                }
            }
        }

        /// <summary>
        /// Verifica se Esiste un device all'indirizzo indicato (Se device = -1 non c'è nulla)
        /// </summary>
        /// <param name="Indice">Indice Basato a 0</param>
        /// <returns>TRUE se esiste</returns>
        private bool EsisteDevice(Int16 Indice)
        {
            // Any exception, such as an index outside `componenti` or a null array, is caught and
            // reported as false. So a negative or too-large index reads as "no device" instead of
            // failing.
            try
            {
                if (currimpianto.componenti[Indice].device != -1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        
    }
}
