namespace Centrale6
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Living_Monitoring_NEW
    {
        private void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Monitoring_NEW));
            this.pbEX30.Visible = false;
            this.pbEX29.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX29.BackgroundImage")));
            this.pbEX29.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX29.Location = new System.Drawing.Point(7, 258);
            this.pbEX29.Name = "pbEX29";
            this.pbEX29.Size = new System.Drawing.Size(40, 40);
            this.pbEX29.TabIndex = 43;
            this.pbEX29.TabStop = false;
            this.pbEX29.Tag = "28";
            this.pbEX29.Visible = false;
            // 
            // pbEX28
            // 
            this.pbEX28.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX28.BackgroundImage")));
            this.pbEX28.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX28.Location = new System.Drawing.Point(751, 197);
            this.pbEX28.Name = "pbEX28";
            this.pbEX28.Size = new System.Drawing.Size(40, 40);
            this.pbEX28.TabIndex = 42;
            this.pbEX28.TabStop = false;
            this.pbEX28.Tag = "27";
            this.pbEX28.Visible = false;
            // 
            // pbEX27
            // 
            this.pbEX27.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX27.BackgroundImage")));
            this.pbEX27.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX27.Location = new System.Drawing.Point(627, 197);
            this.pbEX27.Name = "pbEX27";
            this.pbEX27.Size = new System.Drawing.Size(40, 40);
            this.pbEX27.TabIndex = 41;
            this.pbEX27.TabStop = false;
            this.pbEX27.Tag = "26";
            this.pbEX27.Visible = false;
            // 
            // pbEX26
            // 
            this.pbEX26.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX26.BackgroundImage")));
            this.pbEX26.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX26.Location = new System.Drawing.Point(503, 197);
            this.pbEX26.Name = "pbEX26";
            this.pbEX26.Size = new System.Drawing.Size(40, 40);
            this.pbEX26.TabIndex = 40;
            this.pbEX26.TabStop = false;
            this.pbEX26.Tag = "25";
            this.pbEX26.Visible = false;
            // 
            // pbEX25
            // 
            this.pbEX25.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX25.BackgroundImage")));
            this.pbEX25.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX25.Location = new System.Drawing.Point(379, 197);
            this.pbEX25.Name = "pbEX25";
            this.pbEX25.Size = new System.Drawing.Size(40, 40);
            this.pbEX25.TabIndex = 39;
            this.pbEX25.TabStop = false;
            this.pbEX25.Tag = "24";
            this.pbEX25.Visible = false;
            // 
            // pbEX24
            // 
            this.pbEX24.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX24.BackgroundImage")));
            this.pbEX24.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX24.Location = new System.Drawing.Point(255, 197);
            this.pbEX24.Name = "pbEX24";
            this.pbEX24.Size = new System.Drawing.Size(40, 40);
            this.pbEX24.TabIndex = 38;
            this.pbEX24.TabStop = false;
            this.pbEX24.Tag = "23";
            this.pbEX24.Visible = false;
            // 
            // pbEX23
            // 
            this.pbEX23.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX23.BackgroundImage")));
            this.pbEX23.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX23.Location = new System.Drawing.Point(131, 197);
            this.pbEX23.Name = "pbEX23";
            this.pbEX23.Size = new System.Drawing.Size(40, 40);
            this.pbEX23.TabIndex = 37;
            this.pbEX23.TabStop = false;
            this.pbEX23.Tag = "22";
            this.pbEX23.Visible = false;
            // 
            // pbEX22
            // 
            this.pbEX22.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX22.BackgroundImage")));
            this.pbEX22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX22.Location = new System.Drawing.Point(7, 197);
            this.pbEX22.Name = "pbEX22";
            this.pbEX22.Size = new System.Drawing.Size(40, 40);
            this.pbEX22.TabIndex = 36;
            this.pbEX22.TabStop = false;
            this.pbEX22.Tag = "21";
            this.pbEX22.Visible = false;
            // 
            // pbEX21
            // 
            this.pbEX21.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX21.BackgroundImage")));
            this.pbEX21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX21.Location = new System.Drawing.Point(751, 138);
            this.pbEX21.Name = "pbEX21";
            this.pbEX21.Size = new System.Drawing.Size(40, 40);
            this.pbEX21.TabIndex = 35;
            this.pbEX21.TabStop = false;
            this.pbEX21.Tag = "20";
            this.pbEX21.Visible = false;
            // 
            // pbEX20
            // 
            this.pbEX20.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX20.BackgroundImage")));
            this.pbEX20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX20.Location = new System.Drawing.Point(627, 138);
            this.pbEX20.Name = "pbEX20";
            this.pbEX20.Size = new System.Drawing.Size(40, 40);
            this.pbEX20.TabIndex = 34;
            this.pbEX20.TabStop = false;
            this.pbEX20.Tag = "19";
            this.pbEX20.Visible = false;
            // 
            // pbEX19
            // 
            this.pbEX19.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX19.BackgroundImage")));
            this.pbEX19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX19.Location = new System.Drawing.Point(503, 138);
            this.pbEX19.Name = "pbEX19";
            this.pbEX19.Size = new System.Drawing.Size(40, 40);
            this.pbEX19.TabIndex = 33;
            this.pbEX19.TabStop = false;
            this.pbEX19.Tag = "18";
            this.pbEX19.Visible = false;
            // 
            // pbEX18
            // 
            this.pbEX18.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX18.BackgroundImage")));
            this.pbEX18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX18.Location = new System.Drawing.Point(379, 138);
            this.pbEX18.Name = "pbEX18";
            this.pbEX18.Size = new System.Drawing.Size(40, 40);
            this.pbEX18.TabIndex = 32;
            this.pbEX18.TabStop = false;
            this.pbEX18.Tag = "17";
            this.pbEX18.Visible = false;
            // 
            // pbEX17
            // 
            this.pbEX17.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX17.BackgroundImage")));
            this.pbEX17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX17.Location = new System.Drawing.Point(255, 138);
            this.pbEX17.Name = "pbEX17";
            this.pbEX17.Size = new System.Drawing.Size(40, 40);
            this.pbEX17.TabIndex = 31;
            this.pbEX17.TabStop = false;
            this.pbEX17.Tag = "16";
            this.pbEX17.Visible = false;
            // 
            // pbEX16
            // 
            this.pbEX16.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX16.BackgroundImage")));
            this.pbEX16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX16.Location = new System.Drawing.Point(131, 138);
            this.pbEX16.Name = "pbEX16";
            this.pbEX16.Size = new System.Drawing.Size(40, 40);
            this.pbEX16.TabIndex = 30;
            this.pbEX16.TabStop = false;
            this.pbEX16.Tag = "15";
            this.pbEX16.Visible = false;
            // 
            // pbEX15
            // 
            this.pbEX15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX15.BackgroundImage")));
            this.pbEX15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX15.Location = new System.Drawing.Point(7, 138);
            this.pbEX15.Name = "pbEX15";
            this.pbEX15.Size = new System.Drawing.Size(40, 40);
            this.pbEX15.TabIndex = 29;
            this.pbEX15.TabStop = false;
            this.pbEX15.Tag = "14";
            this.pbEX15.Visible = false;
            // 
            // pbEX14
            // 
            this.pbEX14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX14.BackgroundImage")));
            this.pbEX14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX14.Location = new System.Drawing.Point(751, 78);
            this.pbEX14.Name = "pbEX14";
            this.pbEX14.Size = new System.Drawing.Size(40, 40);
            this.pbEX14.TabIndex = 28;
            this.pbEX14.TabStop = false;
            this.pbEX14.Tag = "13";
            this.pbEX14.Visible = false;
            // 
            // pbEX13
            // 
            this.pbEX13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX13.BackgroundImage")));
            this.pbEX13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX13.Location = new System.Drawing.Point(627, 78);
            this.pbEX13.Name = "pbEX13";
            this.pbEX13.Size = new System.Drawing.Size(40, 40);
            this.pbEX13.TabIndex = 27;
            this.pbEX13.TabStop = false;
            this.pbEX13.Tag = "12";
            this.pbEX13.Visible = false;
            // 
            // pbEX12
            // 
            this.pbEX12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX12.BackgroundImage")));
            this.pbEX12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX12.Location = new System.Drawing.Point(503, 78);
            this.pbEX12.Name = "pbEX12";
            this.pbEX12.Size = new System.Drawing.Size(40, 40);
            this.pbEX12.TabIndex = 26;
            this.pbEX12.TabStop = false;
            this.pbEX12.Tag = "11";
            this.pbEX12.Visible = false;
            // 
            // pbEX11
            // 
            this.pbEX11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX11.BackgroundImage")));
            this.pbEX11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX11.Location = new System.Drawing.Point(379, 78);
            this.pbEX11.Name = "pbEX11";
            this.pbEX11.Size = new System.Drawing.Size(40, 40);
            this.pbEX11.TabIndex = 25;
            this.pbEX11.TabStop = false;
            this.pbEX11.Tag = "10";
            this.pbEX11.Visible = false;
            // 
            // pbEX10
            // 
            this.pbEX10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX10.BackgroundImage")));
            this.pbEX10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX10.Location = new System.Drawing.Point(255, 78);
            this.pbEX10.Name = "pbEX10";
            this.pbEX10.Size = new System.Drawing.Size(40, 40);
            this.pbEX10.TabIndex = 24;
            this.pbEX10.TabStop = false;
            this.pbEX10.Tag = "9";
            this.pbEX10.Visible = false;
            // 
            // pbEX9
            // 
            this.pbEX9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX9.BackgroundImage")));
            this.pbEX9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX9.Location = new System.Drawing.Point(131, 78);
            this.pbEX9.Name = "pbEX9";
            this.pbEX9.Size = new System.Drawing.Size(40, 40);
            this.pbEX9.TabIndex = 23;
            this.pbEX9.TabStop = false;
            this.pbEX9.Tag = "8";
            this.pbEX9.Visible = false;
            // 
            // pbEX8
            // 
            this.pbEX8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX8.BackgroundImage")));
            this.pbEX8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX8.Location = new System.Drawing.Point(7, 78);
            this.pbEX8.Name = "pbEX8";
            this.pbEX8.Size = new System.Drawing.Size(40, 40);
            this.pbEX8.TabIndex = 22;
            this.pbEX8.TabStop = false;
            this.pbEX8.Tag = "7";
            this.pbEX8.Visible = false;
            // 
            // pbEX7
            // 
            this.pbEX7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX7.BackgroundImage")));
            this.pbEX7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX7.Location = new System.Drawing.Point(751, 18);
            this.pbEX7.Name = "pbEX7";
            this.pbEX7.Size = new System.Drawing.Size(40, 40);
            this.pbEX7.TabIndex = 21;
            this.pbEX7.TabStop = false;
            this.pbEX7.Tag = "6";
            this.pbEX7.Visible = false;
            // 
            // pbEX6
            // 
            this.pbEX6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX6.BackgroundImage")));
            this.pbEX6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX6.Location = new System.Drawing.Point(627, 18);
            this.pbEX6.Name = "pbEX6";
            this.pbEX6.Size = new System.Drawing.Size(40, 40);
            this.pbEX6.TabIndex = 20;
            this.pbEX6.TabStop = false;
            this.pbEX6.Tag = "5";
            this.pbEX6.Visible = false;
            // 
            // pbEX5
            // 
            this.pbEX5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX5.BackgroundImage")));
            this.pbEX5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX5.Location = new System.Drawing.Point(503, 18);
            this.pbEX5.Name = "pbEX5";
            this.pbEX5.Size = new System.Drawing.Size(40, 40);
            this.pbEX5.TabIndex = 19;
            this.pbEX5.TabStop = false;
            this.pbEX5.Tag = "4";
            this.pbEX5.Visible = false;
            // 
            // pbEX4
            // 
            this.pbEX4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX4.BackgroundImage")));
            this.pbEX4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX4.Location = new System.Drawing.Point(379, 18);
            this.pbEX4.Name = "pbEX4";
            this.pbEX4.Size = new System.Drawing.Size(40, 40);
            this.pbEX4.TabIndex = 18;
            this.pbEX4.TabStop = false;
            this.pbEX4.Tag = "3";
            this.pbEX4.Visible = false;
            // 
            // pbEX3
            // 
            this.pbEX3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX3.BackgroundImage")));
            this.pbEX3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX3.Location = new System.Drawing.Point(255, 18);
            this.pbEX3.Name = "pbEX3";
            this.pbEX3.Size = new System.Drawing.Size(40, 40);
            this.pbEX3.TabIndex = 17;
            this.pbEX3.TabStop = false;
            this.pbEX3.Tag = "2";
            this.pbEX3.Visible = false;
            // 
            // pbEX2
            // 
            this.pbEX2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX2.BackgroundImage")));
            this.pbEX2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX2.Location = new System.Drawing.Point(131, 18);
            this.pbEX2.Name = "pbEX2";
            this.pbEX2.Size = new System.Drawing.Size(40, 40);
            this.pbEX2.TabIndex = 16;
            this.pbEX2.TabStop = false;
            this.pbEX2.Tag = "1";
            this.pbEX2.Visible = false;
            // 
            // pbEX1
            // 
            this.pbEX1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX1.BackgroundImage")));
            this.pbEX1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX1.Location = new System.Drawing.Point(7, 18);
            this.pbEX1.Name = "pbEX1";
            this.pbEX1.Size = new System.Drawing.Size(40, 40);
            this.pbEX1.TabIndex = 15;
            this.pbEX1.TabStop = false;
            this.pbEX1.Tag = "0";
            this.pbEX1.Visible = false;
            this.UP_Tappa.Controls.Add(this.chkAutoTappa);
            this.UP_Tappa.Controls.Add(this.btnRefreshTappa);
            this.UP_Tappa.Controls.Add(this.GrpTapparellePER);
            this.UP_Tappa.Location = new System.Drawing.Point(-10000, -10000);
            this.UP_Tappa.Name = "UP_Tappa";
            this.UP_Tappa.Size = new System.Drawing.Size(1056, 904);
            // 
            // chkAutoTappa
            // 
            this.chkAutoTappa.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkAutoTappa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAutoTappa.Location = new System.Drawing.Point(881, 29);
            this.chkAutoTappa.Name = "chkAutoTappa";
            this.chkAutoTappa.Size = new System.Drawing.Size(75, 24);
            this.chkAutoTappa.TabIndex = 193;
            this.chkAutoTappa.Text = "_Continuo";
            this.chkAutoTappa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAutoTappa.UseVisualStyleBackColor = true;
            this.chkAutoTappa.Visible = false;
            this.chkAutoTappa.CheckedChanged += new System.EventHandler(this.chkAutoTappa_CheckedChanged);
            // 
            // btnRefreshTappa
            // 
            this.btnRefreshTappa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefreshTappa.Location = new System.Drawing.Point(881, 2);
            this.btnRefreshTappa.Name = "btnRefreshTappa";
            this.btnRefreshTappa.Size = new System.Drawing.Size(75, 23);
            this.btnRefreshTappa.TabIndex = 192;
            this.btnRefreshTappa.Text = "_Aggiorna";
            this.btnRefreshTappa.UseVisualStyleBackColor = true;
            this.btnRefreshTappa.Visible = false;
            this.btnRefreshTappa.Click += new System.EventHandler(this.btnRefreshTappa_Click);
            // 
            // GrpTapparellePER
            // 
            this.GrpTapparellePER.BackColor = System.Drawing.Color.White;
            this.GrpTapparellePER.Controls.Add(this.pnlLineHTAPP4);
            this.GrpTapparellePER.Controls.Add(this.pnlLineHTAPP3);
            this.GrpTapparellePER.Controls.Add(this.pnlLineHTAPP2);
            this.GrpTapparellePER.Controls.Add(this.pnlLineHTAPP1);
            this.GrpTapparellePER.Controls.Add(this.pnlLineVTAPP6);
            this.GrpTapparellePER.Controls.Add(this.pnlLineVTAPP5);
            this.GrpTapparellePER.Controls.Add(this.pnlLineVTAPP4);
            this.GrpTapparellePER.Controls.Add(this.pnlLineVTAPP3);
            this.GrpTapparellePER.Controls.Add(this.pnlLineVTAPP2);
            this.GrpTapparellePER.Controls.Add(this.pnlLineVTAPP1);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info1_30);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info1_29);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info1_28);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info1_27);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info1_26);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info1_24);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info1_25);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info1_23);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info1_22);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info1_21);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info1_20);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info1_19);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info1_17);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info1_18);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info1_16);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info1_15);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info1_14);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info1_13);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info1_7);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info1_12);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info1_6);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info1_10);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info1_5);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info1_11);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info1_3);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info1_9);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info1_4);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info1_8);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info1_2);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info1_1);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info2_30);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info2_29);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info2_28);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info2_27);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info2_26);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info2_25);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info2_24);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info2_23);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info2_22);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info2_21);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info2_20);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info2_19);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info2_18);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info2_17);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info2_16);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info2_15);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info2_14);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info2_13);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info2_12);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info2_11);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info2_10);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info2_9);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info2_8);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info2_7);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info2_6);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info2_5);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info2_4);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info2_3);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info2_2);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_Info2_1);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_30);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_29);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_28);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_27);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_26);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_25);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_24);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_23);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_22);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_21);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_20);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_19);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_18);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_17);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_16);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_15);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_14);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_13);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_12);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_11);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_10);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_9);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_8);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_7);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_6);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_5);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_4);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_3);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_2);
            this.GrpTapparellePER.Controls.Add(this.lblTAPP_1);
            this.GrpTapparellePER.Controls.Add(this.pbTAPP30);
            this.GrpTapparellePER.Controls.Add(this.pbTAPP29);
            this.GrpTapparellePER.Controls.Add(this.pbTAPP28);
            this.GrpTapparellePER.Controls.Add(this.pbTAPP27);
            this.GrpTapparellePER.Controls.Add(this.pbTAPP26);
            this.GrpTapparellePER.Controls.Add(this.pbTAPP25);
            this.GrpTapparellePER.Controls.Add(this.pbTAPP24);
            this.GrpTapparellePER.Controls.Add(this.pbTAPP23);
            this.GrpTapparellePER.Controls.Add(this.pbTAPP22);
            this.GrpTapparellePER.Controls.Add(this.pbTAPP21);
            this.GrpTapparellePER.Controls.Add(this.pbTAPP20);
            this.GrpTapparellePER.Controls.Add(this.pbTAPP19);
            this.GrpTapparellePER.Controls.Add(this.pbTAPP18);
            this.GrpTapparellePER.Controls.Add(this.pbTAPP17);
            this.GrpTapparellePER.Controls.Add(this.pbTAPP16);
            this.GrpTapparellePER.Controls.Add(this.pbTAPP15);
            this.GrpTapparellePER.Controls.Add(this.pbTAPP14);
            this.GrpTapparellePER.Controls.Add(this.pbTAPP13);
            this.GrpTapparellePER.Controls.Add(this.pbTAPP12);
            this.GrpTapparellePER.Controls.Add(this.pbTAPP11);
            this.GrpTapparellePER.Controls.Add(this.pbTAPP10);
            this.GrpTapparellePER.Controls.Add(this.pbTAPP9);
            this.GrpTapparellePER.Controls.Add(this.pbTAPP8);
            this.GrpTapparellePER.Controls.Add(this.pbTAPP7);
            this.GrpTapparellePER.Controls.Add(this.pbTAPP6);
            this.GrpTapparellePER.Controls.Add(this.pbTAPP5);
            this.GrpTapparellePER.Controls.Add(this.pbTAPP4);
            this.GrpTapparellePER.Controls.Add(this.pbTAPP3);
            this.GrpTapparellePER.Controls.Add(this.pbTAPP2);
            this.GrpTapparellePER.Controls.Add(this.pbTAPP1);
            this.GrpTapparellePER.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrpTapparellePER.Location = new System.Drawing.Point(0, 0);
            this.GrpTapparellePER.Name = "GrpTapparellePER";
            this.GrpTapparellePER.Size = new System.Drawing.Size(881, 924);
            this.GrpTapparellePER.TabIndex = 69;
            this.GrpTapparellePER.Text = "_Schede tapparella";
            // 
            // pnlLineHTAPP4
            // 
            this.pnlLineHTAPP4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.pnlLineHTAPP4.Location = new System.Drawing.Point(7, 290);
            this.pnlLineHTAPP4.Margin = new System.Windows.Forms.Padding(2);
            this.pnlLineHTAPP4.Name = "pnlLineHTAPP4";
            this.pnlLineHTAPP4.Size = new System.Drawing.Size(862, 1);
            this.pnlLineHTAPP4.TabIndex = 523;
            // 
            // pnlLineHTAPP3
            // 
            this.pnlLineHTAPP3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.pnlLineHTAPP3.Location = new System.Drawing.Point(7, 219);
            this.pnlLineHTAPP3.Margin = new System.Windows.Forms.Padding(2);
            this.pnlLineHTAPP3.Name = "pnlLineHTAPP3";
            this.pnlLineHTAPP3.Size = new System.Drawing.Size(862, 1);
            this.pnlLineHTAPP3.TabIndex = 522;
            // 
            // pnlLineHTAPP2
            // 
            this.pnlLineHTAPP2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.pnlLineHTAPP2.Location = new System.Drawing.Point(7, 149);
            this.pnlLineHTAPP2.Margin = new System.Windows.Forms.Padding(2);
            this.pnlLineHTAPP2.Name = "pnlLineHTAPP2";
            this.pnlLineHTAPP2.Size = new System.Drawing.Size(862, 1);
            this.pnlLineHTAPP2.TabIndex = 521;
            // 
            // pnlLineHTAPP1
            // 
            this.pnlLineHTAPP1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.pnlLineHTAPP1.Location = new System.Drawing.Point(7, 77);
            this.pnlLineHTAPP1.Margin = new System.Windows.Forms.Padding(2);
            this.pnlLineHTAPP1.Name = "pnlLineHTAPP1";
            this.pnlLineHTAPP1.Size = new System.Drawing.Size(862, 1);
            this.pnlLineHTAPP1.TabIndex = 520;
            // 
            // pnlLineVTAPP6
            // 
            this.pnlLineVTAPP6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.pnlLineVTAPP6.Location = new System.Drawing.Point(748, 15);
            this.pnlLineVTAPP6.Margin = new System.Windows.Forms.Padding(2);
            this.pnlLineVTAPP6.Name = "pnlLineVTAPP6";
            this.pnlLineVTAPP6.Size = new System.Drawing.Size(1, 886);
            this.pnlLineVTAPP6.TabIndex = 519;
            // 
            // pnlLineVTAPP5
            // 
            this.pnlLineVTAPP5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.pnlLineVTAPP5.Location = new System.Drawing.Point(620, 15);
            this.pnlLineVTAPP5.Margin = new System.Windows.Forms.Padding(2);
            this.pnlLineVTAPP5.Name = "pnlLineVTAPP5";
            this.pnlLineVTAPP5.Size = new System.Drawing.Size(1, 886);
            this.pnlLineVTAPP5.TabIndex = 518;
            // 
            // pnlLineVTAPP4
            // 
            this.pnlLineVTAPP4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.pnlLineVTAPP4.Location = new System.Drawing.Point(496, 15);
            this.pnlLineVTAPP4.Margin = new System.Windows.Forms.Padding(2);
            this.pnlLineVTAPP4.Name = "pnlLineVTAPP4";
            this.pnlLineVTAPP4.Size = new System.Drawing.Size(1, 886);
            this.pnlLineVTAPP4.TabIndex = 517;
            // 
            // pnlLineVTAPP3
            // 
            this.pnlLineVTAPP3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.pnlLineVTAPP3.Location = new System.Drawing.Point(372, 15);
            this.pnlLineVTAPP3.Margin = new System.Windows.Forms.Padding(2);
            this.pnlLineVTAPP3.Name = "pnlLineVTAPP3";
            this.pnlLineVTAPP3.Size = new System.Drawing.Size(1, 886);
            this.pnlLineVTAPP3.TabIndex = 516;
            // 
            // pnlLineVTAPP2
            // 
            this.pnlLineVTAPP2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.pnlLineVTAPP2.Location = new System.Drawing.Point(248, 15);
            this.pnlLineVTAPP2.Margin = new System.Windows.Forms.Padding(2);
            this.pnlLineVTAPP2.Name = "pnlLineVTAPP2";
            this.pnlLineVTAPP2.Size = new System.Drawing.Size(1, 886);
            this.pnlLineVTAPP2.TabIndex = 515;
            // 
            // pnlLineVTAPP1
            // 
            this.pnlLineVTAPP1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.pnlLineVTAPP1.Location = new System.Drawing.Point(124, 15);
            this.pnlLineVTAPP1.Margin = new System.Windows.Forms.Padding(2);
            this.pnlLineVTAPP1.Name = "pnlLineVTAPP1";
            this.pnlLineVTAPP1.Size = new System.Drawing.Size(1, 886);
            this.pnlLineVTAPP1.TabIndex = 514;
            // 
            // lblTAPP_Info1_30
            // 
            this.lblTAPP_Info1_30.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_Info1_30.Location = new System.Drawing.Point(172, 295);
            this.lblTAPP_Info1_30.Name = "lblTAPP_Info1_30";
            this.lblTAPP_Info1_30.Size = new System.Drawing.Size(71, 14);
            this.lblTAPP_Info1_30.TabIndex = 257;
            this.lblTAPP_Info1_30.Text = "12.58 V";
            this.lblTAPP_Info1_30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTAPP_Info1_30.Visible = false;
            // 
            // lblTAPP_Info1_29
            // 
            this.lblTAPP_Info1_29.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_Info1_29.Location = new System.Drawing.Point(49, 295);
            this.lblTAPP_Info1_29.Name = "lblTAPP_Info1_29";
            this.lblTAPP_Info1_29.Size = new System.Drawing.Size(71, 14);
            this.lblTAPP_Info1_29.TabIndex = 255;
            this.lblTAPP_Info1_29.Text = "12.58 V";
            this.lblTAPP_Info1_29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTAPP_Info1_29.Visible = false;
            // 
            // lblTAPP_Info1_28
            // 
            this.lblTAPP_Info1_28.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_Info1_28.Location = new System.Drawing.Point(792, 225);
            this.lblTAPP_Info1_28.Name = "lblTAPP_Info1_28";
            this.lblTAPP_Info1_28.Size = new System.Drawing.Size(71, 14);
            this.lblTAPP_Info1_28.TabIndex = 254;
            this.lblTAPP_Info1_28.Text = "12.58 V";
            this.lblTAPP_Info1_28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTAPP_Info1_28.Visible = false;
            // 
            // lblTAPP_Info1_27
            // 
            this.lblTAPP_Info1_27.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_Info1_27.Location = new System.Drawing.Point(668, 225);
            this.lblTAPP_Info1_27.Name = "lblTAPP_Info1_27";
            this.lblTAPP_Info1_27.Size = new System.Drawing.Size(71, 14);
            this.lblTAPP_Info1_27.TabIndex = 253;
            this.lblTAPP_Info1_27.Text = "12.58 V";
            this.lblTAPP_Info1_27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTAPP_Info1_27.Visible = false;
            // 
            // lblTAPP_Info1_26
            // 
            this.lblTAPP_Info1_26.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_Info1_26.Location = new System.Drawing.Point(544, 225);
            this.lblTAPP_Info1_26.Name = "lblTAPP_Info1_26";
            this.lblTAPP_Info1_26.Size = new System.Drawing.Size(71, 14);
            this.lblTAPP_Info1_26.TabIndex = 252;
            this.lblTAPP_Info1_26.Text = "12.58 V";
            this.lblTAPP_Info1_26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTAPP_Info1_26.Visible = false;
            // 
            // lblTAPP_Info1_24
            // 
            this.lblTAPP_Info1_24.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_Info1_24.Location = new System.Drawing.Point(297, 225);
            this.lblTAPP_Info1_24.Name = "lblTAPP_Info1_24";
            this.lblTAPP_Info1_24.Size = new System.Drawing.Size(71, 14);
            this.lblTAPP_Info1_24.TabIndex = 249;
            this.lblTAPP_Info1_24.Text = "12.58 V";
            this.lblTAPP_Info1_24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTAPP_Info1_24.Visible = false;
            // 
            // lblTAPP_Info1_25
            // 
            this.lblTAPP_Info1_25.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_Info1_25.Location = new System.Drawing.Point(422, 225);
            this.lblTAPP_Info1_25.Name = "lblTAPP_Info1_25";
            this.lblTAPP_Info1_25.Size = new System.Drawing.Size(71, 14);
            this.lblTAPP_Info1_25.TabIndex = 251;
            this.lblTAPP_Info1_25.Text = "12.58 V";
            this.lblTAPP_Info1_25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTAPP_Info1_25.Visible = false;
            // 
            // lblTAPP_Info1_23
            // 
            this.lblTAPP_Info1_23.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_Info1_23.Location = new System.Drawing.Point(172, 225);
            this.lblTAPP_Info1_23.Name = "lblTAPP_Info1_23";
            this.lblTAPP_Info1_23.Size = new System.Drawing.Size(71, 14);
            this.lblTAPP_Info1_23.TabIndex = 250;
            this.lblTAPP_Info1_23.Text = "12.58 V";
            this.lblTAPP_Info1_23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTAPP_Info1_23.Visible = false;
            // 
            // lblTAPP_Info1_22
            // 
            this.lblTAPP_Info1_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_Info1_22.Location = new System.Drawing.Point(49, 225);
            this.lblTAPP_Info1_22.Name = "lblTAPP_Info1_22";
            this.lblTAPP_Info1_22.Size = new System.Drawing.Size(71, 14);
            this.lblTAPP_Info1_22.TabIndex = 248;
            this.lblTAPP_Info1_22.Text = "12.58 V";
            this.lblTAPP_Info1_22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTAPP_Info1_22.Visible = false;
            // 
            // lblTAPP_Info1_21
            // 
            this.lblTAPP_Info1_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_Info1_21.Location = new System.Drawing.Point(792, 155);
            this.lblTAPP_Info1_21.Name = "lblTAPP_Info1_21";
            this.lblTAPP_Info1_21.Size = new System.Drawing.Size(71, 14);
            this.lblTAPP_Info1_21.TabIndex = 247;
            this.lblTAPP_Info1_21.Text = "12.58 V";
            this.lblTAPP_Info1_21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTAPP_Info1_21.Visible = false;
            // 
            // lblTAPP_Info1_20
            // 
            this.lblTAPP_Info1_20.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_Info1_20.Location = new System.Drawing.Point(668, 155);
            this.lblTAPP_Info1_20.Name = "lblTAPP_Info1_20";
            this.lblTAPP_Info1_20.Size = new System.Drawing.Size(71, 14);
            this.lblTAPP_Info1_20.TabIndex = 246;
            this.lblTAPP_Info1_20.Text = "12.58 V";
            this.lblTAPP_Info1_20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTAPP_Info1_20.Visible = false;
            // 
            // lblTAPP_Info1_19
            // 
            this.lblTAPP_Info1_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_Info1_19.Location = new System.Drawing.Point(544, 155);
            this.lblTAPP_Info1_19.Name = "lblTAPP_Info1_19";
            this.lblTAPP_Info1_19.Size = new System.Drawing.Size(71, 14);
            this.lblTAPP_Info1_19.TabIndex = 245;
            this.lblTAPP_Info1_19.Text = "12.58 V";
            this.lblTAPP_Info1_19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTAPP_Info1_19.Visible = false;
            // 
            // lblTAPP_Info1_17
            // 
            this.lblTAPP_Info1_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_Info1_17.Location = new System.Drawing.Point(297, 155);
            this.lblTAPP_Info1_17.Name = "lblTAPP_Info1_17";
            this.lblTAPP_Info1_17.Size = new System.Drawing.Size(71, 14);
            this.lblTAPP_Info1_17.TabIndex = 242;
            this.lblTAPP_Info1_17.Text = "12.58 V";
            this.lblTAPP_Info1_17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTAPP_Info1_17.Visible = false;
            // 
            // lblTAPP_Info1_18
            // 
            this.lblTAPP_Info1_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_Info1_18.Location = new System.Drawing.Point(422, 155);
            this.lblTAPP_Info1_18.Name = "lblTAPP_Info1_18";
            this.lblTAPP_Info1_18.Size = new System.Drawing.Size(71, 14);
            this.lblTAPP_Info1_18.TabIndex = 244;
            this.lblTAPP_Info1_18.Text = "12.58 V";
            this.lblTAPP_Info1_18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTAPP_Info1_18.Visible = false;
            // 
            // lblTAPP_Info1_16
            // 
            this.lblTAPP_Info1_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_Info1_16.Location = new System.Drawing.Point(172, 155);
            this.lblTAPP_Info1_16.Name = "lblTAPP_Info1_16";
            this.lblTAPP_Info1_16.Size = new System.Drawing.Size(71, 14);
            this.lblTAPP_Info1_16.TabIndex = 243;
            this.lblTAPP_Info1_16.Text = "12.58 V";
            this.lblTAPP_Info1_16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTAPP_Info1_16.Visible = false;
            // 
            // lblTAPP_Info1_15
            // 
            this.lblTAPP_Info1_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_Info1_15.Location = new System.Drawing.Point(49, 155);
            this.lblTAPP_Info1_15.Name = "lblTAPP_Info1_15";
            this.lblTAPP_Info1_15.Size = new System.Drawing.Size(71, 14);
            this.lblTAPP_Info1_15.TabIndex = 241;
            this.lblTAPP_Info1_15.Text = "12.58 V";
            this.lblTAPP_Info1_15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTAPP_Info1_15.Visible = false;
            // 
            // lblTAPP_Info1_14
            // 
            this.lblTAPP_Info1_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_Info1_14.Location = new System.Drawing.Point(792, 85);
            this.lblTAPP_Info1_14.Name = "lblTAPP_Info1_14";
            this.lblTAPP_Info1_14.Size = new System.Drawing.Size(71, 14);
            this.lblTAPP_Info1_14.TabIndex = 240;
            this.lblTAPP_Info1_14.Text = "12.58 V";
            this.lblTAPP_Info1_14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTAPP_Info1_14.Visible = false;
            // 
            // lblTAPP_Info1_13
            // 
            this.lblTAPP_Info1_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_Info1_13.Location = new System.Drawing.Point(668, 85);
            this.lblTAPP_Info1_13.Name = "lblTAPP_Info1_13";
            this.lblTAPP_Info1_13.Size = new System.Drawing.Size(71, 14);
            this.lblTAPP_Info1_13.TabIndex = 239;
            this.lblTAPP_Info1_13.Text = "12.58 V";
            this.lblTAPP_Info1_13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTAPP_Info1_13.Visible = false;
            // 
            // lblTAPP_Info1_7
            // 
            this.lblTAPP_Info1_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_Info1_7.Location = new System.Drawing.Point(792, 15);
            this.lblTAPP_Info1_7.Name = "lblTAPP_Info1_7";
            this.lblTAPP_Info1_7.Size = new System.Drawing.Size(71, 14);
            this.lblTAPP_Info1_7.TabIndex = 233;
            this.lblTAPP_Info1_7.Text = "12.58 V";
            this.lblTAPP_Info1_7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTAPP_Info1_7.Visible = false;
            // 
            // lblTAPP_Info1_12
            // 
            this.lblTAPP_Info1_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_Info1_12.Location = new System.Drawing.Point(544, 85);
            this.lblTAPP_Info1_12.Name = "lblTAPP_Info1_12";
            this.lblTAPP_Info1_12.Size = new System.Drawing.Size(71, 14);
            this.lblTAPP_Info1_12.TabIndex = 238;
            this.lblTAPP_Info1_12.Text = "12.58 V";
            this.lblTAPP_Info1_12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTAPP_Info1_12.Visible = false;
            // 
            // lblTAPP_Info1_6
            // 
            this.lblTAPP_Info1_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_Info1_6.Location = new System.Drawing.Point(668, 15);
            this.lblTAPP_Info1_6.Name = "lblTAPP_Info1_6";
            this.lblTAPP_Info1_6.Size = new System.Drawing.Size(71, 14);
            this.lblTAPP_Info1_6.TabIndex = 232;
            this.lblTAPP_Info1_6.Text = "12.58 V";
            this.lblTAPP_Info1_6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTAPP_Info1_6.Visible = false;
            // 
            // lblTAPP_Info1_10
            // 
            this.lblTAPP_Info1_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_Info1_10.Location = new System.Drawing.Point(297, 85);
            this.lblTAPP_Info1_10.Name = "lblTAPP_Info1_10";
            this.lblTAPP_Info1_10.Size = new System.Drawing.Size(71, 14);
            this.lblTAPP_Info1_10.TabIndex = 235;
            this.lblTAPP_Info1_10.Text = "12.58 V";
            this.lblTAPP_Info1_10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTAPP_Info1_10.Visible = false;
            // 
            // lblTAPP_Info1_5
            // 
            this.lblTAPP_Info1_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_Info1_5.Location = new System.Drawing.Point(544, 15);
            this.lblTAPP_Info1_5.Name = "lblTAPP_Info1_5";
            this.lblTAPP_Info1_5.Size = new System.Drawing.Size(71, 14);
            this.lblTAPP_Info1_5.TabIndex = 231;
            this.lblTAPP_Info1_5.Text = "12.58 V";
            this.lblTAPP_Info1_5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTAPP_Info1_5.Visible = false;
            // 
            // lblTAPP_Info1_11
            // 
            this.lblTAPP_Info1_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_Info1_11.Location = new System.Drawing.Point(422, 85);
            this.lblTAPP_Info1_11.Name = "lblTAPP_Info1_11";
            this.lblTAPP_Info1_11.Size = new System.Drawing.Size(71, 14);
            this.lblTAPP_Info1_11.TabIndex = 237;
            this.lblTAPP_Info1_11.Text = "12.58 V";
            this.lblTAPP_Info1_11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTAPP_Info1_11.Visible = false;
            // 
            // lblTAPP_Info1_3
            // 
            this.lblTAPP_Info1_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_Info1_3.Location = new System.Drawing.Point(297, 15);
            this.lblTAPP_Info1_3.Name = "lblTAPP_Info1_3";
            this.lblTAPP_Info1_3.Size = new System.Drawing.Size(71, 14);
            this.lblTAPP_Info1_3.TabIndex = 229;
            this.lblTAPP_Info1_3.Text = "12.58 V";
            this.lblTAPP_Info1_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTAPP_Info1_3.Visible = false;
            // 
            // lblTAPP_Info1_9
            // 
            this.lblTAPP_Info1_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_Info1_9.Location = new System.Drawing.Point(172, 85);
            this.lblTAPP_Info1_9.Name = "lblTAPP_Info1_9";
            this.lblTAPP_Info1_9.Size = new System.Drawing.Size(71, 14);
            this.lblTAPP_Info1_9.TabIndex = 236;
            this.lblTAPP_Info1_9.Text = "12.58 V";
            this.lblTAPP_Info1_9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTAPP_Info1_9.Visible = false;
            // 
            // lblTAPP_Info1_4
            // 
            this.lblTAPP_Info1_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_Info1_4.Location = new System.Drawing.Point(422, 15);
            this.lblTAPP_Info1_4.Name = "lblTAPP_Info1_4";
            this.lblTAPP_Info1_4.Size = new System.Drawing.Size(71, 14);
            this.lblTAPP_Info1_4.TabIndex = 230;
            this.lblTAPP_Info1_4.Text = "12.58 V";
            this.lblTAPP_Info1_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTAPP_Info1_4.Visible = false;
            // 
            // lblTAPP_Info1_8
            // 
            this.lblTAPP_Info1_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_Info1_8.Location = new System.Drawing.Point(49, 85);
            this.lblTAPP_Info1_8.Name = "lblTAPP_Info1_8";
            this.lblTAPP_Info1_8.Size = new System.Drawing.Size(71, 14);
            this.lblTAPP_Info1_8.TabIndex = 234;
            this.lblTAPP_Info1_8.Text = "12.58 V";
            this.lblTAPP_Info1_8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTAPP_Info1_8.Visible = false;
            // 
            // lblTAPP_Info1_2
            // 
            this.lblTAPP_Info1_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_Info1_2.Location = new System.Drawing.Point(172, 15);
            this.lblTAPP_Info1_2.Name = "lblTAPP_Info1_2";
            this.lblTAPP_Info1_2.Size = new System.Drawing.Size(71, 14);
            this.lblTAPP_Info1_2.TabIndex = 229;
            this.lblTAPP_Info1_2.Text = "12.58 V";
            this.lblTAPP_Info1_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTAPP_Info1_2.Visible = false;
            // 
            // lblTAPP_Info1_1
            // 
            this.lblTAPP_Info1_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_Info1_1.Location = new System.Drawing.Point(49, 15);
            this.lblTAPP_Info1_1.Name = "lblTAPP_Info1_1";
            this.lblTAPP_Info1_1.Size = new System.Drawing.Size(71, 14);
            this.lblTAPP_Info1_1.TabIndex = 228;
            this.lblTAPP_Info1_1.Text = "12.58 V";
            this.lblTAPP_Info1_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTAPP_Info1_1.Visible = false;
            // 
            // lblTAPP_Info2_30
            // 
            this.lblTAPP_Info2_30.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_Info2_30.Location = new System.Drawing.Point(172, 323);
            this.lblTAPP_Info2_30.Name = "lblTAPP_Info2_30";
            this.lblTAPP_Info2_30.Size = new System.Drawing.Size(71, 14);
            this.lblTAPP_Info2_30.TabIndex = 193;
            this.lblTAPP_Info2_30.Text = "label1";
            this.lblTAPP_Info2_30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTAPP_Info2_30.Visible = false;
            // 
            // lblTAPP_Info2_29
            // 
            this.lblTAPP_Info2_29.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_Info2_29.Location = new System.Drawing.Point(49, 323);
            this.lblTAPP_Info2_29.Name = "lblTAPP_Info2_29";
            this.lblTAPP_Info2_29.Size = new System.Drawing.Size(71, 14);
            this.lblTAPP_Info2_29.TabIndex = 192;
            this.lblTAPP_Info2_29.Text = "label1";
            this.lblTAPP_Info2_29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTAPP_Info2_29.Visible = false;
            // 
            // lblTAPP_Info2_28
            // 
            this.lblTAPP_Info2_28.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_Info2_28.Location = new System.Drawing.Point(792, 253);
            this.lblTAPP_Info2_28.Name = "lblTAPP_Info2_28";
            this.lblTAPP_Info2_28.Size = new System.Drawing.Size(71, 14);
            this.lblTAPP_Info2_28.TabIndex = 191;
            this.lblTAPP_Info2_28.Text = "label1";
            this.lblTAPP_Info2_28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTAPP_Info2_28.Visible = false;
            // 
            // lblTAPP_Info2_27
            // 
            this.lblTAPP_Info2_27.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_Info2_27.Location = new System.Drawing.Point(668, 253);
            this.lblTAPP_Info2_27.Name = "lblTAPP_Info2_27";
            this.lblTAPP_Info2_27.Size = new System.Drawing.Size(71, 14);
            this.lblTAPP_Info2_27.TabIndex = 190;
            this.lblTAPP_Info2_27.Text = "label1";
            this.lblTAPP_Info2_27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTAPP_Info2_27.Visible = false;
            // 
            // lblTAPP_Info2_26
            // 
            this.lblTAPP_Info2_26.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_Info2_26.Location = new System.Drawing.Point(544, 253);
            this.lblTAPP_Info2_26.Name = "lblTAPP_Info2_26";
            this.lblTAPP_Info2_26.Size = new System.Drawing.Size(71, 14);
            this.lblTAPP_Info2_26.TabIndex = 189;
            this.lblTAPP_Info2_26.Text = "label1";
            this.lblTAPP_Info2_26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTAPP_Info2_26.Visible = false;
            // 
            // lblTAPP_Info2_25
            // 
            this.lblTAPP_Info2_25.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_Info2_25.Location = new System.Drawing.Point(422, 253);
            this.lblTAPP_Info2_25.Name = "lblTAPP_Info2_25";
            this.lblTAPP_Info2_25.Size = new System.Drawing.Size(71, 14);
            this.lblTAPP_Info2_25.TabIndex = 188;
            this.lblTAPP_Info2_25.Text = "label1";
            this.lblTAPP_Info2_25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTAPP_Info2_25.Visible = false;
            // 
            // lblTAPP_Info2_24
            // 
            this.lblTAPP_Info2_24.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_Info2_24.Location = new System.Drawing.Point(297, 253);
            this.lblTAPP_Info2_24.Name = "lblTAPP_Info2_24";
            this.lblTAPP_Info2_24.Size = new System.Drawing.Size(71, 14);
            this.lblTAPP_Info2_24.TabIndex = 187;
            this.lblTAPP_Info2_24.Text = "label1";
            this.lblTAPP_Info2_24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTAPP_Info2_24.Visible = false;
            // 
            // lblTAPP_Info2_23
            // 
            this.lblTAPP_Info2_23.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_Info2_23.Location = new System.Drawing.Point(172, 253);
            this.lblTAPP_Info2_23.Name = "lblTAPP_Info2_23";
            this.lblTAPP_Info2_23.Size = new System.Drawing.Size(71, 14);
            this.lblTAPP_Info2_23.TabIndex = 186;
            this.lblTAPP_Info2_23.Text = "label1";
            this.lblTAPP_Info2_23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTAPP_Info2_23.Visible = false;
            // 
            // lblTAPP_Info2_22
            // 
            this.lblTAPP_Info2_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_Info2_22.Location = new System.Drawing.Point(49, 253);
            this.lblTAPP_Info2_22.Name = "lblTAPP_Info2_22";
            this.lblTAPP_Info2_22.Size = new System.Drawing.Size(71, 14);
            this.lblTAPP_Info2_22.TabIndex = 185;
            this.lblTAPP_Info2_22.Text = "label1";
        }
    }
}
