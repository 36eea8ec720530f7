namespace IxraVex
{
    partial class frmLoginCloud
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLoginCloud));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnConnettiCloud = new System.Windows.Forms.Button();
            this.txtPasswordCloud = new System.Windows.Forms.TextBox();
            this.txtNomeUtenteCloud = new System.Windows.Forms.TextBox();
            this.lblPasswordCloud = new System.Windows.Forms.Label();
            this.lblNomeUtenteCloud = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "warning_ico.gif");
            // 
            // btnConnettiCloud
            // 
            this.btnConnettiCloud.Location = new System.Drawing.Point(173, 58);
            this.btnConnettiCloud.Name = "btnConnettiCloud";
            this.btnConnettiCloud.Size = new System.Drawing.Size(70, 23);
            this.btnConnettiCloud.TabIndex = 16;
            this.btnConnettiCloud.Text = "_Login";
            this.btnConnettiCloud.UseVisualStyleBackColor = true;
            this.btnConnettiCloud.Click += new System.EventHandler(this.btnConnettiCloud_Click);
            // 
            // txtPasswordCloud
            // 
            this.txtPasswordCloud.Location = new System.Drawing.Point(112, 35);
            this.txtPasswordCloud.Name = "txtPasswordCloud";
            this.txtPasswordCloud.PasswordChar = '*';
            this.txtPasswordCloud.Size = new System.Drawing.Size(130, 20);
            this.txtPasswordCloud.TabIndex = 15;
            // 
            // txtNomeUtenteCloud
            // 
            this.txtNomeUtenteCloud.Location = new System.Drawing.Point(112, 12);
            this.txtNomeUtenteCloud.Name = "txtNomeUtenteCloud";
            this.txtNomeUtenteCloud.Size = new System.Drawing.Size(130, 20);
            this.txtNomeUtenteCloud.TabIndex = 14;
            // 
            // lblPasswordCloud
            // 
            this.lblPasswordCloud.Location = new System.Drawing.Point(14, 39);
            this.lblPasswordCloud.Name = "lblPasswordCloud";
            this.lblPasswordCloud.Size = new System.Drawing.Size(95, 13);
            this.lblPasswordCloud.TabIndex = 18;
            this.lblPasswordCloud.Text = "_Password";
            // 
            // lblNomeUtenteCloud
            // 
            this.lblNomeUtenteCloud.Location = new System.Drawing.Point(14, 16);
            this.lblNomeUtenteCloud.Name = "lblNomeUtenteCloud";
            this.lblNomeUtenteCloud.Size = new System.Drawing.Size(95, 13);
            this.lblNomeUtenteCloud.TabIndex = 17;
            this.lblNomeUtenteCloud.Text = "_Nome utente";
            // 
            // frmLoginCloud
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(283, 90);
            this.Controls.Add(this.btnConnettiCloud);
            this.Controls.Add(this.txtPasswordCloud);
            this.Controls.Add(this.txtNomeUtenteCloud);
            this.Controls.Add(this.lblPasswordCloud);
            this.Controls.Add(this.lblNomeUtenteCloud);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLoginCloud";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "_Login";
            this.Load += new System.EventHandler(this.frmLoginCloud_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmLoginCloud_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button btnConnettiCloud;
        private System.Windows.Forms.TextBox txtPasswordCloud;
        private System.Windows.Forms.TextBox txtNomeUtenteCloud;
        private System.Windows.Forms.Label lblPasswordCloud;
        private System.Windows.Forms.Label lblNomeUtenteCloud;
    }
}
