namespace IxraVex
{
    partial class frmMsgBoxScrittura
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
            this.bntNo = new System.Windows.Forms.Button();
            this.btnSì = new System.Windows.Forms.Button();
            this.lblMessaggio = new System.Windows.Forms.Label();
            this.chkNonChiedere = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // bntNo
            // 
            this.bntNo.Location = new System.Drawing.Point(254, 78);
            this.bntNo.Name = "bntNo";
            this.bntNo.Size = new System.Drawing.Size(75, 23);
            this.bntNo.TabIndex = 3;
            this.bntNo.Text = "_No";
            this.bntNo.UseVisualStyleBackColor = true;
            this.bntNo.Click += new System.EventHandler(this.bntNo_Click);
            // 
            // btnSì
            // 
            this.btnSì.Location = new System.Drawing.Point(172, 78);
            this.btnSì.Name = "btnSì";
            this.btnSì.Size = new System.Drawing.Size(75, 23);
            this.btnSì.TabIndex = 2;
            this.btnSì.Text = "_Sì";
            this.btnSì.UseVisualStyleBackColor = true;
            this.btnSì.Click += new System.EventHandler(this.btnSì_Click);
            // 
            // lblMessaggio
            // 
            this.lblMessaggio.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessaggio.Location = new System.Drawing.Point(11, 4);
            this.lblMessaggio.Name = "lblMessaggio";
            this.lblMessaggio.Size = new System.Drawing.Size(318, 38);
            this.lblMessaggio.TabIndex = 4;
            this.lblMessaggio.Text = "_L'operazione causerà la riscrittura dell'intera centrale. Confermi?";
            // 
            // chkNonChiedere
            // 
            this.chkNonChiedere.Location = new System.Drawing.Point(9, 48);
            this.chkNonChiedere.Name = "chkNonChiedere";
            this.chkNonChiedere.Size = new System.Drawing.Size(318, 24);
            this.chkNonChiedere.TabIndex = 5;
            this.chkNonChiedere.Text = "_Non chederlo più in futuro";
            this.chkNonChiedere.UseVisualStyleBackColor = true;
            // 
            // frmMsgBoxScrittura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(339, 106);
            this.ControlBox = false;
            this.Controls.Add(this.chkNonChiedere);
            this.Controls.Add(this.lblMessaggio);
            this.Controls.Add(this.btnSì);
            this.Controls.Add(this.bntNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMsgBoxScrittura";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button bntNo;
        private System.Windows.Forms.Button btnSì;
        private System.Windows.Forms.Label lblMessaggio;
        private System.Windows.Forms.CheckBox chkNonChiedere;
    }
}
