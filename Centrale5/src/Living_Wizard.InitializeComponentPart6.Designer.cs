using System;

namespace Centrale5
{
    public partial class Living_Wizard
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Wizard));
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            //
            // lblNomeSIAIP
            //
            this.lblNomeSIAIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNomeSIAIP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblNomeSIAIP.Location = new System.Drawing.Point(24, 150);
            this.lblNomeSIAIP.Name = "lblNomeSIAIP";
            this.lblNomeSIAIP.Size = new System.Drawing.Size(290, 35);
            this.lblNomeSIAIP.TabIndex = 29;
            this.lblNomeSIAIP.Text = "_Nome";
            this.lblNomeSIAIP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblIndirizzoIPSIAIP
            //
            this.lblIndirizzoIPSIAIP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.lblIndirizzoIPSIAIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIndirizzoIPSIAIP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.lblIndirizzoIPSIAIP.Location = new System.Drawing.Point(21, 191);
            this.lblIndirizzoIPSIAIP.Name = "lblIndirizzoIPSIAIP";
            this.lblIndirizzoIPSIAIP.Size = new System.Drawing.Size(714, 83);
            this.lblIndirizzoIPSIAIP.TabIndex = 28;
            this.lblIndirizzoIPSIAIP.Text = "_Connessione";
            this.lblIndirizzoIPSIAIP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblDescrizioneSIAIP
            //
            this.lblDescrizioneSIAIP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.lblDescrizioneSIAIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescrizioneSIAIP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.lblDescrizioneSIAIP.Location = new System.Drawing.Point(21, 63);
            this.lblDescrizioneSIAIP.Name = "lblDescrizioneSIAIP";
            this.lblDescrizioneSIAIP.Size = new System.Drawing.Size(714, 83);
            this.lblDescrizioneSIAIP.TabIndex = 27;
            this.lblDescrizioneSIAIP.Text = "_Descrizione";
            this.lblDescrizioneSIAIP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblPrgSIAIP
            //
            this.lblPrgSIAIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrgSIAIP.Location = new System.Drawing.Point(187, 16);
            this.lblPrgSIAIP.Name = "lblPrgSIAIP";
            this.lblPrgSIAIP.Size = new System.Drawing.Size(381, 35);
            this.lblPrgSIAIP.TabIndex = 26;
            this.lblPrgSIAIP.Text = "_Programmazione SIA-IP";
            this.lblPrgSIAIP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // btnBackSIAIP
            //
            this.btnBackSIAIP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBackSIAIP.FlatAppearance.BorderSize = 0;
            this.btnBackSIAIP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackSIAIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBackSIAIP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.btnBackSIAIP.Location = new System.Drawing.Point(21, 8);
            this.btnBackSIAIP.Name = "btnBackSIAIP";
            this.btnBackSIAIP.Size = new System.Drawing.Size(127, 50);
            this.btnBackSIAIP.TabIndex = 10;
            this.btnBackSIAIP.Text = "< _Back";
            this.btnBackSIAIP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBackSIAIP.UseVisualStyleBackColor = true;
            this.btnBackSIAIP.Click += new System.EventHandler(this.btnBackSIAIP_Click);
            //
            // btnSalvaSIAIP
            //
            this.btnSalvaSIAIP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalvaSIAIP.FlatAppearance.BorderSize = 0;
            this.btnSalvaSIAIP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalvaSIAIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvaSIAIP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.btnSalvaSIAIP.Location = new System.Drawing.Point(574, 9);
            this.btnSalvaSIAIP.Name = "btnSalvaSIAIP";
            this.btnSalvaSIAIP.Size = new System.Drawing.Size(161, 50);
            this.btnSalvaSIAIP.TabIndex = 9;
            this.btnSalvaSIAIP.Text = "_Conferma";
            this.btnSalvaSIAIP.UseVisualStyleBackColor = true;
            this.btnSalvaSIAIP.Click += new System.EventHandler(this.btnSalvaSIAIP_Click);
            //
            // pnlSIAIP
            //
            this.pnlSIAIP.AutoScroll = true;
            this.pnlSIAIP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.pnlSIAIP.Controls.Add(this.lbl_Tab8_Q1);
            this.pnlSIAIP.Controls.Add(this.btn_tab8_Succ);
            this.pnlSIAIP.Controls.Add(this.btn_tab8_Pred);
            this.pnlSIAIP.Controls.Add(this.gb_tab8_Q1);
            this.pnlSIAIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSIAIP.Location = new System.Drawing.Point(0, 0);
            this.pnlSIAIP.Name = "pnlSIAIP";
            this.pnlSIAIP.Size = new System.Drawing.Size(761, 841);
            this.pnlSIAIP.TabIndex = 12;
            //
            // lbl_Tab8_Q1
            //
            this.lbl_Tab8_Q1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Tab8_Q1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Tab8_Q1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.lbl_Tab8_Q1.Location = new System.Drawing.Point(22, 9);
            this.lbl_Tab8_Q1.Name = "lbl_Tab8_Q1";
            this.lbl_Tab8_Q1.Size = new System.Drawing.Size(699, 35);
            this.lbl_Tab8_Q1.TabIndex = 14;
            this.lbl_Tab8_Q1.Text = "_Desideri configurare i SIA-IP?";
            this.lbl_Tab8_Q1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // btn_tab8_Succ
            //
            this.btn_tab8_Succ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.btn_tab8_Succ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_tab8_Succ.FlatAppearance.BorderSize = 0;
            this.btn_tab8_Succ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_tab8_Succ.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_tab8_Succ.ForeColor = System.Drawing.Color.White;
            this.btn_tab8_Succ.Location = new System.Drawing.Point(381, 658);
            this.btn_tab8_Succ.Name = "btn_tab8_Succ";
            this.btn_tab8_Succ.Size = new System.Drawing.Size(340, 101);
            this.btn_tab8_Succ.TabIndex = 7;
            this.btn_tab8_Succ.Text = "_Successivo";
            this.btn_tab8_Succ.UseVisualStyleBackColor = false;
            this.btn_tab8_Succ.Click += new System.EventHandler(this.btn_tab8_Succ_Click);
            //
            // btn_tab8_Pred
            //
            this.btn_tab8_Pred.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.btn_tab8_Pred.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_tab8_Pred.FlatAppearance.BorderSize = 0;
            this.btn_tab8_Pred.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_tab8_Pred.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_tab8_Pred.ForeColor = System.Drawing.Color.White;
            this.btn_tab8_Pred.Location = new System.Drawing.Point(22, 658);
            this.btn_tab8_Pred.Name = "btn_tab8_Pred";
            this.btn_tab8_Pred.Size = new System.Drawing.Size(340, 101);
            this.btn_tab8_Pred.TabIndex = 8;
            this.btn_tab8_Pred.Text = "_Precedente";
            this.btn_tab8_Pred.UseVisualStyleBackColor = false;
            this.btn_tab8_Pred.Click += new System.EventHandler(this.btn_tab8_Pred_Click);
            //
            // gb_tab8_Q1
            //
            this.gb_tab8_Q1.Controls.Add(this.lstWizardSIAIP);
            this.gb_tab8_Q1.Controls.Add(this.btn_tab8_Q1_Minus);
            this.gb_tab8_Q1.Controls.Add(this.btn_tab8_Q1_Plus);
            this.gb_tab8_Q1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gb_tab8_Q1.Location = new System.Drawing.Point(22, 44);
            this.gb_tab8_Q1.Name = "gb_tab8_Q1";
            this.gb_tab8_Q1.Size = new System.Drawing.Size(699, 597);
            this.gb_tab8_Q1.TabIndex = 13;
            this.gb_tab8_Q1.TabStop = false;
            //
            // lstWizardSIAIP
            //
            this.lstWizardSIAIP.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lstWizardSIAIP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.lstWizardSIAIP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstWizardSIAIP.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader13,
            this.columnHeader14});
            this.lstWizardSIAIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstWizardSIAIP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.lstWizardSIAIP.HideSelection = false;
            this.lstWizardSIAIP.HotTracking = true;
            this.lstWizardSIAIP.HoverSelection = true;
            this.lstWizardSIAIP.Location = new System.Drawing.Point(16, 65);
            this.lstWizardSIAIP.Name = "lstWizardSIAIP";
            this.lstWizardSIAIP.Size = new System.Drawing.Size(666, 526);
            this.lstWizardSIAIP.TabIndex = 0;
            this.lstWizardSIAIP.TileSize = new System.Drawing.Size(200, 50);
            this.lstWizardSIAIP.UseCompatibleStateImageBehavior = false;
            this.lstWizardSIAIP.View = System.Windows.Forms.View.List;
            this.lstWizardSIAIP.Click += new System.EventHandler(this.lstWizardSIAIP_Click);
            //
            // columnHeader13 - Centrale
            //
            this.columnHeader13.Text = "_Centrale";
            this.columnHeader13.Width = 300;
            //
            // columnHeader14 - "_Versione firmware"
            //
            this.columnHeader14.Text = "_Versione firmware";
            this.columnHeader14.Width = 150;
            //
            // btn_tab8_Q1_Minus
            //
            this.btn_tab8_Q1_Minus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_tab8_Q1_Minus.BackgroundImage")));
            this.btn_tab8_Q1_Minus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_tab8_Q1_Minus.FlatAppearance.BorderSize = 0;
            this.btn_tab8_Q1_Minus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_tab8_Q1_Minus.Location = new System.Drawing.Point(599, 19);
            this.btn_tab8_Q1_Minus.Name = "btn_tab8_Q1_Minus";
            this.btn_tab8_Q1_Minus.Size = new System.Drawing.Size(40, 40);
            this.btn_tab8_Q1_Minus.TabIndex = 2;
            this.btn_tab8_Q1_Minus.UseVisualStyleBackColor = true;
            this.btn_tab8_Q1_Minus.Click += new System.EventHandler(this.btn_tab8_Q1_Minus_Click);
            //
            // btn_tab8_Q1_Plus
            //
            this.btn_tab8_Q1_Plus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_tab8_Q1_Plus.BackgroundImage")));
            this.btn_tab8_Q1_Plus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_tab8_Q1_Plus.FlatAppearance.BorderSize = 0;
            this.btn_tab8_Q1_Plus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_tab8_Q1_Plus.Location = new System.Drawing.Point(642, 19);
            this.btn_tab8_Q1_Plus.Name = "btn_tab8_Q1_Plus";
            this.btn_tab8_Q1_Plus.Size = new System.Drawing.Size(40, 40);
            this.btn_tab8_Q1_Plus.TabIndex = 1;
            this.btn_tab8_Q1_Plus.UseVisualStyleBackColor = true;
            this.btn_tab8_Q1_Plus.Click += new System.EventHandler(this.btn_tab8_Q1_Plus_Click);
            //
            // tabWireless
            //
            this.tabWireless.AutoScroll = true;
            this.tabWireless.Controls.Add(this.pnlModDispositivoWireless);
            this.tabWireless.Controls.Add(this.pnlDispositiviWireless);
            this.tabWireless.Location = new System.Drawing.Point(128, 0);
            this.tabWireless.Name = "tabWireless";
            this.tabWireless.Size = new System.Drawing.Size(761, 841);
            //
            // pnlDispositiviWireless
            //
            this.pnlDispositiviWireless.AutoScroll = true;
            this.pnlDispositiviWireless.Controls.Add(this.lbl_Tab4_Q1);
            this.pnlDispositiviWireless.Controls.Add(this.btn_tab4_Succ);
            this.pnlDispositiviWireless.Controls.Add(this.btn_tab4_Pred);
            this.pnlDispositiviWireless.Controls.Add(this.gb_tab4_Q1);
            this.pnlDispositiviWireless.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDispositiviWireless.Location = new System.Drawing.Point(0, 0);
            this.pnlDispositiviWireless.Name = "pnlDispositiviWireless";
            this.pnlDispositiviWireless.Size = new System.Drawing.Size(761, 841);
            this.pnlDispositiviWireless.TabIndex = 3;
            //
            // lbl_Tab4_Q1
            //
            this.lbl_Tab4_Q1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Tab4_Q1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Tab4_Q1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.lbl_Tab4_Q1.Location = new System.Drawing.Point(22, 9);
            this.lbl_Tab4_Q1.Name = "lbl_Tab4_Q1";
            this.lbl_Tab4_Q1.Size = new System.Drawing.Size(699, 35);
            this.lbl_Tab4_Q1.TabIndex = 14;
            this.lbl_Tab4_Q1.Text = "_Desideri aggiungere i dispositivi via-radio?";
            this.lbl_Tab4_Q1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // btn_tab4_Succ
            //
            this.btn_tab4_Succ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.btn_tab4_Succ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_tab4_Succ.FlatAppearance.BorderSize = 0;
            this.btn_tab4_Succ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_tab4_Succ.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_tab4_Succ.ForeColor = System.Drawing.Color.White;
            this.btn_tab4_Succ.Location = new System.Drawing.Point(381, 658);
            this.btn_tab4_Succ.Name = "btn_tab4_Succ";
            this.btn_tab4_Succ.Size = new System.Drawing.Size(340, 101);
            this.btn_tab4_Succ.TabIndex = 7;
            this.btn_tab4_Succ.Text = "_Successivo";
            this.btn_tab4_Succ.UseVisualStyleBackColor = false;
            this.btn_tab4_Succ.Click += new System.EventHandler(this.btn_tab4_Succ_Click);
            //
            // btn_tab4_Pred
            //
            this.btn_tab4_Pred.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.btn_tab4_Pred.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_tab4_Pred.FlatAppearance.BorderSize = 0;
            this.btn_tab4_Pred.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_tab4_Pred.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_tab4_Pred.ForeColor = System.Drawing.Color.White;
            this.btn_tab4_Pred.Location = new System.Drawing.Point(22, 658);
            this.btn_tab4_Pred.Name = "btn_tab4_Pred";
            this.btn_tab4_Pred.Size = new System.Drawing.Size(340, 101);
            this.btn_tab4_Pred.TabIndex = 8;
            this.btn_tab4_Pred.Text = "_Precedente";
            this.btn_tab4_Pred.UseVisualStyleBackColor = false;
            this.btn_tab4_Pred.Click += new System.EventHandler(this.btn_tab4_Pred_Click);
            //
            // gb_tab4_Q1
            //
            this.gb_tab4_Q1.Controls.Add(this.lstWizardDispViaRadio);
            this.gb_tab4_Q1.Controls.Add(this.btn_tab4_Q1_Minus);
            this.gb_tab4_Q1.Controls.Add(this.btn_tab4_Q1_Plus);
            this.gb_tab4_Q1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gb_tab4_Q1.Location = new System.Drawing.Point(22, 44);
            this.gb_tab4_Q1.Name = "gb_tab4_Q1";
            this.gb_tab4_Q1.Size = new System.Drawing.Size(699, 597);
            this.gb_tab4_Q1.TabIndex = 13;
            this.gb_tab4_Q1.TabStop = false;
            //
            // lstWizardDispViaRadio
            //
            this.lstWizardDispViaRadio.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lstWizardDispViaRadio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.lstWizardDispViaRadio.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstWizardDispViaRadio.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader8});
            this.lstWizardDispViaRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstWizardDispViaRadio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.lstWizardDispViaRadio.HideSelection = false;
            this.lstWizardDispViaRadio.HotTracking = true;
            this.lstWizardDispViaRadio.HoverSelection = true;
            this.lstWizardDispViaRadio.Location = new System.Drawing.Point(16, 65);
            this.lstWizardDispViaRadio.Name = "lstWizardDispViaRadio";
            this.lstWizardDispViaRadio.Size = new System.Drawing.Size(666, 526);
            this.lstWizardDispViaRadio.TabIndex = 0;
            this.lstWizardDispViaRadio.TileSize = new System.Drawing.Size(200, 50);
            this.lstWizardDispViaRadio.UseCompatibleStateImageBehavior = false;
            this.lstWizardDispViaRadio.View = System.Windows.Forms.View.List;
            this.lstWizardDispViaRadio.Click += new System.EventHandler(this.lstWizardDispViaRadio_Click);
            //
            // columnHeader7 - Centrale
            //
            this.columnHeader7.Text = "_Centrale";
            this.columnHeader7.Width = 300;
            //
            // columnHeader8 - "_Versione firmware"
            //
            this.columnHeader8.Text = "_Versione firmware";
            this.columnHeader8.Width = 150;
            //
            // btn_tab4_Q1_Minus
            //
            this.btn_tab4_Q1_Minus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_tab4_Q1_Minus.BackgroundImage")));
            this.btn_tab4_Q1_Minus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_tab4_Q1_Minus.FlatAppearance.BorderSize = 0;
            this.btn_tab4_Q1_Minus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_tab4_Q1_Minus.Location = new System.Drawing.Point(599, 19);
            this.btn_tab4_Q1_Minus.Name = "btn_tab4_Q1_Minus";
            this.btn_tab4_Q1_Minus.Size = new System.Drawing.Size(40, 40);
            this.btn_tab4_Q1_Minus.TabIndex = 2;
            this.btn_tab4_Q1_Minus.UseVisualStyleBackColor = true;
            this.btn_tab4_Q1_Minus.Click += new System.EventHandler(this.btn_tab4_Q1_Minus_Click);
            //
            // btn_tab4_Q1_Plus
            //
            this.btn_tab4_Q1_Plus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_tab4_Q1_Plus.BackgroundImage")));
            this.btn_tab4_Q1_Plus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_tab4_Q1_Plus.FlatAppearance.BorderSize = 0;
            this.btn_tab4_Q1_Plus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_tab4_Q1_Plus.Location = new System.Drawing.Point(642, 19);
            this.btn_tab4_Q1_Plus.Name = "btn_tab4_Q1_Plus";
            this.btn_tab4_Q1_Plus.Size = new System.Drawing.Size(40, 40);
            this.btn_tab4_Q1_Plus.TabIndex = 1;
            this.btn_tab4_Q1_Plus.UseVisualStyleBackColor = true;
            this.btn_tab4_Q1_Plus.Click += new System.EventHandler(this.btn_tab4_Q1_Plus_Click);
            //
            // pnlModDispositivoWireless
            //
            this.pnlModDispositivoWireless.AutoScroll = true;
            this.pnlModDispositivoWireless.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.pnlModDispositivoWireless.Controls.Add(this.gbAttributi_IN_DispWireless);
            this.pnlModDispositivoWireless.Controls.Add(this.gbAttributi_OUT_DispWireless);
            this.pnlModDispositivoWireless.Controls.Add(this.gbAttributi_KEYPAD_DispWireless);
            this.pnlModDispositivoWireless.Controls.Add(this.gbAttributi_KEY_DispWireless);
            this.pnlModDispositivoWireless.Controls.Add(this.txtSerialNumberDispWireless);
            this.pnlModDispositivoWireless.Controls.Add(this.lblSerialNumberDispWireless);
            this.pnlModDispositivoWireless.Controls.Add(this.txtDescrizioneDispWireless);
            this.pnlModDispositivoWireless.Controls.Add(this.cmbRicevitoreDispWireless);
            this.pnlModDispositivoWireless.Controls.Add(this.cmbTipologiaDispWireless);
            this.pnlModDispositivoWireless.Controls.Add(this.lblRicevitoreDispWireless);
            this.pnlModDispositivoWireless.Controls.Add(this.lblDescrizioneDispWireless);
            this.pnlModDispositivoWireless.Controls.Add(this.lblTipologiaDispWireless);
            this.pnlModDispositivoWireless.Controls.Add(this.txtIDDispWireless);
            this.pnlModDispositivoWireless.Controls.Add(this.lblInfoDispWireless);
            this.pnlModDispositivoWireless.Controls.Add(this.lblPrgDispWireless);
            this.pnlModDispositivoWireless.Controls.Add(this.btnBackDispWireless);
            this.pnlModDispositivoWireless.Controls.Add(this.btnSalvaDispWireless);
            this.pnlModDispositivoWireless.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlModDispositivoWireless.Location = new System.Drawing.Point(0, 0);
            this.pnlModDispositivoWireless.Name = "pnlModDispositivoWireless";
            this.pnlModDispositivoWireless.Size = new System.Drawing.Size(761, 841);
            this.pnlModDispositivoWireless.TabIndex = 4;
            this.pnlModDispositivoWireless.Visible = false;
            //
            // gbAttributi_IN_DispWireless
            //
            this.gbAttributi_IN_DispWireless.Controls.Add(this.cmdTipoZona_DispWireless);
            this.gbAttributi_IN_DispWireless.Controls.Add(this.lblAttributi_IN_DispWireless);
            this.gbAttributi_IN_DispWireless.Controls.Add(this.cmbSensibilita_DispWireless);
            this.gbAttributi_IN_DispWireless.Controls.Add(this.lblSensibilita_DispWireless);
            this.gbAttributi_IN_DispWireless.Controls.Add(this.lblAree_DispWireless);
            this.gbAttributi_IN_DispWireless.Controls.Add(this.chk_AR5_DispWireless);
            this.gbAttributi_IN_DispWireless.Controls.Add(this.chk_AR4_DispWireless);
            this.gbAttributi_IN_DispWireless.Controls.Add(this.chk_AR3_DispWireless);
            this.gbAttributi_IN_DispWireless.Controls.Add(this.chk_AR2_DispWireless);
            this.gbAttributi_IN_DispWireless.Controls.Add(this.chk_AR1_DispWireless);
            this.gbAttributi_IN_DispWireless.Controls.Add(this.lblTipoZona_DispWireless);
            this.gbAttributi_IN_DispWireless.Location = new System.Drawing.Point(0, 299);
            this.gbAttributi_IN_DispWireless.Name = "gbAttributi_IN_DispWireless";
            this.gbAttributi_IN_DispWireless.Size = new System.Drawing.Size(732, 441);
            this.gbAttributi_IN_DispWireless.TabIndex = 4;
            this.gbAttributi_IN_DispWireless.TabStop = false;
            this.gbAttributi_IN_DispWireless.Visible = false;
            //
            // cmdTipoZona_DispWireless
            //
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            appearance10.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            appearance10.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            appearance10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cmdTipoZona_DispWireless.Appearance = appearance10;
            this.cmdTipoZona_DispWireless.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.cmdTipoZona_DispWireless.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.cmdTipoZona_DispWireless.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.cmdTipoZona_DispWireless.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmdTipoZona_DispWireless.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdTipoZona_DispWireless.Location = new System.Drawing.Point(318, 89);
            this.cmdTipoZona_DispWireless.Name = "cmdTipoZona_DispWireless";
            this.cmdTipoZona_DispWireless.Size = new System.Drawing.Size(397, 30);
            this.cmdTipoZona_DispWireless.TabIndex = 51;
            //
            // lblAttributi_IN_DispWireless
            //
            this.lblAttributi_IN_DispWireless.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.lblAttributi_IN_DispWireless.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttributi_IN_DispWireless.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.lblAttributi_IN_DispWireless.Location = new System.Drawing.Point(18, 0);
            this.lblAttributi_IN_DispWireless.Name = "lblAttributi_IN_DispWireless";
            this.lblAttributi_IN_DispWireless.Size = new System.Drawing.Size(714, 83);
            this.lblAttributi_IN_DispWireless.TabIndex = 50;
            this.lblAttributi_IN_DispWireless.Text = "_Parametri dispositivo";
            this.lblAttributi_IN_DispWireless.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cmbSensibilita_DispWireless
            //
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            appearance11.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            appearance11.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            appearance11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cmbSensibilita_DispWireless.Appearance = appearance11;
            this.cmbSensibilita_DispWireless.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.cmbSensibilita_DispWireless.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbSensibilita_DispWireless.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.cmbSensibilita_DispWireless.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbSensibilita_DispWireless.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSensibilita_DispWireless.Location = new System.Drawing.Point(318, 267);
            this.cmbSensibilita_DispWireless.Name = "cmbSensibilita_DispWireless";
            this.cmbSensibilita_DispWireless.Size = new System.Drawing.Size(397, 30);
            this.cmbSensibilita_DispWireless.TabIndex = 49;
            //
            // lblSensibilita_DispWireless
            //
            this.lblSensibilita_DispWireless.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSensibilita_DispWireless.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblSensibilita_DispWireless.Location = new System.Drawing.Point(21, 265);
            this.lblSensibilita_DispWireless.Name = "lblSensibilita_DispWireless";
            this.lblSensibilita_DispWireless.Size = new System.Drawing.Size(290, 35);
            this.lblSensibilita_DispWireless.TabIndex = 48;
            this.lblSensibilita_DispWireless.Text = "_Sensibilità";
            this.lblSensibilita_DispWireless.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblAree_DispWireless
            //
            this.lblAree_DispWireless.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAree_DispWireless.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblAree_DispWireless.Location = new System.Drawing.Point(21, 125);
            this.lblAree_DispWireless.Name = "lblAree_DispWireless";
            this.lblAree_DispWireless.Size = new System.Drawing.Size(290, 35);
            this.lblAree_DispWireless.TabIndex = 47;
            this.lblAree_DispWireless.Text = "_Aree";
            this.lblAree_DispWireless.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // chk_AR5_DispWireless
            //
            this.chk_AR5_DispWireless.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_AR5_DispWireless.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chk_AR5_DispWireless.Location = new System.Drawing.Point(385, 194);
            this.chk_AR5_DispWireless.Name = "chk_AR5_DispWireless";
            this.chk_AR5_DispWireless.Size = new System.Drawing.Size(334, 28);
            this.chk_AR5_DispWireless.TabIndex = 46;
            this.chk_AR5_DispWireless.Text = "_Area 5";
            this.chk_AR5_DispWireless.UseVisualStyleBackColor = true;
            //
            // chk_AR4_DispWireless
            //
            this.chk_AR4_DispWireless.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_AR4_DispWireless.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chk_AR4_DispWireless.Location = new System.Drawing.Point(385, 163);
            this.chk_AR4_DispWireless.Name = "chk_AR4_DispWireless";
            this.chk_AR4_DispWireless.Size = new System.Drawing.Size(334, 28);
            this.chk_AR4_DispWireless.TabIndex = 45;
            this.chk_AR4_DispWireless.Text = "_Area 4";
            this.chk_AR4_DispWireless.UseVisualStyleBackColor = true;
            //
            // chk_AR3_DispWireless
            //
            this.chk_AR3_DispWireless.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_AR3_DispWireless.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chk_AR3_DispWireless.Location = new System.Drawing.Point(21, 225);
            this.chk_AR3_DispWireless.Name = "chk_AR3_DispWireless";
            this.chk_AR3_DispWireless.Size = new System.Drawing.Size(334, 28);
            this.chk_AR3_DispWireless.TabIndex = 44;
            this.chk_AR3_DispWireless.Text = "_Area 3";
            this.chk_AR3_DispWireless.UseVisualStyleBackColor = true;
            //
            // chk_AR2_DispWireless
            //
            this.chk_AR2_DispWireless.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_AR2_DispWireless.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chk_AR2_DispWireless.Location = new System.Drawing.Point(21, 194);
            this.chk_AR2_DispWireless.Name = "chk_AR2_DispWireless";
            this.chk_AR2_DispWireless.Size = new System.Drawing.Size(334, 28);
            this.chk_AR2_DispWireless.TabIndex = 43;
            this.chk_AR2_DispWireless.Text = "_Area 2";
            this.chk_AR2_DispWireless.UseVisualStyleBackColor = true;
            //
            // chk_AR1_DispWireless
            //
            this.chk_AR1_DispWireless.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_AR1_DispWireless.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chk_AR1_DispWireless.Location = new System.Drawing.Point(21, 163);
            this.chk_AR1_DispWireless.Name = "chk_AR1_DispWireless";
            this.chk_AR1_DispWireless.Size = new System.Drawing.Size(334, 28);
            this.chk_AR1_DispWireless.TabIndex = 42;
            this.chk_AR1_DispWireless.Text = "_Area 1";
            this.chk_AR1_DispWireless.UseVisualStyleBackColor = true;
            //
            // lblTipoZona_DispWireless
            //
            this.lblTipoZona_DispWireless.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoZona_DispWireless.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblTipoZona_DispWireless.Location = new System.Drawing.Point(21, 87);
            this.lblTipoZona_DispWireless.Name = "lblTipoZona_DispWireless";
            this.lblTipoZona_DispWireless.Size = new System.Drawing.Size(290, 35);
            this.lblTipoZona_DispWireless.TabIndex = 41;
            this.lblTipoZona_DispWireless.Text = "_Tipo zona";
            this.lblTipoZona_DispWireless.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // gbAttributi_OUT_DispWireless
            //
            this.gbAttributi_OUT_DispWireless.Controls.Add(this.lblAttributi_OUT_DispWireless);
            this.gbAttributi_OUT_DispWireless.Controls.Add(this.pnlMonostabileOUT_DispWireless);
            this.gbAttributi_OUT_DispWireless.Controls.Add(this.cmbTipoUscitaOUT_DispWireless);
            this.gbAttributi_OUT_DispWireless.Controls.Add(this.lblTipoUscitaOUT_DispWireless);
            this.gbAttributi_OUT_DispWireless.Location = new System.Drawing.Point(0, 299);
            this.gbAttributi_OUT_DispWireless.Name = "gbAttributi_OUT_DispWireless";
            this.gbAttributi_OUT_DispWireless.Size = new System.Drawing.Size(732, 441);
            this.gbAttributi_OUT_DispWireless.TabIndex = 4;
            this.gbAttributi_OUT_DispWireless.TabStop = false;
            this.gbAttributi_OUT_DispWireless.Visible = false;
            //
            // lblAttributi_OUT_DispWireless
            //
            this.lblAttributi_OUT_DispWireless.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.lblAttributi_OUT_DispWireless.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttributi_OUT_DispWireless.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.lblAttributi_OUT_DispWireless.Location = new System.Drawing.Point(18, 0);
            this.lblAttributi_OUT_DispWireless.Name = "lblAttributi_OUT_DispWireless";
            this.lblAttributi_OUT_DispWireless.Size = new System.Drawing.Size(714, 83);
            this.lblAttributi_OUT_DispWireless.TabIndex = 50;
            this.lblAttributi_OUT_DispWireless.Text = "_Parametri dispositivo";
            this.lblAttributi_OUT_DispWireless.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // pnlMonostabileOUT_DispWireless
            //
            this.pnlMonostabileOUT_DispWireless.Controls.Add(this.nudMonostabileOUT_DispWireless);
            this.pnlMonostabileOUT_DispWireless.Controls.Add(this.cmbUDMMonostabileOUT_DispWireless);
            this.pnlMonostabileOUT_DispWireless.Controls.Add(this.lblMonostabileOUT_DispWireless);
            this.pnlMonostabileOUT_DispWireless.Location = new System.Drawing.Point(0, 139);
            this.pnlMonostabileOUT_DispWireless.Name = "pnlMonostabileOUT_DispWireless";
            this.pnlMonostabileOUT_DispWireless.Size = new System.Drawing.Size(728, 42);
            this.pnlMonostabileOUT_DispWireless.TabIndex = 52;
            this.pnlMonostabileOUT_DispWireless.Visible = false;
            //
            // nudMonostabileOUT_DispWireless
            //
            this.nudMonostabileOUT_DispWireless.BackColor = System.Drawing.Color.White;
            this.nudMonostabileOUT_DispWireless.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudMonostabileOUT_DispWireless.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.nudMonostabileOUT_DispWireless.Location = new System.Drawing.Point(318, 6);
            this.nudMonostabileOUT_DispWireless.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.nudMonostabileOUT_DispWireless.Name = "nudMonostabileOUT_DispWireless";
            this.nudMonostabileOUT_DispWireless.ReadOnly = true;
            this.nudMonostabileOUT_DispWireless.Size = new System.Drawing.Size(52, 32);
            this.nudMonostabileOUT_DispWireless.TabIndex = 0;
            this.nudMonostabileOUT_DispWireless.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            //
            // cmbUDMMonostabileOUT_DispWireless
            //
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            appearance12.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            appearance12.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            appearance12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cmbUDMMonostabileOUT_DispWireless.Appearance = appearance12;
            this.cmbUDMMonostabileOUT_DispWireless.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.cmbUDMMonostabileOUT_DispWireless.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbUDMMonostabileOUT_DispWireless.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.cmbUDMMonostabileOUT_DispWireless.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbUDMMonostabileOUT_DispWireless.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUDMMonostabileOUT_DispWireless.Location = new System.Drawing.Point(374, 7);
            this.cmbUDMMonostabileOUT_DispWireless.Name = "cmbUDMMonostabileOUT_DispWireless";
            this.cmbUDMMonostabileOUT_DispWireless.Size = new System.Drawing.Size(156, 30);
            this.cmbUDMMonostabileOUT_DispWireless.TabIndex = 1;
            //
            // lblMonostabileOUT_DispWireless
            //
            this.lblMonostabileOUT_DispWireless.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMonostabileOUT_DispWireless.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblMonostabileOUT_DispWireless.Location = new System.Drawing.Point(21, 5);
            this.lblMonostabileOUT_DispWireless.Name = "lblMonostabileOUT_DispWireless";
            this.lblMonostabileOUT_DispWireless.Size = new System.Drawing.Size(290, 35);
            this.lblMonostabileOUT_DispWireless.TabIndex = 49;
            this.lblMonostabileOUT_DispWireless.Text = "_Tempo monostabile";
            //
            // cmbTipoUscitaOUT_DispWireless
            //
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            appearance13.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            appearance13.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            appearance13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cmbTipoUscitaOUT_DispWireless.Appearance = appearance13;
            this.cmbTipoUscitaOUT_DispWireless.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.cmbTipoUscitaOUT_DispWireless.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbTipoUscitaOUT_DispWireless.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.cmbTipoUscitaOUT_DispWireless.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbTipoUscitaOUT_DispWireless.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTipoUscitaOUT_DispWireless.Location = new System.Drawing.Point(318, 89);
            this.cmbTipoUscitaOUT_DispWireless.Name = "cmbTipoUscitaOUT_DispWireless";
            this.cmbTipoUscitaOUT_DispWireless.Size = new System.Drawing.Size(397, 30);
            this.cmbTipoUscitaOUT_DispWireless.TabIndex = 51;
            this.cmbTipoUscitaOUT_DispWireless.ValueChanged += new System.EventHandler(this.cmbTipoUscitaOUT_DispWireless_ValueChanged);
            //
            // lblTipoUscitaOUT_DispWireless
            //
            this.lblTipoUscitaOUT_DispWireless.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoUscitaOUT_DispWireless.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblTipoUscitaOUT_DispWireless.Location = new System.Drawing.Point(21, 87);
            this.lblTipoUscitaOUT_DispWireless.Name = "lblTipoUscitaOUT_DispWireless";
            this.lblTipoUscitaOUT_DispWireless.Size = new System.Drawing.Size(290, 35);
            this.lblTipoUscitaOUT_DispWireless.TabIndex = 53;
            this.lblTipoUscitaOUT_DispWireless.Text = "_Tipo di uscita";
            this.lblTipoUscitaOUT_DispWireless.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // gbAttributi_KEYPAD_DispWireless
            //
            this.gbAttributi_KEYPAD_DispWireless.Controls.Add(this.lblAree_KEYPAD_DispWireless);
            this.gbAttributi_KEYPAD_DispWireless.Controls.Add(this.chk_AR5_KEYPAD_DispWireless);
            this.gbAttributi_KEYPAD_DispWireless.Controls.Add(this.chk_AR4_KEYPAD_DispWireless);
            this.gbAttributi_KEYPAD_DispWireless.Controls.Add(this.chk_AR3_KEYPAD_DispWireless);
            this.gbAttributi_KEYPAD_DispWireless.Controls.Add(this.chk_AR2_KEYPAD_DispWireless);
            this.gbAttributi_KEYPAD_DispWireless.Controls.Add(this.chk_AR1_KEYPAD_DispWireless);
            this.gbAttributi_KEYPAD_DispWireless.Controls.Add(this.lblAttributi_KEYPAD_DispWireless);
            this.gbAttributi_KEYPAD_DispWireless.Location = new System.Drawing.Point(0, 299);
            this.gbAttributi_KEYPAD_DispWireless.Name = "gbAttributi_KEYPAD_DispWireless";
            this.gbAttributi_KEYPAD_DispWireless.Size = new System.Drawing.Size(732, 441);
            this.gbAttributi_KEYPAD_DispWireless.TabIndex = 4;
            this.gbAttributi_KEYPAD_DispWireless.TabStop = false;
            this.gbAttributi_KEYPAD_DispWireless.Visible = false;
            //
            // lblAree_KEYPAD_DispWireless
            //
            this.lblAree_KEYPAD_DispWireless.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAree_KEYPAD_DispWireless.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblAree_KEYPAD_DispWireless.Location = new System.Drawing.Point(18, 83);
            this.lblAree_KEYPAD_DispWireless.Name = "lblAree_KEYPAD_DispWireless";
            this.lblAree_KEYPAD_DispWireless.Size = new System.Drawing.Size(290, 35);
            this.lblAree_KEYPAD_DispWireless.TabIndex = 56;
            this.lblAree_KEYPAD_DispWireless.Text = "_Aree";
            this.lblAree_KEYPAD_DispWireless.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // chk_AR5_KEYPAD_DispWireless
            //
            this.chk_AR5_KEYPAD_DispWireless.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_AR5_KEYPAD_DispWireless.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chk_AR5_KEYPAD_DispWireless.Location = new System.Drawing.Point(382, 152);
            this.chk_AR5_KEYPAD_DispWireless.Name = "chk_AR5_KEYPAD_DispWireless";
            this.chk_AR5_KEYPAD_DispWireless.Size = new System.Drawing.Size(334, 28);
            this.chk_AR5_KEYPAD_DispWireless.TabIndex = 55;
            this.chk_AR5_KEYPAD_DispWireless.Text = "_Area 5";
            this.chk_AR5_KEYPAD_DispWireless.UseVisualStyleBackColor = true;
            //
            // chk_AR4_KEYPAD_DispWireless
            //
            this.chk_AR4_KEYPAD_DispWireless.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_AR4_KEYPAD_DispWireless.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chk_AR4_KEYPAD_DispWireless.Location = new System.Drawing.Point(382, 121);
            this.chk_AR4_KEYPAD_DispWireless.Name = "chk_AR4_KEYPAD_DispWireless";
            this.chk_AR4_KEYPAD_DispWireless.Size = new System.Drawing.Size(334, 28);
            this.chk_AR4_KEYPAD_DispWireless.TabIndex = 54;
            this.chk_AR4_KEYPAD_DispWireless.Text = "_Area 4";
            this.chk_AR4_KEYPAD_DispWireless.UseVisualStyleBackColor = true;
            //
            // chk_AR3_KEYPAD_DispWireless
            //
            this.chk_AR3_KEYPAD_DispWireless.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_AR3_KEYPAD_DispWireless.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chk_AR3_KEYPAD_DispWireless.Location = new System.Drawing.Point(18, 183);
            this.chk_AR3_KEYPAD_DispWireless.Name = "chk_AR3_KEYPAD_DispWireless";
            this.chk_AR3_KEYPAD_DispWireless.Size = new System.Drawing.Size(334, 28);
            this.chk_AR3_KEYPAD_DispWireless.TabIndex = 53;
            this.chk_AR3_KEYPAD_DispWireless.Text = "_Area 3";
            this.chk_AR3_KEYPAD_DispWireless.UseVisualStyleBackColor = true;
            //
            // chk_AR2_KEYPAD_DispWireless
            //
            this.chk_AR2_KEYPAD_DispWireless.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_AR2_KEYPAD_DispWireless.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chk_AR2_KEYPAD_DispWireless.Location = new System.Drawing.Point(18, 152);
            this.chk_AR2_KEYPAD_DispWireless.Name = "chk_AR2_KEYPAD_DispWireless";
            this.chk_AR2_KEYPAD_DispWireless.Size = new System.Drawing.Size(334, 28);
            this.chk_AR2_KEYPAD_DispWireless.TabIndex = 52;
            this.chk_AR2_KEYPAD_DispWireless.Text = "_Area 2";
            this.chk_AR2_KEYPAD_DispWireless.UseVisualStyleBackColor = true;
            //
            // chk_AR1_KEYPAD_DispWireless
            //
            this.chk_AR1_KEYPAD_DispWireless.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_AR1_KEYPAD_DispWireless.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chk_AR1_KEYPAD_DispWireless.Location = new System.Drawing.Point(18, 121);
            this.chk_AR1_KEYPAD_DispWireless.Name = "chk_AR1_KEYPAD_DispWireless";
            this.chk_AR1_KEYPAD_DispWireless.Size = new System.Drawing.Size(334, 28);
            this.chk_AR1_KEYPAD_DispWireless.TabIndex = 51;
            this.chk_AR1_KEYPAD_DispWireless.Text = "_Area 1";
            this.chk_AR1_KEYPAD_DispWireless.UseVisualStyleBackColor = true;
            //
            // lblAttributi_KEYPAD_DispWireless
            //
            this.lblAttributi_KEYPAD_DispWireless.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.lblAttributi_KEYPAD_DispWireless.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttributi_KEYPAD_DispWireless.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.lblAttributi_KEYPAD_DispWireless.Location = new System.Drawing.Point(18, 0);
            this.lblAttributi_KEYPAD_DispWireless.Name = "lblAttributi_KEYPAD_DispWireless";
            this.lblAttributi_KEYPAD_DispWireless.Size = new System.Drawing.Size(714, 83);
            this.lblAttributi_KEYPAD_DispWireless.TabIndex = 50;
            this.lblAttributi_KEYPAD_DispWireless.Text = "_Parametri tastiera";
            this.lblAttributi_KEYPAD_DispWireless.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // gbAttributi_KEY_DispWireless
            //
            this.gbAttributi_KEY_DispWireless.Controls.Add(this.btnCercaChiaviDisp);
            this.gbAttributi_KEY_DispWireless.Controls.Add(this.cmbChiavi_KEY_DispWireless);
            this.gbAttributi_KEY_DispWireless.Controls.Add(this.lblChiave_KEY_DispWireless);
            this.gbAttributi_KEY_DispWireless.Controls.Add(this.lblAttributi_KEY_DispWireless);
            this.gbAttributi_KEY_DispWireless.Location = new System.Drawing.Point(0, 299);
            this.gbAttributi_KEY_DispWireless.Name = "gbAttributi_KEY_DispWireless";
            this.gbAttributi_KEY_DispWireless.Size = new System.Drawing.Size(732, 441);
            this.gbAttributi_KEY_DispWireless.TabIndex = 44;
            this.gbAttributi_KEY_DispWireless.TabStop = false;
            this.gbAttributi_KEY_DispWireless.Visible = false;
            //
            // btnCercaChiaviDisp
            //
            this.btnCercaChiaviDisp.Location = new System.Drawing.Point(536, 121);
            this.btnCercaChiaviDisp.Name = "btnCercaChiaviDisp";
            this.btnCercaChiaviDisp.Size = new System.Drawing.Size(175, 39);
            this.btnCercaChiaviDisp.TabIndex = 58;
            this.btnCercaChiaviDisp.Text = "_Cerca chiavi disponibili";
            this.btnCercaChiaviDisp.UseVisualStyleBackColor = true;
            this.btnCercaChiaviDisp.Click += new System.EventHandler(this.btnCercaChiaviDisp_Click);
            //
            // cmbChiavi_KEY_DispWireless
            //
            appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            appearance14.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            appearance14.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            appearance14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cmbChiavi_KEY_DispWireless.Appearance = appearance14;
            this.cmbChiavi_KEY_DispWireless.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.cmbChiavi_KEY_DispWireless.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbChiavi_KEY_DispWireless.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.cmbChiavi_KEY_DispWireless.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbChiavi_KEY_DispWireless.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbChiavi_KEY_DispWireless.Location = new System.Drawing.Point(314, 85);
            this.cmbChiavi_KEY_DispWireless.Name = "cmbChiavi_KEY_DispWireless";
            this.cmbChiavi_KEY_DispWireless.Size = new System.Drawing.Size(397, 30);
            this.cmbChiavi_KEY_DispWireless.TabIndex = 57;
            //
            // lblChiave_KEY_DispWireless
            //
            this.lblChiave_KEY_DispWireless.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChiave_KEY_DispWireless.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblChiave_KEY_DispWireless.Location = new System.Drawing.Point(18, 83);
            this.lblChiave_KEY_DispWireless.Name = "lblChiave_KEY_DispWireless";
            this.lblChiave_KEY_DispWireless.Size = new System.Drawing.Size(290, 35);
            this.lblChiave_KEY_DispWireless.TabIndex = 56;
            this.lblChiave_KEY_DispWireless.Text = "_Chiave associata";
            this.lblChiave_KEY_DispWireless.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblAttributi_KEY_DispWireless
            //
            this.lblAttributi_KEY_DispWireless.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.lblAttributi_KEY_DispWireless.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttributi_KEY_DispWireless.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.lblAttributi_KEY_DispWireless.Location = new System.Drawing.Point(18, 0);
            this.lblAttributi_KEY_DispWireless.Name = "lblAttributi_KEY_DispWireless";
            this.lblAttributi_KEY_DispWireless.Size = new System.Drawing.Size(714, 83);
            this.lblAttributi_KEY_DispWireless.TabIndex = 50;
            this.lblAttributi_KEY_DispWireless.Text = "_Parametri radiocomando";
            this.lblAttributi_KEY_DispWireless.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtSerialNumberDispWireless
            //
            this.txtSerialNumberDispWireless.BackColor = System.Drawing.Color.White;
            this.txtSerialNumberDispWireless.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSerialNumberDispWireless.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialNumberDispWireless.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtSerialNumberDispWireless.Location = new System.Drawing.Point(318, 226);
            this.txtSerialNumberDispWireless.MaxLength = 16;
            this.txtSerialNumberDispWireless.Name = "txtSerialNumberDispWireless";
            this.txtSerialNumberDispWireless.Size = new System.Drawing.Size(397, 25);
            this.txtSerialNumberDispWireless.TabIndex = 2;
            //
            // lblSerialNumberDispWireless
            //
            this.lblSerialNumberDispWireless.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerialNumberDispWireless.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblSerialNumberDispWireless.Location = new System.Drawing.Point(21, 221);
            this.lblSerialNumberDispWireless.Name = "lblSerialNumberDispWireless";
            this.lblSerialNumberDispWireless.Size = new System.Drawing.Size(290, 35);
            this.lblSerialNumberDispWireless.TabIndex = 43;
            this.lblSerialNumberDispWireless.Text = "_Serial Number";
            this.lblSerialNumberDispWireless.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txtDescrizioneDispWireless
            //
            this.txtDescrizioneDispWireless.BackColor = System.Drawing.Color.White;
            this.txtDescrizioneDispWireless.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDescrizioneDispWireless.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescrizioneDispWireless.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtDescrizioneDispWireless.Location = new System.Drawing.Point(318, 188);
            this.txtDescrizioneDispWireless.MaxLength = 16;
            this.txtDescrizioneDispWireless.Name = "txtDescrizioneDispWireless";
            this.txtDescrizioneDispWireless.Size = new System.Drawing.Size(397, 25);
            this.txtDescrizioneDispWireless.TabIndex = 1;
            //
            // cmbRicevitoreDispWireless
            //
            appearance15.BackColor = System.Drawing.Color.White;
            appearance15.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            appearance15.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            appearance15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cmbRicevitoreDispWireless.Appearance = appearance15;
            this.cmbRicevitoreDispWireless.BackColor = System.Drawing.Color.White;
            this.cmbRicevitoreDispWireless.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbRicevitoreDispWireless.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.cmbRicevitoreDispWireless.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbRicevitoreDispWireless.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbRicevitoreDispWireless.Location = new System.Drawing.Point(318, 261);
            this.cmbRicevitoreDispWireless.Name = "cmbRicevitoreDispWireless";
            this.cmbRicevitoreDispWireless.Size = new System.Drawing.Size(397, 30);
            this.cmbRicevitoreDispWireless.TabIndex = 3;
            //
            // cmbTipologiaDispWireless
            //
            appearance16.BackColor = System.Drawing.Color.White;
            appearance16.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            appearance16.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            appearance16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cmbTipologiaDispWireless.Appearance = appearance16;
            this.cmbTipologiaDispWireless.BackColor = System.Drawing.Color.White;
        }
    }
}
