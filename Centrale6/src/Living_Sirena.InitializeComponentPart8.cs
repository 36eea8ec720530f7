/*
 * Sets layout, captions and event handlers for the DS100 siren pages, then adds top-level controls
 * and ends batched initialization and layout.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using Infragistics.Win.UltraWinDataSource;

namespace Centrale6
{
    public partial class Living_Sirena : System.Windows.Forms.Form
    {
        /// <summary>
        /// The three enable checkboxes share one CheckedChanged handler.
        /// </summary>
        private void InitializeComponentPart8()
        {
            this.cmbMode_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbMode_DS100.Location = new System.Drawing.Point(236, 20);
            this.cmbMode_DS100.Name = "cmbMode_DS100";
            this.cmbMode_DS100.Size = new System.Drawing.Size(152, 21);
            this.cmbMode_DS100.TabIndex = 0;
            this.cmbMode_DS100.ValueChanged += new System.EventHandler(this.cmbMode_DS100_ValueChanged);
            //
            // lblMode_DS100
            //
            this.lblMode_DS100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMode_DS100.Location = new System.Drawing.Point(6, 18);
            this.lblMode_DS100.Name = "lblMode_DS100";
            this.lblMode_DS100.Size = new System.Drawing.Size(224, 24);
            this.lblMode_DS100.TabIndex = 84;
            this.lblMode_DS100.Text = "_Seganalazione mancanza comunicazione";
            this.lblMode_DS100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // grpParametriGen_DS100
            //
            this.grpParametriGen_DS100.Controls.Add(this.chkEnableTemperatura_DS100);
            this.grpParametriGen_DS100.Controls.Add(this.chkEnableTamper_DS100);
            this.grpParametriGen_DS100.Controls.Add(this.chkEnableFoam_DS100);
            this.grpParametriGen_DS100.Location = new System.Drawing.Point(8, 11);
            this.grpParametriGen_DS100.Name = "grpParametriGen_DS100";
            this.grpParametriGen_DS100.Size = new System.Drawing.Size(576, 100);
            this.grpParametriGen_DS100.TabIndex = 0;
            this.grpParametriGen_DS100.TabStop = false;
            this.grpParametriGen_DS100.Text = "_Parametri Generali";
            //
            // chkEnableTemperatura_DS100
            //
            this.chkEnableTemperatura_DS100.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkEnableTemperatura_DS100.Location = new System.Drawing.Point(7, 71);
            this.chkEnableTemperatura_DS100.Name = "chkEnableTemperatura_DS100";
            this.chkEnableTemperatura_DS100.Size = new System.Drawing.Size(379, 20);
            this.chkEnableTemperatura_DS100.TabIndex = 2;
            this.chkEnableTemperatura_DS100.Text = "_Abilitazione lancia termica";
            this.chkEnableTemperatura_DS100.UseVisualStyleBackColor = true;
            this.chkEnableTemperatura_DS100.CheckedChanged += new System.EventHandler(this.chkEnableFoam_DS100_CheckedChanged);
            //
            // chkEnableTamper_DS100
            //
            this.chkEnableTamper_DS100.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkEnableTamper_DS100.Location = new System.Drawing.Point(7, 24);
            this.chkEnableTamper_DS100.Name = "chkEnableTamper_DS100";
            this.chkEnableTamper_DS100.Size = new System.Drawing.Size(379, 20);
            this.chkEnableTamper_DS100.TabIndex = 0;
            this.chkEnableTamper_DS100.Text = "_Abilitazione antiapertura";
            this.chkEnableTamper_DS100.UseVisualStyleBackColor = true;
            this.chkEnableTamper_DS100.CheckedChanged += new System.EventHandler(this.chkEnableFoam_DS100_CheckedChanged);
            //
            // chkEnableFoam_DS100
            //
            this.chkEnableFoam_DS100.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkEnableFoam_DS100.Location = new System.Drawing.Point(7, 48);
            this.chkEnableFoam_DS100.Name = "chkEnableFoam_DS100";
            this.chkEnableFoam_DS100.Size = new System.Drawing.Size(379, 20);
            this.chkEnableFoam_DS100.TabIndex = 1;
            this.chkEnableFoam_DS100.Text = "_Abilitazione antischiuma";
            this.chkEnableFoam_DS100.UseVisualStyleBackColor = true;
            this.chkEnableFoam_DS100.CheckedChanged += new System.EventHandler(this.chkEnableFoam_DS100_CheckedChanged);
            //
            // btnDefaultSirena_DS100
            //
            this.btnDefaultSirena_DS100.Location = new System.Drawing.Point(600, 19);
            this.btnDefaultSirena_DS100.Name = "btnDefaultSirena_DS100";
            this.btnDefaultSirena_DS100.Size = new System.Drawing.Size(99, 23);
            this.btnDefaultSirena_DS100.TabIndex = 20;
            this.btnDefaultSirena_DS100.Text = "_Default";
            this.btnDefaultSirena_DS100.UseVisualStyleBackColor = true;
            this.btnDefaultSirena_DS100.Click += new System.EventHandler(this.btnDefaultSirena_DS100_Click);
            //
            // tpAttLed_DS100
            //
            this.tpAttLed_DS100.BackColor = System.Drawing.Color.White;
            this.tpAttLed_DS100.Controls.Add(this.gbLedRosso_DS100);
            this.tpAttLed_DS100.Controls.Add(this.gbLedVerde_DS100);
            this.tpAttLed_DS100.Location = new System.Drawing.Point(4, 22);
            this.tpAttLed_DS100.Name = "tpAttLed_DS100";
            this.tpAttLed_DS100.Size = new System.Drawing.Size(746, 540);
            this.tpAttLed_DS100.TabIndex = 3;
            this.tpAttLed_DS100.Text = "_Attivazione LED sirena";
            //
            // gbLedRosso_DS100
            //
            this.gbLedRosso_DS100.Controls.Add(this.cbRosso5_DS100);
            this.gbLedRosso_DS100.Controls.Add(this.ckRosso5_DS100);
            this.gbLedRosso_DS100.Controls.Add(this.cbRosso4_DS100);
            this.gbLedRosso_DS100.Controls.Add(this.lbRossoCausa5_DS100);
            this.gbLedRosso_DS100.Controls.Add(this.cbRosso3_DS100);
            this.gbLedRosso_DS100.Controls.Add(this.lbRossoCausa4_DS100);
            this.gbLedRosso_DS100.Controls.Add(this.cbRosso2_DS100);
            this.gbLedRosso_DS100.Controls.Add(this.lbRossoCausa3_DS100);
            this.gbLedRosso_DS100.Controls.Add(this.cbRosso1_DS100);
            this.gbLedRosso_DS100.Controls.Add(this.lbRossoCausa2_DS100);
            this.gbLedRosso_DS100.Controls.Add(this.lbRossoCausa1_DS100);
            this.gbLedRosso_DS100.Controls.Add(this.ckRosso4_DS100);
            this.gbLedRosso_DS100.Controls.Add(this.ckRosso3_DS100);
            this.gbLedRosso_DS100.Controls.Add(this.ckRosso2_DS100);
            this.gbLedRosso_DS100.Controls.Add(this.ckRosso1_DS100);
            this.gbLedRosso_DS100.Location = new System.Drawing.Point(6, 172);
            this.gbLedRosso_DS100.Name = "gbLedRosso_DS100";
            this.gbLedRosso_DS100.Size = new System.Drawing.Size(669, 153);
            this.gbLedRosso_DS100.TabIndex = 95;
            this.gbLedRosso_DS100.TabStop = false;
            this.gbLedRosso_DS100.Text = "_LED STATUS (rosso)";
            //
            // cbRosso5_DS100
            //
            this.cbRosso5_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso5_DS100.Location = new System.Drawing.Point(120, 125);
            this.cbRosso5_DS100.Name = "cbRosso5_DS100";
            this.cbRosso5_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbRosso5_DS100.TabIndex = 122;
            //
            // ckRosso5_DS100
            //
            this.ckRosso5_DS100.AutoSize = true;
            this.ckRosso5_DS100.Location = new System.Drawing.Point(565, 127);
            this.ckRosso5_DS100.Name = "ckRosso5_DS100";
            this.ckRosso5_DS100.Size = new System.Drawing.Size(81, 17);
            this.ckRosso5_DS100.TabIndex = 115;
            this.ckRosso5_DS100.Text = "_Inversione";
            this.ckRosso5_DS100.UseVisualStyleBackColor = true;
            //
            // cbRosso4_DS100
            //
            this.cbRosso4_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso4_DS100.Location = new System.Drawing.Point(120, 98);
            this.cbRosso4_DS100.Name = "cbRosso4_DS100";
            this.cbRosso4_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbRosso4_DS100.TabIndex = 121;
            //
            // lbRossoCausa5_DS100
            //
            this.lbRossoCausa5_DS100.Location = new System.Drawing.Point(6, 125);
            this.lbRossoCausa5_DS100.Name = "lbRossoCausa5_DS100";
            this.lbRossoCausa5_DS100.Size = new System.Drawing.Size(110, 20);
            this.lbRossoCausa5_DS100.TabIndex = 113;
            this.lbRossoCausa5_DS100.Text = "_Causa attivazione 5";
            this.lbRossoCausa5_DS100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cbRosso3_DS100
            //
            this.cbRosso3_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso3_DS100.Location = new System.Drawing.Point(120, 71);
            this.cbRosso3_DS100.Name = "cbRosso3_DS100";
            this.cbRosso3_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbRosso3_DS100.TabIndex = 120;
            //
            // lbRossoCausa4_DS100
            //
            this.lbRossoCausa4_DS100.Location = new System.Drawing.Point(6, 98);
            this.lbRossoCausa4_DS100.Name = "lbRossoCausa4_DS100";
            this.lbRossoCausa4_DS100.Size = new System.Drawing.Size(110, 20);
            this.lbRossoCausa4_DS100.TabIndex = 105;
            this.lbRossoCausa4_DS100.Text = "_Causa attivazione 4";
            this.lbRossoCausa4_DS100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cbRosso2_DS100
            //
            this.cbRosso2_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso2_DS100.Location = new System.Drawing.Point(120, 44);
            this.cbRosso2_DS100.Name = "cbRosso2_DS100";
            this.cbRosso2_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbRosso2_DS100.TabIndex = 119;
            //
            // lbRossoCausa3_DS100
            //
            this.lbRossoCausa3_DS100.Location = new System.Drawing.Point(6, 71);
            this.lbRossoCausa3_DS100.Name = "lbRossoCausa3_DS100";
            this.lbRossoCausa3_DS100.Size = new System.Drawing.Size(110, 20);
            this.lbRossoCausa3_DS100.TabIndex = 104;
            this.lbRossoCausa3_DS100.Text = "_Causa attivazione 3";
            this.lbRossoCausa3_DS100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cbRosso1_DS100
            //
            this.cbRosso1_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso1_DS100.Location = new System.Drawing.Point(120, 17);
            this.cbRosso1_DS100.Name = "cbRosso1_DS100";
            this.cbRosso1_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbRosso1_DS100.TabIndex = 118;
            //
            // lbRossoCausa2_DS100
            //
            this.lbRossoCausa2_DS100.Location = new System.Drawing.Point(6, 44);
            this.lbRossoCausa2_DS100.Name = "lbRossoCausa2_DS100";
            this.lbRossoCausa2_DS100.Size = new System.Drawing.Size(110, 20);
            this.lbRossoCausa2_DS100.TabIndex = 103;
            this.lbRossoCausa2_DS100.Text = "_Causa attivazione 2";
            this.lbRossoCausa2_DS100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lbRossoCausa1_DS100
            //
            this.lbRossoCausa1_DS100.Location = new System.Drawing.Point(6, 17);
            this.lbRossoCausa1_DS100.Name = "lbRossoCausa1_DS100";
            this.lbRossoCausa1_DS100.Size = new System.Drawing.Size(110, 20);
            this.lbRossoCausa1_DS100.TabIndex = 102;
            this.lbRossoCausa1_DS100.Text = "_Causa attivazione 1";
            this.lbRossoCausa1_DS100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // ckRosso4_DS100
            //
            this.ckRosso4_DS100.AutoSize = true;
            this.ckRosso4_DS100.Location = new System.Drawing.Point(565, 100);
            this.ckRosso4_DS100.Name = "ckRosso4_DS100";
            this.ckRosso4_DS100.Size = new System.Drawing.Size(81, 17);
            this.ckRosso4_DS100.TabIndex = 101;
            this.ckRosso4_DS100.Text = "_Inversione";
            this.ckRosso4_DS100.UseVisualStyleBackColor = true;
            //
            // ckRosso3_DS100
            //
            this.ckRosso3_DS100.AutoSize = true;
            this.ckRosso3_DS100.Location = new System.Drawing.Point(565, 73);
            this.ckRosso3_DS100.Name = "ckRosso3_DS100";
            this.ckRosso3_DS100.Size = new System.Drawing.Size(81, 17);
            this.ckRosso3_DS100.TabIndex = 100;
            this.ckRosso3_DS100.Text = "_Inversione";
            this.ckRosso3_DS100.UseVisualStyleBackColor = true;
            //
            // ckRosso2_DS100
            //
            this.ckRosso2_DS100.AutoSize = true;
            this.ckRosso2_DS100.Location = new System.Drawing.Point(565, 46);
            this.ckRosso2_DS100.Name = "ckRosso2_DS100";
            this.ckRosso2_DS100.Size = new System.Drawing.Size(81, 17);
            this.ckRosso2_DS100.TabIndex = 99;
            this.ckRosso2_DS100.Text = "_Inversione";
            this.ckRosso2_DS100.UseVisualStyleBackColor = true;
            //
            // ckRosso1_DS100
            //
            this.ckRosso1_DS100.AutoSize = true;
            this.ckRosso1_DS100.Location = new System.Drawing.Point(565, 19);
            this.ckRosso1_DS100.Name = "ckRosso1_DS100";
            this.ckRosso1_DS100.Size = new System.Drawing.Size(81, 17);
            this.ckRosso1_DS100.TabIndex = 98;
            this.ckRosso1_DS100.Text = "_Inversione";
            this.ckRosso1_DS100.UseVisualStyleBackColor = true;
            //
            // gbLedVerde_DS100
            //
            this.gbLedVerde_DS100.Controls.Add(this.cbVerde5_DS100);
            this.gbLedVerde_DS100.Controls.Add(this.ckVerde5_DS100);
            this.gbLedVerde_DS100.Controls.Add(this.cbVerde4_DS100);
            this.gbLedVerde_DS100.Controls.Add(this.lbVerdeCausa5_DS100);
            this.gbLedVerde_DS100.Controls.Add(this.cbVerde3_DS100);
            this.gbLedVerde_DS100.Controls.Add(this.lbVerdeCausa4_DS100);
            this.gbLedVerde_DS100.Controls.Add(this.cbVerde2_DS100);
            this.gbLedVerde_DS100.Controls.Add(this.ckVerde4_DS100);
            this.gbLedVerde_DS100.Controls.Add(this.cbVerde1_DS100);
            this.gbLedVerde_DS100.Controls.Add(this.lbVerdeCausa3_DS100);
            this.gbLedVerde_DS100.Controls.Add(this.ckVerde3_DS100);
            this.gbLedVerde_DS100.Controls.Add(this.lbVerdeCausa2_DS100);
            this.gbLedVerde_DS100.Controls.Add(this.ckVerde2_DS100);
            this.gbLedVerde_DS100.Controls.Add(this.lbVerdeCausa1_DS100);
            this.gbLedVerde_DS100.Controls.Add(this.ckVerde1_DS100);
            this.gbLedVerde_DS100.Location = new System.Drawing.Point(6, 8);
            this.gbLedVerde_DS100.Name = "gbLedVerde_DS100";
            this.gbLedVerde_DS100.Size = new System.Drawing.Size(668, 153);
            this.gbLedVerde_DS100.TabIndex = 102;
            this.gbLedVerde_DS100.TabStop = false;
            this.gbLedVerde_DS100.Text = "_LED PRG (verde)";
            //
            // cbVerde5_DS100
            //
            this.cbVerde5_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde5_DS100.Location = new System.Drawing.Point(120, 127);
            this.cbVerde5_DS100.Name = "cbVerde5_DS100";
            this.cbVerde5_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbVerde5_DS100.TabIndex = 117;
            //
            // ckVerde5_DS100
            //
            this.ckVerde5_DS100.AutoSize = true;
            this.ckVerde5_DS100.Location = new System.Drawing.Point(565, 129);
            this.ckVerde5_DS100.Name = "ckVerde5_DS100";
            this.ckVerde5_DS100.Size = new System.Drawing.Size(81, 17);
            this.ckVerde5_DS100.TabIndex = 112;
            this.ckVerde5_DS100.Text = "_Inversione";
            this.ckVerde5_DS100.UseVisualStyleBackColor = true;
            //
            // cbVerde4_DS100
            //
            this.cbVerde4_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde4_DS100.Location = new System.Drawing.Point(120, 100);
            this.cbVerde4_DS100.Name = "cbVerde4_DS100";
            this.cbVerde4_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbVerde4_DS100.TabIndex = 116;
            //
            // lbVerdeCausa5_DS100
            //
            this.lbVerdeCausa5_DS100.Location = new System.Drawing.Point(6, 127);
            this.lbVerdeCausa5_DS100.Name = "lbVerdeCausa5_DS100";
            this.lbVerdeCausa5_DS100.Size = new System.Drawing.Size(110, 20);
            this.lbVerdeCausa5_DS100.TabIndex = 110;
            this.lbVerdeCausa5_DS100.Text = "_Causa attivazione 5";
            this.lbVerdeCausa5_DS100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cbVerde3_DS100
            //
            this.cbVerde3_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde3_DS100.Location = new System.Drawing.Point(120, 73);
            this.cbVerde3_DS100.Name = "cbVerde3_DS100";
            this.cbVerde3_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbVerde3_DS100.TabIndex = 115;
            //
            // lbVerdeCausa4_DS100
            //
            this.lbVerdeCausa4_DS100.Location = new System.Drawing.Point(6, 100);
            this.lbVerdeCausa4_DS100.Name = "lbVerdeCausa4_DS100";
            this.lbVerdeCausa4_DS100.Size = new System.Drawing.Size(110, 20);
            this.lbVerdeCausa4_DS100.TabIndex = 109;
            this.lbVerdeCausa4_DS100.Text = "_Causa attivazione 4";
            this.lbVerdeCausa4_DS100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cbVerde2_DS100
            //
            this.cbVerde2_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde2_DS100.Location = new System.Drawing.Point(120, 46);
            this.cbVerde2_DS100.Name = "cbVerde2_DS100";
            this.cbVerde2_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbVerde2_DS100.TabIndex = 114;
            //
            // ckVerde4_DS100
            //
            this.ckVerde4_DS100.AutoSize = true;
            this.ckVerde4_DS100.Location = new System.Drawing.Point(565, 102);
            this.ckVerde4_DS100.Name = "ckVerde4_DS100";
            this.ckVerde4_DS100.Size = new System.Drawing.Size(81, 17);
            this.ckVerde4_DS100.TabIndex = 101;
            this.ckVerde4_DS100.Text = "_Inversione";
            this.ckVerde4_DS100.UseVisualStyleBackColor = true;
            //
            // cbVerde1_DS100
            //
            this.cbVerde1_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde1_DS100.Location = new System.Drawing.Point(120, 19);
            this.cbVerde1_DS100.Name = "cbVerde1_DS100";
            this.cbVerde1_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbVerde1_DS100.TabIndex = 113;
            //
            // lbVerdeCausa3_DS100
            //
            this.lbVerdeCausa3_DS100.Location = new System.Drawing.Point(6, 73);
            this.lbVerdeCausa3_DS100.Name = "lbVerdeCausa3_DS100";
            this.lbVerdeCausa3_DS100.Size = new System.Drawing.Size(110, 20);
            this.lbVerdeCausa3_DS100.TabIndex = 108;
            this.lbVerdeCausa3_DS100.Text = "_Causa attivazione 3";
            this.lbVerdeCausa3_DS100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // ckVerde3_DS100
            //
            this.ckVerde3_DS100.AutoSize = true;
            this.ckVerde3_DS100.Location = new System.Drawing.Point(565, 75);
            this.ckVerde3_DS100.Name = "ckVerde3_DS100";
            this.ckVerde3_DS100.Size = new System.Drawing.Size(81, 17);
            this.ckVerde3_DS100.TabIndex = 100;
            this.ckVerde3_DS100.Text = "_Inversione";
            this.ckVerde3_DS100.UseVisualStyleBackColor = true;
            //
            // lbVerdeCausa2_DS100
            //
            this.lbVerdeCausa2_DS100.Location = new System.Drawing.Point(6, 46);
            this.lbVerdeCausa2_DS100.Name = "lbVerdeCausa2_DS100";
            this.lbVerdeCausa2_DS100.Size = new System.Drawing.Size(110, 20);
            this.lbVerdeCausa2_DS100.TabIndex = 107;
            this.lbVerdeCausa2_DS100.Text = "_Causa attivazione 2";
            this.lbVerdeCausa2_DS100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // ckVerde2_DS100
            //
            this.ckVerde2_DS100.AutoSize = true;
            this.ckVerde2_DS100.Location = new System.Drawing.Point(565, 48);
            this.ckVerde2_DS100.Name = "ckVerde2_DS100";
            this.ckVerde2_DS100.Size = new System.Drawing.Size(81, 17);
            this.ckVerde2_DS100.TabIndex = 99;
            this.ckVerde2_DS100.Text = "_Inversione";
            this.ckVerde2_DS100.UseVisualStyleBackColor = true;
            //
            // lbVerdeCausa1_DS100
            //
            this.lbVerdeCausa1_DS100.Location = new System.Drawing.Point(6, 19);
            this.lbVerdeCausa1_DS100.Name = "lbVerdeCausa1_DS100";
            this.lbVerdeCausa1_DS100.Size = new System.Drawing.Size(110, 20);
            this.lbVerdeCausa1_DS100.TabIndex = 106;
            this.lbVerdeCausa1_DS100.Text = "_Causa attivazione 1";
            this.lbVerdeCausa1_DS100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // ckVerde1_DS100
            //
            this.ckVerde1_DS100.AutoSize = true;
            this.ckVerde1_DS100.Location = new System.Drawing.Point(565, 21);
            this.ckVerde1_DS100.Name = "ckVerde1_DS100";
            this.ckVerde1_DS100.Size = new System.Drawing.Size(81, 17);
            this.ckVerde1_DS100.TabIndex = 98;
            this.ckVerde1_DS100.Text = "_Inversione";
            this.ckVerde1_DS100.UseVisualStyleBackColor = true;
            //
            // tpSpegnimento_DS100
            //
            this.tpSpegnimento_DS100.BackColor = System.Drawing.Color.White;
            this.tpSpegnimento_DS100.Controls.Add(this.cbCausaspe_DS100);
            this.tpSpegnimento_DS100.Location = new System.Drawing.Point(4, 22);
            this.tpSpegnimento_DS100.Name = "tpSpegnimento_DS100";
            this.tpSpegnimento_DS100.Size = new System.Drawing.Size(746, 540);
            this.tpSpegnimento_DS100.TabIndex = 4;
            this.tpSpegnimento_DS100.Text = "_Causa spegnimento sirena e lampeggiatore";
            //
            // cbCausaspe_DS100
            //
            this.cbCausaspe_DS100.Controls.Add(this.cbsp5_DS100);
            this.cbCausaspe_DS100.Controls.Add(this.cksp5_DS100);
            this.cbCausaspe_DS100.Controls.Add(this.cbsp4_DS100);
            this.cbCausaspe_DS100.Controls.Add(this.lbCausasp5_DS100);
            this.cbCausaspe_DS100.Controls.Add(this.cbsp3_DS100);
            this.cbCausaspe_DS100.Controls.Add(this.lbCausasp4_DS100);
            this.cbCausaspe_DS100.Controls.Add(this.cbsp2_DS100);
            this.cbCausaspe_DS100.Controls.Add(this.cksp4_DS100);
            this.cbCausaspe_DS100.Controls.Add(this.cbsp1_DS100);
            this.cbCausaspe_DS100.Controls.Add(this.lbCausasp3_DS100);
            this.cbCausaspe_DS100.Controls.Add(this.cksp3_DS100);
            this.cbCausaspe_DS100.Controls.Add(this.lbCausasp2_DS100);
            this.cbCausaspe_DS100.Controls.Add(this.cksp2_DS100);
            this.cbCausaspe_DS100.Controls.Add(this.lbCausasp1_DS100);
            this.cbCausaspe_DS100.Controls.Add(this.cksp1_DS100);
            this.cbCausaspe_DS100.Location = new System.Drawing.Point(6, 8);
            this.cbCausaspe_DS100.Name = "cbCausaspe_DS100";
            this.cbCausaspe_DS100.Size = new System.Drawing.Size(668, 153);
            this.cbCausaspe_DS100.TabIndex = 104;
            this.cbCausaspe_DS100.TabStop = false;
            //
            // cbsp5_DS100
            //
            this.cbsp5_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp5_DS100.Location = new System.Drawing.Point(120, 127);
            this.cbsp5_DS100.Name = "cbsp5_DS100";
            this.cbsp5_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbsp5_DS100.TabIndex = 127;
            //
            // cksp5_DS100
            //
            this.cksp5_DS100.AutoSize = true;
            this.cksp5_DS100.Location = new System.Drawing.Point(565, 129);
            this.cksp5_DS100.Name = "cksp5_DS100";
            this.cksp5_DS100.Size = new System.Drawing.Size(81, 17);
            this.cksp5_DS100.TabIndex = 102;
            this.cksp5_DS100.Text = "_Inversione";
            this.cksp5_DS100.UseVisualStyleBackColor = true;
            //
            // cbsp4_DS100
            //
            this.cbsp4_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp4_DS100.Location = new System.Drawing.Point(120, 100);
            this.cbsp4_DS100.Name = "cbsp4_DS100";
            this.cbsp4_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbsp4_DS100.TabIndex = 126;
            //
            // lbCausasp5_DS100
            //
            this.lbCausasp5_DS100.Location = new System.Drawing.Point(6, 127);
            this.lbCausasp5_DS100.Name = "lbCausasp5_DS100";
            this.lbCausasp5_DS100.Size = new System.Drawing.Size(111, 20);
            this.lbCausasp5_DS100.TabIndex = 113;
            this.lbCausasp5_DS100.Text = "_Causa5";
            this.lbCausasp5_DS100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cbsp3_DS100
            //
            this.cbsp3_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp3_DS100.Location = new System.Drawing.Point(120, 73);
            this.cbsp3_DS100.Name = "cbsp3_DS100";
            this.cbsp3_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbsp3_DS100.TabIndex = 125;
            //
            // lbCausasp4_DS100
            //
            this.lbCausasp4_DS100.Location = new System.Drawing.Point(6, 100);
            this.lbCausasp4_DS100.Name = "lbCausasp4_DS100";
            this.lbCausasp4_DS100.Size = new System.Drawing.Size(111, 20);
            this.lbCausasp4_DS100.TabIndex = 109;
            this.lbCausasp4_DS100.Text = "_Causa4";
            this.lbCausasp4_DS100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cbsp2_DS100
            //
            this.cbsp2_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp2_DS100.Location = new System.Drawing.Point(120, 46);
            this.cbsp2_DS100.Name = "cbsp2_DS100";
            this.cbsp2_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbsp2_DS100.TabIndex = 124;
            //
            // cksp4_DS100
            //
            this.cksp4_DS100.AutoSize = true;
            this.cksp4_DS100.Location = new System.Drawing.Point(565, 102);
            this.cksp4_DS100.Name = "cksp4_DS100";
            this.cksp4_DS100.Size = new System.Drawing.Size(81, 17);
            this.cksp4_DS100.TabIndex = 101;
            this.cksp4_DS100.Text = "_Inversione";
            this.cksp4_DS100.UseVisualStyleBackColor = true;
            //
            // cbsp1_DS100
            //
            this.cbsp1_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp1_DS100.Location = new System.Drawing.Point(120, 19);
            this.cbsp1_DS100.Name = "cbsp1_DS100";
            this.cbsp1_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbsp1_DS100.TabIndex = 123;
            //
            // lbCausasp3_DS100
            //
            this.lbCausasp3_DS100.Location = new System.Drawing.Point(6, 73);
            this.lbCausasp3_DS100.Name = "lbCausasp3_DS100";
            this.lbCausasp3_DS100.Size = new System.Drawing.Size(111, 20);
            this.lbCausasp3_DS100.TabIndex = 108;
            this.lbCausasp3_DS100.Text = "_Causa3";
            this.lbCausasp3_DS100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cksp3_DS100
            //
            this.cksp3_DS100.AutoSize = true;
            this.cksp3_DS100.Location = new System.Drawing.Point(565, 75);
            this.cksp3_DS100.Name = "cksp3_DS100";
            this.cksp3_DS100.Size = new System.Drawing.Size(81, 17);
            this.cksp3_DS100.TabIndex = 100;
            this.cksp3_DS100.Text = "_Inversione";
            this.cksp3_DS100.UseVisualStyleBackColor = true;
            //
            // lbCausasp2_DS100
            //
            this.lbCausasp2_DS100.Location = new System.Drawing.Point(6, 46);
            this.lbCausasp2_DS100.Name = "lbCausasp2_DS100";
            this.lbCausasp2_DS100.Size = new System.Drawing.Size(111, 20);
            this.lbCausasp2_DS100.TabIndex = 107;
            this.lbCausasp2_DS100.Text = "_Causa2";
            this.lbCausasp2_DS100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cksp2_DS100
            //
            this.cksp2_DS100.AutoSize = true;
            this.cksp2_DS100.Location = new System.Drawing.Point(565, 48);
            this.cksp2_DS100.Name = "cksp2_DS100";
            this.cksp2_DS100.Size = new System.Drawing.Size(81, 17);
            this.cksp2_DS100.TabIndex = 99;
            this.cksp2_DS100.Text = "_Inversione";
            this.cksp2_DS100.UseVisualStyleBackColor = true;
            //
            // lbCausasp1_DS100
            //
            this.lbCausasp1_DS100.Location = new System.Drawing.Point(6, 19);
            this.lbCausasp1_DS100.Name = "lbCausasp1_DS100";
            this.lbCausasp1_DS100.Size = new System.Drawing.Size(111, 20);
            this.lbCausasp1_DS100.TabIndex = 106;
            this.lbCausasp1_DS100.Text = "_Causa1";
            this.lbCausasp1_DS100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cksp1_DS100
            //
            this.cksp1_DS100.AutoSize = true;
            this.cksp1_DS100.Location = new System.Drawing.Point(565, 21);
            this.cksp1_DS100.Name = "cksp1_DS100";
            this.cksp1_DS100.Size = new System.Drawing.Size(81, 17);
            this.cksp1_DS100.TabIndex = 98;
            this.cksp1_DS100.Text = "_Inversione";
            this.cksp1_DS100.UseVisualStyleBackColor = true;
            //
            // Living_Sirena
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(760, 703);
            this.Controls.Add(this.tcParametriVR_DS100);
            this.Controls.Add(this.tcParametri_DS100);
            this.Controls.Add(this.tcParametriVR_Smarty);
            this.Controls.Add(this.tcParametri);
            this.Controls.Add(this.tcParametriVR);
            this.Controls.Add(this.lblTipoSirena);
            this.Controls.Add(this.btnRimuoviViaRadio);
            this.Controls.Add(this.btnArruolaViaRadio);
            this.Controls.Add(this.cmbTipoSirena);
            this.Controls.Add(this.btnEventi);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.tbDescr);
            this.Controls.Add(this.lbDescr);
            this.Name = "Living_Sirena";
            this.Text = "Living_Sirene";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_Sirene_FormClosing);
            this.Load += new System.EventHandler(this.Living_Sirene_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tbDescr)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.cbCausaspe.ResumeLayout(false);
            this.cbCausaspe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbsp5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbsp4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbsp3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbsp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbsp1)).EndInit();
            this.gbLedVerde.ResumeLayout(false);
            this.gbLedVerde.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbVerde5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVerde4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVerde3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVerde2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVerde1)).EndInit();
            this.gbLedRosso.ResumeLayout(false);
            this.gbLedRosso.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbRosso5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRosso4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRosso3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRosso2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRosso1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCompensazioneTemperatura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIndirizzoSirena)).EndInit();
            this.tcParametri.ResumeLayout(false);
            this.tpTempoReale.ResumeLayout(false);
            this.tpParametriSirena.ResumeLayout(false);
            this.tpParametriSirena.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscitaTamper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscitaFault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLampeggiMinuto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDurataSirena)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSelezioneSonora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTMancanzaIbus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tpCompTemperatura.ResumeLayout(false);
            this.tpAttLed.ResumeLayout(false);
            this.tpSpegnimento.ResumeLayout(false);
            this.tcParametriVR.ResumeLayout(false);
            this.tpTempoRealeVR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudSogliaTamper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSogliaFoam)).EndInit();
            this.grpMonitorParametri.ResumeLayout(false);
            this.grpMonitorParametri.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoLedVerdeVR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoLedRossoVR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoFlashVR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoSirenaVR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoTamperVR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoBatteriaVR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoFoamVR)).EndInit();
            this.tpParametriSirenaVR.ResumeLayout(false);
            this.grpSegnalazioniAutonome_VR.ResumeLayout(false);
            this.grpSegnalazioniAutonome_VR.PerformLayout();
            this.pnlOpzioniSegnVR.ResumeLayout(false);
            this.pnlOpzioniSegnVR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSelezioneSonoraVR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMissingAckTIme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDurataSirenaVR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLampeggiMinutoVR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMode)).EndInit();
            this.grpParametriGen_VR.ResumeLayout(false);
            this.grpAttivazioneLED.ResumeLayout(false);
            this.tpAttLedVR.ResumeLayout(false);
            this.gbLedRossoVR.ResumeLayout(false);
            this.gbLedRossoVR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbRosso5VR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRosso4VR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRosso3VR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRosso2VR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRosso1VR)).EndInit();
            this.gbLedVerdeVR.ResumeLayout(false);
            this.gbLedVerdeVR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbVerde5VR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVerde4VR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVerde3VR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVerde2VR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVerde1VR)).EndInit();
            this.tpSpegnimentoVR.ResumeLayout(false);
            this.cbCausaspeVR.ResumeLayout(false);
            this.cbCausaspeVR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbsp5VR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbsp4VR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbsp3VR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbsp2VR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbsp1VR)).EndInit();
            this.TabMonitoraggioWireless.ResumeLayout(false);
            this.TabMonitoraggioWireless.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoSirena)).EndInit();
            this.tcParametriVR_Smarty.ResumeLayout(false);
            this.tpTempoRealeVR_Smarty.ResumeLayout(false);
            this.grpMonitorParametri_Smarty.ResumeLayout(false);
            this.grpMonitorParametri_Smarty.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoLedVerdeVR_Smarty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoLedRossoVR_Smarty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoFlashVR_Smarty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoSirenaVR_Smarty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoTamperVR_Smarty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoBatteriaVR_Smarty)).EndInit();
            this.tpParametriSirenaVR_Smarty.ResumeLayout(false);
            this.grpSegnalazioniAutonome_SmartyVR.ResumeLayout(false);
            this.grpSegnalazioniAutonome_SmartyVR.PerformLayout();
            this.pnlOpzioniSegnVR_Smarty.ResumeLayout(false);
            this.pnlOpzioniSegnVR_Smarty.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSelezioneSonoraVR_Smarty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMissingAckTIme_Smarty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDurataSirenaVR_Smarty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLampeggiMinutoVR_Smarty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMode_Smarty)).EndInit();
            this.grpParametriGen_SmartyVR.ResumeLayout(false);
            this.grpAttivazioneLED_Smarty.ResumeLayout(false);
            this.tpAttLedVR_Smarty.ResumeLayout(false);
            this.gbLedRossoVR_Smarty.ResumeLayout(false);
            this.gbLedRossoVR_Smarty.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbRosso5VR_Smarty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRosso4VR_Smarty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRosso3VR_Smarty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRosso2VR_Smarty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRosso1VR_Smarty)).EndInit();
            this.gbLedVerdeVR_Smarty.ResumeLayout(false);
            this.gbLedVerdeVR_Smarty.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbVerde5VR_Smarty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVerde4VR_Smarty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVerde3VR_Smarty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVerde2VR_Smarty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVerde1VR_Smarty)).EndInit();
            this.tpSpegnimentoVR_Smarty.ResumeLayout(false);
            this.cbCausaspeVR_Smarty.ResumeLayout(false);
            this.cbCausaspeVR_Smarty.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbsp5VR_Smarty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbsp4VR_Smarty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbsp3VR_Smarty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbsp2VR_Smarty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbsp1VR_Smarty)).EndInit();
            this.TabMonitoraggioWireless_Smarty.ResumeLayout(false);
            this.TabMonitoraggioWireless_Smarty.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2_Smarty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3_Smarty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart1_Smarty)).EndInit();
            this.tcParametriVR_DS100.ResumeLayout(false);
            this.tpTempoRealeVR_DS100.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudSogliaTemperatura_DS100VR)).EndInit();
            this.grpMonitorParametri_DS100VR.ResumeLayout(false);
            this.grpMonitorParametri_DS100VR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoLanciaTermicaVR_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoLedVerdeVR_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoLedRossoVR_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoFlashVR_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoSirenaVR_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoTamperVR_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoBatteriaVR_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoFoamVR_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSogliaTamper_DS100VR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSogliaFoam_DS100VR)).EndInit();
            this.tpParametriSirenaVR_DS100.ResumeLayout(false);
            this.grpSegnalazioniAutonome_DS100VR.ResumeLayout(false);
            this.grpSegnalazioniAutonome_DS100VR.PerformLayout();
            this.pnlOpzioniSegn_DS100VR.ResumeLayout(false);
            this.pnlOpzioniSegn_DS100VR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSelezioneSonoraVR_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMissingAckTIme_DS100VR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDurataSirenaVR_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLampeggiMinutoVR_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSegnalazioneMancanzaComSabotaggiDS100VR)).EndInit();
            this.grpSegnalazioneMancanzaComSabotaggiDS100VR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbMode_DS100VR)).EndInit();
            this.grpParametriGen_DS100VR.ResumeLayout(false);
            this.tpAttLedVR_DS100.ResumeLayout(false);
            this.gbLedRossoVR_DS100.ResumeLayout(false);
            this.gbLedRossoVR_DS100.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbRosso5VR_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRosso4VR_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRosso3VR_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRosso2VR_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRosso1VR_DS100)).EndInit();
            this.gbLedVerdeVR_DS100.ResumeLayout(false);
            this.gbLedVerdeVR_DS100.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbVerde5VR_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVerde4VR_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVerde3VR_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVerde2VR_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVerde1VR_DS100)).EndInit();
            this.tpSpegnimentoVR_DS100.ResumeLayout(false);
            this.cbCausaspeVR_DS100.ResumeLayout(false);
            this.cbCausaspeVR_DS100.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbsp5VR_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbsp4VR_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbsp3VR_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbsp2VR_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbsp1VR_DS100)).EndInit();
            this.TabMonitoraggioWireless_DS100.ResumeLayout(false);
            this.TabMonitoraggioWireless_DS100.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart1_DS100)).EndInit();
            this.tcParametri_DS100.ResumeLayout(false);
            this.tpTempoReale_DS100.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudSogliaTemperatura_DS100)).EndInit();
            this.grpMonitorParametri_DS100.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoLanciaTermica_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoLedVerde_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoLedRosso_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoFlash_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoSirena_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoTamper_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoFoam_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSogliaTamper_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSogliaFoam_DS100)).EndInit();
            this.tpParametriSirena_DS100.ResumeLayout(false);
            this.grpSegnalazioniAutonome_DS100.ResumeLayout(false);
            this.grpSegnalazioniAutonome_DS100.PerformLayout();
            this.pnlOpzioniSegn_DS100.ResumeLayout(false);
            this.pnlOpzioniSegn_DS100.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLampeggiMinuto_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDurataSirena_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSelezioneSonora_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMissingAckTIme_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSegnalazioneMancanzaComSabotaggiDS100)).EndInit();
            this.grpSegnalazioneMancanzaComSabotaggiDS100.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbMode_DS100)).EndInit();
            this.grpParametriGen_DS100.ResumeLayout(false);
            this.tpAttLed_DS100.ResumeLayout(false);
            this.gbLedRosso_DS100.ResumeLayout(false);
            this.gbLedRosso_DS100.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbRosso5_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRosso4_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRosso3_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRosso2_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRosso1_DS100)).EndInit();
            this.gbLedVerde_DS100.ResumeLayout(false);
            this.gbLedVerde_DS100.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbVerde5_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVerde4_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVerde3_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVerde2_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVerde1_DS100)).EndInit();
            this.tpSpegnimento_DS100.ResumeLayout(false);
            this.cbCausaspe_DS100.ResumeLayout(false);
            this.cbCausaspe_DS100.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbsp5_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbsp4_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbsp3_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbsp2_DS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbsp1_DS100)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
