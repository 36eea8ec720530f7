/*
 * Moves GPRS, 4G APN, option-bit, AND-zone, web API and outgoing HTTP command settings between the
 * in-memory Tag_RAM_Globale structure and device memory. It uses read_d_d, write_d_d and
 * write_d_sl, and treats each transfer as successful only when it returns 0. Writers pack fields
 * into byte buffers at fixed offsets and sizes taken from mappaRam and general, and readers decode
 * the same layouts; multi-byte numbers are stored low byte first. The option and web API writers
 * read the existing block first and change only their own bytes, so other settings in those blocks
 * survive. Methods stop and return false at the first failed transfer they check, without undoing
 * writes already made.
 */
using System;
using Infragistics.Win;
using myLib;
using System.Security.Cryptography;

namespace Centrale6
{
    public partial class MemoryCopy
    {

        /// <summary>
        /// Writes six GPRS strings, each to its own address with write_d_sl, in a fixed order. The
        /// full fixed-size buffer is written, so the whole field slot is replaced, not only the
        /// bytes holding the text. A failure at any step skips the remaining fields, but fields
        /// already written stay written.
        /// </summary>
        public bool ScriviGprsNexus(ref general.Tag_RAM_Globale _ram)
        {
            byte[] bbyte = new byte[mappaRam.MAX_EEP_SL_APN_NAME];
            myLib.general.StrTobyte(ref bbyte, _ram.gprs.APN_NAME.Length, _ram.gprs.APN_NAME);
            if (write_d_sl(bbyte, mappaRam.MAX_EEP_SL_APN_NAME, mappaRam.eep_sl_apn_name, mappaRam.MAX_EEP_SL_APN_NAME) != 0) goto nodata;
            // A fresh buffer is allocated for each field because each has its own maximum size,
            // and so no bytes from the previous field carry over into the next slot.
            bbyte = new byte[mappaRam.MAX_EEP_SL_USER_APN];
            myLib.general.StrTobyte(ref bbyte, _ram.gprs.USER_APN.Length, _ram.gprs.USER_APN);
            if (write_d_sl(bbyte, mappaRam.MAX_EEP_SL_USER_APN, mappaRam.eep_sl_user_apn, mappaRam.MAX_EEP_SL_USER_APN) != 0) goto nodata;
            bbyte = new byte[mappaRam.MAX_EEP_SL_PASS_APN];
            myLib.general.StrTobyte(ref bbyte, _ram.gprs.PASS_APN.Length, _ram.gprs.PASS_APN);
            if (write_d_sl(bbyte, mappaRam.MAX_EEP_SL_PASS_APN, mappaRam.eep_sl_pass_apn, mappaRam.MAX_EEP_SL_PASS_APN) != 0) goto nodata;
            bbyte = new byte[mappaRam.MAX_EEP_SL_PORT];
            myLib.general.StrTobyte(ref bbyte, _ram.gprs.PORT.Length, _ram.gprs.PORT);
            if (write_d_sl(bbyte, mappaRam.MAX_EEP_SL_PORT, mappaRam.eep_sl_port, mappaRam.MAX_EEP_SL_PORT) != 0) goto nodata;
            bbyte = new byte[mappaRam.MAX_EEP_SL_DOMAIN_NAME];
            myLib.general.StrTobyte(ref bbyte, _ram.gprs.DOMAIN_NAME.Length, _ram.gprs.DOMAIN_NAME);
            if (write_d_sl(bbyte, mappaRam.MAX_EEP_SL_DOMAIN_NAME, mappaRam.eep_sl_domain_name, mappaRam.MAX_EEP_SL_DOMAIN_NAME) != 0) goto nodata;
            bbyte = new byte[mappaRam.MAX_EEP_SL_USER_NAME];
            myLib.general.StrTobyte(ref bbyte, _ram.gprs.USER_NAME.Length, _ram.gprs.USER_NAME);
            if (write_d_sl(bbyte, mappaRam.MAX_EEP_SL_USER_NAME, mappaRam.eep_sl_user_name, mappaRam.MAX_EEP_SL_USER_NAME) != 0) goto nodata;
            // Reached only when all six writes returned 0.
            return true;
        nodata:
            return false;
        }
        /// <summary>
        /// Read-modify-write of the 7-byte option block at eep_options: the block is read, three
        /// bits are set from RAM, and the block is written back, so every other option bit keeps
        /// its stored value. If the read fails, err stays nonzero and nothing is written.
        /// </summary>
        public bool ScriviParametri_Opzioni_Nexus(ref general.Tag_RAM_Globale _ram)
        {
            byte err = 0xFF;
            byte[] bbyte = new byte[7];
            err = read_d_d(ref bbyte, 7, mappaRam.eep_options + 0, 7, 0xFF);
            if (err == 0)
            {
                //opzioni
                bbyte[5] = myLib.general.SetBit(bbyte[5], (byte)1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)41));
                // Bit n of the 64-bit Opzioni value maps to bit n % 8 of byte n / 8: bit 41 goes
                // to byte 5 bit 1, and bit 46 goes to byte 5 bit 6.
                bbyte[5] = myLib.general.SetBit(bbyte[5], (byte)6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)46));
                // Bit 4 of byte 6 holds AUTO_APN. Scrivi_AUTO_APN writes the same bit, so both
                // places must change together if that position moves.
                bbyte[6] = myLib.general.SetBit(bbyte[6], (byte)4, _ram.gprs.AUTO_APN);
                err = write_d_d(bbyte, 7, mappaRam.eep_options, 7, 0xFF);
            }
            // err is 0 here only if both the read and the write returned 0.
            if (err == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Stores the 4G APN name, user and password back to back starting at exf_prg_gsm. The user
        /// field begins MAX_GSM_APN_STRING bytes in, and the password follows both.
        /// </summary>
        public bool ScriviAPNGsm4G(general.Tag_RAM_Globale _ram)
        {
            byte[] bbyte = new byte[mappaRam.MAX_GSM_APN_STRING];
            myLib.general.StrTobyte(ref bbyte, _ram.gprs.GSM_4G_NAME_APN.Length, _ram.gprs.GSM_4G_NAME_APN);
            if (write_d_d(bbyte, mappaRam.MAX_GSM_APN_STRING, mappaRam.exf_prg_gsm, mappaRam.MAX_GSM_APN_STRING, 0xFF) != 0) goto nodata;
            bbyte = new byte[mappaRam.MAX_GSM_USR_STRING];
            myLib.general.StrTobyte(ref bbyte, _ram.gprs.GSM_4G_USER_APN.Length, _ram.gprs.GSM_4G_USER_APN);
            // Each offset is the sum of the sizes of the fields before it, so changing one size
            // constant moves every field after it.
            if (write_d_d(bbyte, mappaRam.MAX_GSM_USR_STRING, mappaRam.exf_prg_gsm + mappaRam.MAX_GSM_APN_STRING, mappaRam.MAX_GSM_USR_STRING, 0xFF) != 0) goto nodata;
            bbyte = new byte[mappaRam.MAX_GSM_PWD_STRING];
            myLib.general.StrTobyte(ref bbyte, _ram.gprs.GSM_4G_PASS_APN.Length, _ram.gprs.GSM_4G_PASS_APN);
            if (write_d_d(bbyte, mappaRam.MAX_GSM_PWD_STRING, mappaRam.exf_prg_gsm + mappaRam.MAX_GSM_APN_STRING + mappaRam.MAX_GSM_USR_STRING, mappaRam.MAX_GSM_PWD_STRING, 0xFF) != 0) goto nodata;
            // The AUTO_APN bit is written after the strings. Its return value is not checked, so
            // the method returns true once the three strings are stored, whatever this step
            // returns.
            Scrivi_AUTO_APN(ref _ram);
            return true;

        nodata:
            return false;
        }

        /// <summary>
        /// Same read-modify-write as the option writer above, but it changes only bit 4 of option
        /// byte 6 and leaves the rest of the 7-byte block as read.
        /// </summary>
        public bool Scrivi_AUTO_APN(ref general.Tag_RAM_Globale _ram)
        {
            byte err = 0xFF;
            byte[] bbyte = new byte[7];
            err = read_d_d(ref bbyte, 7, mappaRam.eep_options, 7, 0xFF);
            if (err == 0)
            {
                //opzioni
                bbyte[6] = myLib.general.SetBit(bbyte[6], (byte)4, _ram.gprs.AUTO_APN);
                err = write_d_d(bbyte, 7, mappaRam.eep_options, 7, 0xFF);
            }
            if (err == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads AND-zone records into _ram.zone_in_and. Passing general.LEGGI_TUTTI loads every
        /// zone with one read of the whole block. Any other value is taken as the index of one
        /// zone, read from exf_prg_zone_in_and + MAX_NUM_DATI_ZONE_AND * quale. A failed read
        /// returns false before any zone in RAM is changed.
        /// </summary>
        public bool LeggiZoneAND(ref general.Tag_RAM_Globale _ram, int quale)
        {
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] bbyte = new byte[mappaRam.MAX_NUM_STRUCT_ZONE_AND];
                if (read_d_d(ref bbyte, mappaRam.MAX_NUM_STRUCT_ZONE_AND, mappaRam.exf_prg_zone_in_and, mappaRam.MAX_NUM_STRUCT_ZONE_AND, 0xFF) != 0) goto nodata;
                // Records sit back to back, so zone conta starts at conta * MAX_NUM_DATI_ZONE_AND
                // in the block buffer.
                for (int conta = 0; conta < general.MAX_NUM_ZONE_IN_AND; conta++)
                {
                    // Each record holds five 16-bit events stored low byte first in bytes 0 to 9,
                    // five activation bytes in 10 to 14, and the time in byte 15. For example,
                    // bytes 0x34, 0x12 decode to event 0x1234.
                    _ram.zone_in_and[conta].eventi[(byte)0] = (UInt16)(Convert.ToUInt16(bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 0]) + Convert.ToUInt16(bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 1] << 8));
                    _ram.zone_in_and[conta].eventi[(byte)1] = (UInt16)(Convert.ToUInt16(bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 2]) + Convert.ToUInt16(bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 3] << 8));
                    _ram.zone_in_and[conta].eventi[(byte)2] = (UInt16)(Convert.ToUInt16(bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 4]) + Convert.ToUInt16(bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 5] << 8));
                    _ram.zone_in_and[conta].eventi[(byte)3] = (UInt16)(Convert.ToUInt16(bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 6]) + Convert.ToUInt16(bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 7] << 8));
                    _ram.zone_in_and[conta].eventi[(byte)4] = (UInt16)(Convert.ToUInt16(bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 8]) + Convert.ToUInt16(bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 9] << 8));
                    _ram.zone_in_and[conta].attivazione[(byte)0] = bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 10];
                    _ram.zone_in_and[conta].attivazione[(byte)1] = bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 11];
                    _ram.zone_in_and[conta].attivazione[(byte)2] = bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 12];
                    _ram.zone_in_and[conta].attivazione[(byte)3] = bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 13];
                    _ram.zone_in_and[conta].attivazione[(byte)4] = bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 14];
                    _ram.zone_in_and[conta].tempo = bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 15];
                }
            }
            else
            {
                byte[] bbyte = new byte[general.MAX_NUM_DATI_ZONE_AND];
                // quale is not range-checked here. It must be a valid index into zone_in_and,
                // since it sets both the read address and the RAM slot filled.
                if (read_d_d(ref bbyte, general.MAX_NUM_DATI_ZONE_AND, mappaRam.exf_prg_zone_in_and + general.MAX_NUM_DATI_ZONE_AND * quale, general.MAX_NUM_DATI_ZONE_AND, 0xFF) != 0) goto nodata;
                _ram.zone_in_and[quale].eventi[(byte)0] = (UInt16)(Convert.ToUInt16(bbyte[0]) + Convert.ToUInt16(bbyte[1] << 8));
                _ram.zone_in_and[quale].eventi[(byte)1] = (UInt16)(Convert.ToUInt16(bbyte[2]) + Convert.ToUInt16(bbyte[3] << 8));
                _ram.zone_in_and[quale].eventi[(byte)2] = (UInt16)(Convert.ToUInt16(bbyte[4]) + Convert.ToUInt16(bbyte[5] << 8));
                _ram.zone_in_and[quale].eventi[(byte)3] = (UInt16)(Convert.ToUInt16(bbyte[6]) + Convert.ToUInt16(bbyte[7] << 8));
                _ram.zone_in_and[quale].eventi[(byte)4] = (UInt16)(Convert.ToUInt16(bbyte[8]) + Convert.ToUInt16(bbyte[9] << 8));
                _ram.zone_in_and[quale].attivazione[(byte)0] = bbyte[10];
                _ram.zone_in_and[quale].attivazione[(byte)1] = bbyte[11];
                _ram.zone_in_and[quale].attivazione[(byte)2] = bbyte[12];
                _ram.zone_in_and[quale].attivazione[(byte)3] = bbyte[13];
                _ram.zone_in_and[quale].attivazione[(byte)4] = bbyte[14];
                _ram.zone_in_and[quale].tempo = bbyte[15];
            }
            return true;
        nodata:
            return false;
        }
        /// <summary>
        /// Inverse of LeggiZoneAND, with the same record layout and the same choice between
        /// LEGGI_TUTTI and a single index. The all-zones branch builds the whole block in memory
        /// and writes it in one call.
        /// </summary>
        public bool ScriviZoneAND(ref general.Tag_RAM_Globale _ram, int quale)
        {
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] bbyte = new byte[mappaRam.MAX_NUM_STRUCT_ZONE_AND];
                for (int conta = 0; conta < general.MAX_NUM_ZONE_IN_AND; conta++)
                {
                    // Each 16-bit event is split low byte first: 0x1234 becomes 0x34 at the even
                    // offset and 0x12 at the next one, matching the decoding in LeggiZoneAND.
                    bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 0] = (byte)(_ram.zone_in_and[conta].eventi[(byte)0] & 0xFF);
                    bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 1] = (byte)((_ram.zone_in_and[conta].eventi[(byte)0] & 0xFF00) >> 8);
                    bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 2] = (byte)(_ram.zone_in_and[conta].eventi[(byte)1] & 0xFF);
                    bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 3] = (byte)((_ram.zone_in_and[conta].eventi[(byte)1] & 0xFF00) >> 8);
                    bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 4] = (byte)(_ram.zone_in_and[conta].eventi[(byte)2] & 0xFF);
                    bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 5] = (byte)((_ram.zone_in_and[conta].eventi[(byte)2] & 0xFF00) >> 8);
                    bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 6] = (byte)(_ram.zone_in_and[conta].eventi[(byte)3] & 0xFF);
                    bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 7] = (byte)((_ram.zone_in_and[conta].eventi[(byte)3] & 0xFF00) >> 8);
                    bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 8] = (byte)(_ram.zone_in_and[conta].eventi[(byte)4] & 0xFF);
                    bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 9] = (byte)((_ram.zone_in_and[conta].eventi[(byte)4] & 0xFF00) >> 8);
                    bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 10] = _ram.zone_in_and[conta].attivazione[(byte)0];
                    bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 11] = _ram.zone_in_and[conta].attivazione[(byte)1];
                    bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 12] = _ram.zone_in_and[conta].attivazione[(byte)2];
                    bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 13] = _ram.zone_in_and[conta].attivazione[(byte)3];
                    bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 14] = _ram.zone_in_and[conta].attivazione[(byte)4];
                    bbyte[conta * general.MAX_NUM_DATI_ZONE_AND + 15] = _ram.zone_in_and[conta].tempo;
                }
                if (write_d_d(bbyte, mappaRam.MAX_NUM_STRUCT_ZONE_AND, mappaRam.exf_prg_zone_in_and, mappaRam.MAX_NUM_STRUCT_ZONE_AND, 0xFF) != 0) goto nodata;
            }
            else
            {
                byte[] bbyte = new byte[general.MAX_NUM_DATI_ZONE_AND];
                bbyte[0] = (byte)(_ram.zone_in_and[quale].eventi[(byte)0] & 0xFF);
                bbyte[1] = (byte)((_ram.zone_in_and[quale].eventi[(byte)0] & 0xFF00) >> 8);
                bbyte[2] = (byte)(_ram.zone_in_and[quale].eventi[(byte)1] & 0xFF);
                bbyte[3] = (byte)((_ram.zone_in_and[quale].eventi[(byte)1] & 0xFF00) >> 8);
                bbyte[4] = (byte)(_ram.zone_in_and[quale].eventi[(byte)2] & 0xFF);
                bbyte[5] = (byte)((_ram.zone_in_and[quale].eventi[(byte)2] & 0xFF00) >> 8);
                bbyte[6] = (byte)(_ram.zone_in_and[quale].eventi[(byte)3] & 0xFF);
                bbyte[7] = (byte)((_ram.zone_in_and[quale].eventi[(byte)3] & 0xFF00) >> 8);
                bbyte[8] = (byte)(_ram.zone_in_and[quale].eventi[(byte)4] & 0xFF);
                bbyte[9] = (byte)((_ram.zone_in_and[quale].eventi[(byte)4] & 0xFF00) >> 8);
                bbyte[10] = _ram.zone_in_and[quale].attivazione[(byte)0];
                bbyte[11] = _ram.zone_in_and[quale].attivazione[(byte)1];
                bbyte[12] = _ram.zone_in_and[quale].attivazione[(byte)2];
                bbyte[13] = _ram.zone_in_and[quale].attivazione[(byte)3];
                bbyte[14] = _ram.zone_in_and[quale].attivazione[(byte)4];
                bbyte[15] = _ram.zone_in_and[quale].tempo;
                // A single record is written at the same address LeggiZoneAND reads it from, so
                // the other zones in device memory are left as they are.
                if (write_d_d(bbyte, general.MAX_NUM_DATI_ZONE_AND, mappaRam.exf_prg_zone_in_and + general.MAX_NUM_DATI_ZONE_AND * quale, general.MAX_NUM_DATI_ZONE_AND, 0xFF) != 0) goto nodata;
            }
            return true;

        nodata:
            return false;
        }

        /// <summary>
        /// Loads web API settings from the 80-byte block at exf_webapi_config. The key text is in
        /// bytes 0 to 35, four flags are in bytes 38 to 41, and two 16-bit low-byte-first values
        /// are at 42 and 44. Bytes 36, 37 and from 46 on are not read.
        /// </summary>
        public bool LeggiParametriPrimeLANPrimeX(ref general.Tag_RAM_Globale _ram)
        {
            byte err = 0xFF;
            byte[] bbyte = new byte[80];
            err = read_d_d(ref bbyte, 80, mappaRam.exf_webapi_config, 80, 0xFF);
            // The key bytes are copied before the read result is checked, but they are used only
            // when err is 0.
            byte[] bKey33 = new byte[36];
            for (int i = 0; i < bKey33.Length; i++)
                bKey33[i] = bbyte[i];

            if (err == 0)
            {
                _ram.Servizi.WebAPI.ApiKey = MyGetString(bKey33);
                // Convert.ToBoolean on a byte gives true for any nonzero value, so a stored 0xFF
                // also reads as true.
                _ram.Servizi.WebAPI.Enabled = Convert.ToBoolean(bbyte[38]);
                _ram.Servizi.WebAPI.isDisabilitatoDisarmo = Convert.ToBoolean(bbyte[39]);
                _ram.Servizi.WebAPI.isMacAuth = Convert.ToBoolean(bbyte[40]);
                _ram.Servizi.WebAPI.isIPAuth = Convert.ToBoolean(bbyte[41]);
                _ram.Servizi.WebAPI.CodeApiKey = (UInt16)(bbyte[42] + ((bbyte[43]) << 8));
                // The port is kept as text: bytes 0x90, 0x1F give 0x1F90, which is 8080, stored as
                // "8080".
                _ram.Servizi.WebAPI.WebServerPort = Convert.ToString(bbyte[44] + ((bbyte[45]) << 8));

            }
            else
                return false;
            return true;
        }

        /// <summary>
        /// Writes the web API settings in the layout LeggiParametriPrimeLANPrimeX reads. Fields are
        /// placed on top of the block just read, so bytes not set here keep their stored values.
        /// </summary>
        public bool ScriviParametriPrimeLANPrimeX(ref general.Tag_RAM_Globale _ram)
        {
            byte err = 0xFF;
            byte[] bbyte = new byte[80];

            // The whole 80-byte block is read first so that bytes this method does not set are
            // written back unchanged. If the read fails, nothing is written and the method returns
            // false.
            byte errRead = read_d_d(ref bbyte, 80, mappaRam.exf_webapi_config, 80, 0xFF);
            // The key's bytes overwrite the block from offset 0. A shorter key leaves the rest of
            // the key area holding the bytes that were read.
            MyGetBytes(_ram.Servizi.WebAPI.ApiKey).CopyTo(bbyte, 0);
            bbyte[38] = Convert.ToByte(_ram.Servizi.WebAPI.Enabled);
            bbyte[39] = Convert.ToByte(_ram.Servizi.WebAPI.isDisabilitatoDisarmo);
            bbyte[40] = Convert.ToByte(_ram.Servizi.WebAPI.isMacAuth);
            bbyte[41] = Convert.ToByte(_ram.Servizi.WebAPI.isIPAuth);
            bbyte[42] = (byte)_ram.Servizi.WebAPI.CodeApiKey;
            bbyte[43] = (byte)(_ram.Servizi.WebAPI.CodeApiKey >> 8);
            // Convert.ToInt32 throws FormatException if WebServerPort is not a decimal number, so
            // the text must be numeric before this call. For example, "8080" is stored as 0x90
            // then 0x1F.
            bbyte[44] = (byte)Convert.ToInt32(_ram.Servizi.WebAPI.WebServerPort);
            bbyte[45] = (byte)(Convert.ToInt32(_ram.Servizi.WebAPI.WebServerPort) >> 8);
            // The buffer is filled above even when the read failed, but it is written only when
            // the read succeeded.
            if (errRead == 0)
                err = write_d_d(bbyte, 80, mappaRam.exf_webapi_config, 80, 0xFF);
            // The non-short-circuit & evaluates both tests. If the read failed, err is still 0xFF,
            // so the result is false either way.
            if (errRead == 0 & err == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads outgoing HTTP command records into _ram.comandi_http_out, either all at once
        /// (LEGGI_TUTTI) or one record at exf_prg_http_out + MAX_NUM_DATI_COMANDI_HTTP_OUT * quale.
        /// Each record holds three text fields (descrizione, stringa, payload), then
        /// MAX_NUM_EVENTS_HTTP_OUT 16-bit events, a 16-bit timeout, comm_type and auth. Numbers are
        /// stored low byte first.
        /// </summary>
        public bool LeggiComandiHttpOut(ref general.Tag_RAM_Globale _ram, int quale)
        {
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] bbyte = new byte[mappaRam.MAX_NUM_STRUCT_COMANDI_HTTP_OUT];
                if (read_d_d(ref bbyte, mappaRam.MAX_NUM_STRUCT_COMANDI_HTTP_OUT, mappaRam.exf_prg_http_out, mappaRam.MAX_NUM_STRUCT_COMANDI_HTTP_OUT, 0xFF) != 0) goto nodata;
                for (int conta = 0; conta < general.MAX_NUM_STRINGHE_HTTP_OUT; conta++)
                {
                    // A text field is copied into RAM only when its decoded text is neither empty
                    // nor whitespace. A blank stored field therefore leaves the value already in
                    // RAM unchanged.
                    if (!string.IsNullOrWhiteSpace(MyGetString(bbyte, conta * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + 0, (int)general.MAX_NUM_SIZE_DESCR_HTTP_OUT)))
                    {
                        _ram.comandi_http_out[conta].descrizione = MyGetString(bbyte, conta * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + 0, (int)general.MAX_NUM_SIZE_DESCR_HTTP_OUT).ToCharArray();
                    }
                    if (!string.IsNullOrWhiteSpace(MyGetString(bbyte, conta * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + general.MAX_NUM_SIZE_DESCR_HTTP_OUT, (int)general.MAX_NUM_CHAR_STR_HTTP_OUT)))
                    {
                        _ram.comandi_http_out[conta].stringa = MyGetString(bbyte, conta * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + general.MAX_NUM_SIZE_DESCR_HTTP_OUT, (int)general.MAX_NUM_CHAR_STR_HTTP_OUT).ToCharArray();
                    }
                    if (!string.IsNullOrWhiteSpace(MyGetString(bbyte, conta * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT, (int)general.MAX_NUM_BODY_HTTP_OUT)))
                    {
                        _ram.comandi_http_out[conta].payload = MyGetString(bbyte, conta * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT, (int)general.MAX_NUM_BODY_HTTP_OUT).ToCharArray();
                    }
                    // Events start right after the three text fields. Event conta1 sits at 2 *
                    // conta1 within that area, low byte first.
                    for (int conta1 = 0; conta1 < general.MAX_NUM_EVENTS_HTTP_OUT; conta1++)
                        _ram.comandi_http_out[conta].eventi[conta1] = (UInt16)(Convert.ToUInt16(bbyte[conta * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + (general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT) + conta1 * 2]) + Convert.ToUInt16(bbyte[conta * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + (general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT) + (conta1 * 2 + 1)] << 8));
                    // The timeout follows the last event, and comm_type and auth are the two
                    // single bytes after it.
                    _ram.comandi_http_out[conta].timeout = (UInt16)(Convert.ToUInt16(bbyte[conta * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + (general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT) + general.MAX_NUM_EVENTS_HTTP_OUT * 2]) + Convert.ToUInt16(bbyte[conta * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + (general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT) + (general.MAX_NUM_EVENTS_HTTP_OUT * 2 + 1)] << 8));
                    _ram.comandi_http_out[conta].comm_type = bbyte[conta * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + (general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT) + general.MAX_NUM_EVENTS_HTTP_OUT * 2 + 2];
                    _ram.comandi_http_out[conta].auth = bbyte[conta * general.MAX_NUM_DATI_COMANDI_HTTP_OUT + (general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT) + general.MAX_NUM_EVENTS_HTTP_OUT * 2 + 3];
                }
            }
            else
            {
                byte[] bbyte = new byte[general.MAX_NUM_DATI_COMANDI_HTTP_OUT];
                // The read fills only this one record's bytes, so offsets below start at 0 rather
                // than at conta * MAX_NUM_DATI_COMANDI_HTTP_OUT.
                if (read_d_d(ref bbyte, general.MAX_NUM_DATI_COMANDI_HTTP_OUT, mappaRam.exf_prg_http_out + general.MAX_NUM_DATI_COMANDI_HTTP_OUT * quale, general.MAX_NUM_DATI_COMANDI_HTTP_OUT, 0xFF) != 0) goto nodata;
                if (!string.IsNullOrWhiteSpace(MyGetString(bbyte, 0, (int)general.MAX_NUM_SIZE_DESCR_HTTP_OUT)))
                {
                    _ram.comandi_http_out[quale].descrizione = MyGetString(bbyte, 0, (int)general.MAX_NUM_SIZE_DESCR_HTTP_OUT).ToCharArray();
                }
                // The literal offsets 32 and 232 stand for the description size and for the
                // description size plus the string size, which the all-records branch takes from
                // constants. The two branches decode the same layout only while
                // MAX_NUM_SIZE_DESCR_HTTP_OUT is 32 and MAX_NUM_CHAR_STR_HTTP_OUT is 200.
                if (!string.IsNullOrWhiteSpace(MyGetString(bbyte, 0 + 32, (int)general.MAX_NUM_CHAR_STR_HTTP_OUT)))
                {
                    _ram.comandi_http_out[quale].stringa = MyGetString(bbyte, 0 + 32, (int)general.MAX_NUM_CHAR_STR_HTTP_OUT).ToCharArray();
                }
                if (!string.IsNullOrWhiteSpace(MyGetString(bbyte, 0 + 32 + 200, (int)general.MAX_NUM_BODY_HTTP_OUT)))
                {
                    _ram.comandi_http_out[quale].payload = MyGetString(bbyte, 0 + 32 + 200, (int)general.MAX_NUM_BODY_HTTP_OUT).ToCharArray();
                }
                // Same event, timeout, comm_type and auth layout as the all-records branch,
                // measured from the start of this single record.
                for (int conta1 = 0; conta1 < general.MAX_NUM_EVENTS_HTTP_OUT; conta1++)
                    _ram.comandi_http_out[quale].eventi[conta1] = (UInt16)(Convert.ToUInt16(bbyte[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT + conta1 * 2]) + Convert.ToUInt16(bbyte[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT + conta1 * 2 + 1] << 8));
                _ram.comandi_http_out[quale].timeout = (UInt16)(Convert.ToUInt16(bbyte[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT + general.MAX_NUM_EVENTS_HTTP_OUT * 2]) + Convert.ToUInt16(bbyte[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT + general.MAX_NUM_EVENTS_HTTP_OUT * 2 + 1] << 8));
                _ram.comandi_http_out[quale].comm_type = bbyte[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT + general.MAX_NUM_EVENTS_HTTP_OUT * 2 + 2];
                _ram.comandi_http_out[quale].auth = bbyte[general.MAX_NUM_SIZE_DESCR_HTTP_OUT + general.MAX_NUM_CHAR_STR_HTTP_OUT + general.MAX_NUM_BODY_HTTP_OUT + general.MAX_NUM_EVENTS_HTTP_OUT * 2 + 3];
            }
            // Reached only after a successful read. Text fields skipped as blank keep whatever RAM
            // held before.
            return true;
        nodata:
            return false;
        }
    }


}
