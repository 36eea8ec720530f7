// InitializeComponentPart14 of Living_Monitoring, which no piece of it holds. The page has the design of
// Living_Monitoring_SIC (the parts both hold are the same or nearly so), so this is Living_Monitoring_SIC.InitializeComponentPart14.cs
// written for Living_Monitoring; every control it sets is one that Living_Monitoring declares.
using System;
using System.Windows.Forms;
using Centrale6;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win;



namespace Centrale6
{
	public partial class Living_Monitoring : Form
	{
		/// <summary>
		/// Sirene and Isolatori pages start off-screen at -10000,-10000; most status controls start
		/// hidden.
		/// </summary>
		private void InitializeComponentPart14()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Monitoring));
			this.pbTERM3.BackgroundImage = (System.Drawing.Image)resources.GetObject("pbTERM3.BackgroundImage");
			this.pbTERM3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pbTERM3.Location = new System.Drawing.Point(255, 18);
			this.pbTERM3.Name = "pbTERM3";
			this.pbTERM3.Size = new System.Drawing.Size(40, 40);
			this.pbTERM3.TabIndex = 17;
			this.pbTERM3.TabStop = false;
			this.pbTERM3.Tag = "2";
			this.pbTERM3.Visible = false;
			this.pbTERM2.BackgroundImage = (System.Drawing.Image)resources.GetObject("pbTERM2.BackgroundImage");
			this.pbTERM2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pbTERM2.Location = new System.Drawing.Point(131, 18);
			this.pbTERM2.Name = "pbTERM2";
			this.pbTERM2.Size = new System.Drawing.Size(40, 40);
			this.pbTERM2.TabIndex = 16;
			this.pbTERM2.TabStop = false;
			this.pbTERM2.Tag = "1";
			this.pbTERM2.Visible = false;
			this.pbTERM1.BackgroundImage = (System.Drawing.Image)resources.GetObject("pbTERM1.BackgroundImage");
			this.pbTERM1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pbTERM1.Location = new System.Drawing.Point(7, 18);
			this.pbTERM1.Name = "pbTERM1";
			this.pbTERM1.Size = new System.Drawing.Size(40, 40);
			this.pbTERM1.TabIndex = 15;
			this.pbTERM1.TabStop = false;
			this.pbTERM1.Tag = "0";
			this.pbTERM1.Visible = false;
			this.UP_Sirene.AutoScroll = true;
			this.UP_Sirene.Controls.Add(this.chkAutoSir);
			this.UP_Sirene.Controls.Add(this.GrpSirene);
			this.UP_Sirene.Controls.Add(this.btnRefreshSir);
			this.UP_Sirene.Location = new System.Drawing.Point(-10000, -10000);
			this.UP_Sirene.Name = "UP_Sirene";
			this.UP_Sirene.Size = new System.Drawing.Size(1050, 988);
			// 
			// chkAutoSir
			// 
			this.chkAutoSir.Appearance = System.Windows.Forms.Appearance.Button;
			this.chkAutoSir.Location = new System.Drawing.Point(881, 29);
			this.chkAutoSir.Name = "chkAutoSir";
			this.chkAutoSir.Size = new System.Drawing.Size(75, 24);
			this.chkAutoSir.TabIndex = 191;
			this.chkAutoSir.Text = "_Continuo";
			this.chkAutoSir.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chkAutoSir.UseVisualStyleBackColor = true;
			this.chkAutoSir.CheckedChanged += new System.EventHandler(this.chkAutoSir_CheckedChanged);
			// 
			// GrpSirene
			// 
			this.GrpSirene.Controls.Add(this.lblInfoSI10);
			this.GrpSirene.Controls.Add(this.lblInfoSI9);
			this.GrpSirene.Controls.Add(this.lblInfoSI8);
			this.GrpSirene.Controls.Add(this.lblInfoSI7);
			this.GrpSirene.Controls.Add(this.lblInfoSI6);
			this.GrpSirene.Controls.Add(this.lblInfoSI5);
			this.GrpSirene.Controls.Add(this.lblInfoSI4);
			this.GrpSirene.Controls.Add(this.lblInfoSI3);
			this.GrpSirene.Controls.Add(this.lblInfoSI2);
			this.GrpSirene.Controls.Add(this.lblInfoSI1);
			this.GrpSirene.Controls.Add(this.pd1_S1_V1);
			this.GrpSirene.Controls.Add(this.pd1_S1_V9);
			this.GrpSirene.Controls.Add(this.lbl10_Grp3);
			this.GrpSirene.Controls.Add(this.lbl10_Grp2);
			this.GrpSirene.Controls.Add(this.lbl10_Grp1);
			this.GrpSirene.Controls.Add(this.lbl9_Grp3);
			this.GrpSirene.Controls.Add(this.lbl9_Grp2);
			this.GrpSirene.Controls.Add(this.lbl9_Grp1);
			this.GrpSirene.Controls.Add(this.lbl8_Grp3);
			this.GrpSirene.Controls.Add(this.lbl8_Grp2);
			this.GrpSirene.Controls.Add(this.lbl8_Grp1);
			this.GrpSirene.Controls.Add(this.lbl7_Grp3);
			this.GrpSirene.Controls.Add(this.lbl7_Grp2);
			this.GrpSirene.Controls.Add(this.lbl7_Grp1);
			this.GrpSirene.Controls.Add(this.lbl6_Grp3);
			this.GrpSirene.Controls.Add(this.lbl6_Grp2);
			this.GrpSirene.Controls.Add(this.lbl6_Grp1);
			this.GrpSirene.Controls.Add(this.lbl5_Grp3);
			this.GrpSirene.Controls.Add(this.lbl5_Grp2);
			this.GrpSirene.Controls.Add(this.lbl5_Grp1);
			this.GrpSirene.Controls.Add(this.lbl4_Grp3);
			this.GrpSirene.Controls.Add(this.lbl4_Grp2);
			this.GrpSirene.Controls.Add(this.lbl4_Grp1);
			this.GrpSirene.Controls.Add(this.lbl3_Grp3);
			this.GrpSirene.Controls.Add(this.lbl3_Grp2);
			this.GrpSirene.Controls.Add(this.lbl3_Grp1);
			this.GrpSirene.Controls.Add(this.lbl2_Grp3);
			this.GrpSirene.Controls.Add(this.lbl2_Grp2);
			this.GrpSirene.Controls.Add(this.lbl2_Grp1);
			this.GrpSirene.Controls.Add(this.lblSI10);
			this.GrpSirene.Controls.Add(this.lblSI9);
			this.GrpSirene.Controls.Add(this.lblSI8);
			this.GrpSirene.Controls.Add(this.lblSI7);
			this.GrpSirene.Controls.Add(this.lblSI6);
			this.GrpSirene.Controls.Add(this.lblSI5);
			this.GrpSirene.Controls.Add(this.lblSI4);
			this.GrpSirene.Controls.Add(this.lblSI3);
			this.GrpSirene.Controls.Add(this.lblSI2);
			this.GrpSirene.Controls.Add(this.pd1_S3_V4);
			this.GrpSirene.Controls.Add(this.pd1_S3_V3);
			this.GrpSirene.Controls.Add(this.pd1_S3_V2);
			this.GrpSirene.Controls.Add(this.pd1_S2_V3);
			this.GrpSirene.Controls.Add(this.pd1_S2_V2);
			this.GrpSirene.Controls.Add(this.lbl1_Grp3);
			this.GrpSirene.Controls.Add(this.lbl1_Grp2);
			this.GrpSirene.Controls.Add(this.lbl1_Grp1);
			this.GrpSirene.Controls.Add(this.lblSI1);
			this.GrpSirene.Controls.Add(this.pbSI10);
			this.GrpSirene.Controls.Add(this.pbSI9);
			this.GrpSirene.Controls.Add(this.pbSI8);
			this.GrpSirene.Controls.Add(this.pbSI7);
			this.GrpSirene.Controls.Add(this.pbSI6);
			this.GrpSirene.Controls.Add(this.pbSI5);
			this.GrpSirene.Controls.Add(this.pbSI4);
			this.GrpSirene.Controls.Add(this.pbSI3);
			this.GrpSirene.Controls.Add(this.pbSI2);
			this.GrpSirene.Controls.Add(this.pd1_S1_V8);
			this.GrpSirene.Controls.Add(this.pd1_S1_V7);
			this.GrpSirene.Controls.Add(this.pd1_S1_V6);
			this.GrpSirene.Controls.Add(this.pd1_S1_V5);
			this.GrpSirene.Controls.Add(this.pd1_S1_V4);
			this.GrpSirene.Controls.Add(this.pd1_S1_V3);
			this.GrpSirene.Controls.Add(this.pd1_S1_V2);
			this.GrpSirene.Controls.Add(this.pd1_S3_V1);
			this.GrpSirene.Controls.Add(this.pd1_S2_V1);
			this.GrpSirene.Controls.Add(this.pbSI1);
			this.GrpSirene.Location = new System.Drawing.Point(0, 0);
			this.GrpSirene.Name = "GrpSirene";
			this.GrpSirene.Size = new System.Drawing.Size(881, 924);
			this.GrpSirene.TabIndex = 136;
			this.GrpSirene.Text = "_Sirene";
			// 
			// lblInfoSI10
			// 
			this.lblInfoSI10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblInfoSI10.Location = new System.Drawing.Point(505, 547);
			this.lblInfoSI10.Name = "lblInfoSI10";
			this.lblInfoSI10.Size = new System.Drawing.Size(297, 14);
			this.lblInfoSI10.TabIndex = 272;
			this.lblInfoSI10.Text = "_Firmware - Tensione";
			this.lblInfoSI10.Visible = false;
			// 
			// lblInfoSI9
			// 
			this.lblInfoSI9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblInfoSI9.Location = new System.Drawing.Point(505, 432);
			this.lblInfoSI9.Name = "lblInfoSI9";
			this.lblInfoSI9.Size = new System.Drawing.Size(297, 14);
			this.lblInfoSI9.TabIndex = 271;
			this.lblInfoSI9.Text = "_Firmware - Tensione";
			this.lblInfoSI9.Visible = false;
			// 
			// lblInfoSI8
			// 
			this.lblInfoSI8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblInfoSI8.Location = new System.Drawing.Point(505, 312);
			this.lblInfoSI8.Name = "lblInfoSI8";
			this.lblInfoSI8.Size = new System.Drawing.Size(297, 14);
			this.lblInfoSI8.TabIndex = 270;
			this.lblInfoSI8.Text = "_Firmware - Tensione";
			this.lblInfoSI8.Visible = false;
			// 
			// lblInfoSI7
			// 
			this.lblInfoSI7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblInfoSI7.Location = new System.Drawing.Point(505, 198);
			this.lblInfoSI7.Name = "lblInfoSI7";
			this.lblInfoSI7.Size = new System.Drawing.Size(297, 14);
			this.lblInfoSI7.TabIndex = 269;
			this.lblInfoSI7.Text = "_Firmware - Tensione";
			this.lblInfoSI7.Visible = false;
			// 
			// lblInfoSI6
			// 
			this.lblInfoSI6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblInfoSI6.Location = new System.Drawing.Point(505, 84);
			this.lblInfoSI6.Name = "lblInfoSI6";
			this.lblInfoSI6.Size = new System.Drawing.Size(297, 14);
			this.lblInfoSI6.TabIndex = 268;
			this.lblInfoSI6.Text = "_Firmware - Tensione";
			this.lblInfoSI6.Visible = false;
			// 
			// lblInfoSI5
			// 
			this.lblInfoSI5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblInfoSI5.Location = new System.Drawing.Point(79, 547);
			this.lblInfoSI5.Name = "lblInfoSI5";
			this.lblInfoSI5.Size = new System.Drawing.Size(297, 14);
			this.lblInfoSI5.TabIndex = 267;
			this.lblInfoSI5.Text = "_Firmware - Tensione";
			this.lblInfoSI5.Visible = false;
			// 
			// lblInfoSI4
			// 
			this.lblInfoSI4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblInfoSI4.Location = new System.Drawing.Point(79, 432);
			this.lblInfoSI4.Name = "lblInfoSI4";
			this.lblInfoSI4.Size = new System.Drawing.Size(297, 14);
			this.lblInfoSI4.TabIndex = 266;
			this.lblInfoSI4.Text = "_Firmware - Tensione";
			this.lblInfoSI4.Visible = false;
			// 
			// lblInfoSI3
			// 
			this.lblInfoSI3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblInfoSI3.Location = new System.Drawing.Point(79, 312);
			this.lblInfoSI3.Name = "lblInfoSI3";
			this.lblInfoSI3.Size = new System.Drawing.Size(297, 14);
			this.lblInfoSI3.TabIndex = 265;
			this.lblInfoSI3.Text = "_Firmware - Tensione";
			this.lblInfoSI3.Visible = false;
			// 
			// lblInfoSI2
			// 
			this.lblInfoSI2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblInfoSI2.Location = new System.Drawing.Point(79, 198);
			this.lblInfoSI2.Name = "lblInfoSI2";
			this.lblInfoSI2.Size = new System.Drawing.Size(297, 14);
			this.lblInfoSI2.TabIndex = 264;
			this.lblInfoSI2.Text = "_Firmware - Tensione";
			this.lblInfoSI2.Visible = false;
			// 
			// lblInfoSI1
			// 
			this.lblInfoSI1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblInfoSI1.Location = new System.Drawing.Point(79, 84);
			this.lblInfoSI1.Name = "lblInfoSI1";
			this.lblInfoSI1.Size = new System.Drawing.Size(297, 14);
			this.lblInfoSI1.TabIndex = 263;
			this.lblInfoSI1.Text = "_Firmware - Tensione";
			this.lblInfoSI1.Visible = false;
			// 
			// pd1_S1_V1
			// 
			this.pd1_S1_V1.Image = (System.Drawing.Image)resources.GetObject("pd1_S1_V1.Image");
			this.pd1_S1_V1.InitialImage = null;
			this.pd1_S1_V1.Location = new System.Drawing.Point(176, 22);
			this.pd1_S1_V1.Name = "pd1_S1_V1";
			this.pd1_S1_V1.Size = new System.Drawing.Size(20, 20);
			this.pd1_S1_V1.TabIndex = 262;
			this.pd1_S1_V1.TabStop = false;
			this.pd1_S1_V1.Visible = false;
			// 
			// pd1_S1_V9
			// 
			this.pd1_S1_V9.Image = (System.Drawing.Image)resources.GetObject("pd1_S1_V9.Image");
			this.pd1_S1_V9.InitialImage = null;
			this.pd1_S1_V9.Location = new System.Drawing.Point(353, 22);
			this.pd1_S1_V9.Name = "pd1_S1_V9";
			this.pd1_S1_V9.Size = new System.Drawing.Size(20, 20);
			this.pd1_S1_V9.TabIndex = 261;
			this.pd1_S1_V9.TabStop = false;
			this.pd1_S1_V9.Visible = false;
			// 
			// lbl10_Grp3
			// 
			this.lbl10_Grp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lbl10_Grp3.Location = new System.Drawing.Point(505, 530);
			this.lbl10_Grp3.Name = "lbl10_Grp3";
			this.lbl10_Grp3.Size = new System.Drawing.Size(91, 14);
			this.lbl10_Grp3.TabIndex = 260;
			this.lbl10_Grp3.Text = "_Stati IN-Out";
			this.lbl10_Grp3.Visible = false;
			// 
			// lbl10_Grp2
			// 
			this.lbl10_Grp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lbl10_Grp2.Location = new System.Drawing.Point(505, 508);
			this.lbl10_Grp2.Name = "lbl10_Grp2";
			this.lbl10_Grp2.Size = new System.Drawing.Size(91, 14);
			this.lbl10_Grp2.TabIndex = 259;
			this.lbl10_Grp2.Text = "_Guasti";
			this.lbl10_Grp2.Visible = false;
			// 
			// lbl10_Grp1
			// 
			this.lbl10_Grp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lbl10_Grp1.Location = new System.Drawing.Point(505, 486);
			this.lbl10_Grp1.Name = "lbl10_Grp1";
			this.lbl10_Grp1.Size = new System.Drawing.Size(91, 14);
			this.lbl10_Grp1.TabIndex = 258;
			this.lbl10_Grp1.Text = "_Allarmi";
			this.lbl10_Grp1.Visible = false;
			// 
			// lbl9_Grp3
			// 
			this.lbl9_Grp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lbl9_Grp3.Location = new System.Drawing.Point(505, 415);
			this.lbl9_Grp3.Name = "lbl9_Grp3";
			this.lbl9_Grp3.Size = new System.Drawing.Size(91, 14);
			this.lbl9_Grp3.TabIndex = 257;
			this.lbl9_Grp3.Text = "_Stati IN-Out";
			this.lbl9_Grp3.Visible = false;
			// 
			// lbl9_Grp2
			// 
			this.lbl9_Grp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lbl9_Grp2.Location = new System.Drawing.Point(505, 393);
			this.lbl9_Grp2.Name = "lbl9_Grp2";
			this.lbl9_Grp2.Size = new System.Drawing.Size(91, 14);
			this.lbl9_Grp2.TabIndex = 256;
			this.lbl9_Grp2.Text = "_Guasti";
			this.lbl9_Grp2.Visible = false;
			// 
			// lbl9_Grp1
			// 
			this.lbl9_Grp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lbl9_Grp1.Location = new System.Drawing.Point(505, 371);
			this.lbl9_Grp1.Name = "lbl9_Grp1";
			this.lbl9_Grp1.Size = new System.Drawing.Size(91, 14);
			this.lbl9_Grp1.TabIndex = 255;
			this.lbl9_Grp1.Text = "_Allarmi";
			this.lbl9_Grp1.Visible = false;
			// 
			// lbl8_Grp3
			// 
			this.lbl8_Grp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lbl8_Grp3.Location = new System.Drawing.Point(505, 295);
			this.lbl8_Grp3.Name = "lbl8_Grp3";
			this.lbl8_Grp3.Size = new System.Drawing.Size(91, 14);
			this.lbl8_Grp3.TabIndex = 254;
			this.lbl8_Grp3.Text = "_Stati IN-Out";
			this.lbl8_Grp3.Visible = false;
			// 
			// lbl8_Grp2
			// 
			this.lbl8_Grp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lbl8_Grp2.Location = new System.Drawing.Point(505, 273);
			this.lbl8_Grp2.Name = "lbl8_Grp2";
			this.lbl8_Grp2.Size = new System.Drawing.Size(91, 14);
			this.lbl8_Grp2.TabIndex = 253;
			this.lbl8_Grp2.Text = "_Guasti";
			this.lbl8_Grp2.Visible = false;
			// 
			// lbl8_Grp1
			// 
			this.lbl8_Grp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lbl8_Grp1.Location = new System.Drawing.Point(505, 251);
			this.lbl8_Grp1.Name = "lbl8_Grp1";
			this.lbl8_Grp1.Size = new System.Drawing.Size(91, 14);
			this.lbl8_Grp1.TabIndex = 252;
			this.lbl8_Grp1.Text = "_Allarmi";
			this.lbl8_Grp1.Visible = false;
			// 
			// lbl7_Grp3
			// 
			this.lbl7_Grp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lbl7_Grp3.Location = new System.Drawing.Point(505, 181);
			this.lbl7_Grp3.Name = "lbl7_Grp3";
			this.lbl7_Grp3.Size = new System.Drawing.Size(91, 14);
			this.lbl7_Grp3.TabIndex = 251;
			this.lbl7_Grp3.Text = "_Stati IN-Out";
			this.lbl7_Grp3.Visible = false;
			// 
			// lbl7_Grp2
			// 
			this.lbl7_Grp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lbl7_Grp2.Location = new System.Drawing.Point(505, 160);
			this.lbl7_Grp2.Name = "lbl7_Grp2";
			this.lbl7_Grp2.Size = new System.Drawing.Size(91, 14);
			this.lbl7_Grp2.TabIndex = 250;
			this.lbl7_Grp2.Text = "_Guasti";
			this.lbl7_Grp2.Visible = false;
			// 
			// lbl7_Grp1
			// 
			this.lbl7_Grp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lbl7_Grp1.Location = new System.Drawing.Point(505, 139);
			this.lbl7_Grp1.Name = "lbl7_Grp1";
			this.lbl7_Grp1.Size = new System.Drawing.Size(91, 14);
			this.lbl7_Grp1.TabIndex = 249;
			this.lbl7_Grp1.Text = "_Allarmi";
			this.lbl7_Grp1.Visible = false;
			// 
			// lbl6_Grp3
			// 
			this.lbl6_Grp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lbl6_Grp3.Location = new System.Drawing.Point(505, 67);
			this.lbl6_Grp3.Name = "lbl6_Grp3";
			this.lbl6_Grp3.Size = new System.Drawing.Size(91, 14);
			this.lbl6_Grp3.TabIndex = 248;
			this.lbl6_Grp3.Text = "_Stati IN-Out";
			this.lbl6_Grp3.Visible = false;
			// 
			// lbl6_Grp2
			// 
			this.lbl6_Grp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lbl6_Grp2.Location = new System.Drawing.Point(505, 46);
			this.lbl6_Grp2.Name = "lbl6_Grp2";
			this.lbl6_Grp2.Size = new System.Drawing.Size(91, 14);
			this.lbl6_Grp2.TabIndex = 247;
			this.lbl6_Grp2.Text = "_Guasti";
			this.lbl6_Grp2.Visible = false;
			// 
			// lbl6_Grp1
			// 
			this.lbl6_Grp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lbl6_Grp1.Location = new System.Drawing.Point(505, 25);
			this.lbl6_Grp1.Name = "lbl6_Grp1";
			this.lbl6_Grp1.Size = new System.Drawing.Size(91, 14);
			this.lbl6_Grp1.TabIndex = 246;
			this.lbl6_Grp1.Text = "_Allarmi";
			this.lbl6_Grp1.Visible = false;
			// 
			// lbl5_Grp3
			// 
			this.lbl5_Grp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lbl5_Grp3.Location = new System.Drawing.Point(79, 530);
			this.lbl5_Grp3.Name = "lbl5_Grp3";
			this.lbl5_Grp3.Size = new System.Drawing.Size(91, 14);
			this.lbl5_Grp3.TabIndex = 245;
			this.lbl5_Grp3.Text = "_Stati IN-Out";
			this.lbl5_Grp3.Visible = false;
			// 
			// lbl5_Grp2
			// 
			this.lbl5_Grp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lbl5_Grp2.Location = new System.Drawing.Point(79, 508);
			this.lbl5_Grp2.Name = "lbl5_Grp2";
			this.lbl5_Grp2.Size = new System.Drawing.Size(91, 14);
			this.lbl5_Grp2.TabIndex = 244;
			this.lbl5_Grp2.Text = "_Guasti";
			this.lbl5_Grp2.Visible = false;
			// 
			// lbl5_Grp1
			// 
			this.lbl5_Grp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lbl5_Grp1.Location = new System.Drawing.Point(79, 486);
			this.lbl5_Grp1.Name = "lbl5_Grp1";
			this.lbl5_Grp1.Size = new System.Drawing.Size(91, 14);
			this.lbl5_Grp1.TabIndex = 243;
			this.lbl5_Grp1.Text = "_Allarmi";
			this.lbl5_Grp1.Visible = false;
			// 
			// lbl4_Grp3
			// 
			this.lbl4_Grp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lbl4_Grp3.Location = new System.Drawing.Point(79, 415);
			this.lbl4_Grp3.Name = "lbl4_Grp3";
			this.lbl4_Grp3.Size = new System.Drawing.Size(91, 14);
			this.lbl4_Grp3.TabIndex = 242;
			this.lbl4_Grp3.Text = "_Stati IN-Out";
			this.lbl4_Grp3.Visible = false;
			// 
			// lbl4_Grp2
			// 
			this.lbl4_Grp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lbl4_Grp2.Location = new System.Drawing.Point(79, 393);
			this.lbl4_Grp2.Name = "lbl4_Grp2";
			this.lbl4_Grp2.Size = new System.Drawing.Size(91, 14);
			this.lbl4_Grp2.TabIndex = 241;
			this.lbl4_Grp2.Text = "_Guasti";
			this.lbl4_Grp2.Visible = false;
			// 
			// lbl4_Grp1
			// 
			this.lbl4_Grp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lbl4_Grp1.Location = new System.Drawing.Point(79, 371);
			this.lbl4_Grp1.Name = "lbl4_Grp1";
			this.lbl4_Grp1.Size = new System.Drawing.Size(91, 14);
			this.lbl4_Grp1.TabIndex = 240;
			this.lbl4_Grp1.Text = "_Allarmi";
			this.lbl4_Grp1.Visible = false;
			// 
			// lbl3_Grp3
			// 
			this.lbl3_Grp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lbl3_Grp3.Location = new System.Drawing.Point(79, 295);
			this.lbl3_Grp3.Name = "lbl3_Grp3";
			this.lbl3_Grp3.Size = new System.Drawing.Size(91, 14);
			this.lbl3_Grp3.TabIndex = 239;
			this.lbl3_Grp3.Text = "_Stati IN-Out";
			this.lbl3_Grp3.Visible = false;
			// 
			// lbl3_Grp2
			// 
			this.lbl3_Grp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lbl3_Grp2.Location = new System.Drawing.Point(79, 273);
			this.lbl3_Grp2.Name = "lbl3_Grp2";
			this.lbl3_Grp2.Size = new System.Drawing.Size(91, 14);
			this.lbl3_Grp2.TabIndex = 238;
			this.lbl3_Grp2.Text = "_Guasti";
			this.lbl3_Grp2.Visible = false;
			// 
			// lbl3_Grp1
			// 
			this.lbl3_Grp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lbl3_Grp1.Location = new System.Drawing.Point(79, 251);
			this.lbl3_Grp1.Name = "lbl3_Grp1";
			this.lbl3_Grp1.Size = new System.Drawing.Size(91, 14);
			this.lbl3_Grp1.TabIndex = 237;
			this.lbl3_Grp1.Text = "_Allarmi";
			this.lbl3_Grp1.Visible = false;
			// 
			// lbl2_Grp3
			// 
			this.lbl2_Grp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lbl2_Grp3.Location = new System.Drawing.Point(79, 181);
			this.lbl2_Grp3.Name = "lbl2_Grp3";
			this.lbl2_Grp3.Size = new System.Drawing.Size(91, 14);
			this.lbl2_Grp3.TabIndex = 236;
			this.lbl2_Grp3.Text = "_Stati IN-Out";
			this.lbl2_Grp3.Visible = false;
			// 
			// lbl2_Grp2
			// 
			this.lbl2_Grp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lbl2_Grp2.Location = new System.Drawing.Point(79, 160);
			this.lbl2_Grp2.Name = "lbl2_Grp2";
			this.lbl2_Grp2.Size = new System.Drawing.Size(91, 14);
			this.lbl2_Grp2.TabIndex = 235;
			this.lbl2_Grp2.Text = "_Guasti";
			this.lbl2_Grp2.Visible = false;
			// 
			// lbl2_Grp1
			// 
			this.lbl2_Grp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lbl2_Grp1.Location = new System.Drawing.Point(79, 139);
			this.lbl2_Grp1.Name = "lbl2_Grp1";
			this.lbl2_Grp1.Size = new System.Drawing.Size(91, 14);
			this.lbl2_Grp1.TabIndex = 234;
			this.lbl2_Grp1.Text = "_Allarmi";
			this.lbl2_Grp1.Visible = false;
			// 
			// lblSI10
			// 
			this.lblSI10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblSI10.Location = new System.Drawing.Point(447, 563);
			this.lblSI10.Name = "lblSI10";
			this.lblSI10.Size = new System.Drawing.Size(350, 14);
			this.lblSI10.TabIndex = 233;
			this.lblSI10.Text = "label1";
			this.lblSI10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSI10.Visible = false;
			// 
			// lblSI9
			// 
			this.lblSI9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblSI9.Location = new System.Drawing.Point(447, 448);
			this.lblSI9.Name = "lblSI9";
			this.lblSI9.Size = new System.Drawing.Size(350, 14);
			this.lblSI9.TabIndex = 232;
			this.lblSI9.Text = "label1";
			this.lblSI9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSI9.Visible = false;
			// 
			// lblSI8
			// 
			this.lblSI8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblSI8.Location = new System.Drawing.Point(447, 328);
			this.lblSI8.Name = "lblSI8";
			this.lblSI8.Size = new System.Drawing.Size(350, 14);
			this.lblSI8.TabIndex = 231;
			this.lblSI8.Text = "label1";
			this.lblSI8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSI8.Visible = false;
			// 
			// lblSI7
			// 
			this.lblSI7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblSI7.Location = new System.Drawing.Point(447, 214);
			this.lblSI7.Name = "lblSI7";
			this.lblSI7.Size = new System.Drawing.Size(350, 14);
			this.lblSI7.TabIndex = 230;
			this.lblSI7.Text = "label1";
			this.lblSI7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSI7.Visible = false;
			// 
			// lblSI6
			// 
			this.lblSI6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblSI6.Location = new System.Drawing.Point(447, 99);
			this.lblSI6.Name = "lblSI6";
			this.lblSI6.Size = new System.Drawing.Size(350, 14);
			this.lblSI6.TabIndex = 229;
			this.lblSI6.Text = "label1";
			this.lblSI6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSI6.Visible = false;
			// 
			// lblSI5
			// 
			this.lblSI5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblSI5.Location = new System.Drawing.Point(21, 563);
			this.lblSI5.Name = "lblSI5";
			this.lblSI5.Size = new System.Drawing.Size(350, 14);
			this.lblSI5.TabIndex = 228;
			this.lblSI5.Text = "label1";
			this.lblSI5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSI5.Visible = false;
			// 
			// lblSI4
			// 
			this.lblSI4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblSI4.Location = new System.Drawing.Point(21, 448);
			this.lblSI4.Name = "lblSI4";
			this.lblSI4.Size = new System.Drawing.Size(350, 14);
			this.lblSI4.TabIndex = 227;
			this.lblSI4.Text = "label1";
			this.lblSI4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSI4.Visible = false;
			// 
			// lblSI3
			// 
			this.lblSI3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblSI3.Location = new System.Drawing.Point(21, 328);
			this.lblSI3.Name = "lblSI3";
			this.lblSI3.Size = new System.Drawing.Size(350, 14);
			this.lblSI3.TabIndex = 226;
			this.lblSI3.Text = "label1";
			this.lblSI3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSI3.Visible = false;
			// 
			// lblSI2
			// 
			this.lblSI2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblSI2.Location = new System.Drawing.Point(21, 214);
			this.lblSI2.Name = "lblSI2";
			this.lblSI2.Size = new System.Drawing.Size(350, 14);
			this.lblSI2.TabIndex = 225;
			this.lblSI2.Text = "label1";
			this.lblSI2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSI2.Visible = false;
			// 
			// pd1_S3_V4
			// 
			this.pd1_S3_V4.Image = (System.Drawing.Image)resources.GetObject("pd1_S3_V4.Image");
			this.pd1_S3_V4.InitialImage = null;
			this.pd1_S3_V4.Location = new System.Drawing.Point(242, 64);
			this.pd1_S3_V4.Name = "pd1_S3_V4";
			this.pd1_S3_V4.Size = new System.Drawing.Size(20, 20);
			this.pd1_S3_V4.TabIndex = 224;
			this.pd1_S3_V4.TabStop = false;
			this.pd1_S3_V4.Visible = false;
			// 
			// pd1_S3_V3
			// 
			this.pd1_S3_V3.Image = (System.Drawing.Image)resources.GetObject("pd1_S3_V3.Image");
			this.pd1_S3_V3.InitialImage = null;
			this.pd1_S3_V3.Location = new System.Drawing.Point(220, 64);
			this.pd1_S3_V3.Name = "pd1_S3_V3";
			this.pd1_S3_V3.Size = new System.Drawing.Size(20, 20);
			this.pd1_S3_V3.TabIndex = 223;
			this.pd1_S3_V3.TabStop = false;
			this.pd1_S3_V3.Visible = false;
			// 
			// pd1_S3_V2
			// 
			this.pd1_S3_V2.Image = (System.Drawing.Image)resources.GetObject("pd1_S3_V2.Image");
			this.pd1_S3_V2.InitialImage = null;
			this.pd1_S3_V2.Location = new System.Drawing.Point(198, 64);
			this.pd1_S3_V2.Name = "pd1_S3_V2";
			this.pd1_S3_V2.Size = new System.Drawing.Size(20, 20);
			this.pd1_S3_V2.TabIndex = 222;
			this.pd1_S3_V2.TabStop = false;
			this.pd1_S3_V2.Visible = false;
			// 
			// pd1_S2_V3
			// 
			this.pd1_S2_V3.Image = (System.Drawing.Image)resources.GetObject("pd1_S2_V3.Image");
			this.pd1_S2_V3.InitialImage = null;
			this.pd1_S2_V3.Location = new System.Drawing.Point(220, 43);
			this.pd1_S2_V3.Name = "pd1_S2_V3";
			this.pd1_S2_V3.Size = new System.Drawing.Size(20, 20);
			this.pd1_S2_V3.TabIndex = 221;
			this.pd1_S2_V3.TabStop = false;
			this.pd1_S2_V3.Visible = false;
			// 
			// pd1_S2_V2
			// 
			this.pd1_S2_V2.Image = (System.Drawing.Image)resources.GetObject("pd1_S2_V2.Image");
			this.pd1_S2_V2.InitialImage = null;
			this.pd1_S2_V2.Location = new System.Drawing.Point(198, 43);
			this.pd1_S2_V2.Name = "pd1_S2_V2";
			this.pd1_S2_V2.Size = new System.Drawing.Size(20, 20);
			this.pd1_S2_V2.TabIndex = 220;
			this.pd1_S2_V2.TabStop = false;
			this.pd1_S2_V2.Visible = false;
			// 
			// lbl1_Grp3
			// 
			this.lbl1_Grp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lbl1_Grp3.Location = new System.Drawing.Point(79, 67);
			this.lbl1_Grp3.Name = "lbl1_Grp3";
			this.lbl1_Grp3.Size = new System.Drawing.Size(91, 14);
			this.lbl1_Grp3.TabIndex = 219;
			this.lbl1_Grp3.Text = "_Stati IN-Out";
			this.lbl1_Grp3.Visible = false;
			// 
			// lbl1_Grp2
			// 
			this.lbl1_Grp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lbl1_Grp2.Location = new System.Drawing.Point(79, 46);
			this.lbl1_Grp2.Name = "lbl1_Grp2";
			this.lbl1_Grp2.Size = new System.Drawing.Size(91, 14);
			this.lbl1_Grp2.TabIndex = 218;
			this.lbl1_Grp2.Text = "_Guasti";
			this.lbl1_Grp2.Visible = false;
			// 
			// lbl1_Grp1
			// 
			this.lbl1_Grp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lbl1_Grp1.Location = new System.Drawing.Point(79, 25);
			this.lbl1_Grp1.Name = "lbl1_Grp1";
			this.lbl1_Grp1.Size = new System.Drawing.Size(91, 14);
			this.lbl1_Grp1.TabIndex = 217;
			this.lbl1_Grp1.Text = "_Allarmi";
			this.lbl1_Grp1.Visible = false;
			// 
			// lblSI1
			// 
			this.lblSI1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblSI1.Location = new System.Drawing.Point(21, 99);
			this.lblSI1.Name = "lblSI1";
			this.lblSI1.Size = new System.Drawing.Size(350, 14);
			this.lblSI1.TabIndex = 216;
			this.lblSI1.Text = "label1";
			this.lblSI1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSI1.Visible = false;
			// 
			// pbSI10
			// 
			this.pbSI10.BackgroundImage = (System.Drawing.Image)resources.GetObject("pbSI10.BackgroundImage");
			this.pbSI10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pbSI10.Location = new System.Drawing.Point(447, 486);
			this.pbSI10.Name = "pbSI10";
			this.pbSI10.Size = new System.Drawing.Size(53, 77);
			this.pbSI10.TabIndex = 215;
			this.pbSI10.TabStop = false;
			this.pbSI10.Tag = "0";
			// 
			// pbSI9
			// 
			this.pbSI9.BackgroundImage = (System.Drawing.Image)resources.GetObject("pbSI9.BackgroundImage");
			this.pbSI9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pbSI9.Location = new System.Drawing.Point(447, 371);
			this.pbSI9.Name = "pbSI9";
			this.pbSI9.Size = new System.Drawing.Size(53, 77);
			this.pbSI9.TabIndex = 214;
			this.pbSI9.TabStop = false;
			this.pbSI9.Tag = "0";
			// 
			// pbSI8
			// 
			this.pbSI8.BackgroundImage = (System.Drawing.Image)resources.GetObject("pbSI8.BackgroundImage");
			this.pbSI8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pbSI8.Location = new System.Drawing.Point(447, 251);
			this.pbSI8.Name = "pbSI8";
			this.pbSI8.Size = new System.Drawing.Size(53, 77);
			this.pbSI8.TabIndex = 213;
			this.pbSI8.TabStop = false;
			this.pbSI8.Tag = "0";
			// 
			// pbSI7
			// 
			this.pbSI7.BackgroundImage = (System.Drawing.Image)resources.GetObject("pbSI7.BackgroundImage");
			this.pbSI7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pbSI7.Location = new System.Drawing.Point(447, 137);
			this.pbSI7.Name = "pbSI7";
			this.pbSI7.Size = new System.Drawing.Size(53, 77);
			this.pbSI7.TabIndex = 212;
			this.pbSI7.TabStop = false;
			this.pbSI7.Tag = "0";
			// 
			// pbSI6
			// 
			this.pbSI6.BackgroundImage = (System.Drawing.Image)resources.GetObject("pbSI6.BackgroundImage");
			this.pbSI6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pbSI6.Location = new System.Drawing.Point(447, 22);
			this.pbSI6.Name = "pbSI6";
			this.pbSI6.Size = new System.Drawing.Size(53, 77);
			this.pbSI6.TabIndex = 211;
			this.pbSI6.TabStop = false;
			this.pbSI6.Tag = "0";
			// 
			// pbSI5
			// 
			this.pbSI5.BackgroundImage = (System.Drawing.Image)resources.GetObject("pbSI5.BackgroundImage");
			this.pbSI5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pbSI5.Location = new System.Drawing.Point(21, 486);
			this.pbSI5.Name = "pbSI5";
			this.pbSI5.Size = new System.Drawing.Size(53, 77);
			this.pbSI5.TabIndex = 210;
			this.pbSI5.TabStop = false;
			this.pbSI5.Tag = "0";
			// 
			// pbSI4
			// 
			this.pbSI4.BackgroundImage = (System.Drawing.Image)resources.GetObject("pbSI4.BackgroundImage");
			this.pbSI4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pbSI4.Location = new System.Drawing.Point(21, 371);
			this.pbSI4.Name = "pbSI4";
			this.pbSI4.Size = new System.Drawing.Size(53, 77);
			this.pbSI4.TabIndex = 209;
			this.pbSI4.TabStop = false;
			this.pbSI4.Tag = "0";
			// 
			// pbSI3
			// 
			this.pbSI3.BackgroundImage = (System.Drawing.Image)resources.GetObject("pbSI3.BackgroundImage");
			this.pbSI3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pbSI3.Location = new System.Drawing.Point(21, 251);
			this.pbSI3.Name = "pbSI3";
			this.pbSI3.Size = new System.Drawing.Size(53, 77);
			this.pbSI3.TabIndex = 208;
			this.pbSI3.TabStop = false;
			this.pbSI3.Tag = "0";
			// 
			// pbSI2
			// 
			this.pbSI2.BackgroundImage = (System.Drawing.Image)resources.GetObject("pbSI2.BackgroundImage");
			this.pbSI2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pbSI2.Location = new System.Drawing.Point(21, 137);
			this.pbSI2.Name = "pbSI2";
			this.pbSI2.Size = new System.Drawing.Size(53, 77);
			this.pbSI2.TabIndex = 207;
			this.pbSI2.TabStop = false;
			this.pbSI2.Tag = "0";
			// 
			// pd1_S1_V8
			// 
			this.pd1_S1_V8.Image = (System.Drawing.Image)resources.GetObject("pd1_S1_V8.Image");
			this.pd1_S1_V8.InitialImage = null;
			this.pd1_S1_V8.Location = new System.Drawing.Point(331, 22);
			this.pd1_S1_V8.Name = "pd1_S1_V8";
			this.pd1_S1_V8.Size = new System.Drawing.Size(20, 20);
			this.pd1_S1_V8.TabIndex = 206;
			this.pd1_S1_V8.TabStop = false;
			this.pd1_S1_V8.Visible = false;
			// 
			// pd1_S1_V7
			// 
			this.pd1_S1_V7.Image = (System.Drawing.Image)resources.GetObject("pd1_S1_V7.Image");
			this.pd1_S1_V7.InitialImage = null;
			this.pd1_S1_V7.Location = new System.Drawing.Point(309, 22);
			this.pd1_S1_V7.Name = "pd1_S1_V7";
			this.pd1_S1_V7.Size = new System.Drawing.Size(20, 20);
			this.pd1_S1_V7.TabIndex = 205;
			this.pd1_S1_V7.TabStop = false;
			this.pd1_S1_V7.Visible = false;
			// 
			// pd1_S1_V6
			// 
			this.pd1_S1_V6.Image = (System.Drawing.Image)resources.GetObject("pd1_S1_V6.Image");
			this.pd1_S1_V6.InitialImage = null;
			this.pd1_S1_V6.Location = new System.Drawing.Point(287, 22);
			this.pd1_S1_V6.Name = "pd1_S1_V6";
			this.pd1_S1_V6.Size = new System.Drawing.Size(20, 20);
			this.pd1_S1_V6.TabIndex = 204;
			this.pd1_S1_V6.TabStop = false;
			this.pd1_S1_V6.Visible = false;
			// 
			// pd1_S1_V5
			// 
			this.pd1_S1_V5.Image = (System.Drawing.Image)resources.GetObject("pd1_S1_V5.Image");
			this.pd1_S1_V5.InitialImage = null;
			this.pd1_S1_V5.Location = new System.Drawing.Point(265, 22);
			this.pd1_S1_V5.Name = "pd1_S1_V5";
			this.pd1_S1_V5.Size = new System.Drawing.Size(20, 20);
			this.pd1_S1_V5.TabIndex = 203;
			this.pd1_S1_V5.TabStop = false;
			this.pd1_S1_V5.Visible = false;
			// 
			// pd1_S1_V4
			// 
			this.pd1_S1_V4.Image = (System.Drawing.Image)resources.GetObject("pd1_S1_V4.Image");
			this.pd1_S1_V4.InitialImage = null;
			this.pd1_S1_V4.Location = new System.Drawing.Point(243, 22);
			this.pd1_S1_V4.Name = "pd1_S1_V4";
			this.pd1_S1_V4.Size = new System.Drawing.Size(20, 20);
			this.pd1_S1_V4.TabIndex = 202;
			this.pd1_S1_V4.TabStop = false;
			this.pd1_S1_V4.Visible = false;
			// 
			// pd1_S1_V3
			// 
			this.pd1_S1_V3.Image = (System.Drawing.Image)resources.GetObject("pd1_S1_V3.Image");
			this.pd1_S1_V3.InitialImage = null;
			this.pd1_S1_V3.Location = new System.Drawing.Point(221, 22);
			this.pd1_S1_V3.Name = "pd1_S1_V3";
			this.pd1_S1_V3.Size = new System.Drawing.Size(20, 20);
			this.pd1_S1_V3.TabIndex = 201;
			this.pd1_S1_V3.TabStop = false;
			this.pd1_S1_V3.Visible = false;
			// 
			// pd1_S1_V2
			// 
			this.pd1_S1_V2.Image = (System.Drawing.Image)resources.GetObject("pd1_S1_V2.Image");
			this.pd1_S1_V2.InitialImage = null;
			this.pd1_S1_V2.Location = new System.Drawing.Point(199, 22);
			this.pd1_S1_V2.Name = "pd1_S1_V2";
			this.pd1_S1_V2.Size = new System.Drawing.Size(20, 20);
			this.pd1_S1_V2.TabIndex = 200;
			this.pd1_S1_V2.TabStop = false;
			this.pd1_S1_V2.Visible = false;
			// 
			// pd1_S3_V1
			// 
			this.pd1_S3_V1.Image = (System.Drawing.Image)resources.GetObject("pd1_S3_V1.Image");
			this.pd1_S3_V1.InitialImage = null;
			this.pd1_S3_V1.Location = new System.Drawing.Point(176, 64);
			this.pd1_S3_V1.Name = "pd1_S3_V1";
			this.pd1_S3_V1.Size = new System.Drawing.Size(20, 20);
			this.pd1_S3_V1.TabIndex = 199;
			this.pd1_S3_V1.TabStop = false;
			this.pd1_S3_V1.Visible = false;
			// 
			// pd1_S2_V1
			// 
			this.pd1_S2_V1.Image = (System.Drawing.Image)resources.GetObject("pd1_S2_V1.Image");
			this.pd1_S2_V1.InitialImage = null;
			this.pd1_S2_V1.Location = new System.Drawing.Point(176, 43);
			this.pd1_S2_V1.Name = "pd1_S2_V1";
			this.pd1_S2_V1.Size = new System.Drawing.Size(20, 20);
			this.pd1_S2_V1.TabIndex = 198;
			this.pd1_S2_V1.TabStop = false;
			this.pd1_S2_V1.Visible = false;
			// 
			// pbSI1
			// 
			this.pbSI1.BackgroundImage = (System.Drawing.Image)resources.GetObject("pbSI1.BackgroundImage");
			this.pbSI1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pbSI1.Location = new System.Drawing.Point(21, 22);
			this.pbSI1.Name = "pbSI1";
			this.pbSI1.Size = new System.Drawing.Size(53, 77);
			this.pbSI1.TabIndex = 196;
			this.pbSI1.TabStop = false;
			this.pbSI1.Tag = "0";
			// 
			// btnRefreshSir
			// 
			this.btnRefreshSir.Location = new System.Drawing.Point(881, 2);
			this.btnRefreshSir.Name = "btnRefreshSir";
			this.btnRefreshSir.Size = new System.Drawing.Size(75, 23);
			this.btnRefreshSir.TabIndex = 185;
			this.btnRefreshSir.Text = "_Aggiorna";
			this.btnRefreshSir.UseVisualStyleBackColor = true;
			this.btnRefreshSir.Click += new System.EventHandler(this.btnRefreshSir_Click);
			// 
			// UP_Isolatori
			// 
			this.UP_Isolatori.Controls.Add(this.lblInfoIB200);
			this.UP_Isolatori.Controls.Add(this.pnlIB200);
			this.UP_Isolatori.Location = new System.Drawing.Point(-10000, -10000);
			this.UP_Isolatori.Name = "UP_Isolatori";
			this.UP_Isolatori.Size = new System.Drawing.Size(1050, 988);
			// 
			// lblInfoIB200
			// 
			this.lblInfoIB200.BackColor = System.Drawing.Color.White;
			this.lblInfoIB200.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblInfoIB200.Location = new System.Drawing.Point(2, 2);
			this.lblInfoIB200.Name = "lblInfoIB200";
			this.lblInfoIB200.Size = new System.Drawing.Size(693, 24);
			this.lblInfoIB200.TabIndex = 507;
			this.lblInfoIB200.Text = "_Questa funzione di monitoraggio è disponibile soltanto per versioni del firmware" + " di centrale superiore alla 1.03.";
			// 
			// pnlIB200
			// 
			this.pnlIB200.AutoScroll = true;
			this.pnlIB200.Controls.Add(this.btnRefreshIsolatori);
			this.pnlIB200.Controls.Add(this.lblB200_INDIRIZZO_16);
			this.pnlIB200.Controls.Add(this.lblB200_INDIRIZZO_15);
			this.pnlIB200.Controls.Add(this.lblB200_INDIRIZZO_14);
			this.pnlIB200.Controls.Add(this.lblB200_INDIRIZZO_13);
			this.pnlIB200.Controls.Add(this.lblB200_INDIRIZZO_12);
			this.pnlIB200.Controls.Add(this.lblB200_INDIRIZZO_11);
			this.pnlIB200.Controls.Add(this.lblB200_INDIRIZZO_10);
			this.pnlIB200.Controls.Add(this.lblB200_INDIRIZZO_9);
			this.pnlIB200.Controls.Add(this.lblB200_INDIRIZZO_8);
			this.pnlIB200.Controls.Add(this.lblB200_INDIRIZZO_7);
			this.pnlIB200.Controls.Add(this.lblB200_INDIRIZZO_6);
			this.pnlIB200.Controls.Add(this.lblB200_INDIRIZZO_5);
			this.pnlIB200.Controls.Add(this.lblB200_INDIRIZZO_4);
			this.pnlIB200.Controls.Add(this.lblB200_INDIRIZZO_3);
			this.pnlIB200.Controls.Add(this.lblB200_INDIRIZZO_2);
			this.pnlIB200.Controls.Add(this.lblB200_INDIRIZZO_1);
			this.pnlIB200.Controls.Add(this.lblInfo1_IB200);
			this.pnlIB200.Controls.Add(this.lblIB200_Modello_16);
			this.pnlIB200.Controls.Add(this.lblIB200_Modello_15);
			this.pnlIB200.Controls.Add(this.lblIB200_Modello_14);
			this.pnlIB200.Controls.Add(this.lblIB200_Modello_13);
			this.pnlIB200.Controls.Add(this.lblIB200_Modello_12);
			this.pnlIB200.Controls.Add(this.lblIB200_Modello_11);
			this.pnlIB200.Controls.Add(this.lblIB200_Modello_10);
			this.pnlIB200.Controls.Add(this.lblIB200_Modello_9);
			this.pnlIB200.Controls.Add(this.lblIB200_Modello_8);
			this.pnlIB200.Controls.Add(this.lblIB200_Modello_7);
			this.pnlIB200.Controls.Add(this.lblIB200_Modello_6);
			this.pnlIB200.Controls.Add(this.lblIB200_Modello_5);
			this.pnlIB200.Controls.Add(this.lblIB200_Modello_4);
			this.pnlIB200.Controls.Add(this.lblIB200_Modello_3);
			this.pnlIB200.Controls.Add(this.lblIB200_Modello_2);
			this.pnlIB200.Controls.Add(this.lblIB200_Modello_1);
			this.pnlIB200.Controls.Add(this.lblCorrenteOUT_16);
			this.pnlIB200.Controls.Add(this.lblCorrenteIN_16);
			this.pnlIB200.Controls.Add(this.lblTensioneIN_16);
			this.pnlIB200.Controls.Add(this.lblCorrenteOUT_15);
			this.pnlIB200.Controls.Add(this.lblCorrenteIN_15);
			this.pnlIB200.Controls.Add(this.lblTensioneIN_15);
			this.pnlIB200.Controls.Add(this.lblCorrenteOUT_14);
			this.pnlIB200.Controls.Add(this.lblCorrenteIN_14);
			this.pnlIB200.Controls.Add(this.lblTensioneIN_14);
			this.pnlIB200.Controls.Add(this.lblCorrenteOUT_13);
			this.pnlIB200.Controls.Add(this.lblCorrenteIN_13);
			this.pnlIB200.Controls.Add(this.lblTensioneIN_13);
			this.pnlIB200.Controls.Add(this.lblCorrenteOUT_12);
			this.pnlIB200.Controls.Add(this.lblCorrenteIN_12);
			this.pnlIB200.Controls.Add(this.lblTensioneIN_12);
			this.pnlIB200.Controls.Add(this.lblCorrenteOUT_11);
			this.pnlIB200.Controls.Add(this.lblCorrenteIN_11);
			this.pnlIB200.Controls.Add(this.lblTensioneIN_11);
			this.pnlIB200.Controls.Add(this.lblCorrenteOUT_10);
			this.pnlIB200.Controls.Add(this.lblCorrenteIN_10);
			this.pnlIB200.Controls.Add(this.lblTensioneIN_10);
			this.pnlIB200.Controls.Add(this.lblCorrenteOUT_9);
			this.pnlIB200.Controls.Add(this.lblCorrenteIN_9);
			this.pnlIB200.Controls.Add(this.lblTensioneIN_9);
			this.pnlIB200.Controls.Add(this.lblCorrenteOUT_8);
			this.pnlIB200.Controls.Add(this.lblCorrenteIN_8);
			this.pnlIB200.Controls.Add(this.lblTensioneIN_8);
			this.pnlIB200.Controls.Add(this.lblCorrenteOUT_7);
			this.pnlIB200.Controls.Add(this.lblCorrenteIN_7);
			this.pnlIB200.Controls.Add(this.lblTensioneIN_7);
			this.pnlIB200.Controls.Add(this.lblCorrenteOUT_6);
			this.pnlIB200.Controls.Add(this.lblCorrenteIN_6);
			this.pnlIB200.Controls.Add(this.lblTensioneIN_6);
			this.pnlIB200.Controls.Add(this.lblCorrenteOUT_5);
			this.pnlIB200.Controls.Add(this.lblCorrenteIN_5);
			this.pnlIB200.Controls.Add(this.lblTensioneIN_5);
			this.pnlIB200.Controls.Add(this.lblCorrenteOUT_4);
			this.pnlIB200.Controls.Add(this.lblCorrenteIN_4);
			this.pnlIB200.Controls.Add(this.lblTensioneIN_4);
			this.pnlIB200.Controls.Add(this.lblCorrenteOUT_3);
			this.pnlIB200.Controls.Add(this.lblCorrenteIN_3);
			this.pnlIB200.Controls.Add(this.lblTensioneIN_3);
			this.pnlIB200.Controls.Add(this.lblCorrenteOUT_2);
			this.pnlIB200.Controls.Add(this.lblCorrenteIN_2);
			this.pnlIB200.Controls.Add(this.lblTensioneIN_2);
			this.pnlIB200.Controls.Add(this.lblCorrenteOUT_1);
			this.pnlIB200.Controls.Add(this.lblCorrenteIN_1);
			this.pnlIB200.Controls.Add(this.lblTensioneIN_1);
			this.pnlIB200.Controls.Add(this.pbIB200_Isol_16);
			this.pnlIB200.Controls.Add(this.pbIB200_Isol_15);
			this.pnlIB200.Controls.Add(this.pbIB200_Isol_14);
			this.pnlIB200.Controls.Add(this.pbIB200_Isol_13);
			this.pnlIB200.Controls.Add(this.pbIB200_Isol_12);
			this.pnlIB200.Controls.Add(this.pbIB200_Isol_11);
			this.pnlIB200.Controls.Add(this.pbIB200_Isol_10);
			this.pnlIB200.Controls.Add(this.pbIB200_Isol_9);
			this.pnlIB200.Controls.Add(this.pbIB200_Isol_8);
			this.pnlIB200.Controls.Add(this.pbIB200_Isol_7);
			this.pnlIB200.Controls.Add(this.pbIB200_Isol_6);
			this.pnlIB200.Controls.Add(this.pbIB200_Isol_5);
			this.pnlIB200.Controls.Add(this.pbIB200_Isol_4);
			this.pnlIB200.Controls.Add(this.pbIB200_Isol_3);
			this.pnlIB200.Controls.Add(this.pbIB200_Isol_2);
			this.pnlIB200.Controls.Add(this.pbIB200_Isol_1);
			this.pnlIB200.Controls.Add(this.pbIB200_FW_16);
			this.pnlIB200.Controls.Add(this.pbIB200_FW_15);
			this.pnlIB200.Controls.Add(this.pbIB200_FW_14);
			this.pnlIB200.Controls.Add(this.pbIB200_FW_13);
			this.pnlIB200.Controls.Add(this.pbIB200_FW_12);
			this.pnlIB200.Controls.Add(this.pbIB200_FW_11);
			this.pnlIB200.Controls.Add(this.pbIB200_FW_10);
			this.pnlIB200.Controls.Add(this.pbIB200_FW_9);
			this.pnlIB200.Controls.Add(this.pbIB200_FW_8);
			this.pnlIB200.Controls.Add(this.pbIB200_FW_7);
			this.pnlIB200.Controls.Add(this.pbIB200_FW_6);
			this.pnlIB200.Controls.Add(this.pbIB200_FW_5);
			this.pnlIB200.Controls.Add(this.pbIB200_FW_4);
			this.pnlIB200.Controls.Add(this.pbIB200_FW_3);
			this.pnlIB200.Controls.Add(this.pbIB200_FW_2);
			this.pnlIB200.Controls.Add(this.pbIB200_FW_1);
			this.pnlIB200.Controls.Add(this.lblB200_Isol_16);
			this.pnlIB200.Controls.Add(this.lblB200_Isol_15);
			this.pnlIB200.Controls.Add(this.lblB200_Isol_14);
			this.pnlIB200.Controls.Add(this.lblB200_Isol_13);
			this.pnlIB200.Controls.Add(this.lblB200_Isol_12);
			this.pnlIB200.Controls.Add(this.lblB200_Isol_11);
			this.pnlIB200.Controls.Add(this.lblB200_Isol_10);
			this.pnlIB200.Controls.Add(this.lblB200_Isol_9);
			this.pnlIB200.Controls.Add(this.lblB200_Isol_8);
			this.pnlIB200.Controls.Add(this.lblB200_Isol_7);
			this.pnlIB200.Controls.Add(this.lblB200_Isol_6);
			this.pnlIB200.Controls.Add(this.lblB200_Isol_5);
			this.pnlIB200.Controls.Add(this.lblB200_Isol_4);
			this.pnlIB200.Controls.Add(this.lblB200_Isol_3);
			this.pnlIB200.Controls.Add(this.lblB200_Isol_2);
			this.pnlIB200.Controls.Add(this.lblB200_Isol_1);
			this.pnlIB200.Controls.Add(this.pbIB200_16);
			this.pnlIB200.Controls.Add(this.pbIB200_15);
			this.pnlIB200.Controls.Add(this.pbIB200_14);
			this.pnlIB200.Controls.Add(this.pbIB200_13);
			this.pnlIB200.Controls.Add(this.pbIB200_12);
			this.pnlIB200.Controls.Add(this.pbIB200_11);
			this.pnlIB200.Controls.Add(this.pbIB200_10);
			this.pnlIB200.Controls.Add(this.pbIB200_9);
			this.pnlIB200.Controls.Add(this.pbIB200_8);
			this.pnlIB200.Controls.Add(this.pbIB200_7);
		}
	}
}
