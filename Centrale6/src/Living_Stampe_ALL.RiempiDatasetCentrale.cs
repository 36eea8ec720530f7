/*
 * Fills table 0 of a caller-supplied DataSet with formatted text built from the configuration held
 * in _Tag_Ram. There is one method for each group of settings: the mail settings with their
 * recipient lists, the Centrale general and IP settings, and the partitions. Each method clears
 * the table first and then adds rows whose values are passed to Rows.Add by position, so their
 * order must match the column order the caller defined on the table. Labels and units come from
 * myLib.StringheFunct.CercaStringa lookups in _DatiGlobali.StringheGlobali. Bit fields are
 * rendered as strings of '1' (clear) and '2' (set) characters.
 */
using System;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using System.Windows.Forms;

namespace Centrale6
{
public partial class Living_Stampe_ALL : System.Windows.Forms.Form
    {


        /// <param name="ds">The dataset to fill. Must be already defined with the parameters table.</param>
        private void RiempiDatasetPrimeLan(ref DataSet ds)
        {
           
            //Definizioni
            int _IndiceGruppoEvento;
            // The method first writes one row holding only the server settings, with the six event
            // and recipient columns empty. It then writes one row for each selected entry of
            // EMailA, followed by one for each selected entry of EMailR. The locals are reused
            // across all rows, so a value that no branch assigns carries over from the previous
            // row.
            string _Oggetto = "";
            string _Mittente = "";
            string _IndirizzoSMTP = "";
            string _PortaSMTP = "";
            string _OptTLS = "";
            string _OptAutenticazione = "";
            string _RitardoSMTP = "";
            string _NomeUtenteSMTP = "";

            string _Evento = "";
            string _DescrizioneEvento = "";
            string _Accompagnamento = "";
            string _DestinatarioAddress = "";
            string _DestinatarioBody = "";
            string _DestinatarioAttach = "";
            // These receive the group bounds from general.DeterminaLUBound through ref parameters
            // before being used to turn an event ID into an offset within its group.
            short _LBound = 0;
            short _UBound = 0;

            //Pulisco la tabella delle variabili prima di riempirla
            ds.Tables[0].Rows.Clear();

            // The server settings are read again for every recipient row rather than copied from
            // this first row, so each row is complete by itself.
            _Oggetto = _Tag_Ram.SmartLan.ObjectEmailMessage;
            _Mittente = _Tag_Ram.SmartLan.MailSender;
            _IndirizzoSMTP = _Tag_Ram.SmartLan.MailServerAddress;
            _PortaSMTP = _Tag_Ram.SmartLan.MailServerPort;

            // Attivazione connessione sicura lato client
            if (_Tag_Ram.SmartLan.MailTLSSSL == "off" && _Tag_Ram.SmartLan.MailSTARTTLS == "off")
                _OptTLS = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 155);
            else if (_Tag_Ram.SmartLan.MailTLSSSL == "on" && _Tag_Ram.SmartLan.MailSTARTTLS == "on")
                _OptTLS = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 156);
            else if (_Tag_Ram.SmartLan.MailTLSSSL == "on" && _Tag_Ram.SmartLan.MailSTARTTLS == "off")
                _OptTLS = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 157);

            // A MailChkAuth value other than the four cases matches nothing, so _OptAutenticazione
            // keeps its previous value, which is empty for this first row. The TLS chain above
            // behaves the same way: with MailTLSSSL "off" and MailSTARTTLS "on" none of the three
            // branches runs.
            switch (_Tag_Ram.SmartLan.MailChkAuth)
            {
                case "off":
                    _OptAutenticazione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 151);
                    break;
                case "on":
                    _OptAutenticazione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 152);
                    break;
                case "plain":
                    _OptAutenticazione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 153);
                    break;
                case "login":
                    _OptAutenticazione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 154);
                    break;
            }

            _RitardoSMTP = _Tag_Ram.SmartLan.MailTimeout.ToString();
            _NomeUtenteSMTP = _Tag_Ram.SmartLan.MailServerNomeUtente;
            _Evento = "";
            _DescrizioneEvento = "";
            _Accompagnamento = "";
            _DestinatarioAddress = "";
            _DestinatarioBody = "";
            _DestinatarioAttach = "";

            // This is the first row, with 14 values in the same column order as the recipient rows
            // below, and it is added even when no recipient is selected.
            ds.Tables[0].Rows.Add(_Oggetto, _Mittente, _IndirizzoSMTP, _PortaSMTP, _OptTLS, _OptAutenticazione, _RitardoSMTP, _NomeUtenteSMTP, _Evento, _DescrizioneEvento, _Accompagnamento, _DestinatarioAddress, _DestinatarioBody, 
                _DestinatarioAttach);

            // Only entries whose Sel flag is true produce a row. Their position in the array does
            // not appear in the output; the group and event ID do.
            for (int i = 0; i < _Tag_Ram.SmartLan.EMailA.Length; i++)
            {
                if (_Tag_Ram.SmartLan.EMailA[i].Sel == true)
                {
                    _Oggetto = _Tag_Ram.SmartLan.ObjectEmailMessage;
                    _Mittente = _Tag_Ram.SmartLan.MailSender;
                    _IndirizzoSMTP = _Tag_Ram.SmartLan.MailServerAddress;
                    _PortaSMTP = _Tag_Ram.SmartLan.MailServerPort;

                    // Attivazione connessione sicura lato client
                    if (_Tag_Ram.SmartLan.MailTLSSSL == "off" && _Tag_Ram.SmartLan.MailSTARTTLS == "off")
                        _OptTLS = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 155);
                    else if (_Tag_Ram.SmartLan.MailTLSSSL == "on" && _Tag_Ram.SmartLan.MailSTARTTLS == "on")
                        _OptTLS = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 156);
                    else if (_Tag_Ram.SmartLan.MailTLSSSL == "on" && _Tag_Ram.SmartLan.MailSTARTTLS == "off")
                        _OptTLS = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 157);

                    switch (_Tag_Ram.SmartLan.MailChkAuth)
                    {
                        case "off":
                            _OptAutenticazione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 151);
                            break;
                        case "on":
                            _OptAutenticazione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 152);
                            break;
                        case "plain":
                            _OptAutenticazione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 153);
                            break;
                        case "login":
                            _OptAutenticazione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 154);
                            break;
                    }

                    _RitardoSMTP = _Tag_Ram.SmartLan.MailTimeout.ToString();
                    _NomeUtenteSMTP = _Tag_Ram.SmartLan.MailServerNomeUtente;

                    
                    // The group index decides both the event label and the bounds used for the
                    // description. The test group is the one equal to IDX_TEST_PERIODICI + 1, and
                    // it gets a single fixed label from table 9469.
                    _IndiceGruppoEvento = general.DeterminaGruppoEvento(_Tag_Ram.SmartLan.EMailA[i].ID);
                    // For other groups, the label is looked up in table 9864 at 100 + group. For
                    // example, group 3 reads entry 103. DeterminaGruppoEvento is called a second
                    // time for that index with the same ID, so it yields the same group.
                    if ( _IndiceGruppoEvento == (general.IDX_TEST_PERIODICI + 1))
                        _Evento = myLib.StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0);
                        // Evento = Test Periodico
                    else
                        _Evento = myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 100 + general.DeterminaGruppoEvento(_Tag_Ram.SmartLan.EMailA[i].ID));
                    // Evento = Associato Categoria Evento

                    general.DeterminaLUBound(_IndiceGruppoEvento, ref _LBound, ref _UBound);
                    // The offset passed on is ID minus _LBound minus 1. For example, with _LBound
                    // 10 and ID 12 the offset is 1. DeterminaLUBound must therefore run before
                    // this line, or the bounds of the previous row's group would be used.
                    _DescrizioneEvento = general.CodificaDescrizioneEventi(_Tag_Ram, _Cliente, _DatiGlobali, _IndiceGruppoEvento, (_Tag_Ram.SmartLan.EMailA[i].ID - _LBound - 1));

                    // Entry 112 of table 9420 marks rows from EMailA; rows from EMailR use entry
                    // 113, so the two lists can be told apart in the output.
                    _Accompagnamento = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 112);
                    _DestinatarioAddress = general.CodificaAddress(_Tag_Ram, _Tag_Ram.SmartLan.EMailA[i].Address);
                    _DestinatarioBody = _Tag_Ram.SmartLan.EMailA[i].Body;
                    _DestinatarioAttach = _Tag_Ram.SmartLan.EMailA[i].Attachment;

                    // A selected entry whose description, address, body and attachment are all
                    // blank or whitespace adds no row. Trim needs all four to be non-null strings.
                    // The event column is prefixed with the group as two digits, so group 3 gives
                    // "03-" followed by the label.
                    if (_DescrizioneEvento.Trim() != "" || _DestinatarioAddress.Trim() != "" || _DestinatarioBody.Trim() != "" || _DestinatarioAttach.Trim() != "")
                        ds.Tables[0].Rows.Add(_Oggetto, _Mittente, _IndirizzoSMTP, _PortaSMTP, _OptTLS, _OptAutenticazione, _RitardoSMTP, _NomeUtenteSMTP,
                            (_IndiceGruppoEvento.ToString("00") + "-" + _Evento), _DescrizioneEvento, _Accompagnamento, _DestinatarioAddress, _DestinatarioBody, _DestinatarioAttach);
                }
            }

            // This loop repeats the EMailA loop for the EMailR list. It differs only in the label
            // table, 9830 instead of 9864, and the accompanying string, 113 instead of 112.
            for (int i = 0; i < _Tag_Ram.SmartLan.EMailR.Length; i++)
            {
                if (_Tag_Ram.SmartLan.EMailR[i].Sel == true)
                {
                    _Oggetto = _Tag_Ram.SmartLan.ObjectEmailMessage;
                    _Mittente = _Tag_Ram.SmartLan.MailSender;
                    _IndirizzoSMTP = _Tag_Ram.SmartLan.MailServerAddress;
                    _PortaSMTP = _Tag_Ram.SmartLan.MailServerPort;

                    // Attivazione connessione sicura lato client
                    if (_Tag_Ram.SmartLan.MailTLSSSL == "off" && _Tag_Ram.SmartLan.MailSTARTTLS == "off")
                        _OptTLS = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 155);
                    else if (_Tag_Ram.SmartLan.MailTLSSSL == "on" && _Tag_Ram.SmartLan.MailSTARTTLS == "on")
                        _OptTLS = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 156);
                    else if (_Tag_Ram.SmartLan.MailTLSSSL == "on" && _Tag_Ram.SmartLan.MailSTARTTLS == "off")
                        _OptTLS = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 157);

                    switch (_Tag_Ram.SmartLan.MailChkAuth)
                    {
                        case "off":
                            _OptAutenticazione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 151);
                            break;
                        case "on":
                            _OptAutenticazione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 152);
                            break;
                        case "plain":
                            _OptAutenticazione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 153);
                            break;
                        case "login":
                            _OptAutenticazione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 154);
                            break;
                    }

                    _RitardoSMTP = _Tag_Ram.SmartLan.MailTimeout.ToString();
                    _NomeUtenteSMTP = _Tag_Ram.SmartLan.MailServerNomeUtente;

                   
                    // Same group and test-event handling as in the EMailA loop, with the category
                    // label for other groups taken from table 9830 at 100 + group.
                    _IndiceGruppoEvento = general.DeterminaGruppoEvento(_Tag_Ram.SmartLan.EMailR[i].ID);
                    if (_IndiceGruppoEvento == (general.IDX_TEST_PERIODICI + 1))
                        _Evento = myLib.StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0);
                    // Evento = Test Periodico
                    else
                        _Evento = myLib.StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 100 + general.DeterminaGruppoEvento(_Tag_Ram.SmartLan.EMailR[i].ID));
                    // Evento = Associato Categoria Evento

                    general.DeterminaLUBound(_IndiceGruppoEvento, ref _LBound, ref _UBound);
                    // The offset is computed from the bounds just filled by DeterminaLUBound for
                    // this entry's group, exactly as in the EMailA loop.
                    _DescrizioneEvento = general.CodificaDescrizioneEventi(_Tag_Ram, _Cliente, _DatiGlobali, _IndiceGruppoEvento, (_Tag_Ram.SmartLan.EMailR[i].ID - _LBound - 1));

                    _Accompagnamento = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 113);
                    _DestinatarioAddress = general.CodificaAddress(_Tag_Ram, _Tag_Ram.SmartLan.EMailR[i].Address);
                    _DestinatarioBody = _Tag_Ram.SmartLan.EMailR[i].Body;
                    _DestinatarioAttach = _Tag_Ram.SmartLan.EMailR[i].Attachment;

                    // The same all-blank test as for EMailA decides whether this selected EMailR
                    // entry produces a row.
                    if (_DescrizioneEvento.Trim() != "" || _DestinatarioAddress.Trim() != "" || _DestinatarioBody.Trim() != "" || _DestinatarioAttach.Trim() != "")
                        ds.Tables[0].Rows.Add(_Oggetto, _Mittente, _IndirizzoSMTP, _PortaSMTP, _OptTLS, _OptAutenticazione, _RitardoSMTP, _NomeUtenteSMTP,
                            (_IndiceGruppoEvento.ToString("00") + "-" + _Evento), _DescrizioneEvento, _Accompagnamento, _DestinatarioAddress, _DestinatarioBody, _DestinatarioAttach);
                }
            }

        }


        /// <summary>
        /// Builds exactly one row of 44 values describing the Centrale: its identity, option bit
        /// strings, bus and supervision times, IP, NTP, Modbus and DDNS services, and four periodic
        /// events. The values are passed to Rows.Add in a fixed order that differs from the
        /// declaration order here. Modbus port comes before code, and the four Sciv flags go in as
        /// 4, 2, 1, 3. Any change to the table's columns must keep this order.
        /// </summary>
        private void RiempiDatasetCentrale(ref DataSet ds)
        {

            string _Descrizione = "";
            string _SerialNumber = "";
            string _Opzioni = "";
            string _IBusBaudRate = "";
            string _IBusTSupervRete = "";
            string _TSupervRadio = "";
            string _RitardoBattScarica = "";
            string _OpzioniGNP = "";
            string _IPAddress = "";
            string _Subnet = "";
            string _DNS = "";
            string _Gateway = "";
            string _DHCP = "";
            string _UPnP = "";
            string _PortaComandi = "";
            string _PortaCifr = "";
            string _PortaPers = "";
            string _NTPSel = "";
            string _NTPServer = "";
            string _NTPRefresh = "";
            string _ModbusSel = "";
            string _ModbusCode = "";
            string _ModbusPort = "";
            string _DDNSIPAddress = "";
            string _DDNSPort = "";
            string _DDNSDelay = "";
            string _DDNSTestAttempts = "";
            string _DDNSServiceProvider = "";
            string _DDNSDomain = "";
            string _DDNSUsername = "";
            string _DDNSRefresh = "";
            string _DTEV1 = "";
            string _DTEV2 = "";
            string _DTEV3 = "";
            string _DTEV4 = "";
            string _PERIODICO1 = "";
            string _PERIODICO2 = "";
            string _PERIODICO3 = "";
            string _PERIODICO4 = "";
            string _OpzioniCloud = "";
            string _Sciv1 = "";
            string _Sciv2 = "";
            string _Sciv3 = "";
            string _Sciv4 = "";

            // The table is cleared so that repeated calls still leave a single row.
            ds.Tables[0].Rows.Clear();
       
            _Descrizione = _Tag_Ram.Centrale.Descrizione;
            _SerialNumber = _Tag_Ram.Centrale.SerialNumber;

            // The result has 20 characters, one for each bit tested in the order listed rather
            // than in bit order of a contiguous range. For example, if only bits 7 and 58 are set,
            // the result is "2" followed by eighteen "1" and a final "2".
            _Opzioni = "";

            // IsBitSet64 is used because the tested positions go up to bit 58.
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 7) == true) _Opzioni += "2"; else _Opzioni += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 13) == true) _Opzioni += "2"; else _Opzioni += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 15) == true) _Opzioni += "2"; else _Opzioni += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 18) == true) _Opzioni += "2"; else _Opzioni += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 20) == true) _Opzioni += "2"; else _Opzioni += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 21) == true) _Opzioni += "2"; else _Opzioni += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 22) == true) _Opzioni += "2"; else _Opzioni += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 28) == true) _Opzioni += "2"; else _Opzioni += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 32) == true) _Opzioni += "2"; else _Opzioni += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 33) == true) _Opzioni += "2"; else _Opzioni += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 35) == true) _Opzioni += "2"; else _Opzioni += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 36) == true) _Opzioni += "2"; else _Opzioni += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 37) == true) _Opzioni += "2"; else _Opzioni += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 39) == true) _Opzioni += "2"; else _Opzioni += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 44) == true) _Opzioni += "2"; else _Opzioni += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 47) == true) _Opzioni += "2"; else _Opzioni += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 50) == true) _Opzioni += "2"; else _Opzioni += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 53) == true) _Opzioni += "2"; else _Opzioni += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 55) == true) _Opzioni += "2"; else _Opzioni += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 58) == true) _Opzioni += "2"; else _Opzioni += "1";

            _OpzioniCloud = "";

            // Only bits 0 to 2 of OpzioniCloud are rendered, giving a 3-character string. These
            // use IsBitSet rather than the 64-bit variant.
            if (myLib.general.IsBitSet(_Tag_Ram.Centrale.OpzioniCloud, 0) == true) _OpzioniCloud += "2"; else _OpzioniCloud += "1";
            if (myLib.general.IsBitSet(_Tag_Ram.Centrale.OpzioniCloud, 1) == true) _OpzioniCloud += "2"; else _OpzioniCloud += "1";
            if (myLib.general.IsBitSet(_Tag_Ram.Centrale.OpzioniCloud, 2) == true) _OpzioniCloud += "2"; else _OpzioniCloud += "1";

           

            // Only a value of exactly 1 yields "1"; any other stored value, including 2 or 255, is
            // shown as "0".
            if (_Tag_Ram.Centrale.Menu_Utente.opt_all_stop_sirene == 1) _Sciv1 = "1"; else _Sciv1 = "0";
            if (_Tag_Ram.Centrale.Menu_Utente.opt_all_disinserimento == 1) _Sciv2 = "1"; else _Sciv2 = "0";
            if (_Tag_Ram.Centrale.Menu_Utente.opt_all_stop_telefonate == 1) _Sciv3 = "1"; else _Sciv3 = "0";
            if (_Tag_Ram.Centrale.Menu_Utente.opt_all_cancella_memorie == 1) _Sciv4 = "1"; else _Sciv4 = "0";

            // A baud-rate code outside 0 to 2 matches no case and leaves _IBusBaudRate empty in
            // the row.
            switch (_Tag_Ram.Centrale.ibus_baudrate)
            {
                case 0:
                    _IBusBaudRate = myLib.StringheFunct.CercaStringa(9347, _DatiGlobali.StringheGlobali, 103); // 4800
                    break;
                case 1:
                    _IBusBaudRate = myLib.StringheFunct.CercaStringa(9347, _DatiGlobali.StringheGlobali, 102); // 9600
                    break;
                case 2:
                    _IBusBaudRate = myLib.StringheFunct.CercaStringa(9347, _DatiGlobali.StringheGlobali, 101); // 19200
                    break;
            }

            // The three times are printed as the raw stored number followed by the unit string at
            // entry 106 of table 9340, with no conversion of the value.
            _IBusTSupervRete = _Tag_Ram.Centrale.ritardo_rete_OFF + " " + myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 106);
            _TSupervRadio = _Tag_Ram.Centrale.t_superv_viaradio + " " + myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 106);
            _RitardoBattScarica = _Tag_Ram.Centrale.ritardo_batt_bassa + " " + myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 106);

            // The result has 28 characters: bits 0 to 19 of guasti_non_pronto, then eight bits
            // taken from Opzioni in the order 38, 23, 24, 25, 26, 27, 51, 56. Reordering these
            // lines changes what each character position means to whatever reads the column.
            _OpzioniGNP = "";

            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.guasti_non_pronto, 0) == true) _OpzioniGNP += "2"; else _OpzioniGNP += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.guasti_non_pronto, 1) == true) _OpzioniGNP += "2"; else _OpzioniGNP += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.guasti_non_pronto, 2) == true) _OpzioniGNP += "2"; else _OpzioniGNP += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.guasti_non_pronto, 3) == true) _OpzioniGNP += "2"; else _OpzioniGNP += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.guasti_non_pronto, 4) == true) _OpzioniGNP += "2"; else _OpzioniGNP += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.guasti_non_pronto, 5) == true) _OpzioniGNP += "2"; else _OpzioniGNP += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.guasti_non_pronto, 6) == true) _OpzioniGNP += "2"; else _OpzioniGNP += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.guasti_non_pronto, 7) == true) _OpzioniGNP += "2"; else _OpzioniGNP += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.guasti_non_pronto, 8) == true) _OpzioniGNP += "2"; else _OpzioniGNP += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.guasti_non_pronto, 9) == true) _OpzioniGNP += "2"; else _OpzioniGNP += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.guasti_non_pronto, 10) == true) _OpzioniGNP += "2"; else _OpzioniGNP += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.guasti_non_pronto, 11) == true) _OpzioniGNP += "2"; else _OpzioniGNP += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.guasti_non_pronto, 12) == true) _OpzioniGNP += "2"; else _OpzioniGNP += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.guasti_non_pronto, 13) == true) _OpzioniGNP += "2"; else _OpzioniGNP += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.guasti_non_pronto, 14) == true) _OpzioniGNP += "2"; else _OpzioniGNP += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.guasti_non_pronto, 15) == true) _OpzioniGNP += "2"; else _OpzioniGNP += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.guasti_non_pronto, 16) == true) _OpzioniGNP += "2"; else _OpzioniGNP += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.guasti_non_pronto, 17) == true) _OpzioniGNP += "2"; else _OpzioniGNP += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.guasti_non_pronto, 18) == true) _OpzioniGNP += "2"; else _OpzioniGNP += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.guasti_non_pronto, 19) == true) _OpzioniGNP += "2"; else _OpzioniGNP += "1";
            // From here on the bits come from Opzioni, not from guasti_non_pronto, even though
            // they are appended to the same string.
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 38) == true) _OpzioniGNP += "2"; else _OpzioniGNP += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 23) == true) _OpzioniGNP += "2"; else _OpzioniGNP += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 24) == true) _OpzioniGNP += "2"; else _OpzioniGNP += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 25) == true) _OpzioniGNP += "2"; else _OpzioniGNP += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 26) == true) _OpzioniGNP += "2"; else _OpzioniGNP += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 27) == true) _OpzioniGNP += "2"; else _OpzioniGNP += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 51) == true) _OpzioniGNP += "2"; else _OpzioniGNP += "1";
            if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 56) == true) _OpzioniGNP += "2"; else _OpzioniGNP += "1";

            // The four stored addresses are converted to text by general.DecodificaIndirizzoIP.
            // DHCP, UPnP and the port numbers below are written with their default ToString form.
            _IPAddress = general.DecodificaIndirizzoIP(_Tag_Ram.Centrale.ConnessioneIP.IPAddress);
            _Subnet = general.DecodificaIndirizzoIP(_Tag_Ram.Centrale.ConnessioneIP.Subnet_mask);
            _DNS = general.DecodificaIndirizzoIP(_Tag_Ram.Centrale.ConnessioneIP.dns);
            _Gateway = general.DecodificaIndirizzoIP(_Tag_Ram.Centrale.ConnessioneIP.gateway);
            _DHCP = _Tag_Ram.Centrale.ConnessioneIP.dhcp.ToString();
            _UPnP = _Tag_Ram.Centrale.ServiziIP.upnp.enabled.ToString();
            _PortaComandi = _Tag_Ram.Centrale.ConnessioneIP.com_port.ToString();
            _PortaCifr = _Tag_Ram.Centrale.ConnessioneIP.ssl_port.ToString();
            _PortaPers = _Tag_Ram.Centrale.ConnessioneIP.web_port.ToString();
            // NTP and Modbus enablement are booleans, rendered as "1" or "0" to match the flag
            // style of the Sciv columns.
            _NTPSel = _Tag_Ram.Centrale.ServiziIP.ntp.Sel ? "1" : "0";
            _NTPServer = _Tag_Ram.Centrale.ServiziIP.ntp.server;
            // The NTP and DDNS refresh values are suffixed with entry 500 of table 30035 as their
            // unit, with no conversion of the number.
            _NTPRefresh = _Tag_Ram.Centrale.ServiziIP.ntp.refresh.ToString() + " " + myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 500);
            _ModbusSel = _Tag_Ram.Centrale.ServiziIP.modbus.Sel ? "1" : "0";
            _ModbusCode = _Tag_Ram.Centrale.ServiziIP.modbus.code.ToString();
            // Any exception while reading the Modbus port, including a null reference anywhere
            // along the member chain, is caught.
            try
            {
                _ModbusPort = _Tag_Ram.Centrale.ServiziIP.modbus.port.ToString();
            }
            catch
            {
                // In that case 502, the standard Modbus TCP port, is written so the row is still
                // added.
                _ModbusPort = "502";
            }
            // These four columns are filled from TestConnessioneIP, not from ServiziIP.ddns. Only
            // provider, domain, user and refresh below come from the ddns settings.
            _DDNSIPAddress = _Tag_Ram.Centrale.TestConnessioneIP.IPAddress;
            _DDNSPort = _Tag_Ram.Centrale.TestConnessioneIP.Porta.ToString();
            _DDNSDelay = _Tag_Ram.Centrale.TestConnessioneIP.Intervallo.ToString();
            _DDNSTestAttempts = _Tag_Ram.Centrale.TestConnessioneIP.Tentativi.ToString();
            // The DDNS protocol value is turned into a string first and then mapped to display
            // text by DecodificaTestoServizioDNS.
            _DDNSServiceProvider = myLib.general.DecodificaTestoServizioDNS(_Tag_Ram.Centrale.ServiziIP.ddns.proto.ToString());
            _DDNSDomain = _Tag_Ram.Centrale.ServiziIP.ddns.domain;
            _DDNSUsername = _Tag_Ram.Centrale.ServiziIP.ddns.user;
            _DDNSRefresh = _Tag_Ram.Centrale.ServiziIP.ddns.refresh.ToString() + " " + myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 500);

            // Entries 0 to 3 of DataOraEP_4 are read directly, so the array must hold at least
            // four elements. When ev_per_continuo is 1, the fixed text at entry 503 of table 30035
            // replaces the date. Otherwise ToLongDateString formats the date with the current
            // culture and drops the time of day.
            if (_Tag_Ram.Centrale.DataOraEP_4[0].ev_per_continuo == 1)
                _DTEV1 = myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 503);
            else
                _DTEV1 = _Tag_Ram.Centrale.DataOraEP_4[0].DataOraEP_4.ToLongDateString();

            if (_Tag_Ram.Centrale.DataOraEP_4[1].ev_per_continuo == 1)
                _DTEV2 = myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 503);
            else
                _DTEV2 = _Tag_Ram.Centrale.DataOraEP_4[1].DataOraEP_4.ToLongDateString();

            if (_Tag_Ram.Centrale.DataOraEP_4[2].ev_per_continuo == 1)
                _DTEV3 = myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 503);
            else
                _DTEV3 = _Tag_Ram.Centrale.DataOraEP_4[2].DataOraEP_4.ToLongDateString();

            if (_Tag_Ram.Centrale.DataOraEP_4[3].ev_per_continuo == 1)
                _DTEV4 = myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 503);
            else
                _DTEV4 = _Tag_Ram.Centrale.DataOraEP_4[3].DataOraEP_4.ToLongDateString();

            // Each period is the stored count followed by a unit chosen by ev_per_in_min of the
            // matching DataOraEP_4 entry: entry 501 when it is 1, entry 502 otherwise. For
            // example, a count of 15 with ev_per_in_min 1 gives "15 " plus string 501.
            _PERIODICO1 = _Tag_Ram.Centrale.t_ev_periodico_4[0].ToString() + " " + ((_Tag_Ram.Centrale.DataOraEP_4[0].ev_per_in_min == 1) ? myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 501) : myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 502));
            _PERIODICO2 = _Tag_Ram.Centrale.t_ev_periodico_4[1].ToString() + " " + ((_Tag_Ram.Centrale.DataOraEP_4[1].ev_per_in_min == 1) ? myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 501) : myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 502));
            _PERIODICO3 = _Tag_Ram.Centrale.t_ev_periodico_4[2].ToString() + " " + ((_Tag_Ram.Centrale.DataOraEP_4[2].ev_per_in_min == 1) ? myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 501) : myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 502));
            _PERIODICO4 = _Tag_Ram.Centrale.t_ev_periodico_4[3].ToString() + " " + ((_Tag_Ram.Centrale.DataOraEP_4[3].ev_per_in_min == 1) ? myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 501) : myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 502));


            // The single row is added here. The 44 arguments follow the column layout of the
            // caller's table, not the order in which the locals were computed.
            ds.Tables[0].Rows.Add(_Descrizione, _SerialNumber, _Opzioni, _OpzioniGNP, _IBusBaudRate, _IBusTSupervRete, _TSupervRadio, _RitardoBattScarica, _IPAddress, _Subnet, _DNS,
                _Gateway, _DHCP, _UPnP, _PortaComandi, _PortaCifr, _PortaPers, _NTPSel, _NTPServer, _NTPRefresh, _ModbusSel, _ModbusPort, _ModbusCode, _DDNSIPAddress, _DDNSPort, _DDNSDelay,
                _DDNSTestAttempts , _DDNSServiceProvider, _DDNSDomain, _DDNSUsername, _DDNSRefresh, _DTEV1, _PERIODICO1, _DTEV2, _PERIODICO2, _DTEV3, _PERIODICO3, _DTEV4, _PERIODICO4,
                _OpzioniCloud, _Sciv4, _Sciv2, _Sciv1, _Sciv3); 
        }

        /// <param name="ds">The dataset to fill. Must be already defined with the parameters table.</param>
        private void RiempiDatasetPartizioni(ref DataSet ds)
        {
            // The method writes one row of 10 values for each partition index from 0 up to
            // general.MAX_NUM_PARTIZIONI - 1, reading Descrizioni.aree and Aree at the same index.
            // Both arrays must therefore have at least that many entries.
            string _Descrizione = "";
            string _TUscita = "";
            string _TEntrataI = "";
            string _TEntrataP = "";
            string _TEntrataII = "";
            string _TRonda = "";
            string _Timer = "";
            string _AutoReset = "";
            string _SelfArm = "";
            string _ResetTel = "";

            //Pulisco la tabella delle variabili prima di riempirla
            ds.Tables[0].Rows.Clear();

            // The table was cleared above, so after the loop it holds exactly MAX_NUM_PARTIZIONI
            // rows, in partition order.
            for (byte _Num = 0; _Num < general.MAX_NUM_PARTIZIONI; _Num++)
            {

                // The description text comes from the separate Descrizioni structure, while every
                // timing and option value comes from Aree.
                _Descrizione = _Tag_Ram.Descrizioni.aree[_Num].descrizione;

                // Bit 7 of a time byte selects the unit. When it is set, the bit is cleared with
                // SetBit and the remaining value is labelled with entry 101; otherwise the raw
                // value is labelled with entry 100. For example, 133 (128 + 5) gives "5" with
                // entry 101, and 30 gives "30" with entry 100.
                if (myLib.general.IsBitSet(_Tag_Ram.Aree[_Num].tempo_uscita, 7) == true)
                    _TUscita = myLib.general.SetBit(_Tag_Ram.Aree[_Num].tempo_uscita, 7, false) + " " + myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101); // Minuti
                else
                    _TUscita = _Tag_Ram.Aree[_Num].tempo_uscita + " " + myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100); // Secondi

                if (myLib.general.IsBitSet(_Tag_Ram.Aree[_Num].tempo_ingresso, 7) == true)
                    _TEntrataI = myLib.general.SetBit(_Tag_Ram.Aree[_Num].tempo_ingresso, 7, false) + " " + myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101); // Minuti
                else
                    _TEntrataI = _Tag_Ram.Aree[_Num].tempo_ingresso + " " + myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100); // Secondi

                // The warning time has no unit bit: its raw value is always labelled with entry
                // 101.
                _TEntrataP = _Tag_Ram.Aree[_Num].tempo_preavviso + " " + myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101); // Minuti

                // The second entry time uses the same bit-7 unit rule as the exit and first entry
                // times.
                if (myLib.general.IsBitSet(_Tag_Ram.Aree[_Num].tempo_ingresso2, 7) == true)
                    _TEntrataII = myLib.general.SetBit(_Tag_Ram.Aree[_Num].tempo_ingresso2, 7, false) + " " + myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101); // Minuti
                else
                    _TEntrataII = _Tag_Ram.Aree[_Num].tempo_ingresso2 + " " + myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100); // Secondi

                // The patrol time is labelled with entry 101 unconditionally, with no bit-7 check.
                _TRonda = _Tag_Ram.Aree[_Num].tempo_ronda + " " + myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101); // Minuti

                // The timer value goes through the form's Decodifica with the "TIMER" key, not
                // through a string-table lookup.
                _Timer = Decodifica("TIMER", Convert.ToString(_Tag_Ram.Aree[_Num].timer));
                // The three option flags are written with Convert.ToString, so they appear in the
                // default text form of their stored type.
                _AutoReset = Convert.ToString(_Tag_Ram.Aree[_Num].opzioni.autoreset);
                _SelfArm = Convert.ToString(_Tag_Ram.Aree[_Num].opzioni.self_arm);
                _ResetTel = Convert.ToString(_Tag_Ram.Aree[_Num].opzioni.reset_tel);

                // Ten values are added in the column order of the partitions table; a changed
                // column layout requires this argument list to change with it.
                ds.Tables[0].Rows.Add(_Descrizione, _TUscita, _TEntrataI, _TEntrataP, _TEntrataII, _TRonda, _Timer, _AutoReset, _SelfArm, _ResetTel);
            }
        }


    }
}
