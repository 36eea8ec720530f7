/*
 * Moves keyboard configuration between the in-memory image general.Tag_RAM_Globale and the
 * external EEPROM through read_d_d and write_d_d, each treated as succeeding when it returns zero.
 * The public methods without the _40 suffix take the first three characters of _Firmware and, for
 * every prefix, call the matching _40 method; the read methods then also call LeggiSondeTermiche.
 * Keyboard and probe records share one byte layout in slots of MAX_NUM_DATI_TASTIERE bytes,
 * multi-byte values stored low byte first, and the probe records sit right after
 * MAX_NUM_TASTIERE_EVENTI keyboard slots. Domotic output masks and shutter enable bytes are kept
 * in two separate areas. Passing general.LEGGI_TUTTI as quale handles every record in one
 * transfer, and any other quale handles only the record at that index.
 */
using System;
using myLib;

namespace Centrale6
{
    public partial class MemoryCopy
    {
        //NUOVI METODI
        //Metodi di scrittura nelle tastiere (SCRITTURA SU EEPROM ESTERNA)
        public bool ScriviConfigurazioneTastiere(general.Tag_RAM_Globale _ram)
        {
            Boolean value;
            // _Firmware must hold at least three characters, otherwise Substring throws
            // ArgumentOutOfRangeException before anything is written.
            String aux = _Firmware.Substring(0, 3);
            // The listed prefixes and the default case call the same writer, so every firmware
            // string takes the same path; a different layout would need its own case here.
            switch (aux)
            {
                case "4.0":
                case "5.0":
                    value = ScriviConfigurazioneTastiere_40(_ram);
                    break;
                default:
                    value = ScriviConfigurazioneTastiere_40(_ram);
                    break;
            }
            return value;
        }

        //SCRITTURA CONFIGURAZIONE TASTIERE ESPANSIONI E EXPANDER
        public Boolean ScriviConfigurazioneTastiere_40(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // The keyboard presence block follows the proxi and expander presence blocks, so its
            // address is eep_disp_presenti plus both of their sizes; both branches below use this
            // same address.
            Int32 indirizzo = mappaRam.eep_disp_presenti + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI;
            // In this method LEGGI_TUTTI means the whole presence block is rebuilt from RAM; any
            // other value is a single keyboard index whose bit is set in the stored block.
            if (quale == general.LEGGI_TUTTI)
            {
                // The buffer must be at least four bytes long; any bytes after the fourth stay
                // zero and are written as zero over whatever the EEPROM held there.
                Byte[] Da_Scrivere = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI];

                // The 32-bit presence mask goes out low byte first, e.g. 0x0000A103 becomes 03 A1
                // 00 00.
                Da_Scrivere[0] = (Byte)(_ram.DevPresenti.Tastiere & 0x000000FF);
                Da_Scrivere[1] = (Byte)((_ram.DevPresenti.Tastiere & 0x0000FF00) >> 8);
                Da_Scrivere[2] = (Byte)((_ram.DevPresenti.Tastiere & 0x00FF0000) >> 16);
                Da_Scrivere[3] = (Byte)((_ram.DevPresenti.Tastiere & 0xFF000000) >> 24);

                // Only a zero status from write_d_d counts as success; any other value returns
                // false.
                if (write_d_d(Da_Scrivere, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, indirizzo, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 0xFF) == 0x00)
                    return true;
                else
                    return false;
            }
            else
            {
                // The single-keyboard path is read-modify-write: the current block is read first
                // so that only the chosen bit changes.
                Byte[] Da_Scrivere = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI];
                Byte ret = read_d_d(ref Da_Scrivere, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, indirizzo, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 0xFF);
                UInt16 Temp = 0;
                // If the read fails, nothing is written and false is returned.
                if (ret == 0)
                    Temp = (UInt16)(Da_Scrivere[0] + (Da_Scrivere[1] << 8));
                else
                    return false;

                // Temp is built from the first two stored bytes only, so this path can change bits
                // only within that 16-bit value; bytes from index 2 onward are written back
                // exactly as they were read.
                Temp = myLib.general.SetBit16(Temp, (Byte)quale, true);

                // Temp is split low byte first, e.g. 0x120D becomes 0D then 12.
                Da_Scrivere[0] = (Byte)(Temp & 0x00FF);
                Da_Scrivere[1] = (Byte)((Temp & 0xFF00) >> 8);
                // The whole block is rewritten, not only the two bytes that changed.
                if (write_d_d(Da_Scrivere, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, indirizzo, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 0xFF) == 0x00)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// This overload takes the RAM image by ref together with an index. As in the one-argument
        /// form, every _Firmware prefix reaches ScriviConfigurazioneTastiere_40.
        /// </summary>
        public Boolean ScriviConfigurazioneTastiere(ref general.Tag_RAM_Globale _ram, int quale)
        {
            Boolean value;
            // It needs the same three-character minimum on _Firmware as the overload above.
            String aux = _Firmware.Substring(0, 3);
            switch (aux)
            {
                case "4.0":
                case "5.0":
                    value = ScriviConfigurazioneTastiere_40(ref _ram, quale);
                    break;
                default:
                    value = ScriviConfigurazioneTastiere_40(ref _ram, quale);
                    break;
            }
            return value;
        }

