/*
 * Sets up hidden picture boxes that stretch resource images and send clicks to shared handlers.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using myLib;
using Microsoft.Win32;
using System.Timers;

namespace Centrale6
{
    public partial class Living_Terminali : Form
    {
        #region pictureBox step 2_1
        /// <summary>
        /// Tags lower the name's last number by one; for example, pbESP_CONN_17_4 gets "17-3".
        /// </summary>
        private void InitializeComponentPart21()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Living_Terminali));
            this.pbESP_CONN_17_4.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_17_4.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_17_4.TabIndex = 724;
            this.pbESP_CONN_17_4.TabStop = false;
            this.pbESP_CONN_17_4.Tag = "17-3";
            this.pbESP_CONN_17_4.Visible = false;
            this.pbESP_CONN_17_4.Click += Conn_Click;
            this.pbESP_CONN_17_4.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_19_2
            //
            this.pbESP_CONN_19_2.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_19_2.Image");
            this.pbESP_CONN_19_2.InitialImage = null;
            this.pbESP_CONN_19_2.Location = new System.Drawing.Point(708, 188);
            this.pbESP_CONN_19_2.Name = "pbESP_CONN_19_2";
            this.pbESP_CONN_19_2.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_19_2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_19_2.TabIndex = 721;
            this.pbESP_CONN_19_2.TabStop = false;
            this.pbESP_CONN_19_2.Tag = "19-1";
            this.pbESP_CONN_19_2.Visible = false;
            this.pbESP_CONN_19_2.Click += Conn_Click;
            this.pbESP_CONN_19_2.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_17_3
            //
            this.pbESP_CONN_17_3.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_17_3.Image");
            this.pbESP_CONN_17_3.InitialImage = null;
            this.pbESP_CONN_17_3.Location = new System.Drawing.Point(550, 188);
            this.pbESP_CONN_17_3.Name = "pbESP_CONN_17_3";
            this.pbESP_CONN_17_3.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_17_3.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_17_3.TabIndex = 722;
            this.pbESP_CONN_17_3.TabStop = false;
            this.pbESP_CONN_17_3.Tag = "17-2";
            this.pbESP_CONN_17_3.Visible = false;
            this.pbESP_CONN_17_3.Click += Conn_Click;
            this.pbESP_CONN_17_3.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_19_1
            //
            this.pbESP_CONN_19_1.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_19_1.Image");
            this.pbESP_CONN_19_1.InitialImage = null;
            this.pbESP_CONN_19_1.Location = new System.Drawing.Point(695, 188);
            this.pbESP_CONN_19_1.Name = "pbESP_CONN_19_1";
            this.pbESP_CONN_19_1.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_19_1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_19_1.TabIndex = 719;
            this.pbESP_CONN_19_1.TabStop = false;
            this.pbESP_CONN_19_1.Tag = "19-0";
            this.pbESP_CONN_19_1.Visible = false;
            this.pbESP_CONN_19_1.Click += Conn_Click;
            this.pbESP_CONN_19_1.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_17_2
            //
            this.pbESP_CONN_17_2.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_17_2.Image");
            this.pbESP_CONN_17_2.InitialImage = null;
            this.pbESP_CONN_17_2.Location = new System.Drawing.Point(537, 188);
            this.pbESP_CONN_17_2.Name = "pbESP_CONN_17_2";
            this.pbESP_CONN_17_2.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_17_2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_17_2.TabIndex = 720;
            this.pbESP_CONN_17_2.TabStop = false;
            this.pbESP_CONN_17_2.Tag = "17-1";
            this.pbESP_CONN_17_2.Visible = false;
            this.pbESP_CONN_17_2.Click += Conn_Click;
            this.pbESP_CONN_17_2.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_17_1
            //
            this.pbESP_CONN_17_1.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_17_1.Image");
            this.pbESP_CONN_17_1.InitialImage = null;
            this.pbESP_CONN_17_1.Location = new System.Drawing.Point(524, 188);
            this.pbESP_CONN_17_1.Name = "pbESP_CONN_17_1";
            this.pbESP_CONN_17_1.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_17_1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_17_1.TabIndex = 718;
            this.pbESP_CONN_17_1.TabStop = false;
            this.pbESP_CONN_17_1.Tag = "17-0";
            this.pbESP_CONN_17_1.Visible = false;
            this.pbESP_CONN_17_1.Click += Conn_Click;
            this.pbESP_CONN_17_1.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_16_5
            //
            this.pbESP_CONN_16_5.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_16_5.Image");
            this.pbESP_CONN_16_5.InitialImage = null;
            this.pbESP_CONN_16_5.Location = new System.Drawing.Point(492, 188);
            this.pbESP_CONN_16_5.Name = "pbESP_CONN_16_5";
            this.pbESP_CONN_16_5.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_16_5.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_16_5.TabIndex = 716;
            this.pbESP_CONN_16_5.TabStop = false;
            this.pbESP_CONN_16_5.Tag = "16-4";
            this.pbESP_CONN_16_5.Visible = false;
            this.pbESP_CONN_16_5.Click += Conn_Click;
            this.pbESP_CONN_16_5.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_16_4
            //
            this.pbESP_CONN_16_4.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_16_4.Image");
            this.pbESP_CONN_16_4.InitialImage = null;
            this.pbESP_CONN_16_4.Location = new System.Drawing.Point(479, 188);
            this.pbESP_CONN_16_4.Name = "pbESP_CONN_16_4";
            this.pbESP_CONN_16_4.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_16_4.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_16_4.TabIndex = 715;
            this.pbESP_CONN_16_4.TabStop = false;
            this.pbESP_CONN_16_4.Tag = "16-3";
            this.pbESP_CONN_16_4.Visible = false;
            this.pbESP_CONN_16_4.Click += Conn_Click;
            this.pbESP_CONN_16_4.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_14_5
            //
            this.pbESP_CONN_14_5.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_14_5.Image");
            this.pbESP_CONN_14_5.InitialImage = null;
            this.pbESP_CONN_14_5.Location = new System.Drawing.Point(322, 188);
            this.pbESP_CONN_14_5.Name = "pbESP_CONN_14_5";
            this.pbESP_CONN_14_5.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_14_5.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_14_5.TabIndex = 717;
            this.pbESP_CONN_14_5.TabStop = false;
            this.pbESP_CONN_14_5.Tag = "14-4";
            this.pbESP_CONN_14_5.Visible = false;
            this.pbESP_CONN_14_5.Click += Conn_Click;
            this.pbESP_CONN_14_5.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_16_3
            //
            this.pbESP_CONN_16_3.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_16_3.Image");
            this.pbESP_CONN_16_3.InitialImage = null;
            this.pbESP_CONN_16_3.Location = new System.Drawing.Point(466, 188);
            this.pbESP_CONN_16_3.Name = "pbESP_CONN_16_3";
            this.pbESP_CONN_16_3.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_16_3.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_16_3.TabIndex = 712;
            this.pbESP_CONN_16_3.TabStop = false;
            this.pbESP_CONN_16_3.Tag = "16-2";
            this.pbESP_CONN_16_3.Visible = false;
            this.pbESP_CONN_16_3.Click += Conn_Click;
            this.pbESP_CONN_16_3.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_14_4
            //
            this.pbESP_CONN_14_4.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_14_4.Image");
            this.pbESP_CONN_14_4.InitialImage = null;
            this.pbESP_CONN_14_4.Location = new System.Drawing.Point(309, 188);
            this.pbESP_CONN_14_4.Name = "pbESP_CONN_14_4";
            this.pbESP_CONN_14_4.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_14_4.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_14_4.TabIndex = 714;
            this.pbESP_CONN_14_4.TabStop = false;
            this.pbESP_CONN_14_4.Tag = "14-3";
            this.pbESP_CONN_14_4.Visible = false;
            this.pbESP_CONN_14_4.Click += Conn_Click;
            this.pbESP_CONN_14_4.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_16_2
            //
            this.pbESP_CONN_16_2.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_16_2.Image");
            this.pbESP_CONN_16_2.InitialImage = null;
            this.pbESP_CONN_16_2.Location = new System.Drawing.Point(453, 188);
            this.pbESP_CONN_16_2.Name = "pbESP_CONN_16_2";
            this.pbESP_CONN_16_2.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_16_2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_16_2.TabIndex = 711;
            this.pbESP_CONN_16_2.TabStop = false;
            this.pbESP_CONN_16_2.Tag = "16-1";
            this.pbESP_CONN_16_2.Visible = false;
            this.pbESP_CONN_16_2.Click += Conn_Click;
            this.pbESP_CONN_16_2.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_12_5
            //
            this.pbESP_CONN_12_5.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_12_5.Image");
            this.pbESP_CONN_12_5.InitialImage = null;
            this.pbESP_CONN_12_5.Location = new System.Drawing.Point(151, 188);
            this.pbESP_CONN_12_5.Name = "pbESP_CONN_12_5";
            this.pbESP_CONN_12_5.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_12_5.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_12_5.TabIndex = 697;
            this.pbESP_CONN_12_5.TabStop = false;
            this.pbESP_CONN_12_5.Tag = "12-4";
            this.pbESP_CONN_12_5.Visible = false;
            this.pbESP_CONN_12_5.Click += Conn_Click;
            this.pbESP_CONN_12_5.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_16_1
            //
            this.pbESP_CONN_16_1.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_16_1.Image");
            this.pbESP_CONN_16_1.InitialImage = null;
            this.pbESP_CONN_16_1.Location = new System.Drawing.Point(440, 188);
            this.pbESP_CONN_16_1.Name = "pbESP_CONN_16_1";
            this.pbESP_CONN_16_1.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_16_1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_16_1.TabIndex = 708;
            this.pbESP_CONN_16_1.TabStop = false;
            this.pbESP_CONN_16_1.Tag = "16-0";
            this.pbESP_CONN_16_1.Visible = false;
            this.pbESP_CONN_16_1.Click += Conn_Click;
            this.pbESP_CONN_16_1.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_14_3
            //
            this.pbESP_CONN_14_3.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_14_3.Image");
            this.pbESP_CONN_14_3.InitialImage = null;
            this.pbESP_CONN_14_3.Location = new System.Drawing.Point(296, 188);
            this.pbESP_CONN_14_3.Name = "pbESP_CONN_14_3";
            this.pbESP_CONN_14_3.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_14_3.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_14_3.TabIndex = 713;
            this.pbESP_CONN_14_3.TabStop = false;
            this.pbESP_CONN_14_3.Tag = "14-2";
            this.pbESP_CONN_14_3.Visible = false;
            this.pbESP_CONN_14_3.Click += Conn_Click;
            this.pbESP_CONN_14_3.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_15_5
            //
            this.pbESP_CONN_15_5.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_15_5.Image");
            this.pbESP_CONN_15_5.InitialImage = null;
            this.pbESP_CONN_15_5.Location = new System.Drawing.Point(407, 188);
            this.pbESP_CONN_15_5.Name = "pbESP_CONN_15_5";
            this.pbESP_CONN_15_5.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_15_5.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_15_5.TabIndex = 707;
            this.pbESP_CONN_15_5.TabStop = false;
            this.pbESP_CONN_15_5.Tag = "15-4";
            this.pbESP_CONN_15_5.Visible = false;
            this.pbESP_CONN_15_5.Click += Conn_Click;
            this.pbESP_CONN_15_5.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_12_4
            //
            this.pbESP_CONN_12_4.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_12_4.Image");
            this.pbESP_CONN_12_4.InitialImage = null;
            this.pbESP_CONN_12_4.Location = new System.Drawing.Point(138, 188);
            this.pbESP_CONN_12_4.Name = "pbESP_CONN_12_4";
            this.pbESP_CONN_12_4.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_12_4.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_12_4.TabIndex = 696;
            this.pbESP_CONN_12_4.TabStop = false;
            this.pbESP_CONN_12_4.Tag = "12-3";
            this.pbESP_CONN_12_4.Visible = false;
            this.pbESP_CONN_12_4.Click += Conn_Click;
            this.pbESP_CONN_12_4.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_15_4
            //
            this.pbESP_CONN_15_4.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_15_4.Image");
            this.pbESP_CONN_15_4.InitialImage = null;
            this.pbESP_CONN_15_4.Location = new System.Drawing.Point(394, 188);
            this.pbESP_CONN_15_4.Name = "pbESP_CONN_15_4";
            this.pbESP_CONN_15_4.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_15_4.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_15_4.TabIndex = 705;
            this.pbESP_CONN_15_4.TabStop = false;
            this.pbESP_CONN_15_4.Tag = "15-3";
            this.pbESP_CONN_15_4.Visible = false;
            this.pbESP_CONN_15_4.Click += Conn_Click;
            this.pbESP_CONN_15_4.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_14_2
            //
            this.pbESP_CONN_14_2.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_14_2.Image");
            this.pbESP_CONN_14_2.InitialImage = null;
            this.pbESP_CONN_14_2.Location = new System.Drawing.Point(283, 188);
            this.pbESP_CONN_14_2.Name = "pbESP_CONN_14_2";
            this.pbESP_CONN_14_2.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_14_2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_14_2.TabIndex = 710;
            this.pbESP_CONN_14_2.TabStop = false;
            this.pbESP_CONN_14_2.Tag = "14-1";
            this.pbESP_CONN_14_2.Visible = false;
            this.pbESP_CONN_14_2.Click += Conn_Click;
            this.pbESP_CONN_14_2.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_15_3
            //
            this.pbESP_CONN_15_3.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_15_3.Image");
            this.pbESP_CONN_15_3.InitialImage = null;
            this.pbESP_CONN_15_3.Location = new System.Drawing.Point(381, 188);
            this.pbESP_CONN_15_3.Name = "pbESP_CONN_15_3";
            this.pbESP_CONN_15_3.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_15_3.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_15_3.TabIndex = 702;
            this.pbESP_CONN_15_3.TabStop = false;
            this.pbESP_CONN_15_3.Tag = "15-2";
            this.pbESP_CONN_15_3.Visible = false;
            this.pbESP_CONN_15_3.Click += Conn_Click;
            this.pbESP_CONN_15_3.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_12_3
            //
            this.pbESP_CONN_12_3.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_12_3.Image");
            this.pbESP_CONN_12_3.InitialImage = null;
            this.pbESP_CONN_12_3.Location = new System.Drawing.Point(125, 188);
            this.pbESP_CONN_12_3.Name = "pbESP_CONN_12_3";
            this.pbESP_CONN_12_3.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_12_3.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_12_3.TabIndex = 695;
            this.pbESP_CONN_12_3.TabStop = false;
            this.pbESP_CONN_12_3.Tag = "12-2";
            this.pbESP_CONN_12_3.Visible = false;
            this.pbESP_CONN_12_3.Click += Conn_Click;
            this.pbESP_CONN_12_3.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_15_2
            //
            this.pbESP_CONN_15_2.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_15_2.Image");
            this.pbESP_CONN_15_2.InitialImage = null;
            this.pbESP_CONN_15_2.Location = new System.Drawing.Point(368, 188);
            this.pbESP_CONN_15_2.Name = "pbESP_CONN_15_2";
            this.pbESP_CONN_15_2.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_15_2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_15_2.TabIndex = 701;
            this.pbESP_CONN_15_2.TabStop = false;
            this.pbESP_CONN_15_2.Tag = "15-1";
            this.pbESP_CONN_15_2.Visible = false;
            this.pbESP_CONN_15_2.Click += Conn_Click;
            this.pbESP_CONN_15_2.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_14_1
            //
            this.pbESP_CONN_14_1.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_14_1.Image");
            this.pbESP_CONN_14_1.InitialImage = null;
            this.pbESP_CONN_14_1.Location = new System.Drawing.Point(270, 188);
            this.pbESP_CONN_14_1.Name = "pbESP_CONN_14_1";
            this.pbESP_CONN_14_1.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_14_1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_14_1.TabIndex = 709;
            this.pbESP_CONN_14_1.TabStop = false;
            this.pbESP_CONN_14_1.Tag = "14-0";
            this.pbESP_CONN_14_1.Visible = false;
            this.pbESP_CONN_14_1.Click += Conn_Click;
            this.pbESP_CONN_14_1.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_15_1
            //
            this.pbESP_CONN_15_1.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_15_1.Image");
            this.pbESP_CONN_15_1.InitialImage = null;
            this.pbESP_CONN_15_1.Location = new System.Drawing.Point(355, 188);
            this.pbESP_CONN_15_1.Name = "pbESP_CONN_15_1";
            this.pbESP_CONN_15_1.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_15_1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_15_1.TabIndex = 698;
            this.pbESP_CONN_15_1.TabStop = false;
            this.pbESP_CONN_15_1.Tag = "15-0";
            this.pbESP_CONN_15_1.Visible = false;
            this.pbESP_CONN_15_1.Click += Conn_Click;
            this.pbESP_CONN_15_1.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_12_2
            //
            this.pbESP_CONN_12_2.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_12_2.Image");
            this.pbESP_CONN_12_2.InitialImage = null;
            this.pbESP_CONN_12_2.Location = new System.Drawing.Point(112, 188);
            this.pbESP_CONN_12_2.Name = "pbESP_CONN_12_2";
            this.pbESP_CONN_12_2.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_12_2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_12_2.TabIndex = 694;
            this.pbESP_CONN_12_2.TabStop = false;
            this.pbESP_CONN_12_2.Tag = "12-1";
            this.pbESP_CONN_12_2.Visible = false;
            this.pbESP_CONN_12_2.Click += Conn_Click;
            this.pbESP_CONN_12_2.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_13_5
            //
            this.pbESP_CONN_13_5.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_13_5.Image");
            this.pbESP_CONN_13_5.InitialImage = null;
            this.pbESP_CONN_13_5.Location = new System.Drawing.Point(236, 188);
            this.pbESP_CONN_13_5.Name = "pbESP_CONN_13_5";
            this.pbESP_CONN_13_5.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_13_5.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_13_5.TabIndex = 706;
            this.pbESP_CONN_13_5.TabStop = false;
            this.pbESP_CONN_13_5.Tag = "13-4";
            this.pbESP_CONN_13_5.Visible = false;
            this.pbESP_CONN_13_5.Click += Conn_Click;
            this.pbESP_CONN_13_5.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_12_1
            //
            this.pbESP_CONN_12_1.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_12_1.Image");
            this.pbESP_CONN_12_1.InitialImage = null;
            this.pbESP_CONN_12_1.Location = new System.Drawing.Point(99, 188);
            this.pbESP_CONN_12_1.Name = "pbESP_CONN_12_1";
            this.pbESP_CONN_12_1.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_12_1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_12_1.TabIndex = 693;
            this.pbESP_CONN_12_1.TabStop = false;
            this.pbESP_CONN_12_1.Tag = "12-0";
            this.pbESP_CONN_12_1.Visible = false;
            this.pbESP_CONN_12_1.Click += Conn_Click;
            this.pbESP_CONN_12_1.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_13_4
            //
            this.pbESP_CONN_13_4.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_13_4.Image");
            this.pbESP_CONN_13_4.InitialImage = null;
            this.pbESP_CONN_13_4.Location = new System.Drawing.Point(223, 188);
            this.pbESP_CONN_13_4.Name = "pbESP_CONN_13_4";
            this.pbESP_CONN_13_4.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_13_4.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_13_4.TabIndex = 704;
            this.pbESP_CONN_13_4.TabStop = false;
            this.pbESP_CONN_13_4.Tag = "13-3";
            this.pbESP_CONN_13_4.Visible = false;
            this.pbESP_CONN_13_4.Click += Conn_Click;
            this.pbESP_CONN_13_4.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_11_5
            //
            this.pbESP_CONN_11_5.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_11_5.Image");
            this.pbESP_CONN_11_5.InitialImage = null;
            this.pbESP_CONN_11_5.Location = new System.Drawing.Point(67, 188);
            this.pbESP_CONN_11_5.Name = "pbESP_CONN_11_5";
            this.pbESP_CONN_11_5.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_11_5.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_11_5.TabIndex = 692;
            this.pbESP_CONN_11_5.TabStop = false;
            this.pbESP_CONN_11_5.Tag = "11-4";
            this.pbESP_CONN_11_5.Visible = false;
            this.pbESP_CONN_11_5.Click += Conn_Click;
            this.pbESP_CONN_11_5.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_13_3
            //
            this.pbESP_CONN_13_3.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_13_3.Image");
            this.pbESP_CONN_13_3.InitialImage = null;
            this.pbESP_CONN_13_3.Location = new System.Drawing.Point(210, 188);
            this.pbESP_CONN_13_3.Name = "pbESP_CONN_13_3";
            this.pbESP_CONN_13_3.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_13_3.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_13_3.TabIndex = 703;
            this.pbESP_CONN_13_3.TabStop = false;
            this.pbESP_CONN_13_3.Tag = "13-2";
            this.pbESP_CONN_13_3.Visible = false;
            this.pbESP_CONN_13_3.Click += Conn_Click;
            this.pbESP_CONN_13_3.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_11_4
            //
            this.pbESP_CONN_11_4.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_11_4.Image");
            this.pbESP_CONN_11_4.InitialImage = null;
            this.pbESP_CONN_11_4.Location = new System.Drawing.Point(54, 188);
            this.pbESP_CONN_11_4.Name = "pbESP_CONN_11_4";
            this.pbESP_CONN_11_4.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_11_4.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_11_4.TabIndex = 691;
            this.pbESP_CONN_11_4.TabStop = false;
            this.pbESP_CONN_11_4.Tag = "11-3";
            this.pbESP_CONN_11_4.Visible = false;
            this.pbESP_CONN_11_4.Click += Conn_Click;
            this.pbESP_CONN_11_4.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_13_2
            //
            this.pbESP_CONN_13_2.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_13_2.Image");
            this.pbESP_CONN_13_2.InitialImage = null;
            this.pbESP_CONN_13_2.Location = new System.Drawing.Point(197, 188);
            this.pbESP_CONN_13_2.Name = "pbESP_CONN_13_2";
            this.pbESP_CONN_13_2.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_13_2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_13_2.TabIndex = 700;
            this.pbESP_CONN_13_2.TabStop = false;
            this.pbESP_CONN_13_2.Tag = "13-1";
            this.pbESP_CONN_13_2.Visible = false;
            this.pbESP_CONN_13_2.Click += Conn_Click;
            this.pbESP_CONN_13_2.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_13_1
            //
            this.pbESP_CONN_13_1.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_13_1.Image");
            this.pbESP_CONN_13_1.InitialImage = null;
            this.pbESP_CONN_13_1.Location = new System.Drawing.Point(184, 188);
            this.pbESP_CONN_13_1.Name = "pbESP_CONN_13_1";
            this.pbESP_CONN_13_1.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_13_1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_13_1.TabIndex = 699;
            this.pbESP_CONN_13_1.TabStop = false;
            this.pbESP_CONN_13_1.Tag = "13-0";
            this.pbESP_CONN_13_1.Visible = false;
            this.pbESP_CONN_13_1.Click += Conn_Click;
            this.pbESP_CONN_13_1.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_11_3
            //
            this.pbESP_CONN_11_3.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_11_3.Image");
            this.pbESP_CONN_11_3.InitialImage = null;
            this.pbESP_CONN_11_3.Location = new System.Drawing.Point(41, 188);
            this.pbESP_CONN_11_3.Name = "pbESP_CONN_11_3";
            this.pbESP_CONN_11_3.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_11_3.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_11_3.TabIndex = 690;
            this.pbESP_CONN_11_3.TabStop = false;
            this.pbESP_CONN_11_3.Tag = "11-2";
            this.pbESP_CONN_11_3.Visible = false;
            this.pbESP_CONN_11_3.Click += Conn_Click;
            this.pbESP_CONN_11_3.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_11_2
            //
            this.pbESP_CONN_11_2.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_11_2.Image");
            this.pbESP_CONN_11_2.InitialImage = null;
            this.pbESP_CONN_11_2.Location = new System.Drawing.Point(28, 188);
            this.pbESP_CONN_11_2.Name = "pbESP_CONN_11_2";
            this.pbESP_CONN_11_2.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_11_2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_11_2.TabIndex = 689;
            this.pbESP_CONN_11_2.TabStop = false;
            this.pbESP_CONN_11_2.Tag = "11-1";
            this.pbESP_CONN_11_2.Visible = false;
            this.pbESP_CONN_11_2.Click += Conn_Click;
            this.pbESP_CONN_11_2.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_11_1
            //
            this.pbESP_CONN_11_1.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_11_1.Image");
            this.pbESP_CONN_11_1.InitialImage = null;
            this.pbESP_CONN_11_1.Location = new System.Drawing.Point(15, 188);
            this.pbESP_CONN_11_1.Name = "pbESP_CONN_11_1";
            this.pbESP_CONN_11_1.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_11_1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_11_1.TabIndex = 688;
            this.pbESP_CONN_11_1.TabStop = false;
            this.pbESP_CONN_11_1.Tag = "11-0";
            this.pbESP_CONN_11_1.Visible = false;
            this.pbESP_CONN_11_1.Click += Conn_Click;
            this.pbESP_CONN_11_1.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_10_5
            //
            this.pbESP_CONN_10_5.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_10_5.Image");
            this.pbESP_CONN_10_5.InitialImage = null;
            this.pbESP_CONN_10_5.Location = new System.Drawing.Point(832, 68);
            this.pbESP_CONN_10_5.Name = "pbESP_CONN_10_5";
            this.pbESP_CONN_10_5.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_10_5.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_10_5.TabIndex = 687;
            this.pbESP_CONN_10_5.TabStop = false;
            this.pbESP_CONN_10_5.Tag = "10-4";
            this.pbESP_CONN_10_5.Visible = false;
            this.pbESP_CONN_10_5.Click += Conn_Click;
            this.pbESP_CONN_10_5.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_10_4
            //
            this.pbESP_CONN_10_4.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_10_4.Image");
            this.pbESP_CONN_10_4.InitialImage = null;
            this.pbESP_CONN_10_4.Location = new System.Drawing.Point(819, 68);
            this.pbESP_CONN_10_4.Name = "pbESP_CONN_10_4";
            this.pbESP_CONN_10_4.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_10_4.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_10_4.TabIndex = 686;
            this.pbESP_CONN_10_4.TabStop = false;
            this.pbESP_CONN_10_4.Tag = "10-3";
            this.pbESP_CONN_10_4.Visible = false;
            this.pbESP_CONN_10_4.Click += Conn_Click;
            this.pbESP_CONN_10_4.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_8_5
            //
            this.pbESP_CONN_8_5.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_8_5.Image");
            this.pbESP_CONN_8_5.InitialImage = null;
            this.pbESP_CONN_8_5.Location = new System.Drawing.Point(661, 68);
            this.pbESP_CONN_8_5.Name = "pbESP_CONN_8_5";
            this.pbESP_CONN_8_5.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_8_5.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_8_5.TabIndex = 687;
            this.pbESP_CONN_8_5.TabStop = false;
            this.pbESP_CONN_8_5.Tag = "8-4";
            this.pbESP_CONN_8_5.Visible = false;
            this.pbESP_CONN_8_5.Click += Conn_Click;
            this.pbESP_CONN_8_5.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_10_3
            //
            this.pbESP_CONN_10_3.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_10_3.Image");
            this.pbESP_CONN_10_3.InitialImage = null;
            this.pbESP_CONN_10_3.Location = new System.Drawing.Point(806, 68);
            this.pbESP_CONN_10_3.Name = "pbESP_CONN_10_3";
            this.pbESP_CONN_10_3.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_10_3.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_10_3.TabIndex = 685;
            this.pbESP_CONN_10_3.TabStop = false;
            this.pbESP_CONN_10_3.Tag = "10-2";
            this.pbESP_CONN_10_3.Visible = false;
            this.pbESP_CONN_10_3.Click += Conn_Click;
            this.pbESP_CONN_10_3.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_8_4
            //
            this.pbESP_CONN_8_4.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_8_4.Image");
            this.pbESP_CONN_8_4.InitialImage = null;
            this.pbESP_CONN_8_4.Location = new System.Drawing.Point(648, 68);
            this.pbESP_CONN_8_4.Name = "pbESP_CONN_8_4";
            this.pbESP_CONN_8_4.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_8_4.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_8_4.TabIndex = 686;
            this.pbESP_CONN_8_4.TabStop = false;
            this.pbESP_CONN_8_4.Tag = "8-3";
            this.pbESP_CONN_8_4.Visible = false;
            this.pbESP_CONN_8_4.Click += Conn_Click;
            this.pbESP_CONN_8_4.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_10_2
            //
            this.pbESP_CONN_10_2.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_10_2.Image");
            this.pbESP_CONN_10_2.InitialImage = null;
            this.pbESP_CONN_10_2.Location = new System.Drawing.Point(793, 68);
            this.pbESP_CONN_10_2.Name = "pbESP_CONN_10_2";
            this.pbESP_CONN_10_2.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_10_2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_10_2.TabIndex = 684;
            this.pbESP_CONN_10_2.TabStop = false;
            this.pbESP_CONN_10_2.Tag = "10-1";
            this.pbESP_CONN_10_2.Visible = false;
            this.pbESP_CONN_10_2.Click += Conn_Click;
            this.pbESP_CONN_10_2.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_8_3
            //
            this.pbESP_CONN_8_3.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_8_3.Image");
            this.pbESP_CONN_8_3.InitialImage = null;
            this.pbESP_CONN_8_3.Location = new System.Drawing.Point(635, 68);
            this.pbESP_CONN_8_3.Name = "pbESP_CONN_8_3";
            this.pbESP_CONN_8_3.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_8_3.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_8_3.TabIndex = 685;
            this.pbESP_CONN_8_3.TabStop = false;
            this.pbESP_CONN_8_3.Tag = "8-2";
            this.pbESP_CONN_8_3.Visible = false;
            this.pbESP_CONN_8_3.Click += Conn_Click;
            this.pbESP_CONN_8_3.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_10_1
            //
            this.pbESP_CONN_10_1.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_10_1.Image");
            this.pbESP_CONN_10_1.InitialImage = null;
            this.pbESP_CONN_10_1.Location = new System.Drawing.Point(780, 68);
            this.pbESP_CONN_10_1.Name = "pbESP_CONN_10_1";
            this.pbESP_CONN_10_1.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_10_1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_10_1.TabIndex = 683;
            this.pbESP_CONN_10_1.TabStop = false;
            this.pbESP_CONN_10_1.Tag = "10-0";
            this.pbESP_CONN_10_1.Visible = false;
            this.pbESP_CONN_10_1.Click += Conn_Click;
            this.pbESP_CONN_10_1.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_8_2
            //
            this.pbESP_CONN_8_2.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_8_2.Image");
            this.pbESP_CONN_8_2.InitialImage = null;
            this.pbESP_CONN_8_2.Location = new System.Drawing.Point(622, 68);
            this.pbESP_CONN_8_2.Name = "pbESP_CONN_8_2";
            this.pbESP_CONN_8_2.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_8_2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_8_2.TabIndex = 684;
            this.pbESP_CONN_8_2.TabStop = false;
            this.pbESP_CONN_8_2.Tag = "8-1";
            this.pbESP_CONN_8_2.Visible = false;
            this.pbESP_CONN_8_2.Click += Conn_Click;
            this.pbESP_CONN_8_2.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_9_5
            //
            this.pbESP_CONN_9_5.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_9_5.Image");
            this.pbESP_CONN_9_5.InitialImage = null;
            this.pbESP_CONN_9_5.Location = new System.Drawing.Point(747, 68);
            this.pbESP_CONN_9_5.Name = "pbESP_CONN_9_5";
            this.pbESP_CONN_9_5.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_9_5.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_9_5.TabIndex = 682;
            this.pbESP_CONN_9_5.TabStop = false;
            this.pbESP_CONN_9_5.Tag = "9-4";
            this.pbESP_CONN_9_5.Visible = false;
            this.pbESP_CONN_9_5.Click += Conn_Click;
            this.pbESP_CONN_9_5.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_8_1
            //
            this.pbESP_CONN_8_1.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_8_1.Image");
            this.pbESP_CONN_8_1.InitialImage = null;
            this.pbESP_CONN_8_1.Location = new System.Drawing.Point(609, 68);
            this.pbESP_CONN_8_1.Name = "pbESP_CONN_8_1";
            this.pbESP_CONN_8_1.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_8_1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_8_1.TabIndex = 683;
            this.pbESP_CONN_8_1.TabStop = false;
            this.pbESP_CONN_8_1.Tag = "8-0";
            this.pbESP_CONN_8_1.Visible = false;
            this.pbESP_CONN_8_1.Click += Conn_Click;
            this.pbESP_CONN_8_1.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_9_4
            //
            this.pbESP_CONN_9_4.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_9_4.Image");
            this.pbESP_CONN_9_4.InitialImage = null;
            this.pbESP_CONN_9_4.Location = new System.Drawing.Point(734, 68);
            this.pbESP_CONN_9_4.Name = "pbESP_CONN_9_4";
            this.pbESP_CONN_9_4.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_9_4.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_9_4.TabIndex = 681;
            this.pbESP_CONN_9_4.TabStop = false;
            this.pbESP_CONN_9_4.Tag = "9-3";
            this.pbESP_CONN_9_4.Visible = false;
            this.pbESP_CONN_9_4.Click += Conn_Click;
            this.pbESP_CONN_9_4.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_7_5
            //
            this.pbESP_CONN_7_5.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_7_5.Image");
            this.pbESP_CONN_7_5.InitialImage = null;
            this.pbESP_CONN_7_5.Location = new System.Drawing.Point(576, 68);
            this.pbESP_CONN_7_5.Name = "pbESP_CONN_7_5";
            this.pbESP_CONN_7_5.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_7_5.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_7_5.TabIndex = 682;
            this.pbESP_CONN_7_5.TabStop = false;
            this.pbESP_CONN_7_5.Tag = "7-4";
            this.pbESP_CONN_7_5.Visible = false;
            this.pbESP_CONN_7_5.Click += Conn_Click;
            this.pbESP_CONN_7_5.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_9_3
            //
            this.pbESP_CONN_9_3.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_9_3.Image");
            this.pbESP_CONN_9_3.InitialImage = null;
            this.pbESP_CONN_9_3.Location = new System.Drawing.Point(721, 68);
            this.pbESP_CONN_9_3.Name = "pbESP_CONN_9_3";
            this.pbESP_CONN_9_3.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_9_3.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_9_3.TabIndex = 680;
            this.pbESP_CONN_9_3.TabStop = false;
            this.pbESP_CONN_9_3.Tag = "9-2";
            this.pbESP_CONN_9_3.Visible = false;
            this.pbESP_CONN_9_3.Click += Conn_Click;
            this.pbESP_CONN_9_3.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_7_4
            //
            this.pbESP_CONN_7_4.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_7_4.Image");
            this.pbESP_CONN_7_4.InitialImage = null;
            this.pbESP_CONN_7_4.Location = new System.Drawing.Point(563, 68);
            this.pbESP_CONN_7_4.Name = "pbESP_CONN_7_4";
            this.pbESP_CONN_7_4.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_7_4.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_7_4.TabIndex = 681;
            this.pbESP_CONN_7_4.TabStop = false;
            this.pbESP_CONN_7_4.Tag = "7-3";
            this.pbESP_CONN_7_4.Visible = false;
            this.pbESP_CONN_7_4.Click += Conn_Click;
            this.pbESP_CONN_7_4.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_9_2
            //
            this.pbESP_CONN_9_2.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_9_2.Image");
            this.pbESP_CONN_9_2.InitialImage = null;
            this.pbESP_CONN_9_2.Location = new System.Drawing.Point(708, 68);
            this.pbESP_CONN_9_2.Name = "pbESP_CONN_9_2";
            this.pbESP_CONN_9_2.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_9_2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_9_2.TabIndex = 679;
            this.pbESP_CONN_9_2.TabStop = false;
            this.pbESP_CONN_9_2.Tag = "9-1";
            this.pbESP_CONN_9_2.Visible = false;
            this.pbESP_CONN_9_2.Click += Conn_Click;
            this.pbESP_CONN_9_2.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_7_3
            //
            this.pbESP_CONN_7_3.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_7_3.Image");
            this.pbESP_CONN_7_3.InitialImage = null;
            this.pbESP_CONN_7_3.Location = new System.Drawing.Point(550, 68);
            this.pbESP_CONN_7_3.Name = "pbESP_CONN_7_3";
            this.pbESP_CONN_7_3.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_7_3.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_7_3.TabIndex = 680;
            this.pbESP_CONN_7_3.TabStop = false;
            this.pbESP_CONN_7_3.Tag = "7-2";
            this.pbESP_CONN_7_3.Visible = false;
            this.pbESP_CONN_7_3.Click += Conn_Click;
            this.pbESP_CONN_7_3.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_9_1
            //
            this.pbESP_CONN_9_1.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_9_1.Image");
            this.pbESP_CONN_9_1.InitialImage = null;
            this.pbESP_CONN_9_1.Location = new System.Drawing.Point(695, 68);
            this.pbESP_CONN_9_1.Name = "pbESP_CONN_9_1";
            this.pbESP_CONN_9_1.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_9_1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_9_1.TabIndex = 678;
            this.pbESP_CONN_9_1.TabStop = false;
            this.pbESP_CONN_9_1.Tag = "9-0";
            this.pbESP_CONN_9_1.Visible = false;
            this.pbESP_CONN_9_1.Click += Conn_Click;
            this.pbESP_CONN_9_1.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_7_2
            //
            this.pbESP_CONN_7_2.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_7_2.Image");
            this.pbESP_CONN_7_2.InitialImage = null;
            this.pbESP_CONN_7_2.Location = new System.Drawing.Point(537, 68);
            this.pbESP_CONN_7_2.Name = "pbESP_CONN_7_2";
            this.pbESP_CONN_7_2.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_7_2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_7_2.TabIndex = 679;
            this.pbESP_CONN_7_2.TabStop = false;
            this.pbESP_CONN_7_2.Tag = "7-1";
            this.pbESP_CONN_7_2.Visible = false;
            this.pbESP_CONN_7_2.Click += Conn_Click;
            this.pbESP_CONN_7_2.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_7_1
            //
            this.pbESP_CONN_7_1.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_7_1.Image");
            this.pbESP_CONN_7_1.InitialImage = null;
            this.pbESP_CONN_7_1.Location = new System.Drawing.Point(524, 68);
            this.pbESP_CONN_7_1.Name = "pbESP_CONN_7_1";
            this.pbESP_CONN_7_1.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_7_1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_7_1.TabIndex = 678;
            this.pbESP_CONN_7_1.TabStop = false;
            this.pbESP_CONN_7_1.Tag = "7-0";
            this.pbESP_CONN_7_1.Visible = false;
            this.pbESP_CONN_7_1.Click += Conn_Click;
            this.pbESP_CONN_7_1.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_6_5
            //
            this.pbESP_CONN_6_5.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_6_5.Image");
            this.pbESP_CONN_6_5.InitialImage = null;
            this.pbESP_CONN_6_5.Location = new System.Drawing.Point(492, 68);
            this.pbESP_CONN_6_5.Name = "pbESP_CONN_6_5";
            this.pbESP_CONN_6_5.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_6_5.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_6_5.TabIndex = 677;
            this.pbESP_CONN_6_5.TabStop = false;
            this.pbESP_CONN_6_5.Tag = "6-4";
            this.pbESP_CONN_6_5.Visible = false;
            this.pbESP_CONN_6_5.Click += Conn_Click;
            this.pbESP_CONN_6_5.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_6_4
            //
            this.pbESP_CONN_6_4.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_6_4.Image");
            this.pbESP_CONN_6_4.InitialImage = null;
            this.pbESP_CONN_6_4.Location = new System.Drawing.Point(479, 68);
            this.pbESP_CONN_6_4.Name = "pbESP_CONN_6_4";
            this.pbESP_CONN_6_4.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_6_4.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_6_4.TabIndex = 676;
            this.pbESP_CONN_6_4.TabStop = false;
            this.pbESP_CONN_6_4.Tag = "6-3";
            this.pbESP_CONN_6_4.Visible = false;
            this.pbESP_CONN_6_4.Click += Conn_Click;
            this.pbESP_CONN_6_4.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_4_5
            //
            this.pbESP_CONN_4_5.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_4_5.Image");
            this.pbESP_CONN_4_5.InitialImage = null;
            this.pbESP_CONN_4_5.Location = new System.Drawing.Point(322, 68);
            this.pbESP_CONN_4_5.Name = "pbESP_CONN_4_5";
            this.pbESP_CONN_4_5.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_4_5.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_4_5.TabIndex = 677;
            this.pbESP_CONN_4_5.TabStop = false;
            this.pbESP_CONN_4_5.Tag = "4-4";
            this.pbESP_CONN_4_5.Visible = false;
            this.pbESP_CONN_4_5.Click += Conn_Click;
            this.pbESP_CONN_4_5.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_6_3
            //
            this.pbESP_CONN_6_3.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_6_3.Image");
            this.pbESP_CONN_6_3.InitialImage = null;
            this.pbESP_CONN_6_3.Location = new System.Drawing.Point(466, 68);
            this.pbESP_CONN_6_3.Name = "pbESP_CONN_6_3";
            this.pbESP_CONN_6_3.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_6_3.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_6_3.TabIndex = 675;
            this.pbESP_CONN_6_3.TabStop = false;
            this.pbESP_CONN_6_3.Tag = "6-2";
            this.pbESP_CONN_6_3.Visible = false;
            this.pbESP_CONN_6_3.Click += Conn_Click;
            this.pbESP_CONN_6_3.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_4_4
            //
            this.pbESP_CONN_4_4.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_4_4.Image");
            this.pbESP_CONN_4_4.InitialImage = null;
            this.pbESP_CONN_4_4.Location = new System.Drawing.Point(309, 68);
            this.pbESP_CONN_4_4.Name = "pbESP_CONN_4_4";
            this.pbESP_CONN_4_4.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_4_4.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_4_4.TabIndex = 676;
            this.pbESP_CONN_4_4.TabStop = false;
            this.pbESP_CONN_4_4.Tag = "4-3";
            this.pbESP_CONN_4_4.Visible = false;
            this.pbESP_CONN_4_4.Click += Conn_Click;
            this.pbESP_CONN_4_4.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_6_2
            //
            this.pbESP_CONN_6_2.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_6_2.Image");
            this.pbESP_CONN_6_2.InitialImage = null;
            this.pbESP_CONN_6_2.Location = new System.Drawing.Point(453, 68);
            this.pbESP_CONN_6_2.Name = "pbESP_CONN_6_2";
            this.pbESP_CONN_6_2.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_6_2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_6_2.TabIndex = 674;
            this.pbESP_CONN_6_2.TabStop = false;
            this.pbESP_CONN_6_2.Tag = "6-1";
            this.pbESP_CONN_6_2.Visible = false;
            this.pbESP_CONN_6_2.Click += Conn_Click;
            this.pbESP_CONN_6_2.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_2_5
            //
            this.pbESP_CONN_2_5.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_2_5.Image");
            this.pbESP_CONN_2_5.InitialImage = null;
            this.pbESP_CONN_2_5.Location = new System.Drawing.Point(151, 68);
            this.pbESP_CONN_2_5.Name = "pbESP_CONN_2_5";
            this.pbESP_CONN_2_5.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_2_5.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_2_5.TabIndex = 667;
            this.pbESP_CONN_2_5.TabStop = false;
            this.pbESP_CONN_2_5.Tag = "2-4";
            this.pbESP_CONN_2_5.Visible = false;
            this.pbESP_CONN_2_5.Click += Conn_Click;
            this.pbESP_CONN_2_5.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_6_1
            //
            this.pbESP_CONN_6_1.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_6_1.Image");
            this.pbESP_CONN_6_1.InitialImage = null;
            this.pbESP_CONN_6_1.Location = new System.Drawing.Point(440, 68);
            this.pbESP_CONN_6_1.Name = "pbESP_CONN_6_1";
            this.pbESP_CONN_6_1.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_6_1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_6_1.TabIndex = 673;
            this.pbESP_CONN_6_1.TabStop = false;
            this.pbESP_CONN_6_1.Tag = "6-0";
            this.pbESP_CONN_6_1.Visible = false;
            this.pbESP_CONN_6_1.Click += Conn_Click;
            this.pbESP_CONN_6_1.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_4_3
            //
            this.pbESP_CONN_4_3.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_4_3.Image");
            this.pbESP_CONN_4_3.InitialImage = null;
            this.pbESP_CONN_4_3.Location = new System.Drawing.Point(296, 68);
            this.pbESP_CONN_4_3.Name = "pbESP_CONN_4_3";
            this.pbESP_CONN_4_3.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_4_3.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_4_3.TabIndex = 675;
            this.pbESP_CONN_4_3.TabStop = false;
            this.pbESP_CONN_4_3.Tag = "4-2";
            this.pbESP_CONN_4_3.Visible = false;
            this.pbESP_CONN_4_3.Click += Conn_Click;
            this.pbESP_CONN_4_3.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_5_5
            //
            this.pbESP_CONN_5_5.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_5_5.Image");
            this.pbESP_CONN_5_5.InitialImage = null;
            this.pbESP_CONN_5_5.Location = new System.Drawing.Point(407, 68);
            this.pbESP_CONN_5_5.Name = "pbESP_CONN_5_5";
            this.pbESP_CONN_5_5.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_5_5.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_5_5.TabIndex = 672;
            this.pbESP_CONN_5_5.TabStop = false;
            this.pbESP_CONN_5_5.Tag = "5-4";
            this.pbESP_CONN_5_5.Visible = false;
            this.pbESP_CONN_5_5.Click += Conn_Click;
            this.pbESP_CONN_5_5.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_2_4
            //
            this.pbESP_CONN_2_4.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_2_4.Image");
            this.pbESP_CONN_2_4.InitialImage = null;
            this.pbESP_CONN_2_4.Location = new System.Drawing.Point(138, 68);
            this.pbESP_CONN_2_4.Name = "pbESP_CONN_2_4";
            this.pbESP_CONN_2_4.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_2_4.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_2_4.TabIndex = 666;
            this.pbESP_CONN_2_4.TabStop = false;
            this.pbESP_CONN_2_4.Tag = "2-3";
            this.pbESP_CONN_2_4.Visible = false;
            this.pbESP_CONN_2_4.Click += Conn_Click;
            this.pbESP_CONN_2_4.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_5_4
            //
            this.pbESP_CONN_5_4.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_5_4.Image");
            this.pbESP_CONN_5_4.InitialImage = null;
            this.pbESP_CONN_5_4.Location = new System.Drawing.Point(394, 68);
            this.pbESP_CONN_5_4.Name = "pbESP_CONN_5_4";
            this.pbESP_CONN_5_4.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_5_4.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_5_4.TabIndex = 671;
            this.pbESP_CONN_5_4.TabStop = false;
            this.pbESP_CONN_5_4.Tag = "5-3";
            this.pbESP_CONN_5_4.Visible = false;
            this.pbESP_CONN_5_4.Click += Conn_Click;
            this.pbESP_CONN_5_4.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_4_2
            //
            this.pbESP_CONN_4_2.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_4_2.Image");
            this.pbESP_CONN_4_2.InitialImage = null;
            this.pbESP_CONN_4_2.Location = new System.Drawing.Point(283, 68);
            this.pbESP_CONN_4_2.Name = "pbESP_CONN_4_2";
            this.pbESP_CONN_4_2.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_4_2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_4_2.TabIndex = 674;
            this.pbESP_CONN_4_2.TabStop = false;
            this.pbESP_CONN_4_2.Tag = "4-1";
            this.pbESP_CONN_4_2.Visible = false;
            this.pbESP_CONN_4_2.Click += Conn_Click;
            this.pbESP_CONN_4_2.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_5_3
            //
            this.pbESP_CONN_5_3.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_5_3.Image");
            this.pbESP_CONN_5_3.InitialImage = null;
            this.pbESP_CONN_5_3.Location = new System.Drawing.Point(381, 68);
            this.pbESP_CONN_5_3.Name = "pbESP_CONN_5_3";
            this.pbESP_CONN_5_3.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_5_3.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbESP_CONN_5_3.TabIndex = 670;
            this.pbESP_CONN_5_3.TabStop = false;
            this.pbESP_CONN_5_3.Tag = "5-2";
            this.pbESP_CONN_5_3.Visible = false;
            this.pbESP_CONN_5_3.Click += Conn_Click;
            this.pbESP_CONN_5_3.DoubleClick += Conn_DoubleClick;
            //
            // pbESP_CONN_2_3
            //
            this.pbESP_CONN_2_3.Image = (System.Drawing.Image)resources.GetObject("pbESP_CONN_2_3.Image");
            this.pbESP_CONN_2_3.InitialImage = null;
            this.pbESP_CONN_2_3.Location = new System.Drawing.Point(125, 68);
            this.pbESP_CONN_2_3.Name = "pbESP_CONN_2_3";
            this.pbESP_CONN_2_3.Size = new System.Drawing.Size((int)N_TTX, 12);
            this.pbESP_CONN_2_3.SizeMode = PictureBoxSizeMode.StretchImage;
        }
        #endregion
    }
}
