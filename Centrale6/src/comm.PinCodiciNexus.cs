/*
 * Reads and writes configuration areas of the panel's memory: user PIN digits, per-code area masks
 * and primary-user attributes, SMS macros and texts, phone-number records, credit-check, volume
 * and GPRS parameters, and option bits. Most methods return false at once when PortaSeriale is
 * 255, then call read_d_d/write_d_d or read_d_sl/write_d_sl and map fixed-size byte records into
 * fields of a Tag_RAM_Globale. A status of 0 means success. On any other status the methods that
 * report errors call MessaggioErrore, passing 0 after a failed read and 1 after a failed write.
 * The LAN-block and installer checks open a connection first and, for communication type 4, query
 * the panel through MyCloud.PrimeCommand instead of read_status.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using myLib;
using globaldef;
using static Centrale6.general;

using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Discovery;

namespace Centrale6
{
    public partial class Comm
    {
        #region ALTRE CHIAMATE di VERIFICA

        /// <summary>
        /// Returns the LAN-block flag taken from bit 2 of status byte 8 and never calls
        /// MessaggioErrore. It starts as true, so a failed status read (cloud or local) still
        /// reports the block, while a failed ApriConnessione reports false.
        /// </summary>
        public bool VerificaBloccoComunicazioneLAN_NoMsg()
        {
            bool BloccoLAN = true;
            byte[] stato = new byte[1];
            byte[] risp = null;
            int lunga_buffer = 0;
            int ret;

            // ApriConnessione must return 0 before either status path is tried; any other value
            // skips both and falls to the false branch.
            bool apertura = (ApriConnessione() == 0);
            if (apertura)
            {
                // Communication type 4 asks for the status through the cloud with command 0x0D and
                // a 0x36-byte reply buffer; the one-byte stato array is the request payload, and
                // the token is looked up by the configured cloud user name.
                if (_DatiSeriale.TipoComm == 4)
                {
                    lunga_buffer = 0x36;
                    risp = new byte[lunga_buffer];
                    ret = new MyCloud().PrimeCommand(_MyPers.prime_Url_Api_Cloud,
                                           _MyPers.prime_Url_Data_Cloud,
                                           0x0D,
                                           lunga_buffer,
                                           stato,
                                           ref risp,
                                           _DatiSeriale.IDCentraleCloud,
                                           ref _datiglob.HandleCloud,
                                           _datiglob.ClientIDCloud,
                                           _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);
                    if (ret == 0)
                    {
                        BloccoLAN = myLib.general.IsBitSet(risp[8], 2);
                    }
                }
                else
                {
                    // The local path replaces stato with a 0x36-byte buffer so read_status fills
                    // the same layout as the cloud reply, and byte 8 is read at the same index.
                    stato = new byte[0x36];
                    if (read_status(stato, 3) == 0)
                    {
                        BloccoLAN = myLib.general.IsBitSet(stato[8], 2);
                    }
                }
                // With communication type 0 the result is forced to true whatever the status bit
                // said, once the connection opened.
                BloccoLAN |= (_DatiSeriale.TipoComm == 0);
            }
            else
            {
                BloccoLAN = false;
            }

            return BloccoLAN;
        }

        /// <summary>
        /// Reads six bytes from eep_options and reports bit 0 of the fifth byte (index 4). A closed
        /// port or a failed read gives false, with no error message.
        /// </summary>
        public bool IsEnableDHCP1()
        {
            byte[] buffer = new byte[6];

            if (PortaSeriale == 255)
                return false;

            if (read_d_d(buffer, 6, mappaRam.eep_options, 6, 255, 0, PortaSeriale) != 0)
                return false;
            return myLib.general.IsBitSet(buffer[4], 0);
        }

        /// <summary>
        /// Reads the single byte at offset 22 of the network-address area and caches it in
        /// _ram.Centrale.ConnessioneIP.dhcp. The result is true only when that byte is exactly 1,
        /// so a value such as 2 gives false. On a failed read the cache is left unchanged.
        /// </summary>
        public bool IsEnableDHCP()
        {
            byte[] buffer = new byte[1];

            if (PortaSeriale == 255)
                return false;

            if (read_d_d(buffer, 1, mappaRam.exf_net_address + 22, 1, 255, 0, PortaSeriale) == 0)
            {
                _ram.Centrale.ConnessioneIP.dhcp = buffer[0];
                return (buffer[0] == 1);
            }
            return false;
        }

        /// <summary>
        /// Same connection and status flow as VerificaBloccoComunicazioneLAN_NoMsg, but it tests
        /// bit 4 of status byte 8 and has no override for communication type 0. It starts as true,
        /// so a failed status read leaves true and only a failed ApriConnessione returns false.
        /// </summary>
        public bool IsEnableInstallatore()
        {
            bool ret = true;
            byte[] stato = new byte[1];
            byte[] risp = null;
            int lunga_buffer = 0;
            int st;

            bool apertura = (ApriConnessione() == 0);
            if (apertura)
            {
                if (_DatiSeriale.TipoComm == 4)
                {
                    lunga_buffer = 0x36;
                    risp = new byte[lunga_buffer];
                    st = new MyCloud().PrimeCommand(_MyPers.prime_Url_Api_Cloud,
                                           _MyPers.prime_Url_Data_Cloud,
                                           0x0D,
                                           lunga_buffer,
                                           stato,
                                           ref risp,
                                           _DatiSeriale.IDCentraleCloud,
                                           ref _datiglob.HandleCloud,
                                           _datiglob.ClientIDCloud,
                                           _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);
                    if (st == 0)
                    {
                        ret = myLib.general.IsBitSet(risp[8], 4);
                    }
                }
                else
                {

                    stato = new byte[0x36];
                    if (read_status(stato, 3) == 0)
                    {
                        ret = myLib.general.IsBitSet(stato[8], 4);
                    }
                }
            }
            else
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// The return value only says whether Codice1's record could be read; the answer itself
        /// comes back through the two ref flags. Each code record is MAX_NUM_DATI_CODICI bytes at
        /// exf_prg_codici plus the code index times that size, so code 3 starts three records in.
        /// </summary>
        public bool VerificaAttributiCodici(byte Codice1, byte Codice2, ref bool IsCodicePrimario, ref bool EsistonoAreeComuni)
        {
            byte[] buffer = new byte[general.MAX_NUM_DATI_CODICI];
            byte[] buffer2 = new byte[2];
            UInt16 area_comune1 = 0;
            UInt16 area_comune2 = 0;
            byte opzioni = 0;
            Int32 i = 0;
            byte esito = 0;

            if (PortaSeriale == 255)
                return false;

            esito = read_d_d(buffer, general.MAX_NUM_DATI_CODICI, mappaRam.exf_prg_codici + (general.MAX_NUM_DATI_CODICI * (Int32)Codice1), general.MAX_NUM_DATI_CODICI,
                                 255, 0, PortaSeriale);
            if (esito == 0)
            {
                i = 0;
                // The first two bytes of the record are the area mask, least significant byte
                // first. For example, bytes 0x05,0x00 give mask 0x0005.
                area_comune1 = (UInt16)(buffer[i] + (buffer[i + 1] << 8));

                // The options byte follows a 4-byte header and two bytes for each function key and
                // each generic key.
                i = 4 + (2 * general.MAX_TASTI_FUNZIONE) + (2 * general.MAX_TASTI_GENERICI);
                opzioni = buffer[i];
                IsCodicePrimario = myLib.general.IsBitSet(opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO);
                // Area overlap matters only for a primary code that has area filtering enabled.
                // Such a code gets true when the masks share a bit, a primary code without
                // filtering always shares areas, and a non-primary code never does.
                if (IsCodicePrimario)
                {
                    if (myLib.general.IsBitSet(opzioni, general.CODICI_OPZ_FILTRO_CON_AREE))
                    {
                        // Only the two mask bytes of Codice2's record are fetched. For example,
                        // masks 0x0005 and 0x0004 share bit 2, so EsistonoAreeComuni becomes true.
                        esito = read_d_d(buffer2, 2, mappaRam.exf_prg_codici + (general.MAX_NUM_DATI_CODICI * (Int32)Codice2), 2,
                                 255, 0, PortaSeriale);
                        area_comune2 = (UInt16)(buffer2[0] + (buffer2[1] << 8));
                        EsistonoAreeComuni = ((area_comune1 & area_comune2) != 0);
                    }
                    else
                        EsistonoAreeComuni = true;
                }
                else
                    EsistonoAreeComuni = false;
                return true;
            }
            else
            {
                // When the read fails, both ref flags are cleared before the error is reported, so
                // callers never see stale values.
                IsCodicePrimario = false;
                EsistonoAreeComuni = false;
                MessaggioErrore(esito, 0);
                return false;
            }
        }

        /// <summary>
        /// Variant for the wider record layout: codes are 16-bit, area masks are four bytes, and
        /// "primary" comes from comparing user-type bytes instead of an option bit. The caller
        /// supplies Codice2's user type, so Codice2's record is read only for its area mask.
        /// </summary>
        public bool VerificaAttributiCodici_51(UInt16 Codice1, UInt16 Codice2, byte tipo_cod_utente_Codice2, ref bool IsCodicePrimario, ref bool EsistonoAreeComuni)
        {
            byte[] buffer = new byte[general.MAX_NUM_DATI_CODICI];
            byte[] buffer2 = new byte[4];
            byte tipo_cod_utente_Codice1;
            UInt32 area_comune1 = 0;
            UInt32 area_comune2 = 0;
            byte opzioni = 0;
            Int32 i = 0;
            byte esito = 0;

            if (PortaSeriale == 255)
                return false;

            esito = read_d_d(buffer, general.MAX_NUM_DATI_CODICI, mappaRam.exf_prg_codici + (general.MAX_NUM_DATI_CODICI * (Int32)Codice1), general.MAX_NUM_DATI_CODICI,
                                 255, 0, PortaSeriale);
            if (esito == 0)
            {
                i = 0;
                // The four-byte area mask is little-endian. For example, bytes 01 00 00 80 give
                // 0x80000001.
                area_comune1 = (UInt32)(buffer[i] + (buffer[i + 1] << 8) + (buffer[i + 2] << 16) + (buffer[i + 3] << 24));
                // In this layout the header is 6 bytes and each function or generic key takes 4
                // bytes, so the options byte sits further into the record than in
                // VerificaAttributiCodici.
                i = 6 + (4 * general.MAX_TASTI_FUNZIONE) + (4 * general.MAX_TASTI_GENERICI);
                opzioni = buffer[i];
                // The user-type byte comes two bytes after the options byte plus the output-mask
                // block.
                i = i + 2 + general.MAX_NUM_MASK_USCITE;
                tipo_cod_utente_Codice1 = buffer[i];
                // Codice1 counts as primary when its type is non-zero and at least Codice2's. For
                // example, types 2 and 1 give true, types 1 and 2 give false, and type 0 is never
                // primary.
                IsCodicePrimario = (tipo_cod_utente_Codice1 >= tipo_cod_utente_Codice2) && (tipo_cod_utente_Codice1 != 0);
                if (IsCodicePrimario)
                {
                    if (myLib.general.IsBitSet(opzioni, general.CODICI_OPZ_FILTRO_CON_AREE))
                    {
                        esito = read_d_d(buffer2, 4, mappaRam.exf_prg_codici + (general.MAX_NUM_DATI_CODICI * (Int32)Codice2), 4,
                                 255, 0, PortaSeriale);
                        area_comune2 = (UInt32)(buffer2[0] + (buffer2[1] << 8) + (buffer2[2] << 16) + (buffer2[3] << 24));
                        EsistonoAreeComuni = ((area_comune1 & area_comune2) != 0);
                    }
                    else
                        EsistonoAreeComuni = true;
                }
                else
                    EsistonoAreeComuni = false;
                return true;
            }
            else
            {
                IsCodicePrimario = false;
                EsistonoAreeComuni = false;
                MessaggioErrore(esito, 0);
                return false;
            }
        }

        /// <summary>
        /// Uses the same record address and options offset as VerificaAttributiCodici and returns
        /// the primary-user option bit. A read failure is reported and treated as not primary.
        /// </summary>
        public bool IsUtentePrimario(byte Codice)
        {
            byte[] buffer = new byte[general.MAX_NUM_DATI_CODICI];
            Int32 i = 0;
            byte esito = 0;

            if (PortaSeriale == 255)
                return false;

            esito = read_d_d(buffer, general.MAX_NUM_DATI_CODICI, mappaRam.exf_prg_codici + (general.MAX_NUM_DATI_CODICI * (Int32)Codice), general.MAX_NUM_DATI_CODICI,
                                 255, 0, PortaSeriale);
            if (esito == 0)
            {
                i = 4 + (2 * general.MAX_TASTI_FUNZIONE) + (2 * general.MAX_TASTI_GENERICI);
                return myLib.general.IsBitSet(buffer[i], general.CODICI_OPZ_UTENTE_PRIMARIO);
            }
            else
            {
                MessaggioErrore(esito, 0);
                return false;
            }
        }

        /// <summary>
        /// Reads every PIN in one block of six bytes per code and stores each as a digit string in
        /// _ram.Codici, showing progress on pb1. The bar is hidden again on every exit after being
        /// shown.
        /// </summary>
        public bool LeggiPinCodici(ref Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte[] buffer = new byte[6 * general.MAX_NUM_CODICI];
            String stringa = "";

            if (PortaSeriale == 255)
                return false;

            // The bar counts codes, not bytes. Because the whole block arrives in the single read
            // below, it only advances during decoding.
            pb1.Maximum = (int)general.MAX_NUM_CODICI;
            pb1.Minimum = 0;
            pb1.Value = 0;

            pb1.Visible = true;
            byte esito = read_d_d(buffer, 6 * general.MAX_NUM_CODICI, mappaRam.exf_pin_codici, 6 * general.MAX_NUM_CODICI,
                                 255, 0, PortaSeriale);
            if (esito == 0)
            {
                // If bit 6 of the second byte read is set, the data is rejected: string 9396 from
                // the global string table is shown and no PIN is stored.
                if (myLib.general.IsBitSet(buffer[1], 6))
                {
                    MessageBox.Show(StringheFunct.CercaStringa(9396, _datiglob.StringheGlobali, 0, true));
                    pb1.Visible = false;
                    return false;
                }
                for (Int32 i = 0; i < general.MAX_NUM_CODICI; i++)
                {
                    pb1.Value++;
                    stringa = "";
                    // Each PIN position holds one digit value, and 0xFF marks an unused position,
                    // which is skipped. For example, bytes 1,2,3,4,FF,FF become "1234", and
                    // all-0xFF gives an empty string.
                    for (byte j = 0; j < 6; j++)
                    {
                        if (buffer[(6 * i) + j] != 0xFF) stringa = stringa + Convert.ToString(buffer[(6 * i) + j]);
                    }
                    _ram.Codici[i].pin = stringa;
                }

                pb1.Visible = false;
                return true;
            }
            else
            {
                MessaggioErrore(esito, 0);
                pb1.Visible = false;
                return false;
            }
        }

        /// <summary>
        /// Leggo Pin
        /// </summary>
        public bool LeggiPinCodici(ref String[] VettCodici)
        {
            byte[] buffer = new byte[6 * general.MAX_NUM_CODICI];
            String stringa = "";

            if (PortaSeriale == 255)
                return false;

            byte esito = read_d_d(buffer, 6 * general.MAX_NUM_CODICI, mappaRam.exf_pin_codici, 6 * general.MAX_NUM_CODICI,
                                 255, 0, PortaSeriale);
            if (esito == 0)
            {
                if (myLib.general.IsBitSet(buffer[1], 6))
                {
                    MessageBox.Show(StringheFunct.CercaStringa(9396, _datiglob.StringheGlobali, 0, true));
                    return false;
                }
                for (UInt16 i = 0; i < general.MAX_NUM_CODICI; i++)
                {
                    stringa = "";
                    for (byte j = 0; j < 6; j++)
                    {
                        if (buffer[6 * i + j] != 0xFF) stringa = stringa + Convert.ToString(buffer[6 * i + j]);
                    }
                    VettCodici[i] = stringa;
                }
                return true;
            }
            else
            {
                MessaggioErrore(esito, 0);
                return false;
            }
        }
        
        /// <summary>
        /// quale equal to general.LEGGI_TUTTI reads and decodes all PINs. Any other value reads
        /// just that code's six bytes, at offset 6 times quale, into the start of the buffer.
        /// </summary>
        public bool LeggiPinCodici(byte quale, ref Tag_RAM_Globale _ram)
        {
            byte[] buffer = new byte[6 * general.MAX_NUM_CODICI];
            String stringa = "";
            byte esito = 0;

            if (PortaSeriale == 255)
                return false;


            if (quale == general.LEGGI_TUTTI)
            {
                esito = read_d_d(buffer, 6 * general.MAX_NUM_CODICI, mappaRam.exf_pin_codici, 6 * general.MAX_NUM_CODICI,
                                 255, 0, PortaSeriale);
                if (esito == 0)
                {
                    if (myLib.general.IsBitSet(buffer[1], 6))
                    {
                        MessageBox.Show(StringheFunct.CercaStringa(9396, _datiglob.StringheGlobali, 0, true));
                        return false;
                    }
                    for (Int32 i = 0; i < general.MAX_NUM_CODICI; i++)
                    {
                        stringa = "";
                        for (byte j = 0; j < 6; j++)
                        {
                            if (buffer[(6 * i) + j] != 0xFF) stringa = stringa + Convert.ToString(buffer[(6 * i) + j]);
                        }
                        _ram.Codici[i].pin = stringa;
                    }
                    return true;
                }
                else
                {
                    MessaggioErrore(esito, 0);
                    return false;
                }
            }
            else
            {
                esito = read_d_d(buffer, 6, mappaRam.exf_pin_codici + (0x06 * quale), 6,
                             255, 0, PortaSeriale);
                if (esito == 0)
                {
                    // In the single-code path the bit-6 test looks at the second byte of that
                    // code's own six bytes, not code 0's.
                    if (myLib.general.IsBitSet(buffer[1], 6))
                    {
                        MessageBox.Show(StringheFunct.CercaStringa(9396, _datiglob.StringheGlobali, 0, true));
                        return false;
                    }
                    stringa = "";
                    for (Int32 j = 0; j < 6; j++)
                    {
                        if (buffer[j] != 0xFF) stringa = stringa + Convert.ToString(buffer[j]);
                    }
                    _ram.Codici[quale].pin = stringa;
                    return true;
                }
                else
                {
                    MessaggioErrore(esito, 0);
                    return false;
                }
            }
        }

        /// <summary>
        /// Encodes PINs from _ram.Codici into the six-byte digit format read by LeggiPinCodici and
        /// writes them. quale equal to general.LEGGI_TUTTI writes the whole table in one call;
        /// otherwise only that code's slot is written.
        /// </summary>
        public bool ScriviPinCodici(int quale, Tag_RAM_Globale _ram)
        {
            byte esito = 255;
            byte[] buffer = new byte[6 * general.MAX_NUM_CODICI];
            String stringa = "";

            if (quale == general.LEGGI_TUTTI)   //tutti
            {
                stringa = "";
                for (Int32 i = 0; i < general.MAX_NUM_CODICI; i++)
                {
                    stringa = _ram.Codici[i].pin;
                    // Padding to six characters turns missing positions into spaces, which are
                    // stored as 0xFF. For example, "1234" becomes 1,2,3,4,FF,FF. Only the first
                    // six characters are used, and a character that is not a digit makes
                    // Convert.ToByte throw a FormatException.
                    stringa = stringa.PadRight(6);
                    for (byte j = 0; j < 6; j++)
                    {
                        if (stringa.Substring(j, 1) == " ")
                            buffer[(i * 6) + j] = 0xFF;
                        else
                            buffer[(i * 6) + j] = Convert.ToByte(stringa.Substring(j, 1));
                    }
                }
                esito = write_d_d(buffer, 6 * general.MAX_NUM_CODICI, mappaRam.exf_pin_codici, 6 * general.MAX_NUM_CODICI,
                                 255, 0, PortaSeriale);
                if (esito == 0) return true;
            }
            else
            {
                stringa = _ram.Codici[quale].pin;
                stringa = stringa.PadRight(6);
                for (byte j = 0; j < 6; j++)
                {
                    if (stringa.Substring(j, 1) == " ")
                        buffer[j] = 0xFF;
                    else
                        buffer[j] = Convert.ToByte(stringa.Substring(j, 1));
                }
                esito = write_d_d(buffer, 6, mappaRam.exf_pin_codici + (0x06 * quale), 6,
                                 255, 0, PortaSeriale);
                if (esito == 0) return true;
            }
            // Both branches reach here only when the write returned a non-zero status; the 1
            // passed to MessaggioErrore marks a write failure.
            MessaggioErrore(esito, 1);
            return false;
        }

        /// <summary>
        /// Writes one new PIN straight to the slot of Codice, using the same space-to-0xFF padding
        /// as ScriviPinCodici, without touching _ram.
        /// </summary>
        public bool ModificaPinUtente(UInt16 Codice, String NewPIN)
        {
            byte esito = 255;
            byte[] buffer = new byte[6];

            NewPIN = NewPIN.PadRight(6);
            for (byte j = 0; j < 6; j++)
            {
                if (NewPIN.Substring(j, 1) == " ")
                    buffer[j] = 0xFF;
                else
                    buffer[j] = Convert.ToByte(NewPIN.Substring(j, 1));
            }
            esito = write_d_d(buffer, 6, mappaRam.exf_pin_codici + (0x06 * Codice), 6,
                             255, 0, PortaSeriale);
            if (esito == 0) return true;

            MessaggioErrore(esito, 1);
            return false;
        }

        /// <summary>
        /// Reads the SMS macro table as 24 records of 38 bytes: 16 description bytes, the macro
        /// type at 16, four parameters at 17-20, a second type at 21, four more parameters at
        /// 22-25, a little-endian event at 26-27 and a confirmation byte at 34. The other bytes are
        /// not decoded, and quale is not used.
        /// </summary>
        public bool LeggiComandiDaSMS(ref Tag_RAM_Globale _ram, int quale)
        {
            byte esito = 255;

            if (PortaSeriale == 255)
                return false;

            byte[] buffer = new byte[mappaRam.MAX_NUM_MACRO_SL];
            byte[] buffer2 = new byte[140];

            esito = read_d_sl(buffer, mappaRam.MAX_NUM_MACRO_SL, mappaRam.eep_sl_macro_sms, mappaRam.MAX_NUM_MACRO_SL, 255);
            if (esito == 0)
            {
                // Record z starts at z times 38, so macro 2 starts at byte 76 and its event is
                // read from bytes 102 and 103. The buffer must hold at least 912 bytes (24 times
                // 38).
                for (byte z = 0; z < 24; z++)
                {
                    for (byte k = 0; k < 16; k++)
                    {
                        buffer2[k] = buffer[k + (z * 38)];
                    }
                    // Only the first 16 bytes of buffer2 are copied and converted for the
                    // description.
                    byteToStrSlink(buffer2, 16, ref _ram.MacroSmartLink[z].descrizione);
                    _ram.MacroSmartLink[z].tipo_macro = buffer[(z * 38) + 16];
                    for (byte i = 0; i < 4; i++)
                    {
                        _ram.MacroSmartLink[z].parametro[i] = buffer[(z * 38) + 17 + i];
                    }
                    _ram.MacroSmartLink[z].tipo_macro2 = buffer[(z * 38) + 21];
                    for (byte i = 0; i < 4; i++)
                    {
                        _ram.MacroSmartLink[z].paramtro2[i] = buffer[(z * 38) + 22 + i];
                    }
                    _ram.MacroSmartLink[z].evento = (UInt16)(buffer[(z * 38) + 26] + (buffer[(z * 38) + 27] << 8));
                    _ram.MacroSmartLink[z].conferma = buffer[(z * 38) + 34];
                }
            }
            else
            {
                MessaggioErrore(esito, 0);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads 50 SMS texts of 140 bytes each from one block, so the block must hold at least
        /// 7000 bytes. Each text is converted with byteToStrSlink into _ram.smsSmartLink.
        /// </summary>
        public bool LeggiTestoXinvioSMS(ref Tag_RAM_Globale _ram, int quale)
        {
            byte esito = 255;

            if (PortaSeriale == 255)
                return false;

            byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_SMS];
            esito = read_d_sl(buffer, mappaRam.MAX_NUM_STRUCT_SMS, mappaRam.eep_sl_indice_sms, mappaRam.MAX_NUM_STRUCT_SMS, 255);
            if (esito == 0)
            {
                byte[] buffer2 = new byte[140];
                for (byte j = 0; j < 50; j++)
                {
                    for (byte i = 0; i < 140; i++)
                    {
                        buffer2[i] = buffer[i + (j * 140)];
                    }
                    byteToStrSlink(buffer2, 140, ref _ram.smsSmartLink[j].sms);
                    // The 20 ms pause after each text adds about one second over the 50 texts and
                    // blocks the calling thread.
                    Thread.Sleep(20);
                }
            }
            else
            {
                MessaggioErrore(esito, 0);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads 200 phone-number records of 23 bytes: 20 number bytes, a code index, a macro index
        /// and an option byte. It then reads two more bytes of call options, so the block must hold
        /// at least 4600 bytes.
        /// </summary>
        public bool LeggiComandodachiamata(ref Tag_RAM_Globale _ram, int quale)
        {
            byte esito = 255;

            if (PortaSeriale == 255)
                return false;

            byte[] buffer = new byte[mappaRam.MAX_NUM_NUMTEL_SL];
            esito = read_d_sl(buffer, mappaRam.MAX_NUM_NUMTEL_SL, mappaRam.eep_sl_numero_telefonico, mappaRam.MAX_NUM_NUMTEL_SL, 255);
            if (esito == 0)
            {
                for (byte z = 0; z < 200; z++)
                {
                    for (byte k = 0; k < 20; k++)
                    {
                        // Only ASCII digits 48-57 ('0'-'9') are kept, and every other byte,
                        // including any padding or '+', is stored as 0.
                        if (buffer[(z * 23) + k] >= 48 && buffer[(z * 23) + k] <= 57)
                            _ram.NumTelSmartlink[z].numero[k] = buffer[(z * 23) + k];
                        else
                            _ram.NumTelSmartlink[z].numero[k] = 0;
                    }
                    _ram.NumTelSmartlink[z].code_index = buffer[(z * 23) + 20];
                    _ram.NumTelSmartlink[z].macro_index = buffer[(z * 23) + 20 + 1];
                    // Bits 0-3 of the option byte become separate 0/1 bytes. For example, 0x05
                    // gives deviazione 1, lista_nera_in 0, lista_nera_out 1 and rifiuta 0.
                    _ram.NumTelSmartlink[z].opzioni.deviazione = System.Convert.ToByte(myLib.general.IsBitSet(buffer[(z * 23) + 20 + 2], 0));
                    _ram.NumTelSmartlink[z].opzioni.lista_nera_in = System.Convert.ToByte(myLib.general.IsBitSet(buffer[(z * 23) + 20 + 2], 1));
                    _ram.NumTelSmartlink[z].opzioni.lista_nera_out = System.Convert.ToByte(myLib.general.IsBitSet(buffer[(z * 23) + 20 + 2], 2));
                    _ram.NumTelSmartlink[z].opzioni.rifiuta = System.Convert.ToByte(myLib.general.IsBitSet(buffer[(z * 23) + 20 + 2], 3));
                }
                // Legge i parametri opzionali di SIM900
                esito = read_d_sl(buffer, 2, mappaRam.eep_sl_ricevi_deviati, 2, 255);
                if (esito == 0)
                {
                    _ram.altripar.ricevi_deviati = (byte)buffer[0];
                    // Only bit 0 of opzioni_generiche is replaced here, from bit 0 of the second
                    // byte; the other bits are kept. LeggiAltriParNexus fills bits 1 and 2 from
                    // that same byte.
                    _ram.altripar.opzioni_generiche = myLib.general.SetBit(_ram.altripar.opzioni_generiche, 0, myLib.general.IsBitSet(buffer[1], 0));
                }
                else
                {
                    MessaggioErrore(esito, 0);
                    return false;
                }

            }
            else
            {
                MessaggioErrore(esito, 0);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads a chain of small blocks in a fixed order: volume, credit-request data, credit
        /// limit, emergency delay, then extra option bits. It stops at the first failure, and
        /// fields set by earlier reads in the chain stay updated.
        /// </summary>
        public bool LeggiAltriParNexus(ref Tag_RAM_Globale _ram, int quale)
        {
            byte esito = 255;

            if (PortaSeriale == 255)
                return false;

            byte[] buffer = new byte[mappaRam.MAX_NUM_VOLUME];
            esito = read_d_sl(buffer, mappaRam.MAX_NUM_VOLUME, mappaRam.eep_sl_SIM900_volume_BALANCE, mappaRam.MAX_NUM_VOLUME, 7);
            if (esito == 0)
            {
                // The first three volume bytes are balance, input and output, in that order.
                _ram.smartlinkvolume.bilanciamento = buffer[0];
                _ram.smartlinkvolume.ingresso = buffer[1];
                _ram.smartlinkvolume.uscita = buffer[2];

                // The buffer is sized with the credit-limit bytes included, but only the first
                // three sizes are read. Decoding uses indices up to 92, so those three sizes must
                // add up to at least 93 bytes.
                buffer = new byte[mappaRam.MAX_NUM_REQ_CREDITO + mappaRam.MAX_NUM_OPT_REQ_CREDITO + mappaRam.MAX_NUM_PAR_REQ_CREDITO + mappaRam.MAX_NUM_LIMITE_CREDITO];
                int i;
                i = mappaRam.MAX_NUM_REQ_CREDITO + mappaRam.MAX_NUM_OPT_REQ_CREDITO + mappaRam.MAX_NUM_PAR_REQ_CREDITO;
                esito = read_d_sl(buffer, i, mappaRam.eep_sl_TEMP_REQ_CREDIT, i, 7);
                if (esito == 0)
                {
                    // Layout of the credit block: byte 0 is the request interval, byte 1 the
                    // request option, byte 2 the credit byte, 3-42 the request number and message,
                    // 43-62 the reply number and 63-92 the reply message. All of it goes to
                    // controllocredito[0].
                    i = 0;
                    _ram.altripar.intervallorichcre = buffer[i];
                    i++;
                    _ram.smartlinkopzioni.option_req_credit = buffer[i];
                    i++;
                    _ram.controllocredito[0].credit_byte = buffer[i];
                    i++;
                    for (byte j = 0; j < 40; j++)
                    {
                        _ram.controllocredito[0].num_e_mess_richiesta[j] = buffer[j + i];
                    }
                    i += 40;
                    for (byte j = 0; j < 20; j++)
                    {
                        _ram.controllocredito[0].numero_risposta[j] = buffer[j + i];
                    }
                    i += 20;
                    for (byte j = 0; j < 30; j++)
                    {
                        _ram.controllocredito[0].messaggio_risposta[j] = buffer[j + i];
                    }
                    i += 30;

                    buffer = new byte[1];
                    esito = read_d_sl(buffer, 1, mappaRam.eep_sl_LIMITE_CREDITO, 1, 255);
                    if (esito == 0)
                    {
                        _ram.altripar.LimiteCredito = buffer[0];

                        buffer = new byte[1];
                        esito = read_d_sl(buffer, 1, mappaRam.eep_sl_TEMP_RIT_EMERGENCY, 1, 255);
                        if (esito == 0)
                        {
                            _ram.altripar.tempritemergency = buffer[0];

                            // Legge i parametri opzionali di SIM900
                            esito = read_d_sl(buffer, 1, mappaRam.eep_sl_ricevi_deviati + 1, 1, 255);
                            if (esito == 0)
                            {
                                // Bits 1 and 2 of that byte are copied to the same bit positions
                                // of opzioni_generiche, and bit 0 is left as it was.
                                _ram.altripar.opzioni_generiche = myLib.general.SetBit(_ram.altripar.opzioni_generiche, 1, myLib.general.IsBitSet(buffer[0], 1));
                                _ram.altripar.opzioni_generiche = myLib.general.SetBit(_ram.altripar.opzioni_generiche, 2, myLib.general.IsBitSet(buffer[0], 2));
                            }
                            else
                            {
                                MessaggioErrore(esito, 0);
                                return false;
                            }
                        }
                        else
                        {
                            MessaggioErrore(esito, 0);
                            return false;
                        }
                    }
                    else
                    {
                        MessaggioErrore(esito, 0);
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore(esito, 0);
                    return false;
                }
            }
            else
            {
                MessaggioErrore(esito, 0);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads the GPRS strings one after another: APN name, APN user, APN password, port, domain
        /// name and user name, each through byteToStrNexus into _ram.gprs. The first failed read is
        /// reported and ends the method, with the strings read before it already stored.
        /// </summary>
        public bool LeggiGprsNexus_40(ref Tag_RAM_Globale _ram, int quale)
        {
            byte esito = 255;

            if (PortaSeriale == 255)
                return false;

            // Leggo nome apn
            byte[] buffer = new byte[mappaRam.MAX_EEP_SL_APN_NAME];
            esito = read_d_sl(buffer, mappaRam.MAX_EEP_SL_APN_NAME, mappaRam.eep_sl_apn_name, mappaRam.MAX_EEP_SL_APN_NAME, 7);
            if (esito == 0)
            {
                myLib.general.byteToStrNexus(buffer, 0, mappaRam.MAX_EEP_SL_APN_NAME, ref _ram.gprs.APN_NAME);
                // Leggo nome utente apn
                buffer = new byte[mappaRam.MAX_EEP_SL_USER_APN];
                esito = read_d_sl(buffer, mappaRam.MAX_EEP_SL_USER_APN, mappaRam.eep_sl_user_apn, mappaRam.MAX_EEP_SL_USER_APN, 7);
                if (esito == 0)
                {
                    myLib.general.byteToStrNexus(buffer, 0, mappaRam.MAX_EEP_SL_USER_APN, ref _ram.gprs.USER_APN);
                    // Leggo password apn
                    buffer = new byte[mappaRam.MAX_EEP_SL_PASS_APN];
                    esito = read_d_sl(buffer, mappaRam.MAX_EEP_SL_PASS_APN, mappaRam.eep_sl_pass_apn, mappaRam.MAX_EEP_SL_PASS_APN, 7);
                    if (esito == 0)
                    {
                        myLib.general.byteToStrNexus(buffer, 0, mappaRam.MAX_EEP_SL_PASS_APN, ref _ram.gprs.PASS_APN);
                        // Leggo porta
                        buffer = new byte[mappaRam.MAX_EEP_SL_PORT];
                        // From the port onward the last read_d_sl argument is 255 instead of the 7
                        // used for the APN fields.
                        esito = read_d_sl(buffer, mappaRam.MAX_EEP_SL_PORT, mappaRam.eep_sl_port, mappaRam.MAX_EEP_SL_PORT,
                                         255);
                        if (esito == 0)
                        {
                            myLib.general.byteToStrNexus(buffer, 0, mappaRam.MAX_EEP_SL_PORT, ref _ram.gprs.PORT);
                            // Leggo domain name
                            buffer = new byte[mappaRam.MAX_EEP_SL_DOMAIN_NAME];
                            esito = read_d_sl(buffer, mappaRam.MAX_EEP_SL_DOMAIN_NAME, mappaRam.eep_sl_domain_name, mappaRam.MAX_EEP_SL_DOMAIN_NAME, 255);

                            if (esito == 0)
                            {
                                myLib.general.byteToStrNexus(buffer, 0, mappaRam.MAX_EEP_SL_DOMAIN_NAME, ref _ram.gprs.DOMAIN_NAME);
                                // Leggo username
                                buffer = new byte[mappaRam.MAX_EEP_SL_USER_NAME];
                                esito = read_d_sl(buffer, mappaRam.MAX_EEP_SL_USER_NAME, mappaRam.eep_sl_user_name, mappaRam.MAX_EEP_SL_USER_NAME, 255);
                                if (esito == 0)
                                {
                                    myLib.general.byteToStrNexus(buffer, 0, mappaRam.MAX_EEP_SL_USER_NAME, ref _ram.gprs.USER_NAME);
                                }
                                else
                                {
                                    MessaggioErrore(esito, 0);
                                    return false;
                                }
                            }
                            else
                            {
                                MessaggioErrore(esito, 0);
                                return false;
                            }
                        }
                        else
                        {
                            MessaggioErrore(esito, 0);
                            return false;
                        }
                    }
                    else
                    {
                        MessaggioErrore(esito, 0);
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore(esito, 0);
                    return false;
                }
            }
            else
            {
                MessaggioErrore(esito, 0);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The first three characters of the client firmware are compared with "4.0" and "5.0".
        /// Both branches call LeggiGprsNexus_40, so the result does not depend on the firmware. A
        /// firmware string shorter than three characters makes Substring throw.
        /// </summary>
        public bool LeggiGprsNexus(ref Tag_RAM_Globale _ram, int quale)
        {
            bool ret = true;
            String Firmware = _cliente.Firmware.Substring(0, 3);
            if ((Firmware == "4.0") || (Firmware == "5.0"))
            {
                ret = LeggiGprsNexus_40(ref _ram, quale);
            }
            else
            {
                ret = LeggiGprsNexus_40(ref _ram, quale);
            }
            return ret;
        }
        
        /// <summary>
        /// Reads seven option bytes and copies selected bits into the 64-bit Opzioni, where bit b
        /// of byte n lands at position 8n+b. For example, byte 5 bit 1 goes to 41 and byte 5 bit 6
        /// goes to 46. Bit 4 of byte 6 sets AUTO_APN, and the other Opzioni bits are kept.
        /// </summary>
        public bool LeggiParametri_Opzioni_Nexus_40(ref Tag_RAM_Globale _ram)
        {
            byte esito = 255;

            if (PortaSeriale == 255)
                return false;

            byte[] buffer = new byte[7];
            esito = read_d_d(buffer, 7, mappaRam.eep_options, 7, 255, 0, PortaSeriale);
            if (esito == 0)
            {
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 41, myLib.general.IsBitSet(buffer[5], 1));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 46, myLib.general.IsBitSet(buffer[5], 6));

                _ram.gprs.AUTO_APN = myLib.general.IsBitSet(buffer[6], 4);
            }
            else
            {
                MessaggioErrore(esito, 0);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Chooses by the first three firmware characters, like LeggiGprsNexus, but both branches
        /// call LeggiParametri_Opzioni_Nexus_40.
        /// </summary>
        public bool LeggiParametri_Opzioni_Nexus(ref Tag_RAM_Globale _ram)
        {
            bool ret = true;
            String Firmware = _cliente.Firmware.Substring(0, 3);
            if ((Firmware == "4.0") || (Firmware == "5.0"))
            {
                ret = LeggiParametri_Opzioni_Nexus_40(ref _ram);
            }
            else
            {
                ret = LeggiParametri_Opzioni_Nexus_40(ref _ram);
            }
            return ret;
        }

        /// <summary>
        /// Reads eight option bytes so that byte 7 can be reached. Bit 1 of byte 7 goes to Opzioni
        /// bit 57 (7 times 8 plus 1) and bit 1 of byte 5 to bit 41, and other bits are kept.
        /// </summary>
        public bool LeggiParametri_Opzioni_GSM_4G(ref Tag_RAM_Globale _ram)
        {
            byte esito = 255;

            if (PortaSeriale == 255)
                return false;

            byte[] buffer = new byte[8];
            esito = read_d_d(buffer, 8, mappaRam.eep_options, 8, 255, 0, PortaSeriale);
            if (esito == 0)
            {
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 57, myLib.general.IsBitSet(buffer[7], 1));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 41, myLib.general.IsBitSet(buffer[5], 1));
            }
            else
            {
                MessaggioErrore(esito, 0);
                return false;
            }

            return true;
        }
        

        /// <summary>
        /// Builds the 24 times 38-byte macro table in the layout LeggiComandiDaSMS decodes and
        /// writes it in one call. quale is not used.
        /// </summary>
        public bool ScriviComandiDaSMS(ref Tag_RAM_Globale _ram, int quale)
        {
            byte esito = 255;

            if (PortaSeriale == 255)
                return false;

            byte[] buffer = new byte[mappaRam.MAX_NUM_MACRO_SL];
            byte[] b = new byte[30];

            // The buffer starts zeroed, so bytes 28-33 and 35-37 of every record are written as 0.
            for (byte q = 0; q < 24; q++)
            {
                b = MyGetBytes(_ram.MacroSmartLink[q].descrizione);
                // The description bytes from MyGetBytes are cut to 16 and zero-padded when
                // shorter.
                for (byte k = 0; k < 16; k++)
                {
                    if (k < b.Length) buffer[k + (q * 38)] = b[k];
                    else buffer[k + (q * 38)] = (byte)0;
                }
                buffer[q * 38 + 16] = _ram.MacroSmartLink[q].tipo_macro;
                for (byte i = 0; i < 4; i++)
                {
                    buffer[q * 38 + 17 + i] = _ram.MacroSmartLink[q].parametro[i];
                }
                buffer[q * 38 + 21] = _ram.MacroSmartLink[q].tipo_macro2;
                for (byte i = 0; i < 4; i++)
                {
                    buffer[q * 38 + 22 + i] = _ram.MacroSmartLink[q].paramtro2[i];
                }
                // The event is stored little-endian: high byte at 27, low byte at 26, matching the
                // read side.
                buffer[q * 38 + 27] = (byte)(_ram.MacroSmartLink[q].evento >> 8);
                buffer[q * 38 + 26] = (byte)(_ram.MacroSmartLink[q].evento);
                buffer[q * 38 + 34] = _ram.MacroSmartLink[q].conferma;
            }
            esito = write_d_sl(buffer, mappaRam.MAX_NUM_MACRO_SL, mappaRam.eep_sl_macro_sms, mappaRam.MAX_NUM_MACRO_SL, 255);
            if (esito == 0) return true;
            else
            {
                MessaggioErrore(esito, 1);
                return false;
            }
        }

        /// <summary>
        /// Packs the 50 SMS texts into 140-byte slots and writes the whole block. A null text is
        /// replaced by "" in _ram itself before encoding.
        /// </summary>
        public bool ScriviTestoXinvioSMS(ref Tag_RAM_Globale _ram, int quale)
        {
            byte esito = 255;

            if (PortaSeriale == 255)
                return false;

            byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_SMS];

            byte[] bytebuffer = new byte[140];
            for (byte z = 0; z < 50; z++)
            {
                if (_ram.smsSmartLink[z].sms == null)
                    _ram.smsSmartLink[z].sms = "";     //metto una stringa vuota in caso di null
                bytebuffer = MyGetBytes(_ram.smsSmartLink[z].sms);
                // A text whose encoded length exceeds 140 bytes is cut to 140, and shorter ones
                // are zero-padded to fill the slot.
                for (byte k = 0; k < 140; k++)
                {
                    if (k < bytebuffer.Length) buffer[k + (z * 140)] = bytebuffer[k];
                    else buffer[k + (z * 140)] = (byte)0;

                }
            }
            esito = write_d_sl(buffer, mappaRam.MAX_NUM_STRUCT_SMS, mappaRam.eep_sl_indice_sms, mappaRam.MAX_NUM_STRUCT_SMS, 255);
            if (esito == 0) return true;
            else
            {
                MessaggioErrore(esito, 1);
                return false;
            }
        }
        #endregion
    }
}
