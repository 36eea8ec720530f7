/*
 * Supports the printing form by turning raw configuration values into text and by building empty
 * DataSet tables whose columns later receive report rows. Output numbers and fog-generator model
 * codes are looked up in the description arrays of _Tag_Ram and in the string table of
 * _DatiGlobali. Any failing lookup in the output decoder returns an empty string. isZona and
 * isDouble answer yes/no questions about a terminal index by reading its tipo_term. CreaDataset
 * adds exactly one table for each recognised Tipo and always writes columns to Tables[0], so it
 * expects a DataSet with no tables; RiempiDatasetlogo depends on the table that Tipo 0 produces.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;


using Infragistics.Win;
using Infragistics.UltraChart.Shared.Styles;


using Personal;
using myLib;

namespace Centrale5
{
    public partial class Living_Stampe : System.Windows.Forms.Form
    {
        /// <summary>
        /// Maps an output number to a description in four bands. Zero gives "-". The five values
        /// just above MAX_NUM_ZONE give the fixed outputs in uscitefisse. Values at or above
        /// MAX_NUM_TERMINALI_FISICI + 5 index sirene. Anything else indexes logici one-based. For
        /// example, with MAX_NUM_ZONE equal to Z, an argument of Z + 3 returns uscitefisse[2]. Only
        /// the logici branch trims the text; the other branches return it as stored.
        /// </summary>
        private string DecodificaDescrizioneUscita(ushort Uscita)
        {
            /*
	        Uscita del comando = 0   Î Descrizione= "-"                Annull Errore/Guasto
                        = MAX_NUM_ZONE+1  Î Descrizione= centrale->SPK[0].descrizione   USC: Uscita MediaTelefonica
                        = MAX_NUM_ZONE+2  Î Descrizione= centrale->SPK[1].descrizione   USC: Interna Corpo Centrale
		                = MAX_NUM_ZONE+3  Î Descrizione= centrale->SPK[2].descrizione   USC: Msg VDI
		                = MAX_NUM_ZONE+4  Î Descrizione= centrale->SPK[3].descrizione   USC: Beep od altri messaggi di tastiera tramite corrente /VOCE su scheda
		                = MAX_NUM_ZONE+5  Î Descrizione= centrale->SPK[4].descrizione   USC: Sirena da morsetto su scheda
		                >= MAX_NUM_TERMINALI_FISICI+5= Uscita linea talmenex    Î Descrizione= centrale->linea[n].descrizione                 USC: L1 o L2
		                Altrimenti Descrizione = uscita logica
	        */

            try
            {
                // The equality tests come before the range test, so the five fixed-output values
                // are matched first even if they fall at or above the sirene threshold. In the
                // sirene branch, an output one above MAX_NUM_TERMINALI_FISICI + 5 reads sirene[0].
                // In the last branch, output 1 reads logici[0]. Convert.ToUInt16 throws
                // OverflowException if MAX_NUM_ZONE + k does not fit in 16 bits.
                if (Uscita == 0)
                    return "-";
                else if (Uscita == Convert.ToUInt16(general.MAX_NUM_ZONE + 1))
                    return _Tag_Ram.Descrizioni.uscitefisse[0].descrizione;
                else if (Uscita == Convert.ToUInt16(general.MAX_NUM_ZONE + 2))
                    return _Tag_Ram.Descrizioni.uscitefisse[1].descrizione;
                else if (Uscita == Convert.ToUInt16(general.MAX_NUM_ZONE + 3))
                    return _Tag_Ram.Descrizioni.uscitefisse[2].descrizione;
                else if (Uscita == Convert.ToUInt16(general.MAX_NUM_ZONE + 4))
                    return _Tag_Ram.Descrizioni.uscitefisse[3].descrizione;
                else if (Uscita == Convert.ToUInt16(general.MAX_NUM_ZONE + 5))
                    return _Tag_Ram.Descrizioni.uscitefisse[4].descrizione;
                else if (Uscita >= (general.MAX_NUM_TERMINALI_FISICI + 5))
                    return _Tag_Ram.Descrizioni.sirene[Uscita - (general.MAX_NUM_TERMINALI_FISICI + 5) - 1].descrizione;
                else
                    return _Tag_Ram.Descrizioni.logici[Uscita - 1].descrizione.Trim();
            }
            catch
            {
                // Every exception raised in the lookups ends here, such as an index outside an
                // array or an overflowing conversion. Callers get an empty string instead of an
                // error, so they cannot tell a failed lookup from an empty description.
                return "";
            }
        }

        /// <summary>
        /// Returns a yes/no answer for a detail code and a terminal index. For the alarm, tamper
        /// and exclusion details, it is true only for a terminal below MAX_NUM_ZONE whose tipo_term
        /// is INDEX_TIPOTERM_SLAVE, INDEX_TIPOTERM_WIRELESS or INDEX_TIPOTERM_WIRELESSBUS. For
        /// IDX_MISCELANNEA, it is false only when term is 1 and FirmwareMaggioreDi accepts _Cliente
        /// against "3.0". Every other detail code returns true without reading any table.
        /// </summary>
        public bool isZona(int dettaglio, int term)
        {
            // These three detail codes share one rule that reads the terminal table, so term is
            // used as an array index only in this branch.
            if ((dettaglio == general.IDX_ALLARME_ZONA) || (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) || (dettaglio == general.IDX_ESCLUSIONE_ZONA))
            {
                // Only the upper bound is checked, so callers must still pass a non-negative term.
                // An index at or above MAX_NUM_ZONE returns false without touching Terminali; for
                // example, term equal to MAX_NUM_ZONE gives false whatever its type.
                if (term < general.MAX_NUM_ZONE)
                    if ((_Tag_Ram.Terminali[term].tipo_term == general.INDEX_TIPOTERM_SLAVE) || (_Tag_Ram.Terminali[term].tipo_term == general.INDEX_TIPOTERM_WIRELESS) || (_Tag_Ram.Terminali[term].tipo_term == general.INDEX_TIPOTERM_WIRELESSBUS))
                        return true;
                    else
                        return false;
                else
                    return false;
            }
            else if (dettaglio == general.IDX_MISCELANNEA)
            {
                //   "LBUS Ok", "LBUS Errore" solo per firmware 3.0 in poi
                if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0") && term == 1)
                    return false;
                else
                    return true;
            }
            else
                return true;
        }

        /// <summary>
        /// Reports whether the terminal at index term has tipo_term equal to 3, the only value
        /// tested here. term indexes Terminali directly with no range check, so it must be a valid
        /// position in that array.
        /// </summary>
        public bool isDouble(int term)
        {
            if (_Tag_Ram.Terminali[term].tipo_term == 3)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Decodifica il modello del nebbiogeno.
        /// </summary>
        /// <param name="MyNebbiogeno">Periferica</param>
        private string CodificaModelloNebbiogeno(general.t_prg_fog_panel MyNebbiogeno)
        {
            // Stays empty for any tipo_fog not listed in the switch, so an unknown model code
            // yields an empty string rather than an error.
            string visual_modnebb = "";   //  Variabili Modello Nebbiogeno: modello preimpostato (tipi centrali)

            #region Azioni Modello Nebbiogeno
            // Each recognised code fetches a different entry from the same string group through
            // CercaStringa. The group number and the entry numbers are passed as given, and the
            // final true argument is the same in all three calls.
            switch (MyNebbiogeno.tipo_fog)	 //  Modelli preimpostati (tipi centrali)
            {
                case 50:	 //	Modello F-300  300 mc/min
                    visual_modnebb = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali,
                                                    109, true);
                    break;
                case 52:	 //	Modello F-300 600 mc/min
                    visual_modnebb = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali,
                                                    111, true);
                    break;
                case 68:	 //	Modello F-300 1300 mc/min
                    visual_modnebb = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali,
                                                    113, true);
                    break;
            }
            return visual_modnebb;
            #endregion
        }

        /// <summary>
        /// Crea la struttura del Dataset 
        /// </summary>
        private void CreaDataset(ref DataSet ds, byte Tipo)
        {
            // Tipo selects the table to build; any value not listed below leaves ds unchanged.
            // Each case adds its table and then addresses it as Tables[0], so ds must be empty on
            // entry. If a table already exists, the new columns land on that first table and the
            // added one stays without columns. Columns added by name alone get the default string
            // type, so only the explicitly typed columns below hold anything other than text.
            switch (Tipo)
            {
                #region logo
                // Five columns in a fixed order: a byte-array Logo followed by four text lines.
                // RiempiDatasetlogo fills them by position, so reordering or inserting a column
                // here shifts every value it writes.
                case 0:
                    ds.Tables.Add("logo");
                    ds.Tables[0].Columns.Add("Logo", typeof(System.Byte[]));
                    ds.Tables[0].Columns.Add("Stringa1");
                    ds.Tables[0].Columns.Add("Stringa2");
                    ds.Tables[0].Columns.Add("Stringa3");
                    ds.Tables[0].Columns.Add("Stringa4");
                    break;
                #endregion
                #region tastiere
                // Forty columns: four leading fields, then twelve triples of Macro, ParametroMacro
                // and OpzioniMacro numbered 1 to 12.
                case 100:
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
                #endregion
                #region proxi
                // Eleven columns: three leading fields and four Macro/ParametroMacro pairs. Unlike
                // the tastiere table, there is no options column for each macro.
                case 101:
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
                #endregion
                #region espansioni
                // The smallest shape used here: a description and a single Flag column, both text.
                case 102:
                    ds.Tables.Add("espansioni");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("Flag");
                    break;
                #endregion
                #region centrale
                // 44 text columns, the widest table after timers. They run through the network,
                // NTP, MODBUS, IPTEST and DNS settings, then four
                // EventoPeriodico/TempoEventoPeriodico pairs, and end with ParametriCentraleCloud
                // and the four OtpAll columns.
                case 103:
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
                #endregion
                #region walktest
                // Four columns. Timestamp is a text column here, unlike DataDateTime in the logger
                // table, which is typed as DateTime.
                case 104:
                    ds.Tables.Add("walktest");
                    ds.Tables[0].Columns.Add("DescrizioneL");
                    ds.Tables[0].Columns.Add("DescrizioneF");
                    ds.Tables[0].Columns.Add("Timestamp");
                    ds.Tables[0].Columns.Add("Stato");
                    break;
                #endregion
                #region stazioni alimentatori
                // The table is registered as stazalim, not under its region title, so any later
                // lookup by name must use that spelling. It holds only Indice and Descrizione.
                case 105:
                    ds.Tables.Add("stazalim");
                    ds.Tables[0].Columns.Add("Indice");
                    ds.Tables[0].Columns.Add("Descrizione");
                    break;
                #endregion
                #region IQ Dom
                // Registered as moddom. It starts with the same Indice and Descrizione pair as
                // stazalim and adds Tipologia and three time-named columns, all stored as text.
                case 106:
                    ds.Tables.Add("moddom");
                    ds.Tables[0].Columns.Add("Indice");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("Tipologia");
                    ds.Tables[0].Columns.Add("TSalita");
                    ds.Tables[0].Columns.Add("TDiscesa");
                    ds.Tables[0].Columns.Add("TAggiuntivoSD");
                    break;
                #endregion
                #region termostati
                // Thirteen columns registered as sondetermiche. Indice, Descrizione and Tipo come
                // first, then four UscitaEstate and four UscitaInverno columns, then Isteresi and
                // Flag.
                case 107:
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
                #endregion
                #region nebbiogeni
                // Eight columns. After Indice, Descrizione, Modello and TempoSparo, the last four
                // hold the tamper and fault-enable options, one per column.
                case 108:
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
                #endregion
                #region partizioni
                // Ten columns. The cases are not in numeric order, so Tipo 1 sits after the
                // 100-series values, which makes no difference to a switch.
                case 1:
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
                #endregion
                #region icone
                // Tipo 15 builds a two-column table. Its icona column is plain text, unlike the
                // byte-array Logo column of Tipo 0.
                case 15:
                    ds.Tables.Add("icone");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("icona");
                    break;
                #endregion
                #region modalit‡ d'inserimento
                // Thirty-three columns: Descrizione, Part1 to Part30, then Icona and Uscita as the
                // last two.
                case 2:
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
                #endregion
                #region macro
                // Tipo 3 and Tipo 15 both yield two text columns. Here the icon column is named
                // Icona, while the icone table uses icona.
                case 3:
                    ds.Tables.Add("macro");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("Icona");
                    break;
                #endregion
                #region logger
                // Seven columns are always present. The other 31 are added unless _mostratutto is
                // true and both _Category and _OrderBy are null or empty. So only the
                // show-everything case with no category and no ordering gets the short schema.
                case 10:
                    ds.Tables.Add("logger");
                    ds.Tables[0].Columns.Add("Num");
                    ds.Tables[0].Columns.Add("Data");
                    ds.Tables[0].Columns.Add("Evento");
                    ds.Tables[0].Columns.Add("Maschera");
                    ds.Tables[0].Columns.Add("Agente");
                    ds.Tables[0].Columns.Add("Locazione");
                    ds.Tables[0].Columns.Add("Categoria");
                    // For example, _mostratutto true, _Category "" and _OrderBy null make all
                    // three tests false and keep seven columns. Setting _OrderBy to any non-empty
                    // text, or _mostratutto to false, adds the extra 31.
                    if (!_mostratutto || (_Category != null && _Category != "") ||
                       (_OrderBy != null && _OrderBy != ""))
                    {
                        // The extended columns follow in a fixed order: six event fields, then the
                        // LOG_DESCR_ series, then TabellaCategoriaValore. All of them are text
                        // except the last two.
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
                        ds.Tables[0].Columns.Add("TabellaCategoriaValore");
                        // These two columns carry explicit types, unlike Num and Data, which are
                        // text. In DataView sort and filter expressions they therefore compare as
                        // numbers and dates. For example, "10" sorts before "9" as text, but 9
                        // comes before 10 as an int.
                        ds.Tables[0].Columns.Add("NumEventoIntero", typeof(int));
                        ds.Tables[0].Columns.Add("DataDateTime", typeof(DateTime));
                    }
                    break;
                #endregion
                #region timers
                // Ninety columns. First Descrizione, then seven numbered groups, each with two
                // ON/OFF pairs (OraON1_1 through OraOFF7_2, 28 columns). Next come fifteen Ecc
                // groups of DA, A, OraON and OraOFF (60 columns), and finally Aree.
                case 7:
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
                #endregion
                #region telefoni
                // Twelve text columns; rows filled by position must supply values in exactly this
                // order.
                case 9:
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
                #endregion
                #region uscite
                // Seven columns. The four trailing radio columns, TipoRadio, SensRadio,
                // AmpollaRadio and OpzioniRadio, have the same names as in the zone table.
                case 13:
                    ds.Tables.Add("uscite");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("TMonostabile");
                    ds.Tables[0].Columns.Add("Opzioni");
                    ds.Tables[0].Columns.Add("TipoRadio");
                    ds.Tables[0].Columns.Add("SensRadio");
                    ds.Tables[0].Columns.Add("AmpollaRadio");
                    ds.Tables[0].Columns.Add("OpzioniRadio");
                    break;
                #endregion
                #region zone
                // Fifteen columns, ending with the same four radio columns as uscite.
                case 12:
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
                #endregion
                #region codici
                // Eight columns in a table named Codici, the only table name here that begins with
                // an upper-case letter.
                case 5:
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
                #endregion
                #region chiavi
                // Twelve columns: four leading fields, then four Macro/Parametro pairs. The pairs
                // are named Parametro1 to Parametro4, not ParametroMacro as in the tastiere and
                // proxi tables.
                case 6:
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
                #endregion
                #region eventi
                // Fifteen columns. Telefono, Uscita and Codice each have an Att and a Rip column,
                // followed by the message, parameter, category and protocol fields.
                case 8:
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
                #endregion

                #region smartlan
                // Tipo 26 builds fourteen columns: eight email settings followed by six per-event
                // fields.
                case 26:
                    ds.Tables.Add("smartlan");

                    // The email columns come first and the per-event columns start at TipoEvento,
                    // so any positional fill must keep this split.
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
                    #endregion
            }
        }

        /// <summary>
        /// Aggiorna il datarow contenente il logo e le stringhe
        /// </summary>
        private void RiempiDatasetlogo(ref DataSet ds)
        {
            // Clearing first keeps exactly one row in the table however often the method runs. A
            // second call replaces the logo and strings rather than adding a duplicate row.
            ds.Tables[0].Rows.Clear();
            // Values are matched to columns by position. This array must list the logo and then
            // the four rigaint lines, in the order that CreaDataset with Tipo 0 created Logo and
            // Stringa1 to Stringa4. Tables[0] must already be that table, or the row lands in the
            // wrong schema or is rejected.
            ds.Tables[0].Rows.Add(new object[]{ AggiungiLogo(),
                                                    _DatiGlobali.PrinterSettings.rigaint1.ToString(),
                                                    _DatiGlobali.PrinterSettings.rigaint2.ToString(),
                                                    _DatiGlobali.PrinterSettings.rigaint3.ToString(),
                                                    _DatiGlobali.PrinterSettings.rigaint4.ToString()});
        }
    }
}
