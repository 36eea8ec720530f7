/*
 * Moves siren and shutter configuration between the in-memory Tag_RAM_Globale image and device
 * memory through read_d_d and write_d_d, treating only a 0 result as success. Siren LED settings
 * use one 40-byte record per siren that holds fifteen 16-bit values, low byte first. Siren
 * patterns use records of MAX_NUM_DATI_PATTERN bytes, each carrying seven one-byte fields. The
 * firmware string in _ram picks the pattern layout: from 4.02 the first ten records stay at
 * exf_pattern_sirena and later ones go to exf_pattern_sirena_2. Presence words for sirens and
 * shutter boards are stored as BitConverter bytes at offsets built from eep_disp_presenti plus the
 * sizes of the blocks before them.
 */
using System;
using System.IO.Ports;

namespace Centrale6
{
    public partial class MemoryCopy
    {
        /// <summary>
        /// Updates the siren presence data in device memory. With quale equal to LEGGI_TUTTI it
        /// writes the whole DevPresenti.Sirene value in one call. Any other quale does a
        /// read-modify-write: it reads the stored word, updates it through SetBit16 for index
        /// quale, and writes it back, so the rest of the stored word is kept. Returns true only
        /// when every read and write it performs returns 0.
        /// </summary>
        public bool ScriviConfigurazioneSirene(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte[] byBuffer;
            byte[] _word = new byte[2];
            int change_val;

            if (quale == general.LEGGI_TUTTI)
            {
                // The copy loop reads _word by the block size, so MAX_NUM_STRUCT_SIRENE_PRESENTI
                // must not exceed the byte length of the GetBytes result, or indexing throws.
                byBuffer = new byte[mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI];
                _word = new byte[2];
                _word = BitConverter.GetBytes(_ram.DevPresenti.Sirene);

                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI; i++)
                {
                    byBuffer[i] = _word[i];
                }
                // In the all-sirens path the address is eep_disp_presenti plus the PROXI, EXPANDER
                // and TASTIERE block sizes. For example, with sizes 2, 4 and 2 the write starts 8
                // bytes past eep_disp_presenti.
                change_val = mappaRam.eep_disp_presenti + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI + mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI;

                // Only a 0 result from write_d_d counts as success; any other value makes the
                // method return false.
                if (write_d_d(byBuffer, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, change_val, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI) == 0)
                    return true;
                else
                    return false;
            }

            // Working buffers for the single-siren read-modify-write. The read and the write both
            // use eep_sirene_presenti as the address.
            byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI];
            byte[] word = new byte[2];

            // The current presence word is read first so the update below keeps whatever else the
            // stored word holds.
            byte ris = read_d_d(ref buffer, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, mappaRam.eep_sirene_presenti, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI);
            ushort _b = 0;

