
namespace Centrale6
{
    using System.Drawing;

    partial class Living_Monitoring_NEW
    {
        private void InitializeComponentPart14()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Monitoring_NEW));
            this.lblTERM_15.TabIndex = 59;
            this.lblTERM_15.Text = "label1";
            this.lblTERM_15.Visible = false;
            // 
            // lblTERM_14
            // 
            this.lblTERM_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTERM_14.Location = new System.Drawing.Point(751, 128);
            this.lblTERM_14.Name = "lblTERM_14";
            this.lblTERM_14.Size = new System.Drawing.Size(112, 12);
            this.lblTERM_14.TabIndex = 58;
            this.lblTERM_14.Text = "label1";
            this.lblTERM_14.Visible = false;
            // 
            // lblTERM_13
            // 
            this.lblTERM_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTERM_13.Location = new System.Drawing.Point(627, 128);
            this.lblTERM_13.Name = "lblTERM_13";
            this.lblTERM_13.Size = new System.Drawing.Size(112, 12);
            this.lblTERM_13.TabIndex = 57;
            this.lblTERM_13.Text = "label1";
            this.lblTERM_13.Visible = false;
            // 
            // lblTERM_12
            // 
            this.lblTERM_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTERM_12.Location = new System.Drawing.Point(503, 128);
            this.lblTERM_12.Name = "lblTERM_12";
            this.lblTERM_12.Size = new System.Drawing.Size(112, 12);
            this.lblTERM_12.TabIndex = 56;
            this.lblTERM_12.Text = "label1";
            this.lblTERM_12.Visible = false;
            // 
            // lblTERM_11
            // 
            this.lblTERM_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTERM_11.Location = new System.Drawing.Point(379, 128);
            this.lblTERM_11.Name = "lblTERM_11";
            this.lblTERM_11.Size = new System.Drawing.Size(112, 12);
            this.lblTERM_11.TabIndex = 55;
            this.lblTERM_11.Text = "label1";
            this.lblTERM_11.Visible = false;
            // 
            // lblTERM_10
            // 
            this.lblTERM_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTERM_10.Location = new System.Drawing.Point(255, 128);
            this.lblTERM_10.Name = "lblTERM_10";
            this.lblTERM_10.Size = new System.Drawing.Size(112, 12);
            this.lblTERM_10.TabIndex = 54;
            this.lblTERM_10.Text = "label1";
            this.lblTERM_10.Visible = false;
            // 
            // lblTERM_9
            // 
            this.lblTERM_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTERM_9.Location = new System.Drawing.Point(131, 128);
            this.lblTERM_9.Name = "lblTERM_9";
            this.lblTERM_9.Size = new System.Drawing.Size(112, 12);
            this.lblTERM_9.TabIndex = 53;
            this.lblTERM_9.Text = "label1";
            this.lblTERM_9.Visible = false;
            // 
            // lblTERM_8
            // 
            this.lblTERM_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTERM_8.Location = new System.Drawing.Point(7, 128);
            this.lblTERM_8.Name = "lblTERM_8";
            this.lblTERM_8.Size = new System.Drawing.Size(112, 12);
            this.lblTERM_8.TabIndex = 52;
            this.lblTERM_8.Text = "label1";
            this.lblTERM_8.Visible = false;
            // 
            // lblTERM_7
            // 
            this.lblTERM_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTERM_7.Location = new System.Drawing.Point(751, 58);
            this.lblTERM_7.Name = "lblTERM_7";
            this.lblTERM_7.Size = new System.Drawing.Size(112, 12);
            this.lblTERM_7.TabIndex = 51;
            this.lblTERM_7.Text = "label1";
            this.lblTERM_7.Visible = false;
            // 
            // lblTERM_6
            // 
            this.lblTERM_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTERM_6.Location = new System.Drawing.Point(627, 58);
            this.lblTERM_6.Name = "lblTERM_6";
            this.lblTERM_6.Size = new System.Drawing.Size(112, 12);
            this.lblTERM_6.TabIndex = 50;
            this.lblTERM_6.Text = "label1";
            this.lblTERM_6.Visible = false;
            // 
            // lblTERM_5
            // 
            this.lblTERM_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTERM_5.Location = new System.Drawing.Point(503, 58);
            this.lblTERM_5.Name = "lblTERM_5";
            this.lblTERM_5.Size = new System.Drawing.Size(112, 12);
            this.lblTERM_5.TabIndex = 49;
            this.lblTERM_5.Text = "label1";
            this.lblTERM_5.Visible = false;
            // 
            // lblTERM_4
            // 
            this.lblTERM_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTERM_4.Location = new System.Drawing.Point(379, 58);
            this.lblTERM_4.Name = "lblTERM_4";
            this.lblTERM_4.Size = new System.Drawing.Size(112, 12);
            this.lblTERM_4.TabIndex = 48;
            this.lblTERM_4.Text = "label1";
            this.lblTERM_4.Visible = false;
            // 
            // lblTERM_3
            // 
            this.lblTERM_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTERM_3.Location = new System.Drawing.Point(255, 58);
            this.lblTERM_3.Name = "lblTERM_3";
            this.lblTERM_3.Size = new System.Drawing.Size(112, 12);
            this.lblTERM_3.TabIndex = 47;
            this.lblTERM_3.Text = "label1";
            this.lblTERM_3.Visible = false;
            // 
            // lblTERM_2
            // 
            this.lblTERM_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTERM_2.Location = new System.Drawing.Point(131, 58);
            this.lblTERM_2.Name = "lblTERM_2";
            this.lblTERM_2.Size = new System.Drawing.Size(112, 12);
            this.lblTERM_2.TabIndex = 46;
            this.lblTERM_2.Text = "label1";
            this.lblTERM_2.Visible = false;
            // 
            // lblTERM_1
            // 
            this.lblTERM_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTERM_1.Location = new System.Drawing.Point(7, 58);
            this.lblTERM_1.Name = "lblTERM_1";
            this.lblTERM_1.Size = new System.Drawing.Size(112, 14);
            this.lblTERM_1.TabIndex = 45;
            this.lblTERM_1.Text = "label1";
            this.lblTERM_1.Visible = false;
            // 
            // pbTERM30
            // 
            this.pbTERM30.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM30.BackgroundImage")));
            this.pbTERM30.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM30.Location = new System.Drawing.Point(131, 298);
            this.pbTERM30.Name = "pbTERM30";
            this.pbTERM30.Size = new System.Drawing.Size(40, 40);
            this.pbTERM30.TabIndex = 44;
            this.pbTERM30.TabStop = false;
            this.pbTERM30.Tag = "29";
            this.pbTERM30.Visible = false;
            // 
            // pbTERM29
            // 
            this.pbTERM29.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM29.BackgroundImage")));
            this.pbTERM29.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM29.Location = new System.Drawing.Point(7, 298);
            this.pbTERM29.Name = "pbTERM29";
            this.pbTERM29.Size = new System.Drawing.Size(40, 40);
            this.pbTERM29.TabIndex = 43;
            this.pbTERM29.TabStop = false;
            this.pbTERM29.Tag = "28";
            this.pbTERM29.Visible = false;
            // 
            // pbTERM28
            // 
            this.pbTERM28.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM28.BackgroundImage")));
            this.pbTERM28.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM28.Location = new System.Drawing.Point(751, 228);
            this.pbTERM28.Name = "pbTERM28";
            this.pbTERM28.Size = new System.Drawing.Size(40, 40);
            this.pbTERM28.TabIndex = 42;
            this.pbTERM28.TabStop = false;
            this.pbTERM28.Tag = "27";
            this.pbTERM28.Visible = false;
            // 
            // pbTERM27
            // 
            this.pbTERM27.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM27.BackgroundImage")));
            this.pbTERM27.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM27.Location = new System.Drawing.Point(627, 228);
            this.pbTERM27.Name = "pbTERM27";
            this.pbTERM27.Size = new System.Drawing.Size(40, 40);
            this.pbTERM27.TabIndex = 41;
            this.pbTERM27.TabStop = false;
            this.pbTERM27.Tag = "26";
            this.pbTERM27.Visible = false;
            // 
            // pbTERM26
            // 
            this.pbTERM26.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM26.BackgroundImage")));
            this.pbTERM26.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM26.Location = new System.Drawing.Point(503, 228);
            this.pbTERM26.Name = "pbTERM26";
            this.pbTERM26.Size = new System.Drawing.Size(40, 40);
            this.pbTERM26.TabIndex = 40;
            this.pbTERM26.TabStop = false;
            this.pbTERM26.Tag = "25";
            this.pbTERM26.Visible = false;
            // 
            // pbTERM25
            // 
            this.pbTERM25.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM25.BackgroundImage")));
            this.pbTERM25.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM25.Location = new System.Drawing.Point(379, 228);
            this.pbTERM25.Name = "pbTERM25";
            this.pbTERM25.Size = new System.Drawing.Size(40, 40);
            this.pbTERM25.TabIndex = 39;
            this.pbTERM25.TabStop = false;
            this.pbTERM25.Tag = "24";
            this.pbTERM25.Visible = false;
            // 
            // pbTERM24
            // 
            this.pbTERM24.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM24.BackgroundImage")));
            this.pbTERM24.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM24.Location = new System.Drawing.Point(255, 228);
            this.pbTERM24.Name = "pbTERM24";
            this.pbTERM24.Size = new System.Drawing.Size(40, 40);
            this.pbTERM24.TabIndex = 38;
            this.pbTERM24.TabStop = false;
            this.pbTERM24.Tag = "23";
            this.pbTERM24.Visible = false;
            // 
            // pbTERM23
            // 
            this.pbTERM23.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM23.BackgroundImage")));
            this.pbTERM23.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM23.Location = new System.Drawing.Point(131, 228);
            this.pbTERM23.Name = "pbTERM23";
            this.pbTERM23.Size = new System.Drawing.Size(40, 40);
            this.pbTERM23.TabIndex = 37;
            this.pbTERM23.TabStop = false;
            this.pbTERM23.Tag = "22";
            this.pbTERM23.Visible = false;
            // 
            // pbTERM22
            // 
            this.pbTERM22.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM22.BackgroundImage")));
            this.pbTERM22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM22.Location = new System.Drawing.Point(7, 228);
            this.pbTERM22.Name = "pbTERM22";
            this.pbTERM22.Size = new System.Drawing.Size(40, 40);
            this.pbTERM22.TabIndex = 36;
            this.pbTERM22.TabStop = false;
            this.pbTERM22.Tag = "21";
            this.pbTERM22.Visible = false;
            // 
            // pbTERM21
            // 
            this.pbTERM21.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM21.BackgroundImage")));
            this.pbTERM21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM21.Location = new System.Drawing.Point(751, 158);
            this.pbTERM21.Name = "pbTERM21";
            this.pbTERM21.Size = new System.Drawing.Size(40, 40);
            this.pbTERM21.TabIndex = 35;
            this.pbTERM21.TabStop = false;
            this.pbTERM21.Tag = "20";
            this.pbTERM21.Visible = false;
            // 
            // pbTERM20
            // 
            this.pbTERM20.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM20.BackgroundImage")));
            this.pbTERM20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM20.Location = new System.Drawing.Point(627, 158);
            this.pbTERM20.Name = "pbTERM20";
            this.pbTERM20.Size = new System.Drawing.Size(40, 40);
            this.pbTERM20.TabIndex = 34;
            this.pbTERM20.TabStop = false;
            this.pbTERM20.Tag = "19";
            this.pbTERM20.Visible = false;
            // 
            // pbTERM19
            // 
            this.pbTERM19.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM19.BackgroundImage")));
            this.pbTERM19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM19.Location = new System.Drawing.Point(503, 158);
            this.pbTERM19.Name = "pbTERM19";
            this.pbTERM19.Size = new System.Drawing.Size(40, 40);
            this.pbTERM19.TabIndex = 33;
            this.pbTERM19.TabStop = false;
            this.pbTERM19.Tag = "18";
            this.pbTERM19.Visible = false;
            // 
            // pbTERM18
            // 
            this.pbTERM18.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM18.BackgroundImage")));
            this.pbTERM18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM18.Location = new System.Drawing.Point(379, 158);
            this.pbTERM18.Name = "pbTERM18";
            this.pbTERM18.Size = new System.Drawing.Size(40, 40);
            this.pbTERM18.TabIndex = 32;
            this.pbTERM18.TabStop = false;
            this.pbTERM18.Tag = "17";
            this.pbTERM18.Visible = false;
            // 
            // pbTERM17
            // 
            this.pbTERM17.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM17.BackgroundImage")));
            this.pbTERM17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM17.Location = new System.Drawing.Point(255, 158);
            this.pbTERM17.Name = "pbTERM17";
            this.pbTERM17.Size = new System.Drawing.Size(40, 40);
            this.pbTERM17.TabIndex = 31;
            this.pbTERM17.TabStop = false;
            this.pbTERM17.Tag = "16";
            this.pbTERM17.Visible = false;
            // 
            // pbTERM16
            // 
            this.pbTERM16.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM16.BackgroundImage")));
            this.pbTERM16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM16.Location = new System.Drawing.Point(131, 158);
            this.pbTERM16.Name = "pbTERM16";
            this.pbTERM16.Size = new System.Drawing.Size(40, 40);
            this.pbTERM16.TabIndex = 30;
            this.pbTERM16.TabStop = false;
            this.pbTERM16.Tag = "15";
            this.pbTERM16.Visible = false;
            // 
            // pbTERM15
            // 
            this.pbTERM15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM15.BackgroundImage")));
            this.pbTERM15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM15.Location = new System.Drawing.Point(7, 158);
            this.pbTERM15.Name = "pbTERM15";
            this.pbTERM15.Size = new System.Drawing.Size(40, 40);
            this.pbTERM15.TabIndex = 29;
            this.pbTERM15.TabStop = false;
            this.pbTERM15.Tag = "14";
            this.pbTERM15.Visible = false;
            // 
            // pbTERM14
            // 
            this.pbTERM14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM14.BackgroundImage")));
            this.pbTERM14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM14.Location = new System.Drawing.Point(751, 88);
            this.pbTERM14.Name = "pbTERM14";
            this.pbTERM14.Size = new System.Drawing.Size(40, 40);
            this.pbTERM14.TabIndex = 28;
            this.pbTERM14.TabStop = false;
            this.pbTERM14.Tag = "13";
            this.pbTERM14.Visible = false;
            // 
            // pbTERM13
            // 
            this.pbTERM13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM13.BackgroundImage")));
            this.pbTERM13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM13.Location = new System.Drawing.Point(627, 88);
            this.pbTERM13.Name = "pbTERM13";
            this.pbTERM13.Size = new System.Drawing.Size(40, 40);
            this.pbTERM13.TabIndex = 27;
            this.pbTERM13.TabStop = false;
            this.pbTERM13.Tag = "12";
            this.pbTERM13.Visible = false;
            // 
            // pbTERM12
            // 
            this.pbTERM12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM12.BackgroundImage")));
            this.pbTERM12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM12.Location = new System.Drawing.Point(503, 88);
            this.pbTERM12.Name = "pbTERM12";
            this.pbTERM12.Size = new System.Drawing.Size(40, 40);
            this.pbTERM12.TabIndex = 26;
            this.pbTERM12.TabStop = false;
            this.pbTERM12.Tag = "11";
            this.pbTERM12.Visible = false;
            // 
            // pbTERM11
            // 
            this.pbTERM11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM11.BackgroundImage")));
            this.pbTERM11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM11.Location = new System.Drawing.Point(379, 88);
            this.pbTERM11.Name = "pbTERM11";
            this.pbTERM11.Size = new System.Drawing.Size(40, 40);
            this.pbTERM11.TabIndex = 25;
            this.pbTERM11.TabStop = false;
            this.pbTERM11.Tag = "10";
            this.pbTERM11.Visible = false;
            // 
            // pbTERM10
            // 
            this.pbTERM10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM10.BackgroundImage")));
            this.pbTERM10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM10.Location = new System.Drawing.Point(255, 88);
            this.pbTERM10.Name = "pbTERM10";
            this.pbTERM10.Size = new System.Drawing.Size(40, 40);
            this.pbTERM10.TabIndex = 24;
            this.pbTERM10.TabStop = false;
            this.pbTERM10.Tag = "9";
            this.pbTERM10.Visible = false;
            // 
            // pbTERM9
            // 
            this.pbTERM9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM9.BackgroundImage")));
            this.pbTERM9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM9.Location = new System.Drawing.Point(131, 88);
            this.pbTERM9.Name = "pbTERM9";
            this.pbTERM9.Size = new System.Drawing.Size(40, 40);
            this.pbTERM9.TabIndex = 23;
            this.pbTERM9.TabStop = false;
            this.pbTERM9.Tag = "8";
            this.pbTERM9.Visible = false;
            // 
            // pbTERM8
            // 
            this.pbTERM8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM8.BackgroundImage")));
            this.pbTERM8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM8.Location = new System.Drawing.Point(7, 88);
            this.pbTERM8.Name = "pbTERM8";
            this.pbTERM8.Size = new System.Drawing.Size(40, 40);
            this.pbTERM8.TabIndex = 22;
            this.pbTERM8.TabStop = false;
            this.pbTERM8.Tag = "7";
            this.pbTERM8.Visible = false;
            // 
            // pbTERM7
            // 
            this.pbTERM7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM7.BackgroundImage")));
            this.pbTERM7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM7.Location = new System.Drawing.Point(751, 18);
            this.pbTERM7.Name = "pbTERM7";
            this.pbTERM7.Size = new System.Drawing.Size(40, 40);
            this.pbTERM7.TabIndex = 21;
            this.pbTERM7.TabStop = false;
            this.pbTERM7.Tag = "6";
            this.pbTERM7.Visible = false;
            // 
            // pbTERM6
            // 
            this.pbTERM6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM6.BackgroundImage")));
            this.pbTERM6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM6.Location = new System.Drawing.Point(627, 18);
            this.pbTERM6.Name = "pbTERM6";
            this.pbTERM6.Size = new System.Drawing.Size(40, 40);
            this.pbTERM6.TabIndex = 20;
            this.pbTERM6.TabStop = false;
            this.pbTERM6.Tag = "5";
            this.pbTERM6.Visible = false;
            // 
            // pbTERM5
            // 
            this.pbTERM5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM5.BackgroundImage")));
            this.pbTERM5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM5.Location = new System.Drawing.Point(503, 18);
            this.pbTERM5.Name = "pbTERM5";
            this.pbTERM5.Size = new System.Drawing.Size(40, 40);
            this.pbTERM5.TabIndex = 19;
            this.pbTERM5.TabStop = false;
            this.pbTERM5.Tag = "4";
            this.pbTERM5.Visible = false;
            // 
            // pbTERM4
            // 
            this.pbTERM4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM4.BackgroundImage")));
            this.pbTERM4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM4.Location = new System.Drawing.Point(379, 18);
            this.pbTERM4.Name = "pbTERM4";
            this.pbTERM4.Size = new System.Drawing.Size(40, 40);
            this.pbTERM4.TabIndex = 18;
            this.pbTERM4.TabStop = false;
            this.pbTERM4.Tag = "3";
            this.pbTERM4.Visible = false;
            // 
            // pbTERM3
            // 
            this.pbTERM3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM3.BackgroundImage")));
            this.pbTERM3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM3.Location = new System.Drawing.Point(255, 18);
            this.pbTERM3.Name = "pbTERM3";
            this.pbTERM3.Size = new System.Drawing.Size(40, 40);
            this.pbTERM3.TabIndex = 17;
            this.pbTERM3.TabStop = false;
            this.pbTERM3.Tag = "2";
            this.pbTERM3.Visible = false;
            // 
            // pbTERM2
            // 
            this.pbTERM2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM2.BackgroundImage")));
            this.pbTERM2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM2.Location = new System.Drawing.Point(131, 18);
            this.pbTERM2.Name = "pbTERM2";
            this.pbTERM2.Size = new System.Drawing.Size(40, 40);
            this.pbTERM2.TabIndex = 16;
            this.pbTERM2.TabStop = false;
            this.pbTERM2.Tag = "1";
            this.pbTERM2.Visible = false;
            // 
            // pbTERM1
            // 
            this.pbTERM1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM1.BackgroundImage")));
            this.pbTERM1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM1.Location = new System.Drawing.Point(7, 18);
            this.pbTERM1.Name = "pbTERM1";
            this.pbTERM1.Size = new System.Drawing.Size(40, 40);
            this.pbTERM1.TabIndex = 15;
            this.pbTERM1.TabStop = false;
            this.pbTERM1.Tag = "0";
            this.pbTERM1.Visible = false;
            // 
            // UP_Sirene
            // 
            this.UP_Sirene.AutoScroll = true;
            this.UP_Sirene.Controls.Add(this.chkAutoSir);
            this.UP_Sirene.Controls.Add(this.GrpSirene);
            this.UP_Sirene.Controls.Add(this.btnRefreshSir);
            this.UP_Sirene.Location = new System.Drawing.Point(-10000, -10000);
            this.UP_Sirene.Name = "UP_Sirene";
            this.UP_Sirene.Size = new System.Drawing.Size(1056, 904);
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
            this.chkAutoSir.Visible = false;
            this.chkAutoSir.CheckedChanged += new System.EventHandler(this.chkAutoSir_CheckedChanged);
            // 
            // GrpSirene
            // 
            this.GrpSirene.Controls.Add(this.pnlLineHSI4);
            this.GrpSirene.Controls.Add(this.pnlLineHSI3);
            this.GrpSirene.Controls.Add(this.pnlLineHSI2);
            this.GrpSirene.Controls.Add(this.pnlLineHSI1);
            this.GrpSirene.Controls.Add(this.pnlLineVSI1);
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
            this.GrpSirene.Size = new System.Drawing.Size(881, 904);
            this.GrpSirene.TabIndex = 136;
            this.GrpSirene.Text = "_Sirene";
            // 
            // pnlLineHSI4
            // 
            this.pnlLineHSI4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.pnlLineHSI4.Location = new System.Drawing.Point(7, 471);
            this.pnlLineHSI4.Margin = new System.Windows.Forms.Padding(2);
            this.pnlLineHSI4.Name = "pnlLineHSI4";
            this.pnlLineHSI4.Size = new System.Drawing.Size(862, 1);
            this.pnlLineHSI4.TabIndex = 519;
            // 
            // pnlLineHSI3
            // 
            this.pnlLineHSI3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.pnlLineHSI3.Location = new System.Drawing.Point(7, 353);
            this.pnlLineHSI3.Margin = new System.Windows.Forms.Padding(2);
            this.pnlLineHSI3.Name = "pnlLineHSI3";
            this.pnlLineHSI3.Size = new System.Drawing.Size(862, 1);
            this.pnlLineHSI3.TabIndex = 518;
            // 
            // pnlLineHSI2
            // 
            this.pnlLineHSI2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.pnlLineHSI2.Location = new System.Drawing.Point(7, 240);
            this.pnlLineHSI2.Margin = new System.Windows.Forms.Padding(2);
            this.pnlLineHSI2.Name = "pnlLineHSI2";
            this.pnlLineHSI2.Size = new System.Drawing.Size(862, 1);
            this.pnlLineHSI2.TabIndex = 517;
            // 
            // pnlLineHSI1
            // 
            this.pnlLineHSI1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.pnlLineHSI1.Location = new System.Drawing.Point(7, 122);
            this.pnlLineHSI1.Margin = new System.Windows.Forms.Padding(2);
            this.pnlLineHSI1.Name = "pnlLineHSI1";
            this.pnlLineHSI1.Size = new System.Drawing.Size(862, 1);
            this.pnlLineHSI1.TabIndex = 516;
            // 
            // pnlLineVSI1
            // 
            this.pnlLineVSI1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.pnlLineVSI1.Location = new System.Drawing.Point(440, 15);
            this.pnlLineVSI1.Margin = new System.Windows.Forms.Padding(2);
            this.pnlLineVSI1.Name = "pnlLineVSI1";
            this.pnlLineVSI1.Size = new System.Drawing.Size(1, 886);
            this.pnlLineVSI1.TabIndex = 509;
            // 
            // lblInfoSI10
            // 
            this.lblInfoSI10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblInfoSI10.Location = new System.Drawing.Point(505, 547);
            this.lblInfoSI10.Name = "lblInfoSI10";
            this.lblInfoSI10.Size = new System.Drawing.Size(297, 14);
            this.lblInfoSI10.TabIndex = 272;
            this.lblInfoSI10.Text = "_Firmware - Tensione";
            this.lblInfoSI10.Visible = false;
            // 
            // lblInfoSI9
            // 
            this.lblInfoSI9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblInfoSI9.Location = new System.Drawing.Point(505, 432);
            this.lblInfoSI9.Name = "lblInfoSI9";
            this.lblInfoSI9.Size = new System.Drawing.Size(297, 14);
            this.lblInfoSI9.TabIndex = 271;
            this.lblInfoSI9.Text = "_Firmware - Tensione";
            this.lblInfoSI9.Visible = false;
            // 
            // lblInfoSI8
            // 
            this.lblInfoSI8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblInfoSI8.Location = new System.Drawing.Point(505, 312);
            this.lblInfoSI8.Name = "lblInfoSI8";
            this.lblInfoSI8.Size = new System.Drawing.Size(297, 14);
            this.lblInfoSI8.TabIndex = 270;
            this.lblInfoSI8.Text = "_Firmware - Tensione";
            this.lblInfoSI8.Visible = false;
            // 
            // lblInfoSI7
            // 
            this.lblInfoSI7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblInfoSI7.Location = new System.Drawing.Point(505, 198);
            this.lblInfoSI7.Name = "lblInfoSI7";
            this.lblInfoSI7.Size = new System.Drawing.Size(297, 14);
            this.lblInfoSI7.TabIndex = 269;
            this.lblInfoSI7.Text = "_Firmware - Tensione";
            this.lblInfoSI7.Visible = false;
            // 
            // lblInfoSI6
            // 
            this.lblInfoSI6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblInfoSI6.Location = new System.Drawing.Point(505, 84);
            this.lblInfoSI6.Name = "lblInfoSI6";
            this.lblInfoSI6.Size = new System.Drawing.Size(297, 14);
            this.lblInfoSI6.TabIndex = 268;
            this.lblInfoSI6.Text = "_Firmware - Tensione";
            this.lblInfoSI6.Visible = false;
            // 
            // lblInfoSI5
            // 
            this.lblInfoSI5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblInfoSI5.Location = new System.Drawing.Point(79, 547);
            this.lblInfoSI5.Name = "lblInfoSI5";
            this.lblInfoSI5.Size = new System.Drawing.Size(297, 14);
            this.lblInfoSI5.TabIndex = 267;
            this.lblInfoSI5.Text = "_Firmware - Tensione";
            this.lblInfoSI5.Visible = false;
            // 
            // lblInfoSI4
            // 
            this.lblInfoSI4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblInfoSI4.Location = new System.Drawing.Point(79, 432);
            this.lblInfoSI4.Name = "lblInfoSI4";
            this.lblInfoSI4.Size = new System.Drawing.Size(297, 14);
            this.lblInfoSI4.TabIndex = 266;
            this.lblInfoSI4.Text = "_Firmware - Tensione";
            this.lblInfoSI4.Visible = false;
            // 
            // lblInfoSI3
            // 
            this.lblInfoSI3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblInfoSI3.Location = new System.Drawing.Point(79, 312);
            this.lblInfoSI3.Name = "lblInfoSI3";
            this.lblInfoSI3.Size = new System.Drawing.Size(297, 14);
            this.lblInfoSI3.TabIndex = 265;
            this.lblInfoSI3.Text = "_Firmware - Tensione";
            this.lblInfoSI3.Visible = false;
            // 
            // lblInfoSI2
            // 
            this.lblInfoSI2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblInfoSI2.Location = new System.Drawing.Point(79, 198);
            this.lblInfoSI2.Name = "lblInfoSI2";
            this.lblInfoSI2.Size = new System.Drawing.Size(297, 14);
            this.lblInfoSI2.TabIndex = 264;
            this.lblInfoSI2.Text = "_Firmware - Tensione";
            this.lblInfoSI2.Visible = false;
            // 
            // lblInfoSI1
            // 
            this.lblInfoSI1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblInfoSI1.Location = new System.Drawing.Point(79, 84);
            this.lblInfoSI1.Name = "lblInfoSI1";
            this.lblInfoSI1.Size = new System.Drawing.Size(297, 14);
            this.lblInfoSI1.TabIndex = 263;
            this.lblInfoSI1.Text = "_Firmware - Tensione";
            this.lblInfoSI1.Visible = false;
            // 
            // pd1_S1_V1
            // 
            this.pd1_S1_V1.Image = ((System.Drawing.Image)(resources.GetObject("pd1_S1_V1.Image")));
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
            this.pd1_S1_V9.Image = ((System.Drawing.Image)(resources.GetObject("pd1_S1_V9.Image")));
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
            this.lbl10_Grp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbl10_Grp3.Location = new System.Drawing.Point(505, 530);
            this.lbl10_Grp3.Name = "lbl10_Grp3";
            this.lbl10_Grp3.Size = new System.Drawing.Size(91, 14);
            this.lbl10_Grp3.TabIndex = 260;
            this.lbl10_Grp3.Text = "_Stati IN-Out";
            this.lbl10_Grp3.Visible = false;
            // 
            // lbl10_Grp2
            // 
            this.lbl10_Grp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbl10_Grp2.Location = new System.Drawing.Point(505, 508);
            this.lbl10_Grp2.Name = "lbl10_Grp2";
            this.lbl10_Grp2.Size = new System.Drawing.Size(91, 14);
            this.lbl10_Grp2.TabIndex = 259;
            this.lbl10_Grp2.Text = "_Guasti";
            this.lbl10_Grp2.Visible = false;
            // 
            // lbl10_Grp1
            // 
            this.lbl10_Grp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbl10_Grp1.Location = new System.Drawing.Point(505, 486);
            this.lbl10_Grp1.Name = "lbl10_Grp1";
            this.lbl10_Grp1.Size = new System.Drawing.Size(91, 14);
            this.lbl10_Grp1.TabIndex = 258;
            this.lbl10_Grp1.Text = "_Allarmi";
            this.lbl10_Grp1.Visible = false;
            // 
            // lbl9_Grp3
            // 
            this.lbl9_Grp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbl9_Grp3.Location = new System.Drawing.Point(505, 415);
            this.lbl9_Grp3.Name = "lbl9_Grp3";
            this.lbl9_Grp3.Size = new System.Drawing.Size(91, 14);
            this.lbl9_Grp3.TabIndex = 257;
            this.lbl9_Grp3.Text = "_Stati IN-Out";
            this.lbl9_Grp3.Visible = false;
            // 
            // lbl9_Grp2
            // 
            this.lbl9_Grp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbl9_Grp2.Location = new System.Drawing.Point(505, 393);
            this.lbl9_Grp2.Name = "lbl9_Grp2";
            this.lbl9_Grp2.Size = new System.Drawing.Size(91, 14);
            this.lbl9_Grp2.TabIndex = 256;
            this.lbl9_Grp2.Text = "_Guasti";
            this.lbl9_Grp2.Visible = false;
            // 
            // lbl9_Grp1
            // 
            this.lbl9_Grp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbl9_Grp1.Location = new System.Drawing.Point(505, 371);
            this.lbl9_Grp1.Name = "lbl9_Grp1";
            this.lbl9_Grp1.Size = new System.Drawing.Size(91, 14);
            this.lbl9_Grp1.TabIndex = 255;
            this.lbl9_Grp1.Text = "_Allarmi";
            this.lbl9_Grp1.Visible = false;
            // 
            // lbl8_Grp3
            // 
            this.lbl8_Grp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbl8_Grp3.Location = new System.Drawing.Point(505, 295);
            this.lbl8_Grp3.Name = "lbl8_Grp3";
            this.lbl8_Grp3.Size = new System.Drawing.Size(91, 14);
            this.lbl8_Grp3.TabIndex = 254;
            this.lbl8_Grp3.Text = "_Stati IN-Out";
            this.lbl8_Grp3.Visible = false;
            // 
            // lbl8_Grp2
            // 
            this.lbl8_Grp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbl8_Grp2.Location = new System.Drawing.Point(505, 273);
            this.lbl8_Grp2.Name = "lbl8_Grp2";
            this.lbl8_Grp2.Size = new System.Drawing.Size(91, 14);
            this.lbl8_Grp2.TabIndex = 253;
            this.lbl8_Grp2.Text = "_Guasti";
            this.lbl8_Grp2.Visible = false;
            // 
            // lbl8_Grp1
            // 
            this.lbl8_Grp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbl8_Grp1.Location = new System.Drawing.Point(505, 251);
            this.lbl8_Grp1.Name = "lbl8_Grp1";
            this.lbl8_Grp1.Size = new System.Drawing.Size(91, 14);
            this.lbl8_Grp1.TabIndex = 252;
            this.lbl8_Grp1.Text = "_Allarmi";
            this.lbl8_Grp1.Visible = false;
            // 
            // lbl7_Grp3
            // 
            this.lbl7_Grp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbl7_Grp3.Location = new System.Drawing.Point(505, 181);
            this.lbl7_Grp3.Name = "lbl7_Grp3";
            this.lbl7_Grp3.Size = new System.Drawing.Size(91, 14);
            this.lbl7_Grp3.TabIndex = 251;
            this.lbl7_Grp3.Text = "_Stati IN-Out";
            this.lbl7_Grp3.Visible = false;
            // 
            // lbl7_Grp2
            // 
            this.lbl7_Grp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbl7_Grp2.Location = new System.Drawing.Point(505, 160);
            this.lbl7_Grp2.Name = "lbl7_Grp2";
            this.lbl7_Grp2.Size = new System.Drawing.Size(91, 14);
            this.lbl7_Grp2.TabIndex = 250;
            this.lbl7_Grp2.Text = "_Guasti";
            this.lbl7_Grp2.Visible = false;
            // 
            // lbl7_Grp1
            // 
            this.lbl7_Grp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbl7_Grp1.Location = new System.Drawing.Point(505, 139);
            this.lbl7_Grp1.Name = "lbl7_Grp1";
            this.lbl7_Grp1.Size = new System.Drawing.Size(91, 14);
            this.lbl7_Grp1.TabIndex = 249;
            this.lbl7_Grp1.Text = "_Allarmi";
            this.lbl7_Grp1.Visible = false;
            // 
            // lbl6_Grp3
            // 
            this.lbl6_Grp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbl6_Grp3.Location = new System.Drawing.Point(505, 67);
            this.lbl6_Grp3.Name = "lbl6_Grp3";
            this.lbl6_Grp3.Size = new System.Drawing.Size(91, 14);
            this.lbl6_Grp3.TabIndex = 248;
            this.lbl6_Grp3.Text = "_Stati IN-Out";
            this.lbl6_Grp3.Visible = false;
            // 
            // lbl6_Grp2
            // 
            this.lbl6_Grp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbl6_Grp2.Location = new System.Drawing.Point(505, 46);
            this.lbl6_Grp2.Name = "lbl6_Grp2";
            this.lbl6_Grp2.Size = new System.Drawing.Size(91, 14);
            this.lbl6_Grp2.TabIndex = 247;
            this.lbl6_Grp2.Text = "_Guasti";
            this.lbl6_Grp2.Visible = false;
            // 
            // lbl6_Grp1
            // 
            this.lbl6_Grp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbl6_Grp1.Location = new System.Drawing.Point(505, 25);
            this.lbl6_Grp1.Name = "lbl6_Grp1";
            this.lbl6_Grp1.Size = new System.Drawing.Size(91, 14);
            this.lbl6_Grp1.TabIndex = 246;
            this.lbl6_Grp1.Text = "_Allarmi";
            this.lbl6_Grp1.Visible = false;
            // 
            // lbl5_Grp3
            // 
            this.lbl5_Grp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbl5_Grp3.Location = new System.Drawing.Point(79, 530);
            this.lbl5_Grp3.Name = "lbl5_Grp3";
            this.lbl5_Grp3.Size = new System.Drawing.Size(91, 14);
            this.lbl5_Grp3.TabIndex = 245;
            this.lbl5_Grp3.Text = "_Stati IN-Out";
            this.lbl5_Grp3.Visible = false;
            // 
            // lbl5_Grp2
            // 
            this.lbl5_Grp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbl5_Grp2.Location = new System.Drawing.Point(79, 508);
            this.lbl5_Grp2.Name = "lbl5_Grp2";
            this.lbl5_Grp2.Size = new System.Drawing.Size(91, 14);
            this.lbl5_Grp2.TabIndex = 244;
            this.lbl5_Grp2.Text = "_Guasti";
            this.lbl5_Grp2.Visible = false;
            // 
            // lbl5_Grp1
            // 
            this.lbl5_Grp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbl5_Grp1.Location = new System.Drawing.Point(79, 486);
            this.lbl5_Grp1.Name = "lbl5_Grp1";
            this.lbl5_Grp1.Size = new System.Drawing.Size(91, 14);
            this.lbl5_Grp1.TabIndex = 243;
            this.lbl5_Grp1.Text = "_Allarmi";
            this.lbl5_Grp1.Visible = false;
            // 
            // lbl4_Grp3
            // 
            this.lbl4_Grp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbl4_Grp3.Location = new System.Drawing.Point(79, 415);
            this.lbl4_Grp3.Name = "lbl4_Grp3";
            this.lbl4_Grp3.Size = new System.Drawing.Size(91, 14);
            this.lbl4_Grp3.TabIndex = 242;
            this.lbl4_Grp3.Text = "_Stati IN-Out";
            this.lbl4_Grp3.Visible = false;
            // 
            // lbl4_Grp2
            // 
            this.lbl4_Grp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbl4_Grp2.Location = new System.Drawing.Point(79, 393);
            this.lbl4_Grp2.Name = "lbl4_Grp2";
            this.lbl4_Grp2.Size = new System.Drawing.Size(91, 14);
            this.lbl4_Grp2.TabIndex = 241;
            this.lbl4_Grp2.Text = "_Guasti";
            this.lbl4_Grp2.Visible = false;
            // 
            // lbl4_Grp1
            // 
            this.lbl4_Grp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbl4_Grp1.Location = new System.Drawing.Point(79, 371);
            this.lbl4_Grp1.Name = "lbl4_Grp1";
            this.lbl4_Grp1.Size = new System.Drawing.Size(91, 14);
            this.lbl4_Grp1.TabIndex = 240;
            this.lbl4_Grp1.Text = "_Allarmi";
            this.lbl4_Grp1.Visible = false;
            // 
            // lbl3_Grp3
            // 
            this.lbl3_Grp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbl3_Grp3.Location = new System.Drawing.Point(79, 295);
            this.lbl3_Grp3.Name = "lbl3_Grp3";
            this.lbl3_Grp3.Size = new System.Drawing.Size(91, 14);
            this.lbl3_Grp3.TabIndex = 239;
            this.lbl3_Grp3.Text = "_Stati IN-Out";
            this.lbl3_Grp3.Visible = false;
            // 
            // lbl3_Grp2
            // 
            this.lbl3_Grp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbl3_Grp2.Location = new System.Drawing.Point(79, 273);
            this.lbl3_Grp2.Name = "lbl3_Grp2";
            this.lbl3_Grp2.Size = new System.Drawing.Size(91, 14);
            this.lbl3_Grp2.TabIndex = 238;
            this.lbl3_Grp2.Text = "_Guasti";
            this.lbl3_Grp2.Visible = false;
            // 
            // lbl3_Grp1
            // 
            this.lbl3_Grp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbl3_Grp1.Location = new System.Drawing.Point(79, 251);
            this.lbl3_Grp1.Name = "lbl3_Grp1";
            this.lbl3_Grp1.Size = new System.Drawing.Size(91, 14);
            this.lbl3_Grp1.TabIndex = 237;
            this.lbl3_Grp1.Text = "_Allarmi";
            this.lbl3_Grp1.Visible = false;
            // 
            // lbl2_Grp3
            // 
            this.lbl2_Grp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbl2_Grp3.Location = new System.Drawing.Point(79, 181);
            this.lbl2_Grp3.Name = "lbl2_Grp3";
            this.lbl2_Grp3.Size = new System.Drawing.Size(91, 14);
            this.lbl2_Grp3.TabIndex = 236;
            this.lbl2_Grp3.Text = "_Stati IN-Out";
            this.lbl2_Grp3.Visible = false;
            // 
            // lbl2_Grp2
            // 
            this.lbl2_Grp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbl2_Grp2.Location = new System.Drawing.Point(79, 160);
            this.lbl2_Grp2.Name = "lbl2_Grp2";
            this.lbl2_Grp2.Size = new System.Drawing.Size(91, 14);
            this.lbl2_Grp2.TabIndex = 235;
            this.lbl2_Grp2.Text = "_Guasti";
            this.lbl2_Grp2.Visible = false;
            // 
            // lbl2_Grp1
            // 
            this.lbl2_Grp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbl2_Grp1.Location = new System.Drawing.Point(79, 139);
            this.lbl2_Grp1.Name = "lbl2_Grp1";
            this.lbl2_Grp1.Size = new System.Drawing.Size(91, 14);
            this.lbl2_Grp1.TabIndex = 234;
            this.lbl2_Grp1.Text = "_Allarmi";
            this.lbl2_Grp1.Visible = false;
            // 
            // lblSI10
            // 
            this.lblSI10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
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
            this.lblSI9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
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
            this.lblSI8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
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
            this.lblSI7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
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
            this.lblSI6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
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
            this.lblSI5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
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
            this.lblSI4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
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
            this.lblSI3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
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
            this.lblSI2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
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
            this.pd1_S3_V4.Image = ((System.Drawing.Image)(resources.GetObject("pd1_S3_V4.Image")));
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
            this.pd1_S3_V3.Image = ((System.Drawing.Image)(resources.GetObject("pd1_S3_V3.Image")));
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
            this.pd1_S3_V2.Image = ((System.Drawing.Image)(resources.GetObject("pd1_S3_V2.Image")));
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
            this.pd1_S2_V3.Image = ((System.Drawing.Image)(resources.GetObject("pd1_S2_V3.Image")));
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
            this.pd1_S2_V2.Image = ((System.Drawing.Image)(resources.GetObject("pd1_S2_V2.Image")));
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
            this.lbl1_Grp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbl1_Grp3.Location = new System.Drawing.Point(79, 67);
            this.lbl1_Grp3.Name = "lbl1_Grp3";
            this.lbl1_Grp3.Size = new System.Drawing.Size(91, 14);
        }
    }
}
