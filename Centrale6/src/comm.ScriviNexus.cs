/*
 * Serializes parts of the global RAM image (_ram) into fixed byte layouts and writes them to the
 * device through write_d_sl (SmartLink area) or write_d_d (main memory), or reads them back into
 * _ram. Most methods first treat a PortaSeriale of 0xFF as no port and return false. They then
 * chain device calls, where 0 means success, and stop at the first nonzero code, usually reporting
 * it with MessaggioErrore. Several option bytes are shared between methods, so those methods read
 * the current byte, change only their own bits and write it back. The firmware dispatchers route
 * every version to the _40 writers.
 */
using myLib;

namespace Centrale6
{
    public partial class Comm
    {
        // -------------------------------COMM-----------------------------

        #region SmartLink

        public bool ScriviComandodachiamata(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // err starts at 0xFF, so it counts as a failure until a device call sets it. The phone
            // table is written first and the ricevi_deviati bytes second. Any failure is reported
            // with MessaggioErrore(err, 0) and the method returns false.
            byte err = 0xFF;
            // A PortaSeriale of 0xFF means no port is selected. The method returns false without
            // reporting an error and without touching the device.
            if (PortaSeriale == 0xFF)
            {
                return false;
            }
            // Each of the 200 entries takes 23 bytes: 20 for the number, then code_index,
            // macro_index and an option byte. The loop therefore fills 4600 bytes, so
            // MAX_NUM_NUMTEL_SL must be at least that. Entry 2, for example, starts at 46, with
            // code_index at 66, macro_index at 67 and options at 68.
            byte[] buffer = new byte[mappaRam.MAX_NUM_NUMTEL_SL];
            for (byte i = 0; i < 200; i++)
            {
                for (byte j = 0; j < 20; j++)
                {
                    buffer[i * 23 + j] = 0;
                    buffer[i * 23 + j] = _ram.NumTelSmartlink[i].numero[j];
                }
                buffer[i * 23 + 20] = _ram.NumTelSmartlink[i].code_index;
                buffer[i * 23 + 20 + 1] = _ram.NumTelSmartlink[i].macro_index;
                // The option byte starts at zero in the new array. Only bits 0 to 3 are set here
                // (deviazione, lista_nera_in, lista_nera_out, rifiuta), so bits 4 to 7 are always
                // written as zero.
                buffer[i * 23 + 20 + 2] = general.SetBit(buffer[i * 23 + 20 + 2], 0, System.Convert.ToBoolean(_ram.NumTelSmartlink[i].opzioni.deviazione));
                buffer[i * 23 + 20 + 2] = general.SetBit(buffer[i * 23 + 20 + 2], 1, System.Convert.ToBoolean(_ram.NumTelSmartlink[i].opzioni.lista_nera_in));
                buffer[i * 23 + 20 + 2] = general.SetBit(buffer[i * 23 + 20 + 2], 2, System.Convert.ToBoolean(_ram.NumTelSmartlink[i].opzioni.lista_nera_out));
                buffer[i * 23 + 20 + 2] = general.SetBit(buffer[i * 23 + 20 + 2], 3, System.Convert.ToBoolean(_ram.NumTelSmartlink[i].opzioni.rifiuta));
            }
            // The whole table goes out in one write. ScriviSmartLink writes the same layout to the
            // same address, so the two must change together.
            err = write_d_sl(buffer, mappaRam.MAX_NUM_NUMTEL_SL, mappaRam.eep_sl_numero_telefonico, mappaRam.MAX_NUM_NUMTEL_SL, 255);
            buffer = new byte[2];
            if (err == 0)
            {
                byte temp = 0;
                // The byte after eep_sl_ricevi_deviati is shared, and ScriviAltriParNexus sets its
                // bits 1 and 2. Reading it first keeps those bits, so that only bit 0 is replaced
                // from opzioni_generiche.
                err = read_d_sl(buffer, 1, mappaRam.eep_sl_ricevi_deviati + 1, 1, 255);
                if (err == 0)
                {
                    temp = buffer[0];
                    // buffer[0] becomes the ricevi_deviati value and buffer[1] the preserved
                    // shared byte. One 2-byte write at eep_sl_ricevi_deviati then updates both.
                    buffer[0] = _ram.altripar.ricevi_deviati;
                    buffer[1] = temp;
                    buffer[1] = general.SetBit(buffer[1], 0, _ram.altripar.opzioni_generiche.IsBitSet(0));
                    err = write_d_sl(buffer, 2, mappaRam.eep_sl_ricevi_deviati, 2, 255);
                    if (err == 0)
                    {
                        return true;
                    }
                    MessaggioErrore(err, 0);
                    return false;
                }
                MessaggioErrore(err, 0);
                return false;
            }
            MessaggioErrore(err, 0);
            return false;
        }

