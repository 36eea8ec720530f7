/*
 * Refreshes a fault panel from the received fault bytes and decides, for several groups of
 * real-time data, whether anything changed since the previous check. Each isAggiornabile method
 * compares the current data with a matching Pred copy and then overwrites that copy with the
 * current values. Because the check also updates the copy, a second call with unchanged data
 * returns false, so each check should run once per refresh and its result must be acted on then.
 * InizializzaGUASTI_New reads only GuastiRealTime.TRGuasti and writes label colour, label text
 * from the shared string table, and an icon from imgEsito.
 */
using myLib;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale6
{
	public partial class Living_Monitoring_SIC : Form
	{
		/// <summary>
		/// Every indicator follows one pattern: in the fault state the label is Red and gets
		/// imgEsito image 1; in the normal state it is Black and gets image 0. The text is looked
		/// up with CercaStringa, mostly in section 9802, with a separate string id for each state.
		/// </summary>
		private void InizializzaGUASTI_New()
		{
			// Set to 0.0 here and overwritten by the byte decoding further down before it is
			// shown.
			double tensioneBatteria = 0.0;
			// Bits 0 to 7 of TRGuasti[0] drive lblG_1 to lblG_8 in order. A set bit means fault,
			// and the string ids pair up as 101/102, 103/104 and so on up to 115/116.
			if (general.IsBitSet(GuastiRealTime.TRGuasti[0], 0))
			{
				lblG_1.ForeColor = Color.Red;
				lblG_1.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 101, true);
				pbG_1.BackgroundImage = imgEsito.Images[1];
			}
			else
			{
				lblG_1.ForeColor = Color.Black;
				lblG_1.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 102, true);
				pbG_1.BackgroundImage = imgEsito.Images[0];
			}
			if (general.IsBitSet(GuastiRealTime.TRGuasti[0], 1))
			{
				lblG_2.ForeColor = Color.Red;
				lblG_2.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 103, true);
				pbG_2.BackgroundImage = imgEsito.Images[1];
			}
			else
			{
				lblG_2.ForeColor = Color.Black;
				lblG_2.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 104, true);
				pbG_2.BackgroundImage = imgEsito.Images[0];
			}
			// When bit 0 of TRGuasti[7] is set, G_3 shows as a fault with string 104 of section
			// 30060, whatever bit 2 of TRGuasti[0] holds. Bit 2 only decides the indicator when
			// bit 7.0 is clear.
			if (!general.IsBitSet(GuastiRealTime.TRGuasti[7], 0))
			{
				if (general.IsBitSet(GuastiRealTime.TRGuasti[0], 2))
				{
					lblG_3.ForeColor = Color.Red;
					lblG_3.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 105, true);
					pbG_3.BackgroundImage = imgEsito.Images[1];
				}
				else
				{
					lblG_3.ForeColor = Color.Black;
					lblG_3.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 106, true);
					pbG_3.BackgroundImage = imgEsito.Images[0];
				}
			}
			else
			{
				lblG_3.ForeColor = Color.Red;
				lblG_3.Text = StringheFunct.CercaStringa(30060, _DatiGlobali.StringheGlobali, 104, true);
				pbG_3.BackgroundImage = imgEsito.Images[1];
			}
			if (general.IsBitSet(GuastiRealTime.TRGuasti[0], 3))
			{
				lblG_4.ForeColor = Color.Red;
				lblG_4.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 107, true);
				pbG_4.BackgroundImage = imgEsito.Images[1];
			}
			else
			{
				lblG_4.ForeColor = Color.Black;
				lblG_4.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 108, true);
				pbG_4.BackgroundImage = imgEsito.Images[0];
			}
			if (general.IsBitSet(GuastiRealTime.TRGuasti[0], 4))
			{
				lblG_5.ForeColor = Color.Red;
				lblG_5.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 109, true);
				pbG_5.BackgroundImage = imgEsito.Images[1];
			}
			else
			{
				lblG_5.ForeColor = Color.Black;
				lblG_5.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 110, true);
				pbG_5.BackgroundImage = imgEsito.Images[0];
			}
			if (general.IsBitSet(GuastiRealTime.TRGuasti[0], 5))
			{
				lblG_6.ForeColor = Color.Red;
				lblG_6.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 111, true);
				pbG_6.BackgroundImage = imgEsito.Images[1];
			}
			else
			{
				lblG_6.ForeColor = Color.Black;
				lblG_6.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 112, true);
				pbG_6.BackgroundImage = imgEsito.Images[0];
			}
			if (general.IsBitSet(GuastiRealTime.TRGuasti[0], 6))
			{
				lblG_7.ForeColor = Color.Red;
				lblG_7.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 113, true);
				pbG_7.BackgroundImage = imgEsito.Images[1];
			}
			else
			{
				lblG_7.ForeColor = Color.Black;
				lblG_7.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 114, true);
				pbG_7.BackgroundImage = imgEsito.Images[0];
			}
			if (general.IsBitSet(GuastiRealTime.TRGuasti[0], 7))
			{
				lblG_8.ForeColor = Color.Red;
				lblG_8.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 115, true);
				pbG_8.BackgroundImage = imgEsito.Images[1];
			}
			else
			{
				lblG_8.ForeColor = Color.Black;
				lblG_8.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 116, true);
				pbG_8.BackgroundImage = imgEsito.Images[0];
			}
			// Bytes 18 (low) and 19 (high) form a 16-bit count in tenths of a volt. For example,
			// byte19 = 0x00 and byte18 = 0x8A gives 138, then 13.8, shown as "13.80V". The "00.00"
			// format pads to two integer digits, so 5.0 becomes "05.00".
			tensioneBatteria = Convert.ToDouble(Convert.ToDouble(((int)GuastiRealTime.TRGuasti[19] << 8) | GuastiRealTime.TRGuasti[18]) / 10.0);
			lblBatt.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 117, true) + " " + tensioneBatteria.ToString("00.00") + "V";
			// The K indicators read scattered bits of TRGuasti bytes 6, 10 and 11, not one byte in
			// sequence. Check each block's byte and bit before reordering them.
			if (general.IsBitSet(GuastiRealTime.TRGuasti[6], 0))
			{
				lblK_4.ForeColor = Color.Red;
				lblK_4.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 118, true);
				pbK_4.BackgroundImage = imgEsito.Images[1];
			}
			else
			{
				lblK_4.ForeColor = Color.Black;
				lblK_4.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 119, true);
				pbK_4.BackgroundImage = imgEsito.Images[0];
			}
			if (general.IsBitSet(GuastiRealTime.TRGuasti[6], 1))
			{
				lblK_5.ForeColor = Color.Red;
				lblK_5.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 120, true);
				pbK_5.BackgroundImage = imgEsito.Images[1];
			}
			else
			{
				lblK_5.ForeColor = Color.Black;
				lblK_5.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 121, true);
				pbK_5.BackgroundImage = imgEsito.Images[0];
			}
			if (general.IsBitSet(GuastiRealTime.TRGuasti[10], 6))
			{
				lblK_6.ForeColor = Color.Red;
				lblK_6.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 122, true);
				pbK_6.BackgroundImage = imgEsito.Images[1];
			}
			else
			{
				lblK_6.ForeColor = Color.Black;
				lblK_6.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 123, true);
				pbK_6.BackgroundImage = imgEsito.Images[0];
			}
			if (general.IsBitSet(GuastiRealTime.TRGuasti[10], 7))
			{
				lblK_7.ForeColor = Color.Red;
				lblK_7.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 124, true);
				pbK_7.BackgroundImage = imgEsito.Images[1];
			}
			else
			{
				lblK_7.ForeColor = Color.Black;
				lblK_7.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 125, true);
				pbK_7.BackgroundImage = imgEsito.Images[0];
			}
			if (general.IsBitSet(GuastiRealTime.TRGuasti[11], 0))
			{
				lblK_8.ForeColor = Color.Red;
				lblK_8.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 126, true);
				pbK_8.BackgroundImage = imgEsito.Images[1];
			}
			else
			{
				lblK_8.ForeColor = Color.Black;
				lblK_8.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 127, true);
				pbK_8.BackgroundImage = imgEsito.Images[0];
			}
			// The logic here is inverted: a set bit 2 of byte 6 means normal (Black, image 0), and
			// a clear bit means fault. The text comes from section 9850 rather than 9802.
			if (general.IsBitSet(GuastiRealTime.TRGuasti[6], 2))
			{
				lblK_9.ForeColor = Color.Black;
				lblK_9.Text = StringheFunct.CercaStringa(9850, _DatiGlobali.StringheGlobali, 102, true);
				pbK_9.BackgroundImage = imgEsito.Images[0];
			}
			else
			{
				lblK_9.ForeColor = Color.Red;
				lblK_9.Text = StringheFunct.CercaStringa(9850, _DatiGlobali.StringheGlobali, 103, true);
				pbK_9.BackgroundImage = imgEsito.Images[1];
			}
			// Also inverted, through the negation: K_11 shows the fault (string 128) when bit 3 of
			// TRGuasti[11] is clear.
			if (!general.IsBitSet(GuastiRealTime.TRGuasti[11], 3))
			{
				lblK_11.ForeColor = Color.Red;
				lblK_11.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 128, true);
				pbK_11.BackgroundImage = imgEsito.Images[1];
			}
			else
			{
				lblK_11.ForeColor = Color.Black;
				lblK_11.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 129, true);
				pbK_11.BackgroundImage = imgEsito.Images[0];
			}
			if (general.IsBitSet(GuastiRealTime.TRGuasti[11], 4))
			{
				lblK_12.ForeColor = Color.Red;
				lblK_12.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 130, true);
				pbK_12.BackgroundImage = imgEsito.Images[1];
			}
			else
			{
				lblK_12.ForeColor = Color.Black;
				lblK_12.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 131, true);
				pbK_12.BackgroundImage = imgEsito.Images[0];
			}
			if (general.IsBitSet(GuastiRealTime.TRGuasti[6], 3))
			{
				lblK_13.ForeColor = Color.Red;
				lblK_13.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 132, true);
				pbK_13.BackgroundImage = imgEsito.Images[1];
			}
			else
			{
				lblK_13.ForeColor = Color.Black;
				lblK_13.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 133, true);
				pbK_13.BackgroundImage = imgEsito.Images[0];
			}
			if (general.IsBitSet(GuastiRealTime.TRGuasti[6], 4))
			{
				lblK_14.ForeColor = Color.Red;
				lblK_14.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 134, true);
				pbK_14.BackgroundImage = imgEsito.Images[1];
			}
			else
			{
				lblK_14.ForeColor = Color.Black;
				lblK_14.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 135, true);
				pbK_14.BackgroundImage = imgEsito.Images[0];
			}
			// Inverted as well: a set bit 5 of byte 6 shows normal with string 137, and a clear
			// bit shows the fault with string 136. The id order is swapped compared with the other
			// pairs.
			if (general.IsBitSet(GuastiRealTime.TRGuasti[6], 5))
			{
				lblK_15.ForeColor = Color.Black;
				lblK_15.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 137, true);
				pbK_15.BackgroundImage = imgEsito.Images[0];
			}
			else
			{
				lblK_15.ForeColor = Color.Red;
				lblK_15.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 136, true);
				pbK_15.BackgroundImage = imgEsito.Images[1];
			}
			// This test uses the whole of byte 34, not a single bit. Zero shows normal with
			// section 30134 string 101, and any nonzero value shows the fault with string 100.
			if ((int)GuastiRealTime.TRGuasti[34] == 0)
			{
				lblSaotaggioNexus.ForeColor = Color.Black;
				lblSaotaggioNexus.Text = StringheFunct.CercaStringa(30134, _DatiGlobali.StringheGlobali, 101, true);
				pbSaotaggioNexus.BackgroundImage = imgEsito.Images[0];
			}
			else
			{
				lblSaotaggioNexus.ForeColor = Color.Red;
				lblSaotaggioNexus.Text = StringheFunct.CercaStringa(30134, _DatiGlobali.StringheGlobali, 100, true);
				pbSaotaggioNexus.BackgroundImage = imgEsito.Images[1];
			}
			// Bit 1 of TRGuasti[2] selects section 30139 string 100 (fault) or 101 (normal).
			if (general.IsBitSet(GuastiRealTime.TRGuasti[2], 1))
			{
				lblLowBattkeyfob.ForeColor = Color.Red;
				lblLowBattkeyfob.Text = StringheFunct.CercaStringa(30139, _DatiGlobali.StringheGlobali, 100, true);
				pbLowBattkeyfob.BackgroundImage = imgEsito.Images[1];
			}
			else
			{
				lblLowBattkeyfob.ForeColor = Color.Black;
				lblLowBattkeyfob.Text = StringheFunct.CercaStringa(30139, _DatiGlobali.StringheGlobali, 101, true);
				pbLowBattkeyfob.BackgroundImage = imgEsito.Images[0];
			}
		}

		/// <summary>
		/// Reports whether any zone entry differs from PredZoneRealTime in Tipo, val_analogico, or
		/// the stato and six flags of zone[0] and zone[1]. Only these fields are compared and only
		/// these fields are copied back. A field added to the comparison must also be added to the
		/// copy loop, otherwise it keeps reporting a change on every call. PredZoneRealTime needs
		/// at least ZoneRealTime.Length entries, and each entry's zone needs two elements, or
		/// indexing throws.
		/// </summary>
		private bool isAggiornabileZone()
		{
			bool result = false;
			// The break on the first difference ends only this comparison loop. The copy loop
			// below still runs for every entry.
			for (int i = 0; i < ZoneRealTime.Length; i++)
			{
				if (ZoneRealTime[i].Tipo != PredZoneRealTime[i].Tipo)
				{
					result = true;
					break;
				}
				if (ZoneRealTime[i].val_analogico != PredZoneRealTime[i].val_analogico)
				{
					result = true;
					break;
				}
				if (ZoneRealTime[i].zone[0].stato != PredZoneRealTime[i].zone[0].stato)
				{
					result = true;
					break;
				}
				if (ZoneRealTime[i].zone[0].zone_answ_flags.mem_allarme != PredZoneRealTime[i].zone[0].zone_answ_flags.mem_allarme)
				{
					result = true;
					break;
				}
				if (ZoneRealTime[i].zone[0].zone_answ_flags.mem_sabotaggio != PredZoneRealTime[i].zone[0].zone_answ_flags.mem_sabotaggio)
				{
					result = true;
					break;
				}
				if (ZoneRealTime[i].zone[0].zone_answ_flags.mem_corto != PredZoneRealTime[i].zone[0].zone_answ_flags.mem_corto)
				{
					result = true;
					break;
				}
				if (ZoneRealTime[i].zone[0].zone_answ_flags.abilitata != PredZoneRealTime[i].zone[0].zone_answ_flags.abilitata)
				{
					result = true;
					break;
				}
				if (ZoneRealTime[i].zone[0].zone_answ_flags.esclusa != PredZoneRealTime[i].zone[0].zone_answ_flags.esclusa)
				{
					result = true;
					break;
				}
				if (ZoneRealTime[i].zone[0].zone_answ_flags.test != PredZoneRealTime[i].zone[0].zone_answ_flags.test)
				{
					result = true;
					break;
				}
				if (ZoneRealTime[i].zone[1].stato != PredZoneRealTime[i].zone[1].stato)
				{
					result = true;
					break;
				}
				if (ZoneRealTime[i].zone[1].zone_answ_flags.mem_allarme != PredZoneRealTime[i].zone[1].zone_answ_flags.mem_allarme)
				{
					result = true;
					break;
				}
				if (ZoneRealTime[i].zone[1].zone_answ_flags.mem_sabotaggio != PredZoneRealTime[i].zone[1].zone_answ_flags.mem_sabotaggio)
				{
					result = true;
					break;
				}
				if (ZoneRealTime[i].zone[1].zone_answ_flags.mem_corto != PredZoneRealTime[i].zone[1].zone_answ_flags.mem_corto)
				{
					result = true;
					break;
				}
				if (ZoneRealTime[i].zone[1].zone_answ_flags.abilitata != PredZoneRealTime[i].zone[1].zone_answ_flags.abilitata)
				{
					result = true;
					break;
				}
				if (ZoneRealTime[i].zone[1].zone_answ_flags.esclusa != PredZoneRealTime[i].zone[1].zone_answ_flags.esclusa)
				{
					result = true;
					break;
				}
				if (ZoneRealTime[i].zone[1].zone_answ_flags.test != PredZoneRealTime[i].zone[1].zone_answ_flags.test)
				{
					result = true;
					break;
				}
			}
			// The copy runs whether or not a change was found, so after this call Pred matches the
			// current values on every compared field.
			for (int j = 0; j < ZoneRealTime.Length; j++)
			{
				PredZoneRealTime[j].Tipo = ZoneRealTime[j].Tipo;
				PredZoneRealTime[j].val_analogico = ZoneRealTime[j].val_analogico;
				PredZoneRealTime[j].zone[0].stato = ZoneRealTime[j].zone[0].stato;
				PredZoneRealTime[j].zone[0].zone_answ_flags.mem_allarme = ZoneRealTime[j].zone[0].zone_answ_flags.mem_allarme;
				PredZoneRealTime[j].zone[0].zone_answ_flags.mem_sabotaggio = ZoneRealTime[j].zone[0].zone_answ_flags.mem_sabotaggio;
				PredZoneRealTime[j].zone[0].zone_answ_flags.mem_corto = ZoneRealTime[j].zone[0].zone_answ_flags.mem_corto;
				PredZoneRealTime[j].zone[0].zone_answ_flags.abilitata = ZoneRealTime[j].zone[0].zone_answ_flags.abilitata;
				PredZoneRealTime[j].zone[0].zone_answ_flags.esclusa = ZoneRealTime[j].zone[0].zone_answ_flags.esclusa;
				PredZoneRealTime[j].zone[0].zone_answ_flags.test = ZoneRealTime[j].zone[0].zone_answ_flags.test;
				PredZoneRealTime[j].zone[1].stato = ZoneRealTime[j].zone[1].stato;
				PredZoneRealTime[j].zone[1].zone_answ_flags.mem_allarme = ZoneRealTime[j].zone[1].zone_answ_flags.mem_allarme;
				PredZoneRealTime[j].zone[1].zone_answ_flags.mem_sabotaggio = ZoneRealTime[j].zone[1].zone_answ_flags.mem_sabotaggio;
				PredZoneRealTime[j].zone[1].zone_answ_flags.mem_corto = ZoneRealTime[j].zone[1].zone_answ_flags.mem_corto;
				PredZoneRealTime[j].zone[1].zone_answ_flags.abilitata = ZoneRealTime[j].zone[1].zone_answ_flags.abilitata;
				PredZoneRealTime[j].zone[1].zone_answ_flags.esclusa = ZoneRealTime[j].zone[1].zone_answ_flags.esclusa;
				PredZoneRealTime[j].zone[1].zone_answ_flags.test = ZoneRealTime[j].zone[1].zone_answ_flags.test;
			}
			return result;
		}

		/// <summary>
		/// Compares both TRTimer and ENTimer against their Pred copies. Each break leaves only its
		/// own loop, so the ENTimer loop still runs after a TRTimer difference, and result stays
		/// true once set. CopyTo then overwrites both Pred arrays. It throws if a Pred array is
		/// shorter than its source.
		/// </summary>
		private bool isAggiornabileTimer()
		{
			bool result = false;
			for (int i = 0; i < TimerRealTime.TRTimer.Length; i++)
			{
				if (TimerRealTime.TRTimer[i] != PredTimerRealTime.TRTimer[i])
				{
					result = true;
					break;
				}
			}
			for (int j = 0; j < TimerRealTime.ENTimer.Length; j++)
			{
				if (TimerRealTime.ENTimer[j] != PredTimerRealTime.ENTimer[j])
				{
					result = true;
					break;
				}
			}
			TimerRealTime.TRTimer.CopyTo(PredTimerRealTime.TRTimer, 0);
			TimerRealTime.ENTimer.CopyTo(PredTimerRealTime.ENTimer, 0);
			return result;
		}

		/// <summary>
		/// Same compare-then-copy pattern over the single TRGuasti array. For example, a change in
		/// byte 18 alone (battery voltage) returns true once, then false on the next call if
		/// nothing else changes.
		/// </summary>
		private bool isAggiornabileGuasti()
		{
			bool result = false;
			for (int i = 0; i < GuastiRealTime.TRGuasti.Length; i++)
			{
				if (GuastiRealTime.TRGuasti[i] != PredGuastiRealTime.TRGuasti[i])
				{
					result = true;
					break;
				}
			}
			GuastiRealTime.TRGuasti.CopyTo(PredGuastiRealTime.TRGuasti, 0);
			return result;
		}

		/// <summary>
		/// Tipo picks the device group to check: "TTX" (Tastiere plus TTXPresenti), "PRO" (Proxi
		/// plus PROPresenti), "EXP" (Expander arrays plus EXPPresenti) or "ALL". Any other string
		/// matches no case, returns false and updates nothing. Only the chosen group's Pred fields
		/// are updated. So after a "TTX" call has taken up a keyboard change, a later "ALL" call no
		/// longer reports it. Unlike the loop-based checks, every comparison here runs with no
		/// early exit.
		/// </summary>
		private bool isAggiornabilePeriferiche(string Tipo)
		{
			bool result = false;
			// The Pred Expander arrays are created on first use, sized from the matching _ram
			// arrays, so IsEqualsArray and CopyArray have a target. A new C# byte array is
			// zero-filled, so the first comparison reports a change whenever the device data holds
			// any nonzero byte.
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
			// Five device sets are compared here, including DevAttivati, plus the TTXPresenti
			// count kept outside _ram.
			case "TTX":
				if (_ram.DevPresenti.Tastiere != PredDevPresenti.Tastiere)
				{
					result = true;
				}
				if (_ram.DevScomparsi.Tastiere != PredDevScomparsi.Tastiere)
				{
					result = true;
				}
				if (_ram.DevSabotati.Tastiere != PredDevSabotati.Tastiere)
				{
					result = true;
				}
				if (_ram.DevClonati.Tastiere != PredDevClonati.Tastiere)
				{
					result = true;
				}
				if (_ram.DevAttivati.Tastiere != PredDevAttivati.Tastiere)
				{
					result = true;
				}
				if (TTXPresenti != PredTTXPresenti)
				{
					result = true;
				}
				PredDevPresenti.Tastiere = _ram.DevPresenti.Tastiere;
				PredDevScomparsi.Tastiere = _ram.DevScomparsi.Tastiere;
				PredDevSabotati.Tastiere = _ram.DevSabotati.Tastiere;
				PredDevClonati.Tastiere = _ram.DevClonati.Tastiere;
				PredDevAttivati.Tastiere = _ram.DevAttivati.Tastiere;
				PredTTXPresenti = TTXPresenti;
				break;
			// Mirrors the "TTX" case field for field, using the Proxi members and PROPresenti.
			case "PRO":
				if (_ram.DevPresenti.Proxi != PredDevPresenti.Proxi)
				{
					result = true;
				}
				if (_ram.DevScomparsi.Proxi != PredDevScomparsi.Proxi)
				{
					result = true;
				}
				if (_ram.DevSabotati.Proxi != PredDevSabotati.Proxi)
				{
					result = true;
				}
				if (_ram.DevClonati.Proxi != PredDevClonati.Proxi)
				{
					result = true;
				}
				if (_ram.DevAttivati.Proxi != PredDevAttivati.Proxi)
				{
					result = true;
				}
				if (PROPresenti != PredPROPresenti)
				{
					result = true;
				}
				PredDevPresenti.Proxi = _ram.DevPresenti.Proxi;
				PredDevScomparsi.Proxi = _ram.DevScomparsi.Proxi;
				PredDevSabotati.Proxi = _ram.DevSabotati.Proxi;
				PredDevClonati.Proxi = _ram.DevClonati.Proxi;
				PredDevAttivati.Proxi = _ram.DevAttivati.Proxi;
				PredPROPresenti = PROPresenti;
				break;
			// Compares Presenti, Scomparsi, Sabotati and Clonati as whole arrays, plus
			// EXPPresenti; DevAttivati is not read in this case. CopyArray then refreshes the Pred
			// arrays element by element through the shared helper.
			case "EXP":
				if (!general.IsEqualsArray(_ram.DevPresenti.Expander, PredDevPresenti.Expander))
				{
					result = true;
				}
				if (!general.IsEqualsArray(_ram.DevScomparsi.Expander, PredDevScomparsi.Expander))
				{
					result = true;
				}
				if (!general.IsEqualsArray(_ram.DevSabotati.Expander, PredDevSabotati.Expander))
				{
					result = true;
				}
				if (!general.IsEqualsArray(_ram.DevClonati.Expander, PredDevClonati.Expander))
				{
					result = true;
				}
				if (EXPPresenti != PredEXPPresenti)
				{
					result = true;
				}
				general.CopyArray(_ram.DevPresenti.Expander, PredDevPresenti.Expander);
				general.CopyArray(_ram.DevScomparsi.Expander, PredDevScomparsi.Expander);
				general.CopyArray(_ram.DevSabotati.Expander, PredDevSabotati.Expander);
				general.CopyArray(_ram.DevClonati.Expander, PredDevClonati.Expander);
				PredEXPPresenti = EXPPresenti;
				break;
			// Runs every comparison from the three cases above and then updates all their Pred
			// values. DevAttivati is checked here only through Tastiere and Proxi, as in the
			// single-group cases.
			case "ALL":
				if (_ram.DevPresenti.Tastiere != PredDevPresenti.Tastiere)
				{
					result = true;
				}
				if (_ram.DevPresenti.Proxi != PredDevPresenti.Proxi)
				{
					result = true;
				}
				if (!general.IsEqualsArray(_ram.DevPresenti.Expander, PredDevPresenti.Expander))
				{
					result = true;
				}
				if (_ram.DevScomparsi.Tastiere != PredDevScomparsi.Tastiere)
				{
					result = true;
				}
				if (_ram.DevScomparsi.Proxi != PredDevScomparsi.Proxi)
				{
					result = true;
				}
				if (!general.IsEqualsArray(_ram.DevScomparsi.Expander, PredDevScomparsi.Expander))
				{
					result = true;
				}
				if (_ram.DevSabotati.Tastiere != PredDevSabotati.Tastiere)
				{
					result = true;
				}
				if (_ram.DevSabotati.Proxi != PredDevSabotati.Proxi)
				{
					result = true;
				}
				if (!general.IsEqualsArray(_ram.DevSabotati.Expander, PredDevSabotati.Expander))
				{
					result = true;
				}
				if (_ram.DevClonati.Tastiere != PredDevClonati.Tastiere)
				{
					result = true;
				}
				if (_ram.DevClonati.Proxi != PredDevClonati.Proxi)
				{
					result = true;
				}
				if (!general.IsEqualsArray(_ram.DevClonati.Expander, PredDevClonati.Expander))
				{
					result = true;
				}
				if (_ram.DevAttivati.Tastiere != PredDevAttivati.Tastiere)
				{
					result = true;
				}
				if (_ram.DevAttivati.Proxi != PredDevAttivati.Proxi)
				{
					result = true;
				}
				if (TTXPresenti != PredTTXPresenti)
				{
					result = true;
				}
				if (PROPresenti != PredPROPresenti)
				{
					result = true;
				}
				if (EXPPresenti != PredEXPPresenti)
				{
					result = true;
				}
				PredDevPresenti.Tastiere = _ram.DevPresenti.Tastiere;
				PredDevPresenti.Proxi = _ram.DevPresenti.Proxi;
				general.CopyArray(_ram.DevPresenti.Expander, PredDevPresenti.Expander);
				PredDevScomparsi.Tastiere = _ram.DevScomparsi.Tastiere;
				PredDevScomparsi.Proxi = _ram.DevScomparsi.Proxi;
				general.CopyArray(_ram.DevScomparsi.Expander, PredDevScomparsi.Expander);
				PredDevSabotati.Tastiere = _ram.DevSabotati.Tastiere;
				PredDevSabotati.Proxi = _ram.DevSabotati.Proxi;
				general.CopyArray(_ram.DevSabotati.Expander, PredDevSabotati.Expander);
				PredDevClonati.Tastiere = _ram.DevClonati.Tastiere;
				PredDevClonati.Proxi = _ram.DevClonati.Proxi;
				general.CopyArray(_ram.DevClonati.Expander, PredDevClonati.Expander);
				PredDevAttivati.Tastiere = _ram.DevAttivati.Tastiere;
				PredDevAttivati.Proxi = _ram.DevAttivati.Proxi;
				PredTTXPresenti = TTXPresenti;
				PredPROPresenti = PROPresenti;
				PredEXPPresenti = EXPPresenti;
				break;
			}
			return result;
		}

		/// <summary>
		/// Checks siren presence, siren disappearance and the two status bytes of the first ten
		/// StatoSirene entries. Both StatoSirene and PredStatoSirene need at least ten elements. No
		/// comparison exits early, and every Pred value is overwritten after it is compared.
		/// </summary>
		private bool isAggiornabileSirene()
		{
			bool result = false;
			if (_ram.DevPresenti.Sirene != PredDevPresenti.Sirene)
			{
				result = true;
			}
			if (_ram.DevScomparsi.Sirene != PredDevScomparsi.Sirene)
			{
				result = true;
			}
			PredDevPresenti.Sirene = _ram.DevPresenti.Sirene;
			PredDevScomparsi.Sirene = _ram.DevScomparsi.Sirene;
			// The byte counter runs from 0 to 9. Each entry is compared first and its Pred bytes
			// are copied straight after, inside the same iteration.
			for (byte b = 0; b < 10; b = (byte)(b + 1))
			{
				if (StatoSirene[b].Byte1 != PredStatoSirene[b].Byte1)
				{
					result = true;
				}
				if (StatoSirene[b].Byte2 != PredStatoSirene[b].Byte2)
				{
					result = true;
				}
				PredStatoSirene[b].Byte1 = StatoSirene[b].Byte1;
				PredStatoSirene[b].Byte2 = StatoSirene[b].Byte2;
			}
			return result;
		}

		/// <summary>
		/// Same compare-then-copy pattern as the fault check, over TRWTZone.
		/// PredWTZoneRealTime.TRWTZone must be at least as long as the current array, or CopyTo
		/// throws.
		/// </summary>
		private bool isAggiornabileWT()
		{
			bool result = false;
			for (int i = 0; i < WTZoneRealTime.TRWTZone.Length; i++)
			{
				if (WTZoneRealTime.TRWTZone[i] != PredWTZoneRealTime.TRWTZone[i])
				{
					result = true;
					break;
				}
			}
			WTZoneRealTime.TRWTZone.CopyTo(PredWTZoneRealTime.TRWTZone, 0);
			return result;
		}
	}
}
