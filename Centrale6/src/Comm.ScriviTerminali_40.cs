/*
 * Packs the controller configuration held in the RAM image `_ram` into flat byte buffers and sends
 * them to the device on `PortaSeriale` through `write_d_d`, with two `read_d_d` calls that fetch
 * target addresses. The method first fills every buffer from terminals, zones, fixed outputs,
 * contact ID codes, NTC programs and up/down dimmer entries. Then it runs a chain of writes, where
 * each step runs only if the previous step's result code is zero. The progress bar passed in is
 * shown, moved up to 6 and hidden again. It returns true only when the last step succeeds;
 * otherwise it reports the first nonzero result code through `MessaggioErrore` and returns false.
 */
using EquipComm = Centrale6;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.Win32;

namespace Centrale6
{
    public partial class Comm
    {

        /// <summary>
        ///	################################	SCRITTURA TERMINALI 40	##########################
        /// </summary>
        public bool ScriviTerminali_40(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            // Every result code starts at 0xff, and zero means success, so a step skipped because
            // an earlier one failed stays nonzero; the gating chain and the final error search
            // both rely on this starting value.
            byte esito_scrittura_terminali_zona = 0xff;
            byte esito_lettura_stringa_term = 0xff;
            byte esito_scrittura_stringa_term = 0xff;
            byte esito_scrittura_zona = 0xff;
            byte esito_scrittura_uscite_zona = 0xff;
            byte esito_lettura_stringa_rel = 0xff;
            byte esito_scrittura_stringa_rel = 0xff;
            byte esito_scrittura_contact_id = 0xff;
            byte esito_scrittura_altre_opzioni = 0xff;
            byte esito_scrittura_colore_icona_ON = 0xff;
            byte esito_scrittura_opzioni_zone = 0xff;
            byte esito_scrittura_colore_icona_OFF = 0xff;
            byte esito_scrittura_monostabile = 0xff;
            byte esito_scrittura_tipizzazioni_uscita = 0xff;
            byte esito_scrittura_settings_terminali = 0xff;
            byte esito_scrittura_sonde_termiche = 0xff;
            byte esito_scrittura_up_dw_dimmer = 0xff;

            // Holds a device address built from the four bytes read into `wData`, low byte first;
            // it is reused for both the terminal string area and the relay string area.
            Int32 lw_indirizzo_riferimento = 0;
            int i_intero = 0;

            // variabili di comodo per la scrittura ram
            byte[] wData = new byte[4];
            // One record of `MAX_NUM_DATI_TERMINALI` bytes per logical terminal; the fill loop
            // sets offsets 0 to 11 of each record, and any further bytes in a record stay zero.
            byte[] MiaArrayBytes = new byte[(int)(EquipComm.general.MAX_NUM_TERMINALI_LOGICI * EquipComm.general.MAX_NUM_DATI_TERMINALI)];
            // Sixteen description bytes per entry, with two entries per logical terminal, matching
            // the `MAX_NUM_TERMINALI_LOGICI * 2` loop below.
            byte[] MiaArrayBytes_2 = new byte[(int)(EquipComm.general.MAX_NUM_TERMINALI_LOGICI * 2 * 16)];
            // Zone records of `MAX_NUM_DATI_ZONE` bytes, two zones per logical terminal; offsets 0
            // to 10 of each record are filled.
            byte[] MiaArrayBytes_3 = new byte[(int)(EquipComm.general.MAX_NUM_TERMINALI_LOGICI * 2 * EquipComm.general.MAX_NUM_DATI_ZONE)];
            // Two bytes per fixed output: the monostable time, then the output option byte.
            byte[] MiaArrayBytes_4 = new byte[EquipComm.general.MAX_NUM_USCITE_FISSE * 2];
            byte[] MiaArrayBytes_5 = new byte[(int)(EquipComm.general.MAX_NUM_USCITE_FISSE * 16)];

            // Four bytes per physical terminal, holding two 16-bit contact ID codes, each stored
            // low byte first.
            byte[] MiaArrayBytes_6 = new byte[(int)(EquipComm.general.MAX_NUM_TERMINALI_FISICI * 4)];
            // One `opzioni2` byte per zone, indexed by the same zone index used for
            // `MiaArrayBytes_3`.
            byte[] MiaArrayBytes_9 = new byte[EquipComm.general.MAX_NUM_ZONE + EquipComm.general.MAX_NUM_ZONE_DOUBLING];
            // Assigned later as a copy of `VettoreAltreOpzioniUscite`, taken after bit 0 has been
            // processed in every byte.
            byte[] MiaArrayBytes_10;
            // A 4-byte monostable time per logical terminal, followed by one per fixed output;
            // fixed outputs start at slot `MAX_NUM_TERMINALI_LOGICI`.
            byte[] MiaArrayBytes_11 = new byte[(int)((EquipComm.general.MAX_NUM_TERMINALI_LOGICI + EquipComm.general.MAX_NUM_USCITE_FISSE) * 4)];

            // A 4-byte typing record per terminal, followed by fixed outputs starting at slot
            // `MAX_NUM_TERMINALI`, not `MAX_NUM_TERMINALI_LOGICI` as in `MiaArrayBytes_11`.
            byte[] MiaArrayBytes_12 = new byte[(int)((EquipComm.general.MAX_NUM_TERMINALI + EquipComm.general.MAX_NUM_USCITE_FISSE) * 4)];

            // A 28-byte pulse-settings record per terminal, then per fixed output from slot
            // `MAX_NUM_TERMINALI`. Offsets are 0, 4, 6 and 8 for the numeric fields, 10 and 11 for
            // the single bytes, and 12, 16, 20 and 24 for the four available fields.
            byte[] MiaArrayBytes_13 = new byte[(int)((EquipComm.general.MAX_NUM_TERMINALI + EquipComm.general.MAX_NUM_USCITE_FISSE) * 28)];

            // One 16-bit entry per keyboard event, then one per thermal probe event, each stored
            // low byte first.
            byte[] MiaArrayBytes_14 = new byte[(int)((EquipComm.general.MAX_NUM_TASTIERE_EVENTI + EquipComm.general.MAX_NUM_SONDATERMICA_EVENTI) * 2)];

            // Ten bytes per record, five records per expander.
            byte[] MiaArrayBytes_15 = new byte[(int)(EquipComm.general.MAX_NUM_EXPANDER * 5 * 10)];
            byte[] MyIconeUscite_ON;
            byte[] MyIconeUscite_OFF;

            // Scratch buffer that receives each encoded description; only its first 16 bytes are
            // copied into the string buffers.
            byte[] sg_2 = new byte[16];
            // Scratch value that is split into four bytes, low byte first.
            uint ul_4 = 0;

            // A port value of 255 means no port is defined; the method returns before the progress
            // bar is touched.
            if (PortaSeriale == 255) return false;			//esci se non definito

            pb1.Visible = true;
            pb1.Minimum = 0;
            // The bar is set to 1, 3, 4, 5 and 6 as the work proceeds, so the maximum of 6 is
            // reached at the zone-options step.
            pb1.Maximum = 6;
            pb1.Value = 0;

            for (i_intero = 0; i_intero < EquipComm.general.MAX_NUM_TERMINALI_LOGICI; i_intero++)
            {
                // Record layout: bytes 0 to 4 are the five thresholds, 5 is the balancing, 6 to 8
                // are the three levels, 9 is the monostable time, 10 is the output option byte and
                // 11 is the terminal type.
                MiaArrayBytes[i_intero * EquipComm.general.MAX_NUM_DATI_TERMINALI] = _ram.Terminali[i_intero].soglie[0];
                MiaArrayBytes[i_intero * EquipComm.general.MAX_NUM_DATI_TERMINALI + 1] = _ram.Terminali[i_intero].soglie[1];
                MiaArrayBytes[i_intero * EquipComm.general.MAX_NUM_DATI_TERMINALI + 2] = _ram.Terminali[i_intero].soglie[2];
                MiaArrayBytes[i_intero * EquipComm.general.MAX_NUM_DATI_TERMINALI + 3] = _ram.Terminali[i_intero].soglie[3];
                MiaArrayBytes[i_intero * EquipComm.general.MAX_NUM_DATI_TERMINALI + 4] = _ram.Terminali[i_intero].soglie[4];
                MiaArrayBytes[i_intero * EquipComm.general.MAX_NUM_DATI_TERMINALI + 5] = _ram.Terminali[i_intero].bilanciamento;
                MiaArrayBytes[i_intero * EquipComm.general.MAX_NUM_DATI_TERMINALI + 6] = _ram.Terminali[i_intero].livelli_1;
                MiaArrayBytes[i_intero * EquipComm.general.MAX_NUM_DATI_TERMINALI + 7] = _ram.Terminali[i_intero].livelli_2;
                MiaArrayBytes[i_intero * EquipComm.general.MAX_NUM_DATI_TERMINALI + 8] = _ram.Terminali[i_intero].livelli_3;
                // A stored `tempo_mono` of 128 is sent as 0; any other value passes unchanged. For
                // example, 128 becomes 0 and 127 stays 127.
                if (_ram.Terminali[i_intero].tempo_mono == 128)
                {
                    MiaArrayBytes[i_intero * EquipComm.general.MAX_NUM_DATI_TERMINALI + 9] = 0;
                }
                else
                {
                    MiaArrayBytes[i_intero * EquipComm.general.MAX_NUM_DATI_TERMINALI + 9] = _ram.Terminali[i_intero].tempo_mono;
                }
                MiaArrayBytes[i_intero * EquipComm.general.MAX_NUM_DATI_TERMINALI + 10] = _ram.Terminali[i_intero].opt_out.opzioni;
                MiaArrayBytes[i_intero * EquipComm.general.MAX_NUM_DATI_TERMINALI + 11] = _ram.Terminali[i_intero].tipo_term;

                // The value is multiplied by 10, cast to uint and split low byte first. For
                // example, 25 gives 250, which is sent as FA 00 00 00.
                ul_4 = (uint)(_ram.Terminali[i_intero].tempo_mono_300 * 10);
                MiaArrayBytes_11[i_intero * 4] = (byte)(ul_4 & 0xffU);
                MiaArrayBytes_11[i_intero * 4 + 1] = (byte)((ul_4 & 0xff00U) >> 8);
                MiaArrayBytes_11[i_intero * 4 + 2] = (byte)((ul_4 & 0xff0000U) >> 16);
                MiaArrayBytes_11[i_intero * 4 + 3] = (byte)((ul_4 & 0xff000000U) >> 24);

                // Logical terminal i uses slot i both in `tipizzazioni_terminale` and in the
                // buffer.
                MiaArrayBytes_12[i_intero * 4] = _ram.tipizzazioni_terminale[i_intero].tipo_uscita;
                MiaArrayBytes_12[i_intero * 4 + 1] = _ram.tipizzazioni_terminale[i_intero].disponibile_1;
                MiaArrayBytes_12[i_intero * 4 + 2] = _ram.tipizzazioni_terminale[i_intero].tipo_ingresso;
                MiaArrayBytes_12[i_intero * 4 + 3] = _ram.tipizzazioni_terminale[i_intero].disponibile_2;

                // `BitConverter.GetBytes` follows the host byte order, which is little-endian on
                // usual Windows hosts, so these fields match the manual low-byte-first splits used
                // elsewhere.
                BitConverter.GetBytes(_ram.pulse_settings[i_intero].soglia_blocco).CopyTo(MiaArrayBytes_13, i_intero * 28);
                BitConverter.GetBytes(_ram.pulse_settings[i_intero].tempo_blocco).CopyTo(MiaArrayBytes_13, i_intero * 28 + 4);
                BitConverter.GetBytes(_ram.pulse_settings[i_intero].isteresi).CopyTo(MiaArrayBytes_13, i_intero * 28 + 6);
                BitConverter.GetBytes(_ram.pulse_settings[i_intero].impulsi_um).CopyTo(MiaArrayBytes_13, i_intero * 28 + 8);
                // Single-byte fields are placed directly at offsets 10 and 11 of the record.
                MiaArrayBytes_13[i_intero * 28 + 10] = _ram.pulse_settings[i_intero].tipo_terminale;
                MiaArrayBytes_13[i_intero * 28 + 11] = _ram.pulse_settings[i_intero].offset_temp;

                // The four available fields at offsets 12, 16, 20 and 24 complete the 28-byte
                // record.
                BitConverter.GetBytes(_ram.pulse_settings[i_intero].available_1).CopyTo(MiaArrayBytes_13, i_intero * 28 + 12);
                BitConverter.GetBytes(_ram.pulse_settings[i_intero].available_2).CopyTo(MiaArrayBytes_13, i_intero * 28 + 16);
                BitConverter.GetBytes(_ram.pulse_settings[i_intero].available_3).CopyTo(MiaArrayBytes_13, i_intero * 28 + 20);
                BitConverter.GetBytes(_ram.pulse_settings[i_intero].available_4).CopyTo(MiaArrayBytes_13, i_intero * 28 + 24);
            }

            // A single index covers both the logical descriptions and the zones, two per logical
            // terminal.
            for (i_intero = 0; i_intero < EquipComm.general.MAX_NUM_TERMINALI_LOGICI * 2; i_intero++)
            {
                // Padding to 16 characters lets a short description fill its field with spaces;
                // the copy below keeps only the first 16 bytes, so longer text is cut off.
                sg_2 = this.MyGetBytes(_ram.Descrizioni.logici[i_intero].descrizione.PadRight(16, ' '));

                for (byte j_byte = 0; j_byte < 16; j_byte++)
                {
                    MiaArrayBytes_2[i_intero * 16 + j_byte] = sg_2[j_byte];
                }

                // The 32-bit `Aree` mask goes to offsets 0 to 3, low byte first. For example,
                // 0x00000105 is sent as 05 01 00 00.
                MiaArrayBytes_3[i_intero * EquipComm.general.MAX_NUM_DATI_ZONE] = (byte)(_ram.Zone[i_intero].Aree & 0xffU);
                MiaArrayBytes_3[i_intero * EquipComm.general.MAX_NUM_DATI_ZONE + 1] = (byte)((_ram.Zone[i_intero].Aree & 0xff00U) >> 8);
                MiaArrayBytes_3[i_intero * EquipComm.general.MAX_NUM_DATI_ZONE + 2] = (byte)((_ram.Zone[i_intero].Aree & 0xff0000U) >> 16);
                MiaArrayBytes_3[i_intero * EquipComm.general.MAX_NUM_DATI_ZONE + 3] = (byte)((_ram.Zone[i_intero].Aree & 0xff000000U) >> 24);
                MiaArrayBytes_3[i_intero * EquipComm.general.MAX_NUM_DATI_ZONE + 4] = _ram.Zone[i_intero].tipo_zona;
                MiaArrayBytes_3[i_intero * EquipComm.general.MAX_NUM_DATI_ZONE + 5] = _ram.Zone[i_intero].opzioni;
                MiaArrayBytes_3[i_intero * EquipComm.general.MAX_NUM_DATI_ZONE + 6] = _ram.Zone[i_intero].opzioni1;
                MiaArrayBytes_3[i_intero * EquipComm.general.MAX_NUM_DATI_ZONE + 7] = _ram.Zone[i_intero].cicli;
                MiaArrayBytes_3[i_intero * EquipComm.general.MAX_NUM_DATI_ZONE + 8] = _ram.Zone[i_intero].durata;
                // A `sensibilita` of 128 is sent as 0, the same mapping applied to `tempo_mono`.
                if (_ram.Zone[i_intero].sensibilita == 128)
                {
                    MiaArrayBytes_3[i_intero * EquipComm.general.MAX_NUM_DATI_ZONE + 9] = 0;
                }
                else
                {
                    MiaArrayBytes_3[i_intero * EquipComm.general.MAX_NUM_DATI_ZONE + 9] = _ram.Zone[i_intero].sensibilita;
                }
                MiaArrayBytes_3[i_intero * EquipComm.general.MAX_NUM_DATI_ZONE + 10] = _ram.Zone[i_intero].impulsi;
                // `opzioni2` goes to a separate buffer, which is written on its own to
                // `exf_opt_zone_1`.
                MiaArrayBytes_9[i_intero] = _ram.Zone[i_intero].opzioni2;
            }

            // Fixed outputs fill their own buffers and the slots after the terminals in the shared
            // buffers.
            for (i_intero = 0; i_intero < EquipComm.general.MAX_NUM_USCITE_FISSE; i_intero++)
            {
                if (_ram.Uscite[i_intero].tempo_mono == 128)
                {
                    MiaArrayBytes_4[i_intero * 2] = 0;
                }
                else
                {
                    // Any value other than 128 is copied as is.
                    MiaArrayBytes_4[i_intero * 2] = _ram.Uscite[i_intero].tempo_mono;
                }

                MiaArrayBytes_4[i_intero * 2 + 1] = _ram.Uscite[i_intero].opt_out.opzioni;
                // The descriptions are padded and cut to 16 bytes, as for the logical
                // descriptions.
                sg_2 = this.MyGetBytes(_ram.Descrizioni.uscitefisse[i_intero].descrizione.PadRight(16, ' '));

                for (byte j_byte = 0; j_byte < 16; j_byte++)
                {
                    MiaArrayBytes_5[i_intero * 16 + j_byte] = sg_2[j_byte];
                }


                // The same times-10 split as for terminals; fixed output i lands at slot `i +
                // MAX_NUM_TERMINALI_LOGICI`, so output 0 follows the last logical terminal.
                ul_4 = (uint)(_ram.Uscite[i_intero].tempo_mono_300 * 10);
                MiaArrayBytes_11[(i_intero + EquipComm.general.MAX_NUM_TERMINALI_LOGICI) * 4] = (byte)(ul_4 & 0xffU);
                MiaArrayBytes_11[(i_intero + EquipComm.general.MAX_NUM_TERMINALI_LOGICI) * 4 + 1] = (byte)((ul_4 & 0xff00U) >> 8);
                MiaArrayBytes_11[(i_intero + EquipComm.general.MAX_NUM_TERMINALI_LOGICI) * 4 + 2] = (byte)((ul_4 & 0xff0000U) >> 16);
                MiaArrayBytes_11[(i_intero + EquipComm.general.MAX_NUM_TERMINALI_LOGICI) * 4 + 3] = (byte)((ul_4 & 0xff000000U) >> 24);

                // Both the source arrays and the buffer use the offset `MAX_NUM_TERMINALI` for
                // fixed outputs.
                MiaArrayBytes_12[(i_intero + EquipComm.general.MAX_NUM_TERMINALI) * 4] = _ram.tipizzazioni_terminale[i_intero + EquipComm.general.MAX_NUM_TERMINALI].tipo_uscita;
                MiaArrayBytes_12[(i_intero + EquipComm.general.MAX_NUM_TERMINALI) * 4 + 1] = _ram.tipizzazioni_terminale[i_intero + EquipComm.general.MAX_NUM_TERMINALI].disponibile_1;
                MiaArrayBytes_12[(i_intero + EquipComm.general.MAX_NUM_TERMINALI) * 4 + 2] = _ram.tipizzazioni_terminale[i_intero + EquipComm.general.MAX_NUM_TERMINALI].tipo_ingresso;
                MiaArrayBytes_12[(i_intero + EquipComm.general.MAX_NUM_TERMINALI) * 4 + 3] = _ram.tipizzazioni_terminale[i_intero + EquipComm.general.MAX_NUM_TERMINALI].disponibile_2;

                // Same 28-byte layout as the terminal records, at record `i + MAX_NUM_TERMINALI`.
                BitConverter.GetBytes(_ram.pulse_settings[i_intero + EquipComm.general.MAX_NUM_TERMINALI].soglia_blocco).CopyTo(MiaArrayBytes_13, (i_intero + EquipComm.general.MAX_NUM_TERMINALI) * 28);
                BitConverter.GetBytes(_ram.pulse_settings[i_intero + EquipComm.general.MAX_NUM_TERMINALI].tempo_blocco).CopyTo(MiaArrayBytes_13, (i_intero + EquipComm.general.MAX_NUM_TERMINALI) * 28 + 4);
                BitConverter.GetBytes(_ram.pulse_settings[i_intero + EquipComm.general.MAX_NUM_TERMINALI].isteresi).CopyTo(MiaArrayBytes_13, (i_intero + EquipComm.general.MAX_NUM_TERMINALI) * 28 + 6);
                BitConverter.GetBytes(_ram.pulse_settings[i_intero + EquipComm.general.MAX_NUM_TERMINALI].impulsi_um).CopyTo(MiaArrayBytes_13, (i_intero + EquipComm.general.MAX_NUM_TERMINALI) * 28 + 8);
                MiaArrayBytes_13[(i_intero + EquipComm.general.MAX_NUM_TERMINALI) * 28 + 10] = _ram.pulse_settings[i_intero + EquipComm.general.MAX_NUM_TERMINALI].tipo_terminale;
                MiaArrayBytes_13[(i_intero + EquipComm.general.MAX_NUM_TERMINALI) * 28 + 11] = _ram.pulse_settings[i_intero + EquipComm.general.MAX_NUM_TERMINALI].offset_temp;

                BitConverter.GetBytes(_ram.pulse_settings[i_intero + EquipComm.general.MAX_NUM_TERMINALI].available_1).CopyTo(MiaArrayBytes_13, (i_intero + EquipComm.general.MAX_NUM_TERMINALI) * 28 + 12);
                BitConverter.GetBytes(_ram.pulse_settings[i_intero + EquipComm.general.MAX_NUM_TERMINALI].available_2).CopyTo(MiaArrayBytes_13, (i_intero + EquipComm.general.MAX_NUM_TERMINALI) * 28 + 16);
                BitConverter.GetBytes(_ram.pulse_settings[i_intero + EquipComm.general.MAX_NUM_TERMINALI].available_3).CopyTo(MiaArrayBytes_13, (i_intero + EquipComm.general.MAX_NUM_TERMINALI) * 28 + 20);
                BitConverter.GetBytes(_ram.pulse_settings[i_intero + EquipComm.general.MAX_NUM_TERMINALI].available_4).CopyTo(MiaArrayBytes_13, (i_intero + EquipComm.general.MAX_NUM_TERMINALI) * 28 + 24);
            }

            // Each pass takes one 16-bit code, so `MAX_NUM_TERMINALI_FISICI * 2` codes fill the
            // 4-bytes-per-terminal buffer exactly.
            for (i_intero = 0; i_intero < EquipComm.general.MAX_NUM_TERMINALI_FISICI * 2; i_intero++)
            {
                // Shifting right by 8 gives the high byte, and the cast keeps the low 8 bits. For
                // example, 0x1234 is stored as 34 at the even index and 12 at the odd index.
                MiaArrayBytes_6[2 * i_intero + 1] = (byte)(_ram.VettoreContactIDTerminaliFisici[i_intero] >> 8);
                MiaArrayBytes_6[2 * i_intero] = (byte)(_ram.VettoreContactIDTerminaliFisici[i_intero]);
            }

            for (i_intero = 0; i_intero < EquipComm.general.MAX_NUM_TASTIERE_EVENTI + EquipComm.general.MAX_NUM_SONDATERMICA_EVENTI; i_intero++)
            {
                // Same low-byte-first split for each `prg_ntc` entry.
                MiaArrayBytes_14[2 * i_intero + 1] = (byte)(_ram.prg_ntc[i_intero] >> 8);
                MiaArrayBytes_14[2 * i_intero] = (byte)(_ram.prg_ntc[i_intero]);
            }

            // The source entries start at index 10 of `up_dw_dimmer`, and the write address is
            // `exf_up_dw_dimmer + 100`; ten skipped records of 10 bytes account for those 100
            // bytes.
            for (i_intero = 0; i_intero < EquipComm.general.MAX_NUM_EXPANDER * 5; i_intero++)
            {
                // Record layout: `quale_uscita` at offset 0, `dummy` at 2, the constant at 3, two
                // events at 4 and 6, and two `dummy_1` bytes at 8 and 9.
                BitConverter.GetBytes(_ram.up_dw_dimmer[10 + i_intero].quale_uscita).CopyTo(MiaArrayBytes_15, i_intero * 10);
                MiaArrayBytes_15[i_intero * 10 + 2] = _ram.up_dw_dimmer[10 + i_intero].dummy;
                // Byte 3 is always written as 5, whatever the RAM holds.
                MiaArrayBytes_15[i_intero * 10 + 3] = 5;
                BitConverter.GetBytes(_ram.up_dw_dimmer[10 + i_intero].eventi[0]).CopyTo(MiaArrayBytes_15, i_intero * 10 + 4);
                BitConverter.GetBytes(_ram.up_dw_dimmer[10 + i_intero].eventi[1]).CopyTo(MiaArrayBytes_15, i_intero * 10 + 6);
                MiaArrayBytes_15[i_intero * 10 + 8] = _ram.up_dw_dimmer[10 + i_intero].dummy_1[0];
                MiaArrayBytes_15[i_intero * 10 + 9] = _ram.up_dw_dimmer[10 + i_intero].dummy_1[1];
            }

            for (int i = 0; i < _ram.VettoreAltreOpzioniUscite.Length; i++)
            {
                // Each option byte is passed through `SetBit` with bit 0 and false, and the result
                // is stored back into `_ram`, so the caller's array changes as well.
                _ram.VettoreAltreOpzioniUscite[i] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[i], (byte)0, false);
            }


