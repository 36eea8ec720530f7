/*
 * Moves timer schedules, astronomical-clock offsets, geographic coordinates, dimmer output scenes
 * and per-receiver key data between the in-memory Tag_RAM_Globale image and the device's memory
 * over the serial port. Each method packs or unpacks fixed-size byte records and passes them to
 * read_d_d or write_d_d. A return code of 0 counts as success, and any other code is reported
 * through MessaggioErrore, with 0 as the second argument on read paths and 1 on write paths.
 * LeggiTimer, ScriviTimer and the two scene wrappers look at the first three characters of
 * _cliente.Firmware and forward to the _40 methods. Reads and writes share one byte layout per
 * block, so both sides must change together.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO.Ports;

namespace Centrale6
{
	public partial class Comm
	{
		/// <summary>
		/// Writes the shared key and the sequence-number table for receiver IDRic, each only when
		/// its isUsato flag is set. It returns false as soon as either write reports a nonzero
		/// code, so a failed key write leaves the sequence numbers unwritten. With neither flag set
		/// it returns true without any transfer.
		/// </summary>
		public bool ScriviSharedKey_SequenceNumber(general.Tag_RAM_Globale _ram, byte IDRic)
		{
			byte ee = 0xFF;
			byte[] VeByte = new byte[4];
			byte[] VeByte400 = new byte[400];
			string[] stringhe = null;
			// Aggiornamento chiave shared KEY
			if (_ram.SharedKeys[IDRic].isUsato)
			{
				// Each receiver owns a 4-byte key slot, so IDRic 3 lands at eep_shared_keys + 12.
				int addr = Convert.ToInt32(mappaRam.eep_shared_keys + (4 * IDRic));
				// The key is held as four decimal byte values joined by '#', e.g. "12#34#56#78"
				// becomes bytes 12, 34, 56, 78 in that order. Convert.ToByte throws for a part
				// that is not a number or lies outside 0-255, and nothing here catches that.
				stringhe = _ram.SharedKeys[IDRic].SharedKey.Split('#');
				if (stringhe.Length == 4)
				{
					VeByte[0] = Convert.ToByte(stringhe[0]);
					VeByte[1] = Convert.ToByte(stringhe[1]);
					VeByte[2] = Convert.ToByte(stringhe[2]);
					VeByte[3] = Convert.ToByte(stringhe[3]);
				}

				ee = write_d_d(VeByte, 4, addr, 4, 0xFF, 0, PortaSeriale);
				if (ee != 0)
				{
					MessaggioErrore(ee, 1);
					return false;
				}
			}

			// Aggiornamento Nonce
			if (_ram.SequenceNumber[IDRic].isUsato)
			{
				// Each receiver owns a 400-byte block of sequence numbers, so IDRic 2 starts at
				// eep_sequence_number + 800.
				int addr = Convert.ToInt32(mappaRam.eep_sequence_number + (400 * IDRic));
				// Entry j fills bytes j*4 to j*4+3, e.g. j = 5 fills bytes 20-23. The 400-byte
				// buffer holds at most 100 such entries, so MAX_NUM_RADIO_KEYS must not exceed
				// 100.
				for (byte j = 0; j < general.MAX_NUM_RADIO_KEYS; j++)
				{
					if (_ram.SequenceNumber[IDRic].SequenceNumber[j] != null)
					{
						stringhe = _ram.SequenceNumber[IDRic].SequenceNumber[j].Split('#');
						if (stringhe.Length == 4)
						{
							VeByte400[j * 4] = Convert.ToByte(stringhe[0]);
							VeByte400[j * 4 + 1] = Convert.ToByte(stringhe[1]);
							VeByte400[j * 4 + 2] = Convert.ToByte(stringhe[2]);
							VeByte400[j * 4 + 3] = Convert.ToByte(stringhe[3]);
						}
					}
					else
					{
						// A null entry is written as four 0xFF bytes rather than skipped, so the
						// whole 400-byte block still goes out in a single write.
						VeByte400[j * 4] = 0xFF;
						VeByte400[j * 4 + 1] = 0xFF;
						VeByte400[j * 4 + 2] = 0xFF;
						VeByte400[j * 4 + 3] = 0xFF;
					}
				}

				ee = write_d_d(VeByte400, 400, addr, 400, 0xFF, 0, PortaSeriale);
				if (ee != 0)
				{
					MessaggioErrore(ee, 1);
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Reads timer programs and astro-clock settings from the device into _ram: every record
		/// when quale equals general.LEGGI_TUTTI, otherwise only the record at index quale. Each
		/// read runs only if the previous one returned 0. Because the codes start at 0xFF, a
		/// skipped read still counts as a failure. On failure the method shows MessaggioErrore(1,
		/// 0) and returns false with _ram not yet updated.
		/// </summary>
		public bool LeggiTimer_40(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
		{
			byte ee = 0xFF;
			byte ee2 = 0xFF;
			int conta = 0;
			// A PortaSeriale value of 0xFF makes the method return false at once, with no message
			// and no progress bar.
			if (PortaSeriale == 0xFF)
			{
				return false;
			}
			if (quale == general.LEGGI_TUTTI)
			{
				// buffer receives every timer record back to back. buffer2 receives every astro
				// record, followed by 16 bytes holding longitude and latitude as two doubles.
				byte[] buffer = new byte[(int) mappaRam.MAX_NUM_STRUCT_TIMERS];
				byte[] buffer2 = new byte[(int) (mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH + 16)];
				pb1.Visible = true;
				pb1.Minimum = 0;
				// The bar advances once per decoded timer, so its maximum is the timer count.
				pb1.Maximum = (int) (general.MAX_NUM_TIMERS);
				pb1.Value = 0;

				byte ee3 = read_d_d(buffer, (int) mappaRam.MAX_NUM_STRUCT_TIMERS, (int) mappaRam.exf_prg_timers, (int) mappaRam.MAX_NUM_STRUCT_TIMERS, 0xFF, 0, PortaSeriale);

				if (ee3 == 0)
				{
					ee = read_d_d(buffer2, Convert.ToInt32(mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH + 16), Convert.ToInt32(mappaRam.exf_prg_astro_watch), Convert.ToInt32(mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH + 16), 0xFF, 0, PortaSeriale);
				}
				if (ee3 == 0 && ee == 0)
				{
					// Record i starts at i * MAX_NUM_DATI_TIMERS. conta is reset for each record,
					// so it is the offset inside the record, not inside the buffer.
					for (byte i = 0; i < general.MAX_NUM_TIMERS; i++)
					{
						conta = 0;
						// Each weekday takes 8 bytes, with both hours first and both minutes after
						// (h_on, h_on2, h_off, h_off2, min_on, min_on2, min_off, min_off2) rather
						// than hour-minute pairs. ScriviTimer_40 writes the same order.
						for (byte j = 0; j < general.MAX_NUM_DAYSOFWEEK; j++)
						{
							_ram.Timers[i].week_days[j].h_on = buffer[i * general.MAX_NUM_DATI_TIMERS + conta];
							conta++;
							_ram.Timers[i].week_days[j].h_on2 = buffer[i * general.MAX_NUM_DATI_TIMERS + conta];
							conta++;
							_ram.Timers[i].week_days[j].h_off = buffer[i * general.MAX_NUM_DATI_TIMERS + conta];
							conta++;
							_ram.Timers[i].week_days[j].h_off2 = buffer[i * general.MAX_NUM_DATI_TIMERS + conta];
							conta++;
							_ram.Timers[i].week_days[j].min_on = buffer[i * general.MAX_NUM_DATI_TIMERS + conta];
							conta++;
							_ram.Timers[i].week_days[j].min_on2 = buffer[i * general.MAX_NUM_DATI_TIMERS + conta];
							conta++;
							_ram.Timers[i].week_days[j].min_off = buffer[i * general.MAX_NUM_DATI_TIMERS + conta];
							conta++;
							_ram.Timers[i].week_days[j].min_off2 = buffer[i * general.MAX_NUM_DATI_TIMERS + conta];
							conta++;
						}
						// Each exception takes 8 bytes: start month, start day, stop month, stop
						// day, then the on hour and minute and the off hour and minute.
						for (byte j = 0; j < general.MAX_NUM_EXCEPTIONS; j++)
						{
							_ram.Timers[i].exceptions[j].mese_start = buffer[i * general.MAX_NUM_DATI_TIMERS + conta];
							conta++;
							_ram.Timers[i].exceptions[j].giorno_start = buffer[i * general.MAX_NUM_DATI_TIMERS + conta];
							conta++;
							_ram.Timers[i].exceptions[j].mese_stop = buffer[i * general.MAX_NUM_DATI_TIMERS + conta];
							conta++;
							_ram.Timers[i].exceptions[j].giorno_stop = buffer[i * general.MAX_NUM_DATI_TIMERS + conta];
							conta++;
							_ram.Timers[i].exceptions[j].giorno.h_on = buffer[i * general.MAX_NUM_DATI_TIMERS + conta];
							conta++;
							_ram.Timers[i].exceptions[j].giorno.min_on = buffer[i * general.MAX_NUM_DATI_TIMERS + conta];
							conta++;
							_ram.Timers[i].exceptions[j].giorno.h_off = buffer[i * general.MAX_NUM_DATI_TIMERS + conta];
							conta++;
							_ram.Timers[i].exceptions[j].giorno.min_off = buffer[i * general.MAX_NUM_DATI_TIMERS + conta];
							conta++;
						}

						try
						{
							// The four area bytes are little-endian: 0x01, 0x00, 0x02, 0x00 give
							// 0x00020001 = 131073. Any exception here is swallowed and Aree keeps
							// its previous value.
							_ram.Timers[i].Aree = Convert.ToUInt32(Convert.ToUInt32(buffer[i * general.MAX_NUM_DATI_TIMERS + conta]) + (Convert.ToUInt32(buffer[i * general.MAX_NUM_DATI_TIMERS + conta + 1]) << 8) + (Convert.ToUInt32(buffer[i * general.MAX_NUM_DATI_TIMERS + conta + 2]) << 16) + (Convert.ToUInt32(buffer[i * general.MAX_NUM_DATI_TIMERS + conta + 3]) << 24));
						}
						catch
						{
						}
						conta += 4;
						pb1.Value++;
					}
					conta = 0;
					// Astro entry i starts at i * MAX_NUM_DATI_ASTRO_WATCH. The sunset offset is a
					// 32-bit integer at +0 and the sunrise offset one at +4, decoded by
					// BitConverter in the machine's byte order.
					for (byte i = 0; i < general.MAX_NUM_ASTRO_WATCH; i++)
					{
						try
						{
							_ram.AstroWatch.astro_watch[i].astro_on.offset_to_sunset = BitConverter.ToInt32(buffer2, Convert.ToInt32((i * general.MAX_NUM_DATI_ASTRO_WATCH) + 0));
							_ram.AstroWatch.astro_watch[i].astro_off.offset_to_sunrise = BitConverter.ToInt32(buffer2, Convert.ToInt32((i * general.MAX_NUM_DATI_ASTRO_WATCH) + 4));

						}
						catch
						{
							// If decoding throws, both offsets are set to 100000 rather than left
							// unchanged.
							_ram.AstroWatch.astro_watch[i].astro_on.offset_to_sunset = 100000;
							_ram.AstroWatch.astro_watch[i].astro_off.offset_to_sunrise = 100000;
						}
						conta += 8;
					}
					// The coordinates sit right after the last astro record, at
					// MAX_NUM_STRUCT_ASTRO_WATCH, with longitude first and latitude 8 bytes later.
					// Unlike LeggiCoordinateGeografiche, NaN values are stored exactly as read.
					_ram.AstroWatch.lon = BitConverter.ToDouble(buffer2, (int) mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH);
					_ram.AstroWatch.lat = BitConverter.ToDouble(buffer2, (int) (mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH + 8));
				}
				else
				{
					MessaggioErrore(1, 0);
					pb1.Visible = false;
					return false;
				}
				pb1.Visible = false;
			}
			else
			{
				// The single-record path needs three reads: the timer record, the astro record at
				// the same index, and the shared 16-byte coordinate block.
				byte[] buffer = new byte[(int) general.MAX_NUM_DATI_TIMERS];
				byte[] buffer2 = new byte[(int) general.MAX_NUM_DATI_ASTRO_WATCH];
				byte[] buffer3 = new byte[16];
				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = 2;
				pb1.Value = 0;
				// Timer record quale lives at exf_prg_timers + quale * MAX_NUM_DATI_TIMERS; with
				// quale = 3 that is three record lengths past the start of the table.
				byte ee3 = read_d_d(buffer, (int) general.MAX_NUM_DATI_TIMERS, (int) mappaRam.exf_prg_timers + (quale * general.MAX_NUM_DATI_TIMERS), (int) general.MAX_NUM_DATI_TIMERS, 0xFF, 0, PortaSeriale);
				if (ee3 == 0)
				{
					ee = read_d_d(buffer2, (int) general.MAX_NUM_DATI_ASTRO_WATCH, (int) mappaRam.exf_prg_astro_watch + (quale * general.MAX_NUM_DATI_ASTRO_WATCH), (int) general.MAX_NUM_DATI_ASTRO_WATCH, 0xFF, 0, PortaSeriale);
				}

				if (ee3 == 0 && ee == 0)
				{
					// The coordinate block is read from exf_prg_astro_watch +
					// MAX_NUM_STRUCT_ASTRO_WATCH. That is the same place the all-records path
					// finds it, at the tail of buffer2.
					ee2 = read_d_d(buffer3, 16, Convert.ToInt32(mappaRam.exf_prg_astro_watch + mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH), 16, 0xFF, 0, PortaSeriale);
				}
				pb1.Value = 1;
				if (ee3 == 0 && ee == 0 && ee2 == 0)
				{
					// Uses the same field order as the all-records decode, with offsets starting
					// at 0 because buffer holds only this record.
					conta = 0;
					for (byte j = 0; j < general.MAX_NUM_DAYSOFWEEK; j++)
					{
						_ram.Timers[quale].week_days[j].h_on = buffer[conta];
						conta++;
						_ram.Timers[quale].week_days[j].h_on2 = buffer[conta];
						conta++;
						_ram.Timers[quale].week_days[j].h_off = buffer[conta];
						conta++;
						_ram.Timers[quale].week_days[j].h_off2 = buffer[conta];
						conta++;
						_ram.Timers[quale].week_days[j].min_on = buffer[conta];
						conta++;
						_ram.Timers[quale].week_days[j].min_on2 = buffer[conta];
						conta++;
						_ram.Timers[quale].week_days[j].min_off = buffer[conta];
						conta++;
						_ram.Timers[quale].week_days[j].min_off2 = buffer[conta];
						conta++;
					}
					for (byte j = 0; j < general.MAX_NUM_EXCEPTIONS; j++)
					{
						_ram.Timers[quale].exceptions[j].mese_start = buffer[conta];
						conta++;
						_ram.Timers[quale].exceptions[j].giorno_start = buffer[conta];
						conta++;
						_ram.Timers[quale].exceptions[j].mese_stop = buffer[conta];
						conta++;
						_ram.Timers[quale].exceptions[j].giorno_stop = buffer[conta];
						conta++;
						_ram.Timers[quale].exceptions[j].giorno.h_on = buffer[conta];
						conta++;
						_ram.Timers[quale].exceptions[j].giorno.min_on = buffer[conta];
						conta++;
						_ram.Timers[quale].exceptions[j].giorno.h_off = buffer[conta];
						conta++;
						_ram.Timers[quale].exceptions[j].giorno.min_off = buffer[conta];
						conta++;
					}
					_ram.Timers[quale].Aree = Convert.ToUInt32(Convert.ToUInt32(buffer[conta]) + (Convert.ToUInt32(buffer[conta + 1]) << 8) + (Convert.ToUInt32(buffer[conta + 2]) << 16) + (Convert.ToUInt32(buffer[conta + 3]) << 24));
					conta += 4;
					try
					{
						// buffer2 holds only this astro entry, so its two offsets are read at 0
						// and 4.
						_ram.AstroWatch.astro_watch[quale].astro_on.offset_to_sunset = BitConverter.ToInt32(buffer2, 0);
						_ram.AstroWatch.astro_watch[quale].astro_off.offset_to_sunrise = BitConverter.ToInt32(buffer2, 4);
					}
					catch
					{
						_ram.AstroWatch.astro_watch[quale].astro_on.offset_to_sunset = 100000;
						_ram.AstroWatch.astro_watch[quale].astro_off.offset_to_sunrise = 100000;
					}

					_ram.AstroWatch.lon = BitConverter.ToDouble(buffer3, 0);
					_ram.AstroWatch.lat = BitConverter.ToDouble(buffer3, 8);

					pb1.Value = 2;
				}
				else
				{
					MessaggioErrore(1, 0);
					pb1.Visible = false;
					return false;
				}
				pb1.Visible = false;
			}
			return true;
		}

		/// <summary>
		/// Reads only the 16-byte coordinate block into _ram.AstroWatch: longitude from bytes 0-7
		/// and latitude from bytes 8-15.
		/// </summary>
		public bool LeggiCoordinateGeografiche(ref general.Tag_RAM_Globale _ram)
		{
			byte ee = 0xFF;
			if (PortaSeriale == 0xFF)
			{
				return false;
			}
			byte[] buffer = new byte[16];
			ee = read_d_d(buffer, 16, Convert.ToInt32(mappaRam.exf_prg_astro_watch + mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH), 16, 0xFF, 0, PortaSeriale);
			if (ee == 0)
			{
				try
				{
					// A NaN value is stored as 0.0; for example, eight 0xFF bytes decode as NaN
					// and so become 0.0.
					if (double.IsNaN(BitConverter.ToDouble(buffer, 0)))
					{
						_ram.AstroWatch.lon = 0.0;
					}
					else
					{
						_ram.AstroWatch.lon = BitConverter.ToDouble(buffer, 0);
					}

					if (double.IsNaN(BitConverter.ToDouble(buffer, 8)))
					{
						_ram.AstroWatch.lat = 0.0;
					}
					else
					{
						_ram.AstroWatch.lat = BitConverter.ToDouble(buffer, 8);
					}
				}
				catch
				{
				}
			}
			else
			{
				MessaggioErrore(ee, 0);
				return false;
			}


			return true;
		}

		/// <summary>
		/// Packs AstroWatch.lon into bytes 0-7 and lat into bytes 8-15, in BitConverter's machine
		/// byte order. It writes them to the address LeggiCoordinateGeografiche reads and returns
		/// true only when write_d_d returns 0.
		/// </summary>
		public bool ScriviCoordinateGeografiche(ref general.Tag_RAM_Globale _ram)
		{
			byte ee = 0xFF;
			byte[] buffer = new byte[16];
			byte[] miobuffer = null;
			if (PortaSeriale == 0xFF)
			{
				return false;
			}
			miobuffer = BitConverter.GetBytes(_ram.AstroWatch.lon);
			for (byte i = 0; i < 8; i++)
			{
				buffer[i] = miobuffer[i];
			}
			miobuffer = BitConverter.GetBytes(_ram.AstroWatch.lat);
			for (byte j = 0; j < 8; j++)
			{
				buffer[8 + j] = miobuffer[j];
			}

			ee = write_d_d(buffer, 16, Convert.ToInt32(mappaRam.exf_prg_astro_watch + mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH), 16, 0xFF, 0, PortaSeriale);
			if (ee == 0)
			{
				return true;
			}
			else
			{
				MessaggioErrore(ee, 1);
			}

			return false;
		}

		/// <summary>
		/// Both branches call LeggiTimer_40, so the firmware prefix does not change the outcome.
		/// Substring(0, 3) still needs _cliente.Firmware to hold at least three characters, or it
		/// throws.
		/// </summary>
		public bool LeggiTimer(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
		{
			bool stato = true;

			string myFirmware = _cliente.Firmware.Substring(0, 3);

			if (myFirmware == "4.0" || myFirmware == "5.0")
			{
				stato = LeggiTimer_40(ref _ram, quale, ref pb1);
			}
			else
			{
				stato = LeggiTimer_40(ref _ram, quale, ref pb1);
			}

			return stato;
		}

		/// <summary>
		/// Packs timer and astro records from _ram in the layout LeggiTimer_40 decodes and writes
		/// them. It covers every record when quale equals general.LEGGI_TUTTI and only index quale
		/// otherwise. Every write is attempted even after an earlier one fails. The method returns
		/// true only when all of them returned 0; otherwise it shows MessaggioErrore(1, 1).
		/// </summary>
		public bool ScriviTimer_40(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
		{
			byte ee = 0xFF;
			byte ee2 = 0xFF;
			byte ee3 = 0xFF;
			int conta = 0;
			if (PortaSeriale == 0xFF)
			{
				return false;
			}
			if (quale == general.LEGGI_TUTTI)
			{
				byte[] buffer = new byte[(int) mappaRam.MAX_NUM_STRUCT_TIMERS];
				byte[] buffer2 = new byte[(int) (mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH + 16)];
				byte[] miobuffer = null;
				pb1.Visible = true;
				pb1.Minimum = 0;
				// The bar has three steps: buffers built, timer block written, astro block
				// written.
				pb1.Maximum = 3;
				pb1.Value = 0;
				// Each record is filled at i * MAX_NUM_DATI_TIMERS in the field order the reader
				// expects. Changing one side without the other shifts every later field.
				for (byte i = 0; i < general.MAX_NUM_TIMERS; i++)
				{
					conta = 0;
					for (byte j = 0; j < general.MAX_NUM_DAYSOFWEEK; j++)
					{
						buffer[i * general.MAX_NUM_DATI_TIMERS + conta] = _ram.Timers[i].week_days[j].h_on;
						conta++;
						buffer[i * general.MAX_NUM_DATI_TIMERS + conta] = _ram.Timers[i].week_days[j].h_on2;
						conta++;
						buffer[i * general.MAX_NUM_DATI_TIMERS + conta] = _ram.Timers[i].week_days[j].h_off;
						conta++;
						buffer[i * general.MAX_NUM_DATI_TIMERS + conta] = _ram.Timers[i].week_days[j].h_off2;
						conta++;
						buffer[i * general.MAX_NUM_DATI_TIMERS + conta] = _ram.Timers[i].week_days[j].min_on;
						conta++;
						buffer[i * general.MAX_NUM_DATI_TIMERS + conta] = _ram.Timers[i].week_days[j].min_on2;
						conta++;
						buffer[i * general.MAX_NUM_DATI_TIMERS + conta] = _ram.Timers[i].week_days[j].min_off;
						conta++;
						buffer[i * general.MAX_NUM_DATI_TIMERS + conta] = _ram.Timers[i].week_days[j].min_off2;
						conta++;
					}
					for (byte j = 0; j < general.MAX_NUM_EXCEPTIONS; j++)
					{
						buffer[i * general.MAX_NUM_DATI_TIMERS + conta] = _ram.Timers[i].exceptions[j].mese_start;
						conta++;
						buffer[i * general.MAX_NUM_DATI_TIMERS + conta] = _ram.Timers[i].exceptions[j].giorno_start;
						conta++;
						buffer[i * general.MAX_NUM_DATI_TIMERS + conta] = _ram.Timers[i].exceptions[j].mese_stop;
						conta++;
						buffer[i * general.MAX_NUM_DATI_TIMERS + conta] = _ram.Timers[i].exceptions[j].giorno_stop;
						conta++;
						buffer[i * general.MAX_NUM_DATI_TIMERS + conta] = _ram.Timers[i].exceptions[j].giorno.h_on;
						conta++;
						buffer[i * general.MAX_NUM_DATI_TIMERS + conta] = _ram.Timers[i].exceptions[j].giorno.min_on;
						conta++;
						buffer[i * general.MAX_NUM_DATI_TIMERS + conta] = _ram.Timers[i].exceptions[j].giorno.h_off;
						conta++;
						buffer[i * general.MAX_NUM_DATI_TIMERS + conta] = _ram.Timers[i].exceptions[j].giorno.min_off;
						conta++;
					}

					// Aree is split low byte first, so 0x00020001 becomes 0x01, 0x00, 0x02, 0x00.
					buffer[i * general.MAX_NUM_DATI_TIMERS + conta] = (byte) (_ram.Timers[i].Aree);
					conta++;
					buffer[i * general.MAX_NUM_DATI_TIMERS + conta] = (byte) (_ram.Timers[i].Aree >> 8);
					conta++;
					buffer[i * general.MAX_NUM_DATI_TIMERS + conta] = (byte) (_ram.Timers[i].Aree >> 16);
					conta++;
					buffer[i * general.MAX_NUM_DATI_TIMERS + conta] = (byte) (_ram.Timers[i].Aree >> 24);
					conta++;
				}
				for (byte i = 0; i < general.MAX_NUM_ASTRO_WATCH; i++)
				{
					// Each offset becomes 4 bytes from BitConverter.GetBytes(int), placed at +0
					// and +4 of its astro record.
					miobuffer = BitConverter.GetBytes(_ram.AstroWatch.astro_watch[i].astro_on.offset_to_sunset);
					buffer2[i * general.MAX_NUM_DATI_ASTRO_WATCH + 0] = miobuffer[0];
					buffer2[i * general.MAX_NUM_DATI_ASTRO_WATCH + 1] = miobuffer[1];
					buffer2[i * general.MAX_NUM_DATI_ASTRO_WATCH + 2] = miobuffer[2];
					buffer2[i * general.MAX_NUM_DATI_ASTRO_WATCH + 3] = miobuffer[3];
					miobuffer = BitConverter.GetBytes(_ram.AstroWatch.astro_watch[i].astro_off.offset_to_sunrise);
					buffer2[i * general.MAX_NUM_DATI_ASTRO_WATCH + 4] = miobuffer[0];
					buffer2[i * general.MAX_NUM_DATI_ASTRO_WATCH + 5] = miobuffer[1];
					buffer2[i * general.MAX_NUM_DATI_ASTRO_WATCH + 6] = miobuffer[2];
					buffer2[i * general.MAX_NUM_DATI_ASTRO_WATCH + 7] = miobuffer[3];
				}

				// Longitude and latitude fill the 16 bytes after the last astro record, so one
				// write covers both the astro data and the coordinates.
				miobuffer = BitConverter.GetBytes(_ram.AstroWatch.lon);
				for (byte i = 0; i < 8; i++)
				{
					buffer2[mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH + i] = miobuffer[i];
				}
				miobuffer = BitConverter.GetBytes(_ram.AstroWatch.lat);
				for (byte i = 0; i < 8; i++)
				{
					buffer2[mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH + 8 + i] = miobuffer[i];
				}
				pb1.Value = 1;
				ee = write_d_d(buffer, (int) mappaRam.MAX_NUM_STRUCT_TIMERS, (int) mappaRam.exf_prg_timers, (int) mappaRam.MAX_NUM_STRUCT_TIMERS, 0xFF, 0, PortaSeriale);
				pb1.Value = 2;
				ee2 = write_d_d(buffer2, Convert.ToInt32(mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH + 16), Convert.ToInt32(mappaRam.exf_prg_astro_watch), Convert.ToInt32(mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH + 16), 0xFF, 0, PortaSeriale);
				pb1.Value = 3;
				pb1.Visible = false;
				if ((ee == 0) & (ee2 == 0))
				{
					return true;
				}
				else
				{
					MessaggioErrore(1, 1);
					return false;
				}
			}
			else
			{
				// The single-record path writes three separate blocks: the timer record, the astro
				// record and the coordinate block. Each goes to the address the matching read
				// uses.
				byte[] buffer = new byte[(int) general.MAX_NUM_DATI_TIMERS];
				byte[] buffer2 = new byte[(int) general.MAX_NUM_DATI_ASTRO_WATCH];
				byte[] buffer3 = new byte[16];
				byte[] miobuffer = null;
				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = 3;
				pb1.Value = 0;
				conta = 0;
				for (byte j = 0; j < general.MAX_NUM_DAYSOFWEEK; j++)
				{
					buffer[conta] = _ram.Timers[quale].week_days[j].h_on;
					conta++;
					buffer[conta] = _ram.Timers[quale].week_days[j].h_on2;
					conta++;
					buffer[conta] = _ram.Timers[quale].week_days[j].h_off;
					conta++;
					buffer[conta] = _ram.Timers[quale].week_days[j].h_off2;
					conta++;
					buffer[conta] = _ram.Timers[quale].week_days[j].min_on;
					conta++;
					buffer[conta] = _ram.Timers[quale].week_days[j].min_on2;
					conta++;
					buffer[conta] = _ram.Timers[quale].week_days[j].min_off;
					conta++;
					buffer[conta] = _ram.Timers[quale].week_days[j].min_off2;
					conta++;
				}
				for (byte j = 0; j < general.MAX_NUM_EXCEPTIONS; j++)
				{
					buffer[conta] = _ram.Timers[quale].exceptions[j].mese_start;
					conta++;
					buffer[conta] = _ram.Timers[quale].exceptions[j].giorno_start;
					conta++;
					buffer[conta] = _ram.Timers[quale].exceptions[j].mese_stop;
					conta++;
					buffer[conta] = _ram.Timers[quale].exceptions[j].giorno_stop;
					conta++;
					buffer[conta] = _ram.Timers[quale].exceptions[j].giorno.h_on;
					conta++;
					buffer[conta] = _ram.Timers[quale].exceptions[j].giorno.min_on;
					conta++;
					buffer[conta] = _ram.Timers[quale].exceptions[j].giorno.h_off;
					conta++;
					buffer[conta] = _ram.Timers[quale].exceptions[j].giorno.min_off;
					conta++;
				}
				buffer[conta] = (byte) (_ram.Timers[quale].Aree);
				conta++;
				buffer[conta] = (byte) (_ram.Timers[quale].Aree >> 8);
				conta++;
				buffer[conta] = (byte) (_ram.Timers[quale].Aree >> 16);
				conta++;
				buffer[conta] = (byte) (_ram.Timers[quale].Aree >> 24);
				conta++;

				miobuffer = BitConverter.GetBytes(_ram.AstroWatch.astro_watch[quale].astro_on.offset_to_sunset);
				buffer2[0] = miobuffer[0];
				buffer2[1] = miobuffer[1];
				buffer2[2] = miobuffer[2];
				buffer2[3] = miobuffer[3];
				miobuffer = BitConverter.GetBytes(_ram.AstroWatch.astro_watch[quale].astro_off.offset_to_sunrise);
				buffer2[4] = miobuffer[0];
				buffer2[5] = miobuffer[1];
				buffer2[6] = miobuffer[2];
				buffer2[7] = miobuffer[3];

				pb1.Value = 1;
				ee = write_d_d(buffer, (int) general.MAX_NUM_DATI_TIMERS, (int) mappaRam.exf_prg_timers + (quale * general.MAX_NUM_DATI_TIMERS), (int) general.MAX_NUM_DATI_TIMERS, 0xFF, 0, PortaSeriale);
				pb1.Value = 2;
				ee2 = write_d_d(buffer2, (int) general.MAX_NUM_DATI_ASTRO_WATCH, (int) mappaRam.exf_prg_astro_watch + (quale * general.MAX_NUM_DATI_ASTRO_WATCH), (int) general.MAX_NUM_DATI_ASTRO_WATCH, 0xFF, 0, PortaSeriale);
				// The coordinate block is built after the first two writes have been issued, and
				// it is written whatever their result.
				miobuffer = BitConverter.GetBytes(_ram.AstroWatch.lon);
				for (byte j = 0; j < 8; j++)
				{
					buffer3[j] = miobuffer[j];
				}
				miobuffer = BitConverter.GetBytes(_ram.AstroWatch.lat);
				for (byte j = 0; j < 8; j++)
				{
					buffer3[8 + j] = miobuffer[j];
				}
				ee3 = write_d_d(buffer3, 16, Convert.ToInt32(mappaRam.exf_prg_astro_watch + mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH), 16, 0xFF, 0, PortaSeriale);
				pb1.Value = 3;
				pb1.Visible = false;
				if ((ee == 0) & (ee2 == 0) & (ee3 == 0))
				{
					return true;
				}
				else
				{
					MessaggioErrore(1, 1);
					return false;
				}
			}
		}

		/// <summary>
		/// Uses the same firmware dispatch as LeggiTimer: either branch calls ScriviTimer_40.
		/// </summary>
		public bool ScriviTimer(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
		{
			bool stato = true;

			string myFirmware = _cliente.Firmware.Substring(0, 3);

			if (myFirmware == "4.0" || myFirmware == "5.0")
			{
				stato = ScriviTimer_40(ref _ram, quale, ref pb1);
			}
			else
			{
				stato = ScriviTimer_40(ref _ram, quale, ref pb1);
			}

			return stato;
		}

		/// <summary>
		/// Reads every dimmer scene in one transfer and then loads the scene descriptions. Any
		/// exception, including one from LeggiDescrizioniScenariUscite, is caught, reported with
		/// MessaggioErrore(1, 0) and turned into false.
		/// </summary>
		public bool LeggiScenariUsciteDimming_40(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
		{
			// Each output entry takes 3 bytes, so the buffer holds N_DIMMER_STRUCTS scenes of
			// N_OUT_DIMMER entries each.
			byte[] buffer = new byte[(int) (3 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS)];
			try
			{
				if (PortaSeriale == 0xFF)
				{
					return false;
				}

				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = (int) general.N_DIMMER_STRUCTS;
				pb1.Value = 0;

				byte ee = read_d_d(buffer, (int) (3 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS), (int) mappaRam.exf_out_dimm_evt, (int) (3 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS), 0xFF, 0, PortaSeriale);
				if (ee == 0)
				{
					for (int i = 0; i < (int) general.N_DIMMER_STRUCTS; i++)
					{
						for (int j = 0; j < (int) general.N_OUT_DIMMER; j++)
						{
							// Entry j of scene i starts at 3 * (N_OUT_DIMMER * i + j). Bytes 0 and
							// 1 give uscita low byte first (0x34, 0x12 give 0x1234), and byte 2
							// gives valore.
							_ram.uscite_dimmer_eventi[i].out_dimm_evt[j].uscita = Convert.ToUInt16(buffer[general.N_OUT_DIMMER * 3 * i + 3 * j + 0] + (buffer[general.N_OUT_DIMMER * 3 * i + 3 * j + 1] << 8));
							_ram.uscite_dimmer_eventi[i].out_dimm_evt[j].valore = buffer[general.N_OUT_DIMMER * 3 * i + 3 * j + 2];
						}
					}
					pb1.Value++;
				}
				else
				{
					MessaggioErrore(1, 0);
					pb1.Visible = false;
					return false;
				}
				pb1.Visible = false;
				//now read the scenery description
				LeggiDescrizioniScenariUscite(ref _ram, 0xFFFF, ref pb1);
				// The descriptions are read with the argument 0xFFFF and their result is not
				// checked. The method therefore returns true after any successful dimmer read that
				// does not throw.
				return true;
			}
			catch
			{
				MessaggioErrore(1, 0);
				pb1.Visible = false;
				return false;
			}
		}

		/// <summary>
		/// Uses the same firmware dispatch as the timer wrappers; both branches call
		/// LeggiScenariUsciteDimming_40.
		/// </summary>
		public bool LeggiScenariUsciteDimming(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
		{
			bool stato = true;

			string myFirmware = _cliente.Firmware.Substring(0, 3);

			if (myFirmware == "4.0" || myFirmware == "5.0")
			{
				stato = LeggiScenariUsciteDimming_40(ref _ram, ref pb1);
			}
			else
			{
				stato = LeggiScenariUsciteDimming_40(ref _ram, ref pb1);
			}

			return stato;
		}

		/// <summary>
		/// Packs dimmer scenes in the layout LeggiScenariUsciteDimming_40 decodes and writes them
		/// in one block. Only after that write returns 0 does it write the scene descriptions, and
		/// the method's result is then the descriptions' result. A failed description write shows
		/// no message from here.
		/// </summary>
		public bool ScriviScenariUsciteDimming_40(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
		{
			byte ee = 0xFF;
			byte[] buffer = new byte[(int) (3 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS)];
			if (PortaSeriale == 0xFF)
			{
				return false;
			}

			pb1.Visible = true;
			pb1.Minimum = 0;
			pb1.Maximum = 2;
			pb1.Value = 0;

			for (int i = 0; i < (int) general.N_DIMMER_STRUCTS; i++)
			{
				for (int j = 0; j < (int) general.N_OUT_DIMMER; j++)
				{
					// uscita is split low byte first into bytes 0 and 1, so 0x1234 becomes 0x34,
					// 0x12; valore goes in byte 2.
					buffer[general.N_OUT_DIMMER * 3 * i + 3 * j + 0] = (byte) (_ram.uscite_dimmer_eventi[i].out_dimm_evt[j].uscita);
					buffer[general.N_OUT_DIMMER * 3 * i + 3 * j + 1] = (byte) (_ram.uscite_dimmer_eventi[i].out_dimm_evt[j].uscita >> 8);
					buffer[general.N_OUT_DIMMER * 3 * i + 3 * j + 2] = _ram.uscite_dimmer_eventi[i].out_dimm_evt[j].valore;
				}
			}
			pb1.Value = 1;
			ee = write_d_d(buffer, (int) (3 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS), (int) mappaRam.exf_out_dimm_evt, (int) (3 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS), 0xFF, 0, PortaSeriale);
			pb1.Value = 2;
			pb1.Visible = false;
			if (ee == 0)
			{
				if (ScriviDescrizioniScenariUscite(ref _ram, 0xFFFF, ref pb1))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			else
			{
				MessaggioErrore(ee, 1);
				return false;
			}
		}

		/// <summary>
		/// Uses the same firmware dispatch; both branches call ScriviScenariUsciteDimming_40.
		/// </summary>
		public bool ScriviScenariUsciteDimming(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
		{
			bool stato = true;

			string myFirmware = _cliente.Firmware.Substring(0, 3);

			if (myFirmware == "4.0" || myFirmware == "5.0")
			{
				stato = ScriviScenariUsciteDimming_40(ref _ram, ref pb1);
			}
			else
			{
				stato = ScriviScenariUsciteDimming_40(ref _ram, ref pb1);
			}

			return stato;
		}
	}
}
