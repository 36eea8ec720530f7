/*
 * Moves terminal, zone and output programming between memory blocks reached through
 * read_d_d/write_d_d (or through Leggi* helpers) and the in-memory structure
 * general.Tag_RAM_Globale passed by ref. LeggiTerminali_50 fetches sixteen raw byte blocks one
 * after another, each only if every earlier fetch returned 0, and decodes them into _ram only when
 * all sixteen succeeded. LeggiPrgGenericTerm reads either the whole generic-terminal block or one
 * 3-byte entry and unpacks its option bits. ScriviTerminali_10_20 packs _ram fields into byte
 * buffers with the same offsets the reader decodes, then writes ten blocks in a chain that stops
 * at the first nonzero result.
 */
using System;
using myLib;
using System.Text;

namespace Centrale5
{
public partial class MemoryCopy
{
	#region LETTURA
			/// <summary>
			/// Returns true only after all sixteen block reads succeed and their contents have been
			/// decoded into _ram. If any read fails, no field of _ram is touched and the method
			/// returns false.
			/// </summary>
			public Boolean LeggiTerminali_50( ref general.Tag_RAM_Globale _ram)
			{

				ASCIIEncoding aEncoding = new ASCIIEncoding();

				// Every result starts at 0xff, so a step that is never attempted still counts as
				// failed and blocks every later step and the final copy.
				byte esito_leggi_terminalilogici = 0xff;	
				byte esito_leggi_descrizioni = 0xff ;
				byte esito_leggi_zone = 0xff ;
				byte esito_leggi_terminalionboard = 0xff;	
				byte esito_leggi_descr_onboard = 0xff;	
				byte esito_leggi_cid_numbers = 0xff;	
				byte esito_leggi_addopt = 0xff;	
				byte esito_leggi_iconeON = 0xff;	
				byte esito_leggi_optzone_1 = 0xff;	
				byte esito_leggi_iconeOFF = 0xff;	
				byte esito_leggi_tempi_monostabile = 0xff;	
				byte esito_leggi_tipizzazioni = 0xff;
				byte esito_leggi_pulsettings = 0xff;
				byte esito_leggi_prgntc = 0xff;
				byte esito_leggi_up_dw_genericterm = 0xff;
				byte esito_leggi_ena_dis = 0xff;

				Int32 ii;


				UInt32 value;
				// The buffers start as null and are filled by the helpers through ref. They are
				// dereferenced only inside the final block, after every helper has reported 0.
				byte[] dati_prg_terminali = null;
				byte[] dati_descr = null;
				byte[] dati_zone = null;
				byte[] dati_term_onb = null;
				byte[] dati_descr_onb = null;
				byte[] dati_cid_numbers = null;
				byte[] dati_add_opt_out = null;
				byte[] dati_icone_ON = null;
				byte[] dati_opt_zone_1 = null;
				byte[] dati_icone_OFF = null;
				byte[] dati_times_monostabile = null;
				byte[] dati_Tipizzazioni = null;
				byte[] dati_pulse_settings = null;
				byte[] dati_prg_NTC = null;
				byte[] dati_up_dw_generic_term = null;
				byte[] dati_ena_dis = null;

			


				// First link of the read chain. Each later call repeats all earlier success
				// checks, so the first nonzero result stops every remaining read.
				esito_leggi_terminalilogici = LeggiTerminaliLogici(ref dati_prg_terminali);

				if (esito_leggi_terminalilogici == 0) esito_leggi_descrizioni = LeggiTerminaliDescr(ref dati_descr);

				if ((esito_leggi_terminalilogici == 0) && (esito_leggi_descrizioni == 0)) esito_leggi_zone = LeggiZone(ref dati_zone);

				if ((esito_leggi_terminalilogici == 0) && (esito_leggi_descrizioni == 0) && (esito_leggi_zone == 0))
				{
					// Fixed-output programming, read only after the logical terminals, their
					// descriptions and the zones have all succeeded.
					esito_leggi_terminalionboard = LeggiUsciteFisse(ref dati_term_onb);
				}

				if ((esito_leggi_terminalilogici == 0) && (esito_leggi_descrizioni == 0) && (esito_leggi_zone == 0) && (esito_leggi_terminalionboard == 0))
				{
					esito_leggi_descr_onboard = LeggiUsciteDescr(ref dati_descr_onb);
				}
				
				
				if ((esito_leggi_terminalilogici == 0) && (esito_leggi_descrizioni == 0) && (esito_leggi_zone == 0) &&
					(esito_leggi_terminalionboard == 0) && (esito_leggi_descr_onboard == 0) )
				{
					esito_leggi_cid_numbers = LeggiContactIDTerm(ref dati_cid_numbers);
				}
				
				
				if ((esito_leggi_terminalilogici == 0) && (esito_leggi_descrizioni == 0) && (esito_leggi_zone == 0) &&
					(esito_leggi_terminalionboard == 0) && (esito_leggi_descr_onboard == 0) && (esito_leggi_cid_numbers == 0))
				{
					esito_leggi_addopt = LeggiOpzioniUscite(ref dati_add_opt_out);
				}
				
				
				if ((esito_leggi_terminalilogici == 0) && (esito_leggi_descrizioni == 0) && (esito_leggi_zone == 0) &&
					(esito_leggi_terminalionboard == 0) && (esito_leggi_descr_onboard == 0) && (esito_leggi_cid_numbers == 0) && (esito_leggi_addopt == 0))
				{
					// The ON-icon block is later copied into _ram as a whole array rather than
					// decoded field by field.
					esito_leggi_iconeON = LeggiIconeUscite(ref dati_icone_ON);
				}
				if ((esito_leggi_terminalilogici == 0) && (esito_leggi_descrizioni == 0) && (esito_leggi_zone == 0) &&
					(esito_leggi_terminalionboard == 0) && (esito_leggi_descr_onboard == 0) && (esito_leggi_cid_numbers == 0) && (esito_leggi_addopt == 0) && (esito_leggi_iconeON == 0))
				{
					esito_leggi_optzone_1 = LeggiOptZone1(ref dati_opt_zone_1);
				}
				if ((esito_leggi_terminalilogici == 0) && (esito_leggi_descrizioni == 0) && (esito_leggi_zone == 0) &&
					(esito_leggi_terminalionboard == 0) && (esito_leggi_descr_onboard == 0) && (esito_leggi_cid_numbers == 0) && (esito_leggi_addopt == 0) && (esito_leggi_iconeON == 0) &&
					(esito_leggi_optzone_1 == 0))
				{
					esito_leggi_iconeOFF = LeggiIconeUscite_OFF(ref dati_icone_OFF);
				}


				if ((esito_leggi_terminalilogici == 0) && (esito_leggi_descrizioni == 0) && (esito_leggi_zone == 0) &&
					(esito_leggi_terminalionboard == 0) && (esito_leggi_descr_onboard == 0) && (esito_leggi_cid_numbers == 0) && (esito_leggi_addopt == 0) && (esito_leggi_iconeON == 0) &&
					(esito_leggi_optzone_1 == 0) && (esito_leggi_iconeOFF == 0))
				{
					// The times block holds 4 bytes per entry. The logical terminals come first
					// and the fixed outputs follow them, as the decode loops below index it.
					esito_leggi_tempi_monostabile = LeggiTempiMonostabiliUscite(ref dati_times_monostabile);
				}
				
				
				if ((esito_leggi_terminalilogici == 0) && (esito_leggi_descrizioni == 0) && (esito_leggi_zone == 0) &&
					(esito_leggi_terminalionboard == 0) && (esito_leggi_descr_onboard == 0) && (esito_leggi_cid_numbers == 0) && (esito_leggi_addopt == 0) && (esito_leggi_iconeON == 0) &&
					(esito_leggi_optzone_1 == 0) && (esito_leggi_iconeOFF == 0) && (esito_leggi_tempi_monostabile == 0))
				{
					// Type block of 4 bytes per entry, indexed the same way for terminals and
					// outputs.
					esito_leggi_tipizzazioni = LeggiTipizzazioniUscite(ref dati_Tipizzazioni);
				}

				if ((esito_leggi_terminalilogici == 0) && (esito_leggi_descrizioni == 0) && (esito_leggi_zone == 0) &&
					(esito_leggi_terminalionboard == 0) && (esito_leggi_descr_onboard == 0) && (esito_leggi_cid_numbers == 0) && (esito_leggi_addopt == 0) && (esito_leggi_iconeON == 0) &&
					(esito_leggi_optzone_1 == 0) && (esito_leggi_iconeOFF == 0) && (esito_leggi_tempi_monostabile == 0) && (esito_leggi_tipizzazioni == 0))
				{
					// Pulse-settings block, decoded below as 28-byte records.
					esito_leggi_pulsettings = LeggiPulseSettings(ref dati_pulse_settings);
				}

				if ((esito_leggi_terminalilogici == 0) && (esito_leggi_descrizioni == 0) && (esito_leggi_zone == 0) &&
					(esito_leggi_terminalionboard == 0) && (esito_leggi_descr_onboard == 0) && (esito_leggi_cid_numbers == 0) && (esito_leggi_addopt == 0) && (esito_leggi_iconeON == 0) &&
					(esito_leggi_optzone_1 == 0) && (esito_leggi_iconeOFF == 0) && (esito_leggi_tempi_monostabile == 0) && (esito_leggi_tipizzazioni == 0) && (esito_leggi_pulsettings == 0))
				{
					esito_leggi_prgntc = LeggiPrgNTC(ref dati_prg_NTC);
				}
				if ((esito_leggi_terminalilogici == 0) && (esito_leggi_descrizioni == 0) && (esito_leggi_zone == 0) &&
					(esito_leggi_terminalionboard == 0) && (esito_leggi_descr_onboard == 0) && (esito_leggi_cid_numbers == 0) && (esito_leggi_addopt == 0) && (esito_leggi_iconeON == 0) &&
					(esito_leggi_optzone_1 == 0) && (esito_leggi_iconeOFF == 0) && (esito_leggi_tempi_monostabile == 0) && (esito_leggi_tipizzazioni == 0) && (esito_leggi_pulsettings == 0) &&
					(esito_leggi_prgntc == 0))
				{
					// Decoded below as 10-byte records.
					esito_leggi_up_dw_genericterm = LeggiPrg_UP_DOWN_Dimmer(ref dati_up_dw_generic_term);
				}

			if ((esito_leggi_terminalilogici == 0) && (esito_leggi_descrizioni == 0) && (esito_leggi_zone == 0) &&
					(esito_leggi_terminalionboard == 0) && (esito_leggi_descr_onboard == 0) && (esito_leggi_cid_numbers == 0) && (esito_leggi_addopt == 0) && (esito_leggi_iconeON == 0) &&
					(esito_leggi_optzone_1 == 0) && (esito_leggi_iconeOFF == 0) && (esito_leggi_tempi_monostabile == 0) && (esito_leggi_tipizzazioni == 0) && (esito_leggi_pulsettings == 0) &&
					(esito_leggi_prgntc == 0) && (esito_leggi_up_dw_genericterm == 0) )
				{
					// Last read in the chain. Its block holds two runs of MAX_NUM_MASK_USCITE
					// bytes.
					esito_leggi_ena_dis = Leggi_Ena_Dis_Out_Cloud(ref dati_ena_dis);
				}

				// The single gate for all decoding: _ram changes only when all sixteen results are
				// 0.
				if ((esito_leggi_terminalilogici == 0) && (esito_leggi_descrizioni == 0) && (esito_leggi_zone == 0) &&
					(esito_leggi_terminalionboard == 0) && (esito_leggi_descr_onboard == 0) && (esito_leggi_cid_numbers == 0) && (esito_leggi_addopt == 0) && (esito_leggi_iconeON == 0) &&
					(esito_leggi_optzone_1 == 0) && (esito_leggi_iconeOFF == 0) && (esito_leggi_tempi_monostabile == 0) && (esito_leggi_tipizzazioni == 0) && (esito_leggi_pulsettings == 0) &&
					(esito_leggi_prgntc == 0) && (esito_leggi_up_dw_genericterm == 0) && (esito_leggi_ena_dis == 0)	
					)
				{
					

					// Each logical terminal occupies MAX_NUM_DATI_TERMINALI bytes, and offsets 0
					// to 11 inside that stride map one to one onto its fields.
					// ScriviTerminali_10_20 writes the same offsets, so a layout change must be
					// made on both sides.
					for (ii = 0; ii < (general.MAX_NUM_TERMINALI_LOGICI); ii++)
					{
						//dati terminali
						_ram.Terminali[ii].soglie[0] = dati_prg_terminali[(ii * general.MAX_NUM_DATI_TERMINALI)];
						_ram.Terminali[ii].soglie[1] = dati_prg_terminali[(ii * general.MAX_NUM_DATI_TERMINALI) + 1];
						_ram.Terminali[ii].soglie[2] = dati_prg_terminali[(ii * general.MAX_NUM_DATI_TERMINALI) + 2];
						_ram.Terminali[ii].soglie[3] = dati_prg_terminali[(ii * general.MAX_NUM_DATI_TERMINALI) + 3];
						_ram.Terminali[ii].soglie[4] = dati_prg_terminali[(ii * general.MAX_NUM_DATI_TERMINALI) + 4];
						_ram.Terminali[ii].bilanciamento = dati_prg_terminali[(ii * general.MAX_NUM_DATI_TERMINALI) + 5];
						_ram.Terminali[ii].livelli_1 = dati_prg_terminali[(ii * general.MAX_NUM_DATI_TERMINALI) + 6];
						_ram.Terminali[ii].livelli_2 = dati_prg_terminali[(ii * general.MAX_NUM_DATI_TERMINALI) + 7];
						_ram.Terminali[ii].livelli_3 = dati_prg_terminali[(ii * general.MAX_NUM_DATI_TERMINALI) + 8];
						_ram.Terminali[ii].tempo_mono = dati_prg_terminali[(ii * general.MAX_NUM_DATI_TERMINALI) + 9];
						_ram.Terminali[ii].opt_out.opzioni = dati_prg_terminali[(ii * general.MAX_NUM_DATI_TERMINALI) + 10];
						_ram.Terminali[ii].tipo_term = dati_prg_terminali[(ii * general.MAX_NUM_DATI_TERMINALI) + 11];

						// Four bytes per terminal are assembled low byte first. For example, D2 04
						// 00 00 gives 1234, and the integer division below stores 123, dropping
						// the remainder.
						value = Convert.ToUInt32(dati_times_monostabile[ii * 4]) +
								((Convert.ToUInt32(dati_times_monostabile[ii * 4 + 1])) << 8) +
								((Convert.ToUInt32(dati_times_monostabile[ii * 4 + 2])) << 16) +
								((Convert.ToUInt32(dati_times_monostabile[ii * 4 + 3])) << 24);

						_ram.Terminali[ii].tempo_mono_300 = Convert.ToUInt32(value / 10);

						// Tipizzazioni entries are 4 bytes wide: output type, a spare byte, input
						// type, another spare byte.
						_ram.tipizzazioni_terminale[ii].tipo_uscita = dati_Tipizzazioni[ii * 4];

						// Any output type above 9 is forced to 0, so _ram never holds a larger
						// value.
						if (_ram.tipizzazioni_terminale[ii].tipo_uscita > 9) _ram.tipizzazioni_terminale[ii].tipo_uscita = 0;
					
						_ram.tipizzazioni_terminale[ii].disponibile_1 = dati_Tipizzazioni[ii * 4 + 1];
						_ram.tipizzazioni_terminale[ii].tipo_ingresso = dati_Tipizzazioni[ii * 4 + 2];
						_ram.tipizzazioni_terminale[ii].disponibile_2 = dati_Tipizzazioni[ii * 4 + 3];
				}


					try
					{

						// Descriptions and zones cover twice as many entries as there are logical
						// terminals, the same count the write side packs.
						for (ii = 0; ii < (general.MAX_NUM_TERMINALI_LOGICI * 2); ii++)
						{
							//descrizioni
							_ram.vettdescrizioni_par[ii] = dati_descr[ii];
							// Each description is a fixed 16-byte slot at ii*16. The same decoded
							// text is stored both in Descrizioni.logici and in descrizioni_par.
							_ram.Descrizioni.logici[ii].descrizione = MyGetString(dati_descr, ii * 16, 16);
							_ram.descrizioni_par[ii] = MyGetString(dati_descr, ii * 16, 16);

							//zone
							_ram.Zone[ii].Aree = (Convert.ToUInt32(dati_zone[ii * general.MAX_NUM_DATI_ZONE])) +
							((Convert.ToUInt32(dati_zone[(ii * general.MAX_NUM_DATI_ZONE) + 1])) << 8) +
							((Convert.ToUInt32(dati_zone[(ii * general.MAX_NUM_DATI_ZONE) + 2])) << 16) +
							((Convert.ToUInt32(dati_zone[(ii * general.MAX_NUM_DATI_ZONE) + 3])) << 24);

							// Aree, built just above, takes bytes 0 to 3 low byte first: 01 02 00
							// 00 gives 0x0201 = 513. Bytes 4 to 10 of the zone record map directly
							// onto the fields that follow.
							_ram.Zone[ii].tipo_zona = dati_zone[(ii * general.MAX_NUM_DATI_ZONE) + 4];
							_ram.Zone[ii].opzioni = dati_zone[(ii * general.MAX_NUM_DATI_ZONE) + 5];
							_ram.Zone[ii].opzioni1 = dati_zone[(ii * general.MAX_NUM_DATI_ZONE) + 6];
							_ram.Zone[ii].cicli = dati_zone[(ii * general.MAX_NUM_DATI_ZONE) + 7];
							_ram.Zone[ii].durata = dati_zone[(ii * general.MAX_NUM_DATI_ZONE) + 8];
							_ram.Zone[ii].sensibilita = dati_zone[(ii * general.MAX_NUM_DATI_ZONE) + 9];
							_ram.Zone[ii].impulsi = dati_zone[(ii * general.MAX_NUM_DATI_ZONE) + 10];
							// opzioni2 comes from the separate opt-zone block, one byte per zone
							// at the zone's own index.
							_ram.Zone[ii].opzioni2 = dati_opt_zone_1[ii];

						}
					}
					catch
					{

					}

					//dati uscite fisse
					for (ii = 0; ii < general.MAX_NUM_USCITE_FISSE; ii++)
					{
						// Fixed outputs use 2 bytes each (time, then options) and a 16-byte
						// description slot in their own description block.
						_ram.Uscite[ii].tempo_mono = (dati_term_onb[ii * 2]);
						_ram.Uscite[ii].opt_out.opzioni = (dati_term_onb[(ii * 2) + 1]);
						_ram.Descrizioni.uscitefisse[ii].descrizione = MyGetString(dati_descr_onb, (ii * 16), 16);


						// A fixed output's time sits after all logical terminals in the times
						// block, at entry MAX_NUM_TERMINALI_LOGICI + ii. It is decoded low byte
						// first and divided by 10 in the same way.
						value = Convert.ToUInt32(dati_times_monostabile[(general.MAX_NUM_TERMINALI_LOGICI + ii) * 4]) +
								((Convert.ToUInt32(dati_times_monostabile[(general.MAX_NUM_TERMINALI_LOGICI + ii) * 4 + 1])) << 8) +
								((Convert.ToUInt32(dati_times_monostabile[(general.MAX_NUM_TERMINALI_LOGICI + ii) * 4 + 2])) << 16) +
								((Convert.ToUInt32(dati_times_monostabile[(general.MAX_NUM_TERMINALI_LOGICI + ii) * 4 + 3])) << 24);

						_ram.Uscite[ii].tempo_mono_300 = Convert.ToUInt32(value / 10);

						// Fixed-output types sit at entry MAX_NUM_TERMINALI + ii and get the same
						// clamp of values above 9 to 0.
						_ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + ii].tipo_uscita = Convert.ToByte(dati_Tipizzazioni[(general.MAX_NUM_TERMINALI + ii) * 4]);
						if (_ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + ii].tipo_uscita > 9) _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + ii].tipo_uscita = 0;

