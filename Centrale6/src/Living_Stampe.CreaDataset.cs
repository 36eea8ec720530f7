/*
 * Supplies the print form with report table layouts and with the text lookups its rows need.
 * CreaDataset adds one table to a DataSet, chosen by a report-type code, and defines its columns.
 * Fill routines such as RiempiDatasetlogo then clear and write rows into ds.Tables[0], so the
 * schema call must come first, on a DataSet that has no table yet. The helper methods turn raw
 * numbers read from the panel image in _Tag_Ram into display text or flags. Output numbers become
 * descriptions, event detail and terminal pairs become a zone test, and fog-device type codes
 * become model names from the global string table in _DatiGlobali. The log layout also depends on
 * the form's _mostratutto, _Category and _OrderBy fields at the moment it is built.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using myLib;

namespace Centrale6
    {
    public partial class Living_Stampe : System.Windows.Forms.Form
        {
        /// <summary>
        /// Turns an output number into its display text by testing ranges in a fixed order. 0 is
        /// the dash placeholder. The five numbers right after MAX_NUM_ZONE pick uscitefisse[0] to
        /// [4]. Numbers from MAX_NUM_TERMINALI_FISICI + 5 upward are read from sirene. Everything
        /// else is a logical output counted from 1. For example, MAX_NUM_TERMINALI_FISICI + 6 gives
        /// sirene[0], and 1 gives logici[0]. The fixed-output tests come before the siren test, so
        /// a number that matches both is read as a fixed output. Only the logical branch trims its
        /// text.
        /// </summary>
        private string DecodificaDescrizioneUscita(UInt16 Uscita)
            {
            // Any failure inside, such as an index outside one of the description arrays, ends in
            // an empty string rather than an exception reaching the caller.
            try
                {
                // Zero is handled first and shown as "-". Left to the last branch, it would index
                // logici[-1] and the catch would turn it into an empty string.
                if (Uscita == 0)
                    return "-";
                else if (Uscita == System.Convert.ToUInt16(general.MAX_NUM_ZONE + 1))
                    return _Tag_Ram.Descrizioni.uscitefisse[0].descrizione;
                else if (Uscita == System.Convert.ToUInt16(general.MAX_NUM_ZONE + 2))
                    return _Tag_Ram.Descrizioni.uscitefisse[1].descrizione;
                else if (Uscita == System.Convert.ToUInt16(general.MAX_NUM_ZONE + 3))
                    return _Tag_Ram.Descrizioni.uscitefisse[2].descrizione;
                else if (Uscita == System.Convert.ToUInt16(general.MAX_NUM_ZONE + 4))
                    return _Tag_Ram.Descrizioni.uscitefisse[3].descrizione;
                else if (Uscita == System.Convert.ToUInt16(general.MAX_NUM_ZONE + 5))
                    return _Tag_Ram.Descrizioni.uscitefisse[4].descrizione;
                else if (Uscita >= general.MAX_NUM_TERMINALI_FISICI + 5)
                    return _Tag_Ram.Descrizioni.sirene[Uscita - (general.MAX_NUM_TERMINALI_FISICI) - 5 - 1].descrizione;
                else
                    return _Tag_Ram.Descrizioni.logici[Uscita - 1].descrizione.Trim();
                }
            catch
                {
                return "";
                }
            }
        /// <summary>
        /// Decides from an event detail code and a terminal index whether the event refers to a
        /// zone. For the alarm, tamper and exclusion details the answer depends on the terminal's
        /// type. For the miscellaneous detail it depends only on firmware and index. Every other
        /// detail code returns true.
        /// </summary>
        public bool isZona(int dettaglio, int term)
            {
            if (dettaglio == general.IDX_ALLARME_ZONA || dettaglio == general.IDX_SABOTAGGIO_TERMINALE || dettaglio == general.IDX_ESCLUSIONE_ZONA)
                {
                // Indices at or above MAX_NUM_ZONE return false before _Tag_Ram.Terminali is read.
                // For these three details, only terminals in the zone range can pass.
                if (term < general.MAX_NUM_ZONE)
                    {
                    // Types 0, 2 and 3 are accepted, and any other tipo_term gives false. Type 3
                    // is also the one isDouble reports as true, so such a terminal passes both
                    // tests.
                    if (_Tag_Ram.Terminali[term].tipo_term == 0 || _Tag_Ram.Terminali[term].tipo_term == 2 || _Tag_Ram.Terminali[term].tipo_term == 3)
                        return true;
                    else
                        return false;
                    }
                else
                    return false;
                }
            else if (dettaglio == general.IDX_MISCELANNEA)
                {
                // Terminal 1 is excluded only when general.FirmwareMaggioreDi returns true for the
                // client against "3.0". When that check is false, or for any other index, the
                // miscellaneous detail counts as a zone.
                if (general.FirmwareMaggioreDi(_Cliente, "3.0") && term == 1)
                    return false;
                else
                    return true;
                }
            else
                return true;
            }
        /// <summary>
        /// Reads the terminal type straight from _Tag_Ram with no range check on term, so callers
        /// must pass an index that is valid for Terminali.
        /// </summary>
        public bool isDouble(int term)
            {
            if (_Tag_Ram.Terminali[term].tipo_term == 3)
                return true;
            else
                return false;
            }
        /// <summary>
        /// Maps a fog device's tipo_fog code to a model name taken from the global strings through
        /// StringheFunct.CercaStringa. The codes 50, 52 and 68 each read their own entry, 109, 111
        /// or 113, under 30190. The switch has no default branch.
        /// </summary>
        private string CodificaModelloNebbiogeno(general.t_prg_fog_panel MyNebbiogeno)
            {
            // Starts empty so that an unmatched tipo_fog returns "" rather than null.
            string Modello = "";
            switch (MyNebbiogeno.tipo_fog)
                {
                case 50:
                    Modello = StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 109, true);
                    break;

                case 52:
                    Modello = StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 111, true);
                    break;

                case 68:
                    Modello = StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 113, true);
                    break;
                }
            return Modello;
            }
        /// <summary>
        /// Defines the layout for one report: it adds a single table named after the report type,
        /// with its columns, and adds no rows. Every branch addresses the new table as
        /// ds.Tables[0], so ds must hold no table beforehand, or the columns land on the older
        /// first table. A Tipo that matches no case leaves ds unchanged. Calling twice with the
        /// same Tipo on one DataSet fails, because DataTableCollection rejects a duplicate table
        /// name.
        /// </summary>
        private void CreaDataset(ref DataSet ds, byte Tipo)
            {
            // Columns added by name only are string columns, which is the DataColumnCollection
            // default. Rows filled by position, as RiempiDatasetlogo does, depend on the column
            // order kept here.
            switch (Tipo)
                {

                // Logo is the only byte-array column this method creates. The four text columns
                // follow it in the same order RiempiDatasetlogo supplies its values.
                case (byte)general.tipoReport.LOGO:
                    ds.Tables.Add("logo");
                    ds.Tables[0].Columns.Add("Logo", typeof(Byte[]));
                    ds.Tables[0].Columns.Add("Stringa1");
                    ds.Tables[0].Columns.Add("Stringa2");
                    ds.Tables[0].Columns.Add("Stringa3");
                    ds.Tables[0].Columns.Add("Stringa4");
                    break;
                // After the keypad parameter, repeat time, description and area columns come
                // twelve macro slots. Each slot is a Macro, ParametroMacro and OpzioniMacro
                // triple, numbered 1 to 12, which makes 40 columns in all.
                case (byte)general.tipoReport.TASTIERE:
                    ds.Tables.Add("tastiere");
                    ds.Tables[0].Columns.Add("ParametriTastiere");
                    ds.Tables[0].Columns.Add("TempoRipetizione");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("Aree");
                    ds.Tables[0].Columns.Add("Macro1");
                    ds.Tables[0].Columns.Add("ParametroMacro1");
                    ds.Tables[0].Columns.Add("OpzioniMacro1");
                    ds.Tables[0].Columns.Add("Macro2");
                    ds.Tables[0].Columns.Add("ParametroMacro2");
                    ds.Tables[0].Columns.Add("OpzioniMacro2");
                    ds.Tables[0].Columns.Add("Macro3");
                    ds.Tables[0].Columns.Add("ParametroMacro3");
                    ds.Tables[0].Columns.Add("OpzioniMacro3");
                    ds.Tables[0].Columns.Add("Macro4");
                    ds.Tables[0].Columns.Add("ParametroMacro4");
                    ds.Tables[0].Columns.Add("OpzioniMacro4");
                    ds.Tables[0].Columns.Add("Macro5");
                    ds.Tables[0].Columns.Add("ParametroMacro5");
                    ds.Tables[0].Columns.Add("OpzioniMacro5");
                    ds.Tables[0].Columns.Add("Macro6");
                    ds.Tables[0].Columns.Add("ParametroMacro6");
                    ds.Tables[0].Columns.Add("OpzioniMacro6");
                    ds.Tables[0].Columns.Add("Macro7");
                    ds.Tables[0].Columns.Add("ParametroMacro7");
                    ds.Tables[0].Columns.Add("OpzioniMacro7");
                    ds.Tables[0].Columns.Add("Macro8");
                    ds.Tables[0].Columns.Add("ParametroMacro8");
                    ds.Tables[0].Columns.Add("OpzioniMacro8");
                    ds.Tables[0].Columns.Add("Macro9");
                    ds.Tables[0].Columns.Add("ParametroMacro9");
                    ds.Tables[0].Columns.Add("OpzioniMacro9");
                    ds.Tables[0].Columns.Add("Macro10");
                    ds.Tables[0].Columns.Add("ParametroMacro10");
                    ds.Tables[0].Columns.Add("OpzioniMacro10");
                    ds.Tables[0].Columns.Add("Macro11");
                    ds.Tables[0].Columns.Add("ParametroMacro11");
                    ds.Tables[0].Columns.Add("OpzioniMacro11");
                    ds.Tables[0].Columns.Add("Macro12");
                    ds.Tables[0].Columns.Add("ParametroMacro12");
                    ds.Tables[0].Columns.Add("OpzioniMacro12");
                    break;
                // Laid out like the keypad table but with four macro slots. Each slot is only a
                // Macro and ParametroMacro pair, with no options column, for 11 columns in all.
                case (byte)general.tipoReport.PROXIMITY:
                    ds.Tables.Add("proxi");
                    ds.Tables[0].Columns.Add("ParametriProxi");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("Aree");
                    ds.Tables[0].Columns.Add("Macro1");
                    ds.Tables[0].Columns.Add("ParametroMacro1");
                    ds.Tables[0].Columns.Add("Macro2");
                    ds.Tables[0].Columns.Add("ParametroMacro2");
                    ds.Tables[0].Columns.Add("Macro3");
                    ds.Tables[0].Columns.Add("ParametroMacro3");
                    ds.Tables[0].Columns.Add("Macro4");
                    ds.Tables[0].Columns.Add("ParametroMacro4");
                    break;
                // One description and one flag column per expansion row.
                case (byte)general.tipoReport.ESPANSIONI:
                    ds.Tables.Add("espansioni");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("Flag");
                    break;

                // A single wide row of panel settings with 45 columns. It covers identity and
                // parameters, bus speed and power-related delays, network addressing, ports, NTP,
                // MODBUS, IP test, dynamic DNS, four periodic events with their times, and the
                // cloud and OTP options.
                case (byte)general.tipoReport.CENTRALE:
                    ds.Tables.Add("centrale");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("SerialNumber");
                    ds.Tables[0].Columns.Add("ParametriCentrale");
                    ds.Tables[0].Columns.Add("CompatibNorme");
                    ds.Tables[0].Columns.Add("VelocitaIBUS");
                    ds.Tables[0].Columns.Add("RitardoSegMancRete");
                    ds.Tables[0].Columns.Add("TempoSupervisioneWLS");
                    ds.Tables[0].Columns.Add("RitardoBattBassa");
                    ds.Tables[0].Columns.Add("IPaddress");
                    ds.Tables[0].Columns.Add("SubnetMask");
                    ds.Tables[0].Columns.Add("DNS");
                    ds.Tables[0].Columns.Add("Gateway");
                    ds.Tables[0].Columns.Add("DHCP");
                    ds.Tables[0].Columns.Add("Abilita_uPnP");
                    ds.Tables[0].Columns.Add("PortaComunicazione");
                    ds.Tables[0].Columns.Add("PortaSSL");
                    ds.Tables[0].Columns.Add("PortaWEB");
                    ds.Tables[0].Columns.Add("AbilitaNTP");
                    ds.Tables[0].Columns.Add("ServerNTP");
                    ds.Tables[0].Columns.Add("AggiornamentoNTP");
                    ds.Tables[0].Columns.Add("AbilitaMODBUS");
                    ds.Tables[0].Columns.Add("PortaMODBUS");
                    ds.Tables[0].Columns.Add("CodiceMODBUS");
                    ds.Tables[0].Columns.Add("IndirizzoIPTEST");
                    ds.Tables[0].Columns.Add("PortaIPTEST");
                    ds.Tables[0].Columns.Add("IntervalloIPTEST");
                    ds.Tables[0].Columns.Add("TentativiIPTEST");
                    ds.Tables[0].Columns.Add("ServizioDNS");
                    ds.Tables[0].Columns.Add("DominioDNS");
                    ds.Tables[0].Columns.Add("UtenteDNS");
                    ds.Tables[0].Columns.Add("AggiornamentoDNS");
                    ds.Tables[0].Columns.Add("EventoPeriodico1");
                    ds.Tables[0].Columns.Add("TempoEventoPeriodico1");
                    ds.Tables[0].Columns.Add("EventoPeriodico2");
                    ds.Tables[0].Columns.Add("TempoEventoPeriodico2");
                    ds.Tables[0].Columns.Add("EventoPeriodico3");
                    ds.Tables[0].Columns.Add("TempoEventoPeriodico3");
                    ds.Tables[0].Columns.Add("EventoPeriodico4");
                    ds.Tables[0].Columns.Add("TempoEventoPeriodico4");
                    ds.Tables[0].Columns.Add("ParametriCentraleCloud");
                    ds.Tables[0].Columns.Add("OtpAllCancellaMemorie");
                    ds.Tables[0].Columns.Add("OtpAllDisinserimento");
                    ds.Tables[0].Columns.Add("OtpAllStopSirene");
                    ds.Tables[0].Columns.Add("OtpAllStopTelefonate");
                    break;
                // Timestamp is a plain text column, like every column here without a type, so any
                // date formatting must be done before the value is stored.
                case (byte)general.tipoReport.WALKTEST:
                    ds.Tables.Add("walktest");
                    ds.Tables[0].Columns.Add("DescrizioneL");
                    ds.Tables[0].Columns.Add("DescrizioneF");
                    ds.Tables[0].Columns.Add("Timestamp");
                    ds.Tables[0].Columns.Add("Stato");
                    break;
                // The supplier and module tables both start with Indice and Descrizione. The
                // module table then adds Tipologia and three time columns.
                case (byte)general.tipoReport.GSN_BUILDING_SUPPLIERS:
                    ds.Tables.Add("stazalim");
                    ds.Tables[0].Columns.Add("Indice");
                    ds.Tables[0].Columns.Add("Descrizione");
                    break;
                case (byte)general.tipoReport.GSN_BUILDING_MODULES:
                    ds.Tables.Add("moddom");
                    ds.Tables[0].Columns.Add("Indice");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("Tipologia");
                    ds.Tables[0].Columns.Add("TSalita");
                    ds.Tables[0].Columns.Add("TDiscesa");
                    ds.Tables[0].Columns.Add("TAggiuntivoSD");
                    break;

                // Holds four summer and four winter output columns, numbered 1 to 4, between Tipo
                // and the Isteresi and Flag columns.
                case (byte)general.tipoReport.GSN_BUILDING_THERMAL_PROBES:
                    ds.Tables.Add("sondetermiche");
                    ds.Tables[0].Columns.Add("Indice");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("Tipo");
                    ds.Tables[0].Columns.Add("UscitaEstate1");
                    ds.Tables[0].Columns.Add("UscitaEstate2");
                    ds.Tables[0].Columns.Add("UscitaEstate3");
                    ds.Tables[0].Columns.Add("UscitaEstate4");
                    ds.Tables[0].Columns.Add("UscitaInverno1");
                    ds.Tables[0].Columns.Add("UscitaInverno2");
                    ds.Tables[0].Columns.Add("UscitaInverno3");
                    ds.Tables[0].Columns.Add("UscitaInverno4");
                    ds.Tables[0].Columns.Add("Isteresi");
                    ds.Tables[0].Columns.Add("Flag");
                    break;
                // Modello is a text column. CodificaModelloNebbiogeno is the helper in this class
                // that yields a model name from a device's tipo_fog code.
                case (byte)general.tipoReport.GSN_BUILDING_NEBBIOGENI:
                    ds.Tables.Add("nebbiogeni");
                    ds.Tables[0].Columns.Add("Indice");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("Modello");
                    ds.Tables[0].Columns.Add("TempoSparo");
                    ds.Tables[0].Columns.Add("DisabilitaTamper");
                    ds.Tables[0].Columns.Add("AbilitaGuastoBatteriaBassa");
                    ds.Tables[0].Columns.Add("AbilitaGuastoBatteriaDisconessa");
                    ds.Tables[0].Columns.Add("AbilitaGuastoAlimentatoreDisconesso");
                    break;
                // A description followed by five time columns, then Timer and three option
                // columns.
                case (byte)general.tipoReport.PARTIZIONI:
                    ds.Tables.Add("partizioni");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("TempoUscita");
                    ds.Tables[0].Columns.Add("TempoIngresso");
                    ds.Tables[0].Columns.Add("TempoPreavviso");
                    ds.Tables[0].Columns.Add("TempoZoneAnd");
                    ds.Tables[0].Columns.Add("TempoRonda");
                    ds.Tables[0].Columns.Add("Timer");
                    ds.Tables[0].Columns.Add("Autoreset");
                    ds.Tables[0].Columns.Add("AutoinsPerim");
                    ds.Tables[0].Columns.Add("ResetTel");
                    break;
                // Pairs each description with an icona column, both stored as text.
                case (byte)general.tipoReport.ICONE:
                    ds.Tables.Add("icone");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("icona");
                    break;
                // Counting from 0, Descrizione is column 0, Part1 to Part30 are columns 1 to 30,
                // Icona is 31 and Uscita is 32. Any positional fill must keep that order.
                case (byte)general.tipoReport.MODULI_INS:
                    ds.Tables.Add("modins");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("Part1");
                    ds.Tables[0].Columns.Add("Part2");
                    ds.Tables[0].Columns.Add("Part3");
                    ds.Tables[0].Columns.Add("Part4");
                    ds.Tables[0].Columns.Add("Part5");
                    ds.Tables[0].Columns.Add("Part6");
                    ds.Tables[0].Columns.Add("Part7");
                    ds.Tables[0].Columns.Add("Part8");
                    ds.Tables[0].Columns.Add("Part9");
                    ds.Tables[0].Columns.Add("Part10");
                    ds.Tables[0].Columns.Add("Part11");
                    ds.Tables[0].Columns.Add("Part12");
                    ds.Tables[0].Columns.Add("Part13");
                    ds.Tables[0].Columns.Add("Part14");
                    ds.Tables[0].Columns.Add("Part15");
                    ds.Tables[0].Columns.Add("Part16");
                    ds.Tables[0].Columns.Add("Part17");
                    ds.Tables[0].Columns.Add("Part18");
                    ds.Tables[0].Columns.Add("Part19");
                    ds.Tables[0].Columns.Add("Part20");
                    ds.Tables[0].Columns.Add("Part21");
                    ds.Tables[0].Columns.Add("Part22");
                    ds.Tables[0].Columns.Add("Part23");
                    ds.Tables[0].Columns.Add("Part24");
                    ds.Tables[0].Columns.Add("Part25");
                    ds.Tables[0].Columns.Add("Part26");
                    ds.Tables[0].Columns.Add("Part27");
                    ds.Tables[0].Columns.Add("Part28");
                    ds.Tables[0].Columns.Add("Part29");
                    ds.Tables[0].Columns.Add("Part30");
                    ds.Tables[0].Columns.Add("Icona");
                    ds.Tables[0].Columns.Add("Uscita");
                    break;
                // Like the icon table, but the icon column is spelled Icona here.
                case (byte)general.tipoReport.MACRO:
                    ds.Tables.Add("macro");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("Icona");
                    break;
                // The seven base columns are always added. The wider set after them depends on the
                // form's filter state.
                case (byte)general.tipoReport.LOG:
                    ds.Tables.Add("logger");
                    ds.Tables[0].Columns.Add("Num");
                    ds.Tables[0].Columns.Add("Data");
                    ds.Tables[0].Columns.Add("Evento");
                    ds.Tables[0].Columns.Add("Maschera");
                    ds.Tables[0].Columns.Add("Agente");
                    ds.Tables[0].Columns.Add("Locazione");
                    ds.Tables[0].Columns.Add("Categoria");
                    // The extra 31 columns are added when _mostratutto is false or when either
                    // text is neither null nor empty. For example, _mostratutto true, _Category ""
                    // and _OrderBy null gives 7 columns. The same state with _OrderBy set gives
                    // 38.
                    if (!_mostratutto || (_Category != "" && _Category != null) || (_OrderBy != "" && _OrderBy != null))
                        {
                        ds.Tables[0].Columns.Add("Logger_Type");
                        ds.Tables[0].Columns.Add("TipoEvento");
                        ds.Tables[0].Columns.Add("NumEvento");
                        ds.Tables[0].Columns.Add("Att_Rip");
                        ds.Tables[0].Columns.Add("DaRemoto");
                        ds.Tables[0].Columns.Add("RetStringRec");
                        ds.Tables[0].Columns.Add("LOG_DESCR_ZONA");
                        ds.Tables[0].Columns.Add("LOG_DESCR_AREA");
                        ds.Tables[0].Columns.Add("LOG_DESCR_CODE");
                        ds.Tables[0].Columns.Add("LOG_DESCR_KEY");
                        ds.Tables[0].Columns.Add("LOG_DESCR_TEL");
                        ds.Tables[0].Columns.Add("LOG_DESCR_TIME_T");
                        ds.Tables[0].Columns.Add("LOG_DESCR_SUPT");
                        ds.Tables[0].Columns.Add("LOG_DESCR_EXP");
                        ds.Tables[0].Columns.Add("LOG_DESCR_TAST");
                        ds.Tables[0].Columns.Add("LOG_DESCR_PROX");
                        ds.Tables[0].Columns.Add("LOG_DESCR_SIRE");
                        ds.Tables[0].Columns.Add("LOG_DESCR_TERM");
                        ds.Tables[0].Columns.Add("LOG_DESCR_SCEN");
                        ds.Tables[0].Columns.Add("LOG_DESCR_EVEP");
                        ds.Tables[0].Columns.Add("LOG_DESCR_PANI");
                        ds.Tables[0].Columns.Add("LOG_DESCR_PERT");
                        ds.Tables[0].Columns.Add("LOG_DESCR_NULL");
                        ds.Tables[0].Columns.Add("LOG_DESCR_NUMERO");
                        ds.Tables[0].Columns.Add("LOG_DESCR_TIPOGUASTOGSM");
                        ds.Tables[0].Columns.Add("LOG_DESCR_STAZIONE_ALIM");
                        ds.Tables[0].Columns.Add("LOG_DESCR_SONT");
                        ds.Tables[0].Columns.Add("LOG_DESCR_MODT");

                        // TabellaCategoriaValore stays text. The two columns after it are the only
                        // typed ones in the log table.
                        ds.Tables[0].Columns.Add("TabellaCategoriaValore");
                        // Being Int32 and DateTime, these two sort and compare in numeric and time
                        // order instead of text order, where "10" would come before "9".
                        ds.Tables[0].Columns.Add("NumEventoIntero", typeof(Int32));
                        ds.Tables[0].Columns.Add("DataDateTime", typeof(DateTime));
                        }
                    break;
                // Seven numbered groups each hold two ON/OFF pairs, OraON1_1 through OraOFF7_2,
                // for 28 columns. Then come fifteen exception blocks of DA, A, OraON and OraOFF,
                // for 60 columns. With Descrizione first and Aree last, the table has 90 columns.
                case (byte)general.tipoReport.TIMERS:
                    ds.Tables.Add("timers");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("OraON1_1");
                    ds.Tables[0].Columns.Add("OraOFF1_1");
                    ds.Tables[0].Columns.Add("OraON1_2");
                    ds.Tables[0].Columns.Add("OraOFF1_2");
                    ds.Tables[0].Columns.Add("OraON2_1");
                    ds.Tables[0].Columns.Add("OraOFF2_1");
                    ds.Tables[0].Columns.Add("OraON2_2");
                    ds.Tables[0].Columns.Add("OraOFF2_2");
                    ds.Tables[0].Columns.Add("OraON3_1");
                    ds.Tables[0].Columns.Add("OraOFF3_1");
                    ds.Tables[0].Columns.Add("OraON3_2");
                    ds.Tables[0].Columns.Add("OraOFF3_2");
                    ds.Tables[0].Columns.Add("OraON4_1");
                    ds.Tables[0].Columns.Add("OraOFF4_1");
                    ds.Tables[0].Columns.Add("OraON4_2");
                    ds.Tables[0].Columns.Add("OraOFF4_2");
                    ds.Tables[0].Columns.Add("OraON5_1");
                    ds.Tables[0].Columns.Add("OraOFF5_1");
                    ds.Tables[0].Columns.Add("OraON5_2");
                    ds.Tables[0].Columns.Add("OraOFF5_2");
                    ds.Tables[0].Columns.Add("OraON6_1");
                    ds.Tables[0].Columns.Add("OraOFF6_1");
                    ds.Tables[0].Columns.Add("OraON6_2");
                    ds.Tables[0].Columns.Add("OraOFF6_2");
                    ds.Tables[0].Columns.Add("OraON7_1");
                    ds.Tables[0].Columns.Add("OraOFF7_1");
                    ds.Tables[0].Columns.Add("OraON7_2");
                    ds.Tables[0].Columns.Add("OraOFF7_2");
                    ds.Tables[0].Columns.Add("Ecc1_DA");
                    ds.Tables[0].Columns.Add("Ecc1_A");
                    ds.Tables[0].Columns.Add("Ecc1_OraON");
                    ds.Tables[0].Columns.Add("Ecc1_OraOFF");
                    ds.Tables[0].Columns.Add("Ecc2_DA");
                    ds.Tables[0].Columns.Add("Ecc2_A");
                    ds.Tables[0].Columns.Add("Ecc2_OraON");
                    ds.Tables[0].Columns.Add("Ecc2_OraOFF");
                    ds.Tables[0].Columns.Add("Ecc3_DA");
                    ds.Tables[0].Columns.Add("Ecc3_A");
                    ds.Tables[0].Columns.Add("Ecc3_OraON");
                    ds.Tables[0].Columns.Add("Ecc3_OraOFF");
                    ds.Tables[0].Columns.Add("Ecc4_DA");
                    ds.Tables[0].Columns.Add("Ecc4_A");
                    ds.Tables[0].Columns.Add("Ecc4_OraON");
                    ds.Tables[0].Columns.Add("Ecc4_OraOFF");
                    ds.Tables[0].Columns.Add("Ecc5_DA");
                    ds.Tables[0].Columns.Add("Ecc5_A");
                    ds.Tables[0].Columns.Add("Ecc5_OraON");
                    ds.Tables[0].Columns.Add("Ecc5_OraOFF");
                    ds.Tables[0].Columns.Add("Ecc6_DA");
                    ds.Tables[0].Columns.Add("Ecc6_A");
                    ds.Tables[0].Columns.Add("Ecc6_OraON");
                    ds.Tables[0].Columns.Add("Ecc6_OraOFF");
                    ds.Tables[0].Columns.Add("Ecc7_DA");
                    ds.Tables[0].Columns.Add("Ecc7_A");
                    ds.Tables[0].Columns.Add("Ecc7_OraON");
                    ds.Tables[0].Columns.Add("Ecc7_OraOFF");
                    ds.Tables[0].Columns.Add("Ecc8_DA");
                    ds.Tables[0].Columns.Add("Ecc8_A");
                    ds.Tables[0].Columns.Add("Ecc8_OraON");
                    ds.Tables[0].Columns.Add("Ecc8_OraOFF");
                    ds.Tables[0].Columns.Add("Ecc9_DA");
                    ds.Tables[0].Columns.Add("Ecc9_A");
                    ds.Tables[0].Columns.Add("Ecc9_OraON");
                    ds.Tables[0].Columns.Add("Ecc9_OraOFF");
                    ds.Tables[0].Columns.Add("Ecc10_DA");
                    ds.Tables[0].Columns.Add("Ecc10_A");
                    ds.Tables[0].Columns.Add("Ecc10_OraON");
                    ds.Tables[0].Columns.Add("Ecc10_OraOFF");
                    ds.Tables[0].Columns.Add("Ecc11_DA");
                    ds.Tables[0].Columns.Add("Ecc11_A");
                    ds.Tables[0].Columns.Add("Ecc11_OraON");
                    ds.Tables[0].Columns.Add("Ecc11_OraOFF");
                    ds.Tables[0].Columns.Add("Ecc12_DA");
                    ds.Tables[0].Columns.Add("Ecc12_A");
                    ds.Tables[0].Columns.Add("Ecc12_OraON");
                    ds.Tables[0].Columns.Add("Ecc12_OraOFF");
                    ds.Tables[0].Columns.Add("Ecc13_DA");
                    ds.Tables[0].Columns.Add("Ecc13_A");
                    ds.Tables[0].Columns.Add("Ecc13_OraON");
                    ds.Tables[0].Columns.Add("Ecc13_OraOFF");
                    ds.Tables[0].Columns.Add("Ecc14_DA");
                    ds.Tables[0].Columns.Add("Ecc14_A");
                    ds.Tables[0].Columns.Add("Ecc14_OraON");
                    ds.Tables[0].Columns.Add("Ecc14_OraOFF");
                    ds.Tables[0].Columns.Add("Ecc15_DA");
                    ds.Tables[0].Columns.Add("Ecc15_A");
                    ds.Tables[0].Columns.Add("Ecc15_OraON");
                    ds.Tables[0].Columns.Add("Ecc15_OraOFF");
                    ds.Tables[0].Columns.Add("Aree");
                    break;
                // The line-wide settings come first, then Descrizione, Numero, Tipo and
                // CodiceCliente, then the delay and the two volume columns.
                case (byte)general.tipoReport.TELEFONI:
                    ds.Tables.Add("telefoni");
                    ds.Tables[0].Columns.Add("Parametri");
                    ds.Tables[0].Columns.Add("NumSquilli");
                    ds.Tables[0].Columns.Add("Sensibilita");
                    ds.Tables[0].Columns.Add("NumRipMV");
                    ds.Tables[0].Columns.Add("NumTent");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("Numero");
                    ds.Tables[0].Columns.Add("Tipo");
                    ds.Tables[0].Columns.Add("CodiceCliente");
                    ds.Tables[0].Columns.Add("RitardoMancanzaLinea");
                    ds.Tables[0].Columns.Add("Volumetelefono");
                    ds.Tables[0].Columns.Add("VolumeINtelefono");
                    break;
                // Ends with the same four radio columns as the zone table, TipoRadio, SensRadio,
                // AmpollaRadio and OpzioniRadio, in the same order.
                case (byte)general.tipoReport.USCITE:
                    ds.Tables.Add("uscite");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("TMonostabile");
                    ds.Tables[0].Columns.Add("Opzioni");
                    ds.Tables[0].Columns.Add("TipoRadio");
                    ds.Tables[0].Columns.Add("SensRadio");
                    ds.Tables[0].Columns.Add("AmpollaRadio");
                    ds.Tables[0].Columns.Add("OpzioniRadio");
                    break;
                // Fifteen columns. The last four radio columns match the output table's, so both
                // reports can present radio data alike.
                case (byte)general.tipoReport.ZONE:
                    ds.Tables.Add("zone");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("ContactID");
                    ds.Tables[0].Columns.Add("Tipo");
                    ds.Tables[0].Columns.Add("Bilanclamento");
                    ds.Tables[0].Columns.Add("Cicli");
                    ds.Tables[0].Columns.Add("Rivelatore");
                    ds.Tables[0].Columns.Add("Durata");
                    ds.Tables[0].Columns.Add("Tempo");
                    ds.Tables[0].Columns.Add("Impulso");
                    ds.Tables[0].Columns.Add("Aree");
                    ds.Tables[0].Columns.Add("Opzioni");
                    ds.Tables[0].Columns.Add("TipoRadio");
                    ds.Tables[0].Columns.Add("SensRadio");
                    ds.Tables[0].Columns.Add("AmpollaRadio");
                    ds.Tables[0].Columns.Add("OpzioniRadio");
                    break;
                // The table name here starts with a capital letter, unlike the other report
                // tables.
                case (byte)general.tipoReport.CODICI:
                    ds.Tables.Add("Codici");
                    ds.Tables[0].Columns.Add("Numero");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("Aree");
                    ds.Tables[0].Columns.Add("Opzioni");
                    ds.Tables[0].Columns.Add("InMnuUtente");
                    ds.Tables[0].Columns.Add("Timer");
                    ds.Tables[0].Columns.Add("Abilitazioni");
                    ds.Tables[0].Columns.Add("RuoloUtente");
                    break;
                // Four macro slots, each a Macro and Parametro pair. The parameter columns are
                // named Parametro, not ParametroMacro as in the keypad and proximity tables.
                case (byte)general.tipoReport.CHIAVI:
                    ds.Tables.Add("chiavi");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("Aree");
                    ds.Tables[0].Columns.Add("Opzioni");
                    ds.Tables[0].Columns.Add("Timer");
                    ds.Tables[0].Columns.Add("Macro1");
                    ds.Tables[0].Columns.Add("Parametro1");
                    ds.Tables[0].Columns.Add("Macro2");
                    ds.Tables[0].Columns.Add("Parametro2");
                    ds.Tables[0].Columns.Add("Macro3");
                    ds.Tables[0].Columns.Add("Parametro3");
                    ds.Tables[0].Columns.Add("Macro4");
                    ds.Tables[0].Columns.Add("Parametro4");
                    break;
                // The terminal report builds a table named "eventi", so a lookup by table name
                // must use that name rather than the report type.
                case (byte)general.tipoReport.TERMINALI:
                    ds.Tables.Add("eventi");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("TelefonoAtt");
                    ds.Tables[0].Columns.Add("TelefonoRip");
                    ds.Tables[0].Columns.Add("UscitaAtt");
                    ds.Tables[0].Columns.Add("UscitaRip");
                    ds.Tables[0].Columns.Add("MessTipo");
                    ds.Tables[0].Columns.Add("MessA");
                    ds.Tables[0].Columns.Add("MessB");
                    ds.Tables[0].Columns.Add("ParComb");
                    ds.Tables[0].Columns.Add("ParCodici");
                    ds.Tables[0].Columns.Add("ClassCode");
                    ds.Tables[0].Columns.Add("CodiceAtt");
                    ds.Tables[0].Columns.Add("CodiceRip");
                    ds.Tables[0].Columns.Add("CatEvento");
                    ds.Tables[0].Columns.Add("ProtocolloSIA");
                    break;
                // Email server settings come first, then the event routing columns TipoEvento,
                // Evento, AttRip and Dest, then Body and Attach. Port and timeout are stored as
                // text like the rest.
                case (byte)general.tipoReport.SMARTLAN:
                    ds.Tables.Add("smartlan");
                    ds.Tables[0].Columns.Add("emailObj");
                    ds.Tables[0].Columns.Add("emailSender");
                    ds.Tables[0].Columns.Add("emailServerIP");
                    ds.Tables[0].Columns.Add("emailServerPort");
                    ds.Tables[0].Columns.Add("emailMetodoSSL");
                    ds.Tables[0].Columns.Add("emailRichAut");
                    ds.Tables[0].Columns.Add("emailTimeout");
                    ds.Tables[0].Columns.Add("emailNomeUtente");
                    ds.Tables[0].Columns.Add("TipoEvento");
                    ds.Tables[0].Columns.Add("Evento");
                    ds.Tables[0].Columns.Add("AttRip");
                    ds.Tables[0].Columns.Add("Dest");
                    ds.Tables[0].Columns.Add("Body");
                    ds.Tables[0].Columns.Add("Attach");

                    break;
                }
            }
        /// <summary>
        /// Fills the logo table that CreaDataset built for LOGO with exactly one row. ds.Tables[0]
        /// must already exist with that layout.
        /// </summary>
        private void RiempiDatasetlogo(ref DataSet ds)
            {
            // Clearing first makes repeated calls replace the row rather than add a second one.
            ds.Tables[0].Rows.Clear();
            // Values are matched to columns by position. The image from AggiungiLogo goes into the
            // byte-array Logo column, and rigaint1 to rigaint4 go into Stringa1 to Stringa4 as
            // text. Rows.Add throws if a value cannot be stored in its column's type.
            ds.Tables[0].Rows.Add(new Object[] { AggiungiLogo(), _DatiGlobali.PrinterSettings.rigaint1.ToString(), _DatiGlobali.PrinterSettings.rigaint2.ToString(), _DatiGlobali.PrinterSettings.rigaint3.ToString(), _DatiGlobali.PrinterSettings.rigaint4.ToString() });
            }
        }
    }
