namespace Centrale5
{
    partial class frmAddressBook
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Sel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IDAddress");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nome");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Indirizzo");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Sel");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("IDAddress");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Nome");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Indirizzo");
            this.ugAddress = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.udAddress = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnAddPage = new System.Windows.Forms.Button();
            this.btnAddAll = new System.Windows.Forms.Button();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.ugAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // ugAddress
            // 
            this.ugAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ugAddress.DataSource = this.udAddress;
            appearance1.BackColor = System.Drawing.Color.White;
            this.ugAddress.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 40;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 147;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 145;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            this.ugAddress.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugAddress.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugAddress.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor3DBase = System.Drawing.Color.White;
            this.ugAddress.DisplayLayout.Override.CellAppearance = appearance2;
            appearance3.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.ugAddress.DisplayLayout.Override.RowAppearance = appearance3;
            this.ugAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugAddress.Location = new System.Drawing.Point(0, 0);
            this.ugAddress.Name = "ugAddress";
            this.ugAddress.Size = new System.Drawing.Size(388, 432);
            this.ugAddress.TabIndex = 15;
            // 
            // udAddress
            // 
            ultraDataColumn1.DataType = typeof(bool);
            ultraDataColumn1.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
            ultraDataColumn2.DataType = typeof(decimal);
            ultraDataColumn2.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn3.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
            ultraDataColumn4.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
            this.udAddress.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4});
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(394, 12);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(151, 39);
            this.btnAdd.TabIndex = 16;
            this.btnAdd.Text = "_Aggiungi";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnAddPage
            // 
            this.btnAddPage.Location = new System.Drawing.Point(394, 57);
            this.btnAddPage.Name = "btnAddPage";
            this.btnAddPage.Size = new System.Drawing.Size(151, 39);
            this.btnAddPage.TabIndex = 17;
            this.btnAddPage.Text = "_Aggiungi a tutti gli eventi del gruppo";
            this.btnAddPage.UseVisualStyleBackColor = true;
            this.btnAddPage.Click += new System.EventHandler(this.btnAddPage_Click);
            // 
            // btnAddAll
            // 
            this.btnAddAll.Location = new System.Drawing.Point(394, 102);
            this.btnAddAll.Name = "btnAddAll";
            this.btnAddAll.Size = new System.Drawing.Size(151, 39);
            this.btnAddAll.TabIndex = 18;
            this.btnAddAll.Text = "_Aggiungi a tutti gli eventi";
            this.btnAddAll.UseVisualStyleBackColor = true;
            this.btnAddAll.Click += new System.EventHandler(this.btnAddAll_Click);
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(408, 259);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(75, 23);
            this.ultraButton1.TabIndex = 19;
            this.ultraButton1.Text = "ultraButton1";
            this.ultraButton1.Visible = false;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Location = new System.Drawing.Point(408, 178);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(113, 75);
            this.ultraGroupBox1.TabIndex = 20;
            this.ultraGroupBox1.Text = "ultraGroupBox1";
            this.ultraGroupBox1.Visible = false;
            // 
            // frmAddressBook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(557, 432);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraButton1);
            this.Controls.Add(this.btnAddAll);
            this.Controls.Add(this.btnAddPage);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.ugAddress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddressBook";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Address";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAddressBook_FormClosing);
            this.Load += new System.EventHandler(this.frmAddressBook_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmAddressBook_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.ugAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.UltraWinGrid.UltraGrid ugAddress;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udAddress;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnAddPage;
        private System.Windows.Forms.Button btnAddAll;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
    }
}
