/*
 * Moves the panel's configuration between device memory and the in-memory Tag_RAM_Globale model.
 * Reading goes through LeggiParametriCentrale, which picks a decoder by firmware prefix. The
 * decoder pulls each block from its mappaRam address into a local byte buffer with read_d_d. Only
 * when every checked read returns 0 does it unpack bit flags, little-endian integers, timestamps
 * in seconds from 1 January 2000 and fixed-width strings into _ram.Centrale. The Scrivi methods go
 * the other way for the telephone, keypad and reader option bits: they read the current
 * eep_options bytes, change only the bits they own, and write the same span back with write_d_d,
 * so other bits in those bytes keep their stored values. Every method treats a return of 0 from
 * read_d_d and write_d_d as success.
 */
using System;
using Microsoft.VisualBasic;
using myLib;
using static Centrale6.general;

namespace Centrale6
{
    public partial class MemoryCopy
    {
        /// <summary>
        /// Decodes the version-5 parameter layout. All reads are issued first and their results are
        /// checked together. Nothing is assigned to _ram until all sixteen tracked result codes are
        /// 0, so a false return leaves _ram as the caller passed it.
        /// </summary>
        public bool LeggiParametriCentrale_50(ref Tag_RAM_Globale _ram)
        {
            // Scratch value reused for each 4-byte timestamp before it is added to the 2000 base
            // date.
            UInt32 sec;
            // Result codes start non-zero; only a 0 stored back from read_d_d passes the combined
            // check below.
            byte ret_ee_options = 0xFF;
            byte ret_exf_bus_baudrate = 0xFF, ret_exf_delay_fault_ac = 0xFF, ret_eep_evt_periodico = 0xFF, ret_eep_periodicita = 0xFF, ret_exf_superv_radio = 0xFF, ret_exf_ritardo_batt = 0xFF, ret_eep_guasti_non_pronto = 0xFF, ret_eep_opt_per_ev = 0xFF, ret_xd0a = 0xFF, ret_ftp_pass = 0xFF, ret_exf_cod_modbus = 0xFF, ret_urlremote_sv = 0xFF, ret_wi_fi_pass = 0xFF, ret_exf_cod_modbus2 = 0xFF, ret_eep_time_cnt = 0xFF;

            string serial_number = "";
            // Each buffer size matches the length passed to its read_d_d call, and every index
            // used by the decoder must stay inside it. For example, wan_servizi is 265 bytes and
            // its highest index used, 264, is its last byte.
            byte[] ee_options = new byte[8];
            byte[] prg_bus_baudrate = new byte[1];
            byte[] ritardo_fault_tel = new byte[1];

            // ephh holds four 32-bit timestamps at bytes 0-3, 4-7, 8-11 and 12-15. pepe holds four
            // 16-bit periods, and ephhh holds one flag byte per slot. Entry i of each belongs to
            // DataOraEP_4[i].
            byte[] ephh = new byte[16];
            byte[] pepe = new byte[8];
            byte[] supervT = new byte[1];
            byte[] ritardoBatt = new byte[1];
            // Receives the eep_time_cnt block, which is decoded below into DataOra.
            byte[] numExp_IBUS = new byte[4];
            byte[] ephhh = new byte[4];
            byte[] descrizione = new byte[50];
            byte[] guasti_non_pront = new byte[4];
            byte[] xd0a = new byte[2];
            // Layout of 113 bytes: IP address, subnet mask, gateway and DNS as four 4-byte values
            // at 0-15, three 2-byte ports at 16-21, the DHCP byte at 22, and a 30-byte password at
            // 83-112.
            byte[] wan_parametri = new byte[113];
            // Layout of 265 bytes: DDNS proto at 0, domain at 1-60, user at 61-120, password at
            // 121-150, DDNS refresh at 151-154, NTP server at 155-254, NTP refresh at 255-258,
            // upnp at 259, cloud at 260, modbus port at 261-262 and modbus code at 263-264.
            byte[] wan_servizi = new byte[265];

            byte[] exf_prg_can_cloud = new byte[1];
            byte[] xd1a1 = new byte[1];
            byte[] cod_modbus_2 = new byte[4];

            // Each call passes the buffer, its length twice and the block's mappaRam address; the
            // returned code is kept for the combined check.
            ret_ee_options = read_d_d(ref ee_options, 8, mappaRam.eep_options, 8);
            ret_exf_bus_baudrate = read_d_d(ref prg_bus_baudrate, 1, mappaRam.exf_bus_baudrate, 1);
            ret_exf_delay_fault_ac = read_d_d(ref ritardo_fault_tel, 1, mappaRam.exf_delay_fault_ac, 1);
            ret_eep_evt_periodico = read_d_d(ref ephh, 16, mappaRam.eep_evt_periodico, 16);
            ret_eep_periodicita = read_d_d(ref pepe, 8, mappaRam.eep_periodicita, 8);
            ret_exf_superv_radio = read_d_d(ref supervT, 1, mappaRam.exf_supervisione_wls, 1);
            ret_exf_ritardo_batt = read_d_d(ref ritardoBatt, 1, mappaRam.exf_ritardo_batt_bassa, 1);
            ret_eep_guasti_non_pronto = read_d_d(ref guasti_non_pront, 4, mappaRam.eep_guasti_non_pronto, 4);
            ret_eep_time_cnt = read_d_d(ref numExp_IBUS, 4, mappaRam.eep_time_cnt, 4);
            read_d_d(ref descrizione, 50, mappaRam.exf_peppe_data, 50);
            ret_eep_opt_per_ev = read_d_d(ref ephhh, 4, mappaRam.eep_opt_per_ev, 4);
            // Two bytes at offset 214 into the exf_prg_wifi area, decoded below as the IP
            // connection test interval.
            ret_xd0a = read_d_d(ref xd0a, 2, mappaRam.exf_prg_wifi + 214, 2);
            ret_urlremote_sv = read_d_d(ref wan_parametri, 113, mappaRam.exf_net_address, 113);
            ret_wi_fi_pass = read_d_d(ref wan_servizi, 265, mappaRam.exf_net_services, 265);

            ret_ftp_pass = read_d_d(ref exf_prg_can_cloud, 1, mappaRam.exf_prg_can_cloud, 1);
            // One byte at offset 260 into the exf_net_services area, stored below as
            // ModalitaCloud.
            ret_exf_cod_modbus2 = read_d_d(ref xd1a1, 1, mappaRam.exf_net_services + 260, 1);
            // Four bytes from exf_options_all; only the low four bits of byte 0 are used, for the
            // user-menu options.
            ret_exf_cod_modbus = read_d_d(ref cod_modbus_2, 4, mappaRam.exf_options_all, 4);

            // Every tracked read must have returned 0; one non-zero code sends control to the else
            // branch.
            if (ret_ee_options == 0 && ret_exf_bus_baudrate == 0 && ret_exf_delay_fault_ac == 0 && ret_eep_evt_periodico == 0 && ret_eep_periodicita == 0 && ret_exf_superv_radio == 0 && ret_exf_ritardo_batt == 0 && ret_eep_guasti_non_pronto == 0 && ret_eep_opt_per_ev == 0 && ret_xd0a == 0 && ret_urlremote_sv == 0 && ret_wi_fi_pass == 0 && ret_ftp_pass == 0 && ret_exf_cod_modbus2 == 0 && ret_exf_cod_modbus == 0 && ret_eep_time_cnt == 0)

            {
                //Parametri Centrale
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)7, myLib.general.IsBitSet(ee_options[0], (byte)7));                                       //OPT_P2000_SETT_FUT
                // Byte i, bit j of eep_options maps to bit 8*i+j of Opzioni; for example,
                // ee_options[2] bit 4 becomes bit 20. Only the bits listed here are assigned. Bits
                // 0-6, 8-12, 14, 16, 17, 29-31, 34, 40, 42, 43, 45 and 46 are not set here; they
                // are the ones the Scrivi methods below write back.
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)13, myLib.general.IsBitSet(ee_options[1], (byte)5));                                       //OPT_CONCOMITANZA
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)15, myLib.general.IsBitSet(ee_options[1], (byte)7));                                       //OPT_reset_viaradio    
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)18, myLib.general.IsBitSet(ee_options[2], (byte)2));                                       //OPT_AUTO_TAMPER_CENTRALI
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)20, myLib.general.IsBitSet(ee_options[2], (byte)4));                                       //OPT_ASSENZA_240
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)21, myLib.general.IsBitSet(ee_options[2], (byte)5));                                       //OPT_PERIFERICHE_HF_FRA
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)22, myLib.general.IsBitSet(ee_options[2], (byte)6));                                       //OPT_CONCOMITANZA_BUS
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)23, myLib.general.IsBitSet(ee_options[2], (byte)7));                                       //OPT_LAMP_LINEA_CON_PARZIALE
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)24, myLib.general.IsBitSet(ee_options[3], (byte)0));                                       //OPT_LOGICA_1
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)25, myLib.general.IsBitSet(ee_options[3], (byte)1));                                       //OPT_logica_2
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)26, myLib.general.IsBitSet(ee_options[3], (byte)2));                                       //OPT_logica_3              
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)27, myLib.general.IsBitSet(ee_options[3], (byte)3));                                       //OPT_AUTO_TAMPER_PER
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)28, myLib.general.IsBitSet(ee_options[3], (byte)4));                                       //OPT_EE_EV_PER_ORA_LEGALE
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)32, myLib.general.IsBitSet(ee_options[4], (byte)0));                                       //OPT_sic_panic_IMQ           bit666 tastest                      
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)33, myLib.general.IsBitSet(ee_options[4], (byte)1));                                       //OPT_sic_24_IMQ              bit616 tastest
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)35, myLib.general.IsBitSet(ee_options[4], (byte)3));                                       //OPT_CLOUD                     
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)36, myLib.general.IsBitSet(ee_options[4], (byte)4));                                       //OPT_EV_SINGOLO_IMQ          opt_bus96
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)37, myLib.general.IsBitSet(ee_options[4], (byte)5));                                       //OPT_EV_RIMAPPO_IMQ          opt_bus95
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)38, myLib.general.IsBitSet(ee_options[4], (byte)6));                                       //opt_ritardo_24_imq          opt_bus94
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)39, myLib.general.IsBitSet(ee_options[4], (byte)7));                                       //OPT_CONTROLLO_BATTERIA      opt_bus93
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)44, myLib.general.IsBitSet(ee_options[5], (byte)4));                                       //OPT_TEST_IN_A_BIT           opt_bus84
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)47, myLib.general.IsBitSet(ee_options[5], (byte)7));                                       //OPT_ZONE_EV_MULTIPLO        opt_bus81   
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)50, myLib.general.IsBitSet(ee_options[6], (byte)2));                                       //OPT_ZONA_BYPASS_120sec      opt_bus_98
                // Source order is irrelevant here, because each call sets a different bit of
                // Opzioni.
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)48, myLib.general.IsBitSet(ee_options[6], (byte)0));                                       //OPT_ONDE_QUADRE             opt_bus_98
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)49, myLib.general.IsBitSet(ee_options[6], (byte)1));                                       //OPT_FULL_SCROLL             opt_bus_za
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)51, myLib.general.IsBitSet(ee_options[6], (byte)3));                                       //OPT_bus_86
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)53, myLib.general.IsBitSet(ee_options[6], (byte)5));                                       //OPT_VISU_EV_LAMPADE         opt_bus_sp
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)54, myLib.general.IsBitSet(ee_options[6], (byte)6));                                       //OPT_SENZA_ATT_FUM_IMQ       opt_bus_spzf
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)55, myLib.general.IsBitSet(ee_options[6], (byte)7));                                       //OPT_FISSO_MANUT             opt_bus_sc
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)56, myLib.general.IsBitSet(ee_options[7], (byte)0));                                       //OPT_REL_ALARM_SENZA_24      opt_bus_sb
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)57, myLib.general.IsBitSet(ee_options[7], (byte)1));                                       //OPT_ITALIA    
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)58, myLib.general.IsBitSet(ee_options[7], (byte)2));                                       //OPT_CLIENTE
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)59, myLib.general.IsBitSet(ee_options[7], (byte)3));                                       //OPT_PERIFERICHE_HF_REL
                // Single-byte settings copied across as they are.
                _ram.Centrale.ibus_baudrate = prg_bus_baudrate[0];
                _ram.Centrale.ritardo_rete_OFF = ritardo_fault_tel[0];

                // Four bytes are assembled little-endian, so byte 0 is least significant. Bytes
                // 0x80, 0x51, 0x01, 0x00 give 0x00015180 = 86400 seconds, which the next lines
                // turn into 2 January 2000 at 00:00:00. The cast to uint keeps the bit pattern
                // when byte 3 is 128 or more.
                sec = (uint)(numExp_IBUS[3] << 24 | numExp_IBUS[2] << 16 | numExp_IBUS[1] << 8 | numExp_IBUS[0]);
                // DateSerial yields midnight of 1 January 2000, the base of every timestamp
                // decoded in this method.
                _ram.Centrale.DataOra = DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOra = _ram.Centrale.DataOra.AddSeconds(sec);

                //data e ora evento  fisso
                sec = (uint)(ephh[3] << 24 | ephh[2] << 16 | ephh[1] << 8 | ephh[0]);
                // The first ephh timestamp feeds both DataOraEP and slot 0 of DataOraEP_4, so
                // after a successful read the two hold the same value.
                _ram.Centrale.DataOraEP = DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP = _ram.Centrale.DataOraEP.AddSeconds(sec);

                _ram.Centrale.DataOraEP_4[0].DataOraEP_4 = DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP_4[0].DataOraEP_4 = _ram.Centrale.DataOraEP_4[0].DataOraEP_4.AddSeconds(sec);
                // In each slot's flag byte, bit 1 goes to ev_per_in_min and bit 0 to
                // ev_per_continuo, each stored as 0 or 1.
                _ram.Centrale.DataOraEP_4[0].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(ephhh[0], (byte)1));
                _ram.Centrale.DataOraEP_4[0].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(ephhh[0], (byte)0));
                // BitConverter reads in the host's byte order; on little-endian hosts this matches
                // the manual shifts used elsewhere. Bytes 0-1 feed both t_ev_periodico and slot 0.
                _ram.Centrale.t_ev_periodico = System.BitConverter.ToUInt16(pepe, 0);
                _ram.Centrale.t_ev_periodico_4[0] = System.BitConverter.ToUInt16(pepe, 0);
                // Slots 1 to 3 repeat the slot-0 pattern using ephh offsets 4, 8 and 12, pepe
                // offsets 2, 4 and 6, and ephhh bytes 1 to 3.
                sec = (uint)(ephh[7] << 24 | ephh[6] << 16 | ephh[5] << 8 | ephh[4]);
                _ram.Centrale.DataOraEP_4[1].DataOraEP_4 = DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP_4[1].DataOraEP_4 = _ram.Centrale.DataOraEP_4[1].DataOraEP_4.AddSeconds(sec);
                _ram.Centrale.DataOraEP_4[1].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(ephhh[1], (byte)1));
                _ram.Centrale.DataOraEP_4[1].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(ephhh[1], (byte)0));
                _ram.Centrale.t_ev_periodico_4[1] = System.BitConverter.ToUInt16(pepe, 2);
                sec = (uint)(ephh[11] << 24 | ephh[10] << 16 | ephh[9] << 8 | ephh[8]);
                _ram.Centrale.DataOraEP_4[2].DataOraEP_4 = DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP_4[2].DataOraEP_4 = _ram.Centrale.DataOraEP_4[2].DataOraEP_4.AddSeconds(sec);
                _ram.Centrale.DataOraEP_4[2].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(ephhh[2], (byte)1));
                _ram.Centrale.DataOraEP_4[2].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(ephhh[2], (byte)0));
                _ram.Centrale.t_ev_periodico_4[2] = System.BitConverter.ToUInt16(pepe, 4);
                sec = (uint)(ephh[15] << 24 | ephh[14] << 16 | ephh[13] << 8 | ephh[12]);
                _ram.Centrale.DataOraEP_4[3].DataOraEP_4 = DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP_4[3].DataOraEP_4 = _ram.Centrale.DataOraEP_4[3].DataOraEP_4.AddSeconds(sec);
                _ram.Centrale.DataOraEP_4[3].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(ephhh[3], (byte)1));
                _ram.Centrale.DataOraEP_4[3].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(ephhh[3], (byte)0));
                _ram.Centrale.t_ev_periodico_4[3] = System.BitConverter.ToUInt16(pepe, 6);

                _ram.Centrale.t_superv_viaradio = supervT[0];
                _ram.Centrale.ritardo_batt_bassa = ritardoBatt[0];
                // The four fault bytes are taken as one 32-bit value.
                _ram.Centrale.guasti_non_pronto = System.BitConverter.ToUInt32(guasti_non_pront, 0);

                // The whole 50-byte field is passed to MyGetString and the result is trimmed.
                _ram.Centrale.Descrizione = MyGetString(descrizione, 0, 50).Trim();
                _ram.Centrale.TestConnessioneIP.Intervallo = System.BitConverter.ToUInt16(xd0a, 0);

                _ram.Centrale.SerialNumber = serial_number;
                // Byte 0 is least significant: bytes 192, 168, 1, 10 give 0x0A01A8C0. The subnet
                // mask, gateway and DNS use the same rule at offsets 4, 8 and 12.
                _ram.Centrale.ConnessioneIP.IPAddress = (uint)(wan_parametri[3] << 24 | wan_parametri[2] << 16 | (wan_parametri[1]) << 8 | wan_parametri[0]);
                _ram.Centrale.ConnessioneIP.Subnet_mask = (uint)(wan_parametri[7] << 24 | wan_parametri[6] << 16 | wan_parametri[5] << 8 | wan_parametri[4]);
                _ram.Centrale.ConnessioneIP.gateway = (uint)(wan_parametri[11] << 24 | wan_parametri[10] << 16 | wan_parametri[9] << 8 | wan_parametri[8]);
                _ram.Centrale.ConnessioneIP.dns = (uint)(wan_parametri[15] << 24 | wan_parametri[14] << 16 | wan_parametri[13] << 8 | wan_parametri[12]);
                // Ports are 2-byte little-endian; for example, bytes 0x50, 0x00 at offsets 18-19
                // give web_port 80.
                _ram.Centrale.ConnessioneIP.com_port = (ushort)(wan_parametri[17] << 8 | wan_parametri[16]);
                _ram.Centrale.ConnessioneIP.web_port = (ushort)(wan_parametri[19] << 8 | wan_parametri[18]);
                _ram.Centrale.ConnessioneIP.ssl_port = (ushort)(wan_parametri[21] << 8 | wan_parametri[20]);
                _ram.Centrale.ConnessioneIP.dhcp = (byte)(wan_parametri[22]);
                // UserName is reset to empty on every successful read.
                _ram.Centrale.ConnessioneIP.UserName = "";
                // The password spans the last 30 bytes (83-112). NUL characters are removed before
                // Trim, so zero padding does not stay in the string.
                _ram.Centrale.ConnessioneIP.Password = MyGetString(wan_parametri, 83, 30).Replace("\0", "").Trim();
                // The offsets below are written as running sums of the field widths 1, 60, 60, 30,
                // 4 and 100. Changing one width shifts every field after it.
                _ram.Centrale.ServiziIP.ddns.proto = wan_servizi[0];
                _ram.Centrale.ServiziIP.ddns.domain = MyGetString(wan_servizi, 1, 60).Trim();
                _ram.Centrale.ServiziIP.ddns.user = MyGetString(wan_servizi, 1 + 60, 60).Trim();
                _ram.Centrale.ServiziIP.ddns.pass = MyGetString(wan_servizi, 1 + 60 + 60, 30).Trim();
                // DDNS refresh is the little-endian 32-bit value at 151-154, right after proto,
                // domain, user and password (1+60+60+30 bytes).
                _ram.Centrale.ServiziIP.ddns.refresh = (uint)(wan_servizi[1 + 60 + 60 + 30 + 3] << 24 | wan_servizi[1 + 60 + 60 + 30 + 2] << 16 | wan_servizi[1 + 60 + 60 + 30 + 1] << 8 | wan_servizi[1 + 60 + 60 + 30 + 0]);
                // The NTP server string is the 100 bytes at 155-254.
                _ram.Centrale.ServiziIP.ntp.server = MyGetString(wan_servizi, 1 + 60 + 60 + 30 + 4, 100).Trim();
                _ram.Centrale.ServiziIP.ntp.refresh = (uint)(wan_servizi[1 + 60 + 60 + 30 + 4 + 100 + 3] << 24 | wan_servizi[1 + 60 + 60 + 30 + 4 + 100 + 2] << 16 | wan_servizi[1 + 60 + 60 + 30 + 4 + 100 + 1] << 8 | wan_servizi[1 + 60 + 60 + 30 + 4 + 100 + 0]);
                // The NTP selection flag is derived from the refresh period rather than read from
                // memory: any non-zero period marks it selected.
                _ram.Centrale.ServiziIP.ntp.Sel = (_ram.Centrale.ServiziIP.ntp.refresh != 0);
                // upnp is the single byte at 259; cloud follows at 260.
                _ram.Centrale.ServiziIP.upnp.enabled = (byte)(wan_servizi[1 + 60 + 60 + 30 + 4 + 100 + 4]);
                _ram.Centrale.ServiziIP.cloud.enabled = (byte)(wan_servizi[1 + 60 + 60 + 30 + 4 + 100 + 4 + 1] /*cloud*/);
                // Modbus port: low byte at 261, high byte at 262.
                _ram.Centrale.ServiziIP.modbus.port = (ushort)(wan_servizi[1 + 60 + 60 + 30 + 4 + 100 + 4 + 1 + 1 + 1] << 8 | wan_servizi[1 + 60 + 60 + 30 + 4 + 100 + 4 + 1 + 1]);                          //port
                // Modbus code: low byte at 263, high byte at 264, the last byte of the 265-byte
                // buffer.
                _ram.Centrale.ServiziIP.modbus.code = (ushort)(wan_servizi[1 + 60 + 60 + 30 + 4 + 100 + 4 + 1 + 1 + 1 + 2] << 8 | wan_servizi[1 + 60 + 60 + 30 + 4 + 100 + 4 + 1 + 1 + 1 + 1]);                          //code
                // As with NTP, the selection flag comes from the value: a port of 0 means not
                // selected.
                _ram.Centrale.ServiziIP.modbus.Sel = _ram.Centrale.ServiziIP.modbus.port != 0;

                // Raw single bytes stored as they are.
                _ram.Centrale.OpzioniCloud = exf_prg_can_cloud[0];
                _ram.Centrale.ModalitaCloud = xd1a1[0];
                // Bits 0 to 3 of the first exf_options_all byte become 0/1 flags for the user
                // menu.
                _ram.Centrale.Menu_Utente.opt_all_stop_sirene = Convert.ToByte(myLib.general.IsBitSet(cod_modbus_2[0], (byte)0) ? 1 : 0);
                _ram.Centrale.Menu_Utente.opt_all_disinserimento = Convert.ToByte(myLib.general.IsBitSet(cod_modbus_2[0], (byte)1) ? 1 : 0);
                _ram.Centrale.Menu_Utente.opt_all_stop_telefonate = Convert.ToByte(myLib.general.IsBitSet(cod_modbus_2[0], (byte)2) ? 1 : 0);
                _ram.Centrale.Menu_Utente.opt_all_cancella_memorie = Convert.ToByte(myLib.general.IsBitSet(cod_modbus_2[0], (byte)3) ? 1 : 0);
            }
            else
            {
                // No field of _ram has been changed by this point.
                return false;
            }
            return true;
        }
        /// <summary>
        /// Chooses the decoder from the first three characters of _Firmware.
        /// </summary>
        public bool LeggiParametriCentrale(ref Tag_RAM_Globale _ram)
        {
            // Substring(0, 3) throws if _Firmware is shorter than three characters or null, before
            // any read takes place.
            switch (_Firmware.Substring(0, 3))
            {
                case "4.0":
                    // A prefix of exactly "4.0" (for example, from "4.01") selects the older
                    // layout.
                    return LeggiParametriCentrale_40(ref _ram);
                case "5.0":
                    return LeggiParametriCentrale_50(ref _ram);
                // Any other prefix, such as "5.2" or "6.0", is decoded with the 5.0 layout.
                default:
                    return LeggiParametriCentrale_50(ref _ram);
            }
        }

        /// <summary>
        /// Stores the telephone option bits, ring sensitivity and line-failure delay. Returns true
        /// only when the initial read and all three writes return 0.
        /// </summary>
        public bool ScriviParametriTelefono(ref Tag_RAM_Globale _ram)
        {
            // Start non-zero so that only real 0 results from write_d_d count as success.
            byte write_ee_options = 0xFF, write_exf_sensib_squillo = 0xFF, write_ritardo_tel_OFF = 0xFF;

            // Only the first six eep_options bytes are read and rewritten. The buffer starts with
            // the device's current contents, so bits not set below are written back unchanged.
            byte[] ee_options = new byte[6];
            byte[] sensib_squillo = new byte[1];
            byte[] ritardo_fault_rete = new byte[1];

            // If the read fails, nothing is written and the method returns false.
            if (read_d_d(ref ee_options, 6, mappaRam.eep_options, 6) == 0)
            {
                // Inverse of the mapping in LeggiParametriCentrale_50: Opzioni bit 8*i+j goes to
                // byte i, bit j. For example, Opzioni bit 17 goes to ee_options[2] bit 1.
                ee_options[0] = myLib.general.SetBit(ee_options[0], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 0));    //OPT_AVVISO_RETE
                ee_options[0] = myLib.general.SetBit(ee_options[0], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 1));    //OPT_AVVISO_MANCA_CONSENSO
                ee_options[0] = myLib.general.SetBit(ee_options[0], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 2));    //OPT_KIT_RICETRASMISSIONE_GSM
                ee_options[0] = myLib.general.SetBit(ee_options[0], 3, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 3));    //OPT_SOLO_X_LINEA1  
                ee_options[0] = myLib.general.SetBit(ee_options[0], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 4));    //OPT_SQUILLO_CON_RETE
                ee_options[0] = myLib.general.SetBit(ee_options[0], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 5));    //OPT_ANNULLA_CHIAMATA
                ee_options[0] = myLib.general.SetBit(ee_options[0], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 6));    //OPT_RISP_ANNULLA_EXT

                ee_options[1] = myLib.general.SetBit(ee_options[1], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 8));    //OPT_AVVISO_EVENTI
                ee_options[1] = myLib.general.SetBit(ee_options[1], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 9));    //OPT_NO_SMS_AVVISO_EVENTI
                ee_options[1] = myLib.general.SetBit(ee_options[1], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 14));    //OPT_TX_SMS_GSM_NUOVA_VERSIONE


                ee_options[2] = myLib.general.SetBit(ee_options[2], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 16));    //OPT_CONTROLLO_SEGR_TEL
                ee_options[2] = myLib.general.SetBit(ee_options[2], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 17));    //OPT_TEST_CHIAMATA_FALLITA

                ee_options[3] = myLib.general.SetBit(ee_options[3], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 29));    //OPT_AVP1_1g_5w   
                ee_options[3] = myLib.general.SetBit(ee_options[3], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 30));    //OPT_AVP1_15min 
                ee_options[3] = myLib.general.SetBit(ee_options[3], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 31));    //OPT_SOLO_SMS_TEL_AGG   

                // Byte 4 is not modified here, but it is still written back with the value just
                // read.
                ee_options[5] = myLib.general.SetBit(ee_options[5], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 40));    //OPT_ASSENZA_SMS                                                                                          
                ee_options[5] = myLib.general.SetBit(ee_options[5], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 42));    //OPT_DIALER_UNA_CENTRALE_ABB    
                ee_options[5] = myLib.general.SetBit(ee_options[5], 3, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 43));    //OPT_AVVISO_RETE_SONORA_ACC     
                ee_options[5] = myLib.general.SetBit(ee_options[5], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 45));    //OPT_TEST_CHIAMATA_FALL_2       
                ee_options[5] = myLib.general.SetBit(ee_options[5], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 46));    //OPT_LOG_OP_TEL                 


                // Each of the three writes is attempted whatever the previous one returned, so a
                // false result can follow some writes that did succeed.
                write_ee_options = write_d_d(ee_options, 6, mappaRam.eep_options, 6);

                // Single-byte values are wrapped in one-element arrays because write_d_d takes a
                // byte array.
                sensib_squillo[0] = _ram.Centrale.SensSquilli;
                write_exf_sensib_squillo = write_d_d(sensib_squillo, 1, mappaRam.exf_sensib_squillo, 1);

                ritardo_fault_rete[0] = _ram.Centrale.ritardo_tel_OFF;
                write_ritardo_tel_OFF = write_d_d(ritardo_fault_rete, 1, mappaRam.exf_ritardo_mancanza_linea, 1);

                // True only when all three writes return 0.
                if (write_ee_options == 0 && write_exf_sensib_squillo == 0 && write_ritardo_tel_OFF == 0) return true;

                return false;


            }
            return false;
        }

        /// <summary>
        /// Stores the keypad option bits with the same read, change, write-back pattern over the
        /// first five eep_options bytes.
        /// </summary>
        public bool ScriviParametriTastiera(ref Tag_RAM_Globale _ram)
        {
            byte write_ee_options = 0xFF;
            byte[] ee_options = new byte[5];

            // The read result goes into the same variable later used for the write. A failed read
            // leaves it non-zero, which skips the write and makes the method return false.
            write_ee_options = read_d_d(ref ee_options, 5, mappaRam.eep_options, 5);
            if (write_ee_options == 0)
            {
                // Opzioni bits 11 and 12 map to byte 1 bits 3 and 4, and Opzioni bit 34 maps to
                // byte 4 bit 2 (8*4+2).
                ee_options[1] = myLib.general.SetBit(ee_options[1], 3, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 11));    //OPT_DIALER_DOPPIA_CENTR
                ee_options[1] = myLib.general.SetBit(ee_options[1], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 12));    //OPT_STOP_TEL_ON_KBD
                ee_options[4] = myLib.general.SetBit(ee_options[4], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 34));    //OPT_DISINS_STOP_TEL_ON_KBD226
                // All five bytes go back, including bytes 0, 2 and 3, which keep the values just
                // read.
                write_ee_options = write_d_d(ee_options, 5, mappaRam.eep_options, 5);
            }

            if (write_ee_options == 0) return true;

            return false;
        }

        /// <summary>
        /// Stores the reader option bit with the same read, change, write-back pattern over the
        /// first three eep_options bytes.
        /// </summary>
        public bool ScriviParametriLettore(ref Tag_RAM_Globale _ram)
        {
            byte write_ee_options = 0xFF;
            byte[] ee_options = new byte[3];

            // As in ScriviParametriTastiera, one variable carries the read result and then the
            // write result.
            write_ee_options = read_d_d(ref ee_options, 3, mappaRam.eep_options, 3);

            if (write_ee_options == 0)
            {
                // Opzioni bit 10 maps to byte 1 bit 2 (8*1+2); bytes 0 and 2 go back unchanged.
                ee_options[1] = myLib.general.SetBit(ee_options[1], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 10));    //OPT_SALDA_XLETT
                write_ee_options = write_d_d(ee_options, 3, mappaRam.eep_options, 3);
            }

            if (write_ee_options == 0) return true;

            return false;
        }

        /// <summary>
        /// Writes the local message time as a single byte, with no read first, because the whole
        /// byte is replaced rather than merged bit by bit.
        /// </summary>
        public bool ScriviMessTast(ref Tag_RAM_Globale _ram)
        {

            byte[] mess = new byte[1];
            mess[0] = _ram.Centrale.t_mess_locale;

            // True only when write_d_d returns 0.
            if (write_d_d(mess, 1, mappaRam.exf_time_mess_on_kbd, 1) == 0)
            {
                return true;
            }
            return false;

        }
    }
}
