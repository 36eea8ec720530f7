namespace Centrale6 {
	partial class Living_Sirena {

		#region Codice generato da Progettazione Windows Form

		/// <summary>
		/// Metodo necessario per il supporto della finestra di progettazione. Non modificare
		/// il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponentPart7() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Sirena));
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.LineChartAppearance lineChartAppearance1 = new Infragistics.UltraChart.Resources.Appearance.LineChartAppearance();
            // 
            // cbCausaspeVR_DS100
            // 
            this.cbCausaspeVR_DS100.TabStop = false;
            // 
            // cbsp5VR_DS100
            // 
            this.cbsp5VR_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp5VR_DS100.Location = new System.Drawing.Point(120, 127);
            this.cbsp5VR_DS100.Name = "cbsp5VR_DS100";
            this.cbsp5VR_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbsp5VR_DS100.TabIndex = 127;
            // 
            // cksp5VR_DS100
            // 
            this.cksp5VR_DS100.AutoSize = true;
            this.cksp5VR_DS100.Location = new System.Drawing.Point(565, 129);
            this.cksp5VR_DS100.Name = "cksp5VR_DS100";
            this.cksp5VR_DS100.Size = new System.Drawing.Size(81, 17);
            this.cksp5VR_DS100.TabIndex = 102;
            this.cksp5VR_DS100.Text = "_Inversione";
            this.cksp5VR_DS100.UseVisualStyleBackColor = true;
            // 
            // cbsp4VR_DS100
            // 
            this.cbsp4VR_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp4VR_DS100.Location = new System.Drawing.Point(120, 100);
            this.cbsp4VR_DS100.Name = "cbsp4VR_DS100";
            this.cbsp4VR_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbsp4VR_DS100.TabIndex = 126;
            // 
            // lbCausasp5_VR_DS100
            // 
            this.lbCausasp5_VR_DS100.Location = new System.Drawing.Point(6, 127);
            this.lbCausasp5_VR_DS100.Name = "lbCausasp5_VR_DS100";
            this.lbCausasp5_VR_DS100.Size = new System.Drawing.Size(111, 20);
            this.lbCausasp5_VR_DS100.TabIndex = 113;
            this.lbCausasp5_VR_DS100.Text = "_Causa5";
            this.lbCausasp5_VR_DS100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbsp3VR_DS100
            // 
            this.cbsp3VR_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp3VR_DS100.Location = new System.Drawing.Point(120, 73);
            this.cbsp3VR_DS100.Name = "cbsp3VR_DS100";
            this.cbsp3VR_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbsp3VR_DS100.TabIndex = 125;
            // 
            // lbCausasp4_VR_DS100
            // 
            this.lbCausasp4_VR_DS100.Location = new System.Drawing.Point(6, 100);
            this.lbCausasp4_VR_DS100.Name = "lbCausasp4_VR_DS100";
            this.lbCausasp4_VR_DS100.Size = new System.Drawing.Size(111, 20);
            this.lbCausasp4_VR_DS100.TabIndex = 109;
            this.lbCausasp4_VR_DS100.Text = "_Causa4";
            this.lbCausasp4_VR_DS100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbsp2VR_DS100
            // 
            this.cbsp2VR_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp2VR_DS100.Location = new System.Drawing.Point(120, 46);
            this.cbsp2VR_DS100.Name = "cbsp2VR_DS100";
            this.cbsp2VR_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbsp2VR_DS100.TabIndex = 124;
            // 
            // cksp4VR_DS100
            // 
            this.cksp4VR_DS100.AutoSize = true;
            this.cksp4VR_DS100.Location = new System.Drawing.Point(565, 102);
            this.cksp4VR_DS100.Name = "cksp4VR_DS100";
            this.cksp4VR_DS100.Size = new System.Drawing.Size(81, 17);
            this.cksp4VR_DS100.TabIndex = 101;
            this.cksp4VR_DS100.Text = "_Inversione";
            this.cksp4VR_DS100.UseVisualStyleBackColor = true;
            // 
            // cbsp1VR_DS100
            // 
            this.cbsp1VR_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp1VR_DS100.Location = new System.Drawing.Point(120, 19);
            this.cbsp1VR_DS100.Name = "cbsp1VR_DS100";
            this.cbsp1VR_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbsp1VR_DS100.TabIndex = 123;
            // 
            // lbCausasp3_VR_DS100
            // 
            this.lbCausasp3_VR_DS100.Location = new System.Drawing.Point(6, 73);
            this.lbCausasp3_VR_DS100.Name = "lbCausasp3_VR_DS100";
            this.lbCausasp3_VR_DS100.Size = new System.Drawing.Size(111, 20);
            this.lbCausasp3_VR_DS100.TabIndex = 108;
            this.lbCausasp3_VR_DS100.Text = "_Causa3";
            this.lbCausasp3_VR_DS100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cksp3VR_DS100
            // 
            this.cksp3VR_DS100.AutoSize = true;
            this.cksp3VR_DS100.Location = new System.Drawing.Point(565, 75);
            this.cksp3VR_DS100.Name = "cksp3VR_DS100";
            this.cksp3VR_DS100.Size = new System.Drawing.Size(81, 17);
            this.cksp3VR_DS100.TabIndex = 100;
            this.cksp3VR_DS100.Text = "_Inversione";
            this.cksp3VR_DS100.UseVisualStyleBackColor = true;
            // 
            // lbCausasp2_VR_DS100
            // 
            this.lbCausasp2_VR_DS100.Location = new System.Drawing.Point(6, 46);
            this.lbCausasp2_VR_DS100.Name = "lbCausasp2_VR_DS100";
            this.lbCausasp2_VR_DS100.Size = new System.Drawing.Size(111, 20);
            this.lbCausasp2_VR_DS100.TabIndex = 107;
            this.lbCausasp2_VR_DS100.Text = "_Causa2";
            this.lbCausasp2_VR_DS100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cksp2VR_DS100
            // 
            this.cksp2VR_DS100.AutoSize = true;
            this.cksp2VR_DS100.Location = new System.Drawing.Point(565, 48);
            this.cksp2VR_DS100.Name = "cksp2VR_DS100";
            this.cksp2VR_DS100.Size = new System.Drawing.Size(81, 17);
            this.cksp2VR_DS100.TabIndex = 99;
            this.cksp2VR_DS100.Text = "_Inversione";
            this.cksp2VR_DS100.UseVisualStyleBackColor = true;
            // 
            // lbCausasp1_VR_DS100
            // 
            this.lbCausasp1_VR_DS100.Location = new System.Drawing.Point(6, 19);
            this.lbCausasp1_VR_DS100.Name = "lbCausasp1_VR_DS100";
            this.lbCausasp1_VR_DS100.Size = new System.Drawing.Size(111, 20);
            this.lbCausasp1_VR_DS100.TabIndex = 106;
            this.lbCausasp1_VR_DS100.Text = "_Causa1";
            this.lbCausasp1_VR_DS100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cksp1VR_DS100
            // 
            this.cksp1VR_DS100.AutoSize = true;
            this.cksp1VR_DS100.Location = new System.Drawing.Point(565, 21);
            this.cksp1VR_DS100.Name = "cksp1VR_DS100";
            this.cksp1VR_DS100.Size = new System.Drawing.Size(81, 17);
            this.cksp1VR_DS100.TabIndex = 98;
            this.cksp1VR_DS100.Text = "_Inversione";
            this.cksp1VR_DS100.UseVisualStyleBackColor = true;
            // 
            // TabMonitoraggioWireless_DS100
            // 
            this.TabMonitoraggioWireless_DS100.BackColor = System.Drawing.Color.White;
            this.TabMonitoraggioWireless_DS100.Controls.Add(this.btnStart_DS100VR);
            this.TabMonitoraggioWireless_DS100.Controls.Add(this.lblSignal_DS100VR);
            this.TabMonitoraggioWireless_DS100.Controls.Add(this.lblNoise_DS100VR);
            this.TabMonitoraggioWireless_DS100.Controls.Add(this.pictureBox11);
            this.TabMonitoraggioWireless_DS100.Controls.Add(this.pictureBox12);
            this.TabMonitoraggioWireless_DS100.Controls.Add(this.ultraChart1_DS100);
            this.TabMonitoraggioWireless_DS100.Location = new System.Drawing.Point(4, 22);
            this.TabMonitoraggioWireless_DS100.Name = "TabMonitoraggioWireless_DS100";
            this.TabMonitoraggioWireless_DS100.Padding = new System.Windows.Forms.Padding(3);
            this.TabMonitoraggioWireless_DS100.Size = new System.Drawing.Size(746, 540);
            this.TabMonitoraggioWireless_DS100.TabIndex = 5;
            this.TabMonitoraggioWireless_DS100.Text = "_Monitoraggio wireless";
            // 
            // btnStart_DS100VR
            // 
            this.btnStart_DS100VR.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnStart_DS100VR.Location = new System.Drawing.Point(615, 16);
            this.btnStart_DS100VR.Name = "btnStart_DS100VR";
            this.btnStart_DS100VR.Size = new System.Drawing.Size(120, 23);
            this.btnStart_DS100VR.TabIndex = 158;
            this.btnStart_DS100VR.Text = "_Start";
            this.btnStart_DS100VR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnStart_DS100VR.UseVisualStyleBackColor = true;
            this.btnStart_DS100VR.CheckedChanged += new System.EventHandler(this.btnStart_DS100VR_CheckedChanged);
            // 
            // lblSignal_DS100VR
            // 
            this.lblSignal_DS100VR.Location = new System.Drawing.Point(106, 437);
            this.lblSignal_DS100VR.Name = "lblSignal_DS100VR";
            this.lblSignal_DS100VR.Size = new System.Drawing.Size(75, 15);
            this.lblSignal_DS100VR.TabIndex = 20;
            this.lblSignal_DS100VR.Text = "_Segnale";
            // 
            // lblNoise_DS100VR
            // 
            this.lblNoise_DS100VR.Location = new System.Drawing.Point(288, 437);
            this.lblNoise_DS100VR.Name = "lblNoise_DS100VR";
            this.lblNoise_DS100VR.Size = new System.Drawing.Size(75, 13);
            this.lblNoise_DS100VR.TabIndex = 21;
            this.lblNoise_DS100VR.Text = "_Rumore";
            // 
            // pictureBox11
            // 
            this.pictureBox11.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox11.Image")));
            this.pictureBox11.Location = new System.Drawing.Point(5, 427);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(94, 37);
            this.pictureBox11.TabIndex = 18;
            this.pictureBox11.TabStop = false;
            // 
            // pictureBox12
            // 
            this.pictureBox12.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox12.Image")));
            this.pictureBox12.Location = new System.Drawing.Point(187, 427);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(94, 37);
            this.pictureBox12.TabIndex = 19;
            this.pictureBox12.TabStop = false;
            // 
            // ultraChart1_DS100
            // 
            this.ultraChart1_DS100.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
            this.ultraChart1_DS100.Location = new System.Drawing.Point(3, 16);
            this.ultraChart1_DS100.Name = "ultraChart1_DS100";
            this.ultraChart1_DS100.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            paintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement1.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            this.ultraChart1_DS100.Axis.PE = paintElement1;
            this.ultraChart1_DS100.Axis.X.Extent = 0;
            this.ultraChart1_DS100.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1_DS100.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultraChart1_DS100.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart1_DS100.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.ultraChart1_DS100.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1_DS100.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart1_DS100.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1_DS100.Axis.X.Labels.SeriesLabels.Visible = true;
            this.ultraChart1_DS100.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1_DS100.Axis.X.Labels.Visible = false;
            this.ultraChart1_DS100.Axis.X.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ultraChart1_DS100.Axis.X.LineThickness = 0;
            this.ultraChart1_DS100.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1_DS100.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart1_DS100.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1_DS100.Axis.X.MajorGridLines.Visible = true;
            this.ultraChart1_DS100.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1_DS100.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart1_DS100.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1_DS100.Axis.X.MinorGridLines.Visible = false;
            this.ultraChart1_DS100.Axis.X.Visible = true;
            this.ultraChart1_DS100.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart1_DS100.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultraChart1_DS100.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart1_DS100.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.ultraChart1_DS100.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart1_DS100.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart1_DS100.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1_DS100.Axis.X2.Labels.SeriesLabels.Visible = true;
            this.ultraChart1_DS100.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1_DS100.Axis.X2.Labels.Visible = false;
            this.ultraChart1_DS100.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1_DS100.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart1_DS100.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1_DS100.Axis.X2.MajorGridLines.Visible = true;
            this.ultraChart1_DS100.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1_DS100.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart1_DS100.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1_DS100.Axis.X2.MinorGridLines.Visible = false;
            this.ultraChart1_DS100.Axis.X2.Visible = false;
            this.ultraChart1_DS100.Axis.Y.Extent = 20;
            this.ultraChart1_DS100.Axis.Y.Labels.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.ultraChart1_DS100.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart1_DS100.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.ultraChart1_DS100.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart1_DS100.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.ultraChart1_DS100.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart1_DS100.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart1_DS100.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1_DS100.Axis.Y.Labels.SeriesLabels.Visible = true;
            this.ultraChart1_DS100.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1_DS100.Axis.Y.Labels.Visible = true;
            this.ultraChart1_DS100.Axis.Y.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ultraChart1_DS100.Axis.Y.LineThickness = 0;
            this.ultraChart1_DS100.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1_DS100.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart1_DS100.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1_DS100.Axis.Y.MajorGridLines.Visible = true;
            this.ultraChart1_DS100.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1_DS100.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart1_DS100.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1_DS100.Axis.Y.MinorGridLines.Visible = false;
            this.ultraChart1_DS100.Axis.Y.RangeMin = -150D;
            this.ultraChart1_DS100.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
            this.ultraChart1_DS100.Axis.Y.Visible = true;
            this.ultraChart1_DS100.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1_DS100.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.ultraChart1_DS100.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart1_DS100.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.ultraChart1_DS100.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1_DS100.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart1_DS100.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1_DS100.Axis.Y2.Labels.SeriesLabels.Visible = true;
            this.ultraChart1_DS100.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1_DS100.Axis.Y2.Labels.Visible = false;
            this.ultraChart1_DS100.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1_DS100.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart1_DS100.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1_DS100.Axis.Y2.MajorGridLines.Visible = true;
            this.ultraChart1_DS100.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1_DS100.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart1_DS100.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1_DS100.Axis.Y2.MinorGridLines.Visible = false;
            this.ultraChart1_DS100.Axis.Y2.Visible = false;
            this.ultraChart1_DS100.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1_DS100.Axis.Z.Labels.ItemFormatString = "";
            this.ultraChart1_DS100.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart1_DS100.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1_DS100.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart1_DS100.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1_DS100.Axis.Z.Labels.SeriesLabels.Visible = true;
            this.ultraChart1_DS100.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1_DS100.Axis.Z.Labels.Visible = true;
            this.ultraChart1_DS100.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1_DS100.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart1_DS100.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1_DS100.Axis.Z.MajorGridLines.Visible = true;
            this.ultraChart1_DS100.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1_DS100.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart1_DS100.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1_DS100.Axis.Z.MinorGridLines.Visible = false;
            this.ultraChart1_DS100.Axis.Z.Visible = false;
            this.ultraChart1_DS100.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1_DS100.Axis.Z2.Labels.ItemFormatString = "";
            this.ultraChart1_DS100.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart1_DS100.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1_DS100.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart1_DS100.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1_DS100.Axis.Z2.Labels.SeriesLabels.Visible = true;
            this.ultraChart1_DS100.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1_DS100.Axis.Z2.Labels.Visible = false;
            this.ultraChart1_DS100.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1_DS100.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart1_DS100.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1_DS100.Axis.Z2.MajorGridLines.Visible = true;
            this.ultraChart1_DS100.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1_DS100.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart1_DS100.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1_DS100.Axis.Z2.MinorGridLines.Visible = false;
            this.ultraChart1_DS100.Axis.Z2.Visible = false;
            this.ultraChart1_DS100.AutoSize = true;
            this.ultraChart1_DS100.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ultraChart1_DS100.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ultraChart1_DS100.Border.CornerRadius = 5;
            this.ultraChart1_DS100.ColorModel.AlphaLevel = ((byte)(150));
            this.ultraChart1_DS100.ColorModel.ColorBegin = System.Drawing.Color.Red;
            this.ultraChart1_DS100.ColorModel.ColorEnd = System.Drawing.Color.Gray;
            this.ultraChart1_DS100.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
            this.ultraChart1_DS100.Data.EmptyStyle.LineStyle.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dash;
            this.ultraChart1_DS100.Data.EmptyStyle.PointStyle.IconSize = Infragistics.UltraChart.Shared.Styles.SymbolIconSize.Size10x10;
            this.ultraChart1_DS100.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraChart1_DS100.Legend.Location = Infragistics.UltraChart.Shared.Styles.LegendLocation.Left;
            lineChartAppearance1.Thickness = 1;
            this.ultraChart1_DS100.LineChart = lineChartAppearance1;
            this.ultraChart1_DS100.Size = new System.Drawing.Size(597, 392);
            this.ultraChart1_DS100.TabIndex = 17;
            this.ultraChart1_DS100.Tooltips.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            // 
            // timer4
            // 
            this.timer4.Interval = 500;
            this.timer4.Tick += new System.EventHandler(this.timer4_Tick);
            // 
            // tcParametri_DS100
            // 
            this.tcParametri_DS100.Controls.Add(this.tpTempoReale_DS100);
            this.tcParametri_DS100.Controls.Add(this.tpParametriSirena_DS100);
            this.tcParametri_DS100.Controls.Add(this.tpAttLed_DS100);
            this.tcParametri_DS100.Controls.Add(this.tpSpegnimento_DS100);
            this.tcParametri_DS100.Location = new System.Drawing.Point(4, 116);
            this.tcParametri_DS100.Name = "tcParametri_DS100";
            this.tcParametri_DS100.SelectedIndex = 0;
            this.tcParametri_DS100.Size = new System.Drawing.Size(754, 566);
            this.tcParametri_DS100.TabIndex = 59;
            this.tcParametri_DS100.Visible = false;
            // 
            // tpTempoReale_DS100
            // 
            this.tpTempoReale_DS100.BackColor = System.Drawing.Color.White;
            this.tpTempoReale_DS100.Controls.Add(this.btnStart1_DS100);
            this.tpTempoReale_DS100.Controls.Add(this.nudSogliaTemperatura_DS100);
            this.tpTempoReale_DS100.Controls.Add(this.lblSogliaTemperatura_DS100);
            this.tpTempoReale_DS100.Controls.Add(this.grpMonitorParametri_DS100);
            this.tpTempoReale_DS100.Controls.Add(this.btnDefaultSirena1_DS100);
            this.tpTempoReale_DS100.Controls.Add(this.lblSogliaTamper_DS100);
            this.tpTempoReale_DS100.Controls.Add(this.lblSogliaFoam_DS100);
            this.tpTempoReale_DS100.Controls.Add(this.nudSogliaTamper_DS100);
            this.tpTempoReale_DS100.Controls.Add(this.nudSogliaFoam_DS100);
            this.tpTempoReale_DS100.Controls.Add(this.Linear_SogliaTamper_DS100);
            this.tpTempoReale_DS100.Controls.Add(this.Linear_SogliaFoam_DS100);
            this.tpTempoReale_DS100.Location = new System.Drawing.Point(4, 22);
            this.tpTempoReale_DS100.Name = "tpTempoReale_DS100";
            this.tpTempoReale_DS100.Padding = new System.Windows.Forms.Padding(3);
            this.tpTempoReale_DS100.Size = new System.Drawing.Size(746, 540);
            this.tpTempoReale_DS100.TabIndex = 0;
            this.tpTempoReale_DS100.Text = "_Tempo reale";
            // 
            // btnStart1_DS100
            // 
            this.btnStart1_DS100.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnStart1_DS100.Location = new System.Drawing.Point(602, 300);
            this.btnStart1_DS100.Name = "btnStart1_DS100";
            this.btnStart1_DS100.Size = new System.Drawing.Size(97, 23);
            this.btnStart1_DS100.TabIndex = 153;
            this.btnStart1_DS100.Text = "_Tempo reale";
            this.btnStart1_DS100.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnStart1_DS100.UseVisualStyleBackColor = true;
            this.btnStart1_DS100.CheckedChanged += new System.EventHandler(this.btnStart1_DS100_CheckedChanged);
            // 
            // nudSogliaTemperatura_DS100
            // 
            this.nudSogliaTemperatura_DS100.BackColor = System.Drawing.Color.White;
            this.nudSogliaTemperatura_DS100.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudSogliaTemperatura_DS100.Location = new System.Drawing.Point(389, 231);
            this.nudSogliaTemperatura_DS100.Name = "nudSogliaTemperatura_DS100";
            this.nudSogliaTemperatura_DS100.Size = new System.Drawing.Size(61, 32);
            this.nudSogliaTemperatura_DS100.TabIndex = 2;
            // 
            // lblSogliaTemperatura_DS100
            // 
            this.lblSogliaTemperatura_DS100.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSogliaTemperatura_DS100.Location = new System.Drawing.Point(13, 233);
            this.lblSogliaTemperatura_DS100.Name = "lblSogliaTemperatura_DS100";
            this.lblSogliaTemperatura_DS100.Size = new System.Drawing.Size(339, 29);
            this.lblSogliaTemperatura_DS100.TabIndex = 152;
            this.lblSogliaTemperatura_DS100.Text = "_Soglia Temperatura";
            this.lblSogliaTemperatura_DS100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpMonitorParametri_DS100
            // 
            this.grpMonitorParametri_DS100.BackColor = System.Drawing.Color.White;
            this.grpMonitorParametri_DS100.Controls.Add(this.lblStatoLanciaTermica_DS100);
            this.grpMonitorParametri_DS100.Controls.Add(this.pbStatoLanciaTermica_DS100);
            this.grpMonitorParametri_DS100.Controls.Add(this.lblStatoLedVerde_DS100);
            this.grpMonitorParametri_DS100.Controls.Add(this.pbStatoLedVerde_DS100);
            this.grpMonitorParametri_DS100.Controls.Add(this.lblStatoLedRosso_DS100);
            this.grpMonitorParametri_DS100.Controls.Add(this.pbStatoLedRosso_DS100);
            this.grpMonitorParametri_DS100.Controls.Add(this.lblStatoFlash_DS100);
            this.grpMonitorParametri_DS100.Controls.Add(this.pbStatoFlash_DS100);
            this.grpMonitorParametri_DS100.Controls.Add(this.lblStatoSirena_DS100);
            this.grpMonitorParametri_DS100.Controls.Add(this.pbStatoSirena_DS100);
            this.grpMonitorParametri_DS100.Controls.Add(this.pbStatoTamper_DS100);
            this.grpMonitorParametri_DS100.Controls.Add(this.lblStatoTamper_DS100);
            this.grpMonitorParametri_DS100.Controls.Add(this.lblStatoFoam_DS100);
            this.grpMonitorParametri_DS100.Controls.Add(this.pbStatoFoam_DS100);
            this.grpMonitorParametri_DS100.Location = new System.Drawing.Point(15, 325);
            this.grpMonitorParametri_DS100.Name = "grpMonitorParametri_DS100";
            this.grpMonitorParametri_DS100.Size = new System.Drawing.Size(684, 210);
            this.grpMonitorParametri_DS100.TabIndex = 130;
            this.grpMonitorParametri_DS100.TabStop = false;
            this.grpMonitorParametri_DS100.Text = "_Monitoraggio sirena via radio";
            // 
            // lblStatoLanciaTermica_DS100
            // 
            this.lblStatoLanciaTermica_DS100.Location = new System.Drawing.Point(32, 159);
            this.lblStatoLanciaTermica_DS100.Name = "lblStatoLanciaTermica_DS100";
            this.lblStatoLanciaTermica_DS100.Size = new System.Drawing.Size(253, 13);
            this.lblStatoLanciaTermica_DS100.TabIndex = 163;
            this.lblStatoLanciaTermica_DS100.Text = "_Lancia Termica";
            // 
            // pbStatoLanciaTermica_DS100
            // 
            this.pbStatoLanciaTermica_DS100.Image = ((System.Drawing.Image)(resources.GetObject("pbStatoLanciaTermica_DS100.Image")));
            this.pbStatoLanciaTermica_DS100.Location = new System.Drawing.Point(12, 158);
            this.pbStatoLanciaTermica_DS100.Name = "pbStatoLanciaTermica_DS100";
            this.pbStatoLanciaTermica_DS100.Size = new System.Drawing.Size(15, 15);
            this.pbStatoLanciaTermica_DS100.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStatoLanciaTermica_DS100.TabIndex = 162;
            this.pbStatoLanciaTermica_DS100.TabStop = false;
            // 
            // lblStatoLedVerde_DS100
            // 
            this.lblStatoLedVerde_DS100.Location = new System.Drawing.Point(32, 135);
            this.lblStatoLedVerde_DS100.Name = "lblStatoLedVerde_DS100";
            this.lblStatoLedVerde_DS100.Size = new System.Drawing.Size(253, 13);
            this.lblStatoLedVerde_DS100.TabIndex = 145;
            this.lblStatoLedVerde_DS100.Text = "_LED PRG ON";
            // 
            // pbStatoLedVerde_DS100
            // 
            this.pbStatoLedVerde_DS100.Image = ((System.Drawing.Image)(resources.GetObject("pbStatoLedVerde_DS100.Image")));
            this.pbStatoLedVerde_DS100.Location = new System.Drawing.Point(12, 134);
            this.pbStatoLedVerde_DS100.Name = "pbStatoLedVerde_DS100";
            this.pbStatoLedVerde_DS100.Size = new System.Drawing.Size(15, 15);
            this.pbStatoLedVerde_DS100.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStatoLedVerde_DS100.TabIndex = 144;
            this.pbStatoLedVerde_DS100.TabStop = false;
            // 
            // lblStatoLedRosso_DS100
            // 
            this.lblStatoLedRosso_DS100.Location = new System.Drawing.Point(32, 111);
            this.lblStatoLedRosso_DS100.Name = "lblStatoLedRosso_DS100";
            this.lblStatoLedRosso_DS100.Size = new System.Drawing.Size(253, 13);
            this.lblStatoLedRosso_DS100.TabIndex = 143;
            this.lblStatoLedRosso_DS100.Text = "_LED STATUS ON";
            // 
            // pbStatoLedRosso_DS100
            // 
            this.pbStatoLedRosso_DS100.Image = ((System.Drawing.Image)(resources.GetObject("pbStatoLedRosso_DS100.Image")));
            this.pbStatoLedRosso_DS100.Location = new System.Drawing.Point(12, 110);
            this.pbStatoLedRosso_DS100.Name = "pbStatoLedRosso_DS100";
            this.pbStatoLedRosso_DS100.Size = new System.Drawing.Size(15, 15);
            this.pbStatoLedRosso_DS100.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStatoLedRosso_DS100.TabIndex = 142;
            this.pbStatoLedRosso_DS100.TabStop = false;
            // 
            // lblStatoFlash_DS100
            // 
            this.lblStatoFlash_DS100.Location = new System.Drawing.Point(32, 88);
            this.lblStatoFlash_DS100.Name = "lblStatoFlash_DS100";
            this.lblStatoFlash_DS100.Size = new System.Drawing.Size(253, 13);
            this.lblStatoFlash_DS100.TabIndex = 141;
            this.lblStatoFlash_DS100.Text = "_Lampeggiatore attivo";
            // 
            // pbStatoFlash_DS100
            // 
            this.pbStatoFlash_DS100.Image = ((System.Drawing.Image)(resources.GetObject("pbStatoFlash_DS100.Image")));
            this.pbStatoFlash_DS100.Location = new System.Drawing.Point(12, 87);
            this.pbStatoFlash_DS100.Name = "pbStatoFlash_DS100";
            this.pbStatoFlash_DS100.Size = new System.Drawing.Size(15, 15);
            this.pbStatoFlash_DS100.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStatoFlash_DS100.TabIndex = 140;
            this.pbStatoFlash_DS100.TabStop = false;
            // 
            // lblStatoSirena_DS100
            // 
            this.lblStatoSirena_DS100.Location = new System.Drawing.Point(32, 66);
            this.lblStatoSirena_DS100.Name = "lblStatoSirena_DS100";
            this.lblStatoSirena_DS100.Size = new System.Drawing.Size(253, 13);
            this.lblStatoSirena_DS100.TabIndex = 139;
            this.lblStatoSirena_DS100.Text = "_Sirena attiva";
            // 
            // pbStatoSirena_DS100
            // 
            this.pbStatoSirena_DS100.Image = ((System.Drawing.Image)(resources.GetObject("pbStatoSirena_DS100.Image")));
            this.pbStatoSirena_DS100.Location = new System.Drawing.Point(12, 65);
            this.pbStatoSirena_DS100.Name = "pbStatoSirena_DS100";
            this.pbStatoSirena_DS100.Size = new System.Drawing.Size(15, 15);
            this.pbStatoSirena_DS100.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStatoSirena_DS100.TabIndex = 138;
            this.pbStatoSirena_DS100.TabStop = false;
            // 
            // pbStatoTamper_DS100
            // 
            this.pbStatoTamper_DS100.Image = ((System.Drawing.Image)(resources.GetObject("pbStatoTamper_DS100.Image")));
            this.pbStatoTamper_DS100.Location = new System.Drawing.Point(12, 17);
            this.pbStatoTamper_DS100.Name = "pbStatoTamper_DS100";
            this.pbStatoTamper_DS100.Size = new System.Drawing.Size(15, 15);
            this.pbStatoTamper_DS100.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStatoTamper_DS100.TabIndex = 137;
            this.pbStatoTamper_DS100.TabStop = false;
            // 
            // lblStatoTamper_DS100
            // 
            this.lblStatoTamper_DS100.Location = new System.Drawing.Point(32, 18);
            this.lblStatoTamper_DS100.Name = "lblStatoTamper_DS100";
            this.lblStatoTamper_DS100.Size = new System.Drawing.Size(253, 13);
            this.lblStatoTamper_DS100.TabIndex = 136;
            this.lblStatoTamper_DS100.Text = "_Sabotaggio ";
            // 
            // lblStatoFoam_DS100
            // 
            this.lblStatoFoam_DS100.Location = new System.Drawing.Point(32, 43);
            this.lblStatoFoam_DS100.Name = "lblStatoFoam_DS100";
            this.lblStatoFoam_DS100.Size = new System.Drawing.Size(253, 13);
            this.lblStatoFoam_DS100.TabIndex = 134;
            this.lblStatoFoam_DS100.Text = "_Antischiuma";
            // 
            // pbStatoFoam_DS100
            // 
            this.pbStatoFoam_DS100.Image = ((System.Drawing.Image)(resources.GetObject("pbStatoFoam_DS100.Image")));
            this.pbStatoFoam_DS100.Location = new System.Drawing.Point(12, 42);
            this.pbStatoFoam_DS100.Name = "pbStatoFoam_DS100";
            this.pbStatoFoam_DS100.Size = new System.Drawing.Size(15, 15);
            this.pbStatoFoam_DS100.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStatoFoam_DS100.TabIndex = 132;
            this.pbStatoFoam_DS100.TabStop = false;
            // 
            // btnDefaultSirena1_DS100
            // 
            this.btnDefaultSirena1_DS100.Location = new System.Drawing.Point(602, 8);
            this.btnDefaultSirena1_DS100.Name = "btnDefaultSirena1_DS100";
            this.btnDefaultSirena1_DS100.Size = new System.Drawing.Size(97, 23);
            this.btnDefaultSirena1_DS100.TabIndex = 4;
            this.btnDefaultSirena1_DS100.Text = "_Default";
            this.btnDefaultSirena1_DS100.UseVisualStyleBackColor = true;
            this.btnDefaultSirena1_DS100.Click += new System.EventHandler(this.btnDefaultSirena1_DS100_Click);
            // 
            // lblSogliaTamper_DS100
            // 
            this.lblSogliaTamper_DS100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSogliaTamper_DS100.Location = new System.Drawing.Point(12, 113);
            this.lblSogliaTamper_DS100.Name = "lblSogliaTamper_DS100";
            this.lblSogliaTamper_DS100.Size = new System.Drawing.Size(587, 13);
            this.lblSogliaTamper_DS100.TabIndex = 90;
            this.lblSogliaTamper_DS100.Text = "_Soglia Tamper";
            // 
            // lblSogliaFoam_DS100
            // 
            this.lblSogliaFoam_DS100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSogliaFoam_DS100.Location = new System.Drawing.Point(12, 8);
            this.lblSogliaFoam_DS100.Name = "lblSogliaFoam_DS100";
            this.lblSogliaFoam_DS100.Size = new System.Drawing.Size(587, 13);
            this.lblSogliaFoam_DS100.TabIndex = 89;
            this.lblSogliaFoam_DS100.Text = "_Livello Fooam + soglia Foam";
            // 
            // nudSogliaTamper_DS100
            // 
            this.nudSogliaTamper_DS100.BackColor = System.Drawing.Color.White;
            this.nudSogliaTamper_DS100.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudSogliaTamper_DS100.Location = new System.Drawing.Point(389, 129);
            this.nudSogliaTamper_DS100.Name = "nudSogliaTamper_DS100";
            this.nudSogliaTamper_DS100.Size = new System.Drawing.Size(61, 32);
            this.nudSogliaTamper_DS100.TabIndex = 1;
            this.nudSogliaTamper_DS100.ValueChanged += new System.EventHandler(this.nudSogliaTamper_DS100_ValueChanged);
            // 
            // nudSogliaFoam_DS100
            // 
            this.nudSogliaFoam_DS100.BackColor = System.Drawing.Color.White;
            this.nudSogliaFoam_DS100.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudSogliaFoam_DS100.Location = new System.Drawing.Point(389, 27);
            this.nudSogliaFoam_DS100.Name = "nudSogliaFoam_DS100";
            this.nudSogliaFoam_DS100.Size = new System.Drawing.Size(61, 32);
            this.nudSogliaFoam_DS100.TabIndex = 0;
            this.nudSogliaFoam_DS100.ValueChanged += new System.EventHandler(this.nudSogliaFoam_DS100_ValueChanged);
            // 
            // Linear_SogliaTamper_DS100
            // 
            this.Linear_SogliaTamper_DS100.BackColor = System.Drawing.Color.White;
            this.Linear_SogliaTamper_DS100.bShow_RIF = false;
            this.Linear_SogliaTamper_DS100.Location = new System.Drawing.Point(80, 129);
            this.Linear_SogliaTamper_DS100.Name = "Linear_SogliaTamper_DS100";
            this.Linear_SogliaTamper_DS100.pColor_F_1 = "";
            this.Linear_SogliaTamper_DS100.pColor_F_2 = "";
            this.Linear_SogliaTamper_DS100.pColor_I_1 = "";
            this.Linear_SogliaTamper_DS100.pColor_I_2 = "";
            this.Linear_SogliaTamper_DS100.pMAX = 0;
            this.Linear_SogliaTamper_DS100.pMIN = 0;
            this.Linear_SogliaTamper_DS100.pSOGLIE = 0;
            this.Linear_SogliaTamper_DS100.pUDM = "";
            this.Linear_SogliaTamper_DS100.Size = new System.Drawing.Size(272, 86);
            this.Linear_SogliaTamper_DS100.TabIndex = 86;
            // 
            // Linear_SogliaFoam_DS100
            // 
            this.Linear_SogliaFoam_DS100.BackColor = System.Drawing.Color.White;
            this.Linear_SogliaFoam_DS100.bShow_RIF = false;
            this.Linear_SogliaFoam_DS100.Location = new System.Drawing.Point(80, 27);
            this.Linear_SogliaFoam_DS100.Name = "Linear_SogliaFoam_DS100";
            this.Linear_SogliaFoam_DS100.pColor_F_1 = "";
            this.Linear_SogliaFoam_DS100.pColor_F_2 = "";
            this.Linear_SogliaFoam_DS100.pColor_I_1 = "";
            this.Linear_SogliaFoam_DS100.pColor_I_2 = "";
            this.Linear_SogliaFoam_DS100.pMAX = 0;
            this.Linear_SogliaFoam_DS100.pMIN = 0;
            this.Linear_SogliaFoam_DS100.pSOGLIE = 0;
            this.Linear_SogliaFoam_DS100.pUDM = "";
            this.Linear_SogliaFoam_DS100.Size = new System.Drawing.Size(272, 86);
            this.Linear_SogliaFoam_DS100.TabIndex = 85;
            // 
            // tpParametriSirena_DS100
            // 
            this.tpParametriSirena_DS100.BackColor = System.Drawing.Color.White;
            this.tpParametriSirena_DS100.Controls.Add(this.grpSegnalazioniAutonome_DS100);
            this.tpParametriSirena_DS100.Controls.Add(this.grpParametriGen_DS100);
            this.tpParametriSirena_DS100.Controls.Add(this.btnDefaultSirena_DS100);
            this.tpParametriSirena_DS100.Location = new System.Drawing.Point(4, 22);
            this.tpParametriSirena_DS100.Name = "tpParametriSirena_DS100";
            this.tpParametriSirena_DS100.Padding = new System.Windows.Forms.Padding(3);
            this.tpParametriSirena_DS100.Size = new System.Drawing.Size(746, 540);
            this.tpParametriSirena_DS100.TabIndex = 1;
            this.tpParametriSirena_DS100.Text = "_Parametri sirena";
            // 
            // grpSegnalazioniAutonome_DS100
            // 
            this.grpSegnalazioniAutonome_DS100.Controls.Add(this.pnlOpzioniSegn_DS100);
            this.grpSegnalazioniAutonome_DS100.Controls.Add(this.grpSegnalazioneMancanzaComSabotaggiDS100);
            this.grpSegnalazioniAutonome_DS100.Controls.Add(this.cmbMode_DS100);
            this.grpSegnalazioniAutonome_DS100.Controls.Add(this.lblMode_DS100);
            this.grpSegnalazioniAutonome_DS100.Location = new System.Drawing.Point(8, 129);
            this.grpSegnalazioniAutonome_DS100.Name = "grpSegnalazioniAutonome_DS100";
            this.grpSegnalazioniAutonome_DS100.Size = new System.Drawing.Size(576, 283);
            this.grpSegnalazioniAutonome_DS100.TabIndex = 1;
            this.grpSegnalazioniAutonome_DS100.TabStop = false;
            this.grpSegnalazioniAutonome_DS100.Text = "_Segnalazioni Autonome";
            // 
            // pnlOpzioniSegn_DS100
            // 
            this.pnlOpzioniSegn_DS100.Controls.Add(this.chk_led_prg_DS100);
            this.pnlOpzioniSegn_DS100.Controls.Add(this.chk_led_status_DS100);
            this.pnlOpzioniSegn_DS100.Controls.Add(this.cmbLampeggiMinuto_DS100);
            this.pnlOpzioniSegn_DS100.Controls.Add(this.lblLampeggiMinuto_DS100);
            this.pnlOpzioniSegn_DS100.Controls.Add(this.lblUDMDurataSirena_DS100);
            this.pnlOpzioniSegn_DS100.Controls.Add(this.nudDurataSirena_DS100);
            this.pnlOpzioniSegn_DS100.Controls.Add(this.lblDurataSirena_DS100);
            this.pnlOpzioniSegn_DS100.Controls.Add(this.cmbSelezioneSonora_DS100);
            this.pnlOpzioniSegn_DS100.Controls.Add(this.lblSelezioneSonora_DS100);
            this.pnlOpzioniSegn_DS100.Controls.Add(this.lblUDMMissingAckTIme_DS100);
            this.pnlOpzioniSegn_DS100.Controls.Add(this.nudMissingAckTIme_DS100);
            this.pnlOpzioniSegn_DS100.Controls.Add(this.lblMissingAckTIme_DS100);
            this.pnlOpzioniSegn_DS100.Location = new System.Drawing.Point(7, 91);
            this.pnlOpzioniSegn_DS100.Name = "pnlOpzioniSegn_DS100";
            this.pnlOpzioniSegn_DS100.Size = new System.Drawing.Size(517, 161);
            this.pnlOpzioniSegn_DS100.TabIndex = 2;
            // 
            // chk_led_prg_DS100
            // 
            this.chk_led_prg_DS100.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_led_prg_DS100.Location = new System.Drawing.Point(2, 132);
            this.chk_led_prg_DS100.Name = "chk_led_prg_DS100";
            this.chk_led_prg_DS100.Size = new System.Drawing.Size(379, 20);
            this.chk_led_prg_DS100.TabIndex = 5;
            this.chk_led_prg_DS100.Text = "_Led Prg";
            this.chk_led_prg_DS100.UseVisualStyleBackColor = true;
            // 
            // chk_led_status_DS100
            // 
            this.chk_led_status_DS100.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_led_status_DS100.Location = new System.Drawing.Point(2, 109);
            this.chk_led_status_DS100.Name = "chk_led_status_DS100";
            this.chk_led_status_DS100.Size = new System.Drawing.Size(379, 20);
            this.chk_led_status_DS100.TabIndex = 4;
            this.chk_led_status_DS100.Text = "_Led Status";
            this.chk_led_status_DS100.UseVisualStyleBackColor = true;
            // 
            // cmbLampeggiMinuto_DS100
            // 
            this.cmbLampeggiMinuto_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbLampeggiMinuto_DS100.Location = new System.Drawing.Point(229, 86);
            this.cmbLampeggiMinuto_DS100.Name = "cmbLampeggiMinuto_DS100";
            this.cmbLampeggiMinuto_DS100.Size = new System.Drawing.Size(152, 21);
            this.cmbLampeggiMinuto_DS100.TabIndex = 3;
            // 
            // lblLampeggiMinuto_DS100
            // 
            this.lblLampeggiMinuto_DS100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLampeggiMinuto_DS100.Location = new System.Drawing.Point(2, 86);
            this.lblLampeggiMinuto_DS100.Name = "lblLampeggiMinuto_DS100";
            this.lblLampeggiMinuto_DS100.Size = new System.Drawing.Size(224, 20);
            this.lblLampeggiMinuto_DS100.TabIndex = 83;
            this.lblLampeggiMinuto_DS100.Text = "_Lampeggi/minuto";
            this.lblLampeggiMinuto_DS100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUDMDurataSirena_DS100
            // 
            this.lblUDMDurataSirena_DS100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUDMDurataSirena_DS100.Location = new System.Drawing.Point(274, 63);
            this.lblUDMDurataSirena_DS100.Name = "lblUDMDurataSirena_DS100";
            this.lblUDMDurataSirena_DS100.Size = new System.Drawing.Size(56, 20);
            this.lblUDMDurataSirena_DS100.TabIndex = 93;
            this.lblUDMDurataSirena_DS100.Text = "_sec";
            this.lblUDMDurataSirena_DS100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudDurataSirena_DS100
            // 
            this.nudDurataSirena_DS100.BackColor = System.Drawing.Color.White;
            this.nudDurataSirena_DS100.Location = new System.Drawing.Point(229, 63);
            this.nudDurataSirena_DS100.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.nudDurataSirena_DS100.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDurataSirena_DS100.Name = "nudDurataSirena_DS100";
            this.nudDurataSirena_DS100.Size = new System.Drawing.Size(39, 20);
            this.nudDurataSirena_DS100.TabIndex = 2;
            this.nudDurataSirena_DS100.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblDurataSirena_DS100
            // 
            this.lblDurataSirena_DS100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDurataSirena_DS100.Location = new System.Drawing.Point(2, 63);
            this.lblDurataSirena_DS100.Name = "lblDurataSirena_DS100";
            this.lblDurataSirena_DS100.Size = new System.Drawing.Size(224, 20);
            this.lblDurataSirena_DS100.TabIndex = 91;
            this.lblDurataSirena_DS100.Text = "_Durata sirena";
            this.lblDurataSirena_DS100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbSelezioneSonora_DS100
            // 
            this.cmbSelezioneSonora_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbSelezioneSonora_DS100.Location = new System.Drawing.Point(229, 40);
            this.cmbSelezioneSonora_DS100.Name = "cmbSelezioneSonora_DS100";
            this.cmbSelezioneSonora_DS100.Size = new System.Drawing.Size(152, 21);
            this.cmbSelezioneSonora_DS100.TabIndex = 1;
            // 
            // lblSelezioneSonora_DS100
            // 
            this.lblSelezioneSonora_DS100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelezioneSonora_DS100.Location = new System.Drawing.Point(2, 40);
            this.lblSelezioneSonora_DS100.Name = "lblSelezioneSonora_DS100";
            this.lblSelezioneSonora_DS100.Size = new System.Drawing.Size(224, 20);
            this.lblSelezioneSonora_DS100.TabIndex = 81;
            this.lblSelezioneSonora_DS100.Text = "_Selezione sonora";
            this.lblSelezioneSonora_DS100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUDMMissingAckTIme_DS100
            // 
            this.lblUDMMissingAckTIme_DS100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUDMMissingAckTIme_DS100.Location = new System.Drawing.Point(274, 17);
            this.lblUDMMissingAckTIme_DS100.Name = "lblUDMMissingAckTIme_DS100";
            this.lblUDMMissingAckTIme_DS100.Size = new System.Drawing.Size(56, 20);
            this.lblUDMMissingAckTIme_DS100.TabIndex = 94;
            this.lblUDMMissingAckTIme_DS100.Text = "_sec";
            this.lblUDMMissingAckTIme_DS100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMissingAckTIme_DS100
            // 
            this.nudMissingAckTIme_DS100.BackColor = System.Drawing.Color.White;
            this.nudMissingAckTIme_DS100.Location = new System.Drawing.Point(229, 17);
            this.nudMissingAckTIme_DS100.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudMissingAckTIme_DS100.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.nudMissingAckTIme_DS100.Name = "nudMissingAckTIme_DS100";
            this.nudMissingAckTIme_DS100.Size = new System.Drawing.Size(39, 20);
            this.nudMissingAckTIme_DS100.TabIndex = 0;
            this.nudMissingAckTIme_DS100.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            // 
            // lblMissingAckTIme_DS100
            // 
            this.lblMissingAckTIme_DS100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMissingAckTIme_DS100.Location = new System.Drawing.Point(2, 17);
            this.lblMissingAckTIme_DS100.Name = "lblMissingAckTIme_DS100";
            this.lblMissingAckTIme_DS100.Size = new System.Drawing.Size(224, 20);
            this.lblMissingAckTIme_DS100.TabIndex = 62;
            this.lblMissingAckTIme_DS100.Text = "_Durata mancanza I-BUS";
            this.lblMissingAckTIme_DS100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpSegnalazioneMancanzaComSabotaggiDS100
            // 
            this.grpSegnalazioneMancanzaComSabotaggiDS100.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded;
            this.grpSegnalazioneMancanzaComSabotaggiDS100.Controls.Add(this.chkgrpSegnComSabotaggi_MancAlim_DS100);
            this.grpSegnalazioneMancanzaComSabotaggiDS100.Controls.Add(this.chkgrpSegnComSabotaggi_Temperatura_DS100);
            this.grpSegnalazioneMancanzaComSabotaggiDS100.Controls.Add(this.chkgrpSegnComSabotaggi_Foam_DS100);
            this.grpSegnalazioneMancanzaComSabotaggiDS100.Controls.Add(this.chkgrpSegnComSabotaggi_Tamper_DS100);
            this.grpSegnalazioneMancanzaComSabotaggiDS100.Enabled = false;
            this.grpSegnalazioneMancanzaComSabotaggiDS100.Location = new System.Drawing.Point(3, 46);
            this.grpSegnalazioneMancanzaComSabotaggiDS100.Name = "grpSegnalazioneMancanzaComSabotaggiDS100";
            this.grpSegnalazioneMancanzaComSabotaggiDS100.Size = new System.Drawing.Size(520, 42);
            this.grpSegnalazioneMancanzaComSabotaggiDS100.SupportThemes = false;
            this.grpSegnalazioneMancanzaComSabotaggiDS100.TabIndex = 1;
            // 
            // chkgrpSegnComSabotaggi_MancAlim_DS100
            // 
            this.chkgrpSegnComSabotaggi_MancAlim_DS100.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkgrpSegnComSabotaggi_MancAlim_DS100.Location = new System.Drawing.Point(211, 21);
            this.chkgrpSegnComSabotaggi_MancAlim_DS100.Name = "chkgrpSegnComSabotaggi_MancAlim_DS100";
            this.chkgrpSegnComSabotaggi_MancAlim_DS100.Size = new System.Drawing.Size(174, 20);
            this.chkgrpSegnComSabotaggi_MancAlim_DS100.TabIndex = 3;
            this.chkgrpSegnComSabotaggi_MancAlim_DS100.Text = "_Mancanza alimentazione";
            this.chkgrpSegnComSabotaggi_MancAlim_DS100.UseVisualStyleBackColor = true;
            this.chkgrpSegnComSabotaggi_MancAlim_DS100.CheckedChanged += new System.EventHandler(this.chkgrpSegnComSabotaggi_DS100_ALL_CheckedChanged);
            // 
            // chkgrpSegnComSabotaggi_Temperatura_DS100
            // 
            this.chkgrpSegnComSabotaggi_Temperatura_DS100.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkgrpSegnComSabotaggi_Temperatura_DS100.Location = new System.Drawing.Point(211, -2);
            this.chkgrpSegnComSabotaggi_Temperatura_DS100.Name = "chkgrpSegnComSabotaggi_Temperatura_DS100";
            this.chkgrpSegnComSabotaggi_Temperatura_DS100.Size = new System.Drawing.Size(174, 20);
            this.chkgrpSegnComSabotaggi_Temperatura_DS100.TabIndex = 2;
            this.chkgrpSegnComSabotaggi_Temperatura_DS100.Text = "_Lancia termica";
            this.chkgrpSegnComSabotaggi_Temperatura_DS100.UseVisualStyleBackColor = true;
            this.chkgrpSegnComSabotaggi_Temperatura_DS100.CheckedChanged += new System.EventHandler(this.chkgrpSegnComSabotaggi_DS100_ALL_CheckedChanged);
            // 
            // chkgrpSegnComSabotaggi_Foam_DS100
            // 
            this.chkgrpSegnComSabotaggi_Foam_DS100.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkgrpSegnComSabotaggi_Foam_DS100.Location = new System.Drawing.Point(7, 22);
            this.chkgrpSegnComSabotaggi_Foam_DS100.Name = "chkgrpSegnComSabotaggi_Foam_DS100";
            this.chkgrpSegnComSabotaggi_Foam_DS100.Size = new System.Drawing.Size(121, 20);
            this.chkgrpSegnComSabotaggi_Foam_DS100.TabIndex = 1;
            this.chkgrpSegnComSabotaggi_Foam_DS100.Text = "_Antischiuma";
            this.chkgrpSegnComSabotaggi_Foam_DS100.UseVisualStyleBackColor = true;
            this.chkgrpSegnComSabotaggi_Foam_DS100.CheckedChanged += new System.EventHandler(this.chkgrpSegnComSabotaggi_DS100_ALL_CheckedChanged);
            // 
            // chkgrpSegnComSabotaggi_Tamper_DS100
            // 
            this.chkgrpSegnComSabotaggi_Tamper_DS100.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkgrpSegnComSabotaggi_Tamper_DS100.Checked = true;
            this.chkgrpSegnComSabotaggi_Tamper_DS100.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkgrpSegnComSabotaggi_Tamper_DS100.Location = new System.Drawing.Point(7, -1);
            this.chkgrpSegnComSabotaggi_Tamper_DS100.Name = "chkgrpSegnComSabotaggi_Tamper_DS100";
            this.chkgrpSegnComSabotaggi_Tamper_DS100.Size = new System.Drawing.Size(121, 20);
            this.chkgrpSegnComSabotaggi_Tamper_DS100.TabIndex = 0;
            this.chkgrpSegnComSabotaggi_Tamper_DS100.Text = "_Antiapertura";
            this.chkgrpSegnComSabotaggi_Tamper_DS100.UseVisualStyleBackColor = true;
            this.chkgrpSegnComSabotaggi_Tamper_DS100.CheckedChanged += new System.EventHandler(this.chkgrpSegnComSabotaggi_DS100_ALL_CheckedChanged);
        }

		#endregion
	}
}
