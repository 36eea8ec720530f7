namespace Centrale6
{
    partial class frmIndirizzaSensoriVideo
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIndirizzaSensoriVideo));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnEsci = new System.Windows.Forms.Button();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.btnArruola = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblInfo2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblInfo1 = new Infragistics.Win.Misc.UltraLabel();
            this.pbImage = new System.Windows.Forms.PictureBox();
            this.imageListDevices = new System.Windows.Forms.ImageList(this.components);
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.Controls.Add(this.btnEsci);
            this.panel1.Controls.Add(this.btnAnnulla);
            this.panel1.Controls.Add(this.btnArruola);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 183);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(389, 48);
            this.panel1.TabIndex = 0;
            // 
            // btnEsci
            // 
            this.btnEsci.Location = new System.Drawing.Point(296, 6);
            this.btnEsci.Name = "btnEsci";
            this.btnEsci.Size = new System.Drawing.Size(90, 35);
            this.btnEsci.TabIndex = 4;
            this.btnEsci.Text = "_Esci";
            this.btnEsci.UseVisualStyleBackColor = true;
            this.btnEsci.Click += new System.EventHandler(this.btnEsci_Click);
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.Enabled = false;
            this.btnAnnulla.Location = new System.Drawing.Point(100, 6);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(90, 35);
            this.btnAnnulla.TabIndex = 3;
            this.btnAnnulla.Text = "_Annulla";
            this.btnAnnulla.UseVisualStyleBackColor = true;
            this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // btnArruola
            // 
            this.btnArruola.Location = new System.Drawing.Point(4, 6);
            this.btnArruola.Name = "btnArruola";
            this.btnArruola.Size = new System.Drawing.Size(90, 35);
            this.btnArruola.TabIndex = 2;
            this.btnArruola.Text = "_Indirizza";
            this.btnArruola.UseVisualStyleBackColor = true;
            this.btnArruola.Click += new System.EventHandler(this.btnArruola_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.lblInfo2);
            this.panel2.Controls.Add(this.lblInfo1);
            this.panel2.Controls.Add(this.pbImage);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(389, 231);
            this.panel2.TabIndex = 1;
            // 
            // lblInfo1
            // 
            appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblInfo1.Appearance = appearance1;
            this.lblInfo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblInfo1.Location = new System.Drawing.Point(129, 14);
            this.lblInfo1.Name = "lblInfo1";
            this.lblInfo1.Size = new System.Drawing.Size(247, 124);
            this.lblInfo1.TabIndex = 1;
            this.lblInfo1.Text = "_Info";
            // 
            // pbImage
            // 
            this.pbImage.Location = new System.Drawing.Point(12, 3);
            this.pbImage.Name = "pbImage";
            this.pbImage.Size = new System.Drawing.Size(107, 172);
            this.pbImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImage.TabIndex = 0;
            this.pbImage.TabStop = false;
            // 
            // imageListDevices
            // 
            this.imageListDevices.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListDevices.ImageStream")));
            this.imageListDevices.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListDevices.Images.SetKeyName(0, "SensoreVideo_107x172.bmp");
            // 
            // lblInfo2
            // 
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblInfo2.Appearance = appearance2;
            this.lblInfo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblInfo2.Location = new System.Drawing.Point(129, 144);
            this.lblInfo2.Name = "lblInfo2";
            this.lblInfo2.Size = new System.Drawing.Size(247, 31);
            this.lblInfo2.TabIndex = 2;
            this.lblInfo2.Text = "_Info";
            // 
            // frmIndirizzaSensoriVideo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(389, 231);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmIndirizzaSensoriVideo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmIndirizzaSensoriVideo";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmIndirizzaSensoriVideo_KeyPress);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pbImage;
        private Infragistics.Win.Misc.UltraLabel lblInfo1;
        private System.Windows.Forms.Button btnArruola;
        private System.Windows.Forms.Button btnAnnulla;
        private System.Windows.Forms.Button btnEsci;
        private System.Windows.Forms.ImageList imageListDevices;
        private Infragistics.Win.Misc.UltraLabel lblInfo2;
    }
}
