namespace Centrale6
{
    public partial class Living_Terminali : System.Windows.Forms.Form
    {
        private void InitializeComponentPart17()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Terminali));
            // 
            // pbESP_CONN_74_1
            // 
            this.pbESP_CONN_74_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_74_1.Image")));
            this.pbESP_CONN_74_1.InitialImage = null;
            this.pbESP_CONN_74_1.Location = new System.Drawing.Point(270, 908);
            this.pbESP_CONN_74_1.Name = "pbESP_CONN_74_1";
            this.pbESP_CONN_74_1.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_74_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_74_1.TabIndex = 1009;
            this.pbESP_CONN_74_1.TabStop = false;
            this.pbESP_CONN_74_1.Tag = "74-0";
            this.pbESP_CONN_74_1.Visible = false;
            this.pbESP_CONN_74_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_74_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_75_1
            // 
            this.pbESP_CONN_75_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_75_1.Image")));
            this.pbESP_CONN_75_1.InitialImage = null;
            this.pbESP_CONN_75_1.Location = new System.Drawing.Point(355, 908);
            this.pbESP_CONN_75_1.Name = "pbESP_CONN_75_1";
            this.pbESP_CONN_75_1.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_75_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_75_1.TabIndex = 998;
            this.pbESP_CONN_75_1.TabStop = false;
            this.pbESP_CONN_75_1.Tag = "75-0";
            this.pbESP_CONN_75_1.Visible = false;
            this.pbESP_CONN_75_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_75_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_72_2
            // 
            this.pbESP_CONN_72_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_72_2.Image")));
            this.pbESP_CONN_72_2.InitialImage = null;
            this.pbESP_CONN_72_2.Location = new System.Drawing.Point(112, 908);
            this.pbESP_CONN_72_2.Name = "pbESP_CONN_72_2";
            this.pbESP_CONN_72_2.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_72_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_72_2.TabIndex = 994;
            this.pbESP_CONN_72_2.TabStop = false;
            this.pbESP_CONN_72_2.Tag = "72-1";
            this.pbESP_CONN_72_2.Visible = false;
            this.pbESP_CONN_72_2.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_72_2.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_73_5
            // 
            this.pbESP_CONN_73_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_73_5.Image")));
            this.pbESP_CONN_73_5.InitialImage = null;
            this.pbESP_CONN_73_5.Location = new System.Drawing.Point(236, 908);
            this.pbESP_CONN_73_5.Name = "pbESP_CONN_73_5";
            this.pbESP_CONN_73_5.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_73_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_73_5.TabIndex = 1006;
            this.pbESP_CONN_73_5.TabStop = false;
            this.pbESP_CONN_73_5.Tag = "73-4";
            this.pbESP_CONN_73_5.Visible = false;
            this.pbESP_CONN_73_5.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_73_5.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_72_1
            // 
            this.pbESP_CONN_72_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_72_1.Image")));
            this.pbESP_CONN_72_1.InitialImage = null;
            this.pbESP_CONN_72_1.Location = new System.Drawing.Point(99, 908);
            this.pbESP_CONN_72_1.Name = "pbESP_CONN_72_1";
            this.pbESP_CONN_72_1.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_72_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_72_1.TabIndex = 993;
            this.pbESP_CONN_72_1.TabStop = false;
            this.pbESP_CONN_72_1.Tag = "72-0";
            this.pbESP_CONN_72_1.Visible = false;
            this.pbESP_CONN_72_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_72_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_73_4
            // 
            this.pbESP_CONN_73_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_73_4.Image")));
            this.pbESP_CONN_73_4.InitialImage = null;
            this.pbESP_CONN_73_4.Location = new System.Drawing.Point(223, 908);
            this.pbESP_CONN_73_4.Name = "pbESP_CONN_73_4";
            this.pbESP_CONN_73_4.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_73_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_73_4.TabIndex = 1004;
            this.pbESP_CONN_73_4.TabStop = false;
            this.pbESP_CONN_73_4.Tag = "73-3";
            this.pbESP_CONN_73_4.Visible = false;
            this.pbESP_CONN_73_4.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_73_4.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_71_5
            // 
            this.pbESP_CONN_71_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_71_5.Image")));
            this.pbESP_CONN_71_5.InitialImage = null;
            this.pbESP_CONN_71_5.Location = new System.Drawing.Point(67, 908);
            this.pbESP_CONN_71_5.Name = "pbESP_CONN_71_5";
            this.pbESP_CONN_71_5.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_71_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_71_5.TabIndex = 992;
            this.pbESP_CONN_71_5.TabStop = false;
            this.pbESP_CONN_71_5.Tag = "71-4";
            this.pbESP_CONN_71_5.Visible = false;
            this.pbESP_CONN_71_5.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_71_5.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_73_3
            // 
            this.pbESP_CONN_73_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_73_3.Image")));
            this.pbESP_CONN_73_3.InitialImage = null;
            this.pbESP_CONN_73_3.Location = new System.Drawing.Point(210, 908);
            this.pbESP_CONN_73_3.Name = "pbESP_CONN_73_3";
            this.pbESP_CONN_73_3.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_73_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_73_3.TabIndex = 1003;
            this.pbESP_CONN_73_3.TabStop = false;
            this.pbESP_CONN_73_3.Tag = "73-2";
            this.pbESP_CONN_73_3.Visible = false;
            this.pbESP_CONN_73_3.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_73_3.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_71_4
            // 
            this.pbESP_CONN_71_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_71_4.Image")));
            this.pbESP_CONN_71_4.InitialImage = null;
            this.pbESP_CONN_71_4.Location = new System.Drawing.Point(54, 908);
            this.pbESP_CONN_71_4.Name = "pbESP_CONN_71_4";
            this.pbESP_CONN_71_4.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_71_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_71_4.TabIndex = 991;
            this.pbESP_CONN_71_4.TabStop = false;
            this.pbESP_CONN_71_4.Tag = "71-3";
            this.pbESP_CONN_71_4.Visible = false;
            this.pbESP_CONN_71_4.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_71_4.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_73_2
            // 
            this.pbESP_CONN_73_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_73_2.Image")));
            this.pbESP_CONN_73_2.InitialImage = null;
            this.pbESP_CONN_73_2.Location = new System.Drawing.Point(197, 908);
            this.pbESP_CONN_73_2.Name = "pbESP_CONN_73_2";
            this.pbESP_CONN_73_2.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_73_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_73_2.TabIndex = 1000;
            this.pbESP_CONN_73_2.TabStop = false;
            this.pbESP_CONN_73_2.Tag = "73-1";
            this.pbESP_CONN_73_2.Visible = false;
            this.pbESP_CONN_73_2.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_73_2.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_73_1
            // 
            this.pbESP_CONN_73_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_73_1.Image")));
            this.pbESP_CONN_73_1.InitialImage = null;
            this.pbESP_CONN_73_1.Location = new System.Drawing.Point(184, 908);
            this.pbESP_CONN_73_1.Name = "pbESP_CONN_73_1";
            this.pbESP_CONN_73_1.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_73_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_73_1.TabIndex = 999;
            this.pbESP_CONN_73_1.TabStop = false;
            this.pbESP_CONN_73_1.Tag = "73-0";
            this.pbESP_CONN_73_1.Visible = false;
            this.pbESP_CONN_73_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_73_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_71_3
            // 
            this.pbESP_CONN_71_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_71_3.Image")));
            this.pbESP_CONN_71_3.InitialImage = null;
            this.pbESP_CONN_71_3.Location = new System.Drawing.Point(41, 908);
            this.pbESP_CONN_71_3.Name = "pbESP_CONN_71_3";
            this.pbESP_CONN_71_3.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_71_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_71_3.TabIndex = 990;
            this.pbESP_CONN_71_3.TabStop = false;
            this.pbESP_CONN_71_3.Tag = "71-2";
            this.pbESP_CONN_71_3.Visible = false;
            this.pbESP_CONN_71_3.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_71_3.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_71_2
            // 
            this.pbESP_CONN_71_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_71_2.Image")));
            this.pbESP_CONN_71_2.InitialImage = null;
            this.pbESP_CONN_71_2.Location = new System.Drawing.Point(28, 908);
            this.pbESP_CONN_71_2.Name = "pbESP_CONN_71_2";
            this.pbESP_CONN_71_2.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_71_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_71_2.TabIndex = 989;
            this.pbESP_CONN_71_2.TabStop = false;
            this.pbESP_CONN_71_2.Tag = "71-1";
            this.pbESP_CONN_71_2.Visible = false;
            this.pbESP_CONN_71_2.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_71_2.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_71_1
            // 
            this.pbESP_CONN_71_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_71_1.Image")));
            this.pbESP_CONN_71_1.InitialImage = null;
            this.pbESP_CONN_71_1.Location = new System.Drawing.Point(15, 908);
            this.pbESP_CONN_71_1.Name = "pbESP_CONN_71_1";
            this.pbESP_CONN_71_1.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_71_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_71_1.TabIndex = 988;
            this.pbESP_CONN_71_1.TabStop = false;
            this.pbESP_CONN_71_1.Tag = "71-0";
            this.pbESP_CONN_71_1.Visible = false;
            this.pbESP_CONN_71_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_71_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_70_5
            // 
            this.pbESP_CONN_70_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_70_5.Image")));
            this.pbESP_CONN_70_5.InitialImage = null;
            this.pbESP_CONN_70_5.Location = new System.Drawing.Point(832, 788);
            this.pbESP_CONN_70_5.Name = "pbESP_CONN_70_5";
            this.pbESP_CONN_70_5.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_70_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_70_5.TabIndex = 987;
            this.pbESP_CONN_70_5.TabStop = false;
            this.pbESP_CONN_70_5.Tag = "70-4";
            this.pbESP_CONN_70_5.Visible = false;
            this.pbESP_CONN_70_5.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_70_5.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_70_4
            // 
            this.pbESP_CONN_70_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_70_4.Image")));
            this.pbESP_CONN_70_4.InitialImage = null;
            this.pbESP_CONN_70_4.Location = new System.Drawing.Point(819, 788);
            this.pbESP_CONN_70_4.Name = "pbESP_CONN_70_4";
            this.pbESP_CONN_70_4.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_70_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_70_4.TabIndex = 985;
            this.pbESP_CONN_70_4.TabStop = false;
            this.pbESP_CONN_70_4.Tag = "70-3";
            this.pbESP_CONN_70_4.Visible = false;
            this.pbESP_CONN_70_4.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_70_4.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_68_5
            // 
            this.pbESP_CONN_68_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_68_5.Image")));
            this.pbESP_CONN_68_5.InitialImage = null;
            this.pbESP_CONN_68_5.Location = new System.Drawing.Point(661, 788);
            this.pbESP_CONN_68_5.Name = "pbESP_CONN_68_5";
            this.pbESP_CONN_68_5.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_68_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_68_5.TabIndex = 986;
            this.pbESP_CONN_68_5.TabStop = false;
            this.pbESP_CONN_68_5.Tag = "68-4";
            this.pbESP_CONN_68_5.Visible = false;
            this.pbESP_CONN_68_5.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_68_5.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_70_3
            // 
            this.pbESP_CONN_70_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_70_3.Image")));
            this.pbESP_CONN_70_3.InitialImage = null;
            this.pbESP_CONN_70_3.Location = new System.Drawing.Point(806, 788);
            this.pbESP_CONN_70_3.Name = "pbESP_CONN_70_3";
            this.pbESP_CONN_70_3.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_70_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_70_3.TabIndex = 983;
            this.pbESP_CONN_70_3.TabStop = false;
            this.pbESP_CONN_70_3.Tag = "70-2";
            this.pbESP_CONN_70_3.Visible = false;
            this.pbESP_CONN_70_3.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_70_3.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_68_4
            // 
            this.pbESP_CONN_68_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_68_4.Image")));
            this.pbESP_CONN_68_4.InitialImage = null;
            this.pbESP_CONN_68_4.Location = new System.Drawing.Point(648, 788);
            this.pbESP_CONN_68_4.Name = "pbESP_CONN_68_4";
            this.pbESP_CONN_68_4.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_68_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_68_4.TabIndex = 984;
            this.pbESP_CONN_68_4.TabStop = false;
            this.pbESP_CONN_68_4.Tag = "68-3";
            this.pbESP_CONN_68_4.Visible = false;
            this.pbESP_CONN_68_4.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_68_4.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_70_2
            // 
            this.pbESP_CONN_70_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_70_2.Image")));
            this.pbESP_CONN_70_2.InitialImage = null;
            this.pbESP_CONN_70_2.Location = new System.Drawing.Point(793, 788);
            this.pbESP_CONN_70_2.Name = "pbESP_CONN_70_2";
            this.pbESP_CONN_70_2.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_70_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_70_2.TabIndex = 980;
            this.pbESP_CONN_70_2.TabStop = false;
            this.pbESP_CONN_70_2.Tag = "70-1";
            this.pbESP_CONN_70_2.Visible = false;
            this.pbESP_CONN_70_2.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_70_2.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_68_3
            // 
            this.pbESP_CONN_68_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_68_3.Image")));
            this.pbESP_CONN_68_3.InitialImage = null;
            this.pbESP_CONN_68_3.Location = new System.Drawing.Point(635, 788);
            this.pbESP_CONN_68_3.Name = "pbESP_CONN_68_3";
            this.pbESP_CONN_68_3.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_68_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_68_3.TabIndex = 982;
            this.pbESP_CONN_68_3.TabStop = false;
            this.pbESP_CONN_68_3.Tag = "68-2";
            this.pbESP_CONN_68_3.Visible = false;
            this.pbESP_CONN_68_3.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_68_3.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_70_1
            // 
            this.pbESP_CONN_70_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_70_1.Image")));
            this.pbESP_CONN_70_1.InitialImage = null;
            this.pbESP_CONN_70_1.Location = new System.Drawing.Point(780, 788);
            this.pbESP_CONN_70_1.Name = "pbESP_CONN_70_1";
            this.pbESP_CONN_70_1.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_70_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_70_1.TabIndex = 978;
            this.pbESP_CONN_70_1.TabStop = false;
            this.pbESP_CONN_70_1.Tag = "70-0";
            this.pbESP_CONN_70_1.Visible = false;
            this.pbESP_CONN_70_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_70_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_68_2
            // 
            this.pbESP_CONN_68_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_68_2.Image")));
            this.pbESP_CONN_68_2.InitialImage = null;
            this.pbESP_CONN_68_2.Location = new System.Drawing.Point(622, 788);
            this.pbESP_CONN_68_2.Name = "pbESP_CONN_68_2";
            this.pbESP_CONN_68_2.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_68_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_68_2.TabIndex = 981;
            this.pbESP_CONN_68_2.TabStop = false;
            this.pbESP_CONN_68_2.Tag = "68-1";
            this.pbESP_CONN_68_2.Visible = false;
            this.pbESP_CONN_68_2.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_68_2.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_69_5
            // 
            this.pbESP_CONN_69_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_69_5.Image")));
            this.pbESP_CONN_69_5.InitialImage = null;
            this.pbESP_CONN_69_5.Location = new System.Drawing.Point(747, 788);
            this.pbESP_CONN_69_5.Name = "pbESP_CONN_69_5";
            this.pbESP_CONN_69_5.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_69_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_69_5.TabIndex = 977;
            this.pbESP_CONN_69_5.TabStop = false;
            this.pbESP_CONN_69_5.Tag = "69-4";
            this.pbESP_CONN_69_5.Visible = false;
            this.pbESP_CONN_69_5.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_69_5.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_68_1
            // 
            this.pbESP_CONN_68_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_68_1.Image")));
            this.pbESP_CONN_68_1.InitialImage = null;
            this.pbESP_CONN_68_1.Location = new System.Drawing.Point(609, 788);
            this.pbESP_CONN_68_1.Name = "pbESP_CONN_68_1";
            this.pbESP_CONN_68_1.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_68_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_68_1.TabIndex = 979;
            this.pbESP_CONN_68_1.TabStop = false;
            this.pbESP_CONN_68_1.Tag = "68-0";
            this.pbESP_CONN_68_1.Visible = false;
            this.pbESP_CONN_68_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_68_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_69_4
            // 
            this.pbESP_CONN_69_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_69_4.Image")));
            this.pbESP_CONN_69_4.InitialImage = null;
            this.pbESP_CONN_69_4.Location = new System.Drawing.Point(734, 788);
            this.pbESP_CONN_69_4.Name = "pbESP_CONN_69_4";
            this.pbESP_CONN_69_4.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_69_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_69_4.TabIndex = 975;
            this.pbESP_CONN_69_4.TabStop = false;
            this.pbESP_CONN_69_4.Tag = "69-3";
            this.pbESP_CONN_69_4.Visible = false;
            this.pbESP_CONN_69_4.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_69_4.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_67_5
            // 
            this.pbESP_CONN_67_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_67_5.Image")));
            this.pbESP_CONN_67_5.InitialImage = null;
            this.pbESP_CONN_67_5.Location = new System.Drawing.Point(576, 788);
            this.pbESP_CONN_67_5.Name = "pbESP_CONN_67_5";
            this.pbESP_CONN_67_5.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_67_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_67_5.TabIndex = 976;
            this.pbESP_CONN_67_5.TabStop = false;
            this.pbESP_CONN_67_5.Tag = "67-4";
            this.pbESP_CONN_67_5.Visible = false;
            this.pbESP_CONN_67_5.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_67_5.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_69_3
            // 
            this.pbESP_CONN_69_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_69_3.Image")));
            this.pbESP_CONN_69_3.InitialImage = null;
            this.pbESP_CONN_69_3.Location = new System.Drawing.Point(721, 788);
            this.pbESP_CONN_69_3.Name = "pbESP_CONN_69_3";
            this.pbESP_CONN_69_3.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_69_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_69_3.TabIndex = 973;
            this.pbESP_CONN_69_3.TabStop = false;
            this.pbESP_CONN_69_3.Tag = "69-2";
            this.pbESP_CONN_69_3.Visible = false;
            this.pbESP_CONN_69_3.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_69_3.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_67_4
            // 
            this.pbESP_CONN_67_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_67_4.Image")));
            this.pbESP_CONN_67_4.InitialImage = null;
            this.pbESP_CONN_67_4.Location = new System.Drawing.Point(563, 788);
            this.pbESP_CONN_67_4.Name = "pbESP_CONN_67_4";
            this.pbESP_CONN_67_4.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_67_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_67_4.TabIndex = 974;
            this.pbESP_CONN_67_4.TabStop = false;
            this.pbESP_CONN_67_4.Tag = "67-3";
            this.pbESP_CONN_67_4.Visible = false;
            this.pbESP_CONN_67_4.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_67_4.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_69_2
            // 
            this.pbESP_CONN_69_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_69_2.Image")));
            this.pbESP_CONN_69_2.InitialImage = null;
            this.pbESP_CONN_69_2.Location = new System.Drawing.Point(708, 788);
            this.pbESP_CONN_69_2.Name = "pbESP_CONN_69_2";
            this.pbESP_CONN_69_2.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_69_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_69_2.TabIndex = 971;
            this.pbESP_CONN_69_2.TabStop = false;
            this.pbESP_CONN_69_2.Tag = "69-1";
            this.pbESP_CONN_69_2.Visible = false;
            this.pbESP_CONN_69_2.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_69_2.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_67_3
            // 
            this.pbESP_CONN_67_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_67_3.Image")));
            this.pbESP_CONN_67_3.InitialImage = null;
            this.pbESP_CONN_67_3.Location = new System.Drawing.Point(550, 788);
            this.pbESP_CONN_67_3.Name = "pbESP_CONN_67_3";
            this.pbESP_CONN_67_3.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_67_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_67_3.TabIndex = 972;
            this.pbESP_CONN_67_3.TabStop = false;
            this.pbESP_CONN_67_3.Tag = "67-2";
            this.pbESP_CONN_67_3.Visible = false;
            this.pbESP_CONN_67_3.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_67_3.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_69_1
            // 
            this.pbESP_CONN_69_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_69_1.Image")));
            this.pbESP_CONN_69_1.InitialImage = null;
            this.pbESP_CONN_69_1.Location = new System.Drawing.Point(695, 788);
            this.pbESP_CONN_69_1.Name = "pbESP_CONN_69_1";
            this.pbESP_CONN_69_1.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_69_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_69_1.TabIndex = 969;
            this.pbESP_CONN_69_1.TabStop = false;
            this.pbESP_CONN_69_1.Tag = "69-0";
            this.pbESP_CONN_69_1.Visible = false;
            this.pbESP_CONN_69_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_69_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_67_2
            // 
            this.pbESP_CONN_67_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_67_2.Image")));
            this.pbESP_CONN_67_2.InitialImage = null;
            this.pbESP_CONN_67_2.Location = new System.Drawing.Point(537, 788);
            this.pbESP_CONN_67_2.Name = "pbESP_CONN_67_2";
            this.pbESP_CONN_67_2.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_67_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_67_2.TabIndex = 970;
            this.pbESP_CONN_67_2.TabStop = false;
            this.pbESP_CONN_67_2.Tag = "67-1";
            this.pbESP_CONN_67_2.Visible = false;
            this.pbESP_CONN_67_2.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_67_2.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_67_1
            // 
            this.pbESP_CONN_67_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_67_1.Image")));
            this.pbESP_CONN_67_1.InitialImage = null;
            this.pbESP_CONN_67_1.Location = new System.Drawing.Point(524, 788);
            this.pbESP_CONN_67_1.Name = "pbESP_CONN_67_1";
            this.pbESP_CONN_67_1.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_67_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_67_1.TabIndex = 968;
            this.pbESP_CONN_67_1.TabStop = false;
            this.pbESP_CONN_67_1.Tag = "67-0";
            this.pbESP_CONN_67_1.Visible = false;
            this.pbESP_CONN_67_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_67_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_66_5
            // 
            this.pbESP_CONN_66_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_66_5.Image")));
            this.pbESP_CONN_66_5.InitialImage = null;
            this.pbESP_CONN_66_5.Location = new System.Drawing.Point(492, 788);
            this.pbESP_CONN_66_5.Name = "pbESP_CONN_66_5";
            this.pbESP_CONN_66_5.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_66_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_66_5.TabIndex = 966;
            this.pbESP_CONN_66_5.TabStop = false;
            this.pbESP_CONN_66_5.Tag = "66-4";
            this.pbESP_CONN_66_5.Visible = false;
            this.pbESP_CONN_66_5.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_66_5.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_66_4
            // 
            this.pbESP_CONN_66_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_66_4.Image")));
            this.pbESP_CONN_66_4.InitialImage = null;
            this.pbESP_CONN_66_4.Location = new System.Drawing.Point(479, 788);
            this.pbESP_CONN_66_4.Name = "pbESP_CONN_66_4";
            this.pbESP_CONN_66_4.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_66_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_66_4.TabIndex = 965;
            this.pbESP_CONN_66_4.TabStop = false;
            this.pbESP_CONN_66_4.Tag = "66-3";
            this.pbESP_CONN_66_4.Visible = false;
            this.pbESP_CONN_66_4.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_66_4.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_64_5
            // 
            this.pbESP_CONN_64_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_64_5.Image")));
            this.pbESP_CONN_64_5.InitialImage = null;
            this.pbESP_CONN_64_5.Location = new System.Drawing.Point(322, 788);
            this.pbESP_CONN_64_5.Name = "pbESP_CONN_64_5";
            this.pbESP_CONN_64_5.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_64_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_64_5.TabIndex = 967;
            this.pbESP_CONN_64_5.TabStop = false;
            this.pbESP_CONN_64_5.Tag = "64-4";
            this.pbESP_CONN_64_5.Visible = false;
            this.pbESP_CONN_64_5.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_64_5.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_66_3
            // 
            this.pbESP_CONN_66_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_66_3.Image")));
            this.pbESP_CONN_66_3.InitialImage = null;
            this.pbESP_CONN_66_3.Location = new System.Drawing.Point(466, 788);
            this.pbESP_CONN_66_3.Name = "pbESP_CONN_66_3";
            this.pbESP_CONN_66_3.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_66_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_66_3.TabIndex = 962;
            this.pbESP_CONN_66_3.TabStop = false;
            this.pbESP_CONN_66_3.Tag = "66-2";
            this.pbESP_CONN_66_3.Visible = false;
            this.pbESP_CONN_66_3.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_66_3.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_64_4
            // 
            this.pbESP_CONN_64_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_64_4.Image")));
            this.pbESP_CONN_64_4.InitialImage = null;
            this.pbESP_CONN_64_4.Location = new System.Drawing.Point(309, 788);
            this.pbESP_CONN_64_4.Name = "pbESP_CONN_64_4";
            this.pbESP_CONN_64_4.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_64_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_64_4.TabIndex = 964;
            this.pbESP_CONN_64_4.TabStop = false;
            this.pbESP_CONN_64_4.Tag = "64-3";
            this.pbESP_CONN_64_4.Visible = false;
            this.pbESP_CONN_64_4.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_64_4.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_66_2
            // 
            this.pbESP_CONN_66_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_66_2.Image")));
            this.pbESP_CONN_66_2.InitialImage = null;
            this.pbESP_CONN_66_2.Location = new System.Drawing.Point(453, 788);
            this.pbESP_CONN_66_2.Name = "pbESP_CONN_66_2";
            this.pbESP_CONN_66_2.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_66_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_66_2.TabIndex = 961;
            this.pbESP_CONN_66_2.TabStop = false;
            this.pbESP_CONN_66_2.Tag = "66-1";
            this.pbESP_CONN_66_2.Visible = false;
            this.pbESP_CONN_66_2.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_66_2.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_62_5
            // 
            this.pbESP_CONN_62_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_62_5.Image")));
            this.pbESP_CONN_62_5.InitialImage = null;
            this.pbESP_CONN_62_5.Location = new System.Drawing.Point(151, 788);
            this.pbESP_CONN_62_5.Name = "pbESP_CONN_62_5";
            this.pbESP_CONN_62_5.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_62_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_62_5.TabIndex = 947;
            this.pbESP_CONN_62_5.TabStop = false;
            this.pbESP_CONN_62_5.Tag = "62-4";
            this.pbESP_CONN_62_5.Visible = false;
            this.pbESP_CONN_62_5.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_62_5.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_66_1
            // 
            this.pbESP_CONN_66_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_66_1.Image")));
            this.pbESP_CONN_66_1.InitialImage = null;
            this.pbESP_CONN_66_1.Location = new System.Drawing.Point(440, 788);
            this.pbESP_CONN_66_1.Name = "pbESP_CONN_66_1";
            this.pbESP_CONN_66_1.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_66_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_66_1.TabIndex = 958;
            this.pbESP_CONN_66_1.TabStop = false;
            this.pbESP_CONN_66_1.Tag = "66-0";
            this.pbESP_CONN_66_1.Visible = false;
            this.pbESP_CONN_66_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_66_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_64_3
            // 
            this.pbESP_CONN_64_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_64_3.Image")));
            this.pbESP_CONN_64_3.InitialImage = null;
            this.pbESP_CONN_64_3.Location = new System.Drawing.Point(296, 788);
            this.pbESP_CONN_64_3.Name = "pbESP_CONN_64_3";
            this.pbESP_CONN_64_3.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_64_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_64_3.TabIndex = 963;
            this.pbESP_CONN_64_3.TabStop = false;
            this.pbESP_CONN_64_3.Tag = "64-2";
            this.pbESP_CONN_64_3.Visible = false;
            this.pbESP_CONN_64_3.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_64_3.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_65_5
            // 
            this.pbESP_CONN_65_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_65_5.Image")));
            this.pbESP_CONN_65_5.InitialImage = null;
            this.pbESP_CONN_65_5.Location = new System.Drawing.Point(407, 788);
            this.pbESP_CONN_65_5.Name = "pbESP_CONN_65_5";
            this.pbESP_CONN_65_5.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_65_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_65_5.TabIndex = 957;
            this.pbESP_CONN_65_5.TabStop = false;
            this.pbESP_CONN_65_5.Tag = "65-4";
            this.pbESP_CONN_65_5.Visible = false;
            this.pbESP_CONN_65_5.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_65_5.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_62_4
            // 
            this.pbESP_CONN_62_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_62_4.Image")));
            this.pbESP_CONN_62_4.InitialImage = null;
            this.pbESP_CONN_62_4.Location = new System.Drawing.Point(138, 788);
            this.pbESP_CONN_62_4.Name = "pbESP_CONN_62_4";
            this.pbESP_CONN_62_4.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_62_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_62_4.TabIndex = 946;
            this.pbESP_CONN_62_4.TabStop = false;
            this.pbESP_CONN_62_4.Tag = "62-3";
            this.pbESP_CONN_62_4.Visible = false;
            this.pbESP_CONN_62_4.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_62_4.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_65_4
            // 
            this.pbESP_CONN_65_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_65_4.Image")));
            this.pbESP_CONN_65_4.InitialImage = null;
            this.pbESP_CONN_65_4.Location = new System.Drawing.Point(394, 788);
            this.pbESP_CONN_65_4.Name = "pbESP_CONN_65_4";
            this.pbESP_CONN_65_4.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_65_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_65_4.TabIndex = 955;
            this.pbESP_CONN_65_4.TabStop = false;
            this.pbESP_CONN_65_4.Tag = "65-3";
            this.pbESP_CONN_65_4.Visible = false;
            this.pbESP_CONN_65_4.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_65_4.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_64_2
            // 
            this.pbESP_CONN_64_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_64_2.Image")));
            this.pbESP_CONN_64_2.InitialImage = null;
            this.pbESP_CONN_64_2.Location = new System.Drawing.Point(283, 788);
            this.pbESP_CONN_64_2.Name = "pbESP_CONN_64_2";
            this.pbESP_CONN_64_2.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_64_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_64_2.TabIndex = 960;
            this.pbESP_CONN_64_2.TabStop = false;
            this.pbESP_CONN_64_2.Tag = "64-1";
            this.pbESP_CONN_64_2.Visible = false;
            this.pbESP_CONN_64_2.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_64_2.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_65_3
            // 
            this.pbESP_CONN_65_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_65_3.Image")));
            this.pbESP_CONN_65_3.InitialImage = null;
            this.pbESP_CONN_65_3.Location = new System.Drawing.Point(381, 788);
            this.pbESP_CONN_65_3.Name = "pbESP_CONN_65_3";
            this.pbESP_CONN_65_3.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_65_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_65_3.TabIndex = 952;
            this.pbESP_CONN_65_3.TabStop = false;
            this.pbESP_CONN_65_3.Tag = "65-2";
            this.pbESP_CONN_65_3.Visible = false;
            this.pbESP_CONN_65_3.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_65_3.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_62_3
            // 
            this.pbESP_CONN_62_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_62_3.Image")));
            this.pbESP_CONN_62_3.InitialImage = null;
            this.pbESP_CONN_62_3.Location = new System.Drawing.Point(125, 788);
            this.pbESP_CONN_62_3.Name = "pbESP_CONN_62_3";
            this.pbESP_CONN_62_3.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_62_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_62_3.TabIndex = 945;
            this.pbESP_CONN_62_3.TabStop = false;
            this.pbESP_CONN_62_3.Tag = "62-2";
            this.pbESP_CONN_62_3.Visible = false;
            this.pbESP_CONN_62_3.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_62_3.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_65_2
            // 
            this.pbESP_CONN_65_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_65_2.Image")));
            this.pbESP_CONN_65_2.InitialImage = null;
            this.pbESP_CONN_65_2.Location = new System.Drawing.Point(368, 788);
            this.pbESP_CONN_65_2.Name = "pbESP_CONN_65_2";
            this.pbESP_CONN_65_2.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_65_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_65_2.TabIndex = 951;
            this.pbESP_CONN_65_2.TabStop = false;
            this.pbESP_CONN_65_2.Tag = "65-1";
            this.pbESP_CONN_65_2.Visible = false;
            this.pbESP_CONN_65_2.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_65_2.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_64_1
            // 
            this.pbESP_CONN_64_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_64_1.Image")));
            this.pbESP_CONN_64_1.InitialImage = null;
            this.pbESP_CONN_64_1.Location = new System.Drawing.Point(270, 788);
            this.pbESP_CONN_64_1.Name = "pbESP_CONN_64_1";
            this.pbESP_CONN_64_1.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_64_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_64_1.TabIndex = 959;
            this.pbESP_CONN_64_1.TabStop = false;
            this.pbESP_CONN_64_1.Tag = "64-0";
            this.pbESP_CONN_64_1.Visible = false;
            this.pbESP_CONN_64_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_64_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_65_1
            // 
            this.pbESP_CONN_65_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_65_1.Image")));
            this.pbESP_CONN_65_1.InitialImage = null;
            this.pbESP_CONN_65_1.Location = new System.Drawing.Point(355, 788);
            this.pbESP_CONN_65_1.Name = "pbESP_CONN_65_1";
            this.pbESP_CONN_65_1.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_65_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_65_1.TabIndex = 948;
            this.pbESP_CONN_65_1.TabStop = false;
            this.pbESP_CONN_65_1.Tag = "65-0";
            this.pbESP_CONN_65_1.Visible = false;
            this.pbESP_CONN_65_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_65_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_62_2
            // 
            this.pbESP_CONN_62_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_62_2.Image")));
            this.pbESP_CONN_62_2.InitialImage = null;
            this.pbESP_CONN_62_2.Location = new System.Drawing.Point(112, 788);
            this.pbESP_CONN_62_2.Name = "pbESP_CONN_62_2";
            this.pbESP_CONN_62_2.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_62_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_62_2.TabIndex = 944;
            this.pbESP_CONN_62_2.TabStop = false;
            this.pbESP_CONN_62_2.Tag = "62-1";
            this.pbESP_CONN_62_2.Visible = false;
            this.pbESP_CONN_62_2.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_62_2.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_63_5
            // 
            this.pbESP_CONN_63_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_63_5.Image")));
            this.pbESP_CONN_63_5.InitialImage = null;
            this.pbESP_CONN_63_5.Location = new System.Drawing.Point(236, 788);
            this.pbESP_CONN_63_5.Name = "pbESP_CONN_63_5";
            this.pbESP_CONN_63_5.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_63_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_63_5.TabIndex = 956;
            this.pbESP_CONN_63_5.TabStop = false;
            this.pbESP_CONN_63_5.Tag = "63-4";
            this.pbESP_CONN_63_5.Visible = false;
            this.pbESP_CONN_63_5.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_63_5.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_62_1
            // 
            this.pbESP_CONN_62_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_62_1.Image")));
            this.pbESP_CONN_62_1.InitialImage = null;
            this.pbESP_CONN_62_1.Location = new System.Drawing.Point(99, 788);
            this.pbESP_CONN_62_1.Name = "pbESP_CONN_62_1";
            this.pbESP_CONN_62_1.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_62_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_62_1.TabIndex = 943;
            this.pbESP_CONN_62_1.TabStop = false;
            this.pbESP_CONN_62_1.Tag = "62-0";
            this.pbESP_CONN_62_1.Visible = false;
            this.pbESP_CONN_62_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_62_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_63_4
            // 
            this.pbESP_CONN_63_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_63_4.Image")));
            this.pbESP_CONN_63_4.InitialImage = null;
            this.pbESP_CONN_63_4.Location = new System.Drawing.Point(223, 788);
            this.pbESP_CONN_63_4.Name = "pbESP_CONN_63_4";
            this.pbESP_CONN_63_4.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_63_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_63_4.TabIndex = 954;
            this.pbESP_CONN_63_4.TabStop = false;
            this.pbESP_CONN_63_4.Tag = "63-3";
            this.pbESP_CONN_63_4.Visible = false;
            this.pbESP_CONN_63_4.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_63_4.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_61_5
            // 
            this.pbESP_CONN_61_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_61_5.Image")));
            this.pbESP_CONN_61_5.InitialImage = null;
            this.pbESP_CONN_61_5.Location = new System.Drawing.Point(67, 788);
            this.pbESP_CONN_61_5.Name = "pbESP_CONN_61_5";
            this.pbESP_CONN_61_5.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_61_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_61_5.TabIndex = 942;
            this.pbESP_CONN_61_5.TabStop = false;
            this.pbESP_CONN_61_5.Tag = "61-4";
            this.pbESP_CONN_61_5.Visible = false;
            this.pbESP_CONN_61_5.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_61_5.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_63_3
            // 
            this.pbESP_CONN_63_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_63_3.Image")));
            this.pbESP_CONN_63_3.InitialImage = null;
            this.pbESP_CONN_63_3.Location = new System.Drawing.Point(210, 788);
            this.pbESP_CONN_63_3.Name = "pbESP_CONN_63_3";
            this.pbESP_CONN_63_3.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_63_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_63_3.TabIndex = 953;
            this.pbESP_CONN_63_3.TabStop = false;
            this.pbESP_CONN_63_3.Tag = "63-2";
            this.pbESP_CONN_63_3.Visible = false;
            this.pbESP_CONN_63_3.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_63_3.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_61_4
            // 
            this.pbESP_CONN_61_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_61_4.Image")));
            this.pbESP_CONN_61_4.InitialImage = null;
            this.pbESP_CONN_61_4.Location = new System.Drawing.Point(54, 788);
            this.pbESP_CONN_61_4.Name = "pbESP_CONN_61_4";
            this.pbESP_CONN_61_4.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_61_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_61_4.TabIndex = 941;
            this.pbESP_CONN_61_4.TabStop = false;
            this.pbESP_CONN_61_4.Tag = "61-3";
            this.pbESP_CONN_61_4.Visible = false;
            this.pbESP_CONN_61_4.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_61_4.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_63_2
            // 
            this.pbESP_CONN_63_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_63_2.Image")));
            this.pbESP_CONN_63_2.InitialImage = null;
            this.pbESP_CONN_63_2.Location = new System.Drawing.Point(197, 788);
            this.pbESP_CONN_63_2.Name = "pbESP_CONN_63_2";
            this.pbESP_CONN_63_2.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_63_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_63_2.TabIndex = 950;
            this.pbESP_CONN_63_2.TabStop = false;
            this.pbESP_CONN_63_2.Tag = "63-1";
            this.pbESP_CONN_63_2.Visible = false;
            this.pbESP_CONN_63_2.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_63_2.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_63_1
            // 
            this.pbESP_CONN_63_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_63_1.Image")));
            this.pbESP_CONN_63_1.InitialImage = null;
            this.pbESP_CONN_63_1.Location = new System.Drawing.Point(184, 788);
            this.pbESP_CONN_63_1.Name = "pbESP_CONN_63_1";
            this.pbESP_CONN_63_1.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_63_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_63_1.TabIndex = 949;
            this.pbESP_CONN_63_1.TabStop = false;
            this.pbESP_CONN_63_1.Tag = "63-0";
            this.pbESP_CONN_63_1.Visible = false;
            this.pbESP_CONN_63_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_63_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_61_3
            // 
            this.pbESP_CONN_61_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_61_3.Image")));
            this.pbESP_CONN_61_3.InitialImage = null;
            this.pbESP_CONN_61_3.Location = new System.Drawing.Point(41, 788);
            this.pbESP_CONN_61_3.Name = "pbESP_CONN_61_3";
            this.pbESP_CONN_61_3.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_61_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_61_3.TabIndex = 940;
            this.pbESP_CONN_61_3.TabStop = false;
            this.pbESP_CONN_61_3.Tag = "61-2";
            this.pbESP_CONN_61_3.Visible = false;
            this.pbESP_CONN_61_3.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_61_3.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_61_2
            // 
            this.pbESP_CONN_61_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_61_2.Image")));
            this.pbESP_CONN_61_2.InitialImage = null;
            this.pbESP_CONN_61_2.Location = new System.Drawing.Point(28, 788);
            this.pbESP_CONN_61_2.Name = "pbESP_CONN_61_2";
            this.pbESP_CONN_61_2.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_61_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_61_2.TabIndex = 939;
            this.pbESP_CONN_61_2.TabStop = false;
            this.pbESP_CONN_61_2.Tag = "61-1";
            this.pbESP_CONN_61_2.Visible = false;
            this.pbESP_CONN_61_2.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_61_2.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_61_1
            // 
            this.pbESP_CONN_61_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_61_1.Image")));
            this.pbESP_CONN_61_1.InitialImage = null;
            this.pbESP_CONN_61_1.Location = new System.Drawing.Point(15, 788);
            this.pbESP_CONN_61_1.Name = "pbESP_CONN_61_1";
            this.pbESP_CONN_61_1.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_61_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_61_1.TabIndex = 938;
            this.pbESP_CONN_61_1.TabStop = false;
            this.pbESP_CONN_61_1.Tag = "61-0";
            this.pbESP_CONN_61_1.Visible = false;
            this.pbESP_CONN_61_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_61_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_60_5
            // 
            this.pbESP_CONN_60_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_60_5.Image")));
            this.pbESP_CONN_60_5.InitialImage = null;
            this.pbESP_CONN_60_5.Location = new System.Drawing.Point(832, 668);
            this.pbESP_CONN_60_5.Name = "pbESP_CONN_60_5";
            this.pbESP_CONN_60_5.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_60_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_60_5.TabIndex = 937;
            this.pbESP_CONN_60_5.TabStop = false;
            this.pbESP_CONN_60_5.Tag = "60-4";
            this.pbESP_CONN_60_5.Visible = false;
            this.pbESP_CONN_60_5.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_60_5.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_60_4
            // 
            this.pbESP_CONN_60_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_60_4.Image")));
            this.pbESP_CONN_60_4.InitialImage = null;
            this.pbESP_CONN_60_4.Location = new System.Drawing.Point(819, 668);
            this.pbESP_CONN_60_4.Name = "pbESP_CONN_60_4";
            this.pbESP_CONN_60_4.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_60_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_60_4.TabIndex = 935;
            this.pbESP_CONN_60_4.TabStop = false;
            this.pbESP_CONN_60_4.Tag = "60-3";
            this.pbESP_CONN_60_4.Visible = false;
            this.pbESP_CONN_60_4.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_60_4.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_58_5
            // 
            this.pbESP_CONN_58_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_58_5.Image")));
            this.pbESP_CONN_58_5.InitialImage = null;
            this.pbESP_CONN_58_5.Location = new System.Drawing.Point(661, 668);
            this.pbESP_CONN_58_5.Name = "pbESP_CONN_58_5";
            this.pbESP_CONN_58_5.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_58_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_58_5.TabIndex = 936;
            this.pbESP_CONN_58_5.TabStop = false;
            this.pbESP_CONN_58_5.Tag = "58-4";
            this.pbESP_CONN_58_5.Visible = false;
            this.pbESP_CONN_58_5.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_58_5.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_60_3
            // 
            this.pbESP_CONN_60_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_60_3.Image")));
            this.pbESP_CONN_60_3.InitialImage = null;
            this.pbESP_CONN_60_3.Location = new System.Drawing.Point(806, 668);
            this.pbESP_CONN_60_3.Name = "pbESP_CONN_60_3";
            this.pbESP_CONN_60_3.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_60_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_60_3.TabIndex = 933;
            this.pbESP_CONN_60_3.TabStop = false;
            this.pbESP_CONN_60_3.Tag = "60-2";
            this.pbESP_CONN_60_3.Visible = false;
            this.pbESP_CONN_60_3.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_60_3.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_58_4
            // 
            this.pbESP_CONN_58_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_58_4.Image")));
            this.pbESP_CONN_58_4.InitialImage = null;
            this.pbESP_CONN_58_4.Location = new System.Drawing.Point(648, 668);
            this.pbESP_CONN_58_4.Name = "pbESP_CONN_58_4";
            this.pbESP_CONN_58_4.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_58_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_58_4.TabIndex = 934;
            this.pbESP_CONN_58_4.TabStop = false;
            this.pbESP_CONN_58_4.Tag = "58-3";
            this.pbESP_CONN_58_4.Visible = false;
            this.pbESP_CONN_58_4.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_58_4.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_60_2
            // 
            this.pbESP_CONN_60_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_60_2.Image")));
            this.pbESP_CONN_60_2.InitialImage = null;
            this.pbESP_CONN_60_2.Location = new System.Drawing.Point(793, 668);
            this.pbESP_CONN_60_2.Name = "pbESP_CONN_60_2";
            this.pbESP_CONN_60_2.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_60_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_60_2.TabIndex = 930;
        }
    }
}
