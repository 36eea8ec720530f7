/*
 * Lays out hidden 7-point labels and 40x40 resource-image picture boxes on a grid with columns 124
 * pixels apart.
 */
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Runtime;
using System.Windows.Forms;
using System.Media;


namespace Centrale6
{
    public partial class Living_Monitoring_SIC : Form
    {
        /// <summary>
        /// The controls must already exist, because this only assigns their properties.
        /// </summary>
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Centrale6.Living_Monitoring_SIC));
            // 
            // lblEX58
            // 
            this.lblEX58.Visible = false;
            //
            // lblEX57
            //
            this.lblEX57.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX57.Location = new System.Drawing.Point(7, 540);
            this.lblEX57.Name = "lblEX57";
            this.lblEX57.Size = new System.Drawing.Size(122, 12);
            this.lblEX57.TabIndex = 247;
            this.lblEX57.Text = "label1";
            this.lblEX57.Visible = false;
            //
            // lblEX56
            //
            this.lblEX56.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX56.Location = new System.Drawing.Point(751, 479);
            this.lblEX56.Name = "lblEX56";
            this.lblEX56.Size = new System.Drawing.Size(122, 12);
            this.lblEX56.TabIndex = 246;
            this.lblEX56.Text = "label1";
            this.lblEX56.Visible = false;
            //
            // lblEX55
            //
            this.lblEX55.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX55.Location = new System.Drawing.Point(627, 479);
            this.lblEX55.Name = "lblEX55";
            this.lblEX55.Size = new System.Drawing.Size(122, 12);
            this.lblEX55.TabIndex = 245;
            this.lblEX55.Text = "label1";
            this.lblEX55.Visible = false;
            //
            // lblEX54
            //
            this.lblEX54.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX54.Location = new System.Drawing.Point(503, 479);
            this.lblEX54.Name = "lblEX54";
            this.lblEX54.Size = new System.Drawing.Size(122, 12);
            this.lblEX54.TabIndex = 244;
            this.lblEX54.Text = "label1";
            this.lblEX54.Visible = false;
            //
            // lblEX53
            //
            this.lblEX53.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX53.Location = new System.Drawing.Point(379, 479);
            this.lblEX53.Name = "lblEX53";
            this.lblEX53.Size = new System.Drawing.Size(122, 12);
            this.lblEX53.TabIndex = 243;
            this.lblEX53.Text = "label1";
            this.lblEX53.Visible = false;
            //
            // lblEX52
            //
            this.lblEX52.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX52.Location = new System.Drawing.Point(255, 479);
            this.lblEX52.Name = "lblEX52";
            this.lblEX52.Size = new System.Drawing.Size(122, 12);
            this.lblEX52.TabIndex = 242;
            this.lblEX52.Text = "label1";
            this.lblEX52.Visible = false;
            //
            // lblEX51
            //
            this.lblEX51.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX51.Location = new System.Drawing.Point(131, 479);
            this.lblEX51.Name = "lblEX51";
            this.lblEX51.Size = new System.Drawing.Size(122, 12);
            this.lblEX51.TabIndex = 241;
            this.lblEX51.Text = "label1";
            this.lblEX51.Visible = false;
            //
            // lblEX50
            //
            this.lblEX50.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX50.Location = new System.Drawing.Point(7, 479);
            this.lblEX50.Name = "lblEX50";
            this.lblEX50.Size = new System.Drawing.Size(122, 12);
            this.lblEX50.TabIndex = 240;
            this.lblEX50.Text = "label1";
            this.lblEX50.Visible = false;
            //
            // lblEX49
            //
            this.lblEX49.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX49.Location = new System.Drawing.Point(751, 418);
            this.lblEX49.Name = "lblEX49";
            this.lblEX49.Size = new System.Drawing.Size(122, 12);
            this.lblEX49.TabIndex = 239;
            this.lblEX49.Text = "label1";
            this.lblEX49.Visible = false;
            //
            // lblEX48
            //
            this.lblEX48.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX48.Location = new System.Drawing.Point(627, 418);
            this.lblEX48.Name = "lblEX48";
            this.lblEX48.Size = new System.Drawing.Size(122, 12);
            this.lblEX48.TabIndex = 238;
            this.lblEX48.Text = "label1";
            this.lblEX48.Visible = false;
            //
            // lblEX47
            //
            this.lblEX47.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX47.Location = new System.Drawing.Point(503, 418);
            this.lblEX47.Name = "lblEX47";
            this.lblEX47.Size = new System.Drawing.Size(122, 12);
            this.lblEX47.TabIndex = 237;
            this.lblEX47.Text = "label1";
            this.lblEX47.Visible = false;
            //
            // lblEX46
            //
            this.lblEX46.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX46.Location = new System.Drawing.Point(379, 418);
            this.lblEX46.Name = "lblEX46";
            this.lblEX46.Size = new System.Drawing.Size(122, 12);
            this.lblEX46.TabIndex = 236;
            this.lblEX46.Text = "label1";
            this.lblEX46.Visible = false;
            //
            // lblEX73
            //
            this.lblEX73.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX73.Location = new System.Drawing.Point(255, 658);
            this.lblEX73.Name = "lblEX73";
            this.lblEX73.Size = new System.Drawing.Size(122, 12);
            this.lblEX73.TabIndex = 235;
            this.lblEX73.Text = "label1";
            this.lblEX73.Visible = false;
            //
            // lblEX72
            //
            this.lblEX72.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX72.Location = new System.Drawing.Point(131, 658);
            this.lblEX72.Name = "lblEX72";
            this.lblEX72.Size = new System.Drawing.Size(122, 12);
            this.lblEX72.TabIndex = 234;
            this.lblEX72.Text = "label1";
            this.lblEX72.Visible = false;
            //
            // lblEX71
            //
            this.lblEX71.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX71.Location = new System.Drawing.Point(7, 658);
            this.lblEX71.Name = "lblEX71";
            this.lblEX71.Size = new System.Drawing.Size(122, 12);
            this.lblEX71.TabIndex = 233;
            this.lblEX71.Text = "label1";
            this.lblEX71.Visible = false;
            //
            // lblEX70
            //
            this.lblEX70.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX70.Location = new System.Drawing.Point(751, 598);
            this.lblEX70.Name = "lblEX70";
            this.lblEX70.Size = new System.Drawing.Size(122, 12);
            this.lblEX70.TabIndex = 232;
            this.lblEX70.Text = "label1";
            this.lblEX70.Visible = false;
            //
            // lblEX69
            //
            this.lblEX69.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX69.Location = new System.Drawing.Point(627, 598);
            this.lblEX69.Name = "lblEX69";
            this.lblEX69.Size = new System.Drawing.Size(122, 12);
            this.lblEX69.TabIndex = 231;
            this.lblEX69.Text = "label1";
            this.lblEX69.Visible = false;
            //
            // lblEX68
            //
            this.lblEX68.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX68.Location = new System.Drawing.Point(503, 598);
            this.lblEX68.Name = "lblEX68";
            this.lblEX68.Size = new System.Drawing.Size(122, 12);
            this.lblEX68.TabIndex = 230;
            this.lblEX68.Text = "label1";
            this.lblEX68.Visible = false;
            //
            // lblEX67
            //
            this.lblEX67.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX67.Location = new System.Drawing.Point(379, 598);
            this.lblEX67.Name = "lblEX67";
            this.lblEX67.Size = new System.Drawing.Size(122, 12);
            this.lblEX67.TabIndex = 229;
            this.lblEX67.Text = "label1";
            this.lblEX67.Visible = false;
            //
            // lblEX66
            //
            this.lblEX66.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX66.Location = new System.Drawing.Point(255, 598);
            this.lblEX66.Name = "lblEX66";
            this.lblEX66.Size = new System.Drawing.Size(122, 12);
            this.lblEX66.TabIndex = 228;
            this.lblEX66.Text = "label1";
            this.lblEX66.Visible = false;
            //
            // lblEX65
            //
            this.lblEX65.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX65.Location = new System.Drawing.Point(131, 598);
            this.lblEX65.Name = "lblEX65";
            this.lblEX65.Size = new System.Drawing.Size(122, 12);
            this.lblEX65.TabIndex = 227;
            this.lblEX65.Text = "label1";
            this.lblEX65.Visible = false;
            //
            // lblEX64
            //
            this.lblEX64.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX64.Location = new System.Drawing.Point(7, 598);
            this.lblEX64.Name = "lblEX64";
            this.lblEX64.Size = new System.Drawing.Size(122, 12);
            this.lblEX64.TabIndex = 226;
            this.lblEX64.Text = "label1";
            this.lblEX64.Visible = false;
            //
            // lblEX63
            //
            this.lblEX63.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX63.Location = new System.Drawing.Point(751, 540);
            this.lblEX63.Name = "lblEX63";
            this.lblEX63.Size = new System.Drawing.Size(122, 12);
            this.lblEX63.TabIndex = 225;
            this.lblEX63.Text = "label1";
            this.lblEX63.Visible = false;
            //
            // pbEX80
            //
            this.pbEX80.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX80.BackgroundImage")));
            this.pbEX80.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX80.Location = new System.Drawing.Point(255, 678);
            this.pbEX80.Name = "pbEX80";
            this.pbEX80.Size = new System.Drawing.Size(40, 40);
            this.pbEX80.TabIndex = 224;
            this.pbEX80.TabStop = false;
            this.pbEX80.Tag = "39";
            this.pbEX80.Visible = false;
            //
            // pbEX79
            //
            this.pbEX79.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX79.BackgroundImage")));
            this.pbEX79.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX79.Location = new System.Drawing.Point(131, 678);
            this.pbEX79.Name = "pbEX79";
            this.pbEX79.Size = new System.Drawing.Size(40, 40);
            this.pbEX79.TabIndex = 223;
            this.pbEX79.TabStop = false;
            this.pbEX79.Tag = "38";
            this.pbEX79.Visible = false;
            //
            // pbEX78
            //
            this.pbEX78.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX78.BackgroundImage")));
            this.pbEX78.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX78.Location = new System.Drawing.Point(7, 678);
            this.pbEX78.Name = "pbEX78";
            this.pbEX78.Size = new System.Drawing.Size(40, 40);
            this.pbEX78.TabIndex = 222;
            this.pbEX78.TabStop = false;
            this.pbEX78.Tag = "37";
            this.pbEX78.Visible = false;
            //
            // pbEX77
            //
            this.pbEX77.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX77.BackgroundImage")));
            this.pbEX77.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX77.Location = new System.Drawing.Point(751, 618);
            this.pbEX77.Name = "pbEX77";
            this.pbEX77.Size = new System.Drawing.Size(40, 40);
            this.pbEX77.TabIndex = 221;
            this.pbEX77.TabStop = false;
            this.pbEX77.Tag = "36";
            this.pbEX77.Visible = false;
            //
            // pbEX76
            //
            this.pbEX76.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX76.BackgroundImage")));
            this.pbEX76.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX76.Location = new System.Drawing.Point(627, 618);
            this.pbEX76.Name = "pbEX76";
            this.pbEX76.Size = new System.Drawing.Size(40, 40);
            this.pbEX76.TabIndex = 220;
            this.pbEX76.TabStop = false;
            this.pbEX76.Tag = "35";
            this.pbEX76.Visible = false;
            //
            // pbEX75
            //
            this.pbEX75.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX75.BackgroundImage")));
            this.pbEX75.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX75.Location = new System.Drawing.Point(503, 618);
            this.pbEX75.Name = "pbEX75";
            this.pbEX75.Size = new System.Drawing.Size(40, 40);
            this.pbEX75.TabIndex = 219;
            this.pbEX75.TabStop = false;
            this.pbEX75.Tag = "34";
            this.pbEX75.Visible = false;
            //
            // pbEX74
            //
            this.pbEX74.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX74.BackgroundImage")));
            this.pbEX74.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX74.Location = new System.Drawing.Point(379, 618);
            this.pbEX74.Name = "pbEX74";
            this.pbEX74.Size = new System.Drawing.Size(40, 40);
            this.pbEX74.TabIndex = 218;
            this.pbEX74.TabStop = false;
            this.pbEX74.Tag = "33";
            this.pbEX74.Visible = false;
            //
            // pbEX73
            //
            this.pbEX73.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX73.BackgroundImage")));
            this.pbEX73.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX73.Location = new System.Drawing.Point(255, 618);
            this.pbEX73.Name = "pbEX73";
            this.pbEX73.Size = new System.Drawing.Size(40, 40);
            this.pbEX73.TabIndex = 217;
            this.pbEX73.TabStop = false;
            this.pbEX73.Tag = "32";
            this.pbEX73.Visible = false;
            //
            // pbEX72
            //
            this.pbEX72.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX72.BackgroundImage")));
            this.pbEX72.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX72.Location = new System.Drawing.Point(131, 618);
            this.pbEX72.Name = "pbEX72";
            this.pbEX72.Size = new System.Drawing.Size(40, 40);
            this.pbEX72.TabIndex = 216;
            this.pbEX72.TabStop = false;
            this.pbEX72.Tag = "31";
            this.pbEX72.Visible = false;
            //
            // pbEX71
            //
            this.pbEX71.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX71.BackgroundImage")));
            this.pbEX71.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX71.Location = new System.Drawing.Point(7, 618);
            this.pbEX71.Name = "pbEX71";
            this.pbEX71.Size = new System.Drawing.Size(40, 40);
            this.pbEX71.TabIndex = 215;
            this.pbEX71.TabStop = false;
            this.pbEX71.Tag = "30";
            this.pbEX71.Visible = false;
            //
            // pbEX62
            //
            this.pbEX62.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX62.BackgroundImage")));
            this.pbEX62.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX62.Location = new System.Drawing.Point(627, 498);
            this.pbEX62.Name = "pbEX62";
            this.pbEX62.Size = new System.Drawing.Size(40, 40);
            this.pbEX62.TabIndex = 214;
            this.pbEX62.TabStop = false;
            this.pbEX62.Tag = "29";
            this.pbEX62.Visible = false;
            //
            // pbEX61
            //
            this.pbEX61.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX61.BackgroundImage")));
            this.pbEX61.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX61.Location = new System.Drawing.Point(503, 498);
            this.pbEX61.Name = "pbEX61";
            this.pbEX61.Size = new System.Drawing.Size(40, 40);
            this.pbEX61.TabIndex = 213;
            this.pbEX61.TabStop = false;
            this.pbEX61.Tag = "28";
            this.pbEX61.Visible = false;
            //
            // pbEX67
            //
            this.pbEX67.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX67.BackgroundImage")));
            this.pbEX67.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX67.Location = new System.Drawing.Point(379, 558);
            this.pbEX67.Name = "pbEX67";
            this.pbEX67.Size = new System.Drawing.Size(40, 40);
            this.pbEX67.TabIndex = 212;
            this.pbEX67.TabStop = false;
            this.pbEX67.Tag = "27";
            this.pbEX67.Visible = false;
            //
            // pbEX68
            //
            this.pbEX68.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX68.BackgroundImage")));
            this.pbEX68.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX68.Location = new System.Drawing.Point(503, 558);
            this.pbEX68.Name = "pbEX68";
            this.pbEX68.Size = new System.Drawing.Size(40, 40);
            this.pbEX68.TabIndex = 211;
            this.pbEX68.TabStop = false;
            this.pbEX68.Tag = "26";
            this.pbEX68.Visible = false;
            //
            // pbEX60
            //
            this.pbEX60.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX60.BackgroundImage")));
            this.pbEX60.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX60.Location = new System.Drawing.Point(379, 498);
            this.pbEX60.Name = "pbEX60";
            this.pbEX60.Size = new System.Drawing.Size(40, 40);
            this.pbEX60.TabIndex = 210;
            this.pbEX60.TabStop = false;
            this.pbEX60.Tag = "25";
            this.pbEX60.Visible = false;
            //
            // pbEX59
            //
            this.pbEX59.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX59.BackgroundImage")));
            this.pbEX59.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX59.Location = new System.Drawing.Point(255, 498);
            this.pbEX59.Name = "pbEX59";
            this.pbEX59.Size = new System.Drawing.Size(40, 40);
            this.pbEX59.TabIndex = 209;
            this.pbEX59.TabStop = false;
            this.pbEX59.Tag = "24";
            this.pbEX59.Visible = false;
            //
            // pbEX58
            //
            this.pbEX58.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX58.BackgroundImage")));
            this.pbEX58.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX58.Location = new System.Drawing.Point(131, 498);
            this.pbEX58.Name = "pbEX58";
            this.pbEX58.Size = new System.Drawing.Size(40, 40);
            this.pbEX58.TabIndex = 208;
            this.pbEX58.TabStop = false;
            this.pbEX58.Tag = "23";
            this.pbEX58.Visible = false;
            //
            // pbEX57
            //
            this.pbEX57.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX57.BackgroundImage")));
            this.pbEX57.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX57.Location = new System.Drawing.Point(7, 498);
            this.pbEX57.Name = "pbEX57";
            this.pbEX57.Size = new System.Drawing.Size(40, 40);
            this.pbEX57.TabIndex = 207;
            this.pbEX57.TabStop = false;
            this.pbEX57.Tag = "22";
            this.pbEX57.Visible = false;
            //
            // pbEX56
            //
            this.pbEX56.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX56.BackgroundImage")));
            this.pbEX56.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX56.Location = new System.Drawing.Point(751, 438);
            this.pbEX56.Name = "pbEX56";
            this.pbEX56.Size = new System.Drawing.Size(40, 40);
            this.pbEX56.TabIndex = 206;
            this.pbEX56.TabStop = false;
            this.pbEX56.Tag = "21";
            this.pbEX56.Visible = false;
            //
            // pbEX55
            //
            this.pbEX55.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX55.BackgroundImage")));
            this.pbEX55.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX55.Location = new System.Drawing.Point(627, 438);
            this.pbEX55.Name = "pbEX55";
            this.pbEX55.Size = new System.Drawing.Size(40, 40);
            this.pbEX55.TabIndex = 205;
            this.pbEX55.TabStop = false;
            this.pbEX55.Tag = "20";
            this.pbEX55.Visible = false;
            //
            // pbEX54
            //
            this.pbEX54.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX54.BackgroundImage")));
            this.pbEX54.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX54.Location = new System.Drawing.Point(503, 438);
            this.pbEX54.Name = "pbEX54";
            this.pbEX54.Size = new System.Drawing.Size(40, 40);
            this.pbEX54.TabIndex = 204;
            this.pbEX54.TabStop = false;
            this.pbEX54.Tag = "19";
            this.pbEX54.Visible = false;
            //
            // pbEX53
            //
            this.pbEX53.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX53.BackgroundImage")));
            this.pbEX53.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX53.Location = new System.Drawing.Point(379, 438);
            this.pbEX53.Name = "pbEX53";
            this.pbEX53.Size = new System.Drawing.Size(40, 40);
            this.pbEX53.TabIndex = 203;
            this.pbEX53.TabStop = false;
            this.pbEX53.Tag = "18";
            this.pbEX53.Visible = false;
            //
            // pbEX52
            //
            this.pbEX52.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX52.BackgroundImage")));
            this.pbEX52.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX52.Location = new System.Drawing.Point(255, 438);
            this.pbEX52.Name = "pbEX52";
            this.pbEX52.Size = new System.Drawing.Size(40, 40);
            this.pbEX52.TabIndex = 202;
            this.pbEX52.TabStop = false;
            this.pbEX52.Tag = "17";
            this.pbEX52.Visible = false;
            //
            // pbEX51
            //
            this.pbEX51.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX51.BackgroundImage")));
            this.pbEX51.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX51.Location = new System.Drawing.Point(131, 438);
            this.pbEX51.Name = "pbEX51";
            this.pbEX51.Size = new System.Drawing.Size(40, 40);
            this.pbEX51.TabIndex = 201;
            this.pbEX51.TabStop = false;
            this.pbEX51.Tag = "16";
            this.pbEX51.Visible = false;
            //
            // pbEX50
            //
            this.pbEX50.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX50.BackgroundImage")));
            this.pbEX50.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX50.Location = new System.Drawing.Point(7, 438);
            this.pbEX50.Name = "pbEX50";
            this.pbEX50.Size = new System.Drawing.Size(40, 40);
            this.pbEX50.TabIndex = 200;
            this.pbEX50.TabStop = false;
            this.pbEX50.Tag = "15";
            this.pbEX50.Visible = false;
            //
            // pbEX49
            //
            this.pbEX49.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX49.BackgroundImage")));
            this.pbEX49.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX49.Location = new System.Drawing.Point(751, 378);
            this.pbEX49.Name = "pbEX49";
            this.pbEX49.Size = new System.Drawing.Size(40, 40);
            this.pbEX49.TabIndex = 199;
            this.pbEX49.TabStop = false;
            this.pbEX49.Tag = "14";
            this.pbEX49.Visible = false;
            //
            // pbEX48
            //
            this.pbEX48.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX48.BackgroundImage")));
            this.pbEX48.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX48.Location = new System.Drawing.Point(627, 378);
            this.pbEX48.Name = "pbEX48";
            this.pbEX48.Size = new System.Drawing.Size(40, 40);
            this.pbEX48.TabIndex = 198;
            this.pbEX48.TabStop = false;
            this.pbEX48.Tag = "13";
            this.pbEX48.Visible = false;
            //
            // pbEX47
            //
            this.pbEX47.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX47.BackgroundImage")));
            this.pbEX47.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX47.Location = new System.Drawing.Point(503, 378);
            this.pbEX47.Name = "pbEX47";
            this.pbEX47.Size = new System.Drawing.Size(40, 40);
            this.pbEX47.TabIndex = 197;
            this.pbEX47.TabStop = false;
            this.pbEX47.Tag = "12";
            this.pbEX47.Visible = false;
            //
            // pbEX46
            //
            this.pbEX46.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX46.BackgroundImage")));
            this.pbEX46.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX46.Location = new System.Drawing.Point(379, 378);
            this.pbEX46.Name = "pbEX46";
            this.pbEX46.Size = new System.Drawing.Size(40, 40);
            this.pbEX46.TabIndex = 196;
            this.pbEX46.TabStop = false;
            this.pbEX46.Tag = "11";
            this.pbEX46.Visible = false;
            //
            // pbEX66
            //
            this.pbEX66.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX66.BackgroundImage")));
            this.pbEX66.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX66.Location = new System.Drawing.Point(255, 558);
            this.pbEX66.Name = "pbEX66";
            this.pbEX66.Size = new System.Drawing.Size(40, 40);
            this.pbEX66.TabIndex = 195;
            this.pbEX66.TabStop = false;
            this.pbEX66.Tag = "10";
            this.pbEX66.Visible = false;
            //
            // pbEX65
            //
            this.pbEX65.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX65.BackgroundImage")));
            this.pbEX65.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX65.Location = new System.Drawing.Point(131, 558);
            this.pbEX65.Name = "pbEX65";
            this.pbEX65.Size = new System.Drawing.Size(40, 40);
            this.pbEX65.TabIndex = 194;
            this.pbEX65.TabStop = false;
            this.pbEX65.Tag = "9";
            this.pbEX65.Visible = false;
            //
            // pbEX45
            //
            this.pbEX45.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX45.BackgroundImage")));
            this.pbEX45.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX45.Location = new System.Drawing.Point(255, 378);
            this.pbEX45.Name = "pbEX45";
            this.pbEX45.Size = new System.Drawing.Size(40, 40);
            this.pbEX45.TabIndex = 193;
            this.pbEX45.TabStop = false;
            this.pbEX45.Tag = "8";
            this.pbEX45.Visible = false;
            //
            // pbEX44
            //
            this.pbEX44.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX44.BackgroundImage")));
            this.pbEX44.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX44.Location = new System.Drawing.Point(131, 378);
            this.pbEX44.Name = "pbEX44";
            this.pbEX44.Size = new System.Drawing.Size(40, 40);
            this.pbEX44.TabIndex = 192;
            this.pbEX44.TabStop = false;
            this.pbEX44.Tag = "7";
            this.pbEX44.Visible = false;
            //
            // pbEX43
            //
            this.pbEX43.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX43.BackgroundImage")));
            this.pbEX43.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX43.Location = new System.Drawing.Point(7, 378);
            this.pbEX43.Name = "pbEX43";
            this.pbEX43.Size = new System.Drawing.Size(40, 40);
            this.pbEX43.TabIndex = 191;
            this.pbEX43.TabStop = false;
            this.pbEX43.Tag = "6";
            this.pbEX43.Visible = false;
            //
            // pbEX42
            //
            this.pbEX42.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX42.BackgroundImage")));
            this.pbEX42.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX42.Location = new System.Drawing.Point(751, 318);
            this.pbEX42.Name = "pbEX42";
            this.pbEX42.Size = new System.Drawing.Size(40, 40);
            this.pbEX42.TabIndex = 190;
            this.pbEX42.TabStop = false;
            this.pbEX42.Tag = "5";
            this.pbEX42.Visible = false;
            //
            // pbEX41
            //
            this.pbEX41.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX41.BackgroundImage")));
            this.pbEX41.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX41.Location = new System.Drawing.Point(627, 318);
            this.pbEX41.Name = "pbEX41";
            this.pbEX41.Size = new System.Drawing.Size(40, 40);
            this.pbEX41.TabIndex = 189;
            this.pbEX41.TabStop = false;
            this.pbEX41.Tag = "4";
            this.pbEX41.Visible = false;
            //
            // pbEX64
            //
            this.pbEX64.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX64.BackgroundImage")));
            this.pbEX64.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX64.Location = new System.Drawing.Point(7, 558);
            this.pbEX64.Name = "pbEX64";
            this.pbEX64.Size = new System.Drawing.Size(40, 40);
            this.pbEX64.TabIndex = 188;
            this.pbEX64.TabStop = false;
            this.pbEX64.Tag = "3";
            this.pbEX64.Visible = false;
            //
            // pbEX70
            //
            this.pbEX70.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX70.BackgroundImage")));
            this.pbEX70.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX70.Location = new System.Drawing.Point(751, 558);
            this.pbEX70.Name = "pbEX70";
            this.pbEX70.Size = new System.Drawing.Size(40, 40);
            this.pbEX70.TabIndex = 187;
            this.pbEX70.TabStop = false;
            this.pbEX70.Tag = "2";
            this.pbEX70.Visible = false;
            //
            // pbEX69
            //
            this.pbEX69.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX69.BackgroundImage")));
            this.pbEX69.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX69.Location = new System.Drawing.Point(627, 558);
            this.pbEX69.Name = "pbEX69";
            this.pbEX69.Size = new System.Drawing.Size(40, 40);
            this.pbEX69.TabIndex = 186;
            this.pbEX69.TabStop = false;
            this.pbEX69.Tag = "1";
            this.pbEX69.Visible = false;
            //
            // pbEX63
            //
            this.pbEX63.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX63.BackgroundImage")));
            this.pbEX63.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX63.Location = new System.Drawing.Point(751, 498);
            this.pbEX63.Name = "pbEX63";
            this.pbEX63.Size = new System.Drawing.Size(40, 40);
            this.pbEX63.TabIndex = 185;
            this.pbEX63.TabStop = false;
            this.pbEX63.Tag = "0";
            this.pbEX63.Visible = false;
            //
            // lblEX40
            //
            this.lblEX40.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX40.Location = new System.Drawing.Point(503, 358);
            this.lblEX40.Name = "lblEX40";
            this.lblEX40.Size = new System.Drawing.Size(122, 12);
            this.lblEX40.TabIndex = 99;
            this.lblEX40.Text = "label1";
            this.lblEX40.Visible = false;
            //
            // lblEX39
            //
            this.lblEX39.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX39.Location = new System.Drawing.Point(379, 358);
            this.lblEX39.Name = "lblEX39";
            this.lblEX39.Size = new System.Drawing.Size(122, 12);
            this.lblEX39.TabIndex = 98;
            this.lblEX39.Text = "label1";
            this.lblEX39.Visible = false;
            //
            // lblEX38
            //
            this.lblEX38.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX38.Location = new System.Drawing.Point(255, 358);
            this.lblEX38.Name = "lblEX38";
            this.lblEX38.Size = new System.Drawing.Size(122, 12);
            this.lblEX38.TabIndex = 97;
            this.lblEX38.Text = "label1";
            this.lblEX38.Visible = false;
            //
            // lblEX37
            //
            this.lblEX37.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX37.Location = new System.Drawing.Point(131, 358);
            this.lblEX37.Name = "lblEX37";
            this.lblEX37.Size = new System.Drawing.Size(122, 12);
            this.lblEX37.TabIndex = 96;
            this.lblEX37.Text = "label1";
            this.lblEX37.Visible = false;
            //
            // lblEX36
            //
            this.lblEX36.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX36.Location = new System.Drawing.Point(7, 358);
            this.lblEX36.Name = "lblEX36";
            this.lblEX36.Size = new System.Drawing.Size(122, 12);
            this.lblEX36.TabIndex = 95;
            this.lblEX36.Text = "label1";
            this.lblEX36.Visible = false;
            //
            // lblEX35
            //
            this.lblEX35.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX35.Location = new System.Drawing.Point(751, 299);
            this.lblEX35.Name = "lblEX35";
            this.lblEX35.Size = new System.Drawing.Size(122, 12);
            this.lblEX35.TabIndex = 94;
            this.lblEX35.Text = "label1";
            this.lblEX35.Visible = false;
            //
            // lblEX34
            //
            this.lblEX34.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX34.Location = new System.Drawing.Point(627, 299);
            this.lblEX34.Name = "lblEX34";
            this.lblEX34.Size = new System.Drawing.Size(122, 12);
            this.lblEX34.TabIndex = 93;
            this.lblEX34.Text = "label1";
            this.lblEX34.Visible = false;
            //
            // lblEX33
            //
            this.lblEX33.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX33.Location = new System.Drawing.Point(503, 299);
            this.lblEX33.Name = "lblEX33";
            this.lblEX33.Size = new System.Drawing.Size(122, 12);
            this.lblEX33.TabIndex = 92;
            this.lblEX33.Text = "label1";
            this.lblEX33.Visible = false;
            //
            // lblEX32
            //
            this.lblEX32.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX32.Location = new System.Drawing.Point(379, 299);
            this.lblEX32.Name = "lblEX32";
            this.lblEX32.Size = new System.Drawing.Size(122, 12);
            this.lblEX32.TabIndex = 91;
            this.lblEX32.Text = "label1";
            this.lblEX32.Visible = false;
            //
            // lblEX31
            //
            this.lblEX31.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX31.Location = new System.Drawing.Point(255, 299);
            this.lblEX31.Name = "lblEX31";
            this.lblEX31.Size = new System.Drawing.Size(122, 12);
            this.lblEX31.TabIndex = 90;
            this.lblEX31.Text = "label1";
            this.lblEX31.Visible = false;
            //
            // lblEX30
            //
            this.lblEX30.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX30.Location = new System.Drawing.Point(131, 299);
            this.lblEX30.Name = "lblEX30";
            this.lblEX30.Size = new System.Drawing.Size(122, 12);
            this.lblEX30.TabIndex = 89;
            this.lblEX30.Text = "label1";
            this.lblEX30.Visible = false;
            //
            // lblEX29
            //
            this.lblEX29.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX29.Location = new System.Drawing.Point(4, 299);
            this.lblEX29.Name = "lblEX29";
            this.lblEX29.Size = new System.Drawing.Size(122, 12);
            this.lblEX29.TabIndex = 88;
            this.lblEX29.Text = "label1";
            this.lblEX29.Visible = false;
            //
            // lblEX28
            //
            this.lblEX28.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX28.Location = new System.Drawing.Point(751, 237);
            this.lblEX28.Name = "lblEX28";
            this.lblEX28.Size = new System.Drawing.Size(122, 12);
            this.lblEX28.TabIndex = 87;
            this.lblEX28.Text = "label1";
            this.lblEX28.Visible = false;
            //
            // lblEX27
            //
            this.lblEX27.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX27.Location = new System.Drawing.Point(627, 237);
            this.lblEX27.Name = "lblEX27";
            this.lblEX27.Size = new System.Drawing.Size(122, 12);
            this.lblEX27.TabIndex = 86;
            this.lblEX27.Text = "label1";
            this.lblEX27.Visible = false;
            //
            // lblEX26
            //
            this.lblEX26.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX26.Location = new System.Drawing.Point(503, 237);
            this.lblEX26.Name = "lblEX26";
            this.lblEX26.Size = new System.Drawing.Size(122, 12);
            this.lblEX26.TabIndex = 85;
            this.lblEX26.Text = "label1";
            this.lblEX26.Visible = false;
            //
            // lblEX25
            //
            this.lblEX25.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX25.Location = new System.Drawing.Point(379, 237);
            this.lblEX25.Name = "lblEX25";
            this.lblEX25.Size = new System.Drawing.Size(122, 12);
            this.lblEX25.TabIndex = 84;
            this.lblEX25.Text = "label1";
            this.lblEX25.Visible = false;
            //
            // lblEX24
            //
            this.lblEX24.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX24.Location = new System.Drawing.Point(255, 237);
            this.lblEX24.Name = "lblEX24";
            this.lblEX24.Size = new System.Drawing.Size(122, 12);
            this.lblEX24.TabIndex = 83;
            this.lblEX24.Text = "label1";
            this.lblEX24.Visible = false;
            //
            // lblEX23
            //
            this.lblEX23.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX23.Location = new System.Drawing.Point(131, 237);
            this.lblEX23.Name = "lblEX23";
            this.lblEX23.Size = new System.Drawing.Size(122, 12);
            this.lblEX23.TabIndex = 82;
            this.lblEX23.Text = "label1";
            this.lblEX23.Visible = false;
            //
            // lblEX22
            //
            this.lblEX22.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX22.Location = new System.Drawing.Point(7, 237);
            this.lblEX22.Name = "lblEX22";
            this.lblEX22.Size = new System.Drawing.Size(122, 12);
            this.lblEX22.TabIndex = 81;
            this.lblEX22.Text = "label1";
            this.lblEX22.Visible = false;
            //
            // lblEX21
            //
            this.lblEX21.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX21.Location = new System.Drawing.Point(751, 178);
            this.lblEX21.Name = "lblEX21";
            this.lblEX21.Size = new System.Drawing.Size(122, 12);
            this.lblEX21.TabIndex = 80;
            this.lblEX21.Text = "label1";
            this.lblEX21.Visible = false;
            //
            // lblEX20
            //
            this.lblEX20.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX20.Location = new System.Drawing.Point(627, 178);
            this.lblEX20.Name = "lblEX20";
            this.lblEX20.Size = new System.Drawing.Size(122, 12);
            this.lblEX20.TabIndex = 79;
            this.lblEX20.Text = "label1";
            this.lblEX20.Visible = false;
            //
            // lblEX19
            //
            this.lblEX19.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX19.Location = new System.Drawing.Point(503, 178);
            this.lblEX19.Name = "lblEX19";
            this.lblEX19.Size = new System.Drawing.Size(122, 12);
            this.lblEX19.TabIndex = 78;
            this.lblEX19.Text = "label1";
            this.lblEX19.Visible = false;
            //
            // lblEX18
            //
            this.lblEX18.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX18.Location = new System.Drawing.Point(379, 178);
            this.lblEX18.Name = "lblEX18";
            this.lblEX18.Size = new System.Drawing.Size(122, 12);
            this.lblEX18.TabIndex = 77;
            this.lblEX18.Text = "label1";
            this.lblEX18.Visible = false;
            //
            // lblEX17
            //
            this.lblEX17.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX17.Location = new System.Drawing.Point(255, 178);
            this.lblEX17.Name = "lblEX17";
            this.lblEX17.Size = new System.Drawing.Size(122, 12);
            this.lblEX17.TabIndex = 76;
            this.lblEX17.Text = "label1";
            this.lblEX17.Visible = false;
            //
            // lblEX16
            //
            this.lblEX16.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX16.Location = new System.Drawing.Point(131, 178);
            this.lblEX16.Name = "lblEX16";
            this.lblEX16.Size = new System.Drawing.Size(122, 12);
            this.lblEX16.TabIndex = 75;
            this.lblEX16.Text = "label1";
            this.lblEX16.Visible = false;
            //
            // lblEX15
            //
            this.lblEX15.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX15.Location = new System.Drawing.Point(7, 178);
            this.lblEX15.Name = "lblEX15";
            this.lblEX15.Size = new System.Drawing.Size(122, 12);
            this.lblEX15.TabIndex = 74;
            this.lblEX15.Text = "label1";
            this.lblEX15.Visible = false;
            //
            // lblEX14
            //
            this.lblEX14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX14.Location = new System.Drawing.Point(751, 118);
            this.lblEX14.Name = "lblEX14";
            this.lblEX14.Size = new System.Drawing.Size(122, 12);
            this.lblEX14.TabIndex = 73;
            this.lblEX14.Text = "label1";
            this.lblEX14.Visible = false;
            //
            // lblEX13
            //
            this.lblEX13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX13.Location = new System.Drawing.Point(627, 118);
            this.lblEX13.Name = "lblEX13";
            this.lblEX13.Size = new System.Drawing.Size(122, 12);
            this.lblEX13.TabIndex = 72;
            this.lblEX13.Text = "label1";
            this.lblEX13.Visible = false;
            //
            // lblEX12
            //
            this.lblEX12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX12.Location = new System.Drawing.Point(503, 118);
            this.lblEX12.Name = "lblEX12";
            this.lblEX12.Size = new System.Drawing.Size(122, 12);
            this.lblEX12.TabIndex = 71;
            this.lblEX12.Text = "label1";
            this.lblEX12.Visible = false;
            //
            // lblEX11
            //
            this.lblEX11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX11.Location = new System.Drawing.Point(379, 118);
            this.lblEX11.Name = "lblEX11";
            this.lblEX11.Size = new System.Drawing.Size(122, 12);
            this.lblEX11.TabIndex = 70;
            this.lblEX11.Text = "label1";
            this.lblEX11.Visible = false;
            //
            // lblEX10
            //
            this.lblEX10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX10.Location = new System.Drawing.Point(255, 118);
            this.lblEX10.Name = "lblEX10";
            this.lblEX10.Size = new System.Drawing.Size(122, 12);
            this.lblEX10.TabIndex = 69;
            this.lblEX10.Text = "label1";
            this.lblEX10.Visible = false;
            //
            // lblEX9
            //
            this.lblEX9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX9.Location = new System.Drawing.Point(131, 118);
            this.lblEX9.Name = "lblEX9";
            this.lblEX9.Size = new System.Drawing.Size(122, 12);
            this.lblEX9.TabIndex = 68;
            this.lblEX9.Text = "label1";
            this.lblEX9.Visible = false;
            //
            // lblEX8
            //
            this.lblEX8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX8.Location = new System.Drawing.Point(7, 118);
            this.lblEX8.Name = "lblEX8";
            this.lblEX8.Size = new System.Drawing.Size(122, 12);
            this.lblEX8.TabIndex = 67;
            this.lblEX8.Text = "label1";
            this.lblEX8.Visible = false;
            //
            // lblEX7
            //
            this.lblEX7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX7.Location = new System.Drawing.Point(751, 58);
            this.lblEX7.Name = "lblEX7";
            this.lblEX7.Size = new System.Drawing.Size(122, 12);
            this.lblEX7.TabIndex = 66;
            this.lblEX7.Text = "label1";
            this.lblEX7.Visible = false;
            //
            // lblEX6
            //
            this.lblEX6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX6.Location = new System.Drawing.Point(627, 58);
            this.lblEX6.Name = "lblEX6";
            this.lblEX6.Size = new System.Drawing.Size(122, 12);
            this.lblEX6.TabIndex = 65;
            this.lblEX6.Text = "label1";
            this.lblEX6.Visible = false;
            //
            // lblEX5
            //
            this.lblEX5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX5.Location = new System.Drawing.Point(503, 58);
            this.lblEX5.Name = "lblEX5";
            this.lblEX5.Size = new System.Drawing.Size(122, 12);
            this.lblEX5.TabIndex = 64;
            this.lblEX5.Text = "label1";
            this.lblEX5.Visible = false;
            //
            // lblEX4
            //
            this.lblEX4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX4.Location = new System.Drawing.Point(379, 58);
            this.lblEX4.Name = "lblEX4";
            this.lblEX4.Size = new System.Drawing.Size(122, 12);
            this.lblEX4.TabIndex = 63;
            this.lblEX4.Text = "label1";
            this.lblEX4.Visible = false;
            //
            // lblEX3
            //
            this.lblEX3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX3.Location = new System.Drawing.Point(255, 58);
            this.lblEX3.Name = "lblEX3";
            this.lblEX3.Size = new System.Drawing.Size(122, 12);
            this.lblEX3.TabIndex = 62;
            this.lblEX3.Text = "label1";
            this.lblEX3.Visible = false;
            //
            // lblEX2
            //
            this.lblEX2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX2.Location = new System.Drawing.Point(131, 58);
            this.lblEX2.Name = "lblEX2";
            this.lblEX2.Size = new System.Drawing.Size(122, 12);
            this.lblEX2.TabIndex = 61;
            this.lblEX2.Text = "label1";
            this.lblEX2.Visible = false;
            //
            // lblEX1
            //
            this.lblEX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEX1.Location = new System.Drawing.Point(7, 58);
            this.lblEX1.Name = "lblEX1";
            this.lblEX1.Size = new System.Drawing.Size(122, 12);
            this.lblEX1.TabIndex = 60;
            this.lblEX1.Text = "label1";
            this.lblEX1.Visible = false;
            //
            // pbEX40
            //
            this.pbEX40.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX40.BackgroundImage")));
            this.pbEX40.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX40.Location = new System.Drawing.Point(503, 318);
            this.pbEX40.Name = "pbEX40";
            this.pbEX40.Size = new System.Drawing.Size(40, 40);
            this.pbEX40.TabIndex = 54;
            this.pbEX40.TabStop = false;
            this.pbEX40.Tag = "39";
            this.pbEX40.Visible = false;
            //
            // pbEX39
            //
            this.pbEX39.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX39.BackgroundImage")));
            this.pbEX39.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX39.Location = new System.Drawing.Point(379, 318);
            this.pbEX39.Name = "pbEX39";
            this.pbEX39.Size = new System.Drawing.Size(40, 40);
            this.pbEX39.TabIndex = 53;
            this.pbEX39.TabStop = false;
            this.pbEX39.Tag = "38";
            this.pbEX39.Visible = false;
            //
            // pbEX38
            //
            this.pbEX38.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX38.BackgroundImage")));
            this.pbEX38.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX38.Location = new System.Drawing.Point(255, 318);
            this.pbEX38.Name = "pbEX38";
            this.pbEX38.Size = new System.Drawing.Size(40, 40);
            this.pbEX38.TabIndex = 52;
            this.pbEX38.TabStop = false;
            this.pbEX38.Tag = "37";
            this.pbEX38.Visible = false;
            //
            // pbEX37
            //
            this.pbEX37.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX37.BackgroundImage")));
            this.pbEX37.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX37.Location = new System.Drawing.Point(131, 318);
            this.pbEX37.Name = "pbEX37";
            this.pbEX37.Size = new System.Drawing.Size(40, 40);
            this.pbEX37.TabIndex = 51;
            this.pbEX37.TabStop = false;
            this.pbEX37.Tag = "36";
            this.pbEX37.Visible = false;
            //
            // pbEX36
            //
            this.pbEX36.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX36.BackgroundImage")));
            this.pbEX36.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX36.Location = new System.Drawing.Point(7, 318);
            this.pbEX36.Name = "pbEX36";
            this.pbEX36.Size = new System.Drawing.Size(40, 40);
            this.pbEX36.TabIndex = 50;
            this.pbEX36.TabStop = false;
            this.pbEX36.Tag = "35";
            this.pbEX36.Visible = false;
            //
            // pbEX35
            //
            this.pbEX35.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX35.BackgroundImage")));
            this.pbEX35.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX35.Location = new System.Drawing.Point(751, 258);
            this.pbEX35.Name = "pbEX35";
            this.pbEX35.Size = new System.Drawing.Size(40, 40);
            this.pbEX35.TabIndex = 49;
            this.pbEX35.TabStop = false;
            this.pbEX35.Tag = "34";
            this.pbEX35.Visible = false;
            //
            // pbEX34
            //
            this.pbEX34.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX34.BackgroundImage")));
            this.pbEX34.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX34.Location = new System.Drawing.Point(627, 258);
            this.pbEX34.Name = "pbEX34";
            this.pbEX34.Size = new System.Drawing.Size(40, 40);
            this.pbEX34.TabIndex = 48;
            this.pbEX34.TabStop = false;
            this.pbEX34.Tag = "33";
            this.pbEX34.Visible = false;
            //
            // pbEX33
            //
            this.pbEX33.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX33.BackgroundImage")));
            this.pbEX33.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX33.Location = new System.Drawing.Point(503, 258);
            this.pbEX33.Name = "pbEX33";
            this.pbEX33.Size = new System.Drawing.Size(40, 40);
            this.pbEX33.TabIndex = 47;
            this.pbEX33.TabStop = false;
            this.pbEX33.Tag = "32";
            this.pbEX33.Visible = false;
            //
            // pbEX32
            //
            this.pbEX32.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX32.BackgroundImage")));
            this.pbEX32.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX32.Location = new System.Drawing.Point(379, 258);
            this.pbEX32.Name = "pbEX32";
            this.pbEX32.Size = new System.Drawing.Size(40, 40);
            this.pbEX32.TabIndex = 46;
            this.pbEX32.TabStop = false;
            this.pbEX32.Tag = "31";
            this.pbEX32.Visible = false;
            //
            // pbEX31
            //
            this.pbEX31.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX31.BackgroundImage")));
            this.pbEX31.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX31.Location = new System.Drawing.Point(255, 258);
            this.pbEX31.Name = "pbEX31";
            this.pbEX31.Size = new System.Drawing.Size(40, 40);
            this.pbEX31.TabIndex = 45;
            this.pbEX31.TabStop = false;
            this.pbEX31.Tag = "30";
            this.pbEX31.Visible = false;
            //
            // pbEX30
            //
            this.pbEX30.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbEX30.BackgroundImage")));
            this.pbEX30.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbEX30.Location = new System.Drawing.Point(131, 258);
            this.pbEX30.Name = "pbEX30";
            this.pbEX30.Size = new System.Drawing.Size(40, 40);
            this.pbEX30.TabIndex = 44;
            this.pbEX30.TabStop = false;
            this.pbEX30.Tag = "29";
            this.pbEX30.Visible = false;
            //
            // pbEX29
            //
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
        }
    }
}
