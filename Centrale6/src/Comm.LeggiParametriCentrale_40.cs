/*
 * Reads the alarm panel's configuration over the serial port and copies it into the caller's RAM
 * image. A guard first rejects a missing port. A fixed series of reads then fills one local buffer
 * per setting, advancing a progress bar after each read. The buffers are decoded into
 * _ram.Centrale only when every checked read returned 0; otherwise an error message is raised, the
 * bar is hidden and _ram is left untouched. Multi-byte fields are decoded low byte first.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using myLib;
using Centrale6;

namespace Centrale6
{
    public partial class Comm
    {
        /// <summary>
        /// Returns true only after all checked reads succeed and their data has been written into
        /// _ram. Returns false if the port is unset or any checked read fails. pb1 is shown while
        /// reading and hidden on every path that gets past the port guard.
        /// </summary>
        public bool LeggiParametriCentrale_40(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            uint tempUint = 0u;
            // Every status starts at 0xFF, but each is overwritten by its read before the check;
            // only 0 counts as success there.
            byte retVal_index225 = 0xFF;
            byte retVal_index9 = 0xFF;
            byte retVal_index208 = 0xFF;
            byte retVal_index20 = 0xFF;
            byte retVal_index221 = 0xFF;
            byte retVal_index210 = 0xFF;
            byte retVal_index21 = 0xFF;
            byte retVal_index27 = 0xFF;
            byte retVal_index36 = 0xFF;
            byte retVal_index1 = 0xFF;
            byte retVal_index199 = 0xFF;
            byte retVal_index7 = 0xFF;
            byte retVal_index279 = 0xFF;
            byte retVal_index214 = 0xFF;
            byte retVal_indexCLOUD = 0xFF;
            byte retVal_index260 = 0xFF;
            byte retVal_index121 = 0xFF;

            new ASCIIEncoding();

            string SerialNumber = "";
            string IDcentrale = "";

            ushort typecentrale = 0;
            // Each buffer has the same size as the byte count passed to its read. The fixed
            // indexes used in decoding, up to ConnIP[112] and serviziip[264], rely on these sizes.
            var opzioni_nc = new byte[8];
            var ibus_baudrate = new byte[1];
            var ritardo_rete_OFF = new byte[1];
            var TempByte4 = new byte[4];
            var EventiPeriodici = new byte[16];
            var PeriodicEvent = new byte[8];
            var options_ev_per_ip = new byte[4];
            var supw = new byte[1];
            var rbb = new byte[1];
            var gnp = new byte[4];
            byte[] descrizionecentrale = new byte[50];
            var testConnIP = new byte[2];
            var ConnIP = new byte[113];
            var serviziip = new byte[265];
            var opzioniCloud = new byte[1];
            var modalitaCloud = new byte[1];
            var opzioni_all = new byte[4];

            // 255 marks the port as unset, so the method exits before the progress bar is shown or
            // any read is made.
            if (PortaSeriale == 255u)
            {
                return false;
            }

            pb1.Visible = true;
            pb1.Minimum = 0;
            // There are eighteen increments below, so Value ends at 18 and never passes the
            // maximum of 20.
            pb1.Maximum = 20;
            pb1.Value = 0;

            // The reads run one after another and the loop does not stop on a failure. Each status
            // is kept and judged together in the single check after the last read.
            retVal_index199 = read_d_d(opzioni_nc, 8, mappaRam.eep_options, 8, 255, 0, PortaSeriale);
            pb1.Value += 1;
            retVal_index225 = read_d_d(ibus_baudrate, 1, mappaRam.exf_bus_baudrate, 1, 255, 0, PortaSeriale);
            pb1.Value += 1;
            retVal_index9 = read_d_d(ritardo_rete_OFF, 1, mappaRam.exf_delay_fault_ac, 1, 255, 0, PortaSeriale);
            pb1.Value += 1;
            // The device clock counter is read with 0 in the fifth argument, where the other reads
            // pass 255.
            retVal_index208 = read_d_d(TempByte4, 4, mappaRam.time_cnt, 4, 0, 0, PortaSeriale);
            pb1.Value += 1;
            retVal_index20 = read_d_d(EventiPeriodici, 16, mappaRam.eep_evt_periodico, 16, 255, 0, PortaSeriale);
            pb1.Value += 1;
            retVal_index221 = read_d_d(PeriodicEvent, 8, mappaRam.eep_periodicita, 8, 255, 0, PortaSeriale);

            pb1.Value += 1;
            retVal_index210 = read_d_d(supw, 1, mappaRam.exf_supervisione_wls, 1, 255, 0, PortaSeriale);
            pb1.Value += 1;
            retVal_index21 = read_d_d(rbb, 1, mappaRam.exf_ritardo_batt_bassa, 1, 255, 0, PortaSeriale);
            pb1.Value += 1;
            retVal_index27 = read_d_d(gnp, 4, mappaRam.eep_guasti_non_pronto, 4, 255, 0, PortaSeriale);
            pb1.Value += 1;
            // Its result is not stored, so the description read takes no part in the success
            // check.
            read_d_d(descrizionecentrale, 50, mappaRam.exf_peppe_data, 50, 255, 0, PortaSeriale);
            pb1.Value += 1;
            retVal_index36 = read_d_d(options_ev_per_ip, 4, mappaRam.eep_opt_per_ev, 4, 255, 0, PortaSeriale);
            pb1.Value += 1;
            retVal_index7 = read_d_d(testConnIP, 2, mappaRam.exf_prg_wifi + 214, 2, 255, 0, PortaSeriale);

            pb1.Value += 1;
            // Fills SerialNumber and the two other locals through ref. Its return value is checked
            // together with the read statuses.
            retVal_index1 = GetInfoCentrale(ref SerialNumber, ref IDcentrale, ref typecentrale);
            pb1.Value += 1;
            retVal_index279 = read_d_d(ConnIP, 113, mappaRam.exf_net_address, 113, 255, 0, PortaSeriale);

            pb1.Value += 1;
            retVal_index214 = read_d_d(serviziip, 265, mappaRam.exf_net_services, 265, 255, 0, PortaSeriale);

            pb1.Value += 1;
            retVal_indexCLOUD = read_d_d(opzioniCloud, 1, mappaRam.exf_prg_can_cloud, 1, 255, 0, PortaSeriale);

            pb1.Value += 1;
            // Reads the byte at offset 260 of the net services block. The serviziip read at 99
            // also contains this byte at serviziip[260], so ModalitaCloud and
            // ServiziIP.cloud.enabled come from the same device location.
            retVal_index260 = read_d_d(modalitaCloud, 1, mappaRam.exf_net_services + 260, 1, 255, 0, PortaSeriale);

            pb1.Value += 1;
            retVal_index121 = read_d_d(opzioni_all, 4, mappaRam.exf_options_all, 4, 255, 0, PortaSeriale);
            pb1.Value += 1;

            /* verificare se tutto ok */
            if (retVal_index199 == 0 && retVal_index225 == 0 && retVal_index9 == 0 && retVal_index208 == 0 && retVal_index20 == 0 && retVal_index221 == 0 &&
                retVal_index210 == 0 && retVal_index21 == 0 && retVal_index27 == 0 &&
                 retVal_index36 == 0 &&
                   retVal_index7 == 0 && retVal_index1 == 0 && retVal_index279 == 0 &&
                     retVal_index214 == 0 && retVal_indexCLOUD == 0 && retVal_index260 == 0 && retVal_index121 == 0)
            {
                // Each call copies bit b of opzioni_nc[i] into Opzioni bit 8*i+b. For example,
                // opzioni_nc[2] bit 5 goes to 21 and opzioni_nc[7] bit 2 goes to 58. Positions
                // such as 0–6, 8–12 and 29–31 get no call here.
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 7, myLib.general.IsBitSet(opzioni_nc[0], 7));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 13, myLib.general.IsBitSet(opzioni_nc[1], 5));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 15, myLib.general.IsBitSet(opzioni_nc[1], 7));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 18, myLib.general.IsBitSet(opzioni_nc[2], 2));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 20, myLib.general.IsBitSet(opzioni_nc[2], 4));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 21, myLib.general.IsBitSet(opzioni_nc[2], 5));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 22, myLib.general.IsBitSet(opzioni_nc[2], 6));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 23, myLib.general.IsBitSet(opzioni_nc[2], 7));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 24, myLib.general.IsBitSet(opzioni_nc[3], 0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 25, myLib.general.IsBitSet(opzioni_nc[3], 1));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 26, myLib.general.IsBitSet(opzioni_nc[3], 2));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 27, myLib.general.IsBitSet(opzioni_nc[3], 3));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 28, myLib.general.IsBitSet(opzioni_nc[3], 4));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 32, myLib.general.IsBitSet(opzioni_nc[4], 0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 33, myLib.general.IsBitSet(opzioni_nc[4], 1));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 35, myLib.general.IsBitSet(opzioni_nc[4], 3));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 36, myLib.general.IsBitSet(opzioni_nc[4], 4));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 37, myLib.general.IsBitSet(opzioni_nc[4], 5));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 38, myLib.general.IsBitSet(opzioni_nc[4], 6));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 39, myLib.general.IsBitSet(opzioni_nc[4], 7));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 44, myLib.general.IsBitSet(opzioni_nc[5], 4));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 47, myLib.general.IsBitSet(opzioni_nc[5], 7));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 50, myLib.general.IsBitSet(opzioni_nc[6], 2));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 48, myLib.general.IsBitSet(opzioni_nc[6], 0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 49, myLib.general.IsBitSet(opzioni_nc[6], 1));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 51, myLib.general.IsBitSet(opzioni_nc[6], 3));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 53, myLib.general.IsBitSet(opzioni_nc[6], 5));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 54, myLib.general.IsBitSet(opzioni_nc[6], 6));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 55, myLib.general.IsBitSet(opzioni_nc[6], 7));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 56, myLib.general.IsBitSet(opzioni_nc[7], 0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 57, myLib.general.IsBitSet(opzioni_nc[7], 1));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 58, myLib.general.IsBitSet(opzioni_nc[7], 2));

                _ram.Centrale.ibus_baudrate = ibus_baudrate[0];
                _ram.Centrale.ritardo_rete_OFF = ritardo_rete_OFF[0];

                // Assembles a little-endian seconds count. A byte shifted by 24 is promoted to int
                // and goes negative when the high byte is 0x80 or more. The cast back to uint
                // restores the bit pattern in the default unchecked context.
                tempUint = (uint)((TempByte4[3] << 24) | (TempByte4[2] << 16) | (TempByte4[1] << 8) | TempByte4[0]);
                _ram.Centrale.DataOra = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                // The count is seconds since 2000-01-01 00:00. For example, bytes
                // 0x80,0x51,0x01,0x00 give 86400, which yields 2000-01-02 00:00.
                _ram.Centrale.DataOra = _ram.Centrale.DataOra.AddSeconds(tempUint);

                // EVENTI PERIODICI
                tempUint = (uint)((EventiPeriodici[3] << 24) | (EventiPeriodici[2] << 16) | (EventiPeriodici[1] << 8) | EventiPeriodici[0]);
                // Slot 0 of the periodic events is written both to the single DataOraEP field and
                // to DataOraEP_4[0].
                _ram.Centrale.DataOraEP = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP = _ram.Centrale.DataOraEP.AddSeconds(tempUint);
                // EventiPeriodici holds four 4-byte timestamps. Slot k uses bytes 4k to 4k+3, and
                // each is decoded with the same 2000-01-01 base.
                _ram.Centrale.DataOraEP_4[0].DataOraEP_4 = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP_4[0].DataOraEP_4 = _ram.Centrale.DataOraEP_4[0].DataOraEP_4.AddSeconds(tempUint);
                // options_ev_per_ip has one byte per slot. Bit 1 selects the unit and bit 0 the
                // continuous flag, and each is stored as 0 or 1.
                _ram.Centrale.DataOraEP_4[0].ev_per_in_min = System.Convert.ToByte(myLib.general.IsBitSet(options_ev_per_ip[0], 1)); // 0==Giorni 1==Minuti
                _ram.Centrale.DataOraEP_4[0].ev_per_continuo = System.Convert.ToByte(myLib.general.IsBitSet(options_ev_per_ip[0], 0)); // Continuo
                // PeriodicEvent holds four little-endian 16-bit periods, with slot k in bytes 2k
                // and 2k+1. For example, 0x2C,0x01 gives 300. The value is at most 0xFFFF, so
                // Convert.ToUInt16 cannot overflow.
                _ram.Centrale.t_ev_periodico = Convert.ToUInt16(((PeriodicEvent[1] << 8) | PeriodicEvent[0]));
                _ram.Centrale.t_ev_periodico_4[0] = Convert.ToUInt16(((PeriodicEvent[1] << 8) | PeriodicEvent[0]));
                // Slot 1 uses bytes 4–7 of the timestamps, options byte 1 and period bytes 2–3.
                tempUint = (uint)((EventiPeriodici[7] << 24) | (EventiPeriodici[6] << 16) | (EventiPeriodici[5] << 8) | EventiPeriodici[4]);
                _ram.Centrale.DataOraEP_4[1].DataOraEP_4 = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP_4[1].DataOraEP_4 = _ram.Centrale.DataOraEP_4[1].DataOraEP_4.AddSeconds(tempUint);
                _ram.Centrale.DataOraEP_4[1].ev_per_in_min = System.Convert.ToByte(myLib.general.IsBitSet(options_ev_per_ip[1], 1)); // 0==Giorni 1==Minuti
                _ram.Centrale.DataOraEP_4[1].ev_per_continuo = System.Convert.ToByte(myLib.general.IsBitSet(options_ev_per_ip[1], 0)); // Continuo
                _ram.Centrale.t_ev_periodico_4[1] = Convert.ToUInt16(((PeriodicEvent[3] << 8) | PeriodicEvent[2]));
                // Slot 2 uses bytes 8–11, options byte 2 and period bytes 4–5.
                tempUint = (uint)((EventiPeriodici[11] << 24) | (EventiPeriodici[10] << 16) | (EventiPeriodici[9] << 8) | EventiPeriodici[8]);
                _ram.Centrale.DataOraEP_4[2].DataOraEP_4 = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP_4[2].DataOraEP_4 = _ram.Centrale.DataOraEP_4[2].DataOraEP_4.AddSeconds(tempUint);
                _ram.Centrale.DataOraEP_4[2].ev_per_in_min = System.Convert.ToByte(myLib.general.IsBitSet(options_ev_per_ip[2], 1)); // 0==Giorni 1==Minuti
                _ram.Centrale.DataOraEP_4[2].ev_per_continuo = System.Convert.ToByte(myLib.general.IsBitSet(options_ev_per_ip[2], 0)); // Continuo
                _ram.Centrale.t_ev_periodico_4[2] = Convert.ToUInt16(((PeriodicEvent[5] << 8) | PeriodicEvent[4]));
                // Slot 3 uses bytes 12–15, options byte 3 and period bytes 6–7.
                tempUint = (uint)((EventiPeriodici[15] << 24) | (EventiPeriodici[14] << 16) | (EventiPeriodici[13] << 8) | EventiPeriodici[12]);
                _ram.Centrale.DataOraEP_4[3].DataOraEP_4 = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP_4[3].DataOraEP_4 = _ram.Centrale.DataOraEP_4[3].DataOraEP_4.AddSeconds(tempUint);
                _ram.Centrale.DataOraEP_4[3].ev_per_in_min = System.Convert.ToByte(myLib.general.IsBitSet(options_ev_per_ip[3], 1)); // 0==Giorni 1==Minuti
                _ram.Centrale.DataOraEP_4[3].ev_per_continuo = System.Convert.ToByte(myLib.general.IsBitSet(options_ev_per_ip[3], 0)); // Continuo
                _ram.Centrale.t_ev_periodico_4[3] = Convert.ToUInt16(((PeriodicEvent[7] << 8) | PeriodicEvent[6]));

                _ram.Centrale.t_superv_viaradio = supw[0];
                _ram.Centrale.ritardo_batt_bassa = rbb[0];
                // BitConverter follows the machine's byte order. On a little-endian host this
                // matches the manual low-byte-first decoding used for the other fields.
                _ram.Centrale.guasti_non_pronto = System.BitConverter.ToUInt32(gnp, 0);
                // The 50-byte field is turned into a string and trimmed of surrounding whitespace.
                _ram.Centrale.Descrizione = MyGetString(descrizionecentrale, 0,50).Trim(); // 50 caratteri;
                // Intervallo decodes the two bytes that were read at exf_prg_wifi + 214.
                _ram.Centrale.TestConnessioneIP.Intervallo = BitConverter.ToUInt16(testConnIP, 0);
                _ram.Centrale.SerialNumber = SerialNumber;
                // ConnIP layout: bytes 0–3 IP, 4–7 subnet, 8–11 gateway, 12–15 DNS, each with the
                // lowest byte first. For example, bytes 192,168,1,10 give 0x0A01A8C0.
                _ram.Centrale.ConnessioneIP.IPAddress = (uint)ConnIP[3] << 24 | (uint)ConnIP[2] << 16 | (uint)ConnIP[1] << 8 | ConnIP[0];
                _ram.Centrale.ConnessioneIP.Subnet_mask = (uint)ConnIP[7] << 24 | (uint)ConnIP[6] << 16 | (uint)ConnIP[5] << 8 | ConnIP[4];
                _ram.Centrale.ConnessioneIP.gateway = (uint)ConnIP[11] << 24 | (uint)ConnIP[10] << 16 | (uint)ConnIP[9] << 8 | ConnIP[8];
                _ram.Centrale.ConnessioneIP.dns = (uint)ConnIP[15] << 24 | (uint)ConnIP[14] << 16 | (uint)ConnIP[13] << 8 | ConnIP[12];
                // The three ports follow as little-endian 16-bit values at bytes 16–17, 18–19 and
                // 20–21. The DHCP flag is the single byte at 22.
                _ram.Centrale.ConnessioneIP.com_port = Convert.ToUInt16(ConnIP[17] << 8 | ConnIP[16]);
                _ram.Centrale.ConnessioneIP.web_port = Convert.ToUInt16(ConnIP[19] << 8 | ConnIP[18]);
                _ram.Centrale.ConnessioneIP.ssl_port = Convert.ToUInt16(ConnIP[21] << 8 | ConnIP[20]);
                _ram.Centrale.ConnessioneIP.dhcp = ConnIP[22];
                // UserName is set to empty rather than decoded from the buffer.
                _ram.Centrale.ConnessioneIP.UserName = "";
                // The password occupies the last 30 bytes, 83 to 112, which ends exactly at the
                // 113-byte buffer size. NUL characters are removed before trimming, since Trim
                // alone does not strip them.
                _ram.Centrale.ConnessioneIP.Password = MyGetString(ConnIP, 83, 30).Replace("\0", "").Trim(); //30 caratteri;

                // Servizi IP
                // DDNS
                _ram.Centrale.ServiziIP.ddns.proto = serviziip[0];
                _ram.Centrale.ServiziIP.ddns.domain = MyGetString(serviziip, 1, 60).Trim();
                _ram.Centrale.ServiziIP.ddns.user = MyGetString(serviziip, 61, 60).Trim();
                _ram.Centrale.ServiziIP.ddns.pass = MyGetString(serviziip, 121, 30).Trim();
                _ram.Centrale.ServiziIP.ddns.refresh = (uint)(serviziip[154] << 24 | serviziip[153] << 16 | serviziip[152] << 8 | serviziip[151]);
                // NTP
                _ram.Centrale.ServiziIP.ntp.server = MyGetString(serviziip, 155, 100).Trim();
                _ram.Centrale.ServiziIP.ntp.refresh = (uint)(serviziip[258] << 24 | serviziip[257] << 16 | serviziip[256] << 8 | serviziip[255]);
                // NTP counts as selected exactly when its refresh value is nonzero, so a stored 0
                // turns it off.
                _ram.Centrale.ServiziIP.ntp.Sel = (_ram.Centrale.ServiziIP.ntp.refresh != 0u);
                // UPNP
                _ram.Centrale.ServiziIP.upnp.enabled = serviziip[259];
                // Cloud
                _ram.Centrale.ServiziIP.cloud.enabled = serviziip[260];
                // Modbus
                _ram.Centrale.ServiziIP.modbus.port = (ushort)(serviziip[262] << 8 | serviziip[261]);
                _ram.Centrale.ServiziIP.modbus.code = (ushort)(serviziip[264] << 8 | serviziip[263]);
                // Modbus counts as selected only when the port is nonzero.
                _ram.Centrale.ServiziIP.modbus.Sel = (_ram.Centrale.ServiziIP.modbus.port != 0);


                //--- Cloud
                _ram.Centrale.OpzioniCloud = opzioniCloud[0];
                _ram.Centrale.ModalitaCloud = modalitaCloud[0];

                // The low four bits of the first opzioni_all byte become 1/0 user-menu flags. The
                // remaining bytes are read but not decoded here.
                _ram.Centrale.Menu_Utente.opt_all_stop_sirene = System.Convert.ToByte(myLib.general.IsBitSet(opzioni_all[0], 0) == true ? 1 : 0);
                _ram.Centrale.Menu_Utente.opt_all_disinserimento = System.Convert.ToByte(myLib.general.IsBitSet(opzioni_all[0], 1) == true ? 1 : 0);
                _ram.Centrale.Menu_Utente.opt_all_stop_telefonate = System.Convert.ToByte(myLib.general.IsBitSet(opzioni_all[0], 2) == true ? 1 : 0);
                _ram.Centrale.Menu_Utente.opt_all_cancella_memorie = System.Convert.ToByte(myLib.general.IsBitSet(opzioni_all[0], 3) == true ? 1 : 0);

                // The bar is set back to 2 just before it is hidden at 243.
                pb1.Value = 2;
            }
            else
            {
                // Reached when any checked status is nonzero. Nothing has been written to _ram at
                // this point, because every assignment sits inside the success branch.
                MessaggioErrore(1, 0);
                pb1.Visible = false;
                return false;
            }

            pb1.Visible = false;

            // Reached only after every checked read returned 0 and all decoded fields were stored.
            return true;
        }

    }
}
