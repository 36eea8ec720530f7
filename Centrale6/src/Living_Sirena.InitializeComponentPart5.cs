/*
 * Sets layout, captions and event handlers for siren LED, shutdown-cause and wireless-chart tabs,
 * and ticks timer3 every 500 ms.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Resources;
using System.Xml.Schema;
using System.Drawing;

namespace Centrale6
{
    public partial class Living_Sirena : Form
    {
        /// <summary>
        /// Every referenced control field must already be instantiated; otherwise these assignments
        /// throw NullReferenceException.
        /// </summary>
        private void InitializeComponentPart5()
        {

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Sirena));
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.LineChartAppearance lineChartAppearance1 = new Infragistics.UltraChart.Resources.Appearance.LineChartAppearance();
            this.cmbLampeggiMinutoVR_Smarty.TabIndex = 3;
            // 
            // chk_led_statusVR_Smarty
            // 
            this.chk_led_statusVR_Smarty.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_led_statusVR_Smarty.Location = new System.Drawing.Point(2, 109);
            this.chk_led_statusVR_Smarty.Name = "chk_led_statusVR_Smarty";
            this.chk_led_statusVR_Smarty.Size = new System.Drawing.Size(379, 20);
            this.chk_led_statusVR_Smarty.TabIndex = 4;
            this.chk_led_statusVR_Smarty.Text = "_Status";
            this.chk_led_statusVR_Smarty.UseVisualStyleBackColor = true;
            // 
            // chk_led_prgVR_Smarty
            // 
            this.chk_led_prgVR_Smarty.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_led_prgVR_Smarty.Location = new System.Drawing.Point(2, 132);
            this.chk_led_prgVR_Smarty.Name = "chk_led_prgVR_Smarty";
            this.chk_led_prgVR_Smarty.Size = new System.Drawing.Size(379, 20);
            this.chk_led_prgVR_Smarty.TabIndex = 5;
            this.chk_led_prgVR_Smarty.Text = "_Prg";
            this.chk_led_prgVR_Smarty.UseVisualStyleBackColor = true;
            // 
            // lblUDMMissingAckTIme_Smarty
            // 
            this.lblUDMMissingAckTIme_Smarty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUDMMissingAckTIme_Smarty.Location = new System.Drawing.Point(274, 17);
            this.lblUDMMissingAckTIme_Smarty.Name = "lblUDMMissingAckTIme_Smarty";
            this.lblUDMMissingAckTIme_Smarty.Size = new System.Drawing.Size(56, 20);
            this.lblUDMMissingAckTIme_Smarty.TabIndex = 94;
            this.lblUDMMissingAckTIme_Smarty.Text = "_min";
            this.lblUDMMissingAckTIme_Smarty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbMode_Smarty
            // 
            this.cmbMode_Smarty.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbMode_Smarty.Location = new System.Drawing.Point(236, 20);
            this.cmbMode_Smarty.Name = "cmbMode_Smarty";
            this.cmbMode_Smarty.Size = new System.Drawing.Size(148, 21);
            this.cmbMode_Smarty.TabIndex = 10;
            this.cmbMode_Smarty.ValueChanged += new System.EventHandler(this.cmbMode_Smarty_ValueChanged);
            // 
            // lblMode_Smarty
            // 
            this.lblMode_Smarty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMode_Smarty.Location = new System.Drawing.Point(6, 18);
            this.lblMode_Smarty.Name = "lblMode_Smarty";
            this.lblMode_Smarty.Size = new System.Drawing.Size(224, 24);
            this.lblMode_Smarty.TabIndex = 84;
            this.lblMode_Smarty.Text = "_Mode";
            this.lblMode_Smarty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpParametriGen_SmartyVR
            // 
            this.grpParametriGen_SmartyVR.Controls.Add(this.grpAttivazioneLED_Smarty);
            this.grpParametriGen_SmartyVR.Controls.Add(this.chkEnableBattery_Smarty);
            this.grpParametriGen_SmartyVR.Controls.Add(this.chkEnableTamper_Smarty);
            this.grpParametriGen_SmartyVR.Location = new System.Drawing.Point(8, 11);
            this.grpParametriGen_SmartyVR.Name = "grpParametriGen_SmartyVR";
            this.grpParametriGen_SmartyVR.Size = new System.Drawing.Size(576, 170);
            this.grpParametriGen_SmartyVR.TabIndex = 95;
            this.grpParametriGen_SmartyVR.TabStop = false;
            this.grpParametriGen_SmartyVR.Text = "_Parametri Generali";
            // 
            // grpAttivazioneLED_Smarty
            // 
            this.grpAttivazioneLED_Smarty.Controls.Add(this.rbGuastiSabotaggiSirena_Smarty);
            this.grpAttivazioneLED_Smarty.Controls.Add(this.rbEventiCentrale_Smarty);
            this.grpAttivazioneLED_Smarty.Location = new System.Drawing.Point(5, 75);
            this.grpAttivazioneLED_Smarty.Name = "grpAttivazioneLED_Smarty";
            this.grpAttivazioneLED_Smarty.Size = new System.Drawing.Size(515, 82);
            this.grpAttivazioneLED_Smarty.TabIndex = 9;
            this.grpAttivazioneLED_Smarty.TabStop = false;
            this.grpAttivazioneLED_Smarty.Text = "_Attivazione led PRG/Status";
            // 
            // rbGuastiSabotaggiSirena_Smarty
            // 
            this.rbGuastiSabotaggiSirena_Smarty.Location = new System.Drawing.Point(35, 46);
            this.rbGuastiSabotaggiSirena_Smarty.Name = "rbGuastiSabotaggiSirena_Smarty";
            this.rbGuastiSabotaggiSirena_Smarty.Size = new System.Drawing.Size(341, 24);
            this.rbGuastiSabotaggiSirena_Smarty.TabIndex = 1;
            this.rbGuastiSabotaggiSirena_Smarty.Text = "_Da guasti/sabotaggi sirena";
            this.rbGuastiSabotaggiSirena_Smarty.UseVisualStyleBackColor = true;
            // 
            // rbEventiCentrale_Smarty
            // 
            this.rbEventiCentrale_Smarty.Location = new System.Drawing.Point(35, 19);
            this.rbEventiCentrale_Smarty.Name = "rbEventiCentrale_Smarty";
            this.rbEventiCentrale_Smarty.Size = new System.Drawing.Size(341, 24);
            this.rbEventiCentrale_Smarty.TabIndex = 0;
            this.rbEventiCentrale_Smarty.Text = "_Da eventi di centrale";
            this.rbEventiCentrale_Smarty.UseVisualStyleBackColor = true;
            // 
            // chkEnableBattery_Smarty
            // 
            this.chkEnableBattery_Smarty.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkEnableBattery_Smarty.Location = new System.Drawing.Point(7, 48);
            this.chkEnableBattery_Smarty.Name = "chkEnableBattery_Smarty";
            this.chkEnableBattery_Smarty.Size = new System.Drawing.Size(383, 24);
            this.chkEnableBattery_Smarty.TabIndex = 8;
            this.chkEnableBattery_Smarty.Text = "_Abilitazione batteria inefficiente";
            this.chkEnableBattery_Smarty.UseVisualStyleBackColor = true;
            // 
            // chkEnableTamper_Smarty
            // 
            this.chkEnableTamper_Smarty.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkEnableTamper_Smarty.Location = new System.Drawing.Point(7, 24);
            this.chkEnableTamper_Smarty.Name = "chkEnableTamper_Smarty";
            this.chkEnableTamper_Smarty.Size = new System.Drawing.Size(383, 24);
            this.chkEnableTamper_Smarty.TabIndex = 7;
            this.chkEnableTamper_Smarty.Text = "_Abilitazione antiapertura";
            this.chkEnableTamper_Smarty.UseVisualStyleBackColor = true;
            // 
            // btnDefaultSirenaVR_Smarty
            // 
            this.btnDefaultSirenaVR_Smarty.Location = new System.Drawing.Point(600, 19);
            this.btnDefaultSirenaVR_Smarty.Name = "btnDefaultSirenaVR_Smarty";
            this.btnDefaultSirenaVR_Smarty.Size = new System.Drawing.Size(99, 23);
            this.btnDefaultSirenaVR_Smarty.TabIndex = 13;
            this.btnDefaultSirenaVR_Smarty.Text = "_Default";
            this.btnDefaultSirenaVR_Smarty.UseVisualStyleBackColor = true;
            this.btnDefaultSirenaVR_Smarty.Click += new System.EventHandler(this.btnDefaultSirenaVR_Smarty_Click);
            // 
            // tpAttLedVR_Smarty
            // 
            this.tpAttLedVR_Smarty.BackColor = System.Drawing.Color.White;
            this.tpAttLedVR_Smarty.Controls.Add(this.gbLedRossoVR_Smarty);
            this.tpAttLedVR_Smarty.Controls.Add(this.gbLedVerdeVR_Smarty);
            this.tpAttLedVR_Smarty.Location = new System.Drawing.Point(4, 22);
            this.tpAttLedVR_Smarty.Name = "tpAttLedVR_Smarty";
            this.tpAttLedVR_Smarty.Size = new System.Drawing.Size(746, 540);
            this.tpAttLedVR_Smarty.TabIndex = 3;
            this.tpAttLedVR_Smarty.Text = "_Attivazione LED";
            // 
            // gbLedRossoVR_Smarty
            // 
            this.gbLedRossoVR_Smarty.Controls.Add(this.cbRosso5VR_Smarty);
            this.gbLedRossoVR_Smarty.Controls.Add(this.ckRosso5VR_Smarty);
            this.gbLedRossoVR_Smarty.Controls.Add(this.cbRosso4VR_Smarty);
            this.gbLedRossoVR_Smarty.Controls.Add(this.lbRossoCausa5VR_Smarty);
            this.gbLedRossoVR_Smarty.Controls.Add(this.cbRosso3VR_Smarty);
            this.gbLedRossoVR_Smarty.Controls.Add(this.lbRossoCausa4VR_Smarty);
            this.gbLedRossoVR_Smarty.Controls.Add(this.cbRosso2VR_Smarty);
            this.gbLedRossoVR_Smarty.Controls.Add(this.lbRossoCausa3VR_Smarty);
            this.gbLedRossoVR_Smarty.Controls.Add(this.cbRosso1VR_Smarty);
            this.gbLedRossoVR_Smarty.Controls.Add(this.lbRossoCausa2VR_Smarty);
            this.gbLedRossoVR_Smarty.Controls.Add(this.lbRossoCausa1VR_Smarty);
            this.gbLedRossoVR_Smarty.Controls.Add(this.ckRosso4VR_Smarty);
            this.gbLedRossoVR_Smarty.Controls.Add(this.ckRosso3VR_Smarty);
            this.gbLedRossoVR_Smarty.Controls.Add(this.ckRosso2VR_Smarty);
            this.gbLedRossoVR_Smarty.Controls.Add(this.ckRosso1VR_Smarty);
            this.gbLedRossoVR_Smarty.Location = new System.Drawing.Point(6, 172);
            this.gbLedRossoVR_Smarty.Name = "gbLedRossoVR_Smarty";
            this.gbLedRossoVR_Smarty.Size = new System.Drawing.Size(669, 153);
            this.gbLedRossoVR_Smarty.TabIndex = 95;
            this.gbLedRossoVR_Smarty.TabStop = false;
            this.gbLedRossoVR_Smarty.Text = "_LED PRG (verde)";
            // 
            // cbRosso5VR_Smarty
            // 
            this.cbRosso5VR_Smarty.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso5VR_Smarty.Location = new System.Drawing.Point(120, 125);
            this.cbRosso5VR_Smarty.Name = "cbRosso5VR_Smarty";
            this.cbRosso5VR_Smarty.Size = new System.Drawing.Size(434, 21);
            this.cbRosso5VR_Smarty.TabIndex = 137;
            // 
            // ckRosso5VR_Smarty
            // 
            this.ckRosso5VR_Smarty.AutoSize = true;
            this.ckRosso5VR_Smarty.Location = new System.Drawing.Point(565, 127);
            this.ckRosso5VR_Smarty.Name = "ckRosso5VR_Smarty";
            this.ckRosso5VR_Smarty.Size = new System.Drawing.Size(81, 17);
            this.ckRosso5VR_Smarty.TabIndex = 115;
            this.ckRosso5VR_Smarty.Text = "_Inversione";
            this.ckRosso5VR_Smarty.UseVisualStyleBackColor = true;
            // 
            // cbRosso4VR_Smarty
            // 
            this.cbRosso4VR_Smarty.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso4VR_Smarty.Location = new System.Drawing.Point(120, 98);
            this.cbRosso4VR_Smarty.Name = "cbRosso4VR_Smarty";
            this.cbRosso4VR_Smarty.Size = new System.Drawing.Size(434, 21);
            this.cbRosso4VR_Smarty.TabIndex = 136;
            // 
            // lbRossoCausa5VR_Smarty
            // 
            this.lbRossoCausa5VR_Smarty.Location = new System.Drawing.Point(6, 125);
            this.lbRossoCausa5VR_Smarty.Name = "lbRossoCausa5VR_Smarty";
            this.lbRossoCausa5VR_Smarty.Size = new System.Drawing.Size(106, 20);
            this.lbRossoCausa5VR_Smarty.TabIndex = 113;
            this.lbRossoCausa5VR_Smarty.Text = "_Causa attivazione 5";
            this.lbRossoCausa5VR_Smarty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbRosso3VR_Smarty
            // 
            this.cbRosso3VR_Smarty.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso3VR_Smarty.Location = new System.Drawing.Point(120, 71);
            this.cbRosso3VR_Smarty.Name = "cbRosso3VR_Smarty";
            this.cbRosso3VR_Smarty.Size = new System.Drawing.Size(434, 21);
            this.cbRosso3VR_Smarty.TabIndex = 135;
            // 
            // lbRossoCausa4VR_Smarty
            // 
            this.lbRossoCausa4VR_Smarty.Location = new System.Drawing.Point(6, 98);
            this.lbRossoCausa4VR_Smarty.Name = "lbRossoCausa4VR_Smarty";
            this.lbRossoCausa4VR_Smarty.Size = new System.Drawing.Size(106, 20);
            this.lbRossoCausa4VR_Smarty.TabIndex = 105;
            this.lbRossoCausa4VR_Smarty.Text = "_Causa attivazione 4";
            this.lbRossoCausa4VR_Smarty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbRosso2VR_Smarty
            // 
            this.cbRosso2VR_Smarty.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso2VR_Smarty.Location = new System.Drawing.Point(120, 44);
            this.cbRosso2VR_Smarty.Name = "cbRosso2VR_Smarty";
            this.cbRosso2VR_Smarty.Size = new System.Drawing.Size(434, 21);
            this.cbRosso2VR_Smarty.TabIndex = 134;
            // 
            // lbRossoCausa3VR_Smarty
            // 
            this.lbRossoCausa3VR_Smarty.Location = new System.Drawing.Point(6, 71);
            this.lbRossoCausa3VR_Smarty.Name = "lbRossoCausa3VR_Smarty";
            this.lbRossoCausa3VR_Smarty.Size = new System.Drawing.Size(106, 20);
            this.lbRossoCausa3VR_Smarty.TabIndex = 104;
            this.lbRossoCausa3VR_Smarty.Text = "_Causa attivazione 3";
            this.lbRossoCausa3VR_Smarty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbRosso1VR_Smarty
            // 
            this.cbRosso1VR_Smarty.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso1VR_Smarty.Location = new System.Drawing.Point(120, 17);
            this.cbRosso1VR_Smarty.Name = "cbRosso1VR_Smarty";
            this.cbRosso1VR_Smarty.Size = new System.Drawing.Size(434, 21);
            this.cbRosso1VR_Smarty.TabIndex = 133;
            // 
            // lbRossoCausa2VR_Smarty
            // 
            this.lbRossoCausa2VR_Smarty.Location = new System.Drawing.Point(6, 44);
            this.lbRossoCausa2VR_Smarty.Name = "lbRossoCausa2VR_Smarty";
            this.lbRossoCausa2VR_Smarty.Size = new System.Drawing.Size(106, 20);
            this.lbRossoCausa2VR_Smarty.TabIndex = 103;
            this.lbRossoCausa2VR_Smarty.Text = "_Causa attivazione 2";
            this.lbRossoCausa2VR_Smarty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbRossoCausa1VR_Smarty
            // 
            this.lbRossoCausa1VR_Smarty.Location = new System.Drawing.Point(6, 17);
            this.lbRossoCausa1VR_Smarty.Name = "lbRossoCausa1VR_Smarty";
            this.lbRossoCausa1VR_Smarty.Size = new System.Drawing.Size(106, 20);
            this.lbRossoCausa1VR_Smarty.TabIndex = 102;
            this.lbRossoCausa1VR_Smarty.Text = "_Causa attivazione 1";
            this.lbRossoCausa1VR_Smarty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ckRosso4VR_Smarty
            // 
            this.ckRosso4VR_Smarty.AutoSize = true;
            this.ckRosso4VR_Smarty.Location = new System.Drawing.Point(565, 100);
            this.ckRosso4VR_Smarty.Name = "ckRosso4VR_Smarty";
            this.ckRosso4VR_Smarty.Size = new System.Drawing.Size(81, 17);
            this.ckRosso4VR_Smarty.TabIndex = 101;
            this.ckRosso4VR_Smarty.Text = "_Inversione";
            this.ckRosso4VR_Smarty.UseVisualStyleBackColor = true;
            // 
            // ckRosso3VR_Smarty
            // 
            this.ckRosso3VR_Smarty.AutoSize = true;
            this.ckRosso3VR_Smarty.Location = new System.Drawing.Point(565, 73);
            this.ckRosso3VR_Smarty.Name = "ckRosso3VR_Smarty";
            this.ckRosso3VR_Smarty.Size = new System.Drawing.Size(81, 17);
            this.ckRosso3VR_Smarty.TabIndex = 100;
            this.ckRosso3VR_Smarty.Text = "_Inversione";
            this.ckRosso3VR_Smarty.UseVisualStyleBackColor = true;
            // 
            // ckRosso2VR_Smarty
            // 
            this.ckRosso2VR_Smarty.AutoSize = true;
            this.ckRosso2VR_Smarty.Location = new System.Drawing.Point(565, 46);
            this.ckRosso2VR_Smarty.Name = "ckRosso2VR_Smarty";
            this.ckRosso2VR_Smarty.Size = new System.Drawing.Size(81, 17);
            this.ckRosso2VR_Smarty.TabIndex = 99;
            this.ckRosso2VR_Smarty.Text = "_Inversione";
            this.ckRosso2VR_Smarty.UseVisualStyleBackColor = true;
            // 
            // ckRosso1VR_Smarty
            // 
            this.ckRosso1VR_Smarty.AutoSize = true;
            this.ckRosso1VR_Smarty.Location = new System.Drawing.Point(565, 19);
            this.ckRosso1VR_Smarty.Name = "ckRosso1VR_Smarty";
            this.ckRosso1VR_Smarty.Size = new System.Drawing.Size(81, 17);
            this.ckRosso1VR_Smarty.TabIndex = 98;
            this.ckRosso1VR_Smarty.Text = "_Inversione";
            this.ckRosso1VR_Smarty.UseVisualStyleBackColor = true;
            // 
            // gbLedVerdeVR_Smarty
            // 
            this.gbLedVerdeVR_Smarty.Controls.Add(this.cbVerde5VR_Smarty);
            this.gbLedVerdeVR_Smarty.Controls.Add(this.ckVerde5VR_Smarty);
            this.gbLedVerdeVR_Smarty.Controls.Add(this.cbVerde4VR_Smarty);
            this.gbLedVerdeVR_Smarty.Controls.Add(this.lbVerdeCausa5VR_Smarty);
            this.gbLedVerdeVR_Smarty.Controls.Add(this.cbVerde3VR_Smarty);
            this.gbLedVerdeVR_Smarty.Controls.Add(this.lbVerdeCausa4VR_Smarty);
            this.gbLedVerdeVR_Smarty.Controls.Add(this.cbVerde2VR_Smarty);
            this.gbLedVerdeVR_Smarty.Controls.Add(this.ckVerde4VR_Smarty);
            this.gbLedVerdeVR_Smarty.Controls.Add(this.cbVerde1VR_Smarty);
            this.gbLedVerdeVR_Smarty.Controls.Add(this.lbVerdeCausa3VR_Smarty);
            this.gbLedVerdeVR_Smarty.Controls.Add(this.ckVerde3VR_Smarty);
            this.gbLedVerdeVR_Smarty.Controls.Add(this.lbVerdeCausa2VR_Smarty);
            this.gbLedVerdeVR_Smarty.Controls.Add(this.ckVerde2VR_Smarty);
            this.gbLedVerdeVR_Smarty.Controls.Add(this.lbVerdeCausa1VR_Smarty);
            this.gbLedVerdeVR_Smarty.Controls.Add(this.ckVerde1VR_Smarty);
            this.gbLedVerdeVR_Smarty.Location = new System.Drawing.Point(6, 8);
            this.gbLedVerdeVR_Smarty.Name = "gbLedVerdeVR_Smarty";
            this.gbLedVerdeVR_Smarty.Size = new System.Drawing.Size(668, 153);
            this.gbLedVerdeVR_Smarty.TabIndex = 102;
            this.gbLedVerdeVR_Smarty.TabStop = false;
            this.gbLedVerdeVR_Smarty.Text = "_LED PRG (verde)";
            // 
            // cbVerde5VR_Smarty
            // 
            this.cbVerde5VR_Smarty.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde5VR_Smarty.Location = new System.Drawing.Point(120, 127);
            this.cbVerde5VR_Smarty.Name = "cbVerde5VR_Smarty";
            this.cbVerde5VR_Smarty.Size = new System.Drawing.Size(434, 21);
            this.cbVerde5VR_Smarty.TabIndex = 132;
            // 
            // ckVerde5VR_Smarty
            // 
            this.ckVerde5VR_Smarty.AutoSize = true;
            this.ckVerde5VR_Smarty.Location = new System.Drawing.Point(565, 129);
            this.ckVerde5VR_Smarty.Name = "ckVerde5VR_Smarty";
            this.ckVerde5VR_Smarty.Size = new System.Drawing.Size(81, 17);
            this.ckVerde5VR_Smarty.TabIndex = 112;
            this.ckVerde5VR_Smarty.Text = "_Inversione";
            this.ckVerde5VR_Smarty.UseVisualStyleBackColor = true;
            // 
            // cbVerde4VR_Smarty
            // 
            this.cbVerde4VR_Smarty.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde4VR_Smarty.Location = new System.Drawing.Point(120, 100);
            this.cbVerde4VR_Smarty.Name = "cbVerde4VR_Smarty";
            this.cbVerde4VR_Smarty.Size = new System.Drawing.Size(434, 21);
            this.cbVerde4VR_Smarty.TabIndex = 131;
            // 
            // lbVerdeCausa5VR_Smarty
            // 
            this.lbVerdeCausa5VR_Smarty.Location = new System.Drawing.Point(6, 127);
            this.lbVerdeCausa5VR_Smarty.Name = "lbVerdeCausa5VR_Smarty";
            this.lbVerdeCausa5VR_Smarty.Size = new System.Drawing.Size(106, 20);
            this.lbVerdeCausa5VR_Smarty.TabIndex = 110;
            this.lbVerdeCausa5VR_Smarty.Text = "_Causa attivazione 5";
            this.lbVerdeCausa5VR_Smarty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbVerde3VR_Smarty
            // 
            this.cbVerde3VR_Smarty.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde3VR_Smarty.Location = new System.Drawing.Point(120, 73);
            this.cbVerde3VR_Smarty.Name = "cbVerde3VR_Smarty";
            this.cbVerde3VR_Smarty.Size = new System.Drawing.Size(434, 21);
            this.cbVerde3VR_Smarty.TabIndex = 130;
            // 
            // lbVerdeCausa4VR_Smarty
            // 
            this.lbVerdeCausa4VR_Smarty.Location = new System.Drawing.Point(6, 100);
            this.lbVerdeCausa4VR_Smarty.Name = "lbVerdeCausa4VR_Smarty";
            this.lbVerdeCausa4VR_Smarty.Size = new System.Drawing.Size(106, 20);
            this.lbVerdeCausa4VR_Smarty.TabIndex = 109;
            this.lbVerdeCausa4VR_Smarty.Text = "_Causa attivazione 4";
            this.lbVerdeCausa4VR_Smarty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbVerde2VR_Smarty
            // 
            this.cbVerde2VR_Smarty.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde2VR_Smarty.Location = new System.Drawing.Point(120, 46);
            this.cbVerde2VR_Smarty.Name = "cbVerde2VR_Smarty";
            this.cbVerde2VR_Smarty.Size = new System.Drawing.Size(434, 21);
            this.cbVerde2VR_Smarty.TabIndex = 129;
            // 
            // ckVerde4VR_Smarty
            // 
            this.ckVerde4VR_Smarty.AutoSize = true;
            this.ckVerde4VR_Smarty.Location = new System.Drawing.Point(565, 102);
            this.ckVerde4VR_Smarty.Name = "ckVerde4VR_Smarty";
            this.ckVerde4VR_Smarty.Size = new System.Drawing.Size(81, 17);
            this.ckVerde4VR_Smarty.TabIndex = 101;
            this.ckVerde4VR_Smarty.Text = "_Inversione";
            this.ckVerde4VR_Smarty.UseVisualStyleBackColor = true;
            // 
            // cbVerde1VR_Smarty
            // 
            this.cbVerde1VR_Smarty.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde1VR_Smarty.Location = new System.Drawing.Point(120, 19);
            this.cbVerde1VR_Smarty.Name = "cbVerde1VR_Smarty";
            this.cbVerde1VR_Smarty.Size = new System.Drawing.Size(434, 21);
            this.cbVerde1VR_Smarty.TabIndex = 128;
            // 
            // lbVerdeCausa3VR_Smarty
            // 
            this.lbVerdeCausa3VR_Smarty.Location = new System.Drawing.Point(6, 73);
            this.lbVerdeCausa3VR_Smarty.Name = "lbVerdeCausa3VR_Smarty";
            this.lbVerdeCausa3VR_Smarty.Size = new System.Drawing.Size(106, 20);
            this.lbVerdeCausa3VR_Smarty.TabIndex = 108;
            this.lbVerdeCausa3VR_Smarty.Text = "_Causa attivazione 3";
            this.lbVerdeCausa3VR_Smarty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ckVerde3VR_Smarty
            // 
            this.ckVerde3VR_Smarty.AutoSize = true;
            this.ckVerde3VR_Smarty.Location = new System.Drawing.Point(565, 75);
            this.ckVerde3VR_Smarty.Name = "ckVerde3VR_Smarty";
            this.ckVerde3VR_Smarty.Size = new System.Drawing.Size(81, 17);
            this.ckVerde3VR_Smarty.TabIndex = 100;
            this.ckVerde3VR_Smarty.Text = "_Inversione";
            this.ckVerde3VR_Smarty.UseVisualStyleBackColor = true;
            // 
            // lbVerdeCausa2VR_Smarty
            // 
            this.lbVerdeCausa2VR_Smarty.Location = new System.Drawing.Point(6, 46);
            this.lbVerdeCausa2VR_Smarty.Name = "lbVerdeCausa2VR_Smarty";
            this.lbVerdeCausa2VR_Smarty.Size = new System.Drawing.Size(106, 20);
            this.lbVerdeCausa2VR_Smarty.TabIndex = 107;
            this.lbVerdeCausa2VR_Smarty.Text = "_Causa attivazione 2";
            this.lbVerdeCausa2VR_Smarty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ckVerde2VR_Smarty
            // 
            this.ckVerde2VR_Smarty.AutoSize = true;
            this.ckVerde2VR_Smarty.Location = new System.Drawing.Point(565, 48);
            this.ckVerde2VR_Smarty.Name = "ckVerde2VR_Smarty";
            this.ckVerde2VR_Smarty.Size = new System.Drawing.Size(81, 17);
            this.ckVerde2VR_Smarty.TabIndex = 99;
            this.ckVerde2VR_Smarty.Text = "_Inversione";
            this.ckVerde2VR_Smarty.UseVisualStyleBackColor = true;
            // 
            // lbVerdeCausa1VR_Smarty
            // 
            this.lbVerdeCausa1VR_Smarty.Location = new System.Drawing.Point(6, 19);
            this.lbVerdeCausa1VR_Smarty.Name = "lbVerdeCausa1VR_Smarty";
            this.lbVerdeCausa1VR_Smarty.Size = new System.Drawing.Size(106, 20);
            this.lbVerdeCausa1VR_Smarty.TabIndex = 106;
            this.lbVerdeCausa1VR_Smarty.Text = "_Causa attivazione 1";
            this.lbVerdeCausa1VR_Smarty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ckVerde1VR_Smarty
            // 
            this.ckVerde1VR_Smarty.AutoSize = true;
            this.ckVerde1VR_Smarty.Location = new System.Drawing.Point(565, 21);
            this.ckVerde1VR_Smarty.Name = "ckVerde1VR_Smarty";
            this.ckVerde1VR_Smarty.Size = new System.Drawing.Size(81, 17);
            this.ckVerde1VR_Smarty.TabIndex = 98;
            this.ckVerde1VR_Smarty.Text = "_Inversione";
            this.ckVerde1VR_Smarty.UseVisualStyleBackColor = true;
            // 
            // tpSpegnimentoVR_Smarty
            // 
            this.tpSpegnimentoVR_Smarty.BackColor = System.Drawing.Color.White;
            this.tpSpegnimentoVR_Smarty.Controls.Add(this.cbCausaspeVR_Smarty);
            this.tpSpegnimentoVR_Smarty.Location = new System.Drawing.Point(4, 22);
            this.tpSpegnimentoVR_Smarty.Name = "tpSpegnimentoVR_Smarty";
            this.tpSpegnimentoVR_Smarty.Size = new System.Drawing.Size(746, 540);
            this.tpSpegnimentoVR_Smarty.TabIndex = 4;
            this.tpSpegnimentoVR_Smarty.Text = "_Spegnimento";
            // 
            // cbCausaspeVR_Smarty
            // 
            this.cbCausaspeVR_Smarty.Controls.Add(this.cbsp5VR_Smarty);
            this.cbCausaspeVR_Smarty.Controls.Add(this.cksp5VR_Smarty);
            this.cbCausaspeVR_Smarty.Controls.Add(this.cbsp4VR_Smarty);
            this.cbCausaspeVR_Smarty.Controls.Add(this.lbCausasp5_VR_Smarty);
            this.cbCausaspeVR_Smarty.Controls.Add(this.cbsp3VR_Smarty);
            this.cbCausaspeVR_Smarty.Controls.Add(this.lbCausasp4_VR_Smarty);
            this.cbCausaspeVR_Smarty.Controls.Add(this.cbsp2VR_Smarty);
            this.cbCausaspeVR_Smarty.Controls.Add(this.cksp4VR_Smarty);
            this.cbCausaspeVR_Smarty.Controls.Add(this.cbsp1VR_Smarty);
            this.cbCausaspeVR_Smarty.Controls.Add(this.lbCausasp3_VR_Smarty);
            this.cbCausaspeVR_Smarty.Controls.Add(this.cksp3VR_Smarty);
            this.cbCausaspeVR_Smarty.Controls.Add(this.lbCausasp2_VR_Smarty);
            this.cbCausaspeVR_Smarty.Controls.Add(this.cksp2VR_Smarty);
            this.cbCausaspeVR_Smarty.Controls.Add(this.lbCausasp1_VR_Smarty);
            this.cbCausaspeVR_Smarty.Controls.Add(this.cksp1VR_Smarty);
            this.cbCausaspeVR_Smarty.Location = new System.Drawing.Point(6, 8);
            this.cbCausaspeVR_Smarty.Name = "cbCausaspeVR_Smarty";
            this.cbCausaspeVR_Smarty.Size = new System.Drawing.Size(668, 153);
            this.cbCausaspeVR_Smarty.TabIndex = 103;
            this.cbCausaspeVR_Smarty.TabStop = false;
            // 
            // cbsp5VR_Smarty
            // 
            this.cbsp5VR_Smarty.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp5VR_Smarty.Location = new System.Drawing.Point(120, 127);
            this.cbsp5VR_Smarty.Name = "cbsp5VR_Smarty";
            this.cbsp5VR_Smarty.Size = new System.Drawing.Size(434, 21);
            this.cbsp5VR_Smarty.TabIndex = 142;
            // 
            // cksp5VR_Smarty
            // 
            this.cksp5VR_Smarty.AutoSize = true;
            this.cksp5VR_Smarty.Location = new System.Drawing.Point(565, 129);
            this.cksp5VR_Smarty.Name = "cksp5VR_Smarty";
            this.cksp5VR_Smarty.Size = new System.Drawing.Size(81, 17);
            this.cksp5VR_Smarty.TabIndex = 115;
            this.cksp5VR_Smarty.Text = "_Inversione";
            this.cksp5VR_Smarty.UseVisualStyleBackColor = true;
            // 
            // cbsp4VR_Smarty
            // 
            this.cbsp4VR_Smarty.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp4VR_Smarty.Location = new System.Drawing.Point(120, 100);
            this.cbsp4VR_Smarty.Name = "cbsp4VR_Smarty";
            this.cbsp4VR_Smarty.Size = new System.Drawing.Size(434, 21);
            this.cbsp4VR_Smarty.TabIndex = 141;
            // 
            // lbCausasp5_VR_Smarty
            // 
            this.lbCausasp5_VR_Smarty.Location = new System.Drawing.Point(6, 127);
            this.lbCausasp5_VR_Smarty.Name = "lbCausasp5_VR_Smarty";
            this.lbCausasp5_VR_Smarty.Size = new System.Drawing.Size(111, 20);
            this.lbCausasp5_VR_Smarty.TabIndex = 113;
            this.lbCausasp5_VR_Smarty.Text = "_Causa5";
            this.lbCausasp5_VR_Smarty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbsp3VR_Smarty
            // 
            this.cbsp3VR_Smarty.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp3VR_Smarty.Location = new System.Drawing.Point(120, 73);
            this.cbsp3VR_Smarty.Name = "cbsp3VR_Smarty";
            this.cbsp3VR_Smarty.Size = new System.Drawing.Size(434, 21);
            this.cbsp3VR_Smarty.TabIndex = 140;
            // 
            // lbCausasp4_VR_Smarty
            // 
            this.lbCausasp4_VR_Smarty.Location = new System.Drawing.Point(6, 100);
            this.lbCausasp4_VR_Smarty.Name = "lbCausasp4_VR_Smarty";
            this.lbCausasp4_VR_Smarty.Size = new System.Drawing.Size(111, 20);
            this.lbCausasp4_VR_Smarty.TabIndex = 109;
            this.lbCausasp4_VR_Smarty.Text = "_Causa4";
            this.lbCausasp4_VR_Smarty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbsp2VR_Smarty
            // 
            this.cbsp2VR_Smarty.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp2VR_Smarty.Location = new System.Drawing.Point(120, 46);
            this.cbsp2VR_Smarty.Name = "cbsp2VR_Smarty";
            this.cbsp2VR_Smarty.Size = new System.Drawing.Size(434, 21);
            this.cbsp2VR_Smarty.TabIndex = 139;
            // 
            // cksp4VR_Smarty
            // 
            this.cksp4VR_Smarty.AutoSize = true;
            this.cksp4VR_Smarty.Location = new System.Drawing.Point(565, 102);
            this.cksp4VR_Smarty.Name = "cksp4VR_Smarty";
            this.cksp4VR_Smarty.Size = new System.Drawing.Size(81, 17);
            this.cksp4VR_Smarty.TabIndex = 101;
            this.cksp4VR_Smarty.Text = "_Inversione";
            this.cksp4VR_Smarty.UseVisualStyleBackColor = true;
            // 
            // cbsp1VR_Smarty
            // 
            this.cbsp1VR_Smarty.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp1VR_Smarty.Location = new System.Drawing.Point(120, 19);
            this.cbsp1VR_Smarty.Name = "cbsp1VR_Smarty";
            this.cbsp1VR_Smarty.Size = new System.Drawing.Size(434, 21);
            this.cbsp1VR_Smarty.TabIndex = 138;
            // 
            // lbCausasp3_VR_Smarty
            // 
            this.lbCausasp3_VR_Smarty.Location = new System.Drawing.Point(6, 73);
            this.lbCausasp3_VR_Smarty.Name = "lbCausasp3_VR_Smarty";
            this.lbCausasp3_VR_Smarty.Size = new System.Drawing.Size(111, 20);
            this.lbCausasp3_VR_Smarty.TabIndex = 108;
            this.lbCausasp3_VR_Smarty.Text = "_Causa3";
            this.lbCausasp3_VR_Smarty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cksp3VR_Smarty
            // 
            this.cksp3VR_Smarty.AutoSize = true;
            this.cksp3VR_Smarty.Location = new System.Drawing.Point(565, 75);
            this.cksp3VR_Smarty.Name = "cksp3VR_Smarty";
            this.cksp3VR_Smarty.Size = new System.Drawing.Size(81, 17);
            this.cksp3VR_Smarty.TabIndex = 100;
            this.cksp3VR_Smarty.Text = "_Inversione";
            this.cksp3VR_Smarty.UseVisualStyleBackColor = true;
            // 
            // lbCausasp2_VR_Smarty
            // 
            this.lbCausasp2_VR_Smarty.Location = new System.Drawing.Point(6, 46);
            this.lbCausasp2_VR_Smarty.Name = "lbCausasp2_VR_Smarty";
            this.lbCausasp2_VR_Smarty.Size = new System.Drawing.Size(111, 20);
            this.lbCausasp2_VR_Smarty.TabIndex = 107;
            this.lbCausasp2_VR_Smarty.Text = "_Causa2";
            this.lbCausasp2_VR_Smarty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cksp2VR_Smarty
            // 
            this.cksp2VR_Smarty.AutoSize = true;
            this.cksp2VR_Smarty.Location = new System.Drawing.Point(565, 48);
            this.cksp2VR_Smarty.Name = "cksp2VR_Smarty";
            this.cksp2VR_Smarty.Size = new System.Drawing.Size(81, 17);
            this.cksp2VR_Smarty.TabIndex = 99;
            this.cksp2VR_Smarty.Text = "_Inversione";
            this.cksp2VR_Smarty.UseVisualStyleBackColor = true;
            // 
            // lbCausasp1_VR_Smarty
            // 
            this.lbCausasp1_VR_Smarty.Location = new System.Drawing.Point(6, 19);
            this.lbCausasp1_VR_Smarty.Name = "lbCausasp1_VR_Smarty";
            this.lbCausasp1_VR_Smarty.Size = new System.Drawing.Size(111, 20);
            this.lbCausasp1_VR_Smarty.TabIndex = 106;
            this.lbCausasp1_VR_Smarty.Text = "_Causa1";
            this.lbCausasp1_VR_Smarty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cksp1VR_Smarty
            // 
            this.cksp1VR_Smarty.AutoSize = true;
            this.cksp1VR_Smarty.Location = new System.Drawing.Point(565, 21);
            this.cksp1VR_Smarty.Name = "cksp1VR_Smarty";
            this.cksp1VR_Smarty.Size = new System.Drawing.Size(81, 17);
            this.cksp1VR_Smarty.TabIndex = 98;
            this.cksp1VR_Smarty.Text = "_Inversione";
            this.cksp1VR_Smarty.UseVisualStyleBackColor = true;
            // 
            // TabMonitoraggioWireless_Smarty
            // 
            this.TabMonitoraggioWireless_Smarty.BackColor = System.Drawing.Color.White;
            this.TabMonitoraggioWireless_Smarty.Controls.Add(this.btnStart_Smarty);
            this.TabMonitoraggioWireless_Smarty.Controls.Add(this.lblSignal_Smarty);
            this.TabMonitoraggioWireless_Smarty.Controls.Add(this.lblNoise_Smarty);
            this.TabMonitoraggioWireless_Smarty.Controls.Add(this.pictureBox2_Smarty);
            this.TabMonitoraggioWireless_Smarty.Controls.Add(this.pictureBox3_Smarty);
            this.TabMonitoraggioWireless_Smarty.Controls.Add(this.ultraChart1_Smarty);
            this.TabMonitoraggioWireless_Smarty.Location = new System.Drawing.Point(4, 22);
            this.TabMonitoraggioWireless_Smarty.Name = "TabMonitoraggioWireless_Smarty";
            this.TabMonitoraggioWireless_Smarty.Padding = new System.Windows.Forms.Padding(3);
            this.TabMonitoraggioWireless_Smarty.Size = new System.Drawing.Size(746, 540);
            this.TabMonitoraggioWireless_Smarty.TabIndex = 5;
            this.TabMonitoraggioWireless_Smarty.Text = "_Monitoraggio wireless";
            // 
            // btnStart_Smarty
            // 
            this.btnStart_Smarty.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnStart_Smarty.Location = new System.Drawing.Point(615, 16);
            this.btnStart_Smarty.Name = "btnStart_Smarty";
            this.btnStart_Smarty.Size = new System.Drawing.Size(120, 23);
            this.btnStart_Smarty.TabIndex = 158;
            this.btnStart_Smarty.Text = "_Start";
            this.btnStart_Smarty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnStart_Smarty.UseVisualStyleBackColor = true;
            this.btnStart_Smarty.CheckedChanged += new System.EventHandler(this.btnStart_Smarty_CheckedChanged);
            // 
            // lblSignal_Smarty
            // 
            this.lblSignal_Smarty.Location = new System.Drawing.Point(106, 437);
            this.lblSignal_Smarty.Name = "lblSignal_Smarty";
            this.lblSignal_Smarty.Size = new System.Drawing.Size(75, 15);
            this.lblSignal_Smarty.TabIndex = 20;
            this.lblSignal_Smarty.Text = "_Segnale";
            // 
            // lblNoise_Smarty
            // 
            this.lblNoise_Smarty.Location = new System.Drawing.Point(288, 437);
            this.lblNoise_Smarty.Name = "lblNoise_Smarty";
            this.lblNoise_Smarty.Size = new System.Drawing.Size(75, 13);
            this.lblNoise_Smarty.TabIndex = 21;
            this.lblNoise_Smarty.Text = "_Rumore";
            // 
            // pictureBox2_Smarty
            // 
            this.pictureBox2_Smarty.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2_Smarty.Image")));
            this.pictureBox2_Smarty.Location = new System.Drawing.Point(5, 427);
            this.pictureBox2_Smarty.Name = "pictureBox2_Smarty";
            this.pictureBox2_Smarty.Size = new System.Drawing.Size(94, 37);
            this.pictureBox2_Smarty.TabIndex = 18;
            this.pictureBox2_Smarty.TabStop = false;
            // 
            // pictureBox3_Smarty
            // 
            this.pictureBox3_Smarty.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3_Smarty.Image")));
            this.pictureBox3_Smarty.Location = new System.Drawing.Point(187, 427);
            this.pictureBox3_Smarty.Name = "pictureBox3_Smarty";
            this.pictureBox3_Smarty.Size = new System.Drawing.Size(94, 37);
            this.pictureBox3_Smarty.TabIndex = 19;
            this.pictureBox3_Smarty.TabStop = false;
            // 
            // ultraChart1_Smarty
            // 
            this.ultraChart1_Smarty.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
            this.ultraChart1_Smarty.AutoSize = true;
            this.ultraChart1_Smarty.Axis.BackColor = System.Drawing.Color.FromArgb(255, 248, 220);
            paintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement1.Fill = System.Drawing.Color.FromArgb(255, 248, 220);
            this.ultraChart1_Smarty.Axis.PE = paintElement1;
            this.ultraChart1_Smarty.Axis.X.Extent = 0;
            this.ultraChart1_Smarty.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1_Smarty.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultraChart1_Smarty.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart1_Smarty.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.ultraChart1_Smarty.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1_Smarty.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart1_Smarty.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1_Smarty.Axis.X.Labels.SeriesLabels.Visible = true;
            this.ultraChart1_Smarty.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1_Smarty.Axis.X.Labels.Visible = false;
            this.ultraChart1_Smarty.Axis.X.LineColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.ultraChart1_Smarty.Axis.X.LineThickness = 0;
            this.ultraChart1_Smarty.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1_Smarty.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart1_Smarty.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1_Smarty.Axis.X.MajorGridLines.Visible = true;
            this.ultraChart1_Smarty.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1_Smarty.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart1_Smarty.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1_Smarty.Axis.X.MinorGridLines.Visible = false;
            this.ultraChart1_Smarty.Axis.X.Visible = true;
            this.ultraChart1_Smarty.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart1_Smarty.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultraChart1_Smarty.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart1_Smarty.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.ultraChart1_Smarty.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart1_Smarty.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart1_Smarty.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1_Smarty.Axis.X2.Labels.SeriesLabels.Visible = true;
            this.ultraChart1_Smarty.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1_Smarty.Axis.X2.Labels.Visible = false;
            this.ultraChart1_Smarty.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1_Smarty.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart1_Smarty.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1_Smarty.Axis.X2.MajorGridLines.Visible = true;
            this.ultraChart1_Smarty.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1_Smarty.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart1_Smarty.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1_Smarty.Axis.X2.MinorGridLines.Visible = false;
            this.ultraChart1_Smarty.Axis.X2.Visible = false;
            this.ultraChart1_Smarty.Axis.Y.Extent = 20;
            this.ultraChart1_Smarty.Axis.Y.Labels.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.ultraChart1_Smarty.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart1_Smarty.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.ultraChart1_Smarty.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart1_Smarty.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.ultraChart1_Smarty.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart1_Smarty.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart1_Smarty.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1_Smarty.Axis.Y.Labels.SeriesLabels.Visible = true;
            this.ultraChart1_Smarty.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1_Smarty.Axis.Y.Labels.Visible = true;
            this.ultraChart1_Smarty.Axis.Y.LineColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.ultraChart1_Smarty.Axis.Y.LineThickness = 0;
            this.ultraChart1_Smarty.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1_Smarty.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart1_Smarty.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1_Smarty.Axis.Y.MajorGridLines.Visible = true;
            this.ultraChart1_Smarty.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1_Smarty.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart1_Smarty.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1_Smarty.Axis.Y.MinorGridLines.Visible = false;
            this.ultraChart1_Smarty.Axis.Y.RangeMin = -150D;
            this.ultraChart1_Smarty.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
            this.ultraChart1_Smarty.Axis.Y.Visible = true;
            this.ultraChart1_Smarty.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1_Smarty.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.ultraChart1_Smarty.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart1_Smarty.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.ultraChart1_Smarty.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1_Smarty.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart1_Smarty.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1_Smarty.Axis.Y2.Labels.SeriesLabels.Visible = true;
            this.ultraChart1_Smarty.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1_Smarty.Axis.Y2.Labels.Visible = false;
            this.ultraChart1_Smarty.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1_Smarty.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart1_Smarty.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1_Smarty.Axis.Y2.MajorGridLines.Visible = true;
            this.ultraChart1_Smarty.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1_Smarty.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart1_Smarty.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1_Smarty.Axis.Y2.MinorGridLines.Visible = false;
            this.ultraChart1_Smarty.Axis.Y2.Visible = false;
            this.ultraChart1_Smarty.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1_Smarty.Axis.Z.Labels.ItemFormatString = "";
            this.ultraChart1_Smarty.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart1_Smarty.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1_Smarty.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart1_Smarty.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1_Smarty.Axis.Z.Labels.SeriesLabels.Visible = true;
            this.ultraChart1_Smarty.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1_Smarty.Axis.Z.Labels.Visible = true;
            this.ultraChart1_Smarty.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1_Smarty.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart1_Smarty.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1_Smarty.Axis.Z.MajorGridLines.Visible = true;
            this.ultraChart1_Smarty.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1_Smarty.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart1_Smarty.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1_Smarty.Axis.Z.MinorGridLines.Visible = false;
            this.ultraChart1_Smarty.Axis.Z.Visible = false;
            this.ultraChart1_Smarty.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1_Smarty.Axis.Z2.Labels.ItemFormatString = "";
            this.ultraChart1_Smarty.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart1_Smarty.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1_Smarty.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart1_Smarty.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1_Smarty.Axis.Z2.Labels.SeriesLabels.Visible = true;
            this.ultraChart1_Smarty.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1_Smarty.Axis.Z2.Labels.Visible = false;
            this.ultraChart1_Smarty.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1_Smarty.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart1_Smarty.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1_Smarty.Axis.Z2.MajorGridLines.Visible = true;
            this.ultraChart1_Smarty.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1_Smarty.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart1_Smarty.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1_Smarty.Axis.Z2.MinorGridLines.Visible = false;
            this.ultraChart1_Smarty.Axis.Z2.Visible = false;
            this.ultraChart1_Smarty.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.ultraChart1_Smarty.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ultraChart1_Smarty.Border.CornerRadius = 5;
            this.ultraChart1_Smarty.ColorModel.AlphaLevel = ((byte)(150));
            this.ultraChart1_Smarty.ColorModel.ColorBegin = System.Drawing.Color.Red;
            this.ultraChart1_Smarty.ColorModel.ColorEnd = System.Drawing.Color.Gray;
            this.ultraChart1_Smarty.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
            this.ultraChart1_Smarty.Data.EmptyStyle.LineStyle.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dash;
            this.ultraChart1_Smarty.Data.EmptyStyle.PointStyle.IconSize = Infragistics.UltraChart.Shared.Styles.SymbolIconSize.Medium;
            this.ultraChart1_Smarty.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraChart1_Smarty.Legend.Location = Infragistics.UltraChart.Shared.Styles.LegendLocation.Bottom;
            lineChartAppearance1.Thickness = 1;
            this.ultraChart1_Smarty.LineChart = lineChartAppearance1;
            this.ultraChart1_Smarty.Location = new System.Drawing.Point(3, 16);
            this.ultraChart1_Smarty.Name = "ultraChart1_Smarty";
            this.ultraChart1_Smarty.Size = new System.Drawing.Size(597, 392);
            this.ultraChart1_Smarty.TabIndex = 17;
            this.ultraChart1_Smarty.Tooltips.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            // 
            // timer3
            // 
            this.timer3.Interval = 500;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // lblTipoSirena
            // 
            this.lblTipoSirena.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoSirena.Location = new System.Drawing.Point(4, 82);
            this.lblTipoSirena.Name = "lblTipoSirena";
            this.lblTipoSirena.Size = new System.Drawing.Size(135, 22);
            this.lblTipoSirena.TabIndex = 57;
            this.lblTipoSirena.Text = "_Tipo sirena";
            this.lblTipoSirena.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tcParametriVR_DS100
            // 
            this.tcParametriVR_DS100.Controls.Add(this.tpTempoRealeVR_DS100);
            this.tcParametriVR_DS100.Controls.Add(this.tpParametriSirenaVR_DS100);
            this.tcParametriVR_DS100.Controls.Add(this.tpAttLedVR_DS100);
            this.tcParametriVR_DS100.Controls.Add(this.tpSpegnimentoVR_DS100);
            this.tcParametriVR_DS100.Controls.Add(this.TabMonitoraggioWireless_DS100);
            this.tcParametriVR_DS100.Location = new System.Drawing.Point(4, 116);
            this.tcParametriVR_DS100.Name = "tcParametriVR_DS100";
            this.tcParametriVR_DS100.SelectedIndex = 0;
            this.tcParametriVR_DS100.Size = new System.Drawing.Size(754, 566);
            this.tcParametriVR_DS100.TabIndex = 58;
            this.tcParametriVR_DS100.Visible = false;
            // 
            // tpTempoRealeVR_DS100
            // 
            this.tpTempoRealeVR_DS100.BackColor = System.Drawing.Color.White;
            this.tpTempoRealeVR_DS100.Controls.Add(this.nudSogliaTemperatura_DS100VR);
            this.tpTempoRealeVR_DS100.Controls.Add(this.lblSogliaTemperatura_DS100VR);
            this.tpTempoRealeVR_DS100.Controls.Add(this.btnStart1_DS100VR);
            this.tpTempoRealeVR_DS100.Controls.Add(this.lblTimer_DS100VR);
            this.tpTempoRealeVR_DS100.Controls.Add(this.lblTermineTest_DS100VR);
            this.tpTempoRealeVR_DS100.Controls.Add(this.btnStop1_DS100VR);
            this.tpTempoRealeVR_DS100.Controls.Add(this.grpMonitorParametri_DS100VR);
            this.tpTempoRealeVR_DS100.Controls.Add(this.btnDefaultSirena1VR_DS100VR);
            this.tpTempoRealeVR_DS100.Controls.Add(this.lblSogliaTamper_DS100VR);
            this.tpTempoRealeVR_DS100.Controls.Add(this.lblSogliaFoam_DS100VR);
            this.tpTempoRealeVR_DS100.Controls.Add(this.nudSogliaTamper_DS100VR);
            this.tpTempoRealeVR_DS100.Controls.Add(this.nudSogliaFoam_DS100VR);
            this.tpTempoRealeVR_DS100.Controls.Add(this.Linear_SogliaTamper_DS100VR);
            this.tpTempoRealeVR_DS100.Controls.Add(this.Linear_SogliaFoam_DS100VR);
            this.tpTempoRealeVR_DS100.Location = new System.Drawing.Point(4, 22);
            this.tpTempoRealeVR_DS100.Name = "tpTempoRealeVR_DS100";
            this.tpTempoRealeVR_DS100.Padding = new System.Windows.Forms.Padding(3);
            this.tpTempoRealeVR_DS100.Size = new System.Drawing.Size(746, 540);
            this.tpTempoRealeVR_DS100.TabIndex = 0;
            this.tpTempoRealeVR_DS100.Text = "_Tempo reale";
            // 
            // nudSogliaTemperatura_DS100VR
            // 
            this.nudSogliaTemperatura_DS100VR.BackColor = System.Drawing.Color.White;
            this.nudSogliaTemperatura_DS100VR.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudSogliaTemperatura_DS100VR.Location = new System.Drawing.Point(389, 231);
            this.nudSogliaTemperatura_DS100VR.Name = "nudSogliaTemperatura_DS100VR";
            this.nudSogliaTemperatura_DS100VR.Size = new System.Drawing.Size(61, 32);
            this.nudSogliaTemperatura_DS100VR.TabIndex = 2;

            // 
            // lblSogliaTemperatura_DS100VR
            // 
            this.lblSogliaTemperatura_DS100VR.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSogliaTemperatura_DS100VR.Location = new System.Drawing.Point(13, 233);
            this.lblSogliaTemperatura_DS100VR.Name = "lblSogliaTemperatura_DS100VR";
            this.lblSogliaTemperatura_DS100VR.Size = new System.Drawing.Size(339, 29);
            this.lblSogliaTemperatura_DS100VR.TabIndex = 152;
            this.lblSogliaTemperatura_DS100VR.Text = "_Soglia Temperatura";
            this.lblSogliaTemperatura_DS100VR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnStart1_DS100VR
            // 
            this.btnStart1_DS100VR.Location = new System.Drawing.Point(624, 299);
            this.btnStart1_DS100VR.Name = "btnStart1_DS100VR";
            this.btnStart1_DS100VR.Size = new System.Drawing.Size(75, 23);
            this.btnStart1_DS100VR.TabIndex = 3;
            this.btnStart1_DS100VR.Text = "Start";
            this.btnStart1_DS100VR.UseVisualStyleBackColor = true;
            this.btnStart1_DS100VR.Click += new System.EventHandler(this.btnStart1_DS100VR_Click);
        }
    }
}