            // The copies are taken here so the modified option bytes are what gets sent; the OFF
            // icon copy is made later, inside its own gated step.
            MiaArrayBytes_10 = (byte[])_ram.VettoreAltreOpzioniUscite.Clone();
            MyIconeUscite_ON = (byte[])_ram.VettoreIconeUscite_ON.Clone();
            pb1.Value = 1;
            // ###########	terminali zona	############
            esito_scrittura_terminali_zona = write_d_d(MiaArrayBytes, EquipComm.general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, mappaRam.exf_prg_terminals, EquipComm.general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, 0xff, 0, PortaSeriale);

            // From here each step runs only when the previous result code is zero.
            pb1.Value = 3;
            // ###########	stringhe	############
            if (esito_scrittura_terminali_zona == 0) { esito_lettura_stringa_term = read_d_d(wData, 4, mappaRam.k_sw_str_zone, 4, 0, 0, PortaSeriale); }
            // The four bytes read from `k_sw_str_zone` form the base address of the terminal
            // strings, low byte first. If the read was skipped, `wData` keeps its old content, but
            // the write below is also skipped.
            lw_indirizzo_riferimento = (Int32)wData[0] + ((Int32)wData[1] << 8) + ((Int32)wData[2] << 16) + ((Int32)wData[3] << 24);
            // The descriptions are written at the address taken from the device, not at a fixed
            // map entry, and only when both the terminal write and the address read succeeded.
            if (esito_scrittura_terminali_zona == 0 && esito_lettura_stringa_term == 0) { esito_scrittura_stringa_term = write_d_d(MiaArrayBytes_2, EquipComm.general.MAX_NUM_TERMINALI_LOGICI * 2 * 16, ((int)lw_indirizzo_riferimento), EquipComm.general.MAX_NUM_TERMINALI_LOGICI * 2 * 16, 0xff, 0, PortaSeriale); }

