/*
 * Moves PIN codes, key records, key enable and acquired tables, key serial numbers, and
 * per-receiver shared keys and sequence numbers between the in-memory parameter structure
 * general.Tag_RAM_Globale and the panel's memory, using read_d_d and write_d_d. Each read and
 * write pair uses the same byte layout at a fixed base address taken from mappaRam, and a return
 * value of 0 from those calls is treated as success and mapped to true. Methods that take quale
 * use general.LEGGI_TUTTI to move the whole table in one transfer; any other value selects one
 * entry at base + index × record size. Most read methods change _ram only after the transfer
 * returns 0, so a failed read leaves those fields as they were. Key enable bits are kept in the
 * eep_chiavi_abilitate area: ScriviUserKeyEnabled writes it as raw bytes, and LeggiChiavi_40
 * decodes it one bit per key.
 */
using System;
using System.Text;


namespace Centrale6
{
  public partial class MemoryCopy
    {
        #region Lettura/Scrittura di Pin e codici

        /// <summary>
        /// Scrittura Pin Codici centrale
        /// </summary>
        /// <param name="quale">ID del codice da scrivere: 65535=tutti, altrimenti ID del codice</param>
        /// <param name="_ram">Variabile globale dei parametri</param>
        public bool ScriviPinCodici(int quale,general.Tag_RAM_Globale _ram)
        {
            // The buffer holds 6 bytes per code, one per PIN digit slot, and is sized for the
            // whole table even when a single code is written; the single-code path uses only its
            // first 6 bytes.
            byte[] temp=new byte[6*general.MAX_NUM_CODICI];
            String temppin = "";

            // LEGGI_TUTTI writes the full table in one call. Any other value is used directly as
            // an index into _ram.Codici and into the panel area, so it has to be a valid index of
            // that array or the access throws.
            if (quale == general.LEGGI_TUTTI)
            {
                temppin = "";
                for (int i = 0; i < general.MAX_NUM_CODICI; i++)
                {
                    temppin = _ram.Codici[i].pin;
                    // PadRight(6) fills a shorter PIN with spaces so that slots 0 to 5 all exist,
                    // and characters past the sixth are never read. A null pin throws
                    // NullReferenceException at this point.
                    temppin = temppin.PadRight(6);

                    for (byte j = 0x00; j < 0x06; j++)
                    {
                        // Each space becomes the filler byte 255, and every other character is
                        // parsed as one decimal digit, so "1234" is stored as 1,2,3,4,255,255. A
                        // character that is not a digit makes Convert.ToByte throw
                        // FormatException.
                        if (temppin.Substring(j, 1) == " ")
                            temp[6 * i + j] = 255;

                        else
                            temp[6 * i + j] = Convert.ToByte(temppin.Substring(j, 1));
                    }
                }

                // A single transfer covers 6 × MAX_NUM_CODICI bytes starting at exf_pin_codici,
                // which is the same span that LeggiPinCodici reads back.
                if (write_d_d(temp, (ushort)(6 * general.MAX_NUM_CODICI), mappaRam.exf_pin_codici, (ushort)(6 * general.MAX_NUM_CODICI), 255) == 0)
                    return true;
                else
                    return false;
            }

            else
            {
                // Uses the same digit and filler encoding as the full-table branch, applied to
                // code quale alone.
                temppin = _ram.Codici[quale].pin;
                temppin = temppin.PadRight(6);

                for (byte j = 0x00; j < 0x06; j++)
                {
                    if (temppin.Substring(j, 1) == " ")
                        temp[j] = 255;
                    else
                        temp[j] = Convert.ToByte(temppin.Substring(j, 1));
                }
                // Code quale starts at exf_pin_codici + 6 × quale. For example, code 3 starts 18
                // bytes past the base, which matches the stride used by the full-table read.
                if (write_d_d(temp, 6, mappaRam.exf_pin_codici + 6*quale, 6, 255) == 0)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Lettura Pin Codici centrale
        /// </summary>
        /// <param name="quale">ID del codice da leggere: 65535=tutti, altrimenti ID del codice</param>
        /// <param name="_ram">Variabile globale dei parametri</param>
        public bool LeggiPinCodici(int quale,ref general.Tag_RAM_Globale _ram)
        {
            byte[] temp=new byte[6*general.MAX_NUM_CODICI];
            String temppin = "";

            if (quale == general.LEGGI_TUTTI)
            {
                // Reads the whole PIN table in one transfer. Nothing in _ram is changed unless the
                // call returns 0.
                if (read_d_d( ref temp, (ushort)(6 * general.MAX_NUM_CODICI), mappaRam.exf_pin_codici, (ushort)(6 * general.MAX_NUM_CODICI), (byte)0xff) == 0)
                {
                    // Tests bit 6 (0x40) of the byte at index 1, which in this branch is the
                    // second digit slot of the first code. Digits 0 to 9 never set that bit, but
                    // the filler 255 does, so a first code with fewer than two digits, or any byte
                    // of 64 or more in that slot, makes the method return false with no PIN
                    // updated.
                    if (myLib.general.IsBitSet(temp[0x01], 6))
                        return false;

                    else
                    {
                        for (int i = 0; i < general.MAX_NUM_CODICI; i++)
                        {
                            // Each code is rebuilt from its own 6 bytes, and bytes equal to 255
                            // are skipped, so 1,2,3,4,255,255 becomes "1234". Bytes are appended
                            // as decimal text, so a stored 12 would add the two characters "12".
                            temppin = "";

                            for (byte j = 0x00; j < 0x06; j++)
                            {
                                if (temp[6 * i + j] != 255)
                                    temppin += temp[6 * i + j].ToString();
                            }

                            // A code whose six slots are all 255 gets an empty string, not null,
                            // which ScriviPinCodici pads back to six filler bytes.
                            _ram.Codici[i].pin= temppin;
                        }
                        return true;
                    }
                }

                else
                    return false;
            }

            else
            {
                // Reads only the 6 bytes of code quale, at the same offset the single-code write
                // uses.
                if (read_d_d(ref temp, (ushort)(6), mappaRam.exf_pin_codici + 6*quale, (ushort)(6), 255) == 0)
                {
                    // Here index 1 is the second digit slot of code quale itself, and the same
                    // bit-6 rule applies: a set bit returns false and leaves the code untouched.
                    if (myLib.general.IsBitSet(temp[0x01], 6))
                        return false;

                    else
                    {
                        temppin = "";

                        // Decodes the slots the same way as the full-table branch, skipping 255
                        // and appending the other bytes as decimal text.
                        for (byte j = 0x00; j < 0x06; j++)
                        {
                            if (temp[j] != 255)
                                temppin += temp[j].ToString();
                        }

                        _ram.Codici[quale].pin = temppin;
                        return true;
                    }
                }
                else
                    return false;
            }
        }

        #endregion

        #region Lettura/Scrittura user code enabled

        /// <summary>
        /// Scrittura User Code ABilitati centrale
        /// </summary>
        /// <param name="_ram">Variabile globale dei parametri</param>
        public bool ScriviUserCodeEnabled(ref general.Tag_RAM_Globale _ram)
        {
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            // The bytes are copied one for one, so the panel receives exactly
            // User_Code_Enable.Length bytes starting at eep_user_code_enable.
            byte[] temp=new byte[_ram.User_Code_Enable.Length];

            for (int i = 0; i < _ram.User_Code_Enable.Length; i++)
            {
                temp[i] = _ram.User_Code_Enable[i];
            }

            if (write_d_d(temp, (ushort)_ram.User_Code_Enable.Length, mappaRam.eep_user_code_enable, (ushort)_ram.User_Code_Enable.Length, (byte)255) == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Lettura User Code ABilitati centrale
        /// </summary>
        /// <param name="_ram">Variabile globale dei parametri</param>
        public bool LeggiUserCodeEnabled(ref general.Tag_RAM_Globale _ram)
        {
            // The read length comes from the array length.
            byte[] temp=new byte[_ram.User_Code_Enable.Length];

            if (read_d_d( ref temp, (ushort)_ram.User_Code_Enable.Length, mappaRam.eep_user_code_enable, (ushort)_ram.User_Code_Enable.Length, (byte)255) == 0)
            {
                // The copy count comes from the class field _User_Code_Enable_Len rather than the
                // array length, so the two must agree for the whole array to be refreshed without
                // indexing past either buffer.
                for (byte i = 0; i < _User_Code_Enable_Len; i++)
                {
                    _ram.User_Code_Enable[i] = temp[i];
                }
            }
            else
                return false;            

            return true;
        }

        #endregion
        
        #region Lettura/Scrittura chiavi
        #region Functions

        /// <summary>
        /// Tests bit i of a packed bitmap with eight keys per byte: key i is in byte i / 8 at bit i
        /// % 8. For example, key 13 is bit 5 of byte 1. LeggiChiavi_40 uses this to decode the
        /// bitmap read from eep_chiavi_abilitate.
        /// </summary>
        private Boolean VerificaAbilitazioneChiave(byte[] temp1, ushort i)
        {
            byte Posizione = Convert.ToByte(i / 0x08);
            byte Valore = Convert.ToByte(i % 0x08);

            return myLib.general.IsBitSet(temp1[Posizione], Valore);
        }
        
        /// <summary>
        /// Decodes key records, plus their enable bits, from the panel into _ram.Chiavi, either for
        /// the whole table or for the single key quale.
        /// </summary>
        public bool LeggiChiavi_40(ref general.Tag_RAM_Globale _ram, Int32 quale)
        {
            ushort j;
            // errore starts at 0xFF, so it counts as a failure until the bitmap read assigns its
            // own result.
            byte errore = 0xFF;

            if (quale == general.LEGGI_TUTTI)
            {
                byte[] temp = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI];
                // The bitmap buffer is MAX_NUM_CHIAVI / 8 + 1 bytes, which covers every key bit
                // even when the count is not a multiple of 8. For example, 100 keys give 12 + 1 =
                // 13 bytes.
                byte[] temp1 = new byte[(general.MAX_NUM_CHIAVI / 0x08) + 0x01];

                errore = read_d_d( ref temp1, (ushort)((general.MAX_NUM_CHIAVI / 0x08) + 0x01), mappaRam.eep_chiavi_abilitate, (ushort)((general.MAX_NUM_CHIAVI / 0x08) + 0x01), (byte)0xFF);

                // Both transfer results must be 0. If either fails, the method returns false
                // before any field of _ram.Chiavi is assigned.
                if (read_d_d( ref temp, mappaRam.MAX_NUM_STRUCT_CHIAVI, mappaRam.exf_prg_chiavi, mappaRam.MAX_NUM_STRUCT_CHIAVI, (byte)0xFF) == 0 & errore == 0)
                {
                    // The loop bound is the class field _MAX_NUM_CHIAVI, while the bitmap was
                    // sized from general.MAX_NUM_CHIAVI. Key j's record starts at byte j ×
                    // MAX_NUM_DATI_CHIAVI of the block.
                    for (j = 0; j < _MAX_NUM_CHIAVI; j++)
                    {
                        _ram.Chiavi[j].abilitato = VerificaAbilitazioneChiave(temp1, j);
                        // Bytes 0 to 3 of the record form aree in little-endian order; for
                        // example, 0x01,0x00,0x02,0x00 gives 0x00020001.
                        _ram.Chiavi[j].aree = Convert.ToUInt32(temp[(j) * general.MAX_NUM_DATI_CHIAVI + 0]) + (Convert.ToUInt32(temp[(j) * general.MAX_NUM_DATI_CHIAVI + 1]) << 8) +
                                                (Convert.ToUInt32(temp[(j) * general.MAX_NUM_DATI_CHIAVI + 2]) << 16) + (Convert.ToUInt32(temp[(j) * general.MAX_NUM_DATI_CHIAVI + 3]) << 24);
                        // After aree come eight macro slots of 4 bytes each, starting at offset 4.
                        // Each slot holds tipo at +0, an unread byte at +1 (which ScriviChiavi_40
                        // writes as 0), and parametro in little-endian order at +2 and +3.
                        _ram.Chiavi[j].macro_chiave.tipo = temp[(j) * general.MAX_NUM_DATI_CHIAVI + 4];
                        // For example, bytes 0x34 and 0x12 at offsets 6 and 7 give parametro
                        // 0x1234 for the first macro.
                        _ram.Chiavi[j].macro_chiave.parametro = (ushort)(temp[(j) * general.MAX_NUM_DATI_CHIAVI + 6] + (temp[(j) * general.MAX_NUM_DATI_CHIAVI + 7] << 8));
                        _ram.Chiavi[j].macro_chiave1.tipo = temp[(j) * general.MAX_NUM_DATI_CHIAVI + 8];
                        _ram.Chiavi[j].macro_chiave1.parametro = (ushort)(temp[(j) * general.MAX_NUM_DATI_CHIAVI + 10] + (temp[(j) * general.MAX_NUM_DATI_CHIAVI + 11] << 8));
                        _ram.Chiavi[j].macro_chiave2.tipo = temp[(j) * general.MAX_NUM_DATI_CHIAVI + 12];
                        _ram.Chiavi[j].macro_chiave2.parametro = (ushort)(temp[(j) * general.MAX_NUM_DATI_CHIAVI + 14] + (temp[(j) * general.MAX_NUM_DATI_CHIAVI + 15] << 8));
                        _ram.Chiavi[j].macro_chiave3.tipo = temp[(j) * general.MAX_NUM_DATI_CHIAVI + 16];
                        _ram.Chiavi[j].macro_chiave3.parametro = (ushort)(temp[(j) * general.MAX_NUM_DATI_CHIAVI + 18] + (temp[(j) * general.MAX_NUM_DATI_CHIAVI + 19] << 8));
                        _ram.Chiavi[j].macro_chiave4.tipo = temp[(j) * general.MAX_NUM_DATI_CHIAVI + 20];
                        _ram.Chiavi[j].macro_chiave4.parametro = (ushort)(temp[(j) * general.MAX_NUM_DATI_CHIAVI + 22] + (temp[(j) * general.MAX_NUM_DATI_CHIAVI + 23] << 8));
                        _ram.Chiavi[j].macro_chiave5.tipo = temp[(j) * general.MAX_NUM_DATI_CHIAVI + 24];
                        _ram.Chiavi[j].macro_chiave5.parametro = (ushort)(temp[(j) * general.MAX_NUM_DATI_CHIAVI + 26] + (temp[(j) * general.MAX_NUM_DATI_CHIAVI + 27] << 8));
                        _ram.Chiavi[j].macro_chiave6.tipo = temp[(j) * general.MAX_NUM_DATI_CHIAVI + 28];
                        _ram.Chiavi[j].macro_chiave6.parametro = (ushort)(temp[(j) * general.MAX_NUM_DATI_CHIAVI + 30] + (temp[(j) * general.MAX_NUM_DATI_CHIAVI + 31] << 8));
                        _ram.Chiavi[j].macro_chiave7.tipo = temp[(j) * general.MAX_NUM_DATI_CHIAVI + 32];
                        _ram.Chiavi[j].macro_chiave7.parametro = (ushort)(temp[(j) * general.MAX_NUM_DATI_CHIAVI + 34] + (temp[(j) * general.MAX_NUM_DATI_CHIAVI + 35] << 8));
                        // Byte 36 holds the options byte and byte 37 the timer, so each record
                        // must be at least 38 bytes long.
                        _ram.Chiavi[j].opzioni.byte_opzioni = (Byte)(temp[(j) * general.MAX_NUM_DATI_CHIAVI + 36]);
                        _ram.Chiavi[j].timer = temp[(j) * general.MAX_NUM_DATI_CHIAVI + 37];
                    }
                }

                else
                    return false;
            }

            else
            {
                // The single-key path reads one record and only the one bitmap byte that contains
                // this key's bit.
                byte[] temp = new byte[general.MAX_NUM_DATI_CHIAVI];
                byte[] temp1 = new byte[1];

                errore = read_d_d( ref temp1, (ushort)1, mappaRam.eep_chiavi_abilitate + quale / 8, (ushort)1, (byte)0xFF);

                // Key quale's record starts at exf_prg_chiavi + quale × MAX_NUM_DATI_CHIAVI, and
                // its fields sit at the same offsets as in the full-table decode.
                if (read_d_d( ref temp, general.MAX_NUM_DATI_CHIAVI, mappaRam.exf_prg_chiavi + quale * general.MAX_NUM_DATI_CHIAVI, general.MAX_NUM_DATI_CHIAVI, (byte)0xFF) == 0 & errore == 0)
                {
                    _ram.Chiavi[quale].abilitato = myLib.general.IsBitSet(temp1[0x00], (byte)(quale % 0x08));
                    _ram.Chiavi[quale].aree = Convert.ToUInt32(temp[0x00]) + (Convert.ToUInt32(temp[0x01]) << 8) + (Convert.ToUInt32(temp[0x02]) << 16) + (Convert.ToUInt32(temp[0x03]) << 24);
                    _ram.Chiavi[quale].macro_chiave.tipo = temp[0x04];
                    _ram.Chiavi[quale].macro_chiave.parametro = (ushort)(temp[0x06] + (temp[0x07] << 8));
                    _ram.Chiavi[quale].macro_chiave1.tipo = temp[0x08];
                    _ram.Chiavi[quale].macro_chiave1.parametro = (ushort)(temp[0x0A] + (temp[0x0B] << 8));
                    _ram.Chiavi[quale].macro_chiave2.tipo = temp[0x0C];
                    _ram.Chiavi[quale].macro_chiave2.parametro = (ushort)(temp[0x0E] + (temp[0x0F] << 8));
                    _ram.Chiavi[quale].macro_chiave3.tipo = temp[0x10];
                    _ram.Chiavi[quale].macro_chiave3.parametro = (ushort)(temp[0x12] + (temp[0x13] << 8));
                    _ram.Chiavi[quale].macro_chiave4.tipo = temp[0x14];
                    _ram.Chiavi[quale].macro_chiave4.parametro = (ushort)(temp[0x16] + (temp[0x17] << 8));
                    _ram.Chiavi[quale].macro_chiave5.tipo = temp[0x18];
                    _ram.Chiavi[quale].macro_chiave5.parametro = (ushort)(temp[0x1A] + (temp[0x1B] << 8));
                    _ram.Chiavi[quale].macro_chiave6.tipo = temp[0x1C];
                    _ram.Chiavi[quale].macro_chiave6.parametro = (ushort)(temp[0x1E] + (temp[0x1F] << 8));
                    _ram.Chiavi[quale].macro_chiave7.tipo = temp[0x20];
                    _ram.Chiavi[quale].macro_chiave7.parametro = (ushort)(temp[0x22] + (temp[0x23] << 8));
                    _ram.Chiavi[quale].opzioni.byte_opzioni = temp[0x24];
                    _ram.Chiavi[quale].timer = temp[0x25];
                }

                else
                    return false;
            }

            // Reached only after a successful decode in either branch.
            return true;
        }
        #endregion

        #region Funzioni Pubbliche

        /// <summary>
        /// Lettura delle parametre delle chiavi
        /// </summary>
        /// <param name="_ram">Variabile globale dei parametri</param>
        /// <param name="quale">ID della chiave da leggere: 65535=tutte le chiavi, altrimenti ID della chiave</param>
        public bool LeggiChiavi(ref general.Tag_RAM_Globale _ram, Int32 quale)
        {
            bool res;
            // The first three characters of _Firmware pick the branch. A value shorter than three
            // characters makes Substring throw ArgumentOutOfRangeException.
            string s1 = _Firmware.Substring(0, 3);
            // Both branches call LeggiChiavi_40, so every firmware prefix produces the same
            // result.
            if (s1 == "4.0" || s1 == "5.0")
                res = LeggiChiavi_40(ref _ram, quale);
            else
                res = LeggiChiavi_40(ref _ram, quale);

            return res;
        }

        /// <summary>
        /// Packs _ram.Chiavi into the same record layout that LeggiChiavi_40 decodes. Enable bits
        /// are not written here; they go through ScriviUserKeyEnabled into eep_chiavi_abilitate.
        /// </summary>
        public bool ScriviChiavi_40(ref general.Tag_RAM_Globale _ram, Int32 quale)
        {
            byte errore = 0xFF;
            ushort i;

            if (quale == general.LEGGI_TUTTI)
            {
                byte[] temp = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI];
                byte[] temp1 = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI];

                // Every record up to general.MAX_NUM_CHIAVI is filled, and the whole block is then
                // sent in one transfer.
                for (i = 0; i < general.MAX_NUM_CHIAVI; i++)
                {
                    // aree is split into four bytes, least significant first, so 0x00020001
                    // becomes 0x01,0x00,0x02,0x00, the reverse of the decode in LeggiChiavi_40.
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 0] = (Byte)(_ram.Chiavi[i].aree & 0x000000FF);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 1] = (Byte)((_ram.Chiavi[i].aree & 0x0000FF00) >> 8);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 2] = (Byte)((_ram.Chiavi[i].aree & 0x00FF0000) >> 16);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 3] = (Byte)((_ram.Chiavi[i].aree & 0xFF000000) >> 24);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 4] = (Byte)(_ram.Chiavi[i].macro_chiave.tipo);
                    // The byte after each tipo is written as 0, and the read side never looks at
                    // it.
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 5] = (Byte)(0);
                    // parametro is stored low byte first, so 0x1234 becomes 0x34 then 0x12.
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 6] = (Byte)(_ram.Chiavi[i].macro_chiave.parametro & 0x00FF);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 7] = (Byte)((_ram.Chiavi[i].macro_chiave.parametro & 0xFF00) >> 8);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 8] = (Byte)(_ram.Chiavi[i].macro_chiave1.tipo);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 9] = (Byte)(0);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 10] = (Byte)(_ram.Chiavi[i].macro_chiave1.parametro & 0x00FF);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 11] = (Byte)((_ram.Chiavi[i].macro_chiave1.parametro & 0xFF00) >> 8);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 12] = (Byte)(_ram.Chiavi[i].macro_chiave2.tipo);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 13] = (Byte)(0);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 14] = (Byte)(_ram.Chiavi[i].macro_chiave2.parametro & 0x00FF);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 15] = (Byte)((_ram.Chiavi[i].macro_chiave2.parametro & 0xFF00) >> 8);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 16] = (Byte)(_ram.Chiavi[i].macro_chiave3.tipo);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 17] = (Byte)(0);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 18] = (Byte)(_ram.Chiavi[i].macro_chiave3.parametro & 0x00FF);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 19] = (Byte)((_ram.Chiavi[i].macro_chiave3.parametro & 0xFF00) >> 8);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 20] = (Byte)(_ram.Chiavi[i].macro_chiave4.tipo);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 21] = (Byte)(0);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 22] = (Byte)(_ram.Chiavi[i].macro_chiave4.parametro & 0x00FF);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 23] = (Byte)((_ram.Chiavi[i].macro_chiave4.parametro & 0xFF00) >> 8);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 24] = (Byte)(_ram.Chiavi[i].macro_chiave5.tipo);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 25] = (Byte)(0);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 26] = (Byte)(_ram.Chiavi[i].macro_chiave5.parametro & 0x00FF);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 27] = (Byte)((_ram.Chiavi[i].macro_chiave5.parametro & 0xFF00) >> 8);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 28] = (Byte)(_ram.Chiavi[i].macro_chiave6.tipo);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 29] = (Byte)(0);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 30] = (Byte)(_ram.Chiavi[i].macro_chiave6.parametro & 0x00FF);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 31] = (Byte)((_ram.Chiavi[i].macro_chiave6.parametro & 0xFF00) >> 8);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 32] = (Byte)(_ram.Chiavi[i].macro_chiave7.tipo);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 33] = (Byte)(0);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 34] = (Byte)(_ram.Chiavi[i].macro_chiave7.parametro & 0x00FF);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 35] = (Byte)((_ram.Chiavi[i].macro_chiave7.parametro & 0xFF00) >> 8);
                    // Offsets 36 and 37 close the record with the options byte and the timer,
                    // matching the positions the read decodes.
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 36] = (Byte)(_ram.Chiavi[i].opzioni.byte_opzioni);
                    temp[(i) * general.MAX_NUM_DATI_CHIAVI + 37] = (Byte)(_ram.Chiavi[i].timer);
                }

                // A single write covers MAX_NUM_STRUCT_CHIAVI bytes from exf_prg_chiavi, the same
                // span the full-table read uses.
                byte res = write_d_d(temp, mappaRam.MAX_NUM_STRUCT_CHIAVI, mappaRam.exf_prg_chiavi, mappaRam.MAX_NUM_STRUCT_CHIAVI, (byte)0xFF);
                

                // errore is set to 0 just before the test, so the result depends only on res from
                // write_d_d.
                errore = 0;
                if (res == 0 & errore == 0)
                    return true;
                else
                    return false;
            }

            else
            {
                byte[] temp = new byte[general.MAX_NUM_DATI_CHIAVI];
                byte[] temp1 = new byte[general.MAX_NUM_DATI_CHIAVI];
                // Uses the same field order and byte order as the full-table branch, but at offset
                // 0 of a one-record buffer.
                temp[0x00] = (byte)(_ram.Chiavi[quale].aree & 0x000000ff);
                temp[0x01] = (byte)((_ram.Chiavi[quale].aree & 0x0000ff00) >> 8);
                temp[0x02] = (byte)((_ram.Chiavi[quale].aree & 0x00ff0000) >> 16);
                temp[0x03] = (byte)((_ram.Chiavi[quale].aree & 0xff000000) >> 24);
                temp[0x04] = (byte)(_ram.Chiavi[quale].macro_chiave.tipo);
                temp[0x05] = 0;
                temp[0x06] = (byte)(_ram.Chiavi[quale].macro_chiave.parametro & 0x00FF);
                temp[0x07] = (byte)((_ram.Chiavi[quale].macro_chiave.parametro & 0xFF00) >> 8);
                temp[0x08] = (byte)(_ram.Chiavi[quale].macro_chiave1.tipo);
                temp[0x09] = 0;
                temp[0x0A] = (byte)(_ram.Chiavi[quale].macro_chiave1.parametro & 0x00FF);
                temp[0x0B] = (byte)((_ram.Chiavi[quale].macro_chiave1.parametro & 0xFF00) >> 8);
                temp[0x0C] = (byte)(_ram.Chiavi[quale].macro_chiave2.tipo);
                temp[0x0D] = 0;
                temp[0x0E] = (byte)(_ram.Chiavi[quale].macro_chiave2.parametro & 0x00FF);
                temp[0x0F] = (byte)((_ram.Chiavi[quale].macro_chiave2.parametro & 0xFF00) >> 8);
                temp[0x10] = (byte)(_ram.Chiavi[quale].macro_chiave3.tipo);
                temp[0x11] = 0;
                temp[0x12] = (byte)(_ram.Chiavi[quale].macro_chiave3.parametro & 0x00FF);
                temp[0x13] = (byte)((_ram.Chiavi[quale].macro_chiave3.parametro & 0xFF00) >> 8);
                temp[0x14] = (byte)(_ram.Chiavi[quale].macro_chiave4.tipo);
                temp[0x15] = 0;
                temp[0x16] = (byte)(_ram.Chiavi[quale].macro_chiave4.parametro & 0x00FF);
                temp[0x17] = (byte)((_ram.Chiavi[quale].macro_chiave4.parametro & 0xFF00) >> 8);
                temp[0x18] = (byte)(_ram.Chiavi[quale].macro_chiave5.tipo);
                temp[0x19] = 0;
                temp[0x1A] = (byte)(_ram.Chiavi[quale].macro_chiave5.parametro & 0x00FF);
                temp[0x1B] = (byte)((_ram.Chiavi[quale].macro_chiave5.parametro & 0xFF00) >> 8);
                temp[0x1C] = (byte)(_ram.Chiavi[quale].macro_chiave6.tipo);
                temp[0x1D] = 0;
                temp[0x1E] = (byte)(_ram.Chiavi[quale].macro_chiave6.parametro & 0x00FF);
                temp[0x1F] = (byte)((_ram.Chiavi[quale].macro_chiave6.parametro & 0xFF00) >> 8);
                temp[0x20] = (byte)(_ram.Chiavi[quale].macro_chiave7.tipo);
                temp[0x21] = 0;
                temp[0x22] = (byte)(_ram.Chiavi[quale].macro_chiave7.parametro & 0x00FF);
                temp[0x23] = (byte)((_ram.Chiavi[quale].macro_chiave7.parametro & 0xFF00) >> 8);
                temp[0x24] = (byte)(_ram.Chiavi[quale].opzioni.byte_opzioni);
                temp[0x25] = (byte)(_ram.Chiavi[quale].timer);

                // Writes one record at exf_prg_chiavi + quale × MAX_NUM_DATI_CHIAVI, the offset
                // where LeggiChiavi_40 reads key quale.
                byte res = write_d_d(temp, (ushort)(general.MAX_NUM_DATI_CHIAVI), mappaRam.exf_prg_chiavi + quale * general.MAX_NUM_DATI_CHIAVI, (ushort)(general.MAX_NUM_DATI_CHIAVI), (byte)0xFF);

                // As in the full-table branch, only the write result decides what is returned.
                errore = 0;
                if (res == 0 & errore == 0)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Scrittura delle parametre delle chiavi
        /// </summary>
        /// <param name="_ram">Variabile globale dei parametri</param>
        /// <param name="quale">ID della chiave da scrivere: 65535=tutte le chiavi, altrimenti ID della chiave</param>
        public bool ScriviChiavi(ref general.Tag_RAM_Globale _ram, Int32 quale)
        {
            bool res;

            // Like LeggiChiavi, this needs at least three characters in _Firmware, and both
            // branches call the same method.
            string s1 = _Firmware.Substring(0, 3);
            if (s1 == "4.0" || s1 == "5.0")
                res = ScriviChiavi_40(ref _ram, quale);
            else
                res = ScriviChiavi_40(ref _ram, quale);

            return res;
        }

        #endregion
        #endregion

        #region Lettura/Scrittura user key enabled e acquisite

        /// <summary>
        /// Scrittura User Key ABilitate centrale
        /// </summary>
        /// <param name="_ram">Variabile globale dei parametri</param>
        public bool ScriviUserKeyEnabled(ref general.Tag_RAM_Globale _ram)
        {
            // The bitmap is copied unchanged. Key k's enable flag, as LeggiChiavi_40 reads it, is
            // bit k % 8 of User_Key_Enable[k / 8].
            byte[] temp=new byte[_ram.User_Key_Enable.Length];

            for (int i = 0; i < _ram.User_Key_Enable.Length; i++)
            {
                temp[i] = _ram.User_Key_Enable[i];
            }

            // Targets eep_chiavi_abilitate, the same area that LeggiChiavi_40 reads for each key's
            // abilitato flag.
            if (write_d_d(temp, (ushort)_ram.User_Key_Enable.Length, mappaRam.eep_chiavi_abilitate, (ushort)_ram.User_Key_Enable.Length, (byte)0xff) == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Lettura User Key ABilitate centrale
        /// </summary>
        /// <param name="_ram">Variabile globale dei parametri</param>
        public bool LeggiUserKeyEnabled(ref general.Tag_RAM_Globale _ram)
        {
            byte[] temp=new byte[_ram.User_Key_Enable.Length];

            // Reads the raw enable bitmap from the area ScriviUserKeyEnabled writes.
            if (read_d_d( ref temp, (ushort)_ram.User_Key_Enable.Length, mappaRam.eep_chiavi_abilitate, (ushort)_ram.User_Key_Enable.Length, (byte)0xff) == 0)
            {
                // The copy count comes from _User_Key_Enable_Len, not from the array length, and
                // the array is left unchanged if the read fails.
                for (byte i = 0; i < _User_Key_Enable_Len; i++)
                {
                    _ram.User_Key_Enable[i] = temp[i];
                }
            }
            else
                return false;

            return true;
        }

        /// <summary>
        /// Scrittura User Key Acquisite centrale
        /// </summary>
        /// <param name="_ram">Variabile globale dei parametri</param>
        public bool ScriviUserKeyAcquisite(ref general.Tag_RAM_Globale _ram)
        {
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            byte[] temp = new byte[_ram.User_Key_Enable.Length];

            for (int i = 0; i < _ram.User_Key_Acquisite.Length; i++)
            {
                temp[i] = _ram.User_Key_Acquisite[i];
            }

            // The length passed comes from User_Key_Acquisite, and the target is
            // eep_chiavi_programmate, which LeggiUserKeyAcquisite reads.
            if (write_d_d(temp, (ushort)_ram.User_Key_Acquisite.Length, mappaRam.eep_chiavi_programmate, (ushort)_ram.User_Key_Acquisite.Length, (byte)0xff) == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Lettura User Key Acquisite da centrale
        /// </summary>
        /// <param name="_ram">Variabile globale dei parametri</param>
        public bool LeggiUserKeyAcquisite(ref general.Tag_RAM_Globale _ram)
        {
            byte[] temp = new byte[_ram.User_Key_Acquisite.Length];

            // Reads the acquired-key bytes from eep_chiavi_programmate.
            if (read_d_d( ref temp, (ushort)_ram.User_Key_Acquisite.Length, mappaRam.eep_chiavi_programmate, (ushort)_ram.User_Key_Acquisite.Length, 255) == 0)
            {
                // The copy count comes from _User_Key_Acquisite_Len, so it must not exceed either
                // buffer's length.
                for (byte i = 0; i < _User_Key_Acquisite_Len; i++)
                {
                    _ram.User_Key_Acquisite[i] = temp[i];
                }
            }
            else
                return false;

            return true;
        }
        #endregion

        #region Lettura/Scrittura chiavi seriali
        /// <summary>
        /// Scrittura Keyserial centrale
        /// </summary>
        /// <param name="_ram">Variabile globale dei parametri</param>
        public bool ScriviKeyserial(general.Tag_RAM_Globale _ram)
        {
            // The serial block uses 4 bytes per key: key i occupies bytes 4i to 4i+3, with data0
            // first. For example, key 3 occupies bytes 12 to 15.
            byte[] temp=new byte[mappaRam.MAX_NUM_CHIAVI_SERIAL];

            // The loop runs over general.MAX_NUM_CHIAVI keys, so MAX_NUM_CHIAVI_SERIAL must
            // provide at least 4 bytes per key.
            for (int i = 0; i < general.MAX_NUM_CHIAVI; i++)
            {
                temp[i * 0x04 + 0x00] = _ram.keyserial[i].data0;
                temp[0x01 + i * 0x04] = _ram.keyserial[i].data1;
                temp[0x02 + i * 0x04] = _ram.keyserial[i].data2;
                temp[0x03 + i * 0x04] = _ram.keyserial[i].data3;
            }

            // The whole serial block is written in one transfer to exf_chiavi_serial.
            if (write_d_d(temp, (ushort)mappaRam.MAX_NUM_CHIAVI_SERIAL, mappaRam.exf_chiavi_serial, (ushort)mappaRam.MAX_NUM_CHIAVI_SERIAL, 255) == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Lettura KeySerial da centrale
        /// </summary>
        /// <param name="_ram">Variabile globale dei parametri</param>
        public bool LeggiKeySerial(ref general.Tag_RAM_Globale _ram)
        {
            byte[] temp=new byte[mappaRam.MAX_NUM_CHIAVI_SERIAL];
            
            // Reads the whole serial block from exf_chiavi_serial, and nothing is changed if the
            // call does not return 0.
            if (read_d_d( ref temp, (ushort)mappaRam.MAX_NUM_CHIAVI_SERIAL, mappaRam.exf_chiavi_serial, (ushort)mappaRam.MAX_NUM_CHIAVI_SERIAL, 255) == 0)
            {
                // The loop bound is the class field _MAX_NUM_CHIAVI, and each key uses the same
                // 4-byte stride as the write.
                for (ushort i = 0; i < _MAX_NUM_CHIAVI; i++)
                {
                    _ram.keyserial[i].data0 = temp[i * 0x04 + 0x00];
                    _ram.keyserial[i].data1 = temp[i * 0x04 + 0x01];
                    _ram.keyserial[i].data2 = temp[i * 0x04 + 0x02];
                    _ram.keyserial[i].data3 = temp[i * 0x04 + 0x03];
                }
            }

            else
                return false;

            return true;
        }
        #endregion

        #region Lettura/Scrittura Shared Key e Sequence Number
        /// <summary>
        /// Lettura Shared KEys e Sequence Number da centrale
        /// </summary>
        /// <param name="_ram">Variabile globale dei parametri</param>
        /// <param name="IDRic">ID della ricevente</param>
        public bool LeggiSharedKey_SequenceNumber(ref general.Tag_RAM_Globale _ram, byte IDRic)
        {
            // Each receiver owns 400 bytes of sequence numbers, which is room for 100 entries of 4
            // bytes.
            byte[] temp1 = new byte[4];
            byte[] temp2 = new byte[400];
            int indice;

            // Each receiver's shared key is 4 bytes at eep_shared_keys + 4 × IDRic; for example,
            // receiver 2 starts at offset 8.
            indice = Convert.ToInt32(mappaRam.eep_shared_keys + 4 * IDRic);
            if (read_d_d(ref temp1, 0x04, indice, 0x04, 0xff) == 0)
            {
                // isUsato is set after any successful read, whatever the bytes hold. The key is
                // kept as four decimal bytes joined by '#', so 10,0,255,7 becomes "10#0#255#7",
                // the form that ScriviSharedKey_SequenceNumber splits.
                _ram.SharedKeys[IDRic].isUsato = true;
                _ram.SharedKeys[IDRic].SharedKey = temp1[0x00] + "#" + temp1[0x01] + "#" + temp1[0x02] + "#" + temp1[0x03];
            }
            else
                return false;

            // If the shared key read succeeded but the sequence read fails, SharedKeys[IDRic] is
            // already updated when the method returns false.
            int indice1;
            // Each receiver's block is 400 bytes at eep_sequence_number + 400 × IDRic; for
            // example, receiver 1 starts 400 bytes past the base.
            indice1 = Convert.ToInt32(mappaRam.eep_sequence_number + 400 * IDRic);

            if (read_d_d(ref temp2, 400, indice1, 400, 0xff) == 0)
            {
                _ram.SequenceNumber[IDRic].isUsato = true;
                // Entry Ind comes from bytes 4 × Ind to 4 × Ind + 3, so at most 100 entries fit.
                // Slots stored as 0xFF come back as "255#255#255#255", not as null.
                for (int Ind = 0; Ind < _MAX_NUM_RADIO_KEYS; Ind++)
                    _ram.SequenceNumber[IDRic].SequenceNumber[Ind] = temp2[Ind * 4] + "#" + temp2[Ind * 4 + 1] + "#" + temp2[Ind * 4 + 2] + "#" + temp2[Ind * 4 + 3];
            }
            else
                return false;

            return true;
        }

        /// <summary>
        /// Scrittura Shared KEys e Sequence Number da centrale
        /// </summary>
        /// <param name="_ram">Variabile globale dei parametri</param>
        /// <param name="IDRic">ID della ricevente</param>
        public bool ScriviSharedKey_SequenceNumber(general.Tag_RAM_Globale _ram, byte IDRic)
        {
            byte[] temp1 = new byte[4];
            byte[] temp2 = new byte[400];
            int indice;
            string[] tot = null;

            // Only the parts flagged isUsato are written. With neither flag set, the method writes
            // nothing and returns true.
            if (_ram.SharedKeys[IDRic].isUsato == true)
            {
                indice = Convert.ToInt32(mappaRam.eep_shared_keys + 4 * IDRic);
                tot = _ram.SharedKeys[IDRic].SharedKey.Split('#');
                // Only a string with exactly four '#'-separated parts fills temp1; otherwise temp1
                // keeps the values it was created with and is still written below. Each part must
                // be a decimal number from 0 to 255, or Convert.ToByte throws.
                if (tot.Length == 4)
                {
                    temp1[0x00] = Convert.ToByte(tot[0]);
                    temp1[0x01] = Convert.ToByte(tot[1]);
                    temp1[0x02] = Convert.ToByte(tot[2]);
                    temp1[0x03] = Convert.ToByte(tot[3]);
                }
                // A failed write returns before the sequence numbers are touched.
                if (write_d_d(temp1, 0x04, indice, 0x04, 0xff) != 0)
                    return false;
            }

            if (_ram.SequenceNumber[IDRic].isUsato == true)
            {
                int indice1;
                indice1 = Convert.ToInt32(mappaRam.eep_sequence_number + 400 * IDRic);
                // Entry j is packed into bytes 4j to 4j+3 of the receiver's block, the reverse of
                // the read.
                for (byte j = 0; j < general.MAX_NUM_RADIO_KEYS; j++)
                {
                    // A null entry is written as four 0xFF bytes, which a later read returns as
                    // "255#255#255#255".
                    if (_ram.SequenceNumber[IDRic].SequenceNumber[j] != null)
                    {
                        tot = _ram.SequenceNumber[IDRic].SequenceNumber[j].Split('#');
                        // As with the shared key, an entry that does not split into four parts
                        // leaves its four bytes as they were when the buffer was created.
                        if (tot.Length == 4)
                        {
                            temp2[j * 4] = Convert.ToByte(tot[0]);
                            temp2[j * 4 + 1] = Convert.ToByte(tot[1]);
                            temp2[j * 4 + 2] = Convert.ToByte(tot[2]);
                            temp2[j * 4 + 3] = Convert.ToByte(tot[3]);
                        }
                    }
                    else
                    {
                        temp2[j * 4] = 0xFF;
                        temp2[j * 4 + 1] = 0xFF;
                        temp2[j * 4 + 2] = 0xFF;
                        temp2[j * 4 + 3] = 0xFF;
                    }
                }
                // The receiver's whole 400-byte block is written in one call, so every slot in it
                // is overwritten.
                if (write_d_d(temp2, 400, indice1, 400, 0xff) != 0)
                    return false;
            }

            return true;
        }
        #endregion
    }
}