						_ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + ii].disponibile_1 = Convert.ToByte(dati_Tipizzazioni[(general.MAX_NUM_TERMINALI + ii) * 4 + 1]);
						_ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + ii].tipo_ingresso = Convert.ToByte(dati_Tipizzazioni[(general.MAX_NUM_TERMINALI + ii) * 4 + 2]);
						_ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + ii].disponibile_2 = Convert.ToByte(dati_Tipizzazioni[(general.MAX_NUM_TERMINALI + ii) * 4 + 3]);

					}
					// Clone gives _ram its own arrays, so later use of the local buffers cannot
					// change _ram.
					_ram.VettoreAltreOpzioniUscite = (Byte[])dati_add_opt_out.Clone();
					_ram.VettoreIconeUscite_ON = (Byte[])dati_icone_ON.Clone();
					_ram.VettoreIconeUscite_OFF = (Byte[])dati_icone_OFF.Clone();


					for (ii = 0; ii < general.MAX_NUM_TERMINALI_FISICI * 2; ii++)
					{
						// Each contact-ID entry is two bytes, low byte first. For example, 34 12
						// gives 0x1234.
						_ram.VettoreContactIDTerminaliFisici[ii] = (UInt16)((dati_cid_numbers[2 * ii + 1] << 8) | dati_cid_numbers[2 * ii]);
					}




					// Each 28-byte record holds a float at offset 0 and UInt16 values at 4, 6 and
					// 8. It has single bytes at 10 and 11, and UInt16 values read at 12, 16, 20
					// and 24, all in BitConverter's platform byte order.
					for (Int32 i = 0; i < general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE; i++)
						{
							_ram.pulse_settings[i].soglia_blocco = BitConverter.ToSingle(dati_pulse_settings, (i * 28));
							_ram.pulse_settings[i].tempo_blocco  = BitConverter.ToUInt16(dati_pulse_settings, ((i * 28) + 4));
							_ram.pulse_settings[i].isteresi = BitConverter.ToUInt16(dati_pulse_settings, ((i * 28) + 6));
							_ram.pulse_settings[i].impulsi_um = BitConverter.ToUInt16(dati_pulse_settings, ((i * 28) + 8));
							_ram.pulse_settings[i].tipo_terminale = dati_pulse_settings[(i * 28) + 10];
							_ram.pulse_settings[i].offset_temp = dati_pulse_settings[(i * 28) + 11];
							_ram.pulse_settings[i].available_1 = BitConverter.ToUInt16(dati_pulse_settings, ((i * 28) + 12));
							_ram.pulse_settings[i].available_2 = BitConverter.ToUInt16(dati_pulse_settings, ((i * 28) + 16));
							_ram.pulse_settings[i].available_3 = BitConverter.ToUInt16(dati_pulse_settings, ((i * 28) + 20));
							_ram.pulse_settings[i].available_4 = BitConverter.ToUInt16(dati_pulse_settings, ((i * 28) + 24));
						}

						

						for (Int32 i = 0; i < general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI; i++)
						{
							// Two bytes per entry, low byte first. For example, 10 27 gives 0x2710
							// = 10000.
							_ram.prg_ntc[i] = (UInt16)((Convert.ToUInt16(dati_prg_NTC[i * 2])) + ((Convert.ToUInt16(dati_prg_NTC[(i * 2) + 1])) << 8));
						}


					for (Int32 i = 0; i < general.MAX_NUM_EXPANDER * 5; i++)
					{
						// Records are 10 bytes each: a UInt16, two bytes, two UInt16 events and
						// two spare bytes. They are stored into up_dw_dimmer starting at slot 10,
						// so slots below 10 are not changed here.
						_ram.up_dw_dimmer[10 + i].quale_uscita = BitConverter.ToUInt16(dati_up_dw_generic_term, (i * 10));
						_ram.up_dw_dimmer[10 + i].dummy = dati_up_dw_generic_term[(i * 10) + 2];
						_ram.up_dw_dimmer[10 + i].rampa = dati_up_dw_generic_term[(i * 10) + 3];
						_ram.up_dw_dimmer[10 + i].eventi[0] = BitConverter.ToUInt16(dati_up_dw_generic_term, ((i * 10) + 4));
						_ram.up_dw_dimmer[10 + i].eventi[1] = BitConverter.ToUInt16(dati_up_dw_generic_term, ((i * 10) + 6));
						_ram.up_dw_dimmer[10 + i].dummy_1[0] = dati_up_dw_generic_term[(i * 10) + 8];
						_ram.up_dw_dimmer[10 + i].dummy_1[1] = dati_up_dw_generic_term[(i * 10) + 9];
					}



						for (Int32 i = 0; i < general.MAX_NUM_MASK_USCITE; i++)
						{

							// The first MAX_NUM_MASK_USCITE bytes are the enable mask, and the
							// next MAX_NUM_MASK_USCITE bytes are the disable mask for the same
							// index.
							_ram.ena_dis_out_cloud.ena_out_cloud[i] = dati_ena_dis[i];
							_ram.ena_dis_out_cloud.dis_out_cloud[i] = dati_ena_dis[general.MAX_NUM_MASK_USCITE + i];
						
					}

					// Reached only after all decode loops have run.
					return true;
				}

				
			// Reached when any of the sixteen reads returned a nonzero result.
			return false;


			}

			/// <summary>
			/// Reads generic-terminal programming, 3 bytes per terminal, either for all terminals
			/// or only for terminal number quale. Returns false only when read_d_d reports a
			/// nonzero result.
			/// </summary>
			public Boolean LeggiPrgGenericTerm(ref general.Tag_RAM_Globale _ram, Int32 quale)
			{
				byte a;
				Int32 iii;

				// LEGGI_TUTTI selects one read of the whole block. Any other value is used
				// directly as the terminal index.
				if (quale == general.LEGGI_TUTTI)	// Tutto
				{
					// The whole-block buffer is sized MAX_NUM_WLS_PGM_DATA, and the loop below
					// reads 3 bytes per terminal from it.
					byte[] dati_prg_generic_terminali = new byte[mappaRam.MAX_NUM_WLS_PGM_DATA];

					// Leggo il programma terminali
					if (read_d_d(ref dati_prg_generic_terminali, mappaRam.MAX_NUM_WLS_PGM_DATA, mappaRam.exf_prg_generic_term, mappaRam.MAX_NUM_WLS_PGM_DATA, 0xff) == 0)
					{
						try
						{
							// Entry iii starts at byte iii*3: an option byte, then sensitivity,
							// then amplifier type.
							for (iii = 0; iii < _MAX_NUM_TERMINALI_LOGICI; iii++)
							{
								a = Convert.ToByte(dati_prg_generic_terminali[iii * 3]);
								// The low four bits become sensore_video. For example, an option
								// byte of 0x35 gives 0x35 & 0x0F = 5.
								_ram.prg_generic_term[iii].generic_opt.sensore_video = Convert.ToByte(a & 0x0F);
								// Bits 4 to 7 are each stored as a separate 0 or 1 flag.
								_ram.prg_generic_term[iii].generic_opt.is_video = Convert.ToByte((myLib.general.IsBitSet(a, 4) == true ? 1 : 0));
								_ram.prg_generic_term[iii].generic_opt.is_wireless = Convert.ToByte((myLib.general.IsBitSet(a, 5) == true ? 1 : 0));
								_ram.prg_generic_term[iii].generic_opt.free1 = Convert.ToByte((myLib.general.IsBitSet(a, 6) == true ? 1 : 0));
								_ram.prg_generic_term[iii].generic_opt.free2 = Convert.ToByte((myLib.general.IsBitSet(a, 7) == true ? 1 : 0));

								_ram.prg_generic_term[iii].sensitivity = dati_prg_generic_terminali[iii * 3 + 1];
								_ram.prg_generic_term[iii].type_amp = dati_prg_generic_terminali[iii * 3 + 2];
							}


						}
						catch (Exception) {}

					}
					else
					{
						// A failed whole-block read leaves prg_generic_term unchanged.
						return false;
					}

				}
				else
				{
					// A single entry is read from exf_prg_generic_term + 3*quale. For example,
					// quale 5 reads 3 bytes starting 15 bytes into the block, and the bits are
					// unpacked exactly as in the whole-block case.
					byte[] dati_prg_generic_terminali = new byte[3];

					// Leggo il programma terminali
					if (read_d_d(ref dati_prg_generic_terminali, 3, mappaRam.exf_prg_generic_term + (3 * quale), 3, 0xff) == 0)
					{
						a = Convert.ToByte(dati_prg_generic_terminali[0]);
						_ram.prg_generic_term[quale].generic_opt.sensore_video = Convert.ToByte(a & 0x0F);
						_ram.prg_generic_term[quale].generic_opt.is_video = Convert.ToByte((myLib.general.IsBitSet(a, 4) == true ? 1 : 0));
						_ram.prg_generic_term[quale].generic_opt.is_wireless = Convert.ToByte((myLib.general.IsBitSet(a, 5) == true ? 1 : 0));
						_ram.prg_generic_term[quale].generic_opt.free1 = Convert.ToByte((myLib.general.IsBitSet(a, 6) == true ? 1 : 0));
						_ram.prg_generic_term[quale].generic_opt.free2 = Convert.ToByte((myLib.general.IsBitSet(a, 7) == true ? 1 : 0));

						_ram.prg_generic_term[quale].sensitivity = dati_prg_generic_terminali[1];
						_ram.prg_generic_term[quale].type_amp = dati_prg_generic_terminali[2];

					}
					else
					{
						return false;
					}
				}

				// Reached after either branch has read and decoded successfully.
				return true;


			}


	#endregion
	#region SCRITTURE

			/// <summary>
			/// Packs _ram into byte buffers and writes ten blocks in a fixed order, each only if
			/// all earlier writes returned 0. Returns true only when all ten succeed.
			/// </summary>
			public Boolean ScriviTerminali_10_20( ref general.Tag_RAM_Globale _ram)
			{
				ASCIIEncoding aEncoding = new ASCIIEncoding();

				byte esito_file_terminali = 0xFF;
				byte esito_file_terminaliOnboard = 0xFF;
				byte esito_file_zone = 0xFF;
				byte esito_file_description_out = 0xFF;
				byte esito_file_description_term_onb = 0xFF;
				byte esito_file_cid_numbers = 0xFF;
				byte esito_file_addopt = 0xFF;
				byte esito_file_iconeON = 0xFF;
				byte esito_file_optzone_1 = 0xFF;
				byte esito_file_iconeOFF = 0xFF;

				Int32 iii = 0;

				byte[] dati_descr = new byte[4];
				byte[] dati_zone = new byte[general.MAX_NUM_TERMINALI_FISICI];
				byte[] dati_prg_terminali = new byte[general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI];
				// Holds 16-byte description slots for 2 × MAX_NUM_TERMINALI_LOGICI entries, the
				// count LeggiTerminali_50 decodes.
				byte[] dati_descr_onb = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * 16];
				byte[] dati_zone_onb = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE];
				// Two bytes per fixed output: time, then options.
				byte[] dati_term_onb = new byte[general.MAX_NUM_USCITE_FISSE * 2];
				byte[] dati_descr_term_onb = new byte[general.MAX_NUM_USCITE_FISSE * 16];
				// Sized 4 bytes per physical terminal and filled as 2 × MAX_NUM_TERMINALI_FISICI
				// two-byte entries.
				byte[] dati_cidnumbers = new byte[general.MAX_NUM_TERMINALI_FISICI * 4];
				byte[] dati_add_opt_out = null;
				byte[] dati_icone_out = null;
				// One byte per zone, including the doubling zones, for opzioni2.
				byte[] dati_opt_zone_1 = new byte[general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING];
				byte[] dati_icone_out_off = null;
				byte[] descrizione = new byte[16];

				//copio i terminali di centrale

				for (iii = 0; iii < general.MAX_NUM_TERMINALI_LOGICI; iii++)
				{
					// Same 12-byte layout per terminal that LeggiTerminali_50 decodes, at stride
					// MAX_NUM_DATI_TERMINALI.
					dati_prg_terminali[(iii * general.MAX_NUM_DATI_TERMINALI)] = _ram.Terminali[iii].soglie[0];
					dati_prg_terminali[(iii * general.MAX_NUM_DATI_TERMINALI) + 1] = _ram.Terminali[iii].soglie[1];
					dati_prg_terminali[(iii * general.MAX_NUM_DATI_TERMINALI) + 2] = _ram.Terminali[iii].soglie[2];
					dati_prg_terminali[(iii * general.MAX_NUM_DATI_TERMINALI) + 3] = _ram.Terminali[iii].soglie[3];
					dati_prg_terminali[(iii * general.MAX_NUM_DATI_TERMINALI) + 4] = _ram.Terminali[iii].soglie[4];
					dati_prg_terminali[(iii * general.MAX_NUM_DATI_TERMINALI) + 5] = _ram.Terminali[iii].bilanciamento;
					dati_prg_terminali[(iii * general.MAX_NUM_DATI_TERMINALI) + 6] = _ram.Terminali[iii].livelli_1;
					dati_prg_terminali[(iii * general.MAX_NUM_DATI_TERMINALI) + 7] = _ram.Terminali[iii].livelli_2;
					dati_prg_terminali[(iii * general.MAX_NUM_DATI_TERMINALI) + 8] = _ram.Terminali[iii].livelli_3;

					// A tempo_mono of 0x80 is written as 0, and reading does not map it back.
					// After a write and a read, such a terminal holds 0.
					if (_ram.Terminali[iii].tempo_mono == 0x80)
					{
						dati_prg_terminali[(iii * general.MAX_NUM_DATI_TERMINALI) + 9] = 0;
					}
					else
					{
						dati_prg_terminali[(iii * general.MAX_NUM_DATI_TERMINALI) + 9] = _ram.Terminali[iii].tempo_mono;
					}
					dati_prg_terminali[(iii * general.MAX_NUM_DATI_TERMINALI) + 10] = _ram.Terminali[iii].opt_out.opzioni;
					dati_prg_terminali[(iii * general.MAX_NUM_DATI_TERMINALI) + 11] = _ram.Terminali[iii].tipo_term;
				}

				//descrizioni terminali e uscite
				for (iii = 0; iii < (general.MAX_NUM_TERMINALI_LOGICI * 2); iii++)
				{
					// The text is space-padded to 16 characters first, and only the first 16 bytes
					// of the result are copied into the slot.
					descrizione = MyGetBytes(_ram.Descrizioni.logici[iii].descrizione.PadRight(16, ' '));
					for (Int32 ii = 0; ii < 16; ii++)
					{
						dati_descr_onb[iii * 16 + ii] = descrizione[ii];
					}

					//zone
					dati_zone_onb[iii * general.MAX_NUM_DATI_ZONE] = (byte)(_ram.Zone[iii].Aree & (0xFF));
					dati_zone_onb[iii * general.MAX_NUM_DATI_ZONE + 1] = (byte)((_ram.Zone[iii].Aree & (0xFF00)) >> 8);
					dati_zone_onb[iii * general.MAX_NUM_DATI_ZONE + 2] = (byte)((_ram.Zone[iii].Aree & (0xFF0000)) >> 16);
					dati_zone_onb[iii * general.MAX_NUM_DATI_ZONE + 3] = (byte)((_ram.Zone[iii].Aree & (0xFF000000)) >> 24);
					dati_zone_onb[iii * general.MAX_NUM_DATI_ZONE + 4] = _ram.Zone[iii].tipo_zona;
					dati_zone_onb[iii * general.MAX_NUM_DATI_ZONE + 5] = _ram.Zone[iii].opzioni;
					dati_zone_onb[iii * general.MAX_NUM_DATI_ZONE + 6] = _ram.Zone[iii].opzioni1;
					dati_zone_onb[iii * general.MAX_NUM_DATI_ZONE + 7] = _ram.Zone[iii].cicli;
					dati_zone_onb[iii * general.MAX_NUM_DATI_ZONE + 8] = _ram.Zone[iii].durata;

					// A sensibilita of 128 is stored as 0. Every other value is written unchanged.
					if (_ram.Zone[iii].sensibilita == 128)
					{
						dati_zone_onb[iii * general.MAX_NUM_DATI_ZONE + 9] = 0;
					}
					else
					{
						dati_zone_onb[iii * general.MAX_NUM_DATI_ZONE + 9] = _ram.Zone[iii].sensibilita;
					}

					dati_zone_onb[iii * general.MAX_NUM_DATI_ZONE + 10] = _ram.Zone[iii].impulsi;

					// opzioni2 goes to the separate opt-zone buffer, matching the index the read
					// side uses.
					dati_opt_zone_1[iii] = _ram.Zone[iii].opzioni2;
				}

				// Copio la parte delle uscite
				for (iii = 0; iii < general.MAX_NUM_USCITE_FISSE; iii++)
				{
					// Same rule as for logical terminals: a tempo_mono of 0x80 is written as 0.
					if (_ram.Uscite[iii].tempo_mono == 0x80)
					{
						dati_term_onb[iii * 2] = 0;
					}
					else
					{
						dati_term_onb[iii * 2] = _ram.Uscite[iii].tempo_mono;
					}
					dati_term_onb[iii * 2 + 1] = _ram.Uscite[iii].opt_out.opzioni;
					descrizione = MyGetBytes(_ram.Descrizioni.uscitefisse[iii].descrizione.PadRight(16, ' '));
					for (Int32 ii = 0; ii < 16; ii++)
					{
						dati_descr_term_onb[iii * 16 + ii] = descrizione[ii];
					}
				}

				for (iii = 0; iii < general.MAX_NUM_TERMINALI_FISICI * 2; iii++)
				{
					// High byte at 2*iii+1, low byte at 2*iii. For example, 0x1234 is written as
					// 34 12, which the read side reassembles to 0x1234.
					dati_cidnumbers[2 * iii + 1] = (Byte)(_ram.VettoreContactIDTerminaliFisici[iii] >> 8);
					dati_cidnumbers[2 * iii] = (Byte)_ram.VettoreContactIDTerminaliFisici[iii];
				}

				// The option and ON-icon arrays are copied whole from _ram and written with length
				// MAX_NUM_TERMINALI_LOGICI + 5.
				dati_add_opt_out = (Byte[])_ram.VettoreAltreOpzioniUscite.Clone();
				dati_icone_out = (Byte[])_ram.VettoreIconeUscite_ON.Clone();

				// First write of the chain. A nonzero result here skips all nine later writes.
				esito_file_terminali = write_d_d(dati_prg_terminali, general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, mappaRam.exf_prg_terminals, general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, 0xFF);

				if (esito_file_terminali == 0)
				{
					// Logical descriptions go to AddressTERMINALI rather than to a mappaRam
					// address.
					esito_file_description_out = write_d_d(dati_descr_onb, general.MAX_NUM_TERMINALI_LOGICI * 2 * 16, AddressTERMINALI, general.MAX_NUM_TERMINALI_LOGICI * 2 * 16, 0xFF);

					if ((esito_file_terminali == 0) && (esito_file_description_out == 0))
					{
						esito_file_zone = write_d_d(dati_zone_onb, general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE, mappaRam.exf_prg_zones, general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE, 0xFF);

						if ((esito_file_terminali == 0) && (esito_file_description_out == 0) && (esito_file_zone == 0))
						{
							esito_file_terminaliOnboard = write_d_d(dati_term_onb, general.MAX_NUM_USCITE_FISSE * 2, mappaRam.exf_prg_term_onboard, general.MAX_NUM_USCITE_FISSE * 2, 0xFF);

							if ((esito_file_terminali == 0) && (esito_file_description_out == 0) && (esito_file_zone == 0) &&
								(esito_file_terminaliOnboard == 0))
							{
								esito_file_description_term_onb = write_d_d(dati_descr_term_onb, general.MAX_NUM_USCITE_FISSE * 16, AddressUSCITE, general.MAX_NUM_USCITE_FISSE * 16, 0xFF);

								if ((esito_file_terminali == 0) && (esito_file_description_out == 0) && (esito_file_zone == 0) &&
									(esito_file_terminaliOnboard == 0) && (esito_file_description_term_onb == 0))
								{
									esito_file_cid_numbers = write_d_d(dati_cidnumbers, general.MAX_NUM_TERMINALI_FISICI * 4, mappaRam.exf_cid_numbers, general.MAX_NUM_TERMINALI_FISICI * 4, 0xFF);

									if ((esito_file_terminali == 0) && (esito_file_description_out == 0) && (esito_file_zone == 0) &&
										(esito_file_terminaliOnboard == 0) && (esito_file_description_term_onb == 0) && (esito_file_cid_numbers == 0))
									{
										// Same length as the two icon writes that follow.
										esito_file_addopt = write_d_d(dati_add_opt_out, general.MAX_NUM_TERMINALI_LOGICI + 5, mappaRam.exf_add_opt_out, general.MAX_NUM_TERMINALI_LOGICI + 5, 0xFF);

										if ((esito_file_terminali == 0) && (esito_file_description_out == 0) && (esito_file_zone == 0) &&
											(esito_file_terminaliOnboard == 0) && (esito_file_description_term_onb == 0) && (esito_file_cid_numbers == 0) &&
											(esito_file_addopt == 0))
										{
											esito_file_iconeON = write_d_d(dati_icone_out, general.MAX_NUM_TERMINALI_LOGICI + 5, mappaRam.eep_icon_out, general.MAX_NUM_TERMINALI_LOGICI + 5, 0xFF);

											if ((esito_file_terminali == 0) && (esito_file_description_out == 0) && (esito_file_zone == 0) &&
												(esito_file_terminaliOnboard == 0) && (esito_file_description_term_onb == 0) && (esito_file_cid_numbers == 0) &&
												(esito_file_addopt == 0) && (esito_file_iconeON == 0))
											{
												esito_file_optzone_1 = write_d_d(dati_opt_zone_1, general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING, mappaRam.exf_opt_zone_1, general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING, 0xFF);

												if ((esito_file_terminali == 0) && (esito_file_description_out == 0) && (esito_file_zone == 0) &&
													(esito_file_terminaliOnboard == 0) && (esito_file_description_term_onb == 0) && (esito_file_cid_numbers == 0) &&
													(esito_file_addopt == 0) && (esito_file_iconeON == 0) && (esito_file_optzone_1 == 0))
												{
													// The OFF-icon array is copied from _ram only here,
													// just before its write, once the nine earlier
													// writes have succeeded.
													dati_icone_out_off = (Byte[])_ram.VettoreIconeUscite_OFF.Clone();
													esito_file_iconeOFF = write_d_d(dati_icone_out_off, general.MAX_NUM_TERMINALI_LOGICI + 5, mappaRam.eep_icon_out_off, general.MAX_NUM_TERMINALI_LOGICI + 5, 0xFF);

													if ((esito_file_terminali == 0) && (esito_file_description_out == 0) && (esito_file_zone == 0) &&
												   (esito_file_terminaliOnboard == 0) && (esito_file_description_term_onb == 0) && (esito_file_cid_numbers == 0) &&
													(esito_file_addopt == 0) && (esito_file_iconeON == 0) && (esito_file_optzone_1 == 0) && (esito_file_iconeOFF == 0))
													{
														// All ten writes returned 0.
														return true;
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}

				// Writes that succeeded before a failure are not undone, so earlier blocks keep
				// the new data while later blocks keep their old contents.
				return false;
			}


		#endregion
	}
}
