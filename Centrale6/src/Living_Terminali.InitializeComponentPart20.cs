/*
 * Sets up hidden picture boxes from resources, each wired to shared click handlers.
 */
using System;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Living_Terminali : Form
    {
        /// <summary>
        /// Each Tag's second number is the name's last number minus one: pbESP_CONN_33_2 gets
        /// "33-1".
        /// </summary>
        void InitializeComponentPart20()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(Living_Terminali));
            this.pbESP_CONN_31_4.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_31_4.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_33_2
            // 
            this.pbESP_CONN_33_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_33_2.Image")));
            this.pbESP_CONN_33_2.InitialImage = null;
            this.pbESP_CONN_33_2.Location = new System.Drawing.Point(197, 428);
            this.pbESP_CONN_33_2.Name = "pbESP_CONN_33_2";
            this.pbESP_CONN_33_2.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_33_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_33_2.TabIndex = 800;
            this.pbESP_CONN_33_2.TabStop = false;
            this.pbESP_CONN_33_2.Tag = "33-1";
            this.pbESP_CONN_33_2.Visible = false;
            this.pbESP_CONN_33_2.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_33_2.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_33_1
            // 
            this.pbESP_CONN_33_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_33_1.Image")));
            this.pbESP_CONN_33_1.InitialImage = null;
            this.pbESP_CONN_33_1.Location = new System.Drawing.Point(184, 428);
            this.pbESP_CONN_33_1.Name = "pbESP_CONN_33_1";
            this.pbESP_CONN_33_1.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_33_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_33_1.TabIndex = 799;
            this.pbESP_CONN_33_1.TabStop = false;
            this.pbESP_CONN_33_1.Tag = "33-0";
            this.pbESP_CONN_33_1.Visible = false;
            this.pbESP_CONN_33_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_33_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_31_3
            // 
            this.pbESP_CONN_31_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_31_3.Image")));
            this.pbESP_CONN_31_3.InitialImage = null;
            this.pbESP_CONN_31_3.Location = new System.Drawing.Point(41, 428);
            this.pbESP_CONN_31_3.Name = "pbESP_CONN_31_3";
            this.pbESP_CONN_31_3.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_31_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_31_3.TabIndex = 790;
            this.pbESP_CONN_31_3.TabStop = false;
            this.pbESP_CONN_31_3.Tag = "31-2";
            this.pbESP_CONN_31_3.Visible = false;
            this.pbESP_CONN_31_3.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_31_3.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_31_2
            // 
            this.pbESP_CONN_31_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_31_2.Image")));
            this.pbESP_CONN_31_2.InitialImage = null;
            this.pbESP_CONN_31_2.Location = new System.Drawing.Point(28, 428);
            this.pbESP_CONN_31_2.Name = "pbESP_CONN_31_2";
            this.pbESP_CONN_31_2.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_31_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_31_2.TabIndex = 789;
            this.pbESP_CONN_31_2.TabStop = false;
            this.pbESP_CONN_31_2.Tag = "31-1";
            this.pbESP_CONN_31_2.Visible = false;
            this.pbESP_CONN_31_2.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_31_2.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_31_1
            // 
            this.pbESP_CONN_31_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_31_1.Image")));
            this.pbESP_CONN_31_1.InitialImage = null;
            this.pbESP_CONN_31_1.Location = new System.Drawing.Point(15, 428);
            this.pbESP_CONN_31_1.Name = "pbESP_CONN_31_1";
            this.pbESP_CONN_31_1.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_31_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_31_1.TabIndex = 788;
            this.pbESP_CONN_31_1.TabStop = false;
            this.pbESP_CONN_31_1.Tag = "31-0";
            this.pbESP_CONN_31_1.Visible = false;
            this.pbESP_CONN_31_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_31_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_30_5
            // 
            this.pbESP_CONN_30_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_30_5.Image")));
            this.pbESP_CONN_30_5.InitialImage = null;
            this.pbESP_CONN_30_5.Location = new System.Drawing.Point(832, 308);
            this.pbESP_CONN_30_5.Name = "pbESP_CONN_30_5";
            this.pbESP_CONN_30_5.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_30_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_30_5.TabIndex = 787;
            this.pbESP_CONN_30_5.TabStop = false;
            this.pbESP_CONN_30_5.Tag = "30-4";
            this.pbESP_CONN_30_5.Visible = false;
            this.pbESP_CONN_30_5.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_30_5.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_30_4
            // 
            this.pbESP_CONN_30_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_30_4.Image")));
            this.pbESP_CONN_30_4.InitialImage = null;
            this.pbESP_CONN_30_4.Location = new System.Drawing.Point(819, 308);
            this.pbESP_CONN_30_4.Name = "pbESP_CONN_30_4";
            this.pbESP_CONN_30_4.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_30_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_30_4.TabIndex = 785;
            this.pbESP_CONN_30_4.TabStop = false;
            this.pbESP_CONN_30_4.Tag = "30-3";
            this.pbESP_CONN_30_4.Visible = false;
            this.pbESP_CONN_30_4.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_30_4.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_28_5
            // 
            this.pbESP_CONN_28_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_28_5.Image")));
            this.pbESP_CONN_28_5.InitialImage = null;
            this.pbESP_CONN_28_5.Location = new System.Drawing.Point(661, 308);
            this.pbESP_CONN_28_5.Name = "pbESP_CONN_28_5";
            this.pbESP_CONN_28_5.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_28_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_28_5.TabIndex = 786;
            this.pbESP_CONN_28_5.TabStop = false;
            this.pbESP_CONN_28_5.Tag = "28-4";
            this.pbESP_CONN_28_5.Visible = false;
            this.pbESP_CONN_28_5.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_28_5.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_30_3
            // 
            this.pbESP_CONN_30_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_30_3.Image")));
            this.pbESP_CONN_30_3.InitialImage = null;
            this.pbESP_CONN_30_3.Location = new System.Drawing.Point(806, 308);
            this.pbESP_CONN_30_3.Name = "pbESP_CONN_30_3";
            this.pbESP_CONN_30_3.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_30_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_30_3.TabIndex = 783;
            this.pbESP_CONN_30_3.TabStop = false;
            this.pbESP_CONN_30_3.Tag = "30-2";
            this.pbESP_CONN_30_3.Visible = false;
            this.pbESP_CONN_30_3.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_30_3.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_28_4
            // 
            this.pbESP_CONN_28_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_28_4.Image")));
            this.pbESP_CONN_28_4.InitialImage = null;
            this.pbESP_CONN_28_4.Location = new System.Drawing.Point(648, 308);
            this.pbESP_CONN_28_4.Name = "pbESP_CONN_28_4";
            this.pbESP_CONN_28_4.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_28_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_28_4.TabIndex = 784;
            this.pbESP_CONN_28_4.TabStop = false;
            this.pbESP_CONN_28_4.Tag = "28-3";
            this.pbESP_CONN_28_4.Visible = false;
            this.pbESP_CONN_28_4.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_28_4.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_30_2
            // 
            this.pbESP_CONN_30_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_30_2.Image")));
            this.pbESP_CONN_30_2.InitialImage = null;
            this.pbESP_CONN_30_2.Location = new System.Drawing.Point(793, 308);
            this.pbESP_CONN_30_2.Name = "pbESP_CONN_30_2";
            this.pbESP_CONN_30_2.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_30_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_30_2.TabIndex = 780;
            this.pbESP_CONN_30_2.TabStop = false;
            this.pbESP_CONN_30_2.Tag = "30-1";
            this.pbESP_CONN_30_2.Visible = false;
            this.pbESP_CONN_30_2.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_30_2.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_28_3
            // 
            this.pbESP_CONN_28_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_28_3.Image")));
            this.pbESP_CONN_28_3.InitialImage = null;
            this.pbESP_CONN_28_3.Location = new System.Drawing.Point(635, 308);
            this.pbESP_CONN_28_3.Name = "pbESP_CONN_28_3";
            this.pbESP_CONN_28_3.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_28_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_28_3.TabIndex = 782;
            this.pbESP_CONN_28_3.TabStop = false;
            this.pbESP_CONN_28_3.Tag = "28-2";
            this.pbESP_CONN_28_3.Visible = false;
            this.pbESP_CONN_28_3.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_28_3.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_30_1
            // 
            this.pbESP_CONN_30_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_30_1.Image")));
            this.pbESP_CONN_30_1.InitialImage = null;
            this.pbESP_CONN_30_1.Location = new System.Drawing.Point(780, 308);
            this.pbESP_CONN_30_1.Name = "pbESP_CONN_30_1";
            this.pbESP_CONN_30_1.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_30_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_30_1.TabIndex = 778;
            this.pbESP_CONN_30_1.TabStop = false;
            this.pbESP_CONN_30_1.Tag = "30-0";
            this.pbESP_CONN_30_1.Visible = false;
            this.pbESP_CONN_30_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_30_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_28_2
            // 
            this.pbESP_CONN_28_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_28_2.Image")));
            this.pbESP_CONN_28_2.InitialImage = null;
            this.pbESP_CONN_28_2.Location = new System.Drawing.Point(622, 308);
            this.pbESP_CONN_28_2.Name = "pbESP_CONN_28_2";
            this.pbESP_CONN_28_2.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_28_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_28_2.TabIndex = 781;
            this.pbESP_CONN_28_2.TabStop = false;
            this.pbESP_CONN_28_2.Tag = "28-1";
            this.pbESP_CONN_28_2.Visible = false;
            this.pbESP_CONN_28_2.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_28_2.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_29_5
            // 
            this.pbESP_CONN_29_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_29_5.Image")));
            this.pbESP_CONN_29_5.InitialImage = null;
            this.pbESP_CONN_29_5.Location = new System.Drawing.Point(747, 308);
            this.pbESP_CONN_29_5.Name = "pbESP_CONN_29_5";
            this.pbESP_CONN_29_5.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_29_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_29_5.TabIndex = 777;
            this.pbESP_CONN_29_5.TabStop = false;
            this.pbESP_CONN_29_5.Tag = "29-4";
            this.pbESP_CONN_29_5.Visible = false;
            this.pbESP_CONN_29_5.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_29_5.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_28_1
            // 
            this.pbESP_CONN_28_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_28_1.Image")));
            this.pbESP_CONN_28_1.InitialImage = null;
            this.pbESP_CONN_28_1.Location = new System.Drawing.Point(609, 308);
            this.pbESP_CONN_28_1.Name = "pbESP_CONN_28_1";
            this.pbESP_CONN_28_1.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_28_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_28_1.TabIndex = 779;
            this.pbESP_CONN_28_1.TabStop = false;
            this.pbESP_CONN_28_1.Tag = "28-0";
            this.pbESP_CONN_28_1.Visible = false;
            this.pbESP_CONN_28_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_28_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_29_4
            // 
            this.pbESP_CONN_29_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_29_4.Image")));
            this.pbESP_CONN_29_4.InitialImage = null;
            this.pbESP_CONN_29_4.Location = new System.Drawing.Point(734, 308);
            this.pbESP_CONN_29_4.Name = "pbESP_CONN_29_4";
            this.pbESP_CONN_29_4.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_29_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_29_4.TabIndex = 775;
            this.pbESP_CONN_29_4.TabStop = false;
            this.pbESP_CONN_29_4.Tag = "29-3";
            this.pbESP_CONN_29_4.Visible = false;
            this.pbESP_CONN_29_4.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_29_4.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_27_5
            // 
            this.pbESP_CONN_27_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_27_5.Image")));
            this.pbESP_CONN_27_5.InitialImage = null;
            this.pbESP_CONN_27_5.Location = new System.Drawing.Point(576, 308);
            this.pbESP_CONN_27_5.Name = "pbESP_CONN_27_5";
            this.pbESP_CONN_27_5.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_27_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_27_5.TabIndex = 776;
            this.pbESP_CONN_27_5.TabStop = false;
            this.pbESP_CONN_27_5.Tag = "27-4";
            this.pbESP_CONN_27_5.Visible = false;
            this.pbESP_CONN_27_5.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_27_5.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_29_3
            // 
            this.pbESP_CONN_29_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_29_3.Image")));
            this.pbESP_CONN_29_3.InitialImage = null;
            this.pbESP_CONN_29_3.Location = new System.Drawing.Point(721, 308);
            this.pbESP_CONN_29_3.Name = "pbESP_CONN_29_3";
            this.pbESP_CONN_29_3.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_29_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_29_3.TabIndex = 773;
            this.pbESP_CONN_29_3.TabStop = false;
            this.pbESP_CONN_29_3.Tag = "29-2";
            this.pbESP_CONN_29_3.Visible = false;
            this.pbESP_CONN_29_3.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_29_3.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_27_4
            // 
            this.pbESP_CONN_27_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_27_4.Image")));
            this.pbESP_CONN_27_4.InitialImage = null;
            this.pbESP_CONN_27_4.Location = new System.Drawing.Point(563, 308);
            this.pbESP_CONN_27_4.Name = "pbESP_CONN_27_4";
            this.pbESP_CONN_27_4.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_27_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_27_4.TabIndex = 774;
            this.pbESP_CONN_27_4.TabStop = false;
            this.pbESP_CONN_27_4.Tag = "27-3";
            this.pbESP_CONN_27_4.Visible = false;
            this.pbESP_CONN_27_4.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_27_4.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_29_2
            // 
            this.pbESP_CONN_29_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_29_2.Image")));
            this.pbESP_CONN_29_2.InitialImage = null;
            this.pbESP_CONN_29_2.Location = new System.Drawing.Point(708, 308);
            this.pbESP_CONN_29_2.Name = "pbESP_CONN_29_2";
            this.pbESP_CONN_29_2.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_29_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_29_2.TabIndex = 771;
            this.pbESP_CONN_29_2.TabStop = false;
            this.pbESP_CONN_29_2.Tag = "29-1";
            this.pbESP_CONN_29_2.Visible = false;
            this.pbESP_CONN_29_2.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_29_2.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_27_3
            // 
            this.pbESP_CONN_27_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_27_3.Image")));
            this.pbESP_CONN_27_3.InitialImage = null;
            this.pbESP_CONN_27_3.Location = new System.Drawing.Point(550, 308);
            this.pbESP_CONN_27_3.Name = "pbESP_CONN_27_3";
            this.pbESP_CONN_27_3.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_27_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_27_3.TabIndex = 772;
            this.pbESP_CONN_27_3.TabStop = false;
            this.pbESP_CONN_27_3.Tag = "27-2";
            this.pbESP_CONN_27_3.Visible = false;
            this.pbESP_CONN_27_3.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_27_3.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_29_1
            // 
            this.pbESP_CONN_29_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_29_1.Image")));
            this.pbESP_CONN_29_1.InitialImage = null;
            this.pbESP_CONN_29_1.Location = new System.Drawing.Point(695, 308);
            this.pbESP_CONN_29_1.Name = "pbESP_CONN_29_1";
            this.pbESP_CONN_29_1.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_29_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_29_1.TabIndex = 769;
            this.pbESP_CONN_29_1.TabStop = false;
            this.pbESP_CONN_29_1.Tag = "29-0";
            this.pbESP_CONN_29_1.Visible = false;
            this.pbESP_CONN_29_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_29_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_27_2
            // 
            this.pbESP_CONN_27_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_27_2.Image")));
            this.pbESP_CONN_27_2.InitialImage = null;
            this.pbESP_CONN_27_2.Location = new System.Drawing.Point(537, 308);
            this.pbESP_CONN_27_2.Name = "pbESP_CONN_27_2";
            this.pbESP_CONN_27_2.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_27_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_27_2.TabIndex = 770;
            this.pbESP_CONN_27_2.TabStop = false;
            this.pbESP_CONN_27_2.Tag = "27-1";
            this.pbESP_CONN_27_2.Visible = false;
            this.pbESP_CONN_27_2.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_27_2.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_27_1
            // 
            this.pbESP_CONN_27_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_27_1.Image")));
            this.pbESP_CONN_27_1.InitialImage = null;
            this.pbESP_CONN_27_1.Location = new System.Drawing.Point(524, 308);
            this.pbESP_CONN_27_1.Name = "pbESP_CONN_27_1";
            this.pbESP_CONN_27_1.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_27_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_27_1.TabIndex = 768;
            this.pbESP_CONN_27_1.TabStop = false;
            this.pbESP_CONN_27_1.Tag = "27-0";
            this.pbESP_CONN_27_1.Visible = false;
            this.pbESP_CONN_27_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_27_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_26_5
            // 
            this.pbESP_CONN_26_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_26_5.Image")));
            this.pbESP_CONN_26_5.InitialImage = null;
            this.pbESP_CONN_26_5.Location = new System.Drawing.Point(492, 308);
            this.pbESP_CONN_26_5.Name = "pbESP_CONN_26_5";
            this.pbESP_CONN_26_5.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_26_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_26_5.TabIndex = 766;
            this.pbESP_CONN_26_5.TabStop = false;
            this.pbESP_CONN_26_5.Tag = "26-4";
            this.pbESP_CONN_26_5.Visible = false;
            this.pbESP_CONN_26_5.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_26_5.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_26_4
            // 
            this.pbESP_CONN_26_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_26_4.Image")));
            this.pbESP_CONN_26_4.InitialImage = null;
            this.pbESP_CONN_26_4.Location = new System.Drawing.Point(479, 308);
            this.pbESP_CONN_26_4.Name = "pbESP_CONN_26_4";
            this.pbESP_CONN_26_4.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_26_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_26_4.TabIndex = 765;
            this.pbESP_CONN_26_4.TabStop = false;
            this.pbESP_CONN_26_4.Tag = "26-3";
            this.pbESP_CONN_26_4.Visible = false;
            this.pbESP_CONN_26_4.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_26_4.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_24_5
            // 
            this.pbESP_CONN_24_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_24_5.Image")));
            this.pbESP_CONN_24_5.InitialImage = null;
            this.pbESP_CONN_24_5.Location = new System.Drawing.Point(322, 308);
            this.pbESP_CONN_24_5.Name = "pbESP_CONN_24_5";
            this.pbESP_CONN_24_5.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_24_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_24_5.TabIndex = 767;
            this.pbESP_CONN_24_5.TabStop = false;
            this.pbESP_CONN_24_5.Tag = "24-4";
            this.pbESP_CONN_24_5.Visible = false;
            this.pbESP_CONN_24_5.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_24_5.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_26_3
            // 
            this.pbESP_CONN_26_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_26_3.Image")));
            this.pbESP_CONN_26_3.InitialImage = null;
            this.pbESP_CONN_26_3.Location = new System.Drawing.Point(466, 308);
            this.pbESP_CONN_26_3.Name = "pbESP_CONN_26_3";
            this.pbESP_CONN_26_3.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_26_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_26_3.TabIndex = 762;
            this.pbESP_CONN_26_3.TabStop = false;
            this.pbESP_CONN_26_3.Tag = "26-2";
            this.pbESP_CONN_26_3.Visible = false;
            this.pbESP_CONN_26_3.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_26_3.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_24_4
            // 
            this.pbESP_CONN_24_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_24_4.Image")));
            this.pbESP_CONN_24_4.InitialImage = null;
            this.pbESP_CONN_24_4.Location = new System.Drawing.Point(309, 308);
            this.pbESP_CONN_24_4.Name = "pbESP_CONN_24_4";
            this.pbESP_CONN_24_4.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_24_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_24_4.TabIndex = 764;
            this.pbESP_CONN_24_4.TabStop = false;
            this.pbESP_CONN_24_4.Tag = "24-3";
            this.pbESP_CONN_24_4.Visible = false;
            this.pbESP_CONN_24_4.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_24_4.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_26_2
            // 
            this.pbESP_CONN_26_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_26_2.Image")));
            this.pbESP_CONN_26_2.InitialImage = null;
            this.pbESP_CONN_26_2.Location = new System.Drawing.Point(453, 308);
            this.pbESP_CONN_26_2.Name = "pbESP_CONN_26_2";
            this.pbESP_CONN_26_2.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_26_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_26_2.TabIndex = 761;
            this.pbESP_CONN_26_2.TabStop = false;
            this.pbESP_CONN_26_2.Tag = "26-1";
            this.pbESP_CONN_26_2.Visible = false;
            this.pbESP_CONN_26_2.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_26_2.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_22_5
            // 
            this.pbESP_CONN_22_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_22_5.Image")));
            this.pbESP_CONN_22_5.InitialImage = null;
            this.pbESP_CONN_22_5.Location = new System.Drawing.Point(151, 308);
            this.pbESP_CONN_22_5.Name = "pbESP_CONN_22_5";
            this.pbESP_CONN_22_5.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_22_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_22_5.TabIndex = 747;
            this.pbESP_CONN_22_5.TabStop = false;
            this.pbESP_CONN_22_5.Tag = "22-4";
            this.pbESP_CONN_22_5.Visible = false;
            this.pbESP_CONN_22_5.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_22_5.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_26_1
            // 
            this.pbESP_CONN_26_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_26_1.Image")));
            this.pbESP_CONN_26_1.InitialImage = null;
            this.pbESP_CONN_26_1.Location = new System.Drawing.Point(440, 308);
            this.pbESP_CONN_26_1.Name = "pbESP_CONN_26_1";
            this.pbESP_CONN_26_1.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_26_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_26_1.TabIndex = 758;
            this.pbESP_CONN_26_1.TabStop = false;
            this.pbESP_CONN_26_1.Tag = "26-0";
            this.pbESP_CONN_26_1.Visible = false;
            this.pbESP_CONN_26_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_26_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_24_3
            // 
            this.pbESP_CONN_24_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_24_3.Image")));
            this.pbESP_CONN_24_3.InitialImage = null;
            this.pbESP_CONN_24_3.Location = new System.Drawing.Point(296, 308);
            this.pbESP_CONN_24_3.Name = "pbESP_CONN_24_3";
            this.pbESP_CONN_24_3.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_24_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_24_3.TabIndex = 763;
            this.pbESP_CONN_24_3.TabStop = false;
            this.pbESP_CONN_24_3.Tag = "24-2";
            this.pbESP_CONN_24_3.Visible = false;
            this.pbESP_CONN_24_3.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_24_3.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_25_5
            // 
            this.pbESP_CONN_25_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_25_5.Image")));
            this.pbESP_CONN_25_5.InitialImage = null;
            this.pbESP_CONN_25_5.Location = new System.Drawing.Point(407, 308);
            this.pbESP_CONN_25_5.Name = "pbESP_CONN_25_5";
            this.pbESP_CONN_25_5.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_25_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_25_5.TabIndex = 757;
            this.pbESP_CONN_25_5.TabStop = false;
            this.pbESP_CONN_25_5.Tag = "25-4";
            this.pbESP_CONN_25_5.Visible = false;
            this.pbESP_CONN_25_5.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_25_5.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_22_4
            // 
            this.pbESP_CONN_22_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_22_4.Image")));
            this.pbESP_CONN_22_4.InitialImage = null;
            this.pbESP_CONN_22_4.Location = new System.Drawing.Point(138, 308);
            this.pbESP_CONN_22_4.Name = "pbESP_CONN_22_4";
            this.pbESP_CONN_22_4.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_22_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_22_4.TabIndex = 746;
            this.pbESP_CONN_22_4.TabStop = false;
            this.pbESP_CONN_22_4.Tag = "22-3";
            this.pbESP_CONN_22_4.Visible = false;
            this.pbESP_CONN_22_4.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_22_4.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_25_4
            // 
            this.pbESP_CONN_25_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_25_4.Image")));
            this.pbESP_CONN_25_4.InitialImage = null;
            this.pbESP_CONN_25_4.Location = new System.Drawing.Point(394, 308);
            this.pbESP_CONN_25_4.Name = "pbESP_CONN_25_4";
            this.pbESP_CONN_25_4.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_25_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_25_4.TabIndex = 755;
            this.pbESP_CONN_25_4.TabStop = false;
            this.pbESP_CONN_25_4.Tag = "25-3";
            this.pbESP_CONN_25_4.Visible = false;
            this.pbESP_CONN_25_4.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_25_4.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_24_2
            // 
            this.pbESP_CONN_24_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_24_2.Image")));
            this.pbESP_CONN_24_2.InitialImage = null;
            this.pbESP_CONN_24_2.Location = new System.Drawing.Point(283, 308);
            this.pbESP_CONN_24_2.Name = "pbESP_CONN_24_2";
            this.pbESP_CONN_24_2.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_24_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_24_2.TabIndex = 760;
            this.pbESP_CONN_24_2.TabStop = false;
            this.pbESP_CONN_24_2.Tag = "24-1";
            this.pbESP_CONN_24_2.Visible = false;
            this.pbESP_CONN_24_2.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_24_2.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_25_3
            // 
            this.pbESP_CONN_25_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_25_3.Image")));
            this.pbESP_CONN_25_3.InitialImage = null;
            this.pbESP_CONN_25_3.Location = new System.Drawing.Point(381, 308);
            this.pbESP_CONN_25_3.Name = "pbESP_CONN_25_3";
            this.pbESP_CONN_25_3.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_25_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_25_3.TabIndex = 752;
            this.pbESP_CONN_25_3.TabStop = false;
            this.pbESP_CONN_25_3.Tag = "25-2";
            this.pbESP_CONN_25_3.Visible = false;
            this.pbESP_CONN_25_3.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_25_3.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_22_3
            // 
            this.pbESP_CONN_22_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_22_3.Image")));
            this.pbESP_CONN_22_3.InitialImage = null;
            this.pbESP_CONN_22_3.Location = new System.Drawing.Point(125, 308);
            this.pbESP_CONN_22_3.Name = "pbESP_CONN_22_3";
            this.pbESP_CONN_22_3.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_22_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_22_3.TabIndex = 745;
            this.pbESP_CONN_22_3.TabStop = false;
            this.pbESP_CONN_22_3.Tag = "22-2";
            this.pbESP_CONN_22_3.Visible = false;
            this.pbESP_CONN_22_3.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_22_3.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_25_2
            // 
            this.pbESP_CONN_25_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_25_2.Image")));
            this.pbESP_CONN_25_2.InitialImage = null;
            this.pbESP_CONN_25_2.Location = new System.Drawing.Point(368, 308);
            this.pbESP_CONN_25_2.Name = "pbESP_CONN_25_2";
            this.pbESP_CONN_25_2.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_25_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_25_2.TabIndex = 751;
            this.pbESP_CONN_25_2.TabStop = false;
            this.pbESP_CONN_25_2.Tag = "25-1";
            this.pbESP_CONN_25_2.Visible = false;
            this.pbESP_CONN_25_2.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_25_2.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_24_1
            // 
            this.pbESP_CONN_24_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_24_1.Image")));
            this.pbESP_CONN_24_1.InitialImage = null;
            this.pbESP_CONN_24_1.Location = new System.Drawing.Point(270, 308);
            this.pbESP_CONN_24_1.Name = "pbESP_CONN_24_1";
            this.pbESP_CONN_24_1.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_24_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_24_1.TabIndex = 759;
            this.pbESP_CONN_24_1.TabStop = false;
            this.pbESP_CONN_24_1.Tag = "24-0";
            this.pbESP_CONN_24_1.Visible = false;
            this.pbESP_CONN_24_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_24_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_25_1
            // 
            this.pbESP_CONN_25_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_25_1.Image")));
            this.pbESP_CONN_25_1.InitialImage = null;
            this.pbESP_CONN_25_1.Location = new System.Drawing.Point(355, 308);
            this.pbESP_CONN_25_1.Name = "pbESP_CONN_25_1";
            this.pbESP_CONN_25_1.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_25_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_25_1.TabIndex = 748;
            this.pbESP_CONN_25_1.TabStop = false;
            this.pbESP_CONN_25_1.Tag = "25-0";
            this.pbESP_CONN_25_1.Visible = false;
            this.pbESP_CONN_25_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_25_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_22_2
            // 
            this.pbESP_CONN_22_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_22_2.Image")));
            this.pbESP_CONN_22_2.InitialImage = null;
            this.pbESP_CONN_22_2.Location = new System.Drawing.Point(112, 308);
            this.pbESP_CONN_22_2.Name = "pbESP_CONN_22_2";
            this.pbESP_CONN_22_2.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_22_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_22_2.TabIndex = 744;
            this.pbESP_CONN_22_2.TabStop = false;
            this.pbESP_CONN_22_2.Tag = "22-1";
            this.pbESP_CONN_22_2.Visible = false;
            this.pbESP_CONN_22_2.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_22_2.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_23_5
            // 
            this.pbESP_CONN_23_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_23_5.Image")));
            this.pbESP_CONN_23_5.InitialImage = null;
            this.pbESP_CONN_23_5.Location = new System.Drawing.Point(236, 308);
            this.pbESP_CONN_23_5.Name = "pbESP_CONN_23_5";
            this.pbESP_CONN_23_5.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_23_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_23_5.TabIndex = 756;
            this.pbESP_CONN_23_5.TabStop = false;
            this.pbESP_CONN_23_5.Tag = "23-4";
            this.pbESP_CONN_23_5.Visible = false;
            this.pbESP_CONN_23_5.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_23_5.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_22_1
            // 
            this.pbESP_CONN_22_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_22_1.Image")));
            this.pbESP_CONN_22_1.InitialImage = null;
            this.pbESP_CONN_22_1.Location = new System.Drawing.Point(99, 308);
            this.pbESP_CONN_22_1.Name = "pbESP_CONN_22_1";
            this.pbESP_CONN_22_1.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_22_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_22_1.TabIndex = 743;
            this.pbESP_CONN_22_1.TabStop = false;
            this.pbESP_CONN_22_1.Tag = "22-0";
            this.pbESP_CONN_22_1.Visible = false;
            this.pbESP_CONN_22_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_22_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_23_4
            // 
            this.pbESP_CONN_23_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_23_4.Image")));
            this.pbESP_CONN_23_4.InitialImage = null;
            this.pbESP_CONN_23_4.Location = new System.Drawing.Point(223, 308);
            this.pbESP_CONN_23_4.Name = "pbESP_CONN_23_4";
            this.pbESP_CONN_23_4.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_23_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_23_4.TabIndex = 754;
            this.pbESP_CONN_23_4.TabStop = false;
            this.pbESP_CONN_23_4.Tag = "23-3";
            this.pbESP_CONN_23_4.Visible = false;
            this.pbESP_CONN_23_4.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_23_4.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_21_5
            // 
            this.pbESP_CONN_21_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_21_5.Image")));
            this.pbESP_CONN_21_5.InitialImage = null;
            this.pbESP_CONN_21_5.Location = new System.Drawing.Point(67, 308);
            this.pbESP_CONN_21_5.Name = "pbESP_CONN_21_5";
            this.pbESP_CONN_21_5.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_21_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_21_5.TabIndex = 742;
            this.pbESP_CONN_21_5.TabStop = false;
            this.pbESP_CONN_21_5.Tag = "21-4";
            this.pbESP_CONN_21_5.Visible = false;
            this.pbESP_CONN_21_5.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_21_5.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_23_3
            // 
            this.pbESP_CONN_23_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_23_3.Image")));
            this.pbESP_CONN_23_3.InitialImage = null;
            this.pbESP_CONN_23_3.Location = new System.Drawing.Point(210, 308);
            this.pbESP_CONN_23_3.Name = "pbESP_CONN_23_3";
            this.pbESP_CONN_23_3.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_23_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_23_3.TabIndex = 753;
            this.pbESP_CONN_23_3.TabStop = false;
            this.pbESP_CONN_23_3.Tag = "23-2";
            this.pbESP_CONN_23_3.Visible = false;
            this.pbESP_CONN_23_3.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_23_3.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_21_4
            // 
            this.pbESP_CONN_21_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_21_4.Image")));
            this.pbESP_CONN_21_4.InitialImage = null;
            this.pbESP_CONN_21_4.Location = new System.Drawing.Point(54, 308);
            this.pbESP_CONN_21_4.Name = "pbESP_CONN_21_4";
            this.pbESP_CONN_21_4.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_21_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_21_4.TabIndex = 741;
            this.pbESP_CONN_21_4.TabStop = false;
            this.pbESP_CONN_21_4.Tag = "21-3";
            this.pbESP_CONN_21_4.Visible = false;
            this.pbESP_CONN_21_4.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_21_4.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_23_2
            // 
            this.pbESP_CONN_23_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_23_2.Image")));
            this.pbESP_CONN_23_2.InitialImage = null;
            this.pbESP_CONN_23_2.Location = new System.Drawing.Point(197, 308);
            this.pbESP_CONN_23_2.Name = "pbESP_CONN_23_2";
            this.pbESP_CONN_23_2.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_23_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_23_2.TabIndex = 750;
            this.pbESP_CONN_23_2.TabStop = false;
            this.pbESP_CONN_23_2.Tag = "23-1";
            this.pbESP_CONN_23_2.Visible = false;
            this.pbESP_CONN_23_2.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_23_2.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_23_1
            // 
            this.pbESP_CONN_23_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_23_1.Image")));
            this.pbESP_CONN_23_1.InitialImage = null;
            this.pbESP_CONN_23_1.Location = new System.Drawing.Point(184, 308);
            this.pbESP_CONN_23_1.Name = "pbESP_CONN_23_1";
            this.pbESP_CONN_23_1.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_23_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_23_1.TabIndex = 749;
            this.pbESP_CONN_23_1.TabStop = false;
            this.pbESP_CONN_23_1.Tag = "23-0";
            this.pbESP_CONN_23_1.Visible = false;
            this.pbESP_CONN_23_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_23_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_21_3
            // 
            this.pbESP_CONN_21_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_21_3.Image")));
            this.pbESP_CONN_21_3.InitialImage = null;
            this.pbESP_CONN_21_3.Location = new System.Drawing.Point(41, 308);
            this.pbESP_CONN_21_3.Name = "pbESP_CONN_21_3";
            this.pbESP_CONN_21_3.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_21_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_21_3.TabIndex = 740;
            this.pbESP_CONN_21_3.TabStop = false;
            this.pbESP_CONN_21_3.Tag = "21-2";
            this.pbESP_CONN_21_3.Visible = false;
            this.pbESP_CONN_21_3.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_21_3.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_21_2
            // 
            this.pbESP_CONN_21_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_21_2.Image")));
            this.pbESP_CONN_21_2.InitialImage = null;
            this.pbESP_CONN_21_2.Location = new System.Drawing.Point(28, 308);
            this.pbESP_CONN_21_2.Name = "pbESP_CONN_21_2";
            this.pbESP_CONN_21_2.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_21_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_21_2.TabIndex = 739;
            this.pbESP_CONN_21_2.TabStop = false;
            this.pbESP_CONN_21_2.Tag = "21-1";
            this.pbESP_CONN_21_2.Visible = false;
            this.pbESP_CONN_21_2.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_21_2.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_21_1
            // 
            this.pbESP_CONN_21_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_21_1.Image")));
            this.pbESP_CONN_21_1.InitialImage = null;
            this.pbESP_CONN_21_1.Location = new System.Drawing.Point(15, 308);
            this.pbESP_CONN_21_1.Name = "pbESP_CONN_21_1";
            this.pbESP_CONN_21_1.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_21_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_21_1.TabIndex = 738;
            this.pbESP_CONN_21_1.TabStop = false;
            this.pbESP_CONN_21_1.Tag = "21-0";
            this.pbESP_CONN_21_1.Visible = false;
            this.pbESP_CONN_21_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_21_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_20_5
            // 
            this.pbESP_CONN_20_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_20_5.Image")));
            this.pbESP_CONN_20_5.InitialImage = null;
            this.pbESP_CONN_20_5.Location = new System.Drawing.Point(832, 188);
            this.pbESP_CONN_20_5.Name = "pbESP_CONN_20_5";
            this.pbESP_CONN_20_5.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_20_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_20_5.TabIndex = 737;
            this.pbESP_CONN_20_5.TabStop = false;
            this.pbESP_CONN_20_5.Tag = "20-4";
            this.pbESP_CONN_20_5.Visible = false;
            this.pbESP_CONN_20_5.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_20_5.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_20_4
            // 
            this.pbESP_CONN_20_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_20_4.Image")));
            this.pbESP_CONN_20_4.InitialImage = null;
            this.pbESP_CONN_20_4.Location = new System.Drawing.Point(819, 188);
            this.pbESP_CONN_20_4.Name = "pbESP_CONN_20_4";
            this.pbESP_CONN_20_4.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_20_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_20_4.TabIndex = 735;
            this.pbESP_CONN_20_4.TabStop = false;
            this.pbESP_CONN_20_4.Tag = "20-3";
            this.pbESP_CONN_20_4.Visible = false;
            this.pbESP_CONN_20_4.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_20_4.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_18_5
            // 
            this.pbESP_CONN_18_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_18_5.Image")));
            this.pbESP_CONN_18_5.InitialImage = null;
            this.pbESP_CONN_18_5.Location = new System.Drawing.Point(661, 188);
            this.pbESP_CONN_18_5.Name = "pbESP_CONN_18_5";
            this.pbESP_CONN_18_5.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_18_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_18_5.TabIndex = 736;
            this.pbESP_CONN_18_5.TabStop = false;
            this.pbESP_CONN_18_5.Tag = "18-4";
            this.pbESP_CONN_18_5.Visible = false;
            this.pbESP_CONN_18_5.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_18_5.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_20_3
            // 
            this.pbESP_CONN_20_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_20_3.Image")));
            this.pbESP_CONN_20_3.InitialImage = null;
            this.pbESP_CONN_20_3.Location = new System.Drawing.Point(806, 188);
            this.pbESP_CONN_20_3.Name = "pbESP_CONN_20_3";
            this.pbESP_CONN_20_3.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_20_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_20_3.TabIndex = 733;
            this.pbESP_CONN_20_3.TabStop = false;
            this.pbESP_CONN_20_3.Tag = "20-2";
            this.pbESP_CONN_20_3.Visible = false;
            this.pbESP_CONN_20_3.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_20_3.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_18_4
            // 
            this.pbESP_CONN_18_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_18_4.Image")));
            this.pbESP_CONN_18_4.InitialImage = null;
            this.pbESP_CONN_18_4.Location = new System.Drawing.Point(648, 188);
            this.pbESP_CONN_18_4.Name = "pbESP_CONN_18_4";
            this.pbESP_CONN_18_4.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_18_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_18_4.TabIndex = 734;
            this.pbESP_CONN_18_4.TabStop = false;
            this.pbESP_CONN_18_4.Tag = "18-3";
            this.pbESP_CONN_18_4.Visible = false;
            this.pbESP_CONN_18_4.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_18_4.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_20_2
            // 
            this.pbESP_CONN_20_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_20_2.Image")));
            this.pbESP_CONN_20_2.InitialImage = null;
            this.pbESP_CONN_20_2.Location = new System.Drawing.Point(793, 188);
            this.pbESP_CONN_20_2.Name = "pbESP_CONN_20_2";
            this.pbESP_CONN_20_2.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_20_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_20_2.TabIndex = 730;
            this.pbESP_CONN_20_2.TabStop = false;
            this.pbESP_CONN_20_2.Tag = "20-1";
            this.pbESP_CONN_20_2.Visible = false;
            this.pbESP_CONN_20_2.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_20_2.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_18_3
            // 
            this.pbESP_CONN_18_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_18_3.Image")));
            this.pbESP_CONN_18_3.InitialImage = null;
            this.pbESP_CONN_18_3.Location = new System.Drawing.Point(635, 188);
            this.pbESP_CONN_18_3.Name = "pbESP_CONN_18_3";
            this.pbESP_CONN_18_3.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_18_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_18_3.TabIndex = 732;
            this.pbESP_CONN_18_3.TabStop = false;
            this.pbESP_CONN_18_3.Tag = "18-2";
            this.pbESP_CONN_18_3.Visible = false;
            this.pbESP_CONN_18_3.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_18_3.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_20_1
            // 
            this.pbESP_CONN_20_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_20_1.Image")));
            this.pbESP_CONN_20_1.InitialImage = null;
            this.pbESP_CONN_20_1.Location = new System.Drawing.Point(780, 188);
            this.pbESP_CONN_20_1.Name = "pbESP_CONN_20_1";
            this.pbESP_CONN_20_1.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_20_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_20_1.TabIndex = 728;
            this.pbESP_CONN_20_1.TabStop = false;
            this.pbESP_CONN_20_1.Tag = "20-0";
            this.pbESP_CONN_20_1.Visible = false;
            this.pbESP_CONN_20_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_20_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_18_2
            // 
            this.pbESP_CONN_18_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_18_2.Image")));
            this.pbESP_CONN_18_2.InitialImage = null;
            this.pbESP_CONN_18_2.Location = new System.Drawing.Point(622, 188);
            this.pbESP_CONN_18_2.Name = "pbESP_CONN_18_2";
            this.pbESP_CONN_18_2.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_18_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_18_2.TabIndex = 731;
            this.pbESP_CONN_18_2.TabStop = false;
            this.pbESP_CONN_18_2.Tag = "18-1";
            this.pbESP_CONN_18_2.Visible = false;
            this.pbESP_CONN_18_2.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_18_2.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_19_5
            // 
            this.pbESP_CONN_19_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_19_5.Image")));
            this.pbESP_CONN_19_5.InitialImage = null;
            this.pbESP_CONN_19_5.Location = new System.Drawing.Point(747, 188);
            this.pbESP_CONN_19_5.Name = "pbESP_CONN_19_5";
            this.pbESP_CONN_19_5.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_19_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_19_5.TabIndex = 727;
            this.pbESP_CONN_19_5.TabStop = false;
            this.pbESP_CONN_19_5.Tag = "19-4";
            this.pbESP_CONN_19_5.Visible = false;
            this.pbESP_CONN_19_5.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_19_5.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_18_1
            // 
            this.pbESP_CONN_18_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_18_1.Image")));
            this.pbESP_CONN_18_1.InitialImage = null;
            this.pbESP_CONN_18_1.Location = new System.Drawing.Point(609, 188);
            this.pbESP_CONN_18_1.Name = "pbESP_CONN_18_1";
            this.pbESP_CONN_18_1.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_18_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_18_1.TabIndex = 729;
            this.pbESP_CONN_18_1.TabStop = false;
            this.pbESP_CONN_18_1.Tag = "18-0";
            this.pbESP_CONN_18_1.Visible = false;
            this.pbESP_CONN_18_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_18_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_19_4
            // 
            this.pbESP_CONN_19_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_19_4.Image")));
            this.pbESP_CONN_19_4.InitialImage = null;
            this.pbESP_CONN_19_4.Location = new System.Drawing.Point(734, 188);
            this.pbESP_CONN_19_4.Name = "pbESP_CONN_19_4";
            this.pbESP_CONN_19_4.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_19_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_19_4.TabIndex = 725;
            this.pbESP_CONN_19_4.TabStop = false;
            this.pbESP_CONN_19_4.Tag = "19-3";
            this.pbESP_CONN_19_4.Visible = false;
            this.pbESP_CONN_19_4.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_19_4.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_17_5
            // 
            this.pbESP_CONN_17_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_17_5.Image")));
            this.pbESP_CONN_17_5.InitialImage = null;
            this.pbESP_CONN_17_5.Location = new System.Drawing.Point(576, 188);
            this.pbESP_CONN_17_5.Name = "pbESP_CONN_17_5";
            this.pbESP_CONN_17_5.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_17_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_17_5.TabIndex = 726;
            this.pbESP_CONN_17_5.TabStop = false;
            this.pbESP_CONN_17_5.Tag = "17-4";
            this.pbESP_CONN_17_5.Visible = false;
            this.pbESP_CONN_17_5.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_17_5.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_19_3
            // 
            this.pbESP_CONN_19_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_19_3.Image")));
            this.pbESP_CONN_19_3.InitialImage = null;
            this.pbESP_CONN_19_3.Location = new System.Drawing.Point(721, 188);
            this.pbESP_CONN_19_3.Name = "pbESP_CONN_19_3";
            this.pbESP_CONN_19_3.Size = new System.Drawing.Size(N_TTX, 12);
            this.pbESP_CONN_19_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_19_3.TabIndex = 723;
            this.pbESP_CONN_19_3.TabStop = false;
            this.pbESP_CONN_19_3.Tag = "19-2";
            this.pbESP_CONN_19_3.Visible = false;
            this.pbESP_CONN_19_3.Click += new System.EventHandler(this.Conn_Click);
            this.pbESP_CONN_19_3.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbESP_CONN_17_4
            // 
            this.pbESP_CONN_17_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_CONN_17_4.Image")));
            this.pbESP_CONN_17_4.InitialImage = null;
            this.pbESP_CONN_17_4.Location = new System.Drawing.Point(563, 188);
            this.pbESP_CONN_17_4.Name = "pbESP_CONN_17_4";
        }
    }
}
