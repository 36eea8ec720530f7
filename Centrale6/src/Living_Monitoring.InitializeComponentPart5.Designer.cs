namespace Centrale6
{
    partial class Living_Monitoring
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Monitoring));
            // 
            // lblTX6
            // 
            this.lblTX6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX6.Location = new System.Drawing.Point(627, 58);
            this.lblTX6.Name = "lblTX6";
            this.lblTX6.Size = new System.Drawing.Size(122, 14);
            this.lblTX6.TabIndex = 20;
            this.lblTX6.Text = "label1";
            this.lblTX6.Visible = false;
            // 
            // lblTX5
            // 
            this.lblTX5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX5.Location = new System.Drawing.Point(503, 58);
            this.lblTX5.Name = "lblTX5";
            this.lblTX5.Size = new System.Drawing.Size(122, 14);
            this.lblTX5.TabIndex = 19;
            this.lblTX5.Text = "label1";
            this.lblTX5.Visible = false;
            // 
            // lblTX4
            // 
            this.lblTX4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX4.Location = new System.Drawing.Point(379, 58);
            this.lblTX4.Name = "lblTX4";
            this.lblTX4.Size = new System.Drawing.Size(122, 14);
            this.lblTX4.TabIndex = 18;
            this.lblTX4.Text = "label1";
            this.lblTX4.Visible = false;
            // 
            // lblTX3
            // 
            this.lblTX3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX3.Location = new System.Drawing.Point(255, 58);
            this.lblTX3.Name = "lblTX3";
            this.lblTX3.Size = new System.Drawing.Size(122, 14);
            this.lblTX3.TabIndex = 17;
            this.lblTX3.Text = "label1";
            this.lblTX3.Visible = false;
            // 
            // lblTX2
            // 
            this.lblTX2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX2.Location = new System.Drawing.Point(131, 58);
            this.lblTX2.Name = "lblTX2";
            this.lblTX2.Size = new System.Drawing.Size(122, 14);
            this.lblTX2.TabIndex = 16;
            this.lblTX2.Text = "label1";
            this.lblTX2.Visible = false;
            // 
            // lblTX1
            // 
            this.lblTX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX1.Location = new System.Drawing.Point(7, 58);
            this.lblTX1.Name = "lblTX1";
            this.lblTX1.Size = new System.Drawing.Size(122, 14);
            this.lblTX1.TabIndex = 15;
            this.lblTX1.Text = "label1";
            this.lblTX1.Visible = false;
            // 
            // pbTX15
            // 
            this.pbTX15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTX15.BackgroundImage")));
            this.pbTX15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTX15.Location = new System.Drawing.Point(7, 158);
            this.pbTX15.Name = "pbTX15";
            this.pbTX15.Size = new System.Drawing.Size(40, 40);
            this.pbTX15.TabIndex = 14;
            this.pbTX15.TabStop = false;
            this.pbTX15.Tag = "14";
            this.pbTX15.Visible = false;
            // 
            // pbTX14
            // 
            this.pbTX14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTX14.BackgroundImage")));
            this.pbTX14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTX14.Location = new System.Drawing.Point(751, 88);
            this.pbTX14.Name = "pbTX14";
            this.pbTX14.Size = new System.Drawing.Size(40, 40);
            this.pbTX14.TabIndex = 13;
            this.pbTX14.TabStop = false;
            this.pbTX14.Tag = "13";
            this.pbTX14.Visible = false;
            // 
            // pbTX13
            // 
            this.pbTX13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTX13.BackgroundImage")));
            this.pbTX13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTX13.Location = new System.Drawing.Point(627, 88);
            this.pbTX13.Name = "pbTX13";
            this.pbTX13.Size = new System.Drawing.Size(40, 40);
            this.pbTX13.TabIndex = 12;
            this.pbTX13.TabStop = false;
            this.pbTX13.Tag = "12";
            this.pbTX13.Visible = false;
            // 
            // pbTX12
            // 
            this.pbTX12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTX12.BackgroundImage")));
            this.pbTX12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTX12.Location = new System.Drawing.Point(503, 88);
            this.pbTX12.Name = "pbTX12";
            this.pbTX12.Size = new System.Drawing.Size(40, 40);
            this.pbTX12.TabIndex = 11;
            this.pbTX12.TabStop = false;
            this.pbTX12.Tag = "11";
            this.pbTX12.Visible = false;
            // 
            // pbTX11
            // 
            this.pbTX11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTX11.BackgroundImage")));
            this.pbTX11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTX11.Location = new System.Drawing.Point(379, 88);
            this.pbTX11.Name = "pbTX11";
            this.pbTX11.Size = new System.Drawing.Size(40, 40);
            this.pbTX11.TabIndex = 10;
            this.pbTX11.TabStop = false;
            this.pbTX11.Tag = "10";
            this.pbTX11.Visible = false;
            // 
            // pbTX10
            // 
            this.pbTX10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTX10.BackgroundImage")));
            this.pbTX10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTX10.Location = new System.Drawing.Point(255, 88);
            this.pbTX10.Name = "pbTX10";
            this.pbTX10.Size = new System.Drawing.Size(40, 40);
            this.pbTX10.TabIndex = 9;
            this.pbTX10.TabStop = false;
            this.pbTX10.Tag = "9";
            this.pbTX10.Visible = false;
            // 
            // pbTX9
            // 
            this.pbTX9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTX9.BackgroundImage")));
            this.pbTX9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTX9.Location = new System.Drawing.Point(131, 88);
            this.pbTX9.Name = "pbTX9";
            this.pbTX9.Size = new System.Drawing.Size(40, 40);
            this.pbTX9.TabIndex = 8;
            this.pbTX9.TabStop = false;
            this.pbTX9.Tag = "8";
            this.pbTX9.Visible = false;
            // 
            // pbTX8
            // 
            this.pbTX8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTX8.BackgroundImage")));
            this.pbTX8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTX8.Location = new System.Drawing.Point(7, 88);
            this.pbTX8.Name = "pbTX8";
            this.pbTX8.Size = new System.Drawing.Size(40, 40);
            this.pbTX8.TabIndex = 7;
            this.pbTX8.TabStop = false;
            this.pbTX8.Tag = "7";
            this.pbTX8.Visible = false;
            // 
            // pbTX7
            // 
            this.pbTX7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTX7.BackgroundImage")));
            this.pbTX7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTX7.Location = new System.Drawing.Point(751, 18);
            this.pbTX7.Name = "pbTX7";
            this.pbTX7.Size = new System.Drawing.Size(40, 40);
            this.pbTX7.TabIndex = 6;
            this.pbTX7.TabStop = false;
            this.pbTX7.Tag = "6";
            this.pbTX7.Visible = false;
            // 
            // pbTX6
            // 
            this.pbTX6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTX6.BackgroundImage")));
            this.pbTX6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTX6.Location = new System.Drawing.Point(627, 18);
            this.pbTX6.Name = "pbTX6";
            this.pbTX6.Size = new System.Drawing.Size(40, 40);
            this.pbTX6.TabIndex = 5;
            this.pbTX6.TabStop = false;
            this.pbTX6.Tag = "5";
            this.pbTX6.Visible = false;
            // 
            // pbTX5
            // 
            this.pbTX5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTX5.BackgroundImage")));
            this.pbTX5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTX5.Location = new System.Drawing.Point(503, 18);
            this.pbTX5.Name = "pbTX5";
            this.pbTX5.Size = new System.Drawing.Size(40, 40);
            this.pbTX5.TabIndex = 4;
            this.pbTX5.TabStop = false;
            this.pbTX5.Tag = "4";
            this.pbTX5.Visible = false;
            // 
            // pbTX4
            // 
            this.pbTX4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTX4.BackgroundImage")));
            this.pbTX4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTX4.Location = new System.Drawing.Point(379, 18);
            this.pbTX4.Name = "pbTX4";
            this.pbTX4.Size = new System.Drawing.Size(40, 40);
            this.pbTX4.TabIndex = 3;
            this.pbTX4.TabStop = false;
            this.pbTX4.Tag = "3";
            this.pbTX4.Visible = false;
            // 
            // pbTX3
            // 
            this.pbTX3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTX3.BackgroundImage")));
            this.pbTX3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTX3.Location = new System.Drawing.Point(255, 18);
            this.pbTX3.Name = "pbTX3";
            this.pbTX3.Size = new System.Drawing.Size(40, 40);
            this.pbTX3.TabIndex = 2;
            this.pbTX3.TabStop = false;
            this.pbTX3.Tag = "2";
            this.pbTX3.Visible = false;
            // 
            // pbTX2
            // 
            this.pbTX2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTX2.BackgroundImage")));
            this.pbTX2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTX2.Location = new System.Drawing.Point(131, 18);
            this.pbTX2.Name = "pbTX2";
            this.pbTX2.Size = new System.Drawing.Size(40, 40);
            this.pbTX2.TabIndex = 1;
            this.pbTX2.TabStop = false;
            this.pbTX2.Tag = "1";
            this.pbTX2.Visible = false;
            // 
            // pbTX1
            // 
            this.pbTX1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTX1.BackgroundImage")));
            this.pbTX1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTX1.Location = new System.Drawing.Point(7, 18);
            this.pbTX1.Name = "pbTX1";
            this.pbTX1.Size = new System.Drawing.Size(40, 40);
            this.pbTX1.TabIndex = 0;
            this.pbTX1.TabStop = false;
            this.pbTX1.Tag = "0";
            this.pbTX1.Visible = false;
            // 
            // UP_Lettori
            // 
            this.UP_Lettori.AutoScroll = true;
            this.UP_Lettori.Controls.Add(this.chkAutoLett);
            this.UP_Lettori.Controls.Add(this.btnRefreshLett);
            this.UP_Lettori.Controls.Add(this.GrpProxyPER);
            this.UP_Lettori.Cursor = System.Windows.Forms.Cursors.Hand;
            this.UP_Lettori.Location = new System.Drawing.Point(-10000, -10000);
            this.UP_Lettori.Name = "UP_Lettori";
            this.UP_Lettori.Size = new System.Drawing.Size(1050, 988);
            // 
            // chkAutoLett
            // 
            this.chkAutoLett.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkAutoLett.Location = new System.Drawing.Point(881, 29);
            this.chkAutoLett.Name = "chkAutoLett";
            this.chkAutoLett.Size = new System.Drawing.Size(75, 24);
            this.chkAutoLett.TabIndex = 189;
            this.chkAutoLett.Text = "_Continuo";
            this.chkAutoLett.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAutoLett.UseVisualStyleBackColor = true;
            this.chkAutoLett.CheckedChanged += new System.EventHandler(this.chkAutoLett_CheckedChanged);
            // 
            // btnRefreshLett
            // 
            this.btnRefreshLett.Location = new System.Drawing.Point(881, 2);
            this.btnRefreshLett.Name = "btnRefreshLett";
            this.btnRefreshLett.Size = new System.Drawing.Size(75, 23);
            this.btnRefreshLett.TabIndex = 186;
            this.btnRefreshLett.Text = "_Aggiorna";
            this.btnRefreshLett.UseVisualStyleBackColor = true;
            this.btnRefreshLett.Click += new System.EventHandler(this.btnRefreshLett_Click);
            // 
            // GrpProxyPER
            // 
            this.GrpProxyPER.Controls.Add(this.lblPR60_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR59_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR60);
            this.GrpProxyPER.Controls.Add(this.lblPR59);
            this.GrpProxyPER.Controls.Add(this.pbPR60);
            this.GrpProxyPER.Controls.Add(this.pbPR59);
            this.GrpProxyPER.Controls.Add(this.lblPR58_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR57_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR58);
            this.GrpProxyPER.Controls.Add(this.lblPR57);
            this.GrpProxyPER.Controls.Add(this.pbPR58);
            this.GrpProxyPER.Controls.Add(this.pbPR57);
            this.GrpProxyPER.Controls.Add(this.lblPR56_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR55_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR54_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR53_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR52_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR56);
            this.GrpProxyPER.Controls.Add(this.lblPR55);
            this.GrpProxyPER.Controls.Add(this.lblPR54);
            this.GrpProxyPER.Controls.Add(this.lblPR53);
            this.GrpProxyPER.Controls.Add(this.lblPR52);
            this.GrpProxyPER.Controls.Add(this.pbPR56);
            this.GrpProxyPER.Controls.Add(this.pbPR55);
            this.GrpProxyPER.Controls.Add(this.pbPR54);
            this.GrpProxyPER.Controls.Add(this.pbPR53);
            this.GrpProxyPER.Controls.Add(this.pbPR52);
            this.GrpProxyPER.Controls.Add(this.lblPR51_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR50_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR51);
            this.GrpProxyPER.Controls.Add(this.lblPR50);
            this.GrpProxyPER.Controls.Add(this.pbPR51);
            this.GrpProxyPER.Controls.Add(this.pbPR50);
            this.GrpProxyPER.Controls.Add(this.lblPR49_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR48_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR47_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR46_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR45_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR49);
            this.GrpProxyPER.Controls.Add(this.lblPR48);
            this.GrpProxyPER.Controls.Add(this.lblPR47);
            this.GrpProxyPER.Controls.Add(this.lblPR46);
            this.GrpProxyPER.Controls.Add(this.lblPR45);
            this.GrpProxyPER.Controls.Add(this.pbPR49);
            this.GrpProxyPER.Controls.Add(this.pbPR48);
            this.GrpProxyPER.Controls.Add(this.pbPR47);
            this.GrpProxyPER.Controls.Add(this.pbPR46);
            this.GrpProxyPER.Controls.Add(this.pbPR45);
            this.GrpProxyPER.Controls.Add(this.lblPR44_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR43_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR44);
            this.GrpProxyPER.Controls.Add(this.lblPR43);
            this.GrpProxyPER.Controls.Add(this.pbPR44);
            this.GrpProxyPER.Controls.Add(this.pbPR43);
            this.GrpProxyPER.Controls.Add(this.lblPR42_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR41_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR40_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR39_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR38_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR42);
            this.GrpProxyPER.Controls.Add(this.lblPR41);
            this.GrpProxyPER.Controls.Add(this.lblPR40);
            this.GrpProxyPER.Controls.Add(this.lblPR39);
            this.GrpProxyPER.Controls.Add(this.lblPR38);
            this.GrpProxyPER.Controls.Add(this.pbPR42);
            this.GrpProxyPER.Controls.Add(this.pbPR41);
            this.GrpProxyPER.Controls.Add(this.pbPR40);
            this.GrpProxyPER.Controls.Add(this.pbPR39);
            this.GrpProxyPER.Controls.Add(this.pbPR38);
            this.GrpProxyPER.Controls.Add(this.lblPR37_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR36_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR37);
            this.GrpProxyPER.Controls.Add(this.lblPR36);
            this.GrpProxyPER.Controls.Add(this.pbPR37);
            this.GrpProxyPER.Controls.Add(this.pbPR36);
            this.GrpProxyPER.Controls.Add(this.lblPR35_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR34_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR33_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR32_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR31_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR35);
            this.GrpProxyPER.Controls.Add(this.lblPR34);
            this.GrpProxyPER.Controls.Add(this.lblPR33);
            this.GrpProxyPER.Controls.Add(this.lblPR32);
            this.GrpProxyPER.Controls.Add(this.lblPR31);
            this.GrpProxyPER.Controls.Add(this.pbPR35);
            this.GrpProxyPER.Controls.Add(this.pbPR34);
            this.GrpProxyPER.Controls.Add(this.pbPR33);
            this.GrpProxyPER.Controls.Add(this.pbPR32);
            this.GrpProxyPER.Controls.Add(this.pbPR31);
            this.GrpProxyPER.Controls.Add(this.lblPR30_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR29_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR28_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR27_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR26_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR25_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR24_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR23_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR22_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR21_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR20_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR19_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR18_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR17_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR16_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR15_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR14_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR13_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR12_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR11_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR10_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR9_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR8_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR7_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR6_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR5_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR4_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR3_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR2_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR1_Info);
            this.GrpProxyPER.Controls.Add(this.lblPR30);
            this.GrpProxyPER.Controls.Add(this.lblPR29);
            this.GrpProxyPER.Controls.Add(this.lblPR28);
            this.GrpProxyPER.Controls.Add(this.lblPR27);
            this.GrpProxyPER.Controls.Add(this.lblPR26);
            this.GrpProxyPER.Controls.Add(this.lblPR25);
            this.GrpProxyPER.Controls.Add(this.lblPR24);
            this.GrpProxyPER.Controls.Add(this.lblPR23);
            this.GrpProxyPER.Controls.Add(this.lblPR22);
            this.GrpProxyPER.Controls.Add(this.lblPR21);
            this.GrpProxyPER.Controls.Add(this.lblPR20);
            this.GrpProxyPER.Controls.Add(this.lblPR19);
            this.GrpProxyPER.Controls.Add(this.lblPR18);
            this.GrpProxyPER.Controls.Add(this.lblPR17);
            this.GrpProxyPER.Controls.Add(this.lblPR16);
            this.GrpProxyPER.Controls.Add(this.lblPR15);
            this.GrpProxyPER.Controls.Add(this.lblPR14);
            this.GrpProxyPER.Controls.Add(this.lblPR13);
            this.GrpProxyPER.Controls.Add(this.lblPR12);
            this.GrpProxyPER.Controls.Add(this.lblPR11);
            this.GrpProxyPER.Controls.Add(this.lblPR10);
            this.GrpProxyPER.Controls.Add(this.lblPR9);
            this.GrpProxyPER.Controls.Add(this.lblPR8);
            this.GrpProxyPER.Controls.Add(this.lblPR7);
            this.GrpProxyPER.Controls.Add(this.lblPR6);
            this.GrpProxyPER.Controls.Add(this.lblPR5);
            this.GrpProxyPER.Controls.Add(this.lblPR4);
            this.GrpProxyPER.Controls.Add(this.lblPR3);
            this.GrpProxyPER.Controls.Add(this.lblPR2);
            this.GrpProxyPER.Controls.Add(this.lblPR1);
            this.GrpProxyPER.Controls.Add(this.pbPR30);
            this.GrpProxyPER.Controls.Add(this.pbPR29);
            this.GrpProxyPER.Controls.Add(this.pbPR28);
            this.GrpProxyPER.Controls.Add(this.pbPR27);
            this.GrpProxyPER.Controls.Add(this.pbPR26);
            this.GrpProxyPER.Controls.Add(this.pbPR25);
            this.GrpProxyPER.Controls.Add(this.pbPR24);
            this.GrpProxyPER.Controls.Add(this.pbPR23);
            this.GrpProxyPER.Controls.Add(this.pbPR22);
            this.GrpProxyPER.Controls.Add(this.pbPR21);
            this.GrpProxyPER.Controls.Add(this.pbPR20);
            this.GrpProxyPER.Controls.Add(this.pbPR19);
            this.GrpProxyPER.Controls.Add(this.pbPR18);
            this.GrpProxyPER.Controls.Add(this.pbPR17);
            this.GrpProxyPER.Controls.Add(this.pbPR16);
            this.GrpProxyPER.Controls.Add(this.pbPR15);
            this.GrpProxyPER.Controls.Add(this.pbPR14);
            this.GrpProxyPER.Controls.Add(this.pbPR13);
            this.GrpProxyPER.Controls.Add(this.pbPR12);
            this.GrpProxyPER.Controls.Add(this.pbPR11);
            this.GrpProxyPER.Controls.Add(this.pbPR10);
            this.GrpProxyPER.Controls.Add(this.pbPR9);
            this.GrpProxyPER.Controls.Add(this.pbPR8);
            this.GrpProxyPER.Controls.Add(this.pbPR7);
            this.GrpProxyPER.Controls.Add(this.pbPR6);
            this.GrpProxyPER.Controls.Add(this.pbPR5);
            this.GrpProxyPER.Controls.Add(this.pbPR4);
            this.GrpProxyPER.Controls.Add(this.pbPR3);
            this.GrpProxyPER.Controls.Add(this.pbPR2);
            this.GrpProxyPER.Controls.Add(this.pbPR1);
            this.GrpProxyPER.Location = new System.Drawing.Point(0, 0);
            this.GrpProxyPER.Name = "GrpProxyPER";
            this.GrpProxyPER.Size = new System.Drawing.Size(881, 924);
            this.GrpProxyPER.TabIndex = 67;
            this.GrpProxyPER.Text = "_Lettori";
            // 
            // lblPR60_Info
            // 
            this.lblPR60_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPR60_Info.Location = new System.Drawing.Point(422, 603);
            this.lblPR60_Info.Name = "lblPR60_Info";
            this.lblPR60_Info.Size = new System.Drawing.Size(81, 14);
            this.lblPR60_Info.TabIndex = 283;
            this.lblPR60_Info.Text = "label1";
            this.lblPR60_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPR60_Info.Visible = false;
            // 
            // lblPR59_Info
            // 
            this.lblPR59_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPR59_Info.Location = new System.Drawing.Point(297, 603);
            this.lblPR59_Info.Name = "lblPR59_Info";
            this.lblPR59_Info.Size = new System.Drawing.Size(81, 14);
            this.lblPR59_Info.TabIndex = 282;
            this.lblPR59_Info.Text = "label1";
            this.lblPR59_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPR59_Info.Visible = false;
            // 
            // lblPR60
            // 
            this.lblPR60.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPR60.Location = new System.Drawing.Point(379, 618);
            this.lblPR60.Name = "lblPR60";
            this.lblPR60.Size = new System.Drawing.Size(122, 12);
            this.lblPR60.TabIndex = 281;
            this.lblPR60.Text = "label1";
            this.lblPR60.Visible = false;
            // 
            // lblPR59
            // 
            this.lblPR59.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPR59.Location = new System.Drawing.Point(255, 618);
            this.lblPR59.Name = "lblPR59";
            this.lblPR59.Size = new System.Drawing.Size(122, 12);
            this.lblPR59.TabIndex = 280;
            this.lblPR59.Text = "label1";
            this.lblPR59.Visible = false;
            // 
            // pbPR60
            // 
            this.pbPR60.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR60.BackgroundImage")));
            this.pbPR60.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbPR60.Location = new System.Drawing.Point(379, 578);
            this.pbPR60.Name = "pbPR60";
            this.pbPR60.Size = new System.Drawing.Size(40, 40);
            this.pbPR60.TabIndex = 279;
            this.pbPR60.TabStop = false;
            this.pbPR60.Tag = "24";
            this.pbPR60.Visible = false;
            // 
            // pbPR59
            // 
            this.pbPR59.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR59.BackgroundImage")));
            this.pbPR59.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbPR59.Location = new System.Drawing.Point(255, 578);
            this.pbPR59.Name = "pbPR59";
            this.pbPR59.Size = new System.Drawing.Size(40, 40);
            this.pbPR59.TabIndex = 278;
            this.pbPR59.TabStop = false;
            this.pbPR59.Tag = "23";
            this.pbPR59.Visible = false;
            // 
            // lblPR58_Info
            // 
            this.lblPR58_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPR58_Info.Location = new System.Drawing.Point(172, 603);
            this.lblPR58_Info.Name = "lblPR58_Info";
            this.lblPR58_Info.Size = new System.Drawing.Size(81, 14);
            this.lblPR58_Info.TabIndex = 277;
            this.lblPR58_Info.Text = "label1";
            this.lblPR58_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPR58_Info.Visible = false;
            // 
            // lblPR57_Info
            // 
            this.lblPR57_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPR57_Info.Location = new System.Drawing.Point(49, 603);
            this.lblPR57_Info.Name = "lblPR57_Info";
            this.lblPR57_Info.Size = new System.Drawing.Size(81, 14);
            this.lblPR57_Info.TabIndex = 276;
            this.lblPR57_Info.Text = "label1";
            this.lblPR57_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPR57_Info.Visible = false;
            // 
            // lblPR58
            // 
            this.lblPR58.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPR58.Location = new System.Drawing.Point(131, 618);
            this.lblPR58.Name = "lblPR58";
            this.lblPR58.Size = new System.Drawing.Size(122, 12);
            this.lblPR58.TabIndex = 275;
            this.lblPR58.Text = "label1";
            this.lblPR58.Visible = false;
            // 
            // lblPR57
            // 
            this.lblPR57.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPR57.Location = new System.Drawing.Point(7, 618);
            this.lblPR57.Name = "lblPR57";
            this.lblPR57.Size = new System.Drawing.Size(122, 12);
            this.lblPR57.TabIndex = 274;
            this.lblPR57.Text = "label1";
            this.lblPR57.Visible = false;
            // 
            // pbPR58
            // 
            this.pbPR58.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR58.BackgroundImage")));
            this.pbPR58.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbPR58.Location = new System.Drawing.Point(131, 578);
            this.pbPR58.Name = "pbPR58";
            this.pbPR58.Size = new System.Drawing.Size(40, 40);
            this.pbPR58.TabIndex = 273;
            this.pbPR58.TabStop = false;
            this.pbPR58.Tag = "29";
            this.pbPR58.Visible = false;
            // 
            // pbPR57
            // 
            this.pbPR57.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR57.BackgroundImage")));
            this.pbPR57.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbPR57.Location = new System.Drawing.Point(7, 578);
            this.pbPR57.Name = "pbPR57";
            this.pbPR57.Size = new System.Drawing.Size(40, 40);
            this.pbPR57.TabIndex = 272;
            this.pbPR57.TabStop = false;
            this.pbPR57.Tag = "28";
            this.pbPR57.Visible = false;
            // 
            // lblPR56_Info
            // 
            this.lblPR56_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPR56_Info.Location = new System.Drawing.Point(792, 533);
            this.lblPR56_Info.Name = "lblPR56_Info";
            this.lblPR56_Info.Size = new System.Drawing.Size(81, 14);
            this.lblPR56_Info.TabIndex = 271;
            this.lblPR56_Info.Text = "label1";
            this.lblPR56_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPR56_Info.Visible = false;
            // 
            // lblPR55_Info
            // 
            this.lblPR55_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPR55_Info.Location = new System.Drawing.Point(668, 533);
            this.lblPR55_Info.Name = "lblPR55_Info";
            this.lblPR55_Info.Size = new System.Drawing.Size(81, 14);
            this.lblPR55_Info.TabIndex = 270;
            this.lblPR55_Info.Text = "label1";
            this.lblPR55_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPR55_Info.Visible = false;
            // 
            // lblPR54_Info
            // 
            this.lblPR54_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPR54_Info.Location = new System.Drawing.Point(544, 533);
            this.lblPR54_Info.Name = "lblPR54_Info";
            this.lblPR54_Info.Size = new System.Drawing.Size(81, 14);
            this.lblPR54_Info.TabIndex = 269;
            this.lblPR54_Info.Text = "label1";
            this.lblPR54_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPR54_Info.Visible = false;
            // 
            // lblPR53_Info
            // 
            this.lblPR53_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPR53_Info.Location = new System.Drawing.Point(422, 533);
            this.lblPR53_Info.Name = "lblPR53_Info";
            this.lblPR53_Info.Size = new System.Drawing.Size(81, 14);
            this.lblPR53_Info.TabIndex = 268;
            this.lblPR53_Info.Text = "label1";
            this.lblPR53_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPR53_Info.Visible = false;
            // 
            // lblPR52_Info
            // 
            this.lblPR52_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPR52_Info.Location = new System.Drawing.Point(297, 533);
            this.lblPR52_Info.Name = "lblPR52_Info";
            this.lblPR52_Info.Size = new System.Drawing.Size(81, 14);
            this.lblPR52_Info.TabIndex = 267;
            this.lblPR52_Info.Text = "label1";
            this.lblPR52_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPR52_Info.Visible = false;
            // 
            // lblPR56
            // 
            this.lblPR56.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPR56.Location = new System.Drawing.Point(751, 548);
            this.lblPR56.Name = "lblPR56";
            this.lblPR56.Size = new System.Drawing.Size(122, 12);
            this.lblPR56.TabIndex = 266;
            this.lblPR56.Text = "label1";
            this.lblPR56.Visible = false;
            // 
            // lblPR55
            // 
            this.lblPR55.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPR55.Location = new System.Drawing.Point(627, 548);
            this.lblPR55.Name = "lblPR55";
            this.lblPR55.Size = new System.Drawing.Size(122, 12);
            this.lblPR55.TabIndex = 265;
            this.lblPR55.Text = "label1";
            this.lblPR55.Visible = false;
            // 
            // lblPR54
            // 
            this.lblPR54.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPR54.Location = new System.Drawing.Point(503, 548);
            this.lblPR54.Name = "lblPR54";
            this.lblPR54.Size = new System.Drawing.Size(122, 12);
            this.lblPR54.TabIndex = 264;
            this.lblPR54.Text = "label1";
            this.lblPR54.Visible = false;
            // 
            // lblPR53
            // 
            this.lblPR53.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPR53.Location = new System.Drawing.Point(379, 548);
            this.lblPR53.Name = "lblPR53";
            this.lblPR53.Size = new System.Drawing.Size(122, 12);
            this.lblPR53.TabIndex = 263;
            this.lblPR53.Text = "label1";
            this.lblPR53.Visible = false;
            // 
            // lblPR52
            // 
            this.lblPR52.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPR52.Location = new System.Drawing.Point(255, 548);
            this.lblPR52.Name = "lblPR52";
            this.lblPR52.Size = new System.Drawing.Size(122, 12);
            this.lblPR52.TabIndex = 262;
            this.lblPR52.Text = "label1";
            this.lblPR52.Visible = false;
            // 
            // pbPR56
            // 
            this.pbPR56.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR56.BackgroundImage")));
            this.pbPR56.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbPR56.Location = new System.Drawing.Point(751, 508);
            this.pbPR56.Name = "pbPR56";
            this.pbPR56.Size = new System.Drawing.Size(40, 40);
            this.pbPR56.TabIndex = 261;
            this.pbPR56.TabStop = false;
            this.pbPR56.Tag = "27";
            this.pbPR56.Visible = false;
            // 
            // pbPR55
            // 
            this.pbPR55.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR55.BackgroundImage")));
            this.pbPR55.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbPR55.Location = new System.Drawing.Point(627, 508);
            this.pbPR55.Name = "pbPR55";
            this.pbPR55.Size = new System.Drawing.Size(40, 40);
            this.pbPR55.TabIndex = 260;
            this.pbPR55.TabStop = false;
            this.pbPR55.Tag = "26";
            this.pbPR55.Visible = false;
            // 
            // pbPR54
            // 
            this.pbPR54.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR54.BackgroundImage")));
            this.pbPR54.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbPR54.Location = new System.Drawing.Point(503, 508);
            this.pbPR54.Name = "pbPR54";
            this.pbPR54.Size = new System.Drawing.Size(40, 40);
            this.pbPR54.TabIndex = 259;
            this.pbPR54.TabStop = false;
            this.pbPR54.Tag = "25";
            this.pbPR54.Visible = false;
            // 
            // pbPR53
            // 
            this.pbPR53.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR53.BackgroundImage")));
            this.pbPR53.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbPR53.Location = new System.Drawing.Point(379, 508);
            this.pbPR53.Name = "pbPR53";
            this.pbPR53.Size = new System.Drawing.Size(40, 40);
            this.pbPR53.TabIndex = 258;
            this.pbPR53.TabStop = false;
            this.pbPR53.Tag = "24";
            this.pbPR53.Visible = false;
            // 
            // pbPR52
            // 
            this.pbPR52.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR52.BackgroundImage")));
            this.pbPR52.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbPR52.Location = new System.Drawing.Point(255, 508);
            this.pbPR52.Name = "pbPR52";
            this.pbPR52.Size = new System.Drawing.Size(40, 40);
            this.pbPR52.TabIndex = 257;
            this.pbPR52.TabStop = false;
            this.pbPR52.Tag = "23";
            this.pbPR52.Visible = false;
            // 
            // lblPR51_Info
            // 
            this.lblPR51_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPR51_Info.Location = new System.Drawing.Point(172, 533);
            this.lblPR51_Info.Name = "lblPR51_Info";
            this.lblPR51_Info.Size = new System.Drawing.Size(81, 14);
            this.lblPR51_Info.TabIndex = 256;
            this.lblPR51_Info.Text = "label1";
            this.lblPR51_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPR51_Info.Visible = false;
            // 
            // lblPR50_Info
            // 
            this.lblPR50_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPR50_Info.Location = new System.Drawing.Point(49, 533);
            this.lblPR50_Info.Name = "lblPR50_Info";
            this.lblPR50_Info.Size = new System.Drawing.Size(81, 14);
            this.lblPR50_Info.TabIndex = 255;
            this.lblPR50_Info.Text = "label1";
            this.lblPR50_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPR50_Info.Visible = false;
            // 
            // lblPR51
            // 
            this.lblPR51.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPR51.Location = new System.Drawing.Point(131, 548);
            this.lblPR51.Name = "lblPR51";
            this.lblPR51.Size = new System.Drawing.Size(122, 12);
            this.lblPR51.TabIndex = 254;
            this.lblPR51.Text = "label1";
            this.lblPR51.Visible = false;
            // 
            // lblPR50
            // 
            this.lblPR50.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPR50.Location = new System.Drawing.Point(7, 548);
            this.lblPR50.Name = "lblPR50";
            this.lblPR50.Size = new System.Drawing.Size(122, 12);
            this.lblPR50.TabIndex = 253;
            this.lblPR50.Text = "label1";
            this.lblPR50.Visible = false;
            // 
            // pbPR51
            // 
            this.pbPR51.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR51.BackgroundImage")));
            this.pbPR51.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbPR51.Location = new System.Drawing.Point(131, 508);
            this.pbPR51.Name = "pbPR51";
            this.pbPR51.Size = new System.Drawing.Size(40, 40);
            this.pbPR51.TabIndex = 252;
            this.pbPR51.TabStop = false;
            this.pbPR51.Tag = "29";
            this.pbPR51.Visible = false;
            // 
            // pbPR50
            // 
            this.pbPR50.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR50.BackgroundImage")));
            this.pbPR50.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbPR50.Location = new System.Drawing.Point(7, 508);
            this.pbPR50.Name = "pbPR50";
            this.pbPR50.Size = new System.Drawing.Size(40, 40);
            this.pbPR50.TabIndex = 251;
            this.pbPR50.TabStop = false;
            this.pbPR50.Tag = "28";
            this.pbPR50.Visible = false;
            // 
            // lblPR49_Info
            // 
            this.lblPR49_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPR49_Info.Location = new System.Drawing.Point(792, 463);
            this.lblPR49_Info.Name = "lblPR49_Info";
            this.lblPR49_Info.Size = new System.Drawing.Size(81, 14);
            this.lblPR49_Info.TabIndex = 250;
            this.lblPR49_Info.Text = "label1";
            this.lblPR49_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPR49_Info.Visible = false;
            // 
            // lblPR48_Info
            // 
            this.lblPR48_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPR48_Info.Location = new System.Drawing.Point(668, 463);
            this.lblPR48_Info.Name = "lblPR48_Info";
            this.lblPR48_Info.Size = new System.Drawing.Size(81, 14);
            this.lblPR48_Info.TabIndex = 249;
            this.lblPR48_Info.Text = "label1";
            this.lblPR48_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPR48_Info.Visible = false;
            // 
            // lblPR47_Info
            // 
            this.lblPR47_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPR47_Info.Location = new System.Drawing.Point(544, 463);
            this.lblPR47_Info.Name = "lblPR47_Info";
            this.lblPR47_Info.Size = new System.Drawing.Size(81, 14);
            this.lblPR47_Info.TabIndex = 248;
            this.lblPR47_Info.Text = "label1";
            this.lblPR47_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPR47_Info.Visible = false;
            // 
            // lblPR46_Info
            // 
            this.lblPR46_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPR46_Info.Location = new System.Drawing.Point(422, 463);
            this.lblPR46_Info.Name = "lblPR46_Info";
            this.lblPR46_Info.Size = new System.Drawing.Size(81, 14);
            this.lblPR46_Info.TabIndex = 247;
            this.lblPR46_Info.Text = "label1";
            this.lblPR46_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPR46_Info.Visible = false;
            // 
            // lblPR45_Info
            // 
            this.lblPR45_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPR45_Info.Location = new System.Drawing.Point(297, 463);
            this.lblPR45_Info.Name = "lblPR45_Info";
            this.lblPR45_Info.Size = new System.Drawing.Size(81, 14);
            this.lblPR45_Info.TabIndex = 246;
            this.lblPR45_Info.Text = "label1";
            this.lblPR45_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPR45_Info.Visible = false;
            // 
            // lblPR49
            // 
            this.lblPR49.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPR49.Location = new System.Drawing.Point(751, 478);
            this.lblPR49.Name = "lblPR49";
            this.lblPR49.Size = new System.Drawing.Size(122, 12);
            this.lblPR49.TabIndex = 245;
            this.lblPR49.Text = "label1";
            this.lblPR49.Visible = false;
            // 
            // lblPR48
            // 
            this.lblPR48.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPR48.Location = new System.Drawing.Point(627, 478);
            this.lblPR48.Name = "lblPR48";
            this.lblPR48.Size = new System.Drawing.Size(122, 12);
            this.lblPR48.TabIndex = 244;
            this.lblPR48.Text = "label1";
            this.lblPR48.Visible = false;
            // 
            // lblPR47
            // 
            this.lblPR47.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPR47.Location = new System.Drawing.Point(503, 478);
            this.lblPR47.Name = "lblPR47";
            this.lblPR47.Size = new System.Drawing.Size(122, 12);
            this.lblPR47.TabIndex = 243;
            this.lblPR47.Text = "label1";
            this.lblPR47.Visible = false;
            // 
            // lblPR46
            // 
            this.lblPR46.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPR46.Location = new System.Drawing.Point(379, 478);
            this.lblPR46.Name = "lblPR46";
            this.lblPR46.Size = new System.Drawing.Size(122, 12);
            this.lblPR46.TabIndex = 242;
            this.lblPR46.Text = "label1";
            this.lblPR46.Visible = false;
            // 
            // lblPR45
            // 
            this.lblPR45.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPR45.Location = new System.Drawing.Point(255, 478);
            this.lblPR45.Name = "lblPR45";
            this.lblPR45.Size = new System.Drawing.Size(122, 12);
            this.lblPR45.TabIndex = 241;
            this.lblPR45.Text = "label1";
            this.lblPR45.Visible = false;
            // 
            // pbPR49
            // 
            this.pbPR49.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR49.BackgroundImage")));
            this.pbPR49.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbPR49.Location = new System.Drawing.Point(751, 438);
            this.pbPR49.Name = "pbPR49";
            this.pbPR49.Size = new System.Drawing.Size(40, 40);
            this.pbPR49.TabIndex = 240;
            this.pbPR49.TabStop = false;
            this.pbPR49.Tag = "27";
            this.pbPR49.Visible = false;
            // 
            // pbPR48
            // 
            this.pbPR48.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR48.BackgroundImage")));
            this.pbPR48.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbPR48.Location = new System.Drawing.Point(627, 438);
            this.pbPR48.Name = "pbPR48";
            this.pbPR48.Size = new System.Drawing.Size(40, 40);
            this.pbPR48.TabIndex = 239;
            this.pbPR48.TabStop = false;
            this.pbPR48.Tag = "26";
            this.pbPR48.Visible = false;
            // 
            // pbPR47
            // 
            this.pbPR47.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR47.BackgroundImage")));
            this.pbPR47.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbPR47.Location = new System.Drawing.Point(503, 438);
            this.pbPR47.Name = "pbPR47";
            this.pbPR47.Size = new System.Drawing.Size(40, 40);
            this.pbPR47.TabIndex = 238;
            this.pbPR47.TabStop = false;
            this.pbPR47.Tag = "25";
            this.pbPR47.Visible = false;
            // 
            // pbPR46
            // 
            this.pbPR46.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR46.BackgroundImage")));
            this.pbPR46.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbPR46.Location = new System.Drawing.Point(379, 438);
            this.pbPR46.Name = "pbPR46";
            this.pbPR46.Size = new System.Drawing.Size(40, 40);
            this.pbPR46.TabIndex = 237;
            this.pbPR46.TabStop = false;
            this.pbPR46.Tag = "24";
            this.pbPR46.Visible = false;
            // 
            // pbPR45
            // 
            this.pbPR45.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR45.BackgroundImage")));
            this.pbPR45.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbPR45.Location = new System.Drawing.Point(255, 438);
            this.pbPR45.Name = "pbPR45";
            this.pbPR45.Size = new System.Drawing.Size(40, 40);
            this.pbPR45.TabIndex = 236;
            this.pbPR45.TabStop = false;
            this.pbPR45.Tag = "23";
            this.pbPR45.Visible = false;
            // 
            // lblPR44_Info
            // 
            this.lblPR44_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPR44_Info.Location = new System.Drawing.Point(172, 463);
            this.lblPR44_Info.Name = "lblPR44_Info";
            this.lblPR44_Info.Size = new System.Drawing.Size(81, 14);
            this.lblPR44_Info.TabIndex = 235;
            this.lblPR44_Info.Text = "label1";
            this.lblPR44_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPR44_Info.Visible = false;
            // 
            // lblPR43_Info
            // 
            this.lblPR43_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPR43_Info.Location = new System.Drawing.Point(49, 463);
            this.lblPR43_Info.Name = "lblPR43_Info";
            this.lblPR43_Info.Size = new System.Drawing.Size(81, 14);
            this.lblPR43_Info.TabIndex = 234;
            this.lblPR43_Info.Text = "label1";
            this.lblPR43_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPR43_Info.Visible = false;
            // 
            // lblPR44
            // 
            this.lblPR44.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPR44.Location = new System.Drawing.Point(131, 478);
            this.lblPR44.Name = "lblPR44";
            this.lblPR44.Size = new System.Drawing.Size(122, 12);
            this.lblPR44.TabIndex = 233;
            this.lblPR44.Text = "label1";
            this.lblPR44.Visible = false;
            // 
            // lblPR43
            // 
            this.lblPR43.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPR43.Location = new System.Drawing.Point(7, 478);
            this.lblPR43.Name = "lblPR43";
            this.lblPR43.Size = new System.Drawing.Size(122, 12);
            this.lblPR43.TabIndex = 232;
            this.lblPR43.Text = "label1";
            this.lblPR43.Visible = false;
            // 
            // pbPR44
            // 
            this.pbPR44.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR44.BackgroundImage")));
            this.pbPR44.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbPR44.Location = new System.Drawing.Point(131, 438);
            this.pbPR44.Name = "pbPR44";
            this.pbPR44.Size = new System.Drawing.Size(40, 40);
            this.pbPR44.TabIndex = 231;
            this.pbPR44.TabStop = false;
            this.pbPR44.Tag = "29";
            this.pbPR44.Visible = false;
            // 
            // pbPR43
            // 
            this.pbPR43.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbPR43.BackgroundImage")));
            this.pbPR43.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbPR43.Location = new System.Drawing.Point(7, 438);
            this.pbPR43.Name = "pbPR43";
            this.pbPR43.Size = new System.Drawing.Size(40, 40);
            this.pbPR43.TabIndex = 230;
            this.pbPR43.TabStop = false;
            this.pbPR43.Tag = "28";
            this.pbPR43.Visible = false;
            // 
            // lblPR42_Info
            // 
            this.lblPR42_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPR42_Info.Location = new System.Drawing.Point(792, 393);
            this.lblPR42_Info.Name = "lblPR42_Info";
            this.lblPR42_Info.Size = new System.Drawing.Size(81, 14);
            this.lblPR42_Info.TabIndex = 229;
            this.lblPR42_Info.Text = "label1";
            this.lblPR42_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPR42_Info.Visible = false;
            // 
            // lblPR41_Info
            // 
            this.lblPR41_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPR41_Info.Location = new System.Drawing.Point(668, 393);
            this.lblPR41_Info.Name = "lblPR41_Info";
            this.lblPR41_Info.Size = new System.Drawing.Size(81, 14);
            this.lblPR41_Info.TabIndex = 228;
            this.lblPR41_Info.Text = "label1";
        }
    }
}
