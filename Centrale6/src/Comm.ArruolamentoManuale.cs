/*
 * Enrolls radio devices by hand into the receivers held in a shared configuration image
 * (general.Tag_RAM_Globale), assigns bus addresses from QR codes, and enrolls or removes keys on
 * the panel. ArruolaSensori_ViaRadio feeds each listed device to ArruolamentoManuale. That method
 * checks the receiver's bit in Radiointerfaces, rejects serial numbers that EsisteSerialNumber
 * already finds, and picks a slot with DeterminaPrimaPosizioneLibera_BufferDispositivi_Chiavi. It
 * then writes the record and sends ConfermaAutoEnroll for that same slot. The command methods
 * share one pattern: ApriConnessione must return 0, then _DatiSeriale.TipoComm selects either
 * MyCloud.PrimeCommand or a direct transport call, and a zero result counts as success.
 * LeggiInformazioniEnroll refreshes the class field _ram through a fixed sequence of reads.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using myLib;
using Personal;
using globaldef;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using System.Threading;


namespace Centrale6
{
    public partial class Comm
    {
        #region Funzioni

        /// <summary>
        /// Returns the index of the first unused slot in receiver IDRic's table. It scans the key
        /// table (prg_chiavi_ricevitore) when TipoDisp[0] is 4 and the sensor table
        /// (prg_sensori_ricevitore) otherwise, from slot 0 upward, and the first match wins. When
        /// no slot matches, or an exception occurs, the result is 0, the same value a free slot 0
        /// gives, so a 0 result covers all three cases. ArruolamentoManuale stores the result both
        /// in the device record and in the ConfermaAutoEnroll request.
        /// </summary>
        public Byte DeterminaPrimaPosizioneLibera_BufferDispositivi_Chiavi(general.Tag_RAM_Globale _ram, Byte IDRic, Byte[] TipoDisp)
        {
            Byte Prima_Posizione = 0;
            Byte ModoFunzionamentoSensore = 0;
            String strSN;
            try
            { 
                if (TipoDisp[0] == 4)
                {
                    for (Byte i = 0; i < general.MAX_NUM_CHIAVI_BS100_BS200; i++)
                    {
                        Byte byteSenzaInformazioni = _ram.Ricevitore_viaradio[IDRic].prg_chiavi_ricevitore[i].Pos;
                        ModoFunzionamentoSensore = _ram.Ricevitore_viaradio[IDRic].prg_chiavi_ricevitore[i].Mode;
                        // Builds the slot's serial as three two-digit hex pairs from SN1, SN2 and
                        // SN3, with PadLeft keeping single digits two wide: 255, 255, 255 gives
                        // FF+FF+FF = FFFFFF, and a 5 becomes 05. The equality test below against
                        // FFFFFF is an exact string comparison, so it depends on the case of the
                        // digits ConvertAny2Any returns.
                        strSN = myLib.general.ConvertAny2Any(_ram.Ricevitore_viaradio[IDRic].prg_chiavi_ricevitore[i].SN1.ToString(), 10, 16).PadLeft(2, '0') +
                            myLib.general.ConvertAny2Any(_ram.Ricevitore_viaradio[IDRic].prg_chiavi_ricevitore[i].SN2.ToString(), 10, 16).PadLeft(2, '0') +
                            myLib.general.ConvertAny2Any(_ram.Ricevitore_viaradio[IDRic].prg_chiavi_ricevitore[i].SN3.ToString(), 10, 16).PadLeft(2, '0');
                        // A key slot counts as free when its Pos byte is 0xFF or its serial reads
                        // FFFFFF; the single | evaluates both tests, but either one alone is
                        // enough.
                        if (byteSenzaInformazioni == 0xFF | strSN == "FFFFFF")
                        {
                            {
                                Prima_Posizione = i;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    for (Byte i = 0; i < general.MAX_NUM_SENSORI_RICEVITORE; i++)
                    {
                        // Sensor slots use data65 as the empty marker and data1 to data3 as the
                        // serial, in the same hex layout as the key table.
                        Byte byteSenzaInformazioni = _ram.Ricevitore_viaradio[IDRic].prg_sensori_ricevitore[i].data65;
                        ModoFunzionamentoSensore = _ram.Ricevitore_viaradio[IDRic].prg_sensori_ricevitore[i].data3;
                        strSN = myLib.general.ConvertAny2Any(_ram.Ricevitore_viaradio[IDRic].prg_sensori_ricevitore[i].data1.ToString(), 10, 16).PadLeft(2, '0') +
                            myLib.general.ConvertAny2Any(_ram.Ricevitore_viaradio[IDRic].prg_sensori_ricevitore[i].data2.ToString(), 10, 16).PadLeft(2, '0') +
                            myLib.general.ConvertAny2Any(_ram.Ricevitore_viaradio[IDRic].prg_sensori_ricevitore[i].data3.ToString(), 10, 16).PadLeft(2, '0');
                        // ModoFunzionamentoSensore was read from data3, which is also the last
                        // serial byte, so the second test is true exactly when the serial reads
                        // FFFFFF. A sensor slot is therefore free when data65 is 0xFF or the
                        // serial is FFFFFF.
                        if (byteSenzaInformazioni == 0xFF | ((strSN == "FFFFFF") & (ModoFunzionamentoSensore == 0xFF)))
                        {
                            {
                                Prima_Posizione = i;
                                break;
                            }
                        }

                    }
                }
            }
            catch
            {
                // An exception during the scan is not propagated; the result falls back to slot 0.
                Prima_Posizione = 0;
            }
            return Prima_Posizione;
        }

        /// <summary>
        /// Searches every receiver flagged in _ram.Radiointerfaces for an entry whose serial equals
        /// SN, in the key table when TipoDispositivo is 4 and in the sensor table otherwise. On the
        /// first match it writes that entry's slot index to OldPos and returns true; the receiver
        /// the match was found on is not reported. Without a match OldPos keeps the value passed in
        /// and the result is false.
        /// </summary>
        public bool EsisteSerialNumber(int IDRic, general.Tag_RAM_Globale _ram, String SN, Byte TipoDispositivo, ref byte OldPos)
        {
            bool _EsisteSerialNumber = false;
            int IDRicevitoreFisico = 0;
            for (int i = 0; i < _ram.Radiointerfaces.Length; i++)
            {
                for (byte j = 0; j < 8; j++)
                {
                    // Radiointerfaces is a bitmap: bit j of byte i flags receiver j + 8*i, so bit
                    // 2 of byte 1 is receiver 10. Bits that map to MAX_NUM_PROXI or higher are
                    // skipped.
                    if ((myLib.general.IsBitSet(_ram.Radiointerfaces[i], j)) && ((j + (8 * i))) < general.MAX_NUM_PROXI)
                    {
                        IDRicevitoreFisico = Convert.ToInt32(j + (8 * i));
                        if (TipoDispositivo == 4)
                        {

                            for (byte h = 0; h < general.MAX_NUM_CHIAVI_BS100_BS200; h++)
                            {
                                // The stored serial is six hex digits padded on the left to eight
                                // with '0', then compared with SN in upper case. Bytes 0x12, 0xAB,
                                // 0x05 give 0012AB05, so an SN written without the two leading
                                // characters, such as 12AB05, has six characters and can't be
                                // equal.
                                if ((myLib.general.ConvertAny2Any(_ram.Ricevitore_viaradio[IDRicevitoreFisico].prg_chiavi_ricevitore[h].SN1.ToString(), 10, 16).PadLeft(2, '0') +
                                    myLib.general.ConvertAny2Any(_ram.Ricevitore_viaradio[IDRicevitoreFisico].prg_chiavi_ricevitore[h].SN2.ToString(), 10, 16).PadLeft(2, '0') +
                                    myLib.general.ConvertAny2Any(_ram.Ricevitore_viaradio[IDRicevitoreFisico].prg_chiavi_ricevitore[h].SN3.ToString(), 10, 16).PadLeft(2, '0')).PadLeft(8, '0') == SN.ToUpper())
                                {
                                    // OldPos is the slot index inside that receiver's table, not a
                                    // global position.
                                    OldPos = h;
                                    return true;

                                }
                            }
                        }
                        else
                        {

                            for (byte h = 0; h < general.MAX_NUM_SENSORI_RICEVITORE; h++)
                            {
                                if ((myLib.general.ConvertAny2Any(_ram.Ricevitore_viaradio[IDRicevitoreFisico].prg_sensori_ricevitore[h].data1.ToString(), 10, 16).PadLeft(2, '0') +
                                    myLib.general.ConvertAny2Any(_ram.Ricevitore_viaradio[IDRicevitoreFisico].prg_sensori_ricevitore[h].data2.ToString(), 10, 16).PadLeft(2, '0') +
                                    myLib.general.ConvertAny2Any(_ram.Ricevitore_viaradio[IDRicevitoreFisico].prg_sensori_ricevitore[h].data3.ToString(), 10, 16).PadLeft(2, '0')).PadLeft(8, '0') == SN.ToUpper())
                                {
                                    OldPos = h;
                                    return true;

                                }
                            }
                        }
                    }
                }
            }
            return _EsisteSerialNumber;
        }

        /// <summary>
        /// Enrolls one device by hand and returns true only when every step gets through. The
        /// receiver must be flagged in Radiointerfaces, Brand must be "0", EsisteSerialNumber must
        /// find no entry with this serial, AggiungiDispositivoInConf must succeed and, for keys, a
        /// free key number must exist. A serial already present on any receiver gives false with
        /// nothing written. Exceptions, for example from a short SerialNumber or an address that
        /// doesn't fit in a byte, are not caught here and reach the caller.
        /// </summary>
        public bool ArruolamentoManuale(general.Tag_RAM_Globale _ram, frmAggiungiDispositivi_QRCode.prg_dispositivi_QRCOde Dispositivo, String sAree, frmMain Mainform)
        {
            Byte[] arrTipoOggetto = new Byte[2];
            general.t_InfoDispositivo_Ricevitore tMyDevice;
            tMyDevice = new general.t_InfoDispositivo_Ricevitore();
            bool retVal = false;
            bool myFlag;
            Byte PrimaPosizioneLibera = 0;

            Int32 PosCont = 0;
            bool RicevitoreConfermato = false;
#region ControlloDispositiviManuali
            // IDRicevitoreVR is split into byte and bit of the Radiointerfaces bitmap: receiver 11
            // is bit 3 of byte 1.
            if (myLib.general.IsBitSet(_ram.Radiointerfaces[Dispositivo.IDRicevitoreVR / 8], (Convert.ToByte(Dispositivo.IDRicevitoreVR % 8))))
            {
                RicevitoreConfermato = true;
            }
#endregion
            if (RicevitoreConfermato)
            {
                // Fills arrTipoOggetto with the values that become TipoDispositivo (element 0) and
                // SottotipoDispositivo (element 1) below; every later branch keys off these two
                // bytes.
                general.ConvertiTipoPeriferica(Dispositivo.TipoPerifierica, ref arrTipoOggetto);

                // Seriale Costruttore
                // Se TAG Seriale non è certificato (Brand = 0) 
                if (Dispositivo.Brand == "0")
                {
                    // PrimaPosizioneLibera only receives the OldPos of a match here; it is
                    // overwritten with the real free slot further down.
                    if (!EsisteSerialNumber(Dispositivo.IDRicevitoreVR, _ram, Dispositivo.SerialNumber, arrTipoOggetto[0], ref PrimaPosizioneLibera))
                    {
                        // AggiungiDispositivoInConf runs before any slot is chosen; when it
                        // returns false the method ends with false and nothing is sent to the
                        // receiver.
                        if (AggiungiDispositivoInConf(_ram, ref Dispositivo, Mainform))
                        {
                            tMyDevice.TipoDispositivo = arrTipoOggetto[0];
                            tMyDevice.SottotipoDispositivo = arrTipoOggetto[1];
                            // SN1 to SN3 are parsed as hex from characters 2–3, 4–5 and 6–7 of
                            // SerialNumber, skipping the first two. For example, 0012AB05 gives
                            // 0x12 = 18, 0xAB = 171 and 0x05 = 5, the reverse of the string
                            // EsisteSerialNumber builds. A SerialNumber shorter than eight
                            // characters makes Substring throw.
                            tMyDevice.SN1 = Convert.ToByte(myLib.general.ConvertAny2Any(Dispositivo.SerialNumber.Substring(2, 2), 16, 10));
                            tMyDevice.SN2 = Convert.ToByte(myLib.general.ConvertAny2Any(Dispositivo.SerialNumber.Substring(4, 2), 16, 10));
                            tMyDevice.SN3 = Convert.ToByte(myLib.general.ConvertAny2Any(Dispositivo.SerialNumber.Substring(6, 2), 16, 10));
                            tMyDevice.IndirizzoOggetto = Convert.ToByte(Dispositivo.Indirizzo);
                            tMyDevice.IndirizzoProxi = Convert.ToByte(Dispositivo.IDRicevitoreVR);
                            tMyDevice.NumeroOggetto = DeterminaNumeroDispositivo_Ricevitore(_ram, Convert.ToByte(Dispositivo.IDRicevitoreVR), tMyDevice.TipoDispositivo, tMyDevice.SottotipoDispositivo);
                            tMyDevice.Descrizione = Dispositivo.Descrizione;
                            tMyDevice.FW_Decina = 0xff;
                            tMyDevice.FW_Unita = 0xff;
                            tMyDevice.FW_Decimo = 0xff;
                            tMyDevice.FW_Centesimo = 0xff;
                            // Brand can only be "0" on this path, so it is stored as 0.
                            tMyDevice.Brand = Convert.ToByte(Dispositivo.Brand);
                            tMyDevice.Modello = 0;

                            // The free slot is chosen here, after the configuration step. The same
                            // index goes to SalvaDispositivo_BufferDispositivi for non-key types
                            // and to ConfermaAutoEnroll. For type 4 it indexes the key table,
                            // otherwise the sensor table.
                            PrimaPosizioneLibera = DeterminaPrimaPosizioneLibera_BufferDispositivi_Chiavi(_ram, Convert.ToByte(Dispositivo.IDRicevitoreVR), arrTipoOggetto);
                            tMyDevice.Pos = PrimaPosizioneLibera;
                            Byte Indirizzo = 0x00;

                            // perifriche filiari: rel retr, 24kRP, Uscita BUS
                            if (arrTipoOggetto[0] != 6 && arrTipoOggetto[0] != 7 && arrTipoOggetto[0] != 5 && arrTipoOggetto[0] != 4 && arrTipoOggetto[0] != 14 && arrTipoOggetto[0] != 16)

                            {
                                // The address is made receiver-relative for every type except 4,
                                // 5, 6, 7, 14 and 16, and except type 15 with subtype 1, 2 or 4.
                                // Those keep Indirizzo at 0, so subtype 15/4 below stores T1 = 0.
                                if ((arrTipoOggetto[0] != 15 || arrTipoOggetto[1] != 1) &&
                                    (arrTipoOggetto[0] != 15 || arrTipoOggetto[1] != 2) &&
                                    (arrTipoOggetto[0] != 15 || arrTipoOggetto[1] != 4))
                                {
                                    // The address is reduced by 0x0A + 5*IDRicevitoreVR: receiver
                                    // 2 with address 23 gives 23 - (10 + 10) = 3. A result below 0
                                    // or above 255 makes Convert.ToByte throw OverflowException.
                                    Indirizzo = Convert.ToByte(Dispositivo.Indirizzo - (0x0A + (Dispositivo.IDRicevitoreVR * 5)));
                                }
                            }


                            // tipologia starts at 0, and that is the TipoEnroll ConfermaAutoEnroll
                            // receives for the types the switch leaves alone.
                            Byte tipologia = 0;
                            byte[] Aree;
                            UInt16 KeyPos;

                            // Sets the T1–T3 fields and tipologia, which ConfermaAutoEnroll sends
                            // as TipoEnroll. Most listed types put the address in T1 and 255 in T2
                            // and T3 with tipologia 2. Type 6 gives 4, types 5 and 7 give 8, type
                            // 14 gives 2 and keys give 1. The types grouped with default keep
                            // tipologia 0 and leave T1–T3 untouched.
                            switch (arrTipoOggetto[0])
                            {
                                case 12: // "00H":
                                    tMyDevice.T1 = Indirizzo;
                                    tMyDevice.T2 = 255;
                                    tMyDevice.T3 = 255;
                                    tipologia = 2;
                                    break;
                                case 13: // "00J":
                                    tMyDevice.T1 = Indirizzo;
                                    tMyDevice.T2 = 255;
                                    tMyDevice.T3 = 255;
                                    tipologia = 2;
                                    break;
                                case 10: // "00D":
                                    tMyDevice.T1 = Indirizzo;
                                    tMyDevice.T2 = 255;
                                    tMyDevice.T3 = 255;
                                    tipologia = 2;
                                    break;
                                case 8: // "00C":
                                    tMyDevice.T1 = Indirizzo;
                                    tMyDevice.T2 = 255;
                                    tMyDevice.T3 = 255;
                                    tipologia = 2;
                                    break;
                                case 3: // "004":
                                    tMyDevice.T1 = 255;
                                    tMyDevice.T2 = 255;
                                    tMyDevice.T3 = 255;

                                    // PosCont is declared 0 and not changed in this method, so
                                    // case 0 is taken and T1 receives the address.
                                    switch (PosCont)
                                    {
                                        case 0: tMyDevice.T1 = Indirizzo; break;
                                        case 1: tMyDevice.T2 = Indirizzo; break;
                                        case 2: tMyDevice.T3 = Indirizzo; break;
                                    }
                                    tipologia = 2;
                                    break;
                                case 48: // "025":
                                    tMyDevice.T1 = Indirizzo;
                                    tMyDevice.T2 = 255;
                                    tMyDevice.T3 = 255;
                                    tipologia = 2;
                                    break;
                                case 9: // "009":
                                case 25: // "R04":
                                    tMyDevice.T1 = Indirizzo;
                                    tMyDevice.T2 = 255;
                                    tMyDevice.T3 = 255;
                                    tipologia = 2;
                                    break;
                                case 11: // "00L":
                                    tMyDevice.T1 = Indirizzo;
                                    tMyDevice.T2 = 255;
                                    tMyDevice.T3 = 255;
                                    tipologia = 2;
                                    break;			    
                                case 6: // "00X":
                                    tipologia = 4;
                                    break;
                                case 5: // "00Y":
                                case 7: // "00Z":
                                    tipologia = 8;
                                    break;
                                case 14: // "00M":
                                    tipologia = 2;
                                    break;
                                // Keys go through the key table instead of the device buffer, and
                                // a free key number is requested first. If
                                // DeterminaPrimaChiaveLibera returns MAX_NUM_CHIAVI or more, the
                                // method returns false at once. By then AggiungiDispositivoInConf
                                // has already run, and ConfermaAutoEnroll is not sent.
                                case 4:  // "005":
                                    Aree = null;
                                    KeyPos = DeterminaPrimaChiaveLibera(Convert.ToByte(Dispositivo.IDRicevitoreVR));
                                    if (KeyPos >= general.MAX_NUM_CHIAVI) return false;
                                    // Aree is assigned only when KeyEnroll_SN returns 0. Otherwise
                                    // it stays null and the reads below throw
                                    // NullReferenceException, which ArruolaSensori_ViaRadio's
                                    // catch turns into false.
                                    KeyEnroll_SN(Dispositivo.SerialNumber, 3, Convert.ToByte(Dispositivo.IDRicevitoreVR), KeyPos, ref Aree);
                                    // A blank description leaves the stored key description
                                    // unchanged.
                                    if (tMyDevice.Descrizione.Trim() != "") _ram.Descrizioni.chiavi[KeyPos].descrizione = tMyDevice.Descrizione;
                                    for (int i = 0; i < _ram.User_Key_Acquisite.Length; i++)
                                    {
                                        // User_Key_Acquisite is taken from the reply starting at
                                        // offset 126, so with the 254-byte reply it can have at
                                        // most 128 elements before the read runs past the end.
                                        _ram.User_Key_Acquisite[i] = Aree[126 + i];
                                    }
                                    for (int i = 0; i < _ram.Chiavi.Length; i++)
                                    {
                                        // The reply's first bytes form a bitmap with one bit per
                                        // key. Bit i%8 of byte i/8 is copied into bit 7 of that
                                        // key's byte_opzioni, so key 10 takes bit 2 of Aree[1].
                                        myFlag = myLib.general.IsBitSet(Aree[i / 8], Convert.ToByte(i % 8));
                                        _ram.Chiavi[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Chiavi[i].opzioni.byte_opzioni, 7, myFlag);
                                    }
                                    // The key serials and this receiver's key buffer are then read
                                    // back from the panel into _ram.
                                    LeggiKeySerial(ref _ram);
                                    LeggiRicevitore_BufferChiavi(ref _ram, Convert.ToByte(Dispositivo.IDRicevitoreVR));
                                    tipologia = 1;
                                    break;
                                case 15:
                                    switch (arrTipoOggetto[1])
                                    {
                                        case 1: // TSH61_P
                                            tipologia = 0;
                                            break;
                                        case 2: // TSH71_A
                                            tipologia = 8;
                                            break;
                                        case 3: // TSH7i_P
                                            tMyDevice.T1 = Indirizzo;
                                            tMyDevice.T2 = 255;
                                            tMyDevice.T3 = 255;
                                            tipologia = 2;
                                            break;
                                        case 4: // TSH7i_A
                                            tMyDevice.T1 = Indirizzo;
                                            tMyDevice.T2 = 255;
                                            tMyDevice.T3 = 255;
                                            tipologia = 2;
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                                case 2: // "003": // Tastiera RP
                                case 16: // "00F": // Tastiera WLS
                                case 17: // "0I0": // Tastiera Max
                                case 18: // "R08": // Tastiera Play
                                case 19: // "R09": // Tastiera Touch
                                case 20: // "00Q": // Tastiera FW
                                case 21: // "00R": // Tastiera e-pad
                                case 22: // "00S": // Tastiera KIO
                                case 23: // "00U": // Tastiera VR
                                case 24: // "R06": // Tastiera VR
                                default:
                                    break;
                            }

                            // Non-key devices are packed into a 65-byte record and stored at the
                            // free slot found above. Keys skip this step, having gone through
                            // KeyEnroll_SN in the switch, and are confirmed with tipologia 1.
                            if (arrTipoOggetto[0] != 4)
                            {
                                byte[] MyBuffer = new byte[65];
                                PreparaBuffer_BufferDispositivi(ref MyBuffer, tMyDevice, arrTipoOggetto);
                                SalvaDispositivo_BufferDispositivi(MyBuffer, Convert.ToByte(Dispositivo.IDRicevitoreVR), PrimaPosizioneLibera);
                            }
                            else
                            {
                                tipologia = 1;
                            }

                            // TipoOp 0 is sent with the slot index. The byte ConfermaAutoEnroll
                            // returns is not inspected, so reaching this line makes the result
                            // true.
                            ConfermaAutoEnroll(Convert.ToByte(Dispositivo.IDRicevitoreVR), 0, arrTipoOggetto[0], tipologia, PrimaPosizioneLibera);

                            retVal = true;
                        }
                        else
                        {
                            retVal = false;
                        }
                    }
                }
                else
                {
                    retVal = false;
                }
            }
            else
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Refreshes the class field _ram from the panel through a fixed sequence of reads. It
        /// stops at the first read that returns false, leaving the later parts of _ram as they
        /// were. Mainform's progress bars are passed by reference to the reads that report
        /// progress.
        /// </summary>
        public bool LeggiInformazioniEnroll(frmMain Mainform)
        {
            bool Ret = true;

            if (!LeggiTerminali(ref _ram, ref Mainform.toolStripProgressBar2)) { return false; }
            if (!LeggiPrgGenericTerm(ref _ram, 0xffff, ref Mainform.toolStripProgressBar1)) { return false; }
            if (!LeggiExpanderConfigurati(ref _ram)) { return false; }
            if (!LeggiProxiConfigurati(ref _ram, ref Mainform.toolStripProgressBar2)) { return false; }
            if (!FindRadioInterface(ref _ram, ref Mainform.toolStripProgressBar2)) { return false; }
            if (!FindRadioExpander(ref _ram, ref Mainform.toolStripProgressBar2)) { return false; }
            if (!LeggiTastiereConfigurate(ref _ram, ref Mainform.toolStripProgressBar2)) { return false; }
            if (!LeggiTastiere(ref _ram, 0xffff, ref Mainform.toolStripProgressBar2)) { return false; }
            if (!LeggiDescrizioniTastiere(ref _ram, 0xffff, ref Mainform.toolStripProgressBar2)) { return false; }
            if (!LeggiWLSDevice_Tastiere(ref _ram)) { return false; }
            if (!LeggiSireneConfigurate(ref _ram)) { return false; }
            if (!LeggiDescrizioniSirene(ref _ram, 0xffff, ref Mainform.toolStripProgressBar2)) { return false; }
            if (!LeggiWLSDevice_Sirene(ref _ram)) { return false; }
            if (!LeggiTapparelleConfigurate(ref _ram)) { return false; }
            if (!LeggiTapparelle(ref _ram, 0xffff, ref Mainform.toolStripProgressBar2)) { return false; }
            if (!LeggiDescrizioniTapparelle(ref _ram, 0xffff, ref Mainform.toolStripProgressBar2)) { return false; }
            if (!LeggiWLSDevice_Tapparelle(ref _ram)) { return false; }
            if (!LeggiDescrizioniNebbiogeni(ref _ram, 0xffff, ref Mainform.toolStripProgressBar2)) { return false; }
            if (!LeggiWLSDevice_Nebbiogeni(ref _ram)) { return false; }


            if (!LeggiNebbiogeniConfigurati(ref _ram)) { return false; }
            if (!LeggiNebbiogeni(ref _ram, 0xffff, ref Mainform.toolStripProgressBar2)) { return false; }

            if (!LeggiUserKeyAcquisite(ref _ram)) { return false; }
            // LeggiRicevitoriViaRadio runs last and walks whatever Radiointerfaces the earlier
            // reads left in _ram. It returns nothing, so it can't turn the result to false.
            LeggiRicevitoriViaRadio(Mainform);

            return Ret;
        }

        /// <summary>
        /// Probes the link by opening the connection and sending a one-byte request: command 0x22
        /// over the cloud, or get_enable_status on the direct transport. It returns true only when
        /// that call returns 0. A connection that doesn't open gives false without sending
        /// anything.
        /// </summary>
        public bool MyTestLettura()
        {

            Byte[] MyBuffer = new Byte[1];
            Byte[] MyBufferRet = null;
            Int32 TCPoMyBufferSize = 0;
            Personal.personalSettings myPers = new Personal.personalSettings();


            if (ApriConnessione() == 0)
            {
                if (_DatiSeriale.TipoComm == (int)enum_cloudSerialPort.CloudPort)
                {
                    TCPoMyBufferSize = 1;
                    MyBufferRet = new byte[TCPoMyBufferSize];
                    if (new MyCloud().PrimeCommand(myPers.prime_Url_Api_Cloud, myPers.prime_Url_Data_Cloud, 0x22, 1, MyBuffer,
                        ref MyBufferRet, _DatiSeriale.IDCentraleCloud, ref (_datiglob.HandleCloud), _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]) == 0)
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
                    if (get_enable_status(MyBuffer, 1) == 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }

                }
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// Waits a fixed 2000 ms whatever the argument, then probes with MyTestLettura in a loop.
        /// The loop ends when a probe succeeds or millisecondi have passed since the end of that
        /// sleep. There is no pause between probes and the last probe can run past the limit, so
        /// MySleep(5000) takes at least 2 s and about 7 s plus one probe at most.
        /// </summary>
        public void MySleep(double millisecondi)
        {
            System.Threading.Thread.Sleep(2000);
            DateTime t = DateTime.Now;
            Boolean loop = true;
            Double Timeout = millisecondi;
            Boolean MyConn = false;
            while (loop)
            {
                MyConn = MyTestLettura();
                // The loop ends when the time is exceeded or a probe succeeded; | evaluates both
                // operands, which are plain booleans here.
                loop = !((DateTime.Now.Subtract(t).TotalMilliseconds) > (Timeout) | MyConn);
            }
        }

        /// <summary>
        /// Tells receiver IDRic to confirm an enrollment. It returns 0 on success, 1 when the
        /// transport call returns nonzero and 0xFF when the connection doesn't open. The request
        /// holds IDRic, TipoOp and TipoEnroll in bytes 0–2, then a bitmap with one bit set for
        /// Posizione. Keys (TipoDisp 4) use the bitmap starting at byte 3; other devices use a
        /// second bitmap that starts indice bytes later.
        /// </summary>
        public byte ConfermaAutoEnroll(byte IDRic, byte TipoOp, byte TipoDisp, byte TipoEnroll, byte Posizione)
        {
            byte[] MyBuffer;
            byte[] MyBufferRet;
            byte ret = 0xFF;
            Int32 TCPoMyBufferSize = 26;
            Int32 TCPoMyBufferRetSize = 4;
            // indice is the byte length reserved for the key bitmap: MAX_NUM_CHIAVI_BS100_BS200/8
            // in integer division plus one, so a limit of 100 would give 12 + 1 = 13.
            Int32 indice = Convert.ToInt32((general.MAX_NUM_CHIAVI_BS100_BS200 / 8) + 1);
            if (ApriConnessione() == 0)
            {
                if (_DatiSeriale.TipoComm == (int)enum_cloudSerialPort.CloudPort)
                {
                    MyBuffer = new Byte[TCPoMyBufferSize];
                    MyBufferRet = new Byte[TCPoMyBufferRetSize];
                    MyBuffer[0] = IDRic;
                    MyBuffer[1] = TipoOp;
                    MyBuffer[2] = TipoEnroll;
                    if (TipoDisp == 4)
                    {
                        // Sets bit Posizione%8 of byte 3 + Posizione/8, so key slot 10 sets bit 2
                        // of byte 4. The cloud request is 26 bytes, so the chosen byte must lie
                        // below index 26 or an IndexOutOfRangeException is thrown.
                        MyBuffer[3 + Posizione / 8] = myLib.general.SetBit(MyBuffer[3 + (Posizione / 8)], Convert.ToByte(Posizione % 8), true);
                    }
                    else
                    {
                        // Non-key slots are shifted by indice: with indice 13, sensor slot 10 sets
                        // bit 2 of byte 3 + 13 + 1 = 17.
                        MyBuffer[3 + indice + Posizione / 8] = myLib.general.SetBit(MyBuffer[3 + ((indice) + Posizione / 8)], Convert.ToByte(Posizione % 8), true);
                    }
                    ret = new MyCloud().PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, 0x51, TCPoMyBufferRetSize, MyBuffer,
                        ref MyBufferRet, this._DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[this._DatiSeriale.UserNameCloud]);
                    // Any nonzero cloud result is folded into 1, so callers see only 0 or 1 once
                    // the connection opened.
                    if (ret == 0)
                    {
                        ret = 0;
                    }
                    else
                    {
                        ret = 1;
                    }
                }
                else
                {
                    // The direct transport gets a 4000-byte buffer with the same layout as the
                    // cloud request.
                    MyBuffer = new Byte[4000];
                    MyBuffer[0] = IDRic;
                    MyBuffer[1] = TipoOp;
                    MyBuffer[2] = TipoEnroll;
                    if (TipoDisp == 4)
                    {
                        MyBuffer[3 + Posizione / 8] = myLib.general.SetBit(MyBuffer[3 + Posizione / 8], Convert.ToByte(Posizione % 8), true);
                    }
                    else
                    {
                        MyBuffer[3 + indice + Posizione / 8] = myLib.general.SetBit(MyBuffer[3 + (indice + Posizione / 8)], Convert.ToByte(Posizione % 8), true);
                    }
                    int esito = wls_confirm_auto_enroll(MyBuffer, 3);

                    // The port is closed after the call whatever wls_confirm_auto_enroll returned.
                    close_port();
                    if (esito == 0)
                    {
                        ret = 0;
                    }
                    else
                    {
                        ret = 1;
                    }
                    close_port();
                }
            }
            return ret;
        }

        /// <summary>
        /// Reads every receiver flagged in _ram.Radiointerfaces into _ram with LeggiRicevitore_ALL.
        /// It uses the same bitmap rule as EsisteSerialNumber: bit j of byte i is receiver j + 8*i,
        /// kept only below MAX_NUM_PROXI.
        /// </summary>
        public void LeggiRicevitoriViaRadio(frmMain _frmMain)
        {
            for (int i = 0; i < _ram.Radiointerfaces.Length; i++)
            {
                for (byte j = 0; j < 8; j++)
                {
                    if ((myLib.general.IsBitSet(_ram.Radiointerfaces[i], j)) && ((j + (8 * i))) < general.MAX_NUM_PROXI)
                    {
                        LeggiRicevitore_ALL(ref _ram, Convert.ToByte(j + (8 * i)), ref _frmMain.toolStripProgressBar1);
                    }
                }
            }
        }

        /// <summary>
        /// Enrolls the listed devices one after another and stops at the first that returns false.
        /// Devices enrolled before it stay enrolled, since nothing here undoes them. An empty list
        /// gives true, and any exception, such as one from a malformed serial number, ends the loop
        /// with false.
        /// </summary>
        public bool ArruolaSensori_ViaRadio(ref general.Tag_RAM_Globale _ram, List<frmAggiungiDispositivi_QRCode.prg_dispositivi_QRCOde> ListaDispositivi, frmMain _frmMain, frmAggiungiDispositivi_QRCode _frmAggiungiDispositivi_QRCode)
        {
            bool retVal = true;
            try
            {


                for (int i = 0; i < ListaDispositivi.Count(); i++)
                {
                    retVal = ArruolamentoManuale(_ram, ListaDispositivi[i], "", _frmMain);
                    if (!retVal)
                    {
                        break;
                    }
                }
            }
            catch (Exception)
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Sends the QR codes of the devices marked IsToAssignAddress, with their requested
        /// addresses, in one request and copies the first 30 bytes of the reply into
        /// ArrayResAddress. It returns true only when the transport call returns 0 and reply byte
        /// 0x1E is 0. ArrayResAddress is still replaced when the call succeeds but that byte is
        /// nonzero. A PortaSeriale of 255 returns false before any connection is attempted, and
        /// exceptions give false.
        /// </summary>
        public bool AssegnaIndirizzoDispositivoBus(List<frmAggiungiDispositivi_QRCode.prg_dispositivi_QRCOde> ListaDispositivi, ref byte[] ArrayResAddress)
        {
            byte[] MyBufferRet = null;
            byte[] MyBuffer;
            Int32 TCPoMyBufferSize = 0;
            byte[] MyBufferResp = null;
            bool retVal = false;
            byte[] sBuff;
            // The query is deferred and runs in the foreach below. Devices are sent in descending
            // TipoPerifierica order, which fixes each device's record position in the request.
            var ListaOrdinataPerTipo = from L in ListaDispositivi where L.IsToAssignAddress select L into x orderby x.TipoPerifierica descending select x;

            if (this.PortaSeriale == 255) { return false; }
            try
            {
                if (this.ApriConnessione() == 0)
                {
                    int TCPoMyBufferRetSize = 800;
                    TCPoMyBufferSize = 0x1b0;
                    MyBufferRet = new Byte[TCPoMyBufferSize];
                    MyBufferResp = new Byte[TCPoMyBufferSize];
                    MyBuffer = new Byte[TCPoMyBufferRetSize];
                    Int32 pos_conta = 0;
                    // Each device takes a 20-byte record at 20*pos_conta: QR code ASCII from
                    // offset 0, zeros at 14–15, Indirizzo low then high byte at 16–17, and
                    // Indirizzo_2 low then high at 18–19. For example, the second device starts at
                    // byte 20 and its Indirizzo 0x0105 lands at byte 36 = 0x05 and byte 37 = 0x01.
                    // A QR code longer than 14 bytes has its tail overwritten by those fields, and
                    // the 800-byte buffer holds at most 40 records.
                    foreach (var fdl in ListaOrdinataPerTipo)
                    {
                        sBuff = new ASCIIEncoding().GetBytes(fdl.CodiceQR);                        
                        for(int i =0; i < sBuff.Length; i++)
                        {
                            MyBuffer[(20 * pos_conta) + i] = sBuff[i];
                        }                        
                        MyBuffer[(20 * pos_conta) + 14] = 0;
                        MyBuffer[(20 * pos_conta) + 15] = 0;
                        MyBuffer[(20 * pos_conta) + 16] = (byte)(fdl.Indirizzo);
                        MyBuffer[(20 * pos_conta) + 17] = (byte)(fdl.Indirizzo >> 8);
                        MyBuffer[(20 * pos_conta) + 18] = (byte)(fdl.Indirizzo_2);
                        MyBuffer[(20 * pos_conta) + 19] = (byte)(fdl.Indirizzo_2 >> 8);
                        pos_conta++;
                    }

                    if (this._DatiSeriale.TipoComm == (int)enum_cloudSerialPort.CloudPort)
                    {
                        // On the cloud path the reply comes back in MyBufferRet, and 0x1B0 = 432
                        // bytes of it are copied to MyBufferResp.
                        if (new MyCloud().PrimeCommand(this._MyPers.prime_Url_Api_Cloud, this._MyPers.prime_Url_Data_Cloud, 0x65, TCPoMyBufferSize, MyBuffer,
                            ref MyBufferRet, this._DatiSeriale.IDCentraleCloud, ref this._datiglob.HandleCloud, this._datiglob.ClientIDCloud, this._datiglob.TokenCloud[this._DatiSeriale.UserNameCloud]) == 0)
                        {
                            for (int pos = 0; pos < TCPoMyBufferSize; pos++)
                            {
                                MyBufferResp[pos] = MyBufferRet[pos];
                            }
                            retVal = true;
                        }
                        else
                        {
                            retVal = false;
                        }
                    }
                    else
                    {
                        // The direct call works on MyBuffer in place, so the first 432 bytes of
                        // that same buffer are taken as the reply.
                        if (qr_address_assign(MyBuffer, 3) == 0)
                        {
                            for (int pos = 0; pos < TCPoMyBufferSize; pos++)
                            {
                                MyBufferResp[pos] = MyBuffer[pos];
                            }

                            retVal = true;
                        }
                        else
                        {
                            retVal = false;
                        }
                    }
                }
                else
                {
                    retVal = false;
                }
                // ChiudiPorta runs after either transport path and also when the connection did
                // not open.
                this.ChiudiPorta(); 
                if (retVal)
            {
                retVal = MyBufferResp[0x1e] == 0;
                    ArrayResAddress = new Byte[0x1e];
                    for (int i = 0; i < 0x1e; i++)
                {

                         ArrayResAddress[i] = MyBufferResp[i];
                        
                    }
                }
            }
            catch
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Sends command 0x65 with an all-zero 232-byte request over the cloud, or passes the same
        /// empty buffer to qr_address_assign on the direct transport. On a zero result it copies
        /// the 232-byte reply into a new RetArray. The result is the PrimeCommand value on the
        /// cloud path, 0 or 1 on the direct path, and 1 when the connection doesn't open. RetArray
        /// is left untouched unless the result is 0.
        /// </summary>
        public byte Broadcast_SerialNumber(ref byte[] RetArray)
        {
            byte ret = 0;
            byte[] MyBufferRet = null;
            byte[] MyBuffer;
            byte[] USB_Transport_new_buffer = null;
            Int32 TCPoMyBufferRetSize = 0;
            Personal.personalSettings myPers = new Personal.personalSettings();

            new ASCIIEncoding();

            if (ApriConnessione() == 0)
            {
                TCPoMyBufferRetSize = 232;
                MyBufferRet = new Byte[TCPoMyBufferRetSize];
                USB_Transport_new_buffer = new Byte[TCPoMyBufferRetSize];

                if (_DatiSeriale.TipoComm == (int)enum_cloudSerialPort.CloudPort)
                {
                    MyBuffer = new Byte[TCPoMyBufferRetSize];
                    ret = new MyCloud().PrimeCommand(myPers.prime_Url_Api_Cloud, myPers.prime_Url_Data_Cloud, 0x65, TCPoMyBufferRetSize, MyBuffer,
                        ref MyBufferRet, _DatiSeriale.IDCentraleCloud, ref (_datiglob.HandleCloud), _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);
                    // The cloud reply is copied before ret is examined, so the copy expects
                    // MyBufferRet to still hold 232 bytes after the call, whatever its result.
                    for (int pos = 0; pos < TCPoMyBufferRetSize; pos++)
                    {
                        USB_Transport_new_buffer[pos] = MyBufferRet[pos];
                    }
                }
                else
                {
                    MyBuffer = new Byte[TCPoMyBufferRetSize];

                    if (qr_address_assign(MyBuffer, 3) == 0)
                    {
                        {
                            ret = 0;
                            for (int pos = 0; pos < TCPoMyBufferRetSize; pos++)
                            {
                                USB_Transport_new_buffer[pos] = MyBuffer[pos];
                            }
                        }
                    }
                    else
                    {
                        ret = 1;
                    }
                    // Only the direct path closes the port in this method.
                    close_port();
                }

            }
            else
            {
                ret = 1;
            }
            if (ret == 0)
            {
                //Elabora dati

                RetArray = (byte[])USB_Transport_new_buffer.Clone();

            }
            return ret;
        }

        /// <summary>
        /// Maps a three-character code, as AssegnaIndirizzoDispositivoBus takes from the start of
        /// SN, to the type byte written into the address request. The code is trimmed and
        /// upper-cased first, so " 00d" gives 0x0C. Unknown codes fall to default and return 0x00,
        /// the same value as the first group, and a null code throws.
        /// </summary>
        public Byte GetTipoPeriferica(string codice)
        {
            switch (codice.Trim().ToUpperInvariant())
            {
                case "001":     // JOLLY RP/C
                case "002":     // MINIJOLLY RP/C
                case "00H":     // JOLLY IAME RP/C
                case "00X":     // MOTOX
                case "00Y":     // OPEN X
                case "00Z":     // OPEN X
                case "010":     // JOLLY IOS RP/C
                    return 0x00;
                case "003":     // KEYRP/U
                case "004":     // KEYRP/TU
                case "00J":     // TOUCH
                case "00L":     // MINITOUCH
                case "00Q":     // FREEWAVE
                case "00R":     // shotover
                case "00S":     // KIO
                case "00T":     // KIO
                case "00U":     // Virtual Remote Control
                case "R06":     // Virtual Remote Control
                    return 0x01;
                case "000":     // JOLLY RP/U
                case "00B":     // MINIJOLLY RP/U
                case "00C":     // JOLLY RP/R
                case "00G":     // MINIJOLLY RP/R
                case "00V":     // MINIJOLLY IP ISO
                    return 0x02;
                case "R11":     // OPERTAUTOMATICA
                case "005":     // CHIAVE PROGRAMMATA
                case "R05":     // TRASCONDER RADIO
                case "00I":     // FW R/R KEY
                case "R07":     // VIRTUAL DEVICE
                    return 0x04;
                case "013":     // MAGNETIC
                case "006":     // ROLLING
                case "007":     // K-BOX
                case "00N":     // iBOX
                    return 0x06;
                case "00W":     // SIRINXX
                    return 0x08;
                case "009":     // solar
                    return 0x0B;
                case "008":     // OUTDOOR
                case "00D":     // PIR /C
                    return 0x0C;
                case "R10":     // ONBOARD DEVICE
                case "00A":     // IR TOUCH
                    return 0x0D;
                case "I13":     // TSH7i A
                    return 0x0F;
                case "00F":     // WLS Keypad
                    return 0x10;
                default:
                    return 0x00;
            }
        }

        /// <summary>
        /// Assigns a bus address to one device identified by SN in a single 232-byte request and
        /// returns the whole reply in ArrayResAddress. The result is true only when the transport
        /// call returns 0 and reply byte 0x20 is 0. A PortaSeriale of 255 returns false at once,
        /// and exceptions give false, including one from an SN shorter than three characters.
        /// </summary>
        public bool AssegnaIndirizzoDispositivoBus(string SN, int Indirizzo, ref byte[] ArrayResAddress)
        {
            byte[] MyBufferRet = null;
            byte[] MyBuffer;
            Int32 TCPoMyBufferSize = 0;
            byte[] MyBufferResp = null;
            bool retVal = false;
            byte[] sBuff;

            if (this.PortaSeriale == 255) { return false; }
            try
            {
                if (this.ApriConnessione() == 0)
                {
                    TCPoMyBufferSize = 232;
                    MyBufferRet = new Byte[TCPoMyBufferSize];
                    MyBufferResp = new Byte[TCPoMyBufferSize];
                    MyBuffer = new Byte[TCPoMyBufferSize];


                    sBuff = new ASCIIEncoding().GetBytes(SN);
                    for (int i = 0; i < sBuff.Length; i++)
                    {
                        MyBuffer[i] = sBuff[i];
                    }
                    // Request layout: SN as ASCII from byte 0, zeros at 14–15, the
                    // GetTipoPeriferica type at 16, the low byte of Indirizzo at 17, the fixed
                    // values 0xFF and 0x3C at 18–19, and 1 at 0x20. Only the low byte of Indirizzo
                    // is sent, so 300 goes out as 44, and an SN longer than 14 bytes is
                    // overwritten from byte 14 on.
                    MyBuffer[14] = 0;
                    MyBuffer[15] = 0;
                    MyBuffer[16] = GetTipoPeriferica(SN.Substring(0,3));
                    MyBuffer[17] = (byte)(Indirizzo);
                    MyBuffer[18] = 0xff;
                    MyBuffer[19] = 0x3C;
                    MyBuffer[0x20] = 1;

                    if (_DatiSeriale.TipoComm == (int)enum_cloudSerialPort.CloudPort)
                    {
                        if (new MyCloud().PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, 0x65, TCPoMyBufferSize, MyBuffer,
                            ref MyBufferRet, _DatiSeriale.IDCentraleCloud, ref (_datiglob.HandleCloud), _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]) == 0)
                        {
                            // A Byte counter is wide enough here because the bound is 232.
                            for (Byte pos = 0; pos < TCPoMyBufferSize; pos++)
                            {
                                MyBufferResp[pos] = MyBufferRet[pos];
                            }
                            retVal = true;
                        }
                        else
                        {
                            retVal = false;
                        }
                    }
                    else
                    {
                        // The direct call works on MyBuffer in place. Byte 0x20 was set to 1
                        // above, so the success test below passes only if the call has rewritten
                        // it to 0.
                        if (qr_address_assign(MyBuffer, 3) == 0)
                        {
                            for (int pos = 0; pos < TCPoMyBufferSize; pos++)
                            {
                                MyBufferResp[pos] = MyBuffer[pos];
                            }

                            retVal = true;
                        }
                        else
                        {
                            retVal = false;
                        }
                    }
                    this.ChiudiPorta();
                    if (retVal)
                    {
                        // ArrayResAddress receives all 232 reply bytes even when byte 0x20 is
                        // nonzero and the result is false.
                        retVal = MyBufferResp[0x20] == 0;
                        ArrayResAddress = new Byte[TCPoMyBufferSize];
                        for (int pos = 0; pos < TCPoMyBufferSize; pos++)
                        {

                            ArrayResAddress[pos] = MyBufferResp[pos];

                        }
                    }
                }
                else
                {
                    retVal = false;
                }
            }
            catch
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Sends key command 0x50 with modo in byte 0, quale_proxy in byte 1 and quale_chiave
        /// little-endian in bytes 2–3, so key 300 goes out as 0x2C, 0x01. It returns 0 on success,
        /// 1 when the connection or the direct call fails, and the PrimeCommand value on the cloud
        /// path. RetArray is replaced with a copy of the 254-byte reply only when the result is 0.
        /// </summary>
        public byte KeyEnroll(byte modo, byte quale_proxy, ushort quale_chiave, ref byte[] RetArray)
        {
            byte retVal = 0;
            byte[] MyBufferRet = null;
            byte[] MyBuffer;
            byte[] USB_Transport_new_buffer = null;
            Int32 TCPoMyBufferRetSize = 0;
            Personal.personalSettings myPers = new Personal.personalSettings();

            new ASCIIEncoding();

            if (ApriConnessione() == 0)
            {
                TCPoMyBufferRetSize = 254;
                MyBufferRet = new Byte[TCPoMyBufferRetSize];
                USB_Transport_new_buffer = new Byte[TCPoMyBufferRetSize];

                // Both paths build the same four-byte header in a 254-byte buffer. The cloud path
                // reads the reply from MyBufferRet, while the direct path reads it from MyBuffer
                // itself after key_enroll.
                if (_DatiSeriale.TipoComm == (int)enum_cloudSerialPort.CloudPort)
                {
                    MyBuffer = new Byte[254];

                    MyBuffer[0] = (byte)(modo);
                    MyBuffer[1] = (byte)(quale_proxy);
                    MyBuffer[2] = (byte)(quale_chiave);
                    MyBuffer[3] = (byte)(quale_chiave >> 8);

                    retVal = new MyCloud().PrimeCommand(myPers.prime_Url_Api_Cloud, myPers.prime_Url_Data_Cloud, 0x50, TCPoMyBufferRetSize, MyBuffer,
                        ref MyBufferRet, _DatiSeriale.IDCentraleCloud, ref (_datiglob.HandleCloud), _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);
                    for (int pos = 0; pos < TCPoMyBufferRetSize; pos++)
                    {
                        USB_Transport_new_buffer[pos] = MyBufferRet[pos];
                    }
                }
                else
                {

                    MyBuffer = new Byte[254];

                    MyBuffer[0] = (byte)(modo);
                    MyBuffer[1] = (byte)(quale_proxy);
                    MyBuffer[2] = (byte)(quale_chiave);
                    MyBuffer[3] = (byte)(quale_chiave >> 8);

                    if (key_enroll(MyBuffer, 3) == 0)
                    {
                        {
                            retVal = 0;
                            for (int pos = 0; pos < TCPoMyBufferRetSize; pos++)
                            {
                                USB_Transport_new_buffer[pos] = MyBuffer[pos];
                            }
                        }
                    }
                    else
                    {
                        retVal = 1;
                    }
                    close_port();
                }
            }
            else
            {
                retVal = 1;
            }
            if (retVal == 0)
            {
                // RimuoviChiave reads this copy at offsets 0xFC–0xFD, the last two of its 254
                // bytes.
                RetArray = (byte[])USB_Transport_new_buffer.Clone();
            }

            return retVal;
        }

        /// <summary>
        /// Sends the same request as KeyEnroll with the key's serial added: bytes 4–6 hold the
        /// three bytes parsed from SN, and byte 7 holds SNTIPO, which stays 0. ArruolamentoManuale
        /// calls it with modo 3 and reads the key bitmap and the bytes from offset 126 out of the
        /// reply.
        /// </summary>
        public byte KeyEnroll_SN(string SN, byte modo, byte quale_proxy, ushort quale_chiave, ref byte[] RetArray)
        {
            byte retVal = 0;
            byte SN1 = 0;
            byte SN2 = 0;
            byte SN3 = 0;
            byte SNTIPO = 0;
            byte[] MyBufferRet = null;
            byte[] MyBuffer;
            byte[] USB_Transport_new_buffer = null;
            Int32 TCPoMyBufferRetSize = 0;
            Personal.personalSettings myPers = new Personal.personalSettings();
            new ASCIIEncoding();

            // The serial is parsed before the connection is opened, so an SN shorter than eight
            // characters throws before any traffic; 0012AB05 gives 18, 171 and 5.
            SN1 = Convert.ToByte(myLib.general.ConvertAny2Any(SN.Substring(2, 2), 16, 10));
            SN2 = Convert.ToByte(myLib.general.ConvertAny2Any(SN.Substring(4, 2), 16, 10));
            SN3 = Convert.ToByte(myLib.general.ConvertAny2Any(SN.Substring(6, 2), 16, 10));

            if (ApriConnessione() == 0)
            {
                TCPoMyBufferRetSize = 254;
                MyBufferRet = new Byte[TCPoMyBufferRetSize];
                USB_Transport_new_buffer = new Byte[TCPoMyBufferRetSize];


                if (_DatiSeriale.TipoComm == (int)enum_cloudSerialPort.CloudPort)
                {
                    MyBuffer = new Byte[254];

                    MyBuffer[0] = (byte)(modo);
                    MyBuffer[1] = (byte)(quale_proxy);
                    MyBuffer[2] = (byte)(quale_chiave);
                    MyBuffer[3] = (byte)(quale_chiave >> 8);
                    MyBuffer[4] = (byte)(SN1);
                    MyBuffer[5] = (byte)(SN2);
                    MyBuffer[6] = (byte)(SN3);
                    MyBuffer[7] = (byte)(SNTIPO);

                    retVal = new MyCloud().PrimeCommand(myPers.prime_Url_Api_Cloud, myPers.prime_Url_Data_Cloud, 0x50, TCPoMyBufferRetSize, MyBuffer,
                        ref MyBufferRet, _DatiSeriale.IDCentraleCloud, ref (_datiglob.HandleCloud), _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);
                    for (int pos = 0; pos < TCPoMyBufferRetSize; pos++)
                    {
                        USB_Transport_new_buffer[pos] = MyBufferRet[pos];
                    }
                }
                else
                {
                    MyBuffer = new Byte[254];

                    MyBuffer[0] = (byte)(modo);
                    MyBuffer[1] = (byte)(quale_proxy);
                    MyBuffer[2] = (byte)(quale_chiave);
                    MyBuffer[3] = (byte)(quale_chiave >> 8);
                    MyBuffer[4] = (byte)(SN1);
                    MyBuffer[5] = (byte)(SN2);
                    MyBuffer[6] = (byte)(SN3);
                    MyBuffer[7] = (byte)(SNTIPO);

                    if (key_enroll(MyBuffer, 3) == 0)
                    {
                        {
                            retVal = 0;
                            for (int pos = 0; pos < TCPoMyBufferRetSize; pos++)
                            {
                                USB_Transport_new_buffer[pos] = MyBuffer[pos];
                            }
                        }
                    }
                    else
                    {
                        retVal = 1;
                    }
                    close_port();
                }
            }
            else
            {
                retVal = 1;
            }
            if (retVal == 0)
            {
                RetArray = (byte[])USB_Transport_new_buffer.Clone();
            }

            return retVal;
        }


        /// <summary>
        /// Removes key IDChiave by sending KeyEnroll mode 0x04 with quale_proxy 0, between
        /// Programmazione_ON_OFF("ON") and Programmazione_ON_OFF("OFF"). It returns true only when
        /// the command returns 0 and the 16-bit little-endian value at reply bytes 0xFC–0xFD is 0.
        /// For example, bytes 0x00, 0x00 give 0 and true, while 0x01, 0x00 give 1 and false.
        /// </summary>
        public bool RimuoviChiave(ushort IDChiave, ref byte[] RetArray)
        {

            bool retVal = false;
            Programmazione_ON_OFF("ON");
            // RetArray is replaced only when KeyEnroll succeeds, so the reply is read only then.
            if (KeyEnroll(0x04, 0, IDChiave, ref RetArray) == 0 && ((ushort)(RetArray[0xfc] + (RetArray[0xfd] << 8))) == 0)
            {
                retVal = true;
            }

            // LeggiUserKeyEnabled refreshes _ram and programming is switched OFF whatever the
            // outcome, since the method has no early return.
            LeggiUserKeyEnabled(ref _ram);
            Programmazione_ON_OFF("OFF");

            return retVal;

        }

        #endregion
    }
}
