/*
 * Builds column layouts in a caller-supplied DataSet, one table per section key, and fills the
 * table for the logo header with its single row. CreaDataset receives the DataSet by reference
 * plus a key string, adds one named table and defines its columns in a fixed order.
 * RiempiDatasetlogo then appends one row to the first table, matching values to columns by
 * position. The two methods share no fields, only the DataSet passed between them. The caller must
 * therefore run CreaDataset with the "logo" key on an empty DataSet before calling
 * RiempiDatasetlogo.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Data;
using Microsoft.VisualBasic;
using Personal;
using globaldef;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Centrale6
{
        public partial class Living_Stampe_ALL : Form
        {
            #region Variabili Stampa Tutto
            
            #endregion


        /// <summary>
        /// Adds at most one table to ds, chosen by Tipo, and defines its columns; ds is only
        /// changed in place and never reassigned. Every column is added to ds.Tables[0], not looked
        /// up by the new table's name, so the new table receives them only when ds holds no tables
        /// on entry. A null ds fails at the first ds.Tables access. A null or unmatched Tipo
        /// matches no case and, with no default branch, leaves ds untouched.
        /// </summary>
        private void CreaDataset(ref System.Data.DataSet ds, string Tipo)
            {
                // C# string switch compares exact, case-sensitive values, so "Logo" or "TASTIERE"
                // match no case and create nothing.
                switch (Tipo)
                {
                    case "logo":
                        // Logo layout has five columns: ordinal 0 for the image bytes, ordinals 1
                        // to 4 for text. RiempiDatasetlogo relies on exactly this order.
                        ds.Tables.Add("logo");
                        // The only explicitly typed column in the method is a byte array; every
                        // other Columns.Add(name) call here creates a string-typed column.
                        ds.Tables[0].Columns.Add("Logo", typeof(System.Byte[]));
                        // Stringa1 to Stringa4 receive rigaint1 to rigaint4 in that order, as
                        // traced in RiempiDatasetlogo below.
                        ds.Tables[0].Columns.Add("Stringa1");
                        ds.Tables[0].Columns.Add("Stringa2");
                        ds.Tables[0].Columns.Add("Stringa3");
                        ds.Tables[0].Columns.Add("Stringa4");
                        break;

                    case "tastiere":
                        // Forty columns: four fixed ones at ordinals 0 to 3, then twelve triples
                        // of macro, parameter and options.
                        ds.Tables.Add("tastiere");
                        ds.Tables[0].Columns.Add("ParametriTastiere");
                        ds.Tables[0].Columns.Add("TempoRipetizione");
                        ds.Tables[0].Columns.Add("Descrizione");
                        ds.Tables[0].Columns.Add("Aree");
                        // Triple k starts at ordinal 4 + 3(k-1). For example, Macro5 sits at 16,
                        // ParametroMacro5 at 17, OpzioniMacro5 at 18, and OpzioniMacro12 closes
                        // the table at 39.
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

                    case "proxi":
                        // Eleven columns: three fixed ones at ordinals 0 to 2, then four
                        // macro/parameter pairs with no options column, unlike the triples of the
                        // previous case.
                        ds.Tables.Add("proxi");
                        ds.Tables[0].Columns.Add("ParametriProxi");
                        ds.Tables[0].Columns.Add("Descrizione");
                        ds.Tables[0].Columns.Add("Aree");
                        // Pair k starts at ordinal 3 + 2(k-1), so Macro3 is at 7 and
                        // ParametroMacro4 ends the table at 10.
                        ds.Tables[0].Columns.Add("Macro1");
                        ds.Tables[0].Columns.Add("ParametroMacro1");
                        ds.Tables[0].Columns.Add("Macro2");
                        ds.Tables[0].Columns.Add("ParametroMacro2");
                        ds.Tables[0].Columns.Add("Macro3");
                        ds.Tables[0].Columns.Add("ParametroMacro3");
                        ds.Tables[0].Columns.Add("Macro4");
                        ds.Tables[0].Columns.Add("ParametroMacro4");
                        break;

                    case "espansioni":
                        // Two text columns only; Flag is stored as text like every other non-logo
                        // column.
                        ds.Tables.Add("espansioni");
                        ds.Tables[0].Columns.Add("Descrizione");
                        ds.Tables[0].Columns.Add("Flag");
                        break;

                    case "moddom":
                        // Six columns; Indice is a text column here, so any numeric sorting on it
                        // would compare strings, where "10" orders before "2".
                        ds.Tables.Add("moddom");
                        ds.Tables[0].Columns.Add("Indice");
                        ds.Tables[0].Columns.Add("Descrizione");
                        ds.Tables[0].Columns.Add("Tipologia");
                        ds.Tables[0].Columns.Add("TSalita");
                        ds.Tables[0].Columns.Add("TDiscesa");
                        ds.Tables[0].Columns.Add("TAggiuntivoSD");
                        break;

                    case "stazalim":
                        // Smallest layout along with the other two-column cases: an index and a
                        // description.
                        ds.Tables.Add("stazalim");
                        ds.Tables[0].Columns.Add("Indice");
                        ds.Tables[0].Columns.Add("Descrizione");
                        break;

                    case "sondetermiche":
                        // Thirteen columns: Indice, Descrizione and Tipo at 0 to 2, two groups of
                        // four outputs, then Isteresi and Flag.
                        ds.Tables.Add("sondetermiche");
                        ds.Tables[0].Columns.Add("Indice");
                        ds.Tables[0].Columns.Add("Descrizione");
                        ds.Tables[0].Columns.Add("Tipo");
                        // Estate outputs occupy ordinals 3 to 6 and Inverno outputs 7 to 10, so
                        // Isteresi lands at 11 and Flag at 12.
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

                    case "centrale":
                        // Forty-four columns, the second widest layout after the timers one.
                        // Positional fillers must supply values in exactly this order.
                        ds.Tables.Add("centrale");
                        ds.Tables[0].Columns.Add("Descrizione");
                        ds.Tables[0].Columns.Add("SerialNumber");
                        ds.Tables[0].Columns.Add("ParametriCentrale");
                        ds.Tables[0].Columns.Add("CompatibNorme");
                        ds.Tables[0].Columns.Add("VelocitaIBUS");
                        ds.Tables[0].Columns.Add("RitardoSegMancRete");
                        ds.Tables[0].Columns.Add("TempoSupervisioneWLS");
                        ds.Tables[0].Columns.Add("RitardoBattBassa");
                        // The addressing and port columns run from ordinal 6 (IPaddress) to 14
                        // (PortaWEB), counting Descrizione as 0.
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
                        // The four periodic event pairs take ordinals 31 to 38, alternating event
                        // and time. ParametriCentraleCloud follows at 39, and the four Otp columns
                        // close the table at 40 to 43.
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

                    case "partizioni":
                        // Ten columns, ordinals 0 to 9, from Descrizione to ResetTel.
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

                    case "icone":
                        // Two columns; this layout spells the second one in lower case, while the
                        // modins and macro layouts use Icona.
                        ds.Tables.Add("icone");
                        ds.Tables[0].Columns.Add("Descrizione");
                        ds.Tables[0].Columns.Add("icona");
                        break;

                    case "modins":
                        ds.Tables.Add("modins");
                        // Thirty-three columns: Descrizione at 0, thirty numbered Part columns,
                        // then Icona and Uscita.
                        ds.Tables[0].Columns.Add("Descrizione");
                        // Part n sits at ordinal n, so Part1 is 1 and Part30 is 30; this lets
                        // positional code use the part number directly as the column index.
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
                        // Icona is at ordinal 31 and Uscita at 32, after the last Part column.
                        ds.Tables[0].Columns.Add("Icona");
                        ds.Tables[0].Columns.Add("Uscita");
                        break;

                    case "macro":
                        // Two columns, sharing the Descrizione and Icona names with the modins
                        // layout but at ordinals 0 and 1.
                        ds.Tables.Add("macro");
                        ds.Tables[0].Columns.Add("Descrizione");
                        ds.Tables[0].Columns.Add("Icona");
                        break;

                    case "logger":
                        // Seven columns. Num and Data are plain text like the rest, so any
                        // ordering on them compares strings, not numbers or dates.
                        ds.Tables.Add("logger");
                        ds.Tables[0].Columns.Add("Num");
                        ds.Tables[0].Columns.Add("Data");
                        ds.Tables[0].Columns.Add("Evento");
                        ds.Tables[0].Columns.Add("Maschera");
                        ds.Tables[0].Columns.Add("Agente");
                        ds.Tables[0].Columns.Add("Locazione");
                        ds.Tables[0].Columns.Add("Categoria");

                        break;

                    case "timers":
                        // Ninety columns, the widest layout: Descrizione, 28 numbered on/off
                        // times, 60 Ecc columns and Aree.
                        ds.Tables.Add("timers");
                        ds.Tables[0].Columns.Add("Descrizione");
                        // Times come in seven numbered groups of two slots, each slot an ON/OFF
                        // pair. OraONg_s sits at 1 + 4(g-1) + 2(s-1) with its OFF partner right
                        // after; for example, OraON3_2 is at 1 + 8 + 2 = 11 and OraOFF3_2 at 12.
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
                        // Fifteen Ecc blocks of four columns (DA, A, OraON, OraOFF) follow from
                        // ordinal 29. Block k starts at 29 + 4(k-1), so Ecc10_DA is at 65 and
                        // Ecc15_OraOFF at 88.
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
                        // Aree closes the timers table at ordinal 89.
                        ds.Tables[0].Columns.Add("Aree");
                        break;

                    case "telefoni":
                        // Twelve columns; the phone-wide parameters occupy ordinals 0 to 4 ahead
                        // of Descrizione at 5 and Numero at 6.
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

                    case "uscite":
                        // Seven columns. The last four share names and order with the zone layout,
                        // here at ordinals 3 to 6.
                        ds.Tables.Add("uscite");
                        ds.Tables[0].Columns.Add("Descrizione");
                        ds.Tables[0].Columns.Add("TMonostabile");
                        ds.Tables[0].Columns.Add("Opzioni");
                        ds.Tables[0].Columns.Add("TipoRadio");
                        ds.Tables[0].Columns.Add("SensRadio");
                        ds.Tables[0].Columns.Add("AmpollaRadio");
                        ds.Tables[0].Columns.Add("OpzioniRadio");

                        break;

                    case "zone":
                        // Fifteen columns. The same four radio columns as the uscite layout appear
                        // at ordinals 11 to 14, after Aree at 9 and Opzioni at 10.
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

                    case "codici":
                        // The table name starts with a capital letter although the matching key is
                        // lower case, so the table name and the switch key are not interchangeable
                        // strings.
                        ds.Tables.Add("Codici");
                        // Eight columns, with Numero first at ordinal 0 instead of Descrizione.
                        ds.Tables[0].Columns.Add("Numero");
                        ds.Tables[0].Columns.Add("Descrizione");
                        ds.Tables[0].Columns.Add("Aree");
                        ds.Tables[0].Columns.Add("Opzioni");
                        ds.Tables[0].Columns.Add("InMnuUtente");
                        ds.Tables[0].Columns.Add("Timer");
                        ds.Tables[0].Columns.Add("Abilitazioni");
                        ds.Tables[0].Columns.Add("RuoloUtente");
                        break;

                    case "chiavi":
                        // Twelve columns: four fixed ones at 0 to 3, then four macro/parameter
                        // pairs. Pair k starts at 4 + 2(k-1), so Macro4 is at 10 and Parametro4 at
                        // 11.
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

                    case "eventi":
                        // Fifteen columns; each Att/Rip pair is adjacent: telephone at 1 and 2,
                        // output at 3 and 4, code at 11 and 12.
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

                    case "primelan":
                        // The table gets a name different from the case label. Code that looks the
                        // table up by name must use the name on this line, not the key passed in
                        // Tipo.
                        ds.Tables.Add("smartlan");
                        // Fourteen columns: eight email settings at ordinals 0 to 7, then six
                        // event and message columns from TipoEvento at 8 to Attach at 13.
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
                    case "nebbiogeni":
                        // Eight columns, Indice at 0 through the three enable flags at 5 to 7, all
                        // stored as text.
                        ds.Tables.Add("nebbiogeni");
                        ds.Tables[0].Columns.Add("Indice");
                        ds.Tables[0].Columns.Add("Descrizione");
                        ds.Tables[0].Columns.Add("Modello");
                        ds.Tables[0].Columns.Add("TempoSparo");
                        ds.Tables[0].Columns.Add("DisabilitaTamper");
                        ds.Tables[0].Columns.Add("AbilitaGuastoBatteriaBassa");
                        ds.Tables[0].Columns.Add("AbilitaGuastoBatteriaDisconessa");
                        ds.Tables[0].Columns.Add("AbilitaGuastoAlimentatoreDisconesso");
                    
                      // Last case; with no default branch, an unrecognised key falls out of the
                      // switch and the method returns having added nothing.
                      break;

                }
            }
            
            /// <summary>
            /// Appends one row to ds.Tables[0]. This requires that the first table already has the
            /// logo layout, so CreaDataset(ref ds, "logo") must have run on an empty DataSet first.
            /// Calling it twice adds a second row rather than replacing the first.
            /// </summary>
            private void RiempiDatasetlogo(ref System.Data.DataSet ds)
            {

               
                // DataRowCollection.Add(object[]) assigns values by ordinal. AggiungiLogo's result
                // goes into the byte-array column at 0, and the four rigaint values, converted
                // with ToString, fill Stringa1 to Stringa4 at 1 to 4. Reordering the array or the
                // columns would put values in the wrong fields. The five values must fit the five
                // columns, or the add fails.
                ds.Tables[0].Rows.Add(new object[] { AggiungiLogo(), _DatiGlobali.PrinterSettings.rigaint1.ToString(), _DatiGlobali.PrinterSettings.rigaint2.ToString(), _DatiGlobali.PrinterSettings.rigaint3.ToString(),
                _DatiGlobali.PrinterSettings.rigaint4.ToString() });


            }

        }
       
    }
