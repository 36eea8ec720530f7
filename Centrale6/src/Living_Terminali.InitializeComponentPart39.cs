/*
 * Sets layout, images and click handlers for the virtual-terminal, siren and station panels.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using myLib;

namespace Centrale6
{
    public partial class Living_Terminali : Form
    {

        /// <summary>
        /// The UP_ host panels are placed at (-10000, -10000), outside the visible area.
        /// </summary>
        private void InitializeComponentPart39()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Terminali));

            this.pbVIR1_CONN_4.TabStop = false;
            this.pbVIR1_CONN_4.Visible = false;
            this.pbVIR1_CONN_4.Click += new System.EventHandler(this.Conn_Click);
            this.pbVIR1_CONN_4.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);

            this.pbVIR1_CONN_3.BackColor = System.Drawing.Color.White;
            this.pbVIR1_CONN_3.InitialImage = null;
            this.pbVIR1_CONN_3.Location = new System.Drawing.Point(45, 29);
            this.pbVIR1_CONN_3.Name = "pbVIR1_CONN_3";
            this.pbVIR1_CONN_3.Size = new System.Drawing.Size(19, 27);
            this.pbVIR1_CONN_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVIR1_CONN_3.TabIndex = 494;
            this.pbVIR1_CONN_3.TabStop = false;
            this.pbVIR1_CONN_3.Visible = false;
            this.pbVIR1_CONN_3.Click += new System.EventHandler(this.Conn_Click);
            this.pbVIR1_CONN_3.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);

            this.pbVIR1_CONN_2.BackColor = System.Drawing.Color.White;
            this.pbVIR1_CONN_2.InitialImage = null;
            this.pbVIR1_CONN_2.Location = new System.Drawing.Point(24, 29);
            this.pbVIR1_CONN_2.Name = "pbVIR1_CONN_2";
            this.pbVIR1_CONN_2.Size = new System.Drawing.Size(19, 27);
            this.pbVIR1_CONN_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVIR1_CONN_2.TabIndex = 493;
            this.pbVIR1_CONN_2.TabStop = false;
            this.pbVIR1_CONN_2.Visible = false;
            this.pbVIR1_CONN_2.Click += new System.EventHandler(this.Conn_Click);
            this.pbVIR1_CONN_2.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);

            this.pbExpTermVirtuali1.Cursor = Cursors.Hand;
            this.pbExpTermVirtuali1.Image = ((System.Drawing.Image)(resources.GetObject("pbExpTermVirtuali1.Image")));
            this.pbExpTermVirtuali1.Location = new System.Drawing.Point(0, 0);
            this.pbExpTermVirtuali1.Name = "pbExpTermVirtuali1";
            this.pbExpTermVirtuali1.Size = new System.Drawing.Size(319, 55);
            this.pbExpTermVirtuali1.TabIndex = 491;
            this.pbExpTermVirtuali1.TabStop = false;
            this.pbExpTermVirtuali1.Tag = "458-0";
            this.pbExpTermVirtuali1.Click += new System.EventHandler(this.pbDevice_Click);

            this.pnlVirtuali.Controls.Add(this.lblTermVirtuali);
            this.pnlVirtuali.Controls.Add(this.pbVIR_TERM_15);
            this.pnlVirtuali.Controls.Add(this.pbVIR_TERM_13);
            this.pnlVirtuali.Controls.Add(this.pbVIR_TERM_11);
            this.pnlVirtuali.Controls.Add(this.pbVIR_TERM_9);
            this.pnlVirtuali.Controls.Add(this.pbVIR_TERM_7);
            this.pnlVirtuali.Controls.Add(this.pbVIR_TERM_5);
            this.pnlVirtuali.Controls.Add(this.pbVIR_TERM_3);
            this.pnlVirtuali.Controls.Add(this.pbVIR_TERM_1);
            this.pnlVirtuali.Controls.Add(this.pbVIR_TERM_14);
            this.pnlVirtuali.Controls.Add(this.pbVIR_TERM_12);
            this.pnlVirtuali.Controls.Add(this.pbVIR_TERM_10);
            this.pnlVirtuali.Controls.Add(this.pbVIR_TERM_8);
            this.pnlVirtuali.Controls.Add(this.pbVIR_TERM_6);
            this.pnlVirtuali.Controls.Add(this.pbVIR_TERM_4);
            this.pnlVirtuali.Controls.Add(this.pbVIR_TERM_2);
            this.pnlVirtuali.Controls.Add(this.pbVIR_CONN_14);
            this.pnlVirtuali.Controls.Add(this.pbVIR_CONN_15);
            this.pnlVirtuali.Controls.Add(this.pbVIR_CONN_13);
            this.pnlVirtuali.Controls.Add(this.pbVIR_CONN_12);
            this.pnlVirtuali.Controls.Add(this.pbVIR_CONN_11);
            this.pnlVirtuali.Controls.Add(this.pbVIR_CONN_10);
            this.pnlVirtuali.Controls.Add(this.pbVIR_CONN_9);
            this.pnlVirtuali.Controls.Add(this.pbVIR_CONN_8);
            this.pnlVirtuali.Controls.Add(this.pbVIR_CONN_7);
            this.pnlVirtuali.Controls.Add(this.pbVIR_CONN_6);
            this.pnlVirtuali.Controls.Add(this.pbVIR_CONN_5);
            this.pnlVirtuali.Controls.Add(this.pbVIR_CONN_4);
            this.pnlVirtuali.Controls.Add(this.pbVIR_CONN_3);
            this.pnlVirtuali.Controls.Add(this.pbVIR_CONN_2);
            this.pnlVirtuali.Controls.Add(this.pbVIR_CONN_1);
            this.pnlVirtuali.Controls.Add(this.pbExpTermVirtuali);

            this.pnlVirtuali.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlVirtuali.Location = new System.Drawing.Point(0, 0);
            this.pnlVirtuali.Name = "pnlVirtuali";
            this.pnlVirtuali.Size = new System.Drawing.Size(909, 1224);
            this.pnlVirtuali.TabIndex = 523;

            //
            // lblTermVirtuali
            // 
            this.lblTermVirtuali.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblTermVirtuali.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTermVirtuali.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(124)))), ((int)(((byte)(237)))));
            this.lblTermVirtuali.Location = new System.Drawing.Point(32, 244);
            this.lblTermVirtuali.Name = "lblTermVirtuali";
            this.lblTermVirtuali.Size = new System.Drawing.Size(574, 160);
            this.lblTermVirtuali.TabIndex = 522;
            // 
            // pbVIR_TERM_15
            // 
            this.pbVIR_TERM_15.InitialImage = null;
            this.pbVIR_TERM_15.Location = new System.Drawing.Point(328, 190);
            this.pbVIR_TERM_15.Name = "pbVIR_TERM_15";
            this.pbVIR_TERM_15.Size = new System.Drawing.Size(23, 23);
            this.pbVIR_TERM_15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVIR_TERM_15.TabIndex = 521;
            this.pbVIR_TERM_15.TabStop = false;
            this.pbVIR_TERM_15.Visible = false;
            // 
            // pbVIR_TERM_13
            // 
            this.pbVIR_TERM_13.InitialImage = null;
            this.pbVIR_TERM_13.Location = new System.Drawing.Point(285, 190);
            this.pbVIR_TERM_13.Name = "pbVIR_TERM_13";
            this.pbVIR_TERM_13.Size = new System.Drawing.Size(23, 23);
            this.pbVIR_TERM_13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVIR_TERM_13.TabIndex = 519;
            this.pbVIR_TERM_13.TabStop = false;
            this.pbVIR_TERM_13.Visible = false;
            // 
            // pbVIR_TERM_11
            // 
            this.pbVIR_TERM_11.InitialImage = null;
            this.pbVIR_TERM_11.Location = new System.Drawing.Point(244, 190);
            this.pbVIR_TERM_11.Name = "pbVIR_TERM_11";
            this.pbVIR_TERM_11.Size = new System.Drawing.Size(23, 23);
            this.pbVIR_TERM_11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVIR_TERM_11.TabIndex = 517;
            this.pbVIR_TERM_11.TabStop = false;
            this.pbVIR_TERM_11.Visible = false;
            // 
            // pbVIR_TERM_9
            // 
            this.pbVIR_TERM_9.InitialImage = null;
            this.pbVIR_TERM_9.Location = new System.Drawing.Point(198, 190);
            this.pbVIR_TERM_9.Name = "pbVIR_TERM_9";
            this.pbVIR_TERM_9.Size = new System.Drawing.Size(23, 23);
            this.pbVIR_TERM_9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVIR_TERM_9.TabIndex = 515;
            this.pbVIR_TERM_9.TabStop = false;
            this.pbVIR_TERM_9.Visible = false;
            // 
            // pbVIR_TERM_7
            // 
            this.pbVIR_TERM_7.InitialImage = null;
            this.pbVIR_TERM_7.Location = new System.Drawing.Point(159, 190);
            this.pbVIR_TERM_7.Name = "pbVIR_TERM_7";
            this.pbVIR_TERM_7.Size = new System.Drawing.Size(23, 23);
            this.pbVIR_TERM_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVIR_TERM_7.TabIndex = 513;
            this.pbVIR_TERM_7.TabStop = false;
            this.pbVIR_TERM_7.Visible = false;
            // 
            // pbVIR_TERM_5
            // 
            this.pbVIR_TERM_5.InitialImage = null;
            this.pbVIR_TERM_5.Location = new System.Drawing.Point(117, 190);
            this.pbVIR_TERM_5.Name = "pbVIR_TERM_5";
            this.pbVIR_TERM_5.Size = new System.Drawing.Size(23, 23);
            this.pbVIR_TERM_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVIR_TERM_5.TabIndex = 511;
            this.pbVIR_TERM_5.TabStop = false;
            this.pbVIR_TERM_5.Visible = false;
            // 
            // pbVIR_TERM_3
            // 
            this.pbVIR_TERM_3.InitialImage = null;
            this.pbVIR_TERM_3.Location = new System.Drawing.Point(74, 190);
            this.pbVIR_TERM_3.Name = "pbVIR_TERM_3";
            this.pbVIR_TERM_3.Size = new System.Drawing.Size(23, 23);
            this.pbVIR_TERM_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVIR_TERM_3.TabIndex = 509;
            this.pbVIR_TERM_3.TabStop = false;
            this.pbVIR_TERM_3.Visible = false;
            // 
            // pbVIR_TERM_1
            // 
            this.pbVIR_TERM_1.InitialImage = null;
            this.pbVIR_TERM_1.Location = new System.Drawing.Point(33, 190);
            this.pbVIR_TERM_1.Name = "pbVIR_TERM_1";
            this.pbVIR_TERM_1.Size = new System.Drawing.Size(23, 23);
            this.pbVIR_TERM_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVIR_TERM_1.TabIndex = 507;
            this.pbVIR_TERM_1.TabStop = false;
            this.pbVIR_TERM_1.Visible = false;
            // 
            // pbVIR_TERM_14
            // 
            this.pbVIR_TERM_14.InitialImage = null;
            this.pbVIR_TERM_14.Location = new System.Drawing.Point(307, 190);
            this.pbVIR_TERM_14.Name = "pbVIR_TERM_14";
            this.pbVIR_TERM_14.Size = new System.Drawing.Size(23, 48);
            this.pbVIR_TERM_14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVIR_TERM_14.TabIndex = 520;
            this.pbVIR_TERM_14.TabStop = false;
            this.pbVIR_TERM_14.Visible = false;
            // 
            // pbVIR_TERM_12
            // 
            this.pbVIR_TERM_12.InitialImage = null;
            this.pbVIR_TERM_12.Location = new System.Drawing.Point(264, 190);
            this.pbVIR_TERM_12.Name = "pbVIR_TERM_12";
            this.pbVIR_TERM_12.Size = new System.Drawing.Size(23, 48);
            this.pbVIR_TERM_12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVIR_TERM_12.TabIndex = 518;
            this.pbVIR_TERM_12.TabStop = false;
            this.pbVIR_TERM_12.Visible = false;
            // 
            // pbVIR_TERM_10
            // 
            this.pbVIR_TERM_10.InitialImage = null;
            this.pbVIR_TERM_10.Location = new System.Drawing.Point(222, 190);
            this.pbVIR_TERM_10.Name = "pbVIR_TERM_10";
            this.pbVIR_TERM_10.Size = new System.Drawing.Size(23, 48);
            this.pbVIR_TERM_10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVIR_TERM_10.TabIndex = 516;
            this.pbVIR_TERM_10.TabStop = false;
            this.pbVIR_TERM_10.Visible = false;
            // 
            // pbVIR_TERM_8
            // 
            this.pbVIR_TERM_8.InitialImage = null;
            this.pbVIR_TERM_8.Location = new System.Drawing.Point(179, 190);
            this.pbVIR_TERM_8.Name = "pbVIR_TERM_8";
            this.pbVIR_TERM_8.Size = new System.Drawing.Size(23, 48);
            this.pbVIR_TERM_8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVIR_TERM_8.TabIndex = 514;
            this.pbVIR_TERM_8.TabStop = false;
            this.pbVIR_TERM_8.Visible = false;
            // 
            // pbVIR_TERM_6
            // 
            this.pbVIR_TERM_6.InitialImage = null;
            this.pbVIR_TERM_6.Location = new System.Drawing.Point(138, 190);
            this.pbVIR_TERM_6.Name = "pbVIR_TERM_6";
            this.pbVIR_TERM_6.Size = new System.Drawing.Size(23, 48);
            this.pbVIR_TERM_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVIR_TERM_6.TabIndex = 512;
            this.pbVIR_TERM_6.TabStop = false;
            this.pbVIR_TERM_6.Visible = false;
            // 
            // pbVIR_TERM_4
            // 
            this.pbVIR_TERM_4.InitialImage = null;
            this.pbVIR_TERM_4.Location = new System.Drawing.Point(95, 190);
            this.pbVIR_TERM_4.Name = "pbVIR_TERM_4";
            this.pbVIR_TERM_4.Size = new System.Drawing.Size(23, 48);
            this.pbVIR_TERM_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVIR_TERM_4.TabIndex = 510;
            this.pbVIR_TERM_4.TabStop = false;
            this.pbVIR_TERM_4.Visible = false;
            // 
            // pbVIR_TERM_2
            // 
            this.pbVIR_TERM_2.InitialImage = null;
            this.pbVIR_TERM_2.Location = new System.Drawing.Point(54, 190);
            this.pbVIR_TERM_2.Name = "pbVIR_TERM_2";
            this.pbVIR_TERM_2.Size = new System.Drawing.Size(23, 48);
            this.pbVIR_TERM_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVIR_TERM_2.TabIndex = 508;
            this.pbVIR_TERM_2.TabStop = false;
            this.pbVIR_TERM_2.Visible = false;
            // 
            // pbVIR_CONN_14
            // 
            this.pbVIR_CONN_14.BackColor = System.Drawing.Color.White;
            this.pbVIR_CONN_14.InitialImage = null;
            this.pbVIR_CONN_14.Location = new System.Drawing.Point(307, 162);
            this.pbVIR_CONN_14.Name = "pbVIR_CONN_14";
            this.pbVIR_CONN_14.Size = new System.Drawing.Size(19, 27);
            this.pbVIR_CONN_14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVIR_CONN_14.TabIndex = 506;
            this.pbVIR_CONN_14.TabStop = false;
            this.pbVIR_CONN_14.Visible = false;
            this.pbVIR_CONN_14.Click += new System.EventHandler(this.Conn_Click);
            this.pbVIR_CONN_14.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbVIR_CONN_15
            // 
            this.pbVIR_CONN_15.BackColor = System.Drawing.Color.White;
            this.pbVIR_CONN_15.InitialImage = null;
            this.pbVIR_CONN_15.Location = new System.Drawing.Point(328, 162);
            this.pbVIR_CONN_15.Name = "pbVIR_CONN_15";
            this.pbVIR_CONN_15.Size = new System.Drawing.Size(19, 27);
            this.pbVIR_CONN_15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVIR_CONN_15.TabIndex = 505;
            this.pbVIR_CONN_15.TabStop = false;
            this.pbVIR_CONN_15.Visible = false;
            this.pbVIR_CONN_15.Click += new System.EventHandler(this.Conn_Click);
            this.pbVIR_CONN_15.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbVIR_CONN_13
            // 
            this.pbVIR_CONN_13.BackColor = System.Drawing.Color.White;
            this.pbVIR_CONN_13.InitialImage = null;
            this.pbVIR_CONN_13.Location = new System.Drawing.Point(286, 162);
            this.pbVIR_CONN_13.Name = "pbVIR_CONN_13";
            this.pbVIR_CONN_13.Size = new System.Drawing.Size(19, 27);
            this.pbVIR_CONN_13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVIR_CONN_13.TabIndex = 504;
            this.pbVIR_CONN_13.TabStop = false;
            this.pbVIR_CONN_13.Visible = false;
            this.pbVIR_CONN_13.Click += new System.EventHandler(this.Conn_Click);
            this.pbVIR_CONN_13.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbVIR_CONN_12
            // 
            this.pbVIR_CONN_12.BackColor = System.Drawing.Color.White;
            this.pbVIR_CONN_12.InitialImage = null;
            this.pbVIR_CONN_12.Location = new System.Drawing.Point(265, 162);
            this.pbVIR_CONN_12.Name = "pbVIR_CONN_12";
            this.pbVIR_CONN_12.Size = new System.Drawing.Size(19, 27);
            this.pbVIR_CONN_12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVIR_CONN_12.TabIndex = 503;
            this.pbVIR_CONN_12.TabStop = false;
            this.pbVIR_CONN_12.Visible = false;
            this.pbVIR_CONN_12.Click += new System.EventHandler(this.Conn_Click);
            this.pbVIR_CONN_12.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbVIR_CONN_11
            // 
            this.pbVIR_CONN_11.BackColor = System.Drawing.Color.White;
            this.pbVIR_CONN_11.InitialImage = null;
            this.pbVIR_CONN_11.Location = new System.Drawing.Point(244, 162);
            this.pbVIR_CONN_11.Name = "pbVIR_CONN_11";
            this.pbVIR_CONN_11.Size = new System.Drawing.Size(19, 27);
            this.pbVIR_CONN_11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVIR_CONN_11.TabIndex = 502;
            this.pbVIR_CONN_11.TabStop = false;
            this.pbVIR_CONN_11.Visible = false;
            this.pbVIR_CONN_11.Click += new System.EventHandler(this.Conn_Click);
            this.pbVIR_CONN_11.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbVIR_CONN_10
            // 
            this.pbVIR_CONN_10.BackColor = System.Drawing.Color.White;
            this.pbVIR_CONN_10.InitialImage = null;
            this.pbVIR_CONN_10.Location = new System.Drawing.Point(223, 162);
            this.pbVIR_CONN_10.Name = "pbVIR_CONN_10";
            this.pbVIR_CONN_10.Size = new System.Drawing.Size(19, 27);
            this.pbVIR_CONN_10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVIR_CONN_10.TabIndex = 501;
            this.pbVIR_CONN_10.TabStop = false;
            this.pbVIR_CONN_10.Visible = false;
            this.pbVIR_CONN_10.Click += new System.EventHandler(this.Conn_Click);
            this.pbVIR_CONN_10.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbVIR_CONN_9
            // 
            this.pbVIR_CONN_9.BackColor = System.Drawing.Color.White;
            this.pbVIR_CONN_9.InitialImage = null;
            this.pbVIR_CONN_9.Location = new System.Drawing.Point(202, 162);
            this.pbVIR_CONN_9.Name = "pbVIR_CONN_9";
            this.pbVIR_CONN_9.Size = new System.Drawing.Size(19, 27);
            this.pbVIR_CONN_9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVIR_CONN_9.TabIndex = 500;
            this.pbVIR_CONN_9.TabStop = false;
            this.pbVIR_CONN_9.Visible = false;
            this.pbVIR_CONN_9.Click += new System.EventHandler(this.Conn_Click);
            this.pbVIR_CONN_9.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbVIR_CONN_8
            // 
            this.pbVIR_CONN_8.BackColor = System.Drawing.Color.White;
            this.pbVIR_CONN_8.InitialImage = null;
            this.pbVIR_CONN_8.Location = new System.Drawing.Point(181, 162);
            this.pbVIR_CONN_8.Name = "pbVIR_CONN_8";
            this.pbVIR_CONN_8.Size = new System.Drawing.Size(19, 27);
            this.pbVIR_CONN_8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVIR_CONN_8.TabIndex = 499;
            this.pbVIR_CONN_8.TabStop = false;
            this.pbVIR_CONN_8.Visible = false;
            this.pbVIR_CONN_8.Click += new System.EventHandler(this.Conn_Click);
            this.pbVIR_CONN_8.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbVIR_CONN_7
            // 
            this.pbVIR_CONN_7.BackColor = System.Drawing.Color.White;
            this.pbVIR_CONN_7.InitialImage = null;
            this.pbVIR_CONN_7.Location = new System.Drawing.Point(160, 162);
            this.pbVIR_CONN_7.Name = "pbVIR_CONN_7";
            this.pbVIR_CONN_7.Size = new System.Drawing.Size(19, 27);
            this.pbVIR_CONN_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVIR_CONN_7.TabIndex = 498;
            this.pbVIR_CONN_7.TabStop = false;
            this.pbVIR_CONN_7.Visible = false;
            this.pbVIR_CONN_7.Click += new System.EventHandler(this.Conn_Click);
            this.pbVIR_CONN_7.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbVIR_CONN_6
            // 
            this.pbVIR_CONN_6.BackColor = System.Drawing.Color.White;
            this.pbVIR_CONN_6.InitialImage = null;
            this.pbVIR_CONN_6.Location = new System.Drawing.Point(139, 162);
            this.pbVIR_CONN_6.Name = "pbVIR_CONN_6";
            this.pbVIR_CONN_6.Size = new System.Drawing.Size(19, 27);
            this.pbVIR_CONN_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVIR_CONN_6.TabIndex = 497;
            this.pbVIR_CONN_6.TabStop = false;
            this.pbVIR_CONN_6.Visible = false;
            this.pbVIR_CONN_6.Click += new System.EventHandler(this.Conn_Click);
            this.pbVIR_CONN_6.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbVIR_CONN_5
            // 
            this.pbVIR_CONN_5.BackColor = System.Drawing.Color.White;
            this.pbVIR_CONN_5.InitialImage = null;
            this.pbVIR_CONN_5.Location = new System.Drawing.Point(118, 162);
            this.pbVIR_CONN_5.Name = "pbVIR_CONN_5";
            this.pbVIR_CONN_5.Size = new System.Drawing.Size(19, 27);
            this.pbVIR_CONN_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVIR_CONN_5.TabIndex = 496;
            this.pbVIR_CONN_5.TabStop = false;
            this.pbVIR_CONN_5.Visible = false;
            this.pbVIR_CONN_5.Click += new System.EventHandler(this.Conn_Click);
            this.pbVIR_CONN_5.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbVIR_CONN_4
            // 
            this.pbVIR_CONN_4.BackColor = System.Drawing.Color.White;
            this.pbVIR_CONN_4.InitialImage = null;
            this.pbVIR_CONN_4.Location = new System.Drawing.Point(97, 162);
            this.pbVIR_CONN_4.Name = "pbVIR_CONN_4";
            this.pbVIR_CONN_4.Size = new System.Drawing.Size(19, 27);
            this.pbVIR_CONN_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVIR_CONN_4.TabIndex = 495;
            this.pbVIR_CONN_4.TabStop = false;
            this.pbVIR_CONN_4.Visible = false;
            this.pbVIR_CONN_4.Click += new System.EventHandler(this.Conn_Click);
            this.pbVIR_CONN_4.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbVIR_CONN_3
            // 
            this.pbVIR_CONN_3.BackColor = System.Drawing.Color.White;
            this.pbVIR_CONN_3.InitialImage = null;
            this.pbVIR_CONN_3.Location = new System.Drawing.Point(76, 162);
            this.pbVIR_CONN_3.Name = "pbVIR_CONN_3";
            this.pbVIR_CONN_3.Size = new System.Drawing.Size(19, 27);
            this.pbVIR_CONN_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVIR_CONN_3.TabIndex = 494;
            this.pbVIR_CONN_3.TabStop = false;
            this.pbVIR_CONN_3.Visible = false;
            this.pbVIR_CONN_3.Click += new System.EventHandler(this.Conn_Click);
            this.pbVIR_CONN_3.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbVIR_CONN_2
            // 
            this.pbVIR_CONN_2.BackColor = System.Drawing.Color.White;
            this.pbVIR_CONN_2.InitialImage = null;
            this.pbVIR_CONN_2.Location = new System.Drawing.Point(55, 162);
            this.pbVIR_CONN_2.Name = "pbVIR_CONN_2";
            this.pbVIR_CONN_2.Size = new System.Drawing.Size(19, 27);
            this.pbVIR_CONN_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVIR_CONN_2.TabIndex = 493;
            this.pbVIR_CONN_2.TabStop = false;
            this.pbVIR_CONN_2.Visible = false;
            this.pbVIR_CONN_2.Click += new System.EventHandler(this.Conn_Click);
            this.pbVIR_CONN_2.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbVIR_CONN_1
            // 
            this.pbVIR_CONN_1.BackColor = System.Drawing.Color.White;
            this.pbVIR_CONN_1.InitialImage = null;
            this.pbVIR_CONN_1.Location = new System.Drawing.Point(33, 162);
            this.pbVIR_CONN_1.Name = "pbVIR_CONN_1";
            this.pbVIR_CONN_1.Size = new System.Drawing.Size(19, 27);
            this.pbVIR_CONN_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVIR_CONN_1.TabIndex = 492;
            this.pbVIR_CONN_1.TabStop = false;
            this.pbVIR_CONN_1.Visible = false;
            this.pbVIR_CONN_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbVIR_CONN_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbExpTermVirtuali
            // 
            this.pbExpTermVirtuali.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbExpTermVirtuali.Image = ((System.Drawing.Image)(resources.GetObject("pbExpTermVirtuali.Image")));
            this.pbExpTermVirtuali.Location = new System.Drawing.Point(30, 134);
            this.pbExpTermVirtuali.Name = "pbExpTermVirtuali";
            this.pbExpTermVirtuali.Size = new System.Drawing.Size(319, 55);
            this.pbExpTermVirtuali.TabIndex = 491;
            this.pbExpTermVirtuali.TabStop = false;
            this.pbExpTermVirtuali.Tag = "447-0";
            this.pbExpTermVirtuali.Click += new System.EventHandler(this.pbDevice_Click);

            //
            // UP_Sirene
            //
            this.UP_Sirene.AutoScroll = true;
            this.UP_Sirene.Controls.Add(this.pnlSirene);
            this.UP_Sirene.Location = new System.Drawing.Point(-10000, -10000);
            this.UP_Sirene.Name = "UP_Sirene";
            this.UP_Sirene.Size = new System.Drawing.Size(909, 1224);

            //
            //pnlSirene
            //
            this.pnlSirene.Controls.Add(this.lblSIRE_1);
            this.pnlSirene.Controls.Add(this.btnAggiungiSirena);
            this.pnlSirene.Controls.Add(this.lblNSIRE_10);
            this.pnlSirene.Controls.Add(this.lblNSIRE_9);
            this.pnlSirene.Controls.Add(this.lblNSIRE_8);
            this.pnlSirene.Controls.Add(this.lblNSIRE_7);
            this.pnlSirene.Controls.Add(this.lblNSIRE_6);
            this.pnlSirene.Controls.Add(this.lblNSIRE_5);
            this.pnlSirene.Controls.Add(this.lblNSIRE_4);
            this.pnlSirene.Controls.Add(this.lblNSIRE_3);
            this.pnlSirene.Controls.Add(this.lblNSIRE_2);
            this.pnlSirene.Controls.Add(this.lblNSIRE_1);
            this.pnlSirene.Controls.Add(this.lblSIRE_10);
            this.pnlSirene.Controls.Add(this.lblSIRE_9);
            this.pnlSirene.Controls.Add(this.lblSIRE_8);
            this.pnlSirene.Controls.Add(this.lblSIRE_7);
            this.pnlSirene.Controls.Add(this.lblSIRE_6);
            this.pnlSirene.Controls.Add(this.lblSIRE_5);
            this.pnlSirene.Controls.Add(this.lblSIRE_4);
            this.pnlSirene.Controls.Add(this.lblSIRE_3);
            this.pnlSirene.Controls.Add(this.lblSIRE_2);
            this.pnlSirene.Controls.Add(this.pbSIRE_6);
            this.pnlSirene.Controls.Add(this.pbSIRE_10);
            this.pnlSirene.Controls.Add(this.pbSIRE_9);
            this.pnlSirene.Controls.Add(this.pbSIRE_8);
            this.pnlSirene.Controls.Add(this.pbSIRE_7);
            this.pnlSirene.Controls.Add(this.pbSIRE_1);
            this.pnlSirene.Controls.Add(this.pbSIRE_5);
            this.pnlSirene.Controls.Add(this.pbSIRE_4);
            this.pnlSirene.Controls.Add(this.pbSIRE_3);
            this.pnlSirene.Controls.Add(this.pbSIRE_2);
            this.pnlSirene.Dock = DockStyle.Fill;
            this.pnlSirene.Location = new System.Drawing.Point(0, 0);
            this.pnlSirene.Name = "pnlSirene";
            this.pnlSirene.Size = new System.Drawing.Size(909, 1224);
            this.pnlSirene.TabIndex = 1252;
            //
            // lblSIRE_1
            //
            this.lblSIRE_1.AutoSize = true;
            this.lblSIRE_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSIRE_1.Location = new System.Drawing.Point(11, 15);
            this.lblSIRE_1.Name = "lblSIRE_1";
            this.lblSIRE_1.Size = new System.Drawing.Size(67, 15);
            this.lblSIRE_1.TabIndex = 154;
            this.lblSIRE_1.Text = "Sirena 001";
            this.lblSIRE_1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSIRE_1.Visible = false;
            //
            // btnAggiungiSirena
            //
            this.btnAggiungiSirena.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAggiungiSirena.BackgroundImage")));
            this.btnAggiungiSirena.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnAggiungiSirena.Cursor = Cursors.Hand;
            this.btnAggiungiSirena.FlatAppearance.BorderSize = 0;
            this.btnAggiungiSirena.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAggiungiSirena.Location = new System.Drawing.Point(110, 286);
            this.btnAggiungiSirena.Name = "btnAggiungiSirena";
            this.btnAggiungiSirena.Size = new System.Drawing.Size(47, 47);
            this.btnAggiungiSirena.TabIndex = 1251;
            this.btnAggiungiSirena.UseVisualStyleBackColor = true;
            this.btnAggiungiSirena.Click += new EventHandler(this.btnAggiungiSirena_Click);
            //
            // lblNSIRE_10
            //
            this.lblNSIRE_10.BackColor = System.Drawing.Color.Transparent;
            this.lblNSIRE_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblNSIRE_10.Location = new System.Drawing.Point(19, 326);
            this.lblNSIRE_10.Name = "lblNSIRE_10";
            this.lblNSIRE_10.Size = new System.Drawing.Size(35, 24);
            this.lblNSIRE_10.TabIndex = 1202;
            this.lblNSIRE_10.Text = "01";
            this.lblNSIRE_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNSIRE_10.Click += new System.EventHandler(this.pbDevice_Click);
            //
            // lblNSIRE_9
            //
            this.lblNSIRE_9.BackColor = System.Drawing.Color.Transparent;
            this.lblNSIRE_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblNSIRE_9.Location = new System.Drawing.Point(216, 235);
            this.lblNSIRE_9.Name = "lblNSIRE_9";
            this.lblNSIRE_9.Size = new System.Drawing.Size(35, 24);
            this.lblNSIRE_9.TabIndex = 1201;
            this.lblNSIRE_9.Text = "01";
            this.lblNSIRE_9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNSIRE_9.Click += new System.EventHandler(this.pbDevice_Click);
            //
            // lblNSIRE_8
            //
            this.lblNSIRE_8.BackColor = System.Drawing.Color.Transparent;
            this.lblNSIRE_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblNSIRE_8.Location = new System.Drawing.Point(117, 235);
            this.lblNSIRE_8.Name = "lblNSIRE_8";
            this.lblNSIRE_8.Size = new System.Drawing.Size(35, 24);
            this.lblNSIRE_8.TabIndex = 1200;
            this.lblNSIRE_8.Text = "01";
            this.lblNSIRE_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNSIRE_8.Click += new System.EventHandler(this.pbDevice_Click);
            //
            // lblNSIRE_7
            //
            this.lblNSIRE_7.BackColor = System.Drawing.Color.Transparent;
            this.lblNSIRE_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblNSIRE_7.Location = new System.Drawing.Point(17, 235);
            this.lblNSIRE_7.Name = "lblNSIRE_7";
            this.lblNSIRE_7.Size = new System.Drawing.Size(35, 24);
            this.lblNSIRE_7.TabIndex = 1199;
            this.lblNSIRE_7.Text = "01";
            this.lblNSIRE_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNSIRE_7.Click += new System.EventHandler(this.pbDevice_Click);
            //
            // lblNSIRE_6
            //
            this.lblNSIRE_6.BackColor = System.Drawing.Color.Transparent;
            this.lblNSIRE_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblNSIRE_6.Location = new System.Drawing.Point(218, 150);
            this.lblNSIRE_6.Name = "lblNSIRE_6";
            this.lblNSIRE_6.Size = new System.Drawing.Size(35, 24);
            this.lblNSIRE_6.TabIndex = 1198;
            this.lblNSIRE_6.Text = "01";
            this.lblNSIRE_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNSIRE_6.Click += new System.EventHandler(this.pbDevice_Click);
            //
            // lblNSIRE_5
            //
            this.lblNSIRE_5.BackColor = System.Drawing.Color.Transparent;
            this.lblNSIRE_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblNSIRE_5.Location = new System.Drawing.Point(119, 150);
            this.lblNSIRE_5.Name = "lblNSIRE_5";
            this.lblNSIRE_5.Size = new System.Drawing.Size(35, 24);
            this.lblNSIRE_5.TabIndex = 1197;
            this.lblNSIRE_5.Text = "01";
            this.lblNSIRE_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNSIRE_5.Click += new System.EventHandler(this.pbDevice_Click);
            //
            // lblNSIRE_4
            //
            this.lblNSIRE_4.BackColor = System.Drawing.Color.Transparent;
            this.lblNSIRE_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblNSIRE_4.Location = new System.Drawing.Point(19, 150);
            this.lblNSIRE_4.Name = "lblNSIRE_4";
            this.lblNSIRE_4.Size = new System.Drawing.Size(35, 24);
            this.lblNSIRE_4.TabIndex = 1196;
            this.lblNSIRE_4.Text = "01";
            this.lblNSIRE_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNSIRE_4.Click += new System.EventHandler(this.pbDevice_Click);
            //
            // lblNSIRE_3
            //
            this.lblNSIRE_3.BackColor = System.Drawing.Color.Transparent;
            this.lblNSIRE_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblNSIRE_3.Location = new System.Drawing.Point(218, 72);
            this.lblNSIRE_3.Name = "lblNSIRE_3";
            this.lblNSIRE_3.Size = new System.Drawing.Size(35, 24);
            this.lblNSIRE_3.TabIndex = 1195;
            this.lblNSIRE_3.Text = "01";
            this.lblNSIRE_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNSIRE_3.Click += new System.EventHandler(this.pbDevice_Click);
            //
            // lblNSIRE_2
            //
            this.lblNSIRE_2.BackColor = System.Drawing.Color.Transparent;
            this.lblNSIRE_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblNSIRE_2.Location = new System.Drawing.Point(119, 72);
            this.lblNSIRE_2.Name = "lblNSIRE_2";
            this.lblNSIRE_2.Size = new System.Drawing.Size(35, 24);
            this.lblNSIRE_2.TabIndex = 1194;
            this.lblNSIRE_2.Text = "01";
            this.lblNSIRE_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNSIRE_2.Click += new System.EventHandler(this.pbDevice_Click);
            //
            // lblNSIRE_1
            //
            this.lblNSIRE_1.BackColor = System.Drawing.Color.Transparent;
            this.lblNSIRE_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblNSIRE_1.Location = new System.Drawing.Point(19, 72);
            this.lblNSIRE_1.Name = "lblNSIRE_1";
            this.lblNSIRE_1.Size = new System.Drawing.Size(35, 24);
            this.lblNSIRE_1.TabIndex = 1193;
            this.lblNSIRE_1.Text = "01";
            this.lblNSIRE_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNSIRE_1.Click += new System.EventHandler(this.pbDevice_Click);
            //
            // lblSIRE_10
            //
            this.lblSIRE_10.AutoSize = true;
            this.lblSIRE_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSIRE_10.Location = new System.Drawing.Point(11, 268);
            this.lblSIRE_10.Name = "lblSIRE_10";
            this.lblSIRE_10.Size = new System.Drawing.Size(67, 15);
            this.lblSIRE_10.TabIndex = 163;
            this.lblSIRE_10.Text = "Sirena 010";
            this.lblSIRE_10.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSIRE_10.Visible = false;
            //
            // lblSIRE_9
            //
            this.lblSIRE_9.AutoSize = true;
            this.lblSIRE_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSIRE_9.Location = new System.Drawing.Point(209, 181);
            this.lblSIRE_9.Name = "lblSIRE_9";
            this.lblSIRE_9.Size = new System.Drawing.Size(67, 15);
            this.lblSIRE_9.TabIndex = 162;
            this.lblSIRE_9.Text = "Sirena 009";
            this.lblSIRE_9.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSIRE_9.Visible = false;
            //
            // lblSIRE_8
            //
            this.lblSIRE_8.AutoSize = true;
            this.lblSIRE_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSIRE_8.Location = new System.Drawing.Point(110, 181);
            this.lblSIRE_8.Name = "lblSIRE_8";
            this.lblSIRE_8.Size = new System.Drawing.Size(67, 15);
            this.lblSIRE_8.TabIndex = 161;
            this.lblSIRE_8.Text = "Sirena 008";
            this.lblSIRE_8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSIRE_8.Visible = false;
            //
            // lblSIRE_7
            //
            this.lblSIRE_7.AutoSize = true;
            this.lblSIRE_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSIRE_7.Location = new System.Drawing.Point(11, 181);
            this.lblSIRE_7.Name = "lblSIRE_7";
            this.lblSIRE_7.Size = new System.Drawing.Size(67, 15);
            this.lblSIRE_7.TabIndex = 160;
            this.lblSIRE_7.Text = "Sirena 007";
            this.lblSIRE_7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSIRE_7.Visible = false;
            //
            // lblSIRE_6
            //
            this.lblSIRE_6.AutoSize = true;
            this.lblSIRE_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSIRE_6.Location = new System.Drawing.Point(209, 96);
            this.lblSIRE_6.Name = "lblSIRE_6";
            this.lblSIRE_6.Size = new System.Drawing.Size(67, 15);
            this.lblSIRE_6.TabIndex = 159;
            this.lblSIRE_6.Text = "Sirena 006";
            this.lblSIRE_6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSIRE_6.Visible = false;
            //
            // lblSIRE_5
            //
            this.lblSIRE_5.AutoSize = true;
            this.lblSIRE_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSIRE_5.Location = new System.Drawing.Point(110, 98);
            this.lblSIRE_5.Name = "lblSIRE_5";
            this.lblSIRE_5.Size = new System.Drawing.Size(67, 15);
            this.lblSIRE_5.TabIndex = 158;
            this.lblSIRE_5.Text = "Sirena 005";
            this.lblSIRE_5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSIRE_5.Visible = false;
            //
            // lblSIRE_4
            //
            this.lblSIRE_4.AutoSize = true;
            this.lblSIRE_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSIRE_4.Location = new System.Drawing.Point(11, 98);
            this.lblSIRE_4.Name = "lblSIRE_4";
            this.lblSIRE_4.Size = new System.Drawing.Size(67, 15);
            this.lblSIRE_4.TabIndex = 157;
            this.lblSIRE_4.Text = "Sirena 004";
            this.lblSIRE_4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSIRE_4.Visible = false;
            //
            // lblSIRE_3
            //
            this.lblSIRE_3.AutoSize = true;
            this.lblSIRE_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSIRE_3.Location = new System.Drawing.Point(209, 15);
            this.lblSIRE_3.Name = "lblSIRE_3";
            this.lblSIRE_3.Size = new System.Drawing.Size(67, 15);
            this.lblSIRE_3.TabIndex = 156;
            this.lblSIRE_3.Text = "Sirena 003";
            this.lblSIRE_3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSIRE_3.Visible = false;
            //
            // lblSIRE_2
            //
            this.lblSIRE_2.AutoSize = true;
            this.lblSIRE_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSIRE_2.Location = new System.Drawing.Point(110, 15);
            this.lblSIRE_2.Name = "lblSIRE_2";
            this.lblSIRE_2.Size = new System.Drawing.Size(67, 15);
            this.lblSIRE_2.TabIndex = 155;
            this.lblSIRE_2.Text = "Sirena 002";
            this.lblSIRE_2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSIRE_2.Visible = false;
            //
            // pbSIRE_6
            //
            this.pbSIRE_6.Cursor = Cursors.Hand;
            this.pbSIRE_6.Image = ((System.Drawing.Image)(resources.GetObject("pbSIRE_6.Image")));
            this.pbSIRE_6.Location = new System.Drawing.Point(209, 114);
            this.pbSIRE_6.Name = "pbSIRE_6";
            this.pbSIRE_6.Size = new System.Drawing.Size(50, 60);
            this.pbSIRE_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSIRE_6.TabIndex = 153;
            this.pbSIRE_6.TabStop = false;
            this.pbSIRE_6.Tag = "123";
            this.pbSIRE_6.Click += new System.EventHandler(this.pbDevice_Click);
            //
            // pbSIRE_10
            //
            this.pbSIRE_10.Cursor = Cursors.Hand;
            this.pbSIRE_10.Image = ((System.Drawing.Image)(resources.GetObject("pbSIRE_10.Image")));
            this.pbSIRE_10.Location = new System.Drawing.Point(11, 286);
            this.pbSIRE_10.Name = "pbSIRE_10";
            this.pbSIRE_10.Size = new System.Drawing.Size(50, 60);
            this.pbSIRE_10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSIRE_10.TabIndex = 152;
            this.pbSIRE_10.TabStop = false;
            this.pbSIRE_10.Tag = "127";
            this.pbSIRE_10.Click += new System.EventHandler(this.pbDevice_Click);
            //
            // pbSIRE_9
            //
            this.pbSIRE_9.Cursor = Cursors.Hand;
            this.pbSIRE_9.Image = ((System.Drawing.Image)(resources.GetObject("pbSIRE_9.Image")));
            this.pbSIRE_9.Location = new System.Drawing.Point(209, 199);
            this.pbSIRE_9.Name = "pbSIRE_9";
            this.pbSIRE_9.Size = new System.Drawing.Size(50, 60);
            this.pbSIRE_9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSIRE_9.TabIndex = 151;
            this.pbSIRE_9.TabStop = false;
            this.pbSIRE_9.Tag = "126";
            this.pbSIRE_9.Click += new System.EventHandler(this.pbDevice_Click);
            //
            // pbSIRE_8
            //
            this.pbSIRE_8.Cursor = Cursors.Hand;
            this.pbSIRE_8.Image = ((System.Drawing.Image)(resources.GetObject("pbSIRE_8.Image")));
            this.pbSIRE_8.Location = new System.Drawing.Point(110, 199);
            this.pbSIRE_8.Name = "pbSIRE_8";
            this.pbSIRE_8.Size = new System.Drawing.Size(50, 60);
            this.pbSIRE_8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSIRE_8.TabIndex = 150;
            this.pbSIRE_8.TabStop = false;
            this.pbSIRE_8.Tag = "125";
            this.pbSIRE_8.Click += new System.EventHandler(this.pbDevice_Click);
            //
            // pbSIRE_7
            //
            this.pbSIRE_7.Cursor = Cursors.Hand;
            this.pbSIRE_7.Image = ((System.Drawing.Image)(resources.GetObject("pbSIRE_7.Image")));
            this.pbSIRE_7.Location = new System.Drawing.Point(11, 199);
            this.pbSIRE_7.Name = "pbSIRE_7";
            this.pbSIRE_7.Size = new System.Drawing.Size(50, 60);
            this.pbSIRE_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSIRE_7.TabIndex = 149;
            this.pbSIRE_7.TabStop = false;
            this.pbSIRE_7.Tag = "124";
            this.pbSIRE_7.Click += new System.EventHandler(this.pbDevice_Click);
            //
            // pbSIRE_1
            //
            this.pbSIRE_1.Cursor = Cursors.Hand;
            this.pbSIRE_1.Image = ((System.Drawing.Image)(resources.GetObject("pbSIRE_1.Image")));
            this.pbSIRE_1.Location = new System.Drawing.Point(11, 31);
            this.pbSIRE_1.Name = "pbSIRE_1";
            this.pbSIRE_1.Size = new System.Drawing.Size(50, 60);
            this.pbSIRE_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSIRE_1.TabIndex = 148;
            this.pbSIRE_1.TabStop = false;
            this.pbSIRE_1.Tag = "117";
            this.pbSIRE_1.Click += new System.EventHandler(this.pbDevice_Click);
            //
            // pbSIRE_5
            //
            this.pbSIRE_5.Cursor = Cursors.Hand;
            this.pbSIRE_5.Image = ((System.Drawing.Image)(resources.GetObject("pbSIRE_5.Image")));
            this.pbSIRE_5.Location = new System.Drawing.Point(110, 114);
            this.pbSIRE_5.Name = "pbSIRE_5";
            this.pbSIRE_5.Size = new System.Drawing.Size(50, 60);
            this.pbSIRE_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSIRE_5.TabIndex = 147;
            this.pbSIRE_5.TabStop = false;
            this.pbSIRE_5.Tag = "121";
            this.pbSIRE_5.Click += new System.EventHandler(this.pbDevice_Click);
            //
            // pbSIRE_4
            //
            this.pbSIRE_4.Cursor = Cursors.Hand;
            this.pbSIRE_4.Image = ((System.Drawing.Image)(resources.GetObject("pbSIRE_4.Image")));
            this.pbSIRE_4.Location = new System.Drawing.Point(11, 114);
            this.pbSIRE_4.Name = "pbSIRE_4";
            this.pbSIRE_4.Size = new System.Drawing.Size(50, 60);
            this.pbSIRE_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSIRE_4.TabIndex = 146;
            this.pbSIRE_4.TabStop = false;
            this.pbSIRE_4.Tag = "120";
            this.pbSIRE_4.Click += new System.EventHandler(this.pbDevice_Click);
            //
            // pbSIRE_3
            //
            this.pbSIRE_3.Cursor = Cursors.Hand;
            this.pbSIRE_3.Image = ((System.Drawing.Image)(resources.GetObject("pbSIRE_3.Image")));
            this.pbSIRE_3.Location = new System.Drawing.Point(209, 31);
            this.pbSIRE_3.Name = "pbSIRE_3";
            this.pbSIRE_3.Size = new System.Drawing.Size(50, 60);
            this.pbSIRE_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSIRE_3.TabIndex = 145;
            this.pbSIRE_3.TabStop = false;
            this.pbSIRE_3.Tag = "119";
            this.pbSIRE_3.Click += new System.EventHandler(this.pbDevice_Click);
            //
            // pbSIRE_2
            //
            this.pbSIRE_2.Cursor = Cursors.Hand;
            this.pbSIRE_2.Image = ((System.Drawing.Image)(resources.GetObject("pbSIRE_2.Image")));
            this.pbSIRE_2.Location = new System.Drawing.Point(110, 31);
            this.pbSIRE_2.Name = "pbSIRE_2";
            this.pbSIRE_2.Size = new System.Drawing.Size(50, 60);
            this.pbSIRE_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSIRE_2.TabIndex = 144;
            this.pbSIRE_2.TabStop = false;
            this.pbSIRE_2.Tag = "118";
            this.pbSIRE_2.Click += new System.EventHandler(this.pbDevice_Click);

            //
            // UP_Nexus
            //
            this.UP_Nexus.Location = new System.Drawing.Point(-10000, -10000);
            this.UP_Nexus.Name = "UP_Nexus";
            this.UP_Nexus.Size = new System.Drawing.Size(909, 1224);

            //
            // UP_Stazioni
            //
            this.UP_Stazioni.Controls.Add(this.pnlStazioni);
            this.UP_Stazioni.Location = new System.Drawing.Point(-10000, -10000);
            this.UP_Stazioni.Name = "UP_Stazioni";
            this.UP_Stazioni.Size = new System.Drawing.Size(909, 1224);
            //
            // pnlStazioni
            //
            this.pnlStazioni.Controls.Add(this.btnAggiungiStazione);
            this.pnlStazioni.Controls.Add(this.lblSTAZ_1);
            
            this.pnlStazioni.Controls.Add(this.pbSTAZ_TERM_10_2);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_TERM_9_2);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_TERM_8_2);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_TERM_7_2);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_TERM_6_2);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_TERM_5_2);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_TERM_4_2);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_TERM_3_2);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_TERM_2_2);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_TERM_1_2);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_CONN_10_2);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_CONN_9_2);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_CONN_8_2);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_CONN_7_2);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_CONN_6_2);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_CONN_5_2);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_CONN_4_2);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_CONN_3_2);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_CONN_2_2);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_CONN_1_2);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_TERM_8_1);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_TERM_9_1);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_TERM_10_1);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_TERM_7_1);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_TERM_6_1);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_TERM_3_1);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_TERM_4_1);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_TERM_5_1);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_TERM_2_1);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_TERM_1_1);
            this.pnlStazioni.Controls.Add(this.lblNSTAZ_10);
            this.pnlStazioni.Controls.Add(this.lblNSTAZ_9);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_CONN_10_1);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_CONN_9_1);
            this.pnlStazioni.Controls.Add(this.lblSTAZ_10);
            this.pnlStazioni.Controls.Add(this.lblSTAZ_9);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_10);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_9);
            this.pnlStazioni.Controls.Add(this.lblNSTAZ_8);
            this.pnlStazioni.Controls.Add(this.lblNSTAZ_7);
            this.pnlStazioni.Controls.Add(this.lblNSTAZ_6);
            this.pnlStazioni.Controls.Add(this.lblNSTAZ_5);
            this.pnlStazioni.Controls.Add(this.lblNSTAZ_4);
            this.pnlStazioni.Controls.Add(this.lblNSTAZ_3);
            this.pnlStazioni.Controls.Add(this.lblNSTAZ_2);
            this.pnlStazioni.Controls.Add(this.lblNSTAZ_1);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_CONN_8_1);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_CONN_7_1);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_CONN_6_1);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_CONN_5_1);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_CONN_4_1);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_CONN_3_1);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_CONN_2_1);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_CONN_1_1);
            this.pnlStazioni.Controls.Add(this.lblSTAZ_8);
            this.pnlStazioni.Controls.Add(this.lblSTAZ_7);
            this.pnlStazioni.Controls.Add(this.lblSTAZ_6);
            this.pnlStazioni.Controls.Add(this.lblSTAZ_5);
            this.pnlStazioni.Controls.Add(this.lblSTAZ_4);
            this.pnlStazioni.Controls.Add(this.lblSTAZ_3);
            this.pnlStazioni.Controls.Add(this.lblSTAZ_2);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_6);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_8);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_7);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_1);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_5);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_4);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_3);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_2);
            this.pnlStazioni.Dock = DockStyle.Fill;
            this.pnlStazioni.Location = new System.Drawing.Point(0, 0);
            this.pnlStazioni.Name = "pnlStazioni";
            this.pnlStazioni.Size = new System.Drawing.Size(909, 1224);
            this.pnlStazioni.TabIndex = 1297;

            //
            // btnAggiungiStazione
            //
            this.btnAggiungiStazione.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAggiungiStazione.BackgroundImage")));
            this.btnAggiungiStazione.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnAggiungiStazione.Cursor = Cursors.Hand;
            this.btnAggiungiStazione.FlatAppearance.BorderSize = 0;
            this.btnAggiungiStazione.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAggiungiStazione.Location = new System.Drawing.Point(561, 202);
            this.btnAggiungiStazione.Name = "btnAggiungiStazione";
            this.btnAggiungiStazione.Size = new System.Drawing.Size(47, 47);
            this.btnAggiungiStazione.TabIndex = 1266;
            this.btnAggiungiStazione.UseVisualStyleBackColor = true;
            this.btnAggiungiStazione.Click += new EventHandler(this.btnAggiungiStazione_Click);

            //
            // lblSTAZ_1
            //
            this.lblSTAZ_1.AutoSize = true;
            this.lblSTAZ_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSTAZ_1.Location = new System.Drawing.Point(9, 13);
            this.lblSTAZ_1.Name = "lblSTAZ_1";
            this.lblSTAZ_1.Size = new System.Drawing.Size(79, 15);
            this.lblSTAZ_1.TabIndex = 1205;
            this.lblSTAZ_1.Text = "Stazione 001";
            this.lblSTAZ_1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTAZ_1.Visible = false;
            //
            // pbSTAZ_TERM_10_2
            //
            this.pbSTAZ_TERM_10_2.Image = ((System.Drawing.Image)(resources.GetObject("pbSTAZ_TERM_10_2.Image")));
            this.pbSTAZ_TERM_10_2.InitialImage = null;
            this.pbSTAZ_TERM_10_2.Location = new System.Drawing.Point(503, 293);
            this.pbSTAZ_TERM_10_2.Name = "pbSTAZ_TERM_10_2";
            this.pbSTAZ_TERM_10_2.Size = new System.Drawing.Size(23, 48);
            this.pbSTAZ_TERM_10_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTAZ_TERM_10_2.TabIndex = 1296;
            this.pbSTAZ_TERM_10_2.TabStop = false;
            this.pbSTAZ_TERM_10_2.Visible = false;
            //
            // pbSTAZ_TERM_9_2
            //
            this.pbSTAZ_TERM_9_2.Image = ((System.Drawing.Image)(resources.GetObject("pbSTAZ_TERM_9_2.Image")));
            this.pbSTAZ_TERM_9_2.InitialImage = null;
            this.pbSTAZ_TERM_9_2.Location = new System.Drawing.Point(393, 293);
            this.pbSTAZ_TERM_9_2.Name = "pbSTAZ_TERM_9_2";
            this.pbSTAZ_TERM_9_2.Size = new System.Drawing.Size(23, 48);
            this.pbSTAZ_TERM_9_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTAZ_TERM_9_2.TabIndex = 1295;
            this.pbSTAZ_TERM_9_2.TabStop = false;
            this.pbSTAZ_TERM_9_2.Visible = false;
            //
            // pbSTAZ_TERM_8_2
            //
            this.pbSTAZ_TERM_8_2.Image = ((System.Drawing.Image)(resources.GetObject("pbSTAZ_TERM_8_2.Image")));
            this.pbSTAZ_TERM_8_2.InitialImage = null;
            this.pbSTAZ_TERM_8_2.Location = new System.Drawing.Point(285, 293);
            this.pbSTAZ_TERM_8_2.Name = "pbSTAZ_TERM_8_2";
            this.pbSTAZ_TERM_8_2.Size = new System.Drawing.Size(23, 48);
            this.pbSTAZ_TERM_8_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTAZ_TERM_8_2.TabIndex = 1294;
            this.pbSTAZ_TERM_8_2.TabStop = false;
            this.pbSTAZ_TERM_8_2.Visible = false;
            //
            // pbSTAZ_TERM_7_2
            //
            this.pbSTAZ_TERM_7_2.Image = ((System.Drawing.Image)(resources.GetObject("pbSTAZ_TERM_7_2.Image")));
            this.pbSTAZ_TERM_7_2.InitialImage = null;
        }
    }
}
