/*
 * Reads licence and voice-board state from the control panel and writes wireless device entries
 * into an in-memory configuration. The licence checks open the connection and then take one of two
 * routes. Over the cloud port they send a request through MyCloud.PrimeCommand; otherwise they
 * call license_applier with a 32-byte buffer whose byte 8 carries command 2. Either way they test
 * one flag in the reply. VerificaCoerenzaLinguaMessaggiVocali first calls
 * VerificaLicenzaVocePrimeX and then CaricaLinguaSchedaVocale, and compares the board's language
 * code with the panel language in _cliente; ScriviLinguaSchedaVocale writes such a code back.
 * AggiungiDispositivoInConf turns a device code into writes on the slots of a configuration, and
 * DeterminaNumeroDispositivo_Ricevitore counts the devices of one kind enrolled on a receiver.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using static myLib.general;
using System.Text;
using System.Threading;
using static Infragistics.Win.UltraWinToolTip.UltraToolTipInfo;
using Personal;
using static globaldef.globaldatatype;
using static System.Net.Mime.MediaTypeNames;


namespace Centrale6
{
    public partial class Comm
    {
        #region Verifica licenza 1-Blocco PrimeLan\PrimeX

        /// <summary>
        /// Verifica se la centrale è abilitata a leggere le configurazioni di Prime Lan\X
        /// </summary>
        /// <returns>true\false</returns>
        public bool VerificaBloccoPrimeLanPrimeX()
        {
            // Starts true. Every failing path below either sets it false or returns false
            // directly, so true comes back only after a successful read whose flag matched.
            bool result = true;
            // Request and reply buffer for the local path: byte 8 carries the command on the way
            // in, and the same array is then read back after license_applier returns.
            byte[] mydata = new byte[32];
            // Request buffer for the cloud path; only byte 8 is set and the other 31 bytes stay
            // zero.
            byte[] data = new byte[32];

            // The payload buffer is allocated only on the cloud path, where PrimeCommand fills it
            // through the ref argument.
            byte[] pay = null;
            int nBytesPay = 0;

            // A return of 0 from ApriConnessione is taken as success; any other value makes the
            // method return false without showing an error.
            if (ApriConnessione() == 0)
            {
                // The cloud port is handled through the web API, while every other connection type
                // goes through license_applier.
                if (_DatiSeriale.TipoComm == (int)globaldef.globaldatatype.TIPO_COMUNICAZIONE.COMUNICAZIONE_TCP_CLOUD_PORT)
                {
                    // The reply is expected in 32 bytes, the same size as the request buffer.
                    nBytesPay = 32;
                    pay = new byte[nBytesPay];

                    // A new MyCloud object is made for each call; the cloud handle lives in
                    // _datiglob and is passed by ref, so PrimeCommand can update it for later
                    // calls.
                    myLib.MyCloud clPrime = new myLib.MyCloud();

                    data[8] = 2;      // imposto la il comando da mandare per la lettura
                    // The token is looked up by the current cloud user name. A return of 0 means
                    // success. VerificaLicenzaVocePrimeX sends this same request type, so both
                    // checks read the same reply and differ only in which byte they test.
                    if (clPrime.PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, (int)PrimeAPIReqType.PRIME_GETPROTEZIONE_CLOUD, nBytesPay, data, ref pay, _DatiSeriale.IDCentraleCloud,
                        ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]) == 0)
                    {
                        // The block counts as enabled only when reply byte 3 is exactly 2. For
                        // example, 2 gives true, while 3 gives false even though it also has bit 1
                        // set.
                        result = (pay[3] == 2) ? true : false;
                    }
                    else
                    {
                        // A failed cloud request shows the licence error with TRIS.L and returns
                        // at once; the local path below fails without a message.
                        MessaggioErrore((int)TIPO_ERR.ERR_LIC, (int)TRIS.L);
                        return false;
                    }
                }
                else
                {
                    // Same command value as the cloud request, sent through license_applier
                    // instead.
                    mydata[8] = 2;      // imposto la il comando da mandare
                    if (license_applier(mydata, 3) == 0)
                    {
                        // The local reply is checked on byte 3 against the same value 2 as the
                        // cloud branch, and a nonzero return from license_applier also yields
                        // false.
                        if (mydata[3] != 2) result = false;
                    }
                    else result = false;
                }
            }
            else result = false;

            return result;
        }
#endregion
        #region Verifica licenza 2.X-Voce
        /// <summary>
        /// Checks the voice licence. It follows the same flow as VerificaBloccoPrimeLanPrimeX, but
        /// tests bit 0 of a licence byte instead of comparing a whole byte. Returns true only when
        /// that bit is set.
        /// </summary>
        public bool VerificaLicenzaVocePrimeX()
        {
            // Starts true and is cleared on any failure, as in the method above.
            bool result = true;
            byte[] mydata = new byte[32];
            byte[] data = new byte[32];

            byte[] pay = null;
            int nBytesPay = 0;

            // No connection means false with no error message.
            if (ApriConnessione() == 0)
            {
                // Cloud and local replies keep the licence flags at different positions, so each
                // branch indexes its own byte.
                if (_DatiSeriale.TipoComm == (int)globaldef.globaldatatype.TIPO_COMUNICAZIONE.COMUNICAZIONE_TCP_CLOUD_PORT)
                {
                    // The payload is sized to 32 bytes to match the request buffer.
                    nBytesPay = 32;
                    pay = new byte[nBytesPay];

                    // Sends the same command value and request type as the block check, so the
                    // same reply layout applies.
                    data[8] = 2;      // imposto la il comando da mandare per la lettura
                    myLib.MyCloud clPrime = new myLib.MyCloud();
                    // A return of 0 from PrimeCommand is success; the handle may be updated
                    // through ref.
                    if (clPrime.PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, (int)PrimeAPIReqType.PRIME_GETPROTEZIONE_CLOUD, nBytesPay, data, ref pay, _DatiSeriale.IDCentraleCloud,
                        ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]) == 0)
                    {
                        // On the cloud reply the licence byte sits at the LICENZE index. For
                        // example, a byte of 0x05 has bit 0 set and yields true, while 0x04 yields
                        // false.
                        result = myLib.general.IsBitSet(pay[(int)PrimeIndexDatiCloudPayLoad.LICENZE], 0);
                    }
                    else
                    {
                        // A cloud failure reports the licence error with TRIS.X, not the TRIS.L
                        // used by the block check, then returns false.
                        MessaggioErrore((int)TIPO_ERR.ERR_LIC, (int)TRIS.X);
                        return false;
                    }
                }
                else
                {
                    // Local request with command 2 in byte 8, as in the cloud branch.
                    mydata[8] = 2;      // imposto la il comando da mandare
                    if (license_applier(mydata, 3) == 0)
                    {
                        // On the local reply the voice licence is bit 0 of byte 2; a clear bit or
                        // a failed call gives false.
                        if (!myLib.general.IsBitSet(mydata[2], 0)) result = false;
                    }
                    else result = false;
                }
            }
            else result = false;

            return result;
        }
        #endregion
        #region LeggiLinguaSchedaVocale

        /// <summary>
        /// Restituisce la lingua della scheda vocale
        /// </summary>
        /// <returns>"IT", "EN", ...</returns>
        public string CaricaLinguaSchedaVocale()
        {
            // Ten bytes are read in one go, matching the length passed to read_d_d.
            byte[] buffer = new byte[10];
            // Stays empty when the read fails. An empty string matches none of the codes compared
            // in VerificaCoerenzaLinguaMessaggiVocali, so a failed read counts as a mismatch
            // there.
            string result = "";

            // A return of 0 from read_d_d is treated as success, in line with the return codes
            // documented for write_d_d below.
            if (read_d_d(buffer, 10, 0x14BFFFF0, 10, 255, 0, PortaSeriale) == 0)
            {
                // The language code is the two ASCII characters at buffer offsets 4 and 5.
                result = System.Text.ASCIIEncoding.ASCII.GetString(buffer, 4, 2);
                // Controllo su codice lingua della scheda
                if (result.Trim() == "" || result.Trim() == "\x0\x0")
                {
                    result = "IT";
                }
            }

            // Returns either the two-character code, the "IT" fallback, or an empty string after a
            // failed read.
            return result;
        }

        #endregion
        #region ScriviLinguaSchedaVocale

        /// <summary>
        /// Scrivo sulla EEPROM della scheda vocale la lingua scelta (usando il primo "sLingua.length" bytes dell'array "sLingua" a partire dall'indirizzo "IN_TAB01").
        /// Scrivo questo parametro perchè inviare un comando di cancellazione dei messaggi in una certa lingua mentre la scheda contiene messaggi in un'altra lingua
        /// porta a dei blocchi ed accessi in scritture inconsistenti che bloccano la funzionalità della scheda vocale.
        /// Da chiamare quando viene scaricata una configurazione dalla centrale.
        /// </summary>
        /// <param name="sLingua">Codice lingua, esempio "IT", "EN", ...</param>
        /// <returns> Stesso valore restituito da "write_d_d".
        ///           0    - Tutto ok
        ///           255  - Errore Cyclic Redundancy Check
        ///           254  - Risposta non corretta 
        ///           253 -  Timeout</returns>
        public byte ScriviLinguaSchedaVocale(string sLingua)
        {
            // Turns the code into ASCII bytes; characters outside ASCII become '?'. Only the first
            // two bytes are sent, so a longer code is cut to its first two characters.
            byte[] buffer = ASCIIEncoding.ASCII.GetBytes(sLingua);
            // The write address is 4 above the address CaricaLinguaSchedaVocale reads from, so
            // these two bytes line up with the offsets 4 and 5 it extracts. The status code from
            // write_d_d is returned unchanged.
            return write_d_d(buffer, 2, 0x14BFFFF4, 2, 255, 0, PortaSeriale);
        }

        #endregion
        #region VerificaCoerenzaLinguaMessaggiVocali

        /// <summary>
        /// Verifica se la codifica della lingua della scheda vocale è coerente 
        /// con la codifica della lingua dei messaggi salvati tramite messaggi vocali
        /// </summary>
        /// <param name="sLinguaMessaggiPerCentrale">Codifica della lingua dei messaggi vocali che verrà usata per 
        /// scaricare i messaggi sulla scheda vocale</param>
        /// <returns>0=codifica coerente;
        ///         1=codifica non coerente e sLinguaMessaggiPerCentrale non vuota;
        ///         2=codifica non coerente e sLinguaMessaggiPerCentrale vuota;
        ///         3=licenza non abilitata;</returns>
        private byte VerificaCoerenzaLinguaMessaggiVocali(ref string sLinguaMessaggiPerCentrale)
        {
            // Stays 0 for CENTRALE_VUOTA: that case sets nothing, so an unset panel language
            // returns 0 and leaves sLinguaMessaggiPerCentrale as the caller passed it.
            byte result = 0;

            // Verifica licenza abilitata
            if (VerificaLicenzaVocePrimeX())
            {
                // Read once and compared literally with two-character codes; an empty result after
                // a read failure gives 1 in every language case.
                string sLinguaSchedaVocale = CaricaLinguaSchedaVocale();
                // Each known panel language sets the code to be used for downloading messages and
                // returns 0 only if the board already holds exactly that code.
                switch (_cliente.LinguaCentrale)
                {
                    case (int)LINGUA.CENTRALE_VUOTA:
                        break;
                    case (int)LINGUA.CENTRALE_ITA: // italiano
                        sLinguaMessaggiPerCentrale = "IT";
                        if (sLinguaSchedaVocale == "IT") result = 0;
                        else result = 1;
                        break;
                    case (int)LINGUA.CENTRALE_ENG: // inglese
                        sLinguaMessaggiPerCentrale = "EN";
                        if (sLinguaSchedaVocale == "EN") result = 0;
                        else result = 1;
                        break;
                    case (int)LINGUA.CENTRALE_GRE: // greco
                        sLinguaMessaggiPerCentrale = "GR";
                        if (sLinguaSchedaVocale == "GR") result = 0;
                        else result = 1;
                        break;
                    case (int)LINGUA.CENTRALE_TUR: // turco
                        // The code used for this language is "TE", and the board must hold that
                        // exact string for a match.
                        sLinguaMessaggiPerCentrale = "TE";
                        if (sLinguaSchedaVocale == "TE") result = 0;
                        else result = 1;
                        break;
                    case (int)LINGUA.CENTRALE_SPA: // spagnolo
                        sLinguaMessaggiPerCentrale = "SP";
                        if (sLinguaSchedaVocale == "SP") result = 0;
                        else result = 1;
                        break;
                    case (int)LINGUA.CENTRALE_POR: // portoghese
                        sLinguaMessaggiPerCentrale = "PO";
                        if (sLinguaSchedaVocale == "PO") result = 0;
                        else result = 1;
                        break;
                    case (int)LINGUA.CENTRALE_FRA: // francese
                        sLinguaMessaggiPerCentrale = "FR";
                        if (sLinguaSchedaVocale == "FR") result = 0;
                        else result = 1;
                        break;
                    // These languages have no code of their own: messages are downloaded as "EN",
                    // and the result is always 1, even when the board already holds "EN".
                    case (int)LINGUA.CENTRALE_ROM: // rumeno
                    case (int)LINGUA.CENTRALE_POP: // polacco
                    case (int)LINGUA.CENTRALE_RUS: // russo
                    case (int)LINGUA.CENTRALE_NED: // olandese
                    case (int)LINGUA.CENTRALE_HON: // ungherese
                    case (int)LINGUA.CENTRALE_DAN: // danese
                        sLinguaMessaggiPerCentrale = "EN";
                        result = 1;
                        break;
                    // Any other language value is handled like the group above: "EN" with result
                    // 1.
                    default:
                        sLinguaMessaggiPerCentrale = "EN";
                        result = 1;
                        break;
                }
            }
            else
                result = 3;

            // Possible values are 0, 1 or 3, following the branches above.
            return result;
        }

        #endregion
        #region AggiungiDispositivoInConf

        /// <summary>
        /// Aggiunge il dispositivo desiderato nella configurazione corrente in memoria
        /// </summary>
        /// <param name="_ram">Configurazione dove aggiungere il dispositivo</param>
        /// <param name="Dispositivo">Classe contenente le informazioni del device da aggiungere</param>
        /// <returns>true se è andato alla buon fine, false se ci sono stati problemi</returns>
        public bool AggiungiDispositivoInConf(general.Tag_RAM_Globale _ram,ref frmAggiungiDispositivi_QRCode.prg_dispositivi_QRCOde Dispositivo,frmMain Mainform)
        {
            // Becomes false when there is no address, when a conversion fails, or when any
            // exception occurs; an unknown device code leaves it true with nothing written.
            bool result = true;

            // Slot index taken from Dispositivo.Indirizzo; it indexes the per-device arrays and
            // description lists in _ram.
            short indetermina;
            // Filled by TrovaDeviceCorrispondente and then made zero-based before it is used as a
            // bit position.
            short indexp=0;
            short ingresso = 0;
            short tipoDevice = 0;
            // Second zone entry tied to the same terminal, at indetermina plus
            // MAX_NUM_TERMINALI_LOGICI.
            short interno;

            // An address of -1 means no slot was assigned, so nothing is written to the
            // configuration.
            if (Dispositivo.Indirizzo == -1)
            {
                result = false;
            }
            else
            {
                // Any exception thrown inside the switch, such as an out-of-range index or a
                // failed Convert call, is caught below and turned into false.
                try
                {
                    // Each device kind answers to two codes: an "R" code and a plain code equal to
                    // the decimal value of the hex digits after the R. For example, "R0A" pairs
                    // with "10" and "R11" with "17".
                    switch (Dispositivo.TipoPerifierica)
                    {
                        #region Olzio PIR
                        case "R03":
                        case "03":
                            // Convert.ToInt16 throws for a value outside the short range, and the
                            // catch then returns false.
                            indetermina = System.Convert.ToInt16(Dispositivo.Indirizzo);
                            // break leaves the switch with result false and nothing written.
                            if (indetermina == -1)
                            {
                                result = false;
                                break;
                            }
                            // Example: for slot 5, interno is 5 + MAX_NUM_TERMINALI_LOGICI. The
                            // impulse, duration and sensitivity settings below go on that entry.
                            interno = (short)(indetermina + general.MAX_NUM_TERMINALI_LOGICI);
                            // Finds which device hosts this logical terminal for the panel's
                            // firmware and model, and returns its type and number through the ref
                            // arguments.
                            general.TrovaDeviceCorrispondente(_cliente.Firmware,Convert.ToByte(_cliente.Modello), indetermina, ref tipoDevice, ref indexp, ref ingresso);
                            // Makes the device number zero-based for the bit arrays: 3 becomes bit
                            // 2. A returned 0 would give -1, which Convert.ToByte rejects with an
                            // exception that ends in false.
                            --indexp;
                            // Settings are written only when the terminal lies on a wireless
                            // expander; otherwise nothing changes and the result stays true.
                            if (tipoDevice == (byte)general.DEVICE_TYPE.EXP_D_WLS)
                            {
                                myLib.general.SetBit_Array(ref _ram.exp_wireless.abilitati, Convert.ToByte(indexp), true);
                                // The sub-type picks the enrollment type stored in nibble 0 of
                                // type_amp; values other than 0, 1 and 2 leave type_amp unchanged.
                                switch (Dispositivo.SottoTipoPerifericaVR)  // 08 04 00 - olzio ideale
                                {
                                    case 0:
                                        general.ImpostaNibble(0, ref _ram.prg_generic_term[indetermina].type_amp, Convert.ToByte(general.WLS_ENROLL_T.ENROLL_IO_1_SW)); // impostare la tipologia di ingresso radio
                                        break;
                                    case 1:
                                        general.ImpostaNibble(0, ref _ram.prg_generic_term[indetermina].type_amp, Convert.ToByte(general.WLS_ENROLL_T.ENROLL_IO_2_SW));
                                        break;
                                    case 2:
                                        general.ImpostaNibble(0, ref _ram.prg_generic_term[indetermina].type_amp, Convert.ToByte(general.WLS_ENROLL_T.ENROLL_SMOKE_SW));
                                        break;
                                }
                                myLib.general.SetBit_Array(ref _ram.DevPresenti.Expander, Convert.ToByte(indexp), true);
                                // The terminal is inserted only when the parameter equals one of
                                // these three enrollment values; the smoke type passes 1 as the
                                // last argument and the other two pass 0.
                                switch (Dispositivo.ParametroSottoTipoPerifericaVR)  // 08 04 00 - olzio ideale
                                {
                                    case (byte)general.WLS_ENROLL_T.ENROLL_IO_1_SW:
                                        general.InserisciTerminale(ref _ram, Mainform, _datiglob, _cliente, indetermina, 0);
                                        break;
                                    case (byte)general.WLS_ENROLL_T.ENROLL_IO_2_SW:
                                        general.InserisciTerminale(ref _ram, Mainform, _datiglob, _cliente, indetermina, 0);
                                        break;
                                    case (byte)general.WLS_ENROLL_T.ENROLL_SMOKE_SW:
                                        general.InserisciTerminale(ref _ram, Mainform, _datiglob, _cliente, indetermina, 1);
                                        break;
                                }
                                // Bit 7 of the zone options is the flag that other cases label as
                                // available via radio.
                                _ram.Zone[indetermina].opzioni = myLib.general.SetBit(_ram.Zone[indetermina].opzioni, 7, true);
                                // Sensitivity is set to the raw value 10 here, rather than to a
                                // named constant as in the other detector cases.
                                _ram.prg_generic_term[indetermina].sensitivity = 10;
                                // The impulse, duration and sensitivity settings go on the interno
                                // entry, while the zone type and options go on indetermina.
                                _ram.Zone[interno].impulsi = 1;
                                _ram.Zone[interno].durata = 1;
                                _ram.Zone[interno].sensibilita = 0;
                                _ram.Zone[indetermina].tipo_zona = (byte)ZONA_TIPO.ZONA_INSEGUIMENTO;  // ideale
                                // RES1 is the single-resistor balancing, per the note on this
                                // line.
                                _ram.Terminali[indetermina].bilanciamento = (byte)BILANCIAMENTO_LOGICO_TIPO.RES1; // bilanciamento singolo a2200ohm
                                // An existing description is overwritten only by a non-blank one.
                                // A null Descrizione would throw on Trim, and the catch would
                                // report false.
                                if (Dispositivo.Descrizione.Trim() != "")
                                    _ram.Descrizioni.logici[indetermina].descrizione = Dispositivo.Descrizione;
                            }
                            break;
                        #endregion
                        #region Sirena Piezzo Interna - Flash - Esterna - Sirena 3
                        case "R05":
                        case "R07":
                        case "R11":
                        case "05":
                        case "07":
                        case "17":
                            // Sirens do not go through the expander lookup; they are recorded
                            // directly in the SireneViaRadio slot.
                            indetermina = System.Convert.ToInt16(Dispositivo.Indirizzo);
                            if (indetermina == -1)
                            {
                                result = false;
                                break;
                            }
                            // The array is indexed with Dispositivo.Indirizzo and the description
                            // list with indetermina; both hold the same value once the conversion
                            // has succeeded.
                            _ram.SireneViaRadio[Dispositivo.Indirizzo].is_wireless = true;
                            // The receiver ID must fit in a byte; a negative value or one above
                            // 255 makes Convert.ToByte throw, and the method returns false.
                            _ram.SireneViaRadio[Dispositivo.Indirizzo].lettore = Convert.ToByte(Dispositivo.IDRicevitoreVR);
                            // The siren type follows the code pair: 05 for INT, 07 for EXT, and
                            // R11/17 for MINISIREN.
                            if (Dispositivo.TipoPerifierica == "R05" || Dispositivo.TipoPerifierica == "05") _ram.SireneViaRadio[Dispositivo.Indirizzo].tipo = (byte)general.TIPO_SIRENA_VIA_RADIO.INT;
                            else if (Dispositivo.TipoPerifierica == "R07" || Dispositivo.TipoPerifierica == "07") _ram.SireneViaRadio[Dispositivo.Indirizzo].tipo = (byte)general.TIPO_SIRENA_VIA_RADIO.EXT;
                            else if (Dispositivo.TipoPerifierica == "R11" || Dispositivo.TipoPerifierica == "17") _ram.SireneViaRadio[Dispositivo.Indirizzo].tipo = (byte)general.TIPO_SIRENA_VIA_RADIO.MINISIREN;
                            // The description is stored only when it is non-blank, so an empty one
                            // keeps the existing text.
                            if (Dispositivo.Descrizione.Trim() != "")
                                _ram.Descrizioni.sirene[indetermina].descrizione = Dispositivo.Descrizione;
                            break;
                        #endregion
                        #region Accessorio Tastiera
                        case "R06":
                        case "06":   // è il codice dell'accessorio tastiera uguale
                            // Keypad accessories use the same direct-slot pattern as sirens, with
                            // no expander lookup.
                            indetermina = System.Convert.ToInt16(Dispositivo.Indirizzo);
                            if (indetermina == -1)
                            {
                                result = false;
                                break;
                            }
                            _ram.TastiereViaRadio[Dispositivo.Indirizzo].is_wireless = true;
                            _ram.TastiereViaRadio[Dispositivo.Indirizzo].lettore = Convert.ToByte(Dispositivo.IDRicevitoreVR);
                            // The type is always ACCESSORIO for this code pair.
                            _ram.TastiereViaRadio[Dispositivo.Indirizzo].tipo = (byte)general.TIPO_TASTIERA_VIA_RADIO.ACCESSORIO;
                            // The description goes to the keypad list only when it is non-blank.
                            if (Dispositivo.Descrizione.Trim() != "")
                                _ram.Descrizioni.tastiere[indetermina].descrizione = Dispositivo.Descrizione;
                            break;
                        #endregion
                        #region Magnetico ESO via radio
                        case "R08":
                        case "08":
                            // Same expander flow as the first detector case, with fixed
                            // door-contact settings and no sub-type switches.
                            indetermina = System.Convert.ToInt16(Dispositivo.Indirizzo);
                            if (indetermina == -1)
                            {
                                result = false;
                                break;
                            }
                            interno = (short)(indetermina + general.MAX_NUM_TERMINALI_LOGICI);
                            general.TrovaDeviceCorrispondente(_cliente.Firmware, Convert.ToByte(_cliente.Modello), indetermina, ref tipoDevice, ref indexp, ref ingresso);
                            --indexp;
                            if (tipoDevice == (byte)general.DEVICE_TYPE.EXP_D_WLS)
                            {
                                myLib.general.SetBit_Array(ref _ram.exp_wireless.abilitati, Convert.ToByte(indexp), true);
                                // The enrollment type is fixed to the small reed value for this
                                // device.
                                general.ImpostaNibble(0, ref _ram.prg_generic_term[indetermina].type_amp, Convert.ToByte(general.WLS_ENROLL_T.ENROLL_SMALL_REED_SW)); // 09 40 piccolo
                                myLib.general.SetBit_Array(ref _ram.DevPresenti.Expander, Convert.ToByte(indexp), true);
                                // Inserted with alarm type 0, the same value the first case uses
                                // for its first two sub-types.
                                general.InserisciTerminale(ref _ram, Mainform, _datiglob, _cliente, indetermina, 0);
                                _ram.Zone[indetermina].opzioni = myLib.general.SetBit(_ram.Zone[indetermina].opzioni, 7, true); // disponibili via radio = true
                                // Door sensitivity, paired with the automatic impulse, duration
                                // and sensitivity choices on the interno entry.
                                _ram.prg_generic_term[indetermina].sensitivity = (byte)SENS_VOLUM_DOPpORT.SENS_PORTA; // porta
                                _ram.Zone[interno].impulsi = (byte)INS_IMPULSI_COUNT.IMP_SCELTA_AUTO; // ideale
                                _ram.Zone[interno].durata = (byte)INS_DURATA.DURATA_SCELTA_AUTO; // ideale
                                _ram.Zone[interno].sensibilita = (byte)INS_SENSIBILITA.SENSIBILITA_AUTO; // ideale
                                _ram.Zone[indetermina].tipo_zona = (byte)ZONA_TIPO.ZONA_INSEGUIMENTO;  // ideale
                                _ram.Terminali[indetermina].bilanciamento = (byte)BILANCIAMENTO_LOGICO_TIPO.RES1; // bilanciamento singolo a2200ohm
                                if (Dispositivo.Descrizione.Trim() != "")
                                    _ram.Descrizioni.logici[indetermina].descrizione = Dispositivo.Descrizione;
                            }
                            break;
                        #endregion
                        #region Magnetico ESI via radio
                        case "R09":
                        case "09":
                            // Volumetric-style settings with RES4 balancing; unlike the
                            // single-description cases, the description also fills the interno
                            // entry.
                            indetermina = System.Convert.ToInt16(Dispositivo.Indirizzo);
                            if (indetermina == -1)
                            {
                                result = false;
                                break;
                            }
                            interno = (short)(indetermina + general.MAX_NUM_TERMINALI_LOGICI);
                            general.TrovaDeviceCorrispondente(_cliente.Firmware, Convert.ToByte(_cliente.Modello), indetermina, ref tipoDevice, ref indexp, ref ingresso);
                            --indexp;
                            if (tipoDevice == (byte)general.DEVICE_TYPE.EXP_D_WLS)
                            {
                                myLib.general.SetBit_Array(ref _ram.exp_wireless.abilitati, Convert.ToByte(indexp), true);
                                general.ImpostaNibble(0, ref _ram.prg_generic_term[indetermina].type_amp, Convert.ToByte(general.WLS_ENROLL_T.ENROLL_CURTAIN_DIR_1_SW)); // 0A 10 curtain e direzione 1 
                                myLib.general.SetBit_Array(ref _ram.DevPresenti.Expander, Convert.ToByte(indexp), true);
                                // The terminal is inserted with the CLOSURE_DELAY alarm type.
                                general.InserisciTerminale(ref _ram, Mainform, _datiglob, _cliente, indetermina, (byte)IN_ALLARME_TIPO.CLOSURE_DELAY); // ESI  3
                                _ram.Zone[indetermina].opzioni = myLib.general.SetBit(_ram.Zone[indetermina].opzioni, 7, true); // disponibile via radio = true
                                _ram.prg_generic_term[indetermina].sensitivity = (byte)SENS_VOLUM_DOPpORT.SENS_VOLUMETRICO_INDETERMINATO; // sensibilità volumetriche indeterminate
                                // The interno entry gets the indeterminate volumetric impulse,
                                // duration and sensitivity values.
                                _ram.Zone[interno].impulsi = (byte)INS_IMPULSI_COUNT.IMP_VOLUM_ID_INDET; // ideale volumetriche indeterminate
                                _ram.Zone[interno].durata = (byte)INS_DURATA.DURATA_VOLUM_ID;  // ideale volumetriche indeterminate
                                _ram.Zone[interno].sensibilita = (byte)INS_SENSIBILITA.SENSIBILITA_VOLUM_ID;  // ideale volumetriche indeterminate
                                _ram.Zone[indetermina].tipo_zona = (byte)ZONA_TIPO.ZONA_INSEGUIMENTO;  // ideale
                                // RES4 balancing is used here instead of RES1.
                                _ram.Terminali[indetermina].bilanciamento = (byte)BILANCIAMENTO_LOGICO_TIPO.RES4;
                                if (Dispositivo.Descrizione.Trim() != "")
                                {
                                    _ram.Descrizioni.logici[indetermina].descrizione = Dispositivo.Descrizione;
                                    // The second entry gets the same text with "_D" appended; for
                                    // example, "Porta" becomes "Porta_D" at index indetermina +
                                    // MAX_NUM_TERMINALI_LOGICI.
                                    _ram.Descrizioni.logici[indetermina + general.MAX_NUM_TERMINALI_LOGICI].descrizione = Dispositivo.Descrizione + "_D";
                                }
                            }
                            break;
                        #endregion
                        #region Cortina
                        case "R0A":
                        case "10":
                            // Same as the previous case, except for the enrollment type and the
                            // automatic interno settings.
                            indetermina = System.Convert.ToInt16(Dispositivo.Indirizzo);
                            if (indetermina == -1)
                            {
                                result = false;
                                break;
                            }
                            interno = (short)(indetermina + general.MAX_NUM_TERMINALI_LOGICI);
                            general.TrovaDeviceCorrispondente(_cliente.Firmware, Convert.ToByte(_cliente.Modello), indetermina, ref tipoDevice, ref indexp, ref ingresso);
                            --indexp;
                            if (tipoDevice == (byte)general.DEVICE_TYPE.EXP_D_WLS)
                            {
                                myLib.general.SetBit_Array(ref _ram.exp_wireless.abilitati, Convert.ToByte(indexp), true);
                                general.ImpostaNibble(0, ref _ram.prg_generic_term[indetermina].type_amp, Convert.ToByte(general.WLS_ENROLL_T.ENROLL_CURTAIN_SW)); // 0C 30 Curtain
                                myLib.general.SetBit_Array(ref _ram.DevPresenti.Expander, Convert.ToByte(indexp), true);
                                general.InserisciTerminale(ref _ram, Mainform, _datiglob, _cliente, indetermina, (byte)IN_ALLARME_TIPO.CLOSURE_DELAY); // ESI  3
                                _ram.Zone[indetermina].opzioni = myLib.general.SetBit(_ram.Zone[indetermina].opzioni, 7, true); // disponibile via radio = true
                                _ram.prg_generic_term[indetermina].sensitivity = (byte)SENS_VOLUM_DOPpORT.SENS_VOLUMETRICO_INDETERMINATO; // sensibilità volumetriche indeterminate 
                                // Automatic impulse, duration and sensitivity values on the
                                // interno entry, where the previous case used volumetric ones.
                                _ram.Zone[interno].impulsi = (byte)INS_IMPULSI_COUNT.IMP_SCELTA_AUTO;
                                _ram.Zone[interno].durata = (byte)INS_DURATA.DURATA_SCELTA_AUTO;
                                _ram.Zone[interno].sensibilita = (byte)INS_SENSIBILITA.SENSIBILITA_AUTO;
                                _ram.Zone[indetermina].tipo_zona = (byte)ZONA_TIPO.ZONA_INSEGUIMENTO; // ideale
                                _ram.Terminali[indetermina].bilanciamento = (byte)BILANCIAMENTO_LOGICO_TIPO.RES4;
                                if (Dispositivo.Descrizione.Trim() != "")
                                {
                                    _ram.Descrizioni.logici[indetermina].descrizione = Dispositivo.Descrizione;
                                    // The interno entry again takes the "_D" copy of the
                                    // description.
                                    _ram.Descrizioni.logici[indetermina + general.MAX_NUM_TERMINALI_LOGICI].descrizione = Dispositivo.Descrizione + "_D";
                                }
                            }
                            break;

                        #endregion
                        #region TripleTech FIRST
                        case "R0B":
                        case "11":
                            // Same layout as the two cases above, with the ST enrollment type and
                            // volumetric interno settings.
                            indetermina = System.Convert.ToInt16(Dispositivo.Indirizzo);
                            if (indetermina == -1)
                            {
                                result = false;
                                break;
                            }
                            interno = (short)(indetermina + general.MAX_NUM_TERMINALI_LOGICI);
                            general.TrovaDeviceCorrispondente(_cliente.Firmware, Convert.ToByte(_cliente.Modello), indetermina, ref tipoDevice, ref indexp, ref ingresso);
                            --indexp;
                            if (tipoDevice == (byte)general.DEVICE_TYPE.EXP_D_WLS)
                            {
                                myLib.general.SetBit_Array(ref _ram.exp_wireless.abilitati, Convert.ToByte(indexp), true);
                                // ST enrollment value for this device.
                                general.ImpostaNibble(0, ref _ram.prg_generic_term[indetermina].type_amp, Convert.ToByte(general.WLS_ENROLL_T.ENROLL_ST_SW)); // 0B 20 ST First
                                myLib.general.SetBit_Array(ref _ram.DevPresenti.Expander, Convert.ToByte(indexp), true);
                                general.InserisciTerminale(ref _ram, Mainform, _datiglob, _cliente, indetermina, (byte)IN_ALLARME_TIPO.CLOSURE_DELAY); // ESI  3
                                _ram.Zone[indetermina].opzioni = myLib.general.SetBit(_ram.Zone[indetermina].opzioni, 7, true); // disponibili via radio = true
                                _ram.prg_generic_term[indetermina].sensitivity = (byte)SENS_VOLUM_DOPpORT.SENS_VOLUMETRICO_INDETERMINATO; // sensibilità volumetriche indeterminate 
                                _ram.Zone[interno].impulsi = (byte)INS_IMPULSI_COUNT.IMP_VOLUM_ID_INDET; // ideale volumetriche indeterminat
                                _ram.Zone[interno].durata = (byte)INS_DURATA.DURATA_VOLUM_ID;  // ideale volumetriche indetermina
                                _ram.Zone[interno].sensibilita = (byte)INS_SENSIBILITA.SENSIBILITA_VOLUM_ID;  // ideale volumetriche indeterminate
                                _ram.Zone[indetermina].tipo_zona = (byte)ZONA_TIPO.ZONA_INSEGUIMENTO;  // ideale
                                _ram.Terminali[indetermina].bilanciamento = (byte)BILANCIAMENTO_LOGICO_TIPO.RES4;
                                if (Dispositivo.Descrizione.Trim() != "")
                                {
                                    _ram.Descrizioni.logici[indetermina].descrizione = Dispositivo.Descrizione;
                                    // The "_D" description goes on the interno entry.
                                    _ram.Descrizioni.logici[indetermina + general.MAX_NUM_TERMINALI_LOGICI].descrizione = Dispositivo.Descrizione + "_D";
                                }
                            }
                            break;
                        #endregion
                        #region Olzio Quad
                        case "R0C":
                        case "12":
                            // Uses the keypad enrollment type, the OPEN alarm type, RES1 balancing
                            // and a single description.
                            indetermina = System.Convert.ToInt16(Dispositivo.Indirizzo);
                            if (indetermina == -1)
                            {
                                result = false;
                                break;
                            }
                            interno = (short)(indetermina + general.MAX_NUM_TERMINALI_LOGICI);
                            general.TrovaDeviceCorrispondente(_cliente.Firmware, Convert.ToByte(_cliente.Modello), indetermina, ref tipoDevice, ref indexp, ref ingresso);
                            --indexp;
                            if (tipoDevice == (byte)general.DEVICE_TYPE.EXP_D_WLS)
                            {
                                myLib.general.SetBit_Array(ref _ram.exp_wireless.abilitati, Convert.ToByte(indexp), true);
                                general.ImpostaNibble(0, ref _ram.prg_generic_term[indetermina].type_amp, Convert.ToByte(general.WLS_ENROLL_T.ENROLL_KEYPAD_SW)); // 0D 50 Keypad 
                                myLib.general.SetBit_Array(ref _ram.DevPresenti.Expander, Convert.ToByte(indexp), true);
                                // OPEN alarm type, where the three cases above use CLOSURE_DELAY.
                                general.InserisciTerminale(ref _ram, Mainform, _datiglob, _cliente, indetermina, (byte)IN_ALLARME_TIPO.OPEN); // 24 hour alarm close 
                                _ram.Zone[indetermina].opzioni = myLib.general.SetBit(_ram.Zone[indetermina].opzioni, 7, true); // disponibile via radio = true
                                _ram.prg_generic_term[indetermina].sensitivity = (byte)SENS_VOLUM_DOPpORT.SENS_VOLUMETRICO_INDETERMINATO; // sensibilità volumetriche indeterminate
                                _ram.Zone[interno].impulsi = (byte)INS_IMPULSI_COUNT.IMP_VOLUM_ID_INDET; // ideale volumetriche indeterminat
                                _ram.Zone[interno].durata = (byte)INS_DURATA.DURATA_VOLUM_ID;  // ideale volumetriche indeterminat
                                _ram.Zone[interno].sensibilita = (byte)INS_SENSIBILITA.SENSIBILITA_VOLUM_ID;  // ideale volumetriche indeterminate
                                _ram.Zone[indetermina].tipo_zona = (byte)ZONA_TIPO.ZONA_INSEGUIMENTO;  // ideale
                                // Single-resistor balancing as in the door-contact case; only one
                                // description entry is written.
                                _ram.Terminali[indetermina].bilanciamento = (byte)BILANCIAMENTO_LOGICO_TIPO.RES1; // bilanciamento singolo a2200ohm
                                if (Dispositivo.Descrizione.Trim() != "")
                                    _ram.Descrizioni.logici[indetermina].descrizione = Dispositivo.Descrizione;
                            }
                            break;
                        #endregion
                        #region Olzio Mono
                        case "R0D":
                        case "13":
                            // Same as the previous case except for the EXT enrollment type.
                            indetermina = System.Convert.ToInt16(Dispositivo.Indirizzo);
                            if (indetermina == -1)
                            {
                                result = false;
                                break;
                            }
                            interno = (short)(indetermina + general.MAX_NUM_TERMINALI_LOGICI);
                            general.TrovaDeviceCorrispondente(_cliente.Firmware, Convert.ToByte(_cliente.Modello), indetermina, ref tipoDevice, ref indexp, ref ingresso);
                            --indexp;
                            if (tipoDevice == (byte)general.DEVICE_TYPE.EXP_D_WLS)
                            {
                                myLib.general.SetBit_Array(ref _ram.exp_wireless.abilitati, Convert.ToByte(indexp), true);
                                // EXT enrollment value; all the other settings match the previous
                                // case.
                                general.ImpostaNibble(0, ref _ram.prg_generic_term[indetermina].type_amp, Convert.ToByte(general.WLS_ENROLL_T.ENROLL_EXT_SW)); // 0E 60 Exterior
                                myLib.general.SetBit_Array(ref _ram.DevPresenti.Expander, Convert.ToByte(indexp), true);
                                general.InserisciTerminale(ref _ram, Mainform, _datiglob, _cliente, indetermina, (byte)IN_ALLARME_TIPO.OPEN); // 24 hour alarm close 
                                _ram.Zone[indetermina].opzioni = myLib.general.SetBit(_ram.Zone[indetermina].opzioni, 7, true); // disponibili via radio = true
                                _ram.prg_generic_term[indetermina].sensitivity = (byte)SENS_VOLUM_DOPpORT.SENS_VOLUMETRICO_INDETERMINATO; // sensibilità volumetriche indeterminate
                                _ram.Zone[interno].impulsi = (byte)INS_IMPULSI_COUNT.IMP_VOLUM_ID_INDET;  // ideale volumetriche indeterminat
                                _ram.Zone[interno].durata = (byte)INS_DURATA.DURATA_VOLUM_ID;  // ideale volumetriche indeterminat
                                _ram.Zone[interno].sensibilita = (byte)INS_SENSIBILITA.SENSIBILITA_VOLUM_ID;  // ideale volumetriche indeterminate
                                _ram.Zone[indetermina].tipo_zona = (byte)ZONA_TIPO.ZONA_INSEGUIMENTO;  // ideale
                                _ram.Terminali[indetermina].bilanciamento = (byte)BILANCIAMENTO_LOGICO_TIPO.RES1; // bilanciamento singolo a2200ohm
                                if (Dispositivo.Descrizione.Trim() != "")
                                    _ram.Descrizioni.logici[indetermina].descrizione = Dispositivo.Descrizione;
                            }
                            break;
                        #endregion
                        #region Piezzo
                        case "R0E":
                        case "14":
                            // Recorded in the temperature-sensor list with type PIEZO; no expander
                            // lookup is done.
                            indetermina = System.Convert.ToInt16(Dispositivo.Indirizzo);
                            if (indetermina == -1)
                            {
                                result = false;
                                break;
                            }
                            _ram.SensoreTemperaturaViaRadio[Dispositivo.Indirizzo].is_wireless = true;
                            // The receiver ID goes through Convert.ToByte, so a value above 255
                            // ends in false.
                            _ram.SensoreTemperaturaViaRadio[Dispositivo.Indirizzo].lettore = Convert.ToByte(Dispositivo.IDRicevitoreVR);
                            _ram.SensoreTemperaturaViaRadio[Dispositivo.Indirizzo].tipo = (byte)general.TIPO_SENSORE_TERMICO_VIA_RADIO.PIEZO;
                            if (Dispositivo.Descrizione.Trim() != "")
                                _ram.Descrizioni.sondatermica[indetermina].descrizione = Dispositivo.Descrizione;
                            break;
                        #endregion
                        #region Tapparella
                        case "R10":
                        case "16":
                            // Recorded in the shutter list with type ROLL; no expander lookup is
                            // done.
                            indetermina = System.Convert.ToInt16(Dispositivo.Indirizzo);
                            if (indetermina == -1)
                            {
                                result = false;
                                break;
                            }
                            _ram.TapparelleViaRadio[Dispositivo.Indirizzo].is_wireless = true;
                            _ram.TapparelleViaRadio[Dispositivo.Indirizzo].lettore = Convert.ToByte(Dispositivo.IDRicevitoreVR);
                            // Every shutter added here gets the ROLL type.
                            _ram.TapparelleViaRadio[Dispositivo.Indirizzo].tipo = (byte)general.TIPO_TAPPARELLE.ROLL;
                            if (Dispositivo.Descrizione.Trim() != "")
                                _ram.Descrizioni.tapparelle[indetermina].descrizione = Dispositivo.Descrizione;
                            break;
                        #endregion
                        #region Olzio Veluxe/Elegant
                        case "R12":
                        case "18":
                            // Detector case using the PIR enrollment type and the STANDARD alarm
                            // type.
                            indetermina = System.Convert.ToInt16(Dispositivo.Indirizzo);
                            if (indetermina == -1)
                            {
                                result = false;
                                break;
                            }
                            interno = (short)(indetermina + general.MAX_NUM_TERMINALI_LOGICI);
                            general.TrovaDeviceCorrispondente(_cliente.Firmware, Convert.ToByte(_cliente.Modello), indetermina, ref tipoDevice, ref indexp, ref ingresso);
                            --indexp;
                            if (tipoDevice == (byte)general.DEVICE_TYPE.EXP_D_WLS)
                            {
                                myLib.general.SetBit_Array(ref _ram.exp_wireless.abilitati, Convert.ToByte(indexp), true);
                                general.ImpostaNibble(0, ref _ram.prg_generic_term[indetermina].type_amp, Convert.ToByte(general.WLS_ENROLL_T.ENROLL_PIR_SW)); // 08 40 piccolo
                                myLib.general.SetBit_Array(ref _ram.DevPresenti.Expander, Convert.ToByte(indexp), true);
                                general.InserisciTerminale(ref _ram, Mainform, _datiglob, _cliente, indetermina, (byte)IN_ALLARME_TIPO.STANDARD); // volumetrica
                                _ram.Zone[indetermina].opzioni = myLib.general.SetBit(_ram.Zone[indetermina].opzioni, 7, true); // disponibili via radio = true
                                // Sets free1 in generic_opt to VREDUNDANT; this case is the only
                                // one that touches generic_opt.
                                _ram.prg_generic_term[indetermina].generic_opt.free1 = (byte)VOLUM_INGR.VREDUNDANT; // genenic_opt.free bit0 redundant = vero
                                // Raw sensitivity 10, as in the first detector case.
                                _ram.prg_generic_term[indetermina].sensitivity = 10;
                                // Automatic values on the interno entry.
                                _ram.Zone[interno].impulsi = (byte)INS_IMPULSI_COUNT.IMP_SCELTA_AUTO; // ideale
                                _ram.Zone[interno].durata = (byte)INS_DURATA.DURATA_SCELTA_AUTO; // ideale
                                _ram.Zone[interno].sensibilita = (byte)INS_SENSIBILITA.SENSIBILITA_AUTO; // ideale
                                _ram.Zone[indetermina].tipo_zona = (byte)ZONA_TIPO.ZONA_INSEGUIMENTO;  // ideale
                                _ram.Terminali[indetermina].bilanciamento = (byte)BILANCIAMENTO_LOGICO_TIPO.RES1; // bilanciamento singolo a2200ohm
                                if (Dispositivo.Descrizione.Trim() != "")
                                    _ram.Descrizioni.logici[indetermina].descrizione = Dispositivo.Descrizione;
                            }
                            break;

                        #endregion
                        #region Nebbiogeno 
                        case "I13":
                            // The only code with no R/plain pair. It uses a positive check in
                            // place of the early break, and the effect is the same: nothing is
                            // written for -1.
                            indetermina = System.Convert.ToInt16(Dispositivo.Indirizzo);
                            if (indetermina != -1)
                            {
                                _ram.NebbiogeniViaRadio[Dispositivo.Indirizzo].is_wireless = true;
                                _ram.NebbiogeniViaRadio[Dispositivo.Indirizzo].lettore = Convert.ToByte(Dispositivo.IDRicevitoreVR);
                                _ram.NebbiogeniViaRadio[Dispositivo.Indirizzo].tipo = (byte)general.TIPO_NEBBIOGENI_VIA_RADIO.I;
                                if (Dispositivo.Descrizione.Trim() != "")
                                    _ram.Descrizioni.nebbiogeno[indetermina].descrizione = Dispositivo.Descrizione;
                            }
                            break;
                        #endregion
                        #region Ripetitore
                        // The code is recognised but adds nothing, so the method still returns
                        // true.
                        case "R02":  // Ripetitore non aggiungibile
                            break;
                        #endregion
                    }
                }
                catch
                {
                    // Any exception from the cases above becomes false. The exception itself is
                    // not reported.
                    result = false;
                }
            }

            // True means the device code was handled or ignored; false means there was no address
            // or an error occurred.
            return result;
        }
        #endregion
        /// <summary>
        /// Counts the entries on one receiver that belong to the requested device family. The small
        /// keypads F_I and F_R, together with BusTastiera entries of sub-type 2, count as one
        /// family. Example: with entries F_I, (BusTastiera, 2) and (BusTastiera, 1), asking for F_R
        /// gives 2, asking for (BusTastiera, 2) gives 2, and asking for (BusTastiera, 1) gives 1.
        /// </summary>
        public byte DeterminaNumeroDispositivo_Ricevitore(general.Tag_RAM_Globale _ram, byte qualeRicevitore, byte TipoDispositivo, byte SottoTipoDispositivo)
        {
            // The count is kept in a byte and returned as one.
            byte disp = 0;

            // Scans the whole sensor array of the chosen receiver; an out-of-range qualeRicevitore
            // throws, and nothing in this method catches it.
            for (byte i = 0; i < _ram.Ricevitore_viaradio[qualeRicevitore].prg_sensori_ricevitore.Count(); i++)
            {
                // data4 holds each entry's device type and data5 its sub-type, and these are the
                // only fields compared.
                switch (TipoDispositivo)
                {
                    case (byte)DEVICE_ID_TIPO.BusTastierina_F_I:
                    case (byte)DEVICE_ID_TIPO.BusTastierina_F_R:
                        // Any member of the small-keypad family matches, whichever of the two
                        // small-keypad types was asked for.
                        if (_ram.Ricevitore_viaradio[qualeRicevitore].prg_sensori_ricevitore[i].data4 == (byte)DEVICE_ID_TIPO.BusTastierina_F_I ||
                            _ram.Ricevitore_viaradio[qualeRicevitore].prg_sensori_ricevitore[i].data4 == (byte)DEVICE_ID_TIPO.BusTastierina_F_R ||
                            (_ram.Ricevitore_viaradio[qualeRicevitore].prg_sensori_ricevitore[i].data4 == (byte)DEVICE_ID_TIPO.BusTastiera && _ram.Ricevitore_viaradio[qualeRicevitore].prg_sensori_ricevitore[i].data5 == 2))
                        {
                            disp++;
                            // continue moves straight to the next entry; the break after this
                            // block only ends the switch, so both reach the next i.
                            continue;
                        }
                        break;
                    default:
                        // A keypad of any sub-type other than 2 must match both the type and the
                        // sub-type exactly.
                        if (TipoDispositivo == (byte)DEVICE_ID_TIPO.BusTastiera && SottoTipoDispositivo != 2)
                        {
                            if (_ram.Ricevitore_viaradio[qualeRicevitore].prg_sensori_ricevitore[i].data4 == (byte)DEVICE_ID_TIPO.BusTastiera &&
                                _ram.Ricevitore_viaradio[qualeRicevitore].prg_sensori_ricevitore[i].data5 == SottoTipoDispositivo)
                                disp++;
                        }
                        else if (TipoDispositivo == (byte)DEVICE_ID_TIPO.BusTastiera)
                        {
                            // Asking for a keypad with sub-type 2 counts the same small-keypad
                            // family as the first case.
                            if (_ram.Ricevitore_viaradio[qualeRicevitore].prg_sensori_ricevitore[i].data4 == (byte)DEVICE_ID_TIPO.BusTastierina_F_I ||
                                _ram.Ricevitore_viaradio[qualeRicevitore].prg_sensori_ricevitore[i].data4 == (byte)DEVICE_ID_TIPO.BusTastierina_F_R ||
                                (_ram.Ricevitore_viaradio[qualeRicevitore].prg_sensori_ricevitore[i].data4 == (byte)DEVICE_ID_TIPO.BusTastiera && _ram.Ricevitore_viaradio[qualeRicevitore].prg_sensori_ricevitore[i].data5 == 2))
                                disp++;
                        }
                        else if (_ram.Ricevitore_viaradio[qualeRicevitore].prg_sensori_ricevitore[i].data4 == TipoDispositivo)
                            disp++;
                        // For every other type, only data4 is compared and the sub-type is
                        // ignored.
                        break;
                }
            }

            // The count covers every matching entry, including empty slots whose type field equals
            // the requested type.
            return disp;
        }
    }
}
