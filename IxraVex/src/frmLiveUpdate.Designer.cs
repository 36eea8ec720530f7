namespace IxraVex
{
    partial class frmLiveUpdate
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.utbpcLiveUpdateChangeLog = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cmbLiveUpdateVersion = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblLiveUpdateVersion = new System.Windows.Forms.Label();
            this.lblLiveUpdateInfoDetails = new System.Windows.Forms.Label();
            this.lblLiveUpdateInfo = new System.Windows.Forms.Label();
            this.btnDetails = new System.Windows.Forms.Button();
            this.wbrLiveUpdateChangeLog = new System.Windows.Forms.WebBrowser();
            this.lblLiveUpdateAlertNewVersion = new System.Windows.Forms.Label();
            this.lblLiveUpdateAlertChangeLog = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnLiveUpdateForwBack = new System.Windows.Forms.Button();
            this.utbpcLiveUpdateInstallation = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.btnInstalla = new System.Windows.Forms.Button();
            this.btnInizia = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlDownload = new System.Windows.Forms.Panel();
            this.lblTotaleScaricato = new System.Windows.Forms.Label();
            this.lblTotaleDaScaricare = new System.Windows.Forms.Label();
            this.lblScaricatoFinoAdesso = new System.Windows.Forms.Label();
            this.lblValoreDaScaricateTotale = new System.Windows.Forms.Label();
            this.lblPercentage = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.lblStatusTwo = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblLiveUpdateInfo3 = new System.Windows.Forms.Label();
            this.lblLiveUpdateInfo2 = new System.Windows.Forms.Label();
            this.lblLiveUpdateInfo1 = new System.Windows.Forms.Label();
            this.pnlUp = new System.Windows.Forms.Panel();
            this.lblLiveUpdateAlert = new System.Windows.Forms.Label();
            this.utbcWizard = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.tmrPing = new System.Windows.Forms.Timer(this.components);
            this.utbpcLiveUpdateChangeLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLiveUpdateVersion)).BeginInit();
            this.utbpcLiveUpdateInstallation.SuspendLayout();
            this.pnlDownload.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utbcWizard)).BeginInit();
            this.utbcWizard.SuspendLayout();
            this.ultraTabSharedControlsPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // utbpcLiveUpdateChangeLog
            // 
            this.utbpcLiveUpdateChangeLog.Controls.Add(this.cmbLiveUpdateVersion);
            this.utbpcLiveUpdateChangeLog.Controls.Add(this.lblLiveUpdateVersion);
            this.utbpcLiveUpdateChangeLog.Controls.Add(this.lblLiveUpdateInfoDetails);
            this.utbpcLiveUpdateChangeLog.Controls.Add(this.lblLiveUpdateInfo);
            this.utbpcLiveUpdateChangeLog.Controls.Add(this.btnDetails);
            this.utbpcLiveUpdateChangeLog.Controls.Add(this.wbrLiveUpdateChangeLog);
            this.utbpcLiveUpdateChangeLog.Controls.Add(this.lblLiveUpdateAlertNewVersion);
            this.utbpcLiveUpdateChangeLog.Controls.Add(this.lblLiveUpdateAlertChangeLog);
            this.utbpcLiveUpdateChangeLog.Controls.Add(this.panel3);
            this.utbpcLiveUpdateChangeLog.Controls.Add(this.panel2);
            this.utbpcLiveUpdateChangeLog.Controls.Add(this.btnLiveUpdateForwBack);
            this.utbpcLiveUpdateChangeLog.Location = new System.Drawing.Point(0, 0);
            this.utbpcLiveUpdateChangeLog.Margin = new System.Windows.Forms.Padding(2);
            this.utbpcLiveUpdateChangeLog.Name = "utbpcLiveUpdateChangeLog";
            this.utbpcLiveUpdateChangeLog.Size = new System.Drawing.Size(496, 356);
            // 
            // cmbLiveUpdateVersion
            // 
            this.cmbLiveUpdateVersion.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbLiveUpdateVersion.Location = new System.Drawing.Point(247, 88);
            this.cmbLiveUpdateVersion.Name = "cmbLiveUpdateVersion";
            this.cmbLiveUpdateVersion.Size = new System.Drawing.Size(161, 21);
            this.cmbLiveUpdateVersion.TabIndex = 0;
            this.cmbLiveUpdateVersion.Visible = false;
            this.cmbLiveUpdateVersion.ValueChanged += new System.EventHandler(this.cmbLiveUpdateVersion_ValueChanged);
            // 
            // lblLiveUpdateVersion
            // 
            this.lblLiveUpdateVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLiveUpdateVersion.Location = new System.Drawing.Point(10, 89);
            this.lblLiveUpdateVersion.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblLiveUpdateVersion.Name = "lblLiveUpdateVersion";
            this.lblLiveUpdateVersion.Size = new System.Drawing.Size(232, 19);
            this.lblLiveUpdateVersion.TabIndex = 25;
            this.lblLiveUpdateVersion.Text = "_Note di rilascio relative alla  versione";
            this.lblLiveUpdateVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLiveUpdateVersion.Visible = false;
            // 
            // lblLiveUpdateInfoDetails
            // 
            this.lblLiveUpdateInfoDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblLiveUpdateInfoDetails.Location = new System.Drawing.Point(10, 77);
            this.lblLiveUpdateInfoDetails.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblLiveUpdateInfoDetails.Name = "lblLiveUpdateInfoDetails";
            this.lblLiveUpdateInfoDetails.Size = new System.Drawing.Size(474, 69);
            this.lblLiveUpdateInfoDetails.TabIndex = 24;
            this.lblLiveUpdateInfoDetails.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLiveUpdateInfo
            // 
            this.lblLiveUpdateInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblLiveUpdateInfo.Location = new System.Drawing.Point(6, 171);
            this.lblLiveUpdateInfo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblLiveUpdateInfo.Name = "lblLiveUpdateInfo";
            this.lblLiveUpdateInfo.Size = new System.Drawing.Size(474, 69);
            this.lblLiveUpdateInfo.TabIndex = 23;
            this.lblLiveUpdateInfo.Text = "_Per usare il software all'ultima versione bisogna cliccare su \"Avanti\" per poter continuare il processo di aggiornamento dell'applicazione e l'avvio dell'installazione della nuova versione.\r\n\r\n\r\n";
            this.lblLiveUpdateInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDetails
            // 
            this.btnDetails.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnDetails.Location = new System.Drawing.Point(394, 321);
            this.btnDetails.Margin = new System.Windows.Forms.Padding(2);
            this.btnDetails.Name = "btnDetails";
            this.btnDetails.Size = new System.Drawing.Size(90, 27);
            this.btnDetails.TabIndex = 22;
            this.btnDetails.Text = "_Dettagli";
            this.btnDetails.UseVisualStyleBackColor = true;
            this.btnDetails.Click += new System.EventHandler(this.btnDetails_Click);
            // 
            // wbrLiveUpdateChangeLog
            // 
            this.wbrLiveUpdateChangeLog.AllowWebBrowserDrop = false;
            this.wbrLiveUpdateChangeLog.IsWebBrowserContextMenuEnabled = false;
            this.wbrLiveUpdateChangeLog.Location = new System.Drawing.Point(13, 130);
            this.wbrLiveUpdateChangeLog.Margin = new System.Windows.Forms.Padding(2);
            this.wbrLiveUpdateChangeLog.MinimumSize = new System.Drawing.Size(15, 16);
            this.wbrLiveUpdateChangeLog.Name = "wbrLiveUpdateChangeLog";
            this.wbrLiveUpdateChangeLog.Size = new System.Drawing.Size(473, 173);
            this.wbrLiveUpdateChangeLog.TabIndex = 21;
            this.wbrLiveUpdateChangeLog.Visible = false;
            this.wbrLiveUpdateChangeLog.WebBrowserShortcutsEnabled = false;
            // 
            // lblLiveUpdateAlertNewVersion
            // 
            this.lblLiveUpdateAlertNewVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLiveUpdateAlertNewVersion.Location = new System.Drawing.Point(9, 33);
            this.lblLiveUpdateAlertNewVersion.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblLiveUpdateAlertNewVersion.Name = "lblLiveUpdateAlertNewVersion";
            this.lblLiveUpdateAlertNewVersion.Size = new System.Drawing.Size(475, 16);
            this.lblLiveUpdateAlertNewVersion.TabIndex = 20;
            this.lblLiveUpdateAlertNewVersion.Text = "_E' disponibile un nuova versione del Software";
            this.lblLiveUpdateAlertNewVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLiveUpdateAlertChangeLog
            // 
            this.lblLiveUpdateAlertChangeLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLiveUpdateAlertChangeLog.Location = new System.Drawing.Point(9, 7);
            this.lblLiveUpdateAlertChangeLog.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblLiveUpdateAlertChangeLog.Name = "lblLiveUpdateAlertChangeLog";
            this.lblLiveUpdateAlertChangeLog.Size = new System.Drawing.Size(475, 24);
            this.lblLiveUpdateAlertChangeLog.TabIndex = 13;
            this.lblLiveUpdateAlertChangeLog.Text = "_Live update";
            this.lblLiveUpdateAlertChangeLog.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Gray;
            this.panel3.Location = new System.Drawing.Point(2, 309);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(492, 1);
            this.panel3.TabIndex = 12;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gray;
            this.panel2.Location = new System.Drawing.Point(2, 53);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(492, 1);
            this.panel2.TabIndex = 11;
            // 
            // btnLiveUpdateForwBack
            // 
            this.btnLiveUpdateForwBack.Location = new System.Drawing.Point(9, 321);
            this.btnLiveUpdateForwBack.Margin = new System.Windows.Forms.Padding(2);
            this.btnLiveUpdateForwBack.Name = "btnLiveUpdateForwBack";
            this.btnLiveUpdateForwBack.Size = new System.Drawing.Size(90, 27);
            this.btnLiveUpdateForwBack.TabIndex = 3;
            this.btnLiveUpdateForwBack.Text = "_Avanti >";
            this.btnLiveUpdateForwBack.UseVisualStyleBackColor = true;
            this.btnLiveUpdateForwBack.Click += new System.EventHandler(this.btnLiveUpdateForwBack_Click);
            // 
            // utbpcLiveUpdateInstallation
            // 
            this.utbpcLiveUpdateInstallation.Controls.Add(this.btnAnnulla);
            this.utbpcLiveUpdateInstallation.Controls.Add(this.btnInstalla);
            this.utbpcLiveUpdateInstallation.Controls.Add(this.btnInizia);
            this.utbpcLiveUpdateInstallation.Controls.Add(this.panel1);
            this.utbpcLiveUpdateInstallation.Controls.Add(this.pnlDownload);
            this.utbpcLiveUpdateInstallation.Controls.Add(this.lblLiveUpdateInfo3);
            this.utbpcLiveUpdateInstallation.Controls.Add(this.lblLiveUpdateInfo2);
            this.utbpcLiveUpdateInstallation.Controls.Add(this.lblLiveUpdateInfo1);
            this.utbpcLiveUpdateInstallation.Controls.Add(this.pnlUp);
            this.utbpcLiveUpdateInstallation.Controls.Add(this.lblLiveUpdateAlert);
            this.utbpcLiveUpdateInstallation.Location = new System.Drawing.Point(-10000, -10000);
            this.utbpcLiveUpdateInstallation.Margin = new System.Windows.Forms.Padding(2);
            this.utbpcLiveUpdateInstallation.Name = "utbpcLiveUpdateInstallation";
            this.utbpcLiveUpdateInstallation.Size = new System.Drawing.Size(496, 356);
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.Location = new System.Drawing.Point(247, 321);
            this.btnAnnulla.Margin = new System.Windows.Forms.Padding(2);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(82, 24);
            this.btnAnnulla.TabIndex = 22;
            this.btnAnnulla.Text = "_Annulla";
            this.btnAnnulla.UseVisualStyleBackColor = true;
            this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // btnInstalla
            // 
            this.btnInstalla.Enabled = false;
            this.btnInstalla.Location = new System.Drawing.Point(333, 321);
            this.btnInstalla.Margin = new System.Windows.Forms.Padding(2);
            this.btnInstalla.Name = "btnInstalla";
            this.btnInstalla.Size = new System.Drawing.Size(82, 24);
            this.btnInstalla.TabIndex = 21;
            this.btnInstalla.Text = "_Installa";
            this.btnInstalla.UseVisualStyleBackColor = true;
            this.btnInstalla.Click += new System.EventHandler(this.btnInstalla_Click);
            // 
            // btnInizia
            // 
            this.btnInizia.Location = new System.Drawing.Point(419, 321);
            this.btnInizia.Margin = new System.Windows.Forms.Padding(2);
            this.btnInizia.Name = "btnInizia";
            this.btnInizia.Size = new System.Drawing.Size(65, 24);
            this.btnInizia.TabIndex = 20;
            this.btnInizia.Text = "_Inizia";
            this.btnInizia.UseVisualStyleBackColor = true;
            this.btnInizia.Click += new System.EventHandler(this.btnInizia_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gray;
            this.panel1.Location = new System.Drawing.Point(2, 309);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(492, 1);
            this.panel1.TabIndex = 19;
            // 
            // pnlDownload
            // 
            this.pnlDownload.Controls.Add(this.lblTotaleScaricato);
            this.pnlDownload.Controls.Add(this.lblTotaleDaScaricare);
            this.pnlDownload.Controls.Add(this.lblScaricatoFinoAdesso);
            this.pnlDownload.Controls.Add(this.lblValoreDaScaricateTotale);
            this.pnlDownload.Controls.Add(this.lblPercentage);
            this.pnlDownload.Controls.Add(this.progressBar);
            this.pnlDownload.Controls.Add(this.lblStatusTwo);
            this.pnlDownload.Controls.Add(this.lblStatus);
            this.pnlDownload.Location = new System.Drawing.Point(5, 235);
            this.pnlDownload.Name = "pnlDownload";
            this.pnlDownload.Size = new System.Drawing.Size(466, 74);
            this.pnlDownload.TabIndex = 18;
            this.pnlDownload.Visible = false;
            // 
            // lblTotaleScaricato
            // 
            this.lblTotaleScaricato.AutoSize = true;
            this.lblTotaleScaricato.Location = new System.Drawing.Point(82, 52);
            this.lblTotaleScaricato.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTotaleScaricato.Name = "lblTotaleScaricato";
            this.lblTotaleScaricato.Size = new System.Drawing.Size(38, 13);
            this.lblTotaleScaricato.TabIndex = 16;
            this.lblTotaleScaricato.Text = "_0 MB";
            // 
            // lblTotaleDaScaricare
            // 
            this.lblTotaleDaScaricare.AutoSize = true;
            this.lblTotaleDaScaricare.Location = new System.Drawing.Point(123, 37);
            this.lblTotaleDaScaricare.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTotaleDaScaricare.Name = "lblTotaleDaScaricare";
            this.lblTotaleDaScaricare.Size = new System.Drawing.Size(38, 13);
            this.lblTotaleDaScaricare.TabIndex = 15;
            this.lblTotaleDaScaricare.Text = "_0 MB";
            // 
            // lblScaricatoFinoAdesso
            // 
            this.lblScaricatoFinoAdesso.AutoSize = true;
            this.lblScaricatoFinoAdesso.Location = new System.Drawing.Point(11, 52);
            this.lblScaricatoFinoAdesso.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblScaricatoFinoAdesso.Name = "lblScaricatoFinoAdesso";
            this.lblScaricatoFinoAdesso.Size = new System.Drawing.Size(61, 13);
            this.lblScaricatoFinoAdesso.TabIndex = 14;
            this.lblScaricatoFinoAdesso.Text = "_Scaricato:";
            // 
            // lblValoreDaScaricateTotale
            // 
            this.lblValoreDaScaricateTotale.AutoSize = true;
            this.lblValoreDaScaricateTotale.Location = new System.Drawing.Point(10, 37);
            this.lblValoreDaScaricateTotale.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblValoreDaScaricateTotale.Name = "lblValoreDaScaricateTotale";
            this.lblValoreDaScaricateTotale.Size = new System.Drawing.Size(109, 13);
            this.lblValoreDaScaricateTotale.TabIndex = 13;
            this.lblValoreDaScaricateTotale.Text = "_Totale da Scaricare:";
            // 
            // lblPercentage
            // 
            this.lblPercentage.AutoSize = true;
            this.lblPercentage.Location = new System.Drawing.Point(365, 21);
            this.lblPercentage.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPercentage.Name = "lblPercentage";
            this.lblPercentage.Size = new System.Drawing.Size(27, 13);
            this.lblPercentage.TabIndex = 12;
            this.lblPercentage.Text = "_0%";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(9, 22);
            this.progressBar.Margin = new System.Windows.Forms.Padding(2);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(351, 10);
            this.progressBar.TabIndex = 11;
            // 
            // lblStatusTwo
            // 
            this.lblStatusTwo.AutoSize = true;
            this.lblStatusTwo.Location = new System.Drawing.Point(55, 5);
            this.lblStatusTwo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblStatusTwo.Name = "lblStatusTwo";
            this.lblStatusTwo.Size = new System.Drawing.Size(37, 13);
            this.lblStatusTwo.TabIndex = 10;
            this.lblStatusTwo.Text = "_????";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(10, 5);
            this.lblStatus.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(41, 13);
            this.lblStatus.TabIndex = 9;
            this.lblStatus.Text = "_Stato:";
            // 
            // lblLiveUpdateInfo3
            // 
            this.lblLiveUpdateInfo3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLiveUpdateInfo3.Location = new System.Drawing.Point(11, 141);
            this.lblLiveUpdateInfo3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblLiveUpdateInfo3.Name = "lblLiveUpdateInfo3";
            this.lblLiveUpdateInfo3.Size = new System.Drawing.Size(475, 68);
            this.lblLiveUpdateInfo3.TabIndex = 17;
            this.lblLiveUpdateInfo3.Text = "_Per procedere è necessario effettuare il download. Una volta scaricato l'aggiornmento, verrà chiesto se procedere con l'installazione. Per iniziare premi il tasto \"Inizia\"";
            this.lblLiveUpdateInfo3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLiveUpdateInfo2
            // 
            this.lblLiveUpdateInfo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLiveUpdateInfo2.Location = new System.Drawing.Point(11, 94);
            this.lblLiveUpdateInfo2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblLiveUpdateInfo2.Name = "lblLiveUpdateInfo2";
            this.lblLiveUpdateInfo2.Size = new System.Drawing.Size(475, 38);
            this.lblLiveUpdateInfo2.TabIndex = 16;
            this.lblLiveUpdateInfo2.Text = "_E' disponibile un nuovo aggiornamento che porterà la versione installata alla 4.0.0.1";
            this.lblLiveUpdateInfo2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLiveUpdateInfo1
            // 
            this.lblLiveUpdateInfo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLiveUpdateInfo1.Location = new System.Drawing.Point(11, 62);
            this.lblLiveUpdateInfo1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblLiveUpdateInfo1.Name = "lblLiveUpdateInfo1";
            this.lblLiveUpdateInfo1.Size = new System.Drawing.Size(475, 28);
            this.lblLiveUpdateInfo1.TabIndex = 15;
            this.lblLiveUpdateInfo1.Text = "_La versione attuale di Prime/Studio è la 4.0.0.0.";
            this.lblLiveUpdateInfo1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlUp
            // 
            this.pnlUp.BackColor = System.Drawing.Color.Gray;
            this.pnlUp.Location = new System.Drawing.Point(2, 53);
            this.pnlUp.Name = "pnlUp";
            this.pnlUp.Size = new System.Drawing.Size(492, 1);
            this.pnlUp.TabIndex = 14;
            // 
            // lblLiveUpdateAlert
            // 
            this.lblLiveUpdateAlert.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLiveUpdateAlert.Location = new System.Drawing.Point(9, 7);
            this.lblLiveUpdateAlert.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblLiveUpdateAlert.Name = "lblLiveUpdateAlert";
            this.lblLiveUpdateAlert.Size = new System.Drawing.Size(475, 24);
            this.lblLiveUpdateAlert.TabIndex = 13;
            this.lblLiveUpdateAlert.Text = "_Live update";
            this.lblLiveUpdateAlert.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // utbcWizard
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.utbcWizard.Appearance = appearance1;
            this.utbcWizard.Controls.Add(this.ultraTabSharedControlsPage1);
            this.utbcWizard.Controls.Add(this.utbpcLiveUpdateChangeLog);
            this.utbcWizard.Controls.Add(this.utbpcLiveUpdateInstallation);
            this.utbcWizard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utbcWizard.Location = new System.Drawing.Point(0, 0);
            this.utbcWizard.Margin = new System.Windows.Forms.Padding(2);
            this.utbcWizard.Name = "utbcWizard";
            this.utbcWizard.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.btnLiveUpdateForwBack});
            this.utbcWizard.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.utbcWizard.Size = new System.Drawing.Size(496, 356);
            this.utbcWizard.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.utbcWizard.TabIndex = 0;
            ultraTab1.TabPage = this.utbpcLiveUpdateChangeLog;
            ultraTab1.Text = "tab1";
            ultraTab2.TabPage = this.utbpcLiveUpdateInstallation;
            ultraTab2.Text = "tab2";
            this.utbcWizard.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Controls.Add(this.btnLiveUpdateForwBack);
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Margin = new System.Windows.Forms.Padding(2);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(496, 356);
            // 
            // tmrPing
            // 
            this.tmrPing.Interval = 5000;
            this.tmrPing.Tick += new System.EventHandler(this.tmrPing_Tick);
            // 
            // frmLiveUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 356);
            this.Controls.Add(this.utbcWizard);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLiveUpdate";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "_Prime Live update";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLiveUpdate_FormClosing);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmLiveUpdate_KeyPress);
            this.utbpcLiveUpdateChangeLog.ResumeLayout(false);
            this.utbpcLiveUpdateChangeLog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLiveUpdateVersion)).EndInit();
            this.utbpcLiveUpdateInstallation.ResumeLayout(false);
            this.pnlDownload.ResumeLayout(false);
            this.pnlDownload.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utbcWizard)).EndInit();
            this.utbcWizard.ResumeLayout(false);
            this.ultraTabSharedControlsPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabControl utbcWizard;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utbpcLiveUpdateChangeLog;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utbpcLiveUpdateInstallation;
        private System.Windows.Forms.Label lblLiveUpdateAlert;
        private System.Windows.Forms.Panel pnlUp;
        private System.Windows.Forms.Label lblLiveUpdateInfo1;
        private System.Windows.Forms.Label lblLiveUpdateInfo2;
        private System.Windows.Forms.Label lblLiveUpdateInfo3;
        private System.Windows.Forms.Panel pnlDownload;
        private System.Windows.Forms.Label lblTotaleScaricato;
        private System.Windows.Forms.Label lblTotaleDaScaricare;
        private System.Windows.Forms.Label lblScaricatoFinoAdesso;
        private System.Windows.Forms.Label lblValoreDaScaricateTotale;
        private System.Windows.Forms.Label lblPercentage;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label lblStatusTwo;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnAnnulla;
        private System.Windows.Forms.Button btnInstalla;
        private System.Windows.Forms.Button btnInizia;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblLiveUpdateAlertChangeLog;
        private System.Windows.Forms.Label lblLiveUpdateAlertNewVersion;
        private System.Windows.Forms.Timer tmrPing;
        private System.Windows.Forms.WebBrowser wbrLiveUpdateChangeLog;
        private System.Windows.Forms.Button btnLiveUpdateForwBack;
        private System.Windows.Forms.Button btnDetails;
        private System.Windows.Forms.Label lblLiveUpdateInfo;
        private System.Windows.Forms.Label lblLiveUpdateInfoDetails;
        private System.Windows.Forms.Label lblLiveUpdateVersion;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbLiveUpdateVersion;
    }
}
