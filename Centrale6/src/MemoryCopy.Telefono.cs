/*
 * Converts telephone-entry settings between the global RAM structure and fixed-size byte blocks
 * that read_d_d and write_d_d move at mappaRam addresses. LeggiTelefono and ScriviTelefono mirror
 * each other over the same record layout: digits, type, listen time, six-byte customer code,
 * option bits, encryption level and a 32-bit area mask. They use a separate key table and a
 * two-byte port table. Both work on every entry at once when quale is LEGGI_TUTTI, and otherwise
 * on the slices of a single index. ScriviInfoTelefono stores the panel-wide phone counters and
 * volumes. AsciiToHex and HexToAscii convert keys between raw text and hex text. The remaining
 * methods fill a caller's buffer with one raw table read.
 */
using System;
using Personal;
using myLib;

namespace Centrale6
{

    public partial class MemoryCopy
    {
		/// <summary>
		/// Leggi telefono
		/// </summary>
        public bool LeggiTelefono(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte erroreLetture = 0xFF;
            byte erroreLetture1 = 0xFF;
            // Used only to turn stored key bytes back into chiave; under ASCIIEncoding's default
            // replacement, bytes above 0x7F decode as '?'.
            System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
            // Set by the criptazione switch and used as the byte count passed to GetString for the
            // key.
            int numBytesChiave = 0;
            // LEGGI_TUTTI selects one bulk read of each whole table; any other value is used as an
            // index into NumeriTel and portaNexus, and only that entry's slices are read.
            if (quale == general.LEGGI_TUTTI)
            {
                // Whole-table buffers: the records lie back to back, each MAX_NUM_DATI_TELEFONO
                // bytes long, and the port table holds two bytes per telephone entry.
                byte[] telTemp = new byte[mappaRam.MAX_NUM_STRUCT_TELEFONO];
                byte[] telChiaveTemp = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT];
                byte[] portaNexusTemp = new byte[2 * general.MAX_NUM_TELEFONO];

                byte error = read_d_d(ref telTemp, (int)mappaRam.MAX_NUM_STRUCT_TELEFONO, (int)mappaRam.exf_phone_number, (int)mappaRam.MAX_NUM_STRUCT_TELEFONO, 0xFF);
                erroreLetture = read_d_d(ref telChiaveTemp, (int)mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT, (int)mappaRam.exf_encrypted_key, (int)mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT, 0xFF);
                erroreLetture1 = read_d_d(ref portaNexusTemp, (int)(2 * general.MAX_NUM_TELEFONO), (int)mappaRam.exf_porta_nexus_sia_ip, (int)(2 * general.MAX_NUM_TELEFONO), 0xFF);
                // No field of _ram is changed unless all three bulk reads report noerror; any
                // failure returns false with the structure left as it was.
                if (error == myLib.strutture.ConfErr.noerror && erroreLetture == myLib.strutture.ConfErr.noerror && erroreLetture1 == myLib.strutture.ConfErr.noerror)
                {
                    // With C = MAX_NUM_CIFRE_TELEFONO, record i starts at i *
                    // MAX_NUM_DATI_TELEFONO. Digits are at 0..C-1, tipo at C, listen_time at C+1,
                    // the customer code at C+2..C+7, options at C+8, criptazione at C+9 and aree
                    // at C+10..C+13.
                    for (byte i = 0; i < _MAX_NUM_TELEFONO; i++)
                    {
                        // Numero Telefonico
                        _ram.NumeriTel[i].numero = "";
                        for (byte j = 0; j < general.MAX_NUM_CIFRE_TELEFONO; j++)
                        {
                            // Digits are read up to the first 0xFF, which ends the number; 0x00
                            // bytes are skipped without ending it. For example
                            // '1','2',0x00,'3',0xFF gives "123".
                            if (telTemp[i * general.MAX_NUM_DATI_TELEFONO + j] == 0xFF) break;
                            if (telTemp[i * general.MAX_NUM_DATI_TELEFONO + j] != 0xFF && telTemp[i * general.MAX_NUM_DATI_TELEFONO + j] != 0x00)
                                _ram.NumeriTel[i].numero += Convert.ToChar(telTemp[i * general.MAX_NUM_DATI_TELEFONO + j]).ToString();
                        }

                        // Trim removes any surrounding whitespace that was stored in the digit
                        // slots.
                        _ram.NumeriTel[i].numero = _ram.NumeriTel[i].numero.Trim();

                        // Data
                        _ram.NumeriTel[i].data.tipo = telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO];
                        _ram.NumeriTel[i].data.listen_time = telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 1];
                        _ram.NumeriTel[i].data.codice_cliente = "";

                        // Codice Cliente
                        for (byte j = 0; j < 6; j++)
                        {
                            // Each of the six code bytes is passed as its decimal text to
                            // ConvertAny2Any with bases 10 and 16, and the results are
                            // concatenated. ScriviTelefono reverses this one character per byte.
                            _ram.NumeriTel[i].data.codice_cliente = _ram.NumeriTel[i].data.codice_cliente + myLib.general.ConvertAny2Any(telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 2 + j].ToString(), 10, 16);
                        }

