namespace Centrale6
{
    partial class Living_ConfiguraUscite_Multi
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_ConfiguraUscite_Multi));
            this.GrpOpzioniOut = new Infragistics.Win.Misc.UltraGroupBox();
            this.ucNormalmenteChiusa = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucMonostabile = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucBuzzer = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucLampeggiante = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceNonDisattivare = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucCommutazione = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtDescrizioneOut = new System.Windows.Forms.TextBox();
            this.lblDescrizioneOut = new System.Windows.Forms.Label();
            this.grpIcona = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblIconaOFF = new System.Windows.Forms.Label();
            this.pnlIconaOFF = new System.Windows.Forms.Panel();
            this.cmbIconaOFF = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblIconaON = new System.Windows.Forms.Label();
            this.pnlIcona = new System.Windows.Forms.Panel();
            this.cmbIconaON = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.lnklblClear = new System.Windows.Forms.LinkLabel();
            this.lblTipoUscitaOUT = new System.Windows.Forms.Label();
            this.cmbTipoUscitaOUT = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.grpNotificheCloudOUT = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkEnableOutCloud_OFF_OUT = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkEnableOutCloud_ON_OUT = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.GrpOpzioniOut)).BeginInit();
            this.GrpOpzioniOut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucNormalmenteChiusa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucMonostabile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucBuzzer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucLampeggiante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceNonDisattivare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucCommutazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpIcona)).BeginInit();
            this.grpIcona.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIconaOFF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIconaON)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoUscitaOUT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNotificheCloudOUT)).BeginInit();
            this.grpNotificheCloudOUT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableOutCloud_OFF_OUT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableOutCloud_ON_OUT)).BeginInit();
            this.SuspendLayout();
            // 
            // GrpOpzioniOut
            // 
            this.GrpOpzioniOut.Controls.Add(this.ucNormalmenteChiusa);
            this.GrpOpzioniOut.Controls.Add(this.ucMonostabile);
            this.GrpOpzioniOut.Controls.Add(this.ucBuzzer);
            this.GrpOpzioniOut.Controls.Add(this.ucLampeggiante);
            this.GrpOpzioniOut.Controls.Add(this.uceNonDisattivare);
            this.GrpOpzioniOut.Controls.Add(this.ucCommutazione);
            this.GrpOpzioniOut.Location = new System.Drawing.Point(7, 126);
            this.GrpOpzioniOut.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.GrpOpzioniOut.Name = "GrpOpzioniOut";
            this.GrpOpzioniOut.Size = new System.Drawing.Size(931, 171);
            this.GrpOpzioniOut.TabIndex = 1;
            this.GrpOpzioniOut.Text = "_Opzioni uscita";
            // 
            // ucNormalmenteChiusa
            // 
            this.ucNormalmenteChiusa.Location = new System.Drawing.Point(8, 21);
            this.ucNormalmenteChiusa.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ucNormalmenteChiusa.Name = "ucNormalmenteChiusa";
            this.ucNormalmenteChiusa.Size = new System.Drawing.Size(417, 26);
            this.ucNormalmenteChiusa.TabIndex = 1;
            this.ucNormalmenteChiusa.Tag = "0";
            this.ucNormalmenteChiusa.Text = "_Normalmente chiusa";
            this.ucNormalmenteChiusa.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucMonostabile
            // 
            this.ucMonostabile.Location = new System.Drawing.Point(8, 50);
            this.ucMonostabile.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ucMonostabile.Name = "ucMonostabile";
            this.ucMonostabile.Size = new System.Drawing.Size(417, 26);
            this.ucMonostabile.TabIndex = 2;
            this.ucMonostabile.Tag = "1";
            this.ucMonostabile.Text = "_Monostabile";
            this.ucMonostabile.CheckedChanged += new System.EventHandler(this.ultraCheckEditor2_CheckedChanged);
            // 
            // ucBuzzer
            // 
            this.ucBuzzer.Location = new System.Drawing.Point(8, 80);
            this.ucBuzzer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ucBuzzer.Name = "ucBuzzer";
            this.ucBuzzer.Size = new System.Drawing.Size(417, 26);
            this.ucBuzzer.TabIndex = 3;
            this.ucBuzzer.Tag = "2";
            this.ucBuzzer.Text = "_Buzzer - Beep 1KHz";
            this.ucBuzzer.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucLampeggiante
            // 
            this.ucLampeggiante.Location = new System.Drawing.Point(8, 139);
            this.ucLampeggiante.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ucLampeggiante.Name = "ucLampeggiante";
            this.ucLampeggiante.Size = new System.Drawing.Size(417, 26);
            this.ucLampeggiante.TabIndex = 5;
            this.ucLampeggiante.Tag = "3";
            this.ucLampeggiante.Text = "_Lampeggiante - 0.5s ON - 0.5s OFF";
            this.ucLampeggiante.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceNonDisattivare
            // 
            this.uceNonDisattivare.Location = new System.Drawing.Point(8, 110);
            this.uceNonDisattivare.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.uceNonDisattivare.Name = "uceNonDisattivare";
            this.uceNonDisattivare.Size = new System.Drawing.Size(417, 26);
            this.uceNonDisattivare.TabIndex = 4;
            this.uceNonDisattivare.Tag = "4";
            this.uceNonDisattivare.Text = "_Non disattivare al ripristino - Solo uscite bistabili";
            this.uceNonDisattivare.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucCommutazione
            // 
            this.ucCommutazione.Location = new System.Drawing.Point(427, 21);
            this.ucCommutazione.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ucCommutazione.Name = "ucCommutazione";
            this.ucCommutazione.Size = new System.Drawing.Size(417, 26);
            this.ucCommutazione.TabIndex = 6;
            this.ucCommutazione.Tag = "5";
            this.ucCommutazione.Text = "_Commutazione";
            this.ucCommutazione.Visible = false;
            this.ucCommutazione.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // txtDescrizioneOut
            // 
            this.txtDescrizioneOut.Location = new System.Drawing.Point(148, 91);
            this.txtDescrizioneOut.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtDescrizioneOut.MaxLength = 16;
            this.txtDescrizioneOut.Name = "txtDescrizioneOut";
            this.txtDescrizioneOut.Size = new System.Drawing.Size(225, 22);
            this.txtDescrizioneOut.TabIndex = 0;
            // 
            // lblDescrizioneOut
            // 
            this.lblDescrizioneOut.Location = new System.Drawing.Point(12, 92);
            this.lblDescrizioneOut.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDescrizioneOut.Name = "lblDescrizioneOut";
            this.lblDescrizioneOut.Size = new System.Drawing.Size(128, 22);
            this.lblDescrizioneOut.TabIndex = 46;
            this.lblDescrizioneOut.Text = "_Descrizione";
            this.lblDescrizioneOut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpIcona
            // 
            this.grpIcona.Controls.Add(this.lblIconaOFF);
            this.grpIcona.Controls.Add(this.pnlIconaOFF);
            this.grpIcona.Controls.Add(this.cmbIconaOFF);
            this.grpIcona.Controls.Add(this.lblIconaON);
            this.grpIcona.Controls.Add(this.pnlIcona);
            this.grpIcona.Controls.Add(this.cmbIconaON);
            this.grpIcona.Location = new System.Drawing.Point(13, 348);
            this.grpIcona.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grpIcona.Name = "grpIcona";
            this.grpIcona.Size = new System.Drawing.Size(931, 174);
            this.grpIcona.TabIndex = 104;
            this.grpIcona.Text = "_Icona";
            this.grpIcona.Visible = false;
            // 
            // lblIconaOFF
            // 
            this.lblIconaOFF.Location = new System.Drawing.Point(8, 113);
            this.lblIconaOFF.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIconaOFF.Name = "lblIconaOFF";
            this.lblIconaOFF.Size = new System.Drawing.Size(149, 22);
            this.lblIconaOFF.TabIndex = 60;
            this.lblIconaOFF.Text = "_Icona di OFF";
            this.lblIconaOFF.Visible = false;
            // 
            // pnlIconaOFF
            // 
            this.pnlIconaOFF.BackColor = System.Drawing.Color.White;
            this.pnlIconaOFF.Location = new System.Drawing.Point(523, 100);
            this.pnlIconaOFF.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnlIconaOFF.Name = "pnlIconaOFF";
            this.pnlIconaOFF.Size = new System.Drawing.Size(80, 59);
            this.pnlIconaOFF.TabIndex = 59;
            this.pnlIconaOFF.Visible = false;
            this.pnlIconaOFF.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlIconaOFF_Paint);
            // 
            // cmbIconaOFF
            // 
            this.cmbIconaOFF.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbIconaOFF.Location = new System.Drawing.Point(165, 112);
            this.cmbIconaOFF.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbIconaOFF.Name = "cmbIconaOFF";
            this.cmbIconaOFF.Size = new System.Drawing.Size(343, 24);
            this.cmbIconaOFF.TabIndex = 58;
            this.cmbIconaOFF.Visible = false;
            this.cmbIconaOFF.ValueChanged += new System.EventHandler(this.cmbIconaOFF_ValueChanged);
            // 
            // lblIconaON
            // 
            this.lblIconaON.Location = new System.Drawing.Point(8, 42);
            this.lblIconaON.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIconaON.Name = "lblIconaON";
            this.lblIconaON.Size = new System.Drawing.Size(149, 22);
            this.lblIconaON.TabIndex = 55;
            this.lblIconaON.Text = "_Icona di ON";
            // 
            // pnlIcona
            // 
            this.pnlIcona.BackColor = System.Drawing.Color.White;
            this.pnlIcona.Location = new System.Drawing.Point(523, 27);
            this.pnlIcona.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnlIcona.Name = "pnlIcona";
            this.pnlIcona.Size = new System.Drawing.Size(80, 59);
            this.pnlIcona.TabIndex = 1;
            this.pnlIcona.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlIcona_Paint);
            // 
            // cmbIconaON
            // 
            this.cmbIconaON.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbIconaON.Location = new System.Drawing.Point(165, 39);
            this.cmbIconaON.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbIconaON.Name = "cmbIconaON";
            this.cmbIconaON.Size = new System.Drawing.Size(343, 24);
            this.cmbIconaON.TabIndex = 0;
            this.cmbIconaON.ValueChanged += new System.EventHandler(this.cmbIcona_ValueChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(967, 62);
            this.toolStrip1.TabIndex = 110;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(34, 59);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(267, 15);
            this.toolStripProgressBar1.Step = 1;
            this.toolStripProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.toolStripProgressBar1.Visible = false;
            // 
            // lnklblClear
            // 
            this.lnklblClear.Location = new System.Drawing.Point(635, 65);
            this.lnklblClear.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lnklblClear.Name = "lnklblClear";
            this.lnklblClear.Size = new System.Drawing.Size(197, 22);
            this.lnklblClear.TabIndex = 113;
            this.lnklblClear.TabStop = true;
            this.lnklblClear.Text = "_Pulisci per tutti i selezionati";
            this.lnklblClear.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lnklblClear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblClear_LinkClicked);
            // 
            // lblTipoUscitaOUT
            // 
            this.lblTipoUscitaOUT.Location = new System.Drawing.Point(467, 92);
            this.lblTipoUscitaOUT.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTipoUscitaOUT.Name = "lblTipoUscitaOUT";
            this.lblTipoUscitaOUT.Size = new System.Drawing.Size(151, 22);
            this.lblTipoUscitaOUT.TabIndex = 123;
            this.lblTipoUscitaOUT.Text = "_Tipologia di uscita";
            this.lblTipoUscitaOUT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTipoUscitaOUT.Visible = false;
            // 
            // cmbTipoUscitaOUT
            // 
            this.cmbTipoUscitaOUT.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTipoUscitaOUT.Location = new System.Drawing.Point(625, 91);
            this.cmbTipoUscitaOUT.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbTipoUscitaOUT.Name = "cmbTipoUscitaOUT";
            this.cmbTipoUscitaOUT.Size = new System.Drawing.Size(309, 24);
            this.cmbTipoUscitaOUT.TabIndex = 122;
            this.cmbTipoUscitaOUT.Visible = false;
            this.cmbTipoUscitaOUT.ValueChanged += new System.EventHandler(this.cmbTipoUscitaOUT_ValueChanged);
            // 
            // grpNotificheCloudOUT
            // 
            this.grpNotificheCloudOUT.Controls.Add(this.chkEnableOutCloud_OFF_OUT);
            this.grpNotificheCloudOUT.Controls.Add(this.chkEnableOutCloud_ON_OUT);
            this.grpNotificheCloudOUT.Location = new System.Drawing.Point(13, 540);
            this.grpNotificheCloudOUT.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grpNotificheCloudOUT.Name = "grpNotificheCloudOUT";
            this.grpNotificheCloudOUT.Size = new System.Drawing.Size(931, 69);
            this.grpNotificheCloudOUT.TabIndex = 124;
            this.grpNotificheCloudOUT.Text = "_Notifiche al Cloud";
            this.grpNotificheCloudOUT.Visible = false;
            // 
            // chkEnableOutCloud_OFF_OUT
            // 
            this.chkEnableOutCloud_OFF_OUT.Location = new System.Drawing.Point(469, 27);
            this.chkEnableOutCloud_OFF_OUT.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkEnableOutCloud_OFF_OUT.Name = "chkEnableOutCloud_OFF_OUT";
            this.chkEnableOutCloud_OFF_OUT.Size = new System.Drawing.Size(453, 26);
            this.chkEnableOutCloud_OFF_OUT.TabIndex = 62;
            this.chkEnableOutCloud_OFF_OUT.Tag = "3";
            this.chkEnableOutCloud_OFF_OUT.Text = "_Abilita la notifica di disattivazione uscita verso il cloud";
            this.chkEnableOutCloud_OFF_OUT.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // chkEnableOutCloud_ON_OUT
            // 
            this.chkEnableOutCloud_ON_OUT.Location = new System.Drawing.Point(8, 27);
            this.chkEnableOutCloud_ON_OUT.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkEnableOutCloud_ON_OUT.Name = "chkEnableOutCloud_ON_OUT";
            this.chkEnableOutCloud_ON_OUT.Size = new System.Drawing.Size(467, 26);
            this.chkEnableOutCloud_ON_OUT.TabIndex = 61;
            this.chkEnableOutCloud_ON_OUT.Tag = "4";
            this.chkEnableOutCloud_ON_OUT.Text = "_Abilita la notifica di attivazione uscita verso il cloud";
            this.chkEnableOutCloud_ON_OUT.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // Living_ConfiguraUscite_Multi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(967, 662);
            this.Controls.Add(this.grpNotificheCloudOUT);
            this.Controls.Add(this.lblTipoUscitaOUT);
            this.Controls.Add(this.cmbTipoUscitaOUT);
            this.Controls.Add(this.lnklblClear);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.grpIcona);
            this.Controls.Add(this.GrpOpzioniOut);
            this.Controls.Add(this.txtDescrizioneOut);
            this.Controls.Add(this.lblDescrizioneOut);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.Name = "Living_ConfiguraUscite_Multi";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_ConfiguraUscite_FormClosing);
            this.Load += new System.EventHandler(this.frmConfiguraUscite_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GrpOpzioniOut)).EndInit();
            this.GrpOpzioniOut.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucNormalmenteChiusa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucMonostabile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucBuzzer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucLampeggiante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceNonDisattivare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucCommutazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpIcona)).EndInit();
            this.grpIcona.ResumeLayout(false);
            this.grpIcona.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIconaOFF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIconaON)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoUscitaOUT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNotificheCloudOUT)).EndInit();
            this.grpNotificheCloudOUT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableOutCloud_OFF_OUT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableOutCloud_ON_OUT)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox GrpOpzioniOut;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucNormalmenteChiusa;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucMonostabile;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucBuzzer;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucLampeggiante;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceNonDisattivare;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucCommutazione;
        private System.Windows.Forms.TextBox txtDescrizioneOut;
        private System.Windows.Forms.Label lblDescrizioneOut;
        private Infragistics.Win.Misc.UltraGroupBox grpIcona;
        private System.Windows.Forms.Panel pnlIcona;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbIconaON;
        protected System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.LinkLabel lnklblClear;
        private System.Windows.Forms.Label lblIconaOFF;
        private System.Windows.Forms.Panel pnlIconaOFF;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbIconaOFF;
        private System.Windows.Forms.Label lblIconaON;
        private System.Windows.Forms.Label lblTipoUscitaOUT;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipoUscitaOUT;
        private Infragistics.Win.Misc.UltraGroupBox grpNotificheCloudOUT;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkEnableOutCloud_OFF_OUT;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkEnableOutCloud_ON_OUT;
    }
}
