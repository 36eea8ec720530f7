using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;
using globaldef;
using myLib;
using System.Windows.Forms;

namespace Centrale5
{
    /// <summary>
    /// Talks to the panel through libdriver.dll. Each request is a little-endian header followed by
    /// a payload. A reply counts as accepted only when its first four bytes hold the bitwise
    /// complement of the request code.
    /// </summary>
    public partial class Comm_FTP
    {
        /// <summary>
        /// 70000 bytes covers the largest frame: an upload chunk is 208 + 69700 = 69908 bytes and a
        /// download reply is 12 + 69800 = 69812 bytes.
        /// </summary>
        private const int MAX_BUFFER_SIZE = 65000 + 5000;
        globaldef.globaldatatype.SerialTCPSettings _DatiSeriale;

        globaldef.globaldatatype _datiglob;

        [DllImport("libdriver.dll", EntryPoint = "open_port", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern int open_port(byte quale, byte[] hostname, byte[] username, byte[] password, int port, uint timeout);

        [DllImport("libdriver.dll", EntryPoint = "close_port", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern void close_port();

        [DllImport("libdriver.dll", EntryPoint = "prime_lan_cmd", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern int prime_lan_cmd(UInt16 type, byte[] punt, UInt32 numbyte, byte[] password);
        private int fd;
        private string[] vettapp;

        private byte[] ipaddress;
        private int porta;
        private byte[] User;
        private byte[] Pass;
        private byte PortaSeriale;

        private IxraVex.frmMain _MyMain;

        /// <summary>
        /// Takes the text after the first three characters as the port number, e.g. "COM3" gives 3.
        /// Exactly three characters gives 1. Shorter or empty input shows a message and returns
        /// 255. Non-numeric text or a value above 255 throws from Convert.ToByte.
        /// </summary>
        public byte ImpostaSeriale(string seriale)
        {
            // Check for empty first so that Substring(3) below never runs on a string shorter than
            // three characters.
            if (seriale == "" || seriale.Length < 3)
            {
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(241, _datiglob.StringheGlobali, 0, true));
                return 255;
            }

            string app = seriale.Substring(3);
            if (app != "")
            {
                return Convert.ToByte(app);
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// Costruttore della classe che inizializza i dati della connessione.
        /// </summary>
        public Comm_FTP(globaldef.globaldatatype DatiGlobali, IxraVex.frmMain MyMain)
        {
            // Any exception here is swallowed, so a partly set up object can be returned. Later
            // calls then see default fields.
            try
            {
                _MyMain = MyMain;

                // Stops the main form's connection check before this class takes over the line.
                MyMain.StopControlloConnessione();

                // Settings slot 5 holds the parameters for this connection.
                _DatiSeriale = DatiGlobali.CommSettings[5];
                _datiglob = DatiGlobali;

                if (_DatiSeriale.TipoComm == 0)         //Seriale locale
                {
                    if (_DatiSeriale.SerialeLocale.NumPorta != null && _DatiSeriale.SerialeLocale.NumPorta.Trim() != "")
                    {
                        PortaSeriale = ImpostaSeriale(_DatiSeriale.SerialeLocale.NumPorta);
                    }
                }
                if (_DatiSeriale.IPAddress != null)
                {
                    // IPAddress is "host" or "host:port". Index 0 is the host and index 1, if
                    // present, is the port.
                    vettapp = _DatiSeriale.IPAddress.Split(':');
                }
            }
            catch { }
        }

        /// <summary>
        /// testa la connessione IP
        /// </summary>
        /// <param name="IPAddress"></param>
        /// <returns></returns>
        private bool TestPING(string IPAddress)
        {
            // Returns true without pinging when ping is disabled in the global settings. That way
            // hosts that drop ICMP can still be reached.
            bool risultato = false;
            try
            {
                if (_datiglob.isPingEnabled )
                {
                    System.Net.NetworkInformation.Ping ping = new System.Net.NetworkInformation.Ping();
                    // Waits at most 2000 ms. An exception such as an unresolvable host gives
                    // false.
                    if (ping.Send(IPAddress, 2000).Status == System.Net.NetworkInformation.IPStatus.Success)
                        risultato = true;
                    else
                        risultato = false;
                }
                else
                {
                    risultato = true;
                }
            }
            catch 
            { 
                risultato = false; 
            }
            return risultato;
            
        }

        private string VerificaIndirizzoIP(string IP)
        {
            string risultato = "";

            try
            {
                string[] VettIP = IP.Split('.');
                if (VettIP.Length == 4)
                {
                    for (byte i = 0; i <= VettIP.Length - 1; i++)
                    {
                        risultato += Convert.ToByte(VettIP[i]).ToString() + ".";
                    }
                    // Drops the trailing dot left by the loop.
                    risultato = risultato.Substring(0, risultato.Length - 1);
                }
                else
                {
                    risultato = IP;
                }
            }
            catch
            {
                risultato = IP;
            }

            return risultato;
        }

        /// <summary>
        /// Attiva la connessione con la centrale
        /// </summary>
        /// <returns>0 se errore</returns>
        public int ApriConnessione()
        {
            // Returns the value chosen by each branch from open_port's result. An unknown TipoComm
            // leaves 0.
            int risultato = 0;
            byte[] nulla = new byte[16];
            // This local hides the User field. It is always 16 zero bytes.
            byte[] User = new byte[16];
            switch (_DatiSeriale.TipoComm)
            {
                    //COLLEGAMENTO SERIALE LOCALE
                case 0:
                    try
                    {
                        // Serial mode: host and user are 16 zero bytes, the port is the COM
                        // number, and the timeout is 5000.
                        if (open_port(0, new byte[16], new byte[16], Encoding.ASCII.GetBytes(_DatiSeriale.PasswordTCP.Trim()), Convert.ToInt32(PortaSeriale), 5000) == 1)
                            risultato = 1;
                        else
                            risultato = 0;
                    }
                    catch { risultato = 0; }
                    break;
                    //COLLEGAMENTO IP
                case 1:
                    try
                    {
                        // When the ping fails in this branch, risultato stays 0.
                        if (TestPING(vettapp[0].Trim()))
                        {
                            ipaddress = Encoding.ASCII.GetBytes(VerificaIndirizzoIP(vettapp[0].Trim()));

                            Array.Clear(nulla, 0, nulla.Length);
                            // The password is padded with NULs to at least 16 bytes. Longer
                            // passwords are passed at full length.
                            nulla = Encoding.ASCII.GetBytes(_DatiSeriale.PasswordTCP.Trim().PadRight(16,'\0'));
                            if (vettapp.Length > 1)
                            {
                                porta = Convert.ToInt32(vettapp[1].Trim());
                            }
                            else
                            {
                                // With no ":port" in the address, port 6004 is used.
                                porta = 6004;
                            }
                            if (open_port(1, ipaddress, User, nulla, porta, 5000) == 0)
                                risultato = 0;
                            else
                                risultato = 1;
                        }
                    }
                    catch { risultato = 0; }
                    break;
                //IP ROUTER GSM
                case 2:
                    try
                    {
                        // Same as case 1 but with connection type 2. Here a failed ping sets 0
                        // explicitly.
                        if (TestPING(vettapp[0].Trim()))
                        {
                            ipaddress = Encoding.ASCII.GetBytes(VerificaIndirizzoIP(vettapp[0].Trim()));

                            Array.Clear(nulla, 0, nulla.Length);
                            nulla = Encoding.ASCII.GetBytes(_DatiSeriale.PasswordTCP.Trim().PadRight(16, '\0'));
                            if (vettapp.Length > 1)
                            {
                                porta = Convert.ToInt32(vettapp[1].Trim());
                            }
                            else
                            {
                                porta = 6004;
                            }
                            if (open_port(2, ipaddress, User, nulla, porta, 5000) == 0)
                                risultato = 0;
                            else
                                risultato = 1;
                        }
                        else
                        {
                           risultato = 0;
                        }
                    }
                    catch { risultato = 0; }
                    break;
                case 3:
                    try
                    {
                        // Uses type 0 with port 0 and a 60000 timeout instead of 5000.
                        if (open_port(0, new byte[16], new byte[16], Encoding.ASCII.GetBytes(_DatiSeriale.PasswordTCP.Trim()), 0, 60000) == 0)
                            risultato = 0;
                        else
                            risultato = 1;
                    }
                    catch { risultato = 0; }
                    break;
            }
            GC.Collect();

            return risultato;
        }

        /// <summary>
        /// disconnette la connessione
        /// </summary>
        public void ChiudiConnessione()
        {          
            // close_port is called only for the local serial type. Other types leave the port open
            // here.
            if (_DatiSeriale.TipoComm == 0)         //Seriale locale
            {
                close_port();
            }
            
        }                

        /// <summary>
        /// Preleva un file dalla centrale
        /// </summary>
        /// <param name="FileRemoto">File da prelevare dalla centrale</param>
        /// <param name="FileLocale">File locale in cui salvarlo</param>
        /// <returns>0 se prelevato correttamente</returns>
        public byte getfile(string FileRemoto, string FileLocale)
        {
            // Chunk size for each read request. Header plus chunk must fit in MAX_BUFFER_SIZE.
            const int BufferSize = 69800;
            
            byte[] buff_return = new byte[MAX_BUFFER_SIZE];
            
            byte[] buff_file = null;
            MemoryStream contenuto = null;
            UInt32 socket_code = 0;
            UInt32 fun_code = 0;
            UInt32 flen;
            UInt32 dlen = 0;
            UInt32 plen;
            UInt32 loop = 0;
            UInt32 xloop = 0;
            byte risultato = 0;

            byte[] nulla = new byte[16];
            // The password is copied into a zero-filled 16-byte buffer. One longer than 16 bytes
            // makes CopyTo throw.
            Encoding.ASCII.GetBytes(_DatiSeriale.PasswordTCP.Trim()).CopyTo(nulla, 0);

            // First request, code 1: asks for the file's total length, returned in reply bytes
            // 8-11.
            socket_code = 0x53560000;         //SCM
            fun_code = 0x00000001;
            flen = 0;

            buff_return[0] = (byte)socket_code;
            buff_return[1] = (byte)(socket_code >> 8);
            buff_return[2] = (byte)(socket_code >> 16);
            buff_return[3] = (byte)(socket_code >> 24);
            buff_return[4] = (byte)fun_code;
            buff_return[5] = (byte)(fun_code >> 8);
            buff_return[6] = (byte)(fun_code >> 16);
            buff_return[7] = (byte)(fun_code >> 24);
            buff_return[8] = (byte)flen;
            buff_return[9] = (byte)(flen >> 8);
            buff_return[10] = (byte)(flen >> 16);
            buff_return[11] = (byte)(flen >> 24);

            
            byte[] buffApp = Encoding.ASCII.GetBytes(FileRemoto);
            // The file name goes at offset 12. The length passed to the driver is 212 bytes, which
            // leaves 200 bytes for the name.
            buffApp.CopyTo(buff_return, 12);

            prime_lan_cmd(4, buff_return, (UInt32)212, nulla);

            socket_code = buff_return[0] + (UInt32)(buff_return[1] << 8) + (UInt32)(buff_return[2] << 16) +
                        (UInt32)(buff_return[3] << 24);
            fun_code = buff_return[4] + (UInt32)(buff_return[5] << 8) + (UInt32)(buff_return[6] << 16) +
                        (UInt32)(buff_return[7] << 24);
            plen = buff_return[8] + (UInt32)(buff_return[9] << 8) + (UInt32)(buff_return[10] << 16) +
                        (UInt32)(buff_return[11] << 24);
            // Accepted only if the reply code is the complement of the request code and the
            // function code is echoed as 1.
            if ((~0x53560000u == socket_code) && (1 == fun_code))
            {
                contenuto = new MemoryStream();
                // Splits plen into chunks. For example, 150000 gives 69800 + 69800 + 10400 (3
                // loops), while 139600 gives exactly 2 full chunks. A plen of 0 gives no loops, so
                // an empty local file is written.
                xloop = plen % BufferSize;
                if (xloop == 0)
                {
                    loop = plen / BufferSize;
                    xloop = BufferSize;
                }
                else
                {
                    loop = (plen / BufferSize) + 1;
                }
                for (int i = 0; i < loop; i++)
                {
                    if (loop > 0)
                    {
                        if (i == (loop - 1))
                        {
                            dlen = xloop;
                        }
                        else
                        {
                            dlen = BufferSize;
                        }
                    }
                    else
                    {
                        dlen = BufferSize;
                    }
                    buff_return = new byte[MAX_BUFFER_SIZE];
                    // Chunk request: bytes 4-7 hold the wanted length and bytes 8-11 the file
                    // offset (flen).
                    socket_code = 0x53560000;       //SCM
                    
                    buff_return[0] = (byte)socket_code;
                    buff_return[1] = (byte)(socket_code >> 8);
                    buff_return[2] = (byte)(socket_code >> 16);
                    buff_return[3] = (byte)(socket_code >> 24);
                    buff_return[4] = (byte)dlen;
                    buff_return[5] = (byte)(dlen >> 8);
                    buff_return[6] = (byte)(dlen >> 16);
                    buff_return[7] = (byte)(dlen >> 24);
                    buff_return[8] = (byte)flen;
                    buff_return[9] = (byte)(flen >> 8);
                    buff_return[10] = (byte)(flen >> 16);
                    buff_return[11] = (byte)(flen >> 24);

                    buffApp.CopyTo(buff_return, 12);
                    Encoding.ASCII.GetBytes(_DatiSeriale.PasswordTCP.Trim()).CopyTo(nulla, 0);
                    
                    prime_lan_cmd(4, buff_return, (UInt32)212 , nulla);

                    socket_code = buff_return[0] + (UInt32)(buff_return[1] << 8) + (UInt32)(buff_return[2] << 16) +
                                (UInt32)(buff_return[3] << 24);
                    fun_code = buff_return[4] + (UInt32)(buff_return[5] << 8) + (UInt32)(buff_return[6] << 16) +
                                (UInt32)(buff_return[7] << 24);
                    plen = buff_return[8] + (UInt32)(buff_return[9] << 8) + (UInt32)(buff_return[10] << 16) +
                                (UInt32)(buff_return[11] << 24);
                    // The reply must echo exactly the requested length in bytes 4-7. The data
                    // starts at offset 12.
                    if ((~0x53560000u == socket_code) && (dlen == fun_code))
                    {
                        contenuto.Write(buff_return, 12, Convert.ToInt32(fun_code));
                    }
                    else
                    {
                        risultato = 1;
                        break;
                    }
                    // Moves the offset on for the next request.
                    flen = Convert.ToUInt32(flen + dlen);
                }
            }
            else
            {
                risultato = 1;
            }

            // The local file is created only after every chunk arrives. A failure part way leaves
            // no new file, and any existing file is not overwritten.
            if (risultato == 0)
            {
                buff_file = contenuto.ToArray();
                FileStream fs = new FileStream(FileLocale, FileMode.Create);
                fs.Write(buff_file, 0, buff_file.Length);
                fs.Close();
            }
            return risultato;
        }
        /// <summary>
        /// Same framing as sendfile, but the data comes from memory and one progress step is added
        /// per acknowledged chunk.
        /// </summary>
        public byte sendfile_FW(byte [] buff_File, string FileRemoto,ProgressBar pb)
        {
            const int BufferSize = 69800;
            byte[] buff_return;
            UInt32 socket_code = 0;
            UInt32 first_socket_code = 0;
            UInt32 next_socket_code = 0;
            UInt32 fun_code = 0;
            UInt32 dlen = 0;
            UInt32 plen;
            UInt32 file_size = 0;
            byte[] file_wanted;
            UInt32 loop;
            UInt32 xloop;
            byte risultato = 0;
            file_wanted = Encoding.ASCII.GetBytes(FileRemoto);
            byte[] nulla = new byte[16];
            Encoding.ASCII.GetBytes(_DatiSeriale.PasswordTCP.Trim()).CopyTo(nulla, 0);
            first_socket_code = 0x53560001;     //SCM+1
            next_socket_code = 0x53560002;      //SCM+2
            int prova;

            file_size = Convert.ToUInt32(buff_File.Length);

            xloop = file_size % (BufferSize - 100);
            if (xloop == 0)
            {
                if (file_size == 0)
                {
                    loop = 1;
                }
                else
                {

                    loop = file_size / (BufferSize - 100);
                    xloop = BufferSize - 100;
                }
            }
            else
            {
                loop = (file_size / (BufferSize - 100)) + 1;
            }

            pb.Minimum = 0;
            // The bar's range equals the number of chunks, so the last increment reaches Maximum
            // on success.
            pb.Maximum = Convert.ToInt32(loop);
            pb.Visible = true;
            pb.Value = 0;
            pb.Refresh();
            // DoEvents lets the form repaint during the blocking transfer loop.
            Application.DoEvents();

            for (int i = 0; i < loop; i++)
            {

                if (loop > 0)
                {
                    if (i == (loop - 1))
                    {
                        dlen = xloop;
                    }
                    else
                    {
                        dlen = (BufferSize - 100);
                    }
                }
                else
                {
                    dlen = (BufferSize - 100);
                }
                buff_return = new byte[MAX_BUFFER_SIZE];
                if (i == 0)
                {
                    fun_code = first_socket_code;       //SCM+1
                }
                else
                {
                    fun_code = next_socket_code;     //SCM+2
                }
                buff_return[0] = (byte)fun_code;
                buff_return[1] = (byte)(fun_code >> 8);
                buff_return[2] = (byte)(fun_code >> 16);
                buff_return[3] = (byte)(fun_code >> 24);
                buff_return[4] = (byte)dlen;
                buff_return[5] = (byte)(dlen >> 8);
                buff_return[6] = (byte)(dlen >> 16);
                buff_return[7] = (byte)(dlen >> 24);
                file_wanted.CopyTo(buff_return, 8);

                for (int j = 0; j < dlen; j++)
                {
                    buff_return[208 + j] = buff_File[(i * (BufferSize - 100)) + j];
                }
                prova = prime_lan_cmd(4, buff_return, dlen + 208, nulla);
                if (prova > 0)
                {

                    socket_code = buff_return[0] + (UInt32)(buff_return[1] << 8) + (UInt32)(buff_return[2] << 16) +
                                (UInt32)(buff_return[3] << 24);
                    plen = buff_return[4] + (UInt32)(buff_return[5] << 8) + (UInt32)(buff_return[6] << 16) +
                                (UInt32)(buff_return[7] << 24);
                    if ((~fun_code == socket_code) && (dlen == plen))
                    {
                        risultato = 0;
                    }
                    else
                    {
                        risultato = 1;
                        break;
                    }
                }
                else
                {
                    risultato = 1;
                    break;
                }

                // Reached only after a chunk is acknowledged. After a failure the bar stops short.
                pb.Value++;
                pb.Refresh();
                Application.DoEvents();
            }


            // The bar is hidden whether the upload succeeded or not.
            pb.Visible = false;
            pb.Refresh();
            Application.DoEvents();
            return risultato;
        }

        /// <summary>
        /// Rende sicuro un valore da racchiudere tra apici singoli in un comando di shell
        /// </summary>
        private static string QuotaShell(string valore)
        {
            if (valore == null)
            {
                return "";
            }
            return valore.Replace("'", "'\\''");
        }

        /// <summary>
        /// Despite the name, -e tests existence, so a plain file also gives true.
        /// </summary>
        public bool FtpIsDir(System.String MyFileDirName)
        {
            bool risultato = false;
            string appstring = "";
            byte[] buff_return = new byte[MAX_BUFFER_SIZE];
            UInt32 fun_code;
            UInt32 dlen;
            UInt32 plen;
            byte[] nulla = new byte[16];

            Encoding.ASCII.GetBytes(_DatiSeriale.PasswordTCP.Trim()).CopyTo(nulla, 0);

            fun_code = 0x53560004;
            dlen = (UInt32)0;
            plen = (UInt32)0;

            buff_return[0] = (byte)fun_code;
            buff_return[1] = (byte)(fun_code >> 8);
            buff_return[2] = (byte)(fun_code >> 16);
            buff_return[3] = (byte)(fun_code >> 24);
            buff_return[4] = (byte)dlen;
            buff_return[5] = (byte)(dlen >> 8);
            buff_return[6] = (byte)(dlen >> 16);
            buff_return[7] = (byte)(dlen >> 24);
            buff_return[8] = (byte)plen;
            buff_return[9] = (byte)(plen >> 8);
            buff_return[10] = (byte)(plen >> 16);
            buff_return[11] = (byte)(plen >> 24);

            appstring = "if [ -e '" + QuotaShell(MyFileDirName) + "' ];then echo 1;else echo 0;fi";

            Encoding.ASCII.GetBytes(appstring).CopyTo(buff_return, 12);

            prime_lan_cmd(4, buff_return, 212, nulla);

            fun_code = buff_return[0] + (UInt32)(buff_return[1] << 8) + (UInt32)(buff_return[2] << 16) +
            (UInt32)(buff_return[3] << 24);
            dlen = buff_return[4] + (UInt32)(buff_return[5] << 8) + (UInt32)(buff_return[6] << 16) +
            (UInt32)(buff_return[7] << 24);
            plen = buff_return[8] + (UInt32)(buff_return[9] << 8) + (UInt32)(buff_return[10] << 16) +
            (UInt32)(buff_return[11] << 24);

            if (~0x53560004u == fun_code)
            {
                // The shell echoes "1" or "0". Only the first output byte at offset 12 is read. An
                // unaccepted reply gives false.
                risultato = (buff_return[12] == '1');
            }
            return risultato;
        }

        /// <summary>
        /// Runs one shell command on the panel through command code 0x53560004 and returns what it
        /// printed. A reply that is not accepted, or that carries no output, gives "".
        /// </summary>
        public string EseguiComando(string Comando)
        {
            byte[] buff_return = new byte[MAX_BUFFER_SIZE];
            byte[] nulla = new byte[16];
            UInt32 fun_code = 0x53560004;
            UInt32 dlen;

            Encoding.ASCII.GetBytes(_DatiSeriale.PasswordTCP.Trim()).CopyTo(nulla, 0);
            buff_return[0] = (byte)fun_code;
            buff_return[1] = (byte)(fun_code >> 8);
            buff_return[2] = (byte)(fun_code >> 16);
            buff_return[3] = (byte)(fun_code >> 24);
            Encoding.ASCII.GetBytes(Comando).CopyTo(buff_return, 12);

            prime_lan_cmd(4, buff_return, 212, nulla);

            fun_code = buff_return[0] + (UInt32)(buff_return[1] << 8) + (UInt32)(buff_return[2] << 16) + (UInt32)(buff_return[3] << 24);
            dlen = buff_return[4] + (UInt32)(buff_return[5] << 8) + (UInt32)(buff_return[6] << 16) + (UInt32)(buff_return[7] << 24);
            if ((~0x53560004u == fun_code) && dlen > 0 && dlen <= (UInt32)(buff_return.Length - 12))
            {
                return Encoding.ASCII.GetString(buff_return, 12, (int)dlen);
            }
            return "";
        }
    }
}
