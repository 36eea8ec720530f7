/*
 * Reads and writes blocks of panel memory, and pulls image data from a video device, over the link
 * that _DatiSeriale.TipoComm selects. read_d_sl and write_d_sl add 2147483648 to the start address
 * and pass it through ConvertiIndirizzoPeriferica. In modes 0 to 3 they then call read_d or
 * write_d on the port that ApriConnessione opens. In mode 4 they split the transfer into packets
 * for MyCloud. Image data arrives in one of two ways: read_d_d frames from LeggiBuffer,
 * reassembled by _read_image_sensore_video, or bus_adv exchanges in XVI300_Request_File_by_Event
 * followed by Read_file_by_event. The methods share class fields such as PortaSeriale, porta,
 * ipaddress, vettapp_Global, MAX_SIZE_PKT_CLOUD_NEXUS and the cloud handle and tokens in
 * _datiglob, so what one call sets carries over to the next.
 */
#region

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using myLib;
using Personal;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using static myLib.general;
using globaldef;

#endregion

namespace Centrale6
{
    public partial class Comm    {

        #region DA QUI LE FUNZIONI DI ACCESSO E COMUNICAZIONE SERIALE CON LE CENTRALI

        //*******NUOVA READ CHE FUNZIONA A LIVELLO SL *******
        private byte read_d_sl(byte[] Punt, int len, int AddrStart, int Num, byte Device)
        {
            Personal.personalSettings MyPers = new personalSettings();
            byte retCtrl = 0;
            int ret = 0;
            byte[] ipaddress = new byte[16];
            byte[] username = new byte[16];
            byte[] pwd = new byte[16];
            byte k = 0;
            const byte num_dev = 0;
            System.Text.ASCIIEncoding testo = new System.Text.ASCIIEncoding();
            UInt64 ap = 0;
            byte[] appp;
            UInt64 p = 0;
            UInt64 app_addr = 0;
            // The start address is offset by 2147483648 (0x80000000): AddrStart 0x100 gives
            // 0x80000100. For any int AddrStart the sum stays at or above zero, so the conversion
            // to UInt64 cannot fail.
            ap = Convert.ToUInt64(2147483648L + AddrStart);
            // app_addr keeps the unconverted address because the cloud branch picks its packet
            // size from this value, not from the converted one.
            app_addr = ap;
            // ap is the converted address used by every branch below. The 7 and num_dev 0 are
            // fixed for this method.
            ap = myLib.general.ConvertiIndirizzoPeriferica(ap, 7, num_dev);

            // The result is 0 on success and 1 on failure, which covers the port not opening,
            // read_d returning a negative value or throwing, and a failed ping. The value 2 is
            // kept for a read_d result of exactly -100. In the cloud branch the result is whatever
            // MyCloud.read_d returned, cast to byte. A TipoComm outside 0 to 4 returns 0 without
            // reading.
            switch (_DatiSeriale.TipoComm)

            {
                case 0:
                    // Modes 0 and 3 open the port for this one read and close it again afterwards,
                    // whatever read_d returned.
                    if (ApriConnessione() == 0)

                    {
                        try
                        {
                            // An exception from read_d is turned into -1, so it is reported like
                            // any other negative result.
                            ret = read_d(Punt, ap, Convert.ToUInt32(len), 3, 128);
                        }
                        catch
                        {
                            ret = -1;
                        }

                        if (ret == -100)
                        {
                            retCtrl = 2;
                        }
                        else if (ret < 0)
                        {
                            retCtrl = 1;
                        }

                        close_port();
                    }

                    else
                    {
                        retCtrl = 1;
                    }


                    break;

                // Modes 1 and 2 first need the host in vettapp_Global[0] to answer a ping. They
                // then try up to two reads on the connection as it already stands, since no
                // ApriConnessione comes before the first try. The port is left open afterwards.
                case 1:
                    try
                    {
                        ret = -1;
                        if (TestPING(vettapp_Global[0].Trim()))
                        {
                            // k counts attempts from 0 and stops at 2, so a first failure gets
                            // exactly one retry.
                            while (ret < 0 && k < 2)
                            {
                                try
                                {
                                    ret = read_d(Punt, ap, Convert.ToUInt32(len), 3, 128);
                                }

                                catch
                                {
                                    ret = -1;
                                }


                                // After a failed read the port is closed, the code waits 300 ms
                                // and reopens it through ApriConnessione before the next try. The
                                // next read's result alone decides the outcome, so a failed reopen
                                // shows up as a failing second read.
                                if (ret < 0)
                                {
                                    close_port();
                                    Thread.Sleep(300);
                                    ApriConnessione();
                                }

                                k += 1;
                            }

                            if (ret == -100)
                            {
                                retCtrl = 2;
                            }
                            else if (ret < 0)
                            {
                                retCtrl = 1;
                            }
                            else
                            {
                                retCtrl = 0;
                            }
                        }

                        else
                        {
                            retCtrl = 1;
                        }
                    }
                    catch
                    {
                        // Exceptions outside the inner try, for example from indexing or trimming
                        // vettapp_Global[0], end as 1.
                        retCtrl = 1;
                    }

                    break;

                // Same steps as mode 1. The two modes differ only in how ApriConnessione opens the
                // port (open_port mode 1 versus 2).
                case 2:

                    try
                    {
                        ret = -1;
                        if (TestPING(vettapp_Global[0].Trim()))
                        {
                            while (ret < 0 && k < 2)
                            {
                                try
                                {
                                    ret = read_d(Punt, ap, Convert.ToUInt32(len), 3, 128);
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

                                k += 1;
                            }

                            if (ret == -100)
                            {
                                retCtrl = 2;
                            }
                            else if (ret < 0)
                            {
                                retCtrl = 1;
                            }
                            else
                            {
                                retCtrl = 0;
                            }
                        }

                        else
                        {
                            retCtrl = 1;
                        }
                    }
                    catch
                    {
                        retCtrl = 1;
                    }

                    break;


                // Mode 3 opens and closes around a single read like mode 0, but passes 1000
                // instead of 128 as read_d's last argument.
                case 3:
                    try
                    {
                        if (ApriConnessione() == 0)
                        {
                            ret = read_d(Punt, ap, Convert.ToUInt32(len), 3, 1000);
                            if (ret == -100)
                            {
                                retCtrl = 2;
                            }
                            else if (ret < 0)
                            {
                                retCtrl = 1;
                            }

                            close_port();
                        }

                        else
                        {
                            retCtrl = 1;
                        }
                    }
                    catch
                    {
                        retCtrl = 1;
                    }

                    break;
                case 4:
                    MyCloud My_x = new MyCloud();
                    // Device is forced to 0 for every cloud request, whatever value the caller
                    // passed.
                    Device = 0;


                    // Addresses from 0x80000000 to 0x80FFFFFF (AddrStart 0 to 16777215) go in
                    // 128-byte packets, and any other address uses 130000-byte packets.
                    // MAX_SIZE_PKT_CLOUD_NEXUS is a class field, so the size chosen here stays set
                    // after the call.
                    if (app_addr >= 2147483648L && app_addr <= 2164260863L)
                    {
                        MAX_SIZE_PKT_CLOUD_NEXUS = 128;
                    }
                    else
                        MAX_SIZE_PKT_CLOUD_NEXUS = 130000;


                    // A longer transfer is split into npkt full packets and one tail. For len 300
                    // at a low address: dim_read 128, npkt 2, rest 44. The packets fill
                    // Punt[0..127] and Punt[128..255], and the tail fills Punt[256..299].
                    if (len > MAX_SIZE_PKT_CLOUD_NEXUS)
                    {
                        int dim_read = MAX_SIZE_PKT_CLOUD_NEXUS;
                        // Integer division means npkt counts only whole packets. When len is an
                        // exact multiple of the packet size, rest is 0 and no tail call is made.
                        int npkt = (int)(len / dim_read);
                        int rest = len % dim_read;
                        int i = 0;
                        for (i = 0; i < npkt; i++)
                        {
                            appp = new byte[dim_read];
                            // Each packet's device address is the converted address plus its byte
                            // offset in Punt, so the device address and the buffer index advance
                            // together.
                            p = ap + ((UInt64)(dim_read * i));
                            ret = -1;
                            k = 0;
                            // The packet buffer and HandleCloud are passed by ref, so the call can
                            // replace either one; the handle it leaves behind is the one the next
                            // packet uses. The token is looked up by UserNameCloud.
                            retCtrl = (byte)My_x.read_d(
                                                        _MyPers.prime_Url_Api_Cloud,
                                                        _MyPers.prime_Url_Data_Cloud,
                                                        ref appp,
                                                        p,
                                                        dim_read,
                                                        Device,
                                                        num_dev,
                                                        _DatiSeriale.IDCentraleCloud,
                                                        ref _datiglob.HandleCloud,
                                                        _datiglob.ClientIDCloud,
                                                        _datiglob.TokenCloud[_DatiSeriale.UserNameCloud],
                                                        "48",
                                                        "128"
                                                        );

                            // A nonzero result stops the loop before that packet is copied. i then
                            // points at the failed packet, and the tail is skipped because retCtrl
                            // is nonzero.
                            if (retCtrl != 0)
                            {
                                
                                    break;
                                
                            }

                            // Packet i is copied to offset i * dim_read in Punt.
                            appp.CopyTo(Punt, i * dim_read);
                        }

                        // After a full loop i equals npkt, so the tail's device address and its
                        // copy offset both sit at dim_read * npkt.
                        if ((retCtrl == 0) && (rest > 0))
                        {
                            appp = new byte[rest];
                            p = ap + ((UInt64)(dim_read * i));
                            ret = -1;
                            k = 0;
                            // The tail uses the same call with rest as the size, and its result
                            // becomes the method's result.
                            retCtrl = (byte)My_x.read_d(
                                                        _MyPers.prime_Url_Api_Cloud,
                                                        _MyPers.prime_Url_Data_Cloud,
                                                        ref appp,
                                                        p,
                                                        rest,
                                                        Device,
                                                        num_dev,
                                                        _DatiSeriale.IDCentraleCloud,
                                                        ref _datiglob.HandleCloud,
                                                        _datiglob.ClientIDCloud,
                                                         _datiglob.TokenCloud[_DatiSeriale.UserNameCloud],
                                                        "48",
                                                        "128"
                                                        );
                            appp.CopyTo(Punt, i * dim_read);
                        }
                    }

                    else
                    {
                        // A transfer that fits one packet is read in a single call straight into
                        // Punt, starting at the converted address.
                        ret = -1;
                        k = 0;
                        retCtrl = (byte)My_x.read_d(
                                                     _MyPers.prime_Url_Api_Cloud,
                                                                          _MyPers.prime_Url_Data_Cloud,
                                                     ref Punt,
                                                     ap,
                                                     len,
                                                     Device,
                                                     num_dev,
                                                     _DatiSeriale.IDCentraleCloud,
                                                     ref _datiglob.HandleCloud,
                                                                            _datiglob.ClientIDCloud,
                                                                             _datiglob.TokenCloud[_DatiSeriale.UserNameCloud],
                                                                     "48",
                                                                     "128"
                                                                     );
                    }
                    break;
            }

            // GC.Collect runs after every read, whatever the mode or result.
            GC.Collect();
            return retCtrl;
        }




        //*******NUOVA WRITE CHE FUNZIONA A LIVELLO SL *******

        private byte write_d_sl(byte[] Punt, int len, int AddrStart, int Num, byte Device)
        {
            Personal.personalSettings MyPers = new personalSettings();
            byte retCtrl = 0;
            int ret = 0;
            byte[] ipaddress = new byte[16];
            byte[] username = new byte[16];
            byte[] pwd = new byte[16];
            byte k = 0;
            const byte num_dev = 0;
            UInt64 UPnPPacketAddress = 0;
            UInt64 PacketAddress = 0;
            UInt64 app_addr = 0;
            // _ram.WriteOnPanel is set to true on entry and is not reset by this method, whatever
            // the outcome.
            _ram.WriteOnPanel = true;
            // Same address handling as read_d_sl: add 2147483648, keep the raw sum in app_addr to
            // size cloud packets, and convert it for the device.
            PacketAddress = Convert.ToUInt64(2147483648L + AddrStart);
            app_addr = PacketAddress;
            PacketAddress = myLib.general.ConvertiIndirizzoPeriferica(PacketAddress, 7, num_dev);

            // The result is 0 on success and 1 on failure. A -100 from write_d is not told apart
            // here. In the cloud branch the result is MyCloud.write_d's value cast to byte.
            switch (_DatiSeriale.TipoComm)
            {
                // Modes 0 and 3 open the port, write once and close it.
                case 0:
                    if (ApriConnessione() == 0)
                    {
                        try
                        {
                            ret = write_d(Punt, PacketAddress, Convert.ToUInt32(len), 3, 128);
                        }
                        catch
                        {
                            ret = -1;
                        }

                        if (ret < 0)
                        {
                            retCtrl = 1;
                        }

                        close_port();
                    }
                    else
                    {
                        retCtrl = 1;
                    }

                    break;

                // Modes 1 and 2 retry like read_d_sl, but with no ping before the first write. Up
                // to two writes are tried on the port as it stands, with a close, a 300 ms pause
                // and a reopen after each failure.
                case 1:
                    try
                    {
                        ret = -1;
                        while (ret < 0 && k < 2)
                        {
                            try
                            {
                                ret = write_d(Punt, PacketAddress, Convert.ToUInt32(len), 3, 128);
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

                            k += 1;
                        }

                        if (ret < 0)
                        {
                            retCtrl = 1;
                        }
                        else
                        {
                            retCtrl = 0;
                        }
                    }
                    catch
                    {
                    }

                    break;

                case 2:
                    try
                    {
                        ret = -1;
                        while (ret < 0 && k < 2)
                        {
                            try
                            {
                                ret = write_d(Punt, PacketAddress, Convert.ToUInt32(len), 3, 128);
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

                            k += 1;
                        }

                        if (ret < 0)
                        {
                            retCtrl = 1;
                        }
                        else
                        {
                            retCtrl = 0;
                        }
                    }
                    catch
                    {
                    }

                    break;

                // Mode 3 passes 1000 as write_d's last argument, where modes 0 to 2 pass 128.
                case 3:
                    try
                    {
                        if (ApriConnessione() == 0)
                        {
                            try
                            {
                                ret = write_d(Punt, PacketAddress, Convert.ToUInt32(len), 3, 1000);
                            }
                            catch
                            {
                                ret = -1;
                            }

                            if (ret < 0)
                            {
                                retCtrl = 1;
                            }

                            close_port();
                        }
                        else
                        {
                            retCtrl = 1;
                        }
                    }
                    catch
                    {
                        retCtrl = 1;
                    }

                    break;




                case 4:
                    MyCloud My_x = new MyCloud();
                    Device = 0;


                    // The packet size follows the same rule as in read_d_sl: 128 bytes for
                    // addresses 0x80000000 to 0x80FFFFFF, 130000 otherwise. The size is stored in
                    // the shared MAX_SIZE_PKT_CLOUD_NEXUS field.
                    if (app_addr >= 2147483648L && app_addr <= 2164260863L)
                    {
                        MAX_SIZE_PKT_CLOUD_NEXUS = 128;
                    }
                    else
                        MAX_SIZE_PKT_CLOUD_NEXUS = 130000;


                    if (len > MAX_SIZE_PKT_CLOUD_NEXUS)
                    {
                        int dim_read = MAX_SIZE_PKT_CLOUD_NEXUS;
                        // npkt counts whole packets only. When len is a multiple of the packet
                        // size, rest is 0 and no tail is sent.
                        int npkt = (int)(len / dim_read);
                        int rest = len % dim_read;
                        int i = 0;
                        byte[] appp;

                        // Each packet copies its slice of Punt into a new buffer before sending.
                        // For len 300 at a low address the slices are Punt[0..127] and
                        // Punt[128..255], followed by a 44-byte tail from Punt[256].
                        for (i = 0; i < npkt; i++)
                        {
                            appp = new byte[dim_read];
                            for (int j = 0; j < dim_read; j++)
                            {
                                appp[j] = Punt[i * dim_read + j];
                            }

                            // The device address advances by the same byte offset as the slice
                            // taken from Punt.
                            UPnPPacketAddress = PacketAddress + ((UInt64)(dim_read * i));


                            ret = -1;
                            k = 0;

                            retCtrl = (byte)My_x.write_d(
                                                        _MyPers.prime_Url_Api_Cloud,
                                                        _MyPers.prime_Url_Data_Cloud,
                                                        appp,
                                                        UPnPPacketAddress,
                                                        dim_read,
                                                        Device,
                                                        num_dev,
                                                        _DatiSeriale.IDCentraleCloud,
                                                        ref _datiglob.HandleCloud,
                                                                               _datiglob.ClientIDCloud,
                                                      _datiglob.TokenCloud[_DatiSeriale.UserNameCloud],
                                                      "49",
                                                      "128"
                                                                               );
                            // A failed packet stops the loop, and because retCtrl is then nonzero
                            // the tail is not sent. Earlier packets are not undone here.
                            if (retCtrl != 0)
                            {

                                break;


                            }
                        }
                        // After the full loop i equals npkt, so the tail starts at dim_read * npkt
                        // both in Punt and in the device address.
                        if ((retCtrl == 0) && (rest > 0))
                        {
                            appp = new byte[rest];
                            for (int jj = 0; jj < rest; jj++)
                            {
                                appp[jj] = Punt[i * dim_read + jj];
                            }

                            UPnPPacketAddress = PacketAddress + ((UInt64)(dim_read * i));

                            ret = -1;
                            k = 0;
                            // The tail's result becomes the method's return value.
                            retCtrl = (byte)My_x.write_d(

                                                        _MyPers.prime_Url_Api_Cloud,
                                                        _MyPers.prime_Url_Data_Cloud,
                                                        appp,
                                                        UPnPPacketAddress,
                                                        rest,
                                                        Device,
                                                        num_dev,
                                                        _DatiSeriale.IDCentraleCloud,
                                                        ref _datiglob.HandleCloud,
                                                                               _datiglob.ClientIDCloud,
                                                                                _datiglob.TokenCloud[_DatiSeriale.UserNameCloud],
                                                        "49",
                                                        "128"
                                                        );
                        }
                    }

                    else
                    {
                        // A transfer that fits one packet sends Punt as is, starting at the
                        // converted address.
                        ret = -1;
                        k = 0;
                        retCtrl = (byte)My_x.write_d(

                                                        _MyPers.prime_Url_Api_Cloud,
                                                        _MyPers.prime_Url_Data_Cloud,
                                                                                Punt,
                                                     PacketAddress,
                                                     len,
                                                     Device,
                                                     num_dev,
                                                     _DatiSeriale.IDCentraleCloud,
                                                     ref _datiglob.HandleCloud,
                                                               _datiglob.ClientIDCloud,
                                                                _datiglob.TokenCloud[_DatiSeriale.UserNameCloud],
                                "49",
                                "128"
                                                                                 );
                    }

                    break;

            }

            // Unlike read_d_sl, this method does not call GC.Collect.
            return retCtrl;
        }


        /// <summary>
        /// Copies bytes in one of two modes, chosen by which offset is non-negative. Callers pass
        /// -1 to switch a mode off; if both offsets are non-negative, both copies run in turn.
        /// </summary>
        private void CopiaArray(byte[] src, ref byte[] dst, int daSrc, int daDst)
        {
            // A null src leaves dst untouched, even when dst is null, so callers can get null
            // back.
            if (src != null)
            {
                // se la variabile contenente dimensione è valorizzata la copiaBuffer
                if (daSrc >= 0)
                {
                    // controllo se il buffer Dst è già stato creato in precedenza,
                    // se non lo è inizializzo le dimensioni
                    if (dst == null)
                    {
                        // A null dst is created exactly as long as the tail of src: a 1032-byte
                        // src with daSrc 8 gives a 1024-byte dst holding src[8..1031].
                        dst = new byte[src.Length - daSrc];
                    }

                    // il buffer Dst è già stato dimensionato, copio tutti i dati del Src nel dst
                    for (int i = daSrc, loopTo = src.Length - 1; i <= loopTo; i++)
                    {
                        dst[i - daSrc] = src[i];
                    }
                }

                // Second mode: src goes into dst starting at daDst. A null dst is created with
                // length daDst + src.Length. An existing dst is never grown, and bytes that would
                // fall past its end are dropped by the check below.
                if (daDst >= 0)
                {
                    if (dst == null)
                        dst = new byte[daDst + src.Length];
                    // aggiungo buffer src a partire dalla posizione specificata da daDst
                    for (int i = 0, loopTo1 = src.Length - 1; i <= loopTo1; i++)
                    {
                        // With a 10-byte dst, daDst 8 and a 5-byte src, only src[0] and src[1] are
                        // copied.
                        if (daDst + i < dst.Length)
                        {
                            dst[daDst + i] = src[i];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads one framed block from the video device with read_d_d and returns its payload, the
        /// bytes after an 8-byte header. A frame counts as valid only when its first byte is 4.
        /// tipo 'P' reads the first block and learns the total size. '1' and '2' read the following
        /// blocks and differ only in passing 3 or 4 to read_d_d. DaRicevere carries the bytes still
        /// to come, and bContinue tells the caller whether another block follows.
        /// </summary>
        public byte[] LeggiBuffer(char tipo, ref int TotaliBuffer, ref int DaRicevere, ref bool bContinue, byte Device, byte num_dev)
        {
            byte[] buffer = null;
            byte[] comando = null;
            byte conta = 0;
            switch (tipo)
            {
                case '1':
                    // When what remains fits one block, the frame is sized to exactly DaRicevere +
                    // 8, so the last payload carries no extra bytes. Otherwise a full BUFFER_VIDEO
                    // + 8 frame is read.
                    if (DaRicevere <= BUFFER_VIDEO)
                    {
                        conta = 0;
                        comando = new byte[DaRicevere + 8];
                        // comando starts zeroed, so the loop runs until read_d_d leaves 4 in the
                        // first byte, with at most three reads. Only that byte is checked, not
                        // read_d_d's return value.
                        while (comando[0] != 4 & conta < 3)
                        {
                            read_d_d(comando, DaRicevere + 8, 3, DaRicevere + 8, Device, num_dev, PortaSeriale);
                            conta += 1;
                        }

                        if (comando[0] == 4)
                        {
                            // buffer is still null, so CopiaArray creates it with the payload's
                            // length, which here is DaRicevere bytes.
                            CopiaArray(comando, ref buffer, 8, -1);
                            DaRicevere = 0;
                            bContinue = false;
                        }
                        else
                            bContinue = false;
                    }
                    else
                    {
                        conta = 0;
                        comando = new byte[BUFFER_VIDEO + 8];
                        while (comando[0] != 4 & conta < 3)
                        {
                            read_d_d(comando, BUFFER_VIDEO + 8, 3, BUFFER_VIDEO + 8, Device, num_dev, PortaSeriale);
                            conta += 1;
                        }

                        if (comando[0] == 4)
                        {
                            CopiaArray(comando, ref buffer, 8, -1);
                            // With BUFFER_VIDEO at 1024 and 1476 bytes left, this block takes 1024
                            // and leaves 452. The next call then reads a 460-byte frame and ends
                            // the transfer.
                            DaRicevere = DaRicevere - BUFFER_VIDEO;
                            bContinue = true;
                        }
                        else
                            bContinue = false;
                    }

                    break;

                case '2':
                    if (DaRicevere <= BUFFER_VIDEO)
                    {
                        conta = 0;
                        comando = new byte[DaRicevere + 8];
                        while (comando[0] != 4 & conta < 3)
                        {
                            // Same steps as case '1', but with 4 instead of 3 as read_d_d's third
                            // argument.
                            read_d_d(comando, DaRicevere + 8, 4, DaRicevere + 8, Device, num_dev, PortaSeriale);
                            conta += 1;
                        }

                        if (comando[0] == 4)
                        {
                            CopiaArray(comando, ref buffer, 8, -1);
                            DaRicevere = 0;
                            bContinue = false;
                        }
                        else
                        {
                            bContinue = false;
                        }
                    }
                    else
                    {
                        conta = 0;
                        comando = new byte[BUFFER_VIDEO + 8];
                        while (comando[0] != 4 & conta < 3)
                        {
                            read_d_d(comando, BUFFER_VIDEO + 8, 4, BUFFER_VIDEO + 8, Device, num_dev, PortaSeriale);
                            conta += 1;
                        }

                        if (comando[0] == 4)
                        {
                            CopiaArray(comando, ref buffer, 8, -1);
                            DaRicevere = DaRicevere - BUFFER_VIDEO;
                            bContinue = true;
                        }
                        else
                        {
                            bContinue = false;
                        }
                    }

                    break;

                case 'P':
                    // aspetto ack
                    conta = 0;
                    // The first block is always read at full size, BUFFER_VIDEO + 8, because the
                    // total is not known until it arrives.
                    comando = new byte[BUFFER_VIDEO + 8];
                    while (comando[0] != 4 & conta < 3)
                    {
                        read_d_d(comando, BUFFER_VIDEO + 8, 3, BUFFER_VIDEO + 8, Device, num_dev, PortaSeriale);
                        conta += 1;
                    }

                    if (comando[0] == 4)
                    {
                        // Header bytes 3 and 4 give the total payload size, high byte first: 0x09
                        // and 0xC4 give 9 * 256 + 196 = 2500.
                        TotaliBuffer = comando[3] * 256 + comando[4];
                        DaRicevere = TotaliBuffer;
                        CopiaArray(comando, ref buffer, 8, -1);
                        // The first block counts against the total: with 2500 and a BUFFER_VIDEO
                        // of 1024, 1476 remain and bContinue is true. The returned payload is
                        // BUFFER_VIDEO bytes even when the total is smaller;
                        // _read_image_sensore_video trims it when copying into a buffer of the
                        // total size.
                        if (DaRicevere <= BUFFER_VIDEO)
                            // la mia parte l'ho fatta
                            bContinue = false;
                        else
                        {
                            DaRicevere = DaRicevere - BUFFER_VIDEO;
                            bContinue = true;
                        }
                    }
                    else
                        bContinue = false;
                    break;
            }
            // An unknown tipo falls through with buffer null and leaves the ref arguments
            // unchanged.
            return buffer;
        }
        /// <summary>
        /// Writes a 16-byte settings block at 288 through write_d_d, passing the constant 8 as the
        /// device argument. A PortaSeriale of 255 returns false without writing. Otherwise a
        /// nonzero result is shown through MessaggioErrore before the method returns false.
        /// </summary>
        public bool write_settaggi_video(byte[] BufSet, byte Device, byte num_dev)
        {
            byte ret = 0xff;


            if (PortaSeriale == 255)
                return false;

            ret = write_d_d(BufSet, 16, 288, 16, 8, num_dev, PortaSeriale);
               
            if (ret == 0)
            return true;
            else
            {
                MessaggioErrore(ret, 1);
                return false;
            }
        }

        /// <summary>
        /// Sends a 6-byte command to 262 through write_d_d: the byte 4, the ASCII letters 'live'
        /// and a closing 0. Returns true only when write_d_d returns 0, and any exception gives
        /// false.
        /// </summary>
        public bool __InviaComandoLettura(byte Device, byte num_dev)
        {
            try
            {
                byte[] comando = new byte[6];
                comando[0] = 4;
                comando[1] = (byte)'l';
                comando[2] = (byte)'i';
                comando[3] = (byte)'v';
                comando[4] = (byte)'e';
                comando[5] = 0;

                return (write_d_d(comando, comando.Length, 262, comando.Length, Device, num_dev, PortaSeriale) == 0);
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Assembles a whole image from LeggiBuffer blocks. A 'P' read first sets the total and
        /// BuffRet's size. Blocks read alternately with '2' and '1' are then appended while
        /// bContinue stays true, with indirizzoapp as the write offset in BuffRet. The return value
        /// is the total announced by the first block, even when later blocks fail.
        /// </summary>
        public int _read_image_sensore_video(ref byte[] BuffRet, byte Device, byte num_dev)
        {
            byte[] comando = new byte[2];
            byte[] temp = new byte[1032];
            byte[] bufferprovv, bufferapp;
            int DaRicevere = 0;
            int TotaliBuffer = 0;
            Boolean bContinue = false;
            int indirizzo = 0;
            int indirizzoapp = 0;
            byte[] ack = new byte[6];


            try
            {
                temp = LeggiBuffer('P', ref TotaliBuffer, ref DaRicevere, ref bContinue, Device, num_dev);
                BuffRet = new byte[TotaliBuffer];
                indirizzo = TotaliBuffer;
                // BuffRet is already sized to the total, so CopiaArray copies at offset 0 without
                // growing it. A first payload longer than the total is cut off at BuffRet's end.
                CopiaArray(temp, ref BuffRet, -1, 0);
                // If the 'P' read failed, temp is null and temp.Length throws. The catch then
                // returns 0, since TotaliBuffer was never set.
                indirizzoapp = indirizzoapp + temp.Length;
                while (bContinue)
                {
                    // Each pass reads a '2' block and, if more remains, a '1' block. A failed read
                    // sets bContinue to false and ends the loop.
                    bufferapp = LeggiBuffer('2', ref TotaliBuffer, ref DaRicevere, ref bContinue, Device, num_dev);
                    if (bufferapp != null)
                    {
                        // Appends at indirizzoapp. Because BuffRet never grows, bytes beyond the
                        // total are dropped by CopiaArray.
                        CopiaArray(bufferapp, ref BuffRet, -1, indirizzoapp);
                        indirizzoapp = indirizzoapp + bufferapp.Length;
                        if (bContinue)
                        {
                            bufferprovv = LeggiBuffer('1', ref TotaliBuffer, ref DaRicevere, ref bContinue, Device, num_dev);
                            //se il buffer non è vuoto
                            if (bufferprovv != null)
                            {
                                CopiaArray(bufferprovv, ref BuffRet, -1, indirizzoapp);
                                indirizzoapp = indirizzoapp + bufferprovv.Length;
                            }
                        }
                    }
                }

                return (indirizzo);
            }
            catch
            {
                return (indirizzo);
            }
        }

        /// <summary>
        /// Asks the video device for a stored file in pktSize blocks (512 or any other value
        /// treated as 1024) and tracks how much is left to read. Multi-byte fields in the request
        /// are little-endian. Only records of at most 0xFFFF bytes are handled; BuffRet is
        /// reallocated to the record size plus the header length, and gets the header followed by
        /// each block's data.
        /// </summary>
        public void Read_file_by_event(byte device_video, byte num_dev_video, ushort id_evento, ushort id_file, uint pktSize, byte[] info_testata_jpg, ref byte[] BuffRet)
        {

            uint totDataToRead = 0;
            uint offsetAddr = 0;
            uint TotRead = 0;
            ushort modulo = 0;
            ushort dataToRead = 0;
            byte retry = 0;
            int indirizzoapp = 0;
            // buff carries both the outgoing request and the reply, which holds its data after a
            // 7-byte header. app keeps a copy of the request.
            byte[] buff = new byte[10000];
            byte[] app = new byte[10000];

            // TSerialBox
            buff[0] = device_video;
            buff[1] = num_dev_video;
            // Only bytes 2 and 7 differ between the two request forms. dataToRead, offsetAddr and
            // modulo all start at the block size. Any pktSize other than 512 sends the 1024 form,
            // but pktSize itself is still what later offsets advance by.
            if (pktSize == 512)
            {
                // first test
                buff[2] = 0x01;
                buff[3] = 0x00;
                buff[4] = 0x0A;
                buff[5] = 0x00;
                buff[6] = 0x06;
                buff[7] = 0x02;
                dataToRead = 512;
                offsetAddr = 512;
                modulo = 512;
            }
            else
            {
                // pktSize == 1024
                buff[2] = 0x02;
                buff[3] = 0x00;
                buff[4] = 0x0A;
                buff[5] = 0x00;
                buff[6] = 0x06;
                buff[7] = 0x04;
                dataToRead = 0x400;
                offsetAddr = 0x400;
                modulo = 0x400;
            }


            // server ExParam
            buff[8] = 0x20;
            buff[9] = 0xA1;
            buff[10] = 0x07;
            buff[11] = 0x00;
            buff[12] = 0x03;
            buff[13] = 0x00;

            // id_evento, id_file
            buff[14] = (byte)(id_evento);
            buff[15] = (byte)(id_evento >> 8);
            buff[16] = (byte)id_file;
            buff[17] = (byte)(id_file >> 8);

            // The first request already asks from offset pktSize, and each later request adds
            // pktSize. The offset and length are written low byte first, so offset 0x400 goes out
            // as 00 04 00 00 and length 0x400 as 00 04.
            buff[18] = (byte)offsetAddr;
            buff[19] = (byte)(offsetAddr >> 8);
            buff[20] = (byte)(offsetAddr >> 16);
            buff[21] = (byte)(offsetAddr >> 24);
            buff[22] = (byte)(dataToRead & 0xFF);
            buff[23] = (byte)(dataToRead / 0x100);
        
            // bus_adv's reply is read back from buff, so the 24-byte request is saved in app and
            // used to rebuild each later request.
            for (int i = 0; i < 24; i++)
            {
                app[i] = buff[i];
            }
            // A reply counts only when bus_adv returns 0 and the reply's first byte is 0. A failed
            // first exchange leaves BuffRet untouched.
            if ((bus_adv(buff, 3) == 0))
            {
                if (buff[0] == 00)

                {
                    // Reply bytes 1 to 4 give the record size, low byte first: 00 30 00 00 gives
                    // 12288. A top byte of 0xFF is replaced by 0xFFFFFFFF, which fails the 0xFFFF
                    // check below, so nothing is read.
                    if (buff[4] == 0xFF)

                    {
                        totDataToRead = 0xFFFFFFFF;
                    }
                    else
                    {
                        totDataToRead = (uint)(buff[4] * 16777216 + buff[3] * 65536 + buff[2] * 256 + buff[1]);
                    }

                    // Reply bytes 5 and 6, low byte first, give how many data bytes this reply
                    // holds.
                    modulo = (ushort)(buff[6] * 256 + buff[5]);

                    if (totDataToRead <= 0xFFFF)
                    {
                        // resize the buffer to receive the entire record
                        BuffRet = new byte[totDataToRead + info_testata_jpg.Length];
                        // The caller's header bytes come first in BuffRet, and the record follows
                        // straight after them.
                        info_testata_jpg.CopyTo(BuffRet, 0);
                        indirizzoapp += info_testata_jpg.Length;

                        // import first chunk of data: the reply's data follow its first 7 bytes
                        for (int i = 0; i < modulo && indirizzoapp + i < BuffRet.Length; i++) BuffRet[indirizzoapp + i] = buff[7 + i];
                        // After the first block the write offset moves by pktSize. Later blocks
                        // move it by the reply's count, modulo.
                        indirizzoapp += (int)pktSize;

                        // calc nyew residual bytes to read
                        TotRead = (totDataToRead - dataToRead);

                        // For a 12288-byte record read in 1024-byte blocks, TotRead starts at
                        // 11264. retry allows three failed exchanges over the whole transfer: each
                        // failure decrements it and no success restores it.
                        retry = 3;
                        while ((TotRead != 0x00000000) && (retry != 0))
                        {

                            // resend command
                            for (int i = 0; i < 24; i++)
                            {
                                buff[i] = app[i];
                            }

                            // Moves on to the next block. With pktSize 1024 the first request
                            // asked from 1024, so this one asks from 2048 and the next from 3072.
                            offsetAddr = offsetAddr + pktSize;
                            buff[18] = (byte)(offsetAddr);
                            buff[19] = (byte)(offsetAddr >> 8);
                            buff[20] = (byte)(offsetAddr >> 16);
                            buff[21] = (byte)(offsetAddr >> 24);

                            if ((bus_adv(buff, 3) == 0))
                            {
                                if (buff[0] == 00)
                                {
                                    // A later reply with 0xFF as its top size byte steps
                                    // offsetAddr back, so the same block is requested again, and
                                    // costs one retry.
                                    if (buff[4] == 0xFF)

                                    {
                                        totDataToRead = 0xFFFFFFFF;
                                        offsetAddr = offsetAddr - pktSize;
                                        retry--;
                                    }
                                    else
                                    {
                                        modulo = (ushort)(buff[6] * 256 + buff[5]);

                                        // TotRead drops by the reply's count only when that many
                                        // bytes are still owed. The data are copied either way,
                                        // clipped at the end of BuffRet. With 11264 left and full
                                        // 1024-byte replies, TotRead reaches 0 after eleven more
                                        // blocks.
                                        if (TotRead >= modulo)
                                        {
                                            TotRead -= modulo;
                                        }

                                        for (int i = 0; i < modulo && indirizzoapp + i < BuffRet.Length; i++) BuffRet[indirizzoapp + i] = buff[7 + i];
                                        indirizzoapp += modulo;
                                    }
                                }
                                else
                                {
                                    retry--;
                                }
                            }
                            else
                            {
                                retry--;
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Asks the video device through bus_adv for the file tied to an event, and returns the
        /// file and event ids that the device answers with. Timeout and IDEvento are written low
        /// byte first into the fields listed below. Returns 0 when bus_adv returns 0 and the
        /// reply's first byte is 0. Every other case, including exceptions, returns 1, so other
        /// bus_adv codes are not passed on.
        /// </summary>
        public int XVI300_Request_File_by_Event(byte device_video, byte num_dev_video, UInt32 Timeout, UInt16 IDEvento, byte Mode, byte Frame, ref UInt16 request_event_answer_IDFile, ref UInt16 request_event_answer_IDEvento)
        {
            byte[] buff;
            buff = new byte[10000];
            int ret = 0;


            // buff(0) = numero antenna slave installata, ma parte da zero
            // buff(1) = numero ripetitore installato, ma parte da zero
            // buff(2) = output byte sul pc
            // buff(3) = output byte sul pc
            // buff(4) = input byte sulla periferica
            // buff(5) = input byte sulla periferica
            // buff(6) = testa della periferica
            // buff(7) = stato della periferica
            // buff(8-11) = tempo massimo di attesa dalla periferica
            // buff(12) = priorità messaggio
            // buff(13) = priorità messaggio
            // buff(14) = ID Evento
            // buff(15) = ID Evento
            // buff(16) = Mode
            // buff(17) = Frame

            // get first block of data
            try
            {
                // The reply from bus_adv is written back into this same array starting at byte 0.
                buff[0] = device_video;
                buff[1] = num_dev_video;
                buff[2] = 0;
                buff[3] = 0;
                buff[4] = 4;
                buff[5] = 0;
                buff[6] = 4;
                buff[7] = 0;
                // A Timeout of 500000, as read_image_sensore_video passes, is 0x0007A120 and goes
                // out as 20 A1 07 00.
                buff[8] = (byte)(Timeout);
                buff[9] = (byte)(Timeout >> 8);
                buff[10] = (byte)(Timeout >> 16);
                buff[11] = (byte)(Timeout >> 24);
                buff[12] = 3;
                buff[13] = 0;
                buff[14] = (byte)(IDEvento);
                buff[15] = (byte)(IDEvento >> 8);
                buff[16] = Mode;
                buff[17] = Frame;
                // bus_adv sends buff and leaves the reply in it, so the id fields below are read
                // from the same array.
                ret = bus_adv(buff, 3);

                // Stato della periferica: -100 memoria errata o permesso negato
                // 253: periferica offline
                // 254: periferica esiste ma non risponde
                // 255 periferica in ricezione
                // 0 ok, altrimenti vedi libdriver
                if ((ret == 0) && (buff[0] == 0x00))
                {
                    // The reply carries the file id in bytes 1 and 2 and the event id in bytes 3
                    // and 4, low byte first: 05 00 gives 5. On failure the ref outputs are left
                    // unchanged.
                    request_event_answer_IDFile = (ushort)(buff[2] * 256 + buff[1]);
                    request_event_answer_IDEvento = (ushort)(buff[4] * 256 + buff[3]);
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



            return ret;

        }

        /// <summary>
        /// Opens the connection and asks for the file of event 0 with mode 0x02 and frame 0x01. It
        /// then reads that file in 1024-byte blocks into BuffRet, after info_testata_jpg. Returns 0
        /// when the request succeeded, and 1 when opening or the request failed. Read_file_by_event
        /// returns no status, so a transfer that stops early still returns 0. The connection is not
        /// closed here, and an exception keeps whatever value indirizzo held.
        /// </summary>
        public int read_image_sensore_video(ref byte[] BuffRet, byte[] info_testata_jpg, byte Device, byte num_dev)
        {
            int indirizzo = 0;
            UInt16 request_event_answer_IDFile = 0;
            UInt16 request_event_answer_IDEvento = 0;
            try
            {
                if (ApriConnessione() == 0)
                {
                    indirizzo = XVI300_Request_File_by_Event(Device, num_dev, 500000, 0, 0x02, 0x01, ref request_event_answer_IDFile, ref request_event_answer_IDEvento);
                    {
                        if (indirizzo == 0)
                        {
                            // The read uses the event id and file id the device returned, not the
                            // event 0 that was asked for.
                            Read_file_by_event(Device, num_dev, request_event_answer_IDEvento, request_event_answer_IDFile, 1024, info_testata_jpg, ref BuffRet);
                        }
                    }
                }
                else
                {
                    indirizzo = 1;
                }
            }
            catch
            {
            }
            return (indirizzo);
        }

        /// <summary>
        /// Loads an image by reading the whole file into memory first, so the file is closed when
        /// the using block ends and the image is built on a MemoryStream. The MemoryStream is left
        /// open because Image.FromStream needs its stream for the image's lifetime. Any exception,
        /// such as a missing file or unreadable image data, is shown in a message box and null is
        /// returned.
        /// </summary>
        public Image LoadImageFromFile(string fileName)
        {
            Image tmpImage = null;
            try
            {
                using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                {
                    byte[] bImageBuffer = new byte[fs.Length];
                    fs.Read(bImageBuffer, 0, bImageBuffer.Length);
                    fs.Close();
                    tmpImage = Image.FromStream(new MemoryStream(bImageBuffer));
                    bImageBuffer = null;
                }

                GC.Collect();
                return tmpImage;
            }

            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
                return tmpImage;
            }
        }
        /// <summary>
        /// Opens the link that _DatiSeriale.TipoComm selects and returns 0 on success or 1 on
        /// failure; a TipoComm outside 0 to 4 returns 0 without opening anything. Mode 0 opens
        /// PortaSeriale, modes 1 and 2 ping the host in vettapp_Global[0] and then connect to it,
        /// and mode 3 calls open_port with mode 4. Mode 4 opens nothing and fails only when no
        /// cloud token is held. The timeout is 5000 for modes 0 to 2 and 60000 for mode 3.
        /// </summary>
        public int ApriConnessione()
        {
            int retCtrl = 0;
            byte conta = 0;
            byte[] username = new byte[16];
            byte[] pwd = new byte[16];
            bool bping = false;
            switch (_DatiSeriale.TipoComm)
            {
                case 0:
                    try
                    {

                        // In this mode only a result of exactly 1 counts as failure, while the TCP
                        // branches and mode 3 treat any nonzero result as failure.
                        if (open_port(0,
                                      new byte[16],
                                      new byte[16],
                                      Encoding.ASCII.GetBytes(_DatiSeriale.PasswordTCP.Trim()),
                                      Convert.ToInt32(PortaSeriale),
                                    5000,
                                      1) == 1)
                        {
                            retCtrl = 1;
                        }
                        else
                        {
                            retCtrl = 0;
                        }
                    }
                    catch (Exception)
                    {
                        retCtrl = 1;
                    }


                    break;

                case 1:
                    try
                    {
                        // Up to two pings, 300 ms apart. A ping that throws counts as unanswered.
                        while (!bping && conta < 2)
                        {
                            try
                            {
                                bping = TestPING(vettapp_Global[0].Trim());
                            }
                            catch
                            {
                                bping = false;
                            }

                            if (!bping)
                                Thread.Sleep(300);
                            conta += 1;
                        }

                        if (bping)
                        {
                            // ipaddress and porta are class fields, so the address and port set
                            // here stay set after this method returns.
                            ipaddress = Encoding.ASCII.GetBytes(VerificaIndirizzoIP(vettapp_Global[0].Trim()));
                            Array.Clear(pwd, 0, pwd.Length);
                            // The password is trimmed and then padded with zero bytes to 16: 'abc'
                            // becomes 3 ASCII bytes followed by 13 zeros. A longer password is not
                            // cut.
                            pwd = Encoding.ASCII.GetBytes(_DatiSeriale.PasswordTCP.Trim().PadRight(16, (char)0));
                            if (vettapp_Global.Length > 1)
                            {
                                // A second vettapp_Global element sets the port; without one, 6004
                                // is used. A non-numeric entry throws and ends as 1 through the
                                // catch.
                                porta = Convert.ToInt32(vettapp_Global[1].Trim());
                            }
                            else
                            {
                                porta = 6004;
                            }

                            // For the TCP modes username stays 16 zero bytes.
                            if (open_port(
                                1,
                                ipaddress,
                                username,
                                pwd,
                                porta,
                                5000,
                                1) == 0)
                            {

                                retCtrl = 0;
                            }
                            else
                            {

                                retCtrl = 1;
                            }
                        }
                        else
                        {
                            retCtrl = 1;
                        }
                    }
                    catch
                    {
                        retCtrl = 1;
                    }

                    break;
                // Same as mode 1, except that open_port is called with mode 2.
                case 2:
                    try
                    {
                        while (!bping && conta < 2)
                        {
                            try
                            {
                                bping = TestPING(vettapp_Global[0].Trim());
                            }
                            catch
                            {
                                bping = false;
                            }

                            if (!bping)
                                Thread.Sleep(300);
                            conta += 1;
                        }

                        if (bping)
                        {
                            ipaddress = Encoding.ASCII.GetBytes(VerificaIndirizzoIP(vettapp_Global[0].Trim()));
                            Array.Clear(pwd, 0, pwd.Length);
                            pwd = Encoding.ASCII.GetBytes(_DatiSeriale.PasswordTCP.Trim().PadRight(16, (char)0));
                            if (vettapp_Global.Length > 1)
                            {
                                porta = Convert.ToInt32(vettapp_Global[1].Trim());
                            }
                            else
                            {
                                porta = 6004;
                            }

                            if (open_port(
                                2,
                                ipaddress,
                                username,
                                pwd,
                                porta,
                                5000,
                                1) == 0)
                            {

                                retCtrl = 0;
                            }
                            else
                            {

                                retCtrl = 1;
                            }
                        }
                        else
                        {
                            retCtrl = 1;
                        }
                    }
                    catch
                    {
                        retCtrl = 1;
                    }

                    break;

                case 3:
                    try
                    {
                        // Mode 3 passes port 0 and a 60000 timeout to open_port mode 4.
                        if (open_port(
                            4,
                            new byte[16],
                            new byte[16],
                             Encoding.ASCII.GetBytes(_DatiSeriale.PasswordTCP.Trim()),
                            0,
                            60000,
                            1) == 0)

                        {
                            retCtrl = 0;
                        }
                        else
                        {
                            retCtrl = 1;
                        }
                    }

                    catch
                    {
                        retCtrl = 1;
                    }

                    break;

                case 4:
                    // The cloud mode opens nothing and fails only when TokenCloud holds no
                    // entries.
                    if (_datiglob.TokenCloud.Count == 0)
                            retCtrl = 1;
                    
                    break;
            }

            // GC.Collect runs after every attempt, whatever the mode.
            GC.Collect();
            return retCtrl;
        }

        /// <summary>
        /// Opens the cloud connection in driver mode 7, passing the panel id as the port argument.
        /// The result is 0 on success and 1 when open_port fails. An exception, for example from a
        /// panel id that is not numeric, returns 1.
        /// </summary>
        public int ApriConnessioneCloudPerAggiornamento()
        {
            int retCtrl;
            byte[] username = new byte[16];
            byte[] pwd = new byte[16];
            retCtrl = 0;
            try
            {
                Array.Clear(pwd, 0, pwd.Length);
                // Password and user name go out as plain ASCII bytes, neither trimmed nor padded,
                // so each array is as long as its string. A null string throws and the method
                // returns 1.
                pwd = Encoding.ASCII.GetBytes(_DatiSeriale.PasswordCloud);
                username = Encoding.ASCII.GetBytes(_DatiSeriale.UserNameCloud);
                if (open_port(7,
                    new byte[16],
                    username,
                    pwd,
                    Convert.ToInt32(_DatiSeriale.IDCentraleCloud),
                    2000,
                    1) == 0)
                    retCtrl = 0;
                else
                    retCtrl = 1;

                return retCtrl;
            }
            catch
            {
                return 1;
            }
        }

        /// <summary>
        /// Same steps per mode and same return codes as ApriConnessione(), but mytimeout is passed
        /// to open_port in modes 0 to 2, while mode 3 keeps its fixed 60000. No GC.Collect runs
        /// here, and the outer catch returns the code reached so far.
        /// </summary>
        public int ApriConnessione(UInt32 mytimeout)
        {
            int retCtrl = 0;
            byte conta = 0;
            byte[] username = new byte[16];
            byte[] pwd = new byte[16];
            bool bping = false;

            try
            {
                switch (_DatiSeriale.TipoComm)
                {
                    case 0:
                        try
                        {

                            // Here too, only an open_port result of exactly 1 counts as failure.
                            if (open_port(
                                0,
                                new byte[16],
                                new byte[16],
                                Encoding.ASCII.GetBytes(_DatiSeriale.PasswordTCP.Trim()),
                                Convert.ToInt32(PortaSeriale),
                                mytimeout,
                                1) == 1)
                            {
                                retCtrl = 1;
                            }
                            else
                            {

                                retCtrl = 0;
                            }
                        }


                        catch
                        {
                            retCtrl = 1;
                        }

                        break;

                    case 1:
                        try
                        {

                            while (!bping && conta < 2)
                            {
                                try
                                {
                                    bping = TestPING(vettapp_Global[0].Trim());
                                }
                                catch
                                {
                                    bping = false;
                                }

                                if (!bping)
                                {
                                    Thread.Sleep(300);
                                }

                                conta += 1;
                            }

                            if (bping)
                            {
                                ipaddress = Encoding.ASCII.GetBytes(VerificaIndirizzoIP(vettapp_Global[0].Trim()));
                                Array.Clear(pwd, 0, pwd.Length);
                                pwd = Encoding.ASCII.GetBytes(_DatiSeriale.PasswordTCP.Trim().PadRight(16, (char)0));
                                if (vettapp_Global.Length > 1)
                                {
                                    porta = Convert.ToInt32(vettapp_Global[1].Trim());
                                }
                                else
                                {
                                    porta = 6004;
                                }

                                if (open_port(
                                    1,
                                    ipaddress,
                                    username,
                                    pwd,
                                    porta,
                                    mytimeout,
                                    1) == 0)
                                {

                                    retCtrl = 0;
                                }
                                else
                                {

                                    retCtrl = 1;
                                }
                            }

                            else
                            {
                                retCtrl = 1;
                            }
                        }
                        catch
                        {
                            retCtrl = 1;
                        }

                        break;

                    case 2:
                        try
                        {

                            while (!bping && conta < 2)
                            {
                                try
                                {
                                    bping = TestPING(vettapp_Global[0].Trim());
                                }
                                catch
                                {
                                    bping = false;
                                }

                                if (!bping)
                                {
                                    Thread.Sleep(300);
                                }

                                conta += 1;
                            }

                            if (bping)
                            {
                                ipaddress = Encoding.ASCII.GetBytes(VerificaIndirizzoIP(vettapp_Global[0].Trim()));
                                Array.Clear(pwd, 0, pwd.Length);
                                pwd = Encoding.ASCII.GetBytes(_DatiSeriale.PasswordTCP.Trim().PadRight(16, (char)0));
                                if (vettapp_Global.Length > 1)
                                {
                                    porta = Convert.ToInt32(vettapp_Global[1].Trim());
                                }
                                else
                                {
                                    porta = 6004;
                                }

                                if (open_port(
                                    2,
                                    ipaddress,
                                    username,
                                    pwd,
                                    porta,
                                    mytimeout,
                                    1) == 0)
                                {

                                    retCtrl = 0;
                                }
                                else
                                {

                                    retCtrl = 1;
                                }
                            }

                            else
                            {
                                retCtrl = 1;
                            }
                        }
                        catch
                        {
                            retCtrl = 1;
                        }

                        break;

                    case 3:
                        try
                        {
                            if (open_port(
                                    4,
                                    new byte[16],
                                    new byte[16],
                                     Encoding.ASCII.GetBytes(_DatiSeriale.PasswordTCP.Trim()),
                                    0,
                                    60000,
                                    1) == 0)

                            {

                                retCtrl = 0;
                            }
                            else
                            {

                                retCtrl = 1;
                            }
                        }

                        catch
                        {
                            retCtrl = 1;
                        }

                        break;

                    case 4:
                        if (_datiglob.TokenCloud.Count == 0)
                            retCtrl = 1;
                        break;
                }
                return retCtrl;
            }
            catch
            {
                return retCtrl;
            }
        }

        /// <summary>
        /// Closes the port only in mode 0. Every other mode leaves the connection as it is.
        /// </summary>
        public void ChiudiPorta()
        {
            if (_DatiSeriale.TipoComm == 0)
            {
                close_port();
            }
        }

        #endregion
    }
}
