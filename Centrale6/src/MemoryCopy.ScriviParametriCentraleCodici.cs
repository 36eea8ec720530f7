/*
 * Converts the settings held in a general.Tag_RAM_Globale, passed by reference, into fixed byte
 * layouts. It moves them to and from device memory blocks addressed through mappaRam, using
 * read_d_d and write_d_d; every method here treats a zero result from those calls as success.
 * Where only some bits or bytes of a block come from the structure, the block is first read and
 * then patched in place, so the other bytes keep the values the device already holds; blocks
 * rebuilt entirely from the structure are written without a read. Multi-byte numbers are laid out
 * least significant byte first. The code-record readers and writers share one per-record layout,
 * indexed by record number times MAX_NUM_DATI_CODICI.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using myLib;
using Personal;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace Centrale6
{
     public partial class MemoryCopy
      {
      
        /// <summary>
        /// scrittura parametri centrale 
        /// </summary>
        public bool ScriviParametriCentrale_50(ref general.Tag_RAM_Globale _ram)
        {
            TimeSpan ts;

            // Each transfer status starts at 0xFF, which is non-zero, so a status that no call
            // overwrites would fail the all-zero check at the end of the method.
            byte trasmesso_opz1 = 0xFF;
            byte trasmesso_opz2 = 0xFF;

            byte Trasmesso_exf_bus_baudrate = 0xFF;
            byte Trasmesso_exf_delay_fault_ac = 0xFF;
            byte Trasmesso_eep_periodicita = 0xFF;
            byte Trasmesso_exf_supervisione_wls = 0xFF;
            byte Trasmesso_exf_ritardo_batt_bassa = 0xFF;
            byte Trasmesso_eep_guasti_non_pronto = 0xFF;
            byte Trasmesso_exf_eepp_data = 0xFF;
            byte Trasmesso_exf_opt_per_ev = 0xFF;
            byte Trasmesso_exf_prg_wifi_code = 0xFF;

            byte Trasmesso_exf_network = 0xFF;

            byte Trasmesso_exf_net_services = 0xFF;

            byte Trasmesso_exf_prg_can_cloud = 0xFF;

            byte Trasmesso_exf_modo_cloud = 0xFF;

            byte Trasmesso_exf_options_all = 0xFF;

            int i;

            byte[] MyPassword = new byte[30];
            byte[] opzioni = new byte[8];
            byte[] baudrate = new byte[1];
            byte[] ritardo_ac = new byte[1];

            byte[] DataOra = new byte[4];
            byte[] DataOraEP = new byte[4];

            byte[] periodicita = new byte[8];

            byte[] supervisione = new byte[1];
            byte[] batteria_bassa = new byte[1];

            byte[] ConvByteToDWord = new byte[4];

            byte[] EPPDATA = new byte[50];

            byte[] tipo_ev_per = new byte[4];

            byte[] ConvByteToWord = new byte[2];

            // network mirrors the 113-byte block at exf_net_address and netServices the 265-byte
            // block at exf_net_services; these lengths must stay equal to the counts passed to
            // read_d_d and write_d_d below, because the index writes and copy loops rely on them.
            byte[] network = new byte[113];
            byte[] netServices = new byte[265];
            byte[] opzioniCloud = new byte[1];
            byte[] modalitaCloud = new byte[1];

            // Only bits 0 to 3 of byte 0 are set below; bytes 1 to 3 stay zero because the array
            // is new and this block is not read from the device first.
            byte[] opt_utente = new byte[4];

            //
            // START OPZIONI CENTRALE
            //

            trasmesso_opz1 = read_d_d(ref opzioni, 8, mappaRam.eep_options, 8, 255);
            // The eight option bytes are patched rather than rebuilt: option byte n, bit b takes
            // Opzioni bit 8n+b. For example, opzioni[6] bit 2 takes bit 50 and opzioni[2] bit 2
            // takes bit 18. Bits not listed here keep the value just read from the device.
            if (trasmesso_opz1 == 0)
            {
                opzioni[0] = general.SetBit(opzioni[0], 7, general.IsBitSet64(_ram.Centrale.Opzioni, 7));

                opzioni[1] = general.SetBit(opzioni[1], 5, general.IsBitSet64(_ram.Centrale.Opzioni, 13));
                opzioni[1] = general.SetBit(opzioni[1], 7, general.IsBitSet64(_ram.Centrale.Opzioni, 15));

                opzioni[2] = general.SetBit(opzioni[2], 2, general.IsBitSet64(_ram.Centrale.Opzioni, 18));
                opzioni[2] = general.SetBit(opzioni[2], 4, general.IsBitSet64(_ram.Centrale.Opzioni, 20));
                opzioni[2] = general.SetBit(opzioni[2], 5, general.IsBitSet64(_ram.Centrale.Opzioni, 21));
                opzioni[2] = general.SetBit(opzioni[2], 6, general.IsBitSet64(_ram.Centrale.Opzioni, 22));
                opzioni[2] = general.SetBit(opzioni[2], 7, general.IsBitSet64(_ram.Centrale.Opzioni, 23));

                opzioni[3] = general.SetBit(opzioni[3], 0, general.IsBitSet64(_ram.Centrale.Opzioni, 24));
                opzioni[3] = general.SetBit(opzioni[3], 1, general.IsBitSet64(_ram.Centrale.Opzioni, 25));
                opzioni[3] = general.SetBit(opzioni[3], 2, general.IsBitSet64(_ram.Centrale.Opzioni, 26));
                opzioni[3] = general.SetBit(opzioni[3], 3, general.IsBitSet64(_ram.Centrale.Opzioni, 27));
                opzioni[3] = general.SetBit(opzioni[3], 4, general.IsBitSet64(_ram.Centrale.Opzioni, 28));

                opzioni[4] = general.SetBit(opzioni[4], 0, general.IsBitSet64(_ram.Centrale.Opzioni, 32));
                opzioni[4] = general.SetBit(opzioni[4], 1, general.IsBitSet64(_ram.Centrale.Opzioni, 33));
                opzioni[4] = general.SetBit(opzioni[4], 3, general.IsBitSet64(_ram.Centrale.Opzioni, 35));
                opzioni[4] = general.SetBit(opzioni[4], 4, general.IsBitSet64(_ram.Centrale.Opzioni, 36));
                opzioni[4] = general.SetBit(opzioni[4], 5, general.IsBitSet64(_ram.Centrale.Opzioni, 37));
                opzioni[4] = general.SetBit(opzioni[4], 6, general.IsBitSet64(_ram.Centrale.Opzioni, 38));
                opzioni[4] = general.SetBit(opzioni[4], 7, general.IsBitSet64(_ram.Centrale.Opzioni, 39));

                opzioni[5] = general.SetBit(opzioni[5], 4, general.IsBitSet64(_ram.Centrale.Opzioni, 44));

                opzioni[5] = general.SetBit(opzioni[5], 7, general.IsBitSet64(_ram.Centrale.Opzioni, 47));

                // Each SetBit call changes a single bit, so the order of the calls within one byte
                // does not affect the result.
                opzioni[6] = general.SetBit(opzioni[6], 2, general.IsBitSet64(_ram.Centrale.Opzioni, 50));
                opzioni[6] = general.SetBit(opzioni[6], 0, general.IsBitSet64(_ram.Centrale.Opzioni, 48));
                opzioni[6] = general.SetBit(opzioni[6], 1, general.IsBitSet64(_ram.Centrale.Opzioni, 49));
                opzioni[6] = general.SetBit(opzioni[6], 3, general.IsBitSet64(_ram.Centrale.Opzioni, 51));
                opzioni[6] = general.SetBit(opzioni[6], 5, general.IsBitSet64(_ram.Centrale.Opzioni, 53));
                opzioni[6] = general.SetBit(opzioni[6], 6, general.IsBitSet64(_ram.Centrale.Opzioni, 54));
                opzioni[6] = general.SetBit(opzioni[6], 7, general.IsBitSet64(_ram.Centrale.Opzioni, 55));

                opzioni[7] = general.SetBit(opzioni[7], 0, general.IsBitSet64(_ram.Centrale.Opzioni, 56));
                opzioni[7] = general.SetBit(opzioni[7], 1, general.IsBitSet64(_ram.Centrale.Opzioni, 57));
                opzioni[7] = general.SetBit(opzioni[7], 2, general.IsBitSet64(_ram.Centrale.Opzioni, 58));
                opzioni[7] = general.SetBit(opzioni[7], 3, general.IsBitSet64(_ram.Centrale.Opzioni, 59));

                // This status is kept apart from the read status in trasmesso_opz1, so the final
                // check needs both the read and this write to have returned zero.
                trasmesso_opz2 = write_d_d(opzioni, 8, mappaRam.eep_options, 8, 255);
            }
            else
            {
                // A failed options read returns before any write is made, so the device keeps all
                // its previous settings.
                return false;
            }

            //
            // ENDIF OPZIONI CENTRALE
            //

            baudrate[0] = _ram.Centrale.ibus_baudrate;

            ritardo_ac[0] = _ram.Centrale.ritardo_rete_OFF;

            ts = _ram.Centrale.DataOra.Subtract(DateAndTime.DateSerial(2000, 1, 1));

            DataOra[3] = (byte)((uint)ts.TotalSeconds >> 24);
            DataOra[2] = (byte)((uint)ts.TotalSeconds >> 16);
            DataOra[1] = (byte)((uint)ts.TotalSeconds >> 8);
            DataOra[0] = (byte)(uint)ts.TotalSeconds;

            // data e ora di inzio della validità dell'utente
            ts = _ram.Centrale.DataOraEP.Subtract(DateAndTime.DateSerial(2000, 1, 1));

            DataOraEP[3] = (byte)((uint)ts.TotalSeconds >> 24);
            DataOraEP[2] = (byte)((uint)ts.TotalSeconds >> 16);
            DataOraEP[1] = (byte)((uint)ts.TotalSeconds >> 8);
            DataOraEP[0] = (byte)(uint)ts.TotalSeconds;

            // Each of the four 16-bit periodic values becomes two bytes, low byte first; for
            // example, 0x0E10 gives 0x10 and then 0x0E. Masking keeps each argument within 0 to
            // 255, so Convert.ToByte never throws OverflowException here.
            periodicita[0] = Convert.ToByte(_ram.Centrale.t_ev_periodico_4[0] & 0xFF);
            periodicita[1] = Convert.ToByte((_ram.Centrale.t_ev_periodico_4[0] & 0xFF00) >> 8);
            periodicita[2] = Convert.ToByte(_ram.Centrale.t_ev_periodico_4[1] & 0xFF);
            periodicita[3] = Convert.ToByte((_ram.Centrale.t_ev_periodico_4[1] & 0xFF00) >> 8);
            periodicita[4] = Convert.ToByte(_ram.Centrale.t_ev_periodico_4[2] & 0xFF);
            periodicita[5] = Convert.ToByte((_ram.Centrale.t_ev_periodico_4[2] & 0xFF00) >> 8);
            periodicita[6] = Convert.ToByte(_ram.Centrale.t_ev_periodico_4[3] & 0xFF);
            periodicita[7] = Convert.ToByte((_ram.Centrale.t_ev_periodico_4[3] & 0xFF00) >> 8);

            supervisione[0] = _ram.Centrale.t_superv_viaradio;

            batteria_bassa[0] = _ram.Centrale.ritardo_batt_bassa;

            // This rewrites the first two bytes of the options block already sent above; its
            // status replaces the read status, so the final check sees the outcome of this write.
            if (trasmesso_opz1 == 0)
                trasmesso_opz1 = write_d_d(opzioni, 2, mappaRam.eep_options, 2, 255);
            // Single-byte settings are copied straight from the structure and sent one block each;
            // every status is kept for the final check.
            Trasmesso_exf_bus_baudrate = write_d_d(baudrate, 1, mappaRam.exf_bus_baudrate, 1, 255);
            Trasmesso_exf_delay_fault_ac = write_d_d(ritardo_ac, 1, mappaRam.exf_delay_fault_ac, 1, 255);
            Trasmesso_eep_periodicita = write_d_d(periodicita, 8, mappaRam.eep_periodicita, 8, 255);
            Trasmesso_exf_supervisione_wls = write_d_d(supervisione, 1, mappaRam.exf_supervisione_wls, 1, 255);
            Trasmesso_exf_ritardo_batt_bassa = write_d_d(batteria_bassa, 1, mappaRam.exf_ritardo_batt_bassa, 1, 255);

            // BitConverter.GetBytes returns the bytes in the machine's byte order (see
            // BitConverter.IsLittleEndian). Four bytes are sent, which covers the whole value when
            // guasti_non_pronto is a 32-bit type.
            ConvByteToDWord = BitConverter.GetBytes(_ram.Centrale.guasti_non_pronto);
            Trasmesso_eep_guasti_non_pronto = write_d_d(ConvByteToDWord, 4, mappaRam.eep_guasti_non_pronto, 4, 255);

            // PadRight only lengthens the text: a description shorter than 50 characters is filled
            // with spaces, while a longer one stays longer, and only the count of 50 is passed to
            // write_d_d.
            EPPDATA = MyGetBytes(_ram.Centrale.Descrizione.PadRight(50, ' '));
            Trasmesso_exf_eepp_data = write_d_d(EPPDATA, 50, mappaRam.exf_peppe_data, 50, 255);

            // Each of the four bytes describes one periodic event: bit 1 is set only when
            // ev_per_in_min equals 1, and bit 0 only when ev_per_continuo equals 1. Any other
            // value, such as 2, clears the bit.
            tipo_ev_per[0] = general.SetBit(tipo_ev_per[0], 1, (_ram.Centrale.DataOraEP_4[0].ev_per_in_min == 1));
            tipo_ev_per[0] = general.SetBit(tipo_ev_per[0], 0, (_ram.Centrale.DataOraEP_4[0].ev_per_continuo == 1));
            tipo_ev_per[1] = general.SetBit(tipo_ev_per[1], 1, (_ram.Centrale.DataOraEP_4[1].ev_per_in_min == 1));
            tipo_ev_per[1] = general.SetBit(tipo_ev_per[1], 0, (_ram.Centrale.DataOraEP_4[1].ev_per_continuo == 1));
            tipo_ev_per[2] = general.SetBit(tipo_ev_per[2], 1, (_ram.Centrale.DataOraEP_4[2].ev_per_in_min == 1));
            tipo_ev_per[2] = general.SetBit(tipo_ev_per[2], 0, (_ram.Centrale.DataOraEP_4[2].ev_per_continuo == 1));
            tipo_ev_per[3] = general.SetBit(tipo_ev_per[3], 1, (_ram.Centrale.DataOraEP_4[3].ev_per_in_min == 1));
            tipo_ev_per[3] = general.SetBit(tipo_ev_per[3], 0, (_ram.Centrale.DataOraEP_4[3].ev_per_continuo == 1));

            Trasmesso_exf_opt_per_ev = write_d_d(tipo_ev_per, 4, mappaRam.eep_opt_per_ev, 4, 255);

            // The interval is split low byte first; for example, 300 (0x012C) gives 0x2C and then
            // 0x01. The result is written at a fixed offset of 214 inside the exf_prg_wifi area.
            ConvByteToWord[0] = Convert.ToByte(_ram.Centrale.TestConnessioneIP.Intervallo & 0xFF);
            ConvByteToWord[1] = Convert.ToByte((_ram.Centrale.TestConnessioneIP.Intervallo & 0xFF00) >> 8);

            Trasmesso_exf_prg_wifi_code = write_d_d(ConvByteToWord, 2, mappaRam.exf_prg_wifi + 214, 2, 255);

            // The network block is read, patched and written back. Bytes 0 to 22 are always
            // replaced and bytes 83 to 112 are replaced only when a password is set; bytes 23 to
            // 82 keep the values read from the device.
            if (read_d_d(ref network, 113, mappaRam.exf_net_address, 113, 255) == 0)
            {


                // IP address, subnet mask, gateway and DNS are each stored low byte first. For
                // example, 0x04030201 becomes 01, 02, 03, 04 in bytes 0 to 3.
                network[0] = Convert.ToByte(_ram.Centrale.ConnessioneIP.IPAddress & 0x000000FF);
                network[1] = Convert.ToByte((_ram.Centrale.ConnessioneIP.IPAddress & 0x0000FF00) >> 8);
                network[2] = Convert.ToByte((_ram.Centrale.ConnessioneIP.IPAddress & 0x00FF0000) >> 16);
                network[3] = Convert.ToByte((_ram.Centrale.ConnessioneIP.IPAddress & 0xFF000000) >> 24);

                network[4] = Convert.ToByte(_ram.Centrale.ConnessioneIP.Subnet_mask & 0x000000FF);
                network[5] = Convert.ToByte((_ram.Centrale.ConnessioneIP.Subnet_mask & 0x0000FF00) >> 8);
                network[6] = Convert.ToByte((_ram.Centrale.ConnessioneIP.Subnet_mask & 0x00FF0000) >> 16);
                network[7] = Convert.ToByte((_ram.Centrale.ConnessioneIP.Subnet_mask & 0xFF000000) >> 24);

                network[8] = Convert.ToByte(_ram.Centrale.ConnessioneIP.gateway & 0x000000FF);
                network[9] = Convert.ToByte((_ram.Centrale.ConnessioneIP.gateway & 0x0000FF00) >> 8);
                network[10] = Convert.ToByte((_ram.Centrale.ConnessioneIP.gateway & 0x00FF0000) >> 16);
                network[11] = Convert.ToByte((_ram.Centrale.ConnessioneIP.gateway & 0xFF000000) >> 24);

                network[12] = Convert.ToByte(_ram.Centrale.ConnessioneIP.dns & 0x000000FF);
                network[13] = Convert.ToByte((_ram.Centrale.ConnessioneIP.dns & 0x0000FF00) >> 8);
                network[14] = Convert.ToByte((_ram.Centrale.ConnessioneIP.dns & 0x00FF0000) >> 16);
                network[15] = Convert.ToByte((_ram.Centrale.ConnessioneIP.dns & 0xFF000000) >> 24);

                // The three ports are 16-bit values stored low byte first in bytes 16 to 21; for
                // example, port 8080 (0x1F90) gives 0x90 and then 0x1F.
                network[16] = Convert.ToByte(_ram.Centrale.ConnessioneIP.com_port & 0xFF);
                network[17] = Convert.ToByte((_ram.Centrale.ConnessioneIP.com_port & 0xFF00) >> 8);

                network[18] = Convert.ToByte(_ram.Centrale.ConnessioneIP.web_port & 0xFF);
                network[19] = Convert.ToByte((_ram.Centrale.ConnessioneIP.web_port & 0xFF00) >> 8);

                network[20] = Convert.ToByte(_ram.Centrale.ConnessioneIP.ssl_port & 0xFF);
                network[21] = Convert.ToByte((_ram.Centrale.ConnessioneIP.ssl_port & 0xFF00) >> 8);


                // Byte 22 is the last field before the range that this method leaves as read from
                // the device.
                network[22] = _ram.Centrale.ConnessioneIP.dhcp;

                // A null, empty or all-whitespace password leaves bytes 83 to 112 exactly as read,
                // so the device keeps its stored password.
                if (_ram.Centrale.ConnessioneIP.Password != null && _ram.Centrale.ConnessioneIP.Password.Trim() != "")
                {
                    // Padding with '\0' fills the field with zeros after a short password, so that
                    // bytes from an older, longer password do not remain after it.
                    MyPassword = MyGetBytes(_ram.Centrale.ConnessioneIP.Password.PadRight(30, '\0'));

                    // The i < 30 bound stops at byte 112, the last byte of the 113-byte block. A
                    // password longer than 30 characters is therefore cut to its first 30 bytes.
                    for (i = 0; i < MyPassword.Length && i < 30; i++)
                    {
                        // The password starts at offset 83, so 30 bytes fill the block to its end
                        // at 112.
                        network[83 + i] = MyPassword[i];
                    }
                }


                // The block goes back to the same address it was read from, with the same length.
                Trasmesso_exf_network = write_d_d(network, 113, mappaRam.exf_net_address, 113, 255);
            }
            else
            {
                // A failed network read returns false, but the options, timings, description and
                // other blocks above have already been written by this point.
                return false;
            }

            //
            //  START DDNS ,  NTP , UPNP , CLOUD , MODBUS
            //
            netServices[0] = _ram.Centrale.ServiziIP.ddns.proto;


            // Appending '\0' changes the caller's structure, because _ram is passed by ref. A
            // string that already contains '\0' anywhere is left as it is. These calls assume that
            // domain, user and pass are not null.
            if (!_ram.Centrale.ServiziIP.ddns.domain.Contains("\0"))
            {
               _ram.Centrale.ServiziIP.ddns.domain += '\0';
                    }
                    if (!_ram.Centrale.ServiziIP.ddns.user.Contains("\0"))
                    {
                        _ram.Centrale.ServiziIP.ddns.user += '\0';
                    }
                    if (!_ram.Centrale.ServiziIP.ddns.pass.Contains("\0"))
                    {
                        _ram.Centrale.ServiziIP.ddns.pass += '\0';
            }
                    // Layout of netServices: byte 0 is the protocol, bytes 1 to 60 the domain, 61
                    // to 120 the user, 121 to 150 the password and 151 to 154 the refresh value.
                    // The CopyTo offsets assume that each padded string yields exactly its padded
                    // length in bytes.
                    MyGetBytes(_ram.Centrale.ServiziIP.ddns.domain.PadRight(60, ' ')).CopyTo(netServices, 1);
                    MyGetBytes(_ram.Centrale.ServiziIP.ddns.user.PadRight(60, ' ')).CopyTo(netServices, 61);
                    MyGetBytes(_ram.Centrale.ServiziIP.ddns.pass.PadRight(30, ' ')).CopyTo(netServices, 121);
                    // The DDNS refresh value is stored as four bytes, low byte first.
                    netServices[151] = Convert.ToByte(_ram.Centrale.ServiziIP.ddns.refresh & 0x000000FF);
                    netServices[152] = Convert.ToByte((_ram.Centrale.ServiziIP.ddns.refresh & 0x0000FF00) >> 8);
                    netServices[153] = Convert.ToByte((_ram.Centrale.ServiziIP.ddns.refresh & 0x00FF0000) >> 16);
                    netServices[154] = Convert.ToByte((_ram.Centrale.ServiziIP.ddns.refresh & 0xFF000000) >> 24);

                    // The NTP server occupies bytes 155 to 254 and is padded with '\0', while the
                    // DDNS strings above are padded with spaces. Bytes 255 to 258 then hold the
                    // NTP refresh value, low byte first.
                    MyGetBytes(_ram.Centrale.ServiziIP.ntp.server.PadRight(100, '\0')).CopyTo(netServices, 155);
            netServices[255] = Convert.ToByte(_ram.Centrale.ServiziIP.ntp.refresh & 0x000000FF);
            netServices[256] = Convert.ToByte((_ram.Centrale.ServiziIP.ntp.refresh & 0x0000FF00) >> 8);
            netServices[257] = Convert.ToByte((_ram.Centrale.ServiziIP.ntp.refresh & 0x00FF0000) >> 16);
            netServices[258] = Convert.ToByte((_ram.Centrale.ServiziIP.ntp.refresh & 0xFF000000) >> 24);

            // Bytes 259 and 260 are single-byte flags copied as they are.
            netServices[259] = _ram.Centrale.ServiziIP.upnp.enabled;

            netServices[260] = _ram.Centrale.ServiziIP.cloud.enabled;

            // The Modbus port and code are 16-bit values at bytes 261 to 264, low byte first,
            // which closes the 265-byte block.
            netServices[261] = Convert.ToByte(_ram.Centrale.ServiziIP.modbus.port & 0xFF);
            netServices[262] = Convert.ToByte((_ram.Centrale.ServiziIP.modbus.port & 0xFF00) >> 8);

            netServices[263] = Convert.ToByte(_ram.Centrale.ServiziIP.modbus.code & 0xFF);
            netServices[264] = Convert.ToByte((_ram.Centrale.ServiziIP.modbus.code & 0xFF00) >> 8);

            // Every index from 0 to 264 is assigned above, so the block is built entirely from the
            // structure and is not read from the device first.
            Trasmesso_exf_net_services = write_d_d(netServices, 265, mappaRam.exf_net_services, 265, 255);

            // OPZIONI CLOUD

            opzioniCloud[0] = _ram.Centrale.OpzioniCloud;

            // OpzioniCloud is a single byte sent to its own location, exf_prg_can_cloud.
            Trasmesso_exf_prg_can_cloud = write_d_d(opzioniCloud, 1, mappaRam.exf_prg_can_cloud, 1, 255);

            modalitaCloud[0] = _ram.Centrale.ModalitaCloud;

            // Offset 260 from the net-services base is index 260 of netServices, which was filled
            // from cloud.enabled. Because this write comes later, ModalitaCloud is the value left
            // in that byte.
            Trasmesso_exf_modo_cloud = write_d_d(modalitaCloud, 1, mappaRam.exf_net_services + 260, 1, 255);

            //
            // END DDNS , NTP , UPNP , CLOUD , MODBUS
            //
            
            //
            //  START OPZIONI UTENTE
            //
            opt_utente[0] = general.SetBit(opt_utente[0], 0, (_ram.Centrale.Menu_Utente.opt_all_stop_sirene == 1));
            // User options are one bit each in byte 0 (bits 0 to 3). A bit is set only when its
            // field equals 1.
            opt_utente[0] = general.SetBit(opt_utente[0], 1, (_ram.Centrale.Menu_Utente.opt_all_disinserimento == 1));
            opt_utente[0] = general.SetBit(opt_utente[0], 2, (_ram.Centrale.Menu_Utente.opt_all_stop_telefonate == 1));
            opt_utente[0] = general.SetBit(opt_utente[0], 3, (_ram.Centrale.Menu_Utente.opt_all_cancella_memorie == 1));

            // The full four bytes are sent, and bytes 1 to 3 are zero.
            Trasmesso_exf_options_all = write_d_d(opt_utente, 4, mappaRam.exf_options_all, 4, 255);
            //
            //  END OPZIONI UTENTE
            //
            if (trasmesso_opz1 == 0 &
                        Trasmesso_exf_bus_baudrate == 0 &
                        Trasmesso_exf_delay_fault_ac == 0 &
                        trasmesso_opz2 == 0 &
                        Trasmesso_eep_periodicita == 0 &
                        Trasmesso_exf_supervisione_wls == 0 &
                        Trasmesso_exf_ritardo_batt_bassa == 0 &
                        Trasmesso_eep_guasti_non_pronto == 0 &
                        Trasmesso_exf_eepp_data == 0 &
                        Trasmesso_exf_opt_per_ev == 0 &
                        Trasmesso_exf_prg_wifi_code == 0 &
                        Trasmesso_exf_network == 0 &
                        Trasmesso_exf_net_services == 0 &
                        Trasmesso_exf_prg_can_cloud == 0 &
                        Trasmesso_exf_modo_cloud == 0 &
                        Trasmesso_exf_options_all == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Chooses the writer from the first three characters of the firmware string. Only "4.0"
        /// selects the other version; "5.0" and every other value use ScriviParametriCentrale_50.
        /// </summary>
        public bool ScriviParametriCentrale(ref general.Tag_RAM_Globale _ram)
        {
            bool trasm;
            // Substring(0, 3) throws ArgumentOutOfRangeException when _Firmware has fewer than
            // three characters.
            switch (_Firmware.Substring(0, 3))
            {
                case "4.0":
                    trasm = ScriviParametriCentrale_40(ref _ram);
                    break;
                case "5.0":
                    trasm = ScriviParametriCentrale_50(ref _ram);
                    break;
                // An unrecognised firmware prefix falls back to the 5.0 layout instead of failing.
                default:
                    trasm = ScriviParametriCentrale_50(ref _ram);
                    break;
            }
            return trasm;
        }

        /// <summary>
        /// Reads the first three option bytes and copies only option byte 2, bit 2 into Opzioni bit
        /// 18 (2 × 8 + 2), leaving every other bit of Opzioni unchanged. It returns false only when
        /// the read fails.
        /// </summary>
        public bool LeggiParametriCodici(ref general.Tag_RAM_Globale _ram)
        {
            byte[] opt3 = new byte[3];

            if (read_d_d(ref opt3, 3, mappaRam.eep_options, 3, 255) == 0)
            {
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, 18, general.IsBitSet(opt3[2], 2));
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Does the reverse of LeggiParametriCodici: it reads the first three option bytes,
        /// replaces only byte 2, bit 2 with Opzioni bit 18, and writes the three bytes back, so the
        /// device keeps its other bits.
        /// </summary>
        public bool ScriviParametriCodici(ref general.Tag_RAM_Globale _ram)
        {
            byte trasmesso = 0xFF;
            byte[] opt3 = new byte[3];
            // The write is attempted only after a successful read, and its status replaces the
            // read status. The method returns true only when both calls return zero.
            trasmesso = read_d_d(ref opt3, 3, mappaRam.eep_options, 3, 255);
            if (trasmesso == 0)
            {
                opt3[2] = general.SetBit(opt3[2], 2, general.IsBitSet64(_ram.Centrale.Opzioni, 18));
                trasmesso = write_d_d(opt3, 3, mappaRam.eep_options, 3, 255);
            }

            if (trasmesso == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Fills _ram.Codici from the device. quale equal to general.LEGGI_TUTTI reads every record
        /// in one transfer; any other value is used both as the record index into _ram.Codici and
        /// to compute the device offset, so it must be a valid record number.
        /// </summary>
        public bool LeggiCodici(ref general.Tag_RAM_Globale _ram, int quale)
        {
            int ind = 0;

            if (quale == general.LEGGI_TUTTI)
            {
                // One buffer covers the whole code area. Record j starts at j ×
                // MAX_NUM_DATI_CODICI inside it.
                byte[] buf_tutti = new byte[mappaRam.MAX_NUM_STRUCT_CODICI];

                if (read_d_d(ref buf_tutti, mappaRam.MAX_NUM_STRUCT_CODICI, mappaRam.exf_prg_codici, mappaRam.MAX_NUM_STRUCT_CODICI, 255) == 0)
                {
                    // Records are decoded one after another from the same buffer; ind gives the
                    // position inside the current record, and the record base is added on every
                    // access.
                    for (int j = 0; j < _MAX_NUM_CODICI; j++)
                    {
                        // Four bytes are joined low byte first; for example, bytes 01 00 00 80
                        // give 0x80000001.
                        _ram.Codici[j].aree = (uint)buf_tutti[j * general.MAX_NUM_DATI_CODICI + 0] + ((uint)buf_tutti[j * general.MAX_NUM_DATI_CODICI + 1] << 8) + ((uint)buf_tutti[j * general.MAX_NUM_DATI_CODICI + 2] << 16) + ((uint)buf_tutti[j * general.MAX_NUM_DATI_CODICI + 3] << 24);
                        _ram.Codici[j].menu_abilitati = (ushort)(buf_tutti[j * general.MAX_NUM_DATI_CODICI + 4] + ((buf_tutti[j * general.MAX_NUM_DATI_CODICI + 5]) << 8));

                        // Fixed record layout: aree takes bytes 0 to 3 and menu_abilitati bytes 4
                        // to 5, then each key takes four bytes. With F function keys, G generic
                        // keys and M output masks, opzioni is at 6 + 4(F+G), timer follows it, and
                        // tipo_cod_utente is at 8 + 4(F+G) + M.
                        ind = 6;
                        for (byte i = 0; i < general.MAX_TASTI_FUNZIONE; i++)
                        {
                            _ram.Codici[j].tasti_funzione[i].tipo = buf_tutti[j * general.MAX_NUM_DATI_CODICI + ind];
                            // The byte after tipo is skipped; the writers always set it to zero.
                            // parametro then takes the next two bytes, low byte first.
                            ind += 2;
                            _ram.Codici[j].tasti_funzione[i].parametro = (ushort)(buf_tutti[j * general.MAX_NUM_DATI_CODICI + ind] + (buf_tutti[j * general.MAX_NUM_DATI_CODICI + ind + 1] << 8));
                            ind += 2;
                        }

                        for (byte i = 0; i < general.MAX_TASTI_GENERICI; i++)
                        {
                            _ram.Codici[j].tasti_generici[i].tipo = buf_tutti[j * general.MAX_NUM_DATI_CODICI + ind];
                            ind += 2;
                            _ram.Codici[j].tasti_generici[i].parametro = (ushort)(buf_tutti[j * general.MAX_NUM_DATI_CODICI + ind] + (buf_tutti[j * general.MAX_NUM_DATI_CODICI + ind + 1] << 8));
                            ind += 2;
                        }

                        // The option byte and timer come straight after the last generic key, one
                        // byte each.
                        _ram.Codici[j].opzioni.byte_opzioni = buf_tutti[j * general.MAX_NUM_DATI_CODICI + ind]; ind++;
                        _ram.Codici[j].timer = buf_tutti[j * general.MAX_NUM_DATI_CODICI + ind]; ind++;

                        // One byte per output mask, copied as it is.
                        for (byte i = 0; i < general.MAX_NUM_MASK_USCITE; i++)
                        {
                            _ram.Codici[j].out_enable[i] = buf_tutti[j * general.MAX_NUM_DATI_CODICI + ind]; ind++;
                        }

                        // tipo_cod_utente is the last byte the record decoder uses; any bytes
                        // after it in the record are ignored.
                        _ram.Codici[j].tipo_cod_utente = buf_tutti[j * general.MAX_NUM_DATI_CODICI + ind];
                    }

                }
                else
                {
                    return false;
                }
            }
            else
            {
                // A single record is read into its own buffer, so its offsets start at zero
                // without the record base.
                byte[] buf_single = new byte[general.MAX_NUM_DATI_CODICI];

                // The device address is the start of the code area plus quale ×
                // MAX_NUM_DATI_CODICI; for example, quale = 3 reads the fourth record.
                if (read_d_d(ref buf_single, general.MAX_NUM_DATI_CODICI, mappaRam.exf_prg_codici + (general.MAX_NUM_DATI_CODICI * quale), general.MAX_NUM_DATI_CODICI, 255) == 0)
                {
                    ind = 0;
                    // Decoding matches the all-records branch byte for byte, with offsets relative
                    // to this record alone.
                    _ram.Codici[quale].aree = (uint)buf_single[0] + ((uint)buf_single[1] << 8) + ((uint)buf_single[2] << 16) + ((uint)buf_single[3] << 24);
                    _ram.Codici[quale].menu_abilitati = (ushort)(buf_single[4] + ((buf_single[5]) << 8));

                    ind = 6;
                    for (byte i = 0; i < general.MAX_TASTI_FUNZIONE; i++)
                    {
                        _ram.Codici[quale].tasti_funzione[i].tipo = buf_single[ind];
                        ind += 2;
                        _ram.Codici[quale].tasti_funzione[i].parametro = (ushort)(buf_single[ind] + (buf_single[ind + 1] << 8));
                        ind += 2;
                    }

                    for (byte i = 0; i < general.MAX_TASTI_GENERICI; i++)
                    {
                        _ram.Codici[quale].tasti_generici[i].tipo = buf_single[ind];
                        ind += 2;
                        _ram.Codici[quale].tasti_generici[i].parametro = (ushort)(buf_single[ind] + (buf_single[ind + 1] << 8));
                        ind += 2;
                    }

                    _ram.Codici[quale].opzioni.byte_opzioni = buf_single[ind]; ind++;
                    _ram.Codici[quale].timer = buf_single[ind]; ind++;

                    for (byte i = 0; i < general.MAX_NUM_MASK_USCITE; i++)
                    {
                        _ram.Codici[quale].out_enable[i] = buf_single[ind]; ind++;
                    }

                    _ram.Codici[quale].tipo_cod_utente = buf_single[ind];
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Behaves the same as LeggiParametriCodici: it reads three option bytes and copies byte 2,
        /// bit 2 into Opzioni bit 18. The quale argument does not take part in the transfer.
        /// </summary>
        public bool LeggiOpzioniCodici(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte[] opt3 = new byte[3];
            

            if (read_d_d(ref opt3, 3, mappaRam.eep_options, 3, 255) == 0)
            {
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, 18, general.IsBitSet(opt3[2], 2));
            }
            else
            {
                return false;
            }
                
            return true;
        }
 
        /// <summary>
        /// Same read, patch and write sequence as ScriviParametriCodici, touching only byte 2, bit
        /// 2 of the options block.
        /// </summary>
        public bool ScriviOpzioniCodici(ref general.Tag_RAM_Globale _ram)
        {
            byte trasmesso = 0xFF;
            byte[] opt3 = new byte[3];
            trasmesso = read_d_d(ref opt3, 3, mappaRam.eep_options, 3, 255);
            if (trasmesso == 0)
            {
                opt3[2] = general.SetBit(opt3[2], 2, general.IsBitSet64(_ram.Centrale.Opzioni, 18));
                trasmesso = write_d_d(opt3, 3, mappaRam.eep_options, 3, 255);
            }
                        
            if (trasmesso == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Encodes _ram.Codici into the record layout that LeggiCodici decodes and writes it to the
        /// code area. general.LEGGI_TUTTI sends every record in one transfer; any other quale sends
        /// only that record, at the start of the area plus quale × MAX_NUM_DATI_CODICI.
        /// </summary>
        public bool ScriviCodici(ref general.Tag_RAM_Globale _ram, int quale)
        {
            int ind = 0;

            // Both buffers are allocated on every call, although each branch uses only one. Bytes
            // of the all-records buffer not covered by a record stay zero and are sent as zero.
            byte[] buf_tutti_23 = new byte[mappaRam.MAX_NUM_STRUCT_CODICI];

            byte[] buf_single_23 = new byte[general.MAX_NUM_DATI_CODICI];

            if (quale == general.LEGGI_TUTTI)
            {
                // The whole code area is rebuilt from _ram without a read, so every record on the
                // device is replaced.
                for (int i = 0; i < general.MAX_NUM_CODICI; i++)
                {

                    // ind counts bytes inside the current record and must restart for each record;
                    // the record base i × MAX_NUM_DATI_CODICI is added separately.
                    ind = 0;

                    buf_tutti_23[i * general.MAX_NUM_DATI_CODICI + 0] = (byte)(_ram.Codici[i].aree & (uint)0x000000FF);
                    buf_tutti_23[i * general.MAX_NUM_DATI_CODICI + 1] = (byte)((_ram.Codici[i].aree & (uint)0x0000FF00) >> 8);
                    buf_tutti_23[i * general.MAX_NUM_DATI_CODICI + 2] = (byte)((_ram.Codici[i].aree & (uint)0x00FF0000) >> 16);
                    buf_tutti_23[i * general.MAX_NUM_DATI_CODICI + 3] = (byte)((_ram.Codici[i].aree & (uint)0xFF000000) >> 24);

                    buf_tutti_23[i * general.MAX_NUM_DATI_CODICI + 4] = (byte)(_ram.Codici[i].menu_abilitati & 0x00FF);
                    buf_tutti_23[i * general.MAX_NUM_DATI_CODICI + 5] = (byte)((_ram.Codici[i].menu_abilitati & (ushort)0xFF00) >> 8);

                    ind = 6;
                    for (byte j = 0; j < general.MAX_TASTI_FUNZIONE; j++)
                    {
                        buf_tutti_23[i * general.MAX_NUM_DATI_CODICI + ind] = (byte)_ram.Codici[i].tasti_funzione[j].tipo; ind++;
                        // The byte after tipo is always written as zero; LeggiCodici skips this
                        // byte on reading.
                        buf_tutti_23[i * general.MAX_NUM_DATI_CODICI + ind] = 0; ind++;
                        buf_tutti_23[i * general.MAX_NUM_DATI_CODICI + ind] = (byte)(_ram.Codici[i].tasti_funzione[j].parametro & (ushort)0x00FF); ind++;
                        buf_tutti_23[i * general.MAX_NUM_DATI_CODICI + ind] = (byte)((_ram.Codici[i].tasti_funzione[j].parametro & (ushort)0xFF00) >> 8); ind++;
                    }

                    for (byte j = 0; j < general.MAX_TASTI_GENERICI; j++)
                    {
                        buf_tutti_23[i * general.MAX_NUM_DATI_CODICI + ind] = (byte)_ram.Codici[i].tasti_generici[j].tipo; ind++;
                        buf_tutti_23[i * general.MAX_NUM_DATI_CODICI + ind] = 0; ind++;
                        buf_tutti_23[i * general.MAX_NUM_DATI_CODICI + ind] = (byte)(_ram.Codici[i].tasti_generici[j].parametro & (ushort)0x00FF); ind++;
                        buf_tutti_23[i * general.MAX_NUM_DATI_CODICI + ind] = (byte)((_ram.Codici[i].tasti_generici[j].parametro & (ushort)0xFF00) >> 8); ind++;
                    }

                    // The option byte and timer follow the last generic key, matching the offsets
                    // LeggiCodici reads.
                    buf_tutti_23[i * general.MAX_NUM_DATI_CODICI + ind] = _ram.Codici[i].opzioni.byte_opzioni; ind++;

                    buf_tutti_23[i * general.MAX_NUM_DATI_CODICI + ind] = _ram.Codici[i].timer; ind++;

                    for (byte j = 0; j < general.MAX_NUM_MASK_USCITE; j++)
                    {
                        buf_tutti_23[i * general.MAX_NUM_DATI_CODICI + ind] = _ram.Codici[i].out_enable[j]; ind++;
                    }

                    // The final byte of the record layout.
                    buf_tutti_23[i * general.MAX_NUM_DATI_CODICI + ind] = _ram.Codici[i].tipo_cod_utente;
                }

                // One write covers MAX_NUM_STRUCT_CODICI bytes from the base address. The method
                // returns true only when this single write returns zero.
                byte trasm_byte_tot_23 = write_d_d(buf_tutti_23, mappaRam.MAX_NUM_STRUCT_CODICI, mappaRam.exf_prg_codici, mappaRam.MAX_NUM_STRUCT_CODICI, 255);

                if (trasm_byte_tot_23 == 0)
                    return true;
                else
                    return false;

            }
            else
            {
                // Same encoding as above, but relative to a buffer that holds only this record.
                ind = 0;

                buf_single_23[0] = (byte)(_ram.Codici[quale].aree & (uint)0x000000FF);
                buf_single_23[1] = (byte)((_ram.Codici[quale].aree & (uint)0x0000FF00) >> 8);
                buf_single_23[2] = (byte)((_ram.Codici[quale].aree & (uint)0x00FF0000) >> 16);
                buf_single_23[3] = (byte)((_ram.Codici[quale].aree & (uint)0xFF000000) >> 24);

                buf_single_23[4] = (byte)(_ram.Codici[quale].menu_abilitati & 0x00FF);
                buf_single_23[5] = (byte)((_ram.Codici[quale].menu_abilitati & (ushort)0xFF00) >> 8);

                ind = 6;
                for (byte j = 0; j < general.MAX_TASTI_FUNZIONE; j++)
                {
                    buf_single_23[ind] = (byte)_ram.Codici[quale].tasti_funzione[j].tipo; ind++;
                    // The zero byte keeps tipo and parametro aligned with the four-byte key
                    // layout.
                    buf_single_23[ind] = 0; ind++;
                    buf_single_23[ind] = (byte)(_ram.Codici[quale].tasti_funzione[j].parametro & (ushort)0x00FF); ind++;
                    buf_single_23[ind] = (byte)((_ram.Codici[quale].tasti_funzione[j].parametro & (ushort)0xFF00) >> 8); ind++;
                }

                for (byte j = 0; j < general.MAX_TASTI_GENERICI; j++)
                {
                    buf_single_23[ind] = (byte)_ram.Codici[quale].tasti_generici[j].tipo; ind++;
                    buf_single_23[ind] = 0; ind++;
                    buf_single_23[ind] = (byte)(_ram.Codici[quale].tasti_generici[j].parametro & (ushort)0x00FF); ind++;
                    buf_single_23[ind] = (byte)((_ram.Codici[quale].tasti_generici[j].parametro & (ushort)0xFF00) >> 8); ind++;
                }

                buf_single_23[ind] = _ram.Codici[quale].opzioni.byte_opzioni; ind++;

                buf_single_23[ind] = _ram.Codici[quale].timer; ind++;

                for (byte j = 0; j < general.MAX_NUM_MASK_USCITE; j++)
                {
                    buf_single_23[ind] = _ram.Codici[quale].out_enable[j]; ind++;
                }

                buf_single_23[ind] = _ram.Codici[quale].tipo_cod_utente;

                // The device offset must match the one LeggiCodici uses for the same quale, so
                // that a record written here is read back from the same place.
                byte trasm_byte_single_23 = write_d_d(buf_single_23, general.MAX_NUM_DATI_CODICI, mappaRam.exf_prg_codici + general.MAX_NUM_DATI_CODICI * quale, general.MAX_NUM_DATI_CODICI, 255);

                if (trasm_byte_single_23 == 0)
                    return true;
                else
                    return false;
            }

        }
    }
}
