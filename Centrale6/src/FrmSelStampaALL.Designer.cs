using System;
using System.Windows.Forms;

namespace Centrale6
{
    partial class FrmSelStampaALL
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Centrale6.FrmSelStampaALL));
            this.btnOK = new System.Windows.Forms.Button();
            this.grpSezioniStampa = new System.Windows.Forms.GroupBox();
            this.chkTimers = new System.Windows.Forms.CheckBox();
            this.chkTelefoni = new System.Windows.Forms.CheckBox();
            this.chkZone = new System.Windows.Forms.CheckBox();
            this.chkUscite = new System.Windows.Forms.CheckBox();
            this.chkTastiere = new System.Windows.Forms.CheckBox();
            this.chkScenari = new System.Windows.Forms.CheckBox();
            this.chkMacro = new System.Windows.Forms.CheckBox();
            this.chkPrimeLan = new System.Windows.Forms.CheckBox();
            this.chkLettori = new System.Windows.Forms.CheckBox();
            this.chkAree = new System.Windows.Forms.CheckBox();
            this.chkIcone = new System.Windows.Forms.CheckBox();
            this.chkEventi = new System.Windows.Forms.CheckBox();
            this.chkEspansioni = new System.Windows.Forms.CheckBox();
            this.chkCodici = new System.Windows.Forms.CheckBox();
            this.chkChiavi = new System.Windows.Forms.CheckBox();
            this.chkCentrale = new System.Windows.Forms.CheckBox();
            this.lnkSelAll = new System.Windows.Forms.LinkLabel();
            this.lnkDesAll = new System.Windows.Forms.LinkLabel();
            this.grpSezioniStampa_310 = new System.Windows.Forms.GroupBox();
            this.chkSondeTemperatura_310 = new System.Windows.Forms.CheckBox();
            this.chkStazAlim_310 = new System.Windows.Forms.CheckBox();
            this.chkModDom_310 = new System.Windows.Forms.CheckBox();
            this.chkTimers_310 = new System.Windows.Forms.CheckBox();
            this.chkTelefoni_310 = new System.Windows.Forms.CheckBox();
            this.chkZone_310 = new System.Windows.Forms.CheckBox();
            this.chkUscite_310 = new System.Windows.Forms.CheckBox();
            this.chkTastiere_310 = new System.Windows.Forms.CheckBox();
            this.chkScenari_310 = new System.Windows.Forms.CheckBox();
            this.chkMacro_310 = new System.Windows.Forms.CheckBox();
            this.chkPrimeLan_310 = new System.Windows.Forms.CheckBox();
            this.chkLettori_310 = new System.Windows.Forms.CheckBox();
            this.chkAree_310 = new System.Windows.Forms.CheckBox();
            this.chkIcone_310 = new System.Windows.Forms.CheckBox();
            this.chkEventi_310 = new System.Windows.Forms.CheckBox();
            this.chkEspansioni_310 = new System.Windows.Forms.CheckBox();
            this.chkCodici_310 = new System.Windows.Forms.CheckBox();
            this.chkChiavi_310 = new System.Windows.Forms.CheckBox();
            this.chkCentrale_310 = new System.Windows.Forms.CheckBox();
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
            this.grpSezioniStampa.SuspendLayout();
            this.grpSezioniStampa_310.SuspendLayout();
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
            // grpSezioniStampa
            // 
            this.grpSezioniStampa.Controls.Add(this.chkTimers);
            this.grpSezioniStampa.Controls.Add(this.chkTelefoni);
            this.grpSezioniStampa.Controls.Add(this.chkZone);
            this.grpSezioniStampa.Controls.Add(this.chkUscite);
            this.grpSezioniStampa.Controls.Add(this.chkTastiere);
            this.grpSezioniStampa.Controls.Add(this.chkScenari);
            this.grpSezioniStampa.Controls.Add(this.chkMacro);
            this.grpSezioniStampa.Controls.Add(this.chkPrimeLan);
            this.grpSezioniStampa.Controls.Add(this.chkLettori);
            this.grpSezioniStampa.Controls.Add(this.chkAree);
            this.grpSezioniStampa.Controls.Add(this.chkIcone);
            this.grpSezioniStampa.Controls.Add(this.chkEventi);
            this.grpSezioniStampa.Controls.Add(this.chkEspansioni);
            this.grpSezioniStampa.Controls.Add(this.chkCodici);
            this.grpSezioniStampa.Controls.Add(this.chkChiavi);
            this.grpSezioniStampa.Controls.Add(this.chkCentrale);
            this.grpSezioniStampa.Location = new System.Drawing.Point(7, 34);
            this.grpSezioniStampa.Margin = new System.Windows.Forms.Padding(4);
            this.grpSezioniStampa.Name = "grpSezioniStampa";
            this.grpSezioniStampa.Padding = new System.Windows.Forms.Padding(4);
            this.grpSezioniStampa.Size = new System.Drawing.Size(385, 450);
            this.grpSezioniStampa.TabIndex = 0;
            this.grpSezioniStampa.TabStop = false;
            this.grpSezioniStampa.Text = "_Sezioni disponibili";
            // 
            // chkTimers
            // 
            this.chkTimers.Checked = true;
            this.chkTimers.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTimers.Location = new System.Drawing.Point(21, 246);
            this.chkTimers.Margin = new System.Windows.Forms.Padding(4);
            this.chkTimers.Name = "chkTimers";
            this.chkTimers.Size = new System.Drawing.Size(327, 30);
            this.chkTimers.TabIndex = 9;
            this.chkTimers.Text = "_Timers";
            this.chkTimers.UseVisualStyleBackColor = true;
            // 
            // chkTelefoni
            // 
            this.chkTelefoni.Checked = true;
            this.chkTelefoni.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTelefoni.Location = new System.Drawing.Point(21, 320);
            this.chkTelefoni.Margin = new System.Windows.Forms.Padding(4);
            this.chkTelefoni.Name = "chkTelefoni";
            this.chkTelefoni.Size = new System.Drawing.Size(327, 30);
            this.chkTelefoni.TabIndex = 12;
            this.chkTelefoni.Text = "_Telefoni";
            this.chkTelefoni.UseVisualStyleBackColor = true;
            // 
            // chkZone
            // 
            this.chkZone.Checked = true;
            this.chkZone.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkZone.Location = new System.Drawing.Point(21, 172);
            this.chkZone.Margin = new System.Windows.Forms.Padding(4);
            this.chkZone.Name = "chkZone";
            this.chkZone.Size = new System.Drawing.Size(327, 30);
            this.chkZone.TabIndex = 6;
            this.chkZone.Text = "_Zone";
            this.chkZone.UseVisualStyleBackColor = true;
            // 
            // chkUscite
            // 
            this.chkUscite.Checked = true;
            this.chkUscite.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUscite.Location = new System.Drawing.Point(21, 197);
            this.chkUscite.Margin = new System.Windows.Forms.Padding(4);
            this.chkUscite.Name = "chkUscite";
            this.chkUscite.Size = new System.Drawing.Size(327, 30);
            this.chkUscite.TabIndex = 7;
            this.chkUscite.Text = "_Uscite";
            this.chkUscite.UseVisualStyleBackColor = true;
            // 
            // chkTastiere
            // 
            this.chkTastiere.Checked = true;
            this.chkTastiere.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTastiere.Location = new System.Drawing.Point(21, 25);
            this.chkTastiere.Margin = new System.Windows.Forms.Padding(4);
            this.chkTastiere.Name = "chkTastiere";
            this.chkTastiere.Size = new System.Drawing.Size(327, 30);
            this.chkTastiere.TabIndex = 0;
            this.chkTastiere.Text = "_Tastiere";
            this.chkTastiere.UseVisualStyleBackColor = true;
            // 
            // chkScenari
            // 
            this.chkScenari.Checked = true;
            this.chkScenari.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkScenari.Location = new System.Drawing.Point(21, 222);
            this.chkScenari.Margin = new System.Windows.Forms.Padding(4);
            this.chkScenari.Name = "chkScenari";
            this.chkScenari.Size = new System.Drawing.Size(327, 30);
            this.chkScenari.TabIndex = 8;
            this.chkScenari.Text = "_Scenari";
            this.chkScenari.UseVisualStyleBackColor = true;
            // 
            // chkMacro
            // 
            this.chkMacro.Checked = true;
            this.chkMacro.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMacro.Location = new System.Drawing.Point(21, 394);
            this.chkMacro.Margin = new System.Windows.Forms.Padding(4);
            this.chkMacro.Name = "chkMacro";
            this.chkMacro.Size = new System.Drawing.Size(327, 30);
            this.chkMacro.TabIndex = 15;
            this.chkMacro.Text = "_Macro";
            this.chkMacro.UseVisualStyleBackColor = true;
            // 
            // chkPrimeLan
            // 
            this.chkPrimeLan.Checked = true;
            this.chkPrimeLan.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrimeLan.Location = new System.Drawing.Point(21, 98);
            this.chkPrimeLan.Margin = new System.Windows.Forms.Padding(4);
            this.chkPrimeLan.Name = "chkPrimeLan";
            this.chkPrimeLan.Size = new System.Drawing.Size(327, 30);
            this.chkPrimeLan.TabIndex = 3;
            this.chkPrimeLan.Text = "_PrimeLan";
            this.chkPrimeLan.UseVisualStyleBackColor = true;
            // 
            // chkLettori
            // 
            this.chkLettori.Checked = true;
            this.chkLettori.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLettori.Location = new System.Drawing.Point(21, 49);
            this.chkLettori.Margin = new System.Windows.Forms.Padding(4);
            this.chkLettori.Name = "chkLettori";
            this.chkLettori.Size = new System.Drawing.Size(327, 30);
            this.chkLettori.TabIndex = 1;
            this.chkLettori.Text = "_Lettori";
            this.chkLettori.UseVisualStyleBackColor = true;
            // 
            // chkAree
            // 
            this.chkAree.Checked = true;
            this.chkAree.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAree.Location = new System.Drawing.Point(21, 148);
            this.chkAree.Margin = new System.Windows.Forms.Padding(4);
            this.chkAree.Name = "chkAree";
            this.chkAree.Size = new System.Drawing.Size(327, 30);
            this.chkAree.TabIndex = 5;
            this.chkAree.Text = "_Aree";
            this.chkAree.UseVisualStyleBackColor = true;
            // 
            // chkIcone
            // 
            this.chkIcone.Checked = true;
            this.chkIcone.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIcone.Location = new System.Drawing.Point(21, 369);
            this.chkIcone.Margin = new System.Windows.Forms.Padding(4);
            this.chkIcone.Name = "chkIcone";
            this.chkIcone.Size = new System.Drawing.Size(327, 30);
            this.chkIcone.TabIndex = 14;
            this.chkIcone.Text = "_Icone";
            this.chkIcone.UseVisualStyleBackColor = true;
            // 
            // chkEventi
            // 
            this.chkEventi.Location = new System.Drawing.Point(21, 345);
            this.chkEventi.Margin = new System.Windows.Forms.Padding(4);
            this.chkEventi.Name = "chkEventi";
            this.chkEventi.Size = new System.Drawing.Size(327, 30);
            this.chkEventi.TabIndex = 13;
            this.chkEventi.Text = "_Eventi";
            this.chkEventi.UseVisualStyleBackColor = true;
            // 
            // chkEspansioni
            // 
            this.chkEspansioni.Checked = true;
            this.chkEspansioni.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEspansioni.Location = new System.Drawing.Point(21, 74);
            this.chkEspansioni.Margin = new System.Windows.Forms.Padding(4);
            this.chkEspansioni.Name = "chkEspansioni";
            this.chkEspansioni.Size = new System.Drawing.Size(327, 30);
            this.chkEspansioni.TabIndex = 2;
            this.chkEspansioni.Text = "_Espansioni";
            this.chkEspansioni.UseVisualStyleBackColor = true;
            // 
            // chkCodici
            // 
            this.chkCodici.Checked = true;
            this.chkCodici.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCodici.Location = new System.Drawing.Point(21, 271);
            this.chkCodici.Margin = new System.Windows.Forms.Padding(4);
            this.chkCodici.Name = "chkCodici";
            this.chkCodici.Size = new System.Drawing.Size(327, 30);
            this.chkCodici.TabIndex = 10;
            this.chkCodici.Text = "_Codici";
            this.chkCodici.UseVisualStyleBackColor = true;
            // 
            // chkChiavi
            // 
            this.chkChiavi.Checked = true;
            this.chkChiavi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChiavi.Location = new System.Drawing.Point(21, 295);
            this.chkChiavi.Margin = new System.Windows.Forms.Padding(4);
            this.chkChiavi.Name = "chkChiavi";
            this.chkChiavi.Size = new System.Drawing.Size(327, 30);
            this.chkChiavi.TabIndex = 11;
            this.chkChiavi.Text = "_Chiavi";
            this.chkChiavi.UseVisualStyleBackColor = true;
            // 
            // chkCentrale
            // 
            this.chkCentrale.Checked = true;
            this.chkCentrale.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCentrale.Location = new System.Drawing.Point(21, 123);
            this.chkCentrale.Margin = new System.Windows.Forms.Padding(4);
            this.chkCentrale.Name = "chkCentrale";
            this.chkCentrale.Size = new System.Drawing.Size(327, 30);
            this.chkCentrale.TabIndex = 4;
            this.chkCentrale.Text = "_Dettagli centrale";
            this.chkCentrale.UseVisualStyleBackColor = true;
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
            // grpSezioniStampa_310
            // 
            this.grpSezioniStampa_310.Controls.Add(this.chkSondeTemperatura_310);
            this.grpSezioniStampa_310.Controls.Add(this.chkStazAlim_310);
            this.grpSezioniStampa_310.Controls.Add(this.chkModDom_310);
            this.grpSezioniStampa_310.Controls.Add(this.chkTimers_310);
            this.grpSezioniStampa_310.Controls.Add(this.chkTelefoni_310);
            this.grpSezioniStampa_310.Controls.Add(this.chkZone_310);
            this.grpSezioniStampa_310.Controls.Add(this.chkUscite_310);
            this.grpSezioniStampa_310.Controls.Add(this.chkTastiere_310);
            this.grpSezioniStampa_310.Controls.Add(this.chkScenari_310);
            this.grpSezioniStampa_310.Controls.Add(this.chkMacro_310);
            this.grpSezioniStampa_310.Controls.Add(this.chkPrimeLan_310);
            this.grpSezioniStampa_310.Controls.Add(this.chkLettori_310);
            this.grpSezioniStampa_310.Controls.Add(this.chkAree_310);
            this.grpSezioniStampa_310.Controls.Add(this.chkIcone_310);
            this.grpSezioniStampa_310.Controls.Add(this.chkEventi_310);
            this.grpSezioniStampa_310.Controls.Add(this.chkEspansioni_310);
            this.grpSezioniStampa_310.Controls.Add(this.chkCodici_310);
            this.grpSezioniStampa_310.Controls.Add(this.chkChiavi_310);
            this.grpSezioniStampa_310.Controls.Add(this.chkCentrale_310);
            this.grpSezioniStampa_310.Location = new System.Drawing.Point(7, 34);
            this.grpSezioniStampa_310.Margin = new System.Windows.Forms.Padding(4);
            this.grpSezioniStampa_310.Name = "grpSezioniStampa_310";
            this.grpSezioniStampa_310.Padding = new System.Windows.Forms.Padding(4);
            this.grpSezioniStampa_310.Size = new System.Drawing.Size(385, 553);
            this.grpSezioniStampa_310.TabIndex = 28;
            this.grpSezioniStampa_310.TabStop = false;
            this.grpSezioniStampa_310.Text = "_Sezioni disponibili";
            // 
            // chkSondeTemperatura_310
            // 
            this.chkSondeTemperatura_310.Checked = true;
            this.chkSondeTemperatura_310.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSondeTemperatura_310.Location = new System.Drawing.Point(21, 151);
            this.chkSondeTemperatura_310.Margin = new System.Windows.Forms.Padding(4);
            this.chkSondeTemperatura_310.Name = "chkSondeTemperatura_310";
            this.chkSondeTemperatura_310.Size = new System.Drawing.Size(327, 30);
            this.chkSondeTemperatura_310.TabIndex = 5;
            this.chkSondeTemperatura_310.Text = "_Sensori di temperatura";
            this.chkSondeTemperatura_310.UseVisualStyleBackColor = true;
            // 
            // chkStazAlim_310
            // 
            this.chkStazAlim_310.Checked = true;
            this.chkStazAlim_310.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStazAlim_310.Location = new System.Drawing.Point(21, 126);
            this.chkStazAlim_310.Margin = new System.Windows.Forms.Padding(4);
            this.chkStazAlim_310.Name = "chkStazAlim_310";
            this.chkStazAlim_310.Size = new System.Drawing.Size(327, 30);
            this.chkStazAlim_310.TabIndex = 4;
            this.chkStazAlim_310.Text = "_Stazioni di alimentazione";
            this.chkStazAlim_310.UseVisualStyleBackColor = true;
            // 
            // chkModDom_310
            // 
            this.chkModDom_310.Checked = true;
            this.chkModDom_310.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkModDom_310.Location = new System.Drawing.Point(21, 100);
            this.chkModDom_310.Margin = new System.Windows.Forms.Padding(4);
            this.chkModDom_310.Name = "chkModDom_310";
            this.chkModDom_310.Size = new System.Drawing.Size(327, 30);
            this.chkModDom_310.TabIndex = 3;
            this.chkModDom_310.Text = "_Moduli domotici";
            this.chkModDom_310.UseVisualStyleBackColor = true;
            // 
            // chkTimers_310
            // 
            this.chkTimers_310.Checked = true;
            this.chkTimers_310.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTimers_310.Location = new System.Drawing.Point(21, 325);
            this.chkTimers_310.Margin = new System.Windows.Forms.Padding(4);
            this.chkTimers_310.Name = "chkTimers_310";
            this.chkTimers_310.Size = new System.Drawing.Size(327, 30);
            this.chkTimers_310.TabIndex = 12;
            this.chkTimers_310.Text = "_Timers";
            this.chkTimers_310.UseVisualStyleBackColor = true;
            // 
            // chkTelefoni_310
            // 
            this.chkTelefoni_310.Checked = true;
            this.chkTelefoni_310.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTelefoni_310.Location = new System.Drawing.Point(21, 399);
            this.chkTelefoni_310.Margin = new System.Windows.Forms.Padding(4);
            this.chkTelefoni_310.Name = "chkTelefoni_310";
            this.chkTelefoni_310.Size = new System.Drawing.Size(327, 30);
            this.chkTelefoni_310.TabIndex = 15;
            this.chkTelefoni_310.Text = "_Telefoni";
            this.chkTelefoni_310.UseVisualStyleBackColor = true;
            // 
            // chkZone_310
            // 
            this.chkZone_310.Checked = true;
            this.chkZone_310.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkZone_310.Location = new System.Drawing.Point(21, 251);
            this.chkZone_310.Margin = new System.Windows.Forms.Padding(4);
            this.chkZone_310.Name = "chkZone_310";
            this.chkZone_310.Size = new System.Drawing.Size(327, 30);
            this.chkZone_310.TabIndex = 9;
            this.chkZone_310.Text = "_Zone";
            this.chkZone_310.UseVisualStyleBackColor = true;
            // 
            // chkUscite_310
            // 
            this.chkUscite_310.Checked = true;
            this.chkUscite_310.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUscite_310.Location = new System.Drawing.Point(21, 276);
            this.chkUscite_310.Margin = new System.Windows.Forms.Padding(4);
            this.chkUscite_310.Name = "chkUscite_310";
            this.chkUscite_310.Size = new System.Drawing.Size(327, 30);
            this.chkUscite_310.TabIndex = 10;
            this.chkUscite_310.Text = "_Uscite";
            this.chkUscite_310.UseVisualStyleBackColor = true;
            // 
            // chkTastiere_310
            // 
            this.chkTastiere_310.Checked = true;
            this.chkTastiere_310.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTastiere_310.Location = new System.Drawing.Point(21, 25);
            this.chkTastiere_310.Margin = new System.Windows.Forms.Padding(4);
            this.chkTastiere_310.Name = "chkTastiere_310";
            this.chkTastiere_310.Size = new System.Drawing.Size(327, 30);
            this.chkTastiere_310.TabIndex = 0;
            this.chkTastiere_310.Text = "_Tastiere";
            this.chkTastiere_310.UseVisualStyleBackColor = true;
            // 
            // chkScenari_310
            // 
            this.chkScenari_310.Checked = true;
            this.chkScenari_310.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkScenari_310.Location = new System.Drawing.Point(21, 300);
            this.chkScenari_310.Margin = new System.Windows.Forms.Padding(4);
            this.chkScenari_310.Name = "chkScenari_310";
            this.chkScenari_310.Size = new System.Drawing.Size(327, 30);
            this.chkScenari_310.TabIndex = 11;
            this.chkScenari_310.Text = "_Scenari";
            this.chkScenari_310.UseVisualStyleBackColor = true;
            // 
            // chkMacro_310
            // 
            this.chkMacro_310.Checked = true;
            this.chkMacro_310.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMacro_310.Location = new System.Drawing.Point(21, 473);
            this.chkMacro_310.Margin = new System.Windows.Forms.Padding(4);
            this.chkMacro_310.Name = "chkMacro_310";
            this.chkMacro_310.Size = new System.Drawing.Size(327, 30);
            this.chkMacro_310.TabIndex = 18;
            this.chkMacro_310.Text = "_Macro";
            this.chkMacro_310.UseVisualStyleBackColor = true;
            // 
            // chkPrimeLan_310
            // 
            this.chkPrimeLan_310.Checked = true;
            this.chkPrimeLan_310.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrimeLan_310.Location = new System.Drawing.Point(21, 177);
            this.chkPrimeLan_310.Margin = new System.Windows.Forms.Padding(4);
            this.chkPrimeLan_310.Name = "chkPrimeLan_310";
            this.chkPrimeLan_310.Size = new System.Drawing.Size(327, 30);
            this.chkPrimeLan_310.TabIndex = 6;
            this.chkPrimeLan_310.Text = "_PrimeLan";
            this.chkPrimeLan_310.UseVisualStyleBackColor = true;
            // 
            // chkLettori_310
            // 
            this.chkLettori_310.Checked = true;
            this.chkLettori_310.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLettori_310.Location = new System.Drawing.Point(21, 49);
            this.chkLettori_310.Margin = new System.Windows.Forms.Padding(4);
            this.chkLettori_310.Name = "chkLettori_310";
            this.chkLettori_310.Size = new System.Drawing.Size(327, 30);
            this.chkLettori_310.TabIndex = 1;
            this.chkLettori_310.Text = "_Lettori";
            this.chkLettori_310.UseVisualStyleBackColor = true;
            // 
            // chkAree_310
            // 
            this.chkAree_310.Checked = true;
            this.chkAree_310.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAree_310.Location = new System.Drawing.Point(21, 226);
            this.chkAree_310.Margin = new System.Windows.Forms.Padding(4);
            this.chkAree_310.Name = "chkAree_310";
            this.chkAree_310.Size = new System.Drawing.Size(327, 30);
            this.chkAree_310.TabIndex = 8;
            this.chkAree_310.Text = "_Aree";
            this.chkAree_310.UseVisualStyleBackColor = true;
            // 
            // chkIcone_310
            // 
            this.chkIcone_310.Checked = true;
            this.chkIcone_310.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIcone_310.Location = new System.Drawing.Point(21, 448);
            this.chkIcone_310.Margin = new System.Windows.Forms.Padding(4);
            this.chkIcone_310.Name = "chkIcone_310";
            this.chkIcone_310.Size = new System.Drawing.Size(327, 30);
            this.chkIcone_310.TabIndex = 17;
            this.chkIcone_310.Text = "_Icone";
            this.chkIcone_310.UseVisualStyleBackColor = true;
            // 
            // chkEventi_310
            // 
            this.chkEventi_310.Location = new System.Drawing.Point(21, 423);
            this.chkEventi_310.Margin = new System.Windows.Forms.Padding(4);
            this.chkEventi_310.Name = "chkEventi_310";
            this.chkEventi_310.Size = new System.Drawing.Size(327, 30);
            this.chkEventi_310.TabIndex = 16;
            this.chkEventi_310.Text = "_Eventi";
            this.chkEventi_310.UseVisualStyleBackColor = true;
            // 
            // chkEspansioni_310
            // 
            this.chkEspansioni_310.Checked = true;
            this.chkEspansioni_310.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEspansioni_310.Location = new System.Drawing.Point(21, 74);
            this.chkEspansioni_310.Margin = new System.Windows.Forms.Padding(4);
            this.chkEspansioni_310.Name = "chkEspansioni_310";
            this.chkEspansioni_310.Size = new System.Drawing.Size(327, 30);
            this.chkEspansioni_310.TabIndex = 2;
            this.chkEspansioni_310.Text = "_Espansioni";
            this.chkEspansioni_310.UseVisualStyleBackColor = true;
            // 
            // chkCodici_310
            // 
            this.chkCodici_310.Checked = true;
            this.chkCodici_310.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCodici_310.Location = new System.Drawing.Point(21, 350);
            this.chkCodici_310.Margin = new System.Windows.Forms.Padding(4);
            this.chkCodici_310.Name = "chkCodici_310";
            this.chkCodici_310.Size = new System.Drawing.Size(327, 30);
            this.chkCodici_310.TabIndex = 13;
            this.chkCodici_310.Text = "_Codici";
            this.chkCodici_310.UseVisualStyleBackColor = true;
            // 
            // chkChiavi_310
            // 
            this.chkChiavi_310.Checked = true;
            this.chkChiavi_310.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChiavi_310.Location = new System.Drawing.Point(21, 374);
            this.chkChiavi_310.Margin = new System.Windows.Forms.Padding(4);
            this.chkChiavi_310.Name = "chkChiavi_310";
            this.chkChiavi_310.Size = new System.Drawing.Size(327, 30);
            this.chkChiavi_310.TabIndex = 14;
            this.chkChiavi_310.Text = "_Chiavi";
            this.chkChiavi_310.UseVisualStyleBackColor = true;
            // 
            // chkCentrale_310
            // 
            this.chkCentrale_310.Checked = true;
            this.chkCentrale_310.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCentrale_310.Location = new System.Drawing.Point(21, 202);
            this.chkCentrale_310.Margin = new System.Windows.Forms.Padding(4);
            this.chkCentrale_310.Name = "chkCentrale_310";
            this.chkCentrale_310.Size = new System.Drawing.Size(327, 30);
            this.chkCentrale_310.TabIndex = 7;
            this.chkCentrale_310.Text = "_Dettagli centrale";
            this.chkCentrale_310.UseVisualStyleBackColor = true;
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
            this.Controls.Add(this.grpSezioniStampa_310);
            this.Controls.Add(this.lnkDesAll);
            this.Controls.Add(this.lnkSelAll);
            this.Controls.Add(this.grpSezioniStampa);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelStampaALL";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "_Selezione sezioni di Stampa";
            this.Load += new System.EventHandler(this.FrmSelStampaALL_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmSelStampaALL_KeyPress);
            this.grpSezioniStampa.ResumeLayout(false);
            this.grpSezioniStampa_310.ResumeLayout(false);
            this.grpSezioniStampa_400.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        
        private Button btnOK;
        private GroupBox grpSezioniStampa;
        private CheckBox chkCentrale;
        private CheckBox chkPrimeLan;
        private CheckBox chkLettori;
        private CheckBox chkAree;
        private CheckBox chkIcone;
        private CheckBox chkEventi;
        private CheckBox chkEspansioni;
        private CheckBox chkCodici;
        private CheckBox chkChiavi;
        private CheckBox chkScenari;
        private CheckBox chkMacro;
        private CheckBox chkTimers;
        private CheckBox chkTelefoni;
        private CheckBox chkZone;
        private CheckBox chkUscite;
        private CheckBox chkTastiere;
        private LinkLabel lnkSelAll;
        private LinkLabel lnkDesAll;
        private GroupBox grpSezioniStampa_310;
        private CheckBox chkStazAlim_310;
        private CheckBox chkModDom_310;
        private CheckBox chkTimers_310;
        private CheckBox chkTelefoni_310;
        private CheckBox chkZone_310;
        private CheckBox chkUscite_310;
        private CheckBox chkTastiere_310;
        private CheckBox chkScenari_310;
        private CheckBox chkMacro_310;
        private CheckBox chkPrimeLan_310;
        private CheckBox chkLettori_310;
        private CheckBox chkAree_310;
        private CheckBox chkIcone_310;
        private CheckBox chkEventi_310;
        private CheckBox chkEspansioni_310;
        private CheckBox chkCodici_310;
        private CheckBox chkChiavi_310;
        private CheckBox chkCentrale_310;
        private CheckBox chkSondeTemperatura_310;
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
