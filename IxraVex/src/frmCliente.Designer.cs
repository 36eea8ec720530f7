using Infragistics.Win;

namespace IxraVex
{
    partial class frmCliente
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCliente));
            this.lbNome = new System.Windows.Forms.Label();
            this.lbIndirizzo = new System.Windows.Forms.Label();
            this.lbTelefono = new System.Windows.Forms.Label();
            this.lbCitta = new System.Windows.Forms.Label();
            this.lbNote = new System.Windows.Forms.Label();
            this.lbTipoCentrale = new System.Windows.Forms.Label();
            this.lblTipoImpianto = new System.Windows.Forms.Label();
            this.lbUltmodifica = new System.Windows.Forms.Label();
            this.edNome = new System.Windows.Forms.TextBox();
            this.edCitta = new System.Windows.Forms.TextBox();
            this.edTelefono1 = new System.Windows.Forms.TextBox();
            this.edTelefono2 = new System.Windows.Forms.TextBox();
            this.edIndirizzo = new System.Windows.Forms.TextBox();
            this.edDataCreazione = new System.Windows.Forms.TextBox();
            this.edNote = new System.Windows.Forms.TextBox();
            this.edDataUltModifica = new System.Windows.Forms.TextBox();
            this.edTipoCentrale = new System.Windows.Forms.TextBox();
            this.edFirmware = new System.Windows.Forms.TextBox();
            this.ubOk = new Infragistics.Win.Misc.UltraButton();
            this.ubCancel = new Infragistics.Win.Misc.UltraButton();
            this.edCodice = new System.Windows.Forms.TextBox();
            this.lbCodice = new System.Windows.Forms.Label();
            this.ubFind = new Infragistics.Win.Misc.UltraButton();
            this.lbNtel = new System.Windows.Forms.Label();
            this.edModello = new System.Windows.Forms.TextBox();
            this.chkViaRadio = new System.Windows.Forms.CheckBox();
            this.chkAssistenzaPrg = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lbNome
            // 
            this.lbNome.Location = new System.Drawing.Point(3, 45);
            this.lbNome.Name = "lbNome";
            this.lbNome.Size = new System.Drawing.Size(138, 22);
            this.lbNome.TabIndex = 7;
            this.lbNome.Text = "_Nominativo";
            // 
            // lbIndirizzo
            // 
            this.lbIndirizzo.Location = new System.Drawing.Point(3, 74);
            this.lbIndirizzo.Name = "lbIndirizzo";
            this.lbIndirizzo.Size = new System.Drawing.Size(138, 22);
            this.lbIndirizzo.TabIndex = 8;
            this.lbIndirizzo.Text = "_Via/Piazza";
            // 
            // lbTelefono
            // 
            this.lbTelefono.Location = new System.Drawing.Point(3, 133);
            this.lbTelefono.Name = "lbTelefono";
            this.lbTelefono.Size = new System.Drawing.Size(138, 22);
            this.lbTelefono.TabIndex = 10;
            this.lbTelefono.Text = "_Numero telefonico";
            // 
            // lbCitta
            // 
            this.lbCitta.Location = new System.Drawing.Point(3, 104);
            this.lbCitta.Name = "lbCitta";
            this.lbCitta.Size = new System.Drawing.Size(138, 22);
            this.lbCitta.TabIndex = 11;
            this.lbCitta.Text = "_Città";
            // 
            // lbNote
            // 
            this.lbNote.Location = new System.Drawing.Point(3, 186);
            this.lbNote.Name = "lbNote";
            this.lbNote.Size = new System.Drawing.Size(138, 22);
            this.lbNote.TabIndex = 12;
            this.lbNote.Text = "_Note";
            // 
            // lbTipoCentrale
            // 
            this.lbTipoCentrale.Location = new System.Drawing.Point(3, 335);
            this.lbTipoCentrale.Name = "lbTipoCentrale";
            this.lbTipoCentrale.Size = new System.Drawing.Size(138, 22);
            this.lbTipoCentrale.TabIndex = 13;
            this.lbTipoCentrale.Text = "_Tipo centrale";
            // 
            // lblTipoImpianto
            // 
            this.lblTipoImpianto.Location = new System.Drawing.Point(3, 255);
            this.lblTipoImpianto.Name = "lblTipoImpianto";
            this.lblTipoImpianto.Size = new System.Drawing.Size(138, 22);
            this.lblTipoImpianto.TabIndex = 15;
            this.lblTipoImpianto.Text = "_Tipo di impianto";
            // 
            // lbUltmodifica
            // 
            this.lbUltmodifica.Location = new System.Drawing.Point(3, 306);
            this.lbUltmodifica.Name = "lbUltmodifica";
            this.lbUltmodifica.Size = new System.Drawing.Size(138, 22);
            this.lbUltmodifica.TabIndex = 16;
            this.lbUltmodifica.Text = "_Data ultima modifica";
            // 
            // edNome
            // 
            this.edNome.AcceptsReturn = true;
            this.edNome.Location = new System.Drawing.Point(139, 43);
            this.edNome.MaxLength = 40;
            this.edNome.Name = "edNome";
            this.edNome.Size = new System.Drawing.Size(263, 20);
            this.edNome.TabIndex = 0;
            // 
            // edCitta
            // 
            this.edCitta.Location = new System.Drawing.Point(139, 101);
            this.edCitta.MaxLength = 40;
            this.edCitta.Name = "edCitta";
            this.edCitta.Size = new System.Drawing.Size(263, 20);
            this.edCitta.TabIndex = 2;
            // 
            // edTelefono1
            // 
            this.edTelefono1.Location = new System.Drawing.Point(139, 130);
            this.edTelefono1.MaxLength = 20;
            this.edTelefono1.Name = "edTelefono1";
            this.edTelefono1.Size = new System.Drawing.Size(263, 20);
            this.edTelefono1.TabIndex = 3;
            // 
            // edTelefono2
            // 
            this.edTelefono2.Location = new System.Drawing.Point(139, 159);
            this.edTelefono2.MaxLength = 20;
            this.edTelefono2.Name = "edTelefono2";
            this.edTelefono2.Size = new System.Drawing.Size(263, 20);
            this.edTelefono2.TabIndex = 4;
            // 
            // edIndirizzo
            // 
            this.edIndirizzo.Location = new System.Drawing.Point(139, 72);
            this.edIndirizzo.MaxLength = 40;
            this.edIndirizzo.Name = "edIndirizzo";
            this.edIndirizzo.Size = new System.Drawing.Size(263, 20);
            this.edIndirizzo.TabIndex = 1;
            // 
            // edDataCreazione
            // 
            this.edDataCreazione.BackColor = System.Drawing.SystemColors.Window;
            this.edDataCreazione.Enabled = false;
            this.edDataCreazione.Location = new System.Drawing.Point(139, 276);
            this.edDataCreazione.Name = "edDataCreazione";
            this.edDataCreazione.ReadOnly = true;
            this.edDataCreazione.Size = new System.Drawing.Size(121, 20);
            this.edDataCreazione.TabIndex = 8;
            this.edDataCreazione.TabStop = false;
            // 
            // edNote
            // 
            this.edNote.Location = new System.Drawing.Point(139, 188);
            this.edNote.MaxLength = 80;
            this.edNote.Multiline = true;
            this.edNote.Name = "edNote";
            this.edNote.Size = new System.Drawing.Size(263, 62);
            this.edNote.TabIndex = 5;
            // 
            // edDataUltModifica
            // 
            this.edDataUltModifica.BackColor = System.Drawing.SystemColors.Window;
            this.edDataUltModifica.Enabled = false;
            this.edDataUltModifica.Location = new System.Drawing.Point(139, 304);
            this.edDataUltModifica.Name = "edDataUltModifica";
            this.edDataUltModifica.ReadOnly = true;
            this.edDataUltModifica.Size = new System.Drawing.Size(121, 20);
            this.edDataUltModifica.TabIndex = 9;
            this.edDataUltModifica.TabStop = false;
            // 
            // edTipoCentrale
            // 
            this.edTipoCentrale.BackColor = System.Drawing.SystemColors.Window;
            this.edTipoCentrale.Enabled = false;
            this.edTipoCentrale.Location = new System.Drawing.Point(139, 333);
            this.edTipoCentrale.Name = "edTipoCentrale";
            this.edTipoCentrale.ReadOnly = true;
            this.edTipoCentrale.Size = new System.Drawing.Size(121, 20);
            this.edTipoCentrale.TabIndex = 10;
            this.edTipoCentrale.TabStop = false;
            // 
            // edFirmware
            // 
            this.edFirmware.BackColor = System.Drawing.SystemColors.Window;
            this.edFirmware.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edFirmware.Enabled = false;
            this.edFirmware.Location = new System.Drawing.Point(338, 404);
            this.edFirmware.Name = "edFirmware";
            this.edFirmware.ReadOnly = true;
            this.edFirmware.Size = new System.Drawing.Size(64, 20);
            this.edFirmware.TabIndex = 14;
            this.edFirmware.TabStop = false;
            // 
            // ubOk
            // 
            this.ubOk.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.ubOk.Location = new System.Drawing.Point(210, 368);
            this.ubOk.Name = "ubOk";
            this.ubOk.Size = new System.Drawing.Size(94, 28);
            this.ubOk.TabIndex = 12;
            this.ubOk.Text = "_OK";
            this.ubOk.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubOk.Click += new System.EventHandler(this.ubOk_Click);
            // 
            // ubCancel
            // 
            this.ubCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.ubCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ubCancel.Location = new System.Drawing.Point(308, 368);
            this.ubCancel.Name = "ubCancel";
            this.ubCancel.Size = new System.Drawing.Size(94, 28);
            this.ubCancel.TabIndex = 13;
            this.ubCancel.Text = "_Annulla";
            this.ubCancel.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // edCodice
            // 
            this.edCodice.Enabled = false;
            this.edCodice.Location = new System.Drawing.Point(139, 12);
            this.edCodice.MaxLength = 6;
            this.edCodice.Name = "edCodice";
            this.edCodice.Size = new System.Drawing.Size(165, 20);
            this.edCodice.TabIndex = 3;
            // 
            // lbCodice
            // 
            this.lbCodice.Location = new System.Drawing.Point(3, 14);
            this.lbCodice.Name = "lbCodice";
            this.lbCodice.Size = new System.Drawing.Size(138, 22);
            this.lbCodice.TabIndex = 35;
            this.lbCodice.Text = "_Codice Installazione";
            this.lbCodice.Click += new System.EventHandler(this.lbCodice_Click);
            // 
            // ubFind
            // 
            appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
            this.ubFind.Appearance = appearance2;
            this.ubFind.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.ubFind.Location = new System.Drawing.Point(308, 8);
            this.ubFind.Name = "ubFind";
            this.ubFind.Size = new System.Drawing.Size(94, 28);
            this.ubFind.TabIndex = 4;
            this.ubFind.Text = "ultraButton1";
            this.ubFind.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubFind.Visible = false;
            this.ubFind.Click += new System.EventHandler(this.ubFind_Click);
            // 
            // lbNtel
            // 
            this.lbNtel.Location = new System.Drawing.Point(3, 160);
            this.lbNtel.Name = "lbNtel";
            this.lbNtel.Size = new System.Drawing.Size(138, 22);
            this.lbNtel.TabIndex = 37;
            // 
            // edModello
            // 
            this.edModello.BackColor = System.Drawing.SystemColors.Window;
            this.edModello.Enabled = false;
            this.edModello.Location = new System.Drawing.Point(266, 333);
            this.edModello.Name = "edModello";
            this.edModello.ReadOnly = true;
            this.edModello.Size = new System.Drawing.Size(64, 20);
            this.edModello.TabIndex = 11;
            this.edModello.TabStop = false;
            // 
            // chkViaRadio
            // 
            this.chkViaRadio.Location = new System.Drawing.Point(139, 255);
            this.chkViaRadio.Name = "chkViaRadio";
            this.chkViaRadio.Size = new System.Drawing.Size(94, 17);
            this.chkViaRadio.TabIndex = 6;
            this.chkViaRadio.Text = "_Via-Radio";
            this.chkViaRadio.UseVisualStyleBackColor = true;
            // 
            // chkAssistenzaPrg
            // 
            this.chkAssistenzaPrg.Location = new System.Drawing.Point(239, 255);
            this.chkAssistenzaPrg.Name = "chkAssistenzaPrg";
            this.chkAssistenzaPrg.Size = new System.Drawing.Size(163, 17);
            this.chkAssistenzaPrg.TabIndex = 7;
            this.chkAssistenzaPrg.Text = "_Assistenza Programmata";
            this.chkAssistenzaPrg.UseVisualStyleBackColor = true;
            // 
            // frmCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(410, 400);
            this.Controls.Add(this.chkAssistenzaPrg);
            this.Controls.Add(this.chkViaRadio);
            this.Controls.Add(this.edCodice);
            this.Controls.Add(this.edTelefono2);
            this.Controls.Add(this.edModello);
            this.Controls.Add(this.lbNtel);
            this.Controls.Add(this.ubFind);
            this.Controls.Add(this.lbCodice);
            this.Controls.Add(this.ubCancel);
            this.Controls.Add(this.ubOk);
            this.Controls.Add(this.edFirmware);
            this.Controls.Add(this.edTipoCentrale);
            this.Controls.Add(this.edDataUltModifica);
            this.Controls.Add(this.edNote);
            this.Controls.Add(this.edDataCreazione);
            this.Controls.Add(this.edTelefono1);
            this.Controls.Add(this.edCitta);
            this.Controls.Add(this.edIndirizzo);
            this.Controls.Add(this.edNome);
            this.Controls.Add(this.lbUltmodifica);
            this.Controls.Add(this.lblTipoImpianto);
            this.Controls.Add(this.lbTipoCentrale);
            this.Controls.Add(this.lbNote);
            this.Controls.Add(this.lbTelefono);
            this.Controls.Add(this.lbCitta);
            this.Controls.Add(this.lbIndirizzo);
            this.Controls.Add(this.lbNome);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCliente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "_Dati anagrafici cliente";
            this.Load += new System.EventHandler(this.frmCliente_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmCliente_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
