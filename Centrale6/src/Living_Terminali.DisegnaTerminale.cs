/*
 * Builds the right-click menus, terminal pictures and connector pictures of the Living_Terminali
 * form from the programmed state held in _ram and currimpianto. Menu builders clear their
 * ContextMenuStrip and refill it on every call, so the items shown always reflect the current
 * device options. Terminal drawing turns a device, ordinal and terminal number into an index with
 * general.TrovaIndiceCorrispondente. That index then selects the entry in _ram.Terminali, the
 * related option tables and the tooltip text in _ram.Descrizioni.logici. Even terminals use one
 * image set and are brought to front, and odd terminals use a second set, so neighbouring pictures
 * overlap the same way each time. The click handlers at the end store the chosen output in form
 * fields and then open a menu or navigate to a sheet.
 */
using myLib;
using System;
using System.Drawing;
using System.IO.Ports;
using System.Resources;
using System.Windows.Forms;

namespace Centrale6
{
	public partial class Living_Terminali : Form
	{
		/// <summary>
		/// Effective result when device is not 5: item 100 if not via radio, and 101 and 102 if
		/// also device is not 0. Item 103 follows if not via radio, except for device 2 with
		/// expansion type 59. Then come a separator with 9429 for device 2 whose type is not 59, a
		/// separator with 104 and 105 in every case, and a separator with 9453 for device 2 via
		/// radio. Example: device 2, type 59, cabled gives 100, 101, 102, separator, 104, 105.
		/// </summary>
		private void ConfiguraContextMenuDevices(ref ContextMenuStrip contextMenu, int device, int ordDevice)
		{
			// Computed once through the two-argument IsEspViaRadio, which scans
			// currimpianto.componenti. A radio-linked device loses items 100 to 103.
			bool viaRadio = IsEspViaRadio(device, ordDevice);
			contextMenu.Items.Clear();
			if (device != 5)
			{
				if (!viaRadio)
				{
					contextMenu.Items.Add(StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 100, true), null, new EventHandler(toolStripMenuItem10_Click));
				}
				if (device != 0 && !viaRadio)
				{
					contextMenu.Items.Add(StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 101, true), null, new EventHandler(toolStripMenuItem11_Click));
					contextMenu.Items.Add(StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 102, true), null, new EventHandler(toolStripMenuItem12_Click));
				}
				// Because of short-circuit evaluation, VettoreTipoEspansioni is indexed only when
				// device is 2, so for other devices ordDevice need not be a valid index there.
				if (!viaRadio && (device != 2 || _ram.VettoreTipoEspansioni[ordDevice] != 59))
				{
					contextMenu.Items.Add(StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 103, true), null, new EventHandler(toolStripMenuItem13_Click));
				}
				// The first test already requires device 2, so this adds the 9429 entry only for
				// device 2 whose expansion type is not 59, whether or not it is via radio.
				if (device == 2 && (device != 2 || _ram.VettoreTipoEspansioni[ordDevice] != 59))
				{
					contextMenu.Items.Add("-");
					contextMenu.Items.Add(StringheFunct.CercaStringa(9429, _DatiGlobali.StringheGlobali, 0, true), null, new EventHandler(toolStripMenuItem15_Click));
				}
				// Reached for every device other than 5, so even a radio-linked device keeps at
				// least entries 104 and 105.
				contextMenu.Items.Add("-");
				contextMenu.Items.Add(StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 104, true), null, new EventHandler(toolStripMenuItem9_Click));
				contextMenu.Items.Add(StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 105, true), null, new EventHandler(toolStripMenuItem14_Click));
				if (device == 2 && viaRadio)
				{
					contextMenu.Items.Add("-");
					contextMenu.Items.Add(StringheFunct.CercaStringa(9453, _DatiGlobali.StringheGlobali, 0, true), null, new EventHandler(toolStripMenuItem16_Click));
				}
			}
			else if (_ram.proxi[ordDevice].tipo != 0)
			{
				// Device 5 gets here only when its proxi entry has a nonzero tipo; with tipo 0 the
				// menu stays empty after Clear. Inside this branch device is always 5, so device
				// != 0 always holds and device == 2 never does. The menu is therefore 100 to 103
				// when not via radio, then a separator with 104 and 105, and entries 9429 and 9453
				// cannot appear.
				if (!viaRadio)
				{
					contextMenu.Items.Add(StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 100, true), null, new EventHandler(toolStripMenuItem10_Click));
				}
				if (device != 0 && !viaRadio)
				{
					contextMenu.Items.Add(StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 101, true), null, new EventHandler(toolStripMenuItem11_Click));
					contextMenu.Items.Add(StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 102, true), null, new EventHandler(toolStripMenuItem12_Click));
				}
				if (!viaRadio)
				{
					contextMenu.Items.Add(StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 103, true), null, new EventHandler(toolStripMenuItem13_Click));
				}
				if (device == 2)
				{
					contextMenu.Items.Add("-");
					contextMenu.Items.Add(StringheFunct.CercaStringa(9429, _DatiGlobali.StringheGlobali, 0, true), null, new EventHandler(toolStripMenuItem15_Click));
				}
				contextMenu.Items.Add("-");
				contextMenu.Items.Add(StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 104, true), null, new EventHandler(toolStripMenuItem9_Click));
				contextMenu.Items.Add(StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 105, true), null, new EventHandler(toolStripMenuItem14_Click));
				if (device == 2 && viaRadio)
				{
					contextMenu.Items.Add("-");
					contextMenu.Items.Add(StringheFunct.CercaStringa(9453, _DatiGlobali.StringheGlobali, 0, true), null, new EventHandler(toolStripMenuItem16_Click));
				}
			}
		}

		/// <summary>
		/// Returns the label of the first set option in a fixed priority: smart, single button,
		/// long press, no buttons, venetian, the four relay modes (group 30086), then autonomous.
		/// Every other label comes from group 30080. Example: with funz_smart and funz_autonomo
		/// both set, the result is 30080/110 because smart is tested first.
		/// ConfiguraContextMenuDevice_Tapparella uses the same order to place its check mark.
		/// </summary>
		private string CodificaTipoTapparella(int OrdDevice_effettivo)
		{
			string result = "";
			if (_ram.tapparelle[OrdDevice_effettivo].tapp_options.funz_smart)
			{
				result = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 110, true);
				return result;
			}
			if (_ram.tapparelle[OrdDevice_effettivo].tapp_options.funz_singolo_pulsante)
			{
				result = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 111, true);
				return result;
			}
			if (_ram.tapparelle[OrdDevice_effettivo].tapp_options.funz_singolo_pulsante_long_press)
			{
				result = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 112, true);
				return result;
			}
			if (_ram.tapparelle[OrdDevice_effettivo].tapp_options.funz_senza_pulsanti)
			{
				result = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 113, true);
				return result;
			}
			if (_ram.tapparelle[OrdDevice_effettivo].tapp_options.funz_veneziana)
			{
				result = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 114, true);
				return result;
			}
			if (_ram.tapparelle[OrdDevice_effettivo].tapp_options.funz_1_interruttore_rele)
			{
				result = StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 100, true);
				return result;
			}
			if (_ram.tapparelle[OrdDevice_effettivo].tapp_options.funz_1_pulsante_rele)
			{
				result = StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 101, true);
				return result;
			}
			if (_ram.tapparelle[OrdDevice_effettivo].tapp_options.funz_2_interruttore_rele)
			{
				result = StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 102, true);
				return result;
			}
			if (_ram.tapparelle[OrdDevice_effettivo].tapp_options.funz_2_pulsante_rele)
			{
				result = StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 103, true);
				return result;
			}
			if (_ram.tapparelle[OrdDevice_effettivo].tapp_options.funz_autonomo)
			{
				result = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 109, true);
				return result;
			}
			// Reached only when every earlier flag is false, so funz_2_pulsante_rele is false here
			// and the default label 30080/108 is returned.
			if (!_ram.tapparelle[OrdDevice_effettivo].tapp_options.funz_2_pulsante_rele)
			{
				result = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 108, true);
			}
			return result;
		}

		/// <summary>
		/// True only for device 4 when funz_autonomo is set and none of the four relay flags is
		/// set. The smart, single button, long press, no-button and venetian flags are not tested.
		/// Short-circuit evaluation means tapparelle is indexed only when Device is 4.
		/// </summary>
		private bool isModuloDomoticoTapparella(int Device, int ordDevice)
		{
			bool result = false;
			if (Device == 4 && !_ram.tapparelle[ordDevice].tapp_options.funz_1_interruttore_rele && !_ram.tapparelle[ordDevice].tapp_options.funz_1_pulsante_rele && !_ram.tapparelle[ordDevice].tapp_options.funz_2_interruttore_rele && !_ram.tapparelle[ordDevice].tapp_options.funz_2_pulsante_rele && _ram.tapparelle[ordDevice].tapp_options.funz_autonomo && !_ram.tapparelle[ordDevice].tapp_options.funz_2_pulsante_rele)
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Lists all eleven blind modes followed by entries 104 and 105. At most one mode carries
		/// imgOK.Images[0], chosen by the same priority as CodificaTipoTapparella, so the checked
		/// entry matches the label that method returns. The other entries get a null image and show
		/// no icon.
		/// </summary>
		private void ConfiguraContextMenuDevice_Tapparella(ref ContextMenuStrip contextMenu, int device, int ordDevice)
		{
			Image image = null;
			Image image2 = null;
			Image image3 = null;
			Image image4 = null;
			Image image5 = null;
			Image image6 = null;
			Image image7 = null;
			Image image8 = null;
			Image image9 = null;
			Image image10 = null;
			Image image11 = null;
			if (_ram.tapparelle[ordDevice].tapp_options.funz_smart)
			{
				image3 = imgOK.Images[0];
			}
			else if (_ram.tapparelle[ordDevice].tapp_options.funz_singolo_pulsante)
			{
				image4 = imgOK.Images[0];
			}
			else if (_ram.tapparelle[ordDevice].tapp_options.funz_singolo_pulsante_long_press)
			{
				image5 = imgOK.Images[0];
			}
			else if (_ram.tapparelle[ordDevice].tapp_options.funz_senza_pulsanti)
			{
				image6 = imgOK.Images[0];
			}
			else if (_ram.tapparelle[ordDevice].tapp_options.funz_veneziana)
			{
				image7 = imgOK.Images[0];
			}
			else if (_ram.tapparelle[ordDevice].tapp_options.funz_1_interruttore_rele)
			{
				image8 = imgOK.Images[0];
			}
			else if (_ram.tapparelle[ordDevice].tapp_options.funz_1_pulsante_rele)
			{
				image9 = imgOK.Images[0];
			}
			else if (_ram.tapparelle[ordDevice].tapp_options.funz_2_interruttore_rele)
			{
				image10 = imgOK.Images[0];
			}
			else if (_ram.tapparelle[ordDevice].tapp_options.funz_2_pulsante_rele)
			{
				image11 = imgOK.Images[0];
			}
			else if (_ram.tapparelle[ordDevice].tapp_options.funz_autonomo)
			{
				image2 = imgOK.Images[0];
			}
			else if (!_ram.tapparelle[ordDevice].tapp_options.funz_2_pulsante_rele)
			{
				image = imgOK.Images[0];
			}
			// The menu order differs from the priority order: the default 108 comes first,
			// autonomous 109 second, then 110 to 114 and the four relay modes.
			contextMenu.Items.Clear();
			contextMenu.Items.Add(StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 108, true), image, new EventHandler(toolStripMenuItem17_Click));
			contextMenu.Items.Add(StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 109, true), image2, new EventHandler(toolStripMenuItem18_Click));
			contextMenu.Items.Add(StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 110, true), image3, new EventHandler(toolStripMenuItem19_Click));
			contextMenu.Items.Add(StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 111, true), image4, new EventHandler(toolStripMenuItem20_Click));
			contextMenu.Items.Add(StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 112, true), image5, new EventHandler(toolStripMenuItem21_Click));
			contextMenu.Items.Add(StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 113, true), image6, new EventHandler(toolStripMenuItem22_Click));
			contextMenu.Items.Add(StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 114, true), image7, new EventHandler(toolStripMenuItem23_Click));
			contextMenu.Items.Add(StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 100, true), image8, new EventHandler(toolStripMenuItem24_Click));
			// Here 30086/101 is wired to toolStripMenuItem26_Click and 30086/102 to
			// toolStripMenuItem25_Click, so handler numbers do not follow menu order.
			contextMenu.Items.Add(StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 101, true), image9, new EventHandler(toolStripMenuItem26_Click));
			contextMenu.Items.Add(StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 102, true), image10, new EventHandler(toolStripMenuItem25_Click));
			contextMenu.Items.Add(StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 103, true), image11, new EventHandler(toolStripMenuItem27_Click));
			contextMenu.Items.Add("-");
			contextMenu.Items.Add(StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 104, true), null, new EventHandler(toolStripMenuItem9_Click));
			contextMenu.Items.Add(StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 105, true), null, new EventHandler(toolStripMenuItem14_Click));
		}

		/// <summary>
		/// Virtual devices get only entry 102 plus 104 and 105; device and ordDevice are not read.
		/// </summary>
		private void ConfiguraContextMenuDevice_Virtuali(ref ContextMenuStrip contextMenu, int device, int ordDevice)
		{
			contextMenu.Items.Clear();
			contextMenu.Items.Add(StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 102, true), null, new EventHandler(toolStripMenuItem12_Click));
			contextMenu.Items.Add("-");
			contextMenu.Items.Add(StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 104, true), null, new EventHandler(toolStripMenuItem9_Click));
			contextMenu.Items.Add(StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 105, true), null, new EventHandler(toolStripMenuItem14_Click));
		}

		/// <summary>
		/// Same layout as the virtual menu but with entry 101; the parameters are not read.
		/// </summary>
		private void ConfiguraContextMenuDevice_StazAlim(ref ContextMenuStrip contextMenu, int device, int ordDevice)
		{
			contextMenu.Items.Clear();
			contextMenu.Items.Add(StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 101, true), null, new EventHandler(toolStripMenuItem11_Click));
			contextMenu.Items.Add("-");
			contextMenu.Items.Add(StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 104, true), null, new EventHandler(toolStripMenuItem9_Click));
			contextMenu.Items.Add(StringheFunct.CercaStringa(9399, _DatiGlobali.StringheGlobali, 105, true), null, new EventHandler(toolStripMenuItem14_Click));
		}

		/// <summary>
		/// Uses pbIMG_Conn_1, the same image DisegnaConnettori applies for a nonzero mode.
		/// BringToFront keeps the connector above any overlapping terminal picture.
		/// </summary>
		private void DisegnaConnessioneON(ref PictureBox MyConn)
		{
			MyConn.Image = pbIMG_Conn_1.Image;
			MyConn.Cursor = Cursors.Hand;
			MyConn.Visible = true;
			MyConn.BringToFront();
		}

		/// <summary>
		/// Counterpart of DisegnaConnessioneON using pbIMG_Conn_0, the image DisegnaConnettori
		/// applies for mode 0.
		/// </summary>
		private void DisegnaConnessioneOFF(ref PictureBox MyConn)
		{
			MyConn.Image = pbIMG_Conn_0.Image;
			MyConn.Cursor = Cursors.Hand;
			MyConn.Visible = true;
			MyConn.BringToFront();
		}

		/// <summary>
		/// Finds the picture box by a name built from the drawn ordinal, but reads state at the
		/// index built from the effective ordinal, so the two ordinals may differ. tipo_term 4
		/// hides the box, and 0 to 3 pick image-list index 13 to 16. Any other value leaves image
		/// null, clearing the picture while keeping it visible. Example: nTerm 6 with tipo_term 2
		/// gives img_Terminali.Images[15].
		/// </summary>
		private void DisegnaTerminale(int Device, int OrdDevice_effettivo, int OrdDevice_disegnato, int nTerm)
		{
			PictureBox pictureBox = null;
			Image image = null;
			pictureBox = GetImmagine(getNomeTerminale(Device, OrdDevice_disegnato, nTerm));
			// Even terminals take the first image set and are raised to front; odd ones take the
			// _1 set and stay behind.
			bool pari = nTerm % 2 == 0;
			// The index is shared by Terminali and Descrizioni.logici. Convert.ToInt16 throws
			// OverflowException for arguments outside the short range.
			int indice = (int)general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, Convert.ToInt16(Device), Convert.ToInt16(OrdDevice_effettivo), Convert.ToInt16(nTerm));
			if (_ram.Terminali[indice].tipo_term == 4)
			{
				pictureBox.Visible = false;
				return;
			}
			byte tipo_term = _ram.Terminali[indice].tipo_term;
			if (tipo_term == 0)
			{
				if (pari)
				{
					image = this.img_Terminali.Images[13];
				}
				else
				{
					image = this.img_Terminali_1.Images[13];
				}
			}
			else if (tipo_term == 1)
			{
				if (pari)
				{
					image = this.img_Terminali.Images[14];
				}
				else
				{
					image = this.img_Terminali_1.Images[14];
				}
			}
			else if (tipo_term == 2)
			{
				if (pari)
				{
					image = this.img_Terminali.Images[15];
				}
				else
				{
					image = this.img_Terminali_1.Images[15];
				}
			}
			else if (tipo_term == 3)
			{
				if (pari)
				{
					image = this.img_Terminali.Images[16];
				}
				else
				{
					image = this.img_Terminali_1.Images[16];
				}
			}
			pictureBox.Image = image;
			ImpostaToolTip(pictureBox, _ram.Descrizioni.logici[indice].descrizione);
			pictureBox.Visible = true;
			if (pari)
			{
				pictureBox.BringToFront();
			}
		}

		/// <summary>
		/// Detailed variant that picks a picture box image per terminal type from the option data
		/// at the looked-up index. It applies a lock image when IsTapparellaBloccato is set, but
		/// only in the branches that test it.
		/// </summary>
		private void DisegnaTerminale(ref PictureBox MyTerm, int Device, int OrdDevice_effettivo, int OrdDevice_disegnato, int nTerm, bool viaradio, bool IsTapparellaBloccato)
		{
			Image image = null;
			short indice = general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, Convert.ToInt16(Device), Convert.ToInt16(OrdDevice_effettivo), Convert.ToInt16(nTerm));
			byte nibble = 0;
			bool pari = nTerm % 2 == 0;
			// A tipo_term of 4 hides the picture before viaradio or the lock flag is considered.
			if (_ram.Terminali[(int)indice].tipo_term == 4)
			{
				MyTerm.Visible = false;
				return;
			}
			byte tipo_term = _ram.Terminali[(int)indice].tipo_term;
			switch (tipo_term)
			{
			case 0:
				if (viaradio)
				{
					// A value of 255 from RestituisciNibble is folded to 0, which matches none of
					// the listed nibbles and so ends on image 13 when free1 is 0.
					nibble = general.RestituisciNibble(0, _ram.prg_generic_term[(int)indice].type_amp);
					if (nibble == 255)
					{
						nibble = 0;
					}
					// With free1 0 the nibble values 2, 3, 6, 11 and 12 choose their images and
					// anything else gives 13. With free1 1 only nibble 1 differs (image 19). Any
					// other free1 leaves image null.
					if (_ram.prg_generic_term[(int)indice].generic_opt.free1 == 0)
					{
						if (nibble == 2)
						{
							if (pari)
							{
								image = pbIMG_Terminali_13.Image;
							}
							else
							{
								image = pbIMG_Terminali1_13.Image;
							}
						}
						else if (nibble == 3)
						{
							if (pari)
							{
								image = pbIMG_Terminali_5.Image;
							}
							else
							{
								image = pbIMG_Terminali1_5.Image;
							}
						}
						else if (nibble == 6)
						{
							if (pari)
							{
								image = pbIMG_Terminali_9.Image;
							}
							else
							{
								image = pbIMG_Terminali1_9.Image;
							}
						}
						else if (nibble == 11)
						{
							if (pari)
							{
								image = pbIMG_Terminali_1.Image;
							}
							else
							{
								image = pbIMG_Terminali1_1.Image;
							}
						}
						else if (nibble == 12)
						{
							if (pari)
							{
								image = pbIMG_Terminali_0.Image;
							}
							else
							{
								image = pbIMG_Terminali1_0.Image;
							}
						}
						else
						{
							if (pari)
							{
								image = pbIMG_Terminali_13.Image;
							}
							else
							{
								image = pbIMG_Terminali1_13.Image;
							}
						}
					}
					else if (_ram.prg_generic_term[(int)indice].generic_opt.free1 == 1)
					{
						if (nibble == 1)
						{
							if (pari)
							{
								image = pbIMG_Terminali_19.Image;
							}
							else
							{
								image = pbIMG_Terminali1_19.Image;
							}
						}
						else
						{
							if (pari)
							{
								image = pbIMG_Terminali_13.Image;
							}
							else
							{
								image = pbIMG_Terminali1_13.Image;
							}
						}
					}
				}
				else if (pari)
				{
					// Cabled even terminal. Below firmware 4.00 the bits are tested in priority
					// livelli_1 bit 7, livelli_1 bit 6, livelli_2 bit 7, and the lock image is
					// used only when none is set. From 4.00 on, pulse_settings tipo_terminale
					// decides, and the lock applies only to the default case.
					if (myLib.general.FirmwareMinoreDi(_cliente, "4.00"))
					{
						if (myLib.general.IsBitSet(_ram.Terminali[(int)indice].livelli_1, 7))
						{
							image = pbIMG_Terminali_7.Image;
						}
						else if (myLib.general.IsBitSet(_ram.Terminali[(int)indice].livelli_1, 6))
						{
							image = pbIMG_Terminali_8.Image;
						}
						else if (myLib.general.IsBitSet(_ram.Terminali[(int)indice].livelli_2, 7))
						{
							image = pbIMG_Terminali_17.Image;
						}
						else if (IsTapparellaBloccato)
						{
							image = pbIMG_Terminali_13_Lock.Image;
						}
						else
						{
							image = pbIMG_Terminali_13.Image;
						}
					}
					else
					{
						switch (_ram.pulse_settings[(int)indice].tipo_terminale)
						{
						case 1:
							image = pbIMG_Terminali_7.Image;
							break;
						case 2:
							image = pbIMG_Terminali_8.Image;
							break;
						case 3:
							image = pbIMG_Terminali_17.Image;
							break;
						case 12:
							image = pbIMG_Terminali_18.Image;
							break;
						case 13:
							image = pbIMG_Terminali_20.Image;
							break;
						case 14:
							image = pbIMG_Terminali_21.Image;
							break;
						case 15:
							image = pbIMG_Terminali_22.Image;
							break;
						case 16:
							image = pbIMG_Terminali_23.Image;
							break;
						default:
							if (IsTapparellaBloccato)
							{
								image = pbIMG_Terminali_13_Lock.Image;
							}
							else
							{
								image = pbIMG_Terminali_13.Image;
							}
							break;
						}
					}
				}
				else if (myLib.general.FirmwareMinoreDi(_cliente, "4.00"))
				{
					// Odd-terminal copy of the cabled logic above, using the Terminali1 images
					// with the same bit priority and tipo_terminale cases.
					if (myLib.general.IsBitSet(_ram.Terminali[(int)indice].livelli_1, 7))
					{
						image = pbIMG_Terminali1_7.Image;
					}
					else if (myLib.general.IsBitSet(_ram.Terminali[(int)indice].livelli_1, 6))
					{
						image = pbIMG_Terminali1_8.Image;
					}
					else if (myLib.general.IsBitSet(_ram.Terminali[(int)indice].livelli_2, 7))
					{
						image = pbIMG_Terminali1_17.Image;
					}
					else if (IsTapparellaBloccato)
					{
						image = pbIMG_Terminali1_13_Lock.Image;
					}
					else
					{
						image = pbIMG_Terminali1_13.Image;
					}
				}
				else
				{
					switch (_ram.pulse_settings[(int)indice].tipo_terminale)
					{
					case 1:
						image = pbIMG_Terminali1_7.Image;
						break;
					case 2:
						image = pbIMG_Terminali1_8.Image;
						break;
					case 3:
						image = pbIMG_Terminali1_17.Image;
						break;
					case 12:
						image = pbIMG_Terminali1_18.Image;
						break;
					case 13:
						image = pbIMG_Terminali1_20.Image;
						break;
					case 14:
						image = pbIMG_Terminali1_21.Image;
						break;
					case 15:
						image = pbIMG_Terminali1_22.Image;
						break;
					case 16:
						image = pbIMG_Terminali1_23.Image;
						break;
					default:
						if (IsTapparellaBloccato)
						{
							image = pbIMG_Terminali1_13_Lock.Image;
						}
						else
						{
							image = pbIMG_Terminali1_13.Image;
						}
						break;
					}
				}
				break;
			case 1:
				// Output options are tested in priority bit 2, bit 6, bit 7 of opt_out.opzioni,
				// and the lock image exists only under bit 7. Example: bits 2 and 7 both set give
				// image 12 and the lock flag is ignored. With none of these bits set the image is
				// 14.
				if (myLib.general.IsBitSet(_ram.Terminali[(int)indice].opt_out.opzioni, 2))
				{
					if (pari)
					{
						image = pbIMG_Terminali_12.Image;
					}
					else
					{
						image = pbIMG_Terminali1_12.Image;
					}
				}
				else if (myLib.general.IsBitSet(_ram.Terminali[(int)indice].opt_out.opzioni, 6))
				{
					if (pari)
					{
						image = pbIMG_Terminali_10.Image;
					}
					else
					{
						image = pbIMG_Terminali1_10.Image;
					}
				}
				else if (myLib.general.IsBitSet(_ram.Terminali[(int)indice].opt_out.opzioni, 7))
				{
					if (IsTapparellaBloccato)
					{
						if (pari)
						{
							image = pbIMG_Terminali_11_Lock.Image;
						}
						else
						{
							image = pbIMG_Terminali1_11_Lock.Image;
						}
					}
					else
					{
						if (pari)
						{
							image = pbIMG_Terminali_11.Image;
						}
						else
						{
							image = pbIMG_Terminali1_11.Image;
						}
					}
				}
				else if (pari)
				{
					image = pbIMG_Terminali_14.Image;
				}
				else
				{
					image = pbIMG_Terminali1_14.Image;
				}
				break;
			case 2:
				// Type 2 always uses image 15, independent of radio and lock.
				if (pari)
				{
					image = pbIMG_Terminali_15.Image;
				}
				else
				{
					image = pbIMG_Terminali1_15.Image;
				}
				break;
			case 3:
				// For radio type 3 the nibble picks the image: 7 gives image 4, 8 and 9 share
				// image 3, 10 gives 1, 11 gives 2, and 12 gives 0. Every other value, including
				// 255 folded to 0, gives 16. Note that nibble 11 maps to image 2 here but to image
				// 1 for type 0.
				if (viaradio)
				{
					nibble = general.RestituisciNibble(0, _ram.prg_generic_term[(int)indice].type_amp);
					if (nibble == 255)
					{
						nibble = 0;
					}
					if (nibble == 7)
					{
						if (pari)
						{
							image = pbIMG_Terminali_4.Image;
						}
						else
						{
							image = pbIMG_Terminali1_4.Image;
						}
					}
					else if (nibble == 8)
					{
						if (pari)
						{
							image = pbIMG_Terminali_3.Image;
						}
						else
						{
							image = pbIMG_Terminali1_3.Image;
						}
					}
					else if (nibble == 9)
					{
						if (pari)
						{
							image = pbIMG_Terminali_3.Image;
						}
						else
						{
							image = pbIMG_Terminali1_3.Image;
						}
					}
					else if (nibble == 10)
					{
						if (pari)
						{
							image = pbIMG_Terminali_1.Image;
						}
						else
						{
							image = pbIMG_Terminali1_1.Image;
						}
					}
					else if (nibble == 11)
					{
						if (pari)
						{
							image = pbIMG_Terminali_2.Image;
						}
						else
						{
							image = pbIMG_Terminali1_2.Image;
						}
					}
					else if (nibble == 12)
					{
						if (pari)
						{
							image = pbIMG_Terminali_0.Image;
						}
						else
						{
							image = pbIMG_Terminali1_0.Image;
						}
					}
					else if (pari)
					{
						image = pbIMG_Terminali_16.Image;
					}
					else
					{
						image = pbIMG_Terminali1_16.Image;
					}
				}
				else if (pari)
				{
					image = pbIMG_Terminali_16.Image;
				}
				else
				{
					image = pbIMG_Terminali1_16.Image;
				}
				break;
			}
			// A tipo_term outside 0 to 3 leaves image null, so the box becomes visible with no
			// picture but still gets its tooltip.
			MyTerm.Image = image;
			ImpostaToolTip(MyTerm, _ram.Descrizioni.logici[(int)indice].descrizione);
			MyTerm.Visible = true;
			if (pari)
			{
				MyTerm.BringToFront();
			}
		}

		/// <summary>
		/// Mode 0 sets every connector to pbIMG_Conn_0 and any other value to pbIMG_Conn_1, so mode
		/// 2 behaves like 1. Only direct children of the eight listed panels are scanned, and
		/// String.Contains matches "CONN" case-sensitively.
		/// </summary>
		private void DisegnaConnettori(byte mode)
		{
			foreach (Control control in this.pnlCentrale.Controls)
			{
				if (control is PictureBox && control.Name.Contains("CONN"))
				{
					PictureBox pictureBox = (PictureBox)control;
					if (mode == 0)
					{
						pictureBox.Image = pbIMG_Conn_0.Image;
					}
					else
					{
						pictureBox.Image = pbIMG_Conn_1.Image;
					}
				}
			}
			foreach (Control control in this.pnlEspansioni.Controls)
			{
				if (control is PictureBox && control.Name.Contains("CONN"))
				{
					PictureBox pictureBox = (PictureBox)control;
					if (mode == 0)
					{
						pictureBox.Image = pbIMG_Conn_0.Image;
					}
					else
					{
						pictureBox.Image = pbIMG_Conn_1.Image;
					}
				}
			}
			foreach (Control control in this.pnlLettori.Controls)
			{
				if (control is PictureBox && control.Name.Contains("CONN"))
				{
					PictureBox pictureBox = (PictureBox)control;
					if (mode == 0)
					{
						pictureBox.Image = pbIMG_Conn_0.Image;
					}
					else
					{
						pictureBox.Image = pbIMG_Conn_1.Image;
					}
				}
			}
			foreach (Control control in this.pnlTastiere.Controls)
			{
				if (control is PictureBox && control.Name.Contains("CONN"))
				{
					PictureBox pictureBox = (PictureBox)control;
					if (mode == 0)
					{
						pictureBox.Image = pbIMG_Conn_0.Image;
					}
					else
					{
						pictureBox.Image = pbIMG_Conn_1.Image;
					}
				}
			}
			foreach (Control control in this.pnlTapparelle.Controls)
			{
				if (control is PictureBox && control.Name.Contains("CONN"))
				{
					PictureBox pictureBox = (PictureBox)control;
					if (mode == 0)
					{
						pictureBox.Image = pbIMG_Conn_0.Image;
					}
					else
					{
						pictureBox.Image = pbIMG_Conn_1.Image;
					}
				}
			}
			foreach (Control control in this.pnlTemperatura.Controls)
			{
				if (control is PictureBox && control.Name.Contains("CONN"))
				{
					PictureBox pictureBox = (PictureBox)control;
					if (mode == 0)
					{
						pictureBox.Image = pbIMG_Conn_0.Image;
					}
					else
					{
						pictureBox.Image = pbIMG_Conn_1.Image;
					}
				}
			}
			foreach (Control control in this.pnlVirtuali.Controls)
			{
				if (control is PictureBox && control.Name.Contains("CONN"))
				{
					PictureBox pictureBox = (PictureBox)control;
					if (mode == 0)
					{
						pictureBox.Image = pbIMG_Conn_0.Image;
					}
					else
					{
						pictureBox.Image = pbIMG_Conn_1.Image;
					}
				}
			}
			foreach (Control control in this.pnlVirtuali2.Controls)
			{
				if (control is PictureBox && control.Name.Contains("CONN"))
				{
					PictureBox pictureBox = (PictureBox)control;
					if (mode == 0)
					{
						pictureBox.Image = pbIMG_Conn_0.Image;
					}
					else
					{
						pictureBox.Image = pbIMG_Conn_1.Image;
					}
				}
			}
		}

		/// <summary>
		/// Returns true on the first component matching device and ordinal with ViaRadio set. The
		/// scan runs to MAX_NUM_DEVICES rather than the array length, so componenti must hold at
		/// least that many entries.
		/// </summary>
		private bool IsEspViaRadio(int device, int ordDevice)
		{
			bool result = false;
			int i = 0;
			while (i < MAX_NUM_DEVICES)
			{
				if (currimpianto.componenti[i].device == device && currimpianto.componenti[i].ord == ordDevice && currimpianto.componenti[i].ViaRadio)
				{
					result = true;
					break;
				}
				i++;
			}
			return result;
		}

		/// <summary>
		/// Bounded by the array length instead. A Terminale of -1 makes the test false for every
		/// component. The non-short-circuit &amp; evaluates both comparisons, and ViaRadio is read
		/// only when the combined test holds.
		/// </summary>
		private bool IsEspViaRadio(int device, int ordDevice, int Terminale)
		{
			bool result = false;
			int i = 0;
			while (i < currimpianto.componenti.Length)
			{
				if (currimpianto.componenti[i].device == device & currimpianto.componenti[i].ord == ordDevice & Terminale != -1 && currimpianto.componenti[i].ViaRadio)
				{
					result = true;
					break;
				}
				i++;
			}
			return result;
		}

		/// <summary>
		/// NumeroComponenti returns the used count and fills six counters that are not used here.
		/// The label shows free over maximum: with a maximum of 64 and 10 used it reads "54/64". At
		/// or above the maximum DisabilitaComponentiAttivi runs and the method returns; otherwise
		/// AbilitaComponentiNonAttivi runs.
		/// </summary>
		private void GestioneNumeroTerminali()
		{
			int conteggio1 = 0;
			int conteggio2 = 0;
			int conteggio3 = 0;
			int conteggio4 = 0;
			int conteggio5 = 0;
			int conteggio6 = 0;
			int numComponenti = this.NumeroComponenti(ref conteggio1, ref conteggio2, ref conteggio3, ref conteggio4, ref conteggio5, ref conteggio6);
			this.lblZoneUsateNum.Text = (general.MAX_NUM_TERMINALI_COMMERCIALI - numComponenti).ToString() + "/" + general.MAX_NUM_TERMINALI_COMMERCIALI.ToString();
			if (numComponenti >= general.MAX_NUM_TERMINALI_COMMERCIALI)
			{
				this.DisabilitaComponentiAttivi();
				return;
			}
			this.AbilitaComponentiNonAttivi();
		}

		/// <summary>
		/// Casting e to MouseEventArgs throws InvalidCastException if the event is raised with
		/// plain EventArgs. Only the right button reacts. Device 3 and the terminal number from Tag
		/// are stored before the output menu is built and shown at the picture box's top-left
		/// corner.
		/// </summary>
		private void pbCEN_COUT_Click(object sender, EventArgs e)
		{
			MouseEventArgs mouseEventArgs = (MouseEventArgs)e;
			PictureBox pictureBox = (PictureBox)sender;
			if (mouseEventArgs.Button == MouseButtons.Right)
			{
				this.miDevice = 3;
				this.miTerminale = Convert.ToInt32(pictureBox.Tag);
				this.ConfiguraContextMenuUscite(ref this.contextMenuStrip1);
				this.contextMenuStrip1.Show(pictureBox, new Point(0, 0));
			}
		}

		/// <summary>
		/// Tags 11 to 15 map to indexes -1 to -5, and any other tag keeps 0. Example: tag 13 sends
		/// "-3" to VaiAScheda. Convert.ToByte throws when Tag is not a number in 0 to 255.
		/// </summary>
		private void pbCEN_COUT_DoubleClick(object sender, EventArgs e)
		{
			PictureBox pictureBox = (PictureBox)sender;
			short index = 0;
			switch (Convert.ToByte(pictureBox.Tag))
			{
			case 11:
				index = -1;
				break;
			case 12:
				index = -2;
				break;
			case 13:
				index = -3;
				break;
			case 14:
				index = -4;
				break;
			case 15:
				index = -5;
				break;
			}
			this._myForm.VaiAScheda("USCITA", index.ToString(), "", "T", "", "");
		}
	}
}
