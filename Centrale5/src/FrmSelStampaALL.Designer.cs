// Designer half of Centrale5's FrmSelStampaALL: the layout of Centrale6's FrmSelStampaALL for the one group of
// sections it shows for every firmware (grpSezioniStampa_400), the select/deselect links and the print button.
using System;
using System.Windows.Forms;

namespace Centrale5
{
    partial class FrmSelStampaALL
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
            this.btnOK = new System.Windows.Forms.Button();
            this.lnkSelAll = new System.Windows.Forms.LinkLabel();
            this.lnkDesAll = new System.Windows.Forms.LinkLabel();
            this.grpSezioniStampa_400 = new System.Windows.Forms.GroupBox();
            this.chkSondeTemperatura_400 = new System.Windows.Forms.CheckBox();
            this.chkNebbiogeni_400 = new System.Windows.Forms.CheckBox();
            this.chkStazAlim_400 = new System.Windows.Forms.CheckBox();
            this.chkModDom_400 = new System.Windows.Forms.CheckBox();
            this.chkTimers_400 = new System.Windows.Forms.CheckBox();
            this.chkTelefoni_400 = new System.Windows.Forms.CheckBox();
            this.chkZone_400 = new System.Windows.Forms.CheckBox();
            this.chkUscite_400 = new System.Windows.Forms.CheckBox();
            this.chkTastiere_400 = new System.Windows.Forms.CheckBox();
            this.chkScenari_400 = new System.Windows.Forms.CheckBox();
            this.chkMacro_400 = new System.Windows.Forms.CheckBox();
            this.chkPrimeLan_400 = new System.Windows.Forms.CheckBox();
            this.chkLettori_400 = new System.Windows.Forms.CheckBox();
            this.chkAree_400 = new System.Windows.Forms.CheckBox();
            this.chkIcone_400 = new System.Windows.Forms.CheckBox();
            this.chkEventi_400 = new System.Windows.Forms.CheckBox();
            this.chkEspansioni_400 = new System.Windows.Forms.CheckBox();
            this.chkCodici_400 = new System.Windows.Forms.CheckBox();
            this.chkChiavi_400 = new System.Windows.Forms.CheckBox();
            this.chkCentrale_400 = new System.Windows.Forms.CheckBox();
            this.grpSezioniStampa_400.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(400, 496);
            this.btnOK.Margin = new System.Windows.Forms.Padding(4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(107, 27);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "_Stampa";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lnkSelAll
            // 
            this.lnkSelAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkSelAll.Location = new System.Drawing.Point(400, 76);
            this.lnkSelAll.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lnkSelAll.Name = "lnkSelAll";
            this.lnkSelAll.Size = new System.Drawing.Size(135, 25);
            this.lnkSelAll.TabIndex = 25;
            this.lnkSelAll.TabStop = true;
            this.lnkSelAll.Text = "_Seleziona tutto";
            this.lnkSelAll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkSelAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSelAll_LinkClicked);
            // 
            // lnkDesAll
            // 
            this.lnkDesAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkDesAll.Location = new System.Drawing.Point(400, 34);
            this.lnkDesAll.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lnkDesAll.Name = "lnkDesAll";
            this.lnkDesAll.Size = new System.Drawing.Size(135, 25);
            this.lnkDesAll.TabIndex = 26;
            this.lnkDesAll.TabStop = true;
            this.lnkDesAll.Text = "_Deseleziona tutto";
            this.lnkDesAll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkDesAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDesAll_LinkClicked);
            // 
            // grpSezioniStampa_400
            // 
            this.grpSezioniStampa_400.Controls.Add(this.chkSondeTemperatura_400);
            this.grpSezioniStampa_400.Controls.Add(this.chkNebbiogeni_400);
            this.grpSezioniStampa_400.Controls.Add(this.chkStazAlim_400);
            this.grpSezioniStampa_400.Controls.Add(this.chkModDom_400);
            this.grpSezioniStampa_400.Controls.Add(this.chkTimers_400);
            this.grpSezioniStampa_400.Controls.Add(this.chkTelefoni_400);
            this.grpSezioniStampa_400.Controls.Add(this.chkZone_400);
            this.grpSezioniStampa_400.Controls.Add(this.chkUscite_400);
            this.grpSezioniStampa_400.Controls.Add(this.chkTastiere_400);
            this.grpSezioniStampa_400.Controls.Add(this.chkScenari_400);
            this.grpSezioniStampa_400.Controls.Add(this.chkMacro_400);
            this.grpSezioniStampa_400.Controls.Add(this.chkPrimeLan_400);
            this.grpSezioniStampa_400.Controls.Add(this.chkLettori_400);
            this.grpSezioniStampa_400.Controls.Add(this.chkAree_400);
            this.grpSezioniStampa_400.Controls.Add(this.chkIcone_400);
            this.grpSezioniStampa_400.Controls.Add(this.chkEventi_400);
            this.grpSezioniStampa_400.Controls.Add(this.chkEspansioni_400);
            this.grpSezioniStampa_400.Controls.Add(this.chkCodici_400);
            this.grpSezioniStampa_400.Controls.Add(this.chkChiavi_400);
            this.grpSezioniStampa_400.Controls.Add(this.chkCentrale_400);
            this.grpSezioniStampa_400.Location = new System.Drawing.Point(7, 34);
            this.grpSezioniStampa_400.Margin = new System.Windows.Forms.Padding(4);
            this.grpSezioniStampa_400.Name = "grpSezioniStampa_400";
            this.grpSezioniStampa_400.Padding = new System.Windows.Forms.Padding(4);
            this.grpSezioniStampa_400.Size = new System.Drawing.Size(385, 553);
            this.grpSezioniStampa_400.TabIndex = 30;
            this.grpSezioniStampa_400.TabStop = false;
            this.grpSezioniStampa_400.Text = "_Sezioni disponibili";
            // 
            // chkSondeTemperatura_400
            // 
            this.chkSondeTemperatura_400.Checked = true;
            this.chkSondeTemperatura_400.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSondeTemperatura_400.Location = new System.Drawing.Point(21, 151);
            this.chkSondeTemperatura_400.Margin = new System.Windows.Forms.Padding(4);
            this.chkSondeTemperatura_400.Name = "chkSondeTemperatura_400";
            this.chkSondeTemperatura_400.Size = new System.Drawing.Size(327, 30);
            this.chkSondeTemperatura_400.TabIndex = 5;
            this.chkSondeTemperatura_400.Text = "_Sensori di temperatura";
            this.chkSondeTemperatura_400.UseVisualStyleBackColor = true;
            // 
            // chkNebbiogeni_400
            // 
            this.chkNebbiogeni_400.Checked = true;
            this.chkNebbiogeni_400.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNebbiogeni_400.Location = new System.Drawing.Point(21, 177);
            this.chkNebbiogeni_400.Margin = new System.Windows.Forms.Padding(4);
            this.chkNebbiogeni_400.Name = "chkNebbiogeni_400";
            this.chkNebbiogeni_400.Size = new System.Drawing.Size(327, 30);
            this.chkNebbiogeni_400.TabIndex = 19;
            this.chkNebbiogeni_400.Text = "_Nebbiogeni";
            this.chkNebbiogeni_400.UseVisualStyleBackColor = true;
            // 
            // chkStazAlim_400
            // 
            this.chkStazAlim_400.Checked = true;
            this.chkStazAlim_400.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStazAlim_400.Location = new System.Drawing.Point(21, 126);
            this.chkStazAlim_400.Margin = new System.Windows.Forms.Padding(4);
            this.chkStazAlim_400.Name = "chkStazAlim_400";
            this.chkStazAlim_400.Size = new System.Drawing.Size(327, 30);
            this.chkStazAlim_400.TabIndex = 4;
            this.chkStazAlim_400.Text = "_Stazioni di alimentazione";
            this.chkStazAlim_400.UseVisualStyleBackColor = true;
            // 
            // chkModDom_400
            // 
            this.chkModDom_400.Checked = true;
            this.chkModDom_400.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkModDom_400.Location = new System.Drawing.Point(21, 100);
            this.chkModDom_400.Margin = new System.Windows.Forms.Padding(4);
            this.chkModDom_400.Name = "chkModDom_400";
            this.chkModDom_400.Size = new System.Drawing.Size(327, 30);
            this.chkModDom_400.TabIndex = 3;
            this.chkModDom_400.Text = "_Moduli domotici";
            this.chkModDom_400.UseVisualStyleBackColor = true;
            // 
            // chkTimers_400
            // 
            this.chkTimers_400.Checked = true;
            this.chkTimers_400.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTimers_400.Location = new System.Drawing.Point(21, 350);
            this.chkTimers_400.Margin = new System.Windows.Forms.Padding(4);
            this.chkTimers_400.Name = "chkTimers_400";
            this.chkTimers_400.Size = new System.Drawing.Size(327, 30);
            this.chkTimers_400.TabIndex = 12;
            this.chkTimers_400.Text = "_Timers";
            this.chkTimers_400.UseVisualStyleBackColor = true;
            // 
            // chkTelefoni_400
            // 
            this.chkTelefoni_400.Checked = true;
            this.chkTelefoni_400.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTelefoni_400.Location = new System.Drawing.Point(21, 423);
            this.chkTelefoni_400.Margin = new System.Windows.Forms.Padding(4);
            this.chkTelefoni_400.Name = "chkTelefoni_400";
            this.chkTelefoni_400.Size = new System.Drawing.Size(327, 30);
            this.chkTelefoni_400.TabIndex = 15;
            this.chkTelefoni_400.Text = "_Telefoni";
            this.chkTelefoni_400.UseVisualStyleBackColor = true;
            // 
            // chkZone_400
            // 
            this.chkZone_400.Checked = true;
            this.chkZone_400.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkZone_400.Location = new System.Drawing.Point(21, 276);
            this.chkZone_400.Margin = new System.Windows.Forms.Padding(4);
            this.chkZone_400.Name = "chkZone_400";
            this.chkZone_400.Size = new System.Drawing.Size(327, 30);
            this.chkZone_400.TabIndex = 9;
            this.chkZone_400.Text = "_Zone";
            this.chkZone_400.UseVisualStyleBackColor = true;
            // 
            // chkUscite_400
            // 
            this.chkUscite_400.Checked = true;
            this.chkUscite_400.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUscite_400.Location = new System.Drawing.Point(21, 300);
            this.chkUscite_400.Margin = new System.Windows.Forms.Padding(4);
            this.chkUscite_400.Name = "chkUscite_400";
            this.chkUscite_400.Size = new System.Drawing.Size(327, 30);
            this.chkUscite_400.TabIndex = 10;
            this.chkUscite_400.Text = "_Uscite";
            this.chkUscite_400.UseVisualStyleBackColor = true;
            // 
            // chkTastiere_400
            // 
            this.chkTastiere_400.Checked = true;
            this.chkTastiere_400.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTastiere_400.Location = new System.Drawing.Point(21, 25);
            this.chkTastiere_400.Margin = new System.Windows.Forms.Padding(4);
            this.chkTastiere_400.Name = "chkTastiere_400";
            this.chkTastiere_400.Size = new System.Drawing.Size(327, 30);
            this.chkTastiere_400.TabIndex = 0;
            this.chkTastiere_400.Text = "_Tastiere";
            this.chkTastiere_400.UseVisualStyleBackColor = true;
            // 
            // chkScenari_400
            // 
            this.chkScenari_400.Checked = true;
            this.chkScenari_400.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkScenari_400.Location = new System.Drawing.Point(21, 325);
            this.chkScenari_400.Margin = new System.Windows.Forms.Padding(4);
            this.chkScenari_400.Name = "chkScenari_400";
            this.chkScenari_400.Size = new System.Drawing.Size(327, 30);
            this.chkScenari_400.TabIndex = 11;
            this.chkScenari_400.Text = "_Scenari";
            this.chkScenari_400.UseVisualStyleBackColor = true;
            // 
            // chkMacro_400
            // 
            this.chkMacro_400.Checked = true;
            this.chkMacro_400.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMacro_400.Location = new System.Drawing.Point(21, 498);
            this.chkMacro_400.Margin = new System.Windows.Forms.Padding(4);
            this.chkMacro_400.Name = "chkMacro_400";
            this.chkMacro_400.Size = new System.Drawing.Size(327, 30);
            this.chkMacro_400.TabIndex = 18;
            this.chkMacro_400.Text = "_Macro";
            this.chkMacro_400.UseVisualStyleBackColor = true;
            // 
            // chkPrimeLan_400
            // 
            this.chkPrimeLan_400.Checked = true;
            this.chkPrimeLan_400.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrimeLan_400.Location = new System.Drawing.Point(21, 202);
            this.chkPrimeLan_400.Margin = new System.Windows.Forms.Padding(4);
            this.chkPrimeLan_400.Name = "chkPrimeLan_400";
            this.chkPrimeLan_400.Size = new System.Drawing.Size(327, 30);
            this.chkPrimeLan_400.TabIndex = 6;
            this.chkPrimeLan_400.Text = "_PrimeLan";
            this.chkPrimeLan_400.UseVisualStyleBackColor = true;
            // 
            // chkLettori_400
            // 
            this.chkLettori_400.Checked = true;
            this.chkLettori_400.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLettori_400.Location = new System.Drawing.Point(21, 49);
            this.chkLettori_400.Margin = new System.Windows.Forms.Padding(4);
            this.chkLettori_400.Name = "chkLettori_400";
            this.chkLettori_400.Size = new System.Drawing.Size(327, 30);
            this.chkLettori_400.TabIndex = 1;
            this.chkLettori_400.Text = "_Lettori";
            this.chkLettori_400.UseVisualStyleBackColor = true;
            // 
            // chkAree_400
            // 
            this.chkAree_400.Checked = true;
            this.chkAree_400.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAree_400.Location = new System.Drawing.Point(21, 251);
            this.chkAree_400.Margin = new System.Windows.Forms.Padding(4);
            this.chkAree_400.Name = "chkAree_400";
            this.chkAree_400.Size = new System.Drawing.Size(327, 30);
            this.chkAree_400.TabIndex = 8;
            this.chkAree_400.Text = "_Aree";
            this.chkAree_400.UseVisualStyleBackColor = true;
            // 
            // chkIcone_400
            // 
            this.chkIcone_400.Checked = true;
            this.chkIcone_400.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIcone_400.Location = new System.Drawing.Point(21, 473);
            this.chkIcone_400.Margin = new System.Windows.Forms.Padding(4);
            this.chkIcone_400.Name = "chkIcone_400";
            this.chkIcone_400.Size = new System.Drawing.Size(327, 30);
            this.chkIcone_400.TabIndex = 17;
            this.chkIcone_400.Text = "_Icone";
            this.chkIcone_400.UseVisualStyleBackColor = true;
            // 
            // chkEventi_400
            // 
            this.chkEventi_400.Location = new System.Drawing.Point(21, 448);
            this.chkEventi_400.Margin = new System.Windows.Forms.Padding(4);
            this.chkEventi_400.Name = "chkEventi_400";
            this.chkEventi_400.Size = new System.Drawing.Size(327, 30);
            this.chkEventi_400.TabIndex = 16;
            this.chkEventi_400.Text = "_Eventi";
            this.chkEventi_400.UseVisualStyleBackColor = true;
            // 
            // chkEspansioni_400
            // 
            this.chkEspansioni_400.Checked = true;
            this.chkEspansioni_400.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEspansioni_400.Location = new System.Drawing.Point(21, 74);
            this.chkEspansioni_400.Margin = new System.Windows.Forms.Padding(4);
            this.chkEspansioni_400.Name = "chkEspansioni_400";
            this.chkEspansioni_400.Size = new System.Drawing.Size(327, 30);
            this.chkEspansioni_400.TabIndex = 2;
            this.chkEspansioni_400.Text = "_Espansioni";
            this.chkEspansioni_400.UseVisualStyleBackColor = true;
            // 
            // chkCodici_400
            // 
            this.chkCodici_400.Checked = true;
            this.chkCodici_400.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCodici_400.Location = new System.Drawing.Point(21, 374);
            this.chkCodici_400.Margin = new System.Windows.Forms.Padding(4);
            this.chkCodici_400.Name = "chkCodici_400";
            this.chkCodici_400.Size = new System.Drawing.Size(327, 30);
            this.chkCodici_400.TabIndex = 13;
            this.chkCodici_400.Text = "_Codici";
            this.chkCodici_400.UseVisualStyleBackColor = true;
            // 
            // chkChiavi_400
            // 
            this.chkChiavi_400.Checked = true;
            this.chkChiavi_400.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChiavi_400.Location = new System.Drawing.Point(21, 399);
            this.chkChiavi_400.Margin = new System.Windows.Forms.Padding(4);
            this.chkChiavi_400.Name = "chkChiavi_400";
            this.chkChiavi_400.Size = new System.Drawing.Size(327, 30);
            this.chkChiavi_400.TabIndex = 14;
            this.chkChiavi_400.Text = "_Chiavi";
            this.chkChiavi_400.UseVisualStyleBackColor = true;
            // 
            // chkCentrale_400
            // 
            this.chkCentrale_400.Checked = true;
            this.chkCentrale_400.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCentrale_400.Location = new System.Drawing.Point(21, 226);
            this.chkCentrale_400.Margin = new System.Windows.Forms.Padding(4);
            this.chkCentrale_400.Name = "chkCentrale_400";
            this.chkCentrale_400.Size = new System.Drawing.Size(327, 30);
            this.chkCentrale_400.TabIndex = 7;
            this.chkCentrale_400.Text = "_Dettagli centrale";
            this.chkCentrale_400.UseVisualStyleBackColor = true;
            // 
            // FrmSelStampaALL
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(553, 665);
            this.Controls.Add(this.grpSezioniStampa_400);
            this.Controls.Add(this.lnkDesAll);
            this.Controls.Add(this.lnkSelAll);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelStampaALL";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "_Selezione sezioni di Stampa";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmSelStampaALL_KeyPress);
            this.grpSezioniStampa_400.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Button btnOK;
        private LinkLabel lnkSelAll;
        private LinkLabel lnkDesAll;
        private GroupBox grpSezioniStampa_400;
        private CheckBox chkSondeTemperatura_400;
        private CheckBox chkNebbiogeni_400;
        private CheckBox chkStazAlim_400;
        private CheckBox chkModDom_400;
        private CheckBox chkTimers_400;
        private CheckBox chkTelefoni_400;
        private CheckBox chkZone_400;
        private CheckBox chkUscite_400;
        private CheckBox chkTastiere_400;
        private CheckBox chkScenari_400;
        private CheckBox chkMacro_400;
        private CheckBox chkPrimeLan_400;
        private CheckBox chkLettori_400;
        private CheckBox chkAree_400;
        private CheckBox chkIcone_400;
        private CheckBox chkEventi_400;
        private CheckBox chkEspansioni_400;
        private CheckBox chkCodici_400;
        private CheckBox chkChiavi_400;
        private CheckBox chkCentrale_400;
    }
}
