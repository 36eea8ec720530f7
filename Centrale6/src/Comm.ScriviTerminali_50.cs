/*
 * Packs the in-memory configuration for logical terminals, zones, onboard outputs and several
 * related tables into flat byte buffers, then writes each buffer over the serial link with
 * write_d_d as its own block. The blocks go out in a fixed order, and each block is sent only if
 * every earlier step returned 0. The two description blocks are written to addresses that are
 * first read back from the panel. ScriviTerminali picks the writer from the first three characters
 * of the firmware string. The remaining methods read or write a 16-byte version area and message
 * records, each made of a 10-byte header holding start and end offsets plus the body those offsets
 * delimit.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using static globaldef.globaldatatype;


namespace Centrale6
{
    public partial class Comm
    {

        /// <summary>
        /// Returns true only when all 18 result codes are 0. Every buffer is filled before any
        /// transfer starts, so a failure never leaves a buffer half-built. Once one transfer fails,
        /// the later ones are skipped.
        /// </summary>
        public bool ScriviTerminali_50(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {

            ASCIIEncoding ascii = new System.Text.ASCIIEncoding();

            // Every result starts at 255, so a step that is skipped still counts as not successful
            // in the final check. A value of 0 from read_d_d or write_d_d means success.
            byte risultato = 255;
            byte risultato_1 = 255;
            byte risultato_2 = 255;
            byte risultato_3 = 255;
            byte risultato_4 = 255;
            byte risultato_5 = 255;
            byte risultato_6 = 255;
            byte risultato_7 = 255;
            byte risultato_8 = 255;
            byte risultato_9 = 255;
            byte risultato_10 = 255;
            byte risultato_11 = 255;
            byte risultato_12 = 255;
            byte risultato_13 = 255;
            byte risultato_14 = 255;
            byte risultato_15 = 255;
            byte risultato_16 = 255;
            byte risultato_17 = 255;

            // Holds the 4-byte panel address for the current description block. It is rebuilt from
            // buf before each of the two description writes.
            int indirizzo_virtuale = 0;
            byte[] buf = new byte[4];
            byte[] appoggio = new byte[general.MAX_NUM_TERMINALI_FISICI];
            // Each logical terminal gets a record of MAX_NUM_DATI_TERMINALI bytes. The first loop
            // fills offsets 0 to 11 of each record.
            byte[] appoggio_config_term = new byte[general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI];
            // Holds 16 space-padded description bytes for each of 2 × MAX_NUM_TERMINALI_LOGICI
            // entries.
            byte[] appoggio_def_term = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * 16];
            // Each zone gets a record of MAX_NUM_DATI_ZONE bytes, and offsets 0 to 10 are filled.
            // There are twice as many zones as logical terminals, the same count as the
            // descriptions above.
            byte[] appoggio_zone = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE];
            // Holds two bytes per fixed output: the monostable time first, then the option byte.
            byte[] appoggio_onb = new byte[general.MAX_NUM_USCITE_FISSE * 2];
            byte[] appoggio_def_term_onboard = new byte[general.MAX_NUM_USCITE_FISSE * 16];
            byte[] appoggio_cid = new byte[general.MAX_NUM_TERMINALI_FISICI * 4];
            byte[] appoggio_add_opt_out = null;
            byte[] appoggio_icon_out_on = null;
            // Holds one option byte per zone. The zone loop writes indexes below 2 ×
            // MAX_NUM_TERMINALI_LOGICI, and any entries above that are sent as 0.
            byte[] appoggio_opz_zone = new byte[general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING];
            byte[] appoggio_icon_out_off = null;
            // Uses 4-byte little-endian slots. Logical terminals come first, and fixed output i
            // goes to slot MAX_NUM_TERMINALI_LOGICI + i.
            byte[] appoggio_pulse_settings = new byte[(general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE) * 4];
            // Uses 4-byte records, but fixed output i goes to slot MAX_NUM_TERMINALI + i, not
            // MAX_NUM_TERMINALI_LOGICI + i. Slots that neither loop writes stay 0.
            byte[] appoggio_tipizzazioni = new byte[(general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 4];
            byte[] appoggio_pulse = new byte[(general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 28];
            // Holds one 16-bit value per keypad event plus one per thermal-probe event, low byte
            // first.
            byte[] appoggio_prg_ntc = new byte[(general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI) * 2];
            byte[] appoggio_up_dw_dimmer = new byte[general.MAX_NUM_EXPANDER * 5 * 10];
            // Holds MAX_NUM_MASK_USCITE enable-mask bytes followed by the same number of
            // disable-mask bytes.
            byte[] appoggio_ena_out_cloud = new byte[2 * general.MAX_NUM_MASK_USCITE];
            // Serves as scratch space for one encoded description. Each call to MyGetBytes
            // replaces it with a new array.
            byte[] appoggio2 = new byte[16];

            uint time_monostable = 0;

            byte[] appoggio_config_term_2 = new byte[4];
            byte[] appoggio_config_term_3 = new byte[2];

            int i;

            // A port value of 255 means no serial port is open. The method returns before the
            // progress bar is shown or any buffer is built.
            if (PortaSeriale == 255) return false;

            pb1.Visible = true;

            pb1.Minimum = 0;
            // The bar runs from 0 to 6 and is advanced at fixed points between transfers (1, 3, 4,
            // 5, 6), not once per block.
            pb1.Maximum = 6;
            pb1.Value = 0;



            #region Compattamento Array
            for (i = 0; i < general.MAX_NUM_TERMINALI_LOGICI; i++)
            {
                // Record layout: offsets 0–4 are the thresholds, 5 is the balance value, 6–8 are
                // the three level bytes, 9 is the monostable time, 10 is the output options and 11
                // is the terminal type.
                appoggio_config_term[i * general.MAX_NUM_DATI_TERMINALI] = _ram.Terminali[i].soglie[0];
                appoggio_config_term[i * general.MAX_NUM_DATI_TERMINALI + 1] = _ram.Terminali[i].soglie[1];
                appoggio_config_term[i * general.MAX_NUM_DATI_TERMINALI + 2] = _ram.Terminali[i].soglie[2];
                appoggio_config_term[i * general.MAX_NUM_DATI_TERMINALI + 3] = _ram.Terminali[i].soglie[3];
                appoggio_config_term[i * general.MAX_NUM_DATI_TERMINALI + 4] = _ram.Terminali[i].soglie[4];
                appoggio_config_term[i * general.MAX_NUM_DATI_TERMINALI + 5] = _ram.Terminali[i].bilanciamento;
                appoggio_config_term[i * general.MAX_NUM_DATI_TERMINALI + 6] = _ram.Terminali[i].livelli_1;
                appoggio_config_term[i * general.MAX_NUM_DATI_TERMINALI + 7] = _ram.Terminali[i].livelli_2;
                appoggio_config_term[i * general.MAX_NUM_DATI_TERMINALI + 8] = _ram.Terminali[i].livelli_3;
                if (_ram.Terminali[i].tempo_mono == 128)
                    appoggio_config_term[i * general.MAX_NUM_DATI_TERMINALI + 9] = 0;
                else
                    appoggio_config_term[i * general.MAX_NUM_DATI_TERMINALI + 9] = _ram.Terminali[i].tempo_mono;
                appoggio_config_term[i * general.MAX_NUM_DATI_TERMINALI + 10] = _ram.Terminali[i].opt_out.opzioni;
                appoggio_config_term[i * general.MAX_NUM_DATI_TERMINALI + 11] = _ram.Terminali[i].tipo_term;

                // The RAM value is multiplied by 10 and split little-endian into four bytes. For
                // example, 25 gives 250 = 0xFA, which is sent as FA 00 00 00.
                time_monostable = (uint)_ram.Terminali[i].tempo_mono_300 * 10;
                appoggio_pulse_settings[i * 4] = (byte)(time_monostable & 0xff);
                appoggio_pulse_settings[i * 4 + 1] = (byte)((time_monostable & 0xff00) >> 8);
                appoggio_pulse_settings[i * 4 + 2] = (byte)((time_monostable & 0xff0000) >> 16);
                appoggio_pulse_settings[i * 4 + 3] = (byte)((time_monostable & 0xff000000) >> 24);

                // Copies the four typing bytes per terminal in the order output type, spare, input
                // type, spare.
                appoggio_tipizzazioni[i * 4] = _ram.tipizzazioni_terminale[i].tipo_uscita;
                appoggio_tipizzazioni[i * 4 + 1] = _ram.tipizzazioni_terminale[i].disponibile_1;
                appoggio_tipizzazioni[i * 4 + 2] = _ram.tipizzazioni_terminale[i].tipo_ingresso;
                appoggio_tipizzazioni[i * 4 + 3] = _ram.tipizzazioni_terminale[i].disponibile_2;

                // BitConverter writes in host byte order, which is little-endian on usual Windows
                // hosts. The offsets leave 4 bytes for the blocking threshold, 2 each for the
                // blocking time, hysteresis and pulses per unit, and then 4 bytes each for the
                // four spare fields at 12, 16, 20 and 24. A wider field type would spill into the
                // next field.
                BitConverter.GetBytes(_ram.pulse_settings[i].soglia_blocco).CopyTo(appoggio_pulse, (i * 28));
                BitConverter.GetBytes(_ram.pulse_settings[i].tempo_blocco).CopyTo(appoggio_pulse, (i * 28) + 4);
                BitConverter.GetBytes(_ram.pulse_settings[i].isteresi).CopyTo(appoggio_pulse, (i * 28) + 6);
                BitConverter.GetBytes(_ram.pulse_settings[i].impulsi_um).CopyTo(appoggio_pulse, (i * 28) + 8);
                // The terminal type and temperature offset are single bytes placed directly at
                // offsets 10 and 11.
                appoggio_pulse[(i * 28) + 10] = _ram.pulse_settings[i].tipo_terminale;
                appoggio_pulse[(i * 28) + 11] = _ram.pulse_settings[i].offset_temp;
                BitConverter.GetBytes(_ram.pulse_settings[i].available_1).CopyTo(appoggio_pulse, (i * 28) + 12);
                BitConverter.GetBytes(_ram.pulse_settings[i].available_2).CopyTo(appoggio_pulse, (i * 28) + 16);
                BitConverter.GetBytes(_ram.pulse_settings[i].available_3).CopyTo(appoggio_pulse, (i * 28) + 20);
                BitConverter.GetBytes(_ram.pulse_settings[i].available_4).CopyTo(appoggio_pulse, (i * 28) + 24);

            }

            // One index drives both descriptions and zones, so zone i and description i are both
            // built in this pass over 2 × MAX_NUM_TERMINALI_LOGICI entries.
            for (i = 0; i < general.MAX_NUM_TERMINALI_LOGICI * 2; i++)
            {
                // PadRight makes the text at least 16 characters long. The copy takes only the
                // first 16 encoded bytes, so longer descriptions are cut off on the panel.
                appoggio2 = MyGetBytes(_ram.Descrizioni.logici[i].descrizione.PadRight(16, ' '));
                for (byte j = 0; j < 16; j++) appoggio_def_term[i * 16 + j] = appoggio2[j];
                // The zone's area mask is stored low byte first. For example, Aree = 0x00000105
                // becomes 05 01 00 00 at offsets 0–3.
                appoggio_zone[i * general.MAX_NUM_DATI_ZONE] = (byte)((_ram.Zone[i].Aree) & 0x000000FF);
                appoggio_zone[i * general.MAX_NUM_DATI_ZONE + 1] = (byte)((_ram.Zone[i].Aree & 0x0000FF00) >> 8);
                appoggio_zone[i * general.MAX_NUM_DATI_ZONE + 2] = (byte)((_ram.Zone[i].Aree & 0x00FF0000) >> 16);
                appoggio_zone[i * general.MAX_NUM_DATI_ZONE + 3] = (byte)((_ram.Zone[i].Aree & 0xFF000000) >> 24);
                appoggio_zone[i * general.MAX_NUM_DATI_ZONE + 4] = _ram.Zone[i].tipo_zona;
                appoggio_zone[i * general.MAX_NUM_DATI_ZONE + 5] = _ram.Zone[i].opzioni;
                appoggio_zone[i * general.MAX_NUM_DATI_ZONE + 6] = _ram.Zone[i].opzioni1;
                appoggio_zone[i * general.MAX_NUM_DATI_ZONE + 7] = _ram.Zone[i].cicli;
                appoggio_zone[i * general.MAX_NUM_DATI_ZONE + 8] = _ram.Zone[i].durata;
                if (_ram.Zone[i].sensibilita == 128) appoggio_zone[i * general.MAX_NUM_DATI_ZONE + 9] = 0;
                else appoggio_zone[i * general.MAX_NUM_DATI_ZONE + 9] = _ram.Zone[i].sensibilita;
                appoggio_zone[i * general.MAX_NUM_DATI_ZONE + 10] = _ram.Zone[i].impulsi;
                // The third option byte of each zone does not go into the zone record. It is sent
                // later as its own block to exf_opt_zone_1.
                appoggio_opz_zone[i] = _ram.Zone[i].opzioni2;
            }

            // Handles fixed outputs. They get their own two-byte record and description here, and
            // their pulse, typing and pulse-setting slots are placed after the terminal slots.
            for (i = 0; i < general.MAX_NUM_USCITE_FISSE; i++)
            {
                if (_ram.Uscite[i].tempo_mono == 128)
                    appoggio_onb[i * 2] = 0x00;
                else
                    appoggio_onb[i * 2] = _ram.Uscite[i].tempo_mono;
                appoggio_onb[i * 2 + 1] = _ram.Uscite[i].opt_out.opzioni;

                // Output descriptions follow the same 16-byte pad-and-cut rule as the terminal
                // descriptions.
                appoggio2 = MyGetBytes(_ram.Descrizioni.uscitefisse[i].descrizione.PadRight(16, ' '));
                for (byte j = 0; j < 16; j++) appoggio_def_term_onboard[i * 16 + j] = appoggio2[j];

                time_monostable = (uint)_ram.Uscite[i].tempo_mono_300 * 10;
                appoggio_pulse_settings[(i + general.MAX_NUM_TERMINALI_LOGICI) * 4] = (byte)(time_monostable & 0xff);
                appoggio_pulse_settings[(i + general.MAX_NUM_TERMINALI_LOGICI) * 4 + 1] = (byte)((time_monostable & 0xff00) >> 8);
                appoggio_pulse_settings[(i + general.MAX_NUM_TERMINALI_LOGICI) * 4 + 2] = (byte)((time_monostable & 0xff0000) >> 16);
                appoggio_pulse_settings[(i + general.MAX_NUM_TERMINALI_LOGICI) * 4 + 3] = (byte)((time_monostable & 0xff000000) >> 24);

                // The source index is also shifted by MAX_NUM_TERMINALI, so RAM and buffer entries
                // line up one to one.
                appoggio_tipizzazioni[(i + general.MAX_NUM_TERMINALI) * 4] = _ram.tipizzazioni_terminale[i + general.MAX_NUM_TERMINALI].tipo_uscita;
                appoggio_tipizzazioni[(i + general.MAX_NUM_TERMINALI) * 4 + 1] = _ram.tipizzazioni_terminale[i + general.MAX_NUM_TERMINALI].disponibile_1;
                appoggio_tipizzazioni[(i + general.MAX_NUM_TERMINALI) * 4 + 2] = _ram.tipizzazioni_terminale[i + general.MAX_NUM_TERMINALI].tipo_ingresso;
                appoggio_tipizzazioni[(i + general.MAX_NUM_TERMINALI) * 4 + 3] = _ram.tipizzazioni_terminale[i + general.MAX_NUM_TERMINALI].disponibile_2;

                BitConverter.GetBytes(_ram.pulse_settings[i + general.MAX_NUM_TERMINALI].soglia_blocco).CopyTo(appoggio_pulse, ((i + general.MAX_NUM_TERMINALI) * 28));
                BitConverter.GetBytes(_ram.pulse_settings[i + general.MAX_NUM_TERMINALI].tempo_blocco).CopyTo(appoggio_pulse, ((i + general.MAX_NUM_TERMINALI) * 28) + 4);
                BitConverter.GetBytes(_ram.pulse_settings[i + general.MAX_NUM_TERMINALI].isteresi).CopyTo(appoggio_pulse, ((i + general.MAX_NUM_TERMINALI) * 28) + 6);
                BitConverter.GetBytes(_ram.pulse_settings[i + general.MAX_NUM_TERMINALI].impulsi_um).CopyTo(appoggio_pulse, ((i + general.MAX_NUM_TERMINALI) * 28) + 8);
                appoggio_pulse[((i + general.MAX_NUM_TERMINALI) * 28) + 10] = _ram.pulse_settings[i + general.MAX_NUM_TERMINALI].tipo_terminale;
                appoggio_pulse[((i + general.MAX_NUM_TERMINALI) * 28) + 11] = _ram.pulse_settings[i + general.MAX_NUM_TERMINALI].offset_temp;
                BitConverter.GetBytes(_ram.pulse_settings[i + general.MAX_NUM_TERMINALI].available_1).CopyTo(appoggio_pulse, ((i + general.MAX_NUM_TERMINALI) * 28) + 12);
                BitConverter.GetBytes(_ram.pulse_settings[i + general.MAX_NUM_TERMINALI].available_2).CopyTo(appoggio_pulse, ((i + general.MAX_NUM_TERMINALI) * 28) + 16);
                BitConverter.GetBytes(_ram.pulse_settings[i + general.MAX_NUM_TERMINALI].available_3).CopyTo(appoggio_pulse, ((i + general.MAX_NUM_TERMINALI) * 28) + 20);
                BitConverter.GetBytes(_ram.pulse_settings[i + general.MAX_NUM_TERMINALI].available_4).CopyTo(appoggio_pulse, ((i + general.MAX_NUM_TERMINALI) * 28) + 24);

            }

            // Stores each 16-bit Contact ID value low byte first. For example, 0x1234 becomes 34
            // 12.
            for (i = 0; i < general.MAX_NUM_TERMINALI_FISICI * 2; i++)
            {
                appoggio_cid[(2 * i) + 1] = (byte)(_ram.VettoreContactIDTerminaliFisici[i] >> 8);
                appoggio_cid[2 * i] = (byte)(_ram.VettoreContactIDTerminaliFisici[i]);
            }

            // Uses the same low-byte-first packing for the keypad and thermal-probe event table.
            for (i = 0; i < general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI; i++)
            {
                appoggio_prg_ntc[(2 * i) + 1] = (byte)(_ram.prg_ntc[i] >> 8);
                appoggio_prg_ntc[(2 * i)] = (byte)(_ram.prg_ntc[i]);
            }
            
            // Reads from up_dw_dimmer entry 10 onward and writes to exf_up_dw_dimmer + 100. Ten
            // records of 10 bytes come before that address, so the first ten panel records are
            // left untouched. Record layout: output number at offsets 0–1, a byte at 2, a fixed 5
            // at 3, two 16-bit events at 4–7, and two trailing bytes at 8–9.
            for (i = 0; i < general.MAX_NUM_EXPANDER * 5; i++)
            {
                BitConverter.GetBytes(_ram.up_dw_dimmer[10 + i].quale_uscita).CopyTo(appoggio_up_dw_dimmer, (i * 10));
                appoggio_up_dw_dimmer[i * 10 + 2] = _ram.up_dw_dimmer[10 + i].dummy;
                // Offset 3 is always sent as 5, whatever the RAM record holds.
                appoggio_up_dw_dimmer[i * 10 + 3] = 5; //time = 5 ms
                BitConverter.GetBytes(_ram.up_dw_dimmer[10 + i].eventi[0]).CopyTo(appoggio_up_dw_dimmer, (i * 10) + 4);
                BitConverter.GetBytes(_ram.up_dw_dimmer[10 + i].eventi[1]).CopyTo(appoggio_up_dw_dimmer, (i * 10) + 6);
                appoggio_up_dw_dimmer[i * 10 + 8] = _ram.up_dw_dimmer[10 + i].dummy_1[0];
                appoggio_up_dw_dimmer[i * 10 + 9] = _ram.up_dw_dimmer[10 + i].dummy_1[1];
            }            

            // The enable mask goes in the first half of the buffer and the matching disable mask
            // at the same index in the second half.
            for (i = 0; i < general.MAX_NUM_MASK_USCITE; i++)
            {
                appoggio_ena_out_cloud[i] = _ram.ena_dis_out_cloud.ena_out_cloud[i];
                appoggio_ena_out_cloud[general.MAX_NUM_MASK_USCITE + i] = _ram.ena_dis_out_cloud.dis_out_cloud[i];
            }


            // la prima uscita è il guasto CPU
            for (var k = 0; k < _ram.VettoreAltreOpzioniUscite.Length; k++)
                _ram.VettoreAltreOpzioniUscite[k] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[k], 0, false);

            // The loop above clears bit 0 in the caller's own array through the ref parameter, not
            // in a copy, so the change stays in _ram after this method returns. The clone sent
            // here already has that bit cleared.
            appoggio_add_opt_out = (byte[])_ram.VettoreAltreOpzioniUscite.Clone();
            appoggio_icon_out_on = (byte[])_ram.VettoreIconeUscite_ON.Clone();

            #endregion Compattamento Array


            // Every buffer is now ready, and nothing has been sent to the panel yet.
            pb1.Value = 1;

            // This is the first and gating transfer. If the terminal configuration is not
            // accepted, no other block is written.
            risultato = write_d_d(appoggio_config_term, general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI,
                                                        mappaRam.exf_prg_terminals,
                                                        general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI,
                                                        0xFF, 0, PortaSeriale);
            pb1.Value = 3;

            if (risultato == 0)
            {
                // The address for description strings is read from the panel as 4 little-endian
                // bytes, not taken from mappaRam. The write goes there only if that read succeeds.
                risultato_8 = read_d_d(buf, 4, mappaRam.k_sw_str_zone, 4, 0, 0, PortaSeriale);
                // The address is assembled even when the read fails, but it is used only when
                // risultato_8 is 0. For example, buf = 00 10 02 00 gives 0x00021000.
                indirizzo_virtuale = buf[0] + (buf[1] << 8) + (buf[2] << 16) + (buf[3] << 24);
                if (risultato_8 == 0)
                    risultato_1 = write_d_d(appoggio_def_term, general.MAX_NUM_TERMINALI_LOGICI * 2 * 16,
                                                      (int)indirizzo_virtuale,
                                                       general.MAX_NUM_TERMINALI_LOGICI * 2 * 16,
                                                       255, 0, PortaSeriale);
            }
            pb1.Value = 4;

            // Every later block repeats the full chain of earlier results. Inserting a new step
            // means adding its result to all the conditions that follow it and to the final check.
            if (risultato == 0 && risultato_1 == 0 && risultato_8 == 0)
            {
                risultato_2 = write_d_d(appoggio_zone, general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE,
                                                       mappaRam.exf_prg_zones,
                                                       general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE,
                                                       255, 0, PortaSeriale);
            }
            pb1.Value = 5;
            if (risultato == 0 && risultato_1 == 0 && risultato_8 == 0 && risultato_2 == 0)
            {
                risultato_3 = write_d_d(appoggio_onb, general.MAX_NUM_USCITE_FISSE * 2,
                                              mappaRam.exf_prg_term_onboard,
                                              general.MAX_NUM_USCITE_FISSE * 2,
                                              255, 0, PortaSeriale);
            }
            // Fetches the second panel-supplied address, for the fixed-output descriptions. This
            // works like the zone-description lookup, but reads from k_sw_str_rele.
            if (risultato == 0 && risultato_1 == 0 && risultato_8 == 0 && risultato_2 == 0 && risultato_3 == 0)
            {
                risultato_15 = read_d_d(buf, 4, mappaRam.k_sw_str_rele, 4, 0, 0, PortaSeriale);
                indirizzo_virtuale = buf[0] + (buf[1] << 8) + (buf[2] << 16) + (buf[3] << 24);
                if (risultato_15 == 0)
                    risultato_4 = write_d_d(appoggio_def_term_onboard, general.MAX_NUM_USCITE_FISSE * 16,
                                                                    (int)indirizzo_virtuale,
                                                                    general.MAX_NUM_USCITE_FISSE * 16,
                                                                    255, 0, PortaSeriale);
            }
            if (risultato == 0 && risultato_1 == 0 && risultato_8 == 0 && risultato_2 == 0 && risultato_3 == 0
                    && risultato_4 == 0 && risultato_15 == 0)
            {
                // Sends the whole Contact ID buffer: 4 bytes per physical terminal.
                risultato_5 = write_d_d(appoggio_cid, general.MAX_NUM_TERMINALI_FISICI * 4,
                                                mappaRam.exf_cid_numbers,
                                                general.MAX_NUM_TERMINALI_FISICI * 4,
                                                255, 0, PortaSeriale);
            }
            if (risultato == 0 && risultato_1 == 0 && risultato_8 == 0 && risultato_2 == 0 && risultato_3 == 0
                    && risultato_4 == 0 && risultato_15 == 0 && risultato_5 == 0)
            {
                // The extra output options and the two icon tables are each sent as
                // MAX_NUM_TERMINALI_LOGICI + 5 bytes, whatever the length of the source array.
                risultato_16 = write_d_d(appoggio_add_opt_out, general.MAX_NUM_TERMINALI_LOGICI + 5,
                                                    mappaRam.exf_add_opt_out,
                                                    general.MAX_NUM_TERMINALI_LOGICI + 5,
                                                    255, 0, PortaSeriale);
            }
            if (risultato == 0 && risultato_1 == 0 && risultato_8 == 0 && risultato_2 == 0 && risultato_3 == 0
                    && risultato_4 == 0 && risultato_15 == 0 && risultato_5 == 0 && risultato_16 == 0)
            {
                risultato_6 = write_d_d(appoggio_icon_out_on, general.MAX_NUM_TERMINALI_LOGICI + 5,
                                    mappaRam.eep_icon_out,
                                    general.MAX_NUM_TERMINALI_LOGICI + 5,
                                    255, 0, PortaSeriale);
            }
            pb1.Value = 6;
            if (risultato == 0 && risultato_1 == 0 && risultato_8 == 0 && risultato_2 == 0 && risultato_3 == 0
                    && risultato_4 == 0 && risultato_15 == 0 && risultato_5 == 0 && risultato_16 == 0 && risultato_6 == 0)
            {
                risultato_9 = write_d_d(appoggio_opz_zone, general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING,
                                    mappaRam.exf_opt_zone_1,
                                    general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING,
                                    255, 0, PortaSeriale);

            }


            if (risultato == 0 && risultato_1 == 0 && risultato_8 == 0 && risultato_2 == 0 && risultato_3 == 0
                    && risultato_4 == 0 && risultato_15 == 0 && risultato_5 == 0 && risultato_16 == 0 && risultato_6 == 0
                    && risultato_9 == 0)
            {
                // This icon table is cloned only here, so it is read from _ram only when all
                // earlier writes have succeeded.
                appoggio_icon_out_off = (byte[])_ram.VettoreIconeUscite_OFF.Clone();
                risultato_7 = write_d_d(appoggio_icon_out_off, general.MAX_NUM_TERMINALI_LOGICI + 5,
                                    mappaRam.eep_icon_out_off,
                                    general.MAX_NUM_TERMINALI_LOGICI + 5,
                                    255, 0, PortaSeriale);

            }

            if (risultato == 0 && risultato_1 == 0 && risultato_8 == 0 && risultato_2 == 0 && risultato_3 == 0
                    && risultato_4 == 0 && risultato_15 == 0 && risultato_5 == 0 && risultato_16 == 0 && risultato_6 == 0
                    && risultato_9 == 0 && risultato_7 == 0)
            {
                risultato_10 = write_d_d(appoggio_pulse_settings, (general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE) * 4,
                                    mappaRam.exf_new_monostable,
                                    (general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE) * 4,
                                    255, 0, PortaSeriale);
            }

            if (risultato == 0 && risultato_1 == 0 && risultato_8 == 0 && risultato_2 == 0 && risultato_3 == 0
                    && risultato_4 == 0 && risultato_15 == 0 && risultato_5 == 0 && risultato_16 == 0 && risultato_6 == 0
                    && risultato_9 == 0 && risultato_7 == 0 && risultato_10 == 0)
            {
                // Sends the typing table, sized by MAX_NUM_TERMINALI rather than
                // MAX_NUM_TERMINALI_LOGICI.
                risultato_11 = write_d_d(appoggio_tipizzazioni, (general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 4,
                                    mappaRam.exf_tipizzazioni_terminale,
                                    (general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 4,
                                    255, 0, PortaSeriale);
            }

            if (risultato == 0 && risultato_1 == 0 && risultato_8 == 0 && risultato_2 == 0 && risultato_3 == 0
                    && risultato_4 == 0 && risultato_15 == 0 && risultato_5 == 0 && risultato_16 == 0 && risultato_6 == 0
                    && risultato_9 == 0 && risultato_7 == 0 && risultato_10 == 0 && risultato_11 == 0)
            {
                // Sends the 28-byte pulse records built in both loops.
                risultato_12 = write_d_d(appoggio_pulse, (general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 28,
                                    mappaRam.exf_pulse_settings,
                                    (general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 28,
                                    255, 0, PortaSeriale);
            }

            if (risultato == 0 && risultato_1 == 0 && risultato_8 == 0 && risultato_2 == 0 && risultato_3 == 0
                    && risultato_4 == 0 && risultato_15 == 0 && risultato_5 == 0 && risultato_16 == 0 && risultato_6 == 0
                    && risultato_9 == 0 && risultato_7 == 0 && risultato_10 == 0 && risultato_11 == 0 && risultato_12 == 0)
            {
                risultato_13 = write_d_d(appoggio_prg_ntc, (general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI) * 2,
                                    mappaRam.exf_prg_ntc,
                                    (general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI) * 2,
                                    255, 0, PortaSeriale);
            }

            if (risultato == 0 && risultato_1 == 0 && risultato_8 == 0 && risultato_2 == 0 && risultato_3 == 0
                    && risultato_4 == 0 && risultato_15 == 0 && risultato_5 == 0 && risultato_16 == 0 && risultato_6 == 0
                    && risultato_9 == 0 && risultato_7 == 0 && risultato_10 == 0 && risultato_11 == 0 && risultato_12 == 0
                    && risultato_13 == 0)
            {
                // The +100 offset skips ten panel records of 10 bytes, matching the source index
                // that starts at entry 10.
                risultato_14 = write_d_d(appoggio_up_dw_dimmer, general.MAX_NUM_EXPANDER * 5 * 10,
                                    mappaRam.exf_up_dw_dimmer + 100,
                                    general.MAX_NUM_EXPANDER * 5 * 10,
                                    255, 0, PortaSeriale);

            }
            

            if (risultato == 0 && risultato_1 == 0 && risultato_8 == 0 && risultato_2 == 0 && risultato_3 == 0 
                    && risultato_4 == 0 && risultato_15 == 0 && risultato_5 == 0 && risultato_16 == 0 && risultato_6 == 0
                    && risultato_9 == 0 && risultato_7 == 0 && risultato_10 == 0 && risultato_11 == 0 && risultato_12 == 0
                    && risultato_13 == 0 && risultato_14 == 0)
            {
                // This is the last transfer: the enable and disable masks, sent together as one
                // block.
                risultato_17 = write_d_d(appoggio_ena_out_cloud, general.MAX_NUM_MASK_USCITE * 2,
                                    mappaRam.exf_ena_out_cloud,
                                    general.MAX_NUM_MASK_USCITE * 2,
                                    255, 0, PortaSeriale);

            }
            
            // The bar is hidden whether or not the transfers succeeded.
            pb1.Visible = false;

            // Only one error is shown: the first nonzero result in this list. The list order
            // differs from the execution order for the two address reads, risultato_8 and
            // risultato_15. A skipped step still holds 255 and can be the one reported.
            if (risultato != 0)
                MessaggioErrore((int)risultato, 0);
            else if (risultato_1 != 0)
                MessaggioErrore((int)risultato_1, 0);
            else if (risultato_8 != 0)
                MessaggioErrore((int)risultato_8, 0);
            else if (risultato_2 != 0)
                MessaggioErrore((int)risultato_2, 0);
            else if (risultato_3 != 0)
                MessaggioErrore((int)risultato_3, 0);
            else if (risultato_4 != 0)
                MessaggioErrore((int)risultato_4, 0);
            else if (risultato_5 != 0)
                MessaggioErrore((int)risultato_5, 0);
            else if (risultato_16 != 0)
                MessaggioErrore((int)risultato_16, 0);
            else if (risultato_6 != 0)
                MessaggioErrore((int)risultato_6, 0);
            else if (risultato_9 != 0)
                MessaggioErrore((int)risultato_9, 0);
            else if (risultato_7 != 0)
                MessaggioErrore((int)risultato_7, 0);
            else if (risultato_10 != 0)
                MessaggioErrore((int)risultato_10, 0);
            else if (risultato_11 != 0)
                MessaggioErrore((int)risultato_11, 0);
            else if (risultato_12 != 0)
                MessaggioErrore((int)risultato_12, 0);
            else if (risultato_13 != 0)
                MessaggioErrore((int)risultato_13, 0);
            else if (risultato_15 != 0)
                MessaggioErrore((int)risultato_15, 0);
            else if (risultato_14 != 0)
                MessaggioErrore((int)risultato_14, 0);
            else if (risultato_17 != 0)
                MessaggioErrore((int)risultato_17, 0);



            // Success requires all 18 codes to be 0, including both address reads.
            if (risultato == 0 && risultato_1 == 0 && risultato_8 == 0 && risultato_2 == 0 && risultato_3 == 0
                    && risultato_4 == 0 && risultato_15 == 0 && risultato_5 == 0 && risultato_16 == 0 && risultato_6 == 0
                    && risultato_9 == 0 && risultato_7 == 0 && risultato_10 == 0 && risultato_11 == 0 && risultato_12 == 0
                    && risultato_13 == 0 && risultato_14 == 0 && risultato_17 == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Chooses the writer from the first three characters of the firmware string. Any value
        /// other than "4.0", including "5.0", uses ScriviTerminali_50. Substring(0, 3) throws if
        /// the string has fewer than 3 characters.
        /// </summary>
        public bool ScriviTerminali(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {

            bool esito = true;

            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "4.0":
                    esito = ScriviTerminali_40(ref _ram, ref pb1);
                    break;

                case "5.0":
                    esito = ScriviTerminali_50(ref _ram, ref pb1);
                    break;

                default:
                    esito = ScriviTerminali_50(ref _ram, ref pb1);
                    break;
            }

            return esito;

        }




        /// <summary>
        /// Reads the 16-byte version area at OffSet_Msg + 0x3FFFF0 and returns its first three
        /// ASCII characters, for example "5.0". It returns an empty string when no port is open or
        /// the read fails. ScriviVersioneSmartLogos writes to the same area.
        /// </summary>
        public string LeggiVersioneSchedaLogos()
        {
            byte[] VersioneLetta = new byte[16];
            string VersioneFirmware = "";

            if (PortaSeriale == 255) return "";

            if (read_d_d(VersioneLetta, 16, OffSet_Msg + 0x3FFFF0, 16, 0xFE, 0, PortaSeriale) == 0) VersioneFirmware = new ASCIIEncoding().GetString(VersioneLetta).Substring(0, 3);
            else VersioneFirmware = "";

            return VersioneFirmware;
        }



        /// <summary>
        /// Performs the same read as LeggiVersioneSchedaLogos. It returns false only when no port
        /// is open (255), and true otherwise, whatever the read returned.
        /// </summary>
        public bool VerificaVersioneSchedaLogos()
        {
            byte[] VersioneLetta = new byte[16];
            string VersioneFirmware = "";

            if (PortaSeriale == 255) return false;

            if (read_d_d(VersioneLetta, 16, OffSet_Msg + 0x3FFFF0, 16, 0xFE, 0, PortaSeriale) == 0) VersioneFirmware = new ASCIIEncoding().GetString(VersioneLetta).Substring(0, 3);

            return true;
        }


        /// <summary>
        /// Reads message number quale. Its 10-byte header at OffSet_Msg + quale × 10 is copied into
        /// buffmsg at the same offset. If message_is_void reports it as not empty, the body between
        /// the header's start and end offsets is read into buffmsg at those same offsets. buffmsg
        /// therefore mirrors the flash layout and must be large enough to hold every offset the
        /// header points to.
        /// </summary>
        public bool LeggiMessaggiBassoLivello(ref byte[] buffmsg, int quale)
        {
            int inizio, fine, Offset;
            byte esito = 0xFF;

            if (PortaSeriale == 255) return false;

            // Each header occupies 10 bytes, so message 3 lives at offsets 30–39.
            Offset = quale * 10;

            byte[] buf = new byte[10];

            esito = read_d_d(buf, 10, OffSet_Msg + Offset, 10, 0xFE, 0, PortaSeriale);

            if (esito != 0)
            {
                MessaggioErrore((int)esito, 0);
                return false;
            }

            // Header bytes 0–3 hold the start offset and 4–7 the end offset, both little-endian.
            // Bytes 8–9 are copied but not interpreted here.
            buffmsg[(quale * 10)] = buf[0];
            buffmsg[(quale * 10) + 1] = buf[1];
            buffmsg[(quale * 10) + 2] = buf[2];
            buffmsg[(quale * 10) + 3] = buf[3];
            buffmsg[(quale * 10) + 4] = buf[4];
            buffmsg[(quale * 10) + 5] = buf[5];
            buffmsg[(quale * 10) + 6] = buf[6];
            buffmsg[(quale * 10) + 7] = buf[7];
            buffmsg[(quale * 10) + 8] = buf[8];
            buffmsg[(quale * 10) + 9] = buf[9];

            if (!message_is_void(buffmsg, general.SIZE_DATA_FLASH, quale))
            {
                // Builds the start offset by little-endian multiplication. For example, bytes 00
                // 10 00 00 give 0x1000 = 4096.
                inizio = buffmsg[(quale * 10)] + (buffmsg[(quale * 10) + 1]) * 256 + (buffmsg[(quale * 10) + 2]) * 65536 + (buffmsg[(quale * 10) + 3]) * 16777216;
                fine = buffmsg[(quale * 10) + 4] + (buffmsg[(quale * 10) + 5]) * 256 + (buffmsg[(quale * 10) + 6]) * 65536 + (buffmsg[(quale * 10) + 7]) * 16777216;

                // Rejects an end before the start, or either offset past SIZE_DATA_FLASH, with
                // error code 1 and no body read. Equal offsets pass the check and lead to a
                // zero-length read.
                if ((fine < inizio) || (fine > general.SIZE_DATA_FLASH) || (inizio > general.SIZE_DATA_FLASH))
                {
                    MessaggioErrore(1, 0);
                    return false;
                }

                // With inizio 0x1000 and fine 0x1040, 64 bytes are read from OffSet_Msg + 0x1000
                // into buffmsg[4096..4159].
                buf = new byte[(fine - inizio)];

                esito = read_d_d(buf, fine - inizio, OffSet_Msg + inizio, fine - inizio, 0xFE, 0, PortaSeriale);
                if (esito != 0)
                {
                    MessaggioErrore((int)esito, 0);
                    return false;
                }

                for (int i = 0; i < (fine - inizio); i++) buffmsg[inizio + i] = buf[i];
            }

            return true;
        }



        /// <summary>
        /// Reverses LeggiMessaggiBassoLivello. It writes the 10-byte header of message quale from
        /// buffmsg and then, when start and end differ, writes buffmsg[start..end) to the same
        /// offsets in flash. Write errors are reported with a second argument of 1, where the read
        /// path uses 0.
        /// </summary>
        public bool ScriviMessaggiBassoLivello(ref byte[] buffmsg, int quale)
        {
            int inizio, fine, Offset;
            byte esito = 0xFF;

            if (PortaSeriale == 255) return false;

            byte[] buf = new byte[10];

            Offset = quale * 10;

            buf[0] = buffmsg[(quale * 10)];
            buf[1] = buffmsg[(quale * 10) + 1];
            buf[2] = buffmsg[(quale * 10) + 2];
            buf[3] = buffmsg[(quale * 10) + 3];
            buf[4] = buffmsg[(quale * 10) + 4];
            buf[5] = buffmsg[(quale * 10) + 5];
            buf[6] = buffmsg[(quale * 10) + 6];
            buf[7] = buffmsg[(quale * 10) + 7];
            buf[8] = buffmsg[(quale * 10) + 8];
            buf[9] = buffmsg[(quale * 10) + 9];

            // The header is written before the body. If the body write then fails, the panel
            // already holds the new start and end offsets.
            esito = write_d_d(buf, 10, OffSet_Msg + Offset, 10, 0xFE, 0, PortaSeriale);

            if (esito != 0)
            {
                MessaggioErrore((int)esito, 1);
                return false;
            }

            inizio = buffmsg[(quale * 10)] + (buffmsg[(quale * 10) + 1]) * 256 + (buffmsg[(quale * 10) + 2]) * 65536 + (buffmsg[(quale * 10) + 3]) * 16777216;
            fine = buffmsg[(quale * 10) + 4] + (buffmsg[(quale * 10) + 5]) * 256 + (buffmsg[(quale * 10) + 6]) * 65536 + (buffmsg[(quale * 10) + 7]) * 16777216;

            // Equal start and end offsets mean an empty body, so only the header is written.
            if (inizio != fine)
            {
                // Any exception while building or sending the body is caught and ignored, and the
                // method then still returns true. A nonzero result from write_d_d is still
                // reported and returns false.
                try
                {
                    buf = new byte[(fine - inizio)];

                    for (int i = 0; i < (fine - inizio); i++) buf[i] = buffmsg[inizio + i];
                    esito = write_d_d(buf, fine - inizio, OffSet_Msg + inizio, fine - inizio, 0xFE, 0, PortaSeriale);
                    if (esito != 0)
                    {
                        MessaggioErrore((int)esito, 1);
                        return false;
                    }
                }
                catch
                {

                }
            }
            return true;
        }


        /// <summary>
        /// Encodes the version string as ASCII, padded with spaces to at least 16 characters, and
        /// writes 16 bytes to the version area that LeggiVersioneSchedaLogos reads. ASCIIEncoding
        /// turns characters outside ASCII into '?'.
        /// </summary>
        public bool ScriviVersioneSmartLogos(string Versione)
        {
            byte[] VersioneLetta = new byte[16];

            byte esito = 0xFF;

            if (PortaSeriale == 255) return false;


            VersioneLetta = new ASCIIEncoding().GetBytes(Versione.PadRight(16));


            // Uses the same address and 0xFE argument as the version reads, so the first three
            // characters written here are what LeggiVersioneSchedaLogos later returns.
            esito = write_d_d(VersioneLetta, 16, OffSet_Msg + 0x3FFFF0, 16, 0xFE, 0, PortaSeriale);

            if (esito != 0)
            {
                MessaggioErrore((int)esito, 1);
                return false;
            }

            return true;
        }

    }
}
