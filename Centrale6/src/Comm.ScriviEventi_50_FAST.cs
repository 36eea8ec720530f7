/*
 * Transfers event configuration, event limits and telephone settings between the in-memory
 * Tag_RAM_Globale image and the panel's memory over the serial port, using read_d_d and write_d_d
 * at addresses taken from mappaRam. ScriviEventi picks the event writer from the firmware string.
 * ScriviEventi_50_FAST gets 14-byte range records from get_events_fm_terminals_50x and gives real
 * addresses to the first range that carries an all-ones address and to the range after it. It then
 * packs each addressed range of evento4 entries and writes it, followed by the
 * OutAddrOn/OutAddrOff tables. The readers decode little-endian fields and bit flags back into
 * _ram. LeggiEventLim, ScriviEventLim, LeggiInfoTelefono and LeggiTelefono return false at once
 * when PortaSeriale is 255.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace Centrale6
{
	public partial class Comm
	{

		/// <summary>
		/// Returns true only when every range write and both output-address writes report status 0.
		/// The first failing range write, a non-zero output-address status, or any exception shows
		/// MessaggioErrore(1) and returns false, and ranges already written stay written.
		/// </summary>
		public bool ScriviEventi_50_FAST(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
		{
			// WriteBuff starts null and is filled through ref by ScriviTerminaliSuBuffer_31; e
			// starts at 0xff so it reads as a failure until a write sets it.
			Byte[] WriteBuff = null;
			int k = 0;
			t_term_smart_read[] term_smart_read = null; ;
			Byte[] TmpBuf = null;
			// Hold the 16 OutAddrOn words and the 8 OutAddrOff words as low byte then high byte.
			Byte[] buf_out_add_on = new Byte[16 * 2];
			Byte[] buf_out_add_off = new Byte[8 * 2];
			Byte e = 0xff;

			try
			{
				MemoryCopy mpcr = new MemoryCopy(_ram);

				// The terminal buffer built from _ram is the input to get_events_fm_terminals_50x,
				// so it must be produced before that call.
				mpcr.ScriviTerminaliSuBuffer_31(ref WriteBuff);

				// There is one 14-byte record per range: three slots for each zone-plus-doubling
				// entry and one for each zone, and the byte array is that count times 14.
				Byte[] VettSmartRead = new Byte[((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) * 3 + general.MAX_NUM_ZONE) * 14];
				int SmartReadQuanti = ((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) * 3 + general.MAX_NUM_ZONE);
				Int32 num = get_events_fm_terminals_50x(WriteBuff, VettSmartRead);

				term_smart_read = new t_term_smart_read[SmartReadQuanti];
				for (int i = 0; i < SmartReadQuanti; i++)
				{
					term_smart_read[i] = new t_term_smart_read();
					// Record fields are little-endian: bytes 0-3 addr_da, 4-7 addr_a, 8-9 ev_da,
					// 10-11 ev_a, 12-13 quanti. For example, bytes 00 10 00 00 give addr_da 0x1000
					// (4096).
					term_smart_read[i].addr_da = VettSmartRead[14 * i] + ((UInt32)VettSmartRead[14 * i + 1] << 8) + ((UInt32)VettSmartRead[14 * i + 2] << 16) + ((UInt32)VettSmartRead[14 * i + 3] << 24);
					term_smart_read[i].addr_a = VettSmartRead[14 * i + 4] + ((UInt32)VettSmartRead[14 * i + 5] << 8) + ((UInt32)VettSmartRead[14 * i + 6] << 16) + ((UInt32)VettSmartRead[14 * i + 7] << 24);
					term_smart_read[i].ev_da = (UInt16)(VettSmartRead[14 * i + 8] + (VettSmartRead[14 * i + 9] << 8));
					term_smart_read[i].ev_a = (UInt16)(VettSmartRead[14 * i + 10] + (VettSmartRead[14 * i + 11] << 8));
					term_smart_read[i].quanti = (UInt16)(VettSmartRead[14 * i + 12] + (VettSmartRead[14 * i + 13] << 8));
				}

				//Aggiungo MICRO110-ADD-ON e MICRO110-OFF
				//Sono uguali a 0xFFFFFFFF in quanto terminale logico e non fisico
				//Gli indirizzi sono in eeprom e non in ram
				for (int i = 0; i < term_smart_read.Length; i++)
				{
					// Only the first record whose addr_da is all ones is rewritten, together with
					// the record after it, and then the loop breaks. Further all-ones records keep
					// the marker and are skipped by the write loop. Giving these two records real
					// addresses here is what makes them eligible for writing below.
					if (term_smart_read[i].addr_da == 0xffffffff)
					{
						//MICRO110-ADD-ON
						term_smart_read[i].ev_da = Convert.ToUInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE);
						// The ADD-ON range starts at ev_da = 2 * MAX_NUM_ZONE +
						// MAX_NUM_ZONE_DOUBLING and spans three MAX_NUM_PARTIZIONI_EVENTI blocks,
						// so quanti is 3 * MAX_NUM_PARTIZIONI_EVENTI. addr_da is eep_eventi plus
						// ev_da slots of MAX_NUM_DATI_EVENTI bytes; if that size were 32, ev_da
						// 100 would start at eep_eventi + 3200.
						term_smart_read[i].ev_a = Convert.ToUInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI + general.MAX_NUM_PARTIZIONI_EVENTI);
						term_smart_read[i].quanti = Convert.ToUInt16(term_smart_read[i].ev_a - term_smart_read[i].ev_da);
						term_smart_read[i].addr_da = Convert.ToUInt32(mappaRam.eep_eventi + term_smart_read[i].ev_da * general.MAX_NUM_DATI_EVENTI);
						term_smart_read[i].addr_a = Convert.ToUInt32(term_smart_read[i].addr_da + term_smart_read[i].quanti * general.MAX_NUM_DATI_EVENTI);

						//MICRO110-OFF
						term_smart_read[i + 1].ev_da = Convert.ToUInt16(
							general.MAX_NUM_ZONE +
							general.MAX_NUM_ZONE_DOUBLING +
							general.MAX_NUM_ZONE +
							general.MAX_NUM_PARTIZIONI_EVENTI +
							general.MAX_NUM_PARTIZIONI_EVENTI +
							general.MAX_NUM_PARTIZIONI_EVENTI +
							general.MAX_NUM_ZONE +
							general.MAX_NUM_ZONE_DOUBLING +
							general.MAX_NUM_ZONE +
							general.MAX_NUM_ZONE_DOUBLING);
						// The OFF range ends after all the block sizes listed here, so its quanti
						// below equals the sum of the terms that follow the ev_da terms.
						term_smart_read[i + 1].ev_a = Convert.ToUInt16(
							general.MAX_NUM_ZONE +
							general.MAX_NUM_ZONE_DOUBLING +
							general.MAX_NUM_ZONE +
							general.MAX_NUM_PARTIZIONI_EVENTI +
							general.MAX_NUM_PARTIZIONI_EVENTI +
							general.MAX_NUM_PARTIZIONI_EVENTI +
							general.MAX_NUM_ZONE +
							general.MAX_NUM_ZONE_DOUBLING +
							general.MAX_NUM_ZONE +
							general.MAX_NUM_ZONE_DOUBLING +
							general.MAX_NUM_PARTIZIONI_EVENTI +
							general.MAX_NUM_PARTIZIONI_EVENTI +
							general.MAX_NUM_PARTIZIONI_EVENTI +
							general.MAX_NUM_PARTIZIONI_EVENTI +
							general.MAX_NUM_PARTIZIONI_EVENTI +
							general.MAX_NUM_PARTIZIONI_EVENTI +
							general.MAX_NUM_PARTIZIONI_EVENTI +
							general.MAX_NUM_PARTIZIONI_EVENTI +
							general.MAX_NUM_PARTIZIONI_EVENTI +
							general.MAX_NUM_PARTIZIONI_EVENTI +
							general.MAX_NUM_PARTIZIONI_EVENTI +
							general.MAX_NUM_PARTIZIONI_EVENTI +
							general.MAX_NUM_PARTIZIONI_EVENTI +
							general.MAX_NUM_CODICI_EVENTI +
							general.MAX_NUM_CHIAVI_EVENTI +
							general.MAX_NUM_TASTIERE_EVENTI +
							general.MAX_NUM_PROXI_EVENTI +
							general.MAX_NUM_PARTIZIONI_EVENTI +
							general.MAX_NUM_PARTIZIONI_EVENTI +
							general.MAX_NUM_TELEFONO_EVENTI +
							general.MAX_NUM_TIMERS_EVENTI +
							general.MAX_NUM_TERMOSTATO_EVENTI +
							general.MAX_NUM_MODI_INS_EVENTI +
							general.MAX_NUM_PROGRAMMABILE_EVENTI +
							3 +
							15 +
							4 +
							general.MAX_NUM_EV_MISCELANNEA +
							general.MAX_NUM_EV_MISCELANNEA_VIDEO);

						term_smart_read[i + 1].quanti = Convert.ToUInt16(term_smart_read[i + 1].ev_a - term_smart_read[i + 1].ev_da);
						// The OFF range's addr_da follows the same rule, eep_eventi plus ev_da
						// times MAX_NUM_DATI_EVENTI.
						term_smart_read[i + 1].addr_da = Convert.ToUInt32(mappaRam.eep_eventi + term_smart_read[i + 1].ev_da * general.MAX_NUM_DATI_EVENTI);
						term_smart_read[i + 1].addr_a = Convert.ToUInt32(term_smart_read[i].addr_da + term_smart_read[i].quanti * general.MAX_NUM_DATI_EVENTI);

						break;
					}
				}

				int tot = term_smart_read.Length;

				// Ranges still marked with addr_da uint.MaxValue are skipped. Every other range is
				// packed from _ram.evento4, starting at index ev_da, and written to its addr_da in
				// one call.
				for (int i = 0; i < tot; i++)
				{
					if (term_smart_read[i].addr_da != uint.MaxValue)
					{
						// k is the byte size of the range, quanti slots of MAX_NUM_DATI_EVENTI
						// bytes; a range with quanti 0 gives an empty buffer that is still written
						// with length 0.
						k = general.MAX_NUM_DATI_EVENTI * term_smart_read[i].quanti;
						TmpBuf = new Byte[k];
						for (int j = 0; j < term_smart_read[i].quanti; j++)
						{
							// Slot layout at offsets 0-26: the 16-bit values (numtel_on,
							// numtel_off, ev_opt.opzioni, uscita_on, uscita_off, output_added_on,
							// macro_param) are stored low byte first, and single bytes are used
							// for the rest. If a slot is wider than 27 bytes, its remaining bytes
							// stay 0 from the new array.
							TmpBuf[j * general.MAX_NUM_DATI_EVENTI] = Convert.ToByte((_ram.evento4[term_smart_read[i].ev_da + j].numtel_on.num) & 0xFF);
							TmpBuf[j * general.MAX_NUM_DATI_EVENTI + 1] = Convert.ToByte(((_ram.evento4[term_smart_read[i].ev_da + j].numtel_on.num) & 0xFF00) >> 8);
							TmpBuf[j * general.MAX_NUM_DATI_EVENTI + 2] = Convert.ToByte((_ram.evento4[term_smart_read[i].ev_da + j].numtel_off.num) & 0xFF);
							TmpBuf[j * general.MAX_NUM_DATI_EVENTI + 3] = Convert.ToByte(((_ram.evento4[term_smart_read[i].ev_da + j].numtel_off.num) & 0xFF00) >> 8);
							TmpBuf[j * general.MAX_NUM_DATI_EVENTI + 4] = Convert.ToByte(_ram.evento4[term_smart_read[i].ev_da + j].ev_opt.opzioni & 0xFF);
							TmpBuf[j * general.MAX_NUM_DATI_EVENTI + 5] = Convert.ToByte((_ram.evento4[term_smart_read[i].ev_da + j].ev_opt.opzioni & 0xFF00) >> 8);
							TmpBuf[j * general.MAX_NUM_DATI_EVENTI + 6] = _ram.evento4[term_smart_read[i].ev_da + j].ev_data.data;
							TmpBuf[j * general.MAX_NUM_DATI_EVENTI + 7] = _ram.evento4[term_smart_read[i].ev_da + j].mess_tipo;
							TmpBuf[j * general.MAX_NUM_DATI_EVENTI + 8] = _ram.evento4[term_smart_read[i].ev_da + j].mess_a;
							TmpBuf[j * general.MAX_NUM_DATI_EVENTI + 9] = _ram.evento4[term_smart_read[i].ev_da + j].mess_b;
							TmpBuf[j * general.MAX_NUM_DATI_EVENTI + 10] = Convert.ToByte(_ram.evento4[term_smart_read[i].ev_da + j].uscita_on & 0xFF);
							TmpBuf[j * general.MAX_NUM_DATI_EVENTI + 11] = Convert.ToByte((_ram.evento4[term_smart_read[i].ev_da + j].uscita_on & 0xFF00) >> 8);
							TmpBuf[j * general.MAX_NUM_DATI_EVENTI + 12] = Convert.ToByte(_ram.evento4[term_smart_read[i].ev_da + j].uscita_off & 0xFF);
							TmpBuf[j * general.MAX_NUM_DATI_EVENTI + 13] = Convert.ToByte((_ram.evento4[term_smart_read[i].ev_da + j].uscita_off & 0xFF00) >> 8);
							TmpBuf[j * general.MAX_NUM_DATI_EVENTI + 14] = _ram.evento4[term_smart_read[i].ev_da + j].event_code_att;
							TmpBuf[j * general.MAX_NUM_DATI_EVENTI + 15] = _ram.evento4[term_smart_read[i].ev_da + j].event_code_rip;
							TmpBuf[j * general.MAX_NUM_DATI_EVENTI + 16] = Convert.ToByte(_ram.evento4[term_smart_read[i].ev_da + j].output_added_on & 0xFF);
							TmpBuf[j * general.MAX_NUM_DATI_EVENTI + 17] = Convert.ToByte((_ram.evento4[term_smart_read[i].ev_da + j].output_added_on & 0xFF00) >> 8);
							TmpBuf[j * general.MAX_NUM_DATI_EVENTI + 18] = _ram.evento4[term_smart_read[i].ev_da + j].output_added_off;
							TmpBuf[j * general.MAX_NUM_DATI_EVENTI + 19] = _ram.evento4[term_smart_read[i].ev_da + j].scelta_sia;
							TmpBuf[j * general.MAX_NUM_DATI_EVENTI + 20] = _ram.evento4[term_smart_read[i].ev_da + j].ev_sms.index;
							TmpBuf[j * general.MAX_NUM_DATI_EVENTI + 21] = _ram.evento4[term_smart_read[i].ev_da + j].uscita_on_dimmer;
							TmpBuf[j * general.MAX_NUM_DATI_EVENTI + 22] = _ram.evento4[term_smart_read[i].ev_da + j].uscita_off_dimmer;
							TmpBuf[j * general.MAX_NUM_DATI_EVENTI + 23] = _ram.evento4[term_smart_read[i].ev_da + j].macro_type;
							TmpBuf[j * general.MAX_NUM_DATI_EVENTI + 24] = Convert.ToByte((_ram.evento4[term_smart_read[i].ev_da + j].macro_param) & 0xFF);
							TmpBuf[j * general.MAX_NUM_DATI_EVENTI + 25] = Convert.ToByte(((_ram.evento4[term_smart_read[i].ev_da + j].macro_param) & 0xFF00) >> 8);
							TmpBuf[j * general.MAX_NUM_DATI_EVENTI + 26] = _ram.evento4[term_smart_read[i].ev_da + j].tapp_su_evento;
						}

						// A non-zero status stops the loop, so later ranges and the output-address
						// tables are not written.
						if (write_d_d(TmpBuf, k, Convert.ToInt32(term_smart_read[i].addr_da), k, 255, 0, PortaSeriale) != 0)
						{
							MessaggioErrore(1);
							return false;
						}
					}
				}
				


				//Riscrivo in eeprom i campi OutAddrOn e OutAddrOff con quelli della RAM
				for (int j = 0; j < 16; j++)
				{
					// The 16 OutAddrOn values go to eep_out_add and the 8 OutAddrOff values follow
					// right after, at eep_out_add + 32, each low byte first.
					buf_out_add_on[j * 2] = Convert.ToByte(_ram.OutAddrOn[j] & 0xFF);
					buf_out_add_on[j * 2 + 1] = Convert.ToByte((_ram.OutAddrOn[j] & 0xFF00) >> 8);
				}
				for (int j = 0; j < 8; j++)
				{
					buf_out_add_off[j * 2] = Convert.ToByte(_ram.OutAddrOff[j] & 0xFF);
					buf_out_add_off[j * 2 + 1] = Convert.ToByte((_ram.OutAddrOff[j] & 0xFF00) >> 8);
				}

				// Both writes are issued before either status is checked, so a failure of the
				// first does not prevent the second.
				Byte status1 = write_d_d(buf_out_add_on, 16 * 2, mappaRam.eep_out_add, 16 * 2, 255, 0, PortaSeriale);
				e = write_d_d(buf_out_add_off, 8 * 2, mappaRam.eep_out_add + (16 * 2), 8 * 2, 255, 0, PortaSeriale);

				if (status1 == 0x00 && e == 0x00)
				{
					return true;
				}
				else
				{
					MessaggioErrore(1);
					return false;
				}
			}
			catch
			{
				// Any exception from the calls or the packing above lands here, shows the generic
				// error and returns false.
				MessaggioErrore(1);
				return false;
			}
		}

		/// <summary>
		/// Dispatches on the first three characters of _cliente.Firmware: "4.0" uses
		/// ScriviEventi_40_FAST, while "5.0" and every other value use ScriviEventi_50_FAST.
		/// Firmware must be at least three characters long, because Substring throws otherwise and
		/// nothing here catches it.
		/// </summary>
		public bool ScriviEventi(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
		{
			switch (_cliente.Firmware.Substring(0, 3))
			{
				case "4.0":
					return ScriviEventi_40_FAST(ref _ram, quale, ref pb1);
				case "5.0":
					return ScriviEventi_50_FAST(ref _ram, quale, ref pb1);
				default:
					return ScriviEventi_50_FAST(ref _ram, quale, ref pb1);
			}
		}

		/// <summary>
		/// Reads MAX_NUM_TIPI_EVENTO two-byte entries from exf_event_lim in one transfer and
		/// unpacks them into _ram.event_lim. A failed read or an exception shows MessaggioErrore(1)
		/// and hides the progress bar before returning false.
		/// </summary>
		public bool LeggiEventLim(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
		{
			Byte[] lettura = new Byte[2 * general.MAX_NUM_TIPI_EVENTO];

			try
			{
				if (PortaSeriale == 255)
				{
					return false;
				}

				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = (int)general.MAX_NUM_EVENTI;
				pb1.Value = 0;


				if (read_d_d(lettura, 2 * general.MAX_NUM_TIPI_EVENTO, mappaRam.exf_event_lim, 2 * general.MAX_NUM_TIPI_EVENTO, 255, 0, PortaSeriale) == 0x00)
				{
					for (int i = 0; i < general.MAX_NUM_TIPI_EVENTO; i++)
					{
						// Byte 0 is count. Byte 1 keeps window in bits 0-6 and do_not_disturb in
						// bit 7, so 0x85 gives window 5 and do_not_disturb 1.
						_ram.event_lim[i].count = lettura[i * 2];
						_ram.event_lim[i].window.window = Convert.ToByte(lettura[i * 2 + 1] & 0x7F);
						_ram.event_lim[i].window.do_not_disturb = Convert.ToByte((myLib.general.IsBitSet(lettura[i * 2 + 1], 7) == true) ? 1 : 0);
						pb1.Value++;
					}
				}
				else
				{
					MessaggioErrore(1);
					pb1.Visible = false;
					return false;
				}

				pb1.Visible = false;
				return true;
			}
			catch
			{
				MessaggioErrore(1);
				pb1.Visible = false;
				return false;
			}
		}

		/// <summary>
		/// Packs every event_lim entry into two bytes, in the same layout LeggiEventLim decodes,
		/// and writes all of them to exf_event_lim in one call. A failure passes the write status
		/// to MessaggioErrore(e, 1), and this method has no try/catch.
		/// </summary>
		public bool ScriviEventLim(general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
		{
			Byte e = 0xFF;
			Byte[] scrittura = new Byte[2 * general.MAX_NUM_TIPI_EVENTO];

			if (PortaSeriale == 255)
			{
				return false;
			}

			pb1.Visible = true;
			pb1.Minimum = 0;
			pb1.Maximum = 2;
			pb1.Value = 0;

			for (int i = 0; i < general.MAX_NUM_TIPI_EVENTO; i++)
			{
				scrittura[i * 2] = _ram.event_lim[i].count;
				// The window byte is stored first, then bit 7 is set from do_not_disturb; count 3,
				// window 5 and do_not_disturb 1 give bytes 03 85.
				scrittura[i * 2 + 1] = _ram.event_lim[i].window.window;
				scrittura[i * 2 + 1] = myLib.general.SetBit(scrittura[i * 2 + 1], 7, (_ram.event_lim[i].window.do_not_disturb != 0));
			}
			pb1.Value = 1;
			e = write_d_d(scrittura, 2 * general.MAX_NUM_TIPI_EVENTO, mappaRam.exf_event_lim, 2 * general.MAX_NUM_TIPI_EVENTO, 255, 0, PortaSeriale);

			if (e == 0x00)
			{
				return true;
			}
			else
			{
				MessaggioErrore(e, 1);
				return false;
			}
		}

		/// <summary>
		/// Reads ring count, voice volume, telephone gain and the 8-byte SIA IP test periods first.
		/// Only when all four succeed are the first three stored; attempts and then messages are
		/// read after that, each only if the previous read succeeded. Fields already stored in
		/// _ram.Centrale keep their new values if a later read fails.
		/// </summary>
		public bool LeggiInfoTelefono(ref general.Tag_RAM_Globale _ram)
		{
			Byte status1 = 0xFF;
			Byte status2 = 0xFF;
			Byte status3 = 0xFF;
			Byte status4 = 0xFF;
			Byte[] lettura = new Byte[1];
			Byte[] lettura1 = new Byte[1];
			Byte[] lettura2 = new Byte[1];
			Byte[] lettura50 = new Byte[8];

			if (PortaSeriale == 255)
			{
				return false;
			}

			status1 = read_d_d(lettura, 1, mappaRam.exf_n_squilli, 1, 255, 0, PortaSeriale);
			status2 = read_d_d(lettura1, 1, mappaRam.exf_voice_vol, 1, 255, 0, PortaSeriale);
			status3 = read_d_d(lettura2, 1, mappaRam.exf_guadagno_telefonico, 1, 255, 0, PortaSeriale);
			status4 = read_d_d(lettura50, 8, mappaRam.exf_periodo_test_sia_ip, 8, 255, 0, PortaSeriale);

			// The statuses are combined with non-short-circuit &, but all four reads have already
			// run above, so the result is the same as with &&.
			if (status1 == 0x00 & status2 == 0x00 & status3 == 0x00 & status4 == 0x00)
			{
				_ram.Centrale.TelSquilli = lettura[0];
				_ram.Centrale.VolumeTelefono = lettura1[0];
				_ram.Centrale.VolumeINTelefono = lettura2[0];
				lettura = new Byte[1];
				status1 = read_d_d(lettura, 1, mappaRam.exf_n_attempts, 1, 255, 0, PortaSeriale);

				if (status1 == 0x00)
				{
					_ram.Centrale.TelTentativi = lettura[0];
					lettura = new Byte[1];
					status1 = read_d_d(lettura, 1, mappaRam.exf_n_messages, 1, 255, 0, PortaSeriale);

					if (status1 == 0x00)
					{
						_ram.Centrale.TelRipetizione = lettura[0];

						// lettura50 holds two little-endian 32-bit periods, and an all-ones value
						// is stored as 0. They are assigned only after the attempts and messages
						// reads succeed, although their bytes came from the first group of reads.
						_ram.Centrale.PeriodoTestSiaIP_1 = ((UInt32)lettura50[0] + ((UInt32)lettura50[1] << 8) + ((UInt32)lettura50[2] << 16) + ((UInt32)lettura50[3] << 24));
						if (_ram.Centrale.PeriodoTestSiaIP_1 == 0xFFFFFFFF)
						{
							_ram.Centrale.PeriodoTestSiaIP_1 = 0;
						}

						_ram.Centrale.PeriodoTestSiaIP_2 = ((UInt32)lettura50[4] + ((UInt32)lettura50[5] << 8) + ((UInt32)lettura50[6] << 16) + ((UInt32)lettura50[7] << 24));
						if (_ram.Centrale.PeriodoTestSiaIP_2 == 0xFFFFFFFF)
						{
							_ram.Centrale.PeriodoTestSiaIP_2 = 0;
						}
					}
					else
					{
						// Failures after the first group pass the actual read status to
						// MessaggioErrore, while a failure in the first group reports code 1.
						MessaggioErrore(status1);
						return false;
					}
				}
				else
				{
					MessaggioErrore(status1);
					return false;
				}
			}
			else
			{
				MessaggioErrore(1);
				return false;
			}

			return true;
		}

		/// <summary>
		/// With quale equal to general.LEGGI_TUTTI it reads the whole phone, key and port tables in
		/// three transfers and decodes every entry. Otherwise it reads only entry quale, offsetting
		/// each address by quale times that table's entry size. Both branches decode the same
		/// layout, need all three reads to succeed, and show MessaggioErrore(1) and hide the bar on
		/// failure; there is no try/catch here.
		/// </summary>
		public bool LeggiTelefono(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
		{
			Byte status1 = 0xFF;
			Byte status2 = 0xFF;
			ASCIIEncoding encoding = new ASCIIEncoding();
			// decriptazione is declared once, outside the loops, so an encryption code outside 0-3
			// keeps the key length from the previous entry, or 0 for the first entry.
			int decriptazione = 0;

			if (PortaSeriale == 255)
			{
				return false;
			}

			if (quale == general.LEGGI_TUTTI)
			{
				//leggi tutto
				Byte[] lettura1 = new Byte[mappaRam.MAX_NUM_STRUCT_TELEFONO];
				Byte[] lettura2 = new Byte[mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT];
				Byte[] lettura3 = new Byte[2 * general.MAX_NUM_TELEFONO];
				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = (int)general.MAX_NUM_TELEFONO;
				pb1.Value = 0;

				status1 = read_d_d(lettura1, mappaRam.MAX_NUM_STRUCT_TELEFONO, mappaRam.exf_phone_number, mappaRam.MAX_NUM_STRUCT_TELEFONO, 0xFF, 0X00, PortaSeriale);
				status2 = read_d_d(lettura2, mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT, mappaRam.exf_encrypted_key, mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT, 0xFF, 0X00, PortaSeriale);
				Byte status3 = read_d_d(lettura3, 2 * general.MAX_NUM_TELEFONO, mappaRam.exf_porta_nexus_sia_ip, 2 * general.MAX_NUM_TELEFONO, 0xFF, 0X00, PortaSeriale);

				if (status1 == 0x00 && status2 == 0x00 && status3 == 0x00)
				{
					for (Byte i = 0; i < general.MAX_NUM_TELEFONO; i++)
					{
						_ram.NumeriTel[i].numero = "";

						// Digits are read up to MAX_NUM_CIFRE_TELEFONO bytes, stopping at the
						// first 0xFF and dropping 0x00 bytes; each remaining byte becomes the char
						// with the same code. For example, 33 34 00 35 FF gives "345".
						for (Byte j = 0; j < general.MAX_NUM_CIFRE_TELEFONO; j++)
						{
							if (lettura1[i * general.MAX_NUM_DATI_TELEFONO + j] == 0xFF)
							{
								break;
							}

							if (lettura1[i * general.MAX_NUM_DATI_TELEFONO + j] != 0xFF && lettura1[i * general.MAX_NUM_DATI_TELEFONO + j] != 0x00)
							{
								_ram.NumeriTel[i].numero += Convert.ToChar(lettura1[i * general.MAX_NUM_DATI_TELEFONO + j]).ToString();
							}
						}
						_ram.NumeriTel[i].numero = _ram.NumeriTel[i].numero.Trim();

						// After the digits come tipo, listen_time, six codice_cliente bytes, an
						// options byte, the encryption code and four area bytes, all at offsets
						// counted from MAX_NUM_CIFRE_TELEFONO.
						_ram.NumeriTel[i].data.tipo = lettura1[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO];
						_ram.NumeriTel[i].data.listen_time = lettura1[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 1];
						_ram.NumeriTel[i].data.codice_cliente = "";
						for (byte h = 0; h < 6; h++)
						{
							// Each of the six bytes is passed as a decimal string to
							// ConvertAny2Any with bases 10 and 16, and the results are joined.
							// This branch trims the result, while the single-entry branch
							// left-pads it to six characters with '0'.
							_ram.NumeriTel[i].data.codice_cliente += myLib.general.ConvertAny2Any(lettura1[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 2 + h].ToString(), 10, 16);
						}
						_ram.NumeriTel[i].data.codice_cliente = _ram.NumeriTel[i].data.codice_cliente.Trim();

						// Bits 0, 1 and 2 of the options byte are send_sms, nexus_polling and
						// sia_ip_polling, and bits 3-7 go to free2-free6. For example, 0x05 gives
						// send_sms 1, nexus_polling 0 and sia_ip_polling 1.
						_ram.NumeriTel[i].data.opzioni.send_sms = Convert.ToByte(myLib.general.IsBitSet(lettura1[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 0));
						_ram.NumeriTel[i].data.opzioni.nexus_polling = Convert.ToByte(myLib.general.IsBitSet(lettura1[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 1));
						_ram.NumeriTel[i].data.opzioni.sia_ip_polling = Convert.ToByte(myLib.general.IsBitSet(lettura1[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 2));

						_ram.NumeriTel[i].data.opzioni.free2 = Convert.ToByte(myLib.general.IsBitSet(lettura1[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 3));
						_ram.NumeriTel[i].data.opzioni.free3 = Convert.ToByte(myLib.general.IsBitSet(lettura1[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 4));
						_ram.NumeriTel[i].data.opzioni.free4 = Convert.ToByte(myLib.general.IsBitSet(lettura1[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 5));
						_ram.NumeriTel[i].data.opzioni.free5 = Convert.ToByte(myLib.general.IsBitSet(lettura1[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 6));
						_ram.NumeriTel[i].data.opzioni.free6 = Convert.ToByte(myLib.general.IsBitSet(lettura1[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 7));

						_ram.NumeriTel[i].data.criptazione = lettura1[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 1];
						byte h1 = _ram.NumeriTel[i].data.criptazione;
						// Code 0 means an empty key, and codes 1, 2 and 3 select key lengths of
						// 16, 24 and 32 characters.
						switch (h1)
						{
							case 0:
								decriptazione = 0;
								break;
							case 1:
								decriptazione = 16;
								break;
							case 2:
								decriptazione = 24;
								break;
							case 3:
								decriptazione = 32;
								break;
						}
						// Keys sit 32 bytes apart in lettura2, so entry i is decoded as ASCII
						// starting at offset i * 32.
						_ram.NumeriTel[i].data.chiave = encoding.GetString(lettura2, i * 32, decriptazione);
						_ram.NumeriTel[i].data.Esa = false;

						// aree is the four bytes after the encryption code, taken low byte first.
						_ram.NumeriTel[i].aree = Convert.ToUInt32(lettura1[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 2]) +
													(Convert.ToUInt32(lettura1[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 3]) << 8) +
													(Convert.ToUInt32(lettura1[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 4]) << 16) +
													(Convert.ToUInt32(lettura1[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 5]) << 24);

						// Ports take two bytes per entry, low byte first; 90 1F gives 8080.
						_ram.portaNexus[i].portaNexus = Convert.ToUInt16(lettura3[i * 2] + (lettura3[i * 2 + 1] << 8));
						pb1.Value++;
					}
				}
				else
				{
					MessaggioErrore(1);
					pb1.Visible = false;
					return false;
				}
				pb1.Visible = false;

			}
			else
			{
				//leggi solo quale
				Byte[] lettura1 = new Byte[general.MAX_NUM_DATI_TELEFONO];
				Byte[] lettura2 = new Byte[mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT];
				Byte[] lettura3 = new Byte[2];
				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = 2;
				pb1.Value = 0;

				// Each address is offset by quale times its table's entry size, so quale must be a
				// valid entry index.
				status1 = read_d_d(lettura1, general.MAX_NUM_DATI_TELEFONO, mappaRam.exf_phone_number + quale * general.MAX_NUM_DATI_TELEFONO, general.MAX_NUM_DATI_TELEFONO, 0xFF, 0X00, PortaSeriale);
				// lettura2 is sized for the whole key table, but only MAX_NUM_DATI_CHIAVI_CRIPT
				// bytes are read into its start, which is why the key is decoded from offset 0.
				status2 = read_d_d(lettura2, general.MAX_NUM_DATI_CHIAVI_CRIPT, mappaRam.exf_encrypted_key + (quale) * general.MAX_NUM_DATI_CHIAVI_CRIPT, general.MAX_NUM_DATI_CHIAVI_CRIPT, 0xFF, 0X00, PortaSeriale);
				Byte status3 = read_d_d(lettura3, 2, mappaRam.exf_porta_nexus_sia_ip + quale * 2, 2, 0xFF, 0X00, PortaSeriale);
				pb1.Value = 1;

				if (status1 == 0x00 && status2 == 0x00 && status3 == 0x00)
				{
					_ram.NumeriTel[quale].numero = "";
					for (Byte j = 0; j < general.MAX_NUM_CIFRE_TELEFONO; j++)
					{
						if (lettura1[j] == 0xFF)
						{
							break;
						}

						if (lettura1[j] != 0xFF && lettura1[j] != 0x00)
						{
							_ram.NumeriTel[quale].numero += Convert.ToChar(lettura1[j]).ToString();
						}
					}
					_ram.NumeriTel[quale].numero = _ram.NumeriTel[quale].numero.Trim();

					_ram.NumeriTel[quale].data.tipo = lettura1[general.MAX_NUM_CIFRE_TELEFONO];
					_ram.NumeriTel[quale].data.listen_time = lettura1[general.MAX_NUM_CIFRE_TELEFONO + 1];
					_ram.NumeriTel[quale].data.codice_cliente = "";
					for (byte k = 0; k < 6; k++)
					{
						_ram.NumeriTel[quale].data.codice_cliente += myLib.general.ConvertAny2Any(lettura1[general.MAX_NUM_CIFRE_TELEFONO + 2 + k].ToString(), 10, 16);
					}
					_ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadLeft(6, '0');

					_ram.NumeriTel[quale].data.opzioni.send_sms = Convert.ToByte(myLib.general.IsBitSet(lettura1[general.MAX_NUM_CIFRE_TELEFONO + 8], 0));
					_ram.NumeriTel[quale].data.opzioni.nexus_polling = Convert.ToByte(myLib.general.IsBitSet(lettura1[general.MAX_NUM_CIFRE_TELEFONO + 8], 1));
					_ram.NumeriTel[quale].data.opzioni.sia_ip_polling = Convert.ToByte(myLib.general.IsBitSet(lettura1[general.MAX_NUM_CIFRE_TELEFONO + 8], 2));

					_ram.NumeriTel[quale].data.opzioni.free2 = Convert.ToByte(myLib.general.IsBitSet(lettura1[general.MAX_NUM_CIFRE_TELEFONO + 8], 3));
					_ram.NumeriTel[quale].data.opzioni.free3 = Convert.ToByte(myLib.general.IsBitSet(lettura1[general.MAX_NUM_CIFRE_TELEFONO + 8], 4));
					_ram.NumeriTel[quale].data.opzioni.free4 = Convert.ToByte(myLib.general.IsBitSet(lettura1[general.MAX_NUM_CIFRE_TELEFONO + 8], 5));
					_ram.NumeriTel[quale].data.opzioni.free5 = Convert.ToByte(myLib.general.IsBitSet(lettura1[general.MAX_NUM_CIFRE_TELEFONO + 8], 6));
					_ram.NumeriTel[quale].data.opzioni.free6 = Convert.ToByte(myLib.general.IsBitSet(lettura1[general.MAX_NUM_CIFRE_TELEFONO + 8], 7));

					_ram.NumeriTel[quale].data.criptazione = lettura1[general.MAX_NUM_CIFRE_TELEFONO + 8 + 1];
					switch (_ram.NumeriTel[quale].data.criptazione)
					{
						case 0:
							decriptazione = 0;
							break;
						case 1:
							decriptazione = 16;
							break;
						case 2:
							decriptazione = 24;
							break;
						case 3:
							decriptazione = 32;
							break;
					}
					_ram.NumeriTel[quale].data.chiave = encoding.GetString(lettura2, 0, decriptazione);
					_ram.NumeriTel[quale].data.Esa = false;

					_ram.NumeriTel[quale].aree = Convert.ToUInt32(lettura1[general.MAX_NUM_CIFRE_TELEFONO + 8 + 2]) +
														(Convert.ToUInt32(lettura1[general.MAX_NUM_CIFRE_TELEFONO + 8 + 3]) << 8) +
														(Convert.ToUInt32(lettura1[general.MAX_NUM_CIFRE_TELEFONO + 8 + 4]) << 16) +
														(Convert.ToUInt32(lettura1[general.MAX_NUM_CIFRE_TELEFONO + 8 + 5]) << 24);

					_ram.portaNexus[quale].portaNexus = Convert.ToUInt16(lettura3[0] + (lettura3[1] << 8));
					// The bar reaches 2 of 2 only after the entry has been fully decoded.
					pb1.Value = 2;
				}
				else
				{
					MessaggioErrore(1);
					pb1.Visible = false;
					return false;
				}
				pb1.Visible = false;
			}

			return true;
		}
	}
}
