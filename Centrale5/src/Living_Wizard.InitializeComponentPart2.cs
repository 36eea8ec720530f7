/*
 * Lays out the wizard's connection-choice radio buttons and the area, scenario and wired-terminal
 * tabs, each with a list panel and a hidden edit panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using myLib;
using Microsoft.Web.Services3.Security.Tokens;





using Infragistics.Win.UltraWinTabControl;

namespace Centrale5
{
    public partial class Living_Wizard : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each edit panel starts hidden, docked over its list panel; the three radio buttons share
        /// one CheckedChanged handler.
        /// </summary>
        private void InitializeComponentPart2()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Wizard));
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();

            // 
            // rb_Tab0_Q1_R1
            // 
            this.rb_Tab0_Q1_R1.Name = "rb_Tab0_Q1_R1";
            this.rb_Tab0_Q1_R1.Size = new System.Drawing.Size(639, 24);
            this.rb_Tab0_Q1_R1.TabIndex = 1;
            this.rb_Tab0_Q1_R1.TabStop = true;
            this.rb_Tab0_Q1_R1.Text = "_attraverso la porta usb";
            this.rb_Tab0_Q1_R1.UseVisualStyleBackColor = true;
            this.rb_Tab0_Q1_R1.CheckedChanged += new System.EventHandler(this.rb_Tab0_Q1_R_CheckedChanged);
            // 
            // rb_Tab0_Q1_R2
            // 
            this.rb_Tab0_Q1_R2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_Tab0_Q1_R2.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.rb_Tab0_Q1_R2.Location = new System.Drawing.Point(27, 88);
            this.rb_Tab0_Q1_R2.Name = "rb_Tab0_Q1_R2";
            this.rb_Tab0_Q1_R2.Size = new System.Drawing.Size(639, 24);
            this.rb_Tab0_Q1_R2.TabIndex = 2;
            this.rb_Tab0_Q1_R2.TabStop = true;
            this.rb_Tab0_Q1_R2.Text = "_attraverso la scheda di rete";
            this.rb_Tab0_Q1_R2.UseVisualStyleBackColor = true;
            this.rb_Tab0_Q1_R2.CheckedChanged += new System.EventHandler(this.rb_Tab0_Q1_R_CheckedChanged);
            // 
            // rb_Tab0_Q1_R3
            // 
            this.rb_Tab0_Q1_R3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_Tab0_Q1_R3.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.rb_Tab0_Q1_R3.Location = new System.Drawing.Point(27, 158);
            this.rb_Tab0_Q1_R3.Name = "rb_Tab0_Q1_R3";
            this.rb_Tab0_Q1_R3.Size = new System.Drawing.Size(639, 24);
            this.rb_Tab0_Q1_R3.TabIndex = 3;
            this.rb_Tab0_Q1_R3.TabStop = true;
            this.rb_Tab0_Q1_R3.Text = "_attraverso il cloud";
            this.rb_Tab0_Q1_R3.UseVisualStyleBackColor = true;
            this.rb_Tab0_Q1_R3.CheckedChanged += new System.EventHandler(this.rb_Tab0_Q1_R_CheckedChanged);
            // 
            // lbl_Tab0_Q1
            // 
            this.lbl_Tab0_Q1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Tab0_Q1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Tab0_Q1.ForeColor = System.Drawing.Color.FromArgb(69, 154, 239);
            this.lbl_Tab0_Q1.Location = new System.Drawing.Point(22, 9);
            this.lbl_Tab0_Q1.Name = "lbl_Tab0_Q1";
            this.lbl_Tab0_Q1.Size = new System.Drawing.Size(699, 35);
            this.lbl_Tab0_Q1.TabIndex = 0;
            this.lbl_Tab0_Q1.Text = "_Come vuoi comunicare con la centrale?";
            this.lbl_Tab0_Q1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabAree
            // 
            this.tabAree.AutoScroll = true;
            this.tabAree.Controls.Add(this.pnlModArea);
            this.tabAree.Controls.Add(this.pnlAree);
            this.tabAree.Location = new System.Drawing.Point(-10000, -10000);
            this.tabAree.Name = "tabAree";
            this.tabAree.Size = new System.Drawing.Size(761, 841);
            // 
            // pnlModArea
            // 
            this.pnlModArea.AutoScroll = true;
            this.pnlModArea.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.pnlModArea.Controls.Add(this.txtIDArea);
            this.pnlModArea.Controls.Add(this.cmbUdmTempoUscita);
            this.pnlModArea.Controls.Add(this.cmbUdmTempoIngresso);
            this.pnlModArea.Controls.Add(this.tbTempoIngresso);
            this.pnlModArea.Controls.Add(this.tbTempoUscita);
            this.pnlModArea.Controls.Add(this.txtDescrizioneArea);
            this.pnlModArea.Controls.Add(this.lblTempoUscitaArea);
            this.pnlModArea.Controls.Add(this.lblTempoIngressoArea);
            this.pnlModArea.Controls.Add(this.lblNomeArea);
            this.pnlModArea.Controls.Add(this.lblTempiArea);
            this.pnlModArea.Controls.Add(this.lblDescrizioneArea);
            this.pnlModArea.Controls.Add(this.lblPrgArea);
            this.pnlModArea.Controls.Add(this.btnBackArea);
            this.pnlModArea.Controls.Add(this.btnSalvaArea);
            this.pnlModArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlModArea.Location = new System.Drawing.Point(0, 0);
            this.pnlModArea.Name = "pnlModArea";
            this.pnlModArea.Size = new System.Drawing.Size(761, 841);
            this.pnlModArea.TabIndex = 3;
            this.pnlModArea.Visible = false;
            // 
            // txtIDArea
            // 
            this.txtIDArea.BackColor = System.Drawing.Color.FromArgb(244, 246, 250);
            this.txtIDArea.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIDArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIDArea.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.txtIDArea.Location = new System.Drawing.Point(28, 64);
            this.txtIDArea.MaxLength = 16;
            this.txtIDArea.Name = "txtIDArea";
            this.txtIDArea.Size = new System.Drawing.Size(38, 25);
            this.txtIDArea.TabIndex = 18;
            this.txtIDArea.Visible = false;
            // 
            // cmbUdmTempoUscita
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BorderColor = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance1.BorderColor2 = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance1.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.cmbUdmTempoUscita.Appearance = appearance1;
            this.cmbUdmTempoUscita.BackColor = System.Drawing.Color.White;
            this.cmbUdmTempoUscita.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbUdmTempoUscita.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.cmbUdmTempoUscita.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUdmTempoUscita.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUdmTempoUscita.Location = new System.Drawing.Point(378, 418);
            this.cmbUdmTempoUscita.Name = "cmbUdmTempoUscita";
            this.cmbUdmTempoUscita.Size = new System.Drawing.Size(156, 30);
            this.cmbUdmTempoUscita.TabIndex = 4;
            // 
            // cmbUdmTempoIngresso
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BorderColor = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance2.BorderColor2 = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance2.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.cmbUdmTempoIngresso.Appearance = appearance2;
            this.cmbUdmTempoIngresso.BackColor = System.Drawing.Color.White;
            this.cmbUdmTempoIngresso.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbUdmTempoIngresso.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.cmbUdmTempoIngresso.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUdmTempoIngresso.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUdmTempoIngresso.Location = new System.Drawing.Point(378, 325);
            this.cmbUdmTempoIngresso.Name = "cmbUdmTempoIngresso";
            this.cmbUdmTempoIngresso.Size = new System.Drawing.Size(156, 30);
            this.cmbUdmTempoIngresso.TabIndex = 2;
            // 
            // tbTempoIngresso
            // 
            this.tbTempoIngresso.BackColor = System.Drawing.Color.White;
            this.tbTempoIngresso.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbTempoIngresso.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTempoIngresso.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.tbTempoIngresso.Location = new System.Drawing.Point(229, 326);
            this.tbTempoIngresso.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.tbTempoIngresso.Name = "tbTempoIngresso";
            this.tbTempoIngresso.Size = new System.Drawing.Size(123, 28);
            this.tbTempoIngresso.TabIndex = 1;
            // 
            // tbTempoUscita
            // 
            this.tbTempoUscita.BackColor = System.Drawing.Color.White;
            this.tbTempoUscita.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbTempoUscita.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTempoUscita.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.tbTempoUscita.Location = new System.Drawing.Point(229, 422);
            this.tbTempoUscita.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.tbTempoUscita.Name = "tbTempoUscita";
            this.tbTempoUscita.Size = new System.Drawing.Size(123, 27);
            this.tbTempoUscita.TabIndex = 3;
            // 
            // txtDescrizioneArea
            // 
            this.txtDescrizioneArea.BackColor = System.Drawing.Color.White;
            this.txtDescrizioneArea.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDescrizioneArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescrizioneArea.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.txtDescrizioneArea.Location = new System.Drawing.Point(245, 153);
            this.txtDescrizioneArea.MaxLength = 16;
            this.txtDescrizioneArea.Name = "txtDescrizioneArea";
            this.txtDescrizioneArea.Size = new System.Drawing.Size(476, 25);
            this.txtDescrizioneArea.TabIndex = 0;
            // 
            // lblTempoUscitaArea
            // 
            this.lblTempoUscitaArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTempoUscitaArea.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblTempoUscitaArea.Location = new System.Drawing.Point(28, 418);
            this.lblTempoUscitaArea.Name = "lblTempoUscitaArea";
            this.lblTempoUscitaArea.Size = new System.Drawing.Size(195, 35);
            this.lblTempoUscitaArea.TabIndex = 17;
            this.lblTempoUscitaArea.Text = "_Uscita";
            this.lblTempoUscitaArea.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTempoIngressoArea
            // 
            this.lblTempoIngressoArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTempoIngressoArea.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblTempoIngressoArea.Location = new System.Drawing.Point(28, 323);
            this.lblTempoIngressoArea.Name = "lblTempoIngressoArea";
            this.lblTempoIngressoArea.Size = new System.Drawing.Size(195, 35);
            this.lblTempoIngressoArea.TabIndex = 16;
            this.lblTempoIngressoArea.Text = "_Ingresso";
            this.lblTempoIngressoArea.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNomeArea
            // 
            this.lblNomeArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNomeArea.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblNomeArea.Location = new System.Drawing.Point(28, 146);
            this.lblNomeArea.Name = "lblNomeArea";
            this.lblNomeArea.Size = new System.Drawing.Size(195, 35);
            this.lblNomeArea.TabIndex = 14;
            this.lblNomeArea.Text = "_Nome";
            this.lblNomeArea.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTempiArea
            // 
            this.lblTempiArea.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.lblTempiArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTempiArea.ForeColor = System.Drawing.Color.FromArgb(69, 154, 239);
            this.lblTempiArea.Location = new System.Drawing.Point(21, 226);
            this.lblTempiArea.Name = "lblTempiArea";
            this.lblTempiArea.Size = new System.Drawing.Size(714, 83);
            this.lblTempiArea.TabIndex = 13;
            this.lblTempiArea.Text = "_Tempi";
            this.lblTempiArea.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDescrizioneArea
            // 
            this.lblDescrizioneArea.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.lblDescrizioneArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescrizioneArea.ForeColor = System.Drawing.Color.FromArgb(69, 154, 239);
            this.lblDescrizioneArea.Location = new System.Drawing.Point(21, 63);
            this.lblDescrizioneArea.Name = "lblDescrizioneArea";
            this.lblDescrizioneArea.Size = new System.Drawing.Size(714, 83);
            this.lblDescrizioneArea.TabIndex = 12;
            this.lblDescrizioneArea.Text = "_Descrizione";
            this.lblDescrizioneArea.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPrgArea
            // 
            this.lblPrgArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrgArea.Location = new System.Drawing.Point(187, 16);
            this.lblPrgArea.Name = "lblPrgArea";
            this.lblPrgArea.Size = new System.Drawing.Size(381, 35);
            this.lblPrgArea.TabIndex = 11;
            this.lblPrgArea.Text = "_Programmazione Area";
            this.lblPrgArea.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnBackArea
            // 
            this.btnBackArea.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBackArea.FlatAppearance.BorderSize = 0;
            this.btnBackArea.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBackArea.ForeColor = System.Drawing.Color.FromArgb(69, 154, 239);
            this.btnBackArea.Location = new System.Drawing.Point(21, 8);
            this.btnBackArea.Name = "btnBackArea";
            this.btnBackArea.Size = new System.Drawing.Size(127, 50);
            this.btnBackArea.TabIndex = 6;
            this.btnBackArea.Text = "< _Back";
            this.btnBackArea.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBackArea.UseVisualStyleBackColor = true;
            this.btnBackArea.Click += new System.EventHandler(this.btnBackArea_Click);
            // 
            // btnSalvaArea
            // 
            this.btnSalvaArea.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalvaArea.FlatAppearance.BorderSize = 0;
            this.btnSalvaArea.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalvaArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvaArea.ForeColor = System.Drawing.Color.FromArgb(69, 154, 239);
            this.btnSalvaArea.Location = new System.Drawing.Point(574, 9);
            this.btnSalvaArea.Name = "btnSalvaArea";
            this.btnSalvaArea.Size = new System.Drawing.Size(161, 50);
            this.btnSalvaArea.TabIndex = 5;
            this.btnSalvaArea.Text = "_Conferma";
            this.btnSalvaArea.UseVisualStyleBackColor = true;
            this.btnSalvaArea.Click += new System.EventHandler(this.btnSalvaArea_Click);
            // 
            // pnlAree
            // 
            this.pnlAree.AutoScroll = true;
            this.pnlAree.Controls.Add(this.lbl_Tab1_Q1);
            this.pnlAree.Controls.Add(this.btn_tab1_Succ);
            this.pnlAree.Controls.Add(this.btn_tab1_Pred);
            this.pnlAree.Controls.Add(this.gb_tab1_Q1);
            this.pnlAree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAree.Location = new System.Drawing.Point(0, 0);
            this.pnlAree.Name = "pnlAree";
            this.pnlAree.Size = new System.Drawing.Size(761, 841);
            this.pnlAree.TabIndex = 4;
            // 
            // lbl_Tab1_Q1
            // 
            this.lbl_Tab1_Q1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Tab1_Q1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Tab1_Q1.ForeColor = System.Drawing.Color.FromArgb(69, 154, 239);
            this.lbl_Tab1_Q1.Location = new System.Drawing.Point(21, 9);
            this.lbl_Tab1_Q1.Name = "lbl_Tab1_Q1";
            this.lbl_Tab1_Q1.Size = new System.Drawing.Size(699, 35);
            this.lbl_Tab1_Q1.TabIndex = 10;
            this.lbl_Tab1_Q1.Text = "_Desideri programmare le aree?";
            this.lbl_Tab1_Q1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_tab1_Succ
            // 
            this.btn_tab1_Succ.BackColor = System.Drawing.Color.FromArgb(69, 154, 239);
            this.btn_tab1_Succ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_tab1_Succ.FlatAppearance.BorderSize = 0;
            this.btn_tab1_Succ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_tab1_Succ.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_tab1_Succ.ForeColor = System.Drawing.Color.White;
            this.btn_tab1_Succ.Location = new System.Drawing.Point(381, 658);
            this.btn_tab1_Succ.Name = "btn_tab1_Succ";
            this.btn_tab1_Succ.Size = new System.Drawing.Size(340, 101);
            this.btn_tab1_Succ.TabIndex = 7;
            this.btn_tab1_Succ.Text = "_Successivo";
            this.btn_tab1_Succ.UseVisualStyleBackColor = false;
            this.btn_tab1_Succ.Click += new System.EventHandler(this.btn_tab1_Succ_Click);
            // 
            // btn_tab1_Pred
            // 
            this.btn_tab1_Pred.BackColor = System.Drawing.Color.FromArgb(69, 154, 239);
            this.btn_tab1_Pred.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_tab1_Pred.FlatAppearance.BorderSize = 0;
            this.btn_tab1_Pred.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_tab1_Pred.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_tab1_Pred.ForeColor = System.Drawing.Color.White;
            this.btn_tab1_Pred.Location = new System.Drawing.Point(22, 658);
            this.btn_tab1_Pred.Name = "btn_tab1_Pred";
            this.btn_tab1_Pred.Size = new System.Drawing.Size(340, 101);
            this.btn_tab1_Pred.TabIndex = 8;
            this.btn_tab1_Pred.Text = "_Precedente";
            this.btn_tab1_Pred.UseVisualStyleBackColor = false;
            this.btn_tab1_Pred.Click += new System.EventHandler(this.btn_tab1_Pred_Click);
            // 
            // gb_tab1_Q1
            // 
            this.gb_tab1_Q1.Controls.Add(this.lstWizardAree);
            this.gb_tab1_Q1.Controls.Add(this.btn_tab1_Q1_Minus);
            this.gb_tab1_Q1.Controls.Add(this.btn_tab1_Q1_Plus);
            this.gb_tab1_Q1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gb_tab1_Q1.Location = new System.Drawing.Point(22, 44);
            this.gb_tab1_Q1.Name = "gb_tab1_Q1";
            this.gb_tab1_Q1.Size = new System.Drawing.Size(699, 597);
            this.gb_tab1_Q1.TabIndex = 9;
            this.gb_tab1_Q1.TabStop = false;
            // 
            // lstWizardAree
            // 
            this.lstWizardAree.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lstWizardAree.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.lstWizardAree.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstWizardAree.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lstWizardAree.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstWizardAree.ForeColor = System.Drawing.Color.FromArgb(69, 154, 239);
            this.lstWizardAree.HideSelection = false;
            this.lstWizardAree.HotTracking = true;
            this.lstWizardAree.HoverSelection = true;
            this.lstWizardAree.Location = new System.Drawing.Point(6, 67);
            this.lstWizardAree.Name = "lstWizardAree";
            this.lstWizardAree.Size = new System.Drawing.Size(666, 526);
            this.lstWizardAree.TabIndex = 0;
            this.lstWizardAree.TileSize = new System.Drawing.Size(200, 50);
            this.lstWizardAree.UseCompatibleStateImageBehavior = false;
            this.lstWizardAree.View = System.Windows.Forms.View.List;
            this.lstWizardAree.Click += new System.EventHandler(this.lstWizardAree_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "_Centrale";
            this.columnHeader1.Width = 300;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "_Versione firmware";
            this.columnHeader2.Width = 150;
            // 
            // btn_tab1_Q1_Minus
            // 
            this.btn_tab1_Q1_Minus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_tab1_Q1_Minus.BackgroundImage")));
            this.btn_tab1_Q1_Minus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_tab1_Q1_Minus.Enabled = false;
            this.btn_tab1_Q1_Minus.FlatAppearance.BorderSize = 0;
            this.btn_tab1_Q1_Minus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_tab1_Q1_Minus.Location = new System.Drawing.Point(599, 19);
            this.btn_tab1_Q1_Minus.Name = "btn_tab1_Q1_Minus";
            this.btn_tab1_Q1_Minus.Size = new System.Drawing.Size(40, 40);
            this.btn_tab1_Q1_Minus.TabIndex = 2;
            this.btn_tab1_Q1_Minus.UseVisualStyleBackColor = true;
            this.btn_tab1_Q1_Minus.Click += new System.EventHandler(this.btn_tab1_Q1_Minus_Click);
            // 
            // btn_tab1_Q1_Plus
            // 
            this.btn_tab1_Q1_Plus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_tab1_Q1_Plus.BackgroundImage")));
            this.btn_tab1_Q1_Plus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_tab1_Q1_Plus.Enabled = false;
            this.btn_tab1_Q1_Plus.FlatAppearance.BorderSize = 0;
            this.btn_tab1_Q1_Plus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_tab1_Q1_Plus.Location = new System.Drawing.Point(642, 19);
            this.btn_tab1_Q1_Plus.Name = "btn_tab1_Q1_Plus";
            this.btn_tab1_Q1_Plus.Size = new System.Drawing.Size(40, 40);
            this.btn_tab1_Q1_Plus.TabIndex = 1;
            this.btn_tab1_Q1_Plus.UseVisualStyleBackColor = true;
            this.btn_tab1_Q1_Plus.Click += new System.EventHandler(this.btn_tab1_Q1_Plus_Click);
            // 
            // tabScenari
            // 
            this.tabScenari.Controls.Add(this.pnlModScenario);
            this.tabScenari.Controls.Add(this.pnlScenari);
            this.tabScenari.Location = new System.Drawing.Point(-10000, -10000);
            this.tabScenari.Name = "tabScenari";
            this.tabScenari.Size = new System.Drawing.Size(761, 841);
            // 
            // pnlModScenario
            // 
            this.pnlModScenario.AutoScroll = true;
            this.pnlModScenario.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.pnlModScenario.Controls.Add(this.ucIcona_SCENARIO);
            this.pnlModScenario.Controls.Add(this.panel1);
            this.pnlModScenario.Controls.Add(this.lblIcona);
            this.pnlModScenario.Controls.Add(this.ugAree);
            this.pnlModScenario.Controls.Add(this.txtIDScenario);
            this.pnlModScenario.Controls.Add(this.txtDescrizioneScenario);
            this.pnlModScenario.Controls.Add(this.lblNomeScenario);
            this.pnlModScenario.Controls.Add(this.lblDescrizioneScenario);
            this.pnlModScenario.Controls.Add(this.lblPrgScenario);
            this.pnlModScenario.Controls.Add(this.btnBackScenario);
            this.pnlModScenario.Controls.Add(this.btnSalvaScenario);
            this.pnlModScenario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlModScenario.Location = new System.Drawing.Point(0, 0);
            this.pnlModScenario.Name = "pnlModScenario";
            this.pnlModScenario.Size = new System.Drawing.Size(761, 841);
            this.pnlModScenario.TabIndex = 15;
            this.pnlModScenario.Visible = false;
            // 
            // ucIcona_SCENARIO
            // 
            appearance6.BackColor = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance6.BorderColor = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance6.BorderColor2 = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance6.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.ucIcona_SCENARIO.Appearance = appearance6;
            this.ucIcona_SCENARIO.BackColor = System.Drawing.Color.FromArgb(244, 246, 250);
            this.ucIcona_SCENARIO.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ucIcona_SCENARIO.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ucIcona_SCENARIO.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucIcona_SCENARIO.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucIcona_SCENARIO.Location = new System.Drawing.Point(245, 441);
            this.ucIcona_SCENARIO.Name = "ucIcona_SCENARIO";
            this.ucIcona_SCENARIO.Size = new System.Drawing.Size(397, 30);
            this.ucIcona_SCENARIO.TabIndex = 46;
            this.ucIcona_SCENARIO.ValueChanged += new System.EventHandler(this.ucIcona_SCENARIO_ValueChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(661, 431);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(60, 48);
            this.panel1.TabIndex = 44;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // lblIcona
            // 
            this.lblIcona.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIcona.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblIcona.Location = new System.Drawing.Point(37, 439);
            this.lblIcona.Name = "lblIcona";
            this.lblIcona.Size = new System.Drawing.Size(195, 35);
            this.lblIcona.TabIndex = 45;
            this.lblIcona.Text = "_Icona";
            this.lblIcona.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ugAree
            // 
            this.ugAree.Controls.Add(this.ucArea5_SCENARIO);
            this.ugAree.Controls.Add(this.ucArea4_SCENARIO);
            this.ugAree.Controls.Add(this.ucArea3_SCENARIO);
            this.ugAree.Controls.Add(this.ucArea2_SCENARIO);
            this.ugAree.Controls.Add(this.ucArea1_SCENARIO);
            this.ugAree.Controls.Add(this.lblArea1_SCENARIO);
            this.ugAree.Controls.Add(this.lblArea2_SCENARIO);
            this.ugAree.Controls.Add(this.lblArea3_SCENARIO);
            this.ugAree.Controls.Add(this.lblArea4_SCENARIO);
            this.ugAree.Controls.Add(this.lblArea5_SCENARIO);
            this.ugAree.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.ugAree.Location = new System.Drawing.Point(25, 203);
            this.ugAree.Name = "ugAree";
            this.ugAree.Size = new System.Drawing.Size(710, 211);
            this.ugAree.TabIndex = 19;
            // 
            // ucArea5_SCENARIO
            // 
            appearance22.BackColor = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance22.BorderColor = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance22.BorderColor2 = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance22.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.ucArea5_SCENARIO.Appearance = appearance22;
            this.ucArea5_SCENARIO.BackColor = System.Drawing.Color.FromArgb(244, 246, 250);
            this.ucArea5_SCENARIO.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ucArea5_SCENARIO.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ucArea5_SCENARIO.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucArea5_SCENARIO.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucArea5_SCENARIO.Location = new System.Drawing.Point(220, 171);
            this.ucArea5_SCENARIO.Name = "ucArea5_SCENARIO";
            this.ucArea5_SCENARIO.Size = new System.Drawing.Size(476, 30);
            this.ucArea5_SCENARIO.TabIndex = 38;
            // 
            // ucArea4_SCENARIO
            // 
            appearance23.BackColor = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance23.BorderColor = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance23.BorderColor2 = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance23.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.ucArea4_SCENARIO.Appearance = appearance23;
            this.ucArea4_SCENARIO.BackColor = System.Drawing.Color.FromArgb(244, 246, 250);
            this.ucArea4_SCENARIO.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ucArea4_SCENARIO.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ucArea4_SCENARIO.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucArea4_SCENARIO.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucArea4_SCENARIO.Location = new System.Drawing.Point(220, 133);
            this.ucArea4_SCENARIO.Name = "ucArea4_SCENARIO";
            this.ucArea4_SCENARIO.Size = new System.Drawing.Size(476, 30);
            this.ucArea4_SCENARIO.TabIndex = 37;
            // 
            // ucArea3_SCENARIO
            // 
            appearance24.BackColor = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance24.BorderColor = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance24.BorderColor2 = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance24.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.ucArea3_SCENARIO.Appearance = appearance24;
            this.ucArea3_SCENARIO.BackColor = System.Drawing.Color.FromArgb(244, 246, 250);
            this.ucArea3_SCENARIO.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ucArea3_SCENARIO.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ucArea3_SCENARIO.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucArea3_SCENARIO.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucArea3_SCENARIO.Location = new System.Drawing.Point(220, 95);
            this.ucArea3_SCENARIO.Name = "ucArea3_SCENARIO";
            this.ucArea3_SCENARIO.Size = new System.Drawing.Size(476, 30);
            this.ucArea3_SCENARIO.TabIndex = 36;
            // 
            // ucArea2_SCENARIO
            // 
            appearance25.BackColor = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance25.BorderColor = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance25.BorderColor2 = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance25.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.ucArea2_SCENARIO.Appearance = appearance25;
            this.ucArea2_SCENARIO.BackColor = System.Drawing.Color.FromArgb(244, 246, 250);
            this.ucArea2_SCENARIO.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ucArea2_SCENARIO.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ucArea2_SCENARIO.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucArea2_SCENARIO.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucArea2_SCENARIO.Location = new System.Drawing.Point(220, 57);
            this.ucArea2_SCENARIO.Name = "ucArea2_SCENARIO";
            this.ucArea2_SCENARIO.Size = new System.Drawing.Size(476, 30);
            this.ucArea2_SCENARIO.TabIndex = 35;
            // 
            // ucArea1_SCENARIO
            // 
            appearance26.BackColor = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance26.BorderColor = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance26.BorderColor2 = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance26.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.ucArea1_SCENARIO.Appearance = appearance26;
            this.ucArea1_SCENARIO.BackColor = System.Drawing.Color.FromArgb(244, 246, 250);
            this.ucArea1_SCENARIO.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ucArea1_SCENARIO.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ucArea1_SCENARIO.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucArea1_SCENARIO.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucArea1_SCENARIO.Location = new System.Drawing.Point(220, 19);
            this.ucArea1_SCENARIO.Name = "ucArea1_SCENARIO";
            this.ucArea1_SCENARIO.Size = new System.Drawing.Size(476, 30);
            this.ucArea1_SCENARIO.TabIndex = 34;
            // 
            // lblArea1_SCENARIO
            // 
            this.lblArea1_SCENARIO.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArea1_SCENARIO.Location = new System.Drawing.Point(10, 17);
            this.lblArea1_SCENARIO.Name = "lblArea1_SCENARIO";
            this.lblArea1_SCENARIO.Size = new System.Drawing.Size(195, 35);
            this.lblArea1_SCENARIO.TabIndex = 29;
            this.lblArea1_SCENARIO.Text = "_Area1";
            this.lblArea1_SCENARIO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblArea2_SCENARIO
            // 
            this.lblArea2_SCENARIO.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArea2_SCENARIO.Location = new System.Drawing.Point(10, 55);
            this.lblArea2_SCENARIO.Name = "lblArea2_SCENARIO";
            this.lblArea2_SCENARIO.Size = new System.Drawing.Size(195, 35);
            this.lblArea2_SCENARIO.TabIndex = 30;
            this.lblArea2_SCENARIO.Text = "_Area2";
            this.lblArea2_SCENARIO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblArea3_SCENARIO
            // 
            this.lblArea3_SCENARIO.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArea3_SCENARIO.Location = new System.Drawing.Point(10, 93);
            this.lblArea3_SCENARIO.Name = "lblArea3_SCENARIO";
            this.lblArea3_SCENARIO.Size = new System.Drawing.Size(195, 35);
            this.lblArea3_SCENARIO.TabIndex = 31;
            this.lblArea3_SCENARIO.Text = "_Area3";
            this.lblArea3_SCENARIO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblArea4_SCENARIO
            // 
            this.lblArea4_SCENARIO.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArea4_SCENARIO.Location = new System.Drawing.Point(10, 131);
            this.lblArea4_SCENARIO.Name = "lblArea4_SCENARIO";
            this.lblArea4_SCENARIO.Size = new System.Drawing.Size(195, 35);
            this.lblArea4_SCENARIO.TabIndex = 32;
            this.lblArea4_SCENARIO.Text = "_Area4";
            this.lblArea4_SCENARIO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblArea5_SCENARIO
            // 
            this.lblArea5_SCENARIO.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArea5_SCENARIO.Location = new System.Drawing.Point(10, 169);
            this.lblArea5_SCENARIO.Name = "lblArea5_SCENARIO";
            this.lblArea5_SCENARIO.Size = new System.Drawing.Size(195, 35);
            this.lblArea5_SCENARIO.TabIndex = 33;
            this.lblArea5_SCENARIO.Text = "_Area5";
            this.lblArea5_SCENARIO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtIDScenario
            // 
            this.txtIDScenario.BackColor = System.Drawing.Color.FromArgb(244, 246, 250);
            this.txtIDScenario.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIDScenario.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIDScenario.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.txtIDScenario.Location = new System.Drawing.Point(28, 64);
            this.txtIDScenario.MaxLength = 16;
            this.txtIDScenario.Name = "txtIDScenario";
            this.txtIDScenario.Size = new System.Drawing.Size(38, 25);
            this.txtIDScenario.TabIndex = 18;
            this.txtIDScenario.Visible = false;
            // 
            // txtDescrizioneScenario
            // 
            this.txtDescrizioneScenario.BackColor = System.Drawing.Color.White;
            this.txtDescrizioneScenario.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDescrizioneScenario.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescrizioneScenario.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.txtDescrizioneScenario.Location = new System.Drawing.Point(245, 153);
            this.txtDescrizioneScenario.MaxLength = 16;
            this.txtDescrizioneScenario.Name = "txtDescrizioneScenario";
            this.txtDescrizioneScenario.Size = new System.Drawing.Size(476, 25);
            this.txtDescrizioneScenario.TabIndex = 0;
            // 
            // lblNomeScenario
            // 
            this.lblNomeScenario.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNomeScenario.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblNomeScenario.Location = new System.Drawing.Point(28, 146);
            this.lblNomeScenario.Name = "lblNomeScenario";
            this.lblNomeScenario.Size = new System.Drawing.Size(195, 35);
            this.lblNomeScenario.TabIndex = 14;
            this.lblNomeScenario.Text = "_Nome";
            this.lblNomeScenario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDescrizioneScenario
            // 
            this.lblDescrizioneScenario.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.lblDescrizioneScenario.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescrizioneScenario.ForeColor = System.Drawing.Color.FromArgb(69, 154, 239);
            this.lblDescrizioneScenario.Location = new System.Drawing.Point(21, 63);
            this.lblDescrizioneScenario.Name = "lblDescrizioneScenario";
            this.lblDescrizioneScenario.Size = new System.Drawing.Size(714, 83);
            this.lblDescrizioneScenario.TabIndex = 12;
            this.lblDescrizioneScenario.Text = "_Descrizione";
            this.lblDescrizioneScenario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPrgScenario
            // 
            this.lblPrgScenario.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrgScenario.Location = new System.Drawing.Point(187, 16);
            this.lblPrgScenario.Name = "lblPrgScenario";
            this.lblPrgScenario.Size = new System.Drawing.Size(381, 35);
            this.lblPrgScenario.TabIndex = 11;
            this.lblPrgScenario.Text = "_Programmazione Scenario";
            this.lblPrgScenario.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnBackScenario
            // 
            this.btnBackScenario.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBackScenario.FlatAppearance.BorderSize = 0;
            this.btnBackScenario.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackScenario.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBackScenario.ForeColor = System.Drawing.Color.FromArgb(69, 154, 239);
            this.btnBackScenario.Location = new System.Drawing.Point(21, 8);
            this.btnBackScenario.Name = "btnBackScenario";
            this.btnBackScenario.Size = new System.Drawing.Size(127, 50);
            this.btnBackScenario.TabIndex = 6;
            this.btnBackScenario.Text = "< _Back";
            this.btnBackScenario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBackScenario.UseVisualStyleBackColor = true;
            this.btnBackScenario.Click += new System.EventHandler(this.btnBackScenario_Click);
            // 
            // btnSalvaScenario
            // 
            this.btnSalvaScenario.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalvaScenario.FlatAppearance.BorderSize = 0;
            this.btnSalvaScenario.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalvaScenario.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvaScenario.ForeColor = System.Drawing.Color.FromArgb(69, 154, 239);
            this.btnSalvaScenario.Location = new System.Drawing.Point(574, 9);
            this.btnSalvaScenario.Name = "btnSalvaScenario";
            this.btnSalvaScenario.Size = new System.Drawing.Size(161, 50);
            this.btnSalvaScenario.TabIndex = 5;
            this.btnSalvaScenario.Text = "_Conferma";
            this.btnSalvaScenario.UseVisualStyleBackColor = true;
            this.btnSalvaScenario.Click += new System.EventHandler(this.btnSalvaScenario_Click);
            // 
            // pnlScenari
            // 
            this.pnlScenari.AutoScroll = true;
            this.pnlScenari.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.pnlScenari.Controls.Add(this.btn_tab6_Pred);
            this.pnlScenari.Controls.Add(this.btn_tab6_Succ);
            this.pnlScenari.Controls.Add(this.lbl_Tab6_Q1);
            this.pnlScenari.Controls.Add(this.groupBox1);
            this.pnlScenari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlScenari.Location = new System.Drawing.Point(0, 0);
            this.pnlScenari.Name = "pnlScenari";
            this.pnlScenari.Size = new System.Drawing.Size(761, 841);
            this.pnlScenari.TabIndex = 9;
            // 
            // btn_tab6_Pred
            // 
            this.btn_tab6_Pred.BackColor = System.Drawing.Color.FromArgb(69, 154, 239);
            this.btn_tab6_Pred.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_tab6_Pred.FlatAppearance.BorderSize = 0;
            this.btn_tab6_Pred.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_tab6_Pred.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_tab6_Pred.ForeColor = System.Drawing.Color.White;
            this.btn_tab6_Pred.Location = new System.Drawing.Point(22, 658);
            this.btn_tab6_Pred.Name = "btn_tab6_Pred";
            this.btn_tab6_Pred.Size = new System.Drawing.Size(340, 101);
            this.btn_tab6_Pred.TabIndex = 8;
            this.btn_tab6_Pred.Text = "_Precedente";
            this.btn_tab6_Pred.UseVisualStyleBackColor = false;
            this.btn_tab6_Pred.Click += new System.EventHandler(this.btn_tab6_Pred_Click);
            // 
            // btn_tab6_Succ
            // 
            this.btn_tab6_Succ.BackColor = System.Drawing.Color.FromArgb(69, 154, 239);
            this.btn_tab6_Succ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_tab6_Succ.FlatAppearance.BorderSize = 0;
            this.btn_tab6_Succ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_tab6_Succ.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_tab6_Succ.ForeColor = System.Drawing.Color.White;
            this.btn_tab6_Succ.Location = new System.Drawing.Point(381, 658);
            this.btn_tab6_Succ.Name = "btn_tab6_Succ";
            this.btn_tab6_Succ.Size = new System.Drawing.Size(340, 101);
            this.btn_tab6_Succ.TabIndex = 7;
            this.btn_tab6_Succ.Text = "_Successivo";
            this.btn_tab6_Succ.UseVisualStyleBackColor = false;
            this.btn_tab6_Succ.Click += new System.EventHandler(this.btn_tab6_Succ_Click);
            // 
            // lbl_Tab6_Q1
            // 
            this.lbl_Tab6_Q1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Tab6_Q1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Tab6_Q1.ForeColor = System.Drawing.Color.FromArgb(69, 154, 239);
            this.lbl_Tab6_Q1.Location = new System.Drawing.Point(22, 9);
            this.lbl_Tab6_Q1.Name = "lbl_Tab6_Q1";
            this.lbl_Tab6_Q1.Size = new System.Drawing.Size(699, 35);
            this.lbl_Tab6_Q1.TabIndex = 14;
            this.lbl_Tab6_Q1.Text = "_Desideri configurare gli scenari di inserimento?";
            this.lbl_Tab6_Q1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lstWizardScenari);
            this.groupBox1.Controls.Add(this.btn_tab6_Q1_Minus);
            this.groupBox1.Controls.Add(this.btn_tab6_Q1_Plus);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Location = new System.Drawing.Point(22, 44);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(699, 597);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            // 
            // lstWizardScenari
            // 
            this.lstWizardScenari.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lstWizardScenari.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.lstWizardScenari.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstWizardScenari.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader9,
            this.columnHeader10});
            this.lstWizardScenari.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstWizardScenari.ForeColor = System.Drawing.Color.FromArgb(69, 154, 239);
            this.lstWizardScenari.HideSelection = false;
            this.lstWizardScenari.HotTracking = true;
            this.lstWizardScenari.HoverSelection = true;
            this.lstWizardScenari.Location = new System.Drawing.Point(16, 65);
            this.lstWizardScenari.Name = "lstWizardScenari";
            this.lstWizardScenari.Size = new System.Drawing.Size(666, 526);
            this.lstWizardScenari.TabIndex = 0;
            this.lstWizardScenari.TileSize = new System.Drawing.Size(200, 50);
            this.lstWizardScenari.UseCompatibleStateImageBehavior = false;
            this.lstWizardScenari.View = System.Windows.Forms.View.List;
            this.lstWizardScenari.Click += new System.EventHandler(this.lstWizardScenari_Click);
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "_Centrale";
            this.columnHeader9.Width = 300;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "_Versione firmware";
            this.columnHeader10.Width = 150;
            // 
            // btn_tab6_Q1_Minus
            // 
            this.btn_tab6_Q1_Minus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_tab6_Q1_Minus.BackgroundImage")));
            this.btn_tab6_Q1_Minus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_tab6_Q1_Minus.FlatAppearance.BorderSize = 0;
            this.btn_tab6_Q1_Minus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_tab6_Q1_Minus.Location = new System.Drawing.Point(599, 19);
            this.btn_tab6_Q1_Minus.Name = "btn_tab6_Q1_Minus";
            this.btn_tab6_Q1_Minus.Size = new System.Drawing.Size(40, 40);
            this.btn_tab6_Q1_Minus.TabIndex = 2;
            this.btn_tab6_Q1_Minus.UseVisualStyleBackColor = true;
            this.btn_tab6_Q1_Minus.Click += new System.EventHandler(this.btn_tab6_Q1_Minus_Click);
            // 
            // btn_tab6_Q1_Plus
            // 
            this.btn_tab6_Q1_Plus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_tab6_Q1_Plus.BackgroundImage")));
            this.btn_tab6_Q1_Plus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_tab6_Q1_Plus.FlatAppearance.BorderSize = 0;
            this.btn_tab6_Q1_Plus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_tab6_Q1_Plus.Location = new System.Drawing.Point(642, 19);
            this.btn_tab6_Q1_Plus.Name = "btn_tab6_Q1_Plus";
            this.btn_tab6_Q1_Plus.Size = new System.Drawing.Size(40, 40);
            this.btn_tab6_Q1_Plus.TabIndex = 1;
            this.btn_tab6_Q1_Plus.UseVisualStyleBackColor = true;
            this.btn_tab6_Q1_Plus.Click += new System.EventHandler(this.btn_tab6_Q1_Plus_Click);
            // 
            // tabTerminaliCablati
            // 
            this.tabTerminaliCablati.AutoScroll = true;
            this.tabTerminaliCablati.Controls.Add(this.pnlModTerminaleCablato);
            this.tabTerminaliCablati.Controls.Add(this.pnlTerminaliCablati);
            this.tabTerminaliCablati.Location = new System.Drawing.Point(-10000, -10000);
            this.tabTerminaliCablati.Name = "tabTerminaliCablati";
            this.tabTerminaliCablati.Size = new System.Drawing.Size(761, 841);
            // 
            // pnlModTerminaleCablato
            // 
            this.pnlModTerminaleCablato.AutoScroll = true;
            this.pnlModTerminaleCablato.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.pnlModTerminaleCablato.Controls.Add(this.pnlIN_TermCablato);
            this.pnlModTerminaleCablato.Controls.Add(this.pnlOUT_TermCablato);
            this.pnlModTerminaleCablato.Controls.Add(this.pnlIO_TermCablato);
            this.pnlModTerminaleCablato.Controls.Add(this.pnlDOUBLE_TermCablato);
            this.pnlModTerminaleCablato.Controls.Add(this.cmbTipologiaTermCablato);
            this.pnlModTerminaleCablato.Controls.Add(this.lblTipologiaTermCablato);
            this.pnlModTerminaleCablato.Controls.Add(this.txtIDTermCablato);
            this.pnlModTerminaleCablato.Controls.Add(this.txtDescrizioneTermCablato);
            this.pnlModTerminaleCablato.Controls.Add(this.lblNomeTermCablato);
            this.pnlModTerminaleCablato.Controls.Add(this.lblDescrizioneTermCablato);
            this.pnlModTerminaleCablato.Controls.Add(this.lblPrgTermCablato);
            this.pnlModTerminaleCablato.Controls.Add(this.btnBackTermCablato);
            this.pnlModTerminaleCablato.Controls.Add(this.btnSalvaTermCablato);
            this.pnlModTerminaleCablato.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlModTerminaleCablato.Location = new System.Drawing.Point(0, 0);
            this.pnlModTerminaleCablato.Name = "pnlModTerminaleCablato";
            this.pnlModTerminaleCablato.Size = new System.Drawing.Size(761, 841);
            this.pnlModTerminaleCablato.TabIndex = 4;
            this.pnlModTerminaleCablato.Visible = false;
            // 
            // pnlIN_TermCablato
            // 
            this.pnlIN_TermCablato.Controls.Add(this.chkOpzIN_OPRapina_TermCablati);
            this.pnlIN_TermCablato.Controls.Add(this.chkOpzIN_OPCampanello_TermCablati);
            this.pnlIN_TermCablato.Controls.Add(this.chkOpzIN_OPAutoescludibile_TermCablati);
            this.pnlIN_TermCablato.Controls.Add(this.chkOpzIN_OPInterna_TermCablati);
            this.pnlIN_TermCablato.Controls.Add(this.lblOpzIN_OPZ_TermCablati);
            this.pnlIN_TermCablato.Controls.Add(this.chkOpzIN_AR5_TermCablati);
            this.pnlIN_TermCablato.Controls.Add(this.chkOpzIN_AR4_TermCablati);
            this.pnlIN_TermCablato.Controls.Add(this.chkOpzIN_AR3_TermCablati);
            this.pnlIN_TermCablato.Controls.Add(this.chkOpzIN_AR2_TermCablati);
            this.pnlIN_TermCablato.Controls.Add(this.chkOpzIN_AR1_TermCablati);
            this.pnlIN_TermCablato.Controls.Add(this.cmbOpzIN_TIP_TermCablati);
            this.pnlIN_TermCablato.Controls.Add(this.cmbOpzIN_BIL_TermCablati);
            this.pnlIN_TermCablato.Controls.Add(this.lblOpzIN_ARE_TermCablati);
            this.pnlIN_TermCablato.Controls.Add(this.lblOpzIN_TIP_TermCablati);
            this.pnlIN_TermCablato.Controls.Add(this.lblOpzIN_BIL_TermCablati);
            this.pnlIN_TermCablato.Controls.Add(this.lblOpzIN_TermCablati);
            this.pnlIN_TermCablato.Location = new System.Drawing.Point(15, 225);
            this.pnlIN_TermCablato.Name = "pnlIN_TermCablato";
            this.pnlIN_TermCablato.Size = new System.Drawing.Size(720, 573);
        }
    }
}
