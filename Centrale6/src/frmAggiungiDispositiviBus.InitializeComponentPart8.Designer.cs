namespace Centrale6
{
    public partial class frmAggiungiDispositiviBus
    {
        /// <summary>
        /// Each picture's Tag holds the device code read by pbDEVICE_Click.
        /// </summary>
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAggiungiDispositiviBus));
            // 
            // pbTAPP_21
            // 
            this.pbTAPP_21.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_21.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_21.TabIndex = 122;
            this.pbTAPP_21.TabStop = false;
            this.pbTAPP_21.Tag = "167";
            this.pbTAPP_21.Visible = false;
            this.pbTAPP_21.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_20
            // 
            this.pbTAPP_20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_20.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_20.Image")));
            this.pbTAPP_20.Location = new System.Drawing.Point(629, 210);
            this.pbTAPP_20.Name = "pbTAPP_20";
            this.pbTAPP_20.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_20.TabIndex = 121;
            this.pbTAPP_20.TabStop = false;
            this.pbTAPP_20.Tag = "166";
            this.pbTAPP_20.Visible = false;
            this.pbTAPP_20.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_18
            // 
            this.pbTAPP_18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_18.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_18.Image")));
            this.pbTAPP_18.Location = new System.Drawing.Point(382, 210);
            this.pbTAPP_18.Name = "pbTAPP_18";
            this.pbTAPP_18.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_18.TabIndex = 120;
            this.pbTAPP_18.TabStop = false;
            this.pbTAPP_18.Tag = "164";
            this.pbTAPP_18.Visible = false;
            this.pbTAPP_18.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_13
            // 
            this.pbTAPP_13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_13.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_13.Image")));
            this.pbTAPP_13.Location = new System.Drawing.Point(629, 124);
            this.pbTAPP_13.Name = "pbTAPP_13";
            this.pbTAPP_13.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_13.TabIndex = 119;
            this.pbTAPP_13.TabStop = false;
            this.pbTAPP_13.Tag = "159";
            this.pbTAPP_13.Visible = false;
            this.pbTAPP_13.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_17
            // 
            this.pbTAPP_17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_17.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_17.Image")));
            this.pbTAPP_17.Location = new System.Drawing.Point(258, 210);
            this.pbTAPP_17.Name = "pbTAPP_17";
            this.pbTAPP_17.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_17.TabIndex = 118;
            this.pbTAPP_17.TabStop = false;
            this.pbTAPP_17.Tag = "163";
            this.pbTAPP_17.Visible = false;
            this.pbTAPP_17.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_16
            // 
            this.pbTAPP_16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_16.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_16.Image")));
            this.pbTAPP_16.Location = new System.Drawing.Point(134, 210);
            this.pbTAPP_16.Name = "pbTAPP_16";
            this.pbTAPP_16.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_16.TabIndex = 117;
            this.pbTAPP_16.TabStop = false;
            this.pbTAPP_16.Tag = "162";
            this.pbTAPP_16.Visible = false;
            this.pbTAPP_16.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_15
            // 
            this.pbTAPP_15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_15.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_15.Image")));
            this.pbTAPP_15.Location = new System.Drawing.Point(9, 210);
            this.pbTAPP_15.Name = "pbTAPP_15";
            this.pbTAPP_15.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_15.TabIndex = 116;
            this.pbTAPP_15.TabStop = false;
            this.pbTAPP_15.Tag = "161";
            this.pbTAPP_15.Visible = false;
            this.pbTAPP_15.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_14
            // 
            this.pbTAPP_14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_14.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_14.Image")));
            this.pbTAPP_14.Location = new System.Drawing.Point(753, 124);
            this.pbTAPP_14.Name = "pbTAPP_14";
            this.pbTAPP_14.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_14.TabIndex = 115;
            this.pbTAPP_14.TabStop = false;
            this.pbTAPP_14.Tag = "160";
            this.pbTAPP_14.Visible = false;
            this.pbTAPP_14.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_12
            // 
            this.pbTAPP_12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_12.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_12.Image")));
            this.pbTAPP_12.Location = new System.Drawing.Point(506, 124);
            this.pbTAPP_12.Name = "pbTAPP_12";
            this.pbTAPP_12.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_12.TabIndex = 114;
            this.pbTAPP_12.TabStop = false;
            this.pbTAPP_12.Tag = "158";
            this.pbTAPP_12.Visible = false;
            this.pbTAPP_12.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_7
            // 
            this.pbTAPP_7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_7.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_7.Image")));
            this.pbTAPP_7.Location = new System.Drawing.Point(753, 37);
            this.pbTAPP_7.Name = "pbTAPP_7";
            this.pbTAPP_7.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_7.TabIndex = 113;
            this.pbTAPP_7.TabStop = false;
            this.pbTAPP_7.Tag = "153";
            this.pbTAPP_7.Visible = false;
            this.pbTAPP_7.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_11
            // 
            this.pbTAPP_11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_11.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_11.Image")));
            this.pbTAPP_11.Location = new System.Drawing.Point(382, 124);
            this.pbTAPP_11.Name = "pbTAPP_11";
            this.pbTAPP_11.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_11.TabIndex = 112;
            this.pbTAPP_11.TabStop = false;
            this.pbTAPP_11.Tag = "157";
            this.pbTAPP_11.Visible = false;
            this.pbTAPP_11.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_10
            // 
            this.pbTAPP_10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_10.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_10.Image")));
            this.pbTAPP_10.Location = new System.Drawing.Point(258, 124);
            this.pbTAPP_10.Name = "pbTAPP_10";
            this.pbTAPP_10.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_10.TabIndex = 111;
            this.pbTAPP_10.TabStop = false;
            this.pbTAPP_10.Tag = "156";
            this.pbTAPP_10.Visible = false;
            this.pbTAPP_10.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_9
            // 
            this.pbTAPP_9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_9.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_9.Image")));
            this.pbTAPP_9.Location = new System.Drawing.Point(134, 124);
            this.pbTAPP_9.Name = "pbTAPP_9";
            this.pbTAPP_9.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_9.TabIndex = 110;
            this.pbTAPP_9.TabStop = false;
            this.pbTAPP_9.Tag = "155";
            this.pbTAPP_9.Visible = false;
            this.pbTAPP_9.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_8
            // 
            this.pbTAPP_8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_8.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_8.Image")));
            this.pbTAPP_8.Location = new System.Drawing.Point(9, 124);
            this.pbTAPP_8.Name = "pbTAPP_8";
            this.pbTAPP_8.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_8.TabIndex = 109;
            this.pbTAPP_8.TabStop = false;
            this.pbTAPP_8.Tag = "154";
            this.pbTAPP_8.Visible = false;
            this.pbTAPP_8.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_6
            // 
            this.pbTAPP_6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_6.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_6.Image")));
            this.pbTAPP_6.Location = new System.Drawing.Point(629, 37);
            this.pbTAPP_6.Name = "pbTAPP_6";
            this.pbTAPP_6.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_6.TabIndex = 108;
            this.pbTAPP_6.TabStop = false;
            this.pbTAPP_6.Tag = "152";
            this.pbTAPP_6.Visible = false;
            this.pbTAPP_6.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_1
            // 
            this.pbTAPP_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_1.Image")));
            this.pbTAPP_1.Location = new System.Drawing.Point(9, 37);
            this.pbTAPP_1.Name = "pbTAPP_1";
            this.pbTAPP_1.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_1.TabIndex = 107;
            this.pbTAPP_1.TabStop = false;
            this.pbTAPP_1.Tag = "147";
            this.pbTAPP_1.Visible = false;
            this.pbTAPP_1.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_5
            // 
            this.pbTAPP_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_5.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_5.Image")));
            this.pbTAPP_5.Location = new System.Drawing.Point(506, 37);
            this.pbTAPP_5.Name = "pbTAPP_5";
            this.pbTAPP_5.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_5.TabIndex = 106;
            this.pbTAPP_5.TabStop = false;
            this.pbTAPP_5.Tag = "151";
            this.pbTAPP_5.Visible = false;
            this.pbTAPP_5.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_4
            // 
            this.pbTAPP_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_4.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_4.Image")));
            this.pbTAPP_4.Location = new System.Drawing.Point(382, 37);
            this.pbTAPP_4.Name = "pbTAPP_4";
            this.pbTAPP_4.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_4.TabIndex = 105;
            this.pbTAPP_4.TabStop = false;
            this.pbTAPP_4.Tag = "150";
            this.pbTAPP_4.Visible = false;
            this.pbTAPP_4.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_3
            // 
            this.pbTAPP_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_3.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_3.Image")));
            this.pbTAPP_3.Location = new System.Drawing.Point(258, 37);
            this.pbTAPP_3.Name = "pbTAPP_3";
            this.pbTAPP_3.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_3.TabIndex = 104;
            this.pbTAPP_3.TabStop = false;
            this.pbTAPP_3.Tag = "149";
            this.pbTAPP_3.Visible = false;
            this.pbTAPP_3.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_2
            // 
            this.pbTAPP_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_2.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_2.Image")));
            this.pbTAPP_2.Location = new System.Drawing.Point(134, 37);
            this.pbTAPP_2.Name = "pbTAPP_2";
            this.pbTAPP_2.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_2.TabIndex = 103;
            this.pbTAPP_2.TabStop = false;
            this.pbTAPP_2.Tag = "148";
            this.pbTAPP_2.Visible = false;
            this.pbTAPP_2.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // UP_Temperatura
            // 
            this.UP_Temperatura.AutoScroll = true;
            this.UP_Temperatura.Controls.Add(this.pnlTemperatura);
            this.UP_Temperatura.Location = new System.Drawing.Point(-10000, -10000);
            this.UP_Temperatura.Name = "UP_Temperatura";
            this.UP_Temperatura.Size = new System.Drawing.Size(876, 582);
            // 
            // pnlTemperatura
            // 
            this.pnlTemperatura.Controls.Add(this.lblInfo);
            this.pnlTemperatura.Controls.Add(this.lblSTERM_1);
            this.pnlTemperatura.Controls.Add(this.lblSTERM_15);
            this.pnlTemperatura.Controls.Add(this.lblSTERM_14);
            this.pnlTemperatura.Controls.Add(this.lblSTERM_13);
            this.pnlTemperatura.Controls.Add(this.lblSTERM_12);
            this.pnlTemperatura.Controls.Add(this.lblSTERM_11);
            this.pnlTemperatura.Controls.Add(this.lblSTERM_10);
            this.pnlTemperatura.Controls.Add(this.lblSTERM_9);
            this.pnlTemperatura.Controls.Add(this.lblSTERM_8);
            this.pnlTemperatura.Controls.Add(this.lblSTERM_7);
            this.pnlTemperatura.Controls.Add(this.lblSTERM_6);
            this.pnlTemperatura.Controls.Add(this.lblSTERM_5);
            this.pnlTemperatura.Controls.Add(this.lblSTERM_4);
            this.pnlTemperatura.Controls.Add(this.lblSTERM_3);
            this.pnlTemperatura.Controls.Add(this.lblSTERM_2);
            this.pnlTemperatura.Controls.Add(this.pbSTERM_11);
            this.pnlTemperatura.Controls.Add(this.pbSTERM_15);
            this.pnlTemperatura.Controls.Add(this.pbSTERM_14);
            this.pnlTemperatura.Controls.Add(this.pbSTERM_13);
            this.pnlTemperatura.Controls.Add(this.pbSTERM_12);
            this.pnlTemperatura.Controls.Add(this.pbSTERM_6);
            this.pnlTemperatura.Controls.Add(this.pbSTERM_10);
            this.pnlTemperatura.Controls.Add(this.pbSTERM_9);
            this.pnlTemperatura.Controls.Add(this.pbSTERM_8);
            this.pnlTemperatura.Controls.Add(this.pbSTERM_7);
            this.pnlTemperatura.Controls.Add(this.pbSTERM_1);
            this.pnlTemperatura.Controls.Add(this.pbSTERM_5);
            this.pnlTemperatura.Controls.Add(this.pbSTERM_4);
            this.pnlTemperatura.Controls.Add(this.pbSTERM_3);
            this.pnlTemperatura.Controls.Add(this.pbSTERM_2);
            this.pnlTemperatura.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTemperatura.Location = new System.Drawing.Point(0, 0);
            this.pnlTemperatura.Name = "pnlTemperatura";
            this.pnlTemperatura.Size = new System.Drawing.Size(876, 582);
            this.pnlTemperatura.TabIndex = 620;
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.Location = new System.Drawing.Point(7, 353);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(591, 27);
            this.lblInfo.TabIndex = 621;
            this.lblInfo.Text = "_(*) Questa sonda fa riferimento ad una zona di tipo \"sonda NTC\" su espansione";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSTERM_1
            // 
            this.lblSTERM_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTERM_1.Location = new System.Drawing.Point(7, 6);
            this.lblSTERM_1.Name = "lblSTERM_1";
            this.lblSTERM_1.Size = new System.Drawing.Size(116, 27);
            this.lblSTERM_1.TabIndex = 605;
            this.lblSTERM_1.Text = "_Sonda temp. 001";
            this.lblSTERM_1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTERM_1.Visible = false;
            // 
            // lblSTERM_15
            // 
            this.lblSTERM_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTERM_15.Location = new System.Drawing.Point(482, 207);
            this.lblSTERM_15.Name = "lblSTERM_15";
            this.lblSTERM_15.Size = new System.Drawing.Size(116, 27);
            this.lblSTERM_15.TabIndex = 619;
            this.lblSTERM_15.Text = "_Sonda temp. 015";
            this.lblSTERM_15.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTERM_15.Visible = false;
            // 
            // lblSTERM_14
            // 
            this.lblSTERM_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTERM_14.Location = new System.Drawing.Point(364, 207);
            this.lblSTERM_14.Name = "lblSTERM_14";
            this.lblSTERM_14.Size = new System.Drawing.Size(116, 27);
            this.lblSTERM_14.TabIndex = 618;
            this.lblSTERM_14.Text = "_Sonda temp. 014";
            this.lblSTERM_14.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTERM_14.Visible = false;
            // 
            // lblSTERM_13
            // 
            this.lblSTERM_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTERM_13.Location = new System.Drawing.Point(246, 207);
            this.lblSTERM_13.Name = "lblSTERM_13";
            this.lblSTERM_13.Size = new System.Drawing.Size(116, 27);
            this.lblSTERM_13.TabIndex = 617;
            this.lblSTERM_13.Text = "_Sonda temp. 013";
            this.lblSTERM_13.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTERM_13.Visible = false;
            // 
            // lblSTERM_12
            // 
            this.lblSTERM_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTERM_12.Location = new System.Drawing.Point(126, 207);
            this.lblSTERM_12.Name = "lblSTERM_12";
            this.lblSTERM_12.Size = new System.Drawing.Size(116, 27);
            this.lblSTERM_12.TabIndex = 616;
            this.lblSTERM_12.Text = "_Sonda temp. 012";
            this.lblSTERM_12.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTERM_12.Visible = false;
            // 
            // lblSTERM_11
            // 
            this.lblSTERM_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTERM_11.Location = new System.Drawing.Point(7, 207);
            this.lblSTERM_11.Name = "lblSTERM_11";
            this.lblSTERM_11.Size = new System.Drawing.Size(116, 27);
            this.lblSTERM_11.TabIndex = 615;
            this.lblSTERM_11.Text = "_Sonda temp. 011";
            this.lblSTERM_11.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTERM_11.Visible = false;
            // 
            // lblSTERM_10
            // 
            this.lblSTERM_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTERM_10.Location = new System.Drawing.Point(482, 107);
            this.lblSTERM_10.Name = "lblSTERM_10";
            this.lblSTERM_10.Size = new System.Drawing.Size(116, 27);
            this.lblSTERM_10.TabIndex = 614;
            this.lblSTERM_10.Text = "_Sonda temp. 010";
            this.lblSTERM_10.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTERM_10.Visible = false;
            // 
            // lblSTERM_9
            // 
            this.lblSTERM_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTERM_9.Location = new System.Drawing.Point(364, 107);
            this.lblSTERM_9.Name = "lblSTERM_9";
            this.lblSTERM_9.Size = new System.Drawing.Size(116, 27);
            this.lblSTERM_9.TabIndex = 613;
            this.lblSTERM_9.Text = "_Sonda temp. 009";
            this.lblSTERM_9.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTERM_9.Visible = false;
            // 
            // lblSTERM_8
            // 
            this.lblSTERM_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTERM_8.Location = new System.Drawing.Point(246, 107);
            this.lblSTERM_8.Name = "lblSTERM_8";
            this.lblSTERM_8.Size = new System.Drawing.Size(116, 27);
            this.lblSTERM_8.TabIndex = 612;
            this.lblSTERM_8.Text = "_Sonda temp. 008";
            this.lblSTERM_8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTERM_8.Visible = false;
            // 
            // lblSTERM_7
            // 
            this.lblSTERM_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTERM_7.Location = new System.Drawing.Point(126, 107);
            this.lblSTERM_7.Name = "lblSTERM_7";
            this.lblSTERM_7.Size = new System.Drawing.Size(116, 27);
            this.lblSTERM_7.TabIndex = 611;
            this.lblSTERM_7.Text = "_Sonda temp. 007";
            this.lblSTERM_7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTERM_7.Visible = false;
            // 
            // lblSTERM_6
            // 
            this.lblSTERM_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTERM_6.Location = new System.Drawing.Point(7, 107);
            this.lblSTERM_6.Name = "lblSTERM_6";
            this.lblSTERM_6.Size = new System.Drawing.Size(116, 27);
            this.lblSTERM_6.TabIndex = 610;
            this.lblSTERM_6.Text = "_Sonda temp. 006";
            this.lblSTERM_6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTERM_6.Visible = false;
            // 
            // lblSTERM_5
            // 
            this.lblSTERM_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTERM_5.Location = new System.Drawing.Point(482, 6);
            this.lblSTERM_5.Name = "lblSTERM_5";
            this.lblSTERM_5.Size = new System.Drawing.Size(116, 27);
            this.lblSTERM_5.TabIndex = 609;
            this.lblSTERM_5.Text = "_Sonda temp. 005";
            this.lblSTERM_5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTERM_5.Visible = false;
            // 
            // lblSTERM_4
            // 
            this.lblSTERM_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTERM_4.Location = new System.Drawing.Point(364, 6);
            this.lblSTERM_4.Name = "lblSTERM_4";
            this.lblSTERM_4.Size = new System.Drawing.Size(116, 27);
            this.lblSTERM_4.TabIndex = 608;
            this.lblSTERM_4.Text = "_Sonda temp. 004";
            this.lblSTERM_4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTERM_4.Visible = false;
            // 
            // lblSTERM_3
            // 
            this.lblSTERM_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTERM_3.Location = new System.Drawing.Point(246, 6);
            this.lblSTERM_3.Name = "lblSTERM_3";
            this.lblSTERM_3.Size = new System.Drawing.Size(116, 27);
            this.lblSTERM_3.TabIndex = 607;
            this.lblSTERM_3.Text = "_Sonda temp. 003";
            this.lblSTERM_3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTERM_3.Visible = false;
            // 
            // lblSTERM_2
            // 
            this.lblSTERM_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTERM_2.Location = new System.Drawing.Point(126, 6);
            this.lblSTERM_2.Name = "lblSTERM_2";
            this.lblSTERM_2.Size = new System.Drawing.Size(116, 27);
            this.lblSTERM_2.TabIndex = 606;
            this.lblSTERM_2.Text = "_Sonda temp. 002";
            this.lblSTERM_2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTERM_2.Visible = false;
            // 
            // pbSTERM_11
            // 
            this.pbSTERM_11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTERM_11.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_11.Image")));
            this.pbSTERM_11.Location = new System.Drawing.Point(7, 236);
            this.pbSTERM_11.Name = "pbSTERM_11";
            this.pbSTERM_11.Size = new System.Drawing.Size(35, 50);
            this.pbSTERM_11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTERM_11.TabIndex = 134;
            this.pbSTERM_11.TabStop = false;
            this.pbSTERM_11.Tag = "187";
            this.pbSTERM_11.Visible = false;
            this.pbSTERM_11.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTERM_15
            // 
            this.pbSTERM_15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTERM_15.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_15.Image")));
            this.pbSTERM_15.Location = new System.Drawing.Point(482, 236);
            this.pbSTERM_15.Name = "pbSTERM_15";
            this.pbSTERM_15.Size = new System.Drawing.Size(35, 50);
            this.pbSTERM_15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTERM_15.TabIndex = 133;
            this.pbSTERM_15.TabStop = false;
            this.pbSTERM_15.Tag = "191";
            this.pbSTERM_15.Visible = false;
            this.pbSTERM_15.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTERM_14
            // 
            this.pbSTERM_14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTERM_14.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_14.Image")));
            this.pbSTERM_14.Location = new System.Drawing.Point(364, 236);
            this.pbSTERM_14.Name = "pbSTERM_14";
            this.pbSTERM_14.Size = new System.Drawing.Size(35, 50);
            this.pbSTERM_14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTERM_14.TabIndex = 132;
            this.pbSTERM_14.TabStop = false;
            this.pbSTERM_14.Tag = "190";
            this.pbSTERM_14.Visible = false;
            this.pbSTERM_14.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTERM_13
            // 
            this.pbSTERM_13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTERM_13.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_13.Image")));
            this.pbSTERM_13.Location = new System.Drawing.Point(246, 236);
            this.pbSTERM_13.Name = "pbSTERM_13";
            this.pbSTERM_13.Size = new System.Drawing.Size(35, 50);
            this.pbSTERM_13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTERM_13.TabIndex = 131;
            this.pbSTERM_13.TabStop = false;
            this.pbSTERM_13.Tag = "189";
            this.pbSTERM_13.Visible = false;
            this.pbSTERM_13.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTERM_12
            // 
            this.pbSTERM_12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTERM_12.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_12.Image")));
            this.pbSTERM_12.Location = new System.Drawing.Point(126, 236);
            this.pbSTERM_12.Name = "pbSTERM_12";
            this.pbSTERM_12.Size = new System.Drawing.Size(35, 50);
            this.pbSTERM_12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTERM_12.TabIndex = 130;
            this.pbSTERM_12.TabStop = false;
            this.pbSTERM_12.Tag = "188";
            this.pbSTERM_12.Visible = false;
            this.pbSTERM_12.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTERM_6
            // 
            this.pbSTERM_6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTERM_6.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_6.Image")));
            this.pbSTERM_6.Location = new System.Drawing.Point(7, 136);
            this.pbSTERM_6.Name = "pbSTERM_6";
            this.pbSTERM_6.Size = new System.Drawing.Size(35, 50);
            this.pbSTERM_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTERM_6.TabIndex = 129;
            this.pbSTERM_6.TabStop = false;
            this.pbSTERM_6.Tag = "182";
            this.pbSTERM_6.Visible = false;
            this.pbSTERM_6.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTERM_10
            // 
            this.pbSTERM_10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTERM_10.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_10.Image")));
            this.pbSTERM_10.Location = new System.Drawing.Point(482, 136);
            this.pbSTERM_10.Name = "pbSTERM_10";
            this.pbSTERM_10.Size = new System.Drawing.Size(35, 50);
            this.pbSTERM_10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTERM_10.TabIndex = 128;
            this.pbSTERM_10.TabStop = false;
            this.pbSTERM_10.Tag = "186";
            this.pbSTERM_10.Visible = false;
            this.pbSTERM_10.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTERM_9
            // 
            this.pbSTERM_9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTERM_9.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_9.Image")));
            this.pbSTERM_9.Location = new System.Drawing.Point(364, 136);
            this.pbSTERM_9.Name = "pbSTERM_9";
            this.pbSTERM_9.Size = new System.Drawing.Size(35, 50);
            this.pbSTERM_9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTERM_9.TabIndex = 127;
            this.pbSTERM_9.TabStop = false;
            this.pbSTERM_9.Tag = "185";
            this.pbSTERM_9.Visible = false;
            this.pbSTERM_9.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTERM_8
            // 
            this.pbSTERM_8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTERM_8.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_8.Image")));
            this.pbSTERM_8.Location = new System.Drawing.Point(246, 136);
            this.pbSTERM_8.Name = "pbSTERM_8";
            this.pbSTERM_8.Size = new System.Drawing.Size(35, 50);
            this.pbSTERM_8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTERM_8.TabIndex = 126;
            this.pbSTERM_8.TabStop = false;
            this.pbSTERM_8.Tag = "184";
            this.pbSTERM_8.Visible = false;
            this.pbSTERM_8.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTERM_7
            // 
            this.pbSTERM_7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTERM_7.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_7.Image")));
            this.pbSTERM_7.Location = new System.Drawing.Point(126, 136);
            this.pbSTERM_7.Name = "pbSTERM_7";
            this.pbSTERM_7.Size = new System.Drawing.Size(35, 50);
            this.pbSTERM_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTERM_7.TabIndex = 125;
            this.pbSTERM_7.TabStop = false;
            this.pbSTERM_7.Tag = "183";
            this.pbSTERM_7.Visible = false;
            this.pbSTERM_7.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTERM_1
            // 
            this.pbSTERM_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTERM_1.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_1.Image")));
            this.pbSTERM_1.Location = new System.Drawing.Point(7, 36);
            this.pbSTERM_1.Name = "pbSTERM_1";
            this.pbSTERM_1.Size = new System.Drawing.Size(35, 50);
            this.pbSTERM_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTERM_1.TabIndex = 124;
            this.pbSTERM_1.TabStop = false;
            this.pbSTERM_1.Tag = "177";
            this.pbSTERM_1.Visible = false;
            this.pbSTERM_1.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTERM_5
            // 
            this.pbSTERM_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTERM_5.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_5.Image")));
            this.pbSTERM_5.Location = new System.Drawing.Point(482, 36);
            this.pbSTERM_5.Name = "pbSTERM_5";
            this.pbSTERM_5.Size = new System.Drawing.Size(35, 50);
            this.pbSTERM_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTERM_5.TabIndex = 123;
            this.pbSTERM_5.TabStop = false;
            this.pbSTERM_5.Tag = "181";
            this.pbSTERM_5.Visible = false;
            this.pbSTERM_5.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTERM_4
            // 
            this.pbSTERM_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTERM_4.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_4.Image")));
            this.pbSTERM_4.Location = new System.Drawing.Point(364, 36);
            this.pbSTERM_4.Name = "pbSTERM_4";
            this.pbSTERM_4.Size = new System.Drawing.Size(35, 50);
            this.pbSTERM_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTERM_4.TabIndex = 122;
            this.pbSTERM_4.TabStop = false;
            this.pbSTERM_4.Tag = "180";
            this.pbSTERM_4.Visible = false;
            this.pbSTERM_4.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTERM_3
            // 
            this.pbSTERM_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTERM_3.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_3.Image")));
            this.pbSTERM_3.Location = new System.Drawing.Point(246, 36);
            this.pbSTERM_3.Name = "pbSTERM_3";
            this.pbSTERM_3.Size = new System.Drawing.Size(35, 50);
            this.pbSTERM_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTERM_3.TabIndex = 121;
            this.pbSTERM_3.TabStop = false;
            this.pbSTERM_3.Tag = "179";
            this.pbSTERM_3.Visible = false;
            this.pbSTERM_3.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTERM_2
            // 
            this.pbSTERM_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTERM_2.Image = ((System.Drawing.Image)(resources.GetObject("pbSTERM_2.Image")));
            this.pbSTERM_2.Location = new System.Drawing.Point(126, 36);
            this.pbSTERM_2.Name = "pbSTERM_2";
            this.pbSTERM_2.Size = new System.Drawing.Size(35, 50);
            this.pbSTERM_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTERM_2.TabIndex = 120;
            this.pbSTERM_2.TabStop = false;
            this.pbSTERM_2.Tag = "178";
            this.pbSTERM_2.Visible = false;
            this.pbSTERM_2.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // UP_Stazioni
            // 
            this.UP_Stazioni.Controls.Add(this.pnlStazioni);
            this.UP_Stazioni.Location = new System.Drawing.Point(-10000, -10000);
            this.UP_Stazioni.Name = "UP_Stazioni";
            this.UP_Stazioni.Size = new System.Drawing.Size(876, 582);
            // 
            // pnlStazioni
            // 
            this.pnlStazioni.Controls.Add(this.lblSTAZ_1);
            this.pnlStazioni.Controls.Add(this.lblSTAZ_10);
            this.pnlStazioni.Controls.Add(this.lblSTAZ_9);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_10);
            this.pnlStazioni.Controls.Add(this.pbSTAZ_9);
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
            this.pnlStazioni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStazioni.Location = new System.Drawing.Point(0, 0);
            this.pnlStazioni.Name = "pnlStazioni";
            this.pnlStazioni.Size = new System.Drawing.Size(876, 582);
            this.pnlStazioni.TabIndex = 1310;
            // 
            // lblSTAZ_1
            // 
            this.lblSTAZ_1.AutoSize = true;
            this.lblSTAZ_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTAZ_1.Location = new System.Drawing.Point(17, 19);
            this.lblSTAZ_1.Name = "lblSTAZ_1";
            this.lblSTAZ_1.Size = new System.Drawing.Size(69, 13);
            this.lblSTAZ_1.TabIndex = 1274;
            this.lblSTAZ_1.Text = "Stazione 001";
            this.lblSTAZ_1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTAZ_1.Visible = false;
            // 
            // lblSTAZ_10
            // 
            this.lblSTAZ_10.AutoSize = true;
            this.lblSTAZ_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTAZ_10.Location = new System.Drawing.Point(457, 151);
            this.lblSTAZ_10.Name = "lblSTAZ_10";
            this.lblSTAZ_10.Size = new System.Drawing.Size(69, 13);
            this.lblSTAZ_10.TabIndex = 1309;
            this.lblSTAZ_10.Text = "Stazione 010";
            this.lblSTAZ_10.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTAZ_10.Visible = false;
            // 
            // lblSTAZ_9
            // 
            this.lblSTAZ_9.AutoSize = true;
            this.lblSTAZ_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTAZ_9.Location = new System.Drawing.Point(347, 151);
            this.lblSTAZ_9.Name = "lblSTAZ_9";
            this.lblSTAZ_9.Size = new System.Drawing.Size(69, 13);
            this.lblSTAZ_9.TabIndex = 1308;
            this.lblSTAZ_9.Text = "Stazione 009";
            this.lblSTAZ_9.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTAZ_9.Visible = false;
            // 
            // pbSTAZ_10
            // 
            this.pbSTAZ_10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTAZ_10.Image = ((System.Drawing.Image)(resources.GetObject("pbSTAZ_10.Image")));
            this.pbSTAZ_10.Location = new System.Drawing.Point(459, 169);
            this.pbSTAZ_10.Name = "pbSTAZ_10";
            this.pbSTAZ_10.Size = new System.Drawing.Size(94, 90);
            this.pbSTAZ_10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTAZ_10.TabIndex = 1307;
            this.pbSTAZ_10.TabStop = false;
            this.pbSTAZ_10.Tag = "111";
            this.pbSTAZ_10.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTAZ_9
            // 
            this.pbSTAZ_9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTAZ_9.Image = ((System.Drawing.Image)(resources.GetObject("pbSTAZ_9.Image")));
            this.pbSTAZ_9.Location = new System.Drawing.Point(349, 169);
            this.pbSTAZ_9.Name = "pbSTAZ_9";
            this.pbSTAZ_9.Size = new System.Drawing.Size(94, 90);
            this.pbSTAZ_9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTAZ_9.TabIndex = 1306;
            this.pbSTAZ_9.TabStop = false;
            this.pbSTAZ_9.Tag = "110";
            this.pbSTAZ_9.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // lblSTAZ_8
            // 
            this.lblSTAZ_8.AutoSize = true;
            this.lblSTAZ_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTAZ_8.Location = new System.Drawing.Point(237, 151);
            this.lblSTAZ_8.Name = "lblSTAZ_8";
            this.lblSTAZ_8.Size = new System.Drawing.Size(69, 13);
            this.lblSTAZ_8.TabIndex = 1281;
            this.lblSTAZ_8.Text = "Stazione 008";
            this.lblSTAZ_8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTAZ_8.Visible = false;
            // 
            // lblSTAZ_7
            // 
            this.lblSTAZ_7.AutoSize = true;
            this.lblSTAZ_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTAZ_7.Location = new System.Drawing.Point(127, 151);
            this.lblSTAZ_7.Name = "lblSTAZ_7";
            this.lblSTAZ_7.Size = new System.Drawing.Size(69, 13);
            this.lblSTAZ_7.TabIndex = 1280;
            this.lblSTAZ_7.Text = "Stazione 007";
            this.lblSTAZ_7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTAZ_7.Visible = false;
            // 
            // lblSTAZ_6
            // 
            this.lblSTAZ_6.AutoSize = true;
            this.lblSTAZ_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTAZ_6.Location = new System.Drawing.Point(17, 151);
            this.lblSTAZ_6.Name = "lblSTAZ_6";
            this.lblSTAZ_6.Size = new System.Drawing.Size(69, 13);
            this.lblSTAZ_6.TabIndex = 1279;
            this.lblSTAZ_6.Text = "Stazione 006";
            this.lblSTAZ_6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTAZ_6.Visible = false;
            // 
            // lblSTAZ_5
            // 
            this.lblSTAZ_5.AutoSize = true;
            this.lblSTAZ_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTAZ_5.Location = new System.Drawing.Point(457, 19);
            this.lblSTAZ_5.Name = "lblSTAZ_5";
            this.lblSTAZ_5.Size = new System.Drawing.Size(69, 13);
            this.lblSTAZ_5.TabIndex = 1278;
            this.lblSTAZ_5.Text = "Stazione 005";
            this.lblSTAZ_5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTAZ_5.Visible = false;
            // 
            // lblSTAZ_4
            // 
            this.lblSTAZ_4.AutoSize = true;
            this.lblSTAZ_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTAZ_4.Location = new System.Drawing.Point(347, 19);
            this.lblSTAZ_4.Name = "lblSTAZ_4";
            this.lblSTAZ_4.Size = new System.Drawing.Size(69, 13);
            this.lblSTAZ_4.TabIndex = 1277;
            this.lblSTAZ_4.Text = "Stazione 004";
            this.lblSTAZ_4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTAZ_4.Visible = false;
            // 
            // lblSTAZ_3
            // 
            this.lblSTAZ_3.AutoSize = true;
            this.lblSTAZ_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTAZ_3.Location = new System.Drawing.Point(237, 19);
            this.lblSTAZ_3.Name = "lblSTAZ_3";
            this.lblSTAZ_3.Size = new System.Drawing.Size(69, 13);
            this.lblSTAZ_3.TabIndex = 1276;
            this.lblSTAZ_3.Text = "Stazione 003";
            this.lblSTAZ_3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTAZ_3.Visible = false;
            // 
            // lblSTAZ_2
            // 
            this.lblSTAZ_2.AutoSize = true;
            this.lblSTAZ_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTAZ_2.Location = new System.Drawing.Point(127, 19);
            this.lblSTAZ_2.Name = "lblSTAZ_2";
            this.lblSTAZ_2.Size = new System.Drawing.Size(69, 13);
            this.lblSTAZ_2.TabIndex = 1275;
            this.lblSTAZ_2.Text = "Stazione 002";
            this.lblSTAZ_2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSTAZ_2.Visible = false;
            // 
            // pbSTAZ_6
            // 
            this.pbSTAZ_6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTAZ_6.Image = ((System.Drawing.Image)(resources.GetObject("pbSTAZ_6.Image")));
            this.pbSTAZ_6.Location = new System.Drawing.Point(19, 169);
            this.pbSTAZ_6.Name = "pbSTAZ_6";
            this.pbSTAZ_6.Size = new System.Drawing.Size(94, 90);
            this.pbSTAZ_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTAZ_6.TabIndex = 1273;
            this.pbSTAZ_6.TabStop = false;
            this.pbSTAZ_6.Tag = "107";
            this.pbSTAZ_6.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTAZ_8
            // 
            this.pbSTAZ_8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTAZ_8.Image = ((System.Drawing.Image)(resources.GetObject("pbSTAZ_8.Image")));
            this.pbSTAZ_8.Location = new System.Drawing.Point(239, 169);
            this.pbSTAZ_8.Name = "pbSTAZ_8";
            this.pbSTAZ_8.Size = new System.Drawing.Size(94, 90);
            this.pbSTAZ_8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTAZ_8.TabIndex = 1272;
            this.pbSTAZ_8.TabStop = false;
            this.pbSTAZ_8.Tag = "109";
            this.pbSTAZ_8.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTAZ_7
            // 
            this.pbSTAZ_7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTAZ_7.Image = ((System.Drawing.Image)(resources.GetObject("pbSTAZ_7.Image")));
            this.pbSTAZ_7.Location = new System.Drawing.Point(129, 169);
            this.pbSTAZ_7.Name = "pbSTAZ_7";
            this.pbSTAZ_7.Size = new System.Drawing.Size(94, 90);
            this.pbSTAZ_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTAZ_7.TabIndex = 1271;
            this.pbSTAZ_7.TabStop = false;
            this.pbSTAZ_7.Tag = "108";
            this.pbSTAZ_7.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTAZ_1
            // 
            this.pbSTAZ_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTAZ_1.Image = ((System.Drawing.Image)(resources.GetObject("pbSTAZ_1.Image")));
            this.pbSTAZ_1.Location = new System.Drawing.Point(19, 37);
            this.pbSTAZ_1.Name = "pbSTAZ_1";
            this.pbSTAZ_1.Size = new System.Drawing.Size(94, 90);
            this.pbSTAZ_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTAZ_1.TabIndex = 1270;
            this.pbSTAZ_1.TabStop = false;
            this.pbSTAZ_1.Tag = "102";
            this.pbSTAZ_1.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTAZ_5
            // 
            this.pbSTAZ_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTAZ_5.Image = ((System.Drawing.Image)(resources.GetObject("pbSTAZ_5.Image")));
            this.pbSTAZ_5.Location = new System.Drawing.Point(459, 37);
            this.pbSTAZ_5.Name = "pbSTAZ_5";
            this.pbSTAZ_5.Size = new System.Drawing.Size(94, 90);
            this.pbSTAZ_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTAZ_5.TabIndex = 1269;
            this.pbSTAZ_5.TabStop = false;
            this.pbSTAZ_5.Tag = "106";
            this.pbSTAZ_5.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTAZ_4
            // 
            this.pbSTAZ_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTAZ_4.Image = ((System.Drawing.Image)(resources.GetObject("pbSTAZ_4.Image")));
            this.pbSTAZ_4.Location = new System.Drawing.Point(349, 37);
            this.pbSTAZ_4.Name = "pbSTAZ_4";
            this.pbSTAZ_4.Size = new System.Drawing.Size(94, 90);
            this.pbSTAZ_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTAZ_4.TabIndex = 1268;
            this.pbSTAZ_4.TabStop = false;
            this.pbSTAZ_4.Tag = "105";
            this.pbSTAZ_4.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTAZ_3
            // 
            this.pbSTAZ_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTAZ_3.Image = ((System.Drawing.Image)(resources.GetObject("pbSTAZ_3.Image")));
            this.pbSTAZ_3.Location = new System.Drawing.Point(239, 37);
            this.pbSTAZ_3.Name = "pbSTAZ_3";
            this.pbSTAZ_3.Size = new System.Drawing.Size(94, 90);
            this.pbSTAZ_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTAZ_3.TabIndex = 1267;
            this.pbSTAZ_3.TabStop = false;
            this.pbSTAZ_3.Tag = "104";
            this.pbSTAZ_3.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSTAZ_2
            // 
            this.pbSTAZ_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSTAZ_2.Image = ((System.Drawing.Image)(resources.GetObject("pbSTAZ_2.Image")));
            this.pbSTAZ_2.Location = new System.Drawing.Point(129, 37);
            this.pbSTAZ_2.Name = "pbSTAZ_2";
            this.pbSTAZ_2.Size = new System.Drawing.Size(94, 90);
            this.pbSTAZ_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSTAZ_2.TabIndex = 1266;
            this.pbSTAZ_2.TabStop = false;
            this.pbSTAZ_2.Tag = "103";
            this.pbSTAZ_2.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // UP_Nebbiogeni
            // 
            this.UP_Nebbiogeni.Controls.Add(this.pnlNebbiogeni);
            this.UP_Nebbiogeni.Location = new System.Drawing.Point(-10000, -10000);
            this.UP_Nebbiogeni.Name = "UP_Nebbiogeni";
            this.UP_Nebbiogeni.Size = new System.Drawing.Size(876, 582);
            // 
            // pnlNebbiogeni
            // 
            this.pnlNebbiogeni.Controls.Add(this.lblNEBB_1);
            this.pnlNebbiogeni.Controls.Add(this.lblNEBB_2);
            this.pnlNebbiogeni.Controls.Add(this.lblNEBB_3);
            this.pnlNebbiogeni.Controls.Add(this.lblNEBB_4);
            this.pnlNebbiogeni.Controls.Add(this.lblNEBB_5);
            this.pnlNebbiogeni.Controls.Add(this.lblNEBB_6);
            this.pnlNebbiogeni.Controls.Add(this.lblNEBB_7);
            this.pnlNebbiogeni.Controls.Add(this.lblNEBB_8);
            this.pnlNebbiogeni.Controls.Add(this.lblNEBB_9);
            this.pnlNebbiogeni.Controls.Add(this.lblNEBB_10);
            this.pnlNebbiogeni.Controls.Add(this.pbNEBB_1);
            this.pnlNebbiogeni.Controls.Add(this.pbNEBB_2);
            this.pnlNebbiogeni.Controls.Add(this.pbNEBB_3);
            this.pnlNebbiogeni.Controls.Add(this.pbNEBB_4);
            this.pnlNebbiogeni.Controls.Add(this.pbNEBB_5);
            this.pnlNebbiogeni.Controls.Add(this.pbNEBB_6);
            this.pnlNebbiogeni.Controls.Add(this.pbNEBB_7);
            this.pnlNebbiogeni.Controls.Add(this.pbNEBB_8);
            this.pnlNebbiogeni.Controls.Add(this.pbNEBB_9);
            this.pnlNebbiogeni.Controls.Add(this.pbNEBB_10);
            this.pnlNebbiogeni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNebbiogeni.Location = new System.Drawing.Point(0, 0);
            this.pnlNebbiogeni.Name = "pnlNebbiogeni";
            this.pnlNebbiogeni.Size = new System.Drawing.Size(876, 582);
            this.pnlNebbiogeni.TabIndex = 1340;
            // 
            // lblNEBB_1
            // 
            this.lblNEBB_1.AutoSize = true;
            this.lblNEBB_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNEBB_1.Location = new System.Drawing.Point(17, 19);
            this.lblNEBB_1.Name = "lblNEBB_1";
            this.lblNEBB_1.Size = new System.Drawing.Size(85, 13);
            this.lblNEBB_1.TabIndex = 1305;
            this.lblNEBB_1.Text = "Nebbiogeno 001";
            this.lblNEBB_1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblNEBB_1.Visible = false;
            // 
            // lblNEBB_2
            // 
            this.lblNEBB_2.AutoSize = true;
            this.lblNEBB_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNEBB_2.Location = new System.Drawing.Point(125, 19);
            this.lblNEBB_2.Name = "lblNEBB_2";
            this.lblNEBB_2.Size = new System.Drawing.Size(85, 13);
            this.lblNEBB_2.TabIndex = 1306;
            this.lblNEBB_2.Text = "Nebbiogeno 002";
            this.lblNEBB_2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblNEBB_2.Visible = false;
            // 
            // lblNEBB_3
            // 
            this.lblNEBB_3.AutoSize = true;
            this.lblNEBB_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNEBB_3.Location = new System.Drawing.Point(235, 19);
            this.lblNEBB_3.Name = "lblNEBB_3";
            this.lblNEBB_3.Size = new System.Drawing.Size(85, 13);
            this.lblNEBB_3.TabIndex = 1307;
            this.lblNEBB_3.Text = "Nebbiogeno 003";
            this.lblNEBB_3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblNEBB_3.Visible = false;
            // 
            // lblNEBB_4
            // 
            this.lblNEBB_4.AutoSize = true;
            this.lblNEBB_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNEBB_4.Location = new System.Drawing.Point(345, 19);
            this.lblNEBB_4.Name = "lblNEBB_4";
            this.lblNEBB_4.Size = new System.Drawing.Size(85, 13);
            this.lblNEBB_4.TabIndex = 1308;
            this.lblNEBB_4.Text = "Nebbiogeno 004";
            this.lblNEBB_4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblNEBB_4.Visible = false;
            // 
            // lblNEBB_5
            // 
            this.lblNEBB_5.AutoSize = true;
            this.lblNEBB_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNEBB_5.Location = new System.Drawing.Point(455, 19);
            this.lblNEBB_5.Name = "lblNEBB_5";
            this.lblNEBB_5.Size = new System.Drawing.Size(85, 13);
            this.lblNEBB_5.TabIndex = 1309;
            this.lblNEBB_5.Text = "Nebbiogeno 005";
            this.lblNEBB_5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblNEBB_5.Visible = false;
            // 
            // lblNEBB_6
            // 
            this.lblNEBB_6.AutoSize = true;
            this.lblNEBB_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNEBB_6.Location = new System.Drawing.Point(15, 190);
            this.lblNEBB_6.Name = "lblNEBB_6";
            this.lblNEBB_6.Size = new System.Drawing.Size(85, 13);
            this.lblNEBB_6.TabIndex = 1310;
            this.lblNEBB_6.Text = "Nebbiogeno 006";
            this.lblNEBB_6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblNEBB_6.Visible = false;
            // 
            // lblNEBB_7
            // 
            this.lblNEBB_7.AutoSize = true;
            this.lblNEBB_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNEBB_7.Location = new System.Drawing.Point(125, 190);
            this.lblNEBB_7.Name = "lblNEBB_7";
            this.lblNEBB_7.Size = new System.Drawing.Size(85, 13);
            this.lblNEBB_7.TabIndex = 1311;
            this.lblNEBB_7.Text = "Nebbiogeno 007";
            this.lblNEBB_7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblNEBB_7.Visible = false;
            // 
            // lblNEBB_8
            // 
            this.lblNEBB_8.AutoSize = true;
            this.lblNEBB_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNEBB_8.Location = new System.Drawing.Point(235, 190);
            this.lblNEBB_8.Name = "lblNEBB_8";
            this.lblNEBB_8.Size = new System.Drawing.Size(85, 13);
            this.lblNEBB_8.TabIndex = 1312;
            this.lblNEBB_8.Text = "Nebbiogeno 008";
            this.lblNEBB_8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblNEBB_8.Visible = false;
            // 
            // lblNEBB_9
            // 
            this.lblNEBB_9.AutoSize = true;
            this.lblNEBB_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNEBB_9.Location = new System.Drawing.Point(345, 190);
            this.lblNEBB_9.Name = "lblNEBB_9";
            this.lblNEBB_9.Size = new System.Drawing.Size(85, 13);
            this.lblNEBB_9.TabIndex = 1331;
            this.lblNEBB_9.Text = "Nebbiogeno 009";
            this.lblNEBB_9.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblNEBB_9.Visible = false;
            // 
            // lblNEBB_10
            // 
            this.lblNEBB_10.AutoSize = true;
            this.lblNEBB_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNEBB_10.Location = new System.Drawing.Point(455, 190);
            this.lblNEBB_10.Name = "lblNEBB_10";
            this.lblNEBB_10.Size = new System.Drawing.Size(85, 13);
            this.lblNEBB_10.TabIndex = 1332;
            this.lblNEBB_10.Text = "Nebbiogeno 010";
            this.lblNEBB_10.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblNEBB_10.Visible = false;
            // 
            // pbNEBB_1
            // 
            this.pbNEBB_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbNEBB_1.Image = ((System.Drawing.Image)(resources.GetObject("pbNEBB_1.Image")));
            this.pbNEBB_1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbNEBB_1.InitialImage")));
            this.pbNEBB_1.Location = new System.Drawing.Point(17, 37);
            this.pbNEBB_1.Name = "pbNEBB_1";
            this.pbNEBB_1.Size = new System.Drawing.Size(94, 107);
            this.pbNEBB_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbNEBB_1.TabIndex = 1301;
            this.pbNEBB_1.TabStop = false;
            this.pbNEBB_1.Tag = "102";
            this.pbNEBB_1.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbNEBB_2
            // 
            this.pbNEBB_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbNEBB_2.Image = ((System.Drawing.Image)(resources.GetObject("pbNEBB_2.Image")));
            this.pbNEBB_2.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbNEBB_2.InitialImage")));
            this.pbNEBB_2.Location = new System.Drawing.Point(127, 37);
            this.pbNEBB_2.Name = "pbNEBB_2";
            this.pbNEBB_2.Size = new System.Drawing.Size(94, 107);
            this.pbNEBB_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbNEBB_2.TabIndex = 1297;
            this.pbNEBB_2.TabStop = false;
            this.pbNEBB_2.Tag = "103";
            this.pbNEBB_2.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbNEBB_3
            // 
            this.pbNEBB_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbNEBB_3.Image = ((System.Drawing.Image)(resources.GetObject("pbNEBB_3.Image")));
            this.pbNEBB_3.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbNEBB_3.InitialImage")));
            this.pbNEBB_3.Location = new System.Drawing.Point(237, 37);
            this.pbNEBB_3.Name = "pbNEBB_3";
            this.pbNEBB_3.Size = new System.Drawing.Size(94, 107);
            this.pbNEBB_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbNEBB_3.TabIndex = 1298;
            this.pbNEBB_3.TabStop = false;
            this.pbNEBB_3.Tag = "104";
            this.pbNEBB_3.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbNEBB_4
            // 
            this.pbNEBB_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbNEBB_4.Image = ((System.Drawing.Image)(resources.GetObject("pbNEBB_4.Image")));
            this.pbNEBB_4.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbNEBB_4.InitialImage")));
            this.pbNEBB_4.Location = new System.Drawing.Point(347, 37);
            this.pbNEBB_4.Name = "pbNEBB_4";
            this.pbNEBB_4.Size = new System.Drawing.Size(94, 107);
            this.pbNEBB_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        }
    }
}
