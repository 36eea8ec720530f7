/*
 * Copies the panel settings held in _ram.Centrale into the device memory areas named by mappaRam,
 * with one write_d_d call per area, and reports whether every call returned 0. Two areas, the
 * option bytes and the network address block, are first read with read_d_d and then patched, so
 * bytes this method doesn't set keep their stored values. The other areas are built from scratch
 * in byte buffers. Multi-byte numbers are packed low byte first, and strings go through MyGetBytes
 * after padding to a fixed width. It also appends a '\0' to the DDNS strings in the caller's
 * structure when they lack one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.VisualBasic;

namespace Centrale6
{
    public partial class MemoryCopy
    {




        /// <summary>
        /// Writes the settings area by area without stopping at a failed write, so later areas are
        /// still attempted. The result is true only if all fifteen error codes are 0 at the end.
        /// </summary>
        public bool ScriviParametriCentrale_40(ref general.Tag_RAM_Globale _ram)
        {

            TimeSpan diff;
            byte[] temp_ = new byte[30];

            // Every code starts at 0xFF, which the final check treats as failure. A write that is
            // skipped, such as the network block after a failed read, therefore makes the method
            // return false.
            byte err_0 = 0xff;
            byte err_1 = 0xff;
            byte err_2 = 0xff;
            byte err_3 = 0xff;
            byte err_4 = 0xff;
            byte err_5 = 0xff;
            byte err_6 = 0xff;
            byte err_7 = 0xff;
            byte err_8 = 0xff;
            byte err_9 = 0xff;
            byte err_10 = 0xff; ;
            byte err_12 = 0xff;
            byte err_13 = 0xff;
            byte err_14 = 0xff;
            byte err_15 = 0xff;

            byte[] appo_2 = new byte[8];
            byte[] appo_3 = new byte[1];
            byte[] appo_4 = new byte[1];
            byte[] appo_9 = new byte[4];
            byte[] appo_10 = new byte[4];
            byte[] appo_11 = new byte[8];
            byte[] appo_12 = new byte[1];
            byte[] appo_13 = new byte[1];
            byte[] appo_14 = new byte[4];
            byte[] appo_17 = new byte[50];
            byte[] appo_18 = new byte[4];
            byte[] appo_19 = new byte[2];
            byte[] appo_20 = new byte[113];
            byte[] appo_21 = new byte[265];
            byte[] appo_22 = new byte[1];
            byte[] appo_23 = new byte[1];
            byte[] appo_24 = new byte[4];

            //////////// scrittura Centrale.Opzioni
            err_0 = read_d_d(ref appo_2, 8, mappaRam.eep_options, 8, 0xFF);
            // The 8 option bytes are patched only if they were read; otherwise nothing is written
            // to that area. Only the listed bits are changed, and every other bit keeps the value
            // read from the device.
            if (err_0 == 0)
            {

                // Bit n of the 64-bit Opzioni goes to byte n / 8, bit n % 8. For example, Opzioni
                // bit 13 becomes byte 1 bit 5, and bit 50 becomes byte 6 bit 2. The order of these
                // lines within a byte doesn't matter, because each touches a different bit.
                appo_2[0] = myLib.general.SetBit(appo_2[0], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 7));
                appo_2[1] = myLib.general.SetBit(appo_2[1], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 13));
                appo_2[1] = myLib.general.SetBit(appo_2[1], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 15));
                appo_2[2] = myLib.general.SetBit(appo_2[2], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 18));
                appo_2[2] = myLib.general.SetBit(appo_2[2], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 20));
                appo_2[2] = myLib.general.SetBit(appo_2[2], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 21));
                appo_2[2] = myLib.general.SetBit(appo_2[2], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 22));
                appo_2[2] = myLib.general.SetBit(appo_2[2], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 23));
                appo_2[3] = myLib.general.SetBit(appo_2[3], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 24));
                appo_2[3] = myLib.general.SetBit(appo_2[3], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 25));
                appo_2[3] = myLib.general.SetBit(appo_2[3], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 26));
                appo_2[3] = myLib.general.SetBit(appo_2[3], 3, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 27));
                appo_2[3] = myLib.general.SetBit(appo_2[3], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 28));
                appo_2[4] = myLib.general.SetBit(appo_2[4], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 32));
                appo_2[4] = myLib.general.SetBit(appo_2[4], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 33));
                appo_2[4] = myLib.general.SetBit(appo_2[4], 3, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 35));
                appo_2[4] = myLib.general.SetBit(appo_2[4], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 36));
                appo_2[4] = myLib.general.SetBit(appo_2[4], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 37));
                appo_2[4] = myLib.general.SetBit(appo_2[4], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 38));
                appo_2[4] = myLib.general.SetBit(appo_2[4], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 39));
                appo_2[5] = myLib.general.SetBit(appo_2[5], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 44));
                appo_2[5] = myLib.general.SetBit(appo_2[5], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 47));
                appo_2[6] = myLib.general.SetBit(appo_2[6], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 50));
                appo_2[6] = myLib.general.SetBit(appo_2[6], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 48));
                appo_2[6] = myLib.general.SetBit(appo_2[6], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 49));
                appo_2[6] = myLib.general.SetBit(appo_2[6], 3, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 51));
                appo_2[6] = myLib.general.SetBit(appo_2[6], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 53));
                appo_2[6] = myLib.general.SetBit(appo_2[6], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 54));
                appo_2[6] = myLib.general.SetBit(appo_2[6], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 55));
                appo_2[7] = myLib.general.SetBit(appo_2[7], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 56));
                appo_2[7] = myLib.general.SetBit(appo_2[7], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 57));
                appo_2[7] = myLib.general.SetBit(appo_2[7], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 58));


                // Writes the patched 8 bytes back to the same address they were read from, and
                // err_0 now holds the result of this write.
                err_0 = write_d_d(appo_2, 8, mappaRam.eep_options, 8, 0xff);

            }


            appo_3[0] = (byte)_ram.Centrale.ibus_baudrate;
            appo_4[0] = (byte)_ram.Centrale.ritardo_rete_OFF;
            diff = _ram.Centrale.DataOra.Subtract(DateAndTime.DateSerial(2000, 1, 1));
            appo_9[3] = (byte)((uint)diff.TotalSeconds >> 24);
            appo_9[2] = (byte)((uint)diff.TotalSeconds >> 16);
            appo_9[1] = (byte)((uint)diff.TotalSeconds >> 8);
            appo_9[0] = (byte)((uint)diff.TotalSeconds);
            diff = _ram.Centrale.DataOraEP.Subtract(DateAndTime.DateSerial(2000, 1, 1));
            appo_10[3] = (byte)((uint)diff.TotalSeconds >> 24);
            appo_10[2] = (byte)((uint)diff.TotalSeconds >> 16);
            appo_10[1] = (byte)((uint)diff.TotalSeconds >> 8);
            appo_10[0] = (byte)((uint)diff.TotalSeconds);
            // Each of the four 16-bit periods is stored low byte first. A value of 0x1234 becomes
            // 0x34 then 0x12. The masks keep each operand within 0 to 255, so Convert.ToByte can't
            // throw OverflowException here.
            appo_11[0] = Convert.ToByte(_ram.Centrale.t_ev_periodico_4[0] & 0x00FF);
            appo_11[1] = Convert.ToByte((_ram.Centrale.t_ev_periodico_4[0] & 0xFF00) >> 8);
            appo_11[2] = Convert.ToByte(_ram.Centrale.t_ev_periodico_4[1] & 0x00FF);
            appo_11[3] = Convert.ToByte((_ram.Centrale.t_ev_periodico_4[1] & 0xFF00) >> 8);
            appo_11[4] = Convert.ToByte(_ram.Centrale.t_ev_periodico_4[2] & 0x00FF);
            appo_11[5] = Convert.ToByte((_ram.Centrale.t_ev_periodico_4[2] & 0xFF00) >> 8);
            appo_11[6] = Convert.ToByte(_ram.Centrale.t_ev_periodico_4[3] & 0x00FF);
            appo_11[7] = Convert.ToByte((_ram.Centrale.t_ev_periodico_4[3] & 0xFF00) >> 8);
            appo_12[0] = _ram.Centrale.t_superv_viaradio;
            appo_13[0] = _ram.Centrale.ritardo_batt_bassa;
            if (err_0 == 0)
                err_0 = write_d_d(appo_2, 2, mappaRam.eep_options, 2, 0xFF);
            // These single-field areas are written one after another, each with its own error
            // code, so one failure does not keep the rest from being written.
            err_1 = write_d_d(appo_3, 1, mappaRam.exf_bus_baudrate, 1, 0xFF);
            err_2 = write_d_d(appo_4, 1, mappaRam.exf_delay_fault_ac, 1, 0xFF);
            err_3 = write_d_d(appo_11, 8, mappaRam.eep_periodicita, 8, 0xFF);
            err_4 = write_d_d(appo_12, 1, mappaRam.exf_supervisione_wls, 1, 0xFF);
            err_5 = write_d_d(appo_13, 1, mappaRam.exf_ritardo_batt_bassa, 1, 0xFF);


            // BitConverter uses the machine's byte order, which is little-endian on the usual .NET
            // platforms. Exactly 4 bytes are sent to the device.
            appo_18 = BitConverter.GetBytes(_ram.Centrale.guasti_non_pronto);
            err_6 = write_d_d(appo_18, 4, mappaRam.eep_guasti_non_pronto, 4, 0xFF);

            //==============================================
            //============ Centrale_descrizione
            //============================================
            appo_17 = MyGetBytes(_ram.Centrale.Descrizione.PadRight(50, ' '));

            err_7 = write_d_d(appo_17, 50, mappaRam.exf_peppe_data, 50, 0xFF);

            // Byte i holds the flags for periodic event i: bit 1 for ev_per_in_min and bit 0 for
            // ev_per_continuo. A field equal to 1 sets the bit, and any other value leaves it 0.
            // The buffer is freshly zeroed, so the remaining bits are written as 0.
            appo_24[0] = myLib.general.SetBit(appo_24[0], 1, _ram.Centrale.DataOraEP_4[0].ev_per_in_min == 1 ? true : false);
            appo_24[0] = myLib.general.SetBit(appo_24[0], 0, _ram.Centrale.DataOraEP_4[0].ev_per_continuo == 1 ? true : false);
            appo_24[1] = myLib.general.SetBit(appo_24[1], 1, _ram.Centrale.DataOraEP_4[1].ev_per_in_min == 1 ? true : false);
            appo_24[1] = myLib.general.SetBit(appo_24[1], 0, _ram.Centrale.DataOraEP_4[1].ev_per_continuo == 1 ? true : false);
            appo_24[2] = myLib.general.SetBit(appo_24[2], 1, _ram.Centrale.DataOraEP_4[2].ev_per_in_min == 1 ? true : false);
            appo_24[2] = myLib.general.SetBit(appo_24[2], 0, _ram.Centrale.DataOraEP_4[2].ev_per_continuo == 1 ? true : false);
            appo_24[3] = myLib.general.SetBit(appo_24[3], 1, _ram.Centrale.DataOraEP_4[3].ev_per_in_min == 1 ? true : false);
            appo_24[3] = myLib.general.SetBit(appo_24[3], 0, _ram.Centrale.DataOraEP_4[3].ev_per_continuo == 1 ? true : false);
            err_8 = write_d_d(appo_24, 4, mappaRam.eep_opt_per_ev, 4, 0xFF);


            // Intervallo is split low byte first into a 2-byte value written at offset 214 of the
            // exf_prg_wifi area.
            appo_19[0] = (byte)((_ram.Centrale.TestConnessioneIP.Intervallo) & 0x00FF);
            appo_19[1] = (byte)((_ram.Centrale.TestConnessioneIP.Intervallo & 0xFF00) >> 8);
            err_9 = write_d_d(appo_19, 2, mappaRam.exf_prg_wifi + 214, 2, 0xFF);


            // err_0 is reassigned here, so from now on it holds the result of this 113-byte read.
            // If the read fails, the block is not written and err_10 stays 0xFF.
            err_0 = read_d_d(ref appo_20, 113, mappaRam.exf_net_address, 113, 0xFF);
            if (err_0 == 0)
            {
                // Each 32-bit address is stored low byte first. For example, 0x0A000001 is written
                // as 01 00 00 0A at the next four offsets. The IP address, mask, gateway and DNS
                // occupy bytes 0 to 15.
                appo_20[0] = Convert.ToByte(_ram.Centrale.ConnessioneIP.IPAddress & 0x000000FF);
                appo_20[1] = Convert.ToByte((_ram.Centrale.ConnessioneIP.IPAddress & 0x0000FF00) >> 8);
                appo_20[2] = Convert.ToByte((_ram.Centrale.ConnessioneIP.IPAddress & 0x00FF0000) >> 16);
                appo_20[3] = Convert.ToByte((_ram.Centrale.ConnessioneIP.IPAddress & 0xFF000000) >> 24);
                appo_20[4] = Convert.ToByte(_ram.Centrale.ConnessioneIP.Subnet_mask & 0x000000FF);
                appo_20[5] = Convert.ToByte((_ram.Centrale.ConnessioneIP.Subnet_mask & 0x0000FF00) >> 8);
                appo_20[6] = Convert.ToByte((_ram.Centrale.ConnessioneIP.Subnet_mask & 0x00FF0000) >> 16);
                appo_20[7] = Convert.ToByte((_ram.Centrale.ConnessioneIP.Subnet_mask & 0xFF000000) >> 24);
                appo_20[8] = Convert.ToByte(_ram.Centrale.ConnessioneIP.gateway & 0x000000FF);
                appo_20[9] = Convert.ToByte((_ram.Centrale.ConnessioneIP.gateway & 0x0000FF00) >> 8);
                appo_20[10] = Convert.ToByte((_ram.Centrale.ConnessioneIP.gateway & 0x00FF0000) >> 16);
                appo_20[11] = Convert.ToByte((_ram.Centrale.ConnessioneIP.gateway & 0xFF000000) >> 24);
                appo_20[12] = Convert.ToByte(_ram.Centrale.ConnessioneIP.dns & 0x000000FF);
                appo_20[13] = Convert.ToByte((_ram.Centrale.ConnessioneIP.dns & 0x0000FF00) >> 8);
                appo_20[14] = Convert.ToByte((_ram.Centrale.ConnessioneIP.dns & 0x00FF0000) >> 16);
                appo_20[15] = Convert.ToByte((_ram.Centrale.ConnessioneIP.dns & 0xFF000000) >> 24);
                // The three ports take two bytes each, low byte first, at bytes 16 to 21, and dhcp
                // goes in byte 22. Bytes 23 to 82 are not touched, so they keep the values read
                // from the device.
                appo_20[16] = Convert.ToByte((_ram.Centrale.ConnessioneIP.com_port) & 0x00FF);
                appo_20[17] = Convert.ToByte(((_ram.Centrale.ConnessioneIP.com_port & 0xFF00) >> 8));
                appo_20[18] = Convert.ToByte((_ram.Centrale.ConnessioneIP.web_port) & 0x00FF);
                appo_20[19] = Convert.ToByte(((_ram.Centrale.ConnessioneIP.web_port & 0xFF00) >> 8));
                appo_20[20] = Convert.ToByte(_ram.Centrale.ConnessioneIP.ssl_port & 0x00FF);
                appo_20[21] = Convert.ToByte(((_ram.Centrale.ConnessioneIP.ssl_port & 0xFF00) >> 8));
                appo_20[22] = (_ram.Centrale.ConnessioneIP.dhcp);
                // The password field at bytes 83 to 112 is replaced only when the password has
                // some non-blank character. A null, empty or all-space password leaves the stored
                // bytes as they were read.
                if (_ram.Centrale.ConnessioneIP.Password != null && _ram.Centrale.ConnessioneIP.Password.Trim() != "")
                {


                    // Padding with '\0' to 30 characters zero-fills the unused tail of the field.
                    // A password longer than 30 characters is not shortened here; the loop below
                    // limits it instead.
                    temp_ = MyGetBytes(_ram.Centrale.ConnessioneIP.Password.PadRight(30, '\0'));
                    // The loop stops at 30 bytes, because 83 + 30 = 113 is the end of the buffer,
                    // so a longer byte sequence from MyGetBytes cannot write past the block.
                    for (byte i = 0; i < temp_.Length && i < 30; i++)
                    {
                        appo_20[83 + i] = temp_[i];
                    }

                }
                err_10 = write_d_d(appo_20, 113, mappaRam.exf_net_address, 113, 0xFF);
            }


            // The 265-byte services block is built from scratch. Its layout is: byte 0 for proto;
            // 1 to 60 for domain; 61 to 120 for user; 121 to 150 for pass; 151 to 154 for the DDNS
            // refresh; 155 to 254 for the NTP server; 255 to 258 for the NTP refresh; 259 for
            // UPnP; 260 for cloud; 261 to 262 for the Modbus port; and 263 to 264 for the Modbus
            // code.
            appo_21[0] = (byte)_ram.Centrale.ServiziIP.ddns.proto;




            // A '\0' is appended when missing, so each DDNS string ends in a terminator before the
            // space padding added below. Because _ram is passed by ref, the appended '\0' stays in
            // the caller's data. A null domain, user or pass would throw NullReferenceException
            // here.
            if (!_ram.Centrale.ServiziIP.ddns.domain.Contains('\0'))
            {
                _ram.Centrale.ServiziIP.ddns.domain = _ram.Centrale.ServiziIP.ddns.domain + '\0';
            }
            if (!_ram.Centrale.ServiziIP.ddns.user.Contains('\0'))
            {
                _ram.Centrale.ServiziIP.ddns.user = _ram.Centrale.ServiziIP.ddns.user + '\0';
            }
            if (!_ram.Centrale.ServiziIP.ddns.pass.Contains('\0'))
            {
                _ram.Centrale.ServiziIP.ddns.pass = _ram.Centrale.ServiziIP.ddns.pass + '\0';
            }
            // Each string is padded with spaces to its field width and copied at its offset.
            // PadRight does not truncate, and CopyTo throws if the bytes do not fit in the rest of
            // appo_21.
            MyGetBytes(_ram.Centrale.ServiziIP.ddns.domain.PadRight(60, ' ')).CopyTo(appo_21, 1);
            MyGetBytes(_ram.Centrale.ServiziIP.ddns.user.PadRight(60, ' ')).CopyTo(appo_21, 1 + 60);
            MyGetBytes(_ram.Centrale.ServiziIP.ddns.pass.PadRight(30, ' ')).CopyTo(appo_21, 1 + 60 + 60);
            // The DDNS refresh value is stored as four bytes, low byte first. For example, 3600
            // (0x00000E10) becomes 10 0E 00 00 at bytes 151 to 154.
            appo_21[151] = Convert.ToByte(_ram.Centrale.ServiziIP.ddns.refresh & 0x000000FF);
            appo_21[152] = Convert.ToByte((_ram.Centrale.ServiziIP.ddns.refresh & 0x0000FF00) >> 8);
            appo_21[153] = Convert.ToByte((_ram.Centrale.ServiziIP.ddns.refresh & 0x00FF0000) >> 16);
            appo_21[154] = Convert.ToByte((_ram.Centrale.ServiziIP.ddns.refresh & 0xFF000000) >> 24);
            // Unlike the DDNS strings, the NTP server is padded with '\0', so its unused bytes up
            // to 254 are zero.
            MyGetBytes(_ram.Centrale.ServiziIP.ntp.server.PadRight(100, '\0')).CopyTo(appo_21, 1 + 154);
            // per allineare alla nuova gestione dove abbiamo 4 byte di refresh rate
            appo_21[255] = Convert.ToByte(_ram.Centrale.ServiziIP.ntp.refresh & 0x000000FF);
            appo_21[256] = Convert.ToByte((_ram.Centrale.ServiziIP.ntp.refresh & 0x0000FF00) >> 8);
            appo_21[257] = Convert.ToByte((_ram.Centrale.ServiziIP.ntp.refresh & 0x00FF0000) >> 16);
            appo_21[258] = Convert.ToByte((_ram.Centrale.ServiziIP.ntp.refresh & 0xFF000000) >> 24);
            // UPnP and cloud are stored as raw single bytes, and the Modbus port and code take two
            // bytes each, low byte first, which ends the block exactly at byte 264.
            appo_21[259] = _ram.Centrale.ServiziIP.upnp.enabled;
            appo_21[260] = _ram.Centrale.ServiziIP.cloud.enabled;
            appo_21[261] = Convert.ToByte(_ram.Centrale.ServiziIP.modbus.port & 0x000000FF);
            appo_21[262] = Convert.ToByte((_ram.Centrale.ServiziIP.modbus.port & 0x0000FF00) >> 8);
            appo_21[263] = Convert.ToByte(_ram.Centrale.ServiziIP.modbus.code & 0x000000FF);
            appo_21[264] = Convert.ToByte((_ram.Centrale.ServiziIP.modbus.code & 0x0000FF00) >> 8);



            err_12 = write_d_d(appo_21, 265, mappaRam.exf_net_services, 265, 0xFF);

            appo_22[0] = _ram.Centrale.OpzioniCloud;
            err_13 = write_d_d(appo_22, 1, mappaRam.exf_prg_can_cloud, 1, 0xFF);

            appo_23[0] = _ram.Centrale.ModalitaCloud;
            // This byte is offset 260 of the services area, the same byte just written from
            // cloud.enabled. Because this write comes later, ModalitaCloud is the value left in
            // that byte, and swapping the two writes would reverse that.
            err_14 = write_d_d(appo_23, 1, mappaRam.exf_net_services + 260, 1, 0xFF);


            // appo_24 is cleared before reuse. Only bits 0 to 3 of byte 0 are assigned here, so
            // the other bits and bytes 1 to 3 are written as 0.
            appo_24 = new byte[4];
            appo_24[0] = myLib.general.SetBit(appo_24[0], 0, _ram.Centrale.Menu_Utente.opt_all_stop_sirene == 1 ? true : false);
            appo_24[0] = myLib.general.SetBit(appo_24[0], 1, _ram.Centrale.Menu_Utente.opt_all_disinserimento == 1 ? true : false);
            appo_24[0] = myLib.general.SetBit(appo_24[0], 2, _ram.Centrale.Menu_Utente.opt_all_stop_telefonate == 1 ? true : false);
            appo_24[0] = myLib.general.SetBit(appo_24[0], 3, _ram.Centrale.Menu_Utente.opt_all_cancella_memorie == 1 ? true : false);
            err_15 = write_d_d(appo_24, 4, mappaRam.exf_options_all, 4, 0xFF);

            // The non-short-circuit & evaluates every comparison. Any code other than 0, including
            // an untouched 0xFF, makes the method return false.
            if (err_0 == 0 &
                err_1 == 0 &
                err_2 == 0 &
                err_3 == 0 &
                err_4 == 0 &
                err_5 == 0 &
                err_6 == 0 &
                err_7 == 0 &
                err_8 == 0 &
                err_9 == 0 &
                err_10 == 0 &
                err_12 == 0 &
                err_13 == 0 &
                err_14 == 0 &
                err_15 == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

    }
}
