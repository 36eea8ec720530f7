namespace Centrale6
{
    public partial class Living_Terminali : System.Windows.Forms.Form
    {
        private void InitializeComponentPart27()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Terminali));
            // 
            // pbTAST_CONN_24_1
            // 
            this.pbTAST_CONN_24_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_CONN_24_1.TabIndex = 602;
            this.pbTAST_CONN_24_1.TabStop = false;
            this.pbTAST_CONN_24_1.Visible = false;
            this.pbTAST_CONN_24_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbTAST_CONN_24_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // lblTAST_24
            // 
            this.lblTAST_24.AutoSize = true;
            this.lblTAST_24.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_24.Location = new System.Drawing.Point(779, 254);
            this.lblTAST_24.Name = "lblTAST_24";
            this.lblTAST_24.Size = new System.Drawing.Size(57, 15);
            this.lblTAST_24.TabIndex = 601;
            this.lblTAST_24.Text = "Tast. 024";
            this.lblTAST_24.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_24.Visible = false;
            // 
            // pbTAST_24
            // 
            this.pbTAST_24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_24.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_24.Image")));
            this.pbTAST_24.Location = new System.Drawing.Point(781, 272);
            this.pbTAST_24.Name = "pbTAST_24";
            this.pbTAST_24.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_24.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_24.TabIndex = 600;
            this.pbTAST_24.TabStop = false;
            this.pbTAST_24.Tag = "125";
            this.pbTAST_24.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbTAST_TERM_23_2
            // 
            this.pbTAST_TERM_23_2.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_23_2.Image")));
            this.pbTAST_TERM_23_2.InitialImage = null;
            this.pbTAST_TERM_23_2.Location = new System.Drawing.Point(701, 321);
            this.pbTAST_TERM_23_2.Name = "pbTAST_TERM_23_2";
            this.pbTAST_TERM_23_2.Size = new System.Drawing.Size(23, 48);
            this.pbTAST_TERM_23_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_23_2.TabIndex = 599;
            this.pbTAST_TERM_23_2.TabStop = false;
            this.pbTAST_TERM_23_2.Visible = false;
            // 
            // pbTAST_TERM_23_1
            // 
            this.pbTAST_TERM_23_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_23_1.Image")));
            this.pbTAST_TERM_23_1.InitialImage = null;
            this.pbTAST_TERM_23_1.Location = new System.Drawing.Point(679, 321);
            this.pbTAST_TERM_23_1.Name = "pbTAST_TERM_23_1";
            this.pbTAST_TERM_23_1.Size = new System.Drawing.Size(23, 23);
            this.pbTAST_TERM_23_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_23_1.TabIndex = 598;
            this.pbTAST_TERM_23_1.TabStop = false;
            this.pbTAST_TERM_23_1.Visible = false;
            // 
            // pbTAST_TERM_22_2
            // 
            this.pbTAST_TERM_22_2.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_22_2.Image")));
            this.pbTAST_TERM_22_2.InitialImage = null;
            this.pbTAST_TERM_22_2.Location = new System.Drawing.Point(590, 321);
            this.pbTAST_TERM_22_2.Name = "pbTAST_TERM_22_2";
            this.pbTAST_TERM_22_2.Size = new System.Drawing.Size(23, 48);
            this.pbTAST_TERM_22_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_22_2.TabIndex = 597;
            this.pbTAST_TERM_22_2.TabStop = false;
            this.pbTAST_TERM_22_2.Visible = false;
            // 
            // pbTAST_TERM_22_1
            // 
            this.pbTAST_TERM_22_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_22_1.Image")));
            this.pbTAST_TERM_22_1.InitialImage = null;
            this.pbTAST_TERM_22_1.Location = new System.Drawing.Point(568, 321);
            this.pbTAST_TERM_22_1.Name = "pbTAST_TERM_22_1";
            this.pbTAST_TERM_22_1.Size = new System.Drawing.Size(23, 23);
            this.pbTAST_TERM_22_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_22_1.TabIndex = 596;
            this.pbTAST_TERM_22_1.TabStop = false;
            this.pbTAST_TERM_22_1.Visible = false;
            // 
            // pbTAST_TERM_21_2
            // 
            this.pbTAST_TERM_21_2.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_21_2.Image")));
            this.pbTAST_TERM_21_2.InitialImage = null;
            this.pbTAST_TERM_21_2.Location = new System.Drawing.Point(481, 321);
            this.pbTAST_TERM_21_2.Name = "pbTAST_TERM_21_2";
            this.pbTAST_TERM_21_2.Size = new System.Drawing.Size(23, 48);
            this.pbTAST_TERM_21_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_21_2.TabIndex = 595;
            this.pbTAST_TERM_21_2.TabStop = false;
            this.pbTAST_TERM_21_2.Visible = false;
            // 
            // pbTAST_TERM_21_1
            // 
            this.pbTAST_TERM_21_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_21_1.Image")));
            this.pbTAST_TERM_21_1.InitialImage = null;
            this.pbTAST_TERM_21_1.Location = new System.Drawing.Point(459, 321);
            this.pbTAST_TERM_21_1.Name = "pbTAST_TERM_21_1";
            this.pbTAST_TERM_21_1.Size = new System.Drawing.Size(23, 23);
            this.pbTAST_TERM_21_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_21_1.TabIndex = 594;
            this.pbTAST_TERM_21_1.TabStop = false;
            this.pbTAST_TERM_21_1.Visible = false;
            // 
            // pbTAST_TERM_20_2
            // 
            this.pbTAST_TERM_20_2.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_20_2.Image")));
            this.pbTAST_TERM_20_2.InitialImage = null;
            this.pbTAST_TERM_20_2.Location = new System.Drawing.Point(371, 321);
            this.pbTAST_TERM_20_2.Name = "pbTAST_TERM_20_2";
            this.pbTAST_TERM_20_2.Size = new System.Drawing.Size(23, 48);
            this.pbTAST_TERM_20_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_20_2.TabIndex = 593;
            this.pbTAST_TERM_20_2.TabStop = false;
            this.pbTAST_TERM_20_2.Visible = false;
            // 
            // pbTAST_TERM_20_1
            // 
            this.pbTAST_TERM_20_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_20_1.Image")));
            this.pbTAST_TERM_20_1.InitialImage = null;
            this.pbTAST_TERM_20_1.Location = new System.Drawing.Point(349, 321);
            this.pbTAST_TERM_20_1.Name = "pbTAST_TERM_20_1";
            this.pbTAST_TERM_20_1.Size = new System.Drawing.Size(23, 23);
            this.pbTAST_TERM_20_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_20_1.TabIndex = 592;
            this.pbTAST_TERM_20_1.TabStop = false;
            this.pbTAST_TERM_20_1.Visible = false;
            // 
            // pbTAST_TERM_19_2
            // 
            this.pbTAST_TERM_19_2.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_19_2.Image")));
            this.pbTAST_TERM_19_2.InitialImage = null;
            this.pbTAST_TERM_19_2.Location = new System.Drawing.Point(260, 321);
            this.pbTAST_TERM_19_2.Name = "pbTAST_TERM_19_2";
            this.pbTAST_TERM_19_2.Size = new System.Drawing.Size(23, 48);
            this.pbTAST_TERM_19_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_19_2.TabIndex = 591;
            this.pbTAST_TERM_19_2.TabStop = false;
            this.pbTAST_TERM_19_2.Visible = false;
            // 
            // pbTAST_TERM_19_1
            // 
            this.pbTAST_TERM_19_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_19_1.Image")));
            this.pbTAST_TERM_19_1.InitialImage = null;
            this.pbTAST_TERM_19_1.Location = new System.Drawing.Point(238, 321);
            this.pbTAST_TERM_19_1.Name = "pbTAST_TERM_19_1";
            this.pbTAST_TERM_19_1.Size = new System.Drawing.Size(23, 23);
            this.pbTAST_TERM_19_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_19_1.TabIndex = 590;
            this.pbTAST_TERM_19_1.TabStop = false;
            this.pbTAST_TERM_19_1.Visible = false;
            // 
            // pbTAST_TERM_18_2
            // 
            this.pbTAST_TERM_18_2.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_18_2.Image")));
            this.pbTAST_TERM_18_2.InitialImage = null;
            this.pbTAST_TERM_18_2.Location = new System.Drawing.Point(151, 321);
            this.pbTAST_TERM_18_2.Name = "pbTAST_TERM_18_2";
            this.pbTAST_TERM_18_2.Size = new System.Drawing.Size(23, 48);
            this.pbTAST_TERM_18_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_18_2.TabIndex = 589;
            this.pbTAST_TERM_18_2.TabStop = false;
            this.pbTAST_TERM_18_2.Visible = false;
            // 
            // pbTAST_TERM_18_1
            // 
            this.pbTAST_TERM_18_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_18_1.Image")));
            this.pbTAST_TERM_18_1.InitialImage = null;
            this.pbTAST_TERM_18_1.Location = new System.Drawing.Point(129, 321);
            this.pbTAST_TERM_18_1.Name = "pbTAST_TERM_18_1";
            this.pbTAST_TERM_18_1.Size = new System.Drawing.Size(23, 23);
            this.pbTAST_TERM_18_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_18_1.TabIndex = 588;
            this.pbTAST_TERM_18_1.TabStop = false;
            this.pbTAST_TERM_18_1.Visible = false;
            // 
            // pbTAST_TERM_17_2
            // 
            this.pbTAST_TERM_17_2.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_17_2.Image")));
            this.pbTAST_TERM_17_2.InitialImage = null;
            this.pbTAST_TERM_17_2.Location = new System.Drawing.Point(40, 321);
            this.pbTAST_TERM_17_2.Name = "pbTAST_TERM_17_2";
            this.pbTAST_TERM_17_2.Size = new System.Drawing.Size(23, 48);
            this.pbTAST_TERM_17_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_17_2.TabIndex = 587;
            this.pbTAST_TERM_17_2.TabStop = false;
            this.pbTAST_TERM_17_2.Visible = false;
            // 
            // pbTAST_TERM_17_1
            // 
            this.pbTAST_TERM_17_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_17_1.Image")));
            this.pbTAST_TERM_17_1.InitialImage = null;
            this.pbTAST_TERM_17_1.Location = new System.Drawing.Point(18, 321);
            this.pbTAST_TERM_17_1.Name = "pbTAST_TERM_17_1";
            this.pbTAST_TERM_17_1.Size = new System.Drawing.Size(23, 23);
            this.pbTAST_TERM_17_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_17_1.TabIndex = 586;
            this.pbTAST_TERM_17_1.TabStop = false;
            this.pbTAST_TERM_17_1.Visible = false;
            // 
            // pbTAST_CONN_23_2
            // 
            this.pbTAST_CONN_23_2.BackColor = System.Drawing.Color.White;
            this.pbTAST_CONN_23_2.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_CONN_23_2.Image")));
            this.pbTAST_CONN_23_2.InitialImage = null;
            this.pbTAST_CONN_23_2.Location = new System.Drawing.Point(707, 310);
            this.pbTAST_CONN_23_2.Name = "pbTAST_CONN_23_2";
            this.pbTAST_CONN_23_2.Size = new System.Drawing.Size(N_TTX, 9);
            this.pbTAST_CONN_23_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_CONN_23_2.TabIndex = 585;
            this.pbTAST_CONN_23_2.TabStop = false;
            this.pbTAST_CONN_23_2.Visible = false;
            this.pbTAST_CONN_23_2.Click += new System.EventHandler(this.Conn_Click);
            this.pbTAST_CONN_23_2.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbTAST_CONN_23_1
            // 
            this.pbTAST_CONN_23_1.BackColor = System.Drawing.Color.White;
            this.pbTAST_CONN_23_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_CONN_23_1.Image")));
            this.pbTAST_CONN_23_1.InitialImage = null;
            this.pbTAST_CONN_23_1.Location = new System.Drawing.Point(686, 310);
            this.pbTAST_CONN_23_1.Name = "pbTAST_CONN_23_1";
            this.pbTAST_CONN_23_1.Size = new System.Drawing.Size(N_TTX, 9);
            this.pbTAST_CONN_23_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_CONN_23_1.TabIndex = 584;
            this.pbTAST_CONN_23_1.TabStop = false;
            this.pbTAST_CONN_23_1.Visible = false;
            this.pbTAST_CONN_23_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbTAST_CONN_23_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbTAST_CONN_22_2
            // 
            this.pbTAST_CONN_22_2.BackColor = System.Drawing.Color.White;
            this.pbTAST_CONN_22_2.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_CONN_22_2.Image")));
            this.pbTAST_CONN_22_2.InitialImage = null;
            this.pbTAST_CONN_22_2.Location = new System.Drawing.Point(597, 310);
            this.pbTAST_CONN_22_2.Name = "pbTAST_CONN_22_2";
            this.pbTAST_CONN_22_2.Size = new System.Drawing.Size(N_TTX, 9);
            this.pbTAST_CONN_22_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_CONN_22_2.TabIndex = 583;
            this.pbTAST_CONN_22_2.TabStop = false;
            this.pbTAST_CONN_22_2.Visible = false;
            this.pbTAST_CONN_22_2.Click += new System.EventHandler(this.Conn_Click);
            this.pbTAST_CONN_22_2.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbTAST_CONN_22_1
            // 
            this.pbTAST_CONN_22_1.BackColor = System.Drawing.Color.White;
            this.pbTAST_CONN_22_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_CONN_22_1.Image")));
            this.pbTAST_CONN_22_1.InitialImage = null;
            this.pbTAST_CONN_22_1.Location = new System.Drawing.Point(576, 310);
            this.pbTAST_CONN_22_1.Name = "pbTAST_CONN_22_1";
            this.pbTAST_CONN_22_1.Size = new System.Drawing.Size(N_TTX, 9);
            this.pbTAST_CONN_22_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_CONN_22_1.TabIndex = 582;
            this.pbTAST_CONN_22_1.TabStop = false;
            this.pbTAST_CONN_22_1.Visible = false;
            this.pbTAST_CONN_22_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbTAST_CONN_22_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbTAST_CONN_21_2
            // 
            this.pbTAST_CONN_21_2.BackColor = System.Drawing.Color.White;
            this.pbTAST_CONN_21_2.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_CONN_21_2.Image")));
            this.pbTAST_CONN_21_2.InitialImage = null;
            this.pbTAST_CONN_21_2.Location = new System.Drawing.Point(487, 310);
            this.pbTAST_CONN_21_2.Name = "pbTAST_CONN_21_2";
            this.pbTAST_CONN_21_2.Size = new System.Drawing.Size(N_TTX, 9);
            this.pbTAST_CONN_21_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_CONN_21_2.TabIndex = 581;
            this.pbTAST_CONN_21_2.TabStop = false;
            this.pbTAST_CONN_21_2.Visible = false;
            this.pbTAST_CONN_21_2.Click += new System.EventHandler(this.Conn_Click);
            this.pbTAST_CONN_21_2.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbTAST_CONN_21_1
            // 
            this.pbTAST_CONN_21_1.BackColor = System.Drawing.Color.White;
            this.pbTAST_CONN_21_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_CONN_21_1.Image")));
            this.pbTAST_CONN_21_1.InitialImage = null;
            this.pbTAST_CONN_21_1.Location = new System.Drawing.Point(466, 310);
            this.pbTAST_CONN_21_1.Name = "pbTAST_CONN_21_1";
            this.pbTAST_CONN_21_1.Size = new System.Drawing.Size(N_TTX, 9);
            this.pbTAST_CONN_21_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_CONN_21_1.TabIndex = 580;
            this.pbTAST_CONN_21_1.TabStop = false;
            this.pbTAST_CONN_21_1.Visible = false;
            this.pbTAST_CONN_21_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbTAST_CONN_21_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbTAST_CONN_20_2
            // 
            this.pbTAST_CONN_20_2.BackColor = System.Drawing.Color.White;
            this.pbTAST_CONN_20_2.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_CONN_20_2.Image")));
            this.pbTAST_CONN_20_2.InitialImage = null;
            this.pbTAST_CONN_20_2.Location = new System.Drawing.Point(377, 310);
            this.pbTAST_CONN_20_2.Name = "pbTAST_CONN_20_2";
            this.pbTAST_CONN_20_2.Size = new System.Drawing.Size(N_TTX, 9);
            this.pbTAST_CONN_20_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_CONN_20_2.TabIndex = 579;
            this.pbTAST_CONN_20_2.TabStop = false;
            this.pbTAST_CONN_20_2.Visible = false;
            this.pbTAST_CONN_20_2.Click += new System.EventHandler(this.Conn_Click);
            this.pbTAST_CONN_20_2.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbTAST_CONN_20_1
            // 
            this.pbTAST_CONN_20_1.BackColor = System.Drawing.Color.White;
            this.pbTAST_CONN_20_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_CONN_20_1.Image")));
            this.pbTAST_CONN_20_1.InitialImage = null;
            this.pbTAST_CONN_20_1.Location = new System.Drawing.Point(356, 310);
            this.pbTAST_CONN_20_1.Name = "pbTAST_CONN_20_1";
            this.pbTAST_CONN_20_1.Size = new System.Drawing.Size(N_TTX, 9);
            this.pbTAST_CONN_20_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_CONN_20_1.TabIndex = 578;
            this.pbTAST_CONN_20_1.TabStop = false;
            this.pbTAST_CONN_20_1.Visible = false;
            this.pbTAST_CONN_20_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbTAST_CONN_20_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbTAST_CONN_19_2
            // 
            this.pbTAST_CONN_19_2.BackColor = System.Drawing.Color.White;
            this.pbTAST_CONN_19_2.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_CONN_19_2.Image")));
            this.pbTAST_CONN_19_2.InitialImage = null;
            this.pbTAST_CONN_19_2.Location = new System.Drawing.Point(267, 310);
            this.pbTAST_CONN_19_2.Name = "pbTAST_CONN_19_2";
            this.pbTAST_CONN_19_2.Size = new System.Drawing.Size(N_TTX, 9);
            this.pbTAST_CONN_19_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_CONN_19_2.TabIndex = 577;
            this.pbTAST_CONN_19_2.TabStop = false;
            this.pbTAST_CONN_19_2.Visible = false;
            this.pbTAST_CONN_19_2.Click += new System.EventHandler(this.Conn_Click);
            this.pbTAST_CONN_19_2.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbTAST_CONN_19_1
            // 
            this.pbTAST_CONN_19_1.BackColor = System.Drawing.Color.White;
            this.pbTAST_CONN_19_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_CONN_19_1.Image")));
            this.pbTAST_CONN_19_1.InitialImage = null;
            this.pbTAST_CONN_19_1.Location = new System.Drawing.Point(246, 310);
            this.pbTAST_CONN_19_1.Name = "pbTAST_CONN_19_1";
            this.pbTAST_CONN_19_1.Size = new System.Drawing.Size(N_TTX, 9);
            this.pbTAST_CONN_19_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_CONN_19_1.TabIndex = 576;
            this.pbTAST_CONN_19_1.TabStop = false;
            this.pbTAST_CONN_19_1.Visible = false;
            this.pbTAST_CONN_19_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbTAST_CONN_19_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbTAST_CONN_18_2
            // 
            this.pbTAST_CONN_18_2.BackColor = System.Drawing.Color.White;
            this.pbTAST_CONN_18_2.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_CONN_18_2.Image")));
            this.pbTAST_CONN_18_2.InitialImage = null;
            this.pbTAST_CONN_18_2.Location = new System.Drawing.Point(157, 310);
            this.pbTAST_CONN_18_2.Name = "pbTAST_CONN_18_2";
            this.pbTAST_CONN_18_2.Size = new System.Drawing.Size(N_TTX, 9);
            this.pbTAST_CONN_18_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_CONN_18_2.TabIndex = 575;
            this.pbTAST_CONN_18_2.TabStop = false;
            this.pbTAST_CONN_18_2.Visible = false;
            this.pbTAST_CONN_18_2.Click += new System.EventHandler(this.Conn_Click);
            this.pbTAST_CONN_18_2.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbTAST_CONN_18_1
            // 
            this.pbTAST_CONN_18_1.BackColor = System.Drawing.Color.White;
            this.pbTAST_CONN_18_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_CONN_18_1.Image")));
            this.pbTAST_CONN_18_1.InitialImage = null;
            this.pbTAST_CONN_18_1.Location = new System.Drawing.Point(136, 310);
            this.pbTAST_CONN_18_1.Name = "pbTAST_CONN_18_1";
            this.pbTAST_CONN_18_1.Size = new System.Drawing.Size(N_TTX, 9);
            this.pbTAST_CONN_18_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_CONN_18_1.TabIndex = 574;
            this.pbTAST_CONN_18_1.TabStop = false;
            this.pbTAST_CONN_18_1.Visible = false;
            this.pbTAST_CONN_18_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbTAST_CONN_18_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbTAST_CONN_17_2
            // 
            this.pbTAST_CONN_17_2.BackColor = System.Drawing.Color.White;
            this.pbTAST_CONN_17_2.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_CONN_17_2.Image")));
            this.pbTAST_CONN_17_2.InitialImage = null;
            this.pbTAST_CONN_17_2.Location = new System.Drawing.Point(47, 310);
            this.pbTAST_CONN_17_2.Name = "pbTAST_CONN_17_2";
            this.pbTAST_CONN_17_2.Size = new System.Drawing.Size(N_TTX, 9);
            this.pbTAST_CONN_17_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_CONN_17_2.TabIndex = 573;
            this.pbTAST_CONN_17_2.TabStop = false;
            this.pbTAST_CONN_17_2.Visible = false;
            this.pbTAST_CONN_17_2.Click += new System.EventHandler(this.Conn_Click);
            this.pbTAST_CONN_17_2.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbTAST_CONN_17_1
            // 
            this.pbTAST_CONN_17_1.BackColor = System.Drawing.Color.White;
            this.pbTAST_CONN_17_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_CONN_17_1.Image")));
            this.pbTAST_CONN_17_1.InitialImage = null;
            this.pbTAST_CONN_17_1.Location = new System.Drawing.Point(26, 310);
            this.pbTAST_CONN_17_1.Name = "pbTAST_CONN_17_1";
            this.pbTAST_CONN_17_1.Size = new System.Drawing.Size(N_TTX, 9);
            this.pbTAST_CONN_17_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_CONN_17_1.TabIndex = 572;
            this.pbTAST_CONN_17_1.TabStop = false;
            this.pbTAST_CONN_17_1.Visible = false;
            this.pbTAST_CONN_17_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbTAST_CONN_17_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // lblTAST_23
            // 
            this.lblTAST_23.AutoSize = true;
            this.lblTAST_23.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_23.Location = new System.Drawing.Point(669, 254);
            this.lblTAST_23.Name = "lblTAST_23";
            this.lblTAST_23.Size = new System.Drawing.Size(57, 15);
            this.lblTAST_23.TabIndex = 571;
            this.lblTAST_23.Text = "Tast. 023";
            this.lblTAST_23.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_23.Visible = false;
            // 
            // lblTAST_22
            // 
            this.lblTAST_22.AutoSize = true;
            this.lblTAST_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_22.Location = new System.Drawing.Point(559, 254);
            this.lblTAST_22.Name = "lblTAST_22";
            this.lblTAST_22.Size = new System.Drawing.Size(57, 15);
            this.lblTAST_22.TabIndex = 570;
            this.lblTAST_22.Text = "Tast. 022";
            this.lblTAST_22.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_22.Visible = false;
            // 
            // lblTAST_21
            // 
            this.lblTAST_21.AutoSize = true;
            this.lblTAST_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_21.Location = new System.Drawing.Point(449, 254);
            this.lblTAST_21.Name = "lblTAST_21";
            this.lblTAST_21.Size = new System.Drawing.Size(57, 15);
            this.lblTAST_21.TabIndex = 569;
            this.lblTAST_21.Text = "Tast. 021";
            this.lblTAST_21.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_21.Visible = false;
            // 
            // lblTAST_20
            // 
            this.lblTAST_20.AutoSize = true;
            this.lblTAST_20.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_20.Location = new System.Drawing.Point(339, 254);
            this.lblTAST_20.Name = "lblTAST_20";
            this.lblTAST_20.Size = new System.Drawing.Size(57, 15);
            this.lblTAST_20.TabIndex = 568;
            this.lblTAST_20.Text = "Tast. 020";
            this.lblTAST_20.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_20.Visible = false;
            // 
            // lblTAST_19
            // 
            this.lblTAST_19.AutoSize = true;
            this.lblTAST_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_19.Location = new System.Drawing.Point(229, 254);
            this.lblTAST_19.Name = "lblTAST_19";
            this.lblTAST_19.Size = new System.Drawing.Size(57, 15);
            this.lblTAST_19.TabIndex = 567;
            this.lblTAST_19.Text = "Tast. 019";
            this.lblTAST_19.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_19.Visible = false;
            // 
            // lblTAST_18
            // 
            this.lblTAST_18.AutoSize = true;
            this.lblTAST_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_18.Location = new System.Drawing.Point(119, 254);
            this.lblTAST_18.Name = "lblTAST_18";
            this.lblTAST_18.Size = new System.Drawing.Size(57, 15);
            this.lblTAST_18.TabIndex = 566;
            this.lblTAST_18.Text = "Tast. 018";
            this.lblTAST_18.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_18.Visible = false;
            // 
            // lblTAST_17
            // 
            this.lblTAST_17.AutoSize = true;
            this.lblTAST_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_17.Location = new System.Drawing.Point(9, 254);
            this.lblTAST_17.Name = "lblTAST_17";
            this.lblTAST_17.Size = new System.Drawing.Size(57, 15);
            this.lblTAST_17.TabIndex = 565;
            this.lblTAST_17.Text = "Tast. 017";
            this.lblTAST_17.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_17.Visible = false;
            // 
            // pbTAST_19
            // 
            this.pbTAST_19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_19.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_19.Image")));
            this.pbTAST_19.Location = new System.Drawing.Point(231, 272);
            this.pbTAST_19.Name = "pbTAST_19";
            this.pbTAST_19.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_19.TabIndex = 564;
            this.pbTAST_19.TabStop = false;
            this.pbTAST_19.Tag = "120";
            this.pbTAST_19.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbTAST_23
            // 
            this.pbTAST_23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_23.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_23.Image")));
            this.pbTAST_23.Location = new System.Drawing.Point(671, 272);
            this.pbTAST_23.Name = "pbTAST_23";
            this.pbTAST_23.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_23.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_23.TabIndex = 563;
            this.pbTAST_23.TabStop = false;
            this.pbTAST_23.Tag = "124";
            this.pbTAST_23.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbTAST_22
            // 
            this.pbTAST_22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_22.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_22.Image")));
            this.pbTAST_22.Location = new System.Drawing.Point(561, 272);
            this.pbTAST_22.Name = "pbTAST_22";
            this.pbTAST_22.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_22.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_22.TabIndex = 562;
            this.pbTAST_22.TabStop = false;
            this.pbTAST_22.Tag = "123";
            this.pbTAST_22.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbTAST_21
            // 
            this.pbTAST_21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_21.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_21.Image")));
            this.pbTAST_21.Location = new System.Drawing.Point(451, 272);
            this.pbTAST_21.Name = "pbTAST_21";
            this.pbTAST_21.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_21.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_21.TabIndex = 561;
            this.pbTAST_21.TabStop = false;
            this.pbTAST_21.Tag = "122";
            this.pbTAST_21.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbTAST_20
            // 
            this.pbTAST_20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_20.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_20.Image")));
            this.pbTAST_20.Location = new System.Drawing.Point(341, 272);
            this.pbTAST_20.Name = "pbTAST_20";
            this.pbTAST_20.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_20.TabIndex = 560;
            this.pbTAST_20.TabStop = false;
            this.pbTAST_20.Tag = "121";
            this.pbTAST_20.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbTAST_18
            // 
            this.pbTAST_18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_18.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_18.Image")));
            this.pbTAST_18.Location = new System.Drawing.Point(121, 272);
            this.pbTAST_18.Name = "pbTAST_18";
            this.pbTAST_18.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_18.TabIndex = 559;
            this.pbTAST_18.TabStop = false;
            this.pbTAST_18.Tag = "119";
            this.pbTAST_18.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbTAST_17
            // 
            this.pbTAST_17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_17.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_17.Image")));
            this.pbTAST_17.Location = new System.Drawing.Point(11, 272);
            this.pbTAST_17.Name = "pbTAST_17";
            this.pbTAST_17.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_17.TabIndex = 558;
            this.pbTAST_17.TabStop = false;
            this.pbTAST_17.Tag = "118";
            this.pbTAST_17.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbTAST_TERM_16_2
            // 
            this.pbTAST_TERM_16_2.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_16_2.Image")));
            this.pbTAST_TERM_16_2.InitialImage = null;
            this.pbTAST_TERM_16_2.Location = new System.Drawing.Point(811, 200);
            this.pbTAST_TERM_16_2.Name = "pbTAST_TERM_16_2";
            this.pbTAST_TERM_16_2.Size = new System.Drawing.Size(23, 48);
            this.pbTAST_TERM_16_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_16_2.TabIndex = 557;
            this.pbTAST_TERM_16_2.TabStop = false;
            this.pbTAST_TERM_16_2.Visible = false;
            // 
            // pbTAST_TERM_16_1
            // 
            this.pbTAST_TERM_16_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_16_1.Image")));
            this.pbTAST_TERM_16_1.InitialImage = null;
            this.pbTAST_TERM_16_1.Location = new System.Drawing.Point(789, 200);
            this.pbTAST_TERM_16_1.Name = "pbTAST_TERM_16_1";
            this.pbTAST_TERM_16_1.Size = new System.Drawing.Size(23, 23);
            this.pbTAST_TERM_16_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_16_1.TabIndex = 556;
            this.pbTAST_TERM_16_1.TabStop = false;
            this.pbTAST_TERM_16_1.Visible = false;
            // 
            // pbTAST_CONN_16_2
            // 
            this.pbTAST_CONN_16_2.BackColor = System.Drawing.Color.White;
            this.pbTAST_CONN_16_2.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_CONN_16_2.Image")));
            this.pbTAST_CONN_16_2.InitialImage = null;
            this.pbTAST_CONN_16_2.Location = new System.Drawing.Point(817, 189);
            this.pbTAST_CONN_16_2.Name = "pbTAST_CONN_16_2";
            this.pbTAST_CONN_16_2.Size = new System.Drawing.Size(N_TTX, 9);
            this.pbTAST_CONN_16_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_CONN_16_2.TabIndex = 555;
            this.pbTAST_CONN_16_2.TabStop = false;
            this.pbTAST_CONN_16_2.Visible = false;
            this.pbTAST_CONN_16_2.Click += new System.EventHandler(this.Conn_Click);
            this.pbTAST_CONN_16_2.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbTAST_CONN_16_1
            // 
            this.pbTAST_CONN_16_1.BackColor = System.Drawing.Color.White;
            this.pbTAST_CONN_16_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_CONN_16_1.Image")));
            this.pbTAST_CONN_16_1.InitialImage = null;
            this.pbTAST_CONN_16_1.Location = new System.Drawing.Point(796, 189);
            this.pbTAST_CONN_16_1.Name = "pbTAST_CONN_16_1";
            this.pbTAST_CONN_16_1.Size = new System.Drawing.Size(N_TTX, 9);
            this.pbTAST_CONN_16_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_CONN_16_1.TabIndex = 554;
            this.pbTAST_CONN_16_1.TabStop = false;
            this.pbTAST_CONN_16_1.Visible = false;
            this.pbTAST_CONN_16_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbTAST_CONN_16_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // lblTAST_16
            // 
            this.lblTAST_16.AutoSize = true;
            this.lblTAST_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_16.Location = new System.Drawing.Point(779, 133);
            this.lblTAST_16.Name = "lblTAST_16";
            this.lblTAST_16.Size = new System.Drawing.Size(57, 15);
            this.lblTAST_16.TabIndex = 553;
            this.lblTAST_16.Text = "Tast. 016";
            this.lblTAST_16.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_16.Visible = false;
            // 
            // pbTAST_16
            // 
            this.pbTAST_16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_16.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_16.Image")));
            this.pbTAST_16.Location = new System.Drawing.Point(781, 151);
            this.pbTAST_16.Name = "pbTAST_16";
            this.pbTAST_16.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_16.TabIndex = 552;
            this.pbTAST_16.TabStop = false;
            this.pbTAST_16.Tag = "117";
            this.pbTAST_16.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbTAST_TERM_15_2
            // 
            this.pbTAST_TERM_15_2.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_15_2.Image")));
            this.pbTAST_TERM_15_2.InitialImage = null;
            this.pbTAST_TERM_15_2.Location = new System.Drawing.Point(701, 200);
            this.pbTAST_TERM_15_2.Name = "pbTAST_TERM_15_2";
            this.pbTAST_TERM_15_2.Size = new System.Drawing.Size(23, 48);
            this.pbTAST_TERM_15_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_15_2.TabIndex = 551;
            this.pbTAST_TERM_15_2.TabStop = false;
            this.pbTAST_TERM_15_2.Visible = false;
            this.pbTAST_TERM_15_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAST_TERM_MouseDown);
            // 
            // pbTAST_TERM_15_1
            // 
            this.pbTAST_TERM_15_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_15_1.Image")));
            this.pbTAST_TERM_15_1.InitialImage = null;
            this.pbTAST_TERM_15_1.Location = new System.Drawing.Point(679, 200);
            this.pbTAST_TERM_15_1.Name = "pbTAST_TERM_15_1";
            this.pbTAST_TERM_15_1.Size = new System.Drawing.Size(23, 23);
            this.pbTAST_TERM_15_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_15_1.TabIndex = 550;
            this.pbTAST_TERM_15_1.TabStop = false;
            this.pbTAST_TERM_15_1.Visible = false;
            this.pbTAST_TERM_15_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAST_TERM_MouseDown);
            // 
            // pbTAST_TERM_14_2
            // 
            this.pbTAST_TERM_14_2.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_14_2.Image")));
            this.pbTAST_TERM_14_2.InitialImage = null;
            this.pbTAST_TERM_14_2.Location = new System.Drawing.Point(590, 200);
            this.pbTAST_TERM_14_2.Name = "pbTAST_TERM_14_2";
            this.pbTAST_TERM_14_2.Size = new System.Drawing.Size(23, 48);
            this.pbTAST_TERM_14_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_14_2.TabIndex = 549;
            this.pbTAST_TERM_14_2.TabStop = false;
            this.pbTAST_TERM_14_2.Visible = false;
            this.pbTAST_TERM_14_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAST_TERM_MouseDown);
            // 
            // pbTAST_TERM_14_1
            // 
            this.pbTAST_TERM_14_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_14_1.Image")));
            this.pbTAST_TERM_14_1.InitialImage = null;
            this.pbTAST_TERM_14_1.Location = new System.Drawing.Point(568, 200);
            this.pbTAST_TERM_14_1.Name = "pbTAST_TERM_14_1";
            this.pbTAST_TERM_14_1.Size = new System.Drawing.Size(23, 23);
            this.pbTAST_TERM_14_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_14_1.TabIndex = 548;
            this.pbTAST_TERM_14_1.TabStop = false;
            this.pbTAST_TERM_14_1.Visible = false;
            this.pbTAST_TERM_14_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAST_TERM_MouseDown);
            // 
            // pbTAST_TERM_13_2
            // 
            this.pbTAST_TERM_13_2.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_13_2.Image")));
            this.pbTAST_TERM_13_2.InitialImage = null;
            this.pbTAST_TERM_13_2.Location = new System.Drawing.Point(481, 200);
            this.pbTAST_TERM_13_2.Name = "pbTAST_TERM_13_2";
            this.pbTAST_TERM_13_2.Size = new System.Drawing.Size(23, 48);
            this.pbTAST_TERM_13_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_13_2.TabIndex = 547;
            this.pbTAST_TERM_13_2.TabStop = false;
            this.pbTAST_TERM_13_2.Visible = false;
            this.pbTAST_TERM_13_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAST_TERM_MouseDown);
            // 
            // pbTAST_TERM_13_1
            // 
            this.pbTAST_TERM_13_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_13_1.Image")));
            this.pbTAST_TERM_13_1.InitialImage = null;
            this.pbTAST_TERM_13_1.Location = new System.Drawing.Point(459, 200);
            this.pbTAST_TERM_13_1.Name = "pbTAST_TERM_13_1";
            this.pbTAST_TERM_13_1.Size = new System.Drawing.Size(23, 23);
            this.pbTAST_TERM_13_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_13_1.TabIndex = 546;
            this.pbTAST_TERM_13_1.TabStop = false;
            this.pbTAST_TERM_13_1.Visible = false;
            this.pbTAST_TERM_13_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAST_TERM_MouseDown);
            // 
            // pbTAST_TERM_12_2
            // 
            this.pbTAST_TERM_12_2.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_12_2.Image")));
            this.pbTAST_TERM_12_2.InitialImage = null;
            this.pbTAST_TERM_12_2.Location = new System.Drawing.Point(371, 200);
            this.pbTAST_TERM_12_2.Name = "pbTAST_TERM_12_2";
            this.pbTAST_TERM_12_2.Size = new System.Drawing.Size(23, 48);
            this.pbTAST_TERM_12_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_12_2.TabIndex = 545;
            this.pbTAST_TERM_12_2.TabStop = false;
            this.pbTAST_TERM_12_2.Visible = false;
            this.pbTAST_TERM_12_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAST_TERM_MouseDown);
            // 
            // pbTAST_TERM_12_1
            // 
            this.pbTAST_TERM_12_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_12_1.Image")));
            this.pbTAST_TERM_12_1.InitialImage = null;
            this.pbTAST_TERM_12_1.Location = new System.Drawing.Point(349, 200);
            this.pbTAST_TERM_12_1.Name = "pbTAST_TERM_12_1";
            this.pbTAST_TERM_12_1.Size = new System.Drawing.Size(23, 23);
            this.pbTAST_TERM_12_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_12_1.TabIndex = 544;
            this.pbTAST_TERM_12_1.TabStop = false;
            this.pbTAST_TERM_12_1.Visible = false;
            this.pbTAST_TERM_12_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAST_TERM_MouseDown);
            // 
            // pbTAST_TERM_11_2
            // 
            this.pbTAST_TERM_11_2.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_11_2.Image")));
            this.pbTAST_TERM_11_2.InitialImage = null;
            this.pbTAST_TERM_11_2.Location = new System.Drawing.Point(260, 200);
            this.pbTAST_TERM_11_2.Name = "pbTAST_TERM_11_2";
            this.pbTAST_TERM_11_2.Size = new System.Drawing.Size(23, 48);
            this.pbTAST_TERM_11_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_11_2.TabIndex = 543;
            this.pbTAST_TERM_11_2.TabStop = false;
            this.pbTAST_TERM_11_2.Visible = false;
            this.pbTAST_TERM_11_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAST_TERM_MouseDown);
            // 
            // pbTAST_TERM_11_1
            // 
            this.pbTAST_TERM_11_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_11_1.Image")));
            this.pbTAST_TERM_11_1.InitialImage = null;
            this.pbTAST_TERM_11_1.Location = new System.Drawing.Point(238, 200);
            this.pbTAST_TERM_11_1.Name = "pbTAST_TERM_11_1";
            this.pbTAST_TERM_11_1.Size = new System.Drawing.Size(23, 23);
            this.pbTAST_TERM_11_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_11_1.TabIndex = 542;
            this.pbTAST_TERM_11_1.TabStop = false;
            this.pbTAST_TERM_11_1.Visible = false;
            this.pbTAST_TERM_11_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAST_TERM_MouseDown);
            // 
            // pbTAST_TERM_10_2
            // 
            this.pbTAST_TERM_10_2.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_10_2.Image")));
            this.pbTAST_TERM_10_2.InitialImage = null;
            this.pbTAST_TERM_10_2.Location = new System.Drawing.Point(151, 200);
            this.pbTAST_TERM_10_2.Name = "pbTAST_TERM_10_2";
            this.pbTAST_TERM_10_2.Size = new System.Drawing.Size(23, 48);
            this.pbTAST_TERM_10_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_10_2.TabIndex = 541;
            this.pbTAST_TERM_10_2.TabStop = false;
            this.pbTAST_TERM_10_2.Visible = false;
            this.pbTAST_TERM_10_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAST_TERM_MouseDown);
            // 
            // pbTAST_TERM_10_1
            // 
            this.pbTAST_TERM_10_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_10_1.Image")));
            this.pbTAST_TERM_10_1.InitialImage = null;
            this.pbTAST_TERM_10_1.Location = new System.Drawing.Point(129, 200);
            this.pbTAST_TERM_10_1.Name = "pbTAST_TERM_10_1";
            this.pbTAST_TERM_10_1.Size = new System.Drawing.Size(23, 23);
            this.pbTAST_TERM_10_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_10_1.TabIndex = 540;
            this.pbTAST_TERM_10_1.TabStop = false;
            this.pbTAST_TERM_10_1.Visible = false;
            this.pbTAST_TERM_10_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAST_TERM_MouseDown);
            // 
            // pbTAST_TERM_9_2
            // 
            this.pbTAST_TERM_9_2.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_9_2.Image")));
            this.pbTAST_TERM_9_2.InitialImage = null;
            this.pbTAST_TERM_9_2.Location = new System.Drawing.Point(40, 200);
            this.pbTAST_TERM_9_2.Name = "pbTAST_TERM_9_2";
            this.pbTAST_TERM_9_2.Size = new System.Drawing.Size(23, 48);
            this.pbTAST_TERM_9_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_9_2.TabIndex = 539;
            this.pbTAST_TERM_9_2.TabStop = false;
            this.pbTAST_TERM_9_2.Visible = false;
            this.pbTAST_TERM_9_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAST_TERM_MouseDown);
            // 
            // pbTAST_TERM_9_1
            // 
            this.pbTAST_TERM_9_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_9_1.Image")));
            this.pbTAST_TERM_9_1.InitialImage = null;
            this.pbTAST_TERM_9_1.Location = new System.Drawing.Point(18, 200);
            this.pbTAST_TERM_9_1.Name = "pbTAST_TERM_9_1";
            this.pbTAST_TERM_9_1.Size = new System.Drawing.Size(23, 23);
            this.pbTAST_TERM_9_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_9_1.TabIndex = 538;
            this.pbTAST_TERM_9_1.TabStop = false;
            this.pbTAST_TERM_9_1.Visible = false;
            this.pbTAST_TERM_9_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAST_TERM_MouseDown);
            // 
            // pbTAST_TERM_8_2
            // 
            this.pbTAST_TERM_8_2.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_8_2.Image")));
            this.pbTAST_TERM_8_2.InitialImage = null;
            this.pbTAST_TERM_8_2.Location = new System.Drawing.Point(811, 80);
            this.pbTAST_TERM_8_2.Name = "pbTAST_TERM_8_2";
            this.pbTAST_TERM_8_2.Size = new System.Drawing.Size(23, 48);
            this.pbTAST_TERM_8_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_8_2.TabIndex = 537;
            this.pbTAST_TERM_8_2.TabStop = false;
            this.pbTAST_TERM_8_2.Visible = false;
            this.pbTAST_TERM_8_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAST_TERM_MouseDown);
            // 
            // pbTAST_TERM_8_1
            // 
            this.pbTAST_TERM_8_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_8_1.Image")));
            this.pbTAST_TERM_8_1.InitialImage = null;
            this.pbTAST_TERM_8_1.Location = new System.Drawing.Point(789, 80);
            this.pbTAST_TERM_8_1.Name = "pbTAST_TERM_8_1";
            this.pbTAST_TERM_8_1.Size = new System.Drawing.Size(23, 23);
            this.pbTAST_TERM_8_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_8_1.TabIndex = 536;
            this.pbTAST_TERM_8_1.TabStop = false;
            this.pbTAST_TERM_8_1.Visible = false;
            this.pbTAST_TERM_8_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAST_TERM_MouseDown);
            // 
            // pbTAST_TERM_7_2
            // 
            this.pbTAST_TERM_7_2.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_7_2.Image")));
            this.pbTAST_TERM_7_2.InitialImage = null;
            this.pbTAST_TERM_7_2.Location = new System.Drawing.Point(701, 80);
            this.pbTAST_TERM_7_2.Name = "pbTAST_TERM_7_2";
            this.pbTAST_TERM_7_2.Size = new System.Drawing.Size(23, 48);
            this.pbTAST_TERM_7_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_7_2.TabIndex = 535;
            this.pbTAST_TERM_7_2.TabStop = false;
            this.pbTAST_TERM_7_2.Visible = false;
            this.pbTAST_TERM_7_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAST_TERM_MouseDown);
            // 
            // pbTAST_TERM_7_1
            // 
            this.pbTAST_TERM_7_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_7_1.Image")));
            this.pbTAST_TERM_7_1.InitialImage = null;
            this.pbTAST_TERM_7_1.Location = new System.Drawing.Point(679, 80);
            this.pbTAST_TERM_7_1.Name = "pbTAST_TERM_7_1";
            this.pbTAST_TERM_7_1.Size = new System.Drawing.Size(23, 23);
            this.pbTAST_TERM_7_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_7_1.TabIndex = 534;
            this.pbTAST_TERM_7_1.TabStop = false;
            this.pbTAST_TERM_7_1.Visible = false;
            this.pbTAST_TERM_7_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAST_TERM_MouseDown);
            // 
            // pbTAST_TERM_6_2
            // 
            this.pbTAST_TERM_6_2.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_6_2.Image")));
            this.pbTAST_TERM_6_2.InitialImage = null;
            this.pbTAST_TERM_6_2.Location = new System.Drawing.Point(590, 80);
            this.pbTAST_TERM_6_2.Name = "pbTAST_TERM_6_2";
            this.pbTAST_TERM_6_2.Size = new System.Drawing.Size(23, 48);
            this.pbTAST_TERM_6_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_6_2.TabIndex = 533;
            this.pbTAST_TERM_6_2.TabStop = false;
            this.pbTAST_TERM_6_2.Visible = false;
            this.pbTAST_TERM_6_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAST_TERM_MouseDown);
            // 
            // pbTAST_TERM_6_1
            // 
            this.pbTAST_TERM_6_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_6_1.Image")));
            this.pbTAST_TERM_6_1.InitialImage = null;
            this.pbTAST_TERM_6_1.Location = new System.Drawing.Point(568, 80);
            this.pbTAST_TERM_6_1.Name = "pbTAST_TERM_6_1";
            this.pbTAST_TERM_6_1.Size = new System.Drawing.Size(23, 23);
            this.pbTAST_TERM_6_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_6_1.TabIndex = 532;
            this.pbTAST_TERM_6_1.TabStop = false;
            this.pbTAST_TERM_6_1.Visible = false;
            this.pbTAST_TERM_6_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAST_TERM_MouseDown);
            // 
            // pbTAST_TERM_5_2
            // 
            this.pbTAST_TERM_5_2.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_5_2.Image")));
            this.pbTAST_TERM_5_2.InitialImage = null;
            this.pbTAST_TERM_5_2.Location = new System.Drawing.Point(481, 79);
            this.pbTAST_TERM_5_2.Name = "pbTAST_TERM_5_2";
            this.pbTAST_TERM_5_2.Size = new System.Drawing.Size(23, 48);
            this.pbTAST_TERM_5_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_5_2.TabIndex = 531;
            this.pbTAST_TERM_5_2.TabStop = false;
            this.pbTAST_TERM_5_2.Visible = false;
            this.pbTAST_TERM_5_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAST_TERM_MouseDown);
            // 
            // pbTAST_TERM_5_1
            // 
            this.pbTAST_TERM_5_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_5_1.Image")));
            this.pbTAST_TERM_5_1.InitialImage = null;
            this.pbTAST_TERM_5_1.Location = new System.Drawing.Point(459, 79);
            this.pbTAST_TERM_5_1.Name = "pbTAST_TERM_5_1";
            this.pbTAST_TERM_5_1.Size = new System.Drawing.Size(23, 23);
            this.pbTAST_TERM_5_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_5_1.TabIndex = 530;
            this.pbTAST_TERM_5_1.TabStop = false;
            this.pbTAST_TERM_5_1.Visible = false;
            this.pbTAST_TERM_5_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAST_TERM_MouseDown);
            // 
            // pbTAST_TERM_4_2
            // 
            this.pbTAST_TERM_4_2.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_4_2.Image")));
            this.pbTAST_TERM_4_2.InitialImage = null;
            this.pbTAST_TERM_4_2.Location = new System.Drawing.Point(370, 79);
            this.pbTAST_TERM_4_2.Name = "pbTAST_TERM_4_2";
            this.pbTAST_TERM_4_2.Size = new System.Drawing.Size(23, 48);
            this.pbTAST_TERM_4_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_4_2.TabIndex = 529;
            this.pbTAST_TERM_4_2.TabStop = false;
            this.pbTAST_TERM_4_2.Visible = false;
            this.pbTAST_TERM_4_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAST_TERM_MouseDown);
            // 
            // pbTAST_TERM_4_1
            // 
            this.pbTAST_TERM_4_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_4_1.Image")));
            this.pbTAST_TERM_4_1.InitialImage = null;
            this.pbTAST_TERM_4_1.Location = new System.Drawing.Point(348, 79);
            this.pbTAST_TERM_4_1.Name = "pbTAST_TERM_4_1";
            this.pbTAST_TERM_4_1.Size = new System.Drawing.Size(23, 23);
            this.pbTAST_TERM_4_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_4_1.TabIndex = 528;
            this.pbTAST_TERM_4_1.TabStop = false;
            this.pbTAST_TERM_4_1.Visible = false;
            this.pbTAST_TERM_4_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAST_TERM_MouseDown);
            // 
            // pbTAST_TERM_3_2
            // 
            this.pbTAST_TERM_3_2.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_3_2.Image")));
            this.pbTAST_TERM_3_2.InitialImage = null;
            this.pbTAST_TERM_3_2.Location = new System.Drawing.Point(261, 79);
            this.pbTAST_TERM_3_2.Name = "pbTAST_TERM_3_2";
            this.pbTAST_TERM_3_2.Size = new System.Drawing.Size(23, 48);
            this.pbTAST_TERM_3_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_3_2.TabIndex = 527;
            this.pbTAST_TERM_3_2.TabStop = false;
            this.pbTAST_TERM_3_2.Visible = false;
            this.pbTAST_TERM_3_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAST_TERM_MouseDown);
            // 
            // pbTAST_TERM_3_1
            // 
            this.pbTAST_TERM_3_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_3_1.Image")));
            this.pbTAST_TERM_3_1.InitialImage = null;
            this.pbTAST_TERM_3_1.Location = new System.Drawing.Point(239, 79);
            this.pbTAST_TERM_3_1.Name = "pbTAST_TERM_3_1";
            this.pbTAST_TERM_3_1.Size = new System.Drawing.Size(23, 23);
            this.pbTAST_TERM_3_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_3_1.TabIndex = 526;
            this.pbTAST_TERM_3_1.TabStop = false;
            this.pbTAST_TERM_3_1.Visible = false;
            this.pbTAST_TERM_3_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAST_TERM_MouseDown);
            // 
            // pbTAST_TERM_2_2
            // 
            this.pbTAST_TERM_2_2.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_2_2.Image")));
            this.pbTAST_TERM_2_2.InitialImage = null;
            this.pbTAST_TERM_2_2.Location = new System.Drawing.Point(151, 79);
            this.pbTAST_TERM_2_2.Name = "pbTAST_TERM_2_2";
            this.pbTAST_TERM_2_2.Size = new System.Drawing.Size(23, 48);
            this.pbTAST_TERM_2_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_2_2.TabIndex = 525;
            this.pbTAST_TERM_2_2.TabStop = false;
            this.pbTAST_TERM_2_2.Visible = false;
            this.pbTAST_TERM_2_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAST_TERM_MouseDown);
            // 
            // pbTAST_TERM_2_1
            // 
            this.pbTAST_TERM_2_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_2_1.Image")));
            this.pbTAST_TERM_2_1.InitialImage = null;
            this.pbTAST_TERM_2_1.Location = new System.Drawing.Point(129, 79);
            this.pbTAST_TERM_2_1.Name = "pbTAST_TERM_2_1";
            this.pbTAST_TERM_2_1.Size = new System.Drawing.Size(23, 23);
            this.pbTAST_TERM_2_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_2_1.TabIndex = 524;
            this.pbTAST_TERM_2_1.TabStop = false;
            this.pbTAST_TERM_2_1.Visible = false;
            this.pbTAST_TERM_2_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAST_TERM_MouseDown);
            // 
            // pbTAST_TERM_1_2
            // 
            this.pbTAST_TERM_1_2.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_1_2.Image")));
            this.pbTAST_TERM_1_2.InitialImage = null;
            this.pbTAST_TERM_1_2.Location = new System.Drawing.Point(40, 79);
            this.pbTAST_TERM_1_2.Name = "pbTAST_TERM_1_2";
            this.pbTAST_TERM_1_2.Size = new System.Drawing.Size(23, 48);
            this.pbTAST_TERM_1_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_1_2.TabIndex = 523;
            this.pbTAST_TERM_1_2.TabStop = false;
            this.pbTAST_TERM_1_2.Visible = false;
            this.pbTAST_TERM_1_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAST_TERM_MouseDown);
            // 
            // pbTAST_TERM_1_1
            // 
            this.pbTAST_TERM_1_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_TERM_1_1.Image")));
            this.pbTAST_TERM_1_1.InitialImage = null;
            this.pbTAST_TERM_1_1.Location = new System.Drawing.Point(18, 79);
            this.pbTAST_TERM_1_1.Name = "pbTAST_TERM_1_1";
            this.pbTAST_TERM_1_1.Size = new System.Drawing.Size(23, 23);
            this.pbTAST_TERM_1_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_TERM_1_1.TabIndex = 522;
            this.pbTAST_TERM_1_1.TabStop = false;
            this.pbTAST_TERM_1_1.Visible = false;
            this.pbTAST_TERM_1_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAST_TERM_MouseDown);
            // 
            // pbTAST_CONN_15_2
            // 
            this.pbTAST_CONN_15_2.BackColor = System.Drawing.Color.White;
            this.pbTAST_CONN_15_2.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_CONN_15_2.Image")));
            this.pbTAST_CONN_15_2.InitialImage = null;
            this.pbTAST_CONN_15_2.Location = new System.Drawing.Point(707, 189);
            this.pbTAST_CONN_15_2.Name = "pbTAST_CONN_15_2";
            this.pbTAST_CONN_15_2.Size = new System.Drawing.Size(N_TTX, 9);
            this.pbTAST_CONN_15_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_CONN_15_2.TabIndex = 521;
            this.pbTAST_CONN_15_2.TabStop = false;
            this.pbTAST_CONN_15_2.Visible = false;
            this.pbTAST_CONN_15_2.Click += new System.EventHandler(this.Conn_Click);
            this.pbTAST_CONN_15_2.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
        }
    }
}