            // A failed read returns false before any write, so the stored presence word is left
            // unchanged.
            if (ris == 0)
            {
                // word has two bytes, so the block size must be at most 2. ToUInt16 then needs
                // both bytes filled.
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI; i++)
                {
                    word[i] = buffer[i];
                }
                // Joins the two bytes in host byte order. On a little-endian host, bytes 0x05 and
                // 0x00 give 5.
                _b = BitConverter.ToUInt16(word, 0);
                // The result of SetBit16, called with index quale narrowed to byte and the flag
                // true, replaces _b. GetBytes then splits it back into two bytes.
                _b = myLib.general.SetBit16(_b, (byte)quale, true);
                word = BitConverter.GetBytes(_b);
            }
            else
                return false;

            // Copies the updated word into the buffer that is written back to the same address it
            // was read from.
            for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI; i++)
            {
                buffer[i] = word[i];
            }
            if (write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, mappaRam.eep_sirene_presenti, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI) == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Writes the siren LED and event settings from _ram.sirenaled to the exf_prg_sirena area.
        /// Each siren has a 40-byte record: bytes 0–9 hold the five led_verde values, 10–19 the
        /// five led_rosso values and 20–29 the five sirena_off values, each stored low byte then
        /// high byte. Bytes 30–39 keep the zero from allocation. LEGGI_TUTTI writes every record in
        /// one call; any other quale writes only record quale.
        /// </summary>
        public bool ScriviLedSirena(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // configurazione delle sirene (nonchè attivazione delle stesse via RAM)

            byte[] buffer;
            byte i;

            if (quale == general.LEGGI_TUTTI)
            {
                // The single buffer must cover MAX_NUM_SIRENE records of 40 bytes, at least
                // (MAX_NUM_SIRENE-1)*40+30 bytes, or the indexing below throws.
                buffer = new byte[mappaRam.MAX_NUM_STRUCT_LED_SIRENE];

                // i*40 is computed in int, so the offset does not wrap even though i is a byte.
                // Record i starts at i*40; for example, siren 2 starts at byte 80.
                for (i = 0; i < general.MAX_NUM_SIRENE; i++)
                {
                    //VERDE

                    buffer[0 + (i * 40)] = (byte)(_ram.sirenaled[i].led_verde[0].evento_polarita & 0xff);
                    // Low byte first: an evento_polarita of 0x1234 puts 0x34 at record offset 0
                    // and 0x12 at offset 1. LeggiLedSirena rebuilds the value the same way.
                    buffer[1 + (i * 40)] = (byte)((_ram.sirenaled[i].led_verde[0].evento_polarita & 0xff00) >> 8);

                    buffer[2 + (i * 40)] = (byte)(_ram.sirenaled[i].led_verde[1].evento_polarita & 0xff);
                    buffer[3 + (i * 40)] = (byte)((_ram.sirenaled[i].led_verde[1].evento_polarita & 0xff00) >> 8);

                    buffer[4 + (i * 40)] = (byte)(_ram.sirenaled[i].led_verde[2].evento_polarita & 0xff);
                    buffer[5 + (i * 40)] = (byte)((_ram.sirenaled[i].led_verde[2].evento_polarita & 0xff00) >> 8);

                    buffer[6 + (i * 40)] = (byte)(_ram.sirenaled[i].led_verde[3].evento_polarita & 0xff);
                    buffer[7 + (i * 40)] = (byte)((_ram.sirenaled[i].led_verde[3].evento_polarita & 0xff00) >> 8);

                    buffer[8 + (i * 40)] = (byte)(_ram.sirenaled[i].led_verde[4].evento_polarita & 0xff);
                    buffer[9 + (i * 40)] = (byte)((_ram.sirenaled[i].led_verde[4].evento_polarita & 0xff00) >> 8);

                    //ROSSO

                    buffer[10 + (i * 40)] = (byte)(_ram.sirenaled[i].led_rosso[0].evento_polarita & 0xff);
                    buffer[11 + (i * 40)] = (byte)((_ram.sirenaled[i].led_rosso[0].evento_polarita & 0xff00) >> 8);

                    buffer[12 + (i * 40)] = (byte)(_ram.sirenaled[i].led_rosso[1].evento_polarita & 0xff);
                    buffer[13 + (i * 40)] = (byte)((_ram.sirenaled[i].led_rosso[1].evento_polarita & 0xff00) >> 8);

                    buffer[14 + (i * 40)] = (byte)(_ram.sirenaled[i].led_rosso[2].evento_polarita & 0xff);
                    buffer[15 + (i * 40)] = (byte)((_ram.sirenaled[i].led_rosso[2].evento_polarita & 0xff00) >> 8);

                    buffer[16 + (i * 40)] = (byte)(_ram.sirenaled[i].led_rosso[3].evento_polarita & 0xff);
                    buffer[17 + (i * 40)] = (byte)((_ram.sirenaled[i].led_rosso[3].evento_polarita & 0xff00) >> 8);

                    buffer[18 + (i * 40)] = (byte)(_ram.sirenaled[i].led_rosso[4].evento_polarita & 0xff);
                    buffer[19 + (i * 40)] = (byte)((_ram.sirenaled[i].led_rosso[4].evento_polarita & 0xff00) >> 8);

                    //DISATTIVA SIRENA

                    buffer[20 + (i * 40)] = (byte)(_ram.sirenaled[i].sirena_off[0].evento_polarita & 0xff);
                    // The sirena_off values end at record byte 29. Nothing is written to bytes
                    // 30–39, so they stay zero.
                    buffer[21 + (i * 40)] = (byte)((_ram.sirenaled[i].sirena_off[0].evento_polarita & 0xff00) >> 8);

                    buffer[22 + (i * 40)] = (byte)(_ram.sirenaled[i].sirena_off[1].evento_polarita & 0xff);
                    buffer[23 + (i * 40)] = (byte)((_ram.sirenaled[i].sirena_off[1].evento_polarita & 0xff00) >> 8);

                    buffer[24 + (i * 40)] = (byte)(_ram.sirenaled[i].sirena_off[2].evento_polarita & 0xff);
                    buffer[25 + (i * 40)] = (byte)((_ram.sirenaled[i].sirena_off[2].evento_polarita & 0xff00) >> 8);

                    buffer[26 + (i * 40)] = (byte)(_ram.sirenaled[i].sirena_off[3].evento_polarita & 0xff);
                    buffer[27 + (i * 40)] = (byte)((_ram.sirenaled[i].sirena_off[3].evento_polarita & 0xff00) >> 8);

                    buffer[28 + (i * 40)] = (byte)(_ram.sirenaled[i].sirena_off[4].evento_polarita & 0xff);
                    buffer[29 + (i * 40)] = (byte)((_ram.sirenaled[i].sirena_off[4].evento_polarita & 0xff00) >> 8);
                }

                // The whole array goes to exf_prg_sirena in one call, including the zero bytes
                // 30–39 of each record.
                if (write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_LED_SIRENE, mappaRam.exf_prg_sirena, mappaRam.MAX_NUM_STRUCT_LED_SIRENE) == 0)
                    return true;
                else
                    return false;
            }
            else
            {
                // A fresh 40-byte record, so its bytes 30–39 are also sent as zero. An index quale
                // outside sirenaled throws while the values are read, before any write happens.
                buffer = new byte[40];

                //VERDE

                buffer[0] = (byte)(_ram.sirenaled[quale].led_verde[0].evento_polarita & 0xff);
                buffer[1] = (byte)((_ram.sirenaled[quale].led_verde[0].evento_polarita & 0xff00) >> 8);

                buffer[2] = (byte)(_ram.sirenaled[quale].led_verde[1].evento_polarita & 0xff);
                buffer[3] = (byte)((_ram.sirenaled[quale].led_verde[1].evento_polarita & 0xff00) >> 8);

                buffer[4] = (byte)(_ram.sirenaled[quale].led_verde[2].evento_polarita & 0xff);
                buffer[5] = (byte)((_ram.sirenaled[quale].led_verde[2].evento_polarita & 0xff00) >> 8);

                buffer[6] = (byte)(_ram.sirenaled[quale].led_verde[3].evento_polarita & 0xff);
                buffer[7] = (byte)((_ram.sirenaled[quale].led_verde[3].evento_polarita & 0xff00) >> 8);

                buffer[8] = (byte)(_ram.sirenaled[quale].led_verde[4].evento_polarita & 0xff);
                buffer[9] = (byte)((_ram.sirenaled[quale].led_verde[4].evento_polarita & 0xff00) >> 8);

                //ROSSO

                buffer[10] = (byte)(_ram.sirenaled[quale].led_rosso[0].evento_polarita & 0xff);
                buffer[11] = (byte)((_ram.sirenaled[quale].led_rosso[0].evento_polarita & 0xff00) >> 8);

                buffer[12] = (byte)(_ram.sirenaled[quale].led_rosso[1].evento_polarita & 0xff);
                buffer[13] = (byte)((_ram.sirenaled[quale].led_rosso[1].evento_polarita & 0xff00) >> 8);

                buffer[14] = (byte)(_ram.sirenaled[quale].led_rosso[2].evento_polarita & 0xff);
                buffer[15] = (byte)((_ram.sirenaled[quale].led_rosso[2].evento_polarita & 0xff00) >> 8);

                buffer[16] = (byte)(_ram.sirenaled[quale].led_rosso[3].evento_polarita & 0xff);
                buffer[17] = (byte)((_ram.sirenaled[quale].led_rosso[3].evento_polarita & 0xff00) >> 8);

                buffer[18] = (byte)(_ram.sirenaled[quale].led_rosso[4].evento_polarita & 0xff);
                buffer[19] = (byte)((_ram.sirenaled[quale].led_rosso[4].evento_polarita & 0xff00) >> 8);

                //DISATTIVA SIRENA

                buffer[20] = (byte)(_ram.sirenaled[quale].sirena_off[0].evento_polarita & 0xff);
                buffer[21] = (byte)((_ram.sirenaled[quale].sirena_off[0].evento_polarita & 0xff00) >> 8);

                buffer[22] = (byte)(_ram.sirenaled[quale].sirena_off[1].evento_polarita & 0xff);
                buffer[23] = (byte)((_ram.sirenaled[quale].sirena_off[1].evento_polarita & 0xff00) >> 8);

                buffer[24] = (byte)(_ram.sirenaled[quale].sirena_off[2].evento_polarita & 0xff);
                buffer[25] = (byte)((_ram.sirenaled[quale].sirena_off[2].evento_polarita & 0xff00) >> 8);

                buffer[26] = (byte)(_ram.sirenaled[quale].sirena_off[3].evento_polarita & 0xff);
                buffer[27] = (byte)((_ram.sirenaled[quale].sirena_off[3].evento_polarita & 0xff00) >> 8);

                buffer[28] = (byte)(_ram.sirenaled[quale].sirena_off[4].evento_polarita & 0xff);
                buffer[29] = (byte)((_ram.sirenaled[quale].sirena_off[4].evento_polarita & 0xff00) >> 8);


                // Record quale sits at exf_prg_sirena + quale*40; for example, quale 3 writes at
                // exf_prg_sirena + 120.
                if (write_d_d(buffer, 40, mappaRam.exf_prg_sirena + (quale * 40), 40) == 0)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Reverse of ScriviLedSirena: reads the 40-byte records from exf_prg_sirena and rebuilds
        /// each 16-bit evento_polarita as low byte + (high byte &lt;&lt; 8). Bytes 30–39 of each
        /// record are read but not assigned anywhere. Fields in _ram change only after a read
        /// returning 0; on failure the method returns false and leaves them as they were.
        /// </summary>
        public bool LeggiLedSirena(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte[] buffer;
            byte i;

            if (quale == general.LEGGI_TUTTI)
            {
                // The buffer must hold _MAX_NUM_SIRENE records of 40 bytes for the loop below.
                buffer = new byte[mappaRam.MAX_NUM_STRUCT_LED_SIRENE];

                if (read_d_d(ref buffer, mappaRam.MAX_NUM_STRUCT_LED_SIRENE, mappaRam.exf_prg_sirena, mappaRam.MAX_NUM_STRUCT_LED_SIRENE) == 0)
                {
                    // Example for one value: bytes 0x34 and 0x12 give 0x34 + 0x1200 = 0x1234. The
                    // sum never exceeds 0xFFFF, so the cast to ushort keeps every bit.
                    for (i = 0; i < _MAX_NUM_SIRENE; i++)
                    {
                        //VERDE
                        _ram.sirenaled[i].led_verde[0].evento_polarita = (ushort)(buffer[0 + (i * 40)] + (buffer[1 + (i * 40)] <<8));
                        _ram.sirenaled[i].led_verde[1].evento_polarita = (ushort)(buffer[2 + (i * 40)] + (buffer[3 + (i * 40)] <<8));
                        _ram.sirenaled[i].led_verde[2].evento_polarita = (ushort)(buffer[4 + (i * 40)] + (buffer[5 + (i * 40)] <<8));
                        _ram.sirenaled[i].led_verde[3].evento_polarita = (ushort)(buffer[6 + (i * 40)] + (buffer[7 + (i * 40)] <<8));
                        _ram.sirenaled[i].led_verde[4].evento_polarita = (ushort)(buffer[8 + (i * 40)] + (buffer[9 + (i * 40)] <<8));

                        //ROSSO
                        _ram.sirenaled[i].led_rosso[0].evento_polarita = (ushort)(buffer[10 + (i * 40)] + (buffer[11 + (i * 40)] <<8));
                        _ram.sirenaled[i].led_rosso[1].evento_polarita = (ushort)(buffer[12 + (i * 40)] + (buffer[13 + (i * 40)] <<8));
                        _ram.sirenaled[i].led_rosso[2].evento_polarita = (ushort)(buffer[14 + (i * 40)] + (buffer[15 + (i * 40)] <<8));
                        _ram.sirenaled[i].led_rosso[3].evento_polarita = (ushort)(buffer[16 + (i * 40)] + (buffer[17 + (i * 40)] <<8));
                        _ram.sirenaled[i].led_rosso[4].evento_polarita = (ushort)(buffer[18 + (i * 40)] + (buffer[19 + (i * 40)] <<8));

                        //DISATTIVA SIRENA
                        _ram.sirenaled[i].sirena_off[0].evento_polarita = (ushort)(buffer[20 + (i * 40)] + (buffer[21 + (i * 40)] <<8));
                        _ram.sirenaled[i].sirena_off[1].evento_polarita = (ushort)(buffer[22 + (i * 40)] + (buffer[23 + (i * 40)] <<8));
                        _ram.sirenaled[i].sirena_off[2].evento_polarita = (ushort)(buffer[24 + (i * 40)] + (buffer[25 + (i * 40)] <<8));
                        _ram.sirenaled[i].sirena_off[3].evento_polarita = (ushort)(buffer[26 + (i * 40)] + (buffer[27 + (i * 40)] <<8));
                        _ram.sirenaled[i].sirena_off[4].evento_polarita = (ushort)(buffer[28 + (i * 40)] + (buffer[29 + (i * 40)] <<8));
                    }
                }
                else
                    return false;
            }
            else
            {
                buffer = new byte[40];
                // Record quale starts at exf_prg_sirena + quale*40; for example, quale 1 reads
                // bytes 40–79 of the area.
                if (read_d_d(ref buffer, 40, mappaRam.exf_prg_sirena + (quale * 40), 40) == 0)
                {
                    //VERDE
                    _ram.sirenaled[quale].led_verde[0].evento_polarita = (ushort)(buffer[0] + (buffer[1] << 8));
                    _ram.sirenaled[quale].led_verde[1].evento_polarita = (ushort)(buffer[2] + (buffer[3] << 8));
                    _ram.sirenaled[quale].led_verde[2].evento_polarita = (ushort)(buffer[4] + (buffer[5] << 8));
                    _ram.sirenaled[quale].led_verde[3].evento_polarita = (ushort)(buffer[6] + (buffer[7] << 8));
                    _ram.sirenaled[quale].led_verde[4].evento_polarita = (ushort)(buffer[8] + (buffer[9] << 8));

                    //ROSSO
                    _ram.sirenaled[quale].led_rosso[0].evento_polarita = (ushort)(buffer[10] + (buffer[11] << 8));
                    _ram.sirenaled[quale].led_rosso[1].evento_polarita = (ushort)(buffer[12] + (buffer[13] << 8));
                    _ram.sirenaled[quale].led_rosso[2].evento_polarita = (ushort)(buffer[14] + (buffer[15] << 8));
                    _ram.sirenaled[quale].led_rosso[3].evento_polarita = (ushort)(buffer[16] + (buffer[17] << 8));
                    _ram.sirenaled[quale].led_rosso[4].evento_polarita = (ushort)(buffer[18] + (buffer[19] << 8));

                    //DISATTIVA SIRENA
                    _ram.sirenaled[quale].sirena_off[0].evento_polarita = (ushort)(buffer[20] + (buffer[21] << 8));
                    _ram.sirenaled[quale].sirena_off[1].evento_polarita = (ushort)(buffer[22] + (buffer[23] << 8));
                    _ram.sirenaled[quale].sirena_off[2].evento_polarita = (ushort)(buffer[24] + (buffer[25] << 8));
                    _ram.sirenaled[quale].sirena_off[3].evento_polarita = (ushort)(buffer[26] + (buffer[27] << 8));
                    _ram.sirenaled[quale].sirena_off[4].evento_polarita = (ushort)(buffer[28] + (buffer[29] << 8));

                }
                else
                    return false;
            }

            // Reached only after a successful read in either path.
            return true;
        }

        /// <summary>
        /// Reads one block of MAX_NUM_STRUCT_PATTERN bytes from exf_pattern_sirena and fills the
        /// first _MAX_NUM_SIRENE entries of PatternSirene. Each entry comes from one
        /// MAX_NUM_DATI_PATTERN-byte record, with its seven fields at offsets 0–6. Unlike
        /// LeggiPatternSirene, it does not look at the firmware version.
        /// </summary>
        public bool _LeggiPatternSirene(ref general.Tag_RAM_Globale _ram)
        {
            byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_PATTERN];
            if (read_d_d(ref buffer, mappaRam.MAX_NUM_STRUCT_PATTERN, mappaRam.exf_pattern_sirena, mappaRam.MAX_NUM_STRUCT_PATTERN) == 0)
            {

                // Record j starts at j*MAX_NUM_DATI_PATTERN. Record bytes past offset 6 are not
                // read into any field.
                for (byte j = 0; j < _MAX_NUM_SIRENE; j++)
                {
                    _ram.PatternSirene[j].att_sel_suono_sirena = buffer[0 + (j * general.MAX_NUM_DATI_PATTERN)];
                    _ram.PatternSirene[j].att_durata_sirena = buffer[1 + (j * general.MAX_NUM_DATI_PATTERN)];
                    _ram.PatternSirene[j].att_livello_sirena = buffer[2 + (j * general.MAX_NUM_DATI_PATTERN)];

                    _ram.PatternSirene[j].att_sel_lamp_flash = buffer[3 + (j * general.MAX_NUM_DATI_PATTERN)];
                    _ram.PatternSirene[j].att_durata_flash = buffer[4 + (j * general.MAX_NUM_DATI_PATTERN)];

                    _ram.PatternSirene[j].Opzioni1 = buffer[5 + (j * general.MAX_NUM_DATI_PATTERN)];
                    _ram.PatternSirene[j].Opzioni2 = buffer[6 + (j * general.MAX_NUM_DATI_PATTERN)];
                }
            }
            else
                return false;


            return true;
        }

        /// <summary>
        /// Reads the siren patterns with a layout chosen from _ram.firmware. Before 4.02 only ten
        /// records are read from exf_pattern_sirena. From 4.02 a second block of
        /// MAX_NUM_STRUCT_PATTERN_402 bytes is also read from exf_pattern_sirena_2, and it supplies
        /// entries 10 and up. PatternSirene is written only when every read performed returns 0.
        /// </summary>
        public bool LeggiPatternSirene(ref general.Tag_RAM_Globale _ram)
        {
            // Starts at 0xff, a non-success value. It is set to 0 when the second block is not
            // read, so the combined check below only needs both results to be 0.
            byte read_d_d1 = 0xff;
            byte[] buffer = new byte[general.MAX_NUM_DATI_PATTERN * 10];         // primi 10 pattern
            byte[] buffer2 = new byte[mappaRam.MAX_NUM_STRUCT_PATTERN_402];   // pattern successivi

            System.Version f = null;
            // A null or unparsable firmware string makes the Version constructor throw. The method
            // then falls back to 4.01, which selects the ten-record layout.
            try { f = new System.Version(_ram.firmware); } catch { f = new System.Version("4.01"); }

            // Version compares each part numerically, and "4.02" parses as 4.2. So "4.1" counts as
            // older (1 < 2), while "4.10" counts as newer (10 > 2).
            bool FIRMWARE_402 = false; try { FIRMWARE_402 = f >= new System.Version("4.02"); } catch { }


            // The first ten records are read whatever the firmware version.
            byte read_d_d0 = read_d_d(ref buffer, general.MAX_NUM_DATI_PATTERN * 10, mappaRam.exf_pattern_sirena, general.MAX_NUM_DATI_PATTERN * 10);
            if (FIRMWARE_402)
                read_d_d1 = read_d_d(ref buffer2, mappaRam.MAX_NUM_STRUCT_PATTERN_402, mappaRam.exf_pattern_sirena_2, mappaRam.MAX_NUM_STRUCT_PATTERN_402);
            else
                read_d_d1 = 0;

            // If either read fails, no PatternSirene entry is changed.
            if (read_d_d0 == 0 && read_d_d1 == 0)
            {
                if (!FIRMWARE_402)
                {
                    // Ten-record layout: entries 10 and up keep their previous values.
                    for (byte j = 0; j < 10; j++)
                    {
                        _ram.PatternSirene[j].att_sel_suono_sirena = buffer[0 + (j * general.MAX_NUM_DATI_PATTERN)];
                        _ram.PatternSirene[j].att_durata_sirena = buffer[1 + (j * general.MAX_NUM_DATI_PATTERN)];
                        _ram.PatternSirene[j].att_livello_sirena = buffer[2 + (j * general.MAX_NUM_DATI_PATTERN)];

                        _ram.PatternSirene[j].att_sel_lamp_flash = buffer[3 + (j * general.MAX_NUM_DATI_PATTERN)];
                        _ram.PatternSirene[j].att_durata_flash = buffer[4 + (j * general.MAX_NUM_DATI_PATTERN)];

                        _ram.PatternSirene[j].Opzioni1 = buffer[5 + (j * general.MAX_NUM_DATI_PATTERN)];
                        _ram.PatternSirene[j].Opzioni2 = buffer[6 + (j * general.MAX_NUM_DATI_PATTERN)];
                    }
                }
                else
                {
                    // From 4.02, entries up to 9 come from buffer. Entries 10 and up come from
                    // buffer2 at (j-10)*MAX_NUM_DATI_PATTERN; for example, j = 12 reads the third
                    // record of buffer2. buffer2 must hold MAX_NUM_PATTERN_SIRENE-10 records.
                    for (byte j = 0; j < general.MAX_NUM_PATTERN_SIRENE; j++)
                    {
                        if (j <= 9)
                        {
                            _ram.PatternSirene[j].att_sel_suono_sirena = buffer[0 + (j * general.MAX_NUM_DATI_PATTERN)];
                            _ram.PatternSirene[j].att_durata_sirena = buffer[1 + (j * general.MAX_NUM_DATI_PATTERN)];
                            _ram.PatternSirene[j].att_livello_sirena = buffer[2 + (j * general.MAX_NUM_DATI_PATTERN)];

                            _ram.PatternSirene[j].att_sel_lamp_flash = buffer[3 + (j * general.MAX_NUM_DATI_PATTERN)];
                            _ram.PatternSirene[j].att_durata_flash = buffer[4 + (j * general.MAX_NUM_DATI_PATTERN)];

                            _ram.PatternSirene[j].Opzioni1 = buffer[5 + (j * general.MAX_NUM_DATI_PATTERN)];
                            _ram.PatternSirene[j].Opzioni2 = buffer[6 + (j * general.MAX_NUM_DATI_PATTERN)];
                        }
                        else
                        {
                            _ram.PatternSirene[j].att_sel_suono_sirena = buffer2[0 + ((j - 10) * general.MAX_NUM_DATI_PATTERN)];
                            _ram.PatternSirene[j].att_durata_sirena = buffer2[1 + ((j - 10) * general.MAX_NUM_DATI_PATTERN)];
                            _ram.PatternSirene[j].att_livello_sirena = buffer2[2 + ((j - 10) * general.MAX_NUM_DATI_PATTERN)];

                            _ram.PatternSirene[j].att_sel_lamp_flash = buffer2[3 + ((j - 10) * general.MAX_NUM_DATI_PATTERN)];
                            _ram.PatternSirene[j].att_durata_flash = buffer2[4 + ((j - 10) * general.MAX_NUM_DATI_PATTERN)];

                            _ram.PatternSirene[j].Opzioni1 = buffer2[5 + ((j - 10) * general.MAX_NUM_DATI_PATTERN)];
                            _ram.PatternSirene[j].Opzioni2 = buffer2[6 + ((j - 10) * general.MAX_NUM_DATI_PATTERN)];
                        }
                    }
                }
            }
            else
                return false;


            return true;
        }

        /// <summary>
        /// Packs PatternSirene into one MAX_NUM_STRUCT_PATTERN-byte buffer and writes it to
        /// exf_pattern_sirena in one call, mirroring the layout _LeggiPatternSirene reads. It fills
        /// general.MAX_NUM_SIRENE records; any buffer bytes not filled stay zero. Returns true only
        /// when the write returns 0.
        /// </summary>
        public bool _ScriviPatternSirene(general.Tag_RAM_Globale _ram)
        {
            byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_PATTERN];

            System.Version f = null;
            try { f = new System.Version(_ram.firmware); } catch { f = new System.Version("4.01"); }


            // Record j occupies bytes j*MAX_NUM_DATI_PATTERN through j*MAX_NUM_DATI_PATTERN+6.
            for (byte j = 0; j < general.MAX_NUM_SIRENE; j++)
            {
                buffer[0 + (j * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].att_sel_suono_sirena;
                buffer[1 + (j * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].att_durata_sirena;
                buffer[2 + (j * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].att_livello_sirena;

                buffer[3 + (j * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].att_sel_lamp_flash;
                buffer[4 + (j * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].att_durata_flash;

                buffer[5 + (j * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].Opzioni1;
                buffer[6 + (j * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].Opzioni2;
            }

            if (write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_PATTERN, mappaRam.exf_pattern_sirena, mappaRam.MAX_NUM_STRUCT_PATTERN) == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Writing counterpart of LeggiPatternSirene, using the same firmware test. Before 4.02,
        /// ten records go to exf_pattern_sirena. From 4.02 the first ten still go there, and
        /// entries 10 to MAX_NUM_PATTERN_SIRENE-1 go to exf_pattern_sirena_2. Both writes run even
        /// if the first fails, so one block can be updated while the other is not. Returns true
        /// only if every write returns 0.
        /// </summary>
        public bool ScriviPatternSirene(general.Tag_RAM_Globale _ram)
        {
            // Both results start at 0xff. The ten-record path sets the second to 0 because it
            // makes only one write.
            byte read_d_d1 = 0xff;
            byte read_d_d2 = 0xff;
            byte[] buffer = new byte[general.MAX_NUM_DATI_PATTERN * 10];         // primi 10 pattern
            byte[] buffer2 = new byte[mappaRam.MAX_NUM_STRUCT_PATTERN_402];   // pattern successivi

            System.Version f = null;
            try { f = new System.Version(_ram.firmware); } catch { f = new System.Version("4.01"); }

            // Same parsing and 4.01 fallback as in LeggiPatternSirene, so reads and writes choose
            // the same layout for a given firmware string.
            bool FIRMWARE_402 = false; try { FIRMWARE_402 = f >= new System.Version("4.02"); } catch { }

            if (!FIRMWARE_402)
            {
                // Builds a fresh ten-record buffer of the same size as the one allocated above.
                buffer = new byte[10 * general.MAX_NUM_DATI_PATTERN];
                for (byte j = 0; j < 10; j++)
                {
                    buffer[0 + (j * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].att_sel_suono_sirena;
                    buffer[1 + (j * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].att_durata_sirena;
                    buffer[2 + (j * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].att_livello_sirena;

                    buffer[3 + (j * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].att_sel_lamp_flash;
                    buffer[4 + (j * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].att_durata_flash;

                    buffer[5 + (j * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].Opzioni1;
                    buffer[6 + (j * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].Opzioni2;
                }

                // This path passes MAX_NUM_STRUCT_PATTERN as the byte count. The 4.02 path below
                // passes the ten-record size for the same address.
                read_d_d1 = write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_PATTERN, mappaRam.exf_pattern_sirena, mappaRam.MAX_NUM_STRUCT_PATTERN);
                read_d_d2 = 0;
            }
            else
            {
                // Entries up to 9 fill buffer. Entry j from 10 upward fills buffer2 at
                // (j-10)*MAX_NUM_DATI_PATTERN, so entry 10 lands at offset 0 of the second block.
                for (byte j = 0; j < general.MAX_NUM_PATTERN_SIRENE; j++)
                {
                    if (j <= 9)
                    {
                        buffer[0 + (j * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].att_sel_suono_sirena;
                        buffer[1 + (j * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].att_durata_sirena;
                        buffer[2 + (j * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].att_livello_sirena;

                        buffer[3 + (j * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].att_sel_lamp_flash;
                        buffer[4 + (j * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].att_durata_flash;

                        buffer[5 + (j * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].Opzioni1;
                        buffer[6 + (j * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].Opzioni2;
                    }
                    else
                    {
                        buffer2[0 + ((j - 10) * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].att_sel_suono_sirena;
                        buffer2[1 + ((j - 10) * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].att_durata_sirena;
                        buffer2[2 + ((j - 10) * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].att_livello_sirena;

                        buffer2[3 + ((j - 10) * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].att_sel_lamp_flash;
                        buffer2[4 + ((j - 10) * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].att_durata_flash;

                        buffer2[5 + ((j - 10) * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].Opzioni1;
                        buffer2[6 + ((j - 10) * general.MAX_NUM_DATI_PATTERN)] = _ram.PatternSirene[j].Opzioni2;
                    }
                }

                // The first block is written before the second; both results are kept for the
                // check below.
                read_d_d1 = write_d_d(buffer, general.MAX_NUM_DATI_PATTERN * 10, mappaRam.exf_pattern_sirena, general.MAX_NUM_DATI_PATTERN * 10);
                read_d_d2 = write_d_d(buffer2, mappaRam.MAX_NUM_STRUCT_PATTERN_402, mappaRam.exf_pattern_sirena_2, mappaRam.MAX_NUM_STRUCT_PATTERN_402);
            }

            // Success needs both results to be 0.
            if (read_d_d1 == 0 && read_d_d2 == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Reads the shutter-board presence value into _ram.DevPresenti.Tapparella. The block lies
        /// at eep_disp_presenti plus the sizes of eight earlier presence blocks, the same sum
        /// ScriviTapparelleConfigurate uses, so the two must stay in step if the layout changes. On
        /// a failed read the field is left unchanged and false is returned.
        /// </summary>
        public bool LeggiTapparelleConfigurate(ref general.Tag_RAM_Globale _ram)
        {

            byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI];
            byte[] _word = new byte[mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI];

            // Each added size skips one earlier block. Adding or resizing any block before this
            // one shifts the address in both methods.
            int valore = mappaRam.eep_disp_presenti
                + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI
                + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI
                + mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI
                + mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI
                + mappaRam.MAX_NUM_STRUCT_SL_PRESENTI
                + mappaRam.MAX_NUM_STRUCT_SENSORIBUS_PRESENTI
                + mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI
                + mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI;

            /* leggo configurazione tapparelle */
            if (read_d_d(ref buffer, mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI, valore, mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI) == 0)
            {
                // ToUInt32 reads four bytes from _word, so
                // MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI must be at least 4 or it throws. On a
                // little-endian host, bytes 0x01, 0x00, 0x00, 0x00 give 1.
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI; i++)
                {
                    _word[i] = buffer[i];
                }
                _ram.DevPresenti.Tapparella = BitConverter.ToUInt32(_word, 0);
            }
            else
                return false;

            return true;
        }

        /// <summary>
        /// Writes DevPresenti.Tapparella as BitConverter bytes to the address
        /// LeggiTapparelleConfigurate reads from. Returns true only when the write returns 0.
        /// </summary>
        public bool ScriviTapparelleConfigurate(general.Tag_RAM_Globale _ram)
        {

            int valore = mappaRam.eep_disp_presenti
                + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI
                + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI
                + mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI
                + mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI
                + mappaRam.MAX_NUM_STRUCT_SL_PRESENTI
                + mappaRam.MAX_NUM_STRUCT_SENSORIBUS_PRESENTI
                + mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI
                + mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI;

            byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI];
            byte[] _word = new byte[mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI];


            /* scrivo configurazione tapparelle */

            _word = BitConverter.GetBytes(_ram.DevPresenti.Tapparella);
            // Copies the first MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI bytes of the GetBytes
            // result. That size must not exceed the result's length, or indexing throws.
            for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI; i++)
            {
                buffer[i] = _word[i];
            }

            // Only a 0 result from write_d_d is treated as success.
            if (write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI, valore, mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI) == 0)
                return true;
            else
                return false;
        }

    }
}
