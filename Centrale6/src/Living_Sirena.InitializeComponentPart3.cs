/*
 * Sets positions, sizes, captions and event handlers for the siren controls, and builds the
 * initially hidden tab control of radio parameters.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using myLib;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;

namespace Centrale6
{
    public partial class Living_Sirena : Form
    {

        /// <summary>
        /// Picture box images and both image lists are loaded from the form's embedded resources.
        /// </summary>
        private void InitializeComponentPart3()
        {
            ComponentResourceManager uiEngineResources = new ComponentResourceManager(typeof(Living_Sirena));
            this.btnScriviSirena.TabIndex = 42;
            this.btnScriviSirena.Text = "_Scrivi";
            this.btnScriviSirena.UseVisualStyleBackColor = true;
            this.btnScriviSirena.Click += new System.EventHandler(this.btnScriviSirena_Click);
            // 
            // btnLeggiSirena
            // 
            this.btnLeggiSirena.Location = new System.Drawing.Point(599, 61);
            this.btnLeggiSirena.Name = "btnLeggiSirena";
            this.btnLeggiSirena.Size = new System.Drawing.Size(99, 23);
            this.btnLeggiSirena.TabIndex = 41;
            this.btnLeggiSirena.Text = "_Leggi";
            this.btnLeggiSirena.UseVisualStyleBackColor = true;
            this.btnLeggiSirena.Click += new System.EventHandler(this.btnLeggiSirena_Click);
            // 
            // chk_7_4
            // 
            this.chk_7_4.AutoSize = true;
            this.chk_7_4.Location = new System.Drawing.Point(599, 329);
            this.chk_7_4.Name = "chk_7_4";
            this.chk_7_4.Size = new System.Drawing.Size(62, 17);
            this.chk_7_4.TabIndex = 17;
            this.chk_7_4.Text = "_Sirena";
            this.chk_7_4.UseVisualStyleBackColor = true;
            // 
            // chk_8_3
            // 
            this.chk_8_3.AutoSize = true;
            this.chk_8_3.Location = new System.Drawing.Point(448, 361);
            this.chk_8_3.Name = "chk_8_3";
            this.chk_8_3.Size = new System.Drawing.Size(84, 17);
            this.chk_8_3.TabIndex = 20;
            this.chk_8_3.Text = "_Lampeggio";
            this.chk_8_3.UseVisualStyleBackColor = true;
            // 
            // chk_8_2
            // 
            this.chk_8_2.AutoSize = true;
            this.chk_8_2.Location = new System.Drawing.Point(285, 361);
            this.chk_8_2.Name = "chk_8_2";
            this.chk_8_2.Size = new System.Drawing.Size(68, 17);
            this.chk_8_2.TabIndex = 19;
            this.chk_8_2.Text = "_Tamper";
            this.chk_8_2.UseVisualStyleBackColor = true;
            // 
            // lblInLNLed
            // 
            this.lblInLNLed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInLNLed.Location = new System.Drawing.Point(3, 327);
            this.lblInLNLed.Name = "lblInLNLed";
            this.lblInLNLed.Size = new System.Drawing.Size(179, 20);
            this.lblInLNLed.TabIndex = 85;
            this.lblInLNLed.Text = "_Ingresso ln Led";
            // 
            // chk_8_1
            // 
            this.chk_8_1.AutoSize = true;
            this.chk_8_1.Location = new System.Drawing.Point(189, 361);
            this.chk_8_1.Name = "chk_8_1";
            this.chk_8_1.Size = new System.Drawing.Size(55, 17);
            this.chk_8_1.TabIndex = 18;
            this.chk_8_1.Text = "_Fault";
            this.chk_8_1.UseVisualStyleBackColor = true;
            // 
            // chk_7_3
            // 
            this.chk_7_3.AutoSize = true;
            this.chk_7_3.Location = new System.Drawing.Point(448, 329);
            this.chk_7_3.Name = "chk_7_3";
            this.chk_7_3.Size = new System.Drawing.Size(84, 17);
            this.chk_7_3.TabIndex = 16;
            this.chk_7_3.Text = "_Lampeggio";
            this.chk_7_3.UseVisualStyleBackColor = true;
            // 
            // cmbUscitaTamper
            // 
            this.cmbUscitaTamper.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUscitaTamper.Location = new System.Drawing.Point(390, 186);
            this.cmbUscitaTamper.Name = "cmbUscitaTamper";
            this.cmbUscitaTamper.Size = new System.Drawing.Size(203, 21);
            this.cmbUscitaTamper.TabIndex = 6;
            // 
            // chk_7_2
            // 
            this.chk_7_2.AutoSize = true;
            this.chk_7_2.Location = new System.Drawing.Point(285, 329);
            this.chk_7_2.Name = "chk_7_2";
            this.chk_7_2.Size = new System.Drawing.Size(48, 17);
            this.chk_7_2.TabIndex = 15;
            this.chk_7_2.Text = "_Prg";
            this.chk_7_2.UseVisualStyleBackColor = true;
            // 
            // cmbUscitaFault
            // 
            this.cmbUscitaFault.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUscitaFault.Location = new System.Drawing.Point(190, 186);
            this.cmbUscitaFault.Name = "cmbUscitaFault";
            this.cmbUscitaFault.Size = new System.Drawing.Size(194, 21);
            this.cmbUscitaFault.TabIndex = 5;
            // 
            // chk_7_1
            // 
            this.chk_7_1.AutoSize = true;
            this.chk_7_1.Location = new System.Drawing.Point(189, 329);
            this.chk_7_1.Name = "chk_7_1";
            this.chk_7_1.Size = new System.Drawing.Size(62, 17);
            this.chk_7_1.TabIndex = 14;
            this.chk_7_1.Text = "_Status";
            this.chk_7_1.UseVisualStyleBackColor = true;
            // 
            // lblUscitaFaultTamper
            // 
            this.lblUscitaFaultTamper.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUscitaFaultTamper.Location = new System.Drawing.Point(3, 186);
            this.lblUscitaFaultTamper.Name = "lblUscitaFaultTamper";
            this.lblUscitaFaultTamper.Size = new System.Drawing.Size(179, 20);
            this.lblUscitaFaultTamper.TabIndex = 84;
            this.lblUscitaFaultTamper.Text = "_Uscita Fault/Tamper";
            // 
            // cmbLampeggiMinuto
            // 
            this.cmbLampeggiMinuto.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbLampeggiMinuto.Location = new System.Drawing.Point(191, 156);
            this.cmbLampeggiMinuto.Name = "cmbLampeggiMinuto";
            this.cmbLampeggiMinuto.Size = new System.Drawing.Size(193, 21);
            this.cmbLampeggiMinuto.TabIndex = 4;
            // 
            // lblLampeggiMinuto
            // 
            this.lblLampeggiMinuto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLampeggiMinuto.Location = new System.Drawing.Point(3, 156);
            this.lblLampeggiMinuto.Name = "lblLampeggiMinuto";
            this.lblLampeggiMinuto.Size = new System.Drawing.Size(179, 20);
            this.lblLampeggiMinuto.TabIndex = 83;
            this.lblLampeggiMinuto.Text = "_Lampeggi/minuto";
            // 
            // cmbDurataSirena
            // 
            this.cmbDurataSirena.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbDurataSirena.Location = new System.Drawing.Point(191, 125);
            this.cmbDurataSirena.Name = "cmbDurataSirena";
            this.cmbDurataSirena.Size = new System.Drawing.Size(193, 21);
            this.cmbDurataSirena.TabIndex = 3;
            // 
            // lblDurataSirena
            // 
            this.lblDurataSirena.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDurataSirena.Location = new System.Drawing.Point(3, 125);
            this.lblDurataSirena.Name = "lblDurataSirena";
            this.lblDurataSirena.Size = new System.Drawing.Size(179, 20);
            this.lblDurataSirena.TabIndex = 82;
            this.lblDurataSirena.Text = "_Durata sirena";
            // 
            // chk_5_1
            // 
            this.chk_5_1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_5_1.Location = new System.Drawing.Point(6, 237);
            this.chk_5_1.Name = "chk_5_1";
            this.chk_5_1.Size = new System.Drawing.Size(378, 17);
            this.chk_5_1.TabIndex = 8;
            this.chk_5_1.Text = "_Prg";
            this.chk_5_1.UseVisualStyleBackColor = true;
            // 
            // cmbSelezioneSonora
            // 
            this.cmbSelezioneSonora.DropDownStyle = DropDownStyle.DropDownList;
            this.cmbSelezioneSonora.Location = new System.Drawing.Point(191, 94);
            this.cmbSelezioneSonora.Name = "cmbSelezioneSonora";
            this.cmbSelezioneSonora.Size = new System.Drawing.Size(193, 21);
            this.cmbSelezioneSonora.TabIndex = 2;
            // 
            // lblSelezioneSonora
            // 
            this.lblSelezioneSonora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelezioneSonora.Location = new System.Drawing.Point(3, 94);
            this.lblSelezioneSonora.Name = "lblSelezioneSonora";
            this.lblSelezioneSonora.Size = new System.Drawing.Size(179, 20);
            this.lblSelezioneSonora.TabIndex = 81;
            this.lblSelezioneSonora.Text = "_Selezione sonora";
            // 
            // chk_2_4
            // 
            this.chk_2_4.AutoSize = true;
            this.chk_2_4.Location = new System.Drawing.Point(599, 298);
            this.chk_2_4.Name = "chk_2_4";
            this.chk_2_4.Size = new System.Drawing.Size(62, 17);
            this.chk_2_4.TabIndex = 13;
            this.chk_2_4.Text = "_Sirena";
            this.chk_2_4.UseVisualStyleBackColor = true;
            // 
            // lblMancanzaIbus
            // 
            this.lblMancanzaIbus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMancanzaIbus.Location = new System.Drawing.Point(3, 296);
            this.lblMancanzaIbus.Name = "lblMancanzaIbus";
            this.lblMancanzaIbus.Size = new System.Drawing.Size(179, 20);
            this.lblMancanzaIbus.TabIndex = 80;
            this.lblMancanzaIbus.Text = "_Mancanza IBus";
            // 
            // chk_2_3
            // 
            this.chk_2_3.AutoSize = true;
            this.chk_2_3.Location = new System.Drawing.Point(448, 298);
            this.chk_2_3.Name = "chk_2_3";
            this.chk_2_3.Size = new System.Drawing.Size(84, 17);
            this.chk_2_3.TabIndex = 12;
            this.chk_2_3.Text = "_Lampeggio";
            this.chk_2_3.UseVisualStyleBackColor = true;
            // 
            // lblTMancanzaIbus
            // 
            this.lblTMancanzaIbus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTMancanzaIbus.Location = new System.Drawing.Point(3, 63);
            this.lblTMancanzaIbus.Name = "lblTMancanzaIbus";
            this.lblTMancanzaIbus.Size = new System.Drawing.Size(179, 20);
            this.lblTMancanzaIbus.TabIndex = 62;
            this.lblTMancanzaIbus.Text = "_Tempo mancanza IBus";
            // 
            // chk_2_2
            // 
            this.chk_2_2.AutoSize = true;
            this.chk_2_2.Location = new System.Drawing.Point(285, 298);
            this.chk_2_2.Name = "chk_2_2";
            this.chk_2_2.Size = new System.Drawing.Size(68, 17);
            this.chk_2_2.TabIndex = 11;
            this.chk_2_2.Text = "_Tamper";
            this.chk_2_2.UseVisualStyleBackColor = true;
            // 
            // nudTMancanzaIbus
            // 
            this.nudTMancanzaIbus.BackColor = System.Drawing.Color.White;
            this.nudTMancanzaIbus.Location = new System.Drawing.Point(191, 61);
            this.nudTMancanzaIbus.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudTMancanzaIbus.Name = "nudTMancanzaIbus";
            this.nudTMancanzaIbus.Size = new System.Drawing.Size(39, 20);
            this.nudTMancanzaIbus.TabIndex = 0;
            // 
            // chk_2_1
            // 
            this.chk_2_1.AutoSize = true;
            this.chk_2_1.Location = new System.Drawing.Point(189, 298);
            this.chk_2_1.Name = "chk_2_1";
            this.chk_2_1.Size = new System.Drawing.Size(55, 17);
            this.chk_2_1.TabIndex = 10;
            this.chk_2_1.Text = "_Fault";
            this.chk_2_1.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(uiEngineResources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(3, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(51, 35);
            this.pictureBox1.TabIndex = 58;
            this.pictureBox1.TabStop = false;
            // 
            //tpCompTemperatura
            //
            tpCompTemperatura.BackColor = Color.White;
            tpCompTemperatura.Controls.Add(this.btnCompensazioneTemperatura);
            tpCompTemperatura.Controls.Add(this.nudCompensazioneTemperatura);
            tpCompTemperatura.Controls.Add(this.lblCompensazioneTemperatura);
            tpCompTemperatura.Location = new Point(4, 22);
            tpCompTemperatura.Name = "tpCompTemperatura";
            tpCompTemperatura.Size = new Size(746, 544);
            tpCompTemperatura.TabIndex = 2;
            tpCompTemperatura.Text = "_Compensazione temperatura";
            //
            //tpAttLed
            //
            tpAttLed.BackColor = Color.White;
            tpAttLed.Controls.Add(this.gbLedRosso);
            tpAttLed.Controls.Add(this.gbLedVerde);
            tpAttLed.Location = new Point(4, 22);
            tpAttLed.Name = "tpAttLed";
            tpAttLed.Size = new Size(746, 544);
            tpAttLed.TabIndex = 3;
            tpAttLed.Text = "_Attivazione LED";
            //
            //tpSpegnimento
            //
            tpSpegnimento.BackColor = Color.White;
            tpSpegnimento.Controls.Add(this.cbCausaspe);
            tpSpegnimento.Location = new Point(4, 22);
            tpSpegnimento.Name = "tpSpegnimento";
            tpSpegnimento.Size = new Size(746, 544);
            tpSpegnimento.TabIndex = 4;
            tpSpegnimento.Text = "_Spegnimento";
            //
            //btnArruolaViaRadio
            //
            btnArruolaViaRadio.Location = new Point(474, 82);
            btnArruolaViaRadio.Name = "btnArruolaViaRadio";
            btnArruolaViaRadio.Size = new Size(141, 23);
            btnArruolaViaRadio.TabIndex = 52;
            btnArruolaViaRadio.Text = "_Apprendi";
            btnArruolaViaRadio.UseVisualStyleBackColor = true;
            btnArruolaViaRadio.Visible = false;
            btnArruolaViaRadio.Click += new EventHandler(btnArruolaViaRadio_Click);
            //
            //btnRimuoviViaRadio
            //
            btnRimuoviViaRadio.Location = new Point(474, 82);
            btnRimuoviViaRadio.Name = "btnRimuoviViaRadio";
            btnRimuoviViaRadio.Size = new Size(141, 23);
            btnRimuoviViaRadio.TabIndex = 53;
            btnRimuoviViaRadio.Text = "_Rimuovi";
            btnRimuoviViaRadio.UseVisualStyleBackColor = true;
            btnRimuoviViaRadio.Visible = false;
            btnRimuoviViaRadio.Click += new EventHandler(btnRimuoviViaRadio_Click);
            //
            //tcParametriVR
            //
            tcParametriVR.Controls.Add(this.tpTempoRealeVR);
            tcParametriVR.Controls.Add(this.tpParametriSirenaVR);
            tcParametriVR.Controls.Add(this.tpAttLedVR);
            tcParametriVR.Controls.Add(this.tpSpegnimentoVR);
            tcParametriVR.Controls.Add(this.TabMonitoraggioWireless);
            tcParametriVR.Location = new Point(4, 116);
            tcParametriVR.Name = "tcParametriVR";
            tcParametriVR.SelectedIndex = 0;
            tcParametriVR.Size = new Size(754, 566);
            tcParametriVR.TabIndex = 54;
            tcParametriVR.Visible = false;
            //
            //tpTempoRealeVR
            //
            tpTempoRealeVR.BackColor = Color.White;
            tpTempoRealeVR.Controls.Add(lblSogliaTamper);
            tpTempoRealeVR.Controls.Add(lblSogliaFoam);
            tpTempoRealeVR.Controls.Add(nudSogliaTamper);
            tpTempoRealeVR.Controls.Add(nudSogliaFoam);
            tpTempoRealeVR.Controls.Add(Linear_SogliaTamper);
            tpTempoRealeVR.Controls.Add(Linear_SogliaFoam);
            tpTempoRealeVR.Controls.Add(label4);
            tpTempoRealeVR.Controls.Add(btnStart1);
            tpTempoRealeVR.Controls.Add(lblTimer);
            tpTempoRealeVR.Controls.Add(lblTermineTest);
            tpTempoRealeVR.Controls.Add(btnStop1);
            tpTempoRealeVR.Controls.Add(grpMonitorParametri);
            tpTempoRealeVR.Controls.Add(btnDefaultSirena1VR);
            tpTempoRealeVR.Location = new Point(4, 22);
            tpTempoRealeVR.Name = "tpTempoRealeVR";
            tpTempoRealeVR.Padding = new Padding(3);
            tpTempoRealeVR.Size = new Size(746, 540);
            tpTempoRealeVR.TabIndex = 0;
            tpTempoRealeVR.Text = "_Tempo reale";
            //
            //lblSogliaTamper
            //
            lblSogliaTamper.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblSogliaTamper.Location = new Point(12, 113);
            lblSogliaTamper.Name = "lblSogliaTamper";
            lblSogliaTamper.Size = new Size(587, 13);
            lblSogliaTamper.TabIndex = 90;
            lblSogliaTamper.Text = "_Soglia Tamper";
            //
            //lblSogliaFoam
            //
            lblSogliaFoam.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblSogliaFoam.Location = new Point(12, 8);
            lblSogliaFoam.Name = "lblSogliaFoam";
            lblSogliaFoam.Size = new Size(587, 13);
            lblSogliaFoam.TabIndex = 89;
            lblSogliaFoam.Text = "_Soglia Foam";
            //
            //nudSogliaTamper
            //
            nudSogliaTamper.BackColor = Color.White;
            nudSogliaTamper.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            nudSogliaTamper.Location = new Point(389, 129);
            nudSogliaTamper.Name = "nudSogliaTamper";
            nudSogliaTamper.Size = new Size(61, 32);
            nudSogliaTamper.TabIndex = 88;
            nudSogliaTamper.ValueChanged += new EventHandler(nudSogliaTamper_ValueChanged);
            //
            //nudSogliaFoam
            //
            nudSogliaFoam.BackColor = Color.White;
            nudSogliaFoam.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            nudSogliaFoam.Location = new Point(389, 27);
            nudSogliaFoam.Name = "nudSogliaFoam";
            nudSogliaFoam.Size = new Size(61, 32);
            nudSogliaFoam.TabIndex = 87;
            nudSogliaFoam.ValueChanged += new EventHandler(nudSogliaFoam_ValueChanged);
            //
            //Linear_SogliaTamper
            //
            Linear_SogliaTamper.BackColor = Color.White;
            Linear_SogliaTamper.bShow_RIF = false;
            Linear_SogliaTamper.Location = new Point(80, 129);
            Linear_SogliaTamper.Name = "Linear_SogliaTamper";
            Linear_SogliaTamper.pColor_F_1 = "";
            Linear_SogliaTamper.pColor_F_2 = "";
            Linear_SogliaTamper.pColor_I_1 = "";
            Linear_SogliaTamper.pColor_I_2 = "";
            Linear_SogliaTamper.pMAX = 0;
            Linear_SogliaTamper.pMIN = 0;
            Linear_SogliaTamper.pSOGLIE = 0;
            Linear_SogliaTamper.pUDM = "";
            Linear_SogliaTamper.Size = new Size(272, 86);
            Linear_SogliaTamper.TabIndex = 86;
            //
            //Linear_SogliaFoam
            //
            Linear_SogliaFoam.BackColor = Color.White;
            Linear_SogliaFoam.bShow_RIF = false;
            Linear_SogliaFoam.Location = new Point(80, 27);
            Linear_SogliaFoam.Name = "Linear_SogliaFoam";
            Linear_SogliaFoam.pColor_F_1 = "";
            Linear_SogliaFoam.pColor_F_2 = "";
            Linear_SogliaFoam.pColor_I_1 = "";
            Linear_SogliaFoam.pColor_I_2 = "";
            Linear_SogliaFoam.pMAX = 0;
            Linear_SogliaFoam.pMIN = 0;
            Linear_SogliaFoam.pSOGLIE = 0;
            Linear_SogliaFoam.pUDM = "";
            Linear_SogliaFoam.Size = new Size(272, 86);
            Linear_SogliaFoam.TabIndex = 85;
            //
            //label4
            //
            label4.ForeColor = SystemColors.ButtonShadow;
            label4.Location = new Point(319, 264);
            label4.Name = "label4";
            label4.Size = new Size(108, 13);
            label4.TabIndex = 152;
            label4.TextAlign = ContentAlignment.TopCenter;
            //
            //btnStart1
            //
            btnStart1.Location = new Point(622, 228);
            btnStart1.Name = "btnStart1";
            btnStart1.Size = new Size(75, 23);
            btnStart1.TabIndex = 149;
            btnStart1.Text = "Start";
            btnStart1.UseVisualStyleBackColor = true;
            btnStart1.Click += new EventHandler(btnStartStop1_Click);
            //
            //lblTimer
            //
            lblTimer.ForeColor = SystemColors.ButtonShadow;
            lblTimer.Location = new Point(508, 234);
            lblTimer.Name = "lblTimer";
            lblTimer.Size = new Size(108, 13);
            lblTimer.TabIndex = 150;
            lblTimer.TextAlign = ContentAlignment.TopCenter;
            //
            //lblTermineTest
            //
            lblTermineTest.ForeColor = SystemColors.ButtonShadow;
            lblTermineTest.Location = new Point(386, 234);
            lblTermineTest.Name = "lblTermineTest";
            lblTermineTest.Size = new Size(122, 13);
            lblTermineTest.TabIndex = 151;
            lblTermineTest.Text = "_Termine test:";
            //
            //btnStop1
            //
            btnStop1.Location = new Point(622, 228);
            btnStop1.Name = "btnStop1";
            btnStop1.Size = new Size(75, 23);
            btnStop1.TabIndex = 148;
            btnStop1.Text = "Stop";
            btnStop1.UseVisualStyleBackColor = true;
            btnStop1.Visible = false;
            btnStop1.Click += new EventHandler(btnStartStop1_Click);
            //
            //grpMonitorParametri
            //
            grpMonitorParametri.BackColor = Color.White;
            grpMonitorParametri.Controls.Add(lblValoreLivelloBatteria_VR);
            grpMonitorParametri.Controls.Add(lblLivelloBatteria);
            grpMonitorParametri.Controls.Add(lblLivelloSegnale);
            grpMonitorParametri.Controls.Add(lblStatoLedVerdeVR);
            grpMonitorParametri.Controls.Add(pbStatoLedVerdeVR);
            grpMonitorParametri.Controls.Add(lblStatoLedRossoVR);
            grpMonitorParametri.Controls.Add(pbStatoLedRossoVR);
            grpMonitorParametri.Controls.Add(lblStatoFlashVR);
            grpMonitorParametri.Controls.Add(pbStatoFlashVR);
            grpMonitorParametri.Controls.Add(lblStatoSirenaVR);
            grpMonitorParametri.Controls.Add(pbStatoSirenaVR);
            grpMonitorParametri.Controls.Add(pbStatoTamperVR);
            grpMonitorParametri.Controls.Add(lblStatoTamperVR);
            grpMonitorParametri.Controls.Add(lblStatoBatteriaVR);
            grpMonitorParametri.Controls.Add(lblStatoFoamVR);
            grpMonitorParametri.Controls.Add(pbStatoBatteriaVR);
            grpMonitorParametri.Controls.Add(pbStatoFoamVR);
            grpMonitorParametri.Controls.Add(pbTRBatteryVR);
            grpMonitorParametri.Controls.Add(pbTRLevelVR);
            grpMonitorParametri.Location = new Point(15, 254);
            grpMonitorParametri.Name = "grpMonitorParametri";
            grpMonitorParametri.Size = new Size(684, 280);
            grpMonitorParametri.TabIndex = 130;
            grpMonitorParametri.TabStop = false;
            grpMonitorParametri.Text = "_Monitor parametri";
            //
            //lblValoreLivelloBatteria_VR
            //
            lblValoreLivelloBatteria_VR.AutoSize = true;
            lblValoreLivelloBatteria_VR.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblValoreLivelloBatteria_VR.Location = new Point(612, 189);
            lblValoreLivelloBatteria_VR.Name = "lblValoreLivelloBatteria_VR";
            lblValoreLivelloBatteria_VR.Size = new Size(0, 13);
            lblValoreLivelloBatteria_VR.TabIndex = 161;
            lblValoreLivelloBatteria_VR.Visible = false;
            //
            //lblLivelloBatteria
            //
            lblLivelloBatteria.Location = new Point(493, 116);
            lblLivelloBatteria.Name = "lblLivelloBatteria";
            lblLivelloBatteria.Size = new Size(148, 13);
            lblLivelloBatteria.TabIndex = 147;
            lblLivelloBatteria.Text = "_Livello betteria";
            //
            //lblLivelloSegnale
            //
            lblLivelloSegnale.Location = new Point(493, 24);
            lblLivelloSegnale.Name = "lblLivelloSegnale";
            lblLivelloSegnale.Size = new Size(148, 13);
            lblLivelloSegnale.TabIndex = 146;
            lblLivelloSegnale.Text = "_Livello segnale";
            //
            //lblStatoLedVerdeVR
            //
            lblStatoLedVerdeVR.Location = new Point(32, 157);
            lblStatoLedVerdeVR.Name = "lblStatoLedVerdeVR";
            lblStatoLedVerdeVR.Size = new Size(253, 13);
            lblStatoLedVerdeVR.TabIndex = 145;
            lblStatoLedVerdeVR.Text = "_Led verde ON";
            //
            //pbStatoLedVerdeVR
            //
            pbStatoLedVerdeVR.Image = (Image)uiEngineResources.GetObject("pbStatoLedVerdeVR.Image");
            pbStatoLedVerdeVR.Location = new Point(12, 156);
            pbStatoLedVerdeVR.Name = "pbStatoLedVerdeVR";
            pbStatoLedVerdeVR.Size = new Size(15, 15);
            pbStatoLedVerdeVR.SizeMode = PictureBoxSizeMode.StretchImage;
            pbStatoLedVerdeVR.TabIndex = 144;
            pbStatoLedVerdeVR.TabStop = false;
            //
            //lblStatoLedRossoVR
            //
            lblStatoLedRossoVR.Location = new Point(32, 133);
            lblStatoLedRossoVR.Name = "lblStatoLedRossoVR";
            lblStatoLedRossoVR.Size = new Size(253, 13);
            lblStatoLedRossoVR.TabIndex = 143;
            lblStatoLedRossoVR.Text = "_Led rosso ON";
            pbStatoLedRossoVR.Image = (Image)uiEngineResources.GetObject("pbStatoLedRossoVR.Image");
            pbStatoLedRossoVR.Location = new Point(12, 132);
            pbStatoLedRossoVR.Name = "pbStatoLedRossoVR";
            pbStatoLedRossoVR.Size = new Size(15, 15);
            pbStatoLedRossoVR.SizeMode = PictureBoxSizeMode.StretchImage;
            pbStatoLedRossoVR.TabIndex = 142;
            pbStatoLedRossoVR.TabStop = false;
            //
            //lblStatoFlashVR
            //
            lblStatoFlashVR.Location = new Point(32, 110);
            lblStatoFlashVR.Name = "lblStatoFlashVR";
            lblStatoFlashVR.Size = new Size(253, 13);
            lblStatoFlashVR.TabIndex = 141;
            lblStatoFlashVR.Text = "_Lampeggiatore attivo";
            //
            //pbStatoFlashVR
            //
            pbStatoFlashVR.Image = (Image)uiEngineResources.GetObject("pbStatoFlashVR.Image");
            pbStatoFlashVR.Location = new Point(12, 109);
            pbStatoFlashVR.Name = "pbStatoFlashVR";
            pbStatoFlashVR.Size = new Size(15, 15);
            pbStatoFlashVR.SizeMode = PictureBoxSizeMode.StretchImage;
            pbStatoFlashVR.TabIndex = 140;
            pbStatoFlashVR.TabStop = false;
            //
            //lblStatoSirenaVR
            //
            lblStatoSirenaVR.Location = new Point(32, 88);
            lblStatoSirenaVR.Name = "lblStatoSirenaVR";
            lblStatoSirenaVR.Size = new Size(253, 13);
            lblStatoSirenaVR.TabIndex = 139;
            lblStatoSirenaVR.Text = "_Sirena attiva";
            //
            //pbStatoSirenaVR
            //
            pbStatoSirenaVR.Image = (Image)uiEngineResources.GetObject("pbStatoSirenaVR.Image");
            pbStatoSirenaVR.Location = new Point(12, 87);
            pbStatoSirenaVR.Name = "pbStatoSirenaVR";
            pbStatoSirenaVR.Size = new Size(15, 15);
            pbStatoSirenaVR.SizeMode = PictureBoxSizeMode.StretchImage;
            pbStatoSirenaVR.TabIndex = 138;
            pbStatoSirenaVR.TabStop = false;
            //
            //pbStatoTamperVR
            //
            pbStatoTamperVR.Image = (Image)uiEngineResources.GetObject("pbStatoTamperVR.Image");
            pbStatoTamperVR.Location = new Point(12, 17);
            pbStatoTamperVR.Name = "pbStatoTamperVR";
            pbStatoTamperVR.Size = new Size(15, 15);
            pbStatoTamperVR.SizeMode = PictureBoxSizeMode.StretchImage;
            pbStatoTamperVR.TabIndex = 137;
            pbStatoTamperVR.TabStop = false;
            //
            //lblStatoTamperVR
            //
            lblStatoTamperVR.Location = new Point(32, 20);
            lblStatoTamperVR.Name = "lblStatoTamperVR";
            lblStatoTamperVR.Size = new Size(253, 13);
            lblStatoTamperVR.TabIndex = 136;
            lblStatoTamperVR.Text = "_Sabotaggio ";
            //
            //lblStatoBatteriaVR
            //
            lblStatoBatteriaVR.Location = new Point(32, 66);
            lblStatoBatteriaVR.Name = "lblStatoBatteriaVR";
            lblStatoBatteriaVR.Size = new Size(253, 13);
            lblStatoBatteriaVR.TabIndex = 135;
            lblStatoBatteriaVR.Text = "_Batteria inefficiente (<40%)";
            //
            //lblStatoFoamVR
            //
            lblStatoFoamVR.Location = new Point(32, 43);
            lblStatoFoamVR.Name = "lblStatoFoamVR";
            lblStatoFoamVR.Size = new Size(253, 13);
            lblStatoFoamVR.TabIndex = 134;
            lblStatoFoamVR.Text = "_Antischiuma";
            //
            //pbStatoBatteriaVR
            //
            pbStatoBatteriaVR.Image = (Image)uiEngineResources.GetObject("pbStatoBatteriaVR.Image");
            pbStatoBatteriaVR.Location = new Point(12, 65);
            pbStatoBatteriaVR.Name = "pbStatoBatteriaVR";
            pbStatoBatteriaVR.Size = new Size(15, 15);
            pbStatoBatteriaVR.SizeMode = PictureBoxSizeMode.StretchImage;
            pbStatoBatteriaVR.TabIndex = 133;
            pbStatoBatteriaVR.TabStop = false;
            //
            //pbStatoFoamVR
            //
            pbStatoFoamVR.Image = (Image)uiEngineResources.GetObject("pbStatoFoamVR.Image");
            pbStatoFoamVR.Location = new Point(12, 42);
            pbStatoFoamVR.Name = "pbStatoFoamVR";
            pbStatoFoamVR.Size = new Size(15, 15);
            pbStatoFoamVR.SizeMode = PictureBoxSizeMode.StretchImage;
            pbStatoFoamVR.TabIndex = 132;
            pbStatoFoamVR.TabStop = false;
            //
            //pbTRBatteryVR
            //
            pbTRBatteryVR.Cursor = Cursors.Default;
            pbTRBatteryVR.FlatAppearance.BorderSize = 0;
            pbTRBatteryVR.FlatStyle = FlatStyle.Flat;
            pbTRBatteryVR.ImageIndex = 2;
            pbTRBatteryVR.ImageList = imageList1;
            pbTRBatteryVR.Location = new Point(605, 132);
            pbTRBatteryVR.Name = "pbTRBatteryVR";
            pbTRBatteryVR.Size = new Size(46, 50);
            pbTRBatteryVR.TabIndex = 131;
            pbTRBatteryVR.TabStop = false;
            pbTRBatteryVR.Tag = "0";
            pbTRBatteryVR.UseVisualStyleBackColor = true;
            pbTRBatteryVR.Visible = false;
            //
            //imageList1
            //
            imageList1.ImageStream = (ImageListStreamer)uiEngineResources.GetObject("imageList1.ImageStream");
            imageList1.TransparentColor = Color.Transparent;
            imageList1.Images.SetKeyName(0, "batterie-cariche-verde-full1.JPG");
            imageList1.Images.SetKeyName(1, "batterie-scariche-rosso-empty-end.jpg");
            imageList1.Images.SetKeyName(2, "Battery1.png");
            imageList1.Images.SetKeyName(3, "Battery2.png");
            imageList1.Images.SetKeyName(4, "Battery3.png");
            imageList1.Images.SetKeyName(5, "Battery4.png");
            imageList1.Images.SetKeyName(6, "Battery5.png");
            imageList1.Images.SetKeyName(7, "Battery6.png");
            imageList1.Images.SetKeyName(8, "Battery7.png");
            imageList1.Images.SetKeyName(9, "Battery8.png");
            imageList1.Images.SetKeyName(10, "Battery9.png");
            imageList1.Images.SetKeyName(11, "Battery10.png");
            //
            //pbTRLevelVR
            //
            pbTRLevelVR.Cursor = Cursors.Default;
            pbTRLevelVR.FlatAppearance.BorderSize = 0;
            pbTRLevelVR.FlatStyle = FlatStyle.Flat;
            pbTRLevelVR.ImageKey = "Level_00.jpg";
            pbTRLevelVR.ImageList = imageList2;
            pbTRLevelVR.Location = new Point(565, 40);
            pbTRLevelVR.Name = "pbTRLevelVR";
            pbTRLevelVR.Size = new Size(76, 61);
            pbTRLevelVR.TabIndex = 130;
            pbTRLevelVR.TabStop = false;
            pbTRLevelVR.Tag = "0";
            pbTRLevelVR.UseVisualStyleBackColor = true;
            pbTRLevelVR.Visible = false;
            //
            //imageList2
            //
            imageList2.ImageStream = (ImageListStreamer)uiEngineResources.GetObject("imageList2.ImageStream");
            imageList2.TransparentColor = Color.Transparent;
            imageList2.Images.SetKeyName(0, "Level_00.jpg");
            imageList2.Images.SetKeyName(1, "Level_01.jpg");
            imageList2.Images.SetKeyName(2, "Level_02.jpg");
            imageList2.Images.SetKeyName(3, "Level_03.jpg");
            imageList2.Images.SetKeyName(4, "Level_04.jpg");
            imageList2.Images.SetKeyName(5, "Level_05.jpg");
            imageList2.Images.SetKeyName(6, "Level_06.jpg");
            imageList2.Images.SetKeyName(7, "Level_07.jpg");
            //
            //btnDefaultSirena1VR
            //
            btnDefaultSirena1VR.Location = new Point(622, 8);
            btnDefaultSirena1VR.Name = "btnDefaultSirena1VR";
            btnDefaultSirena1VR.Size = new Size(75, 23);
            btnDefaultSirena1VR.TabIndex = 93;
            btnDefaultSirena1VR.Text = "_Default";
            btnDefaultSirena1VR.UseVisualStyleBackColor = true;
            btnDefaultSirena1VR.Click += new EventHandler(btnDefaultSirena1VR_Click);
            //
            //tpParametriSirenaVR
            //
            tpParametriSirenaVR.BackColor = Color.White;
            tpParametriSirenaVR.Controls.Add(grpSegnalazioniAutonome_VR);
            tpParametriSirenaVR.Controls.Add(grpParametriGen_VR);
            tpParametriSirenaVR.Controls.Add(btnDefaultSirenaVR);
            tpParametriSirenaVR.Location = new Point(4, 22);
            tpParametriSirenaVR.Name = "tpParametriSirenaVR";
            tpParametriSirenaVR.Padding = new Padding(3);
            tpParametriSirenaVR.Size = new Size(746, 540);
            tpParametriSirenaVR.TabIndex = 1;
            tpParametriSirenaVR.Text = "_Parametri sirena";
            //
            //grpSegnalazioniAutonome_VR
            //
            grpSegnalazioniAutonome_VR.Controls.Add(pnlOpzioniSegnVR);
            grpSegnalazioniAutonome_VR.Controls.Add(cmbMode);
            grpSegnalazioniAutonome_VR.Controls.Add(lblMode);
            grpSegnalazioniAutonome_VR.Location = new Point(8, 215);
            grpSegnalazioniAutonome_VR.Name = "grpSegnalazioniAutonome_VR";
            grpSegnalazioniAutonome_VR.Size = new Size(576, 238);
            grpSegnalazioniAutonome_VR.TabIndex = 97;
            grpSegnalazioniAutonome_VR.TabStop = false;
            grpSegnalazioniAutonome_VR.Text = "_Segnalazioni Autonome";
            //
            //pnlOpzioniSegnVR
            //
            pnlOpzioniSegnVR.Controls.Add(cmbSelezioneSonoraVR);
            pnlOpzioniSegnVR.Controls.Add(lblSelezioneSonoraVR);
            pnlOpzioniSegnVR.Controls.Add(nudMissingAckTIme);
            pnlOpzioniSegnVR.Controls.Add(lblMissingAckTIme);
            pnlOpzioniSegnVR.Controls.Add(lblDurataSirenaVR);
            pnlOpzioniSegnVR.Controls.Add(nudDurataSirenaVR);
            pnlOpzioniSegnVR.Controls.Add(lblUDMDurataSirenaVR);
            pnlOpzioniSegnVR.Controls.Add(lblLampeggiMinutoVR);
            pnlOpzioniSegnVR.Controls.Add(cmbLampeggiMinutoVR);
            pnlOpzioniSegnVR.Controls.Add(chk_led_statusVR);
            pnlOpzioniSegnVR.Controls.Add(chk_led_prgVR);
            pnlOpzioniSegnVR.Controls.Add(lblUDMMissingAckTIme);
            pnlOpzioniSegnVR.Location = new Point(7, 50);
            pnlOpzioniSegnVR.Name = "pnlOpzioniSegnVR";
            pnlOpzioniSegnVR.Size = new Size(517, 161);
            pnlOpzioniSegnVR.TabIndex = 96;
            //
            //cmbSelezioneSonoraVR
            //
            cmbSelezioneSonoraVR.DropDownStyle = DropDownStyle.DropDownList;
            cmbSelezioneSonoraVR.Location = new Point(229, 40);
            cmbSelezioneSonoraVR.Name = "cmbSelezioneSonoraVR";
            cmbSelezioneSonoraVR.Size = new Size(152, 21);
            cmbSelezioneSonoraVR.TabIndex = 1;
            //
            //lblSelezioneSonoraVR
            //
            lblSelezioneSonoraVR.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblSelezioneSonoraVR.Location = new Point(2, 40);
            lblSelezioneSonoraVR.Name = "lblSelezioneSonoraVR";
            lblSelezioneSonoraVR.Size = new Size(224, 20);
            lblSelezioneSonoraVR.TabIndex = 81;
            lblSelezioneSonoraVR.Text = "_Selezione sonora";
            lblSelezioneSonoraVR.TextAlign = ContentAlignment.MiddleLeft;
            //
            //nudMissingAckTIme
            //
            nudMissingAckTIme.BackColor = Color.White;
            nudMissingAckTIme.Location = new Point(229, 17);
            nudMissingAckTIme.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            nudMissingAckTIme.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            nudMissingAckTIme.Name = "nudMissingAckTIme";
            nudMissingAckTIme.Size = new Size(39, 20);
            nudMissingAckTIme.TabIndex = 0;
            nudMissingAckTIme.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            //
            //lblMissingAckTIme
            //
            lblMissingAckTIme.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblMissingAckTIme.Location = new Point(2, 17);
            lblMissingAckTIme.Name = "lblMissingAckTIme";
            lblMissingAckTIme.Size = new Size(224, 20);
            lblMissingAckTIme.TabIndex = 62;
            lblMissingAckTIme.Text = "_Tempo Supervisione via radio";
            lblMissingAckTIme.TextAlign = ContentAlignment.MiddleLeft;
            //
            //lblDurataSirenaVR
            //
            lblDurataSirenaVR.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDurataSirenaVR.Location = new Point(2, 63);
            lblDurataSirenaVR.Name = "lblDurataSirenaVR";
            lblDurataSirenaVR.Size = new Size(224, 20);
            lblDurataSirenaVR.TabIndex = 91;
            lblDurataSirenaVR.Text = "_Durata sirena";
            lblDurataSirenaVR.TextAlign = ContentAlignment.MiddleLeft;
            //
            //nudDurataSirenaVR
            //
            nudDurataSirenaVR.BackColor = Color.White;
            nudDurataSirenaVR.Location = new Point(229, 63);
            nudDurataSirenaVR.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            nudDurataSirenaVR.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            nudDurataSirenaVR.Name = "nudDurataSirenaVR";
            nudDurataSirenaVR.Size = new Size(39, 20);
            nudDurataSirenaVR.TabIndex = 2;
            nudDurataSirenaVR.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            //
            //lblUDMDurataSirenaVR
            //
            lblUDMDurataSirenaVR.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblUDMDurataSirenaVR.Location = new Point(274, 63);
            lblUDMDurataSirenaVR.Name = "lblUDMDurataSirenaVR";
            lblUDMDurataSirenaVR.Size = new Size(56, 20);
            lblUDMDurataSirenaVR.TabIndex = 93;
            lblUDMDurataSirenaVR.Text = "_sec";
            lblUDMDurataSirenaVR.TextAlign = ContentAlignment.MiddleLeft;
            //
            //lblLampeggiMinutoVR
            //
            lblLampeggiMinutoVR.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblLampeggiMinutoVR.Location = new Point(2, 86);
            lblLampeggiMinutoVR.Name = "lblLampeggiMinutoVR";
            lblLampeggiMinutoVR.Size = new Size(224, 20);
            lblLampeggiMinutoVR.TabIndex = 83;
            lblLampeggiMinutoVR.Text = "_Lampeggi/minuto";
            lblLampeggiMinutoVR.TextAlign = ContentAlignment.MiddleLeft;
            //
            //cmbLampeggiMinutoVR
            //
            cmbLampeggiMinutoVR.DropDownStyle = DropDownStyle.DropDownList;
            cmbLampeggiMinutoVR.Location = new Point(229, 86);
            cmbLampeggiMinutoVR.Name = "cmbLampeggiMinutoVR";
            cmbLampeggiMinutoVR.Size = new Size(152, 21);
            cmbLampeggiMinutoVR.TabIndex = 3;
            //
            //chk_led_statusVR
            //
            chk_led_statusVR.CheckAlign = ContentAlignment.MiddleRight;
            chk_led_statusVR.Location = new Point(2, 109);
            chk_led_statusVR.Name = "chk_led_statusVR";
            chk_led_statusVR.Size = new Size(379, 20);
            chk_led_statusVR.TabIndex = 4;
            chk_led_statusVR.Text = "_Status";
            chk_led_statusVR.UseVisualStyleBackColor = true;
            //
            //chk_led_prgVR
            //
            chk_led_prgVR.CheckAlign = ContentAlignment.MiddleRight;
            chk_led_prgVR.Location = new Point(2, 132);
            chk_led_prgVR.Name = "chk_led_prgVR";
            chk_led_prgVR.Size = new Size(379, 20);
            chk_led_prgVR.TabIndex = 5;
            chk_led_prgVR.Text = "_Prg";
            chk_led_prgVR.UseVisualStyleBackColor = true;
            //
            //lblUDMMissingAckTIme
            //
            lblUDMMissingAckTIme.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblUDMMissingAckTIme.Location = new Point(274, 17);
            lblUDMMissingAckTIme.Name = "lblUDMMissingAckTIme";
            lblUDMMissingAckTIme.Size = new Size(56, 20);
            lblUDMMissingAckTIme.TabIndex = 94;
            lblUDMMissingAckTIme.Text = "_min";
            lblUDMMissingAckTIme.TextAlign = ContentAlignment.MiddleLeft;
            //
            //cmbMode
            //
            cmbMode.DropDownStyle = DropDownStyle.DropDownList;
            cmbMode.Location = new Point(236, 20);
            cmbMode.Name = "cmbMode";
            cmbMode.Size = new Size(152, 21);
            cmbMode.TabIndex = 10;
            cmbMode.ValueChanged += new EventHandler(cmbMode_ValueChanged);
            //
            //lblMode
            //
            lblMode.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblMode.Location = new Point(6, 18);
            lblMode.Name = "lblMode";
            lblMode.Size = new Size(224, 24);
            lblMode.TabIndex = 84;
            lblMode.Text = "_Mode";
            lblMode.TextAlign = ContentAlignment.MiddleLeft;
            //
            //grpParametriGen_VR
            //
            grpParametriGen_VR.Controls.Add(grpAttivazioneLED);
            grpParametriGen_VR.Controls.Add(chkEnableBattery);
            grpParametriGen_VR.Controls.Add(chkEnableTamper);
            grpParametriGen_VR.Controls.Add(chkEnableFoam);
            grpParametriGen_VR.Location = new Point(8, 11);
            grpParametriGen_VR.Name = "grpParametriGen_VR";
            grpParametriGen_VR.Size = new Size(576, 187);
            grpParametriGen_VR.TabIndex = 95;
            grpParametriGen_VR.TabStop = false;
            grpParametriGen_VR.Text = "_Parametri Generali";
            //
            //grpAttivazioneLED
            //
            grpAttivazioneLED.Controls.Add(rbGuastiSabotaggiSirena);
            grpAttivazioneLED.Controls.Add(rbEventiCentrale);
            grpAttivazioneLED.Location = new Point(5, 95);
            grpAttivazioneLED.Name = "grpAttivazioneLED";
            grpAttivazioneLED.Size = new Size(515, 82);
            grpAttivazioneLED.TabIndex = 9;
            grpAttivazioneLED.TabStop = false;
            grpAttivazioneLED.Text = "_Attivazione led PRG/Status";
            //
            //rbGuastiSabotaggiSirena
            //
            rbGuastiSabotaggiSirena.Location = new Point(35, 46);
            rbGuastiSabotaggiSirena.Name = "rbGuastiSabotaggiSirena";
            rbGuastiSabotaggiSirena.Size = new Size(341, 24);
            rbGuastiSabotaggiSirena.TabIndex = 1;
            rbGuastiSabotaggiSirena.Text = "_Da guasti/sabotaggi sirena";
            rbGuastiSabotaggiSirena.UseVisualStyleBackColor = true;
            //
            //rbEventiCentrale
            //
            rbEventiCentrale.Location = new Point(35, 19);
            rbEventiCentrale.Name = "rbEventiCentrale";
            rbEventiCentrale.Size = new Size(341, 24);
            rbEventiCentrale.TabIndex = 0;
            rbEventiCentrale.Text = "_Da eventi di centrale";
            rbEventiCentrale.UseVisualStyleBackColor = true;
            //
            //chkEnableBattery
            //
            chkEnableBattery.CheckAlign = ContentAlignment.MiddleRight;
            chkEnableBattery.Location = new Point(7, 71);
            chkEnableBattery.Name = "chkEnableBattery";
            chkEnableBattery.Size = new Size(379, 20);
            chkEnableBattery.TabIndex = 8;
            chkEnableBattery.Text = "_Abilitazione batteria inefficiente";
            chkEnableBattery.UseVisualStyleBackColor = true;
            //
            //chkEnableTamper
            //
            chkEnableTamper.CheckAlign = ContentAlignment.MiddleRight;
            chkEnableTamper.Location = new Point(7, 24);
            chkEnableTamper.Name = "chkEnableTamper";
            chkEnableTamper.Size = new Size(379, 20);
            chkEnableTamper.TabIndex = 7;
            chkEnableTamper.Text = "_Abilitazione antiapertura";
            chkEnableTamper.UseVisualStyleBackColor = true;
            //
            //chkEnableFoam
            //
            chkEnableFoam.CheckAlign = ContentAlignment.MiddleRight;
            chkEnableFoam.Location = new Point(7, 48);
            chkEnableFoam.Name = "chkEnableFoam";
            chkEnableFoam.Size = new Size(379, 20);
            chkEnableFoam.TabIndex = 6;
            chkEnableFoam.Text = "_Abilitazione antischiuma";
            chkEnableFoam.UseVisualStyleBackColor = true;
            //
            //btnDefaultSirenaVR
            //
            btnDefaultSirenaVR.Location = new Point(600, 19);
            btnDefaultSirenaVR.Name = "btnDefaultSirenaVR";
            btnDefaultSirenaVR.Size = new Size(99, 23);
            btnDefaultSirenaVR.TabIndex = 13;
            btnDefaultSirenaVR.Text = "_Default";
            btnDefaultSirenaVR.UseVisualStyleBackColor = true;
            btnDefaultSirenaVR.Click += new EventHandler(btnDefaultSirenaVR_Click);
            //
            //tpAttLedVR
            //
            tpAttLedVR.BackColor = Color.White;
            tpAttLedVR.Controls.Add(gbLedRossoVR);
            tpAttLedVR.Controls.Add(gbLedVerdeVR);
            tpAttLedVR.Location = new Point(4, 22);
            tpAttLedVR.Name = "tpAttLedVR";
            tpAttLedVR.Size = new Size(746, 540);
            tpAttLedVR.TabIndex = 3;
            tpAttLedVR.Text = "_Attivazione LED";
            //
            //gbLedRossoVR
            //
            gbLedRossoVR.Controls.Add(cbRosso5VR);
            gbLedRossoVR.Controls.Add(ckRosso5VR);
            gbLedRossoVR.Controls.Add(cbRosso4VR);
            gbLedRossoVR.Controls.Add(lbRossoCausa5VR);
            gbLedRossoVR.Controls.Add(cbRosso3VR);
            gbLedRossoVR.Controls.Add(lbRossoCausa4VR);
            gbLedRossoVR.Controls.Add(cbRosso2VR);
            gbLedRossoVR.Controls.Add(lbRossoCausa3VR);
            gbLedRossoVR.Controls.Add(cbRosso1VR);
            gbLedRossoVR.Controls.Add(lbRossoCausa2VR);
            gbLedRossoVR.Controls.Add(lbRossoCausa1VR);
            gbLedRossoVR.Controls.Add(ckRosso4VR);
            gbLedRossoVR.Controls.Add(ckRosso3VR);
            gbLedRossoVR.Controls.Add(ckRosso2VR);
            gbLedRossoVR.Controls.Add(ckRosso1VR);
            gbLedRossoVR.Location = new Point(6, 172);
            gbLedRossoVR.Name = "gbLedRossoVR";
            gbLedRossoVR.Size = new Size(669, 153);
            gbLedRossoVR.TabIndex = 95;
            gbLedRossoVR.TabStop = false;
            gbLedRossoVR.Text = "_LED PRG (verde)";
            //
            //cbRosso5VR
            //
            cbRosso5VR.DropDownStyle = DropDownStyle.DropDownList;
            cbRosso5VR.Location = new Point(120, 125);
            cbRosso5VR.Name = "cbRosso5VR";
            cbRosso5VR.Size = new Size(434, 21);
            cbRosso5VR.TabIndex = 122;
            //
            //ckRosso5VR
            //
            ckRosso5VR.AutoSize = true;
            ckRosso5VR.Location = new Point(565, 127);
            ckRosso5VR.Name = "ckRosso5VR";
            ckRosso5VR.Size = new Size(81, 17);
            ckRosso5VR.TabIndex = 115;
            ckRosso5VR.Text = "_Inversione";
            ckRosso5VR.UseVisualStyleBackColor = true;
            //
            //cbRosso4VR
            //
            cbRosso4VR.DropDownStyle = DropDownStyle.DropDownList;
            cbRosso4VR.Location = new Point(120, 98);
            cbRosso4VR.Name = "cbRosso4VR";
            cbRosso4VR.Size = new Size(434, 21);
            cbRosso4VR.TabIndex = 121;
            //
            //lbRossoCausa5VR
            //
            lbRossoCausa5VR.Location = new Point(6, 125);
            lbRossoCausa5VR.Name = "lbRossoCausa5VR";
            lbRossoCausa5VR.Size = new Size(110, 20);
            lbRossoCausa5VR.TabIndex = 113;
            lbRossoCausa5VR.Text = "_Causa attivazione 5";
            lbRossoCausa5VR.TextAlign = ContentAlignment.MiddleLeft;
            //
            //cbRosso3VR
            //
            cbRosso3VR.DropDownStyle = DropDownStyle.DropDownList;
            cbRosso3VR.Location = new Point(120, 71);
            cbRosso3VR.Name = "cbRosso3VR";
            cbRosso3VR.Size = new Size(434, 21);
            cbRosso3VR.TabIndex = 120;
            //
            //lbRossoCausa4VR
            //
            lbRossoCausa4VR.Location = new Point(6, 98);
            lbRossoCausa4VR.Name = "lbRossoCausa4VR";
            lbRossoCausa4VR.Size = new Size(110, 20);
            lbRossoCausa4VR.TabIndex = 105;
            lbRossoCausa4VR.Text = "_Causa attivazione 4";
            lbRossoCausa4VR.TextAlign = ContentAlignment.MiddleLeft;
            //
            //cbRosso2VR
            //
            cbRosso2VR.DropDownStyle = DropDownStyle.DropDownList;
            cbRosso2VR.Location = new Point(120, 44);
            cbRosso2VR.Name = "cbRosso2VR";
            cbRosso2VR.Size = new Size(434, 21);
            cbRosso2VR.TabIndex = 119;
            //
            //lbRossoCausa3VR
            //
            lbRossoCausa3VR.Location = new Point(6, 71);
            lbRossoCausa3VR.Name = "lbRossoCausa3VR";
            lbRossoCausa3VR.Size = new Size(110, 20);
            lbRossoCausa3VR.TabIndex = 104;
            lbRossoCausa3VR.Text = "_Causa attivazione 3";
            lbRossoCausa3VR.TextAlign = ContentAlignment.MiddleLeft;
            //
            //cbRosso1VR
            //
            cbRosso1VR.DropDownStyle = DropDownStyle.DropDownList;
            cbRosso1VR.Location = new Point(120, 17);
            cbRosso1VR.Name = "cbRosso1VR";
            cbRosso1VR.Size = new Size(434, 21);
            cbRosso1VR.TabIndex = 118;
            //
            //lbRossoCausa2VR
            //
            lbRossoCausa2VR.Location = new Point(6, 44);
            lbRossoCausa2VR.Name = "lbRossoCausa2VR";
            lbRossoCausa2VR.Size = new Size(110, 20);
            lbRossoCausa2VR.TabIndex = 103;
            lbRossoCausa2VR.Text = "_Causa attivazione 2";
            lbRossoCausa2VR.TextAlign = ContentAlignment.MiddleLeft;
            //
            //lbRossoCausa1VR
            //
            lbRossoCausa1VR.Location = new Point(6, 17);
            lbRossoCausa1VR.Name = "lbRossoCausa1VR";
            lbRossoCausa1VR.Size = new Size(110, 20);
            lbRossoCausa1VR.TabIndex = 102;
            lbRossoCausa1VR.Text = "_Causa attivazione 1";
            lbRossoCausa1VR.TextAlign = ContentAlignment.MiddleLeft;
            //
            //ckRosso4VR
            //
            ckRosso4VR.AutoSize = true;
            ckRosso4VR.Location = new Point(565, 100);
            ckRosso4VR.Name = "ckRosso4VR";
            ckRosso4VR.Size = new Size(81, 17);
            ckRosso4VR.TabIndex = 101;
            ckRosso4VR.Text = "_Inversione";
            ckRosso4VR.UseVisualStyleBackColor = true;
            //
            //ckRosso3VR
            //
            ckRosso3VR.AutoSize = true;
            ckRosso3VR.Location = new Point(565, 73);
            ckRosso3VR.Name = "ckRosso3VR";
            ckRosso3VR.Size = new Size(81, 17);
            ckRosso3VR.TabIndex = 100;
            ckRosso3VR.Text = "_Inversione";
            ckRosso3VR.UseVisualStyleBackColor = true;
            //
            //ckRosso2VR
            //
            ckRosso2VR.AutoSize = true;
            ckRosso2VR.Location = new Point(565, 46);
            ckRosso2VR.Name = "ckRosso2VR";
            ckRosso2VR.Size = new Size(81, 17);
            ckRosso2VR.TabIndex = 99;
            ckRosso2VR.Text = "_Inversione";
            ckRosso2VR.UseVisualStyleBackColor = true;
            //
            //ckRosso1VR
            //
            ckRosso1VR.AutoSize = true;
            ckRosso1VR.Location = new Point(565, 19);
            ckRosso1VR.Name = "ckRosso1VR";
            ckRosso1VR.Size = new Size(81, 17);
            ckRosso1VR.TabIndex = 98;
            ckRosso1VR.Text = "_Inversione";
            ckRosso1VR.UseVisualStyleBackColor = true;
            //
            //gbLedVerdeVR
            //
            gbLedVerdeVR.Controls.Add(cbVerde5VR);
            gbLedVerdeVR.Controls.Add(ckVerde5VR);
            gbLedVerdeVR.Controls.Add(cbVerde4VR);
            gbLedVerdeVR.Controls.Add(lbVerdeCausa5VR);
            gbLedVerdeVR.Controls.Add(cbVerde3VR);
            gbLedVerdeVR.Controls.Add(lbVerdeCausa4VR);
            gbLedVerdeVR.Controls.Add(cbVerde2VR);
            gbLedVerdeVR.Controls.Add(ckVerde4VR);
            gbLedVerdeVR.Controls.Add(cbVerde1VR);
            gbLedVerdeVR.Controls.Add(lbVerdeCausa3VR);
            gbLedVerdeVR.Controls.Add(ckVerde3VR);
            gbLedVerdeVR.Controls.Add(lbVerdeCausa2VR);
            gbLedVerdeVR.Controls.Add(ckVerde2VR);
            gbLedVerdeVR.Controls.Add(lbVerdeCausa1VR);
            gbLedVerdeVR.Controls.Add(ckVerde1VR);
            gbLedVerdeVR.Location = new Point(6, 8);
            gbLedVerdeVR.Name = "gbLedVerdeVR";
            gbLedVerdeVR.Size = new Size(668, 153);
            gbLedVerdeVR.TabIndex = 102;
            gbLedVerdeVR.TabStop = false;
            gbLedVerdeVR.Text = "_LED PRG (verde)";
        }
    }
}
