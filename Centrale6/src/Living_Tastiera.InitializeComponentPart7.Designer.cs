using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Resources;
using System.Timers;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Living_Tastiera : Form
    {
        #region Metodi

        /// <summary>
        /// Area check boxes carry zero-based Tags ("_Area1" is "0", "_Area30" is "29") and share
        /// campoform_CheckedChanged.
        /// </summary>
        private void InitializeComponentPart7()
        {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Tastiera));
            Infragistics.UltraChart.Resources.Appearance.LineChartAppearance lineChartAppearance1 = new Infragistics.UltraChart.Resources.Appearance.LineChartAppearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("num");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tipo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("parametro");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("aut");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("aut_s");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("conferma");
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.X.Labels.SeriesLabels)).Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.X.Labels.SeriesLabels)).VerticalAlign = System.Drawing.StringAlignment.Center;
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.X.Labels.SeriesLabels)).Visible = true;
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.X.Labels)).VerticalAlign = System.Drawing.StringAlignment.Center;
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.X.Labels)).Visible = false;
            this.ultraChart1.Axis.X.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ultraChart1.Axis.X.LineThickness = 0;
            this.ultraChart1.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart1.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1.Axis.X.MajorGridLines.Visible = true;
            this.ultraChart1.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart1.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1.Axis.X.MinorGridLines.Visible = false;
            this.ultraChart1.Axis.X.Visible = true;
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.X2.Labels)).HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart1.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.X2.Labels)).Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart1.Axis.X2.Labels.SeriesLabels.FormatString = "";
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.X2.Labels.SeriesLabels)).HorizontalAlign = System.Drawing.StringAlignment.Far;
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.X2.Labels.SeriesLabels)).Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.X2.Labels.SeriesLabels)).VerticalAlign = System.Drawing.StringAlignment.Center;
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.X2.Labels.SeriesLabels)).Visible = true;
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.X2.Labels)).VerticalAlign = System.Drawing.StringAlignment.Center;
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.X2.Labels)).Visible = false;
            this.ultraChart1.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart1.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1.Axis.X2.MajorGridLines.Visible = true;
            this.ultraChart1.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart1.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1.Axis.X2.MinorGridLines.Visible = false;
            this.ultraChart1.Axis.X2.Visible = false;
            this.ultraChart1.Axis.Y.Extent = USBCOM_WRITE_GIF_SDCARD_SKIN_0;
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.Y.Labels)).Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.Y.Labels)).HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart1.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.Y.Labels)).Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart1.Axis.Y.Labels.SeriesLabels.FormatString = "";
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.Y.Labels.SeriesLabels)).HorizontalAlign = System.Drawing.StringAlignment.Far;
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.Y.Labels.SeriesLabels)).Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.Y.Labels.SeriesLabels)).VerticalAlign = System.Drawing.StringAlignment.Center;
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.Y.Labels.SeriesLabels)).Visible = true;
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.Y.Labels)).VerticalAlign = System.Drawing.StringAlignment.Center;
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.Y.Labels)).Visible = true;
            this.ultraChart1.Axis.Y.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ultraChart1.Axis.Y.LineThickness = 0;
            this.ultraChart1.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart1.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1.Axis.Y.MajorGridLines.Visible = true;
            this.ultraChart1.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart1.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1.Axis.Y.MinorGridLines.Visible = false;
            this.ultraChart1.Axis.Y.RangeMin = -150;
            this.ultraChart1.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
            this.ultraChart1.Axis.Y.Visible = true;
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.Y2.Labels)).HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.Y2.Labels)).Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart1.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.Y2.Labels.SeriesLabels)).HorizontalAlign = System.Drawing.StringAlignment.Near;
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.Y2.Labels.SeriesLabels)).Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.Y2.Labels.SeriesLabels)).VerticalAlign = System.Drawing.StringAlignment.Center;
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.Y2.Labels.SeriesLabels)).Visible = true;
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.Y2.Labels)).VerticalAlign = System.Drawing.StringAlignment.Center;
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.Y2.Labels)).Visible = false;
            this.ultraChart1.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart1.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1.Axis.Y2.MajorGridLines.Visible = true;
            this.ultraChart1.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart1.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1.Axis.Y2.MinorGridLines.Visible = false;
            this.ultraChart1.Axis.Y2.Visible = false;
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.Z.Labels)).HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1.Axis.Z.Labels.ItemFormatString = "";
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.Z.Labels)).Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.Z.Labels.SeriesLabels)).HorizontalAlign = System.Drawing.StringAlignment.Near;
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.Z.Labels.SeriesLabels)).Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.Z.Labels.SeriesLabels)).VerticalAlign = System.Drawing.StringAlignment.Center;
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.Z.Labels.SeriesLabels)).Visible = true;
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.Z.Labels)).VerticalAlign = System.Drawing.StringAlignment.Center;
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.Z.Labels)).Visible = true;
            this.ultraChart1.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart1.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1.Axis.Z.MajorGridLines.Visible = true;
            this.ultraChart1.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart1.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1.Axis.Z.MinorGridLines.Visible = false;
            this.ultraChart1.Axis.Z.Visible = false;
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.Z2.Labels)).HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1.Axis.Z2.Labels.ItemFormatString = "";
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.Z2.Labels)).Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.Z2.Labels.SeriesLabels)).HorizontalAlign = System.Drawing.StringAlignment.Near;
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.Z2.Labels.SeriesLabels)).Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.Z2.Labels.SeriesLabels)).VerticalAlign = System.Drawing.StringAlignment.Center;
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.Z2.Labels.SeriesLabels)).Visible = true;
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.Z2.Labels)).VerticalAlign = System.Drawing.StringAlignment.Center;
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(this.ultraChart1.Axis.Z2.Labels)).Visible = false;
            this.ultraChart1.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart1.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1.Axis.Z2.MajorGridLines.Visible = true;
            this.ultraChart1.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart1.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1.Axis.Z2.MinorGridLines.Visible = false;
            this.ultraChart1.Axis.Z2.Visible = false;
            this.ultraChart1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ultraChart1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ultraChart1.Border.CornerRadius = 5;
            this.ultraChart1.ColorModel.AlphaLevel = ((byte)(150));
            this.ultraChart1.ColorModel.ColorBegin = System.Drawing.Color.Red;
            this.ultraChart1.ColorModel.ColorEnd = System.Drawing.Color.Gray;
            this.ultraChart1.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
            this.ultraChart1.Data.EmptyStyle.LineStyle.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dash;
            this.ultraChart1.Data.EmptyStyle.PointStyle.IconSize = Infragistics.UltraChart.Shared.Styles.SymbolIconSize.Small;
            this.ultraChart1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraChart1.Legend.Location = Infragistics.UltraChart.Shared.Styles.LegendLocation.Right;
            lineChartAppearance1.Thickness = 1;
            this.ultraChart1.LineChart = lineChartAppearance1;
            this.ultraChart1.Location = new System.Drawing.Point(3, 16);
            this.ultraChart1.Name = "ultraChart1";
            this.ultraChart1.Size = new System.Drawing.Size(597, 392);
            this.ultraChart1.TabIndex = USBCOM_WRITE_GIF_BUTTON_0_SKIN_0;
            this.ultraChart1.Tooltips.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            // 
            // btnRicCodTastiera
            // 
            this.btnRicCodTastiera.Location = new System.Drawing.Point(617, USBCOM_WRITE_GIF_BUTTON_6_SKIN_1);
            this.btnRicCodTastiera.Name = "btnRicCodTastiera";
            this.btnRicCodTastiera.Size = new System.Drawing.Size(238, USBCOM_WRITE_MAIN_BUTTON_2_SKIN_1);
            this.btnRicCodTastiera.TabIndex = 5;
            this.btnRicCodTastiera.Text = "_Riconoscimento codice su tastiera";
            this.btnRicCodTastiera.UseVisualStyleBackColor = true;
            this.btnRicCodTastiera.Click += new System.EventHandler(this.btnRicCodTastiera_Click);
            // 
            // btnTermostatoTastiera
            // 
            this.btnTermostatoTastiera.Location = new System.Drawing.Point(617, 7);
            this.btnTermostatoTastiera.Name = "btnTermostatoTastiera";
            this.btnTermostatoTastiera.Size = new System.Drawing.Size(238, USBCOM_WRITE_MAIN_BUTTON_2_SKIN_1);
            this.btnTermostatoTastiera.TabIndex = 6;
            this.btnTermostatoTastiera.Text = "_Termostato su tastiera";
            this.btnTermostatoTastiera.UseVisualStyleBackColor = true;
            this.btnTermostatoTastiera.Click += new System.EventHandler(this.btnTermostatoTastiera_Click);
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6});
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), USBCOM_WRITE_GIF_BUTTON_6_SKIN_2, USBCOM_WRITE_GIF_SDCARD_SKIN_2);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(USBCOM_WRITE_GIF_SDCARD_SKIN_0, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton14,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton29,
            this.toolStripButton30,
            this.toolStripButton3,
            this.toolStripProgressBar1});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(895, USBCOM_WRITE_GIF_BUTTON_1_SKIN_2);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton14
            // 
            this.toolStripButton14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton14.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton14.Image")));
            this.toolStripButton14.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton14.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton14.Name = "toolStripButton14";
            this.toolStripButton14.Size = new System.Drawing.Size(USBCOM_WRITE_GIF_BUTTON_4_SKIN_1, USBCOM_WRITE_MAIN_BUTTON_7_SKIN_2);
            this.toolStripButton14.Text = "toolStripButton14";
            this.toolStripButton14.Click += new System.EventHandler(this.toolStripButton14_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(USBCOM_WRITE_GIF_BUTTON_4_SKIN_1, USBCOM_WRITE_MAIN_BUTTON_7_SKIN_2);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Visible = false;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(USBCOM_WRITE_GIF_BUTTON_4_SKIN_1, USBCOM_WRITE_MAIN_BUTTON_7_SKIN_2);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Visible = false;
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton29
            // 
            this.toolStripButton29.AutoToolTip = false;
            this.toolStripButton29.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton29.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton29.Image")));
            this.toolStripButton29.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton29.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton29.Name = "toolStripButton29";
            this.toolStripButton29.Size = new System.Drawing.Size(USBCOM_WRITE_GIF_BUTTON_4_SKIN_1, USBCOM_WRITE_MAIN_BUTTON_7_SKIN_2);
            this.toolStripButton29.Text = "toolStripButton29";
            this.toolStripButton29.Click += new System.EventHandler(this.toolStripButton29_Click);
            // 
            // toolStripButton30
            // 
            this.toolStripButton30.AutoToolTip = false;
            this.toolStripButton30.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton30.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton30.Image")));
            this.toolStripButton30.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton30.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton30.Name = "toolStripButton30";
            this.toolStripButton30.Size = new System.Drawing.Size(USBCOM_WRITE_GIF_BUTTON_4_SKIN_1, USBCOM_WRITE_MAIN_BUTTON_7_SKIN_2);
            this.toolStripButton30.Text = "toolStripButton30";
            this.toolStripButton30.Click += new System.EventHandler(this.toolStripButton30_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(USBCOM_WRITE_GIF_BUTTON_4_SKIN_1, USBCOM_WRITE_MAIN_BUTTON_7_SKIN_2);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, USBCOM_WRITE_GIF_BUTTON_1_SKIN_0);
            this.toolStripProgressBar1.Visible = false;
            // 
            // tbDescr
            // 
            this.tbDescr.Location = new System.Drawing.Point(137, 9);
            this.tbDescr.MaxLength = 16;
            this.tbDescr.Name = "tbDescr";
            this.tbDescr.Size = new System.Drawing.Size(212, USBCOM_WRITE_MAIN_BUTTON_0_SKIN_1);
            this.tbDescr.TabIndex = 1;
            this.tbDescr.ValueChanged += new System.EventHandler(this.tbDescr_ValueChanged);
            this.tbDescr.Leave += new System.EventHandler(this.tbDescr_Leave);
            // 
            // lbDescr
            // 
            this.lbDescr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDescr.Location = new System.Drawing.Point(5, USBCOM_WRITE_GIF_BUTTON_0_SKIN_0);
            this.lbDescr.Name = "lbDescr";
            this.lbDescr.Size = new System.Drawing.Size(129, USBCOM_WRITE_GIF_BUTTON_7_SKIN_0);
            this.lbDescr.TabIndex = USBCOM_WRITE_MAIN_BUTTON_3_SKIN_2;
            this.lbDescr.Text = "_Descrizione";
            // 
            // lblTipoTastiera
            // 
            this.lblTipoTastiera.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoTastiera.Location = new System.Drawing.Point(5, USBCOM_WRITE_GIF_INIM_SKIN_1);
            this.lblTipoTastiera.Name = "lblTipoTastiera";
            this.lblTipoTastiera.Size = new System.Drawing.Size(129, USBCOM_WRITE_GIF_BUTTON_7_SKIN_0);
            this.lblTipoTastiera.TabIndex = USBCOM_WRITE_MAIN_BUTTON_5_SKIN_2;
            this.lblTipoTastiera.Text = "_TipoTastiera";
            // 
            // ucTipoTastiera
            // 
            this.ucTipoTastiera.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ucTipoTastiera.Location = new System.Drawing.Point(137, USBCOM_WRITE_GIF_BUTTON_5_SKIN_1);
            this.ucTipoTastiera.Name = "ucTipoTastiera";
            this.ucTipoTastiera.Size = new System.Drawing.Size(212, USBCOM_WRITE_MAIN_BUTTON_0_SKIN_1);
            this.ucTipoTastiera.TabIndex = 3;
            this.ucTipoTastiera.ValueChanged += new System.EventHandler(this.ucTipoTastiera_ValueChanged);
            // 
            // tabAlien
            // 
            this.tabAlien.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabAlien.Controls.Add(this.tabInfo);
            this.tabAlien.Controls.Add(this.tabGraficaAlien);
            this.tabAlien.Controls.Add(this.TabMappeAlien);
            this.tabAlien.Controls.Add(this.TabMonitoraggioWireless);
            this.tabAlien.Location = new System.Drawing.Point(5, USBCOM_WRITE_FONT_1_GREEK);
            this.tabAlien.Name = "tabAlien";
            this.tabAlien.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabAlien.Size = new System.Drawing.Size(852, 891);
            this.tabAlien.TabIndex = 4;
            ultraTab1.TabPage = this.tabInfo;
            ultraTab1.Text = "_Generalità";
            ultraTab2.TabPage = this.tabGraficaAlien;
            ultraTab2.Text = "_Grafica Alien";
            ultraTab3.TabPage = this.TabMappeAlien;
            ultraTab3.Text = "_Mappe Alien";
            ultraTab4.TabPage = this.TabMonitoraggioWireless;
            ultraTab4.Text = "_Monitoraggio wireless";
            this.tabAlien.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            this.tabAlien.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.tabAlien.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabAlien_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(848, 865);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Alien1.bmp");
            this.imageList1.Images.SetKeyName(1, "AlienLorvivo_48x48.bmp");
            // 
            // btnRimuoviViaRadio
            // 
            this.btnRimuoviViaRadio.Location = new System.Drawing.Point(355, 8);
            this.btnRimuoviViaRadio.Name = "btnRimuoviViaRadio";
            this.btnRimuoviViaRadio.Size = new System.Drawing.Size(141, USBCOM_WRITE_MAIN_BUTTON_2_SKIN_1);
            this.btnRimuoviViaRadio.TabIndex = 2;
            this.btnRimuoviViaRadio.Text = "_Rimuovi";
            this.btnRimuoviViaRadio.UseVisualStyleBackColor = true;
            this.btnRimuoviViaRadio.Click += new System.EventHandler(this.btnRimuoviViaRadio_Click);
            // 
            // btnArruolaViaRadio
            // 
            this.btnArruolaViaRadio.Location = new System.Drawing.Point(355, 8);
            this.btnArruolaViaRadio.Name = "btnArruolaViaRadio";
            this.btnArruolaViaRadio.Size = new System.Drawing.Size(141, USBCOM_WRITE_MAIN_BUTTON_2_SKIN_1);
            this.btnArruolaViaRadio.TabIndex = USBCOM_WRITE_BMP_RISPONDIT;
            this.btnArruolaViaRadio.Text = "_Apprendi";
            this.btnArruolaViaRadio.UseVisualStyleBackColor = true;
            this.btnArruolaViaRadio.Click += new System.EventHandler(this.btnArruolaViaRadio_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.AutoPopDelay = 0;
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnRimuoviViaRadio);
            this.panel1.Controls.Add(this.btnArruolaViaRadio);
            this.panel1.Controls.Add(this.btnRicCodTastiera);
            this.panel1.Controls.Add(this.btnTermostatoTastiera);
            this.panel1.Controls.Add(this.tabAlien);
            this.panel1.Controls.Add(this.ucTipoTastiera);
            this.panel1.Controls.Add(this.lblTipoTastiera);
            this.panel1.Controls.Add(this.tbDescr);
            this.panel1.Controls.Add(this.lbDescr);
            this.panel1.Location = new System.Drawing.Point(0, USBCOM_WRITE_GIF_BUTTON_1_SKIN_2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(895, 960);
            this.panel1.TabIndex = USBCOM_WRITE_BMP_TELEASS;
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(1, USBCOM_WRITE_MAIN_BUTTON_3_SKIN_1);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(196, USBCOM_WRITE_BMP_SABOT_CENTRALE);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox1);
            this.ultraTabPageControl1.Controls.Add(this.ultraExpandableGroupBox2);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(2, USBCOM_WRITE_MAIN_BUTTON_3_SKIN_1);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(817, 799);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditor2);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditor3);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditor4);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditor5);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditor6);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditor7);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditor8);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditor9);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditor10);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditor11);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditor12);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditor13);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditor14);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditor15);
            this.ultraGroupBox1.Controls.Add(this.linkLabel1);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditor16);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditor17);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditor18);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditor19);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditor20);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditor21);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditor22);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditor23);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditor24);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditor25);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditor26);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditor27);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditor28);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditor29);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditor30);
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 4);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(695, 264);
            this.ultraGroupBox1.TabIndex = 1;
            this.ultraGroupBox1.Text = "ultraGroupBox4";
            // 
            // ultraCheckEditor1
            // 
            this.ultraCheckEditor1.Location = new System.Drawing.Point(464, 236);
            this.ultraCheckEditor1.Name = "ultraCheckEditor1";
            this.ultraCheckEditor1.Size = new System.Drawing.Size(221, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ultraCheckEditor1.TabIndex = USBCOM_WRITE_GIF_BUTTON_4_SKIN_1;
            this.ultraCheckEditor1.Tag = "29";
            this.ultraCheckEditor1.Text = "_Area30";
            this.ultraCheckEditor1.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor2
            // 
            this.ultraCheckEditor2.Location = new System.Drawing.Point(464, 213);
            this.ultraCheckEditor2.Name = "ultraCheckEditor2";
            this.ultraCheckEditor2.Size = new System.Drawing.Size(221, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ultraCheckEditor2.TabIndex = USBCOM_WRITE_GIF_BUTTON_3_SKIN_1;
            this.ultraCheckEditor2.Tag = "28";
            this.ultraCheckEditor2.Text = "_Area29";
            this.ultraCheckEditor2.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor3
            // 
            this.ultraCheckEditor3.Location = new System.Drawing.Point(464, 190);
            this.ultraCheckEditor3.Name = "ultraCheckEditor3";
            this.ultraCheckEditor3.Size = new System.Drawing.Size(221, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ultraCheckEditor3.TabIndex = USBCOM_WRITE_GIF_BUTTON_2_SKIN_1;
            this.ultraCheckEditor3.Tag = "27";
            this.ultraCheckEditor3.Text = "_Area28";
            this.ultraCheckEditor3.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor4
            // 
            this.ultraCheckEditor4.Location = new System.Drawing.Point(464, 167);
            this.ultraCheckEditor4.Name = "ultraCheckEditor4";
            this.ultraCheckEditor4.Size = new System.Drawing.Size(221, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ultraCheckEditor4.TabIndex = USBCOM_WRITE_GIF_BUTTON_1_SKIN_1;
            this.ultraCheckEditor4.Tag = "26";
            this.ultraCheckEditor4.Text = "_Area27";
            this.ultraCheckEditor4.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor5
            // 
            this.ultraCheckEditor5.Location = new System.Drawing.Point(464, 144);
            this.ultraCheckEditor5.Name = "ultraCheckEditor5";
            this.ultraCheckEditor5.Size = new System.Drawing.Size(221, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ultraCheckEditor5.TabIndex = USBCOM_WRITE_GIF_BUTTON_0_SKIN_1;
            this.ultraCheckEditor5.Tag = "25";
            this.ultraCheckEditor5.Text = "_Area26";
            this.ultraCheckEditor5.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor6
            // 
            this.ultraCheckEditor6.Location = new System.Drawing.Point(464, 121);
            this.ultraCheckEditor6.Name = "ultraCheckEditor6";
            this.ultraCheckEditor6.Size = new System.Drawing.Size(221, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ultraCheckEditor6.TabIndex = USBCOM_WRITE_DESKTOP_SKIN_1;
            this.ultraCheckEditor6.Tag = "24";
            this.ultraCheckEditor6.Text = "_Area25";
            this.ultraCheckEditor6.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor7
            // 
            this.ultraCheckEditor7.Location = new System.Drawing.Point(464, USBCOM_WRITE_BMP_CALL_ON_LAN);
            this.ultraCheckEditor7.Name = "ultraCheckEditor7";
            this.ultraCheckEditor7.Size = new System.Drawing.Size(221, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ultraCheckEditor7.TabIndex = USBCOM_WRITE_MAIN_BUTTON_7_SKIN_1;
            this.ultraCheckEditor7.Tag = "23";
            this.ultraCheckEditor7.Text = "_Area24";
            this.ultraCheckEditor7.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor8
            // 
            this.ultraCheckEditor8.Location = new System.Drawing.Point(464, USBCOM_WRITE_DESKTOP_SKIN_1);
            this.ultraCheckEditor8.Name = "ultraCheckEditor8";
            this.ultraCheckEditor8.Size = new System.Drawing.Size(221, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ultraCheckEditor8.TabIndex = USBCOM_WRITE_MAIN_BUTTON_4_SKIN_1;
            this.ultraCheckEditor8.Tag = "20";
            this.ultraCheckEditor8.Text = "_Area21";
            this.ultraCheckEditor8.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor9
            // 
            this.ultraCheckEditor9.Location = new System.Drawing.Point(464, USBCOM_WRITE_GIF_BUTTON_3_SKIN_2);
            this.ultraCheckEditor9.Name = "ultraCheckEditor9";
            this.ultraCheckEditor9.Size = new System.Drawing.Size(221, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ultraCheckEditor9.TabIndex = USBCOM_WRITE_MAIN_BUTTON_5_SKIN_1;
            this.ultraCheckEditor9.Tag = "21";
            this.ultraCheckEditor9.Text = "_Area22";
            this.ultraCheckEditor9.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor10
            // 
            this.ultraCheckEditor10.Location = new System.Drawing.Point(464, USBCOM_WRITE_BMP_SCOMP_PERIF);
            this.ultraCheckEditor10.Name = "ultraCheckEditor10";
            this.ultraCheckEditor10.Size = new System.Drawing.Size(221, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ultraCheckEditor10.TabIndex = USBCOM_WRITE_MAIN_BUTTON_6_SKIN_1;
            this.ultraCheckEditor10.Tag = "22";
            this.ultraCheckEditor10.Text = "_Area23";
            this.ultraCheckEditor10.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor11
            // 
            this.ultraCheckEditor11.Location = new System.Drawing.Point(233, 236);
            this.ultraCheckEditor11.Name = "ultraCheckEditor11";
            this.ultraCheckEditor11.Size = new System.Drawing.Size(221, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ultraCheckEditor11.TabIndex = USBCOM_WRITE_MAIN_BUTTON_3_SKIN_1;
            this.ultraCheckEditor11.Tag = "19";
            this.ultraCheckEditor11.Text = "_Area20";
            this.ultraCheckEditor11.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor12
            // 
            this.ultraCheckEditor12.Location = new System.Drawing.Point(233, 213);
            this.ultraCheckEditor12.Name = "ultraCheckEditor12";
            this.ultraCheckEditor12.Size = new System.Drawing.Size(221, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ultraCheckEditor12.TabIndex = USBCOM_WRITE_MAIN_BUTTON_2_SKIN_1;
            this.ultraCheckEditor12.Tag = "18";
            this.ultraCheckEditor12.Text = "_Area19";
            this.ultraCheckEditor12.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor13
            // 
            this.ultraCheckEditor13.Location = new System.Drawing.Point(233, 190);
            this.ultraCheckEditor13.Name = "ultraCheckEditor13";
            this.ultraCheckEditor13.Size = new System.Drawing.Size(221, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ultraCheckEditor13.TabIndex = USBCOM_WRITE_MAIN_BUTTON_1_SKIN_1;
            this.ultraCheckEditor13.Tag = "17";
            this.ultraCheckEditor13.Text = "_Area18";
            this.ultraCheckEditor13.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor14
            // 
            this.ultraCheckEditor14.Location = new System.Drawing.Point(233, 167);
            this.ultraCheckEditor14.Name = "ultraCheckEditor14";
            this.ultraCheckEditor14.Size = new System.Drawing.Size(221, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ultraCheckEditor14.TabIndex = USBCOM_WRITE_MAIN_BUTTON_0_SKIN_1;
            this.ultraCheckEditor14.Tag = "16";
            this.ultraCheckEditor14.Text = "_Area17";
            this.ultraCheckEditor14.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor15
            // 
            this.ultraCheckEditor15.Location = new System.Drawing.Point(233, 144);
            this.ultraCheckEditor15.Name = "ultraCheckEditor15";
            this.ultraCheckEditor15.Size = new System.Drawing.Size(221, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ultraCheckEditor15.TabIndex = USBCOM_WRITE_GIF_SDCARD_SKIN_0;
            this.ultraCheckEditor15.Tag = "15";
            this.ultraCheckEditor15.Text = "_Area16";
            this.ultraCheckEditor15.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(542, USBCOM_WRITE_GIF_BUTTON_2_SKIN_0);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(148, USBCOM_WRITE_GIF_BUTTON_7_SKIN_0);
            this.linkLabel1.TabIndex = USBCOM_WRITE_MAIN_BUTTON_0_SKIN_2;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "_Pulisci per tutti i selezionati";
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.linkLabel1.Visible = false;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblClear_Aree_LinkClicked);
            // 
            // ultraCheckEditor16
            // 
            this.ultraCheckEditor16.Location = new System.Drawing.Point(233, 121);
            this.ultraCheckEditor16.Name = "ultraCheckEditor16";
            this.ultraCheckEditor16.Size = new System.Drawing.Size(221, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ultraCheckEditor16.TabIndex = USBCOM_WRITE_GIF_INIM_SKIN_0;
            this.ultraCheckEditor16.Tag = "14";
            this.ultraCheckEditor16.Text = "_Area15";
            this.ultraCheckEditor16.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor17
            // 
            this.ultraCheckEditor17.Location = new System.Drawing.Point(233, USBCOM_WRITE_BMP_CALL_ON_LAN);
            this.ultraCheckEditor17.Name = "ultraCheckEditor17";
            this.ultraCheckEditor17.Size = new System.Drawing.Size(221, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ultraCheckEditor17.TabIndex = USBCOM_WRITE_GIF_BUTTON_7_SKIN_0;
            this.ultraCheckEditor17.Tag = "13";
            this.ultraCheckEditor17.Text = "_Area14";
            this.ultraCheckEditor17.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor18
            // 
            this.ultraCheckEditor18.Location = new System.Drawing.Point(233, USBCOM_WRITE_DESKTOP_SKIN_1);
            this.ultraCheckEditor18.Name = "ultraCheckEditor18";
            this.ultraCheckEditor18.Size = new System.Drawing.Size(221, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ultraCheckEditor18.TabIndex = USBCOM_WRITE_GIF_BUTTON_4_SKIN_0;
            this.ultraCheckEditor18.Tag = "10";
            this.ultraCheckEditor18.Text = "_Area11";
            this.ultraCheckEditor18.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor19
            // 
            this.ultraCheckEditor19.Location = new System.Drawing.Point(233, USBCOM_WRITE_GIF_BUTTON_3_SKIN_2);
            this.ultraCheckEditor19.Name = "ultraCheckEditor19";
            this.ultraCheckEditor19.Size = new System.Drawing.Size(221, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ultraCheckEditor19.TabIndex = 16;
            this.ultraCheckEditor19.Tag = "11";
            this.ultraCheckEditor19.Text = "_Area12";
            this.ultraCheckEditor19.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor20
            // 
            this.ultraCheckEditor20.Location = new System.Drawing.Point(233, USBCOM_WRITE_BMP_SCOMP_PERIF);
            this.ultraCheckEditor20.Name = "ultraCheckEditor20";
            this.ultraCheckEditor20.Size = new System.Drawing.Size(221, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ultraCheckEditor20.TabIndex = USBCOM_WRITE_GIF_BUTTON_6_SKIN_0;
            this.ultraCheckEditor20.Tag = "12";
            this.ultraCheckEditor20.Text = "_Area13";
            this.ultraCheckEditor20.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor21
            // 
            this.ultraCheckEditor21.Location = new System.Drawing.Point(6, 236);
            this.ultraCheckEditor21.Name = "ultraCheckEditor21";
            this.ultraCheckEditor21.Size = new System.Drawing.Size(221, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ultraCheckEditor21.TabIndex = USBCOM_WRITE_GIF_BUTTON_3_SKIN_0;
            this.ultraCheckEditor21.Tag = "9";
            this.ultraCheckEditor21.Text = "_Area10";
            this.ultraCheckEditor21.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor22
            // 
            this.ultraCheckEditor22.Location = new System.Drawing.Point(6, 213);
            this.ultraCheckEditor22.Name = "ultraCheckEditor22";
            this.ultraCheckEditor22.Size = new System.Drawing.Size(221, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ultraCheckEditor22.TabIndex = USBCOM_WRITE_GIF_BUTTON_2_SKIN_0;
            this.ultraCheckEditor22.Tag = "8";
            this.ultraCheckEditor22.Text = "_Area9";
            this.ultraCheckEditor22.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor23
            // 
            this.ultraCheckEditor23.Location = new System.Drawing.Point(6, 190);
            this.ultraCheckEditor23.Name = "ultraCheckEditor23";
            this.ultraCheckEditor23.Size = new System.Drawing.Size(221, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ultraCheckEditor23.TabIndex = USBCOM_WRITE_GIF_BUTTON_1_SKIN_0;
            this.ultraCheckEditor23.Tag = "7";
            this.ultraCheckEditor23.Text = "_Area8";
            this.ultraCheckEditor23.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor24
            // 
            this.ultraCheckEditor24.Location = new System.Drawing.Point(6, 167);
            this.ultraCheckEditor24.Name = "ultraCheckEditor24";
            this.ultraCheckEditor24.Size = new System.Drawing.Size(221, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ultraCheckEditor24.TabIndex = USBCOM_WRITE_GIF_BUTTON_0_SKIN_0;
            this.ultraCheckEditor24.Tag = "6";
            this.ultraCheckEditor24.Text = "_Area7";
            this.ultraCheckEditor24.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor25
            // 
            this.ultraCheckEditor25.Location = new System.Drawing.Point(6, 144);
            this.ultraCheckEditor25.Name = "ultraCheckEditor25";
            this.ultraCheckEditor25.Size = new System.Drawing.Size(221, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ultraCheckEditor25.TabIndex = USBCOM_WRITE_DESKTOP_SKIN_0;
            this.ultraCheckEditor25.Tag = "5";
            this.ultraCheckEditor25.Text = "_Area6";
            this.ultraCheckEditor25.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor26
            // 
            this.ultraCheckEditor26.Location = new System.Drawing.Point(6, 121);
            this.ultraCheckEditor26.Name = "ultraCheckEditor26";
            this.ultraCheckEditor26.Size = new System.Drawing.Size(221, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ultraCheckEditor26.TabIndex = 9;
            this.ultraCheckEditor26.Tag = "4";
            this.ultraCheckEditor26.Text = "_Area5";
            this.ultraCheckEditor26.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor27
            // 
            this.ultraCheckEditor27.Location = new System.Drawing.Point(6, USBCOM_WRITE_BMP_CALL_ON_LAN);
            this.ultraCheckEditor27.Name = "ultraCheckEditor27";
            this.ultraCheckEditor27.Size = new System.Drawing.Size(221, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ultraCheckEditor27.TabIndex = 8;
            this.ultraCheckEditor27.Tag = "3";
            this.ultraCheckEditor27.Text = "_Area4";
            this.ultraCheckEditor27.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor28
            // 
            this.ultraCheckEditor28.Location = new System.Drawing.Point(6, USBCOM_WRITE_BMP_SCOMP_PERIF);
            this.ultraCheckEditor28.Name = "ultraCheckEditor28";
            this.ultraCheckEditor28.Size = new System.Drawing.Size(221, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ultraCheckEditor28.TabIndex = 7;
            this.ultraCheckEditor28.Tag = "2";
            this.ultraCheckEditor28.Text = "_Area3";
            this.ultraCheckEditor28.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor29
            // 
            this.ultraCheckEditor29.Location = new System.Drawing.Point(6, USBCOM_WRITE_GIF_BUTTON_3_SKIN_2);
            this.ultraCheckEditor29.Name = "ultraCheckEditor29";
            this.ultraCheckEditor29.Size = new System.Drawing.Size(221, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ultraCheckEditor29.TabIndex = 6;
            this.ultraCheckEditor29.Tag = "1";
            this.ultraCheckEditor29.Text = "_Area2";
            this.ultraCheckEditor29.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor30
            // 
            this.ultraCheckEditor30.Location = new System.Drawing.Point(6, USBCOM_WRITE_DESKTOP_SKIN_1);
            this.ultraCheckEditor30.Name = "ultraCheckEditor30";
            this.ultraCheckEditor30.Size = new System.Drawing.Size(221, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            this.ultraCheckEditor30.TabIndex = 5;
            this.ultraCheckEditor30.Tag = "0";
            this.ultraCheckEditor30.Text = "_Area1";
            this.ultraCheckEditor30.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraExpandableGroupBox2
            // 
            this.ultraExpandableGroupBox2.Controls.Add(this.ultraExpandableGroupBoxPanel2);
            this.ultraExpandableGroupBox2.ExpandedSize = new System.Drawing.Size(695, 526);
            this.ultraExpandableGroupBox2.Location = new System.Drawing.Point(0, 270);
        }
        #endregion
    }
}
