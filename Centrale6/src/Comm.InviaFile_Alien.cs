/*
 * Sends commands to a control panel and to devices on its bus, and reads their replies into status
 * structures or into the in-memory configuration `_ram`. Most exchanges build a fixed byte frame
 * in a `stato` buffer and send it one of two ways. Cloud path: `MyCloud.PrimeCommand`, used when
 * the channel is 4 or `TipoComm` is USB. Local path: `bus_adv`, `gen_command` or
 * `read_d_d`/`write_d_d`, whose reply comes back in the same buffer. Device payloads are framed by
 * `riempiBufferCMD` and then `riempiBufferCRC`, in that order, on a zeroed buffer, so the checksum
 * covers the finished header and data. The PrimeLAN methods read a panel memory block, change some
 * bytes and write the whole block back, so bytes they do not touch keep their values. The terminal
 * and sensor removal methods only edit `_ram` and send nothing to the panel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using myLib;
using Personal;
using Microsoft.VisualBasic;
using Infragistics.Win.UltraWinTree;
using System.Text;
using System.Threading;
using System.Dynamic;

namespace Centrale6
{
    public partial class Comm
    {
        /// <summary>
        /// On channel 4 the check goes through the cloud relay; every other channel uses
        /// controllo_codice. Results: 0 means master code, -8 means a valid user who is not master,
        /// -4 means the user is not active on the required areas, -3 means the panel reported an
        /// error or the cloud command failed.
        /// </summary>
        public int CheckMasterCode(byte canale, byte[] ipaddress, byte[] password, byte[] pincode, int porta, int numaree)
        {
            // Starts at -3, so on channel 4 a failed `PrimeCommand` call, or a reply whose first
            // byte is not zero, gives -3.
            int nRet = -3;
            int len = 0;
            byte[] stato = null;
            byte[] DatiRicevuti = null;
            if (canale == 4)
            {
                // The cloud request is the first six bytes of `pincode`, and the reply buffer is
                // 14 bytes. `pincode` needs at least six bytes, or the copy throws, and this
                // method has no handler.
                len = 14;
                DatiRicevuti = new byte[len];
                stato = new byte[6];
                for (byte i = 0; i < 6; i++)
                {
                    stato[i] = pincode[i];
                }
                if (new MyCloud().PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud,
                    (byte)globaldef.globaldatatype.RawCommand.RAW_COMMAND_STATO_UTENTE_RIC, len, stato, ref DatiRicevuti, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud,
                    _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]) == 0)
                {
                    // Reply byte 0 equal to zero means the panel accepted the request. Bytes 4 to
                    // 7 then hold the sector mask, low byte first. For example,
                    // 0x05,0x00,0x00,0x00 gives `settori` = 5.
                    if (DatiRicevuti[0] == 0)
                    {
                        //Stato dei Settori
                        uint settori = (uint)DatiRicevuti[4] + ((uint)DatiRicevuti[5] << 8) + ((uint)DatiRicevuti[6] << 16) + ((uint)DatiRicevuti[7] << 24);

                        // The area check runs before the master check, so a master code not active
                        // on the areas still returns -4.
                        if (Attivo_Su_Aree(settori))
                        {
                            if (isMasterCode(pincode))
                                nRet = 0;
                            else
                                nRet = -8;
                        }
                        else
                            nRet = -4;
                    }
                    else nRet = -3;

                }
            }
            else
                nRet = controllo_codice(canale, ipaddress, password, pincode, porta, numaree);
            return nRet;
        }

        public void ReimpostaParametriComunicazioneIP(general.Tag_RAM_Globale _ram, ref globaldef.globaldatatype _DatiGlobali)
        {
            // The address is rebuilt only when `dhcp` is not 1. With `dhcp` = 1 the stored
            // `IPAddress` of slot 6 is left as it was.
            if (_ram.Centrale.ConnessioneIP.dhcp != 1)
            {
                // The port is added only when it differs from 6004. For example, port 8080 gives
                // "<decoded ip>:8080", while port 6004 gives the bare decoded address.
                if (_ram.Centrale.ConnessioneIP.com_port != 6004)
                    _DatiGlobali.CommSettings[6].IPAddress = general.DecodificaIndirizzoIP(_ram.Centrale.ConnessioneIP.IPAddress) + ":" + _ram.Centrale.ConnessioneIP.com_port.ToString();
                else
                    _DatiGlobali.CommSettings[6].IPAddress = general.DecodificaIndirizzoIP(_ram.Centrale.ConnessioneIP.IPAddress);
            }
            // The TCP user name and password are copied whatever the `dhcp` setting.
            _DatiGlobali.CommSettings[6].UserNameTCP = _ram.Centrale.ConnessioneIP.UserName;
            _DatiGlobali.CommSettings[6].PasswordTCP = _ram.Centrale.ConnessioneIP.Password;
        }

        /// <summary>
        /// Inserisce il codice CRC (somma di tutti i byte) nei byte da 8 a 11 del buffer.
        /// </summary>
        /// <param name="buffer">il buffer in cui inserire il codice</param>
        public void riempiBufferCRC(ref byte[] buffer)
        {
            // The sum also counts whatever bytes 8 to 11 hold before the call, so callers zero the
            // buffer first. They then call `riempiBufferCMD`, which writes only bytes 0 to 7. The
            // `uint` sum wraps silently on overflow.
            uint CRC = 0;
            for (int i = 0; i < buffer.Length; i++)
            {
                CRC += buffer[i];
            }
            // Stored low byte first. For example, a sum of 0x1234 gives [8]=0x34, [9]=0x12,
            // [10]=0, [11]=0.
            buffer[11] = (byte)(CRC >> 24);
            buffer[10] = (byte)(CRC >> 16);
            buffer[9] = (byte)(CRC >> 8);
            buffer[8] = (byte)(CRC);
        }

        public void riempiBufferCMD(ref byte[] buffer, int CMD, uint Len)
        {
            // Header layout, each field low byte first: bytes 0-1 hold the constant 128, bytes 2-3
            // the low 16 bits of `CMD`, and bytes 4-7 `Len`.
            ushort MagicByte = 128;
            buffer[1] = (byte)(MagicByte >> 8);
            buffer[0] = (byte)(MagicByte);
            // For example, `CMD` 32773 (0x8005) gives [2]=0x05 and [3]=0x80.
            buffer[3] = (byte)(CMD >> 8);
            buffer[2] = (byte)(CMD);
            buffer[7] = (byte)(Len >> 24);
            buffer[6] = (byte)(Len >> 16);
            buffer[5] = (byte)(Len >> 8);
            buffer[4] = (byte)(Len);
        }

        public int LeggiVersione_Alien(byte Device, byte num_dev, ref string tipotast, ref string vers)
        {
            // The same 1040-byte buffer carries the request and, after `bus_adv`, the reply, which
            // is read from index 0.
            Byte[] stato = new Byte[1040];
            Byte[] Data = new Byte[240];
            int ret = 0;
            string appo = "";

            try
            {
                // Bytes 0 to 13 form the bus prefix. `InviaKnockKnock_Alien` and the packet loop
                // of `InviaFile_Alien` write the same values. Only `Device` and `num_dev` vary.
                stato[0] = Device;
                stato[1] = num_dev;
                stato[2] = 0x02;
                stato[3] = 0x00;
                stato[4] = 0x00;
                stato[5] = 0x02;
                stato[6] = 0xF6;
                stato[7] = 0x01;
                stato[8] = 0x20;
                stato[9] = 0xA1;
                stato[10] = 0x07;
                stato[11] = 0x00;
                stato[12] = 0x03;
                stato[13] = 0x00;
                // Only the 12-byte header of `Data` is non-zero: command 0x8005, length 240, then
                // the checksum. Only those 12 bytes are copied into the frame.
                riempiBufferCMD(ref Data, 32773, (uint)Data.Length); //32773 =0x8005     
                riempiBufferCRC(ref Data);
                // The device header goes right after the 14-byte bus prefix, at `stato[14..25]`.
                for (byte i = 0; i <= 11; i++) stato[14 + i] = Data[i];
                ret = bus_adv(stato, 3);
                if (ret == 0 && stato[0] == 0)
                {
                    // The reply is read as ASCII. The character at index 9 becomes `tipotast` and
                    // the four characters from index 13 become `vers`, so the reply needs at least
                    // 17 bytes.
                    appo = System.Text.Encoding.ASCII.GetString(stato);
                    tipotast = appo.Substring(9, 1);
                    vers = appo.Substring(13, 4);
                }
                else
                {
                    // A non-zero `bus_adv` result or a non-zero status byte both return 1. The
                    // output strings are then left unchanged.
                    ret = 1;
                }
            }
            catch
            {
                // Any exception, for example from `Substring` on a short reply, is mapped to the
                // same result, 1.
                ret = 1;
            }

            return ret;
        }

        public int InviaKnockKnock_Alien(byte Device, byte num_dev)
        {
            Byte[] stato = new Byte[1040];
            // `Data` is sized only so that its length goes into the header length field. As in
            // `LeggiVersione_Alien`, only its first 12 bytes are sent.
            Byte[] Data = new Byte[BUFFER_VIDEO]; //512 buffer di output video
            int ret = 0;
            try
            {
                //N_DEV
                stato[0] = Device;
                stato[1] = num_dev;
                stato[2] = 0x02;
                stato[3] = 0x00;
                stato[4] = 0x00;
                stato[5] = 0x02;
                stato[6] = 0xF6;
                stato[7] = 0x01;
                stato[8] = 0x20;
                stato[9] = 0xA1;
                stato[10] = 0x07;
                stato[11] = 0x00;
                stato[12] = 0x03;
                stato[13] = 0x00;
                // 0xfffa is 65530. The header carries this command and the length `BUFFER_VIDEO`,
                // with no payload.
                riempiBufferCMD(ref Data, 0xfffa, (uint)Data.Length); //KNOCK KNOCK            
                riempiBufferCRC(ref Data);
                for (byte i = 0; i <= 11; i++) stato[14 + i] = Data[i];
                ret = bus_adv(stato, 3);
                // Returns 0 only when `bus_adv` returns 0 and reply byte 0 is 0. Otherwise it
                // returns 1.
                if (ret == 0 && stato[0] == 0)
                {
                    ret = 0;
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

        private bool VerificaRisposta(byte[] DataRet)
        {
            // Reply bytes 1 and 2 are read as a 16-bit value, low byte first. For example,
            // [1]=0xFB, [2]=0xFF gives 65531 and the method returns true.
            if (((DataRet[2] << 8) | (DataRet[1])) == 65531)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Sends `FileToSend` to a bus device as 512-byte device packets, each with a 12-byte
        /// header and checksum. Each packet goes behind the 14-byte bus prefix with `bus_adv`, and
        /// the reply is checked with `VerificaRisposta`. Returns true when every packet was sent,
        /// and false on an exception or when a bad reply is reported with `bMessage` set.
        /// </summary>
        public bool InviaFile_Alien(byte Device, byte num_dev, int Contesto, byte[] FileToSend, ProgressBar progressBar1, bool bMessage)
        {
            Byte[] stato = new Byte[1040];
            bool bRetVal = false;
            byte[] appo = new byte[FileToSend.Length];
            uint Buffer_Video = 512;
            int SLEEP = 20;
            // The method works on this copy, `appo`.
            FileToSend.CopyTo(appo, 0);
            try
            {
                if (appo != null)
                {
                    Byte[] Data = new Byte[Buffer_Video]; //512 buffer di output video
                    // The multi-packet path needs at least 512 file bytes and `Contesto` within 0
                    // to 102. Anything else goes to the single-packet branch below.
                    if (appo.Length >= Buffer_Video && Contesto >= 0 && Contesto <= 102)
                    {
                        int num_pkt = 0;
                        //Accende ProgressBar
                        if (progressBar1 != null)
                        {
                            progressBar1.Value = 0;
                            progressBar1.Visible = true;
                        }
                        //Calcola Pkt
                        if (((appo.Length + 4) % (Buffer_Video - 12)) == 0)
                        {
                            num_pkt = Convert.ToInt32((appo.Length + 4) / (Buffer_Video - 12));
                        }
                        else
                        {
                            num_pkt = Convert.ToInt32((appo.Length + 4) / (Buffer_Video - 12) + 1);
                        }
                        //Imposta Max valore Progress bar
                        if (progressBar1 != null)
                            progressBar1.Maximum = num_pkt;

                        // `TotLen` counts the payload still to send, including the 4-byte length
                        // field. `appoMEM` is the index of the next file byte to copy.
                        uint TotLen = 0;
                        TotLen = (uint)appo.Length + 4;

                        uint appoMEM = 0;

                        for (int i = 0; i < num_pkt; i++)
                        {
                            uint LEN = 0;
                            int CMD;
                            int j;
                            //azzera il buffer di invio
                            for (j = 0; j < Data.Length; j++) Data[j] = 0;
                            CMD = 0;
                            // First packet: command `Contesto`, header length 500, bytes 12 to 15
                            // hold the file length low byte first, and bytes 16 to 511 hold the
                            // first 496 file bytes.
                            if (i == 0)
                            {
                                CMD = Contesto;
                                LEN = Buffer_Video - 12;
                                //Riempe Buffer CMD e alloca LEN
                                riempiBufferCMD(ref Data, CMD, LEN);
                                LEN = TotLen - 4;
                                Data[15] = (byte)(LEN >> 24);
                                Data[14] = (byte)(LEN >> 16);
                                Data[13] = (byte)(LEN >> 8);
                                Data[12] = (byte)(LEN);
                                // This copies 496 bytes without a bounds check. The branch
                                // condition of at least 512 file bytes keeps the index in range.
                                for (int l = 16; l < Data.Length; l++)
                                {
                                    Data[l] = appo[l - 16];
                                }
                                // `TotLen` drops by the full 500 payload bytes, but `appoMEM`
                                // advances by only 496, because four payload bytes were the length
                                // field. With 1000 bytes: `TotLen` 504, `appoMEM` 496.
                                TotLen -= (Buffer_Video - 12);
                                appoMEM += (Buffer_Video - 16);
                            }
                            else
                            {
                                // Packets that still have more than 500 bytes to send use
                                // `BUS_API_ALL_FUNCTION_CALL`, and the final one uses 65533 with
                                // its real length. For a 1000-byte file: packet 2 sends bytes 496
                                // to 995 with length 500, and packet 3 sends bytes 996 to 999 with
                                // length 4.
                                if (TotLen > (Buffer_Video - 12))
                                {
                                    LEN = (Buffer_Video - 12);
                                    CMD = BUS_API_ALL_FUNCTION_CALL; //65534
                                }
                                else
                                {
                                    LEN = TotLen;
                                    CMD = 65533; //ultimo pacchetto
                                }
                                //Riempe Buffer CMD e alloca LEN
                                riempiBufferCMD(ref Data, CMD, LEN);
                                // `LEN` bytes starting at `appoMEM` go to `Data[12..]`. The rest
                                // of the buffer stays zero from the clearing loop.
                                for (int k = 12; k < LEN + 12; k++)
                                {
                                    Data[k] = appo[appoMEM + k - 12];
                                }
                                TotLen -= (Buffer_Video - 12);
                                appoMEM += (Buffer_Video - 12);
                            }
                            // The checksum comes after header and payload are both in place. Bytes
                            // 8 to 11 are still zero from the clearing loop, so the sum does not
                            // include an old checksum.
                            riempiBufferCRC(ref Data);
                            // A fresh buffer for each packet, so nothing from the previous reply
                            // is carried into the new frame.
                            stato = new Byte[1040];
                            //N_DEV
                            stato[0] = Device;
                            stato[1] = num_dev;
                            stato[2] = 0x02;
                            stato[3] = 0x00;
                            stato[4] = 0x00;
                            stato[5] = 0x02;
                            stato[6] = 0xF6;
                            stato[7] = 0x01;
                            stato[8] = 0x20;
                            stato[9] = 0xA1;
                            stato[10] = 0x07;
                            stato[11] = 0x00;
                            stato[12] = 0x03;
                            stato[13] = 0x00;
                            // The whole 512-byte packet goes to `stato[14..525]`, right after the
                            // bus prefix.
                            for (int cont = 0; cont < Data.Length; cont++) stato[14 + cont] = Data[cont];
                            // A failed reply check stops the transfer only when `bMessage` is
                            // true. With `bMessage` false, the loop goes on to the next packet and
                            // the method can still return true.
                            bus_adv(stato, 3);
                            //Verifica la risposta
                            if (VerificaRisposta(stato) == false & bMessage)
                            {
                                MessageBox.Show("ErroreComunicazione");
                                return false;
                            }
                            // A 20 ms pause between packets.
                            System.Threading.Thread.Sleep(SLEEP);
                            if (progressBar1 != null)
                            {
                                progressBar1.Value++;
                                progressBar1.Refresh();
                            }
                        }
                        //Spegne ProgressBar
                        if (progressBar1 != null)
                            progressBar1.Visible = false;
                    }
                    else
                    {
                        // Single-packet path: one packet with command `Contesto` and a header
                        // length of 500, however long the file is.
                        uint LEN = 0;
                        for (int j = 0; j < Data.Length; j++) Data[j] = 0;
                        LEN = Buffer_Video - 12;
                        //Riempe Buffer CMD e alloca LEN
                        riempiBufferCMD(ref Data, Contesto, LEN);
                        // File bytes fill `Data[12..511]` up to the file's length, and the rest
                        // stays zero. A file of more than 500 bytes, possible when `Contesto` is
                        // outside 0 to 102, is cut to its first 500 bytes.
                        for (int l = 12; l < Data.Length; l++)
                        {
                            if ((l - 12) < appo.Length)
                                Data[l] = appo[l - 12];
                        }
                        riempiBufferCRC(ref Data);
                        // The 512-byte packet is copied to `stato[14..525]`. This branch writes no
                        // values into bytes 0 to 13 of `stato`.
                        for (int i = 0; i <= (512 - 1); i++) stato[14 + i] = Data[i];
                        bus_adv(stato, 3);
                        //Verifica la risposta
                        if (VerificaRisposta(stato) == false & bMessage)
                        {
                            MessageBox.Show("ErroreComunicazione");
                            return false;
                        }
                        // A 100 ms pause after the single packet.
                        System.Threading.Thread.Sleep(100);
                    }
                    bRetVal = true;
                }
                else
                {
                    bRetVal = false;
                }
            }
            catch (Exception ex)
            {
                // An exception shows its message only when `bMessage` is true, and always returns
                // false.
                if (bMessage) MessageBox.Show(ex.Message);
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// Returns true when the device answers the request with status byte 0, either through the
        /// cloud or on the local bus. Returns false when the connection does not open, the exchange
        /// fails, or an exception is thrown.
        /// </summary>
        public bool LeggiPresenza_IB200(byte Device, byte num_dev)
        {
            int ret = 0;
            Byte[] stato = new Byte[1040];
            byte[] DatiRicevuti = null;
            bool bRetVal = false;
            try
            {
                //N_DEV
                stato[0] = Device;
                stato[1] = num_dev;
                stato[2] = 0x02;//BUS_COMMAND
                stato[3] = 0x00;//BUS_ADDRESS_DEST
                //STATO PRESENZA 
                stato[4] = 0x01;
                stato[5] = 0x00;
                stato[6] = 0x0D; //13
                stato[7] = 0x00;
                stato[8] = 0x20;
                stato[9] = 0x4E;//IB200_GET_INFO
                stato[10] = 0x00;
                stato[11] = 0x00;
                stato[12] = 0x02;
                stato[13] = 0x00;
                // `ApriConnessione` must return 0 before anything is sent. Otherwise the method
                // returns false without any exchange.
                if (ApriConnessione() == 0)
                {
                    // With USB as the comm type, the request goes through the cloud relay instead
                    // of the local bus, using a 14-byte copy of the frame.
                    if (_DatiSeriale.TipoComm == (int)globaldef.globaldatatype.CommType.USB)
                    {
                        stato = new Byte[14];
                        stato[0] = Device;
                        stato[1] = num_dev;
                        stato[2] = 0x02;//BUS_COMMAND
                        stato[3] = 0x00;//BUS_ADDRESS_DEST
                        //STATO PRESENZA 
                        stato[4] = 0x01;
                        stato[5] = 0x00;
                        stato[6] = 0x0D; //13
                        stato[7] = 0x00;
                        stato[8] = 0x20;
                        stato[9] = 0x4E;//IB200_GET_INFO
                        stato[10] = 0x00;
                        stato[11] = 0x00;
                        stato[12] = 0x02;
                        stato[13] = 0x00;
                        // 519 is the size of the reply buffer passed to `PrimeCommand`. Only its
                        // first byte is checked.
                        ret = 519;
                        DatiRicevuti = new byte[ret];
                        if (new MyCloud().PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud,
                            (byte)globaldef.globaldatatype.RawCommand.BUS_CMD_DATA, ret, stato, ref DatiRicevuti, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud,
                            _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]) == 0)
                        {
                            if (DatiRicevuti[0] == 0)
                            {
                                bRetVal = true;
                            }
                            else
                                bRetVal = false;
                        }
                    }
                    else
                    {
                        // Local path: `bus_adv` sends the 1040-byte frame, which holds the same 14
                        // header bytes, and the status is read back from `stato[0]`.
                        if (bus_adv(stato, 3) == 0 && stato[0] == 0)
                        {
                            bRetVal = true;
                        }
                        else
                        {
                            bRetVal = false;
                        }
                        // `close_port` is called on the local path after the exchange, whatever
                        // its result.
                        close_port();
                    }
                }
            }
            catch
            {
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// Same request and transport choice as `LeggiPresenza_IB200`, but for the status request.
        /// On success it decodes the reply into `Info`; on any failure `Info` is left untouched.
        /// </summary>
        public bool LeggiInfoIsolatore_IB200(byte Device, byte num_dev, ref general.T_StatoIsolatore_IB200 Info)
        {
            int ret = 0;
            Byte[] stato = new Byte[1040];
            byte[] DatiRicevuti = null;
            System.Text.ASCIIEncoding a = new System.Text.ASCIIEncoding();
            bool bRetVal = false;
            try
            {
                //N_DEV
                stato[0] = Device;
                stato[1] = num_dev;
                stato[2] = 0x02;//BUS_COMMAND
                stato[3] = 0x00;//BUS_ADDRESS_DEST
                //STATO PRESENZA 
                stato[4] = 0x01;
                stato[5] = 0x00;
                stato[6] = 0x0D; //13
                stato[7] = 0x00;
                stato[8] = 0x20;
                stato[9] = 0xA1;//IB200_GET_STATO
                stato[10] = 0x07;
                stato[11] = 0x00;
                stato[12] = 0x03;
                stato[13] = 0x00;

                if (ApriConnessione() == 0)
                {
                    if (_DatiSeriale.TipoComm == (int)globaldef.globaldatatype.CommType.USB)
                    {
                        stato = new Byte[14];
                        stato[0] = Device;
                        stato[1] = num_dev;
                        stato[2] = 0x02;//BUS_COMMAND
                        stato[3] = 0x00;//BUS_ADDRESS_DEST
                        //STATO PRESENZA 
                        stato[4] = 0x01;
                        stato[5] = 0x00;
                        stato[6] = 0x0D; //13
                        stato[7] = 0x00;
                        stato[8] = 0x20;
                        stato[9] = 0xA1;//IB200_GET_STATO
                        stato[10] = 0x07;
                        stato[11] = 0x00;
                        stato[12] = 0x03;
                        stato[13] = 0x00;
                        ret = 519;
                        DatiRicevuti = new byte[ret];
                        if (new MyCloud().PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud,
                            (byte)globaldef.globaldatatype.RawCommand.BUS_CMD_DATA, ret, stato, ref DatiRicevuti, _DatiSeriale.IDCentraleCloud,ref _datiglob.HandleCloud, _datiglob.ClientIDCloud,
                            _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]) == 0)
                        {
                            if (DatiRicevuti[0] == 0)
                            {
                                // Reply layout, identical on both paths. Byte 1 holds two flags,
                                // read with `IsBitSet` at indices 0 and 1. Bytes 2 to 5 are ASCII
                                // firmware. The remaining fields are 16-bit values, low byte
                                // first, at 6-7, 8-9, 10-11 and 12-13.
                                Info.Modello = System.Convert.ToByte(myLib.general.IsBitSet(DatiRicevuti[1], 0) == true ? 1 : 0); //ex maxibox
                                Info.Short = System.Convert.ToByte(myLib.general.IsBitSet(DatiRicevuti[1], 1) == true ? 1 : 0); //ex shorti
                                Info.FW = a.GetString(DatiRicevuti, 2, 4);
                                // Bytes 6-7 are a value in thousandths. For example, 0x33C2 =
                                // 13250 gives 13.25, rounded to two decimals and formatted with
                                // the current culture.
                                double appo = (Convert.ToDouble(Convert.ToUInt16((DatiRicevuti[7] << 8) | (DatiRicevuti[6]))) / 1000);
                                Info.Tensione_IN = Convert.ToString(Math.Round(appo, 2));
                                // The reset count and the two currents are the raw 16-bit values.
                                // The currents are stored as decimal strings.
                                Info.Conta_Reset = Convert.ToUInt16((DatiRicevuti[9]) << 8 | (DatiRicevuti[8]));
                                Info.Corrente_IN = Convert.ToString(Convert.ToUInt16((DatiRicevuti[11]) << 8 | (DatiRicevuti[10])));
                                Info.Corrente_OUT = Convert.ToString(Convert.ToUInt16((DatiRicevuti[13]) << 8 | (DatiRicevuti[12])));
                                bRetVal = true;
                            }
                        }
                    }
                    else
                    {
                        // Local path: `bus_adv` returns the reply in `stato`, which is decoded at
                        // the same offsets as the cloud reply.
                        if (bus_adv(stato, 3) == 0 && stato[0] == 0)
                        {
                            Info.Modello = System.Convert.ToByte(myLib.general.IsBitSet(stato[1], 0) == true ? 1 : 0);
                            Info.Short = System.Convert.ToByte(myLib.general.IsBitSet(stato[1], 1) == true ? 1 : 0);
                            Info.FW = a.GetString(stato, 2, 4);
                            double appo = (Convert.ToDouble(Convert.ToUInt16((stato[7] << 8) | (stato[6]))) / 1000);
                            Info.Tensione_IN = Convert.ToString(Math.Round(appo, 2));
                            Info.Conta_Reset = Convert.ToUInt16((stato[9]) << 8 | (stato[8]));
                            Info.Corrente_IN = Convert.ToString(Convert.ToUInt16((stato[11]) << 8 | (stato[10])));
                            Info.Corrente_OUT = Convert.ToString(Convert.ToUInt16((stato[13]) << 8 | (stato[12])));
                            bRetVal = true;
                        }
                        close_port();
                    }
                }
            }
            catch
            {
                bRetVal = false;
            }
            return bRetVal;
        }

        public bool LeggiLinguaCentrale(ref UInt16 LinguaCentrale)
        {
            byte ret = 0xFF;
            byte[] DatiRicevuti = new byte[2];
            // 0xFF in `PortaSeriale` means there is no usable port. The method returns false
            // without reading.
            if (PortaSeriale == 0xFF) return false;
            // Reads two bytes from panel memory at `mappaRam.iep_paese`.
            ret = read_d_d(DatiRicevuti, 2, mappaRam.iep_paese, 2, (byte)0xFF, 0, PortaSeriale);
            if (ret == 0)
            {
                // Low byte first. For example, [0x27,0x00] gives 39.
                LinguaCentrale = (UInt16)((DatiRicevuti[1] << 8) | (DatiRicevuti[0]));
            }
            else
            {
                // The read error code goes to `MessaggioErrore` before false is returned.
                // `LinguaCentrale` is left unchanged.
                MessaggioErrore(ret, 0);
                return false;
            }
            return true;
        }

        private bool IsEspansioneLibera(short Esp)
        {
            bool RetVal = true;
            // Each expansion owns five consecutive terminal slots from 10 + 5*`Esp`. For example,
            // `Esp` 2 checks `Terminali[20..24]`.
            short Idx = Convert.ToInt16(10 + 5 * Esp);
            for (byte i = 0; i < 5; i++)
            {
                // One slot whose `tipo_term` is not 4 makes the expansion count as not free, and
                // the scan stops there.
                if (_ram.Terminali[Idx + i].tipo_term != 4)
                {
                    RetVal = false;
                    break;
                }
            }
            return RetVal;
        }

        public void EliminaTerminale(short IndiceFisico)
        {
            // Only the first 100 indexes have a voice message. Its TTS text becomes string 9063, a
            // space, and the 1-based terminal number; index 7, for example, gives "<string> 8".
            if (IndiceFisico < 100)
                _ram.MessaggiVocali.messaggi[general.DeterminaOrdinaleMsg(35) + IndiceFisico].TTS = myLib.StringheFunct.CercaStringa(9063, _datiglob.StringheGlobali) + ' ' + Convert.ToString(IndiceFisico + 1);
            // Resets the terminal's type, output options, ON and OFF icons, and Contact ID number.
            // The Contact ID is 1-based, so index 7 gets 8.
            _ram.Terminali[IndiceFisico].tipo_term = (byte)general.MorsettoTipo.Inutilizzato;
            _ram.VettoreAltreOpzioniUscite[IndiceFisico] = 0;
            _ram.VettoreIconeUscite_ON[IndiceFisico] = (byte)general.IconeID.ICONA_ERRORE;
            _ram.VettoreIconeUscite_OFF[IndiceFisico] = (byte)general.IconeID.ICONA_OK;
            _ram.VettoreContactIDTerminaliFisici[IndiceFisico] = Convert.ToUInt16(IndiceFisico + 1);
            //Esclusione uscite dalle eventuali attivazioni dimmer
            for (int i = 0; i < _ram.uscite_dimmer_eventi.Length; i++)
            {
                // Every dimmer event entry that points to this output is marked invalid with 255,
                // and its value is set to 0.
                for (int j = 0; j < _ram.uscite_dimmer_eventi[i].out_dimm_evt.Length; j++)
                {
                    if (_ram.uscite_dimmer_eventi[i].out_dimm_evt[j].uscita == IndiceFisico)
                    {
                        _ram.uscite_dimmer_eventi[i].out_dimm_evt[j].uscita = 255;//Elemento non valido
                        _ram.uscite_dimmer_eventi[i].out_dimm_evt[j].valore = 0;
                    }
                }
            }
            //Esclusione line uscite da eventuali link con evento 4
            for (int k = 0; k < _ram.evento4.Length; k++)
            {
                // Only `evento4` entries of macro types 2, 3, 4, 5, 12 or 13 use `macro_param` as
                // an output index. Those pointing to this output have type and parameter cleared
                // to 0.
                if (_ram.evento4[k].macro_type == 4 || _ram.evento4[k].macro_type == 5 || _ram.evento4[k].macro_type == 2
                    || _ram.evento4[k].macro_type == 3 || _ram.evento4[k].macro_type == 12 || _ram.evento4[k].macro_type == 13)
                {
                    if (_ram.evento4[k].macro_param == IndiceFisico)
                    {
                        _ram.evento4[k].macro_type = 0;
                        _ram.evento4[k].macro_param = 0;
                    }
                }
            }
        }

        public bool RimuoviSensoreDaConf(short numDisp)
        {
            bool RetVal = true;
            short dev = 0;
            short Exp = 0;
            short dev_n_system = 0;
            short ValoreTempo = 0;
            // The timing fields for a sensor are in the `Zone` entry offset by
            // `MAX_NUM_TERMINALI_LOGICI` from the sensor's own index.
            ValoreTempo = (System.Convert.ToInt16(numDisp + general.MAX_NUM_TERMINALI_LOGICI));
            // Fills `dev` with the device type at `numDisp` and `Exp` with its expansion number,
            // based on the client's firmware and model.
            general.Trova_Device_OrdDevice_Corrispondente(_cliente.Firmware, System.Convert.ToByte(_cliente.Modello), numDisp, ref dev, ref Exp, ref dev_n_system);
            // Only a sensor is removed. For any other device type, nothing changes and the method
            // still returns true.
            if (dev == (byte)general.MorsettoTipo.Sensore)
            {
                // `EliminaTerminale` runs first, so `IsEspansioneLibera` below already sees this
                // slot's new `tipo_term`.
                EliminaTerminale(numDisp);
                general.ImpostaNibble(0, ref _ram.prg_generic_term[numDisp].type_amp, 0);
                _ram.Zone[numDisp].opzioni = 0;
                _ram.prg_generic_term[numDisp].sensitivity = 0;
                // Clears the pulse count, duration and sensitivity in the offset `Zone` entry.
                _ram.Zone[ValoreTempo].impulsi = 0;
                _ram.Zone[ValoreTempo].durata = 0;
                _ram.Zone[ValoreTempo].sensibilita = 0;

                // When all five slots of the expansion are free, bit `Exp` is cleared in both the
                // enabled mask and the present mask.
                if (IsEspansioneLibera(Exp))
                {
                    //Tolgo il bit dell'espanzione abilitata
                    myLib.general.SetBit_Array(ref _ram.exp_wireless.abilitati, Convert.ToByte(Exp), false);
                    //Tolgo il bit dell'espansione presente
                    myLib.general.SetBit_Array(ref _ram.DevPresenti.Expander, Convert.ToByte(Exp), false);

                }
            }
            // Always true; no path here sets false.
            return RetVal;
        }

        public bool NebbiogeniRealTime(Byte NumeroNebbiogeno, ref Living_Monitoring_NEW.InfoDevices_Nebbiogeno Info)
        {
            byte[] DatiRicevuti = null;
            Byte[] op_bytes;
            int BuffLength = 0;
            Byte[] stato = null;
            bool bRetVal = false;
            byte[] Firmware = new byte[4];
            double VoltageMv = 0;

            // 0xFF in `PortaSeriale` means no port, and the method returns before any exchange.
            if (PortaSeriale == 0xFF) return false;
            try
            {
                if (ApriConnessione() == 0)
                {
                    // Request and reply are 128 bytes. The request has byte 6 = 3 and byte 8 = the
                    // device number, and every other byte is 0.
                    BuffLength = 128;
                    DatiRicevuti = new byte[BuffLength];
                    stato = new Byte[BuffLength];
                    if (_DatiSeriale.TipoComm == (int)globaldef.globaldatatype.CommType.USB)
                    {
                        op_bytes = new Byte[BuffLength];//BUS_PACKET_CMD_STATUS
                        op_bytes[6] = 3;//EHM_GET_FW
                        op_bytes[8] = NumeroNebbiogeno;
                        // On the cloud path, the reply is copied into `stato` so that both paths
                        // are decoded by the same code below.
                        if (new MyCloud().PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud,
                            (byte)globaldef.globaldatatype.RawCommand.RAW_COMMAND_TEMPRZ, BuffLength, op_bytes, ref DatiRicevuti, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud,
                            _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]) == 0)
                        {
                            for (byte i = 0; i < BuffLength; i++)
                            {
                                stato[i] = DatiRicevuti[i];
                            }
                            bRetVal = true;
                        }
                        else
                            bRetVal = false;
                    }
                    else
                    {
                        op_bytes = new Byte[BuffLength];
                        op_bytes[6] = 3;//EHM_GET_FW
                        op_bytes[8] = NumeroNebbiogeno;
                        // `gen_command` returns the reply in `op_bytes`, which is then copied into
                        // `stato`.
                        if (gen_command(op_bytes, 3) == 0)
                        {
                            for (byte i = 0; i < BuffLength; i++)
                            {
                                stato[i] = op_bytes[i];
                                bRetVal = true;
                            }
                        }
                        else
                            bRetVal = false;
                    }
                }
                else
                {
                    bRetVal = false;
                }
                // `ChiudiPorta` is called on every path inside the try, including when
                // `ApriConnessione` failed.
                ChiudiPorta();
                if (bRetVal == true)
                {
                    // Reply layout: fault bytes 16 to 18, liquid level 20, temperature 21, model
                    // 22, signal 27, voltage 28-29, ASCII firmware 30 to 33, device type 34.
                    Info.Guasti.guasto1 = stato[16];
                    Info.Guasti.guasto2 = stato[17];
                    Info.Guasti.guasto3 = stato[18];
                    Info.LivelloLiquido = stato[20].ToString() ?? "";
                    // The temperature byte is multiplied by 5. For example, 9 gives "45".
                    Info.Temperatura = (stato[21] * 5).ToString() ?? "";
                    Info.Modello = stato[22];
                    Info.LivelloSegnale = stato[27];
                    // The voltage is read with `BitConverter`, so byte order follows the machine,
                    // and divided by 1000. On a little-endian machine [0xD4,0x30] = 12500 gives
                    // "12.50 V", with the culture's decimal separator.
                    VoltageMv = (Convert.ToDouble(BitConverter.ToUInt16(stato, 28)) / 1000);
                    Info.Voltage = VoltageMv.ToString("0.00") + " V";
                    for (int i = 0; i < 4; i++)
                        Firmware[i] = stato[(30 + i)];
                    Info.FW = System.Text.Encoding.ASCII.GetString(Firmware);
                    Info.TipoDispositivo = stato[34];
                }
            }
            catch
            {
                bRetVal = false;
            }
            return bRetVal;
        }

        public bool EseguiComando_Spruzzo_Reset_Serbatorio(byte Device, byte num_dev, byte comandoMonitoraggio)
        {
            int ret = 0;
            // 526 bytes is room for the 14-byte prefix plus a 512-byte block, so the local reply
            // fits in the same buffer.
            Byte[] stato = new Byte[526];
            byte[] DatiRicevuti = null;
            bool bRetVal = false;
            try
            {
                //N_DEV
                stato[0] = Device;
                stato[1] = num_dev;
                stato[2] = 0xfe;//BUS_COMMAND
                stato[3] = 0xff;//BUS_ADDRESS_DEST
                //STATO PRESENZA 
                stato[4] = 0x12;
                stato[5] = 0x00;
                stato[6] = 0x10;
                stato[7] = 0x00;
                stato[8] = 0x20;
                stato[9] = 0x4E;//Random
                stato[10] = 0x00;
                stato[11] = 0x00;
                stato[12] = 0x02;//Sottorete
                stato[13] = 0x00;

                //Esecuzione comando
                stato[14] = comandoMonitoraggio;//0x03 Spruzzo - 0x01 Reset Serbatoio
                // After the command byte at 14, bytes 15 to 31 are zero except byte 30, which is
                // 0x05.
                stato[15] = 0x00;
                stato[16] = 0x00;
                stato[17] = 0x00;
                stato[18] = 0x00;
                stato[19] = 0x00;
                stato[20] = 0x00;
                stato[21] = 0x00;
                stato[22] = 0x00;
                stato[23] = 0x00;
                stato[24] = 0x00;
                stato[25] = 0x00;
                stato[26] = 0x00;
                stato[27] = 0x00;
                stato[28] = 0x00;
                stato[29] = 0x00;
                stato[30] = 0x05;
                stato[31] = 0x00;

                // If `ApriConnessione` fails, nothing is sent and no message is shown, and the
                // method returns false.
                if (ApriConnessione() == 0)
                {
                    if (_DatiSeriale.TipoComm == (int)globaldef.globaldatatype.CommType.USB)
                    {
                        // The cloud path sends only the 32 command bytes and reads status from
                        // reply byte 0.
                        stato = new Byte[32];
                        stato[0] = Device;
                        stato[1] = num_dev;
                        stato[2] = 0xfe;//BUS_COMMAND
                        stato[3] = 0xff;//BUS_ADDRESS_DEST
                        //STATO PRESENZA 
                        stato[4] = 0x12;
                        stato[5] = 0x00;
                        stato[6] = 0x10;
                        stato[7] = 0x00;
                        stato[8] = 0x20;
                        stato[9] = 0x4E;//Random
                        stato[10] = 0x00;
                        stato[11] = 0x00;
                        stato[12] = 0x02;//Sottorete
                        stato[13] = 0x00;

                        //Esecuzione comando
                        stato[14] = comandoMonitoraggio;//0x03 Spruzzo - 0x01 Reset Serbatoio
                        stato[15] = 0x00;
                        stato[16] = 0x00;
                        stato[17] = 0x00;
                        stato[18] = 0x00;
                        stato[19] = 0x00;
                        stato[20] = 0x00;
                        stato[21] = 0x00;
                        stato[22] = 0x00;
                        stato[23] = 0x00;
                        stato[24] = 0x00;
                        stato[25] = 0x00;
                        stato[26] = 0x00;
                        stato[27] = 0x00;
                        stato[28] = 0x00;
                        stato[29] = 0x00;
                        stato[30] = 0x05;
                        stato[31] = 0x00;
                        ret = 519;
                        DatiRicevuti = new byte[ret];
                        if (new MyCloud().PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud,
                            (byte)globaldef.globaldatatype.RawCommand.BUS_CMD_DATA, ret, stato, ref DatiRicevuti, _DatiSeriale.IDCentraleCloud,ref _datiglob.HandleCloud, _datiglob.ClientIDCloud,
                            _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]) == 0 && DatiRicevuti[0] == 0)
                        {
                            bRetVal = true;
                        }
                        else
                        {
                            // This message is shown when either `PrimeCommand` fails or the status
                            // byte is not zero, using whatever `DatiRicevuti[0]` holds.
                            MessageBoxComandoSpruzzoOResetSerbatorio(DatiRicevuti[0]);
                            bRetVal = false;
                        }
                    }
                    else
                    {
                        // Local path: a failure shows the message for `stato[0]`, and the port is
                        // closed after the exchange in both cases.
                        if (bus_adv(stato, 3) == 0 && stato[0] == 0)
                        {
                            bRetVal = true;
                        }
                        else
                        {
                            MessageBoxComandoSpruzzoOResetSerbatorio(stato[0]);
                            bRetVal = false;
                        }
                        close_port();
                    }
                }
            }
            catch
            {
                bRetVal = false;
            }
            return bRetVal;
        }

        private void MessageBoxComandoSpruzzoOResetSerbatorio(byte errore)
        {
            // Only codes 1, 2 and 3 show a warning. Any other code, 0 included, shows nothing.
            switch (errore)
            {
                case 1:
                    //30190 Non è stata comandata la funzione
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(30190, _datiglob.StringheGlobali, 173), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    break;
                case 2:
                    //30190 Non è stata comandata la funzione - PERCHE ERRORI
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(30190, _datiglob.StringheGlobali, 174), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    break;
                case 3:
                    //30190 Non è stata comandata la funzione - PERCHE MEMORIA ESAURITA
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(30190, _datiglob.StringheGlobali, 175), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    break;
            }
        }

        #region Configurazioni PrimeLAN

        public bool LeggiParametriPrimeLANPrimeX(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte ret = 0xFF;
            byte[] DatiRicevuti = new byte[80];
            // 0xFF in `PortaSeriale` means no port, and the method returns false before the
            // progress bar is shown.
            if (PortaSeriale == 0xFF) return false;
            pb1.Visible = true;
            pb1.Minimum = 0;
            // Four steps: the read, the key copy, one step with no work of its own, and the
            // decode.
            pb1.Maximum = 4; // num totale elementi
            pb1.Value = 0;
            // Reads the 80-byte WebAPI configuration block from panel memory.
            ret = read_d_d(DatiRicevuti, 80, mappaRam.exf_webapi_config, 80, 0xFF, 0, PortaSeriale); //sarebbe EXF_WEBAPI_CONFIG_SIZE
            pb1.Value++;
            // Bytes 0 to 35 are the API key. They are copied before the read result is checked,
            // but are used only on success.
            byte[] TMP1 = new byte[36];//sarebbe WEBAPI_KEY_SIZE
            for (int i = 0; i < TMP1.Length; i++)
            {
                TMP1[i] = DatiRicevuti[i];
            }
            pb1.Value++;
            pb1.Value++;
            // Only a successful read updates `_ram`. Bytes 36 and 37 are not read.
            if (ret == 0)
            {
                _ram.Servizi.WebAPI.ApiKey = MyGetString(TMP1);
                _ram.Servizi.WebAPI.Enabled = Convert.ToBoolean(DatiRicevuti[38]);
                _ram.Servizi.WebAPI.isDisabilitatoDisarmo = Convert.ToBoolean(DatiRicevuti[39]);
                _ram.Servizi.WebAPI.isMacAuth = Convert.ToBoolean(DatiRicevuti[40]);
                _ram.Servizi.WebAPI.isIPAuth = Convert.ToBoolean(DatiRicevuti[41]);
                // `CodeApiKey` is read with `BitConverter` from bytes 42-43. The port comes from
                // bytes 44-45, low byte first; for example, [0x90,0x1F] gives "8080".
                _ram.Servizi.WebAPI.CodeApiKey = BitConverter.ToUInt16(DatiRicevuti, 42);
                _ram.Servizi.WebAPI.WebServerPort = Convert.ToString(DatiRicevuti[44] + (DatiRicevuti[45] << 8));
                pb1.Value++;
            }
            else
            {
                // A failed read reports through `MessaggioErrore` with fixed codes rather than the
                // read result, and hides the progress bar.
                MessaggioErrore(1, 0);
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;
        }

        public bool ScriviParametriPrimeLANPrimeX(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {           
            byte ret = 0xFF;
            byte[] DatiRicevuti = new byte[80];
            // 0xFF in `PortaSeriale` means no port, and the method returns false before anything
            // is read or written.
            if (PortaSeriale == 0xFF) return false;
            pb1.Visible = true;
            pb1.Minimum = 0;
            // Eleven steps, matching the eleven `Value++` increments below.
            pb1.Maximum = 11; // num totale elementi
            pb1.Value = 0;
                // If the read failed, nothing is written and the method reports failure.
                pb1.Value = 0;
                //LEGGO PER NON PERDERE DATI 4 BYTE DI CONFIG CLOUD
                byte ret1 = read_d_d(DatiRicevuti, 80, mappaRam.exf_webapi_config, 80, 0xFF, 0, PortaSeriale); //sarebbe EXF_WEBAPI_CONFIG_SIZE
                pb1.Value++;
                // The key bytes from `MyGetBytes` overwrite the block from offset 0.
                MyGetBytes(_ram.Servizi.WebAPI.ApiKey).CopyTo(DatiRicevuti, 0);
                pb1.Value++;
                DatiRicevuti[38] = Convert.ToByte(_ram.Servizi.WebAPI.Enabled);
                pb1.Value++;
                DatiRicevuti[39] = Convert.ToByte(_ram.Servizi.WebAPI.isDisabilitatoDisarmo);
                pb1.Value++;
                DatiRicevuti[40] = Convert.ToByte(_ram.Servizi.WebAPI.isMacAuth);
                pb1.Value++;
                DatiRicevuti[41] = Convert.ToByte(_ram.Servizi.WebAPI.isIPAuth);
                pb1.Value++;
                // `CodeApiKey` is written low byte first to bytes 42-43, matching the layout that
                // `LeggiParametriPrimeLANPrimeX` reads.
                DatiRicevuti[42] = (byte)_ram.Servizi.WebAPI.CodeApiKey;
                pb1.Value++;
                DatiRicevuti[43] = (byte)(_ram.Servizi.WebAPI.CodeApiKey >> 8);
                pb1.Value++;
                // The port string is parsed as an integer and stored low byte first. For example,
                // "8080" = 0x1F90 gives [44]=0x90, [45]=0x1F.
                DatiRicevuti[44] = (byte)Convert.ToInt32(_ram.Servizi.WebAPI.WebServerPort);
                pb1.Value++;
                DatiRicevuti[45] = (byte)(Convert.ToInt32(_ram.Servizi.WebAPI.WebServerPort) >> 8);
                pb1.Value++;
                if (ret1 == 0)
                    ret = write_d_d(DatiRicevuti, 80, mappaRam.exf_webapi_config, 80, 0xFF, 0, PortaSeriale);
                pb1.Value++;

            // True only when both the read and the write returned 0. Any other result shows the
            // write error and returns false.
            if (ret == 0 & ret1 == 0)
            {
                pb1.Visible = false;
                return true;
            }
            pb1.Visible = false;
            MessaggioErrore(1, 1);//Scrittura della richiesta [...]
            return false;
        }

        public bool ResetWhiteListMACPrimeLANPrimeX(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte ret = 0xFF;
            // The 1002-byte whitelist block: bytes 0 to 599 are cleared by this method, and bytes
            // 600 to 999 by `ResetWhiteListIPPrimeLANPrimeX`. Bytes 1000 and 1001 are single bytes
            // that each method sets to 0.
            byte[] DatiRicevuti = new byte[1002];
            byte[] mac_define_ind = new byte[600];
            if (PortaSeriale == 0xFF) return false;
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 4; // num totale elementi
            pb1.Value = 0;

            // The block is read first, so the IP area and byte 1001 are written back unchanged.
            pb1.Value = 0;
            //LEGGO PER NON PERDERE DATI 2 BYTE DI CONFIG 
            byte retLettura = read_d_d(DatiRicevuti, 1002, mappaRam.exf_webapi_white_list, 1002, 0xFF, 0, PortaSeriale);
            pb1.Value++;
            // 600 zero bytes clear the MAC area at offsets 0 to 599.
            mac_define_ind.CopyTo(DatiRicevuti, 0);
            pb1.Value++;
            DatiRicevuti[1000] = 0;
            pb1.Value++;
            // The write is sent whatever the read returned. Success needs both to return 0.
            ret = write_d_d(DatiRicevuti, 1002, mappaRam.exf_webapi_white_list, 1002, 0xFF, 0, PortaSeriale);
            pb1.Value++;

            if (retLettura == 0 & ret == 0)
            {
                pb1.Visible = false;
                return true;
            }
            pb1.Visible = false;
            MessaggioErrore(1, 1);//Scrittura della richiesta [...]
            return false;
        }

        public bool ResetWhiteListIPPrimeLANPrimeX(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte ret = 0xFF;
            byte[] DatiRicevuti = new byte[1002];
            byte[] ip_define_ind = new byte[400];
            if (PortaSeriale == 0xFF) return false;
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 4; // num totale elementi
            pb1.Value = 0;
            // The block is read first, so the MAC area and byte 1000 are written back unchanged.
            pb1.Value = 0;
            //LEGGO PER NON PERDERE DATI 2 BYTE DI CONFIG 
            byte retLettura = read_d_d(DatiRicevuti, 1002, mappaRam.exf_webapi_white_list, 1002, 0xFF, 0, PortaSeriale);
            pb1.Value++;
            // 400 zero bytes clear offsets 600 to 999.
            ip_define_ind.CopyTo(DatiRicevuti, 600);
            pb1.Value++;
            // Byte 1001 is set to 0, as byte 1000 is by the MAC reset. The write follows whatever
            // the read returned, and success needs both to return 0.
            DatiRicevuti[1001] = 0;
            pb1.Value++;
            ret = write_d_d(DatiRicevuti, 1002, mappaRam.exf_webapi_white_list, 1002, 0xFF, 0, PortaSeriale);
            pb1.Value++;

            if (retLettura == 0 & ret == 0)
            {
                pb1.Visible = false;
                return true;
            }
            pb1.Visible = false;
            MessaggioErrore(1, 1);//Scrittura della richiesta [...]
            return false;
        }

        #endregion
    }
}
