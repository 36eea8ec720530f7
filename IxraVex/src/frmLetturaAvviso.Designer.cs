namespace IxraVex
{
    partial class frmLetturaAvviso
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLetturaAvviso));
            this.chkNonMostrare = new System.Windows.Forms.CheckBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.pbInfo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // chkNonMostrare
            // 
            this.chkNonMostrare.Location = new System.Drawing.Point(28, 160);
            this.chkNonMostrare.Margin = new System.Windows.Forms.Padding(4);
            this.chkNonMostrare.Name = "chkNonMostrare";
            this.chkNonMostrare.Size = new System.Drawing.Size(636, 30);
            this.chkNonMostrare.TabIndex = 2;
            this.chkNonMostrare.Text = "_Non mostrare questa finestra in futuro";
            this.chkNonMostrare.UseVisualStyleBackColor = true;
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(72, 32);
            this.lblInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(592, 96);
            this.lblInfo.TabIndex = 1;
            this.lblInfo.Text = "_Hai fatto delle modifiche alla programmazione coresync e con la lettura le perderai. Salva la programmazione e poi leggi. Interrompo la lettura?";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(544, 222);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(120, 25);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "_Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // pbInfo
            // 
            this.pbInfo.Image = ((System.Drawing.Image)(resources.GetObject("pbInfo.Image")));
            this.pbInfo.Location = new System.Drawing.Point(12, 12);
            this.pbInfo.Name = "pbInfo";
            this.pbInfo.Size = new System.Drawing.Size(50, 50);
            this.pbInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbInfo.TabIndex = 4;
            this.pbInfo.TabStop = false;
            // 
            // frmLetturaAvviso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(692, 260);
            this.Controls.Add(this.pbInfo);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.chkNonMostrare);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frmLetturaAvviso";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "_Avviso";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLetturaAvviso_FormClosing);
            this.Load += new System.EventHandler(this.frmLetturaAvviso_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmLetturaAvviso_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.pbInfo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox chkNonMostrare;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.PictureBox pbInfo;
    }
}
