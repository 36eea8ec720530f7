/*
 * Shows CIAS statistics in a dialog with eight tabs, one per area, and each tab has the same set
 * of controls: two charts, a device grid bound to its own UltraDataSource, and caption/value label
 * pairs. The constructor keeps the global RAM, the global data, the customer record, the main
 * window and the statistics structure in fields. On load, ImpostaLingua fills the window title,
 * tab titles and captions from the global string table, and then CreaRiepilogoDispositiviArea and
 * StructToForm run in that order. Four selector methods turn a zero-based area index into that
 * area's control, so other code can work on any area through one index.
 */
using System;

using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Infragistics.Win;
using IxraVex;
using Infragistics.Win.UltraWinGrid;
using static Centrale5.general;
using globaldef;
using myLib;
using Button = System.Windows.Forms.Button;
using Label = System.Windows.Forms.Label;
using TabControl = System.Windows.Forms.TabControl;
using TabPage = System.Windows.Forms.TabPage;

namespace Centrale5 
{
    public partial class frmStatisticheCIAS : Form
    {

        #region Declaration Section

        /// <summary>
        /// Global RAM passed in by the caller; only stored here, for use by other members of the
        /// form.
        /// </summary>
        private Tag_RAM_Globale _RamGlobale;
        public t_mapobject _MapObject;
        private globaldatatype _DatiGlobali;
        private globaldatatype.DatiAnagrafici _Cliente;

        /// <summary>
        /// Main window passed to the constructor; kept as a reference and not used in the code
        /// shown here.
        /// </summary>
        private IxraVex.frmMain _MyMain;

        private String _IPAddress = "";

        /// <summary>
        /// Designer container for components such as the ImageList; it is not created or disposed
        /// in the code shown here.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Button btnOk;
        private System.Windows.Forms.ImageList imageListEvo;

        /// <summary>
        /// Tab control with one page per area; tpAreaN is area N, and the selector methods reach
        /// its controls through index N-1.
        /// </summary>
        private TabControl tcAree;
        private TabPage tpArea1;
        private TabPage tpArea2;
        private TabPage tpArea3;
        private TabPage tpArea4;
        private TabPage tpArea5;
        private TabPage tpArea6;
        private TabPage tpArea7;
        private TabPage tpArea8;

        /// <summary>
        /// Per-area charts, one on each tab; SelezionaChartPollTime returns chartPoll_Time_A(N) for
        /// index N-1.
        /// </summary>
        private Chart chartPoll_Time_A1;
        private Chart chartPoll_Time_A2;
        private Chart chartPoll_Time_A3;
        private Chart chartPoll_Time_A4;
        private Chart chartPoll_Time_A5;
        private Chart chartPoll_Time_A6;
        private Chart chartPoll_Time_A7;
        private Chart chartPoll_Time_A8;

        /// <summary>
        /// Second chart of each area; SelezionachartPre_All_Sab_Gua maps index 0 to 7 onto these in
        /// suffix order.
        /// </summary>
        private Chart chartPre_All_Sab_Gua_A1;
        private Chart chartPre_All_Sab_Gua_A2;
        private Chart chartPre_All_Sab_Gua_A3;
        private Chart chartPre_All_Sab_Gua_A4;
        private Chart chartPre_All_Sab_Gua_A5;
        private Chart chartPre_All_Sab_Gua_A6;
        private Chart chartPre_All_Sab_Gua_A7;
        private Chart chartPre_All_Sab_Gua_A8;

        /// <summary>
        /// Per-area data sources; the one with suffix AN is paired with the grid of the same suffix
        /// and is returned by SelezionaDatasource for index N-1.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource dsListaDispositivi_A1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource dsListaDispositivi_A2;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource dsListaDispositivi_A3;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource dsListaDispositivi_A4;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource dsListaDispositivi_A5;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource dsListaDispositivi_A6;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource dsListaDispositivi_A7;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource dsListaDispositivi_A8;

