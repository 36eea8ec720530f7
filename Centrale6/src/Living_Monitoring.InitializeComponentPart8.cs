/*
 * Positions small-font labels and 40-pixel picture boxes at fixed coordinates, loading images from
 * the form's resources, and starts most of them hidden.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Security.Cryptography;
using System.Net.Sockets;

namespace Centrale6
{
    public partial class Living_Monitoring : System.Windows.Forms.Form
    {
        /// <summary>
        /// Most controls here are set invisible; lblEX58 is not.
        /// </summary>
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Monitoring));
            this.lblEX61_Info.Location = new System.Drawing.Point(543, 524);
            this.lblEX61_Info.Name = "lblEX61_Info";
            this.lblEX61_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX61_Info.TabIndex = 344;
            this.lblEX61_Info.Text = "label1";
            this.lblEX61_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX61_Info.Visible = false;
            // 
            // lblEX60_Info
            // 
            this.lblEX60_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX60_Info.Location = new System.Drawing.Point(421, 524);
            this.lblEX60_Info.Name = "lblEX60_Info";
            this.lblEX60_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX60_Info.TabIndex = 343;
            this.lblEX60_Info.Text = "label1";
            this.lblEX60_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX60_Info.Visible = false;
            // 
            // lblEX59_Info
            // 
            this.lblEX59_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX59_Info.Location = new System.Drawing.Point(296, 524);
            this.lblEX59_Info.Name = "lblEX59_Info";
            this.lblEX59_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX59_Info.TabIndex = 342;
            this.lblEX59_Info.Text = "label1";
            this.lblEX59_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX59_Info.Visible = false;
            // 
            // lblEX58_Info
            // 
            this.lblEX58_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX58_Info.Location = new System.Drawing.Point(173, 524);
            this.lblEX58_Info.Name = "lblEX58_Info";
            this.lblEX58_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX58_Info.TabIndex = 341;
            this.lblEX58_Info.Text = "label1";
            this.lblEX58_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX58_Info.Visible = false;
            // 
            // lblEX57_Info
            // 
            this.lblEX57_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX57_Info.Location = new System.Drawing.Point(49, 524);
            this.lblEX57_Info.Name = "lblEX57_Info";
            this.lblEX57_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX57_Info.TabIndex = 340;
            this.lblEX57_Info.Text = "label1";
            this.lblEX57_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX57_Info.Visible = false;
            // 
            // lblEX56_Info
            // 
            this.lblEX56_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX56_Info.Location = new System.Drawing.Point(793, 465);
            this.lblEX56_Info.Name = "lblEX56_Info";
            this.lblEX56_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX56_Info.TabIndex = 339;
            this.lblEX56_Info.Text = "label1";
            this.lblEX56_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX56_Info.Visible = false;
            // 
            // lblEX55_Info
            // 
            this.lblEX55_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX55_Info.Location = new System.Drawing.Point(667, 465);
            this.lblEX55_Info.Name = "lblEX55_Info";
            this.lblEX55_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX55_Info.TabIndex = 338;
            this.lblEX55_Info.Text = "label1";
            this.lblEX55_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX55_Info.Visible = false;
            // 
            // lblEX54_Info
            // 
            this.lblEX54_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX54_Info.Location = new System.Drawing.Point(543, 465);
            this.lblEX54_Info.Name = "lblEX54_Info";
            this.lblEX54_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX54_Info.TabIndex = 337;
            this.lblEX54_Info.Text = "label1";
            this.lblEX54_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX54_Info.Visible = false;
            // 
            // lblEX53_Info
            // 
            this.lblEX53_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX53_Info.Location = new System.Drawing.Point(421, 465);
            this.lblEX53_Info.Name = "lblEX53_Info";
            this.lblEX53_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX53_Info.TabIndex = 336;
            this.lblEX53_Info.Text = "label1";
            this.lblEX53_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX53_Info.Visible = false;
            // 
            // lblEX52_Info
            // 
            this.lblEX52_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX52_Info.Location = new System.Drawing.Point(296, 465);
            this.lblEX52_Info.Name = "lblEX52_Info";
            this.lblEX52_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX52_Info.TabIndex = 335;
            this.lblEX52_Info.Text = "label1";
            this.lblEX52_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX52_Info.Visible = false;
            // 
            // lblEX51_Info
            // 
            this.lblEX51_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX51_Info.Location = new System.Drawing.Point(173, 465);
            this.lblEX51_Info.Name = "lblEX51_Info";
            this.lblEX51_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX51_Info.TabIndex = 334;
            this.lblEX51_Info.Text = "label1";
            this.lblEX51_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX51_Info.Visible = false;
            // 
            // lblEX50_Info
            // 
            this.lblEX50_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX50_Info.Location = new System.Drawing.Point(49, 465);
            this.lblEX50_Info.Name = "lblEX50_Info";
            this.lblEX50_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX50_Info.TabIndex = 333;
            this.lblEX50_Info.Text = "label1";
            this.lblEX50_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX50_Info.Visible = false;
            // 
            // lblEX49_Info
            // 
            this.lblEX49_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX49_Info.Location = new System.Drawing.Point(793, 404);
            this.lblEX49_Info.Name = "lblEX49_Info";
            this.lblEX49_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX49_Info.TabIndex = 191;
            this.lblEX49_Info.Text = "label1";
            this.lblEX49_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX49_Info.Visible = false;
            // 
            // lblEX42_Info
            // 
            this.lblEX42_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX42_Info.Location = new System.Drawing.Point(793, 344);
            this.lblEX42_Info.Name = "lblEX42_Info";
            this.lblEX42_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX42_Info.TabIndex = 332;
            this.lblEX42_Info.Text = "label1";
            this.lblEX42_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX42_Info.Visible = false;
            // 
            // lblEX48_Info
            // 
            this.lblEX48_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX48_Info.Location = new System.Drawing.Point(667, 404);
            this.lblEX48_Info.Name = "lblEX48_Info";
            this.lblEX48_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX48_Info.TabIndex = 190;
            this.lblEX48_Info.Text = "label1";
            this.lblEX48_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX48_Info.Visible = false;
            // 
            // lblEX41_Info
            // 
            this.lblEX41_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX41_Info.Location = new System.Drawing.Point(667, 344);
            this.lblEX41_Info.Name = "lblEX41_Info";
            this.lblEX41_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX41_Info.TabIndex = 331;
            this.lblEX41_Info.Text = "label1";
            this.lblEX41_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX41_Info.Visible = false;
            // 
            // lblEX47_Info
            // 
            this.lblEX47_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX47_Info.Location = new System.Drawing.Point(543, 404);
            this.lblEX47_Info.Name = "lblEX47_Info";
            this.lblEX47_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX47_Info.TabIndex = 189;
            this.lblEX47_Info.Text = "label1";
            this.lblEX47_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX47_Info.Visible = false;
            // 
            // lblEX40_Info
            // 
            this.lblEX40_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX40_Info.Location = new System.Drawing.Point(543, 344);
            this.lblEX40_Info.Name = "lblEX40_Info";
            this.lblEX40_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX40_Info.TabIndex = 330;
            this.lblEX40_Info.Text = "label1";
            this.lblEX40_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX40_Info.Visible = false;
            // 
            // lblEX46_Info
            // 
            this.lblEX46_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX46_Info.Location = new System.Drawing.Point(421, 404);
            this.lblEX46_Info.Name = "lblEX46_Info";
            this.lblEX46_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX46_Info.TabIndex = 188;
            this.lblEX46_Info.Text = "label1";
            this.lblEX46_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX46_Info.Visible = false;
            // 
            // lblEX39_Info
            // 
            this.lblEX39_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX39_Info.Location = new System.Drawing.Point(421, 344);
            this.lblEX39_Info.Name = "lblEX39_Info";
            this.lblEX39_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX39_Info.TabIndex = 329;
            this.lblEX39_Info.Text = "label1";
            this.lblEX39_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX39_Info.Visible = false;
            // 
            // lblEX45_Info
            // 
            this.lblEX45_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX45_Info.Location = new System.Drawing.Point(296, 404);
            this.lblEX45_Info.Name = "lblEX45_Info";
            this.lblEX45_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX45_Info.TabIndex = 187;
            this.lblEX45_Info.Text = "label1";
            this.lblEX45_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX45_Info.Visible = false;
            // 
            // lblEX38_Info
            // 
            this.lblEX38_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX38_Info.Location = new System.Drawing.Point(296, 344);
            this.lblEX38_Info.Name = "lblEX38_Info";
            this.lblEX38_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX38_Info.TabIndex = 328;
            this.lblEX38_Info.Text = "label1";
            this.lblEX38_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX38_Info.Visible = false;
            // 
            // lblEX44_Info
            // 
            this.lblEX44_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX44_Info.Location = new System.Drawing.Point(173, 404);
            this.lblEX44_Info.Name = "lblEX44_Info";
            this.lblEX44_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX44_Info.TabIndex = 186;
            this.lblEX44_Info.Text = "label1";
            this.lblEX44_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX44_Info.Visible = false;
            // 
            // lblEX37_Info
            // 
            this.lblEX37_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX37_Info.Location = new System.Drawing.Point(173, 344);
            this.lblEX37_Info.Name = "lblEX37_Info";
            this.lblEX37_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX37_Info.TabIndex = 327;
            this.lblEX37_Info.Text = "label1";
            this.lblEX37_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX37_Info.Visible = false;
            // 
            // lblEX43_Info
            // 
            this.lblEX43_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX43_Info.Location = new System.Drawing.Point(49, 404);
            this.lblEX43_Info.Name = "lblEX43_Info";
            this.lblEX43_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX43_Info.TabIndex = 185;
            this.lblEX43_Info.Text = "label1";
            this.lblEX43_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX43_Info.Visible = false;
            // 
            // lblEX36_Info
            // 
            this.lblEX36_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX36_Info.Location = new System.Drawing.Point(49, 344);
            this.lblEX36_Info.Name = "lblEX36_Info";
            this.lblEX36_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX36_Info.TabIndex = 326;
            this.lblEX36_Info.Text = "label1";
            this.lblEX36_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX36_Info.Visible = false;
            // 
            // lblEX35_Info
            // 
            this.lblEX35_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX35_Info.Location = new System.Drawing.Point(793, 284);
            this.lblEX35_Info.Name = "lblEX35_Info";
            this.lblEX35_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX35_Info.TabIndex = 325;
            this.lblEX35_Info.Text = "label1";
            this.lblEX35_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX35_Info.Visible = false;
            // 
            // lblEX34_Info
            // 
            this.lblEX34_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX34_Info.Location = new System.Drawing.Point(667, 284);
            this.lblEX34_Info.Name = "lblEX34_Info";
            this.lblEX34_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX34_Info.TabIndex = 324;
            this.lblEX34_Info.Text = "label1";
            this.lblEX34_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX34_Info.Visible = false;
            // 
            // lblEX33_Info
            // 
            this.lblEX33_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX33_Info.Location = new System.Drawing.Point(543, 284);
            this.lblEX33_Info.Name = "lblEX33_Info";
            this.lblEX33_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX33_Info.TabIndex = 323;
            this.lblEX33_Info.Text = "label1";
            this.lblEX33_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX33_Info.Visible = false;
            // 
            // lblEX32_Info
            // 
            this.lblEX32_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX32_Info.Location = new System.Drawing.Point(421, 284);
            this.lblEX32_Info.Name = "lblEX32_Info";
            this.lblEX32_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX32_Info.TabIndex = 322;
            this.lblEX32_Info.Text = "label1";
            this.lblEX32_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX32_Info.Visible = false;
            // 
            // lblEX31_Info
            // 
            this.lblEX31_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX31_Info.Location = new System.Drawing.Point(296, 284);
            this.lblEX31_Info.Name = "lblEX31_Info";
            this.lblEX31_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX31_Info.TabIndex = 321;
            this.lblEX31_Info.Text = "label1";
            this.lblEX31_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX31_Info.Visible = false;
            // 
            // lblEX30_Info
            // 
            this.lblEX30_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX30_Info.Location = new System.Drawing.Point(173, 284);
            this.lblEX30_Info.Name = "lblEX30_Info";
            this.lblEX30_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX30_Info.TabIndex = 320;
            this.lblEX30_Info.Text = "label1";
            this.lblEX30_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX30_Info.Visible = false;
            // 
            // lblEX29_Info
            // 
            this.lblEX29_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX29_Info.Location = new System.Drawing.Point(49, 284);
            this.lblEX29_Info.Name = "lblEX29_Info";
            this.lblEX29_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX29_Info.TabIndex = 319;
            this.lblEX29_Info.Text = "label1";
            this.lblEX29_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX29_Info.Visible = false;
            // 
            // lblEX28_Info
            // 
            this.lblEX28_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX28_Info.Location = new System.Drawing.Point(793, 223);
            this.lblEX28_Info.Name = "lblEX28_Info";
            this.lblEX28_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX28_Info.TabIndex = 191;
            this.lblEX28_Info.Text = "label1";
            this.lblEX28_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX28_Info.Visible = false;
            // 
            // lblEX21_Info
            // 
            this.lblEX21_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX21_Info.Location = new System.Drawing.Point(793, 164);
            this.lblEX21_Info.Name = "lblEX21_Info";
            this.lblEX21_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX21_Info.TabIndex = 191;
            this.lblEX21_Info.Text = "label1";
            this.lblEX21_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX21_Info.Visible = false;
            // 
            // lblEX27_Info
            // 
            this.lblEX27_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX27_Info.Location = new System.Drawing.Point(667, 223);
            this.lblEX27_Info.Name = "lblEX27_Info";
            this.lblEX27_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX27_Info.TabIndex = 190;
            this.lblEX27_Info.Text = "label1";
            this.lblEX27_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX27_Info.Visible = false;
            // 
            // lblEX14_Info
            // 
            this.lblEX14_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX14_Info.Location = new System.Drawing.Point(793, 104);
            this.lblEX14_Info.Name = "lblEX14_Info";
            this.lblEX14_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX14_Info.TabIndex = 318;
            this.lblEX14_Info.Text = "label1";
            this.lblEX14_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX14_Info.Visible = false;
            // 
            // lblEX26_Info
            // 
            this.lblEX26_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX26_Info.Location = new System.Drawing.Point(543, 223);
            this.lblEX26_Info.Name = "lblEX26_Info";
            this.lblEX26_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX26_Info.TabIndex = 189;
            this.lblEX26_Info.Text = "label1";
            this.lblEX26_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX26_Info.Visible = false;
            // 
            // lblEX20_Info
            // 
            this.lblEX20_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX20_Info.Location = new System.Drawing.Point(667, 164);
            this.lblEX20_Info.Name = "lblEX20_Info";
            this.lblEX20_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX20_Info.TabIndex = 190;
            this.lblEX20_Info.Text = "label1";
            this.lblEX20_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX20_Info.Visible = false;
            // 
            // lblEX25_Info
            // 
            this.lblEX25_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX25_Info.Location = new System.Drawing.Point(421, 223);
            this.lblEX25_Info.Name = "lblEX25_Info";
            this.lblEX25_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX25_Info.TabIndex = 188;
            this.lblEX25_Info.Text = "label1";
            this.lblEX25_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX25_Info.Visible = false;
            // 
            // lblEX13_Info
            // 
            this.lblEX13_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX13_Info.Location = new System.Drawing.Point(667, 104);
            this.lblEX13_Info.Name = "lblEX13_Info";
            this.lblEX13_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX13_Info.TabIndex = 317;
            this.lblEX13_Info.Text = "label1";
            this.lblEX13_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX13_Info.Visible = false;
            // 
            // lblEX24_Info
            // 
            this.lblEX24_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX24_Info.Location = new System.Drawing.Point(296, 223);
            this.lblEX24_Info.Name = "lblEX24_Info";
            this.lblEX24_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX24_Info.TabIndex = 187;
            this.lblEX24_Info.Text = "label1";
            this.lblEX24_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX24_Info.Visible = false;
            // 
            // lblEX19_Info
            // 
            this.lblEX19_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX19_Info.Location = new System.Drawing.Point(543, 164);
            this.lblEX19_Info.Name = "lblEX19_Info";
            this.lblEX19_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX19_Info.TabIndex = 189;
            this.lblEX19_Info.Text = "label1";
            this.lblEX19_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX19_Info.Visible = false;
            // 
            // lblEX23_Info
            // 
            this.lblEX23_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX23_Info.Location = new System.Drawing.Point(173, 223);
            this.lblEX23_Info.Name = "lblEX23_Info";
            this.lblEX23_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX23_Info.TabIndex = 186;
            this.lblEX23_Info.Text = "label1";
            this.lblEX23_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX23_Info.Visible = false;
            // 
            // lblEX12_Info
            // 
            this.lblEX12_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX12_Info.Location = new System.Drawing.Point(543, 104);
            this.lblEX12_Info.Name = "lblEX12_Info";
            this.lblEX12_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX12_Info.TabIndex = 316;
            this.lblEX12_Info.Text = "label1";
            this.lblEX12_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX12_Info.Visible = false;
            // 
            // lblEX22_Info
            // 
            this.lblEX22_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX22_Info.Location = new System.Drawing.Point(49, 223);
            this.lblEX22_Info.Name = "lblEX22_Info";
            this.lblEX22_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX22_Info.TabIndex = 185;
            this.lblEX22_Info.Text = "label1";
            this.lblEX22_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX22_Info.Visible = false;
            // 
            // lblEX18_Info
            // 
            this.lblEX18_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX18_Info.Location = new System.Drawing.Point(421, 164);
            this.lblEX18_Info.Name = "lblEX18_Info";
            this.lblEX18_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX18_Info.TabIndex = 188;
            this.lblEX18_Info.Text = "label1";
            this.lblEX18_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX18_Info.Visible = false;
            // 
            // lblEX11_Info
            // 
            this.lblEX11_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX11_Info.Location = new System.Drawing.Point(421, 104);
            this.lblEX11_Info.Name = "lblEX11_Info";
            this.lblEX11_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX11_Info.TabIndex = 315;
            this.lblEX11_Info.Text = "label1";
            this.lblEX11_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX11_Info.Visible = false;
            // 
            // lblEX17_Info
            // 
            this.lblEX17_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX17_Info.Location = new System.Drawing.Point(296, 164);
            this.lblEX17_Info.Name = "lblEX17_Info";
            this.lblEX17_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX17_Info.TabIndex = 187;
            this.lblEX17_Info.Text = "label1";
            this.lblEX17_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX17_Info.Visible = false;
            // 
            // lblEX10_Info
            // 
            this.lblEX10_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX10_Info.Location = new System.Drawing.Point(296, 104);
            this.lblEX10_Info.Name = "lblEX10_Info";
            this.lblEX10_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX10_Info.TabIndex = 314;
            this.lblEX10_Info.Text = "label1";
            this.lblEX10_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX10_Info.Visible = false;
            // 
            // lblEX16_Info
            // 
            this.lblEX16_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX16_Info.Location = new System.Drawing.Point(173, 164);
            this.lblEX16_Info.Name = "lblEX16_Info";
            this.lblEX16_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX16_Info.TabIndex = 186;
            this.lblEX16_Info.Text = "label1";
            this.lblEX16_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX16_Info.Visible = false;
            // 
            // lblEX9_Info
            // 
            this.lblEX9_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX9_Info.Location = new System.Drawing.Point(173, 104);
            this.lblEX9_Info.Name = "lblEX9_Info";
            this.lblEX9_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX9_Info.TabIndex = 313;
            this.lblEX9_Info.Text = "label1";
            this.lblEX9_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX9_Info.Visible = false;
            // 
            // lblEX15_Info
            // 
            this.lblEX15_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX15_Info.Location = new System.Drawing.Point(49, 164);
            this.lblEX15_Info.Name = "lblEX15_Info";
            this.lblEX15_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX15_Info.TabIndex = 185;
            this.lblEX15_Info.Text = "label1";
            this.lblEX15_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX15_Info.Visible = false;
            // 
            // lblEX8_Info
            // 
            this.lblEX8_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX8_Info.Location = new System.Drawing.Point(49, 104);
            this.lblEX8_Info.Name = "lblEX8_Info";
            this.lblEX8_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX8_Info.TabIndex = 312;
            this.lblEX8_Info.Text = "label1";
            this.lblEX8_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX8_Info.Visible = false;
            // 
            // lblEX7_Info
            // 
            this.lblEX7_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX7_Info.Location = new System.Drawing.Point(793, 44);
            this.lblEX7_Info.Name = "lblEX7_Info";
            this.lblEX7_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX7_Info.TabIndex = 311;
            this.lblEX7_Info.Text = "label1";
            this.lblEX7_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX7_Info.Visible = false;
            // 
            // lblEX6_Info
            // 
            this.lblEX6_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX6_Info.Location = new System.Drawing.Point(667, 44);
            this.lblEX6_Info.Name = "lblEX6_Info";
            this.lblEX6_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX6_Info.TabIndex = 310;
            this.lblEX6_Info.Text = "label1";
            this.lblEX6_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX6_Info.Visible = false;
            // 
            // lblEX5_Info
            // 
            this.lblEX5_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX5_Info.Location = new System.Drawing.Point(543, 44);
            this.lblEX5_Info.Name = "lblEX5_Info";
            this.lblEX5_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX5_Info.TabIndex = 309;
            this.lblEX5_Info.Text = "label1";
            this.lblEX5_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX5_Info.Visible = false;
            // 
            // lblEX4_Info
            // 
            this.lblEX4_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX4_Info.Location = new System.Drawing.Point(421, 44);
            this.lblEX4_Info.Name = "lblEX4_Info";
            this.lblEX4_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX4_Info.TabIndex = 308;
            this.lblEX4_Info.Text = "label1";
            this.lblEX4_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX4_Info.Visible = false;
            // 
            // lblEX3_Info
            // 
            this.lblEX3_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX3_Info.Location = new System.Drawing.Point(296, 44);
            this.lblEX3_Info.Name = "lblEX3_Info";
            this.lblEX3_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX3_Info.TabIndex = 307;
            this.lblEX3_Info.Text = "label1";
            this.lblEX3_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX3_Info.Visible = false;
            // 
            // lblEX2_Info
            // 
            this.lblEX2_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX2_Info.Location = new System.Drawing.Point(173, 44);
            this.lblEX2_Info.Name = "lblEX2_Info";
            this.lblEX2_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX2_Info.TabIndex = 306;
            this.lblEX2_Info.Text = "label1";
            this.lblEX2_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX2_Info.Visible = false;
            // 
            // lblEX1_Info
            // 
            this.lblEX1_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX1_Info.Location = new System.Drawing.Point(49, 44);
            this.lblEX1_Info.Name = "lblEX1_Info";
            this.lblEX1_Info.Size = new System.Drawing.Size(81, 14);
            this.lblEX1_Info.TabIndex = 305;
            this.lblEX1_Info.Text = "label1";
            this.lblEX1_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEX1_Info.Visible = false;
            // 
            // lblEX100
            // 
            this.lblEX100.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX100.Location = new System.Drawing.Point(131, 895);
            this.lblEX100.Name = "lblEX100";
            this.lblEX100.Size = new System.Drawing.Size(122, 12);
            this.lblEX100.TabIndex = 304;
            this.lblEX100.Text = "label1";
            this.lblEX100.Visible = false;
            // 
            // lblEX99
            // 
            this.lblEX99.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX99.Location = new System.Drawing.Point(7, 898);
            this.lblEX99.Name = "lblEX99";
            this.lblEX99.Size = new System.Drawing.Size(122, 12);
            this.lblEX99.TabIndex = 303;
            this.lblEX99.Text = "label1";
            this.lblEX99.Visible = false;
            // 
            // lblEX98
            // 
            this.lblEX98.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX98.Location = new System.Drawing.Point(751, 838);
            this.lblEX98.Name = "lblEX98";
            this.lblEX98.Size = new System.Drawing.Size(122, 12);
            this.lblEX98.TabIndex = 302;
            this.lblEX98.Text = "label1";
            this.lblEX98.Visible = false;
            // 
            // lblEX97
            // 
            this.lblEX97.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX97.Location = new System.Drawing.Point(627, 838);
            this.lblEX97.Name = "lblEX97";
            this.lblEX97.Size = new System.Drawing.Size(122, 12);
            this.lblEX97.TabIndex = 301;
            this.lblEX97.Text = "label1";
            this.lblEX97.Visible = false;
            // 
            // lblEX96
            // 
            this.lblEX96.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX96.Location = new System.Drawing.Point(503, 838);
            this.lblEX96.Name = "lblEX96";
            this.lblEX96.Size = new System.Drawing.Size(122, 12);
            this.lblEX96.TabIndex = 300;
            this.lblEX96.Text = "label1";
            this.lblEX96.Visible = false;
            // 
            // pbEX100
            // 
            this.pbEX100.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX100.BackgroundImage")));
            this.pbEX100.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX100.Location = new System.Drawing.Point(131, 855);
            this.pbEX100.Name = "pbEX100";
            this.pbEX100.Size = new System.Drawing.Size(40, 40);
            this.pbEX100.TabIndex = 299;
            this.pbEX100.TabStop = false;
            this.pbEX100.Tag = "32";
            this.pbEX100.Visible = false;
            // 
            // pbEX99
            // 
            this.pbEX99.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX99.BackgroundImage")));
            this.pbEX99.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX99.Location = new System.Drawing.Point(7, 858);
            this.pbEX99.Name = "pbEX99";
            this.pbEX99.Size = new System.Drawing.Size(40, 40);
            this.pbEX99.TabIndex = 298;
            this.pbEX99.TabStop = false;
            this.pbEX99.Tag = "31";
            this.pbEX99.Visible = false;
            // 
            // pbEX98
            // 
            this.pbEX98.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX98.BackgroundImage")));
            this.pbEX98.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX98.Location = new System.Drawing.Point(751, 798);
            this.pbEX98.Name = "pbEX98";
            this.pbEX98.Size = new System.Drawing.Size(40, 40);
            this.pbEX98.TabIndex = 297;
            this.pbEX98.TabStop = false;
            this.pbEX98.Tag = "30";
            this.pbEX98.Visible = false;
            // 
            // pbEX97
            // 
            this.pbEX97.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX97.BackgroundImage")));
            this.pbEX97.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX97.Location = new System.Drawing.Point(627, 798);
            this.pbEX97.Name = "pbEX97";
            this.pbEX97.Size = new System.Drawing.Size(40, 40);
            this.pbEX97.TabIndex = 296;
            this.pbEX97.TabStop = false;
            this.pbEX97.Tag = "2";
            this.pbEX97.Visible = false;
            // 
            // pbEX96
            // 
            this.pbEX96.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX96.BackgroundImage")));
            this.pbEX96.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX96.Location = new System.Drawing.Point(503, 798);
            this.pbEX96.Name = "pbEX96";
            this.pbEX96.Size = new System.Drawing.Size(40, 40);
            this.pbEX96.TabIndex = 295;
            this.pbEX96.TabStop = false;
            this.pbEX96.Tag = "1";
            this.pbEX96.Visible = false;
            // 
            // lblEX95
            // 
            this.lblEX95.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX95.Location = new System.Drawing.Point(379, 838);
            this.lblEX95.Name = "lblEX95";
            this.lblEX95.Size = new System.Drawing.Size(122, 12);
            this.lblEX95.TabIndex = 294;
            this.lblEX95.Text = "label1";
            this.lblEX95.Visible = false;
            // 
            // lblEX94
            // 
            this.lblEX94.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX94.Location = new System.Drawing.Point(255, 838);
            this.lblEX94.Name = "lblEX94";
            this.lblEX94.Size = new System.Drawing.Size(122, 12);
            this.lblEX94.TabIndex = 293;
            this.lblEX94.Text = "label1";
            this.lblEX94.Visible = false;
            // 
            // lblEX93
            // 
            this.lblEX93.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX93.Location = new System.Drawing.Point(131, 838);
            this.lblEX93.Name = "lblEX93";
            this.lblEX93.Size = new System.Drawing.Size(122, 12);
            this.lblEX93.TabIndex = 292;
            this.lblEX93.Text = "label1";
            this.lblEX93.Visible = false;
            // 
            // lblEX92
            // 
            this.lblEX92.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX92.Location = new System.Drawing.Point(7, 838);
            this.lblEX92.Name = "lblEX92";
            this.lblEX92.Size = new System.Drawing.Size(122, 12);
            this.lblEX92.TabIndex = 291;
            this.lblEX92.Text = "label1";
            this.lblEX92.Visible = false;
            // 
            // lblEX91
            // 
            this.lblEX91.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX91.Location = new System.Drawing.Point(751, 778);
            this.lblEX91.Name = "lblEX91";
            this.lblEX91.Size = new System.Drawing.Size(122, 12);
            this.lblEX91.TabIndex = 290;
            this.lblEX91.Text = "label1";
            this.lblEX91.Visible = false;
            // 
            // pbEX95
            // 
            this.pbEX95.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX95.BackgroundImage")));
            this.pbEX95.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX95.Location = new System.Drawing.Point(379, 798);
            this.pbEX95.Name = "pbEX95";
            this.pbEX95.Size = new System.Drawing.Size(40, 40);
            this.pbEX95.TabIndex = 289;
            this.pbEX95.TabStop = false;
            this.pbEX95.Tag = "32";
            this.pbEX95.Visible = false;
            // 
            // pbEX94
            // 
            this.pbEX94.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX94.BackgroundImage")));
            this.pbEX94.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX94.Location = new System.Drawing.Point(255, 798);
            this.pbEX94.Name = "pbEX94";
            this.pbEX94.Size = new System.Drawing.Size(40, 40);
            this.pbEX94.TabIndex = 288;
            this.pbEX94.TabStop = false;
            this.pbEX94.Tag = "31";
            this.pbEX94.Visible = false;
            // 
            // pbEX93
            // 
            this.pbEX93.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX93.BackgroundImage")));
            this.pbEX93.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX93.Location = new System.Drawing.Point(131, 798);
            this.pbEX93.Name = "pbEX93";
            this.pbEX93.Size = new System.Drawing.Size(40, 40);
            this.pbEX93.TabIndex = 287;
            this.pbEX93.TabStop = false;
            this.pbEX93.Tag = "30";
            this.pbEX93.Visible = false;
            // 
            // pbEX92
            // 
            this.pbEX92.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX92.BackgroundImage")));
            this.pbEX92.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX92.Location = new System.Drawing.Point(7, 798);
            this.pbEX92.Name = "pbEX92";
            this.pbEX92.Size = new System.Drawing.Size(40, 40);
            this.pbEX92.TabIndex = 286;
            this.pbEX92.TabStop = false;
            this.pbEX92.Tag = "2";
            this.pbEX92.Visible = false;
            // 
            // pbEX91
            // 
            this.pbEX91.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX91.BackgroundImage")));
            this.pbEX91.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX91.Location = new System.Drawing.Point(751, 738);
            this.pbEX91.Name = "pbEX91";
            this.pbEX91.Size = new System.Drawing.Size(40, 40);
            this.pbEX91.TabIndex = 285;
            this.pbEX91.TabStop = false;
            this.pbEX91.Tag = "1";
            this.pbEX91.Visible = false;
            // 
            // lblEX90
            // 
            this.lblEX90.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX90.Location = new System.Drawing.Point(627, 778);
            this.lblEX90.Name = "lblEX90";
            this.lblEX90.Size = new System.Drawing.Size(122, 12);
            this.lblEX90.TabIndex = 284;
            this.lblEX90.Text = "label1";
            this.lblEX90.Visible = false;
            // 
            // lblEX89
            // 
            this.lblEX89.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX89.Location = new System.Drawing.Point(503, 778);
            this.lblEX89.Name = "lblEX89";
            this.lblEX89.Size = new System.Drawing.Size(122, 12);
            this.lblEX89.TabIndex = 283;
            this.lblEX89.Text = "label1";
            this.lblEX89.Visible = false;
            // 
            // lblEX88
            // 
            this.lblEX88.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX88.Location = new System.Drawing.Point(379, 778);
            this.lblEX88.Name = "lblEX88";
            this.lblEX88.Size = new System.Drawing.Size(122, 12);
            this.lblEX88.TabIndex = 282;
            this.lblEX88.Text = "label1";
            this.lblEX88.Visible = false;
            // 
            // lblEX87
            // 
            this.lblEX87.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX87.Location = new System.Drawing.Point(255, 778);
            this.lblEX87.Name = "lblEX87";
            this.lblEX87.Size = new System.Drawing.Size(122, 12);
            this.lblEX87.TabIndex = 281;
            this.lblEX87.Text = "label1";
            this.lblEX87.Visible = false;
            // 
            // lblEX86
            // 
            this.lblEX86.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX86.Location = new System.Drawing.Point(131, 778);
            this.lblEX86.Name = "lblEX86";
            this.lblEX86.Size = new System.Drawing.Size(122, 12);
            this.lblEX86.TabIndex = 280;
            this.lblEX86.Text = "label1";
            this.lblEX86.Visible = false;
            // 
            // pbEX90
            // 
            this.pbEX90.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX90.BackgroundImage")));
            this.pbEX90.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX90.Location = new System.Drawing.Point(627, 738);
            this.pbEX90.Name = "pbEX90";
            this.pbEX90.Size = new System.Drawing.Size(40, 40);
            this.pbEX90.TabIndex = 279;
            this.pbEX90.TabStop = false;
            this.pbEX90.Tag = "32";
            this.pbEX90.Visible = false;
            // 
            // pbEX89
            // 
            this.pbEX89.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX89.BackgroundImage")));
            this.pbEX89.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX89.Location = new System.Drawing.Point(503, 738);
            this.pbEX89.Name = "pbEX89";
            this.pbEX89.Size = new System.Drawing.Size(40, 40);
            this.pbEX89.TabIndex = 278;
            this.pbEX89.TabStop = false;
            this.pbEX89.Tag = "31";
            this.pbEX89.Visible = false;
            // 
            // pbEX88
            // 
            this.pbEX88.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX88.BackgroundImage")));
            this.pbEX88.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX88.Location = new System.Drawing.Point(379, 738);
            this.pbEX88.Name = "pbEX88";
            this.pbEX88.Size = new System.Drawing.Size(40, 40);
            this.pbEX88.TabIndex = 277;
            this.pbEX88.TabStop = false;
            this.pbEX88.Tag = "30";
            this.pbEX88.Visible = false;
            // 
            // pbEX87
            // 
            this.pbEX87.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX87.BackgroundImage")));
            this.pbEX87.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX87.Location = new System.Drawing.Point(255, 738);
            this.pbEX87.Name = "pbEX87";
            this.pbEX87.Size = new System.Drawing.Size(40, 40);
            this.pbEX87.TabIndex = 276;
            this.pbEX87.TabStop = false;
            this.pbEX87.Tag = "2";
            this.pbEX87.Visible = false;
            // 
            // pbEX86
            // 
            this.pbEX86.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX86.BackgroundImage")));
            this.pbEX86.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX86.Location = new System.Drawing.Point(131, 738);
            this.pbEX86.Name = "pbEX86";
            this.pbEX86.Size = new System.Drawing.Size(40, 40);
            this.pbEX86.TabIndex = 275;
            this.pbEX86.TabStop = false;
            this.pbEX86.Tag = "1";
            this.pbEX86.Visible = false;
            // 
            // lblEX85
            // 
            this.lblEX85.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX85.Location = new System.Drawing.Point(7, 778);
            this.lblEX85.Name = "lblEX85";
            this.lblEX85.Size = new System.Drawing.Size(122, 12);
            this.lblEX85.TabIndex = 274;
            this.lblEX85.Text = "label1";
            this.lblEX85.Visible = false;
            // 
            // lblEX84
            // 
            this.lblEX84.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX84.Location = new System.Drawing.Point(751, 718);
            this.lblEX84.Name = "lblEX84";
            this.lblEX84.Size = new System.Drawing.Size(122, 12);
            this.lblEX84.TabIndex = 273;
            this.lblEX84.Text = "label1";
            this.lblEX84.Visible = false;
            // 
            // lblEX83
            // 
            this.lblEX83.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX83.Location = new System.Drawing.Point(627, 718);
            this.lblEX83.Name = "lblEX83";
            this.lblEX83.Size = new System.Drawing.Size(122, 12);
            this.lblEX83.TabIndex = 272;
            this.lblEX83.Text = "label1";
            this.lblEX83.Visible = false;
            // 
            // lblEX82
            // 
            this.lblEX82.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX82.Location = new System.Drawing.Point(503, 718);
            this.lblEX82.Name = "lblEX82";
            this.lblEX82.Size = new System.Drawing.Size(122, 12);
            this.lblEX82.TabIndex = 271;
            this.lblEX82.Text = "label1";
            this.lblEX82.Visible = false;
            // 
            // lblEX81
            // 
            this.lblEX81.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX81.Location = new System.Drawing.Point(379, 718);
            this.lblEX81.Name = "lblEX81";
            this.lblEX81.Size = new System.Drawing.Size(122, 12);
            this.lblEX81.TabIndex = 270;
            this.lblEX81.Text = "label1";
            this.lblEX81.Visible = false;
            // 
            // pbEX85
            // 
            this.pbEX85.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX85.BackgroundImage")));
            this.pbEX85.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX85.Location = new System.Drawing.Point(7, 738);
            this.pbEX85.Name = "pbEX85";
            this.pbEX85.Size = new System.Drawing.Size(40, 40);
            this.pbEX85.TabIndex = 269;
            this.pbEX85.TabStop = false;
            this.pbEX85.Tag = "39";
            this.pbEX85.Visible = false;
            // 
            // pbEX84
            // 
            this.pbEX84.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX84.BackgroundImage")));
            this.pbEX84.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX84.Location = new System.Drawing.Point(751, 678);
            this.pbEX84.Name = "pbEX84";
            this.pbEX84.Size = new System.Drawing.Size(40, 40);
            this.pbEX84.TabIndex = 268;
            this.pbEX84.TabStop = false;
            this.pbEX84.Tag = "38";
            this.pbEX84.Visible = false;
            // 
            // pbEX83
            // 
            this.pbEX83.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX83.BackgroundImage")));
            this.pbEX83.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX83.Location = new System.Drawing.Point(627, 678);
            this.pbEX83.Name = "pbEX83";
            this.pbEX83.Size = new System.Drawing.Size(40, 40);
            this.pbEX83.TabIndex = 267;
            this.pbEX83.TabStop = false;
            this.pbEX83.Tag = "37";
            this.pbEX83.Visible = false;
            // 
            // pbEX82
            // 
            this.pbEX82.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX82.BackgroundImage")));
            this.pbEX82.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX82.Location = new System.Drawing.Point(503, 678);
            this.pbEX82.Name = "pbEX82";
            this.pbEX82.Size = new System.Drawing.Size(40, 40);
            this.pbEX82.TabIndex = 266;
            this.pbEX82.TabStop = false;
            this.pbEX82.Tag = "36";
            this.pbEX82.Visible = false;
            // 
            // pbEX81
            // 
            this.pbEX81.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX81.BackgroundImage")));
            this.pbEX81.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX81.Location = new System.Drawing.Point(379, 678);
            this.pbEX81.Name = "pbEX81";
            this.pbEX81.Size = new System.Drawing.Size(40, 40);
            this.pbEX81.TabIndex = 265;
            this.pbEX81.TabStop = false;
            this.pbEX81.Tag = "35";
            this.pbEX81.Visible = false;
            // 
            // lblEX45
            // 
            this.lblEX45.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX45.Location = new System.Drawing.Point(255, 418);
            this.lblEX45.Name = "lblEX45";
            this.lblEX45.Size = new System.Drawing.Size(122, 12);
            this.lblEX45.TabIndex = 264;
            this.lblEX45.Text = "label1";
            this.lblEX45.Visible = false;
            // 
            // lblEX44
            // 
            this.lblEX44.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX44.Location = new System.Drawing.Point(131, 418);
            this.lblEX44.Name = "lblEX44";
            this.lblEX44.Size = new System.Drawing.Size(122, 12);
            this.lblEX44.TabIndex = 263;
            this.lblEX44.Text = "label1";
            this.lblEX44.Visible = false;
            // 
            // lblEX43
            // 
            this.lblEX43.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX43.Location = new System.Drawing.Point(7, 418);
            this.lblEX43.Name = "lblEX43";
            this.lblEX43.Size = new System.Drawing.Size(122, 12);
            this.lblEX43.TabIndex = 262;
            this.lblEX43.Text = "label1";
            this.lblEX43.Visible = false;
            // 
            // lblEX42
            // 
            this.lblEX42.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX42.Location = new System.Drawing.Point(751, 358);
            this.lblEX42.Name = "lblEX42";
            this.lblEX42.Size = new System.Drawing.Size(122, 12);
            this.lblEX42.TabIndex = 261;
            this.lblEX42.Text = "label1";
            this.lblEX42.Visible = false;
            // 
            // lblEX41
            // 
            this.lblEX41.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX41.Location = new System.Drawing.Point(627, 358);
            this.lblEX41.Name = "lblEX41";
            this.lblEX41.Size = new System.Drawing.Size(122, 12);
            this.lblEX41.TabIndex = 260;
            this.lblEX41.Text = "label1";
            this.lblEX41.Visible = false;
            // 
            // lblEX80
            // 
            this.lblEX80.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX80.Location = new System.Drawing.Point(255, 718);
            this.lblEX80.Name = "lblEX80";
            this.lblEX80.Size = new System.Drawing.Size(122, 12);
            this.lblEX80.TabIndex = 259;
            this.lblEX80.Text = "label1";
            this.lblEX80.Visible = false;
            // 
            // lblEX79
            // 
            this.lblEX79.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX79.Location = new System.Drawing.Point(131, 718);
            this.lblEX79.Name = "lblEX79";
            this.lblEX79.Size = new System.Drawing.Size(122, 12);
            this.lblEX79.TabIndex = 258;
            this.lblEX79.Text = "label1";
            this.lblEX79.Visible = false;
            // 
            // lblEX78
            // 
            this.lblEX78.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX78.Location = new System.Drawing.Point(7, 718);
            this.lblEX78.Name = "lblEX78";
            this.lblEX78.Size = new System.Drawing.Size(122, 12);
            this.lblEX78.TabIndex = 257;
            this.lblEX78.Text = "label1";
            this.lblEX78.Visible = false;
            // 
            // lblEX77
            // 
            this.lblEX77.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX77.Location = new System.Drawing.Point(751, 658);
            this.lblEX77.Name = "lblEX77";
            this.lblEX77.Size = new System.Drawing.Size(122, 12);
            this.lblEX77.TabIndex = 256;
            this.lblEX77.Text = "label1";
            this.lblEX77.Visible = false;
            // 
            // lblEX76
            // 
            this.lblEX76.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX76.Location = new System.Drawing.Point(627, 658);
            this.lblEX76.Name = "lblEX76";
            this.lblEX76.Size = new System.Drawing.Size(122, 12);
            this.lblEX76.TabIndex = 255;
            this.lblEX76.Text = "label1";
            this.lblEX76.Visible = false;
            // 
            // lblEX62
            // 
            this.lblEX62.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX62.Location = new System.Drawing.Point(627, 540);
            this.lblEX62.Name = "lblEX62";
            this.lblEX62.Size = new System.Drawing.Size(122, 12);
            this.lblEX62.TabIndex = 254;
            this.lblEX62.Text = "label1";
            this.lblEX62.Visible = false;
            // 
            // lblEX61
            // 
            this.lblEX61.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX61.Location = new System.Drawing.Point(503, 540);
            this.lblEX61.Name = "lblEX61";
            this.lblEX61.Size = new System.Drawing.Size(122, 12);
            this.lblEX61.TabIndex = 253;
            this.lblEX61.Text = "label1";
            this.lblEX61.Visible = false;
            // 
            // lblEX75
            // 
            this.lblEX75.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX75.Location = new System.Drawing.Point(503, 658);
            this.lblEX75.Name = "lblEX75";
            this.lblEX75.Size = new System.Drawing.Size(122, 12);
            this.lblEX75.TabIndex = 252;
            this.lblEX75.Text = "label1";
            this.lblEX75.Visible = false;
            // 
            // lblEX74
            // 
            this.lblEX74.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX74.Location = new System.Drawing.Point(379, 658);
            this.lblEX74.Name = "lblEX74";
            this.lblEX74.Size = new System.Drawing.Size(122, 12);
            this.lblEX74.TabIndex = 251;
            this.lblEX74.Text = "label1";
            this.lblEX74.Visible = false;
            // 
            // lblEX60
            // 
            this.lblEX60.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX60.Location = new System.Drawing.Point(379, 540);
            this.lblEX60.Name = "lblEX60";
            this.lblEX60.Size = new System.Drawing.Size(122, 12);
            this.lblEX60.TabIndex = 250;
            this.lblEX60.Text = "label1";
            this.lblEX60.Visible = false;
            // 
            // lblEX59
            // 
            this.lblEX59.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX59.Location = new System.Drawing.Point(255, 540);
            this.lblEX59.Name = "lblEX59";
            this.lblEX59.Size = new System.Drawing.Size(122, 12);
            this.lblEX59.TabIndex = 249;
            this.lblEX59.Text = "label1";
            this.lblEX59.Visible = false;
            // 
            // lblEX58
            // 
            this.lblEX58.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX58.Location = new System.Drawing.Point(131, 540);
            this.lblEX58.Name = "lblEX58";
            this.lblEX58.Size = new System.Drawing.Size(122, 12);
            this.lblEX58.TabIndex = 248;
            this.lblEX58.Text = "label1";
        }
    }
}
