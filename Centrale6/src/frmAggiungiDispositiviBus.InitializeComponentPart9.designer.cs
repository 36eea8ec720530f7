namespace Centrale6
{
    public partial class frmAggiungiDispositiviBus
    {
		private void InitializeComponentPart9()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAggiungiDispositiviBus));
			Infragistics.Win.Appearance appearance123 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance124 = new Infragistics.Win.Appearance("ESPA");
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance("TAST");
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance("LETT");
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance("TAPP");
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance("TEMP");
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab11 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab12 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
			this.pbNEBB_4.TabIndex = 1299;
			this.pbNEBB_4.TabStop = false;
			this.pbNEBB_4.Tag = "105";
			this.pbNEBB_4.Click += pbDEVICE_Click;
			// 
			// pbNEBB_5
			// 
			this.pbNEBB_5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbNEBB_5.Image = (System.Drawing.Image)resources.GetObject("pbNEBB_5.Image");
			this.pbNEBB_5.InitialImage = (System.Drawing.Image)resources.GetObject("pbNEBB_5.InitialImage");
			this.pbNEBB_5.Location = new System.Drawing.Point(457, 37);
			this.pbNEBB_5.Name = "pbNEBB_5";
			this.pbNEBB_5.Size = new System.Drawing.Size(94, 107);
			this.pbNEBB_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbNEBB_5.TabIndex = 1300;
			this.pbNEBB_5.TabStop = false;
			this.pbNEBB_5.Tag = "106";
			this.pbNEBB_5.Click += pbDEVICE_Click;
			// 
			// pbNEBB_6
			// 
			this.pbNEBB_6.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbNEBB_6.Image = (System.Drawing.Image)resources.GetObject("pbNEBB_6.Image");
			this.pbNEBB_6.InitialImage = (System.Drawing.Image)resources.GetObject("pbNEBB_6.InitialImage");
			this.pbNEBB_6.Location = new System.Drawing.Point(17, 208);
			this.pbNEBB_6.Name = "pbNEBB_6";
			this.pbNEBB_6.Size = new System.Drawing.Size(94, 107);
			this.pbNEBB_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbNEBB_6.TabIndex = 1304;
			this.pbNEBB_6.TabStop = false;
			this.pbNEBB_6.Tag = "107";
			this.pbNEBB_6.Click += pbDEVICE_Click;
			// 
			// pbNEBB_7
			// 
			this.pbNEBB_7.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbNEBB_7.Image = (System.Drawing.Image)resources.GetObject("pbNEBB_7.Image");
			this.pbNEBB_7.InitialImage = (System.Drawing.Image)resources.GetObject("pbNEBB_7.InitialImage");
			this.pbNEBB_7.Location = new System.Drawing.Point(127, 208);
			this.pbNEBB_7.Name = "pbNEBB_7";
			this.pbNEBB_7.Size = new System.Drawing.Size(94, 107);
			this.pbNEBB_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbNEBB_7.TabIndex = 1302;
			this.pbNEBB_7.TabStop = false;
			this.pbNEBB_7.Tag = "108";
			this.pbNEBB_7.Click += pbDEVICE_Click;
			// 
			// pbNEBB_8
			// 
			this.pbNEBB_8.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbNEBB_8.Image = (System.Drawing.Image)resources.GetObject("pbNEBB_8.Image");
			this.pbNEBB_8.InitialImage = (System.Drawing.Image)resources.GetObject("pbNEBB_8.InitialImage");
			this.pbNEBB_8.Location = new System.Drawing.Point(237, 208);
			this.pbNEBB_8.Name = "pbNEBB_8";
			this.pbNEBB_8.Size = new System.Drawing.Size(94, 107);
			this.pbNEBB_8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbNEBB_8.TabIndex = 1303;
			this.pbNEBB_8.TabStop = false;
			this.pbNEBB_8.Tag = "109";
			this.pbNEBB_8.Click += pbDEVICE_Click;
			// 
			// pbNEBB_9
			// 
			this.pbNEBB_9.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbNEBB_9.Image = (System.Drawing.Image)resources.GetObject("pbNEBB_9.Image");
			this.pbNEBB_9.InitialImage = (System.Drawing.Image)resources.GetObject("pbNEBB_9.InitialImage");
			this.pbNEBB_9.Location = new System.Drawing.Point(347, 208);
			this.pbNEBB_9.Name = "pbNEBB_9";
			this.pbNEBB_9.Size = new System.Drawing.Size(94, 107);
			this.pbNEBB_9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbNEBB_9.TabIndex = 1329;
			this.pbNEBB_9.TabStop = false;
			this.pbNEBB_9.Tag = "110";
			this.pbNEBB_9.Click += pbDEVICE_Click;
			// 
			// pbNEBB_10
			// 
			this.pbNEBB_10.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbNEBB_10.Image = (System.Drawing.Image)resources.GetObject("pbNEBB_10.Image");
			this.pbNEBB_10.InitialImage = (System.Drawing.Image)resources.GetObject("pbNEBB_10.InitialImage");
			this.pbNEBB_10.Location = new System.Drawing.Point(457, 208);
			this.pbNEBB_10.Name = "pbNEBB_10";
			this.pbNEBB_10.Size = new System.Drawing.Size(94, 107);
			this.pbNEBB_10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbNEBB_10.TabIndex = 1330;
			this.pbNEBB_10.TabStop = false;
			this.pbNEBB_10.Tag = "111";
			this.pbNEBB_10.Click += pbDEVICE_Click;
			// 
			// bntAnnulla
			// 
			this.bntAnnulla.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.bntAnnulla.Location = new System.Drawing.Point(850, 590);
			this.bntAnnulla.Name = "bntAnnulla";
			this.bntAnnulla.Size = new System.Drawing.Size(75, 26);
			this.bntAnnulla.TabIndex = 8;
			this.bntAnnulla.Text = "_Annulla";
			this.bntAnnulla.UseVisualStyleBackColor = true;
			this.bntAnnulla.Click += bntAnnulla_Click;
			// 
			// btOk
			// 
			this.btOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btOk.Location = new System.Drawing.Point(931, 590);
			this.btOk.Name = "btOk";
			this.btOk.Size = new System.Drawing.Size(75, 26);
			this.btOk.TabIndex = 8;
			this.btOk.Text = "_OK";
			this.btOk.UseVisualStyleBackColor = true;
			this.btOk.Click += btOk_Click;
			// 
			// UT_PRJ
			// 
			this.UT_PRJ.AllowDrop = true;
			this.UT_PRJ.Controls.Add(this.ultraTabSharedControlsPage2);
			this.UT_PRJ.Controls.Add(this.UP_Espansioni);
			this.UT_PRJ.Controls.Add(this.UP_Tastiere);
			this.UT_PRJ.Controls.Add(this.UP_Lettori);
			this.UT_PRJ.Controls.Add(this.UP_Tapparelle);
			this.UT_PRJ.Controls.Add(this.UP_Temperatura);
			this.UT_PRJ.Controls.Add(this.UP_Sirene);
			this.UT_PRJ.Controls.Add(this.UP_Stazioni);
			this.UT_PRJ.Controls.Add(this.UP_Nebbiogeni);
			this.UT_PRJ.Location = new System.Drawing.Point(0, 0);
			this.UT_PRJ.Name = "UT_PRJ";
			appearance123.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(124)))), ((int)(((byte)(237)))));
			this.UT_PRJ.SelectedTabAppearance = appearance123;
			this.UT_PRJ.SharedControlsPage = this.ultraTabSharedControlsPage2;
			this.UT_PRJ.Size = new System.Drawing.Size(1045, 586);
			this.UT_PRJ.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
			this.UT_PRJ.TabIndex = 98;
			this.UT_PRJ.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.SingleRowFixed;
			this.UT_PRJ.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTop;
			appearance124.TextHAlignAsString = "Left";
			ultraTab5.Appearance = appearance124;
			ultraTab5.Key = "ESPA";
			ultraTab5.TabPage = this.UP_Espansioni;
			ultraTab5.Text = "- _ESPANSIONI";
			appearance125.TextHAlignAsString = "Left";
			ultraTab6.Appearance = appearance125;
			ultraTab6.Key = "TAST";
			ultraTab6.TabPage = this.UP_Tastiere;
			ultraTab6.Text = "- _TASTIERE";
			appearance126.TextHAlignAsString = "Left";
			ultraTab7.Appearance = appearance126;
			ultraTab7.Key = "LETT";
			ultraTab7.TabPage = this.UP_Lettori;
			ultraTab7.Text = "- _LETTORI";
			appearance127.TextHAlignAsString = "Left";
			ultraTab8.Appearance = appearance127;
			ultraTab8.Key = "SIRE";
			ultraTab8.TabPage = this.UP_Sirene;
			ultraTab8.Text = "- _SIRENE";
			appearance128.TextHAlignAsString = "Left";
			ultraTab9.Appearance = appearance128;
			ultraTab9.Key = "STAP";
			ultraTab9.TabPage = this.UP_Tapparelle;
			ultraTab9.Text = "- _SCHEDE TAPPARELLA";
			appearance129.TextHAlignAsString = "Left";
			ultraTab10.Appearance = appearance129;
			ultraTab10.Key = "STEM";
			ultraTab10.TabPage = this.UP_Temperatura;
			ultraTab10.Text = "- _SENSORI TEMPERATURA";
			appearance130.TextHAlignAsString = "Left";
			ultraTab11.Appearance = appearance130;
			ultraTab11.Key = "STAZ";
			ultraTab11.TabPage = this.UP_Stazioni;
			ultraTab11.Text = "- _STAZIONI DI ALIM.";
			appearance131.TextHAlignAsString = "Left";
			ultraTab12.Appearance = appearance131;
			ultraTab12.Key = "NEBB";
			ultraTab12.TabPage = this.UP_Nebbiogeni;
			ultraTab12.Text = "- _NEBBIOGENI";
			this.UT_PRJ.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab5,
            ultraTab6,
            ultraTab7,
            ultraTab8,
            ultraTab9,
            ultraTab10,
            ultraTab11,
            ultraTab12});
			this.UT_PRJ.TextOrientation = Infragistics.Win.UltraWinTabs.TextOrientation.Horizontal;
			// 
			// ultraTabSharedControlsPage2
			// 
			this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
			this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(876, 582);
			// 
			// img_Temperatura
			// 
			this.img_Temperatura.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_Temperatura.ImageStream")));
			this.img_Temperatura.TransparentColor = System.Drawing.Color.Transparent;
			this.img_Temperatura.Images.SetKeyName(0, "Temperatura_PRJ_NoTerm.bmp");
			this.img_Temperatura.Images.SetKeyName(1, "Temperatura_PRJ_NoTerm_1.bmp");
			this.img_Temperatura.Images.SetKeyName(2, "Temperatura_PRJ_ViaRadio_2.bmp");
			// 
			// img_Tastiere
			// 
			this.img_Tastiere.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_Tastiere.ImageStream")));
			this.img_Tastiere.TransparentColor = System.Drawing.Color.Transparent;
			this.img_Tastiere.Images.SetKeyName(0, "Tastiera_PRJ_Dis.bmp");
			this.img_Tastiere.Images.SetKeyName(1, "Tastiera_PRJ_1.bmp");
			this.img_Tastiere.Images.SetKeyName(2, "Tastiera_PRJ_Wireless.bmp");
			// 
			// img_Lettori
			// 
			this.img_Lettori.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_Lettori.ImageStream")));
			this.img_Lettori.TransparentColor = System.Drawing.Color.Transparent;
			this.img_Lettori.Images.SetKeyName(0, "Lettore_PRJ.bmp");
			this.img_Lettori.Images.SetKeyName(1, "Lettore_PRJ_Abilitato.bmp");
			this.img_Lettori.Images.SetKeyName(2, "Lettore_PRJ_Abilitato_Terminale.bmp");
			this.img_Lettori.Images.SetKeyName(3, "Lettore_PRJ_Abilitato_VR.bmp");
			// 
			// btnSelezionatutto
			// 
			this.btnSelezionatutto.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnSelezionatutto.Location = new System.Drawing.Point(171, 590);
			this.btnSelezionatutto.Name = "btnSelezionatutto";
			this.btnSelezionatutto.Size = new System.Drawing.Size(154, 26);
			this.btnSelezionatutto.TabIndex = 99;
			this.btnSelezionatutto.Text = "_Seleziona tutti";
			this.btnSelezionatutto.UseVisualStyleBackColor = true;
			this.btnSelezionatutto.Click += btnSelezionatutto_Click;
			// 
			// btnDeselezionatutto
			// 
			this.btnDeselezionatutto.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnDeselezionatutto.Location = new System.Drawing.Point(331, 590);
			this.btnDeselezionatutto.Name = "btnDeselezionatutto";
			this.btnDeselezionatutto.Size = new System.Drawing.Size(154, 26);
			this.btnDeselezionatutto.TabIndex = 100;
			this.btnDeselezionatutto.Text = "_Deseleziona tutti";
			this.btnDeselezionatutto.UseVisualStyleBackColor = true;
			this.btnDeselezionatutto.Click += btnDeselezionatutto_Click;
			// 
			// img_Sirene
			// 
			this.img_Sirene.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_Sirene.ImageStream")));
			this.img_Sirene.TransparentColor = System.Drawing.Color.Transparent;
			this.img_Sirene.Images.SetKeyName(0, "Sirena_PRJ.bmp");
			this.img_Sirene.Images.SetKeyName(1, "Sirena_PR_AbilitatoJ.bmp");
			this.img_Sirene.Images.SetKeyName(2, "Sirena_PR_AbilitatoJ - ViaRadio_1.bmp");
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
			// 
			// ultraToolTipManager1
			// 
			appearance132.BackColor = System.Drawing.Color.White;
			this.ultraToolTipManager1.Appearance = appearance132;
			this.ultraToolTipManager1.AutoPopDelay = 0;
			this.ultraToolTipManager1.ContainingControl = this;
			this.ultraToolTipManager1.InitialDelay = 100;
			// 
			// img_Stazioni
			// 
			this.img_Stazioni.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_Stazioni.ImageStream")));
			this.img_Stazioni.TransparentColor = System.Drawing.Color.Transparent;
			this.img_Stazioni.Images.SetKeyName(0, "Stazione_PRJ_Dis.bmp");
			this.img_Stazioni.Images.SetKeyName(1, "Stazione_PRJ_11.bmp");
			// 
			// img_Espansioni
			// 
			this.img_Espansioni.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_Espansioni.ImageStream")));
			this.img_Espansioni.TransparentColor = System.Drawing.Color.Transparent;
			this.img_Espansioni.Images.SetKeyName(0, "Espansione_Disabilitata.bmp");
			this.img_Espansioni.Images.SetKeyName(1, "Espansione_Abilitata.bmp");
			this.img_Espansioni.Images.SetKeyName(2, "exp1t1.jpg");
			// 
			// img_Tapparelle
			// 
			this.img_Tapparelle.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_Tapparelle.ImageStream")));
			this.img_Tapparelle.TransparentColor = System.Drawing.Color.Transparent;
			this.img_Tapparelle.Images.SetKeyName(0, "Tapparella_PRJ_Dis.bmp");
			this.img_Tapparelle.Images.SetKeyName(1, "Tapparella_PR_1.bmp");
			this.img_Tapparelle.Images.SetKeyName(2, "Tapparella_PR_2_VR.bmp");
			// 
			// img_Nebbiogeni
			// 
			this.img_Nebbiogeni.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_Nebbiogeni.ImageStream")));
			this.img_Nebbiogeni.TransparentColor = System.Drawing.Color.Transparent;
			this.img_Nebbiogeni.Images.SetKeyName(0, "Nebbiogeno_PRJ_Dis.bmp");
			this.img_Nebbiogeni.Images.SetKeyName(1, "Nebbiogeno_PRJ.bmp");
			this.img_Nebbiogeni.Images.SetKeyName(2, "Nebbiogeno_VR_PRJ.bmp");
			// 
			// frmAggiungiDispositiviBus
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1039, 620);
			this.Controls.Add(this.UT_PRJ);
			this.Controls.Add(this.btnDeselezionatutto);
			this.Controls.Add(this.btnSelezionatutto);
			this.Controls.Add(this.btOk);
			this.Controls.Add(this.bntAnnulla);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAggiungiDispositiviBus";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "_Aggiungi dispositivi su Bus";
			this.KeyPress += frmAggiungiDispositiviBus_KeyPress;
			this.UP_Espansioni.ResumeLayout(false);
			this.pnlEspansioni.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbESP_96)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_100)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_99)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_98)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_97)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_91)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_95)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_94)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_93)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_92)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_86)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_90)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_89)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_88)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_87)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_81)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_85)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_84)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_83)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_82)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_76)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_80)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_79)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_78)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_77)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_71)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_75)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_74)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_73)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_72)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_66)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_70)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_69)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_68)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_67)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_61)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_65)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_64)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_63)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_62)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_56)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_60)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_59)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_58)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_57)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_51)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_55)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_54)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_53)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_52)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_46)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_50)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_49)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_48)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_47)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_41)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_45)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_44)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_43)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_42)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_36)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_40)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_39)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_38)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_37)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_35)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_34)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbESP_2)).EndInit();
			this.UP_Tastiere.ResumeLayout(false);
			this.pnlTastiere.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAST_2)).EndInit();
			this.UP_Lettori.ResumeLayout(false);
			this.pnlLettori.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_60)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_55)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_59)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_58)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_57)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_56)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_54)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_49)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_53)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_52)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_51)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_50)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_48)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_43)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_47)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_46)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_45)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_44)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_42)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_37)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_41)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_40)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_39)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_38)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_36)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_35)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_34)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLETT_2)).EndInit();
			this.UP_Sirene.ResumeLayout(false);
			this.pnlSirene.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbSIRE_6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSIRE_10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSIRE_9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSIRE_8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSIRE_7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSIRE_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSIRE_5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSIRE_4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSIRE_3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSIRE_2)).EndInit();
			this.UP_Tapparelle.ResumeLayout(false);
			this.pnlTapparelle.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTAPP_2)).EndInit();
			this.UP_Temperatura.ResumeLayout(false);
			this.pnlTemperatura.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbSTERM_11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTERM_15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTERM_14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTERM_13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTERM_12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTERM_6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTERM_10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTERM_9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTERM_8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTERM_7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTERM_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTERM_5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTERM_4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTERM_3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTERM_2)).EndInit();
			this.UP_Stazioni.ResumeLayout(false);
			this.pnlStazioni.ResumeLayout(false);
			this.pnlStazioni.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbSTAZ_10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTAZ_9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTAZ_6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTAZ_8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTAZ_7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTAZ_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTAZ_5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTAZ_4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTAZ_3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSTAZ_2)).EndInit();
			this.UP_Nebbiogeni.ResumeLayout(false);
			this.pnlNebbiogeni.ResumeLayout(false);
			this.pnlNebbiogeni.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbNEBB_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbNEBB_2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbNEBB_3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbNEBB_4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbNEBB_5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbNEBB_6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbNEBB_7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbNEBB_8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbNEBB_9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbNEBB_10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UT_PRJ)).EndInit();
			this.UT_PRJ.ResumeLayout(false);
			this.ResumeLayout(false);
		}
    }
}
