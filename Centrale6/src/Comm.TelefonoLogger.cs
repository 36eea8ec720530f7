/*
 * Packs the dialer settings and the phone-number records, with their encryption keys and
 * per-number port values, into byte buffers and writes them to the panel's memory map through
 * write_d_d. It also reads back the event logger and several terminal, zone and output tables
 * through read_d_d. Multi-byte values are laid out little-endian, low byte first, and every
 * write_d_d and read_d_d status is treated as success only when it equals 0. The write methods and
 * LeggiLogger return false at once when PortaSeriale is 0xFF. LeggiLogger is the only method here
 * that opens and closes the connection itself, and it can take its logger layout from a cloud
 * command instead of the serial link.
 */
using globaldef;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTree;
using myLib;
using Personal;
using Prime;
using System;
using System.CodeDom;
using System.Data;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using static Centrale6.general;
using static globaldef.globaldatatype;


namespace Centrale6
{
    public partial class Comm
    {
        //
        // Desc.: PROGRAMMA INFORMAZIONI TELEFONICHE
        //
        public bool ScriviInfoTelefono(general.Tag_RAM_Globale _ram)
        {

            // Every status starts at 0xFF so that only a real 0 returned by write_d_d counts as
            // success.
            byte esito = 0xFF;
            byte esitoVolume = 0xFF;
            byte esitoGuadagno = 0xFF;
            byte esitoPeriodo = 0xFF;

            // This one-byte buffer is reused for the ring count, the attempt count and the
            // repetition count, each sent in its own write.
            byte[] ptrsquilli = new byte[1];
            byte[] ptrvol_voice = new byte[1];
            byte[] ptrVolINTelefono = new byte[1];
            // Eight bytes hold two 32-bit periods: the first in bytes 0 to 3 and the second in
            // bytes 4 to 7.
            byte[] ptrchiamata_periodo = new byte[8];

            // 0xFF in PortaSeriale means no port is set, so nothing is sent and no error message
            // is shown.
            if (PortaSeriale == 0xFF)
            {
                return false;
            }


            ptrsquilli[0] = _ram.Centrale.TelSquilli;
            // The writes are chained: attempts are sent only if the ring count succeeded, and
            // everything after that only if the attempts succeeded.
            esito = write_d_d(ptrsquilli, 1, mappaRam.exf_n_squilli, 1, 0xFF, 0, PortaSeriale);
            if (esito == 0)
            {
                ptrsquilli[0] = _ram.Centrale.TelTentativi;
                // If this write fails, the else branch reports this status code, not a fixed one.
                esito = write_d_d(ptrsquilli, 1, mappaRam.exf_n_attempts, 1, 0xFF, 0, PortaSeriale);

                if (esito == 0)
                {
                    ptrsquilli[0] = _ram.Centrale.TelRipetizione;
                    // The result of the repetition write is not checked here; it is tested
                    // together with the next three writes, which run whatever it returns.
                    esito = write_d_d(ptrsquilli, 1, mappaRam.exf_n_messages, 1, 0xFF, 0, PortaSeriale);
                    ptrvol_voice[0] = _ram.Centrale.VolumeTelefono;
                    // Volume and gain each go to their own address as a single byte.
                    esitoVolume = write_d_d(ptrvol_voice, 1, mappaRam.exf_voice_vol, 1, 0xFF, 0, PortaSeriale);
                    ptrVolINTelefono[0] = _ram.Centrale.VolumeINTelefono;
                    esitoGuadagno = write_d_d(ptrVolINTelefono, 1, mappaRam.exf_guadagno_telefonico, 1, 0xFF, 0, PortaSeriale);

                    // Each period is split low byte first, e.g. PeriodoTestSiaIP_1 = 3600
                    // (0x00000E10) gives bytes 10 0E 00 00 in slots 0 to 3.
                    ptrchiamata_periodo[3] = (byte)(_ram.Centrale.PeriodoTestSiaIP_1 >> 24);
                    ptrchiamata_periodo[2] = (byte)(_ram.Centrale.PeriodoTestSiaIP_1 >> 16);
                    ptrchiamata_periodo[1] = (byte)(_ram.Centrale.PeriodoTestSiaIP_1 >> 8);
                    ptrchiamata_periodo[0] = (byte)(_ram.Centrale.PeriodoTestSiaIP_1);
                    ptrchiamata_periodo[7] = (byte)(_ram.Centrale.PeriodoTestSiaIP_2 >> 24);
                    ptrchiamata_periodo[6] = (byte)(_ram.Centrale.PeriodoTestSiaIP_2 >> 16);
                    ptrchiamata_periodo[5] = (byte)(_ram.Centrale.PeriodoTestSiaIP_2 >> 8);
                    ptrchiamata_periodo[4] = (byte)(_ram.Centrale.PeriodoTestSiaIP_2);
                    // All eight bytes go in one write starting at exf_periodo_test_sia_ip.
                    esitoPeriodo = write_d_d(ptrchiamata_periodo, 8, mappaRam.exf_periodo_test_sia_ip, 8, 0xFF, 0, PortaSeriale);

                    // The single & on bools evaluates all four tests, and all four statuses must
                    // be 0 for true.
                    if ((esito == 0) & (esitoVolume == 0) & (esitoGuadagno == 0) & (esitoPeriodo == 0))
                    {
                        return true;
                    }
                    else
                    {
                        // Any failure in the last four writes is reported with the fixed code 1,
                        // so the caller cannot tell which write failed.
                        MessaggioErrore(1, (byte)1);
                        return false;
                    }
                }
                else
                {
                    // A failure in the attempt write is reported with the status that write_d_d
                    // returned.
                    MessaggioErrore(esito, (byte)1);
                    return false;
                }
            }
            else
            {
                // A failure in the first write, the ring count, is reported with its own status
                // and stops all later writes.
                MessaggioErrore(esito, (byte)1);
                return false;
            }

        }

