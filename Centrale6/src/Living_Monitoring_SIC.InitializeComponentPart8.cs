/*
 * Lays out hidden labels and picture boxes in a grid, loading images from the form's resources.
 */
using Infragistics.Win.UltraWinTree;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale6
{
	public partial class Living_Monitoring_SIC : Form
	{
		/// <summary>
		/// Images are looked up in this form type's resources, keyed by control and property name.
		/// </summary>
		private void InitializeComponentPart8()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Living_Monitoring_SIC));
			lblEX61_Info.Location = new Point(543, 524);
			lblEX61_Info.Name = "lblEX61_Info";
			lblEX61_Info.Size = new Size(81, 14);
			lblEX61_Info.TabIndex = 344;
			lblEX61_Info.Text = "label1";
			lblEX61_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX61_Info.Visible = false;
			//
			//lblEX60_Info
			//
			lblEX60_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX60_Info.Location = new Point(421, 524);
			lblEX60_Info.Name = "lblEX60_Info";
			lblEX60_Info.Size = new Size(81, 14);
			lblEX60_Info.TabIndex = 343;
			lblEX60_Info.Text = "label1";
			lblEX60_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX60_Info.Visible = false;
			//
			//lblEX59_Info
			//
			lblEX59_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX59_Info.Location = new Point(296, 524);
			lblEX59_Info.Name = "lblEX59_Info";
			lblEX59_Info.Size = new Size(81, 14);
			lblEX59_Info.TabIndex = 342;
			lblEX59_Info.Text = "label1";
			lblEX59_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX59_Info.Visible = false;
			//
			//lblEX58_Info
			//
			lblEX58_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX58_Info.Location = new Point(173, 524);
			lblEX58_Info.Name = "lblEX58_Info";
			lblEX58_Info.Size = new Size(81, 14);
			lblEX58_Info.TabIndex = 341;
			lblEX58_Info.Text = "label1";
			lblEX58_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX58_Info.Visible = false;
			//
			//lblEX57_Info
			//
			lblEX57_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX57_Info.Location = new Point(49, 524);
			lblEX57_Info.Name = "lblEX57_Info";
			lblEX57_Info.Size = new Size(81, 14);
			lblEX57_Info.TabIndex = 340;
			lblEX57_Info.Text = "label1";
			lblEX57_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX57_Info.Visible = false;
			//
			//lblEX56_Info
			//
			lblEX56_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX56_Info.Location = new Point(793, 465);
			lblEX56_Info.Name = "lblEX56_Info";
			lblEX56_Info.Size = new Size(81, 14);
			lblEX56_Info.TabIndex = 339;
			lblEX56_Info.Text = "label1";
			lblEX56_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX56_Info.Visible = false;
			//
			//lblEX55_Info
			//
			lblEX55_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX55_Info.Location = new Point(667, 465);
			lblEX55_Info.Name = "lblEX55_Info";
			lblEX55_Info.Size = new Size(81, 14);
			lblEX55_Info.TabIndex = 338;
			lblEX55_Info.Text = "label1";
			lblEX55_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX55_Info.Visible = false;
			//
			//lblEX54_Info
			//
			lblEX54_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX54_Info.Location = new Point(543, 465);
			lblEX54_Info.Name = "lblEX54_Info";
			lblEX54_Info.Size = new Size(81, 14);
			lblEX54_Info.TabIndex = 337;
			lblEX54_Info.Text = "label1";
			lblEX54_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX54_Info.Visible = false;
			//
			//lblEX53_Info
			//
			lblEX53_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX53_Info.Location = new Point(421, 465);
			lblEX53_Info.Name = "lblEX53_Info";
			lblEX53_Info.Size = new Size(81, 14);
			lblEX53_Info.TabIndex = 336;
			lblEX53_Info.Text = "label1";
			lblEX53_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX53_Info.Visible = false;
			//
			//lblEX52_Info
			//
			lblEX52_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX52_Info.Location = new Point(296, 465);
			lblEX52_Info.Name = "lblEX52_Info";
			lblEX52_Info.Size = new Size(81, 14);
			lblEX52_Info.TabIndex = 335;
			lblEX52_Info.Text = "label1";
			lblEX52_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX52_Info.Visible = false;
			//
			//lblEX51_Info
			//
			lblEX51_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX51_Info.Location = new Point(173, 465);
			lblEX51_Info.Name = "lblEX51_Info";
			lblEX51_Info.Size = new Size(81, 14);
			lblEX51_Info.TabIndex = 334;
			lblEX51_Info.Text = "label1";
			lblEX51_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX51_Info.Visible = false;
			//
			//lblEX50_Info
			//
			lblEX50_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX50_Info.Location = new Point(49, 465);
			lblEX50_Info.Name = "lblEX50_Info";
			lblEX50_Info.Size = new Size(81, 14);
			lblEX50_Info.TabIndex = 333;
			lblEX50_Info.Text = "label1";
			lblEX50_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX50_Info.Visible = false;
			//
			//lblEX49_Info
			//
			lblEX49_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX49_Info.Location = new Point(793, 404);
			lblEX49_Info.Name = "lblEX49_Info";
			lblEX49_Info.Size = new Size(81, 14);
			lblEX49_Info.TabIndex = 191;
			lblEX49_Info.Text = "label1";
			lblEX49_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX49_Info.Visible = false;
			//
			//lblEX42_Info
			//
			lblEX42_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX42_Info.Location = new Point(793, 344);
			lblEX42_Info.Name = "lblEX42_Info";
			lblEX42_Info.Size = new Size(81, 14);
			lblEX42_Info.TabIndex = 332;
			lblEX42_Info.Text = "label1";
			lblEX42_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX42_Info.Visible = false;
			//
			//lblEX48_Info
			//
			lblEX48_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX48_Info.Location = new Point(667, 404);
			lblEX48_Info.Name = "lblEX48_Info";
			lblEX48_Info.Size = new Size(81, 14);
			lblEX48_Info.TabIndex = 190;
			lblEX48_Info.Text = "label1";
			lblEX48_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX48_Info.Visible = false;
			//
			//lblEX41_Info
			//
			lblEX41_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX41_Info.Location = new Point(667, 344);
			lblEX41_Info.Name = "lblEX41_Info";
			lblEX41_Info.Size = new Size(81, 14);
			lblEX41_Info.TabIndex = 331;
			lblEX41_Info.Text = "label1";
			lblEX41_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX41_Info.Visible = false;
			//
			//lblEX47_Info
			//
			lblEX47_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX47_Info.Location = new Point(543, 404);
			lblEX47_Info.Name = "lblEX47_Info";
			lblEX47_Info.Size = new Size(81, 14);
			lblEX47_Info.TabIndex = 189;
			lblEX47_Info.Text = "label1";
			lblEX47_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX47_Info.Visible = false;
			//
			//lblEX40_Info
			//
			lblEX40_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX40_Info.Location = new Point(543, 344);
			lblEX40_Info.Name = "lblEX40_Info";
			lblEX40_Info.Size = new Size(81, 14);
			lblEX40_Info.TabIndex = 330;
			lblEX40_Info.Text = "label1";
			lblEX40_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX40_Info.Visible = false;
			//
			//lblEX46_Info
			//
			lblEX46_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX46_Info.Location = new Point(421, 404);
			lblEX46_Info.Name = "lblEX46_Info";
			lblEX46_Info.Size = new Size(81, 14);
			lblEX46_Info.TabIndex = 188;
			lblEX46_Info.Text = "label1";
			lblEX46_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX46_Info.Visible = false;
			//
			//lblEX39_Info
			//
			lblEX39_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX39_Info.Location = new Point(421, 344);
			lblEX39_Info.Name = "lblEX39_Info";
			lblEX39_Info.Size = new Size(81, 14);
			lblEX39_Info.TabIndex = 329;
			lblEX39_Info.Text = "label1";
			lblEX39_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX39_Info.Visible = false;
			//
			//lblEX45_Info
			//
			lblEX45_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX45_Info.Location = new Point(296, 404);
			lblEX45_Info.Name = "lblEX45_Info";
			lblEX45_Info.Size = new Size(81, 14);
			lblEX45_Info.TabIndex = 187;
			lblEX45_Info.Text = "label1";
			lblEX45_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX45_Info.Visible = false;
			//
			//lblEX38_Info
			//
			lblEX38_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX38_Info.Location = new Point(296, 344);
			lblEX38_Info.Name = "lblEX38_Info";
			lblEX38_Info.Size = new Size(81, 14);
			lblEX38_Info.TabIndex = 328;
			lblEX38_Info.Text = "label1";
			lblEX38_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX38_Info.Visible = false;
			//
			//lblEX44_Info
			//
			lblEX44_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX44_Info.Location = new Point(173, 404);
			lblEX44_Info.Name = "lblEX44_Info";
			lblEX44_Info.Size = new Size(81, 14);
			lblEX44_Info.TabIndex = 186;
			lblEX44_Info.Text = "label1";
			lblEX44_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX44_Info.Visible = false;
			//
			//lblEX37_Info
			//
			lblEX37_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX37_Info.Location = new Point(173, 344);
			lblEX37_Info.Name = "lblEX37_Info";
			lblEX37_Info.Size = new Size(81, 14);
			lblEX37_Info.TabIndex = 327;
			lblEX37_Info.Text = "label1";
			lblEX37_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX37_Info.Visible = false;
			//
			//lblEX43_Info
			//
			lblEX43_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX43_Info.Location = new Point(49, 404);
			lblEX43_Info.Name = "lblEX43_Info";
			lblEX43_Info.Size = new Size(81, 14);
			lblEX43_Info.TabIndex = 185;
			lblEX43_Info.Text = "label1";
			lblEX43_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX43_Info.Visible = false;
			//
			//lblEX36_Info
			//
			lblEX36_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX36_Info.Location = new Point(49, 344);
			lblEX36_Info.Name = "lblEX36_Info";
			lblEX36_Info.Size = new Size(81, 14);
			lblEX36_Info.TabIndex = 326;
			lblEX36_Info.Text = "label1";
			lblEX36_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX36_Info.Visible = false;
			//
			//lblEX35_Info
			//
			lblEX35_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX35_Info.Location = new Point(793, 284);
			lblEX35_Info.Name = "lblEX35_Info";
			lblEX35_Info.Size = new Size(81, 14);
			lblEX35_Info.TabIndex = 325;
			lblEX35_Info.Text = "label1";
			lblEX35_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX35_Info.Visible = false;
			//
			//lblEX34_Info
			//
			lblEX34_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX34_Info.Location = new Point(667, 284);
			lblEX34_Info.Name = "lblEX34_Info";
			lblEX34_Info.Size = new Size(81, 14);
			lblEX34_Info.TabIndex = 324;
			lblEX34_Info.Text = "label1";
			lblEX34_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX34_Info.Visible = false;
			//
			//lblEX33_Info
			//
			lblEX33_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX33_Info.Location = new Point(543, 284);
			lblEX33_Info.Name = "lblEX33_Info";
			lblEX33_Info.Size = new Size(81, 14);
			lblEX33_Info.TabIndex = 323;
			lblEX33_Info.Text = "label1";
			lblEX33_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX33_Info.Visible = false;
			//
			//lblEX32_Info
			//
			lblEX32_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX32_Info.Location = new Point(421, 284);
			lblEX32_Info.Name = "lblEX32_Info";
			lblEX32_Info.Size = new Size(81, 14);
			lblEX32_Info.TabIndex = 322;
			lblEX32_Info.Text = "label1";
			lblEX32_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX32_Info.Visible = false;
			//
			//lblEX31_Info
			//
			lblEX31_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX31_Info.Location = new Point(296, 284);
			lblEX31_Info.Name = "lblEX31_Info";
			lblEX31_Info.Size = new Size(81, 14);
			lblEX31_Info.TabIndex = 321;
			lblEX31_Info.Text = "label1";
			lblEX31_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX31_Info.Visible = false;
			//
			//lblEX30_Info
			//
			lblEX30_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX30_Info.Location = new Point(173, 284);
			lblEX30_Info.Name = "lblEX30_Info";
			lblEX30_Info.Size = new Size(81, 14);
			lblEX30_Info.TabIndex = 320;
			lblEX30_Info.Text = "label1";
			lblEX30_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX30_Info.Visible = false;
			//
			//lblEX29_Info
			//
			lblEX29_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX29_Info.Location = new Point(49, 284);
			lblEX29_Info.Name = "lblEX29_Info";
			lblEX29_Info.Size = new Size(81, 14);
			lblEX29_Info.TabIndex = 319;
			lblEX29_Info.Text = "label1";
			lblEX29_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX29_Info.Visible = false;
			//
			//lblEX28_Info
			//
			lblEX28_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX28_Info.Location = new Point(793, 223);
			lblEX28_Info.Name = "lblEX28_Info";
			lblEX28_Info.Size = new Size(81, 14);
			lblEX28_Info.TabIndex = 191;
			lblEX28_Info.Text = "label1";
			lblEX28_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX28_Info.Visible = false;
			//
			//lblEX21_Info
			//
			lblEX21_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX21_Info.Location = new Point(793, 164);
			lblEX21_Info.Name = "lblEX21_Info";
			lblEX21_Info.Size = new Size(81, 14);
			lblEX21_Info.TabIndex = 191;
			lblEX21_Info.Text = "label1";
			lblEX21_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX21_Info.Visible = false;
			//
			//lblEX27_Info
			//
			lblEX27_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX27_Info.Location = new Point(667, 223);
			lblEX27_Info.Name = "lblEX27_Info";
			lblEX27_Info.Size = new Size(81, 14);
			lblEX27_Info.TabIndex = 190;
			lblEX27_Info.Text = "label1";
			lblEX27_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX27_Info.Visible = false;
			//
			//lblEX14_Info
			//
			lblEX14_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX14_Info.Location = new Point(793, 104);
			lblEX14_Info.Name = "lblEX14_Info";
			lblEX14_Info.Size = new Size(81, 14);
			lblEX14_Info.TabIndex = 318;
			lblEX14_Info.Text = "label1";
			lblEX14_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX14_Info.Visible = false;
			//
			//lblEX26_Info
			//
			lblEX26_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX26_Info.Location = new Point(543, 223);
			lblEX26_Info.Name = "lblEX26_Info";
			lblEX26_Info.Size = new Size(81, 14);
			lblEX26_Info.TabIndex = 189;
			lblEX26_Info.Text = "label1";
			lblEX26_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX26_Info.Visible = false;
			//
			//lblEX20_Info
			//
			lblEX20_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX20_Info.Location = new Point(667, 164);
			lblEX20_Info.Name = "lblEX20_Info";
			lblEX20_Info.Size = new Size(81, 14);
			lblEX20_Info.TabIndex = 190;
			lblEX20_Info.Text = "label1";
			lblEX20_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX20_Info.Visible = false;
			//
			//lblEX25_Info
			//
			lblEX25_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX25_Info.Location = new Point(421, 223);
			lblEX25_Info.Name = "lblEX25_Info";
			lblEX25_Info.Size = new Size(81, 14);
			lblEX25_Info.TabIndex = 188;
			lblEX25_Info.Text = "label1";
			lblEX25_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX25_Info.Visible = false;
			//
			//lblEX13_Info
			//
			lblEX13_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX13_Info.Location = new Point(667, 104);
			lblEX13_Info.Name = "lblEX13_Info";
			lblEX13_Info.Size = new Size(81, 14);
			lblEX13_Info.TabIndex = 317;
			lblEX13_Info.Text = "label1";
			lblEX13_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX13_Info.Visible = false;
			//
			//lblEX24_Info
			//
			lblEX24_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX24_Info.Location = new Point(296, 223);
			lblEX24_Info.Name = "lblEX24_Info";
			lblEX24_Info.Size = new Size(81, 14);
			lblEX24_Info.TabIndex = 187;
			lblEX24_Info.Text = "label1";
			lblEX24_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX24_Info.Visible = false;
			//
			//lblEX19_Info
			//
			lblEX19_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX19_Info.Location = new Point(543, 164);
			lblEX19_Info.Name = "lblEX19_Info";
			lblEX19_Info.Size = new Size(81, 14);
			lblEX19_Info.TabIndex = 189;
			lblEX19_Info.Text = "label1";
			lblEX19_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX19_Info.Visible = false;
			//
			//lblEX23_Info
			//
			lblEX23_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX23_Info.Location = new Point(173, 223);
			lblEX23_Info.Name = "lblEX23_Info";
			lblEX23_Info.Size = new Size(81, 14);
			lblEX23_Info.TabIndex = 186;
			lblEX23_Info.Text = "label1";
			lblEX23_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX23_Info.Visible = false;
			//
			//lblEX12_Info
			//
			lblEX12_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX12_Info.Location = new Point(543, 104);
			lblEX12_Info.Name = "lblEX12_Info";
			lblEX12_Info.Size = new Size(81, 14);
			lblEX12_Info.TabIndex = 316;
			lblEX12_Info.Text = "label1";
			lblEX12_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX12_Info.Visible = false;
			//
			//lblEX22_Info
			//
			lblEX22_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX22_Info.Location = new Point(49, 223);
			lblEX22_Info.Name = "lblEX22_Info";
			lblEX22_Info.Size = new Size(81, 14);
			lblEX22_Info.TabIndex = 185;
			lblEX22_Info.Text = "label1";
			lblEX22_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX22_Info.Visible = false;
			//
			//lblEX18_Info
			//
			lblEX18_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX18_Info.Location = new Point(421, 164);
			lblEX18_Info.Name = "lblEX18_Info";
			lblEX18_Info.Size = new Size(81, 14);
			lblEX18_Info.TabIndex = 188;
			lblEX18_Info.Text = "label1";
			lblEX18_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX18_Info.Visible = false;
			//
			//lblEX11_Info
			//
			lblEX11_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX11_Info.Location = new Point(421, 104);
			lblEX11_Info.Name = "lblEX11_Info";
			lblEX11_Info.Size = new Size(81, 14);
			lblEX11_Info.TabIndex = 315;
			lblEX11_Info.Text = "label1";
			lblEX11_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX11_Info.Visible = false;
			//
			//lblEX17_Info
			//
			lblEX17_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX17_Info.Location = new Point(296, 164);
			lblEX17_Info.Name = "lblEX17_Info";
			lblEX17_Info.Size = new Size(81, 14);
			lblEX17_Info.TabIndex = 187;
			lblEX17_Info.Text = "label1";
			lblEX17_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX17_Info.Visible = false;
			//
			//lblEX10_Info
			//
			lblEX10_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX10_Info.Location = new Point(296, 104);
			lblEX10_Info.Name = "lblEX10_Info";
			lblEX10_Info.Size = new Size(81, 14);
			lblEX10_Info.TabIndex = 314;
			lblEX10_Info.Text = "label1";
			lblEX10_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX10_Info.Visible = false;
			//
			//lblEX16_Info
			//
			lblEX16_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX16_Info.Location = new Point(173, 164);
			lblEX16_Info.Name = "lblEX16_Info";
			lblEX16_Info.Size = new Size(81, 14);
			lblEX16_Info.TabIndex = 186;
			lblEX16_Info.Text = "label1";
			lblEX16_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX16_Info.Visible = false;
			//
			//lblEX9_Info
			//
			lblEX9_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX9_Info.Location = new Point(173, 104);
			lblEX9_Info.Name = "lblEX9_Info";
			lblEX9_Info.Size = new Size(81, 14);
			lblEX9_Info.TabIndex = 313;
			lblEX9_Info.Text = "label1";
			lblEX9_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX9_Info.Visible = false;
			//
			//lblEX15_Info
			//
			lblEX15_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX15_Info.Location = new Point(49, 164);
			lblEX15_Info.Name = "lblEX15_Info";
			lblEX15_Info.Size = new Size(81, 14);
			lblEX15_Info.TabIndex = 185;
			lblEX15_Info.Text = "label1";
			lblEX15_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX15_Info.Visible = false;
			//
			//lblEX8_Info
			//
			lblEX8_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX8_Info.Location = new Point(49, 104);
			lblEX8_Info.Name = "lblEX8_Info";
			lblEX8_Info.Size = new Size(81, 14);
			lblEX8_Info.TabIndex = 312;
			lblEX8_Info.Text = "label1";
			lblEX8_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX8_Info.Visible = false;
			//
			//lblEX7_Info
			//
			lblEX7_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX7_Info.Location = new Point(793, 44);
			lblEX7_Info.Name = "lblEX7_Info";
			lblEX7_Info.Size = new Size(81, 14);
			lblEX7_Info.TabIndex = 311;
			lblEX7_Info.Text = "label1";
			lblEX7_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX7_Info.Visible = false;
			//
			//lblEX6_Info
			//
			lblEX6_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX6_Info.Location = new Point(667, 44);
			lblEX6_Info.Name = "lblEX6_Info";
			lblEX6_Info.Size = new Size(81, 14);
			lblEX6_Info.TabIndex = 310;
			lblEX6_Info.Text = "label1";
			lblEX6_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX6_Info.Visible = false;
			//
			//lblEX5_Info
			//
			lblEX5_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX5_Info.Location = new Point(543, 44);
			lblEX5_Info.Name = "lblEX5_Info";
			lblEX5_Info.Size = new Size(81, 14);
			lblEX5_Info.TabIndex = 309;
			lblEX5_Info.Text = "label1";
			lblEX5_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX5_Info.Visible = false;
			//
			//lblEX4_Info
			//
			lblEX4_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX4_Info.Location = new Point(421, 44);
			lblEX4_Info.Name = "lblEX4_Info";
			lblEX4_Info.Size = new Size(81, 14);
			lblEX4_Info.TabIndex = 308;
			lblEX4_Info.Text = "label1";
			lblEX4_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX4_Info.Visible = false;
			//
			//lblEX3_Info
			//
			lblEX3_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX3_Info.Location = new Point(296, 44);
			lblEX3_Info.Name = "lblEX3_Info";
			lblEX3_Info.Size = new Size(81, 14);
			lblEX3_Info.TabIndex = 307;
			lblEX3_Info.Text = "label1";
			lblEX3_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX3_Info.Visible = false;
			//
			//lblEX2_Info
			//
			lblEX2_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX2_Info.Location = new Point(173, 44);
			lblEX2_Info.Name = "lblEX2_Info";
			lblEX2_Info.Size = new Size(81, 14);
			lblEX2_Info.TabIndex = 306;
			lblEX2_Info.Text = "label1";
			lblEX2_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX2_Info.Visible = false;
			//
			//lblEX1_Info
			//
			lblEX1_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX1_Info.Location = new Point(49, 44);
			lblEX1_Info.Name = "lblEX1_Info";
			lblEX1_Info.Size = new Size(81, 14);
			lblEX1_Info.TabIndex = 305;
			lblEX1_Info.Text = "label1";
			lblEX1_Info.TextAlign = ContentAlignment.MiddleLeft;
			lblEX1_Info.Visible = false;
			//
			//lblEX100
			//
			lblEX100.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX100.Location = new Point(131, 895);
			lblEX100.Name = "lblEX100";
			lblEX100.Size = new Size(122, 12);
			lblEX100.TabIndex = 304;
			lblEX100.Text = "label1";
			lblEX100.Visible = false;
			//
			//lblEX99
			//
			lblEX99.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX99.Location = new Point(7, 898);
			lblEX99.Name = "lblEX99";
			lblEX99.Size = new Size(122, 12);
			lblEX99.TabIndex = 303;
			lblEX99.Text = "label1";
			lblEX99.Visible = false;
			//
			//lblEX98
			//
			lblEX98.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX98.Location = new Point(751, 838);
			lblEX98.Name = "lblEX98";
			lblEX98.Size = new Size(122, 12);
			lblEX98.TabIndex = 302;
			lblEX98.Text = "label1";
			lblEX98.Visible = false;
			//
			//lblEX97
			//
			lblEX97.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX97.Location = new Point(627, 838);
			lblEX97.Name = "lblEX97";
			lblEX97.Size = new Size(122, 12);
			lblEX97.TabIndex = 301;
			lblEX97.Text = "label1";
			lblEX97.Visible = false;
			//
			//lblEX96
			//
			lblEX96.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX96.Location = new Point(503, 838);
			lblEX96.Name = "lblEX96";
			lblEX96.Size = new Size(122, 12);
			lblEX96.TabIndex = 300;
			lblEX96.Text = "label1";
			lblEX96.Visible = false;
			//
			//pbEX100
			//
			pbEX100.BackgroundImage = (Image)componentResourceManager.GetObject("pbEX100.BackgroundImage");
			pbEX100.BackgroundImageLayout = ImageLayout.Stretch;
			pbEX100.Location = new Point(131, 855);
			pbEX100.Name = "pbEX100";
			pbEX100.Size = new Size(40, 40);
			pbEX100.TabIndex = 299;
			pbEX100.TabStop = false;
			pbEX100.Tag = "32";
			pbEX100.Visible = false;
			//
			//pbEX99
			//
			pbEX99.BackgroundImage = (Image)componentResourceManager.GetObject("pbEX99.BackgroundImage");
			pbEX99.BackgroundImageLayout = ImageLayout.Stretch;
			pbEX99.Location = new Point(7, 858);
			pbEX99.Name = "pbEX99";
			pbEX99.Size = new Size(40, 40);
			pbEX99.TabIndex = 298;
			pbEX99.TabStop = false;
			pbEX99.Tag = "31";
			pbEX99.Visible = false;
			//
			//pbEX98
			//
			pbEX98.BackgroundImage = (Image)componentResourceManager.GetObject("pbEX98.BackgroundImage");
			pbEX98.BackgroundImageLayout = ImageLayout.Stretch;
			pbEX98.Location = new Point(751, 798);
			pbEX98.Name = "pbEX98";
			pbEX98.Size = new Size(40, 40);
			pbEX98.TabIndex = 297;
			pbEX98.TabStop = false;
			pbEX98.Tag = "30";
			pbEX98.Visible = false;
			//
			//pbEX97
			//
			pbEX97.BackgroundImage = (Image)componentResourceManager.GetObject("pbEX97.BackgroundImage");
			pbEX97.BackgroundImageLayout = ImageLayout.Stretch;
			pbEX97.Location = new Point(627, 798);
			pbEX97.Name = "pbEX97";
			pbEX97.Size = new Size(40, 40);
			pbEX97.TabIndex = 296;
			pbEX97.TabStop = false;
			pbEX97.Tag = "2";
			pbEX97.Visible = false;
			//
			//pbEX96
			//
			pbEX96.BackgroundImage = (Image)componentResourceManager.GetObject("pbEX96.BackgroundImage");
			pbEX96.BackgroundImageLayout = ImageLayout.Stretch;
			pbEX96.Location = new Point(503, 798);
			pbEX96.Name = "pbEX96";
			pbEX96.Size = new Size(40, 40);
			pbEX96.TabIndex = 295;
			pbEX96.TabStop = false;
			pbEX96.Tag = "1";
			pbEX96.Visible = false;
			//
			//lblEX95
			//
			lblEX95.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX95.Location = new Point(379, 838);
			lblEX95.Name = "lblEX95";
			lblEX95.Size = new Size(122, 12);
			lblEX95.TabIndex = 294;
			lblEX95.Text = "label1";
			lblEX95.Visible = false;
			//
			//lblEX94
			//
			lblEX94.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX94.Location = new Point(255, 838);
			lblEX94.Name = "lblEX94";
			lblEX94.Size = new Size(122, 12);
			lblEX94.TabIndex = 293;
			lblEX94.Text = "label1";
			lblEX94.Visible = false;
			//
			//lblEX93
			//
			lblEX93.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX93.Location = new Point(131, 838);
			lblEX93.Name = "lblEX93";
			lblEX93.Size = new Size(122, 12);
			lblEX93.TabIndex = 292;
			lblEX93.Text = "label1";
			lblEX93.Visible = false;
			//
			//lblEX92
			//
			lblEX92.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX92.Location = new Point(7, 838);
			lblEX92.Name = "lblEX92";
			lblEX92.Size = new Size(122, 12);
			lblEX92.TabIndex = 291;
			lblEX92.Text = "label1";
			lblEX92.Visible = false;
			//
			//lblEX91
			//
			lblEX91.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX91.Location = new Point(751, 778);
			lblEX91.Name = "lblEX91";
			lblEX91.Size = new Size(122, 12);
			lblEX91.TabIndex = 290;
			lblEX91.Text = "label1";
			lblEX91.Visible = false;
			//
			//pbEX95
			//
			pbEX95.BackgroundImage = (Image)componentResourceManager.GetObject("pbEX95.BackgroundImage");
			pbEX95.BackgroundImageLayout = ImageLayout.Stretch;
			pbEX95.Location = new Point(379, 798);
			pbEX95.Name = "pbEX95";
			pbEX95.Size = new Size(40, 40);
			pbEX95.TabIndex = 289;
			pbEX95.TabStop = false;
			pbEX95.Tag = "32";
			pbEX95.Visible = false;
			//
			//pbEX94
			//
			pbEX94.BackgroundImage = (Image)componentResourceManager.GetObject("pbEX94.BackgroundImage");
			pbEX94.BackgroundImageLayout = ImageLayout.Stretch;
			pbEX94.Location = new Point(255, 798);
			pbEX94.Name = "pbEX94";
			pbEX94.Size = new Size(40, 40);
			pbEX94.TabIndex = 288;
			pbEX94.TabStop = false;
			pbEX94.Tag = "31";
			pbEX94.Visible = false;
			//
			//pbEX93
			//
			pbEX93.BackgroundImage = (Image)componentResourceManager.GetObject("pbEX93.BackgroundImage");
			pbEX93.BackgroundImageLayout = ImageLayout.Stretch;
			pbEX93.Location = new Point(131, 798);
			pbEX93.Name = "pbEX93";
			pbEX93.Size = new Size(40, 40);
			pbEX93.TabIndex = 287;
			pbEX93.TabStop = false;
			pbEX93.Tag = "30";
			pbEX93.Visible = false;
			//
			//pbEX92
			//
			pbEX92.BackgroundImage = (Image)componentResourceManager.GetObject("pbEX92.BackgroundImage");
			pbEX92.BackgroundImageLayout = ImageLayout.Stretch;
			pbEX92.Location = new Point(7, 798);
			pbEX92.Name = "pbEX92";
			pbEX92.Size = new Size(40, 40);
			pbEX92.TabIndex = 286;
			pbEX92.TabStop = false;
			pbEX92.Tag = "2";
			pbEX92.Visible = false;
			//
			//pbEX91
			//
			pbEX91.BackgroundImage = (Image)componentResourceManager.GetObject("pbEX91.BackgroundImage");
			pbEX91.BackgroundImageLayout = ImageLayout.Stretch;
			pbEX91.Location = new Point(751, 738);
			pbEX91.Name = "pbEX91";
			pbEX91.Size = new Size(40, 40);
			pbEX91.TabIndex = 285;
			pbEX91.TabStop = false;
			pbEX91.Tag = "1";
			pbEX91.Visible = false;
			//
			//lblEX90
			//
			lblEX90.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX90.Location = new Point(627, 778);
			lblEX90.Name = "lblEX90";
			lblEX90.Size = new Size(122, 12);
			lblEX90.TabIndex = 284;
			lblEX90.Text = "label1";
			lblEX90.Visible = false;
			//
			//lblEX89
			//
			lblEX89.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX89.Location = new Point(503, 778);
			lblEX89.Name = "lblEX89";
			lblEX89.Size = new Size(122, 12);
			lblEX89.TabIndex = 283;
			lblEX89.Text = "label1";
			lblEX89.Visible = false;
			//
			//lblEX88
			//
			lblEX88.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX88.Location = new Point(379, 778);
			lblEX88.Name = "lblEX88";
			lblEX88.Size = new Size(122, 12);
			lblEX88.TabIndex = 282;
			lblEX88.Text = "label1";
			lblEX88.Visible = false;
			//
			//lblEX87
			//
			lblEX87.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX87.Location = new Point(255, 778);
			lblEX87.Name = "lblEX87";
			lblEX87.Size = new Size(122, 12);
			lblEX87.TabIndex = 281;
			lblEX87.Text = "label1";
			lblEX87.Visible = false;
			//
			//lblEX86
			//
			lblEX86.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX86.Location = new Point(131, 778);
			lblEX86.Name = "lblEX86";
			lblEX86.Size = new Size(122, 12);
			lblEX86.TabIndex = 280;
			lblEX86.Text = "label1";
			lblEX86.Visible = false;
			//
			//pbEX90
			//
			pbEX90.BackgroundImage = (Image)componentResourceManager.GetObject("pbEX90.BackgroundImage");
			pbEX90.BackgroundImageLayout = ImageLayout.Stretch;
			pbEX90.Location = new Point(627, 738);
			pbEX90.Name = "pbEX90";
			pbEX90.Size = new Size(40, 40);
			pbEX90.TabIndex = 279;
			pbEX90.TabStop = false;
			pbEX90.Tag = "32";
			pbEX90.Visible = false;
			//
			//pbEX89
			//
			pbEX89.BackgroundImage = (Image)componentResourceManager.GetObject("pbEX89.BackgroundImage");
			pbEX89.BackgroundImageLayout = ImageLayout.Stretch;
			pbEX89.Location = new Point(503, 738);
			pbEX89.Name = "pbEX89";
			pbEX89.Size = new Size(40, 40);
			pbEX89.TabIndex = 278;
			pbEX89.TabStop = false;
			pbEX89.Tag = "31";
			pbEX89.Visible = false;
			//
			//pbEX88
			//
			pbEX88.BackgroundImage = (Image)componentResourceManager.GetObject("pbEX88.BackgroundImage");
			pbEX88.BackgroundImageLayout = ImageLayout.Stretch;
			pbEX88.Location = new Point(379, 738);
			pbEX88.Name = "pbEX88";
			pbEX88.Size = new Size(40, 40);
			pbEX88.TabIndex = 277;
			pbEX88.TabStop = false;
			pbEX88.Tag = "30";
			pbEX88.Visible = false;
			//
			//pbEX87
			//
			pbEX87.BackgroundImage = (Image)componentResourceManager.GetObject("pbEX87.BackgroundImage");
			pbEX87.BackgroundImageLayout = ImageLayout.Stretch;
			pbEX87.Location = new Point(255, 738);
			pbEX87.Name = "pbEX87";
			pbEX87.Size = new Size(40, 40);
			pbEX87.TabIndex = 276;
			pbEX87.TabStop = false;
			pbEX87.Tag = "2";
			pbEX87.Visible = false;
			//
			//pbEX86
			//
			pbEX86.BackgroundImage = (Image)componentResourceManager.GetObject("pbEX86.BackgroundImage");
			pbEX86.BackgroundImageLayout = ImageLayout.Stretch;
			pbEX86.Location = new Point(131, 738);
			pbEX86.Name = "pbEX86";
			pbEX86.Size = new Size(40, 40);
			pbEX86.TabIndex = 275;
			pbEX86.TabStop = false;
			pbEX86.Tag = "1";
			pbEX86.Visible = false;
			//
			//lblEX85
			//
			lblEX85.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX85.Location = new Point(7, 778);
			lblEX85.Name = "lblEX85";
			lblEX85.Size = new Size(122, 12);
			lblEX85.TabIndex = 274;
			lblEX85.Text = "label1";
			lblEX85.Visible = false;
			//
			//lblEX84
			//
			lblEX84.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX84.Location = new Point(751, 718);
			lblEX84.Name = "lblEX84";
			lblEX84.Size = new Size(122, 12);
			lblEX84.TabIndex = 273;
			lblEX84.Text = "label1";
			lblEX84.Visible = false;
			//
			//lblEX83
			//
			lblEX83.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX83.Location = new Point(627, 718);
			lblEX83.Name = "lblEX83";
			lblEX83.Size = new Size(122, 12);
			lblEX83.TabIndex = 272;
			lblEX83.Text = "label1";
			lblEX83.Visible = false;
			//
			//lblEX82
			//
			lblEX82.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX82.Location = new Point(503, 718);
			lblEX82.Name = "lblEX82";
			lblEX82.Size = new Size(122, 12);
			lblEX82.TabIndex = 271;
			lblEX82.Text = "label1";
			lblEX82.Visible = false;
			//
			//lblEX81
			//
			lblEX81.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX81.Location = new Point(379, 718);
			lblEX81.Name = "lblEX81";
			lblEX81.Size = new Size(122, 12);
			lblEX81.TabIndex = 270;
			lblEX81.Text = "label1";
			lblEX81.Visible = false;
			//
			//pbEX85
			//
			pbEX85.BackgroundImage = (Image)componentResourceManager.GetObject("pbEX85.BackgroundImage");
			pbEX85.BackgroundImageLayout = ImageLayout.Stretch;
			pbEX85.Location = new Point(7, 738);
			pbEX85.Name = "pbEX85";
			pbEX85.Size = new Size(40, 40);
			pbEX85.TabIndex = 269;
			pbEX85.TabStop = false;
			pbEX85.Tag = "39";
			pbEX85.Visible = false;
			//
			//pbEX84
			//
			pbEX84.BackgroundImage = (Image)componentResourceManager.GetObject("pbEX84.BackgroundImage");
			pbEX84.BackgroundImageLayout = ImageLayout.Stretch;
			pbEX84.Location = new Point(751, 678);
			pbEX84.Name = "pbEX84";
			pbEX84.Size = new Size(40, 40);
			pbEX84.TabIndex = 268;
			pbEX84.TabStop = false;
			pbEX84.Tag = "38";
			pbEX84.Visible = false;
			//
			//pbEX83
			//
			pbEX83.BackgroundImage = (Image)componentResourceManager.GetObject("pbEX83.BackgroundImage");
			pbEX83.BackgroundImageLayout = ImageLayout.Stretch;
			pbEX83.Location = new Point(627, 678);
			pbEX83.Name = "pbEX83";
			pbEX83.Size = new Size(40, 40);
			pbEX83.TabIndex = 267;
			pbEX83.TabStop = false;
			pbEX83.Tag = "37";
			pbEX83.Visible = false;
			//
			//pbEX82
			//
			pbEX82.BackgroundImage = (Image)componentResourceManager.GetObject("pbEX82.BackgroundImage");
			pbEX82.BackgroundImageLayout = ImageLayout.Stretch;
			pbEX82.Location = new Point(503, 678);
			pbEX82.Name = "pbEX82";
			pbEX82.Size = new Size(40, 40);
			pbEX82.TabIndex = 266;
			pbEX82.TabStop = false;
			pbEX82.Tag = "36";
			pbEX82.Visible = false;
			//
			//pbEX81
			//
			pbEX81.BackgroundImage = (Image)componentResourceManager.GetObject("pbEX81.BackgroundImage");
			pbEX81.BackgroundImageLayout = ImageLayout.Stretch;
			pbEX81.Location = new Point(379, 678);
			pbEX81.Name = "pbEX81";
			pbEX81.Size = new Size(40, 40);
			pbEX81.TabIndex = 265;
			pbEX81.TabStop = false;
			pbEX81.Tag = "35";
			pbEX81.Visible = false;
			//
			//lblEX45
			//
			lblEX45.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX45.Location = new Point(255, 418);
			lblEX45.Name = "lblEX45";
			lblEX45.Size = new Size(122, 12);
			lblEX45.TabIndex = 264;
			lblEX45.Text = "label1";
			lblEX45.Visible = false;
			//
			//lblEX44
			//
			lblEX44.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX44.Location = new Point(131, 418);
			lblEX44.Name = "lblEX44";
			lblEX44.Size = new Size(122, 12);
			lblEX44.TabIndex = 263;
			lblEX44.Text = "label1";
			lblEX44.Visible = false;
			//
			//lblEX43
			//
			lblEX43.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX43.Location = new Point(7, 418);
			lblEX43.Name = "lblEX43";
			lblEX43.Size = new Size(122, 12);
			lblEX43.TabIndex = 262;
			lblEX43.Text = "label1";
			lblEX43.Visible = false;
			//
			//lblEX42
			//
			lblEX42.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX42.Location = new Point(751, 358);
			lblEX42.Name = "lblEX42";
			lblEX42.Size = new Size(122, 12);
			lblEX42.TabIndex = 261;
			lblEX42.Text = "label1";
			lblEX42.Visible = false;
			//
			//lblEX41
			//
			lblEX41.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX41.Location = new Point(627, 358);
			lblEX41.Name = "lblEX41";
			lblEX41.Size = new Size(122, 12);
			lblEX41.TabIndex = 260;
			lblEX41.Text = "label1";
			lblEX41.Visible = false;
			//
			//lblEX80
			//
			lblEX80.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX80.Location = new Point(255, 718);
			lblEX80.Name = "lblEX80";
			lblEX80.Size = new Size(122, 12);
			lblEX80.TabIndex = 259;
			lblEX80.Text = "label1";
			lblEX80.Visible = false;
			//
			//lblEX79
			//
			lblEX79.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX79.Location = new Point(131, 718);
			lblEX79.Name = "lblEX79";
			lblEX79.Size = new Size(122, 12);
			lblEX79.TabIndex = 258;
			lblEX79.Text = "label1";
			lblEX79.Visible = false;
			//
			//lblEX78
			//
			lblEX78.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX78.Location = new Point(7, 718);
			lblEX78.Name = "lblEX78";
			lblEX78.Size = new Size(122, 12);
			lblEX78.TabIndex = 257;
			lblEX78.Text = "label1";
			lblEX78.Visible = false;
			//
			//lblEX77
			//
			lblEX77.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX77.Location = new Point(751, 658);
			lblEX77.Name = "lblEX77";
			lblEX77.Size = new Size(122, 12);
			lblEX77.TabIndex = 256;
			lblEX77.Text = "label1";
			lblEX77.Visible = false;
			//
			//lblEX76
			//
			lblEX76.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX76.Location = new Point(627, 658);
			lblEX76.Name = "lblEX76";
			lblEX76.Size = new Size(122, 12);
			lblEX76.TabIndex = 255;
			lblEX76.Text = "label1";
			lblEX76.Visible = false;
			//
			//lblEX62
			//
			lblEX62.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX62.Location = new Point(627, 540);
			lblEX62.Name = "lblEX62";
			lblEX62.Size = new Size(122, 12);
			lblEX62.TabIndex = 254;
			lblEX62.Text = "label1";
			lblEX62.Visible = false;
			//
			//lblEX61
			//
			lblEX61.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX61.Location = new Point(503, 540);
			lblEX61.Name = "lblEX61";
			lblEX61.Size = new Size(122, 12);
			lblEX61.TabIndex = 253;
			lblEX61.Text = "label1";
			lblEX61.Visible = false;
			//
			//lblEX75
			//
			lblEX75.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX75.Location = new Point(503, 658);
			lblEX75.Name = "lblEX75";
			lblEX75.Size = new Size(122, 12);
			lblEX75.TabIndex = 252;
			lblEX75.Text = "label1";
			lblEX75.Visible = false;
			//
			//lblEX74
			//
			lblEX74.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX74.Location = new Point(379, 658);
			lblEX74.Name = "lblEX74";
			lblEX74.Size = new Size(122, 12);
			lblEX74.TabIndex = 251;
			lblEX74.Text = "label1";
			lblEX74.Visible = false;
			//
			//lblEX60
			//
			lblEX60.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX60.Location = new Point(379, 540);
			lblEX60.Name = "lblEX60";
			lblEX60.Size = new Size(122, 12);
			lblEX60.TabIndex = 250;
			lblEX60.Text = "label1";
			lblEX60.Visible = false;
			//
			//lblEX59
			//
			lblEX59.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX59.Location = new Point(255, 540);
			lblEX59.Name = "lblEX59";
			lblEX59.Size = new Size(122, 12);
			lblEX59.TabIndex = 249;
			lblEX59.Text = "label1";
			lblEX59.Visible = false;
			//
			//lblEX58
			//
			lblEX58.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
			lblEX58.Location = new Point(131, 540);
			lblEX58.Name = "lblEX58";
			lblEX58.Size = new Size(122, 12);
			lblEX58.TabIndex = 248;
			lblEX58.Text = "label1";
		}
	}
}
