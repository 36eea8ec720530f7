/*
 * Fills report datasets from the panel data held in _Tag_Ram. RiempiDatasetCentrale turns the
 * panel settings into a single row of text values. Flag groups become strings of '1' (bit clear)
 * and '2' (bit set), and unit and option labels are looked up through CercaStringa in
 * _DatiGlobali.StringheGlobali. RiempiDatasetIcone writes one row per icon and uses verificaCella
 * to read each pixel bit of the icon bitmap. Both methods clear and refill only the first table of
 * the DataSet passed in, so that table's columns must already match, in count and order, the
 * values each method adds.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Centrale5
{
	public partial class Living_Stampe : System.Windows.Forms.Form
	{
		/// <summary>
		/// Replaces the contents of ds.Tables[0] with exactly one row describing _Tag_Ram.Centrale.
		/// Every value is first turned into a string, then the strings are added together in one
		/// Rows.Add call at the end.
		/// </summary>
		private void RiempiDatasetCentrale(ref System.Data.DataSet ds)
		{
			// Each sN holds one column value. The numbers have gaps and do not match column
			// positions; the Rows.Add array below fixes the real order.
			string s1 = "";
			string s2 = "";
			string s3 = "";
			string s4 = "";
			string s6 = "";
			string s8 = "";
			string s10 = "";
			string s11 = "";
			string s13 = "";
			string s14 = "";
			string s15 = "";
			string s16 = "";
			string s17 = "";
			string s18 = "";
			string s19 = "";
			string s20 = "";
			string s21 = "";
			string s22 = "";
			string s23 = "";
			string s24 = "";
			string s25 = "";
			string s26 = "";
			string s27 = "";
			string s28 = "";
			string s29 = "";
			string s30 = "";
			string s31 = "";
			string s32 = "";
			string s33 = "";
			string s34 = "";
			string s35 = "";
			string s36 = "";
			string s37 = "";
			string s38 = "";
			string s39 = "";
			string s40 = "";
			string s41 = "";
			string s42 = "";
			string s43 = "";
			string s44 = "";
			string s45 = "";
			string s46 = "";
			string s47 = "";
			// Clearing first ensures that repeated calls leave a single row rather than adding one
			// more each time.
			ds.Tables[0].Rows.Clear();
			s1 = _Tag_Ram.Centrale.Descrizione;
			s2 = _Tag_Ram.Centrale.SerialNumber;
			// s3 gets one character per tested Opzioni bit, in the order of the checks below: 19
			// bits, so 19 characters. For example, if only bit 13 is set, s3 is
			// "1211111111111111111", with the '2' in second place. The report reads the flags by
			// position, so adding, removing or reordering a check shifts every later flag.
			s3 = "";
			if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)7))
			{
				s3 += "2";
			}
			else
			{
				s3 += "1";
			}
			if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)13))
			{
				s3 += "2";
			}
			else
			{
				s3 += "1";
			}
			if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)15))
			{
				s3 += "2";
			}
			else
			{
				s3 += "1";
			}
			if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)18))
			{
				s3 += "2";
			}
			else
			{
				s3 += "1";
			}
			if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)20))
			{
				s3 += "2";
			}
			else
			{
				s3 += "1";
			}
			if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)21))
			{
				s3 += "2";
			}
			else
			{
				s3 += "1";
			}
			if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)22))
			{
				s3 += "2";
			}
			else
			{
				s3 += "1";
			}
			if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)28))
			{
				s3 += "2";
			}
			else
			{
				s3 += "1";
			}
			if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)32))
			{
				s3 += "2";
			}
			else
			{
				s3 += "1";
			}
			if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)33))
			{
				s3 += "2";
			}
			else
			{
				s3 += "1";
			}
			if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)35))
			{
				s3 += "2";
			}
			else
			{
				s3 += "1";
			}
			if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)36))
			{
				s3 += "2";
			}
			else
			{
				s3 += "1";
			}
			if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)37))
			{
				s3 += "2";
			}
			else
			{
				s3 += "1";
			}
			if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)39))
			{
				s3 += "2";
			}
			else
			{
				s3 += "1";
			}
			if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)44))
			{
				s3 += "2";
			}
			else
			{
				s3 += "1";
			}
			if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)47))
			{
				s3 += "2";
			}
			else
			{
				s3 += "1";
			}
			if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)50))
			{
				s3 += "2";
			}
			else
			{
				s3 += "1";
			}
			if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)53))
			{
				s3 += "2";
			}
			else
			{
				s3 += "1";
			}
			if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)58))
			{
				s3 += "2";
			}
			else
			{
				s3 += "1";
			}
			// s43 uses the same '1'/'2' encoding for two OpzioniCloud bits. The first character
			// comes from bit 0 and the second from bit 1.
			s43 = "";
			if (myLib.general.IsBitSet(_Tag_Ram.Centrale.OpzioniCloud, (byte)0))
			{
				s43 += "2";
			}
			else
			{
				s43 += "1";
			}
			if (myLib.general.IsBitSet(_Tag_Ram.Centrale.OpzioniCloud, (byte)1))
			{
				s43 += "2";
			}
			else
			{
				s43 += "1";
			}
			// For these four user-menu options only the value 1 yields "1". Any other value,
			// including 2 or 255, yields "0".
			if (_Tag_Ram.Centrale.Menu_Utente.opt_all_stop_sirene == 1)
			{
				s40 = "1";
			}
			else
			{
				s40 = "0";
			}
			if (_Tag_Ram.Centrale.Menu_Utente.opt_all_disinserimento == 1)
			{
				s39 = "1";
			}
			else
			{
				s39 = "0";
			}
			if (_Tag_Ram.Centrale.Menu_Utente.opt_all_stop_telefonate == 1)
			{
				s41 = "1";
			}
			else
			{
				s41 = "0";
			}
			if (_Tag_Ram.Centrale.Menu_Utente.opt_all_cancella_memorie == 1)
			{
				s42 = "1";
			}
			else
			{
				s42 = "0";
			}
			// The lookup ids run in reverse: 0 maps to 103, 1 to 102 and 2 to 101. Any other
			// ibus_baudrate value matches no case, so s6 stays "" and the column prints empty.
			switch (_Tag_Ram.Centrale.ibus_baudrate)
			{
			case 0:
				s6 = myLib.StringheFunct.CercaStringa(9347, _DatiGlobali.StringheGlobali, 103, true);
				break;
			case 1:
				s6 = myLib.StringheFunct.CercaStringa(9347, _DatiGlobali.StringheGlobali, 102, true);
				break;
			case 2:
				s6 = myLib.StringheFunct.CercaStringa(9347, _DatiGlobali.StringheGlobali, 101, true);
				break;
			}
			// These three durations are printed as the number, a space, and the same unit label
			// (9340/106).
			s8 = _Tag_Ram.Centrale.ritardo_rete_OFF.ToString() + " " + myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 106, true);
			s10 = _Tag_Ram.Centrale.t_superv_viaradio.ToString() + " " + myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 106, true);
			s11 = _Tag_Ram.Centrale.ritardo_batt_bassa.ToString() + " " + myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 106, true);
			// s4 gets 27 characters in the '1'/'2' encoding. The first 19 come from
			// guasti_non_pronto bits 0–17 and 19, skipping bit 18. The last 8 come from Opzioni
			// bits 38, 23, 24, 25, 26, 27, 51 and 56, in that order. guasti_non_pronto is cast to
			// ulong so the same 64-bit test can be used.
			s4 = "";
			if (myLib.general.IsBitSet64((ulong)_Tag_Ram.Centrale.guasti_non_pronto, (byte)0))
			{
				s4 += "2";
			}
			else
			{
				s4 += "1";
			}
			if (myLib.general.IsBitSet64((ulong)_Tag_Ram.Centrale.guasti_non_pronto, (byte)1))
			{
				s4 += "2";
			}
			else
			{
				s4 += "1";
			}
			if (myLib.general.IsBitSet64((ulong)_Tag_Ram.Centrale.guasti_non_pronto, (byte)2))
			{
				s4 += "2";
			}
			else
			{
				s4 += "1";
			}
			if (myLib.general.IsBitSet64((ulong)_Tag_Ram.Centrale.guasti_non_pronto, (byte)3))
			{
				s4 += "2";
			}
			else
			{
				s4 += "1";
			}
			if (myLib.general.IsBitSet64((ulong)_Tag_Ram.Centrale.guasti_non_pronto, (byte)4))
			{
				s4 += "2";
			}
			else
			{
				s4 += "1";
			}
			if (myLib.general.IsBitSet64((ulong)_Tag_Ram.Centrale.guasti_non_pronto, (byte)5))
			{
				s4 += "2";
			}
			else
			{
				s4 += "1";
			}
			if (myLib.general.IsBitSet64((ulong)_Tag_Ram.Centrale.guasti_non_pronto, (byte)6))
			{
				s4 += "2";
			}
			else
			{
				s4 += "1";
			}
			if (myLib.general.IsBitSet64((ulong)_Tag_Ram.Centrale.guasti_non_pronto, (byte)7))
			{
				s4 += "2";
			}
			else
			{
				s4 += "1";
			}
			if (myLib.general.IsBitSet64((ulong)_Tag_Ram.Centrale.guasti_non_pronto, (byte)8))
			{
				s4 += "2";
			}
			else
			{
				s4 += "1";
			}
			if (myLib.general.IsBitSet64((ulong)_Tag_Ram.Centrale.guasti_non_pronto, (byte)9))
			{
				s4 += "2";
			}
			else
			{
				s4 += "1";
			}
			if (myLib.general.IsBitSet64((ulong)_Tag_Ram.Centrale.guasti_non_pronto, (byte)10))
			{
				s4 += "2";
			}
			else
			{
				s4 += "1";
			}
			if (myLib.general.IsBitSet64((ulong)_Tag_Ram.Centrale.guasti_non_pronto, (byte)11))
			{
				s4 += "2";
			}
			else
			{
				s4 += "1";
			}
			if (myLib.general.IsBitSet64((ulong)_Tag_Ram.Centrale.guasti_non_pronto, (byte)12))
			{
				s4 += "2";
			}
			else
			{
				s4 += "1";
			}
			if (myLib.general.IsBitSet64((ulong)_Tag_Ram.Centrale.guasti_non_pronto, (byte)13))
			{
				s4 += "2";
			}
			else
			{
				s4 += "1";
			}
			if (myLib.general.IsBitSet64((ulong)_Tag_Ram.Centrale.guasti_non_pronto, (byte)14))
			{
				s4 += "2";
			}
			else
			{
				s4 += "1";
			}
			if (myLib.general.IsBitSet64((ulong)_Tag_Ram.Centrale.guasti_non_pronto, (byte)15))
			{
				s4 += "2";
			}
			else
			{
				s4 += "1";
			}
			if (myLib.general.IsBitSet64((ulong)_Tag_Ram.Centrale.guasti_non_pronto, (byte)16))
			{
				s4 += "2";
			}
			else
			{
				s4 += "1";
			}
			if (myLib.general.IsBitSet64((ulong)_Tag_Ram.Centrale.guasti_non_pronto, (byte)17))
			{
				s4 += "2";
			}
			else
			{
				s4 += "1";
			}
			if (myLib.general.IsBitSet64((ulong)_Tag_Ram.Centrale.guasti_non_pronto, (byte)19))
			{
				s4 += "2";
			}
			else
			{
				s4 += "1";
			}
			if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)38))
			{
				s4 += "2";
			}
			else
			{
				s4 += "1";
			}
			if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)23))
			{
				s4 += "2";
			}
			else
			{
				s4 += "1";
			}
			if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)24))
			{
				s4 += "2";
			}
			else
			{
				s4 += "1";
			}
			if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)25))
			{
				s4 += "2";
			}
			else
			{
				s4 += "1";
			}
			if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)26))
			{
				s4 += "2";
			}
			else
			{
				s4 += "1";
			}
			if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)27))
			{
				s4 += "2";
			}
			else
			{
				s4 += "1";
			}
			if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)51))
			{
				s4 += "2";
			}
			else
			{
				s4 += "1";
			}
			if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, (byte)56))
			{
				s4 += "2";
			}
			else
			{
				s4 += "1";
			}
			// The four IP fields are passed through DecodificaIndirizzoIP to get their printable
			// form.
			s13 = general.DecodificaIndirizzoIP(_Tag_Ram.Centrale.ConnessioneIP.IPAddress);
			s14 = general.DecodificaIndirizzoIP(_Tag_Ram.Centrale.ConnessioneIP.Subnet_mask);
			s15 = general.DecodificaIndirizzoIP(_Tag_Ram.Centrale.ConnessioneIP.dns);
			s16 = general.DecodificaIndirizzoIP(_Tag_Ram.Centrale.ConnessioneIP.gateway);
			s17 = _Tag_Ram.Centrale.ConnessioneIP.dhcp.ToString();
			s18 = _Tag_Ram.Centrale.ServiziIP.upnp.enabled.ToString();
			s19 = _Tag_Ram.Centrale.ConnessioneIP.com_port.ToString();
			s20 = _Tag_Ram.Centrale.ConnessioneIP.ssl_port.ToString();
			s21 = _Tag_Ram.Centrale.ConnessioneIP.web_port.ToString();
			// The ntp and modbus Sel flags are stored as "1"/"0". dhcp and upnp.enabled use their
			// own ToString text instead.
			s22 = (_Tag_Ram.Centrale.ServiziIP.ntp.Sel ? "1" : "0");
			s23 = _Tag_Ram.Centrale.ServiziIP.ntp.server;
			s24 = _Tag_Ram.Centrale.ServiziIP.ntp.refresh.ToString() + " " + myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 100, true);
			s25 = (_Tag_Ram.Centrale.ServiziIP.modbus.Sel ? "1" : "0");
			s26 = _Tag_Ram.Centrale.ServiziIP.modbus.code.ToString();
			// If reading or formatting the Modbus port throws, the column falls back to "502", the
			// standard Modbus TCP port.
			try
			{
				s27 = _Tag_Ram.Centrale.ServiziIP.modbus.port.ToString();
            }
            catch
			{
				s27 = "502";
			}
			s28 = _Tag_Ram.Centrale.TestConnessioneIP.IPAddress;
			s29 = _Tag_Ram.Centrale.TestConnessioneIP.Porta.ToString();
			s30 = _Tag_Ram.Centrale.TestConnessioneIP.Intervallo.ToString();
			s31 = _Tag_Ram.Centrale.TestConnessioneIP.Tentativi.ToString();
			// The ddns protocol value is turned into a string first and then handed to
			// DecodificaTestoServizioDNS for display.
			s32 = myLib.general.DecodificaTestoServizioDNS(_Tag_Ram.Centrale.ServiziIP.ddns.proto.ToString());
			s33 = _Tag_Ram.Centrale.ServiziIP.ddns.domain;
			s34 = _Tag_Ram.Centrale.ServiziIP.ddns.user;
			s35 = _Tag_Ram.Centrale.ServiziIP.ddns.refresh.ToString() + " " + myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 100, true);
			// There are four periodic-event slots, indexes 0–3, which go into s36, s37, s38 and
			// s45. When ev_per_continuo is 1 the slot shows label 30035/103 instead of a date.
			// Otherwise it shows the long date, formatted by the current culture.
			if (_Tag_Ram.Centrale.DataOraEP_4[0].ev_per_continuo == 1)
			{
				s36 = myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 103, true);
			}
			else
			{
				s36 = _Tag_Ram.Centrale.DataOraEP_4[0].DataOraEP_4.ToLongDateString();
			}
			if (_Tag_Ram.Centrale.DataOraEP_4[1].ev_per_continuo == 1)
			{
				s37 = myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 103, true);
			}
			else
			{
				s37 = _Tag_Ram.Centrale.DataOraEP_4[1].DataOraEP_4.ToLongDateString();
			}
			if (_Tag_Ram.Centrale.DataOraEP_4[2].ev_per_continuo == 1)
			{
				s38 = myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 103, true);
			}
			else
			{
				s38 = _Tag_Ram.Centrale.DataOraEP_4[2].DataOraEP_4.ToLongDateString();
			}
			if (_Tag_Ram.Centrale.DataOraEP_4[3].ev_per_continuo == 1)
			{
				s45 = myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 103, true);
			}
			else
			{
				s45 = _Tag_Ram.Centrale.DataOraEP_4[3].DataOraEP_4.ToLongDateString();
			}
			// Each slot's period is t_ev_periodico_4[i] followed by a unit label. It uses id 101
			// when ev_per_in_min is 1 and id 102 otherwise, for example "15 " plus label 101. Slot
			// 3's period goes into the local text.
			s44 = _Tag_Ram.Centrale.t_ev_periodico_4[0].ToString() + " " + ((_Tag_Ram.Centrale.DataOraEP_4[0].ev_per_in_min == 1) ? myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 101, true) : myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 102, true));
			s46 = _Tag_Ram.Centrale.t_ev_periodico_4[1].ToString() + " " + ((_Tag_Ram.Centrale.DataOraEP_4[1].ev_per_in_min == 1) ? myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 101, true) : myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 102, true));
			s47 = _Tag_Ram.Centrale.t_ev_periodico_4[2].ToString() + " " + ((_Tag_Ram.Centrale.DataOraEP_4[2].ev_per_in_min == 1) ? myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 101, true) : myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 102, true));
			string text = _Tag_Ram.Centrale.t_ev_periodico_4[3].ToString() + " " + ((_Tag_Ram.Centrale.DataOraEP_4[3].ev_per_in_min == 1) ? myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 101, true) : myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 102, true));
			// Adds 44 values, and their order must match the table's columns. The Modbus port
			// (s27) comes before the code (s26). Each periodic slot's date is followed by its
			// period: s36/s44, s37/s46, s38/s47, s45/text. The cloud flags come next, then the
			// menu options in the order s42, s39, s40, s41.
			ds.Tables[0].Rows.Add(new object[]
			{
				s1,
				s2,
				s3,
				s4,
				s6,
				s8,
				s10,
				s11,
				s13,
				s14,
				s15,
				s16,
				s17,
				s18,
				s19,
				s20,
				s21,
				s22,
				s23,
				s24,
				s25,
				s27,
				s26,
				s28,
				s29,
				s30,
				s31,
				s32,
				s33,
				s34,
				s35,
				s36,
				s44,
				s37,
				s46,
				s38,
				s47,
				s45,
				text,
				s43,
				s42,
				s39,
				s40,
				s41
			});
		}

		/// <summary>
		/// Reports whether the pixel at (riga, colonna) is set in the icon's bitmap. Rows 0–7 are
		/// bits of the byte at dati[colonna + 2]. Rows from 8 up are in a second band that starts
		/// MAX_NUM_COLONNE bytes later. The first two bytes of dati are never used for pixels.
		/// </summary>
		private bool verificaCella(byte riga, byte colonna, general.t_icona icona)
		{
			bool acceso;
			if (riga < 8)
			{
				acceso = myLib.general.IsBitSet(icona.DatiIco.dati[(int)(colonna + 2)], riga);

			}
			else
			{
				// Example: riga 10, colonna 3 reads bit 2 of dati[5 + MAX_NUM_COLONNE].
				// Convert.ToByte is needed because riga - 8 is int arithmetic.
				acceso = myLib.general.IsBitSet(icona.DatiIco.dati[(int)(colonna + 2 + general.MAX_NUM_COLONNE)], System.Convert.ToByte(riga - 8));
			}
			return acceso;
		}
		/// <summary>
		/// Replaces ds.Tables[0] with one row per icon, MAX_NUM_ICONE rows in all. Each row holds
		/// the icon's description and its bitmap flattened into a string.
		/// </summary>
		private void RiempiDatasetIcone(ref System.Data.DataSet ds)
		{
			string s1 = "";
			string s2 = "";
			ds.Tables[0].Rows.Clear();
			byte indiceIcona = 0;
			// The counters are bytes. The loops only stay finite while MAX_NUM_ICONE,
			// MAX_NUM_RIGHE and MAX_NUM_COLONNE are at most 255, because a byte counter would wrap
			// before reaching a larger limit.
			while ((int)indiceIcona < general.MAX_NUM_ICONE)
			{
				s1 = _Tag_Ram.Icona[(int)indiceIcona].descrizione;
				// s2 is reset for every icon so each row carries only its own pixels. It is built
				// row by row: its length is MAX_NUM_RIGHE × MAX_NUM_COLONNE, and the pixel (riga,
				// colonna) sits at index riga × MAX_NUM_COLONNE + colonna.
				s2 = "";
				byte riga = 0;
				while ((int)riga < general.MAX_NUM_RIGHE)
				{
					byte colonna = 0;
					while ((int)colonna < general.MAX_NUM_COLONNE)
					{
						if (verificaCella(riga, colonna, _Tag_Ram.Icona[(int)indiceIcona]))
						{
							// 'g' marks a set pixel and 'c' a clear one, and the report reads the
							// string character by character.
							s2 += "g";
						}
						else
						{
							s2 += "c";
						}
						colonna += ((byte)1);
					}
					riga += 1;
				}
				// The icon row is added only after every pixel of that icon has been appended.
				ds.Tables[0].Rows.Add(new object[]
				{
					s1,
					s2
				});
				// Moves to the next icon; s1 and s2 are overwritten at the top of the loop.
				indiceIcona += 1;
			}
		}

	}
}
