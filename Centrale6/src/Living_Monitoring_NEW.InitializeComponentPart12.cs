/*
 * Lays out part of the thermostat group box: it adds the labels and picture boxes to GrpTermoPER,
 * draws thin grey divider panels into a grid of columns 124 px apart and rows about 70 px apart,
 * then places the initially hidden per-slot labels and icons in those cells.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using Personal;
using TALMENEX.Multislider;
using Infragistics.Shared;

namespace Centrale6
{
    public partial class Living_Monitoring_NEW : Form
    {
        /// <summary>
        /// Picture box images are looked up in resources by the key "&lt;control
        /// name&gt;.BackgroundImage", so renaming a control also means renaming its resource entry.
        /// </summary>
        private void InitializeComponentPart12()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Living_Monitoring_NEW));
            GrpTermoPER.Controls.Add(lblTERM_Info_35);
            GrpTermoPER.Controls.Add(lblTERM_Info_34);
            GrpTermoPER.Controls.Add(lblTERM_Info_33);
            GrpTermoPER.Controls.Add(lblTERM_Info_32);
            GrpTermoPER.Controls.Add(lblTERM_Info_31);
            GrpTermoPER.Controls.Add(lblTERM_35);
            GrpTermoPER.Controls.Add(lblTERM_34);
            GrpTermoPER.Controls.Add(lblTERM_33);
            GrpTermoPER.Controls.Add(lblTERM_32);
            GrpTermoPER.Controls.Add(lblTERM_31);
            GrpTermoPER.Controls.Add(pbTERM35);
            GrpTermoPER.Controls.Add(pbTERM34);
            GrpTermoPER.Controls.Add(pbTERM33);
            GrpTermoPER.Controls.Add(pbTERM32);
            GrpTermoPER.Controls.Add(pbTERM31);
            GrpTermoPER.Controls.Add(lblTERM_Info_30);
            GrpTermoPER.Controls.Add(lblTERM_Info_29);
            GrpTermoPER.Controls.Add(lblTERM_Info_28);
            GrpTermoPER.Controls.Add(lblTERM_Info_27);
            GrpTermoPER.Controls.Add(lblTERM_Info_26);
            GrpTermoPER.Controls.Add(lblTERM_Info_25);
            GrpTermoPER.Controls.Add(lblTERM_Info_24);
            GrpTermoPER.Controls.Add(lblTERM_Info_23);
            GrpTermoPER.Controls.Add(lblTERM_Info_22);
            GrpTermoPER.Controls.Add(lblTERM_Info_21);
            GrpTermoPER.Controls.Add(lblTERM_Info_20);
            GrpTermoPER.Controls.Add(lblTERM_Info_19);
            GrpTermoPER.Controls.Add(lblTERM_Info_18);
            GrpTermoPER.Controls.Add(lblTERM_Info_17);
            GrpTermoPER.Controls.Add(lblTERM_Info_16);
            GrpTermoPER.Controls.Add(lblTERM_Info_15);
            GrpTermoPER.Controls.Add(lblTERM_Info_14);
            GrpTermoPER.Controls.Add(lblTERM_Info_13);
            GrpTermoPER.Controls.Add(lblTERM_Info_12);
            GrpTermoPER.Controls.Add(lblTERM_Info_11);
            GrpTermoPER.Controls.Add(lblTERM_Info_10);
            GrpTermoPER.Controls.Add(lblTERM_Info_9);
            GrpTermoPER.Controls.Add(lblTERM_Info_8);
            GrpTermoPER.Controls.Add(lblTERM_Info_7);
            GrpTermoPER.Controls.Add(lblTERM_Info_6);
            GrpTermoPER.Controls.Add(lblTERM_Info_5);
            GrpTermoPER.Controls.Add(lblTERM_Info_4);
            GrpTermoPER.Controls.Add(lblTERM_Info_3);
            GrpTermoPER.Controls.Add(lblTERM_Info_2);
            GrpTermoPER.Controls.Add(lblTERM_Info_1);
            GrpTermoPER.Controls.Add(lblTERM_30);
            GrpTermoPER.Controls.Add(lblTERM_29);
            GrpTermoPER.Controls.Add(lblTERM_28);
            GrpTermoPER.Controls.Add(lblTERM_27);
            GrpTermoPER.Controls.Add(lblTERM_26);
            GrpTermoPER.Controls.Add(lblTERM_25);
            GrpTermoPER.Controls.Add(lblTERM_24);
            GrpTermoPER.Controls.Add(lblTERM_23);
            GrpTermoPER.Controls.Add(lblTERM_22);
            GrpTermoPER.Controls.Add(lblTERM_21);
            GrpTermoPER.Controls.Add(lblTERM_20);
            GrpTermoPER.Controls.Add(lblTERM_19);
            GrpTermoPER.Controls.Add(lblTERM_18);
            GrpTermoPER.Controls.Add(lblTERM_17);
            GrpTermoPER.Controls.Add(lblTERM_16);
            GrpTermoPER.Controls.Add(lblTERM_15);
            GrpTermoPER.Controls.Add(lblTERM_14);
            GrpTermoPER.Controls.Add(lblTERM_13);
            GrpTermoPER.Controls.Add(lblTERM_12);
            GrpTermoPER.Controls.Add(lblTERM_11);
            GrpTermoPER.Controls.Add(lblTERM_10);
            GrpTermoPER.Controls.Add(lblTERM_9);
            GrpTermoPER.Controls.Add(lblTERM_8);
            GrpTermoPER.Controls.Add(lblTERM_7);
            GrpTermoPER.Controls.Add(lblTERM_6);
            GrpTermoPER.Controls.Add(lblTERM_5);
            GrpTermoPER.Controls.Add(lblTERM_4);
            GrpTermoPER.Controls.Add(lblTERM_3);
            GrpTermoPER.Controls.Add(lblTERM_2);
            GrpTermoPER.Controls.Add(lblTERM_1);
            GrpTermoPER.Controls.Add(pbTERM30);
            GrpTermoPER.Controls.Add(pbTERM29);
            GrpTermoPER.Controls.Add(pbTERM28);
            GrpTermoPER.Controls.Add(pbTERM27);
            GrpTermoPER.Controls.Add(pbTERM26);
            GrpTermoPER.Controls.Add(pbTERM25);
            GrpTermoPER.Controls.Add(pbTERM24);
            GrpTermoPER.Controls.Add(pbTERM23);
            GrpTermoPER.Controls.Add(pbTERM22);
            GrpTermoPER.Controls.Add(pbTERM21);
            GrpTermoPER.Controls.Add(pbTERM20);
            GrpTermoPER.Controls.Add(pbTERM19);
            GrpTermoPER.Controls.Add(pbTERM18);
            GrpTermoPER.Controls.Add(pbTERM17);
            GrpTermoPER.Controls.Add(pbTERM16);
            GrpTermoPER.Controls.Add(pbTERM15);
            GrpTermoPER.Controls.Add(pbTERM14);
            GrpTermoPER.Controls.Add(pbTERM13);
            GrpTermoPER.Controls.Add(pbTERM12);
            GrpTermoPER.Controls.Add(pbTERM11);
            GrpTermoPER.Controls.Add(pbTERM10);
            GrpTermoPER.Controls.Add(pbTERM9);
            GrpTermoPER.Controls.Add(pbTERM8);
            GrpTermoPER.Controls.Add(pbTERM7);
            GrpTermoPER.Controls.Add(pbTERM6);
            GrpTermoPER.Controls.Add(pbTERM5);
            GrpTermoPER.Controls.Add(pbTERM4);
            GrpTermoPER.Controls.Add(pbTERM3);
            GrpTermoPER.Controls.Add(pbTERM2);
            GrpTermoPER.Controls.Add(pbTERM1);
            GrpTermoPER.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            GrpTermoPER.Location = new System.Drawing.Point(0, 0);
            GrpTermoPER.Name = "GrpTermoPER";
            GrpTermoPER.Size = new System.Drawing.Size(881, 924);
            GrpTermoPER.TabIndex = 68;
            GrpTermoPER.Text = "_Termostati";

            pnlLineHTERM6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            pnlLineHTERM6.Location = new System.Drawing.Point(7, 427);
            pnlLineHTERM6.Margin = new System.Windows.Forms.Padding(2);
            pnlLineHTERM6.Name = "pnlLineHTERM6";
            pnlLineHTERM6.Size = new System.Drawing.Size(862, 1);
            pnlLineHTERM6.TabIndex = 525;
            // 
            // pnlLineHTERM5
            // 
            pnlLineHTERM5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            pnlLineHTERM5.Location = new System.Drawing.Point(7, 358);
            pnlLineHTERM5.Margin = new System.Windows.Forms.Padding(2);
            pnlLineHTERM5.Name = "pnlLineHTERM5";
            pnlLineHTERM5.Size = new System.Drawing.Size(862, 1);
            pnlLineHTERM5.TabIndex = 524;
            // 
            // pnlLineHTERM4
            // 
            pnlLineHTERM4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            pnlLineHTERM4.Location = new System.Drawing.Point(7, 288);
            pnlLineHTERM4.Margin = new System.Windows.Forms.Padding(2);
            pnlLineHTERM4.Name = "pnlLineHTERM4";
            pnlLineHTERM4.Size = new System.Drawing.Size(862, 1);
            pnlLineHTERM4.TabIndex = 523;
            // 
            // pnlLineHTERM3
            // 
            pnlLineHTERM3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            pnlLineHTERM3.Location = new System.Drawing.Point(7, 218);
            pnlLineHTERM3.Margin = new System.Windows.Forms.Padding(2);
            pnlLineHTERM3.Name = "pnlLineHTERM3";
            pnlLineHTERM3.Size = new System.Drawing.Size(862, 1);
            pnlLineHTERM3.TabIndex = 522;
            // 
            // pnlLineHTERM2
            // 
            pnlLineHTERM2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            pnlLineHTERM2.Location = new System.Drawing.Point(7, 148);
            pnlLineHTERM2.Margin = new System.Windows.Forms.Padding(2);
            pnlLineHTERM2.Name = "pnlLineHTERM2";
            pnlLineHTERM2.Size = new System.Drawing.Size(862, 1);
            pnlLineHTERM2.TabIndex = 521;
            // 
            // pnlLineHTERM1
            // 
            pnlLineHTERM1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            pnlLineHTERM1.Location = new System.Drawing.Point(7, 77);
            pnlLineHTERM1.Margin = new System.Windows.Forms.Padding(2);
            pnlLineHTERM1.Name = "pnlLineHTERM1";
            pnlLineHTERM1.Size = new System.Drawing.Size(862, 1);
            pnlLineHTERM1.TabIndex = 520;
            // 
            // pnlLineVTERM6
            // 
            pnlLineVTERM6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            pnlLineVTERM6.Location = new System.Drawing.Point(744, 15);
            pnlLineVTERM6.Margin = new System.Windows.Forms.Padding(2);
            pnlLineVTERM6.Name = "pnlLineVTERM6";
            pnlLineVTERM6.Size = new System.Drawing.Size(1, 886);
            pnlLineVTERM6.TabIndex = 519;
            // 
            // pnlLineVTERM5
            // 
            pnlLineVTERM5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            pnlLineVTERM5.Location = new System.Drawing.Point(620, 15);
            pnlLineVTERM5.Margin = new System.Windows.Forms.Padding(2);
            pnlLineVTERM5.Name = "pnlLineVTERM5";
            pnlLineVTERM5.Size = new System.Drawing.Size(1, 886);
            pnlLineVTERM5.TabIndex = 518;
            // 
            // pnlLineVTERM4
            // 
            pnlLineVTERM4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            pnlLineVTERM4.Location = new System.Drawing.Point(496, 15);
            pnlLineVTERM4.Margin = new System.Windows.Forms.Padding(2);
            pnlLineVTERM4.Name = "pnlLineVTERM4";
            pnlLineVTERM4.Size = new System.Drawing.Size(1, 886);
            pnlLineVTERM4.TabIndex = 517;
            // 
            // pnlLineVTERM3
            // 
            pnlLineVTERM3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            pnlLineVTERM3.Location = new System.Drawing.Point(372, 15);
            pnlLineVTERM3.Margin = new System.Windows.Forms.Padding(2);
            pnlLineVTERM3.Name = "pnlLineVTERM3";
            pnlLineVTERM3.Size = new System.Drawing.Size(1, 886);
            pnlLineVTERM3.TabIndex = 516;
            // 
            // pnlLineVTERM2
            // 
            pnlLineVTERM2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            pnlLineVTERM2.Location = new System.Drawing.Point(248, 15);
            pnlLineVTERM2.Margin = new System.Windows.Forms.Padding(2);
            pnlLineVTERM2.Name = "pnlLineVTERM2";
            pnlLineVTERM2.Size = new System.Drawing.Size(1, 886);
            pnlLineVTERM2.TabIndex = 515;
            // 
            // pnlLineVTERM1
            // 
            pnlLineVTERM1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            pnlLineVTERM1.Location = new System.Drawing.Point(124, 15);
            pnlLineVTERM1.Margin = new System.Windows.Forms.Padding(2);
            pnlLineVTERM1.Name = "pnlLineVTERM1";
            pnlLineVTERM1.Size = new System.Drawing.Size(1, 886);
            pnlLineVTERM1.TabIndex = 514;
            // 
            // lblTERM_Info2_45
            // 
            lblTERM_Info2_45.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_45.Location = new System.Drawing.Point(296, 450);
            lblTERM_Info2_45.Name = "lblTERM_Info2_45";
            lblTERM_Info2_45.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_45.TabIndex = 331;
            lblTERM_Info2_45.Text = "label40";
            lblTERM_Info2_45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_45.Visible = false;
            // 
            // lblTERM_Info2_44
            // 
            lblTERM_Info2_44.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_44.Location = new System.Drawing.Point(174, 450);
            lblTERM_Info2_44.Name = "lblTERM_Info2_44";
            lblTERM_Info2_44.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_44.TabIndex = 330;
            lblTERM_Info2_44.Text = "label42";
            lblTERM_Info2_44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_44.Visible = false;
            // 
            // lblTERM_Info1_45
            // 
            lblTERM_Info1_45.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info1_45.Location = new System.Drawing.Point(296, 434);
            lblTERM_Info1_45.Name = "lblTERM_Info1_45";
            lblTERM_Info1_45.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info1_45.TabIndex = 329;
            lblTERM_Info1_45.Text = "28.8°C";
            lblTERM_Info1_45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info1_45.Visible = false;
            // 
            // lblTERM_Info1_44
            // 
            lblTERM_Info1_44.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info1_44.Location = new System.Drawing.Point(174, 434);
            lblTERM_Info1_44.Name = "lblTERM_Info1_44";
            lblTERM_Info1_44.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info1_44.TabIndex = 328;
            lblTERM_Info1_44.Text = "28.8°C";
            lblTERM_Info1_44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info1_44.Visible = false;
            // 
            // lblTERM_Info_45
            // 
            lblTERM_Info_45.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info_45.Location = new System.Drawing.Point(296, 462);
            lblTERM_Info_45.Name = "lblTERM_Info_45";
            lblTERM_Info_45.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info_45.TabIndex = 327;
            lblTERM_Info_45.Text = "label1";
            lblTERM_Info_45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info_45.Visible = false;
            // 
            // lblTERM_Info_44
            // 
            lblTERM_Info_44.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info_44.Location = new System.Drawing.Point(174, 462);
            lblTERM_Info_44.Name = "lblTERM_Info_44";
            lblTERM_Info_44.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info_44.TabIndex = 326;
            lblTERM_Info_44.Text = "label1";
            lblTERM_Info_44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info_44.Visible = false;
            // 
            // lblTERM_45
            // 
            lblTERM_45.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_45.Location = new System.Drawing.Point(255, 477);
            lblTERM_45.Name = "lblTERM_45";
            lblTERM_45.Size = new System.Drawing.Size(112, 12);
            lblTERM_45.TabIndex = 325;
            lblTERM_45.Text = "SONDA TEMP.001";
            lblTERM_45.Visible = false;
            // 
            // lblTERM_44
            // 
            lblTERM_44.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_44.Location = new System.Drawing.Point(131, 477);
            lblTERM_44.Name = "lblTERM_44";
            lblTERM_44.Size = new System.Drawing.Size(112, 12);
            lblTERM_44.TabIndex = 324;
            lblTERM_44.Text = "SONDA TEMP.001";
            lblTERM_44.Visible = false;
            // 
            // pbTERM45
            // 
            pbTERM45.BackgroundImage = (System.Drawing.Image)resources.GetObject("pbTERM45.BackgroundImage");
            pbTERM45.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pbTERM45.Location = new System.Drawing.Point(255, 437);
            pbTERM45.Name = "pbTERM45";
            pbTERM45.Size = new System.Drawing.Size(40, 40);
            pbTERM45.TabIndex = 323;
            this.pbTERM45.TabStop = false;
            pbTERM45.Tag = "25";
            pbTERM45.Visible = false;
            // 
            // pbTERM44
            // 
            pbTERM44.BackgroundImage = (System.Drawing.Image)resources.GetObject("pbTERM44.BackgroundImage");
            pbTERM44.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pbTERM44.Location = new System.Drawing.Point(131, 437);
            pbTERM44.Name = "pbTERM44";
            pbTERM44.Size = new System.Drawing.Size(40, 40);
            pbTERM44.TabIndex = 322;
            this.pbTERM44.TabStop = false;
            pbTERM44.Tag = "24";
            pbTERM44.Visible = false;
            // 
            // lblTERM_Info2_43
            // 
            lblTERM_Info2_43.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_43.Location = new System.Drawing.Point(48, 450);
            lblTERM_Info2_43.Name = "lblTERM_Info2_43";
            lblTERM_Info2_43.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_43.TabIndex = 321;
            lblTERM_Info2_43.Text = "label40";
            lblTERM_Info2_43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_43.Visible = false;
            // 
            // lblTERM_Info1_43
            // 
            lblTERM_Info1_43.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info1_43.Location = new System.Drawing.Point(48, 434);
            lblTERM_Info1_43.Name = "lblTERM_Info1_43";
            lblTERM_Info1_43.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info1_43.TabIndex = 320;
            lblTERM_Info1_43.Text = "28.8°C";
            lblTERM_Info1_43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info1_43.Visible = false;
            // 
            // lblTERM_Info_43
            // 
            lblTERM_Info_43.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info_43.Location = new System.Drawing.Point(48, 462);
            lblTERM_Info_43.Name = "lblTERM_Info_43";
            lblTERM_Info_43.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info_43.TabIndex = 319;
            lblTERM_Info_43.Text = "label1";
            lblTERM_Info_43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info_43.Visible = false;
            // 
            // lblTERM_43
            // 
            lblTERM_43.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_43.Location = new System.Drawing.Point(7, 477);
            lblTERM_43.Name = "lblTERM_43";
            lblTERM_43.Size = new System.Drawing.Size(112, 12);
            lblTERM_43.TabIndex = 318;
            lblTERM_43.Text = "SONDA TEMP.001";
            lblTERM_43.Visible = false;
            // 
            // pbTERM43
            // 
            pbTERM43.BackgroundImage = (System.Drawing.Image)resources.GetObject("pbTERM43.BackgroundImage");
            pbTERM43.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pbTERM43.Location = new System.Drawing.Point(7, 437);
            pbTERM43.Name = "pbTERM43";
            pbTERM43.Size = new System.Drawing.Size(40, 40);
            pbTERM43.TabIndex = 317;
            this.pbTERM43.TabStop = false;
            pbTERM43.Tag = "25";
            pbTERM43.Visible = false;
            // 
            // lblTERM_Info2_42
            // 
            lblTERM_Info2_42.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_42.Location = new System.Drawing.Point(792, 381);
            lblTERM_Info2_42.Name = "lblTERM_Info2_42";
            lblTERM_Info2_42.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_42.TabIndex = 316;
            lblTERM_Info2_42.Text = "label40";
            lblTERM_Info2_42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_42.Visible = false;
            // 
            // lblTERM_Info2_41
            // 
            lblTERM_Info2_41.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_41.Location = new System.Drawing.Point(670, 381);
            lblTERM_Info2_41.Name = "lblTERM_Info2_41";
            lblTERM_Info2_41.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_41.TabIndex = 315;
            lblTERM_Info2_41.Text = "label42";
            lblTERM_Info2_41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_41.Visible = false;
            // 
            // lblTERM_Info1_42
            // 
            lblTERM_Info1_42.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info1_42.Location = new System.Drawing.Point(792, 365);
            lblTERM_Info1_42.Name = "lblTERM_Info1_42";
            lblTERM_Info1_42.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info1_42.TabIndex = 314;
            lblTERM_Info1_42.Text = "28.8°C";
            lblTERM_Info1_42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info1_42.Visible = false;
            // 
            // lblTERM_Info1_41
            // 
            lblTERM_Info1_41.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info1_41.Location = new System.Drawing.Point(670, 365);
            lblTERM_Info1_41.Name = "lblTERM_Info1_41";
            lblTERM_Info1_41.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info1_41.TabIndex = 313;
            lblTERM_Info1_41.Text = "28.8°C";
            lblTERM_Info1_41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info1_41.Visible = false;
            // 
            // lblTERM_Info_42
            // 
            lblTERM_Info_42.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info_42.Location = new System.Drawing.Point(792, 393);
            lblTERM_Info_42.Name = "lblTERM_Info_42";
            lblTERM_Info_42.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info_42.TabIndex = 312;
            lblTERM_Info_42.Text = "label1";
            lblTERM_Info_42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info_42.Visible = false;
            // 
            // lblTERM_Info_41
            // 
            lblTERM_Info_41.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info_41.Location = new System.Drawing.Point(670, 393);
            lblTERM_Info_41.Name = "lblTERM_Info_41";
            lblTERM_Info_41.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info_41.TabIndex = 311;
            lblTERM_Info_41.Text = "label1";
            lblTERM_Info_41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info_41.Visible = false;
            // 
            // lblTERM_42
            // 
            lblTERM_42.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_42.Location = new System.Drawing.Point(751, 408);
            lblTERM_42.Name = "lblTERM_42";
            lblTERM_42.Size = new System.Drawing.Size(112, 12);
            lblTERM_42.TabIndex = 310;
            lblTERM_42.Text = "SONDA TEMP.001";
            lblTERM_42.Visible = false;
            // 
            // lblTERM_41
            // 
            lblTERM_41.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_41.Location = new System.Drawing.Point(627, 408);
            lblTERM_41.Name = "lblTERM_41";
            lblTERM_41.Size = new System.Drawing.Size(112, 12);
            lblTERM_41.TabIndex = 309;
            lblTERM_41.Text = "SONDA TEMP.001";
            lblTERM_41.Visible = false;
            // 
            // pbTERM42
            // 
            pbTERM42.BackgroundImage = (System.Drawing.Image)resources.GetObject("pbTERM42.BackgroundImage");
            pbTERM42.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pbTERM42.Location = new System.Drawing.Point(751, 368);
            pbTERM42.Name = "pbTERM42";
            pbTERM42.Size = new System.Drawing.Size(40, 40);
            pbTERM42.TabIndex = 308;
            this.pbTERM42.TabStop = false;
            pbTERM42.Tag = "25";
            pbTERM42.Visible = false;
            // 
            // pbTERM41
            // 
            pbTERM41.BackgroundImage = (System.Drawing.Image)resources.GetObject("pbTERM41.BackgroundImage");
            pbTERM41.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pbTERM41.Location = new System.Drawing.Point(627, 368);
            pbTERM41.Name = "pbTERM41";
            pbTERM41.Size = new System.Drawing.Size(40, 40);
            pbTERM41.TabIndex = 307;
            this.pbTERM41.TabStop = false;
            pbTERM41.Tag = "24";
            pbTERM41.Visible = false;
            // 
            // lblTERM_Info2_40
            // 
            lblTERM_Info2_40.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_40.Location = new System.Drawing.Point(544, 381);
            lblTERM_Info2_40.Name = "lblTERM_Info2_40";
            lblTERM_Info2_40.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_40.TabIndex = 306;
            lblTERM_Info2_40.Text = "label40";
            lblTERM_Info2_40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_40.Visible = false;
            // 
            // lblTERM_Info2_39
            // 
            lblTERM_Info2_39.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_39.Location = new System.Drawing.Point(422, 381);
            lblTERM_Info2_39.Name = "lblTERM_Info2_39";
            lblTERM_Info2_39.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_39.TabIndex = 305;
            lblTERM_Info2_39.Text = "label41";
            lblTERM_Info2_39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_39.Visible = false;
            // 
            // lblTERM_Info2_38
            // 
            lblTERM_Info2_38.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_38.Location = new System.Drawing.Point(297, 381);
            lblTERM_Info2_38.Name = "lblTERM_Info2_38";
            lblTERM_Info2_38.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_38.TabIndex = 304;
            lblTERM_Info2_38.Text = "label42";
            lblTERM_Info2_38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_38.Visible = false;
            // 
            // lblTERM_Info2_37
            // 
            lblTERM_Info2_37.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_37.Location = new System.Drawing.Point(172, 381);
            lblTERM_Info2_37.Name = "lblTERM_Info2_37";
            lblTERM_Info2_37.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_37.TabIndex = 303;
            lblTERM_Info2_37.Text = "label43";
            lblTERM_Info2_37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_37.Visible = false;
            // 
            // lblTERM_Info2_36
            // 
            lblTERM_Info2_36.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_36.Location = new System.Drawing.Point(49, 381);
            lblTERM_Info2_36.Name = "lblTERM_Info2_36";
            lblTERM_Info2_36.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_36.TabIndex = 302;
            lblTERM_Info2_36.Text = "label44";
            lblTERM_Info2_36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_36.Visible = false;
            // 
            // lblTERM_Info2_35
            // 
            lblTERM_Info2_35.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_35.Location = new System.Drawing.Point(792, 311);
            lblTERM_Info2_35.Name = "lblTERM_Info2_35";
            lblTERM_Info2_35.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_35.TabIndex = 301;
            lblTERM_Info2_35.Text = "label31";
            lblTERM_Info2_35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_35.Visible = false;
            // 
            // lblTERM_Info2_34
            // 
            lblTERM_Info2_34.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_34.Location = new System.Drawing.Point(668, 311);
            lblTERM_Info2_34.Name = "lblTERM_Info2_34";
            lblTERM_Info2_34.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_34.TabIndex = 300;
            lblTERM_Info2_34.Text = "label32";
            lblTERM_Info2_34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_34.Visible = false;
            // 
            // lblTERM_Info2_33
            // 
            lblTERM_Info2_33.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_33.Location = new System.Drawing.Point(544, 311);
            lblTERM_Info2_33.Name = "lblTERM_Info2_33";
            lblTERM_Info2_33.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_33.TabIndex = 299;
            lblTERM_Info2_33.Text = "label33";
            lblTERM_Info2_33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_33.Visible = false;
            // 
            // lblTERM_Info2_32
            // 
            lblTERM_Info2_32.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_32.Location = new System.Drawing.Point(422, 311);
            lblTERM_Info2_32.Name = "lblTERM_Info2_32";
            lblTERM_Info2_32.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_32.TabIndex = 298;
            lblTERM_Info2_32.Text = "label34";
            lblTERM_Info2_32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_32.Visible = false;
            // 
            // lblTERM_Info2_31
            // 
            lblTERM_Info2_31.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_31.Location = new System.Drawing.Point(297, 311);
            lblTERM_Info2_31.Name = "lblTERM_Info2_31";
            lblTERM_Info2_31.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_31.TabIndex = 297;
            lblTERM_Info2_31.Text = "label35";
            lblTERM_Info2_31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_31.Visible = false;
            // 
            // lblTERM_Info2_30
            // 
            lblTERM_Info2_30.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_30.Location = new System.Drawing.Point(172, 311);
            lblTERM_Info2_30.Name = "lblTERM_Info2_30";
            lblTERM_Info2_30.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_30.TabIndex = 296;
            lblTERM_Info2_30.Text = "label36";
            lblTERM_Info2_30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_30.Visible = false;
            // 
            // lblTERM_Info2_29
            // 
            lblTERM_Info2_29.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_29.Location = new System.Drawing.Point(49, 311);
            lblTERM_Info2_29.Name = "lblTERM_Info2_29";
            lblTERM_Info2_29.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_29.TabIndex = 295;
            lblTERM_Info2_29.Text = "label37";
            lblTERM_Info2_29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_29.Visible = false;
            // 
            // lblTERM_Info2_28
            // 
            lblTERM_Info2_28.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_28.Location = new System.Drawing.Point(792, 241);
            lblTERM_Info2_28.Name = "lblTERM_Info2_28";
            lblTERM_Info2_28.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_28.TabIndex = 294;
            lblTERM_Info2_28.Text = "label24";
            lblTERM_Info2_28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_28.Visible = false;
            // 
            // lblTERM_Info2_27
            // 
            lblTERM_Info2_27.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_27.Location = new System.Drawing.Point(668, 241);
            lblTERM_Info2_27.Name = "lblTERM_Info2_27";
            lblTERM_Info2_27.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_27.TabIndex = 293;
            lblTERM_Info2_27.Text = "label25";
            lblTERM_Info2_27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_27.Visible = false;
            // 
            // lblTERM_Info2_26
            // 
            lblTERM_Info2_26.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_26.Location = new System.Drawing.Point(544, 241);
            lblTERM_Info2_26.Name = "lblTERM_Info2_26";
            lblTERM_Info2_26.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_26.TabIndex = 292;
            lblTERM_Info2_26.Text = "label26";
            lblTERM_Info2_26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_26.Visible = false;
            // 
            // lblTERM_Info2_25
            // 
            lblTERM_Info2_25.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_25.Location = new System.Drawing.Point(422, 241);
            lblTERM_Info2_25.Name = "lblTERM_Info2_25";
            lblTERM_Info2_25.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_25.TabIndex = 291;
            lblTERM_Info2_25.Text = "label27";
            lblTERM_Info2_25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_25.Visible = false;
            // 
            // lblTERM_Info2_24
            // 
            lblTERM_Info2_24.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_24.Location = new System.Drawing.Point(297, 241);
            lblTERM_Info2_24.Name = "lblTERM_Info2_24";
            lblTERM_Info2_24.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_24.TabIndex = 290;
            lblTERM_Info2_24.Text = "label28";
            lblTERM_Info2_24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_24.Visible = false;
            // 
            // lblTERM_Info2_23
            // 
            lblTERM_Info2_23.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_23.Location = new System.Drawing.Point(172, 241);
            lblTERM_Info2_23.Name = "lblTERM_Info2_23";
            lblTERM_Info2_23.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_23.TabIndex = 289;
            lblTERM_Info2_23.Text = "label29";
            lblTERM_Info2_23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_23.Visible = false;
            // 
            // lblTERM_Info2_22
            // 
            lblTERM_Info2_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_22.Location = new System.Drawing.Point(49, 241);
            lblTERM_Info2_22.Name = "lblTERM_Info2_22";
            lblTERM_Info2_22.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_22.TabIndex = 288;
            lblTERM_Info2_22.Text = "label30";
            lblTERM_Info2_22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_22.Visible = false;
            // 
            // lblTERM_Info2_21
            // 
            lblTERM_Info2_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_21.Location = new System.Drawing.Point(792, 171);
            lblTERM_Info2_21.Name = "lblTERM_Info2_21";
            lblTERM_Info2_21.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_21.TabIndex = 287;
            lblTERM_Info2_21.Text = "label17";
            lblTERM_Info2_21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_21.Visible = false;
            // 
            // lblTERM_Info2_20
            // 
            lblTERM_Info2_20.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_20.Location = new System.Drawing.Point(668, 171);
            lblTERM_Info2_20.Name = "lblTERM_Info2_20";
            lblTERM_Info2_20.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_20.TabIndex = 286;
            lblTERM_Info2_20.Text = "label18";
            lblTERM_Info2_20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_20.Visible = false;
            // 
            // lblTERM_Info2_19
            // 
            lblTERM_Info2_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_19.Location = new System.Drawing.Point(544, 171);
            lblTERM_Info2_19.Name = "lblTERM_Info2_19";
            lblTERM_Info2_19.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_19.TabIndex = 285;
            lblTERM_Info2_19.Text = "label19";
            lblTERM_Info2_19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_19.Visible = false;
            // 
            // lblTERM_Info2_18
            // 
            lblTERM_Info2_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_18.Location = new System.Drawing.Point(422, 171);
            lblTERM_Info2_18.Name = "lblTERM_Info2_18";
            lblTERM_Info2_18.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_18.TabIndex = 284;
            lblTERM_Info2_18.Text = "label20";
            lblTERM_Info2_18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_18.Visible = false;
            // 
            // lblTERM_Info2_17
            // 
            lblTERM_Info2_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_17.Location = new System.Drawing.Point(297, 171);
            lblTERM_Info2_17.Name = "lblTERM_Info2_17";
            lblTERM_Info2_17.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_17.TabIndex = 283;
            lblTERM_Info2_17.Text = "label21";
            lblTERM_Info2_17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_17.Visible = false;
            // 
            // lblTERM_Info2_16
            // 
            lblTERM_Info2_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_16.Location = new System.Drawing.Point(172, 171);
            lblTERM_Info2_16.Name = "lblTERM_Info2_16";
            lblTERM_Info2_16.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_16.TabIndex = 282;
            lblTERM_Info2_16.Text = "label22";
            lblTERM_Info2_16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_16.Visible = false;
            // 
            // lblTERM_Info2_15
            // 
            lblTERM_Info2_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_15.Location = new System.Drawing.Point(49, 171);
            lblTERM_Info2_15.Name = "lblTERM_Info2_15";
            lblTERM_Info2_15.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_15.TabIndex = 281;
            lblTERM_Info2_15.Text = "label23";
            lblTERM_Info2_15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_15.Visible = false;
            // 
            // lblTERM_Info2_14
            // 
            lblTERM_Info2_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_14.Location = new System.Drawing.Point(792, 101);
            lblTERM_Info2_14.Name = "lblTERM_Info2_14";
            lblTERM_Info2_14.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_14.TabIndex = 280;
            lblTERM_Info2_14.Text = "label10";
            lblTERM_Info2_14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_14.Visible = false;
            // 
            // lblTERM_Info2_13
            // 
            lblTERM_Info2_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_13.Location = new System.Drawing.Point(668, 101);
            lblTERM_Info2_13.Name = "lblTERM_Info2_13";
            lblTERM_Info2_13.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_13.TabIndex = 279;
            lblTERM_Info2_13.Text = "label11";
            lblTERM_Info2_13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_13.Visible = false;
            // 
            // lblTERM_Info2_12
            // 
            lblTERM_Info2_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_12.Location = new System.Drawing.Point(544, 101);
            lblTERM_Info2_12.Name = "lblTERM_Info2_12";
            lblTERM_Info2_12.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_12.TabIndex = 278;
            lblTERM_Info2_12.Text = "label12";
            lblTERM_Info2_12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_12.Visible = false;
            // 
            // lblTERM_Info2_11
            // 
            lblTERM_Info2_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_11.Location = new System.Drawing.Point(422, 101);
            lblTERM_Info2_11.Name = "lblTERM_Info2_11";
            lblTERM_Info2_11.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_11.TabIndex = 277;
            lblTERM_Info2_11.Text = "label13";
            lblTERM_Info2_11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_11.Visible = false;
            // 
            // lblTERM_Info2_10
            // 
            lblTERM_Info2_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_10.Location = new System.Drawing.Point(297, 101);
            lblTERM_Info2_10.Name = "lblTERM_Info2_10";
            lblTERM_Info2_10.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_10.TabIndex = 276;
            lblTERM_Info2_10.Text = "label14";
            lblTERM_Info2_10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_10.Visible = false;
            // 
            // lblTERM_Info2_9
            // 
            lblTERM_Info2_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_9.Location = new System.Drawing.Point(172, 101);
            lblTERM_Info2_9.Name = "lblTERM_Info2_9";
            lblTERM_Info2_9.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_9.TabIndex = 275;
            lblTERM_Info2_9.Text = "label15";
            lblTERM_Info2_9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_9.Visible = false;
            // 
            // lblTERM_Info2_8
            // 
            lblTERM_Info2_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_8.Location = new System.Drawing.Point(49, 101);
            lblTERM_Info2_8.Name = "lblTERM_Info2_8";
            lblTERM_Info2_8.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_8.TabIndex = 274;
            lblTERM_Info2_8.Text = "label16";
            lblTERM_Info2_8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_8.Visible = false;
            // 
            // lblTERM_Info2_7
            // 
            lblTERM_Info2_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_7.Location = new System.Drawing.Point(792, 31);
            lblTERM_Info2_7.Name = "lblTERM_Info2_7";
            lblTERM_Info2_7.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_7.TabIndex = 273;
            lblTERM_Info2_7.Text = "label9";
            lblTERM_Info2_7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_7.Visible = false;
            // 
            // lblTERM_Info2_6
            // 
            lblTERM_Info2_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_6.Location = new System.Drawing.Point(668, 31);
            lblTERM_Info2_6.Name = "lblTERM_Info2_6";
            lblTERM_Info2_6.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_6.TabIndex = 272;
            lblTERM_Info2_6.Text = "label6";
            lblTERM_Info2_6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_6.Visible = false;
            // 
            // lblTERM_Info2_5
            // 
            lblTERM_Info2_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_5.Location = new System.Drawing.Point(544, 31);
            lblTERM_Info2_5.Name = "lblTERM_Info2_5";
            lblTERM_Info2_5.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_5.TabIndex = 271;
            lblTERM_Info2_5.Text = "label5";
            lblTERM_Info2_5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_5.Visible = false;
            // 
            // lblTERM_Info2_4
            // 
            lblTERM_Info2_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_4.Location = new System.Drawing.Point(422, 31);
            lblTERM_Info2_4.Name = "lblTERM_Info2_4";
            lblTERM_Info2_4.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_4.TabIndex = 270;
            lblTERM_Info2_4.Text = "label4";
            lblTERM_Info2_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_4.Visible = false;
            // 
            // lblTERM_Info2_3
            // 
            lblTERM_Info2_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_3.Location = new System.Drawing.Point(297, 31);
            lblTERM_Info2_3.Name = "lblTERM_Info2_3";
            lblTERM_Info2_3.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_3.TabIndex = 269;
            lblTERM_Info2_3.Text = "label3";
            lblTERM_Info2_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_3.Visible = false;
            // 
            // lblTERM_Info2_2
            // 
            lblTERM_Info2_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_2.Location = new System.Drawing.Point(172, 31);
            lblTERM_Info2_2.Name = "lblTERM_Info2_2";
            lblTERM_Info2_2.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_2.TabIndex = 268;
            lblTERM_Info2_2.Text = "label2";
            lblTERM_Info2_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_2.Visible = false;
            // 
            // lblTERM_Info2_1
            // 
            lblTERM_Info2_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info2_1.Location = new System.Drawing.Point(49, 31);
            lblTERM_Info2_1.Name = "lblTERM_Info2_1";
            lblTERM_Info2_1.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info2_1.TabIndex = 267;
            lblTERM_Info2_1.Text = "label1";
            lblTERM_Info2_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info2_1.Visible = false;
            // 
            // lblTERM_Info1_40
            // 
            lblTERM_Info1_40.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info1_40.Location = new System.Drawing.Point(544, 365);
            lblTERM_Info1_40.Name = "lblTERM_Info1_40";
            lblTERM_Info1_40.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info1_40.TabIndex = 266;
            lblTERM_Info1_40.Text = "28.8°C";
            lblTERM_Info1_40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info1_40.Visible = false;
            // 
            // lblTERM_Info1_38
            // 
            lblTERM_Info1_38.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info1_38.Location = new System.Drawing.Point(297, 365);
            lblTERM_Info1_38.Name = "lblTERM_Info1_38";
            lblTERM_Info1_38.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info1_38.TabIndex = 263;
            lblTERM_Info1_38.Text = "28.8°C";
            lblTERM_Info1_38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info1_38.Visible = false;
            // 
            // lblTERM_Info1_39
            // 
            lblTERM_Info1_39.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info1_39.Location = new System.Drawing.Point(422, 365);
            lblTERM_Info1_39.Name = "lblTERM_Info1_39";
            lblTERM_Info1_39.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info1_39.TabIndex = 265;
            lblTERM_Info1_39.Text = "28.8°C";
            lblTERM_Info1_39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info1_39.Visible = false;
            // 
            // lblTERM_Info1_37
            // 
            lblTERM_Info1_37.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info1_37.Location = new System.Drawing.Point(172, 365);
            lblTERM_Info1_37.Name = "lblTERM_Info1_37";
            lblTERM_Info1_37.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info1_37.TabIndex = 264;
            lblTERM_Info1_37.Text = "28.8°C";
            lblTERM_Info1_37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info1_37.Visible = false;
            // 
            // lblTERM_Info1_36
            // 
            lblTERM_Info1_36.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info1_36.Location = new System.Drawing.Point(49, 365);
            lblTERM_Info1_36.Name = "lblTERM_Info1_36";
            lblTERM_Info1_36.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info1_36.TabIndex = 262;
            lblTERM_Info1_36.Text = "28.8°C";
            lblTERM_Info1_36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info1_36.Visible = false;
            // 
            // lblTERM_Info1_35
            // 
            lblTERM_Info1_35.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info1_35.Location = new System.Drawing.Point(792, 295);
            lblTERM_Info1_35.Name = "lblTERM_Info1_35";
            lblTERM_Info1_35.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info1_35.TabIndex = 261;
            lblTERM_Info1_35.Text = "28.8°C";
            lblTERM_Info1_35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info1_35.Visible = false;
            // 
            // lblTERM_Info1_34
            // 
            lblTERM_Info1_34.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info1_34.Location = new System.Drawing.Point(668, 295);
            lblTERM_Info1_34.Name = "lblTERM_Info1_34";
            lblTERM_Info1_34.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info1_34.TabIndex = 260;
            lblTERM_Info1_34.Text = "28.8°C";
            lblTERM_Info1_34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTERM_Info1_34.Visible = false;
            // 
            // lblTERM_Info1_33
            // 
            lblTERM_Info1_33.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
            lblTERM_Info1_33.Location = new System.Drawing.Point(544, 295);
            lblTERM_Info1_33.Name = "lblTERM_Info1_33";
            lblTERM_Info1_33.Size = new System.Drawing.Size(71, 14);
            lblTERM_Info1_33.TabIndex = 259;
            lblTERM_Info1_33.Text = "28.8°C";
        }
    }
}
