/*
 * Pushes the configuration held in the in-memory image _ram.Centrale to the panel over the serial
 * link, one block at a time, through read_d_d and write_d_d at addresses taken from mappaRam; a
 * status of 0 counts as success. Each public method stands alone: it returns false at once when
 * PortaSeriale is 0xFF, shows pb1 while it works, and passes failures to MessaggioErrore. Four
 * methods share the eep_options block on the device, and each changes only its own bits of the
 * 64-bit Opzioni. So each of them reads the block, patches it and writes it back, in that order;
 * since the buffers start zeroed, writing without the read would clear the bits the other methods
 * own. Most multi-byte numbers are sent low byte first.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using myLib;
using Microsoft.VisualBasic;

namespace Centrale6
{
	public partial class Comm
	{
		/// <summary>
		/// Writes the four periodic-event schedules as three separate blocks: start timestamps,
		/// periods and per-event option flags. The three writes are all attempted even after one
		/// fails. HM to HM4 set bit 1 of the matching option byte only when equal to 1, so any
		/// other value clears it. Returns true only when every write reports 0.
		/// </summary>
		public bool ScriviEP(ref general.Tag_RAM_Globale _ram, byte HM, byte HM2, byte HM3, byte HM4, ref ToolStripProgressBar pb1)
		{
			TimeSpan ds;
			byte r = 0xFF;
			byte[] s = new byte[16];
			byte[] t = new byte[8];
			byte[] u = new byte[8];
			byte[] v = new byte[4];
			// A port value of 0xFF means there is nothing to talk to, so the method returns false
			// without a message and without touching the progress bar; every method here starts
			// with the same guard.
			if (PortaSeriale == 0xFF) {
				return false;
			}
			pb1.Visible = true;
			pb1.Minimum = 0;
			pb1.Maximum = 100;
			pb1.Value = 0;
			pb1.Value = 10;
			//*************************** EV.PERIODICI
			ds = _ram.Centrale.DataOraEP_4[0].DataOraEP_4.Subtract(DateAndTime.DateSerial(2000, 1, 1));
			s[3] = (byte)(((long)ds.TotalSeconds & 4278190080) >> 24);
			s[2] = (byte)(((long)ds.TotalSeconds & 0xFF0000) >> 16);
			s[1] = (byte)(((long)ds.TotalSeconds & 0xFF00) >> 8);
			s[0] = (byte)(((long)ds.TotalSeconds & 0xFF) >> 0);
			ds = _ram.Centrale.DataOraEP_4[1].DataOraEP_4.Subtract(DateAndTime.DateSerial(2000, 1, 1));
			s[7] = (byte)(((long)ds.TotalSeconds & 4278190080) >> 24);
			s[6] = (byte)(((long)ds.TotalSeconds & 0xFF0000) >> 16);
			s[5] = (byte)(((long)ds.TotalSeconds & 0xFF00) >> 8);
			s[4] = (byte)(((long)ds.TotalSeconds & 0xFF) >> 0);
			ds = _ram.Centrale.DataOraEP_4[2].DataOraEP_4.Subtract(DateAndTime.DateSerial(2000, 1, 1));
			s[11] = (byte)(((long)ds.TotalSeconds & 4278190080) >> 24);
			s[10] = (byte)(((long)ds.TotalSeconds & 0xFF0000) >> 16);
			s[9] = (byte)(((long)ds.TotalSeconds & 0xFF00) >> 8);
			s[8] = (byte)(((long)ds.TotalSeconds & 0xFF) >> 0);
			ds = _ram.Centrale.DataOraEP_4[3].DataOraEP_4.Subtract(DateAndTime.DateSerial(2000, 1, 1));
			s[15] = (byte)(((long)ds.TotalSeconds & 4278190080) >> 24);
			s[14] = (byte)(((long)ds.TotalSeconds & 0xFF0000) >> 16);
			s[13] = (byte)(((long)ds.TotalSeconds & 0xFF00) >> 8);
			s[12] = (byte)(((long)ds.TotalSeconds & 0xFF) >> 0);
			// Only the two lowest bytes returned by BitConverter are kept for each period, so t
			// holds four 16-bit values in slot order 0 to 3, in the machine's byte order.
			u = System.BitConverter.GetBytes(_ram.Centrale.t_ev_periodico_4[0]);
			t[0] = u[0];
			t[1] = u[1];
			u = System.BitConverter.GetBytes(_ram.Centrale.t_ev_periodico_4[1]);
			t[2] = u[0];
			t[3] = u[1];
			u = System.BitConverter.GetBytes(_ram.Centrale.t_ev_periodico_4[2]);
			t[4] = u[0];
			t[5] = u[1];
			u = System.BitConverter.GetBytes(_ram.Centrale.t_ev_periodico_4[3]);
			t[6] = u[0];
			t[7] = u[1];
			// r keeps the first failing status among the timestamp, period and option writes, so
			// the success value returned below covers all three.
			r = write_d_d(s, 16, mappaRam.eep_evt_periodico, 16, 0xFF, 0, PortaSeriale);
			byte rt = write_d_d(t, 8, mappaRam.eep_periodicita, 8, 0xFF, 0, PortaSeriale);
			if (r == 0) {
				r = rt;
			}
			//***************************  OPZIONI EV.PERIODICI
			v[0] = myLib.general.SetBit(v[0], 1, HM == 1);
			v[0] = myLib.general.SetBit(v[0], 0, _ram.Centrale.DataOraEP_4[0].ev_per_continuo == 1);
			v[1] = myLib.general.SetBit(v[1], 1, HM2 == 1);
			v[1] = myLib.general.SetBit(v[1], 0, _ram.Centrale.DataOraEP_4[1].ev_per_continuo == 1);
			v[2] = myLib.general.SetBit(v[2], 1, HM3 == 1);
			v[2] = myLib.general.SetBit(v[2], 0, _ram.Centrale.DataOraEP_4[2].ev_per_continuo == 1);
			v[3] = myLib.general.SetBit(v[3], 1, HM4 == 1);
			v[3] = myLib.general.SetBit(v[3], 0, _ram.Centrale.DataOraEP_4[3].ev_per_continuo == 1);
			byte rv = write_d_d(v, 4, mappaRam.eep_opt_per_ev, 4, 0xFF, 0, PortaSeriale);
			if (r == 0) {
				r = rv;
			}
			// Nothing updates the bar between the writes, so it moves from 10 straight to 90 and
			// 100 only after all of them finish, and is then hidden.
			pb1.Value = 90;
			pb1.Value = 100;
			pb1.Visible = false;
			if (r == 0) {
				return true;
			} else {
				MessaggioErrore(r);
				return false;
			}
		}
		/// <summary>
		/// Patches the telephone-related option bits in the first six eep_options bytes, then
		/// writes the ring sensitivity and the line-loss delay as single bytes. If the initial read
		/// fails, nothing is written and the read status is reported.
		/// </summary>
		public bool ScriviParametriTelefono(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
		{
			byte r = 0xFF;
			byte cr = 0xFF;
			byte ca = 0xFF;
			byte[] DatoI = new byte[6];
			byte[] Dato2 = new byte[1];
			byte[] Dato3 = new byte[1];
			if (PortaSeriale == 0xFF) {
				return false;
			}
			pb1.Visible = true;
			pb1.Minimum = 0;
			pb1.Maximum = 100;
			pb1.Value = 0;
			pb1.Value = 10;
			//*************************** OPTIONS
			r = read_d_d(DatoI, 6, mappaRam.eep_options, 6, 0xFF, 0, PortaSeriale);
			if (r == 0) {
				DatoI[0] = myLib.general.SetBit(DatoI[0], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(0)));
				//B0
				DatoI[0] = myLib.general.SetBit(DatoI[0], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(1)));
				//B1
				DatoI[0] = myLib.general.SetBit(DatoI[0], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(2)));
				//B2
				DatoI[0] = myLib.general.SetBit(DatoI[0], 3, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(3)));
				//B3
				DatoI[0] = myLib.general.SetBit(DatoI[0], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(4)));
				//B4
				DatoI[0] = myLib.general.SetBit(DatoI[0], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(5)));
				//B5
				DatoI[0] = myLib.general.SetBit(DatoI[0], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(6)));
				//B6
				DatoI[1] = myLib.general.SetBit(DatoI[1], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(8)));
				//B8
				DatoI[1] = myLib.general.SetBit(DatoI[1], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(9)));
				//B9
				DatoI[1] = myLib.general.SetBit(DatoI[1], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(14)));
				//B14
				DatoI[2] = myLib.general.SetBit(DatoI[2], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(16)));
				//B16
				DatoI[2] = myLib.general.SetBit(DatoI[2], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(17)));
				//B17
				DatoI[3] = myLib.general.SetBit(DatoI[3], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(29)));
				//B29
				DatoI[3] = myLib.general.SetBit(DatoI[3], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(30)));
				//B30
				DatoI[3] = myLib.general.SetBit(DatoI[3], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(31)));
				//B31
				DatoI[5] = myLib.general.SetBit(DatoI[5], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(40)));
				//B40
				DatoI[5] = myLib.general.SetBit(DatoI[5], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(42)));
				//B42
				DatoI[5] = myLib.general.SetBit(DatoI[5], 3, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(43)));
				//B43
				DatoI[5] = myLib.general.SetBit(DatoI[5], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(45)));
				//B45
				DatoI[5] = myLib.general.SetBit(DatoI[5], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(46)));
				//B46
				r = write_d_d(DatoI, 6, mappaRam.eep_options, 6, 0xFF, 0, PortaSeriale);
				// The option write status stays in r while the two single-byte settings are still
				// sent, so all three writes are attempted regardless of each other's outcome.
				Dato2[0] = _ram.Centrale.SensSquilli;
				cr = write_d_d(Dato2, 1, mappaRam.exf_sensib_squillo, 1, 0xFF, 0, PortaSeriale);
				Dato3[0] = _ram.Centrale.ritardo_tel_OFF;
				ca = write_d_d(Dato3, 1, mappaRam.exf_ritardo_mancanza_linea, 1, 0xFF, 0, PortaSeriale);
				// The non-short-circuit & checks all three statuses. Any write failure is reported
				// as code 1 rather than the device's own status, whereas a failed read below
				// passes its real code.
				if (r == 0 & cr == 0 & ca == 0) {
					pb1.Value = 100;
					pb1.Visible = false;
					return true;
				} else {
					pb1.Visible = false;
					MessaggioErrore(1);
					return false;
				}
			} else {
				pb1.Visible = false;
				MessaggioErrore(r);
				return false;
			}
		}
		/// <summary>
		/// Same read-patch-write on the first five option bytes, changing only option bits 11 and
		/// 12 (byte 1, bits 3 and 4) and 34 (byte 4, bit 2). A failed read writes nothing and
		/// reports the read status.
		/// </summary>
		public bool ScriviParametriTastiera(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
		{
			byte r = 0xFF;
			byte[] DatoI = new byte[5];
			if (PortaSeriale == 0xFF) {
				return false;
			}
			pb1.Visible = true;
			pb1.Minimum = 0;
			pb1.Maximum = 100;
			pb1.Value = 0;
			pb1.Value = 10;
			//*************************** OPTIONS
			r = read_d_d(DatoI, 5, mappaRam.eep_options, 5, 0xFF, 0, PortaSeriale);
			if (r == 0) {
				DatoI[1] = myLib.general.SetBit(DatoI[1], 3, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(11))); //B11
				DatoI[1] = myLib.general.SetBit(DatoI[1], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(12))); //B12
				DatoI[4] = myLib.general.SetBit(DatoI[4], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(34))); //B34
				r = write_d_d(DatoI, 5, mappaRam.eep_options, 5, 0xFF, 0, PortaSeriale);
				pb1.Value = 100;
				pb1.Visible = false;
				if (r == 0) {
					return true;
				} else {
					MessaggioErrore(r);
					return false;
				}
			} else {
				MessaggioErrore(r);
				return false;
			}
		}
		/// <summary>
		/// Read-patch-write of the first three option bytes, changing only option bit 10 (byte 1,
		/// bit 2). The read length stops at byte 2, the highest byte this method touches.
		/// </summary>
		public bool ScriviParametriLettore(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
		{
			byte r = 0xFF;
			byte[] DatoI = new byte[3];
			if (PortaSeriale == 0xFF) {
				return false;
			}
			pb1.Visible = true;
			pb1.Minimum = 0;
			pb1.Maximum = 100;
			pb1.Value = 0;
			pb1.Value = 10;
			//*************************** OPTIONS
			r = read_d_d(DatoI, 3, mappaRam.eep_options, 3, 0xFF, 0, PortaSeriale);
			if (r == 0) {
				DatoI[1] = myLib.general.SetBit(DatoI[1], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(10))); //R10
				r = write_d_d(DatoI, 3, mappaRam.eep_options, 3, 0xFF, 0, PortaSeriale);
				pb1.Value = 100;
				pb1.Visible = false;
				if (r == 0) {
					return true;
				} else {
					MessaggioErrore(r);
					return false;
				}
			} else {
				MessaggioErrore(r);
				return false;
			}
		}
		/// <summary>
		/// Sends the single t_mess_locale byte to exf_time_mess_on_kbd. There is no read first
		/// because the whole target byte is replaced. The bar uses a 0..2 scale, one step for each
		/// phase.
		/// </summary>
		public bool ScriviMessTast(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
		{
			byte r = 0xFF;
			byte[] DatoI = new byte[1];
			if (PortaSeriale == 0xFF) {
				return false;
			}
			pb1.Visible = true;
			pb1.Minimum = 0;
			pb1.Maximum = 2;
			pb1.Value = 0;
			pb1.Value = 1;
			//*************************** OPTIONS
			DatoI[0] = _ram.Centrale.t_mess_locale;
			r = write_d_d(DatoI, 1, mappaRam.exf_time_mess_on_kbd, 1, 0xFF, 0, PortaSeriale);
			pb1.Value = 2;
			pb1.Visible = false;
			if (r == 0) {
				return true;
			} else {
				MessaggioErrore(r);
				return false;
			}
		}

		/// <summary>
		/// Writes the general panel configuration in one pass: the remaining option bits, bus baud
		/// rate, fault delays, event periods, wireless supervision, not-ready faults, description,
		/// periodic-event options, IP test interval, network address block, IP services, cloud
		/// settings and user-menu alarm options. Each write keeps its own status variable, so later
		/// writes still run after a failure; only the option read and the network-block read end
		/// the method early. Returns true only when all sixteen statuses checked at the end are 0.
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
			// Reads eight option bytes, the widest span of the four option writers, and sets only
			// the bits listed below, so the bits owned by the other methods come back from the
			// device unchanged. If this read fails, nothing has been written yet, and the method
			// returns with the read status.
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
				// r now holds the write status. It is checked only in the final test, so the
				// method carries on even if this write failed.
				r = write_d_d(Dato2, 8, mappaRam.eep_options, 8, 0xFF, 0, PortaSeriale);
			} else {
				MessaggioErrore(r);
				return false;
			}
			// The bar starts at 3, gains 1 here and 5 after each of eleven later steps, so it
			// reaches at most 59 before being hidden, inside the 0..100 range.
			pb1.Value += 1;
			Dato3[0] = _ram.Centrale.ibus_baudrate;
			Dato4[0] = _ram.Centrale.ritardo_rete_OFF;
			//***************************
			ds = _ram.Centrale.DataOra.Subtract(DateAndTime.DateSerial(2000, 1, 1));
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
			// The description is padded with spaces to 50 characters so that the fixed 50-byte
			// field is filled completely.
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
			dE = write_d_d(Dato13, 2, mappaRam.exf_prg_wifi + 214, 2, 0xFF, 0, PortaSeriale);
			pb1.Value += 5;
			//*************************** IP ADDRESS
			if (read_d_d(Dato14, 113, mappaRam.exf_net_address, 113, 0xFF, 0, PortaSeriale) == 0) {
				// Each 32-bit value is split low byte first: IPAddress into bytes 0–3, subnet mask
				// 4–7, gateway 8–11 and DNS 12–15. The communication, web and SSL ports take two
				// bytes each at 16, 18 and 20, and dhcp fills byte 22.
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
			// A NUL terminator is appended to the strings stored in _ram itself when none is
			// present. This changes the caller's data, and a repeat call finds the terminator and
			// adds no second one.
			if (!(_ram.Centrale.ServiziIP.ddns.domain.Contains("\0"))) {
				_ram.Centrale.ServiziIP.ddns.domain = _ram.Centrale.ServiziIP.ddns.domain + "\0";
			}
			if (!(_ram.Centrale.ServiziIP.ddns.user.Contains("\0"))) {
				_ram.Centrale.ServiziIP.ddns.user = _ram.Centrale.ServiziIP.ddns.user + "\0";
			}
			if (!(_ram.Centrale.ServiziIP.ddns.pass.Contains("\0"))) {
				_ram.Centrale.ServiziIP.ddns.pass = _ram.Centrale.ServiziIP.ddns.pass + "\0";
			}
			// Services layout: byte 0 is the protocol, 1–60 the domain, 61–120 the user and
			// 121–150 the password, each space-padded after its terminator to its field width.
			MyGetBytes(_ram.Centrale.ServiziIP.ddns.domain.PadRight(60, ' ')).CopyTo(Dato15, 1);
			MyGetBytes(_ram.Centrale.ServiziIP.ddns.user.PadRight(60, ' ')).CopyTo(Dato15, 61);
			MyGetBytes(_ram.Centrale.ServiziIP.ddns.pass.PadRight(30, ' ')).CopyTo(Dato15, 121);
			// The DDNS refresh value takes four bytes, low byte first, at 151–154.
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
			// This write targets offset 260 of exf_net_services, the same byte that Dato15[260]
			// (cloud.enabled) has just filled, so ModalitaCloud is what remains there. Moving this
			// write before the services write would let cloud.enabled win instead.
			dA = write_d_d(Dato17, 1, mappaRam.exf_net_services + 260, 1, 0xFF, 0, PortaSeriale);
			//-------------------------------------------
			//OPZIONI ALLARME MENU UTENTE
			Dato18[0] = myLib.general.SetBit(Dato18[0], 0, _ram.Centrale.Menu_Utente.opt_all_stop_sirene == 1);
			Dato18[0] = myLib.general.SetBit(Dato18[0], 1, _ram.Centrale.Menu_Utente.opt_all_disinserimento == 1);
			Dato18[0] = myLib.general.SetBit(Dato18[0], 2, _ram.Centrale.Menu_Utente.opt_all_stop_telefonate == 1);
			Dato18[0] = myLib.general.SetBit(Dato18[0], 3, _ram.Centrale.Menu_Utente.opt_all_cancella_memorie == 1);
			d7 = write_d_d(Dato18, 4, mappaRam.exf_options_all, 4, 0xFF, 0, PortaSeriale);
			//-------------------------------------------
			pb1.Visible = false;
			// Non-short-circuit & evaluates every status. Any nonzero one is reported as code 1
			// rather than as the specific device status.
			if (r == 0 & d == 0 & d2 == 0 & d3 == 0 & d4 == 0 & d5 == 0 & d8 == 0 & d9 == 0 & dR == 0 & dQ == 0 & dP == 0 & dE == 0 & d6 == 0 & dL == 0 & dA == 0 & d7 == 0) {
				return true;
			} else {
				MessaggioErrore(1);
				return false;
			}
		}
	}
}
