namespace Centrale6 {
    partial class Living_Terminali
    {
        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponentPart22()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Terminali));
            this.pbESP_CONN_2_3.TabIndex = 665;
            this.pbESP_CONN_2_3.TabStop = false;
            this.pbESP_CONN_2_3.Tag = "2-2";
            this.pbESP_CONN_2_3.Visible = false;
            this.pbESP_CONN_2_3.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_2_3.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_5_2
            // 
            this.pbESP_CONN_5_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_5_2.Image")));
            this.pbESP_CONN_5_2.InitialImage = null;
            this.pbESP_CONN_5_2.Location = new System.Drawing.Point(368, 68);
            this.pbESP_CONN_5_2.Name = "pbESP_CONN_5_2";
            this.pbESP_CONN_5_2.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_5_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_5_2.TabIndex = 669;
            this.pbESP_CONN_5_2.TabStop = false;
            this.pbESP_CONN_5_2.Tag = "5-1";
            this.pbESP_CONN_5_2.Visible = false;
            this.pbESP_CONN_5_2.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_5_2.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_4_1
            // 
            this.pbESP_CONN_4_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_4_1.Image")));
            this.pbESP_CONN_4_1.InitialImage = null;
            this.pbESP_CONN_4_1.Location = new System.Drawing.Point(270, 68);
            this.pbESP_CONN_4_1.Name = "pbESP_CONN_4_1";
            this.pbESP_CONN_4_1.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_4_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_4_1.TabIndex = 673;
            this.pbESP_CONN_4_1.TabStop = false;
            this.pbESP_CONN_4_1.Tag = "4-0";
            this.pbESP_CONN_4_1.Visible = false;
            this.pbESP_CONN_4_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_4_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_5_1
            // 
            this.pbESP_CONN_5_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_5_1.Image")));
            this.pbESP_CONN_5_1.InitialImage = null;
            this.pbESP_CONN_5_1.Location = new System.Drawing.Point(355, 68);
            this.pbESP_CONN_5_1.Name = "pbESP_CONN_5_1";
            this.pbESP_CONN_5_1.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_5_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_5_1.TabIndex = 668;
            this.pbESP_CONN_5_1.TabStop = false;
            this.pbESP_CONN_5_1.Tag = "5-0";
            this.pbESP_CONN_5_1.Visible = false;
            this.pbESP_CONN_5_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_5_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_2_2
            // 
            this.pbESP_CONN_2_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_2_2.Image")));
            this.pbESP_CONN_2_2.InitialImage = null;
            this.pbESP_CONN_2_2.Location = new System.Drawing.Point(112, 68);
            this.pbESP_CONN_2_2.Name = "pbESP_CONN_2_2";
            this.pbESP_CONN_2_2.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_2_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_2_2.TabIndex = 664;
            this.pbESP_CONN_2_2.TabStop = false;
            this.pbESP_CONN_2_2.Tag = "2-1";
            this.pbESP_CONN_2_2.Visible = false;
            this.pbESP_CONN_2_2.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_2_2.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_3_5
            // 
            this.pbESP_CONN_3_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_3_5.Image")));
            this.pbESP_CONN_3_5.InitialImage = null;
            this.pbESP_CONN_3_5.Location = new System.Drawing.Point(236, 68);
            this.pbESP_CONN_3_5.Name = "pbESP_CONN_3_5";
            this.pbESP_CONN_3_5.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_3_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_3_5.TabIndex = 672;
            this.pbESP_CONN_3_5.TabStop = false;
            this.pbESP_CONN_3_5.Tag = "3-4";
            this.pbESP_CONN_3_5.Visible = false;
            this.pbESP_CONN_3_5.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_3_5.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_2_1
            // 
            this.pbESP_CONN_2_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_2_1.Image")));
            this.pbESP_CONN_2_1.InitialImage = null;
            this.pbESP_CONN_2_1.Location = new System.Drawing.Point(99, 68);
            this.pbESP_CONN_2_1.Name = "pbESP_CONN_2_1";
            this.pbESP_CONN_2_1.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_2_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_2_1.TabIndex = 663;
            this.pbESP_CONN_2_1.TabStop = false;
            this.pbESP_CONN_2_1.Tag = "2-0";
            this.pbESP_CONN_2_1.Visible = false;
            this.pbESP_CONN_2_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_2_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_3_4
            // 
            this.pbESP_CONN_3_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_3_4.Image")));
            this.pbESP_CONN_3_4.InitialImage = null;
            this.pbESP_CONN_3_4.Location = new System.Drawing.Point(223, 68);
            this.pbESP_CONN_3_4.Name = "pbESP_CONN_3_4";
            this.pbESP_CONN_3_4.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_3_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_3_4.TabIndex = 671;
            this.pbESP_CONN_3_4.TabStop = false;
            this.pbESP_CONN_3_4.Tag = "3-3";
            this.pbESP_CONN_3_4.Visible = false;
            this.pbESP_CONN_3_4.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_3_4.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_1_5
            // 
            this.pbESP_CONN_1_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_1_5.Image")));
            this.pbESP_CONN_1_5.InitialImage = null;
            this.pbESP_CONN_1_5.Location = new System.Drawing.Point(67, 68);
            this.pbESP_CONN_1_5.Name = "pbESP_CONN_1_5";
            this.pbESP_CONN_1_5.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_1_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_1_5.TabIndex = 468;
            this.pbESP_CONN_1_5.TabStop = false;
            this.pbESP_CONN_1_5.Tag = "1-4";
            this.pbESP_CONN_1_5.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_1_5.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_3_3
            // 
            this.pbESP_CONN_3_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_3_3.Image")));
            this.pbESP_CONN_3_3.InitialImage = null;
            this.pbESP_CONN_3_3.Location = new System.Drawing.Point(210, 68);
            this.pbESP_CONN_3_3.Name = "pbESP_CONN_3_3";
            this.pbESP_CONN_3_3.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_3_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_3_3.TabIndex = 670;
            this.pbESP_CONN_3_3.TabStop = false;
            this.pbESP_CONN_3_3.Tag = "3-2";
            this.pbESP_CONN_3_3.Visible = false;
            this.pbESP_CONN_3_3.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_3_3.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_1_4
            // 
            this.pbESP_CONN_1_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_1_4.Image")));
            this.pbESP_CONN_1_4.InitialImage = null;
            this.pbESP_CONN_1_4.Location = new System.Drawing.Point(54, 68);
            this.pbESP_CONN_1_4.Name = "pbESP_CONN_1_4";
            this.pbESP_CONN_1_4.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_1_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_1_4.TabIndex = 467;
            this.pbESP_CONN_1_4.TabStop = false;
            this.pbESP_CONN_1_4.Tag = "1-3";
            this.pbESP_CONN_1_4.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_1_4.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_3_2
            // 
            this.pbESP_CONN_3_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_3_2.Image")));
            this.pbESP_CONN_3_2.InitialImage = null;
            this.pbESP_CONN_3_2.Location = new System.Drawing.Point(197, 68);
            this.pbESP_CONN_3_2.Name = "pbESP_CONN_3_2";
            this.pbESP_CONN_3_2.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_3_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_3_2.TabIndex = 669;
            this.pbESP_CONN_3_2.TabStop = false;
            this.pbESP_CONN_3_2.Tag = "3-1";
            this.pbESP_CONN_3_2.Visible = false;
            this.pbESP_CONN_3_2.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_3_2.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_3_1
            // 
            this.pbESP_CONN_3_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_3_1.Image")));
            this.pbESP_CONN_3_1.InitialImage = null;
            this.pbESP_CONN_3_1.Location = new System.Drawing.Point(184, 68);
            this.pbESP_CONN_3_1.Name = "pbESP_CONN_3_1";
            this.pbESP_CONN_3_1.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_3_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_3_1.TabIndex = 668;
            this.pbESP_CONN_3_1.TabStop = false;
            this.pbESP_CONN_3_1.Tag = "3-0";
            this.pbESP_CONN_3_1.Visible = false;
            this.pbESP_CONN_3_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_3_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_1_3
            // 
            this.pbESP_CONN_1_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_1_3.Image")));
            this.pbESP_CONN_1_3.InitialImage = null;
            this.pbESP_CONN_1_3.Location = new System.Drawing.Point(41, 68);
            this.pbESP_CONN_1_3.Name = "pbESP_CONN_1_3";
            this.pbESP_CONN_1_3.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_1_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_1_3.TabIndex = 466;
            this.pbESP_CONN_1_3.TabStop = false;
            this.pbESP_CONN_1_3.Tag = "1-2";
            this.pbESP_CONN_1_3.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_1_3.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_TERM_100_4
            // 
            this.pbESP_TERM_100_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_100_4.Image")));
            this.pbESP_TERM_100_4.InitialImage = null;
            this.pbESP_TERM_100_4.Location = new System.Drawing.Point(815, 1165);
            this.pbESP_TERM_100_4.Name = "pbESP_TERM_100_4";
            this.pbESP_TERM_100_4.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_100_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_100_4.TabIndex = 661;
            this.pbESP_TERM_100_4.TabStop = false;
            this.pbESP_TERM_100_4.Tag = false;
            this.pbESP_TERM_100_4.Visible = false;
            this.pbESP_TERM_100_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_CONN_1_2
            // 
            this.pbESP_CONN_1_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_1_2.Image")));
            this.pbESP_CONN_1_2.InitialImage = null;
            this.pbESP_CONN_1_2.Location = new System.Drawing.Point(28, 68);
            this.pbESP_CONN_1_2.Name = "pbESP_CONN_1_2";
            this.pbESP_CONN_1_2.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_1_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_1_2.TabIndex = 465;
            this.pbESP_CONN_1_2.TabStop = false;
            this.pbESP_CONN_1_2.Tag = "1-1";
            this.pbESP_CONN_1_2.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_1_2.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_1_1
            // 
            this.pbESP_CONN_1_1.BackColor = System.Drawing.Color.White;
            this.pbESP_CONN_1_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_1_1.Image")));
            this.pbESP_CONN_1_1.InitialImage = null;
            this.pbESP_CONN_1_1.Location = new System.Drawing.Point(15, 68);
            this.pbESP_CONN_1_1.Name = "pbESP_CONN_1_1";
            this.pbESP_CONN_1_1.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_1_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_1_1.TabIndex = 464;
            this.pbESP_CONN_1_1.TabStop = false;
            this.pbESP_CONN_1_1.Tag = "1-0";
            this.pbESP_CONN_1_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_1_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_TERM_100_2
            // 
            this.pbESP_TERM_100_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_100_2.Image")));
            this.pbESP_TERM_100_2.InitialImage = null;
            this.pbESP_TERM_100_2.Location = new System.Drawing.Point(788, 1165);
            this.pbESP_TERM_100_2.Name = "pbESP_TERM_100_2";
            this.pbESP_TERM_100_2.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_100_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_100_2.TabIndex = 659;
            this.pbESP_TERM_100_2.TabStop = false;
            this.pbESP_TERM_100_2.Visible = false;
            this.pbESP_TERM_100_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_99_4
            // 
            this.pbESP_TERM_99_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_99_4.Image")));
            this.pbESP_TERM_99_4.InitialImage = null;
            this.pbESP_TERM_99_4.Location = new System.Drawing.Point(730, 1165);
            this.pbESP_TERM_99_4.Name = "pbESP_TERM_99_4";
            this.pbESP_TERM_99_4.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_99_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_99_4.TabIndex = 656;
            this.pbESP_TERM_99_4.TabStop = false;
            this.pbESP_TERM_99_4.Visible = false;
            this.pbESP_TERM_99_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_99_2
            // 
            this.pbESP_TERM_99_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_99_2.Image")));
            this.pbESP_TERM_99_2.InitialImage = null;
            this.pbESP_TERM_99_2.Location = new System.Drawing.Point(703, 1165);
            this.pbESP_TERM_99_2.Name = "pbESP_TERM_99_2";
            this.pbESP_TERM_99_2.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_99_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_99_2.TabIndex = 654;
            this.pbESP_TERM_99_2.TabStop = false;
            this.pbESP_TERM_99_2.Visible = false;
            this.pbESP_TERM_99_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_98_4
            // 
            this.pbESP_TERM_98_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_98_4.Image")));
            this.pbESP_TERM_98_4.InitialImage = null;
            this.pbESP_TERM_98_4.Location = new System.Drawing.Point(645, 1165);
            this.pbESP_TERM_98_4.Name = "pbESP_TERM_98_4";
            this.pbESP_TERM_98_4.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_98_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_98_4.TabIndex = 651;
            this.pbESP_TERM_98_4.TabStop = false;
            this.pbESP_TERM_98_4.Visible = false;
            this.pbESP_TERM_98_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_98_2
            // 
            this.pbESP_TERM_98_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_98_2.Image")));
            this.pbESP_TERM_98_2.InitialImage = null;
            this.pbESP_TERM_98_2.Location = new System.Drawing.Point(618, 1165);
            this.pbESP_TERM_98_2.Name = "pbESP_TERM_98_2";
            this.pbESP_TERM_98_2.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_98_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_98_2.TabIndex = 649;
            this.pbESP_TERM_98_2.TabStop = false;
            this.pbESP_TERM_98_2.Visible = false;
            this.pbESP_TERM_98_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_97_4
            // 
            this.pbESP_TERM_97_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_97_4.Image")));
            this.pbESP_TERM_97_4.InitialImage = null;
            this.pbESP_TERM_97_4.Location = new System.Drawing.Point(560, 1165);
            this.pbESP_TERM_97_4.Name = "pbESP_TERM_97_4";
            this.pbESP_TERM_97_4.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_97_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_97_4.TabIndex = 646;
            this.pbESP_TERM_97_4.TabStop = false;
            this.pbESP_TERM_97_4.Visible = false;
            this.pbESP_TERM_97_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_97_2
            // 
            this.pbESP_TERM_97_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_97_2.Image")));
            this.pbESP_TERM_97_2.InitialImage = null;
            this.pbESP_TERM_97_2.Location = new System.Drawing.Point(533, 1165);
            this.pbESP_TERM_97_2.Name = "pbESP_TERM_97_2";
            this.pbESP_TERM_97_2.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_97_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_97_2.TabIndex = 644;
            this.pbESP_TERM_97_2.TabStop = false;
            this.pbESP_TERM_97_2.Visible = false;
            this.pbESP_TERM_97_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_96_4
            // 
            this.pbESP_TERM_96_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_96_4.Image")));
            this.pbESP_TERM_96_4.InitialImage = null;
            this.pbESP_TERM_96_4.Location = new System.Drawing.Point(473, 1165);
            this.pbESP_TERM_96_4.Name = "pbESP_TERM_96_4";
            this.pbESP_TERM_96_4.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_96_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_96_4.TabIndex = 641;
            this.pbESP_TERM_96_4.TabStop = false;
            this.pbESP_TERM_96_4.Visible = false;
            this.pbESP_TERM_96_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_96_2
            // 
            this.pbESP_TERM_96_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_96_2.Image")));
            this.pbESP_TERM_96_2.InitialImage = null;
            this.pbESP_TERM_96_2.Location = new System.Drawing.Point(448, 1165);
            this.pbESP_TERM_96_2.Name = "pbESP_TERM_96_2";
            this.pbESP_TERM_96_2.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_96_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_96_2.TabIndex = 639;
            this.pbESP_TERM_96_2.TabStop = false;
            this.pbESP_TERM_96_2.Visible = false;
            this.pbESP_TERM_96_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_95_4
            // 
            this.pbESP_TERM_95_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_95_4.Image")));
            this.pbESP_TERM_95_4.InitialImage = null;
            this.pbESP_TERM_95_4.Location = new System.Drawing.Point(391, 1165);
            this.pbESP_TERM_95_4.Name = "pbESP_TERM_95_4";
            this.pbESP_TERM_95_4.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_95_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_95_4.TabIndex = 636;
            this.pbESP_TERM_95_4.TabStop = false;
            this.pbESP_TERM_95_4.Visible = false;
            this.pbESP_TERM_95_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_95_2
            // 
            this.pbESP_TERM_95_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_95_2.Image")));
            this.pbESP_TERM_95_2.InitialImage = null;
            this.pbESP_TERM_95_2.Location = new System.Drawing.Point(364, 1165);
            this.pbESP_TERM_95_2.Name = "pbESP_TERM_95_2";
            this.pbESP_TERM_95_2.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_95_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_95_2.TabIndex = 634;
            this.pbESP_TERM_95_2.TabStop = false;
            this.pbESP_TERM_95_2.Visible = false;
            this.pbESP_TERM_95_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_94_4
            // 
            this.pbESP_TERM_94_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_94_4.Image")));
            this.pbESP_TERM_94_4.InitialImage = null;
            this.pbESP_TERM_94_4.Location = new System.Drawing.Point(305, 1165);
            this.pbESP_TERM_94_4.Name = "pbESP_TERM_94_4";
            this.pbESP_TERM_94_4.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_94_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_94_4.TabIndex = 631;
            this.pbESP_TERM_94_4.TabStop = false;
            this.pbESP_TERM_94_4.Visible = false;
            this.pbESP_TERM_94_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_94_2
            // 
            this.pbESP_TERM_94_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_94_2.Image")));
            this.pbESP_TERM_94_2.InitialImage = null;
            this.pbESP_TERM_94_2.Location = new System.Drawing.Point(278, 1165);
            this.pbESP_TERM_94_2.Name = "pbESP_TERM_94_2";
            this.pbESP_TERM_94_2.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_94_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_94_2.TabIndex = 629;
            this.pbESP_TERM_94_2.TabStop = false;
            this.pbESP_TERM_94_2.Visible = false;
            this.pbESP_TERM_94_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_93_4
            // 
            this.pbESP_TERM_93_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_93_4.Image")));
            this.pbESP_TERM_93_4.InitialImage = null;
            this.pbESP_TERM_93_4.Location = new System.Drawing.Point(218, 1165);
            this.pbESP_TERM_93_4.Name = "pbESP_TERM_93_4";
            this.pbESP_TERM_93_4.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_93_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_93_4.TabIndex = 626;
            this.pbESP_TERM_93_4.TabStop = false;
            this.pbESP_TERM_93_4.Visible = false;
            this.pbESP_TERM_93_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_93_2
            // 
            this.pbESP_TERM_93_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_93_2.Image")));
            this.pbESP_TERM_93_2.InitialImage = null;
            this.pbESP_TERM_93_2.Location = new System.Drawing.Point(191, 1165);
            this.pbESP_TERM_93_2.Name = "pbESP_TERM_93_2";
            this.pbESP_TERM_93_2.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_93_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_93_2.TabIndex = 624;
            this.pbESP_TERM_93_2.TabStop = false;
            this.pbESP_TERM_93_2.Visible = false;
            this.pbESP_TERM_93_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_92_4
            // 
            this.pbESP_TERM_92_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_92_4.Image")));
            this.pbESP_TERM_92_4.InitialImage = null;
            this.pbESP_TERM_92_4.Location = new System.Drawing.Point(133, 1165);
            this.pbESP_TERM_92_4.Name = "pbESP_TERM_92_4";
            this.pbESP_TERM_92_4.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_92_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_92_4.TabIndex = 621;
            this.pbESP_TERM_92_4.TabStop = false;
            this.pbESP_TERM_92_4.Visible = false;
            this.pbESP_TERM_92_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_92_2
            // 
            this.pbESP_TERM_92_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_92_2.Image")));
            this.pbESP_TERM_92_2.InitialImage = null;
            this.pbESP_TERM_92_2.Location = new System.Drawing.Point(106, 1165);
            this.pbESP_TERM_92_2.Name = "pbESP_TERM_92_2";
            this.pbESP_TERM_92_2.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_92_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_92_2.TabIndex = 619;
            this.pbESP_TERM_92_2.TabStop = false;
            this.pbESP_TERM_92_2.Visible = false;
            this.pbESP_TERM_92_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_91_4
            // 
            this.pbESP_TERM_91_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_91_4.Image")));
            this.pbESP_TERM_91_4.InitialImage = null;
            this.pbESP_TERM_91_4.Location = new System.Drawing.Point(49, 1165);
            this.pbESP_TERM_91_4.Name = "pbESP_TERM_91_4";
            this.pbESP_TERM_91_4.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_91_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_91_4.TabIndex = 616;
            this.pbESP_TERM_91_4.TabStop = false;
            this.pbESP_TERM_91_4.Visible = false;
            this.pbESP_TERM_91_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_91_2
            // 
            this.pbESP_TERM_91_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_91_2.Image")));
            this.pbESP_TERM_91_2.InitialImage = null;
            this.pbESP_TERM_91_2.Location = new System.Drawing.Point(22, 1165);
            this.pbESP_TERM_91_2.Name = "pbESP_TERM_91_2";
            this.pbESP_TERM_91_2.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_91_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_91_2.TabIndex = 614;
            this.pbESP_TERM_91_2.TabStop = false;
            this.pbESP_TERM_91_2.Visible = false;
            this.pbESP_TERM_91_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_90_4
            // 
            this.pbESP_TERM_90_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_90_4.Image")));
            this.pbESP_TERM_90_4.InitialImage = null;
            this.pbESP_TERM_90_4.Location = new System.Drawing.Point(815, 1044);
            this.pbESP_TERM_90_4.Name = "pbESP_TERM_90_4";
            this.pbESP_TERM_90_4.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_90_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_90_4.TabIndex = 611;
            this.pbESP_TERM_90_4.TabStop = false;
            this.pbESP_TERM_90_4.Visible = false;
            this.pbESP_TERM_90_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_90_2
            // 
            this.pbESP_TERM_90_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_90_2.Image")));
            this.pbESP_TERM_90_2.InitialImage = null;
            this.pbESP_TERM_90_2.Location = new System.Drawing.Point(788, 1044);
            this.pbESP_TERM_90_2.Name = "pbESP_TERM_90_2";
            this.pbESP_TERM_90_2.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_90_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_90_2.TabIndex = 609;
            this.pbESP_TERM_90_2.TabStop = false;
            this.pbESP_TERM_90_2.Visible = false;
            this.pbESP_TERM_90_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_89_4
            // 
            this.pbESP_TERM_89_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_89_4.Image")));
            this.pbESP_TERM_89_4.InitialImage = null;
            this.pbESP_TERM_89_4.Location = new System.Drawing.Point(730, 1044);
            this.pbESP_TERM_89_4.Name = "pbESP_TERM_89_4";
            this.pbESP_TERM_89_4.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_89_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_89_4.TabIndex = 606;
            this.pbESP_TERM_89_4.TabStop = false;
            this.pbESP_TERM_89_4.Visible = false;
            this.pbESP_TERM_89_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_89_2
            // 
            this.pbESP_TERM_89_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_89_2.Image")));
            this.pbESP_TERM_89_2.InitialImage = null;
            this.pbESP_TERM_89_2.Location = new System.Drawing.Point(703, 1044);
            this.pbESP_TERM_89_2.Name = "pbESP_TERM_89_2";
            this.pbESP_TERM_89_2.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_89_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_89_2.TabIndex = 604;
            this.pbESP_TERM_89_2.TabStop = false;
            this.pbESP_TERM_89_2.Visible = false;
            this.pbESP_TERM_89_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_88_4
            // 
            this.pbESP_TERM_88_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_88_4.Image")));
            this.pbESP_TERM_88_4.InitialImage = null;
            this.pbESP_TERM_88_4.Location = new System.Drawing.Point(645, 1044);
            this.pbESP_TERM_88_4.Name = "pbESP_TERM_88_4";
            this.pbESP_TERM_88_4.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_88_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_88_4.TabIndex = 601;
            this.pbESP_TERM_88_4.TabStop = false;
            this.pbESP_TERM_88_4.Visible = false;
            this.pbESP_TERM_88_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_88_2
            // 
            this.pbESP_TERM_88_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_88_2.Image")));
            this.pbESP_TERM_88_2.InitialImage = null;
            this.pbESP_TERM_88_2.Location = new System.Drawing.Point(618, 1044);
            this.pbESP_TERM_88_2.Name = "pbESP_TERM_88_2";
            this.pbESP_TERM_88_2.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_88_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_88_2.TabIndex = 599;
            this.pbESP_TERM_88_2.TabStop = false;
            this.pbESP_TERM_88_2.Visible = false;
            this.pbESP_TERM_88_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_87_4
            // 
            this.pbESP_TERM_87_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_87_4.Image")));
            this.pbESP_TERM_87_4.InitialImage = null;
            this.pbESP_TERM_87_4.Location = new System.Drawing.Point(560, 1044);
            this.pbESP_TERM_87_4.Name = "pbESP_TERM_87_4";
            this.pbESP_TERM_87_4.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_87_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_87_4.TabIndex = 596;
            this.pbESP_TERM_87_4.TabStop = false;
            this.pbESP_TERM_87_4.Visible = false;
            this.pbESP_TERM_87_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_87_2
            // 
            this.pbESP_TERM_87_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_87_2.Image")));
            this.pbESP_TERM_87_2.InitialImage = null;
            this.pbESP_TERM_87_2.Location = new System.Drawing.Point(533, 1044);
            this.pbESP_TERM_87_2.Name = "pbESP_TERM_87_2";
            this.pbESP_TERM_87_2.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_87_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_87_2.TabIndex = 594;
            this.pbESP_TERM_87_2.TabStop = false;
            this.pbESP_TERM_87_2.Visible = false;
            this.pbESP_TERM_87_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_86_4
            // 
            this.pbESP_TERM_86_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_86_4.Image")));
            this.pbESP_TERM_86_4.InitialImage = null;
            this.pbESP_TERM_86_4.Location = new System.Drawing.Point(473, 1044);
            this.pbESP_TERM_86_4.Name = "pbESP_TERM_86_4";
            this.pbESP_TERM_86_4.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_86_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_86_4.TabIndex = 591;
            this.pbESP_TERM_86_4.TabStop = false;
            this.pbESP_TERM_86_4.Visible = false;
            this.pbESP_TERM_86_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_86_2
            // 
            this.pbESP_TERM_86_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_86_2.Image")));
            this.pbESP_TERM_86_2.InitialImage = null;
            this.pbESP_TERM_86_2.Location = new System.Drawing.Point(448, 1044);
            this.pbESP_TERM_86_2.Name = "pbESP_TERM_86_2";
            this.pbESP_TERM_86_2.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_86_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_86_2.TabIndex = 589;
            this.pbESP_TERM_86_2.TabStop = false;
            this.pbESP_TERM_86_2.Visible = false;
            this.pbESP_TERM_86_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_85_4
            // 
            this.pbESP_TERM_85_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_85_4.Image")));
            this.pbESP_TERM_85_4.InitialImage = null;
            this.pbESP_TERM_85_4.Location = new System.Drawing.Point(391, 1044);
            this.pbESP_TERM_85_4.Name = "pbESP_TERM_85_4";
            this.pbESP_TERM_85_4.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_85_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_85_4.TabIndex = 586;
            this.pbESP_TERM_85_4.TabStop = false;
            this.pbESP_TERM_85_4.Visible = false;
            this.pbESP_TERM_85_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_85_2
            // 
            this.pbESP_TERM_85_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_85_2.Image")));
            this.pbESP_TERM_85_2.InitialImage = null;
            this.pbESP_TERM_85_2.Location = new System.Drawing.Point(364, 1044);
            this.pbESP_TERM_85_2.Name = "pbESP_TERM_85_2";
            this.pbESP_TERM_85_2.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_85_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_85_2.TabIndex = 584;
            this.pbESP_TERM_85_2.TabStop = false;
            this.pbESP_TERM_85_2.Visible = false;
            this.pbESP_TERM_85_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_84_4
            // 
            this.pbESP_TERM_84_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_84_4.Image")));
            this.pbESP_TERM_84_4.InitialImage = null;
            this.pbESP_TERM_84_4.Location = new System.Drawing.Point(305, 1044);
            this.pbESP_TERM_84_4.Name = "pbESP_TERM_84_4";
            this.pbESP_TERM_84_4.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_84_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_84_4.TabIndex = 581;
            this.pbESP_TERM_84_4.TabStop = false;
            this.pbESP_TERM_84_4.Visible = false;
            this.pbESP_TERM_84_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_84_2
            // 
            this.pbESP_TERM_84_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_84_2.Image")));
            this.pbESP_TERM_84_2.InitialImage = null;
            this.pbESP_TERM_84_2.Location = new System.Drawing.Point(278, 1044);
            this.pbESP_TERM_84_2.Name = "pbESP_TERM_84_2";
            this.pbESP_TERM_84_2.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_84_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_84_2.TabIndex = 579;
            this.pbESP_TERM_84_2.TabStop = false;
            this.pbESP_TERM_84_2.Visible = false;
            this.pbESP_TERM_84_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_83_4
            // 
            this.pbESP_TERM_83_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_83_4.Image")));
            this.pbESP_TERM_83_4.InitialImage = null;
            this.pbESP_TERM_83_4.Location = new System.Drawing.Point(218, 1044);
            this.pbESP_TERM_83_4.Name = "pbESP_TERM_83_4";
            this.pbESP_TERM_83_4.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_83_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_83_4.TabIndex = 576;
            this.pbESP_TERM_83_4.TabStop = false;
            this.pbESP_TERM_83_4.Visible = false;
            this.pbESP_TERM_83_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_83_2
            // 
            this.pbESP_TERM_83_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_83_2.Image")));
            this.pbESP_TERM_83_2.InitialImage = null;
            this.pbESP_TERM_83_2.Location = new System.Drawing.Point(191, 1044);
            this.pbESP_TERM_83_2.Name = "pbESP_TERM_83_2";
            this.pbESP_TERM_83_2.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_83_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_83_2.TabIndex = 574;
            this.pbESP_TERM_83_2.TabStop = false;
            this.pbESP_TERM_83_2.Visible = false;
            this.pbESP_TERM_83_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_82_4
            // 
            this.pbESP_TERM_82_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_82_4.Image")));
            this.pbESP_TERM_82_4.InitialImage = null;
            this.pbESP_TERM_82_4.Location = new System.Drawing.Point(133, 1044);
            this.pbESP_TERM_82_4.Name = "pbESP_TERM_82_4";
            this.pbESP_TERM_82_4.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_82_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_82_4.TabIndex = 571;
            this.pbESP_TERM_82_4.TabStop = false;
            this.pbESP_TERM_82_4.Visible = false;
            this.pbESP_TERM_82_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_82_2
            // 
            this.pbESP_TERM_82_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_82_2.Image")));
            this.pbESP_TERM_82_2.InitialImage = null;
            this.pbESP_TERM_82_2.Location = new System.Drawing.Point(106, 1044);
            this.pbESP_TERM_82_2.Name = "pbESP_TERM_82_2";
            this.pbESP_TERM_82_2.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_82_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_82_2.TabIndex = 569;
            this.pbESP_TERM_82_2.TabStop = false;
            this.pbESP_TERM_82_2.Visible = false;
            this.pbESP_TERM_82_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_81_4
            // 
            this.pbESP_TERM_81_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_81_4.Image")));
            this.pbESP_TERM_81_4.InitialImage = null;
            this.pbESP_TERM_81_4.Location = new System.Drawing.Point(49, 1044);
            this.pbESP_TERM_81_4.Name = "pbESP_TERM_81_4";
            this.pbESP_TERM_81_4.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_81_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_81_4.TabIndex = 566;
            this.pbESP_TERM_81_4.TabStop = false;
            this.pbESP_TERM_81_4.Visible = false;
            this.pbESP_TERM_81_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_81_2
            // 
            this.pbESP_TERM_81_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_81_2.Image")));
            this.pbESP_TERM_81_2.InitialImage = null;
            this.pbESP_TERM_81_2.Location = new System.Drawing.Point(22, 1044);
            this.pbESP_TERM_81_2.Name = "pbESP_TERM_81_2";
            this.pbESP_TERM_81_2.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_81_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_81_2.TabIndex = 564;
            this.pbESP_TERM_81_2.TabStop = false;
            this.pbESP_TERM_81_2.Visible = false;
            this.pbESP_TERM_81_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_80_4
            // 
            this.pbESP_TERM_80_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_80_4.Image")));
            this.pbESP_TERM_80_4.InitialImage = null;
            this.pbESP_TERM_80_4.Location = new System.Drawing.Point(815, 924);
            this.pbESP_TERM_80_4.Name = "pbESP_TERM_80_4";
            this.pbESP_TERM_80_4.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_80_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_80_4.TabIndex = 561;
            this.pbESP_TERM_80_4.TabStop = false;
            this.pbESP_TERM_80_4.Visible = false;
            this.pbESP_TERM_80_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_80_2
            // 
            this.pbESP_TERM_80_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_80_2.Image")));
            this.pbESP_TERM_80_2.InitialImage = null;
            this.pbESP_TERM_80_2.Location = new System.Drawing.Point(788, 924);
            this.pbESP_TERM_80_2.Name = "pbESP_TERM_80_2";
            this.pbESP_TERM_80_2.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_80_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_80_2.TabIndex = 559;
            this.pbESP_TERM_80_2.TabStop = false;
            this.pbESP_TERM_80_2.Visible = false;
            this.pbESP_TERM_80_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_79_4
            // 
            this.pbESP_TERM_79_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_79_4.Image")));
            this.pbESP_TERM_79_4.InitialImage = null;
            this.pbESP_TERM_79_4.Location = new System.Drawing.Point(730, 924);
            this.pbESP_TERM_79_4.Name = "pbESP_TERM_79_4";
            this.pbESP_TERM_79_4.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_79_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_79_4.TabIndex = 556;
            this.pbESP_TERM_79_4.TabStop = false;
            this.pbESP_TERM_79_4.Visible = false;
            this.pbESP_TERM_79_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_79_2
            // 
            this.pbESP_TERM_79_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_79_2.Image")));
            this.pbESP_TERM_79_2.InitialImage = null;
            this.pbESP_TERM_79_2.Location = new System.Drawing.Point(703, 924);
            this.pbESP_TERM_79_2.Name = "pbESP_TERM_79_2";
            this.pbESP_TERM_79_2.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_79_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_79_2.TabIndex = 554;
            this.pbESP_TERM_79_2.TabStop = false;
            this.pbESP_TERM_79_2.Visible = false;
            this.pbESP_TERM_79_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_78_4
            // 
            this.pbESP_TERM_78_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_78_4.Image")));
            this.pbESP_TERM_78_4.InitialImage = null;
            this.pbESP_TERM_78_4.Location = new System.Drawing.Point(645, 924);
            this.pbESP_TERM_78_4.Name = "pbESP_TERM_78_4";
            this.pbESP_TERM_78_4.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_78_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_78_4.TabIndex = 551;
            this.pbESP_TERM_78_4.TabStop = false;
            this.pbESP_TERM_78_4.Visible = false;
            this.pbESP_TERM_78_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_78_2
            // 
            this.pbESP_TERM_78_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_78_2.Image")));
            this.pbESP_TERM_78_2.InitialImage = null;
            this.pbESP_TERM_78_2.Location = new System.Drawing.Point(618, 924);
            this.pbESP_TERM_78_2.Name = "pbESP_TERM_78_2";
            this.pbESP_TERM_78_2.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_78_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_78_2.TabIndex = 549;
            this.pbESP_TERM_78_2.TabStop = false;
            this.pbESP_TERM_78_2.Visible = false;
            this.pbESP_TERM_78_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_77_4
            // 
            this.pbESP_TERM_77_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_77_4.Image")));
            this.pbESP_TERM_77_4.InitialImage = null;
            this.pbESP_TERM_77_4.Location = new System.Drawing.Point(560, 924);
            this.pbESP_TERM_77_4.Name = "pbESP_TERM_77_4";
            this.pbESP_TERM_77_4.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_77_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_77_4.TabIndex = 546;
            this.pbESP_TERM_77_4.TabStop = false;
            this.pbESP_TERM_77_4.Visible = false;
            this.pbESP_TERM_77_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_77_2
            // 
            this.pbESP_TERM_77_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_77_2.Image")));
            this.pbESP_TERM_77_2.InitialImage = null;
            this.pbESP_TERM_77_2.Location = new System.Drawing.Point(533, 924);
            this.pbESP_TERM_77_2.Name = "pbESP_TERM_77_2";
            this.pbESP_TERM_77_2.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_77_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_77_2.TabIndex = 544;
            this.pbESP_TERM_77_2.TabStop = false;
            this.pbESP_TERM_77_2.Visible = false;
            this.pbESP_TERM_77_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_76_4
            // 
            this.pbESP_TERM_76_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_76_4.Image")));
            this.pbESP_TERM_76_4.InitialImage = null;
            this.pbESP_TERM_76_4.Location = new System.Drawing.Point(473, 924);
            this.pbESP_TERM_76_4.Name = "pbESP_TERM_76_4";
            this.pbESP_TERM_76_4.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_76_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_76_4.TabIndex = 541;
            this.pbESP_TERM_76_4.TabStop = false;
            this.pbESP_TERM_76_4.Visible = false;
            this.pbESP_TERM_76_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_76_2
            // 
            this.pbESP_TERM_76_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_76_2.Image")));
            this.pbESP_TERM_76_2.InitialImage = null;
            this.pbESP_TERM_76_2.Location = new System.Drawing.Point(448, 924);
            this.pbESP_TERM_76_2.Name = "pbESP_TERM_76_2";
            this.pbESP_TERM_76_2.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_76_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_76_2.TabIndex = 539;
            this.pbESP_TERM_76_2.TabStop = false;
            this.pbESP_TERM_76_2.Visible = false;
            this.pbESP_TERM_76_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_75_4
            // 
            this.pbESP_TERM_75_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_75_4.Image")));
            this.pbESP_TERM_75_4.InitialImage = null;
            this.pbESP_TERM_75_4.Location = new System.Drawing.Point(391, 924);
            this.pbESP_TERM_75_4.Name = "pbESP_TERM_75_4";
            this.pbESP_TERM_75_4.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_75_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_75_4.TabIndex = 536;
            this.pbESP_TERM_75_4.TabStop = false;
            this.pbESP_TERM_75_4.Visible = false;
            this.pbESP_TERM_75_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_75_2
            // 
            this.pbESP_TERM_75_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_75_2.Image")));
            this.pbESP_TERM_75_2.InitialImage = null;
            this.pbESP_TERM_75_2.Location = new System.Drawing.Point(364, 924);
            this.pbESP_TERM_75_2.Name = "pbESP_TERM_75_2";
            this.pbESP_TERM_75_2.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_75_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_75_2.TabIndex = 534;
            this.pbESP_TERM_75_2.TabStop = false;
            this.pbESP_TERM_75_2.Visible = false;
            this.pbESP_TERM_75_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_74_4
            // 
            this.pbESP_TERM_74_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_74_4.Image")));
            this.pbESP_TERM_74_4.InitialImage = null;
            this.pbESP_TERM_74_4.Location = new System.Drawing.Point(305, 924);
            this.pbESP_TERM_74_4.Name = "pbESP_TERM_74_4";
            this.pbESP_TERM_74_4.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_74_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_74_4.TabIndex = 531;
            this.pbESP_TERM_74_4.TabStop = false;
            this.pbESP_TERM_74_4.Visible = false;
            this.pbESP_TERM_74_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_74_2
            // 
            this.pbESP_TERM_74_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_74_2.Image")));
            this.pbESP_TERM_74_2.InitialImage = null;
            this.pbESP_TERM_74_2.Location = new System.Drawing.Point(278, 924);
            this.pbESP_TERM_74_2.Name = "pbESP_TERM_74_2";
            this.pbESP_TERM_74_2.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_74_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_74_2.TabIndex = 529;
            this.pbESP_TERM_74_2.TabStop = false;
            this.pbESP_TERM_74_2.Visible = false;
            this.pbESP_TERM_74_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_73_4
            // 
            this.pbESP_TERM_73_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_73_4.Image")));
            this.pbESP_TERM_73_4.InitialImage = null;
            this.pbESP_TERM_73_4.Location = new System.Drawing.Point(218, 924);
            this.pbESP_TERM_73_4.Name = "pbESP_TERM_73_4";
            this.pbESP_TERM_73_4.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_73_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_73_4.TabIndex = 526;
            this.pbESP_TERM_73_4.TabStop = false;
            this.pbESP_TERM_73_4.Visible = false;
            this.pbESP_TERM_73_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_73_2
            // 
            this.pbESP_TERM_73_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_73_2.Image")));
            this.pbESP_TERM_73_2.InitialImage = null;
            this.pbESP_TERM_73_2.Location = new System.Drawing.Point(191, 924);
            this.pbESP_TERM_73_2.Name = "pbESP_TERM_73_2";
            this.pbESP_TERM_73_2.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_73_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_73_2.TabIndex = 524;
            this.pbESP_TERM_73_2.TabStop = false;
            this.pbESP_TERM_73_2.Visible = false;
            this.pbESP_TERM_73_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_72_4
            // 
            this.pbESP_TERM_72_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_72_4.Image")));
            this.pbESP_TERM_72_4.InitialImage = null;
            this.pbESP_TERM_72_4.Location = new System.Drawing.Point(133, 924);
            this.pbESP_TERM_72_4.Name = "pbESP_TERM_72_4";
            this.pbESP_TERM_72_4.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_72_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_72_4.TabIndex = 521;
            this.pbESP_TERM_72_4.TabStop = false;
            this.pbESP_TERM_72_4.Visible = false;
            this.pbESP_TERM_72_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_72_2
            // 
            this.pbESP_TERM_72_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_72_2.Image")));
            this.pbESP_TERM_72_2.InitialImage = null;
            this.pbESP_TERM_72_2.Location = new System.Drawing.Point(106, 924);
            this.pbESP_TERM_72_2.Name = "pbESP_TERM_72_2";
            this.pbESP_TERM_72_2.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_72_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_72_2.TabIndex = 519;
            this.pbESP_TERM_72_2.TabStop = false;
            this.pbESP_TERM_72_2.Visible = false;
            this.pbESP_TERM_72_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_71_4
            // 
            this.pbESP_TERM_71_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_71_4.Image")));
            this.pbESP_TERM_71_4.InitialImage = null;
            this.pbESP_TERM_71_4.Location = new System.Drawing.Point(49, 924);
            this.pbESP_TERM_71_4.Name = "pbESP_TERM_71_4";
            this.pbESP_TERM_71_4.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_71_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_71_4.TabIndex = 516;
            this.pbESP_TERM_71_4.TabStop = false;
            this.pbESP_TERM_71_4.Visible = false;
            this.pbESP_TERM_71_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_71_2
            // 
            this.pbESP_TERM_71_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_71_2.Image")));
            this.pbESP_TERM_71_2.InitialImage = null;
            this.pbESP_TERM_71_2.Location = new System.Drawing.Point(22, 924);
            this.pbESP_TERM_71_2.Name = "pbESP_TERM_71_2";
            this.pbESP_TERM_71_2.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_71_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_71_2.TabIndex = 514;
            this.pbESP_TERM_71_2.TabStop = false;
            this.pbESP_TERM_71_2.Visible = false;
            this.pbESP_TERM_71_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_10_4
            // 
            this.pbESP_TERM_10_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_10_4.Image")));
            this.pbESP_TERM_10_4.InitialImage = null;
            this.pbESP_TERM_10_4.Location = new System.Drawing.Point(815, 84);
            this.pbESP_TERM_10_4.Name = "pbESP_TERM_10_4";
            this.pbESP_TERM_10_4.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_10_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_10_4.TabIndex = 511;
            this.pbESP_TERM_10_4.TabStop = false;
            this.pbESP_TERM_10_4.Visible = false;
            this.pbESP_TERM_10_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_10_2
            // 
            this.pbESP_TERM_10_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_10_2.Image")));
            this.pbESP_TERM_10_2.InitialImage = null;
            this.pbESP_TERM_10_2.Location = new System.Drawing.Point(788, 84);
            this.pbESP_TERM_10_2.Name = "pbESP_TERM_10_2";
            this.pbESP_TERM_10_2.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_10_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_10_2.TabIndex = 509;
            this.pbESP_TERM_10_2.TabStop = false;
            this.pbESP_TERM_10_2.Visible = false;
            this.pbESP_TERM_10_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);
            // 
            // pbESP_TERM_9_4
            // 
            this.pbESP_TERM_9_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_9_4.Image")));
            this.pbESP_TERM_9_4.InitialImage = null;
            this.pbESP_TERM_9_4.Location = new System.Drawing.Point(730, 84);
            this.pbESP_TERM_9_4.Name = "pbESP_TERM_9_4";
            this.pbESP_TERM_9_4.Size = new System.Drawing.Size(23, 48);
            this.pbESP_TERM_9_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_9_4.TabIndex = 506;
            this.pbESP_TERM_9_4.TabStop = false;
            this.pbESP_TERM_9_4.Visible = false;
        }

        #endregion
    }
}
