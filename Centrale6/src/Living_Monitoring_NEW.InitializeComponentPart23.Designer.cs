using System;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Living_Monitoring_NEW: Form
    {

        

        private void InitializeComponentPart23()
        {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Monitoring_NEW));
            btn3_4.Click += new System.EventHandler(btn4_Click);
            // 
            // btn3_5
            // 
            btn3_5.Cursor = System.Windows.Forms.Cursors.Hand;
            btn3_5.FlatAppearance.BorderSize = 0;
            btn3_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn3_5.Image = ((System.Drawing.Image)(resources.GetObject("btn3_5.Image")));
            btn3_5.Location = new System.Drawing.Point(243, 338);
            btn3_5.Name = "btn3_5";
            btn3_5.Size = new System.Drawing.Size(50, 28);
            btn3_5.TabIndex = 88;
            btn3_5.TabStop = false;
            btn3_5.UseVisualStyleBackColor = true;
            btn3_5.Click += new System.EventHandler(btn5_Click);
            // 
            // btn3_6
            // 
            btn3_6.Cursor = System.Windows.Forms.Cursors.Hand;
            btn3_6.FlatAppearance.BorderSize = 0;
            btn3_6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn3_6.Image = ((System.Drawing.Image)(resources.GetObject("btn3_6.Image")));
            btn3_6.Location = new System.Drawing.Point(311, 338);
            btn3_6.Name = "btn3_6";
            btn3_6.Size = new System.Drawing.Size(50, 28);
            btn3_6.TabIndex = 89;
            btn3_6.TabStop = false;
            btn3_6.UseVisualStyleBackColor = true;
            btn3_6.Click += new System.EventHandler(btn6_Click);
            // 
            // btn3_7
            // 
            btn3_7.Cursor = System.Windows.Forms.Cursors.Hand;
            btn3_7.FlatAppearance.BorderSize = 0;
            btn3_7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn3_7.Image = ((System.Drawing.Image)(resources.GetObject("btn3_7.Image")));
            btn3_7.Location = new System.Drawing.Point(173, 394);
            btn3_7.Name = "btn3_7";
            btn3_7.Size = new System.Drawing.Size(50, 28);
            btn3_7.TabIndex = 90;
            btn3_7.TabStop = false;
            btn3_7.UseVisualStyleBackColor = true;
            btn3_7.Click += new System.EventHandler(btn7_Click);
            // 
            // btn3_8
            // 
            btn3_8.Cursor = System.Windows.Forms.Cursors.Hand;
            btn3_8.FlatAppearance.BorderSize = 0;
            btn3_8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn3_8.Image = ((System.Drawing.Image)(resources.GetObject("btn3_8.Image")));
            btn3_8.Location = new System.Drawing.Point(242, 393);
            btn3_8.Name = "btn3_8";
            btn3_8.Size = new System.Drawing.Size(50, 28);
            btn3_8.TabIndex = 91;
            btn3_8.TabStop = false;
            btn3_8.UseVisualStyleBackColor = true;
            btn3_8.Click += new System.EventHandler(btn8_Click);
            // 
            // btn3_ZERO
            // 
            btn3_ZERO.Cursor = System.Windows.Forms.Cursors.Hand;
            btn3_ZERO.FlatAppearance.BorderSize = 0;
            btn3_ZERO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn3_ZERO.Image = ((System.Drawing.Image)(resources.GetObject("btn3_ZERO.Image")));
            btn3_ZERO.Location = new System.Drawing.Point(242, 456);
            btn3_ZERO.Name = "btn3_ZERO";
            btn3_ZERO.Size = new System.Drawing.Size(50, 28);
            btn3_ZERO.TabIndex = 94;
            btn3_ZERO.TabStop = false;
            btn3_ZERO.UseVisualStyleBackColor = true;
            btn3_ZERO.Click += new System.EventHandler(btnZERO_Click);
            // 
            // btn3_NOCHK
            // 
            btn3_NOCHK.Cursor = System.Windows.Forms.Cursors.Hand;
            btn3_NOCHK.FlatAppearance.BorderSize = 0;
            btn3_NOCHK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn3_NOCHK.Image = ((System.Drawing.Image)(resources.GetObject("btn3_NOCHK.Image")));
            btn3_NOCHK.Location = new System.Drawing.Point(174, 456);
            btn3_NOCHK.Name = "btn3_NOCHK";
            btn3_NOCHK.Size = new System.Drawing.Size(50, 28);
            btn3_NOCHK.TabIndex = 93;
            btn3_NOCHK.TabStop = false;
            btn3_NOCHK.UseVisualStyleBackColor = true;
            btn3_NOCHK.Click += new System.EventHandler(btnCHK_Click);
            // 
            // btn3_9
            // 
            btn3_9.Cursor = System.Windows.Forms.Cursors.Hand;
            btn3_9.FlatAppearance.BorderSize = 0;
            btn3_9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn3_9.Image = ((System.Drawing.Image)(resources.GetObject("btn3_9.Image")));
            btn3_9.Location = new System.Drawing.Point(310, 394);
            btn3_9.Name = "btn3_9";
            btn3_9.Size = new System.Drawing.Size(50, 28);
            btn3_9.TabIndex = 92;
            btn3_9.TabStop = false;
            btn3_9.UseVisualStyleBackColor = true;
            btn3_9.Click += new System.EventHandler(btn9_Click);
            // 
            // button24
            // 
            button24.Cursor = System.Windows.Forms.Cursors.Hand;
            button24.FlatAppearance.BorderSize = 0;
            button24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button24.Image = ((System.Drawing.Image)(resources.GetObject("button24.Image")));
            button24.Location = new System.Drawing.Point(310, 456);
            button24.Name = "button24";
            button24.Size = new System.Drawing.Size(50, 28);
            button24.TabIndex = 95;
            button24.TabStop = false;
            button24.UseVisualStyleBackColor = true;
            button24.Click += new System.EventHandler(btnNOCHK_Click);
            // 
            // btn3_ESC
            // 
            btn3_ESC.Cursor = System.Windows.Forms.Cursors.Hand;
            btn3_ESC.FlatAppearance.BorderSize = 0;
            btn3_ESC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn3_ESC.Image = ((System.Drawing.Image)(resources.GetObject("btn3_ESC.Image")));
            btn3_ESC.Location = new System.Drawing.Point(445, 457);
            btn3_ESC.Name = "btn3_ESC";
            btn3_ESC.Size = new System.Drawing.Size(50, 28);
            btn3_ESC.TabIndex = 82;
            btn3_ESC.TabStop = false;
            btn3_ESC.UseVisualStyleBackColor = true;
            btn3_ESC.Click += new System.EventHandler(btnESC_Click);
            // 
            // btn3_CANC
            // 
            btn3_CANC.Cursor = System.Windows.Forms.Cursors.Hand;
            btn3_CANC.FlatAppearance.BorderSize = 0;
            btn3_CANC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn3_CANC.Image = ((System.Drawing.Image)(resources.GetObject("btn3_CANC.Image")));
            btn3_CANC.Location = new System.Drawing.Point(513, 457);
            btn3_CANC.Name = "btn3_CANC";
            btn3_CANC.Size = new System.Drawing.Size(50, 28);
            btn3_CANC.TabIndex = 83;
            btn3_CANC.TabStop = false;
            btn3_CANC.UseVisualStyleBackColor = true;
            btn3_CANC.Click += new System.EventHandler(btnCANC_Click);
            // 
            // btn3_F1
            // 
            btn3_F1.Cursor = System.Windows.Forms.Cursors.Hand;
            btn3_F1.FlatAppearance.BorderSize = 0;
            btn3_F1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn3_F1.Image = ((System.Drawing.Image)(resources.GetObject("btn3_F1.Image")));
            btn3_F1.Location = new System.Drawing.Point(176, 226);
            btn3_F1.Name = "btn3_F1";
            btn3_F1.Size = new System.Drawing.Size(50, 28);
            btn3_F1.TabIndex = 96;
            btn3_F1.TabStop = false;
            btn3_F1.UseVisualStyleBackColor = true;
            btn3_F1.Click += new System.EventHandler(btnF1_Click);
            // 
            // btn3_F2
            // 
            btn3_F2.Cursor = System.Windows.Forms.Cursors.Hand;
            btn3_F2.FlatAppearance.BorderSize = 0;
            btn3_F2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn3_F2.Image = ((System.Drawing.Image)(resources.GetObject("btn3_F2.Image")));
            btn3_F2.Location = new System.Drawing.Point(245, 226);
            btn3_F2.Name = "btn3_F2";
            btn3_F2.Size = new System.Drawing.Size(50, 28);
            btn3_F2.TabIndex = 97;
            btn3_F2.TabStop = false;
            btn3_F2.UseVisualStyleBackColor = true;
            btn3_F2.Click += new System.EventHandler(btnF2_Click);
            // 
            // btn3_F3
            // 
            btn3_F3.Cursor = System.Windows.Forms.Cursors.Hand;
            btn3_F3.FlatAppearance.BorderSize = 0;
            btn3_F3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn3_F3.Image = ((System.Drawing.Image)(resources.GetObject("btn3_F3.Image")));
            btn3_F3.Location = new System.Drawing.Point(312, 226);
            btn3_F3.Name = "btn3_F3";
            btn3_F3.Size = new System.Drawing.Size(50, 28);
            btn3_F3.TabIndex = 98;
            btn3_F3.TabStop = false;
            btn3_F3.UseVisualStyleBackColor = true;
            btn3_F3.Click += new System.EventHandler(btnF3_Click);
            // 
            // btn3_F4
            // 
            btn3_F4.Cursor = System.Windows.Forms.Cursors.Hand;
            btn3_F4.FlatAppearance.BorderSize = 0;
            btn3_F4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn3_F4.Image = ((System.Drawing.Image)(resources.GetObject("btn3_F4.Image")));
            btn3_F4.Location = new System.Drawing.Point(382, 226);
            btn3_F4.Name = "btn3_F4";
            btn3_F4.Size = new System.Drawing.Size(50, 28);
            btn3_F4.TabIndex = 99;
            btn3_F4.TabStop = false;
            btn3_F4.UseVisualStyleBackColor = true;
            btn3_F4.Click += new System.EventHandler(btnF4_Click);
            // 
            // btn3_DOWN
            // 
            btn3_DOWN.Cursor = System.Windows.Forms.Cursors.Hand;
            btn3_DOWN.FlatAppearance.BorderSize = 0;
            btn3_DOWN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn3_DOWN.Image = ((System.Drawing.Image)(resources.GetObject("btn3_DOWN.Image")));
            btn3_DOWN.Location = new System.Drawing.Point(484, 382);
            btn3_DOWN.Name = "btn3_DOWN";
            btn3_DOWN.Size = new System.Drawing.Size(39, 23);
            btn3_DOWN.TabIndex = 80;
            btn3_DOWN.TabStop = false;
            btn3_DOWN.UseVisualStyleBackColor = true;
            btn3_DOWN.Click += new System.EventHandler(btnDOWN_Click);
            // 
            // btn3_OK
            // 
            btn3_OK.Cursor = System.Windows.Forms.Cursors.Hand;
            btn3_OK.FlatAppearance.BorderSize = 0;
            btn3_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn3_OK.Image = ((System.Drawing.Image)(resources.GetObject("btn3_OK.Image")));
            btn3_OK.Location = new System.Drawing.Point(485, 332);
            btn3_OK.Name = "btn3_OK";
            btn3_OK.Size = new System.Drawing.Size(38, 39);
            btn3_OK.TabIndex = 81;
            btn3_OK.TabStop = false;
            btn3_OK.UseVisualStyleBackColor = true;
            btn3_OK.Click += new System.EventHandler(btnOK_Click);
            // 
            // pnlDisplay4
            // 
            pnlDisplay4.BackColor = System.Drawing.Color.White;
            pnlDisplay4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlDisplay4.Location = new System.Drawing.Point(157, 73);
            pnlDisplay4.Name = "pnlDisplay4";
            pnlDisplay4.Size = new System.Drawing.Size(289, 98);
            pnlDisplay4.TabIndex = 101;
            pnlDisplay4.Paint += new System.Windows.Forms.PaintEventHandler(pnlDisplay_Paint);
            // 
            // pbTastiera4
            // 
            pbTastiera4.ErrorImage = null;
            pbTastiera4.Image = ((System.Drawing.Image)(resources.GetObject("pbTastiera4.Image")));
            pbTastiera4.Location = new System.Drawing.Point(0, 0);
            pbTastiera4.Name = "pbTastiera4";
            pbTastiera4.Size = new System.Drawing.Size(635, 613);
            pbTastiera4.TabIndex = 100;
            pbTastiera4.TabStop = false;
            // 
            // pnlTastiera2
            // 
            pnlTastiera2.Controls.Add(pbLedVerdeVELOCE1);
            pnlTastiera2.Controls.Add(pbLedVerdeLENTO1);
            pnlTastiera2.Controls.Add(pbLedVerdeON1);
            pnlTastiera2.Controls.Add(pbLedVerdeOFF1);
            pnlTastiera2.Controls.Add(pbLedBluVELOCE1);
            pnlTastiera2.Controls.Add(pbLedBluLENTO1);
            pnlTastiera2.Controls.Add(pbLedBluON1);
            pnlTastiera2.Controls.Add(pbLedBluOFF1);
            pnlTastiera2.Controls.Add(pbLedGialloVELOCE1);
            pnlTastiera2.Controls.Add(pbLedGialloLENTO1);
            pnlTastiera2.Controls.Add(pbLedGialloON1);
            pnlTastiera2.Controls.Add(pbLedGialloOFF1);
            pnlTastiera2.Controls.Add(pbLedRossoOFF1);
            pnlTastiera2.Controls.Add(pbLedRossoON1);
            pnlTastiera2.Controls.Add(pbLedRossoLENTO1);
            pnlTastiera2.Controls.Add(pbLedRossoVELOCE1);
            pnlTastiera2.Controls.Add(btn2_1);
            pnlTastiera2.Controls.Add(btn2_2);
            pnlTastiera2.Controls.Add(btn2_3);
            pnlTastiera2.Controls.Add(btn2_4);
            pnlTastiera2.Controls.Add(btn2_5);
            pnlTastiera2.Controls.Add(btn2_6);
            pnlTastiera2.Controls.Add(btn2_7);
            pnlTastiera2.Controls.Add(btn2_8);
            pnlTastiera2.Controls.Add(btn2_ZERO);
            pnlTastiera2.Controls.Add(btn2_CHK);
            pnlTastiera2.Controls.Add(btn2_9);
            pnlTastiera2.Controls.Add(btn2_NOCHK);
            pnlTastiera2.Controls.Add(btn2_ESC);
            pnlTastiera2.Controls.Add(btn2_CANC);
            pnlTastiera2.Controls.Add(btn2_F1);
            pnlTastiera2.Controls.Add(btn2_F2);
            pnlTastiera2.Controls.Add(btn2_F3);
            pnlTastiera2.Controls.Add(btn2_F4);
            pnlTastiera2.Controls.Add(btn2_LEFT);
            pnlTastiera2.Controls.Add(btn2_RIGHT);
            pnlTastiera2.Controls.Add(btn2_UP);
            pnlTastiera2.Controls.Add(btn2_DOWN);
            pnlTastiera2.Controls.Add(btn2_OK);
            pnlTastiera2.Controls.Add(pnlDisplay1);
            pnlTastiera2.Controls.Add(pbTastiera2);
            pnlTastiera2.Location = new System.Drawing.Point(206, 4);
            pnlTastiera2.Name = "pnlTastiera2";
            pnlTastiera2.Size = new System.Drawing.Size(635, 613);
            pnlTastiera2.TabIndex = 80;
            pnlTastiera2.Visible = false;
            // 
            // pbLedVerdeVELOCE1
            // 
            pbLedVerdeVELOCE1.Image = ((System.Drawing.Image)(resources.GetObject("pbLedVerdeVELOCE1.Image")));
            pbLedVerdeVELOCE1.Location = new System.Drawing.Point(420, 28);
            pbLedVerdeVELOCE1.Name = "pbLedVerdeVELOCE1";
            pbLedVerdeVELOCE1.Size = new System.Drawing.Size(17, 17);
            pbLedVerdeVELOCE1.TabIndex = 141;
            pbLedVerdeVELOCE1.TabStop = false;
            pbLedVerdeVELOCE1.Visible = false;
            // 
            // pbLedVerdeLENTO1
            // 
            pbLedVerdeLENTO1.Image = ((System.Drawing.Image)(resources.GetObject("pbLedVerdeLENTO1.Image")));
            pbLedVerdeLENTO1.Location = new System.Drawing.Point(420, 28);
            pbLedVerdeLENTO1.Name = "pbLedVerdeLENTO1";
            pbLedVerdeLENTO1.Size = new System.Drawing.Size(17, 17);
            pbLedVerdeLENTO1.TabIndex = 140;
            pbLedVerdeLENTO1.TabStop = false;
            pbLedVerdeLENTO1.Visible = false;
            // 
            // pbLedVerdeON1
            // 
            pbLedVerdeON1.Image = ((System.Drawing.Image)(resources.GetObject("pbLedVerdeON1.Image")));
            pbLedVerdeON1.Location = new System.Drawing.Point(419, 28);
            pbLedVerdeON1.Name = "pbLedVerdeON1";
            pbLedVerdeON1.Size = new System.Drawing.Size(17, 17);
            pbLedVerdeON1.TabIndex = 139;
            pbLedVerdeON1.TabStop = false;
            pbLedVerdeON1.Visible = false;
            // 
            // pbLedVerdeOFF1
            // 
            pbLedVerdeOFF1.Image = ((System.Drawing.Image)(resources.GetObject("pbLedVerdeOFF1.Image")));
            pbLedVerdeOFF1.Location = new System.Drawing.Point(420, 28);
            pbLedVerdeOFF1.Name = "pbLedVerdeOFF1";
            pbLedVerdeOFF1.Size = new System.Drawing.Size(17, 17);
            pbLedVerdeOFF1.TabIndex = 138;
            pbLedVerdeOFF1.TabStop = false;
            pbLedVerdeOFF1.Visible = false;
            // 
            // pbLedBluVELOCE1
            // 
            pbLedBluVELOCE1.Image = ((System.Drawing.Image)(resources.GetObject("pbLedBluVELOCE1.Image")));
            pbLedBluVELOCE1.Location = new System.Drawing.Point(349, 28);
            pbLedBluVELOCE1.Name = "pbLedBluVELOCE1";
            pbLedBluVELOCE1.Size = new System.Drawing.Size(17, 17);
            pbLedBluVELOCE1.TabIndex = 137;
            pbLedBluVELOCE1.TabStop = false;
            pbLedBluVELOCE1.Visible = false;
            // 
            // pbLedBluLENTO1
            // 
            pbLedBluLENTO1.Image = ((System.Drawing.Image)(resources.GetObject("pbLedBluLENTO1.Image")));
            pbLedBluLENTO1.Location = new System.Drawing.Point(349, 28);
            pbLedBluLENTO1.Name = "pbLedBluLENTO1";
            pbLedBluLENTO1.Size = new System.Drawing.Size(17, 17);
            pbLedBluLENTO1.TabIndex = 136;
            pbLedBluLENTO1.TabStop = false;
            pbLedBluLENTO1.Visible = false;
            // 
            // pbLedBluON1
            // 
            pbLedBluON1.Image = ((System.Drawing.Image)(resources.GetObject("pbLedBluON1.Image")));
            pbLedBluON1.Location = new System.Drawing.Point(349, 28);
            pbLedBluON1.Name = "pbLedBluON1";
            pbLedBluON1.Size = new System.Drawing.Size(17, 17);
            pbLedBluON1.TabIndex = 135;
            pbLedBluON1.TabStop = false;
            pbLedBluON1.Visible = false;
            // 
            // pbLedBluOFF1
            // 
            pbLedBluOFF1.Image = ((System.Drawing.Image)(resources.GetObject("pbLedBluOFF1.Image")));
            pbLedBluOFF1.Location = new System.Drawing.Point(349, 28);
            pbLedBluOFF1.Name = "pbLedBluOFF1";
            pbLedBluOFF1.Size = new System.Drawing.Size(17, 17);
            pbLedBluOFF1.TabIndex = 134;
            pbLedBluOFF1.TabStop = false;
            pbLedBluOFF1.Visible = false;
            // 
            // pbLedGialloVELOCE1
            // 
            pbLedGialloVELOCE1.Image = ((System.Drawing.Image)(resources.GetObject("pbLedGialloVELOCE1.Image")));
            pbLedGialloVELOCE1.Location = new System.Drawing.Point(279, 28);
            pbLedGialloVELOCE1.Name = "pbLedGialloVELOCE1";
            pbLedGialloVELOCE1.Size = new System.Drawing.Size(17, 17);
            pbLedGialloVELOCE1.TabIndex = 133;
            pbLedGialloVELOCE1.TabStop = false;
            pbLedGialloVELOCE1.Visible = false;
            // 
            // pbLedGialloLENTO1
            // 
            pbLedGialloLENTO1.Image = ((System.Drawing.Image)(resources.GetObject("pbLedGialloLENTO1.Image")));
            pbLedGialloLENTO1.Location = new System.Drawing.Point(279, 28);
            pbLedGialloLENTO1.Name = "pbLedGialloLENTO1";
            pbLedGialloLENTO1.Size = new System.Drawing.Size(17, 17);
            pbLedGialloLENTO1.TabIndex = 132;
            pbLedGialloLENTO1.TabStop = false;
            pbLedGialloLENTO1.Visible = false;
            // 
            // pbLedGialloON1
            // 
            pbLedGialloON1.Image = ((System.Drawing.Image)(resources.GetObject("pbLedGialloON1.Image")));
            pbLedGialloON1.Location = new System.Drawing.Point(279, 28);
            pbLedGialloON1.Name = "pbLedGialloON1";
            pbLedGialloON1.Size = new System.Drawing.Size(17, 17);
            pbLedGialloON1.TabIndex = 131;
            pbLedGialloON1.TabStop = false;
            pbLedGialloON1.Visible = false;
            // 
            // pbLedGialloOFF1
            // 
            pbLedGialloOFF1.Image = ((System.Drawing.Image)(resources.GetObject("pbLedGialloOFF1.Image")));
            pbLedGialloOFF1.Location = new System.Drawing.Point(279, 28);
            pbLedGialloOFF1.Name = "pbLedGialloOFF1";
            pbLedGialloOFF1.Size = new System.Drawing.Size(17, 17);
            pbLedGialloOFF1.TabIndex = 130;
            pbLedGialloOFF1.TabStop = false;
            pbLedGialloOFF1.Visible = false;
            // 
            // pbLedRossoOFF1
            // 
            pbLedRossoOFF1.Image = ((System.Drawing.Image)(resources.GetObject("pbLedRossoOFF1.Image")));
            pbLedRossoOFF1.Location = new System.Drawing.Point(207, 28);
            pbLedRossoOFF1.Name = "pbLedRossoOFF1";
            pbLedRossoOFF1.Size = new System.Drawing.Size(17, 17);
            pbLedRossoOFF1.TabIndex = 129;
            pbLedRossoOFF1.TabStop = false;
            pbLedRossoOFF1.Visible = false;
            // 
            // pbLedRossoON1
            // 
            pbLedRossoON1.Image = ((System.Drawing.Image)(resources.GetObject("pbLedRossoON1.Image")));
            pbLedRossoON1.Location = new System.Drawing.Point(207, 28);
            pbLedRossoON1.Name = "pbLedRossoON1";
            pbLedRossoON1.Size = new System.Drawing.Size(17, 17);
            pbLedRossoON1.TabIndex = 128;
            pbLedRossoON1.TabStop = false;
            pbLedRossoON1.Visible = false;
            // 
            // pbLedRossoLENTO1
            // 
            pbLedRossoLENTO1.Image = ((System.Drawing.Image)(resources.GetObject("pbLedRossoLENTO1.Image")));
            pbLedRossoLENTO1.Location = new System.Drawing.Point(207, 28);
            pbLedRossoLENTO1.Name = "pbLedRossoLENTO1";
            pbLedRossoLENTO1.Size = new System.Drawing.Size(17, 17);
            pbLedRossoLENTO1.TabIndex = 127;
            pbLedRossoLENTO1.TabStop = false;
            pbLedRossoLENTO1.Visible = false;
            // 
            // pbLedRossoVELOCE1
            // 
            pbLedRossoVELOCE1.Image = ((System.Drawing.Image)(resources.GetObject("pbLedRossoVELOCE1.Image")));
            pbLedRossoVELOCE1.Location = new System.Drawing.Point(207, 28);
            pbLedRossoVELOCE1.Name = "pbLedRossoVELOCE1";
            pbLedRossoVELOCE1.Size = new System.Drawing.Size(17, 17);
            pbLedRossoVELOCE1.TabIndex = 126;
            pbLedRossoVELOCE1.TabStop = false;
            pbLedRossoVELOCE1.Visible = false;
            // 
            // btn2_1
            // 
            btn2_1.Cursor = System.Windows.Forms.Cursors.Hand;
            btn2_1.FlatAppearance.BorderSize = 0;
            btn2_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn2_1.Image = ((System.Drawing.Image)(resources.GetObject("btn2_1.Image")));
            btn2_1.Location = new System.Drawing.Point(150, 321);
            btn2_1.Name = "btn2_1";
            btn2_1.Size = new System.Drawing.Size(58, 42);
            btn2_1.TabIndex = 109;
            btn2_1.TabStop = false;
            btn2_1.UseVisualStyleBackColor = true;
            btn2_1.Click += new System.EventHandler(btn1_Click);
            // 
            // btn2_2
            // 
            btn2_2.Cursor = System.Windows.Forms.Cursors.Hand;
            btn2_2.FlatAppearance.BorderSize = 0;
            btn2_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn2_2.Image = ((System.Drawing.Image)(resources.GetObject("btn2_2.Image")));
            btn2_2.Location = new System.Drawing.Point(220, 320);
            btn2_2.Name = "btn2_2";
            btn2_2.Size = new System.Drawing.Size(58, 42);
            btn2_2.TabIndex = 110;
            btn2_2.TabStop = false;
            btn2_2.UseVisualStyleBackColor = true;
            btn2_2.Click += new System.EventHandler(btn2_Click);
            // 
            // btn2_3
            // 
            btn2_3.Cursor = System.Windows.Forms.Cursors.Hand;
            btn2_3.FlatAppearance.BorderSize = 0;
            btn2_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn2_3.Image = ((System.Drawing.Image)(resources.GetObject("btn2_3.Image")));
            btn2_3.Location = new System.Drawing.Point(291, 321);
            btn2_3.Name = "btn2_3";
            btn2_3.Size = new System.Drawing.Size(58, 42);
            btn2_3.TabIndex = 111;
            btn2_3.TabStop = false;
            btn2_3.UseVisualStyleBackColor = true;
            btn2_3.Click += new System.EventHandler(btn3_Click);
            // 
            // btn2_4
            // 
            btn2_4.Cursor = System.Windows.Forms.Cursors.Hand;
            btn2_4.FlatAppearance.BorderSize = 0;
            btn2_4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn2_4.Image = ((System.Drawing.Image)(resources.GetObject("btn2_4.Image")));
            btn2_4.Location = new System.Drawing.Point(150, 383);
            btn2_4.Name = "btn2_4";
            btn2_4.Size = new System.Drawing.Size(58, 42);
            btn2_4.TabIndex = 112;
            btn2_4.TabStop = false;
            btn2_4.UseVisualStyleBackColor = true;
            btn2_4.Click += new System.EventHandler(btn4_Click);
            // 
            // btn2_5
            // 
            btn2_5.Cursor = System.Windows.Forms.Cursors.Hand;
            btn2_5.FlatAppearance.BorderSize = 0;
            btn2_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn2_5.Image = ((System.Drawing.Image)(resources.GetObject("btn2_5.Image")));
            btn2_5.Location = new System.Drawing.Point(220, 382);
            btn2_5.Name = "btn2_5";
            btn2_5.Size = new System.Drawing.Size(58, 42);
            btn2_5.TabIndex = 113;
            btn2_5.TabStop = false;
            btn2_5.UseVisualStyleBackColor = true;
            btn2_5.Click += new System.EventHandler(btn5_Click);
            // 
            // btn2_6
            // 
            btn2_6.Cursor = System.Windows.Forms.Cursors.Hand;
            btn2_6.FlatAppearance.BorderSize = 0;
            btn2_6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn2_6.Image = ((System.Drawing.Image)(resources.GetObject("btn2_6.Image")));
            btn2_6.Location = new System.Drawing.Point(292, 383);
            btn2_6.Name = "btn2_6";
            btn2_6.Size = new System.Drawing.Size(58, 42);
            btn2_6.TabIndex = 114;
            btn2_6.TabStop = false;
            btn2_6.UseVisualStyleBackColor = true;
            btn2_6.Click += new System.EventHandler(btn6_Click);
            // 
            // btn2_7
            // 
            btn2_7.Cursor = System.Windows.Forms.Cursors.Hand;
            btn2_7.FlatAppearance.BorderSize = 0;
            btn2_7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn2_7.Image = ((System.Drawing.Image)(resources.GetObject("btn2_7.Image")));
            btn2_7.Location = new System.Drawing.Point(151, 450);
            btn2_7.Name = "btn2_7";
            btn2_7.Size = new System.Drawing.Size(58, 42);
            btn2_7.TabIndex = 115;
            btn2_7.TabStop = false;
            btn2_7.UseVisualStyleBackColor = true;
            btn2_7.Click += new System.EventHandler(btn7_Click);
            // 
            // btn2_8
            // 
            btn2_8.Cursor = System.Windows.Forms.Cursors.Hand;
            btn2_8.FlatAppearance.BorderSize = 0;
            btn2_8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn2_8.Image = ((System.Drawing.Image)(resources.GetObject("btn2_8.Image")));
            btn2_8.Location = new System.Drawing.Point(219, 449);
            btn2_8.Name = "btn2_8";
            btn2_8.Size = new System.Drawing.Size(58, 42);
            btn2_8.TabIndex = 116;
            btn2_8.TabStop = false;
            btn2_8.UseVisualStyleBackColor = true;
            btn2_8.Click += new System.EventHandler(btn8_Click);
            // 
            // btn2_ZERO
            // 
            btn2_ZERO.Cursor = System.Windows.Forms.Cursors.Hand;
            btn2_ZERO.FlatAppearance.BorderSize = 0;
            btn2_ZERO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn2_ZERO.Image = ((System.Drawing.Image)(resources.GetObject("btn2_ZERO.Image")));
            btn2_ZERO.Location = new System.Drawing.Point(221, 516);
            btn2_ZERO.Name = "btn2_ZERO";
            btn2_ZERO.Size = new System.Drawing.Size(58, 42);
            btn2_ZERO.TabIndex = 119;
            btn2_ZERO.TabStop = false;
            btn2_ZERO.UseVisualStyleBackColor = true;
            btn2_ZERO.Click += new System.EventHandler(btnZERO_Click);
            // 
            // btn2_CHK
            // 
            btn2_CHK.Cursor = System.Windows.Forms.Cursors.Hand;
            btn2_CHK.FlatAppearance.BorderSize = 0;
            btn2_CHK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn2_CHK.Image = ((System.Drawing.Image)(resources.GetObject("btn2_CHK.Image")));
            btn2_CHK.Location = new System.Drawing.Point(150, 516);
            btn2_CHK.Name = "btn2_CHK";
            btn2_CHK.Size = new System.Drawing.Size(58, 42);
            btn2_CHK.TabIndex = 118;
            btn2_CHK.TabStop = false;
            btn2_CHK.UseVisualStyleBackColor = true;
            btn2_CHK.Click += new System.EventHandler(btnCHK_Click);
            // 
            // btn2_9
            // 
            btn2_9.Cursor = System.Windows.Forms.Cursors.Hand;
            btn2_9.FlatAppearance.BorderSize = 0;
            btn2_9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn2_9.Image = ((System.Drawing.Image)(resources.GetObject("btn2_9.Image")));
            btn2_9.Location = new System.Drawing.Point(291, 451);
            btn2_9.Name = "btn2_9";
            btn2_9.Size = new System.Drawing.Size(58, 42);
            btn2_9.TabIndex = 117;
            btn2_9.TabStop = false;
            btn2_9.UseVisualStyleBackColor = true;
            btn2_9.Click += new System.EventHandler(btn9_Click);
            // 
            // btn2_NOCHK
            // 
            btn2_NOCHK.Cursor = System.Windows.Forms.Cursors.Hand;
            btn2_NOCHK.FlatAppearance.BorderSize = 0;
            btn2_NOCHK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn2_NOCHK.Image = ((System.Drawing.Image)(resources.GetObject("btn2_NOCHK.Image")));
            btn2_NOCHK.Location = new System.Drawing.Point(291, 518);
            btn2_NOCHK.Name = "btn2_NOCHK";
            btn2_NOCHK.Size = new System.Drawing.Size(58, 42);
            btn2_NOCHK.TabIndex = 120;
            btn2_NOCHK.TabStop = false;
            btn2_NOCHK.UseVisualStyleBackColor = true;
            btn2_NOCHK.Click += new System.EventHandler(btnNOCHK_Click);
            // 
            // btn2_ESC
            // 
            btn2_ESC.Cursor = System.Windows.Forms.Cursors.Hand;
            btn2_ESC.FlatAppearance.BorderSize = 0;
            btn2_ESC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn2_ESC.Image = ((System.Drawing.Image)(resources.GetObject("btn2_ESC.Image")));
            btn2_ESC.Location = new System.Drawing.Point(363, 516);
            btn2_ESC.Name = "btn2_ESC";
            btn2_ESC.Size = new System.Drawing.Size(58, 42);
            btn2_ESC.TabIndex = 107;
            btn2_ESC.TabStop = false;
            btn2_ESC.UseVisualStyleBackColor = true;
            btn2_ESC.Click += new System.EventHandler(btnESC_Click);
            // 
            // btn2_CANC
            // 
            btn2_CANC.Cursor = System.Windows.Forms.Cursors.Hand;
            btn2_CANC.FlatAppearance.BorderSize = 0;
            btn2_CANC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn2_CANC.Image = ((System.Drawing.Image)(resources.GetObject("btn2_CANC.Image")));
            btn2_CANC.Location = new System.Drawing.Point(432, 518);
            btn2_CANC.Name = "btn2_CANC";
            btn2_CANC.Size = new System.Drawing.Size(58, 42);
            btn2_CANC.TabIndex = 108;
            btn2_CANC.TabStop = false;
            btn2_CANC.UseVisualStyleBackColor = true;
            btn2_CANC.Click += new System.EventHandler(btnCANC_Click);
            // 
            // btn2_F1
            // 
            btn2_F1.Cursor = System.Windows.Forms.Cursors.Hand;
            btn2_F1.FlatAppearance.BorderSize = 0;
            btn2_F1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn2_F1.Image = ((System.Drawing.Image)(resources.GetObject("btn2_F1.Image")));
            btn2_F1.Location = new System.Drawing.Point(183, 250);
            btn2_F1.Name = "btn2_F1";
            btn2_F1.Size = new System.Drawing.Size(58, 42);
            btn2_F1.TabIndex = 121;
            btn2_F1.TabStop = false;
            btn2_F1.UseVisualStyleBackColor = true;
            btn2_F1.Click += new System.EventHandler(btnF1_Click);
            // 
            // btn2_F2
            // 
            btn2_F2.Cursor = System.Windows.Forms.Cursors.Hand;
            btn2_F2.FlatAppearance.BorderSize = 0;
            btn2_F2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn2_F2.Image = ((System.Drawing.Image)(resources.GetObject("btn2_F2.Image")));
            btn2_F2.Location = new System.Drawing.Point(255, 251);
            btn2_F2.Name = "btn2_F2";
            btn2_F2.Size = new System.Drawing.Size(58, 42);
            btn2_F2.TabIndex = 122;
            btn2_F2.TabStop = false;
            btn2_F2.UseVisualStyleBackColor = true;
            btn2_F2.Click += new System.EventHandler(btnF2_Click);
            // 
            // btn2_F3
            // 
            btn2_F3.Cursor = System.Windows.Forms.Cursors.Hand;
            btn2_F3.FlatAppearance.BorderSize = 0;
            btn2_F3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn2_F3.Image = ((System.Drawing.Image)(resources.GetObject("btn2_F3.Image")));
            btn2_F3.Location = new System.Drawing.Point(328, 252);
            btn2_F3.Name = "btn2_F3";
            btn2_F3.Size = new System.Drawing.Size(58, 42);
            btn2_F3.TabIndex = 123;
            btn2_F3.TabStop = false;
            btn2_F3.UseVisualStyleBackColor = true;
            btn2_F3.Click += new System.EventHandler(btnF3_Click);
            // 
            // btn2_F4
            // 
            btn2_F4.Cursor = System.Windows.Forms.Cursors.Hand;
            btn2_F4.FlatAppearance.BorderSize = 0;
            btn2_F4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn2_F4.Image = ((System.Drawing.Image)(resources.GetObject("btn2_F4.Image")));
            btn2_F4.Location = new System.Drawing.Point(395, 253);
            btn2_F4.Name = "btn2_F4";
            btn2_F4.Size = new System.Drawing.Size(58, 42);
            btn2_F4.TabIndex = 124;
            btn2_F4.TabStop = false;
            btn2_F4.UseVisualStyleBackColor = true;
            btn2_F4.Click += new System.EventHandler(btnF4_Click);
            // 
            // btn2_LEFT
            // 
            btn2_LEFT.Cursor = System.Windows.Forms.Cursors.Hand;
            btn2_LEFT.FlatAppearance.BorderSize = 0;
            btn2_LEFT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn2_LEFT.Image = ((System.Drawing.Image)(resources.GetObject("btn2_LEFT.Image")));
            btn2_LEFT.Location = new System.Drawing.Point(367, 377);
            btn2_LEFT.Name = "btn2_LEFT";
            btn2_LEFT.Size = new System.Drawing.Size(29, 57);
            btn2_LEFT.TabIndex = 102;
            btn2_LEFT.TabStop = false;
            btn2_LEFT.UseVisualStyleBackColor = true;
            btn2_LEFT.Click += new System.EventHandler(btnSX_Click);
            // 
            // btn2_RIGHT
            // 
            btn2_RIGHT.Cursor = System.Windows.Forms.Cursors.Hand;
            btn2_RIGHT.FlatAppearance.BorderSize = 0;
            btn2_RIGHT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn2_RIGHT.Image = ((System.Drawing.Image)(resources.GetObject("btn2_RIGHT.Image")));
            btn2_RIGHT.Location = new System.Drawing.Point(459, 377);
            btn2_RIGHT.Name = "btn2_RIGHT";
            btn2_RIGHT.Size = new System.Drawing.Size(29, 57);
            btn2_RIGHT.TabIndex = 103;
            btn2_RIGHT.TabStop = false;
            btn2_RIGHT.UseVisualStyleBackColor = true;
            btn2_RIGHT.Click += new System.EventHandler(btnDX_Click);
            // 
            // btn2_UP
            // 
            btn2_UP.Cursor = System.Windows.Forms.Cursors.Hand;
            btn2_UP.FlatAppearance.BorderSize = 0;
            btn2_UP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn2_UP.Image = ((System.Drawing.Image)(resources.GetObject("btn2_UP.Image")));
            btn2_UP.Location = new System.Drawing.Point(401, 345);
            btn2_UP.Name = "btn2_UP";
            btn2_UP.Size = new System.Drawing.Size(55, 30);
            btn2_UP.TabIndex = 104;
            btn2_UP.TabStop = false;
            btn2_UP.UseVisualStyleBackColor = true;
            btn2_UP.Click += new System.EventHandler(btnUP_Click);
            // 
            // btn2_DOWN
            // 
            btn2_DOWN.Cursor = System.Windows.Forms.Cursors.Hand;
            btn2_DOWN.FlatAppearance.BorderSize = 0;
            btn2_DOWN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn2_DOWN.Image = ((System.Drawing.Image)(resources.GetObject("btn2_DOWN.Image")));
            btn2_DOWN.Location = new System.Drawing.Point(400, 436);
            btn2_DOWN.Name = "btn2_DOWN";
            btn2_DOWN.Size = new System.Drawing.Size(55, 30);
            btn2_DOWN.TabIndex = 105;
            btn2_DOWN.TabStop = false;
            btn2_DOWN.UseVisualStyleBackColor = true;
            btn2_DOWN.Click += new System.EventHandler(btnDOWN_Click);
            // 
            // btn2_OK
            // 
            btn2_OK.Cursor = System.Windows.Forms.Cursors.Hand;
            btn2_OK.FlatAppearance.BorderSize = 0;
            btn2_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn2_OK.Image = ((System.Drawing.Image)(resources.GetObject("btn2_OK.Image")));
            btn2_OK.Location = new System.Drawing.Point(407, 385);
            btn2_OK.Name = "btn2_OK";
            btn2_OK.Size = new System.Drawing.Size(41, 41);
            btn2_OK.TabIndex = 106;
            btn2_OK.TabStop = false;
            btn2_OK.UseVisualStyleBackColor = true;
            btn2_OK.Click += new System.EventHandler(btnOK_Click);
            // 
            // pnlDisplay1
            // 
            pnlDisplay1.BackColor = System.Drawing.Color.White;
            pnlDisplay1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlDisplay1.Location = new System.Drawing.Point(176, 92);
            pnlDisplay1.Name = "pnlDisplay1";
            pnlDisplay1.Size = new System.Drawing.Size(289, 98);
            pnlDisplay1.TabIndex = 125;
            pnlDisplay1.Paint += new System.Windows.Forms.PaintEventHandler(pnlDisplay_Paint);
            // 
            // pbTastiera2
            // 
            pbTastiera2.ErrorImage = null;
            pbTastiera2.Image = ((System.Drawing.Image)(resources.GetObject("pbTastiera2.Image")));
            pbTastiera2.Location = new System.Drawing.Point(116, 0);
            pbTastiera2.Name = "pbTastiera2";
            pbTastiera2.Size = new System.Drawing.Size(410, 607);
            pbTastiera2.TabIndex = 101;
            pbTastiera2.TabStop = false;
            // 
            // button2
            // 
            button2.Location = new System.Drawing.Point(842, 26);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(94, 23);
            button2.TabIndex = 104;
            button2.Text = "Refresh";
            button2.UseVisualStyleBackColor = true;
            button2.Visible = false;
            button2.Click += new System.EventHandler(button2_Click);
            // 
            // button1
            // 
            button1.Location = new System.Drawing.Point(847, 84);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(89, 23);
            button1.TabIndex = 105;
            button1.Text = "Display";
            button1.UseVisualStyleBackColor = true;
            button1.Visible = false;
            button1.Click += new System.EventHandler(button1_Click);
            // 
            // pbBuffer
            // 
            pbBuffer.Location = new System.Drawing.Point(844, 5);
            pbBuffer.Maximum = 6;
            pbBuffer.Name = "pbBuffer";
            pbBuffer.Size = new System.Drawing.Size(89, 13);
            pbBuffer.TabIndex = 77;
            pbBuffer.Visible = false;
            // 
            // pnlTastiere
            // 
            pnlTastiere.BackColor = System.Drawing.Color.White;
            pnlTastiere.Controls.Add(btnTT29);
            pnlTastiere.Controls.Add(btnTT28);
            pnlTastiere.Controls.Add(btnTT27);
            pnlTastiere.Controls.Add(btnTT26);
            pnlTastiere.Controls.Add(btnTT25);
            pnlTastiere.Controls.Add(btnTT24);
            pnlTastiere.Controls.Add(btnTT23);
            pnlTastiere.Controls.Add(btnTT22);
            pnlTastiere.Controls.Add(btnTT21);
            pnlTastiere.Controls.Add(btnTT20);
            pnlTastiere.Controls.Add(btnTT19);
            pnlTastiere.Controls.Add(btnTT18);
            pnlTastiere.Controls.Add(btnTT17);
            pnlTastiere.Controls.Add(btnTT16);
            pnlTastiere.Controls.Add(btnTT15);
            pnlTastiere.Controls.Add(lblNomeTastiera);
            pnlTastiere.Controls.Add(btnTT14);
            pnlTastiere.Controls.Add(btnTT13);
            pnlTastiere.Controls.Add(btnTT12);
            pnlTastiere.Controls.Add(btnTT11);
            pnlTastiere.Controls.Add(btnTT10);
            pnlTastiere.Controls.Add(btnTT9);
            pnlTastiere.Controls.Add(btnTT8);
            pnlTastiere.Controls.Add(btnTT7);
            pnlTastiere.Controls.Add(btnTT6);
            pnlTastiere.Controls.Add(btnTT5);
            pnlTastiere.Controls.Add(btnTT4);
            pnlTastiere.Controls.Add(btnTT3);
            pnlTastiere.Controls.Add(btnTT2);
            pnlTastiere.Controls.Add(btnTT1);
            pnlTastiere.Controls.Add(btnTT0);
            pnlTastiere.Location = new System.Drawing.Point(8, 5);
            pnlTastiere.Name = "pnlTastiere";
            pnlTastiere.Size = new System.Drawing.Size(192, 607);
            pnlTastiere.TabIndex = 58;
            // 
            // btnTT29
            // 
            btnTT29.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT29.BackgroundImage")));
            btnTT29.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnTT29.Cursor = System.Windows.Forms.Cursors.Hand;
            btnTT29.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            btnTT29.FlatAppearance.BorderSize = 0;
            btnTT29.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnTT29.Location = new System.Drawing.Point(130, 487);
            btnTT29.Name = "btnTT29";
            btnTT29.Size = new System.Drawing.Size(55, 46);
            btnTT29.TabIndex = 160;
            btnTT29.TabStop = false;
            btnTT29.Tag = "29";
            btnTT29.UseVisualStyleBackColor = true;
            btnTT29.Visible = false;
            btnTT29.Click += new System.EventHandler(btnTT_Click);
            // 
            // btnTT28
            // 
            btnTT28.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT28.BackgroundImage")));
            btnTT28.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnTT28.Cursor = System.Windows.Forms.Cursors.Hand;
            btnTT28.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            btnTT28.FlatAppearance.BorderSize = 0;
            btnTT28.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnTT28.Location = new System.Drawing.Point(67, 487);
            btnTT28.Name = "btnTT28";
            btnTT28.Size = new System.Drawing.Size(55, 46);
            btnTT28.TabIndex = 159;
            btnTT28.TabStop = false;
            btnTT28.Tag = "28";
            btnTT28.UseVisualStyleBackColor = true;
            btnTT28.Visible = false;
            btnTT28.Click += new System.EventHandler(btnTT_Click);
            // 
            // btnTT27
            // 
            btnTT27.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT27.BackgroundImage")));
            btnTT27.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnTT27.Cursor = System.Windows.Forms.Cursors.Hand;
            btnTT27.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            btnTT27.FlatAppearance.BorderSize = 0;
            btnTT27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnTT27.Location = new System.Drawing.Point(4, 487);
            btnTT27.Name = "btnTT27";
            btnTT27.Size = new System.Drawing.Size(55, 46);
            btnTT27.TabIndex = 158;
            btnTT27.TabStop = false;
            btnTT27.Tag = "27";
            btnTT27.UseVisualStyleBackColor = true;
            btnTT27.Visible = false;
            btnTT27.Click += new System.EventHandler(btnTT_Click);
            // 
            // btnTT26
            // 
            btnTT26.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT26.BackgroundImage")));
            btnTT26.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnTT26.Cursor = System.Windows.Forms.Cursors.Hand;
            btnTT26.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            btnTT26.FlatAppearance.BorderSize = 0;
            btnTT26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnTT26.Location = new System.Drawing.Point(130, 433);
            btnTT26.Name = "btnTT26";
            btnTT26.Size = new System.Drawing.Size(55, 46);
            btnTT26.TabIndex = 157;
            btnTT26.TabStop = false;
            btnTT26.Tag = "26";
            btnTT26.UseVisualStyleBackColor = true;
            btnTT26.Visible = false;
            btnTT26.Click += new System.EventHandler(btnTT_Click);
            // 
            // btnTT25
            // 
            btnTT25.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT25.BackgroundImage")));
            btnTT25.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnTT25.Cursor = System.Windows.Forms.Cursors.Hand;
            btnTT25.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            btnTT25.FlatAppearance.BorderSize = 0;
            btnTT25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnTT25.Location = new System.Drawing.Point(67, 433);
            btnTT25.Name = "btnTT25";
            btnTT25.Size = new System.Drawing.Size(55, 46);
            btnTT25.TabIndex = 156;
            btnTT25.TabStop = false;
            btnTT25.Tag = "25";
            btnTT25.UseVisualStyleBackColor = true;
            btnTT25.Visible = false;
            btnTT25.Click += new System.EventHandler(btnTT_Click);
            // 
            // btnTT24
            // 
            btnTT24.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT24.BackgroundImage")));
            btnTT24.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnTT24.Cursor = System.Windows.Forms.Cursors.Hand;
            btnTT24.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            btnTT24.FlatAppearance.BorderSize = 0;
            btnTT24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnTT24.Location = new System.Drawing.Point(4, 433);
            btnTT24.Name = "btnTT24";
            btnTT24.Size = new System.Drawing.Size(55, 46);
            btnTT24.TabIndex = 155;
            btnTT24.TabStop = false;
            btnTT24.Tag = "24";
            btnTT24.UseVisualStyleBackColor = true;
            btnTT24.Visible = false;
            btnTT24.Click += new System.EventHandler(btnTT_Click);
            // 
            // btnTT23
            // 
            btnTT23.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT23.BackgroundImage")));
            btnTT23.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnTT23.Cursor = System.Windows.Forms.Cursors.Hand;
            btnTT23.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            btnTT23.FlatAppearance.BorderSize = 0;
            btnTT23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnTT23.Location = new System.Drawing.Point(130, 380);
            btnTT23.Name = "btnTT23";
            btnTT23.Size = new System.Drawing.Size(55, 46);
            btnTT23.TabIndex = 154;
            btnTT23.TabStop = false;
            btnTT23.Tag = "23";
            btnTT23.UseVisualStyleBackColor = true;
            btnTT23.Visible = false;
            btnTT23.Click += new System.EventHandler(btnTT_Click);
            // 
            // btnTT22
            // 
            btnTT22.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT22.BackgroundImage")));
            btnTT22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnTT22.Cursor = System.Windows.Forms.Cursors.Hand;
            btnTT22.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            btnTT22.FlatAppearance.BorderSize = 0;
            btnTT22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnTT22.Location = new System.Drawing.Point(67, 380);
            btnTT22.Name = "btnTT22";
            btnTT22.Size = new System.Drawing.Size(55, 46);
            btnTT22.TabIndex = 153;
            btnTT22.TabStop = false;
            btnTT22.Tag = "22";
            btnTT22.UseVisualStyleBackColor = true;
            btnTT22.Visible = false;
            btnTT22.Click += new System.EventHandler(btnTT_Click);
            // 
            // btnTT21
            // 
            btnTT21.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT21.BackgroundImage")));
            btnTT21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnTT21.Cursor = System.Windows.Forms.Cursors.Hand;
            btnTT21.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            btnTT21.FlatAppearance.BorderSize = 0;
            btnTT21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnTT21.Location = new System.Drawing.Point(4, 380);
            btnTT21.Name = "btnTT21";
            btnTT21.Size = new System.Drawing.Size(55, 46);
            btnTT21.TabIndex = 152;
            btnTT21.TabStop = false;
            btnTT21.Tag = "21";
            btnTT21.UseVisualStyleBackColor = true;
            btnTT21.Visible = false;
            btnTT21.Click += new System.EventHandler(btnTT_Click);
            // 
            // btnTT20
            // 
            btnTT20.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT20.BackgroundImage")));
            btnTT20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnTT20.Cursor = System.Windows.Forms.Cursors.Hand;
            btnTT20.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            btnTT20.FlatAppearance.BorderSize = 0;
            btnTT20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnTT20.Location = new System.Drawing.Point(130, 326);
            btnTT20.Name = "btnTT20";
            btnTT20.Size = new System.Drawing.Size(55, 46);
            btnTT20.TabIndex = 151;
            btnTT20.TabStop = false;
            btnTT20.Tag = "20";
            btnTT20.UseVisualStyleBackColor = true;
            btnTT20.Visible = false;
            btnTT20.Click += new System.EventHandler(btnTT_Click);
            // 
            // btnTT19
            // 
            btnTT19.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT19.BackgroundImage")));
            btnTT19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnTT19.Cursor = System.Windows.Forms.Cursors.Hand;
            btnTT19.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            btnTT19.FlatAppearance.BorderSize = 0;
            btnTT19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnTT19.Location = new System.Drawing.Point(67, 326);
            btnTT19.Name = "btnTT19";
            btnTT19.Size = new System.Drawing.Size(55, 46);
            btnTT19.TabIndex = 150;
            btnTT19.TabStop = false;
            btnTT19.Tag = "19";
            btnTT19.UseVisualStyleBackColor = true;
            btnTT19.Visible = false;
            btnTT19.Click += new System.EventHandler(btnTT_Click);
            // 
            // btnTT18
            // 
            btnTT18.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT18.BackgroundImage")));
            btnTT18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnTT18.Cursor = System.Windows.Forms.Cursors.Hand;
            btnTT18.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            btnTT18.FlatAppearance.BorderSize = 0;
            btnTT18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnTT18.Location = new System.Drawing.Point(4, 326);
            btnTT18.Name = "btnTT18";
            btnTT18.Size = new System.Drawing.Size(55, 46);
            btnTT18.TabIndex = 149;
            btnTT18.TabStop = false;
            btnTT18.Tag = "18";
            btnTT18.UseVisualStyleBackColor = true;
            btnTT18.Visible = false;
            btnTT18.Click += new System.EventHandler(btnTT_Click);
            // 
            // btnTT17
            // 
            btnTT17.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT17.BackgroundImage")));
            btnTT17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnTT17.Cursor = System.Windows.Forms.Cursors.Hand;
            btnTT17.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            btnTT17.FlatAppearance.BorderSize = 0;
            btnTT17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnTT17.Location = new System.Drawing.Point(130, 272);
            btnTT17.Name = "btnTT17";
            btnTT17.Size = new System.Drawing.Size(55, 46);
            btnTT17.TabIndex = 148;
            btnTT17.TabStop = false;
            btnTT17.Tag = "17";
            btnTT17.UseVisualStyleBackColor = true;
            btnTT17.Visible = false;
            btnTT17.Click += new System.EventHandler(btnTT_Click);
            // 
            // btnTT16
            // 
            btnTT16.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT16.BackgroundImage")));
            btnTT16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnTT16.Cursor = System.Windows.Forms.Cursors.Hand;
            btnTT16.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            btnTT16.FlatAppearance.BorderSize = 0;
            btnTT16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnTT16.Location = new System.Drawing.Point(67, 272);
            btnTT16.Name = "btnTT16";
            btnTT16.Size = new System.Drawing.Size(55, 46);
            btnTT16.TabIndex = 147;
            btnTT16.TabStop = false;
            btnTT16.Tag = "16";
            btnTT16.UseVisualStyleBackColor = true;
            btnTT16.Visible = false;
            btnTT16.Click += new System.EventHandler(btnTT_Click);
            // 
            // btnTT15
            // 
            btnTT15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT15.BackgroundImage")));
            btnTT15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnTT15.Cursor = System.Windows.Forms.Cursors.Hand;
            btnTT15.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            btnTT15.FlatAppearance.BorderSize = 0;
            btnTT15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnTT15.Location = new System.Drawing.Point(4, 272);
            btnTT15.Name = "btnTT15";
            btnTT15.Size = new System.Drawing.Size(55, 46);
            btnTT15.TabIndex = 146;
            btnTT15.TabStop = false;
            btnTT15.Tag = "15";
            btnTT15.UseVisualStyleBackColor = true;
            btnTT15.Visible = false;
            btnTT15.Click += new System.EventHandler(btnTT_Click);
            // 
            // lblNomeTastiera
            // 
            lblNomeTastiera.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblNomeTastiera.ForeColor = System.Drawing.Color.Red;
            lblNomeTastiera.Location = new System.Drawing.Point(9, 542);
            lblNomeTastiera.Name = "lblNomeTastiera";
            lblNomeTastiera.Size = new System.Drawing.Size(173, 25);
            lblNomeTastiera.TabIndex = 145;
            lblNomeTastiera.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnTT14
            // 
            btnTT14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT14.BackgroundImage")));
            btnTT14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnTT14.Cursor = System.Windows.Forms.Cursors.Hand;
            btnTT14.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            btnTT14.FlatAppearance.BorderSize = 0;
            btnTT14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnTT14.Location = new System.Drawing.Point(130, 218);
            btnTT14.Name = "btnTT14";
            btnTT14.Size = new System.Drawing.Size(55, 46);
            btnTT14.TabIndex = 65;
            btnTT14.TabStop = false;
            btnTT14.Tag = "14";
            btnTT14.UseVisualStyleBackColor = true;
            btnTT14.Visible = false;
            btnTT14.Click += new System.EventHandler(btnTT_Click);
            // 
            // btnTT13
            // 
            btnTT13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT13.BackgroundImage")));
            btnTT13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnTT13.Cursor = System.Windows.Forms.Cursors.Hand;
            btnTT13.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            btnTT13.FlatAppearance.BorderSize = 0;
            btnTT13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnTT13.Location = new System.Drawing.Point(67, 218);
            btnTT13.Name = "btnTT13";
            btnTT13.Size = new System.Drawing.Size(55, 46);
            btnTT13.TabIndex = 64;
            btnTT13.TabStop = false;
            btnTT13.Tag = "13";
            btnTT13.UseVisualStyleBackColor = true;
            btnTT13.Visible = false;
            btnTT13.Click += new System.EventHandler(btnTT_Click);
            // 
            // btnTT12
            // 
            btnTT12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT12.BackgroundImage")));
            btnTT12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnTT12.Cursor = System.Windows.Forms.Cursors.Hand;
            btnTT12.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            btnTT12.FlatAppearance.BorderSize = 0;
            btnTT12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnTT12.Location = new System.Drawing.Point(4, 218);
            btnTT12.Name = "btnTT12";
            btnTT12.Size = new System.Drawing.Size(55, 46);
            btnTT12.TabIndex = 63;
            btnTT12.TabStop = false;
            btnTT12.Tag = "12";
            btnTT12.UseVisualStyleBackColor = true;
            btnTT12.Visible = false;
            btnTT12.Click += new System.EventHandler(btnTT_Click);
            // 
            // btnTT11
            // 
            btnTT11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT11.BackgroundImage")));
            btnTT11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnTT11.Cursor = System.Windows.Forms.Cursors.Hand;
            btnTT11.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            btnTT11.FlatAppearance.BorderSize = 0;
            btnTT11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnTT11.Location = new System.Drawing.Point(130, 164);
            btnTT11.Name = "btnTT11";
            btnTT11.Size = new System.Drawing.Size(55, 46);
            btnTT11.TabIndex = 62;
            btnTT11.TabStop = false;
            btnTT11.Tag = "11";
            btnTT11.UseVisualStyleBackColor = true;
            btnTT11.Visible = false;
            btnTT11.Click += new System.EventHandler(btnTT_Click);
            // 
            // btnTT10
            // 
            btnTT10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT10.BackgroundImage")));
            btnTT10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnTT10.Cursor = System.Windows.Forms.Cursors.Hand;
            btnTT10.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            btnTT10.FlatAppearance.BorderSize = 0;
            btnTT10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnTT10.Location = new System.Drawing.Point(67, 164);
            btnTT10.Name = "btnTT10";
            btnTT10.Size = new System.Drawing.Size(55, 46);
            btnTT10.TabIndex = 61;
            btnTT10.TabStop = false;
            btnTT10.Tag = "10";
            btnTT10.UseVisualStyleBackColor = true;
            btnTT10.Visible = false;
            btnTT10.Click += new System.EventHandler(btnTT_Click);
            // 
            // btnTT9
            // 
            btnTT9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTT9.BackgroundImage")));
            btnTT9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    }
  }
}