        /// <summary>
        /// Writes, in order, the volumes, credit-request timing, the four credit-check records, the
        /// credit limit, the emergency delay and bits 1 and 2 of the shared ricevi_deviati option
        /// byte. The first failing step is reported with MessaggioErrore(err, 1). Blocks already
        /// written stay written on the device.
        /// </summary>
        public bool ScriviAltriParNexus(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte err = 0xff;
            if (PortaSeriale == 0xFF)
            {
                return false;
            }
            // Only the first three bytes are filled: balance, input and output volume.
            byte[] buffer = new byte[mappaRam.MAX_NUM_VOLUME];
            buffer[0] = _ram.smartlinkvolume.bilanciamento;
            buffer[1] = _ram.smartlinkvolume.ingresso;
            buffer[2] = _ram.smartlinkvolume.uscita;
            err = write_d_sl(buffer, mappaRam.MAX_NUM_VOLUME, mappaRam.eep_sl_SIM900_volume_BALANCE, mappaRam.MAX_NUM_VOLUME, 255);
            if (err == 0)
            {
                // One buffer covers the request-interval and option areas together, so bytes past
                // index 1 are sent as zeros.
                buffer = new byte[mappaRam.MAX_NUM_REQ_CREDITO + mappaRam.MAX_NUM_OPT_REQ_CREDITO];
                int len = mappaRam.MAX_NUM_REQ_CREDITO + mappaRam.MAX_NUM_OPT_REQ_CREDITO;
                buffer[0] = _ram.altripar.intervallorichcre;
                buffer[1] = _ram.smartlinkopzioni.option_req_credit;
                err = write_d_sl(buffer, len, mappaRam.eep_sl_TEMP_REQ_CREDIT, len, 255);
                if (err == 0)
                {
                    int indice = 0;
                    // Four records of 91 bytes each: credit_byte, a 40-byte request text, a
                    // 20-byte reply number and a 30-byte reply message, which gives 364 bytes.
                    // Record 2, for example, starts at 182, with the request at 183–222, the reply
                    // number at 223–242 and the message at 243–272. MAX_NUM_PAR_REQ_CREDITO must
                    // be at least 364.
                    buffer = new byte[mappaRam.MAX_NUM_PAR_REQ_CREDITO];
                    len = mappaRam.MAX_NUM_PAR_REQ_CREDITO;
                    for (int i = 0; i < 4; i++)
                    {
                        // indice is the offset inside the current record and restarts at 0 for
                        // each record. i * 91 gives the record's base.
                        indice = 0;
                        buffer[i * 91] = _ram.controllocredito[i].credit_byte;
                        indice++;
                        for (byte j = 0; j < 40; j++)
                        {
                            buffer[j + indice + i * 91] = _ram.controllocredito[i].num_e_mess_richiesta[j];
                        }
                        indice += 40;
                        for (byte j = 0; j < 20; j++)
                        {
                            buffer[j + indice + i * 91] = _ram.controllocredito[i].numero_risposta[j];
                        }
                        indice += 20;
                        for (byte j = 0; j < 30; j++)
                        {
                            buffer[j + indice + i * 91] = _ram.controllocredito[i].messaggio_risposta[j];
                        }
                    }
                    var sBuffer = "";
                    byteToStrSlink(buffer, 200, ref sBuffer);
                    err = write_d_sl(buffer, len, mappaRam.eep_sl_param_req_credit, len, 255);
                    if (err == 0)
                    {
                        buffer = new byte[1];
                        // The credit limit and then the emergency delay are each written as a
                        // single byte at their own address.
                        buffer[0] = _ram.altripar.LimiteCredito;
                        err = write_d_sl(buffer, 1, mappaRam.eep_sl_LIMITE_CREDITO, 1, 255);
                        if (err == 0)
                        {
                            buffer = new byte[1];
                            buffer[0] = _ram.altripar.tempritemergency;
                            err = write_d_sl(buffer, 1, mappaRam.eep_sl_TEMP_RIT_EMERGENCY, 1, 255);
                            if (err == 0)
                            {
                                buffer = new byte[1];
                                // This is the same read-modify-write used by
                                // ScriviComandodachiamata on this byte. Only bits 1 and 2 come
                                // from opzioni_generiche, while bit 0 and the upper bits keep the
                                // device's value.
                                err = read_d_sl(buffer, 1, mappaRam.eep_sl_ricevi_deviati + 1, 1, 255);
                                if (err == 0)
                                {
                                    buffer[0] = general.SetBit(buffer[0], 1, _ram.altripar.opzioni_generiche.IsBitSet(1));
                                    buffer[0] = general.SetBit(buffer[0], 2, _ram.altripar.opzioni_generiche.IsBitSet(2));
                                    err = write_d_sl(buffer, 1, mappaRam.eep_sl_ricevi_deviati + 1, 1, 255);
                                    if (err == 0)
                                    {
                                        return true;
                                    }
                                    MessaggioErrore(err, 1);
                                    return false;
                                }
                                MessaggioErrore(err, 1);
                                return false;
                            }
                            MessaggioErrore(err, 1);
                            return false;
                        }
                        MessaggioErrore(err, 1);
                        return false;
                    }
                    MessaggioErrore(err, 1);
                    return false;
                }
                MessaggioErrore(err, 1);
                return false;
            }
            MessaggioErrore(err, 1);
            return false;
        }
        /// <summary>
        /// Writes six GPRS strings: APN name, APN user, APN password, port, domain name and user
        /// name. Each one goes into its own fixed-size buffer at its own address. The first failing
        /// write is reported with MessaggioErrore(err, 1), and the later strings are not sent.
        /// </summary>
        public bool ScriviGprsNexus_40(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte err = 0xff;
            if (PortaSeriale == 0xFF)
            {
                return false;
            }
            byte[] buffer = new byte[mappaRam.MAX_EEP_SL_APN_NAME];
            // StrTobyte receives the string's own length. The buffer is newly allocated and
            // zeroed, so bytes it does not fill are sent as zeros. A null string throws at
            // .Length.
            general.StrTobyte(ref buffer, _ram.gprs.APN_NAME.Length, _ram.gprs.APN_NAME);
            err = write_d_sl(buffer, mappaRam.MAX_EEP_SL_APN_NAME, mappaRam.eep_sl_apn_name, mappaRam.MAX_EEP_SL_APN_NAME, 255);
            if (err == 0)
            {
                buffer = new byte[mappaRam.MAX_EEP_SL_USER_APN];
                general.StrTobyte(ref buffer, _ram.gprs.USER_APN.Length, _ram.gprs.USER_APN);
                err = write_d_sl(buffer, mappaRam.MAX_EEP_SL_USER_APN, mappaRam.eep_sl_user_apn, mappaRam.MAX_EEP_SL_USER_APN, 255);
                if (err == 0)
                {
                    buffer = new byte[mappaRam.MAX_EEP_SL_PASS_APN];
                    general.StrTobyte(ref buffer, _ram.gprs.PASS_APN.Length, _ram.gprs.PASS_APN);
                    err = write_d_sl(buffer, mappaRam.MAX_EEP_SL_PASS_APN, mappaRam.eep_sl_pass_apn, mappaRam.MAX_EEP_SL_PASS_APN, 255);
                    if (err == 0)
                    {
                        buffer = new byte[mappaRam.MAX_EEP_SL_PORT];
                        general.StrTobyte(ref buffer, _ram.gprs.PORT.Length, _ram.gprs.PORT);
                        err = write_d_sl(buffer, mappaRam.MAX_EEP_SL_PORT, mappaRam.eep_sl_port, mappaRam.MAX_EEP_SL_PORT, 255);
                        if (err == 0)
                        {
                            buffer = new byte[mappaRam.MAX_EEP_SL_DOMAIN_NAME];
                            general.StrTobyte(ref buffer, _ram.gprs.DOMAIN_NAME.Length, _ram.gprs.DOMAIN_NAME);
                            err = write_d_sl(buffer, mappaRam.MAX_EEP_SL_DOMAIN_NAME, mappaRam.eep_sl_domain_name, mappaRam.MAX_EEP_SL_DOMAIN_NAME, 255);
                            if (err == 0)
                            {
                                buffer = new byte[mappaRam.MAX_EEP_SL_USER_NAME];
                                general.StrTobyte(ref buffer, _ram.gprs.USER_NAME.Length, _ram.gprs.USER_NAME);
                                err = write_d_sl(buffer, mappaRam.MAX_EEP_SL_USER_NAME, mappaRam.eep_sl_user_name, mappaRam.MAX_EEP_SL_USER_NAME, 255);
                                if (err == 0)
                                {
                                    return true;
                                }
                                MessaggioErrore(err, 1);
                                return false;
                            }
                            MessaggioErrore(err, 1);
                            return false;
                        }
                        MessaggioErrore(err, 1);
                        return false;
                    }
                    MessaggioErrore(err, 1);
                    return false;
                }
                MessaggioErrore(err, 1);
                return false;
            }
            MessaggioErrore(err, 1);
            return false;
        }