            // The zone records follow, gated on the string write.
            pb1.Value = 4;
            //###########	opzioni zone	###########
            if (esito_scrittura_stringa_term == 0) { esito_scrittura_zona = write_d_d(MiaArrayBytes_3, EquipComm.general.MAX_NUM_TERMINALI_LOGICI * 2 * EquipComm.general.MAX_NUM_DATI_ZONE, mappaRam.exf_prg_zones, EquipComm.general.MAX_NUM_TERMINALI_LOGICI * 2 * EquipComm.general.MAX_NUM_DATI_ZONE, 0xff, 0, PortaSeriale); }

            // The fixed output records follow, gated on the zone write.
            pb1.Value = 5;
            // ###########	USCITE del terminale on board	############
            if (esito_scrittura_zona == 0) { esito_scrittura_uscite_zona = write_d_d(MiaArrayBytes_4, EquipComm.general.MAX_NUM_USCITE_FISSE * 2, mappaRam.exf_prg_term_onboard, EquipComm.general.MAX_NUM_USCITE_FISSE * 2, 0xff, 0, PortaSeriale); }

            // ########### stringhe uscite	############
            if (esito_scrittura_uscite_zona == 0) { esito_lettura_stringa_rel = read_d_d(wData, 4, mappaRam.k_sw_str_rele, 4, 0, 0, PortaSeriale); }
            // `wData` is overwritten by the second read, from `k_sw_str_rele`, which gives the
            // base address of the fixed output strings.
            lw_indirizzo_riferimento = (Int32)wData[0] + ((Int32)wData[1] << 8) + ((Int32)wData[2] << 16) + ((Int32)wData[3] << 24);
            // Gated on both the output write and the second address read, in the same way as the
            // terminal strings.
            if (esito_scrittura_uscite_zona == 0 && esito_lettura_stringa_rel == 0) { esito_scrittura_stringa_rel = write_d_d(MiaArrayBytes_5, EquipComm.general.MAX_NUM_USCITE_FISSE * 16, ((int)lw_indirizzo_riferimento), EquipComm.general.MAX_NUM_USCITE_FISSE * 16, 0xff, 0, PortaSeriale); }

