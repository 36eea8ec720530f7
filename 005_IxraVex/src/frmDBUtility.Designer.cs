namespace IxraVex
{
    partial class frmDBUtility
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        protected System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.Button btnImport_DB;
        private System.Windows.Forms.Label lblImportdb2;
        private System.Windows.Forms.Label lblImportdb1;
        private System.Windows.Forms.Label lblExportdb1;
        private System.Windows.Forms.Label lblUti1_Info2;
        private System.Windows.Forms.Button btnExport_DB;
        private System.Windows.Forms.Label lblExportdb2;
        private System.Windows.Forms.TabControl tcLocale_Cloud;
        private System.Windows.Forms.TabPage tpLocale;
        private System.Windows.Forms.TabPage tpCloud;
        private System.Windows.Forms.Label lblUtil3_2;
        private Infragistics.Win.Misc.UltraGroupBox GrpBackUpDisponibili;
        private System.Windows.Forms.Button btnStop_Download;
        public System.Windows.Forms.Label lblProgressDownload;
        public System.Windows.Forms.ProgressBar pb1;
        private System.Windows.Forms.Button btnBkpDisponibili;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugBackup;
        private System.Windows.Forms.Button btn_Stop;
        public System.Windows.Forms.Label lblProgressUpload;
        public System.Windows.Forms.ProgressBar pb2;
        private System.Windows.Forms.Label lblUtil3;
        private System.Windows.Forms.Label lblUtil3_1;
        private System.Windows.Forms.Button btnExport_DB_Cloud;
        public System.Windows.Forms.Label lblQuotaUsed;
        public System.Windows.Forms.Label lblQuotaAssigned;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDBUtility));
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
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.btnImport_DB = new System.Windows.Forms.Button();
            this.lblImportdb2 = new System.Windows.Forms.Label();
            this.lblImportdb1 = new System.Windows.Forms.Label();
            this.lblExportdb1 = new System.Windows.Forms.Label();
            this.lblUti1_Info2 = new System.Windows.Forms.Label();
            this.btnExport_DB = new System.Windows.Forms.Button();
            this.lblExportdb2 = new System.Windows.Forms.Label();
            this.tcLocale_Cloud = new System.Windows.Forms.TabControl();
            this.tpLocale = new System.Windows.Forms.TabPage();
            this.tpCloud = new System.Windows.Forms.TabPage();
            this.lblUtil3_2 = new System.Windows.Forms.Label();
            this.GrpBackUpDisponibili = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnStop_Download = new System.Windows.Forms.Button();
            this.lblProgressDownload = new System.Windows.Forms.Label();
            this.pb1 = new System.Windows.Forms.ProgressBar();
            this.btnBkpDisponibili = new System.Windows.Forms.Button();
            this.ugBackup = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btn_Stop = new System.Windows.Forms.Button();
            this.lblProgressUpload = new System.Windows.Forms.Label();
            this.pb2 = new System.Windows.Forms.ProgressBar();
            this.lblUtil3 = new System.Windows.Forms.Label();
            this.lblUtil3_1 = new System.Windows.Forms.Label();
            this.btnExport_DB_Cloud = new System.Windows.Forms.Button();
            this.lblQuotaUsed = new System.Windows.Forms.Label();
            this.lblQuotaAssigned = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.tcLocale_Cloud.SuspendLayout();
            this.tpLocale.SuspendLayout();
            this.tpCloud.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpBackUpDisponibili)).BeginInit();
            this.GrpBackUpDisponibili.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugBackup)).BeginInit();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "File FDB|*.fdb";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "warning_ico.gif");
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.AddExtension = false;
            this.saveFileDialog1.Filter = "File FDB|*.fdb";
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(784, 50);
            this.toolStrip1.TabIndex = 53;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // btnImport_DB
            // 
            this.btnImport_DB.BackColor = System.Drawing.Color.Transparent;
            this.btnImport_DB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnImport_DB.BackgroundImage")));
            this.btnImport_DB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnImport_DB.FlatAppearance.BorderSize = 0;
            this.btnImport_DB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImport_DB.Location = new System.Drawing.Point(9, 62);
            this.btnImport_DB.Name = "btnImport_DB";
            this.btnImport_DB.Size = new System.Drawing.Size(140, 140);
            this.btnImport_DB.TabIndex = 55;
            this.btnImport_DB.UseVisualStyleBackColor = false;
            this.btnImport_DB.Click += new System.EventHandler(this.btnExport_DB_Click);
            // 
            // lblImportdb2
            // 
            this.lblImportdb2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImportdb2.Location = new System.Drawing.Point(168, 97);
            this.lblImportdb2.Name = "lblImportdb2";
            this.lblImportdb2.Size = new System.Drawing.Size(525, 105);
            this.lblImportdb2.TabIndex = 61;
            this.lblImportdb2.Text = "_Consente di importare il file di database MS Access sull'installazione corrente. Attenzione: questa operazione sostituirà tutti i dati presenti in questa installazione.";
            // 
            // lblImportdb1
            // 
            this.lblImportdb1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImportdb1.Location = new System.Drawing.Point(168, 62);
            this.lblImportdb1.Name = "lblImportdb1";
            this.lblImportdb1.Size = new System.Drawing.Size(525, 23);
            this.lblImportdb1.TabIndex = 60;
            this.lblImportdb1.Text = "_Importa il file di Database";
            // 
            // lblExportdb1
            // 
            this.lblExportdb1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExportdb1.Location = new System.Drawing.Point(168, 225);
            this.lblExportdb1.Name = "lblExportdb1";
            this.lblExportdb1.Size = new System.Drawing.Size(525, 23);
            this.lblExportdb1.TabIndex = 62;
            this.lblExportdb1.Text = "_Esporta il file di Database";
            // 
            // lblUti1_Info2
            // 
            this.lblUti1_Info2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUti1_Info2.ForeColor = System.Drawing.Color.Maroon;
            this.lblUti1_Info2.Location = new System.Drawing.Point(6, 17);
            this.lblUti1_Info2.Name = "lblUti1_Info2";
            this.lblUti1_Info2.Size = new System.Drawing.Size(764, 18);
            this.lblUti1_Info2.TabIndex = 64;
            this.lblUti1_Info2.Text = "_Database di dimensioni:";
            // 
            // btnExport_DB
            // 
            this.btnExport_DB.BackColor = System.Drawing.Color.Transparent;
            this.btnExport_DB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExport_DB.BackgroundImage")));
            this.btnExport_DB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnExport_DB.FlatAppearance.BorderSize = 0;
            this.btnExport_DB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExport_DB.Location = new System.Drawing.Point(9, 225);
            this.btnExport_DB.Name = "btnExport_DB";
            this.btnExport_DB.Size = new System.Drawing.Size(140, 140);
            this.btnExport_DB.TabIndex = 56;
            this.btnExport_DB.UseVisualStyleBackColor = false;
            this.btnExport_DB.Click += new System.EventHandler(this.btnImport_DB_Click);
            // 
            // lblExportdb2
            // 
            this.lblExportdb2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExportdb2.Location = new System.Drawing.Point(169, 260);
            this.lblExportdb2.Name = "lblExportdb2";
            this.lblExportdb2.Size = new System.Drawing.Size(525, 105);
            this.lblExportdb2.TabIndex = 63;
            this.lblExportdb2.Text = "_Consente di esportare il file del database MS Access a scopo di backup e/o trasferimento-clonazione su altro computer di tutte i dati presenti in questa installazione.";
            // 
            // tcLocale_Cloud
            // 
            this.tcLocale_Cloud.Controls.Add(this.tpLocale);
            this.tcLocale_Cloud.Controls.Add(this.tpCloud);
            this.tcLocale_Cloud.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcLocale_Cloud.Location = new System.Drawing.Point(0, 50);
            this.tcLocale_Cloud.Name = "tcLocale_Cloud";
            this.tcLocale_Cloud.SelectedIndex = 0;
            this.tcLocale_Cloud.Size = new System.Drawing.Size(784, 595);
            this.tcLocale_Cloud.TabIndex = 65;
            // 
            // tpLocale
            // 
            this.tpLocale.Controls.Add(this.lblExportdb2);
            this.tpLocale.Controls.Add(this.lblExportdb1);
            this.tpLocale.Controls.Add(this.btnExport_DB);
            this.tpLocale.Controls.Add(this.lblImportdb2);
            this.tpLocale.Controls.Add(this.btnImport_DB);
            this.tpLocale.Controls.Add(this.lblUti1_Info2);
            this.tpLocale.Controls.Add(this.lblImportdb1);
            this.tpLocale.Location = new System.Drawing.Point(4, 22);
            this.tpLocale.Name = "tpLocale";
            this.tpLocale.Padding = new System.Windows.Forms.Padding(3);
            this.tpLocale.Size = new System.Drawing.Size(776, 569);
            this.tpLocale.TabIndex = 0;
            this.tpLocale.Text = "_Backup locale";
            this.tpLocale.UseVisualStyleBackColor = true;
            // 
            // tpCloud
            // 
            this.tpCloud.Controls.Add(this.lblQuotaUsed);
            this.tpCloud.Controls.Add(this.lblQuotaAssigned);
            this.tpCloud.Controls.Add(this.lblUtil3_2);
            this.tpCloud.Controls.Add(this.GrpBackUpDisponibili);
            this.tpCloud.Controls.Add(this.btn_Stop);
            this.tpCloud.Controls.Add(this.lblProgressUpload);
            this.tpCloud.Controls.Add(this.pb2);
            this.tpCloud.Controls.Add(this.lblUtil3);
            this.tpCloud.Controls.Add(this.lblUtil3_1);
            this.tpCloud.Controls.Add(this.btnExport_DB_Cloud);
            this.tpCloud.Location = new System.Drawing.Point(4, 22);
            this.tpCloud.Name = "tpCloud";
            this.tpCloud.Padding = new System.Windows.Forms.Padding(3);
            this.tpCloud.Size = new System.Drawing.Size(776, 569);
            this.tpCloud.TabIndex = 1;
            this.tpCloud.Text = "_Backup su Cloud";
            this.tpCloud.UseVisualStyleBackColor = true;
            // 
            // lblUtil3_2
            // 
            this.lblUtil3_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUtil3_2.Location = new System.Drawing.Point(179, 138);
            this.lblUtil3_2.Name = "lblUtil3_2";
            this.lblUtil3_2.Size = new System.Drawing.Size(525, 50);
            this.lblUtil3_2.TabIndex = 89;
            this.lblUtil3_2.Text = "_Prima di operare backup/restore via cloud è opportuno disporre di un backup locale di sicurezza da poter ripristinare in caso di malfunzionamento dello strumento.";
            // 
            // GrpBackUpDisponibili
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.GrpBackUpDisponibili.Appearance = appearance1;
            this.GrpBackUpDisponibili.BackColorInternal = System.Drawing.SystemColors.Control;
            this.GrpBackUpDisponibili.Controls.Add(this.btnStop_Download);
            this.GrpBackUpDisponibili.Controls.Add(this.lblProgressDownload);
            this.GrpBackUpDisponibili.Controls.Add(this.pb1);
            this.GrpBackUpDisponibili.Controls.Add(this.btnBkpDisponibili);
            this.GrpBackUpDisponibili.Controls.Add(this.ugBackup);
            this.GrpBackUpDisponibili.Location = new System.Drawing.Point(9, 279);
            this.GrpBackUpDisponibili.Name = "GrpBackUpDisponibili";
            this.GrpBackUpDisponibili.Size = new System.Drawing.Size(712, 250);
            this.GrpBackUpDisponibili.TabIndex = 86;
            this.GrpBackUpDisponibili.Text = "_Backup disponibili";
            // 
            // btnStop_Download
            // 
            this.btnStop_Download.Location = new System.Drawing.Point(565, 224);
            this.btnStop_Download.Name = "btnStop_Download";
            this.btnStop_Download.Size = new System.Drawing.Size(133, 23);
            this.btnStop_Download.TabIndex = 78;
            this.btnStop_Download.Text = "_Annulla operazione";
            this.btnStop_Download.UseVisualStyleBackColor = true;
            this.btnStop_Download.Visible = false;
            this.btnStop_Download.Click += new System.EventHandler(this.btnStop_Download_Click);
            // 
            // lblProgressDownload
            // 
            this.lblProgressDownload.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgressDownload.Location = new System.Drawing.Point(300, 187);
            this.lblProgressDownload.Name = "lblProgressDownload";
            this.lblProgressDownload.Size = new System.Drawing.Size(398, 15);
            this.lblProgressDownload.TabIndex = 77;
            this.lblProgressDownload.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblProgressDownload.Visible = false;
            // 
            // pb1
            // 
            this.pb1.Location = new System.Drawing.Point(300, 205);
            this.pb1.Name = "pb1";
            this.pb1.Size = new System.Drawing.Size(398, 11);
            this.pb1.TabIndex = 76;
            this.pb1.Visible = false;
            // 
            // btnBkpDisponibili
            // 
            this.btnBkpDisponibili.Location = new System.Drawing.Point(565, 19);
            this.btnBkpDisponibili.Name = "btnBkpDisponibili";
            this.btnBkpDisponibili.Size = new System.Drawing.Size(133, 47);
            this.btnBkpDisponibili.TabIndex = 9;
            this.btnBkpDisponibili.Text = "_Leggi Backup disponibili ";
            this.btnBkpDisponibili.UseVisualStyleBackColor = true;
            this.btnBkpDisponibili.Click += new System.EventHandler(this.btnBkpDisponibili_Click);
            // 
            // ugBackup
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugBackup.DisplayLayout.Appearance = appearance2;
            this.ugBackup.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugBackup.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.ugBackup.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugBackup.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.ugBackup.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugBackup.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.ugBackup.DisplayLayout.MaxColScrollRegions = 1;
            this.ugBackup.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugBackup.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugBackup.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.ugBackup.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugBackup.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.ugBackup.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugBackup.DisplayLayout.Override.CellAppearance = appearance9;
            this.ugBackup.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugBackup.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.ugBackup.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.ugBackup.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ugBackup.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.ugBackup.DisplayLayout.Override.RowAppearance = appearance12;
            this.ugBackup.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugBackup.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ugBackup.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugBackup.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugBackup.Location = new System.Drawing.Point(6, 19);
            this.ugBackup.Name = "ugBackup";
            this.ugBackup.Size = new System.Drawing.Size(538, 165);
            this.ugBackup.TabIndex = 1;
            this.ugBackup.Text = "ultraGrid1";
            this.ugBackup.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugBackup_ClickCellButton);
            // 
            // btn_Stop
            // 
            this.btn_Stop.Location = new System.Drawing.Point(572, 235);
            this.btn_Stop.Name = "btn_Stop";
            this.btn_Stop.Size = new System.Drawing.Size(135, 23);
            this.btn_Stop.TabIndex = 85;
            this.btn_Stop.Text = "_Annulla operazione";
            this.btn_Stop.UseVisualStyleBackColor = true;
            this.btn_Stop.Visible = false;
            this.btn_Stop.Click += new System.EventHandler(this.btn_Stop_Click);
            // 
            // lblProgressUpload
            // 
            this.lblProgressUpload.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgressUpload.Location = new System.Drawing.Point(309, 198);
            this.lblProgressUpload.Name = "lblProgressUpload";
            this.lblProgressUpload.Size = new System.Drawing.Size(398, 15);
            this.lblProgressUpload.TabIndex = 84;
            this.lblProgressUpload.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblProgressUpload.Visible = false;
            // 
            // pb2
            // 
            this.pb2.Location = new System.Drawing.Point(309, 218);
            this.pb2.Name = "pb2";
            this.pb2.Size = new System.Drawing.Size(398, 11);
            this.pb2.TabIndex = 83;
            this.pb2.Visible = false;
            // 
            // lblUtil3
            // 
            this.lblUtil3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUtil3.Location = new System.Drawing.Point(182, 65);
            this.lblUtil3.Name = "lblUtil3";
            this.lblUtil3.Size = new System.Drawing.Size(525, 23);
            this.lblUtil3.TabIndex = 82;
            this.lblUtil3.Text = "_Esporta il file di Database su Cloud";
            // 
            // lblUtil3_1
            // 
            this.lblUtil3_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUtil3_1.Location = new System.Drawing.Point(182, 88);
            this.lblUtil3_1.Name = "lblUtil3_1";
            this.lblUtil3_1.Size = new System.Drawing.Size(525, 50);
            this.lblUtil3_1.TabIndex = 81;
            this.lblUtil3_1.Text = "_Consente di esportare il file del database sul Cloud a scopo di backup e/o trasferimento-clonazione su altro computer di tutte i dati presenti in questa installazione.";
            // 
            // btnExport_DB_Cloud
            // 
            this.btnExport_DB_Cloud.BackColor = System.Drawing.Color.Transparent;
            this.btnExport_DB_Cloud.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExport_DB_Cloud.BackgroundImage")));
            this.btnExport_DB_Cloud.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnExport_DB_Cloud.FlatAppearance.BorderSize = 0;
            this.btnExport_DB_Cloud.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExport_DB_Cloud.Location = new System.Drawing.Point(9, 62);
            this.btnExport_DB_Cloud.Name = "btnExport_DB_Cloud";
            this.btnExport_DB_Cloud.Size = new System.Drawing.Size(140, 140);
            this.btnExport_DB_Cloud.TabIndex = 80;
            this.btnExport_DB_Cloud.UseVisualStyleBackColor = false;
            this.btnExport_DB_Cloud.Click += new System.EventHandler(this.btnExport_DB_Cloud_Click);
            // 
            // lblQuotaUsed
            // 
            this.lblQuotaUsed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuotaUsed.Location = new System.Drawing.Point(11, 239);
            this.lblQuotaUsed.Name = "lblQuotaUsed";
            this.lblQuotaUsed.Size = new System.Drawing.Size(292, 15);
            this.lblQuotaUsed.TabIndex = 91;
            this.lblQuotaUsed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblQuotaAssigned
            // 
            this.lblQuotaAssigned.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuotaAssigned.Location = new System.Drawing.Point(11, 218);
            this.lblQuotaAssigned.Name = "lblQuotaAssigned";
            this.lblQuotaAssigned.Size = new System.Drawing.Size(292, 15);
            this.lblQuotaAssigned.TabIndex = 90;
            this.lblQuotaAssigned.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmDBUtility
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(784, 645);
            this.Controls.Add(this.tcLocale_Cloud);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDBUtility";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "_Utilita Database";
            this.Load += new System.EventHandler(this.frmDBUtility_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tcLocale_Cloud.ResumeLayout(false);
            this.tpLocale.ResumeLayout(false);
            this.tpCloud.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GrpBackUpDisponibili)).EndInit();
            this.GrpBackUpDisponibili.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugBackup)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
