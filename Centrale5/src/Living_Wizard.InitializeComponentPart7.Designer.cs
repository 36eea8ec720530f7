using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win;
using System.IO.Ports;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using System.ComponentModel;
using Infragistics.Win.UltraWinEditors;
using System.Data.Common;
using System.Media;

namespace Centrale5
{
    partial class Living_Wizard
    {
        private void InitializeComponentPart7()
        {
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            this.cmbTipologiaDispWireless.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbTipologiaDispWireless.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.cmbTipologiaDispWireless.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTipologiaDispWireless.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTipologiaDispWireless.Location = new System.Drawing.Point(318, 147);
            this.cmbTipologiaDispWireless.Name = "cmbTipologiaDispWireless";
            this.cmbTipologiaDispWireless.Size = new System.Drawing.Size(397, 30);
            this.cmbTipologiaDispWireless.TabIndex = 0;
            this.cmbTipologiaDispWireless.ValueChanged += new System.EventHandler(this.cmbTipologiaDispWireless_ValueChanged);
            // 
            // lblRicevitoreDispWireless
            // 
            this.lblRicevitoreDispWireless.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRicevitoreDispWireless.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblRicevitoreDispWireless.Location = new System.Drawing.Point(21, 259);
            this.lblRicevitoreDispWireless.Name = "lblRicevitoreDispWireless";
            this.lblRicevitoreDispWireless.Size = new System.Drawing.Size(290, 35);
            this.lblRicevitoreDispWireless.TabIndex = 40;
            this.lblRicevitoreDispWireless.Text = "_Ricevitore";
            this.lblRicevitoreDispWireless.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDescrizioneDispWireless
            // 
            this.lblDescrizioneDispWireless.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescrizioneDispWireless.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDescrizioneDispWireless.Location = new System.Drawing.Point(21, 183);
            this.lblDescrizioneDispWireless.Name = "lblDescrizioneDispWireless";
            this.lblDescrizioneDispWireless.Size = new System.Drawing.Size(290, 35);
            this.lblDescrizioneDispWireless.TabIndex = 39;
            this.lblDescrizioneDispWireless.Text = "_Descrizione";
            this.lblDescrizioneDispWireless.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTipologiaDispWireless
            // 
            this.lblTipologiaDispWireless.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipologiaDispWireless.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblTipologiaDispWireless.Location = new System.Drawing.Point(21, 145);
            this.lblTipologiaDispWireless.Name = "lblTipologiaDispWireless";
            this.lblTipologiaDispWireless.Size = new System.Drawing.Size(290, 35);
            this.lblTipologiaDispWireless.TabIndex = 38;
            this.lblTipologiaDispWireless.Text = "_Tipo dispositivo";
            this.lblTipologiaDispWireless.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtIDDispWireless
            // 
            this.txtIDDispWireless.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.txtIDDispWireless.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIDDispWireless.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIDDispWireless.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtIDDispWireless.Location = new System.Drawing.Point(24, 66);
            this.txtIDDispWireless.MaxLength = 16;
            this.txtIDDispWireless.Name = "txtIDDispWireless";
            this.txtIDDispWireless.Size = new System.Drawing.Size(38, 25);
            this.txtIDDispWireless.TabIndex = 37;
            this.txtIDDispWireless.Visible = false;
            // 
            // lblInfoDispWireless
            // 
            this.lblInfoDispWireless.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.lblInfoDispWireless.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoDispWireless.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.lblInfoDispWireless.Location = new System.Drawing.Point(21, 63);
            this.lblInfoDispWireless.Name = "lblInfoDispWireless";
            this.lblInfoDispWireless.Size = new System.Drawing.Size(714, 83);
            this.lblInfoDispWireless.TabIndex = 36;
            this.lblInfoDispWireless.Text = "_Tipologia e descrizione";
            this.lblInfoDispWireless.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPrgDispWireless
            // 
            this.lblPrgDispWireless.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrgDispWireless.Location = new System.Drawing.Point(187, 16);
            this.lblPrgDispWireless.Name = "lblPrgDispWireless";
            this.lblPrgDispWireless.Size = new System.Drawing.Size(381, 35);
            this.lblPrgDispWireless.TabIndex = 35;
            this.lblPrgDispWireless.Text = "_Programmazione Dispositivo";
            this.lblPrgDispWireless.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnBackDispWireless
            // 
            this.btnBackDispWireless.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBackDispWireless.FlatAppearance.BorderSize = 0;
            this.btnBackDispWireless.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackDispWireless.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBackDispWireless.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.btnBackDispWireless.Location = new System.Drawing.Point(21, 8);
            this.btnBackDispWireless.Name = "btnBackDispWireless";
            this.btnBackDispWireless.Size = new System.Drawing.Size(127, 50);
            this.btnBackDispWireless.TabIndex = 6;
            this.btnBackDispWireless.Text = "< _Back";
            this.btnBackDispWireless.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBackDispWireless.UseVisualStyleBackColor = true;
            this.btnBackDispWireless.Click += new System.EventHandler(this.btnBackDispWireless_Click);
            // 
            // btnSalvaDispWireless
            // 
            this.btnSalvaDispWireless.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalvaDispWireless.FlatAppearance.BorderSize = 0;
            this.btnSalvaDispWireless.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalvaDispWireless.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvaDispWireless.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.btnSalvaDispWireless.Location = new System.Drawing.Point(574, 9);
            this.btnSalvaDispWireless.Name = "btnSalvaDispWireless";
            this.btnSalvaDispWireless.Size = new System.Drawing.Size(161, 50);
            this.btnSalvaDispWireless.TabIndex = 5;
            this.btnSalvaDispWireless.Text = "_Conferma";
            this.btnSalvaDispWireless.UseVisualStyleBackColor = true;
            this.btnSalvaDispWireless.Click += new System.EventHandler(this.btnSalvaDispWireless_Click);
            // 
            // tabInvio
            // 
            this.tabInvio.AutoScroll = true;
            this.tabInvio.Controls.Add(this.lblRiepilogoSezione6);
            this.tabInvio.Controls.Add(this.lblRiepilogoSezione5);
            this.tabInvio.Controls.Add(this.lblRiepilogoSezione2);
            this.tabInvio.Controls.Add(this.lblRiepilogoSezione7);
            this.tabInvio.Controls.Add(this.lblRiepilogoSezione4);
            this.tabInvio.Controls.Add(this.lblRiepilogoSezione3);
            this.tabInvio.Controls.Add(this.lblRiepilogoSezione1);
            this.tabInvio.Controls.Add(this.lblRiepilogoSezione0);
            this.tabInvio.Controls.Add(this.lblRiepilogoSezioni);
            this.tabInvio.Controls.Add(this.lbl_Tab5_Q1);
            this.tabInvio.Controls.Add(this.btn_tab5_Pred);
            this.tabInvio.Controls.Add(this.btn_tab5_Succ);
            this.tabInvio.Location = new System.Drawing.Point(-10000, -10000);
            this.tabInvio.Name = "tabInvio";
            this.tabInvio.Size = new System.Drawing.Size(761, 841);
            // 
            // lblRiepilogoSezione6
            // 
            this.lblRiepilogoSezione6.BackColor = System.Drawing.Color.White;
            this.lblRiepilogoSezione6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRiepilogoSezione6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblRiepilogoSezione6.Location = new System.Drawing.Point(49, 522);
            this.lblRiepilogoSezione6.Name = "lblRiepilogoSezione6";
            this.lblRiepilogoSezione6.Size = new System.Drawing.Size(627, 60);
            this.lblRiepilogoSezione6.TabIndex = 21;
            this.lblRiepilogoSezione6.Text = "_6 - SIA IP";
            this.lblRiepilogoSezione6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRiepilogoSezione5
            // 
            this.lblRiepilogoSezione5.BackColor = System.Drawing.Color.White;
            this.lblRiepilogoSezione5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRiepilogoSezione5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblRiepilogoSezione5.Location = new System.Drawing.Point(49, 455);
            this.lblRiepilogoSezione5.Name = "lblRiepilogoSezione5";
            this.lblRiepilogoSezione5.Size = new System.Drawing.Size(627, 60);
            this.lblRiepilogoSezione5.TabIndex = 20;
            this.lblRiepilogoSezione5.Text = "_5 - Contact ID";
            this.lblRiepilogoSezione5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRiepilogoSezione2
            // 
            this.lblRiepilogoSezione2.BackColor = System.Drawing.Color.White;
            this.lblRiepilogoSezione2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRiepilogoSezione2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblRiepilogoSezione2.Location = new System.Drawing.Point(49, 256);
            this.lblRiepilogoSezione2.Name = "lblRiepilogoSezione2";
            this.lblRiepilogoSezione2.Size = new System.Drawing.Size(627, 60);
            this.lblRiepilogoSezione2.TabIndex = 19;
            this.lblRiepilogoSezione2.Text = "_2 - Scenari";
            this.lblRiepilogoSezione2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRiepilogoSezione7
            // 
            this.lblRiepilogoSezione7.BackColor = System.Drawing.Color.White;
            this.lblRiepilogoSezione7.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRiepilogoSezione7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblRiepilogoSezione7.Location = new System.Drawing.Point(49, 588);
            this.lblRiepilogoSezione7.Name = "lblRiepilogoSezione7";
            this.lblRiepilogoSezione7.Size = new System.Drawing.Size(627, 60);
            this.lblRiepilogoSezione7.TabIndex = 18;
            this.lblRiepilogoSezione7.Text = "_7 - Dispositivi wireless";
            this.lblRiepilogoSezione7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRiepilogoSezione4
            // 
            this.lblRiepilogoSezione4.BackColor = System.Drawing.Color.White;
            this.lblRiepilogoSezione4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRiepilogoSezione4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblRiepilogoSezione4.Location = new System.Drawing.Point(49, 388);
            this.lblRiepilogoSezione4.Name = "lblRiepilogoSezione4";
            this.lblRiepilogoSezione4.Size = new System.Drawing.Size(627, 60);
            this.lblRiepilogoSezione4.TabIndex = 17;
            this.lblRiepilogoSezione4.Text = "_4 - Numeri telefonici";
            this.lblRiepilogoSezione4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRiepilogoSezione3
            // 
            this.lblRiepilogoSezione3.BackColor = System.Drawing.Color.White;
            this.lblRiepilogoSezione3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRiepilogoSezione3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblRiepilogoSezione3.Location = new System.Drawing.Point(49, 322);
            this.lblRiepilogoSezione3.Name = "lblRiepilogoSezione3";
            this.lblRiepilogoSezione3.Size = new System.Drawing.Size(627, 60);
            this.lblRiepilogoSezione3.TabIndex = 16;
            this.lblRiepilogoSezione3.Text = "_3 - Terminali cablati";
            this.lblRiepilogoSezione3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRiepilogoSezione1
            // 
            this.lblRiepilogoSezione1.BackColor = System.Drawing.Color.White;
            this.lblRiepilogoSezione1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRiepilogoSezione1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblRiepilogoSezione1.Location = new System.Drawing.Point(49, 190);
            this.lblRiepilogoSezione1.Name = "lblRiepilogoSezione1";
            this.lblRiepilogoSezione1.Size = new System.Drawing.Size(627, 60);
            this.lblRiepilogoSezione1.TabIndex = 15;
            this.lblRiepilogoSezione1.Text = "_1 - Aree";
            this.lblRiepilogoSezione1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRiepilogoSezione0
            // 
            this.lblRiepilogoSezione0.BackColor = System.Drawing.Color.White;
            this.lblRiepilogoSezione0.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRiepilogoSezione0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblRiepilogoSezione0.Location = new System.Drawing.Point(49, 124);
            this.lblRiepilogoSezione0.Name = "lblRiepilogoSezione0";
            this.lblRiepilogoSezione0.Size = new System.Drawing.Size(627, 60);
            this.lblRiepilogoSezione0.TabIndex = 14;
            this.lblRiepilogoSezione0.Text = "_0 - Centrale";
            this.lblRiepilogoSezione0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRiepilogoSezioni
            // 
            this.lblRiepilogoSezioni.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.lblRiepilogoSezioni.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRiepilogoSezioni.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.lblRiepilogoSezioni.Location = new System.Drawing.Point(18, 44);
            this.lblRiepilogoSezioni.Name = "lblRiepilogoSezioni";
            this.lblRiepilogoSezioni.Size = new System.Drawing.Size(714, 83);
            this.lblRiepilogoSezioni.TabIndex = 13;
            this.lblRiepilogoSezioni.Text = "_Riepilogo sezioni da inviare";
            this.lblRiepilogoSezioni.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Tab5_Q1
            // 
            this.lbl_Tab5_Q1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Tab5_Q1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Tab5_Q1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.lbl_Tab5_Q1.Location = new System.Drawing.Point(22, 9);
            this.lbl_Tab5_Q1.Name = "lbl_Tab5_Q1";
            this.lbl_Tab5_Q1.Size = new System.Drawing.Size(699, 35);
            this.lbl_Tab5_Q1.TabIndex = 9;
            this.lbl_Tab5_Q1.Text = "_Pronto a inviare la programmazione. ";
            this.lbl_Tab5_Q1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_tab5_Pred
            // 
            this.btn_tab5_Pred.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.btn_tab5_Pred.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_tab5_Pred.FlatAppearance.BorderSize = 0;
            this.btn_tab5_Pred.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_tab5_Pred.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_tab5_Pred.ForeColor = System.Drawing.Color.White;
            this.btn_tab5_Pred.Location = new System.Drawing.Point(22, 658);
            this.btn_tab5_Pred.Name = "btn_tab5_Pred";
            this.btn_tab5_Pred.Size = new System.Drawing.Size(340, 101);
            this.btn_tab5_Pred.TabIndex = 8;
            this.btn_tab5_Pred.Text = "_Precedente";
            this.btn_tab5_Pred.UseVisualStyleBackColor = false;
            this.btn_tab5_Pred.Click += new System.EventHandler(this.btn_tab5_Pred_Click);
            // 
            // btn_tab5_Succ
            // 
            this.btn_tab5_Succ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.btn_tab5_Succ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_tab5_Succ.FlatAppearance.BorderSize = 0;
            this.btn_tab5_Succ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_tab5_Succ.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_tab5_Succ.ForeColor = System.Drawing.Color.White;
            this.btn_tab5_Succ.Location = new System.Drawing.Point(381, 658);
            this.btn_tab5_Succ.Name = "btn_tab5_Succ";
            this.btn_tab5_Succ.Size = new System.Drawing.Size(340, 101);
            this.btn_tab5_Succ.TabIndex = 7;
            this.btn_tab5_Succ.Text = "_Invio";
            this.btn_tab5_Succ.UseVisualStyleBackColor = false;
            this.btn_tab5_Succ.Click += new System.EventHandler(this.btn_tab5_Succ_Click);
            // 
            // saveFileDlg
            // 
            this.saveFileDlg.FileName = "image1";
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(889, 50);
            this.toolStrip1.TabIndex = 47;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 3);
            this.toolStripProgressBar1.Visible = false;
            // 
            // tabWizard
            //
            appearance19.BackColor = System.Drawing.Color.White;
            this.tabWizard.Appearance = appearance19;
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.tabWizard.ClientAreaAppearance = appearance20;
            this.tabWizard.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabWizard.Controls.Add(this.tabCentrale);
            this.tabWizard.Controls.Add(this.tabAree);
            this.tabWizard.Controls.Add(this.tabTerminaliCablati);
            this.tabWizard.Controls.Add(this.tabTelefoni);
            this.tabWizard.Controls.Add(this.tabWireless);
            this.tabWizard.Controls.Add(this.tabInvio);
            this.tabWizard.Controls.Add(this.tabScenari);
            this.tabWizard.Controls.Add(this.tabContactID);
            this.tabWizard.Controls.Add(this.tabSIAIP);
            this.tabWizard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabWizard.Location = new System.Drawing.Point(0, 50);
            this.tabWizard.Name = "tabWizard";
            this.tabWizard.NavigationStyle = Infragistics.Win.UltraWinTabControl.NavigationStyle.Tabs;
            this.tabWizard.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabWizard.Size = new System.Drawing.Size(889, 841);
            this.tabWizard.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.WindowsVista;
            this.tabWizard.TabButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3DInBorderThick;
            appearance26.BackColor = System.Drawing.Color.White;
            this.tabWizard.TabHeaderAreaAppearance = appearance26;
            this.tabWizard.TabIndex = 0;
            this.tabWizard.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTop;
            appearance28.FontData.BoldAsString = "False";
            appearance28.FontData.SizeInPoints = 12F;
            appearance28.TextHAlignAsString = "Left";
            ultraTab1.Appearance = appearance28;
            ultraTab1.Key = "CEN";
            ultraTab1.TabPage = this.tabCentrale;
            ultraTab1.Text = "_0 - Centrale";
            appearance30.FontData.SizeInPoints = 12F;
            appearance30.TextHAlignAsString = "Left";
            ultraTab2.Appearance = appearance30;
            ultraTab2.Key = "ARE";
            ultraTab2.TabPage = this.tabAree;
            ultraTab2.Text = "_1 - Aree";
            appearance32.FontData.SizeInPoints = 12F;
            appearance32.TextHAlignAsString = "Left";
            ultraTab3.Appearance = appearance32;
            ultraTab3.Key = "SCE";
            ultraTab3.TabPage = this.tabScenari;
            ultraTab3.Text = "_2 - Scenari";
            appearance34.FontData.SizeInPoints = 12F;
            appearance34.TextHAlignAsString = "Left";
            ultraTab4.Appearance = appearance34;
            ultraTab4.Key = "TEC";
            ultraTab4.TabPage = this.tabTerminaliCablati;
            ultraTab4.Text = "_3 - Terminali cablati";
            appearance38.FontData.SizeInPoints = 12F;
            appearance38.TextHAlignAsString = "Left";
            ultraTab5.Appearance = appearance38;
            ultraTab5.Key = "TEL";
            ultraTab5.TabPage = this.tabTelefoni;
            ultraTab5.Text = "_4 - Numeri telefonici";
            appearance16.FontData.SizeInPoints = 12F;
            appearance16.TextHAlignAsString = "Left";
            ultraTab6.Appearance = appearance16;
            ultraTab6.Key = "CID";
            ultraTab6.TabPage = this.tabContactID;
            ultraTab6.Text = "_5 - Contact ID";
            appearance41.FontData.SizeInPoints = 12F;
            appearance41.TextHAlignAsString = "Left";
            ultraTab7.Appearance = appearance41;
            ultraTab7.Key = "SIP";
            ultraTab7.TabPage = this.tabSIAIP;
            ultraTab7.Text = "_6 - SIA IP";
            appearance43.FontData.SizeInPoints = 12F;
            appearance43.TextHAlignAsString = "Left";
            ultraTab8.Appearance = appearance43;
            ultraTab8.Key = "WIR";
            ultraTab8.TabPage = this.tabWireless;
            ultraTab8.Text = "_7 - Dispositivi wireless";
            appearance45.FontData.SizeInPoints = 12F;
            appearance45.TextHAlignAsString = "Left";
            ultraTab9.Appearance = appearance45;
            ultraTab9.Key = "INV";
            ultraTab9.TabPage = this.tabInvio;
            ultraTab9.Text = "_8 - Invio";
            this.tabWizard.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab7,
            ultraTab8,
            ultraTab9});
            this.tabWizard.TextOrientation = Infragistics.Win.UltraWinTabs.TextOrientation.Horizontal;
            this.tabWizard.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.tabWizard.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabWizard_SelectedTabChanged);
            this.tabWizard.TabIndexChanged += new System.EventHandler(this.cmbTipologiaDispWireless_ValueChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(761, 841);
            // 
            // Living_Wizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(889, 891);
            this.Controls.Add(this.tabWizard);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Living_Wizard";
            this.Text = "Wizard di Programmazione";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_Wizard_FormClosing);
            this.Load += new System.EventHandler(this.Living_Wizard_Load);
            this.tabCentrale.ResumeLayout(false);
            this.gb_tab0_Q3.ResumeLayout(false);
            this.gb_tab0_Q3.PerformLayout();
            this.gb_tab0_Q2.ResumeLayout(false);
            this.gb_tab0_Q2.PerformLayout();
            this.gb_tab0_Q1.ResumeLayout(false);
            this.gbConnCloud.ResumeLayout(false);
            this.gbConnCloud.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConnCloud_Centrale)).EndInit();
            this.gbConnLan.ResumeLayout(false);
            this.gbConnLan.PerformLayout();
            this.gbConnUsb.ResumeLayout(false);
            this.gbConnUsb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbConnUsb_Porta)).EndInit();
            this.tabAree.ResumeLayout(false);
            this.pnlModArea.ResumeLayout(false);
            this.pnlModArea.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoUscita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoIngresso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTempoIngresso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTempoUscita)).EndInit();
            this.pnlAree.ResumeLayout(false);
            this.gb_tab1_Q1.ResumeLayout(false);
            this.tabScenari.ResumeLayout(false);
            this.pnlModScenario.ResumeLayout(false);
            this.pnlModScenario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucIcona_SCENARIO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugAree)).EndInit();
            this.ugAree.ResumeLayout(false);
            this.ugAree.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea5_SCENARIO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea4_SCENARIO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea3_SCENARIO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea2_SCENARIO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea1_SCENARIO)).EndInit();
            this.pnlScenari.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tabTerminaliCablati.ResumeLayout(false);
            this.pnlModTerminaleCablato.ResumeLayout(false);
            this.pnlModTerminaleCablato.PerformLayout();
            this.pnlIN_TermCablato.ResumeLayout(false);
            this.pnlIN_TermCablato.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOpzIN_TIP_TermCablati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOpzIN_BIL_TermCablati)).EndInit();
            this.pnlOUT_TermCablato.ResumeLayout(false);
            this.pnlOUT_TermCablato.PerformLayout();
            this.pnlMonostabileOUT_TermCablati.ResumeLayout(false);
            this.pnlMonostabileOUT_TermCablati.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMonostabileOUT_TermCablati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUDMMonostabileOUT_TermCablati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoUscitaOUT_TermCablati)).EndInit();
            this.pnlIO_TermCablato.ResumeLayout(false);
            this.pnlIO_TermCablato.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOpzIO_TIP_TermCablati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOpzIO_BIL_TermCablati)).EndInit();
            this.pnlMonostabileIO_TermCablati.ResumeLayout(false);
            this.pnlMonostabileIO_TermCablati.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMonostabileIO_TermCablati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUDMMonostabileIO_TermCablati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoUscitaIO_TermCablati)).EndInit();
            this.pnlDOUBLE_TermCablato.ResumeLayout(false);
            this.pnlDOUBLE_TermCablato.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOpzI2_TIP_TermCablati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOpzI1_TIP_TermCablati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOpzI1_BIL_TermCablati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipologiaTermCablato)).EndInit();
            this.pnlTerminaliCablati.ResumeLayout(false);
            this.gb_tab2_Q1.ResumeLayout(false);
            this.tabTelefoni.ResumeLayout(false);
            this.pnlModTelefono.ResumeLayout(false);
            this.pnlModTelefono.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoNumeroTel)).EndInit();
            this.pnlTelefoni.ResumeLayout(false);
            this.gb_tab3_Q1.ResumeLayout(false);
            this.tabContactID.ResumeLayout(false);
            this.pnlModContactID.ResumeLayout(false);
            this.pnlModContactID.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoNumeroTelCID)).EndInit();
            this.pnlContactID.ResumeLayout(false);
            this.gb_tab7_Q1.ResumeLayout(false);
            this.tabSIAIP.ResumeLayout(false);
            this.pnlModSIAIP.ResumeLayout(false);
            this.pnlModSIAIP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCriptSIAIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPortaIPSIAIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoNumeroTelSIAIP)).EndInit();
            this.pnlSIAIP.ResumeLayout(false);
            this.gb_tab8_Q1.ResumeLayout(false);
            this.tabWireless.ResumeLayout(false);
            this.pnlDispositiviWireless.ResumeLayout(false);
            this.gb_tab4_Q1.ResumeLayout(false);
            this.pnlModDispositivoWireless.ResumeLayout(false);
            this.pnlModDispositivoWireless.PerformLayout();
            this.gbAttributi_IN_DispWireless.ResumeLayout(false);
            this.gbAttributi_IN_DispWireless.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdTipoZona_DispWireless)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSensibilita_DispWireless)).EndInit();
            this.gbAttributi_OUT_DispWireless.ResumeLayout(false);
            this.gbAttributi_OUT_DispWireless.PerformLayout();
            this.pnlMonostabileOUT_DispWireless.ResumeLayout(false);
            this.pnlMonostabileOUT_DispWireless.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMonostabileOUT_DispWireless)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUDMMonostabileOUT_DispWireless)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoUscitaOUT_DispWireless)).EndInit();
            this.gbAttributi_KEYPAD_DispWireless.ResumeLayout(false);
            this.gbAttributi_KEY_DispWireless.ResumeLayout(false);
            this.gbAttributi_KEY_DispWireless.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbChiavi_KEY_DispWireless)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRicevitoreDispWireless)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipologiaDispWireless)).EndInit();
            this.tabInvio.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabWizard)).EndInit();
            this.tabWizard.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
