/*
 * Shows a Crystal Reports print preview of one page of panel data, chosen by a report type code,
 * with its labels taken from a string table. The three constructors only store what they receive.
 * The walk-test and event-log constructors chain to the first, so the shared fields and
 * InitializeComponent are set up before their own extras. All the work happens in the Load
 * handler. It builds an empty logo dataset and an empty report dataset with CreaDataset and fills
 * the logo; then a switch on _RPT_TYPE fills the report data with the matching RiempiDataset
 * method, loads Centrale6_<name>.rpt from path_rpt, binds both datasets and sets each named
 * parameter. Only the event-log case filters and sorts a copy of its table through a DataView
 * before binding it. The preview opens when the first table of the bound dataset has rows;
 * otherwise a message is shown and the form closes.
 */
using System;
using System.Windows.Forms;
using Emulatore_2 = Centrale6;

namespace Centrale6
{
    public partial class Living_Stampe : Form
    {
        /// <summary>
        /// The descriptions printed as labels come from here: aree for the area names that most
        /// cases print, telefono for the fifteen names on the Eventi page, and tastiere for the
        /// second line of that page's Par16.
        /// </summary>
        private general.Tag_RAM_Globale _Tag_Ram;
        /// <summary>
        /// Supplies two things every case needs: path_rpt, the folder each Centrale6_*.rpt file is
        /// loaded from, and StringheGlobali, the table passed to every CercaStringa call for
        /// parameter text and for the no-data message.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Load reads it in two ways. Modello decides whether the area descriptions are printed in
        /// the Tastiere, Proxi, ModIns, Timers, Zone, Codici and Chiavi cases. The whole object
        /// goes to FirmwareMaggioreDi, which picks the string for the Centrale page's Par17.
        /// </summary>
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Compared in the switch with Costanti.RPT values cast to byte, and passed to CreaDataset
        /// as the layout type for dset. The same value therefore chooses both the table shape and
        /// the .rpt file, and the two must correspond.
        /// </summary>
        private byte _RPT_TYPE;
        /// <summary>
        /// Within the Load handler's own lines, only the Eventi case reads it. There, values below
        /// 35 choose a sub-title string for the logo subreport, and any higher value leaves that
        /// sub-title empty.
        /// </summary>
        private int _dettaglio;
        /// <summary>
        /// Set only by the walk-test constructor. Objects built through the other two constructors
        /// leave it at its default value.
        /// </summary>
        private general.T_WalkTEst_RealTime _WTZoneRealTime;
        /// <summary>
        /// Set together with _WTZoneRealTime. The constructor stores the array reference itself, so
        /// any change the caller makes to the array's elements afterwards is seen through this
        /// field.
        /// </summary>
        private string[] _TimeStamps;
        /// <summary>
        /// Set only by the event-log constructor; the other two leave it false. In the Logger case,
        /// false on its own is enough to run the filter and copy block, whatever _Category and
        /// _OrderBy hold.
        /// </summary>
        private bool _mostratutto;
        /// <summary>
        /// Compared for exact equality with TabellaCategoriaValore in the event-log filter. Null
        /// and the empty string both mean no category condition, and the field starts as null until
        /// something assigns it.
        /// </summary>
        private string _Category;
        /// <summary>
        /// Text code that picks the event-log sort column. Like _Category, a non-empty value forces
        /// the filter block to run even when _mostratutto is true, so the date range is applied in
        /// that case as well.
        /// </summary>
        private string _OrderBy;
        /// <summary>
        /// Read only when _OrderBy matches one of its seven codes. False, its initial value, gives
        /// ascending order.
        /// </summary>
        private bool _DescendingOrder;
        /// <summary>
        /// Lower bound of the event-log date range. The filter prints only its date, so a value of
        /// 15:30 on some day still admits every event from that day's midnight. It starts as
        /// DateTime.MinValue until something assigns it.
        /// </summary>
        private DateTime _FromDate;
        /// <summary>
        /// Upper bound of the event-log date range, counted as a whole day. If it falls on the last
        /// day DateTime can hold, to.AddDays(1) throws; the exception is caught, RowFilter is never
        /// assigned, and the view keeps no date condition at all.
        /// </summary>
        private DateTime _ToDate;

        /// <summary>
        /// Prints the page RptType (a Costanti.RPT value) of the panel in RamGlobale. dettaglio narrows the
        /// events page to one event type.
        /// </summary>
        public Living_Stampe(general.Tag_RAM_Globale RamGlobale, globaldef.globaldatatype DatiGlob, byte RptType, int dettaglio, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            // Every field is assigned before InitializeComponent. The Load handler that reads them
            // runs only after the constructor has returned and the form is shown, so by then every
            // value given here is in place.
            _Tag_Ram = RamGlobale;
            _DatiGlobali = DatiGlob;
            _RPT_TYPE = RptType;
            _dettaglio = dettaglio;
            _Cliente = Cliente;
            // Creates the designer-made parts of the form. CRViewer, which Load fills at the end,
            // has to exist by the time Load runs.
            InitializeComponent();
        }

        /// <summary>
        /// Prints the walk test of the zones: WTZoneRealTime holds the zones seen, TimeStamps when.
        /// </summary>
        public Living_Stampe(general.Tag_RAM_Globale RamGlobale, globaldef.globaldatatype DatiGlob, byte RptType, int dettaglio, globaldef.globaldatatype.DatiAnagrafici Cliente, general.T_WalkTEst_RealTime WTZoneRealTime, string[] TimeStamps)
            : this(RamGlobale, DatiGlob, RptType, dettaglio, Cliente)
        {
            // The chained this(...) call has already stored the five common values and run
            // InitializeComponent, so this body only adds the walk-test inputs.
            _WTZoneRealTime = WTZoneRealTime;
            _TimeStamps = TimeStamps;
        }

        /// <summary>
        /// Prints the event log: mostratutto lists every record read; otherwise the date, category and order fields
        /// choose them.
        /// </summary>
        public Living_Stampe(general.Tag_RAM_Globale RamGlobale, globaldef.globaldatatype DatiGlob, byte RptType, int dettaglio, globaldef.globaldatatype.DatiAnagrafici Cliente, bool mostratutto)
            : this(RamGlobale, DatiGlob, RptType, dettaglio, Cliente)
        {
            // As in the walk-test constructor, the chained call runs first. Only this flag is
            // added; the category, sort and date fields are not touched here.
            _mostratutto = mostratutto;
        }

