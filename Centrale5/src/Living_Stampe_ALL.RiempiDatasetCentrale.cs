/*
 * Builds the rows of printable reports from the panel memory image held in _Tag_Ram, with one
 * method for each section: e-mail notifications, panel-wide settings and partitions. Each method
 * clears the first table of the DataSet it receives and then adds rows to it. Rows.Add matches
 * values to columns by position, so the argument order must follow the column layout the caller
 * gave that table. Labels and units come from myLib.StringheFunct.CercaStringa, which looks up the
 * shared string tables in _DatiGlobali.StringheGlobali by table number and index. Bit masks are
 * flattened into digit strings with one character per tested bit. Because each method clears the
 * table first, calling one again replaces its rows rather than appending to them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using myLib;
using globaldef;
  

namespace Centrale5
{
    public partial class Living_Stampe_ALL : Form
    {

        /// <summary>
        /// This holds the global string tables that every label lookup on this form reads.
        /// </summary>
        /// <summary>
        /// This is passed on only to the event description coding.
        /// </summary>
        /// <summary>
        /// This is the panel memory image that all three fill methods read from.
        /// </summary>

        private void RiempiDatasetPrimeLan(ref DataSet ds)
        {
            // Writes one header row holding only the mail server settings, then one row for each
            // selected entry of EMailA, then one for each selected entry of EMailR. Every row
            // repeats the same server settings, so each row of the table can be printed on its
            // own.
            int GruppoEvento;
            string Smtp;
            string Mittente;
            string IndirizzoSmtp;
            string Porta;
            // These two start as empty strings because the TLS and authentication chains below
            // have no final else. When no branch matches, the header row gets "" rather than an
            // unassigned variable, which the compiler would reject.
            string TipoConnessione = "";
            string Autenticazione = "";
            string Timeout;
            string UtenteSmtp;
            string TipoEvento;
            string Descrizione;
            string TipoIndirizzo;
            string Indirizzo;
            string Messaggio;
            string File;
            // LSX and USX are filled by reference by general.DeterminaLUBound for each event
            // group. LSX is subtracted from the event ID to get the index passed to
            // CodificaDescrizioneEventi.
            short LSX = 0;
            short USX = 0;
           

              
            // Clearing first keeps rows from an earlier call from staying in front of the new
            // ones.
            ds.Tables[0].Rows.Clear();

            Smtp = _Tag_Ram.SmartLan.ObjectEmailMessage;
            Mittente = _Tag_Ram.SmartLan.MailSender;
            IndirizzoSmtp = _Tag_Ram.SmartLan.MailServerAddress;
            Porta = _Tag_Ram.SmartLan.MailServerPort;
            // Only three of the four on/off combinations are mapped, to labels 155, 156 and 157 of
            // table 9420. TLSSSL "off" with STARTTLS "on", or any value other than "on" or "off",
            // matches no branch and leaves TipoConnessione unchanged.
            if (_Tag_Ram.SmartLan.MailTLSSSL == "off" && _Tag_Ram.SmartLan.MailSTARTTLS == "off")
            {
                TipoConnessione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 155, true);
            }
            else if (_Tag_Ram.SmartLan.MailTLSSSL == "on" && _Tag_Ram.SmartLan.MailSTARTTLS == "on")
            {
                TipoConnessione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 156, true);
            }
            else if (_Tag_Ram.SmartLan.MailTLSSSL == "on" && _Tag_Ram.SmartLan.MailSTARTTLS == "off")
            {
                TipoConnessione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 157, true);
            }
            // MailChkAuth is compared with four exact, case-sensitive strings that map to labels
            // 151 to 154. Any other value, including "ON", leaves Autenticazione as it was.
            if (_Tag_Ram.SmartLan.MailChkAuth == "off")
            {
                Autenticazione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 151, true);
            }
            else if (_Tag_Ram.SmartLan.MailChkAuth == "on")
            {
                Autenticazione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 152, true);
            }
            else if (_Tag_Ram.SmartLan.MailChkAuth == "plain")
            {
                Autenticazione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 153, true);
            }
            else if (_Tag_Ram.SmartLan.MailChkAuth == "login")
            {
                Autenticazione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 154, true);
            }
            // MailTimeout is printed as a bare number. Unlike the delay fields of the panel
            // report, no unit label is appended.
            Timeout = _Tag_Ram.SmartLan.MailTimeout.ToString();
            UtenteSmtp = _Tag_Ram.SmartLan.MailServerNomeUtente;


            // The header row carries empty strings in the six event columns, so only the server
            // settings show in it.
            TipoEvento = "";
            Descrizione = "";
            TipoIndirizzo = "";
            Indirizzo = "";
            Messaggio = "";
            File = "";
            // Fourteen values go in, in column order: eight server columns followed by event type,
            // description, address type, address, message body and attachment.
            ds.Tables[0].Rows.Add(Smtp, Mittente, IndirizzoSmtp, Porta, TipoConnessione, Autenticazione, Timeout, UtenteSmtp
                                    , TipoEvento, Descrizione, TipoIndirizzo, Indirizzo, Messaggio, File);

            // Runs over every slot of the EMailA array. Unselected slots are skipped, and selected
            // ones still need the content check further down before they get a row.
            for (int i = 0; i < _Tag_Ram.SmartLan.EMailA.Length; i++) 
            { 
                // Sel is the first filter. A slot with Sel false never produces a row, whatever it
                // contains.
                if (_Tag_Ram.SmartLan.EMailA[i].Sel == true)
                {
                    // The server columns are rebuilt from the same SmartLan fields as the header,
                    // so each event row carries identical server values.
                    Smtp = _Tag_Ram.SmartLan.ObjectEmailMessage;
                    Mittente = _Tag_Ram.SmartLan.MailSender;
                    IndirizzoSmtp = _Tag_Ram.SmartLan.MailServerAddress;
                    Porta = _Tag_Ram.SmartLan.MailServerPort;
                    if (_Tag_Ram.SmartLan.MailTLSSSL == "off" && _Tag_Ram.SmartLan.MailSTARTTLS == "off")
                    {
                        TipoConnessione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 155, true);
                    }
                    else if (_Tag_Ram.SmartLan.MailTLSSSL == "on" && _Tag_Ram.SmartLan.MailSTARTTLS == "on")
                    {
                        TipoConnessione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 156, true);
                    }
                    else if (_Tag_Ram.SmartLan.MailTLSSSL == "on" && _Tag_Ram.SmartLan.MailSTARTTLS == "off")
                    {
                        TipoConnessione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 157, true);
                    }
                    if (_Tag_Ram.SmartLan.MailChkAuth == "off")
                    {
                        Autenticazione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 151, true);
                    }
                    else if (_Tag_Ram.SmartLan.MailChkAuth == "on")
                    {
                        Autenticazione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 152, true);
                    }
                    else if (_Tag_Ram.SmartLan.MailChkAuth == "plain")
                    {
                        Autenticazione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 153, true);
                    }
                    else if (_Tag_Ram.SmartLan.MailChkAuth == "login")
                    {
                        Autenticazione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 154, true);
                    }
                    Timeout = _Tag_Ram.SmartLan.MailTimeout.ToString();
                    UtenteSmtp = _Tag_Ram.SmartLan.MailServerNomeUtente;


                    // The event ID is mapped to a group number, which selects both the label for
                    // the event type and the range used to turn the ID into a description index.
                    GruppoEvento = general.DeterminaGruppoEvento(_Tag_Ram.SmartLan.EMailA[i].ID);
                    // The group numbered IDX_TEST_PERIODICI + 1 takes its label from index 0 of
                    // table 9469 instead of the per-group table below.
                    if (GruppoEvento == general.IDX_TEST_PERIODICI + 1)
                    {
                        TipoEvento = myLib.StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true);
                    }
                    else
                    {
                        // For every other group the label sits at index 100 + group in table 9864.
                        // For example, group 3 reads index 103. DeterminaGruppoEvento is called
                        // again here with the same ID rather than reusing GruppoEvento.
                        TipoEvento = myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali
                            , 100 + general.DeterminaGruppoEvento(_Tag_Ram.SmartLan.EMailA[i].ID), true);
                    }
                    // Must run before the next line, because the description index is computed
                    // from the LSX this call writes.
                    general.DeterminaLUBound(GruppoEvento, ref LSX, ref USX);
                    // The ID is turned into a zero-based position inside its group: ID - LSX - 1.
                    // For example, with LSX 20 an ID of 25 gives index 4.
                    Descrizione = general.CodificaDescrizioneEventi(_Tag_Ram, _Cliente, _DatiGlobali, GruppoEvento, _Tag_Ram.SmartLan.EMailA[i].ID - LSX - 1);

                    // Label 112 of table 9420 marks every row from EMailA. The EMailR loop uses
                    // 113 in the same column, so the two lists can be told apart in the report.
                    TipoIndirizzo = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 112, true);
                    // The raw Address value of the slot is passed through general.CodificaAddress
                    // together with the memory image before it is printed.
                    Indirizzo = general.CodificaAddress(_Tag_Ram, _Tag_Ram.SmartLan.EMailA[i].Address);

                    Messaggio = _Tag_Ram.SmartLan.EMailA[i].Body;
                    File = _Tag_Ram.SmartLan.EMailA[i].Attachment;

                    // A selected slot is printed only if at least one of description, address,
                    // body or attachment has non-blank text after trimming. A slot where all four
                    // are blank or whitespace gives no row.
                    if (!(Descrizione.Trim() == "" && Indirizzo.Trim() == "" && Messaggio.Trim() == "" && File.Trim() == ""))
                    {
                        // The event column joins the group, padded to two digits, with its label.
                        // Group 5 gives "05-" followed by the label, and group 12 gives "12-"
                        // followed by the label.
                        ds.Tables[0].Rows.Add(Smtp, Mittente, IndirizzoSmtp, Porta, TipoConnessione, Autenticazione, Timeout, UtenteSmtp
                                                , GruppoEvento.ToString("00") + "-" + TipoEvento, Descrizione, TipoIndirizzo, Indirizzo, Messaggio, File);
                    }

                }

            }
            // Repeats the EMailA pass for the EMailR list. Only the event-type table (9830 instead
            // of 9864) and the address-type label (113 instead of 112) differ, and these rows
            // always come after all EMailA rows.
            for (int i = 0; i < _Tag_Ram.SmartLan.EMailR.Length; i++)
            {
                if (_Tag_Ram.SmartLan.EMailR[i].Sel == true)
                {
                    Smtp = _Tag_Ram.SmartLan.ObjectEmailMessage;
                    Mittente = _Tag_Ram.SmartLan.MailSender;
                    IndirizzoSmtp = _Tag_Ram.SmartLan.MailServerAddress;
                    Porta = _Tag_Ram.SmartLan.MailServerPort;
                    if (_Tag_Ram.SmartLan.MailTLSSSL == "off" && _Tag_Ram.SmartLan.MailSTARTTLS == "off")
                    {
                        TipoConnessione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 155, true);
                    }
                    else if (_Tag_Ram.SmartLan.MailTLSSSL == "on" && _Tag_Ram.SmartLan.MailSTARTTLS == "on")
                    {
                        TipoConnessione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 156, true);
                    }
                    else if (_Tag_Ram.SmartLan.MailTLSSSL == "on" && _Tag_Ram.SmartLan.MailSTARTTLS == "off")
                    {
                        TipoConnessione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 157, true);
                    }
                    if (_Tag_Ram.SmartLan.MailChkAuth == "off")
                    {
                        Autenticazione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 151, true);
                    }
                    else if (_Tag_Ram.SmartLan.MailChkAuth == "on")
                    {
                        Autenticazione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 152, true);
                    }
                    else if (_Tag_Ram.SmartLan.MailChkAuth == "plain")
                    {
                        Autenticazione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 153, true);
                    }
                    else if (_Tag_Ram.SmartLan.MailChkAuth == "login")
                    {
                        Autenticazione = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 154, true);
                    }
                    Timeout = _Tag_Ram.SmartLan.MailTimeout.ToString();
                    UtenteSmtp = _Tag_Ram.SmartLan.MailServerNomeUtente;


                    GruppoEvento = general.DeterminaGruppoEvento(_Tag_Ram.SmartLan.EMailR[i].ID);
                    if (GruppoEvento == general.IDX_TEST_PERIODICI + 1)
                    {
                        TipoEvento = myLib.StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true);
                    }
                    else
                    {
                        // Same index rule as the EMailA loop, 100 + group, but read from table
                        // 9830.
                        TipoEvento = myLib.StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali
                            , 100 + general.DeterminaGruppoEvento(_Tag_Ram.SmartLan.EMailR[i].ID), true);
                    }
                    general.DeterminaLUBound(GruppoEvento, ref LSX, ref USX);
                    Descrizione = general.CodificaDescrizioneEventi(_Tag_Ram, _Cliente, _DatiGlobali, GruppoEvento, _Tag_Ram.SmartLan.EMailR[i].ID - LSX - 1);

                    // Label 113 tags the address type of every EMailR row.
                    TipoIndirizzo = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 113, true);
                    Indirizzo = general.CodificaAddress(_Tag_Ram, _Tag_Ram.SmartLan.EMailR[i].Address);

                    Messaggio = _Tag_Ram.SmartLan.EMailR[i].Body;
                    File = _Tag_Ram.SmartLan.EMailR[i].Attachment;

                    // Same rule as for EMailA: a selected slot with all four content fields blank
                    // adds nothing.
                    if (!(Descrizione.Trim() == "" && Indirizzo.Trim() == "" && Messaggio.Trim() == "" && File.Trim() == ""))
                    {
                        ds.Tables[0].Rows.Add(Smtp, Mittente, IndirizzoSmtp, Porta, TipoConnessione, Autenticazione, Timeout, UtenteSmtp
                                                , GruppoEvento.ToString("00") + "-" + TipoEvento, Descrizione, TipoIndirizzo, Indirizzo, Messaggio, File);
                    }

                }

            }
        }

        /// <summary>
        /// Collects the panel-wide configuration from _Tag_Ram.Centrale and its network services
        /// into exactly one row of 44 columns, written by the single Rows.Add at the end.
        /// </summary>
        private void RiempiDatasetCentrale(ref DataSet ds)
        {
            string Descrizione;
            string Versione;
            string Rifiuti;
            string BaudRate = "";
            string RitardoRetePrincipale;
            string RitardoSupervisioneRadio;
            string RitardoBatteria;
            string NonPronto;
            string IndirizzoIP;
            string Subnet;
            string Server_dns;
            string Gateway;
            string DHCP;
            string UPNP;
            string PortaCom;
            string PortaSSL;
            string PortaWEB;
            string NTP;
            string NTP_Server;
            string NTP_Time;
            string ModBus;
            string ModBus_Codice;
            string ModBus_Porta;
            string IP_TEST;
            string IP_TEST_Porta;
            string IP_TEST_Attesa;
            string IP_TEST_Tentativi;
            string DDNS_Server;
            string DDNS_Servizio;
            string DDNS_Utente;
            string DDNS_Refresh;
            string DataEvContinuo;
            string DataTimerEvContinuo;
            string DataEvDiretto;
            string DataTimerEvDiretto;
            string DataEvReport;
            string DataTimerEvReport;
            string DataEvPeriodico;
            string DataTimerEvPeriodico;
            string CloudOpt;
            string Opt_StopMemoria;
            string Opt_Reset;
            string Opt_SpegniSirene;
            string Opt_StopSegreteria;

            // The table gets exactly one row per call, because it is cleared here and added to
            // once.
            ds.Tables[0].Rows.Clear();

            Descrizione = _Tag_Ram.Centrale.Descrizione;
            // The Versione column receives the panel's SerialNumber field as it is stored.
            Versione = _Tag_Ram.Centrale.SerialNumber;
            // Rifiuti becomes a 19-character string, one character for each Opzioni bit tested
            // below, in this order: 7, 13, 15, 18, 20, 21, 22, 28, 32, 33, 35, 36, 37, 39, 44, 47,
            // 50, 53, 58. "2" means set and "1" means clear. For example, with only bits 7 and 58
            // set the result is "2", then seventeen "1", then "2". Inserting or reordering a test
            // shifts every later character.
            Rifiuti = "";
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 7))
            {
                case true: Rifiuti = Rifiuti + "2"; break;
                default: Rifiuti = Rifiuti + "1"; break;
            }
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 13))
            {
                case true: Rifiuti = Rifiuti + "2"; break;
                default: Rifiuti = Rifiuti + "1"; break;
            }
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 15))
            {
                case true: Rifiuti = Rifiuti + "2"; break;
                default: Rifiuti = Rifiuti + "1"; break;
            }
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 18))
            {
                case true: Rifiuti = Rifiuti + "2"; break;
                default: Rifiuti = Rifiuti + "1"; break;
            }
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 20))
            {
                case true: Rifiuti = Rifiuti + "2"; break;
                default: Rifiuti = Rifiuti + "1"; break;
            }
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 21))
            {
                case true: Rifiuti = Rifiuti + "2"; break;
                default: Rifiuti = Rifiuti + "1"; break;
            }
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 22))
            {
                case true: Rifiuti = Rifiuti + "2"; break;
                default: Rifiuti = Rifiuti + "1"; break;
            }
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 28))
            {
                case true: Rifiuti = Rifiuti + "2"; break;
                default: Rifiuti = Rifiuti + "1"; break;
            }
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 32))
            {
                case true: Rifiuti = Rifiuti + "2"; break;
                default: Rifiuti = Rifiuti + "1"; break;
            }
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 33))
            {
                case true: Rifiuti = Rifiuti + "2"; break;
                default: Rifiuti = Rifiuti + "1"; break;
            }
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 35))
            {
                case true: Rifiuti = Rifiuti + "2"; break;
                default: Rifiuti = Rifiuti + "1"; break;
            }
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 36))
            {
                case true: Rifiuti = Rifiuti + "2"; break;
                default: Rifiuti = Rifiuti + "1"; break;
            }
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 37))
            {
                case true: Rifiuti = Rifiuti + "2"; break;
                default: Rifiuti = Rifiuti + "1"; break;
            }
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 39))
            {
                case true: Rifiuti = Rifiuti + "2"; break;
                default: Rifiuti = Rifiuti + "1"; break;
            }
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 44))
            {
                case true: Rifiuti = Rifiuti + "2"; break;
                default: Rifiuti = Rifiuti + "1"; break;
            }
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 47))
            {
                case true: Rifiuti = Rifiuti + "2"; break;
                default: Rifiuti = Rifiuti + "1"; break;
            }
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 50))
            {
                case true: Rifiuti = Rifiuti + "2"; break;
                default: Rifiuti = Rifiuti + "1"; break;
            }
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 53))
            {
                case true: Rifiuti = Rifiuti + "2"; break;
                default: Rifiuti = Rifiuti + "1"; break;
            }
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 58))
            {
                case true: Rifiuti = Rifiuti + "2"; break;
                default: Rifiuti = Rifiuti + "1"; break;
            }

            // Cloud
            // Opzioni attive 2 - disattive 1
            CloudOpt = "";
            // OpzioniCloud is tested with IsBitSet rather than IsBitSet64, and only bits 0 and 1,
            // which gives a two-character string.
            switch (myLib.general.IsBitSet(_Tag_Ram.Centrale.OpzioniCloud, 0))
            {
                case true: CloudOpt = CloudOpt + "2"; break;
                default: CloudOpt = CloudOpt + "1"; break;
            }
            switch (myLib.general.IsBitSet(_Tag_Ram.Centrale.OpzioniCloud, 1))
            {
                case true: CloudOpt = CloudOpt + "2"; break;
                default: CloudOpt = CloudOpt + "1"; break;
            }

            // Menu Utente
            // Opzioni attive 1 - disattive 0
            switch(_Tag_Ram.Centrale.Menu_Utente.opt_all_stop_sirene)
	        {
                // Only the exact value 1 counts as enabled. Any other stored number, including 2
                // or 255, prints as "0". The same rule holds for the three switches that follow.
                case 1: Opt_SpegniSirene = "1"; break;
                default: Opt_SpegniSirene = "0";break;
	        }
            switch (_Tag_Ram.Centrale.Menu_Utente.opt_all_disinserimento)
            {
                case 1: Opt_Reset = "1"; break;
                default: Opt_Reset = "0"; break;
            }
            switch (_Tag_Ram.Centrale.Menu_Utente.opt_all_stop_telefonate)
            {
                case 1: Opt_StopSegreteria = "1"; break;
                default: Opt_StopSegreteria = "0"; break;
            }
            switch (_Tag_Ram.Centrale.Menu_Utente.opt_all_cancella_memorie)
            {
                case 1: Opt_StopMemoria = "1"; break;
                default: Opt_StopMemoria = "0"; break;
            }

            // BaudRate
            switch (_Tag_Ram.Centrale.ibus_baudrate)
            {
                // The three baud rate codes map to labels 103, 102 and 101 of table 9347 in
                // reverse order. A code outside 0 to 2 leaves BaudRate as "".
                case 0: BaudRate = myLib.StringheFunct.CercaStringa(9347, _DatiGlobali.StringheGlobali, 103, true); break;
                case 1: BaudRate = myLib.StringheFunct.CercaStringa(9347, _DatiGlobali.StringheGlobali, 102, true); break;
                case 2: BaudRate = myLib.StringheFunct.CercaStringa(9347, _DatiGlobali.StringheGlobali, 101, true); break;
            }

            // The three delays share the unit label at index 106 of table 9340, appended after a
            // space to the stored number. They are computed here in a different order from the one
            // in which they are written to the row.
            RitardoRetePrincipale = _Tag_Ram.Centrale.ritardo_rete_OFF.ToString() + " " + myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 106, true);
            RitardoBatteria = _Tag_Ram.Centrale.ritardo_batt_bassa.ToString() + " " + myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 106, true);
            RitardoSupervisioneRadio = _Tag_Ram.Centrale.t_superv_viaradio.ToString() + " " + myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 106, true);

            // NonPronto
            NonPronto = "";
            // NonPronto becomes a 27-character string. The first 19 characters come from
            // guasti_non_pronto bits 0 to 17 and then 19, and the last 8 from Opzioni bits 38, 23,
            // 24, 25, 26, 27, 51 and 56, in that order, with "2" for set and "1" for clear.
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.guasti_non_pronto, 0))
            {
                case true: NonPronto = NonPronto + "2"; break;
                default: NonPronto = NonPronto + "1"; break;
            }
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.guasti_non_pronto, 1))
            {
                case true: NonPronto = NonPronto + "2"; break;
                default: NonPronto = NonPronto + "1"; break;
            }
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.guasti_non_pronto, 2))
            {
                case true: NonPronto = NonPronto + "2"; break;
                default: NonPronto = NonPronto + "1"; break;
            }
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.guasti_non_pronto, 3))
            {
                case true: NonPronto = NonPronto + "2"; break;
                default: NonPronto = NonPronto + "1"; break;
            }
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.guasti_non_pronto, 4))
            {
                case true: NonPronto = NonPronto + "2"; break;
                default: NonPronto = NonPronto + "1"; break;
            }
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.guasti_non_pronto, 5))
            {
                case true: NonPronto = NonPronto + "2"; break;
                default: NonPronto = NonPronto + "1"; break;
            }
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.guasti_non_pronto, 6))
            {
                case true: NonPronto = NonPronto + "2"; break;
                default: NonPronto = NonPronto + "1"; break;
            }
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.guasti_non_pronto, 7))
            {
                case true: NonPronto = NonPronto + "2"; break;
                default: NonPronto = NonPronto + "1"; break;
            }
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.guasti_non_pronto, 8))
            {
                case true: NonPronto = NonPronto + "2"; break;
                default: NonPronto = NonPronto + "1"; break;
            }
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.guasti_non_pronto, 9))
            {
                case true: NonPronto = NonPronto + "2"; break;
                default: NonPronto = NonPronto + "1"; break;
            }
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.guasti_non_pronto, 10))
            {
                case true: NonPronto = NonPronto + "2"; break;
                default: NonPronto = NonPronto + "1"; break;
            }
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.guasti_non_pronto, 11))
            {
                case true: NonPronto = NonPronto + "2"; break;
                default: NonPronto = NonPronto + "1"; break;
            }
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.guasti_non_pronto, 12))
            {
                case true: NonPronto = NonPronto + "2"; break;
                default: NonPronto = NonPronto + "1"; break;
            }
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.guasti_non_pronto, 13))
            {
                case true: NonPronto = NonPronto + "2"; break;
                default: NonPronto = NonPronto + "1"; break;
            }
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.guasti_non_pronto, 14))
            {
                case true: NonPronto = NonPronto + "2"; break;
                default: NonPronto = NonPronto + "1"; break;
            }
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.guasti_non_pronto, 15))
            {
                case true: NonPronto = NonPronto + "2"; break;
                default: NonPronto = NonPronto + "1"; break;
            }
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.guasti_non_pronto, 16))
            {
                case true: NonPronto = NonPronto + "2"; break;
                default: NonPronto = NonPronto + "1"; break;
            }
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.guasti_non_pronto, 17))
            {
                case true: NonPronto = NonPronto + "2"; break;
                default: NonPronto = NonPronto + "1"; break;
            }
            // The sequence goes from bit 17 straight to bit 19, so bit 18 of guasti_non_pronto is
            // not part of the string.
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.guasti_non_pronto, 19))
            {
                case true: NonPronto = NonPronto + "2"; break;
                default: NonPronto = NonPronto + "1"; break;
            }
            // From here the characters come from the Opzioni mask rather than guasti_non_pronto,
            // so positions 20 to 27 of NonPronto describe panel options.
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 38))
            {
                case true: NonPronto = NonPronto + "2"; break;
                default: NonPronto = NonPronto + "1"; break;
            }
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 23))
            {
                case true: NonPronto = NonPronto + "2"; break;
                default: NonPronto = NonPronto + "1"; break;
            }
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 24))
            {
                case true: NonPronto = NonPronto + "2"; break;
                default: NonPronto = NonPronto + "1"; break;
            }
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 25))
            {
                case true: NonPronto = NonPronto + "2"; break;
                default: NonPronto = NonPronto + "1"; break;
            }
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 26))
            {
                case true: NonPronto = NonPronto + "2"; break;
                default: NonPronto = NonPronto + "1"; break;
            }
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 27))
            {
                case true: NonPronto = NonPronto + "2"; break;
                default: NonPronto = NonPronto + "1"; break;
            }
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 51))
            {
                case true: NonPronto = NonPronto + "2"; break;
                default: NonPronto = NonPronto + "1"; break;
            }
            switch (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 56))
            {
                case true: NonPronto = NonPronto + "2"; break;
                default: NonPronto = NonPronto + "1"; break;
            }

            // Parametri Rete IP
            IndirizzoIP = general.DecodificaIndirizzoIP(_Tag_Ram.Centrale.ConnessioneIP.IPAddress);
            // The four addresses are each converted by general.DecodificaIndirizzoIP. In the row
            // they are written as IndirizzoIP, Subnet, Server_dns, Gateway, which differs from the
            // order in which they are computed here.
            Subnet = general.DecodificaIndirizzoIP(_Tag_Ram.Centrale.ConnessioneIP.Subnet_mask);
            Gateway = general.DecodificaIndirizzoIP(_Tag_Ram.Centrale.ConnessioneIP.gateway);
            Server_dns = general.DecodificaIndirizzoIP(_Tag_Ram.Centrale.ConnessioneIP.dns);
            // DHCP and UPNP are printed with the ToString of their stored type, whereas NTP and
            // ModBus below are reduced to "1" or "0" from their Sel flag.
            DHCP = _Tag_Ram.Centrale.ConnessioneIP.dhcp.ToString();
            UPNP = _Tag_Ram.Centrale.ServiziIP.upnp.enabled.ToString();
            PortaCom = _Tag_Ram.Centrale.ConnessioneIP.com_port.ToString();
            PortaSSL = _Tag_Ram.Centrale.ConnessioneIP.ssl_port.ToString();
            PortaWEB = _Tag_Ram.Centrale.ConnessioneIP.web_port.ToString();

            // Servizi Rete IP
            NTP = _Tag_Ram.Centrale.ServiziIP.ntp.Sel == true ? "1" : "0";
            NTP_Server = _Tag_Ram.Centrale.ServiziIP.ntp.server;
            // The NTP and DDNS refresh values both use label 500 of table 30035 as their unit.
            NTP_Time = _Tag_Ram.Centrale.ServiziIP.ntp.refresh.ToString() + " " + myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 500, true);
            
            ModBus = _Tag_Ram.Centrale.ServiziIP.modbus.Sel == true ? "1" : "0"; 
            ModBus_Codice = _Tag_Ram.Centrale.ServiziIP.modbus.code.ToString();
                                                                        
            try
            {
                // Only reading the port is guarded. If it throws, the column gets 502, the
                // registered Modbus TCP port, in place of the stored value.
                ModBus_Porta = _Tag_Ram.Centrale.ServiziIP.modbus.port.ToString();
            }
            catch (Exception ex)
            {
                // The exception is caught and discarded, so the report shows no sign that the
                // default was used.
                ModBus_Porta = "502"; /* potrebbe non essere inizializzato il valore in centrale */
            }

            // The test address is printed as a stored string, unlike the panel addresses above,
            // which pass through DecodificaIndirizzoIP.
            IP_TEST = _Tag_Ram.Centrale.TestConnessioneIP.IPAddress;
            IP_TEST_Porta = _Tag_Ram.Centrale.TestConnessioneIP.Porta.ToString();
            IP_TEST_Attesa = _Tag_Ram.Centrale.TestConnessioneIP.Intervallo.ToString();
            IP_TEST_Tentativi = _Tag_Ram.Centrale.TestConnessioneIP.Tentativi.ToString();

            // The DDNS protocol value is converted to text and then to a display name by
            // myLib.general.DecodificaTestoServizioDNS. Domain and user are printed as stored.
            DDNS_Servizio = myLib.general.DecodificaTestoServizioDNS(_Tag_Ram.Centrale.ServiziIP.ddns.proto.ToString());
            DDNS_Server = _Tag_Ram.Centrale.ServiziIP.ddns.domain;
            DDNS_Utente = _Tag_Ram.Centrale.ServiziIP.ddns.user;
            DDNS_Refresh = _Tag_Ram.Centrale.ServiziIP.ddns.refresh.ToString() + " " + myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 500, true);

            // DataOraEP_4 must have at least four entries. Index 0 fills the continuous column, 1
            // the direct one, 2 the report one and 3 the periodic one. When ev_per_continuo is 1,
            // the date is replaced by label 503 of table 30035.
            if (_Tag_Ram.Centrale.DataOraEP_4[0].ev_per_continuo == 1)
            {

                DataEvContinuo = myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 503, true);
            }
            else
            {
                // ToLongDateString formats with the current thread culture, so the same date
                // prints differently on machines with different regional settings.
                DataEvContinuo = _Tag_Ram.Centrale.DataOraEP_4[0].DataOraEP_4.ToLongDateString();
            }
            if (_Tag_Ram.Centrale.DataOraEP_4[1].ev_per_continuo == 1)
            {
                DataEvDiretto = myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 503, true);
            }
            else
            {
                DataEvDiretto = _Tag_Ram.Centrale.DataOraEP_4[1].DataOraEP_4.ToLongDateString();
            }
            if (_Tag_Ram.Centrale.DataOraEP_4[2].ev_per_continuo == 1)
            {
                DataEvReport = myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 503, true);
            }
            else
            {
                DataEvReport = _Tag_Ram.Centrale.DataOraEP_4[2].DataOraEP_4.ToLongDateString();
            }
            if (_Tag_Ram.Centrale.DataOraEP_4[3].ev_per_continuo == 1)
            {
                DataEvPeriodico = myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 503, true);
            }
            else
            {
                DataEvPeriodico = _Tag_Ram.Centrale.DataOraEP_4[3].DataOraEP_4.ToLongDateString();
            }
            // Each timer is the stored count from t_ev_periodico_4, followed by label 501 when
            // ev_per_in_min of the matching DataOraEP_4 entry is 1 and label 502 otherwise. For
            // example, 15 with the flag at 1 prints "15" followed by label 501.
            DataTimerEvContinuo = _Tag_Ram.Centrale.t_ev_periodico_4[0].ToString() + " "
                + (_Tag_Ram.Centrale.DataOraEP_4[0].ev_per_in_min == 1 ? myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 501, true)
                    : myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 502, true));
            DataTimerEvDiretto = _Tag_Ram.Centrale.t_ev_periodico_4[1].ToString() + " "
                + (_Tag_Ram.Centrale.DataOraEP_4[1].ev_per_in_min == 1 ? myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 501, true)
                    : myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 502, true));
            DataTimerEvReport = _Tag_Ram.Centrale.t_ev_periodico_4[2].ToString() + " "
                + (_Tag_Ram.Centrale.DataOraEP_4[2].ev_per_in_min == 1 ? myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 501, true)
                    : myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 502, true));
            DataTimerEvPeriodico = _Tag_Ram.Centrale.t_ev_periodico_4[3].ToString() + " "
                + (_Tag_Ram.Centrale.DataOraEP_4[3].ev_per_in_min == 1 ? myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 501, true)
                    : myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 502, true));

            // 44 values in column order. Some differ from the order in which they were computed:
            // RitardoSupervisioneRadio comes before RitardoBatteria, Server_dns before Gateway,
            // and ModBus_Porta before ModBus_Codice. The four menu options come last, in the order
            // StopMemoria, Reset, SpegniSirene, StopSegreteria.
            ds.Tables[0].Rows.Add(Descrizione, Versione, Rifiuti, NonPronto, BaudRate, RitardoRetePrincipale, RitardoSupervisioneRadio, RitardoBatteria, IndirizzoIP, Subnet, Server_dns, Gateway, DHCP, UPNP, PortaCom, PortaSSL, PortaWEB
                                                , NTP, NTP_Server, NTP_Time, ModBus, ModBus_Porta, ModBus_Codice, IP_TEST, IP_TEST_Porta, IP_TEST_Attesa, IP_TEST_Tentativi, DDNS_Servizio, DDNS_Server, DDNS_Utente, DDNS_Refresh
                                                , DataEvContinuo, DataTimerEvContinuo, DataEvDiretto, DataTimerEvDiretto, DataEvReport, DataTimerEvReport, DataEvPeriodico, DataTimerEvPeriodico, CloudOpt
                                                , Opt_StopMemoria, Opt_Reset, Opt_SpegniSirene, Opt_StopSegreteria
                                                );
        }


        /// <summary>
        /// Adds one row for each partition index from 0 up to general.MAX_NUM_PARTIZIONI - 1, with
        /// its description, four times, the round time, the decoded timer and three option flags.
        /// </summary>
        private void RiempiDatasetPartizioni(ref DataSet ds)
        {
            string Descrizione;
            string TempoEntrata1;
            string TempoEntrata2;
            string TempoUscita;
            string TempoPreavviso;
            string TempoRonda;
            string Timer;
            string Opzioni1;
            string Opzioni2;
            string Opzioni3;


            // Cleared first, so after the call the table holds exactly MAX_NUM_PARTIZIONI rows.
            ds.Tables[0].Rows.Clear();
            // Every index gets a row, used or not, so both _Tag_Ram.Aree and
            // _Tag_Ram.Descrizioni.aree must have at least MAX_NUM_PARTIZIONI entries.
            for (byte i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
            {
                Descrizione = _Tag_Ram.Descrizioni.aree[i].descrizione;

                // Bit 7 of the stored byte selects the unit. When it is set, the bit is removed
                // before printing and label 101 of table 9307 is used. When it is clear, the value
                // is printed as it is with label 100. Both entry times follow the same rule.
                if (myLib.general.IsBitSet(_Tag_Ram.Aree[i].tempo_uscita, (byte)7))
                {
                    // For example, a stored 138 has bit 7 set and prints as 10 with label 101,
                    // while a stored 30 prints as 30 with label 100.
                    TempoUscita = Convert.ToString(myLib.general.SetBit(_Tag_Ram.Aree[i].tempo_uscita, (byte)7, false))
                        + " " + myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101, true);
                }
                else
                {
                    TempoUscita = Convert.ToString(_Tag_Ram.Aree[i].tempo_uscita)
                        + " " + myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100, true);
                }

                if (myLib.general.IsBitSet(_Tag_Ram.Aree[i].tempo_ingresso, 7))
                {
                    TempoEntrata1 = Convert.ToString(myLib.general.SetBit(_Tag_Ram.Aree[i].tempo_ingresso, 7, false))
                        + " " + myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101, true);
                }
                else
                {
                    TempoEntrata1 = Convert.ToString(_Tag_Ram.Aree[i].tempo_ingresso)
                        + " " + myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100, true);
                }

                // The warning time has no bit 7 test. It is printed as stored and always with
                // label 101, so a stored 138 prints as 138.
                TempoPreavviso = Convert.ToString(_Tag_Ram.Aree[i].tempo_preavviso)
                    + " " + myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101, true);

                if (myLib.general.IsBitSet(_Tag_Ram.Aree[i].tempo_ingresso2, 7))
                {
                    TempoEntrata2 = Convert.ToString(myLib.general.SetBit(_Tag_Ram.Aree[i].tempo_ingresso2, 7, false))
                        + " " + myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101, true);
                }
                else
                {
                    TempoEntrata2 = Convert.ToString(_Tag_Ram.Aree[i].tempo_ingresso2)
                        + " " + myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100, true);
                }

                // The round time is handled like the warning time: raw value and label 101, with
                // no bit 7 test.
                TempoRonda = Convert.ToString(_Tag_Ram.Aree[i].tempo_ronda) + " " + myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101, true);
                // The timer value is converted to text and passed to Decodifica under the key
                // "TIMER", and whatever that returns is printed.
                Timer = Decodifica("TIMER", Convert.ToString(_Tag_Ram.Aree[i].timer));
                // The three option fields are printed with Convert.ToString of their stored
                // values, with no mapping to labels.
                Opzioni1 = Convert.ToString(_Tag_Ram.Aree[i].opzioni.autoreset);
                Opzioni2 = Convert.ToString(_Tag_Ram.Aree[i].opzioni.self_arm);
                Opzioni3 = Convert.ToString(_Tag_Ram.Aree[i].opzioni.reset_tel);
                // Ten values in column order. The exit time comes before the first entry time, and
                // the warning time sits between the two entry times, which is not the order in
                // which they are computed above.
                ds.Tables[0].Rows.Add(Descrizione, TempoUscita, TempoEntrata1, TempoPreavviso, TempoEntrata2, TempoRonda, Timer, Opzioni1, Opzioni2, Opzioni3);
            }


        }


    }
}
