/*
 * Paints one expansion module of the terminal layout onto a paint surface: its body image, an
 * optional wireless marker, and five terminal slots driven by a configuration string. Each slot's
 * digit picks a drawing branch. Some branches first map the module and slot to a terminal index
 * through general.TrovaIndiceCorrispondente, using the customer's firmware and model. They then
 * read either the radio programming table (_ram.prg_generic_term) or the wired terminal table
 * (_ram.Terminali) to choose an icon. Every coordinate comes from
 * CalcolaPosizioneXEspansione/YEspansione plus the sizes of the form's picture boxes, so resizing
 * those boxes moves the drawing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using System.Resources;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using myLib;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinListView;

namespace Centrale5
{
    public partial class Living_Terminali_1_2 : Form
    {
        /// <summary>
        /// Draws expansion number quale with e.Graphics. conf must hold at least five digit
        /// characters, one per slot. A null or shorter string, or a non-digit at positions 0 to 4,
        /// throws from Substring or Convert.ToInt16, and the slots already painted stay on screen.
        /// Abilitato picks the enabled or disabled body image. viaradio adds the wireless marker
        /// and switches slot types 2 and 5 from the wired data to the radio type code.
        /// </summary>
        private void DrawEspansione(PaintEventArgs e, short quale, string conf, bool Abilitato, bool viaradio)
        {
            Int16 _x;
            Int16 _y;
            // img and imgout hold the icon chosen for wired analog slots and for digital output
            // slots. They start null, but each is assigned in its own branch before that branch
            // draws it.
            Image img = null;
            Image imgout = null;
            Int16 _id;
            // Holds nibble 0 of the slot's type_amp as returned by general.RestituisciNibble. It
            // is used as the device type code in the radio branches of slot types 2 and 5.
            byte TipoAmp;

            // This is the module's top-left corner. Every later coordinate is recomputed from
            // these same two calls, so they must return the same values for a given quale
            // throughout one paint.
            _x = CalcolaPosizioneXEspansione(quale);
            _y = CalcolaPosizioneYEspansione(quale);

            //Rettangolo Espansione
            if (!Abilitato)
                e.Graphics.DrawImage(pbEspansioneD.Image, _x, _y, pbEspansioneD.Width, pbEspansioneD.Height);
            else
                e.Graphics.DrawImage(pbEspansione.Image, _x, _y, pbEspansione.Width, pbEspansione.Height);

            //Segno Wireless
            if (viaradio)
            {
                // The marker is lit when bit quale is set in the Expander presence bitmap, so
                // quale doubles as the bit index there. Both images are drawn at the module corner
                // with PBwireless's size, so the off image is scaled into the on image's box.
                if (myLib.general.IsBitSet_Array(_ram.DevPresenti.Expander, Convert.ToByte(quale)))
                    e.Graphics.DrawImage(PBwireless.Image, _x, _y, PBwireless.Width, PBwireless.Height);
                else
                    e.Graphics.DrawImage(pbWirelessoff.Image, _x, _y, PBwireless.Width, PBwireless.Height);
            }

            //Loop Terminali
            for (int n = 0; n < 5; n++)
            {
                // The digit at position n selects the slot type. Any value other than 0 to 5
                // matches no case and leaves the slot blank. Slot n is offset n times
                // (pbMorsettoOFFO.Width + 2) from the module's x. With a 20 px clamp image, slot 3
                // starts 66 px to the right.
                switch (Convert.ToInt16(conf.Substring(n, 1)))
                {
                    case 0: //OFF
                        // Convert.ToInt16 throws OverflowException if a sum leaves the Int16
                        // range, so modules and slots must be positioned within roughly 32767 px.
                        _x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + ((pbMorsettoOFFO.Width + 2) * n));
                        // The off clamp sits inside the module body, bottom-aligned 2 px above its
                        // lower edge. With the module at y 100, 60 px tall, and a 10 px clamp: 100
                        // + 60 - 10 - 2 = 148, so the clamp ends at 158.
                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height - pbMorsettoOFFO.Height - 2);
                        e.Graphics.DrawImage(pbMorsettoOFFO.Image, _x, _y, pbMorsettoOFFO.Width, pbMorsettoOFFO.Height);
                        break;
                    // No terminal lookup is made for this slot type, so its records are never read
                    // here.
                    case 1:
                        //Non visualizzo nulla perchè il terminale lo definisco con il BUS
                        break;
                    case 2: //Terminale Amplificato ZONA ANALOGICA
                        // Radio analog slots take their icon from a device type code in the radio
                        // programming table. Wired ones, in the else branch, use flag bits of the
                        // wired terminal record instead.
                        if (viaradio)
                        {
                            // The icon is shifted 5 px left of the slot start, but its connector
                            // is drawn 6 px right of it. _x is therefore overwritten between the
                            // two draws.
                            _x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) - 5 + ((pbMorsettoOFFO.Width + 2) * n));
                            // Even slots hang their device 5 px below the module and odd slots 37
                            // px below, so neighbouring icons fall on two rows. The connector
                            // length equals the drop. With the module bottom at 160, even icons
                            // start at 165 under a 5 px line, and odd icons start at 197 under a
                            // 37 px line.
                            if (n % 2 == 0)
                            {
                                // Every lookup in this method passes 2 as the third argument
                                // together with quale and slot n. Here _id indexes
                                // prg_generic_term, so it must be within that array's bounds.
                                _id = general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, 2, quale, Convert.ToInt16(n));
                                TipoAmp = general.RestituisciNibble(0, _ram.prg_generic_term[_id].type_amp);//prendo il primo nibble
                                // Once folded to 0, which no case names, the slot falls to the
                                // default sensor icon.
                                if (TipoAmp == 255) TipoAmp = 0; //nn inizializzato
                                // Codes 3, 6, 11 and 12 pick a specific icon. Code 2 and every
                                // unlisted code draw the same generic sensor. A new device type
                                // needs a case in both this even-slot switch and the odd-slot
                                // switch below.
                                switch (TipoAmp)
                                {
                                    case 2: //doppio bus
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 5);
                                        e.Graphics.DrawImage(pbSensore.Image, _x, _y, pbSensore.Width, pbSensore.Height);
                                        // Only after the icon is drawn are _y and _x moved to the
                                        // connector start at the module's bottom edge. Moving
                                        // these assignments earlier would place the icon where the
                                        // connector belongs.
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                        _x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO.Width + 2) * n));
                                        e.Graphics.DrawImage(pbConnessioniV.Image, _x, _y, pbConnessioniV.Width, 5);
                                        break;
                                    case 3: //contatti 
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 5);
                                        e.Graphics.DrawImage(pbcontattomagn.Image, _x, _y, pbcontattomagn.Width, pbcontattomagn.Height);
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                        _x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO.Width + 2) * n));
                                        e.Graphics.DrawImage(pbConnessioniV.Image, _x, _y, pbConnessioniV.Width, 5);
                                        break;
                                    case 6: //sensore di fumo
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 5);
                                        e.Graphics.DrawImage(pbSensfumo.Image, _x, _y, pbSensfumo.Width, pbSensfumo.Height);
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                        _x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO.Width + 2) * n));
                                        e.Graphics.DrawImage(pbConnessioniV.Image, _x, _y, pbConnessioniV.Width, 5);
                                        break;
                                    case 11: //XIR200
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 5);
                                        e.Graphics.DrawImage(pbXIR200.Image, _x, _y, pbXIR200.Width, pbXIR200.Height);
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                        _x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO.Width + 2) * n));
                                        e.Graphics.DrawImage(pbConnessioniV.Image, _x, _y, pbConnessioniV.Width, 5);
                                        break;
                                    case 12: //OTT100
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 5);
                                        e.Graphics.DrawImage(pbOTT100.Image, _x, _y, pbOTT100.Width, pbOTT100.Height);
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                        _x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO.Width + 2) * n));
                                        e.Graphics.DrawImage(pbConnessioniV.Image, _x, _y, pbConnessioniV.Width, 5);
                                        break;
                                    // This draws exactly what case 2 draws, so type codes 0, 1, 4,
                                    // 5, 7 to 10 and above 12 look like a plain sensor.
                                    default: //doppio bus
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 5);
                                        e.Graphics.DrawImage(pbSensore.Image, _x, _y, pbSensore.Width, pbSensore.Height);
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                        _x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO.Width + 2) * n));
                                        e.Graphics.DrawImage(pbConnessioniV.Image, _x, _y, pbConnessioniV.Width, 5);
                                        break;
                                }
                            }
                            else
                            {
                                // The odd-slot path repeats the same lookup and type codes. Only
                                // the 37 px drop and the 37 px connector differ, so both switches
                                // must be edited together.
                                _id = general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, 2, quale, Convert.ToInt16(n));
                                TipoAmp = general.RestituisciNibble(0, _ram.prg_generic_term[_id].type_amp);//prendo il primo nibble
                                if (TipoAmp == 255) TipoAmp = 0; //nn inizializzato
                                switch (TipoAmp)
                                {
                                    case 2: //doppio bus
                                        // A 37 px drop below the module bottom puts odd-slot icons
                                        // on the lower row, clear of the even-slot icons.
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 37);
                                        e.Graphics.DrawImage(pbSensore.Image, _x, _y, pbSensore.Width, pbSensore.Height);
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                        _x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO.Width + 2) * n));
                                        // The connector spans the full 37 px from the module edge
                                        // down to the icon's top.
                                        e.Graphics.DrawImage(pbConnessioniV.Image, _x, _y, pbConnessioniV.Width, 37);
                                        break;
                                    case 3: //contatto
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 37);
                                        e.Graphics.DrawImage(pbcontattomagn.Image, _x, _y, pbcontattomagn.Width, pbcontattomagn.Height);
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                        _x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO.Width + 2) * n));
                                        e.Graphics.DrawImage(pbConnessioniV.Image, _x, _y, pbConnessioniV.Width, 37);
                                        break;
                                    case 6: //sensore di fumo
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 37);
                                        e.Graphics.DrawImage(pbSensfumo.Image, _x, _y, pbSensfumo.Width, pbSensfumo.Height);
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                        _x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO.Width + 2) * n));
                                        e.Graphics.DrawImage(pbConnessioniV.Image, _x, _y, pbConnessioniV.Width, 37);
                                        break;
                                    case 11: //XIR200
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 37);
                                        e.Graphics.DrawImage(pbXIR200.Image, _x, _y, pbXIR200.Width, pbXIR200.Height);
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                        _x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO.Width + 2) * n));
                                        e.Graphics.DrawImage(pbConnessioniV.Image, _x, _y, pbConnessioniV.Width, 37);
                                        break;
                                    case 12: //OTT100
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 37);
                                        e.Graphics.DrawImage(pbOTT100.Image, _x, _y, pbOTT100.Width, pbOTT100.Height);
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                        _x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO.Width + 2) * n));
                                        e.Graphics.DrawImage(pbConnessioniV.Image, _x, _y, pbConnessioniV.Width, 37);
                                        break;
                                    default: //doppio bus
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 37);
                                        e.Graphics.DrawImage(pbSensore.Image, _x, _y, pbSensore.Width, pbSensore.Height);
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                        _x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO.Width + 2) * n));
                                        e.Graphics.DrawImage(pbConnessioniV.Image, _x, _y, pbConnessioniV.Width, 37);
                                        break;
                                }
                            }
                        }
                        else
                        {
                            // Wired analog slots choose among four icons from the wired terminal
                            // record rather than from a type code.
                            _x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) - 5 + ((pbMorsettoOFFO.Width + 2) * n));
                            // In this branch _id indexes _ram.Terminali. The same index is handed
                            // to EsisteTerminaleFisicoAssociato below.
                            _id = general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, 2, quale, Convert.ToInt16(n));
                            img = pbSensore.Image;
                            // Bit 7 of livelli_1 is tested first, so a record with both bits 7 and
                            // 6 set shows pbSensore_T. With neither bit set, the plain sensor
                            // image stays.
                            if (myLib.general.IsBitSet(_ram.Terminali[_id].livelli_1, 7)) img = pbSensore_T.Image;
                            else if (myLib.general.IsBitSet(_ram.Terminali[_id].livelli_1, 6)) img = pbSensore_I.Image;

                            if (n % 2 == 0)
                            {
                                _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 5);
                                if (general.EsisteTerminaleFisicoAssociato(_ram, _id, -1))
                                    e.Graphics.DrawImage(pbVideoSensore.Image, _x, _y, pbVideoSensore.Width, pbVideoSensore.Height);
                                else
                                    e.Graphics.DrawImage(img, _x, _y, pbSensore.Width, pbSensore.Height);
                                // The connector is drawn after the icon, from the module's bottom
                                // edge with the same 5 px length as the drop.
                                _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                _x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO.Width + 2) * n));
                                e.Graphics.DrawImage(pbConnessioniV.Image, _x, _y, pbConnessioniV.Width, 5);
                            }
                            else
                            {
                                // The lower-row version applies the same video-sensor override and
                                // flag-based image choice.
                                _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 37);
                                if (general.EsisteTerminaleFisicoAssociato(_ram, _id, -1))
                                    e.Graphics.DrawImage(pbVideoSensore.Image, _x, _y, pbVideoSensore.Width, pbVideoSensore.Height);
                                else
                                    e.Graphics.DrawImage(img, _x, _y, pbSensore.Width, pbSensore.Height);
                                _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                _x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO.Width + 2) * n));
                                // The 37 px connector bridges the gap down to the lower-row icon.
                                e.Graphics.DrawImage(pbConnessioniV.Image, _x, _y, pbConnessioniV.Width, 37);
                            }
                        }
                        break;
                    // Digital output slots always read the wired Terminali record, whatever
                    // viaradio says.
                    case 3: //Terminale Amplificato ZONA DIGITALE
                        _id = general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, 2, quale, Convert.ToInt16(n));
                        // pbBadenia is the default. Option bits are tested in the order 2, 6, 7,
                        // and the first one set wins: opzioni with bits 2 and 7 both set shows the
                        // buzzer, not the relay.
                        imgout = pbBadenia.Image; //OUT
                        if (myLib.general.IsBitSet(_ram.Terminali[_id].opt_out.opzioni, 2))
                            imgout = pbBuzzer.Image;
                        else if (myLib.general.IsBitSet(_ram.Terminali[_id].opt_out.opzioni, 6))
                            imgout = pbDimmer.Image;
                        else if (myLib.general.IsBitSet(_ram.Terminali[_id].opt_out.opzioni, 7))
                            imgout = pbRele.Image;

                        // Digital slots shift their icon 6 px left, one pixel more than analog
                        // slots. The connector still uses the shared +6 offset.
                        _x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) - 6 + ((pbMorsettoOFFO.Width + 2) * n));
                        if (n % 2 == 0)
                        {
                            _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 5);
                            // Whichever image was chosen, it is drawn pbBadenia's width wide and
                            // the off clamp's height tall, so the buzzer, dimmer and relay images
                            // are scaled into that box.
                            e.Graphics.DrawImage(imgout, _x, _y, pbBadenia.Width, pbMorsettoOFFO.Height);
                            _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                            _x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO.Width + 2) * n));
                            e.Graphics.DrawImage(pbConnessioniV.Image, _x, _y, pbConnessioniV.Width, 5);
                        }
                        else
                        {
                            _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 37);
                            // Lower-row twin of the output draw, with the same scaled box.
                            e.Graphics.DrawImage(imgout, _x, _y, pbBadenia.Width, pbMorsettoOFFO.Height);
                            _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                            _x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO.Width + 2) * n));
                            e.Graphics.DrawImage(pbConnessioniV.Image, _x, _y, pbConnessioniV.Width, 37);
                        }
                        break;
                    case 4: //Terminale Amplificato ZONA DIGITALE OUT+IN
                        // Input/output slots make no lookup. pbIO is drawn the same way regardless
                        // of terminal data or the radio flag.
                        _x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) - 6 + ((pbMorsettoOFFO.Width + 2) * n));
                        if (n % 2 == 0)
                        {
                            _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 5);
                            // Width comes from pbIO and height from the off clamp, matching the
                            // sizing of the output icons.
                            e.Graphics.DrawImage(pbIO.Image, _x, _y, pbIO.Width, pbMorsettoOFFO.Height);
                            _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                            _x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO.Width + 2) * n));
                            e.Graphics.DrawImage(pbConnessioniV.Image, _x, _y, pbConnessioniV.Width, 5);
                        }
                        else
                        {
                            // Odd slots put the I/O icon 37 px below the module, on the lower row.
                            _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 37);
                            e.Graphics.DrawImage(pbIO.Image, _x, _y, pbIO.Width, pbMorsettoOFFO.Height);
                            _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                            _x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO.Width + 2) * n));
                            e.Graphics.DrawImage(pbConnessioniV.Image, _x, _y, pbConnessioniV.Width, 37);
                        }
                        break;
                    case 5: //Terminale Amplificato Bus Semplice/Bifilare 
                        // Bus slots read a device type only when viaradio is set. The else branch
                        // always shows pbDouble for wired modules.
                        if (viaradio)
                        {
                            // The radio bus icon uses the 5 px left shift of the analog branch,
                            // not the 6 px shift of wired bus slots.
                            _x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) - 5 + ((pbMorsettoOFFO.Width + 2) * n));
                            if (n % 2 == 0)
                            {
                                _id = general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, 2, quale, Convert.ToInt16(n));
                                // Nibble 0 of type_amp is read from the radio table at the index
                                // found for this module and slot.
                                TipoAmp = general.RestituisciNibble(0, _ram.prg_generic_term[_id].type_amp);//prendo il primo nibble
                                if (TipoAmp == 255) TipoAmp = 0; //nn inizializzato
                                // Codes 7 to 12 select specific detectors. Codes 0 to 6, anything
                                // above 12, and 255 (already folded to 0) all reach the generic
                                // bus icon.
                                switch (TipoAmp)
                                {
                                    case 7: //MC200
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 5);
                                        e.Graphics.DrawImage(pbMC200.Image, _x, _y, pbMC200.Width, pbMC200.Height);
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                        _x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO.Width + 2) * n));
                                        e.Graphics.DrawImage(pbConnessioniV.Image, _x, _y, pbConnessioniV.Width, 5);
                                        break;
                                    case 8: //DT200
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 5);
                                        e.Graphics.DrawImage(pbDT200.Image, _x, _y, pbDT200.Width, pbDT200.Height);
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                        _x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO.Width + 2) * n));
                                        e.Graphics.DrawImage(pbConnessioniV.Image, _x, _y, pbConnessioniV.Width, 5);
                                        break;
                                    // Code 9 draws the same pbDT200 image as code 8, so the two
                                    // types are indistinguishable in this view.
                                    case 9: //DT200 ANTIMASK
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 5);
                                        e.Graphics.DrawImage(pbDT200.Image, _x, _y, pbDT200.Width, pbDT200.Height);
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                        _x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO.Width + 2) * n));
                                        e.Graphics.DrawImage(pbConnessioniV.Image, _x, _y, pbConnessioniV.Width, 5);
                                        break;
                                    case 10: //XDT200
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 5);
                                        e.Graphics.DrawImage(pbXDT200.Image, _x, _y, pbXDT200.Width, pbXDT200.Height);
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                        _x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO.Width + 2) * n));
                                        e.Graphics.DrawImage(pbConnessioniV.Image, _x, _y, pbConnessioniV.Width, 5);
                                        break;
                                    case 11: //XIR200
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 5);
                                        e.Graphics.DrawImage(pbXIR200.Image, _x, _y, pbXIR200.Width, pbXIR200.Height);
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                        _x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO.Width + 2) * n));
                                        e.Graphics.DrawImage(pbConnessioniV.Image, _x, _y, pbConnessioniV.Width, 5);
                                        break;
                                    case 12: //OTT100
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 5);
                                        e.Graphics.DrawImage(pbOTT100.Image, _x, _y, pbOTT100.Width, pbOTT100.Height);
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                        _x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO.Width + 2) * n));
                                        e.Graphics.DrawImage(pbConnessioniV.Image, _x, _y, pbConnessioniV.Width, 5);
                                        break;
                                    // The generic bus icon is sized pbDouble's width by the
                                    // clamp's height. The named detectors above keep their own
                                    // picture box sizes.
                                    default: //Generico Bus
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 5);
                                        e.Graphics.DrawImage(pbDouble.Image, _x, _y, pbDouble.Width, pbMorsettoOFFO.Height);
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                        _x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO.Width + 2) * n));
                                        e.Graphics.DrawImage(pbConnessioniV.Image, _x, _y, pbConnessioniV.Width, 5);
                                        break;
                                }
                            }
                            else
                            {
                                _id = general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, 2, quale, Convert.ToInt16(n));
                                TipoAmp = general.RestituisciNibble(0, _ram.prg_generic_term[_id].type_amp);//prendo il primo nibble
                                if (TipoAmp == 255) TipoAmp = 0; //nn inizializzato
                                // Odd-slot twin of the switch above, with the 37 px drop. A new
                                // type code must be added to both.
                                switch (TipoAmp)
                                {
                                    case 7: //MC200
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 37);
                                        e.Graphics.DrawImage(pbMC200.Image, _x, _y, pbMC200.Width, pbMC200.Height);
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                        _x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO.Width + 2) * n));
                                        e.Graphics.DrawImage(pbConnessioniV.Image, _x, _y, pbConnessioniV.Width, 37);
                                        break;
                                    case 8: //DT200
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 37);
                                        e.Graphics.DrawImage(pbDT200.Image, _x, _y, pbDT200.Width, pbDT200.Height);
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                        _x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO.Width + 2) * n));
                                        e.Graphics.DrawImage(pbConnessioniV.Image, _x, _y, pbConnessioniV.Width, 37);
                                        break;
                                    // This case has the same image and geometry as the code 8 case
                                    // directly above.
                                    case 9: //DT200 ANTIMASK
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 37);
                                        e.Graphics.DrawImage(pbDT200.Image, _x, _y, pbDT200.Width, pbDT200.Height);
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                        _x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO.Width + 2) * n));
                                        e.Graphics.DrawImage(pbConnessioniV.Image, _x, _y, pbConnessioniV.Width, 37);
                                        break;
                                    case 10: //XDT200
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 37);
                                        e.Graphics.DrawImage(pbXDT200.Image, _x, _y, pbXDT200.Width, pbXDT200.Height);
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                        _x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO.Width + 2) * n));
                                        e.Graphics.DrawImage(pbConnessioniV.Image, _x, _y, pbConnessioniV.Width, 37);
                                        break;
                                    case 11: //XIR200
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 37);
                                        e.Graphics.DrawImage(pbXIR200.Image, _x, _y, pbXIR200.Width, pbXIR200.Height);
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                        _x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO.Width + 2) * n));
                                        e.Graphics.DrawImage(pbConnessioniV.Image, _x, _y, pbConnessioniV.Width, 37);
                                        break;
                                    case 12: //OTT100
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 37);
                                        e.Graphics.DrawImage(pbOTT100.Image, _x, _y, pbOTT100.Width, pbOTT100.Height);
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                        _x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO.Width + 2) * n));
                                        e.Graphics.DrawImage(pbConnessioniV.Image, _x, _y, pbConnessioniV.Width, 37);
                                        break;
                                    // Unlisted codes on the lower row also get the clamp-height
                                    // pbDouble icon.
                                    default: //Generico Bus
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 37);
                                        e.Graphics.DrawImage(pbDouble.Image, _x, _y, pbDouble.Width, pbMorsettoOFFO.Height);
                                        _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                        _x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO.Width + 2) * n));
                                        e.Graphics.DrawImage(pbConnessioniV.Image, _x, _y, pbConnessioniV.Width, 37);
                                        break;
                                }
                            }
                        }
                        else
                        {
                            // Wired bus slots skip the type lookup and use the same 6 px left
                            // shift as the digital cases.
                            _x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) - 6 + ((pbMorsettoOFFO.Width + 2) * n));
                            if (n % 2 == 0)
                            {
                                _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 5);
                                // The even-slot wired bus icon sits on the upper row with a 5 px
                                // connector.
                                e.Graphics.DrawImage(pbDouble.Image, _x, _y, pbDouble.Width, pbMorsettoOFFO.Height);
                                _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                _x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO.Width + 2) * n));
                                e.Graphics.DrawImage(pbConnessioniV.Image, _x, _y, pbConnessioniV.Width, 5);
                            }
                            else
                            {
                                // The odd-slot wired bus icon sits on the lower row with a 37 px
                                // connector.
                                _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height + 37);
                                e.Graphics.DrawImage(pbDouble.Image, _x, _y, pbDouble.Width, pbMorsettoOFFO.Height);
                                _y = Convert.ToInt16(CalcolaPosizioneYEspansione(quale) + pbEspansione.Height);
                                _x = Convert.ToInt16(CalcolaPosizioneXEspansione(quale) + 6 + ((pbMorsettoOFFO.Width + 2) * n));
                                e.Graphics.DrawImage(pbConnessioniV.Image, _x, _y, pbConnessioniV.Width, 37);
                            }
                        }
                        // Characters of conf beyond index 4 are never read, because the loop stops
                        // after slot 4.
                        break;
                }
            }
        }
    }
}