        /// <summary>
        /// Writes the 4G APN name, user and password with write_d_d into consecutive areas. The
        /// name starts at exf_prg_gsm, the user at +MAX_GSM_APN_STRING and the password after both.
        /// LeggiAPNGsm4G reads these same offsets. A failed string write returns false here without
        /// calling MessaggioErrore.
        /// </summary>
        public bool ScriviAPNGsm4G(general.Tag_RAM_Globale _ram)
        {
            if (PortaSeriale == 0xFF)
            {
                return false;
            }
            byte[] buffer = new byte[mappaRam.MAX_GSM_APN_STRING];
            general.StrTobyte(ref buffer, _ram.gprs.GSM_4G_NAME_APN.Length, _ram.gprs.GSM_4G_NAME_APN);
            if (write_d_d(buffer, mappaRam.MAX_GSM_APN_STRING, mappaRam.exf_prg_gsm, mappaRam.MAX_GSM_APN_STRING, 255, 0, PortaSeriale) == 0)
            {
                buffer = new byte[mappaRam.MAX_GSM_USR_STRING];
                general.StrTobyte(ref buffer, _ram.gprs.GSM_4G_USER_APN.Length, _ram.gprs.GSM_4G_USER_APN);
                if (write_d_d(buffer, mappaRam.MAX_GSM_USR_STRING, mappaRam.exf_prg_gsm + mappaRam.MAX_GSM_APN_STRING, mappaRam.MAX_GSM_USR_STRING, 255, 0, PortaSeriale) == 0)
                {
                    buffer = new byte[mappaRam.MAX_GSM_PWD_STRING];
                    general.StrTobyte(ref buffer, _ram.gprs.GSM_4G_PASS_APN.Length, _ram.gprs.GSM_4G_PASS_APN);
                    if (write_d_d(buffer, mappaRam.MAX_GSM_PWD_STRING, mappaRam.exf_prg_gsm + mappaRam.MAX_GSM_APN_STRING + mappaRam.MAX_GSM_USR_STRING, mappaRam.MAX_GSM_PWD_STRING, 255, 0, PortaSeriale) == 0)
                    {
                        // The AUTO_APN flag is written after the three strings. Its result does
                        // not change the return value, although Scrivi_AUTO_APN reports its own
                        // errors.
                        Scrivi_AUTO_APN(ref _ram);
                        return true;
                    }
                    return false;
                }
                else
                    return false;
            }
            else
                return false;
        }
        /// <summary>
        /// Reads only the APN name area. It returns an empty string when no port is set or when the
        /// read fails, and in the failure case the error is also reported.
        /// </summary>
        public string LeggiSOLO_APNGsm4G()
        {
            byte err = 0xff;
            string buffer1 = "";
            if (PortaSeriale == 0xFF)
            {
                return "";
            }
            byte[] buffer = new byte[mappaRam.MAX_GSM_APN_STRING];
            err = read_d_d(buffer, mappaRam.MAX_GSM_APN_STRING, mappaRam.exf_prg_gsm, mappaRam.MAX_GSM_APN_STRING, 255, 0, PortaSeriale);
            if (err == 0)
            {
                general.byteToStrNexus(buffer, 0, mappaRam.MAX_GSM_APN_STRING, ref buffer1);
            }
            else
            {
                MessaggioErrore(err, 0);
            }
            return buffer1;
        }
        /// <summary>
        /// Reads the name, user and password in the layout ScriviAPNGsm4G writes, then the AUTO_APN
        /// flag. Each field is stored as soon as its read succeeds. A failure on the password
        /// therefore leaves the name and user already updated in _ram. The result of Leggi_AUTO_APN
        /// does not affect the return value.
        /// </summary>
        public bool LeggiAPNGsm4G(ref general.Tag_RAM_Globale _ram)
        {
            byte err = 0xff;
            if (PortaSeriale == 0xFF)
            {
                return false;
            }
            byte[] buffer = new byte[mappaRam.MAX_GSM_APN_STRING];
            err = read_d_d(buffer, mappaRam.MAX_GSM_APN_STRING, mappaRam.exf_prg_gsm, mappaRam.MAX_GSM_APN_STRING, 255, 0, PortaSeriale);
            if (err == 0)
            {
                general.byteToStrNexus(buffer, 0, mappaRam.MAX_GSM_APN_STRING, ref _ram.gprs.GSM_4G_NAME_APN);
                buffer = new byte[mappaRam.MAX_GSM_USR_STRING];
                err = read_d_d(buffer, mappaRam.MAX_GSM_USR_STRING, mappaRam.exf_prg_gsm + mappaRam.MAX_GSM_APN_STRING, mappaRam.MAX_GSM_USR_STRING, 255, 0, PortaSeriale);
                if (err == 0)
                {
                    general.byteToStrNexus(buffer, 0, mappaRam.MAX_GSM_USR_STRING, ref _ram.gprs.GSM_4G_USER_APN);
                    buffer = new byte[mappaRam.MAX_GSM_PWD_STRING];
                    err = read_d_d(buffer, mappaRam.MAX_GSM_PWD_STRING, mappaRam.exf_prg_gsm + mappaRam.MAX_GSM_APN_STRING + mappaRam.MAX_GSM_USR_STRING, mappaRam.MAX_GSM_PWD_STRING, 255, 0, PortaSeriale);
                    if (err == 0)
                    {
                        general.byteToStrNexus(buffer, 0, mappaRam.MAX_GSM_PWD_STRING, ref _ram.gprs.GSM_4G_PASS_APN);
                        Leggi_AUTO_APN(ref _ram);
                    }
                    else
                    {
                        MessaggioErrore(err, 0);
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore(err, 0);
                    return false;
                }
            }
            else
            {
                MessaggioErrore(err, 0);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the first 7 bytes of eep_options. AUTO_APN is bit 4 of byte 6, the same bit that
        /// Scrivi_AUTO_APN and ScriviParametri_Opzioni_Nexus_40 write.
        /// </summary>
        public bool Leggi_AUTO_APN(ref general.Tag_RAM_Globale _ram)
        {
            byte err = 0xff;
            byte[] buffer = new byte[7];
            if (PortaSeriale == 0xFF)
            {
                return false;
            }
            err = read_d_d(buffer, 7, mappaRam.eep_options, 7, 255, 0, PortaSeriale);
            if (err == 0)
            {
                _ram.gprs.AUTO_APN = buffer[6].IsBitSet(4);
                return true;
            }
            else
            {
                MessaggioErrore(err, 1);
                return false;
            }
        }

        public bool Scrivi_AUTO_APN(ref general.Tag_RAM_Globale _ram)
        {
            byte err = 0xff;
            byte[] buffer = new byte[7];
            if (PortaSeriale == 0xFF)
            {
                return false;
            }
            // The whole 7-byte block is read first, so that writing it back changes only bit 4 of
            // byte 6.
            err = read_d_d(buffer, 7, mappaRam.eep_options, 7, 255, 0, PortaSeriale);
            if (err == 0)
            {
                buffer[6] = general.SetBit(buffer[6], 4, _ram.gprs.AUTO_APN);
                err = write_d_d(buffer, 7, mappaRam.eep_options, 7, 255, 0, PortaSeriale);
            }
            // If the read failed, err is already nonzero. The write is then skipped and the read
            // error is the one reported here.
            if (err == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore(err, 1);
                return false;
            }
        }

        /// <summary>
        /// Dispatches on the first three characters of the firmware version, but every branch calls
        /// ScriviGprsNexus_40. Substring throws if Firmware is null or shorter than three
        /// characters.
        /// </summary>
        public bool ScriviGprsNexus(ref general.Tag_RAM_Globale _ram, int quale)
        {
            bool ret = true;
            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "4.0":
                    ret = ScriviGprsNexus_40(ref _ram, quale);
                    break;
                case "5.0":
                    ret = ScriviGprsNexus_40(ref _ram, quale);
                    break;
                default:
                    ret = ScriviGprsNexus_40(ref _ram, quale);
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Writes the complete SmartLink block in this order: volumes, credit timing, credit
        /// records, credit limit, 50 SMS texts, the phone table and the macro table. It shows the
        /// progress of each block in pb1. Unlike ScriviAltriParNexus, it writes neither the
        /// emergency delay nor the shared ricevi_deviati byte.
        /// </summary>
        public bool ScriviSmartLink(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte err = 0xFF;
            if (PortaSeriale == 0xFF)
            {
                return false;
            }
            // A ToolStripProgressBar throws ArgumentOutOfRangeException when Value goes past
            // Maximum. Each block therefore resets Maximum and Value before it starts counting.
            byte[] buffer = new byte[mappaRam.MAX_NUM_VOLUME];
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = mappaRam.MAX_NUM_VOLUME;
            pb1.Value = 0;
            buffer[0] = _ram.smartlinkvolume.bilanciamento;
            buffer[1] = _ram.smartlinkvolume.ingresso;
            buffer[2] = _ram.smartlinkvolume.uscita;
            pb1.Value = 1;
            err = write_d_sl(buffer, mappaRam.MAX_NUM_VOLUME, mappaRam.eep_sl_SIM900_volume_BALANCE, mappaRam.MAX_NUM_VOLUME, 255);
            pb1.Value = 3;
            pb1.Visible = false;
            if (err == 0)
            {
                buffer = new byte[mappaRam.MAX_NUM_REQ_CREDITO + mappaRam.MAX_NUM_OPT_REQ_CREDITO];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = mappaRam.MAX_NUM_REQ_CREDITO + mappaRam.MAX_NUM_OPT_REQ_CREDITO;
                pb1.Value = 0;
                int len = mappaRam.MAX_NUM_REQ_CREDITO + mappaRam.MAX_NUM_OPT_REQ_CREDITO;
                int indice = 0;
                buffer[0] = _ram.altripar.intervallorichcre;
                indice++;
                pb1.Value++;
                buffer[1] = _ram.smartlinkopzioni.option_req_credit;
                indice++;
                pb1.Value++;
                err = write_d_sl(buffer, len, mappaRam.eep_sl_TEMP_REQ_CREDIT, len, 255);
                if (err == 0)
                {
                    buffer = new byte[mappaRam.MAX_NUM_PAR_REQ_CREDITO];
                    len = mappaRam.MAX_NUM_PAR_REQ_CREDITO;
                    pb1.Maximum = mappaRam.MAX_NUM_PAR_REQ_CREDITO;
                    pb1.Value = 0;
                    // Value is stepped 91 times per record, 364 in all, so MAX_NUM_PAR_REQ_CREDITO
                    // must be at least 364 for the bar as well as for the buffer.
                    for (int i = 0; i < 4; i++)
                    {
                        indice = 0;
                        buffer[i * 91] = _ram.controllocredito[i].credit_byte;
                        indice++;
                        pb1.Value++;
                        for (byte j = 0; j < 40; j++)
                        {
                            buffer[j + indice + i * 91] = _ram.controllocredito[i].num_e_mess_richiesta[j];
                            pb1.Value++;
                        }
                        indice += 40;
                        for (byte j = 0; j < 20; j++)
                        {
                            buffer[j + indice + i * 91] = _ram.controllocredito[i].numero_risposta[j];
                            pb1.Value++;
                        }
                        indice += 20;
                        for (byte j = 0; j < 30; j++)
                        {
                            buffer[j + indice + i * 91] = _ram.controllocredito[i].messaggio_risposta[j];
                            pb1.Value++;
                        }
                    }
                    err = write_d_sl(buffer, len, mappaRam.eep_sl_param_req_credit, len, 255);
                }
                // These checks are sequential rather than nested. Once err is nonzero, every later
                // block is skipped and control reaches the MessaggioErrore at the end of this
                // branch.
                if (err == 0)
                {
                    buffer = new byte[1];
                    buffer[0] = _ram.altripar.LimiteCredito;
                    pb1.Value = pb1.Maximum;
                    err = write_d_sl(buffer, 1, mappaRam.eep_sl_LIMITE_CREDITO, 1, 255);
                }
                if (err == 0)
                {
                    pb1.Visible = false;
                    // 50 SMS slots of 140 bytes each make 7000 bytes. Slot 3, for example,
                    // occupies 420–559. Value grows by 140 per slot, so Maximum must be at least
                    // 7000.
                    buffer = new byte[mappaRam.MAX_NUM_STRUCT_SMS];
                    pb1.Visible = true;
                    pb1.Value = 0;
                    pb1.Maximum = mappaRam.MAX_NUM_STRUCT_SMS;

                    byte[] result = new byte[140];

                    for (byte idx = 0; idx < 50; idx++)
                    {
                        // MyGetBytes turns the text into bytes. Anything past 140 bytes is
                        // dropped, and shorter texts are padded with zeros up to the slot size.
                        result = MyGetBytes(_ram.smsSmartLink[idx].sms);
                        for (byte j = 0; j < 140; j++)
                        {
                            if (j < result.Length)
                                buffer[j + idx * 140] = result[j];
                            else
                                buffer[j + idx * 140] = 0;
                        }
                        pb1.Value = pb1.Value + 140;
                    }
                    err = write_d_sl(buffer, mappaRam.MAX_NUM_STRUCT_SMS, mappaRam.eep_sl_indice_sms, mappaRam.MAX_NUM_STRUCT_SMS, 255);
                    if (err == 0)
                    {
                        pb1.Visible = false;
                        buffer = new byte[mappaRam.MAX_NUM_NUMTEL_SL];
                        pb1.Visible = true;
                        pb1.Value = 0;
                        pb1.Maximum = mappaRam.MAX_NUM_NUMTEL_SL;
                        // This is the same 23-byte-per-entry phone layout as in
                        // ScriviComandodachiamata. The bar advances 23 steps per entry, 4600 in
                        // total.
                        for (byte i = 0; i < 200; i++)
                        {
                            for (byte j = 0; j < 20; j++)
                            {
                                buffer[i * 23 + j] = 0;
                                buffer[i * 23 + j] = _ram.NumTelSmartlink[i].numero[j];
                                pb1.Value++;
                            }
                            buffer[i * 23 + 20] = _ram.NumTelSmartlink[i].code_index;
                            pb1.Value++;
                            buffer[i * 23 + 20 + 1] = _ram.NumTelSmartlink[i].macro_index;
                            pb1.Value++;
                            buffer[i * 23 + 20 + 2] = general.SetBit(buffer[i * 23 + 20 + 2], 0, System.Convert.ToBoolean(_ram.NumTelSmartlink[i].opzioni.deviazione));
                            buffer[i * 23 + 20 + 2] = general.SetBit(buffer[i * 23 + 20 + 2], 1, System.Convert.ToBoolean(_ram.NumTelSmartlink[i].opzioni.lista_nera_in));
                            buffer[i * 23 + 20 + 2] = general.SetBit(buffer[i * 23 + 20 + 2], 2, System.Convert.ToBoolean(_ram.NumTelSmartlink[i].opzioni.lista_nera_out));
                            buffer[i * 23 + 20 + 2] = general.SetBit(buffer[i * 23 + 20 + 2], 3, System.Convert.ToBoolean(_ram.NumTelSmartlink[i].opzioni.rifiuta));
                            pb1.Value++;
                        }
                        err = write_d_sl(buffer, mappaRam.MAX_NUM_NUMTEL_SL, mappaRam.eep_sl_numero_telefonico, mappaRam.MAX_NUM_NUMTEL_SL, 255);
                        if (err == 0)
                        {
                            pb1.Visible = false;
                            // 30 macros of 38 bytes each. The layout is: description 0–15,
                            // tipo_macro 16, parametro 17–20, tipo_macro2 21, paramtro2 22–25,
                            // evento 26–27 and conferma 34. Bytes 28–33 and 35–37 stay zero. The
                            // last macro's conferma lands at 29*38+34 = 1136.
                            buffer = new byte[mappaRam.MAX_NUM_MACRO_SL];
                            pb1.Visible = true;
                            pb1.Maximum = mappaRam.MAX_NUM_MACRO_SL;
                            pb1.Value = 0;
                            byte[] descrizione = new byte[30];
                            for (byte i = 0; i < 30; i++)
                            {
                                descrizione = MyGetBytes(_ram.MacroSmartLink[i].descrizione);
                                // Descriptions are cut to 16 bytes or padded with zeros to 16.
                                for (byte j = 0; j < 16; j++)
                                {
                                    if (j < descrizione.Length)
                                        buffer[j + i * 38] = descrizione[j];
                                    else
                                        buffer[j + i * 38] = 0;
                                    pb1.Value++;
                                }
                                buffer[i * 38 + 16] = _ram.MacroSmartLink[i].tipo_macro;
                                pb1.Value++;
                                for (byte j = 0; j < 4; j++)
                                {
                                    buffer[i * 38 + 17 + j] = _ram.MacroSmartLink[i].parametro[j];
                                    pb1.Value++;
                                }
                                buffer[i * 38 + 21] = _ram.MacroSmartLink[i].tipo_macro2;
                                pb1.Value++;
                                for (byte j = 0; j < 4; j++)
                                {
                                    buffer[i * 38 + 22 + j] = _ram.MacroSmartLink[i].paramtro2[j];
                                    pb1.Value++;
                                }
                                // evento is stored low byte first. A value of 0x0312, for example,
                                // puts 0x12 at offset 26 and 0x03 at offset 27.
                                buffer[i * 38 + 27] = (byte)(_ram.MacroSmartLink[i].evento >> 8);
                                buffer[i * 38 + 26] = (byte)_ram.MacroSmartLink[i].evento;
                                buffer[i * 38 + 34] = _ram.MacroSmartLink[i].conferma;
                                // The bar advances 27 steps per macro (16+1+4+1+4+1), 810 in all,
                                // which is fewer than the bytes in the buffer.
                                pb1.Value++;
                            }
                            err = write_d_sl(buffer, mappaRam.MAX_NUM_MACRO_SL, mappaRam.eep_sl_macro_sms, mappaRam.MAX_NUM_MACRO_SL, 255);
                            if (err == 0)
                            {
                                pb1.Visible = false;
                                return true;
                            }
                            MessaggioErrore(err, 1);
                            return false;
                        }
                        MessaggioErrore(err, 1);
                        return false;
                    }
                    MessaggioErrore(err, 1);
                    return false;
                }
                MessaggioErrore(err, 1);
                return false;
            }
            MessaggioErrore(err, 1);
            return false;

        }
        /// <summary>
        /// Read-modify-write of the first 7 option bytes. Bit n of the 64-bit Centrale.Opzioni maps
        /// to byte n/8, bit n%8: bit 41 goes to byte 5 bit 1 and bit 46 to byte 5 bit 6. Byte 6 bit
        /// 4 takes AUTO_APN, and every other bit keeps its value from the device.
        /// </summary>
        public bool ScriviParametri_Opzioni_Nexus_40(ref general.Tag_RAM_Globale _ram)
        {
            byte err = 0xFF;
            byte[] buffer = new byte[7];
            if (PortaSeriale == 0xFF)
            {
                return false;
            }
            err = read_d_d(buffer, 7, mappaRam.eep_options, 7, 255, 0, PortaSeriale);
            if (err == 0)
            {
                buffer[5] = general.SetBit(buffer[5], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 41));
                buffer[5] = general.SetBit(buffer[5], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 46));
                buffer[6] = general.SetBit(buffer[6], 4, _ram.gprs.AUTO_APN);
                err = write_d_d(buffer, 7, mappaRam.eep_options, 7, 255, 0, PortaSeriale);
                if (err == 0)
                {
                    return true;
                }
                MessaggioErrore(err, 1);
                return false;
            }
            MessaggioErrore(err, 1);
            return false;
        }
        /// <summary>
        /// As with ScriviGprsNexus, every firmware prefix reaches the same _40 writer. Firmware
        /// must be non-null with at least three characters.
        /// </summary>
        public bool ScriviParametri_Opzioni_Nexus(ref general.Tag_RAM_Globale _ram)
        {
            bool ret = true;
            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "4.0":
                    ret = ScriviParametri_Opzioni_Nexus_40(ref _ram);
                    break;
                case "5.0":
                    ret = ScriviParametri_Opzioni_Nexus_40(ref _ram);
                    break;
                default:
                    ret = ScriviParametri_Opzioni_Nexus_40(ref _ram);
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Reads and rewrites 8 option bytes so that byte 7 is included. Bit 57 maps to byte 7 bit
        /// 1 and bit 41 to byte 5 bit 1, using the n/8, n%8 rule. _ram is taken by value and only
        /// read.
        /// </summary>
        public bool ScriviParametri_Opzioni_GSM_4G(general.Tag_RAM_Globale _ram)
        {
            byte err = 0xFF;
            byte[] buffer = new byte[8];
            if (PortaSeriale == 0xFF)
            {
                return false;
            }
            err = read_d_d(buffer, 8, mappaRam.eep_options, 8, 255, 0, PortaSeriale);
            if (err == 0)
            {
                buffer[7] = general.SetBit(buffer[7], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 57));
                buffer[5] = general.SetBit(buffer[5], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 41));
                err = write_d_d(buffer, 8, mappaRam.eep_options, 8, 255, 0, PortaSeriale);
                if (err == 0)
                {
                    return true;
                }
                MessaggioErrore(err, 1);
                return false;
            }
            MessaggioErrore(err, 1);
            return false;
        }
        /// <summary>
        /// Reads 7 bytes at address 8192 from device OrdDevice and parses bytes 2–5 as a number
        /// with '.' as the decimal separator, so "1.25" gives 1.25. A failed read returns 0 without
        /// a message, and there is no port check. double.Parse throws FormatException if those four
        /// characters are not a number. Convert.ToByte throws OverflowException when OrdDevice is
        /// outside 0–255.
        /// </summary>
        public double LeggiRevisioneFW_RicevitoreRadio1(general.Tag_RAM_Globale _ram, int OrdDevice)
        {
            byte[] buffer = new byte[7];
            double t;
            var ASCIIenc = new System.Text.ASCIIEncoding();
            var t1 = new System.Globalization.NumberFormatInfo();
            t1.NumberDecimalSeparator = ".";
            if (read_d_d(buffer, 7, 8192, 7, 3, System.Convert.ToByte(OrdDevice), PortaSeriale) == 0)
            {
                t = double.Parse(ASCIIenc.GetString(buffer, 2, 4), t1);
            }
            else
            {
                t = 0;
            }
            return t;
        }

        /// <summary>
        /// Performs the same read as LeggiRevisioneFW_RicevitoreRadio1 but passes 1 instead of 3 as
        /// the fifth argument. The four characters are kept as text in RadioReleases[OrdDevice]. A
        /// failure returns false without a message.
        /// </summary>
        public bool LeggiRevisioneFW_RicevitoreRadio(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici cliente, int OrdDevice)
        {
            byte[] buffer = new byte[7];
            var ASCIIenc = new System.Text.ASCIIEncoding();
            if (read_d_d(buffer, 7, 8192, 7, 1, System.Convert.ToByte(OrdDevice), PortaSeriale) == 0)
            {
                _ram.RadioReleases[OrdDevice] = ASCIIenc.GetString(buffer, 2, 4);
            }
            else
            {
                return false;
            }
            return true;
        }

        #endregion SmartLink

        #region Operazioni comuni e generiche

        /// <summary>
        /// The caller's array is replaced by a new zeroed one before the read. On failure the
        /// caller therefore receives all zeros rather than its previous content.
        /// </summary>
        public bool FindRadioInterface(ref byte[] Radiointerfaces)
        {
            byte err = 0xff;
            byte[] buffer = new byte[mappaRam.MAX_NUM_LETTORI_VIA_RADIO];
            Radiointerfaces = new byte[mappaRam.MAX_NUM_LETTORI_VIA_RADIO];
            err = read_d_d(buffer, mappaRam.MAX_NUM_LETTORI_VIA_RADIO, mappaRam.lettori_via_radio, mappaRam.MAX_NUM_LETTORI_VIA_RADIO, 0, 0, PortaSeriale);
            if (err == 0)
            {
                for (byte i = 0; i < mappaRam.MAX_NUM_LETTORI_VIA_RADIO; i++)
                {
                    Radiointerfaces[i] = buffer[i];
                }
                return true;
            }
            MessaggioErrore(err, 0);
            return false;
        }
        /// <summary>
        /// Each byte of the reader bitmap covers 8 devices, where bit j of byte i means device j +
        /// 8*i. A byte 1 of 0x05, for example, marks devices 8 and 10, and each marked device then
        /// has its revision read from 8192. The loop stops at the first failing device, leaving the
        /// RadioReleases entries already read updated.
        /// </summary>
        public bool FindRadioInterface(ref general.Tag_RAM_Globale _ram)
        {
            byte err = 0xff;
            byte[] buffer = new byte[mappaRam.MAX_NUM_LETTORI_VIA_RADIO];
            byte[] ver = new byte[7];
            err = read_d_d(buffer, mappaRam.MAX_NUM_LETTORI_VIA_RADIO, mappaRam.lettori_via_radio, mappaRam.MAX_NUM_LETTORI_VIA_RADIO, 0, 0, PortaSeriale);
            if (err == 0)
            {
                for (byte i = 0; i < mappaRam.MAX_NUM_LETTORI_VIA_RADIO; i++)
                {
                    _ram.Radiointerfaces[i] = buffer[i];
                }
                var ASCIIenc = new System.Text.ASCIIEncoding();
                for (byte i = 0; i < _ram.Radiointerfaces.Length; i++)
                {
                    // A byte of zero has no devices, so its eight bit tests are skipped.
                    if (_ram.Radiointerfaces[i] != 0)
                    {
                        for (byte j = 0; j < 8; j++)
                        {
                            if (buffer[i].IsBitSet(j))
                            {
                                byte ind_tmp;
                                ind_tmp = System.Convert.ToByte(j + 8 * i);
                                err = read_d_d(ver, 7, 8192, 7, 1, ind_tmp, PortaSeriale);
                                if (err == 0)
                                {
                                    _ram.RadioReleases[j + 8 * i] = ASCIIenc.GetString(ver, 2, 4);
                                }
                                else
                                {
                                    MessaggioErrore(err, 0);
                                    return false;
                                }
                            }
                        }
                    }
                }
                return true;
            }
            MessaggioErrore(err, 0);
            return false;
        }
        #endregion
    }
}
