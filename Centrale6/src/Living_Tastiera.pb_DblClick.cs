/*
 * Handles double-clicks on two groups of nine picture boxes (S and G) and reads and checks USB
 * replies through ClassComUSB. For a double-click, the clicked box's Tag picks a section from 0 to
 * 8 and cmbSkin picks one of three image arrays. CaricaFile then loads into that slot of the
 * keyboard entry _TASTIERE[0], and the matching MonitorSezioni_S or MonitorSezioni_G flag is set
 * when the load succeeds. The USB helpers read a fixed-size reply for a given context and report
 * success as a bool, returning data through ref parameters.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;

namespace Centrale6
{
    public partial class Living_Tastiera: System.Windows.Forms.Form
    {
		/// <summary>
		/// Double-click handler for the S group of sections. The Tag string "0" to "8" gives both
		/// the index passed to CaricaFile and the element of the image array. The skin value 0, 1
		/// or 2 picks img_alien_S_1, img_alien_S_2 or img_alien_S_3. Any other Tag or skin value
		/// falls through without loading anything. For example, Tag "3" with skin 1 calls
		/// CaricaFile(3, ref …img_alien_S_2[3].img) and on success sets MonitorSezioni_S[3].
		/// </summary>
		private void pb_DblClick_S(System.Object sender, System.EventArgs e)
		{
			// The sender is cast straight to PictureBox and its Tag is read. The handler therefore
			// expects to be attached only to picture boxes whose Tag is set.
			switch(((PictureBox)sender).Tag.ToString())
			{
				case "0":
					// The image field is passed by ref so CaricaFile can replace it in place in
					// _ram. The flag is only ever set to true here, so a failed load leaves
					// whatever value the flag already had.
					if (Convert.ToInt32(cmbSkin.Value) == 0)
					{
						if( CaricaFile( 0, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_1[0].img) == true)
						{
							MonitorSezioni_S[0] = true;
							
						}
					}
					else if (Convert.ToInt32(cmbSkin.Value) == 1)
					{
						if( CaricaFile( 0, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_2[0].img) == true)
						{
							MonitorSezioni_S[0] = true;
							
						}
					}
					else if (Convert.ToInt32(cmbSkin.Value) == 2)
					{
						if( CaricaFile( 0, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_3[0].img) == true)
						{
							MonitorSezioni_S[0] = true;
							
						}
					}
				break;

				case "1":
					if (Convert.ToInt32(cmbSkin.Value) == 0)
					{
						if( CaricaFile( 1, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_1[1].img) == true)
						{
							MonitorSezioni_S[1] = true;
						}
					}
					else if (Convert.ToInt32(cmbSkin.Value) == 1)
					{
						if( CaricaFile( 1, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_2[1].img) == true)
						{
							MonitorSezioni_S[1] = true;
						}
					}
					else if (Convert.ToInt32(cmbSkin.Value) == 2)
					{
						if( CaricaFile( 1, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_3[1].img) == true)
						{
							MonitorSezioni_S[1] = true;
						}
					}
				break;

				case "2":
					if (Convert.ToInt32(cmbSkin.Value) == 0)
					{
						if( CaricaFile( 2, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_1[2].img) == true)
						{
						MonitorSezioni_S[2] = true;
						}
					}
					else if (Convert.ToInt32(cmbSkin.Value) == 1)
					{
						if( CaricaFile( 2, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_2[2].img) == true)
						{
						MonitorSezioni_S[2] = true;
						}
					}
					else if (Convert.ToInt32(cmbSkin.Value) == 2)
					{
						if( CaricaFile( 2, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_3[2].img) == true)
						{
						MonitorSezioni_S[2] = true;
						}
					}
				break;

				case "3":
					if (Convert.ToInt32(cmbSkin.Value) == 0)
					{
						if( CaricaFile( 3, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_1[3].img) == true)
						{
						MonitorSezioni_S[3] = true;
						}
					}
					else if (Convert.ToInt32(cmbSkin.Value) == 1)
					{
						if( CaricaFile( 3, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_2[3].img) == true)
						{
						MonitorSezioni_S[3] = true;
						}
					}
					else if (Convert.ToInt32(cmbSkin.Value) == 2)
					{
						if( CaricaFile( 3, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_3[3].img) == true)
						{
						MonitorSezioni_S[3] = true;
						}
					}
				break;

				case "4":
					if (Convert.ToInt32(cmbSkin.Value) == 0)
					{
						if( CaricaFile( 4, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_1[4].img) == true)
						{
						MonitorSezioni_S[4] = true;
						}
					}
					else if (Convert.ToInt32(cmbSkin.Value) == 1)
					{
						if( CaricaFile( 4, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_2[4].img) == true)
						{
						MonitorSezioni_S[4] = true;
						}
					}
					else if (Convert.ToInt32(cmbSkin.Value) == 2)
					{
						if( CaricaFile( 4, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_3[4].img) == true)
						{
						MonitorSezioni_S[4] = true;
						}
					}
				break;

				case "5":
					if (Convert.ToInt32(cmbSkin.Value) == 0)
					{
						if( CaricaFile( 5, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_1[5].img) == true)
						{
						MonitorSezioni_S[5] = true;
						}
					}
					else if (Convert.ToInt32(cmbSkin.Value) == 1)
					{
						if( CaricaFile( 5, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_2[5].img) == true)
						{
						MonitorSezioni_S[5] = true;
						}
					}
					else if (Convert.ToInt32(cmbSkin.Value) == 2)
					{
						if( CaricaFile( 5, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_3[5].img) == true)
						{
						MonitorSezioni_S[5] = true;
						}
					}
				break;

				case "6":
					if (Convert.ToInt32(cmbSkin.Value) == 0)
					{
						if( CaricaFile( 6, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_1[6].img) == true)
						{
						MonitorSezioni_S[6] = true;
						}
					}
					else if (Convert.ToInt32(cmbSkin.Value) == 1)
					{
						if( CaricaFile( 6, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_2[6].img) == true)
						{
						MonitorSezioni_S[6] = true;
						}
					}
					else if (Convert.ToInt32(cmbSkin.Value) == 2)
					{
						if( CaricaFile( 6, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_3[6].img) == true)
						{
						MonitorSezioni_S[6] = true;
						}
					}
				break;

				case "7":
					if (Convert.ToInt32(cmbSkin.Value) == 0)
					{
						if( CaricaFile( 7, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_1[7].img) == true)
						{
						MonitorSezioni_S[7] = true;
						}
					}
					else if (Convert.ToInt32(cmbSkin.Value) == 1)
					{
						if( CaricaFile( 7, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_2[7].img) == true)
						{
						MonitorSezioni_S[7] = true;
						}
					}
					else if (Convert.ToInt32(cmbSkin.Value) == 2)
					{
						if( CaricaFile( 7, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_3[7].img) == true)
						{
						MonitorSezioni_S[7] = true;
						}
					}
				break;

				case "8":
					if (Convert.ToInt32(cmbSkin.Value) == 0)
					{
						if( CaricaFile( 8, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_1[8].img) == true)
						{
						MonitorSezioni_S[8] = true;
						}
					}
					else if (Convert.ToInt32(cmbSkin.Value) == 1)
					{
						if( CaricaFile( 8, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_2[8].img) == true)
						{
						MonitorSezioni_S[8] = true;
						}
					}
					else if (Convert.ToInt32(cmbSkin.Value) == 2)
					{
						if( CaricaFile( 8, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_3[8].img) == true)
						{
						MonitorSezioni_S[8] = true;
						}
					}
				break;
			}
		}

		/// <summary>
		/// Mirror of pb_DblClick_S for the G group. It writes into img_alien_G_1/2/3 of the same
		/// _TASTIERE[0] entry and sets MonitorSezioni_G. The same Tag-to-index and skin-to-array
		/// mapping applies, and unmatched values do nothing.
		/// </summary>
		private void pb_DblClick_G(System.Object sender, System.EventArgs e)
		{
			// Same PictureBox cast and Tag dispatch as the S handler.
			switch(((PictureBox)sender).Tag.ToString())
			{
				case "0":
					// cmbSkin.Value is converted again in each branch. Only 0, 1 and 2 lead to a
					// load.
					if (Convert.ToInt32(cmbSkin.Value) == 0)
					{
						if( CaricaFile( 0, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_1[0].img) == true)
						{
							MonitorSezioni_G[0] = true;
						}
					}
					else if (Convert.ToInt32(cmbSkin.Value) == 1)
					{
						if( CaricaFile( 0, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_2[0].img) == true)
						{
							MonitorSezioni_G[0] = true;
						}
					}
					else if (Convert.ToInt32(cmbSkin.Value) == 2)
					{
						if( CaricaFile( 0, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_3[0].img) == true)
						{
							MonitorSezioni_G[0] = true;
						}
					}
				break;

				case "1":
					if (Convert.ToInt32(cmbSkin.Value) == 0)
					{
						if( CaricaFile( 1, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_1[1].img) == true)
						{
							MonitorSezioni_G[1] = true;
						}
					}
					else if (Convert.ToInt32(cmbSkin.Value) == 1)
					{
						if( CaricaFile( 1, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_2[1].img) == true)
						{
							MonitorSezioni_G[1] = true;
						}
					}
					else if (Convert.ToInt32(cmbSkin.Value) == 2)
					{
						if( CaricaFile( 1, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_3[1].img) == true)
						{
							MonitorSezioni_G[1] = true;
						}
					}
				break;

				case "2":
					if (Convert.ToInt32(cmbSkin.Value) == 0)
					{
						if( CaricaFile( 2, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_1[2].img) == true)
						{
						MonitorSezioni_G[2] = true;
						}
					}
					else if (Convert.ToInt32(cmbSkin.Value) == 1)
					{
						if( CaricaFile( 2, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_2[2].img) == true)
						{
						MonitorSezioni_G[2] = true;
						}
					}
					else if (Convert.ToInt32(cmbSkin.Value) == 2)
					{
						if( CaricaFile( 2, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_3[2].img) == true)
						{
						MonitorSezioni_G[2] = true;
						}
					}
				break;

				case "3":
					if (Convert.ToInt32(cmbSkin.Value) == 0)
					{
						if( CaricaFile( 3, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_1[3].img) == true)
						{
						MonitorSezioni_G[3] = true;
						}
					}
					else if (Convert.ToInt32(cmbSkin.Value) == 1)
					{
						if( CaricaFile( 3, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_2[3].img) == true)
						{
						MonitorSezioni_G[3] = true;
						}
					}
					else if (Convert.ToInt32(cmbSkin.Value) == 2)
					{
						if( CaricaFile( 3, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_3[3].img) == true)
						{
						MonitorSezioni_G[3] = true;
						}
					}
				break;

				case "4":
					if (Convert.ToInt32(cmbSkin.Value) == 0)
					{
						if( CaricaFile( 4, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_1[4].img) == true)
						{
						MonitorSezioni_G[4] = true;
						}
					}
					else if (Convert.ToInt32(cmbSkin.Value) == 1)
					{
						if( CaricaFile( 4, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_2[4].img) == true)
						{
						MonitorSezioni_G[4] = true;
						}
					}
					else if (Convert.ToInt32(cmbSkin.Value) == 2)
					{
						if( CaricaFile( 4, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_3[4].img) == true)
						{
						MonitorSezioni_G[4] = true;
						}
					}
				break;

				case "5":
					if (Convert.ToInt32(cmbSkin.Value) == 0)
					{
						if( CaricaFile( 5, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_1[5].img) == true)
						{
						MonitorSezioni_G[5] = true;
						}
					}
					else if (Convert.ToInt32(cmbSkin.Value) == 1)
					{
						if( CaricaFile( 5, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_2[5].img) == true)
						{
						MonitorSezioni_G[5] = true;
						}
					}
					else if (Convert.ToInt32(cmbSkin.Value) == 2)
					{
						if( CaricaFile( 5, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_3[5].img) == true)
						{
						MonitorSezioni_G[5] = true;
						}
					}
				break;

				case "6":
					if (Convert.ToInt32(cmbSkin.Value) == 0)
					{
						if( CaricaFile( 6, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_1[6].img) == true)
						{
						MonitorSezioni_G[6] = true;
						}
					}
					else if (Convert.ToInt32(cmbSkin.Value) == 1)
					{
						if( CaricaFile( 6, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_2[6].img) == true)
						{
						MonitorSezioni_G[6] = true;
						}
					}
					else if (Convert.ToInt32(cmbSkin.Value) == 2)
					{
						if( CaricaFile( 6, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_3[6].img) == true)
						{
						MonitorSezioni_G[6] = true;
						}
					}
				break;

				case "7":
					if (Convert.ToInt32(cmbSkin.Value) == 0)
					{
						if( CaricaFile( 7, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_1[7].img) == true)
						{
						MonitorSezioni_G[7] = true;
						}
					}
					else if (Convert.ToInt32(cmbSkin.Value) == 1)
					{
						if( CaricaFile( 7, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_2[7].img) == true)
						{
						MonitorSezioni_G[7] = true;
						}
					}
					else if (Convert.ToInt32(cmbSkin.Value) == 2)
					{
						if( CaricaFile( 7, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_3[7].img) == true)
						{
						MonitorSezioni_G[7] = true;
						}
					}
				break;

				case "8":
					if (Convert.ToInt32(cmbSkin.Value) == 0)
					{
						if( CaricaFile( 8, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_1[8].img) == true)
						{
						MonitorSezioni_G[8] = true;
						}
					}
					else if (Convert.ToInt32(cmbSkin.Value) == 1)
					{
						if( CaricaFile( 8, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_2[8].img) == true)
						{
						MonitorSezioni_G[8] = true;
						}
					}
					else if (Convert.ToInt32(cmbSkin.Value) == 2)
					{
						if( CaricaFile( 8, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_3[8].img) == true)
						{
						MonitorSezioni_G[8] = true;
						}
					}
				break;
			}
		}

		private bool LeggiVersioneTastiera(ClassComUSB ClassUsb)
		{
			bool Risultato = false;
			return Risultato;
		}

		/// <summary>
		/// Checks the device reply that follows a command. In the USBCOM_WRITE_GIF_INIM_SKIN_2
		/// context the reply is a 242-byte block returned through BuffRes. In every other context
		/// it is a two-byte acknowledgement compared against USBCOM_ACK, and BuffRes is left as the
		/// caller passed it. A false result from Read leaves ok false in both paths.
		/// </summary>
		private bool VerificaRisposta(ClassComUSB ClassUsb,  int Contesto, ref byte[] BuffRes)
		{
			// Sized to pktLen, although only two bytes are requested and examined below.
			byte[] Ack = new byte[pktLen];
			int sizeRis = 0;
			bool ok=false;

			if(Contesto == USBCOM_WRITE_GIF_INIM_SKIN_2)
			{
				// BuffRes is replaced with a fresh 242-byte array before reading, so the caller's
				// previous buffer is dropped in this context.
				BuffRes = new byte[242];
				// Reads with a 500 timeout argument. Success requires Read to return true and the
				// count to be exactly 242, so a short reply fails even though Read succeeded.
				if(ClassUsb.Read(500, 242, ref BuffRes, ref sizeRis) == true)
				{
					if(sizeRis == 242)
					{//Totale byte corretto
						ok = true;
					}
					else
						ok = false;
				}
			}
			else
			{
				// Non-skin contexts expect exactly two bytes.
				if( ClassUsb.Read(500, 2, ref Ack, ref sizeRis) == true)
				{
					// The shift binds tighter than the or, so Ack[1] is the high byte and Ack[0]
					// the low byte. For example, bytes {0x34, 0x12} give 0x1234, which must equal
					// USBCOM_ACK.
					if((sizeRis == 2)  && ((Ack[1] << 8 | Ack[0])  == USBCOM_ACK))
						ok = true;
				}
			}
			return ok;
		}

		/// <summary>
		/// Reads one reply during a file read. Contesto 0 is the header, which carries the file
		/// size in iFileSize plus an acknowledgement. Contesto 1 is a data packet copied into
		/// BuffRes. Any other Contesto returns false and leaves both ref parameters untouched.
		/// </summary>
		private bool VerificaRispostaLetturaFile(ClassComUSB ClassUsb,  int Contesto, ref byte[] BuffRes, ref int iFileSize)
		{
			byte[] Ack = null;
			int sizeRis = 0;
			bool ok=false;

			switch(Contesto)
			{
				case 0:
					// The header reply is six bytes: four bytes of size, then two bytes of
					// acknowledgement.
					Ack = new byte[6];
					if( ClassUsb.Read(300, 6, ref Ack, ref sizeRis) == true)
					{
						if(sizeRis == 6)
						{
							// The size is big-endian, first byte highest. For example, {0x00,
							// 0x00, 0x01, 0x00} gives 256. It is stored as soon as six bytes
							// arrive, even if the acknowledgement check below fails. A first byte
							// of 0x80 or more lands in the int sign bit and gives a negative
							// value.
							iFileSize = (Ack[0] << 24) | (Ack[1] << 16) | (Ack[2] << 8) | (Ack[3]);

							// The acknowledgement is little-endian, the opposite byte order to the
							// size. Ack[5] is the high byte and Ack[4] the low byte.
							if((Ack[5] << 8 | Ack[4])  == USBCOM_ACK)
								ok = true;
						}
					}
					break;

				case 1:
					// A data packet may be up to pktLen bytes. The read uses a 300 timeout
					// argument, like the header read.
					Ack = new byte[pktLen];
					if( ClassUsb.Read(300, pktLen, ref Ack, ref sizeRis) == true)
					{
						// BuffRes is allocated at the exact count received, so callers can use its
						// Length as the packet size. A successful read of zero bytes yields an
						// empty array and still reports success.
						BuffRes = new byte[sizeRis];

						// Copies only the received bytes, dropping the unused tail of the pktLen
						// buffer.
						for(int x=0; x< sizeRis; x++)
						{
							BuffRes[x] = Ack[x];
						}
						// Success here depends only on Read returning true. No acknowledgement or
						// length check is made on data packets.
						ok = true;
					}
					break;
			}
			return ok;
		}
    }
}
