/*
 * Connects to a panel through the native libdriver.dll (serial or TCP) or through MyCloud, and
 * offers memory reads and writes and single commands on it. The connection type in
 * _TipoConnessione picks the path in nearly every method. ApriConnessione opens the driver link.
 * read_d_d, read_d_d_1 and write_d_d move memory blocks and split large cloud transfers into
 * chunks. Single commands go to a driver export or to MyCloud.PrimeCommand. Higher methods build
 * fixed byte layouts on these for lock status, unlock codes, passwords, panel info, IP settings
 * and a Wi-Fi module driven by text commands through WIFI_COMMAND_ENTER, EXECUTE and EXIT.
 */
using System;
using System.Net;
using System.Text;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Personal;
using globaldef;
using Centrale5;
using myLib;
using System.Linq;

namespace IxraVex
{
    /// <summary>
    /// Each instance holds one set of connection settings: type, address, password, COM number and
    /// cloud credentials. It opens the link on demand: most public methods call ApriConnessione
    /// first, then a driver export or a MyCloud call. The driver exports take no connection handle,
    /// so the open link lives inside libdriver.dll and not in this object.
    /// </summary>
    public class Comm_SmartLiving
    {
        int fd;
        /// <summary>
        /// Host part of _Address, the text before the first ':', as ASCII bytes. ApriConnessione
        /// writes it for types "1" and "2" just before passing it to open_port.
        /// </summary>
        byte[] ipaddress;
        byte[] User;
        byte[] Pass;
        /// <summary>
        /// TCP port for types "1" and "2": the number after ':' in _Address, or 6004 when there is
        /// no ':'. It is set again on every ApriConnessione call, so it follows the current
        /// _Address.
        /// </summary>
        int porta;
        /// <summary>
        /// COM port number for serial type "0", passed to open_port as its port argument. The
        /// string-taking methods set it from names such as "COM7", which gives 7 once "COM" is
        /// removed. An empty name keeps the previous value.
        /// </summary>
        byte bSeriale;

        const byte EEPROM = 0xFF;
        const byte EEFLASH = 0xFE;
        const byte RAM = 0;
        const byte PROXY = 1;
        const byte TASTIERA = 2;
        const byte EXPANDER = 3;
        /// <summary>
        /// Address map for the firmware and model, source of exf_net_address and eep_options. Only
        /// the two constructors that take Firmware and Modello build it, so the IP and Wi-Fi option
        /// methods need an object made by one of those.
        /// </summary>
        Map mappaRam;
        /// <summary>
        /// Shared application data. StringheGlobali feeds every message shown here. HandleCloud is
        /// passed by reference to every cloud call in this class, so whatever MyCloud writes there
        /// stays in this object's _DatiGlobali for the next call.
        /// </summary>
        globaldatatype _DatiGlobali;
        /// <summary>
        /// Its first three characters choose the unlock protocol in sBloccoCentrale, so it must be
        /// non-null and at least three characters long when that method runs.
        /// </summary>
        string _Firmware;
        short _Modello;

