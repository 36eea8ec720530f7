namespace Centrale6
{
    public partial class Living_Monitoring_SIC
    {
        private void InitializeComponentPart24()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Monitoring_SIC));
            this.pnlTastiera1.Controls.Add(this.pbLedBluOFF);
            this.pnlTastiera1.Controls.Add(this.pbLedGialloOFF);
            this.pnlTastiera1.Controls.Add(this.pbLedRossoVELOCE);
            this.pnlTastiera1.Controls.Add(this.pbLedVerdeON);
            this.pnlTastiera1.Controls.Add(this.pbLedBluON);
            this.pnlTastiera1.Controls.Add(this.pbLedGialloON);
            this.pnlTastiera1.Controls.Add(this.pbLedRossoON);
            this.pnlTastiera1.Controls.Add(this.pbLedVerdeOFF);
            this.pnlTastiera1.Controls.Add(this.pbLedBluLENTO);
            this.pnlTastiera1.Controls.Add(this.pbLedGialloLENTO);
            this.pnlTastiera1.Controls.Add(this.pbLedRossoLENTO);
            this.pnlTastiera1.Controls.Add(this.pbLedVerdeLENTO);
            this.pnlTastiera1.Controls.Add(this.pbLedBluVELOCE);
            this.pnlTastiera1.Controls.Add(this.pbLedGialloVELOCE);
            this.pnlTastiera1.Controls.Add(this.pbLedRossoOFF);
            this.pnlTastiera1.Controls.Add(this.pbLedVerdeVELOCE);
            this.pnlTastiera1.Controls.Add(this.pbTastiera);
            this.pnlTastiera1.Location = new System.Drawing.Point(206, 4);
            this.pnlTastiera1.Name = "pnlTastiera1";
            this.pnlTastiera1.Size = new System.Drawing.Size(635, 613);
            this.pnlTastiera1.TabIndex = 78;
            // 
            // btn1
            // 
            this.btn1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn1.FlatAppearance.BorderSize = 0;
            this.btn1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn1.Image = ((System.Drawing.Image)(resources.GetObject("btn1.Image")));
            this.btn1.Location = new System.Drawing.Point(118, 269);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(59, 31);
            this.btn1.TabIndex = 168;
            this.btn1.TabStop = false;
            this.btn1.UseVisualStyleBackColor = true;
            this.btn1.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn2
            // 
            this.btn2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn2.FlatAppearance.BorderSize = 0;
            this.btn2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn2.Image = ((System.Drawing.Image)(resources.GetObject("btn2.Image")));
            this.btn2.Location = new System.Drawing.Point(207, 269);
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(59, 31);
            this.btn2.TabIndex = 167;
            this.btn2.TabStop = false;
            this.btn2.UseVisualStyleBackColor = true;
            this.btn2.Click += new System.EventHandler(this.btn2_Click);
            // 
            // btn3
            // 
            this.btn3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn3.FlatAppearance.BorderSize = 0;
            this.btn3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn3.Image = ((System.Drawing.Image)(resources.GetObject("btn3.Image")));
            this.btn3.Location = new System.Drawing.Point(296, 269);
            this.btn3.Name = "btn3";
            this.btn3.Size = new System.Drawing.Size(59, 31);
            this.btn3.TabIndex = 166;
            this.btn3.TabStop = false;
            this.btn3.UseVisualStyleBackColor = true;
            this.btn3.Click += new System.EventHandler(this.btn3_Click);
            // 
            // btn4
            // 
            this.btn4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn4.FlatAppearance.BorderSize = 0;
            this.btn4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn4.Image = ((System.Drawing.Image)(resources.GetObject("btn4.Image")));
            this.btn4.Location = new System.Drawing.Point(119, 313);
            this.btn4.Name = "btn4";
            this.btn4.Size = new System.Drawing.Size(59, 31);
            this.btn4.TabIndex = 165;
            this.btn4.TabStop = false;
            this.btn4.UseVisualStyleBackColor = true;
            this.btn4.Click += new System.EventHandler(this.btn4_Click);
            // 
            // btn5
            // 
            this.btn5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn5.FlatAppearance.BorderSize = 0;
            this.btn5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn5.Image = ((System.Drawing.Image)(resources.GetObject("btn5.Image")));
            this.btn5.Location = new System.Drawing.Point(208, 313);
            this.btn5.Name = "btn5";
            this.btn5.Size = new System.Drawing.Size(59, 31);
            this.btn5.TabIndex = 164;
            this.btn5.TabStop = false;
            this.btn5.UseVisualStyleBackColor = true;
            this.btn5.Click += new System.EventHandler(this.btn5_Click);
            // 
            // btn6
            // 
            this.btn6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn6.FlatAppearance.BorderSize = 0;
            this.btn6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn6.Image = ((System.Drawing.Image)(resources.GetObject("btn6.Image")));
            this.btn6.Location = new System.Drawing.Point(297, 313);
            this.btn6.Name = "btn6";
            this.btn6.Size = new System.Drawing.Size(59, 31);
            this.btn6.TabIndex = 163;
            this.btn6.TabStop = false;
            this.btn6.UseVisualStyleBackColor = true;
            this.btn6.Click += new System.EventHandler(this.btn6_Click);
            // 
            // btn7
            // 
            this.btn7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn7.FlatAppearance.BorderSize = 0;
            this.btn7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn7.Image = ((System.Drawing.Image)(resources.GetObject("btn7.Image")));
            this.btn7.Location = new System.Drawing.Point(119, 354);
            this.btn7.Name = "btn7";
            this.btn7.Size = new System.Drawing.Size(59, 31);
            this.btn7.TabIndex = 162;
            this.btn7.TabStop = false;
            this.btn7.UseVisualStyleBackColor = true;
            this.btn7.Click += new System.EventHandler(this.btn7_Click);
            // 
            // btn8
            // 
            this.btn8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn8.FlatAppearance.BorderSize = 0;
            this.btn8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn8.Image = ((System.Drawing.Image)(resources.GetObject("btn8.Image")));
            this.btn8.Location = new System.Drawing.Point(208, 354);
            this.btn8.Name = "btn8";
            this.btn8.Size = new System.Drawing.Size(59, 31);
            this.btn8.TabIndex = 161;
            this.btn8.TabStop = false;
            this.btn8.UseVisualStyleBackColor = true;
            this.btn8.Click += new System.EventHandler(this.btn8_Click);
            // 
            // btnZERO
            // 
            this.btnZERO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnZERO.FlatAppearance.BorderSize = 0;
            this.btnZERO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZERO.Image = ((System.Drawing.Image)(resources.GetObject("btnZERO.Image")));
            this.btnZERO.Location = new System.Drawing.Point(208, 397);
            this.btnZERO.Name = "btnZERO";
            this.btnZERO.Size = new System.Drawing.Size(59, 31);
            this.btnZERO.TabIndex = 160;
            this.btnZERO.TabStop = false;
            this.btnZERO.UseVisualStyleBackColor = true;
            this.btnZERO.Click += new System.EventHandler(this.btnZERO_Click);
            // 
            // btnCHK
            // 
            this.btnCHK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCHK.FlatAppearance.BorderSize = 0;
            this.btnCHK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCHK.Image = ((System.Drawing.Image)(resources.GetObject("btnCHK.Image")));
            this.btnCHK.Location = new System.Drawing.Point(119, 397);
            this.btnCHK.Name = "btnCHK";
            this.btnCHK.Size = new System.Drawing.Size(59, 31);
            this.btnCHK.TabIndex = 159;
            this.btnCHK.TabStop = false;
            this.btnCHK.UseVisualStyleBackColor = true;
            this.btnCHK.Click += new System.EventHandler(this.btnCHK_Click);
            // 
            // button5
            // 
            this.button5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button5.FlatAppearance.BorderSize = 0;
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.Image = ((System.Drawing.Image)(resources.GetObject("button5.Image")));
            this.button5.Location = new System.Drawing.Point(297, 354);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(59, 31);
            this.button5.TabIndex = 158;
            this.button5.TabStop = false;
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.btn9_Click);
            // 
            // btnNOCHK
            // 
            this.btnNOCHK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNOCHK.FlatAppearance.BorderSize = 0;
            this.btnNOCHK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNOCHK.Image = ((System.Drawing.Image)(resources.GetObject("btnNOCHK.Image")));
            this.btnNOCHK.Location = new System.Drawing.Point(297, 397);
            this.btnNOCHK.Name = "btnNOCHK";
            this.btnNOCHK.Size = new System.Drawing.Size(59, 31);
            this.btnNOCHK.TabIndex = 157;
            this.btnNOCHK.TabStop = false;
            this.btnNOCHK.UseVisualStyleBackColor = true;
            this.btnNOCHK.Click += new System.EventHandler(this.btnNOCHK_Click);
            // 
            // btnESC
            // 
            this.btnESC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnESC.FlatAppearance.BorderSize = 0;
            this.btnESC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnESC.Image = ((System.Drawing.Image)(resources.GetObject("btnESC.Image")));
            this.btnESC.Location = new System.Drawing.Point(380, 397);
            this.btnESC.Name = "btnESC";
            this.btnESC.Size = new System.Drawing.Size(59, 31);
            this.btnESC.TabIndex = 156;
            this.btnESC.TabStop = false;
            this.btnESC.UseVisualStyleBackColor = true;
            this.btnESC.Click += new System.EventHandler(this.btnESC_Click);
            // 
            // btnCANC
            // 
            this.btnCANC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCANC.FlatAppearance.BorderSize = 0;
            this.btnCANC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCANC.Image = ((System.Drawing.Image)(resources.GetObject("btnCANC.Image")));
            this.btnCANC.Location = new System.Drawing.Point(461, 397);
            this.btnCANC.Name = "btnCANC";
            this.btnCANC.Size = new System.Drawing.Size(59, 31);
            this.btnCANC.TabIndex = 155;
            this.btnCANC.TabStop = false;
            this.btnCANC.UseVisualStyleBackColor = true;
            this.btnCANC.Click += new System.EventHandler(this.btnCANC_Click);
            // 
            // btnF1
            // 
            this.btnF1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnF1.FlatAppearance.BorderSize = 0;
            this.btnF1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF1.Image = ((System.Drawing.Image)(resources.GetObject("btnF1.Image")));
            this.btnF1.Location = new System.Drawing.Point(200, 210);
            this.btnF1.Name = "btnF1";
            this.btnF1.Size = new System.Drawing.Size(53, 26);
            this.btnF1.TabIndex = 154;
            this.btnF1.TabStop = false;
            this.btnF1.UseVisualStyleBackColor = true;
            this.btnF1.Click += new System.EventHandler(this.btnF1_Click);
            // 
            // btnF2
            // 
            this.btnF2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnF2.FlatAppearance.BorderSize = 0;
            this.btnF2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF2.Image = ((System.Drawing.Image)(resources.GetObject("btnF2.Image")));
            this.btnF2.Location = new System.Drawing.Point(260, 210);
            this.btnF2.Name = "btnF2";
            this.btnF2.Size = new System.Drawing.Size(53, 26);
            this.btnF2.TabIndex = 153;
            this.btnF2.TabStop = false;
            this.btnF2.UseVisualStyleBackColor = true;
            this.btnF2.Click += new System.EventHandler(this.btnF2_Click);
            // 
            // btnF3
            // 
            this.btnF3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnF3.FlatAppearance.BorderSize = 0;
            this.btnF3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF3.Image = ((System.Drawing.Image)(resources.GetObject("btnF3.Image")));
            this.btnF3.Location = new System.Drawing.Point(318, 210);
            this.btnF3.Name = "btnF3";
            this.btnF3.Size = new System.Drawing.Size(53, 26);
            this.btnF3.TabIndex = 152;
            this.btnF3.TabStop = false;
            this.btnF3.UseVisualStyleBackColor = true;
            this.btnF3.Click += new System.EventHandler(this.btnF3_Click);
            // 
            // btnF4
            // 
            this.btnF4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnF4.FlatAppearance.BorderSize = 0;
            this.btnF4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF4.Image = ((System.Drawing.Image)(resources.GetObject("btnF4.Image")));
            this.btnF4.Location = new System.Drawing.Point(377, 209);
            this.btnF4.Name = "btnF4";
            this.btnF4.Size = new System.Drawing.Size(53, 26);
            this.btnF4.TabIndex = 151;
            this.btnF4.TabStop = false;
            this.btnF4.UseVisualStyleBackColor = true;
            this.btnF4.Click += new System.EventHandler(this.btnF4_Click);
            // 
            // btnSX
            // 
            this.btnSX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSX.FlatAppearance.BorderSize = 0;
            this.btnSX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSX.Image = ((System.Drawing.Image)(resources.GetObject("btnSX.Image")));
            this.btnSX.Location = new System.Drawing.Point(384, 304);
            this.btnSX.Name = "btnSX";
            this.btnSX.Size = new System.Drawing.Size(38, 39);
            this.btnSX.TabIndex = 150;
            this.btnSX.TabStop = false;
            this.btnSX.UseVisualStyleBackColor = true;
            this.btnSX.Click += new System.EventHandler(this.btnSX_Click);
            // 
            // btnDX
            // 
            this.btnDX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDX.FlatAppearance.BorderSize = 0;
            this.btnDX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDX.Image = ((System.Drawing.Image)(resources.GetObject("btnDX.Image")));
            this.btnDX.Location = new System.Drawing.Point(478, 304);
            this.btnDX.Name = "btnDX";
            this.btnDX.Size = new System.Drawing.Size(38, 39);
            this.btnDX.TabIndex = 149;
            this.btnDX.TabStop = false;
            this.btnDX.UseVisualStyleBackColor = true;
            this.btnDX.Click += new System.EventHandler(this.btnDX_Click);
            // 
            // btnUP
            // 
            this.btnUP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUP.FlatAppearance.BorderSize = 0;
            this.btnUP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUP.Image = ((System.Drawing.Image)(resources.GetObject("btnUP.Image")));
            this.btnUP.Location = new System.Drawing.Point(431, 257);
            this.btnUP.Name = "btnUP";
            this.btnUP.Size = new System.Drawing.Size(38, 39);
            this.btnUP.TabIndex = 148;
            this.btnUP.TabStop = false;
            this.btnUP.UseVisualStyleBackColor = true;
            this.btnUP.Click += new System.EventHandler(this.btnUP_Click);
            // 
            // btnOK
            // 
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.Location = new System.Drawing.Point(431, 305);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(38, 36);
            this.btnOK.TabIndex = 146;
            this.btnOK.TabStop = false;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnDOWN
            // 
            this.btnDOWN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDOWN.FlatAppearance.BorderSize = 0;
            this.btnDOWN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDOWN.Image = ((System.Drawing.Image)(resources.GetObject("btnDOWN.Image")));
            this.btnDOWN.Location = new System.Drawing.Point(431, 351);
            this.btnDOWN.Name = "btnDOWN";
            this.btnDOWN.Size = new System.Drawing.Size(38, 39);
            this.btnDOWN.TabIndex = 147;
            this.btnDOWN.TabStop = false;
            this.btnDOWN.UseVisualStyleBackColor = true;
            this.btnDOWN.Click += new System.EventHandler(this.btnDOWN_Click);
            // 
            // pnlDisplay
            // 
            this.pnlDisplay.BackColor = System.Drawing.Color.White;
            this.pnlDisplay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisplay.Location = new System.Drawing.Point(172, 103);
            this.pnlDisplay.Name = "pnlDisplay";
            this.pnlDisplay.Size = new System.Drawing.Size(289, 98);
            this.pnlDisplay.TabIndex = 101;
            this.pnlDisplay.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlDisplay_Paint);
            // 
            // btnEmulazioneJoyBack
            // 
            this.btnEmulazioneJoyBack.BackColor = System.Drawing.Color.Black;
            this.btnEmulazioneJoyBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEmulazioneJoyBack.FlatAppearance.BorderSize = 0;
            this.btnEmulazioneJoyBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEmulazioneJoyBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnEmulazioneJoyBack.ForeColor = System.Drawing.Color.Yellow;
            this.btnEmulazioneJoyBack.Location = new System.Drawing.Point(165, 518);
            this.btnEmulazioneJoyBack.Name = "btnEmulazioneJoyBack";
            this.btnEmulazioneJoyBack.Size = new System.Drawing.Size(290, 39);
            this.btnEmulazioneJoyBack.TabIndex = 129;
            this.btnEmulazioneJoyBack.Text = "ALIEN";
            this.btnEmulazioneJoyBack.UseVisualStyleBackColor = false;
            this.btnEmulazioneJoyBack.Visible = false;
            this.btnEmulazioneJoyBack.Click += new System.EventHandler(this.btnEmulazioneJoyBack_Click);
            // 
            // pbLedBluOFF
            // 
            this.pbLedBluOFF.Image = ((System.Drawing.Image)(resources.GetObject("pbLedBluOFF.Image")));
            this.pbLedBluOFF.Location = new System.Drawing.Point(103, 151);
            this.pbLedBluOFF.Name = "pbLedBluOFF";
            this.pbLedBluOFF.Size = new System.Drawing.Size(17, 17);
            this.pbLedBluOFF.TabIndex = 117;
            this.pbLedBluOFF.TabStop = false;
            this.pbLedBluOFF.Visible = false;
            // 
            // pbLedGialloOFF
            // 
            this.pbLedGialloOFF.Image = ((System.Drawing.Image)(resources.GetObject("pbLedGialloOFF.Image")));
            this.pbLedGialloOFF.Location = new System.Drawing.Point(103, 130);
            this.pbLedGialloOFF.Name = "pbLedGialloOFF";
            this.pbLedGialloOFF.Size = new System.Drawing.Size(17, 17);
            this.pbLedGialloOFF.TabIndex = 116;
            this.pbLedGialloOFF.TabStop = false;
            this.pbLedGialloOFF.Visible = false;
            // 
            // pbLedRossoVELOCE
            // 
            this.pbLedRossoVELOCE.Image = ((System.Drawing.Image)(resources.GetObject("pbLedRossoVELOCE.Image")));
            this.pbLedRossoVELOCE.Location = new System.Drawing.Point(103, 110);
            this.pbLedRossoVELOCE.Name = "pbLedRossoVELOCE";
            this.pbLedRossoVELOCE.Size = new System.Drawing.Size(17, 17);
            this.pbLedRossoVELOCE.TabIndex = 115;
            this.pbLedRossoVELOCE.TabStop = false;
            this.pbLedRossoVELOCE.Visible = false;
            // 
            // pbLedVerdeON
            // 
            this.pbLedVerdeON.Image = ((System.Drawing.Image)(resources.GetObject("pbLedVerdeON.Image")));
            this.pbLedVerdeON.Location = new System.Drawing.Point(103, 170);
            this.pbLedVerdeON.Name = "pbLedVerdeON";
            this.pbLedVerdeON.Size = new System.Drawing.Size(17, 17);
            this.pbLedVerdeON.TabIndex = 114;
            this.pbLedVerdeON.TabStop = false;
            this.pbLedVerdeON.Visible = false;
            // 
            // pbLedBluON
            // 
            this.pbLedBluON.Image = ((System.Drawing.Image)(resources.GetObject("pbLedBluON.Image")));
            this.pbLedBluON.Location = new System.Drawing.Point(103, 151);
            this.pbLedBluON.Name = "pbLedBluON";
            this.pbLedBluON.Size = new System.Drawing.Size(17, 17);
            this.pbLedBluON.TabIndex = 113;
            this.pbLedBluON.TabStop = false;
            this.pbLedBluON.Visible = false;
            // 
            // pbLedGialloON
            // 
            this.pbLedGialloON.Image = ((System.Drawing.Image)(resources.GetObject("pbLedGialloON.Image")));
            this.pbLedGialloON.Location = new System.Drawing.Point(103, 130);
            this.pbLedGialloON.Name = "pbLedGialloON";
            this.pbLedGialloON.Size = new System.Drawing.Size(17, 17);
            this.pbLedGialloON.TabIndex = 112;
            this.pbLedGialloON.TabStop = false;
            this.pbLedGialloON.Visible = false;
            // 
            // pbLedRossoON
            // 
            this.pbLedRossoON.Image = ((System.Drawing.Image)(resources.GetObject("pbLedRossoON.Image")));
            this.pbLedRossoON.Location = new System.Drawing.Point(103, 110);
            this.pbLedRossoON.Name = "pbLedRossoON";
            this.pbLedRossoON.Size = new System.Drawing.Size(17, 17);
            this.pbLedRossoON.TabIndex = 111;
            this.pbLedRossoON.TabStop = false;
            this.pbLedRossoON.Visible = false;
            // 
            // pbLedVerdeOFF
            // 
            this.pbLedVerdeOFF.Image = ((System.Drawing.Image)(resources.GetObject("pbLedVerdeOFF.Image")));
            this.pbLedVerdeOFF.Location = new System.Drawing.Point(103, 170);
            this.pbLedVerdeOFF.Name = "pbLedVerdeOFF";
            this.pbLedVerdeOFF.Size = new System.Drawing.Size(17, 17);
            this.pbLedVerdeOFF.TabIndex = 110;
            this.pbLedVerdeOFF.TabStop = false;
            this.pbLedVerdeOFF.Visible = false;
            // 
            // pbLedBluLENTO
            // 
            this.pbLedBluLENTO.Image = ((System.Drawing.Image)(resources.GetObject("pbLedBluLENTO.Image")));
            this.pbLedBluLENTO.Location = new System.Drawing.Point(103, 151);
            this.pbLedBluLENTO.Name = "pbLedBluLENTO";
            this.pbLedBluLENTO.Size = new System.Drawing.Size(17, 17);
            this.pbLedBluLENTO.TabIndex = 109;
            this.pbLedBluLENTO.TabStop = false;
            this.pbLedBluLENTO.Visible = false;
            // 
            // pbLedGialloLENTO
            // 
            this.pbLedGialloLENTO.Image = ((System.Drawing.Image)(resources.GetObject("pbLedGialloLENTO.Image")));
            this.pbLedGialloLENTO.Location = new System.Drawing.Point(103, 130);
            this.pbLedGialloLENTO.Name = "pbLedGialloLENTO";
            this.pbLedGialloLENTO.Size = new System.Drawing.Size(17, 17);
            this.pbLedGialloLENTO.TabIndex = 108;
            this.pbLedGialloLENTO.TabStop = false;
            this.pbLedGialloLENTO.Visible = false;
            // 
            // pbLedRossoLENTO
            // 
            this.pbLedRossoLENTO.Image = ((System.Drawing.Image)(resources.GetObject("pbLedRossoLENTO.Image")));
            this.pbLedRossoLENTO.Location = new System.Drawing.Point(103, 110);
            this.pbLedRossoLENTO.Name = "pbLedRossoLENTO";
            this.pbLedRossoLENTO.Size = new System.Drawing.Size(17, 17);
            this.pbLedRossoLENTO.TabIndex = 107;
            this.pbLedRossoLENTO.TabStop = false;
            this.pbLedRossoLENTO.Visible = false;
            // 
            // pbLedVerdeLENTO
            // 
            this.pbLedVerdeLENTO.Image = ((System.Drawing.Image)(resources.GetObject("pbLedVerdeLENTO.Image")));
            this.pbLedVerdeLENTO.Location = new System.Drawing.Point(103, 170);
            this.pbLedVerdeLENTO.Name = "pbLedVerdeLENTO";
            this.pbLedVerdeLENTO.Size = new System.Drawing.Size(17, 17);
            this.pbLedVerdeLENTO.TabIndex = 106;
            this.pbLedVerdeLENTO.TabStop = false;
            this.pbLedVerdeLENTO.Visible = false;
            // 
            // pbLedBluVELOCE
            // 
            this.pbLedBluVELOCE.Image = ((System.Drawing.Image)(resources.GetObject("pbLedBluVELOCE.Image")));
            this.pbLedBluVELOCE.Location = new System.Drawing.Point(103, 151);
            this.pbLedBluVELOCE.Name = "pbLedBluVELOCE";
            this.pbLedBluVELOCE.Size = new System.Drawing.Size(17, 17);
            this.pbLedBluVELOCE.TabIndex = 105;
            this.pbLedBluVELOCE.TabStop = false;
            this.pbLedBluVELOCE.Visible = false;
            // 
            // pbLedGialloVELOCE
            // 
            this.pbLedGialloVELOCE.Image = ((System.Drawing.Image)(resources.GetObject("pbLedGialloVELOCE.Image")));
            this.pbLedGialloVELOCE.Location = new System.Drawing.Point(103, 130);
            this.pbLedGialloVELOCE.Name = "pbLedGialloVELOCE";
            this.pbLedGialloVELOCE.Size = new System.Drawing.Size(17, 17);
            this.pbLedGialloVELOCE.TabIndex = 104;
            this.pbLedGialloVELOCE.TabStop = false;
            this.pbLedGialloVELOCE.Visible = false;
            // 
            // pbLedRossoOFF
            // 
            this.pbLedRossoOFF.Image = ((System.Drawing.Image)(resources.GetObject("pbLedRossoOFF.Image")));
            this.pbLedRossoOFF.Location = new System.Drawing.Point(103, 110);
            this.pbLedRossoOFF.Name = "pbLedRossoOFF";
            this.pbLedRossoOFF.Size = new System.Drawing.Size(17, 17);
            this.pbLedRossoOFF.TabIndex = 103;
            this.pbLedRossoOFF.TabStop = false;
            this.pbLedRossoOFF.Visible = false;
            // 
            // pbLedVerdeVELOCE
            // 
            this.pbLedVerdeVELOCE.Image = ((System.Drawing.Image)(resources.GetObject("pbLedVerdeVELOCE.Image")));
            this.pbLedVerdeVELOCE.Location = new System.Drawing.Point(103, 170);
            this.pbLedVerdeVELOCE.Name = "pbLedVerdeVELOCE";
            this.pbLedVerdeVELOCE.Size = new System.Drawing.Size(17, 17);
            this.pbLedVerdeVELOCE.TabIndex = 102;
            this.pbLedVerdeVELOCE.TabStop = false;
            this.pbLedVerdeVELOCE.Visible = false;
            // 
            // pbTastiera
            // 
            this.pbTastiera.ErrorImage = null;
            this.pbTastiera.Image = ((System.Drawing.Image)(resources.GetObject("pbTastiera.Image")));
            this.pbTastiera.Location = new System.Drawing.Point(0, 0);
            this.pbTastiera.Name = "pbTastiera";
            this.pbTastiera.Size = new System.Drawing.Size(635, 514);
            this.pbTastiera.TabIndex = 130;
            this.pbTastiera.TabStop = false;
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
            this.lblNomeTastiera.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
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
            this.tabStatoCentrale.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
        }
    }
}
