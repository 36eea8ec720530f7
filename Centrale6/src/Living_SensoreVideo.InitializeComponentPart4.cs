/*
 * Sets position, text and handlers for the remaining controls, then ends each control's
 * initialization and resumes layout.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win;

namespace Centrale6 {
    public partial class Living_SensoreVideo : Form {
        private void InitializeComponentPart4() {
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("_evento");
            cmbFrameRate.Location = new System.Drawing.Point(166, 24);
            cmbFrameRate.Name = "cmbFrameRate";
            cmbFrameRate.Size = new System.Drawing.Size(205, 19);
            cmbFrameRate.TabIndex = 72;
            cmbFrameRate.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            cmbFrameRate.ValueMember = "_id";
            // 
            // lbl_tbZoom_val
            // 
            this.lbl_tbZoom_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tbZoom_val.Location = new System.Drawing.Point(265, 75);
            this.lbl_tbZoom_val.Name = "lbl_tbZoom_val";
            this.lbl_tbZoom_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbZoom_val.TabIndex = 65;
            // 
            // lblQualita
            // 
            this.lblQualita.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQualita.Location = new System.Drawing.Point(384, 26);
            this.lblQualita.Name = "lblQualita";
            this.lblQualita.Size = new System.Drawing.Size(97, 18);
            this.lblQualita.TabIndex = 60;
            this.lblQualita.Text = "_Qualità";
            // 
            // lblFrameRate
            // 
            this.lblFrameRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrameRate.Location = new System.Drawing.Point(6, 26);
            this.lblFrameRate.Name = "lblFrameRate";
            this.lblFrameRate.Size = new System.Drawing.Size(163, 18);
            this.lblFrameRate.TabIndex = 58;
            this.lblFrameRate.Text = "_Frames rate";
            // 
            // grpVideoGen
            // 
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            appearance20.BackColor = System.Drawing.Color.White;
            this.grpVideoGen.Appearance = appearance20;
            this.grpVideoGen.BackColorInternal = System.Drawing.SystemColors.Control;
            this.grpVideoGen.Controls.Add(this.uegAvanzati);
            this.grpVideoGen.Controls.Add(this.btnProva);
            this.grpVideoGen.Controls.Add(this.lbl_tbSaturazione_val);
            this.grpVideoGen.Controls.Add(this.lbl_tbContrasto_val);
            this.grpVideoGen.Controls.Add(this.lbl_tbLuminosita_val);
            this.grpVideoGen.Controls.Add(this.tbSaturazione);
            this.grpVideoGen.Controls.Add(this.tbContrasto);
            this.grpVideoGen.Controls.Add(this.tbLuminosita);
            this.grpVideoGen.Controls.Add(this.uceDayNightAuto);
            this.grpVideoGen.Controls.Add(this.lblContrast);
            this.grpVideoGen.Controls.Add(this.lblBrightness);
            this.grpVideoGen.Controls.Add(this.lblSaturation);
            this.grpVideoGen.Location = new System.Drawing.Point(12, 327);
            this.grpVideoGen.Name = "grpVideoGen";
            this.grpVideoGen.Size = new System.Drawing.Size(699, 169);
            this.grpVideoGen.TabIndex = 3;
            this.grpVideoGen.Text = "_Parametri generali";
            // 
            // uegAvanzati
            // 
            // 
            // uegAvanzati.Container
            // 
            this.uegAvanzati.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.uegAvanzati.Expanded = false;
            this.uegAvanzati.ExpandedSize = new System.Drawing.Size(257, 103);
            this.uegAvanzati.Location = new System.Drawing.Point(425, 17);
            this.uegAvanzati.Name = "uegAvanzati";
            this.uegAvanzati.Size = new System.Drawing.Size(257, 21);
            this.uegAvanzati.TabIndex = 71;
            this.uegAvanzati.Text = "_Avanzati";
            // 
            // ultraExpandableGroupBoxPanel1.Container
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.uceMirror);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.uceFlip);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.uceLightFrequency);
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(251, 81);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel1.Visible = false;
            // 
            // uceMirror
            // 
            this.uceMirror.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceMirror.Location = new System.Drawing.Point(4, 26);
            this.uceMirror.Name = "uceMirror";
            this.uceMirror.Size = new System.Drawing.Size(222, 20);
            this.uceMirror.TabIndex = 9;
            this.uceMirror.Tag = "0";
            this.uceMirror.Text = "_Specchiato (Mirror)";
            // 
            // uceFlip
            // 
            this.uceFlip.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceFlip.Location = new System.Drawing.Point(4, 1);
            this.uceFlip.Name = "uceFlip";
            this.uceFlip.Size = new System.Drawing.Size(222, 20);
            this.uceFlip.TabIndex = 8;
            this.uceFlip.Tag = "0";
            this.uceFlip.Text = "_Capovolto (Flip)";
            // 
            // uceLightFrequency
            // 
            this.uceLightFrequency.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceLightFrequency.Location = new System.Drawing.Point(4, 49);
            this.uceLightFrequency.Name = "uceLightFrequency";
            this.uceLightFrequency.Size = new System.Drawing.Size(222, 20);
            this.uceLightFrequency.TabIndex = 10;
            this.uceLightFrequency.Tag = "0";
            this.uceLightFrequency.Text = "_Light Frequency (0=50Hz, 1=60Hz)";
            // 
            // btnProva
            // 
            this.btnProva.Location = new System.Drawing.Point(575, 140);
            this.btnProva.Name = "btnProva";
            this.btnProva.Size = new System.Drawing.Size(107, 23);
            this.btnProva.TabIndex = 70;
            this.btnProva.Text = "_Prova video";
            this.btnProva.UseVisualStyleBackColor = true;
            this.btnProva.Click += new System.EventHandler(this.button1_Click);
            // 
            // lbl_tbSaturazione_val
            // 
            this.lbl_tbSaturazione_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tbSaturazione_val.Location = new System.Drawing.Point(372, 79);
            this.lbl_tbSaturazione_val.Name = "lbl_tbSaturazione_val";
            this.lbl_tbSaturazione_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbSaturazione_val.TabIndex = 69;
            // 
            // lbl_tbContrasto_val
            // 
            this.lbl_tbContrasto_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tbContrasto_val.Location = new System.Drawing.Point(372, 49);
            this.lbl_tbContrasto_val.Name = "lbl_tbContrasto_val";
            this.lbl_tbContrasto_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbContrasto_val.TabIndex = 68;
            // 
            // lbl_tbLuminosita_val
            // 
            this.lbl_tbLuminosita_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tbLuminosita_val.Location = new System.Drawing.Point(372, 21);
            this.lbl_tbLuminosita_val.Name = "lbl_tbLuminosita_val";
            this.lbl_tbLuminosita_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbLuminosita_val.TabIndex = 67;
            // 
            // tbSaturazione
            // 
            this.tbSaturazione.AutoSize = false;
            this.tbSaturazione.Location = new System.Drawing.Point(164, 79);
            this.tbSaturazione.Maximum = 100;
            this.tbSaturazione.Name = "tbSaturazione";
            this.tbSaturazione.Size = new System.Drawing.Size(207, 24);
            this.tbSaturazione.TabIndex = 2;
            this.tbSaturazione.Scroll += new System.EventHandler(this.tbSaturazione_Scroll);
            // 
            // tbContrasto
            // 
            this.tbContrasto.AutoSize = false;
            this.tbContrasto.Location = new System.Drawing.Point(164, 49);
            this.tbContrasto.Maximum = 100;
            this.tbContrasto.Name = "tbContrasto";
            this.tbContrasto.Size = new System.Drawing.Size(207, 24);
            this.tbContrasto.TabIndex = 1;
            this.tbContrasto.Scroll += new System.EventHandler(this.tbContrasto_Scroll);
            // 
            // tbLuminosita
            // 
            this.tbLuminosita.AutoSize = false;
            this.tbLuminosita.Location = new System.Drawing.Point(164, 21);
            this.tbLuminosita.Maximum = 100;
            this.tbLuminosita.Name = "tbLuminosita";
            this.tbLuminosita.Size = new System.Drawing.Size(207, 24);
            this.tbLuminosita.TabIndex = 0;
            this.tbLuminosita.Scroll += new System.EventHandler(this.tbLuminosita_Scroll);
            // 
            // uceDayNightAuto
            // 
            this.uceDayNightAuto.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceDayNightAuto.Location = new System.Drawing.Point(6, 109);
            this.uceDayNightAuto.Name = "uceDayNightAuto";
            this.uceDayNightAuto.Size = new System.Drawing.Size(353, 20);
            this.uceDayNightAuto.TabIndex = 3;
            this.uceDayNightAuto.Tag = "0";
            this.uceDayNightAuto.Text = "_Day/Night auto";
            // 
            // lblContrast
            // 
            this.lblContrast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContrast.Location = new System.Drawing.Point(6, 50);
            this.lblContrast.Name = "lblContrast";
            this.lblContrast.Size = new System.Drawing.Size(163, 18);
            this.lblContrast.TabIndex = 52;
            this.lblContrast.Text = "_Contrasto";
            // 
            // lblBrightness
            // 
            this.lblBrightness.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBrightness.Location = new System.Drawing.Point(6, 24);
            this.lblBrightness.Name = "lblBrightness";
            this.lblBrightness.Size = new System.Drawing.Size(163, 18);
            this.lblBrightness.TabIndex = 51;
            this.lblBrightness.Text = "_Luminosità";
            // 
            // lblSaturation
            // 
            this.lblSaturation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSaturation.Location = new System.Drawing.Point(6, 79);
            this.lblSaturation.Name = "lblSaturation";
            this.lblSaturation.Size = new System.Drawing.Size(163, 18);
            this.lblSaturation.TabIndex = 50;
            this.lblSaturation.Text = "_Saturazione";
            // 
            // ueeventi
            // 
            this.ueeventi.Band.Columns.AddRange(new object[] {
            dataColumn1,
            dataColumn2});
            // 
            // uceD1_20
            // 
            this.uceD1_20.Location = new System.Drawing.Point(146, 226);
            this.uceD1_20.Name = "uceD1_20";
            this.uceD1_20.Size = new System.Drawing.Size(128, 20);
            this.uceD1_20.TabIndex = 19;
            this.uceD1_20.Tag = "19";
            this.uceD1_20.Text = "_Area 20";
            // 
            // uceD1_19
            // 
            this.uceD1_19.Location = new System.Drawing.Point(146, 203);
            this.uceD1_19.Name = "uceD1_19";
            this.uceD1_19.Size = new System.Drawing.Size(128, 20);
            this.uceD1_19.TabIndex = 18;
            this.uceD1_19.Tag = "18";
            this.uceD1_19.Text = "_Area 19";
            // 
            // uceD1_18
            // 
            this.uceD1_18.Location = new System.Drawing.Point(146, 180);
            this.uceD1_18.Name = "uceD1_18";
            this.uceD1_18.Size = new System.Drawing.Size(128, 20);
            this.uceD1_18.TabIndex = 17;
            this.uceD1_18.Tag = "17";
            this.uceD1_18.Text = "_Area 18";
            // 
            // uceD1_17
            // 
            this.uceD1_17.Location = new System.Drawing.Point(146, 157);
            this.uceD1_17.Name = "uceD1_17";
            this.uceD1_17.Size = new System.Drawing.Size(128, 20);
            this.uceD1_17.TabIndex = 16;
            this.uceD1_17.Tag = "16";
            this.uceD1_17.Text = "_Area 17";
            // 
            // uceD1_16
            // 
            this.uceD1_16.Location = new System.Drawing.Point(146, 134);
            this.uceD1_16.Name = "uceD1_16";
            this.uceD1_16.Size = new System.Drawing.Size(128, 20);
            this.uceD1_16.TabIndex = 15;
            this.uceD1_16.Tag = "15";
            this.uceD1_16.Text = "_Area 16";
            // 
            // uceD1_30
            // 
            this.uceD1_30.Location = new System.Drawing.Point(285, 225);
            this.uceD1_30.Name = "uceD1_30";
            this.uceD1_30.Size = new System.Drawing.Size(128, 20);
            this.uceD1_30.TabIndex = 29;
            this.uceD1_30.Tag = "29";
            this.uceD1_30.Text = "_Area 30";
            // 
            // uceD1_29
            // 
            this.uceD1_29.Location = new System.Drawing.Point(285, 202);
            this.uceD1_29.Name = "uceD1_29";
            this.uceD1_29.Size = new System.Drawing.Size(128, 20);
            this.uceD1_29.TabIndex = 28;
            this.uceD1_29.Tag = "28";
            this.uceD1_29.Text = "_Area 29";
            // 
            // uceD1_28
            // 
            this.uceD1_28.Location = new System.Drawing.Point(285, 179);
            this.uceD1_28.Name = "uceD1_28";
            this.uceD1_28.Size = new System.Drawing.Size(128, 20);
            this.uceD1_28.TabIndex = 27;
            this.uceD1_28.Tag = "27";
            this.uceD1_28.Text = "_Area 28";
            // 
            // uceD1_27
            // 
            this.uceD1_27.Location = new System.Drawing.Point(285, 156);
            this.uceD1_27.Name = "uceD1_27";
            this.uceD1_27.Size = new System.Drawing.Size(128, 20);
            this.uceD1_27.TabIndex = 26;
            this.uceD1_27.Tag = "26";
            this.uceD1_27.Text = "_Area 27";
            // 
            // uceD1_26
            // 
            this.uceD1_26.Location = new System.Drawing.Point(285, 133);
            this.uceD1_26.Name = "uceD1_26";
            this.uceD1_26.Size = new System.Drawing.Size(128, 20);
            this.uceD1_26.TabIndex = 25;
            this.uceD1_26.Tag = "25";
            this.uceD1_26.Text = "_Area 26";
            // 
            // uceD1_25
            // 
            this.uceD1_25.Location = new System.Drawing.Point(285, 110);
            this.uceD1_25.Name = "uceD1_25";
            this.uceD1_25.Size = new System.Drawing.Size(128, 20);
            this.uceD1_25.TabIndex = 24;
            this.uceD1_25.Tag = "24";
            this.uceD1_25.Text = "_Area 25";
            // 
            // uceD1_24
            // 
            this.uceD1_24.Location = new System.Drawing.Point(285, 87);
            this.uceD1_24.Name = "uceD1_24";
            this.uceD1_24.Size = new System.Drawing.Size(128, 20);
            this.uceD1_24.TabIndex = 23;
            this.uceD1_24.Tag = "23";
            this.uceD1_24.Text = "_Area 24";
            // 
            // uceD1_23
            // 
            this.uceD1_23.Location = new System.Drawing.Point(285, 64);
            this.uceD1_23.Name = "uceD1_23";
            this.uceD1_23.Size = new System.Drawing.Size(128, 20);
            this.uceD1_23.TabIndex = 22;
            this.uceD1_23.Tag = "22";
            this.uceD1_23.Text = "_Area 23";
            // 
            // uceD1_22
            // 
            this.uceD1_22.Location = new System.Drawing.Point(285, 41);
            this.uceD1_22.Name = "uceD1_22";
            this.uceD1_22.Size = new System.Drawing.Size(128, 20);
            this.uceD1_22.TabIndex = 21;
            this.uceD1_22.Tag = "21";
            this.uceD1_22.Text = "_Area 22";
            // 
            // uceD1_21
            // 
            this.uceD1_21.Location = new System.Drawing.Point(285, 19);
            this.uceD1_21.Name = "uceD1_21";
            this.uceD1_21.Size = new System.Drawing.Size(128, 20);
            this.uceD1_21.TabIndex = 20;
            this.uceD1_21.Tag = "20";
            this.uceD1_21.Text = "_Area 21";
            // 
            // Living_SensoreVideo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(718, 841);
            this.Controls.Add(this.pnlBack);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Living_SensoreVideo";
            this.Text = "_Sensori video";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_SensoriVideo_FormClosing);
            this.Load += new System.EventHandler(this.Living_SensoriVideo_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpAreeD1)).EndInit();
            this.GrpAreeD1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_1)).EndInit();
            this.pnlBack.ResumeLayout(false);
            this.pnlBack.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTerminali)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugDispositivo)).EndInit();
            this.ugDispositivo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uceSync_rec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceDisabilita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSensibilita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudImpulsi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDurata)).EndInit();
            this.tcEventi.ResumeLayout(false);
            this.tpEvento1.ResumeLayout(false);
            this.tpEvento1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreTrigger_E1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceIlluminatore_E1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceBiancoNero_E1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E1)).EndInit();
            this.grpPreTrigger_E1.ResumeLayout(false);
            this.grpPreTrigger_E1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTRec_E1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTRec_E1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita_E1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate_E1)).EndInit();
            this.tpEvento2.ResumeLayout(false);
            this.tpEvento2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E2)).EndInit();
            this.grpPreTrigger_E2.ResumeLayout(false);
            this.grpPreTrigger_E2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTRec_E2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTRec_E2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita_E2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate_E2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreTrigger_E2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceIlluminatore_E2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceBiancoNero_E2)).EndInit();
            this.tpEvento3.ResumeLayout(false);
            this.tpEvento3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E3)).EndInit();
            this.grpPreTrigger_E3.ResumeLayout(false);
            this.grpPreTrigger_E3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTRec_E3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTRec_E3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita_E3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate_E3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreTrigger_E3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceIlluminatore_E3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceBiancoNero_E3)).EndInit();
            this.tpEvento4.ResumeLayout(false);
            this.tpEvento4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E4)).EndInit();
            this.grpPreTrigger_E4.ResumeLayout(false);
            this.grpPreTrigger_E4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTRec_E4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTRec_E4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita_E4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate_E4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreTrigger_E4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceIlluminatore_E4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceBiancoNero_E4)).EndInit();
            this.tpEvento5.ResumeLayout(false);
            this.tpEvento5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E5)).EndInit();
            this.grpPreTrigger_E5.ResumeLayout(false);
            this.grpPreTrigger_E5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTRec_E5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTRec_E5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita_E5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate_E5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreTrigger_E5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceIlluminatore_E5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceBiancoNero_E5)).EndInit();
            this.tpEvento6.ResumeLayout(false);
            this.tpEvento6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E6)).EndInit();
            this.grpPreTrigger_E6.ResumeLayout(false);
            this.grpPreTrigger_E6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTRec_E6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTRec_E6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita_E6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate_E6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreTrigger_E6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceIlluminatore_E6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceBiancoNero_E6)).EndInit();
            this.tpEvento7.ResumeLayout(false);
            this.tpEvento7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E7)).EndInit();
            this.grpPreTrigger_E7.ResumeLayout(false);
            this.grpPreTrigger_E7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTRec_E7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTRec_E7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita_E7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate_E7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreTrigger_E7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceIlluminatore_E7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceBiancoNero_E7)).EndInit();
            this.tpEvento8.ResumeLayout(false);
            this.tpEvento8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E8)).EndInit();
            this.grpPreTrigger_E8.ResumeLayout(false);
            this.grpPreTrigger_E8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTRec_E8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTRec_E8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita_E8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate_E8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreTrigger_E8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceIlluminatore_E8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceBiancoNero_E8)).EndInit();
            this.tpEvento9.ResumeLayout(false);
            this.tpEvento9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E9)).EndInit();
            this.grpPreTrigger_E9.ResumeLayout(false);
            this.grpPreTrigger_E9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTRec_E9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTRec_E9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita_E9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate_E9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreTrigger_E9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceIlluminatore_E9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceBiancoNero_E9)).EndInit();
            this.tpEvento10.ResumeLayout(false);
            this.tpEvento10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E10)).EndInit();
            this.grpPreTrigger_E10.ResumeLayout(false);
            this.grpPreTrigger_E10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTRec_E10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTRec_E10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita_E10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate_E10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreTrigger_E10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceIlluminatore_E10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceBiancoNero_E10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger)).EndInit();
            this.grpPreTrigger.ResumeLayout(false);
            this.grpPreTrigger.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrameRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpVideoGen)).EndInit();
            this.grpVideoGen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegAvanzati)).EndInit();
            this.uegAvanzati.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uceMirror)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceFlip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceLightFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSaturazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbContrasto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLuminosita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceDayNightAuto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ueeventi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_21)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
