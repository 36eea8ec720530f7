/*
 * Copies parts of the central unit's global RAM image (Tag_RAM_Globale) to and from device memory
 * through read_d_d and write_d_d, treating a return of 0 as success. Most methods handle every
 * record when quale equals general.LEGGI_TUTTI, or otherwise a single record at an address offset
 * computed from quale, and return false when a transfer fails. Multi-byte fields are packed and
 * unpacked by hand, least significant byte first. Presence bitmaps for proxies, expanders, keypads
 * and sirens are laid out one after another from mappaRam.eep_disp_presenti. The probe records are
 * placed directly after the keypad records, which is why a keypad write is followed by a probe
 * write.
 */
using System;
using System.Text;


namespace Centrale6
{
    public partial class MemoryCopy
    {
        #region Scritture e Letture
        /// <summary>
        /// Serializes temperature-probe records into the block that follows the keypad records,
        /// using a stride of MAX_NUM_DATI_TASTIERE bytes per record. Each record is aree (4 bytes),
        /// then MAX_NUM_F_TASTIERE groups of five bytes (tipo low byte, a zero, parametro low,
        /// parametro high, opzioni), then flags, then sonde_temperatura (8 bytes). That is 13 + 5 ×
        /// MAX_NUM_F_TASTIERE bytes, so with four function slots a record fills 33 bytes and the
        /// stride must be at least that.
        /// </summary>
        public bool ScriviSondeTermiche(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // general.LEGGI_TUTTI is a sentinel meaning every record; any other value is used
            // directly as the index into sondetemperatura and must lie inside that array.
            if (quale == general.LEGGI_TUTTI)
            {
                // copia tutte le configurazioni
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_SONDE];
                // The buffer holds MAX_NUM_STRUCT_SONDE bytes, so MAX_NUM_SONDATERMICA_EVENTI
                // records of MAX_NUM_DATI_TASTIERE bytes must fit in it, or the indexing throws
                // IndexOutOfRangeException.
                for (byte i = 0; i < general.MAX_NUM_SONDATERMICA_EVENTI; i++)
                {
                    // j restarts at 0 for each record and is the byte offset within it, while i ×
                    // MAX_NUM_DATI_TASTIERE is where the record starts; with a 40-byte stride,
                    // record 2 begins at byte 80.
                    byte j = 0;
                    // The four bytes of aree are stored least significant first, so 0x12345678 is
                    // written as 78 56 34 12.
                    buffer[(i * general.MAX_NUM_DATI_TASTIERE)] = (byte)(_ram.sondetemperatura[i].aree & 0x000000ff);
                    j++;
                    buffer[(i * general.MAX_NUM_DATI_TASTIERE) + j] = (byte)((_ram.sondetemperatura[i].aree & 0x0000ff00) >> 8);
                    j++;
                    buffer[(i * general.MAX_NUM_DATI_TASTIERE) + j] = (byte)((_ram.sondetemperatura[i].aree & 0x00ff0000) >> 16);
                    j++;
                    buffer[(i * general.MAX_NUM_DATI_TASTIERE) + j] = (byte)((_ram.sondetemperatura[i].aree & 0xff000000) >> 24);
                    j++;
                    // Only the low byte of tipo is kept and the following byte is always 0, so
                    // tipo values above 255 lose their upper bits; parametro keeps both of its
                    // bytes.
                    for (byte f = 0; f < general.MAX_NUM_F_TASTIERE; f++)
                    {
                        buffer[i * general.MAX_NUM_DATI_TASTIERE + j] = (byte)_ram.sondetemperatura[i].tasti_funzione[f].tipo;
                        j++;
                        buffer[(i * general.MAX_NUM_DATI_TASTIERE) + j] = 0;
                        j++;
                        buffer[i * general.MAX_NUM_DATI_TASTIERE + j] = (byte)_ram.sondetemperatura[i].tasti_funzione[f].parametro;
                        j++;
                        buffer[(i * general.MAX_NUM_DATI_TASTIERE) + j] = (byte)(_ram.sondetemperatura[i].tasti_funzione[f].parametro >> 8);
                        j++;
                        buffer[(i * general.MAX_NUM_DATI_TASTIERE) + j] = _ram.sondetemperatura[i].tasti_funzione[f].opzioni.opzioni;
                        j++;
                    }

                    // flags takes a single byte directly after the last function slot.
                    buffer[i * general.MAX_NUM_DATI_TASTIERE + j] = _ram.sondetemperatura[i].flags;
                    j++;
                    // sonde_temperatura is split into eight bytes, least significant first, using
                    // a 64-bit mask and a shift for each byte.
                    buffer[(i * general.MAX_NUM_DATI_TASTIERE) + j] = (byte)(_ram.sondetemperatura[i].sonde_temperatura & 0x00000000000000ff);
                    j++;
                    buffer[(i * general.MAX_NUM_DATI_TASTIERE) + j] = (byte)((_ram.sondetemperatura[i].sonde_temperatura & 0x000000000000ff00) >> 8);
                    j++;
                    buffer[(i * general.MAX_NUM_DATI_TASTIERE) + j] = (byte)((_ram.sondetemperatura[i].sonde_temperatura & 0x0000000000ff0000) >> 16);
                    j++;
                    buffer[(i * general.MAX_NUM_DATI_TASTIERE) + j] = (byte)((_ram.sondetemperatura[i].sonde_temperatura & 0x00000000ff000000) >> 24);
                    j++;
                    buffer[(i * general.MAX_NUM_DATI_TASTIERE) + j] = (byte)((_ram.sondetemperatura[i].sonde_temperatura & 0x000000ff00000000) >> 32);
                    j++;
                    buffer[(i * general.MAX_NUM_DATI_TASTIERE) + j] = (byte)((_ram.sondetemperatura[i].sonde_temperatura & 0x0000ff0000000000) >> 40);
                    j++;
                    buffer[(i * general.MAX_NUM_DATI_TASTIERE) + j] = (byte)((_ram.sondetemperatura[i].sonde_temperatura & 0x00ff000000000000) >> 48);
                    j++;
                    buffer[(i * general.MAX_NUM_DATI_TASTIERE) + j] = (byte)((_ram.sondetemperatura[i].sonde_temperatura & 0xff00000000000000) >> 56);
                    j++;


                }
                // The whole block is written from exf_prg_tastiere plus MAX_NUM_TASTIERE_EVENTI
                // keypad records, which is immediately after the keypad area.
                if (write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_SONDE, mappaRam.exf_prg_tastiere + general.MAX_NUM_TASTIERE_EVENTI * general.MAX_NUM_DATI_TASTIERE, mappaRam.MAX_NUM_STRUCT_SONDE, 0xFF) == 0)
                    return true;
                else
                    return false;
            }
            else
            {
                // copia una singola configurazione
                byte[] buffer = new byte[general.MAX_NUM_DATI_TASTIERE];
                // The single-record path builds the same layout as one pass of the loop above, but
                // starts at offset 0 of a buffer sized for one record.
                byte j = 0;
                buffer[0] = (byte)(_ram.sondetemperatura[quale].aree & 0x000000ff);
                j++;
                buffer[j] = (byte)((_ram.sondetemperatura[quale].aree & 0x0000ff00) >> 8);
                j++;
                buffer[j] = (byte)((_ram.sondetemperatura[quale].aree & 0x00ff0000) >> 16);
                j++;
                buffer[j] = (byte)((_ram.sondetemperatura[quale].aree & 0xff000000) >> 24);
                j++;
                for (byte f = 0; f < general.MAX_NUM_F_TASTIERE; f++)
                {
                    buffer[j] = (byte)_ram.sondetemperatura[quale].tasti_funzione[f].tipo;
                    j++;
                    buffer[j] = 0;
                    j++;
                    buffer[j] = (byte)_ram.sondetemperatura[quale].tasti_funzione[f].parametro;
                    j++;
                    buffer[j] = (byte)(_ram.sondetemperatura[quale].tasti_funzione[f].parametro >> 8);
                    j++;
                    buffer[j] = _ram.sondetemperatura[quale].tasti_funzione[f].opzioni.opzioni;
                    j++;
                }
                buffer[j] = _ram.sondetemperatura[quale].flags;
                j++;
                buffer[j] = (byte)(_ram.sondetemperatura[quale].sonde_temperatura & 0x00000000000000ff);
                j++;
                buffer[j] = (byte)((_ram.sondetemperatura[quale].sonde_temperatura & 0x000000000000ff00) >> 8);
                j++;
                buffer[j] = (byte)((_ram.sondetemperatura[quale].sonde_temperatura & 0x0000000000ff0000) >> 16);
                j++;
                buffer[j] = (byte)((_ram.sondetemperatura[quale].sonde_temperatura & 0x00000000ff000000) >> 24);
                j++;
                buffer[j] = (byte)((_ram.sondetemperatura[quale].sonde_temperatura & 0x000000ff00000000) >> 32);
                j++;
                buffer[j] = (byte)((_ram.sondetemperatura[quale].sonde_temperatura & 0x0000ff0000000000) >> 40);
                j++;
                buffer[j] = (byte)((_ram.sondetemperatura[quale].sonde_temperatura & 0x00ff000000000000) >> 48);
                j++;
                buffer[j] = (byte)((_ram.sondetemperatura[quale].sonde_temperatura & 0xff00000000000000) >> 56);
                j++;

                // The record's address is the start of the probe block plus MAX_NUM_DATI_TASTIERE
                // × quale, so quale 3 lands three strides in. Only this record's bytes are
                // written, and neighbouring probes in memory are left untouched.
                if (write_d_d(buffer, general.MAX_NUM_DATI_TASTIERE, mappaRam.exf_prg_tastiere + general.MAX_NUM_TASTIERE_EVENTI * general.MAX_NUM_DATI_TASTIERE + general.MAX_NUM_DATI_TASTIERE * quale, general.MAX_NUM_DATI_TASTIERE, 0xFF) == 0)
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// Writes keypads and then the probe records that share the same index. Returns true only
        /// when both the keypad write and the probe write succeed.
        /// </summary>
        public bool ScriviTastiere(ref general.Tag_RAM_Globale _ram, int quale)
        {
            bool risultato;
            // Substring(0, 3) throws ArgumentOutOfRangeException if _Firmware has fewer than three
            // characters.
            string versione_principale = _Firmware.Substring(0, 3);
            // In either branch, the keypads are written through ScriviTastiere_40 before the
            // probes are written.
            if ((versione_principale == "4.0") || (versione_principale == "5.0"))
            {
                risultato = ScriviTastiere_40(ref _ram, quale);
                // ScriviSondeTermiche is on the left of &&, so it is always evaluated, even after
                // a failed keypad write. Swapping the operands would skip the probe write whenever
                // the keypad write failed.
                risultato = ScriviSondeTermiche(ref _ram, quale) && risultato;
            }
            else
            {
                risultato = ScriviTastiere_40(ref _ram, quale);
                risultato = ScriviSondeTermiche(ref _ram, quale) && risultato;
            }

            return risultato;
        }
        /// <summary>
        /// Reads the hysteresis vector: either MAX_NUM_ISTERESI bytes starting at
        /// eep_isteresi_temp, or one byte at eep_isteresi_temp + quale. If the read fails, _ram is
        /// left unchanged and the method returns false.
        /// </summary>
        public bool LeggiVettoreIsteresi(ref general.Tag_RAM_Globale _ram, int quale)
        {
            System.Text.ASCIIEncoding ae = new System.Text.ASCIIEncoding();
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] buffer = new byte[general.MAX_NUM_ISTERESI];
                if (read_d_d(ref buffer, general.MAX_NUM_ISTERESI, mappaRam.eep_isteresi_temp, general.MAX_NUM_ISTERESI, 0xFF) == 0)
                {
                    // Clone gives VettoreIsteresi its own array, so later reuse of buffer cannot
                    // change it; the previous array reference is replaced.
                    _ram.VettoreIsteresi = (byte[])buffer.Clone();
                }
                else
                    return false;
            }
            else
            {
                byte[] buffer = new byte[1];
                if (read_d_d(ref buffer, 1, (mappaRam.eep_isteresi_temp) + quale, 1, 0xFF) == 0)
                {
                    // The single-byte path writes into the existing VettoreIsteresi, so that array
                    // must already be allocated with more than quale elements, for example by an
                    // earlier LEGGI_TUTTI read.
                    _ram.VettoreIsteresi[quale] = buffer[0];
                }
                else
                    return false;

            }
            return true;
        }
        /// <summary>
        /// Mirrors LeggiVettoreIsteresi at the same addresses: it writes either the whole vector or
        /// the single byte at eep_isteresi_temp + quale.
        /// </summary>
        public bool ScriviVettoreIsteresi(ref general.Tag_RAM_Globale _ram,  int quale)
        {
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] buffer = new byte[general.MAX_NUM_ISTERESI];
                // The clone replaces the freshly allocated array, and write_d_d is told
                // MAX_NUM_ISTERESI bytes whatever the clone's actual length is.
                buffer = (byte[])_ram.VettoreIsteresi.Clone();
                if (write_d_d(buffer, general.MAX_NUM_ISTERESI, mappaRam.eep_isteresi_temp, general.MAX_NUM_ISTERESI, 0xFF) == 0)
                    return true;
                else
                    return false;
            }
            else
            {
                byte[] buffer = new byte[1];
                // Only element quale is sent, to the address offset that matches it.
                buffer[0] = _ram.VettoreIsteresi[quale];
                if (write_d_d(buffer, 1, mappaRam.eep_isteresi_temp + (quale), 1, 0xFF) == 0)
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// Uses the same all-or-one read pattern as the hysteresis vector, here for the calibration
        /// bytes at exf_adjust_temperature.
        /// </summary>
        public bool LeggiVettoreTarature(ref general.Tag_RAM_Globale _ram, int quale)
        {
            System.Text.ASCIIEncoding ae = new System.Text.ASCIIEncoding();
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] buffer = new byte[general.MAX_NUM_TARATURE];
                if (read_d_d(ref buffer, general.MAX_NUM_TARATURE, mappaRam.exf_adjust_temperature, general.MAX_NUM_TARATURE, 0xFF) == 0)
                {
                    _ram.VettoreTarature = (byte[])buffer.Clone();
                }
                else
                    return false;
            }
            else
            {
                byte[] buffer = new byte[1];
                if (read_d_d(ref buffer, 1, (mappaRam.exf_adjust_temperature) + quale, 1, 0xFF) == 0)
                {
                    // The single-byte path stores into the existing VettoreTarature array, which
                    // must already contain index quale.
                    _ram.VettoreTarature[quale] = (byte)buffer[0];
                }
                else
                    return false;

            }
            return true;


        }
        /// <summary>
        /// Writes calibration bytes back to exf_adjust_temperature: the whole vector for
        /// LEGGI_TUTTI, otherwise the single byte at offset quale.
        /// </summary>
        public bool ScriviVettoreTarature(ref general.Tag_RAM_Globale _ram, int quale)
        {
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] buffer = new byte[general.MAX_NUM_TARATURE];
                buffer = (byte[])_ram.VettoreTarature.Clone();
                if (write_d_d(buffer, general.MAX_NUM_TARATURE, mappaRam.exf_adjust_temperature, general.MAX_NUM_TARATURE, 0xFF) == 0)
                    return true;
                else
                    return false;

            }
            else
            {
                byte[] buffer = new byte[1];
                buffer[0] = _ram.VettoreTarature[quale];
                if (write_d_d(buffer, 1, mappaRam.exf_adjust_temperature + (quale), 1, 0xFF) == 0)
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// Loads the proxy presence bitmap from the start of the presence area into
        /// DevPresenti.Proxi as a 64-bit value.
        /// </summary>
        public bool LeggiProxiConfigurati(ref general.Tag_RAM_Globale _ram)
        {
            // Both arrays are eight bytes, so bytes beyond the MAX_NUM_STRUCT_PROXI_PRESENTI bytes
            // read stay 0 before conversion; the copy loop throws if that constant exceeds 8.
            byte[] buffer = new byte[8];
            byte[] devPro = new byte[8];
            int eep_addr = mappaRam.eep_disp_presenti;
            if (read_d_d(ref buffer, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, eep_addr, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, 0xFF) == 0)
            {
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; i++)
                    devPro[i] = buffer[i];
                // BitConverter uses the machine's byte order, so on a little-endian host the first
                // stored byte becomes bits 0–7. Bytes that were not read stay 0, which leaves
                // their bits clear.
                _ram.DevPresenti.Proxi = BitConverter.ToUInt64(devPro, 0);
            }
            else
                return false;

            return true;
        }
        /// <summary>
        /// Stores the proxy presence bitmap. With LEGGI_TUTTI it writes the low
        /// MAX_NUM_STRUCT_PROXI_PRESENTI bytes of DevPresenti.Proxi. Otherwise it marks proxy quale
        /// as present by reading, modifying and rewriting the stored bitmap, and leaves _ram
        /// unchanged.
        /// </summary>
        public bool ScriviConfigurazioneProxi(ref general.Tag_RAM_Globale _ram, int quale)
        {
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI];
                byte[] data = new byte[8];
                // GetBytes returns eight bytes in machine order, and only the first
                // MAX_NUM_STRUCT_PROXI_PRESENTI of them are copied, so the higher bits of Proxi
                // are not stored.
                data = BitConverter.GetBytes(_ram.DevPresenti.Proxi);
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; i++)
                    buffer[i] = data[i];

                int eep_addr = mappaRam.eep_disp_presenti;
                if (write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, eep_addr, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, 0xFF) == 0)
                    return true;
                else
                    return false;

            }
            else
            {
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI];
                byte[] data = new byte[8];

                int eep_addr = mappaRam.eep_disp_presenti;
                // The current bitmap is read from memory rather than taken from _ram, so bits
                // already stored for other proxies are kept.
                byte risultato = read_d_d(ref buffer, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, eep_addr, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, 0xFF);
                UInt64 prova = 0x0;
                // If the read fails, prova stays 0, and the later write stores a bitmap with only
                // bit quale set, replacing what was stored before.
                if (risultato == 0)
                {
                    for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; i++)
                        data[i] = buffer[i];
                    // Bytes 6 and 7 are forced to 0 before conversion, so bits 48–63 of the value
                    // are cleared by this update.
                    data[6] = 0x00;
                    data[7] = 0x00;
                    prova = BitConverter.ToUInt64(data, 0);
                }

                // SetBit64 is asked to turn on bit quale of prova. If bit 0 is the least
                // significant bit, quale 10 is bit 2 of byte 1.
                prova = myLib.general.SetBit64(prova, (byte)quale, true);
                data = BitConverter.GetBytes(prova);
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; i++)
                    buffer[i] = data[i];

                // The result of this write is the method's result; a failed read does not prevent
                // the write.
                if (write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, eep_addr, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, 0xFF) == 0)
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// Reads proxy records from exf_prg_proxi. Each MAX_NUM_DATI_PROXI-byte record is decoded
        /// as aree (bytes 0–3) followed by four colour slots (rosso, giallo, verde, blu), each
        /// holding a 16-bit tipo and a 16-bit parametro, all least significant byte first.
        /// </summary>
        public bool LeggiProxi(ref general.Tag_RAM_Globale _ram, int quale)
        {
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_PROXI];
                if (read_d_d(ref buffer, mappaRam.MAX_NUM_STRUCT_PROXI, mappaRam.exf_prg_proxi, mappaRam.MAX_NUM_STRUCT_PROXI, 0xFF) == 0)
                {
                    // The loop runs _MAX_NUM_PROXI times over a buffer of MAX_NUM_STRUCT_PROXI
                    // bytes, and record i starts at byte i × MAX_NUM_DATI_PROXI.
                    for (byte i = 0; i < _MAX_NUM_PROXI; i++)
                    {

                        // Bytes are combined low byte first, so 0x78, 0x56, 0x34, 0x12 yield aree
                        // 0x12345678.
                        _ram.proxi[i].aree = (UInt32)((buffer[i * general.MAX_NUM_DATI_PROXI]) + (buffer[(i * general.MAX_NUM_DATI_PROXI) + 1] << 8) + (buffer[(i * general.MAX_NUM_DATI_PROXI) + 2] << 16) + (buffer[(i * general.MAX_NUM_DATI_PROXI) + 3] << 24));
                        // tipo is rebuilt from two bytes, but records written by ScriviProxi have
                        // 0 in the high byte, so tipo reads back as its low byte only.
                        _ram.proxi[i].mod_ins_rosso.tipo = (UInt16)((buffer[(i * general.MAX_NUM_DATI_PROXI) + 4]) + (buffer[(i * general.MAX_NUM_DATI_PROXI) + 5] << 8));
                        _ram.proxi[i].mod_ins_rosso.parametro = (UInt16)((buffer[(i * general.MAX_NUM_DATI_PROXI) + 6]) + (buffer[(i * general.MAX_NUM_DATI_PROXI) + 7] << 8));
                        _ram.proxi[i].mod_ins_giallo.tipo = (UInt16)((buffer[(i * general.MAX_NUM_DATI_PROXI) + 8]) + (buffer[(i * general.MAX_NUM_DATI_PROXI) + 9] << 8));
                        _ram.proxi[i].mod_ins_giallo.parametro = (UInt16)((buffer[(i * general.MAX_NUM_DATI_PROXI) + 10]) + (buffer[(i * general.MAX_NUM_DATI_PROXI) + 11] << 8));
                        _ram.proxi[i].mod_ins_verde.tipo = (UInt16)((buffer[(i * general.MAX_NUM_DATI_PROXI) + 12]) + (buffer[(i * general.MAX_NUM_DATI_PROXI) + 13] << 8));
                        _ram.proxi[i].mod_ins_verde.parametro = (UInt16)((buffer[(i * general.MAX_NUM_DATI_PROXI) + 14]) + (buffer[(i * general.MAX_NUM_DATI_PROXI) + 15] << 8));
                        _ram.proxi[i].mod_ins_blu.tipo = (UInt16)((buffer[(i * general.MAX_NUM_DATI_PROXI) + 16]) + (buffer[(i * general.MAX_NUM_DATI_PROXI) + 17] << 8));
                        _ram.proxi[i].mod_ins_blu.parametro = (UInt16)((buffer[(i * general.MAX_NUM_DATI_PROXI) + 18]) + (buffer[(i * general.MAX_NUM_DATI_PROXI) + 19] << 8));

                    }
                }
                else
                    return false;
            }
            else
            {
                byte[] buffer = new byte[general.MAX_NUM_DATI_PROXI];

                // A single record is read from exf_prg_proxi + MAX_NUM_DATI_PROXI × quale, and its
                // fields overwrite only _ram.proxi[quale].
                if (read_d_d(ref buffer, general.MAX_NUM_DATI_PROXI, mappaRam.exf_prg_proxi + (general.MAX_NUM_DATI_PROXI) * quale, general.MAX_NUM_DATI_PROXI, 0xFF) == 0)
                {
                    // Uses the same low-byte-first decoding as the bulk path, with offsets
                    // relative to the start of this one-record buffer.
                    _ram.proxi[quale].aree = Convert.ToUInt32(buffer[0]) + (Convert.ToUInt32((UInt32)buffer[1]) << 8) + (Convert.ToUInt32((UInt32)buffer[2]) << 16) + (Convert.ToUInt32((UInt32)buffer[3]) << 24);
                    _ram.proxi[quale].mod_ins_rosso.tipo = (UInt16)(buffer[0 + 4] + (UInt16)(buffer[0 + 5] << 8));
                    _ram.proxi[quale].mod_ins_rosso.parametro = (UInt16)(buffer[0 + 6] + (UInt16)(buffer[0 + 7] << 8));
                    _ram.proxi[quale].mod_ins_giallo.tipo = (UInt16)(buffer[0 + 8] + (UInt16)(buffer[0 + 9] << 8));
                    _ram.proxi[quale].mod_ins_giallo.parametro = (UInt16)(buffer[0 + 10] + (UInt16)(buffer[0 + 11] << 8));
                    _ram.proxi[quale].mod_ins_verde.tipo = (UInt16)(buffer[0 + 12] + (UInt16)(buffer[0 + 13] << 8));
                    _ram.proxi[quale].mod_ins_verde.parametro = (UInt16)(buffer[0 + 14] + (UInt16)(buffer[0 + 15] << 8));
                    _ram.proxi[quale].mod_ins_blu.tipo = (UInt16)(buffer[0 + 16] + (UInt16)(buffer[0 + 17] << 8));
                    _ram.proxi[quale].mod_ins_blu.parametro = (UInt16)(buffer[0 + 18] + (UInt16)(buffer[0 + 19] << 8));
                }
                else
                    return false;

            }

            return true;
        }
        /// <summary>
        /// The inverse of LeggiProxi: packs records in the same field layout (offsets 0–19) and
        /// writes either all records or only record quale.
        /// </summary>
        public bool ScriviProxi(ref general.Tag_RAM_Globale _ram, int quale)
        {
            if (quale == general.LEGGI_TUTTI)
            {
                // copia tutte le configurazioni
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_PROXI];
                // The loop covers general.MAX_NUM_PROXI records, whose total span must fit in the
                // MAX_NUM_STRUCT_PROXI-byte buffer or the indexing throws.
                for (byte i = 0; i < general.MAX_NUM_PROXI; i++)
                {
                    buffer[(i * general.MAX_NUM_DATI_PROXI)] = (byte)(_ram.proxi[i].aree & 0x000000ff);
                    buffer[(i * general.MAX_NUM_DATI_PROXI) + 1] = (byte)((_ram.proxi[i].aree & 0x0000ff00) >> 8);
                    buffer[(i * general.MAX_NUM_DATI_PROXI) + 2] = (byte)((_ram.proxi[i].aree & 0x00ff0000) >> 16);
                    buffer[(i * general.MAX_NUM_DATI_PROXI) + 3] = (byte)((_ram.proxi[i].aree & 0xff000000) >> 24);
                    // Each colour slot is the low byte of tipo, a zero, then parametro low and
                    // high; the upper byte of tipo is not stored.
                    buffer[(i * general.MAX_NUM_DATI_PROXI) + 4] = (byte)_ram.proxi[i].mod_ins_rosso.tipo;
                    buffer[(i * general.MAX_NUM_DATI_PROXI) + 5] = 0;
                    buffer[(i * general.MAX_NUM_DATI_PROXI) + 6] = (byte)_ram.proxi[i].mod_ins_rosso.parametro;
                    buffer[(i * general.MAX_NUM_DATI_PROXI) + 7] = (byte)(_ram.proxi[i].mod_ins_rosso.parametro >> 8);

                    buffer[(i * general.MAX_NUM_DATI_PROXI) + 8] = (byte)_ram.proxi[i].mod_ins_giallo.tipo;
                    buffer[(i * general.MAX_NUM_DATI_PROXI) + 9] = 0;
                    buffer[(i * general.MAX_NUM_DATI_PROXI) + 10] = (byte)_ram.proxi[i].mod_ins_giallo.parametro;
                    buffer[(i * general.MAX_NUM_DATI_PROXI) + 11] = (byte)(_ram.proxi[i].mod_ins_giallo.parametro >> 8);
                    buffer[(i * general.MAX_NUM_DATI_PROXI) + 12] = (byte)_ram.proxi[i].mod_ins_verde.tipo;
                    buffer[(i * general.MAX_NUM_DATI_PROXI) + 13] = 0;
                    buffer[(i * general.MAX_NUM_DATI_PROXI) + 14] = (byte)_ram.proxi[i].mod_ins_verde.parametro;
                    buffer[(i * general.MAX_NUM_DATI_PROXI) + 15] = (byte)(_ram.proxi[i].mod_ins_verde.parametro >> 8);
                    buffer[(i * general.MAX_NUM_DATI_PROXI) + 16] = (byte)_ram.proxi[i].mod_ins_blu.tipo;
                    buffer[(i * general.MAX_NUM_DATI_PROXI) + 17] = 0;
                    buffer[(i * general.MAX_NUM_DATI_PROXI) + 18] = (byte)_ram.proxi[i].mod_ins_blu.parametro;
                    buffer[(i * general.MAX_NUM_DATI_PROXI) + 19] = (byte)(_ram.proxi[i].mod_ins_blu.parametro >> 8);
                }
                // Writes the full block starting at exf_prg_proxi.
                if (write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_PROXI, mappaRam.exf_prg_proxi, mappaRam.MAX_NUM_STRUCT_PROXI, 0xFF) == 0)
                    return true;
                else
                    return false;
            }
            else
            {
                // copia una singola configurazione
                byte[] buffer = new byte[general.MAX_NUM_DATI_PROXI];
                // Builds the same layout as one pass of the bulk loop, starting at offset 0.
                buffer[0] = (byte)(_ram.proxi[quale].aree & 0x000000ff);
                buffer[1] = (byte)((_ram.proxi[quale].aree & 0x0000ff00) >> 8);
                buffer[2] = (byte)((_ram.proxi[quale].aree & 0x00ff0000) >> 16);
                buffer[3] = (byte)((_ram.proxi[quale].aree & 0xff000000) >> 24);
                buffer[4] = (byte)_ram.proxi[quale].mod_ins_rosso.tipo;
                buffer[5] = 0;
                buffer[6] = (byte)_ram.proxi[quale].mod_ins_rosso.parametro;
                buffer[7] = (byte)(_ram.proxi[quale].mod_ins_rosso.parametro >> 8);

                buffer[8] = (byte)_ram.proxi[quale].mod_ins_giallo.tipo;
                buffer[9] = 0;
                buffer[10] = (byte)_ram.proxi[quale].mod_ins_giallo.parametro;
                buffer[11] = (byte)(_ram.proxi[quale].mod_ins_giallo.parametro >> 8);
                buffer[12] = (byte)_ram.proxi[quale].mod_ins_verde.tipo;
                buffer[13] = 0;
                buffer[14] = (byte)_ram.proxi[quale].mod_ins_verde.parametro;
                buffer[15] = (byte)(_ram.proxi[quale].mod_ins_verde.parametro >> 8);
                buffer[16] = (byte)_ram.proxi[quale].mod_ins_blu.tipo;
                buffer[17] = 0;
                buffer[18] = (byte)_ram.proxi[quale].mod_ins_blu.parametro;
                buffer[19] = (byte)(_ram.proxi[quale].mod_ins_blu.parametro >> 8);

                // This address offset matches LeggiProxi's single-record read, so a record written
                // here reads back at the same index.
                if (write_d_d(buffer, general.MAX_NUM_DATI_PROXI, mappaRam.exf_prg_proxi + (general.MAX_NUM_DATI_PROXI) * quale, general.MAX_NUM_DATI_PROXI, 0xFF) == 0)
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// Reads the expander presence bytes, which are stored right after the proxy presence
        /// bytes.
        /// </summary>
        public bool LeggiExpanderConfigurati(ref general.Tag_RAM_Globale _ram)
        {
            byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI];
            int eep_addr = mappaRam.eep_disp_presenti + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI;
            if (read_d_d(ref buffer, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, eep_addr, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, 0xFF) == 0)
            {
                // The bytes are copied one by one into the existing DevPresenti.Expander array,
                // which must already hold MAX_NUM_STRUCT_EXPANDER_PRESENTI elements.
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI; i++)
                    _ram.DevPresenti.Expander[i] = buffer[i];
            }
            else
                return false;

            return true;
        }
        /// <summary>
        /// Stores expander presence. LEGGI_TUTTI copies DevPresenti.Expander to memory unchanged.
        /// Any other value reads the stored bytes, sets bit quale and writes them back, without
        /// updating _ram.
        /// </summary>
        public bool ScriviConfigurazioneExpander(ref general.Tag_RAM_Globale _ram, int quale)
        {
            
            // The expander block address is computed once because both paths use it.
            int eep_addr = mappaRam.eep_disp_presenti + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI;
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI];
                byte[] data = new byte[8];
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI; i++)
                    buffer[i] =_ram.DevPresenti.Expander[i];
                if (write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, eep_addr, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, 0xFF) == 0)
                    return true;
                else
                    return false;

            }
            else
            {
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI];
                byte[] data = new byte[8];
                byte risultato = read_d_d(ref buffer, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, eep_addr, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, 0xFF);
                UInt64 prova=0x0;
                // As with the proxy bitmap, a failed read leaves prova at 0, so the write then
                // stores only bit quale.
                if (risultato == 0)
                {
                    // This path moves MAX_NUM_STRUCT_PROXI_PRESENTI bytes between buffer and data
                    // both before and after SetBit64, and it clears bytes 6 and 7 of the 64-bit
                    // value.
                    for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; i++)
                        data[i] = buffer[i];
                    data[6] = 0x00;
                    data[7] = 0x00;
                    prova = BitConverter.ToUInt64(data, 0);
                }

                prova = myLib.general.SetBit64(prova,(byte) quale, true);
                data = BitConverter.GetBytes(prova);
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; i++)
                    buffer[i] = data[i];

                // The full MAX_NUM_STRUCT_EXPANDER_PRESENTI-byte block is written, and write_d_d's
                // result alone decides the return value.
                if (write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, eep_addr, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, 0xFF) == 0)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Reads the expander option bytes at eep_opt_exp, either all MAX_NUM_EXPANDER of them or
        /// the one byte at offset quale, which is stored into the existing array.
        /// </summary>
        public bool LeggiVettoreOpzioniEspansioni(ref general.Tag_RAM_Globale _ram,  int quale)
        {
            System.Text.ASCIIEncoding ae = new System.Text.ASCIIEncoding();
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] buffer = new byte[general.MAX_NUM_EXPANDER];
                if (read_d_d(ref buffer, general.MAX_NUM_EXPANDER, mappaRam.eep_opt_exp, general.MAX_NUM_EXPANDER, 0xFF) == 0)
                {
                    _ram.VettoreOpzioniEspansioni =(byte[])buffer.Clone();
                }
                else
                    return false;
            }
            else
            {
                byte[] buffer = new byte[1];
                if (read_d_d(ref buffer, 1, (mappaRam.eep_opt_exp) + quale, 1, 0xFF) == 0)
                {
                    _ram.VettoreOpzioniEspansioni[quale] = buffer[0];
                }
                else
                    return false;

            }
            return true;


        }
        /// <summary>
        /// Writes the expander option bytes back to eep_opt_exp, either the whole vector or the
        /// single byte at offset quale, mirroring LeggiVettoreOpzioniEspansioni.
        /// </summary>
        public bool ScriviVettoreOpzioniEspansioni(ref general.Tag_RAM_Globale _ram,int quale)
        {
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] buffer = new byte[general.MAX_NUM_EXPANDER];
                buffer = (byte[])_ram.VettoreOpzioniEspansioni.Clone();
                if (write_d_d(buffer, general.MAX_NUM_EXPANDER, mappaRam.eep_opt_exp, general.MAX_NUM_EXPANDER, 0xFF) == 0)
                    return true;
                else
                    return false;
            }
            else
            {
                byte[] buffer = new byte[1];
                buffer[0] = _ram.VettoreOpzioniEspansioni[quale];
                if (write_d_d(buffer, 1, mappaRam.eep_opt_exp + (quale), 1, 0xFF) == 0)
                    return true;
                else
                    return false;

            }

        }


        /******************************************************************/
        public bool LeggiVersionesirenadascrivere(ref string version,ref general.Tag_RAM_Globale _ram, byte quale)
        {
            // Reads one byte at the fixed address 0x8081, passing 0x05 as the last argument
            // instead of the 0xFF used by the block transfers. The byte is formatted as a version
            // string, with the high nibble as the major part and the low nibble as a two-digit
            // minor part, so 0x52 gives "5.02".
            byte[] buffer = new byte[1];
            if (read_d_d(ref buffer, 1, 0x8081, 1, 0x05) == 0)
            {
                byte high;
                byte low;
                high = Convert.ToByte((buffer[0] & 0xf0) >> 4);
                low = Convert.ToByte((buffer[0] & 0x0f));
                // A major part below 5 produces "--" and still returns true; only a failed read
                // returns false, and then version keeps its previous value.
                if (high >= 5)
                    version = high.ToString() + "." + low.ToString("00");
                else
                    version = "--";
            }
            else
                return false;

            return true;
        }

        /// <summary>
        /// Reads the same byte as LeggiVersionesirenadascrivere but reduces it to yes or no. It
        /// returns true only when the read succeeds and the high nibble is 5 or more, so 0x4F gives
        /// false and 0x50 gives true.
        /// </summary>
        public bool LeggiVersionesirena(ref general.Tag_RAM_Globale _ram, byte quale)
        {
            byte[] buffer = new byte[1];
            if (read_d_d(ref buffer, 1, 0x8081, 1, 0x05) == 0)
            {
                byte high;
                byte low;
                high = Convert.ToByte((buffer[0] & 0xf0) >> 4);
                low = Convert.ToByte((buffer[0] & 0x0f));
                if (high < 5)
                    return false;

            }
            else
                return false;

            return true;
        }

        /// <summary>
        /// Reads the single byte at 0x11f into PrgMonitorSirena; ScriviMonitorIBUS writes to the
        /// same address.
        /// </summary>
        public bool LeggiMonitorIBUS(ref general.Tag_RAM_Globale _ram,byte quale)
        {
            byte[] buffer = new byte[1];
            if (read_d_d(ref buffer, 1, 0x11f, 1, 0x05) == 0)
            {
                _ram.PrgMonitorSirena = buffer[0];
 
            }
            else
                return false;

            return true;
        }
        /// <summary>
        /// Reads the siren presence bits as a 16-bit value.
        /// </summary>
        public bool LeggiSireneConfigurate(ref general.Tag_RAM_Globale _ram)
        {
            byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI];
            byte[] _Sirene = new byte[8];
            // The address skips the proxy, expander and keypad presence blocks in that order, so
            // the area from eep_disp_presenti holds proxies, then expanders, then keypads, then
            // sirens.
            int eep_addr = mappaRam.eep_disp_presenti +mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI+mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI+mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI;
            if (read_d_d(ref buffer, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, eep_addr, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, 0xFF) == 0)
            {
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI; i++)
                    _Sirene[i] = buffer[i];
                // _Sirene is eight zeroed bytes, so ToUInt16 always has two bytes to read even if
                // fewer were copied; the result uses the machine's byte order.
                _ram.DevPresenti.Sirene = BitConverter.ToUInt16(_Sirene, 0);
            }
            else
                return false;

            return true;
        }

        /// <summary>
        /// Writes PrgMonitorSirena to 0x11f and then writes 0xAC to 0x11d. The second write happens
        /// only if the first succeeds, and the method returns true only when both succeed.
        /// </summary>
        public bool ScriviMonitorIBUS(general.Tag_RAM_Globale _ram,byte quale)
        {
            byte[] buffer = new byte[1];
            // The cast keeps only the low byte of PrgMonitorSirena.
            buffer[0] = (byte)_ram.PrgMonitorSirena;
            if (write_d_d(buffer, (UInt16)1, 0x11f, 0x01, 0x05) == 0)
            {
                buffer[0] = 0xAC;
                if (write_d_d(buffer, (UInt16)1, 0x11d, 0x01, 0x05) == 0)
                    return true;
                else
                    return false;      
            }
            else
                return false;
        }
        /// <summary>
        /// Writes the low MAX_NUM_STRUCT_SIRENE_PRESENTI bytes of DevPresenti.Sirene to
        /// eep_sirene_presenti. LeggiSireneConfigurate reads from an address built from
        /// eep_disp_presenti plus the preceding blocks, so a value written here reads back only
        /// when the two addresses coincide.
        /// </summary>
        public bool ScriviConfigurazioneSirene( general.Tag_RAM_Globale _ram)
        {
            byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI];
            byte[] devSir = new byte[2];
            // GetBytes returns the bytes in machine order, which is the order ToUInt16 expects
            // when the value is read back.
            devSir = BitConverter.GetBytes(_ram.DevPresenti.Sirene);
            for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI; i++)
                buffer[i] = devSir[i];

            if (write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, mappaRam.eep_sirene_presenti, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, 0xFF) == 0)
                return true;
            else
                return false;
        }

        #endregion



    }
}
