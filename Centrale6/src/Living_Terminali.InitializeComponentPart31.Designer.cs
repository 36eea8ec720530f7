using System;
using System.Drawing;
using System.Net.Sockets;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using TALMENEX.Multislider;
using myLib;
using Personal;

namespace Centrale6
{
    public partial class Living_Terminali : System.Windows.Forms.Form
    {
        void InitializeComponentPart31()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Terminali));
            //
            // pbLETT_CONN_38_1
            //
            pbLETT_CONN_38_1.Visible = false;
            pbLETT_CONN_38_1.Click += new System.EventHandler(Conn_Click);
            pbLETT_CONN_38_1.DoubleClick += new System.EventHandler(Conn_DoubleClick);
            //
            // pbLETT_CONN_37_1
            //
            pbLETT_CONN_37_1.BackColor = System.Drawing.Color.White;
            pbLETT_CONN_37_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_CONN_37_1.Image")));
            pbLETT_CONN_37_1.InitialImage = (System.Drawing.Image)null;
            pbLETT_CONN_37_1.Location = new System.Drawing.Point(562, 398);
            pbLETT_CONN_37_1.Name = "pbLETT_CONN_37_1";
            pbLETT_CONN_37_1.Size = new System.Drawing.Size(N_TTX, 9);
            pbLETT_CONN_37_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_CONN_37_1.TabIndex = 530;
            pbLETT_CONN_37_1.TabStop = false;
            pbLETT_CONN_37_1.Visible = false;
            pbLETT_CONN_37_1.Click += new System.EventHandler(Conn_Click);
            pbLETT_CONN_37_1.DoubleClick += new System.EventHandler(Conn_DoubleClick);
            //
            // pbLETT_CONN_36_1
            //
            pbLETT_CONN_36_1.BackColor = System.Drawing.Color.White;
            pbLETT_CONN_36_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_CONN_36_1.Image")));
            pbLETT_CONN_36_1.InitialImage = (System.Drawing.Image)null;
            pbLETT_CONN_36_1.Location = new System.Drawing.Point(474, 398);
            pbLETT_CONN_36_1.Name = "pbLETT_CONN_36_1";
            pbLETT_CONN_36_1.Size = new System.Drawing.Size(N_TTX, 9);
            pbLETT_CONN_36_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_CONN_36_1.TabIndex = 529;
            pbLETT_CONN_36_1.TabStop = false;
            pbLETT_CONN_36_1.Visible = false;
            pbLETT_CONN_36_1.Click += new System.EventHandler(Conn_Click);
            pbLETT_CONN_36_1.DoubleClick += new System.EventHandler(Conn_DoubleClick);
            //
            // pbLETT_CONN_35_1
            //
            pbLETT_CONN_35_1.BackColor = System.Drawing.Color.White;
            pbLETT_CONN_35_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_CONN_35_1.Image")));
            pbLETT_CONN_35_1.InitialImage = (System.Drawing.Image)null;
            pbLETT_CONN_35_1.Location = new System.Drawing.Point(384, 398);
            pbLETT_CONN_35_1.Name = "pbLETT_CONN_35_1";
            pbLETT_CONN_35_1.Size = new System.Drawing.Size(N_TTX, 9);
            pbLETT_CONN_35_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_CONN_35_1.TabIndex = 528;
            pbLETT_CONN_35_1.TabStop = false;
            pbLETT_CONN_35_1.Visible = false;
            pbLETT_CONN_35_1.Click += new System.EventHandler(Conn_Click);
            pbLETT_CONN_35_1.DoubleClick += new System.EventHandler(Conn_DoubleClick);
            //
            // pbLETT_CONN_34_1
            //
            pbLETT_CONN_34_1.BackColor = System.Drawing.Color.White;
            pbLETT_CONN_34_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_CONN_34_1.Image")));
            pbLETT_CONN_34_1.InitialImage = (System.Drawing.Image)null;
            pbLETT_CONN_34_1.Location = new System.Drawing.Point(295, 398);
            pbLETT_CONN_34_1.Name = "pbLETT_CONN_34_1";
            pbLETT_CONN_34_1.Size = new System.Drawing.Size(N_TTX, 9);
            pbLETT_CONN_34_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_CONN_34_1.TabIndex = 527;
            pbLETT_CONN_34_1.TabStop = false;
            pbLETT_CONN_34_1.Visible = false;
            pbLETT_CONN_34_1.Click += new System.EventHandler(Conn_Click);
            pbLETT_CONN_34_1.DoubleClick += new System.EventHandler(Conn_DoubleClick);
            //
            // pbLETT_CONN_33_1
            //
            pbLETT_CONN_33_1.BackColor = System.Drawing.Color.White;
            pbLETT_CONN_33_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_CONN_33_1.Image")));
            pbLETT_CONN_33_1.InitialImage = (System.Drawing.Image)null;
            pbLETT_CONN_33_1.Location = new System.Drawing.Point(206, 398);
            pbLETT_CONN_33_1.Name = "pbLETT_CONN_33_1";
            pbLETT_CONN_33_1.Size = new System.Drawing.Size(N_TTX, 9);
            pbLETT_CONN_33_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_CONN_33_1.TabIndex = 526;
            pbLETT_CONN_33_1.TabStop = false;
            pbLETT_CONN_33_1.Visible = false;
            pbLETT_CONN_33_1.Click += new System.EventHandler(Conn_Click);
            pbLETT_CONN_33_1.DoubleClick += new System.EventHandler(Conn_DoubleClick);
            //
            // pbLETT_CONN_32_1
            //
            pbLETT_CONN_32_1.BackColor = System.Drawing.Color.White;
            pbLETT_CONN_32_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_CONN_32_1.Image")));
            pbLETT_CONN_32_1.InitialImage = (System.Drawing.Image)null;
            pbLETT_CONN_32_1.Location = new System.Drawing.Point(118, 398);
            pbLETT_CONN_32_1.Name = "pbLETT_CONN_32_1";
            pbLETT_CONN_32_1.Size = new System.Drawing.Size(N_TTX, 9);
            pbLETT_CONN_32_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_CONN_32_1.TabIndex = 525;
            pbLETT_CONN_32_1.TabStop = false;
            pbLETT_CONN_32_1.Visible = false;
            pbLETT_CONN_32_1.Click += new System.EventHandler(Conn_Click);
            pbLETT_CONN_32_1.DoubleClick += new System.EventHandler(Conn_DoubleClick);
            //
            // pbLETT_CONN_31_1
            //
            pbLETT_CONN_31_1.BackColor = System.Drawing.Color.White;
            pbLETT_CONN_31_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_CONN_31_1.Image")));
            pbLETT_CONN_31_1.InitialImage = (System.Drawing.Image)null;
            pbLETT_CONN_31_1.Location = new System.Drawing.Point(31, 398);
            pbLETT_CONN_31_1.Name = "pbLETT_CONN_31_1";
            pbLETT_CONN_31_1.Size = new System.Drawing.Size(N_TTX, 9);
            pbLETT_CONN_31_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_CONN_31_1.TabIndex = 524;
            pbLETT_CONN_31_1.TabStop = false;
            pbLETT_CONN_31_1.Visible = false;
            pbLETT_CONN_31_1.Click += new System.EventHandler(Conn_Click);
            pbLETT_CONN_31_1.DoubleClick += new System.EventHandler(Conn_DoubleClick);
            //
            // pbLETT_CONN_30_1
            //
            pbLETT_CONN_30_1.BackColor = System.Drawing.Color.White;
            pbLETT_CONN_30_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_CONN_30_1.Image")));
            pbLETT_CONN_30_1.InitialImage = (System.Drawing.Image)null;
            pbLETT_CONN_30_1.Location = new System.Drawing.Point(828, 293);
            pbLETT_CONN_30_1.Name = "pbLETT_CONN_30_1";
            pbLETT_CONN_30_1.Size = new System.Drawing.Size(N_TTX, 9);
            pbLETT_CONN_30_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_CONN_30_1.TabIndex = 523;
            pbLETT_CONN_30_1.TabStop = false;
            pbLETT_CONN_30_1.Visible = false;
            pbLETT_CONN_30_1.Click += new System.EventHandler(Conn_Click);
            pbLETT_CONN_30_1.DoubleClick += new System.EventHandler(Conn_DoubleClick);
            //
            // pbLETT_CONN_29_1
            //
            pbLETT_CONN_29_1.BackColor = System.Drawing.Color.White;
            pbLETT_CONN_29_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_CONN_29_1.Image")));
            pbLETT_CONN_29_1.InitialImage = (System.Drawing.Image)null;
            pbLETT_CONN_29_1.Location = new System.Drawing.Point(741, 293);
            pbLETT_CONN_29_1.Name = "pbLETT_CONN_29_1";
            pbLETT_CONN_29_1.Size = new System.Drawing.Size(N_TTX, 9);
            pbLETT_CONN_29_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_CONN_29_1.TabIndex = 522;
            pbLETT_CONN_29_1.TabStop = false;
            pbLETT_CONN_29_1.Visible = false;
            pbLETT_CONN_29_1.Click += new System.EventHandler(Conn_Click);
            pbLETT_CONN_29_1.DoubleClick += new System.EventHandler(Conn_DoubleClick);
            //
            // pbLETT_CONN_28_1
            //
            pbLETT_CONN_28_1.BackColor = System.Drawing.Color.White;
            pbLETT_CONN_28_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_CONN_28_1.Image")));
            pbLETT_CONN_28_1.InitialImage = (System.Drawing.Image)null;
            pbLETT_CONN_28_1.Location = new System.Drawing.Point(650, 293);
            pbLETT_CONN_28_1.Name = "pbLETT_CONN_28_1";
            pbLETT_CONN_28_1.Size = new System.Drawing.Size(N_TTX, 9);
            pbLETT_CONN_28_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_CONN_28_1.TabIndex = 521;
            pbLETT_CONN_28_1.TabStop = false;
            pbLETT_CONN_28_1.Visible = false;
            pbLETT_CONN_28_1.Click += new System.EventHandler(Conn_Click);
            pbLETT_CONN_28_1.DoubleClick += new System.EventHandler(Conn_DoubleClick);
            //
            // pbLETT_CONN_27_1
            //
            pbLETT_CONN_27_1.BackColor = System.Drawing.Color.White;
            pbLETT_CONN_27_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_CONN_27_1.Image")));
            pbLETT_CONN_27_1.InitialImage = (System.Drawing.Image)null;
            pbLETT_CONN_27_1.Location = new System.Drawing.Point(562, 293);
            pbLETT_CONN_27_1.Name = "pbLETT_CONN_27_1";
            pbLETT_CONN_27_1.Size = new System.Drawing.Size(N_TTX, 9);
            pbLETT_CONN_27_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_CONN_27_1.TabIndex = 520;
            pbLETT_CONN_27_1.TabStop = false;
            pbLETT_CONN_27_1.Visible = false;
            pbLETT_CONN_27_1.Click += new System.EventHandler(Conn_Click);
            pbLETT_CONN_27_1.DoubleClick += new System.EventHandler(Conn_DoubleClick);
            //
            // pbLETT_CONN_26_1
            //
            pbLETT_CONN_26_1.BackColor = System.Drawing.Color.White;
            pbLETT_CONN_26_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_CONN_26_1.Image")));
            pbLETT_CONN_26_1.InitialImage = (System.Drawing.Image)null;
            pbLETT_CONN_26_1.Location = new System.Drawing.Point(474, 293);
            pbLETT_CONN_26_1.Name = "pbLETT_CONN_26_1";
            pbLETT_CONN_26_1.Size = new System.Drawing.Size(N_TTX, 9);
            pbLETT_CONN_26_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_CONN_26_1.TabIndex = 519;
            pbLETT_CONN_26_1.TabStop = false;
            pbLETT_CONN_26_1.Visible = false;
            pbLETT_CONN_26_1.Click += new System.EventHandler(Conn_Click);
            pbLETT_CONN_26_1.DoubleClick += new System.EventHandler(Conn_DoubleClick);
            //
            // pbLETT_CONN_25_1
            //
            pbLETT_CONN_25_1.BackColor = System.Drawing.Color.White;
            pbLETT_CONN_25_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_CONN_25_1.Image")));
            pbLETT_CONN_25_1.InitialImage = (System.Drawing.Image)null;
            pbLETT_CONN_25_1.Location = new System.Drawing.Point(384, 293);
            pbLETT_CONN_25_1.Name = "pbLETT_CONN_25_1";
            pbLETT_CONN_25_1.Size = new System.Drawing.Size(N_TTX, 9);
            pbLETT_CONN_25_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_CONN_25_1.TabIndex = 518;
            pbLETT_CONN_25_1.TabStop = false;
            pbLETT_CONN_25_1.Visible = false;
            pbLETT_CONN_25_1.Click += new System.EventHandler(Conn_Click);
            pbLETT_CONN_25_1.DoubleClick += new System.EventHandler(Conn_DoubleClick);
            //
            // pbLETT_CONN_24_1
            //
            pbLETT_CONN_24_1.BackColor = System.Drawing.Color.White;
            pbLETT_CONN_24_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_CONN_24_1.Image")));
            pbLETT_CONN_24_1.InitialImage = (System.Drawing.Image)null;
            pbLETT_CONN_24_1.Location = new System.Drawing.Point(295, 293);
            pbLETT_CONN_24_1.Name = "pbLETT_CONN_24_1";
            pbLETT_CONN_24_1.Size = new System.Drawing.Size(N_TTX, 9);
            pbLETT_CONN_24_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_CONN_24_1.TabIndex = 517;
            pbLETT_CONN_24_1.TabStop = false;
            pbLETT_CONN_24_1.Visible = false;
            pbLETT_CONN_24_1.Click += new System.EventHandler(Conn_Click);
            pbLETT_CONN_24_1.DoubleClick += new System.EventHandler(Conn_DoubleClick);
            //
            // pbLETT_CONN_23_1
            //
            pbLETT_CONN_23_1.BackColor = System.Drawing.Color.White;
            pbLETT_CONN_23_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_CONN_23_1.Image")));
            pbLETT_CONN_23_1.InitialImage = (System.Drawing.Image)null;
            pbLETT_CONN_23_1.Location = new System.Drawing.Point(206, 293);
            pbLETT_CONN_23_1.Name = "pbLETT_CONN_23_1";
            pbLETT_CONN_23_1.Size = new System.Drawing.Size(N_TTX, 9);
            pbLETT_CONN_23_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_CONN_23_1.TabIndex = 516;
            pbLETT_CONN_23_1.TabStop = false;
            pbLETT_CONN_23_1.Visible = false;
            pbLETT_CONN_23_1.Click += new System.EventHandler(Conn_Click);
            pbLETT_CONN_23_1.DoubleClick += new System.EventHandler(Conn_DoubleClick);
            //
            // pbLETT_CONN_22_1
            //
            pbLETT_CONN_22_1.BackColor = System.Drawing.Color.White;
            pbLETT_CONN_22_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_CONN_22_1.Image")));
            pbLETT_CONN_22_1.InitialImage = (System.Drawing.Image)null;
            pbLETT_CONN_22_1.Location = new System.Drawing.Point(118, 293);
            pbLETT_CONN_22_1.Name = "pbLETT_CONN_22_1";
            pbLETT_CONN_22_1.Size = new System.Drawing.Size(N_TTX, 9);
            pbLETT_CONN_22_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_CONN_22_1.TabIndex = 515;
            pbLETT_CONN_22_1.TabStop = false;
            pbLETT_CONN_22_1.Visible = false;
            pbLETT_CONN_22_1.Click += new System.EventHandler(Conn_Click);
            pbLETT_CONN_22_1.DoubleClick += new System.EventHandler(Conn_DoubleClick);
            //
            // pbLETT_CONN_21_1
            //
            pbLETT_CONN_21_1.BackColor = System.Drawing.Color.White;
            pbLETT_CONN_21_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_CONN_21_1.Image")));
            pbLETT_CONN_21_1.InitialImage = (System.Drawing.Image)null;
            pbLETT_CONN_21_1.Location = new System.Drawing.Point(32, 293);
            pbLETT_CONN_21_1.Name = "pbLETT_CONN_21_1";
            pbLETT_CONN_21_1.Size = new System.Drawing.Size(N_TTX, 9);
            pbLETT_CONN_21_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_CONN_21_1.TabIndex = 514;
            pbLETT_CONN_21_1.TabStop = false;
            pbLETT_CONN_21_1.Visible = false;
            pbLETT_CONN_21_1.Click += new System.EventHandler(Conn_Click);
            pbLETT_CONN_21_1.DoubleClick += new System.EventHandler(Conn_DoubleClick);
            //
            // pbLETT_CONN_20_1
            //
            pbLETT_CONN_20_1.BackColor = System.Drawing.Color.White;
            pbLETT_CONN_20_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_CONN_20_1.Image")));
            pbLETT_CONN_20_1.InitialImage = (System.Drawing.Image)null;
            pbLETT_CONN_20_1.Location = new System.Drawing.Point(828, 190);
            pbLETT_CONN_20_1.Name = "pbLETT_CONN_20_1";
            pbLETT_CONN_20_1.Size = new System.Drawing.Size(N_TTX, 9);
            pbLETT_CONN_20_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_CONN_20_1.TabIndex = 513;
            pbLETT_CONN_20_1.TabStop = false;
            pbLETT_CONN_20_1.Visible = false;
            pbLETT_CONN_20_1.Click += new System.EventHandler(Conn_Click);
            pbLETT_CONN_20_1.DoubleClick += new System.EventHandler(Conn_DoubleClick);
            //
            // pbLETT_CONN_19_1
            //
            pbLETT_CONN_19_1.BackColor = System.Drawing.Color.White;
            pbLETT_CONN_19_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_CONN_19_1.Image")));
            pbLETT_CONN_19_1.InitialImage = (System.Drawing.Image)null;
            pbLETT_CONN_19_1.Location = new System.Drawing.Point(741, 190);
            pbLETT_CONN_19_1.Name = "pbLETT_CONN_19_1";
            pbLETT_CONN_19_1.Size = new System.Drawing.Size(N_TTX, 9);
            pbLETT_CONN_19_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_CONN_19_1.TabIndex = 512;
            pbLETT_CONN_19_1.TabStop = false;
            pbLETT_CONN_19_1.Visible = false;
            pbLETT_CONN_19_1.Click += new System.EventHandler(Conn_Click);
            pbLETT_CONN_19_1.DoubleClick += new System.EventHandler(Conn_DoubleClick);
            //
            // pbLETT_CONN_18_1
            //
            pbLETT_CONN_18_1.BackColor = System.Drawing.Color.White;
            pbLETT_CONN_18_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_CONN_18_1.Image")));
            pbLETT_CONN_18_1.InitialImage = (System.Drawing.Image)null;
            pbLETT_CONN_18_1.Location = new System.Drawing.Point(650, 190);
            pbLETT_CONN_18_1.Name = "pbLETT_CONN_18_1";
            pbLETT_CONN_18_1.Size = new System.Drawing.Size(N_TTX, 9);
            pbLETT_CONN_18_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_CONN_18_1.TabIndex = 511;
            pbLETT_CONN_18_1.TabStop = false;
            pbLETT_CONN_18_1.Visible = false;
            pbLETT_CONN_18_1.Click += new System.EventHandler(Conn_Click);
            pbLETT_CONN_18_1.DoubleClick += new System.EventHandler(Conn_DoubleClick);
            //
            // pbLETT_CONN_17_1
            //
            pbLETT_CONN_17_1.BackColor = System.Drawing.Color.White;
            pbLETT_CONN_17_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_CONN_17_1.Image")));
            pbLETT_CONN_17_1.InitialImage = (System.Drawing.Image)null;
            pbLETT_CONN_17_1.Location = new System.Drawing.Point(562, 190);
            pbLETT_CONN_17_1.Name = "pbLETT_CONN_17_1";
            pbLETT_CONN_17_1.Size = new System.Drawing.Size(N_TTX, 9);
            pbLETT_CONN_17_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_CONN_17_1.TabIndex = 510;
            pbLETT_CONN_17_1.TabStop = false;
            pbLETT_CONN_17_1.Visible = false;
            pbLETT_CONN_17_1.Click += new System.EventHandler(Conn_Click);
            pbLETT_CONN_17_1.DoubleClick += new System.EventHandler(Conn_DoubleClick);
            //
            // pbLETT_CONN_16_1
            //
            pbLETT_CONN_16_1.BackColor = System.Drawing.Color.White;
            pbLETT_CONN_16_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_CONN_16_1.Image")));
            pbLETT_CONN_16_1.InitialImage = (System.Drawing.Image)null;
            pbLETT_CONN_16_1.Location = new System.Drawing.Point(474, 190);
            pbLETT_CONN_16_1.Name = "pbLETT_CONN_16_1";
            pbLETT_CONN_16_1.Size = new System.Drawing.Size(N_TTX, 9);
            pbLETT_CONN_16_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_CONN_16_1.TabIndex = 509;
            pbLETT_CONN_16_1.TabStop = false;
            pbLETT_CONN_16_1.Visible = false;
            pbLETT_CONN_16_1.Click += new System.EventHandler(Conn_Click);
            pbLETT_CONN_16_1.DoubleClick += new System.EventHandler(Conn_DoubleClick);
            //
            // pbLETT_CONN_15_1
            //
            pbLETT_CONN_15_1.BackColor = System.Drawing.Color.White;
            pbLETT_CONN_15_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_CONN_15_1.Image")));
            pbLETT_CONN_15_1.InitialImage = (System.Drawing.Image)null;
            pbLETT_CONN_15_1.Location = new System.Drawing.Point(384, 190);
            pbLETT_CONN_15_1.Name = "pbLETT_CONN_15_1";
            pbLETT_CONN_15_1.Size = new System.Drawing.Size(N_TTX, 9);
            pbLETT_CONN_15_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_CONN_15_1.TabIndex = 508;
            pbLETT_CONN_15_1.TabStop = false;
            pbLETT_CONN_15_1.Visible = false;
            pbLETT_CONN_15_1.Click += new System.EventHandler(Conn_Click);
            pbLETT_CONN_15_1.DoubleClick += new System.EventHandler(Conn_DoubleClick);
            //
            // pbLETT_CONN_14_1
            //
            pbLETT_CONN_14_1.BackColor = System.Drawing.Color.White;
            pbLETT_CONN_14_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_CONN_14_1.Image")));
            pbLETT_CONN_14_1.InitialImage = (System.Drawing.Image)null;
            pbLETT_CONN_14_1.Location = new System.Drawing.Point(295, 190);
            pbLETT_CONN_14_1.Name = "pbLETT_CONN_14_1";
            pbLETT_CONN_14_1.Size = new System.Drawing.Size(N_TTX, 9);
            pbLETT_CONN_14_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_CONN_14_1.TabIndex = 507;
            pbLETT_CONN_14_1.TabStop = false;
            pbLETT_CONN_14_1.Visible = false;
            pbLETT_CONN_14_1.Click += new System.EventHandler(Conn_Click);
            pbLETT_CONN_14_1.DoubleClick += new System.EventHandler(Conn_DoubleClick);
            //
            // pbLETT_CONN_13_1
            //
            pbLETT_CONN_13_1.BackColor = System.Drawing.Color.White;
            pbLETT_CONN_13_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_CONN_13_1.Image")));
            pbLETT_CONN_13_1.InitialImage = (System.Drawing.Image)null;
            pbLETT_CONN_13_1.Location = new System.Drawing.Point(206, 190);
            pbLETT_CONN_13_1.Name = "pbLETT_CONN_13_1";
            pbLETT_CONN_13_1.Size = new System.Drawing.Size(N_TTX, 9);
            pbLETT_CONN_13_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_CONN_13_1.TabIndex = 506;
            pbLETT_CONN_13_1.TabStop = false;
            pbLETT_CONN_13_1.Visible = false;
            pbLETT_CONN_13_1.Click += new System.EventHandler(Conn_Click);
            pbLETT_CONN_13_1.DoubleClick += new System.EventHandler(Conn_DoubleClick);
            //
            // pbLETT_CONN_12_1
            //
            pbLETT_CONN_12_1.BackColor = System.Drawing.Color.White;
            pbLETT_CONN_12_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_CONN_12_1.Image")));
            pbLETT_CONN_12_1.InitialImage = (System.Drawing.Image)null;
            pbLETT_CONN_12_1.Location = new System.Drawing.Point(118, 190);
            pbLETT_CONN_12_1.Name = "pbLETT_CONN_12_1";
            pbLETT_CONN_12_1.Size = new System.Drawing.Size(N_TTX, 9);
            pbLETT_CONN_12_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_CONN_12_1.TabIndex = 505;
            pbLETT_CONN_12_1.TabStop = false;
            pbLETT_CONN_12_1.Visible = false;
            pbLETT_CONN_12_1.Click += new System.EventHandler(Conn_Click);
            pbLETT_CONN_12_1.DoubleClick += new System.EventHandler(Conn_DoubleClick);
            //
            // pbLETT_CONN_11_1
            //
            pbLETT_CONN_11_1.BackColor = System.Drawing.Color.White;
            pbLETT_CONN_11_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_CONN_11_1.Image")));
            pbLETT_CONN_11_1.InitialImage = (System.Drawing.Image)null;
            pbLETT_CONN_11_1.Location = new System.Drawing.Point(31, 190);
            pbLETT_CONN_11_1.Name = "pbLETT_CONN_11_1";
            pbLETT_CONN_11_1.Size = new System.Drawing.Size(N_TTX, 9);
            pbLETT_CONN_11_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_CONN_11_1.TabIndex = 504;
            pbLETT_CONN_11_1.TabStop = false;
            pbLETT_CONN_11_1.Visible = false;
            pbLETT_CONN_11_1.Click += new System.EventHandler(Conn_Click);
            pbLETT_CONN_11_1.DoubleClick += new System.EventHandler(Conn_DoubleClick);
            //
            // pbLETT_CONN_10_1
            //
            pbLETT_CONN_10_1.BackColor = System.Drawing.Color.White;
            pbLETT_CONN_10_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_CONN_10_1.Image")));
            pbLETT_CONN_10_1.InitialImage = (System.Drawing.Image)null;
            pbLETT_CONN_10_1.Location = new System.Drawing.Point(828, 82);
            pbLETT_CONN_10_1.Name = "pbLETT_CONN_10_1";
            pbLETT_CONN_10_1.Size = new System.Drawing.Size(N_TTX, 9);
            pbLETT_CONN_10_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_CONN_10_1.TabIndex = 503;
            pbLETT_CONN_10_1.TabStop = false;
            pbLETT_CONN_10_1.Visible = false;
            pbLETT_CONN_10_1.Click += new System.EventHandler(Conn_Click);
            pbLETT_CONN_10_1.DoubleClick += new System.EventHandler(Conn_DoubleClick);
            //
            // pbLETT_CONN_9_1
            //
            pbLETT_CONN_9_1.BackColor = System.Drawing.Color.White;
            pbLETT_CONN_9_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_CONN_9_1.Image")));
            pbLETT_CONN_9_1.InitialImage = (System.Drawing.Image)null;
            pbLETT_CONN_9_1.Location = new System.Drawing.Point(741, 82);
            pbLETT_CONN_9_1.Name = "pbLETT_CONN_9_1";
            pbLETT_CONN_9_1.Size = new System.Drawing.Size(N_TTX, 9);
            pbLETT_CONN_9_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_CONN_9_1.TabIndex = 502;
            pbLETT_CONN_9_1.TabStop = false;
            pbLETT_CONN_9_1.Visible = false;
            pbLETT_CONN_9_1.Click += new System.EventHandler(Conn_Click);
            pbLETT_CONN_9_1.DoubleClick += new System.EventHandler(Conn_DoubleClick);
            //
            // pbLETT_CONN_8_1
            //
            pbLETT_CONN_8_1.BackColor = System.Drawing.Color.White;
            pbLETT_CONN_8_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_CONN_8_1.Image")));
            pbLETT_CONN_8_1.InitialImage = (System.Drawing.Image)null;
            pbLETT_CONN_8_1.Location = new System.Drawing.Point(650, 82);
            pbLETT_CONN_8_1.Name = "pbLETT_CONN_8_1";
            pbLETT_CONN_8_1.Size = new System.Drawing.Size(N_TTX, 9);
            pbLETT_CONN_8_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_CONN_8_1.TabIndex = 501;
            pbLETT_CONN_8_1.TabStop = false;
            pbLETT_CONN_8_1.Visible = false;
            pbLETT_CONN_8_1.Click += new System.EventHandler(Conn_Click);
            pbLETT_CONN_8_1.DoubleClick += new System.EventHandler(Conn_DoubleClick);
            //
            // pbLETT_CONN_7_1
            //
            pbLETT_CONN_7_1.BackColor = System.Drawing.Color.White;
            pbLETT_CONN_7_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_CONN_7_1.Image")));
            pbLETT_CONN_7_1.InitialImage = (System.Drawing.Image)null;
            pbLETT_CONN_7_1.Location = new System.Drawing.Point(562, 82);
            pbLETT_CONN_7_1.Name = "pbLETT_CONN_7_1";
            pbLETT_CONN_7_1.Size = new System.Drawing.Size(N_TTX, 9);
            pbLETT_CONN_7_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_CONN_7_1.TabIndex = 500;
            pbLETT_CONN_7_1.TabStop = false;
            pbLETT_CONN_7_1.Visible = false;
            pbLETT_CONN_7_1.Click += new System.EventHandler(Conn_Click);
            pbLETT_CONN_7_1.DoubleClick += new System.EventHandler(Conn_DoubleClick);
            //
            // pbLETT_CONN_6_1
            //
            pbLETT_CONN_6_1.BackColor = System.Drawing.Color.White;
            pbLETT_CONN_6_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_CONN_6_1.Image")));
            pbLETT_CONN_6_1.InitialImage = (System.Drawing.Image)null;
            pbLETT_CONN_6_1.Location = new System.Drawing.Point(474, 82);
            pbLETT_CONN_6_1.Name = "pbLETT_CONN_6_1";
            pbLETT_CONN_6_1.Size = new System.Drawing.Size(N_TTX, 9);
            pbLETT_CONN_6_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_CONN_6_1.TabIndex = 499;
            pbLETT_CONN_6_1.TabStop = false;
            pbLETT_CONN_6_1.Visible = false;
            pbLETT_CONN_6_1.Click += new System.EventHandler(Conn_Click);
            pbLETT_CONN_6_1.DoubleClick += new System.EventHandler(Conn_DoubleClick);
            //
            // pbLETT_CONN_5_1
            //
            pbLETT_CONN_5_1.BackColor = System.Drawing.Color.White;
            pbLETT_CONN_5_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_CONN_5_1.Image")));
            pbLETT_CONN_5_1.InitialImage = (System.Drawing.Image)null;
            pbLETT_CONN_5_1.Location = new System.Drawing.Point(384, 82);
            pbLETT_CONN_5_1.Name = "pbLETT_CONN_5_1";
            pbLETT_CONN_5_1.Size = new System.Drawing.Size(N_TTX, 9);
            pbLETT_CONN_5_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_CONN_5_1.TabIndex = 498;
            pbLETT_CONN_5_1.TabStop = false;
            pbLETT_CONN_5_1.Visible = false;
            pbLETT_CONN_5_1.Click += new System.EventHandler(Conn_Click);
            pbLETT_CONN_5_1.DoubleClick += new System.EventHandler(Conn_DoubleClick);
            //
            // pbLETT_CONN_4_1
            //
            pbLETT_CONN_4_1.BackColor = System.Drawing.Color.White;
            pbLETT_CONN_4_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_CONN_4_1.Image")));
            pbLETT_CONN_4_1.InitialImage = (System.Drawing.Image)null;
            pbLETT_CONN_4_1.Location = new System.Drawing.Point(295, 82);
            pbLETT_CONN_4_1.Name = "pbLETT_CONN_4_1";
            pbLETT_CONN_4_1.Size = new System.Drawing.Size(N_TTX, 9);
            pbLETT_CONN_4_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_CONN_4_1.TabIndex = 497;
            pbLETT_CONN_4_1.TabStop = false;
            pbLETT_CONN_4_1.Visible = false;
            pbLETT_CONN_4_1.Click += new System.EventHandler(Conn_Click);
            pbLETT_CONN_4_1.DoubleClick += new System.EventHandler(Conn_DoubleClick);
            //
            // pbLETT_CONN_3_1
            //
            pbLETT_CONN_3_1.BackColor = System.Drawing.Color.White;
            pbLETT_CONN_3_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_CONN_3_1.Image")));
            pbLETT_CONN_3_1.InitialImage = (System.Drawing.Image)null;
            pbLETT_CONN_3_1.Location = new System.Drawing.Point(206, 82);
            pbLETT_CONN_3_1.Name = "pbLETT_CONN_3_1";
            pbLETT_CONN_3_1.Size = new System.Drawing.Size(N_TTX, 9);
            pbLETT_CONN_3_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_CONN_3_1.TabIndex = 496;
            pbLETT_CONN_3_1.TabStop = false;
            pbLETT_CONN_3_1.Visible = false;
            pbLETT_CONN_3_1.Click += new System.EventHandler(Conn_Click);
            pbLETT_CONN_3_1.DoubleClick += new System.EventHandler(Conn_DoubleClick);
            //
            // pbLETT_CONN_2_1
            //
            pbLETT_CONN_2_1.BackColor = System.Drawing.Color.White;
            pbLETT_CONN_2_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_CONN_2_1.Image")));
            pbLETT_CONN_2_1.InitialImage = (System.Drawing.Image)null;
            pbLETT_CONN_2_1.Location = new System.Drawing.Point(118, 82);
            pbLETT_CONN_2_1.Name = "pbLETT_CONN_2_1";
            pbLETT_CONN_2_1.Size = new System.Drawing.Size(N_TTX, 9);
            pbLETT_CONN_2_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_CONN_2_1.TabIndex = 495;
            pbLETT_CONN_2_1.TabStop = false;
            pbLETT_CONN_2_1.Visible = false;
            pbLETT_CONN_2_1.Click += new System.EventHandler(Conn_Click);
            pbLETT_CONN_2_1.DoubleClick += new System.EventHandler(Conn_DoubleClick);
            //
            // pbLETT_CONN_1_1
            //
            pbLETT_CONN_1_1.BackColor = System.Drawing.Color.White;
            pbLETT_CONN_1_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_CONN_1_1.Image")));
            pbLETT_CONN_1_1.InitialImage = (System.Drawing.Image)null;
            pbLETT_CONN_1_1.Location = new System.Drawing.Point(30, 82);
            pbLETT_CONN_1_1.Name = "pbLETT_CONN_1_1";
            pbLETT_CONN_1_1.Size = new System.Drawing.Size(N_TTX, 9);
            pbLETT_CONN_1_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_CONN_1_1.TabIndex = 494;
            pbLETT_CONN_1_1.TabStop = false;
            pbLETT_CONN_1_1.Visible = false;
            pbLETT_CONN_1_1.Click += new System.EventHandler(Conn_Click);
            pbLETT_CONN_1_1.DoubleClick += new System.EventHandler(Conn_DoubleClick);
            //
            // lblLETT_60
            //
            lblLETT_60.AutoSize = true;
            lblLETT_60.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblLETT_60.Location = new System.Drawing.Point(808, 542);
            lblLETT_60.Name = "lblLETT_60";
            lblLETT_60.Size = new System.Drawing.Size(54, 15);
            lblLETT_60.TabIndex = 342;
            lblLETT_60.Text = "Lett. 060";
            lblLETT_60.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            lblLETT_60.Visible = false;
            //
            // lblLETT_59
            //
            lblLETT_59.AutoSize = true;
            lblLETT_59.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblLETT_59.Location = new System.Drawing.Point(720, 542);
            lblLETT_59.Name = "lblLETT_59";
            lblLETT_59.Size = new System.Drawing.Size(54, 15);
            lblLETT_59.TabIndex = 341;
            lblLETT_59.Text = "Lett. 059";
            lblLETT_59.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            lblLETT_59.Visible = false;
            //
            // lblLETT_58
            //
            lblLETT_58.AutoSize = true;
            lblLETT_58.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblLETT_58.Location = new System.Drawing.Point(631, 542);
            lblLETT_58.Name = "lblLETT_58";
            lblLETT_58.Size = new System.Drawing.Size(54, 15);
            lblLETT_58.TabIndex = 340;
            lblLETT_58.Text = "Lett. 058";
            lblLETT_58.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            lblLETT_58.Visible = false;
            //
            // lblLETT_57
            //
            lblLETT_57.AutoSize = true;
            lblLETT_57.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblLETT_57.Location = new System.Drawing.Point(542, 542);
            lblLETT_57.Name = "lblLETT_57";
            lblLETT_57.Size = new System.Drawing.Size(54, 15);
            lblLETT_57.TabIndex = 339;
            lblLETT_57.Text = "Lett. 057";
            lblLETT_57.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            lblLETT_57.Visible = false;
            //
            // lblLETT_56
            //
            lblLETT_56.AutoSize = true;
            lblLETT_56.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblLETT_56.Location = new System.Drawing.Point(453, 542);
            lblLETT_56.Name = "lblLETT_56";
            lblLETT_56.Size = new System.Drawing.Size(54, 15);
            lblLETT_56.TabIndex = 338;
            lblLETT_56.Text = "Lett. 056";
            lblLETT_56.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            lblLETT_56.Visible = false;
            //
            // lblLETT_55
            //
            lblLETT_55.AutoSize = true;
            lblLETT_55.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblLETT_55.Location = new System.Drawing.Point(364, 542);
            lblLETT_55.Name = "lblLETT_55";
            lblLETT_55.Size = new System.Drawing.Size(54, 15);
            lblLETT_55.TabIndex = 337;
            lblLETT_55.Text = "Lett. 055";
            lblLETT_55.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            lblLETT_55.Visible = false;
            //
            // pbLETT_60
            //
            pbLETT_60.Cursor = System.Windows.Forms.Cursors.Hand;
            pbLETT_60.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_60.Image")));
            pbLETT_60.Location = new System.Drawing.Point(808, 558);
            pbLETT_60.Name = "pbLETT_60";
            pbLETT_60.Size = new System.Drawing.Size(50, 60);
            pbLETT_60.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_60.TabIndex = 336;
            pbLETT_60.TabStop = false;
            pbLETT_60.Tag = "191";
            pbLETT_60.Visible = false;
            pbLETT_60.Click += new System.EventHandler(pbDevice_Click);
            //
            // pbLETT_55
            //
            pbLETT_55.Cursor = System.Windows.Forms.Cursors.Hand;
            pbLETT_55.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_55.Image")));
            pbLETT_55.Location = new System.Drawing.Point(364, 558);
            pbLETT_55.Name = "pbLETT_55";
            pbLETT_55.Size = new System.Drawing.Size(50, 60);
            pbLETT_55.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_55.TabIndex = 335;
            pbLETT_55.TabStop = false;
            pbLETT_55.Tag = "186";
            pbLETT_55.Visible = false;
            pbLETT_55.Click += new System.EventHandler(pbDevice_Click);
            //
            // pbLETT_59
            //
            pbLETT_59.Cursor = System.Windows.Forms.Cursors.Hand;
            pbLETT_59.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_59.Image")));
            pbLETT_59.Location = new System.Drawing.Point(720, 558);
            pbLETT_59.Name = "pbLETT_59";
            pbLETT_59.Size = new System.Drawing.Size(50, 60);
            pbLETT_59.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_59.TabIndex = 334;
            pbLETT_59.TabStop = false;
            pbLETT_59.Tag = "190";
            pbLETT_59.Visible = false;
            pbLETT_59.Click += new System.EventHandler(pbDevice_Click);
            //
            // pbLETT_58
            //
            pbLETT_58.Cursor = System.Windows.Forms.Cursors.Hand;
            pbLETT_58.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_58.Image")));
            pbLETT_58.Location = new System.Drawing.Point(631, 558);
            pbLETT_58.Name = "pbLETT_58";
            pbLETT_58.Size = new System.Drawing.Size(50, 60);
            pbLETT_58.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_58.TabIndex = 333;
            pbLETT_58.TabStop = false;
            pbLETT_58.Tag = "189";
            pbLETT_58.Visible = false;
            pbLETT_58.Click += new System.EventHandler(pbDevice_Click);
            //
            // pbLETT_57
            //
            pbLETT_57.Cursor = System.Windows.Forms.Cursors.Hand;
            pbLETT_57.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_57.Image")));
            pbLETT_57.Location = new System.Drawing.Point(542, 558);
            pbLETT_57.Name = "pbLETT_57";
            pbLETT_57.Size = new System.Drawing.Size(50, 60);
            pbLETT_57.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_57.TabIndex = 332;
            pbLETT_57.TabStop = false;
            pbLETT_57.Tag = "188";
            pbLETT_57.Visible = false;
            pbLETT_57.Click += new System.EventHandler(pbDevice_Click);
            //
            // pbLETT_56
            //
            pbLETT_56.Cursor = System.Windows.Forms.Cursors.Hand;
            pbLETT_56.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_56.Image")));
            pbLETT_56.Location = new System.Drawing.Point(453, 558);
            pbLETT_56.Name = "pbLETT_56";
            pbLETT_56.Size = new System.Drawing.Size(50, 60);
            pbLETT_56.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_56.TabIndex = 331;
            pbLETT_56.TabStop = false;
            pbLETT_56.Tag = "187";
            pbLETT_56.Visible = false;
            pbLETT_56.Click += new System.EventHandler(pbDevice_Click);
            //
            // lblLETT_54
            //
            lblLETT_54.AutoSize = true;
            lblLETT_54.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblLETT_54.Location = new System.Drawing.Point(275, 542);
            lblLETT_54.Name = "lblLETT_54";
            lblLETT_54.Size = new System.Drawing.Size(54, 15);
            lblLETT_54.TabIndex = 330;
            lblLETT_54.Text = "Lett. 054";
            lblLETT_54.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            lblLETT_54.Visible = false;
            //
            // lblLETT_53
            //
            lblLETT_53.AutoSize = true;
            lblLETT_53.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblLETT_53.Location = new System.Drawing.Point(187, 542);
            lblLETT_53.Name = "lblLETT_53";
            lblLETT_53.Size = new System.Drawing.Size(54, 15);
            lblLETT_53.TabIndex = 329;
            lblLETT_53.Text = "Lett. 053";
            lblLETT_53.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            lblLETT_53.Visible = false;
            //
            // lblLETT_52
            //
            lblLETT_52.AutoSize = true;
            lblLETT_52.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblLETT_52.Location = new System.Drawing.Point(99, 542);
            lblLETT_52.Name = "lblLETT_52";
            lblLETT_52.Size = new System.Drawing.Size(54, 15);
            lblLETT_52.TabIndex = 328;
            lblLETT_52.Text = "Lett. 052";
            lblLETT_52.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            lblLETT_52.Visible = false;
            //
            // lblLETT_51
            //
            lblLETT_51.AutoSize = true;
            lblLETT_51.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblLETT_51.Location = new System.Drawing.Point(11, 542);
            lblLETT_51.Name = "lblLETT_51";
            lblLETT_51.Size = new System.Drawing.Size(54, 15);
            lblLETT_51.TabIndex = 327;
            lblLETT_51.Text = "Lett. 051";
            lblLETT_51.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            lblLETT_51.Visible = false;
            //
            // lblLETT_50
            //
            lblLETT_50.AutoSize = true;
            lblLETT_50.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblLETT_50.Location = new System.Drawing.Point(808, 437);
            lblLETT_50.Name = "lblLETT_50";
            lblLETT_50.Size = new System.Drawing.Size(54, 15);
            lblLETT_50.TabIndex = 326;
            lblLETT_50.Text = "Lett. 050";
            lblLETT_50.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            lblLETT_50.Visible = false;
            //
            // lblLETT_49
            //
            lblLETT_49.AutoSize = true;
            lblLETT_49.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblLETT_49.Location = new System.Drawing.Point(720, 437);
            lblLETT_49.Name = "lblLETT_49";
            lblLETT_49.Size = new System.Drawing.Size(54, 15);
            lblLETT_49.TabIndex = 325;
            lblLETT_49.Text = "Lett. 049";
            lblLETT_49.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            lblLETT_49.Visible = false;
            //
            // pbLETT_54
            //
            pbLETT_54.Cursor = System.Windows.Forms.Cursors.Hand;
            pbLETT_54.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_54.Image")));
            pbLETT_54.Location = new System.Drawing.Point(275, 558);
            pbLETT_54.Name = "pbLETT_54";
            pbLETT_54.Size = new System.Drawing.Size(50, 60);
            pbLETT_54.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_54.TabIndex = 324;
            pbLETT_54.TabStop = false;
            pbLETT_54.Tag = "185";
            pbLETT_54.Visible = false;
            pbLETT_54.Click += new System.EventHandler(pbDevice_Click);
            //
            // pbLETT_49
            //
            pbLETT_49.Cursor = System.Windows.Forms.Cursors.Hand;
            pbLETT_49.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_49.Image")));
            pbLETT_49.Location = new System.Drawing.Point(720, 453);
            pbLETT_49.Name = "pbLETT_49";
            pbLETT_49.Size = new System.Drawing.Size(50, 60);
            pbLETT_49.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_49.TabIndex = 323;
            pbLETT_49.TabStop = false;
            pbLETT_49.Tag = "180";
            pbLETT_49.Visible = false;
            pbLETT_49.Click += new System.EventHandler(pbDevice_Click);
            //
            // pbLETT_53
            //
            pbLETT_53.Cursor = System.Windows.Forms.Cursors.Hand;
            pbLETT_53.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_53.Image")));
            pbLETT_53.Location = new System.Drawing.Point(187, 558);
            pbLETT_53.Name = "pbLETT_53";
            pbLETT_53.Size = new System.Drawing.Size(50, 60);
            pbLETT_53.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_53.TabIndex = 322;
            pbLETT_53.TabStop = false;
            pbLETT_53.Tag = "184";
            pbLETT_53.Visible = false;
            pbLETT_53.Click += new System.EventHandler(pbDevice_Click);
            //
            // pbLETT_52
            //
            pbLETT_52.Cursor = System.Windows.Forms.Cursors.Hand;
            pbLETT_52.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_52.Image")));
            pbLETT_52.Location = new System.Drawing.Point(99, 558);
            pbLETT_52.Name = "pbLETT_52";
            pbLETT_52.Size = new System.Drawing.Size(50, 60);
            pbLETT_52.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_52.TabIndex = 321;
            pbLETT_52.TabStop = false;
            pbLETT_52.Tag = "183";
            pbLETT_52.Visible = false;
            pbLETT_52.Click += new System.EventHandler(pbDevice_Click);
            //
            // pbLETT_51
            //
            pbLETT_51.Cursor = System.Windows.Forms.Cursors.Hand;
            pbLETT_51.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_51.Image")));
            pbLETT_51.Location = new System.Drawing.Point(11, 558);
            pbLETT_51.Name = "pbLETT_51";
            pbLETT_51.Size = new System.Drawing.Size(50, 60);
            pbLETT_51.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_51.TabIndex = 320;
            pbLETT_51.TabStop = false;
            pbLETT_51.Tag = "182";
            pbLETT_51.Visible = false;
            pbLETT_51.Click += new System.EventHandler(pbDevice_Click);
            //
            // pbLETT_50
            //
            pbLETT_50.Cursor = System.Windows.Forms.Cursors.Hand;
            pbLETT_50.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_50.Image")));
            pbLETT_50.Location = new System.Drawing.Point(808, 453);
            pbLETT_50.Name = "pbLETT_50";
            pbLETT_50.Size = new System.Drawing.Size(50, 60);
            pbLETT_50.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_50.TabIndex = 319;
            pbLETT_50.TabStop = false;
            pbLETT_50.Tag = "181";
            pbLETT_50.Visible = false;
            pbLETT_50.Click += new System.EventHandler(pbDevice_Click);
            //
            // lblLETT_48
            //
            lblLETT_48.AutoSize = true;
            lblLETT_48.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblLETT_48.Location = new System.Drawing.Point(631, 437);
            lblLETT_48.Name = "lblLETT_48";
            lblLETT_48.Size = new System.Drawing.Size(54, 15);
            lblLETT_48.TabIndex = 318;
            lblLETT_48.Text = "Lett. 048";
            lblLETT_48.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            lblLETT_48.Visible = false;
            //
            // lblLETT_47
            //
            lblLETT_47.AutoSize = true;
            lblLETT_47.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblLETT_47.Location = new System.Drawing.Point(542, 437);
            lblLETT_47.Name = "lblLETT_47";
            lblLETT_47.Size = new System.Drawing.Size(54, 15);
            lblLETT_47.TabIndex = 317;
            lblLETT_47.Text = "Lett. 047";
            lblLETT_47.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            lblLETT_47.Visible = false;
            //
            // lblLETT_46
            //
            lblLETT_46.AutoSize = true;
            lblLETT_46.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblLETT_46.Location = new System.Drawing.Point(453, 437);
            lblLETT_46.Name = "lblLETT_46";
            lblLETT_46.Size = new System.Drawing.Size(54, 15);
            lblLETT_46.TabIndex = 316;
            lblLETT_46.Text = "Lett. 046";
            lblLETT_46.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            lblLETT_46.Visible = false;
            //
            // lblLETT_45
            //
            lblLETT_45.AutoSize = true;
            lblLETT_45.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblLETT_45.Location = new System.Drawing.Point(364, 437);
            lblLETT_45.Name = "lblLETT_45";
            lblLETT_45.Size = new System.Drawing.Size(54, 15);
            lblLETT_45.TabIndex = 315;
            lblLETT_45.Text = "Lett. 045";
            lblLETT_45.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            lblLETT_45.Visible = false;
            //
            // lblLETT_44
            //
            lblLETT_44.AutoSize = true;
            lblLETT_44.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblLETT_44.Location = new System.Drawing.Point(275, 437);
            lblLETT_44.Name = "lblLETT_44";
            lblLETT_44.Size = new System.Drawing.Size(54, 15);
            lblLETT_44.TabIndex = 314;
            lblLETT_44.Text = "Lett. 044";
            lblLETT_44.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            lblLETT_44.Visible = false;
            //
            // lblLETT_43
            //
            lblLETT_43.AutoSize = true;
            lblLETT_43.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblLETT_43.Location = new System.Drawing.Point(187, 437);
            lblLETT_43.Name = "lblLETT_43";
            lblLETT_43.Size = new System.Drawing.Size(54, 15);
            lblLETT_43.TabIndex = 313;
            lblLETT_43.Text = "Lett. 043";
            lblLETT_43.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            lblLETT_43.Visible = false;
            //
            // pbLETT_48
            //
            pbLETT_48.Cursor = System.Windows.Forms.Cursors.Hand;
            pbLETT_48.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_48.Image")));
            pbLETT_48.Location = new System.Drawing.Point(631, 453);
            pbLETT_48.Name = "pbLETT_48";
            pbLETT_48.Size = new System.Drawing.Size(50, 60);
            pbLETT_48.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_48.TabIndex = 312;
            pbLETT_48.TabStop = false;
            pbLETT_48.Tag = "179";
            pbLETT_48.Visible = false;
            pbLETT_48.Click += new System.EventHandler(pbDevice_Click);
            //
            // pbLETT_43
            //
            pbLETT_43.Cursor = System.Windows.Forms.Cursors.Hand;
            pbLETT_43.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_43.Image")));
            pbLETT_43.Location = new System.Drawing.Point(187, 453);
            pbLETT_43.Name = "pbLETT_43";
            pbLETT_43.Size = new System.Drawing.Size(50, 60);
            pbLETT_43.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_43.TabIndex = 311;
            pbLETT_43.TabStop = false;
            pbLETT_43.Tag = "174";
            pbLETT_43.Visible = false;
            pbLETT_43.Click += new System.EventHandler(pbDevice_Click);
            //
            // pbLETT_47
            //
            pbLETT_47.Cursor = System.Windows.Forms.Cursors.Hand;
            pbLETT_47.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_47.Image")));
            pbLETT_47.Location = new System.Drawing.Point(542, 453);
            pbLETT_47.Name = "pbLETT_47";
            pbLETT_47.Size = new System.Drawing.Size(50, 60);
            pbLETT_47.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_47.TabIndex = 310;
            pbLETT_47.TabStop = false;
            pbLETT_47.Tag = "178";
            pbLETT_47.Visible = false;
            pbLETT_47.Click += new System.EventHandler(pbDevice_Click);
            //
            // pbLETT_46
            //
            pbLETT_46.Cursor = System.Windows.Forms.Cursors.Hand;
            pbLETT_46.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_46.Image")));
            pbLETT_46.Location = new System.Drawing.Point(453, 453);
            pbLETT_46.Name = "pbLETT_46";
            pbLETT_46.Size = new System.Drawing.Size(50, 60);
            pbLETT_46.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_46.TabIndex = 309;
            pbLETT_46.TabStop = false;
            pbLETT_46.Tag = "177";
            pbLETT_46.Visible = false;
            pbLETT_46.Click += new System.EventHandler(pbDevice_Click);
            //
            // pbLETT_45
            //
            pbLETT_45.Cursor = System.Windows.Forms.Cursors.Hand;
            pbLETT_45.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_45.Image")));
            pbLETT_45.Location = new System.Drawing.Point(364, 453);
            pbLETT_45.Name = "pbLETT_45";
            pbLETT_45.Size = new System.Drawing.Size(50, 60);
            pbLETT_45.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_45.TabIndex = 308;
            pbLETT_45.TabStop = false;
            pbLETT_45.Tag = "176";
            pbLETT_45.Visible = false;
            pbLETT_45.Click += new System.EventHandler(pbDevice_Click);
            //
            // pbLETT_44
            //
            pbLETT_44.Cursor = System.Windows.Forms.Cursors.Hand;
            pbLETT_44.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_44.Image")));
            pbLETT_44.Location = new System.Drawing.Point(275, 453);
            pbLETT_44.Name = "pbLETT_44";
            pbLETT_44.Size = new System.Drawing.Size(50, 60);
            pbLETT_44.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbLETT_44.TabIndex = 307;
            pbLETT_44.TabStop = false;
            pbLETT_44.Tag = "175";
            pbLETT_44.Visible = false;
            pbLETT_44.Click += new System.EventHandler(pbDevice_Click);
            //
            // lblLETT_42
            //
            lblLETT_42.AutoSize = true;
            lblLETT_42.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblLETT_42.Location = new System.Drawing.Point(99, 437);
            lblLETT_42.Name = "lblLETT_42";
            lblLETT_42.Size = new System.Drawing.Size(54, 15);
            lblLETT_42.TabIndex = 306;
            lblLETT_42.Text = "Lett. 042";
            lblLETT_42.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            lblLETT_42.Visible = false;
            //
            // lblLETT_41
            //
            lblLETT_41.AutoSize = true;
            lblLETT_41.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblLETT_41.Location = new System.Drawing.Point(11, 437);
            lblLETT_41.Name = "lblLETT_41";
            lblLETT_41.Size = new System.Drawing.Size(54, 15);
            lblLETT_41.TabIndex = 305;
            lblLETT_41.Text = "Lett. 041";
            lblLETT_41.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            lblLETT_41.Visible = false;
            //
            // lblLETT_40
            //
            lblLETT_40.AutoSize = true;
            lblLETT_40.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblLETT_40.Location = new System.Drawing.Point(808, 331);
            lblLETT_40.Name = "lblLETT_40";
            lblLETT_40.Size = new System.Drawing.Size(54, 15);
            lblLETT_40.TabIndex = 304;
            lblLETT_40.Text = "Lett. 040";
            lblLETT_40.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            lblLETT_40.Visible = false;
            //
            // lblLETT_39
            //
            lblLETT_39.AutoSize = true;
            lblLETT_39.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblLETT_39.Location = new System.Drawing.Point(720, 331);
            lblLETT_39.Name = "lblLETT_39";
            lblLETT_39.Size = new System.Drawing.Size(54, 15);
            lblLETT_39.TabIndex = 303;
            lblLETT_39.Text = "Lett. 039";
            lblLETT_39.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            lblLETT_39.Visible = false;
            //
            // lblLETT_38
            //
            lblLETT_38.AutoSize = true;
            lblLETT_38.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblLETT_38.Location = new System.Drawing.Point(631, 331);
            lblLETT_38.Name = "lblLETT_38";
            lblLETT_38.Size = new System.Drawing.Size(54, 15);
            lblLETT_38.TabIndex = 302;
            lblLETT_38.Text = "Lett. 038";
            lblLETT_38.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            lblLETT_38.Visible = false;
            //
            // lblLETT_37
            //
            lblLETT_37.AutoSize = true;
        }
    }
}
