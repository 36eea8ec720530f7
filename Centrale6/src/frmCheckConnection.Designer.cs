namespace Centrale6
{
    partial class frmCheckConnection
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
            this.chkTestCOMM = new System.Windows.Forms.CheckBox();
            this.chkTestPING = new System.Windows.Forms.CheckBox();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.btnChiudi = new System.Windows.Forms.Button();
            this.lblRESTestPING = new System.Windows.Forms.Label();
            this.lblRESTestCOMM = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // chkTestCOMM
            // 
            this.chkTestCOMM.Checked = true;
            this.chkTestCOMM.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTestCOMM.Location = new System.Drawing.Point(18, 60);
            this.chkTestCOMM.Name = "chkTestCOMM";
            this.chkTestCOMM.Size = new System.Drawing.Size(366, 17);
            this.chkTestCOMM.TabIndex = 1;
            this.chkTestCOMM.Text = "_Verifica Comunicazione con la centrale";
            this.chkTestCOMM.UseVisualStyleBackColor = true;
            // 
            // chkTestPING
            // 
            this.chkTestPING.Checked = true;
            this.chkTestPING.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTestPING.Location = new System.Drawing.Point(18, 17);
            this.chkTestPING.Name = "chkTestPING";
            this.chkTestPING.Size = new System.Drawing.Size(375, 17);
            this.chkTestPING.TabIndex = 0;
            this.chkTestPING.Text = "_Verifica PING";
            this.chkTestPING.UseVisualStyleBackColor = true;
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.Location = new System.Drawing.Point(309, 107);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(75, 23);
            this.btnAnnulla.TabIndex = 3;
            this.btnAnnulla.Text = "_Annulla";
            this.btnAnnulla.UseVisualStyleBackColor = true;
            this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // btnChiudi
            // 
            this.btnChiudi.Location = new System.Drawing.Point(228, 107);
            this.btnChiudi.Name = "btnChiudi";
            this.btnChiudi.Size = new System.Drawing.Size(75, 23);
            this.btnChiudi.TabIndex = 2;
            this.btnChiudi.Text = "_Verifica";
            this.btnChiudi.UseVisualStyleBackColor = true;
            this.btnChiudi.Click += new System.EventHandler(this.btnChiudi_Click);
            // 
            // lblRESTestPING
            // 
            this.lblRESTestPING.ForeColor = System.Drawing.Color.Red;
            this.lblRESTestPING.Location = new System.Drawing.Point(35, 37);
            this.lblRESTestPING.Name = "lblRESTestPING";
            this.lblRESTestPING.Size = new System.Drawing.Size(358, 19);
            this.lblRESTestPING.TabIndex = 7;
            // 
            // lblRESTestCOMM
            // 
            this.lblRESTestCOMM.ForeColor = System.Drawing.Color.Red;
            this.lblRESTestCOMM.Location = new System.Drawing.Point(35, 80);
            this.lblRESTestCOMM.Name = "lblRESTestCOMM";
            this.lblRESTestCOMM.Size = new System.Drawing.Size(358, 19);
            this.lblRESTestCOMM.TabIndex = 8;
            // 
            // frmCheckConnection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(396, 136);
            this.Controls.Add(this.lblRESTestCOMM);
            this.Controls.Add(this.lblRESTestPING);
            this.Controls.Add(this.btnChiudi);
            this.Controls.Add(this.btnAnnulla);
            this.Controls.Add(this.chkTestCOMM);
            this.Controls.Add(this.chkTestPING);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCheckConnection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "_Check Connection";
            this.Load += new System.EventHandler(this.FormCheckConnection_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormCheckConnection_KeyPress);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox chkTestCOMM;
        private System.Windows.Forms.CheckBox chkTestPING;
        private System.Windows.Forms.Button btnAnnulla;
        private System.Windows.Forms.Button btnChiudi;
        private System.Windows.Forms.Label lblRESTestPING;
        private System.Windows.Forms.Label lblRESTestCOMM;
    }
}