        /// <summary>
        /// Fills _ram.tastiere and _ram.enable_tapparelle from three EEPROM areas: keyboard records
        /// at exf_prg_tastiere, domotic masks at exf_tast_domotic and shutter enable bytes at
        /// exf_enable_tapparelle. It returns false if any read fails, and then _ram is left
        /// untouched because decoding starts only after all three reads have succeeded.
        /// </summary>
        public Boolean LeggiTastiere_40(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // Both statuses start at 0xFF, which is non-zero, so when the first read fails and the
            // other two reads are skipped, the combined check below still fails.
            Byte temp = 0xFF;
            Byte temp1 = 0xFF;
            if (quale == general.LEGGI_TUTTI)
            {
                // Dati holds every keyboard record back to back in slots of MAX_NUM_DATI_TASTIERE
                // bytes; MAX_NUM_STRUCT_TASTIERE is the total byte count read.
                Byte[] Dati = new Byte[mappaRam.MAX_NUM_STRUCT_TASTIERE];
                Byte[] DatiDom = new Byte[general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE];
                // Each keyboard owns (MAX_NUM_TAPPARELLA / 8) + 1 shutter enable bytes; with 16
                // shutters that gives 16 / 8 + 1 = 3 bytes.
                Byte[] DatiTappa = new Byte[general.MAX_NUM_TASTIERE * ((general.MAX_NUM_TAPPARELLA / 8) + 1)];

                Byte tempo1 = read_d_d(ref Dati, mappaRam.MAX_NUM_STRUCT_TASTIERE, mappaRam.exf_prg_tastiere, mappaRam.MAX_NUM_STRUCT_TASTIERE, 0xFF);
                if (tempo1 == 0)
                {
                    // The domotic and shutter areas are read only when the record read has
                    // succeeded.
                    temp = read_d_d(ref DatiDom, general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE, mappaRam.exf_tast_domotic, general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE, 0xFF);
                    temp1 = read_d_d(ref DatiTappa, general.MAX_NUM_TASTIERE * ((general.MAX_NUM_TAPPARELLA / 8) + 1), mappaRam.exf_enable_tapparelle, general.MAX_NUM_TASTIERE * ((general.MAX_NUM_TAPPARELLA / 8) + 1), 0xFF);
                }

                

                if ((tempo1 == 0) && (temp == 0) && (temp1 == 0))
                {
                    Byte Cnt = 0;
                    // The loop bound is the _MAX_NUM_TASTIERE field, while the buffers are sized
                    // with general.MAX_NUM_TASTIERE; the field must not exceed that constant or
                    // the indexing runs past the arrays.
                    for (Byte i = 0; i < _MAX_NUM_TASTIERE; i++)
                    {
                        // Record layout, as offsets from the start of the slot: bytes 0-3 hold
                        // aree, then come MAX_NUM_F_TASTIERE entries of 5 bytes each (tipo, one
                        // byte that is skipped here and written as zero by ScriviTastiere_40,
                        // parametro low, parametro high, opzioni), then flags, then 8 bytes of
                        // sonde_temperatura. With 3 function keys a record uses 4 + 15 + 1 + 8 =
                        // 28 bytes of its slot.
                        _ram.tastiere[i].aree = (UInt32)((Convert.ToUInt32(Dati[(i * general.MAX_NUM_DATI_TASTIERE)])) + (Convert.ToUInt32(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + 1]) << 8) + (Convert.ToUInt32(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + 2]) << 16) + (Convert.ToUInt32(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + 3]) << 24)); ;
                        // Cnt is the offset inside the current record and is set back to 4 for
                        // each keyboard, just past aree.
                        Cnt = 4;
                        for (Byte j = 0; j < general.MAX_NUM_F_TASTIERE; j++)
                        {
                            _ram.tastiere[i].tasti_funzione[j].tipo = Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt];
                            // Steps over tipo and the byte after it, which is not decoded.
                            Cnt += 2;
                            // parametro is little endian: stored bytes 34 12 give 0x1234.
                            _ram.tastiere[i].tasti_funzione[j].parametro = (UInt16)(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt] + (Dati[(i * general.MAX_NUM_DATI_TASTIERE) + 1 + Cnt] << 8));
                            Cnt += 2;
                            _ram.tastiere[i].tasti_funzione[j].opzioni.opzioni = Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt];
                            Cnt += 1;
                        }
                        // flags is the single byte that follows the last function-key entry.
                        _ram.tastiere[i].flags = Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt];
                        Cnt += 1;
                        // This path decodes the probe field from 8 bytes, low byte first.
                        _ram.tastiere[i].sonde_temperatura = (UInt64)((Convert.ToUInt64(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt])) + (Convert.ToUInt64(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt + 1]) << 8) + (Convert.ToUInt64(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt + 2]) << 16) + (Convert.ToUInt64(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt + 3]) << 24) + (Convert.ToUInt64(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt + 4]) << 32) + (Convert.ToUInt64(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt + 5]) << 40) + (Convert.ToUInt64(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt + 6]) << 48) + (Convert.ToUInt64(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt + 7]) << 56));
                        Cnt += 8;
                        for (Byte j = 0; j < general.MAX_NUM_MASK_USCITE; j++)
                        {
                            // The domotic masks for keyboard i start at i * MAX_NUM_MASK_USCITE in
                            // DatiDom, and each byte is copied without conversion.
                            _ram.tastiere[i].domotic_out[j] = DatiDom[(i * general.MAX_NUM_MASK_USCITE) + j];
                        }

                        for (Byte j = 0; j < (general.MAX_NUM_TAPPARELLA / 8) + 1; j++)
                        {
                            // Shutter enable bytes go into enable_tapparelle, an array separate
                            // from tastiere that is indexed by the same keyboard number.
                            _ram.enable_tapparelle[i].enable[j] = DatiTappa[(i * ((general.MAX_NUM_TAPPARELLA / 8) + 1)) + j];
                        }
                    }
                }
                else
                    return false;
            }
            else
            {
                // The single-keyboard path reads each area only for index quale, at the area base
                // plus quale times the per-keyboard size; e.g. quale 2 reads the record at
                // exf_prg_tastiere + 2 * MAX_NUM_DATI_TASTIERE.
                Byte[] Dati = new Byte[general.MAX_NUM_DATI_TASTIERE];
 
                Byte[] DatiDom = new Byte[(general.MAX_NUM_MASK_USCITE)];
                Byte[] DatiTappa = new Byte[((general.MAX_NUM_TAPPARELLA / 8) + 1)];

                Byte tempo1 = read_d_d(ref Dati, general.MAX_NUM_DATI_TASTIERE, (mappaRam.exf_prg_tastiere + (general.MAX_NUM_DATI_TASTIERE * quale)), general.MAX_NUM_DATI_TASTIERE, 0xFF);
                if (tempo1 == 0)
                {
                    temp = read_d_d(ref DatiDom, general.MAX_NUM_MASK_USCITE, (mappaRam.exf_tast_domotic + (general.MAX_NUM_MASK_USCITE * quale)), general.MAX_NUM_MASK_USCITE, 0xFF);
                    temp1 = read_d_d(ref DatiTappa, ((general.MAX_NUM_TAPPARELLA / 8) + 1), (mappaRam.exf_enable_tapparelle + (((general.MAX_NUM_TAPPARELLA / 8) + 1) * quale)), ((general.MAX_NUM_TAPPARELLA / 8) + 1), 0xFF);
                }

                Byte Cnt = 0;
                // quale must be a valid index into tastiere and enable_tapparelle, otherwise the
                // indexing below throws IndexOutOfRangeException.
                if ((tempo1 == 0) && (temp == 0) && (temp1 == 0))
                {
                    // The decoding matches the all-keyboards path, but offsets count from the
                    // start of Dati because it holds one record only.
                    _ram.tastiere[quale].aree = (UInt32)((Convert.ToUInt32(Dati[0])) + (Convert.ToUInt32(Dati[1]) << 8) + (Convert.ToUInt32(Dati[2]) << 16) + (Convert.ToUInt32(Dati[3]) << 24));
                    Cnt = 4;
                    for (Byte i = 0; i < general.MAX_NUM_F_TASTIERE; i++)
                    {
                        _ram.tastiere[quale].tasti_funzione[i].tipo = Dati[Cnt];
                        Cnt += 2;
                        _ram.tastiere[quale].tasti_funzione[i].parametro = (UInt16)(Dati[Cnt] + (Dati[Cnt + 1] << 8));
                        Cnt += 2;
                        _ram.tastiere[quale].tasti_funzione[i].opzioni.opzioni = Dati[Cnt];
                        Cnt += 1;
                    }
                    _ram.tastiere[quale].flags = Dati[Cnt];
                    Cnt += 1;
                    _ram.tastiere[quale].sonde_temperatura = (UInt64)((Convert.ToUInt64(Dati[Cnt])) + (Convert.ToUInt64(Dati[Cnt + 1]) << 8) + (Convert.ToUInt64(Dati[Cnt + 2]) << 16) + (Convert.ToUInt64(Dati[Cnt + 3]) << 24) + (Convert.ToUInt64(Dati[Cnt + 4]) << 32) + (Convert.ToUInt64(Dati[Cnt + 5]) << 40) + (Convert.ToUInt64(Dati[Cnt + 6]) << 48) + (Convert.ToUInt64(Dati[Cnt + 7]) << 56));
                    Cnt += 8;
                    for (Byte i = 0; i < general.MAX_NUM_MASK_USCITE; i++)
                    {
                        _ram.tastiere[quale].domotic_out[i] = DatiDom[i];
                    }

                    for (Byte j = 0; j < (general.MAX_NUM_TAPPARELLA / 8) + 1; j++)
                    {
                        _ram.enable_tapparelle[quale].enable[j] = DatiTappa[j];
                    }
                }
                else
                    return false;
            }
            // Reached only when every read in the chosen branch has succeeded.
            return true;
        }

        /// <summary>
        /// Decodes temperature-probe records into _ram.sondetemperatura. They share the keyboard
        /// record area and layout, starting after MAX_NUM_TASTIERE_EVENTI keyboard slots, and have
        /// no domotic or shutter data, so one read per call is enough.
        /// </summary>
        public Boolean LeggiSondeTermiche(ref general.Tag_RAM_Globale _ram, int quale)
        {
            if (quale == general.LEGGI_TUTTI)
            {
                Byte[] Dati = new Byte[mappaRam.MAX_NUM_STRUCT_SONDE];
                // The probe records start at exf_prg_tastiere + MAX_NUM_TASTIERE_EVENTI *
                // MAX_NUM_DATI_TASTIERE; with, say, 8 event keyboards in 28-byte slots, that is
                // 224 bytes past the base.
                Byte tempo1 = read_d_d(ref Dati, mappaRam.MAX_NUM_STRUCT_SONDE, (mappaRam.exf_prg_tastiere + (general.MAX_NUM_TASTIERE_EVENTI * general.MAX_NUM_DATI_TASTIERE)), mappaRam.MAX_NUM_STRUCT_SONDE, 0xFF);

                if (tempo1 == 0)
                {
                    Byte Cnt = 0;
                    // Decodes MAX_NUM_SONDATERMICA_EVENTI records from a buffer of
                    // MAX_NUM_STRUCT_SONDE bytes, so the buffer must cover that many slots of
                    // MAX_NUM_DATI_TASTIERE bytes.
                    for (Byte i = 0; i < general.MAX_NUM_SONDATERMICA_EVENTI; i++)
                    {
                        _ram.sondetemperatura[i].aree = (UInt32)((Convert.ToUInt32(Dati[(i * general.MAX_NUM_DATI_TASTIERE)])) + (Convert.ToUInt32(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + 1]) << 8) + (Convert.ToUInt32(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + 2]) << 16) + (Convert.ToUInt32(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + 3]) << 24)); ;
                        Cnt = 4;
                        for (Byte j = 0; j < general.MAX_NUM_F_TASTIERE; j++)
                        {
                            _ram.sondetemperatura[i].tasti_funzione[j].tipo = Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt];
                            // As in the keyboard records, the byte after tipo is skipped.
                            Cnt += 2;
                            _ram.sondetemperatura[i].tasti_funzione[j].parametro = (UInt16)(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt] + (Dati[(i * general.MAX_NUM_DATI_TASTIERE) + 1 + Cnt] << 8));
                            Cnt += 2;
                            _ram.sondetemperatura[i].tasti_funzione[j].opzioni.opzioni = Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt];
                            Cnt += 1;
                        }
                        _ram.sondetemperatura[i].flags = Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt];
                        Cnt += 1;
                        // Cnt is not moved past this field because it is set back to 4 at the
                        // start of the next record.
                        _ram.sondetemperatura[i].sonde_temperatura = (UInt64)((Convert.ToUInt64(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt])) + (Convert.ToUInt64(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt + 1]) << 8) + (Convert.ToUInt64(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt + 2]) << 16) + (Convert.ToUInt64(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt + 3]) << 24) + (Convert.ToUInt64(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt + 4]) << 32) + (Convert.ToUInt64(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt + 5]) << 40) + (Convert.ToUInt64(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt + 6]) << 48) + (Convert.ToUInt64(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt + 7]) << 56));
                    }
                }
                else
                    return false;
            }
            else
            {
                Byte[] Dati = new Byte[general.MAX_NUM_DATI_TASTIERE];
                // Probe quale is read at the probe base plus quale slots, so quale counts probes
                // here, not keyboards.
                Byte tempo1 = read_d_d(ref Dati, general.MAX_NUM_DATI_TASTIERE, (mappaRam.exf_prg_tastiere + (general.MAX_NUM_TASTIERE_EVENTI * general.MAX_NUM_DATI_TASTIERE) + (general.MAX_NUM_DATI_TASTIERE * quale)), general.MAX_NUM_DATI_TASTIERE, 0xFF);

                Byte Cnt = 0;
                // On a failed read, false is returned before sondetemperatura is changed.
                if (tempo1 == 0)
                {
                    _ram.sondetemperatura[quale].aree = (UInt32)((Convert.ToUInt32(Dati[0])) + (Convert.ToUInt32(Dati[1]) << 8) + (Convert.ToUInt32(Dati[2]) << 16) + (Convert.ToUInt32(Dati[3]) << 24));
                    Cnt = 4;
                    for (Byte j = 0; j < general.MAX_NUM_F_TASTIERE; j++)
                    {
                        _ram.sondetemperatura[quale].tasti_funzione[j].tipo = Dati[Cnt];
                        Cnt += 2;
                        _ram.sondetemperatura[quale].tasti_funzione[j].parametro = (UInt16)(Dati[Cnt] + (Dati[Cnt + 1] << 8));
                        Cnt += 2;
                        _ram.sondetemperatura[quale].tasti_funzione[j].opzioni.opzioni = Dati[Cnt];
                        Cnt += 1;
                    }
                    _ram.sondetemperatura[quale].flags = Dati[Cnt];
                    Cnt += 1;
                    _ram.sondetemperatura[quale].sonde_temperatura = (UInt64)((Convert.ToUInt64(Dati[Cnt])) + (Convert.ToUInt64(Dati[Cnt + 1]) << 8) + (Convert.ToUInt64(Dati[Cnt + 2]) << 16) + (Convert.ToUInt64(Dati[Cnt + 3]) << 24) + (Convert.ToUInt64(Dati[Cnt + 4]) << 32) + (Convert.ToUInt64(Dati[Cnt + 5]) << 40) + (Convert.ToUInt64(Dati[Cnt + 6]) << 48) + (Convert.ToUInt64(Dati[Cnt + 7]) << 56));
                    Cnt += 8;
                }
                else
                    return false;
            }
            return true;
        }

        //Metodo di lettura tastiere
        public Boolean LeggiTastiere(ref general.Tag_RAM_Globale _ram, int quale)
        {
            Boolean value;
            // It needs the same three-character minimum on _Firmware as the write methods.
            String aux = _Firmware.Substring(0, 3);
            switch (aux)
            {
                case "4.0":
                case "5.0":
                    value = LeggiTastiere_40(ref _ram, quale);
                    // The probe read runs after the keyboard read, even when that read fails, and
                    // uses the same quale, so a single index selects both a keyboard and a probe.
                    // Its return value is dropped: value reflects only LeggiTastiere_40, and a
                    // failed probe read just leaves sondetemperatura as it was.
                    LeggiSondeTermiche(ref _ram, quale);
                    break;
                default:
                    value = LeggiTastiere_40(ref _ram, quale);
                    LeggiSondeTermiche(ref _ram, quale);
                    break;
            }
            return value;
        }

        //Metodo di lettura tastiere senza cambiare i led di scomparsa
        public Boolean LeggiTastiere_No_Scomparse_40(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // Decodes the same way as LeggiTastiere_40 but reads only the record area and the
            // domotic area; enable_tapparelle is neither read nor changed. temp starts non-zero so
            // that a failed first read also fails the combined check.
            Byte temp = 0xFF;
            if (quale == general.LEGGI_TUTTI)
            {
                Byte[] Dati = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE];
                Byte[] DatiDom = new Byte[general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE];

                Byte tempo1 = read_d_d(ref Dati, mappaRam.MAX_NUM_STRUCT_TASTIERE, mappaRam.exf_prg_tastiere, mappaRam.MAX_NUM_STRUCT_TASTIERE, 0xFF);
                if (tempo1 == 0)
                {
                    temp = read_d_d(ref DatiDom, general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE, mappaRam.exf_tast_domotic, general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE, 0xFF);
                }

                

                // Both reads must succeed before any field of _ram is written.
                if ((tempo1 == 0) && (temp == 0))
                {
                    Byte Cnt = 0;
                    // As in LeggiTastiere_40, the loop is bounded by the _MAX_NUM_TASTIERE field,
                    // which must not exceed the general.MAX_NUM_TASTIERE used to size the buffers.
                    for (Byte i = 0; i < _MAX_NUM_TASTIERE; i++)
                    {
                        _ram.tastiere[i].aree = (UInt32)((Convert.ToUInt32(Dati[(i * general.MAX_NUM_DATI_TASTIERE)])) + (Convert.ToUInt32(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + 1]) << 8) + (Convert.ToUInt32(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + 2]) << 16) + (Convert.ToUInt32(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + 3]) << 24)); ;
                        Cnt = 4;
                        for (Byte j = 0; j < general.MAX_NUM_F_TASTIERE; j++)
                        {
                            _ram.tastiere[i].tasti_funzione[j].tipo = Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt];
                            Cnt += 2;
                            _ram.tastiere[i].tasti_funzione[j].parametro = (UInt16)(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt] + (Dati[(i * general.MAX_NUM_DATI_TASTIERE) + 1 + Cnt] << 8));
                            Cnt += 2;
                            _ram.tastiere[i].tasti_funzione[j].opzioni.opzioni = Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt];
                            Cnt += 1;
                        }
                        _ram.tastiere[i].flags = Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt];
                        Cnt += 1;
                        _ram.tastiere[i].sonde_temperatura = (UInt64)((Convert.ToUInt64(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt])) + (Convert.ToUInt64(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt + 1]) << 8) + (Convert.ToUInt64(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt + 2]) << 16) + (Convert.ToUInt64(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt + 3]) << 24) + (Convert.ToUInt64(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt + 4]) << 32) + (Convert.ToUInt64(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt + 5]) << 40) + (Convert.ToUInt64(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt + 6]) << 48) + (Convert.ToUInt64(Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt + 7]) << 56));
                        Cnt += 8;
                        for (Byte j = 0; j < general.MAX_NUM_MASK_USCITE; j++)
                        {
                            _ram.tastiere[i].domotic_out[j] = DatiDom[(i * general.MAX_NUM_MASK_USCITE) + j];
                        }
                    }
                }
                else
                    return false;
            }
            else
            {
                // The single-keyboard path reads one record slot and one mask block, each at its
                // base plus quale times its size.
                Byte[] Dati = new Byte[general.MAX_NUM_DATI_TASTIERE];
                Byte[] DatiDom = new Byte[general.MAX_NUM_MASK_USCITE];
                Byte tempo1 = read_d_d(ref Dati, general.MAX_NUM_DATI_TASTIERE, (mappaRam.exf_prg_tastiere + (general.MAX_NUM_DATI_TASTIERE * quale)), general.MAX_NUM_DATI_TASTIERE, 0xFF);
                if (tempo1 == 0)
                {
                    temp = read_d_d(ref DatiDom, general.MAX_NUM_MASK_USCITE, (mappaRam.exf_tast_domotic + (general.MAX_NUM_MASK_USCITE * quale)), general.MAX_NUM_MASK_USCITE, 0xFF);
                }

                Byte Cnt = 0;
                // quale must be a valid index into tastiere, and on any failed read _ram is left
                // as it was.
                if ((tempo1 == 0) && (temp == 0))
                {
                    _ram.tastiere[quale].aree = (UInt32)((Convert.ToUInt32(Dati[0])) + (Convert.ToUInt32(Dati[1]) << 8) + (Convert.ToUInt32(Dati[2]) << 16) + (Convert.ToUInt32(Dati[3]) << 24));
                    Cnt = 4;
                    for (Byte i = 0; i < general.MAX_NUM_F_TASTIERE; i++)
                    {
                        _ram.tastiere[quale].tasti_funzione[i].tipo = Dati[Cnt];
                        Cnt += 2;
                        _ram.tastiere[quale].tasti_funzione[i].parametro = (UInt16)(Dati[Cnt] + (Dati[Cnt + 1] << 8));
                        Cnt += 2;
                        _ram.tastiere[quale].tasti_funzione[i].opzioni.opzioni = Dati[Cnt];
                        Cnt += 1;
                    }
                    _ram.tastiere[quale].flags = Dati[Cnt];
                    Cnt += 1;
                    _ram.tastiere[quale].sonde_temperatura = (UInt64)((Convert.ToUInt64(Dati[Cnt])) + (Convert.ToUInt64(Dati[Cnt + 1]) << 8) + (Convert.ToUInt64(Dati[Cnt + 2]) << 16) + (Convert.ToUInt64(Dati[Cnt + 3]) << 24) + (Convert.ToUInt64(Dati[Cnt + 4]) << 32) + (Convert.ToUInt64(Dati[Cnt + 5]) << 40) + (Convert.ToUInt64(Dati[Cnt + 6]) << 48) + (Convert.ToUInt64(Dati[Cnt + 7]) << 56));
                    Cnt += 8;
                    for (Byte i = 0; i < general.MAX_NUM_MASK_USCITE; i++)
                    {
                        _ram.tastiere[quale].domotic_out[i] = DatiDom[i];
                    }
                }
                else
                    return false;
            }
            return true;
        }

        //Metodo di lettura tastiere senza cambiare i led di scomparsa
        public Boolean LeggiTastiere_No_Scomparse(ref general.Tag_RAM_Globale _ram, int quale)
        {
            Boolean value;
            String aux = _Firmware.Substring(0, 3);
            switch (aux)
            {
                case "4.0":
                case "5.0":
                    // This reaches the same method for every prefix; as in LeggiTastiere, the
                    // probe read that follows uses the same quale and its result does not affect
                    // the returned value.
                    value = LeggiTastiere_No_Scomparse_40(ref _ram, quale);
                    LeggiSondeTermiche(ref _ram, quale);
                    break;
                default:
                    value = LeggiTastiere_No_Scomparse_40(ref _ram, quale);
                    LeggiSondeTermiche(ref _ram, quale);
                    break;
            }
            return value;
        }

        //SCRITTURE TASTIERE
        public bool ScriviTastiere_40(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // Serializes _ram into the three areas that LeggiTastiere_40 reads, using the mirror
            // layout, so a write followed by a read gives back the same values; temp and temp1
            // hold the statuses of the second and third writes.
            Byte temp = 0xFF;
            Byte temp1 = 0xFF;
            if (quale == general.LEGGI_TUTTI)
            {
                Byte[] Dati = new Byte[mappaRam.MAX_NUM_STRUCT_TASTIERE];
                Byte[] DatiDom = new Byte[general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE];
                Byte[] DatiTappa = new Byte[general.MAX_NUM_TASTIERE * ((general.MAX_NUM_TAPPARELLA / 8) + 1)];


                // The all-keyboards path fills the three buffers for general.MAX_NUM_TASTIERE
                // keyboards before anything is written.
                for (Byte i = 0; i < general.MAX_NUM_TASTIERE; i++)
                {
                    // Cnt starts at 0 for each record, and offsets are relative to i *
                    // MAX_NUM_DATI_TASTIERE.
                    Byte Cnt = 0;
                    // aree goes out low byte first, e.g. 0x00000105 becomes 05 01 00 00.
                    Dati[(i * general.MAX_NUM_DATI_TASTIERE)] = (Byte)(_ram.tastiere[i].aree & 0x000000FF);
                    Cnt++;
                    Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt] = (Byte)((_ram.tastiere[i].aree & 0x0000FF00) >> 8);
                    Cnt++;
                    Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt] = (Byte)((_ram.tastiere[i].aree & 0x00FF0000) >> 16);
                    Cnt++;
                    Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt] = (Byte)((_ram.tastiere[i].aree & 0xFF000000) >> 24);
                    Cnt++;
                    for (Byte j = 0; j < general.MAX_NUM_F_TASTIERE; j++)
                    {
                        Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt] = (Byte)(_ram.tastiere[i].tasti_funzione[j].tipo);
                        Cnt++;
                        // This is the filler byte between tipo and parametro; the readers skip it,
                        // so its value never reaches RAM.
                        Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt] = 0;
                        Cnt++;
                        // Casting to Byte keeps the low eight bits, so parametro 0x1234 writes 34
                        // here and 12 in the next byte.
                        Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt] = (Byte)(_ram.tastiere[i].tasti_funzione[j].parametro);
                        Cnt++;
                        Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt] = (Byte)(_ram.tastiere[i].tasti_funzione[j].parametro >> 8);
                        Cnt++;
                        Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt] = _ram.tastiere[i].tasti_funzione[j].opzioni.opzioni;
                        Cnt++;
                    }
                    Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt] = _ram.tastiere[i].flags;
                    Cnt += 1;
                    // sonde_temperatura is written as 8 bytes, low byte first; each byte is taken
                    // by mask and shift, e.g. bits 8-15 through 0x0000FF00 >> 8.
                    Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt] = (Byte)(_ram.tastiere[i].sonde_temperatura);
                    Cnt++;
                    Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt] = (Byte)((_ram.tastiere[i].sonde_temperatura & 0x0000FF00) >> 8);
                    Cnt++;
                    Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt] = (Byte)((_ram.tastiere[i].sonde_temperatura & 0x00FF0000) >> 16);
                    Cnt++;
                    Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt] = (Byte)((_ram.tastiere[i].sonde_temperatura & 0xFF000000) >> 24);
                    Cnt++;
                    Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt] = (Byte)((_ram.tastiere[i].sonde_temperatura & 0x000000FF00000000) >> 32);
                    Cnt++;
                    Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt] = (Byte)((_ram.tastiere[i].sonde_temperatura & 0x0000FF0000000000) >> 40);
                    Cnt++;
                    Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt] = (Byte)((_ram.tastiere[i].sonde_temperatura & 0x00FF000000000000) >> 48);
                    Cnt++;
                    Dati[(i * general.MAX_NUM_DATI_TASTIERE) + Cnt] = (Byte)((_ram.tastiere[i].sonde_temperatura & 0xFF00000000000000) >> 56);
                    Cnt++;
                    for (Byte j = 0; j < general.MAX_NUM_MASK_USCITE; j++)
                    {
                        // The domotic masks are laid out per keyboard at i * MAX_NUM_MASK_USCITE,
                        // matching the read side.
                        DatiDom[(i * general.MAX_NUM_MASK_USCITE) + j] = _ram.tastiere[i].domotic_out[j];
                    }

                    for (Byte j = 0; j < (general.MAX_NUM_TAPPARELLA / 8) + 1; j++)
                    {
                        DatiTappa[(i * ((general.MAX_NUM_TAPPARELLA / 8) + 1)) + j] = _ram.enable_tapparelle[i].enable[j];
                    }
                }

                // All three writes run even if an earlier one failed, so one area may be updated
                // while another is not; true is returned only when every status is zero.
                Byte tempo1 = write_d_d(Dati, mappaRam.MAX_NUM_STRUCT_TASTIERE, mappaRam.exf_prg_tastiere, mappaRam.MAX_NUM_STRUCT_TASTIERE, 0xFF);
                temp = write_d_d(DatiDom, general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE, mappaRam.exf_tast_domotic, general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE, 0xFF);
                temp1 = write_d_d(DatiTappa, general.MAX_NUM_TASTIERE * ((general.MAX_NUM_TAPPARELLA / 8) + 1), mappaRam.exf_enable_tapparelle, general.MAX_NUM_TASTIERE * ((general.MAX_NUM_TAPPARELLA / 8) + 1), 0xFF);

                if ((tempo1 == 0) && (temp == 0) && (temp1 == 0))
                    return true;
                else
                    return false;
            }
            else
            {
                // The single-keyboard path encodes only keyboard quale into buffers that each hold
                // one per-keyboard slot.
                Byte[] Dati = new Byte[general.MAX_NUM_DATI_TASTIERE];
                Byte[] DatiDom = new Byte[general.MAX_NUM_MASK_USCITE];
                Byte[] DatiTappa = new Byte[((general.MAX_NUM_TAPPARELLA / 8) + 1)];
                Byte Cnt = 0;
                Dati[0] = (Byte)(_ram.tastiere[quale].aree & 0x000000FF);
                Cnt++;
                Dati[Cnt] = (Byte)((_ram.tastiere[quale].aree & 0x0000FF00) >> 8);
                Cnt++;
                Dati[Cnt] = (Byte)((_ram.tastiere[quale].aree & 0x00FF0000) >> 16);
                Cnt++;
                Dati[Cnt] = (Byte)((_ram.tastiere[quale].aree & 0xFF000000) >> 24);
                Cnt++;
                for (Byte i = 0; i < general.MAX_NUM_F_TASTIERE; i++)
                {
                    // The entry layout is the same as in the all-keyboards path: tipo, a zero
                    // byte, parametro low and high, then opzioni.
                    Dati[Cnt] = (Byte)(_ram.tastiere[quale].tasti_funzione[i].tipo);
                    Cnt++;
                    Dati[Cnt] = 0;
                    Cnt++;
                    Dati[Cnt] = (Byte)(_ram.tastiere[quale].tasti_funzione[i].parametro);
                    Cnt++;
                    Dati[Cnt] = (Byte)(_ram.tastiere[quale].tasti_funzione[i].parametro >> 8);
                    Cnt++;
                    Dati[Cnt] = _ram.tastiere[quale].tasti_funzione[i].opzioni.opzioni;
                    Cnt++;
                }
                Dati[Cnt] = _ram.tastiere[quale].flags;
                Cnt += 1;
                Dati[Cnt] = (Byte)(_ram.tastiere[quale].sonde_temperatura);
                Cnt++;
                Dati[Cnt] = (Byte)((_ram.tastiere[quale].sonde_temperatura & 0x0000FF00) >> 8);
                Cnt++;
                Dati[Cnt] = (Byte)((_ram.tastiere[quale].sonde_temperatura & 0x00FF0000) >> 16);
                Cnt++;
                Dati[Cnt] = (Byte)((_ram.tastiere[quale].sonde_temperatura & 0xFF000000) >> 24);
                Cnt++;
                Dati[Cnt] = (Byte)((_ram.tastiere[quale].sonde_temperatura & 0x000000FF00000000) >> 32);
                Cnt++;
                Dati[Cnt] = (Byte)((_ram.tastiere[quale].sonde_temperatura & 0x0000FF0000000000) >> 40);
                Cnt++;
                Dati[Cnt] = (Byte)((_ram.tastiere[quale].sonde_temperatura & 0x00FF000000000000) >> 48);
                Cnt++;
                Dati[Cnt] = (Byte)((_ram.tastiere[quale].sonde_temperatura & 0xFF00000000000000) >> 56);
                Cnt++;
                for (Byte i = 0; i < general.MAX_NUM_MASK_USCITE; i++)
                {
                    DatiDom[i] = _ram.tastiere[quale].domotic_out[i];
                }
                for (Byte j = 0; j < (general.MAX_NUM_TAPPARELLA / 8) + 1; j++)
                {
                    DatiTappa[j] = _ram.enable_tapparelle[quale].enable[j];
                }
                // Each area is written at its base plus quale times its per-keyboard size, the
                // same addresses LeggiTastiere_40 reads for that index.
                Byte tempo1 = write_d_d(Dati, general.MAX_NUM_DATI_TASTIERE, (mappaRam.exf_prg_tastiere + (general.MAX_NUM_DATI_TASTIERE * quale)), general.MAX_NUM_DATI_TASTIERE, 0xFF);
                temp = write_d_d(DatiDom, general.MAX_NUM_MASK_USCITE, (mappaRam.exf_tast_domotic + (general.MAX_NUM_MASK_USCITE * quale)), general.MAX_NUM_MASK_USCITE, 0xFF);
                temp1 = write_d_d(DatiTappa, ((general.MAX_NUM_TAPPARELLA / 8) + 1), (mappaRam.exf_enable_tapparelle + (((general.MAX_NUM_TAPPARELLA / 8) + 1) * quale)), ((general.MAX_NUM_TAPPARELLA / 8) + 1), 0xFF);

                // As in the all-keyboards path, the writes are not rolled back when one of them
                // fails.
                if ((tempo1 == 0) && (temp == 0) && (temp1 == 0))
                    return true;
                else
                    return false;
            }
        }
    }
}