        /// <summary>
        /// Per-area device grids, returned by SelezionaDatagrid with the same index as the matching
        /// data source.
        /// </summary>
        private UltraGrid dgListaDispositivi_A1;
        private UltraGrid dgListaDispositivi_A2;
        private UltraGrid dgListaDispositivi_A3;
        private UltraGrid dgListaDispositivi_A4;
        private UltraGrid dgListaDispositivi_A5;
        private UltraGrid dgListaDispositivi_A6;
        private UltraGrid dgListaDispositivi_A7;
        private UltraGrid dgListaDispositivi_A8;

        /// <summary>
        /// The lbl labels hold localized captions set in ImpostaLingua; each has a txt partner with
        /// the same suffix that holds the value.
        /// </summary>
        private Label lblIPAddress_A1;
        private Label lblIPAddress_A2;
        private Label lblIPAddress_A3;
        private Label lblIPAddress_A4;
        private Label lblIPAddress_A5;
        private Label lblIPAddress_A6;
        private Label lblIPAddress_A7;
        private Label lblIPAddress_A8;

        /// <summary>
        /// Value labels for the IP address; ImpostaLingua does not set them, so their text comes
        /// from elsewhere.
        /// </summary>
        private Label txtIPAddress_A1;
        private Label txtIPAddress_A2;
        private Label txtIPAddress_A3;
        private Label txtIPAddress_A4;
        private Label txtIPAddress_A5;
        private Label txtIPAddress_A6;
        private Label txtIPAddress_A7;
        private Label txtIPAddress_A8;

        private Label lblPorta_A1;
        private Label lblPorta_A2;
        private Label lblPorta_A3;
        private Label lblPorta_A4;
        private Label lblPorta_A5;
        private Label lblPorta_A6;
        private Label lblPorta_A7;
        private Label lblPorta_A8;

        private Label txtPorta_A1;
        private Label txtPorta_A2;
        private Label txtPorta_A3;
        private Label txtPorta_A4;
        private Label txtPorta_A5;
        private Label txtPorta_A6;
        private Label txtPorta_A7;
        private Label txtPorta_A8;

        private Label lblTotTme_A1;
        private Label lblTotTme_A2;
        private Label lblTotTme_A3;
        private Label lblTotTme_A4;
        private Label lblTotTme_A5;
        private Label lblTotTme_A6;
        private Label lblTotTme_A7;
        private Label lblTotTme_A8;

        /// <summary>
        /// Value labels for the total-time, maximum, minimum, last-time and last-event rows that
        /// follow; like the IP and port value labels, they are declared as Label, not TextBox, so
        /// the user cannot edit them.
        /// </summary>
        private Label txtTotTime_A1;
        private Label txtTotTime_A2;
        private Label txtTotTime_A3;
        private Label txtTotTime_A4;
        private Label txtTotTime_A5;
        private Label txtTotTime_A6;
        private Label txtTotTime_A7;
        private Label txtTotTime_A8;

        private Label lblMaxTime_A1;
        private Label lblMaxTime_A2;
        private Label lblMaxTime_A3;
        private Label lblMaxTime_A4;
        private Label lblMaxTime_A5;
        private Label lblMaxTime_A6;
        private Label lblMaxTime_A7;
        private Label lblMaxTime_A8;

        private Label txtMaxTime_A1;
        private Label txtMaxTime_A2;
        private Label txtMaxTime_A3;
        private Label txtMaxTime_A4;
        private Label txtMaxTime_A5;
        private Label txtMaxTime_A6;
        private Label txtMaxTime_A7;
        private Label txtMaxTime_A8;

        private Label lblMinTime_A1;
        private Label lblMinTime_A2;
        private Label lblMinTime_A3;
        private Label lblMinTime_A4;
        private Label lblMinTime_A5;
        private Label lblMinTime_A6;
        private Label lblMinTime_A7;
        private Label lblMinTime_A8;

