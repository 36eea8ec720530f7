/*
 * Shows the panel's fault status on this form and reports whether the live data has changed since
 * the last check. InizializzaGUASTI_New reads single bits (and one whole byte) of
 * GuastiRealTime.TRGuasti and sets a label's text, its colour and a picture box image for each
 * fault. It also builds a battery voltage reading from two bytes. Each isAggiornabile method
 * compares a live snapshot with its Pred copy, returns true if any compared field differs, then
 * overwrites the Pred copy. A change is therefore reported to only one caller: a second call with
 * unchanged data returns false.
 */
#define ACTIVE
#define CLIENT

using System;
using System.Drawing;
using System.Windows.Forms;

using globaldef;

namespace Centrale6
{
	public partial class Living_Monitoring : System.Windows.Forms.Form
	{
		/// <summary>
		/// Controls are paired by suffix: lblX holds the text and colour for one fault and pbX
		/// holds its status image. InizializzaGUASTI_New writes both members of each pair together.
		/// </summary>
		System.Windows.Forms.PictureBox pbK_15;
		System.Windows.Forms.PictureBox pbK_14;
		System.Windows.Forms.PictureBox pbK_13;
		System.Windows.Forms.PictureBox pbK_12;
		System.Windows.Forms.PictureBox pbK_11;
		System.Windows.Forms.PictureBox pbG_5;
		System.Windows.Forms.PictureBox pbG_4;
		System.Windows.Forms.PictureBox pbG_3;
		System.Windows.Forms.PictureBox pbG_2;
		System.Windows.Forms.PictureBox pbG_1;
		System.Windows.Forms.Label lblK_15;
		System.Windows.Forms.Label lblK_14;
		System.Windows.Forms.Label lblK_13;
		System.Windows.Forms.Label lblK_12;
		System.Windows.Forms.Label lblK_11;
		/// <summary>
		/// This label has no matching picture box. It shows the voltage computed from TRGuasti
		/// bytes 0x12 and 0x13 as text only.
		/// </summary>
		System.Windows.Forms.Label lblBatt;
		System.Windows.Forms.Label lblG_5;
		System.Windows.Forms.Label lblG_4;
		System.Windows.Forms.Label lblG_3;
		System.Windows.Forms.Label lblG_2;
		System.Windows.Forms.Label lblG_1;
		//Raccolta dati periferiche presenti

