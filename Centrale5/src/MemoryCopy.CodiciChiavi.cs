/*
 * Moves PIN codes, user-code enable bytes and key records between the in-memory Tag_RAM_Globale
 * image and device memory through read_d_d and write_d_d, treating a zero return as success. Each
 * PIN or key method takes either general.LEGGI_TUTTI, to move the whole table in one block, or a
 * single index, to move one fixed-size slot at the base address plus index times slot size. PINs
 * are stored as one byte per digit, with 0xff marking an unused position. Key reads go through
 * LeggiChiavi, which picks a record layout from the first three characters of _Firmware and pairs
 * each record with an enable bit from a separate packed bitmap; ScriviChiavi_10_20 encodes the
 * four-macro layout for writing. The read methods fill _ram only after their reads succeed, so on
 * failure the caller's data stays as it was.
 */
using System;
using System.Text;
using System.Timers;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.CompilerServices;
using myLib;

using System.Net.Sockets;
using onvif.services;

using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Discovery;



namespace Centrale5
{
    public partial class MemoryCopy
    {

        //PINCODICI
        public bool ScriviPinCodici(int quale, general.Tag_RAM_Globale _ram)
        {
            // Encodes PINs as six bytes each. Each character of the PIN, right-padded with spaces
            // to six, becomes its digit value, and each space becomes 0xff. With
            // general.LEGGI_TUTTI the whole table of MAX_NUM_CODICI slots is written at
            // exf_pin_codici. Otherwise only slot quale is written, using the first six bytes of
            // this buffer. Returns true only when write_d_d returns 0.
            byte[] temp1 = new byte[6 * general.MAX_NUM_CODICI];

            String stringa;
            if (quale == general.LEGGI_TUTTI)
            {
                stringa = "";
                for (int i = 0; i < general.MAX_NUM_CODICI; i++)
                {
                    stringa = _ram.Codici[i].pin;
                    // PadRight never truncates, so only the first six characters of a longer PIN
                    // are stored, and a null pin throws NullReferenceException here. Example:
                    // "1234" becomes "1234  ", which is encoded as 1,2,3,4,0xff,0xff at offsets
                    // i*6 to i*6+5.
                    stringa = stringa.PadRight(6);
                    for (byte y = 0; y < 6; y++)
                    {
                        // Convert.ToByte parses the one-character string as a decimal number, so a
                        // digit maps to 0 through 9 and any other non-space character throws
                        // FormatException. Blanks become 0xff, the marker LeggiPinCodici skips
                        // when it rebuilds the string.
                        if (stringa.Substring(y, 1) == " ") { temp1[(i * 6) + y] = 0xff; }
                        else { temp1[(i * 6) + y] = Convert.ToByte(stringa.Substring(y, 1)); }
                    }
                }


                // The whole table goes out in one write, so a single failure reports false for
                // every slot.
                if ((write_d_d(temp1, 6 * general.MAX_NUM_CODICI, mappaRam.exf_pin_codici, 6 * general.MAX_NUM_CODICI, 0xff) == 0)) // 0 OK;
                {
                    return true;
                }
                return false;
            }
            else
            {
                stringa = "";
                // Same encoding as the bulk branch, for one slot. quale must be a valid index into
                // _ram.Codici.
                stringa = _ram.Codici[quale].pin;
                stringa = stringa.PadRight(6);
                for (byte y = 0; y < 6; y++)
                {
                    if (stringa.Substring(y, 1) == " ") { temp1[y] = 0xff; }
                    else { temp1[y] = Convert.ToByte(stringa.Substring(y, 1)); }
                }

                // Slot quale starts 6 * quale bytes past the table base. For quale 3 that is
                // exf_pin_codici + 18.
                if ((write_d_d(temp1, 6, mappaRam.exf_pin_codici + (6 * quale), 6, 0xff) == 0)) // 0 OK;
                {
                    return true;
                }
                return false;
            }



        }
        public bool LeggiPinCodici(int quale, ref general.Tag_RAM_Globale _ram)
        {
            // Reverses ScriviPinCodici. Each six-byte slot becomes a string built by appending the
            // decimal value of every byte that is not 0xff, so 1,2,3,4,0xff,0xff gives "1234".
            // When the read fails or the bit-6 test fails, _ram is left unchanged.
            byte[] temp1 = new byte[6 * general.MAX_NUM_CODICI];
            String p;
            if (quale == general.LEGGI_TUTTI)
            {
                // The bit-6 test after this read looks at the second byte of the buffer, which in
                // this branch is the second position of slot 0. A digit from 0 to 9 never has bit
                // 6 set, but 0xff does.
                if ((read_d_d(ref temp1, 6 * general.MAX_NUM_CODICI, mappaRam.exf_pin_codici, 6 * general.MAX_NUM_CODICI, 0xff) == 0))
                {
                    //se qualcosa era scritto in bianco
                    if (myLib.general.IsBitSet(temp1[1], 6)) //se bit 6 alto, errore
                    { return false; }
                    for (int i = 0; i < general.MAX_NUM_CODICI; i++)
                    {
                        p = "";
                        for (byte y = 0; y < 6; y++)
                        {
                            // Bytes are appended with ToString(), so any byte above 9 adds more
                            // than one character. Positions holding 0xff add nothing, wherever
                            // they fall in the slot.
                            if (temp1[(6 * i) + y] != 0xff) { p = p + temp1[(6 * i) + y].ToString(); }
                        }
                        _ram.Codici[i].pin = p;
                    }
                    return true;
                }
                return false;
            }
            else
            {
                // Only the six bytes of slot quale are read, into the start of the buffer, so the
                // bit-6 test below checks the second position of this slot.
                if ((read_d_d(ref temp1, 6, mappaRam.exf_pin_codici + (6 * quale), 6, 0xff) == 0))
                {
                    //se qualcosa era scritto in bianco
                    if (myLib.general.IsBitSet(temp1[1], 6)) //se bit 6 alto, errore
                    { return false; }
                    // Same decoding as the bulk branch, applied to the first six buffer bytes
                    // only.
                    p = "";
                    for (int i = 0; i < 6; i++)
                    {
                        if (temp1[i] != 0xff) { p = p + temp1[i].ToString(); }
                    }
                    _ram.Codici[quale].pin = p;
                    return true;
                }
                return false;
            }


        }
        public bool ScriviUserCodeEnabled(ref general.Tag_RAM_Globale _ram)
        {
            // Copies _ram.User_Code_Enable byte for byte into a new buffer and writes all of it at
            // eep_user_code_enable. The array's current length sets how many device bytes are
            // written.
            ASCIIEncoding s = new ASCIIEncoding();
            byte[] temp1 = new byte[_ram.User_Code_Enable.Length];
            for (int y = 0; y < _ram.User_Code_Enable.Length; y++)
            {
                temp1[y] = _ram.User_Code_Enable[y];
            }
            if ((write_d_d(temp1, _ram.User_Code_Enable.Length, mappaRam.eep_user_code_enable, _ram.User_Code_Enable.Length, 0xff) == 0)) // 0 OK;
            {
                return true;
            }
            return false;
        }
        public bool LeggiUserCodeEnabled(ref general.Tag_RAM_Globale _ram)
        {

            // Reads User_Code_Enable.Length bytes from eep_user_code_enable, then copies
            // _User_Code_Enable_Len of them into _ram.User_Code_Enable. The array is updated only
            // when read_d_d returns 0; otherwise false is returned and the array is untouched.
            byte[] temp1 = new byte[_ram.User_Code_Enable.Length];

            if (read_d_d(ref temp1, _ram.User_Code_Enable.Length, mappaRam.eep_user_code_enable, _ram.User_Code_Enable.Length, 0xff) == 0) // 0 OK;
            {
                for (byte y = 0; y < _User_Code_Enable_Len; y++)
                {
                    _ram.User_Code_Enable[y] = temp1[y];
                }
            }
            else
            { return false; }
            return true;
        }