        private Label txtMinTime_A1;
        private Label txtMinTime_A2;
        private Label txtMinTime_A3;
        private Label txtMinTime_A4;
        private Label txtMinTime_A5;
        private Label txtMinTime_A6;
        private Label txtMinTime_A7;
        private Label txtMinTime_A8;

        private Label lblLastTime_A1;
        private Label lblLastTime_A2;
        private Label lblLastTime_A3;
        private Label lblLastTime_A4;
        private Label lblLastTime_A5;
        private Label lblLastTime_A6;
        private Label lblLastTime_A7;
        private Label lblLastTime_A8;

        private Label txtLastTime_A1;
        private Label txtLastTime_A2;
        private Label txtLastTime_A3;
        private Label txtLastTime_A4;
        private Label txtLastTime_A5;
        private Label txtLastTime_A6;
        private Label txtLastTime_A7;
        private Label txtLastTime_A8;

        private Label lblLastEvent_A1;
        private Label lblLastEvent_A2;
        private Label lblLastEvent_A3;
        private Label lblLastEvent_A4;
        private Label lblLastEvent_A5;
        private Label lblLastEvent_A6;
        private Label lblLastEvent_A7;
        private Label lblLastEvent_A8;

        private Label txtLastEvent_A1;
        private Label txtLastEvent_A2;
        private Label txtLastEvent_A3;
        private Label txtLastEvent_A4;
        private Label txtLastEvent_A5;
        private Label txtLastEvent_A6;
        private Label txtLastEvent_A7;
        private Label txtLastEvent_A8;

        String _sNomeUtente = "";
        String _sPassword = "";

        /// <summary>
        /// Public, and starts at -1, which is outside the 0 to 7 range the selector methods accept.
        /// </summary>
        public int _index = -1;

        /// <summary>
        /// Statistics structure passed to the constructor; it is stored and not read in the code
        /// shown here.
        /// </summary>
        t_stat_CIAS _StatCias;

        #endregion

        /// <summary>
        /// Takes no copies of its own: each argument is kept as a field, so later changes made by
        /// the caller through reference types show up in this form.
        /// </summary>
        public frmStatisticheCIAS(Tag_RAM_Globale RamGlobale, globaldatatype DatiGlobali,
            globaldatatype.DatiAnagrafici Cliente, IxraVex.frmMain MyMain, t_stat_CIAS StatCias)
        {
            // Builds the controls first; the argument fields are assigned afterwards, which is
            // fine because ImpostaLingua, the first user of _DatiGlobali, runs only when Load
            // fires on first show.
            InitializeComponent();

            _MyMain = MyMain;
            _RamGlobale = RamGlobale;
            _DatiGlobali = DatiGlobali;
            _Cliente = Cliente;
            _StatCias = StatCias;
        }


        #region Form Events


        /// <summary>
        /// Handler named for the form's Load event; the order matters because the captions and the
        /// global data must be ready before the area controls are filled.
        /// </summary>
        private void frmStatisticheCIAS_Load(object sender, EventArgs e)
        {
            // Sets all localized text first, since the calls after it run against controls that
            // already have their captions.
            ImpostaLingua();
            CreaRiepilogoDispositiviArea();
            StructToForm();
        }


        /// <summary>
        /// Each caption is found with StringheFunct.CercaStringa, passing a group number, the
        /// global string table, an entry number and true; the same lookup is repeated once for each
        /// of the eight areas.
        /// </summary>
        private void ImpostaLingua()
        {
            //Titolo;
            Text = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 117, true);