            // ########### Codici Contact ID	############
            if (esito_scrittura_stringa_rel == 0) { esito_scrittura_contact_id = write_d_d(MiaArrayBytes_6, EquipComm.general.MAX_NUM_TERMINALI_FISICI * 4, mappaRam.exf_cid_numbers, EquipComm.general.MAX_NUM_TERMINALI_FISICI * 4, 0xff, 0, PortaSeriale); }
            // The option bytes and both icon tables send `MAX_NUM_TERMINALI_LOGICI + 5` bytes
            // each.
            if (esito_scrittura_contact_id == 0) { esito_scrittura_altre_opzioni = write_d_d(MiaArrayBytes_10, EquipComm.general.MAX_NUM_TERMINALI_LOGICI + 5, mappaRam.exf_add_opt_out, EquipComm.general.MAX_NUM_TERMINALI_LOGICI + 5, 0xff, 0, PortaSeriale); }
            // The ON icons are written to `eep_icon_out`, after the option bytes.
            if (esito_scrittura_altre_opzioni == 0) { esito_scrittura_colore_icona_ON = write_d_d(MyIconeUscite_ON, EquipComm.general.MAX_NUM_TERMINALI_LOGICI + 5, mappaRam.eep_icon_out, EquipComm.general.MAX_NUM_TERMINALI_LOGICI + 5, 0xff, 0, PortaSeriale); }
            // The bar reaches its maximum here, while several writes still follow.
            pb1.Value = 6;
            // One `opzioni2` byte per zone slot, covering `MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING`
            // bytes.
            if (esito_scrittura_colore_icona_ON == 0) { esito_scrittura_opzioni_zone = write_d_d(MiaArrayBytes_9, EquipComm.general.MAX_NUM_ZONE + EquipComm.general.MAX_NUM_ZONE_DOUBLING, mappaRam.exf_opt_zone_1, EquipComm.general.MAX_NUM_ZONE + EquipComm.general.MAX_NUM_ZONE_DOUBLING, 0xff, 0, PortaSeriale); }
            // ########### Icone OFF uscite	############
            if (esito_scrittura_opzioni_zone == 0) { MyIconeUscite_OFF = (byte[])_ram.VettoreIconeUscite_OFF.Clone(); esito_scrittura_colore_icona_OFF = write_d_d(MyIconeUscite_OFF, EquipComm.general.MAX_NUM_TERMINALI_LOGICI + 5, mappaRam.eep_icon_out_off, EquipComm.general.MAX_NUM_TERMINALI_LOGICI + 5, 0xff, 0, PortaSeriale); }