                        _ram.NumeriTel[i].data.codice_cliente = _ram.NumeriTel[i].data.codice_cliente.Trim();
                        // Opzioni
                        _ram.NumeriTel[i].data.opzioni.send_sms = System.Convert.ToByte(myLib.general.IsBitSet(telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)0));
                        _ram.NumeriTel[i].data.opzioni.nexus_polling = System.Convert.ToByte(myLib.general.IsBitSet(telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)1));
                        _ram.NumeriTel[i].data.opzioni.sia_ip_polling = System.Convert.ToByte(myLib.general.IsBitSet(telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)2));
                        _ram.NumeriTel[i].data.opzioni.free2 = System.Convert.ToByte(myLib.general.IsBitSet(telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)3));
                        _ram.NumeriTel[i].data.opzioni.free3 = System.Convert.ToByte(myLib.general.IsBitSet(telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)4));
                        _ram.NumeriTel[i].data.opzioni.free4 = System.Convert.ToByte(myLib.general.IsBitSet(telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)5));
                        _ram.NumeriTel[i].data.opzioni.free5 = System.Convert.ToByte(myLib.general.IsBitSet(telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)6));
                        _ram.NumeriTel[i].data.opzioni.free6 = System.Convert.ToByte(myLib.general.IsBitSet(telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)7));

                        // Criptazione
                        _ram.NumeriTel[i].data.criptazione = telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 1];
                        // Encryption levels 1, 2 and 3 select key lengths of 16, 24 and 32 bytes;
                        // level 0 yields an empty key.
                        switch (_ram.NumeriTel[i].data.criptazione)
                        {
                            case 0:
                                numBytesChiave = 0;
                                break;
                            case 1:
                                numBytesChiave = 16;
                                break;
                            case 2:
                                numBytesChiave = 24;
                                break;
                            case 3:
                                numBytesChiave = 32;
                                break;
                        }
                        // Only numBytesChiave bytes of the entry's key slice are decoded, so the
                        // space padding that ScriviTelefono adds past the key length is not
                        // returned.
                        _ram.NumeriTel[i].data.chiave = asciiEncoding.GetString(telChiaveTemp, i * 32, numBytesChiave);

                        // esadecimale
                        _ram.NumeriTel[i].data.Esa = false;

                        // Area
                        _ram.NumeriTel[i].aree = (Convert.ToUInt32(telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 2]) +
                                                    (Convert.ToUInt32(telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 3]) << 8) +
                                                        (Convert.ToUInt32(telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 4]) << 16) +
                                                            (Convert.ToUInt32(telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 5]) << 24));

                        // Porta Nexus
                        _ram.portaNexus[i].portaNexus = (ushort)(portaNexusTemp[i * 2] + (portaNexusTemp[i * 2 + 1] << 8));
                    }
                }
                else
                {
                    // Returned before any entry is decoded, so the caller's data is not partly
                    // overwritten.
                    return false;
                }
            }
            else
            {
                // Single-entry buffers hold exactly one record, one key slice and one port.
                byte[] telTemp = new byte[general.MAX_NUM_DATI_TELEFONO];
                byte[] telChiaveTemp = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT];
                byte[] portaNexusTemp = new byte[2];

                // Each slice address is the table base plus quale times the slice size. For
                // example quale 2 reads the record starting at exf_phone_number + 2 *
                // MAX_NUM_DATI_TELEFONO, and the port at exf_porta_nexus_sia_ip + 4.
                byte error = read_d_d(ref telTemp, general.MAX_NUM_DATI_TELEFONO, mappaRam.exf_phone_number + quale * general.MAX_NUM_DATI_TELEFONO, general.MAX_NUM_DATI_TELEFONO, 0xFF);
                erroreLetture = read_d_d(ref telChiaveTemp, general.MAX_NUM_DATI_CHIAVI_CRIPT, mappaRam.exf_encrypted_key + quale * general.MAX_NUM_DATI_CHIAVI_CRIPT, general.MAX_NUM_DATI_CHIAVI_CRIPT, 0xFF);
                erroreLetture1 = read_d_d(ref portaNexusTemp, 2, mappaRam.exf_porta_nexus_sia_ip + quale * 2, 2, 0xFF);
                if (error == myLib.strutture.ConfErr.noerror && erroreLetture == myLib.strutture.ConfErr.noerror)
                {
                    // Numero Telefonico
                    _ram.NumeriTel[quale].numero = "";
                    for (byte j = 0; j < general.MAX_NUM_CIFRE_TELEFONO; j++)
                    {
                        // The same digit rule applies as in the bulk path, with offsets now
                        // relative to the single record.
                        if (telTemp[j] == 0xFF) break;
                        if (telTemp[j] != 0xFF && telTemp[j] != 0x00)
                            _ram.NumeriTel[quale].numero += Convert.ToChar(telTemp[j]).ToString();
                    }

                    _ram.NumeriTel[quale].numero = _ram.NumeriTel[quale].numero.Trim();

                    // Data
                    _ram.NumeriTel[quale].data.tipo = telTemp[general.MAX_NUM_CIFRE_TELEFONO];
                    _ram.NumeriTel[quale].data.listen_time = telTemp[general.MAX_NUM_CIFRE_TELEFONO + 1];
                    _ram.NumeriTel[quale].data.codice_cliente = "";

                    // Codice Cliente
                    for (byte j = 0; j < 6; j++)
                    {
                        _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente + myLib.general.ConvertAny2Any(telTemp[general.MAX_NUM_CIFRE_TELEFONO + 2 + j].ToString(), 10, 16);
                    }

                    // The code is left-padded with '0' to at least six characters; for example
                    // "12A" becomes "00012A", and longer text is left unchanged.
                    _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadLeft(6, '0');
                    // Opzioni
                    _ram.NumeriTel[quale].data.opzioni.send_sms = System.Convert.ToByte(myLib.general.IsBitSet(telTemp[general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)0));
                    _ram.NumeriTel[quale].data.opzioni.nexus_polling = System.Convert.ToByte(myLib.general.IsBitSet(telTemp[general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)1));
                    _ram.NumeriTel[quale].data.opzioni.sia_ip_polling = System.Convert.ToByte(myLib.general.IsBitSet(telTemp[general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)2));
                    _ram.NumeriTel[quale].data.opzioni.free2 = System.Convert.ToByte(myLib.general.IsBitSet(telTemp[general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)3));
                    _ram.NumeriTel[quale].data.opzioni.free3 = System.Convert.ToByte(myLib.general.IsBitSet(telTemp[general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)4));
                    _ram.NumeriTel[quale].data.opzioni.free4 = System.Convert.ToByte(myLib.general.IsBitSet(telTemp[general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)5));
                    _ram.NumeriTel[quale].data.opzioni.free5 = System.Convert.ToByte(myLib.general.IsBitSet(telTemp[general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)6));
                    _ram.NumeriTel[quale].data.opzioni.free6 = System.Convert.ToByte(myLib.general.IsBitSet(telTemp[general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)7));

                    // Criptazione
                    _ram.NumeriTel[quale].data.criptazione = telTemp[general.MAX_NUM_CIFRE_TELEFONO + 8 + 1];
                    // The same level-to-length mapping is used as in the bulk path: 0, 16, 24 or
                    // 32 key bytes.
                    switch (_ram.NumeriTel[quale].data.criptazione)
                    {
                        case 0:
                            numBytesChiave = 0;
                            break;
                        case 1:
                            numBytesChiave = 16;
                            break;
                        case 2:
                            numBytesChiave = 24;
                            break;
                        case 3:
                            numBytesChiave = 32;
                            break;
                    }
                    // The key starts at offset 0 because only this entry's slice was read into the
                    // buffer.
                    _ram.NumeriTel[quale].data.chiave = asciiEncoding.GetString(telChiaveTemp, 0, numBytesChiave);

                    // esadecimale
                    _ram.NumeriTel[quale].data.Esa = false;
                    // Area
                    _ram.NumeriTel[quale].aree = (Convert.ToUInt32(telTemp[general.MAX_NUM_CIFRE_TELEFONO + 8 + 2]) +
                                                        (Convert.ToUInt32(telTemp[general.MAX_NUM_CIFRE_TELEFONO + 8 + 3]) << 8) +
                                                            (Convert.ToUInt32(telTemp[general.MAX_NUM_CIFRE_TELEFONO + 8 + 4]) << 16) +
                                                                (Convert.ToUInt32(telTemp[general.MAX_NUM_CIFRE_TELEFONO + 8 + 5]) << 24));

                    // Porta Nexus

                    _ram.portaNexus[quale].portaNexus = (ushort)(portaNexusTemp[0] + (portaNexusTemp[1] << 8));
                }
                else
                {
                    return false;
                }
            }
            // Reached only after the chosen path has decoded all of its fields.
            return true;
        }
        /// <summary>
        /// Scrivi informazione telefono
        /// </summary>
        /// <group>Routine di gestione dell'indice</group>
        public bool ScriviInfoTelefono(general.Tag_RAM_Globale _ram)
        {
            // These hold the result codes of the four writes that run after the ring and attempt
            // counts succeed.
            byte erroreScritture3 = 0;
            byte erroreScritture4 = 0;
            byte erroreScritture5 = 0;
            byte erroreScritture6 = 0xFF;
            byte[] TempNumSqu = new byte[1];
            byte[] tempTElTent = new byte[1];
            byte[] tempVolTel = new byte[1];
            byte[] tempINTel = new byte[1];
            // Eight bytes hold the two 32-bit SIA IP test periods one after the other.
            byte[] tempSIAIP = new byte[8];
            TempNumSqu[0] = _ram.Centrale.TelSquilli;
            // The writes are chained. If the ring-count write fails, nothing else is written and
            // false is returned, and the attempts write behaves the same way. After that, all four
            // remaining writes are performed whatever their individual results.
            if (write_d_d(TempNumSqu, 1, (int)mappaRam.exf_n_squilli, 1, 0xFF) == myLib.strutture.ConfErr.noerror)
            {
                tempTElTent[0] = _ram.Centrale.TelTentativi;
                if (write_d_d(tempTElTent, 1, (int)mappaRam.exf_n_attempts, 1, 0xFF) == myLib.strutture.ConfErr.noerror)
                {
                    // The one-byte buffer is reused for the repetition count once the earlier
                    // write has returned.
                    TempNumSqu[0] = _ram.Centrale.TelRipetizione;
                    erroreScritture3 = write_d_d(TempNumSqu, 1, (int)mappaRam.exf_n_messages, 1, 0xFF);
                    tempVolTel[0] = _ram.Centrale.VolumeTelefono;
                    erroreScritture4 = write_d_d(tempVolTel, 1, (int)mappaRam.exf_voice_vol, 1, 0xFF);
                    tempINTel[0] = _ram.Centrale.VolumeINTelefono;
                    erroreScritture5 = write_d_d(tempINTel, 1, (int)mappaRam.exf_guadagno_telefonico, 1, 0xFF);
                    // Both periods are split little-endian: period 1 goes into bytes 0..3 and
                    // period 2 into bytes 4..7. For example 3600 = 0x00000E10 is stored as
                    // 0x10,0x0E,0x00,0x00.
                    tempSIAIP[3] = (byte)(_ram.Centrale.PeriodoTestSiaIP_1 >> 24);
                    tempSIAIP[2] = (byte)(_ram.Centrale.PeriodoTestSiaIP_1 >> 16);
                    tempSIAIP[1] = (byte)(_ram.Centrale.PeriodoTestSiaIP_1 >> 8);
                    tempSIAIP[0] = (byte)(_ram.Centrale.PeriodoTestSiaIP_1);

                    tempSIAIP[7] = (byte)(_ram.Centrale.PeriodoTestSiaIP_2 >> 24);
                    tempSIAIP[6] = (byte)(_ram.Centrale.PeriodoTestSiaIP_2 >> 16);
                    tempSIAIP[5] = (byte)(_ram.Centrale.PeriodoTestSiaIP_2 >> 8);
                    tempSIAIP[4] = (byte)(_ram.Centrale.PeriodoTestSiaIP_2);
                    erroreScritture6 = write_d_d(tempSIAIP, 8, (int)mappaRam.exf_periodo_test_sia_ip, 8, 0xFF);
                    // The non-short-circuit & checks all four codes against 0. A nonzero code
                    // makes the method return false, even though the other writes have already
                    // been made.
                    if (erroreScritture3 == 0 & erroreScritture4 == 0 & erroreScritture5 == 0 & erroreScritture6 == 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Writes each character's code as lowercase hex padded to two digits, and treats null as
        /// empty. For example "A1" gives "4131" and '\n' gives "0a"; code points above 0xFF yield
        /// more than two digits, so the output no longer splits into pairs.
        /// </summary>
        public static string AsciiToHex(string text)
        {
            System.Text.StringBuilder hexStringBuilder = new System.Text.StringBuilder();
            string hex = string.Empty;
            if (text == null) text = string.Empty;
            foreach (char c in text)
            {
                hex = Convert.ToString((int)c, 16);
                hex = hex.PadLeft(2, '0');
                hexStringBuilder.Append(hex);
            }
            return hexStringBuilder.ToString();
        }

        /// <summary>
        /// Parses the text two characters at a time as base-16 values and appends each as one
        /// character. For example "4131" gives "A1". An odd final character is not read, and a
        /// non-hex pair makes Convert.ToInt32 throw FormatException.
        /// </summary>
        public static string HexToAscii(string hexString)
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();

            int l = 0;
            for (int i = 0; i < hexString.Length / 2; i++)
            {
                int ascii = Convert.ToInt32(hexString.Substring(l, 2), 16);
                stringBuilder.Append((char)ascii);
                l += 2;
            }
            return stringBuilder.ToString();

        }
        /// <summary>
        /// Scrivi telefono
        /// </summary>
        public bool ScriviTelefono(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // Read only for its Brand, which decides whether a default key is substituted when
            // encryption is off.
            Personal.personalSettings lPersonal = new Personal.personalSettings();
            byte erroreScritture2 = 0xFF;
            byte erroreScritture4 = 0xFF;
            System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();

            // LEGGI_TUTTI builds every record, key slice and port in memory and writes each table
            // in one call; otherwise only the slices of entry quale are built and written.
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] telTemp = new byte[mappaRam.MAX_NUM_STRUCT_TELEFONO];
                byte[] telChiaveTemp = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT];
                byte[] portaNexusTemp = new byte[2 * general.MAX_NUM_TELEFONO];
                byte[] telChiaveTemp2 = new byte[general.MAX_NUM_DATI_CHIAVI_CRIPT];
                // Each record is built in the same layout that LeggiTelefono decodes.
                for (byte i = 0; i < general.MAX_NUM_TELEFONO; i++)
                {
                    // The digit area is filled with 0xFF first, so slots after the number mark its
                    // end for the reader. Each character is then stored as one byte, and
                    // Convert.ToByte throws OverflowException for characters above U+00FF.
                    for (byte j = 0; j < general.MAX_NUM_CIFRE_TELEFONO; j++)
                    {
                        telTemp[i * general.MAX_NUM_DATI_TELEFONO + j] = 0xFF;
                    }

                    for (byte j = 0; j < _ram.NumeriTel[i].numero.Length; j++)
                    {
                        telTemp[i * general.MAX_NUM_DATI_TELEFONO + j] = Convert.ToByte(_ram.NumeriTel[i].numero[j]);
                    }
                    telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO] = _ram.NumeriTel[i].data.tipo;
                    telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[i].data.listen_time;

                    // Codice Cliente
                    if (_ram.NumeriTel[i].data.tipo == (byte)general.TipoTelefono.CId || _ram.NumeriTel[i].data.tipo == (byte)general.TipoTelefono.Esa)
                    {
                        // CId and Esa types get the code left-padded with '0', and other types are
                        // right-padded; for example "12A" becomes "00012A" or "12A000". The padded
                        // text is written back into the caller's _ram, because the parameter is
                        // ref.
                        _ram.NumeriTel[i].data.codice_cliente = _ram.NumeriTel[i].data.codice_cliente.PadLeft(6, '0');
                    }
                    else
                    {
                        _ram.NumeriTel[i].data.codice_cliente = _ram.NumeriTel[i].data.codice_cliente.PadRight(6, '0');
                    }
                    // Only the first six characters are stored, each converted with bases 16 and
                    // 10 and parsed as one byte.
                    for (byte j = 0; j < 6; j++)
                    {
                        telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 2 + j] = Convert.ToByte(myLib.general.ConvertAny2Any(_ram.NumeriTel[i].data.codice_cliente[j].ToString(), 16, 10));
                    }

                    // Opzioni
                    telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = 0;
                    // Starting from the zeroed byte, the eight flags are set into bits 0..7 in the
                    // order the reader tests them; any nonzero flag sets its bit.
                    telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)0, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.send_sms));
                    telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)1, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.nexus_polling));
                    telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)2, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.sia_ip_polling));
                    telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)3, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.free2));
                    telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)4, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.free3));
                    telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)5, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.free4));
                    telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)6, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.free5));
                    telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)7, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.free6));

                    // Criptazione
                    telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] = _ram.NumeriTel[i].data.criptazione;

                    // Area
                    telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] = (byte)(_ram.NumeriTel[i].aree & 0x000000FF);
                    // The area mask is split little-endian into four bytes; for example 513
                    // becomes 0x01,0x02,0x00,0x00.
                    telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 3] = (byte)((_ram.NumeriTel[i].aree & 0x0000FF00) >> 8);
                    telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 4] = (byte)((_ram.NumeriTel[i].aree & 0x00FF0000) >> 16);
                    telTemp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 5] = (byte)((_ram.NumeriTel[i].aree & 0xFF000000) >> 24);

                    // Controllo chiavi 
                    if (_ram.NumeriTel[i].data.criptazione == 0)
                    {
                        // With encryption level 0, these two brand values replace chiave with a
                        // fixed default string, and Esa is cleared so the string is stored as
                        // text. Other brands keep the existing key. Both changes persist in the
                        // caller's _ram.
                        if (lPersonal.Brand == (byte)general.TBrand.TALMENEX)
                            _ram.NumeriTel[i].data.chiave = "Talmenex SmartLivingTalmenex SmartLiving";
                        else if (lPersonal.Brand == (byte)general.TBrand.KING)
                            _ram.NumeriTel[i].data.chiave = "Talmenex SmartLivingTalmenex SmartLiving";

                        _ram.NumeriTel[i].data.Esa = false;
                    }


                    // When Esa is set, chiave holds hex text and HexToAscii turns each pair into
                    // one character before encoding; for example "4131" becomes "A1".
                    string chiaveInvio = _ram.NumeriTel[i].data.chiave;
                    if (_ram.NumeriTel[i].data.Esa)
                    {
                        chiaveInvio = HexToAscii(_ram.NumeriTel[i].data.chiave);
                    }

                    // chiave
                    telChiaveTemp2 = System.Text.Encoding.GetEncoding(28591).GetBytes(chiaveInvio.PadRight(general.MAX_NUM_DATI_CHIAVI_CRIPT, ' '));
                    // Code page 28591 (ISO-8859-1) maps each character up to U+00FF to one byte.
                    // The key is padded with spaces to MAX_NUM_DATI_CHIAVI_CRIPT, and only that
                    // many bytes are copied, so a longer key is cut off. Slices are placed back to
                    // back at MAX_NUM_DATI_CHIAVI_CRIPT * i.
                    for (byte j = 0; j < general.MAX_NUM_DATI_CHIAVI_CRIPT; j++)
                    {
                        telChiaveTemp[general.MAX_NUM_DATI_CHIAVI_CRIPT * i + j] = telChiaveTemp2[j];
                    }

                    // Porta Nexus
                    portaNexusTemp[i * 2 + 1] = (byte)(_ram.portaNexus[i].portaNexus >> 8);
                    // The port is stored low byte at the even offset and high byte at the odd
                    // offset, which is the order LeggiTelefono recombines.
                    portaNexusTemp[i * 2] = (byte)(_ram.portaNexus[i].portaNexus);
                }
                // All three tables are written only after every entry is built. Each write is
                // attempted, and true requires every result code to be 0.
                byte erroreScritture1 = write_d_d(telTemp, (int)mappaRam.MAX_NUM_STRUCT_TELEFONO, (int)mappaRam.exf_phone_number, (int)mappaRam.MAX_NUM_STRUCT_TELEFONO, 0xFF);
                erroreScritture2 = write_d_d(telChiaveTemp, (int)mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT, (int)mappaRam.exf_encrypted_key, (int)mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT, 0xFF);
                erroreScritture4 = write_d_d(portaNexusTemp, (int)(2 * general.MAX_NUM_TELEFONO), (int)mappaRam.exf_porta_nexus_sia_ip, (int)(2 * general.MAX_NUM_TELEFONO), 0xFF);
                if (erroreScritture1 == 0 && erroreScritture2 == 0 && erroreScritture4 == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // One record, one key slice and one port are built here for entry quale only.
                byte[] temp = new byte[general.MAX_NUM_DATI_TELEFONO];
                byte[] telChiaveTemp = new byte[general.MAX_NUM_DATI_CHIAVI_CRIPT];
                byte[] telChiaveTemp2 = new byte[general.MAX_NUM_DATI_CHIAVI_CRIPT];
                byte[] portaNexusTemp = new byte[2];

                // The digit slots are preset to 0xFF so that a number shorter than
                // MAX_NUM_CIFRE_TELEFONO ends at the first unused slot.
                for (byte i = 0; i < general.MAX_NUM_CIFRE_TELEFONO; i++)
                {
                    temp[i] = 0xFF;
                }

                for (byte i = 0; i < _ram.NumeriTel[quale].numero.Length; i++)
                {
                    temp[i] = Convert.ToByte(_ram.NumeriTel[quale].numero[i]);
                }

                temp[general.MAX_NUM_CIFRE_TELEFONO] = _ram.NumeriTel[quale].data.tipo;
                temp[general.MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[quale].data.listen_time;
                // Codice Cliente
                if (_ram.NumeriTel[quale].data.tipo == (byte)general.TipoTelefono.CId || _ram.NumeriTel[quale].data.tipo == (byte)general.TipoTelefono.Esa)
                {
                    // The same padding rule applies as in the bulk path, and the padded code stays
                    // in the caller's _ram.
                    _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadLeft(6, '0');
                }
                else
                {
                    _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadRight(6, '0');
                }

                // The first six characters are converted with bases 16 and 10 into one byte each.
                for (byte j = 0; j < 6; j++)
                {
                    temp[general.MAX_NUM_CIFRE_TELEFONO + 2 + j] = Convert.ToByte(myLib.general.ConvertAny2Any(_ram.NumeriTel[quale].data.codice_cliente[j].ToString(), 16, 10));
                }

                // Opzioni
                temp[general.MAX_NUM_CIFRE_TELEFONO + 8] = 0;
                // The flags are set into the zeroed options byte in bit order 0..7, mirroring
                // LeggiTelefono.
                temp[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(temp[general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)0, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.send_sms));
                temp[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(temp[general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)1, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.nexus_polling));
                temp[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(temp[general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)2, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.sia_ip_polling));
                temp[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(temp[general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)3, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free2));
                temp[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(temp[general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)4, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free3));
                temp[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(temp[general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)5, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free4));
                temp[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(temp[general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)6, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free5));
                temp[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(temp[general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)7, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free6));

                // Criptazione
                temp[general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] = _ram.NumeriTel[quale].data.criptazione;

                // Area
                temp[general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] = (byte)(_ram.NumeriTel[quale].aree & 0x000000FF);
                // The area mask is stored little-endian across C+10..C+13.
                temp[general.MAX_NUM_CIFRE_TELEFONO + 8 + 3] = (byte)((_ram.NumeriTel[quale].aree & 0x0000FF00) >> 8);
                temp[general.MAX_NUM_CIFRE_TELEFONO + 8 + 4] = (byte)((_ram.NumeriTel[quale].aree & 0x00FF0000) >> 16);
                temp[general.MAX_NUM_CIFRE_TELEFONO + 8 + 5] = (byte)((_ram.NumeriTel[quale].aree & 0xFF000000) >> 24);

                // controllo chiavi
                if (_ram.NumeriTel[quale].data.criptazione == 0)
                {
                    // The same level-0 default-key substitution and Esa reset apply as in the bulk
                    // path.
                    if (lPersonal.Brand == (byte)general.TBrand.TALMENEX)
                        _ram.NumeriTel[quale].data.chiave = "Talmenex SmartLivingTalmenex SmartLiving";
                    else if (lPersonal.Brand == (byte)general.TBrand.KING)
                        _ram.NumeriTel[quale].data.chiave = "Talmenex SmartLivingTalmenex SmartLiving";

                    _ram.NumeriTel[quale].data.Esa = false;
                }

                // Hex-form keys are turned into raw characters before encoding, exactly as in the
                // bulk path.
                string chiaveInvio = _ram.NumeriTel[quale].data.chiave;
                if (_ram.NumeriTel[quale].data.Esa)
                {
                    chiaveInvio = HexToAscii(_ram.NumeriTel[quale].data.chiave);
                }

                // chiave
                telChiaveTemp2 = System.Text.Encoding.GetEncoding(28591).GetBytes(chiaveInvio.PadRight(general.MAX_NUM_DATI_CHIAVI_CRIPT, ' '));
                // The key is encoded as ISO-8859-1 and space-padded, and exactly
                // MAX_NUM_DATI_CHIAVI_CRIPT bytes are copied into the slice buffer.
                for (byte j = 0; j < general.MAX_NUM_DATI_CHIAVI_CRIPT; j++)
                {
                    telChiaveTemp[j] = telChiaveTemp2[j];
                }

                // Porta Nexus
                portaNexusTemp[1] = (byte)(_ram.portaNexus[quale].portaNexus >> 8);
                // The port is stored low byte first in the two-byte slice.
                portaNexusTemp[0] = (byte)(_ram.portaNexus[quale].portaNexus);

                // The slices go to the same offsets LeggiTelefono reads from, each table base plus
                // quale times the slice size. All three writes are attempted before the results
                // are checked.
                byte erroreScritture1 = write_d_d(temp, general.MAX_NUM_DATI_TELEFONO, mappaRam.exf_phone_number + quale * general.MAX_NUM_DATI_TELEFONO, general.MAX_NUM_DATI_TELEFONO, 0xFF);
                erroreScritture2 = write_d_d(telChiaveTemp, general.MAX_NUM_DATI_CHIAVI_CRIPT, mappaRam.exf_encrypted_key + quale * general.MAX_NUM_DATI_CHIAVI_CRIPT, general.MAX_NUM_DATI_CHIAVI_CRIPT, 0xFF);
                erroreScritture4 = write_d_d(portaNexusTemp, 2, mappaRam.exf_porta_nexus_sia_ip + quale * 2, 2, 0xFF);
                if (erroreScritture1 == 0 && erroreScritture2 == 0 && erroreScritture4 == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
		/// <summary>
		/// leggi terminali logici
		/// </summary>
		/// <group>Routine di gestione dell'indice</group>
        public byte LeggiTerminaliLogici(ref byte[] temp)
        {
            // Replaces the caller's array with a buffer sized for every logical terminal record,
            // fills it from exf_prg_terminals, and returns read_d_d's result code unchanged.
            temp = new byte[general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI];
            return read_d_d(ref temp, general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, mappaRam.exf_prg_terminals, general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, 0xFF);
        }/// <summary>
        /// leggi descrizioni terminali
        /// </summary>
        /// <group>Routine di gestione dell'indice</group>
        public byte LeggiTerminaliDescr(ref byte[] temp)
        {
            // Replaces the caller's array with a buffer of MAX_NUM_TERMINALI_LOGICI * 2 * 16 bytes
            // read from AddressTERMINALI, and returns the read's result code.
            temp = new byte[(int)general.MAX_NUM_TERMINALI_LOGICI * 2 * 16];
            return read_d_d(ref temp, (int)(general.MAX_NUM_TERMINALI_LOGICI * 2 * 16), AddressTERMINALI, (int)(general.MAX_NUM_TERMINALI_LOGICI * 2 * 16), 0xFF);
        }/// <summary>
        /// Leggi Contact ID Terminali
        /// </summary>
        /// <group>Routine di gestione dell'indice</group>
        private byte LeggiContactIDTerm(ref byte[] temp)
        {
            // Reads four bytes per physical terminal from exf_cid_numbers into a new buffer and
            // returns the read's code.
            temp = new byte[4 * general.MAX_NUM_TERMINALI_FISICI];
            return read_d_d(ref temp, 4 * general.MAX_NUM_TERMINALI_FISICI, mappaRam.exf_cid_numbers, 4 * general.MAX_NUM_TERMINALI_FISICI, 0xFF);
        }
		/// <summary>
		/// LeggiOpzioneUscite
		/// </summary>
		/// <group>Routine di gestione dell'indice</group>
        private byte LeggiOpzioniUscite(ref byte[] temp)
        {
            // Replaces the caller's array with a new buffer, fills it from exf_add_opt_out, and
            // returns read_d_d's result code to the caller.
            temp = new byte[general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE];
            return read_d_d(ref temp, general.MAX_NUM_TERMINALI_LOGICI + 5, (int)mappaRam.exf_add_opt_out, general.MAX_NUM_TERMINALI_LOGICI + 5, 0xFF);
        }

    }
} //end of root namespace
