namespace Centrale5 {
    using System;


    public partial class frmStatisticheCIAS : System.Windows.Forms.Form {

        #region Codice generato da Progettazione Windows Form

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Centrale5.frmStatisticheCIAS));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series9 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series10 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series11 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series12 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series13 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series14 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series15 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series16 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series17 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series18 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea4 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend4 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series19 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series20 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series21 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series22 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series23 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series24 = new System.Windows.Forms.DataVisualization.Charting.Series();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea5 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend5 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series25 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series26 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series27 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series28 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series29 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series30 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea6 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend6 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series31 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series32 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series33 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series34 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series35 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series36 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea7 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend7 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series37 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series38 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series39 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series40 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series41 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series42 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea8 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend8 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series43 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series44 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series45 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series46 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series47 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series48 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea9 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend9 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series49 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series50 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series51 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series52 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series53 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series54 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea10 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend10 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series55 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series56 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series57 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series58 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series59 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series60 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea11 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend11 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series61 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series62 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series63 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series64 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series65 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series66 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea12 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend12 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series67 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series68 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series69 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series70 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series71 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series72 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea13 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend13 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series73 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series74 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series75 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series76 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series77 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series78 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea14 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend14 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series79 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series80 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series81 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series82 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series83 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series84 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea15 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend15 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series85 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series86 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series87 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series88 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series89 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series90 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea16 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend16 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series91 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series92 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series93 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series94 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series95 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series96 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.btnOk = new System.Windows.Forms.Button();
            this.imageListEvo = new System.Windows.Forms.ImageList(this.components);
            this.tcAree = new System.Windows.Forms.TabControl();
            this.tpArea1 = new System.Windows.Forms.TabPage();
            this.txtTotTime_A1 = new System.Windows.Forms.Label();
            this.txtMaxTime_A1 = new System.Windows.Forms.Label();
            this.txtMinTime_A1 = new System.Windows.Forms.Label();
            this.txtLastTime_A1 = new System.Windows.Forms.Label();
            this.lblTotTme_A1 = new System.Windows.Forms.Label();
            this.lblMaxTime_A1 = new System.Windows.Forms.Label();
            this.lblMinTime_A1 = new System.Windows.Forms.Label();
            this.lblLastTime_A1 = new System.Windows.Forms.Label();
            this.txtPorta_A1 = new System.Windows.Forms.Label();
            this.txtIPAddress_A1 = new System.Windows.Forms.Label();
            this.chartPre_All_Sab_Gua_A1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chartPoll_Time_A1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.lblPorta_A1 = new System.Windows.Forms.Label();
            this.lblIPAddress_A1 = new System.Windows.Forms.Label();
            this.tpArea2 = new System.Windows.Forms.TabPage();
            this.txtTotTime_A2 = new System.Windows.Forms.Label();
            this.txtMaxTime_A2 = new System.Windows.Forms.Label();
            this.txtMinTime_A2 = new System.Windows.Forms.Label();
            this.txtLastTime_A2 = new System.Windows.Forms.Label();
            this.lblTotTme_A2 = new System.Windows.Forms.Label();
            this.lblMaxTime_A2 = new System.Windows.Forms.Label();
            this.lblMinTime_A2 = new System.Windows.Forms.Label();
            this.lblLastTime_A2 = new System.Windows.Forms.Label();
            this.txtPorta_A2 = new System.Windows.Forms.Label();
            this.txtIPAddress_A2 = new System.Windows.Forms.Label();
            this.chartPre_All_Sab_Gua_A2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chartPoll_Time_A2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.lblPorta_A2 = new System.Windows.Forms.Label();
            this.lblIPAddress_A2 = new System.Windows.Forms.Label();
            this.tpArea3 = new System.Windows.Forms.TabPage();
            this.tpArea4 = new System.Windows.Forms.TabPage();
            this.tpArea5 = new System.Windows.Forms.TabPage();
            this.tpArea6 = new System.Windows.Forms.TabPage();
            this.tpArea7 = new System.Windows.Forms.TabPage();
            this.tpArea8 = new System.Windows.Forms.TabPage();
            this.dsListaDispositivi_A1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.dsListaDispositivi_A2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.dsListaDispositivi_A3 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.dsListaDispositivi_A4 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.dsListaDispositivi_A5 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.dsListaDispositivi_A6 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.dsListaDispositivi_A7 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.dsListaDispositivi_A8 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.dgListaDispositivi_A1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dgListaDispositivi_A2 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dgListaDispositivi_A3 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dgListaDispositivi_A4 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dgListaDispositivi_A5 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dgListaDispositivi_A6 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dgListaDispositivi_A7 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dgListaDispositivi_A8 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.txtTotTime_A3 = new System.Windows.Forms.Label();
            this.txtMaxTime_A3 = new System.Windows.Forms.Label();
            this.txtMinTime_A3 = new System.Windows.Forms.Label();
            this.txtLastTime_A3 = new System.Windows.Forms.Label();
            this.lblTotTme_A3 = new System.Windows.Forms.Label();
            this.lblMaxTime_A3 = new System.Windows.Forms.Label();
            this.lblMinTime_A3 = new System.Windows.Forms.Label();
            this.lblLastTime_A3 = new System.Windows.Forms.Label();
            this.txtPorta_A3 = new System.Windows.Forms.Label();
            this.txtIPAddress_A3 = new System.Windows.Forms.Label();
            this.chartPre_All_Sab_Gua_A3 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chartPoll_Time_A3 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.lblPorta_A3 = new System.Windows.Forms.Label();
            this.lblIPAddress_A3 = new System.Windows.Forms.Label();
            this.txtTotTime_A4 = new System.Windows.Forms.Label();
            this.txtMaxTime_A4 = new System.Windows.Forms.Label();
            this.txtMinTime_A4 = new System.Windows.Forms.Label();
            this.txtLastTime_A4 = new System.Windows.Forms.Label();
            this.lblTotTme_A4 = new System.Windows.Forms.Label();
            this.lblMaxTime_A4 = new System.Windows.Forms.Label();
            this.lblMinTime_A4 = new System.Windows.Forms.Label();
            this.lblLastTime_A4 = new System.Windows.Forms.Label();
            this.txtPorta_A4 = new System.Windows.Forms.Label();
            this.txtIPAddress_A4 = new System.Windows.Forms.Label();
            this.chartPre_All_Sab_Gua_A4 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chartPoll_Time_A4 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.lblPorta_A4 = new System.Windows.Forms.Label();
            this.lblIPAddress_A4 = new System.Windows.Forms.Label();
            this.txtTotTime_A5 = new System.Windows.Forms.Label();
            this.txtMaxTime_A5 = new System.Windows.Forms.Label();
            this.txtMinTime_A5 = new System.Windows.Forms.Label();
            this.txtLastTime_A5 = new System.Windows.Forms.Label();
            this.lblTotTme_A5 = new System.Windows.Forms.Label();
            this.lblMaxTime_A5 = new System.Windows.Forms.Label();
            this.lblMinTime_A5 = new System.Windows.Forms.Label();
            this.lblLastTime_A5 = new System.Windows.Forms.Label();
            this.txtPorta_A5 = new System.Windows.Forms.Label();
            this.txtIPAddress_A5 = new System.Windows.Forms.Label();
            this.chartPre_All_Sab_Gua_A5 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chartPoll_Time_A5 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.lblPorta_A5 = new System.Windows.Forms.Label();
            this.lblIPAddress_A5 = new System.Windows.Forms.Label();
            this.txtTotTime_A6 = new System.Windows.Forms.Label();
            this.txtMaxTime_A6 = new System.Windows.Forms.Label();
            this.txtMinTime_A6 = new System.Windows.Forms.Label();
            this.txtLastTime_A6 = new System.Windows.Forms.Label();
            this.lblTotTme_A6 = new System.Windows.Forms.Label();
            this.lblMaxTime_A6 = new System.Windows.Forms.Label();
            this.lblMinTime_A6 = new System.Windows.Forms.Label();
            this.lblLastTime_A6 = new System.Windows.Forms.Label();
            this.txtPorta_A6 = new System.Windows.Forms.Label();
            this.txtIPAddress_A6 = new System.Windows.Forms.Label();
            this.chartPre_All_Sab_Gua_A6 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chartPoll_Time_A6 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.lblPorta_A6 = new System.Windows.Forms.Label();
            this.lblIPAddress_A6 = new System.Windows.Forms.Label();
            this.txtTotTime_A7 = new System.Windows.Forms.Label();
            this.txtMaxTime_A7 = new System.Windows.Forms.Label();
            this.txtMinTime_A7 = new System.Windows.Forms.Label();
            this.txtLastTime_A7 = new System.Windows.Forms.Label();
            this.lblTotTme_A7 = new System.Windows.Forms.Label();
            this.lblMaxTime_A7 = new System.Windows.Forms.Label();
            this.lblMinTime_A7 = new System.Windows.Forms.Label();
            this.lblLastTime_A7 = new System.Windows.Forms.Label();
            this.txtPorta_A7 = new System.Windows.Forms.Label();
            this.txtIPAddress_A7 = new System.Windows.Forms.Label();
            this.chartPre_All_Sab_Gua_A7 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chartPoll_Time_A7 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.lblPorta_A7 = new System.Windows.Forms.Label();
            this.lblIPAddress_A7 = new System.Windows.Forms.Label();
            this.txtTotTime_A8 = new System.Windows.Forms.Label();
            this.txtMaxTime_A8 = new System.Windows.Forms.Label();
            this.txtMinTime_A8 = new System.Windows.Forms.Label();
            this.txtLastTime_A8 = new System.Windows.Forms.Label();
            this.lblTotTme_A8 = new System.Windows.Forms.Label();
            this.lblMaxTime_A8 = new System.Windows.Forms.Label();
            this.lblMinTime_A8 = new System.Windows.Forms.Label();
            this.lblLastTime_A8 = new System.Windows.Forms.Label();
            this.txtPorta_A8 = new System.Windows.Forms.Label();
            this.txtIPAddress_A8 = new System.Windows.Forms.Label();
            this.chartPre_All_Sab_Gua_A8 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chartPoll_Time_A8 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.lblPorta_A8 = new System.Windows.Forms.Label();
            this.lblIPAddress_A8 = new System.Windows.Forms.Label();
            this.txtLastEvent_A1 = new System.Windows.Forms.Label();
            this.lblLastEvent_A1 = new System.Windows.Forms.Label();
            this.txtLastEvent_A2 = new System.Windows.Forms.Label();
            this.lblLastEvent_A2 = new System.Windows.Forms.Label();
            this.txtLastEvent_A3 = new System.Windows.Forms.Label();
            this.lblLastEvent_A3 = new System.Windows.Forms.Label();
            this.txtLastEvent_A4 = new System.Windows.Forms.Label();
            this.lblLastEvent_A4 = new System.Windows.Forms.Label();
            this.txtLastEvent_A5 = new System.Windows.Forms.Label();
            this.lblLastEvent_A5 = new System.Windows.Forms.Label();
            this.txtLastEvent_A6 = new System.Windows.Forms.Label();
            this.lblLastEvent_A6 = new System.Windows.Forms.Label();
            this.txtLastEvent_A7 = new System.Windows.Forms.Label();
            this.lblLastEvent_A7 = new System.Windows.Forms.Label();
            this.txtLastEvent_A8 = new System.Windows.Forms.Label();
            this.lblLastEvent_A8 = new System.Windows.Forms.Label();
            this.tcAree.SuspendLayout();
            this.tpArea1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartPre_All_Sab_Gua_A1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartPoll_Time_A1)).BeginInit();
            this.tpArea2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartPre_All_Sab_Gua_A2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartPoll_Time_A2)).BeginInit();
            this.tpArea3.SuspendLayout();
            this.tpArea4.SuspendLayout();
            this.tpArea5.SuspendLayout();
            this.tpArea6.SuspendLayout();
            this.tpArea7.SuspendLayout();
            this.tpArea8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsListaDispositivi_A1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsListaDispositivi_A2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsListaDispositivi_A3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsListaDispositivi_A4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsListaDispositivi_A5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsListaDispositivi_A6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsListaDispositivi_A7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsListaDispositivi_A8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgListaDispositivi_A1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgListaDispositivi_A2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgListaDispositivi_A3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgListaDispositivi_A4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgListaDispositivi_A5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgListaDispositivi_A6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgListaDispositivi_A7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgListaDispositivi_A8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartPre_All_Sab_Gua_A3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartPoll_Time_A3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartPre_All_Sab_Gua_A4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartPoll_Time_A4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartPre_All_Sab_Gua_A5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartPoll_Time_A5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartPre_All_Sab_Gua_A6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartPoll_Time_A6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartPre_All_Sab_Gua_A7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartPoll_Time_A7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartPre_All_Sab_Gua_A8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartPoll_Time_A8)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(757, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "_OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // imageListEvo
            // 
            this.imageListEvo.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListEvo.ImageStream")));
            this.imageListEvo.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListEvo.Images.SetKeyName(0, "home.png");
            this.imageListEvo.Images.SetKeyName(1, "arrowl.png");
            this.imageListEvo.Images.SetKeyName(2, "arrowr.png");
            this.imageListEvo.Images.SetKeyName(3, "arrowu.png");
            this.imageListEvo.Images.SetKeyName(4, "arrowd.png");
            this.imageListEvo.Images.SetKeyName(5, "image-SD.png");
            this.imageListEvo.Images.SetKeyName(6, "insert-image.png");
            this.imageListEvo.Images.SetKeyName(7, "No_image_pic.png");
            // 
            // tcAree
            // 
            this.tcAree.Controls.Add(this.tpArea1);
            this.tcAree.Controls.Add(this.tpArea2);
            this.tcAree.Controls.Add(this.tpArea3);
            this.tcAree.Controls.Add(this.tpArea4);
            this.tcAree.Controls.Add(this.tpArea5);
            this.tcAree.Controls.Add(this.tpArea6);
            this.tcAree.Controls.Add(this.tpArea7);
            this.tcAree.Controls.Add(this.tpArea8);
            this.tcAree.Location = new System.Drawing.Point(2, -2);
            this.tcAree.Name = "tcAree";
            this.tcAree.SelectedIndex = 0;
            this.tcAree.Size = new System.Drawing.Size(912, 634);
            this.tcAree.TabIndex = 6;
            // 
            // tpArea1
            // 
            this.tpArea1.BackColor = System.Drawing.Color.White;
            this.tpArea1.Controls.Add(this.txtLastEvent_A1);
            this.tpArea1.Controls.Add(this.lblLastEvent_A1);
            this.tpArea1.Controls.Add(this.dgListaDispositivi_A1);
            this.tpArea1.Controls.Add(this.txtTotTime_A1);
            this.tpArea1.Controls.Add(this.txtMaxTime_A1);
            this.tpArea1.Controls.Add(this.txtMinTime_A1);
            this.tpArea1.Controls.Add(this.txtLastTime_A1);
            this.tpArea1.Controls.Add(this.lblTotTme_A1);
            this.tpArea1.Controls.Add(this.lblMaxTime_A1);
            this.tpArea1.Controls.Add(this.lblMinTime_A1);
            this.tpArea1.Controls.Add(this.lblLastTime_A1);
            this.tpArea1.Controls.Add(this.txtPorta_A1);
            this.tpArea1.Controls.Add(this.txtIPAddress_A1);
            this.tpArea1.Controls.Add(this.chartPre_All_Sab_Gua_A1);
            this.tpArea1.Controls.Add(this.chartPoll_Time_A1);
            this.tpArea1.Controls.Add(this.lblPorta_A1);
            this.tpArea1.Controls.Add(this.lblIPAddress_A1);
            this.tpArea1.Location = new System.Drawing.Point(4, 22);
            this.tpArea1.Name = "tpArea1";
            this.tpArea1.Size = new System.Drawing.Size(904, 608);
            this.tpArea1.TabIndex = 2;
            this.tpArea1.Text = "_Area 1";
            // 
            // txtTotTime_A1
            // 
            this.txtTotTime_A1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotTime_A1.Location = new System.Drawing.Point(713, 32);
            this.txtTotTime_A1.Name = "txtTotTime_A1";
            this.txtTotTime_A1.Size = new System.Drawing.Size(184, 19);
            this.txtTotTime_A1.TabIndex = 40;
            this.txtTotTime_A1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMaxTime_A1
            // 
            this.txtMaxTime_A1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaxTime_A1.Location = new System.Drawing.Point(713, 146);
            this.txtMaxTime_A1.Name = "txtMaxTime_A1";
            this.txtMaxTime_A1.Size = new System.Drawing.Size(184, 19);
            this.txtMaxTime_A1.TabIndex = 39;
            this.txtMaxTime_A1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMinTime_A1
            // 
            this.txtMinTime_A1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMinTime_A1.Location = new System.Drawing.Point(713, 108);
            this.txtMinTime_A1.Name = "txtMinTime_A1";
            this.txtMinTime_A1.Size = new System.Drawing.Size(184, 19);
            this.txtMinTime_A1.TabIndex = 38;
            this.txtMinTime_A1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLastTime_A1
            // 
            this.txtLastTime_A1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLastTime_A1.Location = new System.Drawing.Point(713, 69);
            this.txtLastTime_A1.Name = "txtLastTime_A1";
            this.txtLastTime_A1.Size = new System.Drawing.Size(184, 19);
            this.txtLastTime_A1.TabIndex = 37;
            this.txtLastTime_A1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTotTme_A1
            // 
            this.lblTotTme_A1.Location = new System.Drawing.Point(713, 17);
            this.lblTotTme_A1.Name = "lblTotTme_A1";
            this.lblTotTme_A1.Size = new System.Drawing.Size(184, 13);
            this.lblTotTme_A1.TabIndex = 36;
            this.lblTotTme_A1.Text = "_Tempo trascorso dal primo polling";
            // 
            // lblMaxTime_A1
            // 
            this.lblMaxTime_A1.Location = new System.Drawing.Point(713, 130);
            this.lblMaxTime_A1.Name = "lblMaxTime_A1";
            this.lblMaxTime_A1.Size = new System.Drawing.Size(184, 13);
            this.lblMaxTime_A1.TabIndex = 35;
            this.lblMaxTime_A1.Text = "_Tempo massimo tra due polling";
            // 
            // lblMinTime_A1
            // 
            this.lblMinTime_A1.Location = new System.Drawing.Point(713, 92);
            this.lblMinTime_A1.Name = "lblMinTime_A1";
            this.lblMinTime_A1.Size = new System.Drawing.Size(184, 13);
            this.lblMinTime_A1.TabIndex = 34;
            this.lblMinTime_A1.Text = "_Tempo minimo tra due polling";
            // 
            // lblLastTime_A1
            // 
            this.lblLastTime_A1.Location = new System.Drawing.Point(713, 53);
            this.lblLastTime_A1.Name = "lblLastTime_A1";
            this.lblLastTime_A1.Size = new System.Drawing.Size(184, 13);
            this.lblLastTime_A1.TabIndex = 33;
            this.lblLastTime_A1.Text = "_Tempo trascorso dall\'ultimo polling";
            // 
            // txtPorta_A1
            // 
            this.txtPorta_A1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPorta_A1.Location = new System.Drawing.Point(309, 17);
            this.txtPorta_A1.Name = "txtPorta_A1";
            this.txtPorta_A1.Size = new System.Drawing.Size(56, 13);
            this.txtPorta_A1.TabIndex = 30;
            // 
            // txtIPAddress_A1
            // 
            this.txtIPAddress_A1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIPAddress_A1.Location = new System.Drawing.Point(109, 17);
            this.txtIPAddress_A1.Name = "txtIPAddress_A1";
            this.txtIPAddress_A1.Size = new System.Drawing.Size(95, 13);
            this.txtIPAddress_A1.TabIndex = 32;
            // 
            // chartPre_All_Sab_Gua_A1
            // 
            chartArea1.Name = "ChartArea1";
            this.chartPre_All_Sab_Gua_A1.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chartPre_All_Sab_Gua_A1.Legends.Add(legend1);
            this.chartPre_All_Sab_Gua_A1.Location = new System.Drawing.Point(365, 42);
            this.chartPre_All_Sab_Gua_A1.Name = "chartPre_All_Sab_Gua_A1";
            this.chartPre_All_Sab_Gua_A1.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            this.chartPre_All_Sab_Gua_A1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            series2.ChartArea = "ChartArea1";
            series2.Legend = "Legend1";
            series2.Name = "Series2";
            series3.ChartArea = "ChartArea1";
            series3.Legend = "Legend1";
            series3.Name = "Series3";
            series4.ChartArea = "ChartArea1";
            series4.Legend = "Legend1";
            series4.Name = "Series4";
            series5.ChartArea = "ChartArea1";
            series5.Legend = "Legend1";
            series5.Name = "Series5";
            series6.ChartArea = "ChartArea1";
            series6.Legend = "Legend1";
            series6.Name = "Series6";
            this.chartPre_All_Sab_Gua_A1.Series.Add(series1);
            this.chartPre_All_Sab_Gua_A1.Series.Add(series2);
            this.chartPre_All_Sab_Gua_A1.Series.Add(series3);
            this.chartPre_All_Sab_Gua_A1.Series.Add(series4);
            this.chartPre_All_Sab_Gua_A1.Series.Add(series5);
            this.chartPre_All_Sab_Gua_A1.Series.Add(series6);
            this.chartPre_All_Sab_Gua_A1.Size = new System.Drawing.Size(342, 142);
            this.chartPre_All_Sab_Gua_A1.TabIndex = 31;
            this.chartPre_All_Sab_Gua_A1.Text = "chart2";
            // 
            // chartPoll_Time_A1
            // 
            chartArea2.Name = "ChartArea1";
            this.chartPoll_Time_A1.ChartAreas.Add(chartArea2);
            legend2.Name = "Legend1";
            this.chartPoll_Time_A1.Legends.Add(legend2);
            this.chartPoll_Time_A1.Location = new System.Drawing.Point(8, 42);
            this.chartPoll_Time_A1.Name = "chartPoll_Time_A1";
            this.chartPoll_Time_A1.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            this.chartPoll_Time_A1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            series7.ChartArea = "ChartArea1";
            series7.Legend = "Legend1";
            series7.Name = "Series1";
            series8.ChartArea = "ChartArea1";
            series8.Legend = "Legend1";
            series8.Name = "Series2";
            series9.ChartArea = "ChartArea1";
            series9.Legend = "Legend1";
            series9.Name = "Series3";
            series10.ChartArea = "ChartArea1";
            series10.Legend = "Legend1";
            series10.Name = "Series4";
            series11.ChartArea = "ChartArea1";
            series11.Legend = "Legend1";
            series11.Name = "Series5";
            series12.ChartArea = "ChartArea1";
            series12.Legend = "Legend1";
            series12.Name = "Series6";
            this.chartPoll_Time_A1.Series.Add(series7);
            this.chartPoll_Time_A1.Series.Add(series8);
            this.chartPoll_Time_A1.Series.Add(series9);
            this.chartPoll_Time_A1.Series.Add(series10);
            this.chartPoll_Time_A1.Series.Add(series11);
            this.chartPoll_Time_A1.Series.Add(series12);
            this.chartPoll_Time_A1.Size = new System.Drawing.Size(342, 142);
            this.chartPoll_Time_A1.TabIndex = 30;
            this.chartPoll_Time_A1.Text = "chart1";
            // 
            // lblPorta_A1
            // 
            this.lblPorta_A1.Location = new System.Drawing.Point(251, 17);
            this.lblPorta_A1.Name = "lblPorta_A1";
            this.lblPorta_A1.Size = new System.Drawing.Size(56, 13);
            this.lblPorta_A1.TabIndex = 29;
            this.lblPorta_A1.Text = "_Porta";
            // 
            // lblIPAddress_A1
            // 
            this.lblIPAddress_A1.Location = new System.Drawing.Point(8, 17);
            this.lblIPAddress_A1.Name = "lblIPAddress_A1";
            this.lblIPAddress_A1.Size = new System.Drawing.Size(95, 13);
            this.lblIPAddress_A1.TabIndex = 28;
            this.lblIPAddress_A1.Text = "_IPAddress";
            // 
            // tpArea2
            // 
            this.tpArea2.BackColor = System.Drawing.Color.White;
            this.tpArea2.Controls.Add(this.txtLastEvent_A2);
            this.tpArea2.Controls.Add(this.lblLastEvent_A2);
            this.tpArea2.Controls.Add(this.dgListaDispositivi_A2);
            this.tpArea2.Controls.Add(this.txtTotTime_A2);
            this.tpArea2.Controls.Add(this.txtMaxTime_A2);
            this.tpArea2.Controls.Add(this.txtMinTime_A2);
            this.tpArea2.Controls.Add(this.txtLastTime_A2);
            this.tpArea2.Controls.Add(this.lblTotTme_A2);
            this.tpArea2.Controls.Add(this.lblMaxTime_A2);
            this.tpArea2.Controls.Add(this.lblMinTime_A2);
            this.tpArea2.Controls.Add(this.lblLastTime_A2);
            this.tpArea2.Controls.Add(this.txtPorta_A2);
            this.tpArea2.Controls.Add(this.txtIPAddress_A2);
            this.tpArea2.Controls.Add(this.chartPre_All_Sab_Gua_A2);
            this.tpArea2.Controls.Add(this.chartPoll_Time_A2);
            this.tpArea2.Controls.Add(this.lblPorta_A2);
            this.tpArea2.Controls.Add(this.lblIPAddress_A2);
            this.tpArea2.Location = new System.Drawing.Point(4, 22);
            this.tpArea2.Name = "tpArea2";
            this.tpArea2.Size = new System.Drawing.Size(904, 608);
            this.tpArea2.TabIndex = 3;
            this.tpArea2.Text = "_Area 2";
            // 
            // txtTotTime_A2
            // 
            this.txtTotTime_A2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotTime_A2.Location = new System.Drawing.Point(713, 32);
            this.txtTotTime_A2.Name = "txtTotTime_A2";
            this.txtTotTime_A2.Size = new System.Drawing.Size(184, 19);
            this.txtTotTime_A2.TabIndex = 54;
            this.txtTotTime_A2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMaxTime_A2
            // 
            this.txtMaxTime_A2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaxTime_A2.Location = new System.Drawing.Point(713, 146);
            this.txtMaxTime_A2.Name = "txtMaxTime_A2";
            this.txtMaxTime_A2.Size = new System.Drawing.Size(184, 19);
            this.txtMaxTime_A2.TabIndex = 53;
            this.txtMaxTime_A2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMinTime_A2
            // 
            this.txtMinTime_A2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMinTime_A2.Location = new System.Drawing.Point(713, 108);
            this.txtMinTime_A2.Name = "txtMinTime_A2";
            this.txtMinTime_A2.Size = new System.Drawing.Size(184, 19);
            this.txtMinTime_A2.TabIndex = 52;
            this.txtMinTime_A2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLastTime_A2
            // 
            this.txtLastTime_A2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLastTime_A2.Location = new System.Drawing.Point(713, 69);
            this.txtLastTime_A2.Name = "txtLastTime_A2";
            this.txtLastTime_A2.Size = new System.Drawing.Size(184, 19);
            this.txtLastTime_A2.TabIndex = 51;
            this.txtLastTime_A2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTotTme_A2
            // 
            this.lblTotTme_A2.Location = new System.Drawing.Point(713, 17);
            this.lblTotTme_A2.Name = "lblTotTme_A2";
            this.lblTotTme_A2.Size = new System.Drawing.Size(184, 13);
            this.lblTotTme_A2.TabIndex = 50;
            this.lblTotTme_A2.Text = "_Tempo trascorso dal primo polling";
            // 
            // lblMaxTime_A2
            // 
            this.lblMaxTime_A2.Location = new System.Drawing.Point(713, 130);
            this.lblMaxTime_A2.Name = "lblMaxTime_A2";
            this.lblMaxTime_A2.Size = new System.Drawing.Size(184, 13);
            this.lblMaxTime_A2.TabIndex = 49;
            this.lblMaxTime_A2.Text = "_Tempo massimo tra due polling";
            // 
            // lblMinTime_A2
            // 
            this.lblMinTime_A2.Location = new System.Drawing.Point(713, 92);
            this.lblMinTime_A2.Name = "lblMinTime_A2";
            this.lblMinTime_A2.Size = new System.Drawing.Size(184, 13);
            this.lblMinTime_A2.TabIndex = 48;
            this.lblMinTime_A2.Text = "_Tempo minimo tra due polling";
            // 
            // lblLastTime_A2
            // 
            this.lblLastTime_A2.Location = new System.Drawing.Point(713, 53);
            this.lblLastTime_A2.Name = "lblLastTime_A2";
            this.lblLastTime_A2.Size = new System.Drawing.Size(184, 13);
            this.lblLastTime_A2.TabIndex = 47;
            this.lblLastTime_A2.Text = "_Tempo trascorso dall\'ultimo polling";
            // 
            // txtPorta_A2
            // 
            this.txtPorta_A2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPorta_A2.Location = new System.Drawing.Point(309, 17);
            this.txtPorta_A2.Name = "txtPorta_A2";
            this.txtPorta_A2.Size = new System.Drawing.Size(56, 13);
            this.txtPorta_A2.TabIndex = 43;
            // 
            // txtIPAddress_A2
            // 
            this.txtIPAddress_A2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIPAddress_A2.Location = new System.Drawing.Point(109, 17);
            this.txtIPAddress_A2.Name = "txtIPAddress_A2";
            this.txtIPAddress_A2.Size = new System.Drawing.Size(95, 13);
            this.txtIPAddress_A2.TabIndex = 46;
            // 
            // chartPre_All_Sab_Gua_A2
            // 
            chartArea3.Name = "ChartArea1";
            this.chartPre_All_Sab_Gua_A2.ChartAreas.Add(chartArea3);
            legend3.Name = "Legend1";
            this.chartPre_All_Sab_Gua_A2.Legends.Add(legend3);
            this.chartPre_All_Sab_Gua_A2.Location = new System.Drawing.Point(365, 42);
            this.chartPre_All_Sab_Gua_A2.Name = "chartPre_All_Sab_Gua_A2";
            this.chartPre_All_Sab_Gua_A2.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            this.chartPre_All_Sab_Gua_A2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            series13.ChartArea = "ChartArea1";
            series13.Legend = "Legend1";
            series13.Name = "Series1";
            series14.ChartArea = "ChartArea1";
            series14.Legend = "Legend1";
            series14.Name = "Series2";
            series15.ChartArea = "ChartArea1";
            series15.Legend = "Legend1";
            series15.Name = "Series3";
            series16.ChartArea = "ChartArea1";
            series16.Legend = "Legend1";
            series16.Name = "Series4";
            series17.ChartArea = "ChartArea1";
            series17.Legend = "Legend1";
            series17.Name = "Series5";
            series18.ChartArea = "ChartArea1";
            series18.Legend = "Legend1";
            series18.Name = "Series6";
            this.chartPre_All_Sab_Gua_A2.Series.Add(series13);
            this.chartPre_All_Sab_Gua_A2.Series.Add(series14);
            this.chartPre_All_Sab_Gua_A2.Series.Add(series15);
            this.chartPre_All_Sab_Gua_A2.Series.Add(series16);
            this.chartPre_All_Sab_Gua_A2.Series.Add(series17);
            this.chartPre_All_Sab_Gua_A2.Series.Add(series18);
            this.chartPre_All_Sab_Gua_A2.Size = new System.Drawing.Size(342, 142);
            this.chartPre_All_Sab_Gua_A2.TabIndex = 45;
            this.chartPre_All_Sab_Gua_A2.Text = "chart2";
            // 
            // chartPoll_Time_A2
            // 
            chartArea4.Name = "ChartArea1";
            this.chartPoll_Time_A2.ChartAreas.Add(chartArea4);
            legend4.Name = "Legend1";
            this.chartPoll_Time_A2.Legends.Add(legend4);
            this.chartPoll_Time_A2.Location = new System.Drawing.Point(8, 42);
            this.chartPoll_Time_A2.Name = "chartPoll_Time_A2";
            this.chartPoll_Time_A2.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            this.chartPoll_Time_A2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            series19.ChartArea = "ChartArea1";
            series19.Legend = "Legend1";
            series19.Name = "Series1";
            series20.ChartArea = "ChartArea1";
            series20.Legend = "Legend1";
            series20.Name = "Series2";
            series21.ChartArea = "ChartArea1";
            series21.Legend = "Legend1";
            series21.Name = "Series3";
            series22.ChartArea = "ChartArea1";
            series22.Legend = "Legend1";
            series22.Name = "Series4";
            series23.ChartArea = "ChartArea1";
            series23.Legend = "Legend1";
            series23.Name = "Series5";
            series24.ChartArea = "ChartArea1";
            series24.Legend = "Legend1";
            series24.Name = "Series6";
            this.chartPoll_Time_A2.Series.Add(series19);
            this.chartPoll_Time_A2.Series.Add(series20);
            this.chartPoll_Time_A2.Series.Add(series21);
            this.chartPoll_Time_A2.Series.Add(series22);
            this.chartPoll_Time_A2.Series.Add(series23);
            this.chartPoll_Time_A2.Series.Add(series24);
            this.chartPoll_Time_A2.Size = new System.Drawing.Size(342, 142);
            this.chartPoll_Time_A2.TabIndex = 44;
            this.chartPoll_Time_A2.Text = "chart1";
            // 
            // lblPorta_A2
            // 
            this.lblPorta_A2.Location = new System.Drawing.Point(251, 17);
            this.lblPorta_A2.Name = "lblPorta_A2";
            this.lblPorta_A2.Size = new System.Drawing.Size(56, 13);
            this.lblPorta_A2.TabIndex = 42;
            this.lblPorta_A2.Text = "_Porta";
            // 
            // lblIPAddress_A2
            // 
            this.lblIPAddress_A2.Location = new System.Drawing.Point(8, 17);
            this.lblIPAddress_A2.Name = "lblIPAddress_A2";
            this.lblIPAddress_A2.Size = new System.Drawing.Size(95, 13);
            this.lblIPAddress_A2.TabIndex = 41;
            this.lblIPAddress_A2.Text = "_IPAddress";
            // 
            // tpArea3
            // 
            this.tpArea3.Controls.Add(this.txtLastEvent_A3);
            this.tpArea3.Controls.Add(this.lblLastEvent_A3);
            this.tpArea3.Controls.Add(this.txtTotTime_A3);
            this.tpArea3.Controls.Add(this.txtMaxTime_A3);
            this.tpArea3.Controls.Add(this.txtMinTime_A3);
            this.tpArea3.Controls.Add(this.txtLastTime_A3);
            this.tpArea3.Controls.Add(this.lblTotTme_A3);
            this.tpArea3.Controls.Add(this.lblMaxTime_A3);
            this.tpArea3.Controls.Add(this.lblMinTime_A3);
            this.tpArea3.Controls.Add(this.lblLastTime_A3);
            this.tpArea3.Controls.Add(this.txtPorta_A3);
            this.tpArea3.Controls.Add(this.txtIPAddress_A3);
            this.tpArea3.Controls.Add(this.chartPre_All_Sab_Gua_A3);
            this.tpArea3.Controls.Add(this.chartPoll_Time_A3);
            this.tpArea3.Controls.Add(this.lblPorta_A3);
            this.tpArea3.Controls.Add(this.lblIPAddress_A3);
            this.tpArea3.Controls.Add(this.dgListaDispositivi_A3);
            this.tpArea3.Location = new System.Drawing.Point(4, 22);
            this.tpArea3.Name = "tpArea3";
            this.tpArea3.Padding = new System.Windows.Forms.Padding(3);
            this.tpArea3.Size = new System.Drawing.Size(904, 608);
            this.tpArea3.TabIndex = 4;
            this.tpArea3.Text = "_Area 3";
            this.tpArea3.UseVisualStyleBackColor = true;
            // 
            // tpArea4
            // 
            this.tpArea4.Controls.Add(this.txtLastEvent_A4);
            this.tpArea4.Controls.Add(this.lblLastEvent_A4);
            this.tpArea4.Controls.Add(this.txtTotTime_A4);
            this.tpArea4.Controls.Add(this.txtMaxTime_A4);
            this.tpArea4.Controls.Add(this.txtMinTime_A4);
            this.tpArea4.Controls.Add(this.txtLastTime_A4);
            this.tpArea4.Controls.Add(this.lblTotTme_A4);
            this.tpArea4.Controls.Add(this.lblMaxTime_A4);
            this.tpArea4.Controls.Add(this.lblMinTime_A4);
            this.tpArea4.Controls.Add(this.lblLastTime_A4);
            this.tpArea4.Controls.Add(this.txtPorta_A4);
            this.tpArea4.Controls.Add(this.txtIPAddress_A4);
            this.tpArea4.Controls.Add(this.chartPre_All_Sab_Gua_A4);
            this.tpArea4.Controls.Add(this.chartPoll_Time_A4);
            this.tpArea4.Controls.Add(this.lblPorta_A4);
            this.tpArea4.Controls.Add(this.lblIPAddress_A4);
            this.tpArea4.Controls.Add(this.dgListaDispositivi_A4);
            this.tpArea4.Location = new System.Drawing.Point(4, 22);
            this.tpArea4.Name = "tpArea4";
            this.tpArea4.Padding = new System.Windows.Forms.Padding(3);
            this.tpArea4.Size = new System.Drawing.Size(904, 608);
            this.tpArea4.TabIndex = 5;
            this.tpArea4.Text = "_Area 4";
            this.tpArea4.UseVisualStyleBackColor = true;
            // 
            // tpArea5
            // 
            this.tpArea5.Controls.Add(this.txtLastEvent_A5);
            this.tpArea5.Controls.Add(this.lblLastEvent_A5);
            this.tpArea5.Controls.Add(this.txtTotTime_A5);
            this.tpArea5.Controls.Add(this.txtMaxTime_A5);
            this.tpArea5.Controls.Add(this.txtMinTime_A5);
            this.tpArea5.Controls.Add(this.txtLastTime_A5);
            this.tpArea5.Controls.Add(this.lblTotTme_A5);
            this.tpArea5.Controls.Add(this.lblMaxTime_A5);
            this.tpArea5.Controls.Add(this.lblMinTime_A5);
            this.tpArea5.Controls.Add(this.lblLastTime_A5);
            this.tpArea5.Controls.Add(this.txtPorta_A5);
            this.tpArea5.Controls.Add(this.txtIPAddress_A5);
            this.tpArea5.Controls.Add(this.chartPre_All_Sab_Gua_A5);
            this.tpArea5.Controls.Add(this.chartPoll_Time_A5);
            this.tpArea5.Controls.Add(this.lblPorta_A5);
            this.tpArea5.Controls.Add(this.lblIPAddress_A5);
            this.tpArea5.Controls.Add(this.dgListaDispositivi_A5);
            this.tpArea5.Location = new System.Drawing.Point(4, 22);
            this.tpArea5.Name = "tpArea5";
            this.tpArea5.Padding = new System.Windows.Forms.Padding(3);
            this.tpArea5.Size = new System.Drawing.Size(904, 608);
            this.tpArea5.TabIndex = 6;
            this.tpArea5.Text = "_Area 5";
            this.tpArea5.UseVisualStyleBackColor = true;
            // 
            // tpArea6
            // 
            this.tpArea6.Controls.Add(this.txtLastEvent_A6);
            this.tpArea6.Controls.Add(this.lblLastEvent_A6);
            this.tpArea6.Controls.Add(this.txtTotTime_A6);
            this.tpArea6.Controls.Add(this.txtMaxTime_A6);
            this.tpArea6.Controls.Add(this.txtMinTime_A6);
            this.tpArea6.Controls.Add(this.txtLastTime_A6);
            this.tpArea6.Controls.Add(this.lblTotTme_A6);
            this.tpArea6.Controls.Add(this.lblMaxTime_A6);
            this.tpArea6.Controls.Add(this.lblMinTime_A6);
            this.tpArea6.Controls.Add(this.lblLastTime_A6);
            this.tpArea6.Controls.Add(this.txtPorta_A6);
            this.tpArea6.Controls.Add(this.txtIPAddress_A6);
            this.tpArea6.Controls.Add(this.chartPre_All_Sab_Gua_A6);
            this.tpArea6.Controls.Add(this.chartPoll_Time_A6);
            this.tpArea6.Controls.Add(this.lblPorta_A6);
            this.tpArea6.Controls.Add(this.lblIPAddress_A6);
            this.tpArea6.Controls.Add(this.dgListaDispositivi_A6);
            this.tpArea6.Location = new System.Drawing.Point(4, 22);
            this.tpArea6.Name = "tpArea6";
            this.tpArea6.Padding = new System.Windows.Forms.Padding(3);
            this.tpArea6.Size = new System.Drawing.Size(904, 608);
            this.tpArea6.TabIndex = 7;
            this.tpArea6.Text = "_Area 6";
            this.tpArea6.UseVisualStyleBackColor = true;
            // 
            // tpArea7
            // 
            this.tpArea7.Controls.Add(this.txtLastEvent_A7);
            this.tpArea7.Controls.Add(this.lblLastEvent_A7);
            this.tpArea7.Controls.Add(this.txtTotTime_A7);
            this.tpArea7.Controls.Add(this.txtMaxTime_A7);
            this.tpArea7.Controls.Add(this.txtMinTime_A7);
            this.tpArea7.Controls.Add(this.txtLastTime_A7);
            this.tpArea7.Controls.Add(this.lblTotTme_A7);
            this.tpArea7.Controls.Add(this.lblMaxTime_A7);
            this.tpArea7.Controls.Add(this.lblMinTime_A7);
            this.tpArea7.Controls.Add(this.lblLastTime_A7);
            this.tpArea7.Controls.Add(this.txtPorta_A7);
            this.tpArea7.Controls.Add(this.txtIPAddress_A7);
            this.tpArea7.Controls.Add(this.chartPre_All_Sab_Gua_A7);
            this.tpArea7.Controls.Add(this.chartPoll_Time_A7);
            this.tpArea7.Controls.Add(this.lblPorta_A7);
            this.tpArea7.Controls.Add(this.lblIPAddress_A7);
            this.tpArea7.Controls.Add(this.dgListaDispositivi_A7);
            this.tpArea7.Location = new System.Drawing.Point(4, 22);
            this.tpArea7.Name = "tpArea7";
            this.tpArea7.Padding = new System.Windows.Forms.Padding(3);
            this.tpArea7.Size = new System.Drawing.Size(904, 608);
            this.tpArea7.TabIndex = 8;
            this.tpArea7.Text = "_Area 7";
            this.tpArea7.UseVisualStyleBackColor = true;
            // 
            // tpArea8
            // 
            this.tpArea8.Controls.Add(this.txtLastEvent_A8);
            this.tpArea8.Controls.Add(this.lblLastEvent_A8);
            this.tpArea8.Controls.Add(this.txtTotTime_A8);
            this.tpArea8.Controls.Add(this.txtMaxTime_A8);
            this.tpArea8.Controls.Add(this.txtMinTime_A8);
            this.tpArea8.Controls.Add(this.txtLastTime_A8);
            this.tpArea8.Controls.Add(this.lblTotTme_A8);
            this.tpArea8.Controls.Add(this.lblMaxTime_A8);
            this.tpArea8.Controls.Add(this.lblMinTime_A8);
            this.tpArea8.Controls.Add(this.lblLastTime_A8);
            this.tpArea8.Controls.Add(this.txtPorta_A8);
            this.tpArea8.Controls.Add(this.txtIPAddress_A8);
            this.tpArea8.Controls.Add(this.chartPre_All_Sab_Gua_A8);
            this.tpArea8.Controls.Add(this.chartPoll_Time_A8);
            this.tpArea8.Controls.Add(this.lblPorta_A8);
            this.tpArea8.Controls.Add(this.lblIPAddress_A8);
            this.tpArea8.Controls.Add(this.dgListaDispositivi_A8);
            this.tpArea8.Location = new System.Drawing.Point(4, 22);
            this.tpArea8.Name = "tpArea8";
            this.tpArea8.Padding = new System.Windows.Forms.Padding(3);
            this.tpArea8.Size = new System.Drawing.Size(904, 608);
            this.tpArea8.TabIndex = 9;
            this.tpArea8.Text = "_Area 8";
            this.tpArea8.UseVisualStyleBackColor = true;
            // 
            // dgListaDispositivi_A1
            // 
            this.dgListaDispositivi_A1.DataSource = this.dsListaDispositivi_A1;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgListaDispositivi_A1.DisplayLayout.Appearance = appearance1;
            this.dgListaDispositivi_A1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgListaDispositivi_A1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.dgListaDispositivi_A1.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgListaDispositivi_A1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.dgListaDispositivi_A1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgListaDispositivi_A1.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.dgListaDispositivi_A1.DisplayLayout.MaxColScrollRegions = 1;
            this.dgListaDispositivi_A1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgListaDispositivi_A1.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgListaDispositivi_A1.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.dgListaDispositivi_A1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.dgListaDispositivi_A1.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.dgListaDispositivi_A1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dgListaDispositivi_A1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgListaDispositivi_A1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.dgListaDispositivi_A1.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgListaDispositivi_A1.DisplayLayout.Override.CellAppearance = appearance8;
            this.dgListaDispositivi_A1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgListaDispositivi_A1.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.dgListaDispositivi_A1.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.dgListaDispositivi_A1.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.dgListaDispositivi_A1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.dgListaDispositivi_A1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.dgListaDispositivi_A1.DisplayLayout.Override.RowAppearance = appearance11;
            this.dgListaDispositivi_A1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance12.BackColor = System.Drawing.SystemColors.Highlight;
            this.dgListaDispositivi_A1.DisplayLayout.Override.SelectedRowAppearance = appearance12;
            this.dgListaDispositivi_A1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgListaDispositivi_A1.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.dgListaDispositivi_A1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgListaDispositivi_A1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgListaDispositivi_A1.Location = new System.Drawing.Point(5, 204);
            this.dgListaDispositivi_A1.Name = "dgListaDispositivi_A1";
            this.dgListaDispositivi_A1.Size = new System.Drawing.Size(894, 401);
            this.dgListaDispositivi_A1.TabIndex = 41;
            this.dgListaDispositivi_A1.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            // 
            // dgListaDispositivi_A2
            // 
            this.dgListaDispositivi_A2.DataSource = this.dsListaDispositivi_A2;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgListaDispositivi_A2.DisplayLayout.Appearance = appearance14;
            this.dgListaDispositivi_A2.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgListaDispositivi_A2.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.dgListaDispositivi_A2.DisplayLayout.GroupByBox.Appearance = appearance15;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgListaDispositivi_A2.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
            this.dgListaDispositivi_A2.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance17.BackColor2 = System.Drawing.SystemColors.Control;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgListaDispositivi_A2.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
            this.dgListaDispositivi_A2.DisplayLayout.MaxColScrollRegions = 1;
            this.dgListaDispositivi_A2.DisplayLayout.MaxRowScrollRegions = 1;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgListaDispositivi_A2.DisplayLayout.Override.ActiveCellAppearance = appearance18;
            appearance19.BackColor = System.Drawing.SystemColors.Highlight;
            appearance19.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgListaDispositivi_A2.DisplayLayout.Override.ActiveRowAppearance = appearance19;
            this.dgListaDispositivi_A2.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.dgListaDispositivi_A2.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.dgListaDispositivi_A2.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dgListaDispositivi_A2.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgListaDispositivi_A2.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            this.dgListaDispositivi_A2.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgListaDispositivi_A2.DisplayLayout.Override.CellAppearance = appearance21;
            this.dgListaDispositivi_A2.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgListaDispositivi_A2.DisplayLayout.Override.CellPadding = 0;
            appearance22.BackColor = System.Drawing.SystemColors.Control;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            this.dgListaDispositivi_A2.DisplayLayout.Override.GroupByRowAppearance = appearance22;
            appearance23.TextHAlignAsString = "Left";
            this.dgListaDispositivi_A2.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.dgListaDispositivi_A2.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.dgListaDispositivi_A2.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            this.dgListaDispositivi_A2.DisplayLayout.Override.RowAppearance = appearance24;
            this.dgListaDispositivi_A2.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance25.BackColor = System.Drawing.SystemColors.Highlight;
            this.dgListaDispositivi_A2.DisplayLayout.Override.SelectedRowAppearance = appearance25;
            this.dgListaDispositivi_A2.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance26.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgListaDispositivi_A2.DisplayLayout.Override.TemplateAddRowAppearance = appearance26;
            this.dgListaDispositivi_A2.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgListaDispositivi_A2.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgListaDispositivi_A2.Location = new System.Drawing.Point(5, 204);
            this.dgListaDispositivi_A2.Name = "dgListaDispositivi_A2";
            this.dgListaDispositivi_A2.Size = new System.Drawing.Size(894, 401);
            this.dgListaDispositivi_A2.TabIndex = 55;
            this.dgListaDispositivi_A2.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            // 
            // dgListaDispositivi_A3
            // 
            this.dgListaDispositivi_A3.DataSource = this.dsListaDispositivi_A3;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgListaDispositivi_A3.DisplayLayout.Appearance = appearance27;
            this.dgListaDispositivi_A3.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgListaDispositivi_A3.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance28.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance28.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance28.BorderColor = System.Drawing.SystemColors.Window;
            this.dgListaDispositivi_A3.DisplayLayout.GroupByBox.Appearance = appearance28;
            appearance29.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgListaDispositivi_A3.DisplayLayout.GroupByBox.BandLabelAppearance = appearance29;
            this.dgListaDispositivi_A3.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance30.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance30.BackColor2 = System.Drawing.SystemColors.Control;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance30.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgListaDispositivi_A3.DisplayLayout.GroupByBox.PromptAppearance = appearance30;
            this.dgListaDispositivi_A3.DisplayLayout.MaxColScrollRegions = 1;
            this.dgListaDispositivi_A3.DisplayLayout.MaxRowScrollRegions = 1;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            appearance31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgListaDispositivi_A3.DisplayLayout.Override.ActiveCellAppearance = appearance31;
            appearance32.BackColor = System.Drawing.SystemColors.Highlight;
            appearance32.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgListaDispositivi_A3.DisplayLayout.Override.ActiveRowAppearance = appearance32;
            this.dgListaDispositivi_A3.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.dgListaDispositivi_A3.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.dgListaDispositivi_A3.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dgListaDispositivi_A3.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgListaDispositivi_A3.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            this.dgListaDispositivi_A3.DisplayLayout.Override.CardAreaAppearance = appearance33;
            appearance34.BorderColor = System.Drawing.Color.Silver;
            appearance34.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgListaDispositivi_A3.DisplayLayout.Override.CellAppearance = appearance34;
            this.dgListaDispositivi_A3.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgListaDispositivi_A3.DisplayLayout.Override.CellPadding = 0;
            appearance35.BackColor = System.Drawing.SystemColors.Control;
            appearance35.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance35.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance35.BorderColor = System.Drawing.SystemColors.Window;
            this.dgListaDispositivi_A3.DisplayLayout.Override.GroupByRowAppearance = appearance35;
            appearance36.TextHAlignAsString = "Left";
            this.dgListaDispositivi_A3.DisplayLayout.Override.HeaderAppearance = appearance36;
            this.dgListaDispositivi_A3.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.dgListaDispositivi_A3.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            appearance37.BorderColor = System.Drawing.Color.Silver;
            this.dgListaDispositivi_A3.DisplayLayout.Override.RowAppearance = appearance37;
            this.dgListaDispositivi_A3.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance38.BackColor = System.Drawing.SystemColors.Highlight;
            this.dgListaDispositivi_A3.DisplayLayout.Override.SelectedRowAppearance = appearance38;
            this.dgListaDispositivi_A3.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance39.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgListaDispositivi_A3.DisplayLayout.Override.TemplateAddRowAppearance = appearance39;
            this.dgListaDispositivi_A3.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgListaDispositivi_A3.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgListaDispositivi_A3.Location = new System.Drawing.Point(5, 204);
            this.dgListaDispositivi_A3.Name = "dgListaDispositivi_A3";
            this.dgListaDispositivi_A3.Size = new System.Drawing.Size(894, 401);
            this.dgListaDispositivi_A3.TabIndex = 42;
            this.dgListaDispositivi_A3.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            // 
            // dgListaDispositivi_A4
            // 
            this.dgListaDispositivi_A4.DataSource = this.dsListaDispositivi_A4;
            appearance40.BackColor = System.Drawing.SystemColors.Window;
            appearance40.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgListaDispositivi_A4.DisplayLayout.Appearance = appearance40;
            this.dgListaDispositivi_A4.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgListaDispositivi_A4.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance41.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance41.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance41.BorderColor = System.Drawing.SystemColors.Window;
            this.dgListaDispositivi_A4.DisplayLayout.GroupByBox.Appearance = appearance41;
            appearance42.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgListaDispositivi_A4.DisplayLayout.GroupByBox.BandLabelAppearance = appearance42;
            this.dgListaDispositivi_A4.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance43.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance43.BackColor2 = System.Drawing.SystemColors.Control;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance43.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgListaDispositivi_A4.DisplayLayout.GroupByBox.PromptAppearance = appearance43;
            this.dgListaDispositivi_A4.DisplayLayout.MaxColScrollRegions = 1;
            this.dgListaDispositivi_A4.DisplayLayout.MaxRowScrollRegions = 1;
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            appearance44.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgListaDispositivi_A4.DisplayLayout.Override.ActiveCellAppearance = appearance44;
            appearance45.BackColor = System.Drawing.SystemColors.Highlight;
            appearance45.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgListaDispositivi_A4.DisplayLayout.Override.ActiveRowAppearance = appearance45;
            this.dgListaDispositivi_A4.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.dgListaDispositivi_A4.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.dgListaDispositivi_A4.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dgListaDispositivi_A4.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgListaDispositivi_A4.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance46.BackColor = System.Drawing.SystemColors.Window;
            this.dgListaDispositivi_A4.DisplayLayout.Override.CardAreaAppearance = appearance46;
            appearance47.BorderColor = System.Drawing.Color.Silver;
            appearance47.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgListaDispositivi_A4.DisplayLayout.Override.CellAppearance = appearance47;
            this.dgListaDispositivi_A4.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgListaDispositivi_A4.DisplayLayout.Override.CellPadding = 0;
            appearance48.BackColor = System.Drawing.SystemColors.Control;
            appearance48.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance48.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance48.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance48.BorderColor = System.Drawing.SystemColors.Window;
            this.dgListaDispositivi_A4.DisplayLayout.Override.GroupByRowAppearance = appearance48;
            appearance49.TextHAlignAsString = "Left";
            this.dgListaDispositivi_A4.DisplayLayout.Override.HeaderAppearance = appearance49;
            this.dgListaDispositivi_A4.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.dgListaDispositivi_A4.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance50.BackColor = System.Drawing.SystemColors.Window;
            appearance50.BorderColor = System.Drawing.Color.Silver;
            this.dgListaDispositivi_A4.DisplayLayout.Override.RowAppearance = appearance50;
            this.dgListaDispositivi_A4.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance51.BackColor = System.Drawing.SystemColors.Highlight;
            this.dgListaDispositivi_A4.DisplayLayout.Override.SelectedRowAppearance = appearance51;
            this.dgListaDispositivi_A4.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance52.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgListaDispositivi_A4.DisplayLayout.Override.TemplateAddRowAppearance = appearance52;
            this.dgListaDispositivi_A4.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgListaDispositivi_A4.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgListaDispositivi_A4.Location = new System.Drawing.Point(5, 204);
            this.dgListaDispositivi_A4.Name = "dgListaDispositivi_A4";
            this.dgListaDispositivi_A4.Size = new System.Drawing.Size(894, 401);
            this.dgListaDispositivi_A4.TabIndex = 42;
            this.dgListaDispositivi_A4.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            // 
            // dgListaDispositivi_A5
            // 
            this.dgListaDispositivi_A5.DataSource = this.dsListaDispositivi_A5;
            appearance53.BackColor = System.Drawing.SystemColors.Window;
            appearance53.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgListaDispositivi_A5.DisplayLayout.Appearance = appearance53;
            this.dgListaDispositivi_A5.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgListaDispositivi_A5.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance54.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance54.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance54.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance54.BorderColor = System.Drawing.SystemColors.Window;
            this.dgListaDispositivi_A5.DisplayLayout.GroupByBox.Appearance = appearance54;
            appearance55.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgListaDispositivi_A5.DisplayLayout.GroupByBox.BandLabelAppearance = appearance55;
            this.dgListaDispositivi_A5.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance56.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance56.BackColor2 = System.Drawing.SystemColors.Control;
            appearance56.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance56.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgListaDispositivi_A5.DisplayLayout.GroupByBox.PromptAppearance = appearance56;
            this.dgListaDispositivi_A5.DisplayLayout.MaxColScrollRegions = 1;
            this.dgListaDispositivi_A5.DisplayLayout.MaxRowScrollRegions = 1;
            appearance57.BackColor = System.Drawing.SystemColors.Window;
            appearance57.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgListaDispositivi_A5.DisplayLayout.Override.ActiveCellAppearance = appearance57;
            appearance58.BackColor = System.Drawing.SystemColors.Highlight;
            appearance58.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgListaDispositivi_A5.DisplayLayout.Override.ActiveRowAppearance = appearance58;
            this.dgListaDispositivi_A5.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.dgListaDispositivi_A5.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.dgListaDispositivi_A5.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dgListaDispositivi_A5.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgListaDispositivi_A5.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance59.BackColor = System.Drawing.SystemColors.Window;
            this.dgListaDispositivi_A5.DisplayLayout.Override.CardAreaAppearance = appearance59;
            appearance60.BorderColor = System.Drawing.Color.Silver;
            appearance60.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgListaDispositivi_A5.DisplayLayout.Override.CellAppearance = appearance60;
            this.dgListaDispositivi_A5.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgListaDispositivi_A5.DisplayLayout.Override.CellPadding = 0;
            appearance61.BackColor = System.Drawing.SystemColors.Control;
            appearance61.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance61.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance61.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance61.BorderColor = System.Drawing.SystemColors.Window;
            this.dgListaDispositivi_A5.DisplayLayout.Override.GroupByRowAppearance = appearance61;
            appearance62.TextHAlignAsString = "Left";
            this.dgListaDispositivi_A5.DisplayLayout.Override.HeaderAppearance = appearance62;
            this.dgListaDispositivi_A5.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.dgListaDispositivi_A5.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance63.BackColor = System.Drawing.SystemColors.Window;
            appearance63.BorderColor = System.Drawing.Color.Silver;
            this.dgListaDispositivi_A5.DisplayLayout.Override.RowAppearance = appearance63;
            this.dgListaDispositivi_A5.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance64.BackColor = System.Drawing.SystemColors.Highlight;
            this.dgListaDispositivi_A5.DisplayLayout.Override.SelectedRowAppearance = appearance64;
            this.dgListaDispositivi_A5.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance65.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgListaDispositivi_A5.DisplayLayout.Override.TemplateAddRowAppearance = appearance65;
            this.dgListaDispositivi_A5.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgListaDispositivi_A5.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgListaDispositivi_A5.Location = new System.Drawing.Point(5, 204);
            this.dgListaDispositivi_A5.Name = "dgListaDispositivi_A5";
            this.dgListaDispositivi_A5.Size = new System.Drawing.Size(894, 401);
            this.dgListaDispositivi_A5.TabIndex = 42;
            this.dgListaDispositivi_A5.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            // 
            // dgListaDispositivi_A6
            // 
            this.dgListaDispositivi_A6.DataSource = this.dsListaDispositivi_A6;
            appearance66.BackColor = System.Drawing.SystemColors.Window;
            appearance66.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgListaDispositivi_A6.DisplayLayout.Appearance = appearance66;
            this.dgListaDispositivi_A6.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgListaDispositivi_A6.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance67.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance67.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance67.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance67.BorderColor = System.Drawing.SystemColors.Window;
            this.dgListaDispositivi_A6.DisplayLayout.GroupByBox.Appearance = appearance67;
            appearance68.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgListaDispositivi_A6.DisplayLayout.GroupByBox.BandLabelAppearance = appearance68;
            this.dgListaDispositivi_A6.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance69.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance69.BackColor2 = System.Drawing.SystemColors.Control;
            appearance69.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance69.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgListaDispositivi_A6.DisplayLayout.GroupByBox.PromptAppearance = appearance69;
            this.dgListaDispositivi_A6.DisplayLayout.MaxColScrollRegions = 1;
            this.dgListaDispositivi_A6.DisplayLayout.MaxRowScrollRegions = 1;
            appearance70.BackColor = System.Drawing.SystemColors.Window;
            appearance70.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgListaDispositivi_A6.DisplayLayout.Override.ActiveCellAppearance = appearance70;
            appearance71.BackColor = System.Drawing.SystemColors.Highlight;
            appearance71.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgListaDispositivi_A6.DisplayLayout.Override.ActiveRowAppearance = appearance71;
            this.dgListaDispositivi_A6.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.dgListaDispositivi_A6.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.dgListaDispositivi_A6.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dgListaDispositivi_A6.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgListaDispositivi_A6.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance72.BackColor = System.Drawing.SystemColors.Window;
            this.dgListaDispositivi_A6.DisplayLayout.Override.CardAreaAppearance = appearance72;
            appearance73.BorderColor = System.Drawing.Color.Silver;
            appearance73.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgListaDispositivi_A6.DisplayLayout.Override.CellAppearance = appearance73;
            this.dgListaDispositivi_A6.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgListaDispositivi_A6.DisplayLayout.Override.CellPadding = 0;
            appearance74.BackColor = System.Drawing.SystemColors.Control;
            appearance74.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance74.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance74.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance74.BorderColor = System.Drawing.SystemColors.Window;
            this.dgListaDispositivi_A6.DisplayLayout.Override.GroupByRowAppearance = appearance74;
            appearance75.TextHAlignAsString = "Left";
            this.dgListaDispositivi_A6.DisplayLayout.Override.HeaderAppearance = appearance75;
            this.dgListaDispositivi_A6.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.dgListaDispositivi_A6.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance76.BackColor = System.Drawing.SystemColors.Window;
            appearance76.BorderColor = System.Drawing.Color.Silver;
            this.dgListaDispositivi_A6.DisplayLayout.Override.RowAppearance = appearance76;
            this.dgListaDispositivi_A6.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance77.BackColor = System.Drawing.SystemColors.Highlight;
            this.dgListaDispositivi_A6.DisplayLayout.Override.SelectedRowAppearance = appearance77;
            this.dgListaDispositivi_A6.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance78.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgListaDispositivi_A6.DisplayLayout.Override.TemplateAddRowAppearance = appearance78;
            this.dgListaDispositivi_A6.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgListaDispositivi_A6.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgListaDispositivi_A6.Location = new System.Drawing.Point(5, 204);
            this.dgListaDispositivi_A6.Name = "dgListaDispositivi_A6";
            this.dgListaDispositivi_A6.Size = new System.Drawing.Size(894, 401);
            this.dgListaDispositivi_A6.TabIndex = 42;
            this.dgListaDispositivi_A6.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            // 
            // dgListaDispositivi_A7
            // 
            this.dgListaDispositivi_A7.DataSource = this.dsListaDispositivi_A7;
            appearance79.BackColor = System.Drawing.SystemColors.Window;
            appearance79.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgListaDispositivi_A7.DisplayLayout.Appearance = appearance79;
            this.dgListaDispositivi_A7.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgListaDispositivi_A7.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance80.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance80.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance80.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance80.BorderColor = System.Drawing.SystemColors.Window;
            this.dgListaDispositivi_A7.DisplayLayout.GroupByBox.Appearance = appearance80;
            appearance81.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgListaDispositivi_A7.DisplayLayout.GroupByBox.BandLabelAppearance = appearance81;
            this.dgListaDispositivi_A7.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance82.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance82.BackColor2 = System.Drawing.SystemColors.Control;
            appearance82.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance82.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgListaDispositivi_A7.DisplayLayout.GroupByBox.PromptAppearance = appearance82;
            this.dgListaDispositivi_A7.DisplayLayout.MaxColScrollRegions = 1;
            this.dgListaDispositivi_A7.DisplayLayout.MaxRowScrollRegions = 1;
            appearance83.BackColor = System.Drawing.SystemColors.Window;
            appearance83.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgListaDispositivi_A7.DisplayLayout.Override.ActiveCellAppearance = appearance83;
            appearance84.BackColor = System.Drawing.SystemColors.Highlight;
            appearance84.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgListaDispositivi_A7.DisplayLayout.Override.ActiveRowAppearance = appearance84;
            this.dgListaDispositivi_A7.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.dgListaDispositivi_A7.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.dgListaDispositivi_A7.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dgListaDispositivi_A7.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgListaDispositivi_A7.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance85.BackColor = System.Drawing.SystemColors.Window;
            this.dgListaDispositivi_A7.DisplayLayout.Override.CardAreaAppearance = appearance85;
            appearance86.BorderColor = System.Drawing.Color.Silver;
            appearance86.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgListaDispositivi_A7.DisplayLayout.Override.CellAppearance = appearance86;
            this.dgListaDispositivi_A7.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgListaDispositivi_A7.DisplayLayout.Override.CellPadding = 0;
            appearance87.BackColor = System.Drawing.SystemColors.Control;
            appearance87.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance87.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance87.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance87.BorderColor = System.Drawing.SystemColors.Window;
            this.dgListaDispositivi_A7.DisplayLayout.Override.GroupByRowAppearance = appearance87;
            appearance88.TextHAlignAsString = "Left";
            this.dgListaDispositivi_A7.DisplayLayout.Override.HeaderAppearance = appearance88;
            this.dgListaDispositivi_A7.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.dgListaDispositivi_A7.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance89.BackColor = System.Drawing.SystemColors.Window;
            appearance89.BorderColor = System.Drawing.Color.Silver;
            this.dgListaDispositivi_A7.DisplayLayout.Override.RowAppearance = appearance89;
            this.dgListaDispositivi_A7.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance90.BackColor = System.Drawing.SystemColors.Highlight;
            this.dgListaDispositivi_A7.DisplayLayout.Override.SelectedRowAppearance = appearance90;
            this.dgListaDispositivi_A7.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance91.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgListaDispositivi_A7.DisplayLayout.Override.TemplateAddRowAppearance = appearance91;
            this.dgListaDispositivi_A7.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgListaDispositivi_A7.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgListaDispositivi_A7.Location = new System.Drawing.Point(5, 204);
            this.dgListaDispositivi_A7.Name = "dgListaDispositivi_A7";
            this.dgListaDispositivi_A7.Size = new System.Drawing.Size(894, 401);
            this.dgListaDispositivi_A7.TabIndex = 42;
            this.dgListaDispositivi_A7.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            // 
            // dgListaDispositivi_A8
            // 
            this.dgListaDispositivi_A8.DataSource = this.dsListaDispositivi_A8;
            appearance92.BackColor = System.Drawing.SystemColors.Window;
            appearance92.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgListaDispositivi_A8.DisplayLayout.Appearance = appearance92;
            this.dgListaDispositivi_A8.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgListaDispositivi_A8.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance93.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance93.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance93.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance93.BorderColor = System.Drawing.SystemColors.Window;
            this.dgListaDispositivi_A8.DisplayLayout.GroupByBox.Appearance = appearance93;
            appearance94.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgListaDispositivi_A8.DisplayLayout.GroupByBox.BandLabelAppearance = appearance94;
            this.dgListaDispositivi_A8.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance95.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance95.BackColor2 = System.Drawing.SystemColors.Control;
            appearance95.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance95.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgListaDispositivi_A8.DisplayLayout.GroupByBox.PromptAppearance = appearance95;
            this.dgListaDispositivi_A8.DisplayLayout.MaxColScrollRegions = 1;
            this.dgListaDispositivi_A8.DisplayLayout.MaxRowScrollRegions = 1;
            appearance96.BackColor = System.Drawing.SystemColors.Window;
            appearance96.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgListaDispositivi_A8.DisplayLayout.Override.ActiveCellAppearance = appearance96;
            appearance97.BackColor = System.Drawing.SystemColors.Highlight;
            appearance97.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgListaDispositivi_A8.DisplayLayout.Override.ActiveRowAppearance = appearance97;
            this.dgListaDispositivi_A8.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.dgListaDispositivi_A8.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.dgListaDispositivi_A8.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dgListaDispositivi_A8.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgListaDispositivi_A8.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance98.BackColor = System.Drawing.SystemColors.Window;
            this.dgListaDispositivi_A8.DisplayLayout.Override.CardAreaAppearance = appearance98;
            appearance99.BorderColor = System.Drawing.Color.Silver;
            appearance99.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgListaDispositivi_A8.DisplayLayout.Override.CellAppearance = appearance99;
            this.dgListaDispositivi_A8.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgListaDispositivi_A8.DisplayLayout.Override.CellPadding = 0;
            appearance100.BackColor = System.Drawing.SystemColors.Control;
            appearance100.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance100.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance100.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance100.BorderColor = System.Drawing.SystemColors.Window;
            this.dgListaDispositivi_A8.DisplayLayout.Override.GroupByRowAppearance = appearance100;
            appearance101.TextHAlignAsString = "Left";
            this.dgListaDispositivi_A8.DisplayLayout.Override.HeaderAppearance = appearance101;
            this.dgListaDispositivi_A8.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.dgListaDispositivi_A8.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance102.BackColor = System.Drawing.SystemColors.Window;
            appearance102.BorderColor = System.Drawing.Color.Silver;
            this.dgListaDispositivi_A8.DisplayLayout.Override.RowAppearance = appearance102;
            this.dgListaDispositivi_A8.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance103.BackColor = System.Drawing.SystemColors.Highlight;
            this.dgListaDispositivi_A8.DisplayLayout.Override.SelectedRowAppearance = appearance103;
            this.dgListaDispositivi_A8.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance104.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgListaDispositivi_A8.DisplayLayout.Override.TemplateAddRowAppearance = appearance104;
            this.dgListaDispositivi_A8.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgListaDispositivi_A8.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgListaDispositivi_A8.Location = new System.Drawing.Point(5, 204);
            this.dgListaDispositivi_A8.Name = "dgListaDispositivi_A8";
            this.dgListaDispositivi_A8.Size = new System.Drawing.Size(894, 401);
            this.dgListaDispositivi_A8.TabIndex = 42;
            this.dgListaDispositivi_A8.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            // 
            // txtTotTime_A3
            // 
            this.txtTotTime_A3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotTime_A3.Location = new System.Drawing.Point(713, 32);
            this.txtTotTime_A3.Name = "txtTotTime_A3";
            this.txtTotTime_A3.Size = new System.Drawing.Size(184, 19);
            this.txtTotTime_A3.TabIndex = 68;
            this.txtTotTime_A3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMaxTime_A3
            // 
            this.txtMaxTime_A3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaxTime_A3.Location = new System.Drawing.Point(713, 146);
            this.txtMaxTime_A3.Name = "txtMaxTime_A3";
            this.txtMaxTime_A3.Size = new System.Drawing.Size(184, 19);
            this.txtMaxTime_A3.TabIndex = 67;
            this.txtMaxTime_A3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMinTime_A3
            // 
            this.txtMinTime_A3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMinTime_A3.Location = new System.Drawing.Point(713, 108);
            this.txtMinTime_A3.Name = "txtMinTime_A3";
            this.txtMinTime_A3.Size = new System.Drawing.Size(184, 19);
            this.txtMinTime_A3.TabIndex = 66;
            this.txtMinTime_A3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLastTime_A3
            // 
            this.txtLastTime_A3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLastTime_A3.Location = new System.Drawing.Point(713, 69);
            this.txtLastTime_A3.Name = "txtLastTime_A3";
            this.txtLastTime_A3.Size = new System.Drawing.Size(184, 19);
            this.txtLastTime_A3.TabIndex = 65;
            this.txtLastTime_A3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTotTme_A3
            // 
            this.lblTotTme_A3.Location = new System.Drawing.Point(713, 17);
            this.lblTotTme_A3.Name = "lblTotTme_A3";
            this.lblTotTme_A3.Size = new System.Drawing.Size(184, 13);
            this.lblTotTme_A3.TabIndex = 64;
            this.lblTotTme_A3.Text = "_Tempo trascorso dal primo polling";
            // 
            // lblMaxTime_A3
            // 
            this.lblMaxTime_A3.Location = new System.Drawing.Point(713, 130);
            this.lblMaxTime_A3.Name = "lblMaxTime_A3";
            this.lblMaxTime_A3.Size = new System.Drawing.Size(184, 13);
            this.lblMaxTime_A3.TabIndex = 63;
            this.lblMaxTime_A3.Text = "_Tempo massimo tra due polling";
            // 
            // lblMinTime_A3
            // 
            this.lblMinTime_A3.Location = new System.Drawing.Point(713, 92);
            this.lblMinTime_A3.Name = "lblMinTime_A3";
            this.lblMinTime_A3.Size = new System.Drawing.Size(184, 13);
            this.lblMinTime_A3.TabIndex = 62;
            this.lblMinTime_A3.Text = "_Tempo minimo tra due polling";
            // 
            // lblLastTime_A3
            // 
            this.lblLastTime_A3.Location = new System.Drawing.Point(713, 53);
            this.lblLastTime_A3.Name = "lblLastTime_A3";
            this.lblLastTime_A3.Size = new System.Drawing.Size(184, 13);
            this.lblLastTime_A3.TabIndex = 61;
            this.lblLastTime_A3.Text = "_Tempo trascorso dall\'ultimo polling";
            // 
            // txtPorta_A3
            // 
            this.txtPorta_A3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPorta_A3.Location = new System.Drawing.Point(309, 17);
            this.txtPorta_A3.Name = "txtPorta_A3";
            this.txtPorta_A3.Size = new System.Drawing.Size(56, 13);
            this.txtPorta_A3.TabIndex = 57;
            // 
            // txtIPAddress_A3
            // 
            this.txtIPAddress_A3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIPAddress_A3.Location = new System.Drawing.Point(109, 17);
            this.txtIPAddress_A3.Name = "txtIPAddress_A3";
            this.txtIPAddress_A3.Size = new System.Drawing.Size(95, 13);
            this.txtIPAddress_A3.TabIndex = 60;
            // 
            // chartPre_All_Sab_Gua_A3
            // 
            chartArea5.Name = "ChartArea1";
            this.chartPre_All_Sab_Gua_A3.ChartAreas.Add(chartArea5);
            legend5.Name = "Legend1";
            this.chartPre_All_Sab_Gua_A3.Legends.Add(legend5);
            this.chartPre_All_Sab_Gua_A3.Location = new System.Drawing.Point(365, 42);
            this.chartPre_All_Sab_Gua_A3.Name = "chartPre_All_Sab_Gua_A3";
            this.chartPre_All_Sab_Gua_A3.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            this.chartPre_All_Sab_Gua_A3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            series25.ChartArea = "ChartArea1";
            series25.Legend = "Legend1";
            series25.Name = "Series1";
            series26.ChartArea = "ChartArea1";
            series26.Legend = "Legend1";
            series26.Name = "Series2";
            series27.ChartArea = "ChartArea1";
            series27.Legend = "Legend1";
            series27.Name = "Series3";
            series28.ChartArea = "ChartArea1";
            series28.Legend = "Legend1";
            series28.Name = "Series4";
            series29.ChartArea = "ChartArea1";
            series29.Legend = "Legend1";
            series29.Name = "Series5";
            series30.ChartArea = "ChartArea1";
            series30.Legend = "Legend1";
            series30.Name = "Series6";
            this.chartPre_All_Sab_Gua_A3.Series.Add(series25);
            this.chartPre_All_Sab_Gua_A3.Series.Add(series26);
            this.chartPre_All_Sab_Gua_A3.Series.Add(series27);
            this.chartPre_All_Sab_Gua_A3.Series.Add(series28);
            this.chartPre_All_Sab_Gua_A3.Series.Add(series29);
            this.chartPre_All_Sab_Gua_A3.Series.Add(series30);
            this.chartPre_All_Sab_Gua_A3.Size = new System.Drawing.Size(342, 142);
            this.chartPre_All_Sab_Gua_A3.TabIndex = 59;
            this.chartPre_All_Sab_Gua_A3.Text = "chart2";
            // 
            // chartPoll_Time_A3
            // 
            chartArea6.Name = "ChartArea1";
            this.chartPoll_Time_A3.ChartAreas.Add(chartArea6);
            legend6.Name = "Legend1";
            this.chartPoll_Time_A3.Legends.Add(legend6);
            this.chartPoll_Time_A3.Location = new System.Drawing.Point(8, 42);
            this.chartPoll_Time_A3.Name = "chartPoll_Time_A3";
            this.chartPoll_Time_A3.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            this.chartPoll_Time_A3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            series31.ChartArea = "ChartArea1";
            series31.Legend = "Legend1";
            series31.Name = "Series1";
            series32.ChartArea = "ChartArea1";
            series32.Legend = "Legend1";
            series32.Name = "Series2";
            series33.ChartArea = "ChartArea1";
            series33.Legend = "Legend1";
            series33.Name = "Series3";
            series34.ChartArea = "ChartArea1";
            series34.Legend = "Legend1";
            series34.Name = "Series4";
            series35.ChartArea = "ChartArea1";
            series35.Legend = "Legend1";
            series35.Name = "Series5";
            series36.ChartArea = "ChartArea1";
            series36.Legend = "Legend1";
            series36.Name = "Series6";
            this.chartPoll_Time_A3.Series.Add(series31);
            this.chartPoll_Time_A3.Series.Add(series32);
            this.chartPoll_Time_A3.Series.Add(series33);
            this.chartPoll_Time_A3.Series.Add(series34);
            this.chartPoll_Time_A3.Series.Add(series35);
            this.chartPoll_Time_A3.Series.Add(series36);
            this.chartPoll_Time_A3.Size = new System.Drawing.Size(342, 142);
            this.chartPoll_Time_A3.TabIndex = 58;
            this.chartPoll_Time_A3.Text = "chart1";
            // 
            // lblPorta_A3
            // 
            this.lblPorta_A3.Location = new System.Drawing.Point(251, 17);
            this.lblPorta_A3.Name = "lblPorta_A3";
            this.lblPorta_A3.Size = new System.Drawing.Size(56, 13);
            this.lblPorta_A3.TabIndex = 56;
            this.lblPorta_A3.Text = "_Porta";
            // 
            // lblIPAddress_A3
            // 
            this.lblIPAddress_A3.Location = new System.Drawing.Point(8, 17);
            this.lblIPAddress_A3.Name = "lblIPAddress_A3";
            this.lblIPAddress_A3.Size = new System.Drawing.Size(95, 13);
            this.lblIPAddress_A3.TabIndex = 55;
            this.lblIPAddress_A3.Text = "_IPAddress";
            // 
            // txtTotTime_A4
            // 
            this.txtTotTime_A4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotTime_A4.Location = new System.Drawing.Point(713, 32);
            this.txtTotTime_A4.Name = "txtTotTime_A4";
            this.txtTotTime_A4.Size = new System.Drawing.Size(184, 19);
            this.txtTotTime_A4.TabIndex = 82;
            this.txtTotTime_A4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMaxTime_A4
            // 
            this.txtMaxTime_A4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaxTime_A4.Location = new System.Drawing.Point(713, 146);
            this.txtMaxTime_A4.Name = "txtMaxTime_A4";
            this.txtMaxTime_A4.Size = new System.Drawing.Size(184, 19);
            this.txtMaxTime_A4.TabIndex = 81;
            this.txtMaxTime_A4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMinTime_A4
            // 
            this.txtMinTime_A4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMinTime_A4.Location = new System.Drawing.Point(713, 108);
            this.txtMinTime_A4.Name = "txtMinTime_A4";
            this.txtMinTime_A4.Size = new System.Drawing.Size(184, 19);
            this.txtMinTime_A4.TabIndex = 80;
            this.txtMinTime_A4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLastTime_A4
            // 
            this.txtLastTime_A4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLastTime_A4.Location = new System.Drawing.Point(713, 69);
            this.txtLastTime_A4.Name = "txtLastTime_A4";
            this.txtLastTime_A4.Size = new System.Drawing.Size(184, 19);
            this.txtLastTime_A4.TabIndex = 79;
            this.txtLastTime_A4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTotTme_A4
            // 
            this.lblTotTme_A4.Location = new System.Drawing.Point(713, 17);
            this.lblTotTme_A4.Name = "lblTotTme_A4";
            this.lblTotTme_A4.Size = new System.Drawing.Size(184, 13);
            this.lblTotTme_A4.TabIndex = 78;
            this.lblTotTme_A4.Text = "_Tempo trascorso dal primo polling";
            // 
            // lblMaxTime_A4
            // 
            this.lblMaxTime_A4.Location = new System.Drawing.Point(713, 130);
            this.lblMaxTime_A4.Name = "lblMaxTime_A4";
            this.lblMaxTime_A4.Size = new System.Drawing.Size(184, 13);
            this.lblMaxTime_A4.TabIndex = 77;
            this.lblMaxTime_A4.Text = "_Tempo massimo tra due polling";
            // 
            // lblMinTime_A4
            // 
            this.lblMinTime_A4.Location = new System.Drawing.Point(713, 92);
            this.lblMinTime_A4.Name = "lblMinTime_A4";
            this.lblMinTime_A4.Size = new System.Drawing.Size(184, 13);
            this.lblMinTime_A4.TabIndex = 76;
            this.lblMinTime_A4.Text = "_Tempo minimo tra due polling";
            // 
            // lblLastTime_A4
            // 
            this.lblLastTime_A4.Location = new System.Drawing.Point(713, 53);
            this.lblLastTime_A4.Name = "lblLastTime_A4";
            this.lblLastTime_A4.Size = new System.Drawing.Size(184, 13);
            this.lblLastTime_A4.TabIndex = 75;
            this.lblLastTime_A4.Text = "_Tempo trascorso dall\'ultimo polling";
            // 
            // txtPorta_A4
            // 
            this.txtPorta_A4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPorta_A4.Location = new System.Drawing.Point(309, 17);
            this.txtPorta_A4.Name = "txtPorta_A4";
            this.txtPorta_A4.Size = new System.Drawing.Size(56, 13);
            this.txtPorta_A4.TabIndex = 71;
            // 
            // txtIPAddress_A4
            // 
            this.txtIPAddress_A4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIPAddress_A4.Location = new System.Drawing.Point(109, 17);
            this.txtIPAddress_A4.Name = "txtIPAddress_A4";
            this.txtIPAddress_A4.Size = new System.Drawing.Size(95, 13);
            this.txtIPAddress_A4.TabIndex = 74;
            // 
            // chartPre_All_Sab_Gua_A4
            // 
            chartArea7.Name = "ChartArea1";
            this.chartPre_All_Sab_Gua_A4.ChartAreas.Add(chartArea7);
            legend7.Name = "Legend1";
            this.chartPre_All_Sab_Gua_A4.Legends.Add(legend7);
            this.chartPre_All_Sab_Gua_A4.Location = new System.Drawing.Point(365, 42);
            this.chartPre_All_Sab_Gua_A4.Name = "chartPre_All_Sab_Gua_A4";
            this.chartPre_All_Sab_Gua_A4.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            this.chartPre_All_Sab_Gua_A4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            series37.ChartArea = "ChartArea1";
            series37.Legend = "Legend1";
            series37.Name = "Series1";
            series38.ChartArea = "ChartArea1";
            series38.Legend = "Legend1";
            series38.Name = "Series2";
            series39.ChartArea = "ChartArea1";
            series39.Legend = "Legend1";
            series39.Name = "Series3";
            series40.ChartArea = "ChartArea1";
            series40.Legend = "Legend1";
            series40.Name = "Series4";
            series41.ChartArea = "ChartArea1";
            series41.Legend = "Legend1";
            series41.Name = "Series5";
            series42.ChartArea = "ChartArea1";
            series42.Legend = "Legend1";
            series42.Name = "Series6";
            this.chartPre_All_Sab_Gua_A4.Series.Add(series37);
            this.chartPre_All_Sab_Gua_A4.Series.Add(series38);
            this.chartPre_All_Sab_Gua_A4.Series.Add(series39);
            this.chartPre_All_Sab_Gua_A4.Series.Add(series40);
            this.chartPre_All_Sab_Gua_A4.Series.Add(series41);
            this.chartPre_All_Sab_Gua_A4.Series.Add(series42);
            this.chartPre_All_Sab_Gua_A4.Size = new System.Drawing.Size(342, 142);
            this.chartPre_All_Sab_Gua_A4.TabIndex = 73;
            this.chartPre_All_Sab_Gua_A4.Text = "chart2";
            // 
            // chartPoll_Time_A4
            // 
            chartArea8.Name = "ChartArea1";
            this.chartPoll_Time_A4.ChartAreas.Add(chartArea8);
            legend8.Name = "Legend1";
            this.chartPoll_Time_A4.Legends.Add(legend8);
            this.chartPoll_Time_A4.Location = new System.Drawing.Point(8, 42);
            this.chartPoll_Time_A4.Name = "chartPoll_Time_A4";
            this.chartPoll_Time_A4.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            this.chartPoll_Time_A4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            series43.ChartArea = "ChartArea1";
            series43.Legend = "Legend1";
            series43.Name = "Series1";
            series44.ChartArea = "ChartArea1";
            series44.Legend = "Legend1";
            series44.Name = "Series2";
            series45.ChartArea = "ChartArea1";
            series45.Legend = "Legend1";
            series45.Name = "Series3";
            series46.ChartArea = "ChartArea1";
            series46.Legend = "Legend1";
            series46.Name = "Series4";
            series47.ChartArea = "ChartArea1";
            series47.Legend = "Legend1";
            series47.Name = "Series5";
            series48.ChartArea = "ChartArea1";
            series48.Legend = "Legend1";
            series48.Name = "Series6";
            this.chartPoll_Time_A4.Series.Add(series43);
            this.chartPoll_Time_A4.Series.Add(series44);
            this.chartPoll_Time_A4.Series.Add(series45);
            this.chartPoll_Time_A4.Series.Add(series46);
            this.chartPoll_Time_A4.Series.Add(series47);
            this.chartPoll_Time_A4.Series.Add(series48);
            this.chartPoll_Time_A4.Size = new System.Drawing.Size(342, 142);
            this.chartPoll_Time_A4.TabIndex = 72;
            this.chartPoll_Time_A4.Text = "chart1";
            // 
            // lblPorta_A4
            // 
            this.lblPorta_A4.Location = new System.Drawing.Point(251, 17);
            this.lblPorta_A4.Name = "lblPorta_A4";
            this.lblPorta_A4.Size = new System.Drawing.Size(56, 13);
            this.lblPorta_A4.TabIndex = 70;
            this.lblPorta_A4.Text = "_Porta";
            // 
            // lblIPAddress_A4
            // 
            this.lblIPAddress_A4.Location = new System.Drawing.Point(8, 17);
            this.lblIPAddress_A4.Name = "lblIPAddress_A4";
            this.lblIPAddress_A4.Size = new System.Drawing.Size(95, 13);
            this.lblIPAddress_A4.TabIndex = 69;
            this.lblIPAddress_A4.Text = "_IPAddress";
            // 
            // txtTotTime_A5
            // 
            this.txtTotTime_A5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotTime_A5.Location = new System.Drawing.Point(713, 32);
            this.txtTotTime_A5.Name = "txtTotTime_A5";
            this.txtTotTime_A5.Size = new System.Drawing.Size(184, 19);
            this.txtTotTime_A5.TabIndex = 82;
            this.txtTotTime_A5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMaxTime_A5
            // 
            this.txtMaxTime_A5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaxTime_A5.Location = new System.Drawing.Point(713, 146);
            this.txtMaxTime_A5.Name = "txtMaxTime_A5";
            this.txtMaxTime_A5.Size = new System.Drawing.Size(184, 19);
            this.txtMaxTime_A5.TabIndex = 81;
            this.txtMaxTime_A5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMinTime_A5
            // 
            this.txtMinTime_A5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMinTime_A5.Location = new System.Drawing.Point(713, 108);
            this.txtMinTime_A5.Name = "txtMinTime_A5";
            this.txtMinTime_A5.Size = new System.Drawing.Size(184, 19);
            this.txtMinTime_A5.TabIndex = 80;
            this.txtMinTime_A5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLastTime_A5
            // 
            this.txtLastTime_A5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLastTime_A5.Location = new System.Drawing.Point(713, 69);
            this.txtLastTime_A5.Name = "txtLastTime_A5";
            this.txtLastTime_A5.Size = new System.Drawing.Size(184, 19);
            this.txtLastTime_A5.TabIndex = 79;
            this.txtLastTime_A5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTotTme_A5
            // 
            this.lblTotTme_A5.Location = new System.Drawing.Point(713, 17);
            this.lblTotTme_A5.Name = "lblTotTme_A5";
            this.lblTotTme_A5.Size = new System.Drawing.Size(184, 13);
            this.lblTotTme_A5.TabIndex = 78;
            this.lblTotTme_A5.Text = "_Tempo trascorso dal primo polling";
            // 
            // lblMaxTime_A5
            // 
            this.lblMaxTime_A5.Location = new System.Drawing.Point(713, 130);
            this.lblMaxTime_A5.Name = "lblMaxTime_A5";
            this.lblMaxTime_A5.Size = new System.Drawing.Size(184, 13);
            this.lblMaxTime_A5.TabIndex = 77;
            this.lblMaxTime_A5.Text = "_Tempo massimo tra due polling";
            // 
            // lblMinTime_A5
            // 
            this.lblMinTime_A5.Location = new System.Drawing.Point(713, 92);
            this.lblMinTime_A5.Name = "lblMinTime_A5";
            this.lblMinTime_A5.Size = new System.Drawing.Size(184, 13);
            this.lblMinTime_A5.TabIndex = 76;
            this.lblMinTime_A5.Text = "_Tempo minimo tra due polling";
            // 
            // lblLastTime_A5
            // 
            this.lblLastTime_A5.Location = new System.Drawing.Point(713, 53);
            this.lblLastTime_A5.Name = "lblLastTime_A5";
            this.lblLastTime_A5.Size = new System.Drawing.Size(184, 13);
            this.lblLastTime_A5.TabIndex = 75;
            this.lblLastTime_A5.Text = "_Tempo trascorso dall\'ultimo polling";
            // 
            // txtPorta_A5
            // 
            this.txtPorta_A5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPorta_A5.Location = new System.Drawing.Point(309, 17);
            this.txtPorta_A5.Name = "txtPorta_A5";
            this.txtPorta_A5.Size = new System.Drawing.Size(56, 13);
            this.txtPorta_A5.TabIndex = 71;
            // 
            // txtIPAddress_A5
            // 
            this.txtIPAddress_A5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIPAddress_A5.Location = new System.Drawing.Point(109, 17);
            this.txtIPAddress_A5.Name = "txtIPAddress_A5";
            this.txtIPAddress_A5.Size = new System.Drawing.Size(95, 13);
            this.txtIPAddress_A5.TabIndex = 74;
            // 
            // chartPre_All_Sab_Gua_A5
            // 
            chartArea9.Name = "ChartArea1";
            this.chartPre_All_Sab_Gua_A5.ChartAreas.Add(chartArea9);
            legend9.Name = "Legend1";
            this.chartPre_All_Sab_Gua_A5.Legends.Add(legend9);
            this.chartPre_All_Sab_Gua_A5.Location = new System.Drawing.Point(365, 42);
            this.chartPre_All_Sab_Gua_A5.Name = "chartPre_All_Sab_Gua_A5";
            this.chartPre_All_Sab_Gua_A5.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            this.chartPre_All_Sab_Gua_A5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            series49.ChartArea = "ChartArea1";
            series49.Legend = "Legend1";
            series49.Name = "Series1";
            series50.ChartArea = "ChartArea1";
            series50.Legend = "Legend1";
            series50.Name = "Series2";
            series51.ChartArea = "ChartArea1";
            series51.Legend = "Legend1";
            series51.Name = "Series3";
            series52.ChartArea = "ChartArea1";
            series52.Legend = "Legend1";
            series52.Name = "Series4";
            series53.ChartArea = "ChartArea1";
            series53.Legend = "Legend1";
            series53.Name = "Series5";
            series54.ChartArea = "ChartArea1";
            series54.Legend = "Legend1";
            series54.Name = "Series6";
            this.chartPre_All_Sab_Gua_A5.Series.Add(series49);
            this.chartPre_All_Sab_Gua_A5.Series.Add(series50);
            this.chartPre_All_Sab_Gua_A5.Series.Add(series51);
            this.chartPre_All_Sab_Gua_A5.Series.Add(series52);
            this.chartPre_All_Sab_Gua_A5.Series.Add(series53);
            this.chartPre_All_Sab_Gua_A5.Series.Add(series54);
            this.chartPre_All_Sab_Gua_A5.Size = new System.Drawing.Size(342, 142);
            this.chartPre_All_Sab_Gua_A5.TabIndex = 73;
            this.chartPre_All_Sab_Gua_A5.Text = "chart2";
            // 
            // chartPoll_Time_A5
            // 
            chartArea10.Name = "ChartArea1";
            this.chartPoll_Time_A5.ChartAreas.Add(chartArea10);
            legend10.Name = "Legend1";
            this.chartPoll_Time_A5.Legends.Add(legend10);
            this.chartPoll_Time_A5.Location = new System.Drawing.Point(8, 42);
            this.chartPoll_Time_A5.Name = "chartPoll_Time_A5";
            this.chartPoll_Time_A5.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            this.chartPoll_Time_A5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            series55.ChartArea = "ChartArea1";
            series55.Legend = "Legend1";
            series55.Name = "Series1";
            series56.ChartArea = "ChartArea1";
            series56.Legend = "Legend1";
            series56.Name = "Series2";
            series57.ChartArea = "ChartArea1";
            series57.Legend = "Legend1";
            series57.Name = "Series3";
            series58.ChartArea = "ChartArea1";
            series58.Legend = "Legend1";
            series58.Name = "Series4";
            series59.ChartArea = "ChartArea1";
            series59.Legend = "Legend1";
            series59.Name = "Series5";
            series60.ChartArea = "ChartArea1";
            series60.Legend = "Legend1";
            series60.Name = "Series6";
            this.chartPoll_Time_A5.Series.Add(series55);
            this.chartPoll_Time_A5.Series.Add(series56);
            this.chartPoll_Time_A5.Series.Add(series57);
            this.chartPoll_Time_A5.Series.Add(series58);
            this.chartPoll_Time_A5.Series.Add(series59);
            this.chartPoll_Time_A5.Series.Add(series60);
            this.chartPoll_Time_A5.Size = new System.Drawing.Size(342, 142);
            this.chartPoll_Time_A5.TabIndex = 72;
            this.chartPoll_Time_A5.Text = "chart1";
            // 
            // lblPorta_A5
            // 
            this.lblPorta_A5.Location = new System.Drawing.Point(251, 17);
            this.lblPorta_A5.Name = "lblPorta_A5";
            this.lblPorta_A5.Size = new System.Drawing.Size(56, 13);
            this.lblPorta_A5.TabIndex = 70;
            this.lblPorta_A5.Text = "_Porta";
            // 
            // lblIPAddress_A5
            // 
            this.lblIPAddress_A5.Location = new System.Drawing.Point(8, 17);
            this.lblIPAddress_A5.Name = "lblIPAddress_A5";
            this.lblIPAddress_A5.Size = new System.Drawing.Size(95, 13);
            this.lblIPAddress_A5.TabIndex = 69;
            this.lblIPAddress_A5.Text = "_IPAddress";
            // 
            // txtTotTime_A6
            // 
            this.txtTotTime_A6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotTime_A6.Location = new System.Drawing.Point(713, 32);
            this.txtTotTime_A6.Name = "txtTotTime_A6";
            this.txtTotTime_A6.Size = new System.Drawing.Size(184, 19);
            this.txtTotTime_A6.TabIndex = 82;
            this.txtTotTime_A6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMaxTime_A6
            // 
            this.txtMaxTime_A6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaxTime_A6.Location = new System.Drawing.Point(713, 146);
            this.txtMaxTime_A6.Name = "txtMaxTime_A6";
            this.txtMaxTime_A6.Size = new System.Drawing.Size(184, 19);
            this.txtMaxTime_A6.TabIndex = 81;
            this.txtMaxTime_A6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMinTime_A6
            // 
            this.txtMinTime_A6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMinTime_A6.Location = new System.Drawing.Point(713, 108);
            this.txtMinTime_A6.Name = "txtMinTime_A6";
            this.txtMinTime_A6.Size = new System.Drawing.Size(184, 19);
            this.txtMinTime_A6.TabIndex = 80;
            this.txtMinTime_A6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLastTime_A6
            // 
            this.txtLastTime_A6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLastTime_A6.Location = new System.Drawing.Point(713, 69);
            this.txtLastTime_A6.Name = "txtLastTime_A6";
            this.txtLastTime_A6.Size = new System.Drawing.Size(184, 19);
            this.txtLastTime_A6.TabIndex = 79;
            this.txtLastTime_A6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTotTme_A6
            // 
            this.lblTotTme_A6.Location = new System.Drawing.Point(713, 17);
            this.lblTotTme_A6.Name = "lblTotTme_A6";
            this.lblTotTme_A6.Size = new System.Drawing.Size(184, 13);
            this.lblTotTme_A6.TabIndex = 78;
            this.lblTotTme_A6.Text = "_Tempo trascorso dal primo polling";
            // 
            // lblMaxTime_A6
            // 
            this.lblMaxTime_A6.Location = new System.Drawing.Point(713, 130);
            this.lblMaxTime_A6.Name = "lblMaxTime_A6";
            this.lblMaxTime_A6.Size = new System.Drawing.Size(184, 13);
            this.lblMaxTime_A6.TabIndex = 77;
            this.lblMaxTime_A6.Text = "_Tempo massimo tra due polling";
            // 
            // lblMinTime_A6
            // 
            this.lblMinTime_A6.Location = new System.Drawing.Point(713, 92);
            this.lblMinTime_A6.Name = "lblMinTime_A6";
            this.lblMinTime_A6.Size = new System.Drawing.Size(184, 13);
            this.lblMinTime_A6.TabIndex = 76;
            this.lblMinTime_A6.Text = "_Tempo minimo tra due polling";
            // 
            // lblLastTime_A6
            // 
            this.lblLastTime_A6.Location = new System.Drawing.Point(713, 53);
            this.lblLastTime_A6.Name = "lblLastTime_A6";
            this.lblLastTime_A6.Size = new System.Drawing.Size(184, 13);
            this.lblLastTime_A6.TabIndex = 75;
            this.lblLastTime_A6.Text = "_Tempo trascorso dall\'ultimo polling";
            // 
            // txtPorta_A6
            // 
            this.txtPorta_A6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPorta_A6.Location = new System.Drawing.Point(309, 17);
            this.txtPorta_A6.Name = "txtPorta_A6";
            this.txtPorta_A6.Size = new System.Drawing.Size(56, 13);
            this.txtPorta_A6.TabIndex = 71;
            // 
            // txtIPAddress_A6
            // 
            this.txtIPAddress_A6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIPAddress_A6.Location = new System.Drawing.Point(109, 17);
            this.txtIPAddress_A6.Name = "txtIPAddress_A6";
            this.txtIPAddress_A6.Size = new System.Drawing.Size(95, 13);
            this.txtIPAddress_A6.TabIndex = 74;
            // 
            // chartPre_All_Sab_Gua_A6
            // 
            chartArea11.Name = "ChartArea1";
            this.chartPre_All_Sab_Gua_A6.ChartAreas.Add(chartArea11);
            legend11.Name = "Legend1";
            this.chartPre_All_Sab_Gua_A6.Legends.Add(legend11);
            this.chartPre_All_Sab_Gua_A6.Location = new System.Drawing.Point(365, 42);
            this.chartPre_All_Sab_Gua_A6.Name = "chartPre_All_Sab_Gua_A6";
            this.chartPre_All_Sab_Gua_A6.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            this.chartPre_All_Sab_Gua_A6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            series61.ChartArea = "ChartArea1";
            series61.Legend = "Legend1";
            series61.Name = "Series1";
            series62.ChartArea = "ChartArea1";
            series62.Legend = "Legend1";
            series62.Name = "Series2";
            series63.ChartArea = "ChartArea1";
            series63.Legend = "Legend1";
            series63.Name = "Series3";
            series64.ChartArea = "ChartArea1";
            series64.Legend = "Legend1";
            series64.Name = "Series4";
            series65.ChartArea = "ChartArea1";
            series65.Legend = "Legend1";
            series65.Name = "Series5";
            series66.ChartArea = "ChartArea1";
            series66.Legend = "Legend1";
            series66.Name = "Series6";
            this.chartPre_All_Sab_Gua_A6.Series.Add(series61);
            this.chartPre_All_Sab_Gua_A6.Series.Add(series62);
            this.chartPre_All_Sab_Gua_A6.Series.Add(series63);
            this.chartPre_All_Sab_Gua_A6.Series.Add(series64);
            this.chartPre_All_Sab_Gua_A6.Series.Add(series65);
            this.chartPre_All_Sab_Gua_A6.Series.Add(series66);
            this.chartPre_All_Sab_Gua_A6.Size = new System.Drawing.Size(342, 142);
            this.chartPre_All_Sab_Gua_A6.TabIndex = 73;
            this.chartPre_All_Sab_Gua_A6.Text = "chart2";
            // 
            // chartPoll_Time_A6
            // 
            chartArea12.Name = "ChartArea1";
            this.chartPoll_Time_A6.ChartAreas.Add(chartArea12);
            legend12.Name = "Legend1";
            this.chartPoll_Time_A6.Legends.Add(legend12);
            this.chartPoll_Time_A6.Location = new System.Drawing.Point(8, 42);
            this.chartPoll_Time_A6.Name = "chartPoll_Time_A6";
            this.chartPoll_Time_A6.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            this.chartPoll_Time_A6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            series67.ChartArea = "ChartArea1";
            series67.Legend = "Legend1";
            series67.Name = "Series1";
            series68.ChartArea = "ChartArea1";
            series68.Legend = "Legend1";
            series68.Name = "Series2";
            series69.ChartArea = "ChartArea1";
            series69.Legend = "Legend1";
            series69.Name = "Series3";
            series70.ChartArea = "ChartArea1";
            series70.Legend = "Legend1";
            series70.Name = "Series4";
            series71.ChartArea = "ChartArea1";
            series71.Legend = "Legend1";
            series71.Name = "Series5";
            series72.ChartArea = "ChartArea1";
            series72.Legend = "Legend1";
            series72.Name = "Series6";
            this.chartPoll_Time_A6.Series.Add(series67);
            this.chartPoll_Time_A6.Series.Add(series68);
            this.chartPoll_Time_A6.Series.Add(series69);
            this.chartPoll_Time_A6.Series.Add(series70);
            this.chartPoll_Time_A6.Series.Add(series71);
            this.chartPoll_Time_A6.Series.Add(series72);
            this.chartPoll_Time_A6.Size = new System.Drawing.Size(342, 142);
            this.chartPoll_Time_A6.TabIndex = 72;
            this.chartPoll_Time_A6.Text = "chart1";
            // 
            // lblPorta_A6
            // 
            this.lblPorta_A6.Location = new System.Drawing.Point(251, 17);
            this.lblPorta_A6.Name = "lblPorta_A6";
            this.lblPorta_A6.Size = new System.Drawing.Size(56, 13);
            this.lblPorta_A6.TabIndex = 70;
            this.lblPorta_A6.Text = "_Porta";
            // 
            // lblIPAddress_A6
            // 
            this.lblIPAddress_A6.Location = new System.Drawing.Point(8, 17);
            this.lblIPAddress_A6.Name = "lblIPAddress_A6";
            this.lblIPAddress_A6.Size = new System.Drawing.Size(95, 13);
            this.lblIPAddress_A6.TabIndex = 69;
            this.lblIPAddress_A6.Text = "_IPAddress";
            // 
            // txtTotTime_A7
            // 
            this.txtTotTime_A7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotTime_A7.Location = new System.Drawing.Point(713, 32);
            this.txtTotTime_A7.Name = "txtTotTime_A7";
            this.txtTotTime_A7.Size = new System.Drawing.Size(184, 19);
            this.txtTotTime_A7.TabIndex = 82;
            this.txtTotTime_A7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMaxTime_A7
            // 
            this.txtMaxTime_A7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaxTime_A7.Location = new System.Drawing.Point(713, 146);
            this.txtMaxTime_A7.Name = "txtMaxTime_A7";
            this.txtMaxTime_A7.Size = new System.Drawing.Size(184, 19);
            this.txtMaxTime_A7.TabIndex = 81;
            this.txtMaxTime_A7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMinTime_A7
            // 
            this.txtMinTime_A7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMinTime_A7.Location = new System.Drawing.Point(713, 108);
            this.txtMinTime_A7.Name = "txtMinTime_A7";
            this.txtMinTime_A7.Size = new System.Drawing.Size(184, 19);
            this.txtMinTime_A7.TabIndex = 80;
            this.txtMinTime_A7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLastTime_A7
            // 
            this.txtLastTime_A7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLastTime_A7.Location = new System.Drawing.Point(713, 69);
            this.txtLastTime_A7.Name = "txtLastTime_A7";
            this.txtLastTime_A7.Size = new System.Drawing.Size(184, 19);
            this.txtLastTime_A7.TabIndex = 79;
            this.txtLastTime_A7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTotTme_A7
            // 
            this.lblTotTme_A7.Location = new System.Drawing.Point(713, 17);
            this.lblTotTme_A7.Name = "lblTotTme_A7";
            this.lblTotTme_A7.Size = new System.Drawing.Size(184, 13);
            this.lblTotTme_A7.TabIndex = 78;
            this.lblTotTme_A7.Text = "_Tempo trascorso dal primo polling";
            // 
            // lblMaxTime_A7
            // 
            this.lblMaxTime_A7.Location = new System.Drawing.Point(713, 130);
            this.lblMaxTime_A7.Name = "lblMaxTime_A7";
            this.lblMaxTime_A7.Size = new System.Drawing.Size(184, 13);
            this.lblMaxTime_A7.TabIndex = 77;
            this.lblMaxTime_A7.Text = "_Tempo massimo tra due polling";
            // 
            // lblMinTime_A7
            // 
            this.lblMinTime_A7.Location = new System.Drawing.Point(713, 92);
            this.lblMinTime_A7.Name = "lblMinTime_A7";
            this.lblMinTime_A7.Size = new System.Drawing.Size(184, 13);
            this.lblMinTime_A7.TabIndex = 76;
            this.lblMinTime_A7.Text = "_Tempo minimo tra due polling";
            // 
            // lblLastTime_A7
            // 
            this.lblLastTime_A7.Location = new System.Drawing.Point(713, 53);
            this.lblLastTime_A7.Name = "lblLastTime_A7";
            this.lblLastTime_A7.Size = new System.Drawing.Size(184, 13);
            this.lblLastTime_A7.TabIndex = 75;
            this.lblLastTime_A7.Text = "_Tempo trascorso dall\'ultimo polling";
            // 
            // txtPorta_A7
            // 
            this.txtPorta_A7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPorta_A7.Location = new System.Drawing.Point(309, 17);
            this.txtPorta_A7.Name = "txtPorta_A7";
            this.txtPorta_A7.Size = new System.Drawing.Size(56, 13);
            this.txtPorta_A7.TabIndex = 71;
            // 
            // txtIPAddress_A7
            // 
            this.txtIPAddress_A7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIPAddress_A7.Location = new System.Drawing.Point(109, 17);
            this.txtIPAddress_A7.Name = "txtIPAddress_A7";
            this.txtIPAddress_A7.Size = new System.Drawing.Size(95, 13);
            this.txtIPAddress_A7.TabIndex = 74;
            // 
            // chartPre_All_Sab_Gua_A7
            // 
            chartArea13.Name = "ChartArea1";
            this.chartPre_All_Sab_Gua_A7.ChartAreas.Add(chartArea13);
            legend13.Name = "Legend1";
            this.chartPre_All_Sab_Gua_A7.Legends.Add(legend13);
            this.chartPre_All_Sab_Gua_A7.Location = new System.Drawing.Point(365, 42);
            this.chartPre_All_Sab_Gua_A7.Name = "chartPre_All_Sab_Gua_A7";
            this.chartPre_All_Sab_Gua_A7.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            this.chartPre_All_Sab_Gua_A7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            series73.ChartArea = "ChartArea1";
            series73.Legend = "Legend1";
            series73.Name = "Series1";
            series74.ChartArea = "ChartArea1";
            series74.Legend = "Legend1";
            series74.Name = "Series2";
            series75.ChartArea = "ChartArea1";
            series75.Legend = "Legend1";
            series75.Name = "Series3";
            series76.ChartArea = "ChartArea1";
            series76.Legend = "Legend1";
            series76.Name = "Series4";
            series77.ChartArea = "ChartArea1";
            series77.Legend = "Legend1";
            series77.Name = "Series5";
            series78.ChartArea = "ChartArea1";
            series78.Legend = "Legend1";
            series78.Name = "Series6";
            this.chartPre_All_Sab_Gua_A7.Series.Add(series73);
            this.chartPre_All_Sab_Gua_A7.Series.Add(series74);
            this.chartPre_All_Sab_Gua_A7.Series.Add(series75);
            this.chartPre_All_Sab_Gua_A7.Series.Add(series76);
            this.chartPre_All_Sab_Gua_A7.Series.Add(series77);
            this.chartPre_All_Sab_Gua_A7.Series.Add(series78);
            this.chartPre_All_Sab_Gua_A7.Size = new System.Drawing.Size(342, 142);
            this.chartPre_All_Sab_Gua_A7.TabIndex = 73;
            this.chartPre_All_Sab_Gua_A7.Text = "chart2";
            // 
            // chartPoll_Time_A7
            // 
            chartArea14.Name = "ChartArea1";
            this.chartPoll_Time_A7.ChartAreas.Add(chartArea14);
            legend14.Name = "Legend1";
            this.chartPoll_Time_A7.Legends.Add(legend14);
            this.chartPoll_Time_A7.Location = new System.Drawing.Point(8, 42);
            this.chartPoll_Time_A7.Name = "chartPoll_Time_A7";
            this.chartPoll_Time_A7.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            this.chartPoll_Time_A7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            series79.ChartArea = "ChartArea1";
            series79.Legend = "Legend1";
            series79.Name = "Series1";
            series80.ChartArea = "ChartArea1";
            series80.Legend = "Legend1";
            series80.Name = "Series2";
            series81.ChartArea = "ChartArea1";
            series81.Legend = "Legend1";
            series81.Name = "Series3";
            series82.ChartArea = "ChartArea1";
            series82.Legend = "Legend1";
            series82.Name = "Series4";
            series83.ChartArea = "ChartArea1";
            series83.Legend = "Legend1";
            series83.Name = "Series5";
            series84.ChartArea = "ChartArea1";
            series84.Legend = "Legend1";
            series84.Name = "Series6";
            this.chartPoll_Time_A7.Series.Add(series79);
            this.chartPoll_Time_A7.Series.Add(series80);
            this.chartPoll_Time_A7.Series.Add(series81);
            this.chartPoll_Time_A7.Series.Add(series82);
            this.chartPoll_Time_A7.Series.Add(series83);
            this.chartPoll_Time_A7.Series.Add(series84);
            this.chartPoll_Time_A7.Size = new System.Drawing.Size(342, 142);
            this.chartPoll_Time_A7.TabIndex = 72;
            this.chartPoll_Time_A7.Text = "chart1";
            // 
            // lblPorta_A7
            // 
            this.lblPorta_A7.Location = new System.Drawing.Point(251, 17);
            this.lblPorta_A7.Name = "lblPorta_A7";
            this.lblPorta_A7.Size = new System.Drawing.Size(56, 13);
            this.lblPorta_A7.TabIndex = 70;
            this.lblPorta_A7.Text = "_Porta";
            // 
            // lblIPAddress_A7
            // 
            this.lblIPAddress_A7.Location = new System.Drawing.Point(8, 17);
            this.lblIPAddress_A7.Name = "lblIPAddress_A7";
            this.lblIPAddress_A7.Size = new System.Drawing.Size(95, 13);
            this.lblIPAddress_A7.TabIndex = 69;
            this.lblIPAddress_A7.Text = "_IPAddress";
            // 
            // txtTotTime_A8
            // 
            this.txtTotTime_A8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotTime_A8.Location = new System.Drawing.Point(713, 32);
            this.txtTotTime_A8.Name = "txtTotTime_A8";
            this.txtTotTime_A8.Size = new System.Drawing.Size(184, 19);
            this.txtTotTime_A8.TabIndex = 82;
            this.txtTotTime_A8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMaxTime_A8
            // 
            this.txtMaxTime_A8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaxTime_A8.Location = new System.Drawing.Point(713, 146);
            this.txtMaxTime_A8.Name = "txtMaxTime_A8";
            this.txtMaxTime_A8.Size = new System.Drawing.Size(184, 19);
            this.txtMaxTime_A8.TabIndex = 81;
            this.txtMaxTime_A8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMinTime_A8
            // 
            this.txtMinTime_A8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMinTime_A8.Location = new System.Drawing.Point(713, 108);
            this.txtMinTime_A8.Name = "txtMinTime_A8";
            this.txtMinTime_A8.Size = new System.Drawing.Size(184, 19);
            this.txtMinTime_A8.TabIndex = 80;
            this.txtMinTime_A8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLastTime_A8
            // 
            this.txtLastTime_A8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLastTime_A8.Location = new System.Drawing.Point(713, 69);
            this.txtLastTime_A8.Name = "txtLastTime_A8";
            this.txtLastTime_A8.Size = new System.Drawing.Size(184, 19);
            this.txtLastTime_A8.TabIndex = 79;
            this.txtLastTime_A8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTotTme_A8
            // 
            this.lblTotTme_A8.Location = new System.Drawing.Point(713, 17);
            this.lblTotTme_A8.Name = "lblTotTme_A8";
            this.lblTotTme_A8.Size = new System.Drawing.Size(184, 13);
            this.lblTotTme_A8.TabIndex = 78;
            this.lblTotTme_A8.Text = "_Tempo trascorso dal primo polling";
            // 
            // lblMaxTime_A8
            // 
            this.lblMaxTime_A8.Location = new System.Drawing.Point(713, 130);
            this.lblMaxTime_A8.Name = "lblMaxTime_A8";
            this.lblMaxTime_A8.Size = new System.Drawing.Size(184, 13);
            this.lblMaxTime_A8.TabIndex = 77;
            this.lblMaxTime_A8.Text = "_Tempo massimo tra due polling";
            // 
            // lblMinTime_A8
            // 
            this.lblMinTime_A8.Location = new System.Drawing.Point(713, 92);
            this.lblMinTime_A8.Name = "lblMinTime_A8";
            this.lblMinTime_A8.Size = new System.Drawing.Size(184, 13);
            this.lblMinTime_A8.TabIndex = 76;
            this.lblMinTime_A8.Text = "_Tempo minimo tra due polling";
            // 
            // lblLastTime_A8
            // 
            this.lblLastTime_A8.Location = new System.Drawing.Point(713, 53);
            this.lblLastTime_A8.Name = "lblLastTime_A8";
            this.lblLastTime_A8.Size = new System.Drawing.Size(184, 13);
            this.lblLastTime_A8.TabIndex = 75;
            this.lblLastTime_A8.Text = "_Tempo trascorso dall\'ultimo polling";
            // 
            // txtPorta_A8
            // 
            this.txtPorta_A8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPorta_A8.Location = new System.Drawing.Point(309, 17);
            this.txtPorta_A8.Name = "txtPorta_A8";
            this.txtPorta_A8.Size = new System.Drawing.Size(56, 13);
            this.txtPorta_A8.TabIndex = 71;
            // 
            // txtIPAddress_A8
            // 
            this.txtIPAddress_A8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIPAddress_A8.Location = new System.Drawing.Point(109, 17);
            this.txtIPAddress_A8.Name = "txtIPAddress_A8";
            this.txtIPAddress_A8.Size = new System.Drawing.Size(95, 13);
            this.txtIPAddress_A8.TabIndex = 74;
            // 
            // chartPre_All_Sab_Gua_A8
            // 
            chartArea15.Name = "ChartArea1";
            this.chartPre_All_Sab_Gua_A8.ChartAreas.Add(chartArea15);
            legend15.Name = "Legend1";
            this.chartPre_All_Sab_Gua_A8.Legends.Add(legend15);
            this.chartPre_All_Sab_Gua_A8.Location = new System.Drawing.Point(365, 42);
            this.chartPre_All_Sab_Gua_A8.Name = "chartPre_All_Sab_Gua_A8";
            this.chartPre_All_Sab_Gua_A8.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            this.chartPre_All_Sab_Gua_A8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            series85.ChartArea = "ChartArea1";
            series85.Legend = "Legend1";
            series85.Name = "Series1";
            series86.ChartArea = "ChartArea1";
            series86.Legend = "Legend1";
            series86.Name = "Series2";
            series87.ChartArea = "ChartArea1";
            series87.Legend = "Legend1";
            series87.Name = "Series3";
            series88.ChartArea = "ChartArea1";
            series88.Legend = "Legend1";
            series88.Name = "Series4";
            series89.ChartArea = "ChartArea1";
            series89.Legend = "Legend1";
            series89.Name = "Series5";
            series90.ChartArea = "ChartArea1";
            series90.Legend = "Legend1";
            series90.Name = "Series6";
            this.chartPre_All_Sab_Gua_A8.Series.Add(series85);
            this.chartPre_All_Sab_Gua_A8.Series.Add(series86);
            this.chartPre_All_Sab_Gua_A8.Series.Add(series87);
            this.chartPre_All_Sab_Gua_A8.Series.Add(series88);
            this.chartPre_All_Sab_Gua_A8.Series.Add(series89);
            this.chartPre_All_Sab_Gua_A8.Series.Add(series90);
            this.chartPre_All_Sab_Gua_A8.Size = new System.Drawing.Size(342, 142);
            this.chartPre_All_Sab_Gua_A8.TabIndex = 73;
            this.chartPre_All_Sab_Gua_A8.Text = "chart2";
            // 
            // chartPoll_Time_A8
            // 
            chartArea16.Name = "ChartArea1";
            this.chartPoll_Time_A8.ChartAreas.Add(chartArea16);
            legend16.Name = "Legend1";
            this.chartPoll_Time_A8.Legends.Add(legend16);
            this.chartPoll_Time_A8.Location = new System.Drawing.Point(8, 42);
            this.chartPoll_Time_A8.Name = "chartPoll_Time_A8";
            this.chartPoll_Time_A8.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            this.chartPoll_Time_A8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            series91.ChartArea = "ChartArea1";
            series91.Legend = "Legend1";
            series91.Name = "Series1";
            series92.ChartArea = "ChartArea1";
            series92.Legend = "Legend1";
            series92.Name = "Series2";
            series93.ChartArea = "ChartArea1";
            series93.Legend = "Legend1";
            series93.Name = "Series3";
            series94.ChartArea = "ChartArea1";
            series94.Legend = "Legend1";
            series94.Name = "Series4";
            series95.ChartArea = "ChartArea1";
            series95.Legend = "Legend1";
            series95.Name = "Series5";
            series96.ChartArea = "ChartArea1";
            series96.Legend = "Legend1";
            series96.Name = "Series6";
            this.chartPoll_Time_A8.Series.Add(series91);
            this.chartPoll_Time_A8.Series.Add(series92);
            this.chartPoll_Time_A8.Series.Add(series93);
            this.chartPoll_Time_A8.Series.Add(series94);
            this.chartPoll_Time_A8.Series.Add(series95);
            this.chartPoll_Time_A8.Series.Add(series96);
            this.chartPoll_Time_A8.Size = new System.Drawing.Size(342, 142);
            this.chartPoll_Time_A8.TabIndex = 72;
            this.chartPoll_Time_A8.Text = "chart1";
            // 
            // lblPorta_A8
            // 
            this.lblPorta_A8.Location = new System.Drawing.Point(251, 17);
            this.lblPorta_A8.Name = "lblPorta_A8";
            this.lblPorta_A8.Size = new System.Drawing.Size(56, 13);
            this.lblPorta_A8.TabIndex = 70;
            this.lblPorta_A8.Text = "_Porta";
            // 
            // lblIPAddress_A8
            // 
            this.lblIPAddress_A8.Location = new System.Drawing.Point(8, 17);
            this.lblIPAddress_A8.Name = "lblIPAddress_A8";
            this.lblIPAddress_A8.Size = new System.Drawing.Size(95, 13);
            this.lblIPAddress_A8.TabIndex = 69;
            this.lblIPAddress_A8.Text = "_IPAddress";
            // 
            // txtLastEvent_A1
            // 
            this.txtLastEvent_A1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLastEvent_A1.Location = new System.Drawing.Point(713, 184);
            this.txtLastEvent_A1.Name = "txtLastEvent_A1";
            this.txtLastEvent_A1.Size = new System.Drawing.Size(184, 19);
            this.txtLastEvent_A1.TabIndex = 43;
            this.txtLastEvent_A1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLastEvent_A1
            // 
            this.lblLastEvent_A1.Location = new System.Drawing.Point(713, 168);
            this.lblLastEvent_A1.Name = "lblLastEvent_A1";
            this.lblLastEvent_A1.Size = new System.Drawing.Size(184, 13);
            this.lblLastEvent_A1.TabIndex = 42;
            this.lblLastEvent_A1.Text = "_Ultimo evento";
            // 
            // txtLastEvent_A2
            // 
            this.txtLastEvent_A2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLastEvent_A2.Location = new System.Drawing.Point(713, 184);
            this.txtLastEvent_A2.Name = "txtLastEvent_A2";
            this.txtLastEvent_A2.Size = new System.Drawing.Size(184, 19);
            this.txtLastEvent_A2.TabIndex = 57;
            this.txtLastEvent_A2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLastEvent_A2
            // 
            this.lblLastEvent_A2.Location = new System.Drawing.Point(713, 168);
            this.lblLastEvent_A2.Name = "lblLastEvent_A2";
            this.lblLastEvent_A2.Size = new System.Drawing.Size(184, 13);
            this.lblLastEvent_A2.TabIndex = 56;
            this.lblLastEvent_A2.Text = "_Ultimo evento";
            // 
            // txtLastEvent_A3
            // 
            this.txtLastEvent_A3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLastEvent_A3.Location = new System.Drawing.Point(713, 184);
            this.txtLastEvent_A3.Name = "txtLastEvent_A3";
            this.txtLastEvent_A3.Size = new System.Drawing.Size(184, 19);
            this.txtLastEvent_A3.TabIndex = 70;
            this.txtLastEvent_A3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLastEvent_A3
            // 
            this.lblLastEvent_A3.Location = new System.Drawing.Point(713, 168);
            this.lblLastEvent_A3.Name = "lblLastEvent_A3";
            this.lblLastEvent_A3.Size = new System.Drawing.Size(184, 13);
            this.lblLastEvent_A3.TabIndex = 69;
            this.lblLastEvent_A3.Text = "_Ultimo evento";
            // 
            // txtLastEvent_A4
            // 
            this.txtLastEvent_A4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLastEvent_A4.Location = new System.Drawing.Point(713, 184);
            this.txtLastEvent_A4.Name = "txtLastEvent_A4";
            this.txtLastEvent_A4.Size = new System.Drawing.Size(184, 19);
            this.txtLastEvent_A4.TabIndex = 84;
            this.txtLastEvent_A4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLastEvent_A4
            // 
            this.lblLastEvent_A4.Location = new System.Drawing.Point(713, 168);
            this.lblLastEvent_A4.Name = "lblLastEvent_A4";
            this.lblLastEvent_A4.Size = new System.Drawing.Size(184, 13);
            this.lblLastEvent_A4.TabIndex = 83;
            this.lblLastEvent_A4.Text = "_Ultimo evento";
            // 
            // txtLastEvent_A5
            // 
            this.txtLastEvent_A5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLastEvent_A5.Location = new System.Drawing.Point(713, 184);
            this.txtLastEvent_A5.Name = "txtLastEvent_A5";
            this.txtLastEvent_A5.Size = new System.Drawing.Size(184, 19);
            this.txtLastEvent_A5.TabIndex = 86;
            this.txtLastEvent_A5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLastEvent_A5
            // 
            this.lblLastEvent_A5.Location = new System.Drawing.Point(713, 168);
            this.lblLastEvent_A5.Name = "lblLastEvent_A5";
            this.lblLastEvent_A5.Size = new System.Drawing.Size(184, 13);
            this.lblLastEvent_A5.TabIndex = 85;
            this.lblLastEvent_A5.Text = "_Ultimo evento";
            // 
            // txtLastEvent_A6
            // 
            this.txtLastEvent_A6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLastEvent_A6.Location = new System.Drawing.Point(713, 184);
            this.txtLastEvent_A6.Name = "txtLastEvent_A6";
            this.txtLastEvent_A6.Size = new System.Drawing.Size(184, 19);
            this.txtLastEvent_A6.TabIndex = 88;
            this.txtLastEvent_A6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLastEvent_A6
            // 
            this.lblLastEvent_A6.Location = new System.Drawing.Point(713, 168);
            this.lblLastEvent_A6.Name = "lblLastEvent_A6";
            this.lblLastEvent_A6.Size = new System.Drawing.Size(184, 13);
            this.lblLastEvent_A6.TabIndex = 87;
            this.lblLastEvent_A6.Text = "_Ultimo evento";
            // 
            // txtLastEvent_A7
            // 
            this.txtLastEvent_A7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLastEvent_A7.Location = new System.Drawing.Point(713, 184);
            this.txtLastEvent_A7.Name = "txtLastEvent_A7";
            this.txtLastEvent_A7.Size = new System.Drawing.Size(184, 19);
            this.txtLastEvent_A7.TabIndex = 90;
            this.txtLastEvent_A7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLastEvent_A7
            // 
            this.lblLastEvent_A7.Location = new System.Drawing.Point(713, 168);
            this.lblLastEvent_A7.Name = "lblLastEvent_A7";
            this.lblLastEvent_A7.Size = new System.Drawing.Size(184, 13);
            this.lblLastEvent_A7.TabIndex = 89;
            this.lblLastEvent_A7.Text = "_Ultimo evento";
            // 
            // txtLastEvent_A8
            // 
            this.txtLastEvent_A8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLastEvent_A8.Location = new System.Drawing.Point(713, 184);
            this.txtLastEvent_A8.Name = "txtLastEvent_A8";
            this.txtLastEvent_A8.Size = new System.Drawing.Size(184, 19);
            this.txtLastEvent_A8.TabIndex = 92;
            this.txtLastEvent_A8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLastEvent_A8
            // 
            this.lblLastEvent_A8.Location = new System.Drawing.Point(713, 168);
            this.lblLastEvent_A8.Name = "lblLastEvent_A8";
            this.lblLastEvent_A8.Size = new System.Drawing.Size(184, 13);
            this.lblLastEvent_A8.TabIndex = 91;
            this.lblLastEvent_A8.Text = "_Ultimo evento";
            // 
            // frmStatisticheCIAS
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(916, 632);
            this.Controls.Add(this.tcAree);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStatisticheCIAS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmStatisticheCIAS_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmStatisticheCIAS_KeyPress);
            this.tcAree.ResumeLayout(false);
            this.tpArea1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartPre_All_Sab_Gua_A1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartPoll_Time_A1)).EndInit();
            this.tpArea2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartPre_All_Sab_Gua_A2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartPoll_Time_A2)).EndInit();
            this.tpArea3.ResumeLayout(false);
            this.tpArea4.ResumeLayout(false);
            this.tpArea5.ResumeLayout(false);
            this.tpArea6.ResumeLayout(false);
            this.tpArea7.ResumeLayout(false);
            this.tpArea8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsListaDispositivi_A1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsListaDispositivi_A2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsListaDispositivi_A3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsListaDispositivi_A4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsListaDispositivi_A5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsListaDispositivi_A6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsListaDispositivi_A7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsListaDispositivi_A8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgListaDispositivi_A1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgListaDispositivi_A2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgListaDispositivi_A3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgListaDispositivi_A4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgListaDispositivi_A5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgListaDispositivi_A6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgListaDispositivi_A7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgListaDispositivi_A8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartPre_All_Sab_Gua_A3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartPoll_Time_A3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartPre_All_Sab_Gua_A4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartPoll_Time_A4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartPre_All_Sab_Gua_A5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartPoll_Time_A5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartPre_All_Sab_Gua_A6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartPoll_Time_A6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartPre_All_Sab_Gua_A7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartPoll_Time_A7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartPre_All_Sab_Gua_A8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartPoll_Time_A8)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
