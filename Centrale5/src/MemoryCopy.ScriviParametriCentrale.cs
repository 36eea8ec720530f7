/*
 * Packs the panel settings held in a RAM image into fixed-layout byte buffers. Each buffer goes to
 * write_d_d along with a mappaRam address and a length, one block after another. The option block
 * is first fetched with read_d_d so that only the listed bits change, while every other block is
 * built from scratch. Numbers wider than a byte are stored low byte first, and strings are
 * converted with MyGetBytes into padded fixed-width slots. Every status is kept in its own local,
 * the method returns true only if all of them are 0, and a failing block does not stop the blocks
 * after it.
 */
using System;
using System.Windows.Forms;
using Centrale5;
using myLib;

namespace Centrale5
{
    public partial class MemoryCopy
    {
        /// <summary>
        /// _ram is taken by ref because the DDNS domain, user and password strings inside it are
        /// changed below, so the caller sees those strings with a terminator added.
        /// </summary>
        public bool ScriviParametriCentrale_10_30(ref general.Tag_RAM_Globale _ram)
        {
            // Each status starts at 255, a non-zero value, so a status that were never assigned
            // would count as a failure in the final check.
            byte read_eep_OPT_NUM = 255;
            byte write_exf_PRG_CAN_CLOUD = 255;
            byte write_exf_OPTIONS_ALL = 255;

            // The six option bytes cover bit positions 0 to 47 of the 64-bit Opzioni value.
            byte[] temp_d_eep_OPT_NUM = new byte[6];

            //settaggio opzioni EEPROM
            read_eep_OPT_NUM = read_d_d(ref temp_d_eep_OPT_NUM, 6, mappaRam.eep_options, 6, 255);
            // The buffer is patched only when the read returns 0, so the bits not named below keep
            // the values obtained from read_d_d.
            if (read_eep_OPT_NUM == 0)
            {
                // Each call copies bit n of Opzioni into byte n/8 at bit n%8. For example, bit 13
                // lands in byte 1 bit 5 and bit 44 in byte 5 bit 4. Bits that are not listed here
                // are left as they were read.
                temp_d_eep_OPT_NUM[0] = myLib.general.SetBit(temp_d_eep_OPT_NUM[0], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 7));
                temp_d_eep_OPT_NUM[1] = myLib.general.SetBit(temp_d_eep_OPT_NUM[1], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 13));
                temp_d_eep_OPT_NUM[1] = myLib.general.SetBit(temp_d_eep_OPT_NUM[1], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 15));
                temp_d_eep_OPT_NUM[2] = myLib.general.SetBit(temp_d_eep_OPT_NUM[2], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 18));
                temp_d_eep_OPT_NUM[2] = myLib.general.SetBit(temp_d_eep_OPT_NUM[2], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 20));
                temp_d_eep_OPT_NUM[2] = myLib.general.SetBit(temp_d_eep_OPT_NUM[2], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 21));
                temp_d_eep_OPT_NUM[2] = myLib.general.SetBit(temp_d_eep_OPT_NUM[2], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 22));
                temp_d_eep_OPT_NUM[2] = myLib.general.SetBit(temp_d_eep_OPT_NUM[2], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 23));
                temp_d_eep_OPT_NUM[3] = myLib.general.SetBit(temp_d_eep_OPT_NUM[3], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 24));
                temp_d_eep_OPT_NUM[3] = myLib.general.SetBit(temp_d_eep_OPT_NUM[3], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 25));
                temp_d_eep_OPT_NUM[3] = myLib.general.SetBit(temp_d_eep_OPT_NUM[3], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 26));
                temp_d_eep_OPT_NUM[3] = myLib.general.SetBit(temp_d_eep_OPT_NUM[3], 3, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 27));
                temp_d_eep_OPT_NUM[3] = myLib.general.SetBit(temp_d_eep_OPT_NUM[3], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 28));
                temp_d_eep_OPT_NUM[4] = myLib.general.SetBit(temp_d_eep_OPT_NUM[4], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 32));
                temp_d_eep_OPT_NUM[4] = myLib.general.SetBit(temp_d_eep_OPT_NUM[4], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 33));
                temp_d_eep_OPT_NUM[4] = myLib.general.SetBit(temp_d_eep_OPT_NUM[4], 3, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 35));
                temp_d_eep_OPT_NUM[4] = myLib.general.SetBit(temp_d_eep_OPT_NUM[4], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 36));
                temp_d_eep_OPT_NUM[4] = myLib.general.SetBit(temp_d_eep_OPT_NUM[4], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 37));
                temp_d_eep_OPT_NUM[4] = myLib.general.SetBit(temp_d_eep_OPT_NUM[4], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 38));
                temp_d_eep_OPT_NUM[4] = myLib.general.SetBit(temp_d_eep_OPT_NUM[4], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 39));
                temp_d_eep_OPT_NUM[5] = myLib.general.SetBit(temp_d_eep_OPT_NUM[5], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 44));

                // The write status replaces the read status in the same local. If the read failed,
                // that non-zero read status survives to the final check and the method returns
                // false.
                read_eep_OPT_NUM = write_d_d(temp_d_eep_OPT_NUM, 6, mappaRam.eep_options, 6, 255);
            }

            if (read_eep_OPT_NUM == 0)
                read_eep_OPT_NUM = write_d_d(temp_d_eep_OPT_NUM, 2, mappaRam.eep_options, 2, 255);

            //ibus baudrate
            byte[] temp_d_exf_bus_baudrate = new byte[1];
            byte write_exf_bus_baudrate = 255;
            temp_d_exf_bus_baudrate[0] = _ram.Centrale.ibus_baudrate;
            // One byte is taken straight from ibus_baudrate with no range check.
            write_exf_bus_baudrate = write_d_d(temp_d_exf_bus_baudrate, 1, mappaRam.exf_bus_baudrate, 1, 255);

            //ritardo rete off
            byte[] temp_d_exf_delay_fault_ac = new byte[1];
            byte write_exf_delay_fault_ac = 255;
            temp_d_exf_delay_fault_ac[0] = _ram.Centrale.ritardo_rete_OFF;
            write_exf_delay_fault_ac = write_d_d(temp_d_exf_delay_fault_ac, 1, mappaRam.exf_delay_fault_ac, 1, 255);

            byte[] temp_d_eep_PERIODICITA = new byte[8];
            byte read_eep_PERIODICITA = 255;
            // Each of the four 16-bit periods is split low byte first. For example, 300 (0x012C)
            // gives byte 0 = 0x2C and byte 1 = 0x01. The masks keep each value within 0 to 255, so
            // Convert.ToByte cannot overflow, and any bits above bit 15 are dropped.
            temp_d_eep_PERIODICITA[0] = System.Convert.ToByte(_ram.Centrale.t_ev_periodico_4[0] & 0xff);
            temp_d_eep_PERIODICITA[1] = System.Convert.ToByte((_ram.Centrale.t_ev_periodico_4[0] & 0xff00) >> 8);
            temp_d_eep_PERIODICITA[2] = System.Convert.ToByte(_ram.Centrale.t_ev_periodico_4[1] & 0xff);
            temp_d_eep_PERIODICITA[3] = System.Convert.ToByte((_ram.Centrale.t_ev_periodico_4[1] & 0xff00) >> 8);
            temp_d_eep_PERIODICITA[4] = System.Convert.ToByte(_ram.Centrale.t_ev_periodico_4[2] & 0xff);
            temp_d_eep_PERIODICITA[5] = System.Convert.ToByte((_ram.Centrale.t_ev_periodico_4[2] & 0xff00) >> 8);
            temp_d_eep_PERIODICITA[6] = System.Convert.ToByte(_ram.Centrale.t_ev_periodico_4[3] & 0xff);
            temp_d_eep_PERIODICITA[7] = System.Convert.ToByte((_ram.Centrale.t_ev_periodico_4[3] & 0xff00) >> 8);
            read_eep_PERIODICITA = write_d_d(temp_d_eep_PERIODICITA, 8, mappaRam.eep_periodicita, 8, 255);

            byte[] temp_d_exf_supervisione_wls = new byte[1];
            byte write_exf_supervisione_wls = 255;
            temp_d_exf_supervisione_wls[0] = _ram.Centrale.t_superv_viaradio;
            // The result is stored in a write_ local, but the same zero test applies at the end
            // whichever prefix a status local has.
            write_exf_supervisione_wls = write_d_d(temp_d_exf_supervisione_wls, 1, mappaRam.exf_supervisione_wls, 1, 255);

            byte[] temp_d_exf_ritardo_batt_bassa = new byte[1];
            byte write_exf_ritardo_batt_bassa = 255;
            temp_d_exf_ritardo_batt_bassa[0] = _ram.Centrale.ritardo_batt_bassa;
            write_exf_ritardo_batt_bassa = write_d_d(temp_d_exf_ritardo_batt_bassa, 1, mappaRam.exf_ritardo_batt_bassa, 1, 255);

            byte[] temp_d_eep_guasti_non_pronto = new byte[2]; //bit 0-15 per 16 linee
            byte write_eep_guasti_non_pronto = 255;
            // BitConverter.GetBytes returns a new array that replaces the two-byte one allocated
            // above. Its byte order follows BitConverter.IsLittleEndian, and only its first 2
            // bytes are passed to the write.
            temp_d_eep_guasti_non_pronto = BitConverter.GetBytes(_ram.Centrale.guasti_non_pronto);
            write_eep_guasti_non_pronto = write_d_d(temp_d_eep_guasti_non_pronto, 2, mappaRam.eep_guasti_non_pronto, 2, 255);

            byte[] temp_d_exf_Talveza_Data = new byte[50];
            byte write_exf_Talveza_Data = 255;
            // PadRight only lengthens the string. A description shorter than 50 characters is
            // filled with spaces, while a longer one is not cut here and only the requested length
            // of 50 is given to write_d_d. A null Descrizione throws NullReferenceException.
            temp_d_exf_Talveza_Data = MyGetBytes(_ram.Centrale.Descrizione.PadRight(50, ' '));
            write_exf_Talveza_Data = write_d_d(temp_d_exf_Talveza_Data, 50, mappaRam.exf_peppe_data, 50, 255);

            byte[] temp_d_eep_PRG_OPZIONI_PER_EV = new byte[4];
            byte read_eep_PRG_OPZIONI_PER_EV = 255;
            // For event i, byte i holds bit 0 = continuous and bit 1 = in minutes. Only a field
            // value of exactly 1 sets its bit, so 0, 2 or any other value leaves it clear.
            temp_d_eep_PRG_OPZIONI_PER_EV[0] = myLib.general.SetBit(temp_d_eep_PRG_OPZIONI_PER_EV[0], 1, _ram.Centrale.DataOraEP_4[0].ev_per_in_min == 1);
            temp_d_eep_PRG_OPZIONI_PER_EV[0] = myLib.general.SetBit(temp_d_eep_PRG_OPZIONI_PER_EV[0], 0, _ram.Centrale.DataOraEP_4[0].ev_per_continuo == 1);
            temp_d_eep_PRG_OPZIONI_PER_EV[1] = myLib.general.SetBit(temp_d_eep_PRG_OPZIONI_PER_EV[1], 1, _ram.Centrale.DataOraEP_4[1].ev_per_in_min == 1);
            temp_d_eep_PRG_OPZIONI_PER_EV[1] = myLib.general.SetBit(temp_d_eep_PRG_OPZIONI_PER_EV[1], 0, _ram.Centrale.DataOraEP_4[1].ev_per_continuo == 1);
            temp_d_eep_PRG_OPZIONI_PER_EV[2] = myLib.general.SetBit(temp_d_eep_PRG_OPZIONI_PER_EV[2], 1, _ram.Centrale.DataOraEP_4[2].ev_per_in_min == 1);
            temp_d_eep_PRG_OPZIONI_PER_EV[2] = myLib.general.SetBit(temp_d_eep_PRG_OPZIONI_PER_EV[2], 0, _ram.Centrale.DataOraEP_4[2].ev_per_continuo == 1);
            temp_d_eep_PRG_OPZIONI_PER_EV[3] = myLib.general.SetBit(temp_d_eep_PRG_OPZIONI_PER_EV[3], 1, _ram.Centrale.DataOraEP_4[3].ev_per_in_min == 1);
            temp_d_eep_PRG_OPZIONI_PER_EV[3] = myLib.general.SetBit(temp_d_eep_PRG_OPZIONI_PER_EV[3], 0, _ram.Centrale.DataOraEP_4[3].ev_per_continuo == 1);
            read_eep_PRG_OPZIONI_PER_EV = write_d_d(temp_d_eep_PRG_OPZIONI_PER_EV, 4, mappaRam.eep_opt_per_ev, 4, 255);

            byte[] temp_d_eep_INTERNET_VERIFY = new byte[106];
            byte read_eep_INTERNET_VERIFY = 255;
            // Port, interval and retries take bytes 0 to 5, two bytes each, low byte first. Bytes
            // 6 to 105 are reserved for the address text.
            temp_d_eep_INTERNET_VERIFY[0] = System.Convert.ToByte(_ram.Centrale.TestConnessioneIP.Porta & 0xff);
            temp_d_eep_INTERNET_VERIFY[1] = System.Convert.ToByte((_ram.Centrale.TestConnessioneIP.Porta & 0xff00) >> 8);
            temp_d_eep_INTERNET_VERIFY[2] = System.Convert.ToByte(_ram.Centrale.TestConnessioneIP.Intervallo & 0xff);
            temp_d_eep_INTERNET_VERIFY[3] = System.Convert.ToByte((_ram.Centrale.TestConnessioneIP.Intervallo & 0xff00) >> 8);
            temp_d_eep_INTERNET_VERIFY[4] = System.Convert.ToByte(_ram.Centrale.TestConnessioneIP.Tentativi & 0xff);
            temp_d_eep_INTERNET_VERIFY[5] = System.Convert.ToByte((_ram.Centrale.TestConnessioneIP.Tentativi & 0xff00) >> 8);
            //azzero IP
            for (int pnt = 0; pnt < 100; pnt++)
            {
                temp_d_eep_INTERNET_VERIFY[6 + pnt] = 0x00;
            }

            // An empty address leaves the 100-byte area all zero. Otherwise only its first 15
            // bytes are stored, so a longer string is cut at 15.
            if (_ram.Centrale.TestConnessioneIP.IPAddress != "")
            {
                byte[] temp = new byte[15];
                temp = MyGetBytes(_ram.Centrale.TestConnessioneIP.IPAddress);
                // Up to 15 bytes are copied into offsets 6..20, limited by the length returned by
                // MyGetBytes for the address string. The rest of the 100-byte area stays zero
                // from the loop above.
                for (int i = 0; i < 15 && i < temp.Length; i++)
                {
                    temp_d_eep_INTERNET_VERIFY[6 + i] = temp[i];
                }
            }
            read_eep_INTERNET_VERIFY = write_d_d(temp_d_eep_INTERNET_VERIFY, 106, mappaRam.exf_internet_verify, 106, 255);

            byte[] temp_d_eep_NET_ADDRESS = new byte[113];
            byte read_eep_NET_ADDRESS = 255;
            // The four 32-bit fields (address, mask, gateway, DNS) each take four bytes, low byte
            // first. For example, 0x0A0B0C0D is stored as 0D 0C 0B 0A. The ports follow at 16 to
            // 21, then DHCP at 22. Bytes 23 to 82 are never assigned here, so they are written as
            // zero.
            temp_d_eep_NET_ADDRESS[0] = System.Convert.ToByte(_ram.Centrale.ConnessioneIP.IPAddress & 0xff);
            temp_d_eep_NET_ADDRESS[1] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.IPAddress & 0xff00) >> 8);
            temp_d_eep_NET_ADDRESS[2] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.IPAddress & 0xff0000) >> 16);
            temp_d_eep_NET_ADDRESS[3] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.IPAddress & 0xff000000) >> 24);
            temp_d_eep_NET_ADDRESS[4] = System.Convert.ToByte(_ram.Centrale.ConnessioneIP.Subnet_mask & 0xff);
            temp_d_eep_NET_ADDRESS[5] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.Subnet_mask & 0xff00) >> 8);
            temp_d_eep_NET_ADDRESS[6] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.Subnet_mask & 0xff0000) >> 16);
            temp_d_eep_NET_ADDRESS[7] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.Subnet_mask & 0xff000000) >> 24);
            temp_d_eep_NET_ADDRESS[8] = System.Convert.ToByte(_ram.Centrale.ConnessioneIP.gateway & 0xff);
            temp_d_eep_NET_ADDRESS[9] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.gateway & 0xff00) >> 8);
            temp_d_eep_NET_ADDRESS[10] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.gateway & 0xff0000) >> 16);
            temp_d_eep_NET_ADDRESS[11] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.gateway & 0xff000000) >> 24);
            temp_d_eep_NET_ADDRESS[12] = System.Convert.ToByte(_ram.Centrale.ConnessioneIP.dns & 0xff);
            temp_d_eep_NET_ADDRESS[13] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.dns & 0xff00) >> 8);
            temp_d_eep_NET_ADDRESS[14] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.dns & 0xff0000) >> 16);
            temp_d_eep_NET_ADDRESS[15] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.dns & 0xff000000) >> 24);
            temp_d_eep_NET_ADDRESS[16] = System.Convert.ToByte(_ram.Centrale.ConnessioneIP.com_port & 0xff);
            temp_d_eep_NET_ADDRESS[17] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.com_port & 0xff00) >> 8);
            temp_d_eep_NET_ADDRESS[18] = System.Convert.ToByte(_ram.Centrale.ConnessioneIP.web_port & 0xff);
            temp_d_eep_NET_ADDRESS[19] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.web_port & 0xff00) >> 8);
            temp_d_eep_NET_ADDRESS[20] = System.Convert.ToByte(_ram.Centrale.ConnessioneIP.ssl_port & 0xff);
            temp_d_eep_NET_ADDRESS[21] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.ssl_port & 0xff00) >> 8);
            temp_d_eep_NET_ADDRESS[22] = _ram.Centrale.ConnessioneIP.dhcp;
            // A null, empty or whitespace-only password leaves bytes 83 to 112 at zero. Otherwise
            // the text is padded with NUL to 30 characters and at most 30 bytes are copied, which
            // ends exactly at index 112, the last byte of the 113-byte block.
            if (_ram.Centrale.ConnessioneIP.Password != null && _ram.Centrale.ConnessioneIP.Password.Trim() != "")
            {
                byte[] temp_password = MyGetBytes(_ram.Centrale.ConnessioneIP.Password.PadRight(30, '\0'));
                for (byte pnt = 0; pnt < temp_password.Length && pnt < 30; pnt++)
                    temp_d_eep_NET_ADDRESS[83 + pnt] = temp_password[pnt];
            }

            read_eep_NET_ADDRESS = write_d_d(temp_d_eep_NET_ADDRESS, 113, mappaRam.exf_net_address, 113, 255);

            byte[] temp_d_eep_NET_SERVICES = new byte[265];
            byte read_eep_NET_SERVICES = 255;
            // Layout: protocol at 0, domain at 1 to 60, user at 61 to 120, password at 121 to 150,
            // DDNS refresh at 151 to 154, NTP server at 155 to 254, NTP refresh at 255 to 258,
            // UPnP at 259, cloud at 260, Modbus port at 261 to 262 and code at 263 to 264, for 265
            // bytes in total.
            temp_d_eep_NET_SERVICES[0] = _ram.Centrale.ServiziIP.ddns.proto;
            // A NUL is appended only when none is present, so running this again does not add a
            // second one. These assignments change the strings stored in _ram itself. A null
            // string here throws NullReferenceException.
            if (!_ram.Centrale.ServiziIP.ddns.domain.Contains("\0"))
                _ram.Centrale.ServiziIP.ddns.domain += "\0";
            if (!_ram.Centrale.ServiziIP.ddns.user.Contains("\0"))
                _ram.Centrale.ServiziIP.ddns.user += "\0";
            if (!_ram.Centrale.ServiziIP.ddns.pass.Contains("\0"))
                _ram.Centrale.ServiziIP.ddns.pass += "\0";
            // The text is space-padded after its NUL. PadRight does not truncate, so if MyGetBytes
            // returns more bytes than the slot holds, the extra bytes spill into the next slot.
            // The CopyTo that follows then overwrites the overlap, and Array.CopyTo throws only if
            // the bytes would run past the end of the array.
            MyGetBytes(_ram.Centrale.ServiziIP.ddns.domain.PadRight(60, ' ')).CopyTo(temp_d_eep_NET_SERVICES, 1);
            MyGetBytes(_ram.Centrale.ServiziIP.ddns.user.PadRight(60, ' ')).CopyTo(temp_d_eep_NET_SERVICES, 61);
            MyGetBytes(_ram.Centrale.ServiziIP.ddns.pass.PadRight(30, ' ')).CopyTo(temp_d_eep_NET_SERVICES, 121);
            temp_d_eep_NET_SERVICES[151] = System.Convert.ToByte(_ram.Centrale.ServiziIP.ddns.refresh & 0xff);
            temp_d_eep_NET_SERVICES[152] = System.Convert.ToByte((_ram.Centrale.ServiziIP.ddns.refresh & 0xff00) >> 8);
            temp_d_eep_NET_SERVICES[153] = System.Convert.ToByte((_ram.Centrale.ServiziIP.ddns.refresh & 0xff0000) >> 16);
            temp_d_eep_NET_SERVICES[154] = System.Convert.ToByte((_ram.Centrale.ServiziIP.ddns.refresh & 0xff000000) >> 24);
            // INS61-855
            MyGetBytes(_ram.Centrale.ServiziIP.ntp.server.PadRight(100, '\0')).CopyTo(temp_d_eep_NET_SERVICES, 155);
            // The NTP refresh is 32 bits, low byte first, in the same way as the DDNS refresh.
            temp_d_eep_NET_SERVICES[255] = System.Convert.ToByte(_ram.Centrale.ServiziIP.ntp.refresh & 0xff);
            temp_d_eep_NET_SERVICES[256] = System.Convert.ToByte((_ram.Centrale.ServiziIP.ntp.refresh & 0xff00) >> 8);
            temp_d_eep_NET_SERVICES[257] = System.Convert.ToByte((_ram.Centrale.ServiziIP.ntp.refresh & 0xff0000) >> 16);
            temp_d_eep_NET_SERVICES[258] = System.Convert.ToByte((_ram.Centrale.ServiziIP.ntp.refresh & 0xff000000) >> 24);

            // UPnP and cloud flags are copied as raw bytes at offsets 259 and 260.
            temp_d_eep_NET_SERVICES[259] = _ram.Centrale.ServiziIP.upnp.enabled;
            temp_d_eep_NET_SERVICES[260] = _ram.Centrale.ServiziIP.cloud.enabled;
            // INS61-855 end

            // INSMOD_5.2 Server Modbus
            temp_d_eep_NET_SERVICES[261] = System.Convert.ToByte(_ram.Centrale.ServiziIP.modbus.port & 0xff);
            // The Modbus port and code are 16-bit values, low byte first. Both are masked, so only
            // their low 16 bits are kept.
            temp_d_eep_NET_SERVICES[262] = System.Convert.ToByte((_ram.Centrale.ServiziIP.modbus.port & 0xff00) >> 8);
            temp_d_eep_NET_SERVICES[263] = System.Convert.ToByte(_ram.Centrale.ServiziIP.modbus.code & 0xff);
            temp_d_eep_NET_SERVICES[264] = System.Convert.ToByte((_ram.Centrale.ServiziIP.modbus.code & 0xff00) >> 8);
            // INSMOD_5.2 END

            read_eep_NET_SERVICES = write_d_d(temp_d_eep_NET_SERVICES, 265, mappaRam.exf_net_services, 265, 255);

            //SALVA OPZIONI CLOUD
            byte[] temp_d_exf_prg_opzioni_cloud = new byte[1];
            // One byte holding the whole OpzioniCloud value, written to its own address.
            temp_d_exf_prg_opzioni_cloud[0] = _ram.Centrale.OpzioniCloud;
            write_exf_PRG_CAN_CLOUD = write_d_d(temp_d_exf_prg_opzioni_cloud, 1, mappaRam.exf_prg_can_cloud, 1, 255);

            //salva Service Cloud
            byte[] temp_d_exf_Service_mod = new byte[1];
            temp_d_exf_Service_mod[0] = _ram.Centrale.ModalitaCloud;
            // This targets offset 260 of the services block, the same offset that received
            // cloud.enabled above. Because it runs after the 265-byte write, ModalitaCloud is the
            // value sent last to that address, so swapping the order would change which value is
            // written last.
            byte write_exf_Service_cloud = write_d_d(temp_d_exf_Service_mod, 1, mappaRam.exf_net_services + 260, 1, 255);


            //salva opzioni all stop, disinserimento, cancella memorie e fine telefonate
            byte[] temp_d_exf_OPTIONS_ALL = new byte[4];
            // Only bits 0 to 3 of byte 0 can be set, one per user-menu option whose value is
            // exactly 1. Bytes 1 to 3 stay zero but are still written as part of the 4-byte block.
            temp_d_exf_OPTIONS_ALL[0] = myLib.general.SetBit(temp_d_exf_OPTIONS_ALL[0], 0, _ram.Centrale.Menu_Utente.opt_all_stop_sirene == 1);
            temp_d_exf_OPTIONS_ALL[0] = myLib.general.SetBit(temp_d_exf_OPTIONS_ALL[0], 1, _ram.Centrale.Menu_Utente.opt_all_disinserimento == 1);
            temp_d_exf_OPTIONS_ALL[0] = myLib.general.SetBit(temp_d_exf_OPTIONS_ALL[0], 2, _ram.Centrale.Menu_Utente.opt_all_stop_telefonate == 1);
            temp_d_exf_OPTIONS_ALL[0] = myLib.general.SetBit(temp_d_exf_OPTIONS_ALL[0], 3, _ram.Centrale.Menu_Utente.opt_all_cancella_memorie == 1);
            // The last status feeds the combined check below. Like the others, it does not stop
            // any earlier write when it is non-zero.
            write_exf_OPTIONS_ALL = write_d_d(temp_d_exf_OPTIONS_ALL, 4, mappaRam.exf_options_all, 4, 255);

            // Single & evaluates every operand. In any case all writes have already run by this
            // point. read_eep_OPT_NUM here holds the status of the last option write, or of the
            // read when the read failed.
            if (read_eep_OPT_NUM == 0 & write_exf_bus_baudrate == 0 & write_exf_delay_fault_ac == 0 &
                 read_eep_PERIODICITA == 0 & write_exf_supervisione_wls == 0 & write_exf_ritardo_batt_bassa == 0 &
                 write_eep_guasti_non_pronto == 0 & write_exf_Talveza_Data == 0 & read_eep_PRG_OPZIONI_PER_EV == 0 &
                 read_eep_INTERNET_VERIFY == 0 & read_eep_NET_ADDRESS == 0 & read_eep_NET_SERVICES == 0 &
                 write_exf_PRG_CAN_CLOUD == 0 & write_exf_Service_cloud == 0 & write_exf_OPTIONS_ALL == 0)
                return true;
            else
                return false;
        }
    }
}
