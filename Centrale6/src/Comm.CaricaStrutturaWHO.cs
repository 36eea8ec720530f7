/*
 * Runs enrol, forced-enrol, remove and enrolling-check commands for radio devices, and reads the
 * device map and live readings that a chart of one device uses. Each command goes either through
 * the cloud client or through the local link, depending on _DatiSeriale.TipoComm. In both cases
 * the reply status byte is turned into an ESITO_CMD value. CaricaStrutturaWHO reads the reader's
 * device table into a 50-entry T_PrgMap array, one overload per view type. The LeggiValoriSN_*
 * methods then take one sample from register 0x0500 and use the matching Verifica* check on that
 * map to decide whether the second series gets a new point, so the map must be loaded before
 * sampling.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Comm
    {
        /// <summary>
        /// Dispatches on CmdType: 5 enrols, 8 force-enrols, 6 removes and 7 polls enrolling state.
        /// Every known case opens the connection, sends a 15-byte payload (1 byte for the cloud
        /// poll) and closes the port. The reader that answered is returned through LettoreUsato,
        /// but only in the enrol and remove cases.
        /// </summary>
        public byte EseguiComando_VIARADIO(byte CmdType, byte Lettore, byte Dispositivo, byte isKeyPad, byte isSirena, byte isSensoreTemperatura, byte is_Periferica, byte Sensore, byte TipoTerminale, ref byte LettoreUsato)
        {
            // Starts at 0 and is only overwritten by a recognised status byte, so a reply code
            // outside 0..3 returns 0.
            byte esito = 0;
            int conta;
            byte[] Risposta = new byte[1];
            byte[] Comando;
            byte[] Comando2;
            byte[] RispostaCloud;
            int indiceRisposta;
            // Any exception raised in the body, from the cloud call, the local calls or indexing a
            // reply array, is turned into a plain return value of 1.
            try
            {
                RispostaCloud = null;
                indiceRisposta = 0;
                // A new cloud client is created on every call; the session handle it needs is kept
                // in _datiglob.HandleCloud and passed by ref.
                myLib.MyCloud Mycloud = new myLib.MyCloud();
                switch (CmdType)
                {
                    // Normal enrol: the caller chooses the device slot in Dispositivo and the
                    // terminal type goes in byte 14.
                    case 5: //Enroll
                        // ApriConnessione must return 0 before anything is sent; otherwise the
                        // result is EsitoGenericoNok6 and the port is still closed below.
                        if (ApriConnessione() == 0)
                        {
                            // The cloud reply is 2 bytes: byte 0 is the status code and byte 1 is
                            // the reader that handled the request.
                            indiceRisposta = 2;
                            RispostaCloud = new byte[indiceRisposta];
                            // Byte layout: 0 reader, 1 device, 2 keypad flag, 3 siren flag, 4
                            // sensor, 6 temperature-sensor flag, 7 peripheral flag, 14 terminal
                            // type; bytes 5 and 8 to 13 stay 0.
                            Comando = new byte[15];
                            Comando[0] = Lettore;
                            Comando[1] = Dispositivo;
                            Comando[2] = isKeyPad;
                            Comando[3] = isSirena;
                            Comando[4] = Sensore;
                            Comando[6] = isSensoreTemperatura;
                            Comando[7] = is_Periferica;
                            Comando[14] = TipoTerminale;
                            // The transport is chosen here; the local branch below sends the same
                            // payload without the cloud wrapper.
                            if (_DatiSeriale.TipoComm == globaldef.enum_TipoComunicazione.Cloud)
                            {
                                // A return of 0 means the cloud exchange itself worked; only then
                                // is RispostaCloud read. The token is looked up with the stored
                                // cloud user name.
                                esito = Mycloud.PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, (byte)modCloud.Command.tc_RndxUartEnroll, indiceRisposta, Comando, ref RispostaCloud, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);
                                if (esito == 0)
                                {
                                    // Status 0 maps to Eseguito, 1 to EsitoGenericoNok6, 2 to
                                    // DispositivoOccupato and 3 to Timeout. Any other byte leaves
                                    // esito at the 0 that PrimeCommand just returned.
                                    switch (RispostaCloud[0])
                                    {
                                        case 0: //Ok
                                            esito = globaldef.ESITO_CMD.Eseguito;
                                            break;
                                        case 1: //errore Trasmissione
                                            esito = globaldef.ESITO_CMD.EsitoGenericoNok6;
                                            break;
                                        case 2: //Dispositivo Occupato
                                            esito = globaldef.ESITO_CMD.DispositivoOccupato;
                                            break;
                                        case 3: //Timeout
                                            esito = globaldef.ESITO_CMD.Timeout;
                                            break;
                                        default:
                                            break;
                                    }
                                    // Set whenever the exchange succeeded, including when the
                                    // status byte reports an error or a busy device.
                                    LettoreUsato = RispostaCloud[1];
                                }
                                else
                                {
                                    esito = globaldef.ESITO_CMD.EsitoGenericoNok6;
                                }
                            }
                            else
                            {
                                // The local call writes its reply back into Comando, so Comando[0]
                                // and Comando[1] are the status and the reader after the call, not
                                // the request fields.
                                if (enroll_device(Comando, (byte)3) == 0)
                                {
                                    switch (Comando[0])
                                    {
                                        case 0: //Ok
                                            esito = globaldef.ESITO_CMD.Eseguito;
                                            break;
                                        case 1: //errore Trasmissione
                                            esito = globaldef.ESITO_CMD.EsitoGenericoNok6;
                                            break;
                                        case 2: //Dispositivo Occupato
                                            esito = globaldef.ESITO_CMD.DispositivoOccupato;
                                            break;
                                        case 3: //Timeout
                                            esito = globaldef.ESITO_CMD.Timeout;
                                            break;
                                        default:
                                            break;
                                    }
                                    // Comes from the reply overwritten into Comando, as in the
                                    // cloud branch.
                                    LettoreUsato = Comando[1];
                                }
                                else
                                {
                                    esito = globaldef.ESITO_CMD.EsitoGenericoNok6;
                                }
                            }
                        }
                        else
                        {
                            // Connection could not be opened; nothing was sent.
                            esito = globaldef.ESITO_CMD.EsitoGenericoNok6;
                        }
                        // Reached by every path of this case, success or failure, so the port
                        // opened above is always released before returning.
                        ChiudiPorta();
                        break;
                    // Force enrol uses the same cloud command code as enrol; it differs only in
                    // the payload. Here LettoreUsato is left untouched.
                    case 8: //Force Enroll
                        if (ApriConnessione() == 0)
                        {
                            indiceRisposta = 2;
                            RispostaCloud = new byte[indiceRisposta];
                            Comando = new byte[15];
                            Comando[0] = Lettore;
                            // The device slot is sent as 0xFF instead of the caller's Dispositivo,
                            // and byte 14 (terminal type) stays 0.
                            Comando[1] = 0xFF;
                            Comando[2] = isKeyPad;
                            Comando[3] = isSirena;
                            Comando[4] = Sensore;
                            Comando[6] = isSensoreTemperatura;
                            Comando[7] = is_Periferica;
                            if (_DatiSeriale.TipoComm == globaldef.enum_TipoComunicazione.Cloud)
                            {
                                // Same request and 2-byte reply shape as the enrol case; only
                                // reply byte 0 is used.
                                esito = Mycloud.PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, (byte)modCloud.Command.tc_RndxUartEnroll, indiceRisposta, Comando, ref RispostaCloud, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);
                                if (esito == 0)
                                {
                                    switch (RispostaCloud[0])
                                    {
                                        case 0: //Ok
                                            esito = globaldef.ESITO_CMD.Eseguito;
                                            break;
                                        case 1: //errore Trasmissione
                                            esito = globaldef.ESITO_CMD.EsitoGenericoNok6;
                                            break;
                                        case 2: //Dispositivo Occupato
                                            esito = globaldef.ESITO_CMD.DispositivoOccupato;
                                            break;
                                        case 3: //Timeout
                                            esito = globaldef.ESITO_CMD.Timeout;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                else
                                    esito = globaldef.ESITO_CMD.EsitoGenericoNok6;
                            }
                            else
                            {
                                // Local force enrol; the status is read back from Comando[0] as in
                                // the enrol case.
                                if (enroll_device(Comando, (byte)3) == 0)
                                {
                                    switch (Comando[0])
                                    {
                                        case 0: //Ok
                                            esito = globaldef.ESITO_CMD.Eseguito;
                                            break;
                                        case 1: //errore Trasmissione
                                            esito = globaldef.ESITO_CMD.EsitoGenericoNok6;
                                            break;
                                        case 2: //Dispositivo Occupato
                                            esito = globaldef.ESITO_CMD.DispositivoOccupato;
                                            break;
                                        case 3: //Timeout
                                            esito = globaldef.ESITO_CMD.Timeout;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                else
                                    esito = globaldef.ESITO_CMD.EsitoGenericoNok6;
                            }
                        }
                        else
                        {
                            esito = globaldef.ESITO_CMD.EsitoGenericoNok6;
                        }
                        ChiudiPorta();
                        break;
                    // Remove: same payload layout as enrol, plus an explicit single-command flag.
                    // A busy answer starts a polling loop that resends the request.
                    case 6: //Remove
                        if (ApriConnessione() == 0)
                        {
                            indiceRisposta = 2;
                            RispostaCloud = new byte[indiceRisposta];
                            Comando = new byte[15];
                            // Holds an untouched copy of the request, because the local call
                            // overwrites Comando with its reply.
                            Comando2 = new byte[15]; //Comando originale
                            Comando[0] = Lettore;
                            Comando[1] = Dispositivo;
                            Comando[2] = isKeyPad;
                            Comando[3] = isSirena;
                            Comando[4] = Sensore;
                            // Byte 5 is 0 here, marking a single removal, and is sent in every
                            // retry.
                            Comando[5] = 0;//0=Comando Singolo
                            Comando[6] = isSensoreTemperatura;
                            Comando[7] = is_Periferica;
                            // Copied after every field is set, so later retries resend exactly
                            // this request.
                            Comando.CopyTo(Comando2, 0);
                            if (_DatiSeriale.TipoComm == globaldef.enum_TipoComunicazione.Cloud)
                            {
                                // The cloud request uses the disenrol command code with the same
                                // 2-byte reply.
                                esito = Mycloud.PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, (byte)modCloud.Command.tc_RndxUartDisenroll, indiceRisposta, Comando, ref RispostaCloud, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);
                                if (esito == 0)
                                {
                                    switch (RispostaCloud[0])
                                    {
                                        case 0: //Ok
                                            esito = globaldef.ESITO_CMD.Eseguito;
                                            break;
                                        case 1: //errore Trasmissione
                                            esito = globaldef.ESITO_CMD.EsitoGenericoNok6;
                                            break;
                                        case 2: //Dispositivo Occupato
                                            // Busy answer: poll again until the device stops
                                            // reporting busy or the attempt counter reaches its
                                            // limit.
                                            conta = 0;
                                            do
                                            {
                                                // Lets the Windows Forms message loop run so the
                                                // window keeps repainting while this loop blocks the
                                                // calling thread.
                                                System.Windows.Forms.Application.DoEvents();
                                                // Resends the same Comando buffer; each reply
                                                // overwrites RispostaCloud, so byte 1 read after the
                                                // loop comes from the last attempt.
                                                if (Mycloud.PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, (byte)modCloud.Command.tc_RndxUartDisenroll, indiceRisposta, Comando, ref RispostaCloud, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]) == 0)
                                                {
                                                    // Inside the retry loop the reply byte is mapped
                                                    // as in the outer switch. The loop ends only when
                                                    // the result differs from DispositivoOccupato.
                                                    esito = MappaRispostaRadio(RispostaCloud[0]);
                                                }
                                                else
                                                    esito = globaldef.ESITO_CMD.EsitoGenericoNok6;
                                                // Caps the polling: with conta starting at 0, the
                                                // 201st attempt (conta = 200) forces
                                                // EsitoGenericoNok6, which ends the loop. That is
                                                // roughly 20 seconds of 100 ms pauses.
                                                if (conta >= 200)
                                                    esito = globaldef.ESITO_CMD.EsitoGenericoNok6;
                                                conta++;
                                                System.Windows.Forms.Application.DoEvents();
                                                // The pause of 100 ms between attempts sets the pace
                                                // of the polling.
                                                System.Threading.Thread.Sleep(100);
                                            } while (esito == globaldef.ESITO_CMD.DispositivoOccupato);
                                            break;
                                        case 3: //Timeout
                                            esito = globaldef.ESITO_CMD.Timeout;
                                            break;
                                        default:
                                            break;
                                    }
                                    // Taken from the last reply received, which after a busy loop
                                    // is the final retry's answer.
                                    LettoreUsato = RispostaCloud[1];
                                }
                                else
                                    esito = globaldef.ESITO_CMD.EsitoGenericoNok6;
                            }
                            else
                            {
                                // Local removal; as with enroll_device, the reply is written back
                                // into Comando.
                                if (delete_wls_device(Comando, (byte)3) == 0)
                                {
                                    switch (Comando[0])
                                    {
                                        case 0: //Ok
                                            esito = globaldef.ESITO_CMD.Eseguito;
                                            break;
                                        case 1: //errore Trasmissione
                                            esito = globaldef.ESITO_CMD.EsitoGenericoNok6;
                                            break;
                                        case 2: //Dispositivo Occupato
                                            conta = 0;
                                            do
                                            {
                                                System.Windows.Forms.Application.DoEvents();
                                                // Restores the original request before each retry,
                                                // since the previous attempt replaced Comando with
                                                // its reply; without this the status and reader
                                                // bytes would be sent as reader and device.
                                                Comando2.CopyTo(Comando, 0);
                                                if (delete_wls_device(Comando, (byte)3) == 0)
                                                {
                                                    // As in the cloud branch, the mapped reply byte becomes
                                                    // the result while the device stays busy.
                                                    esito = MappaRispostaRadio(Comando[0]);
                                                }
                                                else
                                                    esito = globaldef.ESITO_CMD.EsitoGenericoNok6;
                                                if (conta >= 200)
                                                    esito = globaldef.ESITO_CMD.EsitoGenericoNok6;
                                                conta++;
                                                System.Windows.Forms.Application.DoEvents();
                                                System.Threading.Thread.Sleep(100);
                                            } while (esito == globaldef.ESITO_CMD.DispositivoOccupato);
                                            break;
                                        case 3: //Timeout
                                            esito = globaldef.ESITO_CMD.Timeout;
                                            break;
                                        default:
                                            break;
                                    }
                                    // Reads the reader from the overwritten buffer after the last
                                    // attempt.
                                    LettoreUsato = Comando[1];
                                }
                                else
                                    esito = globaldef.ESITO_CMD.EsitoGenericoNok6;
                            }
                        }
                        else
                        {
                            esito = globaldef.ESITO_CMD.EsitoGenericoNok6;
                        }
                        ChiudiPorta();
                        break;
                    // Checks whether an enrolling procedure is in progress. The reply has only a
                    // status byte and no reader, so LettoreUsato is not changed.
                    case 7: //Device Enrolling
                        if (ApriConnessione() == 0)
                        {
                            // Reply length is 1 here, unlike the 2 bytes of the enrol and remove
                            // cases.
                            indiceRisposta = 1;
                            RispostaCloud = new byte[indiceRisposta];
                            if (_DatiSeriale.TipoComm == globaldef.enum_TipoComunicazione.Cloud)
                            {
                                // The payload is one zero byte; no reader or device is sent for
                                // this query.
                                Comando = new byte[1];//Nel cloud stiamo lavorando per la periferica quindi non dovrebbe essere necessario conoscere il lettore.
                                esito = Mycloud.PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, (byte)modCloud.Command.tc_CheckEnrolling, indiceRisposta, Comando, ref RispostaCloud, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);
                                if (esito == 0)
                                {
                                    // There is no Timeout case in this switch, so status 3 and any
                                    // other unknown code leave esito at 0.
                                    switch (RispostaCloud[0])
                                    {
                                        case 0: //Ok
                                            esito = globaldef.ESITO_CMD.Eseguito;
                                            break;
                                        case 1: //errore Trasmissione
                                            esito = globaldef.ESITO_CMD.EsitoGenericoNok6;
                                            break;
                                        case 2: //Dispositivo Occupato
                                            esito = globaldef.ESITO_CMD.DispositivoOccupato;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                else
                                    esito = globaldef.ESITO_CMD.EsitoGenericoNok6;
                            }
                            else
                            {

                                // The local query gets a zeroed 15-byte buffer, which
                                // check_device_enrolling fills with its reply.
                                Comando = new byte[15];
                                // A non-zero return from the local call is reported as
                                // EsitoGenericoNok6, whatever the status byte holds.
                                if (check_device_enrolling(Comando, (byte)3) == 0)
                                {
                                    switch (Comando[0])
                                    {
                                        case 0: //Ok
                                            esito = globaldef.ESITO_CMD.Eseguito;
                                            break;
                                        case 1: //errore Trasmissione
                                            esito = globaldef.ESITO_CMD.EsitoGenericoNok6;
                                            break;
                                        case 2: //Dispositivo Occupato
                                            esito = globaldef.ESITO_CMD.DispositivoOccupato;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                else
                                    esito = globaldef.ESITO_CMD.EsitoGenericoNok6;
                            }
                        }
                        else
                        {
                            esito = globaldef.ESITO_CMD.EsitoGenericoNok6;
                        }
                        // Closes the port on every outcome of the enrolling check, as in the other
                        // cases.
                        ChiudiPorta();
                        break;
                    // An unknown CmdType opens no connection and returns ErroreComando.
                    default:
                        esito = globaldef.ESITO_CMD.ErroreComando;
                        break;
                }
                return esito;
            }
            catch
            {
                // The exception path skips ChiudiPorta and reports 1 instead of an ESITO_CMD
                // value.
                return 1;
            }
        }

        /// <summary>
        /// Same status mapping as the inline switches: 0 Eseguito, 1 EsitoGenericoNok6, 2
        /// DispositivoOccupato, 3 Timeout. The busy retry loops use it for each attempt.
        /// </summary>
        private byte MappaRispostaRadio(byte Risposta)
        {
            switch (Risposta)
            {
                case 0: return globaldef.ESITO_CMD.Eseguito;
                case 1: return globaldef.ESITO_CMD.EsitoGenericoNok6;
                case 2: return globaldef.ESITO_CMD.DispositivoOccupato;
                case 3: return globaldef.ESITO_CMD.Timeout;
                // Unknown codes return 0, which leaves the busy loop when 0 differs from
                // DispositivoOccupato.
                default: return 0;
            }
        }

        /// <summary>
        /// The reader address is not used: every call returns xRadio, so each CaricaStrutturaWHO
        /// overload reads the 64-byte record table at 0x8000.
        /// </summary>
        public byte VerificaTipoRicevitore(byte AddressLettore)
        {
            byte TipoRic = (byte)globaldef.enum_TipoRicevitore.xRadio;
            return TipoRic;
        }

        /// <summary>
        /// Builds a 50-entry map for temperature sensors. Each entry holds three bytes taken from
        /// one record and the record's device type. Returns Eseguito, or EsitoGenericoNok6 as soon
        /// as one read fails.
        /// </summary>
        public byte CaricaStrutturaWHO(ref Living_SensoreTemperatura.T_PrgMap[] PrgMap, byte AddressLettore)
        {
            // The reader type decides which memory layout is read below.
            byte TipoRic = VerificaTipoRicevitore(AddressLettore);
            byte esito = 0;
            byte[] riga;
            // Room for 50 device types and 3 bytes per device, 150 in all; the copy loop at the
            // end relies on these sizes.
            byte[] TipiDispositivi = new byte[50];
            byte[] WhoSott = new byte[150];
            int dim = 0;
            byte j;
            // PrgMap is replaced before any read, so after a failed read the caller's array is
            // this new one, filled only for the records read before the failure.
            PrgMap = new Living_SensoreTemperatura.T_PrgMap[50];
            ushort IndirizzoRead;
            byte i;
            // Each entry gets its own 3-byte array before the final loop indexes PrgArray.
            for (i = 0; i < 50; i++)
            {
                PrgMap[i].PrgArray = new byte[3];
            }
            j = 0;
            switch (TipoRic)
            {
                // 5 blocks of 31 bytes; a block counts only when its first byte is the 0xCC
                // marker, and the 30 bytes after the marker are kept.
                case (byte)globaldef.enum_TipoRicevitore.PrimeRadio://Stella
                    for (i = 0; i < 5; i++)
                    {
                        // Blocks are 30 bytes apart: i = 0 reads 0x9000, i = 1 reads 0x901E, i = 4
                        // reads 0x9078.
                        IndirizzoRead = Convert.ToUInt16(0x9000 + i * 10 * 3);
                        dim = 31;
                        riga = new byte[dim];
                        // Up to 4 attempts per block; a read that succeeds but lacks the 0xCC
                        // marker is retried like a failed one.
                        for (int Retry = 0; Retry < 4; Retry++)
                        {
                            if (read_d_d(riga, dim, IndirizzoRead, dim, (byte)globaldef.enum_NumeroRagRead.Move1, AddressLettore, PortaSeriale) == globaldef.ESITO_CMD.Eseguito)
                            {
                                if (riga[0] == 0xCC)
                                {
                                    esito = 1;
                                    break;
                                }
                            }
                        }
                        if (esito == 1)
                        {
                            // Copies bytes 1 to 30 of the block, so 5 blocks fill all 150 bytes of
                            // WhoSott. This branch reads no types, so TipiDispositivi stays all 0.
                            for (byte x = 0; x < dim - 1; x++)
                            {
                                WhoSott[j] = riga[x + 1];
                                j++;
                            }
                        }
                        else
                        {
                            // A block that gives no marked read ends the load with
                            // EsitoGenericoNok6.
                            return (byte)globaldef.ESITO_CMD.EsitoGenericoNok6;
                        }
                    }
                    break;
                // One 64-byte record per device, 50 records from 0x8000.
                case (byte)globaldef.enum_TipoRicevitore.xRadio://Prime
                    for (i = 0; i < 50; i++)
                    {
                        // Preset to 0xFF; it is replaced by the record's type byte only after a
                        // successful read.
                        TipiDispositivi[i] = 0xFF;
                        // Records are 64 bytes apart: i = 0 reads 0x8000, i = 2 reads 0x8080, i =
                        // 49 reads 0x8C40.
                        IndirizzoRead = Convert.ToUInt16(0x8000 + i * 64);
                        dim = 64;
                        riga = new byte[dim];
                        if (read_d_d(riga, dim, IndirizzoRead, dim, (byte)globaldef.enum_NumeroRagRead.Move1, AddressLettore, PortaSeriale) == globaldef.ESITO_CMD.Eseguito)
                        {
                            // Bytes 56, 57 and 58 of each record become the three PrgArray values
                            // of that device.
                            for (byte x = 56; x <= 58; x++)
                            {
                                WhoSott[j] = riga[x];
                                j++;
                            }
                            // Byte 3 of the record is the device type that the Verifica* checks
                            // compare.
                            TipiDispositivi[i] = riga[3];
                        }
                        else
                        {
                            // The first record that cannot be read stops the load; the later
                            // entries keep their empty arrays and no type.
                            return (byte)globaldef.ESITO_CMD.EsitoGenericoNok6;
                        }
                    }
                    break;
            }
            // Spreads the 150 bytes three per entry: i = 7 goes to PrgMap[2].PrgArray[1], and i =
            // 149 to PrgMap[49].PrgArray[2].
            for (i = 0; i < WhoSott.Length; i++)
            {
                PrgMap[i / 3].PrgArray[i % 3] = WhoSott[i];
                // Set three times per entry with the same value, once for each of its bytes.
                PrgMap[i / 3].TipoDispositivo = TipiDispositivi[i / 3];
            }
            return (byte)globaldef.ESITO_CMD.Eseguito;
        }

        /// <summary>
        /// Keypad overload: it reads the same addresses and takes the same fields as the
        /// temperature-sensor version, and stores only the type.
        /// </summary>
        public byte CaricaStrutturaWHO(ref Living_Tastiera.T_PrgMap[] PrgMap, byte AddressLettore)
        {
            byte TipoRic = VerificaTipoRicevitore(AddressLettore);
            byte esito = 0;
            byte[] riga;
            byte[] TipiDispositivi = new byte[50];
            byte[] WhoSott = new byte[150];
            int dim = 0;
            byte j;
            // The caller's map is replaced with 50 fresh entries before any read.
            PrgMap = new Living_Tastiera.T_PrgMap[50];
            ushort IndirizzoRead;
            byte i;
            for (i = 0; i < 50; i++)
            {
                PrgMap[i].PrgArray = new byte[3];
            }
            j = 0;
            switch (TipoRic)
            {
                // Marked 31-byte blocks at 0x9000 + i * 30, up to 4 attempts each; the 30 bytes
                // after 0xCC are kept.
                case (byte)globaldef.enum_TipoRicevitore.PrimeRadio://Stella
                    for (i = 0; i < 5; i++)
                    {
                        IndirizzoRead = Convert.ToUInt16(0x9000 + i * 10 * 3);
                        dim = 31;
                        riga = new byte[dim];
                        for (int Retry = 0; Retry < 4; Retry++)
                        {
                            if (read_d_d(riga, dim, IndirizzoRead, dim, (byte)globaldef.enum_NumeroRagRead.Move1, AddressLettore, PortaSeriale) == globaldef.ESITO_CMD.Eseguito)
                            {
                                if (riga[0] == 0xCC)
                                {
                                    esito = 1;
                                    break;
                                }
                            }
                        }
                        if (esito == 1)
                        {
                            for (byte x = 0; x < dim - 1; x++)
                            {
                                WhoSott[j] = riga[x + 1];
                                j++;
                            }
                        }
                        else
                        {
                            return (byte)globaldef.ESITO_CMD.EsitoGenericoNok6;
                        }
                    }
                    break;
                // 64-byte records at 0x8000 + i * 64; bytes 56 to 58 and type byte 3 are kept for
                // each device.
                case (byte)globaldef.enum_TipoRicevitore.xRadio://Prime
                    for (i = 0; i < 50; i++)
                    {
                        TipiDispositivi[i] = 0xFF;
                        IndirizzoRead = Convert.ToUInt16(0x8000 + i * 64);
                        dim = 64;
                        riga = new byte[dim];
                        if (read_d_d(riga, dim, IndirizzoRead, dim, (byte)globaldef.enum_NumeroRagRead.Move1, AddressLettore, PortaSeriale) == globaldef.ESITO_CMD.Eseguito)
                        {
                            for (byte x = 56; x <= 58; x++)
                            {
                                WhoSott[j] = riga[x];
                                j++;
                            }
                            TipiDispositivi[i] = riga[3];
                        }
                        else
                        {
                            // One failed record read ends the load early with EsitoGenericoNok6.
                            return (byte)globaldef.ESITO_CMD.EsitoGenericoNok6;
                        }
                    }
                    break;
            }
            // Entry i / 3, slot i % 3, as in the temperature-sensor overload.
            for (i = 0; i < WhoSott.Length; i++)
            {
                PrgMap[i / 3].PrgArray[i % 3] = WhoSott[i];
                PrgMap[i / 3].TipoDispositivo = TipiDispositivi[i / 3];
            }
            return (byte)globaldef.ESITO_CMD.Eseguito;
        }

        /// <summary>
        /// Siren overload: same reads, but each record's byte 4 is also kept as a subtype, which
        /// VerificSirena needs to recognise a Reset-type device that is a siren.
        /// </summary>
        public byte CaricaStrutturaWHO(ref Living_Sirena.T_PrgMap[] PrgMap, byte AddressLettore)
        {
            byte TipoRic = VerificaTipoRicevitore(AddressLettore);
            byte esito = 0;
            byte[] riga;
            byte[] TipiDispositivi = new byte[50];
            // Preset with 0xFF like the types, and filled only from records that were read.
            byte[] SottoTipiDispositivi = new byte[50];
            byte[] WhoSott = new byte[150];
            int dim = 0;
            byte j;
            // The output map is replaced before reading.
            PrgMap = new Living_Sirena.T_PrgMap[50];
            ushort IndirizzoRead;
            byte i;
            for (i = 0; i < 50; i++)
            {
                PrgMap[i].PrgArray = new byte[3];
            }
            j = 0;
            switch (TipoRic)
            {
                case (byte)globaldef.enum_TipoRicevitore.PrimeRadio://Stella
                    // Marker-checked block reading, identical to the other overloads; no type or
                    // subtype comes from this layout, so both stay 0.
                    for (i = 0; i < 5; i++)
                    {
                        IndirizzoRead = Convert.ToUInt16(0x9000 + i * 10 * 3);
                        dim = 31;
                        riga = new byte[dim];
                        for (int Retry = 0; Retry < 4; Retry++)
                        {
                            if (read_d_d(riga, dim, IndirizzoRead, dim, (byte)globaldef.enum_NumeroRagRead.Move1, AddressLettore, PortaSeriale) == globaldef.ESITO_CMD.Eseguito)
                            {
                                if (riga[0] == 0xCC)
                                {
                                    esito = 1;
                                    break;
                                }
                            }
                        }
                        if (esito == 1)
                        {
                            for (byte x = 0; x < dim - 1; x++)
                            {
                                WhoSott[j] = riga[x + 1];
                                j++;
                            }
                        }
                        else
                        {
                            return (byte)globaldef.ESITO_CMD.EsitoGenericoNok6;
                        }
                    }
                    break;
                case (byte)globaldef.enum_TipoRicevitore.xRadio://Prime
                    for (i = 0; i < 50; i++)
                    {
                        TipiDispositivi[i] = 0xFF;
                        SottoTipiDispositivi[i] = 0xFF;
                        // Same record address formula: 0x8000 + i * 64.
                        IndirizzoRead = Convert.ToUInt16(0x8000 + i * 64);
                        dim = 64;
                        riga = new byte[dim];
                        if (read_d_d(riga, dim, IndirizzoRead, dim, (byte)globaldef.enum_NumeroRagRead.Move1, AddressLettore, PortaSeriale) == globaldef.ESITO_CMD.Eseguito)
                        {
                            for (byte x = 56; x <= 58; x++)
                            {
                                WhoSott[j] = riga[x];
                                j++;
                            }
                            TipiDispositivi[i] = riga[3];
                            // Byte 4 of the record is the subtype.
                            SottoTipiDispositivi[i] = riga[4];
                        }
                        else
                        {
                            return (byte)globaldef.ESITO_CMD.EsitoGenericoNok6;
                        }
                    }
                    break;
            }
            for (i = 0; i < WhoSott.Length; i++)
            {
                PrgMap[i / 3].PrgArray[i % 3] = WhoSott[i];
                PrgMap[i / 3].TipoDispositivo = TipiDispositivi[i / 3];
                // Each entry takes the type and subtype of its record together with its three
                // bytes.
                PrgMap[i / 3].SottoTipoDispositivo = SottoTipiDispositivi[i / 3];
            }
            return (byte)globaldef.ESITO_CMD.Eseguito;
        }

        /// <summary>
        /// Shutter overload: reads like the siren version; the subtype separates shutter commands
        /// among Reset-type devices in VerificaTapparella.
        /// </summary>
        public byte CaricaStrutturaWHO(ref Living_Tapparella.T_PrgMap[] PrgMap, byte AddressLettore)
        {
            byte TipoRic = VerificaTipoRicevitore(AddressLettore);
            byte esito = 0;
            byte[] riga;
            byte[] TipiDispositivi = new byte[50];
            byte[] SottoTipiDispositivi = new byte[50];
            byte[] WhoSott = new byte[150];
            int dim = 0;
            byte j;
            // The map is rebuilt on each call, so a reload discards the previous contents.
            PrgMap = new Living_Tapparella.T_PrgMap[50];
            ushort IndirizzoRead;
            byte i;
            for (i = 0; i < 50; i++)
            {
                PrgMap[i].PrgArray = new byte[3];
            }
            j = 0;
            switch (TipoRic)
            {
                case (byte)globaldef.enum_TipoRicevitore.PrimeRadio://Stella
                    for (i = 0; i < 5; i++)
                    {
                        IndirizzoRead = Convert.ToUInt16(0x9000 + i * 10 * 3);
                        dim = 31;
                        riga = new byte[dim];
                        for (int Retry = 0; Retry < 4; Retry++)
                        {
                            if (read_d_d(riga, dim, IndirizzoRead, dim, (byte)globaldef.enum_NumeroRagRead.Move1, AddressLettore, PortaSeriale) == globaldef.ESITO_CMD.Eseguito)
                            {
                                if (riga[0] == 0xCC)
                                {
                                    esito = 1;
                                    break;
                                }
                            }
                        }
                        if (esito == 1)
                        {
                            for (byte x = 0; x < dim - 1; x++)
                            {
                                WhoSott[j] = riga[x + 1];
                                j++;
                            }
                        }
                        else
                        {
                            return (byte)globaldef.ESITO_CMD.EsitoGenericoNok6;
                        }
                    }
                    break;
                case (byte)globaldef.enum_TipoRicevitore.xRadio://Prime
                    // 50 records of 64 bytes; bytes 56 to 58, type byte 3 and subtype byte 4 are
                    // taken from each.
                    for (i = 0; i < 50; i++)
                    {
                        TipiDispositivi[i] = 0xFF;
                        SottoTipiDispositivi[i] = 0xFF;
                        IndirizzoRead = Convert.ToUInt16(0x8000 + i * 64);
                        dim = 64;
                        riga = new byte[dim];
                        if (read_d_d(riga, dim, IndirizzoRead, dim, (byte)globaldef.enum_NumeroRagRead.Move1, AddressLettore, PortaSeriale) == globaldef.ESITO_CMD.Eseguito)
                        {
                            for (byte x = 56; x <= 58; x++)
                            {
                                WhoSott[j] = riga[x];
                                j++;
                            }
                            TipiDispositivi[i] = riga[3];
                            SottoTipiDispositivi[i] = riga[4];
                        }
                        else
                        {
                            return (byte)globaldef.ESITO_CMD.EsitoGenericoNok6;
                        }
                    }
                    break;
            }
            // Fills PrgArray, type and subtype for all 50 entries from the collected arrays.
            for (i = 0; i < WhoSott.Length; i++)
            {
                PrgMap[i / 3].PrgArray[i % 3] = WhoSott[i];
                PrgMap[i / 3].TipoDispositivo = TipiDispositivi[i / 3];
                PrgMap[i / 3].SottoTipoDispositivo = SottoTipiDispositivi[i / 3];
            }
            return (byte)globaldef.ESITO_CMD.Eseguito;
        }

        /// <summary>
        /// Fog-generator overload: same reads and fields as the shutter version; VerificaNebbiogeno
        /// then checks its subtype.
        /// </summary>
        public byte CaricaStrutturaWHO(ref Living_Nebbiogeno.T_PrgMap[] PrgMap, byte AddressLettore)
        {
            byte TipoRic = VerificaTipoRicevitore(AddressLettore);
            byte esito = 0;
            byte[] riga;
            byte[] TipiDispositivi = new byte[50];
            byte[] SottoTipiDispositivi = new byte[50];
            byte[] WhoSott = new byte[150];
            int dim = 0;
            byte j;
            // The map is replaced before the first read, as in the other overloads.
            PrgMap = new Living_Nebbiogeno.T_PrgMap[50];
            ushort IndirizzoRead;
            byte i;
            for (i = 0; i < 50; i++)
            {
                PrgMap[i].PrgArray = new byte[3];
            }
            j = 0;
            switch (TipoRic)
            {
                case (byte)globaldef.enum_TipoRicevitore.PrimeRadio://Stella
                    for (i = 0; i < 5; i++)
                    {
                        IndirizzoRead = Convert.ToUInt16(0x9000 + i * 10 * 3);
                        dim = 31;
                        riga = new byte[dim];
                        for (int Retry = 0; Retry < 4; Retry++)
                        {
                            if (read_d_d(riga, dim, IndirizzoRead, dim, (byte)globaldef.enum_NumeroRagRead.Move1, AddressLettore, PortaSeriale) == globaldef.ESITO_CMD.Eseguito)
                            {
                                if (riga[0] == 0xCC)
                                {
                                    esito = 1;
                                    break;
                                }
                            }
                        }
                        if (esito == 1)
                        {
                            for (byte x = 0; x < dim - 1; x++)
                            {
                                WhoSott[j] = riga[x + 1];
                                j++;
                            }
                        }
                        else
                        {
                            return (byte)globaldef.ESITO_CMD.EsitoGenericoNok6;
                        }
                    }
                    break;
                case (byte)globaldef.enum_TipoRicevitore.xRadio://Prime
                    // Any record that fails to read makes the load return EsitoGenericoNok6 at
                    // once.
                    for (i = 0; i < 50; i++)
                    {
                        TipiDispositivi[i] = 0xFF;
                        SottoTipiDispositivi[i] = 0xFF;
                        IndirizzoRead = Convert.ToUInt16(0x8000 + i * 64);
                        dim = 64;
                        riga = new byte[dim];
                        if (read_d_d(riga, dim, IndirizzoRead, dim, (byte)globaldef.enum_NumeroRagRead.Move1, AddressLettore, PortaSeriale) == globaldef.ESITO_CMD.Eseguito)
                        {
                            for (byte x = 56; x <= 58; x++)
                            {
                                WhoSott[j] = riga[x];
                                j++;
                            }
                            TipiDispositivi[i] = riga[3];
                            SottoTipiDispositivi[i] = riga[4];
                        }
                        else
                        {
                            return (byte)globaldef.ESITO_CMD.EsitoGenericoNok6;
                        }
                    }
                    break;
            }
            // Distributes the 150 bytes over the 50 entries with their type and subtype.
            for (i = 0; i < WhoSott.Length; i++)
            {
                PrgMap[i / 3].PrgArray[i % 3] = WhoSott[i];
                PrgMap[i / 3].TipoDispositivo = TipiDispositivi[i / 3];
                PrgMap[i / 3].SottoTipoDispositivo = SottoTipiDispositivi[i / 3];
            }
            return (byte)globaldef.ESITO_CMD.Eseguito;
        }

        /// <summary>
        /// Field-analysis overload: same reads, type and subtype as the siren version;
        /// VerificaTerminale reads the map it builds.
        /// </summary>
        public byte CaricaStrutturaWHO(ref frmAnalisiCampo.T_PrgMap[] PrgMap, byte AddressLettore)
        {
            byte TipoRic = VerificaTipoRicevitore(AddressLettore);
            byte esito = 0;
            byte[] riga;
            byte[] TipiDispositivi = new byte[50];
            byte[] SottoTipiDispositivi = new byte[50];
            byte[] WhoSott = new byte[150];
            int dim = 0;
            byte j;
            // The map is replaced up front; partially filled after an early failure.
            PrgMap = new frmAnalisiCampo.T_PrgMap[50];
            ushort IndirizzoRead;
            byte i;
            for (i = 0; i < 50; i++)
            {
                PrgMap[i].PrgArray = new byte[3];
            }
            j = 0;
            switch (TipoRic)
            {
                case (byte)globaldef.enum_TipoRicevitore.PrimeRadio://Stella
                    for (i = 0; i < 5; i++)
                    {
                        IndirizzoRead = Convert.ToUInt16(0x9000 + i * 10 * 3);
                        dim = 31;
                        riga = new byte[dim];
                        for (int Retry = 0; Retry < 4; Retry++)
                        {
                            if (read_d_d(riga, dim, IndirizzoRead, dim, (byte)globaldef.enum_NumeroRagRead.Move1, AddressLettore, PortaSeriale) == globaldef.ESITO_CMD.Eseguito)
                            {
                                if (riga[0] == 0xCC)
                                {
                                    esito = 1;
                                    break;
                                }
                            }
                        }
                        if (esito == 1)
                        {
                            for (byte x = 0; x < dim - 1; x++)
                            {
                                WhoSott[j] = riga[x + 1];
                                j++;
                            }
                        }
                        else
                        {
                            return (byte)globaldef.ESITO_CMD.EsitoGenericoNok6;
                        }
                    }
                    break;
                case (byte)globaldef.enum_TipoRicevitore.xRadio://Prime
                    // Records at 0x8000 + i * 64, one per device.
                    for (i = 0; i < 50; i++)
                    {
                        TipiDispositivi[i] = 0xFF;
                        SottoTipiDispositivi[i] = 0xFF;
                        IndirizzoRead = Convert.ToUInt16(0x8000 + i * 64);
                        dim = 64;
                        riga = new byte[dim];
                        if (read_d_d(riga, dim, IndirizzoRead, dim, (byte)globaldef.enum_NumeroRagRead.Move1, AddressLettore, PortaSeriale) == globaldef.ESITO_CMD.Eseguito)
                        {
                            for (byte x = 56; x <= 58; x++)
                            {
                                WhoSott[j] = riga[x];
                                j++;
                            }
                            TipiDispositivi[i] = riga[3];
                            SottoTipiDispositivi[i] = riga[4];
                        }
                        else
                        {
                            return (byte)globaldef.ESITO_CMD.EsitoGenericoNok6;
                        }
                    }
                    break;
            }
            // Same three-per-entry distribution as the other overloads.
            for (i = 0; i < WhoSott.Length; i++)
            {
                PrgMap[i / 3].PrgArray[i % 3] = WhoSott[i];
                PrgMap[i / 3].TipoDispositivo = TipiDispositivi[i / 3];
                PrgMap[i / 3].SottoTipoDispositivo = SottoTipiDispositivi[i / 3];
            }
            return (byte)globaldef.ESITO_CMD.Eseguito;
        }

        /// <summary>
        /// Tells whether Who is an entry that is neither keypad nor siren and one of its three
        /// bytes, shifted by the reader, equals TerminaleFisico. Who must be below the map length,
        /// which is 50 when the map comes from CaricaStrutturaWHO.
        /// </summary>
        private bool VerificaTerminale(byte IndirizzoLettore, byte Who, byte TerminaleFisico, frmAnalisiCampo.T_PrgMap[] PrgMap)
        {
            bool SI = false;
            // Keypad and siren entries are never matched here; every other type, including 0xFF
            // for an unread record, is checked.
            if (PrgMap[Who].TipoDispositivo != (byte)globaldef.enum_TipoTerminale.Tastiera && PrgMap[Who].TipoDispositivo != (byte)globaldef.enum_TipoTerminale.Sirena)
                for (byte i = 0; i < 3; i++)
                {
                    // 0xFF marks an empty slot and is skipped.
                    if (PrgMap[Who].PrgArray[i] != 0xFF)
                    {
                        try
                        {
                            // Physical terminal = stored value + 10 + 5 * reader: value 3 on
                            // reader 2 gives 3 + 10 + 10 = 23. Sums above 255 make Convert.ToByte
                            // throw, and the catch just skips that slot.
                            if (Convert.ToByte(PrgMap[Who].PrgArray[i] + 10 + IndirizzoLettore * 5) == TerminaleFisico)
                            {
                                SI = true;
                                break;
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            // False when the type is excluded or no slot matches.
            return SI;
        }

        /// <summary>
        /// Siren check: Who is accepted only if its type is Sirena or Periferica, or Reset with the
        /// Sirena subtype. One of its non-empty bytes must also equal IndiceSiren, compared
        /// directly with no reader offset.
        /// </summary>
        private bool VerificSirena(byte IndirizzoLettore, byte Who, byte IndiceSirena, Living_Sirena.T_PrgMap[] PrgMap)
        {
            //Verifica se l indice ricevuto corrisponde all indice a bordo Living o Robur
            bool SI = false;
            // The subtype test applies only to Reset entries; Sirena and Periferica pass on type
            // alone.
            if (PrgMap[Who].TipoDispositivo == (byte)globaldef.enum_TipoTerminale.Sirena ||
                PrgMap[Who].TipoDispositivo == (byte)globaldef.enum_TipoTerminale.Periferica || (PrgMap[Who].TipoDispositivo == (byte)globaldef.enum_TipoTerminale.Reset && PrgMap[Who].SottoTipoDispositivo == (byte)globaldef.enum_SottoTipoTerminale.Sirena))
            {
                for (byte i = 0; i < 3; i++)
                {
                    if (PrgMap[Who].PrgArray[i] != 0xFF)
                    {
                        try
                        {
                            // Direct comparison of the stored byte with the requested index; 0xFF
                            // slots were skipped above.
                            if (Convert.ToByte(PrgMap[Who].PrgArray[i]) == IndiceSirena)
                            {
                                SI = true;
                                break;
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            return SI;
        }

        /// <summary>
        /// Keypad check: Who must have the Tastiera type and hold IndiceTastiera in one of its
        /// three non-empty slots.
        /// </summary>
        private bool VerificTastiera(byte IndirizzoLettore, byte Who, byte IndiceTastiera, Living_Tastiera.T_PrgMap[] PrgMap)
        {
            //Verifica se l indice ricevuto corrisponde all indice a bordo Living o Robur
            bool SI = false;
            // Only the type is checked; keypad maps carry no subtype.
            if (PrgMap[Who].TipoDispositivo == (byte)globaldef.enum_TipoTerminale.Tastiera)
            {
                for (byte i = 0; i < 3; i++)
                {
                    if (PrgMap[Who].PrgArray[i] != 0xFF)
                    {
                        try
                        {
                            // No reader offset here, unlike VerificaTerminale.
                            if (Convert.ToByte(PrgMap[Who].PrgArray[i]) == IndiceTastiera)
                            {
                                SI = true;
                                break;
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            return SI;
        }

        /// <summary>
        /// Temperature-probe check: Who must have the Sonda type and hold IndiceSonda in one of its
        /// slots.
        /// </summary>
        private bool VerificaSonda(byte IndirizzoLettore, byte Who, byte IndiceSonda, Living_SensoreTemperatura.T_PrgMap[] PrgMap)
        {
            //Verifica se l indice ricevuto corrisponde all indice a bordo Living o Robur
            bool SI = false;
            if (PrgMap[Who].TipoDispositivo == (byte)globaldef.enum_TipoTerminale.Sonda)
            {
                for (byte i = 0; i < 3; i++)
                {
                    if (PrgMap[Who].PrgArray[i] != 0xFF)
                    {
                        try
                        {
                            // Direct comparison; a match on any one of the three slots is enough.
                            if (Convert.ToByte(PrgMap[Who].PrgArray[i]) == IndiceSonda)
                            {
                                SI = true;
                                break;
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            return SI;
        }

        /// <summary>
        /// Starts test mode for a sensor by writing a 9-byte block to address 0x0506 and returns
        /// write_d_d's result unchanged.
        /// </summary>
        public byte AbilitaModalitaTestSensore(byte AddressLettore, byte bSecondi, byte gbWho)
        {
            byte[] RichiestaScritturaTest = new byte[9];
            // Byte 0 carries the gbWho value as given, which combines testing type and Who.
            RichiestaScritturaTest[0] = gbWho;//Testing type and Who
            RichiestaScritturaTest[1] = 0xFF;//Zona
            RichiestaScritturaTest[2] = 0xFF;//Rele
            // Byte 3 is the duration; bytes 4 to 8 are sent as 0.
            RichiestaScritturaTest[3] = bSecondi;//testing duration
            RichiestaScritturaTest[4] = 0;
            RichiestaScritturaTest[5] = 0;
            RichiestaScritturaTest[6] = 0;
            RichiestaScritturaTest[7] = 0;
            RichiestaScritturaTest[8] = 0;
            // A single write of all 9 bytes.
            return write_d_d(RichiestaScritturaTest, 9, 0x0506, 9, (byte)globaldef.enum_NumeroRagWrite.Move1, AddressLettore, PortaSeriale);
        }

        /// <summary>
        /// Shutter check: Who must be a Reset-type entry with the ComandoTapparelle subtype and
        /// hold IndiceTapparella in one of its slots.
        /// </summary>
        private bool VerificaTapparella(byte IndirizzoLettore, byte Who, byte IndiceTapparella, Living_Tapparella.T_PrgMap[] PrgMap)
        {
            //Verifica se l indice ricevuto corrisponde all indice a bordo Living o Robur
            bool SI = false;
            // Both type and subtype must match, so maps without subtypes never match here.
            if (PrgMap[Who].TipoDispositivo == (byte)globaldef.enum_TipoTerminale.Reset && PrgMap[Who].SottoTipoDispositivo == (byte)globaldef.enum_SottoTipoTerminale.ComandoTapparelle)
            {
                for (byte i = 0; i < 3; i++)
                {
                    if (PrgMap[Who].PrgArray[i] != 0xFF)
                    {
                        try
                        {
                            if (Convert.ToByte(PrgMap[Who].PrgArray[i]) == IndiceTapparella)
                            {
                                SI = true;
                                break;
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            return SI;
        }

        /// <summary>
        /// Fog-generator check: Who must be a Reset-type entry with the ComandoNebbiogeno subtype
        /// and hold IndiceNebbiogeno in one of its slots.
        /// </summary>
        private bool VerificaNebbiogeno(byte IndirizzoLettore, byte Who, byte IndiceNebbiogeno, Living_Nebbiogeno.T_PrgMap[] PrgMap)
        {
            //Verifica se l indice ricevuto corrisponde all indice a bordo Living o Robur
            bool SI = false;
            // Requires the subtype read from record byte 4 by CaricaStrutturaWHO.
            if (PrgMap[Who].TipoDispositivo == (byte)globaldef.enum_TipoTerminale.Reset && PrgMap[Who].SottoTipoDispositivo == (byte)globaldef.enum_SottoTipoTerminale.ComandoNebbiogeno)
            {
                for (byte i = 0; i < 3; i++)
                {
                    if (PrgMap[Who].PrgArray[i] != 0xFF)
                    {
                        try
                        {
                            if (Convert.ToByte(PrgMap[Who].PrgArray[i]) == IndiceNebbiogeno)
                            {
                                SI = true;
                                break;
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            return SI;
        }

        //Sirene
        public void LeggiValoriSN_Sirena(byte AddressLettore, byte IndiceSirena, ref object[] Riga1, ref object[] Riga2, Living_Sirena.T_PrgMap[] PrgMap)
        {
            // Adds one sample to two 50-point series for the chosen siren. Riga1 always gets the
            // new value from bytes 4 and 5. Riga2 gets bytes 0 and 1 only when the Who byte in the
            // sample is that siren; otherwise it repeats its last point. Both arrays need at least
            // 50 slots.
            bool SI = false;
            byte Wsym;
            byte[] val = new byte[11];
            object[] Riga = new object[49];
            ushort TempVal;
            // Reads 11 bytes from 0x0500; on a failed read neither series moves, so no point is
            // added.
            if (read_d_d(val, 11, 0x0500, 11, (byte)globaldef.enum_NumeroRagRead.Move1, AddressLettore, PortaSeriale) == globaldef.ESITO_CMD.Eseguito)
            {
                // Byte 3 of the sample identifies which map entry sent it.
                Wsym = val[3];
                SI = VerificSirena(AddressLettore, Wsym, IndiceSirena, PrgMap);
                // Shifts both series one place left, dropping index 0, so index 49 is free for the
                // newest point.
                for (int i = 1; i < 50; i++)
                {
                    Riga1[i - 1] = Riga1[i];
                    Riga2[i - 1] = Riga2[i];
                }
                // Little-endian: val[4] = 0xF6 and val[5] = 0xFF give 65526.
                TempVal = Convert.ToUInt16(val[4] + 256 * val[5]);
                // Read as signed 16-bit: 65526 becomes (65535 - 65526 + 1) * -1 = -10. Negative
                // results are stored as boxed int and others as boxed ushort, which matters to
                // code that unboxes them.
                if (TempVal >= 32768)
                    Riga1[49] = (65535 - TempVal + 1) * -1;
                else
                    Riga1[49] = TempVal;
                if (SI == true)
                {
                    // Same little-endian, signed decoding for the device's own value in bytes 0
                    // and 1.
                    TempVal = Convert.ToUInt16(val[0] + 256 * val[1]);
                    if (TempVal >= 32768)
                        Riga2[49] = (65535 - TempVal + 1) * -1;
                    else
                        Riga2[49] = TempVal;
                }
                else
                {
                    // A sample from another device repeats the previous point, so Riga2 stays flat
                    // until the chosen siren is heard.
                    Riga2[49] = Riga2[48];
                }
            }
        }

        //Tapparelle
        public void LeggiValoriSN_Tapparella(byte AddressLettore, byte IndiceTapparella, ref object[] Riga1, ref object[] Riga2, Living_Tapparella.T_PrgMap[] PrgMap)
        {
            // Same sampling as the siren version, with VerificaTapparella deciding whether Riga2
            // gets the new value.
            bool SI = false;
            byte Wsym;
            byte[] val = new byte[11];
            object[] Riga = new object[49];
            ushort TempVal;
            // One 11-byte read of 0x0500 per call; a failed read leaves both series unchanged.
            if (read_d_d(val, 11, 0x0500, 11, (byte)globaldef.enum_NumeroRagRead.Move1, AddressLettore, PortaSeriale) == globaldef.ESITO_CMD.Eseguito)
            {
                Wsym = val[3];
                SI = VerificaTapparella(AddressLettore, Wsym, IndiceTapparella, PrgMap);
                // Shift left by one; index 49 is then rewritten for both series.
                for (int i = 1; i < 50; i++)
                {
                    Riga1[i - 1] = Riga1[i];
                    Riga2[i - 1] = Riga2[i];
                }
                TempVal = Convert.ToUInt16(val[4] + 256 * val[5]);
                // Values of 32768 and above become negative, e.g. 65535 becomes -1.
                if (TempVal >= 32768)
                    Riga1[49] = (65535 - TempVal + 1) * -1;
                else
                    Riga1[49] = TempVal;
                if (SI == true)
                {
                    TempVal = Convert.ToUInt16(val[0] + 256 * val[1]);
                    if (TempVal >= 32768)
                        Riga2[49] = (65535 - TempVal + 1) * -1;
                    else
                        Riga2[49] = TempVal;
                }
                else
                {
                    // Not the chosen shutter: the last point is carried forward.
                    Riga2[49] = Riga2[48];
                }
            }
        }

        //Tastiere
        public void LeggiValoriSN_Tastiera(byte AddressLettore, byte IndiceTastiera, ref object[] Riga1, ref object[] Riga2, Living_Tastiera.T_PrgMap[] PrgMap)
        {
            // Keypad version of the sampling, using VerificTastiera on the Who byte val[3].
            bool SI = false;
            byte Wsym;
            byte[] val = new byte[11];
            object[] Riga = new object[49];
            ushort TempVal;
            // Nothing changes if the read of 0x0500 fails.
            if (read_d_d(val, 11, 0x0500, 11, (byte)globaldef.enum_NumeroRagRead.Move1, AddressLettore, PortaSeriale) == globaldef.ESITO_CMD.Eseguito)
            {
                Wsym = val[3];
                SI = VerificTastiera(AddressLettore, Wsym, IndiceTastiera, PrgMap);
                for (int i = 1; i < 50; i++)
                {
                    Riga1[i - 1] = Riga1[i];
                    Riga2[i - 1] = Riga2[i];
                }
                TempVal = Convert.ToUInt16(val[4] + 256 * val[5]);
                // Two's complement decoding of bytes 4 and 5: 0x0000 to 0x7FFF stay positive,
                // 0x8000 gives -32768.
                if (TempVal >= 32768)
                    Riga1[49] = (65535 - TempVal + 1) * -1;
                else
                    Riga1[49] = TempVal;
                if (SI == true)
                {
                    TempVal = Convert.ToUInt16(val[0] + 256 * val[1]);
                    if (TempVal >= 32768)
                        Riga2[49] = (65535 - TempVal + 1) * -1;
                    else
                        Riga2[49] = TempVal;
                }
                else
                {
                    // Another device sent this sample, so the keypad series holds its last value.
                    Riga2[49] = Riga2[48];
                }
            }
        }

        //Nebbiogeni
        public void LeggiValoriSN_Nebbiogeno(byte AddressLettore, byte IndiceNebbiogeno, ref object[] Riga1, ref object[] Riga2, Living_Nebbiogeno.T_PrgMap[] PrgMap)
        {
            // Fog-generator version of the sampling, using VerificaNebbiogeno on val[3].
            bool SI = false;
            byte Wsym;
            byte[] val = new byte[11];
            object[] Riga = new object[49];
            ushort TempVal;
            if (read_d_d(val, 11, 0x0500, 11, (byte)globaldef.enum_NumeroRagRead.Move1, AddressLettore, PortaSeriale) == globaldef.ESITO_CMD.Eseguito)
            {
                Wsym = val[3];
                SI = VerificaNebbiogeno(AddressLettore, Wsym, IndiceNebbiogeno, PrgMap);
                // Both series move together, so their indices stay aligned in time.
                for (int i = 1; i < 50; i++)
                {
                    Riga1[i - 1] = Riga1[i];
                    Riga2[i - 1] = Riga2[i];
                }
                TempVal = Convert.ToUInt16(val[4] + 256 * val[5]);
                if (TempVal >= 32768)
                    Riga1[49] = (65535 - TempVal + 1) * -1;
                else
                    Riga1[49] = TempVal;
                if (SI == true)
                {
                    // Bytes 0 and 1 are decoded as signed 16-bit only for a matching device.
                    TempVal = Convert.ToUInt16(val[0] + 256 * val[1]);
                    if (TempVal >= 32768)
                        Riga2[49] = (65535 - TempVal + 1) * -1;
                    else
                        Riga2[49] = TempVal;
                }
                else
                {
                    // A non-matching sample repeats the previous Riga2 point.
                    Riga2[49] = Riga2[48];
                }
            }
        }

        //Sonde Termiche
        public void LeggiValoriSN_SondaTermica(byte AddressLettore, byte IndiceSonda, ref object[] Riga1, ref object[] Riga2, Living_SensoreTemperatura.T_PrgMap[] PrgMap)
        {
            // Temperature-probe version of the sampling, using VerificaSonda on val[3].
            bool SI = false;
            byte Wsym;
            byte[] val = new byte[11];
            object[] Riga = new object[49];
            ushort TempVal;
            // Same 11-byte read of 0x0500; a failed read leaves both series unchanged.
            if (read_d_d(val, 11, 0x0500, 11, (byte)globaldef.enum_NumeroRagRead.Move1, AddressLettore, PortaSeriale) == globaldef.ESITO_CMD.Eseguito)
            {
                Wsym = val[3];
                SI = VerificaSonda(AddressLettore, Wsym, IndiceSonda, PrgMap);
                for (int i = 1; i < 50; i++)
                {
                    Riga1[i - 1] = Riga1[i];
                    Riga2[i - 1] = Riga2[i];
                }
                // Riga1 gets bytes 4 and 5 of every sample, whichever device sent it.
                TempVal = Convert.ToUInt16(val[4] + 256 * val[5]);
                if (TempVal >= 32768)
                    Riga1[49] = (65535 - TempVal + 1) * -1;
                else
                    Riga1[49] = TempVal;
                if (SI == true)
                {
                    // Signed decoding of bytes 0 and 1: 0x00 and 0x01 give 256, 0xFF and 0xFF give
                    // -1.
                    TempVal = Convert.ToUInt16(val[0] + 256 * val[1]);
                    if (TempVal >= 32768)
                        Riga2[49] = (65535 - TempVal + 1) * -1;
                    else
                        Riga2[49] = TempVal;
                }
                else
                {
                    // Not the chosen probe: the series repeats its last point.
                    Riga2[49] = Riga2[48];
                }
            }
        }
    }
}
