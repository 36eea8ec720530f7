/*
 * Lays out the configuration tabs for areas 5 to 7; shared add and clear handlers tell the areas
 * apart by each control's Tag.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Net.NetworkInformation;
using myLib;
using Infragistics.Win.UltraWinGrid;
using System.Net.Sockets;

namespace Centrale5
{
    public partial class ucConf_CIAS : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Area 5 controls carry Tag "4", area 6 controls "5", and area 7 controls "6".
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucConf_CIAS));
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
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            this.tpArea5.Controls.Add(this.btnAdd5Device_A5);
            this.tpArea5.Controls.Add(this.btnAddDevice_A5);
            this.tpArea5.Controls.Add(this.lblUdmTimeoutConn_A5);
            this.tpArea5.Controls.Add(this.lblUdmPollingMan_A5);
            this.tpArea5.Controls.Add(this.cmbUscitaTimeout_A5);
            this.tpArea5.Controls.Add(this.lblUscitaTimeout_A5);
            this.tpArea5.Controls.Add(this.nudTempoPolling_A5);
            this.tpArea5.Controls.Add(this.lblTempoPolling_A5);
            this.tpArea5.Controls.Add(this.txtDescrizione_A5);
            this.tpArea5.Controls.Add(this.nudTimeoutConn_A5);
            this.tpArea5.Controls.Add(this.lblTimeoutConn_A5);
            this.tpArea5.Controls.Add(this.nudPollingMan_A5);
            this.tpArea5.Controls.Add(this.lblPollingMan_A5);
            this.tpArea5.Controls.Add(this.lblDescrizione_A5);
            this.tpArea5.Controls.Add(this.cmbUscitaPolling_A5);
            this.tpArea5.Controls.Add(this.lblUscitaPolling_A5);
            this.tpArea5.Controls.Add(this.txtIPAddress_A5);
            this.tpArea5.Controls.Add(this.nudPorta_A5);
            this.tpArea5.Controls.Add(this.lblPorta_A5);
            this.tpArea5.Controls.Add(this.lblIPAddress_A5);
            this.tpArea5.Controls.Add(this.dgListaDispositivi_A5);

            this.tpArea5.Location = new System.Drawing.Point(4, 22);
            this.tpArea5.Name = "tpArea5";
            this.tpArea5.Padding = new System.Windows.Forms.Padding(3);
            this.tpArea5.Size = new System.Drawing.Size(877, 610);
            this.tpArea5.TabIndex = 6;
            this.tpArea5.Text = "_Area 5";
            this.tpArea5.UseVisualStyleBackColor = true;
            // 
            // lblUDMTempoPolling_A5
            // 
            this.lblUDMTempoPolling_A5.Location = new System.Drawing.Point(675, 20);
            this.lblUDMTempoPolling_A5.Name = "lblUDMTempoPolling_A5";
            this.lblUDMTempoPolling_A5.Size = new System.Drawing.Size(94, 18);
            this.lblUDMTempoPolling_A5.TabIndex = 110;
            this.lblUDMTempoPolling_A5.Text = "x100 ms";
            // 
            // lnkClearDevice_A5
            // 
            this.lnkClearDevice_A5.Location = new System.Drawing.Point(771, 148);
            this.lnkClearDevice_A5.Name = "lnkClearDevice_A5";
            this.lnkClearDevice_A5.Size = new System.Drawing.Size(100, 14);
            this.lnkClearDevice_A5.TabIndex = 109;
            this.lnkClearDevice_A5.TabStop = true;
            this.lnkClearDevice_A5.Tag = "4";
            this.lnkClearDevice_A5.Text = "_Svuolta tutto";
            this.lnkClearDevice_A5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkClearDevice_A5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkClearDevice_A_LinkClicked);
            // 
            // btnAdd10Device_A5
            // 
            this.btnAdd10Device_A5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd10Device_A5.FlatAppearance.BorderSize = 0;
            this.btnAdd10Device_A5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd10Device_A5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd10Device_A5.Location = new System.Drawing.Point(817, 110);
            this.btnAdd10Device_A5.Name = "btnAdd10Device_A5";
            this.btnAdd10Device_A5.Size = new System.Drawing.Size(54, 38);
            this.btnAdd10Device_A5.TabIndex = 108;
            this.btnAdd10Device_A5.Tag = "4";
            this.btnAdd10Device_A5.Text = "+10";
            this.btnAdd10Device_A5.UseVisualStyleBackColor = true;
            this.btnAdd10Device_A5.Click += new System.EventHandler(this.btnAdd10Device_A);
            // 
            // btnAdd5Device_A5
            // 
            this.btnAdd5Device_A5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd5Device_A5.FlatAppearance.BorderSize = 0;
            this.btnAdd5Device_A5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd5Device_A5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd5Device_A5.Location = new System.Drawing.Point(754, 110);
            this.btnAdd5Device_A5.Name = "btnAdd5Device_A5";
            this.btnAdd5Device_A5.Size = new System.Drawing.Size(60, 38);
            this.btnAdd5Device_A5.TabIndex = 107;
            this.btnAdd5Device_A5.Tag = "4";
            this.btnAdd5Device_A5.Text = "+5";
            this.btnAdd5Device_A5.UseVisualStyleBackColor = true;
            this.btnAdd5Device_A5.Click += new System.EventHandler(this.btnAdd5Device_A);
            // 
            // btnAddDevice_A5
            // 
            this.btnAddDevice_A5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddDevice_A5.FlatAppearance.BorderSize = 0;
            this.btnAddDevice_A5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddDevice_A5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddDevice_A5.Location = new System.Drawing.Point(691, 110);
            this.btnAddDevice_A5.Name = "btnAddDevice_A5";
            this.btnAddDevice_A5.Size = new System.Drawing.Size(60, 38);
            this.btnAddDevice_A5.TabIndex = 106;
            this.btnAddDevice_A5.Tag = "4";
            this.btnAddDevice_A5.Text = "+1";
            this.btnAddDevice_A5.UseVisualStyleBackColor = true;
            this.btnAddDevice_A5.Click += new System.EventHandler(this.btnAddDevice_A);
            // 
            // lblUdmTimeoutConn_A5
            // 
            this.lblUdmTimeoutConn_A5.Location = new System.Drawing.Point(230, 115);
            this.lblUdmTimeoutConn_A5.Name = "lblUdmTimeoutConn_A5";
            this.lblUdmTimeoutConn_A5.Size = new System.Drawing.Size(56, 13);
            this.lblUdmTimeoutConn_A5.TabIndex = 96;
            this.lblUdmTimeoutConn_A5.Text = "_sec.";
            // 
            // lblUdmPollingMan_A5
            // 
            this.lblUdmPollingMan_A5.Location = new System.Drawing.Point(230, 89);
            this.lblUdmPollingMan_A5.Name = "lblUdmPollingMan_A5";
            this.lblUdmPollingMan_A5.Size = new System.Drawing.Size(56, 13);
            this.lblUdmPollingMan_A5.TabIndex = 95;
            this.lblUdmPollingMan_A5.Text = "_sec.";
            // 
            // cmbUscitaTimeout_A5
            // 
            this.cmbUscitaTimeout_A5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbUscitaTimeout_A5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUscitaTimeout_A5.Location = new System.Drawing.Point(412, 111);
            this.cmbUscitaTimeout_A5.Name = "cmbUscitaTimeout_A5";
            this.cmbUscitaTimeout_A5.Size = new System.Drawing.Size(192, 21);
            this.cmbUscitaTimeout_A5.TabIndex = 7;
            // 
            // lblUscitaTimeout_A5
            // 
            this.lblUscitaTimeout_A5.Location = new System.Drawing.Point(308, 113);
            this.lblUscitaTimeout_A5.Name = "lblUscitaTimeout_A5";
            this.lblUscitaTimeout_A5.Size = new System.Drawing.Size(96, 16);
            this.lblUscitaTimeout_A5.TabIndex = 94;
            this.lblUscitaTimeout_A5.Text = "_Attiva l\'uscita";
            // 
            // nudTempoPolling_A5
            // 
            this.nudTempoPolling_A5.Location = new System.Drawing.Point(616, 18);
            this.nudTempoPolling_A5.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudTempoPolling_A5.Name = "nudTempoPolling_A5";
            this.nudTempoPolling_A5.Size = new System.Drawing.Size(55, 20);
            this.nudTempoPolling_A5.TabIndex = 3;
            this.nudTempoPolling_A5.Value = new decimal(new int[] {
            6004,
            0,
            0,
            0});
            // 
            // lblTempoPolling_A5
            // 
            this.lblTempoPolling_A5.Location = new System.Drawing.Point(513, 21);
            this.lblTempoPolling_A5.Name = "lblTempoPolling_A5";
            this.lblTempoPolling_A5.Size = new System.Drawing.Size(94, 18);
            this.lblTempoPolling_A5.TabIndex = 93;
            this.lblTempoPolling_A5.Text = "_Tempo di polling";
            // 
            // txtDescrizione_A5
            // 
            this.txtDescrizione_A5.Location = new System.Drawing.Point(178, 20);
            this.txtDescrizione_A5.Name = "txtDescrizione_A5";
            this.txtDescrizione_A5.Size = new System.Drawing.Size(250, 20);
            this.txtDescrizione_A5.TabIndex = 0;
            // 
            // nudTimeoutConn_A5
            // 
            this.nudTimeoutConn_A5.Location = new System.Drawing.Point(178, 111);
            this.nudTimeoutConn_A5.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudTimeoutConn_A5.Name = "nudTimeoutConn_A5";
            this.nudTimeoutConn_A5.Size = new System.Drawing.Size(46, 20);
            this.nudTimeoutConn_A5.TabIndex = 6;
            // 
            // lblTimeoutConn_A5
            // 
            this.lblTimeoutConn_A5.Location = new System.Drawing.Point(8, 113);
            this.lblTimeoutConn_A5.Name = "lblTimeoutConn_A5";
            this.lblTimeoutConn_A5.Size = new System.Drawing.Size(167, 16);
            this.lblTimeoutConn_A5.TabIndex = 92;
            this.lblTimeoutConn_A5.Text = "_Timeout connessione";
            // 
            // nudPollingMan_A5
            // 
            this.nudPollingMan_A5.Location = new System.Drawing.Point(178, 85);
            this.nudPollingMan_A5.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudPollingMan_A5.Name = "nudPollingMan_A5";
            this.nudPollingMan_A5.Size = new System.Drawing.Size(46, 20);
            this.nudPollingMan_A5.TabIndex = 4;
            this.nudPollingMan_A5.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblPollingMan_A5
            // 
            this.lblPollingMan_A5.Location = new System.Drawing.Point(8, 87);
            this.lblPollingMan_A5.Name = "lblPollingMan_A5";
            this.lblPollingMan_A5.Size = new System.Drawing.Size(167, 16);
            this.lblPollingMan_A5.TabIndex = 91;
            this.lblPollingMan_A5.Text = "_Polling al tool di manutenzione";
            // 
            // lblDescrizione_A5
            // 
            this.lblDescrizione_A5.Location = new System.Drawing.Point(8, 20);
            this.lblDescrizione_A5.Name = "lblDescrizione_A5";
            this.lblDescrizione_A5.Size = new System.Drawing.Size(167, 16);
            this.lblDescrizione_A5.TabIndex = 90;
            this.lblDescrizione_A5.Text = "_Descrizione";
            // 
            // cmbUscitaPolling_A5
            // 
            this.cmbUscitaPolling_A5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbUscitaPolling_A5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUscitaPolling_A5.Location = new System.Drawing.Point(412, 85);
            this.cmbUscitaPolling_A5.Name = "cmbUscitaPolling_A5";
            this.cmbUscitaPolling_A5.Size = new System.Drawing.Size(192, 21);
            this.cmbUscitaPolling_A5.TabIndex = 5;
            // 
            // lblUscitaPolling_A5
            // 
            this.lblUscitaPolling_A5.Location = new System.Drawing.Point(308, 87);
            this.lblUscitaPolling_A5.Name = "lblUscitaPolling_A5";
            this.lblUscitaPolling_A5.Size = new System.Drawing.Size(96, 16);
            this.lblUscitaPolling_A5.TabIndex = 89;
            this.lblUscitaPolling_A5.Text = "_Attiva l\'uscita";
            // 
            // txtIPAddress_A5
            // 
            this.txtIPAddress_A5.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.IPAddress;
            this.txtIPAddress_A5.InputMask = "999\\.999\\.999\\.999";
            this.txtIPAddress_A5.Location = new System.Drawing.Point(178, 47);
            this.txtIPAddress_A5.MaxValue = ((object)(resources.GetObject("txtIPAddress_A5.MaxValue")));
            this.txtIPAddress_A5.MinValue = ((object)(resources.GetObject("txtIPAddress_A5.MinValue")));
            this.txtIPAddress_A5.Name = "txtIPAddress_A5";
            this.txtIPAddress_A5.NonAutoSizeHeight = 20;
            this.txtIPAddress_A5.PromptChar = ' ';
            this.txtIPAddress_A5.Size = new System.Drawing.Size(104, 20);
            this.txtIPAddress_A5.TabIndex = 1;
            this.txtIPAddress_A5.Text = "...";
            // 
            // nudPorta_A5
            // 
            this.nudPorta_A5.Location = new System.Drawing.Point(373, 47);
            this.nudPorta_A5.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudPorta_A5.Name = "nudPorta_A5";
            this.nudPorta_A5.Size = new System.Drawing.Size(55, 20);
            this.nudPorta_A5.TabIndex = 2;
            this.nudPorta_A5.Value = new decimal(new int[] {
            6004,
            0,
            0,
            0});
            // 
            // lblPorta_A5
            // 
            this.lblPorta_A5.Location = new System.Drawing.Point(308, 51);
            this.lblPorta_A5.Name = "lblPorta_A5";
            this.lblPorta_A5.Size = new System.Drawing.Size(56, 13);
            this.lblPorta_A5.TabIndex = 88;
            this.lblPorta_A5.Text = "_Porta";
            // 
            // lblIPAddress_A5
            // 
            this.lblIPAddress_A5.Location = new System.Drawing.Point(8, 51);
            this.lblIPAddress_A5.Name = "lblIPAddress_A5";
            this.lblIPAddress_A5.Size = new System.Drawing.Size(167, 13);
            this.lblIPAddress_A5.TabIndex = 87;
            this.lblIPAddress_A5.Text = "_IPAddress";
            // 
            // dgListaDispositivi_A5
            // 
            this.dgListaDispositivi_A5.DataSource = this.dsListaDispositivi_A5;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgListaDispositivi_A5.DisplayLayout.Appearance = appearance23;
            this.dgListaDispositivi_A5.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgListaDispositivi_A5.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance24.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance24.BorderColor = System.Drawing.SystemColors.Window;
            this.dgListaDispositivi_A5.DisplayLayout.GroupByBox.Appearance = appearance24;
            appearance25.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgListaDispositivi_A5.DisplayLayout.GroupByBox.BandLabelAppearance = appearance25;
            this.dgListaDispositivi_A5.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance26.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance26.BackColor2 = System.Drawing.SystemColors.Control;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance26.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgListaDispositivi_A5.DisplayLayout.GroupByBox.PromptAppearance = appearance26;
            this.dgListaDispositivi_A5.DisplayLayout.MaxColScrollRegions = 1;
            this.dgListaDispositivi_A5.DisplayLayout.MaxRowScrollRegions = 1;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgListaDispositivi_A5.DisplayLayout.Override.ActiveCellAppearance = appearance27;
            appearance28.BackColor = System.Drawing.SystemColors.Highlight;
            appearance28.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgListaDispositivi_A5.DisplayLayout.Override.ActiveRowAppearance = appearance28;
            this.dgListaDispositivi_A5.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.dgListaDispositivi_A5.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.dgListaDispositivi_A5.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dgListaDispositivi_A5.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgListaDispositivi_A5.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            this.dgListaDispositivi_A5.DisplayLayout.Override.CardAreaAppearance = appearance29;
            appearance30.BorderColor = System.Drawing.Color.Silver;
            appearance30.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgListaDispositivi_A5.DisplayLayout.Override.CellAppearance = appearance30;
            this.dgListaDispositivi_A5.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgListaDispositivi_A5.DisplayLayout.Override.CellPadding = 0;
            appearance31.BackColor = System.Drawing.SystemColors.Control;
            appearance31.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance31.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance31.BorderColor = System.Drawing.SystemColors.Window;
            this.dgListaDispositivi_A5.DisplayLayout.Override.GroupByRowAppearance = appearance31;
            appearance32.TextHAlignAsString = "Left";
            this.dgListaDispositivi_A5.DisplayLayout.Override.HeaderAppearance = appearance32;
            this.dgListaDispositivi_A5.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dgListaDispositivi_A5.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            appearance33.BorderColor = System.Drawing.Color.Silver;
            this.dgListaDispositivi_A5.DisplayLayout.Override.RowAppearance = appearance33;
            this.dgListaDispositivi_A5.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance34.BackColor = System.Drawing.SystemColors.Highlight;
            this.dgListaDispositivi_A5.DisplayLayout.Override.SelectedRowAppearance = appearance34;
            this.dgListaDispositivi_A5.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance35.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgListaDispositivi_A5.DisplayLayout.Override.TemplateAddRowAppearance = appearance35;
            this.dgListaDispositivi_A5.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgListaDispositivi_A5.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgListaDispositivi_A5.Location = new System.Drawing.Point(3, 166);
            this.dgListaDispositivi_A5.Name = "dgListaDispositivi_A5";
            this.dgListaDispositivi_A5.Size = new System.Drawing.Size(868, 441);
            this.dgListaDispositivi_A5.TabIndex = 21;
            this.dgListaDispositivi_A5.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChange;
            this.dgListaDispositivi_A5.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.dgListaDispositivi_A_ClickCellButton);
            // 
            // tpArea6
            // 
            this.tpArea6.Controls.Add(this.lblUDMTempoPolling_A6);
            this.tpArea6.Controls.Add(this.lnkClearDevice_A6);
            this.tpArea6.Controls.Add(this.btnAdd10Device_A6);
            this.tpArea6.Controls.Add(this.btnAdd5Device_A6);
            this.tpArea6.Controls.Add(this.btnAddDevice_A6);
            this.tpArea6.Controls.Add(this.lblUdmTimeoutConn_A6);
            this.tpArea6.Controls.Add(this.lblUdmPollingMan_A6);
            this.tpArea6.Controls.Add(this.cmbUscitaTimeout_A6);
            this.tpArea6.Controls.Add(this.lblUscitaTimeout_A6);
            this.tpArea6.Controls.Add(this.nudTempoPolling_A6);
            this.tpArea6.Controls.Add(this.lblTempoPolling_A6);
            this.tpArea6.Controls.Add(this.txtDescrizione_A6);
            this.tpArea6.Controls.Add(this.nudTimeoutConn_A6);
            this.tpArea6.Controls.Add(this.lblTimeoutConn_A6);
            this.tpArea6.Controls.Add(this.nudPollingMan_A6);
            this.tpArea6.Controls.Add(this.lblPollingMan_A6);
            this.tpArea6.Controls.Add(this.lblDescrizione_A6);
            this.tpArea6.Controls.Add(this.cmbUscitaPolling_A6);
            this.tpArea6.Controls.Add(this.lblUscitaPolling_A6);
            this.tpArea6.Controls.Add(this.txtIPAddress_A6);
            this.tpArea6.Controls.Add(this.nudPorta_A6);
            this.tpArea6.Controls.Add(this.lblPorta_A6);
            this.tpArea6.Controls.Add(this.lblIPAddress_A6);
            this.tpArea6.Controls.Add(this.dgListaDispositivi_A6);
            this.tpArea6.Location = new System.Drawing.Point(4, 22);
            this.tpArea6.Name = "tpArea6";
            this.tpArea6.Padding = new System.Windows.Forms.Padding(3);
            this.tpArea6.Size = new System.Drawing.Size(877, 610);
            this.tpArea6.TabIndex = 7;
            this.tpArea6.Text = "_Area 6";
            this.tpArea6.UseVisualStyleBackColor = true;
            // 
            // lblUDMTempoPolling_A6
            // 
            this.lblUDMTempoPolling_A6.Location = new System.Drawing.Point(675, 20);
            this.lblUDMTempoPolling_A6.Name = "lblUDMTempoPolling_A6";
            this.lblUDMTempoPolling_A6.Size = new System.Drawing.Size(94, 18);
            this.lblUDMTempoPolling_A6.TabIndex = 110;
            this.lblUDMTempoPolling_A6.Text = "x100 ms";
            // 
            // lnkClearDevice_A6
            // 
            this.lnkClearDevice_A6.Location = new System.Drawing.Point(771, 148);
            this.lnkClearDevice_A6.Name = "lnkClearDevice_A6";
            this.lnkClearDevice_A6.Size = new System.Drawing.Size(100, 14);
            this.lnkClearDevice_A6.TabIndex = 109;
            this.lnkClearDevice_A6.TabStop = true;
            this.lnkClearDevice_A6.Tag = "5";
            this.lnkClearDevice_A6.Text = "_Svuolta tutto";
            this.lnkClearDevice_A6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkClearDevice_A6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkClearDevice_A_LinkClicked);
            // 
            // btnAdd10Device_A6
            // 
            this.btnAdd10Device_A6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd10Device_A6.FlatAppearance.BorderSize = 0;
            this.btnAdd10Device_A6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd10Device_A6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd10Device_A6.Location = new System.Drawing.Point(817, 110);
            this.btnAdd10Device_A6.Name = "btnAdd10Device_A6";
            this.btnAdd10Device_A6.Size = new System.Drawing.Size(54, 38);
            this.btnAdd10Device_A6.TabIndex = 108;
            this.btnAdd10Device_A6.Tag = "5";
            this.btnAdd10Device_A6.Text = "+10";
            this.btnAdd10Device_A6.UseVisualStyleBackColor = true;
            this.btnAdd10Device_A6.Click += new System.EventHandler(this.btnAdd10Device_A);
            // 
            // btnAdd5Device_A6
            // 
            this.btnAdd5Device_A6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd5Device_A6.FlatAppearance.BorderSize = 0;
            this.btnAdd5Device_A6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd5Device_A6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd5Device_A6.Location = new System.Drawing.Point(754, 110);
            this.btnAdd5Device_A6.Name = "btnAdd5Device_A6";
            this.btnAdd5Device_A6.Size = new System.Drawing.Size(60, 38);
            this.btnAdd5Device_A6.TabIndex = 107;
            this.btnAdd5Device_A6.Tag = "5";
            this.btnAdd5Device_A6.Text = "+5";
            this.btnAdd5Device_A6.UseVisualStyleBackColor = true;
            this.btnAdd5Device_A6.Click += new System.EventHandler(this.btnAdd5Device_A);
            // 
            // btnAddDevice_A6
            // 
            this.btnAddDevice_A6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddDevice_A6.FlatAppearance.BorderSize = 0;
            this.btnAddDevice_A6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddDevice_A6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddDevice_A6.Location = new System.Drawing.Point(691, 110);
            this.btnAddDevice_A6.Name = "btnAddDevice_A6";
            this.btnAddDevice_A6.Size = new System.Drawing.Size(60, 38);
            this.btnAddDevice_A6.TabIndex = 106;
            this.btnAddDevice_A6.Tag = "5";
            this.btnAddDevice_A6.Text = "+1";
            this.btnAddDevice_A6.UseVisualStyleBackColor = true;
            this.btnAddDevice_A6.Click += new System.EventHandler(this.btnAddDevice_A);
            // 
            // lblUdmTimeoutConn_A6
            // 
            this.lblUdmTimeoutConn_A6.Location = new System.Drawing.Point(230, 115);
            this.lblUdmTimeoutConn_A6.Name = "lblUdmTimeoutConn_A6";
            this.lblUdmTimeoutConn_A6.Size = new System.Drawing.Size(56, 13);
            this.lblUdmTimeoutConn_A6.TabIndex = 96;
            this.lblUdmTimeoutConn_A6.Text = "_sec.";
            // 
            // lblUdmPollingMan_A6
            // 
            this.lblUdmPollingMan_A6.Location = new System.Drawing.Point(230, 89);
            this.lblUdmPollingMan_A6.Name = "lblUdmPollingMan_A6";
            this.lblUdmPollingMan_A6.Size = new System.Drawing.Size(56, 13);
            this.lblUdmPollingMan_A6.TabIndex = 95;
            this.lblUdmPollingMan_A6.Text = "_sec.";
            // 
            // cmbUscitaTimeout_A6
            // 
            this.cmbUscitaTimeout_A6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbUscitaTimeout_A6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUscitaTimeout_A6.Location = new System.Drawing.Point(412, 111);
            this.cmbUscitaTimeout_A6.Name = "cmbUscitaTimeout_A6";
            this.cmbUscitaTimeout_A6.Size = new System.Drawing.Size(192, 21);
            this.cmbUscitaTimeout_A6.TabIndex = 7;
            // 
            // lblUscitaTimeout_A6
            // 
            this.lblUscitaTimeout_A6.Location = new System.Drawing.Point(308, 113);
            this.lblUscitaTimeout_A6.Name = "lblUscitaTimeout_A6";
            this.lblUscitaTimeout_A6.Size = new System.Drawing.Size(96, 16);
            this.lblUscitaTimeout_A6.TabIndex = 94;
            this.lblUscitaTimeout_A6.Text = "_Attiva l\'uscita";
            // 
            // nudTempoPolling_A6
            // 
            this.nudTempoPolling_A6.Location = new System.Drawing.Point(616, 18);
            this.nudTempoPolling_A6.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudTempoPolling_A6.Name = "nudTempoPolling_A6";
            this.nudTempoPolling_A6.Size = new System.Drawing.Size(55, 20);
            this.nudTempoPolling_A6.TabIndex = 3;
            this.nudTempoPolling_A6.Value = new decimal(new int[] {
            6004,
            0,
            0,
            0});
            // 
            // lblTempoPolling_A6
            // 
            this.lblTempoPolling_A6.Location = new System.Drawing.Point(513, 21);
            this.lblTempoPolling_A6.Name = "lblTempoPolling_A6";
            this.lblTempoPolling_A6.Size = new System.Drawing.Size(94, 18);
            this.lblTempoPolling_A6.TabIndex = 93;
            this.lblTempoPolling_A6.Text = "_Tempo di polling";
            // 
            // txtDescrizione_A6
            // 
            this.txtDescrizione_A6.Location = new System.Drawing.Point(178, 20);
            this.txtDescrizione_A6.Name = "txtDescrizione_A6";
            this.txtDescrizione_A6.Size = new System.Drawing.Size(250, 20);
            this.txtDescrizione_A6.TabIndex = 0;
            // 
            // nudTimeoutConn_A6
            // 
            this.nudTimeoutConn_A6.Location = new System.Drawing.Point(178, 111);
            this.nudTimeoutConn_A6.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudTimeoutConn_A6.Name = "nudTimeoutConn_A6";
            this.nudTimeoutConn_A6.Size = new System.Drawing.Size(46, 20);
            this.nudTimeoutConn_A6.TabIndex = 6;
            // 
            // lblTimeoutConn_A6
            // 
            this.lblTimeoutConn_A6.Location = new System.Drawing.Point(8, 113);
            this.lblTimeoutConn_A6.Name = "lblTimeoutConn_A6";
            this.lblTimeoutConn_A6.Size = new System.Drawing.Size(167, 16);
            this.lblTimeoutConn_A6.TabIndex = 92;
            this.lblTimeoutConn_A6.Text = "_Timeout connessione";
            // 
            // nudPollingMan_A6
            // 
            this.nudPollingMan_A6.Location = new System.Drawing.Point(178, 85);
            this.nudPollingMan_A6.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudPollingMan_A6.Name = "nudPollingMan_A6";
            this.nudPollingMan_A6.Size = new System.Drawing.Size(46, 20);
            this.nudPollingMan_A6.TabIndex = 4;
            this.nudPollingMan_A6.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblPollingMan_A6
            // 
            this.lblPollingMan_A6.Location = new System.Drawing.Point(8, 87);
            this.lblPollingMan_A6.Name = "lblPollingMan_A6";
            this.lblPollingMan_A6.Size = new System.Drawing.Size(167, 16);
            this.lblPollingMan_A6.TabIndex = 91;
            this.lblPollingMan_A6.Text = "_Polling al tool di manutenzione";
            // 
            // lblDescrizione_A6
            // 
            this.lblDescrizione_A6.Location = new System.Drawing.Point(8, 20);
            this.lblDescrizione_A6.Name = "lblDescrizione_A6";
            this.lblDescrizione_A6.Size = new System.Drawing.Size(167, 16);
            this.lblDescrizione_A6.TabIndex = 90;
            this.lblDescrizione_A6.Text = "_Descrizione";
            // 
            // cmbUscitaPolling_A6
            // 
            this.cmbUscitaPolling_A6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbUscitaPolling_A6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUscitaPolling_A6.Location = new System.Drawing.Point(412, 85);
            this.cmbUscitaPolling_A6.Name = "cmbUscitaPolling_A6";
            this.cmbUscitaPolling_A6.Size = new System.Drawing.Size(192, 21);
            this.cmbUscitaPolling_A6.TabIndex = 5;
            // 
            // lblUscitaPolling_A6
            // 
            this.lblUscitaPolling_A6.Location = new System.Drawing.Point(308, 87);
            this.lblUscitaPolling_A6.Name = "lblUscitaPolling_A6";
            this.lblUscitaPolling_A6.Size = new System.Drawing.Size(96, 16);
            this.lblUscitaPolling_A6.TabIndex = 89;
            this.lblUscitaPolling_A6.Text = "_Attiva l\'uscita";
            // 
            // txtIPAddress_A6
            // 
            this.txtIPAddress_A6.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.IPAddress;
            this.txtIPAddress_A6.InputMask = "999\\.999\\.999\\.999";
            this.txtIPAddress_A6.Location = new System.Drawing.Point(178, 47);
            this.txtIPAddress_A6.MaxValue = ((object)(resources.GetObject("txtIPAddress_A6.MaxValue")));
            this.txtIPAddress_A6.MinValue = ((object)(resources.GetObject("txtIPAddress_A6.MinValue")));
            this.txtIPAddress_A6.Name = "txtIPAddress_A6";
            this.txtIPAddress_A6.NonAutoSizeHeight = 20;
            this.txtIPAddress_A6.PromptChar = ' ';
            this.txtIPAddress_A6.Size = new System.Drawing.Size(104, 20);
            this.txtIPAddress_A6.TabIndex = 1;
            this.txtIPAddress_A6.Text = "...";
            // 
            // nudPorta_A6
            // 
            this.nudPorta_A6.Location = new System.Drawing.Point(373, 47);
            this.nudPorta_A6.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudPorta_A6.Name = "nudPorta_A6";
            this.nudPorta_A6.Size = new System.Drawing.Size(55, 20);
            this.nudPorta_A6.TabIndex = 2;
            this.nudPorta_A6.Value = new decimal(new int[] {
            6004,
            0,
            0,
            0});
            // 
            // lblPorta_A6
            // 
            this.lblPorta_A6.Location = new System.Drawing.Point(308, 51);
            this.lblPorta_A6.Name = "lblPorta_A6";
            this.lblPorta_A6.Size = new System.Drawing.Size(56, 13);
            this.lblPorta_A6.TabIndex = 88;
            this.lblPorta_A6.Text = "_Porta";
            // 
            // lblIPAddress_A6
            // 
            this.lblIPAddress_A6.Location = new System.Drawing.Point(8, 51);
            this.lblIPAddress_A6.Name = "lblIPAddress_A6";
            this.lblIPAddress_A6.Size = new System.Drawing.Size(167, 13);
            this.lblIPAddress_A6.TabIndex = 87;
            this.lblIPAddress_A6.Text = "_IPAddress";
            // 
            // dgListaDispositivi_A6
            // 
            this.dgListaDispositivi_A6.DataSource = this.dsListaDispositivi_A6;
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            appearance36.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgListaDispositivi_A6.DisplayLayout.Appearance = appearance36;
            this.dgListaDispositivi_A6.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgListaDispositivi_A6.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance37.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance37.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance37.BorderColor = System.Drawing.SystemColors.Window;
            this.dgListaDispositivi_A6.DisplayLayout.GroupByBox.Appearance = appearance37;
            appearance38.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgListaDispositivi_A6.DisplayLayout.GroupByBox.BandLabelAppearance = appearance38;
            this.dgListaDispositivi_A6.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance39.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance39.BackColor2 = System.Drawing.SystemColors.Control;
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance39.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgListaDispositivi_A6.DisplayLayout.GroupByBox.PromptAppearance = appearance39;
            this.dgListaDispositivi_A6.DisplayLayout.MaxColScrollRegions = 1;
            this.dgListaDispositivi_A6.DisplayLayout.MaxRowScrollRegions = 1;
            appearance40.BackColor = System.Drawing.SystemColors.Window;
            appearance40.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgListaDispositivi_A6.DisplayLayout.Override.ActiveCellAppearance = appearance40;
            appearance41.BackColor = System.Drawing.SystemColors.Highlight;
            appearance41.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgListaDispositivi_A6.DisplayLayout.Override.ActiveRowAppearance = appearance41;
            this.dgListaDispositivi_A6.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.dgListaDispositivi_A6.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.dgListaDispositivi_A6.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dgListaDispositivi_A6.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgListaDispositivi_A6.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance42.BackColor = System.Drawing.SystemColors.Window;
            this.dgListaDispositivi_A6.DisplayLayout.Override.CardAreaAppearance = appearance42;
            appearance43.BorderColor = System.Drawing.Color.Silver;
            appearance43.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgListaDispositivi_A6.DisplayLayout.Override.CellAppearance = appearance43;
            this.dgListaDispositivi_A6.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgListaDispositivi_A6.DisplayLayout.Override.CellPadding = 0;
            appearance44.BackColor = System.Drawing.SystemColors.Control;
            appearance44.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance44.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance44.BorderColor = System.Drawing.SystemColors.Window;
            this.dgListaDispositivi_A6.DisplayLayout.Override.GroupByRowAppearance = appearance44;
            appearance45.TextHAlignAsString = "Left";
            this.dgListaDispositivi_A6.DisplayLayout.Override.HeaderAppearance = appearance45;
            this.dgListaDispositivi_A6.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dgListaDispositivi_A6.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance46.BackColor = System.Drawing.SystemColors.Window;
            appearance46.BorderColor = System.Drawing.Color.Silver;
            this.dgListaDispositivi_A6.DisplayLayout.Override.RowAppearance = appearance46;
            this.dgListaDispositivi_A6.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance47.BackColor = System.Drawing.SystemColors.Highlight;
            this.dgListaDispositivi_A6.DisplayLayout.Override.SelectedRowAppearance = appearance47;
            this.dgListaDispositivi_A6.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance48.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgListaDispositivi_A6.DisplayLayout.Override.TemplateAddRowAppearance = appearance48;
            this.dgListaDispositivi_A6.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgListaDispositivi_A6.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgListaDispositivi_A6.Location = new System.Drawing.Point(3, 166);
            this.dgListaDispositivi_A6.Name = "dgListaDispositivi_A6";
            this.dgListaDispositivi_A6.Size = new System.Drawing.Size(868, 441);
            this.dgListaDispositivi_A6.TabIndex = 21;
            this.dgListaDispositivi_A6.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChange;
            this.dgListaDispositivi_A6.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.dgListaDispositivi_A_ClickCellButton);
            // 
            // tpArea7
            // 
            this.tpArea7.Controls.Add(this.lblUDMTempoPolling_A7);
            this.tpArea7.Controls.Add(this.lnkClearDevice_A7);
            this.tpArea7.Controls.Add(this.btnAdd10Device_A7);
            this.tpArea7.Controls.Add(this.btnAdd5Device_A7);
            this.tpArea7.Controls.Add(this.btnAddDevice_A7);
            this.tpArea7.Controls.Add(this.lblUdmTimeoutConn_A7);
            this.tpArea7.Controls.Add(this.lblUdmPollingMan_A7);
            this.tpArea7.Controls.Add(this.cmbUscitaTimeout_A7);
            this.tpArea7.Controls.Add(this.lblUscitaTimeout_A7);
            this.tpArea7.Controls.Add(this.nudTempoPolling_A7);
            this.tpArea7.Controls.Add(this.lblTempoPolling_A7);
            this.tpArea7.Controls.Add(this.txtDescrizione_A7);
            this.tpArea7.Controls.Add(this.nudTimeoutConn_A7);
            this.tpArea7.Controls.Add(this.lblTimeoutConn_A7);
            this.tpArea7.Controls.Add(this.nudPollingMan_A7);
            this.tpArea7.Controls.Add(this.lblPollingMan_A7);
            this.tpArea7.Controls.Add(this.lblDescrizione_A7);
            this.tpArea7.Controls.Add(this.cmbUscitaPolling_A7);
            this.tpArea7.Controls.Add(this.lblUscitaPolling_A7);
            this.tpArea7.Controls.Add(this.txtIPAddress_A7);
            this.tpArea7.Controls.Add(this.nudPorta_A7);
            this.tpArea7.Controls.Add(this.lblPorta_A7);
            this.tpArea7.Controls.Add(this.lblIPAddress_A7);
            this.tpArea7.Controls.Add(this.dgListaDispositivi_A7);
            this.tpArea7.Location = new System.Drawing.Point(4, 22);
            this.tpArea7.Name = "tpArea7";
            this.tpArea7.Padding = new System.Windows.Forms.Padding(3);
            this.tpArea7.Size = new System.Drawing.Size(877, 610);
            this.tpArea7.TabIndex = 8;
            this.tpArea7.Text = "_Area 7";
            this.tpArea7.UseVisualStyleBackColor = true;
            // 
            // lblUDMTempoPolling_A7
            // 
            this.lblUDMTempoPolling_A7.Location = new System.Drawing.Point(675, 20);
            this.lblUDMTempoPolling_A7.Name = "lblUDMTempoPolling_A7";
            this.lblUDMTempoPolling_A7.Size = new System.Drawing.Size(94, 18);
            this.lblUDMTempoPolling_A7.TabIndex = 110;
            this.lblUDMTempoPolling_A7.Text = "x100 ms";
            // 
            // lnkClearDevice_A7
            // 
            this.lnkClearDevice_A7.Location = new System.Drawing.Point(771, 148);
            this.lnkClearDevice_A7.Name = "lnkClearDevice_A7";
            this.lnkClearDevice_A7.Size = new System.Drawing.Size(100, 14);
            this.lnkClearDevice_A7.TabIndex = 109;
            this.lnkClearDevice_A7.TabStop = true;
            this.lnkClearDevice_A7.Tag = "6";
            this.lnkClearDevice_A7.Text = "_Svuolta tutto";
            this.lnkClearDevice_A7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkClearDevice_A7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkClearDevice_A_LinkClicked);
            // 
            // btnAdd10Device_A7
            // 
            this.btnAdd10Device_A7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd10Device_A7.FlatAppearance.BorderSize = 0;
            this.btnAdd10Device_A7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd10Device_A7.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd10Device_A7.Location = new System.Drawing.Point(817, 110);
            this.btnAdd10Device_A7.Name = "btnAdd10Device_A7";
            this.btnAdd10Device_A7.Size = new System.Drawing.Size(54, 38);
            this.btnAdd10Device_A7.TabIndex = 108;
            this.btnAdd10Device_A7.Tag = "6";
            this.btnAdd10Device_A7.Text = "+10";
            this.btnAdd10Device_A7.UseVisualStyleBackColor = true;
            this.btnAdd10Device_A7.Click += new System.EventHandler(this.btnAdd10Device_A);
            // 
            // btnAdd5Device_A7
            // 
            this.btnAdd5Device_A7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd5Device_A7.FlatAppearance.BorderSize = 0;
            this.btnAdd5Device_A7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd5Device_A7.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd5Device_A7.Location = new System.Drawing.Point(754, 110);
            this.btnAdd5Device_A7.Name = "btnAdd5Device_A7";
            this.btnAdd5Device_A7.Size = new System.Drawing.Size(60, 38);
            this.btnAdd5Device_A7.TabIndex = 107;
            this.btnAdd5Device_A7.Tag = "6";
            this.btnAdd5Device_A7.Text = "+5";
            this.btnAdd5Device_A7.UseVisualStyleBackColor = true;
            this.btnAdd5Device_A7.Click += new System.EventHandler(this.btnAdd5Device_A);
            // 
            // btnAddDevice_A7
            // 
            this.btnAddDevice_A7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddDevice_A7.FlatAppearance.BorderSize = 0;
            this.btnAddDevice_A7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddDevice_A7.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddDevice_A7.Location = new System.Drawing.Point(691, 110);
            this.btnAddDevice_A7.Name = "btnAddDevice_A7";
            this.btnAddDevice_A7.Size = new System.Drawing.Size(60, 38);
            this.btnAddDevice_A7.TabIndex = 106;
            this.btnAddDevice_A7.Tag = "6";
            this.btnAddDevice_A7.Text = "+1";
            this.btnAddDevice_A7.UseVisualStyleBackColor = true;
            this.btnAddDevice_A7.Click += new System.EventHandler(this.btnAddDevice_A);
            // 
            // lblUdmTimeoutConn_A7
            // 
            this.lblUdmTimeoutConn_A7.Location = new System.Drawing.Point(230, 115);
            this.lblUdmTimeoutConn_A7.Name = "lblUdmTimeoutConn_A7";
            this.lblUdmTimeoutConn_A7.Size = new System.Drawing.Size(56, 13);
            this.lblUdmTimeoutConn_A7.TabIndex = 96;
            this.lblUdmTimeoutConn_A7.Text = "_sec.";
            // 
            // lblUdmPollingMan_A7
            // 
            this.lblUdmPollingMan_A7.Location = new System.Drawing.Point(230, 89);
            this.lblUdmPollingMan_A7.Name = "lblUdmPollingMan_A7";
            this.lblUdmPollingMan_A7.Size = new System.Drawing.Size(56, 13);
            this.lblUdmPollingMan_A7.TabIndex = 95;
            this.lblUdmPollingMan_A7.Text = "_sec.";
            // 
            // cmbUscitaTimeout_A7
            // 
            this.cmbUscitaTimeout_A7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbUscitaTimeout_A7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUscitaTimeout_A7.Location = new System.Drawing.Point(412, 111);
            this.cmbUscitaTimeout_A7.Name = "cmbUscitaTimeout_A7";
            this.cmbUscitaTimeout_A7.Size = new System.Drawing.Size(192, 21);
            this.cmbUscitaTimeout_A7.TabIndex = 7;
            // 
            // lblUscitaTimeout_A7
            // 
            this.lblUscitaTimeout_A7.Location = new System.Drawing.Point(308, 113);
            this.lblUscitaTimeout_A7.Name = "lblUscitaTimeout_A7";
            this.lblUscitaTimeout_A7.Size = new System.Drawing.Size(96, 16);
            this.lblUscitaTimeout_A7.TabIndex = 94;
            this.lblUscitaTimeout_A7.Text = "_Attiva l\'uscita";
            // 
            // nudTempoPolling_A7
            // 
            this.nudTempoPolling_A7.Location = new System.Drawing.Point(616, 18);
            this.nudTempoPolling_A7.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudTempoPolling_A7.Name = "nudTempoPolling_A7";
            this.nudTempoPolling_A7.Size = new System.Drawing.Size(55, 20);
            this.nudTempoPolling_A7.TabIndex = 3;
            this.nudTempoPolling_A7.Value = new decimal(new int[] {
            6004,
            0,
            0,
            0});
            // 
            // lblTempoPolling_A7
            // 
            this.lblTempoPolling_A7.Location = new System.Drawing.Point(513, 21);
            this.lblTempoPolling_A7.Name = "lblTempoPolling_A7";
            this.lblTempoPolling_A7.Size = new System.Drawing.Size(94, 18);
            this.lblTempoPolling_A7.TabIndex = 93;
            this.lblTempoPolling_A7.Text = "_Tempo di polling";
            // 
            // txtDescrizione_A7
            // 
            this.txtDescrizione_A7.Location = new System.Drawing.Point(178, 20);
            this.txtDescrizione_A7.Name = "txtDescrizione_A7";
            this.txtDescrizione_A7.Size = new System.Drawing.Size(250, 20);
            this.txtDescrizione_A7.TabIndex = 0;
            // 
            // nudTimeoutConn_A7
            // 
            this.nudTimeoutConn_A7.Location = new System.Drawing.Point(178, 111);
            this.nudTimeoutConn_A7.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudTimeoutConn_A7.Name = "nudTimeoutConn_A7";
            this.nudTimeoutConn_A7.Size = new System.Drawing.Size(46, 20);
            this.nudTimeoutConn_A7.TabIndex = 6;
            // 
            // lblTimeoutConn_A7
            // 
            this.lblTimeoutConn_A7.Location = new System.Drawing.Point(8, 113);
            this.lblTimeoutConn_A7.Name = "lblTimeoutConn_A7";
            this.lblTimeoutConn_A7.Size = new System.Drawing.Size(167, 16);
            this.lblTimeoutConn_A7.TabIndex = 92;
            this.lblTimeoutConn_A7.Text = "_Timeout connessione";
            // 
            // nudPollingMan_A7
            // 
            this.nudPollingMan_A7.Location = new System.Drawing.Point(178, 85);
            this.nudPollingMan_A7.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudPollingMan_A7.Name = "nudPollingMan_A7";
            this.nudPollingMan_A7.Size = new System.Drawing.Size(46, 20);
            this.nudPollingMan_A7.TabIndex = 4;
            this.nudPollingMan_A7.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblPollingMan_A7
            // 
            this.lblPollingMan_A7.Location = new System.Drawing.Point(8, 87);
            this.lblPollingMan_A7.Name = "lblPollingMan_A7";
            this.lblPollingMan_A7.Size = new System.Drawing.Size(167, 16);
            this.lblPollingMan_A7.TabIndex = 91;
            this.lblPollingMan_A7.Text = "_Polling al tool di manutenzione";
            // 
            // lblDescrizione_A7
            // 
            this.lblDescrizione_A7.Location = new System.Drawing.Point(8, 20);
            this.lblDescrizione_A7.Name = "lblDescrizione_A7";
            this.lblDescrizione_A7.Size = new System.Drawing.Size(167, 16);
            this.lblDescrizione_A7.TabIndex = 90;
            this.lblDescrizione_A7.Text = "_Descrizione";
            // 
            // cmbUscitaPolling_A7
            // 
            this.cmbUscitaPolling_A7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbUscitaPolling_A7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUscitaPolling_A7.Location = new System.Drawing.Point(412, 85);
            this.cmbUscitaPolling_A7.Name = "cmbUscitaPolling_A7";
            this.cmbUscitaPolling_A7.Size = new System.Drawing.Size(192, 21);
            this.cmbUscitaPolling_A7.TabIndex = 5;
            // 
            // lblUscitaPolling_A7
            // 
            this.lblUscitaPolling_A7.Location = new System.Drawing.Point(308, 87);
            this.lblUscitaPolling_A7.Name = "lblUscitaPolling_A7";
            this.lblUscitaPolling_A7.Size = new System.Drawing.Size(96, 16);
            this.lblUscitaPolling_A7.TabIndex = 89;
            this.lblUscitaPolling_A7.Text = "_Attiva l\'uscita";
            // 
            // txtIPAddress_A7
            // 
            this.txtIPAddress_A7.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.IPAddress;
            this.txtIPAddress_A7.InputMask = "999\\.999\\.999\\.999";
            this.txtIPAddress_A7.Location = new System.Drawing.Point(178, 47);
            this.txtIPAddress_A7.MaxValue = ((object)(resources.GetObject("txtIPAddress_A7.MaxValue")));
            this.txtIPAddress_A7.MinValue = ((object)(resources.GetObject("txtIPAddress_A7.MinValue")));
            this.txtIPAddress_A7.Name = "txtIPAddress_A7";
            this.txtIPAddress_A7.NonAutoSizeHeight = 20;
            this.txtIPAddress_A7.PromptChar = ' ';
            this.txtIPAddress_A7.Size = new System.Drawing.Size(104, 20);
            this.txtIPAddress_A7.TabIndex = 1;
            this.txtIPAddress_A7.Text = "...";
            // 
            // nudPorta_A7
            // 
            this.nudPorta_A7.Location = new System.Drawing.Point(373, 47);
            this.nudPorta_A7.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudPorta_A7.Name = "nudPorta_A7";
            this.nudPorta_A7.Size = new System.Drawing.Size(55, 20);
            this.nudPorta_A7.TabIndex = 2;
            this.nudPorta_A7.Value = new decimal(new int[] {
            6004,
            0,
            0,
            0});
            // 
            // lblPorta_A7
            // 
            this.lblPorta_A7.Location = new System.Drawing.Point(308, 51);
            this.lblPorta_A7.Name = "lblPorta_A7";
            this.lblPorta_A7.Size = new System.Drawing.Size(56, 13);
            this.lblPorta_A7.TabIndex = 88;
            this.lblPorta_A7.Text = "_Porta";
            // 
            // lblIPAddress_A7
            // 
            this.lblIPAddress_A7.Location = new System.Drawing.Point(8, 51);
            this.lblIPAddress_A7.Name = "lblIPAddress_A7";
            this.lblIPAddress_A7.Size = new System.Drawing.Size(167, 13);
            this.lblIPAddress_A7.TabIndex = 87;
        }
    }
}
