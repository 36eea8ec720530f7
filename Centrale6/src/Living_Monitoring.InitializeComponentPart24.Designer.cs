using System;
using System.Windows.Forms;
using myLib;

namespace Centrale6
{
    public partial class Living_Monitoring
    {
        void InitializeComponentPart24()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Monitoring));
            this.pnlTastiera2.Controls.Add(this.btn2_7);
            this.pnlTastiera2.Controls.Add(this.btn2_8);
            this.pnlTastiera2.Controls.Add(this.btn2_ZERO);
            this.pnlTastiera2.Controls.Add(this.btn2_CHK);
            this.pnlTastiera2.Controls.Add(this.btn2_9);
            this.pnlTastiera2.Controls.Add(this.btn2_NOCHK);
            this.pnlTastiera2.Controls.Add(this.btn2_ESC);
            this.pnlTastiera2.Controls.Add(this.btn2_CANC);
            this.pnlTastiera2.Controls.Add(this.btn2_F1);
            this.pnlTastiera2.Controls.Add(this.btn2_F2);
            this.pnlTastiera2.Controls.Add(this.btn2_F3);
            this.pnlTastiera2.Controls.Add(this.btn2_F4);
            this.pnlTastiera2.Controls.Add(this.btn2_LEFT);
            this.pnlTastiera2.Controls.Add(this.btn2_RIGHT);
            this.pnlTastiera2.Controls.Add(this.btn2_UP);
            this.pnlTastiera2.Controls.Add(this.btn2_DOWN);
            this.pnlTastiera2.Controls.Add(this.btn2_OK);
            this.pnlTastiera2.Controls.Add(this.pnlDisplay1);
            this.pnlTastiera2.Controls.Add(this.pbTastiera2);
            this.pnlTastiera2.Location = new System.Drawing.Point(206, 4);
            this.pnlTastiera2.Name = "pnlTastiera2";
            this.pnlTastiera2.Size = new System.Drawing.Size(635, 613);
            this.pnlTastiera2.TabIndex = 80;
            this.pnlTastiera2.Visible = false;
            // 
            // pbLedVerdeVELOCE1
            // 
            this.pbLedVerdeVELOCE1.Image = ((System.Drawing.Image)(resources.GetObject("pbLedVerdeVELOCE1.Image")));
            this.pbLedVerdeVELOCE1.Location = new System.Drawing.Point(420, 28);
            this.pbLedVerdeVELOCE1.Name = "pbLedVerdeVELOCE1";
            this.pbLedVerdeVELOCE1.Size = new System.Drawing.Size(17, 17);
            this.pbLedVerdeVELOCE1.TabIndex = 141;
            this.pbLedVerdeVELOCE1.TabStop = false;
            this.pbLedVerdeVELOCE1.Visible = false;
            // 
            // pbLedVerdeLENTO1
            // 
            this.pbLedVerdeLENTO1.Image = ((System.Drawing.Image)(resources.GetObject("pbLedVerdeLENTO1.Image")));
            this.pbLedVerdeLENTO1.Location = new System.Drawing.Point(420, 28);
            this.pbLedVerdeLENTO1.Name = "pbLedVerdeLENTO1";
            this.pbLedVerdeLENTO1.Size = new System.Drawing.Size(17, 17);
            this.pbLedVerdeLENTO1.TabIndex = 140;
            this.pbLedVerdeLENTO1.TabStop = false;
            this.pbLedVerdeLENTO1.Visible = false;
            // 
            // pbLedVerdeON1
            // 
            this.pbLedVerdeON1.Image = ((System.Drawing.Image)(resources.GetObject("pbLedVerdeON1.Image")));
            this.pbLedVerdeON1.Location = new System.Drawing.Point(419, 28);
            this.pbLedVerdeON1.Name = "pbLedVerdeON1";
            this.pbLedVerdeON1.Size = new System.Drawing.Size(17, 17);
            this.pbLedVerdeON1.TabIndex = 139;
            this.pbLedVerdeON1.TabStop = false;
            this.pbLedVerdeON1.Visible = false;
            // 
            // pbLedVerdeOFF1
            // 
            this.pbLedVerdeOFF1.Image = ((System.Drawing.Image)(resources.GetObject("pbLedVerdeOFF1.Image")));
            this.pbLedVerdeOFF1.Location = new System.Drawing.Point(420, 28);
            this.pbLedVerdeOFF1.Name = "pbLedVerdeOFF1";
            this.pbLedVerdeOFF1.Size = new System.Drawing.Size(17, 17);
            this.pbLedVerdeOFF1.TabIndex = 138;
            this.pbLedVerdeOFF1.TabStop = false;
            this.pbLedVerdeOFF1.Visible = false;
            // 
            // pbLedBluVELOCE1
            // 
            this.pbLedBluVELOCE1.Image = ((System.Drawing.Image)(resources.GetObject("pbLedBluVELOCE1.Image")));
            this.pbLedBluVELOCE1.Location = new System.Drawing.Point(349, 28);
            this.pbLedBluVELOCE1.Name = "pbLedBluVELOCE1";
            this.pbLedBluVELOCE1.Size = new System.Drawing.Size(17, 17);
            this.pbLedBluVELOCE1.TabIndex = 137;
            this.pbLedBluVELOCE1.TabStop = false;
            this.pbLedBluVELOCE1.Visible = false;
            // 
            // pbLedBluLENTO1
            // 
            this.pbLedBluLENTO1.Image = ((System.Drawing.Image)(resources.GetObject("pbLedBluLENTO1.Image")));
            this.pbLedBluLENTO1.Location = new System.Drawing.Point(349, 28);
            this.pbLedBluLENTO1.Name = "pbLedBluLENTO1";
            this.pbLedBluLENTO1.Size = new System.Drawing.Size(17, 17);
            this.pbLedBluLENTO1.TabIndex = 136;
            this.pbLedBluLENTO1.TabStop = false;
            this.pbLedBluLENTO1.Visible = false;
            // 
            // pbLedBluON1
            // 
            this.pbLedBluON1.Image = ((System.Drawing.Image)(resources.GetObject("pbLedBluON1.Image")));
            this.pbLedBluON1.Location = new System.Drawing.Point(349, 28);
            this.pbLedBluON1.Name = "pbLedBluON1";
            this.pbLedBluON1.Size = new System.Drawing.Size(17, 17);
            this.pbLedBluON1.TabIndex = 135;
            this.pbLedBluON1.TabStop = false;
            this.pbLedBluON1.Visible = false;
            // 
            // pbLedBluOFF1
            // 
            this.pbLedBluOFF1.Image = ((System.Drawing.Image)(resources.GetObject("pbLedBluOFF1.Image")));
            this.pbLedBluOFF1.Location = new System.Drawing.Point(349, 28);
            this.pbLedBluOFF1.Name = "pbLedBluOFF1";
            this.pbLedBluOFF1.Size = new System.Drawing.Size(17, 17);
            this.pbLedBluOFF1.TabIndex = 134;
            this.pbLedBluOFF1.TabStop = false;
            this.pbLedBluOFF1.Visible = false;
            // 
            // pbLedGialloVELOCE1
            // 
            this.pbLedGialloVELOCE1.Image = ((System.Drawing.Image)(resources.GetObject("pbLedGialloVELOCE1.Image")));
            this.pbLedGialloVELOCE1.Location = new System.Drawing.Point(279, 28);
            this.pbLedGialloVELOCE1.Name = "pbLedGialloVELOCE1";
            this.pbLedGialloVELOCE1.Size = new System.Drawing.Size(17, 17);
            this.pbLedGialloVELOCE1.TabIndex = 133;
            this.pbLedGialloVELOCE1.TabStop = false;
            this.pbLedGialloVELOCE1.Visible = false;
            // 
            // pbLedGialloLENTO1
            // 
            this.pbLedGialloLENTO1.Image = ((System.Drawing.Image)(resources.GetObject("pbLedGialloLENTO1.Image")));
            this.pbLedGialloLENTO1.Location = new System.Drawing.Point(279, 28);
            this.pbLedGialloLENTO1.Name = "pbLedGialloLENTO1";
            this.pbLedGialloLENTO1.Size = new System.Drawing.Size(17, 17);
            this.pbLedGialloLENTO1.TabIndex = 132;
            this.pbLedGialloLENTO1.TabStop = false;
            this.pbLedGialloLENTO1.Visible = false;
            // 
            // pbLedGialloON1
            // 
            this.pbLedGialloON1.Image = ((System.Drawing.Image)(resources.GetObject("pbLedGialloON1.Image")));
            this.pbLedGialloON1.Location = new System.Drawing.Point(279, 28);
            this.pbLedGialloON1.Name = "pbLedGialloON1";
            this.pbLedGialloON1.Size = new System.Drawing.Size(17, 17);
            this.pbLedGialloON1.TabIndex = 131;
            this.pbLedGialloON1.TabStop = false;
            this.pbLedGialloON1.Visible = false;
            // 
            // pbLedGialloOFF1
            // 
            this.pbLedGialloOFF1.Image = ((System.Drawing.Image)(resources.GetObject("pbLedGialloOFF1.Image")));
            this.pbLedGialloOFF1.Location = new System.Drawing.Point(279, 28);
            this.pbLedGialloOFF1.Name = "pbLedGialloOFF1";
            this.pbLedGialloOFF1.Size = new System.Drawing.Size(17, 17);
            this.pbLedGialloOFF1.TabIndex = 130;
            this.pbLedGialloOFF1.TabStop = false;
            this.pbLedGialloOFF1.Visible = false;
            // 
            // pbLedRossoOFF1
            // 
            this.pbLedRossoOFF1.Image = ((System.Drawing.Image)(resources.GetObject("pbLedRossoOFF1.Image")));
            this.pbLedRossoOFF1.Location = new System.Drawing.Point(207, 28);
            this.pbLedRossoOFF1.Name = "pbLedRossoOFF1";
            this.pbLedRossoOFF1.Size = new System.Drawing.Size(17, 17);
            this.pbLedRossoOFF1.TabIndex = 129;
            this.pbLedRossoOFF1.TabStop = false;
            this.pbLedRossoOFF1.Visible = false;
            // 
            // pbLedRossoON1
            // 
            this.pbLedRossoON1.Image = ((System.Drawing.Image)(resources.GetObject("pbLedRossoON1.Image")));
            this.pbLedRossoON1.Location = new System.Drawing.Point(207, 28);
            this.pbLedRossoON1.Name = "pbLedRossoON1";
            this.pbLedRossoON1.Size = new System.Drawing.Size(17, 17);
            this.pbLedRossoON1.TabIndex = 128;
            this.pbLedRossoON1.TabStop = false;
            this.pbLedRossoON1.Visible = false;
            // 
            // pbLedRossoLENTO1
            // 
            this.pbLedRossoLENTO1.Image = ((System.Drawing.Image)(resources.GetObject("pbLedRossoLENTO1.Image")));
            this.pbLedRossoLENTO1.Location = new System.Drawing.Point(207, 28);
            this.pbLedRossoLENTO1.Name = "pbLedRossoLENTO1";
            this.pbLedRossoLENTO1.Size = new System.Drawing.Size(17, 17);
            this.pbLedRossoLENTO1.TabIndex = 127;
            this.pbLedRossoLENTO1.TabStop = false;
            this.pbLedRossoLENTO1.Visible = false;
            // 
            // pbLedRossoVELOCE1
            // 
            this.pbLedRossoVELOCE1.Image = ((System.Drawing.Image)(resources.GetObject("pbLedRossoVELOCE1.Image")));
            this.pbLedRossoVELOCE1.Location = new System.Drawing.Point(207, 28);
            this.pbLedRossoVELOCE1.Name = "pbLedRossoVELOCE1";
            this.pbLedRossoVELOCE1.Size = new System.Drawing.Size(17, 17);
            this.pbLedRossoVELOCE1.TabIndex = 126;
            this.pbLedRossoVELOCE1.TabStop = false;
            this.pbLedRossoVELOCE1.Visible = false;
            // 
            // btn2_1
            // 
            this.btn2_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn2_1.FlatAppearance.BorderSize = 0;
            this.btn2_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn2_1.Image = ((System.Drawing.Image)(resources.GetObject("btn2_1.Image")));
            this.btn2_1.Location = new System.Drawing.Point(150, 321);
            this.btn2_1.Name = "btn2_1";
            this.btn2_1.Size = new System.Drawing.Size(58, 42);
            this.btn2_1.TabIndex = 109;
            this.btn2_1.TabStop = false;
            this.btn2_1.UseVisualStyleBackColor = true;
            this.btn2_1.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn2_2
            // 
            this.btn2_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn2_2.FlatAppearance.BorderSize = 0;
            this.btn2_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn2_2.Image = ((System.Drawing.Image)(resources.GetObject("btn2_2.Image")));
            this.btn2_2.Location = new System.Drawing.Point(220, 320);
            this.btn2_2.Name = "btn2_2";
            this.btn2_2.Size = new System.Drawing.Size(58, 42);
            this.btn2_2.TabIndex = 110;
            this.btn2_2.TabStop = false;
            this.btn2_2.UseVisualStyleBackColor = true;
            this.btn2_2.Click += new System.EventHandler(this.btn2_Click);
            // 
            // btn2_3
            // 
            this.btn2_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn2_3.FlatAppearance.BorderSize = 0;
            this.btn2_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn2_3.Image = ((System.Drawing.Image)(resources.GetObject("btn2_3.Image")));
            this.btn2_3.Location = new System.Drawing.Point(291, 321);
            this.btn2_3.Name = "btn2_3";
            this.btn2_3.Size = new System.Drawing.Size(58, 42);
            this.btn2_3.TabIndex = 111;
            this.btn2_3.TabStop = false;
            this.btn2_3.UseVisualStyleBackColor = true;
            this.btn2_3.Click += new System.EventHandler(this.btn3_Click);
            // 
            // btn2_4
            // 
            this.btn2_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn2_4.FlatAppearance.BorderSize = 0;
            this.btn2_4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn2_4.Image = ((System.Drawing.Image)(resources.GetObject("btn2_4.Image")));
            this.btn2_4.Location = new System.Drawing.Point(150, 383);
            this.btn2_4.Name = "btn2_4";
            this.btn2_4.Size = new System.Drawing.Size(58, 42);
            this.btn2_4.TabIndex = 112;
            this.btn2_4.TabStop = false;
            this.btn2_4.UseVisualStyleBackColor = true;
            this.btn2_4.Click += new System.EventHandler(this.btn4_Click);
            // 
            // btn2_5
            // 
            this.btn2_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn2_5.FlatAppearance.BorderSize = 0;
            this.btn2_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn2_5.Image = ((System.Drawing.Image)(resources.GetObject("btn2_5.Image")));
            this.btn2_5.Location = new System.Drawing.Point(220, 382);
            this.btn2_5.Name = "btn2_5";
            this.btn2_5.Size = new System.Drawing.Size(58, 42);
            this.btn2_5.TabIndex = 113;
            this.btn2_5.TabStop = false;
            this.btn2_5.UseVisualStyleBackColor = true;
            this.btn2_5.Click += new System.EventHandler(this.btn5_Click);
            // 
            // btn2_6
            // 
            this.btn2_6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn2_6.FlatAppearance.BorderSize = 0;
            this.btn2_6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn2_6.Image = ((System.Drawing.Image)(resources.GetObject("btn2_6.Image")));
            this.btn2_6.Location = new System.Drawing.Point(292, 383);
            this.btn2_6.Name = "btn2_6";
            this.btn2_6.Size = new System.Drawing.Size(58, 42);
            this.btn2_6.TabIndex = 114;
            this.btn2_6.TabStop = false;
            this.btn2_6.UseVisualStyleBackColor = true;
            this.btn2_6.Click += new System.EventHandler(this.btn6_Click);
            // 
            // btn2_7
            // 
            this.btn2_7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn2_7.FlatAppearance.BorderSize = 0;
            this.btn2_7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn2_7.Image = ((System.Drawing.Image)(resources.GetObject("btn2_7.Image")));
            this.btn2_7.Location = new System.Drawing.Point(151, 450);
            this.btn2_7.Name = "btn2_7";
            this.btn2_7.Size = new System.Drawing.Size(58, 42);
            this.btn2_7.TabIndex = 115;
            this.btn2_7.TabStop = false;
            this.btn2_7.UseVisualStyleBackColor = true;
            this.btn2_7.Click += new System.EventHandler(this.btn7_Click);
            // 
            // btn2_8
            // 
            this.btn2_8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn2_8.FlatAppearance.BorderSize = 0;
            this.btn2_8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn2_8.Image = ((System.Drawing.Image)(resources.GetObject("btn2_8.Image")));
            this.btn2_8.Location = new System.Drawing.Point(219, 449);
            this.btn2_8.Name = "btn2_8";
            this.btn2_8.Size = new System.Drawing.Size(58, 42);
            this.btn2_8.TabIndex = 116;
            this.btn2_8.TabStop = false;
            this.btn2_8.UseVisualStyleBackColor = true;
            this.btn2_8.Click += new System.EventHandler(this.btn8_Click);
            // 
            // btn2_ZERO
            // 
            this.btn2_ZERO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn2_ZERO.FlatAppearance.BorderSize = 0;
            this.btn2_ZERO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn2_ZERO.Image = ((System.Drawing.Image)(resources.GetObject("btn2_ZERO.Image")));
            this.btn2_ZERO.Location = new System.Drawing.Point(221, 516);
            this.btn2_ZERO.Name = "btn2_ZERO";
            this.btn2_ZERO.Size = new System.Drawing.Size(58, 42);
            this.btn2_ZERO.TabIndex = 119;
            this.btn2_ZERO.TabStop = false;
            this.btn2_ZERO.UseVisualStyleBackColor = true;
            this.btn2_ZERO.Click += new System.EventHandler(this.btnZERO_Click);
            // 
            // btn2_CHK
            // 
            this.btn2_CHK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn2_CHK.FlatAppearance.BorderSize = 0;
            this.btn2_CHK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn2_CHK.Image = ((System.Drawing.Image)(resources.GetObject("btn2_CHK.Image")));
            this.btn2_CHK.Location = new System.Drawing.Point(150, 516);
            this.btn2_CHK.Name = "btn2_CHK";
            this.btn2_CHK.Size = new System.Drawing.Size(58, 42);
            this.btn2_CHK.TabIndex = 118;
            this.btn2_CHK.TabStop = false;
            this.btn2_CHK.UseVisualStyleBackColor = true;
            this.btn2_CHK.Click += new System.EventHandler(this.btnCHK_Click);
            // 
            // btn2_9
            // 
            this.btn2_9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn2_9.FlatAppearance.BorderSize = 0;
            this.btn2_9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn2_9.Image = ((System.Drawing.Image)(resources.GetObject("btn2_9.Image")));
            this.btn2_9.Location = new System.Drawing.Point(291, 451);
            this.btn2_9.Name = "btn2_9";
            this.btn2_9.Size = new System.Drawing.Size(58, 42);
            this.btn2_9.TabIndex = 117;
            this.btn2_9.TabStop = false;
            this.btn2_9.UseVisualStyleBackColor = true;
            this.btn2_9.Click += new System.EventHandler(this.btn9_Click);
            // 
            // btn2_NOCHK
            // 
            this.btn2_NOCHK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn2_NOCHK.FlatAppearance.BorderSize = 0;
            this.btn2_NOCHK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn2_NOCHK.Image = ((System.Drawing.Image)(resources.GetObject("btn2_NOCHK.Image")));
            this.btn2_NOCHK.Location = new System.Drawing.Point(291, 518);
            this.btn2_NOCHK.Name = "btn2_NOCHK";
            this.btn2_NOCHK.Size = new System.Drawing.Size(58, 42);
            this.btn2_NOCHK.TabIndex = 120;
            this.btn2_NOCHK.TabStop = false;
            this.btn2_NOCHK.UseVisualStyleBackColor = true;
            this.btn2_NOCHK.Click += new System.EventHandler(this.btnNOCHK_Click);
            // 
            // btn2_ESC
            // 
            this.btn2_ESC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn2_ESC.FlatAppearance.BorderSize = 0;
            this.btn2_ESC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn2_ESC.Image = ((System.Drawing.Image)(resources.GetObject("btn2_ESC.Image")));
            this.btn2_ESC.Location = new System.Drawing.Point(363, 516);
            this.btn2_ESC.Name = "btn2_ESC";
            this.btn2_ESC.Size = new System.Drawing.Size(58, 42);
            this.btn2_ESC.TabIndex = 107;
            this.btn2_ESC.TabStop = false;
            this.btn2_ESC.UseVisualStyleBackColor = true;
            this.btn2_ESC.Click += new System.EventHandler(this.btnESC_Click);
            // 
            // btn2_CANC
            // 
            this.btn2_CANC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn2_CANC.FlatAppearance.BorderSize = 0;
            this.btn2_CANC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn2_CANC.Image = ((System.Drawing.Image)(resources.GetObject("btn2_CANC.Image")));
            this.btn2_CANC.Location = new System.Drawing.Point(432, 518);
            this.btn2_CANC.Name = "btn2_CANC";
            this.btn2_CANC.Size = new System.Drawing.Size(58, 42);
            this.btn2_CANC.TabIndex = 108;
            this.btn2_CANC.TabStop = false;
            this.btn2_CANC.UseVisualStyleBackColor = true;
            this.btn2_CANC.Click += new System.EventHandler(this.btnCANC_Click);
            // 
            // btn2_F1
            // 
            this.btn2_F1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn2_F1.FlatAppearance.BorderSize = 0;
            this.btn2_F1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn2_F1.Image = ((System.Drawing.Image)(resources.GetObject("btn2_F1.Image")));
            this.btn2_F1.Location = new System.Drawing.Point(183, 250);
            this.btn2_F1.Name = "btn2_F1";
            this.btn2_F1.Size = new System.Drawing.Size(58, 42);
            this.btn2_F1.TabIndex = 121;
            this.btn2_F1.TabStop = false;
            this.btn2_F1.UseVisualStyleBackColor = true;
            this.btn2_F1.Click += new System.EventHandler(this.btnF1_Click);
            // 
            // btn2_F2
            // 
            this.btn2_F2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn2_F2.FlatAppearance.BorderSize = 0;
            this.btn2_F2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn2_F2.Image = ((System.Drawing.Image)(resources.GetObject("btn2_F2.Image")));
            this.btn2_F2.Location = new System.Drawing.Point(255, 251);
            this.btn2_F2.Name = "btn2_F2";
            this.btn2_F2.Size = new System.Drawing.Size(58, 42);
            this.btn2_F2.TabIndex = 122;
            this.btn2_F2.TabStop = false;
            this.btn2_F2.UseVisualStyleBackColor = true;
            this.btn2_F2.Click += new System.EventHandler(this.btnF2_Click);
            // 
            // btn2_F3
            // 
            this.btn2_F3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn2_F3.FlatAppearance.BorderSize = 0;
            this.btn2_F3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn2_F3.Image = ((System.Drawing.Image)(resources.GetObject("btn2_F3.Image")));
            this.btn2_F3.Location = new System.Drawing.Point(328, 252);
            this.btn2_F3.Name = "btn2_F3";
            this.btn2_F3.Size = new System.Drawing.Size(58, 42);
            this.btn2_F3.TabIndex = 123;
            this.btn2_F3.TabStop = false;
            this.btn2_F3.UseVisualStyleBackColor = true;
            this.btn2_F3.Click += new System.EventHandler(this.btnF3_Click);
            // 
            // btn2_F4
            // 
            this.btn2_F4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn2_F4.FlatAppearance.BorderSize = 0;
            this.btn2_F4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn2_F4.Image = ((System.Drawing.Image)(resources.GetObject("btn2_F4.Image")));
            this.btn2_F4.Location = new System.Drawing.Point(395, 253);
            this.btn2_F4.Name = "btn2_F4";
            this.btn2_F4.Size = new System.Drawing.Size(58, 42);
            this.btn2_F4.TabIndex = 124;
            this.btn2_F4.TabStop = false;
            this.btn2_F4.UseVisualStyleBackColor = true;
            this.btn2_F4.Click += new System.EventHandler(this.btnF4_Click);
            // 
            // btn2_LEFT
            // 
            this.btn2_LEFT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn2_LEFT.FlatAppearance.BorderSize = 0;
            this.btn2_LEFT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn2_LEFT.Image = ((System.Drawing.Image)(resources.GetObject("btn2_LEFT.Image")));
            this.btn2_LEFT.Location = new System.Drawing.Point(367, 377);
            this.btn2_LEFT.Name = "btn2_LEFT";
            this.btn2_LEFT.Size = new System.Drawing.Size(29, 57);
            this.btn2_LEFT.TabIndex = 102;
            this.btn2_LEFT.TabStop = false;
            this.btn2_LEFT.UseVisualStyleBackColor = true;
            this.btn2_LEFT.Click += new System.EventHandler(this.btnSX_Click);
            // 
            // btn2_RIGHT
            // 
            this.btn2_RIGHT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn2_RIGHT.FlatAppearance.BorderSize = 0;
            this.btn2_RIGHT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn2_RIGHT.Image = ((System.Drawing.Image)(resources.GetObject("btn2_RIGHT.Image")));
            this.btn2_RIGHT.Location = new System.Drawing.Point(459, 377);
            this.btn2_RIGHT.Name = "btn2_RIGHT";
            this.btn2_RIGHT.Size = new System.Drawing.Size(29, 57);
            this.btn2_RIGHT.TabIndex = 103;
            this.btn2_RIGHT.TabStop = false;
            this.btn2_RIGHT.UseVisualStyleBackColor = true;
            this.btn2_RIGHT.Click += new System.EventHandler(this.btnDX_Click);
            // 
            // btn2_UP
            // 
            this.btn2_UP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn2_UP.FlatAppearance.BorderSize = 0;
            this.btn2_UP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn2_UP.Image = ((System.Drawing.Image)(resources.GetObject("btn2_UP.Image")));
            this.btn2_UP.Location = new System.Drawing.Point(401, 345);
            this.btn2_UP.Name = "btn2_UP";
            this.btn2_UP.Size = new System.Drawing.Size(55, 30);
            this.btn2_UP.TabIndex = 104;
            this.btn2_UP.TabStop = false;
            this.btn2_UP.UseVisualStyleBackColor = true;
            this.btn2_UP.Click += new System.EventHandler(this.btnUP_Click);
            // 
            // btn2_DOWN
            // 
            this.btn2_DOWN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn2_DOWN.FlatAppearance.BorderSize = 0;
            this.btn2_DOWN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn2_DOWN.Image = ((System.Drawing.Image)(resources.GetObject("btn2_DOWN.Image")));
            this.btn2_DOWN.Location = new System.Drawing.Point(400, 436);
            this.btn2_DOWN.Name = "btn2_DOWN";
            this.btn2_DOWN.Size = new System.Drawing.Size(55, 30);
            this.btn2_DOWN.TabIndex = 105;
            this.btn2_DOWN.TabStop = false;
            this.btn2_DOWN.UseVisualStyleBackColor = true;
            this.btn2_DOWN.Click += new System.EventHandler(this.btnDOWN_Click);
            // 
            // btn2_OK
            // 
            this.btn2_OK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn2_OK.FlatAppearance.BorderSize = 0;
            this.btn2_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn2_OK.Image = ((System.Drawing.Image)(resources.GetObject("btn2_OK.Image")));
            this.btn2_OK.Location = new System.Drawing.Point(407, 385);
            this.btn2_OK.Name = "btn2_OK";
            this.btn2_OK.Size = new System.Drawing.Size(41, 41);
            this.btn2_OK.TabIndex = 106;
            this.btn2_OK.TabStop = false;
            this.btn2_OK.UseVisualStyleBackColor = true;
            this.btn2_OK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pnlDisplay1
            // 
            this.pnlDisplay1.BackColor = System.Drawing.Color.White;
            this.pnlDisplay1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisplay1.Location = new System.Drawing.Point(176, 92);
            this.pnlDisplay1.Name = "pnlDisplay1";
            this.pnlDisplay1.Size = new System.Drawing.Size(289, 98);
            this.pnlDisplay1.TabIndex = 125;
            this.pnlDisplay1.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlDisplay_Paint);
            // 
            // pbTastiera2
            // 
            this.pbTastiera2.ErrorImage = null;
            this.pbTastiera2.Image = ((System.Drawing.Image)(resources.GetObject("pbTastiera2.Image")));
            this.pbTastiera2.Location = new System.Drawing.Point(116, 0);
            this.pbTastiera2.Name = "pbTastiera2";
            this.pbTastiera2.Size = new System.Drawing.Size(410, 607);
            this.pbTastiera2.TabIndex = 101;
            this.pbTastiera2.TabStop = false;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(842, 26);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(94, 23);
            this.button2.TabIndex = 104;
            this.button2.Text = "Refresh";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(847, 84);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(89, 23);
            this.button1.TabIndex = 105;
            this.button1.Text = "Display";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // pbBuffer
            // 
            this.pbBuffer.Location = new System.Drawing.Point(844, 5);
            this.pbBuffer.Maximum = 6;
            this.pbBuffer.Name = "pbBuffer";
            this.pbBuffer.Size = new System.Drawing.Size(89, 13);
            this.pbBuffer.TabIndex = 77;
            this.pbBuffer.Visible = false;
            // 
            // pnlTastiere
            // 
            this.pnlTastiere.BackColor = System.Drawing.Color.White;
            this.pnlTastiere.Controls.Add(this.btnTT29);
            this.pnlTastiere.Controls.Add(this.btnTT28);
            this.pnlTastiere.Controls.Add(this.btnTT27);
            this.pnlTastiere.Controls.Add(this.btnTT26);
            this.pnlTastiere.Controls.Add(this.btnTT25);
            this.pnlTastiere.Controls.Add(this.btnTT24);
            this.pnlTastiere.Controls.Add(this.btnTT23);
            this.pnlTastiere.Controls.Add(this.btnTT22);
            this.pnlTastiere.Controls.Add(this.btnTT21);
            this.pnlTastiere.Controls.Add(this.btnTT20);
            this.pnlTastiere.Controls.Add(this.btnTT19);
            this.pnlTastiere.Controls.Add(this.btnTT18);
            this.pnlTastiere.Controls.Add(this.btnTT17);
            this.pnlTastiere.Controls.Add(this.btnTT16);
            this.pnlTastiere.Controls.Add(this.btnTT15);
            this.pnlTastiere.Controls.Add(this.lblNomeTastiera);
            this.pnlTastiere.Controls.Add(this.btnTT14);
            this.pnlTastiere.Controls.Add(this.btnTT13);
            this.pnlTastiere.Controls.Add(this.btnTT12);
            this.pnlTastiere.Controls.Add(this.btnTT11);
            this.pnlTastiere.Controls.Add(this.btnTT10);
            this.pnlTastiere.Controls.Add(this.btnTT9);
            this.pnlTastiere.Controls.Add(this.btnTT8);
            this.pnlTastiere.Controls.Add(this.btnTT7);
            this.pnlTastiere.Controls.Add(this.btnTT6);
            this.pnlTastiere.Controls.Add(this.btnTT5);
            this.pnlTastiere.Controls.Add(this.btnTT4);
            this.pnlTastiere.Controls.Add(this.btnTT3);
            this.pnlTastiere.Controls.Add(this.btnTT2);
            this.pnlTastiere.Controls.Add(this.btnTT1);
            this.pnlTastiere.Controls.Add(this.btnTT0);
            this.pnlTastiere.Location = new System.Drawing.Point(8, 5);
            this.pnlTastiere.Name = "pnlTastiere";
            this.pnlTastiere.Size = new System.Drawing.Size(192, 607);
            this.pnlTastiere.TabIndex = 58;
            // 
            // btnTT29
            // 
            this.btnTT29.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT29.BackgroundImage")));
            this.btnTT29.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTT29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTT29.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnTT29.FlatAppearance.BorderSize = 0;
            this.btnTT29.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTT29.Location = new System.Drawing.Point(130, 487);
            this.btnTT29.Name = "btnTT29";
            this.btnTT29.Size = new System.Drawing.Size(55, 46);
            this.btnTT29.TabIndex = 160;
            this.btnTT29.TabStop = false;
            this.btnTT29.Tag = "29";
            this.btnTT29.UseVisualStyleBackColor = true;
            this.btnTT29.Visible = false;
            this.btnTT29.Click += new System.EventHandler(this.btnTT_Click);
            // 
            // btnTT28
            // 
            this.btnTT28.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT28.BackgroundImage")));
            this.btnTT28.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTT28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTT28.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnTT28.FlatAppearance.BorderSize = 0;
            this.btnTT28.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTT28.Location = new System.Drawing.Point(67, 487);
            this.btnTT28.Name = "btnTT28";
            this.btnTT28.Size = new System.Drawing.Size(55, 46);
            this.btnTT28.TabIndex = 159;
            this.btnTT28.TabStop = false;
            this.btnTT28.Tag = "28";
            this.btnTT28.UseVisualStyleBackColor = true;
            this.btnTT28.Visible = false;
            this.btnTT28.Click += new System.EventHandler(this.btnTT_Click);
            // 
            // btnTT27
            // 
            this.btnTT27.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT27.BackgroundImage")));
            this.btnTT27.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTT27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTT27.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnTT27.FlatAppearance.BorderSize = 0;
            this.btnTT27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTT27.Location = new System.Drawing.Point(4, 487);
            this.btnTT27.Name = "btnTT27";
            this.btnTT27.Size = new System.Drawing.Size(55, 46);
            this.btnTT27.TabIndex = 158;
            this.btnTT27.TabStop = false;
            this.btnTT27.Tag = "27";
            this.btnTT27.UseVisualStyleBackColor = true;
            this.btnTT27.Visible = false;
            this.btnTT27.Click += new System.EventHandler(this.btnTT_Click);
            // 
            // btnTT26
            // 
            this.btnTT26.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT26.BackgroundImage")));
            this.btnTT26.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTT26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTT26.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnTT26.FlatAppearance.BorderSize = 0;
            this.btnTT26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTT26.Location = new System.Drawing.Point(130, 433);
            this.btnTT26.Name = "btnTT26";
            this.btnTT26.Size = new System.Drawing.Size(55, 46);
            this.btnTT26.TabIndex = 157;
            this.btnTT26.TabStop = false;
            this.btnTT26.Tag = "26";
            this.btnTT26.UseVisualStyleBackColor = true;
            this.btnTT26.Visible = false;
            this.btnTT26.Click += new System.EventHandler(this.btnTT_Click);
            // 
            // btnTT25
            // 
            this.btnTT25.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT25.BackgroundImage")));
            this.btnTT25.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTT25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTT25.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnTT25.FlatAppearance.BorderSize = 0;
            this.btnTT25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTT25.Location = new System.Drawing.Point(67, 433);
            this.btnTT25.Name = "btnTT25";
            this.btnTT25.Size = new System.Drawing.Size(55, 46);
            this.btnTT25.TabIndex = 156;
            this.btnTT25.TabStop = false;
            this.btnTT25.Tag = "25";
            this.btnTT25.UseVisualStyleBackColor = true;
            this.btnTT25.Visible = false;
            this.btnTT25.Click += new System.EventHandler(this.btnTT_Click);
            // 
            // btnTT24
            // 
            this.btnTT24.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT24.BackgroundImage")));
            this.btnTT24.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTT24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTT24.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnTT24.FlatAppearance.BorderSize = 0;
            this.btnTT24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTT24.Location = new System.Drawing.Point(4, 433);
            this.btnTT24.Name = "btnTT24";
            this.btnTT24.Size = new System.Drawing.Size(55, 46);
            this.btnTT24.TabIndex = 155;
            this.btnTT24.TabStop = false;
            this.btnTT24.Tag = "24";
            this.btnTT24.UseVisualStyleBackColor = true;
            this.btnTT24.Visible = false;
            this.btnTT24.Click += new System.EventHandler(this.btnTT_Click);
            // 
            // btnTT23
            // 
            this.btnTT23.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT23.BackgroundImage")));
            this.btnTT23.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTT23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTT23.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnTT23.FlatAppearance.BorderSize = 0;
            this.btnTT23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTT23.Location = new System.Drawing.Point(130, 380);
            this.btnTT23.Name = "btnTT23";
            this.btnTT23.Size = new System.Drawing.Size(55, 46);
            this.btnTT23.TabIndex = 154;
            this.btnTT23.TabStop = false;
            this.btnTT23.Tag = "23";
            this.btnTT23.UseVisualStyleBackColor = true;
            this.btnTT23.Visible = false;
            this.btnTT23.Click += new System.EventHandler(this.btnTT_Click);
            // 
            // btnTT22
            // 
            this.btnTT22.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT22.BackgroundImage")));
            this.btnTT22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTT22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTT22.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnTT22.FlatAppearance.BorderSize = 0;
            this.btnTT22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTT22.Location = new System.Drawing.Point(67, 380);
            this.btnTT22.Name = "btnTT22";
            this.btnTT22.Size = new System.Drawing.Size(55, 46);
            this.btnTT22.TabIndex = 153;
            this.btnTT22.TabStop = false;
            this.btnTT22.Tag = "22";
            this.btnTT22.UseVisualStyleBackColor = true;
            this.btnTT22.Visible = false;
            this.btnTT22.Click += new System.EventHandler(this.btnTT_Click);
            // 
            // btnTT21
            // 
            this.btnTT21.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT21.BackgroundImage")));
            this.btnTT21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTT21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTT21.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnTT21.FlatAppearance.BorderSize = 0;
            this.btnTT21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTT21.Location = new System.Drawing.Point(4, 380);
            this.btnTT21.Name = "btnTT21";
            this.btnTT21.Size = new System.Drawing.Size(55, 46);
            this.btnTT21.TabIndex = 152;
            this.btnTT21.TabStop = false;
            this.btnTT21.Tag = "21";
            this.btnTT21.UseVisualStyleBackColor = true;
            this.btnTT21.Visible = false;
            this.btnTT21.Click += new System.EventHandler(this.btnTT_Click);
            // 
            // btnTT20
            // 
            this.btnTT20.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT20.BackgroundImage")));
            this.btnTT20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTT20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTT20.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnTT20.FlatAppearance.BorderSize = 0;
            this.btnTT20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTT20.Location = new System.Drawing.Point(130, 326);
            this.btnTT20.Name = "btnTT20";
            this.btnTT20.Size = new System.Drawing.Size(55, 46);
            this.btnTT20.TabIndex = 151;
            this.btnTT20.TabStop = false;
            this.btnTT20.Tag = "20";
            this.btnTT20.UseVisualStyleBackColor = true;
            this.btnTT20.Visible = false;
            this.btnTT20.Click += new System.EventHandler(this.btnTT_Click);
            // 
            // btnTT19
            // 
            this.btnTT19.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT19.BackgroundImage")));
            this.btnTT19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTT19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTT19.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnTT19.FlatAppearance.BorderSize = 0;
            this.btnTT19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTT19.Location = new System.Drawing.Point(67, 326);
            this.btnTT19.Name = "btnTT19";
            this.btnTT19.Size = new System.Drawing.Size(55, 46);
            this.btnTT19.TabIndex = 150;
            this.btnTT19.TabStop = false;
            this.btnTT19.Tag = "19";
            this.btnTT19.UseVisualStyleBackColor = true;
            this.btnTT19.Visible = false;
            this.btnTT19.Click += new System.EventHandler(this.btnTT_Click);
            // 
            // btnTT18
            // 
            this.btnTT18.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT18.BackgroundImage")));
            this.btnTT18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTT18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTT18.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnTT18.FlatAppearance.BorderSize = 0;
            this.btnTT18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTT18.Location = new System.Drawing.Point(4, 326);
            this.btnTT18.Name = "btnTT18";
            this.btnTT18.Size = new System.Drawing.Size(55, 46);
            this.btnTT18.TabIndex = 149;
            this.btnTT18.TabStop = false;
            this.btnTT18.Tag = "18";
            this.btnTT18.UseVisualStyleBackColor = true;
            this.btnTT18.Visible = false;
            this.btnTT18.Click += new System.EventHandler(this.btnTT_Click);
            // 
            // btnTT17
            // 
            this.btnTT17.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT17.BackgroundImage")));
            this.btnTT17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTT17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTT17.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnTT17.FlatAppearance.BorderSize = 0;
            this.btnTT17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTT17.Location = new System.Drawing.Point(130, 272);
            this.btnTT17.Name = "btnTT17";
            this.btnTT17.Size = new System.Drawing.Size(55, 46);
            this.btnTT17.TabIndex = 148;
            this.btnTT17.TabStop = false;
            this.btnTT17.Tag = "17";
            this.btnTT17.UseVisualStyleBackColor = true;
            this.btnTT17.Visible = false;
            this.btnTT17.Click += new System.EventHandler(this.btnTT_Click);
            // 
            // btnTT16
            // 
            this.btnTT16.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT16.BackgroundImage")));
            this.btnTT16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTT16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTT16.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnTT16.FlatAppearance.BorderSize = 0;
            this.btnTT16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTT16.Location = new System.Drawing.Point(67, 272);
            this.btnTT16.Name = "btnTT16";
            this.btnTT16.Size = new System.Drawing.Size(55, 46);
            this.btnTT16.TabIndex = 147;
            this.btnTT16.TabStop = false;
            this.btnTT16.Tag = "16";
            this.btnTT16.UseVisualStyleBackColor = true;
            this.btnTT16.Visible = false;
            this.btnTT16.Click += new System.EventHandler(this.btnTT_Click);
            // 
            // btnTT15
            // 
            this.btnTT15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT15.BackgroundImage")));
            this.btnTT15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTT15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTT15.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnTT15.FlatAppearance.BorderSize = 0;
            this.btnTT15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTT15.Location = new System.Drawing.Point(4, 272);
            this.btnTT15.Name = "btnTT15";
            this.btnTT15.Size = new System.Drawing.Size(55, 46);
            this.btnTT15.TabIndex = 146;
            this.btnTT15.TabStop = false;
            this.btnTT15.Tag = "15";
            this.btnTT15.UseVisualStyleBackColor = true;
            this.btnTT15.Visible = false;
            this.btnTT15.Click += new System.EventHandler(this.btnTT_Click);
            // 
            // lblNomeTastiera
            // 
            this.lblNomeTastiera.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNomeTastiera.ForeColor = System.Drawing.Color.Red;
            this.lblNomeTastiera.Location = new System.Drawing.Point(9, 542);
            this.lblNomeTastiera.Name = "lblNomeTastiera";
            this.lblNomeTastiera.Size = new System.Drawing.Size(173, 25);
            this.lblNomeTastiera.TabIndex = 145;
            this.lblNomeTastiera.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnTT14
            // 
            this.btnTT14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT14.BackgroundImage")));
            this.btnTT14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTT14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTT14.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnTT14.FlatAppearance.BorderSize = 0;
            this.btnTT14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTT14.Location = new System.Drawing.Point(130, 218);
            this.btnTT14.Name = "btnTT14";
            this.btnTT14.Size = new System.Drawing.Size(55, 46);
            this.btnTT14.TabIndex = 65;
            this.btnTT14.TabStop = false;
            this.btnTT14.Tag = "14";
            this.btnTT14.UseVisualStyleBackColor = true;
            this.btnTT14.Visible = false;
            this.btnTT14.Click += new System.EventHandler(this.btnTT_Click);
            // 
            // btnTT13
            // 
            this.btnTT13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT13.BackgroundImage")));
            this.btnTT13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTT13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTT13.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnTT13.FlatAppearance.BorderSize = 0;
            this.btnTT13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTT13.Location = new System.Drawing.Point(67, 218);
            this.btnTT13.Name = "btnTT13";
            this.btnTT13.Size = new System.Drawing.Size(55, 46);
            this.btnTT13.TabIndex = 64;
            this.btnTT13.TabStop = false;
            this.btnTT13.Tag = "13";
            this.btnTT13.UseVisualStyleBackColor = true;
            this.btnTT13.Visible = false;
            this.btnTT13.Click += new System.EventHandler(this.btnTT_Click);
            // 
            // btnTT12
            // 
            this.btnTT12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT12.BackgroundImage")));
            this.btnTT12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTT12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTT12.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnTT12.FlatAppearance.BorderSize = 0;
            this.btnTT12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTT12.Location = new System.Drawing.Point(4, 218);
            this.btnTT12.Name = "btnTT12";
            this.btnTT12.Size = new System.Drawing.Size(55, 46);
            this.btnTT12.TabIndex = 63;
            this.btnTT12.TabStop = false;
            this.btnTT12.Tag = "12";
            this.btnTT12.UseVisualStyleBackColor = true;
            this.btnTT12.Visible = false;
            this.btnTT12.Click += new System.EventHandler(this.btnTT_Click);
            // 
            // btnTT11
            // 
            this.btnTT11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT11.BackgroundImage")));
            this.btnTT11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTT11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTT11.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnTT11.FlatAppearance.BorderSize = 0;
            this.btnTT11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTT11.Location = new System.Drawing.Point(130, 164);
            this.btnTT11.Name = "btnTT11";
            this.btnTT11.Size = new System.Drawing.Size(55, 46);
            this.btnTT11.TabIndex = 62;
            this.btnTT11.TabStop = false;
            this.btnTT11.Tag = "11";
            this.btnTT11.UseVisualStyleBackColor = true;
            this.btnTT11.Visible = false;
            this.btnTT11.Click += new System.EventHandler(this.btnTT_Click);
            // 
            // btnTT10
            // 
            this.btnTT10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT10.BackgroundImage")));
            this.btnTT10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTT10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTT10.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnTT10.FlatAppearance.BorderSize = 0;
            this.btnTT10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTT10.Location = new System.Drawing.Point(67, 164);
            this.btnTT10.Name = "btnTT10";
            this.btnTT10.Size = new System.Drawing.Size(55, 46);
            this.btnTT10.TabIndex = 61;
            this.btnTT10.TabStop = false;
            this.btnTT10.Tag = "10";
            this.btnTT10.UseVisualStyleBackColor = true;
            this.btnTT10.Visible = false;
            this.btnTT10.Click += new System.EventHandler(this.btnTT_Click);
            // 
            // btnTT9
            // 
            this.btnTT9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT9.BackgroundImage")));
            this.btnTT9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTT9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTT9.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnTT9.FlatAppearance.BorderSize = 0;
            this.btnTT9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTT9.Location = new System.Drawing.Point(4, 164);
            this.btnTT9.Name = "btnTT9";
            this.btnTT9.Size = new System.Drawing.Size(55, 46);
            this.btnTT9.TabIndex = 60;
            this.btnTT9.TabStop = false;
            this.btnTT9.Tag = "9";
            this.btnTT9.UseVisualStyleBackColor = true;
            this.btnTT9.Visible = false;
            this.btnTT9.Click += new System.EventHandler(this.btnTT_Click);
            // 
            // btnTT8
            // 
            this.btnTT8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT8.BackgroundImage")));
            this.btnTT8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTT8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTT8.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnTT8.FlatAppearance.BorderSize = 0;
            this.btnTT8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTT8.Location = new System.Drawing.Point(130, 111);
            this.btnTT8.Name = "btnTT8";
            this.btnTT8.Size = new System.Drawing.Size(55, 46);
            this.btnTT8.TabIndex = 59;
            this.btnTT8.TabStop = false;
            this.btnTT8.Tag = "8";
            this.btnTT8.UseVisualStyleBackColor = true;
            this.btnTT8.Visible = false;
            this.btnTT8.Click += new System.EventHandler(this.btnTT_Click);
            // 
            // btnTT7
            // 
            this.btnTT7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT7.BackgroundImage")));
            this.btnTT7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTT7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTT7.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnTT7.FlatAppearance.BorderSize = 0;
            this.btnTT7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTT7.Location = new System.Drawing.Point(67, 111);
            this.btnTT7.Name = "btnTT7";
            this.btnTT7.Size = new System.Drawing.Size(55, 46);
            this.btnTT7.TabIndex = 58;
            this.btnTT7.TabStop = false;
            this.btnTT7.Tag = "7";
            this.btnTT7.UseVisualStyleBackColor = true;
            this.btnTT7.Visible = false;
            this.btnTT7.Click += new System.EventHandler(this.btnTT_Click);
            // 
            // btnTT6
            // 
            this.btnTT6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT6.BackgroundImage")));
            this.btnTT6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTT6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTT6.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnTT6.FlatAppearance.BorderSize = 0;
            this.btnTT6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTT6.Location = new System.Drawing.Point(4, 111);
            this.btnTT6.Name = "btnTT6";
            this.btnTT6.Size = new System.Drawing.Size(55, 46);
            this.btnTT6.TabIndex = 57;
            this.btnTT6.TabStop = false;
            this.btnTT6.Tag = "6";
            this.btnTT6.UseVisualStyleBackColor = true;
            this.btnTT6.Visible = false;
            this.btnTT6.Click += new System.EventHandler(this.btnTT_Click);
            // 
            // btnTT5
            // 
            this.btnTT5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT5.BackgroundImage")));
            this.btnTT5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTT5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTT5.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnTT5.FlatAppearance.BorderSize = 0;
            this.btnTT5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTT5.Location = new System.Drawing.Point(130, 57);
            this.btnTT5.Name = "btnTT5";
            this.btnTT5.Size = new System.Drawing.Size(55, 46);
            this.btnTT5.TabIndex = 56;
            this.btnTT5.TabStop = false;
            this.btnTT5.Tag = "5";
            this.btnTT5.UseVisualStyleBackColor = true;
            this.btnTT5.Visible = false;
            this.btnTT5.Click += new System.EventHandler(this.btnTT_Click);
            // 
            // btnTT4
            // 
            this.btnTT4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT4.BackgroundImage")));
            this.btnTT4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTT4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTT4.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnTT4.FlatAppearance.BorderSize = 0;
            this.btnTT4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTT4.Location = new System.Drawing.Point(67, 57);
            this.btnTT4.Name = "btnTT4";
            this.btnTT4.Size = new System.Drawing.Size(55, 46);
            this.btnTT4.TabIndex = 55;
            this.btnTT4.TabStop = false;
            this.btnTT4.Tag = "4";
            this.btnTT4.UseVisualStyleBackColor = true;
            this.btnTT4.Visible = false;
            this.btnTT4.Click += new System.EventHandler(this.btnTT_Click);
            // 
            // btnTT3
            // 
            this.btnTT3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT3.BackgroundImage")));
            this.btnTT3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTT3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTT3.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnTT3.FlatAppearance.BorderSize = 0;
            this.btnTT3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTT3.Location = new System.Drawing.Point(4, 57);
            this.btnTT3.Name = "btnTT3";
            this.btnTT3.Size = new System.Drawing.Size(55, 46);
            this.btnTT3.TabIndex = 54;
            this.btnTT3.TabStop = false;
            this.btnTT3.Tag = "3";
            this.btnTT3.UseVisualStyleBackColor = true;
            this.btnTT3.Visible = false;
            this.btnTT3.Click += new System.EventHandler(this.btnTT_Click);
            // 
            // btnTT2
            // 
            this.btnTT2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT2.BackgroundImage")));
            this.btnTT2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTT2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTT2.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnTT2.FlatAppearance.BorderSize = 0;
            this.btnTT2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTT2.Location = new System.Drawing.Point(130, 3);
            this.btnTT2.Name = "btnTT2";
            this.btnTT2.Size = new System.Drawing.Size(55, 46);
            this.btnTT2.TabIndex = 53;
            this.btnTT2.TabStop = false;
            this.btnTT2.Tag = "2";
            this.btnTT2.UseVisualStyleBackColor = true;
            this.btnTT2.Visible = false;
            this.btnTT2.Click += new System.EventHandler(this.btnTT_Click);
            // 
            // btnTT1
            // 
            this.btnTT1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT1.BackgroundImage")));
            this.btnTT1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTT1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTT1.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnTT1.FlatAppearance.BorderSize = 0;
            this.btnTT1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTT1.Location = new System.Drawing.Point(67, 3);
            this.btnTT1.Name = "btnTT1";
            this.btnTT1.Size = new System.Drawing.Size(55, 46);
            this.btnTT1.TabIndex = 52;
            this.btnTT1.TabStop = false;
            this.btnTT1.Tag = "1";
            this.btnTT1.UseVisualStyleBackColor = true;
            this.btnTT1.Visible = false;
            this.btnTT1.Click += new System.EventHandler(this.btnTT_Click);
            // 
            // btnTT0
            // 
            this.btnTT0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT0.BackgroundImage")));
            this.btnTT0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTT0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTT0.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.btnTT0.FlatAppearance.BorderSize = 0;
            this.btnTT0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTT0.Location = new System.Drawing.Point(4, 3);
            this.btnTT0.Name = "btnTT0";
            this.btnTT0.Size = new System.Drawing.Size(55, 46);
            this.btnTT0.TabIndex = 51;
            this.btnTT0.TabStop = false;
            this.btnTT0.Tag = "0";
            this.btnTT0.UseVisualStyleBackColor = true;
            this.btnTT0.Visible = false;
            this.btnTT0.Click += new System.EventHandler(this.btnTT_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(425, 154);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(0, 20);
            this.textBox1.TabIndex = 55;
            // 
            // tabPages
            // 
            this.tabPages.Controls.Add(this.tabPageTastiera);
            this.tabPages.Controls.Add(this.tabStatoCentrale);
            this.tabPages.Controls.Add(this.tabPageAree);
            this.tabPages.Controls.Add(this.tabPageZone);
            this.tabPages.Controls.Add(this.tabPageTimers);
            this.tabPages.Controls.Add(this.tabPagePeriferiche);
            this.tabPages.Controls.Add(this.tabPageDispositiviViaRadio);
            this.tabPages.Controls.Add(this.tabPageWalkTest);
            this.tabPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPages.Location = new System.Drawing.Point(0, 0);
            this.tabPages.Name = "tabPages";
            this.tabPages.SelectedIndex = 0;
            this.tabPages.Size = new System.Drawing.Size(1217, 1031);
            this.tabPages.TabIndex = 0;
            this.tabPages.Tag = "1";
            this.tabPages.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabPages_Selected);
            // 
            // tabStatoCentrale
            // 
            this.tabStatoCentrale.Controls.Add(this.grpMoniorAlimentazione);
            this.tabStatoCentrale.Controls.Add(this.grpMoniorViaRadio);
            this.tabStatoCentrale.Controls.Add(this.grpMoniorSabotaggi);
            this.tabStatoCentrale.Controls.Add(this.grpMoniorVarie);
            this.tabStatoCentrale.Controls.Add(this.grpMoniorComunicazione);
            this.tabStatoCentrale.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabStatoCentrale.Location = new System.Drawing.Point(4, 22);
            this.tabStatoCentrale.Name = "tabStatoCentrale";
            this.tabStatoCentrale.Padding = new System.Windows.Forms.Padding(3);
            this.tabStatoCentrale.Size = new System.Drawing.Size(1209, 1005);
            this.tabStatoCentrale.TabIndex = 9;
            this.tabStatoCentrale.Tag = "9";
            this.tabStatoCentrale.Text = "_Stato";
            this.tabStatoCentrale.UseVisualStyleBackColor = true;
            // 
            // grpMoniorAlimentazione
            // 
            this.grpMoniorAlimentazione.Controls.Add(this.pbG_4);
            this.grpMoniorAlimentazione.Controls.Add(this.pbG_3);
            this.grpMoniorAlimentazione.Controls.Add(this.pbG_2);
            this.grpMoniorAlimentazione.Controls.Add(this.pbG_1);
            this.grpMoniorAlimentazione.Controls.Add(this.lblG_1);
            this.grpMoniorAlimentazione.Controls.Add(this.lblG_2);
            this.grpMoniorAlimentazione.Controls.Add(this.lblG_3);
            this.grpMoniorAlimentazione.Controls.Add(this.lblG_4);
            this.grpMoniorAlimentazione.Controls.Add(this.lblBatt);
            this.grpMoniorAlimentazione.Location = new System.Drawing.Point(19, 231);
            this.grpMoniorAlimentazione.Name = "grpMoniorAlimentazione";
            this.grpMoniorAlimentazione.Size = new System.Drawing.Size(390, 241);
            this.grpMoniorAlimentazione.TabIndex = 159;
            this.grpMoniorAlimentazione.TabStop = false;
            this.grpMoniorAlimentazione.Text = "_Alimentazione";
            // 
            // pbG_4
            // 
            this.pbG_4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbG_4.BackgroundImage")));
            this.pbG_4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbG_4.InitialImage = null;
            this.pbG_4.Location = new System.Drawing.Point(31, 166);
            this.pbG_4.Name = "pbG_4";
            this.pbG_4.Size = new System.Drawing.Size(40, 40);
            this.pbG_4.TabIndex = 142;
            this.pbG_4.TabStop = false;
            // 
            // pbG_3
            // 
            this.pbG_3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbG_3.BackgroundImage")));
            this.pbG_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbG_3.InitialImage = null;
            this.pbG_3.Location = new System.Drawing.Point(31, 121);
            this.pbG_3.Name = "pbG_3";
            this.pbG_3.Size = new System.Drawing.Size(40, 40);
            this.pbG_3.TabIndex = 141;
            this.pbG_3.TabStop = false;
            // 
            // pbG_2
            // 
            this.pbG_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbG_2.BackgroundImage")));
            this.pbG_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbG_2.InitialImage = null;
            this.pbG_2.Location = new System.Drawing.Point(31, 76);
            this.pbG_2.Name = "pbG_2";
            this.pbG_2.Size = new System.Drawing.Size(40, 40);
        }
    }
}
