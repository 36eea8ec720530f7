/*
 * Drives one alarm panel through one of two transports: the native libdriver.dll for serial (type
 * "0") and TCP (types "1" and "2") links, or the MyCloud helper when the type is "4". The
 * constructor stores the address, credentials, serial port number and the shared global data.
 * ApriConnessione turns these into an open_port call, and each public operation calls it first,
 * then branches on _TipoConnessione to either a libdriver export or a MyCloud PrimeCommand/read_d
 * request. Memory reads go through read_d_d or read_d_d_1, which first map the address to a device
 * address and, for the cloud, split large reads into packets. Outcomes reach the user as
 * MessageBox texts looked up by number in _DatiGlobali.StringheGlobali.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using myLib;
using System.Runtime.InteropServices;
using System.Threading;
using IxraVex;
using Centrale5;
using Personal;

namespace IxraVex
{
    /// <summary>
    /// The libdriver exports take no connection handle, so the open port lives inside the native
    /// library rather than in this object; this class only keeps the settings used to reopen it.
    /// </summary>
    class Comm_SmartLiving
    {
        /// <summary>
        /// Host part of _Address as ASCII bytes, rebuilt by every TCP call to ApriConnessione and
        /// passed to open_port as the hostname argument.
        /// </summary>
        private byte[] ipaddress;
        private byte[] User;
        private byte[] Pass;
        /// <summary>
        /// COM port number handed to open_port as its port argument on serial links; methods that
        /// take a "COMn" string overwrite it with n, so "COM3" becomes 3.
        /// </summary>
        private byte bSeriale;

         //Tipo di parametro della read_d
        const byte EEPROM = 0xFF;
        const byte EEFLASH = 0xFE;
        const byte RAM = 0x00;
        const byte PROXY = 0x01;
        const byte TASTIERA = 0x02;
        const byte EXPANDER = 0x03;

        //Dati Globali
        globaldef.globaldatatype _DatiGlobali;
        //funzioni
        #region Librerie esterne
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        private static extern int open_port(byte quale, byte[] hostname, byte[] username, byte[] password, int port, uint timeout, byte WhoIs);
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        private static extern void close_port();
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        private static extern int read_d(byte[] punt, ulong addr_start, uint num, short attempts, short packet);
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        private static extern int write_d(byte[] punt, ulong addr_start, uint num, short attempts, short packet);
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        private static extern int read_stato_aree(byte[] stato, ushort attempts);
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        private static extern int read_stato_terminali(byte[] stato, short attempts);
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        private static extern int read_status(byte[] stato, short attempts);
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        private static extern int arm_partitions(byte[] stato, short attempts);
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        private static extern int reset_mem(byte[] stato, short attempts);
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        private static extern int bypass_zone(byte[] stato, short attempts);
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        private static extern int attiva_uscita(byte[] stato, short attempts);
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        private static extern byte server_status_sl_gprs();
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        private static extern int enable_panel(byte[] stato, ushort attempts);
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        private static extern int set_pwd(byte[] stato, ushort attempts);
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        private static extern int info_centrale(byte[] stato, ushort attempts);
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        private static extern int get_enable_status(byte[] stato, ushort attempts);
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        private static extern int prog_session(byte[] stato, ushort attempts);
        #endregion 
        /// <summary>
        /// Selects the transport in every method: "0" serial, "1" and "2" the TCP modes passed to
        /// open_port as 1 and 2, "3" opens nothing in ApriConnessione, and "4" routes requests
        /// through MyCloud.
        /// </summary>
        private string _TipoConnessione = "";
        /// <summary>
        /// Either "host" or "host:port" for TCP links, or the panel's cloud ID in the overloads
        /// that take no explicit cloud ID.
        /// </summary>
        private string _Address = "";
        private string _UserName = "";
        private string _Password = "";
        /// <summary>
        /// Passed to MyCloud as the client ID and token arguments by the overloads that do not
        /// receive cloud credentials as parameters.
        /// </summary>
        private string _Par0 = "";
        private string _Par1 = "";

        private int fd = 0;
        /// <summary>
        /// TCP port taken from _Address, or 6004 when the address has no ":port" part.
        /// </summary>
        private int porta = 0;

        public string sHandle = "";
        
        //Variabili di appoggio

        private int MAX_SIZE_PKT_CLOUD = 130000;

        /// <summary>
        /// Stores the settings without validating them; nothing is contacted unless
        /// bApriConnessione is true.
        /// </summary>
        public Comm_SmartLiving(globaldef.globaldatatype DatiGlobali, string TipoConnessione, byte PortaSeriale, string Address, string UserName, string Password, string Par0, string Par1, bool bApriConnessione)
        {
            
            _UserName = UserName;
            _Password = Password;
            _Par0 = Par0;
            _Par1 = Par1;
            _Address = Address;
            _TipoConnessione = TipoConnessione;
            bSeriale = PortaSeriale;
            _DatiGlobali = DatiGlobali;

            // The result of ApriConnessione is discarded here, so a failed open only shows up when
            // a later call tries to use the link.
            if (bApriConnessione)
                ApriConnessione();
        }
        /// <summary>
        /// Leaves _TipoConnessione empty, so ApriConnessione matches no case and returns 0 as if
        /// connected, and later calls take their non-cloud libdriver branch.
        /// </summary>
        public Comm_SmartLiving()
        { 
        }
        /// <summary>
        /// Checks that the panel answers, using whatever link ApriConnessione opens with the stored
        /// settings; true only when both the open and the probe return 0.
        /// </summary>
        public bool TestLettura()
        {
            byte[] stato = new byte[1];
            int res = 0;
            byte[] buffer = null;
            int lenBuffer = 0;
            personalSettings myP = new personalSettings();

            if (ApriConnessione() == 0) // Connesso
            {
                // The cloud probe sends command 34 with a one-byte reply buffer; only the
                // command's return code is tested, not the reply content.
                if (_TipoConnessione == "4")
                {
                    lenBuffer = 1;
                    buffer = new byte[lenBuffer];
                    MyCloud myCloud = new MyCloud();
                    res = myCloud.PrimeCommand(myP.prime_Url_Api_Cloud, myP.prime_Url_Data_Cloud, 34, lenBuffer, stato, ref buffer, _Address, ref _DatiGlobali.HandleCloud, _Par0, _Par1);
                    if (res == 0) return true; else return false;
                }
                else
                {
                    // Single attempt, so one lost reply is enough to report failure.
                    res = get_enable_status(stato, 1);
                    if (res == 0) return true; else return false;
                }
            }
            else return false;
        }
        /// <summary>
        /// Returns false only when the panel reports a zero enable byte; a failed connection or a
        /// failed query keeps the default true.
        /// </summary>
        public bool VerificaBloccoCentrale(string seriale)
        {
            bool bret = true;
            byte[] stato = new byte[1];
            int res = 0;
            byte[] buffer = null;
            int lenBuffer = 0;
            personalSettings myP = new personalSettings();

            // Strips "COM" and parses the rest, e.g. "COM4" gives port 4; a non-numeric remainder
            // throws from Convert.ToByte.
            if (seriale != "")
                bSeriale = Convert.ToByte(seriale.Replace("COM", ""));

            if (ApriConnessione() == 0) // Connesso
            {
                if (_TipoConnessione == "4")
                {
                    lenBuffer = 1;
                    buffer = new byte[lenBuffer];
                    MyCloud myCloud = new MyCloud();
                    res = myCloud.PrimeCommand(myP.prime_Url_Api_Cloud, myP.prime_Url_Data_Cloud, 34, lenBuffer, stato, ref buffer, _Address, ref _DatiGlobali.HandleCloud, _Par0,_Par1);
                    // Here the decision rests on buffer[0] alone; the return code of PrimeCommand
                    // is not consulted.
                    if (buffer[0] == 0)
                    {
                        bret = false;
                    }
                }
                else
                {
                    res = get_enable_status(stato, 3);
                    if (res == 0)
                    {
                        // The enable byte is read only when get_enable_status returned 0, with up
                        // to 3 attempts.
                        if (stato[0] == 0) // Centrale Bloccata
                        {
                            bret = false;
                        }
                    }
                }
            }


            return bret;
        }
        /// <summary>
        /// Three-way result: 0 when the panel reports a non-zero enable byte, 1 when it reports
        /// zero or when a cloud reply code other than 0 or 1 leaves the default, and 2 when the
        /// connection or the query fails.
        /// </summary>
        public byte VerificaBloccoCentrale(string IDCentraleCloud,ref string HandleCloud, string ClientIDCloud, string TokenCloud)
        {
            // Starts at 1, so a cloud result code outside 0 and 1 also returns 1.
            byte bret = 1; // OK
            byte[] stato = new byte[1];
            int res = 0;
            byte[] buffer = null;
            int lenBuffer = 0;
            personalSettings myP = new personalSettings();

            if (ApriConnessione() == 0) // Connesso
            {
                if (_TipoConnessione == "4")
                {
                    lenBuffer = 1;
                    buffer = new byte[lenBuffer];
                    MyCloud myCloud = new MyCloud();
                    res = myCloud.PrimeCommand(myP.prime_Url_Api_Cloud, myP.prime_Url_Data_Cloud, 34, lenBuffer, stato, ref buffer, IDCentraleCloud, ref _DatiGlobali.HandleCloud, ClientIDCloud , TokenCloud );
                    if (res == 0)
                    {
                        if (buffer[0] == 0) // CENTRALE BLOCCATA
                        {
                            bret = 1;
                        }
                        else
                        {
                            bret = 0;
                        }
                    }
                    else if (res == 1)
                    {
                        // A cloud return code of 1 is treated like a connection failure.
                        bret = 2;
                    }
                 }
                else
                {
                    res = get_enable_status(stato, 3);
                    if (res == 0)
                    {
                        if (stato[0] == 0) // Centrale Bloccata
                        {
                            bret = 1;
                        }
                        else
                        {
                            // Centrale Sbloccata
                            bret = 0;
                        }
                    }
                    else
                    {
                        // Any non-zero get_enable_status result maps to 2.
                        bret = 2;
                    }
                }
            }
            else bret = 2;
            return bret;
        }
        /// <summary>
        /// Sends the unlock code CSS to the panel, shows the outcome, and counts failures in the
        /// caller-owned bTimes so the count survives between calls; returns false only on a
        /// rejected code.
        /// </summary>
        public bool sBloccoCentrale(string seriale, string CSS,ref byte bTimes, frmAppSettings myfrm) 
        {
            bool bret = true;
            byte[] stato = new byte[8];
            int res = 0;
            byte[] buffer = null;
            int lenBuffer = 0;
            byte j = 0;
            personalSettings myP = new personalSettings();

            if (seriale != "")
                bSeriale = Convert.ToByte(seriale.Replace("COM", ""));
            // An empty code returns true without contacting the panel.
            if (CSS.Length > 0)
            {
                if (ApriConnessione() == 0) // Connesso
                {
                    if (_TipoConnessione == "4")
                    {
                        // The code is padded to 8 characters, then the padding is zeroed: "1234"
                        // becomes "12340000" and then 31 32 33 34 followed by four 0x00 bytes. A
                        // code longer than 8 characters yields a longer array and the zeroing loop
                        // does not run.
                        stato = Encoding.ASCII.GetBytes(CSS.Trim().PadRight(8, '0'));

                        for (j = Convert.ToByte(CSS.Length); j < 8; j++)
                            stato[j] = 0x00;

                        lenBuffer = 1;
                        buffer = new byte[lenBuffer];
                        MyCloud myCloud = new MyCloud();
                        // Command 33 carries the 8-byte code; the one-byte reply is 0 when the
                        // panel rejects it.
                        res = myCloud.PrimeCommand(myP.prime_Url_Api_Cloud, myP.prime_Url_Data_Cloud, 33, lenBuffer, stato, ref buffer, _Address, ref _DatiGlobali.HandleCloud, _Par0, _Par1);
                        if (buffer[0] == 0)
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(30052, _DatiGlobali.StringheGlobali, 100, true));
                            myfrm.lblInfo.Visible = true;

                            // On the third consecutive rejection the counter resets to 0 and the
                            // unlock group is disabled for 30 seconds.
                            bTimes++;
                            if (bTimes == 3)
                            {
                                bTimes = 0;
                                myfrm.Cursor = Cursors.WaitCursor;
                                myfrm.grpSblocco.Enabled = false;
                                // Sleeps on the calling thread, so when called from the form's UI
                                // thread the window does not repaint or respond for those 30
                                // seconds.
                                System.Threading.Thread.Sleep(30000);
                                myfrm.grpSblocco.Enabled = true;
                                myfrm.Cursor = Cursors.Default;
                            }

                            bret = false;


                        }
                        else
                        {
                            myfrm.lblInfo.Visible = false;
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(30052, _DatiGlobali.StringheGlobali, 101, true));
                            bret = true;
                        }
                    }
                    else
                    {
                        // On libdriver links the code bytes are sent unpadded, and enable_panel
                        // writes its answer back into the same array.
                        stato = Encoding.ASCII.GetBytes(CSS.Trim());
                        res = enable_panel(stato, 3);
                        // Success is judged by the first byte written back, not by the return
                        // value of enable_panel.
                        if (stato[0] == 0x00)
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(30052, _DatiGlobali.StringheGlobali, 100, true));
                            myfrm.lblInfo.Visible = true;

                            bTimes++;
                            if (bTimes == 3)
                            {
                                bTimes = 0;
                                myfrm.Cursor = Cursors.WaitCursor;
                                myfrm.grpSblocco.Enabled = false;
                                System.Threading.Thread.Sleep(30000);
                                myfrm.grpSblocco.Enabled = true;
                                myfrm.Cursor = Cursors.Default;
                            }

                            bret = false;


                        }
                        else
                        {
                            myfrm.lblInfo.Visible = false;
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(30052, _DatiGlobali.StringheGlobali, 101, true));
                            bret = true;
                        }
                    }
                }
                else MessageBox.Show(myLib.StringheFunct.CercaStringa(30052, _DatiGlobali.StringheGlobali, 100, true));
            }
            return bret;
        }
        /// <summary>
        /// Always uses the libdriver probe, even for cloud settings, and first replaces the stored
        /// port number with the one parsed from a "COMn" string.
        /// </summary>
        public bool TestLettura(string seriale)
        {
            bSeriale = Convert.ToByte(seriale.Replace("COM", ""));
            byte[] stato = new byte[1];
            int res = 0;
            if (ApriConnessione() == 0) // Connesso
            {
                res = get_enable_status(stato, 1);
                if (res == 0) return true; else return false;
            }
            else return false;
        }
        /// <summary>
        /// Returns 0 when the link is usable and 1 otherwise. For types "3", "4" and unknown values
        /// nothing is opened and 0 is returned, which is why the cloud branches of the callers
        /// still run after this check.
        /// </summary>
        public int ApriConnessione()
        {
            int bRet = 0;
            int IsOpen = 0;
            //parametri per la libreria
            byte[] hostname = new byte[16];
            byte[] username = new byte[16];
            string[] valori = null; //Separo Indirizzo e porta TCP

            Encoding enc;
            personalSettings myP = new personalSettings();
            if (_Address != null)
           valori = _Address.Split(':');//Separo Indirizzo e porta TCP
            
            switch (_TipoConnessione)
            {
                case "0":
                    // Seriale
                    try
                    {
                        // Serial open: empty 16-byte host and user buffers, the trimmed password,
                        // the COM number as port, a 5000 timeout and WhoIs 1.
                        IsOpen = open_port(0, new byte[16], new byte[16], Encoding.ASCII.GetBytes(_Password.Trim()), Convert.ToInt32((object)bSeriale), 5000, 1);
                  
                        // In the serial case open_port returning 1 is taken as failure and any
                        // other value as success.
                        if (IsOpen == 1) bRet = 1; else bRet = 0;
                    }
                    catch
                    {
                        // An exception from the native call, such as a missing DLL, is reported as
                        // failure instead of propagating.
                        bRet = 1;
                    }
                    break;
                case "1":
                    // DNS indiretto
                    ipaddress = Encoding.ASCII.GetBytes(valori[0].Trim());
                    // The cleared buffer is replaced on the next step, so what reaches open_port
                    // is the padded password, not an empty host.
                    Array.Clear(hostname, 0, hostname.Length);
                    username = new byte[16];
                    // The password is right-padded with NUL to 16 bytes, e.g. "1234" becomes 4
                    // ASCII bytes plus 12 zeros; a longer password is passed at full length.
                    hostname = Encoding.ASCII.GetBytes(_Password.Trim().PadRight(16, '\0'));
                    // Convert.ToInt32 throws on a non-numeric port, and these TCP cases have no
                    // try block, so the exception reaches the caller.
                    if (valori.Length > 1)
                        porta = Convert.ToInt32(valori[1].Trim());
                    else
                        porta = 6004;
                    // In the TCP cases only a return of 0 counts as open.
                    IsOpen = open_port(1, ipaddress, username, hostname, porta, 5000, 1);
                    if (IsOpen == 0) bRet = 0; else bRet = 1;
                    break;
                case "2":
                    // DNS diretto
                    ipaddress = Encoding.ASCII.GetBytes(valori[0].Trim());
                    Array.Clear(hostname, 0, hostname.Length);
                    username = new byte[16];
                    hostname = Encoding.ASCII.GetBytes(_Password.Trim().PadRight(16, '\0'));
                    if (valori.Length > 1)
                        porta = Convert.ToInt32(valori[1].Trim());
                    else
                        porta = 6004;
                    IsOpen = open_port(2, ipaddress, username, hostname, porta, 5000, 1);
                    if (IsOpen == 0) bRet = 0; else bRet = 1;
                    break;
                // No connection is made for "3"; read paths for this type call ApriConnessione
                // themselves and treat the 0 it returns here as success.
                case "3":
                    // Daemon

                    break;

                default:
                    break;
            }
            // Forces a full garbage collection on every call, which adds a pause to every
            // operation that opens the link.
            GC.Collect();
            return bRet;
        }
        /// <summary>
        /// Returns 1 for any reader address without contacting the device.
        /// </summary>
        public byte VerificaTipoRicevitore(byte AddressLettore)
        {
            //2016_04_18 SOL non possiede il GT genera un falso errore
            byte stato = 1;
            return stato;
        }
        /// <summary>
        /// Works out a device code string for an address; it returns "34" only when device NumDev
        /// reports 0x80 at 0x408, VerificaTipoRicevitore gives 0 and a read targets 0x8000 or
        /// higher. Otherwise it returns an empty string.
        /// </summary>
        private string CalcolaCodiceDispositivo(string Op, byte NumDev, int address)
        {
            string retVal = "";
            byte[] Punt = new byte[1];
            byte ret = 0;
            byte Tipo = 0;

            try
            {
                // Addresses 0x408 and 0xFEF0 are answered without a device read, so looking up the
                // device type never calls itself again for the probe address.
                if (address == 0x408 || address == 0xFEF0)
                {
                    if (Op == "R")
                    {
                        retVal = "";
                    }
                }
                else
                {
                    // Reads one byte at 0x408 of device 1 number NumDev through read_d_d, using
                    // the link settings of this instance.
                    ret = read_d_d(Punt, 1, 0x408, 1, 1, NumDev);
                    if (ret == 0)
                    {
                        // 0x80 is the only probe value that goes on to the receiver type check.
                        if (Punt[0] == 0x80)
                        {
                            Tipo = VerificaTipoRicevitore(NumDev);
                            // With VerificaTipoRicevitore returning 1, this branch yields an empty
                            // string for any address.
                            if (Op == "R")
                            {
                                if (Tipo == 0x00) // F8F centrale 
                                {
                                    if (address >= 0x8000)
                                    {
                                        retVal = "34";
                                    }
                                }
                                else
                                {
                                    retVal = "";
                                }
                            }
                            else // Programmazione
                            {
                                retVal = "";
                            }

                        }
                    }
                }
            }
            catch
            {
            }

            return retVal;
        }


        /// <summary>
        /// Reads len bytes starting at AddrStart of the given device into Punt and returns 0 on
        /// success, 1 on failure, or 2 for a libdriver result of -100 on type "1". Unlike read_d_d,
        /// it retries TCP reads with a reconnect and splits large cloud reads into packets.
        /// </summary>
        private byte read_d_d_1(byte[] Punt, int len, int AddrStart, int Num, byte Device, byte num_dev,string IDCentraleCloud, ref string HandleCloud, string ClientIDCloud, string TokenCloud)
        {
            personalSettings myP = new personalSettings();
            byte bRet = 0;
            int ret = 0;
            byte[] POST = new byte[16];
            byte[] password = new byte[16];
            byte[] username = new byte[16];
            byte tentativi = 0;
            Encoding MyAct = new ASCIIEncoding();
            personalSettings myPers = new personalSettings();
            byte[] lBuffer;
            ulong ln_addr = 0;
            ulong i = 0;
            // AddrStart is translated by the device type and number into the address the panel
            // expects; LeggiVersioneCentrale passes device 0xFF, number 0.
            ulong lindirizzo = myLib.general.ConvertiIndirizzoPeriferica(Convert.ToUInt64((object)AddrStart), (int)Device, (int)num_dev);
            string[] valori = null;            

            switch (_TipoConnessione)
            {
                // Serial reads open the port, read once and close it again, so each call is a
                // separate session.
                case "0": //Connessione seriale
                    if (ApriConnessione() != 0)
                    {
                        bRet = 1;
                        break;
                    }
                    try
                    {
                        ret = read_d(Punt, lindirizzo, Convert.ToUInt32((object)len), 1, 400);
                    }
                    catch
                    {
                        ret = -1;
                    }
                    if (ret < 0)
                        bRet = 1;
                    close_port();
                    break;
                // TCP reads assume the link is already open and reopen it only after a failed
                // attempt.
                case "1":
                    try
                    {
                        if (_Address != null)
                            valori = _Address.Split(':');//Separo Indirizzo e porta TCP
                        ret = -1;
                        // At most two attempts; after each failure the port is closed, 300 ms pass
                        // and ApriConnessione runs again, with its own result ignored.
                        while (ret < 0 && tentativi < 2)
                        {
                            try
                            {
                                ret = read_d(Punt, lindirizzo, Convert.ToUInt32((object)len), 1, 400);
                            }
                            catch
                            {
                                ret = -1;
                            }
                            if (ret < 0)
                            {
                                close_port();
                                Thread.Sleep(300);
                                ApriConnessione();
                            }
                            tentativi++;
                        }
                        // Only type "1" turns -100 into the distinct code 2; other negative values
                        // give 1.
                        if (ret == -100) bRet = 2; else if (ret < 0) bRet = 1; else bRet = 0;
                    }
                    catch
                    {
                        bRet = 1;
                    }
                    break;
                case "2":
                    try
                    {
                        if (_Address != null)
                            valori = _Address.Split(':');//Separo Indirizzo e porta TCP
                        ret = -1;
                        while (ret < 0 && tentativi < 2)
                        {
                            try
                            {
                                ret = read_d(Punt, lindirizzo, Convert.ToUInt32((object)len), 1, 400);
                            }
                            catch
                            {
                                ret = -1;
                            }
                            if (ret < 0)
                            {
                                close_port();
                                Thread.Sleep(300);
                                ApriConnessione();
                            }
                            tentativi++;
                        }
                        if (ret < 0) bRet = 1; else bRet = 0;
                    }
                    catch
                    {
                        bRet = 1;
                    }
                    break;
                case "3":
                    try
                    {
                        if (ApriConnessione() == 0)
                        {
                            try
                            {
                                // Type "3" allows 3 attempts with a packet value of 1000, against
                                // 1 and 400 on the other libdriver links.
                                ret = read_d(Punt, lindirizzo, Convert.ToUInt32((object)len), 3, 1000);
                            }
                            catch
                            {
                                ret = -1;
                            }
                            if (ret < 0) bRet = 1;
                            close_port();
                        }
                        else bRet = 1;
                    }
                    catch
                    {
                        bRet = 1;
                    }
                    break;
                // The device code is computed only for device 1, and its result is not passed to
                // the cloud read.
                case "4":
                    string CodiceDispositivoIndirizzo = "";
                    if (Device == 1)
                        CodiceDispositivoIndirizzo = CalcolaCodiceDispositivo("R", num_dev, AddrStart);
                    myLib.MyCloud myCloud = new MyCloud();
                    // Example with len 300000: two full packets of 130000 at offsets 0 and 130000,
                    // then a 40000-byte remainder at offset 260000.
                    if (len > MAX_SIZE_PKT_CLOUD)
                    {
                        int iMaxPacketLen = MAX_SIZE_PKT_CLOUD;
                        int iMaxPacket = len / iMaxPacketLen;
                        int iRestLen = len % iMaxPacketLen;

                        // Each packet reads from lindirizzo plus its offset into a fresh buffer,
                        // which is then copied to the same offset in Punt.
                        for (i = 0; i < (ulong)iMaxPacket; i++)
                        {
                            lBuffer = new byte[iMaxPacketLen];
                            ln_addr = lindirizzo + (i * (ulong)iMaxPacketLen);

                            ret = -1;
                            tentativi = 0;
                            // Once a packet fails, the later packets are skipped and bRet keeps
                            // that failure.
                            if (bRet == 0) bRet = myCloud.read_d(myP.prime_Url_Api_Cloud, myP.prime_Url_Data_Cloud, ref lBuffer, ln_addr, iMaxPacketLen, Device, num_dev, IDCentraleCloud, ref _DatiGlobali.HandleCloud, ClientIDCloud, TokenCloud,"","");
                            // Packets skipped after a failure still copy their zeroed buffer, so
                            // Punt holds zeros from the failed packet onward.
                            lBuffer.CopyTo(Punt, (int)i * iMaxPacketLen);
                        }
                        if (iRestLen > 0)
                        {
                            lBuffer = new byte[iRestLen];
                            // After the loop i equals the number of full packets, so the remainder
                            // starts right after them.
                            ln_addr = lindirizzo + (i * (ulong)iMaxPacketLen);

                            ret = -1;
                            tentativi = 0;
                            if (bRet == 0) bRet = myCloud.read_d(myP.prime_Url_Api_Cloud, myP.prime_Url_Data_Cloud, ref lBuffer, ln_addr, iRestLen, Device, num_dev, IDCentraleCloud, ref _DatiGlobali.HandleCloud, ClientIDCloud, TokenCloud,"","");
                            lBuffer.CopyTo(Punt, (int)i * iMaxPacketLen);
                        }
                    }
                    else
                    {

                        ret = -1;
                        tentativi = 0;
                        // Reads that fit in one packet go straight into the caller's buffer.
                        bRet = myCloud.read_d(myP.prime_Url_Api_Cloud, myP.prime_Url_Data_Cloud, ref Punt, lindirizzo, len, Device, num_dev, IDCentraleCloud, ref _DatiGlobali.HandleCloud, ClientIDCloud, TokenCloud,"","");

                    }

                    break;
                default:
                    break;
            }
            MyAct = null;

            GC.Collect();
            return bRet;
        }

        /// <summary>
        /// Single-attempt read used by CalcolaCodiceDispositivo: 0 on success, 1 on any failure.
        /// The cloud case uses the stored _Address, _Par0 and _Par1 instead of explicit cloud
        /// credentials.
        /// </summary>
        private byte read_d_d(byte[] Punt, int len, int AddrStart, int Num, byte Device, byte num_dev)
        {
            personalSettings myP = new personalSettings();
            byte bRet = 0;
            int ret = 0;
           
            byte[] POST = new byte[16];
            byte[] password = new byte[16];
            byte[] username = new byte[16];
            int tentativi = 0;
            byte i =0;
            Encoding MyAct = new ASCIIEncoding();
            personalSettings myPers = new personalSettings();
            ulong lindirizzo = myLib.general.ConvertiIndirizzoPeriferica(Convert.ToUInt64((object)AddrStart), (int)Device, (int)num_dev);
            
            switch (_TipoConnessione)
            {
                // As in read_d_d_1, a serial read opens and closes the port around one read_d
                // call.
                case "0": //Connessione seriale
                    if (ApriConnessione() != 0)
                    {
                        bRet = 1;
                        break;
                    }
                    try
                    {
                        ret = read_d(Punt, lindirizzo, Convert.ToUInt32((object)len), 1, 400);
                    }
                    catch
                    {
                        ret = -1;
                    }
                    if (ret < 0)
                        bRet = 1;
                    close_port();
                    break;
                case "1":
                    try
                    {

                        ret = -1;
                        // The loop limit of 1 allows exactly one attempt, with no reconnect
                        // between failures.
                        while (ret < 0 && i < 1)
                        {
                            try
                            {
                                ret = read_d(Punt, lindirizzo, Convert.ToUInt32((object)len), 1, 400);
                              }
                            catch
                            {
                                ret = -1;
                            }
                                                         i++;
                        }
                        if (ret < 0) bRet = 1; else bRet = 0;
                    }
                    catch {
                        bRet = 1;
                    }
                    break;
                case "2":
                    try
                    {
                      

                        ret = -1;
                        while (ret < 0 && i < 1)
                        {
                            try
                            {
                                ret = read_d(Punt, lindirizzo, Convert.ToUInt32((object)len), 1, 400);
                            }
                            catch
                            {
                                ret = -1;
                            }
                             i++;
                        }
                        if (ret < 0) bRet = 1; else bRet = 0;
                    }
                    catch
                    {
                        bRet = 1;
                    }
                    break;
                case "3":
                    try
                    {
                        // Type "3" opens, reads with 3 attempts and closes, and counts a failed
                        // open as a failed read.
                        if (ApriConnessione() == 0)
                        {
                            try
                            {
                                ret = read_d(Punt, lindirizzo, Convert.ToUInt32((object)len), 3, 1000);
                            }
                            catch
                            {
                                ret = -1;
                            }
                            if (ret < 0) bRet = 1;
                            close_port();
                        }
                        else bRet = 1;
                    }
                    catch
                    {
                        bRet = 1;
                    }
                    break;
                // The cloud read fills Punt directly with no packet splitting, whatever len is.
                case "4":
                    myLib.MyCloud myCloud = new MyCloud();
                    bRet = myCloud.read_d(myPers.prime_Url_Api_Cloud, myPers.prime_Url_Data_Cloud, ref Punt, lindirizzo, len, Device, num_dev, _Address, ref _DatiGlobali.HandleCloud,  _Par0,_Par1,"","");



                    break;
                default:
                    break;
            }
            MyAct = null;

            GC.Collect();
            return bRet;
        }

        /// <summary>
        /// Changes the panel password over the direct links only; the cloud path just shows a
        /// message. Each password goes into its own 16-byte half of a 32-byte buffer. It returns
        /// true only when the panel took the change.
        /// </summary>
        public bool CambioPassword(string seriale, string VecchiaPwd, string NuovaPwd)
        {
            bool bret = false;
            byte[] pwdold = new byte[16];
            byte[] pwdnew = new byte[16];
            byte[] buffer = new byte[32];

            int res = 0;
            byte[] bufret = null;
            int buflen = 0;
            personalSettings myP = new personalSettings();

            if (seriale != "")
                bSeriale = Convert.ToByte(seriale.Replace("COM", ""));

            if (ApriConnessione() == 0) // Connesso
            {
                // Over the cloud nothing is sent; only message 101 is shown and false is returned.
                if (_TipoConnessione == "4")
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(30056,_DatiGlobali.StringheGlobali,101,true));
                }
                else
                {
                    // Each password must fit in 16 ASCII bytes: a longer new password throws from
                    // CopyTo, and a longer old one spills into the second half, where the new one
                    // then overwrites it.
                    pwdold = Encoding.ASCII.GetBytes(VecchiaPwd);
                    pwdnew = Encoding.ASCII.GetBytes(NuovaPwd);

                    pwdold.CopyTo(buffer, 0);
                    pwdnew.CopyTo(buffer, 16);
                    // set_pwd writes its answer into the same buffer, and a zero first byte means
                    // the panel refused the change.
                    res = set_pwd(buffer, 3);
                    if (res == 0)
                    {
                        if (buffer[0] == 0) // Errore
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(30056, _DatiGlobali.StringheGlobali, 102, true));
                            bret = false;
                        }
                        else
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(30056, _DatiGlobali.StringheGlobali, 103, true));
                            bret = true;
                        }
                    }
                    else
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30056, _DatiGlobali.StringheGlobali, 102, true));
                        bret = false;
                    }
                }
            }
            else MessageBox.Show(myLib.StringheFunct.CercaStringa(30056, _DatiGlobali.StringheGlobali, 104, true));
            



            return bret;
        }
        /// <summary>
        /// Starts or ends a programming session: "OFF" sends 0x01 and any other text sends 0x00. It
        /// returns the prog_session result, or 1 if an exception occurs.
        /// </summary>
        public int Programmazione_ON_OFF(string OnOff)
        {
            byte[] buffer = new byte[1];
            int iRes = 0;
            
            try
            {
                // The open result is not checked, so on a failed open prog_session still runs and
                // its own result is returned.
                ApriConnessione();
                if (OnOff == "OFF")
                    buffer[0] = 0x01;
                iRes = prog_session(buffer, 3);
                // The port is closed and 500 ms pass before returning, so the next call starts a
                // new session.
                close_port();
                Thread.Sleep(500);
                }
            catch
            {
                iRes = 0x01;
            }
            return iRes;
        }

        /// <summary>
        /// Fetches a 34-byte identity record and on success (return 0) decodes it into the ref
        /// parameters, which are left untouched on failure. This overload uses the cloud ID and
        /// credentials passed in.
        /// </summary>
        public byte GetInfoCentrale(ref string SerialNumber, ref string Descrizione, ref ushort Brand, string IDCentraleCloud, ref string HandleCloud, string ClientIDCloud, string TokenCloud)
        {
            byte ret = 0;
            byte[] by = null;
            byte[] myBytes;
            byte[] Buffer = null;
            int myLen = 0;
            personalSettings myP = new personalSettings();

            Encoding enc = new ASCIIEncoding();
            if (ApriConnessione() == 0)
            {
                // Record layout: bytes 0-15 serial number, 16-31 description, 32-33 brand.
                myLen = 34;

                by = new byte[myLen];
                Buffer = new byte[myLen];

                if (_TipoConnessione == "4")
                {
                    myBytes = new byte[1];
                    myBytes[0] = 0;
                    MyCloud myCloud = new MyCloud();
                    // Cloud command 23 with a one-byte zero request; the reply goes into by and is
                    // copied into Buffer.
                    ret = myCloud.PrimeCommand(myP.prime_Url_Api_Cloud, myP.prime_Url_Data_Cloud, 23, myLen, myBytes, ref by, IDCentraleCloud,ref _DatiGlobali.HandleCloud, ClientIDCloud, TokenCloud);
                    for (int i = 0; i < myLen; i++)
                        Buffer[i] = by[i];
                }
                else
                {
                    myBytes = new byte[34];
                    myBytes[0] = 0;
                    // The libdriver call overwrites the 34-byte request array with the reply.
                    if (info_centrale(myBytes, 3) == 0)
                    {
                        ret = 0;
                        for (int i = 0; i < myLen; i++)
                            Buffer[i] = myBytes[i];
                    }
                    else ret = 1;
                }
            }
            else ret = 1;
            if (ret == 0)
            {
                // The text fields are decoded at full width, so NUL or space padding stays in the
                // strings.
                SerialNumber = enc.GetString(Buffer, 0, 16);
                Descrizione = enc.GetString(Buffer, 16, 16);
                // Brand is little-endian: bytes 0x34 and 0x12 give 0x1234.
                Brand = (ushort)(Buffer[32] | Buffer[33] << 8);
            }
            return ret;
        }

        /// <summary>
        /// Same as the other overload, but the cloud request uses the stored _Address, _Par0 and
        /// _Par1.
        /// </summary>
        public byte GetInfoCentrale(ref string SerialNumber, ref string Descrizione, ref ushort Brand)
        {
            byte ret = 0;
            byte[] by = null;
            byte[] myBytes;
            byte[] Buffer = null;
            int myLen = 0;
            personalSettings myP = new personalSettings();

            Encoding enc = new ASCIIEncoding();
            if (ApriConnessione() == 0)
            {
                myLen = 34;

                by = new byte[myLen];
                Buffer = new byte[myLen];

                if (_TipoConnessione == "4")
                {
                    myBytes = new byte[1];
                    myBytes[0] = 0;
                    MyCloud myCloud = new MyCloud();
                    ret = myCloud.PrimeCommand(myP.prime_Url_Api_Cloud, myP.prime_Url_Data_Cloud, 23, myLen, myBytes, ref by, _Address, ref _DatiGlobali.HandleCloud, _Par0, _Par1);
                    for (int i = 0; i < myLen; i++)
                        Buffer[i] = by[i];
                }
                else
                {
                    myBytes = new byte[34];
                    myBytes[0] = 0;
                    if (info_centrale(myBytes, 3) == 0)
                    {
                        ret = 0;
                        for (int i = 0; i < myLen; i++)
                            Buffer[i] = myBytes[i];
                    }
                    else ret = 1;
                }
            }
            else ret = 1;
            if (ret == 0)
            {
                SerialNumber = enc.GetString(Buffer, 0, 16);
                Descrizione = enc.GetString(Buffer, 16, 16);
                Brand = (ushort)(Buffer[32] | Buffer[33] << 8);
            }
            return ret;
        }

        /// <summary>
        /// Reads 113 bytes of version text at 0x1A002400, then the identity record. It returns
        /// false only when the version read fails; the GetInfoCentrale result does not affect the
        /// return value.
        /// </summary>
        public bool LeggiVersioneCentrale(ref string sVersione, ref string SerialNumber, ref string Descrizione, string IDCentraleCloud, ref string HandleCloud, string ClientIDCloud, string TokenCloud)
        {
            byte bret = 0xFF;
            byte ret = 0xFF;
            byte[] bData = new byte[113];

            ushort usBrand = 0;

             // Device 0xFF and number 0 are passed into the address conversion for this read.
             bret = read_d_d_1(bData, 113, 0x1A002400, 113, 0xFF, 0x00, IDCentraleCloud, ref HandleCloud, ClientIDCloud, TokenCloud);
            if(bret == 0)
            {
                ASCIIEncoding AS = new ASCIIEncoding();
                // The whole 113-byte block becomes the version string, including any trailing NUL
                // bytes.
                sVersione = AS.GetString(bData);
                ret = GetInfoCentrale(ref SerialNumber, ref Descrizione, ref usBrand, IDCentraleCloud, ref HandleCloud, ClientIDCloud, TokenCloud);
            
            }
            else
            {
                return false;
            }

            return true;
        }
            
        /// <summary>
        /// Only the serial type closes the native port here; TCP links stay open.
        /// </summary>
        public void ChiudiPorta()
        {
            switch (_TipoConnessione)
            {
                case "0":
                    close_port();
                    break;

            }

        }

        /// <summary>
        /// Reads the 54-byte panel status, warns when the flag in byte 11 is set, and records the
        /// panel model and optional modules from byte 12 in _ram. It returns false on a connection
        /// or read failure or when the warning is shown.
        /// </summary>
        public bool LeggiPresenza_ADD_SOL(string IDCentraleCloud,ref string HandleCloud,string ClientIDCloud,string TokenCloud, ref Centrale5.general.Tag_RAM_Globale _ram)
        {
            bool bRet = true;
            byte[] stato = new byte[1];
            int ret = 0;
            byte[] buffer = null;
            int lenBuffer = 0;
            personalSettings myP = new personalSettings();

            if (ApriConnessione() == 0) // Connesso
            {
                if (_TipoConnessione == "4")
                {
                    // Cloud command 13 returns the same 54-byte status block that read_status
                    // fills on libdriver links.
                    lenBuffer = 54;
                    buffer = new byte[lenBuffer];
                    MyCloud myCloud = new MyCloud();
                    ret = myCloud.PrimeCommand(myP.prime_Url_Api_Cloud, myP.prime_Url_Data_Cloud, 13, lenBuffer, stato, ref buffer,IDCentraleCloud,ref _DatiGlobali.HandleCloud,ClientIDCloud,TokenCloud);
                    // The buffer is decoded only when the cloud command succeeds.
                    if (ret != 0) bRet = false;
                    else
                    {
                    // The warning sets the result to false but decoding continues, so _ram is
                    // still updated.
                    if (myLib.general.IsBitSet(buffer[11], 0x06)) // Alimentatore resettabile
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(9396, _DatiGlobali.StringheGlobali, 0, true));
                        bRet = false;
                    }
                    // The checks run in order 0x00, 0x01, 0x02, so the first flag found decides
                    // the model; if none is set, TipoCentrale keeps its previous value.
                    if (myLib.general.IsBitSet(buffer[12], 0x00)) _ram.Centrale.ModOpzionali.TipoCentrale = 0x03; //Futura
                    else if (myLib.general.IsBitSet(buffer[12], 0x01)) _ram.Centrale.ModOpzionali.TipoCentrale = 0x02; //Plug
                    else if (myLib.general.IsBitSet(buffer[12], 0x02)) _ram.Centrale.ModOpzionali.TipoCentrale = 0x01; // SOL 
                    // Each module flag is stored as 1 or 0, overwriting any previous value.
                    _ram.Centrale.ModOpzionali.PSTN = Convert.ToByte(myLib.general.IsBitSet(buffer[12], 0x03) ? 1 : 0);
                    _ram.Centrale.ModOpzionali.GSM = Convert.ToByte(myLib.general.IsBitSet(buffer[12], 0x04) ? 1 : 0);
                    _ram.Centrale.ModOpzionali.Lan = Convert.ToByte(myLib.general.IsBitSet(buffer[12], 0x05) ? 1 : 0);
                    _ram.Centrale.ModOpzionali.WiFi = Convert.ToByte(myLib.general.IsBitSet(buffer[12], 0x06) ? 1 : 0);
                    }

                }
                else
                {
                    // read_status fills a 54-byte array, so the one-byte default is replaced
                    // first.
                    stato = new byte[54];
                    ret = read_status(stato, 3);
                    if (ret == 0)
                    {
                        if (myLib.general.IsBitSet(stato[11], 0x06)) // Alimentatore resettabile
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9396, _DatiGlobali.StringheGlobali, 0, true));
                            bRet = false;

                        }

                        if (myLib.general.IsBitSet(stato[12], 0x00)) _ram.Centrale.ModOpzionali.TipoCentrale = 0x03; //Futura
                        else if (myLib.general.IsBitSet(stato[12], 0x01)) _ram.Centrale.ModOpzionali.TipoCentrale = 0x02; //Plug
                        else if (myLib.general.IsBitSet(stato[12], 0x02)) _ram.Centrale.ModOpzionali.TipoCentrale = 0x01; // SOL 
                        _ram.Centrale.ModOpzionali.PSTN = Convert.ToByte(myLib.general.IsBitSet(stato[12], 0x03) ? 1 : 0);
                        _ram.Centrale.ModOpzionali.GSM = Convert.ToByte(myLib.general.IsBitSet(stato[12], 0x04) ? 1 : 0);
                        _ram.Centrale.ModOpzionali.Lan = Convert.ToByte(myLib.general.IsBitSet(stato[12], 0x05) ? 1 : 0);
                        _ram.Centrale.ModOpzionali.WiFi = Convert.ToByte(myLib.general.IsBitSet(stato[12], 0x06) ? 1 : 0);

                    }
                    else bRet = false;
                    // The port is closed after the status read on libdriver links, whether the
                    // read succeeded or not.
                    close_port();
                }
            }
            else bRet = false;
            return bRet;
        }
    }
}
