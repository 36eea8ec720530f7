using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using myLib;

namespace Centrale6
{
    public partial class Living_Terminali : Form
    {

        private void InitializeComponentPart43()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Terminali));

            this.pnlCentrale.Controls.Add(this.pbCEN_COUT_1);
            this.pnlCentrale.Controls.Add(this.pbCentrale10Z);
            this.pnlCentrale.Location = new System.Drawing.Point(3, 3);
            this.pnlCentrale.Name = "pnlCentrale";
            this.pnlCentrale.Size = new System.Drawing.Size(1115, 183);
            this.pnlCentrale.TabIndex = 1;
            // 
            // lblScansioneQRCODE
            // 
            lblScansioneQRCODE.Cursor = System.Windows.Forms.Cursors.Hand;
            lblScansioneQRCODE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblScansioneQRCODE.ForeColor = System.Drawing.Color.FromArgb(54, 124, 237);
            lblScansioneQRCODE.Location = new System.Drawing.Point(790, 160);
            lblScansioneQRCODE.Name = "lblScansioneQRCODE";
            lblScansioneQRCODE.Size = new System.Drawing.Size(208, 23);
            lblScansioneQRCODE.TabIndex = 532;
            lblScansioneQRCODE.Text = "_SCANSIONA QRCODE";
            lblScansioneQRCODE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblScansioneQRCODE.Visible = false;
            this.lblScansioneQRCODE.Click += new System.EventHandler(this.lblScansioneQRCODE_Click);
            // 
            // pbCEN_OUT_2
            // 
            this.pbCEN_OUT_2.Image = ((System.Drawing.Image)(resources.GetObject("pbCEN_OUT_2.Image")));
            this.pbCEN_OUT_2.InitialImage = null;
            this.pbCEN_OUT_2.Location = new System.Drawing.Point(160, 40);
            this.pbCEN_OUT_2.Name = "pbCEN_OUT_2";
            this.pbCEN_OUT_2.Size = new System.Drawing.Size(23, 23);
            this.pbCEN_OUT_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbCEN_OUT_2.TabIndex = 530;
            this.pbCEN_OUT_2.TabStop = false;
            // 
            // pbCEN_OUT_3
            // 
            this.pbCEN_OUT_3.Image = ((System.Drawing.Image)(resources.GetObject("pbCEN_OUT_3.Image")));
            this.pbCEN_OUT_3.InitialImage = null;
            this.pbCEN_OUT_3.Location = new System.Drawing.Point(139, 63);
            this.pbCEN_OUT_3.Name = "pbCEN_OUT_3";
            this.pbCEN_OUT_3.Size = new System.Drawing.Size(44, 23);
            this.pbCEN_OUT_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbCEN_OUT_3.TabIndex = 531;
            this.pbCEN_OUT_3.TabStop = false;
            // 
            // pbCEN_OUT_1
            // 
            this.pbCEN_OUT_1.Image = ((System.Drawing.Image)(resources.GetObject("pbCEN_OUT_1.Image")));
            this.pbCEN_OUT_1.InitialImage = null;
            this.pbCEN_OUT_1.Location = new System.Drawing.Point(139, 15);
            this.pbCEN_OUT_1.Name = "pbCEN_OUT_1";
            this.pbCEN_OUT_1.Size = new System.Drawing.Size(44, 23);
            this.pbCEN_OUT_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbCEN_OUT_1.TabIndex = 529;
            this.pbCEN_OUT_1.TabStop = false;
            // 
            // pbCEN_TERM_5
            // 
            this.pbCEN_TERM_5.Image = ((System.Drawing.Image)(resources.GetObject("pbCEN_TERM_5.Image")));
            this.pbCEN_TERM_5.InitialImage = null;
            this.pbCEN_TERM_5.Location = new System.Drawing.Point(313, 127);
            this.pbCEN_TERM_5.Name = "pbCEN_TERM_5";
            this.pbCEN_TERM_5.Size = new System.Drawing.Size(23, 23);
            this.pbCEN_TERM_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbCEN_TERM_5.TabIndex = 528;
            this.pbCEN_TERM_5.TabStop = false;
            this.pbCEN_TERM_5.Visible = false;
            this.pbCEN_TERM_5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbCEN_TERM_MouseDown);
            // 
            // pbCEN_TERM_4
            // 
            this.pbCEN_TERM_4.Image = ((System.Drawing.Image)(resources.GetObject("pbCEN_TERM_4.Image")));
            this.pbCEN_TERM_4.InitialImage = null;
            this.pbCEN_TERM_4.Location = new System.Drawing.Point(278, 127);
            this.pbCEN_TERM_4.Name = "pbCEN_TERM_4";
            this.pbCEN_TERM_4.Size = new System.Drawing.Size(23, 48);
            this.pbCEN_TERM_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbCEN_TERM_4.TabIndex = 527;
            this.pbCEN_TERM_4.TabStop = false;
            this.pbCEN_TERM_4.Visible = false;
            this.pbCEN_TERM_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbCEN_TERM_MouseDown);
            // 
            // pbCEN_TERM_3
            // 
            this.pbCEN_TERM_3.Image = ((System.Drawing.Image)(resources.GetObject("pbCEN_TERM_3.Image")));
            this.pbCEN_TERM_3.InitialImage = null;
            this.pbCEN_TERM_3.Location = new System.Drawing.Point(247, 127);
            this.pbCEN_TERM_3.Name = "pbCEN_TERM_3";
            this.pbCEN_TERM_3.Size = new System.Drawing.Size(23, 23);
            this.pbCEN_TERM_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbCEN_TERM_3.TabIndex = 526;
            this.pbCEN_TERM_3.TabStop = false;
            this.pbCEN_TERM_3.Visible = false;
            this.pbCEN_TERM_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbCEN_TERM_MouseDown);
            // 
            // pbCEN_TERM_2
            // 
            this.pbCEN_TERM_2.Image = ((System.Drawing.Image)(resources.GetObject("pbCEN_TERM_2.Image")));
            this.pbCEN_TERM_2.InitialImage = null;
            this.pbCEN_TERM_2.Location = new System.Drawing.Point(217, 127);
            this.pbCEN_TERM_2.Name = "pbCEN_TERM_2";
            this.pbCEN_TERM_2.Size = new System.Drawing.Size(23, 48);
            this.pbCEN_TERM_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbCEN_TERM_2.TabIndex = 525;
            this.pbCEN_TERM_2.TabStop = false;
            this.pbCEN_TERM_2.Visible = false;
            this.pbCEN_TERM_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbCEN_TERM_MouseDown);
            // 
            // pbCEN_TERM_1
            // 
            this.pbCEN_TERM_1.Image = ((System.Drawing.Image)(resources.GetObject("pbCEN_TERM_1.Image")));
            this.pbCEN_TERM_1.InitialImage = null;
            this.pbCEN_TERM_1.Location = new System.Drawing.Point(186, 127);
            this.pbCEN_TERM_1.Name = "pbCEN_TERM_1";
            this.pbCEN_TERM_1.Size = new System.Drawing.Size(23, 23);
            this.pbCEN_TERM_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbCEN_TERM_1.TabIndex = 524;
            this.pbCEN_TERM_1.TabStop = false;
            this.pbCEN_TERM_1.Visible = false;
            this.pbCEN_TERM_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbCEN_TERM_MouseDown);
            // 
            // pbCEN_CONN_5
            // 
            this.pbCEN_CONN_5.BackColor = System.Drawing.Color.White;
            this.pbCEN_CONN_5.Image = ((System.Drawing.Image)(resources.GetObject("pbCEN_CONN_5.Image")));
            this.pbCEN_CONN_5.InitialImage = null;
            this.pbCEN_CONN_5.Location = new System.Drawing.Point(316, 98);
            this.pbCEN_CONN_5.Name = "pbCEN_CONN_5";
            this.pbCEN_CONN_5.Size = new System.Drawing.Size(19, 27);
            this.pbCEN_CONN_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbCEN_CONN_5.TabIndex = 523;
            this.pbCEN_CONN_5.TabStop = false;
            this.pbCEN_CONN_5.Visible = false;
            this.pbCEN_CONN_5.Click += new System.EventHandler(this.Conn_Click);
            this.pbCEN_CONN_5.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbCEN_CONN_4
            // 
            this.pbCEN_CONN_4.BackColor = System.Drawing.Color.White;
            this.pbCEN_CONN_4.Image = ((System.Drawing.Image)(resources.GetObject("pbCEN_CONN_4.Image")));
            this.pbCEN_CONN_4.InitialImage = null;
            this.pbCEN_CONN_4.Location = new System.Drawing.Point(284, 98);
            this.pbCEN_CONN_4.Name = "pbCEN_CONN_4";
            this.pbCEN_CONN_4.Size = new System.Drawing.Size(19, 27);
            this.pbCEN_CONN_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbCEN_CONN_4.TabIndex = 522;
            this.pbCEN_CONN_4.TabStop = false;
            this.pbCEN_CONN_4.Visible = false;
            this.pbCEN_CONN_4.Click += new System.EventHandler(this.Conn_Click);
            this.pbCEN_CONN_4.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbCEN_CONN_3
            // 
            this.pbCEN_CONN_3.BackColor = System.Drawing.Color.White;
            this.pbCEN_CONN_3.Image = ((System.Drawing.Image)(resources.GetObject("pbCEN_CONN_3.Image")));
            this.pbCEN_CONN_3.InitialImage = null;
            this.pbCEN_CONN_3.Location = new System.Drawing.Point(251, 98);
            this.pbCEN_CONN_3.Name = "pbCEN_CONN_3";
            this.pbCEN_CONN_3.Size = new System.Drawing.Size(19, 27);
            this.pbCEN_CONN_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbCEN_CONN_3.TabIndex = 521;
            this.pbCEN_CONN_3.TabStop = false;
            this.pbCEN_CONN_3.Visible = false;
            this.pbCEN_CONN_3.Click += new System.EventHandler(this.Conn_Click);
            this.pbCEN_CONN_3.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbCEN_CONN_2
            // 
            this.pbCEN_CONN_2.BackColor = System.Drawing.Color.White;
            this.pbCEN_CONN_2.Image = ((System.Drawing.Image)(resources.GetObject("pbCEN_CONN_2.Image")));
            this.pbCEN_CONN_2.InitialImage = null;
            this.pbCEN_CONN_2.Location = new System.Drawing.Point(220, 98);
            this.pbCEN_CONN_2.Name = "pbCEN_CONN_2";
            this.pbCEN_CONN_2.Size = new System.Drawing.Size(19, 27);
            this.pbCEN_CONN_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbCEN_CONN_2.TabIndex = 520;
            this.pbCEN_CONN_2.TabStop = false;
            this.pbCEN_CONN_2.Visible = false;
            this.pbCEN_CONN_2.Click += new System.EventHandler(this.Conn_Click);
            this.pbCEN_CONN_2.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // pbCEN_CONN_1
            // 
            this.pbCEN_CONN_1.BackColor = System.Drawing.Color.White;
            this.pbCEN_CONN_1.Image = ((System.Drawing.Image)(resources.GetObject("pbCEN_CONN_1.Image")));
            this.pbCEN_CONN_1.InitialImage = null;
            this.pbCEN_CONN_1.Location = new System.Drawing.Point(189, 98);
            this.pbCEN_CONN_1.Name = "pbCEN_CONN_1";
            this.pbCEN_CONN_1.Size = new System.Drawing.Size(19, 27);
            this.pbCEN_CONN_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbCEN_CONN_1.TabIndex = 519;
            this.pbCEN_CONN_1.TabStop = false;
            this.pbCEN_CONN_1.Visible = false;
            this.pbCEN_CONN_1.Click += new System.EventHandler(this.Conn_Click);
            this.pbCEN_CONN_1.DoubleClick += new System.EventHandler(this.Conn_DoubleClick);
            // 
            // lblZoneUsateNum
            // 
            this.lblZoneUsateNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblZoneUsateNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZoneUsateNum.ForeColor = System.Drawing.Color.FromArgb(54, 124, 237);
            this.lblZoneUsateNum.Location = new System.Drawing.Point(541, 41);
            this.lblZoneUsateNum.Name = "lblZoneUsateNum";
            this.lblZoneUsateNum.Size = new System.Drawing.Size(198, 42);
            this.lblZoneUsateNum.TabIndex = 2;
            this.lblZoneUsateNum.Text = "500/500";
            this.lblZoneUsateNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblZoneUsate
            // 
            this.lblZoneUsate.ForeColor = System.Drawing.Color.FromArgb(54, 124, 237);
            this.lblZoneUsate.Location = new System.Drawing.Point(541, 17);
            this.lblZoneUsate.Name = "lblZoneUsate";
            this.lblZoneUsate.Size = new System.Drawing.Size(198, 23);
            this.lblZoneUsate.TabIndex = 493;
            this.lblZoneUsate.Text = "TERMINALI (DISPONIBILI/TOTALI)";
            this.lblZoneUsate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAggingiDispositivo
            // 
            lblAggingiDispositivo.Cursor = System.Windows.Forms.Cursors.Hand;
            lblAggingiDispositivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblAggingiDispositivo.ForeColor = System.Drawing.Color.FromArgb(54, 124, 237);
            lblAggingiDispositivo.Location = new System.Drawing.Point(538, 160);
            lblAggingiDispositivo.Name = "lblAggingiDispositivo";
            lblAggingiDispositivo.Size = new System.Drawing.Size(208, 23);
            lblAggingiDispositivo.TabIndex = 492;
            lblAggingiDispositivo.Text = "_AGGIUNGI DISPOSITIVO SU BUS";
            lblAggingiDispositivo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAggingiDispositivo.Click += new System.EventHandler(this.btnAggiungiDispositivo_Click);
            // 
            // pbCEN_COUT_3
            // 
            this.pbCEN_COUT_3.BackColor = System.Drawing.Color.White;
            this.pbCEN_COUT_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCEN_COUT_3.Image = ((System.Drawing.Image)(resources.GetObject("pbCEN_COUT_3.Image")));
            this.pbCEN_COUT_3.InitialImage = null;
            this.pbCEN_COUT_3.Location = new System.Drawing.Point(186, 66);
            this.pbCEN_COUT_3.Name = "pbCEN_COUT_3";
            this.pbCEN_COUT_3.Size = new System.Drawing.Size(27, 18);
            this.pbCEN_COUT_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbCEN_COUT_3.TabIndex = 518;
            this.pbCEN_COUT_3.TabStop = false;
            this.pbCEN_COUT_3.Tag = "14";
            this.pbCEN_COUT_3.Click += new System.EventHandler(this.pbCEN_COUT_Click);
            this.pbCEN_COUT_3.DoubleClick += new System.EventHandler(this.pbCEN_COUT_DoubleClick);
            // 
            // pbCEN_COUT_2
            // 
            this.pbCEN_COUT_2.BackColor = System.Drawing.Color.White;
            this.pbCEN_COUT_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCEN_COUT_2.Image = ((System.Drawing.Image)(resources.GetObject("pbCEN_COUT_2.Image")));
            this.pbCEN_COUT_2.InitialImage = null;
            this.pbCEN_COUT_2.Location = new System.Drawing.Point(186, 42);
            this.pbCEN_COUT_2.Name = "pbCEN_COUT_2";
            this.pbCEN_COUT_2.Size = new System.Drawing.Size(27, 18);
            this.pbCEN_COUT_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbCEN_COUT_2.TabIndex = 517;
            this.pbCEN_COUT_2.TabStop = false;
            this.pbCEN_COUT_2.Tag = "12";
            this.pbCEN_COUT_2.Click += new System.EventHandler(this.pbCEN_COUT_Click);
            this.pbCEN_COUT_2.DoubleClick += new System.EventHandler(this.pbCEN_COUT_DoubleClick);
            // 
            // pbCEN_COUT_1
            // 
            this.pbCEN_COUT_1.BackColor = System.Drawing.Color.White;
            this.pbCEN_COUT_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCEN_COUT_1.Image = ((System.Drawing.Image)(resources.GetObject("pbCEN_COUT_1.Image")));
            this.pbCEN_COUT_1.InitialImage = null;
            this.pbCEN_COUT_1.Location = new System.Drawing.Point(186, 18);
            this.pbCEN_COUT_1.Name = "pbCEN_COUT_1";
            this.pbCEN_COUT_1.Size = new System.Drawing.Size(27, 18);
            this.pbCEN_COUT_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbCEN_COUT_1.TabIndex = 516;
            this.pbCEN_COUT_1.TabStop = false;
            this.pbCEN_COUT_1.Tag = "11";
            this.pbCEN_COUT_1.Click += new System.EventHandler(this.pbCEN_COUT_Click);
            this.pbCEN_COUT_1.DoubleClick += new System.EventHandler(this.pbCEN_COUT_DoubleClick);
            // 
            // pbCentrale10Z
            // 
            this.pbCentrale10Z.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCentrale10Z.Image = ((System.Drawing.Image)(resources.GetObject("pbCentrale10Z.Image")));
            this.pbCentrale10Z.Location = new System.Drawing.Point(186, 17);
            this.pbCentrale10Z.Name = "pbCentrale10Z";
            this.pbCentrale10Z.Size = new System.Drawing.Size(152, 108);
            this.pbCentrale10Z.TabIndex = 490;
            this.pbCentrale10Z.TabStop = false;
            this.pbCentrale10Z.Tag = "1-0";
            this.pbCentrale10Z.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(546, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 16);
            this.label1.TabIndex = 98;
            // 
            // lblStop
            // 
            this.lblStop.AutoSize = true;
            this.lblStop.Location = new System.Drawing.Point(1046, 1415);
            this.lblStop.Name = "lblStop";
            this.lblStop.Size = new System.Drawing.Size(0, 16);
            this.lblStop.TabIndex = 105;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem1,
            this.toolStripMenuItem3});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(128, 76);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(127, 24);
            this.toolStripMenuItem2.Text = "Input";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(127, 24);
            this.toolStripMenuItem1.Text = "Output";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(127, 24);
            this.toolStripMenuItem3.Text = "Elimina";
            // 
            // pictureBox38
            // 
            this.pictureBox38.BackColor = System.Drawing.Color.White;
            this.pictureBox38.InitialImage = null;
            this.pictureBox38.Location = new System.Drawing.Point(726, 378);
            this.pictureBox38.Name = "pictureBox38";
            this.pictureBox38.Size = new System.Drawing.Size(N_TTX, 9);
            this.pictureBox38.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox38.TabIndex = 540;
            this.pictureBox38.TabStop = false;
            this.pictureBox38.Visible = false;
            // 
            // label68
            // 
            this.label68.BackColor = System.Drawing.Color.Transparent;
            this.label68.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label68.Location = new System.Drawing.Point(266, 1111);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(70, 24);
            this.label68.TabIndex = 1281;
            this.label68.Text = "001";
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolTip1
            // 
            this.toolTip1.BackColor = System.Drawing.Color.Yellow;
            // 
            // toolTip1_1
            // 
            this.toolTip1_1.ContainingControl = this;
            // 
            // img_Terminali_1
            // 
            this.img_Terminali_1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_Terminali_1.ImageStream")));
            this.img_Terminali_1.TransparentColor = System.Drawing.Color.Transparent;
            this.img_Terminali_1.Images.SetKeyName(0, "1-bobby_radio.bmp");
            this.img_Terminali_1.Images.SetKeyName(1, "2-Zonaradio.bmp");
            this.img_Terminali_1.Images.SetKeyName(2, "3-Zonaradio1.bmp");
            this.img_Terminali_1.Images.SetKeyName(3, "4-tenda.bmp");
            this.img_Terminali_1.Images.SetKeyName(4, "5-mc200.bmp");
            this.img_Terminali_1.Images.SetKeyName(5, "6-mc100.bmp");
            this.img_Terminali_1.Images.SetKeyName(6, "7-Zonavideo.bmp");
            this.img_Terminali_1.Images.SetKeyName(7, "8-Zonatapparella(1).bmp");
            this.img_Terminali_1.Images.SetKeyName(8, "9-Zonatinerziale.bmp");
            this.img_Terminali_1.Images.SetKeyName(9, "10-riv_fumo_radio.bmp");
            this.img_Terminali_1.Images.SetKeyName(N_TTX, "11-uscita_dimmer.bmp");
            this.img_Terminali_1.Images.SetKeyName(11, "12-uscita_relè1.bmp");
            this.img_Terminali_1.Images.SetKeyName(12, "13-uscita_buzzer.bmp");
            this.img_Terminali_1.Images.SetKeyName(13, "14-ZonaGenerica.bmp");
            this.img_Terminali_1.Images.SetKeyName(14, "15-uscita.bmp");
            this.img_Terminali_1.Images.SetKeyName(15, "16-ZonaIO.bmp");
            this.img_Terminali_1.Images.SetKeyName(16, "17-DOUBLE.bmp");
            // 
            // imgOK
            // 
            this.imgOK.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgOK.ImageStream")));
            this.imgOK.TransparentColor = System.Drawing.Color.Transparent;
            this.imgOK.Images.SetKeyName(0, "chk.bmp");
            // 
            // img_Terminali
            // 
            this.img_Terminali.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_Terminali.ImageStream")));
            this.img_Terminali.TransparentColor = System.Drawing.Color.Transparent;
            this.img_Terminali.Images.SetKeyName(0, "1-bobby_radio.bmp");
            this.img_Terminali.Images.SetKeyName(1, "2-Zonaradio.bmp");
            this.img_Terminali.Images.SetKeyName(2, "3-Zonaradio1.bmp");
            this.img_Terminali.Images.SetKeyName(3, "4-tenda.bmp");
            this.img_Terminali.Images.SetKeyName(4, "5-mc200.bmp");
            this.img_Terminali.Images.SetKeyName(5, "6-mc100.bmp");
            this.img_Terminali.Images.SetKeyName(6, "7-Zonavideo.bmp");
            this.img_Terminali.Images.SetKeyName(7, "8-Zonatapparella(1).bmp");
            this.img_Terminali.Images.SetKeyName(8, "9-Zonatinerziale.bmp");
            this.img_Terminali.Images.SetKeyName(9, "10-riv_fumo_radio.bmp");
            this.img_Terminali.Images.SetKeyName(N_TTX, "11-uscita_dimmer.bmp");
            this.img_Terminali.Images.SetKeyName(11, "12-uscita_relè1.bmp");
            this.img_Terminali.Images.SetKeyName(12, "13-uscita_buzzer.bmp");
            this.img_Terminali.Images.SetKeyName(13, "14-ZonaGenerica.bmp");
            this.img_Terminali.Images.SetKeyName(14, "15-uscita.bmp");
            this.img_Terminali.Images.SetKeyName(15, "16-ZonaIO.bmp");
            this.img_Terminali.Images.SetKeyName(16, "17-DOUBLE.bmp");
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton5,
            this.toolStripButton4,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1130, 50);
            this.toolStrip1.TabIndex = 97;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Visible = false;
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Visible = false;
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Visible = false;
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton5.Text = "toolStripButton5";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 12);
            this.toolStripProgressBar1.Visible = false;
            // 
            // Living_Terminali
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1130, 743);
            this.Controls.Add(this.pnlDrawing);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Living_Terminali";
            this.Text = "Living_Terminali";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Living_Terminali_3_New_Load);
            this.UP_Espansioni.ResumeLayout(false);
            this.pnlEspansioni.ResumeLayout(false);
            this.pnlEspansioni.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_100_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_100_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_100_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_99_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_99_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_99_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_98_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_98_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_98_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_97_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_97_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_97_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_96_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_96_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_96_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_95_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_95_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_95_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_94_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_94_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_94_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_93_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_93_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_93_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_92_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_92_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_92_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_91_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_91_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_91_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_90_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_90_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_90_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_89_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_89_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_89_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_88_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_88_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_88_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_87_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_87_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_87_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_86_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_86_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_86_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_85_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_85_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_85_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_84_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_84_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_84_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_83_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_83_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_83_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_82_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_82_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_82_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_81_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_81_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_81_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_80_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_80_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_80_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_79_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_79_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_79_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_78_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_78_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_78_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_77_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_77_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_77_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_76_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_76_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_76_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_75_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_75_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_75_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_74_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_74_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_74_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_73_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_73_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_73_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_72_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_72_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_72_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_71_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_71_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_71_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_70_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_70_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_70_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_69_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_69_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_69_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_68_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_68_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_68_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_67_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_67_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_67_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_66_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_66_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_66_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_65_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_65_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_65_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_64_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_64_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_64_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_63_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_63_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_63_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_62_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_62_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_62_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_61_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_61_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_61_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_60_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_60_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_60_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_59_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_59_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_59_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_58_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_58_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_58_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_57_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_57_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_57_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_56_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_56_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_56_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_55_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_55_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_55_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_54_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_54_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_54_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_53_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_53_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_53_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_52_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_52_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_52_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_51_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_51_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_51_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_50_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_50_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_50_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_49_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_49_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_49_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_48_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_48_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_48_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_47_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_47_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_47_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_46_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_46_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_46_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_45_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_45_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_45_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_44_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_44_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_44_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_43_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_43_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_43_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_42_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_42_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_42_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_41_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_41_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_41_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_40_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_40_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_40_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_39_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_39_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_39_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_38_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_38_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_38_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_37_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_37_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_37_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_36_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_36_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_36_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_35_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_35_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_35_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_34_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_34_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_34_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_33_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_33_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_33_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_32_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_32_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_32_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_31_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_31_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_31_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_30_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_30_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_30_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_29_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_29_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_29_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_28_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_28_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_28_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_27_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_27_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_27_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_26_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_26_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_26_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_25_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_25_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_25_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_24_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_24_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_24_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_23_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_23_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_23_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_22_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_22_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_22_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_21_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_21_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_21_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_20_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_20_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_19_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_19_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_19_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_18_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_18_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_18_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_17_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_17_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_17_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_16_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_16_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_16_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_15_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_15_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_15_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_14_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_14_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_14_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_13_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_13_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_13_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_12_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_12_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_12_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_11_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_11_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_11_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_20_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_10_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_10_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_10_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_9_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_9_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_9_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_8_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_8_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_8_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_7_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_7_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_7_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_6_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_6_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_6_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_5_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_5_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_5_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_4_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_4_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_4_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_3_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_3_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_3_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_2_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_2_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_2_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_1_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_1_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_TERM_1_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_100_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_100_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_98_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_100_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_98_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_100_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_98_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_100_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_98_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_99_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_98_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_99_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_97_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_99_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_97_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_99_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_97_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_99_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_97_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_97_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_96_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_96_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_94_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_96_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_94_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_96_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_92_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_96_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_94_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_95_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_92_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_95_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_94_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_95_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_92_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_95_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_94_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_95_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_92_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_93_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_92_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_93_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_91_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_93_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_91_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_93_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_93_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_91_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_91_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_91_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_90_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_90_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_88_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_90_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_88_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_90_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_88_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_90_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_88_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_89_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_88_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_89_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_87_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_89_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_87_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_89_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbESP_CONN_87_3)).EndInit();
        }
    }
}
