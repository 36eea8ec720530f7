namespace Centrale6
{
    partial class Living_Macro
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Macro));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlMacro38 = new System.Windows.Forms.Panel();
            this.btn_Icona38 = new System.Windows.Forms.Button();
            this.lblMacro38 = new System.Windows.Forms.Label();
            this.pnlMacro37 = new System.Windows.Forms.Panel();
            this.btn_Icona37 = new System.Windows.Forms.Button();
            this.lblMacro37 = new System.Windows.Forms.Label();
            this.pnlMacro36 = new System.Windows.Forms.Panel();
            this.btn_Icona36 = new System.Windows.Forms.Button();
            this.lblMacro36 = new System.Windows.Forms.Label();
            this.pnlMacro35 = new System.Windows.Forms.Panel();
            this.btn_Icona35 = new System.Windows.Forms.Button();
            this.lblMacro35 = new System.Windows.Forms.Label();
            this.pnlMacro34 = new System.Windows.Forms.Panel();
            this.btn_Icona34 = new System.Windows.Forms.Button();
            this.lblMacro34 = new System.Windows.Forms.Label();
            this.pnlMacro33 = new System.Windows.Forms.Panel();
            this.btn_Icona33 = new System.Windows.Forms.Button();
            this.lblMacro33 = new System.Windows.Forms.Label();
            this.pnlMacro32 = new System.Windows.Forms.Panel();
            this.btn_Icona32 = new System.Windows.Forms.Button();
            this.lblMacro32 = new System.Windows.Forms.Label();
            this.pnlMacro31 = new System.Windows.Forms.Panel();
            this.btn_Icona31 = new System.Windows.Forms.Button();
            this.lblMacro31 = new System.Windows.Forms.Label();
            this.pnlMacro30 = new System.Windows.Forms.Panel();
            this.btn_Icona30 = new System.Windows.Forms.Button();
            this.lblMacro30 = new System.Windows.Forms.Label();
            this.pnlMacro29 = new System.Windows.Forms.Panel();
            this.btn_Icona29 = new System.Windows.Forms.Button();
            this.lblMacro29 = new System.Windows.Forms.Label();
            this.pnlMacro28 = new System.Windows.Forms.Panel();
            this.btn_Icona28 = new System.Windows.Forms.Button();
            this.lblMacro28 = new System.Windows.Forms.Label();
            this.pnlMacro27 = new System.Windows.Forms.Panel();
            this.btn_Icona27 = new System.Windows.Forms.Button();
            this.lblMacro27 = new System.Windows.Forms.Label();
            this.pnlMacro26 = new System.Windows.Forms.Panel();
            this.btn_Icona26 = new System.Windows.Forms.Button();
            this.lblMacro26 = new System.Windows.Forms.Label();
            this.pnlMacro25 = new System.Windows.Forms.Panel();
            this.btn_Icona25 = new System.Windows.Forms.Button();
            this.lblMacro25 = new System.Windows.Forms.Label();
            this.pnlMacro24 = new System.Windows.Forms.Panel();
            this.btn_Icona24 = new System.Windows.Forms.Button();
            this.lblMacro24 = new System.Windows.Forms.Label();
            this.pnlMacro23 = new System.Windows.Forms.Panel();
            this.btn_Icona23 = new System.Windows.Forms.Button();
            this.lblMacro23 = new System.Windows.Forms.Label();
            this.pnlMacro22 = new System.Windows.Forms.Panel();
            this.btn_Icona22 = new System.Windows.Forms.Button();
            this.lblMacro22 = new System.Windows.Forms.Label();
            this.pnlMacro21 = new System.Windows.Forms.Panel();
            this.btn_Icona21 = new System.Windows.Forms.Button();
            this.lblMacro21 = new System.Windows.Forms.Label();
            this.pnlMacro20 = new System.Windows.Forms.Panel();
            this.btn_Icona20 = new System.Windows.Forms.Button();
            this.lblMacro20 = new System.Windows.Forms.Label();
            this.pnlMacro19 = new System.Windows.Forms.Panel();
            this.btn_Icona19 = new System.Windows.Forms.Button();
            this.lblMacro19 = new System.Windows.Forms.Label();
            this.pnlMacro18 = new System.Windows.Forms.Panel();
            this.btn_Icona18 = new System.Windows.Forms.Button();
            this.lblMacro18 = new System.Windows.Forms.Label();
            this.pnlMacro17 = new System.Windows.Forms.Panel();
            this.btn_Icona17 = new System.Windows.Forms.Button();
            this.lblMacro17 = new System.Windows.Forms.Label();
            this.pnlMacro16 = new System.Windows.Forms.Panel();
            this.btn_Icona16 = new System.Windows.Forms.Button();
            this.lblMacro16 = new System.Windows.Forms.Label();
            this.pnlMacro15 = new System.Windows.Forms.Panel();
            this.btn_Icona15 = new System.Windows.Forms.Button();
            this.lblMacro15 = new System.Windows.Forms.Label();
            this.pnlMacro14 = new System.Windows.Forms.Panel();
            this.btn_Icona14 = new System.Windows.Forms.Button();
            this.lblMacro14 = new System.Windows.Forms.Label();
            this.pnlMacro13 = new System.Windows.Forms.Panel();
            this.btn_Icona13 = new System.Windows.Forms.Button();
            this.lblMacro13 = new System.Windows.Forms.Label();
            this.pnlMacro12 = new System.Windows.Forms.Panel();
            this.btn_Icona12 = new System.Windows.Forms.Button();
            this.lblMacro12 = new System.Windows.Forms.Label();
            this.pnlMacro11 = new System.Windows.Forms.Panel();
            this.btn_Icona11 = new System.Windows.Forms.Button();
            this.lblMacro11 = new System.Windows.Forms.Label();
            this.pnlMacro10 = new System.Windows.Forms.Panel();
            this.btn_Icona10 = new System.Windows.Forms.Button();
            this.lblMacro10 = new System.Windows.Forms.Label();
            this.pnlMacro9 = new System.Windows.Forms.Panel();
            this.btn_Icona9 = new System.Windows.Forms.Button();
            this.lblMacro9 = new System.Windows.Forms.Label();
            this.pnlMacro8 = new System.Windows.Forms.Panel();
            this.btn_Icona8 = new System.Windows.Forms.Button();
            this.lblMacro8 = new System.Windows.Forms.Label();
            this.pnlMacro7 = new System.Windows.Forms.Panel();
            this.btn_Icona7 = new System.Windows.Forms.Button();
            this.lblMacro7 = new System.Windows.Forms.Label();
            this.pnlMacro6 = new System.Windows.Forms.Panel();
            this.btn_Icona6 = new System.Windows.Forms.Button();
            this.lblMacro6 = new System.Windows.Forms.Label();
            this.pnlMacro5 = new System.Windows.Forms.Panel();
            this.btn_Icona5 = new System.Windows.Forms.Button();
            this.lblMacro5 = new System.Windows.Forms.Label();
            this.pnlMacro4 = new System.Windows.Forms.Panel();
            this.btn_Icona4 = new System.Windows.Forms.Button();
            this.lblMacro4 = new System.Windows.Forms.Label();
            this.pnlMacro3 = new System.Windows.Forms.Panel();
            this.btn_Icona3 = new System.Windows.Forms.Button();
            this.lblMacro3 = new System.Windows.Forms.Label();
            this.pnlMacro2 = new System.Windows.Forms.Panel();
            this.btn_Icona2 = new System.Windows.Forms.Button();
            this.lblMacro2 = new System.Windows.Forms.Label();
            this.pnlMacro1 = new System.Windows.Forms.Panel();
            this.btn_Icona1 = new System.Windows.Forms.Button();
            this.lblMacro1 = new System.Windows.Forms.Label();
            this.pbPaste = new System.Windows.Forms.PictureBox();
            this.pbCopy = new System.Windows.Forms.PictureBox();
            this.pc_check = new System.Windows.Forms.PictureBox();
            this.pb_uncheck = new System.Windows.Forms.PictureBox();
            this.ulvICONE = new Infragistics.Win.UltraWinListView.UltraListView();
            this.tcRiepGenerico = new System.Windows.Forms.TabControl();
            this.tpRiepilogo = new System.Windows.Forms.TabPage();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.panel1.SuspendLayout();
            this.pnlMacro38.SuspendLayout();
            this.pnlMacro37.SuspendLayout();
            this.pnlMacro36.SuspendLayout();
            this.pnlMacro35.SuspendLayout();
            this.pnlMacro34.SuspendLayout();
            this.pnlMacro33.SuspendLayout();
            this.pnlMacro32.SuspendLayout();
            this.pnlMacro31.SuspendLayout();
            this.pnlMacro30.SuspendLayout();
            this.pnlMacro29.SuspendLayout();
            this.pnlMacro28.SuspendLayout();
            this.pnlMacro27.SuspendLayout();
            this.pnlMacro26.SuspendLayout();
            this.pnlMacro25.SuspendLayout();
            this.pnlMacro24.SuspendLayout();
            this.pnlMacro23.SuspendLayout();
            this.pnlMacro22.SuspendLayout();
            this.pnlMacro21.SuspendLayout();
            this.pnlMacro20.SuspendLayout();
            this.pnlMacro19.SuspendLayout();
            this.pnlMacro18.SuspendLayout();
            this.pnlMacro17.SuspendLayout();
            this.pnlMacro16.SuspendLayout();
            this.pnlMacro15.SuspendLayout();
            this.pnlMacro14.SuspendLayout();
            this.pnlMacro13.SuspendLayout();
            this.pnlMacro12.SuspendLayout();
            this.pnlMacro11.SuspendLayout();
            this.pnlMacro10.SuspendLayout();
            this.pnlMacro9.SuspendLayout();
            this.pnlMacro8.SuspendLayout();
            this.pnlMacro7.SuspendLayout();
            this.pnlMacro6.SuspendLayout();
            this.pnlMacro5.SuspendLayout();
            this.pnlMacro4.SuspendLayout();
            this.pnlMacro3.SuspendLayout();
            this.pnlMacro2.SuspendLayout();
            this.pnlMacro1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPaste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_check)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_uncheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulvICONE)).BeginInit();
            this.tcRiepGenerico.SuspendLayout();
            this.tpRiepilogo.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.pnlMacro38);
            this.panel1.Controls.Add(this.pnlMacro37);
            this.panel1.Controls.Add(this.pnlMacro36);
            this.panel1.Controls.Add(this.pnlMacro35);
            this.panel1.Controls.Add(this.pnlMacro34);
            this.panel1.Controls.Add(this.pnlMacro33);
            this.panel1.Controls.Add(this.pnlMacro32);
            this.panel1.Controls.Add(this.pnlMacro31);
            this.panel1.Controls.Add(this.pnlMacro30);
            this.panel1.Controls.Add(this.pnlMacro29);
            this.panel1.Controls.Add(this.pnlMacro28);
            this.panel1.Controls.Add(this.pnlMacro27);
            this.panel1.Controls.Add(this.pnlMacro26);
            this.panel1.Controls.Add(this.pnlMacro25);
            this.panel1.Controls.Add(this.pnlMacro24);
            this.panel1.Controls.Add(this.pnlMacro23);
            this.panel1.Controls.Add(this.pnlMacro22);
            this.panel1.Controls.Add(this.pnlMacro21);
            this.panel1.Controls.Add(this.pnlMacro20);
            this.panel1.Controls.Add(this.pnlMacro19);
            this.panel1.Controls.Add(this.pnlMacro18);
            this.panel1.Controls.Add(this.pnlMacro17);
            this.panel1.Controls.Add(this.pnlMacro16);
            this.panel1.Controls.Add(this.pnlMacro15);
            this.panel1.Controls.Add(this.pnlMacro14);
            this.panel1.Controls.Add(this.pnlMacro13);
            this.panel1.Controls.Add(this.pnlMacro12);
            this.panel1.Controls.Add(this.pnlMacro11);
            this.panel1.Controls.Add(this.pnlMacro10);
            this.panel1.Controls.Add(this.pnlMacro9);
            this.panel1.Controls.Add(this.pnlMacro8);
            this.panel1.Controls.Add(this.pnlMacro7);
            this.panel1.Controls.Add(this.pnlMacro6);
            this.panel1.Controls.Add(this.pnlMacro5);
            this.panel1.Controls.Add(this.pnlMacro4);
            this.panel1.Controls.Add(this.pnlMacro3);
            this.panel1.Controls.Add(this.pnlMacro2);
            this.panel1.Controls.Add(this.pnlMacro1);
            this.panel1.Controls.Add(this.pbPaste);
            this.panel1.Controls.Add(this.pbCopy);
            this.panel1.Controls.Add(this.pc_check);
            this.panel1.Controls.Add(this.pb_uncheck);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(878, 691);
            this.panel1.TabIndex = 58;
            this.panel1.Click += new System.EventHandler(this.panel1_Click);
            // 
            // pnlMacro38
            // 
            this.pnlMacro38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMacro38.Controls.Add(this.btn_Icona38);
            this.pnlMacro38.Controls.Add(this.lblMacro38);
            this.pnlMacro38.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlMacro38.Location = new System.Drawing.Point(148, 699);
            this.pnlMacro38.Name = "pnlMacro38";
            this.pnlMacro38.Size = new System.Drawing.Size(135, 109);
            this.pnlMacro38.TabIndex = 158;
            this.pnlMacro38.Click += new System.EventHandler(this.panel1_Click);
            // 
            // btn_Icona38
            // 
            this.btn_Icona38.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona38.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona38.FlatAppearance.BorderSize = 0;
            this.btn_Icona38.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona38.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona38.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona38.Location = new System.Drawing.Point(23, 7);
            this.btn_Icona38.Name = "btn_Icona38";
            this.btn_Icona38.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona38.TabIndex = 86;
            this.btn_Icona38.Tag = "37";
            this.btn_Icona38.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona38.UseVisualStyleBackColor = false;
            this.btn_Icona38.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // lblMacro38
            // 
            this.lblMacro38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMacro38.Location = new System.Drawing.Point(1, 79);
            this.lblMacro38.Name = "lblMacro38";
            this.lblMacro38.Size = new System.Drawing.Size(127, 29);
            this.lblMacro38.TabIndex = 85;
            this.lblMacro38.Text = "_Descrizione macro";
            this.lblMacro38.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMacro38.Click += new System.EventHandler(this.panel1_Click);
            // 
            // pnlMacro37
            // 
            this.pnlMacro37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMacro37.Controls.Add(this.btn_Icona37);
            this.pnlMacro37.Controls.Add(this.lblMacro37);
            this.pnlMacro37.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlMacro37.Location = new System.Drawing.Point(5, 699);
            this.pnlMacro37.Name = "pnlMacro37";
            this.pnlMacro37.Size = new System.Drawing.Size(135, 109);
            this.pnlMacro37.TabIndex = 155;
            this.pnlMacro37.Click += new System.EventHandler(this.panel1_Click);
            // 
            // btn_Icona37
            // 
            this.btn_Icona37.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona37.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona37.FlatAppearance.BorderSize = 0;
            this.btn_Icona37.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona37.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona37.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona37.Location = new System.Drawing.Point(23, 7);
            this.btn_Icona37.Name = "btn_Icona37";
            this.btn_Icona37.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona37.TabIndex = 86;
            this.btn_Icona37.Tag = "36";
            this.btn_Icona37.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona37.UseVisualStyleBackColor = false;
            this.btn_Icona37.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // lblMacro37
            // 
            this.lblMacro37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMacro37.Location = new System.Drawing.Point(1, 79);
            this.lblMacro37.Name = "lblMacro37";
            this.lblMacro37.Size = new System.Drawing.Size(127, 29);
            this.lblMacro37.TabIndex = 85;
            this.lblMacro37.Text = "_Descrizione macro";
            this.lblMacro37.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMacro37.Click += new System.EventHandler(this.panel1_Click);
            // 
            // pnlMacro36
            // 
            this.pnlMacro36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMacro36.Controls.Add(this.btn_Icona36);
            this.pnlMacro36.Controls.Add(this.lblMacro36);
            this.pnlMacro36.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlMacro36.Location = new System.Drawing.Point(719, 583);
            this.pnlMacro36.Name = "pnlMacro36";
            this.pnlMacro36.Size = new System.Drawing.Size(135, 109);
            this.pnlMacro36.TabIndex = 160;
            this.pnlMacro36.Click += new System.EventHandler(this.panel1_Click);
            // 
            // btn_Icona36
            // 
            this.btn_Icona36.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona36.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona36.FlatAppearance.BorderSize = 0;
            this.btn_Icona36.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona36.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona36.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona36.Location = new System.Drawing.Point(23, 7);
            this.btn_Icona36.Name = "btn_Icona36";
            this.btn_Icona36.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona36.TabIndex = 86;
            this.btn_Icona36.Tag = "35";
            this.btn_Icona36.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona36.UseVisualStyleBackColor = false;
            this.btn_Icona36.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // lblMacro36
            // 
            this.lblMacro36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMacro36.Location = new System.Drawing.Point(1, 79);
            this.lblMacro36.Name = "lblMacro36";
            this.lblMacro36.Size = new System.Drawing.Size(127, 29);
            this.lblMacro36.TabIndex = 85;
            this.lblMacro36.Text = "_Descrizione macro";
            this.lblMacro36.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMacro36.Click += new System.EventHandler(this.panel1_Click);
            // 
            // pnlMacro35
            // 
            this.pnlMacro35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMacro35.Controls.Add(this.btn_Icona35);
            this.pnlMacro35.Controls.Add(this.lblMacro35);
            this.pnlMacro35.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlMacro35.Location = new System.Drawing.Point(577, 583);
            this.pnlMacro35.Name = "pnlMacro35";
            this.pnlMacro35.Size = new System.Drawing.Size(135, 109);
            this.pnlMacro35.TabIndex = 159;
            this.pnlMacro35.Click += new System.EventHandler(this.panel1_Click);
            // 
            // btn_Icona35
            // 
            this.btn_Icona35.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona35.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona35.FlatAppearance.BorderSize = 0;
            this.btn_Icona35.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona35.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona35.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona35.Location = new System.Drawing.Point(23, 7);
            this.btn_Icona35.Name = "btn_Icona35";
            this.btn_Icona35.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona35.TabIndex = 86;
            this.btn_Icona35.Tag = "34";
            this.btn_Icona35.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona35.UseVisualStyleBackColor = false;
            this.btn_Icona35.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // lblMacro35
            // 
            this.lblMacro35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMacro35.Location = new System.Drawing.Point(1, 79);
            this.lblMacro35.Name = "lblMacro35";
            this.lblMacro35.Size = new System.Drawing.Size(127, 29);
            this.lblMacro35.TabIndex = 85;
            this.lblMacro35.Text = "_Descrizione macro";
            this.lblMacro35.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMacro35.Click += new System.EventHandler(this.panel1_Click);
            // 
            // pnlMacro34
            // 
            this.pnlMacro34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMacro34.Controls.Add(this.btn_Icona34);
            this.pnlMacro34.Controls.Add(this.lblMacro34);
            this.pnlMacro34.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlMacro34.Location = new System.Drawing.Point(434, 583);
            this.pnlMacro34.Name = "pnlMacro34";
            this.pnlMacro34.Size = new System.Drawing.Size(135, 109);
            this.pnlMacro34.TabIndex = 157;
            this.pnlMacro34.Click += new System.EventHandler(this.panel1_Click);
            // 
            // btn_Icona34
            // 
            this.btn_Icona34.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona34.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona34.FlatAppearance.BorderSize = 0;
            this.btn_Icona34.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona34.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona34.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona34.Location = new System.Drawing.Point(23, 7);
            this.btn_Icona34.Name = "btn_Icona34";
            this.btn_Icona34.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona34.TabIndex = 86;
            this.btn_Icona34.Tag = "33";
            this.btn_Icona34.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona34.UseVisualStyleBackColor = false;
            this.btn_Icona34.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // lblMacro34
            // 
            this.lblMacro34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMacro34.Location = new System.Drawing.Point(1, 79);
            this.lblMacro34.Name = "lblMacro34";
            this.lblMacro34.Size = new System.Drawing.Size(127, 29);
            this.lblMacro34.TabIndex = 85;
            this.lblMacro34.Text = "_Descrizione macro";
            this.lblMacro34.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMacro34.Click += new System.EventHandler(this.panel1_Click);
            // 
            // pnlMacro33
            // 
            this.pnlMacro33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMacro33.Controls.Add(this.btn_Icona33);
            this.pnlMacro33.Controls.Add(this.lblMacro33);
            this.pnlMacro33.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlMacro33.Location = new System.Drawing.Point(291, 583);
            this.pnlMacro33.Name = "pnlMacro33";
            this.pnlMacro33.Size = new System.Drawing.Size(135, 109);
            this.pnlMacro33.TabIndex = 156;
            this.pnlMacro33.Click += new System.EventHandler(this.panel1_Click);
            // 
            // btn_Icona33
            // 
            this.btn_Icona33.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona33.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona33.FlatAppearance.BorderSize = 0;
            this.btn_Icona33.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona33.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona33.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona33.Location = new System.Drawing.Point(23, 7);
            this.btn_Icona33.Name = "btn_Icona33";
            this.btn_Icona33.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona33.TabIndex = 86;
            this.btn_Icona33.Tag = "32";
            this.btn_Icona33.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona33.UseVisualStyleBackColor = false;
            this.btn_Icona33.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // lblMacro33
            // 
            this.lblMacro33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMacro33.Location = new System.Drawing.Point(1, 79);
            this.lblMacro33.Name = "lblMacro33";
            this.lblMacro33.Size = new System.Drawing.Size(127, 29);
            this.lblMacro33.TabIndex = 85;
            this.lblMacro33.Text = "_Descrizione macro";
            this.lblMacro33.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMacro33.Click += new System.EventHandler(this.panel1_Click);
            // 
            // pnlMacro32
            // 
            this.pnlMacro32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMacro32.Controls.Add(this.btn_Icona32);
            this.pnlMacro32.Controls.Add(this.lblMacro32);
            this.pnlMacro32.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlMacro32.Location = new System.Drawing.Point(148, 583);
            this.pnlMacro32.Name = "pnlMacro32";
            this.pnlMacro32.Size = new System.Drawing.Size(135, 109);
            this.pnlMacro32.TabIndex = 154;
            this.pnlMacro32.Click += new System.EventHandler(this.panel1_Click);
            // 
            // btn_Icona32
            // 
            this.btn_Icona32.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona32.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona32.FlatAppearance.BorderSize = 0;
            this.btn_Icona32.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona32.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona32.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona32.Location = new System.Drawing.Point(23, 7);
            this.btn_Icona32.Name = "btn_Icona32";
            this.btn_Icona32.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona32.TabIndex = 86;
            this.btn_Icona32.Tag = "31";
            this.btn_Icona32.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona32.UseVisualStyleBackColor = false;
            this.btn_Icona32.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // lblMacro32
            // 
            this.lblMacro32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMacro32.Location = new System.Drawing.Point(1, 79);
            this.lblMacro32.Name = "lblMacro32";
            this.lblMacro32.Size = new System.Drawing.Size(127, 29);
            this.lblMacro32.TabIndex = 85;
            this.lblMacro32.Text = "_Descrizione macro";
            this.lblMacro32.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMacro32.Click += new System.EventHandler(this.panel1_Click);
            // 
            // pnlMacro31
            // 
            this.pnlMacro31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMacro31.Controls.Add(this.btn_Icona31);
            this.pnlMacro31.Controls.Add(this.lblMacro31);
            this.pnlMacro31.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlMacro31.Location = new System.Drawing.Point(5, 583);
            this.pnlMacro31.Name = "pnlMacro31";
            this.pnlMacro31.Size = new System.Drawing.Size(135, 109);
            this.pnlMacro31.TabIndex = 153;
            this.pnlMacro31.Click += new System.EventHandler(this.panel1_Click);
            // 
            // btn_Icona31
            // 
            this.btn_Icona31.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona31.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona31.FlatAppearance.BorderSize = 0;
            this.btn_Icona31.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona31.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona31.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona31.Location = new System.Drawing.Point(23, 7);
            this.btn_Icona31.Name = "btn_Icona31";
            this.btn_Icona31.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona31.TabIndex = 86;
            this.btn_Icona31.Tag = "30";
            this.btn_Icona31.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona31.UseVisualStyleBackColor = false;
            this.btn_Icona31.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // lblMacro31
            // 
            this.lblMacro31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMacro31.Location = new System.Drawing.Point(1, 79);
            this.lblMacro31.Name = "lblMacro31";
            this.lblMacro31.Size = new System.Drawing.Size(127, 29);
            this.lblMacro31.TabIndex = 85;
            this.lblMacro31.Text = "_Descrizione macro";
            this.lblMacro31.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMacro31.Click += new System.EventHandler(this.panel1_Click);
            // 
            // pnlMacro30
            // 
            this.pnlMacro30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMacro30.Controls.Add(this.btn_Icona30);
            this.pnlMacro30.Controls.Add(this.lblMacro30);
            this.pnlMacro30.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlMacro30.Location = new System.Drawing.Point(719, 467);
            this.pnlMacro30.Name = "pnlMacro30";
            this.pnlMacro30.Size = new System.Drawing.Size(135, 109);
            this.pnlMacro30.TabIndex = 152;
            this.pnlMacro30.Click += new System.EventHandler(this.panel1_Click);
            // 
            // btn_Icona30
            // 
            this.btn_Icona30.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona30.FlatAppearance.BorderSize = 0;
            this.btn_Icona30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona30.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona30.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona30.Location = new System.Drawing.Point(23, 7);
            this.btn_Icona30.Name = "btn_Icona30";
            this.btn_Icona30.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona30.TabIndex = 86;
            this.btn_Icona30.Tag = "29";
            this.btn_Icona30.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona30.UseVisualStyleBackColor = false;
            this.btn_Icona30.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // lblMacro30
            // 
            this.lblMacro30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMacro30.Location = new System.Drawing.Point(1, 79);
            this.lblMacro30.Name = "lblMacro30";
            this.lblMacro30.Size = new System.Drawing.Size(127, 29);
            this.lblMacro30.TabIndex = 85;
            this.lblMacro30.Text = "_Descrizione macro";
            this.lblMacro30.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMacro30.Click += new System.EventHandler(this.panel1_Click);
            // 
            // pnlMacro29
            // 
            this.pnlMacro29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMacro29.Controls.Add(this.btn_Icona29);
            this.pnlMacro29.Controls.Add(this.lblMacro29);
            this.pnlMacro29.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlMacro29.Location = new System.Drawing.Point(577, 467);
            this.pnlMacro29.Name = "pnlMacro29";
            this.pnlMacro29.Size = new System.Drawing.Size(135, 109);
            this.pnlMacro29.TabIndex = 151;
            this.pnlMacro29.Click += new System.EventHandler(this.panel1_Click);
            // 
            // btn_Icona29
            // 
            this.btn_Icona29.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona29.FlatAppearance.BorderSize = 0;
            this.btn_Icona29.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona29.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona29.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona29.Location = new System.Drawing.Point(23, 7);
            this.btn_Icona29.Name = "btn_Icona29";
            this.btn_Icona29.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona29.TabIndex = 86;
            this.btn_Icona29.Tag = "28";
            this.btn_Icona29.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona29.UseVisualStyleBackColor = false;
            this.btn_Icona29.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // lblMacro29
            // 
            this.lblMacro29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMacro29.Location = new System.Drawing.Point(1, 79);
            this.lblMacro29.Name = "lblMacro29";
            this.lblMacro29.Size = new System.Drawing.Size(127, 29);
            this.lblMacro29.TabIndex = 85;
            this.lblMacro29.Text = "_Descrizione macro";
            this.lblMacro29.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMacro29.Click += new System.EventHandler(this.panel1_Click);
            // 
            // pnlMacro28
            // 
            this.pnlMacro28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMacro28.Controls.Add(this.btn_Icona28);
            this.pnlMacro28.Controls.Add(this.lblMacro28);
            this.pnlMacro28.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlMacro28.Location = new System.Drawing.Point(434, 467);
            this.pnlMacro28.Name = "pnlMacro28";
            this.pnlMacro28.Size = new System.Drawing.Size(135, 109);
            this.pnlMacro28.TabIndex = 150;
            this.pnlMacro28.Click += new System.EventHandler(this.panel1_Click);
            // 
            // btn_Icona28
            // 
            this.btn_Icona28.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona28.FlatAppearance.BorderSize = 0;
            this.btn_Icona28.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona28.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona28.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona28.Location = new System.Drawing.Point(23, 7);
            this.btn_Icona28.Name = "btn_Icona28";
            this.btn_Icona28.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona28.TabIndex = 86;
            this.btn_Icona28.Tag = "27";
            this.btn_Icona28.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona28.UseVisualStyleBackColor = false;
            this.btn_Icona28.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // lblMacro28
            // 
            this.lblMacro28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMacro28.Location = new System.Drawing.Point(1, 79);
            this.lblMacro28.Name = "lblMacro28";
            this.lblMacro28.Size = new System.Drawing.Size(127, 29);
            this.lblMacro28.TabIndex = 85;
            this.lblMacro28.Text = "_Descrizione macro";
            this.lblMacro28.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMacro28.Click += new System.EventHandler(this.panel1_Click);
            // 
            // pnlMacro27
            // 
            this.pnlMacro27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMacro27.Controls.Add(this.btn_Icona27);
            this.pnlMacro27.Controls.Add(this.lblMacro27);
            this.pnlMacro27.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlMacro27.Location = new System.Drawing.Point(291, 467);
            this.pnlMacro27.Name = "pnlMacro27";
            this.pnlMacro27.Size = new System.Drawing.Size(135, 109);
            this.pnlMacro27.TabIndex = 149;
            this.pnlMacro27.Click += new System.EventHandler(this.panel1_Click);
            // 
            // btn_Icona27
            // 
            this.btn_Icona27.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona27.FlatAppearance.BorderSize = 0;
            this.btn_Icona27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona27.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona27.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona27.Location = new System.Drawing.Point(23, 7);
            this.btn_Icona27.Name = "btn_Icona27";
            this.btn_Icona27.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona27.TabIndex = 86;
            this.btn_Icona27.Tag = "26";
            this.btn_Icona27.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona27.UseVisualStyleBackColor = false;
            this.btn_Icona27.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // lblMacro27
            // 
            this.lblMacro27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMacro27.Location = new System.Drawing.Point(1, 79);
            this.lblMacro27.Name = "lblMacro27";
            this.lblMacro27.Size = new System.Drawing.Size(127, 29);
            this.lblMacro27.TabIndex = 85;
            this.lblMacro27.Text = "_Descrizione macro";
            this.lblMacro27.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMacro27.Click += new System.EventHandler(this.panel1_Click);
            // 
            // pnlMacro26
            // 
            this.pnlMacro26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMacro26.Controls.Add(this.btn_Icona26);
            this.pnlMacro26.Controls.Add(this.lblMacro26);
            this.pnlMacro26.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlMacro26.Location = new System.Drawing.Point(148, 467);
            this.pnlMacro26.Name = "pnlMacro26";
            this.pnlMacro26.Size = new System.Drawing.Size(135, 109);
            this.pnlMacro26.TabIndex = 148;
            this.pnlMacro26.Click += new System.EventHandler(this.panel1_Click);
            // 
            // btn_Icona26
            // 
            this.btn_Icona26.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona26.FlatAppearance.BorderSize = 0;
            this.btn_Icona26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona26.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona26.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona26.Location = new System.Drawing.Point(23, 7);
            this.btn_Icona26.Name = "btn_Icona26";
            this.btn_Icona26.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona26.TabIndex = 86;
            this.btn_Icona26.Tag = "25";
            this.btn_Icona26.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona26.UseVisualStyleBackColor = false;
            this.btn_Icona26.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // lblMacro26
            // 
            this.lblMacro26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMacro26.Location = new System.Drawing.Point(1, 79);
            this.lblMacro26.Name = "lblMacro26";
            this.lblMacro26.Size = new System.Drawing.Size(127, 29);
            this.lblMacro26.TabIndex = 85;
            this.lblMacro26.Text = "_Descrizione macro";
            this.lblMacro26.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMacro26.Click += new System.EventHandler(this.panel1_Click);
            // 
            // pnlMacro25
            // 
            this.pnlMacro25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMacro25.Controls.Add(this.btn_Icona25);
            this.pnlMacro25.Controls.Add(this.lblMacro25);
            this.pnlMacro25.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlMacro25.Location = new System.Drawing.Point(5, 467);
            this.pnlMacro25.Name = "pnlMacro25";
            this.pnlMacro25.Size = new System.Drawing.Size(135, 109);
            this.pnlMacro25.TabIndex = 147;
            this.pnlMacro25.Click += new System.EventHandler(this.panel1_Click);
            // 
            // btn_Icona25
            // 
            this.btn_Icona25.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona25.FlatAppearance.BorderSize = 0;
            this.btn_Icona25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona25.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona25.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona25.Location = new System.Drawing.Point(23, 7);
            this.btn_Icona25.Name = "btn_Icona25";
            this.btn_Icona25.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona25.TabIndex = 86;
            this.btn_Icona25.Tag = "24";
            this.btn_Icona25.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona25.UseVisualStyleBackColor = false;
            this.btn_Icona25.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // lblMacro25
            // 
            this.lblMacro25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMacro25.Location = new System.Drawing.Point(1, 79);
            this.lblMacro25.Name = "lblMacro25";
            this.lblMacro25.Size = new System.Drawing.Size(127, 29);
            this.lblMacro25.TabIndex = 85;
            this.lblMacro25.Text = "_Descrizione macro";
            this.lblMacro25.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMacro25.Click += new System.EventHandler(this.panel1_Click);
            // 
            // pnlMacro24
            // 
            this.pnlMacro24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMacro24.Controls.Add(this.btn_Icona24);
            this.pnlMacro24.Controls.Add(this.lblMacro24);
            this.pnlMacro24.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlMacro24.Location = new System.Drawing.Point(719, 351);
            this.pnlMacro24.Name = "pnlMacro24";
            this.pnlMacro24.Size = new System.Drawing.Size(135, 109);
            this.pnlMacro24.TabIndex = 146;
            this.pnlMacro24.Click += new System.EventHandler(this.panel1_Click);
            // 
            // btn_Icona24
            // 
            this.btn_Icona24.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona24.FlatAppearance.BorderSize = 0;
            this.btn_Icona24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona24.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona24.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona24.Location = new System.Drawing.Point(23, 7);
            this.btn_Icona24.Name = "btn_Icona24";
            this.btn_Icona24.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona24.TabIndex = 86;
            this.btn_Icona24.Tag = "23";
            this.btn_Icona24.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona24.UseVisualStyleBackColor = false;
            this.btn_Icona24.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // lblMacro24
            // 
            this.lblMacro24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMacro24.Location = new System.Drawing.Point(1, 79);
            this.lblMacro24.Name = "lblMacro24";
            this.lblMacro24.Size = new System.Drawing.Size(127, 29);
            this.lblMacro24.TabIndex = 85;
            this.lblMacro24.Text = "_Descrizione macro";
            this.lblMacro24.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMacro24.Click += new System.EventHandler(this.panel1_Click);
            // 
            // pnlMacro23
            // 
            this.pnlMacro23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMacro23.Controls.Add(this.btn_Icona23);
            this.pnlMacro23.Controls.Add(this.lblMacro23);
            this.pnlMacro23.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlMacro23.Location = new System.Drawing.Point(577, 351);
            this.pnlMacro23.Name = "pnlMacro23";
            this.pnlMacro23.Size = new System.Drawing.Size(135, 109);
            this.pnlMacro23.TabIndex = 145;
            this.pnlMacro23.Click += new System.EventHandler(this.panel1_Click);
            // 
            // btn_Icona23
            // 
            this.btn_Icona23.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona23.FlatAppearance.BorderSize = 0;
            this.btn_Icona23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona23.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona23.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona23.Location = new System.Drawing.Point(23, 7);
            this.btn_Icona23.Name = "btn_Icona23";
            this.btn_Icona23.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona23.TabIndex = 86;
            this.btn_Icona23.Tag = "22";
            this.btn_Icona23.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona23.UseVisualStyleBackColor = false;
            this.btn_Icona23.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // lblMacro23
            // 
            this.lblMacro23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMacro23.Location = new System.Drawing.Point(1, 79);
            this.lblMacro23.Name = "lblMacro23";
            this.lblMacro23.Size = new System.Drawing.Size(127, 29);
            this.lblMacro23.TabIndex = 85;
            this.lblMacro23.Text = "_Descrizione macro";
            this.lblMacro23.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMacro23.Click += new System.EventHandler(this.panel1_Click);
            // 
            // pnlMacro22
            // 
            this.pnlMacro22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMacro22.Controls.Add(this.btn_Icona22);
            this.pnlMacro22.Controls.Add(this.lblMacro22);
            this.pnlMacro22.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlMacro22.Location = new System.Drawing.Point(434, 351);
            this.pnlMacro22.Name = "pnlMacro22";
            this.pnlMacro22.Size = new System.Drawing.Size(135, 109);
            this.pnlMacro22.TabIndex = 144;
            this.pnlMacro22.Click += new System.EventHandler(this.panel1_Click);
            // 
            // btn_Icona22
            // 
            this.btn_Icona22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona22.FlatAppearance.BorderSize = 0;
            this.btn_Icona22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona22.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona22.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona22.Location = new System.Drawing.Point(23, 7);
            this.btn_Icona22.Name = "btn_Icona22";
            this.btn_Icona22.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona22.TabIndex = 86;
            this.btn_Icona22.Tag = "21";
            this.btn_Icona22.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona22.UseVisualStyleBackColor = false;
            this.btn_Icona22.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // lblMacro22
            // 
            this.lblMacro22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMacro22.Location = new System.Drawing.Point(1, 79);
            this.lblMacro22.Name = "lblMacro22";
            this.lblMacro22.Size = new System.Drawing.Size(127, 29);
            this.lblMacro22.TabIndex = 85;
            this.lblMacro22.Text = "_Descrizione macro";
            this.lblMacro22.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMacro22.Click += new System.EventHandler(this.panel1_Click);
            // 
            // pnlMacro21
            // 
            this.pnlMacro21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMacro21.Controls.Add(this.btn_Icona21);
            this.pnlMacro21.Controls.Add(this.lblMacro21);
            this.pnlMacro21.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlMacro21.Location = new System.Drawing.Point(291, 351);
            this.pnlMacro21.Name = "pnlMacro21";
            this.pnlMacro21.Size = new System.Drawing.Size(135, 109);
            this.pnlMacro21.TabIndex = 143;
            this.pnlMacro21.Click += new System.EventHandler(this.panel1_Click);
            // 
            // btn_Icona21
            // 
            this.btn_Icona21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona21.FlatAppearance.BorderSize = 0;
            this.btn_Icona21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona21.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona21.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona21.Location = new System.Drawing.Point(23, 7);
            this.btn_Icona21.Name = "btn_Icona21";
            this.btn_Icona21.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona21.TabIndex = 86;
            this.btn_Icona21.Tag = "20";
            this.btn_Icona21.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona21.UseVisualStyleBackColor = false;
            this.btn_Icona21.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // lblMacro21
            // 
            this.lblMacro21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMacro21.Location = new System.Drawing.Point(1, 79);
            this.lblMacro21.Name = "lblMacro21";
            this.lblMacro21.Size = new System.Drawing.Size(127, 29);
            this.lblMacro21.TabIndex = 85;
            this.lblMacro21.Text = "_Descrizione macro";
            this.lblMacro21.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMacro21.Click += new System.EventHandler(this.panel1_Click);
            // 
            // pnlMacro20
            // 
            this.pnlMacro20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMacro20.Controls.Add(this.btn_Icona20);
            this.pnlMacro20.Controls.Add(this.lblMacro20);
            this.pnlMacro20.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlMacro20.Location = new System.Drawing.Point(148, 351);
            this.pnlMacro20.Name = "pnlMacro20";
            this.pnlMacro20.Size = new System.Drawing.Size(135, 109);
            this.pnlMacro20.TabIndex = 142;
            this.pnlMacro20.Click += new System.EventHandler(this.panel1_Click);
            // 
            // btn_Icona20
            // 
            this.btn_Icona20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona20.FlatAppearance.BorderSize = 0;
            this.btn_Icona20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona20.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona20.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona20.Location = new System.Drawing.Point(23, 7);
            this.btn_Icona20.Name = "btn_Icona20";
            this.btn_Icona20.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona20.TabIndex = 86;
            this.btn_Icona20.Tag = "19";
            this.btn_Icona20.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona20.UseVisualStyleBackColor = false;
            this.btn_Icona20.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // lblMacro20
            // 
            this.lblMacro20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMacro20.Location = new System.Drawing.Point(1, 79);
            this.lblMacro20.Name = "lblMacro20";
            this.lblMacro20.Size = new System.Drawing.Size(127, 29);
            this.lblMacro20.TabIndex = 85;
            this.lblMacro20.Text = "_Descrizione macro";
            this.lblMacro20.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMacro20.Click += new System.EventHandler(this.panel1_Click);
            // 
            // pnlMacro19
            // 
            this.pnlMacro19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMacro19.Controls.Add(this.btn_Icona19);
            this.pnlMacro19.Controls.Add(this.lblMacro19);
            this.pnlMacro19.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlMacro19.Location = new System.Drawing.Point(5, 351);
            this.pnlMacro19.Name = "pnlMacro19";
            this.pnlMacro19.Size = new System.Drawing.Size(135, 109);
            this.pnlMacro19.TabIndex = 141;
            this.pnlMacro19.Click += new System.EventHandler(this.panel1_Click);
            // 
            // btn_Icona19
            // 
            this.btn_Icona19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona19.FlatAppearance.BorderSize = 0;
            this.btn_Icona19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona19.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona19.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona19.Location = new System.Drawing.Point(23, 7);
            this.btn_Icona19.Name = "btn_Icona19";
            this.btn_Icona19.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona19.TabIndex = 86;
            this.btn_Icona19.Tag = "18";
            this.btn_Icona19.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona19.UseVisualStyleBackColor = false;
            this.btn_Icona19.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // lblMacro19
            // 
            this.lblMacro19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMacro19.Location = new System.Drawing.Point(1, 79);
            this.lblMacro19.Name = "lblMacro19";
            this.lblMacro19.Size = new System.Drawing.Size(127, 29);
            this.lblMacro19.TabIndex = 85;
            this.lblMacro19.Text = "_Descrizione macro";
            this.lblMacro19.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMacro19.Click += new System.EventHandler(this.panel1_Click);
            // 
            // pnlMacro18
            // 
            this.pnlMacro18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMacro18.Controls.Add(this.btn_Icona18);
            this.pnlMacro18.Controls.Add(this.lblMacro18);
            this.pnlMacro18.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlMacro18.Location = new System.Drawing.Point(719, 235);
            this.pnlMacro18.Name = "pnlMacro18";
            this.pnlMacro18.Size = new System.Drawing.Size(135, 109);
            this.pnlMacro18.TabIndex = 140;
            this.pnlMacro18.Click += new System.EventHandler(this.panel1_Click);
            // 
            // btn_Icona18
            // 
            this.btn_Icona18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona18.FlatAppearance.BorderSize = 0;
            this.btn_Icona18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona18.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona18.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona18.Location = new System.Drawing.Point(23, 7);
            this.btn_Icona18.Name = "btn_Icona18";
            this.btn_Icona18.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona18.TabIndex = 86;
            this.btn_Icona18.Tag = "17";
            this.btn_Icona18.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona18.UseVisualStyleBackColor = false;
            this.btn_Icona18.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // lblMacro18
            // 
            this.lblMacro18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMacro18.Location = new System.Drawing.Point(1, 79);
            this.lblMacro18.Name = "lblMacro18";
            this.lblMacro18.Size = new System.Drawing.Size(127, 29);
            this.lblMacro18.TabIndex = 85;
            this.lblMacro18.Text = "_Descrizione macro";
            this.lblMacro18.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMacro18.Click += new System.EventHandler(this.panel1_Click);
            // 
            // pnlMacro17
            // 
            this.pnlMacro17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMacro17.Controls.Add(this.btn_Icona17);
            this.pnlMacro17.Controls.Add(this.lblMacro17);
            this.pnlMacro17.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlMacro17.Location = new System.Drawing.Point(577, 235);
            this.pnlMacro17.Name = "pnlMacro17";
            this.pnlMacro17.Size = new System.Drawing.Size(135, 109);
            this.pnlMacro17.TabIndex = 139;
            this.pnlMacro17.Click += new System.EventHandler(this.panel1_Click);
            // 
            // btn_Icona17
            // 
            this.btn_Icona17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona17.FlatAppearance.BorderSize = 0;
            this.btn_Icona17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona17.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona17.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona17.Location = new System.Drawing.Point(23, 7);
            this.btn_Icona17.Name = "btn_Icona17";
            this.btn_Icona17.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona17.TabIndex = 86;
            this.btn_Icona17.Tag = "16";
            this.btn_Icona17.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona17.UseVisualStyleBackColor = false;
            this.btn_Icona17.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // lblMacro17
            // 
            this.lblMacro17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMacro17.Location = new System.Drawing.Point(1, 79);
            this.lblMacro17.Name = "lblMacro17";
            this.lblMacro17.Size = new System.Drawing.Size(127, 29);
            this.lblMacro17.TabIndex = 85;
            this.lblMacro17.Text = "_Descrizione macro";
            this.lblMacro17.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMacro17.Click += new System.EventHandler(this.panel1_Click);
            // 
            // pnlMacro16
            // 
            this.pnlMacro16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMacro16.Controls.Add(this.btn_Icona16);
            this.pnlMacro16.Controls.Add(this.lblMacro16);
            this.pnlMacro16.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlMacro16.Location = new System.Drawing.Point(434, 235);
            this.pnlMacro16.Name = "pnlMacro16";
            this.pnlMacro16.Size = new System.Drawing.Size(135, 109);
            this.pnlMacro16.TabIndex = 138;
            this.pnlMacro16.Click += new System.EventHandler(this.panel1_Click);
            // 
            // btn_Icona16
            // 
            this.btn_Icona16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona16.FlatAppearance.BorderSize = 0;
            this.btn_Icona16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona16.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona16.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona16.Location = new System.Drawing.Point(23, 7);
            this.btn_Icona16.Name = "btn_Icona16";
            this.btn_Icona16.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona16.TabIndex = 86;
            this.btn_Icona16.Tag = "15";
            this.btn_Icona16.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona16.UseVisualStyleBackColor = false;
            this.btn_Icona16.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // lblMacro16
            // 
            this.lblMacro16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMacro16.Location = new System.Drawing.Point(1, 79);
            this.lblMacro16.Name = "lblMacro16";
            this.lblMacro16.Size = new System.Drawing.Size(127, 29);
            this.lblMacro16.TabIndex = 85;
            this.lblMacro16.Text = "_Descrizione macro";
            this.lblMacro16.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMacro16.Click += new System.EventHandler(this.panel1_Click);
            // 
            // pnlMacro15
            // 
            this.pnlMacro15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMacro15.Controls.Add(this.btn_Icona15);
            this.pnlMacro15.Controls.Add(this.lblMacro15);
            this.pnlMacro15.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlMacro15.Location = new System.Drawing.Point(291, 235);
            this.pnlMacro15.Name = "pnlMacro15";
            this.pnlMacro15.Size = new System.Drawing.Size(135, 109);
            this.pnlMacro15.TabIndex = 137;
            this.pnlMacro15.Click += new System.EventHandler(this.panel1_Click);
            // 
            // btn_Icona15
            // 
            this.btn_Icona15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona15.FlatAppearance.BorderSize = 0;
            this.btn_Icona15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona15.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona15.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona15.Location = new System.Drawing.Point(23, 7);
            this.btn_Icona15.Name = "btn_Icona15";
            this.btn_Icona15.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona15.TabIndex = 86;
            this.btn_Icona15.Tag = "14";
            this.btn_Icona15.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona15.UseVisualStyleBackColor = false;
            this.btn_Icona15.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // lblMacro15
            // 
            this.lblMacro15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMacro15.Location = new System.Drawing.Point(1, 79);
            this.lblMacro15.Name = "lblMacro15";
            this.lblMacro15.Size = new System.Drawing.Size(127, 29);
            this.lblMacro15.TabIndex = 85;
            this.lblMacro15.Text = "_Descrizione macro";
            this.lblMacro15.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMacro15.Click += new System.EventHandler(this.panel1_Click);
            // 
            // pnlMacro14
            // 
            this.pnlMacro14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMacro14.Controls.Add(this.btn_Icona14);
            this.pnlMacro14.Controls.Add(this.lblMacro14);
            this.pnlMacro14.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlMacro14.Location = new System.Drawing.Point(148, 235);
            this.pnlMacro14.Name = "pnlMacro14";
            this.pnlMacro14.Size = new System.Drawing.Size(135, 109);
            this.pnlMacro14.TabIndex = 136;
            this.pnlMacro14.Click += new System.EventHandler(this.panel1_Click);
            // 
            // btn_Icona14
            // 
            this.btn_Icona14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona14.FlatAppearance.BorderSize = 0;
            this.btn_Icona14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona14.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona14.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona14.Location = new System.Drawing.Point(23, 7);
            this.btn_Icona14.Name = "btn_Icona14";
            this.btn_Icona14.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona14.TabIndex = 86;
            this.btn_Icona14.Tag = "13";
            this.btn_Icona14.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona14.UseVisualStyleBackColor = false;
            this.btn_Icona14.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // lblMacro14
            // 
            this.lblMacro14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMacro14.Location = new System.Drawing.Point(1, 79);
            this.lblMacro14.Name = "lblMacro14";
            this.lblMacro14.Size = new System.Drawing.Size(127, 29);
            this.lblMacro14.TabIndex = 85;
            this.lblMacro14.Text = "_Descrizione macro";
            this.lblMacro14.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMacro14.Click += new System.EventHandler(this.panel1_Click);
            // 
            // pnlMacro13
            // 
            this.pnlMacro13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMacro13.Controls.Add(this.btn_Icona13);
            this.pnlMacro13.Controls.Add(this.lblMacro13);
            this.pnlMacro13.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlMacro13.Location = new System.Drawing.Point(5, 235);
            this.pnlMacro13.Name = "pnlMacro13";
            this.pnlMacro13.Size = new System.Drawing.Size(135, 109);
            this.pnlMacro13.TabIndex = 135;
            this.pnlMacro13.Click += new System.EventHandler(this.panel1_Click);
            // 
            // btn_Icona13
            // 
            this.btn_Icona13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona13.FlatAppearance.BorderSize = 0;
            this.btn_Icona13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona13.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona13.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona13.Location = new System.Drawing.Point(23, 7);
            this.btn_Icona13.Name = "btn_Icona13";
            this.btn_Icona13.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona13.TabIndex = 86;
            this.btn_Icona13.Tag = "12";
            this.btn_Icona13.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona13.UseVisualStyleBackColor = false;
            this.btn_Icona13.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // lblMacro13
            // 
            this.lblMacro13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMacro13.Location = new System.Drawing.Point(1, 79);
            this.lblMacro13.Name = "lblMacro13";
            this.lblMacro13.Size = new System.Drawing.Size(127, 29);
            this.lblMacro13.TabIndex = 85;
            this.lblMacro13.Text = "_Descrizione macro";
            this.lblMacro13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMacro13.Click += new System.EventHandler(this.panel1_Click);
            // 
            // pnlMacro12
            // 
            this.pnlMacro12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMacro12.Controls.Add(this.btn_Icona12);
            this.pnlMacro12.Controls.Add(this.lblMacro12);
            this.pnlMacro12.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlMacro12.Location = new System.Drawing.Point(719, 119);
            this.pnlMacro12.Name = "pnlMacro12";
            this.pnlMacro12.Size = new System.Drawing.Size(135, 109);
            this.pnlMacro12.TabIndex = 134;
            this.pnlMacro12.Click += new System.EventHandler(this.panel1_Click);
            // 
            // btn_Icona12
            // 
            this.btn_Icona12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona12.FlatAppearance.BorderSize = 0;
            this.btn_Icona12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona12.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona12.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona12.Location = new System.Drawing.Point(23, 7);
            this.btn_Icona12.Name = "btn_Icona12";
            this.btn_Icona12.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona12.TabIndex = 86;
            this.btn_Icona12.Tag = "11";
            this.btn_Icona12.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona12.UseVisualStyleBackColor = false;
            this.btn_Icona12.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // lblMacro12
            // 
            this.lblMacro12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMacro12.Location = new System.Drawing.Point(1, 79);
            this.lblMacro12.Name = "lblMacro12";
            this.lblMacro12.Size = new System.Drawing.Size(127, 29);
            this.lblMacro12.TabIndex = 85;
            this.lblMacro12.Text = "_Descrizione macro";
            this.lblMacro12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMacro12.Click += new System.EventHandler(this.panel1_Click);
            // 
            // pnlMacro11
            // 
            this.pnlMacro11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMacro11.Controls.Add(this.btn_Icona11);
            this.pnlMacro11.Controls.Add(this.lblMacro11);
            this.pnlMacro11.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlMacro11.Location = new System.Drawing.Point(577, 119);
            this.pnlMacro11.Name = "pnlMacro11";
            this.pnlMacro11.Size = new System.Drawing.Size(135, 109);
            this.pnlMacro11.TabIndex = 133;
            this.pnlMacro11.Click += new System.EventHandler(this.panel1_Click);
            // 
            // btn_Icona11
            // 
            this.btn_Icona11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona11.FlatAppearance.BorderSize = 0;
            this.btn_Icona11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona11.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona11.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona11.Location = new System.Drawing.Point(23, 7);
            this.btn_Icona11.Name = "btn_Icona11";
            this.btn_Icona11.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona11.TabIndex = 86;
            this.btn_Icona11.Tag = "10";
            this.btn_Icona11.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona11.UseVisualStyleBackColor = false;
            this.btn_Icona11.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // lblMacro11
            // 
            this.lblMacro11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMacro11.Location = new System.Drawing.Point(1, 79);
            this.lblMacro11.Name = "lblMacro11";
            this.lblMacro11.Size = new System.Drawing.Size(127, 29);
            this.lblMacro11.TabIndex = 85;
            this.lblMacro11.Text = "_Descrizione macro";
            this.lblMacro11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMacro11.Click += new System.EventHandler(this.panel1_Click);
            // 
            // pnlMacro10
            // 
            this.pnlMacro10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMacro10.Controls.Add(this.btn_Icona10);
            this.pnlMacro10.Controls.Add(this.lblMacro10);
            this.pnlMacro10.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlMacro10.Location = new System.Drawing.Point(434, 119);
            this.pnlMacro10.Name = "pnlMacro10";
            this.pnlMacro10.Size = new System.Drawing.Size(135, 109);
            this.pnlMacro10.TabIndex = 132;
            this.pnlMacro10.Click += new System.EventHandler(this.panel1_Click);
            // 
            // btn_Icona10
            // 
            this.btn_Icona10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona10.FlatAppearance.BorderSize = 0;
            this.btn_Icona10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona10.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona10.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona10.Location = new System.Drawing.Point(23, 7);
            this.btn_Icona10.Name = "btn_Icona10";
            this.btn_Icona10.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona10.TabIndex = 86;
            this.btn_Icona10.Tag = "9";
            this.btn_Icona10.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona10.UseVisualStyleBackColor = false;
            this.btn_Icona10.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // lblMacro10
            // 
            this.lblMacro10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMacro10.Location = new System.Drawing.Point(1, 79);
            this.lblMacro10.Name = "lblMacro10";
            this.lblMacro10.Size = new System.Drawing.Size(127, 29);
            this.lblMacro10.TabIndex = 85;
            this.lblMacro10.Text = "_Descrizione macro";
            this.lblMacro10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMacro10.Click += new System.EventHandler(this.panel1_Click);
            // 
            // pnlMacro9
            // 
            this.pnlMacro9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMacro9.Controls.Add(this.btn_Icona9);
            this.pnlMacro9.Controls.Add(this.lblMacro9);
            this.pnlMacro9.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlMacro9.Location = new System.Drawing.Point(291, 119);
            this.pnlMacro9.Name = "pnlMacro9";
            this.pnlMacro9.Size = new System.Drawing.Size(135, 109);
            this.pnlMacro9.TabIndex = 131;
            this.pnlMacro9.Click += new System.EventHandler(this.panel1_Click);
            // 
            // btn_Icona9
            // 
            this.btn_Icona9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona9.FlatAppearance.BorderSize = 0;
            this.btn_Icona9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona9.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona9.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona9.Location = new System.Drawing.Point(23, 7);
            this.btn_Icona9.Name = "btn_Icona9";
            this.btn_Icona9.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona9.TabIndex = 86;
            this.btn_Icona9.Tag = "8";
            this.btn_Icona9.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona9.UseVisualStyleBackColor = false;
            this.btn_Icona9.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // lblMacro9
            // 
            this.lblMacro9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMacro9.Location = new System.Drawing.Point(1, 79);
            this.lblMacro9.Name = "lblMacro9";
            this.lblMacro9.Size = new System.Drawing.Size(127, 29);
            this.lblMacro9.TabIndex = 85;
            this.lblMacro9.Text = "_Descrizione macro";
            this.lblMacro9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMacro9.Click += new System.EventHandler(this.panel1_Click);
            // 
            // pnlMacro8
            // 
            this.pnlMacro8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMacro8.Controls.Add(this.btn_Icona8);
            this.pnlMacro8.Controls.Add(this.lblMacro8);
            this.pnlMacro8.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlMacro8.Location = new System.Drawing.Point(148, 119);
            this.pnlMacro8.Name = "pnlMacro8";
            this.pnlMacro8.Size = new System.Drawing.Size(135, 109);
            this.pnlMacro8.TabIndex = 130;
            this.pnlMacro8.Click += new System.EventHandler(this.panel1_Click);
            // 
            // btn_Icona8
            // 
            this.btn_Icona8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona8.FlatAppearance.BorderSize = 0;
            this.btn_Icona8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona8.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona8.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona8.Location = new System.Drawing.Point(23, 7);
            this.btn_Icona8.Name = "btn_Icona8";
            this.btn_Icona8.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona8.TabIndex = 86;
            this.btn_Icona8.Tag = "7";
            this.btn_Icona8.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona8.UseVisualStyleBackColor = false;
            this.btn_Icona8.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // lblMacro8
            // 
            this.lblMacro8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMacro8.Location = new System.Drawing.Point(1, 79);
            this.lblMacro8.Name = "lblMacro8";
            this.lblMacro8.Size = new System.Drawing.Size(127, 29);
            this.lblMacro8.TabIndex = 85;
            this.lblMacro8.Text = "_Descrizione macro";
            this.lblMacro8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMacro8.Click += new System.EventHandler(this.panel1_Click);
            // 
            // pnlMacro7
            // 
            this.pnlMacro7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMacro7.Controls.Add(this.btn_Icona7);
            this.pnlMacro7.Controls.Add(this.lblMacro7);
            this.pnlMacro7.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlMacro7.Location = new System.Drawing.Point(5, 119);
            this.pnlMacro7.Name = "pnlMacro7";
            this.pnlMacro7.Size = new System.Drawing.Size(135, 109);
            this.pnlMacro7.TabIndex = 129;
            this.pnlMacro7.Click += new System.EventHandler(this.panel1_Click);
            // 
            // btn_Icona7
            // 
            this.btn_Icona7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona7.FlatAppearance.BorderSize = 0;
            this.btn_Icona7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona7.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona7.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona7.Location = new System.Drawing.Point(23, 7);
            this.btn_Icona7.Name = "btn_Icona7";
            this.btn_Icona7.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona7.TabIndex = 86;
            this.btn_Icona7.Tag = "6";
            this.btn_Icona7.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona7.UseVisualStyleBackColor = false;
            this.btn_Icona7.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // lblMacro7
            // 
            this.lblMacro7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMacro7.Location = new System.Drawing.Point(1, 79);
            this.lblMacro7.Name = "lblMacro7";
            this.lblMacro7.Size = new System.Drawing.Size(127, 29);
            this.lblMacro7.TabIndex = 85;
            this.lblMacro7.Text = "_Descrizione macro";
            this.lblMacro7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMacro7.Click += new System.EventHandler(this.panel1_Click);
            // 
            // pnlMacro6
            // 
            this.pnlMacro6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMacro6.Controls.Add(this.btn_Icona6);
            this.pnlMacro6.Controls.Add(this.lblMacro6);
            this.pnlMacro6.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlMacro6.Location = new System.Drawing.Point(719, 3);
            this.pnlMacro6.Name = "pnlMacro6";
            this.pnlMacro6.Size = new System.Drawing.Size(135, 109);
            this.pnlMacro6.TabIndex = 128;
            this.pnlMacro6.Click += new System.EventHandler(this.panel1_Click);
            // 
            // btn_Icona6
            // 
            this.btn_Icona6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona6.FlatAppearance.BorderSize = 0;
            this.btn_Icona6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona6.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona6.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona6.Location = new System.Drawing.Point(23, 7);
            this.btn_Icona6.Name = "btn_Icona6";
            this.btn_Icona6.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona6.TabIndex = 86;
            this.btn_Icona6.Tag = "5";
            this.btn_Icona6.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona6.UseVisualStyleBackColor = false;
            this.btn_Icona6.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // lblMacro6
            // 
            this.lblMacro6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMacro6.Location = new System.Drawing.Point(1, 79);
            this.lblMacro6.Name = "lblMacro6";
            this.lblMacro6.Size = new System.Drawing.Size(127, 29);
            this.lblMacro6.TabIndex = 85;
            this.lblMacro6.Text = "_Descrizione macro";
            this.lblMacro6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMacro6.Click += new System.EventHandler(this.panel1_Click);
            // 
            // pnlMacro5
            // 
            this.pnlMacro5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMacro5.Controls.Add(this.btn_Icona5);
            this.pnlMacro5.Controls.Add(this.lblMacro5);
            this.pnlMacro5.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlMacro5.Location = new System.Drawing.Point(577, 3);
            this.pnlMacro5.Name = "pnlMacro5";
            this.pnlMacro5.Size = new System.Drawing.Size(135, 109);
            this.pnlMacro5.TabIndex = 127;
            this.pnlMacro5.Click += new System.EventHandler(this.panel1_Click);
            // 
            // btn_Icona5
            // 
            this.btn_Icona5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona5.FlatAppearance.BorderSize = 0;
            this.btn_Icona5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona5.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona5.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona5.Location = new System.Drawing.Point(23, 7);
            this.btn_Icona5.Name = "btn_Icona5";
            this.btn_Icona5.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona5.TabIndex = 86;
            this.btn_Icona5.Tag = "4";
            this.btn_Icona5.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona5.UseVisualStyleBackColor = false;
            this.btn_Icona5.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // lblMacro5
            // 
            this.lblMacro5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMacro5.Location = new System.Drawing.Point(1, 79);
            this.lblMacro5.Name = "lblMacro5";
            this.lblMacro5.Size = new System.Drawing.Size(127, 29);
            this.lblMacro5.TabIndex = 85;
            this.lblMacro5.Text = "_Descrizione macro";
            this.lblMacro5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMacro5.Click += new System.EventHandler(this.panel1_Click);
            // 
            // pnlMacro4
            // 
            this.pnlMacro4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMacro4.Controls.Add(this.btn_Icona4);
            this.pnlMacro4.Controls.Add(this.lblMacro4);
            this.pnlMacro4.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlMacro4.Location = new System.Drawing.Point(434, 3);
            this.pnlMacro4.Name = "pnlMacro4";
            this.pnlMacro4.Size = new System.Drawing.Size(135, 109);
            this.pnlMacro4.TabIndex = 126;
            this.pnlMacro4.Click += new System.EventHandler(this.panel1_Click);
            // 
            // btn_Icona4
            // 
            this.btn_Icona4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona4.FlatAppearance.BorderSize = 0;
            this.btn_Icona4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona4.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona4.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona4.Location = new System.Drawing.Point(23, 7);
            this.btn_Icona4.Name = "btn_Icona4";
            this.btn_Icona4.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona4.TabIndex = 86;
            this.btn_Icona4.Tag = "3";
            this.btn_Icona4.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona4.UseVisualStyleBackColor = false;
            this.btn_Icona4.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // lblMacro4
            // 
            this.lblMacro4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMacro4.Location = new System.Drawing.Point(1, 79);
            this.lblMacro4.Name = "lblMacro4";
            this.lblMacro4.Size = new System.Drawing.Size(127, 29);
            this.lblMacro4.TabIndex = 84;
            this.lblMacro4.Text = "_Descrizione macro";
            this.lblMacro4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMacro4.Click += new System.EventHandler(this.panel1_Click);
            // 
            // pnlMacro3
            // 
            this.pnlMacro3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMacro3.Controls.Add(this.btn_Icona3);
            this.pnlMacro3.Controls.Add(this.lblMacro3);
            this.pnlMacro3.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlMacro3.Location = new System.Drawing.Point(291, 3);
            this.pnlMacro3.Name = "pnlMacro3";
            this.pnlMacro3.Size = new System.Drawing.Size(135, 109);
            this.pnlMacro3.TabIndex = 125;
            this.pnlMacro3.Click += new System.EventHandler(this.panel1_Click);
            // 
            // btn_Icona3
            // 
            this.btn_Icona3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona3.FlatAppearance.BorderSize = 0;
            this.btn_Icona3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona3.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona3.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona3.Location = new System.Drawing.Point(23, 7);
            this.btn_Icona3.Name = "btn_Icona3";
            this.btn_Icona3.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona3.TabIndex = 86;
            this.btn_Icona3.Tag = "2";
            this.btn_Icona3.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona3.UseVisualStyleBackColor = false;
            this.btn_Icona3.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // lblMacro3
            // 
            this.lblMacro3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMacro3.Location = new System.Drawing.Point(1, 79);
            this.lblMacro3.Name = "lblMacro3";
            this.lblMacro3.Size = new System.Drawing.Size(127, 29);
            this.lblMacro3.TabIndex = 84;
            this.lblMacro3.Text = "_Descrizione macro";
            this.lblMacro3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMacro3.Click += new System.EventHandler(this.panel1_Click);
            // 
            // pnlMacro2
            // 
            this.pnlMacro2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMacro2.Controls.Add(this.btn_Icona2);
            this.pnlMacro2.Controls.Add(this.lblMacro2);
            this.pnlMacro2.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlMacro2.Location = new System.Drawing.Point(148, 3);
            this.pnlMacro2.Name = "pnlMacro2";
            this.pnlMacro2.Size = new System.Drawing.Size(135, 109);
            this.pnlMacro2.TabIndex = 124;
            this.pnlMacro2.Click += new System.EventHandler(this.panel1_Click);
            // 
            // btn_Icona2
            // 
            this.btn_Icona2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona2.FlatAppearance.BorderSize = 0;
            this.btn_Icona2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona2.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona2.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona2.Location = new System.Drawing.Point(23, 7);
            this.btn_Icona2.Name = "btn_Icona2";
            this.btn_Icona2.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona2.TabIndex = 86;
            this.btn_Icona2.Tag = "1";
            this.btn_Icona2.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona2.UseVisualStyleBackColor = false;
            this.btn_Icona2.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // lblMacro2
            // 
            this.lblMacro2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMacro2.Location = new System.Drawing.Point(1, 79);
            this.lblMacro2.Name = "lblMacro2";
            this.lblMacro2.Size = new System.Drawing.Size(127, 29);
            this.lblMacro2.TabIndex = 84;
            this.lblMacro2.Text = "_Descrizione macro";
            this.lblMacro2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMacro2.Click += new System.EventHandler(this.panel1_Click);
            // 
            // pnlMacro1
            // 
            this.pnlMacro1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMacro1.Controls.Add(this.btn_Icona1);
            this.pnlMacro1.Controls.Add(this.lblMacro1);
            this.pnlMacro1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlMacro1.Location = new System.Drawing.Point(5, 3);
            this.pnlMacro1.Name = "pnlMacro1";
            this.pnlMacro1.Size = new System.Drawing.Size(135, 109);
            this.pnlMacro1.TabIndex = 123;
            this.pnlMacro1.Click += new System.EventHandler(this.panel1_Click);
            // 
            // btn_Icona1
            // 
            this.btn_Icona1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona1.FlatAppearance.BorderSize = 0;
            this.btn_Icona1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona1.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona1.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona1.Location = new System.Drawing.Point(23, 7);
            this.btn_Icona1.Name = "btn_Icona1";
            this.btn_Icona1.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona1.TabIndex = 85;
            this.btn_Icona1.Tag = "0";
            this.btn_Icona1.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona1.UseVisualStyleBackColor = false;
            this.btn_Icona1.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // lblMacro1
            // 
            this.lblMacro1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMacro1.Location = new System.Drawing.Point(1, 79);
            this.lblMacro1.Name = "lblMacro1";
            this.lblMacro1.Size = new System.Drawing.Size(127, 29);
            this.lblMacro1.TabIndex = 83;
            this.lblMacro1.Text = "_Descrizione macro";
            this.lblMacro1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMacro1.Click += new System.EventHandler(this.panel1_Click);
            // 
            // pbPaste
            // 
            this.pbPaste.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pbPaste.ErrorImage")));
            this.pbPaste.Image = ((System.Drawing.Image)(resources.GetObject("pbPaste.Image")));
            this.pbPaste.InitialImage = null;
            this.pbPaste.Location = new System.Drawing.Point(525, 590);
            this.pbPaste.Name = "pbPaste";
            this.pbPaste.Size = new System.Drawing.Size(16, 18);
            this.pbPaste.TabIndex = 104;
            this.pbPaste.TabStop = false;
            this.pbPaste.Visible = false;
            // 
            // pbCopy
            // 
            this.pbCopy.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pbCopy.ErrorImage")));
            this.pbCopy.Image = ((System.Drawing.Image)(resources.GetObject("pbCopy.Image")));
            this.pbCopy.InitialImage = null;
            this.pbCopy.Location = new System.Drawing.Point(547, 590);
            this.pbCopy.Name = "pbCopy";
            this.pbCopy.Size = new System.Drawing.Size(16, 18);
            this.pbCopy.TabIndex = 103;
            this.pbCopy.TabStop = false;
            this.pbCopy.Visible = false;
            // 
            // pc_check
            // 
            this.pc_check.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pc_check.ErrorImage")));
            this.pc_check.Image = ((System.Drawing.Image)(resources.GetObject("pc_check.Image")));
            this.pc_check.InitialImage = null;
            this.pc_check.Location = new System.Drawing.Point(389, 120);
            this.pc_check.Name = "pc_check";
            this.pc_check.Size = new System.Drawing.Size(16, 18);
            this.pc_check.TabIndex = 106;
            this.pc_check.TabStop = false;
            this.pc_check.Visible = false;
            // 
            // pb_uncheck
            // 
            this.pb_uncheck.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pb_uncheck.ErrorImage")));
            this.pb_uncheck.Image = ((System.Drawing.Image)(resources.GetObject("pb_uncheck.Image")));
            this.pb_uncheck.InitialImage = null;
            this.pb_uncheck.Location = new System.Drawing.Point(352, 261);
            this.pb_uncheck.Name = "pb_uncheck";
            this.pb_uncheck.Size = new System.Drawing.Size(16, 18);
            this.pb_uncheck.TabIndex = 105;
            this.pb_uncheck.TabStop = false;
            this.pb_uncheck.Visible = false;
            // 
            // ulvICONE
            // 
            this.ulvICONE.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.DimGray;
            this.ulvICONE.Appearance = appearance1;
            this.ulvICONE.Location = new System.Drawing.Point(12, 540);
            this.ulvICONE.Name = "ulvICONE";
            this.ulvICONE.Size = new System.Drawing.Size(849, 229);
            this.ulvICONE.TabIndex = 122;
            this.ulvICONE.Visible = false;
            this.ulvICONE.ItemSelectionChanged += new Infragistics.Win.UltraWinListView.ItemSelectionChangedEventHandler(this.ulvICONE_ItemSelectionChanged);
            // 
            // tcRiepGenerico
            // 
            this.tcRiepGenerico.Controls.Add(this.tpRiepilogo);
            this.tcRiepGenerico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcRiepGenerico.Location = new System.Drawing.Point(0, 50);
            this.tcRiepGenerico.Name = "tcRiepGenerico";
            this.tcRiepGenerico.SelectedIndex = 0;
            this.tcRiepGenerico.Size = new System.Drawing.Size(892, 723);
            this.tcRiepGenerico.TabIndex = 59;
            // 
            // tpRiepilogo
            // 
            this.tpRiepilogo.BackColor = System.Drawing.SystemColors.Control;
            this.tpRiepilogo.Controls.Add(this.panel1);
            this.tpRiepilogo.Location = new System.Drawing.Point(4, 22);
            this.tpRiepilogo.Name = "tpRiepilogo";
            this.tpRiepilogo.Padding = new System.Windows.Forms.Padding(3);
            this.tpRiepilogo.Size = new System.Drawing.Size(884, 697);
            this.tpRiepilogo.TabIndex = 0;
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
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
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
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 12);
            this.toolStripProgressBar1.Step = 1;
            this.toolStripProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.toolStripProgressBar1.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(892, 50);
            this.toolStrip1.TabIndex = 52;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Living_Macro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(892, 773);
            this.Controls.Add(this.ulvICONE);
            this.Controls.Add(this.tcRiepGenerico);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Living_Macro";
            this.Text = "_Macro";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_Macros_FormClosing);
            this.panel1.ResumeLayout(false);
            this.pnlMacro38.ResumeLayout(false);
            this.pnlMacro37.ResumeLayout(false);
            this.pnlMacro36.ResumeLayout(false);
            this.pnlMacro35.ResumeLayout(false);
            this.pnlMacro34.ResumeLayout(false);
            this.pnlMacro33.ResumeLayout(false);
            this.pnlMacro32.ResumeLayout(false);
            this.pnlMacro31.ResumeLayout(false);
            this.pnlMacro30.ResumeLayout(false);
            this.pnlMacro29.ResumeLayout(false);
            this.pnlMacro28.ResumeLayout(false);
            this.pnlMacro27.ResumeLayout(false);
            this.pnlMacro26.ResumeLayout(false);
            this.pnlMacro25.ResumeLayout(false);
            this.pnlMacro24.ResumeLayout(false);
            this.pnlMacro23.ResumeLayout(false);
            this.pnlMacro22.ResumeLayout(false);
            this.pnlMacro21.ResumeLayout(false);
            this.pnlMacro20.ResumeLayout(false);
            this.pnlMacro19.ResumeLayout(false);
            this.pnlMacro18.ResumeLayout(false);
            this.pnlMacro17.ResumeLayout(false);
            this.pnlMacro16.ResumeLayout(false);
            this.pnlMacro15.ResumeLayout(false);
            this.pnlMacro14.ResumeLayout(false);
            this.pnlMacro13.ResumeLayout(false);
            this.pnlMacro12.ResumeLayout(false);
            this.pnlMacro11.ResumeLayout(false);
            this.pnlMacro10.ResumeLayout(false);
            this.pnlMacro9.ResumeLayout(false);
            this.pnlMacro8.ResumeLayout(false);
            this.pnlMacro7.ResumeLayout(false);
            this.pnlMacro6.ResumeLayout(false);
            this.pnlMacro5.ResumeLayout(false);
            this.pnlMacro4.ResumeLayout(false);
            this.pnlMacro3.ResumeLayout(false);
            this.pnlMacro2.ResumeLayout(false);
            this.pnlMacro1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbPaste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_check)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_uncheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulvICONE)).EndInit();
            this.tcRiepGenerico.ResumeLayout(false);
            this.tpRiepilogo.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pbCopy;
        private System.Windows.Forms.PictureBox pbPaste;
        private System.Windows.Forms.PictureBox pc_check;
        private System.Windows.Forms.PictureBox pb_uncheck;
        protected System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.TabControl tcRiepGenerico;
        private System.Windows.Forms.TabPage tpRiepilogo;
        private Infragistics.Win.UltraWinListView.UltraListView ulvICONE;
        private System.Windows.Forms.Panel pnlMacro38;
        private System.Windows.Forms.Button btn_Icona38;
        private System.Windows.Forms.Label lblMacro38;
        private System.Windows.Forms.Panel pnlMacro37;
        private System.Windows.Forms.Button btn_Icona37;
        private System.Windows.Forms.Label lblMacro37;
        private System.Windows.Forms.Panel pnlMacro36;
        private System.Windows.Forms.Button btn_Icona36;
        private System.Windows.Forms.Label lblMacro36;
        private System.Windows.Forms.Panel pnlMacro35;
        private System.Windows.Forms.Button btn_Icona35;
        private System.Windows.Forms.Label lblMacro35;
        private System.Windows.Forms.Panel pnlMacro34;
        private System.Windows.Forms.Button btn_Icona34;
        private System.Windows.Forms.Label lblMacro34;
        private System.Windows.Forms.Panel pnlMacro33;
        private System.Windows.Forms.Button btn_Icona33;
        private System.Windows.Forms.Label lblMacro33;
        private System.Windows.Forms.Panel pnlMacro32;
        private System.Windows.Forms.Button btn_Icona32;
        private System.Windows.Forms.Label lblMacro32;
        private System.Windows.Forms.Panel pnlMacro31;
        private System.Windows.Forms.Button btn_Icona31;
        private System.Windows.Forms.Label lblMacro31;
        private System.Windows.Forms.Panel pnlMacro30;
        private System.Windows.Forms.Button btn_Icona30;
        private System.Windows.Forms.Label lblMacro30;
        private System.Windows.Forms.Panel pnlMacro29;
        private System.Windows.Forms.Button btn_Icona29;
        private System.Windows.Forms.Label lblMacro29;
        private System.Windows.Forms.Panel pnlMacro28;
        private System.Windows.Forms.Button btn_Icona28;
        private System.Windows.Forms.Label lblMacro28;
        private System.Windows.Forms.Panel pnlMacro27;
        private System.Windows.Forms.Button btn_Icona27;
        private System.Windows.Forms.Label lblMacro27;
        private System.Windows.Forms.Panel pnlMacro26;
        private System.Windows.Forms.Button btn_Icona26;
        private System.Windows.Forms.Label lblMacro26;
        private System.Windows.Forms.Panel pnlMacro25;
        private System.Windows.Forms.Button btn_Icona25;
        private System.Windows.Forms.Label lblMacro25;
        private System.Windows.Forms.Panel pnlMacro24;
        private System.Windows.Forms.Button btn_Icona24;
        private System.Windows.Forms.Label lblMacro24;
        private System.Windows.Forms.Panel pnlMacro23;
        private System.Windows.Forms.Button btn_Icona23;
        private System.Windows.Forms.Label lblMacro23;
        private System.Windows.Forms.Panel pnlMacro22;
        private System.Windows.Forms.Button btn_Icona22;
        private System.Windows.Forms.Label lblMacro22;
        private System.Windows.Forms.Panel pnlMacro21;
        private System.Windows.Forms.Button btn_Icona21;
        private System.Windows.Forms.Label lblMacro21;
        private System.Windows.Forms.Panel pnlMacro20;
        private System.Windows.Forms.Button btn_Icona20;
        private System.Windows.Forms.Label lblMacro20;
        private System.Windows.Forms.Panel pnlMacro19;
        private System.Windows.Forms.Button btn_Icona19;
        private System.Windows.Forms.Label lblMacro19;
        private System.Windows.Forms.Panel pnlMacro18;
        private System.Windows.Forms.Button btn_Icona18;
        private System.Windows.Forms.Label lblMacro18;
        private System.Windows.Forms.Panel pnlMacro17;
        private System.Windows.Forms.Button btn_Icona17;
        private System.Windows.Forms.Label lblMacro17;
        private System.Windows.Forms.Panel pnlMacro16;
        private System.Windows.Forms.Button btn_Icona16;
        private System.Windows.Forms.Label lblMacro16;
        private System.Windows.Forms.Panel pnlMacro15;
        private System.Windows.Forms.Button btn_Icona15;
        private System.Windows.Forms.Label lblMacro15;
        private System.Windows.Forms.Panel pnlMacro14;
        private System.Windows.Forms.Button btn_Icona14;
        private System.Windows.Forms.Label lblMacro14;
        private System.Windows.Forms.Panel pnlMacro13;
        private System.Windows.Forms.Button btn_Icona13;
        private System.Windows.Forms.Label lblMacro13;
        private System.Windows.Forms.Panel pnlMacro12;
        private System.Windows.Forms.Button btn_Icona12;
        private System.Windows.Forms.Label lblMacro12;
        private System.Windows.Forms.Panel pnlMacro11;
        private System.Windows.Forms.Button btn_Icona11;
        private System.Windows.Forms.Label lblMacro11;
        private System.Windows.Forms.Panel pnlMacro10;
        private System.Windows.Forms.Button btn_Icona10;
        private System.Windows.Forms.Label lblMacro10;
        private System.Windows.Forms.Panel pnlMacro9;
        private System.Windows.Forms.Button btn_Icona9;
        private System.Windows.Forms.Label lblMacro9;
        private System.Windows.Forms.Panel pnlMacro8;
        private System.Windows.Forms.Button btn_Icona8;
        private System.Windows.Forms.Label lblMacro8;
        private System.Windows.Forms.Panel pnlMacro7;
        private System.Windows.Forms.Button btn_Icona7;
        private System.Windows.Forms.Label lblMacro7;
        private System.Windows.Forms.Panel pnlMacro6;
        private System.Windows.Forms.Button btn_Icona6;
        private System.Windows.Forms.Label lblMacro6;
        private System.Windows.Forms.Panel pnlMacro5;
        private System.Windows.Forms.Button btn_Icona5;
        private System.Windows.Forms.Label lblMacro5;
        private System.Windows.Forms.Panel pnlMacro4;
        private System.Windows.Forms.Button btn_Icona4;
        private System.Windows.Forms.Label lblMacro4;
        private System.Windows.Forms.Panel pnlMacro3;
        private System.Windows.Forms.Button btn_Icona3;
        private System.Windows.Forms.Label lblMacro3;
        private System.Windows.Forms.Panel pnlMacro2;
        private System.Windows.Forms.Button btn_Icona2;
        private System.Windows.Forms.Label lblMacro2;
        private System.Windows.Forms.Panel pnlMacro1;
        private System.Windows.Forms.Button btn_Icona1;
        private System.Windows.Forms.Label lblMacro1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
    }
}