            // ########### Monostabili nuovo formato	############
            if (esito_scrittura_colore_icona_OFF == 0) { esito_scrittura_monostabile = write_d_d(MiaArrayBytes_11, (EquipComm.general.MAX_NUM_TERMINALI_LOGICI + EquipComm.general.MAX_NUM_USCITE_FISSE) * 4, mappaRam.exf_new_monostable, (EquipComm.general.MAX_NUM_TERMINALI_LOGICI + EquipComm.general.MAX_NUM_USCITE_FISSE) * 4, 0xff, 0, PortaSeriale); }

            // ########### Tipizzazioni terminali	############
            if (esito_scrittura_monostabile == 0) { esito_scrittura_tipizzazioni_uscita = write_d_d(MiaArrayBytes_12, (EquipComm.general.MAX_NUM_TERMINALI + EquipComm.general.MAX_NUM_USCITE_FISSE) * 4, mappaRam.exf_tipizzazioni_terminale, (EquipComm.general.MAX_NUM_TERMINALI + EquipComm.general.MAX_NUM_USCITE_FISSE) * 4, 0xff, 0, PortaSeriale); }
            // ###########	PULSE	############
            if (esito_scrittura_tipizzazioni_uscita == 0) { esito_scrittura_settings_terminali = write_d_d(MiaArrayBytes_13, (EquipComm.general.MAX_NUM_TERMINALI + EquipComm.general.MAX_NUM_USCITE_FISSE) * 28, mappaRam.exf_pulse_settings, (EquipComm.general.MAX_NUM_TERMINALI + EquipComm.general.MAX_NUM_USCITE_FISSE) * 28, 0xff, 0, PortaSeriale); }

