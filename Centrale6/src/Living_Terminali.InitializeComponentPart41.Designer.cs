namespace Centrale6
{
  partial class Living_Terminali
  {
    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponentPart41()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Terminali));
      this.lblNNEBB_4.Size = new System.Drawing.Size(36, 16);
      this.lblNNEBB_4.TabIndex = 1324;
      this.lblNNEBB_4.Text = (string)("04");
      this.lblNNEBB_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lblNNEBB_4.Click += new System.EventHandler(this.pbDevice_Click);
      // 
      // lblNNEBB_5
      // 
      this.lblNNEBB_5.BackColor = (System.Drawing.Color.Transparent);
      this.lblNNEBB_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNNEBB_5.Location = new System.Drawing.Point(479, 58);
      this.lblNNEBB_5.Name = (string)("lblNNEBB_5");
      this.lblNNEBB_5.Size = new System.Drawing.Size(36, 16);
      this.lblNNEBB_5.TabIndex = 1325;
      this.lblNNEBB_5.Text = (string)("05");
      this.lblNNEBB_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lblNNEBB_5.Click += new System.EventHandler(this.pbDevice_Click);
      // 
      // lblNNEBB_6
      // 
      this.lblNNEBB_6.BackColor = (System.Drawing.Color.Transparent);
      this.lblNNEBB_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNNEBB_6.Location = new System.Drawing.Point(40, 229);
      this.lblNNEBB_6.Name = (string)("lblNNEBB_6");
      this.lblNNEBB_6.Size = new System.Drawing.Size(36, 16);
      this.lblNNEBB_6.TabIndex = 1326;
      this.lblNNEBB_6.Text = (string)("06");
      this.lblNNEBB_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lblNNEBB_6.Click += new System.EventHandler(this.pbDevice_Click);
      // 
      // lblNNEBB_7
      // 
      this.lblNNEBB_7.BackColor = (System.Drawing.Color.Transparent);
      this.lblNNEBB_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNNEBB_7.Location = new System.Drawing.Point(150, 229);
      this.lblNNEBB_7.Name = (string)("lblNNEBB_7");
      this.lblNNEBB_7.Size = new System.Drawing.Size(36, 16);
      this.lblNNEBB_7.TabIndex = 1327;
      this.lblNNEBB_7.Text = (string)("07");
      this.lblNNEBB_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lblNNEBB_7.Click += new System.EventHandler(this.pbDevice_Click);
      // 
      // lblNNEBB_8
      // 
      this.lblNNEBB_8.BackColor = (System.Drawing.Color.Transparent);
      this.lblNNEBB_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNNEBB_8.Location = new System.Drawing.Point(259, 229);
      this.lblNNEBB_8.Name = (string)("lblNNEBB_8");
      this.lblNNEBB_8.Size = new System.Drawing.Size(36, 16);
      this.lblNNEBB_8.TabIndex = 1328;
      this.lblNNEBB_8.Text = (string)("08");
      this.lblNNEBB_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lblNNEBB_8.Click += new System.EventHandler(this.pbDevice_Click);
      // 
      // lblNNEBB_9
      // 
      this.lblNNEBB_9.BackColor = (System.Drawing.Color.Transparent);
      this.lblNNEBB_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNNEBB_9.Location = new System.Drawing.Point(369, 229);
      this.lblNNEBB_9.Name = (string)("lblNNEBB_9");
      this.lblNNEBB_9.Size = new System.Drawing.Size(36, 16);
      this.lblNNEBB_9.TabIndex = 1335;
      this.lblNNEBB_9.Text = (string)("09");
      this.lblNNEBB_9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lblNNEBB_9.Click += new System.EventHandler(this.pbDevice_Click);
      // 
      // lblNNEBB_10
      // 
      this.lblNNEBB_10.BackColor = (System.Drawing.Color.Transparent);
      this.lblNNEBB_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNNEBB_10.Location = new System.Drawing.Point(479, 229);
      this.lblNNEBB_10.Name = (string)("lblNNEBB_10");
      this.lblNNEBB_10.Size = new System.Drawing.Size(36, 16);
      this.lblNNEBB_10.TabIndex = 1336;
      this.lblNNEBB_10.Text = (string)("10");
      this.lblNNEBB_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lblNNEBB_10.Click += new System.EventHandler(this.pbDevice_Click);
      // 
      // pbNEBB_1
      // 
      this.pbNEBB_1.Cursor = (System.Windows.Forms.Cursor)(System.Windows.Forms.Cursors.Hand);
      this.pbNEBB_1.Image = (global::System.Drawing.Image)(resources.GetObject("pbNEBB_1.Image"));
      this.pbNEBB_1.InitialImage = (global::System.Drawing.Image)(resources.GetObject("pbNEBB_1.InitialImage"));
      this.pbNEBB_1.Location = new System.Drawing.Point(11, 31);
      this.pbNEBB_1.Name = (string)("pbNEBB_1");
      this.pbNEBB_1.Size = new System.Drawing.Size(94, 107);
      this.pbNEBB_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbNEBB_1.TabIndex = 1301;
      this.pbNEBB_1.TabStop = (false);
      this.pbNEBB_1.Tag = (object)"102";
      this.pbNEBB_1.Click += new System.EventHandler(this.pbDevice_Click);
      // 
      // pbNEBB_2
      // 
      this.pbNEBB_2.Cursor = (System.Windows.Forms.Cursor)(System.Windows.Forms.Cursors.Hand);
      this.pbNEBB_2.Image = (global::System.Drawing.Image)(resources.GetObject("pbNEBB_2.Image"));
      this.pbNEBB_2.InitialImage = (global::System.Drawing.Image)(resources.GetObject("pbNEBB_2.InitialImage"));
      this.pbNEBB_2.Location = new System.Drawing.Point(121, 31);
      this.pbNEBB_2.Name = (string)("pbNEBB_2");
      this.pbNEBB_2.Size = new System.Drawing.Size(94, 107);
      this.pbNEBB_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbNEBB_2.TabIndex = 1297;
      this.pbNEBB_2.TabStop = (false);
      this.pbNEBB_2.Tag = (object)"103";
      this.pbNEBB_2.Click += new System.EventHandler(this.pbDevice_Click);
      // 
      // pbNEBB_3
      // 
      this.pbNEBB_3.Cursor = (System.Windows.Forms.Cursor)(System.Windows.Forms.Cursors.Hand);
      this.pbNEBB_3.Image = (global::System.Drawing.Image)(resources.GetObject("pbNEBB_3.Image"));
      this.pbNEBB_3.InitialImage = (global::System.Drawing.Image)(resources.GetObject("pbNEBB_3.InitialImage"));
      this.pbNEBB_3.Location = new System.Drawing.Point(231, 31);
      this.pbNEBB_3.Name = (string)("pbNEBB_3");
      this.pbNEBB_3.Size = new System.Drawing.Size(94, 107);
      this.pbNEBB_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbNEBB_3.TabIndex = 1298;
      this.pbNEBB_3.TabStop = (false);
      this.pbNEBB_3.Tag = (object)"104";
      this.pbNEBB_3.Click += new System.EventHandler(this.pbDevice_Click);
      // 
      // pbNEBB_4
      // 
      this.pbNEBB_4.Cursor = (System.Windows.Forms.Cursor)(System.Windows.Forms.Cursors.Hand);
      this.pbNEBB_4.Image = (global::System.Drawing.Image)(resources.GetObject("pbNEBB_4.Image"));
      this.pbNEBB_4.InitialImage = (global::System.Drawing.Image)(resources.GetObject("pbNEBB_4.InitialImage"));
      this.pbNEBB_4.Location = new System.Drawing.Point(341, 31);
      this.pbNEBB_4.Name = (string)("pbNEBB_4");
      this.pbNEBB_4.Size = new System.Drawing.Size(94, 107);
      this.pbNEBB_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbNEBB_4.TabIndex = 1299;
      this.pbNEBB_4.TabStop = (false);
      this.pbNEBB_4.Tag = (object)"105";
      this.pbNEBB_4.Click += new System.EventHandler(this.pbDevice_Click);
      // 
      // pbNEBB_5
      // 
      this.pbNEBB_5.Cursor = (System.Windows.Forms.Cursor)(System.Windows.Forms.Cursors.Hand);
      this.pbNEBB_5.Image = (global::System.Drawing.Image)(resources.GetObject("pbNEBB_5.Image"));
      this.pbNEBB_5.InitialImage = (global::System.Drawing.Image)(resources.GetObject("pbNEBB_5.InitialImage"));
      this.pbNEBB_5.Location = new System.Drawing.Point(451, 31);
      this.pbNEBB_5.Name = (string)("pbNEBB_5");
      this.pbNEBB_5.Size = new System.Drawing.Size(94, 107);
      this.pbNEBB_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbNEBB_5.TabIndex = 1300;
      this.pbNEBB_5.TabStop = (false);
      this.pbNEBB_5.Tag = (object)"106";
      this.pbNEBB_5.Click += new System.EventHandler(this.pbDevice_Click);
      // 
      // pbNEBB_6
      // 
      this.pbNEBB_6.Cursor = (System.Windows.Forms.Cursor)(System.Windows.Forms.Cursors.Hand);
      this.pbNEBB_6.Image = (global::System.Drawing.Image)(resources.GetObject("pbNEBB_6.Image"));
      this.pbNEBB_6.InitialImage = (global::System.Drawing.Image)(resources.GetObject("pbNEBB_6.InitialImage"));
      this.pbNEBB_6.Location = new System.Drawing.Point(11, 202);
      this.pbNEBB_6.Name = (string)("pbNEBB_6");
      this.pbNEBB_6.Size = new System.Drawing.Size(94, 107);
      this.pbNEBB_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbNEBB_6.TabIndex = 1304;
      this.pbNEBB_6.TabStop = (false);
      this.pbNEBB_6.Tag = (object)"107";
      this.pbNEBB_6.Click += new System.EventHandler(this.pbDevice_Click);
      // 
      // pbNEBB_7
      // 
      this.pbNEBB_7.Cursor = (System.Windows.Forms.Cursor)(System.Windows.Forms.Cursors.Hand);
      this.pbNEBB_7.Image = (global::System.Drawing.Image)(resources.GetObject("pbNEBB_7.Image"));
      this.pbNEBB_7.InitialImage = (global::System.Drawing.Image)(resources.GetObject("pbNEBB_7.InitialImage"));
      this.pbNEBB_7.Location = new System.Drawing.Point(121, 202);
      this.pbNEBB_7.Name = (string)("pbNEBB_7");
      this.pbNEBB_7.Size = new System.Drawing.Size(94, 107);
      this.pbNEBB_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbNEBB_7.TabIndex = 1302;
      this.pbNEBB_7.TabStop = (false);
      this.pbNEBB_7.Tag = (object)"108";
      this.pbNEBB_7.Click += new System.EventHandler(this.pbDevice_Click);
      // 
      // pbNEBB_8
      // 
      this.pbNEBB_8.Cursor = (System.Windows.Forms.Cursor)(System.Windows.Forms.Cursors.Hand);
      this.pbNEBB_8.Image = (global::System.Drawing.Image)(resources.GetObject("pbNEBB_8.Image"));
      this.pbNEBB_8.InitialImage = (global::System.Drawing.Image)(resources.GetObject("pbNEBB_8.InitialImage"));
      this.pbNEBB_8.Location = new System.Drawing.Point(231, 202);
      this.pbNEBB_8.Name = (string)("pbNEBB_8");
      this.pbNEBB_8.Size = new System.Drawing.Size(94, 107);
      this.pbNEBB_8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbNEBB_8.TabIndex = 1303;
      this.pbNEBB_8.TabStop = (false);
      this.pbNEBB_8.Tag = (object)"109";
      this.pbNEBB_8.Click += new System.EventHandler(this.pbDevice_Click);
      // 
      // pbNEBB_9
      // 
      this.pbNEBB_9.Cursor = (System.Windows.Forms.Cursor)(System.Windows.Forms.Cursors.Hand);
      this.pbNEBB_9.Image = (global::System.Drawing.Image)(resources.GetObject("pbNEBB_9.Image"));
      this.pbNEBB_9.InitialImage = (global::System.Drawing.Image)(resources.GetObject("pbNEBB_9.InitialImage"));
      this.pbNEBB_9.Location = new System.Drawing.Point(341, 202);
      this.pbNEBB_9.Name = (string)("pbNEBB_9");
      this.pbNEBB_9.Size = new System.Drawing.Size(94, 107);
      this.pbNEBB_9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbNEBB_9.TabIndex = 1329;
      this.pbNEBB_9.TabStop = (false);
      this.pbNEBB_9.Tag = (object)"110";
      this.pbNEBB_9.Click += new System.EventHandler(this.pbDevice_Click);
      // 
      // pbNEBB_10
      // 
      this.pbNEBB_10.Cursor = (System.Windows.Forms.Cursor)(System.Windows.Forms.Cursors.Hand);
      this.pbNEBB_10.Image = (global::System.Drawing.Image)(resources.GetObject("pbNEBB_10.Image"));
      this.pbNEBB_10.InitialImage = (global::System.Drawing.Image)(resources.GetObject("pbNEBB_10.InitialImage"));
      this.pbNEBB_10.Location = new System.Drawing.Point(451, 202);
      this.pbNEBB_10.Name = (string)("pbNEBB_10");
      this.pbNEBB_10.Size = new System.Drawing.Size(94, 107);
      this.pbNEBB_10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbNEBB_10.TabIndex = 1330;
      this.pbNEBB_10.TabStop = (false);
      this.pbNEBB_10.Tag = (object)"111";
      this.pbNEBB_10.Click += new System.EventHandler(this.pbDevice_Click);
      // 
      // ultraTabPageControl1
      // 
      this.ultraTabPageControl1.Controls.Add(this.pnlNVR);
      this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl1.Name = (string)("ultraTabPageControl1");
      this.ultraTabPageControl1.Size = new System.Drawing.Size(909, 1224);
      // 
      // pnlNVR
      // 
      this.pnlNVR.Controls.Add(this.lblNNNVR_10);
      this.pnlNVR.Controls.Add(this.lblNNNVR_9);
      this.pnlNVR.Controls.Add(this.lblNNNVR_8);
      this.pnlNVR.Controls.Add(this.lblNNNVR_7);
      this.pnlNVR.Controls.Add(this.lblNNNVR_6);
      this.pnlNVR.Controls.Add(this.lblNNNVR_5);
      this.pnlNVR.Controls.Add(this.lblNNNVR_4);
      this.pnlNVR.Controls.Add(this.lblNNNVR_3);
      this.pnlNVR.Controls.Add(this.lblNNNVR_2);
      this.pnlNVR.Controls.Add(this.lblNNNVR_1);
      this.pnlNVR.Controls.Add(this.lblNNVR_5);
      this.pnlNVR.Controls.Add(this.lblNNVR_4);
      this.pnlNVR.Controls.Add(this.lblNNVR_3);
      this.pnlNVR.Controls.Add(this.lblNNVR_2);
      this.pnlNVR.Controls.Add(this.lblNNVR_1);
      this.pnlNVR.Controls.Add(this.lblNNVR_6);
      this.pnlNVR.Controls.Add(this.lblNNVR_7);
      this.pnlNVR.Controls.Add(this.lblNNVR_8);
      this.pnlNVR.Controls.Add(this.lblNNVR_9);
      this.pnlNVR.Controls.Add(this.lblNVR_1);
      this.pnlNVR.Controls.Add(this.btnAggiungiNvr);
      this.pnlNVR.Controls.Add(this.lblNNVR_10);
      this.pnlNVR.Controls.Add(this.lblNVR_10);
      this.pnlNVR.Controls.Add(this.lblNVR_9);
      this.pnlNVR.Controls.Add(this.lblNVR_8);
      this.pnlNVR.Controls.Add(this.lblNVR_7);
      this.pnlNVR.Controls.Add(this.lblNVR_6);
      this.pnlNVR.Controls.Add(this.lblNVR_5);
      this.pnlNVR.Controls.Add(this.lblNVR_4);
      this.pnlNVR.Controls.Add(this.lblNVR_3);
      this.pnlNVR.Controls.Add(this.lblNVR_2);
      this.pnlNVR.Controls.Add(this.pbNVR_6);
      this.pnlNVR.Controls.Add(this.pbNVR_10);
      this.pnlNVR.Controls.Add(this.pbNVR_9);
      this.pnlNVR.Controls.Add(this.pbNVR_8);
      this.pnlNVR.Controls.Add(this.pbNVR_7);
      this.pnlNVR.Controls.Add(this.pbNVR_1);
      this.pnlNVR.Controls.Add(this.pbNVR_5);
      this.pnlNVR.Controls.Add(this.pbNVR_4);
      this.pnlNVR.Controls.Add(this.pbNVR_3);
      this.pnlNVR.Controls.Add(this.pbNVR_2);
      this.pnlNVR.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlNVR.Location = new System.Drawing.Point(0, 0);
      this.pnlNVR.Name = (string)("pnlNVR");
      this.pnlNVR.Size = new System.Drawing.Size(909, 1224);
      this.pnlNVR.TabIndex = 1223;
      // 
      // lblNNNVR_10
      // 
      this.lblNNNVR_10.AutoEllipsis = (true);
      this.lblNNNVR_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.lblNNNVR_10.Location = new System.Drawing.Point(571, 252);
      this.lblNNNVR_10.Name = (string)("lblNNNVR_10");
      this.lblNNNVR_10.Size = new System.Drawing.Size(124, 45);
      this.lblNNNVR_10.TabIndex = 1258;
      this.lblNNNVR_10.Text = (string)("(NVR081PK 3 canali su 8 in utilizzo)");
      this.lblNNNVR_10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblNNNVR_10.Visible = (false);
      // 
      // lblNNNVR_9
      // 
      this.lblNNNVR_9.AutoEllipsis = (true);
      this.lblNNNVR_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.lblNNNVR_9.Location = new System.Drawing.Point(431, 252);
      this.lblNNNVR_9.Name = (string)("lblNNNVR_9");
      this.lblNNNVR_9.Size = new System.Drawing.Size(124, 45);
      this.lblNNNVR_9.TabIndex = 1257;
      this.lblNNNVR_9.Text = (string)("(NVR081PK 3 canali su 8 in utilizzo)");
      this.lblNNNVR_9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblNNNVR_9.Visible = (false);
      // 
      // lblNNNVR_8
      // 
      this.lblNNNVR_8.AutoEllipsis = (true);
      this.lblNNNVR_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.lblNNNVR_8.Location = new System.Drawing.Point(291, 252);
      this.lblNNNVR_8.Name = (string)("lblNNNVR_8");
      this.lblNNNVR_8.Size = new System.Drawing.Size(124, 45);
      this.lblNNNVR_8.TabIndex = 1256;
      this.lblNNNVR_8.Text = (string)("(NVR081PK 3 canali su 8 in utilizzo)");
      this.lblNNNVR_8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblNNNVR_8.Visible = (false);
      // 
      // lblNNNVR_7
      // 
      this.lblNNNVR_7.AutoEllipsis = (true);
      this.lblNNNVR_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.lblNNNVR_7.Location = new System.Drawing.Point(151, 252);
      this.lblNNNVR_7.Name = (string)("lblNNNVR_7");
      this.lblNNNVR_7.Size = new System.Drawing.Size(124, 45);
      this.lblNNNVR_7.TabIndex = 1255;
      this.lblNNNVR_7.Text = (string)("(NVR081PK 3 canali su 8 in utilizzo)");
      this.lblNNNVR_7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblNNNVR_7.Visible = (false);
      // 
      // lblNNNVR_6
      // 
      this.lblNNNVR_6.AutoEllipsis = (true);
      this.lblNNNVR_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.lblNNNVR_6.Location = new System.Drawing.Point(11, 252);
      this.lblNNNVR_6.Name = (string)("lblNNNVR_6");
      this.lblNNNVR_6.Size = new System.Drawing.Size(124, 45);
      this.lblNNNVR_6.TabIndex = 1254;
      this.lblNNNVR_6.Text = (string)("(NVR081PK 3 canali su 8 in utilizzo)");
      this.lblNNNVR_6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblNNNVR_6.Visible = (false);
      // 
      // lblNNNVR_5
      // 
      this.lblNNNVR_5.AutoEllipsis = (true);
      this.lblNNNVR_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.lblNNNVR_5.Location = new System.Drawing.Point(571, 81);
      this.lblNNNVR_5.Name = (string)("lblNNNVR_5");
      this.lblNNNVR_5.Size = new System.Drawing.Size(124, 45);
      this.lblNNNVR_5.TabIndex = 1253;
      this.lblNNNVR_5.Text = (string)("(NVR081PK 3 canali su 8 in utilizzo)");
      this.lblNNNVR_5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblNNNVR_5.Visible = (false);
      // 
      // lblNNNVR_4
      // 
      this.lblNNNVR_4.AutoEllipsis = (true);
      this.lblNNNVR_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.lblNNNVR_4.Location = new System.Drawing.Point(431, 81);
      this.lblNNNVR_4.Name = (string)("lblNNNVR_4");
      this.lblNNNVR_4.Size = new System.Drawing.Size(124, 45);
      this.lblNNNVR_4.TabIndex = 1252;
      this.lblNNNVR_4.Text = (string)("(NVR081PK 3 canali su 8 in utilizzo)");
      this.lblNNNVR_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblNNNVR_4.Visible = (false);
      // 
      // lblNNNVR_3
      // 
      this.lblNNNVR_3.AutoEllipsis = (true);
      this.lblNNNVR_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.lblNNNVR_3.Location = new System.Drawing.Point(291, 81);
      this.lblNNNVR_3.Name = (string)("lblNNNVR_3");
      this.lblNNNVR_3.Size = new System.Drawing.Size(124, 45);
      this.lblNNNVR_3.TabIndex = 1251;
      this.lblNNNVR_3.Text = (string)("(NVR081PK 3 canali su 8 in utilizzo)");
      this.lblNNNVR_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblNNNVR_3.Visible = (false);
      // 
      // lblNNNVR_2
      // 
      this.lblNNNVR_2.AutoEllipsis = (true);
      this.lblNNNVR_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.lblNNNVR_2.Location = new System.Drawing.Point(151, 81);
      this.lblNNNVR_2.Name = (string)("lblNNNVR_2");
      this.lblNNNVR_2.Size = new System.Drawing.Size(124, 45);
      this.lblNNNVR_2.TabIndex = 1250;
      this.lblNNNVR_2.Text = (string)("(NVR081PK 3 canali su 8 in utilizzo)");
      this.lblNNNVR_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblNNNVR_2.Visible = (false);
      // 
      // lblNNNVR_1
      // 
      this.lblNNNVR_1.AutoEllipsis = (true);
      this.lblNNNVR_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.lblNNNVR_1.Location = new System.Drawing.Point(11, 81);
      this.lblNNNVR_1.Name = (string)("lblNNNVR_1");
      this.lblNNNVR_1.Size = new System.Drawing.Size(124, 45);
      this.lblNNNVR_1.TabIndex = 1249;
      this.lblNNNVR_1.Text = (string)("(NVR081PK 3 canali su 8 in utilizzo)");
      this.lblNNNVR_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblNNNVR_1.Visible = (false);
      // 
      // lblNNVR_5
      // 
      this.lblNNVR_5.BackColor = (System.Drawing.Color.Transparent);
      this.lblNNVR_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNNVR_5.Location = new System.Drawing.Point(576, 36);
      this.lblNNVR_5.Name = (string)("lblNNVR_5");
      this.lblNNVR_5.Size = new System.Drawing.Size(36, 24);
      this.lblNNVR_5.TabIndex = 1228;
      this.lblNNVR_5.Text = (string)("01");
      this.lblNNVR_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblNNVR_4
      // 
      this.lblNNVR_4.BackColor = (System.Drawing.Color.Transparent);
      this.lblNNVR_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNNVR_4.Location = new System.Drawing.Point(436, 36);
      this.lblNNVR_4.Name = (string)("lblNNVR_4");
      this.lblNNVR_4.Size = new System.Drawing.Size(36, 24);
      this.lblNNVR_4.TabIndex = 1227;
      this.lblNNVR_4.Text = (string)("01");
      this.lblNNVR_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblNNVR_3
      // 
      this.lblNNVR_3.BackColor = (System.Drawing.Color.Transparent);
      this.lblNNVR_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNNVR_3.Location = new System.Drawing.Point(296, 36);
      this.lblNNVR_3.Name = (string)("lblNNVR_3");
      this.lblNNVR_3.Size = new System.Drawing.Size(36, 24);
      this.lblNNVR_3.TabIndex = 1226;
      this.lblNNVR_3.Text = (string)("01");
      this.lblNNVR_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblNNVR_2
      // 
      this.lblNNVR_2.BackColor = (System.Drawing.Color.Transparent);
      this.lblNNVR_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNNVR_2.Location = new System.Drawing.Point(156, 36);
      this.lblNNVR_2.Name = (string)("lblNNVR_2");
      this.lblNNVR_2.Size = new System.Drawing.Size(36, 24);
      this.lblNNVR_2.TabIndex = 1225;
      this.lblNNVR_2.Text = (string)("01");
      this.lblNNVR_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblNNVR_1
      // 
      this.lblNNVR_1.BackColor = (System.Drawing.Color.Transparent);
      this.lblNNVR_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNNVR_1.Location = new System.Drawing.Point(16, 36);
      this.lblNNVR_1.Name = (string)("lblNNVR_1");
      this.lblNNVR_1.Size = new System.Drawing.Size(36, 24);
      this.lblNNVR_1.TabIndex = 1224;
      this.lblNNVR_1.Text = (string)("01");
      this.lblNNVR_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblNNVR_6
      // 
      this.lblNNVR_6.BackColor = (System.Drawing.Color.Transparent);
      this.lblNNVR_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNNVR_6.Location = new System.Drawing.Point(16, 208);
      this.lblNNVR_6.Name = (string)("lblNNVR_6");
      this.lblNNVR_6.Size = new System.Drawing.Size(36, 24);
      this.lblNNVR_6.TabIndex = 1223;
      this.lblNNVR_6.Text = (string)("01");
      this.lblNNVR_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblNNVR_7
      // 
      this.lblNNVR_7.BackColor = (System.Drawing.Color.Transparent);
      this.lblNNVR_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNNVR_7.Location = new System.Drawing.Point(156, 208);
      this.lblNNVR_7.Name = (string)("lblNNVR_7");
      this.lblNNVR_7.Size = new System.Drawing.Size(36, 24);
      this.lblNNVR_7.TabIndex = 1222;
      this.lblNNVR_7.Text = (string)("01");
      this.lblNNVR_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblNNVR_8
      // 
      this.lblNNVR_8.BackColor = (System.Drawing.Color.Transparent);
      this.lblNNVR_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNNVR_8.Location = new System.Drawing.Point(296, 208);
      this.lblNNVR_8.Name = (string)("lblNNVR_8");
      this.lblNNVR_8.Size = new System.Drawing.Size(36, 24);
      this.lblNNVR_8.TabIndex = 1221;
      this.lblNNVR_8.Text = (string)("01");
      this.lblNNVR_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblNNVR_9
      // 
      this.lblNNVR_9.BackColor = (System.Drawing.Color.Transparent);
      this.lblNNVR_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNNVR_9.Location = new System.Drawing.Point(436, 208);
      this.lblNNVR_9.Name = (string)("lblNNVR_9");
      this.lblNNVR_9.Size = new System.Drawing.Size(36, 24);
      this.lblNNVR_9.TabIndex = 1220;
      this.lblNNVR_9.Text = (string)("01");
      this.lblNNVR_9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblNVR_1
      // 
      this.lblNVR_1.AutoEllipsis = (true);
      this.lblNVR_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNVR_1.Location = new System.Drawing.Point(11, 13);
      this.lblNVR_1.Name = (string)("lblNVR_1");
      this.lblNVR_1.Size = new System.Drawing.Size(124, 13);
      this.lblNVR_1.TabIndex = 100;
      this.lblNVR_1.Text = (string)("Nvr 001");
      this.lblNVR_1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.lblNVR_1.Visible = (false);
      // 
      // btnAggiungiNvr
      // 
      this.btnAggiungiNvr.BackColor = (System.Drawing.Color.White);
      this.btnAggiungiNvr.BackgroundImage = (global::System.Drawing.Image)(resources.GetObject("btnAggiungiNvr.BackgroundImage"));
      this.btnAggiungiNvr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.btnAggiungiNvr.Cursor = (System.Windows.Forms.Cursor)(System.Windows.Forms.Cursors.Hand);
      this.btnAggiungiNvr.FlatAppearance.BorderSize = (0);
      this.btnAggiungiNvr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnAggiungiNvr.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnAggiungiNvr.ForeColor = (System.Drawing.Color.White);
      this.btnAggiungiNvr.Location = new System.Drawing.Point(711, 202);
      this.btnAggiungiNvr.Name = (string)("btnAggiungiNvr");
      this.btnAggiungiNvr.Size = new System.Drawing.Size(47, 47);
      this.btnAggiungiNvr.TabIndex = 1219;
      this.btnAggiungiNvr.UseVisualStyleBackColor = (false);
      this.btnAggiungiNvr.Click += new System.EventHandler(this.btnAggiungiNvr_Click);
      // 
      // lblNNVR_10
      // 
      this.lblNNVR_10.BackColor = (System.Drawing.Color.Transparent);
      this.lblNNVR_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNNVR_10.Location = new System.Drawing.Point(576, 208);
      this.lblNNVR_10.Name = (string)("lblNNVR_10");
      this.lblNNVR_10.Size = new System.Drawing.Size(36, 24);
      this.lblNNVR_10.TabIndex = 1198;
      this.lblNNVR_10.Text = (string)("01");
      this.lblNNVR_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblNVR_10
      // 
      this.lblNVR_10.AutoEllipsis = (true);
      this.lblNVR_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNVR_10.Location = new System.Drawing.Point(571, 184);
      this.lblNVR_10.Name = (string)("lblNVR_10");
      this.lblNVR_10.Size = new System.Drawing.Size(124, 13);
      this.lblNVR_10.TabIndex = 109;
      this.lblNVR_10.Text = (string)("Nvr 010");
      this.lblNVR_10.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.lblNVR_10.Visible = (false);
      // 
      // lblNVR_9
      // 
      this.lblNVR_9.AutoEllipsis = (true);
      this.lblNVR_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNVR_9.Location = new System.Drawing.Point(431, 184);
      this.lblNVR_9.Name = (string)("lblNVR_9");
      this.lblNVR_9.Size = new System.Drawing.Size(124, 13);
      this.lblNVR_9.TabIndex = 108;
      this.lblNVR_9.Text = (string)("Nvr 009");
      this.lblNVR_9.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.lblNVR_9.Visible = (false);
      // 
      // lblNVR_8
      // 
      this.lblNVR_8.AutoEllipsis = (true);
      this.lblNVR_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNVR_8.Location = new System.Drawing.Point(291, 184);
      this.lblNVR_8.Name = (string)("lblNVR_8");
      this.lblNVR_8.Size = new System.Drawing.Size(124, 13);
      this.lblNVR_8.TabIndex = 107;
      this.lblNVR_8.Text = (string)("Nvr 008");
      this.lblNVR_8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.lblNVR_8.Visible = (false);
      // 
      // lblNVR_7
      // 
      this.lblNVR_7.AutoEllipsis = (true);
      this.lblNVR_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNVR_7.Location = new System.Drawing.Point(151, 184);
      this.lblNVR_7.Name = (string)("lblNVR_7");
      this.lblNVR_7.Size = new System.Drawing.Size(124, 13);
      this.lblNVR_7.TabIndex = 106;
      this.lblNVR_7.Text = (string)("Nvr 007");
      this.lblNVR_7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.lblNVR_7.Visible = (false);
      // 
      // lblNVR_6
      // 
      this.lblNVR_6.AutoEllipsis = (true);
      this.lblNVR_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNVR_6.Location = new System.Drawing.Point(11, 184);
      this.lblNVR_6.Name = (string)("lblNVR_6");
      this.lblNVR_6.Size = new System.Drawing.Size(124, 13);
      this.lblNVR_6.TabIndex = 105;
      this.lblNVR_6.Text = (string)("Nvr 006");
      this.lblNVR_6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.lblNVR_6.Visible = (false);
      // 
      // lblNVR_5
      // 
      this.lblNVR_5.AutoEllipsis = (true);
      this.lblNVR_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNVR_5.Location = new System.Drawing.Point(571, 13);
      this.lblNVR_5.Name = (string)("lblNVR_5");
      this.lblNVR_5.Size = new System.Drawing.Size(124, 13);
      this.lblNVR_5.TabIndex = 104;
      this.lblNVR_5.Text = (string)("Nvr 005");
      this.lblNVR_5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.lblNVR_5.Visible = (false);
      // 
      // lblNVR_4
      // 
      this.lblNVR_4.AutoEllipsis = (true);
      this.lblNVR_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNVR_4.Location = new System.Drawing.Point(431, 13);
      this.lblNVR_4.Name = (string)("lblNVR_4");
      this.lblNVR_4.Size = new System.Drawing.Size(124, 13);
      this.lblNVR_4.TabIndex = 103;
      this.lblNVR_4.Text = (string)("Nvr 004");
      this.lblNVR_4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.lblNVR_4.Visible = (false);
      // 
      // lblNVR_3
      // 
      this.lblNVR_3.AutoEllipsis = (true);
      this.lblNVR_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNVR_3.Location = new System.Drawing.Point(291, 13);
      this.lblNVR_3.Name = (string)("lblNVR_3");
      this.lblNVR_3.Size = new System.Drawing.Size(124, 13);
      this.lblNVR_3.TabIndex = 102;
      this.lblNVR_3.Text = (string)("Nvr 003");
      this.lblNVR_3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.lblNVR_3.Visible = (false);
      // 
      // lblNVR_2
      // 
      this.lblNVR_2.AutoEllipsis = (true);
      this.lblNVR_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblNVR_2.Location = new System.Drawing.Point(151, 13);
      this.lblNVR_2.Name = (string)("lblNVR_2");
      this.lblNVR_2.Size = new System.Drawing.Size(124, 13);
      this.lblNVR_2.TabIndex = 101;
      this.lblNVR_2.Text = (string)("Nvr 002");
      this.lblNVR_2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      this.lblNVR_2.Visible = (false);
      // 
      // pbNVR_6
      // 
      this.pbNVR_6.Cursor = (System.Windows.Forms.Cursor)(System.Windows.Forms.Cursors.Hand);
      this.pbNVR_6.Image = (global::System.Drawing.Image)(resources.GetObject("pbNVR_6.Image"));
      this.pbNVR_6.Location = new System.Drawing.Point(11, 202);
      this.pbNVR_6.Name = (string)("pbNVR_6");
      this.pbNVR_6.Size = new System.Drawing.Size(124, 47);
      this.pbNVR_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbNVR_6.TabIndex = 62;
      this.pbNVR_6.TabStop = (false);
      this.pbNVR_6.Tag = (object)"107";
      this.pbNVR_6.Click += new System.EventHandler(this.pbDevice_Click);
      // 
      // pbNVR_10
      // 
      this.pbNVR_10.Cursor = (System.Windows.Forms.Cursor)(System.Windows.Forms.Cursors.Hand);
      this.pbNVR_10.Image = (global::System.Drawing.Image)(resources.GetObject("pbNVR_10.Image"));
      this.pbNVR_10.Location = new System.Drawing.Point(571, 202);
      this.pbNVR_10.Name = (string)("pbNVR_10");
      this.pbNVR_10.Size = new System.Drawing.Size(124, 47);
      this.pbNVR_10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbNVR_10.TabIndex = 61;
      this.pbNVR_10.TabStop = (false);
      this.pbNVR_10.Tag = (object)"111";
      this.pbNVR_10.Click += new System.EventHandler(this.pbDevice_Click);
      // 
      // pbNVR_9
      // 
      this.pbNVR_9.Cursor = (System.Windows.Forms.Cursor)(System.Windows.Forms.Cursors.Hand);
      this.pbNVR_9.Image = (global::System.Drawing.Image)(resources.GetObject("pbNVR_9.Image"));
      this.pbNVR_9.Location = new System.Drawing.Point(431, 202);
      this.pbNVR_9.Name = (string)("pbNVR_9");
      this.pbNVR_9.Size = new System.Drawing.Size(124, 47);
      this.pbNVR_9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbNVR_9.TabIndex = 60;
      this.pbNVR_9.TabStop = (false);
      this.pbNVR_9.Tag = (object)"110";
      this.pbNVR_9.Click += new System.EventHandler(this.pbDevice_Click);
      // 
      // pbNVR_8
      // 
      this.pbNVR_8.Cursor = (System.Windows.Forms.Cursor)(System.Windows.Forms.Cursors.Hand);
      this.pbNVR_8.Image = (global::System.Drawing.Image)(resources.GetObject("pbNVR_8.Image"));
      this.pbNVR_8.Location = new System.Drawing.Point(291, 202);
      this.pbNVR_8.Name = (string)("pbNVR_8");
      this.pbNVR_8.Size = new System.Drawing.Size(124, 47);
      this.pbNVR_8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbNVR_8.TabIndex = 59;
      this.pbNVR_8.TabStop = (false);
      this.pbNVR_8.Tag = (object)"109";
      this.pbNVR_8.Click += new System.EventHandler(this.pbDevice_Click);
      // 
      // pbNVR_7
      // 
      this.pbNVR_7.Cursor = (System.Windows.Forms.Cursor)(System.Windows.Forms.Cursors.Hand);
      this.pbNVR_7.Image = (global::System.Drawing.Image)(resources.GetObject("pbNVR_7.Image"));
      this.pbNVR_7.Location = new System.Drawing.Point(151, 202);
      this.pbNVR_7.Name = (string)("pbNVR_7");
      this.pbNVR_7.Size = new System.Drawing.Size(124, 47);
      this.pbNVR_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbNVR_7.TabIndex = 58;
      this.pbNVR_7.TabStop = (false);
      this.pbNVR_7.Tag = (object)"108";
      this.pbNVR_7.Click += new System.EventHandler(this.pbDevice_Click);
      // 
      // pbNVR_1
      // 
      this.pbNVR_1.Cursor = (System.Windows.Forms.Cursor)(System.Windows.Forms.Cursors.Hand);
      this.pbNVR_1.Image = (global::System.Drawing.Image)(resources.GetObject("pbNVR_1.Image"));
      this.pbNVR_1.Location = new System.Drawing.Point(11, 31);
      this.pbNVR_1.Name = (string)("pbNVR_1");
      this.pbNVR_1.Size = new System.Drawing.Size(124, 47);
      this.pbNVR_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbNVR_1.TabIndex = 57;
      this.pbNVR_1.TabStop = (false);
      this.pbNVR_1.Tag = (object)"102";
      this.pbNVR_1.Click += new System.EventHandler(this.pbDevice_Click);
      // 
      // pbNVR_5
      // 
      this.pbNVR_5.Cursor = (System.Windows.Forms.Cursor)(System.Windows.Forms.Cursors.Hand);
      this.pbNVR_5.Image = (global::System.Drawing.Image)(resources.GetObject("pbNVR_5.Image"));
      this.pbNVR_5.Location = new System.Drawing.Point(571, 31);
      this.pbNVR_5.Name = (string)("pbNVR_5");
      this.pbNVR_5.Size = new System.Drawing.Size(124, 47);
      this.pbNVR_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbNVR_5.TabIndex = 56;
      this.pbNVR_5.TabStop = (false);
      this.pbNVR_5.Tag = (object)"106";
      this.pbNVR_5.Click += new System.EventHandler(this.pbDevice_Click);
      // 
      // pbNVR_4
      // 
      this.pbNVR_4.Cursor = (System.Windows.Forms.Cursor)(System.Windows.Forms.Cursors.Hand);
      this.pbNVR_4.Image = (global::System.Drawing.Image)(resources.GetObject("pbNVR_4.Image"));
      this.pbNVR_4.Location = new System.Drawing.Point(431, 31);
      this.pbNVR_4.Name = (string)("pbNVR_4");
      this.pbNVR_4.Size = new System.Drawing.Size(124, 47);
      this.pbNVR_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbNVR_4.TabIndex = 55;
      this.pbNVR_4.TabStop = (false);
      this.pbNVR_4.Tag = (object)"105";
      this.pbNVR_4.Click += new System.EventHandler(this.pbDevice_Click);
      // 
      // pbNVR_3
      // 
      this.pbNVR_3.Cursor = (System.Windows.Forms.Cursor)(System.Windows.Forms.Cursors.Hand);
      this.pbNVR_3.Image = (global::System.Drawing.Image)(resources.GetObject("pbNVR_3.Image"));
      this.pbNVR_3.Location = new System.Drawing.Point(291, 31);
      this.pbNVR_3.Name = (string)("pbNVR_3");
      this.pbNVR_3.Size = new System.Drawing.Size(124, 47);
      this.pbNVR_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbNVR_3.TabIndex = 54;
      this.pbNVR_3.TabStop = (false);
      this.pbNVR_3.Tag = (object)"104";
      this.pbNVR_3.Click += new System.EventHandler(this.pbDevice_Click);
      // 
      // pbNVR_2
      // 
      this.pbNVR_2.Cursor = (System.Windows.Forms.Cursor)(System.Windows.Forms.Cursors.Hand);
      this.pbNVR_2.Image = (global::System.Drawing.Image)(resources.GetObject("pbNVR_2.Image"));
      this.pbNVR_2.Location = new System.Drawing.Point(151, 31);
      this.pbNVR_2.Name = (string)("pbNVR_2");
      this.pbNVR_2.Size = new System.Drawing.Size(124, 47);
      this.pbNVR_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbNVR_2.TabIndex = 53;
      this.pbNVR_2.TabStop = (false);
      this.pbNVR_2.Tag = (object)"103";
      this.pbNVR_2.Click += new System.EventHandler(this.pbDevice_Click);
      // 
      // lblPlaceHolder
      // 
      this.lblPlaceHolder.AutoSize = (true);
      this.lblPlaceHolder.Location = new System.Drawing.Point(1025, 1212);
      this.lblPlaceHolder.Name = (string)("lblPlaceHolder");
      this.lblPlaceHolder.Size = new System.Drawing.Size(9, 16);
      this.lblPlaceHolder.TabIndex = 75;
      this.lblPlaceHolder.Text = (string)(".");
      // 
      // pnlDrawing
      // 
      this.pnlDrawing.AllowDrop = (true);
      this.pnlDrawing.BackColor = (System.Drawing.Color.White);
      this.pnlDrawing.Controls.Add(this.pnlImages);
      this.pnlDrawing.Controls.Add(this.panel1);
      this.pnlDrawing.Controls.Add(this.btnFocus);
      this.pnlDrawing.Controls.Add(this.pnlCentrale);
      this.pnlDrawing.Controls.Add(this.label1);
      this.pnlDrawing.Controls.Add(this.lblStop);
      this.pnlDrawing.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlDrawing.Location = new System.Drawing.Point(0, 50);
      this.pnlDrawing.Name = (string)("pnlDrawing");
      this.pnlDrawing.Size = new System.Drawing.Size(1130, 693);
      this.pnlDrawing.TabIndex = 78;
      this.pnlDrawing.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnlDrawing_DragDrop);
      this.pnlDrawing.DragOver += new System.Windows.Forms.DragEventHandler(this.pnlDrawing_DragOver);
      this.pnlDrawing.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.pnlDrawing_GiveFeedback);
      // 
      // pnlImages
      // 
      this.pnlImages.Controls.Add(this.pbIMG_Terminali1_23);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali_23);
      this.pnlImages.Controls.Add(this.pbIMG_Nvr_1);
      this.pnlImages.Controls.Add(this.pbIMG_Nvr_0);
      this.pnlImages.Controls.Add(this.pbIMG_Nebb_2);
      this.pnlImages.Controls.Add(this.pbIMG_Nebb_0);
      this.pnlImages.Controls.Add(this.pbIMG_Nebb_1);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali1_22);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali1_21);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali1_20);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali_22);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali_21);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali_20);
      this.pnlImages.Controls.Add(this.pbIMG_Tapp_2);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali1_19);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali_19);
      this.pnlImages.Controls.Add(this.pbIMG_Sire_2);
      this.pnlImages.Controls.Add(this.pbIMG_Temp_2);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali1_18);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali_18);
      this.pnlImages.Controls.Add(this.pbIMG_Ragnetto_1);
      this.pnlImages.Controls.Add(this.pbIMG_Ragnetto_0);
      this.pnlImages.Controls.Add(this.pbIMG_Lett_2);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali1_17);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali_17);
      this.pnlImages.Controls.Add(this.pbIMG_Staz_0);
      this.pnlImages.Controls.Add(this.pbIMG_Staz_1);
      this.pnlImages.Controls.Add(this.pbIMG_Sire_1);
      this.pnlImages.Controls.Add(this.pbIMG_Add_0);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali1_13_Lock);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali1_11_Lock);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali_13_Lock);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali_11_Lock);
      this.pnlImages.Controls.Add(this.pbIMG_Add_1);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali1_16);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali1_10);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali1_15);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali1_14);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali1_13);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali1_12);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali1_11);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali1_9);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali1_8);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali1_7);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali1_6);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali1_5);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali1_4);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali1_3);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali1_2);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali1_1);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali_16);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali_10);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali_15);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali_14);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali_13);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali_12);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali_11);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali_9);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali_8);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali_7);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali_6);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali_5);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali_4);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali_3);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali_2);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali_1);
      this.pnlImages.Controls.Add(this.pbIMG_Lett_1);
      this.pnlImages.Controls.Add(this.pbIMG_Temp_1);
      this.pnlImages.Controls.Add(this.pbIMG_Tapp_1);
      this.pnlImages.Controls.Add(this.pbIMG_Tast_3);
      this.pnlImages.Controls.Add(this.pbIMG_Tast_2);
      this.pnlImages.Controls.Add(this.pbIMG_Tast_1);
      this.pnlImages.Controls.Add(this.pbIMG_Sire_0);
      this.pnlImages.Controls.Add(this.pbIMG_Temp_0);
      this.pnlImages.Controls.Add(this.pbIMG_Tapp_0);
      this.pnlImages.Controls.Add(this.pbIMG_Lett_0);
      this.pnlImages.Controls.Add(this.pbIMG_Tast_0);
      this.pnlImages.Controls.Add(this.pbIMG_Esp_0);
      this.pnlImages.Controls.Add(this.pbIMG_Esp_1);
      this.pnlImages.Controls.Add(this.pbIMG_Esp_2);
      this.pnlImages.Controls.Add(this.pbIMG_Esp_3);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali_0);
      this.pnlImages.Controls.Add(this.pbIMG_Terminali1_0);
      this.pnlImages.Controls.Add(this.pbIMG_Conn_0);
      this.pnlImages.Controls.Add(this.pbIMG_Conn_1);
      this.pnlImages.Location = new System.Drawing.Point(0, 0);
      this.pnlImages.Name = (string)("pnlImages");
      this.pnlImages.Size = new System.Drawing.Size(1053, 1010);
      this.pnlImages.TabIndex = 1091;
      this.pnlImages.Visible = (false);
      // 
      // pbIMG_Terminali1_23
      // 
      this.pbIMG_Terminali1_23.Image = (global::System.Drawing.Image)(resources.GetObject("pbIMG_Terminali1_23.Image"));
      this.pbIMG_Terminali1_23.InitialImage = (global::System.Drawing.Image)((object)(null));
      this.pbIMG_Terminali1_23.Location = new System.Drawing.Point(659, 170);
      this.pbIMG_Terminali1_23.Name = (string)("pbIMG_Terminali1_23");
      this.pbIMG_Terminali1_23.Size = new System.Drawing.Size(23, 48);
      this.pbIMG_Terminali1_23.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbIMG_Terminali1_23.TabIndex = 1299;
      this.pbIMG_Terminali1_23.TabStop = (false);
      this.pbIMG_Terminali1_23.Visible = (false);
      // 
      // pbIMG_Terminali_23
      // 
      this.pbIMG_Terminali_23.Image = (global::System.Drawing.Image)(resources.GetObject("pbIMG_Terminali_23.Image"));
      this.pbIMG_Terminali_23.InitialImage = (global::System.Drawing.Image)((object)(null));
      this.pbIMG_Terminali_23.Location = new System.Drawing.Point(659, 141);
      this.pbIMG_Terminali_23.Name = (string)("pbIMG_Terminali_23");
      this.pbIMG_Terminali_23.Size = new System.Drawing.Size(23, 23);
      this.pbIMG_Terminali_23.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbIMG_Terminali_23.TabIndex = 1298;
      this.pbIMG_Terminali_23.TabStop = (false);
      this.pbIMG_Terminali_23.Visible = (false);
      // 
      // pbIMG_Nvr_1
      // 
      this.pbIMG_Nvr_1.Cursor = (System.Windows.Forms.Cursor)(System.Windows.Forms.Cursors.Hand);
      this.pbIMG_Nvr_1.Image = (global::System.Drawing.Image)(resources.GetObject("pbIMG_Nvr_1.Image"));
      this.pbIMG_Nvr_1.Location = new System.Drawing.Point(886, 340);
      this.pbIMG_Nvr_1.Name = (string)("pbIMG_Nvr_1");
      this.pbIMG_Nvr_1.Size = new System.Drawing.Size(124, 47);
      this.pbIMG_Nvr_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbIMG_Nvr_1.TabIndex = 1297;
      this.pbIMG_Nvr_1.TabStop = (false);
      this.pbIMG_Nvr_1.Tag = (object)"102";
      // 
      // pbIMG_Nvr_0
      // 
      this.pbIMG_Nvr_0.Cursor = (System.Windows.Forms.Cursor)(System.Windows.Forms.Cursors.Hand);
      this.pbIMG_Nvr_0.Image = (global::System.Drawing.Image)(resources.GetObject("pbIMG_Nvr_0.Image"));
      this.pbIMG_Nvr_0.Location = new System.Drawing.Point(756, 340);
      this.pbIMG_Nvr_0.Name = (string)("pbIMG_Nvr_0");
      this.pbIMG_Nvr_0.Size = new System.Drawing.Size(124, 47);
      this.pbIMG_Nvr_0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbIMG_Nvr_0.TabIndex = 1296;
      this.pbIMG_Nvr_0.TabStop = (false);
      this.pbIMG_Nvr_0.Tag = (object)"102";
      // 
      // pbIMG_Nebb_2
      // 
      this.pbIMG_Nebb_2.Cursor = (System.Windows.Forms.Cursor)(System.Windows.Forms.Cursors.Hand);
      this.pbIMG_Nebb_2.Image = (global::System.Drawing.Image)(resources.GetObject("pbIMG_Nebb_2.Image"));
      this.pbIMG_Nebb_2.Location = new System.Drawing.Point(955, 226);
      this.pbIMG_Nebb_2.Name = (string)("pbIMG_Nebb_2");
      this.pbIMG_Nebb_2.Size = new System.Drawing.Size(94, 107);
      this.pbIMG_Nebb_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbIMG_Nebb_2.TabIndex = 1290;
      this.pbIMG_Nebb_2.TabStop = (false);
      this.pbIMG_Nebb_2.Tag = (object)"12";
      this.pbIMG_Nebb_2.Visible = (false);
      // 
      // pbIMG_Nebb_0
      // 
      this.pbIMG_Nebb_0.Cursor = (System.Windows.Forms.Cursor)(System.Windows.Forms.Cursors.Hand);
      this.pbIMG_Nebb_0.Image = (global::System.Drawing.Image)(resources.GetObject("pbIMG_Nebb_0.Image"));
      this.pbIMG_Nebb_0.Location = new System.Drawing.Point(755, 226);
      this.pbIMG_Nebb_0.Name = (string)("pbIMG_Nebb_0");
      this.pbIMG_Nebb_0.Size = new System.Drawing.Size(94, 107);
      this.pbIMG_Nebb_0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbIMG_Nebb_0.TabIndex = 1288;
      this.pbIMG_Nebb_0.TabStop = (false);
      this.pbIMG_Nebb_0.Tag = (object)"12";
      this.pbIMG_Nebb_0.Visible = (false);
      // 
      // pbIMG_Nebb_1
      // 
      this.pbIMG_Nebb_1.Cursor = (System.Windows.Forms.Cursor)(System.Windows.Forms.Cursors.Hand);
      this.pbIMG_Nebb_1.Image = (global::System.Drawing.Image)(resources.GetObject("pbIMG_Nebb_1.Image"));
      this.pbIMG_Nebb_1.Location = new System.Drawing.Point(855, 226);
      this.pbIMG_Nebb_1.Name = (string)("pbIMG_Nebb_1");
      this.pbIMG_Nebb_1.Size = new System.Drawing.Size(94, 107);
      this.pbIMG_Nebb_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbIMG_Nebb_1.TabIndex = 1289;
      this.pbIMG_Nebb_1.TabStop = (false);
      this.pbIMG_Nebb_1.Tag = (object)"12";
      this.pbIMG_Nebb_1.Visible = (false);
      // 
      // pbIMG_Terminali1_22
      // 
      this.pbIMG_Terminali1_22.Image = (global::System.Drawing.Image)(resources.GetObject("pbIMG_Terminali1_22.Image"));
      this.pbIMG_Terminali1_22.InitialImage = (global::System.Drawing.Image)((object)(null));
      this.pbIMG_Terminali1_22.Location = new System.Drawing.Point(605, 172);
      this.pbIMG_Terminali1_22.Name = (string)("pbIMG_Terminali1_22");
      this.pbIMG_Terminali1_22.Size = new System.Drawing.Size(23, 48);
      this.pbIMG_Terminali1_22.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbIMG_Terminali1_22.TabIndex = 1287;
      this.pbIMG_Terminali1_22.TabStop = (false);
      this.pbIMG_Terminali1_22.Visible = (false);
      // 
      // pbIMG_Terminali1_21
      // 
      this.pbIMG_Terminali1_21.Image = (global::System.Drawing.Image)(resources.GetObject("pbIMG_Terminali1_21.Image"));
      this.pbIMG_Terminali1_21.InitialImage = (global::System.Drawing.Image)((object)(null));
      this.pbIMG_Terminali1_21.Location = new System.Drawing.Point(576, 172);
      this.pbIMG_Terminali1_21.Name = (string)("pbIMG_Terminali1_21");
      this.pbIMG_Terminali1_21.Size = new System.Drawing.Size(23, 48);
      this.pbIMG_Terminali1_21.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbIMG_Terminali1_21.TabIndex = 1286;
      this.pbIMG_Terminali1_21.TabStop = (false);
      this.pbIMG_Terminali1_21.Visible = (false);
      // 
      // pbIMG_Terminali1_20
      // 
      this.pbIMG_Terminali1_20.Image = (global::System.Drawing.Image)(resources.GetObject("pbIMG_Terminali1_20.Image"));
      this.pbIMG_Terminali1_20.InitialImage = (global::System.Drawing.Image)((object)(null));
      this.pbIMG_Terminali1_20.Location = new System.Drawing.Point(547, 172);
      this.pbIMG_Terminali1_20.Name = (string)("pbIMG_Terminali1_20");
      this.pbIMG_Terminali1_20.Size = new System.Drawing.Size(23, 48);
      this.pbIMG_Terminali1_20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbIMG_Terminali1_20.TabIndex = 1285;
      this.pbIMG_Terminali1_20.TabStop = (false);
      this.pbIMG_Terminali1_20.Visible = (false);
      // 
      // pbIMG_Terminali_22
      // 
      this.pbIMG_Terminali_22.Image = (global::System.Drawing.Image)(resources.GetObject("pbIMG_Terminali_22.Image"));
      this.pbIMG_Terminali_22.InitialImage = (global::System.Drawing.Image)((object)(null));
      this.pbIMG_Terminali_22.Location = new System.Drawing.Point(605, 143);
      this.pbIMG_Terminali_22.Name = (string)("pbIMG_Terminali_22");
      this.pbIMG_Terminali_22.Size = new System.Drawing.Size(23, 23);
      this.pbIMG_Terminali_22.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbIMG_Terminali_22.TabIndex = 1284;
      this.pbIMG_Terminali_22.TabStop = (false);
      this.pbIMG_Terminali_22.Visible = (false);
      // 
      // pbIMG_Terminali_21
      // 
      this.pbIMG_Terminali_21.Image = (global::System.Drawing.Image)(resources.GetObject("pbIMG_Terminali_21.Image"));
      this.pbIMG_Terminali_21.InitialImage = (global::System.Drawing.Image)((object)(null));
      this.pbIMG_Terminali_21.Location = new System.Drawing.Point(576, 144);
      this.pbIMG_Terminali_21.Name = (string)("pbIMG_Terminali_21");
      this.pbIMG_Terminali_21.Size = new System.Drawing.Size(23, 23);
      this.pbIMG_Terminali_21.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbIMG_Terminali_21.TabIndex = 1283;
      this.pbIMG_Terminali_21.TabStop = (false);
      this.pbIMG_Terminali_21.Visible = (false);
      // 
      // pbIMG_Terminali_20
      // 
      this.pbIMG_Terminali_20.Image = (global::System.Drawing.Image)(resources.GetObject("pbIMG_Terminali_20.Image"));
      this.pbIMG_Terminali_20.InitialImage = (global::System.Drawing.Image)((object)(null));
      this.pbIMG_Terminali_20.Location = new System.Drawing.Point(547, 144);
      this.pbIMG_Terminali_20.Name = (string)("pbIMG_Terminali_20");
      this.pbIMG_Terminali_20.Size = new System.Drawing.Size(23, 23);
      this.pbIMG_Terminali_20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbIMG_Terminali_20.TabIndex = 1282;
      this.pbIMG_Terminali_20.TabStop = (false);
      this.pbIMG_Terminali_20.Visible = (false);
      // 
      // pbIMG_Tapp_2
      // 
      this.pbIMG_Tapp_2.Cursor = (System.Windows.Forms.Cursor)(System.Windows.Forms.Cursors.Hand);
      this.pbIMG_Tapp_2.Image = (global::System.Drawing.Image)(resources.GetObject("pbIMG_Tapp_2.Image"));
      this.pbIMG_Tapp_2.Location = new System.Drawing.Point(925, 6);
      this.pbIMG_Tapp_2.Name = (string)("pbIMG_Tapp_2");
      this.pbIMG_Tapp_2.Size = new System.Drawing.Size(70, 50);
      this.pbIMG_Tapp_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pbIMG_Tapp_2.TabIndex = 1277;
      this.pbIMG_Tapp_2.TabStop = (false);
      this.pbIMG_Tapp_2.Tag = (object)"147";
      this.pbIMG_Tapp_2.Visible = (false);
      // 
      // pbIMG_Terminali1_19
      // 
      this.pbIMG_Terminali1_19.Image = (global::System.Drawing.Image)(resources.GetObject("pbIMG_Terminali1_19.Image"));
      this.pbIMG_Terminali1_19.InitialImage = (global::System.Drawing.Image)((object)(null));
      this.pbIMG_Terminali1_19.Location = new System.Drawing.Point(634, 171);
      this.pbIMG_Terminali1_19.Name = (string)("pbIMG_Terminali1_19");
    }

    #endregion
  }
}
