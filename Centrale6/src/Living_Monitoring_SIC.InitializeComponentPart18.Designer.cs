namespace Centrale6
{
    partial class Living_Monitoring_SIC
    {
        private void InitializeComponentPart18()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Monitoring_SIC));
            this.pbShort_circuit_bus.Name = "pbShort_circuit_bus";
            this.pbShort_circuit_bus.Size = new System.Drawing.Size(15, 15);
            this.pbShort_circuit_bus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbShort_circuit_bus.TabIndex = 301;
            this.pbShort_circuit_bus.TabStop = false;
            // 
            // pbShort_circuit_3
            // 
            this.pbShort_circuit_3.Image = ((System.Drawing.Image)(resources.GetObject("pbShort_circuit_3.Image")));
            this.pbShort_circuit_3.Location = new System.Drawing.Point(496, 53);
            this.pbShort_circuit_3.Name = "pbShort_circuit_3";
            this.pbShort_circuit_3.Size = new System.Drawing.Size(15, 15);
            this.pbShort_circuit_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbShort_circuit_3.TabIndex = 300;
            this.pbShort_circuit_3.TabStop = false;
            // 
            // pbShort_circuit_2
            // 
            this.pbShort_circuit_2.Image = ((System.Drawing.Image)(resources.GetObject("pbShort_circuit_2.Image")));
            this.pbShort_circuit_2.Location = new System.Drawing.Point(496, 31);
            this.pbShort_circuit_2.Name = "pbShort_circuit_2";
            this.pbShort_circuit_2.Size = new System.Drawing.Size(15, 15);
            this.pbShort_circuit_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbShort_circuit_2.TabIndex = 299;
            this.pbShort_circuit_2.TabStop = false;
            // 
            // pbUndervoltage_bus
            // 
            this.pbUndervoltage_bus.Image = ((System.Drawing.Image)(resources.GetObject("pbUndervoltage_bus.Image")));
            this.pbUndervoltage_bus.Location = new System.Drawing.Point(358, 75);
            this.pbUndervoltage_bus.Name = "pbUndervoltage_bus";
            this.pbUndervoltage_bus.Size = new System.Drawing.Size(15, 15);
            this.pbUndervoltage_bus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbUndervoltage_bus.TabIndex = 298;
            this.pbUndervoltage_bus.TabStop = false;
            // 
            // pbUndervoltage_3
            // 
            this.pbUndervoltage_3.Image = ((System.Drawing.Image)(resources.GetObject("pbUndervoltage_3.Image")));
            this.pbUndervoltage_3.Location = new System.Drawing.Point(358, 53);
            this.pbUndervoltage_3.Name = "pbUndervoltage_3";
            this.pbUndervoltage_3.Size = new System.Drawing.Size(15, 15);
            this.pbUndervoltage_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbUndervoltage_3.TabIndex = 297;
            this.pbUndervoltage_3.TabStop = false;
            // 
            // pbUndervoltage_2
            // 
            this.pbUndervoltage_2.Image = ((System.Drawing.Image)(resources.GetObject("pbUndervoltage_2.Image")));
            this.pbUndervoltage_2.Location = new System.Drawing.Point(358, 31);
            this.pbUndervoltage_2.Name = "pbUndervoltage_2";
            this.pbUndervoltage_2.Size = new System.Drawing.Size(15, 15);
            this.pbUndervoltage_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbUndervoltage_2.TabIndex = 296;
            this.pbUndervoltage_2.TabStop = false;
            // 
            // pbRes_interna_batt
            // 
            this.pbRes_interna_batt.Image = ((System.Drawing.Image)(resources.GetObject("pbRes_interna_batt.Image")));
            this.pbRes_interna_batt.Location = new System.Drawing.Point(17, 9);
            this.pbRes_interna_batt.Name = "pbRes_interna_batt";
            this.pbRes_interna_batt.Size = new System.Drawing.Size(15, 15);
            this.pbRes_interna_batt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRes_interna_batt.TabIndex = 295;
            this.pbRes_interna_batt.TabStop = false;
            // 
            // lblRes_interna_batt
            // 
            this.lblRes_interna_batt.Location = new System.Drawing.Point(37, 10);
            this.lblRes_interna_batt.Name = "lblRes_interna_batt";
            this.lblRes_interna_batt.Size = new System.Drawing.Size(174, 13);
            this.lblRes_interna_batt.TabIndex = 294;
            this.lblRes_interna_batt.Text = "_Resistenza interna batteria";
            // 
            // lblOvervoltage_3
            // 
            this.lblOvervoltage_3.Location = new System.Drawing.Point(234, 53);
            this.lblOvervoltage_3.Name = "lblOvervoltage_3";
            this.lblOvervoltage_3.Size = new System.Drawing.Size(122, 13);
            this.lblOvervoltage_3.TabIndex = 293;
            this.lblOvervoltage_3.Text = "_Sopra tensione 3";
            // 
            // lblOvervoltage_2
            // 
            this.lblOvervoltage_2.Location = new System.Drawing.Point(234, 31);
            this.lblOvervoltage_2.Name = "lblOvervoltage_2";
            this.lblOvervoltage_2.Size = new System.Drawing.Size(122, 13);
            this.lblOvervoltage_2.TabIndex = 292;
            this.lblOvervoltage_2.Text = "_Sopra tensione 2";
            // 
            // lblOvervoltage_1
            // 
            this.lblOvervoltage_1.Location = new System.Drawing.Point(234, 10);
            this.lblOvervoltage_1.Name = "lblOvervoltage_1";
            this.lblOvervoltage_1.Size = new System.Drawing.Size(122, 13);
            this.lblOvervoltage_1.TabIndex = 291;
            this.lblOvervoltage_1.Text = "_Sopra tensione 1";
            // 
            // lblGnd_fault
            // 
            this.lblGnd_fault.Location = new System.Drawing.Point(37, 122);
            this.lblGnd_fault.Name = "lblGnd_fault";
            this.lblGnd_fault.Size = new System.Drawing.Size(174, 13);
            this.lblGnd_fault.TabIndex = 290;
            this.lblGnd_fault.Text = "_Guasto di terra";
            // 
            // lblPower_overload
            // 
            this.lblPower_overload.Location = new System.Drawing.Point(37, 75);
            this.lblPower_overload.Name = "lblPower_overload";
            this.lblPower_overload.Size = new System.Drawing.Size(174, 13);
            this.lblPower_overload.TabIndex = 289;
            this.lblPower_overload.Text = "_Sovraccarico alimentatore";
            // 
            // lblDisconnected_batt
            // 
            this.lblDisconnected_batt.Location = new System.Drawing.Point(37, 53);
            this.lblDisconnected_batt.Name = "lblDisconnected_batt";
            this.lblDisconnected_batt.Size = new System.Drawing.Size(174, 13);
            this.lblDisconnected_batt.TabIndex = 288;
            this.lblDisconnected_batt.Text = "_Batteria disconnessa";
            // 
            // lblShort_circuit_batt
            // 
            this.lblShort_circuit_batt.Location = new System.Drawing.Point(37, 31);
            this.lblShort_circuit_batt.Name = "lblShort_circuit_batt";
            this.lblShort_circuit_batt.Size = new System.Drawing.Size(174, 13);
            this.lblShort_circuit_batt.TabIndex = 287;
            this.lblShort_circuit_batt.Text = "_Corto circuito batteria";
            // 
            // pbOvervoltage_3
            // 
            this.pbOvervoltage_3.Image = ((System.Drawing.Image)(resources.GetObject("pbOvervoltage_3.Image")));
            this.pbOvervoltage_3.Location = new System.Drawing.Point(214, 53);
            this.pbOvervoltage_3.Name = "pbOvervoltage_3";
            this.pbOvervoltage_3.Size = new System.Drawing.Size(15, 15);
            this.pbOvervoltage_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOvervoltage_3.TabIndex = 286;
            this.pbOvervoltage_3.TabStop = false;
            // 
            // pbOvervoltage_2
            // 
            this.pbOvervoltage_2.Image = ((System.Drawing.Image)(resources.GetObject("pbOvervoltage_2.Image")));
            this.pbOvervoltage_2.Location = new System.Drawing.Point(214, 31);
            this.pbOvervoltage_2.Name = "pbOvervoltage_2";
            this.pbOvervoltage_2.Size = new System.Drawing.Size(15, 15);
            this.pbOvervoltage_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOvervoltage_2.TabIndex = 285;
            this.pbOvervoltage_2.TabStop = false;
            // 
            // pbOvervoltage_1
            // 
            this.pbOvervoltage_1.Image = ((System.Drawing.Image)(resources.GetObject("pbOvervoltage_1.Image")));
            this.pbOvervoltage_1.Location = new System.Drawing.Point(214, 9);
            this.pbOvervoltage_1.Name = "pbOvervoltage_1";
            this.pbOvervoltage_1.Size = new System.Drawing.Size(15, 15);
            this.pbOvervoltage_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOvervoltage_1.TabIndex = 284;
            this.pbOvervoltage_1.TabStop = false;
            // 
            // pbGnd_fault
            // 
            this.pbGnd_fault.Image = ((System.Drawing.Image)(resources.GetObject("pbGnd_fault.Image")));
            this.pbGnd_fault.Location = new System.Drawing.Point(17, 121);
            this.pbGnd_fault.Name = "pbGnd_fault";
            this.pbGnd_fault.Size = new System.Drawing.Size(15, 15);
            this.pbGnd_fault.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbGnd_fault.TabIndex = 283;
            this.pbGnd_fault.TabStop = false;
            // 
            // pbPower_overload
            // 
            this.pbPower_overload.Image = ((System.Drawing.Image)(resources.GetObject("pbPower_overload.Image")));
            this.pbPower_overload.Location = new System.Drawing.Point(17, 75);
            this.pbPower_overload.Name = "pbPower_overload";
            this.pbPower_overload.Size = new System.Drawing.Size(15, 15);
            this.pbPower_overload.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbPower_overload.TabIndex = 282;
            this.pbPower_overload.TabStop = false;
            // 
            // pbDisconnected_batt
            // 
            this.pbDisconnected_batt.Image = ((System.Drawing.Image)(resources.GetObject("pbDisconnected_batt.Image")));
            this.pbDisconnected_batt.Location = new System.Drawing.Point(17, 53);
            this.pbDisconnected_batt.Name = "pbDisconnected_batt";
            this.pbDisconnected_batt.Size = new System.Drawing.Size(15, 15);
            this.pbDisconnected_batt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbDisconnected_batt.TabIndex = 281;
            this.pbDisconnected_batt.TabStop = false;
            // 
            // pbShort_circuit_batt
            // 
            this.pbShort_circuit_batt.Image = ((System.Drawing.Image)(resources.GetObject("pbShort_circuit_batt.Image")));
            this.pbShort_circuit_batt.Location = new System.Drawing.Point(17, 31);
            this.pbShort_circuit_batt.Name = "pbShort_circuit_batt";
            this.pbShort_circuit_batt.Size = new System.Drawing.Size(15, 15);
            this.pbShort_circuit_batt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbShort_circuit_batt.TabIndex = 280;
            this.pbShort_circuit_batt.TabStop = false;
            // 
            // UP_Stazioni
            // 
            this.UP_Stazioni.Controls.Add(this.btnStaz10);
            this.UP_Stazioni.Controls.Add(this.btnStaz9);
            this.UP_Stazioni.Controls.Add(this.btnStaz8);
            this.UP_Stazioni.Controls.Add(this.btnStaz7);
            this.UP_Stazioni.Controls.Add(this.btnStaz6);
            this.UP_Stazioni.Controls.Add(this.btnStaz5);
            this.UP_Stazioni.Controls.Add(this.btnStaz4);
            this.UP_Stazioni.Controls.Add(this.btnStaz3);
            this.UP_Stazioni.Controls.Add(this.btnStaz2);
            this.UP_Stazioni.Controls.Add(this.btnStaz1);
            this.UP_Stazioni.Controls.Add(this.grbStazione);
            this.UP_Stazioni.Location = new System.Drawing.Point(-10000, -10000);
            this.UP_Stazioni.Name = "UP_Stazioni";
            this.UP_Stazioni.Size = new System.Drawing.Size(1050, 988);
            // 
            // btnStaz10
            // 
            this.btnStaz10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(124)))), ((int)(((byte)(237)))));
            this.btnStaz10.FlatAppearance.BorderSize = 0;
            this.btnStaz10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStaz10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStaz10.ForeColor = System.Drawing.Color.White;
            this.btnStaz10.Location = new System.Drawing.Point(938, 2);
            this.btnStaz10.Name = "btnStaz10";
            this.btnStaz10.Size = new System.Drawing.Size(101, 34);
            this.btnStaz10.TabIndex = 345;
            this.btnStaz10.Text = "_Staz.Alim 10";
            this.btnStaz10.UseVisualStyleBackColor = false;
            this.btnStaz10.Click += new System.EventHandler(this.btnStaz_Click);
            // 
            // btnStaz9
            // 
            this.btnStaz9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(124)))), ((int)(((byte)(237)))));
            this.btnStaz9.FlatAppearance.BorderSize = 0;
            this.btnStaz9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStaz9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStaz9.ForeColor = System.Drawing.Color.White;
            this.btnStaz9.Location = new System.Drawing.Point(834, 2);
            this.btnStaz9.Name = "btnStaz9";
            this.btnStaz9.Size = new System.Drawing.Size(101, 34);
            this.btnStaz9.TabIndex = 344;
            this.btnStaz9.Text = "_Staz.Alim 9";
            this.btnStaz9.UseVisualStyleBackColor = false;
            this.btnStaz9.Click += new System.EventHandler(this.btnStaz_Click);
            // 
            // btnStaz8
            // 
            this.btnStaz8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(124)))), ((int)(((byte)(237)))));
            this.btnStaz8.FlatAppearance.BorderSize = 0;
            this.btnStaz8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStaz8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStaz8.ForeColor = System.Drawing.Color.White;
            this.btnStaz8.Location = new System.Drawing.Point(731, 2);
            this.btnStaz8.Name = "btnStaz8";
            this.btnStaz8.Size = new System.Drawing.Size(101, 34);
            this.btnStaz8.TabIndex = 343;
            this.btnStaz8.Text = "_Staz.Alim 8";
            this.btnStaz8.UseVisualStyleBackColor = false;
            this.btnStaz8.Click += new System.EventHandler(this.btnStaz_Click);
            // 
            // btnStaz7
            // 
            this.btnStaz7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(124)))), ((int)(((byte)(237)))));
            this.btnStaz7.FlatAppearance.BorderSize = 0;
            this.btnStaz7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStaz7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStaz7.ForeColor = System.Drawing.Color.White;
            this.btnStaz7.Location = new System.Drawing.Point(627, 2);
            this.btnStaz7.Name = "btnStaz7";
            this.btnStaz7.Size = new System.Drawing.Size(101, 34);
            this.btnStaz7.TabIndex = 342;
            this.btnStaz7.Text = "_Staz.Alim 7";
            this.btnStaz7.UseVisualStyleBackColor = false;
            this.btnStaz7.Click += new System.EventHandler(this.btnStaz_Click);
            // 
            // btnStaz6
            // 
            this.btnStaz6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(124)))), ((int)(((byte)(237)))));
            this.btnStaz6.FlatAppearance.BorderSize = 0;
            this.btnStaz6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStaz6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStaz6.ForeColor = System.Drawing.Color.White;
            this.btnStaz6.Location = new System.Drawing.Point(523, 2);
            this.btnStaz6.Name = "btnStaz6";
            this.btnStaz6.Size = new System.Drawing.Size(101, 34);
            this.btnStaz6.TabIndex = 341;
            this.btnStaz6.Text = "_Staz.Alim 6";
            this.btnStaz6.UseVisualStyleBackColor = false;
            this.btnStaz6.Click += new System.EventHandler(this.btnStaz_Click);
            // 
            // btnStaz5
            // 
            this.btnStaz5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(124)))), ((int)(((byte)(237)))));
            this.btnStaz5.FlatAppearance.BorderSize = 0;
            this.btnStaz5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStaz5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStaz5.ForeColor = System.Drawing.Color.White;
            this.btnStaz5.Location = new System.Drawing.Point(419, 2);
            this.btnStaz5.Name = "btnStaz5";
            this.btnStaz5.Size = new System.Drawing.Size(101, 34);
            this.btnStaz5.TabIndex = 340;
            this.btnStaz5.Text = "_Staz.Alim 5";
            this.btnStaz5.UseVisualStyleBackColor = false;
            this.btnStaz5.Click += new System.EventHandler(this.btnStaz_Click);
            // 
            // btnStaz4
            // 
            this.btnStaz4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(124)))), ((int)(((byte)(237)))));
            this.btnStaz4.FlatAppearance.BorderSize = 0;
            this.btnStaz4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStaz4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStaz4.ForeColor = System.Drawing.Color.White;
            this.btnStaz4.Location = new System.Drawing.Point(315, 2);
            this.btnStaz4.Name = "btnStaz4";
            this.btnStaz4.Size = new System.Drawing.Size(101, 34);
            this.btnStaz4.TabIndex = 339;
            this.btnStaz4.Text = "_Staz.Alim 4";
            this.btnStaz4.UseVisualStyleBackColor = false;
            this.btnStaz4.Click += new System.EventHandler(this.btnStaz_Click);
            // 
            // btnStaz3
            // 
            this.btnStaz3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(124)))), ((int)(((byte)(237)))));
            this.btnStaz3.FlatAppearance.BorderSize = 0;
            this.btnStaz3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStaz3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStaz3.ForeColor = System.Drawing.Color.White;
            this.btnStaz3.Location = new System.Drawing.Point(211, 2);
            this.btnStaz3.Name = "btnStaz3";
            this.btnStaz3.Size = new System.Drawing.Size(101, 34);
            this.btnStaz3.TabIndex = 338;
            this.btnStaz3.Text = "_Staz.Alim 3";
            this.btnStaz3.UseVisualStyleBackColor = false;
            this.btnStaz3.Click += new System.EventHandler(this.btnStaz_Click);
            // 
            // btnStaz2
            // 
            this.btnStaz2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(124)))), ((int)(((byte)(237)))));
            this.btnStaz2.FlatAppearance.BorderSize = 0;
            this.btnStaz2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStaz2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStaz2.ForeColor = System.Drawing.Color.White;
            this.btnStaz2.Location = new System.Drawing.Point(107, 2);
            this.btnStaz2.Name = "btnStaz2";
            this.btnStaz2.Size = new System.Drawing.Size(101, 34);
            this.btnStaz2.TabIndex = 337;
            this.btnStaz2.Text = "_Staz.Alim 2";
            this.btnStaz2.UseVisualStyleBackColor = false;
            this.btnStaz2.Click += new System.EventHandler(this.btnStaz_Click);
            // 
            // btnStaz1
            // 
            this.btnStaz1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(124)))), ((int)(((byte)(237)))));
            this.btnStaz1.FlatAppearance.BorderSize = 0;
            this.btnStaz1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStaz1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStaz1.ForeColor = System.Drawing.Color.White;
            this.btnStaz1.Location = new System.Drawing.Point(3, 2);
            this.btnStaz1.Name = "btnStaz1";
            this.btnStaz1.Size = new System.Drawing.Size(101, 34);
            this.btnStaz1.TabIndex = 336;
            this.btnStaz1.Text = "_Staz.Alim 1";
            this.btnStaz1.UseVisualStyleBackColor = false;
            this.btnStaz1.Click += new System.EventHandler(this.btnStaz_Click);
            // 
            // grbStazione
            // 
            this.grbStazione.Controls.Add(this.lblIDStazione);
            this.grbStazione.Controls.Add(this.btnStartMonitoring_S);
            this.grbStazione.Controls.Add(this.btnStopMonitoring_S);
            this.grbStazione.Controls.Add(this.grpParAlimentatore_S);
            this.grbStazione.Controls.Add(this.grpOutBus_S);
            this.grbStazione.Controls.Add(this.grpAux3_S);
            this.grbStazione.Controls.Add(this.grpAux2_S);
            this.grbStazione.Controls.Add(this.grpAux1_S);
            this.grbStazione.Controls.Add(this.lblBatt_low_voltage_S);
            this.grbStazione.Controls.Add(this.pbBatt_low_voltage_S);
            this.grbStazione.Controls.Add(this.lblOverload_2_S);
            this.grbStazione.Controls.Add(this.pbOverload_2_S);
            this.grbStazione.Controls.Add(this.lblShort_circuit_1_S);
            this.grbStazione.Controls.Add(this.pbShort_circuit_1_S);
            this.grbStazione.Controls.Add(this.lblOvervoltage_bus_S);
            this.grbStazione.Controls.Add(this.lblPower_over_heated_S);
            this.grbStazione.Controls.Add(this.pbOvervoltage_bus_S);
            this.grbStazione.Controls.Add(this.pbPower_over_heated_S);
            this.grbStazione.Controls.Add(this.pbOverload_3_S);
            this.grbStazione.Controls.Add(this.lblOverload_3_S);
            this.grbStazione.Controls.Add(this.lblMains_fault_S);
            this.grbStazione.Controls.Add(this.lblNot_answer_supplier_S);
            this.grbStazione.Controls.Add(this.lblOverload_bus_S);
            this.grbStazione.Controls.Add(this.pbMains_fault_S);
            this.grbStazione.Controls.Add(this.pbNot_answer_supplier_S);
            this.grbStazione.Controls.Add(this.pbOverload_bus_S);
            this.grbStazione.Controls.Add(this.pbUndervoltage_1_S);
            this.grbStazione.Controls.Add(this.lblUndervoltage_1_S);
            this.grbStazione.Controls.Add(this.lblOverload_1_S);
            this.grbStazione.Controls.Add(this.lblShort_circuit_bus_S);
            this.grbStazione.Controls.Add(this.lblShort_circuit_3_S);
            this.grbStazione.Controls.Add(this.lblShort_circuit_2_S);
            this.grbStazione.Controls.Add(this.lblUndervoltage_bus_S);
            this.grbStazione.Controls.Add(this.lblUndervoltage_3_S);
            this.grbStazione.Controls.Add(this.lblUndervoltage_2_S);
            this.grbStazione.Controls.Add(this.pbOverload_1_S);
            this.grbStazione.Controls.Add(this.pbShort_circuit_bus_S);
            this.grbStazione.Controls.Add(this.pbShort_circuit_3_S);
            this.grbStazione.Controls.Add(this.pbShort_circuit_2_S);
            this.grbStazione.Controls.Add(this.pbUndervoltage_bus_S);
            this.grbStazione.Controls.Add(this.pbUndervoltage_3_S);
            this.grbStazione.Controls.Add(this.pbUndervoltage_2_S);
            this.grbStazione.Controls.Add(this.pbRes_interna_batt_S);
            this.grbStazione.Controls.Add(this.lblRes_interna_batt_S);
            this.grbStazione.Controls.Add(this.lblOvervoltage_3_S);
            this.grbStazione.Controls.Add(this.lblOvervoltage_2_S);
            this.grbStazione.Controls.Add(this.lblOvervoltage_1_S);
            this.grbStazione.Controls.Add(this.lblGnd_fault_S);
            this.grbStazione.Controls.Add(this.lblPower_overload_S);
            this.grbStazione.Controls.Add(this.lblDisconnected_batt_S);
            this.grbStazione.Controls.Add(this.lblShort_circuit_batt_S);
            this.grbStazione.Controls.Add(this.pbOvervoltage_3_S);
            this.grbStazione.Controls.Add(this.pbOvervoltage_2_S);
            this.grbStazione.Controls.Add(this.pbOvervoltage_1_S);
            this.grbStazione.Controls.Add(this.pbGnd_fault_S);
            this.grbStazione.Controls.Add(this.pbPower_overload_S);
            this.grbStazione.Controls.Add(this.pbDisconnected_batt_S);
            this.grbStazione.Controls.Add(this.pbShort_circuit_batt_S);
            this.grbStazione.Location = new System.Drawing.Point(3, 42);
            this.grbStazione.Name = "grbStazione";
            this.grbStazione.Size = new System.Drawing.Size(1047, 946);
            this.grbStazione.TabIndex = 335;
            this.grbStazione.TabStop = false;
            this.grbStazione.Text = "_Stazione di Alimentazione";
            this.grbStazione.Visible = false;
            // 
            // lblIDStazione
            // 
            this.lblIDStazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIDStazione.Location = new System.Drawing.Point(792, 83);
            this.lblIDStazione.Name = "lblIDStazione";
            this.lblIDStazione.Size = new System.Drawing.Size(126, 24);
            this.lblIDStazione.TabIndex = 392;
            this.lblIDStazione.Text = "1";
            this.lblIDStazione.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblIDStazione.Visible = false;
            // 
            // btnStartMonitoring_S
            // 
            this.btnStartMonitoring_S.Location = new System.Drawing.Point(792, 26);
            this.btnStartMonitoring_S.Name = "btnStartMonitoring_S";
            this.btnStartMonitoring_S.Size = new System.Drawing.Size(126, 23);
            this.btnStartMonitoring_S.TabIndex = 341;
            this.btnStartMonitoring_S.Text = "_Start monitoraggio";
            this.btnStartMonitoring_S.UseVisualStyleBackColor = true;
            this.btnStartMonitoring_S.Click += new System.EventHandler(this.btnStartMonitoring_S_Click);
            // 
            // btnStopMonitoring_S
            // 
            this.btnStopMonitoring_S.Location = new System.Drawing.Point(792, 55);
            this.btnStopMonitoring_S.Name = "btnStopMonitoring_S";
            this.btnStopMonitoring_S.Size = new System.Drawing.Size(126, 23);
            this.btnStopMonitoring_S.TabIndex = 342;
            this.btnStopMonitoring_S.Text = "_Stop monitoraggio";
            this.btnStopMonitoring_S.UseVisualStyleBackColor = true;
            this.btnStopMonitoring_S.Click += new System.EventHandler(this.btnStopMonitoring_S_Click);
            // 
            // grpParAlimentatore_S
            // 
            this.grpParAlimentatore_S.Controls.Add(this.dspI_CHARGE_BATT_S);
            this.grpParAlimentatore_S.Controls.Add(this.dspV_SW_S);
            this.grpParAlimentatore_S.Controls.Add(this.dspI_OUT_S);
            this.grpParAlimentatore_S.Controls.Add(this.dspV_OUT_S);
            this.grpParAlimentatore_S.Controls.Add(this.dspI_SOURCE_BATT_S);
            this.grpParAlimentatore_S.Controls.Add(this.dspV_BATT_S);
            this.grpParAlimentatore_S.Controls.Add(this.dspR_BATT_S);
            this.grpParAlimentatore_S.Controls.Add(this.dspDiodes_temperature_S);
            this.grpParAlimentatore_S.Controls.Add(this.dspBattery_temperature_S);
            this.grpParAlimentatore_S.Controls.Add(this.dspBatt_charger_temperature_S);
            this.grpParAlimentatore_S.Controls.Add(this.pbVOUT_Reduced_by_THT_S);
            this.grpParAlimentatore_S.Controls.Add(this.pbBATT_low_voltage_rt_S);
            this.grpParAlimentatore_S.Controls.Add(this.pbMain_RT_S);
            this.grpParAlimentatore_S.Controls.Add(this.pbBATT_disconnect_rt_S);
            this.grpParAlimentatore_S.Controls.Add(this.pbBATT_oversink_S);
            this.grpParAlimentatore_S.Controls.Add(this.pbBATT_charger_limited_S);
            this.grpParAlimentatore_S.Controls.Add(this.pbBATT_in_charge_S);
            this.grpParAlimentatore_S.Controls.Add(this.lblVOUT_Reduced_by_THT_S);
            this.grpParAlimentatore_S.Controls.Add(this.lblBATT_low_voltage_rt_S);
            this.grpParAlimentatore_S.Controls.Add(this.lblMain_RT_S);
            this.grpParAlimentatore_S.Controls.Add(this.lblBATT_disconnect_rt_S);
            this.grpParAlimentatore_S.Controls.Add(this.lblBATT_oversink_S);
            this.grpParAlimentatore_S.Controls.Add(this.lblBATT_charger_limited_S);
            this.grpParAlimentatore_S.Controls.Add(this.lblBATT_in_charge_S);
            this.grpParAlimentatore_S.Controls.Add(this.lblV_SW_S);
            this.grpParAlimentatore_S.Controls.Add(this.lblV_OUT_S);
            this.grpParAlimentatore_S.Controls.Add(this.lblI_OUT_S);
            this.grpParAlimentatore_S.Controls.Add(this.lblI_CHARGE_BATT_S);
            this.grpParAlimentatore_S.Controls.Add(this.lblI_SOURCE_BATT_S);
            this.grpParAlimentatore_S.Controls.Add(this.lblV_BATT_S);
            this.grpParAlimentatore_S.Controls.Add(this.lblR_BATT_S);
            this.grpParAlimentatore_S.Controls.Add(this.lblBattery_temperature_S);
            this.grpParAlimentatore_S.Controls.Add(this.lblDiodes_temperature_S);
            this.grpParAlimentatore_S.Controls.Add(this.lblBatt_charger_temperature_S);
            this.grpParAlimentatore_S.Location = new System.Drawing.Point(11, 298);
            this.grpParAlimentatore_S.Name = "grpParAlimentatore_S";
            this.grpParAlimentatore_S.Size = new System.Drawing.Size(920, 312);
            this.grpParAlimentatore_S.TabIndex = 391;
            this.grpParAlimentatore_S.TabStop = false;
            this.grpParAlimentatore_S.Text = "_Parametri Alimentatore";
            // 
            // dspI_CHARGE_BATT_S
            // 
            this.dspI_CHARGE_BATT_S.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspI_CHARGE_BATT_S.Location = new System.Drawing.Point(325, 257);
            this.dspI_CHARGE_BATT_S.Name = "dspI_CHARGE_BATT_S";
            this.dspI_CHARGE_BATT_S.Size = new System.Drawing.Size(126, 24);
            this.dspI_CHARGE_BATT_S.TabIndex = 303;
            this.dspI_CHARGE_BATT_S.Text = "0000.00";
            this.dspI_CHARGE_BATT_S.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dspV_SW_S
            // 
            this.dspV_SW_S.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspV_SW_S.Location = new System.Drawing.Point(557, 187);
            this.dspV_SW_S.Name = "dspV_SW_S";
            this.dspV_SW_S.Size = new System.Drawing.Size(126, 24);
            this.dspV_SW_S.TabIndex = 302;
            this.dspV_SW_S.Text = "0000.00";
            this.dspV_SW_S.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dspI_OUT_S
            // 
            this.dspI_OUT_S.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspI_OUT_S.Location = new System.Drawing.Point(557, 119);
            this.dspI_OUT_S.Name = "dspI_OUT_S";
            this.dspI_OUT_S.Size = new System.Drawing.Size(126, 24);
            this.dspI_OUT_S.TabIndex = 301;
            this.dspI_OUT_S.Text = "0000.00";
            this.dspI_OUT_S.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dspV_OUT_S
            // 
            this.dspV_OUT_S.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspV_OUT_S.Location = new System.Drawing.Point(557, 49);
            this.dspV_OUT_S.Name = "dspV_OUT_S";
            this.dspV_OUT_S.Size = new System.Drawing.Size(126, 24);
            this.dspV_OUT_S.TabIndex = 300;
            this.dspV_OUT_S.Text = "0000.00";
            this.dspV_OUT_S.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dspI_SOURCE_BATT_S
            // 
            this.dspI_SOURCE_BATT_S.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspI_SOURCE_BATT_S.Location = new System.Drawing.Point(325, 187);
            this.dspI_SOURCE_BATT_S.Name = "dspI_SOURCE_BATT_S";
            this.dspI_SOURCE_BATT_S.Size = new System.Drawing.Size(126, 24);
            this.dspI_SOURCE_BATT_S.TabIndex = 299;
            this.dspI_SOURCE_BATT_S.Text = "0000.00";
            this.dspI_SOURCE_BATT_S.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dspV_BATT_S
            // 
            this.dspV_BATT_S.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspV_BATT_S.Location = new System.Drawing.Point(325, 119);
            this.dspV_BATT_S.Name = "dspV_BATT_S";
            this.dspV_BATT_S.Size = new System.Drawing.Size(126, 24);
            this.dspV_BATT_S.TabIndex = 298;
            this.dspV_BATT_S.Text = "0000.00";
            this.dspV_BATT_S.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dspR_BATT_S
            // 
            this.dspR_BATT_S.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspR_BATT_S.Location = new System.Drawing.Point(325, 49);
            this.dspR_BATT_S.Name = "dspR_BATT_S";
            this.dspR_BATT_S.Size = new System.Drawing.Size(126, 24);
            this.dspR_BATT_S.TabIndex = 297;
            this.dspR_BATT_S.Text = "0000.00";
            this.dspR_BATT_S.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dspDiodes_temperature_S
            // 
            this.dspDiodes_temperature_S.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspDiodes_temperature_S.Location = new System.Drawing.Point(91, 187);
            this.dspDiodes_temperature_S.Name = "dspDiodes_temperature_S";
            this.dspDiodes_temperature_S.Size = new System.Drawing.Size(126, 24);
            this.dspDiodes_temperature_S.TabIndex = 296;
            this.dspDiodes_temperature_S.Text = "0000.00";
            this.dspDiodes_temperature_S.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dspBattery_temperature_S
            // 
            this.dspBattery_temperature_S.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspBattery_temperature_S.Location = new System.Drawing.Point(91, 119);
            this.dspBattery_temperature_S.Name = "dspBattery_temperature_S";
            this.dspBattery_temperature_S.Size = new System.Drawing.Size(126, 24);
            this.dspBattery_temperature_S.TabIndex = 295;
            this.dspBattery_temperature_S.Text = "0000.00";
            this.dspBattery_temperature_S.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dspBatt_charger_temperature_S
            // 
            this.dspBatt_charger_temperature_S.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspBatt_charger_temperature_S.Location = new System.Drawing.Point(91, 49);
            this.dspBatt_charger_temperature_S.Name = "dspBatt_charger_temperature_S";
            this.dspBatt_charger_temperature_S.Size = new System.Drawing.Size(126, 24);
            this.dspBatt_charger_temperature_S.TabIndex = 294;
            this.dspBatt_charger_temperature_S.Text = "0000.00";
            this.dspBatt_charger_temperature_S.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbVOUT_Reduced_by_THT_S
            // 
            this.pbVOUT_Reduced_by_THT_S.Image = ((System.Drawing.Image)(resources.GetObject("pbVOUT_Reduced_by_THT_S.Image")));
            this.pbVOUT_Reduced_by_THT_S.Location = new System.Drawing.Point(706, 183);
            this.pbVOUT_Reduced_by_THT_S.Name = "pbVOUT_Reduced_by_THT_S";
            this.pbVOUT_Reduced_by_THT_S.Size = new System.Drawing.Size(15, 15);
            this.pbVOUT_Reduced_by_THT_S.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVOUT_Reduced_by_THT_S.TabIndex = 293;
            this.pbVOUT_Reduced_by_THT_S.TabStop = false;
            this.pbVOUT_Reduced_by_THT_S.Visible = false;
            // 
            // pbBATT_low_voltage_rt_S
            // 
            this.pbBATT_low_voltage_rt_S.Image = ((System.Drawing.Image)(resources.GetObject("pbBATT_low_voltage_rt_S.Image")));
            this.pbBATT_low_voltage_rt_S.Location = new System.Drawing.Point(706, 139);
            this.pbBATT_low_voltage_rt_S.Name = "pbBATT_low_voltage_rt_S";
            this.pbBATT_low_voltage_rt_S.Size = new System.Drawing.Size(15, 15);
            this.pbBATT_low_voltage_rt_S.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBATT_low_voltage_rt_S.TabIndex = 292;
            this.pbBATT_low_voltage_rt_S.TabStop = false;
            // 
            // pbMain_RT_S
            // 
            this.pbMain_RT_S.Image = ((System.Drawing.Image)(resources.GetObject("pbMain_RT_S.Image")));
            this.pbMain_RT_S.Location = new System.Drawing.Point(706, 54);
            this.pbMain_RT_S.Name = "pbMain_RT_S";
            this.pbMain_RT_S.Size = new System.Drawing.Size(15, 15);
            this.pbMain_RT_S.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbMain_RT_S.TabIndex = 291;
            this.pbMain_RT_S.TabStop = false;
            // 
            // pbBATT_disconnect_rt_S
            // 
            this.pbBATT_disconnect_rt_S.Image = ((System.Drawing.Image)(resources.GetObject("pbBATT_disconnect_rt_S.Image")));
            this.pbBATT_disconnect_rt_S.Location = new System.Drawing.Point(706, 161);
            this.pbBATT_disconnect_rt_S.Name = "pbBATT_disconnect_rt_S";
            this.pbBATT_disconnect_rt_S.Size = new System.Drawing.Size(15, 15);
            this.pbBATT_disconnect_rt_S.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBATT_disconnect_rt_S.TabIndex = 290;
            this.pbBATT_disconnect_rt_S.TabStop = false;
            this.pbBATT_disconnect_rt_S.Visible = false;
            // 
            // pbBATT_oversink_S
            // 
            this.pbBATT_oversink_S.Image = ((System.Drawing.Image)(resources.GetObject("pbBATT_oversink_S.Image")));
            this.pbBATT_oversink_S.Location = new System.Drawing.Point(706, 118);
            this.pbBATT_oversink_S.Name = "pbBATT_oversink_S";
            this.pbBATT_oversink_S.Size = new System.Drawing.Size(15, 15);
            this.pbBATT_oversink_S.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBATT_oversink_S.TabIndex = 289;
            this.pbBATT_oversink_S.TabStop = false;
            // 
            // pbBATT_charger_limited_S
            // 
            this.pbBATT_charger_limited_S.Image = ((System.Drawing.Image)(resources.GetObject("pbBATT_charger_limited_S.Image")));
            this.pbBATT_charger_limited_S.Location = new System.Drawing.Point(706, 98);
            this.pbBATT_charger_limited_S.Name = "pbBATT_charger_limited_S";
            this.pbBATT_charger_limited_S.Size = new System.Drawing.Size(15, 15);
            this.pbBATT_charger_limited_S.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBATT_charger_limited_S.TabIndex = 288;
            this.pbBATT_charger_limited_S.TabStop = false;
            // 
            // pbBATT_in_charge_S
            // 
            this.pbBATT_in_charge_S.Image = ((System.Drawing.Image)(resources.GetObject("pbBATT_in_charge_S.Image")));
            this.pbBATT_in_charge_S.Location = new System.Drawing.Point(706, 76);
            this.pbBATT_in_charge_S.Name = "pbBATT_in_charge_S";
            this.pbBATT_in_charge_S.Size = new System.Drawing.Size(15, 15);
            this.pbBATT_in_charge_S.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBATT_in_charge_S.TabIndex = 287;
            this.pbBATT_in_charge_S.TabStop = false;
            // 
            // lblVOUT_Reduced_by_THT_S
            // 
            this.lblVOUT_Reduced_by_THT_S.Location = new System.Drawing.Point(723, 183);
            this.lblVOUT_Reduced_by_THT_S.Name = "lblVOUT_Reduced_by_THT_S";
            this.lblVOUT_Reduced_by_THT_S.Size = new System.Drawing.Size(184, 13);
            this.lblVOUT_Reduced_by_THT_S.TabIndex = 286;
            this.lblVOUT_Reduced_by_THT_S.Text = "_Out Reduced by THT";
            this.lblVOUT_Reduced_by_THT_S.Visible = false;
            // 
            // lblBATT_low_voltage_rt_S
            // 
            this.lblBATT_low_voltage_rt_S.Location = new System.Drawing.Point(723, 139);
            this.lblBATT_low_voltage_rt_S.Name = "lblBATT_low_voltage_rt_S";
            this.lblBATT_low_voltage_rt_S.Size = new System.Drawing.Size(184, 13);
            this.lblBATT_low_voltage_rt_S.TabIndex = 284;
            this.lblBATT_low_voltage_rt_S.Text = "_Battery Low-Voltage";
            // 
            // lblMain_RT_S
            // 
            this.lblMain_RT_S.Location = new System.Drawing.Point(723, 55);
            this.lblMain_RT_S.Name = "lblMain_RT_S";
            this.lblMain_RT_S.Size = new System.Drawing.Size(184, 13);
            this.lblMain_RT_S.TabIndex = 281;
            this.lblMain_RT_S.Text = "_Main RT";
            // 
            // lblBATT_disconnect_rt_S
            // 
            this.lblBATT_disconnect_rt_S.Location = new System.Drawing.Point(723, 161);
            this.lblBATT_disconnect_rt_S.Name = "lblBATT_disconnect_rt_S";
            this.lblBATT_disconnect_rt_S.Size = new System.Drawing.Size(184, 13);
            this.lblBATT_disconnect_rt_S.TabIndex = 280;
            this.lblBATT_disconnect_rt_S.Text = "_Batteria disconnessa";
            this.lblBATT_disconnect_rt_S.Visible = false;
            // 
            // lblBATT_oversink_S
            // 
            this.lblBATT_oversink_S.Location = new System.Drawing.Point(723, 118);
            this.lblBATT_oversink_S.Name = "lblBATT_oversink_S";
            this.lblBATT_oversink_S.Size = new System.Drawing.Size(184, 13);
            this.lblBATT_oversink_S.TabIndex = 279;
            this.lblBATT_oversink_S.Text = "_Battery Oversink";
            // 
            // lblBATT_charger_limited_S
            // 
            this.lblBATT_charger_limited_S.Location = new System.Drawing.Point(723, 97);
            this.lblBATT_charger_limited_S.Name = "lblBATT_charger_limited_S";
            this.lblBATT_charger_limited_S.Size = new System.Drawing.Size(184, 13);
            this.lblBATT_charger_limited_S.TabIndex = 278;
            this.lblBATT_charger_limited_S.Text = "_Caricatore limitato";
            // 
            // lblBATT_in_charge_S
            // 
            this.lblBATT_in_charge_S.Location = new System.Drawing.Point(723, 76);
            this.lblBATT_in_charge_S.Name = "lblBATT_in_charge_S";
            this.lblBATT_in_charge_S.Size = new System.Drawing.Size(184, 13);
            this.lblBATT_in_charge_S.TabIndex = 277;
            this.lblBATT_in_charge_S.Text = "_Batteria in carica";
            // 
            // lblV_SW_S
            // 
            this.lblV_SW_S.Location = new System.Drawing.Point(470, 168);
            this.lblV_SW_S.Name = "lblV_SW_S";
            this.lblV_SW_S.Size = new System.Drawing.Size(213, 13);
            this.lblV_SW_S.TabIndex = 91;
            this.lblV_SW_S.Text = "_Tensione uscita switching";
            // 
            // lblV_OUT_S
            // 
            this.lblV_OUT_S.Location = new System.Drawing.Point(470, 30);
            this.lblV_OUT_S.Name = "lblV_OUT_S";
            this.lblV_OUT_S.Size = new System.Drawing.Size(213, 13);
            this.lblV_OUT_S.TabIndex = 89;
            this.lblV_OUT_S.Text = "_Tensione generale di uscita ";
            // 
            // lblI_OUT_S
            // 
            this.lblI_OUT_S.Location = new System.Drawing.Point(470, 100);
            this.lblI_OUT_S.Name = "lblI_OUT_S";
            this.lblI_OUT_S.Size = new System.Drawing.Size(213, 13);
            this.lblI_OUT_S.TabIndex = 87;
            this.lblI_OUT_S.Text = "_Corrente generale di uscita ";
            // 
            // lblI_CHARGE_BATT_S
            // 
            this.lblI_CHARGE_BATT_S.Location = new System.Drawing.Point(238, 238);
            this.lblI_CHARGE_BATT_S.Name = "lblI_CHARGE_BATT_S";
            this.lblI_CHARGE_BATT_S.Size = new System.Drawing.Size(213, 13);
            this.lblI_CHARGE_BATT_S.TabIndex = 85;
            this.lblI_CHARGE_BATT_S.Text = "_Corrente di carica batteria";
            // 
            // lblI_SOURCE_BATT_S
            // 
            this.lblI_SOURCE_BATT_S.Location = new System.Drawing.Point(238, 168);
            this.lblI_SOURCE_BATT_S.Name = "lblI_SOURCE_BATT_S";
            this.lblI_SOURCE_BATT_S.Size = new System.Drawing.Size(213, 13);
            this.lblI_SOURCE_BATT_S.TabIndex = 83;
            this.lblI_SOURCE_BATT_S.Text = "_Corrente erogata da batteria";
            // 
            // lblV_BATT_S
            // 
            this.lblV_BATT_S.Location = new System.Drawing.Point(238, 100);
            this.lblV_BATT_S.Name = "lblV_BATT_S";
            this.lblV_BATT_S.Size = new System.Drawing.Size(213, 13);
            this.lblV_BATT_S.TabIndex = 81;
            this.lblV_BATT_S.Text = "_Tensione batteria";
            // 
            // lblR_BATT_S
            // 
            this.lblR_BATT_S.Location = new System.Drawing.Point(238, 30);
            this.lblR_BATT_S.Name = "lblR_BATT_S";
            this.lblR_BATT_S.Size = new System.Drawing.Size(213, 13);
            this.lblR_BATT_S.TabIndex = 79;
            this.lblR_BATT_S.Text = "_Resistenza interna batteria";
            // 
            // lblBattery_temperature_S
            // 
            this.lblBattery_temperature_S.Location = new System.Drawing.Point(2, 100);
            this.lblBattery_temperature_S.Name = "lblBattery_temperature_S";
            this.lblBattery_temperature_S.Size = new System.Drawing.Size(241, 13);
            this.lblBattery_temperature_S.TabIndex = 77;
            this.lblBattery_temperature_S.Text = "_Temperatura della batteria";
            // 
            // lblDiodes_temperature_S
            // 
            this.lblDiodes_temperature_S.Location = new System.Drawing.Point(2, 168);
            this.lblDiodes_temperature_S.Name = "lblDiodes_temperature_S";
            this.lblDiodes_temperature_S.Size = new System.Drawing.Size(241, 13);
            this.lblDiodes_temperature_S.TabIndex = 75;
            this.lblDiodes_temperature_S.Text = "_Temperatura del diodo raddr. sul secondario";
            // 
            // lblBatt_charger_temperature_S
            // 
            this.lblBatt_charger_temperature_S.Location = new System.Drawing.Point(4, 30);
            this.lblBatt_charger_temperature_S.Name = "lblBatt_charger_temperature_S";
            this.lblBatt_charger_temperature_S.Size = new System.Drawing.Size(241, 13);
            this.lblBatt_charger_temperature_S.TabIndex = 73;
            this.lblBatt_charger_temperature_S.Text = "_Temperatura del caricabatterie";
            // 
            // grpOutBus_S
            // 
            this.grpOutBus_S.Controls.Add(this.dspCorrenteBus_S);
            this.grpOutBus_S.Controls.Add(this.dspTensioneBus_S);
            this.grpOutBus_S.Controls.Add(this.lblCorrenteBus_S);
            this.grpOutBus_S.Controls.Add(this.lblTensioneBus_S);
            this.grpOutBus_S.Location = new System.Drawing.Point(705, 183);
            this.grpOutBus_S.Name = "grpOutBus_S";
            this.grpOutBus_S.Size = new System.Drawing.Size(226, 109);
            this.grpOutBus_S.TabIndex = 390;
            this.grpOutBus_S.TabStop = false;
            this.grpOutBus_S.Text = "_Uscita Bus";
            // 
            // dspCorrenteBus_S
            // 
            this.dspCorrenteBus_S.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspCorrenteBus_S.Location = new System.Drawing.Point(94, 69);
            this.dspCorrenteBus_S.Name = "dspCorrenteBus_S";
            this.dspCorrenteBus_S.Size = new System.Drawing.Size(126, 24);
            this.dspCorrenteBus_S.TabIndex = 123;
            this.dspCorrenteBus_S.Text = "0000.00";
            this.dspCorrenteBus_S.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dspTensioneBus_S
            // 
            this.dspTensioneBus_S.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspTensioneBus_S.Location = new System.Drawing.Point(94, 29);
            this.dspTensioneBus_S.Name = "dspTensioneBus_S";
            this.dspTensioneBus_S.Size = new System.Drawing.Size(126, 24);
            this.dspTensioneBus_S.TabIndex = 122;
            this.dspTensioneBus_S.Text = "0000.00";
            this.dspTensioneBus_S.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCorrenteBus_S
            // 
            this.lblCorrenteBus_S.Location = new System.Drawing.Point(7, 69);
            this.lblCorrenteBus_S.Name = "lblCorrenteBus_S";
            this.lblCorrenteBus_S.Size = new System.Drawing.Size(81, 22);
            this.lblCorrenteBus_S.TabIndex = 79;
            this.lblCorrenteBus_S.Text = "_Corrente";
            this.lblCorrenteBus_S.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTensioneBus_S
            // 
            this.lblTensioneBus_S.Location = new System.Drawing.Point(7, 29);
            this.lblTensioneBus_S.Name = "lblTensioneBus_S";
            this.lblTensioneBus_S.Size = new System.Drawing.Size(81, 22);
            this.lblTensioneBus_S.TabIndex = 77;
            this.lblTensioneBus_S.Text = "_Tensione";
            this.lblTensioneBus_S.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpAux3_S
            // 
            this.grpAux3_S.Controls.Add(this.dspCorrenteAux3_S);
            this.grpAux3_S.Controls.Add(this.dspTensioneAux3_S);
            this.grpAux3_S.Controls.Add(this.lblCorrenteAux3_S);
            this.grpAux3_S.Controls.Add(this.lblTensioneAux3_S);
            this.grpAux3_S.Location = new System.Drawing.Point(474, 183);
            this.grpAux3_S.Name = "grpAux3_S";
            this.grpAux3_S.Size = new System.Drawing.Size(226, 109);
            this.grpAux3_S.TabIndex = 389;
            this.grpAux3_S.TabStop = false;
            this.grpAux3_S.Text = "_Uscita AUX3";
            // 
            // dspCorrenteAux3_S
            // 
            this.dspCorrenteAux3_S.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspCorrenteAux3_S.Location = new System.Drawing.Point(94, 69);
            this.dspCorrenteAux3_S.Name = "dspCorrenteAux3_S";
            this.dspCorrenteAux3_S.Size = new System.Drawing.Size(126, 24);
            this.dspCorrenteAux3_S.TabIndex = 121;
            this.dspCorrenteAux3_S.Text = "0000.00";
            this.dspCorrenteAux3_S.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dspTensioneAux3_S
            // 
            this.dspTensioneAux3_S.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspTensioneAux3_S.Location = new System.Drawing.Point(94, 29);
            this.dspTensioneAux3_S.Name = "dspTensioneAux3_S";
            this.dspTensioneAux3_S.Size = new System.Drawing.Size(126, 24);
            this.dspTensioneAux3_S.TabIndex = 120;
            this.dspTensioneAux3_S.Text = "0000.00";
            this.dspTensioneAux3_S.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCorrenteAux3_S
            // 
            this.lblCorrenteAux3_S.Location = new System.Drawing.Point(7, 69);
            this.lblCorrenteAux3_S.Name = "lblCorrenteAux3_S";
            this.lblCorrenteAux3_S.Size = new System.Drawing.Size(81, 22);
            this.lblCorrenteAux3_S.TabIndex = 79;
            this.lblCorrenteAux3_S.Text = "_Corrente";
            this.lblCorrenteAux3_S.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTensioneAux3_S
            // 
            this.lblTensioneAux3_S.Location = new System.Drawing.Point(7, 29);
            this.lblTensioneAux3_S.Name = "lblTensioneAux3_S";
            this.lblTensioneAux3_S.Size = new System.Drawing.Size(81, 22);
            this.lblTensioneAux3_S.TabIndex = 77;
            this.lblTensioneAux3_S.Text = "_Tensione";
            this.lblTensioneAux3_S.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpAux2_S
            // 
            this.grpAux2_S.Controls.Add(this.dspCorrenteAux2_S);
            this.grpAux2_S.Controls.Add(this.dspTensioneAux2_S);
            this.grpAux2_S.Controls.Add(this.lblCorrenteAux2_S);
            this.grpAux2_S.Controls.Add(this.lblTensioneAux2_S);
            this.grpAux2_S.Location = new System.Drawing.Point(242, 183);
            this.grpAux2_S.Name = "grpAux2_S";
            this.grpAux2_S.Size = new System.Drawing.Size(226, 109);
            this.grpAux2_S.TabIndex = 388;
            this.grpAux2_S.TabStop = false;
            this.grpAux2_S.Text = "_Uscita AUX2";
            // 
            // dspCorrenteAux2_S
            // 
            this.dspCorrenteAux2_S.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspCorrenteAux2_S.Location = new System.Drawing.Point(94, 69);
            this.dspCorrenteAux2_S.Name = "dspCorrenteAux2_S";
            this.dspCorrenteAux2_S.Size = new System.Drawing.Size(126, 24);
            this.dspCorrenteAux2_S.TabIndex = 119;
            this.dspCorrenteAux2_S.Text = "0000.00";
            this.dspCorrenteAux2_S.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dspTensioneAux2_S
            // 
            this.dspTensioneAux2_S.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspTensioneAux2_S.Location = new System.Drawing.Point(94, 29);
            this.dspTensioneAux2_S.Name = "dspTensioneAux2_S";
            this.dspTensioneAux2_S.Size = new System.Drawing.Size(126, 24);
            this.dspTensioneAux2_S.TabIndex = 118;
            this.dspTensioneAux2_S.Text = "0000.00";
            this.dspTensioneAux2_S.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCorrenteAux2_S
            // 
            this.lblCorrenteAux2_S.Location = new System.Drawing.Point(7, 69);
            this.lblCorrenteAux2_S.Name = "lblCorrenteAux2_S";
            this.lblCorrenteAux2_S.Size = new System.Drawing.Size(81, 22);
            this.lblCorrenteAux2_S.TabIndex = 79;
            this.lblCorrenteAux2_S.Text = "_Corrente";
            this.lblCorrenteAux2_S.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTensioneAux2_S
            // 
            this.lblTensioneAux2_S.Location = new System.Drawing.Point(7, 29);
            this.lblTensioneAux2_S.Name = "lblTensioneAux2_S";
            this.lblTensioneAux2_S.Size = new System.Drawing.Size(81, 22);
            this.lblTensioneAux2_S.TabIndex = 77;
            this.lblTensioneAux2_S.Text = "_Tensione";
            this.lblTensioneAux2_S.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpAux1_S
            // 
            this.grpAux1_S.Controls.Add(this.dspCorrenteAux1_S);
            this.grpAux1_S.Controls.Add(this.dspTensioneAux1_S);
            this.grpAux1_S.Controls.Add(this.lblCorrenteAux1_S);
            this.grpAux1_S.Controls.Add(this.lblTensioneAux1_S);
            this.grpAux1_S.Location = new System.Drawing.Point(11, 183);
            this.grpAux1_S.Name = "grpAux1_S";
            this.grpAux1_S.Size = new System.Drawing.Size(226, 109);
            this.grpAux1_S.TabIndex = 387;
            this.grpAux1_S.TabStop = false;
            this.grpAux1_S.Text = "_Uscita AUX1";
            // 
            // dspCorrenteAux1_S
            // 
            this.dspCorrenteAux1_S.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspCorrenteAux1_S.Location = new System.Drawing.Point(94, 70);
            this.dspCorrenteAux1_S.Name = "dspCorrenteAux1_S";
            this.dspCorrenteAux1_S.Size = new System.Drawing.Size(126, 24);
            this.dspCorrenteAux1_S.TabIndex = 117;
            this.dspCorrenteAux1_S.Text = "0000.00";
            this.dspCorrenteAux1_S.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dspTensioneAux1_S
            // 
            this.dspTensioneAux1_S.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspTensioneAux1_S.Location = new System.Drawing.Point(94, 30);
            this.dspTensioneAux1_S.Name = "dspTensioneAux1_S";
            this.dspTensioneAux1_S.Size = new System.Drawing.Size(126, 24);
            this.dspTensioneAux1_S.TabIndex = 116;
            this.dspTensioneAux1_S.Text = "0000.00";
            this.dspTensioneAux1_S.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCorrenteAux1_S
            // 
            this.lblCorrenteAux1_S.Location = new System.Drawing.Point(4, 70);
            this.lblCorrenteAux1_S.Name = "lblCorrenteAux1_S";
            this.lblCorrenteAux1_S.Size = new System.Drawing.Size(81, 22);
            this.lblCorrenteAux1_S.TabIndex = 75;
            this.lblCorrenteAux1_S.Text = "_Corrente";
            this.lblCorrenteAux1_S.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTensioneAux1_S
            // 
            this.lblTensioneAux1_S.Location = new System.Drawing.Point(4, 30);
            this.lblTensioneAux1_S.Name = "lblTensioneAux1_S";
            this.lblTensioneAux1_S.Size = new System.Drawing.Size(81, 22);
            this.lblTensioneAux1_S.TabIndex = 73;
            this.lblTensioneAux1_S.Text = "_Tensione";
            this.lblTensioneAux1_S.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBatt_low_voltage_S
            // 
            this.lblBatt_low_voltage_S.Location = new System.Drawing.Point(372, 115);
            this.lblBatt_low_voltage_S.Name = "lblBatt_low_voltage_S";
            this.lblBatt_low_voltage_S.Size = new System.Drawing.Size(122, 13);
            this.lblBatt_low_voltage_S.TabIndex = 386;
            this.lblBatt_low_voltage_S.Text = "_Tensione bassa batteria";
            // 
            // pbBatt_low_voltage_S
            // 
            this.pbBatt_low_voltage_S.Image = ((System.Drawing.Image)(resources.GetObject("pbBatt_low_voltage_S.Image")));
            this.pbBatt_low_voltage_S.Location = new System.Drawing.Point(352, 115);
            this.pbBatt_low_voltage_S.Name = "pbBatt_low_voltage_S";
            this.pbBatt_low_voltage_S.Size = new System.Drawing.Size(15, 15);
            this.pbBatt_low_voltage_S.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBatt_low_voltage_S.TabIndex = 385;
            this.pbBatt_low_voltage_S.TabStop = false;
            // 
            // lblOverload_2_S
            // 
            this.lblOverload_2_S.Location = new System.Drawing.Point(644, 48);
            this.lblOverload_2_S.Name = "lblOverload_2_S";
            this.lblOverload_2_S.Size = new System.Drawing.Size(101, 13);
            this.lblOverload_2_S.TabIndex = 384;
            this.lblOverload_2_S.Text = "_Sovraccarico 2";
            // 
            // pbOverload_2_S
            // 
            this.pbOverload_2_S.Image = ((System.Drawing.Image)(resources.GetObject("pbOverload_2_S.Image")));
            this.pbOverload_2_S.Location = new System.Drawing.Point(624, 48);
            this.pbOverload_2_S.Name = "pbOverload_2_S";
            this.pbOverload_2_S.Size = new System.Drawing.Size(15, 15);
            this.pbOverload_2_S.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOverload_2_S.TabIndex = 383;
            this.pbOverload_2_S.TabStop = false;
            // 
            // lblShort_circuit_1_S
            // 
            this.lblShort_circuit_1_S.Location = new System.Drawing.Point(510, 27);
            this.lblShort_circuit_1_S.Name = "lblShort_circuit_1_S";
            this.lblShort_circuit_1_S.Size = new System.Drawing.Size(103, 13);
            this.lblShort_circuit_1_S.TabIndex = 382;
            this.lblShort_circuit_1_S.Text = "_Corto circuito 1";
            // 
            // pbShort_circuit_1_S
            // 
            this.pbShort_circuit_1_S.Image = ((System.Drawing.Image)(resources.GetObject("pbShort_circuit_1_S.Image")));
            this.pbShort_circuit_1_S.Location = new System.Drawing.Point(490, 26);
            this.pbShort_circuit_1_S.Name = "pbShort_circuit_1_S";
            this.pbShort_circuit_1_S.Size = new System.Drawing.Size(15, 15);
            this.pbShort_circuit_1_S.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbShort_circuit_1_S.TabIndex = 381;
            this.pbShort_circuit_1_S.TabStop = false;
            // 
            // lblOvervoltage_bus_S
            // 
            this.lblOvervoltage_bus_S.Location = new System.Drawing.Point(228, 92);
            this.lblOvervoltage_bus_S.Name = "lblOvervoltage_bus_S";
            this.lblOvervoltage_bus_S.Size = new System.Drawing.Size(122, 13);
            this.lblOvervoltage_bus_S.TabIndex = 380;
            this.lblOvervoltage_bus_S.Text = "_Sopra tensione bus";
            // 
            // lblPower_over_heated_S
            // 
            this.lblPower_over_heated_S.Location = new System.Drawing.Point(31, 116);
            this.lblPower_over_heated_S.Name = "lblPower_over_heated_S";
            this.lblPower_over_heated_S.Size = new System.Drawing.Size(174, 13);
            this.lblPower_over_heated_S.TabIndex = 379;
            this.lblPower_over_heated_S.Text = "_Surriscaldamento alimentatore";
            // 
            // pbOvervoltage_bus_S
            // 
            this.pbOvervoltage_bus_S.Image = ((System.Drawing.Image)(resources.GetObject("pbOvervoltage_bus_S.Image")));
            this.pbOvervoltage_bus_S.Location = new System.Drawing.Point(208, 92);
            this.pbOvervoltage_bus_S.Name = "pbOvervoltage_bus_S";
            this.pbOvervoltage_bus_S.Size = new System.Drawing.Size(15, 15);
            this.pbOvervoltage_bus_S.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOvervoltage_bus_S.TabIndex = 378;
            this.pbOvervoltage_bus_S.TabStop = false;
            // 
            // pbPower_over_heated_S
            // 
            this.pbPower_over_heated_S.Image = ((System.Drawing.Image)(resources.GetObject("pbPower_over_heated_S.Image")));
            this.pbPower_over_heated_S.Location = new System.Drawing.Point(11, 115);
            this.pbPower_over_heated_S.Name = "pbPower_over_heated_S";
            this.pbPower_over_heated_S.Size = new System.Drawing.Size(15, 15);
            this.pbPower_over_heated_S.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbPower_over_heated_S.TabIndex = 377;
            this.pbPower_over_heated_S.TabStop = false;
            // 
            // pbOverload_3_S
            // 
            this.pbOverload_3_S.Image = ((System.Drawing.Image)(resources.GetObject("pbOverload_3_S.Image")));
            this.pbOverload_3_S.Location = new System.Drawing.Point(624, 70);
            this.pbOverload_3_S.Name = "pbOverload_3_S";
            this.pbOverload_3_S.Size = new System.Drawing.Size(15, 15);
            this.pbOverload_3_S.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOverload_3_S.TabIndex = 376;
            this.pbOverload_3_S.TabStop = false;
            // 
            // lblOverload_3_S
            // 
            this.lblOverload_3_S.Location = new System.Drawing.Point(644, 70);
            this.lblOverload_3_S.Name = "lblOverload_3_S";
            this.lblOverload_3_S.Size = new System.Drawing.Size(101, 13);
            this.lblOverload_3_S.TabIndex = 375;
            this.lblOverload_3_S.Text = "_Sovraccarico 3";
            // 
            // lblMains_fault_S
            // 
            this.lblMains_fault_S.Location = new System.Drawing.Point(228, 115);
            this.lblMains_fault_S.Name = "lblMains_fault_S";
            this.lblMains_fault_S.Size = new System.Drawing.Size(122, 13);
            this.lblMains_fault_S.TabIndex = 374;
            this.lblMains_fault_S.Text = "_Guasto di rete";
            // 
            // lblNot_answer_supplier_S
            // 
            this.lblNot_answer_supplier_S.Location = new System.Drawing.Point(228, 138);
        }
    }
}
