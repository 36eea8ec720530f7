/*
 * Reads and writes a control panel's Wi-Fi settings, drives its Wi-Fi module with AT commands, and
 * runs the checks made before a programming session. Memory blocks move through read_d_d and
 * write_d_d at addresses taken from mappaRam, usually as read-modify-write so untouched bytes keep
 * the panel's values. AT work opens a command session with WIFI_COMMAND_ENTER, then sends commands
 * through WIFI_COMMAND_EXECUTE, whose reply frame holds a little-endian text length in bytes 2-3
 * and the text from byte 8. Status checks use the cloud PrimeCommand when _DatiSeriale.TipoComm is
 * 4 and a serial read otherwise. VerificaRevisione must run before the other reads because it can
 * re-initialise mappaRam.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using Infragistics.Win.UltraWinDataSource;

using globaldef;
using IxraVex;
using myLib;
using Personal;

namespace Centrale6
{
    public partial class Comm
    {
        /// <summary>
        /// Reads the 218-byte Wi-Fi block into _ram.PrgWIFI and returns true only when the read
        /// succeeds; on failure it shows the error and leaves PrgWIFI as it was.
        /// </summary>
        public bool LeggiWIFI(ref general.Tag_RAM_Globale _ram)
        {
            byte ucErrore = 255;
            byte[] buffer = new byte[218];
            
            // The block is laid out as SSID at 0-99, password at 100-149, security text at
            // 200-203, BSSID bytes from 204 and power at 216-217; bytes 150-199 are not decoded
            // here.
            ucErrore = this.read_d_d(buffer, 218, this.mappaRam.exf_prg_wifi, 218, 255, 0, this.PortaSeriale);
            if (ucErrore == 0)
            {
                // Text fields are fixed-width and NUL-padded on the panel, so the NULs are removed
                // before trimming; an all-NUL field yields an empty string.
                _ram.PrgWIFI.ssid_name = myLib.general.GetString(buffer, 0, 100).Replace("\0", "").Trim();
                _ram.PrgWIFI.password = myLib.general.GetString(buffer, 100, 50).Replace("\0", "").Trim();
                _ram.PrgWIFI.sicurezza = myLib.general.GetString(buffer, 200, 4).Replace("\0", "").Trim();
                // The number of bytes copied is set by the length of the bssid array, starting at
                // offset 204.
                for (int j = 0; j < _ram.PrgWIFI.bssid.Length; j++)
                {
                    _ram.PrgWIFI.bssid[j] = buffer[204 + j];
                }
                // Power is stored little-endian: buffer[216]=0x10 and buffer[217]=0x01 give 0x0110
                // = 272.
                _ram.PrgWIFI.power = (ushort)(buffer[216] + (buffer[217] << 8));
            }
            else
            {
                // The second argument to MessaggioErrore is 0 here, as in most callers in this
                // file; AttivzioneWIFI passes 1.
                this.MessaggioErrore(ucErrore, 0);
                return false;
            }

            return true;
        }
        /// <summary>
        /// Writes SSID, password and BSSID back to the panel's Wi-Fi block, using the layout
        /// described in LeggiWIFI.
        /// </summary>
        public bool ScriviWIFI(general.Tag_RAM_Globale _ram)
        {
            byte ucErrore = 255;
            byte[] buffer = new byte[218];
            System.Text.Encoding ascii = new System.Text.ASCIIEncoding();
            
            // The current block is read first so that bytes this method does not set, such as
            // 150-199 and the power word at 216-217, are written back unchanged.
            ucErrore = this.read_d_d(buffer, 218, this.mappaRam.exf_prg_wifi, 218, 255, 0, this.PortaSeriale);
            
            if (ucErrore == 0)
            {
                // Padding to the full field width with NULs lets GetBytes always copy exactly 100
                // characters; a longer SSID is cut to its first 100, since only that many
                // characters are encoded.
                _ram.PrgWIFI.ssid_name = _ram.PrgWIFI.ssid_name.PadRight(100, '\0');
                _ram.PrgWIFI.password = _ram.PrgWIFI.password.PadRight(50, '\0');
                
                // ASCIIEncoding replaces any non-ASCII character with '?', so each character takes
                // exactly one byte and the field sizes hold.
                ascii.GetBytes(_ram.PrgWIFI.ssid_name, 0, 100, buffer, 0);
                ascii.GetBytes(_ram.PrgWIFI.password, 0, 50, buffer, 100);
                
                // The four security bytes are always set to 255 on write, whatever value LeggiWIFI
                // read back from them.
                buffer[200] = 255;
                buffer[201] = 255;
                buffer[202] = 255;
                buffer[203] = 255;

                // Only the first bssid.Length - 2 bytes come from the model; the last two BSSID
                // slots in the buffer are set to zero just below.
                for (int j = 0; j < _ram.PrgWIFI.bssid.Length - 2; j++)
                {
                    buffer[204 + j] = _ram.PrgWIFI.bssid[j];
                }
                buffer[204 + _ram.PrgWIFI.bssid.Length - 2] = 0;
                buffer[204 + _ram.PrgWIFI.bssid.Length - 1] = 0;

                // The write result is stored in ucErrore, but the method's return value depends
                // only on the earlier read.
                ucErrore = this.write_d_d(buffer, 218, this.mappaRam.exf_prg_wifi, 218, 255, 0, this.PortaSeriale);
            }
            else
            {
                this.MessaggioErrore(ucErrore, 0);
                return false;
            }

            return true;
        }
        /// <summary>
        /// Joins the Wi-Fi module to a network with AT+CWJAP_CUR, trying up to three times, and
        /// returns true once the reply contains "WIFI CONNECTED".
        /// </summary>
        public bool ChkConnessione_WIFI(String NomeUtente, String Password, String BSSID)
        {
            byte[] buffer = null;
            bool bOK = false;
            Int32 nLen = 0;
            byte byCount = 0;

            System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();

            String sCommando = "";

            ushort uiReceiveTout = 0;

            try
            {
                // When a BSSID is given it is added as a third quoted argument, which ties the
                // join to that access point.
                if (BSSID != "")
                {
                    sCommando = "AT+CWJAP_CUR=\"" + NomeUtente + "\",\"" + Password + "\",\"" + BSSID + "\"\r\n";
                }
                else
                {
                    sCommando = "AT+CWJAP_CUR=\"" + NomeUtente + "\",\"" + Password + "\"\r\n";
                }

                // The value passed to WIFI_COMMAND_EXECUTE is the command's character count,
                // matching the fixed values elsewhere, such as 13 for "AT+CWMODE=1\r\n".
                uiReceiveTout = Convert.ToUInt16(sCommando.Length);

                if (this.WIFI_COMMAND_ENTER())
                {
                    // AT+CWMODE=1 is sent first, and the join loop runs only if that command
                    // succeeds.
                    if (this.WIFI_COMMAND_EXECUTE("AT+CWMODE=1\r\n", 13, ref buffer))
                    {
                        // byCount starts at 0, so there are at most three join attempts; the loop
                        // stops early on the first reply containing "WIFI CONNECTED".
                        while (!bOK && byCount < 3)
                        {
                            nLen = (ushort)((ushort)buffer[2] + ((ushort)buffer[3] << 8));
                            ascii.GetString(buffer, 8, nLen);

                            // Each attempt overwrites buffer with the join reply, and its text
                            // length is read again from bytes 2-3.
                            if (this.WIFI_COMMAND_EXECUTE(sCommando, uiReceiveTout, ref buffer))
                            {
                                nLen = (ushort)((ushort)buffer[2] + ((ushort)buffer[3] << 8));
                                bOK = ascii.GetString(buffer, 8, nLen).Contains("WIFI CONNECTED");
                            }

                            if (!bOK)
                            {
                                // A failed attempt waits 15 seconds before the next one, so three
                                // failures take about 45 seconds plus the final pause below.
                                Thread.Sleep(15000);
                            }

                            byCount++;
                        }
                    }

                    // After the loop there is always a further 15-second wait, whatever the
                    // outcome, whenever the command session was entered.
                    Thread.Sleep(15000);
                }
                else
                {
                    bOK = false;
                }
            }
            catch { };
            
            return bOK;
        }
        /// <summary>
        /// Maps an RSSI in dBm to a coarse percentage through fixed bands. For example, -60 is not
        /// above -55 but is above -62, so it gives 80; exactly -50 falls to the next band and gives
        /// 90; anything at or below -83 gives 10.
        /// </summary>
        private byte ConvertiSignal(short SignalDB)
        {
            byte SignalPerc = 99;

            if (SignalDB > -50)
            {
                SignalPerc = 99;
            }
            else if (SignalDB > -55)
            {
                SignalPerc = 90;
            }
            else if (SignalDB > -62)
            {
                SignalPerc = 80;
            }
            else if (SignalDB > -65)
            {
                SignalPerc = 75;
            }
            else if (SignalDB > -70)
            {
                SignalPerc = 70;
            }
            else if (SignalDB > -74)
            {
                SignalPerc = 60;
            }
            else if (SignalDB > -79)
            {
                SignalPerc = 45;
            }
            else if (SignalDB > -83)
            {
                SignalPerc = 30;
            }
            else
            {
                SignalPerc = 10;
            }

            return SignalPerc;
        }
        /// <summary>
        /// Turns the panel's Wi-Fi on or off by setting bit 7 of byte 5 in the 6-byte options
        /// block.
        /// </summary>
        public bool AttivzioneWIFI(bool mode)
        {
            byte errorcode = 0xff;
            byte[] buffer = new byte[0x06];

            // The whole 6-byte block is read and written back so the other option bits stay as the
            // panel had them.
            errorcode = this.read_d_d(buffer, (ushort)0x06, this.mappaRam.eep_options, (ushort)0x06, (byte)0xff, (byte)0x00, (byte)this.PortaSeriale);
            if (errorcode == 0)
            {
                buffer[0x05] = myLib.general.SetBit(buffer[0x05], 7, mode);
                errorcode = this.write_d_d(buffer, (ushort)0x06, this.mappaRam.eep_options, (ushort)0x06, (byte)0xff, (byte)0x00, (byte)this.PortaSeriale);
            }
            // errorcode holds the read error if the read failed, or otherwise the write error, so
            // one check covers both steps.
            if (errorcode == 0)
            {
                return true;
            }
            this.MessaggioErrore(errorcode, 1);
            return false;
        }
        /// <summary>
        /// Scans for visible networks with AT+CWLAP and rebuilds _ram.reti_WIFI from the reply.
        /// When command mode cannot be entered and bStart is set, the user may be offered to enable
        /// Wi-Fi on the panel.
        /// </summary>
        public bool GetReti_WIFI(bool bStart, ref general.Tag_RAM_Globale _ram)
        {
            byte[] buffer = null;
            bool bOK = true;
            Int32 nLen = 0;
            Int32 nRetiTrovate = 0;
            Int32 nRetiTrattate = 0;
            String sBuff = "";

            String[] sSplit = null;
            String[] sSp1 = null;

            ushort handle = 0;

            System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
            
            try
            {
                // This overload reports a handle value through its ref argument; the else branch
                // below reacts to the value 4.
                if (this.WIFI_COMMAND_ENTER(ref handle, 50000, 20000))
                {
                    // The second argument, 10, is the character count of "AT+CWLAP\r\n".
                    if (this.WIFI_COMMAND_EXECUTE("AT+CWLAP\r\n", 10, ref buffer, 8000, 20000))
                    {
                        // The text length is little-endian in bytes 2-3 and the text starts at
                        // byte 8: bytes 0x20, 0x00 give 32 characters.
                        nLen = (ushort)((ushort)buffer[2] + ((ushort)buffer[3] << 8));
                        sBuff = ascii.GetString(buffer, 8, nLen);
                        if (sBuff.Contains("+CWLAP:"))
                        {
                            // Splitting on the "+CWLAP:" marker gives one piece per network; the
                            // text before the first marker is usually blank and is ignored by the
                            // non-empty test.
                            sSplit = sBuff.Split(new String[] { "+CWLAP:" }, StringSplitOptions.None);

                            for (int i = 0; i < sSplit.Length; i++)
                            {
                                if (sSplit[i].Trim() != "") nRetiTrovate++;
                            }

                            // The array is sized by the count of non-empty pieces, but only
                            // entries that parse into four fields are filled; any remaining slots
                            // keep their default values.
                            _ram.reti_WIFI = new general.T_Reti_WIFI[nRetiTrovate];

                            for (int i = 0; i < sSplit.Length; i++)
                            {
                                if (sSplit[i].Trim() != "")
                                {
                                    // Parentheses and line breaks become spaces so that a piece
                                    // such as (3,"Casa",-60,"aa:bb:cc:dd:ee:ff") splits cleanly on
                                    // commas.
                                    sSplit[i] = sSplit[i].Replace('(', ' ').Replace(')', ' ').Replace('\n', ' ').Replace('\r', ' ');

                                    sSp1 = sSplit[i].Split(',');

                                    // Only entries with exactly four fields are kept: security,
                                    // SSID, RSSI and MAC. An SSID that contains a comma yields
                                    // more fields, so that network is skipped.
                                    if (sSp1.Length == 4)
                                    {
                                        _ram.reti_WIFI[nRetiTrattate].sicurezza = Convert.ToByte(sSp1[0].Trim());
                                        _ram.reti_WIFI[nRetiTrattate].ssid = sSp1[1].Replace('\"', ' ').Replace('\\', ' ').Trim();
                                        // The RSSI goes through ConvertiSignal, so -60 is stored
                                        // as 80; a non-numeric field throws, and the catch below
                                        // shows the generic message.
                                        _ram.reti_WIFI[nRetiTrattate].signal = ConvertiSignal(Convert.ToInt16(sSp1[2].Trim()));
                                        // "OK" is removed from the MAC field because the module's
                                        // final OK can follow the last network in the same piece.
                                        _ram.reti_WIFI[nRetiTrattate].mac_ap = sSp1[3].Replace('\"', ' ').Replace('\\', ' ').Replace("OK", " ").Trim();
                                        
                                        nRetiTrattate += 1;
                                    }
                                }                                
                            }

                        }
                        else
                        {
                            MessageBox.Show(StringheFunct.CercaStringa(30096, _datiglob.StringheGlobali, 113));
                        }
                    }                    
                }
                else
                {
                    // When handle is 4 on a starting call, the user is asked whether to enable
                    // Wi-Fi; any other case shows the generic message.
                    if (handle == 4 && bStart)
                    {
                        if(MessageBox.Show(StringheFunct.CercaStringa(30105, _datiglob.StringheGlobali, 125), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // Programming mode is switched on around the options write, and it is
                            // switched off again only if AttivzioneWIFI succeeds.
                            this.Programmazione_ON_OFF("ON");
                            if(this.AttivzioneWIFI(true))
                            {
                                this.Programmazione_ON_OFF("OFF");
                            }
                        }
                    }
                    else
                    { 
                        MessageBox.Show(StringheFunct.CercaStringa(30096, _datiglob.StringheGlobali, 113));
                    }

                    // bOK becomes false only in this branch, where command mode could not be
                    // entered.
                    bOK = false;
                }
            }
            catch
            {
                MessageBox.Show(StringheFunct.CercaStringa(30096, _datiglob.StringheGlobali, 113));
            };

            return bOK;
        }
        /// <summary>
        /// Queries the network the module is joined to and returns its SSID, BSSID, channel and
        /// RSSI through the ref arguments, with quotes and backslashes removed.
        /// </summary>
        public bool GetInfoReteConnessa_WIFI(ref string ssid, ref string bssid, ref string channel, ref string rssi)
        {
            byte[] buffer = null;
            bool bOK = true;
            Int32 nLen = 0;
            String[] sSplit = null;

            System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
            ushort handle = 0;
            
            try
            {
                // Uses the same session entry and timeout values as GetReti_WIFI.
                if (this.WIFI_COMMAND_ENTER(ref handle, 50000, 20000))
                {
                    if (this.WIFI_COMMAND_EXECUTE("AT+CWJAP_CUR?\r\n", 15, ref buffer, 8000, 20000))
                    {
                        nLen = (ushort)((ushort)buffer[2] + ((ushort)buffer[3] << 8));
                        // Once the "+CWJAP_CUR:" prefix is removed, the reply splits on commas.
                        // For example, "Casa","aa:bb:cc:dd:ee:ff",6,-60 gives Casa, the MAC, 6 and
                        // -60.
                        sSplit = ascii.GetString(buffer, 8, nLen).Replace("+CWJAP_CUR:", "").Split(',');
                        
                        if (sSplit.Length > 1)
                        {
                            // The ref outputs are changed only on this path; in every other case
                            // they keep the caller's values.
                            ssid = sSplit[0].Replace("\\", "").Replace("\"", "");
                            bssid = sSplit[1].Replace("\\", "").Replace("\"", "");
                            channel = sSplit[2].Replace("\\", "").Replace("\"", "");
                            rssi = sSplit[3].Replace("\\", "").Replace("\"", "");
                        }
                        else
                        {
                            bOK = false;
                        }
                    }
                }
                else
                {
                    MessageBox.Show(StringheFunct.CercaStringa(30096, _datiglob.StringheGlobali, 113));
                    bOK = false;
                }
            }
            catch
            {
                MessageBox.Show(StringheFunct.CercaStringa(30096, _datiglob.StringheGlobali, 113));
            }

            return bOK;
        }

        /// <summary>
        /// Checks Internet access by having the module open a TCP link with id 2 to sUrl:sPort and
        /// then close it. Returns true only if the reply matches the expected connect text exactly.
        /// </summary>
        public bool TestaConnessioneInternet(String sUrl, String sPort)
        {
            byte[] buffer = null;
            bool bOK = true;
            Int32 nLen = 0;
            String sBuff = "";

            System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
            ushort handle = 0;

            if (this.WIFI_COMMAND_ENTER(ref handle, 50000, 20000))
            {
                // Station mode is set first; if this command fails, no TCP attempt is made, but
                // the session is still exited.
                if(this.WIFI_COMMAND_EXECUTE("AT+CWMODE=1\r\n", 13, ref buffer, 8000, 20000))
                {
                    // The expected reply length 25 + url + port is the exact character count of
                    // the CIPSTART command built here.
                    if (this.WIFI_COMMAND_EXECUTE("AT+CIPSTART=2,\"TCP\",\"" + sUrl + "\"," + sPort + "\r\n", Convert.ToUInt16(25 + sUrl.Length + sPort.Length), ref buffer, 8000, 20000))
                    {
                        nLen = (ushort)((ushort)buffer[2] + ((ushort)buffer[3] << 8));
                        sBuff = ascii.GetString(buffer, 8, nLen).Replace('\n', ' ').Replace('\r', ' ').Trim();
                        
                        // The link is closed whether or not it connected, and the close reply
                        // overwrites buffer after sBuff has already been taken.
                        this.WIFI_COMMAND_EXECUTE("AT+CIPCLOSE=2\r\n", 15, ref buffer, 8000, 20000);

                        // The reply "2,CONNECT\r\n\r\nOK", with CR and LF each turned into a
                        // space, becomes "2,CONNECT    OK", which is why the literal has four
                        // spaces.
                        bOK = sBuff == "2,CONNECT    OK";
                    }
                }

                // The session is always exited once it was entered, followed by a 12-second pause;
                // this method has no try/catch, so exceptions reach the caller.
                this.WIFI_COMMAND_EXIT(8000, 20000);

                Thread.Sleep(12000);
            }
            else
            { 
                bOK = false;
            }

            return bOK;
            
        }
        /// <summary>
        /// Returns false when the connection cannot be opened, when the serial status read fails,
        /// or when the CEN_CB0 flag is set in the system byte. In that last case a message is shown
        /// first.
        /// </summary>
        public bool VerificaPresenzaVox()
        {
            bool bOK = true;
            byte[] dati = new byte[1];
            byte[] buffer = null;
            Int32 nLen = 0;

            if (this.ApriConnessione() == 0)
            {
                if (_DatiSeriale.TipoComm == 4)
                {
                    // Over the cloud the status frame length is built from mappaRam constants. The
                    // cloud branch indexes buffer[ucByteSystem] while the serial branch
                    // below uses ucByteSystem - 1, so the two frames are offset by one byte.
                    nLen = mappaRam.k_cb + ((mappaRam.N_CODCENTRIPRI - 1) * general.AUSMAX + 1) + general.N_CENTRALIVOCALI - 1;
                    buffer = new byte[nLen];

                    new MyCloud().PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, 13, nLen, dati, ref buffer, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);

                    if (myLib.general.IsBitSet(buffer[mappaRam.ucByteSystem], mappaRam.ucSysFLAG_CEN_CB0))
                    {
                        MessageBox.Show(StringheFunct.CercaStringa(9397, _datiglob.StringheGlobali)); bOK = false;
                    }
                }
                else
                {
                    // The serial status frame is read into a 54-byte buffer.
                    buffer = new byte[54];
                    if (read_status(buffer, 3) == 0)
                    {
                        if (myLib.general.IsBitSet(buffer[mappaRam.ucByteSystem - 1], mappaRam.ucSysFLAG_CEN_CB0))
                        {
                            MessageBox.Show(StringheFunct.CercaStringa(9397, _datiglob.StringheGlobali)); bOK = false;
                        }
                    }
                    else
                    {
                        bOK = false;
                    }
                }
            }
            else
            {
                bOK = false;
            }

            return bOK;
        }

        /// <summary>
        /// Returns 0 when the status cannot be obtained, 1 when it was read with the
        /// BIDIREZIONALE_OK flag clear, and 2 when that flag is set.
        /// </summary>
        public byte VerificaPresenzaPrimelan()
        {
            byte byPresenzaPrimelan = 0;
            byte[] dati = new byte[1];
            byte[] buffer = null;
            Int32 nLen = 0;

            Personal.personalSettings _LocalSettings = new Personal.personalSettings();

            if (this.ApriConnessione() == 0)
            {
                // Cloud URLs come from a new personalSettings instance here, while most other
                // cloud checks in this file use _MyPers.
                if (_DatiSeriale.TipoComm == 4)
                {
                    nLen = mappaRam.k_numremoti + ((mappaRam.n_max_ATS - 1) * general.AUSMAX + 1) + (mappaRam.n_max_set - 1) + mappaRam.setCustomTime2;
                    buffer = new byte[nLen];

                    if (new MyCloud().PrimeCommand(_LocalSettings.prime_Url_Api_Cloud, _LocalSettings.prime_Url_Data_Cloud, 13, nLen, dati, ref buffer, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]) == 0)
                    {
                        // The cloud reply is used only when PrimeCommand returns 0; otherwise the
                        // result stays 0.
                        byPresenzaPrimelan = (byte)(myLib.general.IsBitSet(buffer[mappaRam.ucByteSystem], mappaRam.ucSysFLAG_BIDIREZIONALE_OK) ? 2 : 1);
                    }
                    else
                    {
                        byPresenzaPrimelan = 0;
                    }
                }
                else
                { 
                    // The serial status uses the one-byte-lower system index, as in
                    // VerificaPresenzaVox.
                    buffer = new byte[54];
                    
                    if (read_status(buffer, 3) == 0)
                    {
                        byPresenzaPrimelan = (byte)(myLib.general.IsBitSet(buffer[mappaRam.ucByteSystem - 1], mappaRam.ucSysFLAG_BIDIREZIONALE_OK) ? 2 : 1);
                    }
                    else
                    {
                        byPresenzaPrimelan = 0;
                    }
                }
            }
            else
            {
                byPresenzaPrimelan = 0;
            }

            return byPresenzaPrimelan;
        }
        /// <summary>
        /// Returns false and shows message 9396 when bit 6 of the system byte is set; a failed
        /// connection shows message 9327.
        /// </summary>
        public bool VerificaStatoCentraleLogger()
        {
             bool bOK = true;
             byte[] dati = new byte[1];
             byte[] buffer = null;
             Int32 nLen = 0;

            if (this.ApriConnessione() == 0)
            {
                if (_DatiSeriale.TipoComm == 0x04)
                {
                    nLen = mappaRam.k_cb + ((mappaRam.N_CODCENTRIPRI - 1) * general.AUSMAX + 1) + general.N_CENTRALIVOCALI - 1;
                    buffer = new byte[nLen];

                    new MyCloud().PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, 13, nLen, dati, ref buffer, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);

                    // The cloud frame length is built the same way as in VerificaPresenzaVox, and
                    // bit 6 is checked at ucByteSystem without the minus-one offset.
                    if (myLib.general.IsBitSet(buffer[mappaRam.ucByteSystem], 6))
                    { this.Messaggio(StringheFunct.CercaStringa(9396, _datiglob.StringheGlobali)); bOK = false; }
                }

                else
                {
                    // The serial status here uses a 53-byte buffer and index ucByteSystem - 1.
                    buffer = new byte[53];
                    if (read_status(buffer, 3) == 0)
                    {
                        if (myLib.general.IsBitSet(buffer[mappaRam.ucByteSystem - 1], 6))
                        { this.Messaggio(StringheFunct.CercaStringa(9396, _datiglob.StringheGlobali)); bOK = false; }
                    }
                    else
                    {
                        bOK = false;
                    }
                }
            }
            else
            {
                this.Messaggio(StringheFunct.CercaStringa(9327, _datiglob.StringheGlobali)); bOK = false;
            }
            
            return bOK;
        }
        /// <summary>
        /// Returns true only if the status is read and the DISINSERITA flag is clear. Any failure
        /// gives false without a message.
        /// </summary>
        public bool VerificaAreeInserite()
        {
            // Starting at false means a failed connection or serial read counts as "not armed".
            bool bOK = false ;
            byte[] dati = new byte[1];
            byte[] buffer = null;
            Int32 nLen = 0;

            if (this.ApriConnessione() == 0)
            {
                if (_DatiSeriale.TipoComm == 4)
                {
                    nLen = mappaRam.k_cb + ((mappaRam.N_CODCENTRIPRI - 1) * general.AUSMAX + 1) + general.N_CENTRALIVOCALI - 1;
                    buffer = new byte[nLen];

                    new MyCloud().PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, 13, nLen, dati, ref buffer, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);

                    bOK = !myLib.general.IsBitSet(buffer[mappaRam.ucByteSystem], (byte)s_system_t.sysFLAG_DISINSERITA);
                }

                else
                {
                    buffer = new byte[53];
                    if (read_status(buffer, 3) == 0)
                    {
                        bOK = !myLib.general.IsBitSet(buffer[mappaRam.ucByteSystem - 1], (byte)s_system_t.sysFLAG_DISINSERITA);
                    }
                }
            }

            return bOK;
        }
        /// <summary>
        /// Combines the bit-6 check, reported through MessaggioVersioneFirmwareWeb, with an
        /// armed-area check that runs only when bVerificaAreeInserite is set. Both checks can fail
        /// and show their messages in a single call.
        /// </summary>
        public bool VerificaStatoCentrale()
        {
            bool bOK = true;
            byte[] dati = new byte[1];
            byte[] buffer = null;
            Int32 nLen = 0;

            if (this.ApriConnessione() == 0)
            {
                if (_DatiSeriale.TipoComm == 0x04)
                {
                    nLen = mappaRam.k_cb + ((mappaRam.N_CODCENTRIPRI - 1) * general.AUSMAX + 1) + general.N_CENTRALIVOCALI - 1;
                    buffer = new byte[nLen];

                    new MyCloud().PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, 13, nLen, dati, ref buffer, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);

                    if (myLib.general.IsBitSet(buffer[mappaRam.ucByteSystem], 6))
                    { this.MessaggioVersioneFirmwareWeb(StringheFunct.CercaStringa(9396, _datiglob.StringheGlobali)); bOK = false; }

                    // With bVerificaAreeInserite false the area state is ignored, so only the
                    // bit-6 check can fail the cloud path.
                    if (bVerificaAreeInserite && !myLib.general.IsBitSet(buffer[mappaRam.ucByteSystem], (byte)s_system_t.sysFLAG_DISINSERITA))
                    { this.Messaggio(StringheFunct.CercaStringa(9398, _datiglob.StringheGlobali)); bOK = false; }
                }

                else
                {
                    buffer = new byte[53];
                    if (read_status(buffer, 3) == 0)
                    {
                        if (myLib.general.IsBitSet(buffer[mappaRam.ucByteSystem - 1], 6))
                        { this.MessaggioVersioneFirmwareWeb(StringheFunct.CercaStringa(9396, _datiglob.StringheGlobali)); bOK = false; }

                        if (bVerificaAreeInserite && !myLib.general.IsBitSet(buffer[mappaRam.ucByteSystem - 1], (byte)s_system_t.sysFLAG_DISINSERITA))
                        { this.Messaggio(StringheFunct.CercaStringa(9398, _datiglob.StringheGlobali)); bOK = false; }
                    }
                    else
                    {
                        bOK = false;
                    }
                }
            }
            else
            {
                bOK = false;
            }

            return bOK;
        }

        /// <summary>
        /// Reads one byte of user options and returns the FLAG_ENABLE_TELE_ASSISTANCE bit. Message
        /// 9766 is shown both when the bit is clear and when the read fails.
        /// </summary>
        public bool VerificaTeleassistenza()
        {
            bool bVerificaTeleOK = false;
            byte[] eepOptions = new byte[1];
            if (this.read_d_d(eepOptions, 1, this.mappaRam.user_options, 1, 0, 0, this.PortaSeriale) == 0)
            {
                bVerificaTeleOK = myLib.general.IsBitSet(eepOptions[0], (byte)s_useroptions_t.FLAG_ENABLE_TELE_ASSISTANCE);
                if (bVerificaTeleOK == false)
                {
                    MessageBox.Show(StringheFunct.CercaStringa(9766, _datiglob.StringheGlobali));//FUNZIONE TELEASSISTENZA AZZERATA   
                }

            }
            else
            {
                MessageBox.Show(StringheFunct.CercaStringa(9766, _datiglob.StringheGlobali));
                bVerificaTeleOK = false;
            }

            return bVerificaTeleOK;
        }
        /// <summary>
        /// Checks through the serial link that bit 6 of the second status byte is clear; a set bit
        /// shows message 9396.
        /// </summary>
        public bool VerificaStatoCentraleModem()
        {
            byte[] buffer = new byte[2];

            // Port 255 is treated as "no port" and returns false before any read is tried.
            if (PortaSeriale == 255) { return false; }

            byte error = read_d_d(buffer, 2, mappaRam.stato_centrale, 2, 0, 0, PortaSeriale);

            if (error == 0)
            {
                if (myLib.general.IsBitSet(buffer[1], 6))
                { this.Messaggio(StringheFunct.CercaStringa(9396, _datiglob.StringheGlobali)); return false; }
                else
                { return true; }
            }

            else
            { this.MessaggioErrore(error, 0); return false; }
        }
        
        /// <summary>
        /// Reads the panel's enable status, by cloud command 34 or get_enable_status. Error 1 is
        /// shown when communication fails and error 2 when the value is 0, and both return false.
        /// </summary>
        public bool VerificaBloccoCentrale()
        {
            //leggo se far partire prog senza codice abilitato

            bool bOK = true;

            byte[] statovalore = new byte[1];
            byte[] buffer = null;

            Int32 nLen = 0;

            if (this.ApriConnessione() == 0)
            {
                if (_DatiSeriale.TipoComm == 0x04)
                {
                    nLen = 1;
                    buffer = new byte[nLen];

                    if (new MyCloud().PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, 34, nLen, statovalore, ref buffer, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]) == 0)
                    {
                        // Only the first reply byte is tested; any non-zero value lets the check
                        // pass.
                        if (buffer[0] == 0)
                        { this.MessaggioErrore(2, 0); bOK = false; }
                    }
                    else
                    {
                        this.MessaggioErrore(1, 0); bOK = false;
                    }
                }
                else
                {
                    if (get_enable_status(statovalore, 3) == 0)
                    {
                        if (statovalore[0] == 0) { this.MessaggioErrore(2, 0); bOK = false; }
                    }
                    else
                    {
                        this.MessaggioErrore(1, 0); bOK = false;
                    }
                }
            }
            else
            {
                this.MessaggioErrore(1, 0); bOK = false;
            }

            return bOK;
        }

        /// <summary>
        /// Same test as VerificaBloccoCentrale, with no messages, for callers that only need the
        /// result.
        /// </summary>
        public bool VerificaBloccoCentrale_NoMsg()
        {
            //leggo se far partire prog senza codice abilitato

            bool bOK = true;

            byte[] statovalore = new byte[1];
            byte[] buffer = null;

            Int32 nLen = 0;

            if (this.ApriConnessione() == 0)
            {
                if (_DatiSeriale.TipoComm == 0x04)
                {
                    nLen = 1;
                    buffer = new byte[nLen];

                    if (new MyCloud().PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, 34, nLen, statovalore, ref buffer, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]) == 0)
                    {
                        if (buffer[0] == 0)
                        { bOK = false; }
                    }
                    else
                    {
                        bOK = false;
                    }
                }
                else
                {
                    if (get_enable_status(statovalore, 3) == 0)
                    {
                        if (statovalore[0] == 0) { bOK = false; }
                    }
                    else
                    {
                        bOK = false;
                    }
                }
            }
            else
            {
                bOK = false;
            }

            return bOK;
        }

        /// <summary>
        /// Runs the modem pre-checks in order and stops at the first failure, and any exception
        /// gives false. The revision check comes first because it may re-initialise mappaRam, which
        /// the later reads use.
        /// </summary>
        public bool EffettuaControlliConnessioneMoodem_TALMENEX(string releaseattuale, ref globaldef.globaldatatype.DatiAnagrafici cliente, ref Infragistics.Win.UltraWinTabControl.UltraTabControl ActiveTab)
        {
            try
            {
                if (VerificaRevisione(releaseattuale, ref cliente, ref ActiveTab) == false)
                {
                    return false;
                }

                if (VerificaStatoCentraleModem() == false)
                {
                    return false;
                }

                if (VerificaTeleassistenza() == false)
                {
                    return false;
                }

                return true;
            }
            catch { return false; };
        }

        /// <summary>
        /// As the TALMENEX variant with an installer-code check before remote assistance. The code
        /// is checked only after the revision check, which re-initialises the RAM map the later
        /// reads rely on.
        /// </summary>
        public bool EffettuaControlliConnessioneMoodem_STD(string releaseattuale, ref globaldef.globaldatatype.DatiAnagrafici cliente, ref Infragistics.Win.UltraWinTabControl.UltraTabControl ActiveTab, string CodiceInstallatore)
        {
            try
            {
                if (VerificaRevisione(releaseattuale, ref cliente, ref ActiveTab) == false)
                {
                    return false;
                }

                if (VerificaStatoCentraleModem() == false)
                {
                    return false;
                }

                // VerificaCodiceInstallatore shows error 5 on a mismatch but stays silent when its
                // read fails, so this step can return false with no message.
                if (VerificaCodiceInstallatore(CodiceInstallatore) == false)
                {
                    return false;
                }

                if (VerificaTeleassistenza() == false)
                {
                    return false;
                }

                return true;
            }
            catch { return false; };
        }

        /// <summary>
        /// Returns true only if a 20-byte read at a fixed address on the current port succeeds; the
        /// bytes read are not looked at.
        /// </summary>
        public bool VerificaComunicazione()
        {
            byte[] buffer = new byte[20];
            bool bOK = false;
            if (this.read_d_d(buffer, 20, 335544320, 20, 0xff, 0, (byte)this.PortaSeriale) == 0)
            {
                bOK = true;
            }
            else
            {
                bOK = false;
            }
            return bOK;
        }
        /// <summary>
        /// Checks that the panel answers, using cloud command 34 or a one-byte get_enable_status.
        /// Only the success of the exchange counts, not the value returned.
        /// </summary>
        public bool TestLettura_Fast()
        {
            byte[] dati = new byte[1];
            byte[] buffer = null;
            Int32 nLen = 0;
            Personal.personalSettings _LocalSettings = new Personal.personalSettings();

            if (this.ApriConnessione() == 0)
            {
                if (_DatiSeriale.TipoComm == 0x04)
                {
                    nLen = 1;
                    buffer = new byte[nLen];
                    if (new MyCloud().PrimeCommand(_LocalSettings.prime_Url_Api_Cloud, _LocalSettings.prime_Url_Data_Cloud, 34, nLen, dati, ref buffer, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]) == 0)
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
                    if (get_enable_status(dati, 1) == 0)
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
        /// Returns whether a 12-byte read at address 16384 on the current port succeeds.
        /// </summary>
        public bool TestLettura()
        {
            byte[] buffer = new byte[12];
            if (this.read_d_d(buffer, 12, 16384, 12, 0, 0, this.PortaSeriale) == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Same probe through read_d_d_FAST on a port named as text. For example, "COM3" becomes
        /// port 3.
        /// </summary>
        public bool TestLettura(String seriale)
        {
            byte[] buffer = new byte[12];
            // Convert.ToByte throws when the rest of the name is not a number or is above 255, and
            // this method does not catch it.
            byte bySeriale = Convert.ToByte(seriale.Replace("COM", ""));
            if (this.read_d_d_FAST(buffer, 12, 16384, 12, 0, 0, (byte)bySeriale) == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Probe like VerificaComunicazione, with a 10-byte read at the same fixed address.
        /// </summary>
        public bool TestLetturaCloud()
        {
            byte[] buffer = new byte[10];
            if (this.read_d_d(buffer, 10, 335544320, 10, 0, 0, (byte)this.PortaSeriale) == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Reads the panel's language code, by cloud command 44 or get_lingua, into
        /// _cliente.LinguaCentrale. The value is -1 when the exchange fails; an exception leaves
        /// the previous value in place.
        /// </summary>
        public void CaricaLinguaCentrale()
        {
            byte errorcode = 0;
            byte[] data = null;
            byte[] dati;
            byte[] buffer = null;

            int nLen = 0;

            Personal.personalSettings _LocalSettings = new Personal.personalSettings();

            try
            {
                if (this.ApriConnessione() == 0)
                {
                    nLen = 3;
                    data = new byte[nLen];
                    buffer = new byte[nLen];

                    if (_DatiSeriale.TipoComm == 0x04)
                    {
                        dati = new byte[1];
                        dati[0] = 0;

                        errorcode = new MyCloud().PrimeCommand(_LocalSettings.prime_Url_Api_Cloud, _LocalSettings.prime_Url_Data_Cloud, 44, nLen, dati, ref data, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);

                        // The cloud reply is copied into buffer so that both paths hand their
                        // bytes to the same step below.
                        for (int i = 0; i < nLen; i++)
                        {
                            buffer[i] = data[i];
                        }
                    }
                    else
                    {
                        dati = new byte[3];
                        dati[0] = 0;
                        if (get_lingua(dati, 3) == 0)
                        {
                            errorcode = 0;
                            for (int i = 0; i < nLen; i++)
                            {
                                buffer[i] = dati[i];
                            }
                        }
                        else
                        {
                            errorcode = 1;
                        }
                    }
                }
                else
                {
                    errorcode = 1;
                }

                // Only the first byte of the three is used as the language code.
                if (errorcode == 0)
                {
                    _cliente.LinguaCentrale = (byte)buffer[0];
                }
                else
                {
                    _cliente.LinguaCentrale = -1;
                }
            }
            catch
            {
            }

        }
        /// <summary>
        /// Compares the given PIN with the installer code stored in the slot just after the
        /// MAX_NUM_CODICI six-byte user-code slots. A mismatch shows error 5 and returns false.
        /// </summary>
        public bool VerificaCodiceInstallatore(String pinInstallatore)
        {
            String s1 = "";
            byte[] pInstallatore = new byte[6];

            if (this.read_d_d(pInstallatore, 6, this.mappaRam.exf_pin_codici + general.MAX_NUM_CODICI * 6, 6, 0xff, 0, this.PortaSeriale) == 0)
            {
                for (byte i = 0; i < 6; i++)
                {
                    // Each byte adds its decimal text, and 0xff bytes are skipped. For example,
                    // 1,2,3,4,0xff,0xff gives "1234", which must equal pinInstallatore exactly.
                    if (pInstallatore[i] != 0xff) s1 = s1 + pInstallatore[i].ToString();
                }
                if (pinInstallatore != s1)
                {
                    this.MessaggioErrore(5, 0);
                    return false;
                }
                else
                {
                    return true;
                }

            }

            // A failed read returns false with no message.
            return false;
        }
        /// <summary>
        /// Reads the revision string and checks the software family, the major release and the
        /// model. It also re-initialises mappaRam for 4.x or 5.x firmware, stores the formatted
        /// firmware in _ram.firmware and sets the tab title.
        /// </summary>
        public bool VerificaRevisione(string releaseattuale, ref globaldef.globaldatatype.DatiAnagrafici cliente, ref Infragistics.Win.UltraWinTabControl.UltraTabControl ActiveTab)
        {

            byte[] DatiRevision;

            string chkrevisione = "";
            byte ProgrammatoreApp = 0;

            Personal.personalSettings _LocalSettings = new Personal.personalSettings();
            DatiRevision = new byte[mappaRam.MAX_STRUCT_REVISION];

            byte errorcode = read_d_d(DatiRevision, mappaRam.MAX_STRUCT_REVISION, mappaRam.k_revision, mappaRam.MAX_STRUCT_REVISION, 0, 0, PortaSeriale);
            if (errorcode == 0)
            {
                byteToStr(DatiRevision, (byte)mappaRam.MAX_STRUCT_REVISION, ref chkrevisione);

                //0.verifico tipo programmazione
                System.Globalization.NumberFormatInfo numberFormat = new System.Globalization.NumberFormatInfo();
                numberFormat.NumberDecimalSeparator = ".";

                // The first four characters are parsed with '.' as separator whatever the culture,
                // so "5.01" gives 5.01; text that is not a number throws.
                double dFirmware = double.Parse(chkrevisione.Substring(0, 4), numberFormat);

                // Character 11 marks the build: "S" is accepted only when ISGUARDALSOFTWARE is
                // set, and any other character only when it is not.
                if (chkrevisione.Substring(11, 1) == "S")
                {
                    if (!general.ISGUARDALSOFTWARE)
                    {
                        MessageBox.Show(StringheFunct.CercaStringa(140, _datiglob.StringheGlobali) + " " + chkrevisione); 
                        return false; 
                    }
                }
                else
                {
                    if (general.ISGUARDALSOFTWARE) 
                    { 
                        MessageBox.Show(StringheFunct.CercaStringa(140, _datiglob.StringheGlobali) + " " + chkrevisione); 
                        return false; 
                    }
                }

                // The first three characters must match the running release, so "5.0" firmware is
                // refused by a "4.0" program.
                if (chkrevisione.Substring(0, 3) != releaseattuale.Substring(0, 3))
                {
                    MessageBox.Show(StringheFunct.CercaStringa(140, _datiglob.StringheGlobali) + " " + chkrevisione); 
                    return false;
                }

                // The RAM map is re-initialised only when the version lies inside one of the two
                // ranges; other versions keep the current map.
                if (dFirmware >= double.Parse(REV_40, numberFormat) && dFirmware <= double.Parse(REV_409, numberFormat))
                {
                    mappaRam.InizializzaRam_40(_cliente.Modello);
                }

                if (dFirmware >= double.Parse(REV_50, numberFormat) && dFirmware <= double.Parse(REV_509, numberFormat))
                {
                    mappaRam.InizializzaRam_50(_cliente.Modello);
                }

                // Convert.ToString follows the current culture, so a decimal comma is changed back
                // to a point.
                _ram.firmware = Convert.ToString(dFirmware).Replace(',', '.');
                // The text is padded to four characters: 5 becomes "5." and then "5.00", and 4.1
                // becomes "4.10".
                if (_ram.firmware.Length == 1)
                {
                    _ram.firmware = _ram.firmware + ".";
                    _ram.firmware = _ram.firmware.PadRight(4, '0');
                }
                if (_ram.firmware.Length == 3)
                {
                    _ram.firmware = _ram.firmware.PadRight(4, '0');
                }

                if (cliente.Nome == "")
                {
                    ActiveTab.SelectedTab.Text = _datiglob.TipiCentrale[cliente.TipoCentrale].nome + " " + _datiglob.TipiCentrale[cliente.TipoCentrale].modello[(int)cliente.Modello] + " " + myLib.general.CodificaVersioneFW(_LocalSettings, _ram.firmware, cliente.TipoCentrale);
                }
                else
                {
                    ActiveTab.SelectedTab.Text = _datiglob.TipiCentrale[cliente.TipoCentrale].nome + " " + _datiglob.TipiCentrale[cliente.TipoCentrale].modello[(int)cliente.Modello] + " " + myLib.general.CodificaVersioneFW(_LocalSettings, _ram.firmware, cliente.TipoCentrale) + " - " + cliente.Nome;
                }

                //8.verifico se modello corretto
                if (chkrevisione.Substring(5, 5) == "PX020") ProgrammatoreApp = 0;
                // Characters 5-9 name the model; any string other than PX040 leaves
                // ProgrammatoreApp at 0.
                if (chkrevisione.Substring(5, 5) == "PX040") ProgrammatoreApp = 1;
                // A mismatch between the customer's model and the panel's model shows error 4.
                if (cliente.Modello != ProgrammatoreApp)
                {
                    MessaggioErrore(4, 0);
                    return false;
                }

                return true;

            }
            else
            {
                MessaggioErrore(errorcode, 0);
                return false;
            }
        }

        /// <summary>
        /// Checks that the settings for the chosen channel are filled in: port and password for
        /// type 0, IP and password for types 1 and 2, and cloud user, password and panel id for
        /// type 4. Other types pass.
        /// </summary>
        public bool CanaleComunicazione()
        {
            bool bOK = true;
            switch (this._DatiSeriale.TipoComm)
            {
                case 0: if (this.PortaSeriale == 0 || this._DatiSeriale.PasswordTCP.Trim() == "") { bOK = false; } break;
                case 1: if (this._DatiSeriale.IPAddress.Trim() == "" || this._DatiSeriale.PasswordTCP.Trim() == "") { bOK = false; } break;
                case 2: if (this._DatiSeriale.IPAddress.Trim() == "" || this._DatiSeriale.PasswordTCP.Trim() == "") { bOK = false; } break;
                case 4: if (this._DatiSeriale.UserNameCloud.Trim() == "" || this._DatiSeriale.PasswordCloud.Trim() == "" || this._DatiSeriale.IDCentraleCloud == "" || this._DatiSeriale.IDCentraleCloud == null) { bOK = false; } break;
            }
            // On failure a message is shown and the settings screen is opened by calling its click
            // handler directly.
            if (bOK == false)
            {
                MessageBox.Show(StringheFunct.CercaStringa(30094, _datiglob.StringheGlobali));
                this._MyMain.tsImpostazioni_Click(null, null);
            }
            return bOK;
        }

    }
}
