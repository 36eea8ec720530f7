/*
 * Lays out two toolbar panels of picture boxes, plus combo boxes and send buttons, then ends
 * control initialization.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using System.Collections.Generic;

using Infragistics.Win.UltraWinTabControl;

namespace Centrale6
{ 
    public partial class Living_Tastiera : System.Windows.Forms.Form
    {
        /// <summary>
        /// On each panel, the picture boxes share one double-click handler and differ only by Tag,
        /// "0" through "8".
        /// </summary>
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Tastiera));
            this.panel2.Controls.Add(this.pictureBox12);
            this.panel2.Location = new System.Drawing.Point(5, 186);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(619, 332);
            this.panel2.TabIndex = 9;
            // 
            // toolStrip3
            // 
            this.toolStrip3.ImageScalingSize = new System.Drawing.Size(18, 18);
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton15,
            this.toolStripButton16,
            this.toolStripSeparator1,
            this.toolStripButton17,
            this.toolStripButton20,
            this.toolStripSeparator2,
            this.toolStripButton21,
            this.toolStripButton22,
            this.toolStripSeparator3,
            this.toolStripLabel1});
            this.toolStrip3.Location = new System.Drawing.Point(0, 0);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(619, 55);
            this.toolStrip3.TabIndex = 1;
            this.toolStrip3.Text = "toolStrip1";
            // 
            // toolStripButton15
            // 
            this.toolStripButton15.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton15.Image")));
            this.toolStripButton15.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton15.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton15.Name = "toolStripButton15";
            this.toolStripButton15.Size = new System.Drawing.Size(54, 52);
            this.toolStripButton15.Text = "_Sfondo";
            this.toolStripButton15.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton15.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // toolStripButton16
            // 
            this.toolStripButton16.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton16.Image")));
            this.toolStripButton16.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton16.Name = "toolStripButton16";
            this.toolStripButton16.Size = new System.Drawing.Size(40, 52);
            this.toolStripButton16.Text = "_Tutto";
            this.toolStripButton16.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton16.Click += new System.EventHandler(this.toolStripButton10_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 55);
            // 
            // toolStripButton17
            // 
            this.toolStripButton17.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton17.Image")));
            this.toolStripButton17.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton17.Name = "toolStripButton17";
            this.toolStripButton17.Size = new System.Drawing.Size(57, 52);
            this.toolStripButton17.Text = "_Default";
            this.toolStripButton17.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton17.Click += new System.EventHandler(this.toolStripButton11_Click);
            // 
            // toolStripButton20
            // 
            this.toolStripButton20.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton20.Image")));
            this.toolStripButton20.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton20.Name = "toolStripButton20";
            this.toolStripButton20.Size = new System.Drawing.Size(43, 52);
            this.toolStripButton20.Text = "_Pulisci";
            this.toolStripButton20.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton20.Click += new System.EventHandler(this.toolStripButton7_Click_1);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 55);
            // 
            // toolStripButton21
            // 
            this.toolStripButton21.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton21.Image")));
            this.toolStripButton21.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton21.Name = "toolStripButton21";
            this.toolStripButton21.Size = new System.Drawing.Size(59, 52);
            this.toolStripButton21.Tag = "";
            this.toolStripButton21.Text = "_Invia skin";
            this.toolStripButton21.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton21.Click += new System.EventHandler(this.toolStripButton13_Click);
            // 
            // toolStripButton22
            // 
            this.toolStripButton22.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton22.Image")));
            this.toolStripButton22.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton22.Name = "toolStripButton22";
            this.toolStripButton22.Size = new System.Drawing.Size(74, 52);
            this.toolStripButton22.Text = "_Invia Icone";
            this.toolStripButton22.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton22.Click += new System.EventHandler(this.toolStripButton18_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 55);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.ForeColor = System.Drawing.Color.Red;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(38, 52);
            this.toolStripLabel1.Text = "lblInfo";
            this.toolStripLabel1.Visible = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Location = new System.Drawing.Point(356, 202);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(109, 88);
            this.pictureBox4.TabIndex = 25;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Tag = "7";
            this.pictureBox4.DoubleClick += new System.EventHandler(this.pb_DblClick_S);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Location = new System.Drawing.Point(242, 202);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(109, 88);
            this.pictureBox5.TabIndex = 26;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Tag = "6";
            this.pictureBox5.DoubleClick += new System.EventHandler(this.pb_DblClick_S);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Location = new System.Drawing.Point(129, 202);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(109, 88);
            this.pictureBox6.TabIndex = 27;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Tag = "5";
            this.pictureBox6.DoubleClick += new System.EventHandler(this.pb_DblClick_S);
            // 
            // pictureBox7
            // 
            this.pictureBox7.Location = new System.Drawing.Point(6, 202);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(109, 88);
            this.pictureBox7.TabIndex = 28;
            this.pictureBox7.TabStop = false;
            this.pictureBox7.Tag = "4";
            this.pictureBox7.DoubleClick += new System.EventHandler(this.pb_DblClick_S);
            // 
            // pictureBox8
            // 
            this.pictureBox8.Location = new System.Drawing.Point(357, 110);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(109, 88);
            this.pictureBox8.TabIndex = 29;
            this.pictureBox8.TabStop = false;
            this.pictureBox8.Tag = "3";
            this.pictureBox8.DoubleClick += new System.EventHandler(this.pb_DblClick_S);
            // 
            // pictureBox9
            // 
            this.pictureBox9.Location = new System.Drawing.Point(243, 110);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(109, 88);
            this.pictureBox9.TabIndex = 30;
            this.pictureBox9.TabStop = false;
            this.pictureBox9.Tag = "2";
            this.pictureBox9.DoubleClick += new System.EventHandler(this.pb_DblClick_S);
            // 
            // pictureBox10
            // 
            this.pictureBox10.Location = new System.Drawing.Point(130, 110);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(109, 88);
            this.pictureBox10.TabIndex = 31;
            this.pictureBox10.TabStop = false;
            this.pictureBox10.Tag = "1";
            this.pictureBox10.DoubleClick += new System.EventHandler(this.pb_DblClick_S);
            // 
            // pictureBox11
            // 
            this.pictureBox11.Location = new System.Drawing.Point(7, 110);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(109, 88);
            this.pictureBox11.TabIndex = 32;
            this.pictureBox11.TabStop = false;
            this.pictureBox11.Tag = "0";
            this.pictureBox11.DoubleClick += new System.EventHandler(this.pb_DblClick_S);
            // 
            // pictureBox12
            // 
            this.pictureBox12.BackColor = System.Drawing.Color.Silver;
            this.pictureBox12.Location = new System.Drawing.Point(0, 59);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(480, 272);
            this.pictureBox12.TabIndex = 33;
            this.pictureBox12.TabStop = false;
            this.pictureBox12.Tag = "8";
            this.pictureBox12.DoubleClick += new System.EventHandler(this.pb_DblClick_S);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.toolStrip4);
            this.panel3.Controls.Add(this.pictureBox13);
            this.panel3.Controls.Add(this.pictureBox14);
            this.panel3.Controls.Add(this.pictureBox15);
            this.panel3.Controls.Add(this.pictureBox16);
            this.panel3.Controls.Add(this.pictureBox17);
            this.panel3.Controls.Add(this.pictureBox18);
            this.panel3.Controls.Add(this.pictureBox19);
            this.panel3.Controls.Add(this.pictureBox20);
            this.panel3.Controls.Add(this.pictureBox21);
            this.panel3.Location = new System.Drawing.Point(5, 186);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(688, 540);
            this.panel3.TabIndex = 25;
            this.panel3.Visible = false;
            // 
            // toolStrip4
            // 
            this.toolStrip4.ImageScalingSize = new System.Drawing.Size(18, 18);
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton23,
            this.toolStripButton24,
            this.toolStripSeparator10,
            this.toolStripButton25,
            this.toolStripButton26,
            this.toolStripSeparator11,
            this.toolStripButton27,
            this.toolStripButton28,
            this.toolStripSeparator12,
            this.toolStripLabel2});
            this.toolStrip4.Location = new System.Drawing.Point(0, 0);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.Size = new System.Drawing.Size(688, 55);
            this.toolStrip4.TabIndex = 0;
            this.toolStrip4.Text = "toolStrip1";
            // 
            // toolStripButton23
            // 
            this.toolStripButton23.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton23.Image")));
            this.toolStripButton23.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton23.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton23.Name = "toolStripButton23";
            this.toolStripButton23.Size = new System.Drawing.Size(54, 52);
            this.toolStripButton23.Text = "_Sfondo";
            this.toolStripButton23.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton23.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton24
            // 
            this.toolStripButton24.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton24.Image")));
            this.toolStripButton24.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton24.Name = "toolStripButton24";
            this.toolStripButton24.Size = new System.Drawing.Size(40, 52);
            this.toolStripButton24.Text = "_Tutto";
            this.toolStripButton24.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton24.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 55);
            // 
            // toolStripButton25
            // 
            this.toolStripButton25.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton25.Image")));
            this.toolStripButton25.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton25.Name = "toolStripButton25";
            this.toolStripButton25.Size = new System.Drawing.Size(57, 52);
            this.toolStripButton25.Text = "_Default";
            this.toolStripButton25.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton25.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton26
            // 
            this.toolStripButton26.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton26.Image")));
            this.toolStripButton26.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton26.Name = "toolStripButton26";
            this.toolStripButton26.Size = new System.Drawing.Size(43, 52);
            this.toolStripButton26.Text = "_Pulisci";
            this.toolStripButton26.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton26.Click += new System.EventHandler(this.toolStripButton12_Click_1);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 55);
            // 
            // toolStripButton27
            // 
            this.toolStripButton27.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton27.Image")));
            this.toolStripButton27.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton27.Name = "toolStripButton27";
            this.toolStripButton27.Size = new System.Drawing.Size(59, 52);
            this.toolStripButton27.Text = "_Invia skin";
            this.toolStripButton27.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton27.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripButton28
            // 
            this.toolStripButton28.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton28.Image")));
            this.toolStripButton28.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton28.Name = "toolStripButton28";
            this.toolStripButton28.Size = new System.Drawing.Size(74, 52);
            this.toolStripButton28.Text = "_Invia icone";
            this.toolStripButton28.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton28.Click += new System.EventHandler(this.toolStripButton19_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 55);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.ForeColor = System.Drawing.Color.Red;
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(38, 52);
            this.toolStripLabel2.Text = "lblInfo";
            this.toolStripLabel2.Visible = false;
            // 
            // pictureBox13
            // 
            this.pictureBox13.Location = new System.Drawing.Point(120, 348);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(109, 88);
            this.pictureBox13.TabIndex = 25;
            this.pictureBox13.TabStop = false;
            this.pictureBox13.Tag = "7";
            this.pictureBox13.DoubleClick += new System.EventHandler(this.pb_DblClick_G);
            // 
            // pictureBox14
            // 
            this.pictureBox14.Location = new System.Drawing.Point(5, 348);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(109, 88);
            this.pictureBox14.TabIndex = 26;
            this.pictureBox14.TabStop = false;
            this.pictureBox14.Tag = "6";
            this.pictureBox14.DoubleClick += new System.EventHandler(this.pb_DblClick_G);
            // 
            // pictureBox15
            // 
            this.pictureBox15.Location = new System.Drawing.Point(120, 254);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(109, 88);
            this.pictureBox15.TabIndex = 27;
            this.pictureBox15.TabStop = false;
            this.pictureBox15.Tag = "5";
            this.pictureBox15.DoubleClick += new System.EventHandler(this.pb_DblClick_G);
            // 
            // pictureBox16
            // 
            this.pictureBox16.Location = new System.Drawing.Point(5, 254);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(109, 88);
            this.pictureBox16.TabIndex = 28;
            this.pictureBox16.TabStop = false;
            this.pictureBox16.Tag = "4";
            this.pictureBox16.DoubleClick += new System.EventHandler(this.pb_DblClick_G);
            // 
            // pictureBox17
            // 
            this.pictureBox17.Location = new System.Drawing.Point(120, 160);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(109, 88);
            this.pictureBox17.TabIndex = 29;
            this.pictureBox17.TabStop = false;
            this.pictureBox17.Tag = "3";
            this.pictureBox17.DoubleClick += new System.EventHandler(this.pb_DblClick_G);
            // 
            // pictureBox18
            // 
            this.pictureBox18.Location = new System.Drawing.Point(5, 160);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new System.Drawing.Size(109, 88);
            this.pictureBox18.TabIndex = 30;
            this.pictureBox18.TabStop = false;
            this.pictureBox18.Tag = "2";
            this.pictureBox18.DoubleClick += new System.EventHandler(this.pb_DblClick_G);
            // 
            // pictureBox19
            // 
            this.pictureBox19.Location = new System.Drawing.Point(120, 66);
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.Size = new System.Drawing.Size(109, 88);
            this.pictureBox19.TabIndex = 31;
            this.pictureBox19.TabStop = false;
            this.pictureBox19.Tag = "1";
            this.pictureBox19.DoubleClick += new System.EventHandler(this.pb_DblClick_G);
            // 
            // pictureBox20
            // 
            this.pictureBox20.Location = new System.Drawing.Point(5, 66);
            this.pictureBox20.Name = "pictureBox20";
            this.pictureBox20.Size = new System.Drawing.Size(109, 88);
            this.pictureBox20.TabIndex = 32;
            this.pictureBox20.TabStop = false;
            this.pictureBox20.Tag = "0";
            this.pictureBox20.DoubleClick += new System.EventHandler(this.pb_DblClick_G);
            // 
            // pictureBox21
            // 
            this.pictureBox21.BackColor = System.Drawing.Color.Silver;
            this.pictureBox21.Location = new System.Drawing.Point(1, 59);
            this.pictureBox21.Name = "pictureBox21";
            this.pictureBox21.Size = new System.Drawing.Size(684, 480);
            this.pictureBox21.TabIndex = 33;
            this.pictureBox21.TabStop = false;
            this.pictureBox21.Tag = "8";
            this.pictureBox21.DoubleClick += new System.EventHandler(this.pb_DblClick_G);
            // 
            // ultraComboEditor37
            // 
            this.ultraComboEditor37.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ultraComboEditor37.Location = new System.Drawing.Point(151, 44);
            this.ultraComboEditor37.Name = "ultraComboEditor37";
            this.ultraComboEditor37.Size = new System.Drawing.Size(258, 21);
            this.ultraComboEditor37.TabIndex = 25;
            this.ultraComboEditor37.ValueChanged += new System.EventHandler(this.cmbSkin_ValueChanged);
            // 
            // ultraComboEditor38
            // 
            this.ultraComboEditor38.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ultraComboEditor38.Location = new System.Drawing.Point(151, 21);
            this.ultraComboEditor38.Name = "ultraComboEditor38";
            this.ultraComboEditor38.Size = new System.Drawing.Size(258, 21);
            this.ultraComboEditor38.TabIndex = 26;
            this.ultraComboEditor38.ValueChanged += new System.EventHandler(this.cmbModello_ValueChanged);
            // 
            // ultraComboEditor39
            // 
            this.ultraComboEditor39.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ultraComboEditor39.Location = new System.Drawing.Point(151, 67);
            this.ultraComboEditor39.Name = "ultraComboEditor39";
            this.ultraComboEditor39.Size = new System.Drawing.Size(258, 21);
            this.ultraComboEditor39.TabIndex = 27;
            this.ultraComboEditor39.ValueChanged += new System.EventHandler(this.cbPorte_ValueChanged);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(5, 166);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(638, 14);
            this.label3.TabIndex = 28;
            this.label3.Text = "_Dimensione Desktop Alien G: max 122876 B - 800x480";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(5, 149);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(638, 14);
            this.label4.TabIndex = 29;
            this.label4.Text = "_Dimensione Desktop Alien S: max 122876 B - 480x272";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(5, 132);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(638, 14);
            this.label5.TabIndex = 30;
            this.label5.Text = "_Dimensione Bottoni Alien S e Alien G: max 12284 B - 109x88";
            // 
            // pictureBox22
            // 
            this.pictureBox22.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox22.Image")));
            this.pictureBox22.Location = new System.Drawing.Point(3, 129);
            this.pictureBox22.Name = "pictureBox22";
            this.pictureBox22.Size = new System.Drawing.Size(18, 18);
            this.pictureBox22.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox22.TabIndex = 31;
            this.pictureBox22.TabStop = false;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(5, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(638, 39);
            this.label6.TabIndex = 32;
            this.label6.Text = "_Per programmare alien è necessario utilizzare la porta usb a bordo del dispositiv" +
    "o.";
            // 
            // pictureBox23
            // 
            this.pictureBox23.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox23.Image")));
            this.pictureBox23.Location = new System.Drawing.Point(3, 3);
            this.pictureBox23.Name = "pictureBox23";
            this.pictureBox23.Size = new System.Drawing.Size(18, 18);
            this.pictureBox23.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox23.TabIndex = 33;
            this.pictureBox23.TabStop = false;
            // 
            // progressBar4
            // 
            this.progressBar4.Location = new System.Drawing.Point(416, 91);
            this.progressBar4.Name = "progressBar4";
            this.progressBar4.Size = new System.Drawing.Size(144, 16);
            this.progressBar4.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar4.TabIndex = 6;
            this.progressBar4.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(563, 106);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(127, 20);
            this.button1.TabIndex = 3;
            this.button1.Text = "_Invia Lingua";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.btnLingua_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(563, 82);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(127, 20);
            this.button2.TabIndex = 2;
            this.button2.Text = "_Invia Font 3";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.btnFont3_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(563, 58);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(127, 20);
            this.button3.TabIndex = 1;
            this.button3.Text = "_Invia Font 2";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.btnFont2_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(563, 34);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(127, 20);
            this.button4.TabIndex = 0;
            this.button4.Text = "_Invia Font 1";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.btnFont1_Click);
            // 
            // progressBar5
            // 
            this.progressBar5.Location = new System.Drawing.Point(416, 67);
            this.progressBar5.Name = "progressBar5";
            this.progressBar5.Size = new System.Drawing.Size(144, 16);
            this.progressBar5.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar5.TabIndex = 7;
            this.progressBar5.Visible = false;
            // 
            // progressBar6
            // 
            this.progressBar6.Location = new System.Drawing.Point(416, 114);
            this.progressBar6.Name = "progressBar6";
            this.progressBar6.Size = new System.Drawing.Size(144, 16);
            this.progressBar6.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar6.TabIndex = 8;
            this.progressBar6.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "_Modello";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 47);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(124, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "_Skin disponibili";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(415, 43);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(98, 20);
            this.button5.TabIndex = 1;
            this.button5.Text = "_Refresh";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.btnRefreshSerialPort_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 70);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(123, 13);
            this.label9.TabIndex = 13;
            this.label9.Text = "_Porta di comunicazione";
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(817, 799);
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.ultraTabControl1.Size = new System.Drawing.Size(200, 44);
            this.ultraTabControl1.TabIndex = 0;
            // 
            // Living_Tastiera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(895, 862);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Living_Tastiera";
            this.Text = "Living_Tastiere";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_Tastiere_FormClosing);
            this.Load += new System.EventHandler(this.Living_Tastiere_Load);
            this.tabInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.tabDettagli.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucaut4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucaut5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucaut6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucaut7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucaut8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucaut9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucaut10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucaut11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucaut12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucaut1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucaut2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucaut3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro4)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpModuliDomotici)).EndInit();
            this.grpModuliDomotici.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkModuloDomotico30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModuloDomotico29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModuloDomotico28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModuloDomotico27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModuloDomotico26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModuloDomotico25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModuloDomotico24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModuloDomotico21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModuloDomotico22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModuloDomotico23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModuloDomotico20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModuloDomotico19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModuloDomotico18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModuloDomotico17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModuloDomotico16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModuloDomotico15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModuloDomotico14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModuloDomotico11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModuloDomotico12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModuloDomotico13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModuloDomotico10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModuloDomotico9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModuloDomotico8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModuloDomotico7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModuloDomotico6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModuloDomotico5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModuloDomotico4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModuloDomotico3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModuloDomotico2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModuloDomotico1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUsciteDomotiche)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpSondeTermiche)).EndInit();
            this.grpSondeTermiche.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSonda1)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpTaratureTastiere)).EndInit();
            this.grpTaratureTastiere.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudTaratura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempAmbiente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIsteresi)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.pnlCronoTermostato.ResumeLayout(false);
            this.pnlCronoTermostato.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox104)).EndInit();
            this.grpModalita.ResumeLayout(false);
            this.grpProgrammazione.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tb24)).EndInit();
            this.grpRegolazione.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tb23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
        }
    }
}
