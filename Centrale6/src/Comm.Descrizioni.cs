/*
 * Moves fixed-size 16-byte text descriptions between the in-memory Tag_RAM_Globale structure and
 * the device's memory over the serial link, for the uscite_dimmer_eventi, telefono, modins,
 * timers, superkeys and eventiprogrammabili entries. It also sends a few addressing commands for
 * video sensors and the proxi reader. Except for the superkeys, each transfer first reads a 4-byte
 * pointer from a fixed k_sw_str_* location and caches it in the matching mappaRam.descrizioni_*
 * field. It then reads or writes at that base: the whole block when quale equals
 * general.LEGGI_TUTTI, or one slot at base + quale*16 otherwise. The description methods return
 * early when PortaSeriale holds ERR_COM, report device errors through MessaggioErrore, and step
 * the passed progress bar.
 */
using globaldef;
using static Centrale6.general;
using System;
using System.Windows.Forms;
using System.Text;


using myLib;
using Personal;


using static globaldef.globaldatatype;


namespace Centrale6
{
	public partial class Comm
	{
		/// <summary>
		/// Packs the Descrizione of every uscite_dimmer_eventi entry, or only entry quale, into
		/// 16-byte slots and writes them to device memory. It returns true only when the final
		/// write reports NO_ERROR. quale must be LEGGI_TUTTI or a valid index, because it serves
		/// both as the array index and as the slot number.
		/// </summary>
		public bool ScriviDescrizioniScenariUscite(ref Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
		{
			byte res = 0xFF;
			ASCIIEncoding asen = new ASCIIEncoding();
			
			// Without an open port nothing is sent and no error message is shown. The caller only
			// sees false, and the progress bar is left untouched.
			if(PortaSeriale == globaldatatype.ERR_COM)
			{
				return false;
			}

			// 0xFFFF = programma tutte le descrizioni, altrimenti solo quella selezionata
			if(quale == general.LEGGI_TUTTI)
			{
				// Slots are laid out back to back, with entry i at offset i*16. This buffer must
				// therefore hold at least N_DIMMER_STRUCTS*16 bytes, or the packing loop throws
				// IndexOutOfRangeException.
				byte[] buf = new byte[mappaRam.MAX_NUM_DESCRIZIONI_SCENARIUSCITE];
				byte[] buftemp = new byte[16];

				pb1.Visible = true;
				pb1.Minimum = 0;
				// There is one step per packed entry plus one step after the block write, so the
				// bar maximum is N_DIMMER_STRUCTS + 1.
				pb1.Maximum = general.N_DIMMER_STRUCTS + 1;
				pb1.Value = 0;

				for (int i = 0; i < general.N_DIMMER_STRUCTS; i++)
				{
					// The inner loop copies exactly the first 16 bytes of what MyGetBytes returns,
					// so that result must be at least 16 bytes long.
					buftemp = MyGetBytes(_ram.uscite_dimmer_eventi[i].Descrizione, 16);
					for (int j = 0; j < 16; j++)
					{
						buf[i * 16 + j] = buftemp[j];
					}
					pb1.Value += 1;
				}

				byte[] temp = new byte[4];

				// The base address of the descriptions is fetched from k_sw_str_scenariuscite on
				// every call instead of being trusted from an earlier call. The write below
				// therefore uses whatever pointer the device reports now.
				res = read_d_d(temp, 4, mappaRam.k_sw_str_scenariuscite, 4, MyErrors.NO_ERROR, 0, PortaSeriale);

				if(res == MyErrors.NO_ERROR)
				{
					// Assembles the pointer low byte first. For example, the bytes 00 10 02 00
					// give 0x00021000. The result replaces whatever value was cached before.
					mappaRam.descrizioni_scenariuscite = temp[0] + (temp[1] << 8) + (temp[2] << 16) + (temp[3] << 24);

					// Sends the whole block in one transfer of MAX_NUM_DESCRIZIONI_SCENARIUSCITE
					// bytes. Any bytes past the last packed slot go out as zeros, because the
					// fresh array starts zeroed.
					res = write_d_d(buf, mappaRam.MAX_NUM_DESCRIZIONI_SCENARIUSCITE, mappaRam.descrizioni_scenariuscite, mappaRam.MAX_NUM_DESCRIZIONI_SCENARIUSCITE, 0xFF, (byte)0, PortaSeriale);

					// The final step is counted whether or not the write succeeded, and the bar is
					// hidden before the result is checked.
					pb1.Value += 1;
					pb1.Visible = false;
					if(res == MyErrors.NO_ERROR)
					{
						return true;
					}
					else
					{
						// Write methods pass 1 as the second MessaggioErrore argument; read
						// methods pass 0.
						MessaggioErrore(res,(byte)1);
						return false;
					}
				}
				else 
				{
					// If the pointer read fails, nothing is written. The bar is hidden before the
					// error message is shown.
					pb1.Visible = false;
					MessaggioErrore(res,(byte)1);
					return false;
				}
			}
			else
			{
				// solo la descrizione scelta
				byte[] temp = new byte[16];

				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = 2;
				pb1.Value = 0;
				
				// In single-slot mode only the chosen entry is converted, so the bar has just two
				// steps: pack, then write.
				temp = MyGetBytes(_ram.uscite_dimmer_eventi[quale].Descrizione, 16);
				pb1.Value = 1;

				byte[] temp2 = new byte[4];

				res = read_d_d(temp2, 4, mappaRam.k_sw_str_scenariuscite, 4, MyErrors.NO_ERROR, 0, PortaSeriale);

				if(res == MyErrors.NO_ERROR)
				{
					mappaRam.descrizioni_scenariuscite = temp2[0] + (temp2[1] << 8) + (temp2[2] << 16) + (temp2[3] << 24);
					// The slot address is base + quale*16. For example, with base 0x2000 and quale
					// 3 the 16 bytes go to 0x2030. Neighbouring slots on the device are not
					// touched.
					res = write_d_d(temp, 16, mappaRam.descrizioni_scenariuscite + (quale * 16), 16, 0xFF, 0, PortaSeriale);

					pb1.Value = 2;
					pb1.Visible = false;
					if(res == MyErrors.NO_ERROR)
					{
						return true;
					}
					else
					{
						MessaggioErrore(res, 1);
						return false;
					}
				}
				else 
				{
					pb1.Visible = false;
					MessaggioErrore(res,(byte)1);
					return false;
				}
			}
		}
		/// <summary>
		/// Reads the telefono descriptions from device memory into _ram.Descrizioni. All paths
		/// except the early port check return from the shared statement at the end on success. On
		/// any failed read it shows an error, hides the bar and returns false. _ram is updated only
		/// after a successful block read, so a failure leaves it unchanged.
		/// </summary>
		public bool LeggiDescrizioniNumtel(ref Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
		{
			byte res = 0xFF;
			ASCIIEncoding asen = new ASCIIEncoding();
			
			if(PortaSeriale == globaldatatype.ERR_COM)
			{
				return false;
			}

			// 0xFFFF = legge tutte le descrizioni, altrimenti solo quella selezionata
			if(quale == general.LEGGI_TUTTI)
			{
				// tutte le descrizioni
				// calcola la locazione di memoria del telefono th
				byte[] buf = new byte[mappaRam.MAX_NUM_DESCRIZIONI_NUMTEL];

				pb1.Visible = true;
				pb1.Minimum = 0;
				// Only the copy loop advances the bar, one step per entry, so it is full exactly
				// when every description has been copied.
				pb1.Maximum = general.MAX_NUM_TELEFONO;
				pb1.Value = 0;

				byte[] temp = new byte[4];

				// The base pointer is fetched from k_sw_str_numtel first, because the block read
				// below depends on it.
				res = read_d_d(temp, 4, mappaRam.k_sw_str_numtel, 4, MyErrors.NO_ERROR, 0, PortaSeriale);

				if(res == MyErrors.NO_ERROR)
				{
					mappaRam.descrizioni_numtel = temp[0] + (temp[1] << 8) + (temp[2] << 16) + (temp[3] << 24);

					// Reads the whole MAX_NUM_DESCRIZIONI_NUMTEL block at once. The copy loop then
					// slices it into MAX_NUM_TELEFONO texts of 16 bytes, so the block must cover
					// MAX_NUM_TELEFONO*16 bytes.
					res = read_d_d(buf, mappaRam.MAX_NUM_DESCRIZIONI_NUMTEL, mappaRam.descrizioni_numtel, mappaRam.MAX_NUM_DESCRIZIONI_NUMTEL, 0xFF, (byte)0, PortaSeriale);

					if(res == MyErrors.NO_ERROR)
					{
						// devo fare la copia dei dati programmati nella struttura
						for (byte i = 0; i < general.MAX_NUM_TELEFONO; i++)
						{
							// Entry i is decoded from offset i*16. The loop counter is a byte, so
							// this loop works only while MAX_NUM_TELEFONO is at most 255.
							_ram.Descrizioni.telefono[i].descrizione = MyGetString(buf, i * 16, 16);
							pb1.Value += 1;
						}
					}
					else
					{
						MessaggioErrore(res, (byte)0);
						pb1.Visible = false;
						return false;
					}
				}
				else
				{
					MessaggioErrore(res, (byte)0);
					pb1.Visible = false;
					return false;
				}
				// Reached only after the copy loop has finished; the method then falls through to
				// return true.
				pb1.Visible = false;
			}
			else
			{
				// solo la descrizione scelta
				// calcola la locazione di memoria del telefono th
				byte[] buf = new byte[16];

				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = 2;
				pb1.Value = 0;

				byte[] temp2 = new byte[4];

				res = read_d_d(temp2, 4, mappaRam.k_sw_str_numtel, 4, MyErrors.NO_ERROR, 0, PortaSeriale);

				if(res == MyErrors.NO_ERROR)
				{
					mappaRam.descrizioni_numtel = temp2[0] + (temp2[1] << 8) + (temp2[2] << 16) + (temp2[3] << 24);
					// Reads just the 16-byte slot at base + quale*16. Only telefono[quale] is
					// refreshed; the other entries in _ram keep their previous text.
					res = read_d_d(buf, 16, mappaRam.descrizioni_numtel + (quale * 16), 16, 0xFF, 0, PortaSeriale);

					// The bar moves to 1 as soon as the read returns, before its result is
					// checked.
					pb1.Value = 1;
					if(res == MyErrors.NO_ERROR)
					{
						// devo fare la copia dei dati programmati nella struttura
						_ram.Descrizioni.telefono[quale].descrizione = MyGetString(buf, 0, 16);
						pb1.Value = 2;
					}
					else 
					{
						MessaggioErrore(res, (byte)0);
						pb1.Visible = false;
						return false;
					}
				}
				else 
				{
					MessaggioErrore(res, (byte)0);
					pb1.Visible = false;
					return false;
				}
				pb1.Visible = false;
			}
			return true;
		}
		/// <summary>
		/// Write counterpart of LeggiDescrizioniNumtel. It packs the telefono texts into 16-byte
		/// slots and writes them at the pointer read from k_sw_str_numtel. Unlike the read methods,
		/// every path returns from inside its own branch.
		/// </summary>
		public bool ScriviDescrizioniNumtel(ref Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
		{
			byte res = 0xFF;
			ASCIIEncoding asen = new ASCIIEncoding();
			
			if(PortaSeriale == globaldatatype.ERR_COM)
			{
				return false;
			}

			// 0xFFFF = programma tutte le descrizioni, altrimenti solo quella selezionata
			if(quale == general.LEGGI_TUTTI)
			{
				byte[] buf = new byte[mappaRam.MAX_NUM_DESCRIZIONI_NUMTEL];
				byte[] buftemp = new byte[16];

				pb1.Visible = true;
				pb1.Minimum = 0;
				// The bar has MAX_NUM_TELEFONO packing steps plus one step after the block write.
				pb1.Maximum = general.MAX_NUM_TELEFONO + 1;
				pb1.Value = 0;

				for (byte i = 0; i < general.MAX_NUM_TELEFONO; i++)
				{
					// Entry i fills bytes i*16 to i*16+15 of buf. The buffer must hold
					// MAX_NUM_TELEFONO*16 bytes, and the byte counter limits the count to 255.
					buftemp = MyGetBytes(_ram.Descrizioni.telefono[i].descrizione, 16);
					for (byte j = 0; j < 16; j++)
					{
						buf[i * 16 + j] = buftemp[j];
					}
					pb1.Value += 1;
				}

				byte[] temp = new byte[4];

				res = read_d_d(temp, 4, mappaRam.k_sw_str_numtel, 4, MyErrors.NO_ERROR, 0, PortaSeriale);

				if(res == MyErrors.NO_ERROR)
				{
					mappaRam.descrizioni_numtel = temp[0] + (temp[1] << 8) + (temp[2] << 16) + (temp[3] << 24);
					
					// Writes the entire packed buffer starting at the freshly read base. Any space
					// after the last slot is sent as zeros.
					res = write_d_d(buf, mappaRam.MAX_NUM_DESCRIZIONI_NUMTEL, mappaRam.descrizioni_numtel, mappaRam.MAX_NUM_DESCRIZIONI_NUMTEL, 0xFF, (byte)0, PortaSeriale);

					pb1.Value += 1;
					pb1.Visible = false;
					if(res == MyErrors.NO_ERROR)
					{
						return true;
					}
					else
					{
						MessaggioErrore(res,(byte)1);
						return false;
					}
				}
				else 
				{
					pb1.Visible = false;
					MessaggioErrore(res,(byte)1);
					return false;
				}
			}
			else
			{
				// solo la descrizione scelta
				byte[] temp = new byte[16];

				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = 2;
				pb1.Value = 0;
				
				temp = MyGetBytes(_ram.Descrizioni.telefono[quale].descrizione, 16);
				pb1.Value = 1;

				byte[] temp2 = new byte[4];

				res = read_d_d(temp2, 4, mappaRam.k_sw_str_numtel, 4, MyErrors.NO_ERROR, 0, PortaSeriale);

				if(res == MyErrors.NO_ERROR)
				{
					mappaRam.descrizioni_numtel = temp2[0] + (temp2[1] << 8) + (temp2[2] << 16) + (temp2[3] << 24);
					// Only the chosen 16-byte slot at base + quale*16 is overwritten. For example,
					// quale 0 writes at the base itself.
					res = write_d_d(temp, 16, mappaRam.descrizioni_numtel + (quale * 16), 16, 0xFF, 0, PortaSeriale);

					pb1.Value = 2;
					pb1.Visible = false;
					if(res == MyErrors.NO_ERROR)
					{
						return true;
					}
					else
					{
						MessaggioErrore(res, 1);
						return false;
					}
				}
				else 
				{
					pb1.Visible = false;
					MessaggioErrore(res,(byte)1);
					return false;
				}
			}
		}
		/// <summary>
		/// Reads the modins descriptions into _ram.Descrizioni.modins, either all of them or only
		/// entry quale. The base is taken from the pointer at k_sw_str_mod_ins. It follows the same
		/// return-and-error rules as LeggiDescrizioniNumtel.
		/// </summary>
		public bool LeggiDescrizioniModins(ref Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
		{
			byte res = 0xFF;
			ASCIIEncoding asen = new ASCIIEncoding();
			
			if(PortaSeriale == globaldatatype.ERR_COM)
			{
				return false;
			}

			// 0xFFFF = legge tutte le descrizioni, altrimenti solo quella selezionata
			if(quale == general.LEGGI_TUTTI)
			{
				// tutte le descrizioni
				byte[] buf = new byte[mappaRam.MAX_NUM_DESCRIZIONI_MOD_INS];

				pb1.Visible = true;
				pb1.Minimum = 0;
				// The bar counts only the MAX_NUM_MODI_INS copy steps; the device reads themselves
				// do not advance it.
				pb1.Maximum = general.MAX_NUM_MODI_INS;
				pb1.Value = 0;

				byte[] temp = new byte[4];

				res = read_d_d(temp, 4, mappaRam.k_sw_str_mod_ins, 4, MyErrors.NO_ERROR, 0, PortaSeriale);

				if(res == MyErrors.NO_ERROR)
				{
					mappaRam.descrizioni_mod_ins = temp[0] + (temp[1] << 8) + (temp[2] << 16) + (temp[3] << 24);
					// The block length must cover MAX_NUM_MODI_INS*16 bytes, because the loop
					// below decodes that many slots.
					res = read_d_d(buf, mappaRam.MAX_NUM_DESCRIZIONI_MOD_INS, mappaRam.descrizioni_mod_ins, mappaRam.MAX_NUM_DESCRIZIONI_MOD_INS, 0xFF, (byte)0, PortaSeriale);

					if(res == MyErrors.NO_ERROR)
					{
						// devo fare la copia dei dati programmati nella struttura
						for (byte i = 0; i < general.MAX_NUM_MODI_INS; i++)
						{
							_ram.Descrizioni.modins[i].descrizione = MyGetString(buf, i * 16, 16);
							pb1.Value += 1;
						}
					}
					else 
					{
						MessaggioErrore(res,(byte)0);
						pb1.Visible = false;
						return false;
					}
				}
				else 
				{
					MessaggioErrore(res, (byte)0);
					pb1.Visible = false;
					return false;
				}
				pb1.Visible = false;
			}
			else
			{
				// solo la descrizione scelta
				byte[] buf = new byte[16];

				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = 2;
				pb1.Value = 0;

				byte[] temp2 = new byte[4];

				res = read_d_d(temp2, 4, mappaRam.k_sw_str_mod_ins, 4, MyErrors.NO_ERROR, 0, PortaSeriale);

				if(res == MyErrors.NO_ERROR)
				{
					mappaRam.descrizioni_mod_ins = temp2[0] + (temp2[1] << 8) + (temp2[2] << 16) + (temp2[3] << 24);
					// The slot address is base + quale*16. For example, quale 2 reads bytes
					// base+32 to base+47.
					res = read_d_d(buf, 16, mappaRam.descrizioni_mod_ins + (quale * 16), 16, 0xFF, 0, PortaSeriale);

					pb1.Value = 1;
					if(res == MyErrors.NO_ERROR)
					{
						// devo fare la copia dei dati programmati nella struttura
						_ram.Descrizioni.modins[quale].descrizione = MyGetString(buf, 0, 16);
						pb1.Value = 2;
					}
					else 
					{
						MessaggioErrore(res, 0);
						pb1.Visible = false;
						return false;
					}
				}
				else 
				{
					MessaggioErrore(res, 0);
					pb1.Visible = false;
					return false;
				}
				pb1.Visible = false;
			}
			return true;
		}
		/// <summary>
		/// Packs the modins descriptions into 16-byte slots and writes them at the pointer read
		/// from k_sw_str_mod_ins. It returns true only when the write reports NO_ERROR.
		/// </summary>
		public bool ScriviDescrizioniModins(ref Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
		{
			byte res = 0xFF;
			ASCIIEncoding asen = new ASCIIEncoding();
			
			if(PortaSeriale == globaldatatype.ERR_COM)
			{
				return false;
			}

			// 0xFFFF = programma tutte le descrizioni, altrimenti solo quella selezionata
			if(quale == general.LEGGI_TUTTI)
			{
				byte[] buf = new byte[mappaRam.MAX_NUM_DESCRIZIONI_MOD_INS];
				byte[] buftemp = new byte[16];

				pb1.Visible = true;
				pb1.Minimum = 0;
				// The bar has MAX_NUM_MODI_INS packing steps plus one step after the block write.
				pb1.Maximum = general.MAX_NUM_MODI_INS + 1;
				pb1.Value = 0;

				for (byte i = 0; i < general.MAX_NUM_MODI_INS; i++)
				{
					buftemp = MyGetBytes(_ram.Descrizioni.modins[i].descrizione, 16);
					for (byte j = 0; j < 16; j++)
					{
						buf[i * 16 + j] = buftemp[j];
					}
					pb1.Value += 1;
				}

				byte[] temp = new byte[4];

				res = read_d_d(temp, 4, mappaRam.k_sw_str_mod_ins, 4, MyErrors.NO_ERROR, 0, PortaSeriale);

				if(res == MyErrors.NO_ERROR)
				{
					mappaRam.descrizioni_mod_ins = temp[0] + (temp[1] << 8) + (temp[2] << 16) + (temp[3] << 24);
					
					// Writes the whole MAX_NUM_DESCRIZIONI_MOD_INS buffer in one transfer. Slots
					// beyond the packed entries are sent as zeros.
					res = write_d_d(buf, mappaRam.MAX_NUM_DESCRIZIONI_MOD_INS, mappaRam.descrizioni_mod_ins, mappaRam.MAX_NUM_DESCRIZIONI_MOD_INS, 0xFF, (byte)0, PortaSeriale);

					pb1.Value += 1;
					pb1.Visible = false;
					if(res == MyErrors.NO_ERROR)
					{
						return true;
					}
					else
					{
						MessaggioErrore(res,(byte)1);
						return false;
					}
				}
				else 
				{
					pb1.Visible = false;
					MessaggioErrore(res,(byte)1);
					return false;
				}
			}
			else
			{
				// solo la descrizione scelta
				byte[] temp = new byte[16];

				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = 2;
				pb1.Value = 0;
				
				temp = MyGetBytes(_ram.Descrizioni.modins[quale].descrizione, 16);
				pb1.Value = 1;

				byte[] temp2 = new byte[4];

				res = read_d_d(temp2, 4, mappaRam.k_sw_str_mod_ins, 4, MyErrors.NO_ERROR, 0, PortaSeriale);

				if(res == MyErrors.NO_ERROR)
				{
					mappaRam.descrizioni_mod_ins = temp2[0] + (temp2[1] << 8) + (temp2[2] << 16) + (temp2[3] << 24);
					// Overwrites only the 16 bytes belonging to entry quale.
					res = write_d_d(temp, 16, mappaRam.descrizioni_mod_ins + (quale * 16), 16, 0xFF, 0, PortaSeriale);

					pb1.Value = 2;
					pb1.Visible = false;
					if(res == MyErrors.NO_ERROR)
					{
						return true;
					}
					else
					{
						MessaggioErrore(res, 1);
						return false;
					}
				}
				else 
				{
					pb1.Visible = false;
					MessaggioErrore(res,(byte)1);
					return false;
				}
			}
		}
		/// <summary>
		/// Reads the timers descriptions into _ram.Descrizioni.timers, using the pointer stored at
		/// k_sw_str_timers as the base. It follows the same all-or-one pattern as the other read
		/// methods.
		/// </summary>
		public bool LeggiDescrizioniTimers(ref Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
		{
			byte res = 0xFF;
			ASCIIEncoding asen = new ASCIIEncoding();
			
			if(PortaSeriale == globaldatatype.ERR_COM)
			{
				return false;
			}

			// 0xFFFF = legge tutte le descrizioni, altrimenti solo quella selezionata
			if(quale == general.LEGGI_TUTTI)
			{
				// tutte le descrizioni
				byte[] buf = new byte[mappaRam.MAX_NUM_DESCRIZIONI_TIMERS];

				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = general.MAX_NUM_TIMERS;
				pb1.Value = 0;

				byte[] temp = new byte[4];

				res = read_d_d(temp, 4, mappaRam.k_sw_str_timers, 4, MyErrors.NO_ERROR, 0, PortaSeriale);

				if(res == MyErrors.NO_ERROR)
				{
					mappaRam.descrizioni_timers = temp[0] + (temp[1] << 8) + (temp[2] << 16) + (temp[3] << 24);
					// The copy loop slices this block into MAX_NUM_TIMERS texts of 16 bytes each.
					res = read_d_d(buf, mappaRam.MAX_NUM_DESCRIZIONI_TIMERS, mappaRam.descrizioni_timers, mappaRam.MAX_NUM_DESCRIZIONI_TIMERS, 0xFF, (byte)0, PortaSeriale);

					if(res == MyErrors.NO_ERROR)
					{
						// devo fare la copia dei dati programmati nella struttura
						for (byte i = 0; i < general.MAX_NUM_TIMERS; i++)
						{
							_ram.Descrizioni.timers[i].descrizione = MyGetString(buf, i * 16, 16);
							pb1.Value += 1;
						}
					}
					else
					{
						MessaggioErrore(res,(byte)0);
						pb1.Visible = false;
						return false;
					}
				}
				else 
				{
					MessaggioErrore(res,(byte)0);
					pb1.Visible = false;
					return false;
				}
				pb1.Visible = false;
			}
			else
			{
				// solo la descrizione scelta
				byte[] buf = new byte[16];

				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = 2;
				pb1.Value = 0;

				byte[] temp2 = new byte[4];

				res = read_d_d(temp2, 4, mappaRam.k_sw_str_timers, 4, MyErrors.NO_ERROR, 0, PortaSeriale);

				if(res == MyErrors.NO_ERROR)
				{
					mappaRam.descrizioni_timers = temp2[0] + (temp2[1] << 8) + (temp2[2] << 16) + (temp2[3] << 24);
					// Reads a single slot at base + quale*16 and refreshes only timers[quale].
					res = read_d_d(buf, 16, mappaRam.descrizioni_timers + (quale * 16), 16, 0xFF, 0, PortaSeriale);

					pb1.Value = 1;
					if(res == MyErrors.NO_ERROR)
					{
						// devo fare la copia dei dati programmati nella struttura
						_ram.Descrizioni.timers[quale].descrizione = MyGetString(buf, 0, 16);
						pb1.Value = 2;
					}
					else 
					{
						MessaggioErrore(res, 0);
						pb1.Visible = false;
						return false;
					}
				}
				else 
				{
					MessaggioErrore(res, 0);
					pb1.Visible = false;
					return false;
				}
				pb1.Visible = false;
			}
			return true;
		}
		/// <summary>
		/// Packs the timers descriptions and writes them at the pointer read from k_sw_str_timers,
		/// either as a whole block or as one slot.
		/// </summary>
		public bool ScriviDescrizioniTimers(ref Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
		{
			byte res = 0xFF;
			ASCIIEncoding asen = new ASCIIEncoding();
			
			if(PortaSeriale == globaldatatype.ERR_COM)
			{
				return false;
			}

			// 0xFFFF = programma tutte le descrizioni, altrimenti solo quella selezionata
			if(quale == general.LEGGI_TUTTI)
			{
				byte[] buf = new byte[mappaRam.MAX_NUM_DESCRIZIONI_TIMERS];
				byte[] buftemp = new byte[16];

				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = general.MAX_NUM_TIMERS + 1;
				pb1.Value = 0;

				for (byte i = 0; i < general.MAX_NUM_TIMERS; i++)
				{
					buftemp = MyGetBytes(_ram.Descrizioni.timers[i].descrizione, 16);
					for (byte j = 0; j < 16; j++)
					{
						buf[i * 16 + j] = buftemp[j];
					}
					pb1.Value += 1;
				}

				byte[] temp = new byte[4];

				res = read_d_d(temp, 4, mappaRam.k_sw_str_timers, 4, MyErrors.NO_ERROR, 0, PortaSeriale);

				if(res == MyErrors.NO_ERROR)
				{
					mappaRam.descrizioni_timers = temp[0] + (temp[1] << 8) + (temp[2] << 16) + (temp[3] << 24);
					
					// Writes the full MAX_NUM_DESCRIZIONI_TIMERS buffer. Unfilled bytes go out as
					// zeros.
					res = write_d_d(buf, mappaRam.MAX_NUM_DESCRIZIONI_TIMERS, mappaRam.descrizioni_timers, mappaRam.MAX_NUM_DESCRIZIONI_TIMERS, 0xFF, (byte)0, PortaSeriale);

					pb1.Value += 1;
					pb1.Visible = false;
					if(res == MyErrors.NO_ERROR)
					{
						return true;
					}
					else
					{
						MessaggioErrore(res,(byte)1);
						return false;
					}
				}
				else 
				{
					pb1.Visible = false;
					MessaggioErrore(res,(byte)1);
					return false;
				}
			}
			else
			{
				// solo la descrizione scelta
				byte[] temp = new byte[16];

				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = 2;
				pb1.Value = 0;
				
				temp = MyGetBytes(_ram.Descrizioni.timers[quale].descrizione, 16);
				pb1.Value = 1;

				byte[] temp2 = new byte[4];

				res = read_d_d(temp2, 4, mappaRam.k_sw_str_timers, 4, MyErrors.NO_ERROR, 0, PortaSeriale);

				if(res == MyErrors.NO_ERROR)
				{
					mappaRam.descrizioni_timers = temp2[0] + (temp2[1] << 8) + (temp2[2] << 16) + (temp2[3] << 24);
					// For example, with quale 5 the bytes land at base+80 to base+95.
					res = write_d_d(temp, 16, mappaRam.descrizioni_timers + (quale * 16), 16, 0xFF, 0, PortaSeriale);

					pb1.Value = 2;
					pb1.Visible = false;
					if(res == MyErrors.NO_ERROR)
					{
						return true;
					}
					else
					{
						MessaggioErrore(res, 1);
						return false;
					}
				}
				else 
				{
					pb1.Visible = false;
					MessaggioErrore(res,(byte)1);
					return false;
				}
			}
		}
		/// <summary>
		/// Unlike the other description readers, this method reads no pointer. Both modes use the
		/// base already held in mappaRam.descrizioni_superkeys, so that field must be set before
		/// the call. Read-all mode decodes exactly three entries.
		/// </summary>
		public bool LeggiDescrizioniSuperkeys(ref Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
		{
			byte res = 0xFF;
			ASCIIEncoding asen = new ASCIIEncoding();
			
			if(PortaSeriale == globaldatatype.ERR_COM)
			{
				return false;
			}

			// 0xFFFF = legge tutte le descrizioni, altrimenti solo quella selezionata
			if(quale == general.LEGGI_TUTTI)
			{
				// tutte le descrizioni
				byte[] buf = new byte[mappaRam.MAX_NUM_DESCRIZIONI_SUPERKEYS];

				pb1.Visible = true;
				pb1.Minimum = 0;
				// Three copy steps, one per decoded superkey text.
				pb1.Maximum = 3;
				pb1.Value = 0;

				// Only the first 48 bytes of the buffer are decoded afterwards: three slots of 16
				// bytes.
				res = read_d_d(buf, mappaRam.MAX_NUM_DESCRIZIONI_SUPERKEYS, mappaRam.descrizioni_superkeys, mappaRam.MAX_NUM_DESCRIZIONI_TIMERS, 0xFF, (byte)0, PortaSeriale);

				if(res == MyErrors.NO_ERROR)
				{
					// devo fare la copia dei dati programmati nella struttura
					for (byte i = 0; i < 3; i++)
					{
						_ram.Descrizioni.superkeys[i].descrizione = MyGetString(buf, i * 16, 16);
						pb1.Value += 1;
					}
				}
				else
				{
					MessaggioErrore(res,(byte)0);
					pb1.Visible = false;
					return false;
				}
				pb1.Visible = false;
			}
			else
			{
				// solo la descrizione scelta
				byte[] buf = new byte[16];

				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = 2;
				pb1.Value = 0;

				// Uses the cached base plus quale*16 with no pointer refresh. In this branch the
				// error check comes after the bar is moved to 1.
				res = read_d_d(buf, 16, mappaRam.descrizioni_superkeys + (quale * 16), 16, 0xFF, (byte)0, PortaSeriale);

				pb1.Value = 1;
				if(res == MyErrors.NO_ERROR)
				{
					// devo fare la copia dei dati programmati nella struttura
					_ram.Descrizioni.superkeys[quale].descrizione = MyGetString(buf, 0, 16);
					pb1.Value = 2;
				}
				else 
				{
					MessaggioErrore(res, 0);
					pb1.Visible = false;
					return false;
				}
				pb1.Visible = false;
			}
			return true;
		}
		/// <summary>
		/// Writes superkeys descriptions at the cached mappaRam.descrizioni_superkeys base, with no
		/// pointer read beforehand. Read-all mode packs exactly three entries.
		/// </summary>
		public bool ScriviDescrizioniSuperkeys(ref Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
		{
			byte res = 0xFF;
			ASCIIEncoding asen = new ASCIIEncoding();
			
			if(PortaSeriale == globaldatatype.ERR_COM)
			{
				return false;
			}

			// 0xFFFF = programma tutte le descrizioni, altrimenti solo quella selezionata
			if(quale == general.LEGGI_TUTTI)
			{
				byte[] buf = new byte[mappaRam.MAX_NUM_DESCRIZIONI_SUPERKEYS];
				byte[] buftemp = new byte[16];

				pb1.Visible = true;
				pb1.Minimum = 0;
				// Three packing steps plus one step after the block write.
				pb1.Maximum = 4;
				pb1.Value = 0;

				for (byte i = 0; i < 3; i++)
				{
					buftemp = MyGetBytes(_ram.Descrizioni.superkeys[i].descrizione, 16);
					for (byte j = 0; j < 16; j++)
					{
						buf[i * 16 + j] = buftemp[j];
					}
					pb1.Value += 1;
				}
					
				// Sends the whole buffer even though only the first 48 bytes were packed. The
				// remaining bytes are zeros.
				res = write_d_d(buf, mappaRam.MAX_NUM_DESCRIZIONI_SUPERKEYS, mappaRam.descrizioni_superkeys, mappaRam.MAX_NUM_DESCRIZIONI_TIMERS, 0xFF, (byte)0, PortaSeriale);

				pb1.Value += 1;
				pb1.Visible = false;
				if(res == MyErrors.NO_ERROR)
				{
					return true;
				}
				else
				{
					MessaggioErrore(res,(byte)1);
					return false;
				}
			}
			else
			{
				// solo la descrizione scelta
				byte[] temp = new byte[16];

				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = 2;
				pb1.Value = 0;
				
				temp = MyGetBytes(_ram.Descrizioni.superkeys[quale].descrizione, 16);
				pb1.Value = 1;
					
				// Overwrites only slot quale at the cached base. For example, quale 1 writes at
				// base+16.
				res = write_d_d(temp, 16, mappaRam.descrizioni_superkeys + (quale * 16), 16, 0xFF, 0, PortaSeriale);

				pb1.Value = 2;
				pb1.Visible = false;
				if(res == MyErrors.NO_ERROR)
				{
					return true;
				}
				else
				{
					MessaggioErrore(res, 1);
					return false;
				}
			}
		}
		/// <summary>
		/// Reads the eventiprogrammabili descriptions. The base pointer is read from
		/// k_sw_str_ev_prog and cached in mappaRam.descrizioni_evprogr, then used for either the
		/// whole block or one slot.
		/// </summary>
		public bool LeggiDescrizioniEvProg(ref Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
		{
			byte res = 0xFF;
			ASCIIEncoding asen = new ASCIIEncoding();
			
			if(PortaSeriale == globaldatatype.ERR_COM)
			{
				return false;
			}

			// 0xFFFF = legge tutte le descrizioni, altrimenti solo quella selezionata
			if(quale == general.LEGGI_TUTTI)
			{
				byte[] buf = new byte[mappaRam.MAX_NUM_DESCRIZIONI_EVPROG];

				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = general.MAX_NUM_PROGRAMMABILE;
				pb1.Value = 0;

				byte[] temp = new byte[4];

				res = read_d_d(temp, 4, mappaRam.k_sw_str_ev_prog, 4, MyErrors.NO_ERROR, 0, PortaSeriale);

				if(res == MyErrors.NO_ERROR)
				{
					mappaRam.descrizioni_evprogr = temp[0] + (temp[1] << 8) + (temp[2] << 16) + (temp[3] << 24);

					// The block must span MAX_NUM_PROGRAMMABILE*16 bytes for the copy loop that
					// follows.
					res = read_d_d(buf, mappaRam.MAX_NUM_DESCRIZIONI_EVPROG, mappaRam.descrizioni_evprogr, mappaRam.MAX_NUM_DESCRIZIONI_EVPROG, 0xFF, (byte)0, PortaSeriale);

					if(res == MyErrors.NO_ERROR)
					{
						// devo fare la copia dei dati programmati nella struttura
						for (byte i = 0; i < general.MAX_NUM_PROGRAMMABILE; i++)
						{
							_ram.Descrizioni.eventiprogrammabili[i].descrizione = MyGetString(buf, i * 16, 16);
							pb1.Value += 1;
						}
					}
					else
					{
						MessaggioErrore(res,(byte)0);
						pb1.Visible = false;
						return false;
					}
				}
				else
				{
					MessaggioErrore(res,(byte)0);
					pb1.Visible = false;
					return false;
				}
				pb1.Visible = false;
			}
			else
			{
				// solo la descrizione scelta

				byte[] buf = new byte[16];

				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = 2;
				pb1.Value = 0;

				byte[] temp2 = new byte[4];

				res = read_d_d(temp2, 4, mappaRam.k_sw_str_ev_prog, 4, MyErrors.NO_ERROR, 0, PortaSeriale);

				if(res == MyErrors.NO_ERROR)
				{
					mappaRam.descrizioni_evprogr = temp2[0] + (temp2[1] << 8) + (temp2[2] << 16) + (temp2[3] << 24);
					// Only eventiprogrammabili[quale] is refreshed; the other entries keep their
					// current text.
					res = read_d_d(buf, 16, mappaRam.descrizioni_evprogr + (quale * 16), 16, 0xFF, 0, PortaSeriale);

					pb1.Value = 1;
					if(res == MyErrors.NO_ERROR)
					{
						// devo fare la copia dei dati programmati nella struttura
						_ram.Descrizioni.eventiprogrammabili[quale].descrizione = MyGetString(buf, 0, 16);
						pb1.Value = 2;
					}
					else 
					{
						MessaggioErrore(res, 0);
						pb1.Visible = false;
						return false;
					}
				}
				else 
				{
					MessaggioErrore(res, 0);
					pb1.Visible = false;
					return false;
				}
				pb1.Visible = false;
			}
			return true;
		}
		/// <summary>
		/// Packs the eventiprogrammabili descriptions and writes them at the pointer read from
		/// k_sw_str_ev_prog. It returns true only when the write reports NO_ERROR.
		/// </summary>
		public bool ScriviDescrizioniEvProg(ref Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
		{
			byte res = 0xFF;
			ASCIIEncoding asen = new ASCIIEncoding();
			
			if(PortaSeriale == globaldatatype.ERR_COM)
			{
				return false;
			}

			// 0xFFFF = programma tutte le descrizioni, altrimenti solo quella selezionata
			if(quale == general.LEGGI_TUTTI)
			{
				byte[] buf = new byte[mappaRam.MAX_NUM_DESCRIZIONI_EVPROG];
				byte[] buftemp = new byte[16];

				pb1.Visible = true;
				pb1.Minimum = 0;
				// The bar has MAX_NUM_PROGRAMMABILE packing steps plus one step after the write.
				pb1.Maximum = general.MAX_NUM_PROGRAMMABILE + 1;
				pb1.Value = 0;

				for (byte i = 0; i < general.MAX_NUM_PROGRAMMABILE; i++)
				{
					buftemp = MyGetBytes(_ram.Descrizioni.eventiprogrammabili[i].descrizione, 16);
					for (byte j = 0; j < 16; j++)
					{
						buf[i * 16 + j] = buftemp[j];
					}
					pb1.Value += 1;
				}

				byte[] temp = new byte[4];

				res = read_d_d(temp, 4, mappaRam.k_sw_str_ev_prog, 4, MyErrors.NO_ERROR, 0, PortaSeriale);

				if(res == MyErrors.NO_ERROR)
				{
					mappaRam.descrizioni_evprogr = temp[0] + (temp[1] << 8) + (temp[2] << 16) + (temp[3] << 24);
					// Writes the whole MAX_NUM_DESCRIZIONI_EVPROG buffer. Unused bytes after the
					// last slot are zeros.
					res = write_d_d(buf, mappaRam.MAX_NUM_DESCRIZIONI_EVPROG, mappaRam.descrizioni_evprogr, mappaRam.MAX_NUM_DESCRIZIONI_EVPROG, 0xFF, (byte)0, PortaSeriale);

					pb1.Value += 1;
					pb1.Visible = false;
					if(res == MyErrors.NO_ERROR)
					{
						return true;
					}
					else
					{
						MessaggioErrore(res,(byte)1);
						return false;
					}
				}
				else 
				{
					pb1.Visible = false;
					MessaggioErrore(res,(byte)1);
					return false;
				}
			}
			else
			{
				// solo la descrizione scelta
				byte[] temp = new byte[16];

				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = 2;
				pb1.Value = 0;
				
				temp = MyGetBytes(_ram.Descrizioni.eventiprogrammabili[quale].descrizione, 16);
				pb1.Value = 1;

				byte[] temp2 = new byte[4];

				res = read_d_d(temp2, 4, mappaRam.k_sw_str_ev_prog, 4, MyErrors.NO_ERROR, 0, PortaSeriale);

				if(res == MyErrors.NO_ERROR)
				{
					mappaRam.descrizioni_evprogr = temp2[0] + (temp2[1] << 8) + (temp2[2] << 16) + (temp2[3] << 24);
					// Writes just the 16 bytes of entry quale at base + quale*16.
					res = write_d_d(temp, 16, mappaRam.descrizioni_evprogr + (quale * 16), 16, 0xFF, 0, PortaSeriale);

					pb1.Value = 2;
					pb1.Visible = false;
					if(res == MyErrors.NO_ERROR)
					{
						return true;
					}
					else
					{
						MessaggioErrore(res, 1);
						return false;
					}
				}
				else 
				{
					pb1.Visible = false;
					MessaggioErrore(res,(byte)1);
					return false;
				}
			}
		}
		/// <summary>
		/// Writes a 4-byte command to COM_VIDEO_ADDR: the sensor number followed by three 0xFF
		/// bytes. It returns false without a message when the port is missing, and shows an error
		/// when the write fails.
		/// </summary>
		public bool IndirizzaSensoriVideo(byte NSensore)
		{
			byte res = 0xFF;
			byte[] temp = new byte[4];
				
			temp[0] = NSensore;
			temp[1] = 0xFF;
			temp[2] = 0xFF;
			temp[3] = 0xFF;

			if(PortaSeriale == globaldatatype.ERR_COM)
			{
				return false;
			}
			res = write_d_d(temp, 4, COM_VIDEO_ADDR, 4, MyErrors.NO_ERROR, 0, PortaSeriale);

			if(res == MyErrors.NO_ERROR)
			{
				return true;
			}
			else
			{
				MessaggioErrore(res, 1);
				return false;
			}
		}
		/// <summary>
		/// Has the same shape as IndirizzaSensoriVideo, but every byte is 0xFF and the target is
		/// COM_VIDEO_ADDR_END.
		/// </summary>
		public bool FineIndirizzaSensoriVideo()
		{
			byte res = 0xFF;
			byte[] temp = new byte[4];
				
			temp[0] = 0xFF;
			temp[1] = 0xFF;
			temp[2] = 0xFF;
			temp[3] = 0xFF;

			if(PortaSeriale == globaldatatype.ERR_COM)
			{
				return false;
			}
			res = write_d_d(temp, 4, COM_VIDEO_ADDR_END, 4, MyErrors.NO_ERROR, 0, PortaSeriale);

			if(res == MyErrors.NO_ERROR)
			{
				return true;
			}
			else
			{
				MessaggioErrore(res, 1);
				return false;
			}
		}
		/// <summary>
		/// Returns 0 when the bit for NSensore is set in the presence data read from
		/// eep_video_presenti. It returns 1 otherwise, including when the port is missing or the
		/// read fails. No error message is shown on any path.
		/// </summary>
		public byte VerificaIndirizzamentoSensoreVideo(byte NSensore)
		{
			byte[] tempvideo = new byte[mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI];
			

			if(PortaSeriale == globaldatatype.ERR_COM)
			{
				return 1;
			}

			if(read_d_d(tempvideo, mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI, mappaRam.eep_video_presenti, mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI, 0xFF, (byte)0, PortaSeriale) == MyErrors.NO_ERROR)
			{
				// Only the first two bytes of the read buffer are tested, combined low byte first
				// into a 16-bit mask. For example, 0x05 0x00 gives 0x0005.
				if(myLib.general.IsBitSet16((UInt16)(tempvideo[0] + (tempvideo[1] << 8)), NSensore))
				{
					return 0;
				}
				else
				{
					return 1;
				}
			}
			return 1;
		
		}
		/// <summary>
		/// Sends a one-byte flag: 1 when quale equals CMD_INIZIO_PRG_IND_PROXI, and 0 for any other
		/// value. The flag goes either through MyCloud.PrimeCommand or through set_proxi_addr,
		/// depending on the connection type. It returns true only when the chosen path reports
		/// NO_ERROR. No error message is shown.
		/// </summary>
		public bool InviaComandoIndirizzamentoLettore(int quale)
		{
			byte res;
			byte[] buffer_tx = null;
			byte[] local_buffer_tx;
			byte[] local_buffer_rx = null;

			int tx_buff_size = 0;

			// If ApriConnessione fails, nothing is sent and res is set to 1.
			if(ApriConnessione() == MyErrors.NO_ERROR)
			{
				tx_buff_size = 1;
				buffer_tx = new byte[tx_buff_size];
				local_buffer_rx = new byte[tx_buff_size];

				local_buffer_tx = new byte[1];
				if (quale == general.CMD_INIZIO_PRG_IND_PROXI)
				{
					local_buffer_tx[0] = 1;
				}
				else
				{
					local_buffer_tx[0] = 0;
				}

				// TipoComm 4 selects the cloud path; every other value uses set_proxi_addr on the
				// local link.
				if(_DatiSeriale.TipoComm == 4)
				{
					// Connessione tramite Cloud
					res = new myLib.MyCloud().PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, 50, tx_buff_size, local_buffer_tx, ref buffer_tx, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);
				
					// The byte that PrimeCommand leaves in buffer_tx is copied into
					// local_buffer_rx. res is exactly what PrimeCommand returned.
					for (int i = 0; i < tx_buff_size; i++)
					{
						local_buffer_rx[i] = buffer_tx[i];
					}
				}
				else
				{
					// set_proxi_addr signals success with 0, which is mapped to NO_ERROR. Any
					// other result becomes 1.
					if (set_proxi_addr(local_buffer_tx, 0x03) == 0)
					{
						res = MyErrors.NO_ERROR;
						for (int i = 0; i < tx_buff_size; i++)
						{
							local_buffer_rx[i] = local_buffer_tx[i];
						}
					}
					else
					{
						res = 1;
					}
				}
			}
			else
			{
				res = 1;
			}

			if(res == MyErrors.NO_ERROR)
			{
				return true;
			}
			else
			{
				return false;
			}
			
		}
	}
}
