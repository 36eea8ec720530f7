/*
 * Builds the empty table layouts for the form's print datasets, chosen by a type key, and fills
 * the logo table with its single header row. CreaDataset adds one named DataTable for each
 * recognized key to the caller's DataSet and then defines its columns. Every column is a string
 * column except the logo image column, which is typed as a byte array. Every case writes its
 * columns into ds.Tables[0], so the layout lands on the new table only when the DataSet arrives
 * empty. RiempiDatasetlogo relies on that order: it must run after CreaDataset(ref ds, "logo") on
 * a fresh DataSet, because it adds its row to Tables[0] by position.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Threading;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using globaldef;
using Infragistics.Win.UltraWinTree;

namespace Centrale5
{
    public partial class Living_Stampe_ALL : System.Windows.Forms.Form
    {

        #region Create / Riempi Dataset Stampa

        /// <summary>
        /// Changes the DataSet it is given and never reassigns ds, so the caller keeps the same
        /// instance, now holding one more table. Calling it twice with the same key on one DataSet
        /// fails: DataTableCollection rejects a second table with the same name, and adding the
        /// same column names to Tables[0] again would be rejected as duplicates.
        /// </summary>
        private void CreaDataset(ref DataSet ds, string Tipo)
        {
            // The string switch compares case-sensitively, so "Logo" or "logo " selects no case. A
            // key with no matching case, or a null key, leaves ds unchanged and throws nothing
            // here. A later ds.Tables[0] read on that still-empty DataSet would then throw
            // IndexOutOfRangeException.
            switch (Tipo)
            {
                // Costruisce il Dataset del logo
                case "logo":
                    // The table is registered under the name "logo", but RiempiDatasetlogo reaches
                    // it by index 0, relying on it being the only table in the DataSet.
                    ds.Tables.Add("logo");

                    // Colonne del datatable
                    ds.Tables[0].Columns.Add("Logo", typeof(System.Byte[]));
                    // The Logo column above is the only one in this method given an explicit type.
                    // This column and every other one added by name alone get DataType string, so
                    // any value stored in them is held as text.
                    ds.Tables[0].Columns.Add("Stringa1");
                    ds.Tables[0].Columns.Add("Stringa2");
                    ds.Tables[0].Columns.Add("Stringa3");
                    ds.Tables[0].Columns.Add("Stringa4");

                    // The logo table ends with five columns: Logo at index 0 and Stringa1 to
                    // Stringa4 at indexes 1 to 4. These match the five values that
                    // RiempiDatasetlogo passes in the same order.
                    break;

                // Costruisce il Dataset delle tastiere
                case "tastiere":
                    // The tastiere table gets 40 columns: four leading settings columns, then
                    // twelve numbered Macro, ParametroMacro, OpzioniMacro triples. Triple n
                    // occupies indexes 4+3(n-1) to 6+3(n-1); for n = 12 that is indexes 37 to 39.
                    ds.Tables.Add("tastiere");

                    // Colonne del datatable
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

                // Costruisce il Dataset dei proxi
                case "proxi":
                    // The proxi table has 11 columns: three leading ones, then four
                    // Macro/ParametroMacro pairs with no options column, unlike the tastiere
                    // layout. Macro4 therefore sits at index 9 and ParametroMacro4 at index 10.
                    ds.Tables.Add("proxi");

                    // Colonne del datatable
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

                // Costruisce il Dataset delle espansioni
                case "espansioni":
                    // The espansioni table has two columns. Flag, like every column added by name
                    // here, is a string column, so a flag value is stored as text rather than as a
                    // boolean.
                    ds.Tables.Add("espansioni");

                    // Colonne del datatable
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("Flag");

                    break;

                // Costruisce il Dataset dei moduli domotici
                case "moddom":
                    // The moddom table has six columns, from Indice at index 0 to TAggiuntivoSD at
                    // index 5. Only moddom, stazalim, sondetermiche and nebbiogeni start with an
                    // Indice column, so a positional Rows.Add on them puts the index value first.
                    ds.Tables.Add("moddom");

                    // Colonne del datatable
                    ds.Tables[0].Columns.Add("Indice");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("Tipologia");
                    ds.Tables[0].Columns.Add("TSalita");
                    ds.Tables[0].Columns.Add("TDiscesa");
                    ds.Tables[0].Columns.Add("TAggiuntivoSD");

                    break;

                // Costruisce il Dataset stazalim
                case "stazalim":
                    ds.Tables.Add("stazalim");

                    // Colonne del datatable
                    ds.Tables[0].Columns.Add("Indice");
                    ds.Tables[0].Columns.Add("Descrizione");

                    break;

                // Costruisce il Dataset delle sonde termiche
                case "sondetermiche":
                    // The sondetermiche table has 13 columns: Indice, Descrizione and Tipo, then
                    // four UscitaEstate and four UscitaInverno columns in numbered order, then
                    // Isteresi and Flag. UscitaInverno1 lands at index 7 and Flag at index 12.
                    ds.Tables.Add("sondetermiche");

                    // Colonne del datatable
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

                // Costruisce il Dataset delle centrali
                case "centrale":
                    // The centrale table gets 44 columns, from Descrizione at index 0 to
                    // OtpAllStopTelefonate at index 43. Related names sit next to each other; for
                    // example, the four EventoPeriodico/TempoEventoPeriodico pairs occupy indexes
                    // 31 to 38.
                    ds.Tables.Add("centrale");

                    // Colonne del datatable
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("SerialNumber");
                    ds.Tables[0].Columns.Add("ParametriCentrale");
                    ds.Tables[0].Columns.Add("CompatibNorme");
                    ds.Tables[0].Columns.Add("VelocitaIBUS");
                    ds.Tables[0].Columns.Add("RitardoSegMancRete");
                    ds.Tables[0].Columns.Add("TempoSupervisioneWLS");
                    ds.Tables[0].Columns.Add("RitardoBattBassa");
                    // IPaddress, SubnetMask, DNS and Gateway, at indexes 8 to 11, are plain string
                    // columns. Addresses are therefore kept as text, and the DataTable applies no
                    // address format check to them.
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

                // Costruisce il Dataset delle partizioni
                case "partizioni":
                    // The partizioni table has ten columns: Descrizione at index 0, the five Tempo
                    // columns at indexes 1 to 5, then Timer, Autoreset, AutoinsPerim and ResetTel
                    // at indexes 6 to 9.
                    ds.Tables.Add("partizioni");

                    // Colonne del datatable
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

                // Costruisce il Dataset delle icone
                case "icone":
                    // The icone table holds Descrizione and icona as two string columns. Unlike
                    // Logo in the logo table, its icon column has no byte-array type.
                    ds.Tables.Add("icone");

                    // Colonne del datatable
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("icona");

                    break;

                // Costruisce il Dataset dei moduli di inserimento
                case "modins":
                    // The modins table has 33 columns. Descrizione is at index 0 and Part1 to
                    // Part30 at indexes 1 to 30, so PartN sits at index N; Icona follows at 31 and
                    // Uscita at 32.
                    ds.Tables.Add("modins");

                    // Colonne del datatable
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

                // Costruisce il Dataset delle macro
                case "macro":
                    ds.Tables.Add("macro");

                    // Colonne del datatable
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("Icona");

                    break;

                // Costruisce il Dataset del logger
                case "logger":
                    // All logger columns are strings, including Num and Data, so sorting this
                    // table on either of those columns orders values as text, for example "10"
                    // before "9".
                    ds.Tables.Add("logger");

                    // Colonne del datatable
                    ds.Tables[0].Columns.Add("Num");
                    ds.Tables[0].Columns.Add("Data");
                    ds.Tables[0].Columns.Add("Evento");
                    ds.Tables[0].Columns.Add("Maschera");
                    ds.Tables[0].Columns.Add("Agente");
                    ds.Tables[0].Columns.Add("Locazione");
                    ds.Tables[0].Columns.Add("Categoria");

                    break;

                // Costruisce il Dataset dei timers
                case "timers":
                    // The timers table is the largest here, with 90 columns. Descrizione comes
                    // first. Seven numbered groups of two OraON/OraOFF pairs follow: 28 columns,
                    // from OraON1_1 at index 1 to OraOFF7_2 at 28. Fifteen Ecc groups of DA, A,
                    // OraON and OraOFF come next: 60 columns at indexes 29 to 88. Aree is last, at
                    // index 89.
                    ds.Tables.Add("timers");

                    // Colonne del datatable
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
                    // Each Ecc group takes four consecutive columns, so EccN_DA is at index 25 +
                    // 4N. For N = 15 that gives 85, and Ecc15_OraOFF closes the block at 88.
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

                // Costruisce il Dataset dei telefoni
                case "telefoni":
                    // The telefoni table has twelve columns. Descrizione is not first here: it
                    // sits at index 5, after Parametri, NumSquilli, Sensibilita, NumRipMV and
                    // NumTent, so a positional Rows.Add must pass it sixth.
                    ds.Tables.Add("telefoni");

                    // Colonne del datatable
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

                // Costruisce il Dataset delle uscite
                case "uscite":
                    ds.Tables.Add("uscite");

                    // Colonne del datatable
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("TMonostabile");
                    ds.Tables[0].Columns.Add("Opzioni");
                    ds.Tables[0].Columns.Add("TipoRadio");
                    ds.Tables[0].Columns.Add("SensRadio");
                    ds.Tables[0].Columns.Add("AmpollaRadio");
                    ds.Tables[0].Columns.Add("OpzioniRadio");

                    break;

                // Costruisce il Dataset delle zone
                case "zone":
                    // Both zone and uscite end with TipoRadio, SensRadio, AmpollaRadio and
                    // OpzioniRadio in the same order. In the 15-column zone table these are
                    // indexes 11 to 14; in the 7-column uscite table they are indexes 3 to 6.
                    ds.Tables.Add("zone");

                    // Colonne del datatable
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

                // Costruisce il Dataset dei codici
                case "codici":
                    // This table is named Codici with a capital C, unlike the lowercase key that
                    // selects it and unlike the names of the other tables built here.
                    ds.Tables.Add("Codici");

                    // Colonne del datatable
                    ds.Tables[0].Columns.Add("Numero");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("Aree");
                    ds.Tables[0].Columns.Add("Opzioni");
                    ds.Tables[0].Columns.Add("InMnuUtente");
                    ds.Tables[0].Columns.Add("Timer");
                    ds.Tables[0].Columns.Add("Abilitazioni");
                    ds.Tables[0].Columns.Add("RuoloUtente");

                    break;

                // Costruisce il Dataset delle chiavi
                case "chiavi":
                    // The chiavi table has twelve columns. Its four Macro/Parametro pairs use the
                    // names Parametro1 to Parametro4, not the ParametroMacro names of tastiere and
                    // proxi. Macro1 lands at index 4 and Parametro4 at index 11.
                    ds.Tables.Add("chiavi");

                    // Colonne del datatable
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

                // Costruisce il Dataset degli eventi
                case "eventi":
                    // The eventi table has 15 columns, from Descrizione at index 0 to
                    // ProtocolloSIA at index 14. TelefonoAtt/TelefonoRip, UscitaAtt/UscitaRip and
                    // CodiceAtt/CodiceRip sit as adjacent pairs.
                    ds.Tables.Add("eventi");

                    // Colonne del datatable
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

                // Costruisce il Dataset Primelan
                case "primelan":
                    // The key is "primelan", but the table is created as "smartlan", so the name
                    // stored in the DataSet, and any lookup by name, uses "smartlan".
                    ds.Tables.Add("smartlan");

                    // Colonne del datatable
                    ds.Tables[0].Columns.Add("emailObj");
                    ds.Tables[0].Columns.Add("emailSender");
                    ds.Tables[0].Columns.Add("emailServerIP");
                    ds.Tables[0].Columns.Add("emailServerPort");
                    ds.Tables[0].Columns.Add("emailMetodoSSL");
                    ds.Tables[0].Columns.Add("emailRichAut");
                    ds.Tables[0].Columns.Add("emailTimeout");
                    ds.Tables[0].Columns.Add("emailNomeUtente");

                    // The 14 columns fall into two runs. The eight email columns occupy indexes 0
                    // to 7, and the six columns from TipoEvento to Attach occupy indexes 8 to 13.
                    ds.Tables[0].Columns.Add("TipoEvento");
                    ds.Tables[0].Columns.Add("Evento");
                    ds.Tables[0].Columns.Add("AttRip");
                    ds.Tables[0].Columns.Add("Dest");
                    ds.Tables[0].Columns.Add("Body");
                    ds.Tables[0].Columns.Add("Attach");

                    break;

                // Costruisce il Dataset dei nebbiogeni
                case "nebbiogeni":
                    // The nebbiogeni table has eight columns. The DisabilitaTamper and Abilita
                    // columns are string columns like the rest, so these settings are stored as
                    // text, not as booleans.
                    ds.Tables.Add("nebbiogeni");

                    // Colonne del datatable
                    ds.Tables[0].Columns.Add("Indice");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("Modello");
                    ds.Tables[0].Columns.Add("TempoSparo");
                    ds.Tables[0].Columns.Add("DisabilitaTamper");
                    ds.Tables[0].Columns.Add("AbilitaGuastoBatteriaBassa");
                    ds.Tables[0].Columns.Add("AbilitaGuastoBatteriaDisconessa");
                    ds.Tables[0].Columns.Add("AbilitaGuastoAlimentatoreDisconesso");

                    break;
            }
        }

        // Riempie il dataset del logo
        private void RiempiDatasetlogo(ref DataSet ds)
        {
            // Adds the logo table's row by position. The AggiungiLogo result goes into the
            // byte-array Logo column, and rigaint1 to rigaint4 go into Stringa1 to Stringa4, each
            // converted with ToString. Tables[0] must be the table CreaDataset built for "logo":
            // on an empty DataSet the index access throws, and with fewer than five columns
            // Rows.Add throws ArgumentException. If any rigaint value is a null reference,
            // ToString throws before the row is added. Each call appends one more row.
            ds.Tables[0].Rows.Add(AggiungiLogo(), _DatiGlobali.PrinterSettings.rigaint1.ToString(), _DatiGlobali.PrinterSettings.rigaint2.ToString(), _DatiGlobali.PrinterSettings.rigaint3.ToString(), _DatiGlobali.PrinterSettings.rigaint4.ToString());
        }
        #endregion
    }
}
