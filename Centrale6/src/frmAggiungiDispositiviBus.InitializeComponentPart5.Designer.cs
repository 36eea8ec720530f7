using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.Misc;

namespace Centrale6
{
    public partial class frmAggiungiDispositiviBus
    {



        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAggiungiDispositiviBus));
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo appearance2l = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance3m = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo appearance4l = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance5n = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo appearance6l = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance7m = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo appearance8j = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance9g = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo appearance10j = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance11g = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo appearance12i = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance13g = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo appearance14i = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance15g = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo appearance16h = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance17g = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo appearance18h = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance19f = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo appearance20f = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance21f = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo appearance22f = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(" ", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance23f = new Infragistics.Win.Appearance();

            appearance3m.BackColor = System.Drawing.Color.White;
            appearance3m.Image = ((object)(resources.GetObject("appearance100.Image")));
            appearance2l.Appearance = appearance3m;
            appearance2l.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_12, appearance2l);
            this.pbESP_12.Visible = false;
            this.pbESP_12.Click += new System.EventHandler(this.pbDEVICE_Click);

            // 
            // pbESP_6
            // 
            this.pbESP_6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_6.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_6.Image")));
            this.pbESP_6.Location = new System.Drawing.Point(436, 17);
            this.pbESP_6.Name = "pbESP_6";
            this.pbESP_6.Size = new System.Drawing.Size(70, 39);
            this.pbESP_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_6.TabIndex = 42;
            this.pbESP_6.TabStop = false;
            this.pbESP_6.Tag = "7";

            appearance5n.Image = ((object)(resources.GetObject("appearance101.Image")));
            appearance4l.Appearance = appearance5n;
            appearance4l.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_6, appearance4l);
            this.pbESP_6.Visible = false;
            this.pbESP_6.Click += new System.EventHandler(this.pbDEVICE_Click);

            // 
            // pbESP_10
            // 
            this.pbESP_10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_10.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_10.Image")));
            this.pbESP_10.Location = new System.Drawing.Point(776, 17);
            this.pbESP_10.Name = "pbESP_10";
            this.pbESP_10.Size = new System.Drawing.Size(70, 39);
            this.pbESP_10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_10.TabIndex = 41;
            this.pbESP_10.TabStop = false;
            this.pbESP_10.Tag = "11";

            appearance7m.BackColor = System.Drawing.Color.White;
            appearance7m.Image = ((object)(resources.GetObject("appearance102.Image")));
            appearance6l.Appearance = appearance7m;
            appearance6l.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_10, appearance6l);
            this.pbESP_10.Visible = false;
            this.pbESP_10.Click += new System.EventHandler(this.pbDEVICE_Click);

            // 
            // pbESP_9
            // 
            this.pbESP_9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_9.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_9.Image")));
            this.pbESP_9.Location = new System.Drawing.Point(691, 17);
            this.pbESP_9.Name = "pbESP_9";
            this.pbESP_9.Size = new System.Drawing.Size(70, 39);
            this.pbESP_9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_9.TabIndex = 40;
            this.pbESP_9.TabStop = false;
            this.pbESP_9.Tag = "10";

            appearance9g.BackColor = System.Drawing.Color.White;
            appearance9g.Image = ((object)(resources.GetObject("appearance103.Image")));
            appearance8j.Appearance = appearance9g;
            appearance8j.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_9, appearance8j);
            this.pbESP_9.Visible = false;
            this.pbESP_9.Click += new System.EventHandler(this.pbDEVICE_Click);

            // 
            // pbESP_8
            // 
            this.pbESP_8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_8.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_8.Image")));
            this.pbESP_8.Location = new System.Drawing.Point(605, 17);
            this.pbESP_8.Name = "pbESP_8";
            this.pbESP_8.Size = new System.Drawing.Size(70, 39);
            this.pbESP_8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_8.TabIndex = 39;
            this.pbESP_8.TabStop = false;
            this.pbESP_8.Tag = "9";

            appearance11g.BackColor = System.Drawing.Color.White;
            appearance11g.Image = ((object)(resources.GetObject("appearance104.Image")));
            appearance10j.Appearance = appearance11g;
            appearance10j.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_8, appearance10j);
            this.pbESP_8.Visible = false;
            this.pbESP_8.Click += new System.EventHandler(this.pbDEVICE_Click);

            // 
            // pbESP_7
            // 
            this.pbESP_7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_7.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_7.Image")));
            this.pbESP_7.Location = new System.Drawing.Point(520, 17);
            this.pbESP_7.Name = "pbESP_7";
            this.pbESP_7.Size = new System.Drawing.Size(70, 39);
            this.pbESP_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_7.TabIndex = 38;
            this.pbESP_7.TabStop = false;
            this.pbESP_7.Tag = "8";

            appearance13g.BackColor = System.Drawing.Color.White;
            appearance13g.Image = ((object)(resources.GetObject("appearance105.Image")));
            appearance12i.Appearance = appearance13g;
            appearance12i.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_7, appearance12i);
            this.pbESP_7.Visible = false;
            this.pbESP_7.Click += new System.EventHandler(this.pbDEVICE_Click);

            // 
            // pbESP_1
            // 
            this.pbESP_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_1.Image")));
            this.pbESP_1.Location = new System.Drawing.Point(11, 17);
            this.pbESP_1.Name = "pbESP_1";
            this.pbESP_1.Size = new System.Drawing.Size(70, 39);
            this.pbESP_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_1.TabIndex = 37;
            this.pbESP_1.TabStop = false;
            this.pbESP_1.Tag = "2";


            appearance15g.Image = ((object)(resources.GetObject("appearance106.Image")));
            appearance14i.Appearance = appearance15g;
            appearance14i.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_1, appearance14i);
            this.pbESP_1.Visible = false;
            this.pbESP_1.Click += new System.EventHandler(this.pbDEVICE_Click);

            // 
            // pbESP_5
            // 
            this.pbESP_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_5.Image")));
            this.pbESP_5.Location = new System.Drawing.Point(351, 17);
            this.pbESP_5.Name = "pbESP_5";
            this.pbESP_5.Size = new System.Drawing.Size(70, 39);
            this.pbESP_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_5.TabIndex = 36;
            this.pbESP_5.TabStop = false;
            this.pbESP_5.Tag = "6";

            appearance17g.Image = ((object)(resources.GetObject("appearance107.Image")));
            appearance16h.Appearance = appearance17g;
            appearance16h.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_5, appearance16h);
            this.pbESP_5.Visible = false;
            this.pbESP_5.Click += new System.EventHandler(this.pbDEVICE_Click);

            // 
            // pbESP_4
            // 
            this.pbESP_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_4.Image")));
            this.pbESP_4.Location = new System.Drawing.Point(266, 17);
            this.pbESP_4.Name = "pbESP_4";
            this.pbESP_4.Size = new System.Drawing.Size(70, 39);
            this.pbESP_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_4.TabIndex = 35;
            this.pbESP_4.TabStop = false;
            this.pbESP_4.Tag = "5";

            appearance19f.Image = ((object)(resources.GetObject("appearance108.Image")));
            appearance18h.Appearance = appearance19f;
            appearance18h.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_4, appearance18h);
            this.pbESP_4.Visible = false;
            this.pbESP_4.Click += new System.EventHandler(this.pbDEVICE_Click);

            // 
            // pbESP_3
            // 
            this.pbESP_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_3.Image")));
            this.pbESP_3.Location = new System.Drawing.Point(180, 17);
            this.pbESP_3.Name = "pbESP_3";
            this.pbESP_3.Size = new System.Drawing.Size(70, 39);
            this.pbESP_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_3.TabIndex = 34;
            this.pbESP_3.TabStop = false;
            this.pbESP_3.Tag = "4";

            appearance21f.Image = ((object)(resources.GetObject("appearance109.Image")));
            appearance20f.Appearance = appearance21f;
            appearance20f.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_3, appearance20f);
            this.pbESP_3.Visible = false;
            this.pbESP_3.Click += new System.EventHandler(this.pbDEVICE_Click);

            // 
            // pbESP_2
            // 
            this.pbESP_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_2.Image")));
            this.pbESP_2.Location = new System.Drawing.Point(95, 17);
            this.pbESP_2.Name = "pbESP_2";
            this.pbESP_2.Size = new System.Drawing.Size(70, 39);
            this.pbESP_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_2.TabIndex = 33;
            this.pbESP_2.TabStop = false;
            this.pbESP_2.Tag = "3";

            appearance23f.Image = ((object)(resources.GetObject("appearance110.Image")));
            appearance22f.Appearance = appearance23f;
            appearance22f.ToolTipText = " ";
            this.ultraToolTipManager1.SetUltraToolTip(this.pbESP_2, appearance22f);
            this.pbESP_2.Visible = false;
            this.pbESP_2.Click += new System.EventHandler(this.pbDEVICE_Click);

            // 
            // UP_Tastiere
            // 
            this.UP_Tastiere.AutoScroll = true;
            this.UP_Tastiere.Controls.Add(this.pnlTastiere);
            this.UP_Tastiere.Location = new System.Drawing.Point(-10000, -10000);
            this.UP_Tastiere.Name = "UP_Tastiere";
            this.UP_Tastiere.Size = new System.Drawing.Size(876, 582);
            this.UP_Tastiere.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pnlTastiere
            // 
            this.pnlTastiere.Controls.Add(this.lblTAST_1);
            this.pnlTastiere.Controls.Add(this.lblTAST_30);
            this.pnlTastiere.Controls.Add(this.lblTAST_29);
            this.pnlTastiere.Controls.Add(this.lblTAST_28);
            this.pnlTastiere.Controls.Add(this.lblTAST_27);
            this.pnlTastiere.Controls.Add(this.lblTAST_26);
            this.pnlTastiere.Controls.Add(this.lblTAST_25);
            this.pnlTastiere.Controls.Add(this.pbTAST_27);
            this.pnlTastiere.Controls.Add(this.pbTAST_30);
            this.pnlTastiere.Controls.Add(this.pbTAST_29);
            this.pnlTastiere.Controls.Add(this.pbTAST_28);
            this.pnlTastiere.Controls.Add(this.pbTAST_26);
            this.pnlTastiere.Controls.Add(this.pbTAST_25);
            this.pnlTastiere.Controls.Add(this.lblTAST_24);
            this.pnlTastiere.Controls.Add(this.pbTAST_24);
            this.pnlTastiere.Controls.Add(this.lblTAST_23);
            this.pnlTastiere.Controls.Add(this.lblTAST_22);
            this.pnlTastiere.Controls.Add(this.lblTAST_21);
            this.pnlTastiere.Controls.Add(this.lblTAST_20);
            this.pnlTastiere.Controls.Add(this.lblTAST_19);
            this.pnlTastiere.Controls.Add(this.lblTAST_18);
            this.pnlTastiere.Controls.Add(this.lblTAST_17);
            this.pnlTastiere.Controls.Add(this.pbTAST_19);
            this.pnlTastiere.Controls.Add(this.pbTAST_23);
            this.pnlTastiere.Controls.Add(this.pbTAST_22);
            this.pnlTastiere.Controls.Add(this.pbTAST_21);
            this.pnlTastiere.Controls.Add(this.pbTAST_20);
            this.pnlTastiere.Controls.Add(this.pbTAST_18);
            this.pnlTastiere.Controls.Add(this.pbTAST_17);
            this.pnlTastiere.Controls.Add(this.lblTAST_16);
            this.pnlTastiere.Controls.Add(this.pbTAST_16);
            this.pnlTastiere.Controls.Add(this.lblTAST_15);
            this.pnlTastiere.Controls.Add(this.lblTAST_14);
            this.pnlTastiere.Controls.Add(this.lblTAST_13);
            this.pnlTastiere.Controls.Add(this.lblTAST_12);
            this.pnlTastiere.Controls.Add(this.lblTAST_11);
            this.pnlTastiere.Controls.Add(this.lblTAST_10);
            this.pnlTastiere.Controls.Add(this.lblTAST_9);
            this.pnlTastiere.Controls.Add(this.lblTAST_8);
            this.pnlTastiere.Controls.Add(this.lblTAST_7);
            this.pnlTastiere.Controls.Add(this.lblTAST_6);
            this.pnlTastiere.Controls.Add(this.lblTAST_5);
            this.pnlTastiere.Controls.Add(this.lblTAST_4);
            this.pnlTastiere.Controls.Add(this.lblTAST_3);
            this.pnlTastiere.Controls.Add(this.lblTAST_2);
            this.pnlTastiere.Controls.Add(this.pbTAST_11);
            this.pnlTastiere.Controls.Add(this.pbTAST_15);
            this.pnlTastiere.Controls.Add(this.pbTAST_14);
            this.pnlTastiere.Controls.Add(this.pbTAST_13);
            this.pnlTastiere.Controls.Add(this.pbTAST_12);
            this.pnlTastiere.Controls.Add(this.pbTAST_6);
            this.pnlTastiere.Controls.Add(this.pbTAST_10);
            this.pnlTastiere.Controls.Add(this.pbTAST_9);
            this.pnlTastiere.Controls.Add(this.pbTAST_8);
            this.pnlTastiere.Controls.Add(this.pbTAST_7);
            this.pnlTastiere.Controls.Add(this.pbTAST_1);
            this.pnlTastiere.Controls.Add(this.pbTAST_5);
            this.pnlTastiere.Controls.Add(this.pbTAST_4);
            this.pnlTastiere.Controls.Add(this.pbTAST_3);
            this.pnlTastiere.Controls.Add(this.pbTAST_2);
            this.pnlTastiere.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTastiere.Location = new System.Drawing.Point(0, 0);
            this.pnlTastiere.Name = "pnlTastiere";
            this.pnlTastiere.Size = new System.Drawing.Size(876, 582);
            this.pnlTastiere.TabIndex = 679;
            // 
            // lblTAST_1
            // 
            this.lblTAST_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_1.Location = new System.Drawing.Point(11, 4);
            this.lblTAST_1.Name = "lblTAST_1";
            this.lblTAST_1.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_1.TabIndex = 634;
            this.lblTAST_1.Text = "Tast. 001";
            this.lblTAST_1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_1.Visible = false;
            // 
            // lblTAST_30
            // 
            this.lblTAST_30.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_30.Location = new System.Drawing.Point(526, 366);
            this.lblTAST_30.Name = "lblTAST_30";
            this.lblTAST_30.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_30.TabIndex = 678;
            this.lblTAST_30.Text = "Tast. 030";
            this.lblTAST_30.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_30.Visible = false;
            // 
            // lblTAST_29
            // 
            this.lblTAST_29.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_29.Location = new System.Drawing.Point(423, 366);
            this.lblTAST_29.Name = "lblTAST_29";
            this.lblTAST_29.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_29.TabIndex = 677;
            this.lblTAST_29.Text = "Tast. 029";
            this.lblTAST_29.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_29.Visible = false;
            // 
            // lblTAST_28
            // 
            this.lblTAST_28.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_28.Location = new System.Drawing.Point(320, 366);
            this.lblTAST_28.Name = "lblTAST_28";
            this.lblTAST_28.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_28.TabIndex = 676;
            this.lblTAST_28.Text = "Tast. 028";
            this.lblTAST_28.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_28.Visible = false;
            // 
            // lblTAST_27
            // 
            this.lblTAST_27.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_27.Location = new System.Drawing.Point(217, 366);
            this.lblTAST_27.Name = "lblTAST_27";
            this.lblTAST_27.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_27.TabIndex = 675;
            this.lblTAST_27.Text = "Tast. 027";
            this.lblTAST_27.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_27.Visible = false;
            // 
            // lblTAST_26
            // 
            this.lblTAST_26.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_26.Location = new System.Drawing.Point(114, 366);
            this.lblTAST_26.Name = "lblTAST_26";
            this.lblTAST_26.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_26.TabIndex = 674;
            this.lblTAST_26.Text = "Tast. 026";
            this.lblTAST_26.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_26.Visible = false;
            // 
            // lblTAST_25
            // 
            this.lblTAST_25.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_25.Location = new System.Drawing.Point(11, 366);
            this.lblTAST_25.Name = "lblTAST_25";
            this.lblTAST_25.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_25.TabIndex = 673;
            this.lblTAST_25.Text = "Tast. 025";
            this.lblTAST_25.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_25.Visible = false;
            // 
            // pbTAST_27
            // 
            this.pbTAST_27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_27.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_27.Image")));
            this.pbTAST_27.Location = new System.Drawing.Point(219, 384);
            this.pbTAST_27.Name = "pbTAST_27";
            this.pbTAST_27.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_27.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_27.TabIndex = 672;
            this.pbTAST_27.TabStop = false;
            this.pbTAST_27.Tag = "112";
            this.pbTAST_27.Visible = false;
            this.pbTAST_27.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_30
            // 
            this.pbTAST_30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_30.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_30.Image")));
            this.pbTAST_30.Location = new System.Drawing.Point(528, 384);
            this.pbTAST_30.Name = "pbTAST_30";
            this.pbTAST_30.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_30.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_30.TabIndex = 671;
            this.pbTAST_30.TabStop = false;
            this.pbTAST_30.Tag = "115";
            this.pbTAST_30.Visible = false;
            this.pbTAST_30.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_29
            // 
            this.pbTAST_29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_29.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_29.Image")));
            this.pbTAST_29.Location = new System.Drawing.Point(425, 384);
            this.pbTAST_29.Name = "pbTAST_29";
            this.pbTAST_29.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_29.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_29.TabIndex = 670;
            this.pbTAST_29.TabStop = false;
            this.pbTAST_29.Tag = "114";
            this.pbTAST_29.Visible = false;
            this.pbTAST_29.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_28
            // 
            this.pbTAST_28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_28.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_28.Image")));
            this.pbTAST_28.Location = new System.Drawing.Point(322, 384);
            this.pbTAST_28.Name = "pbTAST_28";
            this.pbTAST_28.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_28.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_28.TabIndex = 669;
            this.pbTAST_28.TabStop = false;
            this.pbTAST_28.Tag = "113";
            this.pbTAST_28.Visible = false;
            this.pbTAST_28.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_26
            // 
            this.pbTAST_26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_26.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_26.Image")));
            this.pbTAST_26.Location = new System.Drawing.Point(116, 384);
            this.pbTAST_26.Name = "pbTAST_26";
            this.pbTAST_26.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_26.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_26.TabIndex = 668;
            this.pbTAST_26.TabStop = false;
            this.pbTAST_26.Tag = "111";
            this.pbTAST_26.Visible = false;
            this.pbTAST_26.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_25
            // 
            this.pbTAST_25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_25.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_25.Image")));
            this.pbTAST_25.Location = new System.Drawing.Point(13, 384);
            this.pbTAST_25.Name = "pbTAST_25";
            this.pbTAST_25.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_25.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_25.TabIndex = 667;
            this.pbTAST_25.TabStop = false;
            this.pbTAST_25.Tag = "110";
            this.pbTAST_25.Visible = false;
            this.pbTAST_25.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // lblTAST_24
            // 
            this.lblTAST_24.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_24.Location = new System.Drawing.Point(732, 245);
            this.lblTAST_24.Name = "lblTAST_24";
            this.lblTAST_24.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_24.TabIndex = 666;
            this.lblTAST_24.Text = "Tast. 024";
            this.lblTAST_24.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_24.Visible = false;
            // 
            // pbTAST_24
            // 
            this.pbTAST_24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_24.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_24.Image")));
            this.pbTAST_24.Location = new System.Drawing.Point(734, 263);
            this.pbTAST_24.Name = "pbTAST_24";
            this.pbTAST_24.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_24.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_24.TabIndex = 665;
            this.pbTAST_24.TabStop = false;
            this.pbTAST_24.Tag = "116";
            this.pbTAST_24.Visible = false;
            this.pbTAST_24.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // lblTAST_23
            // 
            this.lblTAST_23.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_23.Location = new System.Drawing.Point(629, 245);
            this.lblTAST_23.Name = "lblTAST_23";
            this.lblTAST_23.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_23.TabIndex = 664;
            this.lblTAST_23.Text = "Tast. 023";
            this.lblTAST_23.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_23.Visible = false;
            // 
            // lblTAST_22
            // 
            this.lblTAST_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_22.Location = new System.Drawing.Point(526, 245);
            this.lblTAST_22.Name = "lblTAST_22";
            this.lblTAST_22.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_22.TabIndex = 663;
            this.lblTAST_22.Text = "Tast. 022";
            this.lblTAST_22.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_22.Visible = false;
            // 
            // lblTAST_21
            // 
            this.lblTAST_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_21.Location = new System.Drawing.Point(423, 245);
            this.lblTAST_21.Name = "lblTAST_21";
            this.lblTAST_21.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_21.TabIndex = 662;
            this.lblTAST_21.Text = "Tast. 021";
            this.lblTAST_21.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_21.Visible = false;
            // 
            // lblTAST_20
            // 
            this.lblTAST_20.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_20.Location = new System.Drawing.Point(320, 245);
            this.lblTAST_20.Name = "lblTAST_20";
            this.lblTAST_20.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_20.TabIndex = 661;
            this.lblTAST_20.Text = "Tast. 020";
            this.lblTAST_20.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_20.Visible = false;
            // 
            // lblTAST_19
            // 
            this.lblTAST_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_19.Location = new System.Drawing.Point(217, 245);
            this.lblTAST_19.Name = "lblTAST_19";
            this.lblTAST_19.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_19.TabIndex = 660;
            this.lblTAST_19.Text = "Tast. 019";
            this.lblTAST_19.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_19.Visible = false;
            // 
            // lblTAST_18
            // 
            this.lblTAST_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_18.Location = new System.Drawing.Point(114, 245);
            this.lblTAST_18.Name = "lblTAST_18";
            this.lblTAST_18.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_18.TabIndex = 659;
            this.lblTAST_18.Text = "Tast. 018";
            this.lblTAST_18.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_18.Visible = false;
            // 
            // lblTAST_17
            // 
            this.lblTAST_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_17.Location = new System.Drawing.Point(11, 245);
            this.lblTAST_17.Name = "lblTAST_17";
            this.lblTAST_17.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_17.TabIndex = 658;
            this.lblTAST_17.Text = "Tast. 017";
            this.lblTAST_17.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_17.Visible = false;
            // 
            // pbTAST_19
            // 
            this.pbTAST_19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_19.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_19.Image")));
            this.pbTAST_19.Location = new System.Drawing.Point(219, 263);
            this.pbTAST_19.Name = "pbTAST_19";
            this.pbTAST_19.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_19.TabIndex = 657;
            this.pbTAST_19.TabStop = false;
            this.pbTAST_19.Tag = "112";
            this.pbTAST_19.Visible = false;
            this.pbTAST_19.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_23
            // 
            this.pbTAST_23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_23.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_23.Image")));
            this.pbTAST_23.Location = new System.Drawing.Point(631, 263);
            this.pbTAST_23.Name = "pbTAST_23";
            this.pbTAST_23.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_23.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_23.TabIndex = 656;
            this.pbTAST_23.TabStop = false;
            this.pbTAST_23.Tag = "116";
            this.pbTAST_23.Visible = false;
            this.pbTAST_23.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_22
            // 
            this.pbTAST_22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_22.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_22.Image")));
            this.pbTAST_22.Location = new System.Drawing.Point(528, 263);
            this.pbTAST_22.Name = "pbTAST_22";
            this.pbTAST_22.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_22.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_22.TabIndex = 655;
            this.pbTAST_22.TabStop = false;
            this.pbTAST_22.Tag = "115";
            this.pbTAST_22.Visible = false;
            this.pbTAST_22.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_21
            // 
            this.pbTAST_21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_21.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_21.Image")));
            this.pbTAST_21.Location = new System.Drawing.Point(425, 263);
            this.pbTAST_21.Name = "pbTAST_21";
            this.pbTAST_21.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_21.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_21.TabIndex = 654;
            this.pbTAST_21.TabStop = false;
            this.pbTAST_21.Tag = "114";
            this.pbTAST_21.Visible = false;
            this.pbTAST_21.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_20
            // 
            this.pbTAST_20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_20.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_20.Image")));
            this.pbTAST_20.Location = new System.Drawing.Point(322, 263);
            this.pbTAST_20.Name = "pbTAST_20";
            this.pbTAST_20.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_20.TabIndex = 653;
            this.pbTAST_20.TabStop = false;
            this.pbTAST_20.Tag = "113";
            this.pbTAST_20.Visible = false;
            this.pbTAST_20.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_18
            // 
            this.pbTAST_18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_18.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_18.Image")));
            this.pbTAST_18.Location = new System.Drawing.Point(116, 263);
            this.pbTAST_18.Name = "pbTAST_18";
            this.pbTAST_18.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_18.TabIndex = 652;
            this.pbTAST_18.TabStop = false;
            this.pbTAST_18.Tag = "111";
            this.pbTAST_18.Visible = false;
            this.pbTAST_18.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_17
            // 
            this.pbTAST_17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_17.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_17.Image")));
            this.pbTAST_17.Location = new System.Drawing.Point(13, 263);
            this.pbTAST_17.Name = "pbTAST_17";
            this.pbTAST_17.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_17.TabIndex = 651;
            this.pbTAST_17.TabStop = false;
            this.pbTAST_17.Tag = "110";
            this.pbTAST_17.Visible = false;
            this.pbTAST_17.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // lblTAST_16
            // 
            this.lblTAST_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_16.Location = new System.Drawing.Point(732, 124);
            this.lblTAST_16.Name = "lblTAST_16";
            this.lblTAST_16.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_16.TabIndex = 650;
            this.lblTAST_16.Text = "Tast. 016";
            this.lblTAST_16.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_16.Visible = false;
            // 
            // pbTAST_16
            // 
            this.pbTAST_16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_16.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_16.Image")));
            this.pbTAST_16.Location = new System.Drawing.Point(734, 142);
            this.pbTAST_16.Name = "pbTAST_16";
            this.pbTAST_16.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_16.TabIndex = 649;
            this.pbTAST_16.TabStop = false;
            this.pbTAST_16.Tag = "116";
            this.pbTAST_16.Visible = false;
            this.pbTAST_16.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // lblTAST_15
            // 
            this.lblTAST_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_15.Location = new System.Drawing.Point(629, 124);
            this.lblTAST_15.Name = "lblTAST_15";
            this.lblTAST_15.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_15.TabIndex = 648;
            this.lblTAST_15.Text = "Tast. 015";
            this.lblTAST_15.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_15.Visible = false;
            // 
            // lblTAST_14
            // 
            this.lblTAST_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_14.Location = new System.Drawing.Point(526, 124);
            this.lblTAST_14.Name = "lblTAST_14";
            this.lblTAST_14.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_14.TabIndex = 647;
            this.lblTAST_14.Text = "Tast. 014";
            this.lblTAST_14.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_14.Visible = false;
            // 
            // lblTAST_13
            // 
            this.lblTAST_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_13.Location = new System.Drawing.Point(423, 124);
            this.lblTAST_13.Name = "lblTAST_13";
            this.lblTAST_13.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_13.TabIndex = 646;
            this.lblTAST_13.Text = "Tast. 013";
            this.lblTAST_13.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_13.Visible = false;
            // 
            // lblTAST_12
            // 
            this.lblTAST_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_12.Location = new System.Drawing.Point(320, 124);
            this.lblTAST_12.Name = "lblTAST_12";
            this.lblTAST_12.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_12.TabIndex = 645;
            this.lblTAST_12.Text = "Tast. 012";
            this.lblTAST_12.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_12.Visible = false;
            // 
            // lblTAST_11
            // 
            this.lblTAST_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_11.Location = new System.Drawing.Point(217, 124);
            this.lblTAST_11.Name = "lblTAST_11";
            this.lblTAST_11.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_11.TabIndex = 644;
            this.lblTAST_11.Text = "Tast. 011";
            this.lblTAST_11.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_11.Visible = false;
            // 
            // lblTAST_10
            // 
            this.lblTAST_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_10.Location = new System.Drawing.Point(114, 124);
            this.lblTAST_10.Name = "lblTAST_10";
            this.lblTAST_10.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_10.TabIndex = 643;
            this.lblTAST_10.Text = "Tast. 010";
            this.lblTAST_10.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_10.Visible = false;
            // 
            // lblTAST_9
            // 
            this.lblTAST_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_9.Location = new System.Drawing.Point(11, 124);
            this.lblTAST_9.Name = "lblTAST_9";
            this.lblTAST_9.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_9.TabIndex = 642;
            this.lblTAST_9.Text = "Tast. 009";
            this.lblTAST_9.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_9.Visible = false;
            // 
            // lblTAST_8
            // 
            this.lblTAST_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_8.Location = new System.Drawing.Point(737, 4);
            this.lblTAST_8.Name = "lblTAST_8";
            this.lblTAST_8.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_8.TabIndex = 641;
            this.lblTAST_8.Text = "Tast. 008";
            this.lblTAST_8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_8.Visible = false;
            // 
            // lblTAST_7
            // 
            this.lblTAST_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_7.Location = new System.Drawing.Point(634, 4);
            this.lblTAST_7.Name = "lblTAST_7";
            this.lblTAST_7.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_7.TabIndex = 640;
            this.lblTAST_7.Text = "Tast. 007";
            this.lblTAST_7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_7.Visible = false;
            // 
            // lblTAST_6
            // 
            this.lblTAST_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_6.Location = new System.Drawing.Point(531, 4);
            this.lblTAST_6.Name = "lblTAST_6";
            this.lblTAST_6.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_6.TabIndex = 639;
            this.lblTAST_6.Text = "Tast. 006";
            this.lblTAST_6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_6.Visible = false;
            // 
            // lblTAST_5
            // 
            this.lblTAST_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_5.Location = new System.Drawing.Point(428, 4);
            this.lblTAST_5.Name = "lblTAST_5";
            this.lblTAST_5.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_5.TabIndex = 638;
            this.lblTAST_5.Text = "Tast. 005";
            this.lblTAST_5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_5.Visible = false;
            // 
            // lblTAST_4
            // 
            this.lblTAST_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_4.Location = new System.Drawing.Point(325, 4);
            this.lblTAST_4.Name = "lblTAST_4";
            this.lblTAST_4.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_4.TabIndex = 637;
            this.lblTAST_4.Text = "Tast. 004";
            this.lblTAST_4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_4.Visible = false;
            // 
            // lblTAST_3
            // 
            this.lblTAST_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_3.Location = new System.Drawing.Point(222, 4);
            this.lblTAST_3.Name = "lblTAST_3";
            this.lblTAST_3.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_3.TabIndex = 636;
            this.lblTAST_3.Text = "Tast. 003";
            this.lblTAST_3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_3.Visible = false;
            // 
            // lblTAST_2
            // 
            this.lblTAST_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAST_2.Location = new System.Drawing.Point(119, 4);
            this.lblTAST_2.Name = "lblTAST_2";
            this.lblTAST_2.Size = new System.Drawing.Size(96, 15);
            this.lblTAST_2.TabIndex = 635;
            this.lblTAST_2.Text = "Tast. 002";
            this.lblTAST_2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAST_2.Visible = false;
            // 
            // pbTAST_11
            // 
            this.pbTAST_11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_11.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_11.Image")));
            this.pbTAST_11.Location = new System.Drawing.Point(219, 142);
            this.pbTAST_11.Name = "pbTAST_11";
            this.pbTAST_11.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_11.TabIndex = 633;
            this.pbTAST_11.TabStop = false;
            this.pbTAST_11.Tag = "112";
            this.pbTAST_11.Visible = false;
            this.pbTAST_11.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_15
            // 
            this.pbTAST_15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_15.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_15.Image")));
            this.pbTAST_15.Location = new System.Drawing.Point(631, 142);
            this.pbTAST_15.Name = "pbTAST_15";
            this.pbTAST_15.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_15.TabIndex = 632;
            this.pbTAST_15.TabStop = false;
            this.pbTAST_15.Tag = "116";
            this.pbTAST_15.Visible = false;
            this.pbTAST_15.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_14
            // 
            this.pbTAST_14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_14.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_14.Image")));
            this.pbTAST_14.Location = new System.Drawing.Point(528, 142);
            this.pbTAST_14.Name = "pbTAST_14";
            this.pbTAST_14.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_14.TabIndex = 631;
            this.pbTAST_14.TabStop = false;
            this.pbTAST_14.Tag = "115";
            this.pbTAST_14.Visible = false;
            this.pbTAST_14.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_13
            // 
            this.pbTAST_13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_13.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_13.Image")));
            this.pbTAST_13.Location = new System.Drawing.Point(425, 142);
            this.pbTAST_13.Name = "pbTAST_13";
            this.pbTAST_13.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_13.TabIndex = 630;
            this.pbTAST_13.TabStop = false;
            this.pbTAST_13.Tag = "114";
            this.pbTAST_13.Visible = false;
            this.pbTAST_13.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_12
            // 
            this.pbTAST_12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_12.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_12.Image")));
            this.pbTAST_12.Location = new System.Drawing.Point(322, 142);
            this.pbTAST_12.Name = "pbTAST_12";
            this.pbTAST_12.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_12.TabIndex = 629;
            this.pbTAST_12.TabStop = false;
            this.pbTAST_12.Tag = "113";
            this.pbTAST_12.Visible = false;
            this.pbTAST_12.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_6
            // 
            this.pbTAST_6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_6.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_6.Image")));
            this.pbTAST_6.Location = new System.Drawing.Point(528, 22);
            this.pbTAST_6.Name = "pbTAST_6";
            this.pbTAST_6.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_6.TabIndex = 628;
            this.pbTAST_6.TabStop = false;
            this.pbTAST_6.Tag = "107";
            this.pbTAST_6.Visible = false;
            this.pbTAST_6.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_10
            // 
            this.pbTAST_10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_10.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_10.Image")));
            this.pbTAST_10.Location = new System.Drawing.Point(116, 142);
            this.pbTAST_10.Name = "pbTAST_10";
            this.pbTAST_10.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_10.TabIndex = 627;
            this.pbTAST_10.TabStop = false;
            this.pbTAST_10.Tag = "111";
            this.pbTAST_10.Visible = false;
            this.pbTAST_10.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_9
            // 
            this.pbTAST_9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_9.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_9.Image")));
            this.pbTAST_9.Location = new System.Drawing.Point(13, 142);
            this.pbTAST_9.Name = "pbTAST_9";
            this.pbTAST_9.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_9.TabIndex = 626;
            this.pbTAST_9.TabStop = false;
            this.pbTAST_9.Tag = "110";
            this.pbTAST_9.Visible = false;
            this.pbTAST_9.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_8
            // 
            this.pbTAST_8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_8.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_8.Image")));
            this.pbTAST_8.Location = new System.Drawing.Point(734, 22);
            this.pbTAST_8.Name = "pbTAST_8";
            this.pbTAST_8.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_8.TabIndex = 625;
            this.pbTAST_8.TabStop = false;
            this.pbTAST_8.Tag = "109";
            this.pbTAST_8.Visible = false;
            this.pbTAST_8.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_7
            // 
            this.pbTAST_7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_7.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_7.Image")));
            this.pbTAST_7.Location = new System.Drawing.Point(631, 22);
            this.pbTAST_7.Name = "pbTAST_7";
            this.pbTAST_7.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_7.TabIndex = 624;
            this.pbTAST_7.TabStop = false;
            this.pbTAST_7.Tag = "108";
            this.pbTAST_7.Visible = false;
            this.pbTAST_7.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_1
            // 
            this.pbTAST_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_1.Image")));
            this.pbTAST_1.Location = new System.Drawing.Point(13, 22);
            this.pbTAST_1.Name = "pbTAST_1";
            this.pbTAST_1.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_1.TabIndex = 623;
            this.pbTAST_1.TabStop = false;
            this.pbTAST_1.Tag = "102";
            this.pbTAST_1.Visible = false;
            this.pbTAST_1.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_5
            // 
            this.pbTAST_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_5.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_5.Image")));
            this.pbTAST_5.Location = new System.Drawing.Point(425, 22);
            this.pbTAST_5.Name = "pbTAST_5";
            this.pbTAST_5.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_5.TabIndex = 622;
            this.pbTAST_5.TabStop = false;
            this.pbTAST_5.Tag = "106";
            this.pbTAST_5.Visible = false;
            this.pbTAST_5.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_4
            // 
            this.pbTAST_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_4.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_4.Image")));
            this.pbTAST_4.Location = new System.Drawing.Point(322, 22);
            this.pbTAST_4.Name = "pbTAST_4";
            this.pbTAST_4.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_4.TabIndex = 621;
            this.pbTAST_4.TabStop = false;
            this.pbTAST_4.Tag = "105";
            this.pbTAST_4.Visible = false;
            this.pbTAST_4.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_3
            // 
            this.pbTAST_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_3.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_3.Image")));
            this.pbTAST_3.Location = new System.Drawing.Point(219, 22);
            this.pbTAST_3.Name = "pbTAST_3";
            this.pbTAST_3.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_3.TabIndex = 620;
            this.pbTAST_3.TabStop = false;
            this.pbTAST_3.Tag = "104";
            this.pbTAST_3.Visible = false;
            this.pbTAST_3.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAST_2
            // 
            this.pbTAST_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAST_2.Image = ((System.Drawing.Image)(resources.GetObject("pbTAST_2.Image")));
            this.pbTAST_2.Location = new System.Drawing.Point(116, 22);
            this.pbTAST_2.Name = "pbTAST_2";
            this.pbTAST_2.Size = new System.Drawing.Size(94, 47);
            this.pbTAST_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAST_2.TabIndex = 619;
            this.pbTAST_2.TabStop = false;
            this.pbTAST_2.Tag = "103";
            this.pbTAST_2.Visible = false;
            this.pbTAST_2.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // UP_Lettori
            // 
            this.UP_Lettori.AutoScroll = true;
            this.UP_Lettori.Controls.Add(this.pnlLettori);
            this.UP_Lettori.Location = new System.Drawing.Point(-10000, -10000);
            this.UP_Lettori.Name = "UP_Lettori";
            this.UP_Lettori.Size = new System.Drawing.Size(876, 582);
            // 
            // pnlLettori
            // 
            this.pnlLettori.Controls.Add(this.lblLETT_1);
            this.pnlLettori.Controls.Add(this.lblLETT_60);
            this.pnlLettori.Controls.Add(this.lblLETT_59);
            this.pnlLettori.Controls.Add(this.lblLETT_58);
            this.pnlLettori.Controls.Add(this.lblLETT_57);
            this.pnlLettori.Controls.Add(this.lblLETT_56);
            this.pnlLettori.Controls.Add(this.lblLETT_55);
            this.pnlLettori.Controls.Add(this.pbLETT_60);
            this.pnlLettori.Controls.Add(this.pbLETT_55);
            this.pnlLettori.Controls.Add(this.pbLETT_59);
            this.pnlLettori.Controls.Add(this.pbLETT_58);
            this.pnlLettori.Controls.Add(this.pbLETT_57);
            this.pnlLettori.Controls.Add(this.pbLETT_56);
            this.pnlLettori.Controls.Add(this.lblLETT_54);
            this.pnlLettori.Controls.Add(this.lblLETT_53);
            this.pnlLettori.Controls.Add(this.lblLETT_52);
            this.pnlLettori.Controls.Add(this.lblLETT_51);
            this.pnlLettori.Controls.Add(this.lblLETT_50);
            this.pnlLettori.Controls.Add(this.lblLETT_49);
            this.pnlLettori.Controls.Add(this.pbLETT_54);
            this.pnlLettori.Controls.Add(this.pbLETT_49);
            this.pnlLettori.Controls.Add(this.pbLETT_53);
            this.pnlLettori.Controls.Add(this.pbLETT_52);
            this.pnlLettori.Controls.Add(this.pbLETT_51);
            this.pnlLettori.Controls.Add(this.pbLETT_50);
            this.pnlLettori.Controls.Add(this.lblLETT_48);
            this.pnlLettori.Controls.Add(this.lblLETT_47);
            this.pnlLettori.Controls.Add(this.lblLETT_46);
            this.pnlLettori.Controls.Add(this.lblLETT_45);
            this.pnlLettori.Controls.Add(this.lblLETT_44);
            this.pnlLettori.Controls.Add(this.lblLETT_43);
            this.pnlLettori.Controls.Add(this.pbLETT_48);
            this.pnlLettori.Controls.Add(this.pbLETT_43);
            this.pnlLettori.Controls.Add(this.pbLETT_47);
            this.pnlLettori.Controls.Add(this.pbLETT_46);
            this.pnlLettori.Controls.Add(this.pbLETT_45);
            this.pnlLettori.Controls.Add(this.pbLETT_44);
            this.pnlLettori.Controls.Add(this.lblLETT_42);
            this.pnlLettori.Controls.Add(this.lblLETT_41);
            this.pnlLettori.Controls.Add(this.lblLETT_40);
            this.pnlLettori.Controls.Add(this.lblLETT_39);
            this.pnlLettori.Controls.Add(this.lblLETT_38);
            this.pnlLettori.Controls.Add(this.lblLETT_37);
            this.pnlLettori.Controls.Add(this.pbLETT_42);
            this.pnlLettori.Controls.Add(this.pbLETT_37);
            this.pnlLettori.Controls.Add(this.pbLETT_41);
            this.pnlLettori.Controls.Add(this.pbLETT_40);
            this.pnlLettori.Controls.Add(this.pbLETT_39);
            this.pnlLettori.Controls.Add(this.pbLETT_38);
            this.pnlLettori.Controls.Add(this.lblLETT_36);
            this.pnlLettori.Controls.Add(this.lblLETT_35);
            this.pnlLettori.Controls.Add(this.lblLETT_34);
            this.pnlLettori.Controls.Add(this.lblLETT_33);
            this.pnlLettori.Controls.Add(this.lblLETT_32);
            this.pnlLettori.Controls.Add(this.lblLETT_31);
            this.pnlLettori.Controls.Add(this.pbLETT_36);
            this.pnlLettori.Controls.Add(this.pbLETT_31);
        }
    }
}