        // Trasforma una stringa di caratteri in una stringa Hex
        // Es. : ABC > 414243
        public static string AsciiToHex(string text)
        {
            // Builds two hex digits per character, in input order, e.g. "AB" gives "4142".
            StringBuilder SB = new StringBuilder();
            string asciiresult = "";
            // A null input is treated as empty and yields an empty string.
            if (text == null)
            {
                text = "";
            }
            string utf82 = text;
            for (int i = 0; i < utf82.Length; i++)
            {
                // Convert.ToString with base 16 gives lowercase digits, e.g. 'J' (74) gives "4a".
                // A character above 0xFF gives three or four digits, which PadLeft does not
                // shorten.
                asciiresult = Convert.ToString((int)utf82[i], 16);
                asciiresult = asciiresult.PadLeft(2, '0');
                SB.Append(asciiresult);
            }
            return SB.ToString();
        }

        // Trasforma una stringa di caratteri HEX in una stringa ASCII
        // Es: 414243 > ABC
        public static string HexToAscii(string hexString)
        {
            // Reads the input two characters at a time and appends one char per pair, e.g.
            // "414243" gives "ABC".
            StringBuilder SB = new StringBuilder();
            int i = 0;
            // The loop count is Length / 2, so a trailing odd character is ignored ("41A" gives
            // "A"). A null hexString throws when Length is read.
            for (int x = 0; x < hexString.Length / 2; x++)
            {
                // Convert.ToInt32 with base 16 throws FormatException if a pair is not valid hex.
                int codice = Convert.ToInt32(hexString.Substring(i, 2), 16);
                SB.Append((char)codice);
                i += 2;
            }
            return SB.ToString();
        }


