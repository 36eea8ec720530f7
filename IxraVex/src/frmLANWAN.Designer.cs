namespace IxraVex
{
    partial class frmLANWAN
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLANWAN));
            this.gbIndirizzo1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.lblPass_IP1 = new System.Windows.Forms.Label();
            this.lblIndirizzo_IP1 = new System.Windows.Forms.Label();
            this.txtNota_IP1 = new System.Windows.Forms.TextBox();
            this.txtPass_IP1 = new System.Windows.Forms.TextBox();
            this.txtIndirizzo_IP1 = new System.Windows.Forms.TextBox();
            this.gbIndirizzo2 = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.lblPass_IP2 = new System.Windows.Forms.Label();
            this.lblIndirizzo_IP2 = new System.Windows.Forms.Label();
            this.txtNota_IP2 = new System.Windows.Forms.TextBox();
            this.txtPass_IP2 = new System.Windows.Forms.TextBox();
            this.txtIndirizzo_IP2 = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.gbIndirizzo1.SuspendLayout();
            this.gbIndirizzo2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbIndirizzo1
            // 
            this.gbIndirizzo1.Controls.Add(this.button1);
            this.gbIndirizzo1.Controls.Add(this.lblPass_IP1);
            this.gbIndirizzo1.Controls.Add(this.lblIndirizzo_IP1);
            this.gbIndirizzo1.Controls.Add(this.txtNota_IP1);
            this.gbIndirizzo1.Controls.Add(this.txtPass_IP1);
            this.gbIndirizzo1.Controls.Add(this.txtIndirizzo_IP1);
            this.gbIndirizzo1.ForeColor = System.Drawing.Color.Navy;
            this.gbIndirizzo1.Location = new System.Drawing.Point(1, 12);
            this.gbIndirizzo1.Name = "gbIndirizzo1";
            this.gbIndirizzo1.Size = new System.Drawing.Size(339, 85);
            this.gbIndirizzo1.TabIndex = 0;
            this.gbIndirizzo1.TabStop = false;
            this.gbIndirizzo1.Text = "_Indirizzo 1";
            // 
            // button1
            // 
            this.button1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button1.BackgroundImage")));
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(2, 31);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(42, 42);
            this.button1.TabIndex = 7;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblPass_IP1
            // 
            this.lblPass_IP1.AutoSize = true;
            this.lblPass_IP1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblPass_IP1.Location = new System.Drawing.Point(233, 17);
            this.lblPass_IP1.Name = "lblPass_IP1";
            this.lblPass_IP1.Size = new System.Drawing.Size(59, 13);
            this.lblPass_IP1.TabIndex = 6;
            this.lblPass_IP1.Text = "_Password";
            // 
            // lblIndirizzo_IP1
            // 
            this.lblIndirizzo_IP1.AutoSize = true;
            this.lblIndirizzo_IP1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblIndirizzo_IP1.Location = new System.Drawing.Point(49, 19);
            this.lblIndirizzo_IP1.Name = "lblIndirizzo_IP1";
            this.lblIndirizzo_IP1.Size = new System.Drawing.Size(64, 13);
            this.lblIndirizzo_IP1.TabIndex = 4;
            this.lblIndirizzo_IP1.Text = "_Indirizzo IP";
            // 
            // txtNota_IP1
            // 
            this.txtNota_IP1.Location = new System.Drawing.Point(49, 60);
            this.txtNota_IP1.Name = "txtNota_IP1";
            this.txtNota_IP1.Size = new System.Drawing.Size(278, 20);
            this.txtNota_IP1.TabIndex = 3;
            // 
            // txtPass_IP1
            // 
            this.txtPass_IP1.Location = new System.Drawing.Point(233, 37);
            this.txtPass_IP1.Name = "txtPass_IP1";
            this.txtPass_IP1.PasswordChar = '*';
            this.txtPass_IP1.Size = new System.Drawing.Size(94, 20);
            this.txtPass_IP1.TabIndex = 2;
            // 
            // txtIndirizzo_IP1
            // 
            this.txtIndirizzo_IP1.Location = new System.Drawing.Point(49, 37);
            this.txtIndirizzo_IP1.Name = "txtIndirizzo_IP1";
            this.txtIndirizzo_IP1.Size = new System.Drawing.Size(178, 20);
            this.txtIndirizzo_IP1.TabIndex = 0;
            // 
            // gbIndirizzo2
            // 
            this.gbIndirizzo2.Controls.Add(this.button2);
            this.gbIndirizzo2.Controls.Add(this.lblPass_IP2);
            this.gbIndirizzo2.Controls.Add(this.lblIndirizzo_IP2);
            this.gbIndirizzo2.Controls.Add(this.txtNota_IP2);
            this.gbIndirizzo2.Controls.Add(this.txtIndirizzo_IP2);
            this.gbIndirizzo2.Controls.Add(this.txtPass_IP2);
            this.gbIndirizzo2.ForeColor = System.Drawing.Color.Navy;
            this.gbIndirizzo2.Location = new System.Drawing.Point(1, 98);
            this.gbIndirizzo2.Name = "gbIndirizzo2";
            this.gbIndirizzo2.Size = new System.Drawing.Size(339, 85);
            this.gbIndirizzo2.TabIndex = 1;
            this.gbIndirizzo2.TabStop = false;
            this.gbIndirizzo2.Text = "_Indirizzo 2";
            // 
            // button2
            // 
            this.button2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button2.BackgroundImage")));
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Location = new System.Drawing.Point(2, 31);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(42, 42);
            this.button2.TabIndex = 8;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // lblPass_IP2
            // 
            this.lblPass_IP2.AutoSize = true;
            this.lblPass_IP2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblPass_IP2.Location = new System.Drawing.Point(233, 17);
            this.lblPass_IP2.Name = "lblPass_IP2";
            this.lblPass_IP2.Size = new System.Drawing.Size(59, 13);
            this.lblPass_IP2.TabIndex = 6;
            this.lblPass_IP2.Text = "_Password";
            // 
            // lblIndirizzo_IP2
            // 
            this.lblIndirizzo_IP2.AutoSize = true;
            this.lblIndirizzo_IP2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblIndirizzo_IP2.Location = new System.Drawing.Point(49, 19);
            this.lblIndirizzo_IP2.Name = "lblIndirizzo_IP2";
            this.lblIndirizzo_IP2.Size = new System.Drawing.Size(64, 13);
            this.lblIndirizzo_IP2.TabIndex = 4;
            this.lblIndirizzo_IP2.Text = "_Indirizzo IP";
            // 
            // txtNota_IP2
            // 
            this.txtNota_IP2.Location = new System.Drawing.Point(49, 60);
            this.txtNota_IP2.Name = "txtNota_IP2";
            this.txtNota_IP2.Size = new System.Drawing.Size(278, 20);
            this.txtNota_IP2.TabIndex = 3;
            // 
            // txtPass_IP2
            // 
            this.txtPass_IP2.Location = new System.Drawing.Point(233, 37);
            this.txtPass_IP2.Name = "txtPass_IP2";
            this.txtPass_IP2.PasswordChar = '*';
            this.txtPass_IP2.Size = new System.Drawing.Size(94, 20);
            this.txtPass_IP2.TabIndex = 2;
            // 
            // txtIndirizzo_IP2
            // 
            this.txtIndirizzo_IP2.Location = new System.Drawing.Point(49, 37);
            this.txtIndirizzo_IP2.Name = "txtIndirizzo_IP2";
            this.txtIndirizzo_IP2.Size = new System.Drawing.Size(178, 20);
            this.txtIndirizzo_IP2.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(256, 191);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "_OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.Location = new System.Drawing.Point(175, 191);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(75, 23);
            this.btnAnnulla.TabIndex = 3;
            this.btnAnnulla.Text = "_Annulla";
            this.btnAnnulla.UseVisualStyleBackColor = true;
            this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // frmLANWAN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(345, 222);
            this.Controls.Add(this.btnAnnulla);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.gbIndirizzo2);
            this.Controls.Add(this.gbIndirizzo1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLANWAN";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "_Indirizzi IP per la connessione";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBodyEmail_FormClosing);
            this.Load += new System.EventHandler(this.frmBodyEmail_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBodyEmail_KeyPress);
            this.gbIndirizzo1.ResumeLayout(false);
            this.gbIndirizzo1.PerformLayout();
            this.gbIndirizzo2.ResumeLayout(false);
            this.gbIndirizzo2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbIndirizzo1;
        private System.Windows.Forms.TextBox txtNota_IP1;
        private System.Windows.Forms.TextBox txtPass_IP1;
        private System.Windows.Forms.TextBox txtIndirizzo_IP1;
        private System.Windows.Forms.Label lblPass_IP1;
        private System.Windows.Forms.Label lblIndirizzo_IP1;
        private System.Windows.Forms.GroupBox gbIndirizzo2;
        private System.Windows.Forms.Label lblPass_IP2;
        private System.Windows.Forms.Label lblIndirizzo_IP2;
        private System.Windows.Forms.TextBox txtNota_IP2;
        private System.Windows.Forms.TextBox txtPass_IP2;
        private System.Windows.Forms.TextBox txtIndirizzo_IP2;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btnAnnulla;
    }
}
