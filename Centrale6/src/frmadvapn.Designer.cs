namespace Centrale6
{
    partial class frmadvapn
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbpassword = new System.Windows.Forms.TextBox();
            this.lbpass = new System.Windows.Forms.Label();
            this.tbutente = new System.Windows.Forms.TextBox();
            this.lbuser = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tbpassword
            // 
            this.tbpassword.Location = new System.Drawing.Point(81, 37);
            this.tbpassword.MaxLength = 29;
            this.tbpassword.Name = "tbpassword";
            this.tbpassword.Size = new System.Drawing.Size(173, 20);
            this.tbpassword.TabIndex = 7;
            // 
            // lbpass
            // 
            this.lbpass.AutoSize = true;
            this.lbpass.Location = new System.Drawing.Point(4, 40);
            this.lbpass.Name = "lbpass";
            this.lbpass.Size = new System.Drawing.Size(38, 13);
            this.lbpass.TabIndex = 6;
            this.lbpass.Text = "lbPass";
            // 
            // tbutente
            // 
            this.tbutente.Location = new System.Drawing.Point(81, 12);
            this.tbutente.MaxLength = 29;
            this.tbutente.Name = "tbutente";
            this.tbutente.Size = new System.Drawing.Size(173, 20);
            this.tbutente.TabIndex = 5;
            // 
            // lbuser
            // 
            this.lbuser.AutoSize = true;
            this.lbuser.Location = new System.Drawing.Point(4, 15);
            this.lbuser.Name = "lbuser";
            this.lbuser.Size = new System.Drawing.Size(47, 13);
            this.lbuser.TabIndex = 4;
            this.lbuser.Text = "lbUtente";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(260, 9);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(76, 24);
            this.button1.TabIndex = 8;
            this.button1.Text = "_OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.Location = new System.Drawing.Point(260, 36);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(76, 24);
            this.btnAnnulla.TabIndex = 9;
            this.btnAnnulla.Text = "_Annulla";
            this.btnAnnulla.UseVisualStyleBackColor = true;
            this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // frmadvapn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(375, 71);
            this.Controls.Add(this.btnAnnulla);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.tbpassword);
            this.Controls.Add(this.lbpass);
            this.Controls.Add(this.tbutente);
            this.Controls.Add(this.lbuser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmadvapn";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmadvapn";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmadvapn_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tbpassword;
        private System.Windows.Forms.Label lbpass;
        private System.Windows.Forms.TextBox tbutente;
        private System.Windows.Forms.Label lbuser;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnAnnulla;
    }
}