        // Programma Telefono033:
        // - quale = 65535: Elenco Telefoni e Nexus&SIA Polling
        // -        <> 65535: Telefono=quale
        //
        public bool ScriviTelefono(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            // Status bytes for the single-record key and port writes; as elsewhere, 0xFF stays
            // unless write_d_d returns 0.
            byte esitoChiave = 0xFF;
            byte esitoPorta = 0xFF;
            System.Text.ASCIIEncoding DoubleByteEncoding = new System.Text.ASCIIEncoding();

            // With no port selected, nothing is sent and the progress bar is left untouched.
            if (PortaSeriale == 0xFF)
            {
                return false;
            }


            // Elenco numeri telefonici & aree
            if (quale == general.LEGGI_TUTTI)
            {
                // In the whole-list branch, every record, key and port is packed into three
                // contiguous buffers and sent in three writes.
                byte esitoChiavi = 0xFF;
                byte esitoPorte = 0xFF;
                // Record x starts at x * MAX_NUM_DATI_TELEFONO. Its fields reach offset
                // MAX_NUM_CIFRE_TELEFONO + 13, so this buffer must hold MAX_NUM_TELEFONO such
                // records.
                byte[] ptrNumTelefono = new byte[mappaRam.MAX_NUM_STRUCT_TELEFONO];
                // Key x occupies MAX_NUM_DATI_CHIAVI_CRIPT bytes starting at x *
                // MAX_NUM_DATI_CHIAVI_CRIPT.
                byte[] ptrEncKey = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT];
                // Two bytes per number for the portaNexus value.
                byte[] ptrSendNexus = new byte[2 * general.MAX_NUM_TELEFONO];

                // Puntatore dati da inviare chiave criptazione
                byte[] ptrSendChiaveCritp = new byte[general.MAX_NUM_DATI_CHIAVI_CRIPT];

                // The bar runs 0 to 2: 1 after packing, 2 after the writes, then it is hidden on
                // both the success and failure paths.
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // The loop counter is a byte, so MAX_NUM_TELEFONO must stay below 256 for the loop
                // to end.
                for (byte x = 0; x < general.MAX_NUM_TELEFONO; x++)
                {
                    // Imposta l'array di invio nel caso di programmazione elenco numeri telefoni. L'array è impostato a 0xFF
                    for (byte i = 0; i < general.MAX_NUM_CIFRE_TELEFONO; i++)
                    {
                        // Digit positions not covered by the number keep 0xFF, which marks where
                        // the number ends.
                        ptrNumTelefono[(x * general.MAX_NUM_DATI_TELEFONO) + i] = 0xFF;
                    }

                    // Carica il numero telefonico nel relativo campo(Da 20 Numero&Tipo+Codice Cliente)
                    for (byte i = 0; i < _ram.NumeriTel[x].numero.Length; i++)
                    {
                        // Convert.ToByte on a char stores its character code, e.g. '3' becomes
                        // 0x33. A character above 255 throws OverflowException.
                        ptrNumTelefono[(x * general.MAX_NUM_DATI_TELEFONO) + i] = Convert.ToByte(_ram.NumeriTel[x].numero[i]);
                    }

                    // Carica tipo telefono
                    ptrNumTelefono[(x * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO] = _ram.NumeriTel[x].data.tipo;

                    // The byte after tipo is listen_time. The customer code then fills offsets +2
                    // to +7 after the digit area, the option bits +8, the key type +9 and the
                    // areas +10 to +13.
                    ptrNumTelefono[(x * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[x].data.listen_time;

                    // For tipo 8 or 11 the customer code is zero-padded on the left ("12AB" gives
                    // "0012AB"), otherwise on the right ("12AB00"). The padded value is written
                    // back into _ram.NumeriTel. Each of the six characters then becomes one byte:
                    // its result from ConvertAny2Any with 16 and 10 is parsed by Convert.ToByte. A
                    // code longer than six characters is cut to its first six.
                    if ((_ram.NumeriTel[x].data.tipo == 8) ||
                        (_ram.NumeriTel[x].data.tipo == 11))
                    {
                        // Codice utente di 6 caratteri max
                        // Codice utente SIA IP codifica a 4 bit = Hex
                        _ram.NumeriTel[x].data.codice_cliente = _ram.NumeriTel[x].data.codice_cliente.PadLeft(6, '0');
                    }
                    else
                    {
                        // Codice utente di 6 caratteri max
                        _ram.NumeriTel[x].data.codice_cliente = _ram.NumeriTel[x].data.codice_cliente.PadRight(6, '0');
                    }

                    // Carica Codice utente 
                    for (byte i = 0; i < 6; i++)
                    {
                        // Codice utente SIA IP codifica a 4 bit = Hex
                        ptrNumTelefono[(x * general.MAX_NUM_DATI_TELEFONO) +
                                        general.MAX_NUM_CIFRE_TELEFONO + 2 + i] =
                                        Convert.ToByte(myLib.general.ConvertAny2Any(Convert.ToString(_ram.NumeriTel[x].data.codice_cliente[i]), 16, 10));

                    }

                    // Opzioni telefono
                    ptrNumTelefono[(x * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8] = 0x00;
                    // The option byte is cleared first and then filled bit by bit: bit 0 send_sms,
                    // bit 1 nexus_polling, bit 2 sia_ip_polling, bits 3 to 7 free2 to free6.
                    // Convert.ToBoolean makes any non-zero value a set bit.
                    ptrNumTelefono[(x * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(ptrNumTelefono[(x * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8], 0, Convert.ToBoolean(_ram.NumeriTel[x].data.opzioni.send_sms));
                    ptrNumTelefono[(x * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(ptrNumTelefono[(x * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8], 1, Convert.ToBoolean(_ram.NumeriTel[x].data.opzioni.nexus_polling));
                    ptrNumTelefono[(x * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(ptrNumTelefono[(x * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8], 2, Convert.ToBoolean(_ram.NumeriTel[x].data.opzioni.sia_ip_polling));
                    ptrNumTelefono[(x * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(ptrNumTelefono[(x * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8], 3, Convert.ToBoolean(_ram.NumeriTel[x].data.opzioni.free2));
                    ptrNumTelefono[(x * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(ptrNumTelefono[(x * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8], 4, Convert.ToBoolean(_ram.NumeriTel[x].data.opzioni.free3));
                    ptrNumTelefono[(x * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(ptrNumTelefono[(x * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8], 5, Convert.ToBoolean(_ram.NumeriTel[x].data.opzioni.free4));
                    ptrNumTelefono[(x * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(ptrNumTelefono[(x * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8], 6, Convert.ToBoolean(_ram.NumeriTel[x].data.opzioni.free5));
                    ptrNumTelefono[(x * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(ptrNumTelefono[(x * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8], 7, Convert.ToBoolean(_ram.NumeriTel[x].data.opzioni.free6));

                    // Carica il tipo di chiave per la criptazione 
                    ptrNumTelefono[(x * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] = _ram.NumeriTel[x].data.criptazione;

                    // Carica in ordine le aree di appartenenza
                    ptrNumTelefono[(x * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] =
                                                (byte)(_ram.NumeriTel[x].aree & 0x000000ff);
                    // The 32-bit area mask is stored low byte first, e.g. aree = 0x00000105 gives
                    // 05 01 00 00 at offsets +10 to +13.
                    ptrNumTelefono[(x * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8 + 3] =
                                                (byte)((_ram.NumeriTel[x].aree & 0x0000ff00) >> 8);
                    ptrNumTelefono[(x * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8 + 4] =
                                                (byte)((_ram.NumeriTel[x].aree & 0x00ff0000) >> 16);
                    ptrNumTelefono[(x * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8 + 5] =
                                                (byte)((_ram.NumeriTel[x].aree & 0xff000000) >> 24);

                    // Chiave di criptazione PRIME se non viene programmata una chiave dedicata
                    if (_ram.NumeriTel[x].data.criptazione == 0)
                    {
                        // With criptazione 0, a brand-specific default key replaces the stored key
                        // and is written back into _ram. For a brand matching neither check, the
                        // existing key stays but Esa is still cleared.
                        if (_MyPers.Brand == (byte)Personal.personalSettings.Brands.IFT)
                        {
                            _ram.NumeriTel[x].data.chiave = "PLACEHOLDER_DEFAULT_KEY_32_CHARS";
                        }
                        else if (_MyPers.Brand == (byte)Personal.personalSettings.Brands.SAET)
                        {
                            _ram.NumeriTel[x].data.chiave = "PLACEHOLDER_DEFAULT_KEY_32_CHARS";
                        }
                        // Esa is cleared so the default key is sent as plain text rather than
                        // decoded as hex.
                        _ram.NumeriTel[x].data.Esa = false;
                    }

                    // Converti la stringa esadecimale in ASCII
                    string chiaveInvio = _ram.NumeriTel[x].data.chiave;
                    // When Esa is set, the stored key is a hex string and is turned into
                    // characters first, e.g. "4142" becomes "AB".
                    if (_ram.NumeriTel[x].data.Esa)
                    {
                        // An odd-length or non-hex key string behaves as HexToAscii does: the last
                        // odd character is dropped, and a non-hex pair throws.
                        chiaveInvio = HexToAscii(_ram.NumeriTel[x].data.chiave);
                    }

                    // Carica la chiave di criptazione nell'array di invio
                    // Chiave di criptazione
                    ptrSendChiaveCritp = Encoding.GetEncoding(28591).GetBytes(chiaveInvio.PadRight(general.MAX_NUM_DATI_CHIAVI_CRIPT, ' '));
                    // Code page 28591 (ISO-8859-1) maps each char 0 to 255 to one byte. Space
                    // padding fills the key to MAX_NUM_DATI_CHIAVI_CRIPT bytes, and only that many
                    // bytes are copied, so a longer key is cut short.
                    for (byte i = 0; i < general.MAX_NUM_DATI_CHIAVI_CRIPT; i++)
                    {
                        // Key x lands at x * MAX_NUM_DATI_CHIAVI_CRIPT, e.g. with 32-byte keys,
                        // key 2 occupies bytes 64 to 95.
                        ptrEncKey[(general.MAX_NUM_DATI_CHIAVI_CRIPT * x) + i] = ptrSendChiaveCritp[i];
                    }


                    // Conversione ed invio porta per SIA-IP di Nexus
                    ptrSendNexus[(x * 2) + 1] = (byte)(_ram.portaNexus[x].portaNexus >> 8);
                    // The port is stored low byte at the even index and high byte at the odd one,
                    // e.g. 10001 (0x2711) gives 11 27.
                    ptrSendNexus[(x * 2) + 0] = (byte)(_ram.portaNexus[x].portaNexus);

                }


                // Packing is done; the bar moves to the midpoint before the writes.
                pb1.Value = 1;

                // All three writes run one after another, whatever the earlier ones returned, so a
                // failure in one does not stop the next.
                byte value1 = write_d_d(ptrNumTelefono, mappaRam.MAX_NUM_STRUCT_TELEFONO, mappaRam.exf_phone_number, mappaRam.MAX_NUM_STRUCT_TELEFONO, 0xFF, 0, PortaSeriale);
                esitoChiavi = write_d_d(ptrEncKey, mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT, mappaRam.exf_encrypted_key, mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT, 0xFF, 0, PortaSeriale);
                esitoPorte = write_d_d(ptrSendNexus, Convert.ToInt32(2 * general.MAX_NUM_TELEFONO), mappaRam.exf_porta_nexus_sia_ip, Convert.ToInt32(2 * general.MAX_NUM_TELEFONO), 0xFF, 0, PortaSeriale);

                pb1.Value = 2;
                pb1.Visible = false;
                // True only if the numbers, keys and ports were all written with status 0.
                if (((value1) == 0) && (esitoChiavi == 0) && (esitoPorte == 0))
                {
                    return true;
                }
                else
                {
                    // Any failure is reported with code 1, without saying which of the three
                    // writes failed.
                    MessaggioErrore(1, (byte)1);
                    return false;
                }
            }
            // Carica telefono singolo
            else
            {
                // Invio telefono numero telefonico e relativa area di apparteneza

                // Puntatore dati da inviare
                byte[] ptrSendTel = new byte[general.MAX_NUM_DATI_TELEFONO];

                // Puntatore dati da inviare chiave criptazione
                byte[] ptrSendChiaveCritp = new byte[general.MAX_NUM_DATI_CHIAVI_CRIPT];

                // Puntatore dati da inviare porta NEXUS/SIA_IP
                byte[] ptrSendChiaveporta = new byte[2];

                // The single-record branch uses the same bar steps as the whole-list branch.
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // Imposta l'array di invio nel caso di programmazione singolo numero telefoni. L'array è impostato a 0xFF
                for (byte i = 0; i < general.MAX_NUM_CIFRE_TELEFONO; i++)
                {
                    // Same 0xFF fill of the digit area as in the whole-list branch, here for the
                    // record at index quale.
                    ptrSendTel[i] = 0xFF;
                }

                // Carica il numero telefonico nel relativo campo(Da 20 Numero&Tipo+Codice Cliente)
                for (byte i = 0; i < _ram.NumeriTel[quale].numero.Length; i++)
                {
                    // Digits are stored as character codes, the same as in the whole-list branch.
                    ptrSendTel[i] = Convert.ToByte(_ram.NumeriTel[quale].numero[i]);
                }

                // Carica tipo telefono
                ptrSendTel[general.MAX_NUM_CIFRE_TELEFONO] = _ram.NumeriTel[quale].data.tipo;

                // listen_time follows tipo; the remaining offsets match the whole-list layout
                // exactly, so the panel sees the same record format.
                ptrSendTel[general.MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[quale].data.listen_time;

                // Same padding rule as in the whole-list branch; the padded code is written back
                // into _ram.NumeriTel[quale].
                if ((_ram.NumeriTel[quale].data.tipo == 8) ||
                        (_ram.NumeriTel[quale].data.tipo == 11))
                {
                    // Codice utente di 6 caratteri max
                    // Codice utente SIA IP codifica a 4 bit = Hex
                    _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadLeft(6, '0');
                }
                else
                {
                    // Codice utente di 6 caratteri max
                    _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadRight(6, '0');
                }

                // Carica Codice utente 
                for (byte i = 0; i < 6; i++)
                {
                    // Codice utente SIA IP codifica a 4 bit = Hex
                    ptrSendTel[general.MAX_NUM_CIFRE_TELEFONO + 2 + i] =
                                    Convert.ToByte(myLib.general.ConvertAny2Any(Convert.ToString(_ram.NumeriTel[quale].data.codice_cliente[i]), 16, 10));

                }

                // Opzioni telefono
                ptrSendTel[general.MAX_NUM_CIFRE_TELEFONO + 8] = 0x00;
                // Same option-bit order as in the whole-list branch: send_sms in bit 0 through
                // free6 in bit 7.
                ptrSendTel[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(ptrSendTel[general.MAX_NUM_CIFRE_TELEFONO + 8], 0, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.send_sms));
                ptrSendTel[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(ptrSendTel[general.MAX_NUM_CIFRE_TELEFONO + 8], 1, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.nexus_polling));
                ptrSendTel[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(ptrSendTel[general.MAX_NUM_CIFRE_TELEFONO + 8], 2, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.sia_ip_polling));
                ptrSendTel[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(ptrSendTel[general.MAX_NUM_CIFRE_TELEFONO + 8], 3, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free2));
                ptrSendTel[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(ptrSendTel[general.MAX_NUM_CIFRE_TELEFONO + 8], 4, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free3));
                ptrSendTel[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(ptrSendTel[general.MAX_NUM_CIFRE_TELEFONO + 8], 5, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free4));
                ptrSendTel[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(ptrSendTel[general.MAX_NUM_CIFRE_TELEFONO + 8], 6, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free5));
                ptrSendTel[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(ptrSendTel[general.MAX_NUM_CIFRE_TELEFONO + 8], 7, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free6));

                // Carica il tipo di chiave per la criptazione 
                ptrSendTel[general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] = _ram.NumeriTel[quale].data.criptazione;

                // Carica in ordine le aree di appartenenza
                ptrSendTel[general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] =
                                            (byte)(_ram.NumeriTel[quale].aree & 0x000000ff);
                // Area mask bytes 1 to 3, low to high; byte 0 is stored just above.
                ptrSendTel[general.MAX_NUM_CIFRE_TELEFONO + 8 + 3] =
                                            (byte)((_ram.NumeriTel[quale].aree & 0x0000ff00) >> 8);
                ptrSendTel[general.MAX_NUM_CIFRE_TELEFONO + 8 + 4] =
                                (byte)((_ram.NumeriTel[quale].aree & 0x00ff0000) >> 16);
                ptrSendTel[general.MAX_NUM_CIFRE_TELEFONO + 8 + 5] =
                                            (byte)((_ram.NumeriTel[quale].aree & 0xff000000) >> 24);

                // Chiave di criptazione PRIME se non viene programmata una chiave dedicata
                if (_ram.NumeriTel[quale].data.criptazione == 0)
                {
                    // The same default-key substitution as in the whole-list branch, applied only
                    // to this number.
                    if (_MyPers.Brand == (byte)Personal.personalSettings.Brands.IFT)
                    {
                        _ram.NumeriTel[quale].data.chiave = "PLACEHOLDER_DEFAULT_KEY_32_CHARS";
                    }
                    else if (_MyPers.Brand == (byte)Personal.personalSettings.Brands.SAET)
                    {
                        _ram.NumeriTel[quale].data.chiave = "PLACEHOLDER_DEFAULT_KEY_32_CHARS";
                    }
                    // Clearing Esa keeps the default key from being decoded as hex below.
                    _ram.NumeriTel[quale].data.Esa = false;
                }

                // Converti la stringa esadecimale in ASCII
                string chiaveInvio = _ram.NumeriTel[quale].data.chiave;
                // Only a key flagged as hex goes through HexToAscii.
                if (_ram.NumeriTel[quale].data.Esa)
                {
                    // The decoded characters are then padded and encoded with code page 28591, as
                    // in the whole-list branch.
                    chiaveInvio = HexToAscii(_ram.NumeriTel[quale].data.chiave);
                }

                // Carica la chiave di criptazione nell'array di invio
                // Chiave di criptazione
                ptrSendChiaveCritp = Encoding.GetEncoding(28591).GetBytes(chiaveInvio.PadRight(general.MAX_NUM_DATI_CHIAVI_CRIPT, ' '));

                // Conversione ed invio porta per SIA-IP di Nexus
                ptrSendChiaveporta[1] = (byte)(_ram.portaNexus[quale].portaNexus >> 8);
                // Little-endian port, two bytes, the same as the ptrSendNexus slot for this index.
                ptrSendChiaveporta[0] = (byte)(_ram.portaNexus[quale].portaNexus);


                // The bar reaches 1 once the three single-record buffers are ready.
                pb1.Value = 1;
                // Each address is the table base plus quale times the record size, e.g. quale = 2
                // writes at exf_phone_number + 2 * MAX_NUM_DATI_TELEFONO, so only that record
                // changes on the panel.
                byte value = write_d_d(ptrSendTel, general.MAX_NUM_DATI_TELEFONO, (mappaRam.exf_phone_number + (quale * general.MAX_NUM_DATI_TELEFONO)), general.MAX_NUM_DATI_TELEFONO, 0xFF, 0, PortaSeriale);
                // Writes exactly MAX_NUM_DATI_CHIAVI_CRIPT bytes, so bytes beyond that in a long
                // encoded key are not sent.
                esitoChiave = write_d_d(ptrSendChiaveCritp, general.MAX_NUM_DATI_CHIAVI_CRIPT, (mappaRam.exf_encrypted_key + (quale * general.MAX_NUM_DATI_CHIAVI_CRIPT)), general.MAX_NUM_DATI_CHIAVI_CRIPT, 0xFF, 0, PortaSeriale);
                // The port slot address is exf_porta_nexus_sia_ip + 2 * quale.
                esitoPorta = write_d_d(ptrSendChiaveporta, 2, (mappaRam.exf_porta_nexus_sia_ip + (quale * 2)), 2, 0xFF, 0, PortaSeriale);
                pb1.Value = 2;

                pb1.Visible = false;
                // All three single-record writes are attempted and must all return 0.
                if ((value == 0) && (esitoChiave == 0) && (esitoPorta == 0))
                {
                    return true;
                }
                else
                {
                    // Failures are reported with the fixed code 1, as in the whole-list branch.
                    MessaggioErrore(1, (byte)1);
                    return false;
                }



            }


        }


        // Decodifica riga logger letto
        public void DecodificaElementoLogger(int NRiga, byte[,] MatLogger, byte[] FilterLogger, byte[] MaxEvValues, Int32 SizeOfElement, ref general.t_logger Elementologger)
        {
            // Turns one logger row into its descriptive fields: it copies the row, interprets it
            // into a byte result and hands that result on to fill the element.
            byte[] ptrDecod = null;
            byte[] retstring = null;
            // ptrDecod holds exactly one row of SizeOfElement bytes.
            ptrDecod = new byte[SizeOfElement];
            retstring = new byte[general.NRetStr_Logger * general.NByteRetStr_Logger];

            for (int i = 0; i < retstring.Length; i++)
            {
                // The result buffer starts filled with 0xFF, so any slot interpreta_logger does
                // not fill keeps that value.
                retstring[i] = 0xFF;
            }

            // Decodifica riga
            for (int i = 0; i < SizeOfElement; i++)
            {
                // The row is copied out of the matrix. The matrix's second dimension must be at
                // least SizeOfElement, or this index throws.
                ptrDecod[i] = MatLogger[NRiga, i];
            }


            // Interpreta evento
            // 2147483647 = 0x7fffffff (Tutti i possibili eventi)
            interpreta_logger(ptrDecod, 0x7fffffff, FilterLogger, retstring, MaxEvValues);

            // The raw result bytes are kept as a Base64 string so they can be stored in the
            // element's string field.
            Elementologger.RetStringRec = Convert.ToBase64String(retstring);

            // This call uses the class's own _ram and _datiglob fields, not a parameter. Because
            // Elementologger is passed by ref, the caller's logger slot is filled in place.
            general.RiempiRigaLoggerDaRetString(_ram, _datiglob, Elementologger.RetStringRec, ref Elementologger);
        }

        // LeggiLogger007
        public bool LeggiLogger(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            // These stay 0xFF until the matching read succeeds; the method's return value follows
            // esitoValori.
            byte esitoStringhe = 0xFF;
            byte esitoValori = 0xFF;
            // The serial reply buffer is 24 bytes, but only its first 16 are parsed.
            byte[] ptrlogger_rules = new byte[24];
            byte[] ptrlogger_rules_m = new byte[16];
            UInt32 logger_head = 0;
            UInt32 logger_head_str = 0;
            UInt32 logger_head_m = 0;
            UInt32 logger_head_str_m = 0;
            UInt16 head = 0;
            UInt16 index = 0;
            UInt16 size = 0;
            UInt32 max_event = 0;
            UInt32 max_event_m = 0;
            byte[] ptrLogger;
            byte[] ptrLoggerStrings;
            byte[] ML_MaxEvValues;
            byte[,] MatLogger;
            int start_string;
            // The bar runs 1 to 3: 1 at start, 2 after the two area reads, 3 before decoding.
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 3;
            pb1.Value = 1;


            // This early return happens before any connection is opened.
            if (PortaSeriale == 0xFF)
            {
                return false;
            }

            // From here on, every return path calls close_port and hides the progress bar.
            ApriConnessione();


            // Acquisizione dati scarico
            if (_DatiSeriale.TipoComm == (byte)Personal.personalSettings.ComunicationType.PRIME_CLOUD)
            {
                // The cloud commands take a one-byte input buffer and fill the reply by ref.
                byte[] datiIn = new byte[1];
                int size_in = 24;
                byte[] ptrlogger_cloud = new byte[size_in];
                MyCloud myCloud = new MyCloud();
                // The first cloud reply carries four 32-bit values: event area length and address,
                // and string area length and address.
                myCloud.PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud,
                      (UInt16)PrimeProtocol.PrimeFunction.GET_DOWNLOAD_LOGGER_RULES_30, size_in, datiIn, ref ptrlogger_cloud,
                                        _DatiSeriale.IDCentraleCloud,
                      ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);

                // A null or short reply aborts before any of the four values is parsed.
                if ((ptrlogger_cloud == null) || (ptrlogger_cloud.Length < 16))
                {
                    close_port();
                    pb1.Visible = false;
                    return false;
                }

                // Each 32-bit value is rebuilt low byte first from four reply bytes.
                logger_head = (UInt32)(ptrlogger_cloud[0] + (ptrlogger_cloud[1] << 8) + (ptrlogger_cloud[2] << 16) + (ptrlogger_cloud[3] << 24));
                logger_head_str = (UInt32)(ptrlogger_cloud[4] + (ptrlogger_cloud[5] << 8) + (ptrlogger_cloud[6] << 16) + (ptrlogger_cloud[7] << 24));
                logger_head_m = (UInt32)(ptrlogger_cloud[8] + (ptrlogger_cloud[9] << 8) + (ptrlogger_cloud[10] << 16) + (ptrlogger_cloud[11] << 24));
                logger_head_str_m = (UInt32)(ptrlogger_cloud[12] + (ptrlogger_cloud[13] << 8) + (ptrlogger_cloud[14] << 16) + (ptrlogger_cloud[15] << 24));

                // The second cloud reply is 14 bytes: three 16-bit values and then two 32-bit
                // values.
                size_in = 14;
                byte[] ptrlogger_rules_cloud = new byte[size_in];
                myCloud.PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud,
                      (UInt16)PrimeProtocol.PrimeFunction.GET_LOGGER_RULES_18, size_in, datiIn, ref ptrlogger_rules_cloud,
                                        _DatiSeriale.IDCentraleCloud,
                      ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);

                // Too short a reply aborts, because the parsing below reads up to byte 13.
                if ((ptrlogger_rules_cloud == null) || (ptrlogger_rules_cloud.Length < 14))
                {
                    close_port();
                    pb1.Visible = false;
                    return false;
                }

                // head is the circular write position, index the bytes per event row, and
                // max_event the number of rows. max_event_m is the address of the values table.
                // size is read but not used afterwards.
                head = (UInt16)(ptrlogger_rules_cloud[0] + (ptrlogger_rules_cloud[1] << 8));
                index = (UInt16)(ptrlogger_rules_cloud[2] + (ptrlogger_rules_cloud[3] << 8));
                size = (UInt16)(ptrlogger_rules_cloud[4] + (ptrlogger_rules_cloud[5] << 8));
                max_event = (UInt32)(ptrlogger_rules_cloud[6] + (ptrlogger_rules_cloud[7] << 8) + (ptrlogger_rules_cloud[8] << 16) + (ptrlogger_rules_cloud[9] << 24));
                max_event_m = (UInt32)(ptrlogger_rules_cloud[10] + (ptrlogger_rules_cloud[11] << 8) + (ptrlogger_rules_cloud[12] << 16) + (ptrlogger_rules_cloud[13] << 24));
            }
            else
            {

                // Utilizzato come puntatore per la struttura t_logger_status della FW della scheda
                // Queste informazioni ci permettono posizionare i puntatore all'inizio e fine eventi da scrivere 
                get_logger_rules(ptrlogger_rules, 3);

                // The serial path fills the same four 32-bit values from get_logger_rules, in the
                // same byte order as the cloud reply.
                logger_head = (UInt32)(ptrlogger_rules[0] + (ptrlogger_rules[1] << 8) + (ptrlogger_rules[2] << 16) + (ptrlogger_rules[3] << 24));
                logger_head_str = (UInt32)(ptrlogger_rules[4] + (ptrlogger_rules[5] << 8) + (ptrlogger_rules[6] << 16) + (ptrlogger_rules[7] << 24));
                logger_head_m = (UInt32)(ptrlogger_rules[8] + (ptrlogger_rules[9] << 8) + (ptrlogger_rules[10] << 16) + (ptrlogger_rules[11] << 24));
                logger_head_str_m = (UInt32)(ptrlogger_rules[12] + (ptrlogger_rules[13] << 8) + (ptrlogger_rules[14] << 16) + (ptrlogger_rules[15] << 24));

                // leggi_logger fills a 16-byte buffer, of which bytes 0 to 13 are parsed exactly
                // like the second cloud reply.
                leggi_logger(ptrlogger_rules_m, 3);

                head = (UInt16)(ptrlogger_rules_m[0] + (ptrlogger_rules_m[1] << 8));
                index = (UInt16)(ptrlogger_rules_m[2] + (ptrlogger_rules_m[3] << 8));
                size = (UInt16)(ptrlogger_rules_m[4] + (ptrlogger_rules_m[5] << 8));
                max_event = (UInt32)(ptrlogger_rules_m[6] + (ptrlogger_rules_m[7] << 8) + (ptrlogger_rules_m[8] << 16) + (ptrlogger_rules_m[9] << 24));
                max_event_m = (UInt32)(ptrlogger_rules_m[10] + (ptrlogger_rules_m[11] << 8) + (ptrlogger_rules_m[12] << 16) + (ptrlogger_rules_m[13] << 24));
            }

            // Lengths and addresses must fit in int for Convert.ToInt32 and array sizes. head must
            // not pass max_event. index * max_event is computed in 64 bits so it cannot overflow,
            // and it must fit in the string area so the matrix copy stays in bounds.
            if ((logger_head > int.MaxValue) || (logger_head_str > int.MaxValue) ||
                (logger_head_m > int.MaxValue) || (logger_head_str_m > int.MaxValue) ||
                (max_event_m > int.MaxValue) || (head > max_event) ||
                ((UInt64)index * max_event > logger_head_m))
            {
                close_port();
                pb1.Visible = false;
                return false;
            }

            // Buffers are sized by the reported lengths: logger_head bytes of event data and
            // logger_head_m bytes of rows.
            ptrLogger = new byte[logger_head];
            ptrLoggerStrings = new byte[logger_head_m];

            // Both areas are read even if the first read fails; both statuses are tested together
            // below.
            byte esitoLogger = read_d_d(ptrLogger, Convert.ToInt32(logger_head), Convert.ToInt32(logger_head_str), Convert.ToInt32(logger_head), 0xFF, 0, PortaSeriale);
            esitoStringhe = read_d_d(ptrLoggerStrings, Convert.ToInt32(logger_head_m), Convert.ToInt32(logger_head_str_m), Convert.ToInt32(logger_head_m), 0xFF, 0, PortaSeriale);


            // If either area read fails, esitoValori stays 0xFF and the method returns false after
            // closing the port.
            if ((esitoLogger == 0) && (esitoStringhe == 0))
            {

                pb1.Value = 2;

                // One value byte per row byte, e.g. index 16 and max_event 1000 give 16000 bytes
                // read from max_event_m.
                int recstrings = index * Convert.ToInt32(max_event);

                ML_MaxEvValues = new byte[recstrings];

                // The logger table is rebuilt only if this third read also succeeds; otherwise
                // _ram.logger keeps its previous contents.
                esitoValori = read_d_d(ML_MaxEvValues, recstrings, Convert.ToInt32(max_event_m), recstrings, 0xFF, 0, PortaSeriale);

                if (esitoValori == 0)
                {
                    // Azzera il logger
                    _ram.logger = new general.t_logger[max_event];

                    // Processamento evento 
                    for (int i = 0; i < (int)max_event; i++)
                    {
                        // A fresh array of max_event entries is reset to type 0x11 and empty text,
                        // so entries not decoded below stay blank.
                        _ram.logger[i].Event_Time = 0;
                        _ram.logger[i].Logger_Type = 0x11;
                        _ram.logger[i].TipoEvento = 0;
                        _ram.logger[i].NumEvento = 0;
                        _ram.logger[i].Att_Rip = 0;
                        _ram.logger[i].RetStringRec = "";
                        _ram.logger[i].LOG_DESCR_ZONA = "";
                        _ram.logger[i].LOG_DESCR_AREA = "";
                        _ram.logger[i].LOG_DESCR_CODE = "";
                        _ram.logger[i].LOG_DESCR_KEY = "";
                        _ram.logger[i].LOG_DESCR_TEL = "";
                        _ram.logger[i].LOG_DESCR_TIME_T = "";
                        _ram.logger[i].LOG_DESCR_SUPT = "";
                        _ram.logger[i].LOG_DESCR_EXP = "";
                        _ram.logger[i].LOG_DESCR_TAST = "";
                        _ram.logger[i].LOG_DESCR_PROX = "";
                        _ram.logger[i].LOG_DESCR_SIRE = "";
                        _ram.logger[i].LOG_DESCR_TERM = "";
                        _ram.logger[i].LOG_DESCR_SCEN = "";
                        _ram.logger[i].LOG_DESCR_EVEP = "";
                        _ram.logger[i].LOG_DESCR_PANI = "";
                        _ram.logger[i].LOG_DESCR_PERT = "";
                        _ram.logger[i].LOG_DESCR_NULL = "";
                        _ram.logger[i].LOG_DESCR_NUMERO = "";
                        _ram.logger[i].LOG_DESCR_TIPOGUASTOGSM = "";
                        _ram.logger[i].LOG_DESCR_STAZIONE_ALIM = "";
                        _ram.logger[i].LOG_DESCR_SONT = "";
                        _ram.logger[i].LOG_DESCR_MODT = "";                        
                        _ram.logger[i].LOG_DESCR_NEBB = "";
                        _ram.logger[i].LOG_DESCR_SUPT = "";
                    }


                    pb1.Value = 3;
                    // The flat string area is reshaped into max_event rows of index bytes each.
                    MatLogger = new byte[max_event, index];
                    for (int i = 0; i < (int)max_event; i++)
                    {
                        for (int j = 0; j < index; j++)
                        {
                            // Row i takes bytes i * index to i * index + index - 1, e.g. with
                            // index 16, row 3 is bytes 48 to 63.
                            MatLogger[i, j] = ptrLoggerStrings[(i * index) + j];
                        }
                    }
                    // The logger is circular with head as the next write position, so rows from
                    // head onward are the oldest and are decoded first.
                    if (head > 0)
                    {
                        // kkiu keeps head as int so the target slot can be worked out.
                        int kkiu = head;

                        for (int jj = head; jj < max_event; jj++)
                        {
                            // Row jj goes to slot jj - head, e.g. with head 200 and max_event
                            // 1000, rows 200 to 999 fill slots 0 to 799.
                            start_string = jj - kkiu;
                            DecodificaElementoLogger(jj, MatLogger, ptrLogger, ML_MaxEvValues, index, ref _ram.logger[start_string]);
                        }

                        for (int i = 0; i < kkiu; i++)
                        {
                            // Rows before head go after the older ones: with MAX_NUM_LOGGER 1000
                            // and head 200, rows 0 to 199 fill slots 800 to 999. The bounds check
                            // skips any slot outside the rebuilt array when max_event differs from
                            // MAX_NUM_LOGGER.
                            start_string = general.MAX_NUM_LOGGER - kkiu + i;
                            if ((start_string >= 0) && (start_string < _ram.logger.Length))
                            {
                                // Each call fills the chosen slot in place through ref.
                                DecodificaElementoLogger(i, MatLogger, ptrLogger, ML_MaxEvValues, index, ref _ram.logger[start_string]);
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < (head); i++)
                        {
                            DecodificaElementoLogger(i, MatLogger, ptrLogger, ML_MaxEvValues, index, ref _ram.logger[i]);
                        }
                    }
                }
            }

            // The connection is closed whatever the read outcome was.
            close_port();
            pb1.Visible = false;
            // Success means all three reads returned 0; a failed area read leaves esitoValori at
            // 0xFF.
            return (esitoValori == 0);
        }





        // Leggi terminali
        public byte LeggiTerminaliLogici(ref byte[] temp)
        {
            // Replaces the caller's array with one sized for every logical terminal's data and
            // returns read_d_d's status, with 0 meaning success.
            temp = new byte[general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI];
            return read_d_d(temp, general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, mappaRam.exf_prg_terminals, general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, 0xFF, 0, PortaSeriale);
        }


        // Leggi descrizione terminali logici
        public byte LeggiTerminaliDescr(ref byte[] temp)
        {
            byte errore = 0;
            byte[] ptr = new byte[4];
            int start_flash = 0;
            byte errore1;

            // Reads a 4-byte pointer stored at k_sw_str_zone, which gives the address of the
            // description area.
            errore1 = read_d_d(ptr, 4, mappaRam.k_sw_str_zone, 4, 00, 0, PortaSeriale);
            // The pointer is rebuilt low byte first, e.g. bytes 00 10 02 00 give 0x00021000.
            start_flash = ptr[0] + (ptr[1] << 8) + (ptr[2] << 16) + (ptr[3] << 24);
            temp = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * 16];

            // Two 16-byte entries per logical terminal are read from the pointer's address. This
            // read is attempted even when the pointer read failed.
            errore = read_d_d(temp, general.MAX_NUM_TERMINALI_LOGICI * 2 * 16, start_flash, general.MAX_NUM_TERMINALI_LOGICI * 2 * 16, 0xFF, 0, PortaSeriale);
            // Returns 0 only when both reads succeeded; any other combination gives 1, not the
            // underlying status.
            if ((errore1 == 0) & (errore == 0))
            {
                return 0;
            }
            else
            {
                return 1;
            }


        }




        private byte LeggiContactIDTerm(ref byte[] temp)
        {
            // Four bytes per physical terminal are read from exf_cid_numbers; the status from
            // read_d_d is returned unchanged.
            temp = new byte[(4 * general.MAX_NUM_TERMINALI_FISICI)];
            return read_d_d(temp, (4 * general.MAX_NUM_TERMINALI_FISICI), mappaRam.exf_cid_numbers, (4 * general.MAX_NUM_TERMINALI_FISICI), 0xFF, 0, PortaSeriale);
        }


        private byte LeggiOpzioniUscite(ref byte[] temp)
        {
            // The buffer holds one byte per logical terminal plus MAX_NUM_USCITE_FISSE. The read
            // asks for MAX_NUM_TERMINALI_LOGICI + 5 bytes from exf_add_opt_out.
            temp = new byte[general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE];
            return read_d_d(temp, (general.MAX_NUM_TERMINALI_LOGICI + 5), mappaRam.exf_add_opt_out, (general.MAX_NUM_TERMINALI_LOGICI + 5), 0xFF, 0, PortaSeriale);
        }



        private byte LeggiOptZone1(ref byte[] temp)
        {
            // One byte per zone plus one per doubling zone, read from exf_opt_zone_1 in a single
            // call.
            temp = new byte[general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING];
            return read_d_d(temp, (general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING), mappaRam.exf_opt_zone_1, (general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING), 0xFF, 0, PortaSeriale);
        }

        private byte LeggiIconeUscite(ref byte[] temp)
        {
            // One icon byte per logical terminal and fixed output, read from eep_icon_out.
            temp = new byte[general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE];
            return read_d_d(temp, (general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE), mappaRam.eep_icon_out, (general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE), 0xFF, 0, PortaSeriale);
        }

        private byte LeggiIconeUscite_OFF(ref byte[] temp)
        {
            // Same size and layout as LeggiIconeUscite, but read from eep_icon_out_off.
            temp = new byte[general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE];
            return read_d_d(temp, (general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE), mappaRam.eep_icon_out_off, (general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE), 0xFF, 0, PortaSeriale);
        }




    }
}
