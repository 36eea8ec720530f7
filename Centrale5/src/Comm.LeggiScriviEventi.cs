/*
 * Reads and writes the panel's event table and its two output-address tables over the serial link,
 * moving data between the panel's memory and the in-memory image _ram.evento4, _ram.OutAddrOn and
 * _ram.OutAddrOff. LeggiEventi picks a reader from the first three characters of the client's
 * firmware string. The 5.0 reader asks the panel for a list of address ranges, decodes it, reads
 * each range, and unpacks fixed-size event records. ScriviEventi_10_20 and ScriviEventi_30 pack
 * the same fields back into bytes, either for the whole table or for one event. All transfers go
 * through read_d_d and write_d_d, where a return value of 0 means success.
 */
using System;
using System.Windows.Forms;
using System.Net.NetworkInformation;
namespace Centrale5
{
	/// <summary>
	/// Summary description for Comm.
	/// </summary>
	public partial class Comm
	{
		/// <summary>
		/// Fills _ram from the panel using range descriptors that get_events_fm_terminals_50x
		/// returns, and returns true only if every read succeeds. Any failure or exception shows
		/// MessaggioErrore(1, 0) and returns false.
		/// </summary>
		public bool LeggiEventi_50_FAST(ref general.Tag_RAM_Globale _ram,
							int			  		quale,
							ref ToolStripProgressBar  	pb1)
		{
            byte[] vett_trasf = null;
			int indice = 0;
			t_term_smart_read[]  vett_smart_read = null;
			byte[] dati = null;
			// Holds 16 little-endian UInt16 output addresses (32 bytes); the next buffer holds 8
			// (16 bytes).
			byte[] OutAddressesOn = new byte[32];
			byte[] OutAddressesOff = new byte[16];
			byte sys_sig = 0xff;

			try {
				MemoryCopy mem = new MemoryCopy(_ram, this._cliente);
				// vett_trasf is produced from _ram and the client and sent to the panel to ask for
				// the range list.
				mem.ScriviTerminaliSuBuffer_31(ref vett_trasf);

				// Sets how many 14-byte descriptors are expected. For example, with MAX_NUM_ZONE
				// 10 and MAX_NUM_ZONE_DOUBLING 2 it gives (10+2)*3+10 = 46 descriptors, or a
				// 644-byte buffer.
				int num_smart_read = (int)((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING) * 3) + general.MAX_NUM_ZONE;
				byte[] vett_smart_read_arr = new byte[num_smart_read * 14];

				//Effettuo la lettura molti a molti (50.x)
				get_events_fm_terminals_50x(vett_trasf, vett_smart_read_arr);

				vett_smart_read = new t_term_smart_read[num_smart_read];

				// Each 14-byte descriptor is little-endian: bytes 0-3 addr_da, 4-7 addr_a, 8-9
				// ev_da, 10-11 ev_a, 12-13 quanti. For example, bytes 00 02 01 00 give addr_da
				// 0x00010200.
				for(int i=0; i<num_smart_read; ++i)
				{
					vett_smart_read[i] = new t_term_smart_read();

					// devo decodificare i termini
					vett_smart_read[i].addr_da = vett_smart_read_arr[i * 14] +
						((uint)vett_smart_read_arr[i * 14 + 1] << 8) +
						((uint)vett_smart_read_arr[i * 14 + 2] << 16) +
						((uint)vett_smart_read_arr[i * 14 + 3] << 24);
					vett_smart_read[i].addr_a = vett_smart_read_arr[i * 14 + 4] +
						((uint)vett_smart_read_arr[i * 14 + 5] << 8) +
						((uint)vett_smart_read_arr[i * 14 + 6] << 16) +
						((uint)vett_smart_read_arr[i * 14 + 7] << 24);
					vett_smart_read[i].ev_da = (UInt16)(vett_smart_read_arr[i * 14 + 8] +
						((UInt16)vett_smart_read_arr[i * 14 + 9] << 8));
					vett_smart_read[i].ev_a = (UInt16)(vett_smart_read_arr[i * 14 + 10] +
						((UInt16)vett_smart_read_arr[i * 14 + 11] << 8));
					vett_smart_read[i].quanti = (UInt16)(vett_smart_read_arr[i * 14 + 12] +
						((UInt16)vett_smart_read_arr[i * 14 + 13] << 8));
				}

				for (int i = 0; i < vett_smart_read.Length; ++i)
				{
					// A descriptor whose addr_da is all ones is treated as a placeholder. The
					// first one found is overwritten with a fixed event-index range, and the
					// descriptor after it gets a second fixed range.
					if (vett_smart_read[i].addr_da == 0xFFFFFFFF)
					{
						// The first range covers event indices from
						// 2*MAX_NUM_ZONE+MAX_NUM_ZONE_DOUBLING up to that value plus
						// 3*MAX_NUM_PARTIZIONI_EVENTI. Its panel address is eep_eventi plus ev_da
						// records, and Convert.ToUInt16 throws into the catch if a sum exceeds
						// 65535.
						vett_smart_read[i].ev_da = Convert.ToUInt16(general.MAX_NUM_ZONE +
							general.MAX_NUM_ZONE_DOUBLING +
							general.MAX_NUM_ZONE);
						vett_smart_read[i].ev_a = Convert.ToUInt16(general.MAX_NUM_ZONE +
							general.MAX_NUM_ZONE_DOUBLING +
							general.MAX_NUM_ZONE +
							general.MAX_NUM_PARTIZIONI_EVENTI +
							general.MAX_NUM_PARTIZIONI_EVENTI +
							general.MAX_NUM_PARTIZIONI_EVENTI);
						vett_smart_read[i].quanti = Convert.ToUInt16(vett_smart_read[i].ev_a - vett_smart_read[i].ev_da);
						vett_smart_read[i].addr_da = Convert.ToUInt32(mappaRam.eep_eventi + vett_smart_read[i].ev_da * general.MAX_NUM_DATI_EVENTI);
						vett_smart_read[i].addr_a = Convert.ToUInt32(vett_smart_read[i].addr_da + (vett_smart_read[i].quanti * general.MAX_NUM_DATI_EVENTI));

						// The second range starts at
						// 4*MAX_NUM_ZONE+3*MAX_NUM_ZONE_DOUBLING+3*MAX_NUM_PARTIZIONI_EVENTI, and
						// its end adds all the remaining per-category counts and the miscellaneous
						// counts.
						vett_smart_read[i+1].ev_da = Convert.ToUInt16(general.MAX_NUM_ZONE +
							general.MAX_NUM_ZONE_DOUBLING +
							general.MAX_NUM_ZONE +
							general.MAX_NUM_PARTIZIONI_EVENTI +
							general.MAX_NUM_PARTIZIONI_EVENTI +
							general.MAX_NUM_PARTIZIONI_EVENTI +
							general.MAX_NUM_ZONE +
							general.MAX_NUM_ZONE_DOUBLING +
							general.MAX_NUM_ZONE +
							general.MAX_NUM_ZONE_DOUBLING);
						vett_smart_read[i+1].ev_a = Convert.ToUInt16(general.MAX_NUM_ZONE +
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
						vett_smart_read[i+1].quanti = Convert.ToUInt16(vett_smart_read[i+1].ev_a - vett_smart_read[i+1].ev_da);
						vett_smart_read[i+1].addr_da = Convert.ToUInt32(mappaRam.eep_eventi + vett_smart_read[i+1].ev_da * general.MAX_NUM_DATI_EVENTI);
						vett_smart_read[i+1].addr_a = Convert.ToUInt32(vett_smart_read[i].addr_da + (vett_smart_read[i].quanti * general.MAX_NUM_DATI_EVENTI));

						// Only the first placeholder is replaced. Any later all-ones descriptor
						// keeps its value and is skipped by the read loop below.
						break;
					}
				}

				// Reads both output-address tables before reading any events. _ram.OutAddrOn and
				// _ram.OutAddrOff change only if both reads return 0.
				byte retval = read_d_d(OutAddressesOn, OutAddressesOn.Length, mappaRam.eep_out_add, 32, sys_sig, 0, PortaSeriale);
				byte retval2 = read_d_d(OutAddressesOff, OutAddressesOff.Length, mappaRam.eep_out_add + 32, 16, sys_sig, 0, PortaSeriale);

				if (retval == 0 && retval2 == 0)
				{
					for (int i = 0; i < 16; i++)
					{
						// Byte pairs are joined low byte first. For example, bytes 34 12 give
						// 0x1234.
						_ram.OutAddrOn[i] = (UInt16)(OutAddressesOn[i * 2] | (OutAddressesOn[i * 2 + 1] << 8));
					}

					for (int i = 0; i < 8; i++)
					{
						_ram.OutAddrOff[i] = (UInt16)(OutAddressesOff[i * 2] | (OutAddressesOff[i * 2 + 1] << 8));
					}


					// Events are written into _ram range by range. If a later read fails, the
					// ranges already copied remain in _ram even though the method returns false.
					for (int j = 0; j < vett_smart_read.Length; ++j)
					{
						if (vett_smart_read[j].addr_da != 0xFFFFFFFF)
						{
							// Reads quanti whole records from addr_da in one transfer. ev_da +
							// quanti must stay within _ram.evento4.
							indice = general.MAX_NUM_DATI_EVENTI * vett_smart_read[j].quanti;
							dati = new byte[indice];
							if (read_d_d(dati, indice, Convert.ToInt32(vett_smart_read[j].addr_da), indice, sys_sig, 0, PortaSeriale) == 0)
							{
								for (UInt16 i = 0; i < vett_smart_read[j].quanti; ++i)
								{
									// Record layout, in bytes: 0-1 numtel_on, 2-3 numtel_off, 4-5
									// opzioni, 6 data, 7 mess_tipo, 8-9 mess_a/mess_b, 10-11
									// uscita_on, 12-13 uscita_off, 14-15 event codes, 16-17
									// output_added_on, 18 output_added_off, 19 scelta_sia, 20 sms
									// index, 21-22 dimmers, 23 macro_type, 24-25 macro_param, 26
									// tapp_su_evento. This is the same layout ScriviEventi_30
									// writes.
									_ram.evento4[vett_smart_read[j].ev_da + i].numtel_on.num  = (UInt16)(dati[i * general.MAX_NUM_DATI_EVENTI] | ((UInt16)dati[i * general.MAX_NUM_DATI_EVENTI + 1] << 8));
									_ram.evento4[vett_smart_read[j].ev_da + i].numtel_off.num = (UInt16)(dati[i * general.MAX_NUM_DATI_EVENTI + 2] | ((UInt16)dati[i * general.MAX_NUM_DATI_EVENTI + 3] << 8));
									_ram.evento4[vett_smart_read[j].ev_da + i].ev_opt.opzioni = (UInt16)(dati[i * general.MAX_NUM_DATI_EVENTI + 4] | (dati[i * general.MAX_NUM_DATI_EVENTI + 5] << 8));
									_ram.evento4[vett_smart_read[j].ev_da + i].ev_data.data   = dati[i * general.MAX_NUM_DATI_EVENTI + 6];
									_ram.evento4[vett_smart_read[j].ev_da + i].mess_tipo = dati[i * general.MAX_NUM_DATI_EVENTI + 7];
									_ram.evento4[vett_smart_read[j].ev_da + i].mess_a    = dati[i * general.MAX_NUM_DATI_EVENTI + 8];
									_ram.evento4[vett_smart_read[j].ev_da + i].mess_b    = dati[i * general.MAX_NUM_DATI_EVENTI + 9];
									_ram.evento4[vett_smart_read[j].ev_da + i].uscita_on  = (UInt16)(dati[i * general.MAX_NUM_DATI_EVENTI + 10] | (dati[i * general.MAX_NUM_DATI_EVENTI + 11] << 8));
									_ram.evento4[vett_smart_read[j].ev_da + i].uscita_off = (UInt16)(dati[i * general.MAX_NUM_DATI_EVENTI + 12] | (dati[i * general.MAX_NUM_DATI_EVENTI + 13] << 8));
									_ram.evento4[vett_smart_read[j].ev_da + i].event_code_att = dati[i * general.MAX_NUM_DATI_EVENTI + 14];
									_ram.evento4[vett_smart_read[j].ev_da + i].event_code_rip = dati[i * general.MAX_NUM_DATI_EVENTI + 15];
									_ram.evento4[vett_smart_read[j].ev_da + i].output_added_on = (UInt16)(dati[i * general.MAX_NUM_DATI_EVENTI + 16] | (dati[i * general.MAX_NUM_DATI_EVENTI + 17] << 8));
									_ram.evento4[vett_smart_read[j].ev_da + i].output_added_off= dati[i * general.MAX_NUM_DATI_EVENTI + 18];
									_ram.evento4[vett_smart_read[j].ev_da + i].scelta_sia = dati[i * general.MAX_NUM_DATI_EVENTI + 19];
									_ram.evento4[vett_smart_read[j].ev_da + i].ev_sms.index = dati[i * general.MAX_NUM_DATI_EVENTI + 20];
									_ram.evento4[vett_smart_read[j].ev_da + i].uscita_on_dimmer = dati[i * general.MAX_NUM_DATI_EVENTI + 21];
									_ram.evento4[vett_smart_read[j].ev_da + i].uscita_off_dimmer = dati[i * general.MAX_NUM_DATI_EVENTI + 22];
									_ram.evento4[vett_smart_read[j].ev_da + i].macro_type = dati[i * general.MAX_NUM_DATI_EVENTI + 23];
									_ram.evento4[vett_smart_read[j].ev_da + i].macro_param = (UInt16)(dati[i * general.MAX_NUM_DATI_EVENTI + 24] | (dati[i * general.MAX_NUM_DATI_EVENTI + 25] << 8));
									// For macro type 0x0a on REV_31 firmware, byte 24 carries two
									// nibbles and byte 25 is ignored. For example, 0x23 gives din
									// 2 and rel 3, so macro_param becomes 0x0203.
									if (dati[i * general.MAX_NUM_DATI_EVENTI + 23] == 0x0a && _ram.firmware == REV_31)
									{
										byte hi = dati[i * general.MAX_NUM_DATI_EVENTI + 24];
										byte din = Convert.ToByte((hi & 0xf0) >> 4);
										byte rel = Convert.ToByte(hi & 0x0f);
										// If din is not below MAX_NUM_TASTIERE_EVENTI or rel is
										// above 4, the macro is cleared to type 0 and param 0.
										// ScriviEventi_30 stores macro_param as it is, without
										// this repacking.
										if ((din >= general.MAX_NUM_TASTIERE_EVENTI) || (rel >= 5))
										{
											_ram.evento4[vett_smart_read[j].ev_da + i].macro_type = 0x00;
											_ram.evento4[vett_smart_read[j].ev_da + i].macro_param = 0x0000;
										}
										else
											_ram.evento4[vett_smart_read[j].ev_da + i].macro_param = (UInt16)(rel + (din << 8));
									}
									_ram.evento4[vett_smart_read[j].ev_da + i].tapp_su_evento = dati[i * general.MAX_NUM_DATI_EVENTI + 26];
								}
							}
							else
							{
								MessaggioErrore(1, (int)0);
								return false;
							}
						}
					}
				}
				else
				{
					MessaggioErrore(1, (int)0);
					return false;
				}
				return true;
			}
			catch
			{
				// Catches every exception, including conversion overflows and index errors in the
				// code above, and reports it like a failed read.
				MessaggioErrore(1, (int)0);
				return false;
			}
        }

		/// <summary>
		/// Chooses the reader by firmware prefix. "1.0" and "2.0" go to LeggiEventi_10_20, "3.0" to
		/// LeggiEventi_30, "3.1" and "4.0" to LeggiEventi_31_FAST, and "5.0" or any other prefix to
		/// LeggiEventi_50_FAST.
		/// </summary>
		public bool LeggiEventi(ref general.Tag_RAM_Globale _ram,
							int			  		quale,
							ref ToolStripProgressBar  	pb1)
		{
			// Firmware must have at least three characters, or Substring throws
			// ArgumentOutOfRangeException; nothing in this method catches it. For example, "4.0.2"
			// selects "4.0".
			switch (this._cliente.Firmware.Substring(0, 3))
			{
				case "1.0":
				case "2.0":
					return this.LeggiEventi_10_20(ref _ram, quale, ref pb1);
				case "3.0":
					return this.LeggiEventi_30(ref _ram, quale, ref pb1);
				case "3.1":
				case "4.0":
					return this.LeggiEventi_31_FAST(ref _ram, quale, ref pb1);
				case "5.0":
                    return this.LeggiEventi_50_FAST(ref _ram, quale, ref pb1);
				default:
					return this.LeggiEventi_50_FAST(ref _ram, quale, ref pb1);
			}
        }

		/// <summary>
		/// Writes events in the older record layout, which is the first 23 bytes of each record. In
		/// that layout uscita_on, uscita_off and macro_param keep only their low byte and
		/// tapp_su_evento is not sent. Output addresses go as one byte each.
		/// </summary>
		public bool ScriviEventi_10_20(ref general.Tag_RAM_Globale	  _ram,
							   int			  	  quale,
							   ref ToolStripProgressBar  	  pb1)
		{
			byte retval = 0xff;
			byte retval2 = 0xff;
			byte[] outAddrOn = new byte[16];
			byte[] outAddrOff = new byte[8];
			byte sys_sig = 0xff;

			// Port number 255 returns false at once, with no error message and no change to the
			// progress bar.
			if (PortaSeriale == 255)
			{
				return false;
			}
			// LEGGI_TUTTI selects a full-table write. Any other value of quale is used as the
			// index of a single event.
			if (quale == general.LEGGI_TUTTI)	// scrivi su CB
			{
				// The buffer must hold MAX_NUM_EVENTI records of MAX_NUM_DATI_EVENTI bytes. Bytes
				// past offset 22 in each record stay zero.
				byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];
				int i;

				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = 2;
				pb1.Value = 0;

				for (i = 0; i < general.MAX_NUM_EVENTI; i++)
				{
					dati[i * general.MAX_NUM_DATI_EVENTI + 0] = (byte)(_ram.evento4[i].numtel_on.num & 0x00ff);
					dati[i * general.MAX_NUM_DATI_EVENTI + 1] = (byte)((_ram.evento4[i].numtel_on.num & 0xff00) >> 8);
					dati[i * general.MAX_NUM_DATI_EVENTI + 2] = (byte)(_ram.evento4[i].numtel_off.num & 0x00ff);
					dati[i * general.MAX_NUM_DATI_EVENTI + 3] = (byte)((_ram.evento4[i].numtel_off.num & 0xff00) >> 8);
					dati[i * general.MAX_NUM_DATI_EVENTI + 4] = (byte)(_ram.evento4[i].ev_opt.opzioni & 0x00ff);
					dati[i * general.MAX_NUM_DATI_EVENTI + 5] = (byte)((_ram.evento4[i].ev_opt.opzioni & 0xff00) >> 8);
					dati[i * general.MAX_NUM_DATI_EVENTI + 6] = _ram.evento4[i].ev_data.data;
					dati[i * general.MAX_NUM_DATI_EVENTI + 7] = _ram.evento4[i].mess_tipo;
					dati[i * general.MAX_NUM_DATI_EVENTI + 8] = _ram.evento4[i].mess_a;
					dati[i * general.MAX_NUM_DATI_EVENTI + 9] = _ram.evento4[i].mess_b;
					// Masking to the low byte keeps Convert.ToByte from overflowing, so any upper
					// bits of the 16-bit fields are dropped.
					dati[i * general.MAX_NUM_DATI_EVENTI + 10] = Convert.ToByte(_ram.evento4[i].uscita_on & 0x00ff);
					dati[i * general.MAX_NUM_DATI_EVENTI + 11] = Convert.ToByte(_ram.evento4[i].uscita_off & 0x00ff);
					dati[i * general.MAX_NUM_DATI_EVENTI + 12] = _ram.evento4[i].event_code_att;
					dati[i * general.MAX_NUM_DATI_EVENTI + 13] = _ram.evento4[i].event_code_rip;
					dati[i * general.MAX_NUM_DATI_EVENTI + 14] = (byte)(_ram.evento4[i].output_added_on & 0x00ff);
					dati[i * general.MAX_NUM_DATI_EVENTI + 15] = (byte)((_ram.evento4[i].output_added_on & 0xff00) >> 8);
					dati[i * general.MAX_NUM_DATI_EVENTI + 16] = _ram.evento4[i].output_added_off;
					dati[i * general.MAX_NUM_DATI_EVENTI + 17] = _ram.evento4[i].scelta_sia;
					dati[i * general.MAX_NUM_DATI_EVENTI + 18] = _ram.evento4[i].ev_sms.index;
					dati[i * general.MAX_NUM_DATI_EVENTI + 19] = _ram.evento4[i].uscita_on_dimmer;
					dati[i * general.MAX_NUM_DATI_EVENTI + 20] = _ram.evento4[i].uscita_off_dimmer;
					dati[i * general.MAX_NUM_DATI_EVENTI + 21] = _ram.evento4[i].macro_type;
					dati[i * general.MAX_NUM_DATI_EVENTI + 22] = Convert.ToByte(_ram.evento4[i].macro_param & 0x00ff);
				}

				// Each OutAddrOn and OutAddrOff value must be at most 255, or Convert.ToByte
				// throws OverflowException, which nothing here catches.
				for (i = 0; i < 16; i++)
				{
					outAddrOn[i] = Convert.ToByte(_ram.OutAddrOn[i]);
				}

				for (i=0; i<8; i++)
				{
					outAddrOff[i] = Convert.ToByte(_ram.OutAddrOff[i]);
				}


                /* scrivi su eeprom */
				pb1.Value = 1;
				// The progress bar moves 0, 1, 2 around the writes and is hidden again before the
				// method returns.
				retval = write_d_d(dati,
									mappaRam.MAX_NUM_STRUCT_EVENTI,
									mappaRam.eep_eventi,
									mappaRam.MAX_NUM_STRUCT_EVENTI,
									sys_sig,
								0,
									PortaSeriale);
				// The address tables are written only after the event block succeeds. If the block
				// fails, retval2 keeps its start value 0xff and the result is false.
				if (retval == 0)
				{
					// The 16-byte on table goes to eep_out_add, and the 8-byte off table goes
					// directly after it at eep_out_add + 16.
					retval = write_d_d(outAddrOn,
										16,
										mappaRam.eep_out_add,
										16,
										sys_sig,
										0,
										PortaSeriale);
					retval2 = write_d_d(outAddrOff,
										8,
										mappaRam.eep_out_add + 16,
										8,
										sys_sig,
										0,
										PortaSeriale);
				}

				pb1.Value = 2;
				pb1.Visible = false;
				if (retval == 0 && retval2 == 0 )
					return true;
				MessaggioErrore((int)1, (int)1);
				return false;
			}
			else
			{
				// Only bytes 0-22 are filled; the rest of the record is sent as zeros.
				byte[] dati = new byte[general.MAX_NUM_DATI_EVENTI];

				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = 2;
				pb1.Value = 0;

				dati[0] = (byte)(_ram.evento4[quale].numtel_on.num & 0x00ff);
				dati[1] = (byte)((_ram.evento4[quale].numtel_on.num & 0xff00) >> 8);
				dati[2] = (byte)(_ram.evento4[quale].numtel_off.num & 0x00ff);
				dati[3] = (byte)((_ram.evento4[quale].numtel_off.num & 0xff00) >> 8);
				dati[4] = (byte)(_ram.evento4[quale].ev_opt.opzioni & 0x00ff);
				dati[5] = (byte)((_ram.evento4[quale].ev_opt.opzioni & 0xff00) >> 8);
				dati[6] = _ram.evento4[quale].ev_data.data;
				dati[7] = _ram.evento4[quale].mess_tipo;
				dati[8] = _ram.evento4[quale].mess_a;
				dati[9] = _ram.evento4[quale].mess_b;
				dati[10] = Convert.ToByte(_ram.evento4[quale].uscita_on & 0x00ff);
				dati[11] = Convert.ToByte(_ram.evento4[quale].uscita_off & 0x00ff);
				dati[12] = _ram.evento4[quale].event_code_att;
				dati[13] = _ram.evento4[quale].event_code_rip;
				dati[14] = (byte)(_ram.evento4[quale].output_added_on & 0x00ff);
				dati[15] = (byte)((_ram.evento4[quale].output_added_on & 0xff00) >> 8);
				dati[16] = _ram.evento4[quale].output_added_off;
				dati[17] = _ram.evento4[quale].scelta_sia;
				dati[18] = _ram.evento4[quale].ev_sms.index;
				dati[19] = _ram.evento4[quale].uscita_on_dimmer;
				dati[20] = _ram.evento4[quale].uscita_off_dimmer;
				dati[21] = _ram.evento4[quale].macro_type;
				dati[22] = Convert.ToByte(_ram.evento4[quale].macro_param & 0x00ff);

				for (int i = 0; i < 16; i++)
				{
					outAddrOn[i] = Convert.ToByte(_ram.OutAddrOn[i]);
				}

				for (int i=0; i<8; i++)
				{
					outAddrOff[i] = Convert.ToByte(_ram.OutAddrOff[i]);
				}

				pb1.Value = 1;
				// Only this event's record is written, at eep_eventi + quale *
				// MAX_NUM_DATI_EVENTI. For example, quale 3 with 27-byte records writes at offset
				// 81.
				byte retvalEventi = write_d_d(dati,
					general.MAX_NUM_DATI_EVENTI,
					mappaRam.eep_eventi + quale * general.MAX_NUM_DATI_EVENTI,
					general.MAX_NUM_DATI_EVENTI,
					sys_sig,
						0,
					PortaSeriale);
				// Both output-address tables are rewritten even for a single event, and all three
				// writes run whatever their separate results are.
				retval = write_d_d(outAddrOn,
									16,
									mappaRam.eep_out_add,
									16,
									sys_sig,
									0,
									PortaSeriale);
				retval2 = write_d_d(outAddrOff,
									8,
									mappaRam.eep_out_add + 16,
									8,
									sys_sig,
									0,
									PortaSeriale);

				pb1.Value = 2;
				pb1.Visible = false;
				// Succeeds only if all three writes return 0. Otherwise MessaggioErrore(1, 1) is
				// shown, which differs from the read error (1, 0).
				if (retvalEventi == 0 && retval == 0 && retval2 == 0)
					return true;
				MessaggioErrore((int)1, (int)1);
				return false;
			}
        }
		