		private void InizializzaGUASTI_New()
		{
			// Holds the battery voltage in volts after the two-byte value is scaled down by 10
			// below.
			double lmyNum = 0.0;

			//Alimentazione da Rete
			if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0x0], 0))
			{
				// Common pattern for every fault: a set bit gives red text, the first string id of
				// a pair and imgEsito image 1. A clear bit gives black text, the next id and image
				// 0. Bits 0 to 7 of TRGuasti byte 0 drive G_1 through G_8 in that order.
				lblG_1.ForeColor = Color.Red;
				lblG_1.Text = myLib.StringheFunct.CercaStringa(0x264A, _DatiGlobali.StringheGlobali, 0x65, true);
				pbG_1.BackgroundImage = imgEsito.Images[1];
			}
			else
			{
				lblG_1.ForeColor = Color.Black;
				lblG_1.Text = myLib.StringheFunct.CercaStringa(0x264A, _DatiGlobali.StringheGlobali, 0x66, true);
				pbG_1.BackgroundImage = imgEsito.Images[0];
			}

			if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0x0], 1))
			{
				lblG_2.ForeColor = Color.Red;
				lblG_2.Text = myLib.StringheFunct.CercaStringa(0x264A, _DatiGlobali.StringheGlobali, 0x67, true);
				pbG_2.BackgroundImage = imgEsito.Images[1];
			}
			else
			{
				lblG_2.ForeColor = Color.Black;
				lblG_2.Text = myLib.StringheFunct.CercaStringa(0x264A, _DatiGlobali.StringheGlobali, 0x68, true);
				pbG_2.BackgroundImage = imgEsito.Images[0];
			}

			// When bit 0 of byte 7 is set, G_3 is always shown red with a string from group
			// 0x756C, and bit 2 of byte 0 is not read. Only when that bit is clear does G_3 follow
			// byte 0 bit 2 like the other G faults.
			if (!myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0x7], 0))
			{
				if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0x0], 2))
				{
					lblG_3.ForeColor = Color.Red;
					lblG_3.Text = myLib.StringheFunct.CercaStringa(0x264A, _DatiGlobali.StringheGlobali, 0x69, true);
					pbG_3.BackgroundImage = imgEsito.Images[1];
				}
				else
				{
					lblG_3.ForeColor = Color.Black;
					lblG_3.Text = myLib.StringheFunct.CercaStringa(0x264A, _DatiGlobali.StringheGlobali, 0x6A, true);
					pbG_3.BackgroundImage = imgEsito.Images[0];
				}
			}
			else
			{
				lblG_3.ForeColor = Color.Red;
				lblG_3.Text = myLib.StringheFunct.CercaStringa(0x756C, _DatiGlobali.StringheGlobali, 0x68, true);
				pbG_3.BackgroundImage = imgEsito.Images[1];
			}

			if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0x0], 3))
			{
				lblG_4.ForeColor = Color.Red;
				lblG_4.Text = myLib.StringheFunct.CercaStringa(0x264A, _DatiGlobali.StringheGlobali, 0x6B, true);
				pbG_4.BackgroundImage = imgEsito.Images[1];
			}
			else
			{
				lblG_4.ForeColor = Color.Black;
				lblG_4.Text = myLib.StringheFunct.CercaStringa(0x264A, _DatiGlobali.StringheGlobali, 0x6C, true);
				pbG_4.BackgroundImage = imgEsito.Images[0];
			}

			if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0x0], 4))
			{
				lblG_5.ForeColor = Color.Red;
				lblG_5.Text = myLib.StringheFunct.CercaStringa(0x264A, _DatiGlobali.StringheGlobali, 0x6D, true);
				pbG_5.BackgroundImage = imgEsito.Images[1];
			}
			else
			{
				lblG_5.ForeColor = Color.Black;
				lblG_5.Text = myLib.StringheFunct.CercaStringa(0x264A, _DatiGlobali.StringheGlobali, 0x6E, true);
				pbG_5.BackgroundImage = imgEsito.Images[0];
			}

			if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0x0], 5))
			{
				lblG_6.ForeColor = Color.Red;
				lblG_6.Text = myLib.StringheFunct.CercaStringa(0x264A, _DatiGlobali.StringheGlobali, 0x6F, true);
				pbG_6.BackgroundImage = imgEsito.Images[1];
			}
			else
			{
				lblG_6.ForeColor = Color.Black;
				lblG_6.Text = myLib.StringheFunct.CercaStringa(0x264A, _DatiGlobali.StringheGlobali, 0x70, true);
				pbG_6.BackgroundImage = imgEsito.Images[0];
			}

			if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0x0], 6))
			{
				lblG_7.ForeColor = Color.Red;
				lblG_7.Text = myLib.StringheFunct.CercaStringa(0x264A, _DatiGlobali.StringheGlobali, 0x71, true);
				pbG_7.BackgroundImage = imgEsito.Images[1];
			}
			else
			{
				lblG_7.ForeColor = Color.Black;
				lblG_7.Text = myLib.StringheFunct.CercaStringa(0x264A, _DatiGlobali.StringheGlobali, 0x72, true);
				pbG_7.BackgroundImage = imgEsito.Images[0];
			}

			if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0x0], 7))
			{
				lblG_8.ForeColor = Color.Red;
				lblG_8.Text = myLib.StringheFunct.CercaStringa(0x264A, _DatiGlobali.StringheGlobali, 0x73, true);
				pbG_8.BackgroundImage = imgEsito.Images[1];
			}
			else
			{
				lblG_8.ForeColor = Color.Black;
				lblG_8.Text = myLib.StringheFunct.CercaStringa(0x264A, _DatiGlobali.StringheGlobali, 0x74, true);
				pbG_8.BackgroundImage = imgEsito.Images[0];
			}

			// Byte 0x13 is the high byte and 0x12 the low byte; << binds tighter than |, so the
			// result is (hi << 8) | lo. That value is read in tenths. Example: 0x13 = 0x00 and
			// 0x12 = 0x8A give 138, which becomes 13.8 and displays as "13.80V". The "00.00"
			// format pads small values, so 9.5 shows as "09.50V".
			lmyNum = Convert.ToDouble(Convert.ToDouble(GuastiRealTime.TRGuasti[0x13] << 8 | GuastiRealTime.TRGuasti[0x12]) / 10);
			lblBatt.Text = myLib.StringheFunct.CercaStringa(0x264A, _DatiGlobali.StringheGlobali, 0x75, true) + " " +
						   lmyNum.ToString("00.00") + "V";

			// The K faults read several bytes: K_4 and K_5 use byte 6 bits 0 and 1, K_6 and K_7
			// use byte 0xA bits 6 and 7, and K_8 uses byte 0xB bit 0.
			if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0x6], 0))
			{
				lblK_4.ForeColor = Color.Red;
				lblK_4.Text = myLib.StringheFunct.CercaStringa(0x264A, _DatiGlobali.StringheGlobali, 0x76, true);
				pbK_4.BackgroundImage = imgEsito.Images[1];
			}
			else
			{
				lblK_4.ForeColor = Color.Black;
				lblK_4.Text = myLib.StringheFunct.CercaStringa(0x264A, _DatiGlobali.StringheGlobali, 0x77, true);
				pbK_4.BackgroundImage = imgEsito.Images[0];
			}

			if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0x6], 1))
			{
				lblK_5.ForeColor = Color.Red;
				lblK_5.Text = myLib.StringheFunct.CercaStringa(0x264A, _DatiGlobali.StringheGlobali, 0x78, true);
				pbK_5.BackgroundImage = imgEsito.Images[1];
			}
			else
			{
				lblK_5.ForeColor = Color.Black;
				lblK_5.Text = myLib.StringheFunct.CercaStringa(0x264A, _DatiGlobali.StringheGlobali, 0x79, true);
				pbK_5.BackgroundImage = imgEsito.Images[0];
			}

			if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0xA], 6)) //manomissione SCS
			{
				lblK_6.ForeColor = Color.Red;
				lblK_6.Text = myLib.StringheFunct.CercaStringa(0x264A, _DatiGlobali.StringheGlobali, 0x7A, true);
				pbK_6.BackgroundImage = imgEsito.Images[1];
			}
			else
			{
				lblK_6.ForeColor = Color.Black;
				lblK_6.Text = myLib.StringheFunct.CercaStringa(0x264A, _DatiGlobali.StringheGlobali, 0x7B, true);
				pbK_6.BackgroundImage = imgEsito.Images[0];
			}


			if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0xA], 7))
			{
				lblK_7.ForeColor = Color.Red;
				lblK_7.Text = myLib.StringheFunct.CercaStringa(0x264A, _DatiGlobali.StringheGlobali, 0x7C, true);
				pbK_7.BackgroundImage = imgEsito.Images[1];
			}
			else
			{
				lblK_7.ForeColor = Color.Black;
				lblK_7.Text = myLib.StringheFunct.CercaStringa(0x264A, _DatiGlobali.StringheGlobali, 0x7D, true);
				pbK_7.BackgroundImage = imgEsito.Images[0];
			}

			if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0xB], 0))
			{
				lblK_8.ForeColor = Color.Red;
				lblK_8.Text = myLib.StringheFunct.CercaStringa(0x264A, _DatiGlobali.StringheGlobali, 0x7E, true);
				pbK_8.BackgroundImage = imgEsito.Images[1];
			}
			else
			{
				lblK_8.ForeColor = Color.Black;
				lblK_8.Text = myLib.StringheFunct.CercaStringa(0x264A, _DatiGlobali.StringheGlobali, 0x7F, true);
				pbK_8.BackgroundImage = imgEsito.Images[0];
			}

			// Inverted sense: here a set bit is the normal state (black, image 0) and a clear bit
			// shows red. Both texts come from string group 0x267A instead of 0x264A.
			if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0x6], 2))
			{
				lblK_9.ForeColor = Color.Black;
				lblK_9.Text = myLib.StringheFunct.CercaStringa(0x267A, _DatiGlobali.StringheGlobali, 0x66, true);
				pbK_9.BackgroundImage = imgEsito.Images[0];
			}
			else
			{
				lblK_9.ForeColor = Color.Red;
				lblK_9.Text = myLib.StringheFunct.CercaStringa(0x267A, _DatiGlobali.StringheGlobali, 0x67, true);
				pbK_9.BackgroundImage = imgEsito.Images[1];
			}

			// Also inverted: the negation makes a clear bit 3 of byte 0xB the red case, and a set
			// bit the normal state.
			if (!myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0xB], 3))
			{
				lblK_11.ForeColor = Color.Red;
				lblK_11.Text = myLib.StringheFunct.CercaStringa(0x264A, _DatiGlobali.StringheGlobali, 0x80, true);
				pbK_11.BackgroundImage = imgEsito.Images[1];
			}
			else
			{
				lblK_11.ForeColor = Color.Black;
				lblK_11.Text = myLib.StringheFunct.CercaStringa(0x264A, _DatiGlobali.StringheGlobali, 0x81, true);
				pbK_11.BackgroundImage = imgEsito.Images[0];
			}

			if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0xB], 4))
			{
				lblK_12.ForeColor = Color.Red;
				lblK_12.Text = myLib.StringheFunct.CercaStringa(0x264A, _DatiGlobali.StringheGlobali, 0x82, true);
				pbK_12.BackgroundImage = imgEsito.Images[1];
			}
			else
			{
				lblK_12.ForeColor = Color.Black;
				lblK_12.Text = myLib.StringheFunct.CercaStringa(0x264A, _DatiGlobali.StringheGlobali, 0x83, true);
				pbK_12.BackgroundImage = imgEsito.Images[0];
			}

			if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0x6], 3)) //Memoria analogica
			{
				lblK_13.ForeColor = Color.Red;
				lblK_13.Text = myLib.StringheFunct.CercaStringa(0x264A, _DatiGlobali.StringheGlobali, 0x84, true);
				pbK_13.BackgroundImage = imgEsito.Images[1];
			}
			else
			{
				lblK_13.ForeColor = Color.Black;
				lblK_13.Text = myLib.StringheFunct.CercaStringa(0x264A, _DatiGlobali.StringheGlobali, 0x85, true);
				pbK_13.BackgroundImage = imgEsito.Images[0];
			}

			if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0x6], 4)) //parità memoria analogica
			{
				lblK_14.ForeColor = Color.Red;
				lblK_14.Text = myLib.StringheFunct.CercaStringa(0x264A, _DatiGlobali.StringheGlobali, 0x86, true);
				pbK_14.BackgroundImage = imgEsito.Images[1];
			}
			else
			{
				lblK_14.ForeColor = Color.Black;
				lblK_14.Text = myLib.StringheFunct.CercaStringa(0x264A, _DatiGlobali.StringheGlobali, 0x87, true);
				pbK_14.BackgroundImage = imgEsito.Images[0];
			}


			// Inverted like K_9: a set bit 5 of byte 6 is normal. The string ids are also swapped,
			// so 0x89 is the normal text and 0x88 the fault text.
			if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0x6], 5))
			{
				lblK_15.ForeColor = Color.Black;
				lblK_15.Text = myLib.StringheFunct.CercaStringa(0x264A, _DatiGlobali.StringheGlobali, 0x89, true);
				pbK_15.BackgroundImage = imgEsito.Images[0];
			}
			else
			{
				lblK_15.ForeColor = Color.Red;
				lblK_15.Text = myLib.StringheFunct.CercaStringa(0x264A, _DatiGlobali.StringheGlobali, 0x88, true);
				pbK_15.BackgroundImage = imgEsito.Images[1];
			}

			//gestione manomissione magnetico Nexus
			if (GuastiRealTime.TRGuasti[0x22] == 0)
			{
				// This branch runs only when byte 0x22 is exactly zero. Any nonzero value in the
				// whole byte, not a single bit, selects the red branch below.
				lblSaotaggioNexus.ForeColor = Color.Black;
				lblSaotaggioNexus.Text = myLib.StringheFunct.CercaStringa(0x75B6, _DatiGlobali.StringheGlobali, 0x65, true);
				pbSaotaggioNexus.BackgroundImage = imgEsito.Images[0];
			}
			else
			{
				lblSaotaggioNexus.ForeColor = Color.Red;
				lblSaotaggioNexus.Text = myLib.StringheFunct.CercaStringa(0x75B6, _DatiGlobali.StringheGlobali, 0x64, true);
				pbSaotaggioNexus.BackgroundImage = imgEsito.Images[1];
			}

			//gestione low batt keyfob
			if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0x2], 1))
			{
				// Bit 1 of byte 2 drives this row. In group 0x75BB, id 0x64 is the fault text and
				// 0x65 the normal text.
				lblLowBattkeyfob.ForeColor = Color.Red;
				lblLowBattkeyfob.Text = myLib.StringheFunct.CercaStringa(0x75BB, _DatiGlobali.StringheGlobali, 0x64, true);
				pbLowBattkeyfob.BackgroundImage = imgEsito.Images[1];
			}
			else
			{
				lblLowBattkeyfob.ForeColor = Color.Black;
				lblLowBattkeyfob.Text = myLib.StringheFunct.CercaStringa(0x75BB, _DatiGlobali.StringheGlobali, 0x65, true);
				pbLowBattkeyfob.BackgroundImage = imgEsito.Images[0];
			}
		}

		/// <summary>
		/// Returns true if any zone record differs from its saved copy in Tipo, val_analogico, or
		/// in the state and six flags of zone[0] or zone[1]. Fields other than these are neither
		/// compared nor saved. PredZoneRealTime needs at least as many entries as ZoneRealTime, and
		/// each zone array needs at least two elements, or indexing throws.
		/// </summary>
		bool isAggiornabileZone() 
		{
			int i;
			bool rtn_valore = false;

			// The break ends the scan at the first difference, because the result is already true.
			// Later zones are not compared but are still saved by the second loop.
			for (i = 0; i < ZoneRealTime.Length; i++) 
			{
				if (ZoneRealTime[i].Tipo != PredZoneRealTime[i].Tipo) 
				{
					rtn_valore = true;
					break;
				}

				if (ZoneRealTime[i].val_analogico != PredZoneRealTime[i].val_analogico)
				{
					rtn_valore = true;
					break;
				}
				//--outdoor
				if (ZoneRealTime[i].zone[0].stato != PredZoneRealTime[i].zone[0].stato)
				{
					rtn_valore = true;
					break;
				}

				if (ZoneRealTime[i].zone[0].zone_answ_flags.mem_allarme != PredZoneRealTime[i].zone[0].zone_answ_flags.mem_allarme)
				{
					rtn_valore = true;
					break;
				}

				if (ZoneRealTime[i].zone[0].zone_answ_flags.mem_sabotaggio != PredZoneRealTime[i].zone[0].zone_answ_flags.mem_sabotaggio)
				{
					rtn_valore = true;
					break;
				}

				if (ZoneRealTime[i].zone[0].zone_answ_flags.mem_corto != PredZoneRealTime[i].zone[0].zone_answ_flags.mem_corto)
				{
					rtn_valore = true;
					break;
				}

				if (ZoneRealTime[i].zone[0].zone_answ_flags.abilitata != PredZoneRealTime[i].zone[0].zone_answ_flags.abilitata)
				{
					rtn_valore = true;
					break;
				}

				if (ZoneRealTime[i].zone[0].zone_answ_flags.esclusa != PredZoneRealTime[i].zone[0].zone_answ_flags.esclusa)
				{
					rtn_valore = true;
					break;
				}

				if (ZoneRealTime[i].zone[0].zone_answ_flags.test != PredZoneRealTime[i].zone[0].zone_answ_flags.test)
				{
					rtn_valore = true;
					break;
				}

				if (ZoneRealTime[i].zone[1].stato != PredZoneRealTime[i].zone[1].stato)
				{
					rtn_valore = true;
					break;
				}

				if (ZoneRealTime[i].zone[1].zone_answ_flags.mem_allarme != PredZoneRealTime[i].zone[1].zone_answ_flags.mem_allarme)
				{
					rtn_valore = true;
					break;
				}

				if (ZoneRealTime[i].zone[1].zone_answ_flags.mem_sabotaggio != PredZoneRealTime[i].zone[1].zone_answ_flags.mem_sabotaggio)
				{
					rtn_valore = true;
					break;
				}

				if (ZoneRealTime[i].zone[1].zone_answ_flags.mem_corto != PredZoneRealTime[i].zone[1].zone_answ_flags.mem_corto)
				{
					rtn_valore = true;
					break;
				}

				if (ZoneRealTime[i].zone[1].zone_answ_flags.abilitata != PredZoneRealTime[i].zone[1].zone_answ_flags.abilitata)
				{
					rtn_valore = true;
					break;
				}

				if (ZoneRealTime[i].zone[1].zone_answ_flags.esclusa != PredZoneRealTime[i].zone[1].zone_answ_flags.esclusa)
				{
					rtn_valore = true;
					break;
				}

				if (ZoneRealTime[i].zone[1].zone_answ_flags.test != PredZoneRealTime[i].zone[1].zone_answ_flags.test)
				{
					rtn_valore = true;
					break;
				}
			}

			// This copy runs whether or not a difference was found, so every listed field of every
			// zone is saved. The next call reports only changes made after this one.
			for (i = 0; i < ZoneRealTime.Length; i++)
			{
				PredZoneRealTime[i].Tipo = ZoneRealTime[i].Tipo;

				PredZoneRealTime[i].val_analogico = ZoneRealTime[i].val_analogico;

				//--outdoor
				PredZoneRealTime[i].zone[0].stato = ZoneRealTime[i].zone[0].stato;
				//--agg flags
				PredZoneRealTime[i].zone[0].zone_answ_flags.mem_allarme = ZoneRealTime[i].zone[0].zone_answ_flags.mem_allarme;
				PredZoneRealTime[i].zone[0].zone_answ_flags.mem_sabotaggio = ZoneRealTime[i].zone[0].zone_answ_flags.mem_sabotaggio;
				PredZoneRealTime[i].zone[0].zone_answ_flags.mem_corto = ZoneRealTime[i].zone[0].zone_answ_flags.mem_corto;
				PredZoneRealTime[i].zone[0].zone_answ_flags.abilitata = ZoneRealTime[i].zone[0].zone_answ_flags.abilitata;
				PredZoneRealTime[i].zone[0].zone_answ_flags.esclusa = ZoneRealTime[i].zone[0].zone_answ_flags.esclusa;
				PredZoneRealTime[i].zone[0].zone_answ_flags.test = ZoneRealTime[i].zone[0].zone_answ_flags.test;
				//--indoor
				PredZoneRealTime[i].zone[1].stato = ZoneRealTime[i].zone[1].stato;
				//--agg flags
				PredZoneRealTime[i].zone[1].zone_answ_flags.mem_allarme = ZoneRealTime[i].zone[1].zone_answ_flags.mem_allarme;
				PredZoneRealTime[i].zone[1].zone_answ_flags.mem_sabotaggio = ZoneRealTime[i].zone[1].zone_answ_flags.mem_sabotaggio;
				PredZoneRealTime[i].zone[1].zone_answ_flags.mem_corto = ZoneRealTime[i].zone[1].zone_answ_flags.mem_corto;
				PredZoneRealTime[i].zone[1].zone_answ_flags.abilitata = ZoneRealTime[i].zone[1].zone_answ_flags.abilitata;
				PredZoneRealTime[i].zone[1].zone_answ_flags.esclusa = ZoneRealTime[i].zone[1].zone_answ_flags.esclusa;
				PredZoneRealTime[i].zone[1].zone_answ_flags.test = ZoneRealTime[i].zone[1].zone_answ_flags.test;
			}


			return rtn_valore;
		}

		/// <summary>
		/// Compares both the TRTimer and ENTimer arrays element by element. A break in the first
		/// loop leaves only that loop, so the second still runs, and both arrays are saved
		/// afterwards. Example: if only ENTimer[2] changed, the first loop finds nothing, the
		/// second sets true, and both copies are refreshed.
		/// </summary>
		bool isAggiornabileTimer()
		{
			byte i;
			bool rtn_valore = false;

			for (i = 0; i < TimerRealTime.TRTimer.Length; i++)
			{
				if (TimerRealTime.TRTimer[i] != PredTimerRealTime.TRTimer[i])
				{
					rtn_valore = true;
					break;
				}
			}

			for (i = 0; i < TimerRealTime.ENTimer.Length; i++)
			{
				if (TimerRealTime.ENTimer[i] != PredTimerRealTime.ENTimer[i])
				{
					rtn_valore = true;
					break;
				}
			}

			// Array.CopyTo throws if a Pred array is shorter than the live array. Each pair must
			// keep at least matching lengths.
			TimerRealTime.TRTimer.CopyTo(PredTimerRealTime.TRTimer, 0);
			TimerRealTime.ENTimer.CopyTo(PredTimerRealTime.ENTimer, 0);

			return rtn_valore;
		}

		/// <summary>
		/// Compares TRGuasti, the same bytes InizializzaGUASTI_New reads, with the saved copy, then
		/// saves the whole array. A true result therefore means at least one fault byte changed
		/// since the previous call.
		/// </summary>
		bool isAggiornabileGuasti()
		{
			byte i;
			bool rtn_valore = false;

			for (i = 0; i < GuastiRealTime.TRGuasti.Length; i++)
			{
				if (GuastiRealTime.TRGuasti[i] != PredGuastiRealTime.TRGuasti[i])
				{
					rtn_valore = true;
					break;
				}
			}

			GuastiRealTime.TRGuasti.CopyTo(PredGuastiRealTime.TRGuasti, 0);

			return rtn_valore;
		}

		/// <summary>
		/// Tipo selects which device fields are compared and saved: "TTX" uses Tastiere, "PRO" uses
		/// Proxi, "EXP" uses the Expander arrays, and "ALL" uses all of them. Any other string,
		/// including null, matches no case, so nothing is saved and the result is false. The case
		/// labels are exact, case-sensitive string matches.
		/// </summary>
		bool isAggiornabilePeriferiche(string Tipo)
		{
			bool rtn_valore = false;

			// Pred Expander arrays are created on first use, sized to the live arrays and filled
			// with zeros. The first EXP or ALL comparison therefore reports a change whenever any
			// live expander byte is nonzero. PredDevAttivati.Expander is not allocated here, and
			// no case reads it.
			if (PredDevPresenti.Expander == null)
			{
				PredDevPresenti.Expander = new byte[_ram.DevPresenti.Expander.Length];
			}

			if (PredDevScomparsi.Expander == null)
			{
				PredDevScomparsi.Expander = new byte[_ram.DevScomparsi.Expander.Length];

			}

			if (PredDevSabotati.Expander == null)
			{
				PredDevSabotati.Expander = new byte[_ram.DevSabotati.Expander.Length];
			}

			if (PredDevClonati.Expander == null)
			{
				PredDevClonati.Expander = new byte[_ram.DevClonati.Expander.Length];
			}

			switch (Tipo)
			{
				// There are no breaks: every comparison runs and the result is true if any one
				// differs. The same Pred fields are shared with "ALL", so a keypad change consumed
				// by a "TTX" call is not reported again by a later "ALL" call.
				case "TTX":
					{
						if (_ram.DevPresenti.Tastiere != PredDevPresenti.Tastiere)
						{
							rtn_valore = true;
						}

						if (_ram.DevScomparsi.Tastiere != PredDevScomparsi.Tastiere)
						{
							rtn_valore = true;
						}

						if (_ram.DevSabotati.Tastiere != PredDevSabotati.Tastiere)
						{
							rtn_valore = true;
						}

						if (_ram.DevClonati.Tastiere != PredDevClonati.Tastiere)
						{
							rtn_valore = true;
						}

						if (_ram.DevAttivati.Tastiere != PredDevAttivati.Tastiere)
						{
							rtn_valore = true;
						}

						if (TTXPresenti != PredTTXPresenti)
						{
							rtn_valore = true;
						}

						PredDevPresenti.Tastiere = _ram.DevPresenti.Tastiere;
						PredDevScomparsi.Tastiere = _ram.DevScomparsi.Tastiere;
						PredDevSabotati.Tastiere = _ram.DevSabotati.Tastiere;
						PredDevClonati.Tastiere = _ram.DevClonati.Tastiere;
						PredDevAttivati.Tastiere = _ram.DevAttivati.Tastiere;
						PredTTXPresenti = TTXPresenti;
					}
					break;

				// Same pattern as "TTX", applied to the Proxi fields of the five device records
				// and to PROPresenti.
				case "PRO":
					{
						if (_ram.DevPresenti.Proxi != PredDevPresenti.Proxi)
						{
							rtn_valore = true;
						}

						if (_ram.DevScomparsi.Proxi != PredDevScomparsi.Proxi)
						{
							rtn_valore = true;
						}

						if (_ram.DevSabotati.Proxi != PredDevSabotati.Proxi)
						{
							rtn_valore = true;
						}

						if (_ram.DevClonati.Proxi != PredDevClonati.Proxi)
						{
							rtn_valore = true;
						}

						if (_ram.DevAttivati.Proxi != PredDevAttivati.Proxi)
						{
							rtn_valore = true;
						}

						if (PROPresenti != PredPROPresenti)
						{
							rtn_valore = true;
						}

						PredDevPresenti.Proxi = _ram.DevPresenti.Proxi;
						PredDevScomparsi.Proxi = _ram.DevScomparsi.Proxi;
						PredDevSabotati.Proxi = _ram.DevSabotati.Proxi;
						PredDevClonati.Proxi = _ram.DevClonati.Proxi;
						PredDevAttivati.Proxi = _ram.DevAttivati.Proxi;
						PredPROPresenti = PROPresenti;
					}
					break;

				// Expander data is held in arrays, so each one is compared with IsEqualsArray and
				// saved with CopyArray instead of by assignment. DevAttivati is not part of this
				// group.
				case "EXP":
					{
						if (myLib.general.IsEqualsArray(_ram.DevPresenti.Expander, PredDevPresenti.Expander) == false)
						{
							rtn_valore = true;

						}

						if (myLib.general.IsEqualsArray(_ram.DevScomparsi.Expander, PredDevScomparsi.Expander) == false)
						{
							rtn_valore = true;
						}

						if (myLib.general.IsEqualsArray(_ram.DevSabotati.Expander, PredDevSabotati.Expander) == false)
						{
							rtn_valore = true;
						}

						if (myLib.general.IsEqualsArray(_ram.DevClonati.Expander, PredDevClonati.Expander) == false)
						{
							rtn_valore = true;
						}

						if (EXPPresenti != PredEXPPresenti)
						{
							rtn_valore = true;
						}

						// CopyArray writes into the Pred arrays created above, which were sized
						// from the live arrays on the first call.
						myLib.general.CopyArray(_ram.DevPresenti.Expander, PredDevPresenti.Expander);
						myLib.general.CopyArray(_ram.DevScomparsi.Expander, PredDevScomparsi.Expander);
						myLib.general.CopyArray(_ram.DevSabotati.Expander, PredDevSabotati.Expander);
						myLib.general.CopyArray(_ram.DevClonati.Expander, PredDevClonati.Expander);
						PredEXPPresenti = EXPPresenti;
					}
					break;

				// Covers the union of the three single-type cases across all five device records.
				// For DevAttivati only Tastiere and Proxi are checked, with no expander array. All
				// fields are saved only after every comparison has run.
				case "ALL":
					{
						//DevicePresenti

						if (_ram.DevPresenti.Tastiere != PredDevPresenti.Tastiere)
						{
							rtn_valore = true;
						}

						if (_ram.DevPresenti.Proxi != PredDevPresenti.Proxi)
						{
							rtn_valore = true;
						}


						if (myLib.general.IsEqualsArray(_ram.DevPresenti.Expander, PredDevPresenti.Expander) == false)
						{
							rtn_valore = true;
						}



						//DeviceScomparsi
						if (_ram.DevScomparsi.Tastiere != PredDevScomparsi.Tastiere)
						{
							rtn_valore = true;
						}

						if (_ram.DevScomparsi.Proxi != PredDevScomparsi.Proxi)
						{
							rtn_valore = true;
						}


						if (myLib.general.IsEqualsArray(_ram.DevScomparsi.Expander, PredDevScomparsi.Expander) == false)
						{
							rtn_valore = true;
						}


						//DeviceSabotati
						if (_ram.DevSabotati.Tastiere != PredDevSabotati.Tastiere)
						{
							rtn_valore = true;
						}

						if (_ram.DevSabotati.Proxi != PredDevSabotati.Proxi)
						{
							rtn_valore = true;
						}

						if (myLib.general.IsEqualsArray(_ram.DevSabotati.Expander, PredDevSabotati.Expander) == false)
						{
							rtn_valore = true;
						}


						//DeviceClonati
						if (_ram.DevClonati.Tastiere != PredDevClonati.Tastiere)
						{
							rtn_valore = true;
						}

						if (_ram.DevClonati.Proxi != PredDevClonati.Proxi)
						{
							rtn_valore = true;
						}

						if (myLib.general.IsEqualsArray(_ram.DevClonati.Expander, PredDevClonati.Expander) == false)
						{
							rtn_valore = true;
						}


						//DeviceAttivati
						if (_ram.DevAttivati.Tastiere != PredDevAttivati.Tastiere)
						{
							rtn_valore = true;
						}

						if (_ram.DevAttivati.Proxi != PredDevAttivati.Proxi)
						{
							rtn_valore = true;
						}


						//Dispositivi Presenti a sistema
						if (TTXPresenti != PredTTXPresenti)
						{
							rtn_valore = true;

						}

						if (PROPresenti != PredPROPresenti)
						{
							rtn_valore = true;

						}

						if (EXPPresenti != PredEXPPresenti)
						{
							rtn_valore = true;
						}


						// After this block, a following "TTX", "PRO" or "EXP" call sees its fields
						// already saved and returns false unless the data changes again.
						PredDevPresenti.Tastiere = _ram.DevPresenti.Tastiere;
						PredDevPresenti.Proxi = _ram.DevPresenti.Proxi;
						myLib.general.CopyArray(_ram.DevPresenti.Expander, PredDevPresenti.Expander);


						PredDevScomparsi.Tastiere = _ram.DevScomparsi.Tastiere;
						PredDevScomparsi.Proxi = _ram.DevScomparsi.Proxi;
						myLib.general.CopyArray(_ram.DevScomparsi.Expander, PredDevScomparsi.Expander);


						PredDevSabotati.Tastiere = _ram.DevSabotati.Tastiere;
						PredDevSabotati.Proxi = _ram.DevSabotati.Proxi;
						myLib.general.CopyArray(_ram.DevSabotati.Expander, PredDevSabotati.Expander);


						PredDevClonati.Tastiere = _ram.DevClonati.Tastiere;
						PredDevClonati.Proxi = _ram.DevClonati.Proxi;
						myLib.general.CopyArray(_ram.DevClonati.Expander, PredDevClonati.Expander);

						PredDevAttivati.Tastiere = _ram.DevAttivati.Tastiere;
						PredDevAttivati.Proxi = _ram.DevAttivati.Proxi;

						PredTTXPresenti = TTXPresenti;
						PredPROPresenti = PROPresenti;
						PredEXPPresenti = EXPPresenti;

					}
					break;
			}
			return rtn_valore;
		}

		/// <summary>
		/// Checks the siren fields of the present and missing device records, then Byte1 and Byte2
		/// of the first 10 StatoSirene entries. Each entry is saved right after its comparison.
		/// There is no early exit, so all 10 are always refreshed.
		/// </summary>
		bool isAggiornabileSirene()
		{
			bool rtn_valore = false;
			//DevicePresenti/Scomparsi
			if (_ram.DevPresenti.Sirene != PredDevPresenti.Sirene)
			{
				rtn_valore = true;
			}

			if (_ram.DevScomparsi.Sirene != PredDevScomparsi.Sirene)
			{
				rtn_valore = true;
			}

			PredDevPresenti.Sirene = _ram.DevPresenti.Sirene;
			PredDevScomparsi.Sirene = _ram.DevScomparsi.Sirene;

			// The count is fixed at 10, not taken from the array length. StatoSirene and
			// PredStatoSirene each need at least 10 elements.
			for (byte i = 0; i < 10; i++)
			{
				if (StatoSirene[i].Byte1 != PredStatoSirene[i].Byte1)
				{
					rtn_valore = true;
				}

				if (StatoSirene[i].Byte2 != PredStatoSirene[i].Byte2)
				{
					rtn_valore = true;
				}

				PredStatoSirene[i].Byte1 = StatoSirene[i].Byte1;
				PredStatoSirene[i].Byte2 = StatoSirene[i].Byte2;
			}

			return rtn_valore;
		}

		/// <summary>
		/// Same compare-then-save pattern as isAggiornabileGuasti, applied to TRWTZone. The break
		/// only skips the remaining comparisons; the whole array is still copied afterwards.
		/// </summary>
		bool isAggiornabileWT()
		{
			byte i;
			bool rtn_valore = false;
			for (i = 0; i < WTZoneRealTime.TRWTZone.Length; i++)
			{
				if (WTZoneRealTime.TRWTZone[i] != PredWTZoneRealTime.TRWTZone[i])
				{
					rtn_valore = true;
					break;
				}
			}

			WTZoneRealTime.TRWTZone.CopyTo(PredWTZoneRealTime.TRWTZone, 0);

			return rtn_valore;
		}
	}
}
