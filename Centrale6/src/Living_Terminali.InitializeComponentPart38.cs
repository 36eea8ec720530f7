/*
 * Configures hidden labels and picture boxes with their click handlers, and fills an off-screen
 * panel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale6
{
    partial class Living_Terminali
    {
        /// <summary>
        /// Images are read from the form's resources, keyed by control name.
        /// </summary>
        private void InitializeComponentPart38()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Terminali));
			this.lblSTERM_7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblSTERM_7.Visible = false;
			// 
			// lblSTERM_6
			// 
			this.lblSTERM_6.AutoSize = true;
			this.lblSTERM_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSTERM_6.Location = new System.Drawing.Point(7, 113);
			this.lblSTERM_6.Name = "lblSTERM_6";
			this.lblSTERM_6.Size = new System.Drawing.Size(108, 15);
			this.lblSTERM_6.TabIndex = 610;
			this.lblSTERM_6.Text = "_Sonda temp. 006";
			this.lblSTERM_6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblSTERM_6.Visible = false;
			// 
			// lblSTERM_5
			// 
			this.lblSTERM_5.AutoSize = true;
			this.lblSTERM_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSTERM_5.Location = new System.Drawing.Point(449, 12);
			this.lblSTERM_5.Name = "lblSTERM_5";
			this.lblSTERM_5.Size = new System.Drawing.Size(108, 15);
			this.lblSTERM_5.TabIndex = 609;
			this.lblSTERM_5.Text = "_Sonda temp. 005";
			this.lblSTERM_5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblSTERM_5.Visible = false;
			// 
			// lblSTERM_4
			// 
			this.lblSTERM_4.AutoSize = true;
			this.lblSTERM_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSTERM_4.Location = new System.Drawing.Point(339, 12);
			this.lblSTERM_4.Name = "lblSTERM_4";
			this.lblSTERM_4.Size = new System.Drawing.Size(108, 15);
			this.lblSTERM_4.TabIndex = 608;
			this.lblSTERM_4.Text = "_Sonda temp. 004";
			this.lblSTERM_4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblSTERM_4.Visible = false;
			// 
			// lblSTERM_3
			// 
			this.lblSTERM_3.AutoSize = true;
			this.lblSTERM_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSTERM_3.Location = new System.Drawing.Point(229, 12);
			this.lblSTERM_3.Name = "lblSTERM_3";
			this.lblSTERM_3.Size = new System.Drawing.Size(108, 15);
			this.lblSTERM_3.TabIndex = 607;
			this.lblSTERM_3.Text = "_Sonda temp. 003";
			this.lblSTERM_3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblSTERM_3.Visible = false;
			// 
			// lblSTERM_2
			// 
			this.lblSTERM_2.AutoSize = true;
			this.lblSTERM_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSTERM_2.Location = new System.Drawing.Point(119, 12);
			this.lblSTERM_2.Name = "lblSTERM_2";
			this.lblSTERM_2.Size = new System.Drawing.Size(108, 15);
			this.lblSTERM_2.TabIndex = 606;
			this.lblSTERM_2.Text = "_Sonda temp. 002";
			this.lblSTERM_2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblSTERM_2.Visible = false;
			// 
			// pbSTERM_TERM_15_1
			// 
			this.pbSTERM_TERM_15_1.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_TERM_15_1.Image")));
			this.pbSTERM_TERM_15_1.InitialImage = null;
			this.pbSTERM_TERM_15_1.Location = new System.Drawing.Point(455, 284);
			this.pbSTERM_TERM_15_1.Name = "pbSTERM_TERM_15_1";
			this.pbSTERM_TERM_15_1.Size = new System.Drawing.Size(23, 23);
			this.pbSTERM_TERM_15_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_TERM_15_1.TabIndex = 604;
			this.pbSTERM_TERM_15_1.TabStop = false;
			this.pbSTERM_TERM_15_1.Visible = false;
			this.pbSTERM_TERM_15_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbSTERM_TERM_MouseDown);
			// 
			// pbSTERM_TERM_14_1
			// 
			this.pbSTERM_TERM_14_1.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_TERM_14_1.Image")));
			this.pbSTERM_TERM_14_1.InitialImage = null;
			this.pbSTERM_TERM_14_1.Location = new System.Drawing.Point(345, 284);
			this.pbSTERM_TERM_14_1.Name = "pbSTERM_TERM_14_1";
			this.pbSTERM_TERM_14_1.Size = new System.Drawing.Size(23, 23);
			this.pbSTERM_TERM_14_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_TERM_14_1.TabIndex = 603;
			this.pbSTERM_TERM_14_1.TabStop = false;
			this.pbSTERM_TERM_14_1.Visible = false;
			this.pbSTERM_TERM_14_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbSTERM_TERM_MouseDown);
			// 
			// pbSTERM_TERM_13_1
			// 
			this.pbSTERM_TERM_13_1.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_TERM_13_1.Image")));
			this.pbSTERM_TERM_13_1.InitialImage = null;
			this.pbSTERM_TERM_13_1.Location = new System.Drawing.Point(235, 284);
			this.pbSTERM_TERM_13_1.Name = "pbSTERM_TERM_13_1";
			this.pbSTERM_TERM_13_1.Size = new System.Drawing.Size(23, 23);
			this.pbSTERM_TERM_13_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_TERM_13_1.TabIndex = 602;
			this.pbSTERM_TERM_13_1.TabStop = false;
			this.pbSTERM_TERM_13_1.Visible = false;
			this.pbSTERM_TERM_13_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbSTERM_TERM_MouseDown);
			// 
			// pbSTERM_TERM_12_1
			// 
			this.pbSTERM_TERM_12_1.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_TERM_12_1.Image")));
			this.pbSTERM_TERM_12_1.InitialImage = null;
			this.pbSTERM_TERM_12_1.Location = new System.Drawing.Point(125, 284);
			this.pbSTERM_TERM_12_1.Name = "pbSTERM_TERM_12_1";
			this.pbSTERM_TERM_12_1.Size = new System.Drawing.Size(23, 23);
			this.pbSTERM_TERM_12_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_TERM_12_1.TabIndex = 601;
			this.pbSTERM_TERM_12_1.TabStop = false;
			this.pbSTERM_TERM_12_1.Visible = false;
			this.pbSTERM_TERM_12_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbSTERM_TERM_MouseDown);
			// 
			// pbSTERM_TERM_11_1
			// 
			this.pbSTERM_TERM_11_1.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_TERM_11_1.Image")));
			this.pbSTERM_TERM_11_1.InitialImage = null;
			this.pbSTERM_TERM_11_1.Location = new System.Drawing.Point(16, 284);
			this.pbSTERM_TERM_11_1.Name = "pbSTERM_TERM_11_1";
			this.pbSTERM_TERM_11_1.Size = new System.Drawing.Size(23, 23);
			this.pbSTERM_TERM_11_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_TERM_11_1.TabIndex = 600;
			this.pbSTERM_TERM_11_1.TabStop = false;
			this.pbSTERM_TERM_11_1.Visible = false;
			this.pbSTERM_TERM_11_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbSTERM_TERM_MouseDown);
			// 
			// pbSTERM_TERM_10_1
			// 
			this.pbSTERM_TERM_10_1.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_TERM_10_1.Image")));
			this.pbSTERM_TERM_10_1.InitialImage = null;
			this.pbSTERM_TERM_10_1.Location = new System.Drawing.Point(455, 184);
			this.pbSTERM_TERM_10_1.Name = "pbSTERM_TERM_10_1";
			this.pbSTERM_TERM_10_1.Size = new System.Drawing.Size(23, 23);
			this.pbSTERM_TERM_10_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_TERM_10_1.TabIndex = 599;
			this.pbSTERM_TERM_10_1.TabStop = false;
			this.pbSTERM_TERM_10_1.Visible = false;
			this.pbSTERM_TERM_10_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbSTERM_TERM_MouseDown);
			// 
			// pbSTERM_TERM_9_1
			// 
			this.pbSTERM_TERM_9_1.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_TERM_9_1.Image")));
			this.pbSTERM_TERM_9_1.InitialImage = null;
			this.pbSTERM_TERM_9_1.Location = new System.Drawing.Point(345, 184);
			this.pbSTERM_TERM_9_1.Name = "pbSTERM_TERM_9_1";
			this.pbSTERM_TERM_9_1.Size = new System.Drawing.Size(23, 23);
			this.pbSTERM_TERM_9_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_TERM_9_1.TabIndex = 598;
			this.pbSTERM_TERM_9_1.TabStop = false;
			this.pbSTERM_TERM_9_1.Visible = false;
			this.pbSTERM_TERM_9_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbSTERM_TERM_MouseDown);
			// 
			// pbSTERM_TERM_8_1
			// 
			this.pbSTERM_TERM_8_1.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_TERM_8_1.Image")));
			this.pbSTERM_TERM_8_1.InitialImage = null;
			this.pbSTERM_TERM_8_1.Location = new System.Drawing.Point(235, 184);
			this.pbSTERM_TERM_8_1.Name = "pbSTERM_TERM_8_1";
			this.pbSTERM_TERM_8_1.Size = new System.Drawing.Size(23, 23);
			this.pbSTERM_TERM_8_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_TERM_8_1.TabIndex = 597;
			this.pbSTERM_TERM_8_1.TabStop = false;
			this.pbSTERM_TERM_8_1.Visible = false;
			this.pbSTERM_TERM_8_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbSTERM_TERM_MouseDown);
			// 
			// pbSTERM_TERM_7_1
			// 
			this.pbSTERM_TERM_7_1.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_TERM_7_1.Image")));
			this.pbSTERM_TERM_7_1.InitialImage = null;
			this.pbSTERM_TERM_7_1.Location = new System.Drawing.Point(125, 184);
			this.pbSTERM_TERM_7_1.Name = "pbSTERM_TERM_7_1";
			this.pbSTERM_TERM_7_1.Size = new System.Drawing.Size(23, 23);
			this.pbSTERM_TERM_7_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_TERM_7_1.TabIndex = 596;
			this.pbSTERM_TERM_7_1.TabStop = false;
			this.pbSTERM_TERM_7_1.Visible = false;
			this.pbSTERM_TERM_7_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbSTERM_TERM_MouseDown);
			// 
			// pbSTERM_TERM_6_1
			// 
			this.pbSTERM_TERM_6_1.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_TERM_6_1.Image")));
			this.pbSTERM_TERM_6_1.InitialImage = null;
			this.pbSTERM_TERM_6_1.Location = new System.Drawing.Point(16, 184);
			this.pbSTERM_TERM_6_1.Name = "pbSTERM_TERM_6_1";
			this.pbSTERM_TERM_6_1.Size = new System.Drawing.Size(23, 23);
			this.pbSTERM_TERM_6_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_TERM_6_1.TabIndex = 595;
			this.pbSTERM_TERM_6_1.TabStop = false;
			this.pbSTERM_TERM_6_1.Visible = false;
			this.pbSTERM_TERM_6_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbSTERM_TERM_MouseDown);
			// 
			// pbSTERM_TERM_5_1
			// 
			this.pbSTERM_TERM_5_1.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_TERM_5_1.Image")));
			this.pbSTERM_TERM_5_1.InitialImage = null;
			this.pbSTERM_TERM_5_1.Location = new System.Drawing.Point(455, 83);
			this.pbSTERM_TERM_5_1.Name = "pbSTERM_TERM_5_1";
			this.pbSTERM_TERM_5_1.Size = new System.Drawing.Size(23, 23);
			this.pbSTERM_TERM_5_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_TERM_5_1.TabIndex = 594;
			this.pbSTERM_TERM_5_1.TabStop = false;
			this.pbSTERM_TERM_5_1.Visible = false;
			this.pbSTERM_TERM_5_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbSTERM_TERM_MouseDown);
			// 
			// pbSTERM_TERM_4_1
			// 
			this.pbSTERM_TERM_4_1.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_TERM_4_1.Image")));
			this.pbSTERM_TERM_4_1.InitialImage = null;
			this.pbSTERM_TERM_4_1.Location = new System.Drawing.Point(345, 83);
			this.pbSTERM_TERM_4_1.Name = "pbSTERM_TERM_4_1";
			this.pbSTERM_TERM_4_1.Size = new System.Drawing.Size(23, 23);
			this.pbSTERM_TERM_4_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_TERM_4_1.TabIndex = 593;
			this.pbSTERM_TERM_4_1.TabStop = false;
			this.pbSTERM_TERM_4_1.Visible = false;
			this.pbSTERM_TERM_4_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbSTERM_TERM_MouseDown);
			// 
			// pbSTERM_TERM_3_1
			// 
			this.pbSTERM_TERM_3_1.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_TERM_3_1.Image")));
			this.pbSTERM_TERM_3_1.InitialImage = null;
			this.pbSTERM_TERM_3_1.Location = new System.Drawing.Point(235, 83);
			this.pbSTERM_TERM_3_1.Name = "pbSTERM_TERM_3_1";
			this.pbSTERM_TERM_3_1.Size = new System.Drawing.Size(23, 23);
			this.pbSTERM_TERM_3_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_TERM_3_1.TabIndex = 592;
			this.pbSTERM_TERM_3_1.TabStop = false;
			this.pbSTERM_TERM_3_1.Visible = false;
			this.pbSTERM_TERM_3_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbSTERM_TERM_MouseDown);
			// 
			// pbSTERM_TERM_2_1
			// 
			this.pbSTERM_TERM_2_1.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_TERM_2_1.Image")));
			this.pbSTERM_TERM_2_1.InitialImage = null;
			this.pbSTERM_TERM_2_1.Location = new System.Drawing.Point(125, 83);
			this.pbSTERM_TERM_2_1.Name = "pbSTERM_TERM_2_1";
			this.pbSTERM_TERM_2_1.Size = new System.Drawing.Size(23, 23);
			this.pbSTERM_TERM_2_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_TERM_2_1.TabIndex = 591;
			this.pbSTERM_TERM_2_1.TabStop = false;
			this.pbSTERM_TERM_2_1.Visible = false;
			this.pbSTERM_TERM_2_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbSTERM_TERM_MouseDown);
			// 
			// pbSTERM_TERM_1_1
			// 
			this.pbSTERM_TERM_1_1.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_TERM_1_1.Image")));
			this.pbSTERM_TERM_1_1.InitialImage = null;
			this.pbSTERM_TERM_1_1.Location = new System.Drawing.Point(17, 83);
			this.pbSTERM_TERM_1_1.Name = "pbSTERM_TERM_1_1";
			this.pbSTERM_TERM_1_1.Size = new System.Drawing.Size(23, 23);
			this.pbSTERM_TERM_1_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_TERM_1_1.TabIndex = 590;
			this.pbSTERM_TERM_1_1.TabStop = false;
			this.pbSTERM_TERM_1_1.Visible = false;
			this.pbSTERM_TERM_1_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbSTERM_TERM_MouseDown);
			// 
			// pbSTERM_CONN_15_1
			// 
			this.pbSTERM_CONN_15_1.BackColor = System.Drawing.Color.White;
			this.pbSTERM_CONN_15_1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbSTERM_CONN_15_1.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_CONN_15_1.Image")));
			this.pbSTERM_CONN_15_1.InitialImage = null;
			this.pbSTERM_CONN_15_1.Location = new System.Drawing.Point(462, 268);
			this.pbSTERM_CONN_15_1.Name = "pbSTERM_CONN_15_1";
			this.pbSTERM_CONN_15_1.Size = new System.Drawing.Size(N_TTX, 9);
			this.pbSTERM_CONN_15_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_CONN_15_1.TabIndex = 507;
			this.pbSTERM_CONN_15_1.TabStop = false;
			this.pbSTERM_CONN_15_1.Visible = false;
			this.pbSTERM_CONN_15_1.Click += new System.EventHandler(this.Conn_Click);
			this.pbSTERM_CONN_15_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
			// 
			// pbSTERM_CONN_14_1
			// 
			this.pbSTERM_CONN_14_1.BackColor = System.Drawing.Color.White;
			this.pbSTERM_CONN_14_1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbSTERM_CONN_14_1.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_CONN_14_1.Image")));
			this.pbSTERM_CONN_14_1.InitialImage = null;
			this.pbSTERM_CONN_14_1.Location = new System.Drawing.Point(352, 268);
			this.pbSTERM_CONN_14_1.Name = "pbSTERM_CONN_14_1";
			this.pbSTERM_CONN_14_1.Size = new System.Drawing.Size(N_TTX, 9);
			this.pbSTERM_CONN_14_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_CONN_14_1.TabIndex = 506;
			this.pbSTERM_CONN_14_1.TabStop = false;
			this.pbSTERM_CONN_14_1.Visible = false;
			this.pbSTERM_CONN_14_1.Click += new System.EventHandler(this.Conn_Click);
			this.pbSTERM_CONN_14_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
			// 
			// pbSTERM_CONN_13_1
			// 
			this.pbSTERM_CONN_13_1.BackColor = System.Drawing.Color.White;
			this.pbSTERM_CONN_13_1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbSTERM_CONN_13_1.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_CONN_13_1.Image")));
			this.pbSTERM_CONN_13_1.InitialImage = null;
			this.pbSTERM_CONN_13_1.Location = new System.Drawing.Point(242, 268);
			this.pbSTERM_CONN_13_1.Name = "pbSTERM_CONN_13_1";
			this.pbSTERM_CONN_13_1.Size = new System.Drawing.Size(N_TTX, 9);
			this.pbSTERM_CONN_13_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_CONN_13_1.TabIndex = 505;
			this.pbSTERM_CONN_13_1.TabStop = false;
			this.pbSTERM_CONN_13_1.Visible = false;
			this.pbSTERM_CONN_13_1.Click += new System.EventHandler(this.Conn_Click);
			this.pbSTERM_CONN_13_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
			// 
			// pbSTERM_CONN_12_1
			// 
			this.pbSTERM_CONN_12_1.BackColor = System.Drawing.Color.White;
			this.pbSTERM_CONN_12_1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbSTERM_CONN_12_1.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_CONN_12_1.Image")));
			this.pbSTERM_CONN_12_1.InitialImage = null;
			this.pbSTERM_CONN_12_1.Location = new System.Drawing.Point(132, 268);
			this.pbSTERM_CONN_12_1.Name = "pbSTERM_CONN_12_1";
			this.pbSTERM_CONN_12_1.Size = new System.Drawing.Size(N_TTX, 9);
			this.pbSTERM_CONN_12_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_CONN_12_1.TabIndex = 504;
			this.pbSTERM_CONN_12_1.TabStop = false;
			this.pbSTERM_CONN_12_1.Visible = false;
			this.pbSTERM_CONN_12_1.Click += new System.EventHandler(this.Conn_Click);
			this.pbSTERM_CONN_12_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
			// 
			// pbSTERM_CONN_11_1
			// 
			this.pbSTERM_CONN_11_1.BackColor = System.Drawing.Color.White;
			this.pbSTERM_CONN_11_1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbSTERM_CONN_11_1.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_CONN_11_1.Image")));
			this.pbSTERM_CONN_11_1.InitialImage = null;
			this.pbSTERM_CONN_11_1.Location = new System.Drawing.Point(24, 268);
			this.pbSTERM_CONN_11_1.Name = "pbSTERM_CONN_11_1";
			this.pbSTERM_CONN_11_1.Size = new System.Drawing.Size(N_TTX, 9);
			this.pbSTERM_CONN_11_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_CONN_11_1.TabIndex = 503;
			this.pbSTERM_CONN_11_1.TabStop = false;
			this.pbSTERM_CONN_11_1.Visible = false;
			this.pbSTERM_CONN_11_1.Click += new System.EventHandler(this.Conn_Click);
			this.pbSTERM_CONN_11_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
			// 
			// pbSTERM_CONN_10_1
			// 
			this.pbSTERM_CONN_10_1.BackColor = System.Drawing.Color.White;
			this.pbSTERM_CONN_10_1.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_CONN_10_1.Image")));
			this.pbSTERM_CONN_10_1.InitialImage = null;
			this.pbSTERM_CONN_10_1.Location = new System.Drawing.Point(462, 168);
			this.pbSTERM_CONN_10_1.Name = "pbSTERM_CONN_10_1";
			this.pbSTERM_CONN_10_1.Size = new System.Drawing.Size(N_TTX, 9);
			this.pbSTERM_CONN_10_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_CONN_10_1.TabIndex = 502;
			this.pbSTERM_CONN_10_1.TabStop = false;
			this.pbSTERM_CONN_10_1.Visible = false;
			this.pbSTERM_CONN_10_1.Click += new System.EventHandler(this.Conn_Click);
			this.pbSTERM_CONN_10_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
			// 
			// pbSTERM_CONN_9_1
			// 
			this.pbSTERM_CONN_9_1.BackColor = System.Drawing.Color.White;
			this.pbSTERM_CONN_9_1.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_CONN_9_1.Image")));
			this.pbSTERM_CONN_9_1.InitialImage = null;
			this.pbSTERM_CONN_9_1.Location = new System.Drawing.Point(352, 168);
			this.pbSTERM_CONN_9_1.Name = "pbSTERM_CONN_9_1";
			this.pbSTERM_CONN_9_1.Size = new System.Drawing.Size(N_TTX, 9);
			this.pbSTERM_CONN_9_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_CONN_9_1.TabIndex = 501;
			this.pbSTERM_CONN_9_1.TabStop = false;
			this.pbSTERM_CONN_9_1.Visible = false;
			this.pbSTERM_CONN_9_1.Click += new System.EventHandler(this.Conn_Click);
			this.pbSTERM_CONN_9_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
			// 
			// pbSTERM_CONN_8_1
			// 
			this.pbSTERM_CONN_8_1.BackColor = System.Drawing.Color.White;
			this.pbSTERM_CONN_8_1.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_CONN_8_1.Image")));
			this.pbSTERM_CONN_8_1.InitialImage = null;
			this.pbSTERM_CONN_8_1.Location = new System.Drawing.Point(242, 168);
			this.pbSTERM_CONN_8_1.Name = "pbSTERM_CONN_8_1";
			this.pbSTERM_CONN_8_1.Size = new System.Drawing.Size(N_TTX, 9);
			this.pbSTERM_CONN_8_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_CONN_8_1.TabIndex = 500;
			this.pbSTERM_CONN_8_1.TabStop = false;
			this.pbSTERM_CONN_8_1.Visible = false;
			this.pbSTERM_CONN_8_1.Click += new System.EventHandler(this.Conn_Click);
			this.pbSTERM_CONN_8_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
			// 
			// pbSTERM_CONN_7_1
			// 
			this.pbSTERM_CONN_7_1.BackColor = System.Drawing.Color.White;
			this.pbSTERM_CONN_7_1.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_CONN_7_1.Image")));
			this.pbSTERM_CONN_7_1.InitialImage = null;
			this.pbSTERM_CONN_7_1.Location = new System.Drawing.Point(132, 168);
			this.pbSTERM_CONN_7_1.Name = "pbSTERM_CONN_7_1";
			this.pbSTERM_CONN_7_1.Size = new System.Drawing.Size(N_TTX, 9);
			this.pbSTERM_CONN_7_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_CONN_7_1.TabIndex = 499;
			this.pbSTERM_CONN_7_1.TabStop = false;
			this.pbSTERM_CONN_7_1.Visible = false;
			this.pbSTERM_CONN_7_1.Click += new System.EventHandler(this.Conn_Click);
			this.pbSTERM_CONN_7_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
			// 
			// pbSTERM_CONN_6_1
			// 
			this.pbSTERM_CONN_6_1.BackColor = System.Drawing.Color.White;
			this.pbSTERM_CONN_6_1.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_CONN_6_1.Image")));
			this.pbSTERM_CONN_6_1.InitialImage = null;
			this.pbSTERM_CONN_6_1.Location = new System.Drawing.Point(24, 168);
			this.pbSTERM_CONN_6_1.Name = "pbSTERM_CONN_6_1";
			this.pbSTERM_CONN_6_1.Size = new System.Drawing.Size(N_TTX, 9);
			this.pbSTERM_CONN_6_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_CONN_6_1.TabIndex = 498;
			this.pbSTERM_CONN_6_1.TabStop = false;
			this.pbSTERM_CONN_6_1.Visible = false;
			this.pbSTERM_CONN_6_1.Click += new System.EventHandler(this.Conn_Click);
			this.pbSTERM_CONN_6_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
			// 
			// pbSTERM_CONN_5_1
			// 
			this.pbSTERM_CONN_5_1.BackColor = System.Drawing.Color.White;
			this.pbSTERM_CONN_5_1.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_CONN_5_1.Image")));
			this.pbSTERM_CONN_5_1.InitialImage = null;
			this.pbSTERM_CONN_5_1.Location = new System.Drawing.Point(462, 68);
			this.pbSTERM_CONN_5_1.Name = "pbSTERM_CONN_5_1";
			this.pbSTERM_CONN_5_1.Size = new System.Drawing.Size(N_TTX, 9);
			this.pbSTERM_CONN_5_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_CONN_5_1.TabIndex = 497;
			this.pbSTERM_CONN_5_1.TabStop = false;
			this.pbSTERM_CONN_5_1.Visible = false;
			this.pbSTERM_CONN_5_1.Click += new System.EventHandler(this.Conn_Click);
			this.pbSTERM_CONN_5_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
			// 
			// pbSTERM_CONN_4_1
			// 
			this.pbSTERM_CONN_4_1.BackColor = System.Drawing.Color.White;
			this.pbSTERM_CONN_4_1.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_CONN_4_1.Image")));
			this.pbSTERM_CONN_4_1.InitialImage = null;
			this.pbSTERM_CONN_4_1.Location = new System.Drawing.Point(352, 68);
			this.pbSTERM_CONN_4_1.Name = "pbSTERM_CONN_4_1";
			this.pbSTERM_CONN_4_1.Size = new System.Drawing.Size(N_TTX, 9);
			this.pbSTERM_CONN_4_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_CONN_4_1.TabIndex = 496;
			this.pbSTERM_CONN_4_1.TabStop = false;
			this.pbSTERM_CONN_4_1.Visible = false;
			this.pbSTERM_CONN_4_1.Click += new System.EventHandler(this.Conn_Click);
			this.pbSTERM_CONN_4_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
			// 
			// pbSTERM_CONN_3_1
			// 
			this.pbSTERM_CONN_3_1.BackColor = System.Drawing.Color.White;
			this.pbSTERM_CONN_3_1.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_CONN_3_1.Image")));
			this.pbSTERM_CONN_3_1.InitialImage = null;
			this.pbSTERM_CONN_3_1.Location = new System.Drawing.Point(242, 68);
			this.pbSTERM_CONN_3_1.Name = "pbSTERM_CONN_3_1";
			this.pbSTERM_CONN_3_1.Size = new System.Drawing.Size(N_TTX, 9);
			this.pbSTERM_CONN_3_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_CONN_3_1.TabIndex = 495;
			this.pbSTERM_CONN_3_1.TabStop = false;
			this.pbSTERM_CONN_3_1.Visible = false;
			this.pbSTERM_CONN_3_1.Click += new System.EventHandler(this.Conn_Click);
			this.pbSTERM_CONN_3_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
			// 
			// pbSTERM_CONN_2_1
			// 
			this.pbSTERM_CONN_2_1.BackColor = System.Drawing.Color.White;
			this.pbSTERM_CONN_2_1.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_CONN_2_1.Image")));
			this.pbSTERM_CONN_2_1.InitialImage = null;
			this.pbSTERM_CONN_2_1.Location = new System.Drawing.Point(132, 68);
			this.pbSTERM_CONN_2_1.Name = "pbSTERM_CONN_2_1";
			this.pbSTERM_CONN_2_1.Size = new System.Drawing.Size(N_TTX, 9);
			this.pbSTERM_CONN_2_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_CONN_2_1.TabIndex = 494;
			this.pbSTERM_CONN_2_1.TabStop = false;
			this.pbSTERM_CONN_2_1.Visible = false;
			this.pbSTERM_CONN_2_1.Click += new System.EventHandler(this.Conn_Click);
			this.pbSTERM_CONN_2_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
			// 
			// pbSTERM_CONN_1_1
			// 
			this.pbSTERM_CONN_1_1.BackColor = System.Drawing.Color.White;
			this.pbSTERM_CONN_1_1.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_CONN_1_1.Image")));
			this.pbSTERM_CONN_1_1.InitialImage = null;
			this.pbSTERM_CONN_1_1.Location = new System.Drawing.Point(24, 68);
			this.pbSTERM_CONN_1_1.Name = "pbSTERM_CONN_1_1";
			this.pbSTERM_CONN_1_1.Size = new System.Drawing.Size(N_TTX, 9);
			this.pbSTERM_CONN_1_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_CONN_1_1.TabIndex = 493;
			this.pbSTERM_CONN_1_1.TabStop = false;
			this.pbSTERM_CONN_1_1.Visible = false;
			this.pbSTERM_CONN_1_1.Click += new System.EventHandler(this.Conn_Click);
			this.pbSTERM_CONN_1_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
			// 
			// pbSTERM_11
			// 
			this.pbSTERM_11.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbSTERM_11.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_11.Image")));
			this.pbSTERM_11.Location = new System.Drawing.Point(11, 231);
			this.pbSTERM_11.Name = "pbSTERM_11";
			this.pbSTERM_11.Size = new System.Drawing.Size(35, 50);
			this.pbSTERM_11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_11.TabIndex = 134;
			this.pbSTERM_11.TabStop = false;
			this.pbSTERM_11.Tag = "187";
			this.pbSTERM_11.Visible = false;
			this.pbSTERM_11.Click += new System.EventHandler(this.pbDevice_Click);
			// 
			// pbSTERM_15
			// 
			this.pbSTERM_15.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbSTERM_15.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_15.Image")));
			this.pbSTERM_15.Location = new System.Drawing.Point(449, 231);
			this.pbSTERM_15.Name = "pbSTERM_15";
			this.pbSTERM_15.Size = new System.Drawing.Size(35, 50);
			this.pbSTERM_15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_15.TabIndex = 133;
			this.pbSTERM_15.TabStop = false;
			this.pbSTERM_15.Tag = "191";
			this.pbSTERM_15.Visible = false;
			this.pbSTERM_15.Click += new System.EventHandler(this.pbDevice_Click);
			// 
			// pbSTERM_14
			// 
			this.pbSTERM_14.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbSTERM_14.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_14.Image")));
			this.pbSTERM_14.Location = new System.Drawing.Point(339, 231);
			this.pbSTERM_14.Name = "pbSTERM_14";
			this.pbSTERM_14.Size = new System.Drawing.Size(35, 50);
			this.pbSTERM_14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_14.TabIndex = 132;
			this.pbSTERM_14.TabStop = false;
			this.pbSTERM_14.Tag = "190";
			this.pbSTERM_14.Visible = false;
			this.pbSTERM_14.Click += new System.EventHandler(this.pbDevice_Click);
			// 
			// pbSTERM_13
			// 
			this.pbSTERM_13.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbSTERM_13.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_13.Image")));
			this.pbSTERM_13.Location = new System.Drawing.Point(229, 231);
			this.pbSTERM_13.Name = "pbSTERM_13";
			this.pbSTERM_13.Size = new System.Drawing.Size(35, 50);
			this.pbSTERM_13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_13.TabIndex = 131;
			this.pbSTERM_13.TabStop = false;
			this.pbSTERM_13.Tag = "189";
			this.pbSTERM_13.Visible = false;
			this.pbSTERM_13.Click += new System.EventHandler(this.pbDevice_Click);
			// 
			// pbSTERM_12
			// 
			this.pbSTERM_12.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbSTERM_12.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_12.Image")));
			this.pbSTERM_12.Location = new System.Drawing.Point(119, 231);
			this.pbSTERM_12.Name = "pbSTERM_12";
			this.pbSTERM_12.Size = new System.Drawing.Size(35, 50);
			this.pbSTERM_12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_12.TabIndex = 130;
			this.pbSTERM_12.TabStop = false;
			this.pbSTERM_12.Tag = "188";
			this.pbSTERM_12.Visible = false;
			this.pbSTERM_12.Click += new System.EventHandler(this.pbDevice_Click);
			// 
			// pbSTERM_6
			// 
			this.pbSTERM_6.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbSTERM_6.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_6.Image")));
			this.pbSTERM_6.Location = new System.Drawing.Point(11, 131);
			this.pbSTERM_6.Name = "pbSTERM_6";
			this.pbSTERM_6.Size = new System.Drawing.Size(35, 50);
			this.pbSTERM_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_6.TabIndex = 129;
			this.pbSTERM_6.TabStop = false;
			this.pbSTERM_6.Tag = "182";
			this.pbSTERM_6.Visible = false;
			this.pbSTERM_6.Click += new System.EventHandler(this.pbDevice_Click);
			// 
			// pbSTERM_10
			// 
			this.pbSTERM_10.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbSTERM_10.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_10.Image")));
			this.pbSTERM_10.Location = new System.Drawing.Point(449, 131);
			this.pbSTERM_10.Name = "pbSTERM_10";
			this.pbSTERM_10.Size = new System.Drawing.Size(35, 50);
			this.pbSTERM_10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_10.TabIndex = 128;
			this.pbSTERM_10.TabStop = false;
			this.pbSTERM_10.Tag = "186";
			this.pbSTERM_10.Visible = false;
			this.pbSTERM_10.Click += new System.EventHandler(this.pbDevice_Click);
			// 
			// pbSTERM_9
			// 
			this.pbSTERM_9.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbSTERM_9.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_9.Image")));
			this.pbSTERM_9.Location = new System.Drawing.Point(339, 131);
			this.pbSTERM_9.Name = "pbSTERM_9";
			this.pbSTERM_9.Size = new System.Drawing.Size(35, 50);
			this.pbSTERM_9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_9.TabIndex = 127;
			this.pbSTERM_9.TabStop = false;
			this.pbSTERM_9.Tag = "185";
			this.pbSTERM_9.Visible = false;
			this.pbSTERM_9.Click += new System.EventHandler(this.pbDevice_Click);
			// 
			// pbSTERM_8
			// 
			this.pbSTERM_8.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbSTERM_8.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_8.Image")));
			this.pbSTERM_8.Location = new System.Drawing.Point(229, 131);
			this.pbSTERM_8.Name = "pbSTERM_8";
			this.pbSTERM_8.Size = new System.Drawing.Size(35, 50);
			this.pbSTERM_8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_8.TabIndex = 126;
			this.pbSTERM_8.TabStop = false;
			this.pbSTERM_8.Tag = "184";
			this.pbSTERM_8.Visible = false;
			this.pbSTERM_8.Click += new System.EventHandler(this.pbDevice_Click);
			// 
			// pbSTERM_7
			// 
			this.pbSTERM_7.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbSTERM_7.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_7.Image")));
			this.pbSTERM_7.Location = new System.Drawing.Point(119, 131);
			this.pbSTERM_7.Name = "pbSTERM_7";
			this.pbSTERM_7.Size = new System.Drawing.Size(35, 50);
			this.pbSTERM_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_7.TabIndex = 125;
			this.pbSTERM_7.TabStop = false;
			this.pbSTERM_7.Tag = "183";
			this.pbSTERM_7.Visible = false;
			this.pbSTERM_7.Click += new System.EventHandler(this.pbDevice_Click);
			// 
			// pbSTERM_1
			// 
			this.pbSTERM_1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbSTERM_1.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_1.Image")));
			this.pbSTERM_1.Location = new System.Drawing.Point(11, 31);
			this.pbSTERM_1.Name = "pbSTERM_1";
			this.pbSTERM_1.Size = new System.Drawing.Size(35, 50);
			this.pbSTERM_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_1.TabIndex = 124;
			this.pbSTERM_1.TabStop = false;
			this.pbSTERM_1.Tag = "177";
			this.pbSTERM_1.Visible = false;
			this.pbSTERM_1.Click += new System.EventHandler(this.pbDevice_Click);
			// 
			// pbSTERM_5
			// 
			this.pbSTERM_5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbSTERM_5.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_5.Image")));
			this.pbSTERM_5.Location = new System.Drawing.Point(449, 31);
			this.pbSTERM_5.Name = "pbSTERM_5";
			this.pbSTERM_5.Size = new System.Drawing.Size(35, 50);
			this.pbSTERM_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_5.TabIndex = 123;
			this.pbSTERM_5.TabStop = false;
			this.pbSTERM_5.Tag = "181";
			this.pbSTERM_5.Visible = false;
			this.pbSTERM_5.Click += new System.EventHandler(this.pbDevice_Click);
			// 
			// pbSTERM_4
			// 
			this.pbSTERM_4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbSTERM_4.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_4.Image")));
			this.pbSTERM_4.Location = new System.Drawing.Point(339, 31);
			this.pbSTERM_4.Name = "pbSTERM_4";
			this.pbSTERM_4.Size = new System.Drawing.Size(35, 50);
			this.pbSTERM_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_4.TabIndex = 122;
			this.pbSTERM_4.TabStop = false;
			this.pbSTERM_4.Tag = "180";
			this.pbSTERM_4.Visible = false;
			this.pbSTERM_4.Click += new System.EventHandler(this.pbDevice_Click);
			// 
			// pbSTERM_3
			// 
			this.pbSTERM_3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbSTERM_3.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_3.Image")));
			this.pbSTERM_3.Location = new System.Drawing.Point(229, 31);
			this.pbSTERM_3.Name = "pbSTERM_3";
			this.pbSTERM_3.Size = new System.Drawing.Size(35, 50);
			this.pbSTERM_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_3.TabIndex = 121;
			this.pbSTERM_3.TabStop = false;
			this.pbSTERM_3.Tag = "179";
			this.pbSTERM_3.Visible = false;
			this.pbSTERM_3.Click += new System.EventHandler(this.pbDevice_Click);
			// 
			// pbSTERM_2
			// 
			this.pbSTERM_2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbSTERM_2.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_2.Image")));
			this.pbSTERM_2.Location = new System.Drawing.Point(119, 31);
			this.pbSTERM_2.Name = "pbSTERM_2";
			this.pbSTERM_2.Size = new System.Drawing.Size(35, 50);
			this.pbSTERM_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbSTERM_2.TabIndex = 120;
			this.pbSTERM_2.TabStop = false;
			this.pbSTERM_2.Tag = "178";
			this.pbSTERM_2.Visible = false;
			this.pbSTERM_2.Click += new System.EventHandler(this.pbDevice_Click);
			// 
			// UP_Virtuali
			// 
			this.UP_Virtuali.AutoScroll = true;
			this.UP_Virtuali.Controls.Add(this.pnlVirtuali2);
			this.UP_Virtuali.Controls.Add(this.pnlVirtuali);
			this.UP_Virtuali.Location = new System.Drawing.Point(-10000, -10000);
			this.UP_Virtuali.Name = "UP_Virtuali";
			this.UP_Virtuali.Size = new System.Drawing.Size(909, 1224);
			// 
			// pnlVirtuali2
			// 
			this.pnlVirtuali2.Controls.Add(this.pbVIR1_CONN_1);
			this.pnlVirtuali2.Controls.Add(this.pbVIR1_TERM_15);
			this.pnlVirtuali2.Controls.Add(this.pbVIR1_TERM_13);
			this.pnlVirtuali2.Controls.Add(this.pbVIR1_TERM_11);
			this.pnlVirtuali2.Controls.Add(this.pbVIR1_TERM_9);
			this.pnlVirtuali2.Controls.Add(this.pbVIR1_TERM_7);
			this.pnlVirtuali2.Controls.Add(this.pbVIR1_TERM_5);
			this.pnlVirtuali2.Controls.Add(this.pbVIR1_TERM_3);
			this.pnlVirtuali2.Controls.Add(this.pbVIR1_TERM_1);
			this.pnlVirtuali2.Controls.Add(this.pbVIR1_TERM_14);
			this.pnlVirtuali2.Controls.Add(this.pbVIR1_TERM_12);
			this.pnlVirtuali2.Controls.Add(this.pbVIR1_TERM_10);
			this.pnlVirtuali2.Controls.Add(this.pbVIR1_TERM_8);
			this.pnlVirtuali2.Controls.Add(this.pbVIR1_TERM_6);
			this.pnlVirtuali2.Controls.Add(this.pbVIR1_TERM_4);
			this.pnlVirtuali2.Controls.Add(this.pbVIR1_TERM_2);
			this.pnlVirtuali2.Controls.Add(this.pbVIR1_CONN_14);
			this.pnlVirtuali2.Controls.Add(this.pbVIR1_CONN_15);
			this.pnlVirtuali2.Controls.Add(this.pbVIR1_CONN_13);
			this.pnlVirtuali2.Controls.Add(this.pbVIR1_CONN_12);
			this.pnlVirtuali2.Controls.Add(this.pbVIR1_CONN_11);
			this.pnlVirtuali2.Controls.Add(this.pbVIR1_CONN_10);
			this.pnlVirtuali2.Controls.Add(this.pbVIR1_CONN_9);
			this.pnlVirtuali2.Controls.Add(this.pbVIR1_CONN_8);
			this.pnlVirtuali2.Controls.Add(this.pbVIR1_CONN_7);
			this.pnlVirtuali2.Controls.Add(this.pbVIR1_CONN_6);
			this.pnlVirtuali2.Controls.Add(this.pbVIR1_CONN_5);
			this.pnlVirtuali2.Controls.Add(this.pbVIR1_CONN_4);
			this.pnlVirtuali2.Controls.Add(this.pbVIR1_CONN_3);
			this.pnlVirtuali2.Controls.Add(this.pbVIR1_CONN_2);
			this.pnlVirtuali2.Controls.Add(this.pbExpTermVirtuali1);
			this.pnlVirtuali2.Location = new System.Drawing.Point(30, 0);
			this.pnlVirtuali2.Name = "pnlVirtuali2";
			this.pnlVirtuali2.Size = new System.Drawing.Size(321, 129);
			this.pnlVirtuali2.TabIndex = 525;
			// 
			// pbVIR1_CONN_1
			// 
			this.pbVIR1_CONN_1.BackColor = System.Drawing.Color.White;
			this.pbVIR1_CONN_1.InitialImage = null;
			this.pbVIR1_CONN_1.Location = new System.Drawing.Point(3, 29);
			this.pbVIR1_CONN_1.Name = "pbVIR1_CONN_1";
			this.pbVIR1_CONN_1.Size = new System.Drawing.Size(19, 27);
			this.pbVIR1_CONN_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbVIR1_CONN_1.TabIndex = 492;
			this.pbVIR1_CONN_1.TabStop = false;
			this.pbVIR1_CONN_1.Visible = false;
			this.pbVIR1_CONN_1.Click += new System.EventHandler(this.Conn_Click);
			this.pbVIR1_CONN_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
			// 
			// pbVIR1_TERM_15
			// 
			this.pbVIR1_TERM_15.InitialImage = null;
			this.pbVIR1_TERM_15.Location = new System.Drawing.Point(298, 57);
			this.pbVIR1_TERM_15.Name = "pbVIR1_TERM_15";
			this.pbVIR1_TERM_15.Size = new System.Drawing.Size(23, 23);
			this.pbVIR1_TERM_15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbVIR1_TERM_15.TabIndex = 521;
			this.pbVIR1_TERM_15.TabStop = false;
			this.pbVIR1_TERM_15.Visible = false;
			// 
			// pbVIR1_TERM_13
			// 
			this.pbVIR1_TERM_13.InitialImage = null;
			this.pbVIR1_TERM_13.Location = new System.Drawing.Point(255, 57);
			this.pbVIR1_TERM_13.Name = "pbVIR1_TERM_13";
			this.pbVIR1_TERM_13.Size = new System.Drawing.Size(23, 23);
			this.pbVIR1_TERM_13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbVIR1_TERM_13.TabIndex = 519;
			this.pbVIR1_TERM_13.TabStop = false;
			this.pbVIR1_TERM_13.Visible = false;
			// 
			// pbVIR1_TERM_11
			// 
			this.pbVIR1_TERM_11.InitialImage = null;
			this.pbVIR1_TERM_11.Location = new System.Drawing.Point(214, 57);
			this.pbVIR1_TERM_11.Name = "pbVIR1_TERM_11";
			this.pbVIR1_TERM_11.Size = new System.Drawing.Size(23, 23);
			this.pbVIR1_TERM_11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbVIR1_TERM_11.TabIndex = 517;
			this.pbVIR1_TERM_11.TabStop = false;
			this.pbVIR1_TERM_11.Visible = false;
			// 
			// pbVIR1_TERM_9
			// 
			this.pbVIR1_TERM_9.InitialImage = null;
			this.pbVIR1_TERM_9.Location = new System.Drawing.Point(168, 57);
			this.pbVIR1_TERM_9.Name = "pbVIR1_TERM_9";
			this.pbVIR1_TERM_9.Size = new System.Drawing.Size(23, 23);
			this.pbVIR1_TERM_9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbVIR1_TERM_9.TabIndex = 515;
			this.pbVIR1_TERM_9.TabStop = false;
			this.pbVIR1_TERM_9.Visible = false;
			// 
			// pbVIR1_TERM_7
			// 
			this.pbVIR1_TERM_7.InitialImage = null;
			this.pbVIR1_TERM_7.Location = new System.Drawing.Point(129, 57);
			this.pbVIR1_TERM_7.Name = "pbVIR1_TERM_7";
			this.pbVIR1_TERM_7.Size = new System.Drawing.Size(23, 23);
			this.pbVIR1_TERM_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbVIR1_TERM_7.TabIndex = 513;
			this.pbVIR1_TERM_7.TabStop = false;
			this.pbVIR1_TERM_7.Visible = false;
			// 
			// pbVIR1_TERM_5
			// 
			this.pbVIR1_TERM_5.InitialImage = null;
			this.pbVIR1_TERM_5.Location = new System.Drawing.Point(87, 57);
			this.pbVIR1_TERM_5.Name = "pbVIR1_TERM_5";
			this.pbVIR1_TERM_5.Size = new System.Drawing.Size(23, 23);
			this.pbVIR1_TERM_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbVIR1_TERM_5.TabIndex = 511;
			this.pbVIR1_TERM_5.TabStop = false;
			this.pbVIR1_TERM_5.Visible = false;
			// 
			// pbVIR1_TERM_3
			// 
			this.pbVIR1_TERM_3.InitialImage = null;
			this.pbVIR1_TERM_3.Location = new System.Drawing.Point(44, 57);
			this.pbVIR1_TERM_3.Name = "pbVIR1_TERM_3";
			this.pbVIR1_TERM_3.Size = new System.Drawing.Size(23, 23);
			this.pbVIR1_TERM_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbVIR1_TERM_3.TabIndex = 509;
			this.pbVIR1_TERM_3.TabStop = false;
			this.pbVIR1_TERM_3.Visible = false;
			// 
			// pbVIR1_TERM_1
			// 
			this.pbVIR1_TERM_1.InitialImage = null;
			this.pbVIR1_TERM_1.Location = new System.Drawing.Point(3, 57);
			this.pbVIR1_TERM_1.Name = "pbVIR1_TERM_1";
			this.pbVIR1_TERM_1.Size = new System.Drawing.Size(23, 23);
			this.pbVIR1_TERM_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbVIR1_TERM_1.TabIndex = 507;
			this.pbVIR1_TERM_1.TabStop = false;
			this.pbVIR1_TERM_1.Visible = false;
			// 
			// pbVIR1_TERM_14
			// 
			this.pbVIR1_TERM_14.InitialImage = null;
			this.pbVIR1_TERM_14.Location = new System.Drawing.Point(277, 57);
			this.pbVIR1_TERM_14.Name = "pbVIR1_TERM_14";
			this.pbVIR1_TERM_14.Size = new System.Drawing.Size(23, 48);
			this.pbVIR1_TERM_14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbVIR1_TERM_14.TabIndex = 520;
			this.pbVIR1_TERM_14.TabStop = false;
			this.pbVIR1_TERM_14.Visible = false;
			// 
			// pbVIR1_TERM_12
			// 
			this.pbVIR1_TERM_12.InitialImage = null;
			this.pbVIR1_TERM_12.Location = new System.Drawing.Point(234, 57);
			this.pbVIR1_TERM_12.Name = "pbVIR1_TERM_12";
			this.pbVIR1_TERM_12.Size = new System.Drawing.Size(23, 48);
			this.pbVIR1_TERM_12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbVIR1_TERM_12.TabIndex = 518;
			this.pbVIR1_TERM_12.TabStop = false;
			this.pbVIR1_TERM_12.Visible = false;
			// 
			// pbVIR1_TERM_10
			// 
			this.pbVIR1_TERM_10.InitialImage = null;
			this.pbVIR1_TERM_10.Location = new System.Drawing.Point(192, 57);
			this.pbVIR1_TERM_10.Name = "pbVIR1_TERM_10";
			this.pbVIR1_TERM_10.Size = new System.Drawing.Size(23, 48);
			this.pbVIR1_TERM_10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbVIR1_TERM_10.TabIndex = 516;
			this.pbVIR1_TERM_10.TabStop = false;
			this.pbVIR1_TERM_10.Visible = false;
			// 
			// pbVIR1_TERM_8
			// 
			this.pbVIR1_TERM_8.InitialImage = null;
			this.pbVIR1_TERM_8.Location = new System.Drawing.Point(149, 57);
			this.pbVIR1_TERM_8.Name = "pbVIR1_TERM_8";
			this.pbVIR1_TERM_8.Size = new System.Drawing.Size(23, 48);
			this.pbVIR1_TERM_8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbVIR1_TERM_8.TabIndex = 514;
			this.pbVIR1_TERM_8.TabStop = false;
			this.pbVIR1_TERM_8.Visible = false;
			// 
			// pbVIR1_TERM_6
			// 
			this.pbVIR1_TERM_6.InitialImage = null;
			this.pbVIR1_TERM_6.Location = new System.Drawing.Point(108, 57);
			this.pbVIR1_TERM_6.Name = "pbVIR1_TERM_6";
			this.pbVIR1_TERM_6.Size = new System.Drawing.Size(23, 48);
			this.pbVIR1_TERM_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbVIR1_TERM_6.TabIndex = 512;
			this.pbVIR1_TERM_6.TabStop = false;
			this.pbVIR1_TERM_6.Visible = false;
			// 
			// pbVIR1_TERM_4
			// 
			this.pbVIR1_TERM_4.InitialImage = null;
			this.pbVIR1_TERM_4.Location = new System.Drawing.Point(65, 57);
			this.pbVIR1_TERM_4.Name = "pbVIR1_TERM_4";
			this.pbVIR1_TERM_4.Size = new System.Drawing.Size(23, 48);
			this.pbVIR1_TERM_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbVIR1_TERM_4.TabIndex = 510;
			this.pbVIR1_TERM_4.TabStop = false;
			this.pbVIR1_TERM_4.Visible = false;
			// 
			// pbVIR1_TERM_2
			// 
			this.pbVIR1_TERM_2.InitialImage = null;
			this.pbVIR1_TERM_2.Location = new System.Drawing.Point(24, 57);
			this.pbVIR1_TERM_2.Name = "pbVIR1_TERM_2";
			this.pbVIR1_TERM_2.Size = new System.Drawing.Size(23, 48);
			this.pbVIR1_TERM_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbVIR1_TERM_2.TabIndex = 508;
			this.pbVIR1_TERM_2.TabStop = false;
			this.pbVIR1_TERM_2.Visible = false;
			// 
			// pbVIR1_CONN_14
			// 
			this.pbVIR1_CONN_14.BackColor = System.Drawing.Color.White;
			this.pbVIR1_CONN_14.InitialImage = null;
			this.pbVIR1_CONN_14.Location = new System.Drawing.Point(276, 29);
			this.pbVIR1_CONN_14.Name = "pbVIR1_CONN_14";
			this.pbVIR1_CONN_14.Size = new System.Drawing.Size(19, 27);
			this.pbVIR1_CONN_14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbVIR1_CONN_14.TabIndex = 506;
			this.pbVIR1_CONN_14.TabStop = false;
			this.pbVIR1_CONN_14.Visible = false;
			this.pbVIR1_CONN_14.Click += new System.EventHandler(this.Conn_Click);
			this.pbVIR1_CONN_14.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
			// 
			// pbVIR1_CONN_15
			// 
			this.pbVIR1_CONN_15.BackColor = System.Drawing.Color.White;
			this.pbVIR1_CONN_15.InitialImage = null;
			this.pbVIR1_CONN_15.Location = new System.Drawing.Point(297, 29);
			this.pbVIR1_CONN_15.Name = "pbVIR1_CONN_15";
			this.pbVIR1_CONN_15.Size = new System.Drawing.Size(19, 27);
			this.pbVIR1_CONN_15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbVIR1_CONN_15.TabIndex = 505;
			this.pbVIR1_CONN_15.TabStop = false;
			this.pbVIR1_CONN_15.Visible = false;
			this.pbVIR1_CONN_15.Click += new System.EventHandler(this.Conn_Click);
			this.pbVIR1_CONN_15.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
			// 
			// pbVIR1_CONN_13
			// 
			this.pbVIR1_CONN_13.BackColor = System.Drawing.Color.White;
			this.pbVIR1_CONN_13.InitialImage = null;
			this.pbVIR1_CONN_13.Location = new System.Drawing.Point(255, 29);
			this.pbVIR1_CONN_13.Name = "pbVIR1_CONN_13";
			this.pbVIR1_CONN_13.Size = new System.Drawing.Size(19, 27);
			this.pbVIR1_CONN_13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbVIR1_CONN_13.TabIndex = 504;
			this.pbVIR1_CONN_13.TabStop = false;
			this.pbVIR1_CONN_13.Visible = false;
			this.pbVIR1_CONN_13.Click += new System.EventHandler(this.Conn_Click);
			this.pbVIR1_CONN_13.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
			// 
			// pbVIR1_CONN_12
			// 
			this.pbVIR1_CONN_12.BackColor = System.Drawing.Color.White;
			this.pbVIR1_CONN_12.InitialImage = null;
			this.pbVIR1_CONN_12.Location = new System.Drawing.Point(234, 29);
			this.pbVIR1_CONN_12.Name = "pbVIR1_CONN_12";
			this.pbVIR1_CONN_12.Size = new System.Drawing.Size(19, 27);
			this.pbVIR1_CONN_12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbVIR1_CONN_12.TabIndex = 503;
			this.pbVIR1_CONN_12.TabStop = false;
			this.pbVIR1_CONN_12.Visible = false;
			this.pbVIR1_CONN_12.Click += new System.EventHandler(this.Conn_Click);
			this.pbVIR1_CONN_12.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
			// 
			// pbVIR1_CONN_11
			// 
			this.pbVIR1_CONN_11.BackColor = System.Drawing.Color.White;
			this.pbVIR1_CONN_11.InitialImage = null;
			this.pbVIR1_CONN_11.Location = new System.Drawing.Point(213, 29);
			this.pbVIR1_CONN_11.Name = "pbVIR1_CONN_11";
			this.pbVIR1_CONN_11.Size = new System.Drawing.Size(19, 27);
			this.pbVIR1_CONN_11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbVIR1_CONN_11.TabIndex = 502;
			this.pbVIR1_CONN_11.TabStop = false;
			this.pbVIR1_CONN_11.Visible = false;
			this.pbVIR1_CONN_11.Click += new System.EventHandler(this.Conn_Click);
			this.pbVIR1_CONN_11.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
			// 
			// pbVIR1_CONN_10
			// 
			this.pbVIR1_CONN_10.BackColor = System.Drawing.Color.White;
			this.pbVIR1_CONN_10.InitialImage = null;
			this.pbVIR1_CONN_10.Location = new System.Drawing.Point(192, 29);
			this.pbVIR1_CONN_10.Name = "pbVIR1_CONN_10";
			this.pbVIR1_CONN_10.Size = new System.Drawing.Size(19, 27);
			this.pbVIR1_CONN_10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbVIR1_CONN_10.TabIndex = 501;
			this.pbVIR1_CONN_10.TabStop = false;
			this.pbVIR1_CONN_10.Visible = false;
			this.pbVIR1_CONN_10.Click += new System.EventHandler(this.Conn_Click);
			this.pbVIR1_CONN_10.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
			// 
			// pbVIR1_CONN_9
			// 
			this.pbVIR1_CONN_9.BackColor = System.Drawing.Color.White;
			this.pbVIR1_CONN_9.InitialImage = null;
			this.pbVIR1_CONN_9.Location = new System.Drawing.Point(171, 29);
			this.pbVIR1_CONN_9.Name = "pbVIR1_CONN_9";
			this.pbVIR1_CONN_9.Size = new System.Drawing.Size(19, 27);
			this.pbVIR1_CONN_9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbVIR1_CONN_9.TabIndex = 500;
			this.pbVIR1_CONN_9.TabStop = false;
			this.pbVIR1_CONN_9.Visible = false;
			this.pbVIR1_CONN_9.Click += new System.EventHandler(this.Conn_Click);
			this.pbVIR1_CONN_9.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
			// 
			// pbVIR1_CONN_8
			// 
			this.pbVIR1_CONN_8.BackColor = System.Drawing.Color.White;
			this.pbVIR1_CONN_8.InitialImage = null;
			this.pbVIR1_CONN_8.Location = new System.Drawing.Point(150, 29);
			this.pbVIR1_CONN_8.Name = "pbVIR1_CONN_8";
			this.pbVIR1_CONN_8.Size = new System.Drawing.Size(19, 27);
			this.pbVIR1_CONN_8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbVIR1_CONN_8.TabIndex = 499;
			this.pbVIR1_CONN_8.TabStop = false;
			this.pbVIR1_CONN_8.Visible = false;
			this.pbVIR1_CONN_8.Click += new System.EventHandler(this.Conn_Click);
			this.pbVIR1_CONN_8.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
			// 
			// pbVIR1_CONN_7
			// 
			this.pbVIR1_CONN_7.BackColor = System.Drawing.Color.White;
			this.pbVIR1_CONN_7.InitialImage = null;
			this.pbVIR1_CONN_7.Location = new System.Drawing.Point(129, 29);
			this.pbVIR1_CONN_7.Name = "pbVIR1_CONN_7";
			this.pbVIR1_CONN_7.Size = new System.Drawing.Size(19, 27);
			this.pbVIR1_CONN_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbVIR1_CONN_7.TabIndex = 498;
			this.pbVIR1_CONN_7.TabStop = false;
			this.pbVIR1_CONN_7.Visible = false;
			this.pbVIR1_CONN_7.Click += new System.EventHandler(this.Conn_Click);
			this.pbVIR1_CONN_7.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
			// 
			// pbVIR1_CONN_6
			// 
			this.pbVIR1_CONN_6.BackColor = System.Drawing.Color.White;
			this.pbVIR1_CONN_6.InitialImage = null;
			this.pbVIR1_CONN_6.Location = new System.Drawing.Point(108, 29);
			this.pbVIR1_CONN_6.Name = "pbVIR1_CONN_6";
			this.pbVIR1_CONN_6.Size = new System.Drawing.Size(19, 27);
			this.pbVIR1_CONN_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbVIR1_CONN_6.TabIndex = 497;
			this.pbVIR1_CONN_6.TabStop = false;
			this.pbVIR1_CONN_6.Visible = false;
			this.pbVIR1_CONN_6.Click += new System.EventHandler(this.Conn_Click);
			this.pbVIR1_CONN_6.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
			// 
			// pbVIR1_CONN_5
			// 
			this.pbVIR1_CONN_5.BackColor = System.Drawing.Color.White;
			this.pbVIR1_CONN_5.InitialImage = null;
			this.pbVIR1_CONN_5.Location = new System.Drawing.Point(87, 29);
			this.pbVIR1_CONN_5.Name = "pbVIR1_CONN_5";
			this.pbVIR1_CONN_5.Size = new System.Drawing.Size(19, 27);
			this.pbVIR1_CONN_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbVIR1_CONN_5.TabIndex = 496;
			this.pbVIR1_CONN_5.TabStop = false;
			this.pbVIR1_CONN_5.Visible = false;
			this.pbVIR1_CONN_5.Click += new System.EventHandler(this.Conn_Click);
			this.pbVIR1_CONN_5.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
			// 
			// pbVIR1_CONN_4
			// 
			this.pbVIR1_CONN_4.BackColor = System.Drawing.Color.White;
			this.pbVIR1_CONN_4.InitialImage = null;
			this.pbVIR1_CONN_4.Location = new System.Drawing.Point(66, 29);
			this.pbVIR1_CONN_4.Name = "pbVIR1_CONN_4";
			this.pbVIR1_CONN_4.Size = new System.Drawing.Size(19, 27);
			this.pbVIR1_CONN_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbVIR1_CONN_4.TabIndex = 495;
		}
	}
}
