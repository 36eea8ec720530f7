/*
 * Sets layout, text, images and event handlers for the form's toolstrip, cause selectors with
 * inversion checkboxes, LED groups, temperature compensation control and siren parameter tabs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using DorraLia;
using onvif.services;


namespace Centrale6

{
    public partial class Living_Sirena : Form
    {

        #region InizializeComponent
        /// <summary>
        /// Layout is suspended and BeginInit called first so properties apply without intermediate
        /// layouts; decimal arrays keep scale in the last int, so {6000,0,0,131072} means 60.00.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Sirena));
            ((System.ComponentModel.ISupportInitialize)(this.grpSegnalazioneMancanzaComSabotaggiDS100)).BeginInit();
            this.grpSegnalazioneMancanzaComSabotaggiDS100.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMode_DS100)).BeginInit();
            this.grpParametriGen_DS100.SuspendLayout();
            this.tpAttLed_DS100.SuspendLayout();
            this.gbLedRosso_DS100.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbRosso5_DS100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRosso4_DS100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRosso3_DS100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRosso2_DS100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRosso1_DS100)).BeginInit();
            this.gbLedVerde_DS100.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbVerde5_DS100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVerde4_DS100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVerde3_DS100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVerde2_DS100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVerde1_DS100)).BeginInit();
            this.tpSpegnimento_DS100.SuspendLayout();
            this.cbCausaspe_DS100.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbsp5_DS100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbsp4_DS100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbsp3_DS100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbsp2_DS100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbsp1_DS100)).BeginInit();
            this.SuspendLayout();

            this.tbDescr.Location = new System.Drawing.Point(140, 56);
            this.tbDescr.MaxLength = 16;
            this.tbDescr.Name = "tbDescr";
            this.tbDescr.Size = new System.Drawing.Size(328, 21);
            this.tbDescr.TabIndex = 2;

            this.lbDescr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDescr.Location = new System.Drawing.Point(4, 55);
            this.lbDescr.Name = "lbDescr";
            this.lbDescr.Size = new System.Drawing.Size(135, 22);
            this.lbDescr.TabIndex = 1;
            this.lbDescr.Text = "_Descrizione";
            this.lbDescr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(760, 50);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";

            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(toolStripButton3_Click);

            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Visible = false;
            this.toolStripButton1.Click += new System.EventHandler(toolStripButton1_Click);

            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Visible = false;
            this.toolStripButton2.Click += new System.EventHandler(toolStripButton2_Click);

            this.toolStripButton4.AutoToolTip = false;
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.Click += new System.EventHandler(toolStripButton4_Click);

            this.toolStripButton5.AutoToolTip = false;
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton5.Text = "toolStripButton5";
            this.toolStripButton5.Click += new System.EventHandler(toolStripButton5_Click);

            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 12);
            this.toolStripProgressBar1.Visible = false;

            //
            // cbCausaspe
            // 
            this.cbCausaspe.Controls.Add(this.cbsp5);
            this.cbCausaspe.Controls.Add(this.cksp5);
            this.cbCausaspe.Controls.Add(this.cbsp4);
            this.cbCausaspe.Controls.Add(this.lbCausasp5);
            this.cbCausaspe.Controls.Add(this.cbsp3);
            this.cbCausaspe.Controls.Add(this.lbCausasp4);
            this.cbCausaspe.Controls.Add(this.cbsp2);
            this.cbCausaspe.Controls.Add(this.cksp4);
            this.cbCausaspe.Controls.Add(this.cbsp1);
            this.cbCausaspe.Controls.Add(this.lbCausasp3);
            this.cbCausaspe.Controls.Add(this.cksp3);
            this.cbCausaspe.Controls.Add(this.lbCausasp2);
            this.cbCausaspe.Controls.Add(this.cksp2);
            this.cbCausaspe.Controls.Add(this.lbCausasp1);
            this.cbCausaspe.Controls.Add(this.cksp1);
            this.cbCausaspe.Location = new System.Drawing.Point(6, 8);
            this.cbCausaspe.Name = "cbCausaspe";
            this.cbCausaspe.Size = new System.Drawing.Size(668, 153);
            this.cbCausaspe.TabIndex = 103;
            this.cbCausaspe.TabStop = false;
            // 
            // cbsp5
            // 
            this.cbsp5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp5.Location = new System.Drawing.Point(120, 126);
            this.cbsp5.Name = "cbsp5";
            this.cbsp5.Size = new System.Drawing.Size(434, 21);
            this.cbsp5.TabIndex = 112;

            this.cksp5.AutoSize = true;
            this.cksp5.Location = new System.Drawing.Point(565, 128);
            this.cksp5.Name = "cksp5";
            this.cksp5.Size = new System.Drawing.Size(81, 17);
            this.cksp5.TabIndex = 115;
            this.cksp5.Text = "_Inversione";
            this.cksp5.UseVisualStyleBackColor = true;

            this.cbsp4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp4.Location = new System.Drawing.Point(120, 99);
            this.cbsp4.Name = "cbsp4";
            this.cbsp4.Size = new System.Drawing.Size(434, 21);
            this.cbsp4.TabIndex = 111;


            this.lbCausasp5.Location = new System.Drawing.Point(6, 126);
            this.lbCausasp5.Name = "lbCausasp5";
            this.lbCausasp5.Size = new System.Drawing.Size(99, 20);
            this.lbCausasp5.TabIndex = 113;
            this.lbCausasp5.Text = "_Causa 5";
            this.lbCausasp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.cbsp3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp3.Location = new System.Drawing.Point(120, 72);
            this.cbsp3.Name = "cbsp3";
            this.cbsp3.Size = new System.Drawing.Size(434, 21);
            this.cbsp3.TabIndex = 110;


            this.lbCausasp4.Location = new System.Drawing.Point(6, 99);
            this.lbCausasp4.Name = "lbCausasp4";
            this.lbCausasp4.Size = new System.Drawing.Size(99, 20);
            this.lbCausasp4.TabIndex = 109;
            this.lbCausasp4.Text = "_Causa 4";
            this.lbCausasp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.cbsp2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp2.Location = new System.Drawing.Point(120, 45);
            this.cbsp2.Name = "cbsp2";
            this.cbsp2.Size = new System.Drawing.Size(434, 21);
            this.cbsp2.TabIndex = 109;


            this.cksp4.AutoSize = true;
            this.cksp4.Location = new System.Drawing.Point(565, 101);
            this.cksp4.Name = "cksp4";
            this.cksp4.Size = new System.Drawing.Size(81, 17);
            this.cksp4.TabIndex = 101;
            this.cksp4.Text = "_Inversione";
            this.cksp4.UseVisualStyleBackColor = true;

            this.cbsp1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp1.Location = new System.Drawing.Point(120, 18);
            this.cbsp1.Name = "cbsp1";
            this.cbsp1.Size = new System.Drawing.Size(434, 21);
            this.cbsp1.TabIndex = 108;


            this.lbCausasp3.Location = new System.Drawing.Point(6, 72);
            this.lbCausasp3.Name = "lbCausasp3";
            this.lbCausasp3.Size = new System.Drawing.Size(99, 20);
            this.lbCausasp3.TabIndex = 108;
            this.lbCausasp3.Text = "_Causa 3";
            this.lbCausasp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cksp3
            // 
            this.cksp3.AutoSize = true;
            this.cksp3.Location = new System.Drawing.Point(565, 74);
            this.cksp3.Name = "cksp3";
            this.cksp3.Size = new System.Drawing.Size(81, 17);
            this.cksp3.TabIndex = 100;
            this.cksp3.Text = "_Inversione";
            this.cksp3.UseVisualStyleBackColor = true;
            // 
            // lbCausasp2
            // 
            this.lbCausasp2.Location = new System.Drawing.Point(6, 45);
            this.lbCausasp2.Name = "lbCausasp2";
            this.lbCausasp2.Size = new System.Drawing.Size(99, 20);
            this.lbCausasp2.TabIndex = 107;
            this.lbCausasp2.Text = "_Causa 2";
            this.lbCausasp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cksp2
            // 
            this.cksp2.AutoSize = true;
            this.cksp2.Location = new System.Drawing.Point(565, 47);
            this.cksp2.Name = "cksp2";
            this.cksp2.Size = new System.Drawing.Size(81, 17);
            this.cksp2.TabIndex = 99;
            this.cksp2.Text = "_Inversione";
            this.cksp2.UseVisualStyleBackColor = true;
            // 
            // lbCausasp1
            // 
            this.lbCausasp1.Location = new System.Drawing.Point(6, 18);
            this.lbCausasp1.Name = "lbCausasp1";
            this.lbCausasp1.Size = new System.Drawing.Size(99, 20);
            this.lbCausasp1.TabIndex = 106;
            this.lbCausasp1.Text = "_Causa 1";
            this.lbCausasp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cksp1
            // 
            this.cksp1.AutoSize = true;
            this.cksp1.Location = new System.Drawing.Point(565, 20);
            this.cksp1.Name = "cksp1";
            this.cksp1.Size = new System.Drawing.Size(81, 17);
            this.cksp1.TabIndex = 98;
            this.cksp1.Text = "_Inversione";
            this.cksp1.UseVisualStyleBackColor = true;

            // 
            // gbLedVerde
            // 
            this.gbLedVerde.Controls.Add(this.cbVerde5);
            this.gbLedVerde.Controls.Add(this.ckVerde5);
            this.gbLedVerde.Controls.Add(this.cbVerde4);
            this.gbLedVerde.Controls.Add(this.lbVerdeCausa5);
            this.gbLedVerde.Controls.Add(this.cbVerde3);
            this.gbLedVerde.Controls.Add(this.lbVerdeCausa4);
            this.gbLedVerde.Controls.Add(this.cbVerde2);
            this.gbLedVerde.Controls.Add(this.ckVerde4);
            this.gbLedVerde.Controls.Add(this.cbVerde1);
            this.gbLedVerde.Controls.Add(this.lbVerdeCausa3);
            this.gbLedVerde.Controls.Add(this.ckVerde3);
            this.gbLedVerde.Controls.Add(this.lbVerdeCausa2);
            this.gbLedVerde.Controls.Add(this.ckVerde2);
            this.gbLedVerde.Controls.Add(this.lbVerdeCausa1);
            this.gbLedVerde.Controls.Add(this.ckVerde1);
            this.gbLedVerde.Location = new System.Drawing.Point(6, 8);
            this.gbLedVerde.Name = "gbLedVerde";
            this.gbLedVerde.Size = new System.Drawing.Size(668, 153);
            this.gbLedVerde.TabIndex = 102;
            this.gbLedVerde.TabStop = false;
            this.gbLedVerde.Text = "_LED PRG (verde)";
            // 
            // cbVerde5
            // 
            this.cbVerde5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde5.Location = new System.Drawing.Point(120, 126);
            this.cbVerde5.Name = "cbVerde5";
            this.cbVerde5.Size = new System.Drawing.Size(434, 21);
            this.cbVerde5.TabIndex = 107;
            // 
            // ckVerde5
            // 
            this.ckVerde5.AutoSize = true;
            this.ckVerde5.Location = new System.Drawing.Point(565, 128);
            this.ckVerde5.Name = "ckVerde5";
            this.ckVerde5.Size = new System.Drawing.Size(81, 17);
            this.ckVerde5.TabIndex = 112;
            this.ckVerde5.Text = "_Inversione";
            this.ckVerde5.UseVisualStyleBackColor = true;
            // 
            // cbVerde4
            // 
            this.cbVerde4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde4.Location = new System.Drawing.Point(120, 99);
            this.cbVerde4.Name = "cbVerde4";
            this.cbVerde4.Size = new System.Drawing.Size(434, 21);
            this.cbVerde4.TabIndex = 106;
            // 
            // lbVerdeCausa5
            // 
            this.lbVerdeCausa5.Location = new System.Drawing.Point(6, 126);
            this.lbVerdeCausa5.Name = "lbVerdeCausa5";
            this.lbVerdeCausa5.Size = new System.Drawing.Size(110, 20);
            this.lbVerdeCausa5.TabIndex = 110;
            this.lbVerdeCausa5.Text = "_Causa attivazione 5";
            this.lbVerdeCausa5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbVerde3
            // 
            this.cbVerde3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde3.Location = new System.Drawing.Point(120, 72);
            this.cbVerde3.Name = "cbVerde3";
            this.cbVerde3.Size = new System.Drawing.Size(434, 21);
            this.cbVerde3.TabIndex = 105;
            // 
            // lbVerdeCausa4
            // 
            this.lbVerdeCausa4.Location = new System.Drawing.Point(6, 99);
            this.lbVerdeCausa4.Name = "lbVerdeCausa4";
            this.lbVerdeCausa4.Size = new System.Drawing.Size(110, 20);
            this.lbVerdeCausa4.TabIndex = 109;
            this.lbVerdeCausa4.Text = "_Causa attivazione 4";
            this.lbVerdeCausa4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbVerde2
            // 
            this.cbVerde2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde2.Location = new System.Drawing.Point(120, 45);
            this.cbVerde2.Name = "cbVerde2";
            this.cbVerde2.Size = new System.Drawing.Size(434, 21);
            this.cbVerde2.TabIndex = 104;
            // 
            // ckVerde4
            // 
            this.ckVerde4.AutoSize = true;
            this.ckVerde4.Location = new System.Drawing.Point(565, 101);
            this.ckVerde4.Name = "ckVerde4";
            this.ckVerde4.Size = new System.Drawing.Size(81, 17);
            this.ckVerde4.TabIndex = 101;
            this.ckVerde4.Text = "_Inversione";
            this.ckVerde4.UseVisualStyleBackColor = true;
            // 
            // cbVerde1
            // 
            this.cbVerde1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde1.Location = new System.Drawing.Point(120, 18);
            this.cbVerde1.Name = "cbVerde1";
            this.cbVerde1.Size = new System.Drawing.Size(434, 21);
            this.cbVerde1.TabIndex = 103;
            // 
            // lbVerdeCausa3
            // 
            this.lbVerdeCausa3.Location = new System.Drawing.Point(6, 72);
            this.lbVerdeCausa3.Name = "lbVerdeCausa3";
            this.lbVerdeCausa3.Size = new System.Drawing.Size(110, 20);
            this.lbVerdeCausa3.TabIndex = 108;
            this.lbVerdeCausa3.Text = "_Causa attivazione 3";
            this.lbVerdeCausa3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ckVerde3
            // 
            this.ckVerde3.AutoSize = true;
            this.ckVerde3.Location = new System.Drawing.Point(565, 74);
            this.ckVerde3.Name = "ckVerde3";
            this.ckVerde3.Size = new System.Drawing.Size(81, 17);
            this.ckVerde3.TabIndex = 100;
            this.ckVerde3.Text = "_Inversione";
            this.ckVerde3.UseVisualStyleBackColor = true;
            // 
            // lbVerdeCausa2
            // 
            this.lbVerdeCausa2.Location = new System.Drawing.Point(6, 45);
            this.lbVerdeCausa2.Name = "lbVerdeCausa2";
            this.lbVerdeCausa2.Size = new System.Drawing.Size(110, 20);
            this.lbVerdeCausa2.TabIndex = 107;
            this.lbVerdeCausa2.Text = "_Causa attivazione 2";
            this.lbVerdeCausa2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ckVerde2
            // 
            this.ckVerde2.AutoSize = true;
            this.ckVerde2.Location = new System.Drawing.Point(565, 47);
            this.ckVerde2.Name = "ckVerde2";
            this.ckVerde2.Size = new System.Drawing.Size(81, 17);
            this.ckVerde2.TabIndex = 99;
            this.ckVerde2.Text = "_Inversione";
            this.ckVerde2.UseVisualStyleBackColor = true;
            // 
            // lbVerdeCausa1
            // 
            this.lbVerdeCausa1.Location = new System.Drawing.Point(6, 18);
            this.lbVerdeCausa1.Name = "lbVerdeCausa1";
            this.lbVerdeCausa1.Size = new System.Drawing.Size(110, 20);
            this.lbVerdeCausa1.TabIndex = 106;
            this.lbVerdeCausa1.Text = "_Causa attivazione 1";
            this.lbVerdeCausa1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ckVerde1
            // 
            this.ckVerde1.AutoSize = true;
            this.ckVerde1.Location = new System.Drawing.Point(565, 20);
            this.ckVerde1.Name = "ckVerde1";
            this.ckVerde1.Size = new System.Drawing.Size(81, 17);
            this.ckVerde1.TabIndex = 98;
            this.ckVerde1.Text = "_Inversione";
            this.ckVerde1.UseVisualStyleBackColor = true;

            // 
            // gbLedRosso
            // 
            this.gbLedRosso.Controls.Add(this.cbRosso5);
            this.gbLedRosso.Controls.Add(this.ckRosso5);
            this.gbLedRosso.Controls.Add(this.cbRosso4);
            this.gbLedRosso.Controls.Add(this.lbRossoCausa5);
            this.gbLedRosso.Controls.Add(this.cbRosso3);
            this.gbLedRosso.Controls.Add(this.lbRossoCausa4);
            this.gbLedRosso.Controls.Add(this.cbRosso2);
            this.gbLedRosso.Controls.Add(this.lbRossoCausa3);
            this.gbLedRosso.Controls.Add(this.cbRosso1);
            this.gbLedRosso.Controls.Add(this.lbRossoCausa2);
            this.gbLedRosso.Controls.Add(this.lbRossoCausa1);
            this.gbLedRosso.Controls.Add(this.ckRosso4);
            this.gbLedRosso.Controls.Add(this.ckRosso3);
            this.gbLedRosso.Controls.Add(this.ckRosso2);
            this.gbLedRosso.Controls.Add(this.ckRosso1);
            this.gbLedRosso.Location = new System.Drawing.Point(6, 172);
            this.gbLedRosso.Name = "gbLedRosso";
            this.gbLedRosso.Size = new System.Drawing.Size(669, 153);
            this.gbLedRosso.TabIndex = 95;
            this.gbLedRosso.TabStop = false;
            this.gbLedRosso.Text = "_LED PRG (verde)";
            // 
            // cbRosso5
            // 
            this.cbRosso5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso5.Location = new System.Drawing.Point(120, 125);
            this.cbRosso5.Name = "cbRosso5";
            this.cbRosso5.Size = new System.Drawing.Size(434, 21);
            this.cbRosso5.TabIndex = 112;
            // 
            // ckRosso5
            // 
            this.ckRosso5.AutoSize = true;
            this.ckRosso5.Location = new System.Drawing.Point(565, 127);
            this.ckRosso5.Name = "ckRosso5";
            this.ckRosso5.Size = new System.Drawing.Size(81, 17);
            this.ckRosso5.TabIndex = 115;
            this.ckRosso5.Text = "_Inversione";
            this.ckRosso5.UseVisualStyleBackColor = true;
            // 
            // cbRosso4
            // 
            this.cbRosso4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso4.Location = new System.Drawing.Point(120, 98);
            this.cbRosso4.Name = "cbRosso4";
            this.cbRosso4.Size = new System.Drawing.Size(434, 21);
            this.cbRosso4.TabIndex = 111;
            // 
            // lbRossoCausa5
            // 
            this.lbRossoCausa5.Location = new System.Drawing.Point(6, 125);
            this.lbRossoCausa5.Name = "lbRossoCausa5";
            this.lbRossoCausa5.Size = new System.Drawing.Size(110, 20);
            this.lbRossoCausa5.TabIndex = 113;
            this.lbRossoCausa5.Text = "_Causa attivazione 5";
            this.lbRossoCausa5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbRosso3
            // 
            this.cbRosso3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso3.Location = new System.Drawing.Point(120, 71);
            this.cbRosso3.Name = "cbRosso3";
            this.cbRosso3.Size = new System.Drawing.Size(434, 21);
            this.cbRosso3.TabIndex = 110;
            // 
            // lbRossoCausa4
            // 
            this.lbRossoCausa4.Location = new System.Drawing.Point(6, 98);
            this.lbRossoCausa4.Name = "lbRossoCausa4";
            this.lbRossoCausa4.Size = new System.Drawing.Size(110, 20);
            this.lbRossoCausa4.TabIndex = 105;
            this.lbRossoCausa4.Text = "_Causa attivazione 4";
            this.lbRossoCausa4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbRosso2
            // 
            this.cbRosso2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso2.Location = new System.Drawing.Point(120, 44);
            this.cbRosso2.Name = "cbRosso2";
            this.cbRosso2.Size = new System.Drawing.Size(434, 21);
            this.cbRosso2.TabIndex = 109;
            // 
            // lbRossoCausa3
            // 
            this.lbRossoCausa3.Location = new System.Drawing.Point(6, 71);
            this.lbRossoCausa3.Name = "lbRossoCausa3";
            this.lbRossoCausa3.Size = new System.Drawing.Size(110, 20);
            this.lbRossoCausa3.TabIndex = 104;
            this.lbRossoCausa3.Text = "_Causa attivazione 3";
            this.lbRossoCausa3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbRosso1
            // 
            this.cbRosso1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso1.Location = new System.Drawing.Point(120, 17);
            this.cbRosso1.Name = "cbRosso1";
            this.cbRosso1.Size = new System.Drawing.Size(434, 21);
            this.cbRosso1.TabIndex = 108;
            // 
            // lbRossoCausa2
            // 
            this.lbRossoCausa2.Location = new System.Drawing.Point(6, 44);
            this.lbRossoCausa2.Name = "lbRossoCausa2";
            this.lbRossoCausa2.Size = new System.Drawing.Size(110, 20);
            this.lbRossoCausa2.TabIndex = 103;
            this.lbRossoCausa2.Text = "_Causa attivazione 2";
            this.lbRossoCausa2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbRossoCausa1
            // 
            this.lbRossoCausa1.Location = new System.Drawing.Point(6, 17);
            this.lbRossoCausa1.Name = "lbRossoCausa1";
            this.lbRossoCausa1.Size = new System.Drawing.Size(110, 20);
            this.lbRossoCausa1.TabIndex = 102;
            this.lbRossoCausa1.Text = "_Causa attivazione 1";
            this.lbRossoCausa1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ckRosso4
            // 
            this.ckRosso4.AutoSize = true;
            this.ckRosso4.Location = new System.Drawing.Point(565, 100);
            this.ckRosso4.Name = "ckRosso4";
            this.ckRosso4.Size = new System.Drawing.Size(81, 17);
            this.ckRosso4.TabIndex = 101;
            this.ckRosso4.Text = "_Inversione";
            this.ckRosso4.UseVisualStyleBackColor = true;
            // 
            // ckRosso3
            // 
            this.ckRosso3.AutoSize = true;
            this.ckRosso3.Location = new System.Drawing.Point(565, 73);
            this.ckRosso3.Name = "ckRosso3";
            this.ckRosso3.Size = new System.Drawing.Size(81, 17);
            this.ckRosso3.TabIndex = 100;
            this.ckRosso3.Text = "_Inversione";
            this.ckRosso3.UseVisualStyleBackColor = true;
            // 
            // ckRosso2
            // 
            this.ckRosso2.AutoSize = true;
            this.ckRosso2.Location = new System.Drawing.Point(565, 46);
            this.ckRosso2.Name = "ckRosso2";
            this.ckRosso2.Size = new System.Drawing.Size(81, 17);
            this.ckRosso2.TabIndex = 99;
            this.ckRosso2.Text = "_Inversione";
            this.ckRosso2.UseVisualStyleBackColor = true;
            // 
            // ckRosso1
            // 
            this.ckRosso1.AutoSize = true;
            this.ckRosso1.Location = new System.Drawing.Point(565, 19);
            this.ckRosso1.Name = "ckRosso1";
            this.ckRosso1.Size = new System.Drawing.Size(81, 17);
            this.ckRosso1.TabIndex = 98;
            this.ckRosso1.Text = "_Inversione";
            this.ckRosso1.UseVisualStyleBackColor = true;

            // 
            // lblCompensazioneTemperatura
            // 
            this.lblCompensazioneTemperatura.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompensazioneTemperatura.Location = new System.Drawing.Point(3, 26);
            this.lblCompensazioneTemperatura.Name = "lblCompensazioneTemperatura";
            this.lblCompensazioneTemperatura.Size = new System.Drawing.Size(179, 13);
            this.lblCompensazioneTemperatura.TabIndex = 0;
            this.lblCompensazioneTemperatura.Text = "_Temperatura rilevata";
            // 
            // nudCompensazioneTemperatura
            // 
            this.nudCompensazioneTemperatura.BackColor = System.Drawing.Color.White;
            this.nudCompensazioneTemperatura.DecimalPlaces = 2;
            this.nudCompensazioneTemperatura.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudCompensazioneTemperatura.Location = new System.Drawing.Point(192, 23);
            this.nudCompensazioneTemperatura.Maximum = new decimal(new int[] {
            6000,
            0,
            0,
            131072});
            this.nudCompensazioneTemperatura.Minimum = new decimal(new int[] {
            6000,
            0,
            0,
            -2147352576});
            this.nudCompensazioneTemperatura.Name = "nudCompensazioneTemperatura";
            this.nudCompensazioneTemperatura.Size = new System.Drawing.Size(62, 20);
            this.nudCompensazioneTemperatura.TabIndex = 1;
            this.nudCompensazioneTemperatura.Value = new decimal(new int[] {
            2000,
            0,
            0,
            131072});
            // 
            // btnCompensazioneTemperatura
            // 
            this.btnCompensazioneTemperatura.Location = new System.Drawing.Point(261, 21);
            this.btnCompensazioneTemperatura.Name = "btnCompensazioneTemperatura";
            this.btnCompensazioneTemperatura.Size = new System.Drawing.Size(99, 23);

            this.btnCompensazioneTemperatura.TabIndex = 2;
            this.btnCompensazioneTemperatura.Text = "_Compensa";
            this.btnCompensazioneTemperatura.UseVisualStyleBackColor = true;
            this.btnCompensazioneTemperatura.Click += new System.EventHandler(this.btnCompensazioneTemperatura_Click);

            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(311, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 61;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(249, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 20);
            this.label1.TabIndex = 60;
            this.label1.Text = "_versione";
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(59, 6);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(633, 50);
            this.lblInfo.TabIndex = 59;
            this.lblInfo.Text = resources.GetString("lblInfo.Text");
            // 
            // chk_MonitorIBUS
            // 
            this.chk_MonitorIBUS.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_MonitorIBUS.Location = new System.Drawing.Point(6, 257);
            this.chk_MonitorIBUS.Name = "chk_MonitorIBUS";
            this.chk_MonitorIBUS.Size = new System.Drawing.Size(378, 17);
            this.chk_MonitorIBUS.TabIndex = 9;
            this.chk_MonitorIBUS.Text = "_MonitorIBUS";
            this.chk_MonitorIBUS.UseVisualStyleBackColor = true;
            // 
            // chk_led_status
            // 
            this.chk_led_status.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_led_status.Location = new System.Drawing.Point(6, 217);
            this.chk_led_status.Name = "chk_led_status";
            this.chk_led_status.Size = new System.Drawing.Size(378, 17);
            this.chk_led_status.TabIndex = 7;
            this.chk_led_status.Text = "_Status";
            this.chk_led_status.UseVisualStyleBackColor = true;
            // 
            // btnDefaultSirena
            // 
            this.btnDefaultSirena.Location = new System.Drawing.Point(600, 142);
            this.btnDefaultSirena.Name = "btnDefaultSirena";
            this.btnDefaultSirena.Size = new System.Drawing.Size(99, 23);
            this.btnDefaultSirena.TabIndex = 43;
            this.btnDefaultSirena.Text = "_Default";
            this.btnDefaultSirena.UseVisualStyleBackColor = true;
            this.btnDefaultSirena.Click += new System.EventHandler(this.btnDefaultSirena_Click);
            // 
            // nudIndirizzoSirena
            // 
            this.nudIndirizzoSirena.BackColor = System.Drawing.Color.White;
            this.nudIndirizzoSirena.Enabled = false;
            this.nudIndirizzoSirena.Location = new System.Drawing.Point(554, 63);
            this.nudIndirizzoSirena.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudIndirizzoSirena.Name = "nudIndirizzoSirena";
            this.nudIndirizzoSirena.Size = new System.Drawing.Size(39, 20);
            this.nudIndirizzoSirena.TabIndex = 1;
            // 
            // lblIndirizzoSirena
            // 
            this.lblIndirizzoSirena.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIndirizzoSirena.Location = new System.Drawing.Point(432, 63);
            this.lblIndirizzoSirena.Name = "lblIndirizzoSirena";
            this.lblIndirizzoSirena.Size = new System.Drawing.Size(116, 20);
            this.lblIndirizzoSirena.TabIndex = 1;
            this.lblIndirizzoSirena.Text = "_Indirizzo sirena";
            // 
            // chk_13_4
            // 
            this.chk_13_4.AutoSize = true;
            this.chk_13_4.Location = new System.Drawing.Point(599, 517);
            this.chk_13_4.Name = "chk_13_4";
            this.chk_13_4.Size = new System.Drawing.Size(140, 17);
            this.chk_13_4.TabIndex = 41;
            this.chk_13_4.Text = "LED_STATUS (res.batt)";
            this.chk_13_4.UseVisualStyleBackColor = true;
            // 
            // lblBatteryLow
            // 
            this.lblBatteryLow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBatteryLow.Location = new System.Drawing.Point(3, 514);
            this.lblBatteryLow.Name = "lblBatteryLow";
            this.lblBatteryLow.Size = new System.Drawing.Size(179, 20);
            this.lblBatteryLow.TabIndex = 56;
            this.lblBatteryLow.Text = "_Battery low";
            // 
            // chk_13_3
            // 
            this.chk_13_3.AutoSize = true;
            this.chk_13_3.Location = new System.Drawing.Point(448, 517);
            this.chk_13_3.Name = "chk_13_3";
            this.chk_13_3.Size = new System.Drawing.Size(139, 17);
            this.chk_13_3.TabIndex = 40;
            this.chk_13_3.Text = "LED STATUS (batt.low)";
            this.chk_13_3.UseVisualStyleBackColor = true;
            // 
            // chk_12_4
            // 
            this.chk_12_4.AutoSize = true;
            this.chk_12_4.Location = new System.Drawing.Point(599, 486);
            this.chk_12_4.Name = "chk_12_4";
            this.chk_12_4.Size = new System.Drawing.Size(48, 17);
            this.chk_12_4.TabIndex = 37;
            this.chk_12_4.Text = "_Prg";
            this.chk_12_4.UseVisualStyleBackColor = true;
            // 
            // chk_13_2
            // 
            this.chk_13_2.AutoSize = true;
            this.chk_13_2.Location = new System.Drawing.Point(285, 517);
            this.chk_13_2.Name = "chk_13_2";
            this.chk_13_2.Size = new System.Drawing.Size(68, 17);
            this.chk_13_2.TabIndex = 39;
            this.chk_13_2.Text = "_Tamper";
            this.chk_13_2.UseVisualStyleBackColor = true;
            // 
            // lblSpeaker
            // 
            this.lblSpeaker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpeaker.Location = new System.Drawing.Point(3, 482);
            this.lblSpeaker.Name = "lblSpeaker";
            this.lblSpeaker.Size = new System.Drawing.Size(179, 20);
            this.lblSpeaker.TabIndex = 55;
            this.lblSpeaker.Text = "_Speaker";
            // 
            // chk_13_1
            // 
            this.chk_13_1.AutoSize = true;
            this.chk_13_1.Location = new System.Drawing.Point(189, 517);
            this.chk_13_1.Name = "chk_13_1";
            this.chk_13_1.Size = new System.Drawing.Size(55, 17);
            this.chk_13_1.TabIndex = 38;
            this.chk_13_1.Text = "_Fault";
            this.chk_13_1.UseVisualStyleBackColor = true;
            // 
            // chk_12_3
            // 
            this.chk_12_3.AutoSize = true;
            this.chk_12_3.Location = new System.Drawing.Point(448, 486);
            this.chk_12_3.Name = "chk_12_3";
            this.chk_12_3.Size = new System.Drawing.Size(62, 17);
            this.chk_12_3.TabIndex = 36;
            this.chk_12_3.Text = "_Status";
            this.chk_12_3.UseVisualStyleBackColor = true;
            // 
            // chk_11_4
            // 
            this.chk_11_4.AutoSize = true;
            this.chk_11_4.Location = new System.Drawing.Point(599, 453);
            this.chk_11_4.Name = "chk_11_4";
            this.chk_11_4.Size = new System.Drawing.Size(62, 17);
            this.chk_11_4.TabIndex = 33;
            this.chk_11_4.Text = "_Sirena";
            this.chk_11_4.UseVisualStyleBackColor = true;
            // 
            // chk_12_2
            // 
            this.chk_12_2.AutoSize = true;
            this.chk_12_2.Location = new System.Drawing.Point(285, 485);
            this.chk_12_2.Name = "chk_12_2";
            this.chk_12_2.Size = new System.Drawing.Size(68, 17);
            this.chk_12_2.TabIndex = 35;
            this.chk_12_2.Text = "_Tamper";
            this.chk_12_2.UseVisualStyleBackColor = true;
            // 
            // lblTemperatura
            // 
            this.lblTemperatura.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemperatura.Location = new System.Drawing.Point(3, 450);
            this.lblTemperatura.Name = "lblTemperatura";
            this.lblTemperatura.Size = new System.Drawing.Size(179, 20);
            this.lblTemperatura.TabIndex = 54;
            this.lblTemperatura.Text = "_Temperatura";
            // 
            // chk_12_1
            // 
            this.chk_12_1.AutoSize = true;
            this.chk_12_1.Location = new System.Drawing.Point(189, 485);
            this.chk_12_1.Name = "chk_12_1";
            this.chk_12_1.Size = new System.Drawing.Size(55, 17);
            this.chk_12_1.TabIndex = 34;
            this.chk_12_1.Text = "_Fault";
            this.chk_12_1.UseVisualStyleBackColor = true;
            // 
            // chk_11_3
            // 
            this.chk_11_3.AutoSize = true;
            this.chk_11_3.Location = new System.Drawing.Point(448, 453);
            this.chk_11_3.Name = "chk_11_3";
            this.chk_11_3.Size = new System.Drawing.Size(84, 17);
            this.chk_11_3.TabIndex = 32;
            this.chk_11_3.Text = "_Lampeggio";
            this.chk_11_3.UseVisualStyleBackColor = true;
            // 
            // chk_10_4
            // 
            this.chk_10_4.AutoSize = true;
            this.chk_10_4.Location = new System.Drawing.Point(599, 423);
            this.chk_10_4.Name = "chk_10_4";
            this.chk_10_4.Size = new System.Drawing.Size(62, 17);
            this.chk_10_4.TabIndex = 29;
            this.chk_10_4.Text = "_Sirena";
            this.chk_10_4.UseVisualStyleBackColor = true;
            // 
            // chk_11_2
            // 
            this.chk_11_2.AutoSize = true;
            this.chk_11_2.Location = new System.Drawing.Point(285, 453);
            this.chk_11_2.Name = "chk_11_2";
            this.chk_11_2.Size = new System.Drawing.Size(68, 17);
            this.chk_11_2.TabIndex = 31;
            this.chk_11_2.Text = "_Tamper";
            this.chk_11_2.UseVisualStyleBackColor = true;
            // 
            // lblFoam
            // 
            this.lblFoam.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFoam.Location = new System.Drawing.Point(3, 420);
            this.lblFoam.Name = "lblFoam";
            this.lblFoam.Size = new System.Drawing.Size(179, 20);
            this.lblFoam.TabIndex = 53;
            this.lblFoam.Text = "_Foam";
            // 
            // chk_11_1
            // 
            this.chk_11_1.AutoSize = true;
            this.chk_11_1.Location = new System.Drawing.Point(189, 453);
            this.chk_11_1.Name = "chk_11_1";
            this.chk_11_1.Size = new System.Drawing.Size(55, 17);
            this.chk_11_1.TabIndex = 30;
            this.chk_11_1.Text = "_Fault";
            this.chk_11_1.UseVisualStyleBackColor = true;
            // 
            // chk_10_3
            // 
            this.chk_10_3.AutoSize = true;
            this.chk_10_3.Location = new System.Drawing.Point(448, 423);
            this.chk_10_3.Name = "chk_10_3";
            this.chk_10_3.Size = new System.Drawing.Size(84, 17);
            this.chk_10_3.TabIndex = 28;
            this.chk_10_3.Text = "_Lampeggio";
            this.chk_10_3.UseVisualStyleBackColor = true;
            // 
            // chk_9_4
            // 
            this.chk_9_4.AutoSize = true;
            this.chk_9_4.Location = new System.Drawing.Point(599, 393);
            this.chk_9_4.Name = "chk_9_4";
            this.chk_9_4.Size = new System.Drawing.Size(62, 17);
            this.chk_9_4.TabIndex = 25;
            this.chk_9_4.Text = "_Sirena";
            this.chk_9_4.UseVisualStyleBackColor = true;
            // 
            // chk_10_2
            // 
            this.chk_10_2.AutoSize = true;
            this.chk_10_2.Location = new System.Drawing.Point(285, 423);
            this.chk_10_2.Name = "chk_10_2";
            this.chk_10_2.Size = new System.Drawing.Size(68, 17);
            this.chk_10_2.TabIndex = 27;
            this.chk_10_2.Text = "_Tamper";
            this.chk_10_2.UseVisualStyleBackColor = true;
            // 
            // lblSabotaggio
            // 
            this.lblSabotaggio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSabotaggio.Location = new System.Drawing.Point(3, 390);
            this.lblSabotaggio.Name = "lblSabotaggio";
            this.lblSabotaggio.Size = new System.Drawing.Size(179, 20);
            this.lblSabotaggio.TabIndex = 52;
            this.lblSabotaggio.Text = "_Sabotaggio";
            // 
            // chk_10_1
            // 
            this.chk_10_1.AutoSize = true;
            this.chk_10_1.Location = new System.Drawing.Point(189, 423);
            this.chk_10_1.Name = "chk_10_1";
            this.chk_10_1.Size = new System.Drawing.Size(55, 17);
            this.chk_10_1.TabIndex = 26;
            this.chk_10_1.Text = "_Fault";
            this.chk_10_1.UseVisualStyleBackColor = true;
            // 
            // chk_9_3
            // 
            this.chk_9_3.AutoSize = true;
            this.chk_9_3.Location = new System.Drawing.Point(448, 393);
            this.chk_9_3.Name = "chk_9_3";
            this.chk_9_3.Size = new System.Drawing.Size(84, 17);
            this.chk_9_3.TabIndex = 24;
            this.chk_9_3.Text = "_Lampeggio";
            this.chk_9_3.UseVisualStyleBackColor = true;
            // 
            // chk_8_4
            // 
            this.chk_8_4.AutoSize = true;
            this.chk_8_4.Location = new System.Drawing.Point(599, 363);
            this.chk_8_4.Name = "chk_8_4";
            this.chk_8_4.Size = new System.Drawing.Size(62, 17);
            this.chk_8_4.TabIndex = 21;
            this.chk_8_4.Text = "_Sirena";
            this.chk_8_4.UseVisualStyleBackColor = true;
            // 
            // chk_9_2
            // 
            this.chk_9_2.AutoSize = true;
            this.chk_9_2.Location = new System.Drawing.Point(285, 393);
            this.chk_9_2.Name = "chk_9_2";
            this.chk_9_2.Size = new System.Drawing.Size(68, 17);
            this.chk_9_2.TabIndex = 23;
            this.chk_9_2.Text = "_Tamper";
            this.chk_9_2.UseVisualStyleBackColor = true;
            // 
            // lblCutWire
            // 
            this.lblCutWire.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCutWire.Location = new System.Drawing.Point(3, 358);
            this.lblCutWire.Name = "lblCutWire";
            this.lblCutWire.Size = new System.Drawing.Size(179, 20);
            this.lblCutWire.TabIndex = 51;
            this.lblCutWire.Text = "_Cut wire";
            // 
            // chk_9_1
            // 
            this.chk_9_1.AutoSize = true;
            this.chk_9_1.Location = new System.Drawing.Point(189, 393);
            this.chk_9_1.Name = "chk_9_1";
            this.chk_9_1.Size = new System.Drawing.Size(55, 17);
            this.chk_9_1.TabIndex = 22;
            this.chk_9_1.Text = "_Fault";
            this.chk_9_1.UseVisualStyleBackColor = true;
            // 
            // LinearFoamSX
            // 
            this.LinearFoamSX.BackColor = System.Drawing.SystemColors.Control;
            this.LinearFoamSX.bShow_RIF = false;
            this.LinearFoamSX.Location = new System.Drawing.Point(9, 94);
            this.LinearFoamSX.Name = "LinearFoamSX";
            this.LinearFoamSX.pColor_F_1 = "";
            this.LinearFoamSX.pColor_F_2 = "";
            this.LinearFoamSX.pColor_I_1 = "";
            this.LinearFoamSX.pColor_I_2 = "";
            this.LinearFoamSX.pMAX = 0;
            this.LinearFoamSX.pMIN = 0;
            this.LinearFoamSX.pSOGLIE = 0;
            this.LinearFoamSX.pUDM = "";
            this.LinearFoamSX.Size = new System.Drawing.Size(266, 86);
            this.LinearFoamSX.TabIndex = 64;
            // 
            // LinearTamper
            // 
            this.LinearTamper.BackColor = System.Drawing.SystemColors.Control;
            this.LinearTamper.bShow_RIF = false;
            this.LinearTamper.Location = new System.Drawing.Point(5, 201);
            this.LinearTamper.Name = "LinearTamper";
            this.LinearTamper.pColor_F_1 = "";
            this.LinearTamper.pColor_F_2 = "";
            this.LinearTamper.pColor_I_1 = "";
            this.LinearTamper.pColor_I_2 = "";
            this.LinearTamper.pMAX = 0;
            this.LinearTamper.pMIN = 0;
            this.LinearTamper.pSOGLIE = 0;
            this.LinearTamper.pUDM = "";
            this.LinearTamper.Size = new System.Drawing.Size(266, 86);
            this.LinearTamper.TabIndex = 63;
            // 
            // LinearFoamDX
            // 
            this.LinearFoamDX.BackColor = System.Drawing.SystemColors.Control;
            this.LinearFoamDX.bShow_RIF = false;
            this.LinearFoamDX.Location = new System.Drawing.Point(370, 94);
            this.LinearFoamDX.Name = "LinearFoamDX";
            this.LinearFoamDX.pColor_F_1 = "";
            this.LinearFoamDX.pColor_F_2 = "";
            this.LinearFoamDX.pColor_I_1 = "";
            this.LinearFoamDX.pColor_I_2 = "";
            this.LinearFoamDX.pMAX = 0;
            this.LinearFoamDX.pMIN = 0;
            this.LinearFoamDX.pSOGLIE = 0;
            this.LinearFoamDX.pUDM = "";
            this.LinearFoamDX.Size = new System.Drawing.Size(266, 86);
            this.LinearFoamDX.TabIndex = 62;
            // 
            // chkRTSirena
            // 
            this.chkRTSirena.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkRTSirena.Location = new System.Drawing.Point(520, 8);
            this.chkRTSirena.Name = "chkRTSirena";
            this.chkRTSirena.Size = new System.Drawing.Size(87, 23);
            this.chkRTSirena.TabIndex = 61;
            this.chkRTSirena.Text = "_Tempo Reale";
            this.chkRTSirena.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkRTSirena.UseVisualStyleBackColor = true;
            this.chkRTSirena.CheckedChanged += new System.EventHandler(this.chkRTSirena_CheckedChanged);
            // 
            // lblTR_Temp
            // 
            this.lblTR_Temp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTR_Temp.Location = new System.Drawing.Point(12, 44);
            this.lblTR_Temp.Name = "lblTR_Temp";
            this.lblTR_Temp.Size = new System.Drawing.Size(112, 20);
            this.lblTR_Temp.TabIndex = 60;
            this.lblTR_Temp.Text = "_Temperatura";
            this.lblTR_Temp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTR_VLinea
            // 
            this.lblTR_VLinea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTR_VLinea.Location = new System.Drawing.Point(276, 8);
            this.lblTR_VLinea.Name = "lblTR_VLinea";
            this.lblTR_VLinea.Size = new System.Drawing.Size(96, 20);
            this.lblTR_VLinea.TabIndex = 59;
            this.lblTR_VLinea.Text = "_Tensione linea";
            this.lblTR_VLinea.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTR_VBatteria
            // 
            this.lblTR_VBatteria.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTR_VBatteria.Location = new System.Drawing.Point(12, 8);
            this.lblTR_VBatteria.Name = "lblTR_VBatteria";
            this.lblTR_VBatteria.Size = new System.Drawing.Size(112, 20);
            this.lblTR_VBatteria.TabIndex = 58;
            this.lblTR_VBatteria.Text = "_Tensione batteria";
            this.lblTR_VBatteria.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timer1
            // 
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btnEventi
            // 
            this.btnEventi.Location = new System.Drawing.Point(474, 55);
            this.btnEventi.Name = "btnEventi";
            this.btnEventi.Size = new System.Drawing.Size(141, 23);
            this.btnEventi.TabIndex = 49;
            this.btnEventi.Text = "_Eventi";
            this.btnEventi.UseVisualStyleBackColor = true;
            this.btnEventi.Click += new System.EventHandler(this.btnEventi_Click);

            // 
            // tcParametri
            // 
            this.tcParametri.Controls.Add(this.tpTempoReale);
            this.tcParametri.Controls.Add(this.tpParametriSirena);
            this.tcParametri.Controls.Add(this.tpCompTemperatura);
            this.tcParametri.Controls.Add(this.tpAttLed);
            this.tcParametri.Controls.Add(this.tpSpegnimento);
            this.tcParametri.Location = new System.Drawing.Point(4, 116);
            this.tcParametri.Name = "tcParametri";
            this.tcParametri.SelectedIndex = 0;
            this.tcParametri.Size = new System.Drawing.Size(754, 570);
            this.tcParametri.TabIndex = 50;
            this.tcParametri.Visible = false;
            // 
            // tpTempoReale
            // 
            this.tpTempoReale.BackColor = System.Drawing.Color.White;
            this.tpTempoReale.Controls.Add(this.lblTR_VLineaVAL);
            this.tpTempoReale.Controls.Add(this.lblTR_TempVAL);
            this.tpTempoReale.Controls.Add(this.lblTR_VBatteriaVAL);
            this.tpTempoReale.Controls.Add(this.LinearTamper);
            this.tpTempoReale.Controls.Add(this.LinearFoamDX);
            this.tpTempoReale.Controls.Add(this.LinearFoamSX);
            this.tpTempoReale.Controls.Add(this.chkRTSirena);
            this.tpTempoReale.Controls.Add(this.lblTR_VLinea);
            this.tpTempoReale.Controls.Add(this.lblTR_VBatteria);
            this.tpTempoReale.Controls.Add(this.lblTR_Temp);

            this.tpTempoReale.Location = new System.Drawing.Point(4, 22);
            this.tpTempoReale.Name = "tpTempoReale";
            this.tpTempoReale.Padding = new System.Windows.Forms.Padding(3);
            this.tpTempoReale.Size = new System.Drawing.Size(746, 544);
            this.tpTempoReale.TabIndex = 0;
            this.tpTempoReale.Text = "_Tempo reale";
            // 
            // lblTR_VLineaVAL
            // 
            this.lblTR_VLineaVAL.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTR_VLineaVAL.Location = new System.Drawing.Point(376, 8);
            this.lblTR_VLineaVAL.Name = "lblTR_VLineaVAL";
            this.lblTR_VLineaVAL.Size = new System.Drawing.Size(112, 20);
            this.lblTR_VLineaVAL.TabIndex = 68;
            this.lblTR_VLineaVAL.Text = "0000.00 V";
            this.lblTR_VLineaVAL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTR_TempVAL
            // 
            this.lblTR_TempVAL.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTR_TempVAL.Location = new System.Drawing.Point(126, 44);
            this.lblTR_TempVAL.Name = "lblTR_TempVAL";
            this.lblTR_TempVAL.Size = new System.Drawing.Size(112, 20);
            this.lblTR_TempVAL.TabIndex = 67;
            this.lblTR_TempVAL.Text = "0000.00 °C";
            this.lblTR_TempVAL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTR_VBatteriaVAL
            // 
            this.lblTR_VBatteriaVAL.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTR_VBatteriaVAL.Location = new System.Drawing.Point(126, 8);
            this.lblTR_VBatteriaVAL.Name = "lblTR_VBatteriaVAL";
            this.lblTR_VBatteriaVAL.Size = new System.Drawing.Size(112, 20);
            this.lblTR_VBatteriaVAL.TabIndex = 66;
            this.lblTR_VBatteriaVAL.Text = "0000.00 V";
            this.lblTR_VBatteriaVAL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tpParametriSirena
            // 
            this.tpParametriSirena.BackColor = System.Drawing.Color.White;
            this.tpParametriSirena.Controls.Add(this.btnScriviSirena);
            this.tpParametriSirena.Controls.Add(this.btnLeggiSirena);
            this.tpParametriSirena.Controls.Add(this.chk_7_4);
            this.tpParametriSirena.Controls.Add(this.chk_8_3);
            this.tpParametriSirena.Controls.Add(this.chk_8_2);
            this.tpParametriSirena.Controls.Add(this.lblInLNLed);
            this.tpParametriSirena.Controls.Add(this.chk_8_1);
            this.tpParametriSirena.Controls.Add(this.chk_7_3);
            this.tpParametriSirena.Controls.Add(this.cmbUscitaTamper);
            this.tpParametriSirena.Controls.Add(this.chk_7_2);
            this.tpParametriSirena.Controls.Add(this.cmbUscitaFault);
            this.tpParametriSirena.Controls.Add(this.chk_7_1);
            this.tpParametriSirena.Controls.Add(this.lblUscitaFaultTamper);
            this.tpParametriSirena.Controls.Add(this.cmbLampeggiMinuto);
            this.tpParametriSirena.Controls.Add(this.lblLampeggiMinuto);
            this.tpParametriSirena.Controls.Add(this.cmbDurataSirena);
            this.tpParametriSirena.Controls.Add(this.lblDurataSirena);
            this.tpParametriSirena.Controls.Add(this.chk_5_1);
            this.tpParametriSirena.Controls.Add(this.cmbSelezioneSonora);
            this.tpParametriSirena.Controls.Add(this.lblSelezioneSonora);
            this.tpParametriSirena.Controls.Add(this.chk_2_4);
            this.tpParametriSirena.Controls.Add(this.lblMancanzaIbus);
            this.tpParametriSirena.Controls.Add(this.chk_2_3);
            this.tpParametriSirena.Controls.Add(this.lblTMancanzaIbus);
            this.tpParametriSirena.Controls.Add(this.chk_2_2);
            this.tpParametriSirena.Controls.Add(this.nudTMancanzaIbus);
            this.tpParametriSirena.Controls.Add(this.chk_2_1);
            this.tpParametriSirena.Controls.Add(this.lblCutWire);
            this.tpParametriSirena.Controls.Add(this.chk_9_2);
            this.tpParametriSirena.Controls.Add(this.chk_8_4);
            this.tpParametriSirena.Controls.Add(this.chk_9_1);
            this.tpParametriSirena.Controls.Add(this.chk_9_3);
            this.tpParametriSirena.Controls.Add(this.chk_10_1);
            this.tpParametriSirena.Controls.Add(this.lblSabotaggio);
            this.tpParametriSirena.Controls.Add(this.chk_10_2);
            this.tpParametriSirena.Controls.Add(this.chk_9_4);
            this.tpParametriSirena.Controls.Add(this.chk_10_3);
            this.tpParametriSirena.Controls.Add(this.chk_11_1);
            this.tpParametriSirena.Controls.Add(this.lblFoam);
            this.tpParametriSirena.Controls.Add(this.chk_11_2);
            this.tpParametriSirena.Controls.Add(this.chk_10_4);
            this.tpParametriSirena.Controls.Add(this.chk_11_3);
            this.tpParametriSirena.Controls.Add(this.chk_12_1);
            this.tpParametriSirena.Controls.Add(this.lblTemperatura);
            this.tpParametriSirena.Controls.Add(this.chk_12_2);
            this.tpParametriSirena.Controls.Add(this.chk_11_4);
            this.tpParametriSirena.Controls.Add(this.chk_12_3);
            this.tpParametriSirena.Controls.Add(this.chk_13_1);
            this.tpParametriSirena.Controls.Add(this.lblSpeaker);
            this.tpParametriSirena.Controls.Add(this.chk_13_2);
            this.tpParametriSirena.Controls.Add(this.chk_12_4);
            this.tpParametriSirena.Controls.Add(this.chk_13_3);
            this.tpParametriSirena.Controls.Add(this.lblBatteryLow);
            this.tpParametriSirena.Controls.Add(this.chk_13_4);
            this.tpParametriSirena.Controls.Add(this.lblIndirizzoSirena);
            this.tpParametriSirena.Controls.Add(this.nudIndirizzoSirena);
            this.tpParametriSirena.Controls.Add(this.btnDefaultSirena);
            this.tpParametriSirena.Controls.Add(this.chk_led_status);
            this.tpParametriSirena.Controls.Add(this.chk_MonitorIBUS);
            this.tpParametriSirena.Controls.Add(this.label1);
            this.tpParametriSirena.Controls.Add(this.label2);
            this.tpParametriSirena.Controls.Add(this.lblInfo);
            this.tpParametriSirena.Controls.Add(this.pictureBox1);
            this.tpParametriSirena.Location = new System.Drawing.Point(4, 22);
            this.tpParametriSirena.Name = "tpParametriSirena";
            this.tpParametriSirena.Padding = new System.Windows.Forms.Padding(3);
            this.tpParametriSirena.Size = new System.Drawing.Size(746, 544);
            this.tpParametriSirena.TabIndex = 1;
            this.tpParametriSirena.Text = "_Parametri sirena";
            // 
            // btnScriviSirena
            // 
            this.btnScriviSirena.Enabled = false;
            this.btnScriviSirena.Location = new System.Drawing.Point(600, 89);
            this.btnScriviSirena.Name = "btnScriviSirena";
            this.btnScriviSirena.Size = new System.Drawing.Size(99, 23);
        }
        #endregion
    }
}
