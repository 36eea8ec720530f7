namespace Centrale6
{
    public partial class Living_Tastiera
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Tastiera));
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            this.ucArea22.Size = new System.Drawing.Size(221, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ucArea22.TabIndex = USBCOM_WRITE_MAIN_BUTTON_5_SKIN_1;
            this.ucArea22.Tag = "21";
            this.ucArea22.Text = "_Area22";
            this.ucArea22.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea23
            // 
            this.ucArea23.Location = new System.Drawing.Point(464, USBCOM_WRITE_BMP_SCOMP_PERIF);
            this.ucArea23.Name = "ucArea23";
            this.ucArea23.Size = new System.Drawing.Size(221, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ucArea23.TabIndex = USBCOM_WRITE_MAIN_BUTTON_6_SKIN_1;
            this.ucArea23.Tag = "22";
            this.ucArea23.Text = "_Area23";
            this.ucArea23.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea20
            // 
            this.ucArea20.Location = new System.Drawing.Point(233, 236);
            this.ucArea20.Name = "ucArea20";
            this.ucArea20.Size = new System.Drawing.Size(221, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ucArea20.TabIndex = USBCOM_WRITE_MAIN_BUTTON_3_SKIN_1;
            this.ucArea20.Tag = "19";
            this.ucArea20.Text = "_Area20";
            this.ucArea20.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea19
            // 
            this.ucArea19.Location = new System.Drawing.Point(233, 213);
            this.ucArea19.Name = "ucArea19";
            this.ucArea19.Size = new System.Drawing.Size(221, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ucArea19.TabIndex = USBCOM_WRITE_MAIN_BUTTON_2_SKIN_1;
            this.ucArea19.Tag = "18";
            this.ucArea19.Text = "_Area19";
            this.ucArea19.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea18
            // 
            this.ucArea18.Location = new System.Drawing.Point(233, 190);
            this.ucArea18.Name = "ucArea18";
            this.ucArea18.Size = new System.Drawing.Size(221, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ucArea18.TabIndex = USBCOM_WRITE_MAIN_BUTTON_1_SKIN_1;
            this.ucArea18.Tag = "17";
            this.ucArea18.Text = "_Area18";
            this.ucArea18.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea17
            // 
            this.ucArea17.Location = new System.Drawing.Point(233, 167);
            this.ucArea17.Name = "ucArea17";
            this.ucArea17.Size = new System.Drawing.Size(221, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ucArea17.TabIndex = USBCOM_WRITE_MAIN_BUTTON_0_SKIN_1;
            this.ucArea17.Tag = "16";
            this.ucArea17.Text = "_Area17";
            this.ucArea17.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea16
            // 
            this.ucArea16.Location = new System.Drawing.Point(233, 144);
            this.ucArea16.Name = "ucArea16";
            this.ucArea16.Size = new System.Drawing.Size(221, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ucArea16.TabIndex = USBCOM_WRITE_GIF_SDCARD_SKIN_0;
            this.ucArea16.Tag = "15";
            this.ucArea16.Text = "_Area16";
            this.ucArea16.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // lnklblClear_Aree
            // 
            this.lnklblClear_Aree.Location = new System.Drawing.Point(550, USBCOM_WRITE_GIF_BUTTON_4_SKIN_0);
            this.lnklblClear_Aree.Name = "lnklblClear_Aree";
            this.lnklblClear_Aree.Size = new System.Drawing.Size(148, USBCOM_WRITE_GIF_BUTTON_7_SKIN_0);
            this.lnklblClear_Aree.TabIndex = USBCOM_WRITE_MAIN_BUTTON_0_SKIN_2;
            this.lnklblClear_Aree.TabStop = true;
            this.lnklblClear_Aree.Text = "_Pulisci per tutti i selezionati";
            this.lnklblClear_Aree.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lnklblClear_Aree.Visible = false;
            this.lnklblClear_Aree.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblClear_Aree_LinkClicked);
            // 
            // ucArea15
            // 
            this.ucArea15.Location = new System.Drawing.Point(233, 121);
            this.ucArea15.Name = "ucArea15";
            this.ucArea15.Size = new System.Drawing.Size(221, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ucArea15.TabIndex = USBCOM_WRITE_GIF_INIM_SKIN_0;
            this.ucArea15.Tag = "14";
            this.ucArea15.Text = "_Area15";
            this.ucArea15.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea14
            // 
            this.ucArea14.Location = new System.Drawing.Point(233, USBCOM_WRITE_BMP_CALL_ON_LAN);
            this.ucArea14.Name = "ucArea14";
            this.ucArea14.Size = new System.Drawing.Size(221, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ucArea14.TabIndex = USBCOM_WRITE_GIF_BUTTON_7_SKIN_0;
            this.ucArea14.Tag = "13";
            this.ucArea14.Text = "_Area14";
            this.ucArea14.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea11
            // 
            this.ucArea11.Location = new System.Drawing.Point(233, USBCOM_WRITE_DESKTOP_SKIN_1);
            this.ucArea11.Name = "ucArea11";
            this.ucArea11.Size = new System.Drawing.Size(221, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ucArea11.TabIndex = USBCOM_WRITE_GIF_BUTTON_4_SKIN_0;
            this.ucArea11.Tag = "10";
            this.ucArea11.Text = "_Area11";
            this.ucArea11.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea12
            // 
            this.ucArea12.Location = new System.Drawing.Point(233, USBCOM_WRITE_GIF_BUTTON_3_SKIN_2);
            this.ucArea12.Name = "ucArea12";
            this.ucArea12.Size = new System.Drawing.Size(221, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ucArea12.TabIndex = 16;
            this.ucArea12.Tag = "11";
            this.ucArea12.Text = "_Area12";
            this.ucArea12.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea13
            // 
            this.ucArea13.Location = new System.Drawing.Point(233, USBCOM_WRITE_BMP_SCOMP_PERIF);
            this.ucArea13.Name = "ucArea13";
            this.ucArea13.Size = new System.Drawing.Size(221, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ucArea13.TabIndex = USBCOM_WRITE_GIF_BUTTON_6_SKIN_0;
            this.ucArea13.Tag = "12";
            this.ucArea13.Text = "_Area13";
            this.ucArea13.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea10
            // 
            this.ucArea10.Location = new System.Drawing.Point(USBCOM_WRITE_MAIN_BUTTON_6_SKIN_1, 236);
            this.ucArea10.Name = "ucArea10";
            this.ucArea10.Size = new System.Drawing.Size(200, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ucArea10.TabIndex = USBCOM_WRITE_GIF_BUTTON_3_SKIN_0;
            this.ucArea10.Tag = "9";
            this.ucArea10.Text = "_Area10";
            this.ucArea10.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea9
            // 
            this.ucArea9.Location = new System.Drawing.Point(USBCOM_WRITE_MAIN_BUTTON_6_SKIN_1, 213);
            this.ucArea9.Name = "ucArea9";
            this.ucArea9.Size = new System.Drawing.Size(200, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ucArea9.TabIndex = USBCOM_WRITE_GIF_BUTTON_2_SKIN_0;
            this.ucArea9.Tag = "8";
            this.ucArea9.Text = "_Area9";
            this.ucArea9.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea8
            // 
            this.ucArea8.Location = new System.Drawing.Point(USBCOM_WRITE_MAIN_BUTTON_6_SKIN_1, 190);
            this.ucArea8.Name = "ucArea8";
            this.ucArea8.Size = new System.Drawing.Size(200, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ucArea8.TabIndex = USBCOM_WRITE_GIF_BUTTON_1_SKIN_0;
            this.ucArea8.Tag = "7";
            this.ucArea8.Text = "_Area8";
            this.ucArea8.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea7
            // 
            this.ucArea7.Location = new System.Drawing.Point(USBCOM_WRITE_MAIN_BUTTON_6_SKIN_1, 167);
            this.ucArea7.Name = "ucArea7";
            this.ucArea7.Size = new System.Drawing.Size(200, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ucArea7.TabIndex = USBCOM_WRITE_GIF_BUTTON_0_SKIN_0;
            this.ucArea7.Tag = "6";
            this.ucArea7.Text = "_Area7";
            this.ucArea7.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea6
            // 
            this.ucArea6.Location = new System.Drawing.Point(USBCOM_WRITE_MAIN_BUTTON_6_SKIN_1, 144);
            this.ucArea6.Name = "ucArea6";
            this.ucArea6.Size = new System.Drawing.Size(200, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ucArea6.TabIndex = USBCOM_WRITE_DESKTOP_SKIN_0;
            this.ucArea6.Tag = "5";
            this.ucArea6.Text = "_Area6";
            this.ucArea6.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea5
            // 
            this.ucArea5.Location = new System.Drawing.Point(USBCOM_WRITE_MAIN_BUTTON_6_SKIN_1, 121);
            this.ucArea5.Name = "ucArea5";
            this.ucArea5.Size = new System.Drawing.Size(200, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ucArea5.TabIndex = 9;
            this.ucArea5.Tag = "4";
            this.ucArea5.Text = "_Area5";
            this.ucArea5.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea4
            // 
            this.ucArea4.Location = new System.Drawing.Point(USBCOM_WRITE_MAIN_BUTTON_6_SKIN_1, USBCOM_WRITE_BMP_CALL_ON_LAN);
            this.ucArea4.Name = "ucArea4";
            this.ucArea4.Size = new System.Drawing.Size(200, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ucArea4.TabIndex = 8;
            this.ucArea4.Tag = "3";
            this.ucArea4.Text = "_Area4";
            this.ucArea4.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea3
            // 
            this.ucArea3.Location = new System.Drawing.Point(USBCOM_WRITE_MAIN_BUTTON_6_SKIN_1, USBCOM_WRITE_BMP_SCOMP_PERIF);
            this.ucArea3.Name = "ucArea3";
            this.ucArea3.Size = new System.Drawing.Size(200, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ucArea3.TabIndex = 7;
            this.ucArea3.Tag = "2";
            this.ucArea3.Text = "_Area3";
            this.ucArea3.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea2
            // 
            this.ucArea2.Location = new System.Drawing.Point(USBCOM_WRITE_MAIN_BUTTON_6_SKIN_1, USBCOM_WRITE_GIF_BUTTON_3_SKIN_2);
            this.ucArea2.Name = "ucArea2";
            this.ucArea2.Size = new System.Drawing.Size(200, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ucArea2.TabIndex = 6;
            this.ucArea2.Tag = "1";
            this.ucArea2.Text = "_Area2";
            this.ucArea2.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea1
            // 
            this.ucArea1.Location = new System.Drawing.Point(USBCOM_WRITE_MAIN_BUTTON_6_SKIN_1, USBCOM_WRITE_DESKTOP_SKIN_1);
            this.ucArea1.Name = "ucArea1";
            this.ucArea1.Size = new System.Drawing.Size(200, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ucArea1.TabIndex = 5;
            this.ucArea1.Tag = "0";
            this.ucArea1.Text = "_Area1";
            this.ucArea1.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // tabGraficaAlien
            // 
            this.tabGraficaAlien.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabGraficaAlien.Controls.Add(this.pnlAlien_S);
            this.tabGraficaAlien.Controls.Add(this.pnlAlien_G);
            this.tabGraficaAlien.Controls.Add(this.cmbSkin);
            this.tabGraficaAlien.Controls.Add(this.cmbModello);
            this.tabGraficaAlien.Controls.Add(this.cbPorte);
            this.tabGraficaAlien.Controls.Add(this.lblInfo1_3);
            this.tabGraficaAlien.Controls.Add(this.lblInfo1_2);
            this.tabGraficaAlien.Controls.Add(this.lblInfo1_1);
            this.tabGraficaAlien.Controls.Add(this.pictureBox1);
            this.tabGraficaAlien.Controls.Add(this.lblInfo);
            this.tabGraficaAlien.Controls.Add(this.pbInfo);
            this.tabGraficaAlien.Controls.Add(this.progressBar3);
            this.tabGraficaAlien.Controls.Add(this.btnLingua);
            this.tabGraficaAlien.Controls.Add(this.btnFont3);
            this.tabGraficaAlien.Controls.Add(this.btnFont2);
            this.tabGraficaAlien.Controls.Add(this.btnFont1);
            this.tabGraficaAlien.Controls.Add(this.progressBar2);
            this.tabGraficaAlien.Controls.Add(this.progressBar1);
            this.tabGraficaAlien.Controls.Add(this.lblModello);
            this.tabGraficaAlien.Controls.Add(this.lblSkin);
            this.tabGraficaAlien.Controls.Add(this.btnRefreshSerialPort);
            this.tabGraficaAlien.Controls.Add(this.lblPortaSeriale);
            this.tabGraficaAlien.Location = new System.Drawing.Point(-7500, -8125);
            this.tabGraficaAlien.Name = "tabGraficaAlien";
            this.tabGraficaAlien.Size = new System.Drawing.Size(848, 865);
            // 
            // pnlAlien_S
            // 
            this.pnlAlien_S.Controls.Add(this.toolStrip2);
            this.pnlAlien_S.Controls.Add(this.pbB7);
            this.pnlAlien_S.Controls.Add(this.pbB6);
            this.pnlAlien_S.Controls.Add(this.pbB5);
            this.pnlAlien_S.Controls.Add(this.pbB4);
            this.pnlAlien_S.Controls.Add(this.pbB3);
            this.pnlAlien_S.Controls.Add(this.pbB2);
            this.pnlAlien_S.Controls.Add(this.pbB1);
            this.pnlAlien_S.Controls.Add(this.pbB0);
            this.pnlAlien_S.Controls.Add(this.pbSfondo);
            this.pnlAlien_S.Location = new System.Drawing.Point(5, 186);
            this.pnlAlien_S.Name = "pnlAlien_S";
            this.pnlAlien_S.Size = new System.Drawing.Size(619, 332);
            this.pnlAlien_S.TabIndex = USBCOM_WRITE_FONT_3;
            // 
            // toolStrip2
            // 
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(USBCOM_WRITE_GIF_BUTTON_2_SKIN_1, USBCOM_WRITE_GIF_BUTTON_2_SKIN_1);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton9,
            this.toolStripButton10,
            this.toolStripSeparator6,
            this.toolStripButton11,
            this.toolStripButton7,
            this.toolStripSeparator7,
            this.toolStripButton13,
            this.toolStripButton18,
            this.toolStripSeparator8,
            this.toolStripLabelInfo_S});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(619, USBCOM_WRITE_GIF_BUTTON_5_SKIN_2);
            this.toolStrip2.TabIndex = USBCOM_WRITE_GIF_BUTTON_2_SKIN_2;
            this.toolStrip2.Text = "toolStrip1";
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton9.Image")));
            this.toolStripButton9.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(USBCOM_WRITE_GIF_BUTTON_5_SKIN_2, USBCOM_WRITE_GIF_BUTTON_2_SKIN_2);
            this.toolStripButton9.Text = "_Sfondo";
            this.toolStripButton9.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton10.Image")));
            this.toolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new System.Drawing.Size(USBCOM_WRITE_MAIN_BUTTON_4_SKIN_2, USBCOM_WRITE_GIF_BUTTON_2_SKIN_2);
            this.toolStripButton10.Text = "_Tutto";
            this.toolStripButton10.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, USBCOM_WRITE_GIF_BUTTON_5_SKIN_2);
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton11.Image")));
            this.toolStripButton11.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Size = new System.Drawing.Size(USBCOM_WRITE_GIF_BUTTON_5_SKIN_2, USBCOM_WRITE_GIF_BUTTON_2_SKIN_2);
            this.toolStripButton11.Text = "_Default";
            this.toolStripButton11.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton11.Click += new System.EventHandler(this.toolStripButton11_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(USBCOM_WRITE_GIF_BUTTON_1_SKIN_2, USBCOM_WRITE_GIF_BUTTON_2_SKIN_2);
            this.toolStripButton7.Text = "_Pulisci";
            this.toolStripButton7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click_1);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, USBCOM_WRITE_GIF_BUTTON_5_SKIN_2);
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton13.Image")));
            this.toolStripButton13.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.Size = new System.Drawing.Size(USBCOM_WRITE_CALDAIA_ON, USBCOM_WRITE_GIF_BUTTON_2_SKIN_2);
            this.toolStripButton13.Tag = "";
            this.toolStripButton13.Text = "_Invia skin";
            this.toolStripButton13.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton13.Click += new System.EventHandler(this.toolStripButton13_Click);
            // 
            // toolStripButton18
            // 
            this.toolStripButton18.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton18.Image")));
            this.toolStripButton18.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton18.Name = "toolStripButton18";
            this.toolStripButton18.Size = new System.Drawing.Size(USBCOM_WRITE_BMP_SABOT_CENTRALE, USBCOM_WRITE_GIF_BUTTON_2_SKIN_2);
            this.toolStripButton18.Text = "_Invia Icone";
            this.toolStripButton18.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton18.Click += new System.EventHandler(this.toolStripButton18_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, USBCOM_WRITE_GIF_BUTTON_5_SKIN_2);
            // 
            // toolStripLabelInfo_S
            // 
            this.toolStripLabelInfo_S.ForeColor = System.Drawing.Color.Red;
            this.toolStripLabelInfo_S.Name = "toolStripLabelInfo_S";
            this.toolStripLabelInfo_S.Size = new System.Drawing.Size(USBCOM_WRITE_MAIN_BUTTON_1_SKIN_2, USBCOM_WRITE_GIF_BUTTON_2_SKIN_2);
            this.toolStripLabelInfo_S.Text = "lblInfo";
            this.toolStripLabelInfo_S.Visible = false;
            // 
            // pbB7
            // 
            this.pbB7.Location = new System.Drawing.Point(356, 202);
            this.pbB7.Name = "pbB7";
            this.pbB7.Size = new System.Drawing.Size(109, USBCOM_WRITE_BMP_MAINS_AC_BLINK);
            this.pbB7.TabIndex = USBCOM_WRITE_MAIN_BUTTON_4_SKIN_2;
            this.pbB7.TabStop = false;
            this.pbB7.Tag = "7";
            this.pbB7.DoubleClick += new System.EventHandler(this.pb_DblClick_S);
            // 
            // pbB6
            // 
            this.pbB6.Location = new System.Drawing.Point(242, 202);
            this.pbB6.Name = "pbB6";
            this.pbB6.Size = new System.Drawing.Size(109, USBCOM_WRITE_BMP_MAINS_AC_BLINK);
            this.pbB6.TabIndex = USBCOM_WRITE_MAIN_BUTTON_3_SKIN_2;
            this.pbB6.TabStop = false;
            this.pbB6.Tag = "6";
            this.pbB6.DoubleClick += new System.EventHandler(this.pb_DblClick_S);
            // 
            // pbB5
            // 
            this.pbB5.Location = new System.Drawing.Point(129, 202);
            this.pbB5.Name = "pbB5";
            this.pbB5.Size = new System.Drawing.Size(109, USBCOM_WRITE_BMP_MAINS_AC_BLINK);
            this.pbB5.TabIndex = USBCOM_WRITE_MAIN_BUTTON_2_SKIN_2;
            this.pbB5.TabStop = false;
            this.pbB5.Tag = "5";
            this.pbB5.DoubleClick += new System.EventHandler(this.pb_DblClick_S);
            // 
            // pbB4
            // 
            this.pbB4.Location = new System.Drawing.Point(USBCOM_WRITE_GIF_BUTTON_3_SKIN_0, 202);
            this.pbB4.Name = "pbB4";
            this.pbB4.Size = new System.Drawing.Size(109, USBCOM_WRITE_BMP_MAINS_AC_BLINK);
            this.pbB4.TabIndex = USBCOM_WRITE_MAIN_BUTTON_1_SKIN_2;
            this.pbB4.TabStop = false;
            this.pbB4.Tag = "4";
            this.pbB4.DoubleClick += new System.EventHandler(this.pb_DblClick_S);
            // 
            // pbB3
            // 
            this.pbB3.Location = new System.Drawing.Point(357, 110);
            this.pbB3.Name = "pbB3";
            this.pbB3.Size = new System.Drawing.Size(109, USBCOM_WRITE_BMP_MAINS_AC_BLINK);
            this.pbB3.TabIndex = USBCOM_WRITE_MAIN_BUTTON_0_SKIN_2;
            this.pbB3.TabStop = false;
            this.pbB3.Tag = "3";
            this.pbB3.DoubleClick += new System.EventHandler(this.pb_DblClick_S);
            // 
            // pbB2
            // 
            this.pbB2.Location = new System.Drawing.Point(243, 110);
            this.pbB2.Name = "pbB2";
            this.pbB2.Size = new System.Drawing.Size(109, USBCOM_WRITE_BMP_MAINS_AC_BLINK);
            this.pbB2.TabIndex = USBCOM_WRITE_GIF_SDCARD_SKIN_1;
            this.pbB2.TabStop = false;
            this.pbB2.Tag = "2";
            this.pbB2.DoubleClick += new System.EventHandler(this.pb_DblClick_S);
            // 
            // pbB1
            // 
            this.pbB1.Location = new System.Drawing.Point(130, 110);
            this.pbB1.Name = "pbB1";
            this.pbB1.Size = new System.Drawing.Size(109, USBCOM_WRITE_BMP_MAINS_AC_BLINK);
            this.pbB1.TabIndex = USBCOM_WRITE_GIF_INIM_SKIN_1;
            this.pbB1.TabStop = false;
            this.pbB1.Tag = "1";
            this.pbB1.DoubleClick += new System.EventHandler(this.pb_DblClick_S);
            // 
            // pbB0
            // 
            this.pbB0.Location = new System.Drawing.Point(USBCOM_WRITE_GIF_BUTTON_4_SKIN_0, 110);
            this.pbB0.Name = "pbB0";
            this.pbB0.Size = new System.Drawing.Size(109, USBCOM_WRITE_BMP_MAINS_AC_BLINK);
            this.pbB0.TabIndex = USBCOM_WRITE_GIF_BUTTON_7_SKIN_1;
            this.pbB0.TabStop = false;
            this.pbB0.Tag = "0";
            this.pbB0.DoubleClick += new System.EventHandler(this.pb_DblClick_S);
            // 
            // pbSfondo
            // 
            this.pbSfondo.BackColor = System.Drawing.Color.Silver;
            this.pbSfondo.Location = new System.Drawing.Point(0, USBCOM_WRITE_FONT_1);
            this.pbSfondo.Name = "pbSfondo";
            this.pbSfondo.Size = new System.Drawing.Size(480, 272);
            this.pbSfondo.TabIndex = USBCOM_WRITE_GIF_BUTTON_6_SKIN_1;
            this.pbSfondo.TabStop = false;
            this.pbSfondo.Tag = "8";
            this.pbSfondo.DoubleClick += new System.EventHandler(this.pb_DblClick_S);
            // 
            // pnlAlien_G
            // 
            this.pnlAlien_G.Controls.Add(this.tsMain);
            this.pnlAlien_G.Controls.Add(this.pbB7_G);
            this.pnlAlien_G.Controls.Add(this.pbB6_G);
            this.pnlAlien_G.Controls.Add(this.pbB5_G);
            this.pnlAlien_G.Controls.Add(this.pbB4_G);
            this.pnlAlien_G.Controls.Add(this.pbB3_G);
            this.pnlAlien_G.Controls.Add(this.pbB2_G);
            this.pnlAlien_G.Controls.Add(this.pbB1_G);
            this.pnlAlien_G.Controls.Add(this.pbB0_G);
            this.pnlAlien_G.Controls.Add(this.pbSfondo_G);
            this.pnlAlien_G.Location = new System.Drawing.Point(5, 186);
            this.pnlAlien_G.Name = "pnlAlien_G";
            this.pnlAlien_G.Size = new System.Drawing.Size(688, 540);
            this.pnlAlien_G.TabIndex = USBCOM_WRITE_MAIN_BUTTON_7_SKIN_2;
            this.pnlAlien_G.Visible = false;
            // 
            // tsMain
            // 
            this.tsMain.ImageScalingSize = new System.Drawing.Size(USBCOM_WRITE_GIF_BUTTON_2_SKIN_1, USBCOM_WRITE_GIF_BUTTON_2_SKIN_1);
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripSeparator4,
            this.toolStripButton6,
            this.toolStripButton12,
            this.toolStripSeparator5,
            this.toolStripButton8,
            this.toolStripButton19,
            this.toolStripSeparator9,
            this.toolStripLabelInfo_G});
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(688, USBCOM_WRITE_GIF_BUTTON_5_SKIN_2);
            this.tsMain.TabIndex = USBCOM_WRITE_GIF_BUTTON_1_SKIN_2;
            this.tsMain.Text = "toolStrip1";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(USBCOM_WRITE_GIF_BUTTON_5_SKIN_2, USBCOM_WRITE_GIF_BUTTON_2_SKIN_2);
            this.toolStripButton4.Text = "_Sfondo";
            this.toolStripButton4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(USBCOM_WRITE_MAIN_BUTTON_4_SKIN_2, USBCOM_WRITE_GIF_BUTTON_2_SKIN_2);
            this.toolStripButton5.Text = "_Tutto";
            this.toolStripButton5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, USBCOM_WRITE_GIF_BUTTON_5_SKIN_2);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(USBCOM_WRITE_GIF_BUTTON_5_SKIN_2, USBCOM_WRITE_GIF_BUTTON_2_SKIN_2);
            this.toolStripButton6.Text = "_Default";
            this.toolStripButton6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton12.Image")));
            this.toolStripButton12.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.Size = new System.Drawing.Size(USBCOM_WRITE_GIF_BUTTON_1_SKIN_2, USBCOM_WRITE_GIF_BUTTON_2_SKIN_2);
            this.toolStripButton12.Text = "_Pulisci";
            this.toolStripButton12.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton12.Click += new System.EventHandler(this.toolStripButton12_Click_1);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, USBCOM_WRITE_GIF_BUTTON_5_SKIN_2);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton8.Image")));
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(USBCOM_WRITE_CALDAIA_ON, USBCOM_WRITE_GIF_BUTTON_2_SKIN_2);
            this.toolStripButton8.Text = "_Invia skin";
            this.toolStripButton8.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripButton19
            // 
            this.toolStripButton19.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton19.Image")));
            this.toolStripButton19.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton19.Name = "toolStripButton19";
            this.toolStripButton19.Size = new System.Drawing.Size(USBCOM_WRITE_BMP_SABOT_CENTRALE, USBCOM_WRITE_GIF_BUTTON_2_SKIN_2);
            this.toolStripButton19.Text = "_Invia icone";
            this.toolStripButton19.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton19.Click += new System.EventHandler(this.toolStripButton19_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, USBCOM_WRITE_GIF_BUTTON_5_SKIN_2);
            // 
            // toolStripLabelInfo_G
            // 
            this.toolStripLabelInfo_G.ForeColor = System.Drawing.Color.Red;
            this.toolStripLabelInfo_G.Name = "toolStripLabelInfo_G";
            this.toolStripLabelInfo_G.Size = new System.Drawing.Size(USBCOM_WRITE_MAIN_BUTTON_1_SKIN_2, USBCOM_WRITE_GIF_BUTTON_2_SKIN_2);
            this.toolStripLabelInfo_G.Text = "lblInfo";
            this.toolStripLabelInfo_G.Visible = false;
            // 
            // pbB7_G
            // 
            this.pbB7_G.Location = new System.Drawing.Point(120, 348);
            this.pbB7_G.Name = "pbB7_G";
            this.pbB7_G.Size = new System.Drawing.Size(109, USBCOM_WRITE_BMP_MAINS_AC_BLINK);
            this.pbB7_G.TabIndex = USBCOM_WRITE_MAIN_BUTTON_4_SKIN_2;
            this.pbB7_G.TabStop = false;
            this.pbB7_G.Tag = "7";
            this.pbB7_G.DoubleClick += new System.EventHandler(this.pb_DblClick_G);
            // 
            // pbB6_G
            // 
            this.pbB6_G.Location = new System.Drawing.Point(5, 348);
            this.pbB6_G.Name = "pbB6_G";
            this.pbB6_G.Size = new System.Drawing.Size(109, USBCOM_WRITE_BMP_MAINS_AC_BLINK);
            this.pbB6_G.TabIndex = USBCOM_WRITE_MAIN_BUTTON_3_SKIN_2;
            this.pbB6_G.TabStop = false;
            this.pbB6_G.Tag = "6";
            this.pbB6_G.DoubleClick += new System.EventHandler(this.pb_DblClick_G);
            // 
            // pbB5_G
            // 
            this.pbB5_G.Location = new System.Drawing.Point(120, 254);
            this.pbB5_G.Name = "pbB5_G";
            this.pbB5_G.Size = new System.Drawing.Size(109, USBCOM_WRITE_BMP_MAINS_AC_BLINK);
            this.pbB5_G.TabIndex = USBCOM_WRITE_MAIN_BUTTON_2_SKIN_2;
            this.pbB5_G.TabStop = false;
            this.pbB5_G.Tag = "5";
            this.pbB5_G.DoubleClick += new System.EventHandler(this.pb_DblClick_G);
            // 
            // pbB4_G
            // 
            this.pbB4_G.Location = new System.Drawing.Point(5, 254);
            this.pbB4_G.Name = "pbB4_G";
            this.pbB4_G.Size = new System.Drawing.Size(109, USBCOM_WRITE_BMP_MAINS_AC_BLINK);
            this.pbB4_G.TabIndex = USBCOM_WRITE_MAIN_BUTTON_1_SKIN_2;
            this.pbB4_G.TabStop = false;
            this.pbB4_G.Tag = "4";
            this.pbB4_G.DoubleClick += new System.EventHandler(this.pb_DblClick_G);
            // 
            // pbB3_G
            // 
            this.pbB3_G.Location = new System.Drawing.Point(120, 160);
            this.pbB3_G.Name = "pbB3_G";
            this.pbB3_G.Size = new System.Drawing.Size(109, USBCOM_WRITE_BMP_MAINS_AC_BLINK);
            this.pbB3_G.TabIndex = USBCOM_WRITE_MAIN_BUTTON_0_SKIN_2;
            this.pbB3_G.TabStop = false;
            this.pbB3_G.Tag = "3";
            this.pbB3_G.DoubleClick += new System.EventHandler(this.pb_DblClick_G);
            // 
            // pbB2_G
            // 
            this.pbB2_G.Location = new System.Drawing.Point(5, 160);
            this.pbB2_G.Name = "pbB2_G";
            this.pbB2_G.Size = new System.Drawing.Size(109, USBCOM_WRITE_BMP_MAINS_AC_BLINK);
            this.pbB2_G.TabIndex = USBCOM_WRITE_GIF_SDCARD_SKIN_1;
            this.pbB2_G.TabStop = false;
            this.pbB2_G.Tag = "2";
            this.pbB2_G.DoubleClick += new System.EventHandler(this.pb_DblClick_G);
            // 
            // pbB1_G
            // 
            this.pbB1_G.Location = new System.Drawing.Point(120, USBCOM_WRITE_CALDO);
            this.pbB1_G.Name = "pbB1_G";
            this.pbB1_G.Size = new System.Drawing.Size(109, USBCOM_WRITE_BMP_MAINS_AC_BLINK);
            this.pbB1_G.TabIndex = USBCOM_WRITE_GIF_INIM_SKIN_1;
            this.pbB1_G.TabStop = false;
            this.pbB1_G.Tag = "1";
            this.pbB1_G.DoubleClick += new System.EventHandler(this.pb_DblClick_G);
            // 
            // pbB0_G
            // 
            this.pbB0_G.Location = new System.Drawing.Point(5, USBCOM_WRITE_CALDO);
            this.pbB0_G.Name = "pbB0_G";
            this.pbB0_G.Size = new System.Drawing.Size(109, USBCOM_WRITE_BMP_MAINS_AC_BLINK);
            this.pbB0_G.TabIndex = USBCOM_WRITE_GIF_BUTTON_7_SKIN_1;
            this.pbB0_G.TabStop = false;
            this.pbB0_G.Tag = "0";
            this.pbB0_G.DoubleClick += new System.EventHandler(this.pb_DblClick_G);
            // 
            // pbSfondo_G
            // 
            this.pbSfondo_G.BackColor = System.Drawing.Color.Silver;
            this.pbSfondo_G.Location = new System.Drawing.Point(1, USBCOM_WRITE_FONT_1);
            this.pbSfondo_G.Name = "pbSfondo_G";
            this.pbSfondo_G.Size = new System.Drawing.Size(684, 480);
            this.pbSfondo_G.TabIndex = USBCOM_WRITE_GIF_BUTTON_6_SKIN_1;
            this.pbSfondo_G.TabStop = false;
            this.pbSfondo_G.Tag = "8";
            this.pbSfondo_G.DoubleClick += new System.EventHandler(this.pb_DblClick_G);
            // 
            // cmbSkin
            // 
            this.cmbSkin.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbSkin.Location = new System.Drawing.Point(151, USBCOM_WRITE_GIF_NOTA_MUSICALE);
            this.cmbSkin.Name = "cmbSkin";
            this.cmbSkin.Size = new System.Drawing.Size(258, USBCOM_WRITE_MAIN_BUTTON_0_SKIN_1);
            this.cmbSkin.TabIndex = USBCOM_WRITE_BMP_SCOMP_PERIF;
            this.cmbSkin.ValueChanged += new System.EventHandler(this.cmbSkin_ValueChanged);
            // 
            // cmbModello
            // 
            this.cmbModello.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbModello.Location = new System.Drawing.Point(151, USBCOM_WRITE_BMP_LINEA_TELEF);
            this.cmbModello.Name = "cmbModello";
            this.cmbModello.Size = new System.Drawing.Size(258, USBCOM_WRITE_MAIN_BUTTON_0_SKIN_1);
            this.cmbModello.TabIndex = USBCOM_WRITE_BMP_SABOT_PERIF;
            this.cmbModello.ValueChanged += new System.EventHandler(this.cmbModello_ValueChanged);
            // 
            // cbPorte
            // 
            this.cbPorte.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cbPorte.Location = new System.Drawing.Point(151, USBCOM_WRITE_MAIN_BUTTON_4_SKIN_2);
            this.cbPorte.Name = "cbPorte";
            this.cbPorte.Size = new System.Drawing.Size(258, USBCOM_WRITE_MAIN_BUTTON_0_SKIN_1);
            this.cbPorte.TabIndex = USBCOM_WRITE_BMP_SABOT_CENTRALE;
            this.cbPorte.ValueChanged += new System.EventHandler(this.cbPorte_ValueChanged);
            // 
            // lblInfo1_3
            // 
            this.lblInfo1_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo1_3.Location = new System.Drawing.Point(USBCOM_WRITE_GIF_BUTTON_3_SKIN_2, 166);
            this.lblInfo1_3.Name = "lblInfo1_3";
            this.lblInfo1_3.Size = new System.Drawing.Size(638, USBCOM_WRITE_GIF_BUTTON_6_SKIN_0);
            this.lblInfo1_3.TabIndex = USBCOM_WRITE_BMP_LINEA_TELEF;
            this.lblInfo1_3.Text = "_Dimensione Desktop Alien G: max 122876 B - 800x480";
            // 
            // lblInfo1_2
            // 
            this.lblInfo1_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo1_2.Location = new System.Drawing.Point(USBCOM_WRITE_GIF_BUTTON_3_SKIN_2, 149);
            this.lblInfo1_2.Name = "lblInfo1_2";
            this.lblInfo1_2.Size = new System.Drawing.Size(638, USBCOM_WRITE_GIF_BUTTON_6_SKIN_0);
            this.lblInfo1_2.TabIndex = USBCOM_WRITE_BMP_CHIAVE_FALSA;
            this.lblInfo1_2.Text = "_Dimensione Desktop Alien S: max 122876 B - 480x272";
            // 
            // lblInfo1_1
            // 
            this.lblInfo1_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo1_1.Location = new System.Drawing.Point(USBCOM_WRITE_GIF_BUTTON_3_SKIN_2, 132);
            this.lblInfo1_1.Name = "lblInfo1_1";
            this.lblInfo1_1.Size = new System.Drawing.Size(638, USBCOM_WRITE_GIF_BUTTON_6_SKIN_0);
            this.lblInfo1_1.TabIndex = USBCOM_WRITE_BMP_ANTENNA_GSM;
            this.lblInfo1_1.Text = "_Dimensione Bottoni Alien S e Alien G: max 12284 B - 109x88";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(USBCOM_WRITE_GIF_BUTTON_3_SKIN_0, 129);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(USBCOM_WRITE_GIF_BUTTON_2_SKIN_1, USBCOM_WRITE_GIF_BUTTON_2_SKIN_1);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = USBCOM_WRITE_BMP_TELEASS;
            this.pictureBox1.TabStop = false;
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.Location = new System.Drawing.Point(USBCOM_WRITE_GIF_BUTTON_3_SKIN_2, 6);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(638, USBCOM_WRITE_DESKTOP_SKIN_1);
            this.lblInfo.TabIndex = USBCOM_WRITE_BMP_RISPONDIT;
            this.lblInfo.Text = "_Per programmare alien è necessario utilizzare la porta usb a bordo del dispositi" +
    "vo.";
            // 
            // pbInfo
            // 
            this.pbInfo.Image = ((System.Drawing.Image)(resources.GetObject("pbInfo.Image")));
            this.pbInfo.Location = new System.Drawing.Point(USBCOM_WRITE_GIF_BUTTON_3_SKIN_0, 3);
            this.pbInfo.Name = "pbInfo";
            this.pbInfo.Size = new System.Drawing.Size(USBCOM_WRITE_GIF_BUTTON_2_SKIN_1, USBCOM_WRITE_GIF_BUTTON_2_SKIN_1);
            this.pbInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbInfo.TabIndex = USBCOM_WRITE_CLIMA_FREDDO;
            this.pbInfo.TabStop = false;
            // 
            // progressBar3
            // 
            this.progressBar3.Location = new System.Drawing.Point(416, USBCOM_WRITE_BMP_ZONE_OK_BLINK);
            this.progressBar3.Name = "progressBar3";
            this.progressBar3.Size = new System.Drawing.Size(144, USBCOM_WRITE_GIF_BUTTON_0_SKIN_0);
            this.progressBar3.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar3.TabIndex = USBCOM_WRITE_CALDO;
            this.progressBar3.Visible = false;
            // 
            // btnLingua
            // 
            this.btnLingua.Location = new System.Drawing.Point(563, 106);
            this.btnLingua.Name = "btnLingua";
            this.btnLingua.Size = new System.Drawing.Size(127, USBCOM_WRITE_MAIN_BUTTON_2_SKIN_1);
            this.btnLingua.TabIndex = USBCOM_WRITE_CALDAIA_ON;
            this.btnLingua.Text = "_Invia Lingua";
            this.btnLingua.UseVisualStyleBackColor = true;
            this.btnLingua.Click += new System.EventHandler(this.btnLingua_Click);
            // 
            // btnFont3
            // 
            this.btnFont3.Location = new System.Drawing.Point(563, USBCOM_WRITE_BMP_LINEA_TELEF_BLINK);
            this.btnFont3.Name = "btnFont3";
            this.btnFont3.Size = new System.Drawing.Size(127, USBCOM_WRITE_MAIN_BUTTON_2_SKIN_1);
            this.btnFont3.TabIndex = 64;
            this.btnFont3.Text = "_Invia Font 3";
            this.btnFont3.UseVisualStyleBackColor = true;
            this.btnFont3.Click += new System.EventHandler(this.btnFont3_Click);
            // 
            // btnFont2
            // 
            this.btnFont2.Location = new System.Drawing.Point(563, USBCOM_WRITE_FONT_3);
            this.btnFont2.Name = "btnFont2";
            this.btnFont2.Size = new System.Drawing.Size(127, USBCOM_WRITE_MAIN_BUTTON_2_SKIN_1);
            this.btnFont2.TabIndex = USBCOM_WRITE_FONT_2_GREEK;
            this.btnFont2.Text = "_Invia Font 2";
            this.btnFont2.UseVisualStyleBackColor = true;
            this.btnFont2.Click += new System.EventHandler(this.btnFont2_Click);
            // 
            // btnFont1
            // 
            this.btnFont1.Location = new System.Drawing.Point(563, USBCOM_WRITE_GIF_SDCARD_SKIN_1);
            this.btnFont1.Name = "btnFont1";
            this.btnFont1.Size = new System.Drawing.Size(127, USBCOM_WRITE_MAIN_BUTTON_2_SKIN_1);
            this.btnFont1.TabIndex = USBCOM_WRITE_FONT_1_GREEK;
            this.btnFont1.Text = "_Invia Font 1";
            this.btnFont1.UseVisualStyleBackColor = true;
            this.btnFont1.Click += new System.EventHandler(this.btnFont1_Click);
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(416, USBCOM_WRITE_GIF_SELEZIONATO);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(144, USBCOM_WRITE_GIF_BUTTON_0_SKIN_0);
            this.progressBar2.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar2.TabIndex = USBCOM_WRITE_FONT_2;
            this.progressBar2.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(416, 114);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(144, USBCOM_WRITE_GIF_BUTTON_0_SKIN_0);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = USBCOM_WRITE_FONT_1;
            this.progressBar1.Visible = false;
            // 
            // lblModello
            // 
            this.lblModello.AutoSize = true;
            this.lblModello.Location = new System.Drawing.Point(8, USBCOM_WRITE_BMP_ZONE_OK);
            this.lblModello.Name = "lblModello";
            this.lblModello.Size = new System.Drawing.Size(USBCOM_WRITE_GIF_BUTTON_1_SKIN_2, USBCOM_WRITE_GIF_BUTTON_2_SKIN_0);
            this.lblModello.TabIndex = USBCOM_WRITE_GIF_BUTTON_6_SKIN_2;
            this.lblModello.Text = "_Modello";
            // 
            // lblSkin
            // 
            this.lblSkin.AutoSize = true;
            this.lblSkin.Location = new System.Drawing.Point(8, USBCOM_READ_MAPPE);
            this.lblSkin.Name = "lblSkin";
            this.lblSkin.Size = new System.Drawing.Size(USBCOM_WRITE_BMP_ANTENNA_GSM_BLINK, USBCOM_WRITE_GIF_BUTTON_2_SKIN_0);
            this.lblSkin.TabIndex = USBCOM_WRITE_GIF_BUTTON_3_SKIN_2;
            this.lblSkin.Text = "_Skin disponibili";
            // 
            // btnRefreshSerialPort
            // 
            this.btnRefreshSerialPort.Location = new System.Drawing.Point(415, USBCOM_WRITE_MAIN_BUTTON_4_SKIN_2);
            this.btnRefreshSerialPort.Name = "btnRefreshSerialPort";
            this.btnRefreshSerialPort.Size = new System.Drawing.Size(USBCOM_WRITE_BMP_SCOMP_PERIF, USBCOM_WRITE_MAIN_BUTTON_2_SKIN_1);
            this.btnRefreshSerialPort.TabIndex = 1;
            this.btnRefreshSerialPort.Text = "_Refresh";
            this.btnRefreshSerialPort.UseVisualStyleBackColor = true;
            this.btnRefreshSerialPort.Click += new System.EventHandler(this.btnRefreshSerialPort_Click);
            // 
            // lblPortaSeriale
            // 
            this.lblPortaSeriale.AutoSize = true;
            this.lblPortaSeriale.Location = new System.Drawing.Point(8, USBCOM_WRITE_GIF_BUTTON_0_SKIN_2);
            this.lblPortaSeriale.Name = "lblPortaSeriale";
            this.lblPortaSeriale.Size = new System.Drawing.Size(123, USBCOM_WRITE_GIF_BUTTON_2_SKIN_0);
            this.lblPortaSeriale.TabIndex = USBCOM_WRITE_GIF_BUTTON_1_SKIN_2;
            this.lblPortaSeriale.Text = "_Porta di comunicazione";
            // 
            // TabMappeAlien
            // 
            this.TabMappeAlien.Location = new System.Drawing.Point(-7500, -8125);
            this.TabMappeAlien.Name = "TabMappeAlien";
            this.TabMappeAlien.Size = new System.Drawing.Size(848, 865);
            // 
            // TabMonitoraggioWireless
            // 
            this.TabMonitoraggioWireless.Controls.Add(this.lblValoreLivelloBatteria);
            this.TabMonitoraggioWireless.Controls.Add(this.btnStart);
            this.TabMonitoraggioWireless.Controls.Add(this.lblLivelloBatteria);
            this.TabMonitoraggioWireless.Controls.Add(this.lblLivelloSegnale);
            this.TabMonitoraggioWireless.Controls.Add(this.pbTRBatteryVR);
            this.TabMonitoraggioWireless.Controls.Add(this.pbTRLevelVR);
            this.TabMonitoraggioWireless.Controls.Add(this.lblSignal);
            this.TabMonitoraggioWireless.Controls.Add(this.lblNoise);
            this.TabMonitoraggioWireless.Controls.Add(this.pictureBox2);
            this.TabMonitoraggioWireless.Controls.Add(this.pictureBox3);
            this.TabMonitoraggioWireless.Controls.Add(this.ultraChart1);
            this.TabMonitoraggioWireless.Location = new System.Drawing.Point(-7500, -8125);
            this.TabMonitoraggioWireless.Name = "TabMonitoraggioWireless";
            this.TabMonitoraggioWireless.Size = new System.Drawing.Size(848, 865);
            // 
            // lblValoreLivelloBatteria
            // 
            this.lblValoreLivelloBatteria.AutoSize = true;
            this.lblValoreLivelloBatteria.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValoreLivelloBatteria.Location = new System.Drawing.Point(735, 405);
            this.lblValoreLivelloBatteria.Name = "lblValoreLivelloBatteria";
            this.lblValoreLivelloBatteria.Size = new System.Drawing.Size(0, USBCOM_WRITE_GIF_BUTTON_2_SKIN_0);
            this.lblValoreLivelloBatteria.TabIndex = 155;
            this.lblValoreLivelloBatteria.Visible = false;
            // 
            // btnStart
            // 
            this.btnStart.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnStart.Location = new System.Drawing.Point(626, 16);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(141, USBCOM_WRITE_MAIN_BUTTON_2_SKIN_1);
            this.btnStart.TabIndex = 153;
            this.btnStart.Text = "_Start";
            this.btnStart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.CheckedChanged += new System.EventHandler(this.btnStart_CheckedChanged);
            // 
            // lblLivelloBatteria
            // 
            this.lblLivelloBatteria.Location = new System.Drawing.Point(619, 331);
            this.lblLivelloBatteria.Name = "lblLivelloBatteria";
            this.lblLivelloBatteria.Size = new System.Drawing.Size(148, USBCOM_WRITE_GIF_BUTTON_2_SKIN_0);
            this.lblLivelloBatteria.TabIndex = 151;
            this.lblLivelloBatteria.Text = "_Livello betteria";
            this.lblLivelloBatteria.Visible = false;
            // 
            // lblLivelloSegnale
            // 
            this.lblLivelloSegnale.Location = new System.Drawing.Point(619, 239);
            this.lblLivelloSegnale.Name = "lblLivelloSegnale";
            this.lblLivelloSegnale.Size = new System.Drawing.Size(148, USBCOM_WRITE_GIF_BUTTON_2_SKIN_0);
            this.lblLivelloSegnale.TabIndex = 150;
            this.lblLivelloSegnale.Text = "_Livello segnale";
            this.lblLivelloSegnale.Visible = false;
            // 
            // pbTRBatteryVR
            // 
            this.pbTRBatteryVR.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbTRBatteryVR.FlatAppearance.BorderSize = 0;
            this.pbTRBatteryVR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pbTRBatteryVR.ImageIndex = 2;
            this.pbTRBatteryVR.ImageList = this.imageList2;
            this.pbTRBatteryVR.Location = new System.Drawing.Point(731, 347);
            this.pbTRBatteryVR.Name = "pbTRBatteryVR";
            this.pbTRBatteryVR.Size = new System.Drawing.Size(USBCOM_WRITE_MAIN_BUTTON_6_SKIN_2, USBCOM_WRITE_GIF_BUTTON_1_SKIN_2);
            this.pbTRBatteryVR.TabIndex = 149;
            this.pbTRBatteryVR.TabStop = false;
            this.pbTRBatteryVR.Tag = "0";
            this.pbTRBatteryVR.UseVisualStyleBackColor = true;
            this.pbTRBatteryVR.Visible = false;
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "Battery1.png");
            this.imageList2.Images.SetKeyName(1, "Battery2.png");
            this.imageList2.Images.SetKeyName(2, "Battery3.png");
            this.imageList2.Images.SetKeyName(3, "Battery4.png");
            this.imageList2.Images.SetKeyName(4, "Battery5.png");
            this.imageList2.Images.SetKeyName(5, "Battery6.png");
            this.imageList2.Images.SetKeyName(6, "Battery7.png");
            this.imageList2.Images.SetKeyName(7, "Battery8.png");
            this.imageList2.Images.SetKeyName(8, "Battery9.png");
            this.imageList2.Images.SetKeyName(9, "Battery10.png");
            // 
            // pbTRLevelVR
            // 
            this.pbTRLevelVR.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbTRLevelVR.FlatAppearance.BorderSize = 0;
            this.pbTRLevelVR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pbTRLevelVR.ImageKey = "Level_00.jpg";
            this.pbTRLevelVR.ImageList = this.imageList3;
            this.pbTRLevelVR.Location = new System.Drawing.Point(691, 255);
            this.pbTRLevelVR.Name = "pbTRLevelVR";
            this.pbTRLevelVR.Size = new System.Drawing.Size(USBCOM_WRITE_BMP_MAINS_AC, USBCOM_WRITE_FONT_3);
            this.pbTRLevelVR.TabIndex = 148;
            this.pbTRLevelVR.TabStop = false;
            this.pbTRLevelVR.Tag = "0";
            this.pbTRLevelVR.UseVisualStyleBackColor = true;
            this.pbTRLevelVR.Visible = false;
            // 
            // imageList3
            // 
            this.imageList3.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList3.ImageStream")));
            this.imageList3.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList3.Images.SetKeyName(0, "Level_00.jpg");
            this.imageList3.Images.SetKeyName(1, "Level_01.jpg");
            this.imageList3.Images.SetKeyName(2, "Level_02.jpg");
            this.imageList3.Images.SetKeyName(3, "Level_03.jpg");
            this.imageList3.Images.SetKeyName(4, "Level_04.jpg");
            this.imageList3.Images.SetKeyName(5, "Level_05.jpg");
            this.imageList3.Images.SetKeyName(6, "Level_06.jpg");
            this.imageList3.Images.SetKeyName(7, "Level_07.jpg");
            // 
            // lblSignal
            // 
            this.lblSignal.Location = new System.Drawing.Point(USBCOM_WRITE_MAPPE_MAPS4ME, 429);
            this.lblSignal.Name = "lblSignal";
            this.lblSignal.Size = new System.Drawing.Size(USBCOM_WRITE_BMP_SCOMP_PERIF, USBCOM_WRITE_GIF_BUTTON_4_SKIN_0);
            this.lblSignal.TabIndex = USBCOM_WRITE_GIF_BUTTON_3_SKIN_0;
            this.lblSignal.Text = "_Segnale";
            // 
            // lblNoise
            // 
            this.lblNoise.Location = new System.Drawing.Point(286, 429);
            this.lblNoise.Name = "lblNoise";
            this.lblNoise.Size = new System.Drawing.Size(USBCOM_WRITE_BMP_SCOMP_PERIF, USBCOM_WRITE_GIF_BUTTON_2_SKIN_0);
            this.lblNoise.TabIndex = USBCOM_WRITE_GIF_BUTTON_4_SKIN_0;
            this.lblNoise.Text = "_Rumore";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(3, 419);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(USBCOM_WRITE_GIF_PROXI_LOCKED, USBCOM_WRITE_GIF_BUTTON_7_SKIN_1);
            this.pictureBox2.TabIndex = USBCOM_WRITE_GIF_BUTTON_1_SKIN_0;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(185, 419);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(USBCOM_WRITE_GIF_PROXI_LOCKED, USBCOM_WRITE_GIF_BUTTON_7_SKIN_1);
            this.pictureBox3.TabIndex = USBCOM_WRITE_GIF_BUTTON_2_SKIN_0;
            this.pictureBox3.TabStop = false;
            // 
            // ultraChart1
            // 
            this.ultraChart1.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
            this.ultraChart1.AutoSize = true;
            this.ultraChart1.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            paintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement1.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            this.ultraChart1.Axis.PE = paintElement1;
            this.ultraChart1.Axis.X.Extent = 0;
            this.ultraChart1.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultraChart1.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart1.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.ultraChart1.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
        }
    }
}
