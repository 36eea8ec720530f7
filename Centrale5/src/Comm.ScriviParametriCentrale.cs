using System;
using System.Windows.Forms;
using myLib;
using Microsoft.VisualBasic;

namespace Centrale5
{
    // The panel-parameter write Living_Centrale calls, from Centrale6's Comm.ScriviParametriCentrale_40 and Comm.ScriviParametriCentrale_50: Centrale5's
    // LeggiParametriCentrale_40 reads the same addresses into the same RAM fields as Centrale6's.
    public partial class Comm
    {
		/// <summary>
		/// Writes the general panel parameters in several separate transfers. A failure part-way
		/// does not undo the earlier writes, and the final result combines the status of every
		/// write.
		/// </summary>
		public bool ScriviParametriCentrale_40(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
		{
			TimeSpan ds;
			byte r = 0xFF;
			byte d = 0xFF;
			byte d2 = 0xFF;
			byte d3 = 0xFF;
			byte d4 = 0xFF;
			byte d5 = 0xFF;
			byte d6 = 0xFF;
			byte d7 = 0xFF;
			byte d8 = 0xFF;
			byte d9 = 0xFF;
			byte dR = 0xFF;
			byte dA = 0xFF;
			byte dE = 0xFF;
			byte dL = 0xFF;
			byte dP = 0xFF;
			byte dQ = 0xFF;
			byte[] DatoI = new byte[30];
			byte[] Dato2 = new byte[8];
			byte[] Dato3 = new byte[1];
			byte[] Dato4 = new byte[1];
			byte[] Dato5 = new byte[4];
			byte[] Dato6 = new byte[4];
			byte[] Dato7 = new byte[8];
			byte[] Dato8 = new byte[1];
			byte[] Dato9 = new byte[1];
			byte[] Dato10 = new byte[4];
			byte[] Dato11 = new byte[50];
			byte[] Dato12 = new byte[4];
			byte[] Dato13 = new byte[2];
			byte[] Dato14 = new byte[113];
			byte[] Dato15 = new byte[265];
			byte[] Dato16 = new byte[1];
			byte[] Dato17 = new byte[1];
			byte[] Dato18 = new byte[4];

			if (PortaSeriale == 0xFF) {
				return false;
			}

			pb1.Visible = true;
			pb1.Minimum = 0;
			pb1.Maximum = 100;
			pb1.Value = 0;
			pb1.Value = 3;
			// All eight option bytes are read so that the bits listed below can be merged in while
			// the bits owned by the telephone, keypad and reader forms are kept.
			r = read_d_d(Dato2, 8, mappaRam.eep_options, 8, 0xFF, 0, PortaSeriale);
			if (r == 0) {
				//B7, B13, B15, B18, B20, B21, B22, B23, B24, B25, B26, B27, B28, B32, B33, B35,
				//B36, B37, B38, B39, B44, B47, B50, R48, R49, R51, R53, R54, R55, R56, R57, R58
				Dato2[0] = myLib.general.SetBit(Dato2[0], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(7))); //B7
				Dato2[1] = myLib.general.SetBit(Dato2[1], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(13))); //B13
				Dato2[1] = myLib.general.SetBit(Dato2[1], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(15))); //B15
				Dato2[2] = myLib.general.SetBit(Dato2[2], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(18))); //B18
				Dato2[2] = myLib.general.SetBit(Dato2[2], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(20))); //B20
				Dato2[2] = myLib.general.SetBit(Dato2[2], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(21))); //B21
				Dato2[2] = myLib.general.SetBit(Dato2[2], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(22))); //B22
				Dato2[2] = myLib.general.SetBit(Dato2[2], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(23))); //B23
				Dato2[3] = myLib.general.SetBit(Dato2[3], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(24))); //B24
				Dato2[3] = myLib.general.SetBit(Dato2[3], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(25))); //B25
				Dato2[3] = myLib.general.SetBit(Dato2[3], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(26))); //B26
				Dato2[3] = myLib.general.SetBit(Dato2[3], 3, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(27))); //B27
				Dato2[3] = myLib.general.SetBit(Dato2[3], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(28))); //B28
				//B32, B33, B35, B36, B37, B38, B39
				Dato2[4] = myLib.general.SetBit(Dato2[4], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(32))); //B32
				Dato2[4] = myLib.general.SetBit(Dato2[4], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(33))); //B33
				Dato2[4] = myLib.general.SetBit(Dato2[4], 3, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(35))); //B35
				Dato2[4] = myLib.general.SetBit(Dato2[4], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(36))); //B36
				Dato2[4] = myLib.general.SetBit(Dato2[4], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(37))); //B37
				Dato2[4] = myLib.general.SetBit(Dato2[4], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(38))); //B38
				Dato2[4] = myLib.general.SetBit(Dato2[4], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(39))); //B39
				Dato2[5] = myLib.general.SetBit(Dato2[5], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)44)); //B44
				Dato2[5] = myLib.general.SetBit(Dato2[5], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)47)); //B47
				//B50, B48, B49, B51
				Dato2[6] = myLib.general.SetBit(Dato2[6], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)50)); //B50
				Dato2[6] = myLib.general.SetBit(Dato2[6], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)48)); //B48
				Dato2[6] = myLib.general.SetBit(Dato2[6], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)49)); //B49
				Dato2[6] = myLib.general.SetBit(Dato2[6], 3, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)51)); //B51
				//B53, B54, B55, B56, B57, B58
				Dato2[6] = myLib.general.SetBit(Dato2[6], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)53)); //B53
				Dato2[6] = myLib.general.SetBit(Dato2[6], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)54)); //B54
				Dato2[6] = myLib.general.SetBit(Dato2[6], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)55)); //B55
				Dato2[7] = myLib.general.SetBit(Dato2[7], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)56)); //B56
				Dato2[7] = myLib.general.SetBit(Dato2[7], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)57)); //B57
				Dato2[7] = myLib.general.SetBit(Dato2[7], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)58)); //B58
				r = write_d_d(Dato2, 8, mappaRam.eep_options, 8, 0xFF, 0, PortaSeriale);
			} else {
				MessaggioErrore(r);
				return false;
			}
			pb1.Value += 1;
			Dato3[0] = _ram.Centrale.ibus_baudrate;
			Dato4[0] = _ram.Centrale.ritardo_rete_OFF;
			//***************************
			ds = _ram.Centrale.DataOra.Subtract(DateAndTime.DateSerial(2000, 1, 1));
			// The cast is to int, so a date after early 2068 overflows the seconds count.
			Dato5[3] = (byte)(((int)ds.TotalSeconds & 4278190080) >> 24);
			Dato5[2] = (byte)(((int)ds.TotalSeconds & 0xFF0000) >> 16);
			Dato5[1] = (byte)(((int)ds.TotalSeconds & 0xFF00) >> 8);
			Dato5[0] = (byte)(((int)ds.TotalSeconds & 0xFF) >> 0);
			//***************************
			ds = _ram.Centrale.DataOraEP.Subtract(DateAndTime.DateSerial(2000, 1, 1));
			Dato6[3] = (byte)(((int)ds.TotalSeconds & 4278190080) >> 24);
			Dato6[2] = (byte)(((int)ds.TotalSeconds & 0xFF0000) >> 16);
			Dato6[1] = (byte)(((int)ds.TotalSeconds & 0xFF00) >> 8);
			Dato6[0] = (byte)(((int)ds.TotalSeconds & 0xFF) >> 0);
			//***************************
			Dato7[0] = (byte)(_ram.Centrale.t_ev_periodico_4[0] & 0xFF);
			Dato7[1] = (byte)((_ram.Centrale.t_ev_periodico_4[0] & 0xFF00) >> 8);
			Dato7[2] = (byte)(_ram.Centrale.t_ev_periodico_4[1] & 0xFF);
			Dato7[3] = (byte)((_ram.Centrale.t_ev_periodico_4[1] & 0xFF00) >> 8);
			Dato7[4] = (byte)(_ram.Centrale.t_ev_periodico_4[2] & 0xFF);
			Dato7[5] = (byte)((_ram.Centrale.t_ev_periodico_4[2] & 0xFF00) >> 8);
			Dato7[6] = (byte)(_ram.Centrale.t_ev_periodico_4[3] & 0xFF);
			Dato7[7] = (byte)((_ram.Centrale.t_ev_periodico_4[3] & 0xFF00) >> 8);
			Dato8[0] = _ram.Centrale.t_superv_viaradio;
			Dato9[0] = _ram.Centrale.ritardo_batt_bassa;
			//------------------------------------------
			d = write_d_d(Dato2, 2, mappaRam.eep_options, 2, 0xFF, 0, PortaSeriale);
			pb1.Value += 5;
			d2 = write_d_d(Dato3, 1, mappaRam.exf_bus_baudrate, 1, 0xFF, 0, PortaSeriale);
			pb1.Value += 5;
			d3 = write_d_d(Dato4, 1, mappaRam.exf_delay_fault_ac, 1, 0xFF, 0, PortaSeriale);
			pb1.Value += 5;
			d5 = write_d_d(Dato7, 8, mappaRam.eep_periodicita, 8, 0xFF, 0, PortaSeriale);
			pb1.Value += 5;
			d8 = write_d_d(Dato8, 1, mappaRam.exf_supervisione_wls, 1, 0xFF, 0, PortaSeriale);
			pb1.Value += 5;
			//*************************** exf_ritardo_batt_bassa
			d9 = write_d_d(Dato9, 1, mappaRam.exf_ritardo_batt_bassa, 1, 0xFF, 0, PortaSeriale);
			pb1.Value += 5;
			//*************************** guasti NON pronti
			Dato10 = System.BitConverter.GetBytes(_ram.Centrale.guasti_non_pronto);
			dR = write_d_d(Dato10, 4, mappaRam.eep_guasti_non_pronto, 4, 0xFF, 0, PortaSeriale);
			pb1.Value += 5;
			// The description is space-padded to 50 characters. A longer text yields more than 50
			// bytes, and only the first 50 are declared in the write.
			Dato11 = MyGetBytes(_ram.Centrale.Descrizione.PadRight(50, ' '));
			dQ = write_d_d(Dato11, 50, mappaRam.exf_peppe_data, 50, 0xFF, 0, PortaSeriale);
			pb1.Value += 5;
			//----------------
			Dato12[0] = myLib.general.SetBit(Dato12[0], 1, _ram.Centrale.DataOraEP_4[0].ev_per_in_min == 1);
			Dato12[0] = myLib.general.SetBit(Dato12[0], 0, _ram.Centrale.DataOraEP_4[0].ev_per_continuo == 1);
			Dato12[1] = myLib.general.SetBit(Dato12[1], 1, _ram.Centrale.DataOraEP_4[1].ev_per_in_min == 1);
			Dato12[1] = myLib.general.SetBit(Dato12[1], 0, _ram.Centrale.DataOraEP_4[1].ev_per_continuo == 1);
			Dato12[2] = myLib.general.SetBit(Dato12[2], 1, _ram.Centrale.DataOraEP_4[2].ev_per_in_min == 1);
			Dato12[2] = myLib.general.SetBit(Dato12[2], 0, _ram.Centrale.DataOraEP_4[2].ev_per_continuo == 1);
			Dato12[3] = myLib.general.SetBit(Dato12[3], 1, _ram.Centrale.DataOraEP_4[3].ev_per_in_min == 1);
			Dato12[3] = myLib.general.SetBit(Dato12[3], 0, _ram.Centrale.DataOraEP_4[3].ev_per_continuo == 1);
			dP = write_d_d(Dato12, 4, mappaRam.eep_opt_per_ev, 4, 0xFF, 0, PortaSeriale);
			pb1.Value += 5;
			//*************************** Temporizzazione check connessione
			Dato13[0] = (byte)(_ram.Centrale.TestConnessioneIP.Intervallo & 0xFF);
			Dato13[1] = (byte)((_ram.Centrale.TestConnessioneIP.Intervallo & 0xFF00) >> 8);
			// The interval goes in little-endian order, low byte first, at a fixed offset of 214
			// inside the exf_prg_wifi block. For example, an interval of 300 (0x012C) is sent as
			// 0x2C, 0x01. Only these two bytes are written, so the rest of the block is left as it
			// is.
			dE = write_d_d(Dato13, 2, mappaRam.exf_prg_wifi + 214, 2, 0xFF, 0, PortaSeriale);
			pb1.Value += 5;
			//*************************** IP ADDRESS
			if (read_d_d(Dato14, 113, mappaRam.exf_net_address, 113, 0xFF, 0, PortaSeriale) == 0) {
				// Each address is split low byte first, so for example the value 0x0101A8C0 gives
				// the bytes C0 A8 01 01. Convert.ToByte throws if a masked value is somehow above
				// 255, but the shift keeps it within range.
				Dato14[0] = System.Convert.ToByte(_ram.Centrale.ConnessioneIP.IPAddress & 0xFF);
				Dato14[1] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.IPAddress & 0xFF00) >> 8);
				Dato14[2] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.IPAddress & 0xFF0000) >> 16);
				Dato14[3] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.IPAddress & 0xFF000000) >> 24);
				Dato14[4] = System.Convert.ToByte(_ram.Centrale.ConnessioneIP.Subnet_mask & 0xFF);
				Dato14[5] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.Subnet_mask & 0xFF00) >> 8);
				Dato14[6] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.Subnet_mask & 0xFF0000) >> 16);
				Dato14[7] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.Subnet_mask & 0xFF000000) >> 24);
				Dato14[8] = System.Convert.ToByte(_ram.Centrale.ConnessioneIP.gateway & 0xFF);
				Dato14[9] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.gateway & 0xFF00) >> 8);
				Dato14[10] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.gateway & 0xFF0000) >> 16);
				Dato14[11] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.gateway & 0xFF000000) >> 24);
				Dato14[12] = System.Convert.ToByte(_ram.Centrale.ConnessioneIP.dns & 0xFF);
				Dato14[13] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.dns & 0xFF00) >> 8);
				Dato14[14] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.dns & 0xFF0000) >> 16);
				Dato14[15] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.dns & 0xFF000000) >> 24);
				Dato14[16] = System.Convert.ToByte(_ram.Centrale.ConnessioneIP.com_port & 0xFF);
				Dato14[17] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.com_port & 0xFF00) >> 8);
				Dato14[18] = System.Convert.ToByte(_ram.Centrale.ConnessioneIP.web_port & 0xFF);
				Dato14[19] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.web_port & 0xFF00) >> 8);
				Dato14[20] = System.Convert.ToByte(_ram.Centrale.ConnessioneIP.ssl_port & 0xFF);
				Dato14[21] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.ssl_port & 0xFF00) >> 8);
				Dato14[22] = _ram.Centrale.ConnessioneIP.dhcp;
				//----
				if (_ram.Centrale.ConnessioneIP.Password != null && (_ram.Centrale.ConnessioneIP.Password.Trim()) != "") {
					// Padding with NUL up to 30 characters fills the rest of the slot with zeros.
					// With one byte per character, "abc" becomes 61 62 63 followed by 27 zeros.
					DatoI = MyGetBytes(_ram.Centrale.ConnessioneIP.Password.PadRight(30, (char)0));
					for (Int32 b = 0; b < DatoI.Length && b < 30; b++) {
						Dato14[83 + b] = DatoI[b];
					}
				}
				d4 = write_d_d(Dato14, 113, mappaRam.exf_net_address, 113, 0xFF, 0, PortaSeriale);
			} else {
				MessaggioErrore(1);
				return false;
			}
			pb1.Value += 5;
			//*************************** SERVIZI
			//ddns

			Dato15[0] = _ram.Centrale.ServiziIP.ddns.proto;
			// A NUL is appended unless the string already contains one, so the panel finds a
			// terminator before the space padding. This changes the caller's _ram, because _ram is
			// passed by reference. A string that is already 60 characters or longer becomes 61 or
			// more characters after the NUL, and CopyTo then runs into the next field or throws.
			if (!(_ram.Centrale.ServiziIP.ddns.domain.Contains("\0"))) {
				_ram.Centrale.ServiziIP.ddns.domain = _ram.Centrale.ServiziIP.ddns.domain + "\0";
			}
			if (!(_ram.Centrale.ServiziIP.ddns.user.Contains("\0"))) {
				_ram.Centrale.ServiziIP.ddns.user = _ram.Centrale.ServiziIP.ddns.user + "\0";
			}
			if (!(_ram.Centrale.ServiziIP.ddns.pass.Contains("\0"))) {
				_ram.Centrale.ServiziIP.ddns.pass = _ram.Centrale.ServiziIP.ddns.pass + "\0";
			}
			// Fixed slots in Dato15: proto at 0, domain at 1..60, user at 61..120, password at
			// 121..150, ddns refresh at 151..154, ntp server at 155..254, ntp refresh at 255..258,
			// upnp at 259, cloud at 260, modbus port at 261..262, modbus code at 263..264.
			MyGetBytes(_ram.Centrale.ServiziIP.ddns.domain.PadRight(60, ' ')).CopyTo(Dato15, 1);
			MyGetBytes(_ram.Centrale.ServiziIP.ddns.user.PadRight(60, ' ')).CopyTo(Dato15, 61);
			MyGetBytes(_ram.Centrale.ServiziIP.ddns.pass.PadRight(30, ' ')).CopyTo(Dato15, 121);
			Dato15[151] = System.Convert.ToByte(_ram.Centrale.ServiziIP.ddns.refresh & 0xFF);
			Dato15[152] = System.Convert.ToByte((_ram.Centrale.ServiziIP.ddns.refresh & 0xFF00) >> 8);
			Dato15[153] = System.Convert.ToByte((_ram.Centrale.ServiziIP.ddns.refresh & 0xFF0000) >> 16);
			Dato15[154] = System.Convert.ToByte((_ram.Centrale.ServiziIP.ddns.refresh & 0xFF000000) >> 24);
			//----
			//ntp
			MyGetBytes(_ram.Centrale.ServiziIP.ntp.server.PadRight(100, (char)0)).CopyTo(Dato15, 155);
			Dato15[255] = System.Convert.ToByte(_ram.Centrale.ServiziIP.ntp.refresh & 0xFF);
			Dato15[256] = System.Convert.ToByte((_ram.Centrale.ServiziIP.ntp.refresh & 0xFF00) >> 8);
			Dato15[257] = System.Convert.ToByte((_ram.Centrale.ServiziIP.ntp.refresh & 0xFF0000) >> 16);
			Dato15[258] = System.Convert.ToByte((_ram.Centrale.ServiziIP.ntp.refresh & 0xFF000000) >> 24);
			//----
			//upnp
			Dato15[259] = _ram.Centrale.ServiziIP.upnp.enabled;
			//----
			//cloud
			Dato15[260] = _ram.Centrale.ServiziIP.cloud.enabled;
			//----
			//modbus
			Dato15[261] = System.Convert.ToByte(_ram.Centrale.ServiziIP.modbus.port & 0xFF);
			Dato15[262] = System.Convert.ToByte((_ram.Centrale.ServiziIP.modbus.port & 0xFF00) >> 8);
			Dato15[263] = System.Convert.ToByte(_ram.Centrale.ServiziIP.modbus.code & 0xFF);
			Dato15[264] = System.Convert.ToByte((_ram.Centrale.ServiziIP.modbus.code & 0xFF00) >> 8);
			//----
			d6 = write_d_d(Dato15, 265, mappaRam.exf_net_services, 265, 0xFF, 0, PortaSeriale);
			//*************************** OPZIONI CLOUD PPIEMNTI GUASTI
			Dato16[0] = _ram.Centrale.OpzioniCloud;
			dL = write_d_d(Dato16, 1, mappaRam.exf_prg_can_cloud, 1, 0xFF, 0, PortaSeriale);
			//-------------------------------------------
			//*************************** MODALITA' CLOUD
			Dato17[0] = _ram.Centrale.ModalitaCloud;
			// This single byte goes to offset 260 of exf_net_services. That is the cloud.enabled
			// slot of the 265-byte services block, so this write runs after the block write and
			// replaces the byte it just wrote.
			dA = write_d_d(Dato17, 1, mappaRam.exf_net_services + 260, 1, 0xFF, 0, PortaSeriale);
			//-------------------------------------------
			//OPZIONI ALLARME MENU UTENTE
			Dato18[0] = myLib.general.SetBit(Dato18[0], 0, _ram.Centrale.Menu_Utente.opt_all_stop_sirene == 1);
			Dato18[0] = myLib.general.SetBit(Dato18[0], 1, _ram.Centrale.Menu_Utente.opt_all_disinserimento == 1);
			Dato18[0] = myLib.general.SetBit(Dato18[0], 2, _ram.Centrale.Menu_Utente.opt_all_stop_telefonate == 1);
			Dato18[0] = myLib.general.SetBit(Dato18[0], 3, _ram.Centrale.Menu_Utente.opt_all_cancella_memorie == 1);
			// Only bits 0..3 of the first byte carry options. The other three bytes of the 4-byte
			// block are always written as zero.
			d7 = write_d_d(Dato18, 4, mappaRam.exf_options_all, 4, 0xFF, 0, PortaSeriale);
			//-------------------------------------------
			pb1.Visible = false;
			// The non-short-circuit & checks every result. Any failure reports code 1, whatever
			// the individual error was.
			if (r == 0 & d == 0 & d2 == 0 & d3 == 0 & d4 == 0 & d5 == 0 & d8 == 0 & d9 == 0 & dR == 0 & dQ == 0 & dP == 0 & dE == 0 & d6 == 0 & dL == 0 & dA == 0 & d7 == 0) {
				return true;
			} else {
				MessaggioErrore(1);
				return false;
			}
		}

		/// <summary>
		/// Writes the panel configuration held in _ram over the serial link, advancing pb1 once per
		/// step (maximum 17). Returns false without touching pb1 when PortaSeriale is 255. Returns
		/// false after the error message when a required read fails or any of the write results is
		/// nonzero.
		/// </summary>
		public bool ScriviParametriCentrale_50(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            TimeSpan diff;      
                        // datehour
            byte errore = 255, bus = 255, delay = 255, peppe = 255, period = 255, wls = 255, ritardo_batt_bassa = 255, guasti = 255,
                    descrizione = 255, opz_ev = 255, intervallo = 255, net = 255, servizi = 255, cloud = 255, modalita_cloud = 255, option_all = 255;
            byte[] bt = new byte[8], bt3 = new byte[1], bt4 = new byte[1], bt5 = new byte[4];
            byte[] bt6 = new byte[4], bt7 = new byte[8], bt8 = new byte[1], bt9 = new byte[1], bt10 = new byte[30];
            byte[] bt11 = new byte[50], d_gprs = new byte[4], x_period = new byte[2], net_data = new byte[113], ddns_data = new byte[265];
            byte[] mod_comm = new byte[1], cloud_mode = new byte[1], opz_menu_all = new byte[4];
            if ((PortaSeriale == 255))
            {
                return false;
            }
            // The bar is made visible here but is hidden again only at the end of the method, so
            // the early returns after a failed read leave it showing.
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 17;
            pb1.Value = 0;
            pb1.Value = 1;

           
           
            // option
            errore = read_d_d(bt, 8, mappaRam.eep_options, 8, 255, 0, PortaSeriale);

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

                // The options write goes into peppe. It is written a second time further on, from
                // the same buffer.
                peppe = write_d_d(bt, 8, mappaRam.eep_options, 8, 255, 0, PortaSeriale);
            }
            else
            {
                // If the options cannot be read, nothing is written and the method stops before
                // any other block.
                MessaggioErrore(1, 1);
                return false;
            }
            pb1.Value++;
            // EXPANSION
            // baudrate cps 
            bt3[0] = _ram.Centrale.ibus_baudrate;
            bt4[0] = _ram.Centrale.ritardo_rete_OFF;

            // ora
            diff = _ram.Centrale.DataOra.Subtract(DateAndTime.DateSerial(2000, 1, 1));
            bt5[3] = (byte)(((uint)diff.TotalSeconds >> 24));
            bt5[2] = (byte)(((uint)diff.TotalSeconds >> 16));
            bt5[1] = (byte)(((uint)diff.TotalSeconds >> 8));
            bt5[0] = (byte)((uint)diff.TotalSeconds);
            // The periodic-event date uses the same encoding. bt5 and bt6 are filled here, but the
            // clock writes below do not use them, and bt5 is replaced later.
            diff = _ram.Centrale.DataOraEP.Subtract(DateAndTime.DateSerial(2000, 1, 1));
            bt6[3] = (byte)(((uint)diff.TotalSeconds >> 24));
            bt6[2] = (byte)(((uint)diff.TotalSeconds >> 16));
            bt6[1] = (byte)(((uint)diff.TotalSeconds >> 8));
            bt6[0] = (byte)((uint)diff.TotalSeconds);

            // ripetizioni ev periodico
            bt7[0] = System.Convert.ToByte(_ram.Centrale.t_ev_periodico_4[0] & 255);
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
            // bt5 is reused here for the 4 bytes of guasti_non_pronto from BitConverter, which
            // follow the machine's byte order.
            bt5 = BitConverter.GetBytes(_ram.Centrale.guasti_non_pronto);
            guasti = write_d_d(bt5, 4, mappaRam.eep_guasti_non_pronto, 4, 255, 0, PortaSeriale);
            pb1.Value++;
            // The description is padded with spaces to 50 characters. A longer description is not
            // cut here, and the write sends only the first 50 bytes.
            bt11 = MyGetBytes(_ram.Centrale.Descrizione.PadRight(50, ' '));            // Centrale Home a 50 caratteri
            descrizione = write_d_d(bt11, 50, mappaRam.exf_peppe_data, 50, 255, 0, PortaSeriale);

           
            pb1.Value++;
            // ev periodico opz in minuti
            d_gprs[0] = general.SetBit(d_gprs[0], 1, _ram.Centrale.DataOraEP_4[0].ev_per_in_min == 1);
            d_gprs[0] = general.SetBit(d_gprs[0], 0, _ram.Centrale.DataOraEP_4[0].ev_per_continuo == 1);
            d_gprs[1] = general.SetBit(d_gprs[1], 1, _ram.Centrale.DataOraEP_4[1].ev_per_in_min == 1);
            d_gprs[1] = general.SetBit(d_gprs[1], 0, _ram.Centrale.DataOraEP_4[1].ev_per_continuo == 1);
            d_gprs[2] = general.SetBit(d_gprs[2], 1, _ram.Centrale.DataOraEP_4[2].ev_per_in_min == 1);
            d_gprs[2] = general.SetBit(d_gprs[2], 0, _ram.Centrale.DataOraEP_4[2].ev_per_continuo == 1);
            d_gprs[3] = general.SetBit(d_gprs[3], 1, _ram.Centrale.DataOraEP_4[3].ev_per_in_min == 1);
            d_gprs[3] = general.SetBit(d_gprs[3], 0, _ram.Centrale.DataOraEP_4[3].ev_per_continuo == 1);
            opz_ev = write_d_d(d_gprs, 4, mappaRam.eep_opt_per_ev, 4, 255, 0, PortaSeriale);
            pb1.Value++;
            // The IP connection test interval is a 16-bit little-endian value at offset 214 of the
            // exf_prg_wifi area.
            x_period[0] = (byte)(_ram.Centrale.TestConnessioneIP.Intervallo & 255);
            x_period[1] = (byte)((_ram.Centrale.TestConnessioneIP.Intervallo & 65280) >> 8);
            intervallo = write_d_d(x_period, 2, mappaRam.exf_prg_wifi + 214, 2, 255, 0, PortaSeriale);
            
            pb1.Value++;
            // parametri ethernet
            if (read_d_d(net_data, 113, mappaRam.exf_net_address, 113, 255, 0, PortaSeriale) == 0)
            {
                // centrali di tipo WiFi
                net_data[0] = System.Convert.ToByte(_ram.Centrale.ConnessioneIP.IPAddress & 255);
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
                // Ports are 16-bit little-endian values: com at 16, web at 18, ssl at 20. The dhcp
                // flag is at 22.
                net_data[16] = System.Convert.ToByte(_ram.Centrale.ConnessioneIP.com_port & 255);
                net_data[17] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.com_port & 65280) >> 8);
                net_data[18] = System.Convert.ToByte(_ram.Centrale.ConnessioneIP.web_port & 255);
                net_data[19] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.web_port & 65280) >> 8);
                net_data[20] = System.Convert.ToByte(_ram.Centrale.ConnessioneIP.ssl_port & 255);
                net_data[21] = System.Convert.ToByte((_ram.Centrale.ConnessioneIP.ssl_port & 65280) >> 8);
                net_data[22] = _ram.Centrale.ConnessioneIP.dhcp;
                // A null, empty or blank password leaves the 30 bytes starting at offset 83 as
                // they were read. Otherwise the password is padded with zero characters to 30 and
                // copied to offsets 83–112; a longer password is cut at 30 bytes.
                if (!(_ram.Centrale.ConnessioneIP.Password == null) && (_ram.Centrale.ConnessioneIP.Password.Trim() != ""))
                {
                    bt10 = MyGetBytes(_ram.Centrale.ConnessioneIP.Password.PadRight(30, (char)0));
                    
                    for (byte idx2 = 0; idx2 < bt10.Length && idx2 < 30; idx2++)
                        net_data[83 + idx2] = bt10[idx2];
                }
                net = write_d_d(net_data, 113, mappaRam.exf_net_address, 113, 255, 0, PortaSeriale);
            }
            else
            {
                MessaggioErrore(1, 1);
                return false;
            }
            pb1.Value++;
            // servizi ip
            ddns_data[0] = _ram.Centrale.ServiziIP.ddns.proto;

            // A zero character is appended when the string has none, so the panel finds a
            // terminator before the space padding. This changes the strings held in _ram. A string
            // already at or over the field length would lose the terminator or overflow into the
            // next field.
            if (!(_ram.Centrale.ServiziIP.ddns.domain.Contains((("\0"))))) _ram.Centrale.ServiziIP.ddns.domain += "\0";
            if (!(_ram.Centrale.ServiziIP.ddns.user.Contains((("\0"))))) _ram.Centrale.ServiziIP.ddns.user += "\0";
            if (!(_ram.Centrale.ServiziIP.ddns.pass.Contains((("\0"))))) _ram.Centrale.ServiziIP.ddns.pass += "\0";
            MyGetBytes(_ram.Centrale.ServiziIP.ddns.domain.PadRight(60, ' ')).CopyTo(ddns_data, 1);
            MyGetBytes(_ram.Centrale.ServiziIP.ddns.user.PadRight(60, ' ')).CopyTo(ddns_data, 61);
            MyGetBytes(_ram.Centrale.ServiziIP.ddns.pass.PadRight(30, ' ')).CopyTo(ddns_data, 121);     

            ddns_data[151] = System.Convert.ToByte(_ram.Centrale.ServiziIP.ddns.refresh & 255);
            ddns_data[152] = System.Convert.ToByte((_ram.Centrale.ServiziIP.ddns.refresh & 65280) >> 8);
            ddns_data[153] = System.Convert.ToByte((_ram.Centrale.ServiziIP.ddns.refresh & 16711680) >> 16);
            ddns_data[154] = System.Convert.ToByte((_ram.Centrale.ServiziIP.ddns.refresh & 4278190080) >> 24);
            // The NTP server is padded with zero characters instead of spaces, so no separate
            // terminator is added.
            MyGetBytes(_ram.Centrale.ServiziIP.ntp.server.PadRight(100, (char)0)).CopyTo(ddns_data, 155);
            ddns_data[255] = System.Convert.ToByte(_ram.Centrale.ServiziIP.ntp.refresh & 255);
            ddns_data[256] = System.Convert.ToByte((_ram.Centrale.ServiziIP.ntp.refresh & 65280) >> 8);
            ddns_data[257] = System.Convert.ToByte((_ram.Centrale.ServiziIP.ntp.refresh & 16711680) >> 16);
            ddns_data[258] = System.Convert.ToByte((_ram.Centrale.ServiziIP.ntp.refresh & 4278190080) >> 24);
            ddns_data[259] = _ram.Centrale.ServiziIP.upnp.enabled;
            ddns_data[260] = _ram.Centrale.ServiziIP.cloud.enabled;
            ddns_data[261] = System.Convert.ToByte(_ram.Centrale.ServiziIP.modbus.port & 255);
            ddns_data[262] = System.Convert.ToByte((_ram.Centrale.ServiziIP.modbus.port & 65280) >> 8);
            ddns_data[263] = System.Convert.ToByte(_ram.Centrale.ServiziIP.modbus.code & 255);
            ddns_data[264] = System.Convert.ToByte((_ram.Centrale.ServiziIP.modbus.code & 65280) >> 8);
            servizi = write_d_d(ddns_data, 265, mappaRam.exf_net_services, 265, 255, 0, PortaSeriale);
            // Written after the services block so that the cloud mode byte below, at offset 260 of
            // the same area, replaces the cloud.enabled value that was just written there.
            mod_comm[0] = _ram.Centrale.OpzioniCloud;
            cloud = write_d_d(mod_comm, 1, mappaRam.exf_prg_can_cloud, 1, 255, 0, PortaSeriale);
            cloud_mode[0] = _ram.Centrale.ModalitaCloud;
            modalita_cloud = write_d_d(cloud_mode, 1, mappaRam.exf_net_services + 260, 1, 255, 0, PortaSeriale);
            // Only the first of the 4 bytes holds flags. Bits 0–3 are stop sirens, disarm, stop
            // calls and clear memories. The other 3 bytes are sent as zero.
            opz_menu_all[0] = general.SetBit(opz_menu_all[0], 0, _ram.Centrale.Menu_Utente.opt_all_stop_sirene == 1);
            opz_menu_all[0] = general.SetBit(opz_menu_all[0], 1, _ram.Centrale.Menu_Utente.opt_all_disinserimento == 1);
            opz_menu_all[0] = general.SetBit(opz_menu_all[0], 2, _ram.Centrale.Menu_Utente.opt_all_stop_telefonate == 1);
            opz_menu_all[0] = general.SetBit(opz_menu_all[0], 3, _ram.Centrale.Menu_Utente.opt_all_cancella_memorie == 1);
            option_all = write_d_d(opz_menu_all, 4, mappaRam.exf_options_all, 4, 255, 0, PortaSeriale);

            pb1.Visible = false;
            // The non-short-circuit & means all results are checked together. Every write was
            // already attempted, so a failure in an early write does not stop the later ones.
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
        /// Selects the write routine from the first three characters of the firmware string. Any
        /// version other than "4.0" uses the 5.0 layout. A firmware string shorter than 3
        /// characters makes Substring throw.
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

    }
}
