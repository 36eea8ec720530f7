/*
 * Lays out the hidden area buttons with their overlapping status icons, plus the area command
 * panel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using Infragistics.Win;
using Infragistics.Win.Misc;

namespace Centrale6
{
    public partial class Living_Monitoring_SIC : Form
    {
        /// <summary>
        /// Each area button's Tag holds its area number minus one, and all the buttons share
        /// btnAREA_Click.
        /// </summary>
        private void InitializeComponentPart21()
    			{
    				System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Monitoring_SIC));
    				pnlAree.Controls.Add(this.btnArea13);
    				pnlAree.Controls.Add(this.btnArea12);
    				pnlAree.Controls.Add(this.btnArea11);
    				pnlAree.Controls.Add(this.pbStatoMemoriaAllarmeArea7);
    				pnlAree.Controls.Add(this.btnArea7);
    				pnlAree.Controls.Add(this.btnArea6);
    				pnlAree.Controls.Add(this.btnArea4);
    				pnlAree.Controls.Add(this.btnArea3);
    				pnlAree.Controls.Add(this.btnArea2);
    				pnlAree.Controls.Add(this.btnArea1);
    				pnlAree.Location = new System.Drawing.Point(0, 2);
    				pnlAree.Name = "pnlAree";
    				pnlAree.Size = new System.Drawing.Size(937, 685);
    				pnlAree.TabIndex = 59;
    				// 
    				// pbSabotaggioArea30
    				// 
    				this.pbSabotaggioArea30.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbSabotaggioArea30.BackgroundImage")));
    				this.pbSabotaggioArea30.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbSabotaggioArea30.Location = new System.Drawing.Point(809, 140);
    				this.pbSabotaggioArea30.Name = "pbSabotaggioArea30";
    				this.pbSabotaggioArea30.Size = new System.Drawing.Size(23, 24);
    				this.pbSabotaggioArea30.TabIndex = 218;
    				this.pbSabotaggioArea30.TabStop = false;
    				this.pbSabotaggioArea30.Visible = false;
    				// 
    				// pbMSabotaggioArea30
    				// 
    				this.pbMSabotaggioArea30.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbMSabotaggioArea30.BackgroundImage")));
    				this.pbMSabotaggioArea30.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbMSabotaggioArea30.Location = new System.Drawing.Point(809, 140);
    				this.pbMSabotaggioArea30.Name = "pbMSabotaggioArea30";
    				this.pbMSabotaggioArea30.Size = new System.Drawing.Size(23, 24);
    				this.pbMSabotaggioArea30.TabIndex = 222;
    				this.pbMSabotaggioArea30.TabStop = false;
    				this.pbMSabotaggioArea30.Visible = false;
    				// 
    				// pbStatoAllarmeArea30
    				// 
    				this.pbStatoAllarmeArea30.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbStatoAllarmeArea30.BackgroundImage")));
    				this.pbStatoAllarmeArea30.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbStatoAllarmeArea30.Location = new System.Drawing.Point(781, 140);
    				this.pbStatoAllarmeArea30.Name = "pbStatoAllarmeArea30";
    				this.pbStatoAllarmeArea30.Size = new System.Drawing.Size(23, 24);
    				this.pbStatoAllarmeArea30.TabIndex = 220;
    				this.pbStatoAllarmeArea30.TabStop = false;
    				this.pbStatoAllarmeArea30.Visible = false;
    				// 
    				// pbStatoMemoriaAllarmeArea30
    				// 
    				this.pbStatoMemoriaAllarmeArea30.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbStatoMemoriaAllarmeArea30.BackgroundImage")));
    				this.pbStatoMemoriaAllarmeArea30.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbStatoMemoriaAllarmeArea30.Location = new System.Drawing.Point(781, 140);
    				this.pbStatoMemoriaAllarmeArea30.Name = "pbStatoMemoriaAllarmeArea30";
    				this.pbStatoMemoriaAllarmeArea30.Size = new System.Drawing.Size(23, 24);
    				this.pbStatoMemoriaAllarmeArea30.TabIndex = 219;
    				this.pbStatoMemoriaAllarmeArea30.TabStop = false;
    				this.pbStatoMemoriaAllarmeArea30.Visible = false;
    				// 
    				// btnArea30
    				// 
    				this.btnArea30.BackColor = System.Drawing.Color.DarkOliveGreen;
    				this.btnArea30.Cursor = System.Windows.Forms.Cursors.Hand;
    				this.btnArea30.FlatAppearance.BorderSize = 0;
    				this.btnArea30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    				this.btnArea30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    				this.btnArea30.ForeColor = System.Drawing.Color.White;
    				this.btnArea30.ImageIndex = 0;
    				this.btnArea30.Location = new System.Drawing.Point(753, 139);
    				this.btnArea30.Name = "btnArea30";
    				this.btnArea30.Size = new System.Drawing.Size(79, 66);
    				this.btnArea30.TabIndex = 217;
    				this.btnArea30.TabStop = false;
    				this.btnArea30.Tag = "29";
    				this.btnArea30.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
    				this.btnArea30.UseVisualStyleBackColor = false;
    				this.btnArea30.Visible = false;
    				this.btnArea30.Click += new System.EventHandler(this.btnAREA_Click);
    				// 
    				// pbSabotaggioArea29
    				// 
    				this.pbSabotaggioArea29.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbSabotaggioArea29.BackgroundImage")));
    				this.pbSabotaggioArea29.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbSabotaggioArea29.Location = new System.Drawing.Point(725, 140);
    				this.pbSabotaggioArea29.Name = "pbSabotaggioArea29";
    				this.pbSabotaggioArea29.Size = new System.Drawing.Size(23, 24);
    				this.pbSabotaggioArea29.TabIndex = 212;
    				this.pbSabotaggioArea29.TabStop = false;
    				this.pbSabotaggioArea29.Visible = false;
    				// 
    				// pbMSabotaggioArea29
    				// 
    				this.pbMSabotaggioArea29.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbMSabotaggioArea29.BackgroundImage")));
    				this.pbMSabotaggioArea29.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbMSabotaggioArea29.Location = new System.Drawing.Point(725, 140);
    				this.pbMSabotaggioArea29.Name = "pbMSabotaggioArea29";
    				this.pbMSabotaggioArea29.Size = new System.Drawing.Size(23, 24);
    				this.pbMSabotaggioArea29.TabIndex = 216;
    				this.pbMSabotaggioArea29.TabStop = false;
    				this.pbMSabotaggioArea29.Visible = false;
    				// 
    				// pbStatoAllarmeArea29
    				// 
    				this.pbStatoAllarmeArea29.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbStatoAllarmeArea29.BackgroundImage")));
    				this.pbStatoAllarmeArea29.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbStatoAllarmeArea29.Location = new System.Drawing.Point(699, 140);
    				this.pbStatoAllarmeArea29.Name = "pbStatoAllarmeArea29";
    				this.pbStatoAllarmeArea29.Size = new System.Drawing.Size(23, 24);
    				this.pbStatoAllarmeArea29.TabIndex = 214;
    				this.pbStatoAllarmeArea29.TabStop = false;
    				this.pbStatoAllarmeArea29.Visible = false;
    				// 
    				// pbStatoMemoriaAllarmeArea29
    				// 
    				this.pbStatoMemoriaAllarmeArea29.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbStatoMemoriaAllarmeArea29.BackgroundImage")));
    				this.pbStatoMemoriaAllarmeArea29.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbStatoMemoriaAllarmeArea29.Location = new System.Drawing.Point(699, 140);
    				this.pbStatoMemoriaAllarmeArea29.Name = "pbStatoMemoriaAllarmeArea29";
    				this.pbStatoMemoriaAllarmeArea29.Size = new System.Drawing.Size(23, 24);
    				this.pbStatoMemoriaAllarmeArea29.TabIndex = 213;
    				this.pbStatoMemoriaAllarmeArea29.TabStop = false;
    				this.pbStatoMemoriaAllarmeArea29.Visible = false;
    				// 
    				// btnArea29
    				// 
    				this.btnArea29.BackColor = System.Drawing.Color.DarkOliveGreen;
    				this.btnArea29.Cursor = System.Windows.Forms.Cursors.Hand;
    				this.btnArea29.FlatAppearance.BorderSize = 0;
    				this.btnArea29.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    				this.btnArea29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    				this.btnArea29.ForeColor = System.Drawing.Color.White;
    				this.btnArea29.ImageIndex = 0;
    				this.btnArea29.Location = new System.Drawing.Point(670, 139);
    				this.btnArea29.Name = "btnArea29";
    				this.btnArea29.Size = new System.Drawing.Size(79, 66);
    				this.btnArea29.TabIndex = 211;
    				this.btnArea29.TabStop = false;
    				this.btnArea29.Tag = "28";
    				this.btnArea29.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
    				this.btnArea29.UseVisualStyleBackColor = false;
    				this.btnArea29.Visible = false;
    				this.btnArea29.Click += new System.EventHandler(this.btnAREA_Click);
    				// 
    				// pbSabotaggioArea28
    				// 
    				this.pbSabotaggioArea28.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbSabotaggioArea28.BackgroundImage")));
    				this.pbSabotaggioArea28.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbSabotaggioArea28.Location = new System.Drawing.Point(641, 140);
    				this.pbSabotaggioArea28.Name = "pbSabotaggioArea28";
    				this.pbSabotaggioArea28.Size = new System.Drawing.Size(23, 24);
    				this.pbSabotaggioArea28.TabIndex = 206;
    				this.pbSabotaggioArea28.TabStop = false;
    				this.pbSabotaggioArea28.Visible = false;
    				// 
    				// pbMSabotaggioArea28
    				// 
    				this.pbMSabotaggioArea28.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbMSabotaggioArea28.BackgroundImage")));
    				this.pbMSabotaggioArea28.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbMSabotaggioArea28.Location = new System.Drawing.Point(641, 140);
    				this.pbMSabotaggioArea28.Name = "pbMSabotaggioArea28";
    				this.pbMSabotaggioArea28.Size = new System.Drawing.Size(23, 24);
    				this.pbMSabotaggioArea28.TabIndex = 210;
    				this.pbMSabotaggioArea28.TabStop = false;
    				this.pbMSabotaggioArea28.Visible = false;
    				// 
    				// pbStatoAllarmeArea28
    				// 
    				this.pbStatoAllarmeArea28.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbStatoAllarmeArea28.BackgroundImage")));
    				this.pbStatoAllarmeArea28.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbStatoAllarmeArea28.Location = new System.Drawing.Point(613, 140);
    				this.pbStatoAllarmeArea28.Name = "pbStatoAllarmeArea28";
    				this.pbStatoAllarmeArea28.Size = new System.Drawing.Size(23, 24);
    				this.pbStatoAllarmeArea28.TabIndex = 208;
    				this.pbStatoAllarmeArea28.TabStop = false;
    				this.pbStatoAllarmeArea28.Visible = false;
    				// 
    				// pbStatoMemoriaAllarmeArea28
    				// 
    				this.pbStatoMemoriaAllarmeArea28.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbStatoMemoriaAllarmeArea28.BackgroundImage")));
    				this.pbStatoMemoriaAllarmeArea28.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbStatoMemoriaAllarmeArea28.Location = new System.Drawing.Point(613, 140);
    				this.pbStatoMemoriaAllarmeArea28.Name = "pbStatoMemoriaAllarmeArea28";
    				this.pbStatoMemoriaAllarmeArea28.Size = new System.Drawing.Size(23, 24);
    				this.pbStatoMemoriaAllarmeArea28.TabIndex = 207;
    				this.pbStatoMemoriaAllarmeArea28.TabStop = false;
    				this.pbStatoMemoriaAllarmeArea28.Visible = false;
    				// 
    				// btnArea28
    				// 
    				this.btnArea28.BackColor = System.Drawing.Color.DarkOliveGreen;
    				this.btnArea28.Cursor = System.Windows.Forms.Cursors.Hand;
    				this.btnArea28.FlatAppearance.BorderSize = 0;
    				this.btnArea28.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    				this.btnArea28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    				this.btnArea28.ForeColor = System.Drawing.Color.White;
    				this.btnArea28.ImageIndex = 0;
    				this.btnArea28.Location = new System.Drawing.Point(586, 139);
    				this.btnArea28.Name = "btnArea28";
    				this.btnArea28.Size = new System.Drawing.Size(79, 66);
    				this.btnArea28.TabIndex = 205;
    				this.btnArea28.TabStop = false;
    				this.btnArea28.Tag = "27";
    				this.btnArea28.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
    				this.btnArea28.UseVisualStyleBackColor = false;
    				this.btnArea28.Visible = false;
    				this.btnArea28.Click += new System.EventHandler(this.btnAREA_Click);
    				// 
    				// pbSabotaggioArea27
    				// 
    				this.pbSabotaggioArea27.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbSabotaggioArea27.BackgroundImage")));
    				this.pbSabotaggioArea27.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbSabotaggioArea27.Location = new System.Drawing.Point(558, 140);
    				this.pbSabotaggioArea27.Name = "pbSabotaggioArea27";
    				this.pbSabotaggioArea27.Size = new System.Drawing.Size(23, 24);
    				this.pbSabotaggioArea27.TabIndex = 200;
    				this.pbSabotaggioArea27.TabStop = false;
    				this.pbSabotaggioArea27.Visible = false;
    				// 
    				// pbMSabotaggioArea27
    				// 
    				this.pbMSabotaggioArea27.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbMSabotaggioArea27.BackgroundImage")));
    				this.pbMSabotaggioArea27.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbMSabotaggioArea27.Location = new System.Drawing.Point(558, 140);
    				this.pbMSabotaggioArea27.Name = "pbMSabotaggioArea27";
    				this.pbMSabotaggioArea27.Size = new System.Drawing.Size(23, 24);
    				this.pbMSabotaggioArea27.TabIndex = 204;
    				this.pbMSabotaggioArea27.TabStop = false;
    				this.pbMSabotaggioArea27.Visible = false;
    				// 
    				// pbStatoAllarmeArea27
    				// 
    				this.pbStatoAllarmeArea27.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbStatoAllarmeArea27.BackgroundImage")));
    				this.pbStatoAllarmeArea27.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbStatoAllarmeArea27.Location = new System.Drawing.Point(531, 140);
    				this.pbStatoAllarmeArea27.Name = "pbStatoAllarmeArea27";
    				this.pbStatoAllarmeArea27.Size = new System.Drawing.Size(23, 24);
    				this.pbStatoAllarmeArea27.TabIndex = 202;
    				this.pbStatoAllarmeArea27.TabStop = false;
    				this.pbStatoAllarmeArea27.Visible = false;
    				// 
    				// pbStatoMemoriaAllarmeArea27
    				// 
    				this.pbStatoMemoriaAllarmeArea27.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbStatoMemoriaAllarmeArea27.BackgroundImage")));
    				this.pbStatoMemoriaAllarmeArea27.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbStatoMemoriaAllarmeArea27.Location = new System.Drawing.Point(531, 140);
    				this.pbStatoMemoriaAllarmeArea27.Name = "pbStatoMemoriaAllarmeArea27";
    				this.pbStatoMemoriaAllarmeArea27.Size = new System.Drawing.Size(23, 24);
    				this.pbStatoMemoriaAllarmeArea27.TabIndex = 201;
    				this.pbStatoMemoriaAllarmeArea27.TabStop = false;
    				this.pbStatoMemoriaAllarmeArea27.Visible = false;
    				// 
    				// btnArea27
    				// 
    				this.btnArea27.BackColor = System.Drawing.Color.DarkOliveGreen;
    				this.btnArea27.Cursor = System.Windows.Forms.Cursors.Hand;
    				this.btnArea27.FlatAppearance.BorderSize = 0;
    				this.btnArea27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    				this.btnArea27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    				this.btnArea27.ForeColor = System.Drawing.Color.White;
    				this.btnArea27.ImageIndex = 0;
    				this.btnArea27.Location = new System.Drawing.Point(503, 139);
    				this.btnArea27.Name = "btnArea27";
    				this.btnArea27.Size = new System.Drawing.Size(79, 66);
    				this.btnArea27.TabIndex = 199;
    				this.btnArea27.TabStop = false;
    				this.btnArea27.Tag = "26";
    				this.btnArea27.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
    				this.btnArea27.UseVisualStyleBackColor = false;
    				this.btnArea27.Visible = false;
    				this.btnArea27.Click += new System.EventHandler(this.btnAREA_Click);
    				// 
    				// pbSabotaggioArea26
    				// 
    				this.pbSabotaggioArea26.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbSabotaggioArea26.BackgroundImage")));
    				this.pbSabotaggioArea26.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbSabotaggioArea26.Location = new System.Drawing.Point(476, 140);
    				this.pbSabotaggioArea26.Name = "pbSabotaggioArea26";
    				this.pbSabotaggioArea26.Size = new System.Drawing.Size(23, 24);
    				this.pbSabotaggioArea26.TabIndex = 194;
    				this.pbSabotaggioArea26.TabStop = false;
    				this.pbSabotaggioArea26.Visible = false;
    				// 
    				// pbMSabotaggioArea26
    				// 
    				this.pbMSabotaggioArea26.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbMSabotaggioArea26.BackgroundImage")));
    				this.pbMSabotaggioArea26.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbMSabotaggioArea26.Location = new System.Drawing.Point(476, 140);
    				this.pbMSabotaggioArea26.Name = "pbMSabotaggioArea26";
    				this.pbMSabotaggioArea26.Size = new System.Drawing.Size(23, 24);
    				this.pbMSabotaggioArea26.TabIndex = 198;
    				this.pbMSabotaggioArea26.TabStop = false;
    				this.pbMSabotaggioArea26.Visible = false;
    				// 
    				// pbStatoAllarmeArea26
    				// 
    				this.pbStatoAllarmeArea26.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbStatoAllarmeArea26.BackgroundImage")));
    				this.pbStatoAllarmeArea26.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbStatoAllarmeArea26.Location = new System.Drawing.Point(450, 140);
    				this.pbStatoAllarmeArea26.Name = "pbStatoAllarmeArea26";
    				this.pbStatoAllarmeArea26.Size = new System.Drawing.Size(23, 24);
    				this.pbStatoAllarmeArea26.TabIndex = 196;
    				this.pbStatoAllarmeArea26.TabStop = false;
    				this.pbStatoAllarmeArea26.Visible = false;
    				// 
    				// pbStatoMemoriaAllarmeArea26
    				// 
    				this.pbStatoMemoriaAllarmeArea26.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbStatoMemoriaAllarmeArea26.BackgroundImage")));
    				this.pbStatoMemoriaAllarmeArea26.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbStatoMemoriaAllarmeArea26.Location = new System.Drawing.Point(450, 140);
    				this.pbStatoMemoriaAllarmeArea26.Name = "pbStatoMemoriaAllarmeArea26";
    				this.pbStatoMemoriaAllarmeArea26.Size = new System.Drawing.Size(23, 24);
    				this.pbStatoMemoriaAllarmeArea26.TabIndex = 195;
    				this.pbStatoMemoriaAllarmeArea26.TabStop = false;
    				this.pbStatoMemoriaAllarmeArea26.Visible = false;
    				// 
    				// btnArea26
    				// 
    				this.btnArea26.BackColor = System.Drawing.Color.DarkOliveGreen;
    				this.btnArea26.Cursor = System.Windows.Forms.Cursors.Hand;
    				this.btnArea26.FlatAppearance.BorderSize = 0;
    				this.btnArea26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    				this.btnArea26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    				this.btnArea26.ForeColor = System.Drawing.Color.White;
    				this.btnArea26.ImageIndex = 0;
    				this.btnArea26.Location = new System.Drawing.Point(421, 139);
    				this.btnArea26.Name = "btnArea26";
    				this.btnArea26.Size = new System.Drawing.Size(79, 66);
    				this.btnArea26.TabIndex = 193;
    				this.btnArea26.TabStop = false;
    				this.btnArea26.Tag = "25";
    				this.btnArea26.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
    				this.btnArea26.UseVisualStyleBackColor = false;
    				this.btnArea26.Visible = false;
    				this.btnArea26.Click += new System.EventHandler(this.btnAREA_Click);
    				// 
    				// pbSabotaggioArea25
    				// 
    				this.pbSabotaggioArea25.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbSabotaggioArea25.BackgroundImage")));
    				this.pbSabotaggioArea25.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbSabotaggioArea25.Location = new System.Drawing.Point(394, 140);
    				this.pbSabotaggioArea25.Name = "pbSabotaggioArea25";
    				this.pbSabotaggioArea25.Size = new System.Drawing.Size(23, 24);
    				this.pbSabotaggioArea25.TabIndex = 188;
    				this.pbSabotaggioArea25.TabStop = false;
    				this.pbSabotaggioArea25.Visible = false;
    				// 
    				// pbMSabotaggioArea25
    				// 
    				this.pbMSabotaggioArea25.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbMSabotaggioArea25.BackgroundImage")));
    				this.pbMSabotaggioArea25.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbMSabotaggioArea25.Location = new System.Drawing.Point(394, 140);
    				this.pbMSabotaggioArea25.Name = "pbMSabotaggioArea25";
    				this.pbMSabotaggioArea25.Size = new System.Drawing.Size(23, 24);
    				this.pbMSabotaggioArea25.TabIndex = 192;
    				this.pbMSabotaggioArea25.TabStop = false;
    				this.pbMSabotaggioArea25.Visible = false;
    				// 
    				// pbStatoAllarmeArea25
    				// 
    				this.pbStatoAllarmeArea25.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbStatoAllarmeArea25.BackgroundImage")));
    				this.pbStatoAllarmeArea25.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbStatoAllarmeArea25.Location = new System.Drawing.Point(367, 140);
    				this.pbStatoAllarmeArea25.Name = "pbStatoAllarmeArea25";
    				this.pbStatoAllarmeArea25.Size = new System.Drawing.Size(23, 24);
    				this.pbStatoAllarmeArea25.TabIndex = 190;
    				this.pbStatoAllarmeArea25.TabStop = false;
    				this.pbStatoAllarmeArea25.Visible = false;
    				// 
    				// pbStatoMemoriaAllarmeArea25
    				// 
    				this.pbStatoMemoriaAllarmeArea25.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbStatoMemoriaAllarmeArea25.BackgroundImage")));
    				this.pbStatoMemoriaAllarmeArea25.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbStatoMemoriaAllarmeArea25.Location = new System.Drawing.Point(367, 140);
    				this.pbStatoMemoriaAllarmeArea25.Name = "pbStatoMemoriaAllarmeArea25";
    				this.pbStatoMemoriaAllarmeArea25.Size = new System.Drawing.Size(23, 24);
    				this.pbStatoMemoriaAllarmeArea25.TabIndex = 189;
    				this.pbStatoMemoriaAllarmeArea25.TabStop = false;
    				this.pbStatoMemoriaAllarmeArea25.Visible = false;
    				// 
    				// btnArea25
    				// 
    				this.btnArea25.BackColor = System.Drawing.Color.DarkOliveGreen;
    				this.btnArea25.Cursor = System.Windows.Forms.Cursors.Hand;
    				this.btnArea25.FlatAppearance.BorderSize = 0;
    				this.btnArea25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    				this.btnArea25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    				this.btnArea25.ForeColor = System.Drawing.Color.White;
    				this.btnArea25.ImageIndex = 0;
    				this.btnArea25.Location = new System.Drawing.Point(338, 139);
    				this.btnArea25.Name = "btnArea25";
    				this.btnArea25.Size = new System.Drawing.Size(79, 66);
    				this.btnArea25.TabIndex = 187;
    				this.btnArea25.TabStop = false;
    				this.btnArea25.Tag = "24";
    				this.btnArea25.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
    				this.btnArea25.UseVisualStyleBackColor = false;
    				this.btnArea25.Visible = false;
    				this.btnArea25.Click += new System.EventHandler(this.btnAREA_Click);
    				// 
    				// pbSabotaggioArea24
    				// 
    				this.pbSabotaggioArea24.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbSabotaggioArea24.BackgroundImage")));
    				this.pbSabotaggioArea24.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbSabotaggioArea24.Location = new System.Drawing.Point(310, 140);
    				this.pbSabotaggioArea24.Name = "pbSabotaggioArea24";
    				this.pbSabotaggioArea24.Size = new System.Drawing.Size(23, 24);
    				this.pbSabotaggioArea24.TabIndex = 182;
    				this.pbSabotaggioArea24.TabStop = false;
    				this.pbSabotaggioArea24.Visible = false;
    				// 
    				// pbMSabotaggioArea24
    				// 
    				this.pbMSabotaggioArea24.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbMSabotaggioArea24.BackgroundImage")));
    				this.pbMSabotaggioArea24.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbMSabotaggioArea24.Location = new System.Drawing.Point(310, 140);
    				this.pbMSabotaggioArea24.Name = "pbMSabotaggioArea24";
    				this.pbMSabotaggioArea24.Size = new System.Drawing.Size(23, 24);
    				this.pbMSabotaggioArea24.TabIndex = 186;
    				this.pbMSabotaggioArea24.TabStop = false;
    				this.pbMSabotaggioArea24.Visible = false;
    				// 
    				// pbStatoAllarmeArea24
    				// 
    				this.pbStatoAllarmeArea24.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbStatoAllarmeArea24.BackgroundImage")));
    				this.pbStatoAllarmeArea24.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbStatoAllarmeArea24.Location = new System.Drawing.Point(283, 140);
    				this.pbStatoAllarmeArea24.Name = "pbStatoAllarmeArea24";
    				this.pbStatoAllarmeArea24.Size = new System.Drawing.Size(23, 24);
    				this.pbStatoAllarmeArea24.TabIndex = 184;
    				this.pbStatoAllarmeArea24.TabStop = false;
    				this.pbStatoAllarmeArea24.Visible = false;
    				// 
    				// pbStatoMemoriaAllarmeArea24
    				// 
    				this.pbStatoMemoriaAllarmeArea24.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbStatoMemoriaAllarmeArea24.BackgroundImage")));
    				this.pbStatoMemoriaAllarmeArea24.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbStatoMemoriaAllarmeArea24.Location = new System.Drawing.Point(283, 140);
    				this.pbStatoMemoriaAllarmeArea24.Name = "pbStatoMemoriaAllarmeArea24";
    				this.pbStatoMemoriaAllarmeArea24.Size = new System.Drawing.Size(23, 24);
    				this.pbStatoMemoriaAllarmeArea24.TabIndex = 183;
    				this.pbStatoMemoriaAllarmeArea24.TabStop = false;
    				this.pbStatoMemoriaAllarmeArea24.Visible = false;
    				// 
    				// btnArea24
    				// 
    				this.btnArea24.BackColor = System.Drawing.Color.DarkOliveGreen;
    				this.btnArea24.Cursor = System.Windows.Forms.Cursors.Hand;
    				this.btnArea24.FlatAppearance.BorderSize = 0;
    				this.btnArea24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    				this.btnArea24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    				this.btnArea24.ForeColor = System.Drawing.Color.White;
    				this.btnArea24.ImageIndex = 0;
    				this.btnArea24.Location = new System.Drawing.Point(255, 139);
    				this.btnArea24.Name = "btnArea24";
    				this.btnArea24.Size = new System.Drawing.Size(79, 66);
    				this.btnArea24.TabIndex = 181;
    				this.btnArea24.TabStop = false;
    				this.btnArea24.Tag = "23";
    				this.btnArea24.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
    				this.btnArea24.UseVisualStyleBackColor = false;
    				this.btnArea24.Visible = false;
    				this.btnArea24.Click += new System.EventHandler(this.btnAREA_Click);
    				// 
    				// pbSabotaggioArea23
    				// 
    				this.pbSabotaggioArea23.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbSabotaggioArea23.BackgroundImage")));
    				this.pbSabotaggioArea23.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbSabotaggioArea23.Location = new System.Drawing.Point(227, 140);
    				this.pbSabotaggioArea23.Name = "pbSabotaggioArea23";
    				this.pbSabotaggioArea23.Size = new System.Drawing.Size(23, 24);
    				this.pbSabotaggioArea23.TabIndex = 176;
    				this.pbSabotaggioArea23.TabStop = false;
    				this.pbSabotaggioArea23.Visible = false;
    				// 
    				// pbMSabotaggioArea23
    				// 
    				this.pbMSabotaggioArea23.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbMSabotaggioArea23.BackgroundImage")));
    				this.pbMSabotaggioArea23.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbMSabotaggioArea23.Location = new System.Drawing.Point(227, 140);
    				this.pbMSabotaggioArea23.Name = "pbMSabotaggioArea23";
    				this.pbMSabotaggioArea23.Size = new System.Drawing.Size(23, 24);
    				this.pbMSabotaggioArea23.TabIndex = 180;
    				this.pbMSabotaggioArea23.TabStop = false;
    				this.pbMSabotaggioArea23.Visible = false;
    				// 
    				// pbStatoAllarmeArea23
    				// 
    				this.pbStatoAllarmeArea23.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbStatoAllarmeArea23.BackgroundImage")));
    				this.pbStatoAllarmeArea23.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbStatoAllarmeArea23.Location = new System.Drawing.Point(200, 140);
    				this.pbStatoAllarmeArea23.Name = "pbStatoAllarmeArea23";
    				this.pbStatoAllarmeArea23.Size = new System.Drawing.Size(23, 24);
    				this.pbStatoAllarmeArea23.TabIndex = 178;
    				this.pbStatoAllarmeArea23.TabStop = false;
    				this.pbStatoAllarmeArea23.Visible = false;
    				// 
    				// pbStatoMemoriaAllarmeArea23
    				// 
    				this.pbStatoMemoriaAllarmeArea23.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbStatoMemoriaAllarmeArea23.BackgroundImage")));
    				this.pbStatoMemoriaAllarmeArea23.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbStatoMemoriaAllarmeArea23.Location = new System.Drawing.Point(200, 140);
    				this.pbStatoMemoriaAllarmeArea23.Name = "pbStatoMemoriaAllarmeArea23";
    				this.pbStatoMemoriaAllarmeArea23.Size = new System.Drawing.Size(23, 24);
    				this.pbStatoMemoriaAllarmeArea23.TabIndex = 177;
    				this.pbStatoMemoriaAllarmeArea23.TabStop = false;
    				this.pbStatoMemoriaAllarmeArea23.Visible = false;
    				// 
    				// btnArea23
    				// 
    				this.btnArea23.BackColor = System.Drawing.Color.DarkOliveGreen;
    				this.btnArea23.Cursor = System.Windows.Forms.Cursors.Hand;
    				this.btnArea23.FlatAppearance.BorderSize = 0;
    				this.btnArea23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    				this.btnArea23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    				this.btnArea23.ForeColor = System.Drawing.Color.White;
    				this.btnArea23.ImageIndex = 0;
    				this.btnArea23.Location = new System.Drawing.Point(172, 139);
    				this.btnArea23.Name = "btnArea23";
    				this.btnArea23.Size = new System.Drawing.Size(79, 66);
    				this.btnArea23.TabIndex = 175;
    				this.btnArea23.TabStop = false;
    				this.btnArea23.Tag = "22";
    				this.btnArea23.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
    				this.btnArea23.UseVisualStyleBackColor = false;
    				this.btnArea23.Visible = false;
    				this.btnArea23.Click += new System.EventHandler(this.btnAREA_Click);
    				// 
    				// pbSabotaggioArea22
    				// 
    				this.pbSabotaggioArea22.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbSabotaggioArea22.BackgroundImage")));
    				this.pbSabotaggioArea22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbSabotaggioArea22.Location = new System.Drawing.Point(143, 140);
    				this.pbSabotaggioArea22.Name = "pbSabotaggioArea22";
    				this.pbSabotaggioArea22.Size = new System.Drawing.Size(23, 24);
    				this.pbSabotaggioArea22.TabIndex = 170;
    				this.pbSabotaggioArea22.TabStop = false;
    				this.pbSabotaggioArea22.Visible = false;
    				// 
    				// pbMSabotaggioArea22
    				// 
    				this.pbMSabotaggioArea22.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbMSabotaggioArea22.BackgroundImage")));
    				this.pbMSabotaggioArea22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbMSabotaggioArea22.Location = new System.Drawing.Point(143, 140);
    				this.pbMSabotaggioArea22.Name = "pbMSabotaggioArea22";
    				this.pbMSabotaggioArea22.Size = new System.Drawing.Size(23, 24);
    				this.pbMSabotaggioArea22.TabIndex = 174;
    				this.pbMSabotaggioArea22.TabStop = false;
    				this.pbMSabotaggioArea22.Visible = false;
    				// 
    				// pbStatoAllarmeArea22
    				// 
    				this.pbStatoAllarmeArea22.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbStatoAllarmeArea22.BackgroundImage")));
    				this.pbStatoAllarmeArea22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbStatoAllarmeArea22.Location = new System.Drawing.Point(116, 140);
    				this.pbStatoAllarmeArea22.Name = "pbStatoAllarmeArea22";
    				this.pbStatoAllarmeArea22.Size = new System.Drawing.Size(23, 24);
    				this.pbStatoAllarmeArea22.TabIndex = 172;
    				this.pbStatoAllarmeArea22.TabStop = false;
    				this.pbStatoAllarmeArea22.Visible = false;
    				// 
    				// pbStatoMemoriaAllarmeArea22
    				// 
    				this.pbStatoMemoriaAllarmeArea22.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbStatoMemoriaAllarmeArea22.BackgroundImage")));
    				this.pbStatoMemoriaAllarmeArea22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbStatoMemoriaAllarmeArea22.Location = new System.Drawing.Point(116, 140);
    				this.pbStatoMemoriaAllarmeArea22.Name = "pbStatoMemoriaAllarmeArea22";
    				this.pbStatoMemoriaAllarmeArea22.Size = new System.Drawing.Size(23, 24);
    				this.pbStatoMemoriaAllarmeArea22.TabIndex = 171;
    				this.pbStatoMemoriaAllarmeArea22.TabStop = false;
    				this.pbStatoMemoriaAllarmeArea22.Visible = false;
    				// 
    				// btnArea22
    				// 
    				this.btnArea22.BackColor = System.Drawing.Color.DarkOliveGreen;
    				this.btnArea22.Cursor = System.Windows.Forms.Cursors.Hand;
    				this.btnArea22.FlatAppearance.BorderSize = 0;
    				this.btnArea22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    				this.btnArea22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    				this.btnArea22.ForeColor = System.Drawing.Color.White;
    				this.btnArea22.ImageIndex = 0;
    				this.btnArea22.Location = new System.Drawing.Point(89, 139);
    				this.btnArea22.Name = "btnArea22";
    				this.btnArea22.Size = new System.Drawing.Size(79, 66);
    				this.btnArea22.TabIndex = 169;
    				this.btnArea22.TabStop = false;
    				this.btnArea22.Tag = "21";
    				this.btnArea22.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
    				this.btnArea22.UseVisualStyleBackColor = false;
    				this.btnArea22.Visible = false;
    				this.btnArea22.Click += new System.EventHandler(this.btnAREA_Click);
    				// 
    				// pbSabotaggioArea21
    				// 
    				this.pbSabotaggioArea21.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbSabotaggioArea21.BackgroundImage")));
    				this.pbSabotaggioArea21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbSabotaggioArea21.Location = new System.Drawing.Point(60, 140);
    				this.pbSabotaggioArea21.Name = "pbSabotaggioArea21";
    				this.pbSabotaggioArea21.Size = new System.Drawing.Size(23, 24);
    				this.pbSabotaggioArea21.TabIndex = 164;
    				this.pbSabotaggioArea21.TabStop = false;
    				this.pbSabotaggioArea21.Visible = false;
    				// 
    				// pbMSabotaggioArea21
    				// 
    				this.pbMSabotaggioArea21.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbMSabotaggioArea21.BackgroundImage")));
    				this.pbMSabotaggioArea21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbMSabotaggioArea21.Location = new System.Drawing.Point(60, 140);
    				this.pbMSabotaggioArea21.Name = "pbMSabotaggioArea21";
    				this.pbMSabotaggioArea21.Size = new System.Drawing.Size(23, 24);
    				this.pbMSabotaggioArea21.TabIndex = 168;
    				this.pbMSabotaggioArea21.TabStop = false;
    				this.pbMSabotaggioArea21.Visible = false;
    				// 
    				// pbStatoAllarmeArea21
    				// 
    				this.pbStatoAllarmeArea21.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbStatoAllarmeArea21.BackgroundImage")));
    				this.pbStatoAllarmeArea21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbStatoAllarmeArea21.Location = new System.Drawing.Point(33, 140);
    				this.pbStatoAllarmeArea21.Name = "pbStatoAllarmeArea21";
    				this.pbStatoAllarmeArea21.Size = new System.Drawing.Size(23, 24);
    				this.pbStatoAllarmeArea21.TabIndex = 166;
    				this.pbStatoAllarmeArea21.TabStop = false;
    				this.pbStatoAllarmeArea21.Visible = false;
    				// 
    				// pbStatoMemoriaAllarmeArea21
    				// 
    				this.pbStatoMemoriaAllarmeArea21.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbStatoMemoriaAllarmeArea21.BackgroundImage")));
    				this.pbStatoMemoriaAllarmeArea21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbStatoMemoriaAllarmeArea21.Location = new System.Drawing.Point(33, 140);
    				this.pbStatoMemoriaAllarmeArea21.Name = "pbStatoMemoriaAllarmeArea21";
    				this.pbStatoMemoriaAllarmeArea21.Size = new System.Drawing.Size(23, 24);
    				this.pbStatoMemoriaAllarmeArea21.TabIndex = 165;
    				this.pbStatoMemoriaAllarmeArea21.TabStop = false;
    				this.pbStatoMemoriaAllarmeArea21.Visible = false;
    				// 
    				// btnArea21
    				// 
    				this.btnArea21.BackColor = System.Drawing.Color.DarkOliveGreen;
    				this.btnArea21.Cursor = System.Windows.Forms.Cursors.Hand;
    				this.btnArea21.FlatAppearance.BorderSize = 0;
    				this.btnArea21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    				this.btnArea21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    				this.btnArea21.ForeColor = System.Drawing.Color.White;
    				this.btnArea21.ImageIndex = 0;
    				this.btnArea21.Location = new System.Drawing.Point(6, 139);
    				this.btnArea21.Name = "btnArea21";
    				this.btnArea21.Size = new System.Drawing.Size(79, 66);
    				this.btnArea21.TabIndex = 163;
    				this.btnArea21.TabStop = false;
    				this.btnArea21.Tag = "20";
    				this.btnArea21.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
    				this.btnArea21.UseVisualStyleBackColor = false;
    				this.btnArea21.Visible = false;
    				this.btnArea21.Click += new System.EventHandler(this.btnAREA_Click);
    				// 
    				// pbSabotaggioArea20
    				// 
    				this.pbSabotaggioArea20.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbSabotaggioArea20.BackgroundImage")));
    				this.pbSabotaggioArea20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbSabotaggioArea20.Location = new System.Drawing.Point(807, 70);
    				this.pbSabotaggioArea20.Name = "pbSabotaggioArea20";
    				this.pbSabotaggioArea20.Size = new System.Drawing.Size(23, 24);
    				this.pbSabotaggioArea20.TabIndex = 158;
    				this.pbSabotaggioArea20.TabStop = false;
    				this.pbSabotaggioArea20.Visible = false;
    				// 
    				// pbMSabotaggioArea20
    				// 
    				this.pbMSabotaggioArea20.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbMSabotaggioArea20.BackgroundImage")));
    				this.pbMSabotaggioArea20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbMSabotaggioArea20.Location = new System.Drawing.Point(807, 70);
    				this.pbMSabotaggioArea20.Name = "pbMSabotaggioArea20";
    				this.pbMSabotaggioArea20.Size = new System.Drawing.Size(23, 24);
    				this.pbMSabotaggioArea20.TabIndex = 162;
    				this.pbMSabotaggioArea20.TabStop = false;
    				this.pbMSabotaggioArea20.Visible = false;
    				// 
    				// pbStatoAllarmeArea20
    				// 
    				this.pbStatoAllarmeArea20.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbStatoAllarmeArea20.BackgroundImage")));
    				this.pbStatoAllarmeArea20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbStatoAllarmeArea20.Location = new System.Drawing.Point(781, 70);
    				this.pbStatoAllarmeArea20.Name = "pbStatoAllarmeArea20";
    				this.pbStatoAllarmeArea20.Size = new System.Drawing.Size(23, 24);
    				this.pbStatoAllarmeArea20.TabIndex = 160;
    				this.pbStatoAllarmeArea20.TabStop = false;
    				this.pbStatoAllarmeArea20.Visible = false;
    				// 
    				// pbStatoMemoriaAllarmeArea20
    				// 
    				this.pbStatoMemoriaAllarmeArea20.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbStatoMemoriaAllarmeArea20.BackgroundImage")));
    				this.pbStatoMemoriaAllarmeArea20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbStatoMemoriaAllarmeArea20.Location = new System.Drawing.Point(781, 70);
    				this.pbStatoMemoriaAllarmeArea20.Name = "pbStatoMemoriaAllarmeArea20";
    				this.pbStatoMemoriaAllarmeArea20.Size = new System.Drawing.Size(23, 24);
    				this.pbStatoMemoriaAllarmeArea20.TabIndex = 159;
    				this.pbStatoMemoriaAllarmeArea20.TabStop = false;
    				this.pbStatoMemoriaAllarmeArea20.Visible = false;
    				// 
    				// btnArea20
    				// 
    				this.btnArea20.BackColor = System.Drawing.Color.DarkOliveGreen;
    				this.btnArea20.Cursor = System.Windows.Forms.Cursors.Hand;
    				this.btnArea20.FlatAppearance.BorderSize = 0;
    				this.btnArea20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    				this.btnArea20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    				this.btnArea20.ForeColor = System.Drawing.Color.White;
    				this.btnArea20.ImageIndex = 0;
    				this.btnArea20.Location = new System.Drawing.Point(753, 70);
    				this.btnArea20.Name = "btnArea20";
    				this.btnArea20.Size = new System.Drawing.Size(79, 66);
    				this.btnArea20.TabIndex = 157;
    				this.btnArea20.TabStop = false;
    				this.btnArea20.Tag = "19";
    				this.btnArea20.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
    				this.btnArea20.UseVisualStyleBackColor = false;
    				this.btnArea20.Visible = false;
    				this.btnArea20.Click += new System.EventHandler(this.btnAREA_Click);
    				// 
    				// pbSabotaggioArea19
    				// 
    				this.pbSabotaggioArea19.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbSabotaggioArea19.BackgroundImage")));
    				this.pbSabotaggioArea19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbSabotaggioArea19.Location = new System.Drawing.Point(725, 70);
    				this.pbSabotaggioArea19.Name = "pbSabotaggioArea19";
    				this.pbSabotaggioArea19.Size = new System.Drawing.Size(23, 24);
    				this.pbSabotaggioArea19.TabIndex = 152;
    				this.pbSabotaggioArea19.TabStop = false;
    				this.pbSabotaggioArea19.Visible = false;
    				// 
    				// pbMSabotaggioArea19
    				// 
    				this.pbMSabotaggioArea19.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbMSabotaggioArea19.BackgroundImage")));
    				this.pbMSabotaggioArea19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbMSabotaggioArea19.Location = new System.Drawing.Point(725, 70);
    				this.pbMSabotaggioArea19.Name = "pbMSabotaggioArea19";
    				this.pbMSabotaggioArea19.Size = new System.Drawing.Size(23, 24);
    				this.pbMSabotaggioArea19.TabIndex = 156;
    				this.pbMSabotaggioArea19.TabStop = false;
    				this.pbMSabotaggioArea19.Visible = false;
    				// 
    				// pbStatoAllarmeArea19
    				// 
    				this.pbStatoAllarmeArea19.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbStatoAllarmeArea19.BackgroundImage")));
    				this.pbStatoAllarmeArea19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbStatoAllarmeArea19.Location = new System.Drawing.Point(699, 70);
    				this.pbStatoAllarmeArea19.Name = "pbStatoAllarmeArea19";
    				this.pbStatoAllarmeArea19.Size = new System.Drawing.Size(23, 24);
    				this.pbStatoAllarmeArea19.TabIndex = 154;
    				this.pbStatoAllarmeArea19.TabStop = false;
    				this.pbStatoAllarmeArea19.Visible = false;
    				// 
    				// pbStatoMemoriaAllarmeArea19
    				// 
    				this.pbStatoMemoriaAllarmeArea19.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbStatoMemoriaAllarmeArea19.BackgroundImage")));
    				this.pbStatoMemoriaAllarmeArea19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbStatoMemoriaAllarmeArea19.Location = new System.Drawing.Point(699, 70);
    				this.pbStatoMemoriaAllarmeArea19.Name = "pbStatoMemoriaAllarmeArea19";
    				this.pbStatoMemoriaAllarmeArea19.Size = new System.Drawing.Size(23, 24);
    				this.pbStatoMemoriaAllarmeArea19.TabIndex = 153;
    				this.pbStatoMemoriaAllarmeArea19.TabStop = false;
    				this.pbStatoMemoriaAllarmeArea19.Visible = false;
    				// 
    				// btnArea19
    				// 
    				this.btnArea19.BackColor = System.Drawing.Color.DarkOliveGreen;
    				this.btnArea19.Cursor = System.Windows.Forms.Cursors.Hand;
    				this.btnArea19.FlatAppearance.BorderSize = 0;
    				this.btnArea19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    				this.btnArea19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    				this.btnArea19.ForeColor = System.Drawing.Color.White;
    				this.btnArea19.ImageIndex = 0;
    				this.btnArea19.Location = new System.Drawing.Point(670, 70);
    				this.btnArea19.Name = "btnArea19";
    				this.btnArea19.Size = new System.Drawing.Size(79, 66);
    				this.btnArea19.TabIndex = 151;
    				this.btnArea19.TabStop = false;
    				this.btnArea19.Tag = "18";
    				this.btnArea19.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
    				this.btnArea19.UseVisualStyleBackColor = false;
    				this.btnArea19.Visible = false;
    				this.btnArea19.Click += new System.EventHandler(this.btnAREA_Click);
    				// 
    				// pbSabotaggioArea18
    				// 
    				this.pbSabotaggioArea18.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbSabotaggioArea18.BackgroundImage")));
    				this.pbSabotaggioArea18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbSabotaggioArea18.Location = new System.Drawing.Point(641, 70);
    				this.pbSabotaggioArea18.Name = "pbSabotaggioArea18";
    				this.pbSabotaggioArea18.Size = new System.Drawing.Size(23, 24);
    				this.pbSabotaggioArea18.TabIndex = 146;
    				this.pbSabotaggioArea18.TabStop = false;
    				this.pbSabotaggioArea18.Visible = false;
    				// 
    				// pbMSabotaggioArea18
    				// 
    				this.pbMSabotaggioArea18.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbMSabotaggioArea18.BackgroundImage")));
    				this.pbMSabotaggioArea18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbMSabotaggioArea18.Location = new System.Drawing.Point(641, 70);
    				this.pbMSabotaggioArea18.Name = "pbMSabotaggioArea18";
    				this.pbMSabotaggioArea18.Size = new System.Drawing.Size(23, 24);
    				this.pbMSabotaggioArea18.TabIndex = 150;
    				this.pbMSabotaggioArea18.TabStop = false;
    				this.pbMSabotaggioArea18.Visible = false;
    				// 
    				// pbStatoAllarmeArea18
    				// 
    				this.pbStatoAllarmeArea18.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbStatoAllarmeArea18.BackgroundImage")));
    				this.pbStatoAllarmeArea18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbStatoAllarmeArea18.Location = new System.Drawing.Point(613, 70);
    				this.pbStatoAllarmeArea18.Name = "pbStatoAllarmeArea18";
    				this.pbStatoAllarmeArea18.Size = new System.Drawing.Size(23, 24);
    				this.pbStatoAllarmeArea18.TabIndex = 148;
    				this.pbStatoAllarmeArea18.TabStop = false;
    				this.pbStatoAllarmeArea18.Visible = false;
    				// 
    				// pbStatoMemoriaAllarmeArea18
    				// 
    				this.pbStatoMemoriaAllarmeArea18.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbStatoMemoriaAllarmeArea18.BackgroundImage")));
    				this.pbStatoMemoriaAllarmeArea18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbStatoMemoriaAllarmeArea18.Location = new System.Drawing.Point(613, 70);
    				this.pbStatoMemoriaAllarmeArea18.Name = "pbStatoMemoriaAllarmeArea18";
    				this.pbStatoMemoriaAllarmeArea18.Size = new System.Drawing.Size(23, 24);
    				this.pbStatoMemoriaAllarmeArea18.TabIndex = 147;
    				this.pbStatoMemoriaAllarmeArea18.TabStop = false;
    				this.pbStatoMemoriaAllarmeArea18.Visible = false;
    				// 
    				// btnArea18
    				// 
    				this.btnArea18.BackColor = System.Drawing.Color.DarkOliveGreen;
    				this.btnArea18.Cursor = System.Windows.Forms.Cursors.Hand;
    				this.btnArea18.FlatAppearance.BorderSize = 0;
    				this.btnArea18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    				this.btnArea18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    				this.btnArea18.ForeColor = System.Drawing.Color.White;
    				this.btnArea18.ImageIndex = 0;
    				this.btnArea18.Location = new System.Drawing.Point(586, 69);
    				this.btnArea18.Name = "btnArea18";
    				this.btnArea18.Size = new System.Drawing.Size(79, 66);
    				this.btnArea18.TabIndex = 145;
    				this.btnArea18.TabStop = false;
    				this.btnArea18.Tag = "17";
    				this.btnArea18.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
    				this.btnArea18.UseVisualStyleBackColor = false;
    				this.btnArea18.Visible = false;
    				this.btnArea18.Click += new System.EventHandler(this.btnAREA_Click);
    				// 
    				// pbSabotaggioArea17
    				// 
    				this.pbSabotaggioArea17.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbSabotaggioArea17.BackgroundImage")));
    				this.pbSabotaggioArea17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbSabotaggioArea17.Location = new System.Drawing.Point(558, 70);
    				this.pbSabotaggioArea17.Name = "pbSabotaggioArea17";
    				this.pbSabotaggioArea17.Size = new System.Drawing.Size(23, 24);
    				this.pbSabotaggioArea17.TabIndex = 140;
    				this.pbSabotaggioArea17.TabStop = false;
    				this.pbSabotaggioArea17.Visible = false;
    				// 
    				// pbMSabotaggioArea17
    				// 
    				this.pbMSabotaggioArea17.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbMSabotaggioArea17.BackgroundImage")));
    				this.pbMSabotaggioArea17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbMSabotaggioArea17.Location = new System.Drawing.Point(558, 70);
    				this.pbMSabotaggioArea17.Name = "pbMSabotaggioArea17";
    				this.pbMSabotaggioArea17.Size = new System.Drawing.Size(23, 24);
    				this.pbMSabotaggioArea17.TabIndex = 144;
    				this.pbMSabotaggioArea17.TabStop = false;
    				this.pbMSabotaggioArea17.Visible = false;
    				// 
    				// pbStatoAllarmeArea17
    				// 
    				this.pbStatoAllarmeArea17.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbStatoAllarmeArea17.BackgroundImage")));
    				this.pbStatoAllarmeArea17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbStatoAllarmeArea17.Location = new System.Drawing.Point(531, 70);
    				this.pbStatoAllarmeArea17.Name = "pbStatoAllarmeArea17";
    				this.pbStatoAllarmeArea17.Size = new System.Drawing.Size(23, 24);
    				this.pbStatoAllarmeArea17.TabIndex = 142;
    				this.pbStatoAllarmeArea17.TabStop = false;
    				this.pbStatoAllarmeArea17.Visible = false;
    				// 
    				// pbStatoMemoriaAllarmeArea17
    				// 
    				this.pbStatoMemoriaAllarmeArea17.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbStatoMemoriaAllarmeArea17.BackgroundImage")));
    				this.pbStatoMemoriaAllarmeArea17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbStatoMemoriaAllarmeArea17.Location = new System.Drawing.Point(531, 70);
    				this.pbStatoMemoriaAllarmeArea17.Name = "pbStatoMemoriaAllarmeArea17";
    				this.pbStatoMemoriaAllarmeArea17.Size = new System.Drawing.Size(23, 24);
    				this.pbStatoMemoriaAllarmeArea17.TabIndex = 141;
    				this.pbStatoMemoriaAllarmeArea17.TabStop = false;
    				this.pbStatoMemoriaAllarmeArea17.Visible = false;
    				// 
    				// btnArea17
    				// 
    				this.btnArea17.BackColor = System.Drawing.Color.DarkOliveGreen;
    				this.btnArea17.Cursor = System.Windows.Forms.Cursors.Hand;
    				this.btnArea17.FlatAppearance.BorderSize = 0;
    				this.btnArea17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    				this.btnArea17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    				this.btnArea17.ForeColor = System.Drawing.Color.White;
    				this.btnArea17.ImageIndex = 0;
    				this.btnArea17.Location = new System.Drawing.Point(503, 69);
    				this.btnArea17.Name = "btnArea17";
    				this.btnArea17.Size = new System.Drawing.Size(79, 66);
    				this.btnArea17.TabIndex = 139;
    				this.btnArea17.TabStop = false;
    				this.btnArea17.Tag = "16";
    				this.btnArea17.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
    				this.btnArea17.UseVisualStyleBackColor = false;
    				this.btnArea17.Visible = false;
    				this.btnArea17.Click += new System.EventHandler(this.btnAREA_Click);
    				// 
    				// pbSabotaggioArea16
    				// 
    				this.pbSabotaggioArea16.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbSabotaggioArea16.BackgroundImage")));
    				this.pbSabotaggioArea16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbSabotaggioArea16.Location = new System.Drawing.Point(476, 70);
    				this.pbSabotaggioArea16.Name = "pbSabotaggioArea16";
    				this.pbSabotaggioArea16.Size = new System.Drawing.Size(23, 24);
    				this.pbSabotaggioArea16.TabIndex = 134;
    				this.pbSabotaggioArea16.TabStop = false;
    				this.pbSabotaggioArea16.Visible = false;
    				// 
    				// pbMSabotaggioArea16
    				// 
    				this.pbMSabotaggioArea16.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbMSabotaggioArea16.BackgroundImage")));
    				this.pbMSabotaggioArea16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbMSabotaggioArea16.Location = new System.Drawing.Point(476, 70);
    				this.pbMSabotaggioArea16.Name = "pbMSabotaggioArea16";
    				this.pbMSabotaggioArea16.Size = new System.Drawing.Size(23, 24);
    				this.pbMSabotaggioArea16.TabIndex = 138;
    				this.pbMSabotaggioArea16.TabStop = false;
    				this.pbMSabotaggioArea16.Visible = false;
    				// 
    				// pbStatoAllarmeArea16
    				// 
    				this.pbStatoAllarmeArea16.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbStatoAllarmeArea16.BackgroundImage")));
    				this.pbStatoAllarmeArea16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbStatoAllarmeArea16.Location = new System.Drawing.Point(450, 70);
    				this.pbStatoAllarmeArea16.Name = "pbStatoAllarmeArea16";
    				this.pbStatoAllarmeArea16.Size = new System.Drawing.Size(23, 24);
    				this.pbStatoAllarmeArea16.TabIndex = 136;
    				this.pbStatoAllarmeArea16.TabStop = false;
    				this.pbStatoAllarmeArea16.Visible = false;
    				// 
    				// pbStatoMemoriaAllarmeArea16
    				// 
    				this.pbStatoMemoriaAllarmeArea16.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbStatoMemoriaAllarmeArea16.BackgroundImage")));
    				this.pbStatoMemoriaAllarmeArea16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbStatoMemoriaAllarmeArea16.Location = new System.Drawing.Point(450, 70);
    				this.pbStatoMemoriaAllarmeArea16.Name = "pbStatoMemoriaAllarmeArea16";
    				this.pbStatoMemoriaAllarmeArea16.Size = new System.Drawing.Size(23, 24);
    				this.pbStatoMemoriaAllarmeArea16.TabIndex = 135;
    				this.pbStatoMemoriaAllarmeArea16.TabStop = false;
    				this.pbStatoMemoriaAllarmeArea16.Visible = false;
    				// 
    				// btnArea16
    				// 
    				this.btnArea16.BackColor = System.Drawing.Color.DarkOliveGreen;
    				this.btnArea16.Cursor = System.Windows.Forms.Cursors.Hand;
    				this.btnArea16.FlatAppearance.BorderSize = 0;
    				this.btnArea16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    				this.btnArea16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    				this.btnArea16.ForeColor = System.Drawing.Color.White;
    				this.btnArea16.ImageIndex = 0;
    				this.btnArea16.Location = new System.Drawing.Point(421, 69);
    				this.btnArea16.Name = "btnArea16";
    				this.btnArea16.Size = new System.Drawing.Size(79, 66);
    				this.btnArea16.TabIndex = 133;
    				this.btnArea16.TabStop = false;
    				this.btnArea16.Tag = "15";
    				this.btnArea16.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
    				this.btnArea16.UseVisualStyleBackColor = false;
    				this.btnArea16.Visible = false;
    				this.btnArea16.Click += new System.EventHandler(this.btnAREA_Click);
    				// 
    				// btnAggiornaAree
    				// 
    				this.btnAggiornaAree.Location = new System.Drawing.Point(851, 3);
    				this.btnAggiornaAree.Name = "btnAggiornaAree";
    				this.btnAggiornaAree.Size = new System.Drawing.Size(75, 23);
    				this.btnAggiornaAree.TabIndex = 93;
    				this.btnAggiornaAree.Text = "Refresh";
    				this.btnAggiornaAree.UseVisualStyleBackColor = true;
    				this.btnAggiornaAree.Click += new System.EventHandler(this.btnAggiornaAree_Click);
    				// 
    				// pbSabotaggioArea15
    				// 
    				this.pbSabotaggioArea15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbSabotaggioArea15.BackgroundImage")));
    				this.pbSabotaggioArea15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    				this.pbSabotaggioArea15.Location = new System.Drawing.Point(394, 70);
    				this.pbSabotaggioArea15.Name = "pbSabotaggioArea15";
    				this.pbSabotaggioArea15.Size = new System.Drawing.Size(23, 24);
    				this.pbSabotaggioArea15.TabIndex = 93;
    				this.pbSabotaggioArea15.TabStop = false;
    				this.pbSabotaggioArea15.Visible = false;
    				// 
    				// pnlArea
    				// 
    				this.pnlArea.BackColor = System.Drawing.Color.White;
    				this.pnlArea.Controls.Add(this.lblDescrizioneArea);
    				this.pnlArea.Controls.Add(this.GrpAzioniAree);
    				this.pnlArea.Controls.Add(this.GrpControlli);
    				this.pnlArea.Location = new System.Drawing.Point(3, 207);
    				this.pnlArea.Name = "pnlArea";
    				this.pnlArea.Size = new System.Drawing.Size(837, 457);
    				this.pnlArea.TabIndex = 0;
    				// 
    				// lblDescrizioneArea
    				// 
    				this.lblDescrizioneArea.BackColor = System.Drawing.Color.White;
    				this.lblDescrizioneArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    				this.lblDescrizioneArea.Location = new System.Drawing.Point(4, 4);
    				this.lblDescrizioneArea.Name = "lblDescrizioneArea";
    				this.lblDescrizioneArea.Size = new System.Drawing.Size(825, 25);
    				this.lblDescrizioneArea.TabIndex = 88;
    				this.lblDescrizioneArea.TextAlign = System.Drawing.ContentAlignment.TopRight;
    				// 
    				// GrpAzioniAree
    				// 
    				this.GrpAzioniAree.Controls.Add(this.txtCodiceUtenteAree);
    				this.GrpAzioniAree.Controls.Add(this.pictureBox88);
    				this.GrpAzioniAree.Controls.Add(this.lblInserimentoCodice);
    				this.GrpAzioniAree.Controls.Add(this.btnDisinserimento);
    				this.GrpAzioniAree.Controls.Add(this.btnInserimentoIstantaneo);
    				this.GrpAzioniAree.Controls.Add(this.btnInserimentoParziale);
    				this.GrpAzioniAree.Controls.Add(this.btnResetAllarme);
    				this.GrpAzioniAree.Controls.Add(this.btnInserimentoTotale);
    				this.GrpAzioniAree.Location = new System.Drawing.Point(484, 43);
    				this.GrpAzioniAree.Name = "GrpAzioniAree";
    				this.GrpAzioniAree.Size = new System.Drawing.Size(346, 247);
    				this.GrpAzioniAree.TabIndex = 65;
    				this.GrpAzioniAree.Text = "_Azioni";
    				this.GrpAzioniAree.Visible = false;
    				// 
    				// txtCodiceUtenteAree
    				// 
    				this.txtCodiceUtenteAree.Location = new System.Drawing.Point(78, 49);
    				this.txtCodiceUtenteAree.MaxLength = 6;
    				this.txtCodiceUtenteAree.Name = "txtCodiceUtenteAree";
    				this.txtCodiceUtenteAree.PasswordChar = '*';
    				this.txtCodiceUtenteAree.Size = new System.Drawing.Size(130, 20);
    				this.txtCodiceUtenteAree.TabIndex = 72;
    				// 
    				// pictureBox88
    				// 
    				this.pictureBox88.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox88.Image")));
    				this.pictureBox88.Location = new System.Drawing.Point(24, 21);
    				this.pictureBox88.Name = "pictureBox88";
    				this.pictureBox88.Size = new System.Drawing.Size(48, 48);
    				this.pictureBox88.TabIndex = 71;
    				this.pictureBox88.TabStop = false;
    				// 
    				// lblInserimentoCodice
    				// 
    				this.lblInserimentoCodice.Location = new System.Drawing.Point(76, 19);
    				this.lblInserimentoCodice.Name = "lblInserimentoCodice";
    				this.lblInserimentoCodice.Size = new System.Drawing.Size(264, 26);
    				this.lblInserimentoCodice.TabIndex = 70;
    				this.lblInserimentoCodice.Text = "_Inserisci il codice utente da utilizzare per eseguire i comandi";
    				// 
    				// btnDisinserimento
    				// 
    				this.btnDisinserimento.BackColor = System.Drawing.Color.White;
    				this.btnDisinserimento.FlatAppearance.BorderSize = 0;
    				this.btnDisinserimento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    				this.btnDisinserimento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    				this.btnDisinserimento.ForeColor = System.Drawing.Color.Black;
    				this.btnDisinserimento.Image = ((System.Drawing.Image)(resources.GetObject("btnDisinserimento.Image")));
    				this.btnDisinserimento.Location = new System.Drawing.Point(179, 129);
    				this.btnDisinserimento.Name = "btnDisinserimento";
    				this.btnDisinserimento.Size = new System.Drawing.Size(165, 50);
    				this.btnDisinserimento.TabIndex = 4;
    				this.btnDisinserimento.Text = "_Disinserimento";
    				this.btnDisinserimento.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
    				this.btnDisinserimento.UseVisualStyleBackColor = false;
    				this.btnDisinserimento.Click += new System.EventHandler(this.btnDisinserimento_Click);
    				// 
    				// btnInserimentoIstantaneo
    				// 
    				this.btnInserimentoIstantaneo.BackColor = System.Drawing.Color.White;
    				this.btnInserimentoIstantaneo.FlatAppearance.BorderSize = 0;
    				this.btnInserimentoIstantaneo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    				this.btnInserimentoIstantaneo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    				this.btnInserimentoIstantaneo.ForeColor = System.Drawing.Color.Black;
    				this.btnInserimentoIstantaneo.Image = ((System.Drawing.Image)(resources.GetObject("btnInserimentoIstantaneo.Image")));
    				this.btnInserimentoIstantaneo.Location = new System.Drawing.Point(179, 73);
    				this.btnInserimentoIstantaneo.Name = "btnInserimentoIstantaneo";
    			}
    }
}