            // ###########	Sonde Termiche	############
            if (esito_scrittura_settings_terminali == 0) { esito_scrittura_sonde_termiche = write_d_d(MiaArrayBytes_14, (EquipComm.general.MAX_NUM_TASTIERE_EVENTI + EquipComm.general.MAX_NUM_SONDATERMICA_EVENTI) * 2, mappaRam.exf_prg_ntc, (EquipComm.general.MAX_NUM_TASTIERE_EVENTI + EquipComm.general.MAX_NUM_SONDATERMICA_EVENTI) * 2, 0xff, 0, PortaSeriale); }
            // ###########	up_dw/dimmer	############
            if (esito_scrittura_sonde_termiche == 0) { esito_scrittura_up_dw_dimmer = write_d_d(MiaArrayBytes_15, EquipComm.general.MAX_NUM_EXPANDER * 5 * 10, mappaRam.exf_up_dw_dimmer + 100, EquipComm.general.MAX_NUM_EXPANDER * 5 * 10, 0xff, 0, PortaSeriale); }


            // The progress bar is hidden before the result is checked, so it disappears on success
            // and on failure alike.
            pb1.Visible = false;
            //-------- CONTROLLO FINALE	----------
            if (esito_scrittura_up_dw_dimmer == 0)
            {
                // Because of the gating, a zero here means every earlier step also returned zero.
                return true;
            }
            else
            {
                // The checks follow the order the steps ran, so the first nonzero code is the step
                // that actually failed; later steps still hold 0xff. For example, if the zone
                // write fails, the steps before it are 0 and the zone error is reported.
                if (esito_scrittura_terminali_zona != 0)
                {
                    MessaggioErrore(esito_scrittura_terminali_zona, 0);
                }
                else if (esito_lettura_stringa_term != 0)
                {
                    MessaggioErrore(esito_lettura_stringa_term, 0);
                }
                else if (esito_scrittura_stringa_term != 0)
                {
                    MessaggioErrore(esito_scrittura_stringa_term, 0);
                }
                else if (esito_scrittura_zona != 0)
                {
                    MessaggioErrore(esito_scrittura_zona, 0);
                }
                else if (esito_scrittura_uscite_zona != 0)
                {
                    MessaggioErrore(esito_scrittura_uscite_zona, 0);
                }
                else if (esito_lettura_stringa_rel != 0)
                {
                    MessaggioErrore(esito_lettura_stringa_rel, 0);
                }
                else if (esito_scrittura_stringa_rel != 0)
                {
                    MessaggioErrore(esito_scrittura_stringa_rel, 0);
                }
                else if (esito_scrittura_contact_id != 0)
                {
                    MessaggioErrore(esito_scrittura_contact_id, 0);
                }
                else if (esito_scrittura_altre_opzioni != 0)
                {
                    MessaggioErrore(esito_scrittura_altre_opzioni, 0);
                }
                else if (esito_scrittura_colore_icona_ON != 0)
                {
                    MessaggioErrore(esito_scrittura_colore_icona_ON, 0);
                }
                else if (esito_scrittura_opzioni_zone != 0)
                {
                    MessaggioErrore(esito_scrittura_opzioni_zone, 0);
                }
                else if (esito_scrittura_colore_icona_OFF != 0)
                {
                    MessaggioErrore(esito_scrittura_colore_icona_OFF, 0);
                }
                else if (esito_scrittura_monostabile != 0)
                {
                    MessaggioErrore(esito_scrittura_monostabile, 0);
                }
                else if (esito_scrittura_tipizzazioni_uscita != 0)
                {
                    MessaggioErrore(esito_scrittura_tipizzazioni_uscita, 0);
                }
                else if (esito_scrittura_settings_terminali != 0)
                {
                    MessaggioErrore(esito_scrittura_settings_terminali, 0);
                }
                else if (esito_scrittura_sonde_termiche != 0)
                {
                    MessaggioErrore(esito_scrittura_sonde_termiche, 0);
                }
                else if (esito_scrittura_up_dw_dimmer != 0)
                {
                    MessaggioErrore(esito_scrittura_up_dw_dimmer, 0);
                }

            }

            // Only one error message is shown for the first failure, and then false is returned.
            return false;

        }




    }

    // End Class
}
