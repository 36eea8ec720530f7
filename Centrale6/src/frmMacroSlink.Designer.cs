namespace Centrale6
{
    partial class frmMacroSlink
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

        private void InitializeComponent()
        {
            this.ucTipo1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucPar1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucPar2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucTipo2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucConferma = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lbConferma = new System.Windows.Forms.Label();
            this.lbPar2 = new System.Windows.Forms.Label();
            this.lbTipo2 = new System.Windows.Forms.Label();
            this.lbNome = new System.Windows.Forms.Label();
            this.lbPar1 = new System.Windows.Forms.Label();
            this.lbTipo1 = new System.Windows.Forms.Label();
            this.tbNome = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.bntAnnulla = new System.Windows.Forms.Button();
            this.btOk = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ucTipo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucPar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucPar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucTipo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucConferma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNome)).BeginInit();
            this.SuspendLayout();
            // 
            // ucTipo1
            // 
            this.ucTipo1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucTipo1.Location = new System.Drawing.Point(110, 55);
            this.ucTipo1.Name = "ucTipo1";
            this.ucTipo1.Size = new System.Drawing.Size(141, 19);
            this.ucTipo1.TabIndex = 1;
            this.ucTipo1.Tag = "";
            this.ucTipo1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ucTipo1.ValueChanged += new System.EventHandler(this.ucTipo1_ValueChanged);
            // 
            // ucPar1
            // 
            this.ucPar1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucPar1.Location = new System.Drawing.Point(373, 55);
            this.ucPar1.Name = "ucPar1";
            this.ucPar1.Size = new System.Drawing.Size(141, 19);
            this.ucPar1.TabIndex = 2;
            this.ucPar1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ucPar2
            // 
            this.ucPar2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucPar2.Location = new System.Drawing.Point(373, 80);
            this.ucPar2.Name = "ucPar2";
            this.ucPar2.Size = new System.Drawing.Size(141, 19);
            this.ucPar2.TabIndex = 4;
            this.ucPar2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ucTipo2
            // 
            this.ucTipo2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucTipo2.Location = new System.Drawing.Point(110, 80);
            this.ucTipo2.Name = "ucTipo2";
            this.ucTipo2.Size = new System.Drawing.Size(141, 19);
            this.ucTipo2.TabIndex = 3;
            this.ucTipo2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ucTipo2.ValueChanged += new System.EventHandler(this.ucTipo2_ValueChanged);
            // 
            // ucConferma
            // 
            this.ucConferma.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucConferma.Location = new System.Drawing.Point(110, 104);
            this.ucConferma.Name = "ucConferma";
            this.ucConferma.Size = new System.Drawing.Size(141, 19);
            this.ucConferma.TabIndex = 5;
            this.ucConferma.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // lbConferma
            // 
            this.lbConferma.Location = new System.Drawing.Point(8, 102);
            this.lbConferma.Name = "lbConferma";
            this.lbConferma.Size = new System.Drawing.Size(96, 21);
            this.lbConferma.TabIndex = 11;
            this.lbConferma.Text = "_Conferma";
            this.lbConferma.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbPar2
            // 
            this.lbPar2.Location = new System.Drawing.Point(257, 79);
            this.lbPar2.Name = "lbPar2";
            this.lbPar2.Size = new System.Drawing.Size(110, 21);
            this.lbPar2.TabIndex = 9;
            this.lbPar2.Text = "_Parametri macro 2";
            this.lbPar2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTipo2
            // 
            this.lbTipo2.Location = new System.Drawing.Point(8, 79);
            this.lbTipo2.Name = "lbTipo2";
            this.lbTipo2.Size = new System.Drawing.Size(96, 21);
            this.lbTipo2.TabIndex = 8;
            this.lbTipo2.Text = "_Macro2";
            this.lbTipo2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbNome
            // 
            this.lbNome.Location = new System.Drawing.Point(8, 30);
            this.lbNome.Name = "lbNome";
            this.lbNome.Size = new System.Drawing.Size(96, 21);
            this.lbNome.TabIndex = 5;
            this.lbNome.Text = "_Testo SMS";
            this.lbNome.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbPar1
            // 
            this.lbPar1.Location = new System.Drawing.Point(257, 54);
            this.lbPar1.Name = "lbPar1";
            this.lbPar1.Size = new System.Drawing.Size(110, 21);
            this.lbPar1.TabIndex = 4;
            this.lbPar1.Text = "_Parametri macro";
            this.lbPar1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTipo1
            // 
            this.lbTipo1.Location = new System.Drawing.Point(8, 55);
            this.lbTipo1.Name = "lbTipo1";
            this.lbTipo1.Size = new System.Drawing.Size(96, 21);
            this.lbTipo1.TabIndex = 3;
            this.lbTipo1.Text = "_Macro";
            this.lbTipo1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbNome
            // 
            this.tbNome.Location = new System.Drawing.Point(110, 29);
            this.tbNome.MaxLength = 16;
            this.tbNome.Name = "tbNome";
            this.tbNome.Size = new System.Drawing.Size(141, 21);
            this.tbNome.TabIndex = 0;
            // 
            // bntAnnulla
            // 
            this.bntAnnulla.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.bntAnnulla.Location = new System.Drawing.Point(362, 137);
            this.bntAnnulla.Name = "bntAnnulla";
            this.bntAnnulla.Size = new System.Drawing.Size(75, 26);
            this.bntAnnulla.TabIndex = 8;
            this.bntAnnulla.Text = "_Annulla";
            this.bntAnnulla.UseVisualStyleBackColor = true;
            this.bntAnnulla.Click += new System.EventHandler(this.bntAnnulla_Click);
            // 
            // btOk
            // 
            this.btOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btOk.Location = new System.Drawing.Point(443, 137);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 26);
            this.btOk.TabIndex = 8;
            this.btOk.Text = "_OK";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // frmMacroSlink
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(550, 189);
            this.Controls.Add(this.lbConferma);
            this.Controls.Add(this.lbPar2);
            this.Controls.Add(this.ucConferma);
            this.Controls.Add(this.lbTipo2);
            this.Controls.Add(this.ucTipo2);
            this.Controls.Add(this.lbNome);
            this.Controls.Add(this.ucPar2);
            this.Controls.Add(this.lbPar1);
            this.Controls.Add(this.ucPar1);
            this.Controls.Add(this.lbTipo1);
            this.Controls.Add(this.ucTipo1);
            this.Controls.Add(this.tbNome);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.bntAnnulla);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMacroSlink";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "_Comandi da SMS";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmMacroSlink_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.ucTipo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucPar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucPar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucTipo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucConferma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNome)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbConferma;
        private System.Windows.Forms.Label lbPar2;
        private System.Windows.Forms.Label lbTipo2;
        private System.Windows.Forms.Label lbNome;
        private System.Windows.Forms.Label lbPar1;
        private System.Windows.Forms.Label lbTipo1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbNome;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucTipo2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucConferma;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucTipo1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucPar1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucPar2;
        private System.Windows.Forms.Button bntAnnulla;
        private System.Windows.Forms.Button btOk;
    }
}
