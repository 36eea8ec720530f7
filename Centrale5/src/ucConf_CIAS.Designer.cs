namespace Centrale5 {
    public partial class ucConf_CIAS : System.Windows.Forms.UserControl {
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucConf_CIAS));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAvanzate = new System.Windows.Forms.Button();
            this.btnStatistiche = new System.Windows.Forms.Button();
            this.btnCarica = new System.Windows.Forms.Button();
            this.btnSalva = new System.Windows.Forms.Button();
            this.tcAree = new System.Windows.Forms.TabControl();
            this.tpArea1 = new System.Windows.Forms.TabPage();
            this.lblUDMTempoPolling_A1 = new System.Windows.Forms.Label();
            this.lnkClearDevice_A1 = new System.Windows.Forms.LinkLabel();
            this.btnAdd10Device_A1 = new System.Windows.Forms.Button();
            this.btnAdd5Device_A1 = new System.Windows.Forms.Button();
            this.btnAddDevice_A1 = new System.Windows.Forms.Button();
            this.lblUdmTimeoutConn_A1 = new System.Windows.Forms.Label();
            this.lblUdmPollingMan_A1 = new System.Windows.Forms.Label();
            this.cmbUscitaTimeout_A1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblUscitaTimeout_A1 = new System.Windows.Forms.Label();
            this.nudTempoPolling_A1 = new System.Windows.Forms.NumericUpDown();
            this.lblTempoPolling_A1 = new System.Windows.Forms.Label();
            this.txtDescrizione_A1 = new System.Windows.Forms.TextBox();
            this.nudTimeoutConn_A1 = new System.Windows.Forms.NumericUpDown();
            this.lblTimeoutConn_A1 = new System.Windows.Forms.Label();
            this.nudPollingMan_A1 = new System.Windows.Forms.NumericUpDown();
            this.lblPollingMan_A1 = new System.Windows.Forms.Label();
            this.lblDescrizione_A1 = new System.Windows.Forms.Label();
            this.cmbUscitaPolling_A1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblUscitaPolling_A1 = new System.Windows.Forms.Label();
            this.txtIPAddress_A1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.nudPorta_A1 = new System.Windows.Forms.NumericUpDown();
            this.lblPorta_A1 = new System.Windows.Forms.Label();
            this.lblIPAddress_A1 = new System.Windows.Forms.Label();
            this.dgListaDispositivi_A1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsListaDispositivi_A1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.tpArea2 = new System.Windows.Forms.TabPage();
            this.lblUDMTempoPolling_A2 = new System.Windows.Forms.Label();
            this.lnkClearDevice_A2 = new System.Windows.Forms.LinkLabel();
            this.btnAdd10Device_A2 = new System.Windows.Forms.Button();
            this.btnAdd5Device_A2 = new System.Windows.Forms.Button();
            this.btnAddDevice_A2 = new System.Windows.Forms.Button();
            this.lblUdmTimeoutConn_A2 = new System.Windows.Forms.Label();
            this.lblUdmPollingMan_A2 = new System.Windows.Forms.Label();
            this.cmbUscitaTimeout_A2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblUscitaTimeout_A2 = new System.Windows.Forms.Label();
            this.nudTempoPolling_A2 = new System.Windows.Forms.NumericUpDown();
            this.lblTempoPolling_A2 = new System.Windows.Forms.Label();
            this.txtDescrizione_A2 = new System.Windows.Forms.TextBox();
            this.nudTimeoutConn_A2 = new System.Windows.Forms.NumericUpDown();
            this.lblTimeoutConn_A2 = new System.Windows.Forms.Label();
            this.nudPollingMan_A2 = new System.Windows.Forms.NumericUpDown();
            this.lblPollingMan_A2 = new System.Windows.Forms.Label();
            this.lblDescrizione_A2 = new System.Windows.Forms.Label();
            this.cmbUscitaPolling_A2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblUscitaPolling_A2 = new System.Windows.Forms.Label();
            this.txtIPAddress_A2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.nudPorta_A2 = new System.Windows.Forms.NumericUpDown();
            this.lblPorta_A2 = new System.Windows.Forms.Label();
            this.lblIPAddress_A2 = new System.Windows.Forms.Label();
            this.dgListaDispositivi_A2 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsListaDispositivi_A2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.tpArea3 = new System.Windows.Forms.TabPage();
            this.lblUDMTempoPolling_A3 = new System.Windows.Forms.Label();
            this.lnkClearDevice_A3 = new System.Windows.Forms.LinkLabel();
            this.btnAdd10Device_A3 = new System.Windows.Forms.Button();
            this.btnAdd5Device_A3 = new System.Windows.Forms.Button();
            this.btnAddDevice_A3 = new System.Windows.Forms.Button();
            this.lblUdmTimeoutConn_A3 = new System.Windows.Forms.Label();
            this.lblUdmPollingMan_A3 = new System.Windows.Forms.Label();
            this.cmbUscitaTimeout_A3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblUscitaTimeout_A3 = new System.Windows.Forms.Label();
            this.nudTempoPolling_A3 = new System.Windows.Forms.NumericUpDown();
            this.lblTempoPolling_A3 = new System.Windows.Forms.Label();
            this.txtDescrizione_A3 = new System.Windows.Forms.TextBox();
            this.nudTimeoutConn_A3 = new System.Windows.Forms.NumericUpDown();
            this.lblTimeoutConn_A3 = new System.Windows.Forms.Label();
            this.nudPollingMan_A3 = new System.Windows.Forms.NumericUpDown();
            this.lblPollingMan_A3 = new System.Windows.Forms.Label();
            this.lblDescrizione_A3 = new System.Windows.Forms.Label();
            this.cmbUscitaPolling_A3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblUscitaPolling_A3 = new System.Windows.Forms.Label();
            this.txtIPAddress_A3 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.nudPorta_A3 = new System.Windows.Forms.NumericUpDown();
            this.lblPorta_A3 = new System.Windows.Forms.Label();
            this.lblIPAddress_A3 = new System.Windows.Forms.Label();
            this.dgListaDispositivi_A3 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsListaDispositivi_A3 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.tpArea4 = new System.Windows.Forms.TabPage();
            this.lblUDMTempoPolling_A4 = new System.Windows.Forms.Label();
            this.lnkClearDevice_A4 = new System.Windows.Forms.LinkLabel();
            this.btnAdd10Device_A4 = new System.Windows.Forms.Button();
            this.btnAdd5Device_A4 = new System.Windows.Forms.Button();
            this.btnAddDevice_A4 = new System.Windows.Forms.Button();
            this.lblUdmTimeoutConn_A4 = new System.Windows.Forms.Label();
            this.lblUdmPollingMan_A4 = new System.Windows.Forms.Label();
            this.cmbUscitaTimeout_A4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblUscitaTimeout_A4 = new System.Windows.Forms.Label();
            this.nudTempoPolling_A4 = new System.Windows.Forms.NumericUpDown();
            this.lblTempoPolling_A4 = new System.Windows.Forms.Label();
            this.txtDescrizione_A4 = new System.Windows.Forms.TextBox();
            this.nudTimeoutConn_A4 = new System.Windows.Forms.NumericUpDown();
            this.lblTimeoutConn_A4 = new System.Windows.Forms.Label();
            this.nudPollingMan_A4 = new System.Windows.Forms.NumericUpDown();
            this.lblPollingMan_A4 = new System.Windows.Forms.Label();
            this.lblDescrizione_A4 = new System.Windows.Forms.Label();
            this.cmbUscitaPolling_A4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblUscitaPolling_A4 = new System.Windows.Forms.Label();
            this.txtIPAddress_A4 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.nudPorta_A4 = new System.Windows.Forms.NumericUpDown();
            this.lblPorta_A4 = new System.Windows.Forms.Label();
            this.lblIPAddress_A4 = new System.Windows.Forms.Label();
            this.dgListaDispositivi_A4 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsListaDispositivi_A4 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.tpArea5 = new System.Windows.Forms.TabPage();
            this.lblUDMTempoPolling_A5 = new System.Windows.Forms.Label();
            this.lnkClearDevice_A5 = new System.Windows.Forms.LinkLabel();
            this.btnAdd10Device_A5 = new System.Windows.Forms.Button();
            this.btnAdd5Device_A5 = new System.Windows.Forms.Button();
            this.btnAddDevice_A5 = new System.Windows.Forms.Button();
            this.lblUdmTimeoutConn_A5 = new System.Windows.Forms.Label();
            this.lblUdmPollingMan_A5 = new System.Windows.Forms.Label();
            this.cmbUscitaTimeout_A5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblUscitaTimeout_A5 = new System.Windows.Forms.Label();
            this.nudTempoPolling_A5 = new System.Windows.Forms.NumericUpDown();
            this.lblTempoPolling_A5 = new System.Windows.Forms.Label();
            this.txtDescrizione_A5 = new System.Windows.Forms.TextBox();
            this.nudTimeoutConn_A5 = new System.Windows.Forms.NumericUpDown();
            this.lblTimeoutConn_A5 = new System.Windows.Forms.Label();
            this.nudPollingMan_A5 = new System.Windows.Forms.NumericUpDown();
            this.lblPollingMan_A5 = new System.Windows.Forms.Label();
            this.lblDescrizione_A5 = new System.Windows.Forms.Label();
            this.cmbUscitaPolling_A5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblUscitaPolling_A5 = new System.Windows.Forms.Label();
            this.txtIPAddress_A5 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.nudPorta_A5 = new System.Windows.Forms.NumericUpDown();
            this.lblPorta_A5 = new System.Windows.Forms.Label();
            this.lblIPAddress_A5 = new System.Windows.Forms.Label();
            this.dgListaDispositivi_A5 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsListaDispositivi_A5 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.tpArea6 = new System.Windows.Forms.TabPage();
            this.lblUDMTempoPolling_A6 = new System.Windows.Forms.Label();
            this.lnkClearDevice_A6 = new System.Windows.Forms.LinkLabel();
            this.btnAdd10Device_A6 = new System.Windows.Forms.Button();
            this.btnAdd5Device_A6 = new System.Windows.Forms.Button();
            this.btnAddDevice_A6 = new System.Windows.Forms.Button();
            this.lblUdmTimeoutConn_A6 = new System.Windows.Forms.Label();
            this.lblUdmPollingMan_A6 = new System.Windows.Forms.Label();
            this.cmbUscitaTimeout_A6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblUscitaTimeout_A6 = new System.Windows.Forms.Label();
            this.nudTempoPolling_A6 = new System.Windows.Forms.NumericUpDown();
            this.lblTempoPolling_A6 = new System.Windows.Forms.Label();
            this.txtDescrizione_A6 = new System.Windows.Forms.TextBox();
            this.nudTimeoutConn_A6 = new System.Windows.Forms.NumericUpDown();
            this.lblTimeoutConn_A6 = new System.Windows.Forms.Label();
            this.nudPollingMan_A6 = new System.Windows.Forms.NumericUpDown();
            this.lblPollingMan_A6 = new System.Windows.Forms.Label();
            this.lblDescrizione_A6 = new System.Windows.Forms.Label();
            this.cmbUscitaPolling_A6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblUscitaPolling_A6 = new System.Windows.Forms.Label();
            this.txtIPAddress_A6 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.nudPorta_A6 = new System.Windows.Forms.NumericUpDown();
            this.lblPorta_A6 = new System.Windows.Forms.Label();
            this.lblIPAddress_A6 = new System.Windows.Forms.Label();
            this.dgListaDispositivi_A6 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsListaDispositivi_A6 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.tpArea7 = new System.Windows.Forms.TabPage();
            this.lblUDMTempoPolling_A7 = new System.Windows.Forms.Label();
            this.lnkClearDevice_A7 = new System.Windows.Forms.LinkLabel();
            this.btnAdd10Device_A7 = new System.Windows.Forms.Button();
            this.btnAdd5Device_A7 = new System.Windows.Forms.Button();
            this.btnAddDevice_A7 = new System.Windows.Forms.Button();
            this.lblUdmTimeoutConn_A7 = new System.Windows.Forms.Label();
            this.lblUdmPollingMan_A7 = new System.Windows.Forms.Label();
            this.cmbUscitaTimeout_A7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblUscitaTimeout_A7 = new System.Windows.Forms.Label();
            this.nudTempoPolling_A7 = new System.Windows.Forms.NumericUpDown();
            this.lblTempoPolling_A7 = new System.Windows.Forms.Label();
            this.txtDescrizione_A7 = new System.Windows.Forms.TextBox();
            this.nudTimeoutConn_A7 = new System.Windows.Forms.NumericUpDown();
            this.lblTimeoutConn_A7 = new System.Windows.Forms.Label();
            this.nudPollingMan_A7 = new System.Windows.Forms.NumericUpDown();
            this.lblPollingMan_A7 = new System.Windows.Forms.Label();
            this.lblDescrizione_A7 = new System.Windows.Forms.Label();
            this.cmbUscitaPolling_A7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblUscitaPolling_A7 = new System.Windows.Forms.Label();
            this.txtIPAddress_A7 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.nudPorta_A7 = new System.Windows.Forms.NumericUpDown();
            this.lblPorta_A7 = new System.Windows.Forms.Label();
            this.lblIPAddress_A7 = new System.Windows.Forms.Label();
            this.dgListaDispositivi_A7 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsListaDispositivi_A7 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.tpArea8 = new System.Windows.Forms.TabPage();
            this.lblUDMTempoPolling_A8 = new System.Windows.Forms.Label();
            this.lnkClearDevice_A8 = new System.Windows.Forms.LinkLabel();
            this.btnAdd10Device_A8 = new System.Windows.Forms.Button();
            this.btnAdd5Device_A8 = new System.Windows.Forms.Button();
            this.btnAddDevice_A8 = new System.Windows.Forms.Button();
            this.lblUdmTimeoutConn_A8 = new System.Windows.Forms.Label();
            this.lblUdmPollingMan_A8 = new System.Windows.Forms.Label();
            this.cmbUscitaTimeout_A8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblUscitaTimeout_A8 = new System.Windows.Forms.Label();
            this.nudTempoPolling_A8 = new System.Windows.Forms.NumericUpDown();
            this.lblTempoPolling_A8 = new System.Windows.Forms.Label();
            this.txtDescrizione_A8 = new System.Windows.Forms.TextBox();
            this.nudTimeoutConn_A8 = new System.Windows.Forms.NumericUpDown();
            this.lblTimeoutConn_A8 = new System.Windows.Forms.Label();
            this.nudPollingMan_A8 = new System.Windows.Forms.NumericUpDown();
            this.lblPollingMan_A8 = new System.Windows.Forms.Label();
            this.lblDescrizione_A8 = new System.Windows.Forms.Label();
            this.cmbUscitaPolling_A8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblUscitaPolling_A8 = new System.Windows.Forms.Label();
            this.txtIPAddress_A8 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.nudPorta_A8 = new System.Windows.Forms.NumericUpDown();
            this.lblPorta_A8 = new System.Windows.Forms.Label();
            this.lblIPAddress_A8 = new System.Windows.Forms.Label();
            this.dgListaDispositivi_A8 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsListaDispositivi_A8 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.panel1.SuspendLayout();
            this.tcAree.SuspendLayout();
            this.tpArea1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscitaTimeout_A1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempoPolling_A1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeoutConn_A1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPollingMan_A1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscitaPolling_A1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPorta_A1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgListaDispositivi_A1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsListaDispositivi_A1)).BeginInit();
            this.tpArea2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscitaTimeout_A2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempoPolling_A2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeoutConn_A2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPollingMan_A2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscitaPolling_A2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPorta_A2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgListaDispositivi_A2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsListaDispositivi_A2)).BeginInit();
            this.tpArea3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscitaTimeout_A3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempoPolling_A3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeoutConn_A3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPollingMan_A3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscitaPolling_A3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPorta_A3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgListaDispositivi_A3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsListaDispositivi_A3)).BeginInit();
            this.tpArea4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscitaTimeout_A4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempoPolling_A4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeoutConn_A4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPollingMan_A4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscitaPolling_A4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPorta_A4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgListaDispositivi_A4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsListaDispositivi_A4)).BeginInit();
            this.tpArea5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscitaTimeout_A5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempoPolling_A5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeoutConn_A5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPollingMan_A5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscitaPolling_A5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPorta_A5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgListaDispositivi_A5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsListaDispositivi_A5)).BeginInit();
            this.tpArea6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscitaTimeout_A6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempoPolling_A6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeoutConn_A6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPollingMan_A6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscitaPolling_A6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPorta_A6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgListaDispositivi_A6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsListaDispositivi_A6)).BeginInit();
            this.tpArea7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscitaTimeout_A7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempoPolling_A7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeoutConn_A7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPollingMan_A7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscitaPolling_A7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPorta_A7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgListaDispositivi_A7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsListaDispositivi_A7)).BeginInit();
            this.tpArea8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscitaTimeout_A8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempoPolling_A8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeoutConn_A8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPollingMan_A8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscitaPolling_A8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPorta_A8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgListaDispositivi_A8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsListaDispositivi_A8)).BeginInit();
            this.SuspendLayout();
			//
			// panel1
			//
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.btnAvanzate);
            this.panel1.Controls.Add(this.btnStatistiche);
            this.panel1.Controls.Add(this.btnCarica);
            this.panel1.Controls.Add(this.btnSalva);
            this.panel1.Controls.Add(this.tcAree);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(896, 753);
            this.panel1.TabIndex = 63;
			//
			// btnAvanzate
			//
            this.btnAvanzate.Location = new System.Drawing.Point(727, 3);
            this.btnAvanzate.Name = "btnAvanzate";
            this.btnAvanzate.Size = new System.Drawing.Size(162, 28);
            this.btnAvanzate.TabIndex = 4;
            this.btnAvanzate.Text = "_Avanzate";
            this.btnAvanzate.UseVisualStyleBackColor = true;
            this.btnAvanzate.Click += new System.EventHandler(this.btnAvanzate_Click);
			//
			// btnStatistiche
			//
            this.btnStatistiche.Location = new System.Drawing.Point(339, 3);
            this.btnStatistiche.Name = "btnStatistiche";
            this.btnStatistiche.Size = new System.Drawing.Size(162, 28);
            this.btnStatistiche.TabIndex = 3;
            this.btnStatistiche.Text = "_Statistiche";
            this.btnStatistiche.UseVisualStyleBackColor = true;
            this.btnStatistiche.Click += new System.EventHandler(this.btnStatistiche_Click);
			//
			// btnCarica
			//
            this.btnCarica.Location = new System.Drawing.Point(3, 3);
            this.btnCarica.Name = "btnCarica";
            this.btnCarica.Size = new System.Drawing.Size(162, 28);
            this.btnCarica.TabIndex = 1;
            this.btnCarica.Text = "_Carica programmazione";
            this.btnCarica.UseVisualStyleBackColor = true;
            this.btnCarica.Click += new System.EventHandler(this.btnCarica_Click);
			//
			// btnSalva
			//
            this.btnSalva.Location = new System.Drawing.Point(171, 3);
            this.btnSalva.Name = "btnSalva";
            this.btnSalva.Size = new System.Drawing.Size(162, 28);
            this.btnSalva.TabIndex = 2;
            this.btnSalva.Text = "_Salva prorgammazione";
            this.btnSalva.UseVisualStyleBackColor = true;
            this.btnSalva.Click += new System.EventHandler(this.btnSalva_Click);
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
            this.tcAree.Location = new System.Drawing.Point(8, 55);
            this.tcAree.Name = "tcAree";
            this.tcAree.SelectedIndex = 0;
            this.tcAree.Size = new System.Drawing.Size(885, 636);
            this.tcAree.TabIndex = 0;
			//
			// tpArea1
			//
            this.tpArea1.BackColor = System.Drawing.Color.White;
            this.tpArea1.Controls.Add(this.lblUDMTempoPolling_A1);
            this.tpArea1.Controls.Add(this.lnkClearDevice_A1);
            this.tpArea1.Controls.Add(this.btnAdd10Device_A1);
            this.tpArea1.Controls.Add(this.btnAdd5Device_A1);
            this.tpArea1.Controls.Add(this.btnAddDevice_A1);
            this.tpArea1.Controls.Add(this.lblUdmTimeoutConn_A1);
            this.tpArea1.Controls.Add(this.lblUdmPollingMan_A1);
            this.tpArea1.Controls.Add(this.cmbUscitaTimeout_A1);
            this.tpArea1.Controls.Add(this.lblUscitaTimeout_A1);
            this.tpArea1.Controls.Add(this.nudTempoPolling_A1);
            this.tpArea1.Controls.Add(this.lblTempoPolling_A1);
            this.tpArea1.Controls.Add(this.txtDescrizione_A1);
            this.tpArea1.Controls.Add(this.nudTimeoutConn_A1);
            this.tpArea1.Controls.Add(this.lblTimeoutConn_A1);
            this.tpArea1.Controls.Add(this.nudPollingMan_A1);
            this.tpArea1.Controls.Add(this.lblPollingMan_A1);
            this.tpArea1.Controls.Add(this.lblDescrizione_A1);
            this.tpArea1.Controls.Add(this.cmbUscitaPolling_A1);
            this.tpArea1.Controls.Add(this.lblUscitaPolling_A1);
            this.tpArea1.Controls.Add(this.txtIPAddress_A1);
            this.tpArea1.Controls.Add(this.nudPorta_A1);
            this.tpArea1.Controls.Add(this.lblPorta_A1);
            this.tpArea1.Controls.Add(this.lblIPAddress_A1);
            this.tpArea1.Controls.Add(this.dgListaDispositivi_A1);
            this.tpArea1.Location = new System.Drawing.Point(4, 22);
            this.tpArea1.Name = "tpArea1";
            this.tpArea1.Size = new System.Drawing.Size(877, 610);
            this.tpArea1.TabIndex = 2;
            this.tpArea1.Text = "_Area 1";
			//
			// lblUDMTempoPolling_A1
			//
            this.lblUDMTempoPolling_A1.Location = new System.Drawing.Point(675, 20);
            this.lblUDMTempoPolling_A1.Name = "lblUDMTempoPolling_A1";
            this.lblUDMTempoPolling_A1.Size = new System.Drawing.Size(94, 18);
            this.lblUDMTempoPolling_A1.TabIndex = 82;
            this.lblUDMTempoPolling_A1.Text = "x100 ms";
			//
			// lnkClearDevice_A1
			//
            this.lnkClearDevice_A1.Location = new System.Drawing.Point(771, 148);
            this.lnkClearDevice_A1.Name = "lnkClearDevice_A1";
            this.lnkClearDevice_A1.Size = new System.Drawing.Size(100, 14);
            this.lnkClearDevice_A1.TabIndex = 81;
            this.lnkClearDevice_A1.TabStop = true;
            this.lnkClearDevice_A1.Tag = "0";
            this.lnkClearDevice_A1.Text = "_Svuolta tutto";
            this.lnkClearDevice_A1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkClearDevice_A1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkClearDevice_A_LinkClicked);
			//
			// btnAdd10Device_A1
			//
            this.btnAdd10Device_A1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd10Device_A1.FlatAppearance.BorderSize = 0;
            this.btnAdd10Device_A1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd10Device_A1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd10Device_A1.Location = new System.Drawing.Point(817, 110);
            this.btnAdd10Device_A1.Name = "btnAdd10Device_A1";
            this.btnAdd10Device_A1.Size = new System.Drawing.Size(54, 38);
            this.btnAdd10Device_A1.TabIndex = 80;
            this.btnAdd10Device_A1.Tag = "0";
            this.btnAdd10Device_A1.Text = "+10";
            this.btnAdd10Device_A1.UseVisualStyleBackColor = true;
            this.btnAdd10Device_A1.Click += new System.EventHandler(this.btnAdd10Device_A);
			//
			// btnAdd5Device_A1
			//
            this.btnAdd5Device_A1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd5Device_A1.FlatAppearance.BorderSize = 0;
            this.btnAdd5Device_A1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd5Device_A1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd5Device_A1.Location = new System.Drawing.Point(754, 110);
            this.btnAdd5Device_A1.Name = "btnAdd5Device_A1";
            this.btnAdd5Device_A1.Size = new System.Drawing.Size(60, 38);
            this.btnAdd5Device_A1.TabIndex = 79;
            this.btnAdd5Device_A1.Tag = "0";
            this.btnAdd5Device_A1.Text = "+5";
            this.btnAdd5Device_A1.UseVisualStyleBackColor = true;
            this.btnAdd5Device_A1.Click += new System.EventHandler(this.btnAdd5Device_A);
			//
			// btnAddDevice_A1
			//
            this.btnAddDevice_A1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddDevice_A1.FlatAppearance.BorderSize = 0;
            this.btnAddDevice_A1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddDevice_A1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddDevice_A1.Location = new System.Drawing.Point(691, 110);
            this.btnAddDevice_A1.Name = "btnAddDevice_A1";
            this.btnAddDevice_A1.Size = new System.Drawing.Size(60, 38);
            this.btnAddDevice_A1.TabIndex = 8;
            this.btnAddDevice_A1.Tag = "0";
            this.btnAddDevice_A1.Text = "+1";
            this.btnAddDevice_A1.UseVisualStyleBackColor = true;
            this.btnAddDevice_A1.Click += new System.EventHandler(this.btnAddDevice_A);
			//
			// lblUdmTimeoutConn_A1
			//
            this.lblUdmTimeoutConn_A1.Location = new System.Drawing.Point(230, 115);
            this.lblUdmTimeoutConn_A1.Name = "lblUdmTimeoutConn_A1";
            this.lblUdmTimeoutConn_A1.Size = new System.Drawing.Size(56, 13);
            this.lblUdmTimeoutConn_A1.TabIndex = 78;
            this.lblUdmTimeoutConn_A1.Text = "_sec.";
			//
			// lblUdmPollingMan_A1
			//
            this.lblUdmPollingMan_A1.Location = new System.Drawing.Point(230, 89);
            this.lblUdmPollingMan_A1.Name = "lblUdmPollingMan_A1";
            this.lblUdmPollingMan_A1.Size = new System.Drawing.Size(56, 13);
            this.lblUdmPollingMan_A1.TabIndex = 77;
            this.lblUdmPollingMan_A1.Text = "_sec.";
			//
			// cmbUscitaTimeout_A1
			//
            this.cmbUscitaTimeout_A1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUscitaTimeout_A1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUscitaTimeout_A1.Location = new System.Drawing.Point(412, 111);
            this.cmbUscitaTimeout_A1.Name = "cmbUscitaTimeout_A1";
            this.cmbUscitaTimeout_A1.Size = new System.Drawing.Size(192, 21);
            this.cmbUscitaTimeout_A1.TabIndex = 7;
			//
			// lblUscitaTimeout_A1
			//
            this.lblUscitaTimeout_A1.Location = new System.Drawing.Point(308, 113);
            this.lblUscitaTimeout_A1.Name = "lblUscitaTimeout_A1";
            this.lblUscitaTimeout_A1.Size = new System.Drawing.Size(96, 16);
            this.lblUscitaTimeout_A1.TabIndex = 75;
            this.lblUscitaTimeout_A1.Text = "_Attiva l\'uscita";
			//
			// nudTempoPolling_A1
			//
            this.nudTempoPolling_A1.Location = new System.Drawing.Point(616, 18);
            this.nudTempoPolling_A1.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudTempoPolling_A1.Name = "nudTempoPolling_A1";
            this.nudTempoPolling_A1.Size = new System.Drawing.Size(55, 20);
            this.nudTempoPolling_A1.TabIndex = 3;
            this.nudTempoPolling_A1.Value = new decimal(new int[] { 6004, 0, 0, 0 });
			//
			// lblTempoPolling_A1
			//
            this.lblTempoPolling_A1.Location = new System.Drawing.Point(513, 21);
            this.lblTempoPolling_A1.Name = "lblTempoPolling_A1";
            this.lblTempoPolling_A1.Size = new System.Drawing.Size(94, 18);
            this.lblTempoPolling_A1.TabIndex = 74;
            this.lblTempoPolling_A1.Text = "_Tempo di polling";
			//
			// txtDescrizione_A1
			//
            this.txtDescrizione_A1.Location = new System.Drawing.Point(178, 20);
            this.txtDescrizione_A1.Name = "txtDescrizione_A1";
            this.txtDescrizione_A1.Size = new System.Drawing.Size(250, 20);
            this.txtDescrizione_A1.TabIndex = 0;
			//
			// nudTimeoutConn_A1
			//
            this.nudTimeoutConn_A1.Location = new System.Drawing.Point(178, 111);
            this.nudTimeoutConn_A1.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudTimeoutConn_A1.Name = "nudTimeoutConn_A1";
            this.nudTimeoutConn_A1.Size = new System.Drawing.Size(46, 20);
            this.nudTimeoutConn_A1.TabIndex = 6;
			//
			// lblTimeoutConn_A1
			//
            this.lblTimeoutConn_A1.Location = new System.Drawing.Point(8, 113);
            this.lblTimeoutConn_A1.Name = "lblTimeoutConn_A1";
            this.lblTimeoutConn_A1.Size = new System.Drawing.Size(167, 16);
            this.lblTimeoutConn_A1.TabIndex = 72;
            this.lblTimeoutConn_A1.Text = "_Timeout connessione";
			//
			// nudPollingMan_A1
			//
            this.nudPollingMan_A1.Location = new System.Drawing.Point(178, 85);
            this.nudPollingMan_A1.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudPollingMan_A1.Name = "nudPollingMan_A1";
            this.nudPollingMan_A1.Size = new System.Drawing.Size(46, 20);
            this.nudPollingMan_A1.TabIndex = 4;
            this.nudPollingMan_A1.Value = new decimal(new int[] { 1, 0, 0, 0 });
			//
			// lblPollingMan_A1
			//
            this.lblPollingMan_A1.Location = new System.Drawing.Point(8, 87);
            this.lblPollingMan_A1.Name = "lblPollingMan_A1";
            this.lblPollingMan_A1.Size = new System.Drawing.Size(167, 16);
            this.lblPollingMan_A1.TabIndex = 71;
            this.lblPollingMan_A1.Text = "_Polling al tool di manutenzione";
			//
			// lblDescrizione_A1
			//
            this.lblDescrizione_A1.Location = new System.Drawing.Point(8, 20);
            this.lblDescrizione_A1.Name = "lblDescrizione_A1";
            this.lblDescrizione_A1.Size = new System.Drawing.Size(167, 16);
            this.lblDescrizione_A1.TabIndex = 70;
            this.lblDescrizione_A1.Text = "_Descrizione";
			//
			// cmbUscitaPolling_A1
			//
            this.cmbUscitaPolling_A1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUscitaPolling_A1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUscitaPolling_A1.Location = new System.Drawing.Point(412, 85);
            this.cmbUscitaPolling_A1.Name = "cmbUscitaPolling_A1";
            this.cmbUscitaPolling_A1.Size = new System.Drawing.Size(192, 21);
            this.cmbUscitaPolling_A1.TabIndex = 5;
			//
			// lblUscitaPolling_A1
			//
            this.lblUscitaPolling_A1.Location = new System.Drawing.Point(308, 87);
            this.lblUscitaPolling_A1.Name = "lblUscitaPolling_A1";
            this.lblUscitaPolling_A1.Size = new System.Drawing.Size(96, 16);
            this.lblUscitaPolling_A1.TabIndex = 66;
            this.lblUscitaPolling_A1.Text = "_Attiva l\'uscita";
			//
			// txtIPAddress_A1
			//
            this.txtIPAddress_A1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.txtIPAddress_A1.InputMask = "999\\.999\\.999\\.999";
            this.txtIPAddress_A1.Location = new System.Drawing.Point(178, 47);
            this.txtIPAddress_A1.MaxValue = ((object)(resources.GetObject("txtIPAddress_A1.MaxValue")));
            this.txtIPAddress_A1.MinValue = ((object)(resources.GetObject("txtIPAddress_A1.MinValue")));
            this.txtIPAddress_A1.Name = "txtIPAddress_A1";
            this.txtIPAddress_A1.NonAutoSizeHeight = 20;
            this.txtIPAddress_A1.PromptChar = ' ';
            this.txtIPAddress_A1.Size = new System.Drawing.Size(104, 20);
            this.txtIPAddress_A1.TabIndex = 1;
            this.txtIPAddress_A1.Text = "...";
			//
			// nudPorta_A1
			//
            this.nudPorta_A1.Location = new System.Drawing.Point(373, 47);
            this.nudPorta_A1.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudPorta_A1.Name = "nudPorta_A1";
            this.nudPorta_A1.Size = new System.Drawing.Size(55, 20);
            this.nudPorta_A1.TabIndex = 2;
            this.nudPorta_A1.Value = new decimal(new int[] { 6004, 0, 0, 0 });
			//
			// lblPorta_A1
			//
            this.lblPorta_A1.Location = new System.Drawing.Point(308, 51);
            this.lblPorta_A1.Name = "lblPorta_A1";
            this.lblPorta_A1.Size = new System.Drawing.Size(56, 13);
            this.lblPorta_A1.TabIndex = 29;
            this.lblPorta_A1.Text = "_Porta";
			//
			// lblIPAddress_A1
			//
            this.lblIPAddress_A1.Location = new System.Drawing.Point(8, 51);
            this.lblIPAddress_A1.Name = "lblIPAddress_A1";
            this.lblIPAddress_A1.Size = new System.Drawing.Size(167, 13);
            this.lblIPAddress_A1.TabIndex = 28;
            this.lblIPAddress_A1.Text = "_IPAddress";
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
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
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
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.dgListaDispositivi_A1.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.dgListaDispositivi_A1.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.dgListaDispositivi_A1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.dgListaDispositivi_A1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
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
            this.dgListaDispositivi_A1.Location = new System.Drawing.Point(3, 166);
            this.dgListaDispositivi_A1.Name = "dgListaDispositivi_A1";
            this.dgListaDispositivi_A1.Size = new System.Drawing.Size(868, 441);
            this.dgListaDispositivi_A1.TabIndex = 8;
            this.dgListaDispositivi_A1.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            this.dgListaDispositivi_A1.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.dgListaDispositivi_A_ClickCellButton);
			//
			// tpArea2
			//
            this.tpArea2.BackColor = System.Drawing.Color.White;
            this.tpArea2.Controls.Add(this.lblUDMTempoPolling_A2);
            this.tpArea2.Controls.Add(this.lnkClearDevice_A2);
            this.tpArea2.Controls.Add(this.btnAdd10Device_A2);
            this.tpArea2.Controls.Add(this.btnAdd5Device_A2);
            this.tpArea2.Controls.Add(this.btnAddDevice_A2);
            this.tpArea2.Controls.Add(this.lblUdmTimeoutConn_A2);
            this.tpArea2.Controls.Add(this.lblUdmPollingMan_A2);
            this.tpArea2.Controls.Add(this.cmbUscitaTimeout_A2);
            this.tpArea2.Controls.Add(this.lblUscitaTimeout_A2);
            this.tpArea2.Controls.Add(this.nudTempoPolling_A2);
            this.tpArea2.Controls.Add(this.lblTempoPolling_A2);
            this.tpArea2.Controls.Add(this.txtDescrizione_A2);
            this.tpArea2.Controls.Add(this.nudTimeoutConn_A2);
            this.tpArea2.Controls.Add(this.lblTimeoutConn_A2);
            this.tpArea2.Controls.Add(this.nudPollingMan_A2);
            this.tpArea2.Controls.Add(this.lblPollingMan_A2);
            this.tpArea2.Controls.Add(this.lblDescrizione_A2);
            this.tpArea2.Controls.Add(this.cmbUscitaPolling_A2);
            this.tpArea2.Controls.Add(this.lblUscitaPolling_A2);
            this.tpArea2.Controls.Add(this.txtIPAddress_A2);
            this.tpArea2.Controls.Add(this.nudPorta_A2);
            this.tpArea2.Controls.Add(this.lblPorta_A2);
            this.tpArea2.Controls.Add(this.lblIPAddress_A2);
            this.tpArea2.Controls.Add(this.dgListaDispositivi_A2);
            this.tpArea2.Location = new System.Drawing.Point(4, 22);
            this.tpArea2.Name = "tpArea2";
            this.tpArea2.Size = new System.Drawing.Size(877, 610);
            this.tpArea2.TabIndex = 3;
            this.tpArea2.Text = "_Area 2";
			//
			// lblUDMTempoPolling_A2
			//
            this.lblUDMTempoPolling_A2.Location = new System.Drawing.Point(675, 20);
            this.lblUDMTempoPolling_A2.Name = "lblUDMTempoPolling_A2";
            this.lblUDMTempoPolling_A2.Size = new System.Drawing.Size(94, 18);
            this.lblUDMTempoPolling_A2.TabIndex = 101;
            this.lblUDMTempoPolling_A2.Text = "x100 ms";
			//
			// lnkClearDevice_A2
			//
            this.lnkClearDevice_A2.Location = new System.Drawing.Point(771, 148);
            this.lnkClearDevice_A2.Name = "lnkClearDevice_A2";
            this.lnkClearDevice_A2.Size = new System.Drawing.Size(100, 14);
            this.lnkClearDevice_A2.TabIndex = 100;
            this.lnkClearDevice_A2.TabStop = true;
            this.lnkClearDevice_A2.Tag = "1";
            this.lnkClearDevice_A2.Text = "_Svuolta tutto";
            this.lnkClearDevice_A2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkClearDevice_A2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkClearDevice_A_LinkClicked);
			//
			// btnAdd10Device_A2
			//
            this.btnAdd10Device_A2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd10Device_A2.FlatAppearance.BorderSize = 0;
            this.btnAdd10Device_A2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd10Device_A2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd10Device_A2.Location = new System.Drawing.Point(817, 110);
            this.btnAdd10Device_A2.Name = "btnAdd10Device_A2";
            this.btnAdd10Device_A2.Size = new System.Drawing.Size(54, 38);
            this.btnAdd10Device_A2.TabIndex = 99;
            this.btnAdd10Device_A2.Tag = "1";
            this.btnAdd10Device_A2.Text = "+10";
            this.btnAdd10Device_A2.UseVisualStyleBackColor = true;
            this.btnAdd10Device_A2.Click += new System.EventHandler(this.btnAdd10Device_A);
			//
			// btnAdd5Device_A2
			//
            this.btnAdd5Device_A2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd5Device_A2.FlatAppearance.BorderSize = 0;
            this.btnAdd5Device_A2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd5Device_A2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd5Device_A2.Location = new System.Drawing.Point(754, 110);
            this.btnAdd5Device_A2.Name = "btnAdd5Device_A2";
            this.btnAdd5Device_A2.Size = new System.Drawing.Size(60, 38);
            this.btnAdd5Device_A2.TabIndex = 98;
            this.btnAdd5Device_A2.Tag = "1";
            this.btnAdd5Device_A2.Text = "+5";
            this.btnAdd5Device_A2.UseVisualStyleBackColor = true;
            this.btnAdd5Device_A2.Click += new System.EventHandler(this.btnAdd5Device_A);
			//
			// btnAddDevice_A2
			//
            this.btnAddDevice_A2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddDevice_A2.FlatAppearance.BorderSize = 0;
            this.btnAddDevice_A2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddDevice_A2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddDevice_A2.Location = new System.Drawing.Point(691, 110);
            this.btnAddDevice_A2.Name = "btnAddDevice_A2";
            this.btnAddDevice_A2.Size = new System.Drawing.Size(60, 38);
            this.btnAddDevice_A2.TabIndex = 97;
            this.btnAddDevice_A2.Tag = "1";
            this.btnAddDevice_A2.Text = "+1";
            this.btnAddDevice_A2.UseVisualStyleBackColor = true;
            this.btnAddDevice_A2.Click += new System.EventHandler(this.btnAddDevice_A);
			//
			// lblUdmTimeoutConn_A2
			//
            this.lblUdmTimeoutConn_A2.Location = new System.Drawing.Point(230, 115);
            this.lblUdmTimeoutConn_A2.Name = "lblUdmTimeoutConn_A2";
            this.lblUdmTimeoutConn_A2.Size = new System.Drawing.Size(56, 13);
            this.lblUdmTimeoutConn_A2.TabIndex = 96;
            this.lblUdmTimeoutConn_A2.Text = "_sec.";
			//
			// lblUdmPollingMan_A2
			//
            this.lblUdmPollingMan_A2.Location = new System.Drawing.Point(230, 89);
            this.lblUdmPollingMan_A2.Name = "lblUdmPollingMan_A2";
            this.lblUdmPollingMan_A2.Size = new System.Drawing.Size(56, 13);
            this.lblUdmPollingMan_A2.TabIndex = 95;
            this.lblUdmPollingMan_A2.Text = "_sec.";
			//
			// cmbUscitaTimeout_A2
			//
            this.cmbUscitaTimeout_A2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUscitaTimeout_A2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUscitaTimeout_A2.Location = new System.Drawing.Point(412, 111);
            this.cmbUscitaTimeout_A2.Name = "cmbUscitaTimeout_A2";
            this.cmbUscitaTimeout_A2.Size = new System.Drawing.Size(192, 21);
            this.cmbUscitaTimeout_A2.TabIndex = 7;
			//
			// lblUscitaTimeout_A2
			//
            this.lblUscitaTimeout_A2.Location = new System.Drawing.Point(308, 113);
            this.lblUscitaTimeout_A2.Name = "lblUscitaTimeout_A2";
            this.lblUscitaTimeout_A2.Size = new System.Drawing.Size(96, 16);
            this.lblUscitaTimeout_A2.TabIndex = 94;
            this.lblUscitaTimeout_A2.Text = "_Attiva l\'uscita";
			//
			// nudTempoPolling_A2
			//
            this.nudTempoPolling_A2.Location = new System.Drawing.Point(616, 18);
            this.nudTempoPolling_A2.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudTempoPolling_A2.Name = "nudTempoPolling_A2";
            this.nudTempoPolling_A2.Size = new System.Drawing.Size(55, 20);
            this.nudTempoPolling_A2.TabIndex = 3;
            this.nudTempoPolling_A2.Value = new decimal(new int[] { 6004, 0, 0, 0 });
			//
			// lblTempoPolling_A2
			//
            this.lblTempoPolling_A2.Location = new System.Drawing.Point(513, 21);
            this.lblTempoPolling_A2.Name = "lblTempoPolling_A2";
            this.lblTempoPolling_A2.Size = new System.Drawing.Size(94, 18);
            this.lblTempoPolling_A2.TabIndex = 93;
            this.lblTempoPolling_A2.Text = "_Tempo di polling";
			//
			// txtDescrizione_A2
			//
            this.txtDescrizione_A2.Location = new System.Drawing.Point(178, 20);
            this.txtDescrizione_A2.Name = "txtDescrizione_A2";
            this.txtDescrizione_A2.Size = new System.Drawing.Size(250, 20);
            this.txtDescrizione_A2.TabIndex = 0;
			//
			// nudTimeoutConn_A2
			//
            this.nudTimeoutConn_A2.Location = new System.Drawing.Point(178, 111);
            this.nudTimeoutConn_A2.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudTimeoutConn_A2.Name = "nudTimeoutConn_A2";
            this.nudTimeoutConn_A2.Size = new System.Drawing.Size(46, 20);
            this.nudTimeoutConn_A2.TabIndex = 6;
			//
			// lblTimeoutConn_A2
			//
            this.lblTimeoutConn_A2.Location = new System.Drawing.Point(8, 113);
            this.lblTimeoutConn_A2.Name = "lblTimeoutConn_A2";
            this.lblTimeoutConn_A2.Size = new System.Drawing.Size(167, 16);
            this.lblTimeoutConn_A2.TabIndex = 92;
            this.lblTimeoutConn_A2.Text = "_Timeout connessione";
			//
			// nudPollingMan_A2
			//
            this.nudPollingMan_A2.Location = new System.Drawing.Point(178, 85);
            this.nudPollingMan_A2.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudPollingMan_A2.Name = "nudPollingMan_A2";
            this.nudPollingMan_A2.Size = new System.Drawing.Size(46, 20);
            this.nudPollingMan_A2.TabIndex = 4;
            this.nudPollingMan_A2.Value = new decimal(new int[] { 1, 0, 0, 0 });
			//
			// lblPollingMan_A2
			//
            this.lblPollingMan_A2.Location = new System.Drawing.Point(8, 87);
            this.lblPollingMan_A2.Name = "lblPollingMan_A2";
            this.lblPollingMan_A2.Size = new System.Drawing.Size(167, 16);
            this.lblPollingMan_A2.TabIndex = 91;
            this.lblPollingMan_A2.Text = "_Polling al tool di manutenzione";
			//
			// lblDescrizione_A2
			//
            this.lblDescrizione_A2.Location = new System.Drawing.Point(8, 20);
            this.lblDescrizione_A2.Name = "lblDescrizione_A2";
            this.lblDescrizione_A2.Size = new System.Drawing.Size(167, 16);
            this.lblDescrizione_A2.TabIndex = 90;
            this.lblDescrizione_A2.Text = "_Descrizione";
			//
			// cmbUscitaPolling_A2
			//
            this.cmbUscitaPolling_A2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }
    }
}
