/*
 * Paints the layout of a system onto the drawing panel. pnlDrawing_Paint walks the component list
 * of currimpianto and passes each entry to a drawing routine chosen by its device code.
 * DrawCentrale draws the central unit. For each terminal it reads one digit of a configuration
 * string to pick a device picture and its connector, using option bits in _ram to choose picture
 * variants. It then draws the five outputs held in _ram.Uscite. EsisteDevice reports whether a
 * slot in the component list holds a device. All drawing goes through the Graphics of the
 * PaintEventArgs, using the images and sizes of picture boxes as templates.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Drawing;

namespace Centrale5
{
    public partial class Living_Terminali_1_2 : Form
    {
        /// <summary>
        /// conf holds one digit per terminal, each a value of e_tipi_dev. It needs at least N_TTX
        /// characters, all digits. Otherwise Substring or Convert.ToInt16 throws and drawing stops
        /// at that terminal.
        /// </summary>
        void DrawCentrale(PaintEventArgs e, string conf)
        {
            Int16 x;
            Int16 posX, posY;
            Int16 off = 0;
            int adOff = 0;
            Image img = null;
            Image im = null;
            posX = 75;
            posY = 5;
            // The central unit is drawn first, so every terminal piece drawn afterwards lies on
            // top of it, including the fault marker placed inside its bottom edge.
            e.Graphics.DrawImage(pbCentrale10Z.Image, posX, posY, pbCentrale10Z.Width, pbCentrale10Z.Height);
            for (x = 0; x < N_TTX; x++)
            {
                // The column step is (pbMorsettoOFFO.Width + 3) per index. Terminals 0 to 4 start
                // from 71 and the rest from 135, so terminal 5 sits 64 pixels further right than
                // the plain step would put it.
                if (x < 5) adOff = 71; else adOff = 135;
                switch (Convert.ToInt16(conf.Substring(x, 1)))
                {
                    case (int)_16devices_varDoc.e_tipi_dev.e_guasto:
                        // A fault marker stays inside the central image, 2 pixels above its bottom
                        // edge and 8 pixels right of the column start. No connector is drawn for
                        // it.
                        posX = Convert.ToInt16(adOff + 8 + (pbMorsettoOFFO.Width + 3) * x);
                        posY = Convert.ToInt16(5 + pbCentrale10Z.Height - pbMorsettoOFFO.Height - 2);
                        e.Graphics.DrawImage(pbMorsettoOFFO.Image, posX, posY, pbMorsettoOFFO.Width, pbMorsettoOFFO.Height);
                        break;
                    // A free slot draws nothing, so its column stays empty.
                    case (int)_16devices_varDoc.e_tipi_dev.e_libero:
                        
                        break;
                    case (int)_16devices_varDoc.e_tipi_dev.e_sensore:
                        img = pbSensore.Image;
                        // Only one variant applies: pirTEND wins over pirIMG, and with neither bit
                        // set the plain sensor picture stays.
                        if (myLib.general.IsBitSet(_ram.Terminali[x].livelli_1, (byte)_16devices_varDoc.e_t_p_liv1.e_pirTEND)) img = pbSensore_T.Image;
                        else if (myLib.general.IsBitSet(_ram.Terminali[x].livelli_1, (byte)_16devices_varDoc.e_t_p_liv1.e_pirIMG)) img = pbSensore_I.Image;
                        posX = Convert.ToInt16(adOff + (pbMorsettoOFFO.Width + 3) * x);
                        // Even indexes put the device N_TTX pixels below the central unit with a
                        // connector of that length. Odd indexes put it 50 pixels below with a
                        // 50-pixel connector, so neighbouring devices alternate between two rows.
                        // The same split is repeated in the output, input and I/O cases.
                        if (x % 2 == 0)
                        {
                            posY = Convert.ToInt16(5 + pbCentrale10Z.Height + N_TTX);
                            // When general.EsisteTerminaleFisicoAssociato returns true, the video
                            // sensor picture replaces whichever sensor variant was chosen above.
                            if (general.EsisteTerminaleFisicoAssociato(_ram, x, -1)) e.Graphics.DrawImage(pbVideoSensore.Image, posX, posY, pbVideoSensore.Width, pbVideoSensore.Height);
                            else e.Graphics.DrawImage(img, posX, posY, pbSensore.Width, pbSensore.Height);
                            posY = Convert.ToInt16(5 + pbCentrale10Z.Height);
                            // The connector starts 12 pixels right of the device's left edge and
                            // runs from the bottom of the central unit down to the device's top.
                            posX = Convert.ToInt16(adOff + 12 + (pbMorsettoOFFO.Width + 3) * x);
                            e.Graphics.DrawImage(pbConnessioniV.Image, posX, posY, pbConnessioniV.Width, N_TTX);
                        }
                        else
                        {
                            posY = Convert.ToInt16(5 + pbCentrale10Z.Height + 50);
                            if (general.EsisteTerminaleFisicoAssociato(_ram, x, -1)) e.Graphics.DrawImage(pbVideoSensore.Image, posX, posY, pbVideoSensore.Width, pbVideoSensore.Height);
                            else e.Graphics.DrawImage(img, posX, posY, pbSensore.Width, pbSensore.Height);
                            posY = Convert.ToInt16(5 + pbCentrale10Z.Height);
                            posX = Convert.ToInt16(adOff + 12 + (pbMorsettoOFFO.Width + 3) * x);
                            e.Graphics.DrawImage(pbConnessioniV.Image, posX, posY, pbConnessioniV.Width, 50);
                        }

                        break;
                    case (int)_16devices_varDoc.e_tipi_dev.e_out:
                        im = pbBadenia.Image;
                        // The option bits are checked in order: sirena, then DIMM, then Rele. Only
                        // the first bit found set picks the picture, and with none set pbBadenia
                        // stays.
                        if (myLib.general.IsBitSet(_ram.Terminali[x].opt_out.opzioni, (byte)_16devices_varDoc.e_t_p_option.e_sirena)) im = pbBuzzer.Image;
                        else if (myLib.general.IsBitSet(_ram.Terminali[x].opt_out.opzioni, (byte)_16devices_varDoc.e_t_p_option.e_DIMM)) im = pbDimmer.Image;
                        else if (myLib.general.IsBitSet(_ram.Terminali[x].opt_out.opzioni, (byte)_16devices_varDoc.e_t_p_option.e_Rele)) im = pbRele.Image;

                        posX = Convert.ToInt16(adOff + (pbMorsettoOFFO.Width + 3) * x);
                        if (x % 2 == 0)
                        {
                            posY = Convert.ToInt16(5 + pbCentrale10Z.Height + N_TTX);
                            // Every output variant is scaled into the same box, pbBadenia.Width by
                            // pbMorsettoOFFO.Height, whatever the native size of the chosen image.
                            e.Graphics.DrawImage(im, posX, posY, pbBadenia.Width, pbMorsettoOFFO.Height);
                            posY = Convert.ToInt16(5 + pbCentrale10Z.Height);
                            posX = Convert.ToInt16(adOff + 12 + (pbMorsettoOFFO.Width + 3) * x);
                            e.Graphics.DrawImage(pbConnessioniV.Image, posX, posY, pbConnessioniV.Width, N_TTX);
                        }
                        else
                        {
                            posY = Convert.ToInt16(5 + pbCentrale10Z.Height + 50);
                            e.Graphics.DrawImage(im, posX, posY, pbBadenia.Width, pbMorsettoOFFO.Height);
                            posY = Convert.ToInt16(5 + pbCentrale10Z.Height);
                            posX = Convert.ToInt16(adOff + 12 + (pbMorsettoOFFO.Width + 3) * x);
                            e.Graphics.DrawImage(pbConnessioniV.Image, posX, posY, pbConnessioniV.Width, 50);
                        }
                        break;
                    case (int)_16devices_varDoc.e_tipi_dev.e_in:
                        
                        
                        // immagine ingresso
                        posX = Convert.ToInt16(adOff + (pbMorsettoOFFO.Width + 3) * x);
                        if (x % 2 == 0)
                        {
                            posY = Convert.ToInt16(5 + pbCentrale10Z.Height + N_TTX);
                            // Inputs always use pbIO, with no option-based variant.
                            e.Graphics.DrawImage(pbIO.Image, posX, posY, pbIO.Width, pbMorsettoOFFO.Height);
                           
                            posY = Convert.ToInt16(5 + pbCentrale10Z.Height);
                            posX = Convert.ToInt16(adOff + 12 + (pbMorsettoOFFO.Width + 3) * x);
                            e.Graphics.DrawImage(pbConnessioniV.Image, posX, posY, pbConnessioniV.Width, N_TTX);
                        }
                        else
                        {
                            posY = Convert.ToInt16(5 + pbCentrale10Z.Height + 50);
                            e.Graphics.DrawImage(pbIO.Image, posX, posY, pbIO.Width, pbMorsettoOFFO.Height);
                            posY = Convert.ToInt16(5 + pbCentrale10Z.Height);
                            posX = Convert.ToInt16(adOff + 12 + (pbMorsettoOFFO.Width + 3) * x);
                            e.Graphics.DrawImage(pbConnessioniV.Image, posX, posY, pbConnessioniV.Width, 50);
                        }
                        break;
                    case (int)_16devices_varDoc.e_tipi_dev.e_I_O:
                        posX = Convert.ToInt16(adOff + (pbMorsettoOFFO.Width + 3) * x);
                        if (x % 2 == 0)
                        {
                            posY = Convert.ToInt16(5 + pbCentrale10Z.Height + N_TTX);
                            // Combined I/O terminals always use pbDouble, with the same row and
                            // connector placement as inputs.
                            e.Graphics.DrawImage(pbDouble.Image, posX, posY, pbDouble.Width, pbMorsettoOFFO.Height);
                            posY = Convert.ToInt16(5 + pbCentrale10Z.Height);
                            posX = Convert.ToInt16(adOff + 12 + (pbMorsettoOFFO.Width + 3) * x);
                            e.Graphics.DrawImage(pbConnessioniV.Image, posX, posY, pbConnessioniV.Width, N_TTX);
                        }
                        else
                        {
                            posY = Convert.ToInt16(5 + pbCentrale10Z.Height + 50);
                            e.Graphics.DrawImage(pbDouble.Image, posX, posY, pbDouble.Width, pbMorsettoOFFO.Height);
                            posY = Convert.ToInt16(5 + pbCentrale10Z.Height);
                            posX = Convert.ToInt16(adOff + 12 + (pbMorsettoOFFO.Width + 3) * x);
                            e.Graphics.DrawImage(pbConnessioniV.Image, posX, posY, pbConnessioniV.Width, 50);
                        }
                        break;

                    // Codes outside the listed types draw nothing, like a free slot.
                    default:
                        break;
                }
            }

            #region Uscite
            // The five outputs in _ram.Uscite choose their picture with the same sirena, DIMM,
            // Rele priority used for terminal outputs.
            for (off = 0; off < 5; off++)
            {
                im = pbBadenia.Image;
                if (myLib.general.IsBitSet(_ram.Uscite[off].opt_out.opzioni, (byte)_16devices_varDoc.e_t_p_option.e_sirena)) im = pbBuzzer.Image;
                else if (myLib.general.IsBitSet(_ram.Uscite[off].opt_out.opzioni, (byte)_16devices_varDoc.e_t_p_option.e_DIMM)) im = pbDimmer.Image;
                else if (myLib.general.IsBitSet(_ram.Uscite[off].opt_out.opzioni, (byte)_16devices_varDoc.e_t_p_option.e_Rele)) im = pbRele.Image;
                // Outputs 0 to 3 stack down the left side, one row every pbMorsettoOFFV.Height - 6
                // pixels. Even ones sit at x 2 and odd ones at x 32, so they zigzag. For example,
                // output 3 lands at x 32, y 5 + 3 * (pbMorsettoOFFV.Height - 6).
                if (off <= 3)
                {

                    if (off % 2 == 0)
                    {
                        posY = Convert.ToInt16(5 + off * (pbMorsettoOFFV.Height - 6));
                        posX = 2;
                        e.Graphics.DrawImage(im, posX, posY, pbBadenia.Width, pbMorsettoOFFO.Height);
                        posX = Convert.ToInt16(2 + pbBadenia.Width);
                        // The horizontal connector starts at the picture's right edge, 8 pixels
                        // below its top.
                        posY += 8;
                        // The connector length is MAX_NUM_EXPANDER pixels for even outputs and
                        // N_TTX pixels for odd ones.
                        e.Graphics.DrawImage(pbConnessioniO.Image, posX, posY, MAX_NUM_EXPANDER, pbConnessioniO.Height);

                    }
                    else
                    {
                        posY = Convert.ToInt16(5 + off * (pbMorsettoOFFV.Height - 6));
                        posX = 32;
                        e.Graphics.DrawImage(im, posX, posY, pbBadenia.Width, pbMorsettoOFFO.Height);
                        posX = Convert.ToInt16(32 + pbBadenia.Width);
                        posY += 8;
                        e.Graphics.DrawImage(pbConnessioniO.Image, posX, posY, N_TTX, pbConnessioniO.Height);
                    }
                }
                else
                {
                    // The fifth output sits below the central unit on the even-terminal row, at x
                    // 198. It uses the taller pbMorsettoOFFV height and a vertical connector at x
                    // 210.
                    posX = 198;
                    posY = Convert.ToInt16(5 + pbCentrale10Z.Height + N_TTX);
                    e.Graphics.DrawImage(im, posX, posY, pbBadenia.Width, pbMorsettoOFFV.Height);
                    posX = Convert.ToInt16(210);
                    posY = Convert.ToInt16(5 + pbCentrale10Z.Height);
                    e.Graphics.DrawImage(pbConnessioniV.Image, posX, posY, pbConnessioniV.Width, N_TTX);
                }
            }
            #endregion

        }
        private void pnlDrawing_Paint(object sender, PaintEventArgs e)
        {
            // Array order sets paint order, so a later component paints over any earlier one that
            // overlaps it.
            for (int x = 0; x < currimpianto.componenti.Length; x++)
            {
                // Device code 1 goes to DrawTastiera, 2 to DrawEspansione and 3 to DrawCentrale.
                // Every other code, including -1 (which EsisteDevice treats as an empty slot), is
                // skipped.
                switch (currimpianto.componenti[x].device)
                {
                    case 1:
                        DrawTastiera(e, Convert.ToInt16(currimpianto.componenti[x].ord), currimpianto.componenti[x].terminali, currimpianto.componenti[x].Abilitato);
                        
                        break;
                    case 2:
                       
                        // Of the three routines, only the DrawEspansione call also receives the
                        // component's ViaRadio value.
                        DrawEspansione(e, Convert.ToInt16(currimpianto.componenti[x].ord), currimpianto.componenti[x].terminali, currimpianto.componenti[x].Abilitato, currimpianto.componenti[x].ViaRadio);
                        
                        break;
                    case 3:
                        // The component's terminali string becomes the per-terminal digit string
                        // that DrawCentrale parses.
                        DrawCentrale(e, currimpianto.componenti[x].terminali);
                        
                        break;
                    default:
                        break;
                }
            }

        }
        /// <summary>
        /// Returns true only when slot Indice holds a device code other than -1. Any exception,
        /// such as an index past the end of the array or a null component list, yields false
        /// instead of propagating.
        /// </summary>
        bool EsisteDevice(Int16 Indice)
        {
            try
            {
                if (currimpianto.componenti[Indice].device != -1) return true;
                return false;
            }
            catch (Exception err)
            {
                return false;
            }
        }
    }
}
