namespace Centrale5
{
    partial class ucConf_CIAS
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucConf_CIAS));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();

            this.cmbUscitaPolling_A2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUscitaPolling_A2.Location = new System.Drawing.Point(412, 85);
            this.cmbUscitaPolling_A2.Name = "cmbUscitaPolling_A2";
            this.cmbUscitaPolling_A2.Size = new System.Drawing.Size(192, 21);
            this.cmbUscitaPolling_A2.TabIndex = 5;
            // 
            // lblUscitaPolling_A2
            // 
            this.lblUscitaPolling_A2.Location = new System.Drawing.Point(308, 87);
            this.lblUscitaPolling_A2.Name = "lblUscitaPolling_A2";
            this.lblUscitaPolling_A2.Size = new System.Drawing.Size(96, 16);
            this.lblUscitaPolling_A2.TabIndex = 89;
            this.lblUscitaPolling_A2.Text = "_Attiva l\'uscita";
            // 
            // txtIPAddress_A2
            // 
            this.txtIPAddress_A2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.IpAddress;
            this.txtIPAddress_A2.InputMask = "999\\.999\\.999\\.999";
            this.txtIPAddress_A2.Location = new System.Drawing.Point(178, 47);
            this.txtIPAddress_A2.MaxValue = resources.GetObject("txtIPAddress_A2.MaxValue");
            this.txtIPAddress_A2.MinValue = resources.GetObject("txtIPAddress_A2.MinValue");
            this.txtIPAddress_A2.Name = "txtIPAddress_A2";
            this.txtIPAddress_A2.NonAutoSizeHeight = 20;
            this.txtIPAddress_A2.PromptChar = ' ';
            this.txtIPAddress_A2.Size = new System.Drawing.Size(104, 20);
            this.txtIPAddress_A2.TabIndex = 1;
            this.txtIPAddress_A2.Text = "...";
            // 
            // nudPorta_A2
            // 
            this.nudPorta_A2.Location = new System.Drawing.Point(373, 47);
            this.nudPorta_A2.Maximum = new decimal(new int[] {65535, 0, 0, 0});
            this.nudPorta_A2.Name = "nudPorta_A2";
            this.nudPorta_A2.Size = new System.Drawing.Size(55, 20);
            this.nudPorta_A2.TabIndex = 2;
            this.nudPorta_A2.Value = new decimal(new int[] {6004, 0, 0, 0});
            // 
            // lblPorta_A2
            // 
            this.lblPorta_A2.Location = new System.Drawing.Point(308, 51);
            this.lblPorta_A2.Name = "lblPorta_A2";
            this.lblPorta_A2.Size = new System.Drawing.Size(56, 13);
            this.lblPorta_A2.TabIndex = 88;
            this.lblPorta_A2.Text = "_Porta";
            // 
            // lblIPAddress_A2
            // 
            this.lblIPAddress_A2.Location = new System.Drawing.Point(8, 51);
            this.lblIPAddress_A2.Name = "lblIPAddress_A2";
            this.lblIPAddress_A2.Size = new System.Drawing.Size(167, 13);
            this.lblIPAddress_A2.TabIndex = 87;
            this.lblIPAddress_A2.Text = "_IPAddress";
            // 
            // dgListaDispositivi_A2
            // 
            this.dgListaDispositivi_A2.DataSource = this.dsListaDispositivi_A2;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgListaDispositivi_A2.DisplayLayout.Appearance = appearance1;
            this.dgListaDispositivi_A2.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgListaDispositivi_A2.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.dgListaDispositivi_A2.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgListaDispositivi_A2.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.dgListaDispositivi_A2.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgListaDispositivi_A2.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            this.dgListaDispositivi_A2.DisplayLayout.MaxColScrollRegions = 1;
            this.dgListaDispositivi_A2.DisplayLayout.MaxRowScrollRegions = 1;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgListaDispositivi_A2.DisplayLayout.Override.ActiveCellAppearance = appearance8;
            appearance11.BackColor = System.Drawing.SystemColors.Highlight;
            appearance11.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgListaDispositivi_A2.DisplayLayout.Override.ActiveRowAppearance = appearance11;
            this.dgListaDispositivi_A2.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.dgListaDispositivi_A2.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.dgListaDispositivi_A2.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dgListaDispositivi_A2.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgListaDispositivi_A2.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            this.dgListaDispositivi_A2.DisplayLayout.Override.CardAreaAppearance = appearance12;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            appearance13.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgListaDispositivi_A2.DisplayLayout.Override.CellAppearance = appearance13;
            this.dgListaDispositivi_A2.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgListaDispositivi_A2.DisplayLayout.Override.CellPadding = 0;
            appearance14.BackColor = System.Drawing.SystemColors.Control;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.dgListaDispositivi_A2.DisplayLayout.Override.GroupByRowAppearance = appearance14;
            appearance15.TextHAlignAsString = "Left";
            this.dgListaDispositivi_A2.DisplayLayout.Override.HeaderAppearance = appearance15;
            this.dgListaDispositivi_A2.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.dgListaDispositivi_A2.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            this.dgListaDispositivi_A2.DisplayLayout.Override.RowAppearance = appearance19;
            this.dgListaDispositivi_A2.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance20.BackColor = System.Drawing.SystemColors.Highlight;
            this.dgListaDispositivi_A2.DisplayLayout.Override.SelectedRowAppearance = appearance20;
            this.dgListaDispositivi_A2.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance21.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgListaDispositivi_A2.DisplayLayout.Override.TemplateAddRowAppearance = appearance21;
            this.dgListaDispositivi_A2.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgListaDispositivi_A2.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgListaDispositivi_A2.Location = new System.Drawing.Point(3, 166);
            this.dgListaDispositivi_A2.Name = "dgListaDispositivi_A2";
            this.dgListaDispositivi_A2.Size = new System.Drawing.Size(868, 441);
            this.dgListaDispositivi_A2.TabIndex = 21;
            this.dgListaDispositivi_A2.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnRowChange;
            this.dgListaDispositivi_A2.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.dgListaDispositivi_A_ClickCellButton);
            // 
            // tpArea3
            // 
            this.tpArea3.Controls.Add(this.lblUDMTempoPolling_A3);
            this.tpArea3.Controls.Add(this.lnkClearDevice_A3);
            this.tpArea3.Controls.Add(this.btnAdd10Device_A3);
            this.tpArea3.Controls.Add(this.btnAdd5Device_A3);
            this.tpArea3.Controls.Add(this.btnAddDevice_A3);
            this.tpArea3.Controls.Add(this.lblUdmTimeoutConn_A3);
            this.tpArea3.Controls.Add(this.lblUdmPollingMan_A3);
            this.tpArea3.Controls.Add(this.cmbUscitaTimeout_A3);
            this.tpArea3.Controls.Add(this.lblUscitaTimeout_A3);
            this.tpArea3.Controls.Add(this.nudTempoPolling_A3);
            this.tpArea3.Controls.Add(this.lblTempoPolling_A3);
            this.tpArea3.Controls.Add(this.txtDescrizione_A3);
            this.tpArea3.Controls.Add(this.nudTimeoutConn_A3);
            this.tpArea3.Controls.Add(this.lblTimeoutConn_A3);
            this.tpArea3.Controls.Add(this.nudPollingMan_A3);
            this.tpArea3.Controls.Add(this.lblPollingMan_A3);
            this.tpArea3.Controls.Add(this.lblDescrizione_A3);
            this.tpArea3.Controls.Add(this.cmbUscitaPolling_A3);
            this.tpArea3.Controls.Add(this.lblUscitaPolling_A3);
            this.tpArea3.Controls.Add(this.txtIPAddress_A3);
            this.tpArea3.Controls.Add(this.nudPorta_A3);
            this.tpArea3.Controls.Add(this.lblPorta_A3);
            this.tpArea3.Controls.Add(this.lblIPAddress_A3);
            this.tpArea3.Controls.Add(this.dgListaDispositivi_A3);
            this.tpArea3.Location = new System.Drawing.Point(4, 22);
            this.tpArea3.Name = "tpArea3";
            this.tpArea3.Padding = new System.Windows.Forms.Padding(3);
            this.tpArea3.Size = new System.Drawing.Size(877, 610);
            this.tpArea3.TabIndex = 4;
            this.tpArea3.Text = "_Area 3";
            this.tpArea3.UseVisualStyleBackColor = true;
            // 
            // lblUDMTempoPolling_A3
            // 
            this.lblUDMTempoPolling_A3.Location = new System.Drawing.Point(675, 20);
            this.lblUDMTempoPolling_A3.Name = "lblUDMTempoPolling_A3";
            this.lblUDMTempoPolling_A3.Size = new System.Drawing.Size(94, 18);
            this.lblUDMTempoPolling_A3.TabIndex = 104;
            this.lblUDMTempoPolling_A3.Text = "x100 ms";
            // 
            // lnkClearDevice_A3
            // 
            this.lnkClearDevice_A3.Location = new System.Drawing.Point(771, 148);
            this.lnkClearDevice_A3.Name = "lnkClearDevice_A3";
            this.lnkClearDevice_A3.Size = new System.Drawing.Size(100, 14);
            this.lnkClearDevice_A3.TabIndex = 103;
            this.lnkClearDevice_A3.TabStop = true;
            this.lnkClearDevice_A3.Tag = "2";
            this.lnkClearDevice_A3.Text = "_Svuolta tutto";
            this.lnkClearDevice_A3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkClearDevice_A3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkClearDevice_A_LinkClicked);
            // 
            // btnAdd10Device_A3
            // 
            this.btnAdd10Device_A3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd10Device_A3.FlatAppearance.BorderSize = 0;
            this.btnAdd10Device_A3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd10Device_A3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd10Device_A3.Location = new System.Drawing.Point(817, 110);
            this.btnAdd10Device_A3.Name = "btnAdd10Device_A3";
            this.btnAdd10Device_A3.Size = new System.Drawing.Size(54, 38);
            this.btnAdd10Device_A3.TabIndex = 102;
            this.btnAdd10Device_A3.Tag = "2";
            this.btnAdd10Device_A3.Text = "+10";
            this.btnAdd10Device_A3.UseVisualStyleBackColor = true;
            this.btnAdd10Device_A3.Click += new System.EventHandler(this.btnAdd10Device_A);
            // 
            // btnAdd5Device_A3
            // 
            this.btnAdd5Device_A3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd5Device_A3.FlatAppearance.BorderSize = 0;
            this.btnAdd5Device_A3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd5Device_A3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd5Device_A3.Location = new System.Drawing.Point(754, 110);
            this.btnAdd5Device_A3.Name = "btnAdd5Device_A3";
            this.btnAdd5Device_A3.Size = new System.Drawing.Size(60, 38);
            this.btnAdd5Device_A3.TabIndex = 101;
            this.btnAdd5Device_A3.Tag = "2";
            this.btnAdd5Device_A3.Text = "+5";
            this.btnAdd5Device_A3.UseVisualStyleBackColor = true;
            this.btnAdd5Device_A3.Click += new System.EventHandler(this.btnAdd5Device_A);
            // 
            // btnAddDevice_A3
            // 
            this.btnAddDevice_A3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddDevice_A3.FlatAppearance.BorderSize = 0;
            this.btnAddDevice_A3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddDevice_A3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddDevice_A3.Location = new System.Drawing.Point(691, 110);
            this.btnAddDevice_A3.Name = "btnAddDevice_A3";
            this.btnAddDevice_A3.Size = new System.Drawing.Size(60, 38);
            this.btnAddDevice_A3.TabIndex = 100;
            this.btnAddDevice_A3.Tag = "2";
            this.btnAddDevice_A3.Text = "+1";
            this.btnAddDevice_A3.UseVisualStyleBackColor = true;
            this.btnAddDevice_A3.Click += new System.EventHandler(this.btnAddDevice_A);
            // 
            // lblUdmTimeoutConn_A3
            // 
            this.lblUdmTimeoutConn_A3.Location = new System.Drawing.Point(230, 115);
            this.lblUdmTimeoutConn_A3.Name = "lblUdmTimeoutConn_A3";
            this.lblUdmTimeoutConn_A3.Size = new System.Drawing.Size(56, 13);
            this.lblUdmTimeoutConn_A3.TabIndex = 96;
            this.lblUdmTimeoutConn_A3.Text = "_sec.";
            // 
            // lblUdmPollingMan_A3
            // 
            this.lblUdmPollingMan_A3.Location = new System.Drawing.Point(230, 89);
            this.lblUdmPollingMan_A3.Name = "lblUdmPollingMan_A3";
            this.lblUdmPollingMan_A3.Size = new System.Drawing.Size(56, 13);
            this.lblUdmPollingMan_A3.TabIndex = 95;
            this.lblUdmPollingMan_A3.Text = "_sec.";
            // 
            // cmbUscitaTimeout_A3
            // 
            this.cmbUscitaTimeout_A3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUscitaTimeout_A3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUscitaTimeout_A3.Location = new System.Drawing.Point(412, 111);
            this.cmbUscitaTimeout_A3.Name = "cmbUscitaTimeout_A3";
            this.cmbUscitaTimeout_A3.Size = new System.Drawing.Size(192, 21);
            this.cmbUscitaTimeout_A3.TabIndex = 7;
            // 
            // lblUscitaTimeout_A3
            // 
            this.lblUscitaTimeout_A3.Location = new System.Drawing.Point(308, 113);
            this.lblUscitaTimeout_A3.Name = "lblUscitaTimeout_A3";
            this.lblUscitaTimeout_A3.Size = new System.Drawing.Size(96, 16);
            this.lblUscitaTimeout_A3.TabIndex = 94;
            this.lblUscitaTimeout_A3.Text = "_Attiva l\'uscita";
            // 
            // nudTempoPolling_A3
            // 
            this.nudTempoPolling_A3.Location = new System.Drawing.Point(616, 18);
            this.nudTempoPolling_A3.Maximum = new decimal(new int[] {65535, 0, 0, 0});
            this.nudTempoPolling_A3.Name = "nudTempoPolling_A3";
            this.nudTempoPolling_A3.Size = new System.Drawing.Size(55, 20);
            this.nudTempoPolling_A3.TabIndex = 3;
            this.nudTempoPolling_A3.Value = new decimal(new int[] {6004, 0, 0, 0});
            // 
            // lblTempoPolling_A3
            // 
            this.lblTempoPolling_A3.Location = new System.Drawing.Point(513, 21);
            this.lblTempoPolling_A3.Name = "lblTempoPolling_A3";
            this.lblTempoPolling_A3.Size = new System.Drawing.Size(94, 18);
            this.lblTempoPolling_A3.TabIndex = 93;
            this.lblTempoPolling_A3.Text = "_Tempo di polling";
            // 
            // txtDescrizione_A3
            // 
            this.txtDescrizione_A3.Location = new System.Drawing.Point(178, 20);
            this.txtDescrizione_A3.Name = "txtDescrizione_A3";
            this.txtDescrizione_A3.Size = new System.Drawing.Size(250, 20);
            this.txtDescrizione_A3.TabIndex = 0;
            // 
            // nudTimeoutConn_A3
            // 
            this.nudTimeoutConn_A3.Location = new System.Drawing.Point(178, 111);
            this.nudTimeoutConn_A3.Maximum = new decimal(new int[] {65535, 0, 0, 0});
            this.nudTimeoutConn_A3.Name = "nudTimeoutConn_A3";
            this.nudTimeoutConn_A3.Size = new System.Drawing.Size(46, 20);
            this.nudTimeoutConn_A3.TabIndex = 6;
            // 
            // lblTimeoutConn_A3
            // 
            this.lblTimeoutConn_A3.Location = new System.Drawing.Point(8, 113);
            this.lblTimeoutConn_A3.Name = "lblTimeoutConn_A3";
            this.lblTimeoutConn_A3.Size = new System.Drawing.Size(167, 16);
            this.lblTimeoutConn_A3.TabIndex = 92;
            this.lblTimeoutConn_A3.Text = "_Timeout connessione";
            // 
            // nudPollingMan_A3
            // 
            this.nudPollingMan_A3.Location = new System.Drawing.Point(178, 85);
            this.nudPollingMan_A3.Maximum = new decimal(new int[] {65535, 0, 0, 0});
            this.nudPollingMan_A3.Name = "nudPollingMan_A3";
            this.nudPollingMan_A3.Size = new System.Drawing.Size(46, 20);
            this.nudPollingMan_A3.TabIndex = 4;
            this.nudPollingMan_A3.Value = new decimal(new int[] {1, 0, 0, 0});
            // 
            // lblPollingMan_A3
            // 
            this.lblPollingMan_A3.Location = new System.Drawing.Point(8, 87);
            this.lblPollingMan_A3.Name = "lblPollingMan_A3";
            this.lblPollingMan_A3.Size = new System.Drawing.Size(167, 16);
            this.lblPollingMan_A3.TabIndex = 91;
            this.lblPollingMan_A3.Text = "_Polling al tool di manutenzione";
            // 
            // lblDescrizione_A3
            // 
            this.lblDescrizione_A3.Location = new System.Drawing.Point(8, 20);
            this.lblDescrizione_A3.Name = "lblDescrizione_A3";
            this.lblDescrizione_A3.Size = new System.Drawing.Size(167, 16);
            this.lblDescrizione_A3.TabIndex = 90;
            this.lblDescrizione_A3.Text = "_Descrizione";
            // 
            // cmbUscitaPolling_A3
            // 
            this.cmbUscitaPolling_A3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUscitaPolling_A3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUscitaPolling_A3.Location = new System.Drawing.Point(412, 85);
            this.cmbUscitaPolling_A3.Name = "cmbUscitaPolling_A3";
            this.cmbUscitaPolling_A3.Size = new System.Drawing.Size(192, 21);
            this.cmbUscitaPolling_A3.TabIndex = 5;
            // 
            // lblUscitaPolling_A3
            // 
            this.lblUscitaPolling_A3.Location = new System.Drawing.Point(308, 87);
            this.lblUscitaPolling_A3.Name = "lblUscitaPolling_A3";
            this.lblUscitaPolling_A3.Size = new System.Drawing.Size(96, 16);
            this.lblUscitaPolling_A3.TabIndex = 89;
            this.lblUscitaPolling_A3.Text = "_Attiva l\'uscita";
            // 
            // txtIPAddress_A3
            // 
            this.txtIPAddress_A3.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.IpAddress;
            this.txtIPAddress_A3.InputMask = "999\\.999\\.999\\.999";
            this.txtIPAddress_A3.Location = new System.Drawing.Point(178, 47);
            this.txtIPAddress_A3.MaxValue = resources.GetObject("txtIPAddress_A3.MaxValue");
            this.txtIPAddress_A3.MinValue = resources.GetObject("txtIPAddress_A3.MinValue");
            this.txtIPAddress_A3.Name = "txtIPAddress_A3";
            this.txtIPAddress_A3.NonAutoSizeHeight = 20;
            this.txtIPAddress_A3.PromptChar = ' ';
            this.txtIPAddress_A3.Size = new System.Drawing.Size(104, 20);
            this.txtIPAddress_A3.TabIndex = 1;
            this.txtIPAddress_A3.Text = "...";
            // 
            // nudPorta_A3
            // 
            this.nudPorta_A3.Location = new System.Drawing.Point(373, 47);
            this.nudPorta_A3.Maximum = new decimal(new int[] {65535, 0, 0, 0});
            this.nudPorta_A3.Name = "nudPorta_A3";
            this.nudPorta_A3.Size = new System.Drawing.Size(55, 20);
            this.nudPorta_A3.TabIndex = 2;
            this.nudPorta_A3.Value = new decimal(new int[] {6004, 0, 0, 0});
            // 
            // lblPorta_A3
            // 
            this.lblPorta_A3.Location = new System.Drawing.Point(308, 51);
            this.lblPorta_A3.Name = "lblPorta_A3";
            this.lblPorta_A3.Size = new System.Drawing.Size(56, 13);
            this.lblPorta_A3.TabIndex = 88;
            this.lblPorta_A3.Text = "_Porta";
            // 
            // lblIPAddress_A3
            // 
            this.lblIPAddress_A3.Location = new System.Drawing.Point(8, 51);
            this.lblIPAddress_A3.Name = "lblIPAddress_A3";
            this.lblIPAddress_A3.Size = new System.Drawing.Size(167, 13);
            this.lblIPAddress_A3.TabIndex = 87;
            this.lblIPAddress_A3.Text = "_IPAddress";
            // 
            // dgListaDispositivi_A3
            // 
            this.dgListaDispositivi_A3.DataSource = this.dsListaDispositivi_A3;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgListaDispositivi_A3.DisplayLayout.Appearance = appearance22;
            this.dgListaDispositivi_A3.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgListaDispositivi_A3.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance23.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.dgListaDispositivi_A3.DisplayLayout.GroupByBox.Appearance = appearance23;
            appearance24.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgListaDispositivi_A3.DisplayLayout.GroupByBox.BandLabelAppearance = appearance24;
            this.dgListaDispositivi_A3.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance25.BackColor2 = System.Drawing.SystemColors.Control;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance25.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgListaDispositivi_A3.DisplayLayout.GroupByBox.PromptAppearance = appearance25;
            this.dgListaDispositivi_A3.DisplayLayout.MaxColScrollRegions = 1;
            this.dgListaDispositivi_A3.DisplayLayout.MaxRowScrollRegions = 1;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgListaDispositivi_A3.DisplayLayout.Override.ActiveCellAppearance = appearance26;
            appearance27.BackColor = System.Drawing.SystemColors.Highlight;
            appearance27.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgListaDispositivi_A3.DisplayLayout.Override.ActiveRowAppearance = appearance27;
            this.dgListaDispositivi_A3.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.dgListaDispositivi_A3.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.dgListaDispositivi_A3.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dgListaDispositivi_A3.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgListaDispositivi_A3.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            this.dgListaDispositivi_A3.DisplayLayout.Override.CardAreaAppearance = appearance28;
            appearance29.BorderColor = System.Drawing.Color.Silver;
            appearance29.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgListaDispositivi_A3.DisplayLayout.Override.CellAppearance = appearance29;
            this.dgListaDispositivi_A3.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgListaDispositivi_A3.DisplayLayout.Override.CellPadding = 0;
            appearance30.BackColor = System.Drawing.SystemColors.Control;
            appearance30.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance30.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance30.BorderColor = System.Drawing.SystemColors.Window;
            this.dgListaDispositivi_A3.DisplayLayout.Override.GroupByRowAppearance = appearance30;
            appearance31.TextHAlignAsString = "Left";
            this.dgListaDispositivi_A3.DisplayLayout.Override.HeaderAppearance = appearance31;
            this.dgListaDispositivi_A3.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.dgListaDispositivi_A3.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            this.dgListaDispositivi_A3.DisplayLayout.Override.RowAppearance = appearance32;
            this.dgListaDispositivi_A3.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance33.BackColor = System.Drawing.SystemColors.Highlight;
            this.dgListaDispositivi_A3.DisplayLayout.Override.SelectedRowAppearance = appearance33;
            this.dgListaDispositivi_A3.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance34.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgListaDispositivi_A3.DisplayLayout.Override.TemplateAddRowAppearance = appearance34;
            this.dgListaDispositivi_A3.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgListaDispositivi_A3.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgListaDispositivi_A3.Location = new System.Drawing.Point(3, 166);
            this.dgListaDispositivi_A3.Name = "dgListaDispositivi_A3";
            this.dgListaDispositivi_A3.Size = new System.Drawing.Size(868, 441);
            this.dgListaDispositivi_A3.TabIndex = 21;
            this.dgListaDispositivi_A3.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnRowChange;
            this.dgListaDispositivi_A3.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.dgListaDispositivi_A_ClickCellButton);
            // 
            // tpArea4
            // 
            this.tpArea4.Controls.Add(this.lblUDMTempoPolling_A4);
            this.tpArea4.Controls.Add(this.lnkClearDevice_A4);
            this.tpArea4.Controls.Add(this.btnAdd10Device_A4);
            this.tpArea4.Controls.Add(this.btnAdd5Device_A4);
            this.tpArea4.Controls.Add(this.btnAddDevice_A4);
            this.tpArea4.Controls.Add(this.lblUdmTimeoutConn_A4);
            this.tpArea4.Controls.Add(this.lblUdmPollingMan_A4);
            this.tpArea4.Controls.Add(this.cmbUscitaTimeout_A4);
            this.tpArea4.Controls.Add(this.lblUscitaTimeout_A4);
            this.tpArea4.Controls.Add(this.nudTempoPolling_A4);
            this.tpArea4.Controls.Add(this.lblTempoPolling_A4);
            this.tpArea4.Controls.Add(this.txtDescrizione_A4);
            this.tpArea4.Controls.Add(this.nudTimeoutConn_A4);
            this.tpArea4.Controls.Add(this.lblTimeoutConn_A4);
            this.tpArea4.Controls.Add(this.nudPollingMan_A4);
            this.tpArea4.Controls.Add(this.lblPollingMan_A4);
            this.tpArea4.Controls.Add(this.lblDescrizione_A4);
            this.tpArea4.Controls.Add(this.cmbUscitaPolling_A4);
            this.tpArea4.Controls.Add(this.lblUscitaPolling_A4);
            this.tpArea4.Controls.Add(this.txtIPAddress_A4);
            this.tpArea4.Controls.Add(this.nudPorta_A4);
            this.tpArea4.Controls.Add(this.lblPorta_A4);
            this.tpArea4.Controls.Add(this.lblIPAddress_A4);
            this.tpArea4.Controls.Add(this.dgListaDispositivi_A4);
            this.tpArea4.Location = new System.Drawing.Point(4, 22);
            this.tpArea4.Name = "tpArea4";
            this.tpArea4.Padding = new System.Windows.Forms.Padding(3);
            this.tpArea4.Size = new System.Drawing.Size(877, 610);
            this.tpArea4.TabIndex = 5;
            this.tpArea4.Text = "_Area 4";
            this.tpArea4.UseVisualStyleBackColor = true;
            // 
            // lblUDMTempoPolling_A4
            // 
            this.lblUDMTempoPolling_A4.Location = new System.Drawing.Point(675, 20);
            this.lblUDMTempoPolling_A4.Name = "lblUDMTempoPolling_A4";
            this.lblUDMTempoPolling_A4.Size = new System.Drawing.Size(94, 18);
            this.lblUDMTempoPolling_A4.TabIndex = 107;
            this.lblUDMTempoPolling_A4.Text = "x100 ms";
            // 
            // lnkClearDevice_A4
            // 
            this.lnkClearDevice_A4.Location = new System.Drawing.Point(771, 148);
            this.lnkClearDevice_A4.Name = "lnkClearDevice_A4";
            this.lnkClearDevice_A4.Size = new System.Drawing.Size(100, 14);
            this.lnkClearDevice_A4.TabIndex = 106;
            this.lnkClearDevice_A4.TabStop = true;
            this.lnkClearDevice_A4.Tag = "3";
            this.lnkClearDevice_A4.Text = "_Svuolta tutto";
            this.lnkClearDevice_A4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkClearDevice_A4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkClearDevice_A_LinkClicked);
            // 
            // btnAdd10Device_A4
            // 
            this.btnAdd10Device_A4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd10Device_A4.FlatAppearance.BorderSize = 0;
            this.btnAdd10Device_A4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd10Device_A4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd10Device_A4.Location = new System.Drawing.Point(817, 110);
            this.btnAdd10Device_A4.Name = "btnAdd10Device_A4";
            this.btnAdd10Device_A4.Size = new System.Drawing.Size(54, 38);
            this.btnAdd10Device_A4.TabIndex = 105;
            this.btnAdd10Device_A4.Tag = "3";
            this.btnAdd10Device_A4.Text = "+10";
            this.btnAdd10Device_A4.UseVisualStyleBackColor = true;
            this.btnAdd10Device_A4.Click += new System.EventHandler(this.btnAdd10Device_A);
            // 
            // btnAdd5Device_A4
            // 
            this.btnAdd5Device_A4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd5Device_A4.FlatAppearance.BorderSize = 0;
            this.btnAdd5Device_A4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd5Device_A4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd5Device_A4.Location = new System.Drawing.Point(754, 110);
            this.btnAdd5Device_A4.Name = "btnAdd5Device_A4";
            this.btnAdd5Device_A4.Size = new System.Drawing.Size(60, 38);
            this.btnAdd5Device_A4.TabIndex = 104;
            this.btnAdd5Device_A4.Tag = "3";
            this.btnAdd5Device_A4.Text = "+5";
            this.btnAdd5Device_A4.UseVisualStyleBackColor = true;
            this.btnAdd5Device_A4.Click += new System.EventHandler(this.btnAdd5Device_A);
            // 
            // btnAddDevice_A4
            // 
            this.btnAddDevice_A4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddDevice_A4.FlatAppearance.BorderSize = 0;
            this.btnAddDevice_A4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddDevice_A4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddDevice_A4.Location = new System.Drawing.Point(691, 110);
            this.btnAddDevice_A4.Name = "btnAddDevice_A4";
            this.btnAddDevice_A4.Size = new System.Drawing.Size(60, 38);
            this.btnAddDevice_A4.TabIndex = 103;
            this.btnAddDevice_A4.Tag = "3";
            this.btnAddDevice_A4.Text = "+1";
            this.btnAddDevice_A4.UseVisualStyleBackColor = true;
            this.btnAddDevice_A4.Click += new System.EventHandler(this.btnAddDevice_A);
            // 
            // lblUdmTimeoutConn_A4
            // 
            this.lblUdmTimeoutConn_A4.Location = new System.Drawing.Point(230, 115);
            this.lblUdmTimeoutConn_A4.Name = "lblUdmTimeoutConn_A4";
            this.lblUdmTimeoutConn_A4.Size = new System.Drawing.Size(56, 13);
            this.lblUdmTimeoutConn_A4.TabIndex = 96;
            this.lblUdmTimeoutConn_A4.Text = "_sec.";
            // 
            // lblUdmPollingMan_A4
            // 
            this.lblUdmPollingMan_A4.Location = new System.Drawing.Point(230, 89);
            this.lblUdmPollingMan_A4.Name = "lblUdmPollingMan_A4";
            this.lblUdmPollingMan_A4.Size = new System.Drawing.Size(56, 13);
            this.lblUdmPollingMan_A4.TabIndex = 95;
            this.lblUdmPollingMan_A4.Text = "_sec.";
            // 
            // cmbUscitaTimeout_A4
            // 
            this.cmbUscitaTimeout_A4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUscitaTimeout_A4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUscitaTimeout_A4.Location = new System.Drawing.Point(412, 111);
            this.cmbUscitaTimeout_A4.Name = "cmbUscitaTimeout_A4";
            this.cmbUscitaTimeout_A4.Size = new System.Drawing.Size(192, 21);
            this.cmbUscitaTimeout_A4.TabIndex = 7;
            // 
            // lblUscitaTimeout_A4
            // 
            this.lblUscitaTimeout_A4.Location = new System.Drawing.Point(308, 113);
            this.lblUscitaTimeout_A4.Name = "lblUscitaTimeout_A4";
            this.lblUscitaTimeout_A4.Size = new System.Drawing.Size(96, 16);
            this.lblUscitaTimeout_A4.TabIndex = 94;
            this.lblUscitaTimeout_A4.Text = "_Attiva l\'uscita";
            // 
            // nudTempoPolling_A4
            // 
            this.nudTempoPolling_A4.Location = new System.Drawing.Point(616, 18);
            this.nudTempoPolling_A4.Maximum = new decimal(new int[] {65535, 0, 0, 0});
            this.nudTempoPolling_A4.Name = "nudTempoPolling_A4";
            this.nudTempoPolling_A4.Size = new System.Drawing.Size(55, 20);
            this.nudTempoPolling_A4.TabIndex = 3;
            this.nudTempoPolling_A4.Value = new decimal(new int[] {6004, 0, 0, 0});
            // 
            // lblTempoPolling_A4
            // 
            this.lblTempoPolling_A4.Location = new System.Drawing.Point(513, 21);
            this.lblTempoPolling_A4.Name = "lblTempoPolling_A4";
            this.lblTempoPolling_A4.Size = new System.Drawing.Size(94, 18);
            this.lblTempoPolling_A4.TabIndex = 93;
            this.lblTempoPolling_A4.Text = "_Tempo di polling";
            // 
            // txtDescrizione_A4
            // 
            this.txtDescrizione_A4.Location = new System.Drawing.Point(178, 20);
            this.txtDescrizione_A4.Name = "txtDescrizione_A4";
            this.txtDescrizione_A4.Size = new System.Drawing.Size(250, 20);
            this.txtDescrizione_A4.TabIndex = 0;
            // 
            // nudTimeoutConn_A4
            // 
            this.nudTimeoutConn_A4.Location = new System.Drawing.Point(178, 111);
            this.nudTimeoutConn_A4.Maximum = new decimal(new int[] {65535, 0, 0, 0});
            this.nudTimeoutConn_A4.Name = "nudTimeoutConn_A4";
            this.nudTimeoutConn_A4.Size = new System.Drawing.Size(46, 20);
            this.nudTimeoutConn_A4.TabIndex = 6;
            // 
            // lblTimeoutConn_A4
            // 
            this.lblTimeoutConn_A4.Location = new System.Drawing.Point(8, 113);
            this.lblTimeoutConn_A4.Name = "lblTimeoutConn_A4";
            this.lblTimeoutConn_A4.Size = new System.Drawing.Size(167, 16);
            this.lblTimeoutConn_A4.TabIndex = 92;
            this.lblTimeoutConn_A4.Text = "_Timeout connessione";
            // 
            // nudPollingMan_A4
            // 
            this.nudPollingMan_A4.Location = new System.Drawing.Point(178, 85);
            this.nudPollingMan_A4.Maximum = new decimal(new int[] {65535, 0, 0, 0});
            this.nudPollingMan_A4.Name = "nudPollingMan_A4";
            this.nudPollingMan_A4.Size = new System.Drawing.Size(46, 20);
            this.nudPollingMan_A4.TabIndex = 4;
            this.nudPollingMan_A4.Value = new decimal(new int[] {1, 0, 0, 0});
            // 
            // lblPollingMan_A4
            // 
            this.lblPollingMan_A4.Location = new System.Drawing.Point(8, 87);
            this.lblPollingMan_A4.Name = "lblPollingMan_A4";
            this.lblPollingMan_A4.Size = new System.Drawing.Size(167, 16);
            this.lblPollingMan_A4.TabIndex = 91;
            this.lblPollingMan_A4.Text = "_Polling al tool di manutenzione";
            // 
            // lblDescrizione_A4
            // 
            this.lblDescrizione_A4.Location = new System.Drawing.Point(8, 20);
            this.lblDescrizione_A4.Name = "lblDescrizione_A4";
            this.lblDescrizione_A4.Size = new System.Drawing.Size(167, 16);
            this.lblDescrizione_A4.TabIndex = 90;
            this.lblDescrizione_A4.Text = "_Descrizione";
            // 
            // cmbUscitaPolling_A4
            // 
            this.cmbUscitaPolling_A4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUscitaPolling_A4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUscitaPolling_A4.Location = new System.Drawing.Point(412, 85);
            this.cmbUscitaPolling_A4.Name = "cmbUscitaPolling_A4";
            this.cmbUscitaPolling_A4.Size = new System.Drawing.Size(192, 21);
            this.cmbUscitaPolling_A4.TabIndex = 5;
            // 
            // lblUscitaPolling_A4
            // 
            this.lblUscitaPolling_A4.Location = new System.Drawing.Point(308, 87);
            this.lblUscitaPolling_A4.Name = "lblUscitaPolling_A4";
            this.lblUscitaPolling_A4.Size = new System.Drawing.Size(96, 16);
            this.lblUscitaPolling_A4.TabIndex = 89;
            this.lblUscitaPolling_A4.Text = "_Attiva l\'uscita";
            // 
            // txtIPAddress_A4
            // 
            this.txtIPAddress_A4.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.IpAddress;
            this.txtIPAddress_A4.InputMask = "999\\.999\\.999\\.999";
            this.txtIPAddress_A4.Location = new System.Drawing.Point(178, 47);
            this.txtIPAddress_A4.MaxValue = resources.GetObject("txtIPAddress_A4.MaxValue");
            this.txtIPAddress_A4.MinValue = resources.GetObject("txtIPAddress_A4.MinValue");
            this.txtIPAddress_A4.Name = "txtIPAddress_A4";
            this.txtIPAddress_A4.NonAutoSizeHeight = 20;
            this.txtIPAddress_A4.PromptChar = ' ';
            this.txtIPAddress_A4.Size = new System.Drawing.Size(104, 20);
            this.txtIPAddress_A4.TabIndex = 1;
            this.txtIPAddress_A4.Text = "...";
            // 
            // nudPorta_A4
            // 
            this.nudPorta_A4.Location = new System.Drawing.Point(373, 47);
            this.nudPorta_A4.Maximum = new decimal(new int[] {65535, 0, 0, 0});
            this.nudPorta_A4.Name = "nudPorta_A4";
            this.nudPorta_A4.Size = new System.Drawing.Size(55, 20);
            this.nudPorta_A4.TabIndex = 2;
            this.nudPorta_A4.Value = new decimal(new int[] {6004, 0, 0, 0});
            // 
            // lblPorta_A4
            // 
            this.lblPorta_A4.Location = new System.Drawing.Point(308, 51);
            this.lblPorta_A4.Name = "lblPorta_A4";
            this.lblPorta_A4.Size = new System.Drawing.Size(56, 13);
            this.lblPorta_A4.TabIndex = 88;
            this.lblPorta_A4.Text = "_Porta";
            // 
            // lblIPAddress_A4
            // 
            this.lblIPAddress_A4.Location = new System.Drawing.Point(8, 51);
            this.lblIPAddress_A4.Name = "lblIPAddress_A4";
            this.lblIPAddress_A4.Size = new System.Drawing.Size(167, 13);
            this.lblIPAddress_A4.TabIndex = 87;
            this.lblIPAddress_A4.Text = "_IPAddress";
            // 
            // dgListaDispositivi_A4
            // 
            this.dgListaDispositivi_A4.DataSource = this.dsListaDispositivi_A4;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgListaDispositivi_A4.DisplayLayout.Appearance = appearance35;
            this.dgListaDispositivi_A4.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgListaDispositivi_A4.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance36.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance36.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance36.BorderColor = System.Drawing.SystemColors.Window;
            this.dgListaDispositivi_A4.DisplayLayout.GroupByBox.Appearance = appearance36;
            appearance37.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgListaDispositivi_A4.DisplayLayout.GroupByBox.BandLabelAppearance = appearance37;
            this.dgListaDispositivi_A4.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance38.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance38.BackColor2 = System.Drawing.SystemColors.Control;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance38.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgListaDispositivi_A4.DisplayLayout.GroupByBox.PromptAppearance = appearance38;
            this.dgListaDispositivi_A4.DisplayLayout.MaxColScrollRegions = 1;
            this.dgListaDispositivi_A4.DisplayLayout.MaxRowScrollRegions = 1;
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            appearance39.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgListaDispositivi_A4.DisplayLayout.Override.ActiveCellAppearance = appearance39;
            appearance40.BackColor = System.Drawing.SystemColors.Highlight;
            appearance40.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgListaDispositivi_A4.DisplayLayout.Override.ActiveRowAppearance = appearance40;
            this.dgListaDispositivi_A4.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.dgListaDispositivi_A4.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.dgListaDispositivi_A4.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dgListaDispositivi_A4.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgListaDispositivi_A4.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            this.dgListaDispositivi_A4.DisplayLayout.Override.CardAreaAppearance = appearance41;
            appearance42.BorderColor = System.Drawing.Color.Silver;
            appearance42.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgListaDispositivi_A4.DisplayLayout.Override.CellAppearance = appearance42;
            this.dgListaDispositivi_A4.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgListaDispositivi_A4.DisplayLayout.Override.CellPadding = 0;
            appearance43.BackColor = System.Drawing.SystemColors.Control;
            appearance43.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance43.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance43.BorderColor = System.Drawing.SystemColors.Window;
            this.dgListaDispositivi_A4.DisplayLayout.Override.GroupByRowAppearance = appearance43;
            appearance44.TextHAlignAsString = "Left";
            this.dgListaDispositivi_A4.DisplayLayout.Override.HeaderAppearance = appearance44;
            this.dgListaDispositivi_A4.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.dgListaDispositivi_A4.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance45.BackColor = System.Drawing.SystemColors.Window;
            appearance45.BorderColor = System.Drawing.Color.Silver;
            this.dgListaDispositivi_A4.DisplayLayout.Override.RowAppearance = appearance45;
            this.dgListaDispositivi_A4.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance46.BackColor = System.Drawing.SystemColors.Highlight;
            this.dgListaDispositivi_A4.DisplayLayout.Override.SelectedRowAppearance = appearance46;
            this.dgListaDispositivi_A4.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance47.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgListaDispositivi_A4.DisplayLayout.Override.TemplateAddRowAppearance = appearance47;
            this.dgListaDispositivi_A4.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgListaDispositivi_A4.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgListaDispositivi_A4.Location = new System.Drawing.Point(3, 166);
            this.dgListaDispositivi_A4.Name = "dgListaDispositivi_A4";
            this.dgListaDispositivi_A4.Size = new System.Drawing.Size(868, 441);
            this.dgListaDispositivi_A4.TabIndex = 21;
            this.dgListaDispositivi_A4.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnRowChange;
            this.dgListaDispositivi_A4.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.dgListaDispositivi_A_ClickCellButton);
            // 
            // tpArea5
            // 
            this.tpArea5.Controls.Add(this.lblUDMTempoPolling_A5);
            this.tpArea5.Controls.Add(this.lnkClearDevice_A5);
            this.tpArea5.Controls.Add(this.btnAdd10Device_A5);
        }

        #endregion
    }
}
