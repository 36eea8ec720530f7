namespace Centrale6
{
    partial class frmLeggiScriviNexus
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
            this.chkGPRS = new System.Windows.Forms.CheckBox();
            this.chkAltriPar = new System.Windows.Forms.CheckBox();
            this.chkComandiChiamata = new System.Windows.Forms.CheckBox();
            this.chkTesto = new System.Windows.Forms.CheckBox();
            this.chkComandiSMS = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chkGPRS
            // 
            this.chkGPRS.Location = new System.Drawing.Point(12, 120);
            this.chkGPRS.Name = "chkGPRS";
            this.chkGPRS.Size = new System.Drawing.Size(277, 24);
            this.chkGPRS.TabIndex = 4;
            this.chkGPRS.Text = "_Parametri GPRS";
            this.chkGPRS.UseVisualStyleBackColor = true;
            // 
            // chkAltriPar
            // 
            this.chkAltriPar.Location = new System.Drawing.Point(12, 93);
            this.chkAltriPar.Name = "chkAltriPar";
            this.chkAltriPar.Size = new System.Drawing.Size(277, 24);
            this.chkAltriPar.TabIndex = 3;
            this.chkAltriPar.Text = "_Parametri generali";
            this.chkAltriPar.UseVisualStyleBackColor = true;
            // 
            // chkComandiChiamata
            // 
            this.chkComandiChiamata.Location = new System.Drawing.Point(12, 39);
            this.chkComandiChiamata.Name = "chkComandiChiamata";
            this.chkComandiChiamata.Size = new System.Drawing.Size(277, 24);
            this.chkComandiChiamata.TabIndex = 1;
            this.chkComandiChiamata.Text = "_Comandi da chiamata";
            this.chkComandiChiamata.UseVisualStyleBackColor = true;
            // 
            // chkTesto
            // 
            this.chkTesto.Location = new System.Drawing.Point(12, 66);
            this.chkTesto.Name = "chkTesto";
            this.chkTesto.Size = new System.Drawing.Size(277, 24);
            this.chkTesto.TabIndex = 2;
            this.chkTesto.Text = "_Testo per invio SMS";
            this.chkTesto.UseVisualStyleBackColor = true;
            // 
            // chkComandiSMS
            // 
            this.chkComandiSMS.Location = new System.Drawing.Point(12, 12);
            this.chkComandiSMS.Name = "chkComandiSMS";
            this.chkComandiSMS.Size = new System.Drawing.Size(277, 24);
            this.chkComandiSMS.TabIndex = 0;
            this.chkComandiSMS.Text = "_Comandi da SMS";
            this.chkComandiSMS.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(200, 157);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(89, 24);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "_Leggi";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.Location = new System.Drawing.Point(105, 157);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(89, 24);
            this.btnAnnulla.TabIndex = 6;
            this.btnAnnulla.Text = "_Annulla";
            this.btnAnnulla.UseVisualStyleBackColor = true;
            this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // frmLeggiScriviNexus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(292, 191);
            this.Controls.Add(this.btnAnnulla);
            this.Controls.Add(this.chkGPRS);
            this.Controls.Add(this.chkAltriPar);
            this.Controls.Add(this.chkComandiChiamata);
            this.Controls.Add(this.chkTesto);
            this.Controls.Add(this.chkComandiSMS);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLeggiScriviNexus";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmLeggiScriviNexus";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.CheckBox chkGPRS;
        private System.Windows.Forms.CheckBox chkAltriPar;
        private System.Windows.Forms.CheckBox chkComandiChiamata;
        private System.Windows.Forms.CheckBox chkTesto;
        private System.Windows.Forms.CheckBox chkComandiSMS;
        private System.Windows.Forms.Button btnAnnulla;
    }
}