        /// <summary>
        /// open_port's first argument selects the link kind: 0 for serial, 1 and 2 for the two TCP
        /// variants, as ApriConnessione passes them. Callers read its return differently by kind:
        /// exactly 1 means failure for serial, while any nonzero value means failure for TCP.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libdriver.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        static extern int open_port(byte quale, byte[] hostname, byte[] username, byte[] password, int port, uint timeout, byte WhoIs);
        [System.Runtime.InteropServices.DllImport("libdriver.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        static extern void close_port();
        /// <summary>
        /// read_d and write_d move num bytes from a 64-bit address built by
        /// myLib.general.ConvertiIndirizzoPeriferica. Callers here pass an attempts count and a
        /// packet value. Any negative return is treated as failure, and read_d_d_1 also singles out
        /// -100.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libdriver.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        static extern int read_d(byte[] punt, UInt64 addr_start, uint num, Int16 attempts, Int16 packet);
        [System.Runtime.InteropServices.DllImport("libdriver.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        static extern int write_d(byte[] punt, UInt64 addr_start, uint num, Int16 attempts, Int16 packet);

        [System.Runtime.InteropServices.DllImport("libdriver.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        static extern int read_stato_aree(byte[] stato, UInt16 attempts);

        [System.Runtime.InteropServices.DllImport("libdriver.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        static extern int read_stato_terminali(byte[] stato, Int16 attempts);

        /// <summary>
        /// read_status and the command exports below write the panel's reply into the passed array.
        /// That is why callers size the array for the reply, 54 bytes for read_status here, and
        /// read the result from the same array they sent.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libdriver.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        static extern int read_status(byte[] stato, Int16 attempts);

        [System.Runtime.InteropServices.DllImport("libdriver.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        static extern int arm_partitions(byte[] stato, Int16 attempts);

        [System.Runtime.InteropServices.DllImport("libdriver.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        static extern int reset_mem(byte[] stato, Int16 attempts);

        [System.Runtime.InteropServices.DllImport("libdriver.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        static extern int bypass_zone(byte[] stato, Int16 attempts);

        [System.Runtime.InteropServices.DllImport("libdriver.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        static extern int attiva_uscita(byte[] stato, Int16 attempts);

        [System.Runtime.InteropServices.DllImport("libdriver.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        static extern byte server_status_sl_gprs();

        [System.Runtime.InteropServices.DllImport("libdriver.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        static extern int enable_panel(byte[] stato, UInt16 attempts);

        [System.Runtime.InteropServices.DllImport("libdriver.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        static extern int license_applier(byte[] stato, UInt16 attempts);

        [System.Runtime.InteropServices.DllImport("libdriver.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        static extern int set_pwd(byte[] stato, UInt16 attempts);

        [System.Runtime.InteropServices.DllImport("libdriver.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        static extern int info_centrale(byte[] stato, UInt16 attempts);

        [System.Runtime.InteropServices.DllImport("libdriver.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        static extern int get_enable_status(byte[] stato, UInt16 attempts);

        [System.Runtime.InteropServices.DllImport("libdriver.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        static extern int prog_session(byte[] stato, UInt16 attempts);

        /// <summary>
        /// wifi_com sends a Wi-Fi module request laid out by the WIFI_COMMAND_* methods. It writes
        /// the answer back into the same 4000-byte array, with the result code in bytes 0 and 1.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libdriver.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        static extern int wifi_com(byte[] stato, UInt16 attempts);


        #region PARAMETRI
        /// <summary>
        /// Connection type code that decides each branch. "0" is the serial driver link. "1" and
        /// "2" are TCP driver links that differ only in the kind byte sent to open_port. "3"
        /// brackets each read or write with ApriConnessione and close_port. "4" goes through
        /// MyCloud. ApriConnessione opens nothing for "3", "4" or unknown codes and returns 0.
        /// </summary>
        string _TipoConnessione = "";
        /// <summary>
        /// For TCP types, "host" or "host:port". On the cloud it is passed to MyCloud in the
        /// position the explicit-credential overloads fill with IDCentraleCloud.
        /// </summary>
        string _Address = "";
        string _UserName = "";
        /// <summary>
        /// Given to open_port: trimmed ASCII for serial, and trimmed then NUL-padded to 16
        /// characters for TCP.
        /// </summary>
        string _Password = "";
        /// <summary>
        /// Cloud credential pair, passed where the explicit overloads pass ClientIDCloud and
        /// TokenCloud. The six-argument constructor leaves both empty.
        /// </summary>
        string _Par0 = "";
        string _Par1 = "";

        public string sHandle = "";

        /// <summary>
        /// Largest cloud read or write sent as one request. Longer transfers in read_d_d,
        /// read_d_d_1 and write_d_d are split into blocks of this size plus a remainder.
        /// </summary>
        private int MAX_SIZE_PKT_CLOUD = 130000;
        private int MAX_SIZE_PKT_CLOUD_NEXUS = 130000;
        #endregion

        /// <summary>
        /// Stores the settings and builds the address map. It opens the link with the given timeout
        /// only when bApriConnessione is true. The open result is not returned, so a failure shows
        /// up in later calls.
        /// </summary>
        public Comm_SmartLiving(string Firmware, short Modello, globaldatatype DatiGlobali, string TipoConnessione, byte PortaSeriale, string Address, string UserName, string Password, string Par0, string Par1, bool bApriConnessione, uint uitimeout)
        {
            _UserName = UserName;
            _Password = Password;
            _Par0 = Par0;
            _Par1 = Par1;
            _Address = Address;
            _TipoConnessione = TipoConnessione;
            bSeriale = PortaSeriale;
            _DatiGlobali = DatiGlobali;
            _Firmware = Firmware;
            _Modello = Modello;

            // Built from firmware and model only, so it is made once here and reused by every
            // method that reads mappaRam fields.
            mappaRam = new Map(_Firmware, _Modello);

            if (bApriConnessione)
            {
                ApriConnessione(uitimeout);
            }


        }

        /// <summary>
        /// Same as the overload above, except that when asked it opens with ApriConnessione's fixed
        /// 5000 ms timeout.
        /// </summary>
        public Comm_SmartLiving(string Firmware, short Modello, globaldatatype DatiGlobali, string TipoConnessione, byte PortaSeriale, string Address, string UserName, string Password, string Par0, string Par1, bool bApriConnessione)
        {
            _UserName = UserName;
            _Password = Password;
            _Par0 = Par0;
            _Par1 = Par1;
            _Address = Address;
            _TipoConnessione = TipoConnessione;
            bSeriale = PortaSeriale;
            _DatiGlobali = DatiGlobali;
            _Firmware = Firmware;
            _Modello = Modello;

            mappaRam = new Map(_Firmware, _Modello);

            if (bApriConnessione)
            {
                ApriConnessione();
            }


        }

        /// <summary>
        /// Sets up the link only: no firmware, model or address map, and _Par0 and _Par1 stay
        /// empty. The link is opened at once and its result is discarded. Methods that read
        /// mappaRam or _Firmware cannot run on an object built this way.
        /// </summary>
        public Comm_SmartLiving(globaldatatype DatiGlobali, string TipoConnessione, byte PortaSeriale, string Address, string UserName, string Password)
        {
            _UserName = UserName;
            _Password = Password;
            _Address = Address;
            _TipoConnessione = TipoConnessione;
            bSeriale = PortaSeriale;
            _DatiGlobali = DatiGlobali;


            ApriConnessione();


        }
        /// <summary>
        /// Leaves _TipoConnessione unset. With no type code, ApriConnessione falls to its default
        /// branch and returns 0 without opening anything.
        /// </summary>
        public Comm_SmartLiving()
        {
        }

        /// <summary>
        /// Tests whether the panel answers. After opening the link it sends cloud command 34 or
        /// calls get_enable_status once, and returns true only when that call returns 0. The reply
        /// content is not looked at, only the call result.
        /// </summary>
        public bool TestLettura()
        {
            byte[] myBuffer = new byte[1];
            byte[] in_data = null;
            int size_mypkt = 0;
            personalSettings p = new personalSettings();
            if (ApriConnessione() == 0)
            {
                // Cloud path: a one-byte request, left at 0 as allocated, and a one-byte reply
                // buffer.
                if (_TipoConnessione == "4")
                {
                    size_mypkt = 1;
                    in_data = new byte[size_mypkt];

                    if (new MyCloud().PrimeCommand(p.prime_Url_Api_Cloud, p.prime_Url_Data_Cloud, 34, size_mypkt, myBuffer, ref in_data, _Address, ref _DatiGlobali.HandleCloud, _Par0, _Par1) == 0)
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
                    // A single attempt (second argument 1), where the lock checks use 3, so this
                    // test gives up sooner on a silent panel.
                    if (get_enable_status(myBuffer, 1) == 0)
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
        /// Same driver-only test after switching bSeriale to the named port; there is no cloud
        /// branch. The name must be "COM" followed by a number up to 255, or Convert.ToByte throws.
        /// </summary>
        public bool TestLettura(string seriale)
        {
            bSeriale = System.Convert.ToByte(seriale.Replace("COM", ""));
            byte[] myBuffer = new byte[1];

            if (ApriConnessione() == 0)
            {
                if (get_enable_status(myBuffer, 1) == 0)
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

        /// <summary>
        /// Returns the result held in bSbloccata, which starts true. It turns false when the status
        /// byte from cloud command 34, or from a successful get_enable_status call, is 0. On driver
        /// links a failed open or a failed call keeps it true. Example: get_enable_status returns 0
        /// and writes 0 into myBuffer[0], so the method returns false.
        /// </summary>
        public bool VerificaBloccoCentrale(string seriale)
        {
            bool bSbloccata = true;
            byte[] myBuffer = new byte[1];
            byte[] in_data = null;
            int size_mypkt = 0;

            personalSettings p = new personalSettings();


            if (seriale != "")
            {
                bSeriale = System.Convert.ToByte(seriale.Replace("COM", ""));
            }


            if (ApriConnessione() == 0)
            {
                if (_TipoConnessione == "4")
                {
                    size_mypkt = 1;
                    in_data = new byte[size_mypkt];


                    new MyCloud().PrimeCommand(p.prime_Url_Api_Cloud, p.prime_Url_Data_Cloud, 34, size_mypkt, myBuffer, ref in_data, _Address, ref _DatiGlobali.HandleCloud, _Par0, _Par1);

                    // The PrimeCommand return is not checked here. in_data starts zeroed, so the
                    // first reply byte decides the result as it stands after the call.
                    if (in_data[0] == 0)
                    {
                        bSbloccata = false;
                    }
                }
                else
                {
                    if (get_enable_status(myBuffer, 3) == 0)
                    {
                        if (myBuffer[0] == 0)
                        {
                            bSbloccata = false;
                        }
                    }
                }
            }

            return bSbloccata;
        }

        /// <summary>
        /// Three-way form of the check using the given cloud ID and credentials. It returns 0 when
        /// the status byte is nonzero, 1 when it is 0, and 2 when the link or call failed. On the
        /// cloud, a PrimeCommand return of 1 maps to 2, while any other nonzero return keeps the
        /// initial 1.
        /// </summary>
        public byte VerificaBloccoCentrale(string IDCentraleCloud, ref string HandleCloud, string ClientIDCloud, string TokenCloud)
        {
            byte Ret = 0x01;
            byte[] myBuffer = new byte[1];
            int iRet = 0;
            byte[] in_data = null;
            int size_mypkt = 0;
            personalSettings p = new personalSettings();

            if (ApriConnessione() == 0)
            {

                if (_TipoConnessione == "4")
                {
                    //connessione m2m con utente e password (client id e client token)
                    size_mypkt = 1;
                    in_data = new byte[size_mypkt];
                    iRet = new myLib.MyCloud().PrimeCommand(p.prime_Url_Api_Cloud, p.prime_Url_Data_Cloud, 34, size_mypkt, myBuffer, ref in_data, IDCentraleCloud, ref _DatiGlobali.HandleCloud, ClientIDCloud, TokenCloud);

                    if (iRet == 0)
                    {
                        if (in_data[0] == 0)
                        {
                            Ret = 1;
                        }
                        else
                        {
                            Ret = 0;
                        }
                    }
                    else if (iRet == 1)
                    {
                        Ret = 2;
                    }

                }
                else
                {
                    // Three attempts. Any nonzero driver result is reported as 2, the same as a
                    // failed open.
                    iRet = get_enable_status(myBuffer, 3);

                    if (iRet == 0)
                    {
                        if (myBuffer[0] == 0)
                        {
                            Ret = 1;
                        }
                        else
                        {
                            Ret = 0;
                        }

                    }//if (get_enable_status(myBuffer, 3) == 0)
                    else
                    {
                        Ret = 2;
                    }
                }
            } //if (ApriConnessione() == 0)
            else { Ret = 2; }
            return Ret;

        }

        /// <summary>
        /// Chooses the unlock protocol from the first three characters of _Firmware. "1.0", "2.0",
        /// "3.0" and "3.1" use the 8-byte form and everything else uses the 32-byte form. Example:
        /// "3.12" gives "3.1" and the older form, while "6.0" takes the default branch.
        /// </summary>
        public bool sBloccoCentrale(string seriale, string CSS, ref byte bTimes, frmAppSettings myfrm)
        {
            bool bRet = false;

            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "3.0":
                case "3.1":
                    //v1
                    bRet = sBloccoCentrale_10_31(seriale, CSS, ref bTimes, myfrm);
                    break;

                case "4.0":
                case "5.0":
                    //v4
                    bRet = sBloccoCentrale_40(seriale, CSS, ref bTimes, myfrm);
                    break;

                default:
                    //v4 DEFAULT
                    bRet = sBloccoCentrale_40(seriale, CSS, ref bTimes, myfrm);
                    break;

            }

            return bRet;

        }//public bool sBloccoCentrale(string seriale, string CSS)

        /// <summary>
        /// Sends an unlock code in the older 8-byte form and updates the settings form. On
        /// rejection it shows message 100, shows lblInfo and counts the failure in bTimes. On
        /// acceptance it hides lblInfo and shows message 101. Every third rejection resets the
        /// count and disables the unlock group for 30 seconds.
        /// </summary>
        public bool sBloccoCentrale_10_31(string seriale, string CSS, ref byte bTimes, frmAppSettings myfrm)
        {
            bool bRet = true;
            byte[] myBuffer = new byte[8];
            byte[] in_data = null;
            int size_mypkt = 0;
            personalSettings p = new personalSettings();


            if (seriale != "")
            {
                bSeriale = System.Convert.ToByte(seriale.Replace("COM", ""));
            }

            if (CSS.Length > 0)
            {
                if (ApriConnessione() == 0)
                {
                    if (_TipoConnessione == "4")
                    {
                        // Cloud form: the code is trimmed, padded with '0' to eight characters,
                        // and the padding is then overwritten with zero bytes. Example: "1234"
                        // becomes "12340000", then bytes 4 to 7 are set to 0, so four code bytes
                        // are followed by four zeros.
                        myBuffer = System.Text.Encoding.ASCII.GetBytes(CSS.Trim().PadRight(8, '0'));

                        // The loop starts at CSS.Length as it was before trimming. A code of eight
                        // or more characters skips the loop entirely.
                        for (byte i = System.Convert.ToByte(CSS.Length); i < 8; i++)
                        {
                            //MI ASSICURO CHE I RESTANTI SIANO 00
                            myBuffer[i] = 0;
                        }

                        size_mypkt = 1;
                        in_data = new byte[size_mypkt];


                        // Command 33 carries the 8-byte code. Only the first reply byte is read,
                        // and 0 means the code was rejected. The call's own return is not checked.
                        new MyCloud().PrimeCommand(p.prime_Url_Api_Cloud, p.prime_Url_Data_Cloud, 33, size_mypkt, myBuffer, ref in_data, _Address, ref _DatiGlobali.HandleCloud, _Par0, _Par1);


                        if (in_data[0] == 0)
                        {
                            System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(30052, _DatiGlobali.StringheGlobali, 100));

                            myfrm.lblInfo.Visible = true;

                            // bTimes belongs to the caller and is passed by reference, so the
                            // count survives between calls. Example: starting at 2, this rejection
                            // makes it 3, which resets it to 0 and starts the pause.
                            bTimes++;

                            if (bTimes == 3)
                            {
                                bTimes = 0;

                                myfrm.Cursor = Cursors.WaitCursor;
                                myfrm.grpSblocco.Enabled = false;
                                // Blocks the calling thread for 30 seconds with the unlock group
                                // disabled and a wait cursor, then restores both.
                                System.Threading.Thread.Sleep(30000);
                                myfrm.grpSblocco.Enabled = true;
                                myfrm.Cursor = Cursors.Default;
                            }

                            bRet = false;
                        }
                        else
                        {
                            myfrm.lblInfo.Visible = false;
                            System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(30052, _DatiGlobali.StringheGlobali, 101));
                            bRet = true;
                        }
                    }
                    else
                    {
                        // Driver form: the trimmed code is sent unpadded, so the array is exactly
                        // as long as the code. enable_panel overwrites byte 0 with the verdict, 0
                        // meaning rejection, and its int return is not checked.
                        myBuffer = System.Text.Encoding.ASCII.GetBytes(CSS.Trim());


                        enable_panel(myBuffer, 3);

                        if (myBuffer[0] == 0)
                        {
                            System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(30052, _DatiGlobali.StringheGlobali, 100));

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

                            bRet = false;
                        }
                        else
                        {
                            myfrm.lblInfo.Visible = false;
                            System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(30052, _DatiGlobali.StringheGlobali, 101));
                            bRet = true;
                        }
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(30052, _DatiGlobali.StringheGlobali, 100));
                }
            }
            return bRet;
        }//public bool sBloccoCentrale_10_31(string seriale, string CSS) 

        /// <summary>
        /// Newer unlock form. The same zero-filled 8-byte code sits at the start of a 32-byte
        /// request, and success is a first reply byte of exactly 2. Any other value counts as a
        /// rejection, with the same counter and 30-second pause as the older form.
        /// </summary>
        public bool sBloccoCentrale_40(string seriale, string CSS, ref byte bTimes, frmAppSettings myfrm)
        {
            bool bRet = true;
            byte[] myBuffer = new byte[32];
            byte[] myBuffer8 = new byte[8];
            byte[] in_data = null;
            int size_mypkt = 0;
            personalSettings p = new personalSettings();

            if (seriale != "")
            {
                bSeriale = System.Convert.ToByte(seriale.Replace("COM", ""));
            }

            if (CSS.Length > 0)
            {
                if (ApriConnessione() == 0)
                {
                    if (_TipoConnessione == "4")
                    {

                        myBuffer8 = System.Text.Encoding.ASCII.GetBytes(CSS.Trim().PadRight(8, '0'));

                        for (byte i = System.Convert.ToByte(CSS.Length); i < myBuffer8.Length; i++)
                        {
                            //MI ASSICURO CHE I RESTANTI SIANO 00
                            myBuffer8[i] = 0;
                        }

                        // Copies the eight code bytes into the 32-byte request; bytes 8 to 31 stay
                        // zero.
                        for (byte i = 0; i < myBuffer8.Length; i++)
                        {
                            myBuffer[i] = myBuffer8[i];
                        }


                        // Command 93 is given a 32-byte reply size, and in_data is allocated to
                        // match.
                        size_mypkt = 32;
                        in_data = new byte[size_mypkt];


                        new MyCloud().PrimeCommand(p.prime_Url_Api_Cloud, p.prime_Url_Data_Cloud, 93, size_mypkt, myBuffer, ref in_data, _Address, ref _DatiGlobali.HandleCloud, _Par0, _Par1);

                        // Only 2 in the first reply byte counts as accepted. 0, 1 or any other
                        // value, including a reply left zeroed because nothing was written, is a
                        // rejection.
                        if (in_data[0] != 2)
                        {
                            System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(30052, _DatiGlobali.StringheGlobali, 100));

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

                            bRet = false;

                        }
                        else
                        {
                            myfrm.lblInfo.Visible = false;
                            System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(30052, _DatiGlobali.StringheGlobali, 101));
                            bRet = true;
                        }

                    }//if (_TipoConnessione == "4")
                    else
                    {
                        myBuffer8 = System.Text.Encoding.ASCII.GetBytes(CSS.Trim().PadRight(8, '0'));

                        for (byte i = System.Convert.ToByte(CSS.Length); i < myBuffer8.Length; i++)
                        {
                            //MI ASSICURO CHE I RESTANTI SIANO 00
                            myBuffer8[i] = 0;
                        }

                        for (byte i = 0; i < myBuffer8.Length; i++)
                        {
                            myBuffer[i] = myBuffer8[i];
                        }

                        // license_applier replaces byte 0 of the request with its verdict, which
                        // is read just below. Its int return is not checked.
                        license_applier(myBuffer, 3);

                        if (myBuffer[0] != 2)
                        {
                            System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(30052, _DatiGlobali.StringheGlobali, 100));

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

                            bRet = false;

                        }
                        else
                        {
                            myfrm.lblInfo.Visible = false;
                            System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(30052, _DatiGlobali.StringheGlobali, 101));
                            bRet = true;
                        }

                    }//ELSE
                }//if (ApriConnessione() == 0)
                else
                {
                    System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(30052, _DatiGlobali.StringheGlobali, 100));
                }
            }
            return bRet;
        }//public bool sBloccoCentrale(string seriale, string CSS) 


        /// <summary>
        /// Opens the driver link for the current type with a caller-given timeout and returns 0 for
        /// success or 1 for failure. Only types "0", "1" and "2" call open_port. "3", "4" and
        /// unknown codes return 0 without opening anything, so the cloud methods' "open first"
        /// checks pass.
        /// </summary>
        public int ApriConnessione(uint mytimeout)
        {
            int iResult = 0;
            byte[] HostNm = new byte[16];
            byte[] UserName = new byte[16];
            string[] aIpAddress = null;
            personalSettings p = new personalSettings();

            if (_Address != null)
            {
                // Splits into host and optional port. Example: "panelhost:6005" gives host
                // "panelhost" and port 6005. A null _Address leaves aIpAddress null, and types "1"
                // and "2" then index it, so those types need an address.
                aIpAddress = _Address.Split(':');
            }

            switch (_TipoConnessione)
            {
                case "0":

                    try
                    {
                        // Serial: kind 0, empty 16-byte host and user arrays, the trimmed
                        // password, and bSeriale as the port. Only a return of exactly 1 is
                        // failure here. An exception from the call or the conversions is also
                        // reported as 1.
                        if (open_port(0, new byte[16], new byte[16], System.Text.Encoding.ASCII.GetBytes(_Password.Trim()), System.Convert.ToInt32(bSeriale), mytimeout, 1) == 1)
                        {
                            iResult = 1;
                        }
                        else
                        {
                            iResult = 0;
                        }
                    }
                    catch
                    {
                        iResult = 1;
                    }

                    break;

                case "1":
                    ipaddress = System.Text.Encoding.ASCII.GetBytes(aIpAddress[0].Trim());
                    Array.Clear(HostNm, 0, HostNm.Length);
                    UserName = new byte[16];
                    // The password is trimmed and NUL-padded to 16 characters. One longer than 16
                    // is sent at full length, because PadRight never shortens a string.
                    HostNm = System.Text.Encoding.ASCII.GetBytes(_Password.Trim().PadRight(16, '\0'));

                    // An address with no ':' gets the default port 6004. A port part that is not a
                    // number throws FormatException, which this branch does not catch.
                    if (aIpAddress.Length <= 1)
                    {
                        porta = 6004;
                    }
                    else
                    {
                        porta = System.Convert.ToInt32(aIpAddress[1].Trim());
                    }
                    if (open_port(1, ipaddress, UserName, HostNm, porta, mytimeout, 1) == 0)
                    {
                        iResult = 0;
                    }
                    else
                    {
                        iResult = 1;
                    }
                    break;
                case "2":

                    ipaddress = System.Text.Encoding.ASCII.GetBytes(aIpAddress[0].Trim());
                    Array.Clear(HostNm, 0, HostNm.Length);
                    UserName = new byte[16];
                    HostNm = System.Text.Encoding.ASCII.GetBytes(_Password.Trim().PadRight(16, '\0'));
                    if (aIpAddress.Length <= 1)
                    {
                        porta = 6004; //Default Value
                    }
                    else
                    {
                        porta = System.Convert.ToInt32(aIpAddress[1].Trim());
                    }
                    if (open_port(2, ipaddress, UserName, HostNm, porta, mytimeout, 1) == 0)
                    {
                        iResult = 0;
                    }
                    else
                    {
                        iResult = 1;
                    }

                    break;
                // Any other type code leaves iResult at 0.
                default:

                    //ERRORE.
                    break;
            }

            GC.Collect();
            return iResult;
        }

        /// <summary>
        /// Same opening logic with a fixed 5000 ms driver timeout. Most public methods call this
        /// overload first, so the link is opened again each time they run.
        /// </summary>
        public int ApriConnessione()
        {
            int iResult = 0;
            byte[] HostNm = new byte[16];
            byte[] UserName = new byte[16];
            string[] aIpAddress = null;
            personalSettings p = new personalSettings();

            if (_Address != null)
            {
                aIpAddress = _Address.Split(':');
            }


            switch (_TipoConnessione)
            {
                case "0":
                    //Seriale
                    try
                    {
                        // 5000 is the timeout argument; the uint overload passes its own value in
                        // this position.
                        if (open_port(0, new byte[16], new byte[16], System.Text.Encoding.ASCII.GetBytes(_Password.Trim()), System.Convert.ToInt32(bSeriale), 5000, 1) == 1)
                        {
                            iResult = 1;
                        }
                        else
                        {
                            iResult = 0;
                        }
                    }
                    catch
                    {
                        iResult = 1;
                    }

                    break;

                case "1":
                    //Ethernet
                    ipaddress = System.Text.Encoding.ASCII.GetBytes(aIpAddress[0].Trim());
                    Array.Clear(HostNm, 0, HostNm.Length);
                    UserName = new byte[16];
                    HostNm = System.Text.Encoding.ASCII.GetBytes(_Password.Trim().PadRight(16, '\0'));
                    // Same port rule as the other TCP branch with the test reversed: a ':' part is
                    // parsed, otherwise 6004 is used.
                    if (aIpAddress.Length > 1)
                    {
                        porta = System.Convert.ToInt32(aIpAddress[1].Trim());
                    }
                    else
                    {
                        porta = 6004;
                    }
                    if (open_port(1, ipaddress, UserName, HostNm, porta, 5000, 1) == 0)
                    {
                        iResult = 0;
                    }
                    else
                    {
                        iResult = 1;
                    }
                    break;
                case "2":
                    //Nexus
                    ipaddress = System.Text.Encoding.ASCII.GetBytes(aIpAddress[0].Trim());
                    Array.Clear(HostNm, 0, HostNm.Length);
                    UserName = new byte[16];
                    HostNm = System.Text.Encoding.ASCII.GetBytes(_Password.Trim().PadRight(16, '\0'));
                    if (aIpAddress.Length <= 1)
                    {
                        porta = 6004;
                    }
                    else
                    {
                        porta = System.Convert.ToInt32(aIpAddress[1].Trim());
                    }
                    if (open_port(2, ipaddress, UserName, HostNm, porta, 5000, 1) == 0)
                    {
                        iResult = 0;
                    }
                    else
                    {
                        iResult = 1;
                    }

                    break;
                default:

                    //ERRORE.
                    break;
            }


            GC.Collect();
            return iResult;
        }

        public byte VerificaTipoRicevitore(byte AddressLettore)
        {
            //Serve per controllare se ci sono delle periferiche Hardware Toghether
            // 1 errore
            // 0 non ce ne sono

            //tolto nessuna tastiera hardware toghether
            return 1;
        }

        /// <summary>
        /// Works out a device code string for device reads and writes. Addresses 1032 and 65200
        /// return at once. That also ends recursion, because the probe below reads address 1032
        /// through read_d_d, and on the cloud path read_d_d calls back here for device 1. Any
        /// exception leaves the result empty.
        /// </summary>
        private string CalcolaCodiceDispositivo(string Op, byte NumDev, int address)
        {
            string Ret = "";
            byte[] myBuffer = new byte[1];
            byte TipoTastiera = 0;

            try
            {
                // Indirizzo = 1032 (Gestione Tastiere)
                if (address == 1032 || address == 65200)
                {
                    // For these two addresses the result is empty for both reads and writes.
                    if (Op == "R")
                    {
                        Ret = "";
                    }
                    else
                    {
                        //SCRITTURA
                        //scrittura indirzzo 1032
                    }
                }
                else
                {
                    // Verifico se posso passare per nuovo driver tastiere/ricevitori
                    if (read_d_d(myBuffer, 1, 1032, 1, 1, NumDev) == 0)
                    {
                        // Only a probe byte of exactly 0x80 goes on to VerificaTipoRicevitore. Any
                        // other value, or a failed probe, leaves the result empty.
                        if (myBuffer[0] == 0x80)
                        {
                            // Verifico se trattasi di tastiera o ricevitore
                            TipoTastiera = VerificaTipoRicevitore(NumDev);

                            if (Op == "R")
                            {
                                if (TipoTastiera == 0)
                                {
                                    // RICEVITORE
                                    if (address >= 32768)
                                    {
                                        // Only reads at address 32768 or above take this branch
                                        // and get "34".
                                        Ret = "34";
                                    }
                                    else
                                    {
                                        //Lettura programmazione
                                    }
                                }
                                else
                                {
                                    // TASTIERA
                                    Ret = "";
                                }
                            }
                            else
                            {
                                // SCRITTURA
                                Ret = "";
                            }

                        }
                    }
                }
            }
            catch
            {
            }

            return Ret;
        }



        /// <summary>
        /// Reads len bytes of device memory using the given cloud ID and credentials. It returns 0
        /// for success, 1 for failure and, for type "1" only, 2 when the last driver read returned
        /// -100. The start address is first mapped through ConvertiIndirizzoPeriferica for Device
        /// and num_dev. Unknown types return 0 with Punt untouched.
        /// </summary>
        private byte read_d_d_1(byte[] Punt, int len, int AddrStart, int Num, byte Device, byte num_dev, string IDCentraleCloud, ref string HandleCloud, string ClientIDCloud, string TokenCloud)
        {

            personalSettings p = new personalSettings();

            byte ret = 0;
            int code_ret;

            personalSettings MiaPersonal = new personalSettings();

            byte[] myBuffer = null;

            UInt64 addressTemp = 0;
            UInt64 i = 0;


            UInt64 fisrt_add = myLib.general.ConvertiIndirizzoPeriferica(System.Convert.ToUInt64(AddrStart), Device, num_dev);

            switch (_TipoConnessione)
            {
                // Serial: opens, makes one read call and then closes, so each read is its own
                // session. A failed open returns 1 without reading.
                case "0":

                    if (ApriConnessione() == 0)
                    {
                        try
                        {
                            // Attempts 1 and packet value 400. An exception from the native call
                            // is counted as -1.
                            code_ret = read_d(Punt, fisrt_add, System.Convert.ToUInt32(len), 1, 400);
                        }
                        catch
                        {
                            code_ret = -1;
                        }


                        if (code_ret < 0)
                        {
                            ret = 1;
                        }

                        close_port();

                    }//if (ApriConnessione() == 0)
                    else
                    {
                        ret = 1;
                    }

                    break;

                case "1":
                    try
                    {
                        code_ret = -1;

                        byte in_retry = 0;

                        // At most two read calls. Each failed one, including the second, closes
                        // the link, waits 300 ms and reopens it, so a fresh link is left behind
                        // even after giving up.
                        while (code_ret < 0 && in_retry < 2)
                        {
                            try
                            {
                                code_ret = read_d(Punt, fisrt_add, System.Convert.ToUInt32(len), 1, 400);
                            }
                            catch
                            {
                                code_ret = -1;
                            }

                            if (code_ret < 0)
                            {
                                //Chiudo porta aperta per poi provare la riconnessione.
                                close_port();
                                System.Threading.Thread.Sleep(300);
                                ApriConnessione();
                            }

                            in_retry++;
                        }

                        // -100 from the last read is passed up as 2, which MessaggioErrore shows
                        // with its own text.
                        if (code_ret == -100)
                        {
                            ret = 2;
                        }
                        else if (code_ret < 0)
                        {
                            ret = 1;
                        }
                        else
                        {
                            ret = 0;
                        }
                    }
                    catch
                    {
                        ret = 1;
                    }
                    break;

                case "2":
                    //Proxy
                    try
                    {
                        code_ret = -1;

                        byte in_retry = 0;

                        while (code_ret < 0 && in_retry < 2)
                        {


                            try
                            {
                                code_ret = read_d(Punt, fisrt_add, System.Convert.ToUInt32(len), 1, 400);
                            }
                            catch
                            {
                                code_ret = -1;
                            }

                            if (code_ret < 0)
                            {
                                //Chiudo porta aperta per poi provare la riconnessione.
                                close_port();
                                System.Threading.Thread.Sleep(300);
                                ApriConnessione();
                            }

                            in_retry++;

                        }

                        if (code_ret < 0)
                        {
                            ret = 1;
                        }
                        else
                        {
                            ret = 0;
                        }
                    }
                    catch
                    {
                        ret = 1;
                    }



                    break;

                // Type "3" brackets the read with ApriConnessione and close_port and gives the
                // driver 3 attempts with packet value 1000.
                case "3":
                    try
                    {
                        if (ApriConnessione() == 0)
                        {
                            try
                            {
                                code_ret = read_d(Punt, fisrt_add, System.Convert.ToUInt32(len), 3, 1000);
                            }
                            catch
                            {
                                code_ret = -1;
                            }

                            if (code_ret < 0)
                            {
                                ret = 1;
                            }

                            close_port();
                        }//if (ApriConnessione() == 0)
                        else
                        {
                            ret = 1;
                        }
                    }
                    catch
                    {
                        ret = 1;
                    }
                    break;
                case "4":

                    // For device 1, CalcolaCodiceDispositivo runs first and makes its own one-byte
                    // probe read through read_d_d.
                    if (Device == 1) { CalcolaCodiceDispositivo("R", num_dev, AddrStart); }

                    MyCloud myCloud = new MyCloud();

                    // Transfers longer than MAX_SIZE_PKT_CLOUD go as full blocks plus a remainder.
                    // Example: len 300000 gives num_pkt 2 and res_pkt 40000, with blocks at
                    // offsets 0 and 130000 and the remainder at 260000. A len equal to the limit
                    // goes as one request.
                    if (len > MAX_SIZE_PKT_CLOUD)
                    {
                        int SIZE_PKT_CLOUD = MAX_SIZE_PKT_CLOUD;

                        int num_pkt = len / SIZE_PKT_CLOUD;
                        int res_pkt = len % SIZE_PKT_CLOUD;

                        for (i = 0; i < (ulong)num_pkt; i++)
                        {
                            myBuffer = new byte[SIZE_PKT_CLOUD];

                            addressTemp = fisrt_add + (i * (ulong)SIZE_PKT_CLOUD);

                            code_ret = -1;
                            byte in_retry = 0;



                            // Once a block fails, ret stays nonzero and later blocks are not
                            // requested. Their fresh zero-filled buffers are still copied into
                            // Punt, so that part of Punt becomes zero. The handle passed is
                            // _DatiGlobali.HandleCloud rather than the HandleCloud argument, while
                            // the ID and credentials come from the arguments.
                            if (ret == 0) ret = myCloud.read_d(p.prime_Url_Api_Cloud, p.prime_Url_Data_Cloud, ref myBuffer, addressTemp, SIZE_PKT_CLOUD, Device, num_dev, IDCentraleCloud, ref _DatiGlobali.HandleCloud, ClientIDCloud, TokenCloud, "", "");

                            myBuffer.CopyTo(Punt, (int)(i * (ulong)SIZE_PKT_CLOUD));
                        }//FOR

                        if (res_pkt > 0)
                        {
                            myBuffer = new byte[res_pkt];

                            // After the loop i equals num_pkt, so the remainder starts right after
                            // the last full block, both at the panel address and in Punt.
                            addressTemp = fisrt_add + (i * (ulong)SIZE_PKT_CLOUD);

                            code_ret = -1;
                            byte in_retry = 0;




                            if (ret == 0) ret = myCloud.read_d(p.prime_Url_Api_Cloud, p.prime_Url_Data_Cloud, ref myBuffer, addressTemp, res_pkt, Device, num_dev, IDCentraleCloud, ref _DatiGlobali.HandleCloud, ClientIDCloud, TokenCloud, "", "");

                            myBuffer.CopyTo(Punt, (int)(i * (ulong)SIZE_PKT_CLOUD));
                        }//IF
                    }//if (len > MAX_SIZE_PKT_CLOUD)
                    else
                    {
                        code_ret = -1;
                        byte in_retry = 0;
                        // Transfers up to the limit go as one request straight into Punt.
                        ret = myCloud.read_d(p.prime_Url_Api_Cloud, p.prime_Url_Data_Cloud, ref Punt, fisrt_add, len, Device, num_dev, IDCentraleCloud, ref _DatiGlobali.HandleCloud, ClientIDCloud, TokenCloud, "", "");
                    }

                    break;
            }//switch( tipo connessione)	


            GC.Collect();

            return ret;
        }

        /// <summary>
        /// Same read as read_d_d_1 but with the stored cloud values _Address, _Par0 and _Par1.
        /// Types "1" and "2" make a single read call with no reconnect, and every failure returns
        /// 1, with no separate code for -100.
        /// </summary>
        private byte read_d_d(byte[] Punt, int len, int AddrStart, int Num, byte Device, byte num_dev)
        {

            personalSettings p = new personalSettings();

            byte ret = 0;
            int code_ret;

            personalSettings MiaPersonal = new personalSettings();

            byte[] myBuffer = null;

            UInt64 addressTemp = 0;
            UInt64 i = 0;


            UInt64 fisrt_add = myLib.general.ConvertiIndirizzoPeriferica(System.Convert.ToUInt64(AddrStart), Device, num_dev);

            switch (_TipoConnessione)
            {
                case "0":

                    if (ApriConnessione() == 0)
                    {
                        try
                        {
                            code_ret = read_d(Punt, fisrt_add, System.Convert.ToUInt32(len), 1, 400);
                        }
                        catch
                        {
                            code_ret = -1;
                        }


                        if (code_ret < 0)
                        {
                            ret = 1;
                        }

                        close_port();

                    }//if (ApriConnessione() == 0)
                    else
                    {
                        ret = 1;
                    }

                    break;

                case "1":
                    try
                    {
                        code_ret = -1;

                        byte in_retry = 0;

                        // in_retry < 1 allows exactly one read call.
                        while (code_ret < 0 && in_retry < 1)
                        {
                            try
                            {
                                code_ret = read_d(Punt, fisrt_add, System.Convert.ToUInt32(len), 1, 400);
                            }
                            catch
                            {
                                code_ret = -1;
                            }

                            in_retry++;
                        }

                        if (code_ret < 0)
                        {
                            ret = 1;
                        }
                        else
                        {
                            ret = 0;
                        }
                    }
                    catch
                    {
                        ret = 1;
                    }
                    break;

                case "2":
                    //Proxy
                    try
                    {

                        code_ret = -1;

                        byte in_retry = 0;

                        while (code_ret < 0 && in_retry < 1)
                        {


                            try
                            {
                                code_ret = read_d(Punt, fisrt_add, System.Convert.ToUInt32(len), 1, 400);
                            }
                            catch
                            {
                                code_ret = -1;
                            }

                            in_retry++;

                        }

                        if (code_ret < 0)
                        {
                            ret = 1;
                        }
                        else
                        {
                            ret = 0;
                        }
                    }
                    catch
                    {
                        ret = 1;
                    }



                    break;

                case "3":
                    try
                    {
                        if (ApriConnessione() == 0)
                        {
                            try
                            {
                                code_ret = read_d(Punt, fisrt_add, System.Convert.ToUInt32(len), 3, 1000);
                            }
                            catch
                            {
                                code_ret = -1;
                            }

                            if (code_ret < 0)
                            {
                                ret = 1;
                            }

                            close_port();
                        }//if (ApriConnessione() == 0)
                        else
                        {
                            ret = 1;
                        }
                    }
                    catch
                    {
                        ret = 1;
                    }
                    break;

                case "4":

                    // For device 1 the probe calls back into this method for address 1032.
                    // CalcolaCodiceDispositivo returns at once for that address, so the probe adds
                    // exactly one extra one-byte cloud read.
                    if (Device == 1) { CalcolaCodiceDispositivo("R", num_dev, AddrStart); }

                    MyCloud myCloud = new MyCloud();

                    if (len > MAX_SIZE_PKT_CLOUD)
                    {
                        int SIZE_PKT_CLOUD = MAX_SIZE_PKT_CLOUD;

                        int num_pkt = len / SIZE_PKT_CLOUD;
                        int res_pkt = len % SIZE_PKT_CLOUD;

                        for (i = 0; i < (ulong)num_pkt; i++)
                        {
                            myBuffer = new byte[SIZE_PKT_CLOUD];

                            addressTemp = fisrt_add + (i * (ulong)SIZE_PKT_CLOUD);

                            code_ret = -1;
                            byte in_retry = 0;



                            if (ret == 0) ret = myCloud.read_d(p.prime_Url_Api_Cloud, p.prime_Url_Data_Cloud, ref myBuffer, addressTemp, SIZE_PKT_CLOUD, Device, num_dev, _Address, ref _DatiGlobali.HandleCloud, _Par0, _Par1, "", "");

                            myBuffer.CopyTo(Punt, (int)(i * (ulong)SIZE_PKT_CLOUD));
                        }//FOR

                        if (res_pkt > 0)
                        {
                            myBuffer = new byte[res_pkt];

                            addressTemp = fisrt_add + (i * (ulong)SIZE_PKT_CLOUD);

                            code_ret = -1;
                            byte in_retry = 0;




                            if (ret == 0) ret = myCloud.read_d(p.prime_Url_Api_Cloud, p.prime_Url_Data_Cloud, ref myBuffer, addressTemp, res_pkt, Device, num_dev, _Address, ref _DatiGlobali.HandleCloud, _Par0, _Par1, "", "");

                            myBuffer.CopyTo(Punt, (int)(i * (ulong)SIZE_PKT_CLOUD));
                        }//IF
                    }//if (len > MAX_SIZE_PKT_CLOUD)
                    else
                    {
                        code_ret = -1;
                        byte in_retry = 0;
                        ret = myCloud.read_d(p.prime_Url_Api_Cloud, p.prime_Url_Data_Cloud, ref Punt, fisrt_add, len, Device, num_dev, _Address, ref _DatiGlobali.HandleCloud, _Par0, _Par1, "", "");
                    }
                    break;
            }//switch( tipo connessione)	




            GC.Collect();

            return ret;
        }

        /// <summary>
        /// Writes len bytes of Punt to device memory at the mapped address and returns 0 for
        /// success or 1 for failure. Driver types pass 3 attempts per call, and types "1" and "2"
        /// call once more after a close, a 300 ms wait and a reopen. Cloud writes are split like
        /// reads, and the first failing block stops the rest; blocks already sent stay written.
        /// </summary>
        private byte write_d_d(byte[] Punt, int len, int AddrStart, int Num, byte Device, byte num_dev)
        {
            byte ret = 0;
            int code_ret;

            byte[] myBuffer = null;
            UInt64 i = 0;
            UInt64 addressTemp = 0;

            personalSettings p = new personalSettings();

            UInt64 fisrt_add = myLib.general.ConvertiIndirizzoPeriferica(System.Convert.ToUInt64(AddrStart), Device, num_dev);


            switch (_TipoConnessione)
            {
                case "0":

                    if (ApriConnessione() == 0)
                    {
                        try
                        {
                            // Serial writes pass 3 attempts and packet value 400, in a session
                            // opened and closed around this one write.
                            code_ret = write_d(Punt, fisrt_add, System.Convert.ToUInt32(len), 3, 400);
                        }
                        catch
                        {
                            code_ret = -1;
                        }

                        if (code_ret < 0)
                        {
                            ret = 1;
                        }

                        close_port();

                    }//if (ApriConnessione() == 0)
                    else
                    {
                        ret = 1;
                    }

                    break;

                case "1":
                    try
                    {
                        code_ret = -1;

                        byte in_retry = 0;

                        // Up to two write calls, with the same close, wait and reopen after each
                        // failure as the TCP read path.
                        while (code_ret < 0 && in_retry < 2)
                        {
                            try
                            {
                                code_ret = write_d(Punt, fisrt_add, System.Convert.ToUInt32(len), 3, 400);
                            }
                            catch
                            {
                                code_ret = -1;
                            }

                            if (code_ret < 0)
                            {
                                //Chiudo porta aperta per poi provare la riconnessione.
                                close_port();
                                System.Threading.Thread.Sleep(300);
                                ApriConnessione();
                            }

                            in_retry++;
                        }

                        if (code_ret < 0)
                        {
                            ret = 1;
                        }
                        else
                        {
                            ret = 0;

                        }
                    }
                    catch
                    {
                    }
                    break;

                case "2":
                    //Proxy
                    try
                    {
                        code_ret = -1;

                        byte in_retry = 0;

                        while (code_ret < 0 && in_retry < 2)
                        {


                            try
                            {
                                code_ret = write_d(Punt, fisrt_add, System.Convert.ToUInt32(len), 3, 400);
                            }
                            catch
                            {
                                code_ret = -1;
                            }

                            if (code_ret < 0)
                            {
                                //Chiudo porta aperta per poi provare la riconnessione.
                                close_port();
                                System.Threading.Thread.Sleep(300);
                                ApriConnessione();
                            }

                            in_retry++;
                        }
                        if (code_ret < 0)
                        {
                            ret = 1;
                        }
                        else
                        {
                            ret = 0;

                        }

                    }
                    catch
                    {
                    }



                    break;

                case "3":
                    try
                    {

                        if (ApriConnessione() == 0)
                        {
                            try
                            {
                                code_ret = write_d(Punt, fisrt_add, System.Convert.ToUInt32(len), 3, 1000);
                            }
                            catch
                            {
                                code_ret = -1;
                            }

                            if (code_ret < 0)
                            {
                                ret = 1;
                            }

                            close_port();
                        }
                        else
                        {
                            ret = 1;
                        }

                    }
                    catch
                    {
                        ret = 1;
                    }

                    break;

                case "4":
                    if (Device == 1) { CalcolaCodiceDispositivo("W", num_dev, AddrStart); }


                    MyCloud myCloud = new MyCloud();

                    if (len > MAX_SIZE_PKT_CLOUD)
                    {
                        int SIZE_PKT_CLOUD = MAX_SIZE_PKT_CLOUD;

                        int num_pkt = len / SIZE_PKT_CLOUD;
                        int res_pkt = len % SIZE_PKT_CLOUD;

                        for (i = 0; i < (ulong)num_pkt; i++)
                        {
                            myBuffer = new byte[SIZE_PKT_CLOUD];

                            // Copies block i out of Punt. Example: with the 130000 limit, block 1
                            // takes Punt[130000] through Punt[259999].
                            for (int j = 0; j < SIZE_PKT_CLOUD; j++)
                            {
                                myBuffer[j] = Punt[(int)i * SIZE_PKT_CLOUD + j];
                            }

                            addressTemp = fisrt_add + (i * (ulong)SIZE_PKT_CLOUD);

                            code_ret = -1;
                            byte in_retry = 0;



                            if (ret == 0) ret = myCloud.write_d(p.prime_Url_Api_Cloud, p.prime_Url_Data_Cloud, myBuffer, addressTemp, SIZE_PKT_CLOUD, Device, num_dev, _Address, ref _DatiGlobali.HandleCloud, _Par0, _Par1, "", "");
                        }

                        if (res_pkt > 0)
                        {
                            myBuffer = new byte[res_pkt];
                            for (int j = 0; j < res_pkt; j++)
                            {
                                myBuffer[j] = Punt[(int)i * SIZE_PKT_CLOUD + j];
                            }

                            addressTemp = fisrt_add + (i * (ulong)SIZE_PKT_CLOUD);

                            code_ret = -1;
                            byte in_retry = 0;
                            if (ret == 0) ret = myCloud.write_d(p.prime_Url_Api_Cloud, p.prime_Url_Data_Cloud, myBuffer, addressTemp, res_pkt, Device, num_dev, _Address, ref _DatiGlobali.HandleCloud, _Par0, _Par1, "", "");
                        }
                    }
                    else
                    {
                        code_ret = -1;
                        byte in_retry = 0;
                        ret = myCloud.write_d(p.prime_Url_Api_Cloud, p.prime_Url_Data_Cloud, Punt, fisrt_add, len, Device, num_dev, _Address, ref _DatiGlobali.HandleCloud, _Par0, _Par1, "", "");
                    }



                    break;

            }

            return ret;
        }


        /// <summary>
        /// Opens the programming session when given "ON" and closes it when given "OFF". Only "OFF"
        /// sets byte 0 to 1; any other value sends 0. On the cloud the command result is
        /// returned. The 500 ms pause gives the panel time to switch state.
        /// </summary>
        public int Programmazione_ON_OFF(string OnOff)
        {
            personalSettings p = new personalSettings();

            int iRet = 0;
            byte[] myBuffer = new byte[1];
            byte[] in_data = null;
            int size_mypkt = 0;

            try
            {
                ApriConnessione();

                if (OnOff == "OFF")
                {
                    myBuffer[0] = 1;
                }

                if (_TipoConnessione == "4")
                {
                    size_mypkt = 1;
                    // in_data is passed as null; only the command's return value is used.
                    iRet = new MyCloud().PrimeCommand(p.prime_Url_Api_Cloud, p.prime_Url_Data_Cloud, 19, size_mypkt, myBuffer, ref in_data, _Address, ref _DatiGlobali.HandleCloud, _Par0, _Par1);
                }
                else
                {
                    iRet = prog_session(myBuffer, 3);
                    // Driver links are closed right after the command, so the next call opens its
                    // own session.
                    close_port();
                }

                System.Threading.Thread.Sleep(500);
            }
            catch
            {
                iRet = 1;
            }
            return iRet;

        }//public int Programmazione_ON_OFF(string OnOff)

        /// <summary>
        /// Changes the access password. The 32-byte buffer holds the old password at offset 0 and
        /// the new one at offset 16, so each must be at most 16 ASCII bytes or CopyTo throws. On
        /// the cloud link, or when the panel cannot be reached, no change is made and false is
        /// returned.
        /// </summary>
        public bool CambioPassword(string seriale, string VecchiaPwd, string NuovaPwd)
        {
            bool ret = false;
            byte[] temp = new byte[16];
            byte[] temp1 = new byte[16];
            byte[] temp2 = new byte[32];
            personalSettings p = new personalSettings();

            if (seriale != "")
            {
                bSeriale = System.Convert.ToByte(seriale.Replace("COM", ""));
            }

            if (ApriConnessione() == 0)
            {
                if (_TipoConnessione == "4")
                {
                    System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(30056, _DatiGlobali.StringheGlobali, 101));
                }
                else
                {
                    temp = System.Text.Encoding.ASCII.GetBytes(VecchiaPwd);
                    temp1 = System.Text.Encoding.ASCII.GetBytes(NuovaPwd);

                    temp.CopyTo(temp2, 0);
                    temp1.CopyTo(temp2, 16);


                    // set_pwd overwrites byte 0 of the request with the verdict: 0 shows message
                    // 102 and returns false, any other value shows 103 and returns true. A nonzero
                    // return from set_pwd is handled like a refusal.
                    if (set_pwd(temp2, 3) == 0)
                    {


                        if (temp2[0] == 0)
                        {
                            System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(30056, _DatiGlobali.StringheGlobali, 102));
                            ret = false;
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(30056, _DatiGlobali.StringheGlobali, 103));
                            ret = true;
                        }
                    }//if (set_pwd(temp2, 3) == 0)
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(30056, _DatiGlobali.StringheGlobali, 102));
                        ret = false;
                    }

                }
            }//if (ApriConnessione() == 0)
            else
            {
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(30056, _DatiGlobali.StringheGlobali, 104));
            }

            return ret;
        }

        /// <summary>
        /// Reads serial number, description and brand code from one 34-byte reply, passing the
        /// given cloud ID and credentials, with the handle taken from _DatiGlobali. The outputs are
        /// set only when the result is 0; otherwise they keep the caller's values.
        /// </summary>
        public byte GetInfoCentrale(ref string SerialNumber, ref string Descrizione, ref ushort Brand, string IDCentraleCloud, ref string HandleCloud, string ClientIDCloud, string TokenCloud)
        {
            byte bRet = 0x00;
            byte[] myBuffer = null;
            byte[] temp = new byte[1];
            byte[] in_data = null;
            int size_mypkt = 0;
            personalSettings p = new personalSettings();

            ASCIIEncoding asen = new ASCIIEncoding();

            if (ApriConnessione() == 0)
            {
                size_mypkt = 34;
                myBuffer = new byte[size_mypkt];
                in_data = new byte[size_mypkt];

                if (_TipoConnessione == "4")
                {
                    temp = new byte[1];
                    temp[0] = 0;
                    // Command 23 with a one-byte zero request. The reply lands in myBuffer and is
                    // copied into in_data, so both paths decode from the same array.
                    bRet = new MyCloud().PrimeCommand(p.prime_Url_Api_Cloud, p.prime_Url_Data_Cloud, 23, size_mypkt, temp, ref myBuffer, IDCentraleCloud, ref _DatiGlobali.HandleCloud, ClientIDCloud, TokenCloud);

                    for (int i = 0; i < size_mypkt; i++)
                    {
                        in_data[i] = myBuffer[i];
                    }
                }
                else
                {
                    // Driver path: the 34-byte array is both request and reply, and info_centrale
                    // fills it in place.
                    temp = new byte[34];
                    temp[0] = 0;
                    if (info_centrale(temp, 3) == 0)
                    {
                        bRet = 0;
                        for (int i = 0; i < size_mypkt; i++)
                        {
                            in_data[i] = temp[i];
                        }
                    }
                    else
                    {
                        bRet = 1;
                    }
                }
            }
            else
            {
                bRet = 1;
            }

            if (bRet == 0x00)
            {
                // Bytes 0 to 15 and 16 to 31 are decoded as ASCII without trimming, so any padding
                // bytes stay in the strings.
                SerialNumber = asen.GetString(in_data, 0, 16);//16 BYTE = MATRICOLA
                Descrizione = asen.GetString(in_data, 16, 16);//16 BYTE = DESCRIZIONE
                // Bytes 32 and 33 form a 16-bit value, low byte first. Example: 0x34 then 0x12
                // give 0x1234.
                Brand = (ushort)(in_data[32] | (in_data[33] << 8));
            }

            return bRet;
        }

        /// <summary>
        /// Same as the overload above, but with the stored cloud values _Address, _Par0 and _Par1.
        /// </summary>
        public byte GetInfoCentrale(ref string SerialNumber, ref string Descrizione, ref ushort Brand)
        {
            byte bRet = 0x00;
            byte[] myBuffer = null;
            byte[] temp = new byte[1];
            byte[] in_data = null;
            int size_mypkt = 0;
            personalSettings p = new personalSettings();

            ASCIIEncoding asen = new ASCIIEncoding();

            if (ApriConnessione() == 0)
            {
                size_mypkt = 34;
                myBuffer = new byte[size_mypkt];
                in_data = new byte[size_mypkt];

                if (_TipoConnessione == "4")
                {
                    temp = new byte[1];
                    temp[0] = 0;
                    bRet = new MyCloud().PrimeCommand(p.prime_Url_Api_Cloud, p.prime_Url_Data_Cloud, 23, size_mypkt, temp, ref myBuffer, _Address, ref _DatiGlobali.HandleCloud, _Par0, _Par1);

                    for (int i = 0; i < size_mypkt; i++)
                    {
                        in_data[i] = myBuffer[i];
                    }
                }
                else
                {
                    temp = new byte[34];
                    temp[0] = 0;
                    if (info_centrale(temp, 3) == 0)
                    {
                        bRet = 0;
                        for (int i = 0; i < size_mypkt; i++)
                        {
                            in_data[i] = temp[i];
                        }
                    }
                    else
                    {
                        bRet = 1;
                    }
                }
            }
            else
            {
                bRet = 1;
            }

            if (bRet == 0x00)
            {
                SerialNumber = asen.GetString(in_data, 0, 16);//16 BYTE = MATRICOLA
                Descrizione = asen.GetString(in_data, 16, 16);//16 BYTE = DESCRIZIONE
                Brand = (ushort)(in_data[32] | (in_data[33] << 8));
            }

            return bRet;
        }

        /// <summary>
        /// Shows a message for an error code from the memory helpers or the Wi-Fi option methods,
        /// looking up each text in StringheGlobali. Codes without a case, including 0, show
        /// nothing, and an empty lookup result shows nothing either.
        /// </summary>
        public void MessaggioErrore(byte mess, byte lett_scr)
        {
            string S = "";
            switch (mess)
            {
                case 2:
                    S = StringheFunct.CercaStringa(30043, _DatiGlobali.StringheGlobali, 100);
                    break;
                case 1:
                    S = StringheFunct.CercaStringa(9327, _DatiGlobali.StringheGlobali, 0);
                    break;
                case 3:
                    S = StringheFunct.CercaStringa(104, _DatiGlobali.StringheGlobali, 0);
                    break;
                case 4:
                    S = StringheFunct.CercaStringa(206, _DatiGlobali.StringheGlobali, 0);
                    break;
                case 5:
                    S = StringheFunct.CercaStringa(9342, _DatiGlobali.StringheGlobali, 102);
                    break;
                case 80:
                    S = StringheFunct.CercaStringa(9563, _DatiGlobali.StringheGlobali, 0);
                    break;
                case 6:
                    S = StringheFunct.CercaStringa(9800, _DatiGlobali.StringheGlobali, 119);
                    break;
                case 7:
                    S = StringheFunct.CercaStringa(9823, _DatiGlobali.StringheGlobali, 0);
                    break;
                default:
                    break;
            }
            if (S != "")
            {
                MessageBox.Show(S);
            }
        }

        /// <summary>
        /// Reads the 113-byte block at 0x1A002400 of device 255 through read_d_d_1 with the given
        /// credentials, and returns false only when that read fails. The bytes are decoded as ASCII
        /// with any NUL bytes kept. GetInfoCentrale's result does not change the return value; when
        /// it fails, SerialNumber and Descrizione keep their old values.
        /// </summary>
        public bool LeggiVersioneCentrale(ref string sVersione, ref string SerialNumber, ref string Descrizione, string IDCentraleCloud, ref string HandleCloud, string ClientIDCloud, string TokenCloud)
        {
            //Leggo i 113 byte di Centrale e li converto
            byte[] prova = new byte[113];
            ushort Brand = 0;

            //LETTURA DELLE INFORMAZIONI DI EEPROM PER CAPIRE TIPO DI CENTRALE
            if (read_d_d_1(prova, 113, 0x1A002400, 113, (byte)255, (byte)0, IDCentraleCloud, ref HandleCloud, ClientIDCloud, TokenCloud) == 0)
            {
                ASCIIEncoding miocod = new ASCIIEncoding();
                sVersione = miocod.GetString(prova);
                GetInfoCentrale(ref SerialNumber, ref Descrizione, ref Brand, IDCentraleCloud, ref HandleCloud, ClientIDCloud, TokenCloud);//matricola e descrizione letti dalla centrale
            }//IF
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Closes the driver link only for serial type "0". Other types keep their link open, or
        /// have none.
        /// </summary>
        public void ChiudiPorta()
        {
            if (_TipoConnessione == "0")
            {
                close_port();
            }
        }

        /// <summary>
        /// Reads the 54-byte status and tests bit 5 of byte 7, as IsBitSet numbers bits. It returns
        /// 2 when the bit is set, 1 when it is clear, and 0 when the status could not be read. The
        /// cloud uses command 13; drivers use read_status with 3 attempts.
        /// </summary>
        public byte VerificaPresenzaWIFI()
        {
            byte Ret = 0x00;
            byte[] myBuffer = new byte[1];
            byte[] in_data = null;
            int size_mypkt = 0;
            personalSettings p = new personalSettings();

            if (ApriConnessione() == 0)
            {
                if (_TipoConnessione == "4")
                {
                    size_mypkt = 54;
                    in_data = new byte[size_mypkt];

                    if (new MyCloud().PrimeCommand(p.prime_Url_Api_Cloud, p.prime_Url_Data_Cloud, 13, size_mypkt, myBuffer, ref in_data, _Address, ref _DatiGlobali.HandleCloud, _Par0, _Par1) == 0)
                    {
                        if (myLib.general.IsBitSet(in_data[7], 5))
                        {
                            Ret = 0x02;
                        }
                        else
                        {
                            Ret = 0x01;
                        }
                    }//if ( prime == 0)
                    else
                    {
                        Ret = 0x00;
                    }
                }//if (_TipoConnessione == "4")
                else
                {
                    // The one-byte array is replaced by a 54-byte one because read_status writes
                    // the whole status into it.
                    myBuffer = new byte[54];

                    if (read_status(myBuffer, 3) == 0)
                    {
                        if (myLib.general.IsBitSet(myBuffer[7], 5))
                        {
                            Ret = 0x02;
                        }
                        else
                        {
                            Ret = 0x01;
                        }
                    }//if (read_status(myBuffer, 3) == 0) 
                    else
                    {
                        Ret = 0x00;
                    }
                }
            }//if (ApriConnessione() == 0)
            else
            {
                Ret = 0x00;
            }

            return Ret;



        }//public byte VerificaPresenzaWIFI()

        /// <summary>
        /// Same status read as VerificaPresenzaWIFI, but tests bit 6 of byte 7, with the same 2, 1
        /// and 0 results.
        /// </summary>
        public byte VerificaAttivazioneWIFI()
        {
            byte Ret = 0x00;
            byte[] myBuffer = new byte[1];
            byte[] in_data = null;
            int size_mypkt = 0;
            personalSettings p = new personalSettings();

            if (ApriConnessione() == 0)
            {
                if (_TipoConnessione == "4")
                {
                    size_mypkt = 54;
                    in_data = new byte[size_mypkt];

                    if (new MyCloud().PrimeCommand(p.prime_Url_Api_Cloud, p.prime_Url_Data_Cloud, 13, size_mypkt, myBuffer, ref in_data, _Address, ref _DatiGlobali.HandleCloud, _Par0, _Par1) == 0)
                    {
                        if (myLib.general.IsBitSet(in_data[7], 6))
                        {
                            Ret = 0x02;
                        }
                        else
                        {
                            Ret = 0x01;
                        }
                    }//if ( prime == 0)
                    else
                    {
                        Ret = 0x00;
                    }
                }
                else
                {
                    myBuffer = new byte[54];

                    if (read_status(myBuffer, 3) == 0)
                    {
                        if (myLib.general.IsBitSet(myBuffer[7], 6))
                        {
                            Ret = 0x02;
                        }
                        else
                        {
                            Ret = 0x01;
                        }
                    }//if (read_status(myBuffer, 3) == 0) 
                    else
                    {
                        Ret = 0x00;
                    }
                }


            }
            else
            {
                Ret = 0x00;

            }

            return Ret;
        }//public byte VerificaAttivazioneWIFI()

        /// <summary>
        /// Reads the 113-byte network block at mappaRam.exf_net_address of device 255 and unpacks
        /// it into _ram. When the read fails it returns false and leaves _ram unchanged. The byte
        /// offsets match those written by ScriviParametriIPCentrale.
        /// </summary>
        public bool LeggiParametriIPCentrale(ref Centrale5.general.Tag_RAM_Globale _ram, int LinguaCentrale)
        {
            byte[] temp = new byte[113];


            // Device 0xff and number 0 reach ConvertiIndirizzoPeriferica inside read_d_d together
            // with the map address.
            if (read_d_d(temp, 113, mappaRam.exf_net_address, 113, 0xff, 0) == 0)
            {
                // Four bytes, least significant first. Example: bytes 1, 2, 3, 4 give 0x04030201.
                _ram.Centrale.ConnessioneIP.IPAddress = (UInt32)temp[3 + 0] << 24 | (UInt32)temp[2 + 0] << 16 | (UInt32)temp[1 + 0] << 8 | temp[0];

                _ram.Centrale.ConnessioneIP.Subnet_mask = (UInt32)temp[7 + 0] << 24 | (UInt32)temp[6 + 0] << 16 | (UInt32)temp[5 + 0] << 8 | temp[4];

                _ram.Centrale.ConnessioneIP.gateway = (UInt32)temp[11 + 0] << 24 | (UInt32)temp[10 + 0] << 16 | (UInt32)temp[9 + 0] << 8 | temp[8];

                _ram.Centrale.ConnessioneIP.dns = (UInt32)temp[15 + 0] << 24 | (UInt32)temp[14 + 0] << 16 | (UInt32)temp[13 + 0] << 8 | temp[12];

                // Each port is two bytes, low byte first, at offsets 16-17, 18-19 and 20-21.
                // Example: 0x74 then 0x17 give 0x1774 = 6004.
                _ram.Centrale.ConnessioneIP.com_port = (UInt16)(temp[17 + 0] << 8 | temp[16 + 0]);

                _ram.Centrale.ConnessioneIP.web_port = (UInt16)(temp[19 + 0] << 8 | temp[18 + 0]);

                _ram.Centrale.ConnessioneIP.ssl_port = (UInt16)(temp[21 + 0] << 8 | temp[20 + 0]);

                _ram.Centrale.ConnessioneIP.dhcp = temp[22 + 0];

                _ram.Centrale.ConnessioneIP.UserName = "";

                // Bytes 83 to 112 hold the password, decoded with the character set for
                // LinguaCentrale, with NULs removed and spaces trimmed. Bytes 23 to 82 are not
                // read here.
                _ram.Centrale.ConnessioneIP.Password = MyGetString(temp, 83 + 0, 30, LinguaCentrale).Replace("\0", "").Trim();
            }
            else
            {
                return false;
            }


            return true;
        }

        /// <summary>
        /// Each helper builds a new Char_set for the given language and hands the work to it; no
        /// state is kept between calls.
        /// </summary>
        public string MyGetString(byte[] buffer, int LinguaCentrale)
        {
            return (new Centrale5.Char_set(LinguaCentrale)).MyGetString(buffer);
        }

        public string MyGetString(byte[] buffer, int index, int count, int LinguaCentrale)
        {
            return (new Centrale5.Char_set(LinguaCentrale)).MyGetString(buffer, index, count);
        }

        public byte[] MyGetBytes(string desc, int LinguaCentrale)
        {
            return (new Centrale5.Char_set(LinguaCentrale)).MyGetBytes(desc);
        }

        public byte[] MyGetBytes(string desc, byte MAX_CARATTERI, int LinguaCentrale)//Per Scrittura a Centrale
        {
            return (new Centrale5.Char_set(LinguaCentrale)).MyGetBytes(desc, MAX_CARATTERI);
        }

        /// <summary>
        /// Packs _ram's network settings into the 113-byte layout read by LeggiParametriIPCentrale
        /// and writes the whole block to mappaRam.exf_net_address. Bytes 23 to 82, and the password
        /// area when the password is empty, are sent as zeros and replace what the panel held
        /// there. Returns true only when write_d_d returns 0.
        /// </summary>
        public bool ScriviParametriIPCentrale(Centrale6.general.Tag_RAM_Globale _ram, int LinguaCentrale)
        {
            byte[] temp = new byte[113];
            byte[] tmpNM = new byte[30];




            // Little-endian split, byte 0 lowest. Example: 0x04030201 gives bytes 1, 2, 3, 4.
            // After the shift by 24 the top byte is at most 255, so Convert.ToByte cannot
            // overflow.
            temp[0] = (byte)(_ram.Centrale.ConnessioneIP.IPAddress & 0x00FF);
            temp[1] = (byte)((_ram.Centrale.ConnessioneIP.IPAddress & 0xFF00) >> 8);
            temp[2] = (byte)((_ram.Centrale.ConnessioneIP.IPAddress & 0xFF0000) >> 16);
            temp[3] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.IPAddress & 0xFF000000) >> 24);
            temp[4 + 0] = (byte)(_ram.Centrale.ConnessioneIP.Subnet_mask & 0x00FF);
            temp[5 + 0] = (byte)((_ram.Centrale.ConnessioneIP.Subnet_mask & 0xFF00) >> 8);
            temp[6 + 0] = (byte)((_ram.Centrale.ConnessioneIP.Subnet_mask & 0xFF0000) >> 16);
            temp[7 + 0] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.Subnet_mask & 0xFF000000) >> 24);
            temp[8 + 0] = (byte)(_ram.Centrale.ConnessioneIP.gateway & 0x00FF);
            temp[9 + 0] = (byte)((_ram.Centrale.ConnessioneIP.gateway & 0xFF00) >> 8);
            temp[10 + 0] = (byte)((_ram.Centrale.ConnessioneIP.gateway & 0xFF0000) >> 16);
            temp[11 + 0] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.gateway & 0xFF000000) >> 24);
            temp[12 + 0] = (byte)(_ram.Centrale.ConnessioneIP.dns & 0x00FF);
            temp[13 + 0] = (byte)((_ram.Centrale.ConnessioneIP.dns & 0xFF00) >> 8);
            temp[14 + 0] = (byte)((_ram.Centrale.ConnessioneIP.dns & 0xFF0000) >> 16);
            temp[15 + 0] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.dns & 0xFF000000) >> 24);
            temp[16 + 0] = (byte)(_ram.Centrale.ConnessioneIP.com_port & 0x00FF);
            temp[17 + 0] = (byte)((_ram.Centrale.ConnessioneIP.com_port & 0xFF00) >> 8);
            temp[18 + 0] = (byte)(_ram.Centrale.ConnessioneIP.web_port & 0x00FF);
            temp[19 + 0] = (byte)((_ram.Centrale.ConnessioneIP.web_port & 0xFF00) >> 8);
            temp[20 + 0] = (byte)(_ram.Centrale.ConnessioneIP.ssl_port & 0x00FF);
            temp[21 + 0] = (byte)((_ram.Centrale.ConnessioneIP.ssl_port & 0xFF00) >> 8);
            temp[22 + 0] = _ram.Centrale.ConnessioneIP.dhcp;


            //TEXT IP PASSWORD IP Lunghezza 30;


            if (_ram.Centrale.ConnessioneIP.Password != null && _ram.Centrale.ConnessioneIP.Password.Trim() != "")
            {
                // The password is NUL-padded to 30 characters before encoding, so shorter ones
                // arrive zero-filled. The encoded result must fit the 30 bytes from offset 83,
                // since 83 + 30 = 113 is the end of temp. A longer encoding throws
                // IndexOutOfRangeException in the copy below.
                tmpNM = MyGetBytes(_ram.Centrale.ConnessioneIP.Password.PadRight(30, '\0'), LinguaCentrale);

                for (byte j = 0; j < tmpNM.Length; j++)
                {
                    temp[83 + 0 + j] = tmpNM[j];
                }
            }

            // The whole block goes in one write_d_d call; at 113 bytes it stays under the cloud
            // block limit and is a single request.
            if (write_d_d(temp, 113, mappaRam.exf_net_address, 113, 0xff, 0) == 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Sets or clears bit 7 of byte 5 in the 6-byte block at mappaRam.eep_options by reading,
        /// changing and writing. Reading first means the other 47 bits are written back as the
        /// panel had them. Any read or write error code is shown through MessaggioErrore and gives
        /// false.
        /// </summary>
        public bool AttivzioneWIFI(bool mode)
        {
            byte response = 0xFF;
            byte[] temp = new byte[6];

            response = read_d_d(temp, 6, mappaRam.eep_options, 6, 255, 0);

            if (response == 0)
            {
                temp[5] = myLib.general.SetBit(temp[5], 7, mode);
                response = write_d_d(temp, 6, mappaRam.eep_options, 6, 255, 0);
            }

            if (response == 0)
            {
                return true;
            }
            //SE ERRORE AVVISO
            MessaggioErrore(response, 1);
            return false;
        }//public bool AttivzioneWIFI(bool mode)

        /// <summary>
        /// Reads the same 6-byte option block and reports bit 7 of byte 5: 2 when set, 1 when
        /// clear, 0 when the read failed.
        /// </summary>
        public byte VerificaAttivazioneOptionWIFI()
        {
            byte Ret = 0x00;
            byte[] myBuffer = new byte[6];



            if (read_d_d(myBuffer, 6, mappaRam.eep_options, 6, 255, 0) == 0)
            {
                if (myLib.general.IsBitSet(myBuffer[5], 7))
                {
                    Ret = 0x02;
                }
                else
                {
                    Ret = 0x01;
                }
            }
            else
            {
                Ret = 0x00;
            }

            return Ret;



        }//public byte VerificaAttivazioneOptionWIFI()

        /// <summary>
        /// Puts the Wi-Fi module into command mode (request byte 0 = 0) and puts its last result
        /// code in MyEsito. Codes 0 and 6 count as success, and 1 stops retrying but is a failure.
        /// Any other code allows one more request, two at most. MyEsito stays 100 when the link
        /// could not be opened, since no request was made.
        /// </summary>
        public bool WIFI_COMMAND_ENTER(ref ushort MyEsito, ushort iTimeout, ushort iTimeoutConn)
        {
            int iRet = 0;
            byte[] myWIFICmd, myWIFICmd_cloud, in_data = null;
            byte bRet = 0xFF;
            ushort WIFICmdRet = 100;
            int size_mypkt = 852;
            byte retry = 0;
            byte retryMax = 2;

            personalSettings p = new personalSettings();

            if (ApriConnessione(iTimeoutConn) == 0)
            {
                if (_TipoConnessione == "4")
                {

                    // WIFICmdRet starts at 100, so the loop runs at least once.
                    while (WIFICmdRet != 0 && WIFICmdRet != 1 && WIFICmdRet != 6 && retry < retryMax)
                    {
                        myWIFICmd_cloud = new byte[size_mypkt];
                        in_data = new byte[size_mypkt];

                        myWIFICmd_cloud[0] = 0;
                        myWIFICmd_cloud[1] = 0;
                        myWIFICmd_cloud[2] = 0;
                        myWIFICmd_cloud[3] = 0;
                        // Bytes 4 and 5 carry iTimeout, low byte first. Example: 50000 = 0xC350
                        // gives 0x50 then 0xC3.
                        myWIFICmd_cloud[4] = (byte)iTimeout;
                        myWIFICmd_cloud[5] = (byte)(iTimeout >> 8);

                        bRet = new MyCloud().PrimeCommand(p.prime_Url_Api_Cloud, p.prime_Url_Data_Cloud, 66, size_mypkt, myWIFICmd_cloud, ref in_data, _Address, ref _DatiGlobali.HandleCloud, _Par0, _Par1);
                        // The module's result code is the first two reply bytes, low byte first.
                        WIFICmdRet = (ushort)(in_data[0] + (in_data[1] << 8));

                        retry++;
                    }
                    // Success needs both a last PrimeCommand return of 0 and a result code of 0 or
                    // 6.
                    if (bRet == 0 && (WIFICmdRet == 0 || WIFICmdRet == 6))
                    {
                        bRet = 0;
                    }
                    else
                    {
                        bRet = 1;

                    }

                }
                else
                {
                    while (WIFICmdRet != 0 && WIFICmdRet != 1 && WIFICmdRet != 6 && retry < retryMax)
                    {
                        // The 4000-byte request array is also where wifi_com leaves the reply; the
                        // cloud path uses 852 bytes for request and reply.
                        myWIFICmd = new byte[4000];

                        myWIFICmd[0] = 0;
                        myWIFICmd[1] = 0;
                        myWIFICmd[2] = 0;
                        myWIFICmd[3] = 0;
                        myWIFICmd[4] = (byte)iTimeout;
                        myWIFICmd[5] = (byte)(iTimeout >> 8);

                        iRet = wifi_com(myWIFICmd, 3);
                        WIFICmdRet = (ushort)(myWIFICmd[0] + (myWIFICmd[1] << 8));
                        retry++;
                    }

                    if (iRet == 0 && (WIFICmdRet == 0 || WIFICmdRet == 6))
                    {
                        bRet = 0;
                    }
                    else
                    {
                        bRet = 1;
                    }

                    // Closes the driver link after the exchange, so each Wi-Fi step opens its own
                    // session.
                    close_port();
                }
            }
            else
            {
                bRet = 1;
            }

            MyEsito = WIFICmdRet;

            return (bRet == 0);
        }

        /// <summary>
        /// Leaves command mode (request byte 0 = 1). Only result 0 counts as success, and 1 also
        /// stops retrying. When the link cannot be opened, bRet stays 0xFF and the result is false.
        /// </summary>
        public bool WIFI_COMMAND_EXIT(ushort iTimeout, ushort iTimeoutConn)
        {
            int iRet = 0;
            byte[] myWIFICmd, myWIFICmd_cloud, in_data = null;
            byte bRet = 0xFF;
            ushort WIFICmdRet = 100;
            int size_mypkt = 852;
            byte retry = 0;
            byte retryMax = 2;

            personalSettings p = new personalSettings();

            if (ApriConnessione(iTimeoutConn) == 0)
            {
                if (_TipoConnessione == "4")
                {

                    // Retries stop on 0 or 1 only. Code 6, which ENTER accepts, is retried here.
                    while (WIFICmdRet != 0 && WIFICmdRet != 1 && retry < retryMax)
                    {
                        //ho tolto il check di enter.
                        myWIFICmd_cloud = new byte[size_mypkt];
                        in_data = new byte[size_mypkt];

                        // Byte 0 = 1 selects exit; the length bytes stay 0.
                        myWIFICmd_cloud[0] = 1;
                        myWIFICmd_cloud[1] = 0;
                        myWIFICmd_cloud[2] = 0;
                        myWIFICmd_cloud[3] = 0;
                        myWIFICmd_cloud[4] = (byte)iTimeout;
                        myWIFICmd_cloud[5] = (byte)(iTimeout >> 8);

                        bRet = new MyCloud().PrimeCommand(p.prime_Url_Api_Cloud, p.prime_Url_Data_Cloud, 66, size_mypkt, myWIFICmd_cloud, ref in_data, _Address, ref _DatiGlobali.HandleCloud, _Par0, _Par1);
                        WIFICmdRet = (ushort)(in_data[0] + (in_data[1] << 8));

                        retry++;

                    }

                    if (bRet == 0 && WIFICmdRet == 0)
                    {
                        bRet = 0;
                    }
                    else
                    {
                        bRet = 1;
                    }

                }
                else
                {
                    while (WIFICmdRet != 0 && WIFICmdRet != 1 && retry < retryMax)
                    {
                        //ho tolto il check di enter.
                        myWIFICmd = new byte[4000];

                        myWIFICmd[0] = 1;
                        myWIFICmd[1] = 0;
                        myWIFICmd[2] = 0;
                        myWIFICmd[3] = 0;
                        myWIFICmd[4] = (byte)iTimeout;
                        myWIFICmd[5] = (byte)(iTimeout >> 8);

                        iRet = wifi_com(myWIFICmd, 3);
                        WIFICmdRet = (ushort)(myWIFICmd[0] + (myWIFICmd[1] << 8));

                        retry++;

                    }

                    if (iRet == 0 && WIFICmdRet == 0)
                    {
                        bRet = 0;
                    }
                    else
                    {
                        bRet = 1;
                    }

                    close_port();
                }

            }

            return (bRet == 0);


        }

        /// <summary>
        /// Sends one text command (request byte 0 = 2) with its length in bytes 2-3, the reply
        /// timeout in bytes 4-5 and bFlag in byte 6. On success RetAnsw gets a copy of the whole
        /// reply array. Callers read the result code from bytes 0-1, the answer length from bytes
        /// 2-3 and the text from byte 8. On failure RetAnsw is left as it was.
        /// </summary>
        public bool WIFI_COMMAND_EXECUTE(string CMD, ushort Len, ref byte[] RetAnsw, ushort iTimeout, ushort iTimeoutConn, byte bFlag)
        {
            int iRet = 0;
            byte[] myWIFICmd = null, myWIFICmd_cloud, in_data = null;
            byte bRet = 0xFF;
            ushort WIFICmdRet = 100;
            int size_mypkt = 852;
            ASCIIEncoding objEncoding = new ASCIIEncoding();
            byte retry = 0;
            byte retryMax = 2;
            personalSettings p = new personalSettings();


            if (ApriConnessione(iTimeoutConn) == 0)
            {
                if (_TipoConnessione == "4")
                {
                    while (WIFICmdRet != 0 && WIFICmdRet != 1 && retry < retryMax)
                    {
                        //ho tolto il check di enter.
                        myWIFICmd_cloud = new byte[size_mypkt];
                        in_data = new byte[size_mypkt];

                        myWIFICmd_cloud[0] = 2;
                        myWIFICmd_cloud[1] = 0;
                        // Len comes from the caller and is not worked out from CMD. Callers pass
                        // the exact character count, such as 0x0d for "AT+CWMODE=1\r\n": 11
                        // characters plus CR and LF.
                        myWIFICmd_cloud[2] = (byte)Len;
                        myWIFICmd_cloud[3] = (byte)(Len >> 8);
                        myWIFICmd_cloud[4] = (byte)iTimeout;
                        myWIFICmd_cloud[5] = (byte)(iTimeout >> 8);
                        myWIFICmd_cloud[6] = bFlag;

                        // On the cloud request the command text starts at byte 9; the driver
                        // request below puts it at byte 8. A command longer than the space after
                        // that offset makes GetBytes throw.
                        objEncoding.GetBytes(CMD, 0, CMD.Length, myWIFICmd_cloud, 9);

                        bRet = new MyCloud().PrimeCommand(p.prime_Url_Api_Cloud, p.prime_Url_Data_Cloud, 66, size_mypkt, myWIFICmd_cloud, ref in_data, _Address, ref _DatiGlobali.HandleCloud, _Par0, _Par1);
                        WIFICmdRet = (ushort)(in_data[0] + (in_data[1] << 8));

                        retry++;
                    }

                    if (bRet == 0 && WIFICmdRet == 0)
                    {
                        bRet = 0;
                        // The cloud reply copied out is 852 bytes long.
                        RetAnsw = new byte[in_data.Length];
                        in_data.CopyTo(RetAnsw, 0);
                    }
                    else
                    {

                        bRet = 1;
                    }

                }
                else
                {
                    while (WIFICmdRet != 0 && WIFICmdRet != 1 && retry < retryMax)
                    {
                        //ho tolto il check di enter.
                        myWIFICmd = new byte[4000];



                        myWIFICmd[0] = 2;
                        myWIFICmd[1] = 0;
                        myWIFICmd[2] = (byte)Len;
                        myWIFICmd[3] = (byte)(Len >> 8);
                        myWIFICmd[4] = (byte)iTimeout;
                        myWIFICmd[5] = (byte)(iTimeout >> 8);
                        myWIFICmd[6] = bFlag;

                        objEncoding.GetBytes(CMD, 0, CMD.Length, myWIFICmd, 8);

                        iRet = wifi_com(myWIFICmd, 3);
                        WIFICmdRet = (ushort)(myWIFICmd[0] + (myWIFICmd[1] << 8));

                        retry++;
                    }

                    if (iRet == 0 && WIFICmdRet == 0)
                    {
                        bRet = 0;
                        // The driver reply is the whole 4000-byte array, so RetAnsw is that long.
                        RetAnsw = new byte[myWIFICmd.Length];
                        myWIFICmd.CopyTo(RetAnsw, 0);
                    }
                    else
                    {
                        bRet = 1;
                    }

                    close_port();
                }

            }

            return (bRet == 0);
        }

        /// <summary>
        /// Turns a signal level in dB into a rough percentage using thresholds tested from
        /// strongest down. Example: -60 is not above -55 but is above -62, giving 80. -50 is not
        /// above -50, so it gives 90. Anything at or below -83 gives 10.
        /// </summary>
        private byte ConvertiSignal(Int16 SignalDB)
        {
            if (SignalDB > -50)
            {
                return 99;
            }

            if (SignalDB > -55)
            {
                return 90;
            }

            if (SignalDB > -62)
            {
                return 80;
            }

            if (SignalDB > -65)
            {
                return 75;
            }

            if (SignalDB > -70)
            {
                return 70;
            }

            if (SignalDB > -74)
            {
                return 60;
            }

            if (SignalDB > -79)
            {
                return 45;
            }

            if (SignalDB > -83)
            {
                return 30;
            }

            return 10;

        }

        /// <summary>
        /// Escapes text for a quoted field of a module command. Backslash goes first, so the
        /// backslashes added for quotes and commas are not doubled, then double quote and comma.
        /// Example: a"b,c becomes a\"b\,c. Null becomes an empty string.
        /// </summary>
        private static string EscapeComandoAT(string valore)
        {
            if (valore == null)
            {
                return "";
            }

            return valore.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace(",", "\\,");
        }

        /// <summary>
        /// Joins the module to a network and returns true once an answer contains "WIFI CONNECTED".
        /// After entering command mode it sets client mode, then tries to join up to three times,
        /// waiting 15 s after each failed try. It waits a further 15 s whenever command mode was
        /// entered, so a call lasts at least about 15 s, and about 60 s when all three tries fail.
        /// </summary>
        public bool ChkConnessione_WIFI(string NomeUtente, string Password, string BSSID)
        {
            byte[] MyRetAnsw = null;
            bool bRet = false;
            int iRetLen = 0;
            ushort iTimeoutEnter = 50000;
            ushort iTimeout = 16000;
            ushort iTimeoutConn = 20000;
            ushort esito = 0;
            byte bBreak = 0;
            ASCIIEncoding objEncoding = new ASCIIEncoding();
            string s = "";
            ushort iLen = 0;

            // The BSSID is added as given, without escaping, as an optional third quoted field.
            if (BSSID != "")
            {
                s = "AT+CWJAP_CUR=\"" + EscapeComandoAT(NomeUtente) + "\",\"" + EscapeComandoAT(Password) + "\",\"" + BSSID + "\"\r\n";

            }
            else
            {
                s = "AT+CWJAP_CUR=\"" + EscapeComandoAT(NomeUtente) + "\",\"" + EscapeComandoAT(Password) + "\"\r\n";
            }

            // The length sent is the character count of the finished command, including escapes
            // and CR LF.
            iLen = System.Convert.ToUInt16(s.Length);

            if (WIFI_COMMAND_ENTER(ref esito, iTimeoutEnter, iTimeoutConn))
            {
                //Modalita Client
                if (WIFI_COMMAND_EXECUTE("AT+CWMODE=1" + "\r\n", 0x0d, ref MyRetAnsw, iTimeout, iTimeoutConn, 0) == true)
                {
                    // Up to three join attempts, counted by bBreak; the loop runs only after
                    // client mode was accepted.
                    while (!bRet && bBreak < 3)
                    {
                        iRetLen = (ushort)(MyRetAnsw[2] + (MyRetAnsw[3] << 8));
                        objEncoding.GetString(MyRetAnsw, 8, iRetLen);

                        if (WIFI_COMMAND_EXECUTE(s, iLen, ref MyRetAnsw, iTimeout, iTimeoutConn, 1) == true)
                        {
                            // Answer length from bytes 2-3, text from byte 8; the result turns
                            // true as soon as that text contains the success phrase.
                            iRetLen = (ushort)(MyRetAnsw[2] + (MyRetAnsw[3] << 8));

                            bRet = (objEncoding.GetString(MyRetAnsw, 8, iRetLen)).Contains("WIFI CONNECTED");
                        }

                        if (!bRet)
                        {
                            System.Threading.Thread.Sleep(15000);
                        }

                        bBreak++;
                    }
                }

                System.Threading.Thread.Sleep(15000);
            }
            else
            {
                bRet = false;
            }

            return bRet;

        }


        /// <summary>
        /// Lists nearby networks into _ram.reti_WIFI. The answer is split on "+CWLAP:", and the
        /// array is sized by the number of non-blank pieces. Each piece with exactly four
        /// comma-separated fields fills the next entry; pieces with any other count are skipped,
        /// leaving default entries at the end. If command mode cannot be entered it may offer to
        /// switch the Wi-Fi option on, and it returns false.
        /// </summary>
        public bool _GetReti_WIFI(bool bStart, ref Centrale5.general.Tag_RAM_Globale _ram)
        {
            byte[] MyRetAnsw = null;
            bool bRet = true;
            int iRetLen = 0;
            int j = 0;
            string[] SplitSTR = null;
            string[] SplitSTR2 = null;
            ushort iTimeoutEnter = 50000;
            ushort iTimeout = 8000;
            ushort iTimeoutConn = 20000;
            ushort esito = 0;
            ASCIIEncoding objEncoding = new ASCIIEncoding();

            if (WIFI_COMMAND_ENTER(ref esito, iTimeoutEnter, iTimeoutConn) == true)
            {
                if (WIFI_COMMAND_EXECUTE("AT+CWLAP" + "\r\n", 0x0a, ref MyRetAnsw, iTimeout, iTimeoutConn, 0) == true)
                {
                    iRetLen = (ushort)(MyRetAnsw[2] + (MyRetAnsw[3] << 8));
                    SplitSTR = (objEncoding.GetString(MyRetAnsw, 8, iRetLen)).Split(new String[] { "+CWLAP:" }, StringSplitOptions.None);

                    for (int i = 0; i < SplitSTR.Length; i++)
                    {
                        if (SplitSTR[i].Trim() != "")
                        {
                            j++;
                        }
                    }

                    _ram.reti_WIFI = new Centrale5.general.T_Reti_WIFI[j];


                    j = 0;

                    for (int i = 0; i < SplitSTR.Length; i++)
                    {
                        if (SplitSTR[i].Trim() != "")
                        {
                            // Brackets, CR and LF become spaces, so a piece such as
                            // (3,"name",-60,"id") splits into four fields. A name containing a
                            // comma gives more than four fields and is skipped.
                            SplitSTR[i] = SplitSTR[i].Replace('(', ' ').Replace(')', ' ').Replace('\n', ' ').Replace('\r', ' ');
                            SplitSTR2 = SplitSTR[i].Split(new char[] { ',' });

                            if (SplitSTR2.Length == 4)
                            {
                                _ram.reti_WIFI[j].sicurezza = Convert.ToByte(SplitSTR2[0].Trim());
                                _ram.reti_WIFI[j].ssid = SplitSTR2[1].Replace('\"', ' ').Replace('\\', ' ').Trim();
                                // The level goes through ConvertiSignal, so the entry stores a
                                // percentage. A field that is not a number makes Convert.ToByte or
                                // Convert.ToInt16 throw, and nothing here catches it.
                                _ram.reti_WIFI[j].signal = ConvertiSignal(Convert.ToInt16(SplitSTR2[2].Trim()));
                                _ram.reti_WIFI[j].mac_ap = (SplitSTR2[3].Replace('\"', ' ').Replace('\\', ' ').Replace("OK", " ")).Trim();
                                j++;
                            }
                        }
                    }
                }
            }
            else
            {
                // Asks the user only when ENTER's last result code was 4 and bStart is true. On
                // Yes it opens a programming session, sets the Wi-Fi option bit and closes the
                // session, in that order, so the option write happens inside the session. Any
                // other failure shows message 113.
                if (esito == 4 & bStart == true)
                {
                    if (MessageBox.Show(StringheFunct.CercaStringa(30105, _DatiGlobali.StringheGlobali, 125), "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        Programmazione_ON_OFF("ON");
                        AttivzioneWIFI(true);
                        Programmazione_ON_OFF("OFF");
                    }
                }
                else
                {
                    MessageBox.Show(StringheFunct.CercaStringa(30096, _DatiGlobali.StringheGlobali, 113));
                }


                bRet = false;
            }

            return bRet;
        }//public bool _GetReti_WIFI(ref general.Tag_RAM_Globale _ram)

        /// <summary>
        /// Asks the module for the network it is on. The "+CWJAP_CUR:" prefix is removed and the
        /// answer is split on commas. Fields 0 to 3 go to ssid, bssid, channel and rssi with
        /// backslashes and quotes removed. Failing to enter command mode shows message 113 and
        /// returns false.
        /// </summary>
        public bool GetInfoReteConnessa_WIFI(ref string ssid, ref string bssid, ref string channel, ref string rssi)
        {
            byte[] MyRetAnsw = null;
            bool bRet = true;
            int iRetLen = 0;
            string[] SplitSTR = null;
            ASCIIEncoding objEncoding = new ASCIIEncoding();
            ushort iTimeoutEnter = 50000;
            ushort iTimeout = 8000;
            ushort iTimeoutConn = 20000;
            ushort esito = 0;

            if (WIFI_COMMAND_ENTER(ref esito, iTimeoutEnter, iTimeoutConn) == true)
            {
                if (WIFI_COMMAND_EXECUTE("AT+CWJAP_CUR?" + "\r\n", 15, ref MyRetAnsw, iTimeout, iTimeoutConn, 0) == true)
                {
                    iRetLen = (ushort)(MyRetAnsw[2] + (MyRetAnsw[3] << 8));
                    SplitSTR = (objEncoding.GetString(MyRetAnsw, 8, iRetLen)).Replace("+CWJAP_CUR:", "").Split(new char[] { ',' });

                    if (SplitSTR.Length > 1)
                    {
                        ssid = (SplitSTR[0].Replace("\\", "")).Replace("\"", "");
                        bssid = (SplitSTR[1].Replace("\\", "")).Replace("\"", "");
                        channel = (SplitSTR[2].Replace("\\", "")).Replace("\"", "");
                        rssi = (SplitSTR[3].Replace("\\", "")).Replace("\"", "");
                    }
                    else
                    {
                        bRet = false;
                    }
                }

            }
            else
            {
                MessageBox.Show(StringheFunct.CercaStringa(30096, _DatiGlobali.StringheGlobali, 113));
                bRet = false;
            }

            return bRet;
        }//public bool GetInfoReteConnessa_WIFI(ref string ssid, ref string bssid, ref string channel, ref string rssi)

        /// <summary>
        /// Tests internet access through the module: client mode, then TCP link 2 opened to sUrl on
        /// sPort and closed again. It returns true only when the cleaned answer is exactly
        /// "2,CONNECT    OK". Whenever command mode was entered, it is left with WIFI_COMMAND_EXIT
        /// followed by a 12 s pause.
        /// </summary>
        public bool TestaConnessioneInternet(string sUrl, string sPort)
        {
            byte[] MyRetAnsw = null;
            bool bRet = true;
            int iRetLen = 0;
            ASCIIEncoding objEncoding = new ASCIIEncoding();
            ushort iTimeoutEnter = 50000;
            ushort iTimeout = 8000;
            ushort iTimeoutConn = 20000;
            ushort esito = 0;

            if (WIFI_COMMAND_ENTER(ref esito, iTimeoutEnter, iTimeoutConn) == true)
            {
                //ETHM1 Client
                if (WIFI_COMMAND_EXECUTE("AT+CWMODE=1" + "\r\n", 0x0d, ref MyRetAnsw, iTimeout, iTimeoutConn, 0) == true)
                {
                    // The length is 25 fixed characters plus the URL and the port. Example: a
                    // 10-character URL and a 3-character port give 38.
                    if (WIFI_COMMAND_EXECUTE("AT+CIPSTART=2,\"TCP\",\"" + sUrl + "\"," + sPort + "\r\n", System.Convert.ToUInt16(25 + sUrl.Length + sPort.Length), ref MyRetAnsw, iTimeout, iTimeoutConn, 0) == true)
                    {
                        iRetLen = (ushort)(MyRetAnsw[2] + (MyRetAnsw[3] << 8));
                        string s = objEncoding.GetString(MyRetAnsw, 8, iRetLen).Replace('\n', ' ').Replace('\r', ' ').Trim();
                        //chiudo la connessione TCP
                        WIFI_COMMAND_EXECUTE("AT+CIPCLOSE=2" + "\r\n", 0x0f, ref MyRetAnsw, iTimeout, iTimeoutConn, 0);
                        // CR and LF each become one space before trimming, so a reply
                        // "2,CONNECT\r\n\r\nOK" turns into the four-space string compared here.
                        // Any other spacing or extra text fails the test.
                        bRet = s == "2,CONNECT    OK";
                    }
                }
                // Exit runs whether or not the inner commands succeeded, and its result is not
                // used.
                WIFI_COMMAND_EXIT(iTimeout, iTimeoutConn);
                System.Threading.Thread.Sleep(12000);
            }
            else
            {
                bRet = false;
            }

            return bRet;

        }//public bool TestaConnessioneInternet(string sUrl, string sPort)
    }
}