        //CHIAVI 
        private bool VerificaAbilitazioneChiave(byte[] temp1, ushort i)
        {
            // Tests the enable flag of key i in a packed bitmap holding eight keys per byte. i / 8
            // selects the byte and i % 8 the bit, as numbered by myLib.general.IsBitSet. Example:
            // key 13 is bit 5 of byte 1. For i of 2048 or more, i / 8 exceeds 255 and
            // Convert.ToByte throws OverflowException.
            byte q;
            byte b;

            q = Convert.ToByte(i / 8);
            b = Convert.ToByte(i % 8);

            return myLib.general.IsBitSet(temp1[q], b);

        }

        public bool LeggiChiavi_10_20(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // Decodes key records in the four-macro layout. In each record, bytes 0 to 3 hold aree
            // in little-endian order. Each macro then takes four bytes: tipo, one byte not read,
            // then parametro low and high. Byte 20 is opzioni and byte 21 is timer. Each key's
            // enable flag comes from the separate bitmap at eep_chiavi_abilitate, not from the
            // record.
            byte temp;
            if (quale == general.LEGGI_TUTTI) //leggi Tutte
            {
                byte[] temp1 = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI];
                // The bitmap needs one bit per key. MAX_NUM_CHIAVI / 8 + 1 bytes always covers
                // that, with one spare byte when MAX_NUM_CHIAVI is a multiple of 8. Example: 100
                // keys give 13 bytes, which is 104 bits.
                byte[] temp2 = new byte[((general.MAX_NUM_CHIAVI / 8) + 1)];

                // The bitmap read result is kept in temp and checked only together with the record
                // read below, so both reads are always attempted.
                temp = read_d_d(ref temp2, ((general.MAX_NUM_CHIAVI / 8) + 1), mappaRam.eep_chiavi_abilitate, ((general.MAX_NUM_CHIAVI / 8) + 1), 0xff);

                // The non-short-circuit & evaluates both sides, and the table is decoded only when
                // both reads returned 0.
                if ((read_d_d(ref temp1, mappaRam.MAX_NUM_STRUCT_CHIAVI, mappaRam.exf_prg_chiavi, mappaRam.MAX_NUM_STRUCT_CHIAVI, 0xff) == 0) & (temp == 0)) // 0 OK;
                {
                    // Record i starts at i * MAX_NUM_DATI_CHIAVI in the block, so
                    // MAX_NUM_STRUCT_CHIAVI must cover _MAX_NUM_CHIAVI records or the indexing
                    // below throws IndexOutOfRangeException.
                    for (ushort i = 0; i < _MAX_NUM_CHIAVI; i++)//TUTTE
                    {
                        _ram.Chiavi[i].abilitato = VerificaAbilitazioneChiave(temp2, i);
                        // Little-endian assembly: bytes 0x01,0x02,0x00,0x00 give 0x00000201, which
                        // is 513.
                        _ram.Chiavi[i].aree = Convert.ToUInt32(temp1[(i * general.MAX_NUM_DATI_CHIAVI)]) + (Convert.ToUInt32(temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 1]) << 8) + (Convert.ToUInt32(temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 2]) << 16) + (Convert.ToUInt32(temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 3]) << 24);
                        _ram.Chiavi[i].macro_chiave.tipo = temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 4];
                        // Byte 5 of the record is skipped. parametro is the low byte at offset 6
                        // plus the byte at offset 7 shifted left by 8, so 0x34,0x12 gives 0x1234.
                        _ram.Chiavi[i].macro_chiave.parametro = (UInt16)(temp1[i * general.MAX_NUM_DATI_CHIAVI + 6] + (temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 7] << 8));
                        _ram.Chiavi[i].macro_chiave1.tipo = temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 8];
                        _ram.Chiavi[i].macro_chiave1.parametro = (UInt16)(temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 10] + (temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 11] << 8));
                        _ram.Chiavi[i].macro_chiave2.tipo = temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 12];
                        _ram.Chiavi[i].macro_chiave2.parametro = (UInt16)(temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 14] + (temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 15] << 8));
                        _ram.Chiavi[i].macro_chiave3.tipo = temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 16];
                        _ram.Chiavi[i].macro_chiave3.parametro = (UInt16)(temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 18] + (temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 19] << 8));
                        _ram.Chiavi[i].opzioni.byte_opzioni = temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 20];
                        _ram.Chiavi[i].timer = temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 21];
                    }
                }
                else
                { return false; }
            }
            else  //leggi quella singola richiesta
            {
                // One record of MAX_NUM_DATI_CHIAVI bytes is read at exf_prg_chiavi + quale *
                // MAX_NUM_DATI_CHIAVI. Offsets up to 21 need that size to be at least 22, or the
                // decoding below throws IndexOutOfRangeException.
                var temp1 = new byte[general.MAX_NUM_DATI_CHIAVI];
                byte[] temp2 = new byte[1];

                // Only the bitmap byte holding this key is read. Example: quale 10 reads byte
                // eep_chiavi_abilitate + 1, and bit 10 % 8 = 2 of it is tested below.
                temp = read_d_d(ref temp2, 1, mappaRam.eep_chiavi_abilitate + (quale / 8), 1, 0xff);

                if ((read_d_d(ref temp1, general.MAX_NUM_DATI_CHIAVI, mappaRam.exf_prg_chiavi + quale * (int)general.MAX_NUM_DATI_CHIAVI, general.MAX_NUM_DATI_CHIAVI, 0xff) == 0) & (temp == 0)) // 0 OK;
                {
                    // Same bit rule as VerificaAbilitazioneChiave, applied to the one byte read
                    // above.
                    _ram.Chiavi[quale].abilitato = myLib.general.IsBitSet(temp2[0], Convert.ToByte(quale % 8));                    
                    _ram.Chiavi[quale].aree = Convert.ToUInt32(temp1[0]) + (Convert.ToUInt32(temp1[1]) << 8) + (Convert.ToUInt32(temp1[2]) << 16) + (Convert.ToUInt32(temp1[3]) << 24);
                    _ram.Chiavi[quale].macro_chiave.tipo = temp1[4];
                    _ram.Chiavi[quale].macro_chiave.parametro = (UInt16)(temp1[6] + (temp1[7] << 8));
                    _ram.Chiavi[quale].macro_chiave1.tipo = temp1[8];
                    _ram.Chiavi[quale].macro_chiave1.parametro = (UInt16)(temp1[10] + (temp1[11] << 8));
                    _ram.Chiavi[quale].macro_chiave2.tipo = temp1[12];
                    _ram.Chiavi[quale].macro_chiave2.parametro = (UInt16)(temp1[14] + (temp1[15] << 8));
                    _ram.Chiavi[quale].macro_chiave3.tipo = temp1[16];
                    _ram.Chiavi[quale].macro_chiave3.parametro = (UInt16)(temp1[18] + (temp1[19] << 8));
                    _ram.Chiavi[quale].opzioni.byte_opzioni = temp1[20];
                    _ram.Chiavi[quale].timer = temp1[21];
                }
                else
                { return false; }
            }
            return true;
        }
        public bool LeggiChiavi_30(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // Same flow as LeggiChiavi_10_20, but for the eight-macro layout. After aree in bytes
            // 0 to 3, macro k occupies four bytes from 4 + 4k, with tipo at 4 + 4k and parametro
            // at 6 + 4k and 7 + 4k. opzioni follows at 36 and timer at 37. A single-key read
            // therefore needs MAX_NUM_DATI_CHIAVI to be at least 38.
            byte temp;
            if (quale == general.LEGGI_TUTTI) //leggi Tutte
            {
                byte[] temp1 = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI];
                byte[] temp2 = new byte[((general.MAX_NUM_CHIAVI / 8) + 1)];

                // Bulk and single-key bitmap handling here match LeggiChiavi_10_20 exactly; only
                // the record offsets differ.
                temp = read_d_d(ref temp2, ((general.MAX_NUM_CHIAVI / 8) + 1), mappaRam.eep_chiavi_abilitate, ((general.MAX_NUM_CHIAVI / 8) + 1), 0xff);

                if ((read_d_d(ref temp1, mappaRam.MAX_NUM_STRUCT_CHIAVI, mappaRam.exf_prg_chiavi, mappaRam.MAX_NUM_STRUCT_CHIAVI, 0xff) == 0) & (temp == 0)) // 0 OK;
                {
                    for (ushort i = 0; i < _MAX_NUM_CHIAVI; i++)//TUTTE
                    {
                        _ram.Chiavi[i].abilitato = VerificaAbilitazioneChiave(temp2, i);
                        _ram.Chiavi[i].aree = Convert.ToUInt32(temp1[(i * general.MAX_NUM_DATI_CHIAVI)]) + (Convert.ToUInt32(temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 1]) << 8) + (Convert.ToUInt32(temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 2]) << 16) + (Convert.ToUInt32(temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 3]) << 24);
                        _ram.Chiavi[i].macro_chiave.tipo = temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 4];
                        _ram.Chiavi[i].macro_chiave.parametro = (UInt16)(temp1[i * general.MAX_NUM_DATI_CHIAVI + 6] + (temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 7] << 8));
                        _ram.Chiavi[i].macro_chiave1.tipo = temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 8];
                        _ram.Chiavi[i].macro_chiave1.parametro = (UInt16)(temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 10] + (temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 11] << 8));
                        _ram.Chiavi[i].macro_chiave2.tipo = temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 12];
                        _ram.Chiavi[i].macro_chiave2.parametro = (UInt16)(temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 14] + (temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 15] << 8));
                        _ram.Chiavi[i].macro_chiave3.tipo = temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 16];
                        _ram.Chiavi[i].macro_chiave3.parametro = (UInt16)(temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 18] + (temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 19] << 8));
                        // Macros 4 to 7 continue the four-byte stride. Macro 4 starts at offset
                        // 20, which is where opzioni sits in the four-macro layout, so a record
                        // must be decoded with the layout that wrote it.
                        _ram.Chiavi[i].macro_chiave4.tipo = temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 20];
                        _ram.Chiavi[i].macro_chiave4.parametro = (UInt16)(temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 22] + (temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 23] << 8));
                        _ram.Chiavi[i].macro_chiave5.tipo = temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 24];
                        _ram.Chiavi[i].macro_chiave5.parametro = (UInt16)(temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 26] + (temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 27] << 8));
                        _ram.Chiavi[i].macro_chiave6.tipo = temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 28];
                        _ram.Chiavi[i].macro_chiave6.parametro = (UInt16)(temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 30] + (temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 31] << 8));
                        _ram.Chiavi[i].macro_chiave7.tipo = temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 32];
                        _ram.Chiavi[i].macro_chiave7.parametro = (UInt16)(temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 34] + (temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 35] << 8));
                        _ram.Chiavi[i].opzioni.byte_opzioni = temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 36];
                        _ram.Chiavi[i].timer = temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 37];
                    }
                }
                else
                { return false; }
            }
            else  //leggi quella singola richiesta
            {
                var temp1 = new byte[general.MAX_NUM_DATI_CHIAVI];
                byte[] temp2 = new byte[1];
                // Example: quale 10 reads bitmap byte eep_chiavi_abilitate + 1 and, below, tests
                // bit 2 of it.
                temp = read_d_d(ref temp2, 1, mappaRam.eep_chiavi_abilitate + (quale / 8), 1, 0xff);

                if ((read_d_d(ref temp1, general.MAX_NUM_DATI_CHIAVI, mappaRam.exf_prg_chiavi + quale * (int)general.MAX_NUM_DATI_CHIAVI, general.MAX_NUM_DATI_CHIAVI, 0xff) == 0) & (temp == 0)) // 0 OK;
                {
                    _ram.Chiavi[quale].abilitato = myLib.general.IsBitSet(temp2[0], Convert.ToByte(quale % 8));
                    _ram.Chiavi[quale].aree = Convert.ToUInt32(temp1[0]) + (Convert.ToUInt32(temp1[1]) << 8) + (Convert.ToUInt32(temp1[2]) << 16) + (Convert.ToUInt32(temp1[3]) << 24);
                    _ram.Chiavi[quale].macro_chiave.tipo = temp1[4];
                    _ram.Chiavi[quale].macro_chiave.parametro = (UInt16)(temp1[6] + (temp1[7] << 8));
                    _ram.Chiavi[quale].macro_chiave1.tipo = temp1[8];
                    _ram.Chiavi[quale].macro_chiave1.parametro = (UInt16)(temp1[10] + (temp1[11] << 8));
                    _ram.Chiavi[quale].macro_chiave2.tipo = temp1[12];
                    _ram.Chiavi[quale].macro_chiave2.parametro = (UInt16)(temp1[14] + (temp1[15] << 8));
                    _ram.Chiavi[quale].macro_chiave3.tipo = temp1[16];
                    _ram.Chiavi[quale].macro_chiave3.parametro = (UInt16)(temp1[18] + (temp1[19] << 8));
                    _ram.Chiavi[quale].macro_chiave4.tipo = temp1[20];
                    _ram.Chiavi[quale].macro_chiave4.parametro = (UInt16)(temp1[22] + (temp1[23] << 8));
                    _ram.Chiavi[quale].macro_chiave5.tipo = temp1[24];
                    _ram.Chiavi[quale].macro_chiave5.parametro = (UInt16)(temp1[26] + (temp1[27] << 8));
                    _ram.Chiavi[quale].macro_chiave6.tipo = temp1[28];
                    _ram.Chiavi[quale].macro_chiave6.parametro = (UInt16)(temp1[30] + (temp1[31] << 8));
                    _ram.Chiavi[quale].macro_chiave7.tipo = temp1[32];
                    _ram.Chiavi[quale].macro_chiave7.parametro = (UInt16)(temp1[34] + (temp1[35] << 8));
                    _ram.Chiavi[quale].opzioni.byte_opzioni = temp1[36];
                    _ram.Chiavi[quale].timer = temp1[37];
                }
                else
                { return false; }
            }
            return true;
        }

        public bool LeggiChiavi_40(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // Decodes exactly as LeggiChiavi_30, with the same offsets and the same enable-bitmap
            // handling. LeggiChiavi uses this layout for "4.0", "5.0" and any unlisted firmware
            // prefix.
            byte temp;
            if (quale == general.LEGGI_TUTTI) //leggi Tutte
            {
                byte[] temp1 = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI];
                byte[] temp2 = new byte[((general.MAX_NUM_CHIAVI / 8) + 1)];

                temp = read_d_d(ref temp2, ((general.MAX_NUM_CHIAVI / 8) + 1), mappaRam.eep_chiavi_abilitate, ((general.MAX_NUM_CHIAVI / 8) + 1), 0xff);

                if ((read_d_d(ref temp1, mappaRam.MAX_NUM_STRUCT_CHIAVI, mappaRam.exf_prg_chiavi, mappaRam.MAX_NUM_STRUCT_CHIAVI, 0xff) == 0) & (temp == 0)) // 0 OK;
                {
                    for (ushort i = 0; i < _MAX_NUM_CHIAVI; i++)//TUTTE
                    {
                        _ram.Chiavi[i].abilitato = VerificaAbilitazioneChiave(temp2, i);
                        _ram.Chiavi[i].aree = Convert.ToUInt32(temp1[(i * general.MAX_NUM_DATI_CHIAVI)]) + (Convert.ToUInt32(temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 1]) << 8) + (Convert.ToUInt32(temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 2]) << 16) + (Convert.ToUInt32(temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 3]) << 24);
                        _ram.Chiavi[i].macro_chiave.tipo = temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 4];
                        _ram.Chiavi[i].macro_chiave.parametro = (UInt16)(temp1[i * general.MAX_NUM_DATI_CHIAVI + 6] + (temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 7] << 8));
                        _ram.Chiavi[i].macro_chiave1.tipo = temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 8];
                        _ram.Chiavi[i].macro_chiave1.parametro = (UInt16)(temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 10] + (temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 11] << 8));
                        _ram.Chiavi[i].macro_chiave2.tipo = temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 12];
                        _ram.Chiavi[i].macro_chiave2.parametro = (UInt16)(temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 14] + (temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 15] << 8));
                        _ram.Chiavi[i].macro_chiave3.tipo = temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 16];
                        _ram.Chiavi[i].macro_chiave3.parametro = (UInt16)(temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 18] + (temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 19] << 8));
                        _ram.Chiavi[i].macro_chiave4.tipo = temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 20];
                        _ram.Chiavi[i].macro_chiave4.parametro = (UInt16)(temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 22] + (temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 23] << 8));
                        _ram.Chiavi[i].macro_chiave5.tipo = temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 24];
                        _ram.Chiavi[i].macro_chiave5.parametro = (UInt16)(temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 26] + (temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 27] << 8));
                        _ram.Chiavi[i].macro_chiave6.tipo = temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 28];
                        _ram.Chiavi[i].macro_chiave6.parametro = (UInt16)(temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 30] + (temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 31] << 8));
                        _ram.Chiavi[i].macro_chiave7.tipo = temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 32];
                        _ram.Chiavi[i].macro_chiave7.parametro = (UInt16)(temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 34] + (temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 35] << 8));
                        _ram.Chiavi[i].opzioni.byte_opzioni = temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 36];
                        _ram.Chiavi[i].timer = temp1[(i * general.MAX_NUM_DATI_CHIAVI) + 37];
                    }
                }
                else
                { return false; }
            }
            else  //leggi quella singola richiesta
            {
                var temp1 = new byte[general.MAX_NUM_DATI_CHIAVI];
                byte[] temp2 = new byte[1];
                // The single-key path reads one bitmap byte and one record, just as in
                // LeggiChiavi_30.
                temp = read_d_d(ref temp2, 1, mappaRam.eep_chiavi_abilitate + (quale / 8), 1, 0xff);

                if ((read_d_d(ref temp1, general.MAX_NUM_DATI_CHIAVI, mappaRam.exf_prg_chiavi + quale * (int)general.MAX_NUM_DATI_CHIAVI, general.MAX_NUM_DATI_CHIAVI, 0xff) == 0) & (temp == 0)) // 0 OK;
                {
                    _ram.Chiavi[quale].abilitato = myLib.general.IsBitSet(temp2[0], Convert.ToByte(quale % 8));
                    _ram.Chiavi[quale].aree = Convert.ToUInt32(temp1[0]) + (Convert.ToUInt32(temp1[1]) << 8) + (Convert.ToUInt32(temp1[2]) << 16) + (Convert.ToUInt32(temp1[3]) << 24);
                    _ram.Chiavi[quale].macro_chiave.tipo = temp1[4];
                    _ram.Chiavi[quale].macro_chiave.parametro = (UInt16)(temp1[6] + (temp1[7] << 8));
                    _ram.Chiavi[quale].macro_chiave1.tipo = temp1[8];
                    _ram.Chiavi[quale].macro_chiave1.parametro = (UInt16)(temp1[10] + (temp1[11] << 8));
                    _ram.Chiavi[quale].macro_chiave2.tipo = temp1[12];
                    _ram.Chiavi[quale].macro_chiave2.parametro = (UInt16)(temp1[14] + (temp1[15] << 8));
                    _ram.Chiavi[quale].macro_chiave3.tipo = temp1[16];
                    _ram.Chiavi[quale].macro_chiave3.parametro = (UInt16)(temp1[18] + (temp1[19] << 8));
                    _ram.Chiavi[quale].macro_chiave4.tipo = temp1[20];
                    _ram.Chiavi[quale].macro_chiave4.parametro = (UInt16)(temp1[22] + (temp1[23] << 8));
                    _ram.Chiavi[quale].macro_chiave5.tipo = temp1[24];
                    _ram.Chiavi[quale].macro_chiave5.parametro = (UInt16)(temp1[26] + (temp1[27] << 8));
                    _ram.Chiavi[quale].macro_chiave6.tipo = temp1[28];
                    _ram.Chiavi[quale].macro_chiave6.parametro = (UInt16)(temp1[30] + (temp1[31] << 8));
                    _ram.Chiavi[quale].macro_chiave7.tipo = temp1[32];
                    _ram.Chiavi[quale].macro_chiave7.parametro = (UInt16)(temp1[34] + (temp1[35] << 8));
                    _ram.Chiavi[quale].opzioni.byte_opzioni = temp1[36];
                    _ram.Chiavi[quale].timer = temp1[37];
                }
                else
                { return false; }
            }
            return true;
        }
        public bool LeggiChiavi(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // Chooses the record layout from the first three characters of _Firmware. "1.0" and
            // "2.0" use the four-macro decoder; every other value uses an eight-macro one.
            // Example: a _Firmware of "3.1.7" yields "3.1" and LeggiChiavi_30. A _Firmware shorter
            // than three characters makes Substring throw ArgumentOutOfRangeException.
            bool ret;
            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                    ret = LeggiChiavi_10_20(ref _ram, quale);
                    break;
                case "3.0":
                case "3.1":
                    ret = LeggiChiavi_30(ref _ram, quale);
                    break;
                case "4.0":
                case "5.0":
                    ret = LeggiChiavi_40(ref _ram, quale);
                    break;
                // Unlisted prefixes, such as "6.0", fall back to the LeggiChiavi_40 layout.
                default:
                    ret = LeggiChiavi_40(ref _ram, quale);
                    break;
            }
            
            return ret;

        }
        public bool ScriviChiavi_10_20(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // Encodes keys in the four-macro layout that LeggiChiavi_10_20 reads, and writes them
            // to the record area at exf_prg_chiavi. Only the records are written: abilitato is
            // read from the bitmap at eep_chiavi_abilitate and is not stored by this method. With
            // general.LEGGI_TUTTI every record goes out in one block; otherwise only record quale
            // is written, at its own offset.
            byte temp;
            byte[] temp1;
            ushort i;
            if (quale == general.LEGGI_TUTTI)
            {
                temp1 = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI];
                for (i = 0; i < general.MAX_NUM_CHIAVI; i++)
                {

                    // aree is split little-endian. Each mask and shift leaves a value from 0 to
                    // 255, so Convert.ToByte cannot overflow. Example: 0x00010203 is stored as
                    // 0x03,0x02,0x01,0x00.
                    temp1[i * general.MAX_NUM_DATI_CHIAVI] = Convert.ToByte(_ram.Chiavi[i].aree & 0x000000FF);
                    temp1[i * general.MAX_NUM_DATI_CHIAVI + 1] = Convert.ToByte((_ram.Chiavi[i].aree & 0x0000FF00) >> 8);
                    temp1[i * general.MAX_NUM_DATI_CHIAVI + 2] = Convert.ToByte((_ram.Chiavi[i].aree & 0x00FF0000) >> 16);
                    temp1[i * general.MAX_NUM_DATI_CHIAVI + 3] = Convert.ToByte((_ram.Chiavi[i].aree & 0xFF000000) >> 24);

                    // The cast keeps only the low eight bits of tipo. Byte 5 is written as 0; it
                    // is the byte the readers skip.
                    temp1[i * general.MAX_NUM_DATI_CHIAVI + 4] = (byte)_ram.Chiavi[i].macro_chiave.tipo;
                    temp1[i * general.MAX_NUM_DATI_CHIAVI + 5] = Convert.ToByte(0x00);
                    // parametro is stored low byte first, matching the reader: 0x1234 becomes 0x34
                    // at offset 6 and 0x12 at offset 7.
                    temp1[i * general.MAX_NUM_DATI_CHIAVI + 6] = (byte)(_ram.Chiavi[i].macro_chiave.parametro & 0x00FF);
                    temp1[i * general.MAX_NUM_DATI_CHIAVI + 7] = (byte)((_ram.Chiavi[i].macro_chiave.parametro & 0xFF00) >> 8);

                    temp1[i * general.MAX_NUM_DATI_CHIAVI + 8] = (byte)_ram.Chiavi[i].macro_chiave1.tipo;
                    temp1[i * general.MAX_NUM_DATI_CHIAVI + 9] = Convert.ToByte(0x00);
                    temp1[i * general.MAX_NUM_DATI_CHIAVI + 10] = (byte)(_ram.Chiavi[i].macro_chiave1.parametro & 0x00FF);
                    temp1[i * general.MAX_NUM_DATI_CHIAVI + 11] = (byte)((_ram.Chiavi[i].macro_chiave1.parametro & 0xFF00) >> 8);

                    temp1[i * general.MAX_NUM_DATI_CHIAVI + 12] = (byte)_ram.Chiavi[i].macro_chiave2.tipo;
                    temp1[i * general.MAX_NUM_DATI_CHIAVI + 13] = Convert.ToByte(0x00);
                    temp1[i * general.MAX_NUM_DATI_CHIAVI + 14] = (byte)(_ram.Chiavi[i].macro_chiave2.parametro & 0x00FF);
                    temp1[i * general.MAX_NUM_DATI_CHIAVI + 15] = (byte)((_ram.Chiavi[i].macro_chiave2.parametro & 0xFF00) >> 8);

                    temp1[i * general.MAX_NUM_DATI_CHIAVI + 16] = (byte)_ram.Chiavi[i].macro_chiave3.tipo;
                    temp1[i * general.MAX_NUM_DATI_CHIAVI + 17] = Convert.ToByte(0x00);
                    temp1[i * general.MAX_NUM_DATI_CHIAVI + 18] = (byte)(_ram.Chiavi[i].macro_chiave3.parametro & 0x00FF);
                    temp1[i * general.MAX_NUM_DATI_CHIAVI + 19] = (byte)((_ram.Chiavi[i].macro_chiave3.parametro & 0xFF00) >> 8);

                    // Bytes 20 and 21 must stay at these offsets to match LeggiChiavi_10_20. If
                    // this layout is decoded by the eight-macro readers, opzioni and timer land
                    // where macro 4 is read.
                    temp1[i * general.MAX_NUM_DATI_CHIAVI + 20] = _ram.Chiavi[i].opzioni.byte_opzioni;
                    temp1[i * general.MAX_NUM_DATI_CHIAVI + 21] = _ram.Chiavi[i].timer;
                }
                // Any record bytes past offset 21 were never assigned, so they are written as the
                // zeros the array allocation gave them.
                temp = write_d_d(temp1, mappaRam.MAX_NUM_STRUCT_CHIAVI, mappaRam.exf_prg_chiavi, mappaRam.MAX_NUM_STRUCT_CHIAVI, 0xff);
                byte t = 0;
                // t is always 0 here, so the result depends on temp alone.
                if ((temp == 0 && t == 0))// 0 OK;
                {
                    return true;
                }
                return false;
            }
            else
            {
                // Single record: the same byte layout starting at offset 0. The buffer must be at
                // least 22 bytes for these offsets, and any bytes past 21 are written as 0.
                temp1 = new byte[general.MAX_NUM_DATI_CHIAVI];
                temp1[0] = Convert.ToByte(_ram.Chiavi[quale].aree & 0x000000FF);
                temp1[1] = Convert.ToByte((_ram.Chiavi[quale].aree & 0x0000FF00) >> 8);
                temp1[2] = Convert.ToByte((_ram.Chiavi[quale].aree & 0x00FF0000) >> 16);
                temp1[3] = Convert.ToByte((_ram.Chiavi[quale].aree & 0xFF000000) >> 24);

                temp1[4] = (byte)_ram.Chiavi[quale].macro_chiave.tipo;
                temp1[5] = Convert.ToByte(0x00);
                temp1[6] = (byte)(_ram.Chiavi[quale].macro_chiave.parametro & 0x00FF);
                temp1[7] = (byte)((_ram.Chiavi[quale].macro_chiave.parametro & 0xFF00) >> 8);

                temp1[8] = (byte)_ram.Chiavi[quale].macro_chiave1.tipo;
                temp1[9] = Convert.ToByte(0x00);
                temp1[10] = (byte)(_ram.Chiavi[quale].macro_chiave1.parametro & 0x00FF);
                temp1[11] = (byte)((_ram.Chiavi[quale].macro_chiave1.parametro & 0xFF00) >> 8);

                temp1[12] = (byte)_ram.Chiavi[quale].macro_chiave2.tipo;
                temp1[13] = Convert.ToByte(0x00);
                temp1[14] = (byte)(_ram.Chiavi[quale].macro_chiave2.parametro & 0x00FF);
                temp1[15] = (byte)((_ram.Chiavi[quale].macro_chiave2.parametro & 0xFF00) >> 8);

                temp1[16] = (byte)_ram.Chiavi[quale].macro_chiave3.tipo;
                temp1[17] = Convert.ToByte(0x00);
                temp1[18] = (byte)(_ram.Chiavi[quale].macro_chiave3.parametro & 0x00FF);
                temp1[19] = (byte)((_ram.Chiavi[quale].macro_chiave3.parametro & 0xFF00) >> 8);

                temp1[20] = _ram.Chiavi[quale].opzioni.byte_opzioni;
                temp1[21] = _ram.Chiavi[quale].timer;
                // The record lands at exf_prg_chiavi + quale * MAX_NUM_DATI_CHIAVI. For quale 2
                // that is two record lengths past the base.
                temp = write_d_d(temp1, general.MAX_NUM_DATI_CHIAVI, mappaRam.exf_prg_chiavi + quale * general.MAX_NUM_DATI_CHIAVI, (int)general.MAX_NUM_DATI_CHIAVI, 0xff);
                byte t = 0;
                if ((temp == 0 && t == 0))// 0 OK;
                {
                    return true;
                }
                return false;
            }
        }
    }
}
