using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale6
{
    partial class frmBrowseFTP1
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione finestre

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBrowseFTP1));
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TipoRiga");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FileDir");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nome");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Dimensione");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Data");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn56 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TipoRiga");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn57 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FileDir");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn58 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Nome");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn59 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Dimensione");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn60 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Tipo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn61 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Data");
            this.btnGO = new System.Windows.Forms.Button();
            this.lblIndirizzo = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.ugBrowse = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.udBrowse = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnAddAll = new System.Windows.Forms.Button();
            this.btnAddPage = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsLocalBrowse = new System.Windows.Forms.ToolStripButton();
            this.tsEliminaFile = new System.Windows.Forms.ToolStripButton();
            this.tsRefresh = new System.Windows.Forms.ToolStripButton();
            this.tsLivelloSuperiore = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.ugBrowse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udBrowse)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGO
            // 
            this.btnGO.FlatAppearance.BorderSize = 0;
            this.btnGO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGO.Image = ((System.Drawing.Image)(resources.GetObject("btnGO.Image")));
            this.btnGO.Location = new System.Drawing.Point(381, 54);
            this.btnGO.Name = "btnGO";
            this.btnGO.Size = new System.Drawing.Size(34, 29);
            this.btnGO.TabIndex = 12;
            this.btnGO.UseVisualStyleBackColor = true;
            this.btnGO.Visible = false;
            this.btnGO.Click += new System.EventHandler(this.btnGO_Click);
            // 
            // lblIndirizzo
            // 
            this.lblIndirizzo.AutoSize = true;
            this.lblIndirizzo.Location = new System.Drawing.Point(6, 126);
            this.lblIndirizzo.Name = "lblIndirizzo";
            this.lblIndirizzo.Size = new System.Drawing.Size(51, 13);
            this.lblIndirizzo.TabIndex = 13;
            this.lblIndirizzo.Text = "_Indirizzo";
            this.lblIndirizzo.Visible = false;
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(63, 123);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.ReadOnly = true;
            this.txtAddress.Size = new System.Drawing.Size(311, 20);
            this.txtAddress.TabIndex = 11;
            this.txtAddress.Visible = false;
            this.txtAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddress_KeyPress);
            // 
            // ugBrowse
            // 
            this.ugBrowse.DataSource = this.udBrowse;
            appearance30.BackColor = System.Drawing.Color.White;
            this.ugBrowse.DisplayLayout.Appearance = appearance30;
            ultraGridColumn17.Header.VisiblePosition = 0;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.Caption = "";
            ultraGridColumn18.Header.VisiblePosition = 1;
            ultraGridColumn18.Width = 20;
            ultraGridColumn19.Header.VisiblePosition = 2;
            ultraGridColumn19.Width = 70;
            ultraGridColumn20.Header.VisiblePosition = 3;
            ultraGridColumn20.Width = 82;
            ultraGridColumn21.Header.VisiblePosition = 4;
            ultraGridColumn21.Width = 92;
            ultraGridColumn22.Header.VisiblePosition = 5;
            ultraGridColumn22.Width = 120;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22});
            this.ugBrowse.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.ugBrowse.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugBrowse.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugBrowse.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.ugBrowse.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugBrowse.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ugBrowse.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance31.BorderColor = System.Drawing.Color.White;
            appearance31.BorderColor3DBase = System.Drawing.Color.White;
            this.ugBrowse.DisplayLayout.Override.CellAppearance = appearance31;
            this.ugBrowse.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugBrowse.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.ugBrowse.DisplayLayout.Override.ColumnSizingArea = Infragistics.Win.UltraWinGrid.ColumnSizingArea.EntireColumn;
            this.ugBrowse.DisplayLayout.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.None;
            this.ugBrowse.DisplayLayout.Override.FixedRowSortOrder = Infragistics.Win.UltraWinGrid.FixedRowSortOrder.Sorted;
            appearance32.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance32.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.ugBrowse.DisplayLayout.Override.RowAppearance = appearance32;
            this.ugBrowse.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugBrowse.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugBrowse.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugBrowse.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugBrowse.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ugBrowse.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugBrowse.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugBrowse.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ugBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugBrowse.Location = new System.Drawing.Point(6, 54);
            this.ugBrowse.Name = "ugBrowse";
            this.ugBrowse.Size = new System.Drawing.Size(409, 368);
            this.ugBrowse.TabIndex = 14;
            this.ugBrowse.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugBrowse_AfterSelectChange);
            this.ugBrowse.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugBrowse_DoubleClickRow);
            this.ugBrowse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ugBrowse_KeyPress);
            // 
            // udBrowse
            // 
            ultraDataColumn56.DataType = typeof(byte);
            ultraDataColumn57.DataType = typeof(System.Drawing.Bitmap);
            ultraDataColumn57.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn58.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn59.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
            this.udBrowse.Band.Columns.AddRange(new object[] {
            ultraDataColumn56,
            ultraDataColumn57,
            ultraDataColumn58,
            ultraDataColumn59,
            ultraDataColumn60,
            ultraDataColumn61});
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Folder.bmp");
            this.imageList1.Images.SetKeyName(1, "File.bmp");
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "All files|*.*";
            // 
            // btnAddAll
            // 
            this.btnAddAll.Location = new System.Drawing.Point(421, 144);
            this.btnAddAll.Name = "btnAddAll";
            this.btnAddAll.Size = new System.Drawing.Size(151, 39);
            this.btnAddAll.TabIndex = 24;
            this.btnAddAll.Text = "_Aggiungi a tutti gli eventi";
            this.btnAddAll.UseVisualStyleBackColor = true;
            this.btnAddAll.Click += new System.EventHandler(this.btnAddAll_Click);
            // 
            // btnAddPage
            // 
            this.btnAddPage.Location = new System.Drawing.Point(421, 99);
            this.btnAddPage.Name = "btnAddPage";
            this.btnAddPage.Size = new System.Drawing.Size(151, 39);
            this.btnAddPage.TabIndex = 23;
            this.btnAddPage.Text = "_Aggiungi a tutti gli eventi del gruppo";
            this.btnAddPage.UseVisualStyleBackColor = true;
            this.btnAddPage.Click += new System.EventHandler(this.btnAddPage_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(421, 54);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(151, 39);
            this.btnAdd.TabIndex = 22;
            this.btnAdd.Text = "_Aggiungi";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsLocalBrowse,
            this.tsEliminaFile,
            this.tsRefresh,
            this.tsLivelloSuperiore});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(580, 50);
            this.toolStrip1.TabIndex = 40;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsLocalBrowse
            // 
            this.tsLocalBrowse.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsLocalBrowse.Image = ((System.Drawing.Image)(resources.GetObject("tsLocalBrowse.Image")));
            this.tsLocalBrowse.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsLocalBrowse.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsLocalBrowse.Name = "tsLocalBrowse";
            this.tsLocalBrowse.Size = new System.Drawing.Size(34, 47);
            this.tsLocalBrowse.Text = "toolStripButton14";
            this.tsLocalBrowse.Click += new System.EventHandler(this.toolStripButton14_Click);
            // 
            // tsEliminaFile
            // 
            this.tsEliminaFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsEliminaFile.Image = ((System.Drawing.Image)(resources.GetObject("tsEliminaFile.Image")));
            this.tsEliminaFile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsEliminaFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsEliminaFile.Name = "tsEliminaFile";
            this.tsEliminaFile.Size = new System.Drawing.Size(34, 47);
            this.tsEliminaFile.Text = "toolStripButton1";
            this.tsEliminaFile.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // tsRefresh
            // 
            this.tsRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsRefresh.Image = ((System.Drawing.Image)(resources.GetObject("tsRefresh.Image")));
            this.tsRefresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsRefresh.Name = "tsRefresh";
            this.tsRefresh.Size = new System.Drawing.Size(34, 47);
            this.tsRefresh.Text = "toolStripButton2";
            this.tsRefresh.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // tsLivelloSuperiore
            // 
            this.tsLivelloSuperiore.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsLivelloSuperiore.Image = ((System.Drawing.Image)(resources.GetObject("tsLivelloSuperiore.Image")));
            this.tsLivelloSuperiore.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsLivelloSuperiore.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsLivelloSuperiore.Name = "tsLivelloSuperiore";
            this.tsLivelloSuperiore.Size = new System.Drawing.Size(34, 47);
            this.tsLivelloSuperiore.Text = "toolStripButton3";
            this.tsLivelloSuperiore.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // frmBrowseFTP1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(580, 425);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.btnAddAll);
            this.Controls.Add(this.btnAddPage);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.ugBrowse);
            this.Controls.Add(this.btnGO);
            this.Controls.Add(this.lblIndirizzo);
            this.Controls.Add(this.txtAddress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBrowseFTP1";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Browse";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBrowseFTP1_FormClosing);
            this.Load += new System.EventHandler(this.frmBrowseFTP1_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBrowseFTP1_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.ugBrowse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udBrowse)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnGO;
        private System.Windows.Forms.Label lblIndirizzo;
        private System.Windows.Forms.TextBox txtAddress;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugBrowse;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udBrowse;
        private System.Windows.Forms.Button btnAddAll;
        private System.Windows.Forms.Button btnAddPage;
        private System.Windows.Forms.Button btnAdd;
        private ToolStrip toolStrip1;
        private ToolStripButton tsLocalBrowse;
        private ToolStripButton tsEliminaFile;
        private ToolStripButton tsRefresh;
        private ToolStripButton tsLivelloSuperiore;

    }
}
