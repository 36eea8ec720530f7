/*
 * Fills the report datasets of the Living_Stampe form from the panel data held in _Tag_Ram. Each
 * RiempiDataset method clears Tables[0] of the DataSet it receives and adds rows whose values must
 * follow that table's column order. Panel settings, icons, insertion modes, macros and logger
 * events are each turned into report rows. On/off flags become strings of digits, and icon bitmaps
 * become strings of letters built through verificaCella. Localized words come from
 * StringheFunct.CercaStringa over _DatiGlobali.StringheGlobali. The logger rows also depend on the
 * form fields _mostratutto, _Category and _OrderBy.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Net;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using myLib;
namespace Centrale6
{
	/// <summary>
	/// Descrizione di riepilogo per Living_Stampe.
	/// </summary>
	public partial class Living_Stampe : System.Windows.Forms.Form
	{
        /// <summary>
        /// Builds the single report row that summarises the whole panel: its name, serial number,
        /// option flags, bus speed, timers, IP and service settings, four periodic events and the
        /// user-menu flags. Every value is first gathered into a local string, and the row is added
        /// only at the end in one Rows.Add call. If any lookup before that throws, the table is
        /// left empty after the Clear below.
        /// </summary>
        private void RiempiDatasetCentrale(ref System.Data.DataSet ds)
        {
            string gNomeImpianto = "";
            string gSer = "";
            // xx is the position in the option strings being built; xy is the bit number of the
            // Opzioni word read at that position.
            byte xx = 0;
            byte xy = 0;

            // tbOptionsFirst, tbFWRIO and tbCloudOptions are digit strings with one character per
            // flag: '2' for a set bit and '1' for a clear one.
            string tbOptionsFirst = "";
            string tbFreqBUS = "";
            string tbTimeFault = "";
            string tbTimeSupervision = "";
            string tbFWRIO = "";
            string tbTimeLowBattery = "";

            string ipaddr = "";
            string subnet = "";
            string dns = "";
            string gate = "";
            string dhcp = "";
            string upnp = "";
            string comp = "";
            string sslp = "";
            string webp = "";
            string ntps = "";
            string ntpurl = "";
            string modbuss = "";
            string modbuscode = "";
            string modbusport = "";
            string testip = "";
            string testport = "";
            string testfreq = "";
            string testretry = "";
            string dnsse = "";
            string dnsurl = "";
            string dnsuser = "";
            string dnsfreq = "";
            string ntpfreq = "";
            string ev1eta = "";
            string ev2eta = "";
            string ev3eta = "";
            string ev4eta = "";
            string ev1data = "";
            string ev2data = "";
            string ev3data = "";
            string ev4data = "";
            string tbCloudOptions = "";
            string tbAllAnulla = "";
            string tbAlldisins = "";
            string tbAllstop = "";
            string tbAllstef = "";

            // Clearing first makes every call replace the table's contents with exactly one row;
            // without it, repeated prints would pile up rows.
            ds.Tables[0].Rows.Clear();
            gNomeImpianto = _Tag_Ram.Centrale.Descrizione;

            gSer = _Tag_Ram.Centrale.SerialNumber;

            // Runs exactly twenty times, so tbOptionsFirst always ends up 20 characters long. For
            // example, if only bit 13 of Opzioni is set, the result is "12111111111111111111",
            // because bit 13 is read at position 1.
            for (xx = 0; xx <= 19; xx++)
            {
                // Maps each position 0–19 to a fixed, non-contiguous bit of the 64-bit Opzioni
                // word. Every value of xx has a case, so xy is always set before it is used. To
                // move a flag in the report, change its bit number here.
                switch (xx)
                {
                    case 0:
                        xy = 7;
                        break;
                    case 1:
                        xy = 13;
                        break;
                    case 2:
                        xy = 15;
                        break;
                    case 3:
                        xy = 18;
                        break;
                    case 4:
                        xy = 20;
                        break;
                    case 5:
                        xy = 21;
                        break;
                    case 6:
                        xy = 22;
                        break;
                    case 7:
                        xy = 28;
                        break;
                    case 8:
                        xy = 32;
                        break;
                    case 9:
                        xy = 33;
                        break;
                    case 10:
                        xy = 35;
                        break;
                    case 11:
                        xy = 36;
                        break;
                    case 12:
                        xy = 37;
                        break;
                    case 13:
                        xy = 39;
                        break;
                    case 14:
                        xy = 44;
                        break;
                    case 15:
                        xy = 47;
                        break;
                    case 16:
                        xy = 50;
                        break;
                    case 17:
                        xy = 53;
                        break;
                    case 18:
                        xy = 55;
                        break;
                    case 19:
                        xy = 58;
                        break;
                }
                if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, xy))
                {
                    tbOptionsFirst += "2";
                }
                else
                {
                    tbOptionsFirst += "1";
                }
            }

            // Three characters for bits 0, 1 and 2 of OpzioniCloud, in that order, with the same
            // '2'/'1' coding as the options above.
            tbCloudOptions = "";

            if (myLib.general.IsBitSet(_Tag_Ram.Centrale.OpzioniCloud, 0))
            {
                tbCloudOptions += "2";
            }
            else
            {
                tbCloudOptions += "1";
            }
            if (myLib.general.IsBitSet(_Tag_Ram.Centrale.OpzioniCloud, 1))
            {
                tbCloudOptions += "2";
            }
            else
            {
                tbCloudOptions += "1";
            }
            if (myLib.general.IsBitSet(_Tag_Ram.Centrale.OpzioniCloud, 2))
            {
                tbCloudOptions += "2";
            }
            else
            {
                tbCloudOptions += "1";
            }

            // These four user-menu flags use a different coding, "1" or "0". Only a stored value
            // of exactly 1 gives "1"; any other value, not just 0, gives "0".
            if (_Tag_Ram.Centrale.Menu_Utente.opt_all_stop_sirene == 1)
                tbAllstop = "1";
            else
                tbAllstop = "0";

            if (_Tag_Ram.Centrale.Menu_Utente.opt_all_disinserimento == 1)
                tbAlldisins = "1";
            else
                tbAlldisins = "0";

            if (_Tag_Ram.Centrale.Menu_Utente.opt_all_stop_telefonate == 1)
                tbAllstef = "1";
            else
                tbAllstef = "0";

            if (_Tag_Ram.Centrale.Menu_Utente.opt_all_cancella_memorie == 1)
                tbAllAnulla = "1";
            else
                tbAllAnulla = "0";                       

            // Bus speed codes 0, 1 and 2 select strings 103, 102 and 101 of string group 9347, in
            // reverse order. Any other code matches no case, so tbFreqBUS stays empty.
            switch (_Tag_Ram.Centrale.ibus_baudrate)
            {
                case 0:
                    tbFreqBUS = StringheFunct.CercaStringa(9347, _DatiGlobali.StringheGlobali, 103, true);
                    break;
                case 1:
                    tbFreqBUS = StringheFunct.CercaStringa(9347, _DatiGlobali.StringheGlobali, 102, true);
                    break;
                case 2:
                    tbFreqBUS = StringheFunct.CercaStringa(9347, _DatiGlobali.StringheGlobali, 101, true);
                    break;
            }
            // Each of the three timers is its numeric value, a space and the same unit word (group
            // 9340, entry 106). For example, a ritardo_rete_OFF of 30 becomes "30 " followed by
            // that word.
            tbTimeFault = _Tag_Ram.Centrale.ritardo_rete_OFF.ToString() + " " + StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 106, true);
            tbTimeSupervision = _Tag_Ram.Centrale.t_superv_viaradio.ToString() + " " + StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 106, true);
            tbTimeLowBattery = _Tag_Ram.Centrale.ritardo_batt_bassa.ToString() + " " + StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 106, true);

            // tbFWRIO is built in two parts. The first 20 characters come from bits 0–19 of
            // guasti_non_pronto. Then 8 more come from Opzioni bits 38, 23, 24, 25, 26, 27, 51 and
            // 56, in that order, giving 28 characters in total.
            tbFWRIO = "";
            for (xx = 0; xx <= 19; xx++)
            {
                // guasti_non_pronto is cast to UInt64 so the same 64-bit bit test can be used;
                // only its low 20 bits are read.
                if (myLib.general.IsBitSet64((UInt64)_Tag_Ram.Centrale.guasti_non_pronto, xx))
                {
                    tbFWRIO += "2";
                }
                else
                {
                    tbFWRIO += "1";
                }
            }
            // The order of these appended checks is the order of the characters in the report
            // string, so reordering them changes what each character means to the report layout.
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 38)) tbFWRIO += "2"; else tbFWRIO += "1";

            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 23))
            {
                tbFWRIO += "2";
            }
            else
            {
                tbFWRIO += "1";
            }
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 24))
            {
                tbFWRIO += "2";
            }
            else
            {
                tbFWRIO += "1";
            }
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 25))
            {
                tbFWRIO += "2";
            }
            else
            {
                tbFWRIO += "1";
            }
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 26))
            {
                tbFWRIO += "2";
            }
            else
            {
                tbFWRIO += "1";
            }
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 27))
            {
                tbFWRIO += "2";
            }
            else
            {
                tbFWRIO += "1";
            }
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 51))
            {
                tbFWRIO += "2";
            }
            else
            {
                tbFWRIO += "1";
            }

            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 56)) tbFWRIO += "2"; else tbFWRIO += "1";

            // The four stored addresses are turned into text by general.DecodificaIndirizzoIP;
            // their stored format is whatever that helper expects.
            ipaddr = general.DecodificaIndirizzoIP(_Tag_Ram.Centrale.ConnessioneIP.IPAddress);
            subnet = general.DecodificaIndirizzoIP(_Tag_Ram.Centrale.ConnessioneIP.Subnet_mask);
            dns = general.DecodificaIndirizzoIP(_Tag_Ram.Centrale.ConnessioneIP.dns);
            gate = general.DecodificaIndirizzoIP(_Tag_Ram.Centrale.ConnessioneIP.gateway);

            // dhcp, upnp and the three port numbers use their own ToString text, unlike ntps and
            // modbuss below, which are mapped to "1" or "0".
            dhcp = _Tag_Ram.Centrale.ConnessioneIP.dhcp.ToString();
            upnp =_Tag_Ram.Centrale.ServiziIP.upnp.enabled.ToString();

            comp = _Tag_Ram.Centrale.ConnessioneIP.com_port.ToString();
            sslp = _Tag_Ram.Centrale.ConnessioneIP.ssl_port.ToString();
            webp = _Tag_Ram.Centrale.ConnessioneIP.web_port.ToString();

            ntps = _Tag_Ram.Centrale.ServiziIP.ntp.Sel ? "1" : "0";
            ntpurl =_Tag_Ram.Centrale.ServiziIP.ntp.server;
            // The NTP refresh value gets the unit word of entry 100 in group 30035; the DDNS
            // refresh below uses the same word.
            ntpfreq = _Tag_Ram.Centrale.ServiziIP.ntp.refresh.ToString() +" " + StringheFunct.CercaStringa(30035,_DatiGlobali.StringheGlobali,100, true);
            modbuss=_Tag_Ram.Centrale.ServiziIP.modbus.Sel ? "1" : "0";
            modbuscode = _Tag_Ram.Centrale.ServiziIP.modbus.code.ToString();
            // If reading or formatting the Modbus port throws, the row shows the fixed text "502"
            // instead of failing the whole report.
            try
            {
                modbusport = _Tag_Ram.Centrale.ServiziIP.modbus.port.ToString();
            }
            catch
            {
                modbusport = "502";
            }

            // The connection-test address is stored as text and is copied as it is, while port,
            // interval and retry count are formatted numbers.
            testip = _Tag_Ram.Centrale.TestConnessioneIP.IPAddress;
            testport = _Tag_Ram.Centrale.TestConnessioneIP.Porta.ToString();
            testfreq = _Tag_Ram.Centrale.TestConnessioneIP.Intervallo.ToString();
            testretry =_Tag_Ram.Centrale.TestConnessioneIP.Tentativi.ToString();

            // The DDNS protocol value is turned into text first and then decoded by
            // DecodificaTestoServizioDNS.
            dnsse = myLib.general.DecodificaTestoServizioDNS(_Tag_Ram.Centrale.ServiziIP.ddns.proto.ToString());
            dnsurl = _Tag_Ram.Centrale.ServiziIP.ddns.domain;
            dnsuser = _Tag_Ram.Centrale.ServiziIP.ddns.user;
            dnsfreq = _Tag_Ram.Centrale.ServiziIP.ddns.refresh.ToString() + " " + StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 100, true);

            // The four periodic events are handled the same way, at indexes 0 to 3, so DataOraEP_4
            // must have at least four entries. When ev_per_continuo is 1, the row shows entry 103
            // of group 30035 instead of a date. Otherwise it shows the stored date through
            // ToLongDateString, which uses the current culture's long date format.
            if (_Tag_Ram.Centrale.DataOraEP_4[0].ev_per_continuo == 1)
                ev1data = StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 103, true);
            else
                ev1data = _Tag_Ram.Centrale.DataOraEP_4[0].DataOraEP_4.ToLongDateString();
            if (_Tag_Ram.Centrale.DataOraEP_4[1].ev_per_continuo == 1)
                ev2data = StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 103, true);
            else
                ev2data = _Tag_Ram.Centrale.DataOraEP_4[1].DataOraEP_4.ToLongDateString();
            if (_Tag_Ram.Centrale.DataOraEP_4[2].ev_per_continuo == 1)
                ev3data = StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 103, true);
            else
                ev3data = _Tag_Ram.Centrale.DataOraEP_4[2].DataOraEP_4.ToLongDateString();
            if (_Tag_Ram.Centrale.DataOraEP_4[3].ev_per_continuo == 1)
                ev4data = StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 103, true);
            else
                ev4data = _Tag_Ram.Centrale.DataOraEP_4[3].DataOraEP_4.ToLongDateString();

            // Each interval is the count from t_ev_periodico_4 followed by a unit word. An
            // ev_per_in_min value of exactly 1 picks entry 101 of group 30035; any other value
            // picks entry 102. For example, 5 with flag 1 gives "5 " plus entry 101.
            // t_ev_periodico_4 also needs at least four entries.
            ev1eta = _Tag_Ram.Centrale.t_ev_periodico_4[0].ToString() + " " + (_Tag_Ram.Centrale.DataOraEP_4[0].ev_per_in_min == 1 ? StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 101, true) : StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 102, true));
            ev2eta = _Tag_Ram.Centrale.t_ev_periodico_4[1].ToString() + " " + (_Tag_Ram.Centrale.DataOraEP_4[1].ev_per_in_min == 1 ? StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 101, true) : StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 102, true));
            ev3eta = _Tag_Ram.Centrale.t_ev_periodico_4[2].ToString() + " " + (_Tag_Ram.Centrale.DataOraEP_4[2].ev_per_in_min == 1 ? StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 101, true) : StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 102, true));
            ev4eta = _Tag_Ram.Centrale.t_ev_periodico_4[3].ToString() + " " + (_Tag_Ram.Centrale.DataOraEP_4[3].ev_per_in_min == 1 ? StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 101, true) : StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 102, true));
                       

            // Adds 44 values, which must match the columns of Tables[0] one for one. This order
            // differs from the order of assignment above (for example, modbusport comes before
            // modbuscode, and each event's date comes before its interval), so any new field must
            // be inserted at its column's place.
            ds.Tables[0].Rows.Add(new object[] { gNomeImpianto, gSer, tbOptionsFirst, tbFWRIO, tbFreqBUS,                
                tbTimeFault, tbTimeSupervision, tbTimeLowBattery, ipaddr, subnet, dns, gate, dhcp, upnp,           
                comp, sslp, webp, ntps, ntpurl, ntpfreq, modbuss, modbusport, modbuscode, testip, testport, testfreq,
                testretry, dnsse, dnsurl, dnsuser, dnsfreq, ev1data, ev1eta, ev2data, ev2eta, ev3data, ev3eta, ev4data, ev4eta, tbCloudOptions, tbAllAnulla,tbAlldisins,tbAllstop,tbAllstef
            });
        }

        /// <summary>
        /// Verifica se la cella i,j e' colorata o meno. Restituisce vero se colorata, falso altrimenti.
        /// </summary>
        /// <param name="riga">Riga 0-14</param>
        /// <param name="colonna">Colonna 0-3</param>
        /// <param name="icona">Matrice con le celle colorate</param>
        private bool verificaCella(byte riga, byte colonna, general.t_icona icona)
        {
            // An icon's pixels are split into two bands of rows. Rows 0–7 are bit riga of byte
            // dati[colonna + 2]. Rows 8 and above are bit riga − 8 of the byte MAX_NUM_COLONNE
            // places further on. For example, row 10, column 1 reads bit 2 of dati[3 +
            // MAX_NUM_COLONNE].
            if (riga < 8)
            {
                return (myLib.general.IsBitSet(icona.DatiIco.dati[colonna + 2], riga));
            }
            else
            {
                return (myLib.general.IsBitSet(icona.DatiIco.dati[colonna + 2 + general.MAX_NUM_COLONNE], Convert.ToByte(riga - 8)));
            }
        }

        /// <summary>
        /// Adds one row per icon slot, MAX_NUM_ICONE in all, with its description and a pixel
        /// string produced by the same scan used for modes and macros.
        /// </summary>
        private void RiempiDatasetIcone(ref System.Data.DataSet ds)
        {
            String iconaDescr = "";
            String iconaHex = "";

            ds.Tables[0].Rows.Clear();
            for (byte i = 0; i < general.MAX_NUM_ICONE; i++)
            {
                iconaDescr = _Tag_Ram.Icona[i].descrizione;
                iconaHex = "";
                // The scan goes row by row and, inside each row, column by column. It appends 'g'
                // for a set pixel and 'c' for a clear one, so the string is always MAX_NUM_RIGHE ×
                // MAX_NUM_COLONNE letters long and ordered row-major.
                for (byte j = 0; j < general.MAX_NUM_RIGHE; j++)
                {
                    for (byte k = 0; k < general.MAX_NUM_COLONNE; k++)
                    {
                        if (verificaCella(j, k, _Tag_Ram.Icona[i]))
                        {
                            iconaHex += "g";
                        }
                        else
                        {
                            iconaHex += "c";
                        }
                    }
                }
                ds.Tables[0].Rows.Add(new object[] { 
                    iconaDescr, iconaHex
                });
            }
        }
        /// <summary>
        /// Adds one row per insertion mode, MAX_NUM_MODI_INS in all. Each row holds the mode
        /// description, nine partition values, several siren and delay fields, the picture of the
        /// icon the mode points to, and its output description.
        /// </summary>
        private void RiempiDatasetModIns(ref System.Data.DataSet ds)
        {
            String descr = "";
            String parz1 = "";
            String parz2 = "";
            String parz3 = "";
            String parz4 = "";
            String parz5 = "";
            String parz6 = "";
            String parz7 = "";
            String parz8 = "";
            String parz9 = "";
            String sireneInt1 = "";
            String sireneInt2 = "";
            String sireneExt1 = "";
            String sireneExt2 = "";
            String sireneTac1 = "";
            String sireneTac2 = "";
            String sireneTac3 = "";
            String txtRitAllAllarme1 = "";
            String txtRitAllAllarme2 = "";
            String txtRitAllAllarme3 = "";            
            String txtRitAllAllarmeA = "";
            String txtRitAllAllarmeM = "";
            String txtRitAllAllarmeG = "";
            String txtRitAllAllarmeP = "";
            String ritAllAllarme1 = "";
            String ritAllAllarme2 = "";
            String ritAllAllarme3 = "";
            String ritAllAllarmeA = "";
            String ritAllAllarmeM = "";
            String ritAllAllarmeG = "";
            String ritAllAllarmeP = "";
            String iconaHex = "";
            String uscita = "";

            ds.Tables[0].Rows.Clear();
            for (byte i = 0; i < general.MAX_NUM_MODI_INS; i++)
            {
                descr = _Tag_Ram.Descrizioni.modins[i].descrizione;
                // Models 0 and 1 run identical code. For any other model value, neither case runs,
                // so every field keeps the value from the previous mode, or stays empty for the
                // first mode; only descr, iconaHex and uscita are still refreshed for each mode.
                switch (_Cliente.Modello)
                {
                    case 0:
                        // The five bytes modo[0] to modo[4] each hold two 4-bit values, read with
                        // RestituisciNibble index 0 and then 1. Each value is turned into text
                        // through the "PARTIZIONI" decoding, giving parz1–parz9 and then
                        // sireneInt2 from the tenth nibble.
                        parz1 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[0])));                        
                        parz2 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[0])));
                        parz3 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[1])));
                        parz4 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[1])));
                        parz5 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[2])));
                        parz6 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[2])));
                        parz7 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[3])));
                        parz8 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[3])));
                        parz9 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[4])));

                        sireneInt2 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[4])));
                        // The remaining siren and delay fields are always blank for both models,
                        // but they must stay in the row so the column count still matches the
                        // table.
                        sireneInt1 = "";
                        sireneExt1 = "";
                        sireneExt2 = "";
                        sireneTac1 = "";
                        sireneTac2 = "";
                        sireneTac3 = "";
                        txtRitAllAllarme1 = "";
                        txtRitAllAllarme2 = "";
                        txtRitAllAllarme3 = "";

                        txtRitAllAllarmeA = "";
                        txtRitAllAllarmeM = "";
                        txtRitAllAllarmeG = "";
                        txtRitAllAllarmeP = "";
                        ritAllAllarme1 = "";
                        ritAllAllarme2 = "";
                        ritAllAllarme3 = "";
                        ritAllAllarmeA = "";
                        ritAllAllarmeM = "";
                        ritAllAllarmeG = "";
                        ritAllAllarmeP = "";

                        break;
                    case 1:
                        parz1 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[0])));                        
                        parz2 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[0])));
                        parz3 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[1])));
                        parz4 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[1])));
                        parz5 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[2])));
                        parz6 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[2])));
                        parz7 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[3])));
                        parz8 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[3])));
                        parz9 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(0, _Tag_Ram.ModoIns[i].modo[4])));

                        sireneInt2 = Decodifica("PARTIZIONI", Convert.ToString(general.RestituisciNibble(1, _Tag_Ram.ModoIns[i].modo[4])));
                        sireneInt1 = "";
                        sireneExt1 = "";
                        sireneExt2 = "";
                        sireneTac1 = "";
                        sireneTac2 = "";
                        sireneTac3 = "";
                        txtRitAllAllarme1 = "";
                        txtRitAllAllarme2 = "";
                        txtRitAllAllarme3 = "";

                        txtRitAllAllarmeA = "";
                        txtRitAllAllarmeM = "";
                        txtRitAllAllarmeG = "";
                        txtRitAllAllarmeP = "";
                        ritAllAllarme1 = "";
                        ritAllAllarme2 = "";
                        ritAllAllarme3 = "";
                        ritAllAllarmeA = "";
                        ritAllAllarmeM = "";
                        ritAllAllarmeG = "";
                        ritAllAllarmeP = "";

                        break;
                }

                // Reset for each mode so the pixel strings of successive modes don't run together.
                iconaHex = "";
                for (byte j = 0; j < general.MAX_NUM_RIGHE; j++)
                {
                    for (byte k = 0; k < general.MAX_NUM_COLONNE; k++)
                    {
                        // The mode's icona value is an index into _Tag_Ram.Icona, so it must lie
                        // within that array or the lookup throws.
                        if (verificaCella(j, k, _Tag_Ram.Icona[_Tag_Ram.ModoIns[i].icona]))
                        {
                            iconaHex += "g";
                        }
                        else
                        {
                            iconaHex += "c";
                        }
                    }
                }

                
                // The output number of the mode is turned into its display text by
                // DecodificaDescrizioneUscita.
                uscita = DecodificaDescrizioneUscita(_Tag_Ram.ModoIns[i].uscita);

                // The column order puts sireneInt2 before sireneInt1 and interleaves the delay
                // fields (1, 2, 3, then A, M, then G, P), unlike their declaration order; it must
                // follow the table, not the variable names.
                ds.Tables[0].Rows.Add(new object[] { 
                    descr, parz1, parz2, parz3, parz4, parz5, parz6, parz7, parz8, parz9, sireneInt2, sireneInt1, sireneExt1, sireneExt2, sireneTac1, sireneTac2, sireneTac3, txtRitAllAllarme1, txtRitAllAllarme2, txtRitAllAllarme3, ritAllAllarme1, ritAllAllarme2, ritAllAllarme3, txtRitAllAllarmeA, txtRitAllAllarmeM, ritAllAllarmeA, ritAllAllarmeM, txtRitAllAllarmeG, txtRitAllAllarmeP, ritAllAllarmeG, ritAllAllarmeP, iconaHex, uscita
                });
            }
        }
        /// <summary>
        /// Adds one row per macro, MAX_NUM_MACRO in all: its description plus the picture of the
        /// icon whose index is stored in _Tag_Ram.Macro[i].icona. That index must be valid for
        /// _Tag_Ram.Icona.
        /// </summary>
        private void RiempiDatasetMacro(ref System.Data.DataSet ds)
        {
            String descr = "";
            String iconaHex = "";
            ds.Tables[0].Rows.Clear();
            for (byte i = 0; i < general.MAX_NUM_MACRO; i++)
            {
                descr = _Tag_Ram.Descrizioni.macro[i].descrizione;
                iconaHex = "";
                for (byte j = 0; j < general.MAX_NUM_RIGHE; j++)
                {
                    for (byte k = 0; k < general.MAX_NUM_COLONNE; k++)
                    {
                        if (verificaCella(j, k, _Tag_Ram.Icona[_Tag_Ram.Macro[i].icona]))
                        {
                            iconaHex += "g";
                        }
                        else
                        {
                            iconaHex += "c";
                        }
                    }
                }

                ds.Tables[0].Rows.Add(new object[] { 
                    descr, iconaHex
                });
            }
        }
        
        /// <summary>
        /// Adds one row per used logger slot. The number of values per row depends on the display
        /// mode: the full 38-column row when filtering or sorting is possible, or a short 7-column
        /// row otherwise.
        /// </summary>
        private void RiempiDatasetLogger(ref System.Data.DataSet ds)
        {
            string gProgressivo = "";
            string gData = "";
            string gEvento = "";
            string gMaschera = "";
            string gAgente = "";
            string gLocazione = "";
            string gCategoria = "";

            string htype = "";
            string hTipoEvento = "";
            string hNumEvento = "";
            string hAttRip = "";
            string hDaRemoto = "";
            string hRetStringRec = "";

            string desc1 = "";
            string desc2 = "";
            string desc3 = "";
            string desc4 = "";
            string desc5 = "";
            string desc6 = "";
            string desc7 = "";
            string desc8 = "";
            string desc9 = "";
            string descA = "";
            string descB = "";
            string descC = "";
            string descD = "";
            string descE = "";
            string descF = "";
            string descG = "";
            string descH = "";
            string loggerCategory = "";
            string descTab77 = "";
            string desc77 = "";
            string desc78 = "";
            string desc79 = "";
            // dt_ord keeps the event time as a real DateTime, so the table can sort by date rather
            // than by the formatted text in gData.
            DateTime dt_ord;

            ds.Tables[0].Rows.Clear();

            // The full row is used whenever _mostratutto is false, or when a category or an
            // ordering is set (neither null nor ""). The short row is used only when _mostratutto
            // is true and neither is set.
            if ((!_mostratutto) || ((_Category != null && _Category != "") || (_OrderBy != null && _OrderBy != "")))
            {
                for (int i = 0; i < _Tag_Ram.logger.Length; i++)
                {
                    // A Logger_Type of 0xFF marks a slot that is skipped entirely; every other
                    // slot becomes a row.
                    if (_Tag_Ram.logger[i].Logger_Type != 0xFF)
                    {
                        // The progressive number is the slot position plus one, not a count of
                        // rows. If slot 1 (index 1) is skipped, the numbers read 1, 3, 4, and so
                        // on.
                        gProgressivo = (i + 1).ToString();
                        // Event_Time is converted by SecondsToDateTime with mode argument 1; the
                        // formatted text and dt_ord come from the same call.
                        gData = myLib.general.SecondsToDateTime(1, _Tag_Ram.logger[i].Event_Time).ToString();
                        dt_ord = myLib.general.SecondsToDateTime(1, _Tag_Ram.logger[i].Event_Time);
                        gEvento = general.DecodificaTipoEvento(_Tag_Ram.logger[i], _DatiGlobali,_Cliente.Firmware);
                        gMaschera = general.DecodificaMaschera(_Tag_Ram.logger[i]);
                        gAgente = general.DecodificaAgente(_Tag_Ram, _Tag_Ram.logger[i], _DatiGlobali);
                        gLocazione = general.DecodificaLocazione(_Tag_Ram.logger[i], _DatiGlobali);
                        // Convert.ToByte throws if TipoEvento is outside 0–255, which would stop
                        // the whole fill; the same value also indexes TabellaCategorie70 below.
                        gCategoria = TrovaCategoria(Convert.ToByte(_Tag_Ram.logger[i].TipoEvento));

                        // The h-prefixed fields and the LOG_DESCR values are raw logger fields
                        // written out as text, alongside the decoded columns.
                        htype = _Tag_Ram.logger[i].Logger_Type.ToString();
                        hTipoEvento = _Tag_Ram.logger[i].TipoEvento.ToString();
                        hNumEvento = _Tag_Ram.logger[i].NumEvento.ToString();
                        hAttRip = _Tag_Ram.logger[i].Att_Rip.ToString();
                        hDaRemoto = _Tag_Ram.logger[i].DaRemoto.ToString();
                        hRetStringRec = _Tag_Ram.logger[i].RetStringRec.ToString();

                        desc1 = _Tag_Ram.logger[i].LOG_DESCR_ZONA.ToString();
                        desc2 = _Tag_Ram.logger[i].LOG_DESCR_AREA.ToString();
                        desc3 = _Tag_Ram.logger[i].LOG_DESCR_CODE.ToString();
                        desc4 = _Tag_Ram.logger[i].LOG_DESCR_KEY.ToString();
                        desc5 = _Tag_Ram.logger[i].LOG_DESCR_TEL.ToString();
                        desc6 = _Tag_Ram.logger[i].LOG_DESCR_TIME_T.ToString();
                        desc7 = _Tag_Ram.logger[i].LOG_DESCR_SUPT.ToString();
                        desc8 = _Tag_Ram.logger[i].LOG_DESCR_EXP.ToString();
                        desc9 = _Tag_Ram.logger[i].LOG_DESCR_TAST.ToString();
                        descA = _Tag_Ram.logger[i].LOG_DESCR_PROX.ToString();
                        descB = _Tag_Ram.logger[i].LOG_DESCR_SIRE.ToString();
                        descC = _Tag_Ram.logger[i].LOG_DESCR_TERM.ToString();
                        descD = _Tag_Ram.logger[i].LOG_DESCR_SCEN.ToString();
                        descE = _Tag_Ram.logger[i].LOG_DESCR_EVEP.ToString();
                        descF = _Tag_Ram.logger[i].LOG_DESCR_PANI.ToString();
                        descG = _Tag_Ram.logger[i].LOG_DESCR_PERT.ToString();
                        // Only these last six descriptor fields are checked for null and turned
                        // into ""; the fields above are called directly with ToString.
                        descH = _Tag_Ram.logger[i].LOG_DESCR_NULL == null ? "" : _Tag_Ram.logger[i].LOG_DESCR_NULL.ToString();
                        loggerCategory = _Tag_Ram.logger[i].LOG_DESCR_NUMERO == null ? "" : _Tag_Ram.logger[i].LOG_DESCR_NUMERO.ToString();
                        descTab77 = _Tag_Ram.logger[i].LOG_DESCR_TIPOGUASTOGSM == null ? "" : _Tag_Ram.logger[i].LOG_DESCR_TIPOGUASTOGSM.ToString();
                        desc77 = _Tag_Ram.logger[i].LOG_DESCR_STAZIONE_ALIM == null ? "" : _Tag_Ram.logger[i].LOG_DESCR_STAZIONE_ALIM.ToString();
                        desc78 = _Tag_Ram.logger[i].LOG_DESCR_SONT == null ? "" : _Tag_Ram.logger[i].LOG_DESCR_SONT.ToString();
                        desc79 = _Tag_Ram.logger[i].LOG_DESCR_MODT == null ? "" : _Tag_Ram.logger[i].LOG_DESCR_MODT.ToString();

                        // TabellaCategorie70 must have an entry for every event type that can
                        // occur, or this index throws.
                        int tabinum = (int)Convert.ToByte(_Tag_Ram.logger[i].TipoEvento);
                        string categoryinum = TabellaCategorie70[tabinum].ToString();

                        // The last two values are the slot number as an integer and dt_ord, so the
                        // row can be sorted by number and by time instead of by their text form.
                        ds.Tables[0].Rows.Add(new object[] {gProgressivo, gData, gEvento, gMaschera, gAgente, gLocazione, gCategoria,
                                                                htype, hTipoEvento, hNumEvento, hAttRip, hDaRemoto, hRetStringRec,
                                                                desc1, desc2, desc3, desc4, desc5, desc6, desc7, desc8, desc9, descA,
                                                                descB, descC, descD, descE, descF, descG, descH, loggerCategory, descTab77,
                                                                desc77, desc78, desc79, categoryinum, Convert.ToInt32(gProgressivo), dt_ord});
                    }
                }
            }
            else
            {
                // This branch fills only the first seven columns, using the same decoding, skip
                // rule and numbering as the full branch.
                for (int i = 0; i < _Tag_Ram.logger.Length; i++)
                {
                    if (_Tag_Ram.logger[i].Logger_Type != 0xFF)
                    {
                        gProgressivo = (i + 1).ToString();
                        gData = myLib.general.SecondsToDateTime(1, _Tag_Ram.logger[i].Event_Time).ToString();
                        gEvento = general.DecodificaTipoEvento(_Tag_Ram.logger[i], _DatiGlobali, _Cliente.Firmware);
                        gMaschera = general.DecodificaMaschera(_Tag_Ram.logger[i]);
                        gAgente = general.DecodificaAgente(_Tag_Ram, _Tag_Ram.logger[i], _DatiGlobali);
                        gLocazione = general.DecodificaLocazione(_Tag_Ram.logger[i], _DatiGlobali);
                        gCategoria = TrovaCategoria(Convert.ToByte(_Tag_Ram.logger[i].TipoEvento));
                        ds.Tables[0].Rows.Add(new object[] {gProgressivo, gData, gEvento, gMaschera, gAgente, gLocazione, gCategoria });
                    }
                }
            }

        }
    }
}
