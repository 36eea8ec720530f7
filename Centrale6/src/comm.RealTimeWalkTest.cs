/*
 * Reads live alarm-panel state into caller-supplied structures and fills network settings in _ram
 * from configuration files. The readers open the connection with ApriConnessione, then either send
 * a request through MyCloud.PrimeCommand when _DatiSeriale.TipoComm is 4, or use the local read
 * routines (read_stato_terminali, read_status, read_d_d, walk_test). Most return 0 on success and
 * 1 on failure. Terminal state is decoded from a fixed layout of 10 bytes per terminal starting at
 * byte 14, with two zones per terminal. The private Pulisci methods reset groups of _ram fields to
 * defaults, and the Carica methods fill some of them by regex from ntpclient.conf and inadyn.conf.
 */
using System;
using System.IO;
using System.Windows.Forms;
using myLib;
using globaldef;
using Personal;
using System.Text;

using static myLib.general;

namespace Centrale6
{
    public partial class Comm
    {
        /// <summary>
        /// Metodo per richiedere lo stato terminali
        /// </summary>
        /// <param name="ZoneRealTime"></param>
        /// <returns></returns>
        public byte ZoneRealTime(ref general.T_Terminali_RealTime[] ZoneRealTime)
        {
            ///Definizioni sono fatte per i pacchetti BIG DATA
            Byte[] stato = new Byte[general.MAX_NUM_TERMINALI * 30 + 6]; //qui ci metto il numero massimo di terminali moltiplicato il numero massimo
            Byte[] stato2 = new Byte[general.MAX_NUM_TERMINALI * 30 + 6]; //qui ci metto il numero massimo di terminali moltiplicato il numero massimo
            // Starts at 0xff, and that is the value returned when ApriConnessione does not return
            // 0, because neither branch below then runs.
            Byte stat = 0xff;

            //qui ci metto il numero massimo di terminali moltiplicato il numero massimo
            //di bytes per terminale.
            //6 sono i byte per i terminali virtuali
            int i = 0;
            // Terminal k of a block begins at byte 14 + 10*k of the reply, so the first 14 bytes
            // are never decoded as terminal data; for example, the fourth terminal (k = 3) starts
            // at byte 44.
            Byte start_of_terminal = 14;
            Byte terminal_size = 10;
            // Reply size for one cloud chunk: 14 header bytes plus 20 terminals of 10 bytes gives
            // exactly 14 + 200 = 214, so a chunk of 20 fits with no spare bytes.
            int P_TERM_REQ = 214;
            // Each cloud request covers at most 20 terminals; the full range of terminals plus
            // fixed outputs is split into chunks of this size.
            int MAX_TERMINALI_CHIEDIBILI = 20;
            int i_terminali = 0;
            int terminali_parziali = 0;
            // Length of the request buffer: byte 0 carries the command byte, bytes 6 to 9 carry
            // the start and end addresses, and bytes 1 to 5 stay zero.
            int ind = 10;
            int adrStart = 0;
            int adrEnd = 0;
            if (this.ApriConnessione() == 0)
            {
                // TipoComm 4 selects the cloud path, which reads in chunks; any other value reads
                // every terminal in one local call.
                if (_DatiSeriale.TipoComm == 4)
                {
                    MyCloud cloud = new MyCloud();
                    //Questi sono i terminali parziali... poi bisogna fare il resto della divisione
                    terminali_parziali = (general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) / MAX_TERMINALI_CHIEDIBILI;
                    int resto_per_last = (general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) % MAX_TERMINALI_CHIEDIBILI;
                    for (i_terminali = 0; i_terminali < terminali_parziali; i_terminali++)
                    {
                        // Fresh buffers for every chunk, so bytes from an earlier reply are never
                        // decoded again as part of a later one.
                        stato = new Byte[P_TERM_REQ];
                        stato2 = new Byte[ind];
                        // The range is half-open, [adrStart, adrEnd): chunk 1 covers terminals 20
                        // to 39, and adrEnd is 40.
                        adrStart = i_terminali * MAX_TERMINALI_CHIEDIBILI;
                        adrEnd = adrStart + MAX_TERMINALI_CHIEDIBILI;
                        stato2[0] = 0x74;
                        // Both addresses are written as 16-bit little-endian values, low byte
                        // first; adrStart 300 becomes 0x2C at byte 6 and 0x01 at byte 7.
                        stato2[6] = Convert.ToByte(adrStart & 0xFF);
                        stato2[7] = Convert.ToByte((adrStart & 0xFF00) >> 8);
                        stato2[8] = Convert.ToByte(adrEnd & 0xFF);
                        stato2[9] = Convert.ToByte((adrEnd & 0xFF00) >> 8);
                        // Cloud request with command 7 that expects P_TERM_REQ reply bytes in
                        // stato. The access token is looked up in TokenCloud by the current cloud
                        // user name, and HandleCloud is passed by reference so the call can update
                        // it. A return of 0 means the reply is usable.
                        stat = cloud.PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud,
                            7, P_TERM_REQ, stato2, ref stato, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);
                        if (stat == 0)
                        {
                            for (i = adrStart; i < adrEnd; i++)
                            {
                                // Position of the terminal inside this chunk, from 0 to 19, so the
                                // byte cast never truncates here.
                                byte idx = (byte)(i - adrStart);
                                // Offset of this terminal's 10-byte record inside the chunk reply.
                                int start = Convert.ToInt32(terminal_size * idx + start_of_terminal);
                                // Record bytes 0 and 1 are the type and the analog value, copied
                                // unchanged.
                                ZoneRealTime[i].Tipo = stato[start + 0];
                                ZoneRealTime[i].val_analogico = stato[start + 1];
                                // Byte 2 holds zone 0's flags in bits 0 to 5, each stored as 1 or
                                // 0. Bits 6 and 7 and byte 3 are not read, and byte 4 is zone 0's
                                // state.
                                ZoneRealTime[i].zone[0].zone_answ_flags.mem_allarme = Convert.ToByte(IsBitSet(stato[start + 2], 0) == true ? 1 : 0);
                                ZoneRealTime[i].zone[0].zone_answ_flags.mem_sabotaggio = Convert.ToByte(IsBitSet(stato[start + 2], 1) == true ? 1 : 0);
                                ZoneRealTime[i].zone[0].zone_answ_flags.mem_corto = Convert.ToByte(IsBitSet(stato[start + 2], 2) == true ? 1 : 0);
                                ZoneRealTime[i].zone[0].zone_answ_flags.abilitata = Convert.ToByte(IsBitSet(stato[start + 2], 3) == true ? 1 : 0);
                                ZoneRealTime[i].zone[0].zone_answ_flags.esclusa = Convert.ToByte(IsBitSet(stato[start + 2], 4) == true ? 1 : 0);
                                ZoneRealTime[i].zone[0].zone_answ_flags.test = Convert.ToByte(IsBitSet(stato[start + 2], 5) == true ? 1 : 0);
                                ZoneRealTime[i].zone[0].stato = stato[start + 4];
                                // Zone 1 uses the same layout two bytes further on: flags in byte
                                // 6 and state in byte 8. Bytes 5, 7 and 9 of the record are not
                                // decoded.
                                ZoneRealTime[i].zone[1].zone_answ_flags.mem_allarme = Convert.ToByte(IsBitSet(stato[start + 6], 0) == true ? 1 : 0);
                                ZoneRealTime[i].zone[1].zone_answ_flags.mem_sabotaggio = Convert.ToByte(IsBitSet(stato[start + 6], 1) == true ? 1 : 0);
                                ZoneRealTime[i].zone[1].zone_answ_flags.mem_corto = Convert.ToByte(IsBitSet(stato[start + 6], 2) == true ? 1 : 0);
                                ZoneRealTime[i].zone[1].zone_answ_flags.abilitata = Convert.ToByte(IsBitSet(stato[start + 6], 3) == true ? 1 : 0);
                                ZoneRealTime[i].zone[1].zone_answ_flags.esclusa = Convert.ToByte(IsBitSet(stato[start + 6], 4) == true ? 1 : 0);
                                ZoneRealTime[i].zone[1].zone_answ_flags.test = Convert.ToByte(IsBitSet(stato[start + 6], 5) == true ? 1 : 0);
                                ZoneRealTime[i].zone[1].stato = stato[start + 8];
                            }
                            // Lets the WinForms message loop run between chunk requests, so the
                            // window keeps responding during a read that takes several round
                            // trips.
                            Application.DoEvents();
                        }
                        else
                        {
                            // A failed chunk ends the read, so later chunks and the remainder
                            // are not requested.
                            stat = 1;
                            return (stat);
                        }
                    }
                    // Request for the last, partial chunk. It is sent even when resto_per_last is
                    // 0; then adrEnd equals adrStart and the decode loop below does nothing.
                    stato = new Byte[P_TERM_REQ];
                    stato2 = new Byte[ind];
                    // Continues right after the last full chunk; with 2 full chunks and a
                    // remainder of 5 this asks for terminals 40 to 44.
                    adrStart = terminali_parziali * MAX_TERMINALI_CHIEDIBILI;
                    adrEnd = adrStart + resto_per_last;
                    stato2[0] = 0x74;
                    stato2[6] = Convert.ToByte(adrStart & 0xFF);
                    stato2[7] = Convert.ToByte((adrStart & 0xFF00) >> 8);
                    stato2[8] = Convert.ToByte(adrEnd & 0xFF);
                    stato2[9] = Convert.ToByte((adrEnd & 0xFF00) >> 8);
                    stat = cloud.PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud,
                         7, P_TERM_REQ, stato2, ref stato, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);
                    // Same decoding as the full-chunk loop. idx restarts at 0, so terminal 40 is
                    // read from byte 14 of this reply.
                    if (stat == 0)
                    {
                        for (i = adrStart; i < adrEnd; i++)
                        {
                            byte idx = (byte)(i - adrStart);
                            int start = Convert.ToInt32(terminal_size * idx + start_of_terminal);
                            ZoneRealTime[i].Tipo = stato[start + 0];
                            ZoneRealTime[i].val_analogico = stato[start + 1];
                            ZoneRealTime[i].zone[0].zone_answ_flags.mem_allarme = Convert.ToByte(IsBitSet(stato[start + 2], 0) == true ? 1 : 0);
                            ZoneRealTime[i].zone[0].zone_answ_flags.mem_sabotaggio = Convert.ToByte(IsBitSet(stato[start + 2], 1) == true ? 1 : 0);
                            ZoneRealTime[i].zone[0].zone_answ_flags.mem_corto = Convert.ToByte(IsBitSet(stato[start + 2], 2) == true ? 1 : 0);
                            ZoneRealTime[i].zone[0].zone_answ_flags.abilitata = Convert.ToByte(IsBitSet(stato[start + 2], 3) == true ? 1 : 0);
                            ZoneRealTime[i].zone[0].zone_answ_flags.esclusa = Convert.ToByte(IsBitSet(stato[start + 2], 4) == true ? 1 : 0);
                            ZoneRealTime[i].zone[0].zone_answ_flags.test = Convert.ToByte(IsBitSet(stato[start + 2], 5) == true ? 1 : 0);
                            ZoneRealTime[i].zone[0].stato = stato[start + 4];
                            ZoneRealTime[i].zone[1].zone_answ_flags.mem_allarme = Convert.ToByte(IsBitSet(stato[start + 6], 0) == true ? 1 : 0);
                            ZoneRealTime[i].zone[1].zone_answ_flags.mem_sabotaggio = Convert.ToByte(IsBitSet(stato[start + 6], 1) == true ? 1 : 0);
                            ZoneRealTime[i].zone[1].zone_answ_flags.mem_corto = Convert.ToByte(IsBitSet(stato[start + 6], 2) == true ? 1 : 0);
                            ZoneRealTime[i].zone[1].zone_answ_flags.abilitata = Convert.ToByte(IsBitSet(stato[start + 6], 3) == true ? 1 : 0);
                            ZoneRealTime[i].zone[1].zone_answ_flags.esclusa = Convert.ToByte(IsBitSet(stato[start + 6], 4) == true ? 1 : 0);
                            ZoneRealTime[i].zone[1].zone_answ_flags.test = Convert.ToByte(IsBitSet(stato[start + 6], 5) == true ? 1 : 0);
                            ZoneRealTime[i].zone[1].stato = stato[start + 8];
                        }
                        Application.DoEvents();

                    }
                    else
                    {
                        // Here a failed final request still returns 1, but the terminals already
                        // decoded from earlier chunks stay in ZoneRealTime.
                        stat = 1;
                    }
                }
                else
                {
                    // The local path asks for every terminal at once into a 16000-byte buffer.
                    // Byte 0 is set to the same command byte used in the cloud request before the
                    // buffer is handed to the read routine.
                    stato = new Byte[16000];
                    stato[0] = 0x74;
                    // Reads with 3 attempts, then closes the port before decoding, so the port is
                    // released even though the data is still to be processed.
                    int esito = read_stato_terminali(stato, 3);
                    close_port();
                    if (esito == 0)
                    {
                        // One contiguous block here, so the offset uses the global index directly;
                        // terminal 25 starts at 10*25 + 14 = 264.
                        for (i = 0; i < general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE; i++)
                        {
                            int start = Convert.ToInt32(terminal_size * i + start_of_terminal);
                            ZoneRealTime[i].Tipo = stato[start + 0];
                            ZoneRealTime[i].val_analogico = stato[start + 1];
                            ZoneRealTime[i].zone[0].zone_answ_flags.mem_allarme = Convert.ToByte(IsBitSet(stato[start + 2], 0) == true ? 1 : 0);
                            ZoneRealTime[i].zone[0].zone_answ_flags.mem_sabotaggio = Convert.ToByte(IsBitSet(stato[start + 2], 1) == true ? 1 : 0);
                            ZoneRealTime[i].zone[0].zone_answ_flags.mem_corto = Convert.ToByte(IsBitSet(stato[start + 2], 2) == true ? 1 : 0);
                            ZoneRealTime[i].zone[0].zone_answ_flags.abilitata = Convert.ToByte(IsBitSet(stato[start + 2], 3) == true ? 1 : 0);
                            ZoneRealTime[i].zone[0].zone_answ_flags.esclusa = Convert.ToByte(IsBitSet(stato[start + 2], 4) == true ? 1 : 0);
                            ZoneRealTime[i].zone[0].zone_answ_flags.test = Convert.ToByte(IsBitSet(stato[start + 2], 5) == true ? 1 : 0);
                            ZoneRealTime[i].zone[0].stato = stato[start + 4];
                            ZoneRealTime[i].zone[1].zone_answ_flags.mem_allarme = Convert.ToByte(IsBitSet(stato[start + 6], 0) == true ? 1 : 0);
                            ZoneRealTime[i].zone[1].zone_answ_flags.mem_sabotaggio = Convert.ToByte(IsBitSet(stato[start + 6], 1) == true ? 1 : 0);
                            ZoneRealTime[i].zone[1].zone_answ_flags.mem_corto = Convert.ToByte(IsBitSet(stato[start + 6], 2) == true ? 1 : 0);
                            ZoneRealTime[i].zone[1].zone_answ_flags.abilitata = Convert.ToByte(IsBitSet(stato[start + 6], 3) == true ? 1 : 0);
                            ZoneRealTime[i].zone[1].zone_answ_flags.esclusa = Convert.ToByte(IsBitSet(stato[start + 6], 4) == true ? 1 : 0);
                            ZoneRealTime[i].zone[1].zone_answ_flags.test = Convert.ToByte(IsBitSet(stato[start + 6], 5) == true ? 1 : 0);
                            ZoneRealTime[i].zone[1].stato = stato[start + 8];
                        }
                        stat = 0;
                    }
                    else
                    {
                        stat = 1;
                    }
                }
            }
            return (stat);

        }

        public byte TimerRealTime(ref general.T_Timer_RealTime TimerRealTime)		// Timer Real Time
        {
            Byte stat1 = 0xff;
            Byte stat2 = 0xff;

            // One bit per timer, rounded up with one extra byte; 64 timers give 64/8 + 1 = 9
            // bytes.
            Byte[] stato = new Byte[general.MAX_NUM_TIMERS / 8 + 1];
            Byte[] stato2 = new Byte[general.MAX_NUM_TIMERS / 8 + 1];

            byte nbyte_timer = Convert.ToByte(general.MAX_NUM_TIMERS / 8 + 1);
            // Two separate reads of the same length: the live timer bits from stato_timers_rt and
            // the enable bits from eep_user_timer_enable. Their status values are combined below.
            stat1 = read_d_d(stato, nbyte_timer, mappaRam.stato_timers_rt, nbyte_timer, 0, 0, PortaSeriale);
            stat2 = read_d_d(stato2, nbyte_timer, mappaRam.eep_user_timer_enable, nbyte_timer, 0xff, 0, PortaSeriale);

            // Both arrays are rebuilt and filled even when a read failed, so callers must check
            // the return value before trusting their contents.
            TimerRealTime.TRTimer = new Byte[nbyte_timer];
            for (byte i = 0; i < nbyte_timer; i++)
            {
                TimerRealTime.TRTimer[i] = stato[i];
            }

            TimerRealTime.ENTimer = new Byte[nbyte_timer];
            for (byte i = 0; i < nbyte_timer; i++)
            {
                TimerRealTime.ENTimer[i] = stato2[i];
            }

            // Only when both reads succeed is 0 returned; any other status from either read
            // becomes 1.
            if (stat1 == 0 && stat2 == 0)
            {
                stat1 = 0;
            }
            else
            {
                stat1 = 1;
            }

            return (stat1);

        }

        public byte GuastiRealTime(ref general.T_Guasti_RealTime GuastiRealTime)		// Guasti Real Time
        {
            Byte stat1 = 0xff;

            Byte[] stato = new Byte[6];
            // Reads 6 bytes of fault state from stato_guasti_rt in one read_d_d call.
            stat1 = read_d_d(stato, 6, mappaRam.stato_guasti_rt, 6, 0, 0, PortaSeriale);

            // Copied even when the read fails; only the return value tells the caller whether the
            // bytes are valid.
            GuastiRealTime.TRGuasti = new Byte[6];
            for (byte i = 0; i < 6; i++)
            {
                GuastiRealTime.TRGuasti[i] = stato[i];
            }

            if (stat1 == 0)
            {
                stat1 = 0;
            }
            else
            {
                stat1 = 1;
            }

            return (stat1);

        }

        /// <summary>
        /// Metodo per richiedere lo stato dei guasti.
        /// </summary>
        /// <param name="GuastiRealTime"></param>
        /// <returns></returns>        
        public byte GuastiRealTime_New(ref general.T_Guasti_RealTime GuastiRealTime)
        {
            Byte stat1 = 0;
            Byte[] str = null;
            Byte[] stato = null;
            Byte[] stato_2 = null;
            ASCIIEncoding encoding = new ASCIIEncoding();
            Byte[] bytes;
            int nbytes = 0;
            // A new personalSettings instance supplies the cloud URLs here, where the other cloud
            // readers use _MyPers.
            Personal.personalSettings pers = new Personal.personalSettings();

            if (this.ApriConnessione() == 0)
            {
                // Both the cloud reply buffer and the staging buffer hold 54 bytes, although only
                // the first 34 staged bytes reach the caller.
                nbytes = 54;
                str = new Byte[nbytes];
                stato_2 = new Byte[nbytes];
                if (_DatiSeriale.TipoComm == 4)
                {
                    int i = 0;
                    // One-byte request payload of 0x00 for the cloud fault request.
                    bytes = new Byte[1];
                    bytes[0] = 0x00;
                    MyCloud mc = new MyCloud();
                    // Cloud command 13 expects nbytes (54) reply bytes in str. On success all of
                    // them are staged in stato_2.
                    stat1 = mc.PrimeCommand(pers.prime_Url_Api_Cloud, pers.prime_Url_Data_Cloud,
                        13, nbytes,
                    bytes, ref str, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud,
                    _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);
                    if (stat1 == 0)
                    {
                        for (i = 0; i < nbytes; i++)
                        {
                            stato_2[i] = str[i];
                        }
                    }
                    else
                    {
                        stat1 = 1;
                    }
                }
                else
                {
                    // The local reply is 34 bytes long, matching the number of bytes handed to the
                    // caller below.
                    stato = new Byte[34];	// 32 *8 guasti, 1 guasto tastiere, 1 guasto sirena esterna copri sirena
                    stato[0] = 0x00;
                    // Reads the status block with 3 attempts; byte 0 was zeroed before the call,
                    // and the port is not closed in this method.
                    if (read_status(stato, 3) == 0)
                    {
                        stat1 = 0;
                        for (int i = 0; i < 34; i++)
                        {
                            stato_2[i] = stato[i];
                        }
                    }
                    else
                    {
                        stat1 = 1;
                    }
                }
            }
            else
            {
                // A failed connection also returns 1, and TRGuasti below is still replaced.
                stat1 = 1;
            }

            // TRGuasti is always replaced by a new 35-byte array, so on any failure the caller
            // gets all zeros instead of its previous contents.
            GuastiRealTime.TRGuasti = new Byte[35];
            if (stat1 == 0)
            {
                for (byte i = 0; i < 34; i++)
                {
                    GuastiRealTime.TRGuasti[i] = stato_2[i];
                }
                // The last byte is not from the panel reply: it is 1 when isNexusSabotato returns
                // true, otherwise 0.
                GuastiRealTime.TRGuasti[34] = Convert.ToByte(isNexusSabotato() == true ? 1 : 0);
            }

            return (stat1);
        }

        /// <summary>
        /// Metodo per richiedere lo stato dei guasti.
        /// DISMESSO
        /// </summary>
        /// <param name="GuastiRealTime"></param>
        /// <returns></returns>        
        public byte _GuastiRealTime_New(ref general.T_Guasti_RealTime GuastiRealTime)
        {
            Byte[] stato = null;
            Byte stat1 = 0xff;

            // Large local reply buffer; only its first 34 bytes are copied out.
            stato = new Byte[4000];
            if (this.ApriConnessione() == 0)
            {
                stato[0] = 0x00;
                Int16 attempts;
                attempts = 3;
                Int32 error;
                error = read_status(stato, attempts);
                close_port();
                if (error == 0)
                {
                    // TRGuasti is replaced only on success, so a failed read leaves the caller's
                    // previous array untouched.
                    GuastiRealTime.TRGuasti = new Byte[34];
                    for (byte i = 0; i < 34; i++)
                    {
                        GuastiRealTime.TRGuasti[i] = stato[i];
                    }
                    stat1 = 0;
                }
                else
                {
                    stat1 = 1;
                }
            }

            // Returns 0xff, not 1, when the connection could not be opened, because stat1 keeps
            // its initial value.
            return (stat1);
        }

        /// <summary>
        /// Metodo per lanciare il walk test
        /// </summary>
        /// <param name="bIsMaggiore_tre"></param>
        /// <param name="stato"></param>
        /// <param name="attempts"></param>
        /// <returns></returns>
        public int my_walk_test(bool bIsMaggiore_tre, byte[] stato, ushort attempts)
        {
            int error;
            // The flag chooses between the two local walk-test routines. The buffer and attempt
            // count are passed through unchanged, and the routine's error code is returned as is,
            // 0 meaning success.
            if (bIsMaggiore_tre)
            {
                error = walk_test(stato, attempts);
            }
            else
            {
                error = walk_test_20x(stato, attempts);
            }
            return error;
        }

        /// <summary>
        /// Metodo per lanciare il prime command del walk test
        /// </summary>
        /// <returns></returns>
        public byte WalkTest_Start()
        {
            Byte stat1 = 0xff;
            Byte[] resp = null;
            Byte[] data;
            int nbytes = 0;

            // Removes the second character of the firmware string and parses the rest as an
            // integer; "3.10" becomes 310, which is >= 300, and "2.05" becomes 205, which is below
            // it. A value that does not parse throws before the connection is opened, even on the
            // cloud path.
            bool bIsMaggioreUgualeTre = (Convert.ToInt32(_ram.firmware.Remove(1, 1)) >= 300);

            if (this.ApriConnessione() == 0)
            {
                MyCloud mc = new MyCloud();

                nbytes = 1;
                resp = new Byte[nbytes];

                // The start request sends payload 0x01 with command 48, where WalkTest_Check sends
                // 0x00 with the same command.
                data = new Byte[1];
                data[0] = 0x01;

                if (_DatiSeriale.TipoComm == 4)
                {
                    // The cloud start expects a 1-byte reply, and stat1 takes the PrimeCommand
                    // status as is.
                    stat1 = mc.PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud,
                        48, nbytes,
                        data, ref resp, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud,
                        _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);
                }
                else
                {
                    // Locally the same one-byte payload goes to the routine picked by firmware
                    // version, with 3 attempts, and any nonzero error becomes 1.
                    if (my_walk_test(bIsMaggioreUgualeTre, data, 3) == 0)
                    {
                        stat1 = 0;
                    }
                    else
                    {
                        stat1 = 1;
                    }
                }
            }
            else
            {
                stat1 = 1;
            }
            // ChiudiPorta runs on every path, including when ApriConnessione failed.
            ChiudiPorta();
            return stat1;
        }

        /// <summary>
        /// Metodo per richiedere le zone da walk test
        /// </summary>
        /// <param name="WTZoneRealTime">out Byte[]</param>
        /// <returns>Byte(0==OK,1==KO)</returns> 
        public byte WalkTest_Check(ref general.T_WalkTEst_RealTime WTZoneRealTime)
        {
            Byte stat1 = 0xff;
            Byte[] resp = null;
            Byte[] data;
            int nbytes = 0;

            bool bIsMaggioreUgualeTre = (Convert.ToInt32(_ram.firmware.Remove(1, 1)) >= 300);

            if (this.ApriConnessione() == 0)
            {
                // Two bits per zone plus one extra byte; 128 zones give 256/8 + 1 = 33 bytes.
                nbytes = (general.MAX_NUM_ZONE * 2) / 8 + 1;
                resp = new Byte[nbytes];

                // Allocated before the branch, so on a failed cloud or local read the caller gets
                // a zero-filled array of the right size.
                WTZoneRealTime.TRWTZone = new Byte[nbytes];

                if (_DatiSeriale.TipoComm == 4)
                {
                    MyCloud mc = new MyCloud();

                    data = new Byte[1];
                    data[0] = 0x00;

                    // Cloud command 48 with payload 0x00 fills resp. resp is copied whatever the
                    // status, and the status is returned without being normalized to 1.
                    stat1 = mc.PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud,
                        48, nbytes,
                    data, ref resp, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud,
                    _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);
                    for (byte i = 0; i < nbytes; i++)
                    {
                        WTZoneRealTime.TRWTZone[i] = resp[i];
                    }
                }

                else
                {
                    // On the local path the same buffer carries the request (byte 0 = 0x00) and
                    // receives the reply, so it is sized to the full reply length and copied out
                    // after the call.
                    data = new Byte[nbytes];
                    data[0] = 0x00;

                    if (my_walk_test(bIsMaggioreUgualeTre, data, 3) == 0)
                    {
                        for (byte i = 0; i < nbytes; i++)
                        {
                            WTZoneRealTime.TRWTZone[i] = data[i];
                        }
                        stat1 = 0;
                    }
                    else
                    {
                        stat1 = 1;
                    }
                }
            }
            else
            {
                stat1 = 1;
            }
            ChiudiPorta();
            return stat1;
        }

        public byte _WalkTest(ref general.T_WalkTEst_RealTime WTZoneRealTime)
        {
            Byte stat1 = 0xff;
            byte nbytes = 0;

            // Same two-bits-per-entry sizing as WalkTest_Check but based on logical terminals;
            // Convert.ToByte throws OverflowException if the result exceeds 255.
            nbytes = Convert.ToByte(general.MAX_NUM_TERMINALI_LOGICI * 2 / 8 + 1);
            Byte[] wt = new Byte[nbytes];

            // Reads the walk-test bitmap straight from walk_test_zones with read_d_d, with no
            // ApriConnessione call and no cloud path.
            stat1 = read_d_d(wt, nbytes, mappaRam.walk_test_zones, nbytes, 0, 0, PortaSeriale);

            // Filled even if the read failed; the caller must check the returned status.
            WTZoneRealTime.TRWTZone = new Byte[nbytes];
            for (byte i = 0; i < nbytes; i++)
            {
                WTZoneRealTime.TRWTZone[i] = wt[i];
            }

            if (stat1 == 0)
            {
                stat1 = 0;
            }
            else
            {
                stat1 = 1;
            }
            return stat1;
        }


        /// <summary>
        /// Metodo per resettare il walk test
        /// </summary>
        /// <returns></returns>
        public byte _WalkTestReset()
        {
            Byte stat1 = 0xff;
            byte nbytes = 0;

            nbytes = Convert.ToByte(general.MAX_NUM_TERMINALI_LOGICI * 2 / 8 + 1);
            // A new byte array is all zeros, so writing it to walk_test_zones clears every
            // walk-test bit over the same length that _WalkTest reads.
            Byte[] wt = new Byte[nbytes];

            // Any nonzero status from write_d_d is returned as 1.
            stat1 = write_d_d(wt, nbytes, mappaRam.walk_test_zones, nbytes, 0, 0, PortaSeriale);

            if (stat1 == 0)
            {
                stat1 = 0;
            }
            else
            {
                stat1 = 1;
            }
            return stat1;
        }
        /// <summary>
        /// Metodo per conoscere il tipo di tastiera (da IDTastiera)
        /// </summary>
        /// <param name="IDTastiera">Byte(0-7) specifica dell'ID della tastiera</param>
        /// <returns>Byte, 0 se la fuzione va in errore</returns>        
        public Byte LeggiTipoTastiera(Byte IDTastiera)
        {
            Byte[] str = new Byte[1];
            Byte tipo = 0;
            if (read_d_d(str, 1, mappaRam.tastiera_tipo, 1, 2, IDTastiera, PortaSeriale) == 0)
            {
                // Keeps bits 3 to 5 of the byte and shifts them down, giving a type from 0 to 7;
                // 0x2A masked with 0x38 is 0x28, and shifted right by 3 that gives 5.
                tipo = Convert.ToByte((str[0] & 0x38) >> 0x3);
            }
            else
            {
                // A failed read also returns 0, so the caller cannot tell it apart from a keyboard
                // of type 0.
                tipo = 0;
            }

            return (tipo);

        }

        /// <summary>
        /// Metodo per conoscere il tipo di tastiera (da IDTastiera) mi torna anche il tipo di tastiera
        /// </summary>
        /// <param name="IDTastiera">Byte(0-7) specifica dell'ID della tastiera</param>
        /// <param name="Tipologia">Byte, 0 se la fuzione/a va in errore la seconda|Byte, 4 se Corpo Unck</param>
        /// <returns></returns>
        public Byte LeggiTipoTastiera(Byte IDTastiera, ref Byte Tipologia)
        {
            Byte stat1 = 0xff;

            Byte[] str = new Byte[1];
            Byte[] str2 = new Byte[7];
            Byte tipo = 0;
            if (read_d_d(str, 1, mappaRam.tastiera_tipo, 1, 2, IDTastiera, PortaSeriale) == 0)
            {
                tipo = Convert.ToByte((str[0] & 0x38) >> 0x3);
            }
            else
            {
                tipo = 0;
            }

            // Second read of 7 bytes from the same device, with the same device type 2 and ID.
            // Tipologia is set from byte 6 only when this read succeeds; otherwise the caller's
            // value stays as it was.
            stat1 = read_d_d(str2, 7, 0x2000, 7, 2, IDTastiera, PortaSeriale);
            if (stat1 == 0)
                Tipologia = str2[6];

            // Only the type from the first read is returned; the status of the second read is
            // visible only through whether Tipologia changed.
            return (tipo);

        }

        /// <summary>
        /// Metodo per controllare la presenza di  device
        /// </summary>
        /// <param name="DevType">Byte, tipo del device a cui chiedere l'informazione</param>
        /// <param name="OrdDevice">Byte, ordinale del device a cui chiedere la presenza</param>
        /// <returns>Bool, true se il device è presente, false se non è presente</returns> 
        public bool VerificaPresenzaDevice(Byte DevType, Byte OrdDevice)
        {
            Byte[] str = new Byte[1];
            Byte stat1 = 0;

            // A port value of 255 returns false before any read is tried.
            if (PortaSeriale == 255)
                return false;

            // Device types 1, 2 and 3 each read one byte, with type 3 reading from e_valori_letti.
            // Any other type leaves stat1 at 0, so the method returns true without reading
            // anything.
            switch (DevType)
            {
                case 2:
                    stat1 = read_d_d(str, 1, 0, 1, 2, OrdDevice, PortaSeriale);
                    break;
                case 3:
                    stat1 = read_d_d(str, 1, mappaRam.e_valori_letti, 1, 3, OrdDevice, PortaSeriale);
                    break;
                case 1:
                    stat1 = read_d_d(str, 1, 0, 1, 1, OrdDevice, PortaSeriale);
                    break;
            }
            // A successful one-byte read is taken as the device being present.
            if (stat1 == 0)
                return true;
            else
                return false;
        }

        #region "scarica dati da ll'indirizzo IP"

        private void PulisciInfoNTP()
        {
            _ram.SmartLan.SyncNTP = false;
            _ram.SmartLan.ServerNTP = "";
            _ram.SmartLan.TimeNTP = "";
        }

        private void CaricaFileNTP(globaldef.globaldatatype DatiGlobali)
        {
            string c;
            try
            {
                // Reads the whole ntpclient.conf from path_data_lan. Any exception, such as a
                // missing file, goes to the catch, which clears server and time but leaves SyncNTP
                // unchanged.
                FileStream f = new FileStream(DatiGlobali.path_data_lan + "ntpclient.conf", FileMode.Open, FileAccess.Read);
                StreamReader sr = new StreamReader(f);
                c = sr.ReadToEnd();
                sr.Close();

                //server="pool.ntp.org"
                //time=600
                //sync=0


                string pattern = @"server=([a-zA-Z0-9\@\.-_\-]+)";
                string pattern1 = @"time=([0-9]+)";
                string pattern2 = @"sync=([0-9])";
                string valtrovato;

                System.Text.RegularExpressions.Match m;

                // Cleared first, so a key missing from the file leaves an empty string.
                _ram.SmartLan.ServerNTP = "";
                _ram.SmartLan.TimeNTP = "";

                //i parametri left-side e right-side la porto già pulita
                m = System.Text.RegularExpressions.Regex.Match(c, pattern);
                // m.ToString() gives the whole matched text, key included, or an empty string when
                // nothing matched; removing quotes and the key prefix leaves the value.
                valtrovato = m.ToString();
                valtrovato = valtrovato.Replace("\"", "");
                valtrovato = valtrovato.Replace("server=", "");
                _ram.SmartLan.ServerNTP = valtrovato.Trim();

                m = System.Text.RegularExpressions.Regex.Match(c, pattern1);
                valtrovato = m.ToString();
                valtrovato = valtrovato.Replace("\"", "");
                valtrovato = valtrovato.Replace("time=", "");
                // For a line time=600 the match is "time=600" and TimeNTP becomes "600".
                _ram.SmartLan.TimeNTP = valtrovato.Trim();

                m = System.Text.RegularExpressions.Regex.Match(c, pattern2);
                valtrovato = m.ToString();
                valtrovato = valtrovato.Replace("\"", "");
                valtrovato = valtrovato.Replace("sync=", "");
                // Only the value "1" turns sync on; "0", any other digit or a missing key give
                // false.
                _ram.SmartLan.SyncNTP = (valtrovato.Trim() == "1");

            }
            catch
            {
                _ram.SmartLan.ServerNTP = "";
                _ram.SmartLan.TimeNTP = "";
            }
        }

        private void PulisciInfoDynDns()
        {
            _ram.SmartLan.DynDNSType = 0;
            _ram.SmartLan.DynDNSDomainName = "";
            _ram.SmartLan.DynDNSUsername = "";
            _ram.SmartLan.DynDNSPassword = "";
            _ram.SmartLan.DynDNSRefresh = "";
        }

        private void CaricaFileDynDns(globaldef.globaldatatype DatiGlobali)
        {
            string c;

            // There is no try here, so a missing or unreadable inadyn.conf throws to the caller
            // and no _ram field is changed.
            FileStream f = new FileStream(DatiGlobali.path_data_lan + "inadyn.conf", FileMode.Open, FileAccess.Read);
            StreamReader sr = new StreamReader(f);
            c = sr.ReadToEnd();
            sr.Close();

            //dyndns_system default@dyndns.org                
            //update_period_sec 1800
            string pattern = @"update_period_sec ([0-9]+)";
            string pattern1 = @"username ([\w\d:#@%/;$()~_?\+-=\\\.,&]+)";
            // The password pattern accepts any character up to the end of the line.
            string pattern2 = @"password ([^\r\n]+)";
            string pattern3 = @"dyndns_system ([a-zA-Z0-9\@\.-_\-]+)";
            string pattern4 = @"alias ([\w\d:#@%/;$()~_?\+-=\\\.,&]+)";
            string valtrovato;
            string pattern5 = @"server-name ([\w\d:#@%/;$()~_?\+-=\\\.,&]+)";

            // Every backslash-space pair becomes a plain space before any pattern runs, so all
            // matches see the unescaped text.
            c = c.Replace(@"\ ", " ");

            System.Text.RegularExpressions.Match m;
            //i parametri left-side e right-side la porto già pulita
            m = System.Text.RegularExpressions.Regex.Match(c, pattern);
            valtrovato = m.ToString();
            valtrovato = valtrovato.Replace("\"", "");
            valtrovato = valtrovato.Replace("update_period_sec ", "");
            // update_period_sec 1800 gives DynDNSRefresh "1800"; with no match it becomes an empty
            // string.
            _ram.SmartLan.DynDNSRefresh = valtrovato;

            m = System.Text.RegularExpressions.Regex.Match(c, pattern1);
            valtrovato = m.ToString();
            valtrovato = valtrovato.Replace("\"", "");
            valtrovato = valtrovato.Replace("username ", "");
            // The username is stored after removing quotes and the key text; an empty string means
            // the key was not found.
            _ram.SmartLan.DynDNSUsername = valtrovato;

            m = System.Text.RegularExpressions.Regex.Match(c, pattern2);
            valtrovato = m.ToString();
            valtrovato = valtrovato.Replace("\"", "");
            valtrovato = valtrovato.Replace("password ", "");
            // The password keeps every character to the end of its line except double quotes,
            // which are stripped like the other values.
            _ram.SmartLan.DynDNSPassword = valtrovato;

            m = System.Text.RegularExpressions.Regex.Match(c, pattern5);
            valtrovato = m.ToString();
            valtrovato = valtrovato.Replace("\"", "");
            // The server-name entry is checked first: an exact match on one specific host selects
            // type 5, and dyndns_system is then not examined at all.
            if (valtrovato == "server-name dns.panelcloud.example")
            {
                _ram.SmartLan.DynDNSType = 5;
            }
            else
            {
                m = System.Text.RegularExpressions.Regex.Match(c, pattern3);
                valtrovato = m.ToString();
                valtrovato = valtrovato.Replace("\"", "");

                // The switch compares the whole matched text, key included, with quotes removed.
                // Known providers map to types 1 to 4, with two spellings each for types 1 and 4;
                // anything else, including no match, gives 0.
                switch (valtrovato)
                {
                    case "dyndns_system dyndns@dyndns.org":
                    case "dyndns_system default@dyndns.org":
                        _ram.SmartLan.DynDNSType = 1;
                        break;
                    case "dyndns_system default@freedns.afraid.org":
                        _ram.SmartLan.DynDNSType = 2;
                        break;
                    case "dyndns_system default@no-ip.com":
                        _ram.SmartLan.DynDNSType = 3;
                        break;
                    case "dyndns_system custom@http_svr_basic_auth":
                    case "system custom@http_srv_basic_auth":  // Bug in the old inadyn3 configuration file manager
                        _ram.SmartLan.DynDNSType = 4;
                        break;
                    default:
                        _ram.SmartLan.DynDNSType = 0;
                        break;
                }
            }

            m = System.Text.RegularExpressions.Regex.Match(c, pattern4);
            valtrovato = m.ToString();
            valtrovato = valtrovato.Replace("\"", "");
            valtrovato = valtrovato.Replace("alias ", "");
            // The alias value becomes the domain name; it is read whatever provider type was
            // chosen above.
            _ram.SmartLan.DynDNSDomainName = valtrovato;

        }

        private void PulisciInfoEmailSmartLan_Timeout_SSL()
        {
            // The defaults are strings: a timeout of "60" and every TLS, STARTTLS and
            // authentication option "off".
            _ram.SmartLan.MailTimeout = "60";
            _ram.SmartLan.MailTLSSSL = "off";
            _ram.SmartLan.MailSTARTTLS = "off";
            _ram.SmartLan.MailChkAuth = "off";
        }

        private void PulisciInfoMaps()
        {
            // Every map slot is marked absent, with -1 in its solution and map IDs and its file
            // data set to null.
            for (int i = 0; i < general.MAX_MAPS; i++)
            {
                _ram.Map[i].Presente = false;
                _ram.Map[i].IDSoluzione = -1;
                _ram.Map[i].Img = "";
                _ram.Map[i].IDMap = -1;
                _ram.Map[i].File = null;
                _ram.Map[i].FileName = "";
            }
            // Every map-object slot gets the same absent markers, with position and size zeroed
            // and all ten file fields set to null.
            for (int i = 0; i < general.MAX_MAP_OBJECTS; i++)
            {
                _ram.MapObject[i].Presente = false;
                _ram.MapObject[i].IDSoluzione = -1;
                _ram.MapObject[i].Img = "";
                _ram.MapObject[i].IDMap = -1;
                _ram.MapObject[i].Type = "";
                _ram.MapObject[i].Agent = -1;
                _ram.MapObject[i].Panel = -1;
                _ram.MapObject[i].Link = -1;
                _ram.MapObject[i].PosX = 0;
                _ram.MapObject[i].PosY = 0;
                _ram.MapObject[i].SizeH = 0;
                _ram.MapObject[i].SizeW = 0;
                _ram.MapObject[i].File = null;
                _ram.MapObject[i].File2 = null;
                _ram.MapObject[i].File3 = null;
                _ram.MapObject[i].File4 = null;
                _ram.MapObject[i].File5 = null;
                _ram.MapObject[i].File6 = null;
                _ram.MapObject[i].File7 = null;
                _ram.MapObject[i].File8 = null;
                _ram.MapObject[i].File9 = null;
                _ram.MapObject[i].File10 = null;
                _ram.MapObject[i].FileName = "";
            }
        }

        private void PulisciInfoEmailSmartLan()
        {
            _ram.SmartLan.ObjectEmailMessage = "";
            _ram.SmartLan.MailServerAddress = "";
            _ram.SmartLan.MailServerPort = "";
            _ram.SmartLan.MailSender = "";
            // The address book is reset over 20 entries, with 1-based IDs: entry 0 gets ID 1.
            for (short idx = 0; idx < 20; idx++)
            {
                _ram.SmartLan.AddressBook[idx].ID = (short)(idx + 1);
                _ram.SmartLan.AddressBook[idx].Nome = "";
                _ram.SmartLan.AddressBook[idx].EMail = "";
            }

            // For each event, the A and R e-mail entries get 1-based IDs and empty text; they
            // differ only in Mode, 0 for EMailA and 1 for EMailR.
            for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
            {
                _ram.SmartLan.EMailA[i].ID = i + 1;
                _ram.SmartLan.EMailA[i].Sel = false;
                _ram.SmartLan.EMailA[i].Mode = 0;
                _ram.SmartLan.EMailA[i].Address = 0;
                _ram.SmartLan.EMailA[i].Subject = "";
                _ram.SmartLan.EMailA[i].Body = "";
                _ram.SmartLan.EMailA[i].InsLog = false;
                _ram.SmartLan.EMailA[i].Attachment = "";
                _ram.SmartLan.EMailR[i].ID = i + 1;
                _ram.SmartLan.EMailR[i].Sel = false;
                _ram.SmartLan.EMailR[i].Mode = 1;
                _ram.SmartLan.EMailR[i].Address = 0;
                _ram.SmartLan.EMailR[i].Subject = "";
                _ram.SmartLan.EMailR[i].Body = "";
                _ram.SmartLan.EMailR[i].InsLog = false;
                _ram.SmartLan.EMailR[i].Attachment = "";
            }
        }

        private void PulisciInfoOnvif()
        {
            // When the camera array is null nothing is reset; otherwise each existing entry is
            // cleared in place and the array keeps its length.
            if (_ram.TelecamereOnvif != null)
            {
                for (int i = 0; i < _ram.TelecamereOnvif.Length; i++)
                {
                    _ram.TelecamereOnvif[i].id = 0;
                    _ram.TelecamereOnvif[i].descrizione = "";
                    _ram.TelecamereOnvif[i].ip = "";
                    _ram.TelecamereOnvif[i].porta = 0;
                    _ram.TelecamereOnvif[i].username = "";
                    _ram.TelecamereOnvif[i].password = "";
                    _ram.TelecamereOnvif[i].profile_token = "";
                    _ram.TelecamereOnvif[i].profile_name = "";
                    _ram.TelecamereOnvif[i].freq = 0;
                    _ram.TelecamereOnvif[i].pre = 0;
                    _ram.TelecamereOnvif[i].post = 0;
                    _ram.TelecamereOnvif[i].snapshot_uri = "";
                    _ram.TelecamereOnvif[i].stream_uri = "";
                    _ram.TelecamereOnvif[i].isSSL = false;
                    _ram.TelecamereOnvif[i].sProfiliLetti = "";
                }
            }
        }

        #region KNX
        private void PulisciInfoKNX()
        {
            _ram.SmartLan.KNX.Enabled = false;
            // Default gateway values. The fixed addresses are placeholders, and 3671 is the
            // standard KNXnet/IP port.
            _ram.SmartLan.KNX.gw_ip = "1.1.1.1";
            _ram.SmartLan.KNX.gw_port = 3671;
            _ram.SmartLan.KNX.gw_knx = "0.0.0";
            _ram.SmartLan.KNX.gw_indirizzoSync = "0.0.0.0";
            _ram.SmartLan.KNX.code = 0;
            _ram.SmartLan.KNX.polling = 1000;
            _ram.SmartLan.KNX.hb = 30000;
            // The mapping lists are set to empty arrays, not null, so code that reads their Length
            // after a reset does not fail.
            _ram.SmartLan.KNX.commenti = new string[] { };
            _ram.SmartLan.KNX.Centrale2KNX = new string[] { };
            _ram.SmartLan.KNX.Centrale2KNX_AttRip = new string[] { };
            _ram.SmartLan.KNX.Centrale2KNX_Sync = new bool[] { };
            _ram.SmartLan.KNX.KNX2Centrale = new string[] { };
        }

        private void PulisciInfoApikey()
        {
            // The API key is turned off and emptied, while isHttps and isDisabilitatoDisarmo both
            // default to true.
            _ram.SmartLan.ApiKey.Enabled = false;
            _ram.SmartLan.ApiKey.ApiKey = "";
            _ram.SmartLan.ApiKey.CodeApiKey = 0;
            _ram.SmartLan.ApiKey.isHttps = true;
            _ram.SmartLan.ApiKey.isDisabilitatoDisarmo = true;
        }
        #endregion

        private void PulisciInfoWebApp()
        {
            // Resets only the HTTPS setting of the web app, to false.
            _ram.SmartLan.HTTPS = false;
        }

        #endregion
    }
}
