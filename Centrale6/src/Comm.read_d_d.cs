/*
 * Moves blocks of panel memory and sends control commands over the link chosen by
 * _DatiSeriale.TipoComm: 0 serial, 1 fixed TCP/IP, 2 server TCP/IP, 3 dynamic TCP/IP and 4 cloud
 * through MyCloud. read_d_d, read_d_d_FAST and write_d_d first map the start address through
 * ConvertiIndirizzoPeriferica. Their serial and dynamic paths open a connection with
 * ApriConnessione for each call and close it with close_port, while the fixed and server TCP/IP
 * paths use the current connection and reopen it only after a failed attempt. The cloud path
 * splits transfers larger than MAX_SIZE_PKT_CLOUD into chunks and uses the shared _datiglob handle
 * and token, and for Device 1 CalcolaCodiceDispositivo reads back through read_d_d to pick an
 * extra code. The remaining methods switch programming mode, read a flag from param.ini, test bits
 * of a 54-byte status block, and send enter, exit and execute requests with command 66 or
 * wifi_com, making up to two requests each.
 */
using System;
using System.Collections.Generic;
using System.Text;
using myLib;
using globaldef;
using Infragistics.Win;
using Personal;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Comm
    {
        #region Read_d - Write_d
        /// <summary>
        /// Reads len bytes from the mapped address into Punt with fewer retries than read_d_d: the
        /// TCP/IP paths make one attempt instead of two, and there is no separate code for a read_d
        /// result of -100. The whole switch is wrapped in a catch that swallows any exception and
        /// returns the retval reached so far. The wired paths return 0 or 1, and the cloud path
        /// returns whatever MyCloud.read_d gives for the last chunk.
        /// </summary>
        private byte read_d_d_FAST(byte[] Punt, int len, int AddrStart, int Num, byte Device, byte num_dev, byte seriale)
        {
            personalSettings MyPers = new personalSettings();
            // retval starts at 0, so a path that reaches break without setting it reports success.
            // A TipoComm outside 0 to 4 matches no case and returns 0 without any transfer.
            byte retval = 0;
            int ret = 0;
            byte[] valpass = new byte[16];
            byte NumTentativi = 0;

            byte[] bPunt;
            int i;
            System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
            // AddrStart is relative to the device, and this turns it, using Device and num_dev,
            // into the address that read_d and MyCloud are given. Every transport below, including
            // each cloud chunk offset, works from this mapped value. Only CalcolaCodiceDispositivo
            // receives the raw AddrStart.
            ulong Addr = myLib.general.ConvertiIndirizzoPeriferica(Convert.ToUInt64(AddrStart), Device, num_dev);
            try
            {
                switch (_DatiSeriale.TipoComm)
                {

                    // Serial: the port is opened just for this read and closed again afterwards.
                    // If ApriConnessione returns nonzero, no read is tried and 1 is returned.
                    case 0:    //PORTA SERIALE
                        if (ApriConnessione() == 0)
                        {

                            try
                            {
                                // An exception from read_d becomes ret = -1, so it is reported the
                                // same way as a negative protocol result, and close_port still
                                // runs below.
                                ret = read_d(Punt, Addr, Convert.ToUInt32(len), 3, CMD_DAC_DIMMING_ADDRESS);
                            }
                            catch
                            {
                                ret = -1;
                            }

                            if (ret < 0)
                            {
                                retval = 1;
                            }
                            close_port();
                        }
                        else
                        {
                            retval = 1;
                        }
                        break;

                    case 1:    //PORTA TCP/IP FISSA
                        try
                        {
                            ret = -1;
                            // The fixed path first pings the address held in vettapp_Global[0]. If
                            // the ping fails, ret stays at -1, the loop is skipped, and the check
                            // after it returns 1 without any read.
                            if (TestPING(vettapp_Global[0].Trim()))
                            {
                                // With the limit NumTentativi < 1 this loop makes exactly one
                                // attempt. After a failure it still closes the connection, waits
                                // 300 ms and calls ApriConnessione, so the next call starts on a
                                // reopened link.
                                for (; ((ret < 0) && ((NumTentativi < 1))); NumTentativi++)
                                {
                                    try
                                    {
                                        ret = read_d(Punt, Addr, Convert.ToUInt32(len), 3, CMD_DAC_DIMMING_ADDRESS);
                                    }
                                    catch
                                    {
                                        ret = -1;
                                    }
                                    if (ret < 0)
                                    {
                                        close_port();
                                        System.Threading.Thread.Sleep(300);
                                        ApriConnessione();
                                    }
                                }
                            }
                            // A single negative ret, whether from read_d or from the catch, gives
                            // 1; any non-negative ret gives 0.
                            if (ret < 0)
                            {
                                retval = 1;
                            }
                            else
                            {
                                retval = 0;
                            }
                        }
                        catch
                        {
                            retval = 1;
                        }
                        break;

                    case 2:    //SERVER PORTA TCP/IP

                        try
                        {
                            ret = -1;
                            // effettuo il test del PING con il modulo TCP/IP
                            if (TestPING(vettapp_Global[0].Trim()))
                            {
                                // This is the same single-attempt read as the fixed path. Here a
                                // failed ping sets retval to 1 explicitly in the else branch
                                // instead of relying on ret staying -1.
                                for (; ((ret < 0) && ((NumTentativi < 1))); NumTentativi++)
                                {
                                    try
                                    {
                                        ret = read_d(Punt, Addr, Convert.ToUInt32(len), 3, CMD_DAC_DIMMING_ADDRESS);
                                    }
                                    catch
                                    {
                                        ret = -1;
                                    }
                                    if (ret < 0)
                                    {
                                        close_port();
                                        System.Threading.Thread.Sleep(300);
                                        ApriConnessione();
                                    }
                                }
                                if (ret < 0)
                                {
                                    retval = 1;
                                }
                                else
                                {
                                    retval = 0;
                                }
                            }
                            else
                            {
                                retval = 1;
                            }
                        }
                        catch
                        {
                            retval = 1;
                        }
                        break;

                    case 3:    //PORTA TCP/IP DINAMICA
                        try
                        {
                            // The dynamic path opens its own connection per call like the serial
                            // one, but passes 1000 as the last read_d argument where the other
                            // wired paths pass CMD_DAC_DIMMING_ADDRESS.
                            if (ApriConnessione() == 0)
                            {
                                try
                                {
                                    ret = read_d(Punt, Addr, Convert.ToUInt32(len), 3, 1000);
                                }
                                catch
                                {
                                    ret = -1;
                                }

                                if (ret < 0)
                                {
                                    retval = 1;
                                }
                                close_port();
                            }
                            else
                            {
                                retval = 1;
                            }
                        }
                        catch
                        {
                            retval = 1;
                        }
                        break;

                    case 4:    //COMUNCAZIONE SU CLOUD

                        // ValCMD stays empty unless Device is 1. In that case
                        // CalcolaCodiceDispositivo may query the panel through read_d_d to choose
                        // a code that is added to each cloud request. That lookup uses the raw
                        // AddrStart, not the mapped Addr.
                        string ValCMD = "";
                        if (Device == 1)
                        {
                            ValCMD = CalcolaCodiceDispositivo("R", num_dev, AddrStart);
                        }

                        MyCloud MyComm = new MyCloud();

                        // Reads longer than MAX_SIZE_PKT_CLOUD are fetched in pieces. For example,
                        // with a packet size of 100 and len 250, NumIntero is 2 and NumResto is
                        // 50. Chunks of 100 bytes are read from Addr and Addr+100 into Punt[0] and
                        // Punt[100], then 50 bytes are read from Addr+200 into Punt[200].
                        if (len > MAX_SIZE_PKT_CLOUD)
                        {
                            int NumCiclo = MAX_SIZE_PKT_CLOUD;        //gestione lettura a pezzi
                            int NumIntero = len / NumCiclo;
                            int NumResto = len % NumCiclo;

                            for (i = 0; i < NumIntero; i++)
                            {
                                bPunt = new byte[NumCiclo];

                                ret = -1;
                                NumTentativi = 0;
                                // Each chunk's result overwrites retval, so the value returned
                                // reflects only the last request made. bPunt is passed by ref, so
                                // any array MyCloud.read_d hands back is the one copied below.
                                retval = MyComm.read_d(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, ref bPunt, Addr + (ulong)(i * NumCiclo), NumCiclo, Device, num_dev, _DatiSeriale.IDCentraleCloud,
                                    ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], ValCMD, "");

                                // Punt must hold at least len bytes, or CopyTo throws. In this
                                // method the outer catch then returns the retval reached so far,
                                // with the earlier chunks already copied.
                                bPunt.CopyTo(Punt, i * NumCiclo);
                            }
                            if (NumResto > 0)
                            {
                                bPunt = new byte[NumResto];

                                ret = -1;
                                NumTentativi = 0;
                                retval = MyComm.read_d(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, ref bPunt, Addr + (ulong)(i * NumCiclo), NumResto, Device, num_dev, _DatiSeriale.IDCentraleCloud,
                                    ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], ValCMD, "");

                                // After the loop i equals NumIntero, so the remainder lands right
                                // after the last full chunk, at Punt[NumIntero * NumCiclo].
                                bPunt.CopyTo(Punt, i * NumCiclo);
                            }
                        }
                        else
                        {
                            ret = -1;
                            NumTentativi = 0;
                            // Punt is a by-value parameter of this method. If MyCloud.read_d
                            // replaced the array through ref, the caller would keep its original
                            // array, so only data written into that array reaches the caller.
                            retval = MyComm.read_d(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, ref Punt, Addr, len, Device, num_dev, _DatiSeriale.IDCentraleCloud,
                                ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], ValCMD, "");
                        }
                        break;
                }
                // GC.Collect runs after any transport, including failed ones. It is skipped when
                // an exception jumps to the outer catch.
                GC.Collect();

            }
            catch
            {

            }

            return retval;
        }
        /// <summary>
        /// Picks the extra code that is sent with cloud reads and writes for Device 1. Addresses
        /// 0x408 and 0xFE30 get an empty code without touching the panel, which stops the probe
        /// read of 0x408 below from re-entering this method through read_d_d. For any other address
        /// it reads one byte at 0x408 and returns "34" only when all of these hold: the read
        /// returns 0, the byte is 0x80, VerificaTipoRicevitore gives 0, Op is "R" and the address
        /// is at least 0x8000. Every other case, including an exception, returns an empty string.
        /// </summary>
        private string CalcolaCodiceDispositivo(string Op, byte NumDev, int address)
        {
            string ValCMD = "";

            byte[] Punt = new byte[1];
            byte ret;

            try
            {
                if ((address == 0x408) || (address == 0xFE30))
                {
                    if (Op == "R")
                    {
                        ValCMD = "";
                    }

                }
                else
                {
                    // Device 1 and the same NumDev are passed, so in cloud mode read_d_d calls
                    // back here with address 0x408 and stops at the check above. Example: a read
                    // at 0x9000 on a panel whose byte at 0x408 is 0x80 and whose receiver type is
                    // 0 gets "34". The same read at 0x7FFF gets an empty code.
                    ret = read_d_d(Punt, 1, 0x408, 1, 1, NumDev, PortaSeriale);

                    // A nonzero ret, meaning 1 for a failure or 2 for the -100 case, leaves the
                    // code empty, and so does any byte value other than 0x80.
                    if ((ret == 0) && (Punt[0] == 0x80))
                    {
                        byte TipoRicevitore = VerificaTipoRicevitore(NumDev);
                        if (Op == "R")
                        {
                            if (TipoRicevitore == 0)
                            {
                                if (address >= 0x8000)
                                {
                                    ValCMD = "34";
                                }
                            }
                            else
                            {
                                ValCMD = "";
                            }
                        }
                        else
                        {
                            ValCMD = "";
                        }
                    }
                }
            }
            catch
            {

            }
            return ValCMD;
        }
        /// <summary>
        /// Read the contents of the memory device
        /// </summary>
        /// <param name="Punt">VALUE</param>
        /// <param name="len">Length</param>
        /// <param name="AddrStart">STARTING ADDRESS</param>
        /// <param name="Num">MEMORY DEVICE</param>
        /// <param name="Device">DEVICE NUMBER</param>
        /// <param name="seriale">SERIAL PORT</param>
        /// <returns></returns>
        private byte read_d_d(byte[] Punt, int len, int AddrStart, int Num, byte Device, byte num_dev, byte seriale)
        {
            // Unlike read_d_d_FAST, each wired path maps a read_d result of -100 to 2 instead of
            // 1, and the fixed and server TCP/IP paths get two attempts. There is no catch around
            // the switch, so an exception on the cloud path goes to the caller. The result is 0
            // for success, 1 for other failures and 2 for -100, and the cloud path returns
            // MyCloud.read_d's own code.
            personalSettings MyPers = new personalSettings();
            byte retval = 0;
            int ret = 0;
            byte[] valpass = new byte[16];
            byte NumTentativi = 0;
            byte[] bPunt;
            ulong lAddrStart = 0, i = 0;
            System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
            // The mapping matches read_d_d_FAST and write_d_d, so equal AddrStart, Device and
            // num_dev reach the same panel location through any of the three.
            ulong Addr = myLib.general.ConvertiIndirizzoPeriferica(Convert.ToUInt64(AddrStart), Device, num_dev);

            switch (_DatiSeriale.TipoComm)
            {

                case 0:    //PORTA SERIALE
                    if (ApriConnessione() == 0)
                    {

                        try
                        {
                            ret = read_d(Punt, Addr, Convert.ToUInt32(len), 3, CMD_DAC_DIMMING_ADDRESS);
                        }
                        catch
                        {
                            ret = -1;
                        }
                        // -100 is kept apart from other negative results: the caller sees 2 for it
                        // and 1 for any other failure, including a thrown exception, which the
                        // catch turns into -1.
                        if (ret == -100)
                        {
                            retval = 2;
                        }
                        else if (ret < 0)
                        {
                            retval = 1;
                        }
                        close_port();
                    }
                    else
                    {
                        retval = 1;
                    }
                    break;

                case 1:    //PORTA TCP/IP FISSA
                    try
                    {
                        ret = -1;
                        if (TestPING(vettapp_Global[0].Trim()))
                        {
                            // Two attempts are made. A failed first read closes the link, waits
                            // 300 ms and reopens it before the second try, and the same reconnect
                            // follows a failed second try. The loop ends as soon as ret is not
                            // negative.
                            for (; ((ret < 0) && ((NumTentativi < 2))); NumTentativi++)
                            {
                                try
                                {
                                    ret = read_d(Punt, Addr, Convert.ToUInt32(len), 3, CMD_DAC_DIMMING_ADDRESS);
                                }
                                catch
                                {
                                    ret = -1;
                                }
                                if (ret < 0)
                                {
                                    close_port();
                                    System.Threading.Thread.Sleep(300);
                                    ApriConnessione();
                                }
                            }
                            // Only the last attempt's ret decides the result. For example, a first
                            // attempt returning -100 followed by a second returning -1 reports 1,
                            // not 2.
                            if (ret == -100)
                            {
                                retval = 2;
                            }
                            else if (ret < 0)
                            {
                                retval = 1;
                            }
                            else
                            {
                                retval = 0;
                            }
                        }
                        else
                        {
                            // A failed ping returns 1 without any read attempt.
                            retval = 1;
                        }
                    }
                    catch
                    {
                        retval = 1;
                    }
                    break;

                case 2:    //SERVER PORTA TCP/IP

                    try
                    {
                        ret = -1;
                        // effettuo il test del PING con il modulo TCP/IP
                        if (TestPING(vettapp_Global[0].Trim()))
                        {
                            // This is the same two-attempt loop as the fixed path, with the same
                            // reconnect and the same -100 mapping.
                            for (; ((ret < 0) && ((NumTentativi < 2))); NumTentativi++)
                            {
                                try
                                {
                                    ret = read_d(Punt, Addr, Convert.ToUInt32(len), 3, CMD_DAC_DIMMING_ADDRESS);
                                }
                                catch
                                {
                                    ret = -1;
                                }

                                if (ret < 0)
                                {
                                    close_port();
                                    System.Threading.Thread.Sleep(300);
                                    ApriConnessione();
                                }
                            }
                            if (ret == -100)
                            {
                                retval = 2;
                            }
                            else if (ret < 0)
                            {
                                retval = 1;
                            }
                            else
                            {
                                retval = 0;
                            }
                        }
                        else
                        {
                            retval = 1;
                        }
                    }
                    catch
                    {
                        retval = 1;
                    }
                    break;

                case 3:    //TCP/IP DINAMICA
                    try
                    {
                        // Here read_d has no inner try, so an exception from it goes straight to
                        // the outer catch and is reported as 1.
                        if (ApriConnessione() == 0)
                        {
                            // effettua la comunicazione                       
                            ret = read_d(Punt, Addr, Convert.ToUInt32(len), 3, 1000);
                            if (ret == -100)
                            {
                                retval = 2;
                            }
                            else if (ret < 0)
                            {
                                retval = 1;
                            }
                            close_port();
                        }
                        else
                        {
                            retval = 1;
                        }
                    }
                    catch
                    {
                        retval = 1;
                    }
                    break;

                case 4:    //COMUNCAZIONE SU CLOUD

                    string ValCMD = "";
                    // CalcolaCodiceDispositivo itself calls read_d_d, so a cloud read with Device
                    // 1 at an address other than 0x408 or 0xFE30 first makes one extra one-byte
                    // cloud read of 0x408.
                    if (Device == 1)
                    {
                        ValCMD = CalcolaCodiceDispositivo("R", num_dev, AddrStart);
                    }

                    MyCloud MyComm = new MyCloud();

                    // Chunks are split the same way as in read_d_d_FAST, but each chunk is
                    // requested only while retval is still 0. After the first failed chunk, later
                    // chunks are not requested, yet their freshly allocated, zero-filled buffers
                    // are still copied into Punt. The first failure code is the one returned.
                    if (len > MAX_SIZE_PKT_CLOUD)
                    {
                        ulong NumCiclo = (ulong)MAX_SIZE_PKT_CLOUD;        //gestione lettura a pezzi
                        ulong NumIntero = (ulong)len / NumCiclo;
                        ulong NumResto = (ulong)len % NumCiclo;

                        for (i = 0; i < NumIntero; i++)
                        {
                            bPunt = new byte[NumCiclo];

                            // Example: with a packet size of 100, chunk i = 3 starts at Addr + 300
                            // and is copied to Punt[300].
                            lAddrStart = Addr + (i * NumCiclo);

                            ret = -1;
                            NumTentativi = 0;
                            if (retval == 0)
                            retval = MyComm.read_d(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, ref bPunt, lAddrStart, (int)NumCiclo, Device, num_dev, _DatiSeriale.IDCentraleCloud,
                                ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], ValCMD, "");

                            // The Punt offset is computed in int from i and NumCiclo. Punt must be
                            // at least len bytes long, or CopyTo throws, and with no catch on this
                            // path the exception goes to the caller.
                            bPunt.CopyTo(Punt, (int)i * (int)NumCiclo);
                        }
                        if (NumResto > 0)
                        {
                            bPunt = new byte[NumResto];

                            lAddrStart = Addr + (i * NumCiclo);

                            ret = -1;
                            NumTentativi = 0;
                            if (retval == 0)
                            retval = MyComm.read_d(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, ref bPunt, lAddrStart, (int)NumResto, Device, num_dev, _DatiSeriale.IDCentraleCloud,
                                ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], ValCMD, "");

                            // i equals NumIntero after the loop, which places the remainder
                            // directly after the last full chunk.
                            bPunt.CopyTo(Punt, (int)i * (int)NumCiclo);
                        }
                    }
                    else
                    {
                        ret = -1;
                        NumTentativi = 0;
                        // Reads no larger than MAX_SIZE_PKT_CLOUD go in one request. Because Punt
                        // is passed by value to this method, only in-place changes made by
                        // MyCloud.read_d reach the caller.
                        retval = MyComm.read_d(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, ref Punt, Addr, len, Device, num_dev, _DatiSeriale.IDCentraleCloud,
                            ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], ValCMD, "");
                    }
                    break;
            }
            // GC.Collect runs for every TipoComm, including values outside 0 to 4, but not when an
            // exception leaves the method.
            GC.Collect();
            return retval;
        }
        /// <summary>
        /// Writes len bytes from Punt to the mapped device address. It sets _ram.WriteOnPanel
        /// before any transport is tried, even if the write then fails. An exception on the fixed
        /// or server paths leaves retval at 0.
        /// </summary>
        private byte write_d_d(byte[] Punt, int len, int AddrStart, int Num, byte Device, byte num_dev, byte seriale)
        {
            personalSettings MyPers = new personalSettings();
            byte retval = 0;
            int ret = 0;
            byte[] valpass = new byte[16];
            byte NumTentativi = 0;
            byte[] bPunt;
            ulong lAddrStart = 0, i = 0;
            _ram.WriteOnPanel = true;
            ulong Addr = myLib.general.ConvertiIndirizzoPeriferica(Convert.ToUInt64(AddrStart), Device, num_dev);
            switch (_DatiSeriale.TipoComm)
            {
                case 0:    //PORTA SERIALE
                    // Serial write: one attempt on a freshly opened port, with 400 as the last
                    // write_d argument. A failed open, a negative write_d result or a thrown write
                    // returns 1.
                    if (ApriConnessione() == 0)
                    {
                        try
                        {
                            ret = write_d(Punt, Addr, Convert.ToUInt32(len), 3, 400);
                        }
                        catch
                        {
                            ret = -1;
                        }
                        if (ret < 0)
                        {
                            retval = 1;
                        }
                        close_port();
                    }
                    else
                    {
                        retval = 1;
                    }
                    break;

                case 1:    //PORTA TCP/IP FISSA
                    try
                    {
                        ret = -1;
                        // Unlike the reads, the fixed TCP/IP write does not ping first. It tries
                        // write_d up to twice, closing the link, waiting 300 ms and reopening it
                        // after each failure.
                        for (; ((ret < 0) && ((NumTentativi < 2))); NumTentativi++)
                        {
                            try
                            {
                                ret = write_d(Punt, Addr, Convert.ToUInt32(len), 3, 400);
                            }
                            catch
                            {
                                ret = -1;
                            }
                            if (ret < 0)
                            {
                                close_port();
                                System.Threading.Thread.Sleep(300);
                                ApriConnessione();
                            }
                        }
                        // Only the last attempt's ret counts, and writes have no separate code for
                        // -100.
                        if (ret < 0)
                        {
                            retval = 1;
                        }
                        else
                        {
                            retval = 0;
                        }
                    }
                    catch
                    {
                    }
                    break;

                case 2:    //SERVER PORTA TCP/IP

                    try
                    {
                        ret = -1;
                        // This is the same two-attempt write loop as case 1, with the same empty
                        // catch around it.
                        for (; ((ret < 0) && ((NumTentativi < 2))); NumTentativi++)
                        {
                            try
                            {
                                ret = write_d(Punt, Addr, Convert.ToUInt32(len), 3, 400);
                            }
                            catch
                            {
                                ret = -1;
                            }
                            if (ret < 0)
                            {
                                close_port();
                                System.Threading.Thread.Sleep(300);
                                ApriConnessione();
                            }
                        }
                        if (ret < 0)
                        {
                            retval = 1;
                        }
                        else
                        {
                            retval = 0;
                        }
                    }
                    catch
                    {
                    }
                    break;

                case 3:    //TCP/IP DINAMICA
                    try
                    {
                        // The dynamic write opens its own connection and passes 1000 where the
                        // other wired writes pass 400.
                        if (ApriConnessione() == 0)
                        {
                            try
                            {
                                // A negative result of this write_d sets retval to 1.
                                ret = write_d(Punt, Addr, Convert.ToUInt32(len), 3, 1000);
                            }
                            catch
                            {
                                ret = -1;
                            }
                            if (ret < 0)
                            {
                                retval = 1;
                            }
                            close_port();
                        }
                        else
                        {
                            retval = 1;
                        }
                    }
                    catch
                    {
                        retval = 1;
                    }
                    break;

                case 4:    //COMUNCAZIONE SU CLOUD

                    string ValCMD = "";
                    // For writes CalcolaCodiceDispositivo is called with "W", which yields an
                    // empty code in every branch. For addresses other than 0x408 and 0xFE30 it
                    // still reads the panel byte at 0x408 first.
                    if (Device == 1)
                    {
                        ValCMD = CalcolaCodiceDispositivo("W", num_dev, AddrStart);
                    }

                    MyCloud MyComm = new MyCloud();
                    // Large writes are split the same way as the reads. Example with a packet size
                    // of 100 and len 250: Punt[0..99] goes to Addr, Punt[100..199] to Addr+100,
                    // and the 50-byte remainder starting at Punt[200] goes to Addr+200.
                    if (len > MAX_SIZE_PKT_CLOUD)
                    {
                        ulong NumCiclo = (ulong)MAX_SIZE_PKT_CLOUD;        //gestione scrittura a pezzi
                        ulong NumIntero = (ulong)len / NumCiclo;
                        ulong NumResto = (ulong)len % NumCiclo;

                        for (i = 0; i < NumIntero; i++)
                        {
                            bPunt = new byte[NumCiclo];
                            for (int cnt = 0; cnt < (int)NumCiclo; cnt++)
                            {
                                // The source index uses MAX_SIZE_PKT_CLOUD, which equals NumCiclo.
                                // Punt must hold at least len bytes, or this indexing throws
                                // IndexOutOfRangeException, which the cloud path does not catch.
                                bPunt[cnt] = Punt[(int)i * MAX_SIZE_PKT_CLOUD + cnt];
                            }

                            lAddrStart = Addr + (i * NumCiclo);

                            ret = -1;
                            NumTentativi = 0;

                            // Once a chunk fails, its retval is kept and later chunks are not sent.
                            if (retval == 0)
                            retval = MyComm.write_d(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, bPunt, lAddrStart, (int)NumCiclo, Device, num_dev, _DatiSeriale.IDCentraleCloud,
                                ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], ValCMD, "");
                        }
                        if (NumResto > 0)
                        {
                            bPunt = new byte[NumResto];
                            for (int cnt = 0; cnt < (int)NumResto; cnt++)
                            {
                                // After the loop i is NumIntero, so the remainder is taken from
                                // Punt[NumIntero * MAX_SIZE_PKT_CLOUD] onwards.
                                bPunt[cnt] = Punt[(int)i * MAX_SIZE_PKT_CLOUD + cnt];
                            }

                            lAddrStart = Addr + (i * NumCiclo);

                            ret = -1;
                            NumTentativi = 0;
                            // The remainder is sent only if every full chunk returned 0. Otherwise
                            // the first failure code is kept.
                            if (retval == 0)
                            retval = MyComm.write_d(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, bPunt, lAddrStart, (int)NumResto, Device, num_dev, _DatiSeriale.IDCentraleCloud,
                                ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], ValCMD, "");
                        }
                    }
                    else
                    {
                        ret = -1;
                        NumTentativi = 0;
                        // Writes no larger than MAX_SIZE_PKT_CLOUD go in one request, with Punt
                        // passed directly rather than by ref.
                        retval = MyComm.write_d(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, Punt, Addr, len, Device, num_dev, _DatiSeriale.IDCentraleCloud,
                            ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], ValCMD, "");
                    }
                    break;
            }
            // The result is 0 for success, 1 for a wired failure, or the code from MyCloud.write_d
            // on the cloud path.
            return retval;
        }
        #endregion

        #region Funzioni

        /// <summary>
        /// Avvia la programmazione o pone la centrale programmabile fornendo il relativo comando mediante
        ///PrimeCommand inviando un buffer di byte vuoto se si utilizza il cloud.
        /// </summary>
        /// <param name="OnOff">Il comando ON per avviare la programmazione oppure OFF per uscire dalla programmazione</param>
        /// <returns>Il risultato dell'operazione di programmazione</returns>
        public int Programmazione_ON_OFF(string OnOff)                      //metto/tolgo impianto da/in programmazione
        {
            int retval = 0;

            byte[] temporaneo = new byte[1];
            byte[] ptrmsg = null;

            int ris = 0;

            try
            {
                // The connection is opened for both transports. The wired branch closes it after
                // prog_session, and the cloud branch makes no close_port call.
                ApriConnessione();
                // temporaneo[0] is 0 for any OnOff other than "OFF", including "ON". It is 1 for
                // "OFF", and 2 for "OFF" while bComError is set. The comparison is exact, so "off"
                // is treated like "ON".
                if (OnOff == "OFF")
                {
                    temporaneo[0] = 0x01;
                    if (bComError)
                    {
                        temporaneo[0] = 0x02;
                    }
                }


                if (_DatiSeriale.TipoComm == 4)   //cloud
                {
                    MyCloud MyComm = new MyCloud();
                    // Command 19 with a count of 1 carries the single byte in temporaneo. ptrmsg
                    // starts null and is passed to PrimeCommand by ref.
                    const int Comando = 19;         //setta in programmazione
                    int Count = 1;                        //N Item     

                    retval = MyComm.PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, Comando, Count, temporaneo, ref ptrmsg,
                       _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);
                    ris = retval;
                }
                else
                {
                    // On the wired transports the same one-byte buffer goes to prog_session, and
                    // its result is returned as it is.
                    ris = prog_session(temporaneo, 3);
                    close_port();
                }

                // bComError is cleared once either transport returns, whatever the result, so a
                // later "OFF" sends 1 unless the flag is set again. The 500 ms pause follows every
                // call that does not throw.
                bComError = false;
                System.Threading.Thread.Sleep(500);
            }
            catch
            {
                // An exception skips both the bComError reset and the pause, and returns 1.
                ris = 1;
            }
            return ris;
        }

        /// <summary>
        /// Sets bVerificaAreeInserite from the verifica_aree_inserite key of the COMUNICAZIONE
        /// section of param.ini in the current working directory, which may differ from the
        /// program's folder. If the file does not exist, the method returns and the flag keeps its
        /// previous value. Only the exact text "1" makes the flag true, and any other value read
        /// makes it false.
        /// </summary>
        private void inizializzaParametri()
        {
            string fileapp = System.IO.Directory.GetCurrentDirectory() + "\\param.ini";
            string tmpstr = System.String.Empty;
            if (!System.IO.File.Exists(fileapp))
            {
                return;
            }

            aejw.cIni iniprg = new aejw.cIni(fileapp);
            Array sezioni = new Array[0];
            iniprg.ReadSections(ref sezioni);
            // Section names are compared exactly. A file without a COMUNICAZIONE section leaves
            // the flag unchanged.
            for (int i = 0; i < sezioni.Length; i++)
            {
                if (sezioni.GetValue(i).ToString() == "COMUNICAZIONE")  //ONLY READ
                {     
                    general.LeggiValoriParametri("verifica_aree_inserite", ref tmpstr, iniprg, "COMUNICAZIONE");
                    bVerificaAreeInserite = (tmpstr == "1") ? true : false;
                }
            }
        }
        /// <summary>
        /// Controlla la presenza del modulo wifi in un impianto mediante la funzione PrimeCommand
        /// </summary>
        /// <returns>Un byte che contiene 0 in caso di errore, 1 se non è presente il modulo wifi e 2 se è presente</returns>
        public byte VerificaPresenzaWIFI()              //legge la presenza del wifi
        {
            byte temp = 0;

            byte[] tBuffer = new byte[1];
            byte[] ptrmsg = null;
            int lDimRisp = 0;

            personalSettings MyPers = new personalSettings();

            // ApriConnessione is called for both transports. If it fails, 0 is returned without
            // any request.
            if (ApriConnessione() == 0)
            {
                // Cloud: command 13 asks for 54 bytes into ptrmsg. Wired: read_status fills a
                // 54-byte tBuffer. Both test bit 5 of byte 7 as general.IsBitSet reads it: set
                // gives 2, clear gives 1, and a nonzero request result gives 0.
                if (_DatiSeriale.TipoComm == 4)   //cloud
                {
                    lDimRisp = 54;
                    ptrmsg = new byte[lDimRisp];
                    MyCloud MyComm = new MyCloud();
                    // verifica presenza/attivazione wifi (OK)
                    if (MyComm.PrimeCommand(MyPers.prime_Url_Api_Cloud, MyPers.prime_Url_Data_Cloud, 13, lDimRisp, tBuffer, ref ptrmsg,
                       _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]) == 0)
                    {
                        // ptrmsg is allocated with 54 bytes, so index 7 exists unless PrimeCommand
                        // hands back a shorter array.
                        if (general.IsBitSet(ptrmsg[7], 5) == true)
                        {
                            temp = 2;       //c'è
                        }
                        else
                        {
                            temp = 1;       //non c'è
                        }
                    }
                    else
                    {
                        temp = 0;       //errore
                    }
                }
                else
                {
                    tBuffer = new byte[54];
                    if (read_status(tBuffer, 3) == 0)
                    {
                        if (general.IsBitSet(tBuffer[7], 5) == true)
                        {
                            temp = 2;       //c'è
                        }
                        else
                        {
                            temp = 1;       //non c'è
                        }
                    }
                    else
                    {
                        temp = 0;       //errore
                    }
                }
            }
            else
            {
                temp = 0;       //errore
            }

            return temp;
        }

        /// <summary>
        /// Controlla l'attivazione della comunicazione wifi in un impianto mediante la funzione PrimeCommand
        /// </summary>
        /// <returns>Byte che contiene 0 in caso di errore, 1 se non è attivo il modulo wifi e 2 se è attivo</returns>
        public byte VerificaAttivazioneWIFI()           //legge lo stato del wifi
        {
            byte temp = 0;
            byte[] tBuffer = new byte[1];
            byte[] ptrmsg = null;
            int lDimRisp = 0;

            personalSettings MyPers = new personalSettings();

            // This uses the same request and response layout as VerificaPresenzaWIFI; only the
            // tested bit differs, bit 6 of byte 7 instead of bit 5.
            if (ApriConnessione() == 0)
            {
                if (_DatiSeriale.TipoComm == 4)   //cloud
                {
                    lDimRisp = 54;
                    ptrmsg = new byte[lDimRisp];
                    MyCloud MyComm = new MyCloud();
                    // verifica presenza/attivazione wifi (OK)
                    if (MyComm.PrimeCommand(MyPers.prime_Url_Api_Cloud, MyPers.prime_Url_Data_Cloud, 13, lDimRisp, tBuffer, ref ptrmsg,
                       _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]) == 0)
                    {
                        // Example: if byte 7 had both bits 5 and 6 set as IsBitSet reads them,
                        // VerificaPresenzaWIFI and this method would each return 2. With only bit
                        // 5 set, they would return 2 and 1.
                        if (general.IsBitSet(ptrmsg[7], 6) == true)
                        {
                            temp = 2;       //c'è
                        }
                        else
                        {
                            temp = 1;       //non c'è
                        }
                    }
                    else
                    {
                        temp = 0;       //errore
                    }

                }
                else
                {
                    tBuffer = new byte[54];
                    if (read_status(tBuffer, 3) == 0)
                    {
                        if (general.IsBitSet(tBuffer[7], 6) == true)
                        {
                            temp = 2;       //c'è
                        }
                        else
                        {
                            temp = 1;       //non c'è
                        }
                    }
                    else
                    {
                        temp = 0;       //errore
                    }
                }
            }
            else
            {
                temp = 0;       //errore
            }

            return temp;
        }

        /// <summary>
        /// Entra nella modalità di comunicazione da modulo WIFI inviando il comando necessario tramite la funzione PrimeCommand se si utilizza il cloud
        /// </summary>
        /// <returns>Se il comando ha avuto successo torna True, altrimenti False</returns>
        public bool WIFI_COMMAND_ENTER()
        {
            int ret = 0;
            byte[] temporaneo, tApp;
            // Esito1 starts at 0xFF and Esito2 at 100. 100 is none of 0, 1 or 6, so the retry loop
            // runs at least once, and if ApriConnessione fails no branch runs and the method
            // returns false.
            byte Esito1 = 0xFF;
            UInt16 Esito2 = 100;
            // 54 + 798 = 852 bytes is both the cloud request size and the response size passed to
            // PrimeCommand.
            int lDimRisp = 54 + 798;
            // 8000 is stored little-endian in request bytes 4 and 5: 8000 = 0x1F40, so byte 4 is
            // 0x40 and byte 5 is 0x1F.
            UInt16 iBuffer = 8000;       //8 secondi di timeout

            int i = 0;
            int NTentativi = 2;

            personalSettings MyPers = new personalSettings();

            if (ApriConnessione() == 0)
            {
                if (_DatiSeriale.TipoComm == 4)   //cloud
                {
                    // At most NTentativi = 2 requests are made, and the loop stops early when the
                    // status word is 0, 1 or 6. A status of 1 ends the retries but is still
                    // treated as a failure below.
                    while (!((Esito2 == 0) || (Esito2 == 1) || (Esito2 == 6)) && (i < NTentativi))
                    {
                        temporaneo = new byte[54 + 798];

                        tApp = new byte[lDimRisp];

                        // Byte 0 is 0 here; the exit methods put 1 and the execute methods put 2
                        // in the same position, with the rest of the header laid out the same way.
                        temporaneo[0] = 0;
                        temporaneo[1] = 0;  //command code
                        temporaneo[2] = 0;  // len
                        temporaneo[3] = 0;  // len
                        temporaneo[4] = (byte)(iBuffer & 0xFF);  // byte meno significativo
                        temporaneo[5] = (byte)(iBuffer >> 8);  // byte piu significativo

                        MyCloud MyComm = new MyCloud();
                        Esito1 = MyComm.PrimeCommand(MyPers.prime_Url_Api_Cloud, MyPers.prime_Url_Data_Cloud, 66, lDimRisp, temporaneo, ref tApp,
                            _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);

                        // The status is read little-endian from response bytes 0 and 1. For
                        // example, tApp[0] = 6 and tApp[1] = 0 give 6, which counts as success.
                        Esito2 = (UInt16)(tApp[0] + (tApp[1] << 8));       //abbiamo eseguito con successo il comando

                        i++;
                    }

                    // Both the PrimeCommand result in Esito1 and the status must indicate success.
                    if (Esito1 == 0)
                    {
                        if ((Esito2 == 0) || (Esito2 == 6))
                        { Esito1 = 0; }     //ok
                        else
                        { Esito1 = 1; }     //err
                    }
                    else
                    {
                        Esito1 = 1; //err
                    }
                }
                else
                {
                    // Wired: the 4000-byte buffer carries the request into wifi_com and is then
                    // read back for the status, so the answer is taken from the same array that
                    // was sent.
                    while (!((Esito2 == 0) || (Esito2 == 1) || (Esito2 == 6)) && (i < NTentativi))
                    {
                        temporaneo = new byte[4000];

                        temporaneo[0] = 0;
                        temporaneo[1] = 0;  //command code
                        temporaneo[2] = 0;  // len
                        temporaneo[3] = 0;  // len
                        temporaneo[4] = (byte)(iBuffer & 0xFF);  // byte meno significativo
                        temporaneo[5] = (byte)(iBuffer >> 8);  // byte piu significativo

                        ret = wifi_com(temporaneo, 3);
                        Esito2 = (UInt16)(temporaneo[0] + (temporaneo[1] << 8));       //abbiamo eseguito con successo il comando

                        i++;
                    }

                    // Only the last wifi_com result is checked, together with the last status. A
                    // successful wifi_com that answers status 1 still returns false.
                    if (ret == 0)
                    {
                        if ((Esito2 == 0) || (Esito2 == 6))
                        { Esito1 = 0; }     //ok
                        else
                        { Esito1 = 1; }     //err
                    }
                    else
                    {
                        Esito1 = 1; //err
                    }

                    // The wired connection is closed after the attempts, while the cloud branch
                    // makes no close_port call.
                    close_port();
                }
            }

            return (Esito1 == 0);
        }

        /// <summary>
        /// Entra nella modalità di comunicazione da modulo WIFI inviando il comando necessario tramite la funzione PrimeCommand se si utilizza il cloud
        /// </summary>
        /// <param name="MyEsito">ushort per ritornare lo stato dell'operazione</param>
        /// <param name="iTimeout">Timeout per la ricezione del messaggio target dalla centrale</param>
        /// <param name="iTimeoutConn">Timeout per la connessione a Crimp</param>
        /// <returns>Se il comando ha avuto successo torna True, altrimenti False</returns>
        public bool WIFI_COMMAND_ENTER(ref UInt16 MyEsito, UInt16 iTimeout, UInt16 iTimeoutConn)
        {
            int ret = 0;
            byte[] temporaneo, tApp;
            byte Esito1 = 0xFF;
            UInt16 Esito2 = 100;
            int lDimRisp = 54 + 798;

            int i = 0;
            int NTentativi = 2;

            personalSettings MyPers = new personalSettings();

            // Unlike the parameterless overload, the connection is opened with the caller's
            // iTimeoutConn, and bytes 4 and 5 carry iTimeout instead of 8000.
            if (ApriConnessione((uint)iTimeoutConn) == 0)
            {
                if (_DatiSeriale.TipoComm == 4)   //cloud
                {
                    while (!((Esito2 == 0) || (Esito2 == 1) || (Esito2 == 6)) && (i < NTentativi))
                    {
                        temporaneo = new byte[54 + 798];
                        tApp = new byte[lDimRisp];

                        temporaneo[0] = 0;
                        temporaneo[1] = 0;  //command code
                        temporaneo[2] = 0;  // len
                        temporaneo[3] = 0;  // len
                        // iTimeout is split into its low and high byte. For example, 3000 = 0x0BB8
                        // gives 0xB8 in byte 4 and 0x0B in byte 5.
                        temporaneo[4] = (byte)(iTimeout & 0xFF);  // byte meno significativo
                        temporaneo[5] = (byte)(iTimeout >> 8);  // byte piu significativo

                        MyCloud MyComm = new MyCloud();
                        Esito1 = MyComm.PrimeCommand(MyPers.prime_Url_Api_Cloud, MyPers.prime_Url_Data_Cloud, 66, lDimRisp, temporaneo, ref tApp,
                            _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);

                        Esito2 = (UInt16)(tApp[0] + (tApp[1] << 8));       //abbiamo eseguito con successo il comando

                        i++;
                    }

                    if (Esito1 == 0)
                    {
                        if ((Esito2 == 0) || (Esito2 == 6))
                        { Esito1 = 0; }     //ok
                        else
                        { Esito1 = 1; }     //err
                    }
                    else
                    {
                        Esito1 = 1; //err
                    }
                }
                else
                {
                    while (!((Esito2 == 0) || (Esito2 == 1) || (Esito2 == 6)) && (i < NTentativi))
                    {
                        temporaneo = new byte[4000];

                        temporaneo[0] = 0;
                        temporaneo[1] = 0;  //command code
                        temporaneo[2] = 0;  // len
                        temporaneo[3] = 0;  // len
                        temporaneo[4] = (byte)(iTimeout & 0xFF);  // byte meno significativo
                        temporaneo[5] = (byte)(iTimeout >> 8);  // byte piu significativo

                        ret = wifi_com(temporaneo, 3);
                        Esito2 = (UInt16)(temporaneo[0] + (temporaneo[1] << 8));       //abbiamo eseguito con successo il comando

                        i++;
                    }

                    if (ret == 0)
                    {
                        if ((Esito2 == 0) || (Esito2 == 6))
                        { Esito1 = 0; }     //ok
                        else
                        { Esito1 = 1; }     //err
                    }
                    else
                    {
                        Esito1 = 1; //err
                    }

                    close_port();
                }
            }

            // The last status word is handed back even when the method returns false. If the
            // connection could not be opened, no request was made and MyEsito is 100.
            MyEsito = Esito2;

            return (Esito1 == 0);
        }

        /// <summary>
        /// Restituisce la centrale allo stato normale inviando il comando necessario tramite la funzione PrimeCommand se si utilizza il cloud
        /// </summary>
        /// <returns>Se il comando ha avuto successo torna True, altrimenti False</returns>
        public bool WIFI_COMMAND_EXIT()
        {
            int ret = 0;
            byte[] temporaneo, tApp;
            byte Esito1 = 0xFF;
            UInt16 Esito2 = 100;
            int lDimRisp = 54 + 798;
            UInt16 iBuffer = 8000;       //8 secondi di timeout

            int i = 0;
            int NTentativi = 2;

            personalSettings MyPers = new personalSettings();

            // Exit differs from enter: byte 0 is 1, the retry loop stops only on status 0 or 1,
            // and success needs status 0 exactly, so a status of 6 here means a retry and then
            // failure.
            if (ApriConnessione() == 0)
            {
                if (_DatiSeriale.TipoComm == 4)   //cloud
                {
                    // Example: a first answer of 6 causes a second request. If that one also
                    // answers 6, i reaches 2 and the method returns false.
                    while (!((Esito2 == 0) || (Esito2 == 1)) && (i < NTentativi))
                    {
                        temporaneo = new byte[54 + 798];

                        tApp = new byte[lDimRisp];

                        temporaneo[0] = 1;
                        temporaneo[1] = 0;  //command code
                        temporaneo[2] = 0;  // len
                        temporaneo[3] = 0;  // len
                        temporaneo[4] = (byte)(iBuffer & 0xFF);  // byte meno significativo
                        temporaneo[5] = (byte)(iBuffer >> 8);  // byte piu significativo

                        MyCloud MyComm = new MyCloud();
                        Esito1 = MyComm.PrimeCommand(MyPers.prime_Url_Api_Cloud, MyPers.prime_Url_Data_Cloud, 66, lDimRisp, temporaneo, ref tApp,
                            _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);

                        Esito2 = (UInt16)(tApp[0] + (tApp[1] << 8));       //abbiamo eseguito con successo il comando

                        i++;
                    }

                    // Success needs both a PrimeCommand result of 0 and a status of 0 from the
                    // last request.
                    if ((Esito1 == 0) && (Esito2 == 0))
                    {
                        Esito1 = 0;
                    }       //ok
                    else
                    {
                        Esito1 = 1; //err
                    }
                }
                else
                {
                    while (!((Esito2 == 0) || (Esito2 == 1)) && (i < NTentativi))
                    {
                        temporaneo = new byte[4000];

                        temporaneo[0] = 1;
                        temporaneo[1] = 0;  //command code
                        temporaneo[2] = 0;  // len
                        temporaneo[3] = 0;  // len
                        temporaneo[4] = (byte)(iBuffer & 0xFF);  // byte meno significativo
                        temporaneo[5] = (byte)(iBuffer >> 8);  // byte piu significativo

                        ret = wifi_com(temporaneo, 3);
                        Esito2 = (UInt16)(temporaneo[0] + (temporaneo[1] << 8));       //abbiamo eseguito con successo il comando

                        i++;
                    }

                    // Only the last wifi_com result and the last status are checked, and the port
                    // is closed afterwards whatever the outcome.
                    if ((ret == 0) && (Esito2 == 0))
                    {
                        Esito1 = 0;
                    }       //ok
                    else
                    {
                        Esito1 = 1; //err
                    }
                    close_port();
                }
            }

            return (Esito1 == 0);
        }

        /// <summary>
        /// Restituisce la centrale allo stato normale inviando il comando necessario tramite la funzione PrimeCommand se si utilizza il cloud
        /// </summary>
        /// <param name="iTimeout">Timeout per la ricezione del messaggio target dalla centrale</param>
        /// <param name="iTimeoutConn">Timeout per la connessione a Crimp</param>
        /// <returns>Se il comando ha avuto successo torna True, altrimenti False</returns>
        public bool WIFI_COMMAND_EXIT(UInt16 iTimeout, UInt16 iTimeoutConn)
        {
            int ret = 0;
            byte[] temporaneo, tApp;
            byte Esito1 = 0xFF;
            UInt16 Esito2 = 100;
            int lDimRisp = 54 + 798;

            int i = 0;
            int NTentativi = 2;

            personalSettings MyPers = new personalSettings();

            // This is the same exit request with caller-supplied connection and reply timeouts.
            // Unlike the enter overload, it does not hand back the status word.
            if (ApriConnessione((uint)iTimeoutConn) == 0)
            {
                if (_DatiSeriale.TipoComm == 4)   //cloud
                {
                    while (!((Esito2 == 0) || (Esito2 == 1)) && (i < NTentativi))
                    {
                        temporaneo = new byte[54 + 798];
                        tApp = new byte[lDimRisp];

                        temporaneo[0] = 1;
                        temporaneo[1] = 0;  //command code
                        temporaneo[2] = 0;  // len
                        temporaneo[3] = 0;  // len
                        temporaneo[4] = (byte)(iTimeout & 0xFF);  // byte meno significativo
                        // iTimeout is split into its low and high byte in bytes 4 and 5, the same
                        // way as in the enter overload.
                        temporaneo[5] = (byte)(iTimeout >> 8);  // byte piu significativo

                        MyCloud MyComm = new MyCloud();
                        Esito1 = MyComm.PrimeCommand(MyPers.prime_Url_Api_Cloud, MyPers.prime_Url_Data_Cloud, 66, lDimRisp, temporaneo, ref tApp,
                            _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);

                        Esito2 = (UInt16)(tApp[0] + (tApp[1] << 8));       //abbiamo eseguito con successo il comando

                        i++;
                    }

                    if ((Esito1 == 0) && (Esito2 == 0))
                    {
                        Esito1 = 0;
                    }       //ok
                    else
                    {
                        Esito1 = 1; //err
                    }
                }
                else
                {
                    while (!((Esito2 == 0) || (Esito2 == 1)) && (i < NTentativi))
                    {
                        temporaneo = new byte[4000];

                        temporaneo[0] = 1;
                        temporaneo[1] = 0;  //command code
                        temporaneo[2] = 0;  // len
                        temporaneo[3] = 0;  // len
                        temporaneo[4] = (byte)(iTimeout & 0xFF);  // byte meno significativo
                        temporaneo[5] = (byte)(iTimeout >> 8);  // byte piu significativo

                        ret = wifi_com(temporaneo, 3);
                        Esito2 = (UInt16)(temporaneo[0] + (temporaneo[1] << 8));       //abbiamo eseguito con successo il comando

                        i++;
                    }

                    if ((ret == 0) && (Esito2 == 0))
                    {
                        Esito1 = 0;
                    }       //ok
                    else
                    {
                        Esito1 = 1; //err
                    }
                    close_port();
                }
            }

            return (Esito1 == 0);
        }

        /// <summary>
        /// Permette la restituzione alla centrale di un comando da eseguire mediante il modulo wifi affidandole eventuali parametri da gestire
        /// e il comando desiderato mediante PrimeCommand, se si utilizza il cloud
        /// </summary>
        /// <param name="CMD">Comando da eseguire</param>
        /// <param name="Len">Lunghezza del comando</param>
        /// <param name="RetAnsw">Buffer per il target</param>
        /// <returns>Se ha successo il comando torna True, altrimenti False</returns>
        public bool WIFI_COMMAND_EXECUTE(string CMD, UInt16 Len, ref byte[] RetAnsw)
        {
            // Sends CMD as ASCII text with Len in request bytes 2 and 3, and on success copies the
            // whole answer buffer into RetAnsw. On failure, or when the connection cannot be
            // opened, RetAnsw is left as passed.
            int ret = 0;
            byte[] ptrmsg = null;
            byte[] temporaneo = null;
            byte Esito1 = 0xFF;
            UInt16 Esito2 = 100;
            int lDimRisp = 54 + 798;
            System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
            UInt16 iBuffer = 8000;       //8 secondi di timeout

            int i = 0;
            int NTentativi = 2;

            personalSettings MyPers = new personalSettings();

            if (ApriConnessione() == 0)
            {
                if (_DatiSeriale.TipoComm == 4)   //cloud
                {
                    while (!((Esito2 == 0) || (Esito2 == 1)) && (i < NTentativi))
                    {
                        temporaneo = new byte[54 + 798];

                        ptrmsg = new byte[lDimRisp];

                        temporaneo[0] = 2;
                        temporaneo[1] = 0;  //command code
                        // Len is stored as given and is not compared with CMD.Length. For example,
                        // Len 300 = 0x012C is sent as 0x2C then 0x01.
                        temporaneo[2] = (byte)(Len & 0xFF);  // len
                        temporaneo[3] = (byte)(Len >> 8);  // len
                        temporaneo[4] = (byte)(iBuffer & 0xFF);  // byte meno significativo
                        temporaneo[5] = (byte)(iBuffer >> 8);  // byte piu significativo

                        // In the cloud request the text starts at byte 9, so up to 843 characters
                        // fit in the 852-byte array. ASCIIEncoding writes '?' for characters
                        // outside ASCII, and GetBytes throws ArgumentException for a longer CMD,
                        // which nothing here catches.
                        asciiEncoding.GetBytes(CMD, 0, CMD.Length, temporaneo, 9);

                        MyCloud MyComm = new MyCloud();
                        Esito1 = MyComm.PrimeCommand(MyPers.prime_Url_Api_Cloud, MyPers.prime_Url_Data_Cloud, 66, lDimRisp, temporaneo, ref ptrmsg,
                            _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);

                        // The status comes from ptrmsg bytes 0 and 1, and the loop retries only
                        // while it is neither 0 nor 1.
                        Esito2 = (UInt16)(ptrmsg[0] + (ptrmsg[1] << 8));       //abbiamo eseguito con successo il comando

                        i++;
                    }

                    if ((Esito1 == 0) && (Esito2 == 0))
                    {
                        Esito1 = 0;     //ok
                        // RetAnsw receives a copy of the entire response array, with the status
                        // word still in bytes 0 and 1.
                        RetAnsw = new byte[ptrmsg.Length];
                        ptrmsg.CopyTo(RetAnsw, 0);
                    }
                    else
                    {
                        Esito1 = 1; //err
                    }

                }
                else
                {
                    while (!((Esito2 == 0) || (Esito2 == 1)) && (i < NTentativi))
                    {
                        temporaneo = new byte[4000];

                        temporaneo[0] = 2;
                        temporaneo[1] = 0;  //command code
                        temporaneo[2] = (byte)(Len & 0xFF);  // len
                        temporaneo[3] = (byte)(Len >> 8);  // len
                        temporaneo[4] = (byte)(iBuffer & 0xFF);  // byte meno significativo
                        temporaneo[5] = (byte)(iBuffer >> 8);  // byte piu significativo

                        // For wifi_com the text starts at byte 8, one position earlier than in the
                        // cloud request, so up to 3992 characters fit in the 4000-byte buffer.
                        asciiEncoding.GetBytes(CMD, 0, CMD.Length, temporaneo, 8);

                        ret = wifi_com(temporaneo, 3);
                        Esito2 = (UInt16)(temporaneo[0] + (temporaneo[1] << 8));       //abbiamo eseguito con successo il comando

                        i++;
                    }

                    if ((ret == 0) && (Esito2 == 0))
                    {
                        Esito1 = 0;     //ok
                        // The wired answer is the whole 4000-byte buffer as wifi_com left it,
                        // again with the status in bytes 0 and 1.
                        RetAnsw = new byte[temporaneo.Length];
                        temporaneo.CopyTo(RetAnsw, 0);
                    }
                    else
                    {
                        Esito1 = 1; //err
                    }
                    close_port();
                }
            }

            return (Esito1 == 0);
        }

        /// <summary>
        /// Permette la restituzione alla centrale di un comando da eseguire mediante il modulo wifi affidandole eventuali parametri da gestire
        /// e il comando desiderato mediante PrimeCommand, se si utilizza il cloud
        /// </summary>
        /// <param name="CMD">Comando da eseguire</param>
        /// <param name="Len">Lunghezza del comando</param>
        /// <param name="RetAnsw">Buffer per il target</param>
        /// <param name="iTimeout">Timeout per la ricezione del messaggio target dalla centrale</param>
        /// <param name="iTimeoutConn">Timeout per la connessione a Crimp</param>
        /// <param name="bFlag">Parametri addizionali per gestire il comando specifico</param>
        /// <returns>Se ha successo il comando torna True, altrimenti False</returns>
        public bool WIFI_COMMAND_EXECUTE(string CMD, UInt16 Len, ref byte[] RetAnsw, UInt16 iTimeout, UInt16 iTimeoutConn, byte bFlag = 0)
        {
            int ret = 0;
            byte[] ptrmsg = null;
            byte[] temporaneo = null;
            byte Esito1 = 0xFF;
            UInt16 Esito2 = 100;
            int lDimRisp = 54 + 798;
            System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();

            int i = 0;
            int NTentativi = 2;

            personalSettings MyPers = new personalSettings();

            // With the default bFlag of 0, byte 6 holds 0 just as in the shorter overload. The
            // remaining differences are the caller's iTimeout in bytes 4 and 5 and iTimeoutConn
            // for opening the connection.
            if (ApriConnessione((uint)iTimeoutConn) == 0)
            {
                if (_DatiSeriale.TipoComm == 4)   //cloud
                {
                    while (!((Esito2 == 0) || (Esito2 == 1)) && (i < NTentativi))
                    {
                        temporaneo = new byte[54 + 798];

                        ptrmsg = new byte[lDimRisp];

                        temporaneo[0] = 2;
                        temporaneo[1] = 0;  //command code
                        temporaneo[2] = (byte)(Len & 0xFF);  // len
                        temporaneo[3] = (byte)(Len >> 8);  // len
                        temporaneo[4] = (byte)(iTimeout & 0xFF);  // byte meno significativo
                        temporaneo[5] = (byte)(iTimeout >> 8);  // byte piu significativo
                        // bFlag is copied unchanged into byte 6, between the timeout bytes and the
                        // command text. For example, bFlag 1 makes byte 6 equal to 1.
                        temporaneo[6] = (byte)(bFlag);              //flag

                        asciiEncoding.GetBytes(CMD, 0, CMD.Length, temporaneo, 9);

                        MyCloud MyComm = new MyCloud();
                        Esito1 = MyComm.PrimeCommand(MyPers.prime_Url_Api_Cloud, MyPers.prime_Url_Data_Cloud, 66, lDimRisp, temporaneo, ref ptrmsg,
                            _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);

                        Esito2 = (UInt16)(ptrmsg[0] + (ptrmsg[1] << 8));       //abbiamo eseguito con successo il comando

                        i++;
                    }

                    if ((Esito1 == 0) && (Esito2 == 0))
                    {
                        Esito1 = 0;     //ok
                        RetAnsw = new byte[ptrmsg.Length];
                        ptrmsg.CopyTo(RetAnsw, 0);
                    }
                    else
                    {
                        Esito1 = 1; //err
                    }

                }
                else
                {
                    while (!((Esito2 == 0) || (Esito2 == 1)) && (i < NTentativi))
                    {
                        temporaneo = new byte[4000];
                        temporaneo[0] = 2;
                        temporaneo[1] = 0;  //command code
                        temporaneo[2] = (byte)(Len & 0xFF);  // len
                        temporaneo[3] = (byte)(Len >> 8);  // len
                        temporaneo[4] = (byte)(iTimeout & 0xFF);  // byte meno significativo
                        temporaneo[5] = (byte)(iTimeout >> 8);  // byte piu significativo
                        temporaneo[6] = (byte)(bFlag);              //flag

                        // As in the shorter overload, the wired text starts at byte 8 while the
                        // cloud text starts at byte 9.
                        asciiEncoding.GetBytes(CMD, 0, CMD.Length, temporaneo, 8);

                        ret = wifi_com(temporaneo, 3);
                        Esito2 = (UInt16)(temporaneo[0] + (temporaneo[1] << 8));       //abbiamo eseguito con successo il comando

                        i++;
                    }


                    // Only the last wifi_com result and status are checked, and the port is closed
                    // afterwards whatever the outcome.
                    if ((ret == 0) && (Esito2 == 0))
                    {
                        Esito1 = 0;     //ok
                        RetAnsw = new byte[temporaneo.Length];
                        temporaneo.CopyTo(RetAnsw, 0);
                    }
                    else
                    {
                        Esito1 = 1; //err
                    }
                    close_port();
                }
            }

            return (Esito1 == 0);
        }

        #endregion
    }
}