        /// <summary>
        /// Writes events in the full record layout that LeggiEventi_50_FAST decodes, and sends
        /// output addresses as little-endian UInt16 values. Everything else, including the port
        /// check, progress bar steps and write order, matches ScriviEventi_10_20.
        /// </summary>
        public bool ScriviEventi_30(ref general.Tag_RAM_Globale	  _ram,
								   int			  	  quale,
								   ref ToolStripProgressBar  	  pb1)
		{
			byte retval = 0xff;
			byte retval2 = 0xff;
			byte[] outAddrOn = new byte[32];
			byte[] outAddrOff = new byte[16];
			byte sys_sig = 0xff;

			if (PortaSeriale == 255)
			{
				return false;
			}
			if (quale == general.LEGGI_TUTTI)	// scrivi su CB
			{
				byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];
				int i;

				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = 2;
				pb1.Value = 0;

				for (i = 0; i < general.MAX_NUM_EVENTI; i++)
				{
					dati[i * general.MAX_NUM_DATI_EVENTI + 0] = (byte)(_ram.evento4[i].numtel_on.num & 0x00ff);
					dati[i * general.MAX_NUM_DATI_EVENTI + 1] = (byte)((_ram.evento4[i].numtel_on.num & 0xff00) >> 8);
					dati[i * general.MAX_NUM_DATI_EVENTI + 2] = (byte)(_ram.evento4[i].numtel_off.num & 0x00ff);
					dati[i * general.MAX_NUM_DATI_EVENTI + 3] = (byte)((_ram.evento4[i].numtel_off.num & 0xff00) >> 8);
					dati[i * general.MAX_NUM_DATI_EVENTI + 4] = (byte)(_ram.evento4[i].ev_opt.opzioni & 0x00ff);
					dati[i * general.MAX_NUM_DATI_EVENTI + 5] = (byte)((_ram.evento4[i].ev_opt.opzioni & 0xff00) >> 8);
					dati[i * general.MAX_NUM_DATI_EVENTI + 6] = _ram.evento4[i].ev_data.data;
					dati[i * general.MAX_NUM_DATI_EVENTI + 7] = _ram.evento4[i].mess_tipo;
					dati[i * general.MAX_NUM_DATI_EVENTI + 8] = _ram.evento4[i].mess_a;
					dati[i * general.MAX_NUM_DATI_EVENTI + 9] = _ram.evento4[i].mess_b;
					// In this layout uscita_on and uscita_off use both bytes, so each 16-bit value
					// is split low byte first.
					dati[i * general.MAX_NUM_DATI_EVENTI + 10] = (byte)(_ram.evento4[i].uscita_on & 0x00ff);
					dati[i * general.MAX_NUM_DATI_EVENTI + 11] = (byte)((_ram.evento4[i].uscita_on & 0xff00) >> 8);
					dati[i * general.MAX_NUM_DATI_EVENTI + 12] = (byte)(_ram.evento4[i].uscita_off & 0x00ff);
					dati[i * general.MAX_NUM_DATI_EVENTI + 13] = (byte)((_ram.evento4[i].uscita_off & 0xff00) >> 8);
					dati[i * general.MAX_NUM_DATI_EVENTI + 14] = _ram.evento4[i].event_code_att;
					dati[i * general.MAX_NUM_DATI_EVENTI + 15] = _ram.evento4[i].event_code_rip;
					dati[i * general.MAX_NUM_DATI_EVENTI + 16] = (byte)(_ram.evento4[i].output_added_on & 0x00ff);
					dati[i * general.MAX_NUM_DATI_EVENTI + 17] = (byte)((_ram.evento4[i].output_added_on & 0xff00) >> 8);
					dati[i * general.MAX_NUM_DATI_EVENTI + 18] = _ram.evento4[i].output_added_off;
					dati[i * general.MAX_NUM_DATI_EVENTI + 19] = _ram.evento4[i].scelta_sia;
					dati[i * general.MAX_NUM_DATI_EVENTI + 20] = _ram.evento4[i].ev_sms.index;
					dati[i * general.MAX_NUM_DATI_EVENTI + 21] = _ram.evento4[i].uscita_on_dimmer;
					dati[i * general.MAX_NUM_DATI_EVENTI + 22] = _ram.evento4[i].uscita_off_dimmer;
					dati[i * general.MAX_NUM_DATI_EVENTI + 23] = _ram.evento4[i].macro_type;
					// macro_param is split into two bytes at offsets 24-25 and tapp_su_evento goes
					// at offset 26, so MAX_NUM_DATI_EVENTI must be at least 27.
					dati[i * general.MAX_NUM_DATI_EVENTI + 24] = (byte)(_ram.evento4[i].macro_param & 0x00ff);
					dati[i * general.MAX_NUM_DATI_EVENTI + 25] = (byte)((_ram.evento4[i].macro_param & 0xff00) >> 8);
					dati[i * general.MAX_NUM_DATI_EVENTI + 26] = _ram.evento4[i].tapp_su_evento;
				}

				// Each address takes two bytes, low byte first. For example, 0x0102 is written as
				// 02 01, which is the order the reader joins them back.
				for (i = 0; i < 16; i++)
				{
					outAddrOn[i * 2 + 0] = (byte)(_ram.OutAddrOn[i]);
					outAddrOn[i * 2 + 1] = (byte)(_ram.OutAddrOn[i] >> 8);
				}

				for (i=0; i<8; i++)
				{
					outAddrOff[i * 2 + 0] = (byte)(_ram.OutAddrOff[i]);
					outAddrOff[i * 2 + 1] = (byte)(_ram.OutAddrOff[i] >> 8);
				}


				pb1.Value = 1;
				retval = write_d_d(dati,
									mappaRam.MAX_NUM_STRUCT_EVENTI,
									mappaRam.eep_eventi,
									mappaRam.MAX_NUM_STRUCT_EVENTI,
									sys_sig,
								  0,
									PortaSeriale);
				if (retval == 0)
				{
					// The event block must succeed before these writes run. The on table takes 32
					// bytes at eep_out_add.
					retval = write_d_d(outAddrOn,
										32,
										mappaRam.eep_out_add,
										32,
										sys_sig,
										0,
										PortaSeriale);
					// The off table starts 32 bytes after eep_out_add, right after the wider on
					// table. The 10_20 writer places it at offset 16 instead.
					retval2 = write_d_d(outAddrOff,
										16,
										mappaRam.eep_out_add + 32,
										16,
										sys_sig,
										0,
										PortaSeriale);
				}

				pb1.Value = 2;
				pb1.Visible = false;
				if (retval == 0 && retval2 == 0)
					return true;
				MessaggioErrore((int)1, (int)1);
				return false;
			}
			else
			{
				byte[] dati = new byte[general.MAX_NUM_DATI_EVENTI];

				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = 2;
				pb1.Value = 0;

				dati[0] = (byte)(_ram.evento4[quale].numtel_on.num & 0x00ff);
				dati[1] = (byte)((_ram.evento4[quale].numtel_on.num & 0xff00) >> 8);
				dati[2] = (byte)(_ram.evento4[quale].numtel_off.num & 0x00ff);
				dati[3] = (byte)((_ram.evento4[quale].numtel_off.num & 0xff00) >> 8);
				dati[4] = (byte)(_ram.evento4[quale].ev_opt.opzioni & 0x00ff);
				dati[5] = (byte)((_ram.evento4[quale].ev_opt.opzioni & 0xff00) >> 8);
				dati[6] = _ram.evento4[quale].ev_data.data;
				dati[7] = _ram.evento4[quale].mess_tipo;
				dati[8] = _ram.evento4[quale].mess_a;
				dati[9] = _ram.evento4[quale].mess_b;
				dati[10] = (byte)(_ram.evento4[quale].uscita_on & 0x00ff);
				dati[11] = (byte)((_ram.evento4[quale].uscita_on & 0xff00) >> 8);
				dati[12] = (byte)(_ram.evento4[quale].uscita_off & 0x00ff);
				dati[13] = (byte)((_ram.evento4[quale].uscita_off & 0xff00) >> 8);
				dati[14] = _ram.evento4[quale].event_code_att;
				dati[15] = _ram.evento4[quale].event_code_rip;
				dati[16] = (byte)(_ram.evento4[quale].output_added_on & 0x00ff);
				dati[17] = (byte)((_ram.evento4[quale].output_added_on & 0xff00) >> 8);
				dati[18] = _ram.evento4[quale].output_added_off;
				dati[19] = _ram.evento4[quale].scelta_sia;
				dati[20] = _ram.evento4[quale].ev_sms.index;
				dati[21] = _ram.evento4[quale].uscita_on_dimmer;
				dati[22] = _ram.evento4[quale].uscita_off_dimmer;
				dati[23] = _ram.evento4[quale].macro_type;
				dati[24] = (byte)(_ram.evento4[quale].macro_param & 0x00ff);
				dati[25] = (byte)((_ram.evento4[quale].macro_param & 0xff00) >> 8);
				dati[26] = _ram.evento4[quale].tapp_su_evento;

				for (int i = 0; i < 16; i++)
				{
					outAddrOn[i * 2 + 0] = (byte)(_ram.OutAddrOn[i]);
					outAddrOn[i * 2 + 1] = (byte)(_ram.OutAddrOn[i] >> 8);
				}

				for (int i=0; i<8; i++)
				{
					outAddrOff[i * 2 + 0] = (byte)(_ram.OutAddrOff[i]);
					outAddrOff[i * 2 + 1] = (byte)(_ram.OutAddrOff[i] >> 8);
				}

				pb1.Value = 1;
				// Writes a single 27-byte-layout record at the offset of event quale, as in the
				// older writer.
				byte retvalEventi = write_d_d(dati,
					general.MAX_NUM_DATI_EVENTI,
					mappaRam.eep_eventi + quale * general.MAX_NUM_DATI_EVENTI,
					general.MAX_NUM_DATI_EVENTI,
					sys_sig,
						0,
					PortaSeriale);
				// Both address tables are sent in the 16-bit layout, whether or not the
				// single-event write succeeded.
				retval = write_d_d(outAddrOn,
									32,
									mappaRam.eep_out_add,
									32,
									sys_sig,
									0,
									PortaSeriale);
				retval2 = write_d_d(outAddrOff,
									16,
									mappaRam.eep_out_add + 32,
									16,
									sys_sig,
									0,
									PortaSeriale);

				pb1.Value = 2;
				pb1.Visible = false;
				// All three results must be 0. Any failure shows MessaggioErrore(1, 1) and returns
				// false, and the panel may keep whatever part of the writes went through.
				if (retvalEventi == 0 && retval == 0 && retval2 == 0)
					return true;
				MessaggioErrore((int)1, (int)1);
				return false;
			}
        }
    }
}
