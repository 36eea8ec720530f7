/*
 * Lays out a modem-status group and an off-screen power-supply panel, and wires the start/stop
 * monitoring buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale6
{
	public partial class Living_Monitoring_SIC
	{
		void InitializeComponentPart17()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Monitoring_SIC));
			GrpiNexusPER.Controls.Add(pbNexusSabotato);                                       //154
			GrpiNexusPER.Controls.Add(lblReg_cs_limited_Info);                                //153
			GrpiNexusPER.Controls.Add(lblReg_cs_limited);                                     //152
			GrpiNexusPER.Controls.Add(lblServizioVoLTE);                                      //151
			GrpiNexusPER.Controls.Add(pnl3G);                                                 //150
			GrpiNexusPER.Controls.Add(lblGPRSPresente);                                       //149
			GrpiNexusPER.Controls.Add(pbiNX_Troubles);                                        //148
			GrpiNexusPER.Controls.Add(lbliNX_IMEI);                                           //147
			GrpiNexusPER.Controls.Add(lbliNX_GSMModuleRevision);                              //146
			GrpiNexusPER.Controls.Add(lblFieldLevel);                                         //145
			GrpiNexusPER.Controls.Add(pbField);                                               //144
			GrpiNexusPER.Controls.Add(lbliNX_Troubles);                                       //143
			GrpiNexusPER.Controls.Add(lbliNX_Credito);
			GrpiNexusPER.Controls.Add(lbliNX_Voltage);
			GrpiNexusPER.Controls.Add(lbliNX_Firmware);
			GrpiNexusPER.Controls.Add(lbliNX_Operatore);
			GrpiNexusPER.Controls.Add(pbiNX);
			this.GrpiNexusPER.Location = new System.Drawing.Point(0, 0);
			this.GrpiNexusPER.Name = "GrpiNexusPER";
			this.GrpiNexusPER.Size = new System.Drawing.Size(881, 924);
			this.GrpiNexusPER.TabIndex = 186;
			this.GrpiNexusPER.Text = "_Nexus";
			// 
			// pbNexusSabotato
			// 
			this.pbNexusSabotato.Image = ((System.Drawing.Image)(resources.GetObject("pbNexusSabotato.Image")));
			this.pbNexusSabotato.InitialImage = null;
			this.pbNexusSabotato.Location = new System.Drawing.Point(72, 86);
			this.pbNexusSabotato.Name = "pbNexusSabotato";
			this.pbNexusSabotato.Size = new System.Drawing.Size(18, 18);
			this.pbNexusSabotato.TabIndex = 154;
			this.pbNexusSabotato.TabStop = false;
			this.pbNexusSabotato.Visible = false;
			// 
			// lblReg_cs_limited_Info
			// 
			this.lblReg_cs_limited_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblReg_cs_limited_Info.Location = new System.Drawing.Point(117, 226);
			this.lblReg_cs_limited_Info.Name = "lblReg_cs_limited_Info";
			this.lblReg_cs_limited_Info.Size = new System.Drawing.Size(562, 58);
			this.lblReg_cs_limited_Info.TabIndex = 153;
			this.lblReg_cs_limited_Info.Text = "Info1";
			this.lblReg_cs_limited_Info.Visible = false;
			// 
			// lblReg_cs_limited
			// 
			this.lblReg_cs_limited.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblReg_cs_limited.Location = new System.Drawing.Point(26, 209);
			this.lblReg_cs_limited.Name = "lblReg_cs_limited";
			this.lblReg_cs_limited.Size = new System.Drawing.Size(562, 14);
			this.lblReg_cs_limited.TabIndex = 152;
			this.lblReg_cs_limited.Text = "_Non ci sono limitazioni sulla registrazione del dispositivo";
			this.lblReg_cs_limited.Visible = false;
			// 
			// lblServizioVoLTE
			// 
			this.lblServizioVoLTE.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblServizioVoLTE.Location = new System.Drawing.Point(26, 172);
			this.lblServizioVoLTE.Name = "lblServizioVoLTE";
			this.lblServizioVoLTE.Size = new System.Drawing.Size(289, 14);
			this.lblServizioVoLTE.TabIndex = 151;
			this.lblServizioVoLTE.Text = "_Servizio Voce Over LTE (VoLTE) presente";
			this.lblServizioVoLTE.Visible = false;
			// 
			// pnl3G
			// 
			this.pnl3G.Controls.Add(this.pbModello_Nexus3GU);
			this.pnl3G.Controls.Add(this.pbModello_Nexus3GP);
			this.pnl3G.Controls.Add(this.lblModello);
			this.pnl3G.Controls.Add(this.lblBatteryStatus);
			this.pnl3G.Controls.Add(this.lblRAT);
			this.pnl3G.Location = new System.Drawing.Point(13, 354);
			this.pnl3G.Name = "pnl3G";
			this.pnl3G.Size = new System.Drawing.Size(558, 113);
			this.pnl3G.TabIndex = 150;
			this.pnl3G.Visible = false;
			// 
			// pbModello_Nexus3GU
			// 
			this.pbModello_Nexus3GU.Image = ((System.Drawing.Image)(resources.GetObject("pbModello_Nexus3GU.Image")));
			this.pbModello_Nexus3GU.Location = new System.Drawing.Point(488, 4);
			this.pbModello_Nexus3GU.Name = "pbModello_Nexus3GU";
			this.pbModello_Nexus3GU.Size = new System.Drawing.Size(60, 40);
			this.pbModello_Nexus3GU.TabIndex = 152;
			this.pbModello_Nexus3GU.TabStop = false;
			this.pbModello_Nexus3GU.Tag = "0";
			this.pbModello_Nexus3GU.Visible = false;
			// 
			// pbModello_Nexus3GP
			// 
			this.pbModello_Nexus3GP.Image = ((System.Drawing.Image)(resources.GetObject("pbModello_Nexus3GP.Image")));
			this.pbModello_Nexus3GP.Location = new System.Drawing.Point(488, 4);
			this.pbModello_Nexus3GP.Name = "pbModello_Nexus3GP";
			this.pbModello_Nexus3GP.Size = new System.Drawing.Size(60, 103);
			this.pbModello_Nexus3GP.TabIndex = 150;
			this.pbModello_Nexus3GP.TabStop = false;
			this.pbModello_Nexus3GP.Tag = "0";
			this.pbModello_Nexus3GP.Visible = false;
			// 
			// lblModello
			// 
			this.lblModello.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblModello.Location = new System.Drawing.Point(13, 9);
			this.lblModello.Name = "lblModello";
			this.lblModello.Size = new System.Drawing.Size(331, 14);
			this.lblModello.TabIndex = 151;
			this.lblModello.Text = "_Modello Nexus 3G U";
			// 
			// lblBatteryStatus
			// 
			this.lblBatteryStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBatteryStatus.Location = new System.Drawing.Point(13, 43);
			this.lblBatteryStatus.Name = "lblBatteryStatus";
			this.lblBatteryStatus.Size = new System.Drawing.Size(331, 14);
			this.lblBatteryStatus.TabIndex = 149;
			this.lblBatteryStatus.Text = "_Stato batteria";
			// 
			// lblRAT
			// 
			this.lblRAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRAT.Location = new System.Drawing.Point(13, 26);
			this.lblRAT.Name = "lblRAT";
			this.lblRAT.Size = new System.Drawing.Size(331, 14);
			this.lblRAT.TabIndex = 148;
			this.lblRAT.Text = "_Radio Access Technology";
			// 
			// lblGPRSPresente
			// 
			this.lblGPRSPresente.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGPRSPresente.Location = new System.Drawing.Point(25, 155);
			this.lblGPRSPresente.Name = "lblGPRSPresente";
			this.lblGPRSPresente.Size = new System.Drawing.Size(289, 14);
			this.lblGPRSPresente.TabIndex = 149;
			this.lblGPRSPresente.Text = "_Linea GPRS presente";
			this.lblGPRSPresente.Visible = false;
			// 
			// pbiNX_Troubles
			// 
			this.pbiNX_Troubles.Image = ((System.Drawing.Image)(resources.GetObject("pbiNX_Troubles.Image")));
			this.pbiNX_Troubles.InitialImage = null;
			this.pbiNX_Troubles.Location = new System.Drawing.Point(317, 47);
			this.pbiNX_Troubles.Name = "pbiNX_Troubles";
			this.pbiNX_Troubles.Size = new System.Drawing.Size(16, 16);
			this.pbiNX_Troubles.TabIndex = 148;
			this.pbiNX_Troubles.TabStop = false;
			this.pbiNX_Troubles.Visible = false;
			// 
			// lbliNX_IMEI
			// 
			this.lbliNX_IMEI.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbliNX_IMEI.Location = new System.Drawing.Point(25, 138);
			this.lbliNX_IMEI.Name = "lbliNX_IMEI";
			this.lbliNX_IMEI.Size = new System.Drawing.Size(289, 14);
			this.lbliNX_IMEI.TabIndex = 147;
			this.lbliNX_IMEI.Text = "_Codice IMAI";
			this.lbliNX_IMEI.Visible = false;
			// 
			// lbliNX_GSMModuleRevision
			// 
			this.lbliNX_GSMModuleRevision.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbliNX_GSMModuleRevision.Location = new System.Drawing.Point(25, 104);
			this.lbliNX_GSMModuleRevision.Name = "lbliNX_GSMModuleRevision";
			this.lbliNX_GSMModuleRevision.Size = new System.Drawing.Size(289, 34);
			this.lbliNX_GSMModuleRevision.TabIndex = 146;
			this.lbliNX_GSMModuleRevision.Text = "_Revisione modulo GSM";
			this.lbliNX_GSMModuleRevision.Visible = false;
			// 
			// lblFieldLevel
			// 
			this.lblFieldLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFieldLevel.ForeColor = System.Drawing.Color.Maroon;
			this.lblFieldLevel.Location = new System.Drawing.Point(134, 312);
			this.lblFieldLevel.Name = "lblFieldLevel";
			this.lblFieldLevel.Size = new System.Drawing.Size(197, 14);
			this.lblFieldLevel.TabIndex = 145;
			this.lblFieldLevel.Text = "label1";
			this.lblFieldLevel.Visible = false;
			// 
			// pbField
			// 
			this.pbField.Image = ((System.Drawing.Image)(resources.GetObject("pbField.Image")));
			this.pbField.Location = new System.Drawing.Point(72, 292);
			this.pbField.Name = "pbField";
			this.pbField.Size = new System.Drawing.Size(56, 56);
			this.pbField.TabIndex = 144;
			this.pbField.TabStop = false;
			this.pbField.Tag = "0";
			this.pbField.Visible = false;
			// 
			// lbliNX_Troubles
			// 
			this.lbliNX_Troubles.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbliNX_Troubles.ForeColor = System.Drawing.Color.Maroon;
			this.lbliNX_Troubles.Location = new System.Drawing.Point(337, 48);
			this.lbliNX_Troubles.Name = "lbliNX_Troubles";
			this.lbliNX_Troubles.Size = new System.Drawing.Size(234, 159);
			this.lbliNX_Troubles.TabIndex = 143;
			this.lbliNX_Troubles.Text = "_Guasti";
			this.lbliNX_Troubles.Visible = false;
			// 
			// lbliNX_Credito
			// 
			this.lbliNX_Credito.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbliNX_Credito.Location = new System.Drawing.Point(96, 90);
			this.lbliNX_Credito.Name = "lbliNX_Credito";
			this.lbliNX_Credito.Size = new System.Drawing.Size(219, 14);
			this.lbliNX_Credito.TabIndex = 142;
			this.lbliNX_Credito.Text = "_Credito residuo";
			this.lbliNX_Credito.Visible = false;
			// 
			// lbliNX_Voltage
			// 
			this.lbliNX_Voltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbliNX_Voltage.Location = new System.Drawing.Point(96, 48);
			this.lbliNX_Voltage.Name = "lbliNX_Voltage";
			this.lbliNX_Voltage.Size = new System.Drawing.Size(219, 14);
			this.lbliNX_Voltage.TabIndex = 141;
			this.lbliNX_Voltage.Text = "_Tensione";
			this.lbliNX_Voltage.Visible = false;
			// 
			// lbliNX_Firmware
			// 
			this.lbliNX_Firmware.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbliNX_Firmware.Location = new System.Drawing.Point(96, 62);
			this.lbliNX_Firmware.Name = "lbliNX_Firmware";
			this.lbliNX_Firmware.Size = new System.Drawing.Size(219, 14);
			this.lbliNX_Firmware.TabIndex = 126;
			this.lbliNX_Firmware.Text = "_Revisione Firmware";
			this.lbliNX_Firmware.Visible = false;
			// 
			// lbliNX_Operatore
			// 
			this.lbliNX_Operatore.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbliNX_Operatore.Location = new System.Drawing.Point(96, 76);
			this.lbliNX_Operatore.Name = "lbliNX_Operatore";
			this.lbliNX_Operatore.Size = new System.Drawing.Size(219, 14);
			this.lbliNX_Operatore.TabIndex = 15;
			this.lbliNX_Operatore.Text = "_Operatore";
			this.lbliNX_Operatore.Visible = false;
			// 
			// pbiNX
			// 
			this.pbiNX.Image = ((System.Drawing.Image)(resources.GetObject("pbiNX.Image")));
			this.pbiNX.Location = new System.Drawing.Point(28, 47);
			this.pbiNX.Name = "pbiNX";
			this.pbiNX.Size = new System.Drawing.Size(60, 40);
			this.pbiNX.TabIndex = 0;
			this.pbiNX.TabStop = false;
			this.pbiNX.Tag = "0";
			UP_Power.Controls.Add(btnStartMonitoring);
			UP_Power.Controls.Add(btnStopMonitoring);
			UP_Power.Controls.Add(grpParAlimentatore);
			UP_Power.Controls.Add(grpOutBus);
			UP_Power.Controls.Add(grpAux3);
			UP_Power.Controls.Add(grpAux2);
			UP_Power.Controls.Add(grpAux1);
			UP_Power.Controls.Add(lblBatt_low_voltage);
			UP_Power.Controls.Add(pbBatt_low_voltage);
			UP_Power.Controls.Add(lblOverload_2);
			UP_Power.Controls.Add(pbOverload_2);
			UP_Power.Controls.Add(lblShort_circuit_1);
			UP_Power.Controls.Add(pbShort_circuit_1);
			UP_Power.Controls.Add(lblOvervoltage_bus);
			UP_Power.Controls.Add(lblPower_over_heated);
			UP_Power.Controls.Add(pbOvervoltage_bus);
			UP_Power.Controls.Add(pbPower_over_heated);
			UP_Power.Controls.Add(pbOverload_3);
			UP_Power.Controls.Add(lblOverload_3);
			UP_Power.Controls.Add(lblMains_fault);
			UP_Power.Controls.Add(lblNot_answer_supplier);
			UP_Power.Controls.Add(lblOverload_bus);
			UP_Power.Controls.Add(pbMains_fault);
			UP_Power.Controls.Add(pbNot_answer_supplier);
			UP_Power.Controls.Add(pbOverload_bus);
			UP_Power.Controls.Add(pbUndervoltage_1);
			UP_Power.Controls.Add(lblUndervoltage_1);
			UP_Power.Controls.Add(lblOverload_1);
			UP_Power.Controls.Add(lblShort_circuit_bus);
			UP_Power.Controls.Add(lblShort_circuit_3);
			UP_Power.Controls.Add(lblShort_circuit_2);
			UP_Power.Controls.Add(lblUndervoltage_bus);
			UP_Power.Controls.Add(lblUndervoltage_3);
			UP_Power.Controls.Add(lblUndervoltage_2);
			UP_Power.Controls.Add(pbOverload_1);
			UP_Power.Controls.Add(pbShort_circuit_bus);
			UP_Power.Controls.Add(pbShort_circuit_3);
			UP_Power.Controls.Add(pbShort_circuit_2);
			UP_Power.Controls.Add(pbUndervoltage_bus);
			UP_Power.Controls.Add(pbUndervoltage_3);
			UP_Power.Controls.Add(pbUndervoltage_2);
			UP_Power.Controls.Add(pbRes_interna_batt);
			UP_Power.Controls.Add(lblRes_interna_batt);
			UP_Power.Controls.Add(lblOvervoltage_3);
			UP_Power.Controls.Add(lblOvervoltage_2);
			UP_Power.Controls.Add(lblOvervoltage_1);
			UP_Power.Controls.Add(lblGnd_fault);
			UP_Power.Controls.Add(lblPower_overload);
			UP_Power.Controls.Add(lblDisconnected_batt);
			UP_Power.Controls.Add(lblShort_circuit_batt);
			UP_Power.Controls.Add(pbOvervoltage_3);
			UP_Power.Controls.Add(pbOvervoltage_2);
			UP_Power.Controls.Add(pbOvervoltage_1);
			UP_Power.Controls.Add(pbGnd_fault);
			UP_Power.Controls.Add(pbPower_overload);
			UP_Power.Controls.Add(pbDisconnected_batt);
			UP_Power.Controls.Add(pbShort_circuit_batt);
			UP_Power.Location = new System.Drawing.Point(-10000, -10000); // Posizione al di fuori dello schermo visibile
			UP_Power.Name = "UP_Power";
			UP_Power.Size = new System.Drawing.Size(1050, 988);
			//
			// btnStartMonitoring
			//
			btnStartMonitoring.Location = new System.Drawing.Point(798, 9);
			btnStartMonitoring.Name = "btnStartMonitoring";
			btnStartMonitoring.Size = new System.Drawing.Size(126, 23);
			btnStartMonitoring.TabIndex = 285;
			btnStartMonitoring.Text = "_Start monitoraggio";
			btnStartMonitoring.UseVisualStyleBackColor = true;
			btnStartMonitoring.Click += new System.EventHandler(this.btnStartMonitoring_Click);
			//
			// btnStopMonitoring
			//
			btnStopMonitoring.Location = new System.Drawing.Point(798, 38);
			btnStopMonitoring.Name = "btnStopMonitoring";
			btnStopMonitoring.Size = new System.Drawing.Size(126, 23);
			btnStopMonitoring.TabIndex = 286;
			btnStopMonitoring.Text = "_Stop monitoraggio";
			btnStopMonitoring.UseVisualStyleBackColor = true;
			btnStopMonitoring.Click += new System.EventHandler(this.btnStopMonitoring_Click);
			//
			// grpParAlimentatore
			//
			grpParAlimentatore.Controls.Add(dspI_CHARGE_BATT);                              // 303
			grpParAlimentatore.Controls.Add(dspV_SW);                                       // 302
			grpParAlimentatore.Controls.Add(dspI_OUT);                                      // 301
			grpParAlimentatore.Controls.Add(dspV_OUT);                                      // 300
			grpParAlimentatore.Controls.Add(dspI_SOURCE_BATT);                              // 299
			grpParAlimentatore.Controls.Add(dspV_BATT);                                     // 298
			grpParAlimentatore.Controls.Add(dspR_BATT);                                     // 297
			grpParAlimentatore.Controls.Add(dspDiodes_temperature);                         // 296
			grpParAlimentatore.Controls.Add(dspBattery_temperature);                        // 295
			grpParAlimentatore.Controls.Add(dspBatt_charger_temperature);                   // 294
			grpParAlimentatore.Controls.Add(pbVOUT_Reduced_by_THT);                         // 293
			grpParAlimentatore.Controls.Add(pbBATT_low_voltage_rt);                         // 292
			grpParAlimentatore.Controls.Add(pbMain_RT);                                     // 291
			grpParAlimentatore.Controls.Add(pbBATT_disconnect_rt);                          // 290
			grpParAlimentatore.Controls.Add(pbBATT_oversink);                               // 289
			grpParAlimentatore.Controls.Add(pbBATT_charger_limited);                        // 288
			grpParAlimentatore.Controls.Add(pbBATT_in_charge);                              // 287
			grpParAlimentatore.Controls.Add(lblVOUT_Reduced_by_THT);                        // 286
			grpParAlimentatore.Controls.Add(lblBATT_low_voltage_rt);                        // 284
			grpParAlimentatore.Controls.Add(lblMain_RT);                                    // 281
			grpParAlimentatore.Controls.Add(lblBATT_disconnect_rt);                         // 280
			grpParAlimentatore.Controls.Add(lblBATT_oversink);                              // 279
			grpParAlimentatore.Controls.Add(lblBATT_charger_limited);                       // 278
			grpParAlimentatore.Controls.Add(lblBATT_in_charge);                             // 277
			grpParAlimentatore.Controls.Add(lblV_SW);                                       // 91 
			grpParAlimentatore.Controls.Add(lblV_OUT);                                      // 89
			grpParAlimentatore.Controls.Add(lblI_OUT);                                      // 87
			grpParAlimentatore.Controls.Add(lblI_CHARGE_BATT);                              // 85
			grpParAlimentatore.Controls.Add(lblI_SOURCE_BATT);                              // 83
			grpParAlimentatore.Controls.Add(lblV_BATT);                                     // 81
			grpParAlimentatore.Controls.Add(lblR_BATT);                                     // 79
			grpParAlimentatore.Controls.Add(lblBattery_temperature);                        // 77
			grpParAlimentatore.Controls.Add(lblDiodes_temperature);                         // 75
			grpParAlimentatore.Controls.Add(lblBatt_charger_temperature);                   // 73
			grpParAlimentatore.Location = new System.Drawing.Point(17, 281);
			grpParAlimentatore.Name = "grpParAlimentatore";
			grpParAlimentatore.Size = new System.Drawing.Size(920, 312);
			grpParAlimentatore.TabIndex = 334;
			grpParAlimentatore.TabStop = false;
			grpParAlimentatore.Text = "_Parametri Alimentatore";
			//
			// dspI_CHARGE_BATT
			//
			dspI_CHARGE_BATT.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			dspI_CHARGE_BATT.Location = new System.Drawing.Point(325, 257);
			dspI_CHARGE_BATT.Name = "dspI_CHARGE_BATT";
			dspI_CHARGE_BATT.Size = new System.Drawing.Size(126, 24);
			dspI_CHARGE_BATT.TabIndex = 303;
			dspI_CHARGE_BATT.Text = "0000.00";
			dspI_CHARGE_BATT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//  
			// dspV_SW
			//
			dspV_SW.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			dspV_SW.Location = new System.Drawing.Point(557, 187);
			dspV_SW.Name = "dspV_SW";
			dspV_SW.Size = new System.Drawing.Size(126, 24);
			dspV_SW.TabIndex = 302;
			dspV_SW.Text = "0000.00";
			dspV_SW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// dspI_OUT
			//
			dspI_OUT.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			dspI_OUT.Location = new System.Drawing.Point(557, 119);
			dspI_OUT.Name = "dspI_OUT";
			dspI_OUT.Size = new System.Drawing.Size(126, 24);
			dspI_OUT.TabIndex = 301;
			dspI_OUT.Text = "0000.00";
			dspI_OUT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// dspV_OUT
			//
			dspV_OUT.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			dspV_OUT.Location = new System.Drawing.Point(557, 49);
			dspV_OUT.Name = "dspV_OUT";
			dspV_OUT.Size = new System.Drawing.Size(126, 24);
			dspV_OUT.TabIndex = 300;
			dspV_OUT.Text = "0000.00";
			dspV_OUT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// dspI_SOURCE_BATT
			//
			dspI_SOURCE_BATT.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			dspI_SOURCE_BATT.Location = new System.Drawing.Point(325, 187);
			dspI_SOURCE_BATT.Name = "dspI_SOURCE_BATT";
			dspI_SOURCE_BATT.Size = new System.Drawing.Size(126, 24);
			dspI_SOURCE_BATT.TabIndex = 299;
			dspI_SOURCE_BATT.Text = "0000.00";
			dspI_SOURCE_BATT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// dspV_BATT
			//
			dspV_BATT.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			dspV_BATT.Location = new System.Drawing.Point(325, 119);
			dspV_BATT.Name = "dspV_BATT";
			dspV_BATT.Size = new System.Drawing.Size(126, 24);
			dspV_BATT.TabIndex = 298;
			dspV_BATT.Text = "0000.00";
			dspV_BATT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// dspR_BATT
			//
			dspR_BATT.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			dspR_BATT.Location = new System.Drawing.Point(325, 49);
			dspR_BATT.Name = "dspR_BATT";
			dspR_BATT.Size = new System.Drawing.Size(126, 24);
			dspR_BATT.TabIndex = 297;
			dspR_BATT.Text = "0000.00";
			dspR_BATT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// dspDiodes_temperature
			//
			dspDiodes_temperature.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			dspDiodes_temperature.Location = new System.Drawing.Point(91, 187);
			dspDiodes_temperature.Name = "dspDiodes_temperature";
			dspDiodes_temperature.Size = new System.Drawing.Size(126, 24);
			dspDiodes_temperature.TabIndex = 296;
			dspDiodes_temperature.Text = "0000.00";
			dspDiodes_temperature.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// dspBattery_temperature
			//
			dspBattery_temperature.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			dspBattery_temperature.Location = new System.Drawing.Point(91, 119);
			dspBattery_temperature.Name = "dspBattery_temperature";
			dspBattery_temperature.Size = new System.Drawing.Size(126, 24);
			dspBattery_temperature.TabIndex = 295;
			dspBattery_temperature.Text = "0000.00";
			dspBattery_temperature.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// dspBatt_charger_temperature
			//
			dspBatt_charger_temperature.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			dspBatt_charger_temperature.Location = new System.Drawing.Point(91, 49);
			dspBatt_charger_temperature.Name = "dspBatt_charger_temperature";
			dspBatt_charger_temperature.Size = new System.Drawing.Size(126, 24);
			dspBatt_charger_temperature.TabIndex = 294;
			dspBatt_charger_temperature.Text = "0000.00";
			dspBatt_charger_temperature.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// pbVOUT_Reduced_by_THT
			//
			pbVOUT_Reduced_by_THT.Image = ((System.Drawing.Image)(resources.GetObject("pbVOUT_Reduced_by_THT.Image")));
			pbVOUT_Reduced_by_THT.Location = new System.Drawing.Point(706, 183);
			pbVOUT_Reduced_by_THT.Name = "pbVOUT_Reduced_by_THT";
			pbVOUT_Reduced_by_THT.Size = new System.Drawing.Size(15, 15);
			pbVOUT_Reduced_by_THT.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pbVOUT_Reduced_by_THT.TabIndex = 293;
			pbVOUT_Reduced_by_THT.TabStop = false;
			pbVOUT_Reduced_by_THT.Visible = false;
			//
			// pbBATT_low_voltage_rt
			//
			pbBATT_low_voltage_rt.Image = ((System.Drawing.Image)(resources.GetObject("pbBATT_low_voltage_rt.Image")));
			pbBATT_low_voltage_rt.Location = new System.Drawing.Point(706, 139);
			pbBATT_low_voltage_rt.Name = "pbBATT_low_voltage_rt";
			pbBATT_low_voltage_rt.Size = new System.Drawing.Size(15, 15);
			pbBATT_low_voltage_rt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pbBATT_low_voltage_rt.TabIndex = 292;
			pbBATT_low_voltage_rt.TabStop = false;
			//
			// pbMain_RT
			//
			pbMain_RT.Image = ((System.Drawing.Image)(resources.GetObject("pbMain_RT.Image")));
			pbMain_RT.Location = new System.Drawing.Point(706, 54);
			pbMain_RT.Name = "pbMain_RT";
			pbMain_RT.Size = new System.Drawing.Size(15, 15);
			pbMain_RT.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pbMain_RT.TabIndex = 291;
			pbMain_RT.TabStop = false;
			//
			// pbBATT_disconnect_rt
			//
			pbBATT_disconnect_rt.Image = ((System.Drawing.Image)(resources.GetObject("pbBATT_disconnect_rt.Image")));
			pbBATT_disconnect_rt.Location = new System.Drawing.Point(706, 161);
			pbBATT_disconnect_rt.Name = "pbBATT_disconnect_rt";
			pbBATT_disconnect_rt.Size = new System.Drawing.Size(15, 15);
			pbBATT_disconnect_rt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pbBATT_disconnect_rt.TabIndex = 290;
			pbBATT_disconnect_rt.TabStop = false;
			pbBATT_disconnect_rt.Visible = false;
			//
			// pbBATT_oversink
			//
			pbBATT_oversink.Image = ((System.Drawing.Image)(resources.GetObject("pbBATT_oversink.Image")));
			pbBATT_oversink.Location = new System.Drawing.Point(706, 118);
			pbBATT_oversink.Name = "pbBATT_oversink";
			pbBATT_oversink.Size = new System.Drawing.Size(15, 15);
			pbBATT_oversink.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pbBATT_oversink.TabIndex = 289;
			pbBATT_oversink.TabStop = false;
			//
			// pbBATT_charger_limited
			//
			pbBATT_charger_limited.Image = ((System.Drawing.Image)(resources.GetObject("pbBATT_charger_limited.Image")));
			pbBATT_charger_limited.Location = new System.Drawing.Point(706, 98);
			pbBATT_charger_limited.Name = "pbBATT_charger_limited";
			pbBATT_charger_limited.Size = new System.Drawing.Size(15, 15);
			pbBATT_charger_limited.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pbBATT_charger_limited.TabIndex = 288;
			pbBATT_charger_limited.TabStop = false;
			//
			// pbBATT_in_charge
			//
			pbBATT_in_charge.Image = ((System.Drawing.Image)(resources.GetObject("pbBATT_in_charge.Image")));
			pbBATT_in_charge.Location = new System.Drawing.Point(706, 76);
			pbBATT_in_charge.Name = "pbBATT_in_charge";
			pbBATT_in_charge.Size = new System.Drawing.Size(15, 15);
			pbBATT_in_charge.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pbBATT_in_charge.TabIndex = 287;
			pbBATT_in_charge.TabStop = false;
			//
			// lblVOUT_Reduced_by_THT
			//
			lblVOUT_Reduced_by_THT.Location = new System.Drawing.Point(723, 183);
			lblVOUT_Reduced_by_THT.Name = "lblVOUT_Reduced_by_THT";
			lblVOUT_Reduced_by_THT.Size = new System.Drawing.Size(184, 13);
			lblVOUT_Reduced_by_THT.TabIndex = 286;
			lblVOUT_Reduced_by_THT.Text = "_Out Reduced by THT";
			lblVOUT_Reduced_by_THT.Visible = false;
			//
			// lblBATT_low_voltage_rt
			//
			lblBATT_low_voltage_rt.Location = new System.Drawing.Point(723, 139);
			lblBATT_low_voltage_rt.Name = "lblBATT_low_voltage_rt";
			lblBATT_low_voltage_rt.Size = new System.Drawing.Size(184, 13);
			lblBATT_low_voltage_rt.TabIndex = 284;
			lblBATT_low_voltage_rt.Text = "_Battery Low-Voltage";
			//
			// lblMain_RT
			//
			lblMain_RT.Location = new System.Drawing.Point(723, 55);
			lblMain_RT.Name = "lblMain_RT";
			lblMain_RT.Size = new System.Drawing.Size(184, 13);
			lblMain_RT.TabIndex = 281;
			lblMain_RT.Text = "_Main RT";
			//
			// lblBATT_disconnect_rt
			//
			lblBATT_disconnect_rt.Location = new System.Drawing.Point(723, 161);
			lblBATT_disconnect_rt.Name = "lblBATT_disconnect_rt";
			lblBATT_disconnect_rt.Size = new System.Drawing.Size(184, 13);
			lblBATT_disconnect_rt.TabIndex = 280;
			lblBATT_disconnect_rt.Text = "_Batteria disconnessa";
			lblBATT_disconnect_rt.Visible = false;
			//
			// lblBATT_oversink
			//
			lblBATT_oversink.Location = new System.Drawing.Point(723, 118);
			lblBATT_oversink.Name = "lblBATT_oversink";
			lblBATT_oversink.Size = new System.Drawing.Size(184, 13);
			lblBATT_oversink.TabIndex = 279;
			lblBATT_oversink.Text = "_Battery Oversink";
			//
			// lblBATT_charger_limited
			//
			lblBATT_charger_limited.Location = new System.Drawing.Point(723, 97);
			lblBATT_charger_limited.Name = "lblBATT_charger_limited";
			lblBATT_charger_limited.Size = new System.Drawing.Size(184, 13);
			lblBATT_charger_limited.TabIndex = 278;
			lblBATT_charger_limited.Text = "_Caricatore limitato";
			//
			// lblBATT_in_charge
			//
			lblBATT_in_charge.Location = new System.Drawing.Point(723, 76);
			lblBATT_in_charge.Name = "lblBATT_in_charge";
			lblBATT_in_charge.Size = new System.Drawing.Size(184, 13);
			lblBATT_in_charge.TabIndex = 277;
			lblBATT_in_charge.Text = "_Batteria in carica";
			//
			// lblV_SW
			//
			lblV_SW.Location = new System.Drawing.Point(470, 168);
			lblV_SW.Name = "lblV_SW";
			lblV_SW.Size = new System.Drawing.Size(213, 13);
			lblV_SW.TabIndex = 91;
			lblV_SW.Text = "_Tensione uscita switching";
			//
			// lblV_OUT
			//
			lblV_OUT.Location = new System.Drawing.Point(470, 30);
			lblV_OUT.Name = "lblV_OUT";
			lblV_OUT.Size = new System.Drawing.Size(213, 13);
			lblV_OUT.TabIndex = 89;
			lblV_OUT.Text = "_Tensione generale di uscita ";
			//
			// lblI_OUT
			//
			lblI_OUT.Location = new System.Drawing.Point(470, 100);
			lblI_OUT.Name = "lblI_OUT";
			lblI_OUT.Size = new System.Drawing.Size(213, 13);
			lblI_OUT.TabIndex = 87;
			lblI_OUT.Text = "_Corrente generale di uscita ";
			//
			// lblI_CHARGE_BATT
			//
			lblI_CHARGE_BATT.Location = new System.Drawing.Point(238, 238);
			lblI_CHARGE_BATT.Name = "lblI_CHARGE_BATT";
			lblI_CHARGE_BATT.Size = new System.Drawing.Size(213, 13);
			lblI_CHARGE_BATT.TabIndex = 85;
			lblI_CHARGE_BATT.Text = "_Corrente di carica batteria";
			//
			// lblI_SOURCE_BATT
			//
			lblI_SOURCE_BATT.Location = new System.Drawing.Point(238, 168);
			lblI_SOURCE_BATT.Name = "lblI_SOURCE_BATT";
			lblI_SOURCE_BATT.Size = new System.Drawing.Size(213, 13);
			lblI_SOURCE_BATT.TabIndex = 83;
			lblI_SOURCE_BATT.Text = "_Corrente erogata da batteria";
			//
			// lblV_BATT
			//
			lblV_BATT.Location = new System.Drawing.Point(238, 100);
			lblV_BATT.Name = "lblV_BATT";
			lblV_BATT.Size = new System.Drawing.Size(213, 13);
			lblV_BATT.TabIndex = 81;
			lblV_BATT.Text = "_Tensione batteria";
			//
			// lblR_BATT
			//
			lblR_BATT.Location = new System.Drawing.Point(238, 30);
			lblR_BATT.Name = "lblR_BATT";
			lblR_BATT.Size = new System.Drawing.Size(213, 13);
			lblR_BATT.TabIndex = 79;
			lblR_BATT.Text = "_Resistenza interna batteria";
			//
			// lblBattery_temperature
			//
			lblBattery_temperature.Location = new System.Drawing.Point(2, 100);
			lblBattery_temperature.Name = "lblBattery_temperature";
			lblBattery_temperature.Size = new System.Drawing.Size(241, 13);
			lblBattery_temperature.TabIndex = 77;
			lblBattery_temperature.Text = "_Temperatura della batteria";
			//
			// lblDiodes_temperature
			//			
			lblDiodes_temperature.Location = new System.Drawing.Point(2, 168);
			lblDiodes_temperature.Name = "lblDiodes_temperature";
			lblDiodes_temperature.Size = new System.Drawing.Size(241, 13);
			lblDiodes_temperature.TabIndex = 75;
			lblDiodes_temperature.Text = "_Temperatura del diodo raddr. sul secondario";
			//
			// lblBatt_charger_temperature
			//
			lblBatt_charger_temperature.Location = new System.Drawing.Point(4, 30);
			lblBatt_charger_temperature.Name = "lblBatt_charger_temperature";
			lblBatt_charger_temperature.Size = new System.Drawing.Size(241, 13);
			lblBatt_charger_temperature.TabIndex = 73;
			lblBatt_charger_temperature.Text = "_Temperatura del caricabatterie";
			//
			// grpOutBus
			//
			grpOutBus.Controls.Add(dspCorrenteBus);
			grpOutBus.Controls.Add(dspTensioneBus);
			grpOutBus.Controls.Add(lblCorrenteBus);
			grpOutBus.Controls.Add(lblTensioneBus);
			grpOutBus.Location = new System.Drawing.Point(711, 166);
			grpOutBus.Name = "grpOutBus";
			grpOutBus.Size = new System.Drawing.Size(226, 109);
			grpOutBus.TabIndex = 333;
			grpOutBus.TabStop = false;
			grpOutBus.Text = "_Uscita Bus";
			//
			// dspCorrenteBus
			//
			dspCorrenteBus.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			dspCorrenteBus.Location = new System.Drawing.Point(94, 69);
			dspCorrenteBus.Name = "dspCorrenteBus";
			dspCorrenteBus.Size = new System.Drawing.Size(126, 24);
			dspCorrenteBus.TabIndex = 123;
			dspCorrenteBus.Text = "0000.00";
			dspCorrenteBus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// dspTensioneBus
			//
			dspTensioneBus.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			dspTensioneBus.Location = new System.Drawing.Point(94, 29);
			dspTensioneBus.Name = "dspTensioneBus";
			dspTensioneBus.Size = new System.Drawing.Size(126, 24);
			dspTensioneBus.TabIndex = 122;
			dspTensioneBus.Text = "0000.00";
			dspTensioneBus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// lblCorrenteBus
			//
			lblCorrenteBus.Location = new System.Drawing.Point(7, 69);
			lblCorrenteBus.Name = "lblCorrenteBus";
			lblCorrenteBus.Size = new System.Drawing.Size(81, 22);
			lblCorrenteBus.TabIndex = 79;
			lblCorrenteBus.Text = "_Corrente";
			lblCorrenteBus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// lblTensioneBus
			//
			lblTensioneBus.Location = new System.Drawing.Point(7, 29);
			lblTensioneBus.Name = "lblTensioneBus";
			lblTensioneBus.Size = new System.Drawing.Size(81, 22);
			lblTensioneBus.TabIndex = 77;
			lblTensioneBus.Text = "_Tensione";
			lblTensioneBus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// grpAux3
			//
			grpAux3.Controls.Add(dspCorrenteAux3);
			grpAux3.Controls.Add(dspTensioneAux3);
			grpAux3.Controls.Add(lblCorrenteAux3);
			grpAux3.Controls.Add(lblTensioneAux3);
			grpAux3.Location = new System.Drawing.Point(480, 166);
			grpAux3.Name = "grpAux3";
			grpAux3.Size = new System.Drawing.Size(226, 109);
			grpAux3.TabIndex = 332;
			grpAux3.TabStop = false;
			grpAux3.Text = "_Uscita AUX3";
			//
			// dspCorrenteAux3
			//
			dspCorrenteAux3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			dspCorrenteAux3.Location = new System.Drawing.Point(94, 69);
			dspCorrenteAux3.Name = "dspCorrenteAux3";
			dspCorrenteAux3.Size = new System.Drawing.Size(126, 24);
			dspCorrenteAux3.TabIndex = 121;
			dspCorrenteAux3.Text = "0000.00";
			dspCorrenteAux3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// dspTensioneAux3
			//
			dspTensioneAux3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			dspTensioneAux3.Location = new System.Drawing.Point(94, 29);
			dspTensioneAux3.Name = "dspTensioneAux3";
			dspTensioneAux3.Size = new System.Drawing.Size(126, 24);
			dspTensioneAux3.TabIndex = 120;
			dspTensioneAux3.Text = "0000.00";
			dspTensioneAux3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// lblCorrenteAux3
			//
			lblCorrenteAux3.Location = new System.Drawing.Point(7, 69);
			lblCorrenteAux3.Name = "lblCorrenteAux3";
			lblCorrenteAux3.Size = new System.Drawing.Size(81, 22);
			lblCorrenteAux3.TabIndex = 79;
			lblCorrenteAux3.Text = "_Corrente";
			lblCorrenteAux3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// lblTensioneAux3
			//
			lblTensioneAux3.Location = new System.Drawing.Point(7, 29);
			lblTensioneAux3.Name = "lblTensioneAux3";
			lblTensioneAux3.Size = new System.Drawing.Size(81, 22);
			lblTensioneAux3.TabIndex = 77;
			lblTensioneAux3.Text = "_Tensione";
			lblTensioneAux3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// grpAux2
			//
			grpAux2.Controls.Add(dspCorrenteAux2);
			grpAux2.Controls.Add(dspTensioneAux2);
			grpAux2.Controls.Add(lblCorrenteAux2);
			grpAux2.Controls.Add(lblTensioneAux2);
			grpAux2.Location = new System.Drawing.Point(248, 166);
			grpAux2.Name = "grpAux2";
			grpAux2.Size = new System.Drawing.Size(226, 109);
			grpAux2.TabIndex = 331;
			grpAux2.TabStop = false;
			grpAux2.Text = "_Uscita AUX2";
			//
			// dspCorrenteAux2
			//
			dspCorrenteAux2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			dspCorrenteAux2.Location = new System.Drawing.Point(94, 69);
			dspCorrenteAux2.Name = "dspCorrenteAux2";
			dspCorrenteAux2.Size = new System.Drawing.Size(126, 24);
			dspCorrenteAux2.TabIndex = 119;
			dspCorrenteAux2.Text = "0000.00";
			dspCorrenteAux2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// dspTensioneAux2
			//
			dspTensioneAux2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			dspTensioneAux2.Location = new System.Drawing.Point(94, 29);
			dspTensioneAux2.Name = "dspTensioneAux2";
			dspTensioneAux2.Size = new System.Drawing.Size(126, 24);
			dspTensioneAux2.TabIndex = 118;
			dspTensioneAux2.Text = "0000.00";
			dspTensioneAux2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// lblCorrenteAux2
			//
			lblCorrenteAux2.Location = new System.Drawing.Point(7, 69);
			lblCorrenteAux2.Name = "lblCorrenteAux2";
			lblCorrenteAux2.Size = new System.Drawing.Size(81, 22);
			lblCorrenteAux2.TabIndex = 79;
			lblCorrenteAux2.Text = "_Corrente";
			lblCorrenteAux2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// lblTensioneAux2
			//
			lblTensioneAux2.Location = new System.Drawing.Point(7, 29);
			lblTensioneAux2.Name = "lblTensioneAux2";
			lblTensioneAux2.Size = new System.Drawing.Size(81, 22);
			lblTensioneAux2.TabIndex = 77;
			lblTensioneAux2.Text = "_Tensione";
			lblTensioneAux2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// grpAux1
			//
			grpAux1.Controls.Add(dspCorrenteAux1);
			grpAux1.Controls.Add(dspTensioneAux1);
			grpAux1.Controls.Add(lblCorrenteAux1);
			grpAux1.Controls.Add(lblTensioneAux1);
			grpAux1.Location = new System.Drawing.Point(17, 166);
			grpAux1.Name = "grpAux1";
			grpAux1.Size = new System.Drawing.Size(226, 109);
			grpAux1.TabIndex = 330;
			grpAux1.TabStop = false;
			grpAux1.Text = "_Uscita AUX1";
			//
			// dspCorrenteAux1
			//
			dspCorrenteAux1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			dspCorrenteAux1.Location = new System.Drawing.Point(94, 70);
			dspCorrenteAux1.Name = "dspCorrenteAux1";
			dspCorrenteAux1.Size = new System.Drawing.Size(126, 24);
			dspCorrenteAux1.TabIndex = 117;
			dspCorrenteAux1.Text = "0000.00";
			dspCorrenteAux1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// dspTensioneAux1
			//
			dspTensioneAux1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			dspTensioneAux1.Location = new System.Drawing.Point(94, 30);
			dspTensioneAux1.Name = "dspTensioneAux1";
			dspTensioneAux1.Size = new System.Drawing.Size(126, 24);
			dspTensioneAux1.TabIndex = 116;
			dspTensioneAux1.Text = "0000.00";
			dspTensioneAux1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// lblCorrenteAux1
			//
			lblCorrenteAux1.Location = new System.Drawing.Point(4, 70);
			lblCorrenteAux1.Name = "lblCorrenteAux1";
			lblCorrenteAux1.Size = new System.Drawing.Size(81, 22);
			lblCorrenteAux1.TabIndex = 75;
			lblCorrenteAux1.Text = "_Corrente";
			lblCorrenteAux1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// lblTensioneAux1
			//
			lblTensioneAux1.Location = new System.Drawing.Point(4, 30);
			lblTensioneAux1.Name = "lblTensioneAux1";
			lblTensioneAux1.Size = new System.Drawing.Size(81, 22);
			lblTensioneAux1.TabIndex = 73;
			lblTensioneAux1.Text = "_Tensione";
			lblTensioneAux1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// lblBatt_low_voltage
			//
			lblBatt_low_voltage.Location = new System.Drawing.Point(378, 98);
			lblBatt_low_voltage.Name = "lblBatt_low_voltage";
			lblBatt_low_voltage.Size = new System.Drawing.Size(122, 13);
			lblBatt_low_voltage.TabIndex = 329;
			lblBatt_low_voltage.Text = "_Tensione bassa batteria";
			//
			// pbBatt_low_voltage
			//
			pbBatt_low_voltage.Image = ((System.Drawing.Image)(resources.GetObject("pbBatt_low_voltage.Image")));
			pbBatt_low_voltage.Location = new System.Drawing.Point(358, 98);
			pbBatt_low_voltage.Name = "pbBatt_low_voltage";
			pbBatt_low_voltage.Size = new System.Drawing.Size(15, 15);
			pbBatt_low_voltage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pbBatt_low_voltage.TabIndex = 328;
			pbBatt_low_voltage.TabStop = false;
			//  
			// lblOverload_2
			//
			lblOverload_2.Location = new System.Drawing.Point(650, 31);
			lblOverload_2.Name = "lblOverload_2";
			lblOverload_2.Size = new System.Drawing.Size(101, 13);
			lblOverload_2.TabIndex = 327;
			lblOverload_2.Text = "_Sovraccarico 2";
			//
			// pbOverload_2
			//
			pbOverload_2.Image = ((System.Drawing.Image)(resources.GetObject("pbOverload_2.Image")));
			pbOverload_2.Location = new System.Drawing.Point(630, 31);
			pbOverload_2.Name = "pbOverload_2";
			pbOverload_2.Size = new System.Drawing.Size(15, 15);
			pbOverload_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pbOverload_2.TabIndex = 326;
			pbOverload_2.TabStop = false;
			//
			// lblShort_circuit_1
			//
			lblShort_circuit_1.Location = new System.Drawing.Point(516, 10);
			lblShort_circuit_1.Name = "lblShort_circuit_1";
			lblShort_circuit_1.Size = new System.Drawing.Size(103, 13);
			lblShort_circuit_1.TabIndex = 325;
			lblShort_circuit_1.Text = "_Corto circuito 1";
			//
			// pbShort_circuit_1
			//
			pbShort_circuit_1.Image = ((System.Drawing.Image)(resources.GetObject("pbShort_circuit_1.Image")));
			pbShort_circuit_1.Location = new System.Drawing.Point(496, 9);
			pbShort_circuit_1.Name = "pbShort_circuit_1";
			pbShort_circuit_1.Size = new System.Drawing.Size(15, 15);
			pbShort_circuit_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pbShort_circuit_1.TabIndex = 324;
			pbShort_circuit_1.TabStop = false;
			//
			// lblOvervoltage_bus
			//
			lblOvervoltage_bus.Location = new System.Drawing.Point(234, 75);
			lblOvervoltage_bus.Name = "lblOvervoltage_bus";
			lblOvervoltage_bus.Size = new System.Drawing.Size(122, 13);
			lblOvervoltage_bus.TabIndex = 323;
			lblOvervoltage_bus.Text = "_Sopra tensione bus";
			//
			// lblPower_over_heated
			//
			lblPower_over_heated.Location = new System.Drawing.Point(37, 99);
			lblPower_over_heated.Name = "lblPower_over_heated";
			lblPower_over_heated.Size = new System.Drawing.Size(174, 13);
			lblPower_over_heated.TabIndex = 322;
			lblPower_over_heated.Text = "_Surriscaldamento alimentatore";
			//
			// pbOvervoltage_bus
			//
			pbOvervoltage_bus.Image = ((System.Drawing.Image)(resources.GetObject("pbOvervoltage_bus.Image")));
			pbOvervoltage_bus.Location = new System.Drawing.Point(214, 75);
			pbOvervoltage_bus.Name = "pbOvervoltage_bus";
			pbOvervoltage_bus.Size = new System.Drawing.Size(15, 15);
			pbOvervoltage_bus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pbOvervoltage_bus.TabIndex = 321;
			pbOvervoltage_bus.TabStop = false;
			//
			// pbPower_over_heated
			//
			pbPower_over_heated.Image = ((System.Drawing.Image)(resources.GetObject("pbPower_over_heated.Image")));
			pbPower_over_heated.Location = new System.Drawing.Point(17, 98);
			pbPower_over_heated.Name = "pbPower_over_heated";
			pbPower_over_heated.Size = new System.Drawing.Size(15, 15);
			pbPower_over_heated.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pbPower_over_heated.TabIndex = 320;
			pbPower_over_heated.TabStop = false;
			//
			// pbOverload_3
			//
			pbOverload_3.Image = ((System.Drawing.Image)(resources.GetObject("pbOverload_3.Image")));
			pbOverload_3.Location = new System.Drawing.Point(630, 53);
			pbOverload_3.Name = "pbOverload_3";
			pbOverload_3.Size = new System.Drawing.Size(15, 15);
			pbOverload_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pbOverload_3.TabIndex = 319;
			pbOverload_3.TabStop = false;
			//
			// lblOverload_3
			//
			lblOverload_3.Location = new System.Drawing.Point(650, 53);
			lblOverload_3.Name = "lblOverload_3";
			lblOverload_3.Size = new System.Drawing.Size(101, 13);
			lblOverload_3.TabIndex = 318;
			lblOverload_3.Text = "_Sovraccarico 3";
			//
			// lblMains_fault
			//
			lblMains_fault.Location = new System.Drawing.Point(234, 98);
			lblMains_fault.Name = "lblMains_fault";
			lblMains_fault.Size = new System.Drawing.Size(122, 13);
			lblMains_fault.TabIndex = 317;
			lblMains_fault.Text = "_Guasto di rete";
			//
			// lblNot_answer_supplier
			//
			lblNot_answer_supplier.Location = new System.Drawing.Point(234, 121);
			lblNot_answer_supplier.Name = "lblNot_answer_supplier";
			lblNot_answer_supplier.Size = new System.Drawing.Size(161, 13);
			lblNot_answer_supplier.TabIndex = 316;
			lblNot_answer_supplier.Text = "_Nessuna risposta alimentatore";
			//
			// lblOverload_bus
			//
			lblOverload_bus.Location = new System.Drawing.Point(650, 75);
			lblOverload_bus.Name = "lblOverload_bus";
			lblOverload_bus.Size = new System.Drawing.Size(101, 13);
			lblOverload_bus.TabIndex = 315;
			lblOverload_bus.Text = "_Sovraccarico bus";
			//
			// pbMains_fault
			//
			pbMains_fault.Image = ((System.Drawing.Image)(resources.GetObject("pbMains_fault.Image")));
			pbMains_fault.Location = new System.Drawing.Point(214, 98);
			pbMains_fault.Name = "pbMains_fault";
			pbMains_fault.Size = new System.Drawing.Size(15, 15);
			pbMains_fault.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pbMains_fault.TabIndex = 314;
			pbMains_fault.TabStop = false;
			//
			// pbNot_answer_supplier
			//
			pbNot_answer_supplier.Image = ((System.Drawing.Image)(resources.GetObject("pbNot_answer_supplier.Image")));
			pbNot_answer_supplier.Location = new System.Drawing.Point(214, 122);
			pbNot_answer_supplier.Name = "pbNot_answer_supplier";
			pbNot_answer_supplier.Size = new System.Drawing.Size(15, 15);
			pbNot_answer_supplier.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pbNot_answer_supplier.TabIndex = 313;
			pbNot_answer_supplier.TabStop = false;
			//
			// pbOverload_bus
			//
			pbOverload_bus.Image = ((System.Drawing.Image)(resources.GetObject("pbOverload_bus.Image")));
			pbOverload_bus.Location = new System.Drawing.Point(630, 75);
			pbOverload_bus.Name = "pbOverload_bus";
			pbOverload_bus.Size = new System.Drawing.Size(15, 15);
			pbOverload_bus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pbOverload_bus.TabIndex = 312;
			pbOverload_bus.TabStop = false;
			//
			// pbUndervoltage_1
			//
			pbUndervoltage_1.Image = ((System.Drawing.Image)(resources.GetObject("pbUndervoltage_1.Image")));
			pbUndervoltage_1.Location = new System.Drawing.Point(358, 9);
			pbUndervoltage_1.Name = "pbUndervoltage_1";
			pbUndervoltage_1.Size = new System.Drawing.Size(15, 15);
			pbUndervoltage_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pbUndervoltage_1.TabIndex = 311;
			pbUndervoltage_1.TabStop = false;
			//
			// lblUndervoltage_1
			//
			lblUndervoltage_1.Location = new System.Drawing.Point(378, 10);
			lblUndervoltage_1.Name = "lblUndervoltage_1";
			lblUndervoltage_1.Size = new System.Drawing.Size(112, 13);
			lblUndervoltage_1.TabIndex = 310;
			lblUndervoltage_1.Text = "_Sotto tensione 1";
			//
			// lblOverload_1
			//
			lblOverload_1.Location = new System.Drawing.Point(650, 10);
			lblOverload_1.Name = "lblOverload_1";
			lblOverload_1.Size = new System.Drawing.Size(101, 13);
			lblOverload_1.TabIndex = 309;
			lblOverload_1.Text = "_Sovraccarico 1";
			//
			// lblShort_circuit_bus
			//
			lblShort_circuit_bus.Location = new System.Drawing.Point(516, 75);
			lblShort_circuit_bus.Name = "lblShort_circuit_bus";
			lblShort_circuit_bus.Size = new System.Drawing.Size(103, 13);
			lblShort_circuit_bus.TabIndex = 308;
			lblShort_circuit_bus.Text = "_Corto circuito bus";
			//
			// lblShort_circuit_3
			//
			lblShort_circuit_3.Location = new System.Drawing.Point(516, 53);
			lblShort_circuit_3.Name = "lblShort_circuit_3";
			lblShort_circuit_3.Size = new System.Drawing.Size(103, 13);
			lblShort_circuit_3.TabIndex = 307;
			lblShort_circuit_3.Text = "_Corto circuito 3";
			//
			// lblShort_circuit_2
			//
			lblShort_circuit_2.Location = new System.Drawing.Point(516, 31);
			lblShort_circuit_2.Name = "lblShort_circuit_2";
			lblShort_circuit_2.Size = new System.Drawing.Size(103, 13);
			lblShort_circuit_2.TabIndex = 306;
			lblShort_circuit_2.Text = "_Corto circuito 2";
			//
			// lblUndervoltage_bus
			//
			lblUndervoltage_bus.Location = new System.Drawing.Point(378, 75);
			lblUndervoltage_bus.Name = "lblUndervoltage_bus";
			lblUndervoltage_bus.Size = new System.Drawing.Size(112, 13);
			lblUndervoltage_bus.TabIndex = 305;
			lblUndervoltage_bus.Text = "_Sotto tensione bus";
			//
			// lblUndervoltage_3
			//
			lblUndervoltage_3.Location = new System.Drawing.Point(378, 53);
			lblUndervoltage_3.Name = "lblUndervoltage_3";
			lblUndervoltage_3.Size = new System.Drawing.Size(112, 13);
			lblUndervoltage_3.TabIndex = 304;
			lblUndervoltage_3.Text = "_Sotto tensione 3";
			//
			// lblUndervoltage_2
			//
			lblUndervoltage_2.Location = new System.Drawing.Point(378, 31);
			lblUndervoltage_2.Name = "lblUndervoltage_2";
			lblUndervoltage_2.Size = new System.Drawing.Size(112, 13);
			lblUndervoltage_2.TabIndex = 303;
			lblUndervoltage_2.Text = "_Sotto tensione 2";
			//
			// pbOverload_1
			//
			pbOverload_1.Image = ((System.Drawing.Image)(resources.GetObject("pbOverload_1.Image")));
			pbOverload_1.Location = new System.Drawing.Point(630, 9);
			pbOverload_1.Name = "pbOverload_1";
			pbOverload_1.Size = new System.Drawing.Size(15, 15);
			pbOverload_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pbOverload_1.TabIndex = 302;
			pbOverload_1.TabStop = false;
			//
			// pbShort_circuit_bus
			//
			pbShort_circuit_bus.Image = ((System.Drawing.Image)(resources.GetObject("pbShort_circuit_bus.Image")));
			pbShort_circuit_bus.Location = new System.Drawing.Point(496, 75);
		}
	}
}
