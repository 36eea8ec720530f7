/*
 * Paints one expander board and up to five terminal positions onto a form's Graphics, reading
 * configuration and state from the shared _ram and _cliente objects and images from picture box
 * controls on the form. DrawEspansione places the board body and an optional radio badge first,
 * then walks a five-character configuration string. For each terminal it draws a plate, nothing,
 * or a device icon hung below the board with a vertical connector strip. Device choice comes from
 * terminal records found through general.TrovaIndiceCorrispondente, from either the
 * prg_generic_term or the Terminali array. Only local variables are assigned; every result is
 * pixels on e.Graphics.
 */
#region uses

using System;
using System.Drawing;
using System.Windows.Forms;
using globaldef;
using myLib;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinGrid;
using System.Security.Cryptography;
using Microsoft.Win32;
using static Centrale5.general;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using System.Drawing.Drawing2D;



#endregion uses

namespace Centrale5
{
    public partial class Living_Terminali_3 : System.Windows.Forms.Form
    {
       /// <summary>
       /// Draws expander number quale using conf, whose first five characters must each be a digit:
       /// a string shorter than five throws ArgumentOutOfRangeException from Substring, and a
       /// non-digit throws FormatException from Convert.ToInt16. Abilitato picks the board image;
       /// viaradio adds the radio badge and switches STANDARD and DOUBLE terminals to device icons
       /// chosen from prg_generic_term. Digit codes 6 to 9 match no case and draw nothing. Every
       /// later draw lands on top of earlier ones, so the body must be painted first.
       /// </summary>
       private void DrawEspansione(PaintEventArgs e, short quale, string conf, bool Abilitato, bool viaradio)
       {

           // i holds the current Y coordinate and x the current X coordinate; both are recomputed
           // before every draw, so stale values from an earlier terminal never leak through.
           short i = 0;
           short x = 0;
           // Contatto and Uscita hold the image picked for the current terminal, and that image is
           // drawn at its own Width and Height rather than at a picture box's size.
           System.Drawing.Image Contatto = null;
           System.Drawing.Image Uscita = null;
           // Index into _ram.Terminali or _ram.prg_generic_term for the terminal at position b on
           // this expander, set afresh for each terminal that needs it.
           short qualeterminale = 0;
           // Value read with general.RestituisciNibble from prg_generic_term type_amp; radio
           // STANDARD and DOUBLE terminals switch on it to pick an icon.
           byte input = 0;

           // Top-left corner of the board for this expander. The rest of the method calls these
           // two helpers again for every coordinate, so the layout only lines up if they give the
           // same result each time for the same quale.
           x = CalcolaPosizioneXEspansione(quale);
           i = CalcolaPosizioneYEspansione(quale);

           // A disabled expander uses the pbEspansioneD image and an enabled one uses
           // pbEspansione, each drawn at its own picture box size at the board origin.
           if (!Abilitato)
               e.Graphics.DrawImage(pbEspansioneD.Image, (int)x, (int)i, pbEspansioneD.Width, pbEspansioneD.Height);
           else
               e.Graphics.DrawImage(pbEspansione.Image, (int)x, (int)i, pbEspansione.Width, pbEspansione.Height);

           // The radio badge is drawn at the same origin as the body, after it, so it overlays the
           // board's top-left area.
           if (viaradio)
           {
               // Bit number quale of _ram.DevPresenti.Expander selects the PBwireless image when
               // set and pbWirelessoff when clear. Convert.ToByte throws OverflowException if
               // quale is negative or above 255.
               if (myLib.general.IsBitSet_Array(_ram.DevPresenti.Expander, Convert.ToByte(quale)))
                   e.Graphics.DrawImage(PBwireless.Image, (int)x, (int)i, PBwireless.Width, PBwireless.Height);
               else
                   e.Graphics.DrawImage(pbWirelessoff.Image, (int)x, (int)i, PBwireless.Width, PBwireless.Height);
           }

           // Exactly five terminal positions, b = 0 to 4, are drawn left to right; each reads one
           // character of conf.
           for (int b = 0; b < 5; b++)
           {
               // Each conf character is one digit code; codes 0 to 5 have cases, and any other
               // digit falls through the switch with nothing drawn.
               switch (Convert.ToInt16(conf.Substring(b, 1)))
               {
                   case 0: //OFF
                       // An OFF terminal draws a small plate inside the board rather than below
                       // it. Plates sit Width + 2 pixels apart: with a plate 20 wide and the board
                       // at X 100, b = 3 puts the plate at 100 + 22 * 3 = 166.
                       x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + ((pbMorsettoOFFO_1.Width + 2) * b));
                       // The plate's bottom edge stays 2 pixels above the board's bottom edge: Y +
                       // board height − plate height − 2.
                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height - pbMorsettoOFFO_1.Height - 2);
                       e.Graphics.DrawImage(pbMorsettoOFFO_1.Image, (int)x, (int)i, pbMorsettoOFFO_1.Width, pbMorsettoOFFO_1.Height);
                       break;
                   // UNUSED leaves the position empty, with no plate, icon or connector.
                   case 1: //UNUSED
                       break;
                   case 2: //STANDARD
                       // Radio expanders pick the STANDARD icon from prg_generic_term type data;
                       // wired ones pick it from Terminali flags and the physical-association
                       // check further down.
                       if (viaradio)
                       {
                           // Device icons use base X − 6 + (plate width + 2) * b. With plate width
                           // 20 and base X 100, b = 3 gives 94 + 66 = 160.
                           x = Convert.ToInt16((CalcolaPosizioneXEspansione(quale) - 6) + ((pbMorsettoOFFO_1.Width + 2) * b));
                           // Even positions hang their icon 5 pixels below the board and odd
                           // positions 25 pixels below, so icons of neighbouring terminals are
                           // staggered in two rows instead of overlapping.
                           if (b % 2 == 0)
                           {
                               // The lookup receives the firmware, the model, the literal 2, the
                               // expander number and the terminal position, and its result indexes
                               // prg_generic_term directly. No range check happens here, so an
                               // out-of-range index throws at the array access.
                               qualeterminale = general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, 2, quale, Convert.ToInt16(b));
                               input = general.RestituisciNibble(0, _ram.prg_generic_term[qualeterminale].type_amp);
                               // A 255 result is turned into 0, which matches no case and lands in
                               // the default branch, so it draws the same pbSensore_1 icon as
                               // value 2.
                               if (input == 255) input = 0;

                               // Values 2 and 3 pick pbSensore_1 and pbcontattomagn_1, while 6, 11
                               // and 12 pick the images named in their comments; any other value
                               // uses the default.
                               switch (input)
                               {
                                   case 2:
                                       // The icon's top is at board bottom + 5, the even-row
                                       // offset.
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 5);
                                       e.Graphics.DrawImage(pbSensore_1.Image, (int)x, (int)i, pbSensore_1.Width, pbSensore_1.Height);
                                       // The connector starts at the board's bottom edge. Its X is
                                       // base X + 6 + (plate width + 1) * b: with plate width 20,
                                       // base X 100 and b = 2, that is 106 + 42 = 148.
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                       x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO_1.Width + 1) * b));
                                       // The strip is 5 pixels tall, exactly the even-row gap, so
                                       // it reaches from the board's bottom edge to the icon's top
                                       // edge.
                                       e.Graphics.DrawImage(pbConnessioniV1.Image, (int)x, (int)i, pbConnessioniV1.Width, 5);
                                       break;
                                   case 3:
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 5);
                                       e.Graphics.DrawImage(pbcontattomagn_1.Image, (int)x, (int)i, pbcontattomagn_1.Width, pbcontattomagn_1.Height);
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                       x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO_1.Width + 1) * b));
                                       e.Graphics.DrawImage(pbConnessioniV1.Image, (int)x, (int)i, pbConnessioniV1.Width, 5);
                                       break;
                                   case 6: //FUMO
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 5);
                                       e.Graphics.DrawImage(pbSensfumo_1.Image, (int)x, (int)i, pbSensfumo_1.Width, pbSensfumo_1.Height);
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                       x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO_1.Width + 1) * b));
                                       e.Graphics.DrawImage(pbConnessioniV1.Image, (int)x, (int)i, pbConnessioniV1.Width, 5);
                                       break;
                                   case 11: //TASTIERA_IR
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 5);
                                       e.Graphics.DrawImage(pbXIR200_1.Image, (int)x, (int)i, pbXIR200_1.Width, pbXIR200_1.Height);
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                       x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO_1.Width + 1) * b));
                                       e.Graphics.DrawImage(pbConnessioniV1.Image, (int)x, (int)i, pbConnessioniV1.Width, 5);
                                       break;
                                   case 12: //OTTICO
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 5);
                                       e.Graphics.DrawImage(pbOTT100_1.Image, (int)x, (int)i, pbOTT100_1.Width, pbOTT100_1.Height);
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                       x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO_1.Width + 1) * b));
                                       e.Graphics.DrawImage(pbConnessioniV1.Image, (int)x, (int)i, pbConnessioniV1.Width, 5);
                                       break;
                                   // Values with no case, including the 0 that 255 was turned
                                   // into, draw the generic pbSensore_1 icon.
                                   default:
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 5);
                                       e.Graphics.DrawImage(pbSensore_1.Image, (int)x, (int)i, pbSensore_1.Width, pbSensore_1.Height);
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                       x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO_1.Width + 1) * b));
                                       e.Graphics.DrawImage(pbConnessioniV1.Image, (int)x, (int)i, pbConnessioniV1.Width, 5);
                                       break;
                               }

                           }
                           else
                           {
                               // Odd position: the same lookup and 255-to-0 rule as the even
                               // branch. Only the vertical offsets change.
                               qualeterminale = general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, 2, quale, Convert.ToInt16(b));
                               input = general.RestituisciNibble(0, _ram.prg_generic_term[qualeterminale].type_amp);
                               if (input == 255) input = 0;

                               // Same value-to-image choices as the even branch, with 25 in place
                               // of 5 for both the icon offset and the connector height.
                               switch (input)
                               {
                                   case 2:
                                       // The odd-row icon starts 25 pixels below the board.
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 25);
                                       e.Graphics.DrawImage(pbSensore_1.Image, (int)x, (int)i, pbSensore_1.Width, pbSensore_1.Height);
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                       x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO_1.Width + 1) * b));
                                       // A 25-pixel strip fills the whole odd-row gap between the
                                       // board and the icon.
                                       e.Graphics.DrawImage(pbConnessioniV1.Image, (int)x, (int)i, pbConnessioniV1.Width, 25);
                                       break;
                                   case 3:
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 25);
                                       e.Graphics.DrawImage(pbcontattomagn_1.Image, (int)x, (int)i, pbcontattomagn_1.Width, pbcontattomagn_1.Height);
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                       x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO_1.Width + 1) * b));
                                       e.Graphics.DrawImage(pbConnessioniV1.Image, (int)x, (int)i, pbConnessioniV1.Width, 25);
                                       break;
                                   case 6: //FUMO
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 25);
                                       e.Graphics.DrawImage(pbSensfumo_1.Image, (int)x, (int)i, pbSensfumo_1.Width, pbSensfumo_1.Height);
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                       x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO_1.Width + 1) * b));
                                       e.Graphics.DrawImage(pbConnessioniV1.Image, (int)x, (int)i, pbConnessioniV1.Width, 25);
                                       break;
                                   case 11: //TASTIERA_IR
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 25);
                                       e.Graphics.DrawImage(pbXIR200_1.Image, (int)x, (int)i, pbXIR200_1.Width, pbXIR200_1.Height);
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                       x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO_1.Width + 1) * b));
                                       e.Graphics.DrawImage(pbConnessioniV1.Image, (int)x, (int)i, pbConnessioniV1.Width, 25);
                                       break;
                                   case 12: //OTTICO
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 25);
                                       e.Graphics.DrawImage(pbOTT100_1.Image, (int)x, (int)i, pbOTT100_1.Width, pbOTT100_1.Height);
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                       x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO_1.Width + 1) * b));
                                       e.Graphics.DrawImage(pbConnessioniV1.Image, (int)x, (int)i, pbConnessioniV1.Width, 25);
                                       break;
                                   default:
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 25);
                                       e.Graphics.DrawImage(pbSensore_1.Image, (int)x, (int)i, pbSensore_1.Width, pbSensore_1.Height);
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                       x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO_1.Width + 1) * b));
                                       e.Graphics.DrawImage(pbConnessioniV1.Image, (int)x, (int)i, pbConnessioniV1.Width, 25);
                                       break;
                               }

                           }
                       }
                       else
                       {
                           // A wired STANDARD terminal uses the same icon X formula as the radio
                           // case.
                           x = Convert.ToInt16((CalcolaPosizioneXEspansione(quale) - 6) + ((pbMorsettoOFFO_1.Width + 2) * b));
                           // On wired expanders the index is used against _ram.Terminali instead
                           // of prg_generic_term, and the index must be valid for that array.
                           qualeterminale = general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, 2, quale, Convert.ToInt16(b));
                           // pbSensore_1 is the fallback. Bit 7 of livelli_1 takes priority and
                           // selects pbSensore_T; pbSensore_I is used only when bit 7 is clear and
                           // bit 6 is set.
                           Contatto = pbSensore_1.Image;
                           if (myLib.general.IsBitSet(_ram.Terminali[qualeterminale].livelli_1, 7))
                               Contatto = pbSensore_T.Image;
                           else if (myLib.general.IsBitSet(_ram.Terminali[qualeterminale].livelli_1, 6))
                               Contatto = pbSensore_I.Image;
                           // Same even/odd stagger as the radio branch: 5-pixel offset and strip
                           // for even positions, 25 for odd.
                           if (b % 2 == 0)
                           {
                               i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 5);
                               // When general.EsisteTerminaleFisicoAssociato returns true for this
                               // index (with −1 as its third argument), pbVideoSensore replaces
                               // the Contatto choice, whatever the livelli_1 bits say.
                               if (general.EsisteTerminaleFisicoAssociato(_ram, qualeterminale, -1))
                                   e.Graphics.DrawImage(pbVideoSensore.Image, (int)x, (int)i, pbVideoSensore.Width, pbVideoSensore.Height); 
                               else
                                   e.Graphics.DrawImage(Contatto, (int)x, (int)i, Contatto.Width, Contatto.Height);
                               // The connector below the board uses the 5-pixel strip that matches
                               // the even-row gap.
                               i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                               x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO_1.Width + 1) * b));
                               e.Graphics.DrawImage(pbConnessioniV1.Image, (int)x, (int)i, pbConnessioniV1.Width, 5);
                           }
                           else
                           {
                               // Odd position: the icon moves down to board bottom + 25, with the
                               // same image choice as the even branch.
                               i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 25);
                               if (general.EsisteTerminaleFisicoAssociato(_ram, qualeterminale, -1))
                                   e.Graphics.DrawImage(pbVideoSensore.Image, (int)x, (int)i, pbVideoSensore.Width, pbVideoSensore.Height);
                               else
                                   e.Graphics.DrawImage(Contatto, (int)x, (int)i, Contatto.Width, Contatto.Height);
                               i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                               x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO_1.Width + 1) * b));
                               // A 25-pixel strip matches the odd-row gap.
                               e.Graphics.DrawImage(pbConnessioniV1.Image, (int)x, (int)i, pbConnessioniV1.Width, 25);
                           }
                       }

                       break;
                   case 3: //USCITA
                       // An output terminal resolves its Terminali record whether or not the
                       // expander is on radio; viaradio has no effect on this case.
                       qualeterminale = general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, 2, quale, Convert.ToInt16(b));
                        // pbBadenia_1 is the default. The opt_out.opzioni bits are tested in the
                        // order 2, 6, 7, and the first set bit wins: bit 2 gives pbBuzzer, bit 6
                        // pbDimmer, bit 7 pbRele. With bits 2 and 7 both set, pbBuzzer is drawn.
                        Uscita = pbBadenia_1.Image;
                       if (myLib.general.IsBitSet(_ram.Terminali[qualeterminale].opt_out.opzioni, 2))
                           Uscita = pbBuzzer.Image;
                       else if (myLib.general.IsBitSet(_ram.Terminali[qualeterminale].opt_out.opzioni, 6))
                           Uscita = pbDimmer.Image;
                       else if (myLib.general.IsBitSet(_ram.Terminali[qualeterminale].opt_out.opzioni, 7))
                           Uscita = pbRele.Image;
                       // Icon X uses the same base − 6 + (plate width + 2) * b formula as every
                       // other device icon.
                       x = Convert.ToInt16((CalcolaPosizioneXEspansione(quale) - 6) + ((pbMorsettoOFFO_1.Width + 2) * b));
                       // Even positions hang the output icon 5 pixels down with a 5-pixel strip;
                       // odd ones use 25 and 25.
                       if (b % 2 == 0)
                       {
                           i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 5);
                           // The chosen output image is drawn at its own size, so icons of
                           // different sizes keep their natural proportions.
                           e.Graphics.DrawImage(Uscita, (int)x, (int)i, Uscita.Width, Uscita.Height);
                           i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                           x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO_1.Width + 1) * b));
                           e.Graphics.DrawImage(pbConnessioniV1.Image, (int)x, (int)i, pbConnessioniV1.Width, 5);
                       }
                       else
                       {
                           // The odd-row output icon sits at board bottom + 25.
                           i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 25);
                           e.Graphics.DrawImage(Uscita, (int)x, (int)i, Uscita.Width, Uscita.Height);
                           i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                           x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO_1.Width + 1) * b));
                           e.Graphics.DrawImage(pbConnessioniV1.Image, (int)x, (int)i, pbConnessioniV1.Width, 25);
                       }

                       break;
                   case 4: //IO
                       // An IO terminal always draws pbIO_1, with no terminal lookup and no check
                       // of viaradio.
                       x = Convert.ToInt16((CalcolaPosizioneXEspansione(quale) - 6) + ((pbMorsettoOFFO_1.Width + 2) * b));
                       if (b % 2 == 0)
                       {
                           i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 5);
                           // Even positions place pbIO_1 5 pixels below the board, with a 5-pixel
                           // connector after it.
                           e.Graphics.DrawImage(pbIO_1.Image, (int)x, (int)i, pbIO_1.Width, pbIO_1.Height);
                           i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                           x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO_1.Width + 1) * b));
                           e.Graphics.DrawImage(pbConnessioniV1.Image, (int)x, (int)i, pbConnessioniV1.Width, 5);
                       }
                       else
                       {
                           // The odd-row IO icon starts 25 pixels below the board.
                           i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 25);
                           e.Graphics.DrawImage(pbIO_1.Image, (int)x, (int)i, pbIO_1.Width, pbIO_1.Height);
                           i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                           x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO_1.Width + 1) * b));
                           // This strip is 37 pixels tall against a 25-pixel gap, so it runs 12
                           // pixels past the icon's top edge and is painted over it, since it is
                           // drawn after the icon.
                           e.Graphics.DrawImage(pbConnessioniV1.Image, (int)x, (int)i, pbConnessioniV1.Width, 37);
                       }
                       break;
                   case 5: //DOUBLE
                       // A radio DOUBLE terminal picks its icon from the prg_generic_term value. A
                       // wired one always draws pbDouble_1.
                       if (viaradio)
                       {
                           // Icon X follows the shared formula; only the image choice differs from
                           // STANDARD.
                           x = Convert.ToInt16((CalcolaPosizioneXEspansione(quale) - 6) + ((pbMorsettoOFFO_1.Width + 2) * b));
                           if (b % 2 == 0)
                           {
                               // The lookup and the nibble read match those of the STANDARD radio
                               // branch.
                               qualeterminale = general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, 2, quale, Convert.ToInt16(b));
                               input = general.RestituisciNibble(0, _ram.prg_generic_term[qualeterminale].type_amp);
                               // 255 becomes 0 and falls to the default, which here draws
                               // pbDouble_1, not the sensor icon.
                               if (input == 255) input = 0;


                               // Values 7 to 12 pick the icons named in their comments, and 8 and
                               // 9 both draw pbDT200_1. Everything else uses pbDouble_1.
                               switch (input)
                               {
                                   case 7:  //-------'MC200' -------
                                       // Even-row placement, board bottom + 5, as in the other
                                       // radio branches.
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 5);
                                       e.Graphics.DrawImage(pbMC200_1.Image, (int)x, (int)i, pbMC200_1.Width, pbMC200_1.Height);
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                       x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO_1.Width + 1) * b));
                                       e.Graphics.DrawImage(pbConnessioniV1.Image, (int)x, (int)i, pbConnessioniV1.Width, 5);
                                       break;
                                   case 8: //-------'DT200' esterno -------
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 5);
                                       e.Graphics.DrawImage(pbDT200_1.Image, (int)x, (int)i, pbDT200_1.Width, pbDT200_1.Height);
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                       x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO_1.Width + 1) * b));
                                       e.Graphics.DrawImage(pbConnessioniV1.Image, (int)x, (int)i, pbConnessioniV1.Width, 5);
                                       break;
                                   case 9: //-------'DT200' interno -------
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 5);
                                       e.Graphics.DrawImage(pbDT200_1.Image, (int)x, (int)i, pbDT200_1.Width, pbDT200_1.Height);
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                       x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO_1.Width + 1) * b));
                                       e.Graphics.DrawImage(pbConnessioniV1.Image, (int)x, (int)i, pbConnessioniV1.Width, 5);
                                       break;
                                   case 10:  //-------'XDT200' -------
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 5);
                                       e.Graphics.DrawImage(pbXDT200_1.Image, (int)x, (int)i, pbXDT200_1.Width, pbXDT200_1.Height);
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                       x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO_1.Width + 1) * b));
                                       e.Graphics.DrawImage(pbConnessioniV1.Image, (int)x, (int)i, pbConnessioniV1.Width, 5);
                                       break;
                                   case 11: //TASTIERA_IR
                                        i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 5);
                                       e.Graphics.DrawImage(pbXIR200_1.Image, (int)x, (int)i, pbXIR200_1.Width, pbXIR200_1.Height);
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                       x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO_1.Width + 1) * b));
                                       e.Graphics.DrawImage(pbConnessioniV1.Image, (int)x, (int)i, pbConnessioniV1.Width, 5);
                                       break;
                                   case 12: //OTTICO
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 5);
                                       e.Graphics.DrawImage(pbOTT100_1.Image, (int)x, (int)i, pbOTT100_1.Width, pbOTT100_1.Height);
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                       x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO_1.Width + 1) * b));
                                       e.Graphics.DrawImage(pbConnessioniV1.Image, (int)x, (int)i, pbConnessioniV1.Width, 5);
                                       break;
                                   // Any value outside 7 to 12, including 0, draws the generic
                                   // pbDouble_1 icon.
                                   default:
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 5);
                                       e.Graphics.DrawImage(pbDouble_1.Image, (int)x, (int)i, pbDouble_1.Width, pbDouble_1.Height);
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                       x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO_1.Width + 1) * b));
                                       e.Graphics.DrawImage(pbConnessioniV1.Image, (int)x, (int)i, pbConnessioniV1.Width, 5);
                                       break;
                               }

                           }
                           else
                           {
                               // Odd radio DOUBLE position: the same lookup and 255 rule, with
                               // 25-pixel offsets.
                               qualeterminale = general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, 2, quale, Convert.ToInt16(b));

                               input = general.RestituisciNibble(0, _ram.prg_generic_term[qualeterminale].type_amp);
                               if (input == 255) input = 0;

                               // The cases mirror the even branch's image choices; only the icon
                               // offset and connector height change from 5 to 25.
                               switch (input)
                               {
                                   case 7:  //-------'MC200' -------
                                       // The odd-row icon sits at board bottom + 25, with a
                                       // 25-pixel connector that fills the gap.
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 25);
                                       e.Graphics.DrawImage(pbMC200_1.Image, (int)x, (int)i, pbMC200_1.Width, pbMC200_1.Height);
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                       x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO_1.Width + 1) * b));
                                       e.Graphics.DrawImage(pbConnessioniV1.Image, (int)x, (int)i, pbConnessioniV1.Width, 25);
                                       break;
                                   case 8: //-------'DT200' esterno -------
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 25);
                                       e.Graphics.DrawImage(pbDT200_1.Image, (int)x, (int)i, pbDT200_1.Width, pbDT200_1.Height);
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                       x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO_1.Width + 1) * b));
                                       e.Graphics.DrawImage(pbConnessioniV1.Image, (int)x, (int)i, pbConnessioniV1.Width, 25);
                                       break;
                                   case 9: //-------'DT200' interno -------
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 25);
                                       e.Graphics.DrawImage(pbDT200_1.Image, (int)x, (int)i, pbDT200_1.Width, pbDT200_1.Height);
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                       x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO_1.Width + 1) * b));
                                       e.Graphics.DrawImage(pbConnessioniV1.Image, (int)x, (int)i, pbConnessioniV1.Width, 25);
                                       break;
                                   case 10:  //-------'XDT200' -------
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 25);
                                       e.Graphics.DrawImage(pbXDT200_1.Image, (int)x, (int)i, pbXDT200_1.Width, pbXDT200_1.Height);
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                       x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO_1.Width + 1) * b));
                                       e.Graphics.DrawImage(pbConnessioniV1.Image, (int)x, (int)i, pbConnessioniV1.Width, 25);
                                       break;
                                   case 11: //TASTIERA_IR
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 25);
                                       e.Graphics.DrawImage(pbXIR200_1.Image, (int)x, (int)i, pbXIR200_1.Width, pbXIR200_1.Height);
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                       x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO_1.Width + 1) * b));
                                       e.Graphics.DrawImage(pbConnessioniV1.Image, (int)x, (int)i, pbConnessioniV1.Width, 25);
                                       break;
                                   case 12: //OTTICO
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 25);
                                       e.Graphics.DrawImage(pbOTT100_1.Image, (int)x, (int)i, pbOTT100_1.Width, pbOTT100_1.Height);
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                       x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO_1.Width + 1) * b));
                                       e.Graphics.DrawImage(pbConnessioniV1.Image, (int)x, (int)i, pbConnessioniV1.Width, 25);
                                       break;
                                   // Unmatched values draw pbDouble_1 on the odd row as well.
                                   default:
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 25);
                                       e.Graphics.DrawImage(pbDouble_1.Image, (int)x, (int)i, pbDouble_1.Width, pbDouble_1.Height);
                                       i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                       x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO_1.Width + 1) * b));
                                       e.Graphics.DrawImage(pbConnessioniV1.Image, (int)x, (int)i, pbConnessioniV1.Width, 25);
                                       break;
                               }
                           }
                       }
                       else
                       {
                           // A wired DOUBLE terminal needs no terminal lookup; only the position
                           // decides the layout.
                           x = Convert.ToInt16((CalcolaPosizioneXEspansione(quale) - 6) + ((pbMorsettoOFFO_1.Width + 2) * b));
                           if (b % 2 == 0)
                           {
                               i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 5);
                               // The even row draws pbDouble_1 at its picture box size 5 pixels
                               // below the board, then the 5-pixel connector.
                               e.Graphics.DrawImage(pbDouble_1.Image, (int)x, (int)i, pbDouble_1.Width, pbDouble_1.Height);
                               i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                               x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO_1.Width + 1) * b));
                               e.Graphics.DrawImage(pbConnessioniV1.Image, (int)x, (int)i, pbConnessioniV1.Width, 5);
                           }
                           else
                           {
                               // On the odd row the same icon drops to board bottom + 25, with a
                               // 25-pixel connector.
                               i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 25);
                               e.Graphics.DrawImage(pbDouble_1.Image, (int)x, (int)i, pbDouble_1.Width, pbDouble_1.Height);
                               i = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                               x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO_1.Width + 1) * b));
                               e.Graphics.DrawImage(pbConnessioniV1.Image, (int)x, (int)i, pbConnessioniV1.Width, 25);
                           }
                       }
                       // After the last case the loop moves to the next position. x and i are
                       // fully recomputed there, so no coordinate carries over between terminals.
                       break;
               }
           }
       }
    }
}
