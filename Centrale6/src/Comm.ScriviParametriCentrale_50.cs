/*
 * Copies configuration between the global RAM structure and the device's memory over the serial
 * port, using read_d_d and write_d_d at addresses taken from mappaRam. Every method stops at once
 * and returns false when PortaSeriale is 255. Where a method updates only some bits of a block, it
 * reads the block first, changes those bits and writes the whole block back, so the other bits
 * keep the device's values. Transfer calls return a byte code where 0 means success, and failures
 * end in MessaggioErrore and a false result. ScriviParametriCentrale picks the writer from the
 * firmware string, and the two codes methods and LeggiCodici move the code-related option bit and
 * the user code records.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using myLib;

using Personal;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using globaldef;

namespace Centrale6
{
    public partial class Comm
    {
		public bool ScriviParametriCentrale_50(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            // Each result code below starts at 255 and becomes 0 only when its transfer succeeds,
            // so the final check fails for any step that reports an error.
            TimeSpan diff;      
                        // datehour
            byte errore = 255, bus = 255, delay = 255, peppe = 255, period = 255, wls = 255, ritardo_batt_bassa = 255, guasti = 255,
                    descrizione = 255, opz_ev = 255, intervallo = 255, net = 255, servizi = 255, cloud = 255, modalita_cloud = 255, option_all = 255;
            byte[] bt = new byte[8], bt3 = new byte[1], bt4 = new byte[1], bt5 = new byte[4];
            byte[] bt6 = new byte[4], bt7 = new byte[8], bt8 = new byte[1], bt9 = new byte[1], bt10 = new byte[30];
            byte[] bt11 = new byte[50], d_gprs = new byte[4], x_period = new byte[2], net_data = new byte[113], ddns_data = new byte[265];
            byte[] mod_comm = new byte[1], cloud_mode = new byte[1], opz_menu_all = new byte[4];
            // A port value of 255 returns false before the progress bar is shown and without an
            // error message.
            if ((PortaSeriale == 255))
            {
                return false;
            }
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 17;
            pb1.Value = 0;
            pb1.Value = 1;

           
           
            // option
            errore = read_d_d(bt, 8, mappaRam.eep_options, 8, 255, 0, PortaSeriale);

            // Only the listed bits are replaced: Opzioni bit n goes to byte n/8, bit n%8. For
            // example, bit 37 lands in byte 4, bit 5. Every bit not listed, such as byte 0 bits 0
            // to 6, keeps the value just read from the device.
            if (errore == 0)
            {
                //Option 0
                bt[0] = general.SetBit(bt[0], 7, general.IsBitSet64(_ram.Centrale.Opzioni, 7));
                //Option 1
                bt[1] = general.SetBit(bt[1], 5, general.IsBitSet64(_ram.Centrale.Opzioni, 13));
                bt[1] = general.SetBit(bt[1], 7, general.IsBitSet64(_ram.Centrale.Opzioni, 15));
                //Option 2
                bt[2] = general.SetBit(bt[2], 2, general.IsBitSet64(_ram.Centrale.Opzioni, 18));
                bt[2] = general.SetBit(bt[2], 4, general.IsBitSet64(_ram.Centrale.Opzioni, 20));
                bt[2] = general.SetBit(bt[2], 5, general.IsBitSet64(_ram.Centrale.Opzioni, 21));
                bt[2] = general.SetBit(bt[2], 6, general.IsBitSet64(_ram.Centrale.Opzioni, 22));
                bt[2] = general.SetBit(bt[2], 7, general.IsBitSet64(_ram.Centrale.Opzioni, 23));
                // Option 3
                bt[3] = general.SetBit(bt[3], 0, general.IsBitSet64(_ram.Centrale.Opzioni, 24));
                bt[3] = general.SetBit(bt[3], 1, general.IsBitSet64(_ram.Centrale.Opzioni, 25));
                bt[3] = general.SetBit(bt[3], 2, general.IsBitSet64(_ram.Centrale.Opzioni, 26));
                bt[3] = general.SetBit(bt[3], 3, general.IsBitSet64(_ram.Centrale.Opzioni, 27));
                bt[3] = general.SetBit(bt[3], 4, general.IsBitSet64(_ram.Centrale.Opzioni, 28));
                //Option 4
                bt[4] = general.SetBit(bt[4], 0, general.IsBitSet64(_ram.Centrale.Opzioni, 32));
                bt[4] = general.SetBit(bt[4], 1, general.IsBitSet64(_ram.Centrale.Opzioni, 33));
                bt[4] = general.SetBit(bt[4], 3, general.IsBitSet64(_ram.Centrale.Opzioni, 35));
                bt[4] = general.SetBit(bt[4], 4, general.IsBitSet64(_ram.Centrale.Opzioni, 36));
                bt[4] = general.SetBit(bt[4], 5, general.IsBitSet64(_ram.Centrale.Opzioni, 37));
                bt[4] = general.SetBit(bt[4], 6, general.IsBitSet64(_ram.Centrale.Opzioni, 38));
                bt[4] = general.SetBit(bt[4], 7, general.IsBitSet64(_ram.Centrale.Opzioni, 39));
                //Option 5
                bt[5] = general.SetBit(bt[5], 4, general.IsBitSet64(_ram.Centrale.Opzioni, 44));
                bt[5] = general.SetBit(bt[5], 7, general.IsBitSet64(_ram.Centrale.Opzioni, 47));
                //Option 6
                bt[6] = general.SetBit(bt[6], 2, general.IsBitSet64(_ram.Centrale.Opzioni, 50));
                bt[6] = general.SetBit(bt[6], 0, general.IsBitSet64(_ram.Centrale.Opzioni, 48));
                bt[6] = general.SetBit(bt[6], 1, general.IsBitSet64(_ram.Centrale.Opzioni, 49));
                bt[6] = general.SetBit(bt[6], 3, general.IsBitSet64(_ram.Centrale.Opzioni, 51));
                bt[6] = general.SetBit(bt[6], 5, general.IsBitSet64(_ram.Centrale.Opzioni, 53));
                bt[6] = general.SetBit(bt[6], 6, general.IsBitSet64(_ram.Centrale.Opzioni, 54));
                bt[6] = general.SetBit(bt[6], 7, general.IsBitSet64(_ram.Centrale.Opzioni, 55));
                //Option 7
                bt[7] = general.SetBit(bt[7], 0, general.IsBitSet64(_ram.Centrale.Opzioni, 56));
                bt[7] = general.SetBit(bt[7], 1, general.IsBitSet64(_ram.Centrale.Opzioni, 57));
                bt[7] = general.SetBit(bt[7], 2, general.IsBitSet64(_ram.Centrale.Opzioni, 58));
                bt[7] = general.SetBit(bt[7], 3, general.IsBitSet64(_ram.Centrale.Opzioni, 59));

                // The 8 option bytes are written back as one block, and the result goes into
                // peppe.
                peppe = write_d_d(bt, 8, mappaRam.eep_options, 8, 255, 0, PortaSeriale);
            }
            else
            {
                // A failed option read aborts before anything is written to the device.
                MessaggioErrore(1, 1);
                return false;
            }
            pb1.Value++;
            // EXPANSION
            // baudrate cps 
            bt3[0] = _ram.Centrale.ibus_baudrate;
            // The baud rate and the mains-off delay are sent as single bytes at their own
            // addresses further down.
            bt4[0] = _ram.Centrale.ritardo_rete_OFF;

            // ora
            diff = _ram.Centrale.DataOra.Subtract(DateAndTime.DateSerial(2000, 1, 1));
            // Seconds since 2000-01-01 are split little-endian. For example, 2000-01-02 00:00
            // gives 86400 = 0x00015180, so bt5 becomes 0x80, 0x51, 0x01, 0x00.
            bt5[3] = (byte)(((uint)diff.TotalSeconds >> 24));
            bt5[2] = (byte)(((uint)diff.TotalSeconds >> 16));
            bt5[1] = (byte)(((uint)diff.TotalSeconds >> 8));
            bt5[0] = (byte)((uint)diff.TotalSeconds);
            diff = _ram.Centrale.DataOraEP.Subtract(DateAndTime.DateSerial(2000, 1, 1));
            bt6[3] = (byte)(((uint)diff.TotalSeconds >> 24));
            bt6[2] = (byte)(((uint)diff.TotalSeconds >> 16));
            bt6[1] = (byte)(((uint)diff.TotalSeconds >> 8));
            bt6[0] = (byte)((uint)diff.TotalSeconds);

            // ripetizioni ev periodico
            bt7[0] = System.Convert.ToByte(_ram.Centrale.t_ev_periodico_4[0] & 255);
            // Each of the four periodic-event values takes two bytes, low byte first. For example,
            // 0x0102 gives 0x02 then 0x01. The masks keep each part between 0 and 255, so
            // Convert.ToByte does not throw.
            bt7[1] = System.Convert.ToByte((_ram.Centrale.t_ev_periodico_4[0] & 65280) >> 8);
            bt7[2] = System.Convert.ToByte(_ram.Centrale.t_ev_periodico_4[1] & 255);
            bt7[3] = System.Convert.ToByte((_ram.Centrale.t_ev_periodico_4[1] & 65280) >> 8);
            bt7[4] = System.Convert.ToByte(_ram.Centrale.t_ev_periodico_4[2] & 255);
            bt7[5] = System.Convert.ToByte((_ram.Centrale.t_ev_periodico_4[2] & 65280) >> 8);
            bt7[6] = System.Convert.ToByte(_ram.Centrale.t_ev_periodico_4[3] & 255);
            bt7[7] = System.Convert.ToByte((_ram.Centrale.t_ev_periodico_4[3] & 65280) >> 8);

            // supervisione via radio
            bt8[0] = _ram.Centrale.t_superv_viaradio;
            
            // ritardo batteria bassa
            bt9[0] = _ram.Centrale.ritardo_batt_bassa;

            //EXPANSION
            errore = write_d_d(bt, 2, mappaRam.eep_options, 2, 255, 0, PortaSeriale);
            // errore, which held the option read result, now holds the result of rewriting the
            // first two option bytes from bt.
            pb1.Value++;
            bus = write_d_d(bt3, 1, mappaRam.exf_bus_baudrate, 1, 255, 0, PortaSeriale);
            pb1.Value++;
            delay = write_d_d(bt4, 1, mappaRam.exf_delay_fault_ac, 1, 255, 0, PortaSeriale);
            pb1.Value++;
            period = write_d_d(bt7, 8, mappaRam.eep_periodicita, 8, 255, 0, PortaSeriale);
            pb1.Value++;
            wls = write_d_d(bt8, 1, mappaRam.exf_supervisione_wls, 1, 255, 0, PortaSeriale);
            pb1.Value++;
            ritardo_batt_bassa = write_d_d(bt9, 1, mappaRam.exf_ritardo_batt_bassa, 1, 255, 0, PortaSeriale);
            pb1.Value++;
            // bt5 is replaced by the BitConverter bytes of guasti_non_pronto, and the next call
            // writes its first 4 bytes.
            bt5 = BitConverter.GetBytes(_ram.Centrale.guasti_non_pronto);
            guasti = write_d_d(bt5, 4, mappaRam.eep_guasti_non_pronto, 4, 255, 0, PortaSeriale);
            pb1.Value++;
            // The description is padded with spaces to 50 characters before conversion, matching
            // the 50-byte write.
            bt11 = MyGetBytes(_ram.Centrale.Descrizione.PadRight(50, ' '));            // Centrale Home a 50 caratteri
            descrizione = write_d_d(bt11, 50, mappaRam.exf_peppe_data, 50, 255, 0, PortaSeriale);

           
            pb1.Value++;
            // ev periodico opz in minuti
            d_gprs[0] = general.SetBit(d_gprs[0], 1, _ram.Centrale.DataOraEP_4[0].ev_per_in_min == 1);
            // Each of the four entries gets one byte: bit 1 for ev_per_in_min and bit 0 for
            // ev_per_continuo, set only when the field equals 1. d_gprs is not read from the
            // device first, so all its other bits are written as 0.
            d_gprs[0] = general.SetBit(d_gprs[0], 0, _ram.Centrale.DataOraEP_4[0].ev_per_continuo == 1);
            d_gprs[1] = general.SetBit(d_gprs[1], 1, _ram.Centrale.DataOraEP_4[1].ev_per_in_min == 1);
            d_gprs[1] = general.SetBit(d_gprs[1], 0, _ram.Centrale.DataOraEP_4[1].ev_per_continuo == 1);
            d_gprs[2] = general.SetBit(d_gprs[2], 1, _ram.Centrale.DataOraEP_4[2].ev_per_in_min == 1);
            d_gprs[2] = general.SetBit(d_gprs[2], 0, _ram.Centrale.DataOraEP_4[2].ev_per_continuo == 1);
            d_gprs[3] = general.SetBit(d_gprs[3], 1, _ram.Centrale.DataOraEP_4[3].ev_per_in_min == 1);
            d_gprs[3] = general.SetBit(d_gprs[3], 0, _ram.Centrale.DataOraEP_4[3].ev_per_continuo == 1);
            opz_ev = write_d_d(d_gprs, 4, mappaRam.eep_opt_per_ev, 4, 255, 0, PortaSeriale);
            pb1.Value++;
            // The test interval is sent low byte first. For example, 300 (0x012C) gives 0x2C,
            // 0x01. It goes to offset 214 from exf_prg_wifi.
            x_period[0] = (byte)(_ram.Centrale.TestConnessioneIP.Intervallo & 255);
            x_period[1] = (byte)((_ram.Centrale.TestConnessioneIP.Intervallo & 65280) >> 8);
            intervallo = write_d_d(x_period, 2, mappaRam.exf_prg_wifi + 214, 2, 255, 0, PortaSeriale);
            
            // The 113-byte network block is read before it is changed. Bytes this method never
            // sets, offsets 23 to 82 and the password when none is given, go back to the device as
            // they were read.
            pb1.Value++;
            // parametri ethernet
            if (read_d_d(net_data, 113, mappaRam.exf_net_address, 113, 255, 0, PortaSeriale) == 0)
            {
                // centrali di tipo WiFi
                net_data[0] = System.Convert.ToByte(_ram.Centrale.ConnessioneIP.IPAddress & 255);
                // Addresses are stored low byte first. For example, IPAddress 0x0100A8C0 gives
                // bytes C0 A8 00 01, which is 192.168.0.1. Subnet mask, gateway and dns follow the
                // same pattern at offsets 4, 8 and 12.
                net_data[1] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.IPAddress & 65280) >> 8);
                net_data[2] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.IPAddress & 16711680) >> 16);
                net_data[3] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.IPAddress & 4278190080) >> 24);
                net_data[4] = System.Convert.ToByte(_ram.Centrale.ConnessioneIP.Subnet_mask & 255);
                net_data[5] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.Subnet_mask & 65280) >> 8);
                net_data[6] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.Subnet_mask & 16711680) >> 16);
                net_data[7] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.Subnet_mask & 4278190080) >> 24);
                net_data[8] = System.Convert.ToByte(_ram.Centrale.ConnessioneIP.gateway & 255);
                net_data[9] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.gateway & 65280) >> 8);
                net_data[10] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.gateway & 16711680) >> 16);
                net_data[11] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.gateway & 4278190080) >> 24);
                net_data[12] = System.Convert.ToByte(_ram.Centrale.ConnessioneIP.dns & 255);
                net_data[13] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.dns & 65280) >> 8);
                net_data[14] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.dns & 16711680) >> 16);
                net_data[15] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.dns & 4278190080) >> 24);
                // The three ports take two bytes each, low byte first, at offsets 16, 18 and 20.
                // The dhcp byte follows at 22.
                net_data[16] = System.Convert.ToByte(_ram.Centrale.ConnessioneIP.com_port & 255);
                net_data[17] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.com_port & 65280) >> 8);
                net_data[18] = System.Convert.ToByte(_ram.Centrale.ConnessioneIP.web_port & 255);
                net_data[19] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.web_port & 65280) >> 8);
                net_data[20] = System.Convert.ToByte(_ram.Centrale.ConnessioneIP.ssl_port & 255);
                net_data[21] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.ssl_port & 65280) >> 8);
                net_data[22] = _ram.Centrale.ConnessioneIP.dhcp;
                // A null, empty or blank password leaves the 30 bytes starting at offset 83 as
                // they were read. Otherwise the password is padded with zero characters to 30 and
                // copied to offsets 83–112. A password longer than 30 bytes is cut to its first
                // 30 bytes.
                if (!(_ram.Centrale.ConnessioneIP.Password == null) && (_ram.Centrale.ConnessioneIP.Password.Trim() != ""))
                {
                    bt10 = MyGetBytes(_ram.Centrale.ConnessioneIP.Password.PadRight(30, (char)0));
                    
                    for (byte idx2 = 0; idx2 < bt10.Length && idx2 < 30; idx2++)
                        net_data[83 + idx2] = bt10[idx2];
                }
                // The whole block is written back, including any password bytes copied in above.
                net = write_d_d(net_data, 113, mappaRam.exf_net_address, 113, 255, 0, PortaSeriale);
            }
            else
            {
                // If the network block cannot be read, the method returns false. The writes
                // already made stay on the device.
                MessaggioErrore(1, 1);
                return false;
            }
            // The 265-byte services block is built from scratch, not read first. Byte 0 holds the
            // ddns protocol, 1–60 the domain, 61–120 the user, 121–150 the password, 151–154 the
            // ddns refresh, 155–254 the NTP server, 255–258 the NTP refresh, then upnp, cloud,
            // modbus port and modbus code.
            pb1.Value++;
            // servizi ip
            ddns_data[0] = _ram.Centrale.ServiziIP.ddns.proto;

            // Each ddns string gets a NUL terminator unless it already holds one. This changes the
            // caller's _ram strings, and a string that already contains a NUL is not extended
            // again on later calls.
            if (!(_ram.Centrale.ServiziIP.ddns.domain.Contains((("\0"))))) _ram.Centrale.ServiziIP.ddns.domain += "\0";
            if (!(_ram.Centrale.ServiziIP.ddns.user.Contains((("\0"))))) _ram.Centrale.ServiziIP.ddns.user += "\0";
            if (!(_ram.Centrale.ServiziIP.ddns.pass.Contains((("\0"))))) _ram.Centrale.ServiziIP.ddns.pass += "\0";
            // Padding with spaces comes after the NUL, so the device sees the text ended by the
            // NUL with spaces filling the rest of the field.
            MyGetBytes(_ram.Centrale.ServiziIP.ddns.domain.PadRight(60, ' ')).CopyTo(ddns_data, 1);
            MyGetBytes(_ram.Centrale.ServiziIP.ddns.user.PadRight(60, ' ')).CopyTo(ddns_data, 61);
            MyGetBytes(_ram.Centrale.ServiziIP.ddns.pass.PadRight(30, ' ')).CopyTo(ddns_data, 121);     

            // Refresh values are 32-bit and stored low byte first. For example, 3600 (0x00000E10)
            // gives 10 0E 00 00.
            ddns_data[151] = System.Convert.ToByte(_ram.Centrale.ServiziIP.ddns.refresh & 255);
            ddns_data[152] = System.Convert.ToByte((_ram.Centrale.ServiziIP.ddns.refresh & 65280) >> 8);
            ddns_data[153] = System.Convert.ToByte((_ram.Centrale.ServiziIP.ddns.refresh & 16711680) >> 16);
            ddns_data[154] = System.Convert.ToByte((_ram.Centrale.ServiziIP.ddns.refresh & 4278190080) >> 24);
            // Unlike the ddns fields, the NTP server name is padded with NUL characters to its
            // 100-byte field.
            MyGetBytes(_ram.Centrale.ServiziIP.ntp.server.PadRight(100, (char)0)).CopyTo(ddns_data, 155);
            ddns_data[255] = System.Convert.ToByte(_ram.Centrale.ServiziIP.ntp.refresh & 255);
            ddns_data[256] = System.Convert.ToByte((_ram.Centrale.ServiziIP.ntp.refresh & 65280) >> 8);
            ddns_data[257] = System.Convert.ToByte((_ram.Centrale.ServiziIP.ntp.refresh & 16711680) >> 16);
            ddns_data[258] = System.Convert.ToByte((_ram.Centrale.ServiziIP.ntp.refresh & 4278190080) >> 24);
            ddns_data[259] = _ram.Centrale.ServiziIP.upnp.enabled;
            ddns_data[260] = _ram.Centrale.ServiziIP.cloud.enabled;
            // The modbus port and code take two bytes each, low byte first, at offsets 261 and
            // 263.
            ddns_data[261] = System.Convert.ToByte(_ram.Centrale.ServiziIP.modbus.port & 255);
            ddns_data[262] = System.Convert.ToByte((_ram.Centrale.ServiziIP.modbus.port & 65280) >> 8);
            ddns_data[263] = System.Convert.ToByte(_ram.Centrale.ServiziIP.modbus.code & 255);
            ddns_data[264] = System.Convert.ToByte((_ram.Centrale.ServiziIP.modbus.code & 65280) >> 8);
            // Bytes not filled above, if any, are sent as 0 because the array starts zeroed.
            servizi = write_d_d(ddns_data, 265, mappaRam.exf_net_services, 265, 255, 0, PortaSeriale);
            mod_comm[0] = _ram.Centrale.OpzioniCloud;
            // OpzioniCloud is written as one byte at its own address, outside the services block.
            cloud = write_d_d(mod_comm, 1, mappaRam.exf_prg_can_cloud, 1, 255, 0, PortaSeriale);
            cloud_mode[0] = _ram.Centrale.ModalitaCloud;
            // This address is offset 260 of the services block, the byte just written from
            // cloud.enabled. ModalitaCloud is written second and so is the value left on the
            // device. Swapping the two writes would leave cloud.enabled there instead.
            modalita_cloud = write_d_d(cloud_mode, 1, mappaRam.exf_net_services + 260, 1, 255, 0, PortaSeriale);
            // Each user-menu flag sets its bit, 0 to 3, only when it equals 1. Other bits stay 0.
            opz_menu_all[0] = general.SetBit(opz_menu_all[0], 0, _ram.Centrale.Menu_Utente.opt_all_stop_sirene == 1);
            opz_menu_all[0] = general.SetBit(opz_menu_all[0], 1, _ram.Centrale.Menu_Utente.opt_all_disinserimento == 1);
            opz_menu_all[0] = general.SetBit(opz_menu_all[0], 2, _ram.Centrale.Menu_Utente.opt_all_stop_telefonate == 1);
            opz_menu_all[0] = general.SetBit(opz_menu_all[0], 3, _ram.Centrale.Menu_Utente.opt_all_cancella_memorie == 1);
            // Four bytes are sent, but only byte 0 is built, so bytes 1 to 3 are written as 0.
            option_all = write_d_d(opz_menu_all, 4, mappaRam.exf_options_all, 4, 255, 0, PortaSeriale);

            // The bar is hidden only on this path. The earlier returns for a failed read leave it
            // as it was.
            pb1.Visible = false;
            // The non-short-circuit & checks every code. Any single nonzero code gives one generic
            // error message and false, even though the other writes have already reached the
            // device.
            if ((errore == 0) & (bus == 0) & (delay == 0) & (peppe == 0) & (period == 0) & (wls == 0) & (ritardo_batt_bassa == 0)
                & (guasti == 0) & (descrizione == 0) & (opz_ev == 0) & (intervallo == 0) & (net == 0) & (servizi == 0)
                & (cloud == 0) & (modalita_cloud == 0) & (option_all == 0))
            {
                return true;
            }
            else
            {
                MessaggioErrore(1, 1);
                return false;
            }

        }

        /// <summary>
        /// Firmware strings starting with "4.0" use the older writer, and every other prefix,
        /// including "5.0", uses ScriviParametriCentrale_50. The firmware string needs at least 3
        /// characters, or Substring throws ArgumentOutOfRangeException.
        /// </summary>
        public bool ScriviParametriCentrale(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            bool ret = false;
            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "4.0":                        
                    ret = ScriviParametriCentrale_40(ref _ram, ref pb1);
                    break;
                case "5.0": 
                    ret = ScriviParametriCentrale_50(ref _ram, ref pb1);
                    break;
                default:
                    ret = ScriviParametriCentrale_50(ref _ram, ref pb1);
                    break;
            }
            return ret;

        }

        /// <summary>
        /// Reads the first 3 option bytes and copies only bit 2 of byte 2 into bit 18 of Opzioni.
        /// This is the same mapping ScriviParametriCentrale_50 and ScriviParametriCodici use when
        /// writing.
        /// </summary>
        public bool LeggiParametriCodici(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte peppe = 255;
            byte[] bt = new byte[3];
            if ((PortaSeriale == 255))
            {
                return false;
            }

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;

            peppe = read_d_d(bt, 3, mappaRam.eep_options, 3, 255, 0, PortaSeriale);
            pb1.Value = 1;

            if (peppe == 0)
            {
                // Only bit 18 changes. Every other bit of Opzioni keeps its value in RAM.
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, 18, general.IsBitSet(bt[2], 2));
                pb1.Value = 2;

            }

            else
            {
                // Unlike the writer above, this reports the actual code returned by read_d_d.
                MessaggioErrore(peppe, 0);
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;
        }



        /// <summary>
        /// Sends bit 18 of Opzioni back to bit 2 of option byte 2 with a read-modify-write, so the
        /// other bits of the 3 bytes keep the device's values.
        /// </summary>
        public bool ScriviParametriCodici(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {

            byte peppe = 255;
            byte[] bt = new byte[3];
            if ((PortaSeriale == 255))
            {
                return false;
            }
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            pb1.Value = 1;

            peppe = read_d_d(bt, 3, mappaRam.eep_options, 3, 255, 0, PortaSeriale);

            if (peppe == 0)
            {
                // This runs only after a successful read. If the read fails, nothing is written
                // and the read's code is reported below.
                bt[2] = general.SetBit(bt[2], 2, general.IsBitSet64(_ram.Centrale.Opzioni, 18));
                peppe = write_d_d(bt, 3, mappaRam.eep_options, 3, 255, 0, PortaSeriale);
            }
            pb1.Value = 2;
            pb1.Visible = false;

            // peppe holds either the write result or, if the read failed, the read's error code.
            if (peppe == 0)
            {
                return true;
            }

            else
            {
                MessaggioErrore(peppe, 1);
                return false;
            }

        }


        /////////////////////////////////////////////////////////
        // codici utente
        /////////////////////////////////////////////////////////

        public bool LeggiCodici(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // When quale equals general.LEGGI_TUTTI, every user code is read. Otherwise only the
            // record at index quale is read. Records are MAX_NUM_DATI_CODICI bytes each and are
            // parsed the same way on both paths.
            byte peppe = 255;
            int z = 0;

            if ((PortaSeriale == 255))
            {
                return false;
            }

            // leggo tutti i codici
            if (quale == general.LEGGI_TUTTI)
            {
                // The whole code area is read in one transfer. Its size, MAX_NUM_STRUCT_CODICI,
                // must be at least MAX_NUM_CODICI times MAX_NUM_DATI_CODICI, or the indexing below
                // runs past the array.
                byte[] dati_local = new byte[mappaRam.MAX_NUM_STRUCT_CODICI];

                peppe = read_d_d(dati_local, mappaRam.MAX_NUM_STRUCT_CODICI, mappaRam.exf_prg_codici, mappaRam.MAX_NUM_STRUCT_CODICI, 255, 0, PortaSeriale);
                if (peppe == 0)
                {

                    // Record idx starts at idx*MAX_NUM_DATI_CODICI in the buffer. All offsets
                    // below are relative to that start.
                    for (byte idx = 0; idx < general.MAX_NUM_CODICI; idx++)
                    {
                        // aree is a 32-bit value stored low byte first in bytes 0 to 3.
                        // menu_abilitati takes bytes 4 and 5.
                        _ram.Codici[idx].aree = dati_local[idx*general.MAX_NUM_DATI_CODICI+0] + ((uint)dati_local[idx*general.MAX_NUM_DATI_CODICI+1] << 8) + ((uint)dati_local[idx*general.MAX_NUM_DATI_CODICI+2] << 16) + ((uint)dati_local[idx*general.MAX_NUM_DATI_CODICI+3] << 24);
                        _ram.Codici[idx].menu_abilitati = (ushort)(dati_local[idx * general.MAX_NUM_DATI_CODICI + 4] + ((ushort)dati_local[idx * general.MAX_NUM_DATI_CODICI + 5] << 8));
                        // Each key takes 4 bytes: tipo at z, one byte skipped, then parametro low
                        // byte first. For example, the first function key uses 6 to 9, and the
                        // second has tipo at 10 and parametro at 12–13.
                        z = 6;
                        for (byte j = 0; j < general.MAX_TASTI_FUNZIONE; j++)
                        {
                            _ram.Codici[idx].tasti_funzione[j].tipo = dati_local[idx * general.MAX_NUM_DATI_CODICI + z];
                            z = z + 2;
                            _ram.Codici[idx].tasti_funzione[j].parametro = (ushort)(dati_local[idx * general.MAX_NUM_DATI_CODICI + z] + ((ushort)dati_local[idx * general.MAX_NUM_DATI_CODICI + z + 1] << 8));
                            z = z + 2;
                        }

                        // Generic keys use the same 4-byte layout and follow right after the
                        // function keys.
                        for (byte j = 0; j < general.MAX_TASTI_GENERICI; j++)
                        {
                            _ram.Codici[idx].tasti_generici[j].tipo = dati_local[idx*general.MAX_NUM_DATI_CODICI+z];
                            z = z + 2;
                            _ram.Codici[idx].tasti_generici[j].parametro = (ushort)(dati_local[idx*general.MAX_NUM_DATI_CODICI+z] + ((ushort)dati_local[idx*general.MAX_NUM_DATI_CODICI + z + 1] << 8));
                            z = z + 2;
                        }
                        
                        // One option byte, one timer byte and MAX_NUM_MASK_USCITE output mask
                        // bytes follow. The last byte read is tipo_cod_utente.
                        _ram.Codici[idx].opzioni.byte_opzioni = dati_local[idx*general.MAX_NUM_DATI_CODICI+z];
                        z = z + 1;
                        _ram.Codici[idx].timer = dati_local[idx*general.MAX_NUM_DATI_CODICI+z];
                        z = z + 1;

                        for (byte j = 0; j < general.MAX_NUM_MASK_USCITE; j++)
                        {
                            _ram.Codici[idx].out_enable[j] = dati_local[idx*general.MAX_NUM_DATI_CODICI+z];
                            z = z + 1;
                        }

                        _ram.Codici[idx].tipo_cod_utente = dati_local[idx*general.MAX_NUM_DATI_CODICI+z];
                    }

                }

                else
                {
                    // A failed read returns false before any record is parsed, so _ram.Codici
                    // stays unchanged.
                    MessaggioErrore(peppe, 0);
                    return false;
                }


            }

            // leggo solo 1 codice
            else
            {
                byte[] dati_local = new byte[general.MAX_NUM_DATI_CODICI];
                
                // The single record is read from exf_prg_codici plus quale times the record size.
                // For example, quale 2 starts two records past the base address. quale also
                // indexes _ram.Codici directly.
                peppe = read_d_d(dati_local, general.MAX_NUM_DATI_CODICI, mappaRam.exf_prg_codici + general.MAX_NUM_DATI_CODICI * quale, general.MAX_NUM_DATI_CODICI, 255, 0, PortaSeriale);

                if (peppe == 0)
                {
                    z = 0;

                    // The layout matches the one parsed in the loop above, but offsets start at 0
                    // in this buffer.
                    _ram.Codici[quale].aree = dati_local[0] + ((uint)dati_local[1] << 8) + ((uint)dati_local[2] << 16) + ((uint)dati_local[3] << 24);
                    _ram.Codici[quale].menu_abilitati = (ushort)(dati_local[4] + ((ushort)dati_local[5] << 8));
                    z = 6;
                    for (byte j = 0; j < general.MAX_TASTI_FUNZIONE; j++)
                    {
                        _ram.Codici[quale].tasti_funzione[j].tipo = dati_local[z];
                        z = z + 2;
                        _ram.Codici[quale].tasti_funzione[j].parametro = (ushort)(dati_local[z] + ((ushort)dati_local[z + 1] << 8));
                        z = z + 2;
                    }

                    for (byte j = 0; j < general.MAX_TASTI_GENERICI; j++)
                    {
                        _ram.Codici[quale].tasti_generici[j].tipo = dati_local[z];
                        z = z + 2;
                        _ram.Codici[quale].tasti_generici[j].parametro = (ushort)(dati_local[z] + ((ushort)dati_local[z + 1] << 8));
                        z = z + 2;
                    }
                    
                    _ram.Codici[quale].opzioni.byte_opzioni = dati_local[z];
                    z = z + 1;
                    _ram.Codici[quale].timer = dati_local[z];
                    z = z + 1;

                    for (byte j = 0; j < general.MAX_NUM_MASK_USCITE; j++)
                    {
                        _ram.Codici[quale].out_enable[j] = dati_local[z];
                        z = z + 1;
                    }

                    _ram.Codici[quale].tipo_cod_utente = dati_local[z];
                }

                else
                {
                    // On failure only the error is reported, and the record in RAM is left as it
                    // was.
                    MessaggioErrore(peppe, 0);
                    return false;
                }


            }

            // true means the requested records were read and copied into _ram.Codici.
            return true;
        }

    }
}
