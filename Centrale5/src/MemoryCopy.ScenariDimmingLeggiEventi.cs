/*
 * Moves scenario dimmer-output tables and event records between the device memory map and the
 * in-memory Tag_RAM_Globale structure, choosing the byte layout from the firmware version. The
 * dispatchers LeggiScenariUsciteDimming, ScriviScenariUsciteDimming and LeggiEventi look at the
 * first three characters of _Firmware and call a versioned worker, and unlisted versions fall
 * through to the newest layout. Readers fill a local buffer through read_d_d and copy into _ram
 * only after every status is 0, reporting any failure or exception as false. Writers pack _ram
 * into a buffer and send it with write_d_d, where status 0 means success. Multi-byte values are
 * little-endian: the low byte comes first and the high byte is shifted left by 8.
 */
using myLib;
using System;
using System.Text;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class MemoryCopy
    {
        /// <summary>
        /// Reads the 2-byte-per-output scenario layout. Each output is one byte for uscita followed
        /// by one byte for valore, grouped by structure, so output j of structure i starts at
        /// 2*N_OUT_DIMMER*i + 2*j. With N_OUT_DIMMER at 8, for example, structure 1 output 3 reads
        /// bytes 22 and 23. A nonzero read status returns false with _ram untouched. An exception
        /// during the copy is caught and also gives false, though some entries may already have
        /// been set.
        /// </summary>
        public bool LeggiScenariUsciteDimming_10_20(ref general.Tag_RAM_Globale _ram)
        {
            // The buffer size and both length arguments passed to read_d_d below are the same
            // product, so the whole table comes in with one call.
            byte[] _uscite_dimmer_eventi = new byte[(2 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS)];
            byte status;
            try
            {
                status = read_d_d(ref _uscite_dimmer_eventi, (2 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS), mappaRam.exf_out_dimm_evt, (2 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS), 0xFF);
                if (status == (byte)0)
                {
                    for (int i = 0; i < _N_DIMMER_STRUCTS; i++)
                        for (int j = 0; j < _N_OUT_DIMMER; j++)
                        {
                            _ram.uscite_dimmer_eventi[i].out_dimm_evt[j].uscita = (byte)_uscite_dimmer_eventi[(general.N_OUT_DIMMER * 2 * i) + (2 * j)];
                            _ram.uscite_dimmer_eventi[i].out_dimm_evt[j].valore = _uscite_dimmer_eventi[(general.N_OUT_DIMMER * 2 * i) + (2 * j + 1)];
                        }
                }
                else
                    return false;

                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Reads the 3-byte layout used from firmware 3.0 on: a 16-bit uscita stored low byte then
        /// high byte, followed by a one-byte valore. Output j of structure i therefore starts at
        /// 3*N_OUT_DIMMER*i + 3*j. Failure handling matches the 2-byte reader.
        /// </summary>
        public bool LeggiScenariUsciteDimming_30(ref general.Tag_RAM_Globale _ram)
        {
            byte[] _uscite_dimmer_eventi = new byte[(3 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS)];
            byte status;

            try
            {
                status = read_d_d(ref _uscite_dimmer_eventi, (3 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS), mappaRam.exf_out_dimm_evt, (3 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS), 0xFF);
                if (status == (byte)0)
                {
                    for (int i = 0; i < _N_DIMMER_STRUCTS; i++)
                        for (int j = 0; j < _N_OUT_DIMMER; j++)
                        {
                            // Bytes 0x34 then 0x12 give uscita 0x1234. Each part is below 256 and
                            // the high byte is shifted by only 8, so the sum always fits the
                            // ushort cast.
                            _ram.uscite_dimmer_eventi[i].out_dimm_evt[j].uscita = (ushort)(_uscite_dimmer_eventi[(general.N_OUT_DIMMER * 3 * i) + (3 * j)] + (_uscite_dimmer_eventi[(general.N_OUT_DIMMER * 3 * i) + (3 * j + 1)] << 8));
                            _ram.uscite_dimmer_eventi[i].out_dimm_evt[j].valore = _uscite_dimmer_eventi[(general.N_OUT_DIMMER * 3 * i) + (3 * j + 2)];
                        }
                }
                else
                    return false;

                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Decodes exactly the same 3-byte layout as LeggiScenariUsciteDimming_30, from the same
        /// address. The dispatcher routes 4.0, 5.0, 7.0 and unlisted firmware here.
        /// </summary>
        public bool LeggiScenariUsciteDimming_40(ref general.Tag_RAM_Globale _ram)
        {
            byte[] _uscite_dimmer_eventi = new byte[(3 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS)];
            byte status;
            try
            {
                status = read_d_d(ref _uscite_dimmer_eventi, (3 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS), mappaRam.exf_out_dimm_evt, (3 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS), 0xFF);
                if (status == (byte)0)
                {
                    for (int i = 0; i < _N_DIMMER_STRUCTS; i++)
                        for (int j = 0; j < _N_OUT_DIMMER; j++)
                        {
                            _ram.uscite_dimmer_eventi[i].out_dimm_evt[j].uscita = (ushort)(_uscite_dimmer_eventi[(general.N_OUT_DIMMER * 3 * i) + (3 * j)] + (_uscite_dimmer_eventi[(general.N_OUT_DIMMER * 3 * i) + (3 * j + 1)] << 8));
                            _ram.uscite_dimmer_eventi[i].out_dimm_evt[j].valore = _uscite_dimmer_eventi[(general.N_OUT_DIMMER * 3 * i) + (3 * j + 2)];
                        }
                }
                else
                    return false;

                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <param name="_ram">Struttura ram da riempire</param>
        public bool LeggiScenariUsciteDimming(ref general.Tag_RAM_Globale _ram)
        {
            bool valReturn = true;

            // Only the first three characters of _Firmware select the layout, so "3.15" is treated
            // like "3.1". _Firmware must hold at least three characters, because Substring(0, 3)
            // throws otherwise and nothing in this method catches it.
            switch (_Firmware.Substring(0, 3)) 
            {
                case "1.0" :
                case "2.0" :
                    valReturn = LeggiScenariUsciteDimming_10_20(ref _ram);
                    break;

                case "3.0" :
                case "3.1" :
                    valReturn = LeggiScenariUsciteDimming_30(ref _ram);
                    break;

                case "4.0" :
                case "5.0" :
                case "7.0" :
                    valReturn = LeggiScenariUsciteDimming_40(ref _ram);
                    break;

                // Any version text not listed above, whether higher or malformed, is read with the
                // newest 3-byte decoder.
                default :
                    // considerare solo fw >=4.02
                    valReturn = LeggiScenariUsciteDimming_40(ref _ram);
                    break;
            }
            return valReturn;
        }
        
        /// <summary>
        /// Packs _ram into the 2-byte layout that LeggiScenariUsciteDimming_10_20 decodes and
        /// writes it in one call. No try block surrounds this work, so an exception from indexing
        /// or from write_d_d reaches the caller. This path writes no descriptions.
        /// </summary>
        public bool ScriviScenariUsciteDimming_10_20(ref general.Tag_RAM_Globale _ram)
        {
            byte[] _uscite_dimmer_eventi = new byte[(2 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS)];

            for (int i = 0; i < general.N_DIMMER_STRUCTS; i++)
                for (int j = 0; j < general.N_OUT_DIMMER; j++)
                {
                    // The cast to byte keeps only the low 8 bits of uscita, because this layout
                    // has one byte per output number: 0x0123 is stored as 0x23.
                    _uscite_dimmer_eventi[(general.N_OUT_DIMMER * 2 * i) + (2 * j)] = (byte)_ram.uscite_dimmer_eventi[i].out_dimm_evt[j].uscita;
                    _uscite_dimmer_eventi[(general.N_OUT_DIMMER * 2 * i) + (2 * j + 1)] = (byte)_ram.uscite_dimmer_eventi[i].out_dimm_evt[j].valore;
                }

            // As in every read_d_d and write_d_d call here, the same length goes in both size
            // arguments. Only a status of 0 counts as success.
            if (write_d_d(_uscite_dimmer_eventi, (2 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS), mappaRam.exf_out_dimm_evt, (2 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS), 0xFF) == (byte)0)
                return (true);

            return (false);
        }
        /// <summary>
        /// Builds a flat block of 16-byte description slots, one per scenario structure, and writes
        /// it to AddressSCENUSCITE with length MAX_NUM_DESCRIZIONI_SCENARIUSCITE. Slot i covers
        /// bytes 16*i to 16*i+15, so structure 2 fills bytes 32 to 47. Bytes past the last slot
        /// stay zero from the array allocation. MAX_NUM_DESCRIZIONI_SCENARIUSCITE must be at least
        /// 16 times N_DIMMER_STRUCTS, or the copy indexes past the buffer. Within this file, only
        /// ScriviScenariUsciteDimming_30 calls it.
        /// </summary>
        public bool ScriviDescrizioniScenariUscite(ref general.Tag_RAM_Globale _ram)
        {
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();

            byte[] _de_descrizioni_sc_ue = new byte[mappaRam.MAX_NUM_DESCRIZIONI_SCENARIUSCITE];
            byte[] b = new Byte[16];

            for (ushort i = 0; i < general.N_DIMMER_STRUCTS; i++)
            {
                // MyGetBytes is asked for 16 bytes, and the inner loop copies exactly 16 from its
                // result, so the returned array must hold at least 16 elements.
                b = MyGetBytes(_ram.uscite_dimmer_eventi[i].Descrizione, 16);
                for (byte j = 0; j < 16; j++)
                {
                    _de_descrizioni_sc_ue[(16 * i) + j] = b[j];
                }
            }
            // Any status from write_d_d other than 0 makes the method return false. The buffer is
            // sent whole in a single write.
            if (write_d_d(_de_descrizioni_sc_ue, mappaRam.MAX_NUM_DESCRIZIONI_SCENARIUSCITE, AddressSCENUSCITE, mappaRam.MAX_NUM_DESCRIZIONI_SCENARIUSCITE, 0xFF) == (byte)0)
                return (true);

            return (false);
        }
        /// <summary>
        /// Packs _ram into the 3-byte layout that the _30 and _40 readers decode and writes it.
        /// Only on a zero status does it go on to write the descriptions. The return value reflects
        /// the dimmer block alone: true follows the description write whatever that call returns.
        /// </summary>
        public bool ScriviScenariUsciteDimming_30(ref general.Tag_RAM_Globale _ram)
        {
            byte[] _uscite_dimmer_eventi = new byte[(3 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS)];

            for (int i = 0; i < general.N_DIMMER_STRUCTS; i++)
                for (int j = 0; j < general.N_OUT_DIMMER; j++)
                {
                    // uscita is split little-endian, so 0x1234 goes out as 0x34 then 0x12,
                    // matching how the readers reassemble it. valore follows as a single byte.
                    _uscite_dimmer_eventi[(general.N_OUT_DIMMER * 3 * i) + (3 * j)] = (byte)_ram.uscite_dimmer_eventi[i].out_dimm_evt[j].uscita;
                    _uscite_dimmer_eventi[(general.N_OUT_DIMMER * 3 * i) + (3 * j + 1)] = (byte)(_ram.uscite_dimmer_eventi[i].out_dimm_evt[j].uscita >> 8);
                    _uscite_dimmer_eventi[(general.N_OUT_DIMMER * 3 * i) + (3 * j + 2)] = (byte)_ram.uscite_dimmer_eventi[i].out_dimm_evt[j].valore;
                }
            if (write_d_d(_uscite_dimmer_eventi, (3 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS), mappaRam.exf_out_dimm_evt, (3 * general.N_OUT_DIMMER * general.N_DIMMER_STRUCTS), 0xFF) == (byte)0)
            {
                ScriviDescrizioniScenariUscite(ref _ram);
                return (true);
            }
            return (false);
        }
        /// <param name="_ram">Struttura ram da scrivere</param>
        public bool ScriviScenariUsciteDimming(ref general.Tag_RAM_Globale _ram)
        {
            bool valReturn = true;

            // Firmware 4.0, 5.0 and 7.0 use the _30 writer here, while reading for those versions
            // goes through the _40 reader. Both readers expect the same 3-byte layout, so this
            // write produces exactly what they decode. The three-character rule on _Firmware
            // applies here as well.
            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                    valReturn = ScriviScenariUsciteDimming_10_20(ref _ram);
                    break;

                case "3.0":
                case "3.1":
                case "4.0":
                case "5.0":
                case "7.0":
                    valReturn = ScriviScenariUsciteDimming_30(ref _ram);
                    break;

                // Unlisted versions also get the 3-byte writer, in step with the reader
                // dispatcher's default.
                default :
                    // considerare solo fw >=4.02
                    valReturn = ScriviScenariUsciteDimming_30(ref _ram);
                    break;
            }

            return valReturn;
        }
     
        /// <summary>
        /// Reads event records in the oldest layout together with the two output address tables.
        /// The on table is 16 single bytes at eep_out_add, and the off table is 8 single bytes
        /// immediately after it at eep_out_add + 16. When quale equals LEGGI_TUTTI the whole event
        /// area is read and every record decoded; any other value is taken as the index of one
        /// record. Each record uses 23 bytes (offsets 0 to 22), so MAX_NUM_DATI_EVENTI must be at
        /// least 23.
        /// </summary>
        public bool LeggiEventi_10_20(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte status = 0xff;
            byte status1 = 0xff;
            byte[] _Out_add = new byte[16];
            byte[] _Out_add_off = new byte[8];
            byte[] _Evento4;
            int i;
            int j;
            int k;
            bool valReturn;

            try
            {
                // The bulk read takes MAX_NUM_STRUCT_EVENTI bytes from eep_eventi. That size must
                // cover every record the loop below decodes at MAX_NUM_DATI_EVENTI bytes each, or
                // indexing runs past the buffer and the catch returns false.
                if (quale == general.LEGGI_TUTTI)
                {
                    _Evento4 = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];

                    // All three reads run before any status is checked, and _ram changes only when
                    // all three return 0. A single failed read returns false with _ram as it was.
                    byte status0 = read_d_d(ref _Evento4, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, 0xFF);
                    status = read_d_d(ref _Out_add, 16, mappaRam.eep_out_add, 16, 0xFF);
                    status1 = read_d_d(ref _Out_add_off, 8, mappaRam.eep_out_add + 16, 8, 0xFF);

                    if ((status0 == 0) && (status == 0) && (status1 == 0))
                    {
                        for (i = 0; i < 16; i++)
                        {
                            _ram.OutAddrOn[i] = _Out_add[i];
                        }

                        for (j = 0; j < 8; j++)
                        {
                            _ram.OutAddrOff[j] = _Out_add_off[j];
                        }

                        // Record k starts at k*MAX_NUM_DATI_EVENTI in the buffer. If that size
                        // were 23, record 2 would start at byte 46, and its numtel_on would come
                        // from bytes 46 and 47.
                        for (k = 0; k < _MAX_NUM_EVENTI; k++)
                        {
                            _ram.evento4[(k)].numtel_on.num = (ushort)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 0] + (_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 1] << 8));
                            _ram.evento4[(k)].numtel_off.num = (ushort)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 2] + (_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 3] << 8));
                            _ram.evento4[(k)].ev_opt.opzioni = (ushort)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 4] + (_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 5] << 8));
                            _ram.evento4[(k)].ev_data.data = _Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 6];
                            _ram.evento4[(k)].mess_tipo = _Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 7];
                            _ram.evento4[(k)].mess_a = _Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 8];
                            _ram.evento4[(k)].mess_b = _Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 9];
                            // In this layout uscita_on and uscita_off take one byte each, at
                            // offsets 10 and 11. That is why every later field sits two bytes
                            // earlier here than in the 3.0 and later layouts.
                            _ram.evento4[(k)].uscita_on = (byte)((_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 10]));
                            _ram.evento4[(k)].uscita_off = (byte)((_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 11]));
                            _ram.evento4[(k)].event_code_att = (byte)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 12]);
                            _ram.evento4[(k)].event_code_rip = (byte)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 13]);
                            _ram.evento4[(k)].output_added_on = (ushort)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 14] + (_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 15] << 8));
                            _ram.evento4[(k)].output_added_off = (byte)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 16]); ;
                            _ram.evento4[(k)].scelta_sia = (byte)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 17]);
                            _ram.evento4[(k)].ev_sms.index = (byte)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 18]);

                            _ram.evento4[(k)].uscita_on_dimmer = (byte)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 19]);
                            _ram.evento4[(k)].uscita_off_dimmer = (byte)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 20]);
                            _ram.evento4[(k)].macro_type = (byte)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 21]);
                            _ram.evento4[(k)].macro_param = (byte)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 22]);
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    // The single-record path reads only MAX_NUM_DATI_EVENTI bytes, from eep_eventi
                    // + quale*MAX_NUM_DATI_EVENTI, so record 3 is read three record lengths past
                    // the start. The output tables are still read and copied in full. A quale
                    // outside evento4's range throws when the fields are stored, and the catch
                    // returns false, but by then OutAddrOn and OutAddrOff have already been
                    // overwritten.
                    byte[] _Evento4_singolo = new byte[general.MAX_NUM_DATI_EVENTI];
                    byte status0 = read_d_d(ref _Evento4_singolo, general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + (quale * general.MAX_NUM_DATI_EVENTI), general.MAX_NUM_DATI_EVENTI, 0xFF);
                    status = read_d_d(ref _Out_add, 16, mappaRam.eep_out_add, 16, 0xFF);
                    status1 = read_d_d(ref _Out_add_off, 8, mappaRam.eep_out_add + 16, 8, 0xFF);

                    if ((status0 == 0) && (status == 0) && (status1 == 0))
                    {
                        for (i = 0; i < 16; i++)
                        {
                            _ram.OutAddrOn[i] = _Out_add[i];
                        }

                        for (j = 0; j < 8; j++)
                        {
                            _ram.OutAddrOff[j] = _Out_add_off[j];
                        }

                        // These offsets are relative to the single record and match, field for
                        // field, the per-record offsets of the bulk path above.
                        _ram.evento4[quale].numtel_on.num = (ushort)(_Evento4_singolo[0] + (_Evento4_singolo[1] << 8));
                        _ram.evento4[quale].numtel_off.num = (ushort)(_Evento4_singolo[2] + (_Evento4_singolo[3] << 8));
                        _ram.evento4[quale].ev_opt.opzioni = (ushort)(_Evento4_singolo[4] + (_Evento4_singolo[5] << 8));
                        _ram.evento4[quale].ev_data.data = _Evento4_singolo[6];
                        _ram.evento4[quale].mess_tipo = _Evento4_singolo[7];
                        _ram.evento4[quale].mess_a = _Evento4_singolo[8];
                        _ram.evento4[quale].mess_b = _Evento4_singolo[9];
                        _ram.evento4[quale].uscita_on = (byte)((_Evento4_singolo[10]));
                        _ram.evento4[quale].uscita_off = (byte)((_Evento4_singolo[11]));
                        _ram.evento4[quale].event_code_att = (byte)(_Evento4_singolo[12]);
                        _ram.evento4[quale].event_code_rip = (byte)(_Evento4_singolo[13]);
                        _ram.evento4[quale].output_added_on = (ushort)(_Evento4_singolo[14] + (_Evento4_singolo[15] << 8));
                        _ram.evento4[quale].output_added_off = (byte)(_Evento4_singolo[16]);
                        _ram.evento4[quale].scelta_sia = (byte)(_Evento4_singolo[17]);
                        _ram.evento4[quale].ev_sms.index = (byte)(_Evento4_singolo[18]);

                        _ram.evento4[quale].uscita_on_dimmer = (byte)(_Evento4_singolo[19]);
                        _ram.evento4[quale].uscita_off_dimmer = (byte)(_Evento4_singolo[20]);
                        _ram.evento4[quale].macro_type = (byte)(_Evento4_singolo[21]);
                        _ram.evento4[quale].macro_param = (byte)(_Evento4_singolo[22]);
                    }
                    else
                    {
                        return false;
                    }
                }
                // Reached only when every read succeeded and every field was stored; the early
                // returns in the failure branches skip it.
                valReturn = true;
            }
            catch
            {
                valReturn = false;
            }
            return (valReturn);
        }
        /// <summary>
        /// Reads event records in the layout used from firmware 3.0. The output tables widen to
        /// 16-bit entries: 16 on entries from 32 bytes at eep_out_add, then 8 off entries from the
        /// 16 bytes at eep_out_add + 32. Records grow to 27 bytes (offsets 0 to 26), since
        /// uscita_on, uscita_off and macro_param become 16-bit and tapp_su_evento is added.
        /// MAX_NUM_DATI_EVENTI must therefore be at least 27.
        /// </summary>
        public bool LeggiEventi_30(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte status = 0xff;
            byte status1 = 0xff;
            byte[] _Out_add = new byte[32];
            byte[] _Out_add_off = new byte[16];
            byte[] _Evento4;
            int i;
            int j;
            int k;
            bool valReturn;

            try
            {
                if (quale == general.LEGGI_TUTTI)
                {
                    _Evento4 = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];

                    byte status0 = read_d_d(ref _Evento4, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, 0xFF);
                    status = read_d_d(ref _Out_add, 32, mappaRam.eep_out_add, 32, 0xFF);
                    status1 = read_d_d(ref _Out_add_off, 16, mappaRam.eep_out_add + 32, 16, 0xFF);

                    // As in the older reader, nothing in _ram changes unless the event block and
                    // both output tables all read with status 0.
                    if ((status0 == 0) && (status == 0) && (status1 == 0))
                    {
                        for (i = 0; i < 16; i++)
                        {
                            // Entry i combines bytes 2i and 2i+1 little-endian. For example, 0x10
                            // at position 6 and 0x02 at position 7 give OutAddrOn[3] = 0x0210.
                            _ram.OutAddrOn[i] = (ushort)(_Out_add[i * 2 + 0] + (_Out_add[i * 2 + 1] << 8));
                        }

                        for (j = 0; j < 8; j++)
                        {
                            _ram.OutAddrOff[j] = (ushort)(_Out_add_off[j * 2 + 0] + (_Out_add_off[j * 2 + 1] << 8));
                        }

                        for (k = 0; k < general.MAX_NUM_EVENTI; k++)
                        {
                            _ram.evento4[(k)].numtel_on.num = (ushort)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 0] + (_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 1] << 8));
                            _ram.evento4[(k)].numtel_off.num = (ushort)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 2] + (_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 3] << 8));
                            _ram.evento4[(k)].ev_opt.opzioni = (ushort)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 4] + (_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 5] << 8));
                            _ram.evento4[(k)].ev_data.data = _Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 6];
                            _ram.evento4[(k)].mess_tipo = _Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 7];
                            _ram.evento4[(k)].mess_a = _Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 8];
                            _ram.evento4[(k)].mess_b = _Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 9];
                            // From here on, each offset is two bytes later than in the older
                            // layout, because uscita_on and uscita_off now take two bytes each.
                            _ram.evento4[(k)].uscita_on = (ushort)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 10] + (_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 11] << 8));
                            _ram.evento4[(k)].uscita_off = (ushort)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 12] + (_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 13] << 8));
                            _ram.evento4[(k)].event_code_att = (byte)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 14]);
                            _ram.evento4[(k)].event_code_rip = (byte)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 15]);
                            _ram.evento4[(k)].output_added_on = (ushort)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 16] + (_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 17] << 8));
                            _ram.evento4[(k)].output_added_off = (byte)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 18]); ;
                            _ram.evento4[(k)].scelta_sia = (byte)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 19]);
                            _ram.evento4[(k)].ev_sms.index = (byte)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 20]);

                            _ram.evento4[(k)].uscita_on_dimmer = (byte)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 21]);
                            _ram.evento4[(k)].uscita_off_dimmer = (byte)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 22]);
                            _ram.evento4[(k)].macro_type = (byte)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 23]);
                            // macro_param is 16-bit at offsets 24 and 25. tapp_su_evento at offset
                            // 26 is the last byte used in each record.
                            _ram.evento4[(k)].macro_param = (ushort)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 24] + (_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 25] << 8));
                            _ram.evento4[(k)].tapp_su_evento = (byte)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 26]);
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    // Single-record path, as in the older reader: one record's bytes at eep_eventi
                    // + quale*MAX_NUM_DATI_EVENTI, with the full output tables read alongside. An
                    // out-of-range quale fails only after the tables are stored.
                    byte[] _Evento4_singolo = new byte[general.MAX_NUM_DATI_EVENTI];
                    byte status0 = read_d_d(ref _Evento4_singolo, general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + (quale * general.MAX_NUM_DATI_EVENTI), general.MAX_NUM_DATI_EVENTI, 0xFF);
                    status = read_d_d(ref _Out_add, 32, mappaRam.eep_out_add, 32, 0xFF);
                    status1 = read_d_d(ref _Out_add_off, 16, mappaRam.eep_out_add + 32, 16, 0xFF);

                    if ((status0 == 0) && (status == 0) && (status1 == 0))
                    {
                        for (i = 0; i < 16; i++)
                        {
                            _ram.OutAddrOn[i] = (ushort)(_Out_add[i * 2 + 0] + (_Out_add[i * 2 + 1] << 8));
                        }

                        for (j = 0; j < 8; j++)
                        {
                            _ram.OutAddrOff[j] = (ushort)(_Out_add_off[j * 2 + 0] + (_Out_add_off[j * 2 + 1] << 8));
                        }

                        _ram.evento4[quale].numtel_on.num = (ushort)(_Evento4_singolo[0] + (_Evento4_singolo[1] << 8));
                        _ram.evento4[quale].numtel_off.num = (ushort)(_Evento4_singolo[2] + (_Evento4_singolo[3] << 8));
                        _ram.evento4[quale].ev_opt.opzioni = (ushort)(_Evento4_singolo[4] + (_Evento4_singolo[5] << 8));
                        _ram.evento4[quale].ev_data.data = _Evento4_singolo[6];
                        _ram.evento4[quale].mess_tipo = _Evento4_singolo[7];
                        _ram.evento4[quale].mess_a = _Evento4_singolo[8];
                        _ram.evento4[quale].mess_b = _Evento4_singolo[9];
                        _ram.evento4[quale].uscita_on = (ushort)((_Evento4_singolo[10] + (_Evento4_singolo[11] << 8)));
                        _ram.evento4[quale].uscita_off = (ushort)(_Evento4_singolo[12 + 0] + (_Evento4_singolo[12 + 1] << 8));
                        _ram.evento4[quale].event_code_att = (byte)(_Evento4_singolo[14]);
                        _ram.evento4[quale].event_code_rip = (byte)(_Evento4_singolo[15]);
                        // Offsets written as 14 plus n equal the absolute offsets of the bulk
                        // path: 14+2 is 16 for output_added_on, and 14+11 is 25 for the high byte
                        // of macro_param.
                        _ram.evento4[quale].output_added_on = (ushort)(_Evento4_singolo[14 + 2] + (_Evento4_singolo[14 + 3] << 8));
                        _ram.evento4[quale].output_added_off = (byte)(_Evento4_singolo[14 + 4]);
                        _ram.evento4[quale].scelta_sia = (byte)(_Evento4_singolo[14 + 5]);
                        _ram.evento4[quale].ev_sms.index = (byte)(_Evento4_singolo[14 + 6]);

                        _ram.evento4[quale].uscita_on_dimmer = (byte)(_Evento4_singolo[14 + 7]);
                        _ram.evento4[quale].uscita_off_dimmer = (byte)(_Evento4_singolo[14 + 8]);
                        _ram.evento4[quale].macro_type = (byte)(_Evento4_singolo[14 + 9]);
                        _ram.evento4[quale].macro_param = (ushort)(_Evento4_singolo[14 + 10] + (_Evento4_singolo[14 + 11] << 8));
                        _ram.evento4[quale].tapp_su_evento = (byte)(_Evento4_singolo[26]);
                    }
                    else
                    {
                        return false;
                    }
                }
                valReturn = true;
            }
            catch
            {
                valReturn = false;
            }
            return (valReturn);
        }

        /// <summary>
        /// Performs the same reads at the same addresses and decodes the same 27-byte record and
        /// 16-bit output-table layout as LeggiEventi_30, field for field. The dispatcher sends 4.0,
        /// 5.0, 7.0 and unlisted versions here.
        /// </summary>
        public bool LeggiEventi_40(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte status = 0xff;
            byte status1 = 0xff;
            byte[] _Out_add = new byte[32];
            byte[] _Out_add_off = new byte[16];
            byte[] _Evento4;
            int i;
            int j;
            int k;
            bool valReturn;

            try
            {
                if (quale == general.LEGGI_TUTTI)
                {
                    _Evento4 = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];

                    // The event block and both widened output tables are read before any check,
                    // and _ram is filled only when all three statuses are 0.
                    byte status0 = read_d_d(ref _Evento4, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, 0xFF);
                    status = read_d_d(ref _Out_add, 32, mappaRam.eep_out_add, 32, 0xFF);
                    status1 = read_d_d(ref _Out_add_off, 16, mappaRam.eep_out_add + 32, 16, 0xFF);

                    if ((status0 == 0) && (status == 0) && (status1 == 0))
                    {
                        for (i = 0; i < 16; i++)
                        {
                            _ram.OutAddrOn[i] = (ushort)(_Out_add[i * 2 + 0] + (_Out_add[i * 2 + 1] << 8));
                        }

                        for (j = 0; j < 8; j++)
                        {
                            _ram.OutAddrOff[j] = (ushort)(_Out_add_off[j * 2 + 0] + (_Out_add_off[j * 2 + 1] << 8));
                        }

                        // Records are decoded at k*MAX_NUM_DATI_EVENTI, with the same offsets 0 to
                        // 26 as the 3.0 reader.
                        for (k = 0; k < general.MAX_NUM_EVENTI; k++)
                        {
                            _ram.evento4[(k)].numtel_on.num = (ushort)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 0] + (_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 1] << 8));
                            _ram.evento4[(k)].numtel_off.num = (ushort)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 2] + (_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 3] << 8));
                            _ram.evento4[(k)].ev_opt.opzioni = (ushort)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 4] + (_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 5] << 8));
                            _ram.evento4[(k)].ev_data.data = _Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 6];
                            _ram.evento4[(k)].mess_tipo = _Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 7];
                            _ram.evento4[(k)].mess_a = _Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 8];
                            _ram.evento4[(k)].mess_b = _Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 9];
                            _ram.evento4[(k)].uscita_on = (ushort)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 10] + (_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 11] << 8));
                            _ram.evento4[(k)].uscita_off = (ushort)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 12] + (_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 13] << 8));
                            _ram.evento4[(k)].event_code_att = (byte)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 14]);
                            _ram.evento4[(k)].event_code_rip = (byte)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 15]);
                            _ram.evento4[(k)].output_added_on = (ushort)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 16] + (_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 17] << 8));
                            _ram.evento4[(k)].output_added_off = (byte)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 18]); ;
                            _ram.evento4[(k)].scelta_sia = (byte)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 19]);
                            _ram.evento4[(k)].ev_sms.index = (byte)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 20]);

                            _ram.evento4[(k)].uscita_on_dimmer = (byte)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 21]);
                            _ram.evento4[(k)].uscita_off_dimmer = (byte)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 22]);
                            _ram.evento4[(k)].macro_type = (byte)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 23]);
                            _ram.evento4[(k)].macro_param = (ushort)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 24] + (_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 25] << 8));
                            _ram.evento4[(k)].tapp_su_evento = (byte)(_Evento4[(k * general.MAX_NUM_DATI_EVENTI) + 26]);
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    // The single-record path reads one record at eep_eventi +
                    // quale*MAX_NUM_DATI_EVENTI and refreshes both output tables. An index outside
                    // evento4 is caught as false after the tables are already written.
                    byte[] _Evento4_singolo = new byte[general.MAX_NUM_DATI_EVENTI];
                    byte status0 = read_d_d(ref _Evento4_singolo, general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + (quale * general.MAX_NUM_DATI_EVENTI), general.MAX_NUM_DATI_EVENTI, 0xFF);
                    status = read_d_d(ref _Out_add, 32, mappaRam.eep_out_add, 32, 0xFF);
                    status1 = read_d_d(ref _Out_add_off, 16, mappaRam.eep_out_add + 32, 16, 0xFF);

                    if ((status0 == 0) && (status == 0) && (status1 == 0))
                    {
                        for (i = 0; i < 16; i++)
                        {
                            _ram.OutAddrOn[i] = (ushort)(_Out_add[i * 2 + 0] + (_Out_add[i * 2 + 1] << 8));
                        }

                        for (j = 0; j < 8; j++)
                        {
                            _ram.OutAddrOff[j] = (ushort)(_Out_add_off[j * 2 + 0] + (_Out_add_off[j * 2 + 1] << 8));
                        }

                        _ram.evento4[quale].numtel_on.num = (ushort)(_Evento4_singolo[0] + (_Evento4_singolo[1] << 8));
                        _ram.evento4[quale].numtel_off.num = (ushort)(_Evento4_singolo[2] + (_Evento4_singolo[3] << 8));
                        _ram.evento4[quale].ev_opt.opzioni = (ushort)(_Evento4_singolo[4] + (_Evento4_singolo[5] << 8));
                        _ram.evento4[quale].ev_data.data = _Evento4_singolo[6];
                        _ram.evento4[quale].mess_tipo = _Evento4_singolo[7];
                        _ram.evento4[quale].mess_a = _Evento4_singolo[8];
                        _ram.evento4[quale].mess_b = _Evento4_singolo[9];
                        _ram.evento4[quale].uscita_on = (ushort)((_Evento4_singolo[10] + (_Evento4_singolo[11] << 8)));
                        _ram.evento4[quale].uscita_off = (ushort)(_Evento4_singolo[12 + 0] + (_Evento4_singolo[12 + 1] << 8));
                        _ram.evento4[quale].event_code_att = (byte)(_Evento4_singolo[14]);
                        _ram.evento4[quale].event_code_rip = (byte)(_Evento4_singolo[15]);
                        _ram.evento4[quale].output_added_on = (ushort)(_Evento4_singolo[14 + 2] + (_Evento4_singolo[14 + 3] << 8));
                        _ram.evento4[quale].output_added_off = (byte)(_Evento4_singolo[14 + 4]);
                        _ram.evento4[quale].scelta_sia = (byte)(_Evento4_singolo[14 + 5]);
                        _ram.evento4[quale].ev_sms.index = (byte)(_Evento4_singolo[14 + 6]);

                        _ram.evento4[quale].uscita_on_dimmer = (byte)(_Evento4_singolo[14 + 7]);
                        _ram.evento4[quale].uscita_off_dimmer = (byte)(_Evento4_singolo[14 + 8]);
                        _ram.evento4[quale].macro_type = (byte)(_Evento4_singolo[14 + 9]);
                        _ram.evento4[quale].macro_param = (ushort)(_Evento4_singolo[14 + 10] + (_Evento4_singolo[14 + 11] << 8));
                        _ram.evento4[quale].tapp_su_evento = (byte)(_Evento4_singolo[26]);
                    }
                    else
                    {
                        return false;
                    }
                }
                valReturn = true;
            }
            catch
            {
                valReturn = false;
            }
            return (valReturn);
        }
        /// <param name="_ram">Struttura ram da riempire</param>
        public bool LeggiEventi(ref general.Tag_RAM_Globale _ram, int quale)
        {
            bool valReturn = true;

            // quale is passed through unchanged, so LEGGI_TUTTI or a record index means the same
            // to every versioned reader. The same three-character _Firmware rule as in the other
            // dispatchers applies, including the exception when the string is shorter.
            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                    valReturn = LeggiEventi_10_20(ref _ram, quale);
                    break;

                case "3.0":
                case "3.1":
                    valReturn = LeggiEventi_30(ref _ram, quale);
                    break;

                case "4.0":
                case "5.0":
                case "7.0":
                    valReturn = LeggiEventi_40(ref _ram, quale);
                    break;

                // Unlisted versions read with the newest event layout, matching the default in the
                // scenario reader dispatcher.
                default :
                    // considerare solo fw >=4.02
                    valReturn = LeggiEventi_40(ref _ram, quale);
                    break;
            }
            return valReturn;
        }
    }
}
