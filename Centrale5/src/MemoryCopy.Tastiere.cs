/*
 * Converts keypad and thermal-probe configuration records between the device memory image and the
 * `_ram` structure. Reads go through `read_d_d` and writes through `write_d_d`, and a return of 0
 * from either is treated as success. A `quale` of `UInt16.MaxValue` (65535) moves every record in
 * one block transfer; any other value moves one record at `quale` times the stride
 * `MAX_NUM_DATI_TASTIERE`. The dispatchers pick a decoder from the first three characters of
 * `_Firmware`: 1.0/2.0 records end at `flags`, while later versions add an 8-byte
 * `sonde_temperatura` field and then run a separate probe read. Multi-byte fields are
 * little-endian, and a parallel block at `exf_tast_domotic` holds `MAX_NUM_MASK_USCITE`
 * output-mask bytes per keypad.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Resources;
using System.IO.Ports;

namespace Centrale5
{
    public partial class MemoryCopy
    {

        /// <summary>
        /// Fills `_ram.sondetemperatura` from the probe area, which starts right after the
        /// `MAX_NUM_TASTIERE_EVENTI` keypad records and uses the same record layout and stride. It
        /// returns false when the memory read reports a non-zero status, and true otherwise.
        /// </summary>
        public bool LeggiSondeTermiche(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // 65535 selects the bulk path, which decodes every probe record from one read; any
            // other value is used directly as the record index.
            if (quale == UInt16.MaxValue)//tutte le sonde
            {
                // The buffer must hold `MAX_NUM_SONDATERMICA_EVENTI * MAX_NUM_DATI_TASTIERE`
                // bytes, because the loop below indexes it with that stride up to the last record.
                // A smaller `MAX_NUM_STRUCT_SONDE` would throw `IndexOutOfRangeException` during
                // decoding.
                byte[] buffer_ram = new byte[mappaRam.MAX_NUM_STRUCT_SONDE];
                // The start address skips the keypad records. Probe record i therefore lives at
                // `exf_prg_tastiere + (MAX_NUM_TASTIERE_EVENTI + i) * MAX_NUM_DATI_TASTIERE`.
                if (read_d_d(ref buffer_ram, mappaRam.MAX_NUM_STRUCT_SONDE, mappaRam.exf_prg_tastiere + general.MAX_NUM_TASTIERE_EVENTI * general.MAX_NUM_DATI_TASTIERE, mappaRam.MAX_NUM_STRUCT_SONDE, 255) == 0)
                {
                    // `indice` is the offset inside the current record. It is reset to 4 for each
                    // record, so every record is parsed from its own base `i *
                    // MAX_NUM_DATI_TASTIERE`.
                    byte indice=0;
                    for (byte i = 0; i < general.MAX_NUM_SONDATERMICA_EVENTI; i++)
                    {
                        // Bytes 0..3 form `aree` in little-endian order. For example, bytes 01 00
                        // 00 80 give 0x80000001.
                        _ram.sondetemperatura[i].aree = Convert.ToUInt32(buffer_ram[i * general.MAX_NUM_DATI_TASTIERE + 0]) + (Convert.ToUInt32(buffer_ram[i * general.MAX_NUM_DATI_TASTIERE + 1]) << 8) + (Convert.ToUInt32(buffer_ram[i * general.MAX_NUM_DATI_TASTIERE + 2]) << 16) + (Convert.ToUInt32(buffer_ram[i * general.MAX_NUM_DATI_TASTIERE + 3]) << 24);
                        indice = 4;
                        // Each function key takes five bytes. With n keys, key k sits at offsets
                        // 4+5k..8+5k, so with k=2 the type is at 14, the parameter at 16..17 and
                        // the options at 18.
                        for (byte k = 0; k < general.MAX_NUM_F_TASTIERE; k++)
                        {
                            // Only the first of the two bytes after `tipo` is decoded. `indice +=
                            // 2` steps over the second, which the writer fills with 0.
                            _ram.sondetemperatura[i].tasti_funzione[k].tipo = buffer_ram[i * general.MAX_NUM_DATI_TASTIERE + indice];
                            indice += 2;
                            // Low byte first: 0x34 at `indice` and 0x12 at `indice+1` give 0x1234
                            // (4660).
                            _ram.sondetemperatura[i].tasti_funzione[k].parametro = (UInt16)(buffer_ram[i * general.MAX_NUM_DATI_TASTIERE + indice] + (buffer_ram[i * general.MAX_NUM_DATI_TASTIERE + 1 + indice] << 8));
                            indice += 2;
                            _ram.sondetemperatura[i].tasti_funzione[k].opzioni.opzioni = buffer_ram[i * general.MAX_NUM_DATI_TASTIERE + indice];
                            indice++;
                        }
                        // `flags` follows the last key at offset 4+5n.
                        _ram.sondetemperatura[i].flags = buffer_ram[i * general.MAX_NUM_DATI_TASTIERE + indice];
                        indice++;
                        // Eight little-endian bytes at offsets 5+5n..12+5n form the 64-bit probe
                        // mask. Each byte is widened to `UInt64` before shifting, so the shifts by
                        // 32..56 keep their bits.
                        _ram.sondetemperatura[i].sonde_temperatura = Convert.ToUInt64(buffer_ram[i * general.MAX_NUM_DATI_TASTIERE + indice]) + (Convert.ToUInt64(buffer_ram[i * general.MAX_NUM_DATI_TASTIERE + indice + 1]) << 8) + (Convert.ToUInt64(buffer_ram[i * general.MAX_NUM_DATI_TASTIERE + indice + 2]) << 16) + (Convert.ToUInt64(buffer_ram[i * general.MAX_NUM_DATI_TASTIERE + indice + 3]) << 24) + (Convert.ToUInt64(buffer_ram[i * general.MAX_NUM_DATI_TASTIERE + indice + 4]) << 32) + (Convert.ToUInt64(buffer_ram[i * general.MAX_NUM_DATI_TASTIERE + indice + 5]) << 40) + (Convert.ToUInt64(buffer_ram[i * general.MAX_NUM_DATI_TASTIERE + indice + 6]) << 48) + (Convert.ToUInt64(buffer_ram[i * general.MAX_NUM_DATI_TASTIERE + indice + 7]) << 56);
                    }   

                }
                else
                {
                    // Nothing has been written to `_ram` on this path, so a failed read leaves the
                    // previous probe data intact.
                    return false;
                }
            }
            else
            {
                // Single-record path: only one stride-sized record is read, so its fields are
                // decoded from offset 0 with no per-record base.
                byte[] buffer_ram = new byte[general.MAX_NUM_DATI_TASTIERE];
                // With `quale` = 3, the read starts three strides past the first probe record.
                byte stato_mem = read_d_d(ref buffer_ram, general.MAX_NUM_DATI_TASTIERE, mappaRam.exf_prg_tastiere + general.MAX_NUM_TASTIERE_EVENTI * general.MAX_NUM_DATI_TASTIERE + (general.MAX_NUM_DATI_TASTIERE*quale), general.MAX_NUM_DATI_TASTIERE, 255); //255 blocca la lettura
                byte indice = 0;
                if (stato_mem==0)
                {
                    // Same field layout as the bulk path, without the `i * MAX_NUM_DATI_TASTIERE`
                    // base.
                    _ram.sondetemperatura[quale].aree = Convert.ToUInt32(buffer_ram[0]) + (Convert.ToUInt32(buffer_ram[1]) << 8) + (Convert.ToUInt32(buffer_ram[2]) << 16) + (Convert.ToUInt32(buffer_ram[3]) << 24);
                    indice = 4;
                    for (byte j = 0; j < general.MAX_NUM_F_TASTIERE; j++)
                    {
                        _ram.sondetemperatura[quale].tasti_funzione[j].tipo = buffer_ram[indice];
                        indice += 2;
                        _ram.sondetemperatura[quale].tasti_funzione[j].parametro = (UInt16)(buffer_ram[indice] + (buffer_ram[1 + indice] << 8));
                        indice += 2;
                        _ram.sondetemperatura[quale].tasti_funzione[j].opzioni.opzioni = buffer_ram[indice];
                        indice++;
                    }
                    _ram.sondetemperatura[quale].flags = buffer_ram[indice];
                    indice++;
                    _ram.sondetemperatura[quale].sonde_temperatura = Convert.ToUInt64(buffer_ram[indice]) + (Convert.ToUInt64(buffer_ram[indice+1]) << 8) + (Convert.ToUInt64(buffer_ram[indice+2]) << 16) + (Convert.ToUInt64(buffer_ram[indice+3]) << 24) + (Convert.ToUInt64(buffer_ram[indice+4]) << 32) + (Convert.ToUInt64(buffer_ram[indice+5]) << 40) + (Convert.ToUInt64(buffer_ram[indice+6]) << 48) + (Convert.ToUInt64(buffer_ram[indice+7]) << 56);
                    indice += 8;
                }
                else
                {
                    return false;
                }


            }
            return true;
        }


        /// <summary>
        /// Reads keypad configuration with the decoder that matches the firmware version. For
        /// versions after 2.0 it also refreshes the probe data through `LeggiSondeTermiche`.
        /// </summary>
        public bool LeggiTastiere(ref general.Tag_RAM_Globale _ram, int quale)
        {
            bool ret;
            // `_Firmware` needs at least three characters; with fewer, `Substring` throws
            // `ArgumentOutOfRangeException` before any read happens.
            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                    ret = LeggiTastiere_10_20( ref _ram, quale);
                    break;
                case "3.0":
                case "3.1":
                    ret = LeggiTastiere_30( ref _ram, quale);
                    // The probe read gets the same `quale`, so 65535 reloads all probes and an
                    // index reloads the probe record with that index. Its boolean result is not
                    // combined into `ret`, so the caller sees only the keypad outcome.
                    LeggiSondeTermiche(ref _ram, quale);
                    break;
                case "4.0":
                case "5.0":
                    ret = LeggiTastiere_40( ref _ram, quale);
                    LeggiSondeTermiche(ref _ram, quale);
                    break;
                // Any version string not listed, such as "6.0", is handled as the 4.0/5.0 layout.
                default:
                    ret = LeggiTastiere_40( ref _ram, quale);
                    LeggiSondeTermiche(ref _ram, quale);
                    break;
            }

            return ret;
        }
        /// <summary>
        /// Decodes keypads in the 1.0/2.0 layout, where each record ends at `flags` and has no
        /// probe mask. It also loads each keypad's `domotic_out` bytes from the separate
        /// `exf_tast_domotic` block. It returns true only when both reads return 0.
        /// </summary>
        public bool LeggiTastiere_No_Scomparse_10_20(ref general.Tag_RAM_Globale _ram, int quale)
        { 
            // Starting at 255 makes the combined check fail when the first read fails and the
            // second read is therefore skipped.
            byte stato_mem1 = 255;
            if (quale == UInt16.MaxValue)//tutte le tastiere
            {
                byte[] buffer_ram = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE];
                byte[] buffer_ram1 = new byte[general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE];
                byte stato_mem = read_d_d(ref buffer_ram, mappaRam.MAX_NUM_STRUCT_TASTIERE, mappaRam.exf_prg_tastiere, mappaRam.MAX_NUM_STRUCT_TASTIERE, 255);
                if (stato_mem==0)
                {
                    // The output-mask block is read only after the keypad block succeeded. It uses
                    // stride `MAX_NUM_MASK_USCITE` per keypad.
                    stato_mem1 = read_d_d(ref buffer_ram1, general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE, mappaRam.exf_tast_domotic, general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE, 255);
                }
                // Decoding starts only after both reads succeed, so a failure in either leaves
                // `_ram.tastiere` unchanged.
                if (stato_mem==0 && stato_mem1==0)
                {
                    byte indice=0;
                    // The loop runs to the `_MAX_NUM_TASTIERE` field, while the buffers are sized
                    // from `mappaRam.MAX_NUM_STRUCT_TASTIERE` and `general.MAX_NUM_TASTIERE`. That
                    // field must not exceed the record count those buffers hold.
                    for(byte j = 0; j < _MAX_NUM_TASTIERE; j++)
                    {
                        _ram.tastiere[j].aree=Convert.ToUInt32(buffer_ram[j * general.MAX_NUM_DATI_TASTIERE + 0]) + (Convert.ToUInt32(buffer_ram[j * general.MAX_NUM_DATI_TASTIERE + 1]) << 8) + (Convert.ToUInt32(buffer_ram[j * general.MAX_NUM_DATI_TASTIERE + 2]) << 16) + (Convert.ToUInt32(buffer_ram[j * general.MAX_NUM_DATI_TASTIERE + 3]) << 24);
                        indice = 4;
                        for (byte i = 0; i < general.MAX_NUM_F_TASTIERE; i++)
                        {
                            _ram.tastiere[j].tasti_funzione[i].tipo = buffer_ram[j * general.MAX_NUM_DATI_TASTIERE + indice];
                            indice += 2;
                            _ram.tastiere[j].tasti_funzione[i].parametro = (UInt16)(buffer_ram[j * general.MAX_NUM_DATI_TASTIERE + indice] + (buffer_ram[j * general.MAX_NUM_DATI_TASTIERE + 1 + indice] << 8));
                            indice += 2;
                            _ram.tastiere[j].tasti_funzione[i].opzioni.opzioni = buffer_ram[j * general.MAX_NUM_DATI_TASTIERE + indice];
                            indice++;
                        }
                        // In this layout `flags` is the last decoded field; any bytes after it up
                        // to the stride are ignored.
                        _ram.tastiere[j].flags = buffer_ram[j * general.MAX_NUM_DATI_TASTIERE + indice];

                        for (byte i = 0; i < general.MAX_NUM_MASK_USCITE; i++)
                        {
                            // Keypad j's masks are bytes `j*MAX_NUM_MASK_USCITE` to
                            // `j*MAX_NUM_MASK_USCITE + MAX_NUM_MASK_USCITE - 1` of the mask block.
                            _ram.tastiere[ j].domotic_out[i] = buffer_ram1[j * general.MAX_NUM_MASK_USCITE + i];

                        }
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                byte[] buffer_ram = new byte[general.MAX_NUM_DATI_TASTIERE];
                byte[] buffer_ram1 = new byte[general.MAX_NUM_MASK_USCITE];
                // Single-keypad path: keypad `quale` starts at `exf_prg_tastiere + quale *
                // MAX_NUM_DATI_TASTIERE`.
                byte stato_mem = read_d_d(ref buffer_ram, general.MAX_NUM_DATI_TASTIERE, mappaRam.exf_prg_tastiere + general.MAX_NUM_DATI_TASTIERE * quale, general.MAX_NUM_DATI_TASTIERE, 255); //255 blocca la lettura
                if (stato_mem == 0)
                {
                    // The matching mask bytes start at `exf_tast_domotic + quale *
                    // MAX_NUM_MASK_USCITE`.
                    stato_mem1 = read_d_d(ref buffer_ram1, general.MAX_NUM_MASK_USCITE, mappaRam.exf_tast_domotic + general.MAX_NUM_MASK_USCITE * quale, general.MAX_NUM_MASK_USCITE, 255);
                }
                byte indice=0;
                if (stato_mem == 0 && stato_mem1 == 0)
                {
                    // Same decoding as the bulk path, with offsets relative to the start of the
                    // single record.
                    _ram.tastiere[quale].aree=(Convert.ToUInt32(buffer_ram[0]) + (Convert.ToUInt32(buffer_ram[1]) << 8) + (Convert.ToUInt32(buffer_ram[2]) << 16) + (Convert.ToUInt32(buffer_ram[3]) << 24));
                    indice = 4;
                    for (byte i = 0; i < general.MAX_NUM_F_TASTIERE; i++)
                    {
                        _ram.tastiere[quale].tasti_funzione[i].tipo = buffer_ram[indice];
                        indice += 2;
                        _ram.tastiere[quale].tasti_funzione[i].parametro = (UInt16)(buffer_ram[indice] + (buffer_ram[1 + indice] << 8));
                        indice += 2;
                        _ram.tastiere[quale].tasti_funzione[i].opzioni.opzioni = buffer_ram[indice];
                        indice++;
                    }
                    _ram.tastiere[quale].flags = buffer_ram[indice];

                    for (byte i = 0; i < general.MAX_NUM_MASK_USCITE; i++)
                    {
                        _ram.tastiere[quale].domotic_out[i] = buffer_ram1[i];

                    }
                }
                else
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Decodes keypads in the 3.0/3.1 layout. It is the 1.0/2.0 layout plus an 8-byte
        /// `sonde_temperatura` mask right after `flags`, together with the same output-mask block.
        /// Reads and the success rule match `LeggiTastiere_No_Scomparse_10_20`.
        /// </summary>
        public bool LeggiTastiere_No_Scomparse_30(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte stato_mem1 = 255;
            if (quale == UInt16.MaxValue)//tutte le tastiere
            {
                byte[] buffer_ram = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE];
                byte[] buffer_ram1 = new byte[general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE];
                byte stato_mem = read_d_d(ref buffer_ram, mappaRam.MAX_NUM_STRUCT_TASTIERE, mappaRam.exf_prg_tastiere, mappaRam.MAX_NUM_STRUCT_TASTIERE, 255);
                if (stato_mem==0)
                {
                    stato_mem1 = read_d_d(ref buffer_ram1, general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE, mappaRam.exf_tast_domotic, general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE, 255);
                }
                if (stato_mem==0 && stato_mem1==0)
                {
                    byte indice=0;
                    // The same `_MAX_NUM_TASTIERE` bound applies as in the 1.0/2.0 decoder.
                    for(byte j=0;j<_MAX_NUM_TASTIERE;j++)
                    {
                        _ram.tastiere[j].aree = Convert.ToUInt32(buffer_ram[j * general.MAX_NUM_DATI_TASTIERE + 0]) + (Convert.ToUInt32(buffer_ram[j * general.MAX_NUM_DATI_TASTIERE + 1]) << 8) + (Convert.ToUInt32(buffer_ram[j * general.MAX_NUM_DATI_TASTIERE + 2]) << 16) + (Convert.ToUInt32(buffer_ram[j * general.MAX_NUM_DATI_TASTIERE + 3]) << 24);
                        indice = 4;
                        for (byte i = 0; i < general.MAX_NUM_F_TASTIERE; i++)
                        {
                            _ram.tastiere[j].tasti_funzione[i].tipo = buffer_ram[j * general.MAX_NUM_DATI_TASTIERE + indice];
                            indice += 2;
                            _ram.tastiere[j].tasti_funzione[i].parametro = (UInt16)(buffer_ram[j * general.MAX_NUM_DATI_TASTIERE + indice] + (buffer_ram[j * general.MAX_NUM_DATI_TASTIERE + 1 + indice] << 8));
                            indice += 2;
                            _ram.tastiere[j].tasti_funzione[i].opzioni.opzioni = buffer_ram[j * general.MAX_NUM_DATI_TASTIERE + indice];
                            indice++;
                             
                             
                        }
                        // `indice` is advanced past `flags` here because, unlike the 1.0/2.0
                        // layout, another field follows.
                        _ram.tastiere[j].flags = buffer_ram[j * general.MAX_NUM_DATI_TASTIERE + indice];
                        indice++;
                        // The probe mask occupies offsets 5+5n..12+5n of keypad j's record, in
                        // little-endian order. The stride must leave room for these eight bytes.
                        _ram.tastiere[j].sonde_temperatura = Convert.ToUInt64(buffer_ram[j * general.MAX_NUM_DATI_TASTIERE + indice]) + (Convert.ToUInt64(buffer_ram[j * general.MAX_NUM_DATI_TASTIERE + indice + 1]) << 8) + (Convert.ToUInt64(buffer_ram[j * general.MAX_NUM_DATI_TASTIERE + indice + 2]) << 16) + (Convert.ToUInt64(buffer_ram[j * general.MAX_NUM_DATI_TASTIERE + indice + 3]) << 24) + (Convert.ToUInt64(buffer_ram[j * general.MAX_NUM_DATI_TASTIERE + indice + 4]) << 32) + (Convert.ToUInt64(buffer_ram[j * general.MAX_NUM_DATI_TASTIERE + indice + 5]) << 40) + (Convert.ToUInt64(buffer_ram[j * general.MAX_NUM_DATI_TASTIERE + indice + 6]) << 48) + (Convert.ToUInt64(buffer_ram[j * general.MAX_NUM_DATI_TASTIERE + indice + 7]) << 56);
                        indice += 8;
                        for (byte i = 0; i < general.MAX_NUM_MASK_USCITE; i++)
                        {
                            // Output masks come from the second buffer, indexed by keypad number,
                            // not from the record stride.
                            _ram.tastiere[j].domotic_out[i] = buffer_ram1[j * general.MAX_NUM_MASK_USCITE + i];                      
                        }    
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                byte[] buffer_ram = new byte[general.MAX_NUM_DATI_TASTIERE];
                byte[] buffer_ram1 = new byte[general.MAX_NUM_MASK_USCITE];
                byte stato_mem = read_d_d(ref buffer_ram, general.MAX_NUM_DATI_TASTIERE, mappaRam.exf_prg_tastiere + general.MAX_NUM_DATI_TASTIERE * quale, general.MAX_NUM_DATI_TASTIERE, 255); //255 blocca la lettura
                if (stato_mem == 0)
                {
                    stato_mem1 = read_d_d(ref buffer_ram1, general.MAX_NUM_MASK_USCITE, mappaRam.exf_tast_domotic + general.MAX_NUM_MASK_USCITE * quale, general.MAX_NUM_MASK_USCITE, 255);
                }
                byte indice=0;
                if (stato_mem == 0 && stato_mem1 == 0)
                {
                    // Single-keypad decode: same offsets as the bulk loop, relative to the start
                    // of the one record read.
                    _ram.tastiere[quale].aree = (Convert.ToUInt32(buffer_ram[0]) + (Convert.ToUInt32(buffer_ram[1]) << 8) + (Convert.ToUInt32(buffer_ram[2]) << 16) + (Convert.ToUInt32(buffer_ram[3]) << 24));
                    indice = 4;
                    for (byte i = 0; i < general.MAX_NUM_F_TASTIERE; i++)
                    {
                        _ram.tastiere[quale].tasti_funzione[i].tipo = buffer_ram[indice];
                        indice += 2;
                        _ram.tastiere[quale].tasti_funzione[i].parametro = (UInt16)(buffer_ram[indice] + (buffer_ram[1 + indice] << 8));
                        indice += 2;
                        _ram.tastiere[quale].tasti_funzione[i].opzioni.opzioni = buffer_ram[indice];
                        indice++;
                    }
                    _ram.tastiere[quale].flags = buffer_ram[indice];
                    indice++;
                    // Eight little-endian bytes after `flags` form this keypad's probe mask.
                    _ram.tastiere[quale].sonde_temperatura = Convert.ToUInt64(buffer_ram[indice]) + (Convert.ToUInt64(buffer_ram[indice + 1]) << 8) + (Convert.ToUInt64(buffer_ram[indice + 2]) << 16) + (Convert.ToUInt64(buffer_ram[indice + 3]) << 24) + (Convert.ToUInt64(buffer_ram[indice + 4]) << 32) + (Convert.ToUInt64(buffer_ram[indice + 5]) << 40) + (Convert.ToUInt64(buffer_ram[indice + 6]) << 48) + (Convert.ToUInt64(buffer_ram[indice + 7]) << 56);
                    indice += 8;
                    for (byte i = 0; i < general.MAX_NUM_MASK_USCITE; i++)
                    {
                        _ram.tastiere[quale].domotic_out[i] = buffer_ram1[i];
                    }
                }
                else
                {
                    return false;
                }


            }
            return true;
        }
        /// <summary>
        /// Decodes keypads for firmware 4.0, 5.0 and unlisted versions. In the shown code it reads
        /// and parses exactly the same layout as `LeggiTastiere_No_Scomparse_30`: `aree`, five-byte
        /// keys, `flags`, then the 8-byte probe mask.
        /// </summary>
        public bool LeggiTastiere_No_Scomparse_40(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte stato_mem1 = 255;
            if (quale == UInt16.MaxValue)//tutte le tastiere
            {
                byte[] buffer_ram = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE];
                byte[] buffer_ram1 = new byte[general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE];
                byte stato_mem = read_d_d(ref buffer_ram, mappaRam.MAX_NUM_STRUCT_TASTIERE, mappaRam.exf_prg_tastiere, mappaRam.MAX_NUM_STRUCT_TASTIERE, 255);
                if (stato_mem == 0)
                {
                    stato_mem1 = read_d_d(ref buffer_ram1, general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE, mappaRam.exf_tast_domotic, general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE, 255);
                }
                if (stato_mem == 0 && stato_mem1 == 0)
                {
                    byte indice = 0;
                    // The same `_MAX_NUM_TASTIERE` bound applies as in the other decoders.
                    for (byte j = 0; j < _MAX_NUM_TASTIERE; j++)
                    {
                        _ram.tastiere[j].aree = Convert.ToUInt32(buffer_ram[j * general.MAX_NUM_DATI_TASTIERE + 0]) + (Convert.ToUInt32(buffer_ram[j * general.MAX_NUM_DATI_TASTIERE + 1]) << 8) + (Convert.ToUInt32(buffer_ram[j * general.MAX_NUM_DATI_TASTIERE + 2]) << 16) + (Convert.ToUInt32(buffer_ram[j * general.MAX_NUM_DATI_TASTIERE + 3]) << 24);
                        indice = 4;
                        for (byte i = 0; i < general.MAX_NUM_F_TASTIERE; i++)
                        {
                            _ram.tastiere[j].tasti_funzione[i].tipo = buffer_ram[j * general.MAX_NUM_DATI_TASTIERE + indice];
                            indice += 2;
                            _ram.tastiere[j].tasti_funzione[i].parametro = (UInt16)(buffer_ram[j * general.MAX_NUM_DATI_TASTIERE + indice] + (buffer_ram[j * general.MAX_NUM_DATI_TASTIERE + 1 + indice] << 8));
                            indice += 2;
                            _ram.tastiere[j].tasti_funzione[i].opzioni.opzioni = buffer_ram[j * general.MAX_NUM_DATI_TASTIERE + indice];
                            indice++;


                        }
                        _ram.tastiere[j].flags = buffer_ram[j * general.MAX_NUM_DATI_TASTIERE + indice];
                        indice++;
                        // Probe mask at offsets 5+5n..12+5n of record j.
                        _ram.tastiere[j].sonde_temperatura = Convert.ToUInt64(buffer_ram[j * general.MAX_NUM_DATI_TASTIERE + indice]) + (Convert.ToUInt64(buffer_ram[j * general.MAX_NUM_DATI_TASTIERE + indice + 1]) << 8) + (Convert.ToUInt64(buffer_ram[j * general.MAX_NUM_DATI_TASTIERE + indice + 2]) << 16) + (Convert.ToUInt64(buffer_ram[j * general.MAX_NUM_DATI_TASTIERE + indice + 3]) << 24) + (Convert.ToUInt64(buffer_ram[j * general.MAX_NUM_DATI_TASTIERE + indice + 4]) << 32) + (Convert.ToUInt64(buffer_ram[j * general.MAX_NUM_DATI_TASTIERE + indice + 5]) << 40) + (Convert.ToUInt64(buffer_ram[j * general.MAX_NUM_DATI_TASTIERE + indice + 6]) << 48) + (Convert.ToUInt64(buffer_ram[j * general.MAX_NUM_DATI_TASTIERE + indice + 7]) << 56);
                        indice += 8;
                        for (byte i = 0; i < general.MAX_NUM_MASK_USCITE; i++)
                        {
                            _ram.tastiere[j].domotic_out[i] = buffer_ram1[j * general.MAX_NUM_MASK_USCITE + i];
                        }
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                byte[] buffer_ram = new byte[general.MAX_NUM_DATI_TASTIERE];
                byte[] buffer_ram1 = new byte[general.MAX_NUM_MASK_USCITE];
                // Single-keypad path: one record at `quale` strides from `exf_prg_tastiere`, then
                // its mask bytes.
                byte stato_mem = read_d_d(ref buffer_ram, general.MAX_NUM_DATI_TASTIERE, mappaRam.exf_prg_tastiere + general.MAX_NUM_DATI_TASTIERE * quale, general.MAX_NUM_DATI_TASTIERE, 255); //255 blocca la lettura
                if (stato_mem == 0)
                {
                    stato_mem1 = read_d_d(ref buffer_ram1, general.MAX_NUM_MASK_USCITE, mappaRam.exf_tast_domotic + general.MAX_NUM_MASK_USCITE * quale, general.MAX_NUM_MASK_USCITE, 255);
                }
                byte indice = 0;
                if (stato_mem == 0 && stato_mem1 == 0)
                {
                    _ram.tastiere[quale].aree = (Convert.ToUInt32(buffer_ram[0]) + (Convert.ToUInt32(buffer_ram[1]) << 8) + (Convert.ToUInt32(buffer_ram[2]) << 16) + (Convert.ToUInt32(buffer_ram[3]) << 24));
                    indice = 4;
                    for (byte i = 0; i < general.MAX_NUM_F_TASTIERE; i++)
                    {
                        _ram.tastiere[quale].tasti_funzione[i].tipo = buffer_ram[indice];
                        indice += 2;
                        _ram.tastiere[quale].tasti_funzione[i].parametro = (UInt16)(buffer_ram[indice] + (buffer_ram[1 + indice] << 8));
                        indice += 2;
                        _ram.tastiere[quale].tasti_funzione[i].opzioni.opzioni = buffer_ram[indice];
                        indice++;
                    }
                    _ram.tastiere[quale].flags = buffer_ram[indice];
                    indice++;
                    // The same 64-bit little-endian decode as the bulk path.
                    _ram.tastiere[quale].sonde_temperatura = Convert.ToUInt64(buffer_ram[indice]) + (Convert.ToUInt64(buffer_ram[indice + 1]) << 8) + (Convert.ToUInt64(buffer_ram[indice + 2]) << 16) + (Convert.ToUInt64(buffer_ram[indice + 3]) << 24) + (Convert.ToUInt64(buffer_ram[indice + 4]) << 32) + (Convert.ToUInt64(buffer_ram[indice + 5]) << 40) + (Convert.ToUInt64(buffer_ram[indice + 6]) << 48) + (Convert.ToUInt64(buffer_ram[indice + 7]) << 56);
                    indice += 8;
                    for (byte i = 0; i < general.MAX_NUM_MASK_USCITE; i++)
                    {
                        _ram.tastiere[quale].domotic_out[i] = buffer_ram1[i];
                    }
                }
                else
                {
                    return false;
                }


            }
            return true;
        }
        /// <summary>
        /// Version dispatcher for the `No_Scomparse` decoders. It has the same cases as
        /// `LeggiTastiere`, including the trailing probe read whose result does not change `ret`.
        /// </summary>
        public bool LeggiTastiere_No_Scomparse(ref general.Tag_RAM_Globale _ram, int quale)
        {
            bool ret;
            // `_Firmware` must have at least three characters, or `Substring` throws.
            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                    ret = LeggiTastiere_No_Scomparse_10_20( ref _ram, quale);
                    break;
                case "3.0":
                case "3.1":
                    ret = LeggiTastiere_No_Scomparse_30( ref _ram, quale);
                    LeggiSondeTermiche(ref _ram, quale);
                    break;
                case"4.0":
                case "5.0":
                    ret = LeggiTastiere_No_Scomparse_40( ref _ram, quale);
                    LeggiSondeTermiche(ref _ram, quale);
                    break;
                // Unknown version strings fall back to the 4.0/5.0 decoder.
                default:
                    ret = LeggiTastiere_No_Scomparse_40( ref _ram, quale);
                    LeggiSondeTermiche(ref _ram, quale);
                    break;
            }

            return ret;
        }
        /// <summary>
        /// Encodes `_ram.tastiere` into the 1.0/2.0 record layout and the output-mask block, then
        /// writes both. This is the inverse of `LeggiTastiere_No_Scomparse_10_20`, and it returns
        /// true only when both writes return 0.
        /// </summary>
        public bool ScriviTastiere_10_20(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte stato_mem1 = 255;
            if (quale == UInt16.MaxValue)//tutte le tastiere
            {
                // New arrays start zeroed. Every byte of a record after `flags` up to the stride
                // is therefore sent as 0, and so is the spare byte after each key type.
                byte[] buffer_ram=new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE];
                byte[] buffer_ram1 = new byte[general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE];
                byte indice;
                // The bulk encoder loops over `general.MAX_NUM_TASTIERE`, whereas the matching
                // decoder loops over `_MAX_NUM_TASTIERE`.
                for (byte i = 0; i < general.MAX_NUM_TASTIERE; i++)
                {
                    indice = 0;
                    // `aree` is split low byte first. For example, 0x80000001 becomes 01 00 00 80
                    // at offsets 0..3.
                    buffer_ram[i * general.MAX_NUM_DATI_TASTIERE + indice] = (byte)((_ram.tastiere[i].aree & 0x000000ff) >> 0);
                    indice++;
                    buffer_ram[i * general.MAX_NUM_DATI_TASTIERE + indice] = (byte)((_ram.tastiere[i].aree & 0x0000ff00) >> 8);
                    indice++;
                    buffer_ram[i * general.MAX_NUM_DATI_TASTIERE + indice] = (byte)((_ram.tastiere[i].aree & 0x00ff0000) >> 16);
                    indice++;
                    buffer_ram[i * general.MAX_NUM_DATI_TASTIERE + indice] = (byte)((_ram.tastiere[i].aree & 0xff000000) >> 24);
                    indice++;
                    for (byte j = 0; j < general.MAX_NUM_F_TASTIERE; j++)
                    {
                        // Casting to `byte` keeps only the low 8 bits of `tipo`.
                        buffer_ram[i * general.MAX_NUM_DATI_TASTIERE + indice] = ((byte)_ram.tastiere[i].tasti_funzione[j].tipo);
                        indice++;
                        // This byte fills the gap the readers skip with `indice += 2`.
                        buffer_ram[i * general.MAX_NUM_DATI_TASTIERE + indice] =0;
                        indice++;
                        // The parameter is written low byte first: 0x1234 is stored as 0x34 then
                        // 0x12.
                        buffer_ram[i * general.MAX_NUM_DATI_TASTIERE + indice] = (byte)(_ram.tastiere[i].tasti_funzione[j].parametro);
                        indice++;
                        buffer_ram[i * general.MAX_NUM_DATI_TASTIERE + indice] = ((byte)((_ram.tastiere[i].tasti_funzione[j].parametro)>>8));
                        indice++;
                        buffer_ram[i * general.MAX_NUM_DATI_TASTIERE + indice] = (_ram.tastiere[i].tasti_funzione[j].opzioni.opzioni);
                        indice++;
                    }
                    // `flags` ends the record, and `indice` is not advanced further because
                    // nothing follows in this layout.
                    buffer_ram[i * general.MAX_NUM_DATI_TASTIERE + indice] = _ram.tastiere[i].flags;

                    for (byte j = 0; j < general.MAX_NUM_MASK_USCITE; j++)
                    {
                        // Each keypad's masks go to its `MAX_NUM_MASK_USCITE`-byte slot in the
                        // second buffer.
                        buffer_ram1[i * general.MAX_NUM_MASK_USCITE + j] = _ram.tastiere[i].domotic_out[j];

                    }
                }
                
                // The whole keypad area is written in one call, starting at `exf_prg_tastiere`.
                byte stato_mem = write_d_d(buffer_ram, mappaRam.MAX_NUM_STRUCT_TASTIERE, mappaRam.exf_prg_tastiere, mappaRam.MAX_NUM_STRUCT_TASTIERE, 255);
                // The mask block is written even if the first write failed. A partial update is
                // therefore possible, and it shows up only as a false return.
                stato_mem1 = write_d_d(buffer_ram1, general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE, mappaRam.exf_tast_domotic, general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE, 255);
                if (stato_mem == 0 && stato_mem1 == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }


            }
            else //una sola tastiera
            {
                // Single-keypad path: it builds one stride-sized record plus that keypad's mask
                // bytes, with the same byte order as the bulk path.
                byte[] buffer_ram=new byte [general.MAX_NUM_DATI_TASTIERE];
                byte[] buffer_ram1 = new byte[general.MAX_NUM_MASK_USCITE];
                byte indice=0;
                buffer_ram[0] = (byte)((_ram.tastiere[quale].aree & 0x000000ff) >> 0);
                indice++;
                buffer_ram[indice] = (byte)((_ram.tastiere[quale].aree & 0x0000ff00) >> 8);
                indice++;
                buffer_ram[indice] = (byte)((_ram.tastiere[quale].aree & 0x00ff0000) >> 16);
                indice++;
                buffer_ram[indice] = (byte)((_ram.tastiere[quale].aree & 0xff000000) >> 24);
                indice++;
                for (byte i = 0; i < general.MAX_NUM_F_TASTIERE; i++)
                {
                    buffer_ram[indice] = ((byte)_ram.tastiere[quale].tasti_funzione[i].tipo);
                    indice++;
                    buffer_ram[indice] = 0;
                    indice++;
                    buffer_ram[indice] = (byte)(_ram.tastiere[quale].tasti_funzione[i].parametro);
                    indice++;
                    buffer_ram[indice] = ((byte)((_ram.tastiere[quale].tasti_funzione[i].parametro)>>8));
                    indice++;
                    buffer_ram[indice] = (_ram.tastiere[quale].tasti_funzione[i].opzioni.opzioni);
                    indice++;
                }
                // Bytes after `flags` stay 0 from the array's initial zero-fill.
                buffer_ram[indice] = (_ram.tastiere[quale].flags);
                for (byte i = 0; i < general.MAX_NUM_MASK_USCITE; i++)
                {
                    buffer_ram1[i] = _ram.tastiere[quale].domotic_out[i];

                }
                
                // The record goes to `exf_prg_tastiere + quale * MAX_NUM_DATI_TASTIERE`, the same
                // address the single-keypad readers use.
                byte stato_mem= write_d_d(buffer_ram, general.MAX_NUM_DATI_TASTIERE, mappaRam.exf_prg_tastiere + general.MAX_NUM_DATI_TASTIERE * quale, general.MAX_NUM_DATI_TASTIERE, 255);
                // Mask bytes go to `quale`'s slot in the output-mask block; this write also runs
                // even if the record write failed.
                stato_mem1 = write_d_d(buffer_ram1, general.MAX_NUM_MASK_USCITE, mappaRam.exf_tast_domotic + general.MAX_NUM_MASK_USCITE * quale, general.MAX_NUM_MASK_USCITE, 255);
                if (stato_mem == 0 && stato_mem1 == 0)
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
}
