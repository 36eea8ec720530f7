namespace Centrale5 {
    partial class Living_Wizard {
        private void InitializeComponentPart3()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.pnlIN_TermCablato.TabIndex = 2;
            // 
            // chkOpzIN_OPRapina_TermCablati
            // 
            this.chkOpzIN_OPRapina_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOpzIN_OPRapina_TermCablati.ForeColor =System.Drawing.Color.FromArgb( 102, 102, 102);
            this.chkOpzIN_OPRapina_TermCablati.Location = new System.Drawing.Point(11, 355);
            this.chkOpzIN_OPRapina_TermCablati.Name = "chkOpzIN_OPRapina_TermCablati";
            this.chkOpzIN_OPRapina_TermCablati.Size = new System.Drawing.Size(293, 39);
            this.chkOpzIN_OPRapina_TermCablati.TabIndex = 28;
            this.chkOpzIN_OPRapina_TermCablati.Text = "_Rapina";
            this.chkOpzIN_OPRapina_TermCablati.UseVisualStyleBackColor = true;
            // 
            // chkOpzIN_OPCampanello_TermCablati
            // 
            this.chkOpzIN_OPCampanello_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOpzIN_OPCampanello_TermCablati.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.chkOpzIN_OPCampanello_TermCablati.Location = new System.Drawing.Point(11, 313);
            this.chkOpzIN_OPCampanello_TermCablati.Name = "chkOpzIN_OPCampanello_TermCablati";
            this.chkOpzIN_OPCampanello_TermCablati.Size = new System.Drawing.Size(293, 39);
            this.chkOpzIN_OPCampanello_TermCablati.TabIndex = 27;
            this.chkOpzIN_OPCampanello_TermCablati.Text = "_Campanello";
            this.chkOpzIN_OPCampanello_TermCablati.UseVisualStyleBackColor = true;
            // 
            // chkOpzIN_OPAutoescludibile_TermCablati
            // 
            this.chkOpzIN_OPAutoescludibile_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOpzIN_OPAutoescludibile_TermCablati.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.chkOpzIN_OPAutoescludibile_TermCablati.Location = new System.Drawing.Point(11, 271);
            this.chkOpzIN_OPAutoescludibile_TermCablati.Name = "chkOpzIN_OPAutoescludibile_TermCablati";
            this.chkOpzIN_OPAutoescludibile_TermCablati.Size = new System.Drawing.Size(293, 39);
            this.chkOpzIN_OPAutoescludibile_TermCablati.TabIndex = 26;
            this.chkOpzIN_OPAutoescludibile_TermCablati.Text = "_Autoescludibile";
            this.chkOpzIN_OPAutoescludibile_TermCablati.UseVisualStyleBackColor = true;
            // 
            // chkOpzIN_OPInterna_TermCablati
            // 
            this.chkOpzIN_OPInterna_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOpzIN_OPInterna_TermCablati.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.chkOpzIN_OPInterna_TermCablati.Location = new System.Drawing.Point(11, 229);
            this.chkOpzIN_OPInterna_TermCablati.Name = "chkOpzIN_OPInterna_TermCablati";
            this.chkOpzIN_OPInterna_TermCablati.Size = new System.Drawing.Size(293, 39);
            this.chkOpzIN_OPInterna_TermCablati.TabIndex = 25;
            this.chkOpzIN_OPInterna_TermCablati.Text = "_Interna";
            this.chkOpzIN_OPInterna_TermCablati.UseVisualStyleBackColor = true;
            // 
            // lblOpzIN_OPZ_TermCablati
            // 
            this.lblOpzIN_OPZ_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpzIN_OPZ_TermCablati.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblOpzIN_OPZ_TermCablati.Location = new System.Drawing.Point(11, 191);
            this.lblOpzIN_OPZ_TermCablati.Name = "lblOpzIN_OPZ_TermCablati";
            this.lblOpzIN_OPZ_TermCablati.Size = new System.Drawing.Size(195, 35);
            this.lblOpzIN_OPZ_TermCablati.TabIndex = 30;
            this.lblOpzIN_OPZ_TermCablati.Text = "_Opzioni";
            this.lblOpzIN_OPZ_TermCablati.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkOpzIN_AR5_TermCablati
            // 
            this.chkOpzIN_AR5_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOpzIN_AR5_TermCablati.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.chkOpzIN_AR5_TermCablati.Location = new System.Drawing.Point(315, 397);
            this.chkOpzIN_AR5_TermCablati.Name = "chkOpzIN_AR5_TermCablati";
            this.chkOpzIN_AR5_TermCablati.Size = new System.Drawing.Size(396, 39);
            this.chkOpzIN_AR5_TermCablati.TabIndex = 33;
            this.chkOpzIN_AR5_TermCablati.Text = "_Area 5";
            this.chkOpzIN_AR5_TermCablati.UseVisualStyleBackColor = true;
            // 
            // chkOpzIN_AR4_TermCablati
            // 
            this.chkOpzIN_AR4_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOpzIN_AR4_TermCablati.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.chkOpzIN_AR4_TermCablati.Location = new System.Drawing.Point(315, 355);
            this.chkOpzIN_AR4_TermCablati.Name = "chkOpzIN_AR4_TermCablati";
            this.chkOpzIN_AR4_TermCablati.Size = new System.Drawing.Size(396, 39);
            this.chkOpzIN_AR4_TermCablati.TabIndex = 32;
            this.chkOpzIN_AR4_TermCablati.Text = "_Area 4";
            this.chkOpzIN_AR4_TermCablati.UseVisualStyleBackColor = true;
            // 
            // chkOpzIN_AR3_TermCablati
            // 
            this.chkOpzIN_AR3_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOpzIN_AR3_TermCablati.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.chkOpzIN_AR3_TermCablati.Location = new System.Drawing.Point(315, 313);
            this.chkOpzIN_AR3_TermCablati.Name = "chkOpzIN_AR3_TermCablati";
            this.chkOpzIN_AR3_TermCablati.Size = new System.Drawing.Size(396, 39);
            this.chkOpzIN_AR3_TermCablati.TabIndex = 31;
            this.chkOpzIN_AR3_TermCablati.Text = "_Area 3";
            this.chkOpzIN_AR3_TermCablati.UseVisualStyleBackColor = true;
            // 
            // chkOpzIN_AR2_TermCablati
            // 
            this.chkOpzIN_AR2_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOpzIN_AR2_TermCablati.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.chkOpzIN_AR2_TermCablati.Location = new System.Drawing.Point(315, 271);
            this.chkOpzIN_AR2_TermCablati.Name = "chkOpzIN_AR2_TermCablati";
            this.chkOpzIN_AR2_TermCablati.Size = new System.Drawing.Size(396, 39);
            this.chkOpzIN_AR2_TermCablati.TabIndex = 30;
            this.chkOpzIN_AR2_TermCablati.Text = "_Area 2";
            this.chkOpzIN_AR2_TermCablati.UseVisualStyleBackColor = true;
            // 
            // chkOpzIN_AR1_TermCablati
            // 
            this.chkOpzIN_AR1_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOpzIN_AR1_TermCablati.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.chkOpzIN_AR1_TermCablati.Location = new System.Drawing.Point(315, 229);
            this.chkOpzIN_AR1_TermCablati.Name = "chkOpzIN_AR1_TermCablati";
            this.chkOpzIN_AR1_TermCablati.Size = new System.Drawing.Size(396, 39);
            this.chkOpzIN_AR1_TermCablati.TabIndex = 29;
            this.chkOpzIN_AR1_TermCablati.Text = "_Area 1";
            this.chkOpzIN_AR1_TermCablati.UseVisualStyleBackColor = true;
            // 
            // cmbOpzIN_TIP_TermCablati
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance1.BorderColor = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance1.BorderColor2 = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance1.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.cmbOpzIN_TIP_TermCablati.Appearance = appearance1;
            this.cmbOpzIN_TIP_TermCablati.BackColor = System.Drawing.Color.FromArgb(244, 246, 250);
            this.cmbOpzIN_TIP_TermCablati.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbOpzIN_TIP_TermCablati.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.cmbOpzIN_TIP_TermCablati.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbOpzIN_TIP_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbOpzIN_TIP_TermCablati.Location = new System.Drawing.Point(230, 131);
            this.cmbOpzIN_TIP_TermCablati.Name = "cmbOpzIN_TIP_TermCablati";
            this.cmbOpzIN_TIP_TermCablati.Size = new System.Drawing.Size(476, 30);
            this.cmbOpzIN_TIP_TermCablati.TabIndex = 24;
            // 
            // cmbOpzIN_BIL_TermCablati
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance2.BorderColor = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance2.BorderColor2 = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance2.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.cmbOpzIN_BIL_TermCablati.Appearance = appearance2;
            this.cmbOpzIN_BIL_TermCablati.BackColor = System.Drawing.Color.FromArgb(244, 246, 250);
            this.cmbOpzIN_BIL_TermCablati.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbOpzIN_BIL_TermCablati.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.cmbOpzIN_BIL_TermCablati.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbOpzIN_BIL_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbOpzIN_BIL_TermCablati.Location = new System.Drawing.Point(229, 86);
            this.cmbOpzIN_BIL_TermCablati.Name = "cmbOpzIN_BIL_TermCablati";
            this.cmbOpzIN_BIL_TermCablati.Size = new System.Drawing.Size(476, 30);
            this.cmbOpzIN_BIL_TermCablati.TabIndex = 23;
            // 
            // lblOpzIN_ARE_TermCablati
            // 
            this.lblOpzIN_ARE_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpzIN_ARE_TermCablati.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblOpzIN_ARE_TermCablati.Location = new System.Drawing.Point(315, 188);
            this.lblOpzIN_ARE_TermCablati.Name = "lblOpzIN_ARE_TermCablati";
            this.lblOpzIN_ARE_TermCablati.Size = new System.Drawing.Size(195, 35);
            this.lblOpzIN_ARE_TermCablati.TabIndex = 22;
            this.lblOpzIN_ARE_TermCablati.Text = "_Aree";
            this.lblOpzIN_ARE_TermCablati.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOpzIN_TIP_TermCablati
            // 
            this.lblOpzIN_TIP_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpzIN_TIP_TermCablati.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblOpzIN_TIP_TermCablati.Location = new System.Drawing.Point(8, 128);
            this.lblOpzIN_TIP_TermCablati.Name = "lblOpzIN_TIP_TermCablati";
            this.lblOpzIN_TIP_TermCablati.Size = new System.Drawing.Size(195, 35);
            this.lblOpzIN_TIP_TermCablati.TabIndex = 21;
            this.lblOpzIN_TIP_TermCablati.Text = "_Tipo zona";
            this.lblOpzIN_TIP_TermCablati.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOpzIN_BIL_TermCablati
            // 
            this.lblOpzIN_BIL_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpzIN_BIL_TermCablati.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblOpzIN_BIL_TermCablati.Location = new System.Drawing.Point(8, 83);
            this.lblOpzIN_BIL_TermCablati.Name = "lblOpzIN_BIL_TermCablati";
            this.lblOpzIN_BIL_TermCablati.Size = new System.Drawing.Size(195, 35);
            this.lblOpzIN_BIL_TermCablati.TabIndex = 20;
            this.lblOpzIN_BIL_TermCablati.Text = "_Bilanciamento";
            this.lblOpzIN_BIL_TermCablati.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOpzIN_TermCablati
            // 
            this.lblOpzIN_TermCablati.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.lblOpzIN_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpzIN_TermCablati.ForeColor = System.Drawing.Color.FromArgb(69, 154, 239);
            this.lblOpzIN_TermCablati.Location = new System.Drawing.Point(2, 0);
            this.lblOpzIN_TermCablati.Name = "lblOpzIN_TermCablati";
            this.lblOpzIN_TermCablati.Size = new System.Drawing.Size(714, 83);
            this.lblOpzIN_TermCablati.TabIndex = 16;
            this.lblOpzIN_TermCablati.Text = "_Opzioni di ingresso";
            this.lblOpzIN_TermCablati.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlOUT_TermCablato
            // 
            this.pnlOUT_TermCablato.Controls.Add(this.lblOpzOUT_TermCablati);
            this.pnlOUT_TermCablato.Controls.Add(this.chkEventiAttivazione6OUT_TermCablati);
            this.pnlOUT_TermCablato.Controls.Add(this.chkEventiAttivazione5OUT_TermCablati);
            this.pnlOUT_TermCablato.Controls.Add(this.chkEventiAttivazione4OUT_TermCablati);
            this.pnlOUT_TermCablato.Controls.Add(this.chkEventiAttivazione3OUT_TermCablati);
            this.pnlOUT_TermCablato.Controls.Add(this.chkEventiAttivazione2OUT_TermCablati);
            this.pnlOUT_TermCablato.Controls.Add(this.chkEventiAttivazione1OUT_TermCablati);
            this.pnlOUT_TermCablato.Controls.Add(this.lblEventiAttivazioneOUT_TermCablati);
            this.pnlOUT_TermCablato.Controls.Add(this.pnlMonostabileOUT_TermCablati);
            this.pnlOUT_TermCablato.Controls.Add(this.cmbTipoUscitaOUT_TermCablati);
            this.pnlOUT_TermCablato.Controls.Add(this.lblTipoUscitaOUT_TermCablati);
            this.pnlOUT_TermCablato.Location = new System.Drawing.Point(15, 225);
            this.pnlOUT_TermCablato.Name = "pnlOUT_TermCablato";
            this.pnlOUT_TermCablato.Size = new System.Drawing.Size(720, 573);
            this.pnlOUT_TermCablato.TabIndex = 2;
            // 
            // lblOpzOUT_TermCablati
            // 
            this.lblOpzOUT_TermCablati.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.lblOpzOUT_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpzOUT_TermCablati.ForeColor = System.Drawing.Color.FromArgb(69, 154, 239);
            this.lblOpzOUT_TermCablati.Location = new System.Drawing.Point(2, 0);
            this.lblOpzOUT_TermCablati.Name = "lblOpzOUT_TermCablati";
            this.lblOpzOUT_TermCablati.Size = new System.Drawing.Size(714, 83);
            this.lblOpzOUT_TermCablati.TabIndex = 17;
            this.lblOpzOUT_TermCablati.Text = "_Opzioni di uscita";
            this.lblOpzOUT_TermCablati.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkEventiAttivazione6OUT_TermCablati
            // 
            this.chkEventiAttivazione6OUT_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEventiAttivazione6OUT_TermCablati.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.chkEventiAttivazione6OUT_TermCablati.Location = new System.Drawing.Point(382, 389);
            this.chkEventiAttivazione6OUT_TermCablati.Name = "chkEventiAttivazione6OUT_TermCablati";
            this.chkEventiAttivazione6OUT_TermCablati.Size = new System.Drawing.Size(334, 31);
            this.chkEventiAttivazione6OUT_TermCablati.TabIndex = 7;
            this.chkEventiAttivazione6OUT_TermCablati.Text = "_Esclusioni";
            this.chkEventiAttivazione6OUT_TermCablati.UseVisualStyleBackColor = true;
            // 
            // chkEventiAttivazione5OUT_TermCablati
            // 
            this.chkEventiAttivazione5OUT_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEventiAttivazione5OUT_TermCablati.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.chkEventiAttivazione5OUT_TermCablati.Location = new System.Drawing.Point(382, 343);
            this.chkEventiAttivazione5OUT_TermCablati.Name = "chkEventiAttivazione5OUT_TermCablati";
            this.chkEventiAttivazione5OUT_TermCablati.Size = new System.Drawing.Size(334, 31);
            this.chkEventiAttivazione5OUT_TermCablati.TabIndex = 6;
            this.chkEventiAttivazione5OUT_TermCablati.Text = "_Disinserimenti";
            this.chkEventiAttivazione5OUT_TermCablati.UseVisualStyleBackColor = true;
            // 
            // chkEventiAttivazione4OUT_TermCablati
            // 
            this.chkEventiAttivazione4OUT_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEventiAttivazione4OUT_TermCablati.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.chkEventiAttivazione4OUT_TermCablati.Location = new System.Drawing.Point(382, 299);
            this.chkEventiAttivazione4OUT_TermCablati.Name = "chkEventiAttivazione4OUT_TermCablati";
            this.chkEventiAttivazione4OUT_TermCablati.Size = new System.Drawing.Size(334, 31);
            this.chkEventiAttivazione4OUT_TermCablati.TabIndex = 5;
            this.chkEventiAttivazione4OUT_TermCablati.Text = "_Inserimenti";
            this.chkEventiAttivazione4OUT_TermCablati.UseVisualStyleBackColor = true;
            // 
            // chkEventiAttivazione3OUT_TermCablati
            // 
            this.chkEventiAttivazione3OUT_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEventiAttivazione3OUT_TermCablati.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.chkEventiAttivazione3OUT_TermCablati.Location = new System.Drawing.Point(13, 389);
            this.chkEventiAttivazione3OUT_TermCablati.Name = "chkEventiAttivazione3OUT_TermCablati";
            this.chkEventiAttivazione3OUT_TermCablati.Size = new System.Drawing.Size(334, 31);
            this.chkEventiAttivazione3OUT_TermCablati.TabIndex = 4;
            this.chkEventiAttivazione3OUT_TermCablati.Text = "_Guasti";
            this.chkEventiAttivazione3OUT_TermCablati.UseVisualStyleBackColor = true;
            // 
            // chkEventiAttivazione2OUT_TermCablati
            // 
            this.chkEventiAttivazione2OUT_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEventiAttivazione2OUT_TermCablati.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.chkEventiAttivazione2OUT_TermCablati.Location = new System.Drawing.Point(13, 343);
            this.chkEventiAttivazione2OUT_TermCablati.Name = "chkEventiAttivazione2OUT_TermCablati";
            this.chkEventiAttivazione2OUT_TermCablati.Size = new System.Drawing.Size(334, 31);
            this.chkEventiAttivazione2OUT_TermCablati.TabIndex = 3;
            this.chkEventiAttivazione2OUT_TermCablati.Text = "_Sabotaggi";
            this.chkEventiAttivazione2OUT_TermCablati.UseVisualStyleBackColor = true;
            // 
            // chkEventiAttivazione1OUT_TermCablati
            // 
            this.chkEventiAttivazione1OUT_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEventiAttivazione1OUT_TermCablati.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.chkEventiAttivazione1OUT_TermCablati.Location = new System.Drawing.Point(13, 299);
            this.chkEventiAttivazione1OUT_TermCablati.Name = "chkEventiAttivazione1OUT_TermCablati";
            this.chkEventiAttivazione1OUT_TermCablati.Size = new System.Drawing.Size(334, 31);
            this.chkEventiAttivazione1OUT_TermCablati.TabIndex = 2;
            this.chkEventiAttivazione1OUT_TermCablati.Text = "_Allarmi";
            this.chkEventiAttivazione1OUT_TermCablati.UseVisualStyleBackColor = true;
            // 
            // lblEventiAttivazioneOUT_TermCablati
            // 
            this.lblEventiAttivazioneOUT_TermCablati.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.lblEventiAttivazioneOUT_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventiAttivazioneOUT_TermCablati.ForeColor = System.Drawing.Color.FromArgb(69, 154, 239);
            this.lblEventiAttivazioneOUT_TermCablati.Location = new System.Drawing.Point(3, 213);
            this.lblEventiAttivazioneOUT_TermCablati.Name = "lblEventiAttivazioneOUT_TermCablati";
            this.lblEventiAttivazioneOUT_TermCablati.Size = new System.Drawing.Size(714, 83);
            this.lblEventiAttivazioneOUT_TermCablati.TabIndex = 25;
            this.lblEventiAttivazioneOUT_TermCablati.Text = "_Eventi di attivazione";
            this.lblEventiAttivazioneOUT_TermCablati.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlMonostabileOUT_TermCablati
            // 
            this.pnlMonostabileOUT_TermCablati.Controls.Add(this.nudMonostabileOUT_TermCablati);
            this.pnlMonostabileOUT_TermCablati.Controls.Add(this.cmbUDMMonostabileOUT_TermCablati);
            this.pnlMonostabileOUT_TermCablati.Controls.Add(this.lblMonostabileOUT_TermCablati);
            this.pnlMonostabileOUT_TermCablati.Location = new System.Drawing.Point(0, 141);
            this.pnlMonostabileOUT_TermCablati.Name = "pnlMonostabileOUT_TermCablati";
            this.pnlMonostabileOUT_TermCablati.Size = new System.Drawing.Size(703, 42);
            this.pnlMonostabileOUT_TermCablati.TabIndex = 1;
            this.pnlMonostabileOUT_TermCablati.Visible = false;
            // 
            // nudMonostabileOUT_TermCablati
            // 
            this.nudMonostabileOUT_TermCablati.BackColor = System.Drawing.Color.White;
            this.nudMonostabileOUT_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudMonostabileOUT_TermCablati.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.nudMonostabileOUT_TermCablati.Location = new System.Drawing.Point(229, 6);
            this.nudMonostabileOUT_TermCablati.Maximum = new decimal(new int[] {125,0,0,0});
            this.nudMonostabileOUT_TermCablati.Name = "nudMonostabileOUT_TermCablati";
            this.nudMonostabileOUT_TermCablati.ReadOnly = true;
            this.nudMonostabileOUT_TermCablati.Size = new System.Drawing.Size(52, 32);
            this.nudMonostabileOUT_TermCablati.TabIndex = 0;
            this.nudMonostabileOUT_TermCablati.Value = new decimal(new int[] {1,0,0,0});
            // 
            // cmbUDMMonostabileOUT_TermCablati
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BorderColor = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance3.BorderColor2 = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance3.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.cmbUDMMonostabileOUT_TermCablati.Appearance = appearance3;
            this.cmbUDMMonostabileOUT_TermCablati.BackColor = System.Drawing.Color.White;
            this.cmbUDMMonostabileOUT_TermCablati.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbUDMMonostabileOUT_TermCablati.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.cmbUDMMonostabileOUT_TermCablati.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbUDMMonostabileOUT_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUDMMonostabileOUT_TermCablati.Location = new System.Drawing.Point(287, 7);
            this.cmbUDMMonostabileOUT_TermCablati.Name = "cmbUDMMonostabileOUT_TermCablati";
            this.cmbUDMMonostabileOUT_TermCablati.Size = new System.Drawing.Size(156, 30);
            this.cmbUDMMonostabileOUT_TermCablati.TabIndex = 1;
            // 
            // lblMonostabileOUT_TermCablati
            // 
            this.lblMonostabileOUT_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMonostabileOUT_TermCablati.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblMonostabileOUT_TermCablati.Location = new System.Drawing.Point(8, 5);
            this.lblMonostabileOUT_TermCablati.Name = "lblMonostabileOUT_TermCablati";
            this.lblMonostabileOUT_TermCablati.Size = new System.Drawing.Size(221, 35);
            this.lblMonostabileOUT_TermCablati.TabIndex = 49;
            this.lblMonostabileOUT_TermCablati.Text = "_Tempo monostabile";
            // 
            // cmbTipoUscitaOUT_TermCablati
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BorderColor = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance4.BorderColor2 = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance4.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.cmbTipoUscitaOUT_TermCablati.Appearance = appearance4;
            this.cmbTipoUscitaOUT_TermCablati.BackColor = System.Drawing.Color.White;
            this.cmbTipoUscitaOUT_TermCablati.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbTipoUscitaOUT_TermCablati.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.cmbTipoUscitaOUT_TermCablati.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbTipoUscitaOUT_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTipoUscitaOUT_TermCablati.Location = new System.Drawing.Point(229, 88);
            this.cmbTipoUscitaOUT_TermCablati.Name = "cmbTipoUscitaOUT_TermCablati";
            this.cmbTipoUscitaOUT_TermCablati.Size = new System.Drawing.Size(476, 30);
            this.cmbTipoUscitaOUT_TermCablati.TabIndex = 0;
            this.cmbTipoUscitaOUT_TermCablati.ValueChanged += new System.EventHandler(this.cmbTipoUscitaOUT_TermCablati_ValueChanged);
            // 
            // lblTipoUscitaOUT_TermCablati
            // 
            this.lblTipoUscitaOUT_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoUscitaOUT_TermCablati.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblTipoUscitaOUT_TermCablati.Location = new System.Drawing.Point(8, 85);
            this.lblTipoUscitaOUT_TermCablati.Name = "lblTipoUscitaOUT_TermCablati";
            this.lblTipoUscitaOUT_TermCablati.Size = new System.Drawing.Size(215, 35);
            this.lblTipoUscitaOUT_TermCablati.TabIndex = 24;
            this.lblTipoUscitaOUT_TermCablati.Text = "_Tipo di uscita";
            this.lblTipoUscitaOUT_TermCablati.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlIO_TermCablato
            // 
            this.pnlIO_TermCablato.Controls.Add(this.chkOpzIO_OPRapina_TermCablati);
            this.pnlIO_TermCablato.Controls.Add(this.chkOpzIO_OPCampanello_TermCablati);
            this.pnlIO_TermCablato.Controls.Add(this.chkOpzIO_OPEscludibile_TermCablati);
            this.pnlIO_TermCablato.Controls.Add(this.chkOpzIO_OPInterna_TermCablati);
            this.pnlIO_TermCablato.Controls.Add(this.chkOpzIO_AR5_TermCablati);
            this.pnlIO_TermCablato.Controls.Add(this.chkOpzIO_AR4_TermCablati);
            this.pnlIO_TermCablato.Controls.Add(this.chkOpzIO_AR3_TermCablati);
            this.pnlIO_TermCablato.Controls.Add(this.chkOpzIO_AR2_TermCablati);
            this.pnlIO_TermCablato.Controls.Add(this.chkOpzIO_AR1_TermCablati);
            this.pnlIO_TermCablato.Controls.Add(this.cmbOpzIO_TIP_TermCablati);
            this.pnlIO_TermCablato.Controls.Add(this.cmbOpzIO_BIL_TermCablati);
            this.pnlIO_TermCablato.Controls.Add(this.lblOpzIO_TIP_TermCablati);
            this.pnlIO_TermCablato.Controls.Add(this.lblOpzIO_BIL_TermCablati);
            this.pnlIO_TermCablato.Controls.Add(this.chkEventiAttivazione6IO_TermCablati);
            this.pnlIO_TermCablato.Controls.Add(this.chkEventiAttivazione5IO_TermCablati);
            this.pnlIO_TermCablato.Controls.Add(this.chkEventiAttivazione4IO_TermCablati);
            this.pnlIO_TermCablato.Controls.Add(this.chkEventiAttivazione3IO_TermCablati);
            this.pnlIO_TermCablato.Controls.Add(this.chkEventiAttivazione2IO_TermCablati);
            this.pnlIO_TermCablato.Controls.Add(this.chkEventiAttivazione1IO_TermCablati);
            this.pnlIO_TermCablato.Controls.Add(this.pnlMonostabileIO_TermCablati);
            this.pnlIO_TermCablato.Controls.Add(this.cmbTipoUscitaIO_TermCablati);
            this.pnlIO_TermCablato.Controls.Add(this.lblTipoUscitaIO_TermCablati);
            this.pnlIO_TermCablato.Controls.Add(this.lblOpzINOUT_OUT_TermCablati);
            this.pnlIO_TermCablato.Controls.Add(this.lblOpzINOUT_IN_TermCablati);
            this.pnlIO_TermCablato.Location = new System.Drawing.Point(15, 225);
            this.pnlIO_TermCablato.Name = "pnlIO_TermCablato";
            this.pnlIO_TermCablato.Size = new System.Drawing.Size(717, 576);
            this.pnlIO_TermCablato.TabIndex = 2;
            // 
            // chkOpzIO_OPRapina_TermCablati
            // 
            this.chkOpzIO_OPRapina_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOpzIO_OPRapina_TermCablati.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.chkOpzIO_OPRapina_TermCablati.Location = new System.Drawing.Point(11, 253);
            this.chkOpzIO_OPRapina_TermCablati.Name = "chkOpzIO_OPRapina_TermCablati";
            this.chkOpzIO_OPRapina_TermCablati.Size = new System.Drawing.Size(305, 28);
            this.chkOpzIO_OPRapina_TermCablati.TabIndex = 40;
            this.chkOpzIO_OPRapina_TermCablati.Text = "_Rapina";
            this.chkOpzIO_OPRapina_TermCablati.UseVisualStyleBackColor = true;
            // 
            // chkOpzIO_OPCampanello_TermCablati
            // 
            this.chkOpzIO_OPCampanello_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOpzIO_OPCampanello_TermCablati.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.chkOpzIO_OPCampanello_TermCablati.Location = new System.Drawing.Point(11, 222);
            this.chkOpzIO_OPCampanello_TermCablati.Name = "chkOpzIO_OPCampanello_TermCablati";
            this.chkOpzIO_OPCampanello_TermCablati.Size = new System.Drawing.Size(305, 28);
            this.chkOpzIO_OPCampanello_TermCablati.TabIndex = 39;
            this.chkOpzIO_OPCampanello_TermCablati.Text = "_Campanello";
            this.chkOpzIO_OPCampanello_TermCablati.UseVisualStyleBackColor = true;
            // 
            // chkOpzIO_OPEscludibile_TermCablati
            // 
            this.chkOpzIO_OPEscludibile_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOpzIO_OPEscludibile_TermCablati.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.chkOpzIO_OPEscludibile_TermCablati.Location = new System.Drawing.Point(11, 191);
            this.chkOpzIO_OPEscludibile_TermCablati.Name = "chkOpzIO_OPEscludibile_TermCablati";
            this.chkOpzIO_OPEscludibile_TermCablati.Size = new System.Drawing.Size(305, 28);
            this.chkOpzIO_OPEscludibile_TermCablati.TabIndex = 38;
            this.chkOpzIO_OPEscludibile_TermCablati.Text = "_Autoescludibile";
            this.chkOpzIO_OPEscludibile_TermCablati.UseVisualStyleBackColor = true;
            // 
            // chkOpzIO_OPInterna_TermCablati
            // 
            this.chkOpzIO_OPInterna_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOpzIO_OPInterna_TermCablati.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.chkOpzIO_OPInterna_TermCablati.Location = new System.Drawing.Point(11, 160);
            this.chkOpzIO_OPInterna_TermCablati.Name = "chkOpzIO_OPInterna_TermCablati";
            this.chkOpzIO_OPInterna_TermCablati.Size = new System.Drawing.Size(305, 28);
            this.chkOpzIO_OPInterna_TermCablati.TabIndex = 37;
            this.chkOpzIO_OPInterna_TermCablati.Text = "_Interna";
            this.chkOpzIO_OPInterna_TermCablati.UseVisualStyleBackColor = true;
            // 
            // chkOpzIO_AR5_TermCablati
            // 
            this.chkOpzIO_AR5_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOpzIO_AR5_TermCablati.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.chkOpzIO_AR5_TermCablati.Location = new System.Drawing.Point(409, 284);
            this.chkOpzIO_AR5_TermCablati.Name = "chkOpzIO_AR5_TermCablati";
            this.chkOpzIO_AR5_TermCablati.Size = new System.Drawing.Size(305, 28);
            this.chkOpzIO_AR5_TermCablati.TabIndex = 6;
            this.chkOpzIO_AR5_TermCablati.Text = "_Area 5";
            this.chkOpzIO_AR5_TermCablati.UseVisualStyleBackColor = true;
            // 
            // chkOpzIO_AR4_TermCablati
            // 
            this.chkOpzIO_AR4_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOpzIO_AR4_TermCablati.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.chkOpzIO_AR4_TermCablati.Location = new System.Drawing.Point(409, 253);
            this.chkOpzIO_AR4_TermCablati.Name = "chkOpzIO_AR4_TermCablati";
            this.chkOpzIO_AR4_TermCablati.Size = new System.Drawing.Size(305, 28);
            this.chkOpzIO_AR4_TermCablati.TabIndex = 5;
            this.chkOpzIO_AR4_TermCablati.Text = "_Area 4";
            this.chkOpzIO_AR4_TermCablati.UseVisualStyleBackColor = true;
            // 
            // chkOpzIO_AR3_TermCablati
            // 
            this.chkOpzIO_AR3_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOpzIO_AR3_TermCablati.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.chkOpzIO_AR3_TermCablati.Location = new System.Drawing.Point(409, 222);
            this.chkOpzIO_AR3_TermCablati.Name = "chkOpzIO_AR3_TermCablati";
            this.chkOpzIO_AR3_TermCablati.Size = new System.Drawing.Size(305, 28);
            this.chkOpzIO_AR3_TermCablati.TabIndex = 4;
            this.chkOpzIO_AR3_TermCablati.Text = "_Area 3";
            this.chkOpzIO_AR3_TermCablati.UseVisualStyleBackColor = true;
            // 
            // chkOpzIO_AR2_TermCablati
            // 
            this.chkOpzIO_AR2_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOpzIO_AR2_TermCablati.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.chkOpzIO_AR2_TermCablati.Location = new System.Drawing.Point(409, 191);
            this.chkOpzIO_AR2_TermCablati.Name = "chkOpzIO_AR2_TermCablati";
            this.chkOpzIO_AR2_TermCablati.Size = new System.Drawing.Size(305, 28);
            this.chkOpzIO_AR2_TermCablati.TabIndex = 3;
            this.chkOpzIO_AR2_TermCablati.Text = "_Area 2";
            this.chkOpzIO_AR2_TermCablati.UseVisualStyleBackColor = true;
            // 
            // chkOpzIO_AR1_TermCablati
            // 
            this.chkOpzIO_AR1_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOpzIO_AR1_TermCablati.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.chkOpzIO_AR1_TermCablati.Location = new System.Drawing.Point(409, 160);
            this.chkOpzIO_AR1_TermCablati.Name = "chkOpzIO_AR1_TermCablati";
            this.chkOpzIO_AR1_TermCablati.Size = new System.Drawing.Size(305, 28);
            this.chkOpzIO_AR1_TermCablati.TabIndex = 2;
            this.chkOpzIO_AR1_TermCablati.Text = "_Area 1";
            this.chkOpzIO_AR1_TermCablati.UseVisualStyleBackColor = true;
            // 
            // cmbOpzIO_TIP_TermCablati
            // 
            appearance5.BackColor = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance5.BorderColor = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance5.BorderColor2 = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance5.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.cmbOpzIO_TIP_TermCablati.Appearance = appearance5;
            this.cmbOpzIO_TIP_TermCablati.BackColor = System.Drawing.Color.FromArgb(244, 246, 250);
            this.cmbOpzIO_TIP_TermCablati.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbOpzIO_TIP_TermCablati.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.cmbOpzIO_TIP_TermCablati.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbOpzIO_TIP_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbOpzIO_TIP_TermCablati.Location = new System.Drawing.Point(233, 125);
            this.cmbOpzIO_TIP_TermCablati.Name = "cmbOpzIO_TIP_TermCablati";
            this.cmbOpzIO_TIP_TermCablati.Size = new System.Drawing.Size(476, 30);
            this.cmbOpzIO_TIP_TermCablati.TabIndex = 1;
            // 
            // cmbOpzIO_BIL_TermCablati
            // 
            appearance6.BackColor = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance6.BorderColor = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance6.BorderColor2 = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance6.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.cmbOpzIO_BIL_TermCablati.Appearance = appearance6;
            this.cmbOpzIO_BIL_TermCablati.BackColor = System.Drawing.Color.FromArgb(244, 246, 250);
            this.cmbOpzIO_BIL_TermCablati.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbOpzIO_BIL_TermCablati.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.cmbOpzIO_BIL_TermCablati.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbOpzIO_BIL_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbOpzIO_BIL_TermCablati.Location = new System.Drawing.Point(232, 87);
            this.cmbOpzIO_BIL_TermCablati.Name = "cmbOpzIO_BIL_TermCablati";
            this.cmbOpzIO_BIL_TermCablati.Size = new System.Drawing.Size(476, 30);
            this.cmbOpzIO_BIL_TermCablati.TabIndex = 0;
            // 
            // lblOpzIO_TIP_TermCablati
            // 
            this.lblOpzIO_TIP_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpzIO_TIP_TermCablati.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblOpzIO_TIP_TermCablati.Location = new System.Drawing.Point(11, 122);
            this.lblOpzIO_TIP_TermCablati.Name = "lblOpzIO_TIP_TermCablati";
            this.lblOpzIO_TIP_TermCablati.Size = new System.Drawing.Size(195, 35);
            this.lblOpzIO_TIP_TermCablati.TabIndex = 36;
            this.lblOpzIO_TIP_TermCablati.Text = "_Tempi";
            this.lblOpzIO_TIP_TermCablati.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOpzIO_BIL_TermCablati
            // 
            this.lblOpzIO_BIL_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpzIO_BIL_TermCablati.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblOpzIO_BIL_TermCablati.Location = new System.Drawing.Point(11, 84);
            this.lblOpzIO_BIL_TermCablati.Name = "lblOpzIO_BIL_TermCablati";
            this.lblOpzIO_BIL_TermCablati.Size = new System.Drawing.Size(195, 35);
            this.lblOpzIO_BIL_TermCablati.TabIndex = 35;
            this.lblOpzIO_BIL_TermCablati.Text = "_Bilanciamento";
            this.lblOpzIO_BIL_TermCablati.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkEventiAttivazione6IO_TermCablati
            // 
            this.chkEventiAttivazione6IO_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEventiAttivazione6IO_TermCablati.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.chkEventiAttivazione6IO_TermCablati.Location = new System.Drawing.Point(382, 542);
            this.chkEventiAttivazione6IO_TermCablati.Name = "chkEventiAttivazione6IO_TermCablati";
            this.chkEventiAttivazione6IO_TermCablati.Size = new System.Drawing.Size(334, 31);
            this.chkEventiAttivazione6IO_TermCablati.TabIndex = 14;
            this.chkEventiAttivazione6IO_TermCablati.Text = "_Esclusioni";
            this.chkEventiAttivazione6IO_TermCablati.UseVisualStyleBackColor = true;
            // 
            // chkEventiAttivazione5IO_TermCablati
            // 
            this.chkEventiAttivazione5IO_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEventiAttivazione5IO_TermCablati.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.chkEventiAttivazione5IO_TermCablati.Location = new System.Drawing.Point(382, 508);
            this.chkEventiAttivazione5IO_TermCablati.Name = "chkEventiAttivazione5IO_TermCablati";
            this.chkEventiAttivazione5IO_TermCablati.Size = new System.Drawing.Size(334, 31);
            this.chkEventiAttivazione5IO_TermCablati.TabIndex = 13;
            this.chkEventiAttivazione5IO_TermCablati.Text = "_Disinserimenti";
            this.chkEventiAttivazione5IO_TermCablati.UseVisualStyleBackColor = true;
            // 
            // chkEventiAttivazione4IO_TermCablati
            // 
            this.chkEventiAttivazione4IO_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEventiAttivazione4IO_TermCablati.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.chkEventiAttivazione4IO_TermCablati.Location = new System.Drawing.Point(382, 474);
            this.chkEventiAttivazione4IO_TermCablati.Name = "chkEventiAttivazione4IO_TermCablati";
            this.chkEventiAttivazione4IO_TermCablati.Size = new System.Drawing.Size(334, 31);
            this.chkEventiAttivazione4IO_TermCablati.TabIndex = 12;
            this.chkEventiAttivazione4IO_TermCablati.Text = "_Inserimenti";
            this.chkEventiAttivazione4IO_TermCablati.UseVisualStyleBackColor = true;
            // 
            // chkEventiAttivazione3IO_TermCablati
            // 
            this.chkEventiAttivazione3IO_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEventiAttivazione3IO_TermCablati.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.chkEventiAttivazione3IO_TermCablati.Location = new System.Drawing.Point(13, 542);
            this.chkEventiAttivazione3IO_TermCablati.Name = "chkEventiAttivazione3IO_TermCablati";
            this.chkEventiAttivazione3IO_TermCablati.Size = new System.Drawing.Size(334, 31);
            this.chkEventiAttivazione3IO_TermCablati.TabIndex = 11;
            this.chkEventiAttivazione3IO_TermCablati.Text = "_Guasti";
            this.chkEventiAttivazione3IO_TermCablati.UseVisualStyleBackColor = true;
            // 
            // chkEventiAttivazione2IO_TermCablati
            // 
            this.chkEventiAttivazione2IO_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEventiAttivazione2IO_TermCablati.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.chkEventiAttivazione2IO_TermCablati.Location = new System.Drawing.Point(13, 508);
            this.chkEventiAttivazione2IO_TermCablati.Name = "chkEventiAttivazione2IO_TermCablati";
            this.chkEventiAttivazione2IO_TermCablati.Size = new System.Drawing.Size(334, 31);
            this.chkEventiAttivazione2IO_TermCablati.TabIndex = 10;
            this.chkEventiAttivazione2IO_TermCablati.Text = "_Sabotaggi";
            this.chkEventiAttivazione2IO_TermCablati.UseVisualStyleBackColor = true;
            // 
            // chkEventiAttivazione1IO_TermCablati
            // 
            this.chkEventiAttivazione1IO_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEventiAttivazione1IO_TermCablati.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.chkEventiAttivazione1IO_TermCablati.Location = new System.Drawing.Point(13, 474);
            this.chkEventiAttivazione1IO_TermCablati.Name = "chkEventiAttivazione1IO_TermCablati";
            this.chkEventiAttivazione1IO_TermCablati.Size = new System.Drawing.Size(334, 31);
            this.chkEventiAttivazione1IO_TermCablati.TabIndex = 9;
            this.chkEventiAttivazione1IO_TermCablati.Text = "_Allarmi";
            this.chkEventiAttivazione1IO_TermCablati.UseVisualStyleBackColor = true;
            // 
            // pnlMonostabileIO_TermCablati
            // 
            this.pnlMonostabileIO_TermCablati.Controls.Add(this.nudMonostabileIO_TermCablati);
            this.pnlMonostabileIO_TermCablati.Controls.Add(this.cmbUDMMonostabileIO_TermCablati);
            this.pnlMonostabileIO_TermCablati.Controls.Add(this.lblMonostabileIO_TermCablati);
            this.pnlMonostabileIO_TermCablati.Location = new System.Drawing.Point(0, 430);
            this.pnlMonostabileIO_TermCablati.Name = "pnlMonostabileIO_TermCablati";
            this.pnlMonostabileIO_TermCablati.Size = new System.Drawing.Size(703, 42);
            this.pnlMonostabileIO_TermCablati.TabIndex = 8;
            this.pnlMonostabileIO_TermCablati.Visible = false;
            // 
            // nudMonostabileIO_TermCablati
            // 
            this.nudMonostabileIO_TermCablati.BackColor = System.Drawing.Color.White;
            this.nudMonostabileIO_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudMonostabileIO_TermCablati.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.nudMonostabileIO_TermCablati.Location = new System.Drawing.Point(229, 6);
            this.nudMonostabileIO_TermCablati.Maximum = new decimal(new int[] {125,0,0,0});
            this.nudMonostabileIO_TermCablati.Name = "nudMonostabileIO_TermCablati";
            this.nudMonostabileIO_TermCablati.ReadOnly = true;
            this.nudMonostabileIO_TermCablati.Size = new System.Drawing.Size(52, 32);
            this.nudMonostabileIO_TermCablati.TabIndex = 0;
            this.nudMonostabileIO_TermCablati.Value = new decimal(new int[] {1,0,0,0});
            // 
            // cmbUDMMonostabileIO_TermCablati
            // 
            appearance7.BackColor = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance7.BorderColor = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance7.BorderColor2 = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance7.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.cmbUDMMonostabileIO_TermCablati.Appearance = appearance7;
            this.cmbUDMMonostabileIO_TermCablati.BackColor = System.Drawing.Color.FromArgb(244, 246, 250);
            this.cmbUDMMonostabileIO_TermCablati.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbUDMMonostabileIO_TermCablati.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.cmbUDMMonostabileIO_TermCablati.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbUDMMonostabileIO_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUDMMonostabileIO_TermCablati.Location = new System.Drawing.Point(287, 7);
            this.cmbUDMMonostabileIO_TermCablati.Name = "cmbUDMMonostabileIO_TermCablati";
            this.cmbUDMMonostabileIO_TermCablati.Size = new System.Drawing.Size(156, 30);
            this.cmbUDMMonostabileIO_TermCablati.TabIndex = 1;
            // 
            // lblMonostabileIO_TermCablati
            // 
            this.lblMonostabileIO_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMonostabileIO_TermCablati.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblMonostabileIO_TermCablati.Location = new System.Drawing.Point(8, 5);
            this.lblMonostabileIO_TermCablati.Name = "lblMonostabileIO_TermCablati";
            this.lblMonostabileIO_TermCablati.Size = new System.Drawing.Size(221, 35);
            this.lblMonostabileIO_TermCablati.TabIndex = 49;
            this.lblMonostabileIO_TermCablati.Text = "_Tempo monostabile";
            // 
            // cmbTipoUscitaIO_TermCablati
            // 
            appearance8.BackColor = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance8.BorderColor = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance8.BorderColor2 = System.Drawing.Color.FromArgb(244, 246, 250);
            appearance8.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.cmbTipoUscitaIO_TermCablati.Appearance = appearance8;
            this.cmbTipoUscitaIO_TermCablati.BackColor = System.Drawing.Color.FromArgb(244, 246, 250);
            this.cmbTipoUscitaIO_TermCablati.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbTipoUscitaIO_TermCablati.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.cmbTipoUscitaIO_TermCablati.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbTipoUscitaIO_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTipoUscitaIO_TermCablati.Location = new System.Drawing.Point(229, 391);
            this.cmbTipoUscitaIO_TermCablati.Name = "cmbTipoUscitaIO_TermCablati";
            this.cmbTipoUscitaIO_TermCablati.Size = new System.Drawing.Size(476, 30);
            this.cmbTipoUscitaIO_TermCablati.TabIndex = 7;
            this.cmbTipoUscitaIO_TermCablati.ValueChanged += new System.EventHandler(this.cmbTipoUscitaIO_TermCablati_ValueChanged);
            // 
            // lblTipoUscitaIO_TermCablati
            // 
            this.lblTipoUscitaIO_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoUscitaIO_TermCablati.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblTipoUscitaIO_TermCablati.Location = new System.Drawing.Point(8, 389);
            this.lblTipoUscitaIO_TermCablati.Name = "lblTipoUscitaIO_TermCablati";
            this.lblTipoUscitaIO_TermCablati.Size = new System.Drawing.Size(215, 35);
            this.lblTipoUscitaIO_TermCablati.TabIndex = 34;
            this.lblTipoUscitaIO_TermCablati.Text = "_Tipo di uscita";
            this.lblTipoUscitaIO_TermCablati.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOpzINOUT_OUT_TermCablati
            // 
            this.lblOpzINOUT_OUT_TermCablati.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.lblOpzINOUT_OUT_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpzINOUT_OUT_TermCablati.ForeColor = System.Drawing.Color.FromArgb(69, 154, 239);
            this.lblOpzINOUT_OUT_TermCablati.Location = new System.Drawing.Point(2, 303);
            this.lblOpzINOUT_OUT_TermCablati.Name = "lblOpzINOUT_OUT_TermCablati";
            this.lblOpzINOUT_OUT_TermCablati.Size = new System.Drawing.Size(714, 83);
            this.lblOpzINOUT_OUT_TermCablati.TabIndex = 19;
            this.lblOpzINOUT_OUT_TermCablati.Text = "_Opzioni di uscita";
            this.lblOpzINOUT_OUT_TermCablati.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOpzINOUT_IN_TermCablati
            // 
            this.lblOpzINOUT_IN_TermCablati.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.lblOpzINOUT_IN_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpzINOUT_IN_TermCablati.ForeColor = System.Drawing.Color.FromArgb(69, 154, 239);
            this.lblOpzINOUT_IN_TermCablati.Location = new System.Drawing.Point(2, 0);
            this.lblOpzINOUT_IN_TermCablati.Name = "lblOpzINOUT_IN_TermCablati";
            this.lblOpzINOUT_IN_TermCablati.Size = new System.Drawing.Size(714, 83);
            this.lblOpzINOUT_IN_TermCablati.TabIndex = 18;
            this.lblOpzINOUT_IN_TermCablati.Text = "_Opzioni di ingresso";
            this.lblOpzINOUT_IN_TermCablati.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlDOUBLE_TermCablato
            // 
            this.pnlDOUBLE_TermCablato.Controls.Add(this.chkOpzI2_OPRapina_TermCablati);
            this.pnlDOUBLE_TermCablato.Controls.Add(this.chkOpzI2_OPCampanello_TermCablati);
            this.pnlDOUBLE_TermCablato.Controls.Add(this.chkOpzI2_OPAutoescludibile_TermCablati);
            this.pnlDOUBLE_TermCablato.Controls.Add(this.chkOpzI2_OPInterna_TermCablati);
            this.pnlDOUBLE_TermCablato.Controls.Add(this.chkOpzI1_OPRapina_TermCablati);
            this.pnlDOUBLE_TermCablato.Controls.Add(this.chkOpzI1_OPCampanello_TermCablati);
            this.pnlDOUBLE_TermCablato.Controls.Add(this.chkOpzI1_OPAutoescludibile_TermCablati);
            this.pnlDOUBLE_TermCablato.Controls.Add(this.chkOpzI1_OPInterna_TermCablati);
            this.pnlDOUBLE_TermCablato.Controls.Add(this.txtNomeI2_TermCablati);
            this.pnlDOUBLE_TermCablato.Controls.Add(this.lblNomeI2_TermCablati);
            this.pnlDOUBLE_TermCablato.Controls.Add(this.chkOpzI2_AR5_TermCablati);
            this.pnlDOUBLE_TermCablato.Controls.Add(this.chkOpzI2_AR4_TermCablati);
            this.pnlDOUBLE_TermCablato.Controls.Add(this.chkOpzI2_AR3_TermCablati);
            this.pnlDOUBLE_TermCablato.Controls.Add(this.chkOpzI2_AR2_TermCablati);
            this.pnlDOUBLE_TermCablato.Controls.Add(this.chkOpzI2_AR1_TermCablati);
            this.pnlDOUBLE_TermCablato.Controls.Add(this.cmbOpzI2_TIP_TermCablati);
        }
    }
}
