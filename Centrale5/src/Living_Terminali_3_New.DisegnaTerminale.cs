/*
 * Draws the terminals and connectors of a system layout on this form and builds the right-click
 * menus for its devices, reading configuration from _ram, _cliente and currimpianto. The
 * DisegnaTerminale overloads resolve a terminal to an index with
 * general.TrovaIndiceCorrispondente, then use the terminal's type, option bits, firmware level and
 * radio link to pick one image from two parallel sets: even terminal numbers use one set and are
 * brought to the front, odd ones use the other. The ConfiguraContextMenu methods clear a
 * ContextMenuStrip and refill it with labels from CercaStringa, each wired to a fixed click
 * handler. IsEspViaRadio looks up a component's radio flag and decides which menu items appear.
 * The last handlers read a box's Tag and either open the output menu or jump to the output sheet.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace Centrale5
{
    public partial class Living_Terminali_3_New : Form
    {
		/// <summary>
		/// Rebuilds the menu from scratch for a device/ordinal pair, so items never pile up across
		/// calls. For example, device 2 at ordinal 3, wired, with VettoreTipoEspansioni[3] other
		/// than 59, gets 100, 101, 102, 103, separator, 9429, separator, 104, 105. The same device
		/// over radio gets separator, 104, 105, separator, 9453, because radio hides every 100–103
		/// entry.
		/// </summary>
		private void ConfiguraContextMenuDevices(ref ContextMenuStrip contextMenu, int device, int ordDevice)
        {
            // Computed once up front, because almost every item below depends on it.
            bool isEspViaRadio = IsEspViaRadio(device, ordDevice);

            // Clearing first matters: if the device-5 branch adds nothing, the caller gets an
            // empty menu and no leftovers from a previous device.
            contextMenu.Items.Clear();

            // Device 5 is handled in the else branch, where menu items depend on its proxi entry.
            if (device != 5)
            {
                if (!isEspViaRadio)
                    contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 100, true), null, new EventHandler(toolStripMenuItem10_Click));

                // Device 0 never gets the 101/102 entries.
                if (device != 0)
                {
                    if (!isEspViaRadio)
                    {
                        contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 101, true), null, new EventHandler(toolStripMenuItem11_Click));
                        contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 102, true), null, new EventHandler(toolStripMenuItem12_Click));
                    }
                }

                if (!isEspViaRadio)
                {
                    // For device 2, the 103 entry is left out when its expansion type in
                    // _ram.VettoreTipoEspansioni is 59; every other device gets it whenever it is
                    // wired.
                    if (device != 2 || (device == 2 && _ram.VettoreTipoEspansioni[ordDevice] != 59))
                        contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 103, true), null, new EventHandler(toolStripMenuItem13_Click));
                }

                if (device == 2)
                {
                    // Same type-59 test as above, so the separator and the 9429 entry appear only
                    // for device 2 expansions whose type is not 59, whether wired or radio.
                    if (device != 2 || (device == 2 && _ram.VettoreTipoEspansioni[ordDevice] != 59))
                    {
                        contextMenu.Items.Add("-");
                        contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9429, _DatiGlobali.StringheGlobali, 0, true), null, new EventHandler(toolStripMenuItem15_Click));
                    }
                }

                // The separator and the 104/105 pair are added on every path through this branch.
                contextMenu.Items.Add("-");

                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 104, true), null, new EventHandler(toolStripMenuItem9_Click));
                contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 105, true), null, new EventHandler(toolStripMenuItem14_Click));

                if (device == 2)
                {
                    // The 9453 entry appears only for a device-2 expansion linked via radio, in
                    // place of the wired-only entries above.
                    if (isEspViaRadio)
                    {
                        contextMenu.Items.Add("-");
                        contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9453, _DatiGlobali.StringheGlobali, 0, true), null, new EventHandler(toolStripMenuItem16_Click));
                    }
                }
            }
            else
            {
                // A device-5 entry whose proxi tipo is 0 gets no items at all, so the cleared menu
                // stays empty.
                if (_ram.proxi[ordDevice].tipo != 0)
                {
                    if (!isEspViaRadio)
                        contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 100, true), null, new EventHandler(toolStripMenuItem10_Click));

                    if (device != 0)
                    {
                        if (!isEspViaRadio)
                        {
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 101, true), null, new EventHandler(toolStripMenuItem11_Click));
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 102, true), null, new EventHandler(toolStripMenuItem12_Click));
                        }
                    }

                    if (!isEspViaRadio)
                        contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 103, true), null, new EventHandler(toolStripMenuItem13_Click));

                    if (device == 2)
                    {
                        contextMenu.Items.Add("-");
                        contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9429, _DatiGlobali.StringheGlobali, 0, true), null, new EventHandler(toolStripMenuItem15_Click));
                    }

                    contextMenu.Items.Add("-");

                    contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 104, true), null, new EventHandler(toolStripMenuItem9_Click));
                    contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 105, true), null, new EventHandler(toolStripMenuItem14_Click));

                    if (device == 2)
                    {
                        if (isEspViaRadio)
                        {
                            contextMenu.Items.Add("-");
                            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9453, _DatiGlobali.StringheGlobali, 0, true), null, new EventHandler(toolStripMenuItem16_Click));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the label of the roller-shutter mode set in the tapparella's tapp_options. Flags
        /// are tested in a fixed priority order, so if several are set, the first in this chain
        /// decides. The order matches the one ConfiguraContextMenuDevice_Tapparella uses to mark
        /// the current option, so the label and the marked menu item agree.
        /// </summary>
        private string CodificaTipoTapparella(int OrdDevice_effettivo)
        {
            // The empty string is only the starting value; each branch below replaces it with a
            // CercaStringa lookup.
            string strTipoTapparella = "";

            if (_ram.tapparelle[OrdDevice_effettivo].tapp_options.funz_smart)
                strTipoTapparella = myLib.StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 110, true);
            else if (_ram.tapparelle[OrdDevice_effettivo].tapp_options.funz_singolo_pulsante)
                strTipoTapparella = myLib.StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 111, true);
            else if (_ram.tapparelle[OrdDevice_effettivo].tapp_options.funz_singolo_pulsante_long_press)
                strTipoTapparella = myLib.StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 112, true);
            else if (_ram.tapparelle[OrdDevice_effettivo].tapp_options.funz_senza_pulsanti)
                strTipoTapparella = myLib.StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 113, true);
            else if (_ram.tapparelle[OrdDevice_effettivo].tapp_options.funz_veneziana)
                strTipoTapparella = myLib.StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 114, true);
            else if (_ram.tapparelle[OrdDevice_effettivo].tapp_options.funz_1_interruttore_rele)
                strTipoTapparella = myLib.StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 100, true);
            else if (_ram.tapparelle[OrdDevice_effettivo].tapp_options.funz_1_pulsante_rele)
                strTipoTapparella = myLib.StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 101, true);
            else if (_ram.tapparelle[OrdDevice_effettivo].tapp_options.funz_2_interruttore_rele)
                strTipoTapparella = myLib.StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 102, true);
            else if (_ram.tapparelle[OrdDevice_effettivo].tapp_options.funz_2_pulsante_rele)
                strTipoTapparella = myLib.StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 103, true);
            else if (_ram.tapparelle[OrdDevice_effettivo].tapp_options.funz_autonomo)
                strTipoTapparella = myLib.StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 109, true);
            else if (!_ram.tapparelle[OrdDevice_effettivo].tapp_options.funz_2_pulsante_rele)
                strTipoTapparella = myLib.StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 108, true);

            return strTipoTapparella;
        }

        /// <summary>
        /// Builds the shutter-mode menu: eleven option items, each with its own handler, followed
        /// by the shared 104/105 pair. Only the option matching the first set flag, in the same
        /// priority order as CodificaTipoTapparella, gets imgOK.Images[0] as its image; the other
        /// items get a null image.
        /// </summary>
        private void ConfiguraContextMenuDevice_Tapparella(ref ContextMenuStrip contextMenu, int device, int ordDevice)
        {
            // One image slot per menu item; every slot starts null so that at most one ends up
            // carrying the marker image.
            Image tapparella = null;
            Image tapparella_soloRele = null;
            Image tapparella_smart = null;
            Image tapparella_singoloPulsante = null;
            Image tapparella_singoloPulsante_longPress = null;
            Image tapparella_senzaPulsanti = null;
            Image tapparella_veneziana = null;
            Image tapparella_1_interruttore_rele = null;
            Image tapparella_1_pulsante_rele = null;
            Image tapparella_2_interruttore_rele = null;
            Image tapparella_2_pulsante_rele = null;

            // Each flag sets only its own slot. If smart and veneziana were both set, only the
            // smart item would show the marker.
            if (_ram.tapparelle[ordDevice].tapp_options.funz_smart)
                tapparella_smart = imgOK.Images[0];
            else if (_ram.tapparelle[ordDevice].tapp_options.funz_singolo_pulsante)
                tapparella_singoloPulsante = imgOK.Images[0];
            else if (_ram.tapparelle[ordDevice].tapp_options.funz_singolo_pulsante_long_press)
                tapparella_singoloPulsante_longPress = imgOK.Images[0];
            else if (_ram.tapparelle[ordDevice].tapp_options.funz_senza_pulsanti)
                tapparella_senzaPulsanti = imgOK.Images[0];
            else if (_ram.tapparelle[ordDevice].tapp_options.funz_veneziana)
                tapparella_veneziana = imgOK.Images[0];
            else if (_ram.tapparelle[ordDevice].tapp_options.funz_1_interruttore_rele)
                tapparella_1_interruttore_rele = imgOK.Images[0];
            else if (_ram.tapparelle[ordDevice].tapp_options.funz_1_pulsante_rele)
                tapparella_1_pulsante_rele = imgOK.Images[0];
            else if (_ram.tapparelle[ordDevice].tapp_options.funz_2_interruttore_rele)
                tapparella_2_interruttore_rele = imgOK.Images[0];
            else if (_ram.tapparelle[ordDevice].tapp_options.funz_2_pulsante_rele)
                tapparella_2_pulsante_rele = imgOK.Images[0];
            else if (_ram.tapparelle[ordDevice].tapp_options.funz_autonomo)
                tapparella = imgOK.Images[0];
            else if (!_ram.tapparelle[ordDevice].tapp_options.funz_2_pulsante_rele)
                tapparella_soloRele = imgOK.Images[0];

            contextMenu.Items.Clear();

            // Item order here is 108, 109, … 114, which differs from the flag test order above.
            // Each item is paired by image variable, not by position.
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 108, true), tapparella_soloRele, new EventHandler(toolStripMenuItem17_Click));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 109, true), tapparella, new EventHandler(toolStripMenuItem18_Click));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 110, true), tapparella_smart, new EventHandler(toolStripMenuItem19_Click));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 111, true), tapparella_singoloPulsante, new EventHandler(toolStripMenuItem20_Click));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 112, true), tapparella_singoloPulsante_longPress, new EventHandler(toolStripMenuItem21_Click));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 113, true), tapparella_senzaPulsanti, new EventHandler(toolStripMenuItem22_Click));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 114, true), tapparella_veneziana, new EventHandler(toolStripMenuItem23_Click));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 100, true), tapparella_1_interruttore_rele, new EventHandler(toolStripMenuItem24_Click));
            // The handler numbers are not in item order: 30086/101 uses toolStripMenuItem26_Click
            // and 30086/102 uses toolStripMenuItem25_Click. Keep these pairings if items are
            // moved.
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 101, true), tapparella_1_pulsante_rele, new EventHandler(toolStripMenuItem26_Click));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 102, true), tapparella_2_interruttore_rele, new EventHandler(toolStripMenuItem25_Click));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 103, true), tapparella_2_pulsante_rele, new EventHandler(toolStripMenuItem27_Click));

            contextMenu.Items.Add("-");

            // The same 104/105 pair and handlers (9 and 14) close every menu built in this file.
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 104, true), null, new EventHandler(toolStripMenuItem9_Click));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 105, true), null, new EventHandler(toolStripMenuItem14_Click));
        }

        /// <summary>
        /// Virtual devices get only the 102 entry (handler 12) and the common 104/105 pair. device
        /// and ordDevice are not read.
        /// </summary>
        private void ConfiguraContextMenuDevice_Virtuali(ref ContextMenuStrip contextMenu, int device, int ordDevice)
        {
            contextMenu.Items.Clear();

            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 102, true), null, new EventHandler(toolStripMenuItem12_Click));
            
            contextMenu.Items.Add("-");

            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 104, true), null, new EventHandler(toolStripMenuItem9_Click));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 105, true), null, new EventHandler(toolStripMenuItem14_Click));
        }
        /// <summary>
        /// Power-station devices get only the 101 entry (handler 11) and the common 104/105 pair.
        /// device and ordDevice are not read.
        /// </summary>
        private void ConfiguraContextMenuDevice_StazAlim(ref ContextMenuStrip contextMenu, int device, int ordDevice)
        {
            contextMenu.Items.Clear();

            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 101, true), null, new EventHandler(toolStripMenuItem11_Click));

            contextMenu.Items.Add("-");

            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 104, true), null, new EventHandler(toolStripMenuItem9_Click));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 105, true), null, new EventHandler(toolStripMenuItem14_Click));
        }
		/// <summary>
		/// Shows a connector as active by copying the image of pbIMG_Conn_1. It also sets a hand
		/// cursor, makes the box visible and brings it to the front so terminals drawn nearby don't
		/// cover it.
		/// </summary>
		private void DisegnaConnessioneON(ref PictureBox MyConn)
		{
			MyConn.Image = pbIMG_Conn_1.Image;
			MyConn.Cursor = Cursors.Hand;
			MyConn.Visible = true;
			MyConn.BringToFront();
		}

		/// <summary>
		/// Same as DisegnaConnessioneON but copies pbIMG_Conn_0's image, so the two differ only in
		/// the image shown.
		/// </summary>
		private void DisegnaConnessioneOFF(ref PictureBox MyConn)
		{
			MyConn.Image = pbIMG_Conn_0.Image;
			MyConn.Cursor = Cursors.Hand;
			MyConn.Visible = true;
			MyConn.BringToFront();
		}

		/// <summary>
		/// Draws one terminal whose PictureBox is found by name, using getNomeTerminale and
		/// GetImmagine. The image comes from the img_Terminali ImageLists at indices 13–16, one per
		/// terminal type. Unlike the ref overload, it looks at neither the radio link nor option
		/// bits, and the tooltip shows the logical description at the same index.
		/// </summary>
		private void DisegnaTerminale(int Device, int OrdDevice_effettivo, int OrdDevice_disegnato, int nTerm)
		{
			PictureBox MyTerm = null;
			Image immagine = null;

			string nomeTerm = getNomeTerminale(Device, OrdDevice_disegnato, nTerm);
			MyTerm = GetImmagine(nomeTerm);

			// Even terminal numbers use the img_Terminali list and are raised to the front; odd
			// ones use img_Terminali_1. For example, nTerm 4 is drawn with img_Terminali and
			// raised, nTerm 5 with img_Terminali_1.
			bool isInvertito = (nTerm % 2 == 0);

			// The index into _ram.Terminali and _ram.Descrizioni.logici depends on firmware and
			// model as well as on device, ordinal and terminal. Convert.ToInt16 throws
			// OverflowException for values outside the short range.
			Int16 ind = general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, Convert.ToInt16(Device), Convert.ToInt16(OrdDevice_effettivo), Convert.ToInt16(nTerm));
			// Type 4 hides the box and leaves its image and tooltip unchanged.
			if (_ram.Terminali[ind].tipo_term == 4)
			{
				MyTerm.Visible = false;
			}
			else
			{
				// A type outside 0–3 matches no case, so immagine stays null and the box is shown
				// with no image.
				switch (_ram.Terminali[ind].tipo_term) 
				{
					case 0:
						if (isInvertito)
							immagine = img_Terminali.Images[13];
						else
							immagine = img_Terminali_1.Images[13];
						break;
					case 1:
						if (isInvertito)
							immagine = img_Terminali.Images[14];
						else
							immagine = img_Terminali_1.Images[14];
						break;
					case 2:
						if (isInvertito)
							immagine = img_Terminali.Images[15];
						else
							immagine = img_Terminali_1.Images[15];
						break;
					case 3:
						if (isInvertito)
							immagine = img_Terminali.Images[16];
						else
							immagine = img_Terminali_1.Images[16];
						break;
				}
				MyTerm.Image = immagine;
				toolTip1.SetToolTip(MyTerm, _ram.Descrizioni.logici[ind].descrizione);
				MyTerm.Visible = true;
				if (isInvertito)
					MyTerm.BringToFront();
			}
		}

		/// <summary>
		/// Draws a terminal into a box the caller supplies, picking an image from the
		/// pbIMG_Terminali* boxes. The choice depends on the terminal type and then on the
		/// amplitude nibble for radio links, the firmware level, the pulse settings or the output
		/// option bits. IsTapparellaBloccato swaps in a _Lock image only where a lock variant
		/// exists: the default input image and the output image picked by option bit 7.
		/// </summary>
		private void DisegnaTerminale(ref PictureBox MyTerm, int Device, int OrdDevice_effettivo, int OrdDevice_disegnato, int nTerm, bool viaradio, bool IsTapparellaBloccato)
		{
      Image immagine = null;
      // The same index drives _ram.Terminali, prg_generic_term, pulse_settings and
      // Descrizioni.logici below, so all four are read for the same terminal.
      Int16 indinterno = general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, Convert.ToInt16(Device), Convert.ToInt16(OrdDevice_effettivo), Convert.ToInt16(nTerm));
      byte ampiezza = 0;
      
      // Parity picks the image set: even numbers use pbIMG_Terminali_*, odd ones
      // pbIMG_Terminali1_*. Only even terminals are raised to the front at the end.
      bool isInvertito = (nTerm % 2 == 0);

      if (_ram.Terminali[indinterno].tipo_term == 4)
      {
        MyTerm.Visible = false;
      }
      else
      {
        switch (_ram.Terminali[indinterno].tipo_term)
        {
          case 0:
            if (viaradio)
            {
              // For radio links the image is chosen by the value RestituisciNibble takes from
              // type_amp, not by the wired settings.
              ampiezza = general.RestituisciNibble(0, _ram.prg_generic_term[indinterno].type_amp);
              
              // 255 is folded to 0. Since neither amplitude switch has a case 0, both values fall
              // to the default image.
              if (ampiezza == 255) 
                ampiezza = 0;

              switch(ampiezza)
              {
                // Amplitude 2 and any unlisted value give the same image 13 as the default.
                case 2:
                  if (isInvertito)
                    immagine = pbIMG_Terminali_13.Image;
                  else
                    immagine = pbIMG_Terminali1_13.Image;
                  break;
                case 3:
                  if (isInvertito)
                    immagine = pbIMG_Terminali_5.Image;
                  else
                    immagine = pbIMG_Terminali1_5.Image;
                  break;
                case 6:
                  if (isInvertito)
                    immagine = pbIMG_Terminali_9.Image;
                  else
                    immagine = pbIMG_Terminali1_9.Image;
                  break;
                case 11:
                  if (isInvertito)
                    immagine = pbIMG_Terminali_1.Image;
                  else
                    immagine = pbIMG_Terminali1_1.Image;
                  break;
                case 12:
                  if (isInvertito)
                    immagine = pbIMG_Terminali_0.Image;
                  else
                    immagine = pbIMG_Terminali1_0.Image;
                  break;
                default:
                  if (isInvertito)
                    immagine = pbIMG_Terminali_13.Image;
                  else
                    immagine = pbIMG_Terminali1_13.Image;
                  break;
              }
            }
            else
            {
              // Firmware below 4.0 keeps the input kind in bits of livelli_1/livelli_2; newer
              // firmware reads pulse_settings.tipo_terminale instead.
              if (myLib.general.FirmwareMinoreDi(_cliente, "4.0"))
              {
                // Bits are tested in priority order: livelli_1 bit 7, then livelli_1 bit 6, then
                // livelli_2 bit 7. The first one set decides the image.
                if (myLib.general.IsBitSet(_ram.Terminali[indinterno].livelli_1, (byte)7))
                {
                  if (isInvertito)
                    immagine = pbIMG_Terminali_7.Image;
                  else
                    immagine = pbIMG_Terminali1_7.Image;
                }
                else if (myLib.general.IsBitSet(_ram.Terminali[indinterno].livelli_1, (byte)6))
                {
                  if (isInvertito)
                    immagine = pbIMG_Terminali_8.Image;
                  else
                    immagine = pbIMG_Terminali1_8.Image;
                }
                else if (myLib.general.IsBitSet(_ram.Terminali[indinterno].livelli_2, (byte)7))
                {
                  if (isInvertito)
                    immagine = pbIMG_Terminali_17.Image;
                  else
                    immagine = pbIMG_Terminali1_17.Image;
                }
                else
                {
                  // With none of those bits set, the plain input image is used, or its lock
                  // variant when the shutter is locked.
                  if (IsTapparellaBloccato)
                  {
                    if (isInvertito)
                      immagine = pbIMG_Terminali_13_Lock.Image;
                    else
                      immagine = pbIMG_Terminali1_13_Lock.Image;
                  }
                  else
                  {
                    if (isInvertito)
                      immagine = pbIMG_Terminali_13.Image;
                    else
                      immagine = pbIMG_Terminali1_13.Image;
                  }
                }
              }
              else
              {
                // Kinds 1, 2 and 3 map to the same images 7, 8 and 17 as the three bits on older
                // firmware, and kind 12 adds image 18.
                switch (_ram.pulse_settings[indinterno].tipo_terminale)
                {
                  case 1:
                    if (isInvertito)
                      immagine = pbIMG_Terminali_7.Image;
                    else
                      immagine = pbIMG_Terminali1_7.Image;
                    break;
                  case 2:
                    if (isInvertito)
                      immagine = pbIMG_Terminali_8.Image;
                    else
                      immagine = pbIMG_Terminali1_8.Image;
                    break;
                  case 3:
                    if (isInvertito)
                      immagine = pbIMG_Terminali_17.Image;
                    else
                      immagine = pbIMG_Terminali1_17.Image;
                    break;
                  case 12:
                    if (isInvertito)
                      immagine = pbIMG_Terminali_18.Image;
                    else
                      immagine = pbIMG_Terminali1_18.Image;
                    break;
                  // Any other kind, 0 included, falls back to image 13 or its lock variant, as on
                  // older firmware.
                  default:
                    if (IsTapparellaBloccato)
                    {
                      if (isInvertito)
                        immagine = pbIMG_Terminali_13_Lock.Image;
                      else
                        immagine = pbIMG_Terminali1_13_Lock.Image;
                    }
                    else
                    {
                      if (isInvertito)
                        immagine = pbIMG_Terminali_13.Image;
                      else
                        immagine = pbIMG_Terminali1_13.Image;
                    }

                    break;
                }
              }
            }

            break;
          case 1:

            // Output option bits are tested in order 2, 6, 7, and the first one set wins. For
            // example, bits 6 and 7 both set give image 10, and the lock state is ignored.
            if (myLib.general.IsBitSet(_ram.Terminali[indinterno].opt_out.opzioni, (byte)2))
            {
              if (isInvertito)
                immagine = pbIMG_Terminali_12.Image;
              else
                immagine = pbIMG_Terminali1_12.Image;
            }
            else if (myLib.general.IsBitSet(_ram.Terminali[indinterno].opt_out.opzioni, (byte)6))
            {
              if (isInvertito)
                immagine = pbIMG_Terminali_10.Image;
              else
                immagine = pbIMG_Terminali1_10.Image;
            }
            else if (myLib.general.IsBitSet(_ram.Terminali[indinterno].opt_out.opzioni, (byte)7))
            {
              // Only the bit-7 output has a lock variant, so IsTapparellaBloccato changes nothing
              // for the other output images.
              if (IsTapparellaBloccato)
              {
                if (isInvertito)
                  immagine = pbIMG_Terminali_11_Lock.Image;
                else
                  immagine = pbIMG_Terminali1_11_Lock.Image;
              }
              else
              {
                if (isInvertito)
                  immagine = pbIMG_Terminali_11.Image;
                else
                  immagine = pbIMG_Terminali1_11.Image;
              }
            }
            else
            {
              // No tested bit set gives the plain output image 14.
              if (isInvertito)
                immagine = pbIMG_Terminali_14.Image;
              else
                immagine = pbIMG_Terminali1_14.Image;
            }

            break;
          // Type 2 has a single image regardless of radio link, options or lock state.
          case 2:
            if (isInvertito)
              immagine = pbIMG_Terminali_15.Image;
            else
              immagine = pbIMG_Terminali1_15.Image;
            break;
          case 3:
            // Type 3 uses the amplitude nibble only over radio; wired type-3 terminals always get
            // image 16.
            if(viaradio)
			{
        ampiezza = general.RestituisciNibble(0, _ram.prg_generic_term[indinterno].type_amp);
        
        if (ampiezza == 255) 
          ampiezza = 0;

        switch (ampiezza)
        {
          case 7:
            if (isInvertito)
              immagine = pbIMG_Terminali_4.Image;
            else
              immagine = pbIMG_Terminali1_4.Image;
            break;
          // Amplitudes 8 and 9 map to the same image 3.
          case 8:
            if (isInvertito)
              immagine = pbIMG_Terminali_3.Image;
            else
              immagine = pbIMG_Terminali1_3.Image;
            break;
          case 9:
            if (isInvertito)
              immagine = pbIMG_Terminali_3.Image;
            else
              immagine = pbIMG_Terminali1_3.Image;
            break;
          case 10:
            if (isInvertito)
              immagine = pbIMG_Terminali_1.Image;
            else
              immagine = pbIMG_Terminali1_1.Image;
            break;
          case 11:
            if (isInvertito)
              immagine = pbIMG_Terminali_2.Image;
            else
              immagine = pbIMG_Terminali1_2.Image;
            break;
          case 12:
            if (isInvertito)
              immagine = pbIMG_Terminali_0.Image;
            else
              immagine = pbIMG_Terminali1_0.Image;
            break;
          // Unlisted amplitudes, including 0 and a folded 255, give image 16, the same as a wired
          // type-3 terminal.
          default:
            if (isInvertito)
              immagine = pbIMG_Terminali_16.Image;
            else
              immagine = pbIMG_Terminali1_16.Image;
            break;
        }
			}
			else
			{
              if (isInvertito)
                immagine = pbIMG_Terminali_16.Image;
              else
                immagine = pbIMG_Terminali1_16.Image;
			}
			break;
        }

        // Type 4 never reaches here. Any type outside 0–3 leaves immagine null, and the box is
        // still shown, with no image.
        MyTerm.Image = immagine;
        toolTip1.SetToolTip(MyTerm, _ram.Descrizioni.logici[indinterno].descrizione);
        MyTerm.Visible = true;
        if (isInvertito)
          MyTerm.BringToFront();
      }
    }

    /// <summary>
    /// Switches every connector drawn on the seven panels to one state: mode 0 uses pbIMG_Conn_0's
    /// image, and any other value uses pbIMG_Conn_1's. Only direct children of each panel are
    /// visited, so a connector nested inside another container is left unchanged.
    /// </summary>
    private void DisegnaConnettori(byte mode)
    {
      PictureBox MyTerm = null;

      foreach (Control c in pnlCentrale.Controls)
      {
        if (c is PictureBox)
        {
          // Connectors are recognised by name alone: any PictureBox whose Name contains "CONN"
          // (case-sensitive) is changed. Cursor and visibility are left as they are.
          if (c.Name.Contains("CONN"))
          {
            MyTerm = (PictureBox)c;
            MyTerm.Image = (mode == 0) ? pbIMG_Conn_0.Image : pbIMG_Conn_1.Image;
          }
        }
      }

      foreach (Control c in pnlEspansioni.Controls)
      {
        if (c is PictureBox)
        {
          if (c.Name.Contains("CONN"))
          {
            MyTerm = (PictureBox)c;
            MyTerm.Image = (mode == 0) ? pbIMG_Conn_0.Image : pbIMG_Conn_1.Image;
          }
        }
      }

      foreach (Control c in pnlLettori.Controls)
      {
        if (c is PictureBox)
        {
          if (c.Name.Contains("CONN"))
          {
            MyTerm = (PictureBox)c;
            MyTerm.Image = (mode == 0) ? pbIMG_Conn_0.Image : pbIMG_Conn_1.Image;
          }
        }
      }

      foreach (Control c in pnlTastiere.Controls)
      {
        if (c is PictureBox)
        {
          if (c.Name.Contains("CONN"))
          {
            MyTerm = (PictureBox)c;
            MyTerm.Image = (mode == 0) ? pbIMG_Conn_0.Image : pbIMG_Conn_1.Image;
          }
        }
      }

      foreach (Control c in pnlTapparelle.Controls)
      {
        if (c is PictureBox)
        {
          if (c.Name.Contains("CONN"))
          {
            MyTerm = (PictureBox)c;
            MyTerm.Image = (mode == 0) ? pbIMG_Conn_0.Image : pbIMG_Conn_1.Image;
          }
        }
      }

      foreach (Control c in pnlTemperatura.Controls)
      {
        if (c is PictureBox)
        {
          if (c.Name.Contains("CONN"))
          {
            MyTerm = (PictureBox)c;
            MyTerm.Image = (mode == 0) ? pbIMG_Conn_0.Image : pbIMG_Conn_1.Image;
          }
        }
      }

      foreach (Control c in pnlVirtuali.Controls)
      {
        if (c is PictureBox)
        {
          if (c.Name.Contains("CONN"))
          {
            MyTerm = (PictureBox)c;
            MyTerm.Image = (mode == 0) ? pbIMG_Conn_0.Image : pbIMG_Conn_1.Image;
          }
        }
      }
    }

		/// <summary>
		/// Returns true when some component with this device and ordinal is marked ViaRadio. Only
		/// the first MAX_NUM_DEVICES entries of currimpianto.componenti are searched, and false is
		/// returned when none matches.
		/// </summary>
		private bool IsEspViaRadio(int device, int ordDevice)
		{
			bool risposta = false;

			for(int i = 0; i < MAX_NUM_DEVICES ; i++)
			{
				if(currimpianto.componenti[i].device == device)
				{
					if (currimpianto.componenti[i].ord == ordDevice)
					{
						if (currimpianto.componenti[i].ViaRadio)
						{
							risposta = true;
							// Stops at the first radio match; a matching entry that is not
							// ViaRadio does not end the search.
							break;
						}
					}
				}
			}

			return risposta;
		}

		/// <summary>
		/// Like the two-argument overload, but scans the whole componenti array and returns false
		/// whenever Terminale is -1, whatever the components say.
		/// </summary>
		private bool IsEspViaRadio(int device, int ordDevice, int Terminale)
		{
			bool risposta = false;

			for (int i = 0; i < currimpianto.componenti.Length; i++)
			{
				if ((currimpianto.componenti[i].device == device) && (currimpianto.componenti[i].ord == ordDevice) && (Terminale != -1))
				{
					if (currimpianto.componenti[i].ViaRadio)
					{
						risposta = true;
						break;
					}
				}
			}

			return risposta;
		}

        /// <summary>
        /// Updates the free-terminal counter and enables or disables the components that can still
        /// be added. NumeroComponenti fills the per-category counts by ref and returns the total
        /// used; only that total is read here.
        /// </summary>
        private void GestioneNumeroTerminali()
        {
            int centrale = 0, espansioniFili = 0, espansioniRadio = 0, proxFili = 0, proxRadio = 0, bus = 0;


            int terminaliUsati = NumeroComponenti(ref centrale, ref espansioniFili, ref espansioniRadio, ref proxFili, ref proxRadio, ref bus);

            // Shows the terminals still free over the limit. For instance, with a limit of 64 and
            // 10 in use, the label reads "54/64", and it goes negative if the count exceeds the
            // limit.
            lblZoneUsateNum.Text = (general.MAX_NUM_TERMINALI_COMMERCIALI - terminaliUsati).ToString() + "/" + general.MAX_NUM_TERMINALI_COMMERCIALI;
            
            // Reaching the limit exactly already disables the active components.
            if(terminaliUsati >= general.MAX_NUM_TERMINALI_COMMERCIALI)
                DisabilitaComponentiAttivi();
            else
                AbilitaComponentiNonAttivi();
        }

        /// <summary>
        /// A right click opens the output menu on the clicked box. The event args are read as
        /// MouseEventArgs to check the button, and a left click does nothing here.
        /// </summary>
        private void pbCEN_COUT_Click(object sender, EventArgs e)
        {
            MouseEventArgs me = (MouseEventArgs)e;
            PictureBox MyTerm = (PictureBox)sender;

            if (me.Button == MouseButtons.Right)
            {
                // miDevice and miTerminale are set before the menu is built and shown, so they
                // describe this box when an item is chosen. miTerminale is the box's Tag converted
                // to int.
                miDevice = 3;
                miTerminale = Convert.ToInt32(MyTerm.Tag);
                ConfiguraContextMenuUscite(ref contextMenuStrip1);
                // Point (0, 0) is relative to the box, so the menu opens at its top-left corner.
                contextMenuStrip1.Show(MyTerm, new Point(0, 0));
            }
        }
        /// <summary>
        /// A double click jumps to the "USCITA" sheet for this output. Tags 11 to 15 map to
        /// terminal -1 to -5; for example, a Tag of 13 passes "-3".
        /// </summary>
        private void pbCEN_COUT_DoubleClick(object sender, EventArgs e)
        {
            PictureBox MyTerm = (PictureBox)sender;
            short iTerminale = 0;
            
            // Convert.ToByte parses the Tag. Any value other than 11–15 leaves iTerminale at 0, so
            // "0" is passed.
            switch (Convert.ToByte(MyTerm.Tag))
            {
                case 11:
                    iTerminale = -1;
                    break;
                case 12:
                    iTerminale = -2;
                    break;
                case 13:
                    iTerminale = -3;
                    break;
                case 14:
                    iTerminale = -4;
                    break;
                case 15:
                    iTerminale = -5;
                    break;
            }
            _myForm.VaiAScheda("USCITA", iTerminale.ToString(), "", "T", "", "");
        }
    }
}
