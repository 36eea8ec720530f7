/*
 * Reads configuration blocks from the connected unit over the serial port selected by
 * PortaSeriale, decodes them into _ram.Centrale, and encodes edited values back for writing. Each
 * transfer goes through read_d_d or write_d_d with an address taken from mappaRam, and a return of
 * 0 counts as success. Multi-byte fields are assembled little-endian: the byte at the lowest index
 * becomes the lowest-order byte. Times are stored as a count of seconds from 2000-01-01 00:00:00.
 * Every public method first checks PortaSeriale against 0xff and returns false at once on a match,
 * except LeggiFusoOrario.
 */
using System;
using System.Windows.Forms;
using myLib;
using System.Net.NetworkInformation;
using Personal;
using Microsoft.VisualBasic;

namespace Centrale6
{
    public partial class Comm
    {
        /// <summary>
        /// Reads all eighteen blocks first and only then checks the status codes, so a failure
        /// part-way does not stop the later reads. _ram is changed only if every checked read
        /// returns 0. Otherwise the user sees MessaggioErrore(1, 0), the progress bar is hidden,
        /// and the method returns false.
        /// </summary>
        public bool LeggiParametriCentrale_50(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            UInt32 secondi = 0;
            // Each status starts at 0xff, which is non-zero, so a status counts as a success only
            // after its read actually returns 0.
            byte err_baudrate = 0xff, err_acfault = 0xff, err_time = 0xff, err_periodico = 0xff, err_periodicita = 0xff, err_viaradio = 0xff, err_batt = 0xff, err_nonpronto = 0xff, err_opt_ev = 0xff, err_testip = 0xff;
            byte err_info = 0xff, err_netaddr = 0xff, err_netserv = 0xff, err_cloud_opt = 0xff, err_cloud_mode = 0xff, err_opt_all = 0xff;
            byte[] id = new byte[8];
            // Each buffer's length matches the byte count passed to its read call. The field
            // offsets decoded below depend on these lengths, for example NetServices holds 265
            // bytes and its last field ends at index 264.
            byte[] ibus_baudrate = new byte[1], ritardo_acfault = new byte[1], time_cnt = new byte[4], eep_evt_periodico = new byte[16], eep_periodicita = new byte[8], eep_sup_viaradio = new byte[1], eep_rit_batt_bassa = new byte[1], eep_nonpronto = new byte[4], desc_imp = new byte[50];
            byte[] testip_T = new byte[2], NetAddress = new byte[113], NetServices = new byte[265], buf2 = new byte[4], ev_per_in_min = new byte[4], opzioni_cloud = new byte[1], modalita_cloud = new byte[1];
            string fw = "";
            string hb = "";
            ushort hs = 0;


            // This check returns before the progress bar is touched, so the bar's visibility does
            // not change.
            if (PortaSeriale == 0xff)
                return false;
            pb1.Visible = true;
            pb1.Minimum = 0;
            // The bar's maximum is 20, and each completed read below advances it by one step.
            pb1.Maximum = 20;
            pb1.Value = 0;
            byte err_opzioni = read_d_d(id, 8, mappaRam.eep_options, 8, 0xff, (byte)0, PortaSeriale);
            pb1.Value++;
            err_baudrate = read_d_d(ibus_baudrate, 1, mappaRam.exf_bus_baudrate, 1, 0xff, (byte)0, PortaSeriale);
            pb1.Value++;
            err_acfault = read_d_d(ritardo_acfault, 1, mappaRam.exf_delay_fault_ac, 1, 0xff, (byte)0, PortaSeriale);
            pb1.Value++;
            // This call passes (byte)0 as its fifth argument, where the other reads pass 0xff.
            // ScriviDataOra and LeggiDataOra use the same pattern for this address.
            err_time = read_d_d(time_cnt, 4, mappaRam.time_cnt, 4, (byte)0, (byte)0, PortaSeriale);
            pb1.Value++;
            err_periodico = read_d_d(eep_evt_periodico, 16, mappaRam.eep_evt_periodico, 16, 0xff, (byte)0, PortaSeriale);
            pb1.Value++;
            err_periodicita = read_d_d(eep_periodicita, 8, mappaRam.eep_periodicita, 8, 0xff, (byte)0, PortaSeriale);
            pb1.Value++;
            err_viaradio = read_d_d(eep_sup_viaradio, 1, mappaRam.exf_supervisione_wls, 1, 0xff, (byte)0, PortaSeriale);
            pb1.Value++;
            err_batt = read_d_d(eep_rit_batt_bassa, 1, mappaRam.exf_ritardo_batt_bassa, 1, 0xff, (byte)0, PortaSeriale);
            pb1.Value++;
            err_nonpronto = read_d_d(eep_nonpronto, 4, mappaRam.eep_guasti_non_pronto, 4, 0xff, (byte)0, PortaSeriale);
            pb1.Value++;
            // The status of the description read is not kept, so it plays no part in the success
            // test below.
            read_d_d(desc_imp, 50, mappaRam.exf_peppe_data, 50, 0xff, (byte)0, PortaSeriale);
            pb1.Value++;
            err_opt_ev = read_d_d(ev_per_in_min, 4, mappaRam.eep_opt_per_ev, 4, 0xff, (byte)0, PortaSeriale);
            pb1.Value++;
            // The two-byte test-IP interval sits at offset 214 from exf_prg_wifi. Because the
            // address is computed here, the offset has to be changed if that layout moves.
            err_testip = read_d_d(testip_T, 2, (mappaRam.exf_prg_wifi + 214), 2, 0xff, (byte)0, PortaSeriale);
            pb1.Value++;
            // The firmware string filled in here is later stored as SerialNumber. The hb and hs
            // values are not used in this method.
            err_info = GetInfoCentrale(ref fw, ref hb, ref hs);
            pb1.Value++;
            err_netaddr = read_d_d(NetAddress, 113, mappaRam.exf_net_address, 113, 0xff, (byte)0, PortaSeriale);
            pb1.Value++;
            err_netserv = read_d_d(NetServices, 265, mappaRam.exf_net_services, 265, 0xff, (byte)0, PortaSeriale);
            pb1.Value++;
            err_cloud_opt = read_d_d(opzioni_cloud, 1, mappaRam.exf_prg_can_cloud, 1, 0xff, (byte)0, PortaSeriale);
            pb1.Value++;
            // This reads the same byte as NetServices[260], which feeds ServiziIP.cloud.enabled
            // below. ModalitaCloud and cloud.enabled therefore hold the same value whenever both
            // reads succeed.
            err_cloud_mode = read_d_d(modalita_cloud, 1, mappaRam.exf_net_services + 260, 1, 0xff, (byte)0, PortaSeriale);
            pb1.Value++;
            err_opt_all = read_d_d(buf2, 4, mappaRam.exf_options_all, 4, 0xff, (byte)0, PortaSeriale);
            pb1.Value++;
            // The non-short-circuit & has no side effects here, because every read has already
            // run. The test simply requires all seventeen collected statuses to be 0.
            if (err_opzioni == 0 & err_baudrate == 0 & err_acfault == 0 & err_time == 0 & err_periodico == 0 & err_periodicita == 0 & err_viaradio == 0 & err_batt == 0 &
                err_nonpronto == 0 & err_testip == 0 & err_info == 0 & err_netaddr == 0 &
                err_netserv == 0 & err_cloud_opt == 0 & err_cloud_mode == 0 & err_opt_all == 0 & err_opt_ev == 0)
            {
                // OPZIONI
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 7, myLib.general.IsBitSet(id[0], 7)); // tipo_conn
                // Bit b of id[n] is copied to bit 8*n+b of Opzioni. For example, id[1] bit 5 goes
                // to bit 13 and id[6] bit 2 goes to bit 50. Only the listed positions are assigned
                // here.
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 13, myLib.general.IsBitSet(id[1], 5)); // Secondo canale area 2 sar365
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 15, myLib.general.IsBitSet(id[1], 7)); // Disabilitazione uscita sirena su combinatore
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 18, myLib.general.IsBitSet(id[2], 2)); // gsm radio selected
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 20, myLib.general.IsBitSet(id[2], 4)); // Presenza RadioPstn in centrale
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 21, myLib.general.IsBitSet(id[2], 5));	// Chiamata su Sim e PSTN
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 22, myLib.general.IsBitSet(id[2], 6));	// Comunicatore esterno
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 23, myLib.general.IsBitSet(id[2], 7));	// 1024 eventi memorizzabili ( solo versione 4.0C)
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 24, myLib.general.IsBitSet(id[3], 0));	// Gestione Natel 
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 25, myLib.general.IsBitSet(id[3], 1));	// Gestione Mettel 
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 26, myLib.general.IsBitSet(id[3], 2));	// Sessione Multithread
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 27, myLib.general.IsBitSet(id[3], 3));	// Sessione ADSL
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 28, myLib.general.IsBitSet(id[3], 4));	// Sessione Locale TCP
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 32, myLib.general.IsBitSet(id[4], 0));	// Organizza memoria semaforo
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 33, myLib.general.IsBitSet(id[4], 1));	// Sessione Dswin
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 35, myLib.general.IsBitSet(id[4], 3));	// Sessione Dswin						
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 36, myLib.general.IsBitSet(id[4], 4));	// E' presente uart usata da stampante
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 37, myLib.general.IsBitSet(id[4], 5));  // Chiave per centrale PVR / Apriporta
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 38, myLib.general.IsBitSet(id[4], 6));	// Telecamere Onvif  
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 39, myLib.general.IsBitSet(id[4], 7));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 44, myLib.general.IsBitSet(id[5], 4));	// Indirizzamento massiccio
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 47, myLib.general.IsBitSet(id[5], 7));	//memorizzazione dei log sull'sd		

                // The three id[6] lines are out of numeric order, but each one sets a different
                // bit, so their order does not change the result.
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 50, myLib.general.IsBitSet(id[6], 2));	//identificatori batterie nei tag espansioni (identificativo)
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 48, myLib.general.IsBitSet(id[6], 0));	//permette di attivare le config con hw id e forza config
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 49, myLib.general.IsBitSet(id[6], 1)); //permette di attivare le config con hw id e forza config

                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 51, myLib.general.IsBitSet(id[6], 3));	//permette di attivare le config con hw id e forza config
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 53, myLib.general.IsBitSet(id[6], 5));	//n prog utenze 320
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 54, myLib.general.IsBitSet(id[6], 6));	//n prog utenze 400				
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 55, myLib.general.IsBitSet(id[6], 7));	//n opzioni memorie 320
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 56, myLib.general.IsBitSet(id[7], 0));	//n opzioni memorie 400
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 57, myLib.general.IsBitSet(id[7], 1));	//n comandi dispositivi 8
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 58, myLib.general.IsBitSet(id[7], 2));	//azzera aree 400
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 59, myLib.general.IsBitSet(id[7], 3)); //espansioni sirena
                // The single bytes for bus baud rate and AC-fault delay are stored exactly as
                // read, without scaling.
                _ram.Centrale.ibus_baudrate = ibus_baudrate[0];
                _ram.Centrale.ritardo_rete_OFF = ritardo_acfault[0];
                // Four little-endian bytes give the seconds elapsed since 2000-01-01. For example,
                // {0x80, 0x51, 0x01, 0x00} is 0x00015180, which is 86400 seconds, and that
                // produces 2000-01-02 00:00:00.
                secondi = (UInt32)time_cnt[3] << 24 | (UInt32)time_cnt[2] << 16 | (UInt32)time_cnt[1] << 8 | (UInt32)time_cnt[0];
                _ram.Centrale.DataOra = DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOra = _ram.Centrale.DataOra.AddSeconds(Convert.ToDouble(secondi));

                // 4 Periodici
                secondi = (UInt32)(UInt32)eep_evt_periodico[3] << 24 | (UInt32)eep_evt_periodico[2] << 16 | (UInt32)eep_evt_periodico[1] << 8 | (UInt32)eep_evt_periodico[0];
                // Slot 0 of the four periodic-event times is also written to the single fields
                // DataOraEP and t_ev_periodico, so both the single view and the four-slot view
                // start from the same values.
                _ram.Centrale.DataOraEP = DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP = _ram.Centrale.DataOraEP.AddSeconds(Convert.ToDouble(secondi));

                _ram.Centrale.DataOraEP_4[0].DataOraEP_4 = DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP_4[0].DataOraEP_4 = _ram.Centrale.DataOraEP_4[0].DataOraEP_4.AddSeconds(Convert.ToDouble(secondi));
                // For each periodic slot k, bit 1 of ev_per_in_min[k] sets ev_per_in_min and bit 0
                // sets ev_per_continuo, each stored as 0 or 1.
                _ram.Centrale.DataOraEP_4[0].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(ev_per_in_min[0], 1));
                _ram.Centrale.DataOraEP_4[0].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(ev_per_in_min[0], 0));
                // eep_periodicita holds four UInt16 periods at offsets 0, 2, 4 and 6. BitConverter
                // uses the host's byte order, which matches the manual little-endian decoding on
                // little-endian machines.
                _ram.Centrale.t_ev_periodico = BitConverter.ToUInt16(eep_periodicita, 0);
                _ram.Centrale.t_ev_periodico_4[0] = BitConverter.ToUInt16(eep_periodicita, 0);

                // Slot 1 takes its seconds from bytes 4 to 7 of eep_evt_periodico. Slots 2 and 3
                // follow at bytes 8 to 11 and 12 to 15.
                secondi = (UInt32)(UInt32)eep_evt_periodico[7] << 24 | (UInt32)eep_evt_periodico[6] << 16 | (UInt32)eep_evt_periodico[5] << 8 | (UInt32)eep_evt_periodico[4];
                _ram.Centrale.DataOraEP_4[1].DataOraEP_4 = DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP_4[1].DataOraEP_4 = _ram.Centrale.DataOraEP_4[1].DataOraEP_4.AddSeconds(Convert.ToDouble(secondi));
                _ram.Centrale.DataOraEP_4[1].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(ev_per_in_min[1], 1));
                _ram.Centrale.DataOraEP_4[1].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(ev_per_in_min[1], 0));
                _ram.Centrale.t_ev_periodico_4[1] = BitConverter.ToUInt16(eep_periodicita, 2);

                secondi = (UInt32)(UInt32)eep_evt_periodico[11] << 24 | (UInt32)eep_evt_periodico[10] << 16 | (UInt32)eep_evt_periodico[9] << 8 | (UInt32)eep_evt_periodico[8];
                _ram.Centrale.DataOraEP_4[2].DataOraEP_4 = DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP_4[2].DataOraEP_4 = _ram.Centrale.DataOraEP_4[2].DataOraEP_4.AddSeconds(Convert.ToDouble(secondi));
                _ram.Centrale.DataOraEP_4[2].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(ev_per_in_min[2], 1));
                _ram.Centrale.DataOraEP_4[2].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(ev_per_in_min[2], 0));
                _ram.Centrale.t_ev_periodico_4[2] = BitConverter.ToUInt16(eep_periodicita, 4);

                secondi = (UInt32)(UInt32)eep_evt_periodico[15] << 24 | (UInt32)eep_evt_periodico[14] << 16 | (UInt32)eep_evt_periodico[13] << 8 | (UInt32)eep_evt_periodico[12];
                _ram.Centrale.DataOraEP_4[3].DataOraEP_4 = DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP_4[3].DataOraEP_4 = _ram.Centrale.DataOraEP_4[3].DataOraEP_4.AddSeconds(Convert.ToDouble(secondi));
                _ram.Centrale.DataOraEP_4[3].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(ev_per_in_min[3], 1));
                _ram.Centrale.DataOraEP_4[3].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(ev_per_in_min[3], 0));
                _ram.Centrale.t_ev_periodico_4[3] = BitConverter.ToUInt16(eep_periodicita, 6);

                // The supervision time, the low-battery delay and the 32-bit not-ready fault mask
                // are copied without conversion.
                _ram.Centrale.t_superv_viaradio = eep_sup_viaradio[0];
                // batt bassa
                _ram.Centrale.ritardo_batt_bassa = eep_rit_batt_bassa[0];
                // guasti con centrale non pronta
                _ram.Centrale.guasti_non_pronto = BitConverter.ToUInt32(eep_nonpronto, 0);
                //  Descrizione Impianto
                _ram.Centrale.Descrizione = MyGetString(desc_imp, 0, 50).Trim();
                //  Connessione IP
                _ram.Centrale.TestConnessioneIP.Intervallo = BitConverter.ToUInt16(testip_T, 0);
                //  FW
                _ram.Centrale.SerialNumber = fw;
                //  Connessione IP
                _ram.Centrale.ConnessioneIP.IPAddress = (UInt32)NetAddress[3] << 24 | (UInt32)NetAddress[2] << 16 | (UInt32)NetAddress[1] << 8 | (UInt32)NetAddress[0];
                // NetAddress layout: bytes 0–3 IP, 4–7 subnet mask, 8–11 gateway, 12–15 DNS, 16–17
                // com port, 18–19 web port, 20–21 SSL port, 22 DHCP flag, 83–112 password. Bytes
                // 23–82 are not decoded.
                _ram.Centrale.ConnessioneIP.Subnet_mask = (UInt32)NetAddress[7] << 24 | (UInt32)NetAddress[6] << 16 | (UInt32)NetAddress[5] << 8 | (UInt32)NetAddress[4];
                _ram.Centrale.ConnessioneIP.gateway = (UInt32)NetAddress[11] << 24 | (UInt32)NetAddress[10] << 16 | (UInt32)NetAddress[9] << 8 | (UInt32)NetAddress[8];
                _ram.Centrale.ConnessioneIP.dns = (UInt32)NetAddress[15] << 24 | (UInt32)NetAddress[14] << 16 | (UInt32)NetAddress[13] << 8 | (UInt32)NetAddress[12];
                // Ports are little-endian 16-bit values. For example, bytes 16 and 17 holding
                // {0x50, 0x00} give a com_port of 80.
                _ram.Centrale.ConnessioneIP.com_port = (UInt16)(NetAddress[17] << 8 | NetAddress[16]);
                _ram.Centrale.ConnessioneIP.web_port = (UInt16)(NetAddress[19] << 8 | NetAddress[18]);
                _ram.Centrale.ConnessioneIP.ssl_port = (UInt16)(NetAddress[21] << 8 | NetAddress[20]);
                _ram.Centrale.ConnessioneIP.dhcp = NetAddress[22];
                _ram.Centrale.ConnessioneIP.UserName = "";
              	// The 30-byte password field is zero-padded, so NUL characters are removed before
              	// trimming. An unused field therefore reads back as an empty string.
              	_ram.Centrale.ConnessioneIP.Password = MyGetString(NetAddress, 83, 30).Replace("\0", "").Trim();
                //  Servizi IP
                _ram.Centrale.ServiziIP.ddns.proto = NetServices[0];
                // NetServices layout: byte 0 DDNS protocol, 1–60 domain, 61–120 user, 121–150
                // password, 151–154 DDNS refresh, 155–254 NTP server, 255–258 NTP refresh, 259
                // UPnP, 260 cloud, 261–262 Modbus port, 263–264 Modbus code.
                _ram.Centrale.ServiziIP.ddns.domain = MyGetString(NetServices, 1, 60).Trim();
                _ram.Centrale.ServiziIP.ddns.user = MyGetString(NetServices, 61, 60).Trim();
                _ram.Centrale.ServiziIP.ddns.pass = MyGetString(NetServices, 121, 30).Trim();
                _ram.Centrale.ServiziIP.ddns.refresh = (UInt32)NetServices[154] << 24 | (UInt32)NetServices[153] << 16 | (UInt32)NetServices[152] << 8 | (UInt32)NetServices[151];
                _ram.Centrale.ServiziIP.ntp.server = MyGetString(NetServices, 155, 100).Trim();
                _ram.Centrale.ServiziIP.ntp.refresh = (UInt32)NetServices[258] << 24 | (UInt32)NetServices[257] << 16 | (UInt32)NetServices[256] << 8 | (UInt32)NetServices[255];
                // No separate enable flag is read for NTP. A refresh of 0 is taken to mean NTP is
                // off, and any other value means it is on.
                if (_ram.Centrale.ServiziIP.ntp.refresh == 0)
                    _ram.Centrale.ServiziIP.ntp.Sel = false;
                else
                    _ram.Centrale.ServiziIP.ntp.Sel = true;
                _ram.Centrale.ServiziIP.upnp.enabled = NetServices[259];
                _ram.Centrale.ServiziIP.cloud.enabled = NetServices[260];
                _ram.Centrale.ServiziIP.modbus.port = (UInt16)(NetServices[262] << 8 | NetServices[261]);
                _ram.Centrale.ServiziIP.modbus.code = (UInt16)(NetServices[264] << 8 | NetServices[263]);
                // The Modbus Sel flag is derived the same way: a port of 0 means disabled.
                if (_ram.Centrale.ServiziIP.modbus.port == 0)
                    _ram.Centrale.ServiziIP.modbus.Sel = false;
                else
                    _ram.Centrale.ServiziIP.modbus.Sel = true;
                _ram.Centrale.OpzioniCloud = opzioni_cloud[0];
                _ram.Centrale.ModalitaCloud = modalita_cloud[0];
                // Opzioni su ogni area
                _ram.Centrale.Menu_Utente.opt_all_stop_sirene = Convert.ToByte(myLib.general.IsBitSet(buf2[0], 0) == true ? 1 : 0);
                _ram.Centrale.Menu_Utente.opt_all_disinserimento = Convert.ToByte(myLib.general.IsBitSet(buf2[0], 1) == true ? 1 : 0);
                _ram.Centrale.Menu_Utente.opt_all_stop_telefonate = Convert.ToByte(myLib.general.IsBitSet(buf2[0], 2) == true ? 1 : 0);
                _ram.Centrale.Menu_Utente.opt_all_cancella_memorie = Convert.ToByte(myLib.general.IsBitSet(buf2[0], 3) == true ? 1 : 0);
                // This sets the bar back to 2 just before the method hides it and returns true.
                pb1.Value = 2;
            }
            else
            {
                // Code 1 with mode 0 is the message used for any failed read in this method,
                // whichever read failed.
                MessaggioErrore(1, 0);
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;
        }
        /// <summary>
        /// Chooses the decoder from the first three characters of _cliente.Firmware. "4.0" goes to
        /// the 4.0 reader, and every other prefix, including "5.0", goes to
        /// LeggiParametriCentrale_50. A Firmware string shorter than three characters makes
        /// Substring throw.
        /// </summary>
        public bool LeggiParametriCentrale(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "4.0":
                    return LeggiParametriCentrale_40(ref _ram, ref pb1);
                case "5.0":
                    return LeggiParametriCentrale_50(ref _ram, ref pb1);
                default:
                    return LeggiParametriCentrale_50(ref _ram, ref pb1);
            }
        }

        /// <summary>
        /// Re-reads only the 113-byte network-address block and decodes it with the same layout as
        /// LeggiParametriCentrale_50. It shows no progress or error message and reports failure
        /// only through its return value.
        /// </summary>
        public bool LeggiParametriIPCentrale(ref general.Tag_RAM_Globale _ram)
        {
            if (PortaSeriale == 0xff)
                return false;
            byte[] NetAddress = new byte[113];
            // If the read fails, the method returns false and leaves _ram.Centrale.ConnessioneIP
            // unchanged.
            if (read_d_d(NetAddress, 113, mappaRam.exf_net_address, 113, 0xff, (byte)0, PortaSeriale) == 0)
            {
                //  Connessione IP
                _ram.Centrale.ConnessioneIP.IPAddress = (UInt32)NetAddress[3] << 24 | (UInt32)NetAddress[2] << 16 | (UInt32)NetAddress[1] << 8 | (UInt32)NetAddress[0];
                _ram.Centrale.ConnessioneIP.Subnet_mask = (UInt32)NetAddress[7] << 24 | (UInt32)NetAddress[6] << 16 | (UInt32)NetAddress[5] << 8 | (UInt32)NetAddress[4];
                _ram.Centrale.ConnessioneIP.gateway = (UInt32)NetAddress[11] << 24 | (UInt32)NetAddress[10] << 16 | (UInt32)NetAddress[9] << 8 | (UInt32)NetAddress[8];
                _ram.Centrale.ConnessioneIP.dns = (UInt32)NetAddress[15] << 24 | (UInt32)NetAddress[14] << 16 | (UInt32)NetAddress[13] << 8 | (UInt32)NetAddress[12];
                _ram.Centrale.ConnessioneIP.com_port = (UInt16)(NetAddress[17] << 8 | NetAddress[16]);
                _ram.Centrale.ConnessioneIP.web_port = (UInt16)(NetAddress[19] << 8 | NetAddress[18]);
                _ram.Centrale.ConnessioneIP.ssl_port = (UInt16)(NetAddress[21] << 8 | NetAddress[20]);
                _ram.Centrale.ConnessioneIP.dhcp = NetAddress[22];
                _ram.Centrale.ConnessioneIP.UserName = "";
                _ram.Centrale.ConnessioneIP.Password = MyGetString(NetAddress, 83, 30).Replace("\0", "").Trim();
            }
            else
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Reverses the decoding in LeggiParametriIPCentrale. Each field is split into
        /// little-endian bytes in a fresh 113-byte buffer, and the whole block is written back in
        /// one call.
        /// </summary>
        public bool ScriviParametriIPCentrale(general.Tag_RAM_Globale _ram)
        {
            if (PortaSeriale == 0xff)
                return false;
            // The new array starts zeroed, so bytes 23–82 and any unset password bytes are written
            // to the unit as 0.
            byte[] ConnIP = new byte[113];
            byte[] pwd = new byte[30];
            // Each value is masked and then shifted. For example, an IPAddress of 0x0A01A8C0
            // produces ConnIP[0..3] = {0xC0, 0xA8, 0x01, 0x0A}, which LeggiParametriIPCentrale
            // reassembles to the same number.
            ConnIP[0] = (byte)(_ram.Centrale.ConnessioneIP.IPAddress & 0xff);
            ConnIP[1] = (byte)((_ram.Centrale.ConnessioneIP.IPAddress & 0xff00) >> 8);
            ConnIP[2] = (byte)((_ram.Centrale.ConnessioneIP.IPAddress & 0xff0000) >> 16);
            ConnIP[3] = (byte)((_ram.Centrale.ConnessioneIP.IPAddress & 0xff000000) >> 24);
            ConnIP[4] = (byte)(_ram.Centrale.ConnessioneIP.Subnet_mask & 0xff);
            ConnIP[5] = (byte)((_ram.Centrale.ConnessioneIP.Subnet_mask & 0xff00) >> 8);
            ConnIP[6] = (byte)((_ram.Centrale.ConnessioneIP.Subnet_mask & 0xff0000) >> 16);
            ConnIP[7] = (byte)((_ram.Centrale.ConnessioneIP.Subnet_mask & 0xff000000) >> 24);
            ConnIP[8] = (byte)(_ram.Centrale.ConnessioneIP.gateway & 0xff);
            ConnIP[9] = (byte)((_ram.Centrale.ConnessioneIP.gateway & 0xff00) >> 8);
            ConnIP[10] = (byte)((_ram.Centrale.ConnessioneIP.gateway & 0xff0000) >> 16);
            ConnIP[11] = (byte)((_ram.Centrale.ConnessioneIP.gateway & 0xff000000) >> 24);
            ConnIP[12] = (byte)(_ram.Centrale.ConnessioneIP.dns & 0xff);
            ConnIP[13] = (byte)((_ram.Centrale.ConnessioneIP.dns & 0xff00) >> 8);
            ConnIP[14] = (byte)((_ram.Centrale.ConnessioneIP.dns & 0xff0000) >> 16);
            ConnIP[15] = (byte)((_ram.Centrale.ConnessioneIP.dns & 0xff000000) >> 24);
            ConnIP[16] = (byte)(_ram.Centrale.ConnessioneIP.com_port & 0xff);
            ConnIP[17] = (byte)((_ram.Centrale.ConnessioneIP.com_port & 0xff00) >> 8);
            ConnIP[18] = (byte)(_ram.Centrale.ConnessioneIP.web_port & 0xff);
            ConnIP[19] = (byte)((_ram.Centrale.ConnessioneIP.web_port & 0xff00) >> 8);
            ConnIP[20] = (byte)(_ram.Centrale.ConnessioneIP.ssl_port & 0xff);
            ConnIP[21] = (byte)((_ram.Centrale.ConnessioneIP.ssl_port & 0xff00) >> 8);
            ConnIP[22] = (byte)(_ram.Centrale.ConnessioneIP.dhcp);
            // A null or blank password leaves the 30-byte field all zero. When read back, that
            // becomes an empty string.
            if (_ram.Centrale.ConnessioneIP.Password != null)
                if (_ram.Centrale.ConnessioneIP.Password.Trim() != "")
                {
                    // The password is padded with NULs to 30 characters before conversion. The
                    // loop copies at most 30 bytes into offsets 83–112, so anything longer is
                    // dropped and cannot overrun the buffer.
                    pwd = MyGetBytes(_ram.Centrale.ConnessioneIP.Password.PadRight(30, '\0'));
                    for (int i = 0; i < pwd.Length && i < 30; i++)
                    {
                        ConnIP[83 + i] = pwd[i];
                    }
                }
            // Only a return of 0 from write_d_d counts as success. No error message is shown on
            // failure.
            if (write_d_d(ConnIP, 113, mappaRam.exf_net_address, 113, 0xff, (byte)0, PortaSeriale) == 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Converts DataOra to seconds since 2000-01-01 and writes the same four bytes first to
        /// time_cnt and then to eep_time_cnt. The progress bar is hidden before the result is
        /// reported.
        /// </summary>
        public bool ScriviDataOra(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            if (PortaSeriale == 0xff)
                return false;
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            byte err = 0xff;
            byte[] buf = new byte[4];
            pb1.Value = 1;
            // The cast of TotalSeconds to UInt32 drops any fraction of a second. For example,
            // 2000-01-02 00:00:00.7 gives 86400, which is stored as {0x80, 0x51, 0x01, 0x00}.
            TimeSpan secondDiff = _ram.Centrale.DataOra.Subtract(DateAndTime.DateSerial(2000, 1, 1));
            buf[3] = (byte)(((UInt32)secondDiff.TotalSeconds & 0xff000000) >> 24);
            buf[2] = (byte)(((UInt32)secondDiff.TotalSeconds & 0x00ff0000) >> 16);
            buf[1] = (byte)(((UInt32)secondDiff.TotalSeconds & 0x0000ff00) >> 8);
            buf[0] = (byte)((UInt32)secondDiff.TotalSeconds & 0x000000ff);
            // The second write to eep_time_cnt is attempted only if the write to time_cnt
            // succeeded. err therefore holds the code of the first write that failed.
            err = write_d_d(buf, 4, mappaRam.time_cnt, 4, (byte)0, (byte)0, PortaSeriale);
            if (err == 0)
                err = write_d_d(buf, 4, mappaRam.eep_time_cnt, 4, 0xff, (byte)0, PortaSeriale);
            pb1.Value = 2;
            pb1.Visible = false;
            if (err == 0)
                return true;
            // The failing write's own code is passed to MessaggioErrore together with mode 1.
            MessaggioErrore(err, 1);
            return false;
        }
        /// <summary>
        /// Performs the same two-step time write as the overload above, without any progress-bar
        /// updates.
        /// </summary>
        public bool ScriviDataOra(ref general.Tag_RAM_Globale _ram)
        {
            if (PortaSeriale == 0xff)
                return false;
            byte err = 0xff;
            byte[] buf = new byte[4];
            TimeSpan secondDiff = _ram.Centrale.DataOra.Subtract(DateAndTime.DateSerial(2000, 1, 1));
            buf[3] = (byte)(((UInt32)secondDiff.TotalSeconds & 0xff000000) >> 24);
            buf[2] = (byte)(((UInt32)secondDiff.TotalSeconds & 0x00ff0000) >> 16);
            buf[1] = (byte)(((UInt32)secondDiff.TotalSeconds & 0x0000ff00) >> 8);
            buf[0] = (byte)((UInt32)secondDiff.TotalSeconds & 0x000000ff);
            err = write_d_d(buf, 4, mappaRam.time_cnt, 4, (byte)0, (byte)0, PortaSeriale);
            if (err == 0)
                err = write_d_d(buf, 4, mappaRam.eep_time_cnt, 4, 0xff, (byte)0, PortaSeriale);
            if (err == 0)
                return true;
            MessaggioErrore(err, 1);
            return false;
        }
        // Lettura Data e Ora
        public bool LeggiDataOra(ref String MyData, ref String MyOra)
        {
            byte[] buf = new byte[4];
            MyData = "";
            MyOra = "";
            if (PortaSeriale == 0xff)
                return false;
            byte err = read_d_d(buf, 4, mappaRam.time_cnt, 4, (byte)0, (byte)0, PortaSeriale);
            // The value is decoded before err is checked. The result is used only when the read
            // succeeded, so a failed read still leaves the outputs empty.
            double secondDiff = BitConverter.ToUInt32(buf, 0);
            System.DateTime date2 = new System.DateTime(2000, 1, 1).AddSeconds((double)secondDiff);
            if (err == 0)
            {
                // The long date and time formats of the current culture are used, so the text
                // depends on the machine's regional settings.
                MyData = date2.ToLongDateString();
                MyOra = date2.ToLongTimeString();
                return true;
            }
            return false;
        }
        // Fuso Orario
        public byte LeggiFusoOrario()
        {
            byte[] buf = new byte[1];
            read_d_d(buf, 1, mappaRam.eep_fuso_orario, 1, 0xff, (byte)0, PortaSeriale);
            return 0;
        }
        /// <summary>
        /// Writes the single time-zone byte taken from _ram.Centrale.fusoOrario to eep_fuso_orario.
        /// On failure it shows MessaggioErrore(err, 1) and returns false.
        /// </summary>
        public bool ScriviFusoOrario(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            if (PortaSeriale == 0xff)
                return false;
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 1;
            pb1.Value = 0;
            byte err = 0xff;
            byte[] buf = new byte[1];
            buf[0] = _ram.Centrale.fusoOrario;
            err = write_d_d(buf, 1, mappaRam.eep_fuso_orario, 1, 0xff, (byte)0, PortaSeriale);
            pb1.Value = 1;
            pb1.Visible = false;
            if (err == 0)
                return true;
            MessaggioErrore(err, 1);
            return false;
        }
    }
}
