/*
 * Builds the dialog's controls: a toolbar with three image buttons and two hidden progress bars
 * above a tab control with a local page and a cloud page, each holding a customer grid styled the
 * same way. The cloud page adds quota labels, upload status labels and two hidden progress bars
 * below its grid. The export button handler reads the pages' Tag strings "0" and "1" to choose
 * local or cloud export.
 */
using System;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;
using System.IO;
using FirebirdSql.Data.FirebirdClient;
using static IxraVex.globaldef;


namespace IxraVex {
    public partial class frmEsportaSoluzioni {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEsportaSoluzioni));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ugClienti = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripProgressBar2 = new System.Windows.Forms.ToolStripProgressBar();
            this.tcLocale_Cloud = new System.Windows.Forms.TabControl();
            this.tpLocale = new System.Windows.Forms.TabPage();
            this.tpCloud = new System.Windows.Forms.TabPage();
            this.lblQuotaUsed = new System.Windows.Forms.Label();
            this.lblQuotaAssigned = new System.Windows.Forms.Label();
            this.pb1 = new System.Windows.Forms.ProgressBar();
            this.lblSolUpload = new System.Windows.Forms.Label();
            this.lblProgressUpload = new System.Windows.Forms.Label();
            this.pb2 = new System.Windows.Forms.ProgressBar();
            this.lblInfoOpUpload = new System.Windows.Forms.Label();
            this.ugClienti_Cloud = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.ugClienti)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.tcLocale_Cloud.SuspendLayout();
            this.tpLocale.SuspendLayout();
            this.tpCloud.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugClienti_Cloud)).BeginInit();
            this.SuspendLayout();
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
            this.saveFileDialog1.Filter = "File XML|*.xml";
            // 
            // ugClienti
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugClienti.DisplayLayout.Appearance = appearance1;
            this.ugClienti.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ugClienti.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.ugClienti.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance23.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugClienti.DisplayLayout.GroupByBox.BandLabelAppearance = appearance23;
            this.ugClienti.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance18.BackColor2 = System.Drawing.SystemColors.Control;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugClienti.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
            this.ugClienti.DisplayLayout.MaxColScrollRegions = 1;
            this.ugClienti.DisplayLayout.MaxRowScrollRegions = 1;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugClienti.DisplayLayout.Override.ActiveCellAppearance = appearance22;
            appearance20.BackColor = System.Drawing.SystemColors.Highlight;
            appearance20.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugClienti.DisplayLayout.Override.ActiveRowAppearance = appearance20;
            this.ugClienti.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugClienti.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            this.ugClienti.DisplayLayout.Override.CardAreaAppearance = appearance14;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            appearance13.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugClienti.DisplayLayout.Override.CellAppearance = appearance13;
            this.ugClienti.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugClienti.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.ugClienti.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.ugClienti.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ugClienti.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            this.ugClienti.DisplayLayout.Override.RowAppearance = appearance9;
            this.ugClienti.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugClienti.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ugClienti.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugClienti.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugClienti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugClienti.Location = new System.Drawing.Point(3, 3);
            this.ugClienti.Name = "ugClienti";
            this.ugClienti.Size = new System.Drawing.Size(709, 465);
            this.ugClienti.TabIndex = 0;
            this.ugClienti.Text = "ultraGrid1";
            this.ugClienti.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugClienti_CellChange);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton3,
            this.toolStripButton2,
            this.toolStripProgressBar1,
            this.toolStripProgressBar2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(723, 50);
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
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Enabled = false;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 12);
            this.toolStripProgressBar1.Step = 1;
            this.toolStripProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.toolStripProgressBar1.Visible = false;
            // 
            // toolStripProgressBar2
            // 
            this.toolStripProgressBar2.AutoSize = false;
            this.toolStripProgressBar2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStripProgressBar2.Name = "toolStripProgressBar2";
            this.toolStripProgressBar2.Size = new System.Drawing.Size(200, 12);
            this.toolStripProgressBar2.Step = 1;
            this.toolStripProgressBar2.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.toolStripProgressBar2.Visible = false;
            // 
            // tcLocale_Cloud
            // 
            this.tcLocale_Cloud.Controls.Add(this.tpLocale);
            this.tcLocale_Cloud.Controls.Add(this.tpCloud);
            this.tcLocale_Cloud.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcLocale_Cloud.Location = new System.Drawing.Point(0, 50);
            this.tcLocale_Cloud.Name = "tcLocale_Cloud";
            this.tcLocale_Cloud.SelectedIndex = 0;
            this.tcLocale_Cloud.Size = new System.Drawing.Size(723, 497);
            this.tcLocale_Cloud.TabIndex = 54;
            // 
            // tpLocale
            // 
            this.tpLocale.Controls.Add(this.ugClienti);
            this.tpLocale.Location = new System.Drawing.Point(4, 22);
            this.tpLocale.Name = "tpLocale";
            this.tpLocale.Padding = new System.Windows.Forms.Padding(3);
            this.tpLocale.Size = new System.Drawing.Size(715, 471);
            this.tpLocale.TabIndex = 0;
            this.tpLocale.Tag = "0";
            this.tpLocale.Text = "_Salvataggio locale";
            this.tpLocale.UseVisualStyleBackColor = true;
            // 
            // tpCloud
            // 
            this.tpCloud.Controls.Add(this.lblQuotaUsed);
            this.tpCloud.Controls.Add(this.lblQuotaAssigned);
            this.tpCloud.Controls.Add(this.pb1);
            this.tpCloud.Controls.Add(this.lblSolUpload);
            this.tpCloud.Controls.Add(this.lblProgressUpload);
            this.tpCloud.Controls.Add(this.pb2);
            this.tpCloud.Controls.Add(this.lblInfoOpUpload);
            this.tpCloud.Controls.Add(this.ugClienti_Cloud);
            this.tpCloud.Location = new System.Drawing.Point(4, 22);
            this.tpCloud.Name = "tpCloud";
            this.tpCloud.Padding = new System.Windows.Forms.Padding(3);
            this.tpCloud.Size = new System.Drawing.Size(715, 471);
            this.tpCloud.TabIndex = 1;
            this.tpCloud.Tag = "1";
            this.tpCloud.Text = "_Salvataggio su Cloud";
            this.tpCloud.UseVisualStyleBackColor = true;
            // 
            // lblQuotaUsed
            // 
            this.lblQuotaUsed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuotaUsed.Location = new System.Drawing.Point(-1, 388);
            this.lblQuotaUsed.Name = "lblQuotaUsed";
            this.lblQuotaUsed.Size = new System.Drawing.Size(415, 17);
            this.lblQuotaUsed.TabIndex = 87;
            this.lblQuotaUsed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblQuotaAssigned
            // 
            this.lblQuotaAssigned.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuotaAssigned.Location = new System.Drawing.Point(-1, 365);
            this.lblQuotaAssigned.Name = "lblQuotaAssigned";
            this.lblQuotaAssigned.Size = new System.Drawing.Size(415, 17);
            this.lblQuotaAssigned.TabIndex = 86;
            this.lblQuotaAssigned.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pb1
            // 
            this.pb1.Location = new System.Drawing.Point(294, 408);
            this.pb1.Name = "pb1";
            this.pb1.Size = new System.Drawing.Size(301, 11);
            this.pb1.TabIndex = 85;
            this.pb1.Visible = false;
            // 
            // lblSolUpload
            // 
            this.lblSolUpload.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSolUpload.Location = new System.Drawing.Point(-1, 406);
            this.lblSolUpload.Name = "lblSolUpload";
            this.lblSolUpload.Size = new System.Drawing.Size(290, 15);
            this.lblSolUpload.TabIndex = 84;
            this.lblSolUpload.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSolUpload.Visible = false;
            // 
            // lblProgressUpload
            // 
            this.lblProgressUpload.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgressUpload.Location = new System.Drawing.Point(-1, 440);
            this.lblProgressUpload.Name = "lblProgressUpload";
            this.lblProgressUpload.Size = new System.Drawing.Size(290, 15);
            this.lblProgressUpload.TabIndex = 83;
            this.lblProgressUpload.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblProgressUpload.Visible = false;
            // 
            // pb2
            // 
            this.pb2.Location = new System.Drawing.Point(294, 442);
            this.pb2.Name = "pb2";
            this.pb2.Size = new System.Drawing.Size(301, 11);
            this.pb2.TabIndex = 82;
            this.pb2.Visible = false;
            // 
            // lblInfoOpUpload
            // 
            this.lblInfoOpUpload.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoOpUpload.Location = new System.Drawing.Point(-1, 423);
            this.lblInfoOpUpload.Name = "lblInfoOpUpload";
            this.lblInfoOpUpload.Size = new System.Drawing.Size(591, 15);
            this.lblInfoOpUpload.TabIndex = 81;
            this.lblInfoOpUpload.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ugClienti_Cloud
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugClienti_Cloud.DisplayLayout.Appearance = appearance2;
            this.ugClienti_Cloud.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ugClienti_Cloud.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance34.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance34.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance34.BorderColor = System.Drawing.SystemColors.Window;
            this.ugClienti_Cloud.DisplayLayout.GroupByBox.Appearance = appearance34;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugClienti_Cloud.DisplayLayout.GroupByBox.BandLabelAppearance = appearance28;
            this.ugClienti_Cloud.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance29.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance29.BackColor2 = System.Drawing.SystemColors.Control;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance29.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugClienti_Cloud.DisplayLayout.GroupByBox.PromptAppearance = appearance29;
            this.ugClienti_Cloud.DisplayLayout.MaxColScrollRegions = 1;
            this.ugClienti_Cloud.DisplayLayout.MaxRowScrollRegions = 1;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugClienti_Cloud.DisplayLayout.Override.ActiveCellAppearance = appearance32;
            appearance30.BackColor = System.Drawing.SystemColors.Highlight;
            appearance30.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugClienti_Cloud.DisplayLayout.Override.ActiveRowAppearance = appearance30;
            this.ugClienti_Cloud.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugClienti_Cloud.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            this.ugClienti_Cloud.DisplayLayout.Override.CardAreaAppearance = appearance33;
            appearance31.BorderColor = System.Drawing.Color.Silver;
            appearance31.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugClienti_Cloud.DisplayLayout.Override.CellAppearance = appearance31;
            this.ugClienti_Cloud.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugClienti_Cloud.DisplayLayout.Override.CellPadding = 0;
            appearance35.BackColor = System.Drawing.SystemColors.Control;
            appearance35.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance35.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance35.BorderColor = System.Drawing.SystemColors.Window;
            this.ugClienti_Cloud.DisplayLayout.Override.GroupByRowAppearance = appearance35;
            appearance38.TextHAlignAsString = "Left";
            this.ugClienti_Cloud.DisplayLayout.Override.HeaderAppearance = appearance38;
            this.ugClienti_Cloud.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            appearance39.BorderColor = System.Drawing.Color.Silver;
            this.ugClienti_Cloud.DisplayLayout.Override.RowAppearance = appearance39;
            this.ugClienti_Cloud.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugClienti_Cloud.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
            this.ugClienti_Cloud.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugClienti_Cloud.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugClienti_Cloud.Dock = System.Windows.Forms.DockStyle.Top;
            this.ugClienti_Cloud.Location = new System.Drawing.Point(3, 3);
            this.ugClienti_Cloud.Name = "ugClienti_Cloud";
            this.ugClienti_Cloud.Size = new System.Drawing.Size(709, 359);
            this.ugClienti_Cloud.TabIndex = 1;
            this.ugClienti_Cloud.Text = "ultraGrid1";
            this.ugClienti_Cloud.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugClienti_Cloud_CellChange);
            // 
            // frmEsportaSoluzioni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 547);
            this.Controls.Add(this.tcLocale_Cloud);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEsportaSoluzioni";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "_Esporta soluzioni";
            this.Load += new System.EventHandler(this.frmEsportaSoluzioni_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ugClienti)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tcLocale_Cloud.ResumeLayout(false);
            this.tpLocale.ResumeLayout(false);
            this.tpCloud.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugClienti_Cloud)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugClienti;
        protected System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        /// <summary>
        /// Starts disabled; the CellChange handlers of both grids enable it once at least one row
        /// is ticked.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar2;
        private System.Windows.Forms.TabControl tcLocale_Cloud;
        private System.Windows.Forms.TabPage tpLocale;
        private System.Windows.Forms.TabPage tpCloud;
        public System.Windows.Forms.Label lblQuotaUsed;
        public System.Windows.Forms.Label lblQuotaAssigned;
        public System.Windows.Forms.ProgressBar pb1;
        private System.Windows.Forms.Label lblSolUpload;
        /// <summary>
        /// Public so code that receives this form, such as the cloud upload, can write progress to
        /// it.
        /// </summary>
        public System.Windows.Forms.Label lblProgressUpload;
        public System.Windows.Forms.ProgressBar pb2;
        private System.Windows.Forms.Label lblInfoOpUpload;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugClienti_Cloud;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
    }
}
