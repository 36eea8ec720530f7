using System;

using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Resources;


namespace Centrale6
{
    public partial class Living_Sirena : Form
    {
        void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Sirena));

            this.lblTimer_DS100VR.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lblTimer_DS100VR.Location = new System.Drawing.Point(511, 305);
            this.lblTimer_DS100VR.Name = "lblTimer_DS100VR";
            this.lblTimer_DS100VR.Size = new System.Drawing.Size(108, 13);
            this.lblTimer_DS100VR.TabIndex = 150;
            this.lblTimer_DS100VR.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblTermineTest_DS100VR
            // 
            this.lblTermineTest_DS100VR.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lblTermineTest_DS100VR.Location = new System.Drawing.Point(386, 305);
            this.lblTermineTest_DS100VR.Name = "lblTermineTest_DS100VR";
            this.lblTermineTest_DS100VR.Size = new System.Drawing.Size(122, 13);
            this.lblTermineTest_DS100VR.TabIndex = 151;
            this.lblTermineTest_DS100VR.Text = "_Termine test:";
            // 
            // btnStop1_DS100VR
            // 
            this.btnStop1_DS100VR.Location = new System.Drawing.Point(624, 299);
            this.btnStop1_DS100VR.Name = "btnStop1_DS100VR";
            this.btnStop1_DS100VR.Size = new System.Drawing.Size(75, 23);
            this.btnStop1_DS100VR.TabIndex = 148;
            this.btnStop1_DS100VR.Text = "Stop";
            this.btnStop1_DS100VR.UseVisualStyleBackColor = true;
            this.btnStop1_DS100VR.Visible = false;
            this.btnStop1_DS100VR.Click += new System.EventHandler(this.btnStart1_DS100VR_Click);
            // 
            // grpMonitorParametri_DS100VR
            // 
            this.grpMonitorParametri_DS100VR.BackColor = System.Drawing.Color.White;
            this.grpMonitorParametri_DS100VR.Controls.Add(this.lblStatoLanciaTermicaVR_DS100);
            this.grpMonitorParametri_DS100VR.Controls.Add(this.pbStatoLanciaTermicaVR_DS100);
            this.grpMonitorParametri_DS100VR.Controls.Add(this.lblValoreLivelloBatteria_VR_DS100);
            this.grpMonitorParametri_DS100VR.Controls.Add(this.lblLivelloBatteria_DS100);
            this.grpMonitorParametri_DS100VR.Controls.Add(this.lblLivelloSegnale_DS100);
            this.grpMonitorParametri_DS100VR.Controls.Add(this.lblStatoLedVerdeVR_DS100);
            this.grpMonitorParametri_DS100VR.Controls.Add(this.pbStatoLedVerdeVR_DS100);
            this.grpMonitorParametri_DS100VR.Controls.Add(this.lblStatoLedRossoVR_DS100);
            this.grpMonitorParametri_DS100VR.Controls.Add(this.pbStatoLedRossoVR_DS100);
            this.grpMonitorParametri_DS100VR.Controls.Add(this.lblStatoFlashVR_DS100);
            this.grpMonitorParametri_DS100VR.Controls.Add(this.pbStatoFlashVR_DS100);
            this.grpMonitorParametri_DS100VR.Controls.Add(this.lblStatoSirenaVR_DS100);
            this.grpMonitorParametri_DS100VR.Controls.Add(this.pbStatoSirenaVR_DS100);
            this.grpMonitorParametri_DS100VR.Controls.Add(this.pbStatoTamperVR_DS100);
            this.grpMonitorParametri_DS100VR.Controls.Add(this.lblStatoTamperVR_DS100);
            this.grpMonitorParametri_DS100VR.Controls.Add(this.lblStatoBatteriaVR_DS100);
            this.grpMonitorParametri_DS100VR.Controls.Add(this.lblStatoFoamVR_DS100);
            this.grpMonitorParametri_DS100VR.Controls.Add(this.pbStatoBatteriaVR_DS100);
            this.grpMonitorParametri_DS100VR.Controls.Add(this.pbStatoFoamVR_DS100);
            this.grpMonitorParametri_DS100VR.Controls.Add(this.pbTRBatteryVR_DS100);
            this.grpMonitorParametri_DS100VR.Controls.Add(this.pbTRLevelVR_DS100);
            this.grpMonitorParametri_DS100VR.Location = new System.Drawing.Point(15, 325);
            this.grpMonitorParametri_DS100VR.Name = "grpMonitorParametri_DS100VR";
            this.grpMonitorParametri_DS100VR.Size = new System.Drawing.Size(684, 210);
            this.grpMonitorParametri_DS100VR.TabIndex = 130;
            this.grpMonitorParametri_DS100VR.TabStop = false;
            this.grpMonitorParametri_DS100VR.Text = "_Monitoraggio sirena via radio";
            // 
            // lblStatoLanciaTermicaVR_DS100
            // 
            this.lblStatoLanciaTermicaVR_DS100.Location = new System.Drawing.Point(32, 181);
            this.lblStatoLanciaTermicaVR_DS100.Name = "lblStatoLanciaTermicaVR_DS100";
            this.lblStatoLanciaTermicaVR_DS100.Size = new System.Drawing.Size(253, 13);
            this.lblStatoLanciaTermicaVR_DS100.TabIndex = 163;
            this.lblStatoLanciaTermicaVR_DS100.Text = "_Lancia Termica";
            // 
            // pbStatoLanciaTermicaVR_DS100
            // 
            this.pbStatoLanciaTermicaVR_DS100.Image = ((System.Drawing.Image)(resources.GetObject("pbStatoLanciaTermicaVR_DS100.Image")));
            this.pbStatoLanciaTermicaVR_DS100.Location = new System.Drawing.Point(12, 180);
            this.pbStatoLanciaTermicaVR_DS100.Name = "pbStatoLanciaTermicaVR_DS100";
            this.pbStatoLanciaTermicaVR_DS100.Size = new System.Drawing.Size(15, 15);
            this.pbStatoLanciaTermicaVR_DS100.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbStatoLanciaTermicaVR_DS100.TabIndex = 162;
            this.pbStatoLanciaTermicaVR_DS100.TabStop = false;
            // 
            // lblValoreLivelloBatteria_VR_DS100
            // 
            this.lblValoreLivelloBatteria_VR_DS100.AutoSize = true;
            this.lblValoreLivelloBatteria_VR_DS100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValoreLivelloBatteria_VR_DS100.Location = new System.Drawing.Point(612, 189);
            this.lblValoreLivelloBatteria_VR_DS100.Name = "lblValoreLivelloBatteria_VR_DS100";
            this.lblValoreLivelloBatteria_VR_DS100.Size = new System.Drawing.Size(0, 13);
            this.lblValoreLivelloBatteria_VR_DS100.TabIndex = 161;
            this.lblValoreLivelloBatteria_VR_DS100.Visible = false;
            // 
            // lblLivelloBatteria_DS100
            // 
            this.lblLivelloBatteria_DS100.Location = new System.Drawing.Point(493, 116);
            this.lblLivelloBatteria_DS100.Name = "lblLivelloBatteria_DS100";
            this.lblLivelloBatteria_DS100.Size = new System.Drawing.Size(148, 13);
            this.lblLivelloBatteria_DS100.TabIndex = 147;
            this.lblLivelloBatteria_DS100.Text = "_Livello betteria";
            // 
            // lblLivelloSegnale_DS100
            // 
            this.lblLivelloSegnale_DS100.Location = new System.Drawing.Point(493, 24);
            this.lblLivelloSegnale_DS100.Name = "lblLivelloSegnale_DS100";
            this.lblLivelloSegnale_DS100.Size = new System.Drawing.Size(148, 13);
            this.lblLivelloSegnale_DS100.TabIndex = 146;
            this.lblLivelloSegnale_DS100.Text = "_Livello segnale";
            // 
            // lblStatoLedVerdeVR_DS100
            // 
            this.lblStatoLedVerdeVR_DS100.Location = new System.Drawing.Point(32, 157);
            this.lblStatoLedVerdeVR_DS100.Name = "lblStatoLedVerdeVR_DS100";
            this.lblStatoLedVerdeVR_DS100.Size = new System.Drawing.Size(253, 13);
            this.lblStatoLedVerdeVR_DS100.TabIndex = 145;
            this.lblStatoLedVerdeVR_DS100.Text = "_LED PRG ON";
            // 
            // pbStatoLedVerdeVR_DS100
            // 
            this.pbStatoLedVerdeVR_DS100.Image = ((System.Drawing.Image)(resources.GetObject("pbStatoLedVerdeVR_DS100.Image")));
            this.pbStatoLedVerdeVR_DS100.Location = new System.Drawing.Point(12, 156);
            this.pbStatoLedVerdeVR_DS100.Name = "pbStatoLedVerdeVR_DS100";
            this.pbStatoLedVerdeVR_DS100.Size = new System.Drawing.Size(15, 15);
            this.pbStatoLedVerdeVR_DS100.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbStatoLedVerdeVR_DS100.TabIndex = 144;
            this.pbStatoLedVerdeVR_DS100.TabStop = false;
            // 
            // lblStatoLedRossoVR_DS100
            // 
            this.lblStatoLedRossoVR_DS100.Location = new System.Drawing.Point(32, 133);
            this.lblStatoLedRossoVR_DS100.Name = "lblStatoLedRossoVR_DS100";
            this.lblStatoLedRossoVR_DS100.Size = new System.Drawing.Size(253, 13);
            this.lblStatoLedRossoVR_DS100.TabIndex = 143;
            this.lblStatoLedRossoVR_DS100.Text = "_LED STATUS ON";
            // 
            // pbStatoLedRossoVR_DS100
            // 
            this.pbStatoLedRossoVR_DS100.Image = ((System.Drawing.Image)(resources.GetObject("pbStatoLedRossoVR_DS100.Image")));
            this.pbStatoLedRossoVR_DS100.Location = new System.Drawing.Point(12, 132);
            this.pbStatoLedRossoVR_DS100.Name = "pbStatoLedRossoVR_DS100";
            this.pbStatoLedRossoVR_DS100.Size = new System.Drawing.Size(15, 15);
            this.pbStatoLedRossoVR_DS100.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbStatoLedRossoVR_DS100.TabIndex = 142;
            this.pbStatoLedRossoVR_DS100.TabStop = false;
            // 
            // lblStatoFlashVR_DS100
            // 
            this.lblStatoFlashVR_DS100.Location = new System.Drawing.Point(32, 110);
            this.lblStatoFlashVR_DS100.Name = "lblStatoFlashVR_DS100";
            this.lblStatoFlashVR_DS100.Size = new System.Drawing.Size(253, 13);
            this.lblStatoFlashVR_DS100.TabIndex = 141;
            this.lblStatoFlashVR_DS100.Text = "_Lampeggiatore attivo";
            // 
            // pbStatoFlashVR_DS100
            // 
            this.pbStatoFlashVR_DS100.Image = ((System.Drawing.Image)(resources.GetObject("pbStatoFlashVR_DS100.Image")));
            this.pbStatoFlashVR_DS100.Location = new System.Drawing.Point(12, 109);
            this.pbStatoFlashVR_DS100.Name = "pbStatoFlashVR_DS100";
            this.pbStatoFlashVR_DS100.Size = new System.Drawing.Size(15, 15);
            this.pbStatoFlashVR_DS100.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbStatoFlashVR_DS100.TabIndex = 140;
            this.pbStatoFlashVR_DS100.TabStop = false;
            // 
            // lblStatoSirenaVR_DS100
            // 
            this.lblStatoSirenaVR_DS100.Location = new System.Drawing.Point(32, 88);
            this.lblStatoSirenaVR_DS100.Name = "lblStatoSirenaVR_DS100";
            this.lblStatoSirenaVR_DS100.Size = new System.Drawing.Size(253, 13);
            this.lblStatoSirenaVR_DS100.TabIndex = 139;
            this.lblStatoSirenaVR_DS100.Text = "_Sirena attiva";
            // 
            // pbStatoSirenaVR_DS100
            // 
            this.pbStatoSirenaVR_DS100.Image = ((System.Drawing.Image)(resources.GetObject("pbStatoSirenaVR_DS100.Image")));
            this.pbStatoSirenaVR_DS100.Location = new System.Drawing.Point(12, 87);
            this.pbStatoSirenaVR_DS100.Name = "pbStatoSirenaVR_DS100";
            this.pbStatoSirenaVR_DS100.Size = new System.Drawing.Size(15, 15);
            this.pbStatoSirenaVR_DS100.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbStatoSirenaVR_DS100.TabIndex = 138;
            this.pbStatoSirenaVR_DS100.TabStop = false;
            // 
            // pbStatoTamperVR_DS100
            // 
            this.pbStatoTamperVR_DS100.Image = ((System.Drawing.Image)(resources.GetObject("pbStatoTamperVR_DS100.Image")));
            this.pbStatoTamperVR_DS100.Location = new System.Drawing.Point(12, 17);
            this.pbStatoTamperVR_DS100.Name = "pbStatoTamperVR_DS100";
            this.pbStatoTamperVR_DS100.Size = new System.Drawing.Size(15, 15);
            this.pbStatoTamperVR_DS100.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbStatoTamperVR_DS100.TabIndex = 137;
            this.pbStatoTamperVR_DS100.TabStop = false;
            // 
            // lblStatoTamperVR_DS100
            // 
            this.lblStatoTamperVR_DS100.Location = new System.Drawing.Point(32, 18);
            this.lblStatoTamperVR_DS100.Name = "lblStatoTamperVR_DS100";
            this.lblStatoTamperVR_DS100.Size = new System.Drawing.Size(253, 13);
            this.lblStatoTamperVR_DS100.TabIndex = 136;
            this.lblStatoTamperVR_DS100.Text = "_Sabotaggio ";
            // 
            // lblStatoBatteriaVR_DS100
            // 
            this.lblStatoBatteriaVR_DS100.Location = new System.Drawing.Point(32, 66);
            this.lblStatoBatteriaVR_DS100.Name = "lblStatoBatteriaVR_DS100";
            this.lblStatoBatteriaVR_DS100.Size = new System.Drawing.Size(253, 13);
            this.lblStatoBatteriaVR_DS100.TabIndex = 135;
            this.lblStatoBatteriaVR_DS100.Text = "_Batteria inefficiente (<40%)";
            // 
            // lblStatoFoamVR_DS100
            // 
            this.lblStatoFoamVR_DS100.Location = new System.Drawing.Point(32, 43);
            this.lblStatoFoamVR_DS100.Name = "lblStatoFoamVR_DS100";
            this.lblStatoFoamVR_DS100.Size = new System.Drawing.Size(253, 13);
            this.lblStatoFoamVR_DS100.TabIndex = 134;
            this.lblStatoFoamVR_DS100.Text = "_Antischiuma";
            // 
            // pbStatoBatteriaVR_DS100
            // 
            this.pbStatoBatteriaVR_DS100.Image = ((System.Drawing.Image)(resources.GetObject("pbStatoBatteriaVR_DS100.Image")));
            this.pbStatoBatteriaVR_DS100.Location = new System.Drawing.Point(12, 65);
            this.pbStatoBatteriaVR_DS100.Name = "pbStatoBatteriaVR_DS100";
            this.pbStatoBatteriaVR_DS100.Size = new System.Drawing.Size(15, 15);
            this.pbStatoBatteriaVR_DS100.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbStatoBatteriaVR_DS100.TabIndex = 133;
            this.pbStatoBatteriaVR_DS100.TabStop = false;
            // 
            // pbStatoFoamVR_DS100
            // 
            this.pbStatoFoamVR_DS100.Image = ((System.Drawing.Image)(resources.GetObject("pbStatoFoamVR_DS100.Image")));
            this.pbStatoFoamVR_DS100.Location = new System.Drawing.Point(12, 42);
            this.pbStatoFoamVR_DS100.Name = "pbStatoFoamVR_DS100";
            this.pbStatoFoamVR_DS100.Size = new System.Drawing.Size(15, 15);
            this.pbStatoFoamVR_DS100.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbStatoFoamVR_DS100.TabIndex = 132;
            this.pbStatoFoamVR_DS100.TabStop = false;
            // 
            // pbTRBatteryVR_DS100
            // 
            this.pbTRBatteryVR_DS100.Cursor = Cursors.Default;
            this.pbTRBatteryVR_DS100.FlatAppearance.BorderSize = 0;
            this.pbTRBatteryVR_DS100.FlatStyle = FlatStyle.Flat;
            this.pbTRBatteryVR_DS100.ImageIndex = 2;
            this.pbTRBatteryVR_DS100.ImageList = this.imageList1;
            this.pbTRBatteryVR_DS100.Location = new System.Drawing.Point(605, 132);
            this.pbTRBatteryVR_DS100.Name = "pbTRBatteryVR_DS100";
            this.pbTRBatteryVR_DS100.Size = new System.Drawing.Size(46, 50);
            this.pbTRBatteryVR_DS100.TabIndex = 131;
            this.pbTRBatteryVR_DS100.TabStop = false;
            this.pbTRBatteryVR_DS100.Tag = "0";
            this.pbTRBatteryVR_DS100.UseVisualStyleBackColor = true;
            this.pbTRBatteryVR_DS100.Visible = false;
            // 
            // pbTRLevelVR_DS100
            // 
            this.pbTRLevelVR_DS100.Cursor = Cursors.Default;
            this.pbTRLevelVR_DS100.FlatAppearance.BorderSize = 0;
            this.pbTRLevelVR_DS100.FlatStyle = FlatStyle.Flat;
            this.pbTRLevelVR_DS100.ImageKey = "Level_00.jpg";
            this.pbTRLevelVR_DS100.ImageList = this.imageList2;
            this.pbTRLevelVR_DS100.Location = new System.Drawing.Point(565, 40);
            this.pbTRLevelVR_DS100.Name = "pbTRLevelVR_DS100";
            this.pbTRLevelVR_DS100.Size = new System.Drawing.Size(76, 61);
            this.pbTRLevelVR_DS100.TabIndex = 130;
            this.pbTRLevelVR_DS100.TabStop = false;
            this.pbTRLevelVR_DS100.Tag = "0";
            this.pbTRLevelVR_DS100.UseVisualStyleBackColor = true;
            this.pbTRLevelVR_DS100.Visible = false;
            // 
            // btnDefaultSirena1VR_DS100VR
            // 
            this.btnDefaultSirena1VR_DS100VR.Location = new System.Drawing.Point(622, 8);
            this.btnDefaultSirena1VR_DS100VR.Name = "btnDefaultSirena1VR_DS100VR";
            this.btnDefaultSirena1VR_DS100VR.Size = new System.Drawing.Size(75, 23);
            this.btnDefaultSirena1VR_DS100VR.TabIndex = 4;
            this.btnDefaultSirena1VR_DS100VR.Text = "_Default";
            this.btnDefaultSirena1VR_DS100VR.UseVisualStyleBackColor = true;
            this.btnDefaultSirena1VR_DS100VR.Click += new System.EventHandler(this.btnDefaultSirena1VR_DS100VR_Click);
            // 
            // lblSogliaTamper_DS100VR
            // 
            this.lblSogliaTamper_DS100VR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSogliaTamper_DS100VR.Location = new System.Drawing.Point(12, 113);
            this.lblSogliaTamper_DS100VR.Name = "lblSogliaTamper_DS100VR";
            this.lblSogliaTamper_DS100VR.Size = new System.Drawing.Size(587, 13);
            this.lblSogliaTamper_DS100VR.TabIndex = 90;
            this.lblSogliaTamper_DS100VR.Text = "_Soglia Tamper";
            // 
            // lblSogliaFoam_DS100VR
            // 
            this.lblSogliaFoam_DS100VR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSogliaFoam_DS100VR.Location = new System.Drawing.Point(12, 8);
            this.lblSogliaFoam_DS100VR.Name = "lblSogliaFoam_DS100VR";
            this.lblSogliaFoam_DS100VR.Size = new System.Drawing.Size(587, 13);
            this.lblSogliaFoam_DS100VR.TabIndex = 89;
            this.lblSogliaFoam_DS100VR.Text = "_Livello Fooam + soglia Foam";
            // 
            // nudSogliaTamper_DS100VR
            // 
            this.nudSogliaTamper_DS100VR.BackColor = System.Drawing.Color.White;
            this.nudSogliaTamper_DS100VR.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudSogliaTamper_DS100VR.Location = new System.Drawing.Point(389, 129);
            this.nudSogliaTamper_DS100VR.Name = "nudSogliaTamper_DS100VR";
            this.nudSogliaTamper_DS100VR.Size = new System.Drawing.Size(61, 32);
            this.nudSogliaTamper_DS100VR.TabIndex = 1;
            this.nudSogliaTamper_DS100VR.ValueChanged += new System.EventHandler(this.nudSogliaTamper_DS100VR_ValueChanged);
            // 
            // nudSogliaFoam_DS100VR
            // 
            this.nudSogliaFoam_DS100VR.BackColor = System.Drawing.Color.White;
            this.nudSogliaFoam_DS100VR.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudSogliaFoam_DS100VR.Location = new System.Drawing.Point(389, 27);
            this.nudSogliaFoam_DS100VR.Name = "nudSogliaFoam_DS100VR";
            this.nudSogliaFoam_DS100VR.Size = new System.Drawing.Size(61, 32);
            this.nudSogliaFoam_DS100VR.TabIndex = 0;
            this.nudSogliaFoam_DS100VR.ValueChanged += new System.EventHandler(this.nudSogliaFoam_DS100VR_ValueChanged);
            // 
            // Linear_SogliaTamper_DS100VR
            // 
            this.Linear_SogliaTamper_DS100VR.BackColor = System.Drawing.Color.White;
            this.Linear_SogliaTamper_DS100VR.bShow_RIF = false;
            this.Linear_SogliaTamper_DS100VR.Location = new System.Drawing.Point(80, 129);
            this.Linear_SogliaTamper_DS100VR.Name = "Linear_SogliaTamper_DS100VR";
            this.Linear_SogliaTamper_DS100VR.pColor_F_1 = "";
            this.Linear_SogliaTamper_DS100VR.pColor_F_2 = "";
            this.Linear_SogliaTamper_DS100VR.pColor_I_1 = "";
            this.Linear_SogliaTamper_DS100VR.pColor_I_2 = "";
            this.Linear_SogliaTamper_DS100VR.pMAX = 0;
            this.Linear_SogliaTamper_DS100VR.pMIN = 0;
            this.Linear_SogliaTamper_DS100VR.pSOGLIE = 0;
            this.Linear_SogliaTamper_DS100VR.pUDM = "";
            this.Linear_SogliaTamper_DS100VR.Size = new System.Drawing.Size(272, 86);
            this.Linear_SogliaTamper_DS100VR.TabIndex = 86;
            // 
            // Linear_SogliaFoam_DS100VR
            // 
            this.Linear_SogliaFoam_DS100VR.BackColor = System.Drawing.Color.White;
            this.Linear_SogliaFoam_DS100VR.bShow_RIF = false;
            this.Linear_SogliaFoam_DS100VR.Location = new System.Drawing.Point(80, 27);
            this.Linear_SogliaFoam_DS100VR.Name = "Linear_SogliaFoam_DS100VR";
            this.Linear_SogliaFoam_DS100VR.pColor_F_1 = "";
            this.Linear_SogliaFoam_DS100VR.pColor_F_2 = "";
            this.Linear_SogliaFoam_DS100VR.pColor_I_1 = "";
            this.Linear_SogliaFoam_DS100VR.pColor_I_2 = "";
            this.Linear_SogliaFoam_DS100VR.pMAX = 0;
            this.Linear_SogliaFoam_DS100VR.pMIN = 0;
            this.Linear_SogliaFoam_DS100VR.pSOGLIE = 0;
            this.Linear_SogliaFoam_DS100VR.pUDM = "";
            this.Linear_SogliaFoam_DS100VR.Size = new System.Drawing.Size(272, 86);
            this.Linear_SogliaFoam_DS100VR.TabIndex = 85;
            // 
            // tpParametriSirenaVR_DS100
            // 
            this.tpParametriSirenaVR_DS100.BackColor = System.Drawing.Color.White;
            this.tpParametriSirenaVR_DS100.Controls.Add(this.grpSegnalazioniAutonome_DS100VR);
            this.tpParametriSirenaVR_DS100.Controls.Add(this.grpParametriGen_DS100VR);
            this.tpParametriSirenaVR_DS100.Controls.Add(this.btnDefaultSirenaVR_DS100);
            this.tpParametriSirenaVR_DS100.Location = new System.Drawing.Point(4, 22);
            this.tpParametriSirenaVR_DS100.Name = "tpParametriSirenaVR_DS100";
            this.tpParametriSirenaVR_DS100.Padding = new System.Windows.Forms.Padding(3);
            this.tpParametriSirenaVR_DS100.Size = new System.Drawing.Size(746, 540);
            this.tpParametriSirenaVR_DS100.TabIndex = 1;
            this.tpParametriSirenaVR_DS100.Text = "_Parametri sirena";
            // 
            // grpSegnalazioniAutonome_DS100VR
            // 
            this.grpSegnalazioniAutonome_DS100VR.Controls.Add(this.pnlOpzioniSegn_DS100VR);
            this.grpSegnalazioniAutonome_DS100VR.Controls.Add(this.grpSegnalazioneMancanzaComSabotaggiDS100VR);
            this.grpSegnalazioniAutonome_DS100VR.Controls.Add(this.lblMode_DS100VR);
            this.grpSegnalazioniAutonome_DS100VR.Controls.Add(this.cmbMode_DS100VR);
            this.grpSegnalazioniAutonome_DS100VR.Location = new System.Drawing.Point(8, 128);
            this.grpSegnalazioniAutonome_DS100VR.Name = "grpSegnalazioniAutonome_DS100VR";
            this.grpSegnalazioniAutonome_DS100VR.Size = new System.Drawing.Size(576, 283);
            this.grpSegnalazioniAutonome_DS100VR.TabIndex = 86;
            this.grpSegnalazioniAutonome_DS100VR.TabStop = false;
            this.grpSegnalazioniAutonome_DS100VR.Text = "_Segnalazioni Autonome";
            // 
            // pnlOpzioniSegn_DS100VR
            // 
            this.pnlOpzioniSegn_DS100VR.Controls.Add(this.cmbSelezioneSonoraVR_DS100);
            this.pnlOpzioniSegn_DS100VR.Controls.Add(this.lblSelezioneSonoraVR_DS100);
            this.pnlOpzioniSegn_DS100VR.Controls.Add(this.nudMissingAckTIme_DS100VR);
            this.pnlOpzioniSegn_DS100VR.Controls.Add(this.lblMissingAckTIme_DS100VR);
            this.pnlOpzioniSegn_DS100VR.Controls.Add(this.lblDurataSirenaVR_DS100);
            this.pnlOpzioniSegn_DS100VR.Controls.Add(this.nudDurataSirenaVR_DS100);
            this.pnlOpzioniSegn_DS100VR.Controls.Add(this.lblUDMDurataSirenaVR_DS100);
            this.pnlOpzioniSegn_DS100VR.Controls.Add(this.lblLampeggiMinutoVR_DS100);
            this.pnlOpzioniSegn_DS100VR.Controls.Add(this.cmbLampeggiMinutoVR_DS100);
            this.pnlOpzioniSegn_DS100VR.Controls.Add(this.chk_led_statusVR_DS100);
            this.pnlOpzioniSegn_DS100VR.Controls.Add(this.chk_led_prgVR_DS100);
            this.pnlOpzioniSegn_DS100VR.Controls.Add(this.lblUDMMissingAckTIme_DS100VR);
            this.pnlOpzioniSegn_DS100VR.Location = new System.Drawing.Point(7, 91);
            this.pnlOpzioniSegn_DS100VR.Name = "pnlOpzioniSegn_DS100VR";
            this.pnlOpzioniSegn_DS100VR.Size = new System.Drawing.Size(517, 161);
            this.pnlOpzioniSegn_DS100VR.TabIndex = 85;
            // 
            // cmbSelezioneSonoraVR_DS100
            // 
            this.cmbSelezioneSonoraVR_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbSelezioneSonoraVR_DS100.Location = new System.Drawing.Point(229, 40);
            this.cmbSelezioneSonoraVR_DS100.Name = "cmbSelezioneSonoraVR_DS100";
            this.cmbSelezioneSonoraVR_DS100.Size = new System.Drawing.Size(152, 21);
            this.cmbSelezioneSonoraVR_DS100.TabIndex = 1;
            // 
            // lblSelezioneSonoraVR_DS100
            // 
            this.lblSelezioneSonoraVR_DS100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelezioneSonoraVR_DS100.Location = new System.Drawing.Point(2, 40);
            this.lblSelezioneSonoraVR_DS100.Name = "lblSelezioneSonoraVR_DS100";
            this.lblSelezioneSonoraVR_DS100.Size = new System.Drawing.Size(224, 20);
            this.lblSelezioneSonoraVR_DS100.TabIndex = 81;
            this.lblSelezioneSonoraVR_DS100.Text = "_Selezione sonora";
            this.lblSelezioneSonoraVR_DS100.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nudMissingAckTIme_DS100VR
            // 
            this.nudMissingAckTIme_DS100VR.BackColor = System.Drawing.Color.White;
            this.nudMissingAckTIme_DS100VR.Location = new System.Drawing.Point(229, 17);
            this.nudMissingAckTIme_DS100VR.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudMissingAckTIme_DS100VR.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.nudMissingAckTIme_DS100VR.Name = "nudMissingAckTIme_DS100VR";
            this.nudMissingAckTIme_DS100VR.Size = new System.Drawing.Size(39, 20);
            this.nudMissingAckTIme_DS100VR.TabIndex = 0;
            this.nudMissingAckTIme_DS100VR.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            // 
            // lblMissingAckTIme_DS100VR
            // 
            this.lblMissingAckTIme_DS100VR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMissingAckTIme_DS100VR.Location = new System.Drawing.Point(2, 17);
            this.lblMissingAckTIme_DS100VR.Name = "lblMissingAckTIme_DS100VR";
            this.lblMissingAckTIme_DS100VR.Size = new System.Drawing.Size(224, 20);
            this.lblMissingAckTIme_DS100VR.TabIndex = 62;
            this.lblMissingAckTIme_DS100VR.Text = "_Tempo Supervisione via radio";
            this.lblMissingAckTIme_DS100VR.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblDurataSirenaVR_DS100
            // 
            this.lblDurataSirenaVR_DS100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDurataSirenaVR_DS100.Location = new System.Drawing.Point(2, 63);
            this.lblDurataSirenaVR_DS100.Name = "lblDurataSirenaVR_DS100";
            this.lblDurataSirenaVR_DS100.Size = new System.Drawing.Size(224, 20);
            this.lblDurataSirenaVR_DS100.TabIndex = 91;
            this.lblDurataSirenaVR_DS100.Text = "_Durata sirena";
            this.lblDurataSirenaVR_DS100.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // nudDurataSirenaVR_DS100
            // 
            this.nudDurataSirenaVR_DS100.BackColor = System.Drawing.Color.White;
            this.nudDurataSirenaVR_DS100.Location = new System.Drawing.Point(229, 63);
            this.nudDurataSirenaVR_DS100.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.nudDurataSirenaVR_DS100.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDurataSirenaVR_DS100.Name = "nudDurataSirenaVR_DS100";
            this.nudDurataSirenaVR_DS100.Size = new System.Drawing.Size(39, 20);
            this.nudDurataSirenaVR_DS100.TabIndex = 2;
            this.nudDurataSirenaVR_DS100.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblUDMDurataSirenaVR_DS100
            // 
            this.lblUDMDurataSirenaVR_DS100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUDMDurataSirenaVR_DS100.Location = new System.Drawing.Point(274, 63);
            this.lblUDMDurataSirenaVR_DS100.Name = "lblUDMDurataSirenaVR_DS100";
            this.lblUDMDurataSirenaVR_DS100.Size = new System.Drawing.Size(56, 20);
            this.lblUDMDurataSirenaVR_DS100.TabIndex = 93;
            this.lblUDMDurataSirenaVR_DS100.Text = "_sec";
            this.lblUDMDurataSirenaVR_DS100.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblLampeggiMinutoVR_DS100
            // 
            this.lblLampeggiMinutoVR_DS100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLampeggiMinutoVR_DS100.Location = new System.Drawing.Point(2, 86);
            this.lblLampeggiMinutoVR_DS100.Name = "lblLampeggiMinutoVR_DS100";
            this.lblLampeggiMinutoVR_DS100.Size = new System.Drawing.Size(224, 20);
            this.lblLampeggiMinutoVR_DS100.TabIndex = 83;
            this.lblLampeggiMinutoVR_DS100.Text = "_Lampeggi/minuto";
            this.lblLampeggiMinutoVR_DS100.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cmbLampeggiMinutoVR_DS100
            // 
            this.cmbLampeggiMinutoVR_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbLampeggiMinutoVR_DS100.Location = new System.Drawing.Point(229, 86);
            this.cmbLampeggiMinutoVR_DS100.Name = "cmbLampeggiMinutoVR_DS100";
            this.cmbLampeggiMinutoVR_DS100.Size = new System.Drawing.Size(152, 21);
            this.cmbLampeggiMinutoVR_DS100.TabIndex = 3;
            // 
            // chk_led_statusVR_DS100
            // 
            this.chk_led_statusVR_DS100.CheckAlign = ContentAlignment.MiddleRight;
            this.chk_led_statusVR_DS100.Location = new System.Drawing.Point(2, 109);
            this.chk_led_statusVR_DS100.Name = "chk_led_statusVR_DS100";
            this.chk_led_statusVR_DS100.Size = new System.Drawing.Size(379, 20);
            this.chk_led_statusVR_DS100.TabIndex = 4;
            this.chk_led_statusVR_DS100.Text = "_Led Status";
            this.chk_led_statusVR_DS100.UseVisualStyleBackColor = true;
            // 
            // chk_led_prgVR_DS100
            // 
            this.chk_led_prgVR_DS100.CheckAlign = ContentAlignment.MiddleRight;
            this.chk_led_prgVR_DS100.Location = new System.Drawing.Point(2, 132);
            this.chk_led_prgVR_DS100.Name = "chk_led_prgVR_DS100";
            this.chk_led_prgVR_DS100.Size = new System.Drawing.Size(379, 20);
            this.chk_led_prgVR_DS100.TabIndex = 5;
            this.chk_led_prgVR_DS100.Text = "_Led Prg";
            this.chk_led_prgVR_DS100.UseVisualStyleBackColor = true;
            // 
            // lblUDMMissingAckTIme_DS100VR
            // 
            this.lblUDMMissingAckTIme_DS100VR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUDMMissingAckTIme_DS100VR.Location = new System.Drawing.Point(274, 17);
            this.lblUDMMissingAckTIme_DS100VR.Name = "lblUDMMissingAckTIme_DS100VR";
            this.lblUDMMissingAckTIme_DS100VR.Size = new System.Drawing.Size(56, 20);
            this.lblUDMMissingAckTIme_DS100VR.TabIndex = 94;
            this.lblUDMMissingAckTIme_DS100VR.Text = "_min";
            this.lblUDMMissingAckTIme_DS100VR.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // grpSegnalazioneMancanzaComSabotaggiDS100VR
            // 
            this.grpSegnalazioneMancanzaComSabotaggiDS100VR.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularInset;
            this.grpSegnalazioneMancanzaComSabotaggiDS100VR.Controls.Add(this.chkgrpSegnComSabotaggi_MancAlim_DS100VR);
            this.grpSegnalazioneMancanzaComSabotaggiDS100VR.Controls.Add(this.chkgrpSegnComSabotaggi_Temperatura_DS100VR);
            this.grpSegnalazioneMancanzaComSabotaggiDS100VR.Controls.Add(this.chkgrpSegnComSabotaggi_Foam_DS100VR);
            this.grpSegnalazioneMancanzaComSabotaggiDS100VR.Controls.Add(this.chkgrpSegnComSabotaggi_Tamper_DS100VR);
            this.grpSegnalazioneMancanzaComSabotaggiDS100VR.Enabled = false;
            this.grpSegnalazioneMancanzaComSabotaggiDS100VR.Location = new System.Drawing.Point(3, 46);
            this.grpSegnalazioneMancanzaComSabotaggiDS100VR.Name = "grpSegnalazioneMancanzaComSabotaggiDS100VR";
            this.grpSegnalazioneMancanzaComSabotaggiDS100VR.Size = new System.Drawing.Size(520, 42);
            this.grpSegnalazioneMancanzaComSabotaggiDS100VR.SupportThemes = false;
            this.grpSegnalazioneMancanzaComSabotaggiDS100VR.TabIndex = 2;
            // 
            // chkgrpSegnComSabotaggi_MancAlim_DS100VR
            // 
            this.chkgrpSegnComSabotaggi_MancAlim_DS100VR.CheckAlign = ContentAlignment.MiddleRight;
            this.chkgrpSegnComSabotaggi_MancAlim_DS100VR.Location = new System.Drawing.Point(231, 22);
            this.chkgrpSegnComSabotaggi_MancAlim_DS100VR.Name = "chkgrpSegnComSabotaggi_MancAlim_DS100VR";
            this.chkgrpSegnComSabotaggi_MancAlim_DS100VR.Size = new System.Drawing.Size(152, 20);
            this.chkgrpSegnComSabotaggi_MancAlim_DS100VR.TabIndex = 12;
            this.chkgrpSegnComSabotaggi_MancAlim_DS100VR.Text = "_Interferenze radio";
            this.chkgrpSegnComSabotaggi_MancAlim_DS100VR.UseVisualStyleBackColor = true;
            this.chkgrpSegnComSabotaggi_MancAlim_DS100VR.CheckedChanged += new System.EventHandler(this.chkgrpSegnComSabotaggi_DS100VR_ALL_CheckedChanged);
            // 
            // chkgrpSegnComSabotaggi_Temperatura_DS100VR
            // 
            this.chkgrpSegnComSabotaggi_Temperatura_DS100VR.CheckAlign = ContentAlignment.MiddleRight;
            this.chkgrpSegnComSabotaggi_Temperatura_DS100VR.Location = new System.Drawing.Point(231, -1);
            this.chkgrpSegnComSabotaggi_Temperatura_DS100VR.Name = "chkgrpSegnComSabotaggi_Temperatura_DS100VR";
            this.chkgrpSegnComSabotaggi_Temperatura_DS100VR.Size = new System.Drawing.Size(152, 20);
            this.chkgrpSegnComSabotaggi_Temperatura_DS100VR.TabIndex = 11;
            this.chkgrpSegnComSabotaggi_Temperatura_DS100VR.Text = "_Lancia termica";
            this.chkgrpSegnComSabotaggi_Temperatura_DS100VR.UseVisualStyleBackColor = true;
            this.chkgrpSegnComSabotaggi_Temperatura_DS100VR.CheckedChanged += new System.EventHandler(this.chkgrpSegnComSabotaggi_DS100VR_ALL_CheckedChanged);
            // 
            // chkgrpSegnComSabotaggi_Foam_DS100VR
            // 
            this.chkgrpSegnComSabotaggi_Foam_DS100VR.CheckAlign = ContentAlignment.MiddleRight;
            this.chkgrpSegnComSabotaggi_Foam_DS100VR.Location = new System.Drawing.Point(7, 22);
            this.chkgrpSegnComSabotaggi_Foam_DS100VR.Name = "chkgrpSegnComSabotaggi_Foam_DS100VR";
            this.chkgrpSegnComSabotaggi_Foam_DS100VR.Size = new System.Drawing.Size(121, 20);
            this.chkgrpSegnComSabotaggi_Foam_DS100VR.TabIndex = 10;
            this.chkgrpSegnComSabotaggi_Foam_DS100VR.Text = "_Foam";
            this.chkgrpSegnComSabotaggi_Foam_DS100VR.UseVisualStyleBackColor = true;
            this.chkgrpSegnComSabotaggi_Foam_DS100VR.CheckedChanged += new System.EventHandler(this.chkgrpSegnComSabotaggi_DS100VR_ALL_CheckedChanged);
            // 
            // chkgrpSegnComSabotaggi_Tamper_DS100VR
            // 
            this.chkgrpSegnComSabotaggi_Tamper_DS100VR.CheckAlign = ContentAlignment.MiddleRight;
            this.chkgrpSegnComSabotaggi_Tamper_DS100VR.Checked = true;
            this.chkgrpSegnComSabotaggi_Tamper_DS100VR.CheckState = CheckState.Checked;
            this.chkgrpSegnComSabotaggi_Tamper_DS100VR.Location = new System.Drawing.Point(7, -1);
            this.chkgrpSegnComSabotaggi_Tamper_DS100VR.Name = "chkgrpSegnComSabotaggi_Tamper_DS100VR";
            this.chkgrpSegnComSabotaggi_Tamper_DS100VR.Size = new System.Drawing.Size(121, 20);
            this.chkgrpSegnComSabotaggi_Tamper_DS100VR.TabIndex = 9;
            this.chkgrpSegnComSabotaggi_Tamper_DS100VR.Text = "_Antiapertura";
            this.chkgrpSegnComSabotaggi_Tamper_DS100VR.UseVisualStyleBackColor = true;
            this.chkgrpSegnComSabotaggi_Tamper_DS100VR.CheckedChanged += new System.EventHandler(this.chkgrpSegnComSabotaggi_DS100VR_ALL_CheckedChanged);
            // 
            // lblMode_DS100VR
            // 
            this.lblMode_DS100VR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMode_DS100VR.Location = new System.Drawing.Point(6, 18);
            this.lblMode_DS100VR.Name = "lblMode_DS100VR";
            this.lblMode_DS100VR.Size = new System.Drawing.Size(224, 24);
            this.lblMode_DS100VR.TabIndex = 84;
            this.lblMode_DS100VR.Text = "_Seganalazione mancanza comunicazione";
            this.lblMode_DS100VR.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cmbMode_DS100VR
            // 
            this.cmbMode_DS100VR.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbMode_DS100VR.Location = new System.Drawing.Point(236, 20);
            this.cmbMode_DS100VR.Name = "cmbMode_DS100VR";
            this.cmbMode_DS100VR.Size = new System.Drawing.Size(152, 21);
            this.cmbMode_DS100VR.TabIndex = 0;
            this.cmbMode_DS100VR.ValueChanged += new System.EventHandler(this.cmbMode_DS100VR_ValueChanged);
            // 
            // grpParametriGen_DS100VR
            // 
            this.grpParametriGen_DS100VR.Controls.Add(this.chkEnableFoam_DS100VR);
            this.grpParametriGen_DS100VR.Controls.Add(this.chkEnableTamper_DS100VR);
            this.grpParametriGen_DS100VR.Controls.Add(this.chkEnableTemperatura_DS100VR);
            this.grpParametriGen_DS100VR.Location = new System.Drawing.Point(8, 11);
            this.grpParametriGen_DS100VR.Name = "grpParametriGen_DS100VR";
            this.grpParametriGen_DS100VR.Size = new System.Drawing.Size(576, 108);
            this.grpParametriGen_DS100VR.TabIndex = 85;
            this.grpParametriGen_DS100VR.TabStop = false;
            this.grpParametriGen_DS100VR.Text = "_Parametri Generali";
            // 
            // chkEnableFoam_DS100VR
            // 
            this.chkEnableFoam_DS100VR.CheckAlign = ContentAlignment.MiddleRight;
            this.chkEnableFoam_DS100VR.Location = new System.Drawing.Point(7, 48);
            this.chkEnableFoam_DS100VR.Name = "chkEnableFoam_DS100VR";
            this.chkEnableFoam_DS100VR.Size = new System.Drawing.Size(379, 20);
            this.chkEnableFoam_DS100VR.TabIndex = 3;
            this.chkEnableFoam_DS100VR.Text = "_Abilitazione antischiuma";
            this.chkEnableFoam_DS100VR.UseVisualStyleBackColor = true;
            this.chkEnableFoam_DS100VR.CheckedChanged += new System.EventHandler(this.chkEnableTamper_DS100VR_CheckedChanged);
            // 
            // chkEnableTamper_DS100VR
            // 
            this.chkEnableTamper_DS100VR.CheckAlign = ContentAlignment.MiddleRight;
            this.chkEnableTamper_DS100VR.Location = new System.Drawing.Point(7, 24);
            this.chkEnableTamper_DS100VR.Name = "chkEnableTamper_DS100VR";
            this.chkEnableTamper_DS100VR.Size = new System.Drawing.Size(379, 20);
            this.chkEnableTamper_DS100VR.TabIndex = 4;
            this.chkEnableTamper_DS100VR.Text = "_Abilitazione antiapertura";
            this.chkEnableTamper_DS100VR.UseVisualStyleBackColor = true;
            this.chkEnableTamper_DS100VR.CheckedChanged += new System.EventHandler(this.chkEnableTamper_DS100VR_CheckedChanged);
            // 
            // chkEnableTemperatura_DS100VR
            // 
            this.chkEnableTemperatura_DS100VR.CheckAlign = ContentAlignment.MiddleRight;
            this.chkEnableTemperatura_DS100VR.Location = new System.Drawing.Point(7, 71);
            this.chkEnableTemperatura_DS100VR.Name = "chkEnableTemperatura_DS100VR";
            this.chkEnableTemperatura_DS100VR.Size = new System.Drawing.Size(379, 20);
            this.chkEnableTemperatura_DS100VR.TabIndex = 6;
            this.chkEnableTemperatura_DS100VR.Text = "_Abilitazione lancia termica";
            this.chkEnableTemperatura_DS100VR.UseVisualStyleBackColor = true;
            this.chkEnableTemperatura_DS100VR.CheckedChanged += new System.EventHandler(this.chkEnableTamper_DS100VR_CheckedChanged);
            // 
            // btnDefaultSirenaVR_DS100
            // 
            this.btnDefaultSirenaVR_DS100.Location = new System.Drawing.Point(600, 19);
            this.btnDefaultSirenaVR_DS100.Name = "btnDefaultSirenaVR_DS100";
            this.btnDefaultSirenaVR_DS100.Size = new System.Drawing.Size(99, 23);
            this.btnDefaultSirenaVR_DS100.TabIndex = 20;
            this.btnDefaultSirenaVR_DS100.Text = "_Default";
            this.btnDefaultSirenaVR_DS100.UseVisualStyleBackColor = true;
            this.btnDefaultSirenaVR_DS100.Click += new System.EventHandler(this.btnDefaultSirenaVR_DS100_Click);
            // 
            // tpAttLedVR_DS100
            // 
            this.tpAttLedVR_DS100.BackColor = System.Drawing.Color.White;
            this.tpAttLedVR_DS100.Controls.Add(this.gbLedRossoVR_DS100);
            this.tpAttLedVR_DS100.Controls.Add(this.gbLedVerdeVR_DS100);
            this.tpAttLedVR_DS100.Location = new System.Drawing.Point(4, 22);
            this.tpAttLedVR_DS100.Name = "tpAttLedVR_DS100";
            this.tpAttLedVR_DS100.Size = new System.Drawing.Size(746, 540);
            this.tpAttLedVR_DS100.TabIndex = 3;
            this.tpAttLedVR_DS100.Text = "_Attivazione LED sirena";
            // 
            // gbLedRossoVR_DS100
            // 
            this.gbLedRossoVR_DS100.Controls.Add(this.cbRosso5VR_DS100);
            this.gbLedRossoVR_DS100.Controls.Add(this.ckRosso5VR_DS100);
            this.gbLedRossoVR_DS100.Controls.Add(this.cbRosso4VR_DS100);
            this.gbLedRossoVR_DS100.Controls.Add(this.lbRossoCausa5VR_DS100);
            this.gbLedRossoVR_DS100.Controls.Add(this.cbRosso3VR_DS100);
            this.gbLedRossoVR_DS100.Controls.Add(this.lbRossoCausa4VR_DS100);
            this.gbLedRossoVR_DS100.Controls.Add(this.cbRosso2VR_DS100);
            this.gbLedRossoVR_DS100.Controls.Add(this.lbRossoCausa3VR_DS100);
            this.gbLedRossoVR_DS100.Controls.Add(this.cbRosso1VR_DS100);
            this.gbLedRossoVR_DS100.Controls.Add(this.lbRossoCausa2VR_DS100);
            this.gbLedRossoVR_DS100.Controls.Add(this.lbRossoCausa1VR_DS100);
            this.gbLedRossoVR_DS100.Controls.Add(this.ckRosso4VR_DS100);
            this.gbLedRossoVR_DS100.Controls.Add(this.ckRosso3VR_DS100);
            this.gbLedRossoVR_DS100.Controls.Add(this.ckRosso2VR_DS100);
            this.gbLedRossoVR_DS100.Controls.Add(this.ckRosso1VR_DS100);
            this.gbLedRossoVR_DS100.Location = new System.Drawing.Point(6, 172);
            this.gbLedRossoVR_DS100.Name = "gbLedRossoVR_DS100";
            this.gbLedRossoVR_DS100.Size = new System.Drawing.Size(669, 153);
            this.gbLedRossoVR_DS100.TabIndex = 95;
            this.gbLedRossoVR_DS100.TabStop = false;
            this.gbLedRossoVR_DS100.Text = "_LED STATUS (rosso)";
            // 
            // cbRosso5VR_DS100
            // 
            this.cbRosso5VR_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso5VR_DS100.Location = new System.Drawing.Point(120, 125);
            this.cbRosso5VR_DS100.Name = "cbRosso5VR_DS100";
            this.cbRosso5VR_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbRosso5VR_DS100.TabIndex = 122;
            // 
            // ckRosso5VR_DS100
            // 
            this.ckRosso5VR_DS100.AutoSize = true;
            this.ckRosso5VR_DS100.Location = new System.Drawing.Point(565, 127);
            this.ckRosso5VR_DS100.Name = "ckRosso5VR_DS100";
            this.ckRosso5VR_DS100.Size = new System.Drawing.Size(81, 17);
            this.ckRosso5VR_DS100.TabIndex = 102;
            this.ckRosso5VR_DS100.Text = "_Inversione";
            this.ckRosso5VR_DS100.UseVisualStyleBackColor = true;
            // 
            // cbRosso4VR_DS100
            // 
            this.cbRosso4VR_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso4VR_DS100.Location = new System.Drawing.Point(120, 98);
            this.cbRosso4VR_DS100.Name = "cbRosso4VR_DS100";
            this.cbRosso4VR_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbRosso4VR_DS100.TabIndex = 121;
            // 
            // lbRossoCausa5VR_DS100
            // 
            this.lbRossoCausa5VR_DS100.Location = new System.Drawing.Point(6, 125);
            this.lbRossoCausa5VR_DS100.Name = "lbRossoCausa5VR_DS100";
            this.lbRossoCausa5VR_DS100.Size = new System.Drawing.Size(110, 20);
            this.lbRossoCausa5VR_DS100.TabIndex = 113;
            this.lbRossoCausa5VR_DS100.Text = "_Causa attivazione 5";
            this.lbRossoCausa5VR_DS100.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cbRosso3VR_DS100
            // 
            this.cbRosso3VR_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso3VR_DS100.Location = new System.Drawing.Point(120, 71);
            this.cbRosso3VR_DS100.Name = "cbRosso3VR_DS100";
            this.cbRosso3VR_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbRosso3VR_DS100.TabIndex = 120;
            // 
            // lbRossoCausa4VR_DS100
            // 
            this.lbRossoCausa4VR_DS100.Location = new System.Drawing.Point(6, 98);
            this.lbRossoCausa4VR_DS100.Name = "lbRossoCausa4VR_DS100";
            this.lbRossoCausa4VR_DS100.Size = new System.Drawing.Size(110, 20);
            this.lbRossoCausa4VR_DS100.TabIndex = 105;
            this.lbRossoCausa4VR_DS100.Text = "_Causa attivazione 4";
            this.lbRossoCausa4VR_DS100.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cbRosso2VR_DS100
            // 
            this.cbRosso2VR_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso2VR_DS100.Location = new System.Drawing.Point(120, 44);
            this.cbRosso2VR_DS100.Name = "cbRosso2VR_DS100";
            this.cbRosso2VR_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbRosso2VR_DS100.TabIndex = 119;
            // 
            // lbRossoCausa3VR_DS100
            // 
            this.lbRossoCausa3VR_DS100.Location = new System.Drawing.Point(6, 71);
            this.lbRossoCausa3VR_DS100.Name = "lbRossoCausa3VR_DS100";
            this.lbRossoCausa3VR_DS100.Size = new System.Drawing.Size(110, 20);
            this.lbRossoCausa3VR_DS100.TabIndex = 104;
            this.lbRossoCausa3VR_DS100.Text = "_Causa attivazione 3";
            this.lbRossoCausa3VR_DS100.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cbRosso1VR_DS100
            // 
            this.cbRosso1VR_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso1VR_DS100.Location = new System.Drawing.Point(120, 17);
            this.cbRosso1VR_DS100.Name = "cbRosso1VR_DS100";
            this.cbRosso1VR_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbRosso1VR_DS100.TabIndex = 118;
            // 
            // lbRossoCausa2VR_DS100
            // 
            this.lbRossoCausa2VR_DS100.Location = new System.Drawing.Point(6, 44);
            this.lbRossoCausa2VR_DS100.Name = "lbRossoCausa2VR_DS100";
            this.lbRossoCausa2VR_DS100.Size = new System.Drawing.Size(110, 20);
            this.lbRossoCausa2VR_DS100.TabIndex = 103;
            this.lbRossoCausa2VR_DS100.Text = "_Causa attivazione 2";
            this.lbRossoCausa2VR_DS100.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbRossoCausa1VR_DS100
            // 
            this.lbRossoCausa1VR_DS100.Location = new System.Drawing.Point(6, 17);
            this.lbRossoCausa1VR_DS100.Name = "lbRossoCausa1VR_DS100";
            this.lbRossoCausa1VR_DS100.Size = new System.Drawing.Size(110, 20);
            this.lbRossoCausa1VR_DS100.TabIndex = 102;
            this.lbRossoCausa1VR_DS100.Text = "_Causa attivazione 1";
            this.lbRossoCausa1VR_DS100.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ckRosso4VR_DS100
            // 
            this.ckRosso4VR_DS100.AutoSize = true;
            this.ckRosso4VR_DS100.Location = new System.Drawing.Point(565, 100);
            this.ckRosso4VR_DS100.Name = "ckRosso4VR_DS100";
            this.ckRosso4VR_DS100.Size = new System.Drawing.Size(81, 17);
            this.ckRosso4VR_DS100.TabIndex = 101;
            this.ckRosso4VR_DS100.Text = "_Inversione";
            this.ckRosso4VR_DS100.UseVisualStyleBackColor = true;
            // 
            // ckRosso3VR_DS100
            // 
            this.ckRosso3VR_DS100.AutoSize = true;
            this.ckRosso3VR_DS100.Location = new System.Drawing.Point(565, 73);
            this.ckRosso3VR_DS100.Name = "ckRosso3VR_DS100";
            this.ckRosso3VR_DS100.Size = new System.Drawing.Size(81, 17);
            this.ckRosso3VR_DS100.TabIndex = 100;
            this.ckRosso3VR_DS100.Text = "_Inversione";
            this.ckRosso3VR_DS100.UseVisualStyleBackColor = true;
            // 
            // ckRosso2VR_DS100
            // 
            this.ckRosso2VR_DS100.AutoSize = true;
            this.ckRosso2VR_DS100.Location = new System.Drawing.Point(565, 46);
            this.ckRosso2VR_DS100.Name = "ckRosso2VR_DS100";
            this.ckRosso2VR_DS100.Size = new System.Drawing.Size(81, 17);
            this.ckRosso2VR_DS100.TabIndex = 99;
            this.ckRosso2VR_DS100.Text = "_Inversione";
            this.ckRosso2VR_DS100.UseVisualStyleBackColor = true;
            // 
            // ckRosso1VR_DS100
            // 
            this.ckRosso1VR_DS100.AutoSize = true;
            this.ckRosso1VR_DS100.Location = new System.Drawing.Point(565, 19);
            this.ckRosso1VR_DS100.Name = "ckRosso1VR_DS100";
            this.ckRosso1VR_DS100.Size = new System.Drawing.Size(81, 17);
            this.ckRosso1VR_DS100.TabIndex = 98;
            this.ckRosso1VR_DS100.Text = "_Inversione";
            this.ckRosso1VR_DS100.UseVisualStyleBackColor = true;
            // 
            // gbLedVerdeVR_DS100
            // 
            this.gbLedVerdeVR_DS100.Controls.Add(this.cbVerde5VR_DS100);
            this.gbLedVerdeVR_DS100.Controls.Add(this.ckVerde5VR_DS100);
            this.gbLedVerdeVR_DS100.Controls.Add(this.cbVerde4VR_DS100);
            this.gbLedVerdeVR_DS100.Controls.Add(this.lbVerdeCausa5VR_DS100);
            this.gbLedVerdeVR_DS100.Controls.Add(this.cbVerde3VR_DS100);
            this.gbLedVerdeVR_DS100.Controls.Add(this.lbVerdeCausa4VR_DS100);
            this.gbLedVerdeVR_DS100.Controls.Add(this.cbVerde2VR_DS100);
            this.gbLedVerdeVR_DS100.Controls.Add(this.ckVerde4VR_DS100);
            this.gbLedVerdeVR_DS100.Controls.Add(this.cbVerde1VR_DS100);
            this.gbLedVerdeVR_DS100.Controls.Add(this.lbVerdeCausa3VR_DS100);
            this.gbLedVerdeVR_DS100.Controls.Add(this.ckVerde3VR_DS100);
            this.gbLedVerdeVR_DS100.Controls.Add(this.lbVerdeCausa2VR_DS100);
            this.gbLedVerdeVR_DS100.Controls.Add(this.ckVerde2VR_DS100);
            this.gbLedVerdeVR_DS100.Controls.Add(this.lbVerdeCausa1VR_DS100);
            this.gbLedVerdeVR_DS100.Controls.Add(this.ckVerde1VR_DS100);
            this.gbLedVerdeVR_DS100.Location = new System.Drawing.Point(6, 8);
            this.gbLedVerdeVR_DS100.Name = "gbLedVerdeVR_DS100";
            this.gbLedVerdeVR_DS100.Size = new System.Drawing.Size(668, 153);
            this.gbLedVerdeVR_DS100.TabIndex = 102;
            this.gbLedVerdeVR_DS100.TabStop = false;
            this.gbLedVerdeVR_DS100.Text = "_LED PRG (verde)";
            // 
            // cbVerde5VR_DS100
            // 
            this.cbVerde5VR_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde5VR_DS100.Location = new System.Drawing.Point(120, 127);
            this.cbVerde5VR_DS100.Name = "cbVerde5VR_DS100";
            this.cbVerde5VR_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbVerde5VR_DS100.TabIndex = 117;
            // 
            // ckVerde5VR_DS100
            // 
            this.ckVerde5VR_DS100.AutoSize = true;
            this.ckVerde5VR_DS100.Location = new System.Drawing.Point(565, 129);
            this.ckVerde5VR_DS100.Name = "ckVerde5VR_DS100";
            this.ckVerde5VR_DS100.Size = new System.Drawing.Size(81, 17);
            this.ckVerde5VR_DS100.TabIndex = 102;
            this.ckVerde5VR_DS100.Text = "_Inversione";
            this.ckVerde5VR_DS100.UseVisualStyleBackColor = true;
            // 
            // cbVerde4VR_DS100
            // 
            this.cbVerde4VR_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde4VR_DS100.Location = new System.Drawing.Point(120, 100);
            this.cbVerde4VR_DS100.Name = "cbVerde4VR_DS100";
            this.cbVerde4VR_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbVerde4VR_DS100.TabIndex = 116;
            // 
            // lbVerdeCausa5VR_DS100
            // 
            this.lbVerdeCausa5VR_DS100.Location = new System.Drawing.Point(6, 127);
            this.lbVerdeCausa5VR_DS100.Name = "lbVerdeCausa5VR_DS100";
            this.lbVerdeCausa5VR_DS100.Size = new System.Drawing.Size(110, 20);
            this.lbVerdeCausa5VR_DS100.TabIndex = 110;
            this.lbVerdeCausa5VR_DS100.Text = "_Causa attivazione 5";
            this.lbVerdeCausa5VR_DS100.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cbVerde3VR_DS100
            // 
            this.cbVerde3VR_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde3VR_DS100.Location = new System.Drawing.Point(120, 73);
            this.cbVerde3VR_DS100.Name = "cbVerde3VR_DS100";
            this.cbVerde3VR_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbVerde3VR_DS100.TabIndex = 115;
            // 
            // lbVerdeCausa4VR_DS100
            // 
            this.lbVerdeCausa4VR_DS100.Location = new System.Drawing.Point(6, 100);
            this.lbVerdeCausa4VR_DS100.Name = "lbVerdeCausa4VR_DS100";
            this.lbVerdeCausa4VR_DS100.Size = new System.Drawing.Size(110, 20);
            this.lbVerdeCausa4VR_DS100.TabIndex = 109;
            this.lbVerdeCausa4VR_DS100.Text = "_Causa attivazione 4";
            this.lbVerdeCausa4VR_DS100.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cbVerde2VR_DS100
            // 
            this.cbVerde2VR_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde2VR_DS100.Location = new System.Drawing.Point(120, 46);
            this.cbVerde2VR_DS100.Name = "cbVerde2VR_DS100";
            this.cbVerde2VR_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbVerde2VR_DS100.TabIndex = 114;
            // 
            // ckVerde4VR_DS100
            // 
            this.ckVerde4VR_DS100.AutoSize = true;
            this.ckVerde4VR_DS100.Location = new System.Drawing.Point(565, 102);
            this.ckVerde4VR_DS100.Name = "ckVerde4VR_DS100";
            this.ckVerde4VR_DS100.Size = new System.Drawing.Size(81, 17);
            this.ckVerde4VR_DS100.TabIndex = 101;
            this.ckVerde4VR_DS100.Text = "_Inversione";
            this.ckVerde4VR_DS100.UseVisualStyleBackColor = true;
            // 
            // cbVerde1VR_DS100
            // 
            this.cbVerde1VR_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde1VR_DS100.Location = new System.Drawing.Point(120, 19);
            this.cbVerde1VR_DS100.Name = "cbVerde1VR_DS100";
            this.cbVerde1VR_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbVerde1VR_DS100.TabIndex = 113;
            // 
            // lbVerdeCausa3VR_DS100
            // 
            this.lbVerdeCausa3VR_DS100.Location = new System.Drawing.Point(6, 73);
            this.lbVerdeCausa3VR_DS100.Name = "lbVerdeCausa3VR_DS100";
            this.lbVerdeCausa3VR_DS100.Size = new System.Drawing.Size(110, 20);
            this.lbVerdeCausa3VR_DS100.TabIndex = 108;
            this.lbVerdeCausa3VR_DS100.Text = "_Causa attivazione 3";
            this.lbVerdeCausa3VR_DS100.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ckVerde3VR_DS100
            // 
            this.ckVerde3VR_DS100.AutoSize = true;
            this.ckVerde3VR_DS100.Location = new System.Drawing.Point(565, 75);
            this.ckVerde3VR_DS100.Name = "ckVerde3VR_DS100";
            this.ckVerde3VR_DS100.Size = new System.Drawing.Size(81, 17);
            this.ckVerde3VR_DS100.TabIndex = 100;
            this.ckVerde3VR_DS100.Text = "_Inversione";
            this.ckVerde3VR_DS100.UseVisualStyleBackColor = true;
            // 
            // lbVerdeCausa2VR_DS100
            // 
            this.lbVerdeCausa2VR_DS100.Location = new System.Drawing.Point(6, 46);
            this.lbVerdeCausa2VR_DS100.Name = "lbVerdeCausa2VR_DS100";
            this.lbVerdeCausa2VR_DS100.Size = new System.Drawing.Size(110, 20);
            this.lbVerdeCausa2VR_DS100.TabIndex = 107;
            this.lbVerdeCausa2VR_DS100.Text = "_Causa attivazione 2";
            this.lbVerdeCausa2VR_DS100.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ckVerde2VR_DS100
            // 
            this.ckVerde2VR_DS100.AutoSize = true;
            this.ckVerde2VR_DS100.Location = new System.Drawing.Point(565, 48);
            this.ckVerde2VR_DS100.Name = "ckVerde2VR_DS100";
            this.ckVerde2VR_DS100.Size = new System.Drawing.Size(81, 17);
            this.ckVerde2VR_DS100.TabIndex = 99;
            this.ckVerde2VR_DS100.Text = "_Inversione";
            this.ckVerde2VR_DS100.UseVisualStyleBackColor = true;
            // 
            // lbVerdeCausa1VR_DS100
            // 
            this.lbVerdeCausa1VR_DS100.Location = new System.Drawing.Point(6, 19);
            this.lbVerdeCausa1VR_DS100.Name = "lbVerdeCausa1VR_DS100";
            this.lbVerdeCausa1VR_DS100.Size = new System.Drawing.Size(110, 20);
            this.lbVerdeCausa1VR_DS100.TabIndex = 106;
            this.lbVerdeCausa1VR_DS100.Text = "_Causa attivazione 1";
            this.lbVerdeCausa1VR_DS100.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ckVerde1VR_DS100
            // 
            this.ckVerde1VR_DS100.AutoSize = true;
            this.ckVerde1VR_DS100.Location = new System.Drawing.Point(565, 21);
            this.ckVerde1VR_DS100.Name = "ckVerde1VR_DS100";
            this.ckVerde1VR_DS100.Size = new System.Drawing.Size(81, 17);
            this.ckVerde1VR_DS100.TabIndex = 98;
            this.ckVerde1VR_DS100.Text = "_Inversione";
            this.ckVerde1VR_DS100.UseVisualStyleBackColor = true;
            // 
            // tpSpegnimentoVR_DS100
            // 
            this.tpSpegnimentoVR_DS100.BackColor = System.Drawing.Color.White;
            this.tpSpegnimentoVR_DS100.Controls.Add(this.cbCausaspeVR_DS100);
            this.tpSpegnimentoVR_DS100.Location = new System.Drawing.Point(4, 22);
            this.tpSpegnimentoVR_DS100.Name = "tpSpegnimentoVR_DS100";
            this.tpSpegnimentoVR_DS100.Size = new System.Drawing.Size(746, 540);
            this.tpSpegnimentoVR_DS100.TabIndex = 4;
            this.tpSpegnimentoVR_DS100.Text = "_Causa spegnimento sirena e lampeggiatore";
            // 
            // cbCausaspeVR_DS100
            // 
            this.cbCausaspeVR_DS100.Controls.Add(this.cbsp5VR_DS100);
            this.cbCausaspeVR_DS100.Controls.Add(this.cksp5VR_DS100);
            this.cbCausaspeVR_DS100.Controls.Add(this.cbsp4VR_DS100);
            this.cbCausaspeVR_DS100.Controls.Add(this.lbCausasp5_VR_DS100);
            this.cbCausaspeVR_DS100.Controls.Add(this.cbsp3VR_DS100);
            this.cbCausaspeVR_DS100.Controls.Add(this.lbCausasp4_VR_DS100);
            this.cbCausaspeVR_DS100.Controls.Add(this.cbsp2VR_DS100);
            this.cbCausaspeVR_DS100.Controls.Add(this.cksp4VR_DS100);
            this.cbCausaspeVR_DS100.Controls.Add(this.cbsp1VR_DS100);
            this.cbCausaspeVR_DS100.Controls.Add(this.lbCausasp3_VR_DS100);
            this.cbCausaspeVR_DS100.Controls.Add(this.cksp3VR_DS100);
            this.cbCausaspeVR_DS100.Controls.Add(this.lbCausasp2_VR_DS100);
            this.cbCausaspeVR_DS100.Controls.Add(this.cksp2VR_DS100);
            this.cbCausaspeVR_DS100.Controls.Add(this.lbCausasp1_VR_DS100);
            this.cbCausaspeVR_DS100.Controls.Add(this.cksp1VR_DS100);
            this.cbCausaspeVR_DS100.Location = new System.Drawing.Point(6, 8);
            this.cbCausaspeVR_DS100.Name = "cbCausaspeVR_DS100";
            this.cbCausaspeVR_DS100.Size = new System.Drawing.Size(668, 153);
            this.cbCausaspeVR_DS100.TabIndex = 104;
        }
    }
}
