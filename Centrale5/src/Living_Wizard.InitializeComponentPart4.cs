/*
 * Lays out part of the wizard form: wired-terminal zone options, the terminal list page with its
 * navigation buttons, and the phone-number settings panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Personal;

namespace Centrale5
{
    public partial class Living_Wizard : Form
    {
        /// <summary>
        /// Each Infragistics combo gets its own new Appearance object, and the resource manager
        /// loads the plus and minus button images.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Wizard));
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();

            //
            //pnlDOUBLE_TermCablato
            //
            this.pnlDOUBLE_TermCablato.Controls.Add(this.lblOpzI2_TIP_TermCablati);
            this.pnlDOUBLE_TermCablato.Controls.Add(this.chkOpzI1_AR5_TermCablati);
            this.pnlDOUBLE_TermCablato.Controls.Add(this.chkOpzI1_AR4_TermCablati);
            this.pnlDOUBLE_TermCablato.Controls.Add(this.chkOpzI1_AR3_TermCablati);
            this.pnlDOUBLE_TermCablato.Controls.Add(this.chkOpzI1_AR2_TermCablati);
            this.pnlDOUBLE_TermCablato.Controls.Add(this.chkOpzI1_AR1_TermCablati);
            this.pnlDOUBLE_TermCablato.Controls.Add(this.cmbOpzI1_TIP_TermCablati);
            this.pnlDOUBLE_TermCablato.Controls.Add(this.cmbOpzI1_BIL_TermCablati);
            this.pnlDOUBLE_TermCablato.Controls.Add(this.lblOpzI1_TIP_TermCablati);
            this.pnlDOUBLE_TermCablato.Controls.Add(this.lblOpzI1_BIL_TermCablati);
            this.pnlDOUBLE_TermCablato.Controls.Add(this.lblOpzDOUBLE_Z2_TermCablati);
            this.pnlDOUBLE_TermCablato.Controls.Add(this.lblOpzDOUBLE_Z1_TermCablati);
            this.pnlDOUBLE_TermCablato.Location = new System.Drawing.Point(15, 225);
            this.pnlDOUBLE_TermCablato.Name = "pnlDOUBLE_TermCablato";
            this.pnlDOUBLE_TermCablato.Size = new System.Drawing.Size(720, 573);
            this.pnlDOUBLE_TermCablato.TabIndex = 2;
            // 
            // chkOpzI2_OPRapina_TermCablati
            // 
            this.chkOpzI2_OPRapina_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOpzI2_OPRapina_TermCablati.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chkOpzI2_OPRapina_TermCablati.Location = new System.Drawing.Point(13, 508);
            this.chkOpzI2_OPRapina_TermCablati.Name = "chkOpzI2_OPRapina_TermCablati";
            this.chkOpzI2_OPRapina_TermCablati.Size = new System.Drawing.Size(305, 28);
            this.chkOpzI2_OPRapina_TermCablati.TabIndex = 71;
            this.chkOpzI2_OPRapina_TermCablati.Text = "_Rapina";
            this.chkOpzI2_OPRapina_TermCablati.UseVisualStyleBackColor = true;
            // 
            // chkOpzI2_OPCampanello_TermCablati
            // 
            this.chkOpzI2_OPCampanello_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOpzI2_OPCampanello_TermCablati.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chkOpzI2_OPCampanello_TermCablati.Location = new System.Drawing.Point(13, 477);
            this.chkOpzI2_OPCampanello_TermCablati.Name = "chkOpzI2_OPCampanello_TermCablati";
            this.chkOpzI2_OPCampanello_TermCablati.Size = new System.Drawing.Size(305, 28);
            this.chkOpzI2_OPCampanello_TermCablati.TabIndex = 70;
            this.chkOpzI2_OPCampanello_TermCablati.Text = "_Campanello";
            this.chkOpzI2_OPCampanello_TermCablati.UseVisualStyleBackColor = true;
            // 
            // chkOpzI2_OPAutoescludibile_TermCablati
            // 
            this.chkOpzI2_OPAutoescludibile_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOpzI2_OPAutoescludibile_TermCablati.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chkOpzI2_OPAutoescludibile_TermCablati.Location = new System.Drawing.Point(13, 446);
            this.chkOpzI2_OPAutoescludibile_TermCablati.Name = "chkOpzI2_OPAutoescludibile_TermCablati";
            this.chkOpzI2_OPAutoescludibile_TermCablati.Size = new System.Drawing.Size(305, 28);
            this.chkOpzI2_OPAutoescludibile_TermCablati.TabIndex = 69;
            this.chkOpzI2_OPAutoescludibile_TermCablati.Text = "_Autoescludibile";
            this.chkOpzI2_OPAutoescludibile_TermCablati.UseVisualStyleBackColor = true;
            // 
            // chkOpzI2_OPInterna_TermCablati
            // 
            this.chkOpzI2_OPInterna_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOpzI2_OPInterna_TermCablati.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chkOpzI2_OPInterna_TermCablati.Location = new System.Drawing.Point(13, 415);
            this.chkOpzI2_OPInterna_TermCablati.Name = "chkOpzI2_OPInterna_TermCablati";
            this.chkOpzI2_OPInterna_TermCablati.Size = new System.Drawing.Size(305, 28);
            this.chkOpzI2_OPInterna_TermCablati.TabIndex = 68;
            this.chkOpzI2_OPInterna_TermCablati.Text = "_Interna";
            this.chkOpzI2_OPInterna_TermCablati.UseVisualStyleBackColor = true;
            // 
            // chkOpzI1_OPRapina_TermCablati
            // 
            this.chkOpzI1_OPRapina_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOpzI1_OPRapina_TermCablati.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chkOpzI1_OPRapina_TermCablati.Location = new System.Drawing.Point(13, 228);
            this.chkOpzI1_OPRapina_TermCablati.Name = "chkOpzI1_OPRapina_TermCablati";
            this.chkOpzI1_OPRapina_TermCablati.Size = new System.Drawing.Size(305, 28);
            this.chkOpzI1_OPRapina_TermCablati.TabIndex = 67;
            this.chkOpzI1_OPRapina_TermCablati.Text = "_Rapina";
            this.chkOpzI1_OPRapina_TermCablati.UseVisualStyleBackColor = true;
            // 
            // chkOpzI1_OPCampanello_TermCablati
            // 
            this.chkOpzI1_OPCampanello_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOpzI1_OPCampanello_TermCablati.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chkOpzI1_OPCampanello_TermCablati.Location = new System.Drawing.Point(13, 197);
            this.chkOpzI1_OPCampanello_TermCablati.Name = "chkOpzI1_OPCampanello_TermCablati";
            this.chkOpzI1_OPCampanello_TermCablati.Size = new System.Drawing.Size(305, 28);
            this.chkOpzI1_OPCampanello_TermCablati.TabIndex = 66;
            this.chkOpzI1_OPCampanello_TermCablati.Text = "_Campanello";
            this.chkOpzI1_OPCampanello_TermCablati.UseVisualStyleBackColor = true;
            // 
            // chkOpzI1_OPAutoescludibile_TermCablati
            // 
            this.chkOpzI1_OPAutoescludibile_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOpzI1_OPAutoescludibile_TermCablati.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chkOpzI1_OPAutoescludibile_TermCablati.Location = new System.Drawing.Point(13, 166);
            this.chkOpzI1_OPAutoescludibile_TermCablati.Name = "chkOpzI1_OPAutoescludibile_TermCablati";
            this.chkOpzI1_OPAutoescludibile_TermCablati.Size = new System.Drawing.Size(305, 28);
            this.chkOpzI1_OPAutoescludibile_TermCablati.TabIndex = 65;
            this.chkOpzI1_OPAutoescludibile_TermCablati.Text = "_Autoescludibile";
            this.chkOpzI1_OPAutoescludibile_TermCablati.UseVisualStyleBackColor = true;
            // 
            // chkOpzI1_OPInterna_TermCablati
            // 
            this.chkOpzI1_OPInterna_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOpzI1_OPInterna_TermCablati.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chkOpzI1_OPInterna_TermCablati.Location = new System.Drawing.Point(13, 135);
            this.chkOpzI1_OPInterna_TermCablati.Name = "chkOpzI1_OPInterna_TermCablati";
            this.chkOpzI1_OPInterna_TermCablati.Size = new System.Drawing.Size(305, 28);
            this.chkOpzI1_OPInterna_TermCablati.TabIndex = 64;
            this.chkOpzI1_OPInterna_TermCablati.Text = "_Interna";
            this.chkOpzI1_OPInterna_TermCablati.UseVisualStyleBackColor = true;
            // 
            // txtNomeI2_TermCablati
            // 
            this.txtNomeI2_TermCablati.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.txtNomeI2_TermCablati.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNomeI2_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNomeI2_TermCablati.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtNomeI2_TermCablati.Location = new System.Drawing.Point(225, 346);
            this.txtNomeI2_TermCablati.MaxLength = 16;
            this.txtNomeI2_TermCablati.Name = "txtNomeI2_TermCablati";
            this.txtNomeI2_TermCablati.Size = new System.Drawing.Size(476, 25);
            this.txtNomeI2_TermCablati.TabIndex = 7;
            // 
            // lblNomeI2_TermCablati
            // 
            this.lblNomeI2_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNomeI2_TermCablati.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblNomeI2_TermCablati.Location = new System.Drawing.Point(3, 344);
            this.lblNomeI2_TermCablati.Name = "lblNomeI2_TermCablati";
            this.lblNomeI2_TermCablati.Size = new System.Drawing.Size(195, 35);
            this.lblNomeI2_TermCablati.TabIndex = 63;
            this.lblNomeI2_TermCablati.Text = "_Nome";
            this.lblNomeI2_TermCablati.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkOpzI2_AR5_TermCablati
            // 
            this.chkOpzI2_AR5_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOpzI2_AR5_TermCablati.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chkOpzI2_AR5_TermCablati.Location = new System.Drawing.Point(409, 539);
            this.chkOpzI2_AR5_TermCablati.Name = "chkOpzI2_AR5_TermCablati";
            this.chkOpzI2_AR5_TermCablati.Size = new System.Drawing.Size(302, 28);
            this.chkOpzI2_AR5_TermCablati.TabIndex = 13;
            this.chkOpzI2_AR5_TermCablati.Text = "_Area 5";
            this.chkOpzI2_AR5_TermCablati.UseVisualStyleBackColor = true;
            // 
            // chkOpzI2_AR4_TermCablati
            // 
            this.chkOpzI2_AR4_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOpzI2_AR4_TermCablati.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chkOpzI2_AR4_TermCablati.Location = new System.Drawing.Point(409, 508);
            this.chkOpzI2_AR4_TermCablati.Name = "chkOpzI2_AR4_TermCablati";
            this.chkOpzI2_AR4_TermCablati.Size = new System.Drawing.Size(302, 28);
            this.chkOpzI2_AR4_TermCablati.TabIndex = 12;
            this.chkOpzI2_AR4_TermCablati.Text = "_Area 4";
            this.chkOpzI2_AR4_TermCablati.UseVisualStyleBackColor = true;
            // 
            // chkOpzI2_AR3_TermCablati
            // 
            this.chkOpzI2_AR3_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOpzI2_AR3_TermCablati.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chkOpzI2_AR3_TermCablati.Location = new System.Drawing.Point(409, 477);
            this.chkOpzI2_AR3_TermCablati.Name = "chkOpzI2_AR3_TermCablati";
            this.chkOpzI2_AR3_TermCablati.Size = new System.Drawing.Size(302, 28);
            this.chkOpzI2_AR3_TermCablati.TabIndex = 11;
            this.chkOpzI2_AR3_TermCablati.Text = "_Area 3";
            this.chkOpzI2_AR3_TermCablati.UseVisualStyleBackColor = true;
            // 
            // chkOpzI2_AR2_TermCablati
            // 
            this.chkOpzI2_AR2_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOpzI2_AR2_TermCablati.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chkOpzI2_AR2_TermCablati.Location = new System.Drawing.Point(409, 446);
            this.chkOpzI2_AR2_TermCablati.Name = "chkOpzI2_AR2_TermCablati";
            this.chkOpzI2_AR2_TermCablati.Size = new System.Drawing.Size(302, 28);
            this.chkOpzI2_AR2_TermCablati.TabIndex = 10;
            this.chkOpzI2_AR2_TermCablati.Text = "_Area 2";
            this.chkOpzI2_AR2_TermCablati.UseVisualStyleBackColor = true;
            // 
            // chkOpzI2_AR1_TermCablati
            // 
            this.chkOpzI2_AR1_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOpzI2_AR1_TermCablati.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chkOpzI2_AR1_TermCablati.Location = new System.Drawing.Point(409, 415);
            this.chkOpzI2_AR1_TermCablati.Name = "chkOpzI2_AR1_TermCablati";
            this.chkOpzI2_AR1_TermCablati.Size = new System.Drawing.Size(302, 28);
            this.chkOpzI2_AR1_TermCablati.TabIndex = 9;
            this.chkOpzI2_AR1_TermCablati.Text = "_Area 1";
            this.chkOpzI2_AR1_TermCablati.UseVisualStyleBackColor = true;
            // 
            // cmbOpzI2_TIP_TermCablati
            // 
            appearance38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            appearance38.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            appearance38.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            appearance38.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cmbOpzI2_TIP_TermCablati.Appearance = appearance38;
            this.cmbOpzI2_TIP_TermCablati.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.cmbOpzI2_TIP_TermCablati.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbOpzI2_TIP_TermCablati.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.cmbOpzI2_TIP_TermCablati.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbOpzI2_TIP_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbOpzI2_TIP_TermCablati.Location = new System.Drawing.Point(225, 380);
            this.cmbOpzI2_TIP_TermCablati.Name = "cmbOpzI2_TIP_TermCablati";
            this.cmbOpzI2_TIP_TermCablati.Size = new System.Drawing.Size(476, 30);
            this.cmbOpzI2_TIP_TermCablati.TabIndex = 8;
            // 
            // lblOpzI2_TIP_TermCablati
            // 
            this.lblOpzI2_TIP_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpzI2_TIP_TermCablati.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblOpzI2_TIP_TermCablati.Location = new System.Drawing.Point(3, 377);
            this.lblOpzI2_TIP_TermCablati.Name = "lblOpzI2_TIP_TermCablati";
            this.lblOpzI2_TIP_TermCablati.Size = new System.Drawing.Size(195, 35);
            this.lblOpzI2_TIP_TermCablati.TabIndex = 54;
            this.lblOpzI2_TIP_TermCablati.Text = "_Tempi";
            this.lblOpzI2_TIP_TermCablati.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkOpzI1_AR5_TermCablati
            // 
            this.chkOpzI1_AR5_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOpzI1_AR5_TermCablati.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chkOpzI1_AR5_TermCablati.Location = new System.Drawing.Point(409, 259);
            this.chkOpzI1_AR5_TermCablati.Name = "chkOpzI1_AR5_TermCablati";
            this.chkOpzI1_AR5_TermCablati.Size = new System.Drawing.Size(302, 28);
            this.chkOpzI1_AR5_TermCablati.TabIndex = 6;
            this.chkOpzI1_AR5_TermCablati.Text = "_Area 5";
            this.chkOpzI1_AR5_TermCablati.UseVisualStyleBackColor = true;
            // 
            // chkOpzI1_AR4_TermCablati
            // 
            this.chkOpzI1_AR4_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOpzI1_AR4_TermCablati.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chkOpzI1_AR4_TermCablati.Location = new System.Drawing.Point(409, 228);
            this.chkOpzI1_AR4_TermCablati.Name = "chkOpzI1_AR4_TermCablati";
            this.chkOpzI1_AR4_TermCablati.Size = new System.Drawing.Size(302, 28);
            this.chkOpzI1_AR4_TermCablati.TabIndex = 5;
            this.chkOpzI1_AR4_TermCablati.Text = "_Area 4";
            this.chkOpzI1_AR4_TermCablati.UseVisualStyleBackColor = true;
            // 
            // chkOpzI1_AR3_TermCablati
            // 
            this.chkOpzI1_AR3_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOpzI1_AR3_TermCablati.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chkOpzI1_AR3_TermCablati.Location = new System.Drawing.Point(409, 197);
            this.chkOpzI1_AR3_TermCablati.Name = "chkOpzI1_AR3_TermCablati";
            this.chkOpzI1_AR3_TermCablati.Size = new System.Drawing.Size(302, 28);
            this.chkOpzI1_AR3_TermCablati.TabIndex = 4;
            this.chkOpzI1_AR3_TermCablati.Text = "_Area 3";
            this.chkOpzI1_AR3_TermCablati.UseVisualStyleBackColor = true;
            // 
            // chkOpzI1_AR2_TermCablati
            // 
            this.chkOpzI1_AR2_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOpzI1_AR2_TermCablati.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chkOpzI1_AR2_TermCablati.Location = new System.Drawing.Point(409, 166);
            this.chkOpzI1_AR2_TermCablati.Name = "chkOpzI1_AR2_TermCablati";
            this.chkOpzI1_AR2_TermCablati.Size = new System.Drawing.Size(302, 28);
            this.chkOpzI1_AR2_TermCablati.TabIndex = 3;
            this.chkOpzI1_AR2_TermCablati.Text = "_Area 2";
            this.chkOpzI1_AR2_TermCablati.UseVisualStyleBackColor = true;
            // 
            // chkOpzI1_AR1_TermCablati
            // 
            this.chkOpzI1_AR1_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOpzI1_AR1_TermCablati.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chkOpzI1_AR1_TermCablati.Location = new System.Drawing.Point(409, 135);
            this.chkOpzI1_AR1_TermCablati.Name = "chkOpzI1_AR1_TermCablati";
            this.chkOpzI1_AR1_TermCablati.Size = new System.Drawing.Size(302, 28);
            this.chkOpzI1_AR1_TermCablati.TabIndex = 2;
            this.chkOpzI1_AR1_TermCablati.Text = "_Area 1";
            this.chkOpzI1_AR1_TermCablati.UseVisualStyleBackColor = true;
            // 
            // cmbOpzI1_TIP_TermCablati
            // 
            appearance39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            appearance39.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            appearance39.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            appearance39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cmbOpzI1_TIP_TermCablati.Appearance = appearance39;
            this.cmbOpzI1_TIP_TermCablati.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.cmbOpzI1_TIP_TermCablati.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbOpzI1_TIP_TermCablati.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.cmbOpzI1_TIP_TermCablati.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbOpzI1_TIP_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbOpzI1_TIP_TermCablati.Location = new System.Drawing.Point(235, 97);
            this.cmbOpzI1_TIP_TermCablati.Name = "cmbOpzI1_TIP_TermCablati";
            this.cmbOpzI1_TIP_TermCablati.Size = new System.Drawing.Size(476, 30);
            this.cmbOpzI1_TIP_TermCablati.TabIndex = 1;
            // 
            // cmbOpzI1_BIL_TermCablati
            // 
            appearance40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            appearance40.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            appearance40.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            appearance40.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cmbOpzI1_BIL_TermCablati.Appearance = appearance40;
            this.cmbOpzI1_BIL_TermCablati.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.cmbOpzI1_BIL_TermCablati.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbOpzI1_BIL_TermCablati.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.cmbOpzI1_BIL_TermCablati.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbOpzI1_BIL_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbOpzI1_BIL_TermCablati.Location = new System.Drawing.Point(234, 59);
            this.cmbOpzI1_BIL_TermCablati.Name = "cmbOpzI1_BIL_TermCablati";
            this.cmbOpzI1_BIL_TermCablati.Size = new System.Drawing.Size(476, 30);
            this.cmbOpzI1_BIL_TermCablati.TabIndex = 0;
            // 
            // lblOpzI1_TIP_TermCablati
            // 
            this.lblOpzI1_TIP_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpzI1_TIP_TermCablati.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblOpzI1_TIP_TermCablati.Location = new System.Drawing.Point(13, 94);
            this.lblOpzI1_TIP_TermCablati.Name = "lblOpzI1_TIP_TermCablati";
            this.lblOpzI1_TIP_TermCablati.Size = new System.Drawing.Size(195, 35);
            this.lblOpzI1_TIP_TermCablati.TabIndex = 45;
            this.lblOpzI1_TIP_TermCablati.Text = "_Tempi";
            this.lblOpzI1_TIP_TermCablati.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOpzI1_BIL_TermCablati
            // 
            this.lblOpzI1_BIL_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpzI1_BIL_TermCablati.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblOpzI1_BIL_TermCablati.Location = new System.Drawing.Point(11, 57);
            this.lblOpzI1_BIL_TermCablati.Name = "lblOpzI1_BIL_TermCablati";
            this.lblOpzI1_BIL_TermCablati.Size = new System.Drawing.Size(195, 35);
            this.lblOpzI1_BIL_TermCablati.TabIndex = 44;
            this.lblOpzI1_BIL_TermCablati.Text = "_Bilanciamento";
            this.lblOpzI1_BIL_TermCablati.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOpzDOUBLE_Z2_TermCablati
            // 
            this.lblOpzDOUBLE_Z2_TermCablati.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.lblOpzDOUBLE_Z2_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpzDOUBLE_Z2_TermCablati.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.lblOpzDOUBLE_Z2_TermCablati.Location = new System.Drawing.Point(2, 288);
            this.lblOpzDOUBLE_Z2_TermCablati.Name = "lblOpzDOUBLE_Z2_TermCablati";
            this.lblOpzDOUBLE_Z2_TermCablati.Size = new System.Drawing.Size(714, 53);
            this.lblOpzDOUBLE_Z2_TermCablati.TabIndex = 20;
            this.lblOpzDOUBLE_Z2_TermCablati.Text = "_Opzioni della zona doppia";
            this.lblOpzDOUBLE_Z2_TermCablati.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOpzDOUBLE_Z1_TermCablati
            // 
            this.lblOpzDOUBLE_Z1_TermCablati.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.lblOpzDOUBLE_Z1_TermCablati.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpzDOUBLE_Z1_TermCablati.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.lblOpzDOUBLE_Z1_TermCablati.Location = new System.Drawing.Point(2, 1);
            this.lblOpzDOUBLE_Z1_TermCablati.Name = "lblOpzDOUBLE_Z1_TermCablati";
            this.lblOpzDOUBLE_Z1_TermCablati.Size = new System.Drawing.Size(714, 53);
            this.lblOpzDOUBLE_Z1_TermCablati.TabIndex = 19;
            this.lblOpzDOUBLE_Z1_TermCablati.Text = "_Opzioni della zona principale";
            this.lblOpzDOUBLE_Z1_TermCablati.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbTipologiaTermCablato
            // 
            appearance41.BackColor = System.Drawing.Color.White;
            appearance41.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            appearance41.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            appearance41.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cmbTipologiaTermCablato.Appearance = appearance41;
            this.cmbTipologiaTermCablato.BackColor = System.Drawing.Color.White;
            this.cmbTipologiaTermCablato.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbTipologiaTermCablato.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.cmbTipologiaTermCablato.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbTipologiaTermCablato.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTipologiaTermCablato.Location = new System.Drawing.Point(245, 150);
            this.cmbTipologiaTermCablato.Name = "cmbTipologiaTermCablato";
            this.cmbTipologiaTermCablato.Size = new System.Drawing.Size(476, 30);
            this.cmbTipologiaTermCablato.TabIndex = 0;
            this.cmbTipologiaTermCablato.ValueChanged += new System.EventHandler(this.cmbTipologiaTermCablato_ValueChanged);
            // 
            // lblTipologiaTermCablato
            // 
            this.lblTipologiaTermCablato.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipologiaTermCablato.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblTipologiaTermCablato.Location = new System.Drawing.Point(28, 147);
            this.lblTipologiaTermCablato.Name = "lblTipologiaTermCablato";
            this.lblTipologiaTermCablato.Size = new System.Drawing.Size(195, 35);
            this.lblTipologiaTermCablato.TabIndex = 19;
            this.lblTipologiaTermCablato.Text = "_Tipologia";
            this.lblTipologiaTermCablato.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtIDTermCablato
            // 
            this.txtIDTermCablato.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.txtIDTermCablato.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIDTermCablato.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIDTermCablato.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtIDTermCablato.Location = new System.Drawing.Point(28, 64);
            this.txtIDTermCablato.MaxLength = 16;
            this.txtIDTermCablato.Name = "txtIDTermCablato";
            this.txtIDTermCablato.Size = new System.Drawing.Size(38, 25);
            this.txtIDTermCablato.TabIndex = 18;
            this.txtIDTermCablato.Visible = false;
            // 
            // txtDescrizioneTermCablato
            // 
            this.txtDescrizioneTermCablato.BackColor = System.Drawing.Color.White;
            this.txtDescrizioneTermCablato.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDescrizioneTermCablato.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescrizioneTermCablato.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtDescrizioneTermCablato.Location = new System.Drawing.Point(245, 192);
            this.txtDescrizioneTermCablato.MaxLength = 16;
            this.txtDescrizioneTermCablato.Name = "txtDescrizioneTermCablato";
            this.txtDescrizioneTermCablato.Size = new System.Drawing.Size(476, 25);
            this.txtDescrizioneTermCablato.TabIndex = 1;
            // 
            // lblNomeTermCablato
            // 
            this.lblNomeTermCablato.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNomeTermCablato.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblNomeTermCablato.Location = new System.Drawing.Point(28, 185);
            this.lblNomeTermCablato.Name = "lblNomeTermCablato";
            this.lblNomeTermCablato.Size = new System.Drawing.Size(195, 35);
            this.lblNomeTermCablato.TabIndex = 14;
            this.lblNomeTermCablato.Text = "_Nome";
            this.lblNomeTermCablato.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDescrizioneTermCablato
            // 
            this.lblDescrizioneTermCablato.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.lblDescrizioneTermCablato.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescrizioneTermCablato.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.lblDescrizioneTermCablato.Location = new System.Drawing.Point(21, 63);
            this.lblDescrizioneTermCablato.Name = "lblDescrizioneTermCablato";
            this.lblDescrizioneTermCablato.Size = new System.Drawing.Size(714, 83);
            this.lblDescrizioneTermCablato.TabIndex = 12;
            this.lblDescrizioneTermCablato.Text = "_Terminale";
            this.lblDescrizioneTermCablato.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPrgTermCablato
            // 
            this.lblPrgTermCablato.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrgTermCablato.Location = new System.Drawing.Point(187, 16);
            this.lblPrgTermCablato.Name = "lblPrgTermCablato";
            this.lblPrgTermCablato.Size = new System.Drawing.Size(381, 35);
            this.lblPrgTermCablato.TabIndex = 11;
            this.lblPrgTermCablato.Text = "_Programmazione Terminale cablato";
            this.lblPrgTermCablato.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnBackTermCablato
            // 
            this.btnBackTermCablato.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBackTermCablato.FlatAppearance.BorderSize = 0;
            this.btnBackTermCablato.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackTermCablato.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBackTermCablato.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.btnBackTermCablato.Location = new System.Drawing.Point(21, 8);
            this.btnBackTermCablato.Name = "btnBackTermCablato";
            this.btnBackTermCablato.Size = new System.Drawing.Size(127, 50);
            this.btnBackTermCablato.TabIndex = 9;
            this.btnBackTermCablato.Text = "< _Back";
            this.btnBackTermCablato.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBackTermCablato.UseVisualStyleBackColor = true;
            this.btnBackTermCablato.Click += new System.EventHandler(this.btnBackTermCablato_Click);
            // 
            // btnSalvaTermCablato
            // 
            this.btnSalvaTermCablato.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalvaTermCablato.FlatAppearance.BorderSize = 0;
            this.btnSalvaTermCablato.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalvaTermCablato.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvaTermCablato.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.btnSalvaTermCablato.Location = new System.Drawing.Point(574, 9);
            this.btnSalvaTermCablato.Name = "btnSalvaTermCablato";
            this.btnSalvaTermCablato.Size = new System.Drawing.Size(161, 50);
            this.btnSalvaTermCablato.TabIndex = 8;
            this.btnSalvaTermCablato.Text = "_Conferma";
            this.btnSalvaTermCablato.UseVisualStyleBackColor = true;
            this.btnSalvaTermCablato.Click += new System.EventHandler(this.btnSalvaTermCablato_Click);
            // 
            // pnlTerminaliCablati
            // 
            this.pnlTerminaliCablati.AutoScroll = true;
            this.pnlTerminaliCablati.Controls.Add(this.lbl_Tab2_Q1);
            this.pnlTerminaliCablati.Controls.Add(this.btn_tab2_Succ);
            this.pnlTerminaliCablati.Controls.Add(this.btn_tab2_Pred);
            this.pnlTerminaliCablati.Controls.Add(this.gb_tab2_Q1);
            this.pnlTerminaliCablati.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTerminaliCablati.Location = new System.Drawing.Point(0, 0);
            this.pnlTerminaliCablati.Name = "pnlTerminaliCablati";
            this.pnlTerminaliCablati.Size = new System.Drawing.Size(761, 841);
            this.pnlTerminaliCablati.TabIndex = 3;
            // 
            // lbl_Tab2_Q1
            // 
            this.lbl_Tab2_Q1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Tab2_Q1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Tab2_Q1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.lbl_Tab2_Q1.Location = new System.Drawing.Point(21, 9);
            this.lbl_Tab2_Q1.Name = "lbl_Tab2_Q1";
            this.lbl_Tab2_Q1.Size = new System.Drawing.Size(699, 35);
            this.lbl_Tab2_Q1.TabIndex = 12;
            this.lbl_Tab2_Q1.Text = "_Desideri programmare i terminali cablati  \"a bordo\" della scheda madre?";
            this.lbl_Tab2_Q1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_tab2_Succ
            // 
            this.btn_tab2_Succ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.btn_tab2_Succ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_tab2_Succ.FlatAppearance.BorderSize = 0;
            this.btn_tab2_Succ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_tab2_Succ.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_tab2_Succ.ForeColor = System.Drawing.Color.White;
            this.btn_tab2_Succ.Location = new System.Drawing.Point(381, 658);
            this.btn_tab2_Succ.Name = "btn_tab2_Succ";
            this.btn_tab2_Succ.Size = new System.Drawing.Size(340, 101);
            this.btn_tab2_Succ.TabIndex = 7;
            this.btn_tab2_Succ.Text = "_Successivo";
            this.btn_tab2_Succ.UseVisualStyleBackColor = false;
            this.btn_tab2_Succ.Click += new System.EventHandler(this.btn_tab2_Succ_Click);
            // 
            // btn_tab2_Pred
            // 
            this.btn_tab2_Pred.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.btn_tab2_Pred.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_tab2_Pred.FlatAppearance.BorderSize = 0;
            this.btn_tab2_Pred.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_tab2_Pred.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_tab2_Pred.ForeColor = System.Drawing.Color.White;
            this.btn_tab2_Pred.Location = new System.Drawing.Point(22, 658);
            this.btn_tab2_Pred.Name = "btn_tab2_Pred";
            this.btn_tab2_Pred.Size = new System.Drawing.Size(340, 101);
            this.btn_tab2_Pred.TabIndex = 8;
            this.btn_tab2_Pred.Text = "_Precedente";
            this.btn_tab2_Pred.UseVisualStyleBackColor = false;
            this.btn_tab2_Pred.Click += new System.EventHandler(this.btn_tab2_Pred_Click);
            // 
            // gb_tab2_Q1
            // 
            this.gb_tab2_Q1.Controls.Add(this.lstWizardTerminali);
            this.gb_tab2_Q1.Controls.Add(this.btn_tab2_Q1_Minus);
            this.gb_tab2_Q1.Controls.Add(this.btn_tab2_Q1_Plus);
            this.gb_tab2_Q1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gb_tab2_Q1.Location = new System.Drawing.Point(22, 44);
            this.gb_tab2_Q1.Name = "gb_tab2_Q1";
            this.gb_tab2_Q1.Size = new System.Drawing.Size(699, 597);
            this.gb_tab2_Q1.TabIndex = 11;
            this.gb_tab2_Q1.TabStop = false;
            // 
            // lstWizardTerminali
            // 
            this.lstWizardTerminali.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lstWizardTerminali.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.lstWizardTerminali.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstWizardTerminali.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.lstWizardTerminali.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstWizardTerminali.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.lstWizardTerminali.HideSelection = false;
            this.lstWizardTerminali.HotTracking = true;
            this.lstWizardTerminali.HoverSelection = true;
            this.lstWizardTerminali.Location = new System.Drawing.Point(6, 67);
            this.lstWizardTerminali.Name = "lstWizardTerminali";
            this.lstWizardTerminali.Size = new System.Drawing.Size(666, 526);
            this.lstWizardTerminali.TabIndex = 0;
            this.lstWizardTerminali.TileSize = new System.Drawing.Size(200, 50);
            this.lstWizardTerminali.UseCompatibleStateImageBehavior = false;
            this.lstWizardTerminali.View = System.Windows.Forms.View.List;
            this.lstWizardTerminali.Click += new System.EventHandler(this.lstWizardTerminali_Click);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "_Centrale";
            this.columnHeader3.Width = 300;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "_Versione firmware";
            this.columnHeader4.Width = 150;
            // 
            // btn_tab2_Q1_Minus
            // 
            this.btn_tab2_Q1_Minus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_tab2_Q1_Minus.BackgroundImage")));
            this.btn_tab2_Q1_Minus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_tab2_Q1_Minus.FlatAppearance.BorderSize = 0;
            this.btn_tab2_Q1_Minus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_tab2_Q1_Minus.Location = new System.Drawing.Point(599, 19);
            this.btn_tab2_Q1_Minus.Name = "btn_tab2_Q1_Minus";
            this.btn_tab2_Q1_Minus.Size = new System.Drawing.Size(40, 40);
            this.btn_tab2_Q1_Minus.TabIndex = 2;
            this.btn_tab2_Q1_Minus.UseVisualStyleBackColor = true;
            this.btn_tab2_Q1_Minus.Click += new System.EventHandler(this.btn_tab2_Q1_Minus_Click);
            // 
            // btn_tab2_Q1_Plus
            // 
            this.btn_tab2_Q1_Plus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_tab2_Q1_Plus.BackgroundImage")));
            this.btn_tab2_Q1_Plus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_tab2_Q1_Plus.FlatAppearance.BorderSize = 0;
            this.btn_tab2_Q1_Plus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_tab2_Q1_Plus.Location = new System.Drawing.Point(642, 19);
            this.btn_tab2_Q1_Plus.Name = "btn_tab2_Q1_Plus";
            this.btn_tab2_Q1_Plus.Size = new System.Drawing.Size(40, 40);
            this.btn_tab2_Q1_Plus.TabIndex = 1;
            this.btn_tab2_Q1_Plus.UseVisualStyleBackColor = true;
            this.btn_tab2_Q1_Plus.Click += new System.EventHandler(this.btn_tab2_Q1_Plus_Click);
            // 
            // tabTelefoni
            // 
            this.tabTelefoni.AutoScroll = true;
            this.tabTelefoni.Controls.Add(this.pnlModTelefono);
            this.tabTelefoni.Controls.Add(this.pnlTelefoni);
            this.tabTelefoni.Location = new System.Drawing.Point(-10000, -10000);
            this.tabTelefoni.Name = "tabTelefoni";
            this.tabTelefoni.Size = new System.Drawing.Size(761, 841);
            // 
            // pnlModTelefono
            // 
            this.pnlModTelefono.AutoScroll = true;
            this.pnlModTelefono.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.pnlModTelefono.Controls.Add(this.chkEventiAttivazione6_NumeroTel);
            this.pnlModTelefono.Controls.Add(this.chkEventiAttivazione5_NumeroTel);
            this.pnlModTelefono.Controls.Add(this.chkEventiAttivazione4_NumeroTel);
            this.pnlModTelefono.Controls.Add(this.chkEventiAttivazione3_NumeroTel);
            this.pnlModTelefono.Controls.Add(this.chkEventiAttivazione2_NumeroTel);
            this.pnlModTelefono.Controls.Add(this.chkEventiAttivazione1_NumeroTel);
            this.pnlModTelefono.Controls.Add(this.cmbTipoNumeroTel);
            this.pnlModTelefono.Controls.Add(this.lblTipoChiamataNumeroTel);
            this.pnlModTelefono.Controls.Add(this.lblTipoNumeroTel);
            this.pnlModTelefono.Controls.Add(this.lblImpostazioniNumero);
            this.pnlModTelefono.Controls.Add(this.txtNumeroTel);
            this.pnlModTelefono.Controls.Add(this.lblNumeroTel);
            this.pnlModTelefono.Controls.Add(this.txtIDTelefono);
            this.pnlModTelefono.Controls.Add(this.txtDescrizioneTelefono);
            this.pnlModTelefono.Controls.Add(this.lblNomeTelefono);
            this.pnlModTelefono.Controls.Add(this.lblNumeroTelefono);
            this.pnlModTelefono.Controls.Add(this.lblDescrizioneTelefono);
            this.pnlModTelefono.Controls.Add(this.lblPrgTelefono);
            this.pnlModTelefono.Controls.Add(this.btnBackTelefono);
            this.pnlModTelefono.Controls.Add(this.btnSalvaTelefono);
            this.pnlModTelefono.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlModTelefono.Location = new System.Drawing.Point(0, 0);
            this.pnlModTelefono.Name = "pnlModTelefono";
            this.pnlModTelefono.Size = new System.Drawing.Size(761, 841);
            this.pnlModTelefono.TabIndex = 4;
            this.pnlModTelefono.Visible = false;
            // 
            // chkEventiAttivazione6_NumeroTel
            // 
            this.chkEventiAttivazione6_NumeroTel.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEventiAttivazione6_NumeroTel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chkEventiAttivazione6_NumeroTel.Location = new System.Drawing.Point(398, 638);
            this.chkEventiAttivazione6_NumeroTel.Name = "chkEventiAttivazione6_NumeroTel";
            this.chkEventiAttivazione6_NumeroTel.Size = new System.Drawing.Size(334, 31);
            this.chkEventiAttivazione6_NumeroTel.TabIndex = 8;
            this.chkEventiAttivazione6_NumeroTel.Text = "_Esclusioni";
            this.chkEventiAttivazione6_NumeroTel.UseVisualStyleBackColor = true;
            // 
            // chkEventiAttivazione5_NumeroTel
            // 
            this.chkEventiAttivazione5_NumeroTel.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEventiAttivazione5_NumeroTel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chkEventiAttivazione5_NumeroTel.Location = new System.Drawing.Point(398, 604);
            this.chkEventiAttivazione5_NumeroTel.Name = "chkEventiAttivazione5_NumeroTel";
            this.chkEventiAttivazione5_NumeroTel.Size = new System.Drawing.Size(334, 31);
            this.chkEventiAttivazione5_NumeroTel.TabIndex = 7;
            this.chkEventiAttivazione5_NumeroTel.Text = "_Disinserimenti";
            this.chkEventiAttivazione5_NumeroTel.UseVisualStyleBackColor = true;
            // 
            // chkEventiAttivazione4_NumeroTel
            // 
            this.chkEventiAttivazione4_NumeroTel.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEventiAttivazione4_NumeroTel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chkEventiAttivazione4_NumeroTel.Location = new System.Drawing.Point(398, 570);
            this.chkEventiAttivazione4_NumeroTel.Name = "chkEventiAttivazione4_NumeroTel";
            this.chkEventiAttivazione4_NumeroTel.Size = new System.Drawing.Size(334, 31);
            this.chkEventiAttivazione4_NumeroTel.TabIndex = 6;
            this.chkEventiAttivazione4_NumeroTel.Text = "_Inserimenti";
            this.chkEventiAttivazione4_NumeroTel.UseVisualStyleBackColor = true;
            // 
            // chkEventiAttivazione3_NumeroTel
            // 
            this.chkEventiAttivazione3_NumeroTel.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEventiAttivazione3_NumeroTel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chkEventiAttivazione3_NumeroTel.Location = new System.Drawing.Point(29, 638);
            this.chkEventiAttivazione3_NumeroTel.Name = "chkEventiAttivazione3_NumeroTel";
            this.chkEventiAttivazione3_NumeroTel.Size = new System.Drawing.Size(334, 31);
            this.chkEventiAttivazione3_NumeroTel.TabIndex = 5;
            this.chkEventiAttivazione3_NumeroTel.Text = "_Guasti";
            this.chkEventiAttivazione3_NumeroTel.UseVisualStyleBackColor = true;
            // 
            // chkEventiAttivazione2_NumeroTel
            // 
            this.chkEventiAttivazione2_NumeroTel.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEventiAttivazione2_NumeroTel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chkEventiAttivazione2_NumeroTel.Location = new System.Drawing.Point(29, 604);
            this.chkEventiAttivazione2_NumeroTel.Name = "chkEventiAttivazione2_NumeroTel";
            this.chkEventiAttivazione2_NumeroTel.Size = new System.Drawing.Size(334, 31);
            this.chkEventiAttivazione2_NumeroTel.TabIndex = 4;
            this.chkEventiAttivazione2_NumeroTel.Text = "_Sabotaggi";
            this.chkEventiAttivazione2_NumeroTel.UseVisualStyleBackColor = true;
            // 
            // chkEventiAttivazione1_NumeroTel
            // 
            this.chkEventiAttivazione1_NumeroTel.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEventiAttivazione1_NumeroTel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chkEventiAttivazione1_NumeroTel.Location = new System.Drawing.Point(29, 570);
            this.chkEventiAttivazione1_NumeroTel.Name = "chkEventiAttivazione1_NumeroTel";
            this.chkEventiAttivazione1_NumeroTel.Size = new System.Drawing.Size(334, 31);
            this.chkEventiAttivazione1_NumeroTel.TabIndex = 3;
            this.chkEventiAttivazione1_NumeroTel.Text = "_Allarmi";
            this.chkEventiAttivazione1_NumeroTel.UseVisualStyleBackColor = true;
            // 
            // cmbTipoNumeroTel
            // 
            appearance42.BackColor = System.Drawing.Color.White;
            appearance42.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            appearance42.BorderColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            appearance42.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cmbTipoNumeroTel.Appearance = appearance42;
            this.cmbTipoNumeroTel.BackColor = System.Drawing.Color.White;
            this.cmbTipoNumeroTel.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbTipoNumeroTel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.cmbTipoNumeroTel.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbTipoNumeroTel.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTipoNumeroTel.Location = new System.Drawing.Point(320, 441);
            this.cmbTipoNumeroTel.Name = "cmbTipoNumeroTel";
            this.cmbTipoNumeroTel.Size = new System.Drawing.Size(397, 30);
            this.cmbTipoNumeroTel.TabIndex = 2;
            // 
            // lblTipoChiamataNumeroTel
            // 
            this.lblTipoChiamataNumeroTel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoChiamataNumeroTel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.lblTipoChiamataNumeroTel.Location = new System.Drawing.Point(21, 518);
            this.lblTipoChiamataNumeroTel.Name = "lblTipoChiamataNumeroTel";
            this.lblTipoChiamataNumeroTel.Size = new System.Drawing.Size(290, 35);
            this.lblTipoChiamataNumeroTel.TabIndex = 37;
            this.lblTipoChiamataNumeroTel.Text = "_Tipologia di chiamata";
            this.lblTipoChiamataNumeroTel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTipoNumeroTel
            // 
            this.lblTipoNumeroTel.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoNumeroTel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblTipoNumeroTel.Location = new System.Drawing.Point(24, 439);
            this.lblTipoNumeroTel.Name = "lblTipoNumeroTel";
            this.lblTipoNumeroTel.Size = new System.Drawing.Size(290, 35);
            this.lblTipoNumeroTel.TabIndex = 36;
            this.lblTipoNumeroTel.Text = "_Tipo di numero telefonico";
            this.lblTipoNumeroTel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblImpostazioniNumero
            // 
            this.lblImpostazioniNumero.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.lblImpostazioniNumero.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImpostazioniNumero.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.lblImpostazioniNumero.Location = new System.Drawing.Point(21, 356);
            this.lblImpostazioniNumero.Name = "lblImpostazioniNumero";
            this.lblImpostazioniNumero.Size = new System.Drawing.Size(714, 83);
            this.lblImpostazioniNumero.TabIndex = 35;
            this.lblImpostazioniNumero.Text = "_Impostazioni numero";
            this.lblImpostazioniNumero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNumeroTel
            // 
            this.txtNumeroTel.BackColor = System.Drawing.Color.White;
            this.txtNumeroTel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNumeroTel.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumeroTel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtNumeroTel.Location = new System.Drawing.Point(320, 301);
            this.txtNumeroTel.MaxLength = 16;
            this.txtNumeroTel.Name = "txtNumeroTel";
            this.txtNumeroTel.Size = new System.Drawing.Size(397, 25);
            this.txtNumeroTel.TabIndex = 1;
            // 
            // lblNumeroTel
            // 
            this.lblNumeroTel.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumeroTel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblNumeroTel.Location = new System.Drawing.Point(24, 301);
            this.lblNumeroTel.Name = "lblNumeroTel";
            this.lblNumeroTel.Size = new System.Drawing.Size(290, 35);
            this.lblNumeroTel.TabIndex = 34;
            this.lblNumeroTel.Text = "_Numero";
            this.lblNumeroTel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtIDTelefono
            // 
            this.txtIDTelefono.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
            this.txtIDTelefono.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIDTelefono.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIDTelefono.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtIDTelefono.Location = new System.Drawing.Point(28, 64);
            this.txtIDTelefono.MaxLength = 16;
            this.txtIDTelefono.Name = "txtIDTelefono";
            this.txtIDTelefono.Size = new System.Drawing.Size(38, 25);
            this.txtIDTelefono.TabIndex = 32;
            this.txtIDTelefono.Visible = false;
            // 
            // txtDescrizioneTelefono
            // 
            this.txtDescrizioneTelefono.BackColor = System.Drawing.Color.White;
            this.txtDescrizioneTelefono.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDescrizioneTelefono.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescrizioneTelefono.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtDescrizioneTelefono.Location = new System.Drawing.Point(320, 156);
            this.txtDescrizioneTelefono.MaxLength = 16;
            this.txtDescrizioneTelefono.Name = "txtDescrizioneTelefono";
            this.txtDescrizioneTelefono.Size = new System.Drawing.Size(397, 25);
            this.txtDescrizioneTelefono.TabIndex = 0;
            // 
            // lblNomeTelefono
            // 
            this.lblNomeTelefono.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNomeTelefono.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblNomeTelefono.Location = new System.Drawing.Point(24, 150);
            this.lblNomeTelefono.Name = "lblNomeTelefono";
            this.lblNomeTelefono.Size = new System.Drawing.Size(290, 35);
            this.lblNomeTelefono.TabIndex = 29;
            this.lblNomeTelefono.Text = "_Nome";
            this.lblNomeTelefono.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNumeroTelefono
            // 
            this.lblNumeroTelefono.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.lblNumeroTelefono.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumeroTelefono.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.lblNumeroTelefono.Location = new System.Drawing.Point(21, 213);
            this.lblNumeroTelefono.Name = "lblNumeroTelefono";
            this.lblNumeroTelefono.Size = new System.Drawing.Size(714, 83);
            this.lblNumeroTelefono.TabIndex = 28;
            this.lblNumeroTelefono.Text = "_Numero telefonico";
            this.lblNumeroTelefono.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDescrizioneTelefono
            // 
            this.lblDescrizioneTelefono.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.lblDescrizioneTelefono.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescrizioneTelefono.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.lblDescrizioneTelefono.Location = new System.Drawing.Point(21, 63);
            this.lblDescrizioneTelefono.Name = "lblDescrizioneTelefono";
            this.lblDescrizioneTelefono.Size = new System.Drawing.Size(714, 83);
            this.lblDescrizioneTelefono.TabIndex = 27;
            this.lblDescrizioneTelefono.Text = "_Descrizione";
            this.lblDescrizioneTelefono.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPrgTelefono
            // 
            this.lblPrgTelefono.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrgTelefono.Location = new System.Drawing.Point(187, 16);
            this.lblPrgTelefono.Name = "lblPrgTelefono";
            this.lblPrgTelefono.Size = new System.Drawing.Size(381, 35);
            this.lblPrgTelefono.TabIndex = 26;
            this.lblPrgTelefono.Text = "_Programmazione Telefono";
            this.lblPrgTelefono.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnBackTelefono
            // 
            this.btnBackTelefono.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBackTelefono.FlatAppearance.BorderSize = 0;
            this.btnBackTelefono.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackTelefono.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBackTelefono.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
            this.btnBackTelefono.Location = new System.Drawing.Point(21, 8);
            this.btnBackTelefono.Name = "btnBackTelefono";
        }
    }
}
