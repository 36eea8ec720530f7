/*
 * Sets layout, texts, ranges and event handlers for one part of the form's controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;

namespace Centrale6
{
    public partial class Living_Sirena : Form
    {
        /// <summary>
        /// Images and image-list streams are loaded from the form's resources by control name.
        /// </summary>
        private void InitializeComponentPart4()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Living_Sirena));
            PaintElement paintElement1 = new PaintElement();
            LineChartAppearance lineChartAppearance1 = new LineChartAppearance();

            // cbVerde5VR
            cbVerde5VR.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cbVerde5VR.Location = new Point(120, 127);
            cbVerde5VR.Name = "cbVerde5VR";
            cbVerde5VR.Size = new Size(434, 21);
            cbVerde5VR.TabIndex = 117;
            // ckVerde5VR
            ckVerde5VR.AutoSize = true;
            ckVerde5VR.Location = new Point(565, 129);
            ckVerde5VR.Name = "ckVerde5VR";
            ckVerde5VR.Size = new Size(81, 17);
            ckVerde5VR.TabIndex = 112;
            ckVerde5VR.Text = "_Inversione";
            ckVerde5VR.UseVisualStyleBackColor = true;
            // cbVerde4VR
            cbVerde4VR.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cbVerde4VR.Location = new Point(120, 100);
            cbVerde4VR.Name = "cbVerde4VR";
            cbVerde4VR.Size = new Size(434, 21);
            cbVerde4VR.TabIndex = 116;
            // lbVerdeCausa5VR
            lbVerdeCausa5VR.Location = new Point(6, 127);
            lbVerdeCausa5VR.Name = "lbVerdeCausa5VR";
            lbVerdeCausa5VR.Size = new Size(110, 20);
            lbVerdeCausa5VR.TabIndex = 110;
            lbVerdeCausa5VR.Text = "_Causa attivazione 5";
            lbVerdeCausa5VR.TextAlign = ContentAlignment.MiddleLeft;
            // cbVerde3VR
            cbVerde3VR.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cbVerde3VR.Location = new Point(120, 73);
            cbVerde3VR.Name = "cbVerde3VR";
            cbVerde3VR.Size = new Size(434, 21);
            cbVerde3VR.TabIndex = 115;
            // lbVerdeCausa4VR
            lbVerdeCausa4VR.Location = new Point(6, 100);
            lbVerdeCausa4VR.Name = "lbVerdeCausa4VR";
            lbVerdeCausa4VR.Size = new Size(110, 20);
            lbVerdeCausa4VR.TabIndex = 109;
            lbVerdeCausa4VR.Text = "_Causa attivazione 4";
            lbVerdeCausa4VR.TextAlign = ContentAlignment.MiddleLeft;
            // cbVerde2VR
            cbVerde2VR.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cbVerde2VR.Location = new Point(120, 46);
            cbVerde2VR.Name = "cbVerde2VR";
            cbVerde2VR.Size = new Size(434, 21);
            cbVerde2VR.TabIndex = 114;
            // ckVerde4VR
            ckVerde4VR.AutoSize = true;
            ckVerde4VR.Location = new Point(565, 102);
            ckVerde4VR.Name = "ckVerde4VR";
            ckVerde4VR.Size = new Size(81, 17);
            ckVerde4VR.TabIndex = 101;
            ckVerde4VR.Text = "_Inversione";
            ckVerde4VR.UseVisualStyleBackColor = true;
            // cbVerde1VR
            cbVerde1VR.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cbVerde1VR.Location = new Point(120, 19);
            cbVerde1VR.Name = "cbVerde1VR";
            cbVerde1VR.Size = new Size(434, 21);
            cbVerde1VR.TabIndex = 113;
            // lbVerdeCausa3VR
            lbVerdeCausa3VR.Location = new Point(6, 73);
            lbVerdeCausa3VR.Name = "lbVerdeCausa3VR";
            lbVerdeCausa3VR.Size = new Size(110, 20);
            lbVerdeCausa3VR.TabIndex = 108;
            lbVerdeCausa3VR.Text = "_Causa attivazione 3";
            lbVerdeCausa3VR.TextAlign = ContentAlignment.MiddleLeft;
            // ckVerde3VR
            ckVerde3VR.AutoSize = true;
            ckVerde3VR.Location = new Point(565, 75);
            ckVerde3VR.Name = "ckVerde3VR";
            ckVerde3VR.Size = new Size(81, 17);
            ckVerde3VR.TabIndex = 100;
            ckVerde3VR.Text = "_Inversione";
            ckVerde3VR.UseVisualStyleBackColor = true;
            // lbVerdeCausa2VR
            lbVerdeCausa2VR.Location = new Point(6, 46);
            lbVerdeCausa2VR.Name = "lbVerdeCausa2VR";
            lbVerdeCausa2VR.Size = new Size(110, 20);
            lbVerdeCausa2VR.TabIndex = 107;
            lbVerdeCausa2VR.Text = "_Causa attivazione 2";
            lbVerdeCausa2VR.TextAlign = ContentAlignment.MiddleLeft;
            // ckVerde2VR
            ckVerde2VR.AutoSize = true;
            ckVerde2VR.Location = new Point(565, 48);
            ckVerde2VR.Name = "ckVerde2VR";
            ckVerde2VR.Size = new Size(81, 17);
            ckVerde2VR.TabIndex = 99;
            ckVerde2VR.Text = "_Inversione";
            ckVerde2VR.UseVisualStyleBackColor = true;
            // lbVerdeCausa1VR
            lbVerdeCausa1VR.Location = new Point(6, 19);
            lbVerdeCausa1VR.Name = "lbVerdeCausa1VR";
            lbVerdeCausa1VR.Size = new Size(110, 20);
            lbVerdeCausa1VR.TabIndex = 106;
            lbVerdeCausa1VR.Text = "_Causa attivazione 1";
            lbVerdeCausa1VR.TextAlign = ContentAlignment.MiddleLeft;
            // ckVerde1VR
            ckVerde1VR.AutoSize = true;
            ckVerde1VR.Location = new Point(565, 21);
            ckVerde1VR.Name = "ckVerde1VR";
            ckVerde1VR.Size = new Size(81, 17);
            ckVerde1VR.TabIndex = 98;
            ckVerde1VR.Text = "_Inversione";
            ckVerde1VR.UseVisualStyleBackColor = true;
            // tpSpegnimentoVR
            tpSpegnimentoVR.BackColor = Color.White;
            tpSpegnimentoVR.Controls.Add(cbCausaspeVR);
            tpSpegnimentoVR.Location = new Point(4, 22);
            tpSpegnimentoVR.Name = "tpSpegnimentoVR";
            tpSpegnimentoVR.Size = new Size(746, 540);
            tpSpegnimentoVR.TabIndex = 4;
            tpSpegnimentoVR.Text = "_Spegnimento";
            // cbCausaspeVR
            cbCausaspeVR.Controls.Add(cbsp5VR);
            cbCausaspeVR.Controls.Add(cksp5VR);
            cbCausaspeVR.Controls.Add(cbsp4VR);
            cbCausaspeVR.Controls.Add(lbCausasp5_VR);
            cbCausaspeVR.Controls.Add(cbsp3VR);
            cbCausaspeVR.Controls.Add(lbCausasp4_VR);
            cbCausaspeVR.Controls.Add(cbsp2VR);
            cbCausaspeVR.Controls.Add(cksp4VR);
            cbCausaspeVR.Controls.Add(cbsp1VR);
            cbCausaspeVR.Controls.Add(lbCausasp3_VR);
            cbCausaspeVR.Controls.Add(cksp3VR);
            cbCausaspeVR.Controls.Add(lbCausasp2_VR);
            cbCausaspeVR.Controls.Add(cksp2VR);
            cbCausaspeVR.Controls.Add(lbCausasp1_VR);
            cbCausaspeVR.Controls.Add(cksp1VR);
            cbCausaspeVR.Location = new Point(6, 8);
            cbCausaspeVR.Name = "cbCausaspeVR";
            cbCausaspeVR.Size = new Size(668, 153);
            cbCausaspeVR.TabIndex = 104;
            cbCausaspeVR.TabStop = false;
            // cbsp5VR
            cbsp5VR.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cbsp5VR.Location = new Point(120, 127);
            cbsp5VR.Name = "cbsp5VR";
            cbsp5VR.Size = new Size(434, 21);
            cbsp5VR.TabIndex = 127;
            // cksp5VR
            cksp5VR.AutoSize = true;
            cksp5VR.Location = new Point(565, 129);
            cksp5VR.Name = "cksp5VR";
            cksp5VR.Size = new Size(81, 17);
            cksp5VR.TabIndex = 115;
            cksp5VR.Text = "_Inversione";
            cksp5VR.UseVisualStyleBackColor = true;
            // cbsp4VR
            cbsp4VR.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cbsp4VR.Location = new Point(120, 100);
            cbsp4VR.Name = "cbsp4VR";
            cbsp4VR.Size = new Size(434, 21);
            cbsp4VR.TabIndex = 126;
            // lbCausasp5_VR
            lbCausasp5_VR.Location = new Point(6, 127);
            lbCausasp5_VR.Name = "lbCausasp5_VR";
            lbCausasp5_VR.Size = new Size(111, 20);
            lbCausasp5_VR.TabIndex = 113;
            lbCausasp5_VR.Text = "_Causa5";
            lbCausasp5_VR.TextAlign = ContentAlignment.MiddleLeft;
            // cbsp3VR
            cbsp3VR.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cbsp3VR.Location = new Point(120, 73);
            cbsp3VR.Name = "cbsp3VR";
            cbsp3VR.Size = new Size(434, 21);
            cbsp3VR.TabIndex = 125;
            // lbCausasp4_VR
            lbCausasp4_VR.Location = new Point(6, 100);
            lbCausasp4_VR.Name = "lbCausasp4_VR";
            lbCausasp4_VR.Size = new Size(111, 20);
            lbCausasp4_VR.TabIndex = 109;
            lbCausasp4_VR.Text = "_Causa4";
            lbCausasp4_VR.TextAlign = ContentAlignment.MiddleLeft;
            // cbsp2VR
            cbsp2VR.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cbsp2VR.Location = new Point(120, 46);
            cbsp2VR.Name = "cbsp2VR";
            cbsp2VR.Size = new Size(434, 21);
            cbsp2VR.TabIndex = 124;
            // cksp4VR
            cksp4VR.AutoSize = true;
            cksp4VR.Location = new Point(565, 102);
            cksp4VR.Name = "cksp4VR";
            cksp4VR.Size = new Size(81, 17);
            cksp4VR.TabIndex = 101;
            cksp4VR.Text = "_Inversione";
            cksp4VR.UseVisualStyleBackColor = true;
            // cbsp1VR
            cbsp1VR.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cbsp1VR.Location = new Point(120, 19);
            cbsp1VR.Name = "cbsp1VR";
            cbsp1VR.Size = new Size(434, 21);
            cbsp1VR.TabIndex = 123;
            // lbCausasp3_VR
            lbCausasp3_VR.Location = new Point(6, 73);
            lbCausasp3_VR.Name = "lbCausasp3_VR";
            lbCausasp3_VR.Size = new Size(111, 20);
            lbCausasp3_VR.TabIndex = 108;
            lbCausasp3_VR.Text = "_Causa3";
            lbCausasp3_VR.TextAlign = ContentAlignment.MiddleLeft;
            // cksp3VR
            cksp3VR.AutoSize = true;
            cksp3VR.Location = new Point(565, 75);
            cksp3VR.Name = "cksp3VR";
            cksp3VR.Size = new Size(81, 17);
            cksp3VR.TabIndex = 100;
            cksp3VR.Text = "_Inversione";
            cksp3VR.UseVisualStyleBackColor = true;
            // lbCausasp2_VR
            lbCausasp2_VR.Location = new Point(6, 46);
            lbCausasp2_VR.Name = "lbCausasp2_VR";
            lbCausasp2_VR.Size = new Size(111, 20);
            lbCausasp2_VR.TabIndex = 107;
            lbCausasp2_VR.Text = "_Causa2";
            lbCausasp2_VR.TextAlign = ContentAlignment.MiddleLeft;
            // cksp2VR
            cksp2VR.AutoSize = true;
            cksp2VR.Location = new Point(565, 48);
            cksp2VR.Name = "cksp2VR";
            cksp2VR.Size = new Size(81, 17);
            cksp2VR.TabIndex = 99;
            cksp2VR.Text = "_Inversione";
            cksp2VR.UseVisualStyleBackColor = true;
            // lbCausasp1_VR
            lbCausasp1_VR.Location = new Point(6, 19);
            lbCausasp1_VR.Name = "lbCausasp1_VR";
            lbCausasp1_VR.Size = new Size(111, 20);
            lbCausasp1_VR.TabIndex = 106;
            lbCausasp1_VR.Text = "_Causa1";
            lbCausasp1_VR.TextAlign = ContentAlignment.MiddleLeft;
            // cksp1VR
            cksp1VR.AutoSize = true;
            cksp1VR.Location = new Point(565, 21);
            cksp1VR.Name = "cksp1VR";
            cksp1VR.Size = new Size(81, 17);
            cksp1VR.TabIndex = 98;
            cksp1VR.Text = "_Inversione";
            cksp1VR.UseVisualStyleBackColor = true;
            // TabMonitoraggioWireless
            TabMonitoraggioWireless.BackColor = Color.White;
            TabMonitoraggioWireless.Controls.Add(btnStart);
            TabMonitoraggioWireless.Controls.Add(lblSignal);
            TabMonitoraggioWireless.Controls.Add(lblNoise);
            TabMonitoraggioWireless.Controls.Add(pictureBox2);
            TabMonitoraggioWireless.Controls.Add(pictureBox3);
            TabMonitoraggioWireless.Controls.Add(ultraChart1);
            TabMonitoraggioWireless.Location = new Point(4, 22);
            TabMonitoraggioWireless.Name = "TabMonitoraggioWireless";
            TabMonitoraggioWireless.Padding = new Padding(3);
            TabMonitoraggioWireless.Size = new Size(746, 540);
            TabMonitoraggioWireless.TabIndex = 5;
            TabMonitoraggioWireless.Text = "_Monitoraggio wireless";
            // btnStart
            btnStart.Appearance = System.Windows.Forms.Appearance.Button;
            btnStart.Location = new Point(615, 16);
            btnStart.Name = "btnStart";
            btnStart.Size = new Size(120, 23);
            btnStart.TabIndex = 158;
            btnStart.Text = "_Start";
            btnStart.TextAlign = ContentAlignment.MiddleCenter;
            btnStart.UseVisualStyleBackColor = true;
            btnStart.CheckedChanged += new EventHandler(btnStart_CheckedChanged);
            // lblSignal
            lblSignal.Location = new Point(106, 437);
            lblSignal.Name = "lblSignal";
            lblSignal.Size = new Size(75, 15);
            lblSignal.TabIndex = 20;
            lblSignal.Text = "_Segnale";
            // lblNoise
            lblNoise.Location = new Point(288, 437);
            lblNoise.Name = "lblNoise";
            lblNoise.Size = new Size(75, 13);
            lblNoise.TabIndex = 21;
            lblNoise.Text = "_Rumore";
            // pictureBox2
            pictureBox2.Image = (Image)resources.GetObject("pictureBox2.Image");
            pictureBox2.Location = new Point(5, 427);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(94, 37);
            pictureBox2.TabIndex = 18;
            pictureBox2.TabStop = false;
            // pictureBox3
            pictureBox3.Image = (Image)resources.GetObject("pictureBox3.Image");
            pictureBox3.Location = new Point(187, 427);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new Size(94, 37);
            pictureBox3.TabIndex = 19;
            pictureBox3.TabStop = false;
            // ultraChart1
            ultraChart1.ChartType = ChartType.LineChart;
            ultraChart1.AutoSize = true;
            ultraChart1.Axis.BackColor = Color.FromArgb(255, 248, 220);
            paintElement1.ElementType = PaintElementType.None;
            paintElement1.Fill = Color.FromArgb(255, 248, 220);
            ultraChart1.Axis.PE = paintElement1;
            ultraChart1.Axis.X.Extent = 0;
            ultraChart1.Axis.X.Labels.HorizontalAlign = StringAlignment.Near;
            ultraChart1.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            ultraChart1.Axis.X.Labels.Orientation = TextOrientation.VerticalLeftFacing;
            ultraChart1.Axis.X.Labels.SeriesLabels.FormatString = "";
            ultraChart1.Axis.X.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Near;
            ultraChart1.Axis.X.Labels.SeriesLabels.Orientation = TextOrientation.VerticalLeftFacing;
            ultraChart1.Axis.X.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
            ultraChart1.Axis.X.Labels.SeriesLabels.Visible = true;
            ultraChart1.Axis.X.Labels.VerticalAlign = StringAlignment.Center;
            ultraChart1.Axis.X.Labels.Visible = false;
            ultraChart1.Axis.X.LineColor = Color.FromArgb(255, 255, 192);
            ultraChart1.Axis.X.LineThickness = 0;
            ultraChart1.Axis.X.MajorGridLines.AlphaLevel = 255;
            ultraChart1.Axis.X.MajorGridLines.Color = Color.Gainsboro;
            ultraChart1.Axis.X.MajorGridLines.DrawStyle = LineDrawStyle.Dot;
            ultraChart1.Axis.X.MajorGridLines.Visible = true;
            ultraChart1.Axis.X.MinorGridLines.AlphaLevel = 255;
            ultraChart1.Axis.X.MinorGridLines.Color = Color.LightGray;
            ultraChart1.Axis.X.MinorGridLines.DrawStyle = LineDrawStyle.Dot;
            ultraChart1.Axis.X.MinorGridLines.Visible = false;
            ultraChart1.Axis.X.Visible = true;
            ultraChart1.Axis.X2.Labels.HorizontalAlign = StringAlignment.Far;
            ultraChart1.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            ultraChart1.Axis.X2.Labels.Orientation = TextOrientation.VerticalLeftFacing;
            ultraChart1.Axis.X2.Labels.SeriesLabels.FormatString = "";
            ultraChart1.Axis.X2.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Far;
            ultraChart1.Axis.X2.Labels.SeriesLabels.Orientation = TextOrientation.VerticalLeftFacing;
            ultraChart1.Axis.X2.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
            ultraChart1.Axis.X2.Labels.SeriesLabels.Visible = true;
            ultraChart1.Axis.X2.Labels.VerticalAlign = StringAlignment.Center;
            ultraChart1.Axis.X2.Labels.Visible = false;
            ultraChart1.Axis.X2.MajorGridLines.AlphaLevel = 255;
            ultraChart1.Axis.X2.MajorGridLines.Color = Color.Gainsboro;
            ultraChart1.Axis.X2.MajorGridLines.DrawStyle = LineDrawStyle.Dot;
            ultraChart1.Axis.X2.MajorGridLines.Visible = true;
            ultraChart1.Axis.X2.MinorGridLines.AlphaLevel = 255;
            ultraChart1.Axis.X2.MinorGridLines.Color = Color.LightGray;
            ultraChart1.Axis.X2.MinorGridLines.DrawStyle = LineDrawStyle.Dot;
            ultraChart1.Axis.X2.MinorGridLines.Visible = false;
            ultraChart1.Axis.X2.Visible = false;
            ultraChart1.Axis.Y.Extent = 20;
            ultraChart1.Axis.Y.Labels.Font = new Font("Microsoft Sans Serif", 6F);
            ultraChart1.Axis.Y.Labels.HorizontalAlign = StringAlignment.Far;
            ultraChart1.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            ultraChart1.Axis.Y.Labels.Orientation = TextOrientation.Horizontal;
            ultraChart1.Axis.Y.Labels.SeriesLabels.FormatString = "";
            ultraChart1.Axis.Y.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Far;
            ultraChart1.Axis.Y.Labels.SeriesLabels.Orientation = TextOrientation.Horizontal;
            ultraChart1.Axis.Y.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
            ultraChart1.Axis.Y.Labels.SeriesLabels.Visible = true;
            ultraChart1.Axis.Y.Labels.VerticalAlign = StringAlignment.Center;
            ultraChart1.Axis.Y.Labels.Visible = true;
            ultraChart1.Axis.Y.LineColor = Color.FromArgb(255, 255, 192);
            ultraChart1.Axis.Y.LineThickness = 0;
            ultraChart1.Axis.Y.MajorGridLines.AlphaLevel = 255;
            ultraChart1.Axis.Y.MajorGridLines.Color = Color.Gainsboro;
            ultraChart1.Axis.Y.MajorGridLines.DrawStyle = LineDrawStyle.Dot;
            ultraChart1.Axis.Y.MajorGridLines.Visible = true;
            ultraChart1.Axis.Y.MinorGridLines.AlphaLevel = 255;
            ultraChart1.Axis.Y.MinorGridLines.Color = Color.LightGray;
            ultraChart1.Axis.Y.MinorGridLines.DrawStyle = LineDrawStyle.Dot;
            ultraChart1.Axis.Y.MinorGridLines.Visible = false;
            ultraChart1.Axis.Y.RangeMin = -150D;
            ultraChart1.Axis.Y.RangeType = AxisRangeType.Custom;
            ultraChart1.Axis.Y.Visible = true;
            ultraChart1.Axis.Y2.Labels.HorizontalAlign = StringAlignment.Near;
            ultraChart1.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            ultraChart1.Axis.Y2.Labels.Orientation = TextOrientation.Horizontal;
            ultraChart1.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            ultraChart1.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Near;
            ultraChart1.Axis.Y2.Labels.SeriesLabels.Orientation = TextOrientation.Horizontal;
            ultraChart1.Axis.Y2.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
            ultraChart1.Axis.Y2.Labels.SeriesLabels.Visible = true;
            ultraChart1.Axis.Y2.Labels.VerticalAlign = StringAlignment.Center;
            ultraChart1.Axis.Y2.Labels.Visible = false;
            ultraChart1.Axis.Y2.MajorGridLines.AlphaLevel = 255;
            ultraChart1.Axis.Y2.MajorGridLines.Color = Color.Gainsboro;
            ultraChart1.Axis.Y2.MajorGridLines.DrawStyle = LineDrawStyle.Dot;
            ultraChart1.Axis.Y2.MajorGridLines.Visible = true;
            ultraChart1.Axis.Y2.MinorGridLines.AlphaLevel = 255;
            ultraChart1.Axis.Y2.MinorGridLines.Color = Color.LightGray;
            ultraChart1.Axis.Y2.MinorGridLines.DrawStyle = LineDrawStyle.Dot;
            ultraChart1.Axis.Y2.MinorGridLines.Visible = false;
            ultraChart1.Axis.Y2.Visible = false;
            ultraChart1.Axis.Z.Labels.HorizontalAlign = StringAlignment.Near;
            ultraChart1.Axis.Z.Labels.ItemFormatString = "";
            ultraChart1.Axis.Z.Labels.Orientation = TextOrientation.Horizontal;
            ultraChart1.Axis.Z.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Near;
            ultraChart1.Axis.Z.Labels.SeriesLabels.Orientation = TextOrientation.Horizontal;
            ultraChart1.Axis.Z.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
            ultraChart1.Axis.Z.Labels.SeriesLabels.Visible = true;
            ultraChart1.Axis.Z.Labels.VerticalAlign = StringAlignment.Center;
            ultraChart1.Axis.Z.Labels.Visible = true;
            ultraChart1.Axis.Z.MajorGridLines.AlphaLevel = 255;
            ultraChart1.Axis.Z.MajorGridLines.Color = Color.Gainsboro;
            ultraChart1.Axis.Z.MajorGridLines.DrawStyle = LineDrawStyle.Dot;
            ultraChart1.Axis.Z.MajorGridLines.Visible = true;
            ultraChart1.Axis.Z.MinorGridLines.AlphaLevel = 255;
            ultraChart1.Axis.Z.MinorGridLines.Color = Color.LightGray;
            ultraChart1.Axis.Z.MinorGridLines.DrawStyle = LineDrawStyle.Dot;
            ultraChart1.Axis.Z.MinorGridLines.Visible = false;
            ultraChart1.Axis.Z.Visible = false;
            ultraChart1.Axis.Z2.Labels.HorizontalAlign = StringAlignment.Near;
            ultraChart1.Axis.Z2.Labels.ItemFormatString = "";
            ultraChart1.Axis.Z2.Labels.Orientation = TextOrientation.Horizontal;
            ultraChart1.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Near;
            ultraChart1.Axis.Z2.Labels.SeriesLabels.Orientation = TextOrientation.Horizontal;
            ultraChart1.Axis.Z2.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
            ultraChart1.Axis.Z2.Labels.SeriesLabels.Visible = true;
            ultraChart1.Axis.Z2.Labels.VerticalAlign = StringAlignment.Center;
            ultraChart1.Axis.Z2.Labels.Visible = false;
            ultraChart1.Axis.Z2.MajorGridLines.AlphaLevel = 255;
            ultraChart1.Axis.Z2.MajorGridLines.Color = Color.Gainsboro;
            ultraChart1.Axis.Z2.MajorGridLines.DrawStyle = LineDrawStyle.Dot;
            ultraChart1.Axis.Z2.MajorGridLines.Visible = true;
            ultraChart1.Axis.Z2.MinorGridLines.AlphaLevel = 255;
            ultraChart1.Axis.Z2.MinorGridLines.Color = Color.LightGray;
            ultraChart1.Axis.Z2.MinorGridLines.DrawStyle = LineDrawStyle.Dot;
            ultraChart1.Axis.Z2.MinorGridLines.Visible = false;
            ultraChart1.Axis.Z2.Visible = false;
            ultraChart1.BackColor = Color.FromArgb(255, 255, 192);
            ultraChart1.BackgroundImageLayout = ImageLayout.Center;
            ultraChart1.Border.CornerRadius = 5;
            ultraChart1.ColorModel.AlphaLevel = 150;
            ultraChart1.ColorModel.ColorBegin = Color.Red;
            ultraChart1.ColorModel.ColorEnd = Color.Gray;
            ultraChart1.ColorModel.ModelStyle = ColorModels.CustomLinear;
            ultraChart1.Data.EmptyStyle.LineStyle.DrawStyle = LineDrawStyle.Dash;
            ultraChart1.Data.EmptyStyle.PointStyle.IconSize = SymbolIconSize.Small;
            ultraChart1.ForeColor = SystemColors.ControlText;
            ultraChart1.Legend.Location = LegendLocation.Bottom;
            lineChartAppearance1.Thickness = 1;
            ultraChart1.LineChart = lineChartAppearance1;
            ultraChart1.Location = new Point(3, 16);
            ultraChart1.Name = "ultraChart1";
            ultraChart1.Size = new Size(597, 392);
            ultraChart1.TabIndex = 17;
            ultraChart1.Tooltips.Font = new Font("Microsoft Sans Serif", 7.8F);
            // imageLED
            imageLED.ImageStream = (ImageListStreamer)resources.GetObject("imageLED.ImageStream");
            imageLED.TransparentColor = Color.Transparent;
            imageLED.Images.SetKeyName(0, "LedNO1.png");
            imageLED.Images.SetKeyName(1, "LedGreen1.png");
            imageLED.Images.SetKeyName(2, "LedRed1.png");
            // timerDurataTest
            timerDurataTest.Interval = 500;
            timerDurataTest.Tick += new EventHandler(timerDurataTest_Tick);
            // timer2
            timer2.Interval = 500;
            timer2.Tick += new EventHandler(timer2_Tick);
            // imageList3
            imageList3.ImageStream = (ImageListStreamer)resources.GetObject("imageList3.ImageStream");
            imageList3.TransparentColor = Color.Transparent;
            imageList3.Images.SetKeyName(0, "Level_00.jpg");
            imageList3.Images.SetKeyName(1, "Level_01.jpg");
            imageList3.Images.SetKeyName(2, "Level_02.jpg");
            imageList3.Images.SetKeyName(3, "Level_03.jpg");
            imageList3.Images.SetKeyName(4, "Level_04.jpg");
            imageList3.Images.SetKeyName(5, "Level_05.jpg");
            imageList3.Images.SetKeyName(6, "Level_06.jpg");
            imageList3.Images.SetKeyName(7, "Level_07.jpg");
            // imageList4
            imageList4.ImageStream = (ImageListStreamer)resources.GetObject("imageList4.ImageStream");
            imageList4.TransparentColor = Color.Transparent;
            imageList4.Images.SetKeyName(0, "Battery1.png");
            imageList4.Images.SetKeyName(1, "Battery2.png");
            imageList4.Images.SetKeyName(2, "Battery3.png");
            imageList4.Images.SetKeyName(3, "Battery4.png");
            imageList4.Images.SetKeyName(4, "Battery5.png");
            imageList4.Images.SetKeyName(5, "Battery6.png");
            imageList4.Images.SetKeyName(6, "Battery7.png");
            imageList4.Images.SetKeyName(7, "Battery8.png");
            imageList4.Images.SetKeyName(8, "Battery9.png");
            imageList4.Images.SetKeyName(9, "Battery10.png");
            // ultraToolTipManager1
            ultraToolTipManager1.AutoPopDelay = 0;
            ultraToolTipManager1.ContainingControl = this;
            // cmbTipoSirena
            cmbTipoSirena.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cmbTipoSirena.Location = new Point(140, 83);
            cmbTipoSirena.Name = "cmbTipoSirena";
            cmbTipoSirena.Size = new Size(328, 21);
            cmbTipoSirena.TabIndex = 55;
            cmbTipoSirena.ValueChanged += new EventHandler(cmbTipoSirena_ValueChanged);
            // tcParametriVR_Smarty
            tcParametriVR_Smarty.Controls.Add(tpTempoRealeVR_Smarty);
            tcParametriVR_Smarty.Controls.Add(tpParametriSirenaVR_Smarty);
            tcParametriVR_Smarty.Controls.Add(tpAttLedVR_Smarty);
            tcParametriVR_Smarty.Controls.Add(tpSpegnimentoVR_Smarty);
            tcParametriVR_Smarty.Controls.Add(TabMonitoraggioWireless_Smarty);
            tcParametriVR_Smarty.Location = new Point(4, 116);
            tcParametriVR_Smarty.Name = "tcParametriVR_Smarty";
            tcParametriVR_Smarty.SelectedIndex = 0;
            tcParametriVR_Smarty.Size = new Size(754, 566);
            tcParametriVR_Smarty.TabIndex = 56;
            tcParametriVR_Smarty.Visible = false;
            // tpTempoRealeVR_Smarty
            tpTempoRealeVR_Smarty.BackColor = Color.White;
            tpTempoRealeVR_Smarty.Controls.Add(btnStart1_Smarty);
            tpTempoRealeVR_Smarty.Controls.Add(lblTimer_Smarty);
            tpTempoRealeVR_Smarty.Controls.Add(lblTermineTest_Smarty);
            tpTempoRealeVR_Smarty.Controls.Add(btnStop1_Smarty);
            tpTempoRealeVR_Smarty.Controls.Add(grpMonitorParametri_Smarty);
            tpTempoRealeVR_Smarty.Location = new Point(4, 22);
            tpTempoRealeVR_Smarty.Name = "tpTempoRealeVR_Smarty";
            tpTempoRealeVR_Smarty.Padding = new Padding(3);
            tpTempoRealeVR_Smarty.Size = new Size(746, 540);
            tpTempoRealeVR_Smarty.TabIndex = 0;
            tpTempoRealeVR_Smarty.Text = "_Tempo reale";
            // btnStart1_Smarty
            btnStart1_Smarty.Location = new Point(622, 13);
            btnStart1_Smarty.Name = "btnStart1_Smarty";
            btnStart1_Smarty.Size = new Size(75, 23);
            btnStart1_Smarty.TabIndex = 149;
            btnStart1_Smarty.Text = "Start";
            btnStart1_Smarty.UseVisualStyleBackColor = true;
            btnStart1_Smarty.Click += new EventHandler(btnStart1_Smarty_Click);
            // lblTimer_Smarty
            lblTimer_Smarty.ForeColor = SystemColors.ButtonShadow;
            lblTimer_Smarty.Location = new Point(508, 19);
            lblTimer_Smarty.Name = "lblTimer_Smarty";
            lblTimer_Smarty.Size = new Size(108, 13);
            lblTimer_Smarty.TabIndex = 150;
            lblTimer_Smarty.TextAlign = ContentAlignment.TopCenter;
            // lblTermineTest_Smarty
            lblTermineTest_Smarty.ForeColor = SystemColors.ButtonShadow;
            lblTermineTest_Smarty.Location = new Point(386, 19);
            lblTermineTest_Smarty.Name = "lblTermineTest_Smarty";
            lblTermineTest_Smarty.Size = new Size(122, 13);
            lblTermineTest_Smarty.TabIndex = 151;
            lblTermineTest_Smarty.Text = "_Termine test:";
            // btnStop1_Smarty
            btnStop1_Smarty.Location = new Point(622, 13);
            btnStop1_Smarty.Name = "btnStop1_Smarty";
            btnStop1_Smarty.Size = new Size(75, 23);
            btnStop1_Smarty.TabIndex = 148;
            btnStop1_Smarty.Text = "Stop";
            btnStop1_Smarty.UseVisualStyleBackColor = true;
            btnStop1_Smarty.Visible = false;
            btnStop1_Smarty.Click += new EventHandler(btnStart1_Smarty_Click);
            // grpMonitorParametri_Smarty
            grpMonitorParametri_Smarty.BackColor = Color.White;
            grpMonitorParametri_Smarty.Controls.Add(lblValoreLivelloBatteria_VR_Smarty);
            grpMonitorParametri_Smarty.Controls.Add(lblLivelloBatteria_Smarty);
            grpMonitorParametri_Smarty.Controls.Add(lblLivelloSegnale_Smarty);
            grpMonitorParametri_Smarty.Controls.Add(lblStatoLedVerdeVR_Smarty);
            grpMonitorParametri_Smarty.Controls.Add(pbStatoLedVerdeVR_Smarty);
            grpMonitorParametri_Smarty.Controls.Add(lblStatoLedRossoVR_Smarty);
            grpMonitorParametri_Smarty.Controls.Add(pbStatoLedRossoVR_Smarty);
            grpMonitorParametri_Smarty.Controls.Add(lblStatoFlashVR_Smarty);
            grpMonitorParametri_Smarty.Controls.Add(pbStatoFlashVR_Smarty);
            grpMonitorParametri_Smarty.Controls.Add(lblStatoSirenaVR_Smarty);
            grpMonitorParametri_Smarty.Controls.Add(pbStatoSirenaVR_Smarty);
            grpMonitorParametri_Smarty.Controls.Add(pbStatoTamperVR_Smarty);
            grpMonitorParametri_Smarty.Controls.Add(lblStatoTamperVR_Smarty);
            grpMonitorParametri_Smarty.Controls.Add(lblStatoBatteriaVR_Smarty);
            grpMonitorParametri_Smarty.Controls.Add(pbStatoBatteriaVR_Smarty);
            grpMonitorParametri_Smarty.Controls.Add(pbTRBatteryVR_Smarty);
            grpMonitorParametri_Smarty.Controls.Add(pbTRLevelVR_Smarty);
            grpMonitorParametri_Smarty.Location = new Point(15, 39);
            grpMonitorParametri_Smarty.Name = "grpMonitorParametri_Smarty";
            grpMonitorParametri_Smarty.Size = new Size(684, 280);
            grpMonitorParametri_Smarty.TabIndex = 130;
            grpMonitorParametri_Smarty.TabStop = false;
            grpMonitorParametri_Smarty.Text = "_Monitor parametri";
            // lblValoreLivelloBatteria_VR_Smarty
            lblValoreLivelloBatteria_VR_Smarty.AutoSize = true;
            lblValoreLivelloBatteria_VR_Smarty.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblValoreLivelloBatteria_VR_Smarty.Location = new Point(612, 189);
            lblValoreLivelloBatteria_VR_Smarty.Name = "lblValoreLivelloBatteria_VR_Smarty";
            lblValoreLivelloBatteria_VR_Smarty.Size = new Size(0, 13);
            lblValoreLivelloBatteria_VR_Smarty.TabIndex = 161;
            lblValoreLivelloBatteria_VR_Smarty.Visible = false;
            // lblLivelloBatteria_Smarty
            lblLivelloBatteria_Smarty.Location = new Point(493, 116);
            lblLivelloBatteria_Smarty.Name = "lblLivelloBatteria_Smarty";
            lblLivelloBatteria_Smarty.Size = new Size(148, 13);
            lblLivelloBatteria_Smarty.TabIndex = 147;
            lblLivelloBatteria_Smarty.Text = "_Livello betteria";
            // lblLivelloSegnale_Smarty
            lblLivelloSegnale_Smarty.Location = new Point(493, 24);
            lblLivelloSegnale_Smarty.Name = "lblLivelloSegnale_Smarty";
            lblLivelloSegnale_Smarty.Size = new Size(148, 13);
            lblLivelloSegnale_Smarty.TabIndex = 146;
            lblLivelloSegnale_Smarty.Text = "_Livello segnale";
            // lblStatoLedVerdeVR_Smarty
            lblStatoLedVerdeVR_Smarty.Location = new Point(32, 133);
            lblStatoLedVerdeVR_Smarty.Name = "lblStatoLedVerdeVR_Smarty";
            lblStatoLedVerdeVR_Smarty.Size = new Size(253, 13);
            lblStatoLedVerdeVR_Smarty.TabIndex = 145;
            lblStatoLedVerdeVR_Smarty.Text = "_Led verde ON";
            // pbStatoLedVerdeVR_Smarty
            pbStatoLedVerdeVR_Smarty.Image = (Image)resources.GetObject("pbStatoLedVerdeVR_Smarty.Image");
            pbStatoLedVerdeVR_Smarty.Location = new Point(12, 132);
            pbStatoLedVerdeVR_Smarty.Name = "pbStatoLedVerdeVR_Smarty";
            pbStatoLedVerdeVR_Smarty.Size = new Size(15, 15);
            pbStatoLedVerdeVR_Smarty.SizeMode = PictureBoxSizeMode.StretchImage;
            pbStatoLedVerdeVR_Smarty.TabIndex = 144;
            pbStatoLedVerdeVR_Smarty.TabStop = false;
            // lblStatoLedRossoVR_Smarty
            lblStatoLedRossoVR_Smarty.Location = new Point(32, 109);
            lblStatoLedRossoVR_Smarty.Name = "lblStatoLedRossoVR_Smarty";
            lblStatoLedRossoVR_Smarty.Size = new Size(253, 13);
            lblStatoLedRossoVR_Smarty.TabIndex = 143;
            lblStatoLedRossoVR_Smarty.Text = "_Led rosso ON";
            // pbStatoLedRossoVR_Smarty
            pbStatoLedRossoVR_Smarty.Image = (Image)resources.GetObject("pbStatoLedRossoVR_Smarty.Image");
            pbStatoLedRossoVR_Smarty.Location = new Point(12, 108);
            pbStatoLedRossoVR_Smarty.Name = "pbStatoLedRossoVR_Smarty";
            pbStatoLedRossoVR_Smarty.Size = new Size(15, 15);
            pbStatoLedRossoVR_Smarty.SizeMode = PictureBoxSizeMode.StretchImage;
            pbStatoLedRossoVR_Smarty.TabIndex = 142;
            pbStatoLedRossoVR_Smarty.TabStop = false;
            // lblStatoFlashVR_Smarty
            lblStatoFlashVR_Smarty.Location = new Point(32, 86);
            lblStatoFlashVR_Smarty.Name = "lblStatoFlashVR_Smarty";
            lblStatoFlashVR_Smarty.Size = new Size(253, 13);
            lblStatoFlashVR_Smarty.TabIndex = 141;
            lblStatoFlashVR_Smarty.Text = "_Lampeggiatore attivo";
            // pbStatoFlashVR_Smarty
            pbStatoFlashVR_Smarty.Image = (Image)resources.GetObject("pbStatoFlashVR_Smarty.Image");
            pbStatoFlashVR_Smarty.Location = new Point(12, 85);
            pbStatoFlashVR_Smarty.Name = "pbStatoFlashVR_Smarty";
            pbStatoFlashVR_Smarty.Size = new Size(15, 15);
            pbStatoFlashVR_Smarty.SizeMode = PictureBoxSizeMode.StretchImage;
            pbStatoFlashVR_Smarty.TabIndex = 140;
            pbStatoFlashVR_Smarty.TabStop = false;
            // lblStatoSirenaVR_Smarty
            lblStatoSirenaVR_Smarty.Location = new Point(32, 64);
            lblStatoSirenaVR_Smarty.Name = "lblStatoSirenaVR_Smarty";
            lblStatoSirenaVR_Smarty.Size = new Size(253, 13);
            lblStatoSirenaVR_Smarty.TabIndex = 139;
            lblStatoSirenaVR_Smarty.Text = "_Sirena attiva";
            // pbStatoSirenaVR_Smarty
            pbStatoSirenaVR_Smarty.Image = (Image)resources.GetObject("pbStatoSirenaVR_Smarty.Image");
            pbStatoSirenaVR_Smarty.Location = new Point(12, 63);
            pbStatoSirenaVR_Smarty.Name = "pbStatoSirenaVR_Smarty";
            pbStatoSirenaVR_Smarty.Size = new Size(15, 15);
            pbStatoSirenaVR_Smarty.SizeMode = PictureBoxSizeMode.StretchImage;
            pbStatoSirenaVR_Smarty.TabIndex = 138;
            pbStatoSirenaVR_Smarty.TabStop = false;
            // pbStatoTamperVR_Smarty
            pbStatoTamperVR_Smarty.Image = (Image)resources.GetObject("pbStatoTamperVR_Smarty.Image");
            pbStatoTamperVR_Smarty.Location = new Point(12, 17);
            pbStatoTamperVR_Smarty.Name = "pbStatoTamperVR_Smarty";
            pbStatoTamperVR_Smarty.Size = new Size(15, 15);
            pbStatoTamperVR_Smarty.SizeMode = PictureBoxSizeMode.StretchImage;
            pbStatoTamperVR_Smarty.TabIndex = 137;
            pbStatoTamperVR_Smarty.TabStop = false;
            // lblStatoTamperVR_Smarty
            lblStatoTamperVR_Smarty.Location = new Point(32, 20);
            lblStatoTamperVR_Smarty.Name = "lblStatoTamperVR_Smarty";
            lblStatoTamperVR_Smarty.Size = new Size(253, 13);
            lblStatoTamperVR_Smarty.TabIndex = 136;
            lblStatoTamperVR_Smarty.Text = "_Sabotaggio ";
            // lblStatoBatteriaVR_Smarty
            lblStatoBatteriaVR_Smarty.Location = new Point(32, 42);
            lblStatoBatteriaVR_Smarty.Name = "lblStatoBatteriaVR_Smarty";
            lblStatoBatteriaVR_Smarty.Size = new Size(253, 13);
            lblStatoBatteriaVR_Smarty.TabIndex = 135;
            lblStatoBatteriaVR_Smarty.Text = "_Batteria inefficiente (<40%)";
            // pbStatoBatteriaVR_Smarty
            pbStatoBatteriaVR_Smarty.Image = (Image)resources.GetObject("pbStatoBatteriaVR_Smarty.Image");
            pbStatoBatteriaVR_Smarty.Location = new Point(12, 41);
            pbStatoBatteriaVR_Smarty.Name = "pbStatoBatteriaVR_Smarty";
            pbStatoBatteriaVR_Smarty.Size = new Size(15, 15);
            pbStatoBatteriaVR_Smarty.SizeMode = PictureBoxSizeMode.StretchImage;
            pbStatoBatteriaVR_Smarty.TabIndex = 133;
            pbStatoBatteriaVR_Smarty.TabStop = false;
            // pbTRBatteryVR_Smarty
            pbTRBatteryVR_Smarty.Cursor = Cursors.Default;
            pbTRBatteryVR_Smarty.FlatAppearance.BorderSize = 0;
            pbTRBatteryVR_Smarty.FlatStyle = FlatStyle.Flat;
            pbTRBatteryVR_Smarty.ImageIndex = 2;
            pbTRBatteryVR_Smarty.ImageList = imageList1;
            pbTRBatteryVR_Smarty.Location = new Point(605, 132);
            pbTRBatteryVR_Smarty.Name = "pbTRBatteryVR_Smarty";
            pbTRBatteryVR_Smarty.Size = new Size(46, 50);
            pbTRBatteryVR_Smarty.TabIndex = 131;
            pbTRBatteryVR_Smarty.TabStop = false;
            pbTRBatteryVR_Smarty.Tag = "0";
            pbTRBatteryVR_Smarty.UseVisualStyleBackColor = true;
            pbTRBatteryVR_Smarty.Visible = false;
            // pbTRLevelVR_Smarty
            pbTRLevelVR_Smarty.Cursor = Cursors.Default;
            pbTRLevelVR_Smarty.FlatAppearance.BorderSize = 0;
            pbTRLevelVR_Smarty.FlatStyle = FlatStyle.Flat;
            pbTRLevelVR_Smarty.ImageKey = "Level_00.jpg";
            pbTRLevelVR_Smarty.ImageList = imageList2;
            pbTRLevelVR_Smarty.Location = new Point(565, 40);
            pbTRLevelVR_Smarty.Name = "pbTRLevelVR_Smarty";
            pbTRLevelVR_Smarty.Size = new Size(76, 61);
            pbTRLevelVR_Smarty.TabIndex = 130;
            pbTRLevelVR_Smarty.TabStop = false;
            pbTRLevelVR_Smarty.Tag = "0";
            pbTRLevelVR_Smarty.UseVisualStyleBackColor = true;
            pbTRLevelVR_Smarty.Visible = false;
            // tpParametriSirenaVR_Smarty
            tpParametriSirenaVR_Smarty.BackColor = Color.White;
            tpParametriSirenaVR_Smarty.Controls.Add(grpSegnalazioniAutonome_SmartyVR);
            tpParametriSirenaVR_Smarty.Controls.Add(grpParametriGen_SmartyVR);
            tpParametriSirenaVR_Smarty.Controls.Add(btnDefaultSirenaVR_Smarty);
            tpParametriSirenaVR_Smarty.Location = new Point(4, 22);
            tpParametriSirenaVR_Smarty.Name = "tpParametriSirenaVR_Smarty";
            tpParametriSirenaVR_Smarty.Padding = new Padding(3);
            tpParametriSirenaVR_Smarty.Size = new Size(746, 540);
            tpParametriSirenaVR_Smarty.TabIndex = 1;
            tpParametriSirenaVR_Smarty.Text = "_Parametri sirena";
            // grpSegnalazioniAutonome_SmartyVR
            grpSegnalazioniAutonome_SmartyVR.Controls.Add(pnlOpzioniSegnVR_Smarty);
            grpSegnalazioniAutonome_SmartyVR.Controls.Add(cmbMode_Smarty);
            grpSegnalazioniAutonome_SmartyVR.Controls.Add(lblMode_Smarty);
            grpSegnalazioniAutonome_SmartyVR.Location = new Point(8, 198);
            grpSegnalazioniAutonome_SmartyVR.Name = "grpSegnalazioniAutonome_SmartyVR";
            grpSegnalazioniAutonome_SmartyVR.Size = new Size(576, 238);
            grpSegnalazioniAutonome_SmartyVR.TabIndex = 96;
            grpSegnalazioniAutonome_SmartyVR.TabStop = false;
            grpSegnalazioniAutonome_SmartyVR.Text = "_Segnalazioni Autonome";
            // pnlOpzioniSegnVR_Smarty
            pnlOpzioniSegnVR_Smarty.Controls.Add(cmbSelezioneSonoraVR_Smarty);
            pnlOpzioniSegnVR_Smarty.Controls.Add(lblSelezioneSonoraVR_Smarty);
            pnlOpzioniSegnVR_Smarty.Controls.Add(nudMissingAckTIme_Smarty);
            pnlOpzioniSegnVR_Smarty.Controls.Add(lblMissingAckTIme_Smarty);
            pnlOpzioniSegnVR_Smarty.Controls.Add(lblDurataSirenaVR_Smarty);
            pnlOpzioniSegnVR_Smarty.Controls.Add(nudDurataSirenaVR_Smarty);
            pnlOpzioniSegnVR_Smarty.Controls.Add(lblUDMDurataSirenaVR_Smarty);
            pnlOpzioniSegnVR_Smarty.Controls.Add(lblLampeggiMinutoVR_Smarty);
            pnlOpzioniSegnVR_Smarty.Controls.Add(cmbLampeggiMinutoVR_Smarty);
            pnlOpzioniSegnVR_Smarty.Controls.Add(chk_led_statusVR_Smarty);
            pnlOpzioniSegnVR_Smarty.Controls.Add(chk_led_prgVR_Smarty);
            pnlOpzioniSegnVR_Smarty.Controls.Add(lblUDMMissingAckTIme_Smarty);
            pnlOpzioniSegnVR_Smarty.Location = new Point(7, 50);
            pnlOpzioniSegnVR_Smarty.Name = "pnlOpzioniSegnVR_Smarty";
            pnlOpzioniSegnVR_Smarty.Size = new Size(517, 161);
            pnlOpzioniSegnVR_Smarty.TabIndex = 95;
            // cmbSelezioneSonoraVR_Smarty
            cmbSelezioneSonoraVR_Smarty.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cmbSelezioneSonoraVR_Smarty.Location = new Point(229, 40);
            cmbSelezioneSonoraVR_Smarty.Name = "cmbSelezioneSonoraVR_Smarty";
            cmbSelezioneSonoraVR_Smarty.Size = new Size(152, 21);
            cmbSelezioneSonoraVR_Smarty.TabIndex = 1;
            // lblSelezioneSonoraVR_Smarty
            lblSelezioneSonoraVR_Smarty.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblSelezioneSonoraVR_Smarty.Location = new Point(2, 40);
            lblSelezioneSonoraVR_Smarty.Name = "lblSelezioneSonoraVR_Smarty";
            lblSelezioneSonoraVR_Smarty.Size = new Size(224, 20);
            lblSelezioneSonoraVR_Smarty.TabIndex = 81;
            lblSelezioneSonoraVR_Smarty.Text = "_Selezione sonora";
            lblSelezioneSonoraVR_Smarty.TextAlign = ContentAlignment.MiddleLeft;
            // nudMissingAckTIme_Smarty
            nudMissingAckTIme_Smarty.BackColor = Color.White;
            nudMissingAckTIme_Smarty.Location = new Point(229, 17);
            nudMissingAckTIme_Smarty.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            nudMissingAckTIme_Smarty.Minimum = new decimal(new int[] { 12, 0, 0, 0 });
            nudMissingAckTIme_Smarty.Name = "nudMissingAckTIme_Smarty";
            nudMissingAckTIme_Smarty.Size = new Size(39, 20);
            nudMissingAckTIme_Smarty.TabIndex = 0;
            nudMissingAckTIme_Smarty.Value = new decimal(new int[] { 12, 0, 0, 0 });
            // lblMissingAckTIme_Smarty
            lblMissingAckTIme_Smarty.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblMissingAckTIme_Smarty.Location = new Point(2, 17);
            lblMissingAckTIme_Smarty.Name = "lblMissingAckTIme_Smarty";
            lblMissingAckTIme_Smarty.Size = new Size(224, 20);
            lblMissingAckTIme_Smarty.TabIndex = 62;
            lblMissingAckTIme_Smarty.Text = "_Tempo Supervisione via radio";
            lblMissingAckTIme_Smarty.TextAlign = ContentAlignment.MiddleLeft;
            // lblDurataSirenaVR_Smarty
            lblDurataSirenaVR_Smarty.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDurataSirenaVR_Smarty.Location = new Point(2, 63);
            lblDurataSirenaVR_Smarty.Name = "lblDurataSirenaVR_Smarty";
            lblDurataSirenaVR_Smarty.Size = new Size(224, 20);
            lblDurataSirenaVR_Smarty.TabIndex = 91;
            lblDurataSirenaVR_Smarty.Text = "_Durata sirena";
            lblDurataSirenaVR_Smarty.TextAlign = ContentAlignment.MiddleLeft;
            // nudDurataSirenaVR_Smarty
            nudDurataSirenaVR_Smarty.BackColor = Color.White;
            nudDurataSirenaVR_Smarty.Location = new Point(229, 63);
            nudDurataSirenaVR_Smarty.Maximum = new decimal(new int[] { 240, 0, 0, 0 });
            nudDurataSirenaVR_Smarty.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nudDurataSirenaVR_Smarty.Name = "nudDurataSirenaVR_Smarty";
            nudDurataSirenaVR_Smarty.Size = new Size(39, 20);
            nudDurataSirenaVR_Smarty.TabIndex = 2;
            nudDurataSirenaVR_Smarty.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // lblUDMDurataSirenaVR_Smarty
            lblUDMDurataSirenaVR_Smarty.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblUDMDurataSirenaVR_Smarty.Location = new Point(274, 63);
            lblUDMDurataSirenaVR_Smarty.Name = "lblUDMDurataSirenaVR_Smarty";
            lblUDMDurataSirenaVR_Smarty.Size = new Size(56, 20);
            lblUDMDurataSirenaVR_Smarty.TabIndex = 93;
            lblUDMDurataSirenaVR_Smarty.Text = "_sec";
            lblUDMDurataSirenaVR_Smarty.TextAlign = ContentAlignment.MiddleLeft;
            // lblLampeggiMinutoVR_Smarty
            lblLampeggiMinutoVR_Smarty.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblLampeggiMinutoVR_Smarty.Location = new Point(2, 86);
            lblLampeggiMinutoVR_Smarty.Name = "lblLampeggiMinutoVR_Smarty";
            lblLampeggiMinutoVR_Smarty.Size = new Size(224, 20);
            lblLampeggiMinutoVR_Smarty.TabIndex = 83;
            lblLampeggiMinutoVR_Smarty.Text = "_Lampeggi/minuto";
            lblLampeggiMinutoVR_Smarty.TextAlign = ContentAlignment.MiddleLeft;
            // cmbLampeggiMinutoVR_Smarty
            cmbLampeggiMinutoVR_Smarty.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cmbLampeggiMinutoVR_Smarty.Location = new Point(229, 86);
            cmbLampeggiMinutoVR_Smarty.Name = "cmbLampeggiMinutoVR_Smarty";
            cmbLampeggiMinutoVR_Smarty.Size = new Size(152, 21);
        }
    }
}