            //Aree;
            tpArea1.Text = StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 102, true) + " 1";
            // The tab title is the looked-up word, a space and the area number, so tab 2 shows the
            // word followed by " 2"; the number here is one more than the index the selectors use.
            tpArea2.Text = StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 102, true) + " 2";
            tpArea3.Text = StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 102, true) + " 3";
            tpArea4.Text = StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 102, true) + " 4";
            tpArea5.Text = StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 102, true) + " 5";
            tpArea6.Text = StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 102, true) + " 6";
            tpArea7.Text = StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 102, true) + " 7";
            tpArea8.Text = StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 102, true) + " 8";

            //Indirizzo IP;
            lblIPAddress_A1.Text = StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 105, true);
            // All eight IP captions get identical text; only the control suffix changes, so a new
            // area needs one more line in this block and in each block below.
            lblIPAddress_A2.Text = StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 105, true);
            lblIPAddress_A3.Text = StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 105, true);
            lblIPAddress_A4.Text = StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 105, true);
            lblIPAddress_A5.Text = StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 105, true);
            lblIPAddress_A6.Text = StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 105, true);
            lblIPAddress_A7.Text = StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 105, true);
            lblIPAddress_A8.Text = StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 105, true);

            //Porta IP;	
            lblPorta_A1.Text = StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 106, true);
            // Port captions use the same group as the area and IP captions, while the time and
            // event captions below use the group of the window title.
            lblPorta_A2.Text = StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 106, true);
            lblPorta_A3.Text = StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 106, true);
            lblPorta_A4.Text = StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 106, true);
            lblPorta_A5.Text = StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 106, true);
            lblPorta_A6.Text = StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 106, true);
            lblPorta_A7.Text = StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 106, true);
            lblPorta_A8.Text = StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 106, true);

            //Tempo Tot
            lblTotTme_A1.Text = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 124, true);
            // Total-time captions; the value labels beside them (txtTotTime_AN) are not set by
            // this method.
            lblTotTme_A2.Text = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 124, true);
            lblTotTme_A3.Text = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 124, true);
            lblTotTme_A4.Text = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 124, true);
            lblTotTme_A5.Text = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 124, true);
            lblTotTme_A6.Text = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 124, true);
            lblTotTme_A7.Text = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 124, true);
            lblTotTme_A8.Text = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 124, true);

            //Tempo Ultimo
            lblLastTime_A1.Text = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 125, true);
            // Caption for the last time, one entry after the total-time caption in the same group.
            lblLastTime_A2.Text = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 125, true);
            lblLastTime_A3.Text = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 125, true);
            lblLastTime_A4.Text = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 125, true);
            lblLastTime_A5.Text = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 125, true);
            lblLastTime_A6.Text = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 125, true);
            lblLastTime_A7.Text = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 125, true);
            lblLastTime_A8.Text = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 125, true);

            //Tempo Minimo
            lblMinTime_A1.Text = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 126, true);
            // Minimum-time captions, next entry in the same group.
            lblMinTime_A2.Text = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 126, true);
            lblMinTime_A3.Text = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 126, true);
            lblMinTime_A4.Text = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 126, true);
            lblMinTime_A5.Text = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 126, true);
            lblMinTime_A6.Text = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 126, true);
            lblMinTime_A7.Text = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 126, true);
            lblMinTime_A8.Text = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 126, true);

            //Tempo Massimo
            lblMaxTime_A1.Text = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 127, true);
            // Maximum-time captions, next entry again; the four time captions use four consecutive
            // entries.
            lblMaxTime_A2.Text = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 127, true);
            lblMaxTime_A3.Text = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 127, true);
            lblMaxTime_A4.Text = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 127, true);
            lblMaxTime_A5.Text = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 127, true);
            lblMaxTime_A6.Text = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 127, true);
            lblMaxTime_A7.Text = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 127, true);
            lblMaxTime_A8.Text = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 127, true);

            //Ultimo Evento
            lblLastEvent_A1.Text = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 128, true);
            // Last-event captions, the entry after the maximum-time caption; this is the last
            // caption block, and the value labels keep whatever text they are given elsewhere.
            lblLastEvent_A2.Text = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 128, true);
            lblLastEvent_A3.Text = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 128, true);
            lblLastEvent_A4.Text = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 128, true);
            lblLastEvent_A5.Text = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 128, true);
            lblLastEvent_A6.Text = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 128, true);
            lblLastEvent_A7.Text = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 128, true);
            lblLastEvent_A8.Text = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 128, true);
        }


        #endregion

        #region Funzioni della Form


        /// <summary>
        /// Closes the form directly without setting a DialogResult of its own.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Maps a zero-based area index to that area's first chart: 0 gives chartPoll_Time_A1 and 7
        /// gives chartPoll_Time_A8.
        /// </summary>
        private Chart SelezionaChartPollTime(int indice)
        {
            // Example: indice 3 takes case 3 and returns chartPoll_Time_A4, the chart on the tab
            // titled with number 4.
            switch (indice)
            {
                case 0:
                    return chartPoll_Time_A1;
                case 1:
                    return chartPoll_Time_A2;
                case 2:
                    return chartPoll_Time_A3;                
                case 3:
                    return chartPoll_Time_A4;                
                case 4:
                    return chartPoll_Time_A5;                
                case 5:
                    return chartPoll_Time_A6;                
                case 6:
                    return chartPoll_Time_A7;
                case 7:
                    return chartPoll_Time_A8;
                // Any index outside 0 to 7, including -1, returns null, so callers must check the
                // result before using it.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Same mapping as SelezionaChartPollTime, for the second chart of each area.
        /// </summary>
        private Chart  SelezionachartPre_All_Sab_Gua(int indice)
        {
            switch (indice)
            {
                case 0:
                    return chartPre_All_Sab_Gua_A1;
                case 1:
                    return chartPre_All_Sab_Gua_A2;
                case 2:
                    return chartPre_All_Sab_Gua_A3;
                case 3:
                    return chartPre_All_Sab_Gua_A4;
                case 4:
                    return chartPre_All_Sab_Gua_A5;
                case 5:
                    return chartPre_All_Sab_Gua_A6;
                case 6:
                    return chartPre_All_Sab_Gua_A7;
                case 7:
                    return chartPre_All_Sab_Gua_A8;
                // Like the other chart selector, an out-of-range index gives null, not a chart.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Maps a zero-based area index to that area's device grid; index 5 returns
        /// dgListaDispositivi_A6.
        /// </summary>
        private UltraGrid SelezionaDatagrid(int indice)
        {
            switch (indice)
            {
                case 0:
                    return dgListaDispositivi_A1;
                case 1:
                    return dgListaDispositivi_A2;
                case 2:
                    return dgListaDispositivi_A3;
                case 3:
                    return dgListaDispositivi_A4;
                case 4:
                    return dgListaDispositivi_A5;
                case 5:
                    return dgListaDispositivi_A6;
                case 6:
                    return dgListaDispositivi_A7;
                case 7:
                    return dgListaDispositivi_A8;
                // Unlike the chart selectors, an out-of-range index falls back to the area 1 grid,
                // so the caller always gets a grid but may be working on area 1 without knowing
                // it.
                default:
                    return dgListaDispositivi_A1;
            }
        }

        /// <summary>
        /// Returns the data source paired with the grid of the same index, so SelezionaDatagrid(i)
        /// and SelezionaDatasource(i) always belong to the same area when i is in 0 to 7.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource SelezionaDatasource(int indice)
        {
            switch (indice)
            {
                case 0:
                    return dsListaDispositivi_A1;
                case 1:
                    return dsListaDispositivi_A2;
                case 2:
                    return dsListaDispositivi_A3;
                case 3:
                    return dsListaDispositivi_A4;
                case 4:
                    return dsListaDispositivi_A5;
                case 5:
                    return dsListaDispositivi_A6;
                case 6:
                    return dsListaDispositivi_A7;
                case 7:
                    return dsListaDispositivi_A8;
                // Out-of-range indices fall back to dsListaDispositivi_A1, which keeps this
                // selector in step with SelezionaDatagrid, which falls back to
                // dgListaDispositivi_A1.
                default:
                    return dsListaDispositivi_A1;
            }
        }


        #endregion


    }
}