        /// <summary>
        /// Load handler that builds the whole preview. It prepares the logo and report datasets,
        /// then the case matching _RPT_TYPE fills its dataset, loads its .rpt, binds the data and
        /// gives every report parameter a value. At the end the viewer is shown, or a message
        /// appears and the form closes when there are no rows. A _RPT_TYPE value with no matching
        /// case loads no .rpt.
        /// </summary>
        private void Living_Stampe_Load(Object sender, EventArgs e)
        {
            Personal.personalSettings personalsettings = new Personal.personalSettings();

            // A single document, loaded with exactly one .rpt by the matching case below.
            CrystalDecisions.CrystalReports.Engine.ReportDocument RPTDocument = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            // In the Logger case this variable is reassigned to a filtered copy. Code after the
            // switch must therefore read the variable itself, not an earlier reference to the same
            // object.
            System.Data.DataSet dset;
            // Bound to the Centrale5_Logo subreport in each case that loads an .rpt. Its rows play
            // no part in the final check, which looks only at dset.
            System.Data.DataSet dsetLogo;

            // Runs before any CercaStringa call below reads parameter text.
            CaricaLingua();


            // Both datasets start empty. CreaDataset receives them by ref and gives them their
            // tables.
            dsetLogo = new System.Data.DataSet();
            dset = new System.Data.DataSet();
            // Type 0 gives the layout of the logo dataset. It is filled here, once, before any
            // case binds it to the Centrale5_Logo subreport.
            CreaDataset(ref dsetLogo, 0);
            // Builds the tables for the selected report. The matching RiempiDataset call in the
            // case fills them, and their names and columns must agree with what that .rpt was
            // designed against.
            CreaDataset(ref dset, _RPT_TYPE);
            // Runs before the switch, so the logo tables already hold their rows when each case
            // binds them right after loading its .rpt.
            RiempiDatasetlogo(ref dsetLogo);


            // In a .NET custom format the slash stands for the current culture's date separator,
            // so the literal text placed in the filter follows the thread's culture setting.
            string datetimeformat;
            // Used only by the event-log date filter. It prints year, month and day with no time,
            // so both bounds fall on day boundaries.
            datetimeformat = "yyyy/MM/dd";

            // Centrale
            switch (_RPT_TYPE)
            {
                // Emulatore_2 is a using alias for Centrale6, so each label compares _RPT_TYPE
                // with a Centrale6.Costanti.RPT value. Most cases below follow this one's pattern:
                // fill dset, load the file, bind the logo and then the data, set the labels, and
                // set the subreport title last.
                case (byte)Emulatore_2.Costanti.RPT.Tastiere:
                    // Fills the tables CreaDataset built for this type. It can run before
                    // RPTDocument.Load because the data only reaches the report at SetDataSource.
                    RiempiDatasetTastiere(ref dset);
                    // Load must come before Subreports, SetDataSource and SetParameterValue, since
                    // the subreport list and the parameter fields only exist once the file is
                    // read. The path is path_rpt, a backslash, then Centrale6_ followed by the
                    // report name, for example <path_rpt>\Centrale6_Tastiere.rpt.
                    RPTDocument.Load(_DatiGlobali.path_rpt + "\\Centrale6" + "_Tastiere.rpt");
                    // Subreports is indexed by name, so every .rpt loaded in this method must
                    // contain a subreport called Centrale5_Logo. The logo dataset is bound to it
                    // on its own, because a subreport does not take its data from the main
                    // report's SetDataSource.
                    RPTDocument.Subreports["Centrale5_Logo"].SetDataSource(dsetLogo);
                    // Binds dset after RiempiDatasetTastiere has filled it, so the report receives
                    // the filled tables.
                    RPTDocument.SetDataSource(dset);
                    // SetParameterValue finds a parameter by name in the loaded report. The order
                    // of these calls therefore does not matter, but each name must exist in that
                    // .rpt.
                    RPTDocument.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(9371, _DatiGlobali.StringheGlobali, 0));
                    // Par1 and Par2 read string 9337 at 111 and 112. Proxi reads the same string
                    // at 118, and Telefoni at several sub-indexes from 100 to 117, so one edit to
                    // 9337 can change three pages.
                    RPTDocument.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 111));
                    RPTDocument.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 112));
                    // Par3 reads 9487 at 0. Outside the model switch, Par5 just below is the only
                    // main-report name in this case that gets a fixed empty string.
                    RPTDocument.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(9487, _DatiGlobali.StringheGlobali, 0));
                    // Par5 is given an empty string rather than being skipped. Crystal Reports
                    // asks for any parameter left without a value when the report is shown.
                    RPTDocument.SetParameterValue("Par5", "");                    
                    // Par26 to Par28 take 9565, 9564 and 9566, which is not ascending order, and
                    // they are set before Par4. Each call names its parameter, so neither order
                    // changes the output.
                    RPTDocument.SetParameterValue("Par26", myLib.StringheFunct.CercaStringa(9565, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par27", myLib.StringheFunct.CercaStringa(9564, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par28", myLib.StringheFunct.CercaStringa(9566, _DatiGlobali.StringheGlobali, 0));
                    // Par4 reads 9389 and Par29 reads 9816. Par29 is set before the switch, so it
                    // always has a value, while the names from Par30 on depend on the model.
                    RPTDocument.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(9389, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par29", myLib.StringheFunct.CercaStringa(9816, _DatiGlobali.StringheGlobali, 0));
                    // The area descriptions aree[0] to aree[9] go to Par6 to Par15, and Par16 to
                    // Par20 and Par30 to Par44 get empty strings, so that none of them is left
                    // without a value. Only the two models listed set these. For any other
                    // _Cliente.Modello, none of these parameters is set in this case. aree needs
                    // ten entries.
                    switch (_Cliente.Modello)
                    {
                        case (byte)myLib.Modelli.TALMENEX_GSM:
                            // For TALMENEX_GSM, aree[0] becomes Par6 and aree[9] becomes Par15. In
                            // this case the parameter number is always the area index plus six.
                            RPTDocument.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[0].descrizione);
                            RPTDocument.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[1].descrizione);
                            RPTDocument.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[2].descrizione);
                            RPTDocument.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[3].descrizione);
                            RPTDocument.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[4].descrizione);
                            RPTDocument.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[5].descrizione);
                            RPTDocument.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[6].descrizione);
                            RPTDocument.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[7].descrizione);
                            RPTDocument.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[8].descrizione);
                            RPTDocument.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[9].descrizione);
                            // The twenty blanks cover Par16 to Par20 and Par30 to Par44. Par26 to
                            // Par29 are set before the switch and Par21 to Par25 after it, so that
                            // gap is filled with labels for every model.
                            RPTDocument.SetParameterValue("Par16", "");
                            RPTDocument.SetParameterValue("Par17", "");
                            RPTDocument.SetParameterValue("Par18", "");
                            RPTDocument.SetParameterValue("Par19", "");
                            RPTDocument.SetParameterValue("Par20", "");
                            RPTDocument.SetParameterValue("Par30", "");
                            RPTDocument.SetParameterValue("Par31", "");
                            RPTDocument.SetParameterValue("Par32", "");
                            RPTDocument.SetParameterValue("Par33", "");
                            RPTDocument.SetParameterValue("Par34", "");
                            RPTDocument.SetParameterValue("Par35", "");
                            RPTDocument.SetParameterValue("Par36", "");
                            RPTDocument.SetParameterValue("Par37", "");
                            RPTDocument.SetParameterValue("Par38", "");
                            RPTDocument.SetParameterValue("Par39", "");
                            RPTDocument.SetParameterValue("Par40", "");
                            RPTDocument.SetParameterValue("Par41", "");
                            RPTDocument.SetParameterValue("Par42", "");
                            RPTDocument.SetParameterValue("Par43", "");
                            RPTDocument.SetParameterValue("Par44", "");
                            break;
                        // These are the same assignments as in the branch above. A change to one
                        // branch has to be repeated in the other, or the two models will print
                        // differently.
                        case (byte)myLib.Modelli.TALMENEX:
                            // The TALMENEX branch starts here. Its thirty calls match the GSM
                            // branch name for name and value for value.
                            RPTDocument.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[0].descrizione);
                            RPTDocument.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[1].descrizione);
                            RPTDocument.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[2].descrizione);
                            RPTDocument.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[3].descrizione);
                            RPTDocument.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[4].descrizione);
                            RPTDocument.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[5].descrizione);
                            RPTDocument.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[6].descrizione);
                            RPTDocument.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[7].descrizione);
                            RPTDocument.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[8].descrizione);
                            RPTDocument.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[9].descrizione);
                            RPTDocument.SetParameterValue("Par16", "");
                            RPTDocument.SetParameterValue("Par17", "");
                            RPTDocument.SetParameterValue("Par18", "");
                            RPTDocument.SetParameterValue("Par19", "");
                            RPTDocument.SetParameterValue("Par20", "");
                            RPTDocument.SetParameterValue("Par30", "");
                            RPTDocument.SetParameterValue("Par31", "");
                            RPTDocument.SetParameterValue("Par32", "");
                            RPTDocument.SetParameterValue("Par33", "");
                            RPTDocument.SetParameterValue("Par34", "");
                            RPTDocument.SetParameterValue("Par35", "");
                            RPTDocument.SetParameterValue("Par36", "");
                            RPTDocument.SetParameterValue("Par37", "");
                            RPTDocument.SetParameterValue("Par38", "");
                            RPTDocument.SetParameterValue("Par39", "");
                            RPTDocument.SetParameterValue("Par40", "");
                            RPTDocument.SetParameterValue("Par41", "");
                            RPTDocument.SetParameterValue("Par42", "");
                            RPTDocument.SetParameterValue("Par43", "");
                            RPTDocument.SetParameterValue("Par44", "");
                            break;
                    }
                    // These run after the model switch, for every model.
                    RPTDocument.SetParameterValue("Par21", myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 101));
                    // Par22 and Par23 read 9180 and 9181. Proxi reads the same pair into Par23 and
                    // Par24, one name higher, so editing either string changes both pages.
                    RPTDocument.SetParameterValue("Par22", myLib.StringheFunct.CercaStringa(9180, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par23", myLib.StringheFunct.CercaStringa(9181, _DatiGlobali.StringheGlobali, 0));
                    // Par24 and Par25 read 9045 and 9401, both at sub-index 0.
                    RPTDocument.SetParameterValue("Par24", myLib.StringheFunct.CercaStringa(9045, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par25", myLib.StringheFunct.CercaStringa(9401, _DatiGlobali.StringheGlobali, 0));
                    // Par45 to Par48 read string 9877 at falling sub-indexes: Par45 gets 114, and
                    // Par48 gets 111.
                    RPTDocument.SetParameterValue("Par45", myLib.StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 114));
                    RPTDocument.SetParameterValue("Par46", myLib.StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 113));
                    RPTDocument.SetParameterValue("Par47", myLib.StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 112));
                    RPTDocument.SetParameterValue("Par48", myLib.StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 111));
                    // Passing a third argument sets the parameter of the Centrale5_Logo subreport
                    // instead of the main report. Most cases use string 9202 here, each with its
                    // own sub-index: 100 Partizioni, 101 Tastiere, 102 Proxi, 103 Espansioni, 104
                    // Centrale, 105 Logger, 106 Timers, 107 Telefoni, 108 Uscite, 109 Zone, 110
                    // Codici, 111 Chiavi, 112 Eventi, 114 SmartLan, 115 WalkTest.
                    RPTDocument.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 101), "Centrale5_Logo");

                    break;
                // The area descriptions go to Par2 to Par11 here, and Par12 to Par16 and Par25 to
                // Par39 are blanked, again only for the two models in the switch.
                case (byte)Emulatore_2.Costanti.RPT.Proxi:
                    // Fills the Proxi layout. Par1 below reads 9337 at 118, a sub-index of the
                    // same string that the Tastiere case reads at 111 and 112.
                    RiempiDatasetProxi(ref dset);
                    // Loads <path_rpt>\Centrale6_Proxi.rpt. Its parameter names differ from those
                    // in the Tastiere report, which is why the area descriptions start at Par2
                    // here rather than Par6.
                    RPTDocument.Load(_DatiGlobali.path_rpt + "\\Centrale6" + "_Proxi.rpt");
                    RPTDocument.Subreports["Centrale5_Logo"].SetDataSource(dsetLogo);
                    RPTDocument.SetDataSource(dset);
                    RPTDocument.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(9372, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 118));

                    // This is the same two-model switch as in Tastiere, shifted down by four. Here
                    // the parameter number is the area index plus two, so aree[3] goes to Par5.
                    switch (_Cliente.Modello)
                    {
                        case (byte)myLib.Modelli.TALMENEX_GSM:
                            RPTDocument.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[0].descrizione);
                            RPTDocument.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[1].descrizione);
                            RPTDocument.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[2].descrizione);
                            RPTDocument.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[3].descrizione);
                            RPTDocument.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[4].descrizione);
                            RPTDocument.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[5].descrizione);
                            RPTDocument.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[6].descrizione);
                            RPTDocument.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[7].descrizione);
                            RPTDocument.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[8].descrizione);
                            RPTDocument.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[9].descrizione);
                            RPTDocument.SetParameterValue("Par12", "");
                            RPTDocument.SetParameterValue("Par13", "");
                            RPTDocument.SetParameterValue("Par14", "");
                            RPTDocument.SetParameterValue("Par15", "");
                            RPTDocument.SetParameterValue("Par16", "");
                            // The blank names are Par12 to Par16, then Par25 to Par39. The eight
                            // names in between, Par17 to Par24, are set after the switch for every
                            // model.
                            RPTDocument.SetParameterValue("Par25", "");
                            RPTDocument.SetParameterValue("Par26", "");
                            RPTDocument.SetParameterValue("Par27", "");
                            RPTDocument.SetParameterValue("Par28", "");
                            RPTDocument.SetParameterValue("Par29", "");
                            RPTDocument.SetParameterValue("Par30", "");
                            RPTDocument.SetParameterValue("Par31", "");
                            RPTDocument.SetParameterValue("Par32", "");
                            RPTDocument.SetParameterValue("Par33", "");
                            RPTDocument.SetParameterValue("Par34", "");
                            RPTDocument.SetParameterValue("Par35", "");
                            RPTDocument.SetParameterValue("Par36", "");
                            RPTDocument.SetParameterValue("Par37", "");
                            RPTDocument.SetParameterValue("Par38", "");
                            RPTDocument.SetParameterValue("Par39", "");
                            break;
                        // The TALMENEX branch repeats the GSM branch's thirty assignments exactly.
                        case (byte)myLib.Modelli.TALMENEX:
                            RPTDocument.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[0].descrizione);
                            RPTDocument.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[1].descrizione);
                            RPTDocument.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[2].descrizione);
                            RPTDocument.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[3].descrizione);
                            RPTDocument.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[4].descrizione);
                            RPTDocument.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[5].descrizione);
                            RPTDocument.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[6].descrizione);
                            RPTDocument.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[7].descrizione);
                            RPTDocument.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[8].descrizione);
                            RPTDocument.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[9].descrizione);
                            RPTDocument.SetParameterValue("Par12", "");
                            RPTDocument.SetParameterValue("Par13", "");
                            RPTDocument.SetParameterValue("Par14", "");
                            RPTDocument.SetParameterValue("Par15", "");
                            RPTDocument.SetParameterValue("Par16", "");
                            RPTDocument.SetParameterValue("Par25", "");
                            RPTDocument.SetParameterValue("Par26", "");
                            RPTDocument.SetParameterValue("Par27", "");
                            RPTDocument.SetParameterValue("Par28", "");
                            RPTDocument.SetParameterValue("Par29", "");
                            RPTDocument.SetParameterValue("Par30", "");
                            RPTDocument.SetParameterValue("Par31", "");
                            RPTDocument.SetParameterValue("Par32", "");
                            RPTDocument.SetParameterValue("Par33", "");
                            RPTDocument.SetParameterValue("Par34", "");
                            RPTDocument.SetParameterValue("Par35", "");
                            RPTDocument.SetParameterValue("Par36", "");
                            RPTDocument.SetParameterValue("Par37", "");
                            RPTDocument.SetParameterValue("Par38", "");
                            RPTDocument.SetParameterValue("Par39", "");
                            break;
                    }
                        // These lines follow the model switch and run for every model, despite the
                        // deeper indentation.
                        RPTDocument.SetParameterValue("Par17", myLib.StringheFunct.CercaStringa(9173, _DatiGlobali.StringheGlobali, 0));
                        // Par17 to Par20 read 9173, 9176, 9175 and 9174, so after Par17 the IDs
                        // run downward. Only the ID named in each call decides the text.
                        RPTDocument.SetParameterValue("Par18", myLib.StringheFunct.CercaStringa(9176, _DatiGlobali.StringheGlobali, 0));
                        RPTDocument.SetParameterValue("Par19", myLib.StringheFunct.CercaStringa(9175, _DatiGlobali.StringheGlobali, 0));
                        RPTDocument.SetParameterValue("Par20", myLib.StringheFunct.CercaStringa(9174, _DatiGlobali.StringheGlobali, 0));
                        // Par21 is 9001 at 101, the same value that Tastiere's Par21 and Timers'
                        // Par23 receive.
                        RPTDocument.SetParameterValue("Par21", myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 101));
                        // Par22 is given an empty string so that it still has a value when the
                        // report is shown.
                        RPTDocument.SetParameterValue("Par22", "");
                        RPTDocument.SetParameterValue("Par23", myLib.StringheFunct.CercaStringa(9180, _DatiGlobali.StringheGlobali, 0));
                        RPTDocument.SetParameterValue("Par24", myLib.StringheFunct.CercaStringa(9181, _DatiGlobali.StringheGlobali, 0));
                        // The title is 9202 at 102, the Proxi entry in the sub-index list given in
                        // the Tastiere case.
                        RPTDocument.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 102), "Centrale5_Logo");
                    break;
                // Only Par0 and the subreport's ParS0 get values in this case. Any parameter later
                // added to this .rpt needs a value set here as well.
                case (byte)Emulatore_2.Costanti.RPT.Espansioni:
                    // Fills the Espansioni layout. This case sets fewer main-report parameters
                    // than any other: only Par0, which reads string 9875.
                    RiempiDatasetEspansioni(ref dset);
                    // Loads <path_rpt>\Centrale6_Espansioni.rpt.
                    RPTDocument.Load(_DatiGlobali.path_rpt + "\\Centrale6" + "_Espansioni.rpt");
                    RPTDocument.Subreports["Centrale5_Logo"].SetDataSource(dsetLogo);
                    RPTDocument.SetDataSource(dset);
                    RPTDocument.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(9875, _DatiGlobali.StringheGlobali, 0));
                    // The title is 9202 at 103.
                    RPTDocument.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 103), "Centrale5_Logo");
                    break;
                // Most labels come from string 30035 at sub-indexes 104 to 177. The parameter
                // names do not follow the sub-index order: for example, Par83 gets 120, which sits
                // between Par16 at 119 and Par18 at 122. Only the names in the .rpt decide where
                // each value lands.
                case (byte)Emulatore_2.Costanti.RPT.Centrale:
                    // Fills the Centrale layout. Unlike most cases, no area descriptions are
                    // printed here. Most labels come from string 30035, with 9623 as the second
                    // largest source.
                    RiempiDatasetCentrale(ref dset);
                    RPTDocument.Load(_DatiGlobali.path_rpt + "\\Centrale6" + "_Centrale.rpt");
                    RPTDocument.Subreports["Centrale5_Logo"].SetDataSource(dsetLogo);
                    RPTDocument.SetDataSource(dset);
                    // Par0 to Par8 read 30035 at 104 to 112 in step, so parameter n takes 104 + n.
                    // Par9 breaks the step: it skips 113 and takes 114. Par11 likewise skips 116
                    // and takes 117.
                    RPTDocument.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 104));
                    RPTDocument.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 105));
                    RPTDocument.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 106));
                    RPTDocument.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 107));
                    RPTDocument.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 108));
                    RPTDocument.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 109));
                    RPTDocument.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 110));
                    RPTDocument.SetParameterValue("Par7", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 111));
                    RPTDocument.SetParameterValue("Par8", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 112));
                    RPTDocument.SetParameterValue("Par9", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 114));
                    RPTDocument.SetParameterValue("Par10", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 115));
                    RPTDocument.SetParameterValue("Par11", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 117));
                    RPTDocument.SetParameterValue("Par12", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 118));
                    // Par13 to Par15 use other strings: 30120 at 0, 30144 at 100 and 30164 at 100.
                    // Par16 then returns to 30035, at 119.
                    RPTDocument.SetParameterValue("Par13", myLib.StringheFunct.CercaStringa(30120, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par14", myLib.StringheFunct.CercaStringa(30144, _DatiGlobali.StringheGlobali, 100));
                    RPTDocument.SetParameterValue("Par15", myLib.StringheFunct.CercaStringa(30164, _DatiGlobali.StringheGlobali, 100));
                    RPTDocument.SetParameterValue("Par16", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 119));
                    // Par17 is the only parameter in this method whose text depends on the panel
                    // firmware. It takes string 30103 when FirmwareMaggioreDi(_Cliente, "3.0") is
                    // true, and 30058 otherwise, both at sub-index 100.
                    if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
                    {
                        // Both branches set Par17, so it has a value whichever way the firmware
                        // test comes out.
                        RPTDocument.SetParameterValue("Par17", myLib.StringheFunct.CercaStringa(30103, _DatiGlobali.StringheGlobali, 100));
                    } else
                    {
                        RPTDocument.SetParameterValue("Par17", myLib.StringheFunct.CercaStringa(30058, _DatiGlobali.StringheGlobali, 100));
                    }
                    // Par83 to Par85 are set here, between Par17 and Par18. Par84 reads 30189, and
                    // Par85 reads 30144 at 101, the sub-index after Par14's 100.
                    RPTDocument.SetParameterValue("Par83", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 120));
                    RPTDocument.SetParameterValue("Par84", myLib.StringheFunct.CercaStringa(30189, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par85", myLib.StringheFunct.CercaStringa(30144, _DatiGlobali.StringheGlobali, 101));
                    // Par58, Par21, Par23 and Par94 all read string 30022, at 114, 102, 103 and
                    // 104. Par22, set between them, stays with 30035 at 126.
                    RPTDocument.SetParameterValue("Par58", myLib.StringheFunct.CercaStringa(30022, _DatiGlobali.StringheGlobali, 114)); 
                    RPTDocument.SetParameterValue("Par18", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 122));
                    RPTDocument.SetParameterValue("Par19", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 123));
                    RPTDocument.SetParameterValue("Par20", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 124));
                    RPTDocument.SetParameterValue("Par21", myLib.StringheFunct.CercaStringa(30022, _DatiGlobali.StringheGlobali, 102));
                    RPTDocument.SetParameterValue("Par22", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 126));
                    RPTDocument.SetParameterValue("Par23", myLib.StringheFunct.CercaStringa(30022, _DatiGlobali.StringheGlobali, 103));
                    RPTDocument.SetParameterValue("Par94", myLib.StringheFunct.CercaStringa(30022, _DatiGlobali.StringheGlobali, 104));
                    // Par57 is 30165 at 101. None of the calls next to it uses that string.
                    RPTDocument.SetParameterValue("Par57", myLib.StringheFunct.CercaStringa(30165, _DatiGlobali.StringheGlobali, 101));
                    // Par95, Par96 and Par80 to Par82 read 30073 at 100, 102, 103, 104 and 105.
                    // This case does not read sub-index 101 of that string.
                    RPTDocument.SetParameterValue("Par95", myLib.StringheFunct.CercaStringa(30073, _DatiGlobali.StringheGlobali, 100));
                    RPTDocument.SetParameterValue("Par96", myLib.StringheFunct.CercaStringa(30073, _DatiGlobali.StringheGlobali, 102));
                    RPTDocument.SetParameterValue("Par80", myLib.StringheFunct.CercaStringa(30073, _DatiGlobali.StringheGlobali, 103));
                    RPTDocument.SetParameterValue("Par81", myLib.StringheFunct.CercaStringa(30073, _DatiGlobali.StringheGlobali, 104));
                    RPTDocument.SetParameterValue("Par82", myLib.StringheFunct.CercaStringa(30073, _DatiGlobali.StringheGlobali, 105));
                    RPTDocument.SetParameterValue("Par24", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 128));
                    // Par25 to Par27 read 9623 at 100 to 102, and Par31 to Par34 read 106 to 109.
                    // Par28 to Par30, in between, take 30035 at 132 to 134, and Par24 just above
                    // takes 30035 at 128.
                    RPTDocument.SetParameterValue("Par25", myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 100));
                    RPTDocument.SetParameterValue("Par26", myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 101));
                    RPTDocument.SetParameterValue("Par27", myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 102));
                    RPTDocument.SetParameterValue("Par28", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 132));
                    RPTDocument.SetParameterValue("Par29", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 133));
                    RPTDocument.SetParameterValue("Par30", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 134));
                    RPTDocument.SetParameterValue("Par31", myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 106));
                    RPTDocument.SetParameterValue("Par32", myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 107));
                    RPTDocument.SetParameterValue("Par33", myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 108));
                    RPTDocument.SetParameterValue("Par34", myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 109));
                    RPTDocument.SetParameterValue("Par35", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 139));
                    RPTDocument.SetParameterValue("Par36", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 140));
                    // Par86 to Par92 and Par59 read 9623 at 112 to 119, but not in step: Par90
                    // takes 117, Par91 118, Par92 116 and Par59 119.
                    RPTDocument.SetParameterValue("Par86", myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 112));
                    RPTDocument.SetParameterValue("Par87", myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 113));
                    RPTDocument.SetParameterValue("Par88", myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 114));
                    RPTDocument.SetParameterValue("Par89", myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 115));
                    RPTDocument.SetParameterValue("Par90", myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 117));
                    RPTDocument.SetParameterValue("Par91", myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 118));
                    RPTDocument.SetParameterValue("Par92", myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 116));
                    RPTDocument.SetParameterValue("Par59", myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 119));
                    // Par37 to Par42 continue 30035 at 141 to 146. Par93 interrupts the run with
                    // 30137 at 100. Par43 to Par56 then resume at 147 to 160. Over all of Par37 to
                    // Par56 the sub-index is the parameter number plus 104.
                    RPTDocument.SetParameterValue("Par37", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 141));
                    RPTDocument.SetParameterValue("Par38", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 142));
                    RPTDocument.SetParameterValue("Par39", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 143));
                    RPTDocument.SetParameterValue("Par40", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 144));
                    RPTDocument.SetParameterValue("Par41", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 145));
                    RPTDocument.SetParameterValue("Par42", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 146));
                    RPTDocument.SetParameterValue("Par93", myLib.StringheFunct.CercaStringa(30137, _DatiGlobali.StringheGlobali, 100));
                    RPTDocument.SetParameterValue("Par43", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 147));
                    RPTDocument.SetParameterValue("Par44", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 148));
                    RPTDocument.SetParameterValue("Par45", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 149));
                    RPTDocument.SetParameterValue("Par46", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 150));
                    RPTDocument.SetParameterValue("Par47", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 151));
                    RPTDocument.SetParameterValue("Par48", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 152));
                    RPTDocument.SetParameterValue("Par49", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 153));
                    RPTDocument.SetParameterValue("Par50", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 154));
                    RPTDocument.SetParameterValue("Par51", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 155));
                    RPTDocument.SetParameterValue("Par52", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 156));
                    RPTDocument.SetParameterValue("Par53", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 157));
                    RPTDocument.SetParameterValue("Par54", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 158));
                    RPTDocument.SetParameterValue("Par55", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 159));
                    RPTDocument.SetParameterValue("Par56", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 160));
                    // Par61 to Par71 keep the rule of parameter number plus 104, taking 165 to
                    // 175. This case does not read sub-indexes 161 to 164.
                    RPTDocument.SetParameterValue("Par61", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 165));
                    RPTDocument.SetParameterValue("Par62", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 166));
                    RPTDocument.SetParameterValue("Par63", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 167));
                    RPTDocument.SetParameterValue("Par64", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 168));
                    RPTDocument.SetParameterValue("Par65", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 169));
                    RPTDocument.SetParameterValue("Par66", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 170));
                    RPTDocument.SetParameterValue("Par67", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 171));
                    RPTDocument.SetParameterValue("Par68", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 172));
                    RPTDocument.SetParameterValue("Par69", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 173));
                    RPTDocument.SetParameterValue("Par70", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 174));
                    RPTDocument.SetParameterValue("Par71", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 175));
                    // Par72 to Par75 all take sub-index 176, and Par76 to Par79 all take 177.
                    // Changing either string changes four parameters at once.
                    RPTDocument.SetParameterValue("Par72", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 176));
                    RPTDocument.SetParameterValue("Par73", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 176));
                    RPTDocument.SetParameterValue("Par74", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 176));
                    RPTDocument.SetParameterValue("Par75", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 176));
                    RPTDocument.SetParameterValue("Par76", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 177));
                    RPTDocument.SetParameterValue("Par77", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 177));
                    RPTDocument.SetParameterValue("Par78", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 177));
                    RPTDocument.SetParameterValue("Par79", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 177));
                    // Par97 is string 30177 at sub-index 0. The subreport title below is 9202 at
                    // 104.
                    RPTDocument.SetParameterValue("Par97", myLib.StringheFunct.CercaStringa(30177, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 104), "Centrale5_Logo");
                    break;
                // The labels come from string 9802 at sub-indexes 171 to 174, in the same order as
                // Par0 to Par3.
                case (byte)Emulatore_2.Costanti.RPT.WalkTest:
                    // Fills the walk-test layout. If the form came from the walk-test constructor,
                    // _WTZoneRealTime and _TimeStamps are already stored when this runs; otherwise
                    // they hold their defaults.
                    RiempiDatasetWalkTest(ref dset);
                    RPTDocument.Load(_DatiGlobali.path_rpt + "\\Centrale6" + "_WalkTest.rpt");
                    RPTDocument.Subreports["Centrale5_Logo"].SetDataSource(dsetLogo);
                    RPTDocument.SetDataSource(dset);
                    RPTDocument.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 171));
                    RPTDocument.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 172));
                    RPTDocument.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 173));
                    RPTDocument.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 174));
                    // The title is 9202 at 115, the highest sub-index in that list.
                    RPTDocument.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 115), "Centrale5_Logo");
                    break;
                // The title comes from string 30131 at sub-index 102, not from 9202 as in most
                // cases. Par0 and Par1 use 30131 at 104 and 105, and ModDom and Nebbiogeni reuse
                // the same two strings, so editing them affects all three reports.
                case (byte)Emulatore_2.Costanti.RPT.StazAlim:
                    // Fills the StazAlim layout. This page has only two main-report labels, and
                    // ModDom and Nebbiogeni print both of them as well.
                    RiempiDatasetStazAlim(ref dset);
                    RPTDocument.Load(_DatiGlobali.path_rpt + "\\Centrale6" + "_StazAlim.rpt");
                    RPTDocument.Subreports["Centrale5_Logo"].SetDataSource(dsetLogo);
                    RPTDocument.SetDataSource(dset);
                    RPTDocument.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(30131, _DatiGlobali.StringheGlobali, 104));
                    RPTDocument.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(30131, _DatiGlobali.StringheGlobali, 105));
                    RPTDocument.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(30131, _DatiGlobali.StringheGlobali, 102), "Centrale5_Logo");
                    break;
                // The subreport title is 30131 at sub-index 103, one above the StazAlim title.
                // Par2 to Par5 take string 30086 at 105 to 108.
                case (byte)Emulatore_2.Costanti.RPT.ModDom:
                    // Fills the ModDom layout. Par0 and Par1 repeat StazAlim's labels, and Par2 to
                    // Par5 below add four more.
                    RiempiDatasetModDom(ref dset);
                    RPTDocument.Load(_DatiGlobali.path_rpt + "\\Centrale6" + "_ModDom.rpt");
                    RPTDocument.Subreports["Centrale5_Logo"].SetDataSource(dsetLogo);
                    RPTDocument.SetDataSource(dset);
                    RPTDocument.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(30131, _DatiGlobali.StringheGlobali, 104));
                    RPTDocument.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(30131, _DatiGlobali.StringheGlobali, 105));
                    RPTDocument.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 105));
                    RPTDocument.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 106));
                    RPTDocument.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 107));
                    RPTDocument.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(30086, _DatiGlobali.StringheGlobali, 108));
                    RPTDocument.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(30131, _DatiGlobali.StringheGlobali, 103), "Centrale5_Logo");
                    break;
                // Par0 to Par7 take string 30133 at sub-indexes 104 to 111, in order. The title
                // uses the same string at 115.
                case (byte)Emulatore_2.Costanti.RPT.SondeTermiche:
                    // Fills the SondeTermiche layout. All nine values, main report and subreport,
                    // come from the one string 30133, so that string alone decides the text of
                    // this page.
                    RiempiDatasetSondeTermiche(ref dset);
                    RPTDocument.Load(_DatiGlobali.path_rpt + "\\Centrale6" + "_SondeTermiche.rpt");
                    RPTDocument.Subreports["Centrale5_Logo"].SetDataSource(dsetLogo);
                    RPTDocument.SetDataSource(dset);
                    RPTDocument.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 104));
                    RPTDocument.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 105));
                    RPTDocument.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 106));
                    RPTDocument.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 107));
                    RPTDocument.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 108));
                    RPTDocument.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 109));
                    RPTDocument.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 110));
                    RPTDocument.SetParameterValue("Par7", myLib.StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 111));
                    RPTDocument.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 115), "Centrale5_Logo");
                    break;
                // Par2 to Par7 take string 30190 at sub-indexes 115 and 116, then 120 to 123. The
                // title uses the same string at 172.
                case (byte)Emulatore_2.Costanti.RPT.Nebbiogeni:
                    // Fills the Nebbiogeni layout. Par0 and Par1 repeat the StazAlim labels, and
                    // every other value in this case reads 30190.
                    RiempiDatasetNebbiogeni(ref dset);
                    RPTDocument.Load(_DatiGlobali.path_rpt + "\\Centrale6" + "_Nebbiogeni.rpt");
                    RPTDocument.Subreports["Centrale5_Logo"].SetDataSource(dsetLogo);
                    RPTDocument.SetDataSource(dset);
                    RPTDocument.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(30131, _DatiGlobali.StringheGlobali, 104));
                    RPTDocument.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(30131, _DatiGlobali.StringheGlobali, 105));
                    // Par3 takes 116 and Par4 jumps to 120, so this case does not read sub-indexes
                    // 117 to 119 of 30190.
                    RPTDocument.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 115));
                    RPTDocument.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 116));
                    RPTDocument.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 120));
                    RPTDocument.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 121));
                    RPTDocument.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 122));
                    RPTDocument.SetParameterValue("Par7", myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 123));
                    RPTDocument.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 172), "Centrale5_Logo");
                    break;
                // Each label is its own string at sub-index 0. Par6 takes 9003, which lies outside
                // the run 9005 to 9012 used by its neighbours.
                case (byte)Emulatore_2.Costanti.RPT.Partizioni:
                    // Fills the Partizioni layout. No parameter in this case depends on _Cliente,
                    // so every model prints the same labels.
                    RiempiDatasetPartizioni(ref dset);
                    RPTDocument.Load(_DatiGlobali.path_rpt + "\\Centrale6" + "_Partizioni.rpt");
                    RPTDocument.Subreports["Centrale5_Logo"].SetDataSource(dsetLogo);
                    RPTDocument.SetDataSource(dset);
                    RPTDocument.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(9006, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(9007, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(9008, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(9009, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(9010, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(9003, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par7", myLib.StringheFunct.CercaStringa(9011, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par8", myLib.StringheFunct.CercaStringa(9012, _DatiGlobali.StringheGlobali, 0));
                    // Par9 and Par10 move away from the 9003 to 9012 group, to 9467 and 9616.
                    RPTDocument.SetParameterValue("Par9", myLib.StringheFunct.CercaStringa(9467, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par10", myLib.StringheFunct.CercaStringa(9616, _DatiGlobali.StringheGlobali, 0));
                    // The title is 9202 at 100, the lowest sub-index in the list.
                    RPTDocument.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 100), "Centrale5_Logo");
                    break;

                // The title here is string 9203, not a sub-index of 9202.
                case (byte)Emulatore_2.Costanti.RPT.Icone:
                    // Par0 here is string 9005. The same string is Par0 in Partizioni, ModIns,
                    // Macro, Timers, Chiavi and Eventi, Par1 in Codici and Par19 in Telefoni, so
                    // changing it relabels all of them.
                    RiempiDatasetIcone(ref dset);
                    RPTDocument.Load(_DatiGlobali.path_rpt + "\\Centrale6" + "_Icone.rpt");
                    RPTDocument.Subreports["Centrale5_Logo"].SetDataSource(dsetLogo);
                    RPTDocument.SetDataSource(dset);
                    RPTDocument.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0));
                    // Par1 is 9204 and the title below is 9203. The ModIns and Macro titles
                    // continue the sequence with 9205 and 9206.
                    RPTDocument.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(9204, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(9203, _DatiGlobali.StringheGlobali, 0), "Centrale5_Logo");
                    break;

                // The area descriptions fill Par1 to Par10. Par11 to Par15 and Par17 to Par31 are
                // blanked for the two listed models. Par16 sits inside that range but is set after
                // the switch for every model, together with Par32.
                case (byte)Emulatore_2.Costanti.RPT.ModIns:
                    // Fills the ModIns layout. Par0 is the shared 9005 label.
                    RiempiDatasetModIns(ref dset);
                    RPTDocument.Load(_DatiGlobali.path_rpt + "\\Centrale6" + "_ModIns.rpt");
                    RPTDocument.Subreports["Centrale5_Logo"].SetDataSource(dsetLogo);
                    RPTDocument.SetDataSource(dset);
                    RPTDocument.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0));
                    // Here aree[0] goes to Par1, as in Chiavi. Proxi and Codici start one name
                    // higher, at Par2.
                    switch (_Cliente.Modello)
                    {
                        case (byte)myLib.Modelli.TALMENEX_GSM:
                            RPTDocument.SetParameterValue("Par1", _Tag_Ram.Descrizioni.aree[0].descrizione);
                            RPTDocument.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[1].descrizione);
                            RPTDocument.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[2].descrizione);
                            RPTDocument.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[3].descrizione);
                            RPTDocument.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[4].descrizione);
                            RPTDocument.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[5].descrizione);
                            RPTDocument.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[6].descrizione);
                            RPTDocument.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[7].descrizione);
                            RPTDocument.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[8].descrizione);
                            RPTDocument.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[9].descrizione);
                            RPTDocument.SetParameterValue("Par11", "");
                            RPTDocument.SetParameterValue("Par12", "");
                            RPTDocument.SetParameterValue("Par13", "");
                            RPTDocument.SetParameterValue("Par14", "");
                            RPTDocument.SetParameterValue("Par15", "");
                            // Par17 to Par31 are fifteen blanks following the skipped Par16. With
                            // Par11 to Par15, each branch sets twenty blanks.
                            RPTDocument.SetParameterValue("Par17", "");
                            RPTDocument.SetParameterValue("Par18", "");
                            RPTDocument.SetParameterValue("Par19", "");
                            RPTDocument.SetParameterValue("Par20", "");
                            RPTDocument.SetParameterValue("Par21", "");
                            RPTDocument.SetParameterValue("Par22", "");
                            RPTDocument.SetParameterValue("Par23", "");
                            RPTDocument.SetParameterValue("Par24", "");
                            RPTDocument.SetParameterValue("Par25", "");
                            RPTDocument.SetParameterValue("Par26", "");
                            RPTDocument.SetParameterValue("Par27", "");
                            RPTDocument.SetParameterValue("Par28", "");
                            RPTDocument.SetParameterValue("Par29", "");
                            RPTDocument.SetParameterValue("Par30", "");
                            RPTDocument.SetParameterValue("Par31", "");
                            break;
                        // The TALMENEX branch mirrors the GSM branch exactly.
                        case (byte)myLib.Modelli.TALMENEX:
                            RPTDocument.SetParameterValue("Par1", _Tag_Ram.Descrizioni.aree[0].descrizione);
                            RPTDocument.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[1].descrizione);
                            RPTDocument.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[2].descrizione);
                            RPTDocument.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[3].descrizione);
                            RPTDocument.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[4].descrizione);
                            RPTDocument.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[5].descrizione);
                            RPTDocument.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[6].descrizione);
                            RPTDocument.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[7].descrizione);
                            RPTDocument.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[8].descrizione);
                            RPTDocument.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[9].descrizione);
                            RPTDocument.SetParameterValue("Par11", "");
                            RPTDocument.SetParameterValue("Par12", "");
                            RPTDocument.SetParameterValue("Par13", "");
                            RPTDocument.SetParameterValue("Par14", "");
                            RPTDocument.SetParameterValue("Par15", "");
                            RPTDocument.SetParameterValue("Par17", "");
                            RPTDocument.SetParameterValue("Par18", "");
                            RPTDocument.SetParameterValue("Par19", "");
                            RPTDocument.SetParameterValue("Par20", "");
                            RPTDocument.SetParameterValue("Par21", "");
                            RPTDocument.SetParameterValue("Par22", "");
                            RPTDocument.SetParameterValue("Par23", "");
                            RPTDocument.SetParameterValue("Par24", "");
                            RPTDocument.SetParameterValue("Par25", "");
                            RPTDocument.SetParameterValue("Par26", "");
                            RPTDocument.SetParameterValue("Par27", "");
                            RPTDocument.SetParameterValue("Par28", "");
                            RPTDocument.SetParameterValue("Par29", "");
                            RPTDocument.SetParameterValue("Par30", "");
                            RPTDocument.SetParameterValue("Par31", "");
                            break;
                    }
                    // Par16 reads 9471 and Par32 reads 9037. Both are set for every model, so they
                    // have values even when neither branch above ran.
                    RPTDocument.SetParameterValue("Par16", myLib.StringheFunct.CercaStringa(9471, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par32", myLib.StringheFunct.CercaStringa(9037, _DatiGlobali.StringheGlobali, 0));
                    // The title is 9205 at 0.
                    RPTDocument.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(9205, _DatiGlobali.StringheGlobali, 0), "Centrale5_Logo");
                    break;

                // Only aree[0] is used, with no model switch, so a single area entry is enough for
                // this report. The title is string 9206.
                case (byte)Emulatore_2.Costanti.RPT.Macro:
                    RiempiDatasetMacro(ref dset);
                    RPTDocument.Load(_DatiGlobali.path_rpt + "\\Centrale6" + "_Macro.rpt");
                    RPTDocument.Subreports["Centrale5_Logo"].SetDataSource(dsetLogo);
                    RPTDocument.SetDataSource(dset);
                    RPTDocument.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par1", _Tag_Ram.Descrizioni.aree[0].descrizione);
                    // The title is 9206 at 0.
                    RPTDocument.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(9206, _DatiGlobali.StringheGlobali, 0), "Centrale5_Logo");
                    break;

                // This is the only case that narrows and reorders rows before binding. Here
                // SetDataSource is called further down, after the filtered copy has replaced dset.
                // It must not move up next to Load as in the other cases, or the report would get
                // the full table.
                case (byte)Emulatore_2.Costanti.RPT.Logger:
                    // Fills the full event table first. Any narrowing below works on a copy, so at
                    // this point dset still holds every row that was read.
                    RiempiDatasetLogger(ref dset);
                    // The file is loaded before the filtering. Only the main report's
                    // SetDataSource waits until the copy exists.
                    RPTDocument.Load(_DatiGlobali.path_rpt + "\\Centrale6" + "_Logger.rpt");
                    // The logo subreport can be bound now, because the filtering never touches
                    // dsetLogo.
                    RPTDocument.Subreports["Centrale5_Logo"].SetDataSource(dsetLogo);


                    // If sui vari ordinamenti e filtraggi
                    if ((!_mostratutto) || ((_Category != null && _Category != "") || (_OrderBy != null && _OrderBy != "")))
                    {
                        // Copio la tabella in una DataView che mi serve per avere i filtranggi
                        if (dset.Tables.Count > 0)
                        {
                            // The filter and sort are applied to a DataView over the first table.
                            // A view changes only which rows are enumerated and in what order, not
                            // the table itself, so the result is copied out below for the report
                            // to see it. This block runs when _mostratutto is false or a category
                            // or sort key is given. With _mostratutto true and both of those
                            // empty, the whole table reaches the report unchanged.
                            System.Data.DataView tableView = new System.Data.DataView(dset.Tables[0]);
                            // Stays null until Clone runs after the filter and sort are set. It
                            // replaces dset only once every matching row has been imported.
                            System.Data.DataSet dsdetail = null;

                            // Copied to locals. Only the date part of each value reaches the
                            // filter, since the format below prints no time.
                            DateTime from = _FromDate;
                            // Only to.AddDays(1) reads this copy, so the bound placed in the
                            // filter is the midnight after ToDate's date.
                            DateTime to = _ToDate;

                            // Only the date clause sits inside the try. If AddDays throws,
                            // RowFilter is never assigned and stays empty, as it is for a new
                            // view. The category and sort steps below still run, so the view can
                            // end up with a category condition and a sort but no date bounds.
                            try
                            {
                                // The date range is half-open. It runs from the start of FromDate
                                // up to, but not including, the start of the day after ToDate, so
                                // every event on the ToDate day is kept whatever its time. For
                                // example, with FromDate on day D and ToDate on day D+2, the
                                // filter becomes DataDateTime >= D and DataDateTime < D+3, which
                                // is three whole days. The format prints no time, so any hour in
                                // _FromDate or _ToDate is dropped. Inside a RowFilter, # marks a
                                // date literal. When FromDate falls after ToDate, no row can meet
                                // both bounds, and the report ends with the no-data message below.
                                tableView.RowFilter = string.Format("DataDateTime >= #{0:" + datetimeformat + "}# And " +
                                                                                "DataDateTime < #{1:" + datetimeformat + "}#",
                                    from,
                                    to.AddDays(1)
                                    );
                            }
                            catch (Exception ex)
                            {
                            }
                            // The category test is exact equality on TabellaCategoriaValore. A
                            // null or empty _Category adds no condition.
                            if (_Category != null && _Category != "")
                            {
                                // If a date condition is already in the filter, the category test
                                // is appended after it with AND. Otherwise the category test is
                                // the whole filter.
                                if (tableView.RowFilter != "")
                                {

                                    // Single quotes in the category are doubled because the value
                                    // sits inside a quoted string literal of the filter
                                    // expression. For example, a category a'b is written as
                                    // 'a''b'. Without this, a quote would end the literal early
                                    // and the expression would not parse.
                                    tableView.RowFilter = tableView.RowFilter + string.Format(
                                        "AND TabellaCategoriaValore = '{0}'", _Category.Replace("'", "''"));
                                }
                                else
                                {
                                    // Reached only when RowFilter is still empty, which happens
                                    // only if the date clause above threw. The category test is
                                    // then the whole filter, with no date bounds.
                                    tableView.RowFilter = tableView.RowFilter + string.Format(
                                        "TabellaCategoriaValore = '{0}'", _Category.Replace("'", "''"));
                                }
                            }

                            // _OrderBy holds a column code as text, "0" to "6". Any other
                            // non-empty value matches no case, and the view keeps the table's own
                            // order. _DescendingOrder only picks the direction.
                            if (_OrderBy != null && _OrderBy != "")
                            {
                                // The codes map as follows: "0" NumEventoIntero, "1" DataDateTime,
                                // "2" Evento, "3" Maschera, "4" Agente, "5" Locazione, "6"
                                // Categoria. Each name must be a column of the table built by
                                // CreaDataset for this report, because DataView.Sort throws on an
                                // unknown column.
                                switch (_OrderBy)
                                {
                                    // With _DescendingOrder false, code "0" gives Sort
                                    // "NumEventoIntero ASC"; with it true, "NumEventoIntero DESC".
                                    // The other six codes repeat this two-way choice with their
                                    // own column name.
                                    case "0":
                                        if (!_DescendingOrder)
                                        {
                                            // Whether this orders numerically or as text depends
                                            // on the type that CreaDataset gave the
                                            // NumEventoIntero column.
                                            tableView.Sort = "NumEventoIntero ASC";
                                        }
                                        else
                                        {
                                            tableView.Sort = "NumEventoIntero DESC";
                                        }
                                        break;
                                    case "1":
                                        if (!_DescendingOrder)
                                        {
                                            // DataDateTime is also the column the date filter
                                            // compares, so this sorts the same values that decided
                                            // which rows are kept.
                                            tableView.Sort = "DataDateTime ASC";
                                        }
                                        else
                                        {
                                            tableView.Sort = "DataDateTime DESC";
                                        }
                                        break;
                                    case "2":
                                        if (!_DescendingOrder)
                                        {
                                            tableView.Sort = "Evento ASC";
                                        }
                                        else
                                        {
                                            tableView.Sort = "Evento DESC";
                                        }
                                        break;
                                    case "3":
                                        if (!_DescendingOrder)
                                        {
                                            tableView.Sort = "Maschera ASC";
                                        }
                                        else
                                        {
                                            tableView.Sort = "Maschera DESC";
                                        }
                                        break;
                                    case "4":
                                        if (!_DescendingOrder)
                                        {
                                            tableView.Sort = "Agente ASC";
                                        }
                                        else
                                        {
                                            tableView.Sort = "Agente DESC";
                                        }
                                        break;
                                    case "5":
                                        if (!_DescendingOrder)
                                        {
                                            tableView.Sort = "Locazione ASC";
                                        }
                                        else
                                        {
                                            tableView.Sort = "Locazione DESC";
                                        }
                                        break;
                                    // Categoria is a different column from TabellaCategoriaValore,
                                    // which the category filter tests, so sorting and filtering by
                                    // category look at separate fields.
                                    case "6":
                                        if (!_DescendingOrder)
                                        {
                                            tableView.Sort = "Categoria ASC";
                                        }
                                        else
                                        {
                                            tableView.Sort = "Categoria DESC";
                                        }
                                        break;
                                }
                            }

                            // Clone copies the schema of every table, with its columns and
                            // constraints, but no rows. dsdetail therefore starts empty with the
                            // same shape the report was designed for.
                            dsdetail = dset.Clone();

                            // Enumerating the view yields only the rows that pass RowFilter, in
                            // Sort order. Importing them one by one makes the new table's physical
                            // row order follow the chosen sort.
                            foreach (System.Data.DataRowView drv in tableView)
                            {
                                // ImportRow copies the values and row state into the cloned table
                                // and leaves the source row where it is. Only Tables[0] is
                                // refilled, so any other table in the clone stays empty.
                                dsdetail.Tables[0].ImportRow(drv.Row);
                            }
                            // From here on dset is the filtered copy. The row check at the end of
                            // the method also sees this copy, so a filter that matches nothing
                            // ends in the no-data message and the form closes.
                            dset = dsdetail;
                        }
                    }
                    


                    // Bound only now, after filtering, so the report receives the copy and not the
                    // full event table.
                    RPTDocument.SetDataSource(dset);


                    // Par0 is 9189, which Codici also prints as its Par0. Par1 to Par5 read 9191
                    // to 9195 in order, so this case does not read 9190. Par6 is 9375.
                    RPTDocument.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(9189, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(9191, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(9192, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(9193, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(9194, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(9195, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(9375, _DatiGlobali.StringheGlobali, 0));
                    // The title is 9202 at 105.
                    RPTDocument.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 105), "Centrale5_Logo");
                    break;

                // Par8 to Par22 share one label, string 9025, followed by a space and a number
                // from 1 to 15. For example, Par8 becomes the label plus " 1", and Par22 the label
                // plus " 15". The area descriptions then go to Par24 to Par33, and Par34 to Par53
                // are blanked, only for the two listed models.
                case (byte)Emulatore_2.Costanti.RPT.Timers:
                    // Fills the Timers layout. The blanks further down, Par34 to Par53, number
                    // twenty, as in the Tastiere, Proxi and ModIns cases.
                    RiempiDatasetTimers(ref dset);
                    RPTDocument.Load(_DatiGlobali.path_rpt + "\\Centrale6" + "_Timers.rpt");
                    RPTDocument.Subreports["Centrale5_Logo"].SetDataSource(dsetLogo);
                    RPTDocument.SetDataSource(dset);
                    RPTDocument.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0));

                    // Par1 to Par6 read 9015 to 9020 in order, and Par7 steps back to 9014.
                    RPTDocument.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(9015, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(9016, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(9017, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(9018, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(9019, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(9020, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par7", myLib.StringheFunct.CercaStringa(9014, _DatiGlobali.StringheGlobali, 0));

                    // Each of the fifteen calls repeats the lookup and then appends a space and
                    // the number as text. The number is always there: if the label came back
                    // empty, Par8 would still read " 1".
                    RPTDocument.SetParameterValue("Par8", myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0) + " 1");
                    RPTDocument.SetParameterValue("Par9", myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0) + " 2");
                    RPTDocument.SetParameterValue("Par10", myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0) + " 3");
                    RPTDocument.SetParameterValue("Par11", myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0) + " 4");
                    RPTDocument.SetParameterValue("Par12", myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0) + " 5");
                    RPTDocument.SetParameterValue("Par13", myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0) + " 6");
                    RPTDocument.SetParameterValue("Par14", myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0) + " 7");
                    RPTDocument.SetParameterValue("Par15", myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0) + " 8");
                    RPTDocument.SetParameterValue("Par16", myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0) + " 9");
                    RPTDocument.SetParameterValue("Par17", myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0) + " 10");
                    RPTDocument.SetParameterValue("Par18", myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0) + " 11");
                    RPTDocument.SetParameterValue("Par19", myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0) + " 12");
                    RPTDocument.SetParameterValue("Par20", myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0) + " 13");
                    RPTDocument.SetParameterValue("Par21", myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0) + " 14");
                    RPTDocument.SetParameterValue("Par22", myLib.StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0) + " 15");
                    // Par23 is 9001 at 101, the value that Tastiere and Proxi give to Par21.
                    RPTDocument.SetParameterValue("Par23", myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 101));

                    // Here aree[0] to aree[9] land on Par24 to Par33, the area index plus
                    // twenty-four. For any other model, Par24 to Par53 get no value in this case.
                    switch (_Cliente.Modello)
                    {
                        case (byte)myLib.Modelli.TALMENEX_GSM:
                            RPTDocument.SetParameterValue("Par24", _Tag_Ram.Descrizioni.aree[0].descrizione);
                            RPTDocument.SetParameterValue("Par25", _Tag_Ram.Descrizioni.aree[1].descrizione);
                            RPTDocument.SetParameterValue("Par26", _Tag_Ram.Descrizioni.aree[2].descrizione);
                            RPTDocument.SetParameterValue("Par27", _Tag_Ram.Descrizioni.aree[3].descrizione);
                            RPTDocument.SetParameterValue("Par28", _Tag_Ram.Descrizioni.aree[4].descrizione);
                            RPTDocument.SetParameterValue("Par29", _Tag_Ram.Descrizioni.aree[5].descrizione);
                            RPTDocument.SetParameterValue("Par30", _Tag_Ram.Descrizioni.aree[6].descrizione);
                            RPTDocument.SetParameterValue("Par31", _Tag_Ram.Descrizioni.aree[7].descrizione);
                            RPTDocument.SetParameterValue("Par32", _Tag_Ram.Descrizioni.aree[8].descrizione);
                            RPTDocument.SetParameterValue("Par33", _Tag_Ram.Descrizioni.aree[9].descrizione);
                            RPTDocument.SetParameterValue("Par34", "");
                            RPTDocument.SetParameterValue("Par35", "");
                            RPTDocument.SetParameterValue("Par36", "");
                            RPTDocument.SetParameterValue("Par37", "");
                            RPTDocument.SetParameterValue("Par38", "");
                            RPTDocument.SetParameterValue("Par39", "");
                            RPTDocument.SetParameterValue("Par40", "");
                            RPTDocument.SetParameterValue("Par41", "");
                            RPTDocument.SetParameterValue("Par42", "");
                            RPTDocument.SetParameterValue("Par43", "");
                            RPTDocument.SetParameterValue("Par44", "");
                            RPTDocument.SetParameterValue("Par45", "");
                            RPTDocument.SetParameterValue("Par46", "");
                            RPTDocument.SetParameterValue("Par47", "");
                            RPTDocument.SetParameterValue("Par48", "");
                            RPTDocument.SetParameterValue("Par49", "");
                            RPTDocument.SetParameterValue("Par50", "");
                            RPTDocument.SetParameterValue("Par51", "");
                            RPTDocument.SetParameterValue("Par52", "");
                            RPTDocument.SetParameterValue("Par53", "");
                            break;
                        case (byte)myLib.Modelli.TALMENEX:
                            RPTDocument.SetParameterValue("Par24", _Tag_Ram.Descrizioni.aree[0].descrizione);
                            RPTDocument.SetParameterValue("Par25", _Tag_Ram.Descrizioni.aree[1].descrizione);
                            RPTDocument.SetParameterValue("Par26", _Tag_Ram.Descrizioni.aree[2].descrizione);
                            RPTDocument.SetParameterValue("Par27", _Tag_Ram.Descrizioni.aree[3].descrizione);
                            RPTDocument.SetParameterValue("Par28", _Tag_Ram.Descrizioni.aree[4].descrizione);
                            RPTDocument.SetParameterValue("Par29", _Tag_Ram.Descrizioni.aree[5].descrizione);
                            RPTDocument.SetParameterValue("Par30", _Tag_Ram.Descrizioni.aree[6].descrizione);
                            RPTDocument.SetParameterValue("Par31", _Tag_Ram.Descrizioni.aree[7].descrizione);
                            RPTDocument.SetParameterValue("Par32", _Tag_Ram.Descrizioni.aree[8].descrizione);
                            RPTDocument.SetParameterValue("Par33", _Tag_Ram.Descrizioni.aree[9].descrizione);
                            RPTDocument.SetParameterValue("Par34", "");
                            RPTDocument.SetParameterValue("Par35", "");
                            RPTDocument.SetParameterValue("Par36", "");
                            RPTDocument.SetParameterValue("Par37", "");
                            RPTDocument.SetParameterValue("Par38", "");
                            RPTDocument.SetParameterValue("Par39", "");
                            RPTDocument.SetParameterValue("Par40", "");
                            RPTDocument.SetParameterValue("Par41", "");
                            RPTDocument.SetParameterValue("Par42", "");
                            RPTDocument.SetParameterValue("Par43", "");
                            RPTDocument.SetParameterValue("Par44", "");
                            RPTDocument.SetParameterValue("Par45", "");
                            RPTDocument.SetParameterValue("Par46", "");
                            RPTDocument.SetParameterValue("Par47", "");
                            RPTDocument.SetParameterValue("Par48", "");
                            RPTDocument.SetParameterValue("Par49", "");
                            RPTDocument.SetParameterValue("Par50", "");
                            RPTDocument.SetParameterValue("Par51", "");
                            RPTDocument.SetParameterValue("Par52", "");
                            RPTDocument.SetParameterValue("Par53", "");
                            break;
                    }
                    // The title is 9202 at 106.
                    RPTDocument.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 106), "Centrale5_Logo");
                    break;

                // There is no model switch here, so all parameters get the same values for every
                // model. Par18 is not among the names set in this case.
                case (byte)Emulatore_2.Costanti.RPT.Telefoni:
                    // Fills the Telefoni layout. This page prints no area descriptions, and every
                    // value set here is a label from the string table.
                    RiempiDatasetTelefoni(ref dset);
                    RPTDocument.Load(_DatiGlobali.path_rpt + "\\Centrale6" + "_Telefoni.rpt");
                    RPTDocument.Subreports["Centrale5_Logo"].SetDataSource(dsetLogo);
                    RPTDocument.SetDataSource(dset);
                    RPTDocument.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(9368, _DatiGlobali.StringheGlobali, 0));
                    // Par1 to Par4 read 9337 at 100, 101, 103 and 104. Sub-index 102 is read later
                    // by Par10, between Par9 at 106 and Par11 at 116.
                    RPTDocument.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 100));
                    RPTDocument.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 101));
                    RPTDocument.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 103));
                    RPTDocument.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 104));
                    // Par5 to Par7 read 9032, 9392 and 9369, all at sub-index 0.
                    RPTDocument.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(9032, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(9392, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par7", myLib.StringheFunct.CercaStringa(9369, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par8", myLib.StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 105));
                    RPTDocument.SetParameterValue("Par9", myLib.StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 106));
                    RPTDocument.SetParameterValue("Par10", myLib.StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 102));
                    RPTDocument.SetParameterValue("Par11", myLib.StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 116));
                    RPTDocument.SetParameterValue("Par12", myLib.StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 117));
                    RPTDocument.SetParameterValue("Par13", myLib.StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 114));
                    // Par14 and Par15 read 9034 and then 9033, so the IDs run downward here. Par16
                    // and Par17 read 9363 and 9464.
                    RPTDocument.SetParameterValue("Par14", myLib.StringheFunct.CercaStringa(9034, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par15", myLib.StringheFunct.CercaStringa(9033, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par16", myLib.StringheFunct.CercaStringa(9363, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par17", myLib.StringheFunct.CercaStringa(9464, _DatiGlobali.StringheGlobali, 0));
                    // Par19 to Par22 read 9005, 9004, 9027 and 9031. 9005 is the label that most
                    // other pages print as Par0.
                    RPTDocument.SetParameterValue("Par19", myLib.StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par20", myLib.StringheFunct.CercaStringa(9004, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par21", myLib.StringheFunct.CercaStringa(9027, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par22", myLib.StringheFunct.CercaStringa(9031, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par23", myLib.StringheFunct.CercaStringa(9642, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par24", myLib.StringheFunct.CercaStringa(9643, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par25", myLib.StringheFunct.CercaStringa(9820, _DatiGlobali.StringheGlobali, 0));
                    // From Par26 on, several labels carry a sub-index: 9884 at 101, 9853 at 101
                    // and 9858 at 100. 9863 and 9762, between them, are read at 0.
                    RPTDocument.SetParameterValue("Par26", myLib.StringheFunct.CercaStringa(9884, _DatiGlobali.StringheGlobali, 101));
                    RPTDocument.SetParameterValue("Par27", myLib.StringheFunct.CercaStringa(9863, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par28", myLib.StringheFunct.CercaStringa(9762, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par29", myLib.StringheFunct.CercaStringa(9853, _DatiGlobali.StringheGlobali, 101));
                    RPTDocument.SetParameterValue("Par30", myLib.StringheFunct.CercaStringa(9858, _DatiGlobali.StringheGlobali, 100));
                    // The title is 9202 at 107.
                    RPTDocument.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 107), "Centrale5_Logo");
                    break;

                // Par8 to Par15 take exactly the same strings as Zone's Par30 to Par37: 9429,
                // 9055, 9068, 9427, then 9426 at 100 to 103. Par16 to Par18 take 9312 at 108 to
                // 110, and their position in the list has no effect because parameters are matched
                // by name.
                case (byte)Emulatore_2.Costanti.RPT.Uscite:
                    // Fills the Uscite layout. There is no model switch here, so no parameter
                    // depends on _Cliente.
                    RiempiDatasetUscite(ref dset);
                    RPTDocument.Load(_DatiGlobali.path_rpt + "\\Centrale6" + "_Uscite.rpt");
                    RPTDocument.Subreports["Centrale5_Logo"].SetDataSource(dsetLogo);
                    RPTDocument.SetDataSource(dset);
                    // Par0 is 9086, which is also Zone's Par2. Par1 reads 9313.
                    RPTDocument.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(9086, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(9313, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 100));
                    RPTDocument.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 101));
                    RPTDocument.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 102));
                    RPTDocument.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 103));
                    // Par6 and Par7 take 106 and 105, in reverse order, and this case does not
                    // read 104 or 107 of 9312.
                    RPTDocument.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 106));
                    RPTDocument.SetParameterValue("Par7", myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 105));
                    RPTDocument.SetParameterValue("Par16", myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 108));
                    RPTDocument.SetParameterValue("Par17", myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 109));
                    RPTDocument.SetParameterValue("Par18", myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 110));
                    RPTDocument.SetParameterValue("Par8", myLib.StringheFunct.CercaStringa(9429, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par9", myLib.StringheFunct.CercaStringa(9055, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par10", myLib.StringheFunct.CercaStringa(9068, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par11", myLib.StringheFunct.CercaStringa(9427, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par12", myLib.StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 100));
                    RPTDocument.SetParameterValue("Par13", myLib.StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 101));
                    RPTDocument.SetParameterValue("Par14", myLib.StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 102));
                    RPTDocument.SetParameterValue("Par15", myLib.StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 103));
                    // The title is 9202 at 108.
                    RPTDocument.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 108), "Centrale5_Logo");
                    break;



                // Par0 and Par1 are given empty strings. Par9 joins two strings, 9334 at 102 and
                // 9335 at 0, with no separator between them. The area descriptions go to Par10 to
                // Par19, and Par20 to Par24 are blanked for the two listed models.
                case (byte)Emulatore_2.Costanti.RPT.Zone:
                    // Fills the Zone layout. This case prints the area descriptions and shares a
                    // whole block of labels, Par30 to Par37, with Uscite.
                    RiempiDatasetZone(ref dset);
                    RPTDocument.Load(_DatiGlobali.path_rpt + "\\Centrale6" + "_Zone.rpt");
                    RPTDocument.Subreports["Centrale5_Logo"].SetDataSource(dsetLogo);
                    RPTDocument.SetDataSource(dset);
                    RPTDocument.SetParameterValue("Par0", "");
                    RPTDocument.SetParameterValue("Par1", "");
                    RPTDocument.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(9086, _DatiGlobali.StringheGlobali, 0));
                    // Par3 and Par6 read 9303 at 111 and 101. Par4 and Par5, between them, are
                    // 9072 and 9066 at 0.
                    RPTDocument.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 111));
                    RPTDocument.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(9072, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(9066, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 101));
                    // Par7 and Par8 read 9334 at 100 and 101, and Par9 continues with 102.
                    RPTDocument.SetParameterValue("Par7", myLib.StringheFunct.CercaStringa(9334, _DatiGlobali.StringheGlobali, 100));
                    RPTDocument.SetParameterValue("Par8", myLib.StringheFunct.CercaStringa(9334, _DatiGlobali.StringheGlobali, 101));
                    RPTDocument.SetParameterValue("Par9", myLib.StringheFunct.CercaStringa(9334, _DatiGlobali.StringheGlobali, 102) + myLib.StringheFunct.CercaStringa(9335, _DatiGlobali.StringheGlobali, 0));
                    switch (_Cliente.Modello)
                    {
                        case (byte)myLib.Modelli.TALMENEX_GSM:
                            RPTDocument.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[0].descrizione);
                            RPTDocument.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[1].descrizione);
                            RPTDocument.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[2].descrizione);
                            RPTDocument.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[3].descrizione);
                            RPTDocument.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[4].descrizione);
                            RPTDocument.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[5].descrizione);
                            RPTDocument.SetParameterValue("Par16", _Tag_Ram.Descrizioni.aree[6].descrizione);
                            RPTDocument.SetParameterValue("Par17", _Tag_Ram.Descrizioni.aree[7].descrizione);
                            RPTDocument.SetParameterValue("Par18", _Tag_Ram.Descrizioni.aree[8].descrizione);
                            RPTDocument.SetParameterValue("Par19", _Tag_Ram.Descrizioni.aree[9].descrizione);
                            RPTDocument.SetParameterValue("Par20", "");
                            RPTDocument.SetParameterValue("Par21", "");
                            RPTDocument.SetParameterValue("Par22", "");
                            RPTDocument.SetParameterValue("Par23", "");
                            RPTDocument.SetParameterValue("Par24", "");
                            break;
                        case (byte)myLib.Modelli.TALMENEX:
                            RPTDocument.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[0].descrizione);
                            RPTDocument.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[1].descrizione);
                            RPTDocument.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[2].descrizione);
                            RPTDocument.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[3].descrizione);
                            RPTDocument.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[4].descrizione);
                            RPTDocument.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[5].descrizione);
                            RPTDocument.SetParameterValue("Par16", _Tag_Ram.Descrizioni.aree[6].descrizione);
                            RPTDocument.SetParameterValue("Par17", _Tag_Ram.Descrizioni.aree[7].descrizione);
                            RPTDocument.SetParameterValue("Par18", _Tag_Ram.Descrizioni.aree[8].descrizione);
                            RPTDocument.SetParameterValue("Par19", _Tag_Ram.Descrizioni.aree[9].descrizione);
                            RPTDocument.SetParameterValue("Par20", "");
                            RPTDocument.SetParameterValue("Par21", "");
                            RPTDocument.SetParameterValue("Par22", "");
                            RPTDocument.SetParameterValue("Par23", "");
                            RPTDocument.SetParameterValue("Par24", "");
                            break;
                    }
                    // Par25 to Par29 read 9065 at 100 to 104. After the shared group, Par38 to
                    // Par44 continue the same string at 105 to 111, so 9065 fills twelve
                    // parameters in sub-index order.
                    RPTDocument.SetParameterValue("Par25", myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 100));
                    RPTDocument.SetParameterValue("Par26", myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 101));
                    RPTDocument.SetParameterValue("Par27", myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 102));
                    RPTDocument.SetParameterValue("Par28", myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 103));
                    RPTDocument.SetParameterValue("Par29", myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 104));
                    RPTDocument.SetParameterValue("Par30", myLib.StringheFunct.CercaStringa(9429, _DatiGlobali.StringheGlobali, 0));

                    RPTDocument.SetParameterValue("Par31", myLib.StringheFunct.CercaStringa(9055, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par32", myLib.StringheFunct.CercaStringa(9068, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par33", myLib.StringheFunct.CercaStringa(9427, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par34", myLib.StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 100));
                    RPTDocument.SetParameterValue("Par35", myLib.StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 101));
                    RPTDocument.SetParameterValue("Par36", myLib.StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 102));
                    RPTDocument.SetParameterValue("Par37", myLib.StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 103));
                    RPTDocument.SetParameterValue("Par38", myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 105));
                    RPTDocument.SetParameterValue("Par39", myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 106));
                    RPTDocument.SetParameterValue("Par40", myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 107));
                    RPTDocument.SetParameterValue("Par41", myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 108));
                    RPTDocument.SetParameterValue("Par42", myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 109));
                    RPTDocument.SetParameterValue("Par43", myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 110));
                    RPTDocument.SetParameterValue("Par44", myLib.StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 111));
                    // Par45 is 9036 at 107, the last label before the title.
                    RPTDocument.SetParameterValue("Par45", myLib.StringheFunct.CercaStringa(9036, _DatiGlobali.StringheGlobali, 107));
                    // The title is 9202 at 109.
                    RPTDocument.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 109), "Centrale5_Logo");
                    break;




                // Par0 uses string 9189, the same one as the event log's Par0. The area
                // descriptions go to Par2 to Par11, and Par12 to Par16 are blanked for the two
                // listed models.
                case (byte)Emulatore_2.Costanti.RPT.Codici:
                    // Fills the Codici layout. Par0 below reads the same string as the event log's
                    // Par0, and Par1 reads the shared 9005 label.
                    RiempiDatasetCodici(ref dset);
                    RPTDocument.Load(_DatiGlobali.path_rpt + "\\Centrale6" + "_Codici.rpt");
                    RPTDocument.Subreports["Centrale5_Logo"].SetDataSource(dsetLogo);
                    RPTDocument.SetDataSource(dset);
                    RPTDocument.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(9189, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0));
                    switch (_Cliente.Modello)
                    {
                        case (byte)myLib.Modelli.TALMENEX_GSM:
                            RPTDocument.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[0].descrizione);
                            RPTDocument.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[1].descrizione);
                            RPTDocument.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[2].descrizione);
                            RPTDocument.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[3].descrizione);
                            RPTDocument.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[4].descrizione);
                            RPTDocument.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[5].descrizione);
                            RPTDocument.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[6].descrizione);
                            RPTDocument.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[7].descrizione);
                            RPTDocument.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[8].descrizione);
                            RPTDocument.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[9].descrizione);
                            RPTDocument.SetParameterValue("Par12", "");
                            RPTDocument.SetParameterValue("Par13", "");
                            RPTDocument.SetParameterValue("Par14", "");
                            RPTDocument.SetParameterValue("Par15", "");
                            RPTDocument.SetParameterValue("Par16", "");
                            break;
                        case (byte)myLib.Modelli.TALMENEX:
                            RPTDocument.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[0].descrizione);
                            RPTDocument.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[1].descrizione);
                            RPTDocument.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[2].descrizione);
                            RPTDocument.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[3].descrizione);
                            RPTDocument.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[4].descrizione);
                            RPTDocument.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[5].descrizione);
                            RPTDocument.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[6].descrizione);
                            RPTDocument.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[7].descrizione);
                            RPTDocument.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[8].descrizione);
                            RPTDocument.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[9].descrizione);
                            RPTDocument.SetParameterValue("Par12", "");
                            RPTDocument.SetParameterValue("Par13", "");
                            RPTDocument.SetParameterValue("Par14", "");
                            RPTDocument.SetParameterValue("Par15", "");
                            RPTDocument.SetParameterValue("Par16", "");
                            break;
                    }
                    // Par17 is 9836 at 100. Par18 to Par21 read 9048, 9378, 9051 and 9052, and
                    // Par22 is 9064 at 109. Par23 is 9001 at 107, a different sub-index of the
                    // 9001 string that Tastiere and Proxi read at 101.
                    RPTDocument.SetParameterValue("Par17", myLib.StringheFunct.CercaStringa(9836, _DatiGlobali.StringheGlobali, 100));
                    RPTDocument.SetParameterValue("Par18", myLib.StringheFunct.CercaStringa(9048, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par19", myLib.StringheFunct.CercaStringa(9378, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par20", myLib.StringheFunct.CercaStringa(9051, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par21", myLib.StringheFunct.CercaStringa(9052, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par22", myLib.StringheFunct.CercaStringa(9064, _DatiGlobali.StringheGlobali, 109));
                    RPTDocument.SetParameterValue("Par23", myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 107));
                    // Par24 to Par32 read 9058 at 100 to 108 in step, so Par24 takes 100 and Par32
                    // takes 108.
                    RPTDocument.SetParameterValue("Par24", myLib.StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 100));
                    RPTDocument.SetParameterValue("Par25", myLib.StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 101));
                    RPTDocument.SetParameterValue("Par26", myLib.StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 102));
                    RPTDocument.SetParameterValue("Par27", myLib.StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 103));
                    RPTDocument.SetParameterValue("Par28", myLib.StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 104));
                    RPTDocument.SetParameterValue("Par29", myLib.StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 105));
                    RPTDocument.SetParameterValue("Par30", myLib.StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 106));
                    RPTDocument.SetParameterValue("Par31", myLib.StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 107));
                    RPTDocument.SetParameterValue("Par32", myLib.StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 108));
                    RPTDocument.SetParameterValue("Par33", myLib.StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 109));
                    RPTDocument.SetParameterValue("Par34", myLib.StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 110));

                    RPTDocument.SetParameterValue("Par33", myLib.StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 114));
                    RPTDocument.SetParameterValue("Par34", myLib.StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 109));
                    RPTDocument.SetParameterValue("Par35", myLib.StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 110));
                    RPTDocument.SetParameterValue("Par36", myLib.StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 115));
                    // The title is 9202 at 110.
                    RPTDocument.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 110), "Centrale5_Logo");
                    break;

                // The area descriptions go to Par1 to Par10, and Par11 to Par15 are blanked for
                // the two listed models. Par23 uses string 9429, which also labels Uscite and
                // Zone.
                case (byte)Emulatore_2.Costanti.RPT.Chiavi:
                    // Fills the Chiavi layout. Par0 below is the shared 9005 label.
                    RiempiDatasetChiavi(ref dset);
                    RPTDocument.Load(_DatiGlobali.path_rpt + "\\Centrale6" + "_Chiavi.rpt");
                    RPTDocument.Subreports["Centrale5_Logo"].SetDataSource(dsetLogo);
                    RPTDocument.SetDataSource(dset);
                    RPTDocument.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0));
                    switch (_Cliente.Modello)
                    {
                        case (byte)myLib.Modelli.TALMENEX_GSM:
                            // For both listed models aree[0] goes to Par1, so in this case the
                            // parameter number is the area index plus one.
                            RPTDocument.SetParameterValue("Par1", _Tag_Ram.Descrizioni.aree[0].descrizione);
                            RPTDocument.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[1].descrizione);
                            RPTDocument.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[2].descrizione);
                            RPTDocument.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[3].descrizione);
                            RPTDocument.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[4].descrizione);
                            RPTDocument.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[5].descrizione);
                            RPTDocument.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[6].descrizione);
                            RPTDocument.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[7].descrizione);
                            RPTDocument.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[8].descrizione);
                            RPTDocument.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[9].descrizione);
                            RPTDocument.SetParameterValue("Par11", "");
                            RPTDocument.SetParameterValue("Par12", "");
                            RPTDocument.SetParameterValue("Par13", "");
                            RPTDocument.SetParameterValue("Par14", "");
                            RPTDocument.SetParameterValue("Par15", "");
                            break;
                        case (byte)myLib.Modelli.TALMENEX:
                            RPTDocument.SetParameterValue("Par1", _Tag_Ram.Descrizioni.aree[0].descrizione);
                            RPTDocument.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[1].descrizione);
                            RPTDocument.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[2].descrizione);
                            RPTDocument.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[3].descrizione);
                            RPTDocument.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[4].descrizione);
                            RPTDocument.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[5].descrizione);
                            RPTDocument.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[6].descrizione);
                            RPTDocument.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[7].descrizione);
                            RPTDocument.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[8].descrizione);
                            RPTDocument.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[9].descrizione);
                            RPTDocument.SetParameterValue("Par11", "");
                            RPTDocument.SetParameterValue("Par12", "");
                            RPTDocument.SetParameterValue("Par13", "");
                            RPTDocument.SetParameterValue("Par14", "");
                            RPTDocument.SetParameterValue("Par15", "");
                            break;
                    }
                    // Par16 to Par22 read 9043, 9044, 9003, 9040, 9056, 9466 and 9465. 9003 is
                    // also Partizioni's Par6.
                    RPTDocument.SetParameterValue("Par16", myLib.StringheFunct.CercaStringa(9043, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par17", myLib.StringheFunct.CercaStringa(9044, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par18", myLib.StringheFunct.CercaStringa(9003, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par19", myLib.StringheFunct.CercaStringa(9040, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par20", myLib.StringheFunct.CercaStringa(9056, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par21", myLib.StringheFunct.CercaStringa(9466, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par22", myLib.StringheFunct.CercaStringa(9465, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par23", myLib.StringheFunct.CercaStringa(9429, _DatiGlobali.StringheGlobali, 0));
                    // The title is 9202 at 111.
                    RPTDocument.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 111), "Centrale5_Logo");
                    break;

                // There is no model switch here, so every model gets the same parameter set. Par11
                // to Par25 and Par31 are labels, Par32 is given an empty string, and Par19 uses
                // string 9202 at sub-index 113, next to the sub-indexes used for ParS0.
                case (byte)Emulatore_2.Costanti.RPT.Eventi:
                    // Fills the Eventi layout. This is the only case that reads telefono and
                    // tastiere, and the only one that sets a second subreport parameter.
                    RiempiDatasetEventi(ref dset);
                    RPTDocument.Load(_DatiGlobali.path_rpt + "\\Centrale6" + "_Eventi.rpt");
                    RPTDocument.Subreports["Centrale5_Logo"].SetDataSource(dsetLogo);
                    RPTDocument.SetDataSource(dset);
                    RPTDocument.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0));
                    // Par1 to Par10 and Par26 to Par30 take the descriptions of telefono[0] to
                    // telefono[14], fifteen in all, so telefono needs at least fifteen entries.
                    // Parameters are matched by name, so the jump from Par10 to Par26 only has to
                    // agree with the names in the .rpt.
                    RPTDocument.SetParameterValue("Par1", _Tag_Ram.Descrizioni.telefono[0].descrizione);
                    RPTDocument.SetParameterValue("Par2", _Tag_Ram.Descrizioni.telefono[1].descrizione);
                    RPTDocument.SetParameterValue("Par3", _Tag_Ram.Descrizioni.telefono[2].descrizione);
                    RPTDocument.SetParameterValue("Par4", _Tag_Ram.Descrizioni.telefono[3].descrizione);
                    RPTDocument.SetParameterValue("Par5", _Tag_Ram.Descrizioni.telefono[4].descrizione);
                    RPTDocument.SetParameterValue("Par6", _Tag_Ram.Descrizioni.telefono[5].descrizione);
                    RPTDocument.SetParameterValue("Par7", _Tag_Ram.Descrizioni.telefono[6].descrizione);
                    RPTDocument.SetParameterValue("Par8", _Tag_Ram.Descrizioni.telefono[7].descrizione);
                    RPTDocument.SetParameterValue("Par9", _Tag_Ram.Descrizioni.telefono[8].descrizione);
                    RPTDocument.SetParameterValue("Par10", _Tag_Ram.Descrizioni.telefono[9].descrizione);
                    RPTDocument.SetParameterValue("Par26", _Tag_Ram.Descrizioni.telefono[10].descrizione);
                    RPTDocument.SetParameterValue("Par27", _Tag_Ram.Descrizioni.telefono[11].descrizione);
                    RPTDocument.SetParameterValue("Par28", _Tag_Ram.Descrizioni.telefono[12].descrizione);
                    RPTDocument.SetParameterValue("Par29", _Tag_Ram.Descrizioni.telefono[13].descrizione);
                    RPTDocument.SetParameterValue("Par30", _Tag_Ram.Descrizioni.telefono[14].descrizione);
                    // Par11 is 9001 at 113, and Par12 to Par15 read 9156, 9157, 9158 and 9161.
                    RPTDocument.SetParameterValue("Par11", myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 113));
                    RPTDocument.SetParameterValue("Par12", myLib.StringheFunct.CercaStringa(9156, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par13", myLib.StringheFunct.CercaStringa(9157, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par14", myLib.StringheFunct.CercaStringa(9158, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par15", myLib.StringheFunct.CercaStringa(9161, _DatiGlobali.StringheGlobali, 0));
                    // Par16 holds two lines: a label, a line break, then the description of the
                    // first keypad entry. tastiere must hold at least one entry here.
                    RPTDocument.SetParameterValue("Par16", myLib.StringheFunct.CercaStringa(9400, _DatiGlobali.StringheGlobali, 0) + System.Environment.NewLine + _Tag_Ram.Descrizioni.tastiere[0].descrizione); 
                    // Par17 and Par18 read 9155 and 9165.
                    RPTDocument.SetParameterValue("Par17", myLib.StringheFunct.CercaStringa(9155, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par18", myLib.StringheFunct.CercaStringa(9165, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par19", myLib.StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 113));
                    // Par20 to Par23 read 9380, 9170, 9171 and 9172. Par24 and Par25 are 9379 at
                    // 100 and 101, and Par31 is 9617.
                    RPTDocument.SetParameterValue("Par20", myLib.StringheFunct.CercaStringa(9380, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par21", myLib.StringheFunct.CercaStringa(9170, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par22", myLib.StringheFunct.CercaStringa(9171, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par23", myLib.StringheFunct.CercaStringa(9172, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par24", myLib.StringheFunct.CercaStringa(9379, _DatiGlobali.StringheGlobali, 100));
                    RPTDocument.SetParameterValue("Par25", myLib.StringheFunct.CercaStringa(9379, _DatiGlobali.StringheGlobali, 101));
                    RPTDocument.SetParameterValue("Par31", myLib.StringheFunct.CercaStringa(9617, _DatiGlobali.StringheGlobali, 0));
                    RPTDocument.SetParameterValue("Par32", "");
                       
                    // The main title is 9202 at 112. ParS0 and ParS1 are separate parameters of
                    // the same subreport, so setting one leaves the other unchanged.
                    RPTDocument.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 112), "Centrale5_Logo");
                    // ParS1 is a second parameter of the logo subreport. For _dettaglio below 35
                    // it takes string 9864 at sub-index 100 + _dettaglio: _dettaglio 0 gives 100,
                    // and 34 gives 134. From 35 up it gets an empty string, so the parameter still
                    // has a value.
                    if (_dettaglio<35)
                    {
                        // 100 + _dettaglio is plain int arithmetic. A negative _dettaglio also
                        // passes the test and gives a sub-index below 100: -1 gives 99.
                        RPTDocument.SetParameterValue("ParS1", myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 100 + _dettaglio), "Centrale5_Logo");
                    } 
                    else
                    {
                        RPTDocument.SetParameterValue("ParS1", "", "Centrale5_Logo");
                    }
                    break;

                // Par9 to Par12 and Par20 get empty strings, so that every parameter in this .rpt
                // has a value. The labels all come from string 9420 at various sub-indexes.
                case (byte)Emulatore_2.Costanti.RPT.SmartLan:
                    RiempiDatasetSmartLan(ref dset);
                    RPTDocument.Load(_DatiGlobali.path_rpt + "\\Centrale6" + "_SmartLan.rpt");
                    RPTDocument.Subreports["Centrale5_Logo"].SetDataSource(dsetLogo);
                    RPTDocument.SetDataSource(dset);
                    // Par0 to Par8 read 9420 at 146, 149, 143, 150, 108, 116, 117, 115 and 118, in
                    // no fixed order. When a label changes, each line has to be checked on its
                    // own.
                    RPTDocument.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 146));
                    RPTDocument.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 149)); //Nome
                    RPTDocument.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 143)); //mAC
                    RPTDocument.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 150)); //Stato
                    RPTDocument.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 108)); //IP Dinamico
                    RPTDocument.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 116)); //Indirizzo st
                    RPTDocument.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 117));
                    RPTDocument.SetParameterValue("Par7", myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 115));
                    RPTDocument.SetParameterValue("Par8", myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 118));
                    RPTDocument.SetParameterValue("Par9", "");
                    RPTDocument.SetParameterValue("Par10", "");
                    RPTDocument.SetParameterValue("Par11", "");
                    RPTDocument.SetParameterValue("Par12", "");
                    // Par13 to Par16 read 122 to 125 in step, and Par17 to Par19 then take 111,
                    // 100 and 132.
                    RPTDocument.SetParameterValue("Par13", myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 122));
                    RPTDocument.SetParameterValue("Par14", myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 123));
                    RPTDocument.SetParameterValue("Par15", myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 124));
                    RPTDocument.SetParameterValue("Par16", myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 125));
                    RPTDocument.SetParameterValue("Par17", myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 111));
                    RPTDocument.SetParameterValue("Par18", myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 100));
                    RPTDocument.SetParameterValue("Par19", myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 132));
                    RPTDocument.SetParameterValue("Par20", "");                    
                    // The title is 9202 at 114.
                    RPTDocument.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 114), "Centrale5_Logo"); //SmartLan
                    break;

                case (byte)Emulatore_2.Costanti.RPT.WSS:
                    break;

                case (byte)Emulatore_2.Costanti.RPT.AlbergoWeb:
                    break;
            }

            // Visualizzo
            if (dset.Tables.Count > 0)
            {
                // The viewer opens only when the first table has at least one row. An empty table
                // and a dataset with no tables both lead to the same message, string 1001, and
                // close the form. For the event log, this check sees the filtered copy.
                if (dset.Tables[0].Rows.Count > 0)
                {
                    // The report source is assigned only after the matching case has set every
                    // parameter, and Refresh then renders it in the viewer.
                    CRViewer.ReportSource = RPTDocument;
                    // Refresh follows the assignment, so the viewer draws the report now held in
                    // ReportSource.
                    CRViewer.Refresh();
                }
                else
                {
                    // Reached when Tables[0] exists but holds no rows. Rows in other tables of
                    // dset, or in dsetLogo, do not keep the form open.
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(1001, _DatiGlobali.StringheGlobali, 0), "");
                    // The form closes from inside its own Load handler, so the caller gets no
                    // report window, only the message.
                    this.Close();
                }
            }
            else
            {
                // Reached when dset has no table at all, which happens when neither CreaDataset
                // nor the case's fill method gave it one.
                MessageBox.Show(myLib.StringheFunct.CercaStringa(1001, _DatiGlobali.StringheGlobali, 0), "");
                this.Close();
            }
        }
    }
}
