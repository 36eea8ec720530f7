/*
 * Builds byte images of the terminal, zone, fixed-output, Contact ID and extra-option settings
 * held in a Tag_RAM_Globale, then sends them block by block through write_d_d on the port in
 * PortaSeriale. Two blocks, the terminal descriptions and the fixed-output descriptions, do not go
 * to a mappaRam entry: their target address is first fetched with read_d_d from a pointer location
 * in the unit. Each step's status byte gates the next one, so a nonzero status stops all later
 * steps. The status that caused the stop is passed to MessaggioErrore. ScriviTerminali_30 repeats
 * the ScriviTerminali_10_20 sequence and adds blocks for zone options, icons, 32-bit monostable
 * times and terminal typing; it also edits the caller's extra-option bytes before sending them.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class Comm
    {
        #region  ScriviTerminali_10_20() 

        /// <summary>
        /// Returns true only when every block was written with status 0. When PortaSeriale is 0xFF
        /// it returns false at once, with no message and without touching the progress bar. On any
        /// other failure it shows one error message and returns false. The bar is shown, stepped
        /// through 0, 1, 3, 4 and 5, and hidden again before the result is evaluated.
        /// </summary>
        public bool ScriviTerminali_10_20(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            ASCIIEncoding Encode = new ASCIIEncoding();
            // Every status starts at 0xff, so a step that was skipped because an earlier one
            // failed still counts as nonzero in the final check.
            byte byte_Errore_1 = 0xff;
            byte byte_Errore_2 = 0xff;
            byte byte_Errore_5 = 0xff;
            byte byte_Errore_6 = 0xff;
            byte byte_Errore_7 = 0xff;
            byte byte_Errore_8 = 0xff;
            byte byte_Errore_9 = 0xff;
            byte byte_Errore_10 = 0xff;
            byte byte_Errore_11 = 0xff;
            int int_BytesInd = 0;
            int int_Indirizzo = 0;
            byte[] BytesIndirizzi = new byte[4];
            byte[] VettoreContactIDTerminaliFisici = new byte[general.MAX_NUM_TERMINALI_FISICI];
            // One record per logical terminal with stride MAX_NUM_DATI_TERMINALI; the loop below
            // fills only offsets 0 to 11 of each record.
            byte[] Vettore_Terminali = new byte[general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI];
            // 16 bytes per description, for twice as many entries as there are logical terminals.
            byte[] Vettore_Descrizioni_Terminali = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * 16];
            // Zone records with stride MAX_NUM_DATI_ZONE (offsets 0 to 10 filled), for twice as
            // many zones as logical terminals, the same count as the descriptions.
            byte[] Vettore_Zone = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE];
            byte[] Vettore_Opzioni_Uscite = new byte[general.MAX_NUM_USCITE_FISSE * 2];
            byte[] Vettore_Desc_OutputFissi = new byte[general.MAX_NUM_USCITE_FISSE * 16];
            // Two bytes per Contact ID value, for 2 * MAX_NUM_TERMINALI_FISICI values.
            byte[] Vettore_ContactIDFisici = new byte[general.MAX_NUM_TERMINALI_FISICI * 4];
            byte[] Miavariabile = null;
            byte[] desc = new byte[16];

            if (PortaSeriale == 0xFF)
            {
                return false;
            }

            // Range 0 to 6; the value is advanced at fixed points between writes, not once per
            // block.
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 6;
            pb1.Value = 0;

            //-------------------------------------- DATI
            int_BytesInd = 0;
            // Record id starts at byte id * MAX_NUM_DATI_TERMINALI and holds five thresholds,
            // balance, three levels, monostable time, output options and terminal type, in that
            // order.
            for (int id = 0; id < general.MAX_NUM_TERMINALI_LOGICI; id++)
            {
                Vettore_Terminali[id * general.MAX_NUM_DATI_TERMINALI] = _ram.Terminali[id].soglie[0];
                Vettore_Terminali[id * general.MAX_NUM_DATI_TERMINALI + 1] = _ram.Terminali[id].soglie[1];
                Vettore_Terminali[id * general.MAX_NUM_DATI_TERMINALI + 2] = _ram.Terminali[id].soglie[2];
                Vettore_Terminali[id * general.MAX_NUM_DATI_TERMINALI + 3] = _ram.Terminali[id].soglie[3];
                Vettore_Terminali[id * general.MAX_NUM_DATI_TERMINALI + 4] = _ram.Terminali[id].soglie[4];
                Vettore_Terminali[id * general.MAX_NUM_DATI_TERMINALI + 5] = _ram.Terminali[id].bilanciamento;
                Vettore_Terminali[id * general.MAX_NUM_DATI_TERMINALI + 6] = _ram.Terminali[id].livelli_1;
                Vettore_Terminali[id * general.MAX_NUM_DATI_TERMINALI + 7] = _ram.Terminali[id].livelli_2;
                Vettore_Terminali[id * general.MAX_NUM_DATI_TERMINALI + 8] = _ram.Terminali[id].livelli_3;
                // A stored tempo_mono of 128 is sent as 0, and any other value is sent unchanged.
                // The same mapping is applied to zone sensibilita and to fixed-output tempo_mono.
                if (_ram.Terminali[id].tempo_mono == 128)
                {
                    Vettore_Terminali[id * general.MAX_NUM_DATI_TERMINALI + 9] = 0;
                }
                else
                {
                    Vettore_Terminali[id * general.MAX_NUM_DATI_TERMINALI + 9] = _ram.Terminali[id].tempo_mono;                    
                }
                Vettore_Terminali[id * general.MAX_NUM_DATI_TERMINALI + 10] = _ram.Terminali[id].opt_out.opzioni;
                Vettore_Terminali[id * general.MAX_NUM_DATI_TERMINALI + 11] = _ram.Terminali[id].tipo_term;
            }
            // Descriptions and zones share one loop because both tables hold
            // MAX_NUM_TERMINALI_LOGICI * 2 entries, so _ram.Descrizioni.logici and _ram.Zone must
            // each have at least that many.
            for (int id = 0; id < general.MAX_NUM_TERMINALI_LOGICI * 2; id++)
            {
                // PadRight only lengthens a string. A description shorter than 16 characters is
                // filled with spaces up to 16; a longer one keeps its full length, and only the
                // first 16 bytes of its encoding are copied.
                desc = MyGetBytes(_ram.Descrizioni.logici[id].descrizione.PadRight(16, ' '));
                for (byte i = 0; i < 16; i++)
                {
                    Vettore_Descrizioni_Terminali[(id * 16) + i] = desc[i];
                }

                // Aree is split low byte first into offsets 0 to 3, so 0x0A0B0C0D becomes 0x0D,
                // 0x0C, 0x0B, 0x0A.
                Vettore_Zone[id * general.MAX_NUM_DATI_ZONE] = (byte)(_ram.Zone[id].Aree & (uint)(0x000000FF));
                Vettore_Zone[id * general.MAX_NUM_DATI_ZONE + 1] = (byte)((_ram.Zone[id].Aree & (uint)(0x0000FF00)) >> 8);
                Vettore_Zone[id * general.MAX_NUM_DATI_ZONE + 2] = (byte)((_ram.Zone[id].Aree & (uint)(0x00FF0000)) >> 16);
                Vettore_Zone[id * general.MAX_NUM_DATI_ZONE + 3] = (byte)((_ram.Zone[id].Aree & (uint)(0xFF000000)) >> 24);
                Vettore_Zone[id * general.MAX_NUM_DATI_ZONE + 4] = _ram.Zone[id].tipo_zona;
                Vettore_Zone[id * general.MAX_NUM_DATI_ZONE + 5] = _ram.Zone[id].opzioni;
                Vettore_Zone[id * general.MAX_NUM_DATI_ZONE + 6] = _ram.Zone[id].opzioni1;
                Vettore_Zone[id * general.MAX_NUM_DATI_ZONE + 7] = _ram.Zone[id].cicli;
                Vettore_Zone[id * general.MAX_NUM_DATI_ZONE + 8] = _ram.Zone[id].durata;

                if (_ram.Zone[id].sensibilita == 128)
                {
                    Vettore_Zone[id * general.MAX_NUM_DATI_ZONE + 9] = 0; 
                }
                else
                {
                    Vettore_Zone[id * general.MAX_NUM_DATI_ZONE + 9] = _ram.Zone[id].sensibilita; 
                }
                Vettore_Zone[id * general.MAX_NUM_DATI_ZONE + 10] = _ram.Zone[id].impulsi;
            }

            // For each fixed output the loop builds two option bytes (monostable time, then output
            // options) plus a separate 16-byte description.
            for (int id = 0; id < general.MAX_NUM_USCITE_FISSE; id++)
            {
                if (_ram.Uscite[id].tempo_mono == 128)
                {
                    Vettore_Opzioni_Uscite[id * 2] = 0;                       
                }
                else
                {
                    Vettore_Opzioni_Uscite[id * 2] = _ram.Uscite[id].tempo_mono;
                }
                Vettore_Opzioni_Uscite[(id * 2) + 1] = _ram.Uscite[id].opt_out.opzioni;
                // desc
                desc = MyGetBytes(_ram.Descrizioni.uscitefisse[id].descrizione.PadRight(16, ' '));
                for (byte i = 0; i < 16; i++)
                {
                    Vettore_Desc_OutputFissi[(id * 16) + i] = desc[i];
                }
            }
            // Each 16-bit Contact ID entry is stored with the low byte at 2*i and the high byte at
            // 2*i+1, so 0x1234 becomes 0x34 then 0x12. The 2 * MAX_NUM_TERMINALI_FISICI entries
            // exactly fill the buffer of four bytes per physical terminal.
            for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI * 2; i++)
            {
                Vettore_ContactIDFisici[(2 * i) + 1] = (byte)(_ram.VettoreContactIDTerminaliFisici[i] >> 8);
                Vettore_ContactIDFisici[2 * i] = (byte)_ram.VettoreContactIDTerminaliFisici[i];
            }
            // The block is sent as a copy. The write below takes MAX_NUM_TERMINALI_LOGICI + 5
            // bytes of it, so the source array must be at least that long.
            Miavariabile = (byte[])_ram.VettoreAltreOpzioniUscite.Clone();

            pb1.Value = 1;

            // Status 0 means success throughout this method. Every write passes the buffer, its
            // length twice, a target address, 0xff, 0 and the port.
            byte_Errore_1 = write_d_d(Vettore_Terminali, general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, mappaRam.exf_prg_terminals, general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, 0xff, 0, PortaSeriale);
            pb1.Value = 3;
            if (byte_Errore_1 == 0)
            {
                // Reads 4 bytes from k_sw_str_zone; they hold the target address for the terminal
                // descriptions.
                byte_Errore_5 = read_d_d(BytesIndirizzi, 4, mappaRam.k_sw_str_zone, 4, 0, 0, PortaSeriale);
                // The address is assembled little-endian, so bytes 0x00, 0x10, 0x02, 0x00 give
                // 0x00021000.
                int_Indirizzo = BytesIndirizzi[0] + (BytesIndirizzi[1] << 8) + (BytesIndirizzi[2] << 16) + (BytesIndirizzi[3] << 24);
                // If the address read failed, its status is copied into byte_Errore_2, so the
                // error report below shows the read's code at this position.
                byte_Errore_2 = byte_Errore_5 == 0 ? write_d_d(Vettore_Descrizioni_Terminali, general.MAX_NUM_TERMINALI_LOGICI * 2 * 16, int_Indirizzo, general.MAX_NUM_TERMINALI_LOGICI * 2 * 16, 0xff, 0, PortaSeriale) : byte_Errore_5;
            }
            pb1.Value = 4;
            // Each following block runs only when every earlier status is 0. After the first
            // failure no further data reaches the unit, but blocks that were already written stay
            // written.
            if (byte_Errore_1 == 0 & byte_Errore_2 == 0 & byte_Errore_5 == 0)
            {
                byte_Errore_6 = write_d_d(Vettore_Zone, general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE, mappaRam.exf_prg_zones, general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE, 0xff, 0, PortaSeriale);
            }
            pb1.Value = 5;
            if (byte_Errore_1 == 0 & byte_Errore_2 == 0 & byte_Errore_5 == 0 & byte_Errore_6 == 0)
            {
                byte_Errore_7 = write_d_d(Vettore_Opzioni_Uscite, general.MAX_NUM_USCITE_FISSE * 2, mappaRam.exf_prg_term_onboard, general.MAX_NUM_USCITE_FISSE * 2, 0xff, 0, PortaSeriale);
            }
            // The fixed-output descriptions use the same read-then-write pattern as the terminal
            // descriptions, with the pointer read from k_sw_str_rele.
            if (byte_Errore_1 == 0 & byte_Errore_2 == 0 & byte_Errore_5 == 0 & byte_Errore_6 == 0 & byte_Errore_7 == 0)
            {
                byte_Errore_11 = read_d_d(BytesIndirizzi, 4, mappaRam.k_sw_str_rele, 4, 0, 0, PortaSeriale);
                int_Indirizzo = BytesIndirizzi[0] + (BytesIndirizzi[1] << 8) + (BytesIndirizzi[2] << 16) + (BytesIndirizzi[3] << 24);
                byte_Errore_8 = byte_Errore_11 == 0 ? write_d_d(Vettore_Desc_OutputFissi, general.MAX_NUM_USCITE_FISSE * 16, int_Indirizzo, general.MAX_NUM_USCITE_FISSE * 16, 0xff, 0, PortaSeriale) : byte_Errore_11;
            }
            if (byte_Errore_1 == 0 & byte_Errore_2 == 0 & byte_Errore_5 == 0 & byte_Errore_6 == 0 & byte_Errore_7 == 0 & byte_Errore_8 == 0 && byte_Errore_11 == 0)
            {
                // The Contact ID table is written only after both description blocks have
                // succeeded.
                byte_Errore_9 = write_d_d(Vettore_ContactIDFisici, general.MAX_NUM_TERMINALI_FISICI * 4, mappaRam.exf_cid_numbers, general.MAX_NUM_TERMINALI_FISICI * 4, 0xff, 0, PortaSeriale);
            }
            if (byte_Errore_1 == 0 & byte_Errore_2 == 0 & byte_Errore_5 == 0 & byte_Errore_6 == 0 & byte_Errore_7 == 0 & byte_Errore_8 == 0 && byte_Errore_11 == 0 && byte_Errore_9 == 0)
            {
                byte_Errore_10 = write_d_d(Miavariabile, general.MAX_NUM_TERMINALI_LOGICI + 5, mappaRam.exf_add_opt_out, general.MAX_NUM_TERMINALI_LOGICI + 5, 0xff, 0, PortaSeriale);
            }
            // Hidden on both the success and failure paths; in this method the bar never reaches
            // its maximum of 6.
            pb1.Visible = false;

            if (byte_Errore_1 == 0 & byte_Errore_2 == 0 & byte_Errore_5 == 0 & byte_Errore_6 == 0 & byte_Errore_7 == 0 & byte_Errore_8 == 0 && byte_Errore_11 == 0 && byte_Errore_9 == 0 && byte_Errore_10 == 0)
            {
                return (true);
            }
            else
            {
                // The checks run in the order 1, 2, 5, 6, 7, 8, 9, 10, 11, which differs from the
                // execution order. This still reports the status that stopped the sequence: failed
                // reads 5 and 11 already have their codes copied into 2 and 8, and steps after a
                // failure remain 0xff behind it. Only one message is shown.
                if (byte_Errore_1 != 0)
                {
                    MessaggioErrore(byte_Errore_1, 0);
                }
                else if (byte_Errore_2 != 0)
                {
                    MessaggioErrore(byte_Errore_2, 0);
                }
                else if (byte_Errore_5 != 0)
                {
                    MessaggioErrore(byte_Errore_5, 0);
                }
                else if (byte_Errore_6 != 0)
                {
                    MessaggioErrore(byte_Errore_6, 0);
                }
                else if (byte_Errore_7 != 0)
                {
                    MessaggioErrore(byte_Errore_7, 0);
                }
                else if (byte_Errore_8 != 0)
                {
                    MessaggioErrore(byte_Errore_8, 0);
                }
                else if (byte_Errore_9 != 0)
                {
                    MessaggioErrore(byte_Errore_9, 0);
                }
                else if (byte_Errore_10 != 0)
                {
                    MessaggioErrore(byte_Errore_10, 0);
                }
                else if (byte_Errore_11 != 0)
                {
                    MessaggioErrore(byte_Errore_11, 0);
                }

                return (false);
            }
        }

        #endregion

        #region ScriviTerminali_30()

        /// <summary>
        /// Same flow and return rules as ScriviTerminali_10_20, extended to fourteen status bytes,
        /// with five more blocks after the extra-option write. Here the progress bar also reaches
        /// 6.
        /// </summary>
        public bool ScriviTerminali_30(ref general.Tag_RAM_Globale _ram,ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            ASCIIEncoding Encode = new ASCIIEncoding();
            byte byte_Errore_1 = 0xff;
            byte byte_Errore_2 = 0xff;
            byte byte_Errore_5 = 0xff;
            byte byte_Errore_6 = 0xff;
            byte byte_Errore_7 = 0xff;
            byte byte_Errore_8 = 0xff;
            byte byte_Errore_9 = 0xff;
            byte byte_Errore_10 = 0xff;
            byte byte_Errore_11 = 0xff;
            byte byte_Errore_12 = 0xff;
            byte byte_Errore_13 = 0xff;
            byte byte_Errore_14 = 0xff;
            byte byte_Errore_15 = 0xff;
            byte byte_Errore_16 = 0xff;
            int int_BytesInd = 0;
            int int_Indirizzo = 0;
            byte[] BytesIndirizzi = new byte[4];
            byte[] VettoreContactIDTerminaliFisici = new byte[general.MAX_NUM_TERMINALI_FISICI];
            byte[] Vettore_Terminali = new byte[general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI];
            byte[] Vettore_Descrizioni_Terminali = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * 16];
            byte[] Vettore_Zone = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE];
            byte[] Vettore_Opzioni_Uscite = new byte[general.MAX_NUM_USCITE_FISSE * 2];
            byte[] Vettore_Desc_OutputFissi = new byte[general.MAX_NUM_USCITE_FISSE * 16];
            byte[] Vettore_ContactIDFisici = new byte[general.MAX_NUM_TERMINALI_FISICI * 4];
            byte[] Miavariabile = null;
            byte[] Miavariabile1 = null;
            // Sized for MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING, but only the first
            // MAX_NUM_TERMINALI_LOGICI * 2 entries are set from opzioni2; any remaining entries
            // are sent as zero.
            byte[] Opzioni1 = new byte[general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING];
            byte[] iconaout_off = null;
            // Four bytes per logical terminal, followed by four per fixed output.
            byte[]  exf_new_monostable =new byte[ (general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE) * 4];
            // Four bytes per slot. Fixed outputs start at slot MAX_NUM_TERMINALI, while terminals
            // fill only the slots below MAX_NUM_TERMINALI_LOGICI, so any slots in between are sent
            // as zero.
            byte[]  exf_tipizzazioni_terminale = new byte[ (general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 4];

            byte[] desc = new byte[16];
            UInt32 tempoMono = 0;
            if (PortaSeriale == 0xFF)
            {
                return false;
            }

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 6;
            pb1.Value = 0;

            //-------------------------------------- DATI
            int_BytesInd = 0;
            for (int id = 0; id < general.MAX_NUM_TERMINALI_LOGICI; id++)
            {
                Vettore_Terminali[id * general.MAX_NUM_DATI_TERMINALI] = _ram.Terminali[id].soglie[0];
                Vettore_Terminali[id * general.MAX_NUM_DATI_TERMINALI + 1] = _ram.Terminali[id].soglie[1];
                Vettore_Terminali[id * general.MAX_NUM_DATI_TERMINALI + 2] = _ram.Terminali[id].soglie[2];
                Vettore_Terminali[id * general.MAX_NUM_DATI_TERMINALI + 3] = _ram.Terminali[id].soglie[3];
                Vettore_Terminali[id * general.MAX_NUM_DATI_TERMINALI + 4] = _ram.Terminali[id].soglie[4];
                Vettore_Terminali[id * general.MAX_NUM_DATI_TERMINALI + 5] = _ram.Terminali[id].bilanciamento;
                Vettore_Terminali[id * general.MAX_NUM_DATI_TERMINALI + 6] = _ram.Terminali[id].livelli_1;
                Vettore_Terminali[id * general.MAX_NUM_DATI_TERMINALI + 7] = _ram.Terminali[id].livelli_2;
                Vettore_Terminali[id * general.MAX_NUM_DATI_TERMINALI + 8] = _ram.Terminali[id].livelli_3;
                if (_ram.Terminali[id].tempo_mono == 128)
                {
                    Vettore_Terminali[id * general.MAX_NUM_DATI_TERMINALI + 9] = 0;
                }
                else
                {
                    Vettore_Terminali[id * general.MAX_NUM_DATI_TERMINALI + 9] = _ram.Terminali[id].tempo_mono;
                }
                Vettore_Terminali[id * general.MAX_NUM_DATI_TERMINALI + 10] = _ram.Terminali[id].opt_out.opzioni;
                Vettore_Terminali[id * general.MAX_NUM_DATI_TERMINALI + 11] = _ram.Terminali[id].tipo_term;


                // tempo_mono_300 is multiplied by 10 and stored little-endian in 32 bits, so 30
                // becomes 300 and is sent as 0x2C, 0x01, 0x00, 0x00. Unlike tempo_mono, this value
                // gets no 128 mapping.
                tempoMono = _ram.Terminali[id].tempo_mono_300 * 10;
                exf_new_monostable[id * 4] = (byte)(tempoMono & 0x000000FF);
                exf_new_monostable[id * 4 + 1] = (byte)((tempoMono & 0x0000FF00) >> 8);
                exf_new_monostable[id * 4 + 2] = (byte)((tempoMono & 0x00FF0000) >> 16);
                exf_new_monostable[id * 4 + 3] = (byte)((tempoMono & 0xFF000000) >> 24);

                // Copied by slot index. _ram.tipizzazioni_terminale needs at least
                // MAX_NUM_TERMINALI + MAX_NUM_USCITE_FISSE entries so that the fixed-output loop
                // below can also read from it.
                exf_tipizzazioni_terminale[id * 4] = _ram.tipizzazioni_terminale[id].tipo_uscita;
                exf_tipizzazioni_terminale[id * 4 + 1] = _ram.tipizzazioni_terminale[id].disponibile_1;
                exf_tipizzazioni_terminale[id * 4 + 2] = _ram.tipizzazioni_terminale[id].tipo_ingresso;
                exf_tipizzazioni_terminale[id * 4 + 3] = _ram.tipizzazioni_terminale[id].disponibile_2;
            }
            for (int id = 0; id < general.MAX_NUM_TERMINALI_LOGICI * 2; id++)
            {
                desc = MyGetBytes(_ram.Descrizioni.logici[id].descrizione.PadRight(16, ' '));
                for (byte i = 0; i < 16; i++)
                {
                    Vettore_Descrizioni_Terminali[(id * 16) + i] = desc[i];
                }

                Vettore_Zone[id * general.MAX_NUM_DATI_ZONE] = (byte)(_ram.Zone[id].Aree & (uint)(0x000000FF));
                Vettore_Zone[id * general.MAX_NUM_DATI_ZONE + 1] = (byte)((_ram.Zone[id].Aree & (uint)(0x0000FF00)) >> 8);
                Vettore_Zone[id * general.MAX_NUM_DATI_ZONE + 2] = (byte)((_ram.Zone[id].Aree & (uint)(0x00FF0000)) >> 16);
                Vettore_Zone[id * general.MAX_NUM_DATI_ZONE + 3] = (byte)((_ram.Zone[id].Aree & (uint)(0xFF000000)) >> 24);
                Vettore_Zone[id * general.MAX_NUM_DATI_ZONE + 4] = _ram.Zone[id].tipo_zona;
                Vettore_Zone[id * general.MAX_NUM_DATI_ZONE + 5] = _ram.Zone[id].opzioni;
                Vettore_Zone[id * general.MAX_NUM_DATI_ZONE + 6] = _ram.Zone[id].opzioni1;
                Vettore_Zone[id * general.MAX_NUM_DATI_ZONE + 7] = _ram.Zone[id].cicli;
                Vettore_Zone[id * general.MAX_NUM_DATI_ZONE + 8] = _ram.Zone[id].durata;

                if (_ram.Zone[id].sensibilita == 128)
                {
                    Vettore_Zone[id * general.MAX_NUM_DATI_ZONE + 9] = 0;
                }
                else
                {
                    Vettore_Zone[id * general.MAX_NUM_DATI_ZONE + 9] = _ram.Zone[id].sensibilita;
                }
                Vettore_Zone[id * general.MAX_NUM_DATI_ZONE + 10] = _ram.Zone[id].impulsi;

                // opzioni2 is not part of the zone record; it goes out later as its own block with
                // one byte per zone.
                Opzioni1[id] = _ram.Zone[id].opzioni2;
            }

            for (int id = 0; id < general.MAX_NUM_USCITE_FISSE; id++)
            {
                if (_ram.Uscite[id].tempo_mono == 128)
                {
                    Vettore_Opzioni_Uscite[id * 2] = 0;
                }
                else
                {
                    Vettore_Opzioni_Uscite[id * 2] = _ram.Uscite[id].tempo_mono;
                }
                Vettore_Opzioni_Uscite[(id * 2) + 1] = _ram.Uscite[id].opt_out.opzioni;
                // desc
                desc = MyGetBytes(_ram.Descrizioni.uscitefisse[id].descrizione.PadRight(16, ' '));
                for (byte i = 0; i < 16; i++)
                {
                    Vettore_Desc_OutputFissi[(id * 16) + i] = desc[i];
                }
                tempoMono = _ram.Uscite[id].tempo_mono_300 * 10;
                // Fixed-output monostable times follow the MAX_NUM_TERMINALI_LOGICI terminal
                // entries, so output id lands at byte (id + MAX_NUM_TERMINALI_LOGICI) * 4.
                exf_new_monostable[(id + general.MAX_NUM_TERMINALI_LOGICI) * 4] = (byte)(tempoMono & 0x000000FF);
                exf_new_monostable[(id + general.MAX_NUM_TERMINALI_LOGICI) * 4 + 1] = (byte)((tempoMono & 0x0000FF00) >> 8);
                exf_new_monostable[(id + general.MAX_NUM_TERMINALI_LOGICI) * 4 + 2] = (byte)((tempoMono & 0x00FF0000) >> 16);
                exf_new_monostable[(id + general.MAX_NUM_TERMINALI_LOGICI) * 4 + 3] = (byte)((tempoMono & 0xFF000000) >> 24);

                // Both the source entry and the buffer slot are offset by MAX_NUM_TERMINALI,
                // whereas the monostable table above is offset by MAX_NUM_TERMINALI_LOGICI.
                exf_tipizzazioni_terminale[(id + general.MAX_NUM_TERMINALI) * 4] = _ram.tipizzazioni_terminale[(id + general.MAX_NUM_TERMINALI)].tipo_uscita;
                exf_tipizzazioni_terminale[(id + general.MAX_NUM_TERMINALI) * 4 + 1] = _ram.tipizzazioni_terminale[(id + general.MAX_NUM_TERMINALI)].disponibile_1;
                exf_tipizzazioni_terminale[(id + general.MAX_NUM_TERMINALI) * 4 + 2] = _ram.tipizzazioni_terminale[(id + general.MAX_NUM_TERMINALI)].tipo_ingresso;
                exf_tipizzazioni_terminale[(id + general.MAX_NUM_TERMINALI) * 4 + 3] = _ram.tipizzazioni_terminale[(id + general.MAX_NUM_TERMINALI)].disponibile_2;
            }
            for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI * 2; i++)
            {
                Vettore_ContactIDFisici[(2 * i) + 1] = (byte)(_ram.VettoreContactIDTerminaliFisici[i] >> 8);
                Vettore_ContactIDFisici[2 * i] = (byte)_ram.VettoreContactIDTerminaliFisici[i];
            }
            // Each byte is passed through SetBit with bit 0 and false, and the result is written
            // back into the caller's array before the copy is taken. The change therefore stays in
            // _ram even if a later write fails or never runs.
            for (int i = 0; i < _ram.VettoreAltreOpzioniUscite.Length; i++)
            {
                //disattivo la patch
                _ram.VettoreAltreOpzioniUscite[i] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[i], (byte)0, false);
            }

            Miavariabile = (byte[])_ram.VettoreAltreOpzioniUscite.Clone();
            // The ON icon table is copied here; the OFF icon table is copied later, just before
            // its own write.
            Miavariabile1 = (byte[])_ram.VettoreIconeUscite_ON.Clone();
            pb1.Value = 1;

            // Write order: 1, 5, 2, 6, 7, 11, 8, 9, 10, then 12 to 16. Each step waits until every
            // earlier status is 0.
            byte_Errore_1 = write_d_d(Vettore_Terminali, general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, mappaRam.exf_prg_terminals, general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, 0xff, 0, PortaSeriale);
            pb1.Value = 3;
            if (byte_Errore_1 == 0)
            {
                byte_Errore_5 = read_d_d(BytesIndirizzi, 4, mappaRam.k_sw_str_zone, 4, 0, 0, PortaSeriale);
                int_Indirizzo = BytesIndirizzi[0] + (BytesIndirizzi[1] << 8) + (BytesIndirizzi[2] << 16) + (BytesIndirizzi[3] << 24);
                byte_Errore_2 = byte_Errore_5 == 0 ? write_d_d(Vettore_Descrizioni_Terminali, general.MAX_NUM_TERMINALI_LOGICI * 2 * 16, int_Indirizzo, general.MAX_NUM_TERMINALI_LOGICI * 2 * 16, 0xff, 0, PortaSeriale) : byte_Errore_5;
            }
            pb1.Value = 4;
            if (byte_Errore_1 == 0 & byte_Errore_2 == 0 & byte_Errore_5 == 0)
            {
                byte_Errore_6 = write_d_d(Vettore_Zone, general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE, mappaRam.exf_prg_zones, general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE, 0xff, 0, PortaSeriale);
            }
            pb1.Value = 5;
            if (byte_Errore_1 == 0 & byte_Errore_2 == 0 & byte_Errore_5 == 0 & byte_Errore_6 == 0)
            {
                byte_Errore_7 = write_d_d(Vettore_Opzioni_Uscite, general.MAX_NUM_USCITE_FISSE * 2, mappaRam.exf_prg_term_onboard, general.MAX_NUM_USCITE_FISSE * 2, 0xff, 0, PortaSeriale);
            }
            if (byte_Errore_1 == 0 & byte_Errore_2 == 0 & byte_Errore_5 == 0 & byte_Errore_6 == 0 & byte_Errore_7 == 0)
            {
                byte_Errore_11 = read_d_d(BytesIndirizzi, 4, mappaRam.k_sw_str_rele, 4, 0, 0, PortaSeriale);
                int_Indirizzo = BytesIndirizzi[0] + (BytesIndirizzi[1] << 8) + (BytesIndirizzi[2] << 16) + (BytesIndirizzi[3] << 24);
                byte_Errore_8 = byte_Errore_11 == 0 ? write_d_d(Vettore_Desc_OutputFissi, general.MAX_NUM_USCITE_FISSE * 16, int_Indirizzo, general.MAX_NUM_USCITE_FISSE * 16, 0xff, 0, PortaSeriale) : byte_Errore_11;
            }
            if (byte_Errore_1 == 0 & byte_Errore_2 == 0 & byte_Errore_5 == 0 & byte_Errore_6 == 0 & byte_Errore_7 == 0 & byte_Errore_8 == 0 && byte_Errore_11 == 0)
            {
                byte_Errore_9 = write_d_d(Vettore_ContactIDFisici, general.MAX_NUM_TERMINALI_FISICI * 4, mappaRam.exf_cid_numbers, general.MAX_NUM_TERMINALI_FISICI * 4, 0xff, 0, PortaSeriale);

            }

            if (byte_Errore_1 == 0 & byte_Errore_2 == 0 & byte_Errore_5 == 0 & byte_Errore_6 == 0 & byte_Errore_7 == 0 & byte_Errore_8 == 0 && byte_Errore_11 == 0 && byte_Errore_9 == 0)
            {
                byte_Errore_10 = write_d_d(Miavariabile, general.MAX_NUM_TERMINALI_LOGICI + 5, mappaRam.exf_add_opt_out, general.MAX_NUM_TERMINALI_LOGICI + 5, 0xff, 0, PortaSeriale);
            }
            if (byte_Errore_1 == 0 & byte_Errore_2 == 0 & byte_Errore_5 == 0 & byte_Errore_6 == 0 & byte_Errore_7 == 0 & byte_Errore_8 == 0 && byte_Errore_11 == 0 && byte_Errore_9 == 0 && byte_Errore_10 == 0)
            {
                // The icon tables are sent with the same MAX_NUM_TERMINALI_LOGICI + 5 length as
                // the extra options, so both source arrays must be at least that long.
                byte_Errore_12 = write_d_d(Miavariabile1, general.MAX_NUM_TERMINALI_LOGICI + 5, mappaRam.eep_icon_out, general.MAX_NUM_TERMINALI_LOGICI + 5, 0xff, 0, PortaSeriale);
            }
            pb1.Value = 6;
            if (byte_Errore_1 == 0 & byte_Errore_2 == 0 & byte_Errore_5 == 0 & byte_Errore_6 == 0 & byte_Errore_7 == 0 & byte_Errore_8 == 0 && byte_Errore_11 == 0 && byte_Errore_9 == 0 && byte_Errore_10 == 0 && byte_Errore_12 == 0)
            {
                // The per-zone opzioni2 bytes go to exf_opt_zone_1 as one block.
                byte_Errore_13 = write_d_d(Opzioni1, general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING, mappaRam.exf_opt_zone_1, general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING, 0xff, 0, PortaSeriale);
            }
            if (byte_Errore_1 == 0 & byte_Errore_2 == 0 & byte_Errore_5 == 0 & byte_Errore_6 == 0 & byte_Errore_7 == 0 & byte_Errore_8 == 0 && byte_Errore_11 == 0 && byte_Errore_9 == 0 && byte_Errore_10 == 0 && byte_Errore_12 == 0 && byte_Errore_13 == 0)
            {
                // This copy is taken only once every earlier write has succeeded.
                iconaout_off = (byte[])_ram.VettoreIconeUscite_OFF.Clone();
                byte_Errore_14 = write_d_d(iconaout_off, general.MAX_NUM_TERMINALI_LOGICI + 5, mappaRam.eep_icon_out_off, general.MAX_NUM_TERMINALI_LOGICI + 5, 0xff, 0, PortaSeriale);
            }
            if (byte_Errore_1 == 0 & byte_Errore_2 == 0 & byte_Errore_5 == 0 & byte_Errore_6 == 0 & byte_Errore_7 == 0 & byte_Errore_8 == 0 && byte_Errore_11 == 0 && byte_Errore_9 == 0 && byte_Errore_10 == 0 && byte_Errore_12 == 0 && byte_Errore_13 == 0&& byte_Errore_14 == 0)

            {
                // The monostable block covers terminals and fixed outputs in one write.
                byte_Errore_15 = write_d_d(exf_new_monostable, (general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE) * 4, mappaRam.exf_new_monostable, (general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE) * 4, 0xff, 0, PortaSeriale);
            }
            if (byte_Errore_1 == 0 & byte_Errore_2 == 0 & byte_Errore_5 == 0 & byte_Errore_6 == 0 & byte_Errore_7 == 0 & byte_Errore_8 == 0 && byte_Errore_11 == 0 && byte_Errore_9 == 0 && byte_Errore_10 == 0 && byte_Errore_12 == 0 && byte_Errore_13 == 0 && byte_Errore_14 == 0&& byte_Errore_15 == 0)
            {
                // This is the last block, and its status is the final one checked for success.
                byte_Errore_16 = write_d_d(exf_tipizzazioni_terminale, (general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 4, mappaRam.exf_tipizzazioni_terminale, (general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 4, 0xff, 0, PortaSeriale);
            }
            // Hidden before the result is evaluated, as in the first method.
            pb1.Visible = false;

            if (byte_Errore_1 == 0 & byte_Errore_2 == 0 & byte_Errore_5 == 0 & byte_Errore_6 == 0 & byte_Errore_7 == 0 & byte_Errore_8 == 0 && byte_Errore_11 == 0 && byte_Errore_9 == 0 && byte_Errore_10 == 0 && byte_Errore_12 == 0 && byte_Errore_13 == 0 && byte_Errore_14 == 0 && byte_Errore_15 == 0 &&
                byte_Errore_16 == 0)
            {
                return (true);
            }
            else
            {
                // Uses the same first-failure rule as ScriviTerminali_10_20, with 12 to 16 checked
                // after 11. Those steps run last, so the check reaches a nonzero one of them only
                // when every earlier status is 0.
                if (byte_Errore_1 != 0)
                {
                    MessaggioErrore(byte_Errore_1, 0);
                }
                else if (byte_Errore_2 != 0)
                {
                    MessaggioErrore(byte_Errore_2, 0);
                }
                else if (byte_Errore_5 != 0)
                {
                    MessaggioErrore(byte_Errore_5, 0);
                }
                else if (byte_Errore_6 != 0)
                {
                    MessaggioErrore(byte_Errore_6, 0);
                }
                else if (byte_Errore_7 != 0)
                {
                    MessaggioErrore(byte_Errore_7, 0);
                }
                else if (byte_Errore_8 != 0)
                {
                    MessaggioErrore(byte_Errore_8, 0);
                }
                else if (byte_Errore_9 != 0)
                {
                    MessaggioErrore(byte_Errore_9, 0);
                }
                else if (byte_Errore_10 != 0)
                {
                    MessaggioErrore(byte_Errore_10, 0);
                }
                else if (byte_Errore_11 != 0)
                {
                    MessaggioErrore(byte_Errore_11, 0);
                }
                else if (byte_Errore_12 != 0)
                {
                    MessaggioErrore(byte_Errore_12, 0);
                }
                else if (byte_Errore_13 != 0)
                {
                    MessaggioErrore(byte_Errore_13, 0);
                }
                else if (byte_Errore_14 != 0)
                {
                    MessaggioErrore(byte_Errore_14, 0);
                }
                else if (byte_Errore_15 != 0)
                {
                    MessaggioErrore(byte_Errore_15, 0);
                }
                else if (byte_Errore_16 != 0)
                {
                    MessaggioErrore(byte_Errore_16, 0);
                }
                // At most one message has been shown by this point, and the method always returns
                // false here.
                return (false);
            }
        }
        #endregion
    }
}
