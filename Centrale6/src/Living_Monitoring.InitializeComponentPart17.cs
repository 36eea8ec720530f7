/*
 * Lays out the _Nexus group's labels and icons, then builds the power panel placed offscreen at
 * (-10000, -10000).
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Living_Monitoring : Form
    {
        /// <summary>
        /// Icons load from the form's resource file under each control name plus ".Image".
        /// </summary>
        private void InitializeComponentPart17()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Monitoring));
            this.GrpiNexusPER.Controls.Add(this.lblReg_cs_limited_Info);
            this.GrpiNexusPER.Controls.Add(this.lblReg_cs_limited);
            this.GrpiNexusPER.Controls.Add(this.lblServizioVoLTE);
            this.GrpiNexusPER.Controls.Add(this.pnl3G);
            this.GrpiNexusPER.Controls.Add(this.lblGPRSPresente);
            this.GrpiNexusPER.Controls.Add(this.pbiNX_Troubles);
            this.GrpiNexusPER.Controls.Add(this.lbliNX_IMEI);
            this.GrpiNexusPER.Controls.Add(this.lbliNX_GSMModuleRevision);
            this.GrpiNexusPER.Controls.Add(this.lblFieldLevel);
            this.GrpiNexusPER.Controls.Add(this.pbField);
            this.GrpiNexusPER.Controls.Add(this.lbliNX_Troubles);
            this.GrpiNexusPER.Controls.Add(this.lbliNX_Credito);
            this.GrpiNexusPER.Controls.Add(this.lbliNX_Voltage);
            this.GrpiNexusPER.Controls.Add(this.lbliNX_Firmware);
            this.GrpiNexusPER.Controls.Add(this.lbliNX_Operatore);
            this.GrpiNexusPER.Controls.Add(this.pbiNX);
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
            //
            // UP_Power
            //
            this.UP_Power.Controls.Add(this.btnStartMonitoring);
            this.UP_Power.Controls.Add(this.btnStopMonitoring);
            this.UP_Power.Controls.Add(this.grpParAlimentatore);
            this.UP_Power.Controls.Add(this.grpOutBus);
            this.UP_Power.Controls.Add(this.grpAux3);
            this.UP_Power.Controls.Add(this.grpAux2);
            this.UP_Power.Controls.Add(this.grpAux1);
            this.UP_Power.Controls.Add(this.lblBatt_low_voltage);
            this.UP_Power.Controls.Add(this.pbBatt_low_voltage);
            this.UP_Power.Controls.Add(this.lblOverload_2);
            this.UP_Power.Controls.Add(this.pbOverload_2);
            this.UP_Power.Controls.Add(this.lblShort_circuit_1);
            this.UP_Power.Controls.Add(this.pbShort_circuit_1);
            this.UP_Power.Controls.Add(this.lblOvervoltage_bus);
            this.UP_Power.Controls.Add(this.lblPower_over_heated);
            this.UP_Power.Controls.Add(this.pbOvervoltage_bus);
            this.UP_Power.Controls.Add(this.pbPower_over_heated);
            this.UP_Power.Controls.Add(this.pbOverload_3);
            this.UP_Power.Controls.Add(this.lblOverload_3);
            this.UP_Power.Controls.Add(this.lblMains_fault);
            this.UP_Power.Controls.Add(this.lblNot_answer_supplier);
            this.UP_Power.Controls.Add(this.lblOverload_bus);
            this.UP_Power.Controls.Add(this.pbMains_fault);
            this.UP_Power.Controls.Add(this.pbNot_answer_supplier);
            this.UP_Power.Controls.Add(this.pbOverload_bus);
            this.UP_Power.Controls.Add(this.pbUndervoltage_1);
            this.UP_Power.Controls.Add(this.lblUndervoltage_1);
            this.UP_Power.Controls.Add(this.lblOverload_1);
            this.UP_Power.Controls.Add(this.lblShort_circuit_bus);
            this.UP_Power.Controls.Add(this.lblShort_circuit_3);
            this.UP_Power.Controls.Add(this.lblShort_circuit_2);
            this.UP_Power.Controls.Add(this.lblUndervoltage_bus);
            this.UP_Power.Controls.Add(this.lblUndervoltage_3);
            this.UP_Power.Controls.Add(this.lblUndervoltage_2);
            this.UP_Power.Controls.Add(this.pbOverload_1);
            this.UP_Power.Controls.Add(this.pbShort_circuit_bus);
            this.UP_Power.Controls.Add(this.pbShort_circuit_3);
            this.UP_Power.Controls.Add(this.pbShort_circuit_2);
            this.UP_Power.Controls.Add(this.pbUndervoltage_bus);
            this.UP_Power.Controls.Add(this.pbUndervoltage_3);
            this.UP_Power.Controls.Add(this.pbUndervoltage_2);
            this.UP_Power.Controls.Add(this.pbRes_interna_batt);
            this.UP_Power.Controls.Add(this.lblRes_interna_batt);
            this.UP_Power.Controls.Add(this.lblOvervoltage_3);
            this.UP_Power.Controls.Add(this.lblOvervoltage_2);
            this.UP_Power.Controls.Add(this.lblOvervoltage_1);
            this.UP_Power.Controls.Add(this.lblGnd_fault);
            this.UP_Power.Controls.Add(this.lblPower_overload);
            this.UP_Power.Controls.Add(this.lblDisconnected_batt);
            this.UP_Power.Controls.Add(this.lblShort_circuit_batt);
            this.UP_Power.Controls.Add(this.pbOvervoltage_3);
            this.UP_Power.Controls.Add(this.pbOvervoltage_2);
            this.UP_Power.Controls.Add(this.pbOvervoltage_1);
            this.UP_Power.Controls.Add(this.pbGnd_fault);
            this.UP_Power.Controls.Add(this.pbPower_overload);
            this.UP_Power.Controls.Add(this.pbDisconnected_batt);
            this.UP_Power.Controls.Add(this.pbShort_circuit_batt);
            this.UP_Power.Location = new System.Drawing.Point(-10000, -10000);
            this.UP_Power.Name = "UP_Power";
            this.UP_Power.Size = new System.Drawing.Size(1050, 988);
            // 
            // btnStartMonitoring
            // 
            this.btnStartMonitoring.Location = new System.Drawing.Point(798, 9);
            this.btnStartMonitoring.Name = "btnStartMonitoring";
            this.btnStartMonitoring.Size = new System.Drawing.Size(126, 23);
            this.btnStartMonitoring.TabIndex = 285;
            this.btnStartMonitoring.Text = "_Start monitoraggio";
            this.btnStartMonitoring.UseVisualStyleBackColor = true;
            this.btnStartMonitoring.Click += new System.EventHandler(this.btnStartMonitoring_Click);
            // 
            // btnStopMonitoring
            // 
            this.btnStopMonitoring.Location = new System.Drawing.Point(798, 38);
            this.btnStopMonitoring.Name = "btnStopMonitoring";
            this.btnStopMonitoring.Size = new System.Drawing.Size(126, 23);
            this.btnStopMonitoring.TabIndex = 286;
            this.btnStopMonitoring.Text = "_Stop monitoraggio";
            this.btnStopMonitoring.UseVisualStyleBackColor = true;
            this.btnStopMonitoring.Click += new System.EventHandler(this.btnStopMonitoring_Click);
            // 
            // grpParAlimentatore
            // 
            this.grpParAlimentatore.Controls.Add(this.dspI_CHARGE_BATT);
            this.grpParAlimentatore.Controls.Add(this.dspV_SW);
            this.grpParAlimentatore.Controls.Add(this.dspI_OUT);
            this.grpParAlimentatore.Controls.Add(this.dspV_OUT);
            this.grpParAlimentatore.Controls.Add(this.dspI_SOURCE_BATT);
            this.grpParAlimentatore.Controls.Add(this.dspV_BATT);
            this.grpParAlimentatore.Controls.Add(this.dspR_BATT);
            this.grpParAlimentatore.Controls.Add(this.dspDiodes_temperature);
            this.grpParAlimentatore.Controls.Add(this.dspBattery_temperature);
            this.grpParAlimentatore.Controls.Add(this.dspBatt_charger_temperature);
            this.grpParAlimentatore.Controls.Add(this.pbVOUT_Reduced_by_THT);
            this.grpParAlimentatore.Controls.Add(this.pbBATT_low_voltage_rt);
            this.grpParAlimentatore.Controls.Add(this.pbMain_RT);
            this.grpParAlimentatore.Controls.Add(this.pbBATT_disconnect_rt);
            this.grpParAlimentatore.Controls.Add(this.pbBATT_oversink);
            this.grpParAlimentatore.Controls.Add(this.pbBATT_charger_limited);
            this.grpParAlimentatore.Controls.Add(this.pbBATT_in_charge);
            this.grpParAlimentatore.Controls.Add(this.lblVOUT_Reduced_by_THT);
            this.grpParAlimentatore.Controls.Add(this.lblBATT_low_voltage_rt);
            this.grpParAlimentatore.Controls.Add(this.lblMain_RT);
            this.grpParAlimentatore.Controls.Add(this.lblBATT_disconnect_rt);
            this.grpParAlimentatore.Controls.Add(this.lblBATT_oversink);
            this.grpParAlimentatore.Controls.Add(this.lblBATT_charger_limited);
            this.grpParAlimentatore.Controls.Add(this.lblBATT_in_charge);
            this.grpParAlimentatore.Controls.Add(this.lblV_SW);
            this.grpParAlimentatore.Controls.Add(this.lblV_OUT);
            this.grpParAlimentatore.Controls.Add(this.lblI_OUT);
            this.grpParAlimentatore.Controls.Add(this.lblI_CHARGE_BATT);
            this.grpParAlimentatore.Controls.Add(this.lblI_SOURCE_BATT);
            this.grpParAlimentatore.Controls.Add(this.lblV_BATT);
            this.grpParAlimentatore.Controls.Add(this.lblR_BATT);
            this.grpParAlimentatore.Controls.Add(this.lblBattery_temperature);
            this.grpParAlimentatore.Controls.Add(this.lblDiodes_temperature);
            this.grpParAlimentatore.Controls.Add(this.lblBatt_charger_temperature);
            this.grpParAlimentatore.Location = new System.Drawing.Point(17, 281);
            this.grpParAlimentatore.Name = "grpParAlimentatore";
            this.grpParAlimentatore.Size = new System.Drawing.Size(920, 312);
            this.grpParAlimentatore.TabIndex = 334;
            this.grpParAlimentatore.TabStop = false;
            this.grpParAlimentatore.Text = "_Parametri Alimentatore";
            // 
            // dspI_CHARGE_BATT
            // 
            this.dspI_CHARGE_BATT.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspI_CHARGE_BATT.Location = new System.Drawing.Point(325, 257);
            this.dspI_CHARGE_BATT.Name = "dspI_CHARGE_BATT";
            this.dspI_CHARGE_BATT.Size = new System.Drawing.Size(126, 24);
            this.dspI_CHARGE_BATT.TabIndex = 303;
            this.dspI_CHARGE_BATT.Text = "0000.00";
            this.dspI_CHARGE_BATT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dspV_SW
            // 
            this.dspV_SW.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspV_SW.Location = new System.Drawing.Point(557, 187);
            this.dspV_SW.Name = "dspV_SW";
            this.dspV_SW.Size = new System.Drawing.Size(126, 24);
            this.dspV_SW.TabIndex = 302;
            this.dspV_SW.Text = "0000.00";
            this.dspV_SW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dspI_OUT
            // 
            this.dspI_OUT.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspI_OUT.Location = new System.Drawing.Point(557, 119);
            this.dspI_OUT.Name = "dspI_OUT";
            this.dspI_OUT.Size = new System.Drawing.Size(126, 24);
            this.dspI_OUT.TabIndex = 301;
            this.dspI_OUT.Text = "0000.00";
            this.dspI_OUT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dspV_OUT
            // 
            this.dspV_OUT.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspV_OUT.Location = new System.Drawing.Point(557, 49);
            this.dspV_OUT.Name = "dspV_OUT";
            this.dspV_OUT.Size = new System.Drawing.Size(126, 24);
            this.dspV_OUT.TabIndex = 300;
            this.dspV_OUT.Text = "0000.00";
            this.dspV_OUT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dspI_SOURCE_BATT
            // 
            this.dspI_SOURCE_BATT.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspI_SOURCE_BATT.Location = new System.Drawing.Point(325, 187);
            this.dspI_SOURCE_BATT.Name = "dspI_SOURCE_BATT";
            this.dspI_SOURCE_BATT.Size = new System.Drawing.Size(126, 24);
            this.dspI_SOURCE_BATT.TabIndex = 299;
            this.dspI_SOURCE_BATT.Text = "0000.00";
            this.dspI_SOURCE_BATT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dspV_BATT
            // 
            this.dspV_BATT.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspV_BATT.Location = new System.Drawing.Point(325, 119);
            this.dspV_BATT.Name = "dspV_BATT";
            this.dspV_BATT.Size = new System.Drawing.Size(126, 24);
            this.dspV_BATT.TabIndex = 298;
            this.dspV_BATT.Text = "0000.00";
            this.dspV_BATT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dspR_BATT
            // 
            this.dspR_BATT.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspR_BATT.Location = new System.Drawing.Point(325, 49);
            this.dspR_BATT.Name = "dspR_BATT";
            this.dspR_BATT.Size = new System.Drawing.Size(126, 24);
            this.dspR_BATT.TabIndex = 297;
            this.dspR_BATT.Text = "0000.00";
            this.dspR_BATT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dspDiodes_temperature
            // 
            this.dspDiodes_temperature.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspDiodes_temperature.Location = new System.Drawing.Point(91, 187);
            this.dspDiodes_temperature.Name = "dspDiodes_temperature";
            this.dspDiodes_temperature.Size = new System.Drawing.Size(126, 24);
            this.dspDiodes_temperature.TabIndex = 296;
            this.dspDiodes_temperature.Text = "0000.00";
            this.dspDiodes_temperature.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dspBattery_temperature
            // 
            this.dspBattery_temperature.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspBattery_temperature.Location = new System.Drawing.Point(91, 119);
            this.dspBattery_temperature.Name = "dspBattery_temperature";
            this.dspBattery_temperature.Size = new System.Drawing.Size(126, 24);
            this.dspBattery_temperature.TabIndex = 295;
            this.dspBattery_temperature.Text = "0000.00";
            this.dspBattery_temperature.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dspBatt_charger_temperature
            // 
            this.dspBatt_charger_temperature.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspBatt_charger_temperature.Location = new System.Drawing.Point(91, 49);
            this.dspBatt_charger_temperature.Name = "dspBatt_charger_temperature";
            this.dspBatt_charger_temperature.Size = new System.Drawing.Size(126, 24);
            this.dspBatt_charger_temperature.TabIndex = 294;
            this.dspBatt_charger_temperature.Text = "0000.00";
            this.dspBatt_charger_temperature.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbVOUT_Reduced_by_THT
            // 
            this.pbVOUT_Reduced_by_THT.Image = ((System.Drawing.Image)(resources.GetObject("pbVOUT_Reduced_by_THT.Image")));
            this.pbVOUT_Reduced_by_THT.Location = new System.Drawing.Point(706, 183);
            this.pbVOUT_Reduced_by_THT.Name = "pbVOUT_Reduced_by_THT";
            this.pbVOUT_Reduced_by_THT.Size = new System.Drawing.Size(15, 15);
            this.pbVOUT_Reduced_by_THT.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVOUT_Reduced_by_THT.TabIndex = 293;
            this.pbVOUT_Reduced_by_THT.TabStop = false;
            this.pbVOUT_Reduced_by_THT.Visible = false;
            // 
            // pbBATT_low_voltage_rt
            // 
            this.pbBATT_low_voltage_rt.Image = ((System.Drawing.Image)(resources.GetObject("pbBATT_low_voltage_rt.Image")));
            this.pbBATT_low_voltage_rt.Location = new System.Drawing.Point(706, 139);
            this.pbBATT_low_voltage_rt.Name = "pbBATT_low_voltage_rt";
            this.pbBATT_low_voltage_rt.Size = new System.Drawing.Size(15, 15);
            this.pbBATT_low_voltage_rt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBATT_low_voltage_rt.TabIndex = 292;
            this.pbBATT_low_voltage_rt.TabStop = false;
            // 
            // pbMain_RT
            // 
            this.pbMain_RT.Image = ((System.Drawing.Image)(resources.GetObject("pbMain_RT.Image")));
            this.pbMain_RT.Location = new System.Drawing.Point(706, 54);
            this.pbMain_RT.Name = "pbMain_RT";
            this.pbMain_RT.Size = new System.Drawing.Size(15, 15);
            this.pbMain_RT.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbMain_RT.TabIndex = 291;
            this.pbMain_RT.TabStop = false;
            // 
            // pbBATT_disconnect_rt
            // 
            this.pbBATT_disconnect_rt.Image = ((System.Drawing.Image)(resources.GetObject("pbBATT_disconnect_rt.Image")));
            this.pbBATT_disconnect_rt.Location = new System.Drawing.Point(706, 161);
            this.pbBATT_disconnect_rt.Name = "pbBATT_disconnect_rt";
            this.pbBATT_disconnect_rt.Size = new System.Drawing.Size(15, 15);
            this.pbBATT_disconnect_rt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBATT_disconnect_rt.TabIndex = 290;
            this.pbBATT_disconnect_rt.TabStop = false;
            this.pbBATT_disconnect_rt.Visible = false;
            // 
            // pbBATT_oversink
            // 
            this.pbBATT_oversink.Image = ((System.Drawing.Image)(resources.GetObject("pbBATT_oversink.Image")));
            this.pbBATT_oversink.Location = new System.Drawing.Point(706, 118);
            this.pbBATT_oversink.Name = "pbBATT_oversink";
            this.pbBATT_oversink.Size = new System.Drawing.Size(15, 15);
            this.pbBATT_oversink.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBATT_oversink.TabIndex = 289;
            this.pbBATT_oversink.TabStop = false;
            // 
            // pbBATT_charger_limited
            // 
            this.pbBATT_charger_limited.Image = ((System.Drawing.Image)(resources.GetObject("pbBATT_charger_limited.Image")));
            this.pbBATT_charger_limited.Location = new System.Drawing.Point(706, 98);
            this.pbBATT_charger_limited.Name = "pbBATT_charger_limited";
            this.pbBATT_charger_limited.Size = new System.Drawing.Size(15, 15);
            this.pbBATT_charger_limited.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBATT_charger_limited.TabIndex = 288;
            this.pbBATT_charger_limited.TabStop = false;
            // 
            // pbBATT_in_charge
            // 
            this.pbBATT_in_charge.Image = ((System.Drawing.Image)(resources.GetObject("pbBATT_in_charge.Image")));
            this.pbBATT_in_charge.Location = new System.Drawing.Point(706, 76);
            this.pbBATT_in_charge.Name = "pbBATT_in_charge";
            this.pbBATT_in_charge.Size = new System.Drawing.Size(15, 15);
            this.pbBATT_in_charge.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBATT_in_charge.TabIndex = 287;
            this.pbBATT_in_charge.TabStop = false;
            // 
            // lblVOUT_Reduced_by_THT
            // 
            this.lblVOUT_Reduced_by_THT.Location = new System.Drawing.Point(723, 183);
            this.lblVOUT_Reduced_by_THT.Name = "lblVOUT_Reduced_by_THT";
            this.lblVOUT_Reduced_by_THT.Size = new System.Drawing.Size(184, 13);
            this.lblVOUT_Reduced_by_THT.TabIndex = 286;
            this.lblVOUT_Reduced_by_THT.Text = "_Out Reduced by THT";
            this.lblVOUT_Reduced_by_THT.Visible = false;
            // 
            // lblBATT_low_voltage_rt
            // 
            this.lblBATT_low_voltage_rt.Location = new System.Drawing.Point(723, 139);
            this.lblBATT_low_voltage_rt.Name = "lblBATT_low_voltage_rt";
            this.lblBATT_low_voltage_rt.Size = new System.Drawing.Size(184, 13);
            this.lblBATT_low_voltage_rt.TabIndex = 284;
            this.lblBATT_low_voltage_rt.Text = "_Battery Low-Voltage";
            // 
            // lblMain_RT
            // 
            this.lblMain_RT.Location = new System.Drawing.Point(723, 55);
            this.lblMain_RT.Name = "lblMain_RT";
            this.lblMain_RT.Size = new System.Drawing.Size(184, 13);
            this.lblMain_RT.TabIndex = 281;
            this.lblMain_RT.Text = "_Main RT";
            // 
            // lblBATT_disconnect_rt
            // 
            this.lblBATT_disconnect_rt.Location = new System.Drawing.Point(723, 161);
            this.lblBATT_disconnect_rt.Name = "lblBATT_disconnect_rt";
            this.lblBATT_disconnect_rt.Size = new System.Drawing.Size(184, 13);
            this.lblBATT_disconnect_rt.TabIndex = 280;
            this.lblBATT_disconnect_rt.Text = "_Batteria disconnessa";
            this.lblBATT_disconnect_rt.Visible = false;
            // 
            // lblBATT_oversink
            // 
            this.lblBATT_oversink.Location = new System.Drawing.Point(723, 118);
            this.lblBATT_oversink.Name = "lblBATT_oversink";
            this.lblBATT_oversink.Size = new System.Drawing.Size(184, 13);
            this.lblBATT_oversink.TabIndex = 279;
            this.lblBATT_oversink.Text = "_Battery Oversink";
            // 
            // lblBATT_charger_limited
            // 
            this.lblBATT_charger_limited.Location = new System.Drawing.Point(723, 97);
            this.lblBATT_charger_limited.Name = "lblBATT_charger_limited";
            this.lblBATT_charger_limited.Size = new System.Drawing.Size(184, 13);
            this.lblBATT_charger_limited.TabIndex = 278;
            this.lblBATT_charger_limited.Text = "_Caricatore limitato";
            // 
            // lblBATT_in_charge
            // 
            this.lblBATT_in_charge.Location = new System.Drawing.Point(723, 76);
            this.lblBATT_in_charge.Name = "lblBATT_in_charge";
            this.lblBATT_in_charge.Size = new System.Drawing.Size(184, 13);
            this.lblBATT_in_charge.TabIndex = 277;
            this.lblBATT_in_charge.Text = "_Batteria in carica";
            // 
            // lblV_SW
            // 
            this.lblV_SW.Location = new System.Drawing.Point(470, 168);
            this.lblV_SW.Name = "lblV_SW";
            this.lblV_SW.Size = new System.Drawing.Size(213, 13);
            this.lblV_SW.TabIndex = 91;
            this.lblV_SW.Text = "_Tensione uscita switching";
            // 
            // lblV_OUT
            // 
            this.lblV_OUT.Location = new System.Drawing.Point(470, 30);
            this.lblV_OUT.Name = "lblV_OUT";
            this.lblV_OUT.Size = new System.Drawing.Size(213, 13);
            this.lblV_OUT.TabIndex = 89;
            this.lblV_OUT.Text = "_Tensione generale di uscita ";
            // 
            // lblI_OUT
            // 
            this.lblI_OUT.Location = new System.Drawing.Point(470, 100);
            this.lblI_OUT.Name = "lblI_OUT";
            this.lblI_OUT.Size = new System.Drawing.Size(213, 13);
            this.lblI_OUT.TabIndex = 87;
            this.lblI_OUT.Text = "_Corrente generale di uscita ";
            // 
            // lblI_CHARGE_BATT
            // 
            this.lblI_CHARGE_BATT.Location = new System.Drawing.Point(238, 238);
            this.lblI_CHARGE_BATT.Name = "lblI_CHARGE_BATT";
            this.lblI_CHARGE_BATT.Size = new System.Drawing.Size(213, 13);
            this.lblI_CHARGE_BATT.TabIndex = 85;
            this.lblI_CHARGE_BATT.Text = "_Corrente di carica batteria";
            // 
            // lblI_SOURCE_BATT
            // 
            this.lblI_SOURCE_BATT.Location = new System.Drawing.Point(238, 168);
            this.lblI_SOURCE_BATT.Name = "lblI_SOURCE_BATT";
            this.lblI_SOURCE_BATT.Size = new System.Drawing.Size(213, 13);
            this.lblI_SOURCE_BATT.TabIndex = 83;
            this.lblI_SOURCE_BATT.Text = "_Corrente erogata da batteria";
            // 
            // lblV_BATT
            // 
            this.lblV_BATT.Location = new System.Drawing.Point(238, 100);
            this.lblV_BATT.Name = "lblV_BATT";
            this.lblV_BATT.Size = new System.Drawing.Size(213, 13);
            this.lblV_BATT.TabIndex = 81;
            this.lblV_BATT.Text = "_Tensione batteria";
            // 
            // lblR_BATT
            // 
            this.lblR_BATT.Location = new System.Drawing.Point(238, 30);
            this.lblR_BATT.Name = "lblR_BATT";
            this.lblR_BATT.Size = new System.Drawing.Size(213, 13);
            this.lblR_BATT.TabIndex = 79;
            this.lblR_BATT.Text = "_Resistenza interna batteria";
            // 
            // lblBattery_temperature
            // 
            this.lblBattery_temperature.Location = new System.Drawing.Point(2, 100);
            this.lblBattery_temperature.Name = "lblBattery_temperature";
            this.lblBattery_temperature.Size = new System.Drawing.Size(241, 13);
            this.lblBattery_temperature.TabIndex = 77;
            this.lblBattery_temperature.Text = "_Temperatura della batteria";
            // 
            // lblDiodes_temperature
            // 
            this.lblDiodes_temperature.Location = new System.Drawing.Point(2, 168);
            this.lblDiodes_temperature.Name = "lblDiodes_temperature";
            this.lblDiodes_temperature.Size = new System.Drawing.Size(241, 13);
            this.lblDiodes_temperature.TabIndex = 75;
            this.lblDiodes_temperature.Text = "_Temperatura del diodo raddr. sul secondario";
            // 
            // lblBatt_charger_temperature
            // 
            this.lblBatt_charger_temperature.Location = new System.Drawing.Point(4, 30);
            this.lblBatt_charger_temperature.Name = "lblBatt_charger_temperature";
            this.lblBatt_charger_temperature.Size = new System.Drawing.Size(241, 13);
            this.lblBatt_charger_temperature.TabIndex = 73;
            this.lblBatt_charger_temperature.Text = "_Temperatura del caricabatterie";
            // 
            // grpOutBus
            // 
            this.grpOutBus.Controls.Add(this.dspCorrenteBus);
            this.grpOutBus.Controls.Add(this.dspTensioneBus);
            this.grpOutBus.Controls.Add(this.lblCorrenteBus);
            this.grpOutBus.Controls.Add(this.lblTensioneBus);
            this.grpOutBus.Location = new System.Drawing.Point(711, 166);
            this.grpOutBus.Name = "grpOutBus";
            this.grpOutBus.Size = new System.Drawing.Size(226, 109);
            this.grpOutBus.TabIndex = 333;
            this.grpOutBus.TabStop = false;
            this.grpOutBus.Text = "_Uscita Bus";
            // 
            // dspCorrenteBus
            // 
            this.dspCorrenteBus.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspCorrenteBus.Location = new System.Drawing.Point(94, 69);
            this.dspCorrenteBus.Name = "dspCorrenteBus";
            this.dspCorrenteBus.Size = new System.Drawing.Size(126, 24);
            this.dspCorrenteBus.TabIndex = 123;
            this.dspCorrenteBus.Text = "0000.00";
            this.dspCorrenteBus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dspTensioneBus
            // 
            this.dspTensioneBus.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspTensioneBus.Location = new System.Drawing.Point(94, 29);
            this.dspTensioneBus.Name = "dspTensioneBus";
            this.dspTensioneBus.Size = new System.Drawing.Size(126, 24);
            this.dspTensioneBus.TabIndex = 122;
            this.dspTensioneBus.Text = "0000.00";
            this.dspTensioneBus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCorrenteBus
            // 
            this.lblCorrenteBus.Location = new System.Drawing.Point(7, 69);
            this.lblCorrenteBus.Name = "lblCorrenteBus";
            this.lblCorrenteBus.Size = new System.Drawing.Size(81, 22);
            this.lblCorrenteBus.TabIndex = 79;
            this.lblCorrenteBus.Text = "_Corrente";
            this.lblCorrenteBus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTensioneBus
            // 
            this.lblTensioneBus.Location = new System.Drawing.Point(7, 29);
            this.lblTensioneBus.Name = "lblTensioneBus";
            this.lblTensioneBus.Size = new System.Drawing.Size(81, 22);
            this.lblTensioneBus.TabIndex = 77;
            this.lblTensioneBus.Text = "_Tensione";
            this.lblTensioneBus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpAux3
            // 
            this.grpAux3.Controls.Add(this.dspCorrenteAux3);
            this.grpAux3.Controls.Add(this.dspTensioneAux3);
            this.grpAux3.Controls.Add(this.lblCorrenteAux3);
            this.grpAux3.Controls.Add(this.lblTensioneAux3);
            this.grpAux3.Location = new System.Drawing.Point(480, 166);
            this.grpAux3.Name = "grpAux3";
            this.grpAux3.Size = new System.Drawing.Size(226, 109);
            this.grpAux3.TabIndex = 332;
            this.grpAux3.TabStop = false;
            this.grpAux3.Text = "_Uscita AUX3";
            // 
            // dspCorrenteAux3
            // 
            this.dspCorrenteAux3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspCorrenteAux3.Location = new System.Drawing.Point(94, 69);
            this.dspCorrenteAux3.Name = "dspCorrenteAux3";
            this.dspCorrenteAux3.Size = new System.Drawing.Size(126, 24);
            this.dspCorrenteAux3.TabIndex = 121;
            this.dspCorrenteAux3.Text = "0000.00";
            this.dspCorrenteAux3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dspTensioneAux3
            // 
            this.dspTensioneAux3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspTensioneAux3.Location = new System.Drawing.Point(94, 29);
            this.dspTensioneAux3.Name = "dspTensioneAux3";
            this.dspTensioneAux3.Size = new System.Drawing.Size(126, 24);
            this.dspTensioneAux3.TabIndex = 120;
            this.dspTensioneAux3.Text = "0000.00";
            this.dspTensioneAux3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCorrenteAux3
            // 
            this.lblCorrenteAux3.Location = new System.Drawing.Point(7, 69);
            this.lblCorrenteAux3.Name = "lblCorrenteAux3";
            this.lblCorrenteAux3.Size = new System.Drawing.Size(81, 22);
            this.lblCorrenteAux3.TabIndex = 79;
            this.lblCorrenteAux3.Text = "_Corrente";
            this.lblCorrenteAux3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTensioneAux3
            // 
            this.lblTensioneAux3.Location = new System.Drawing.Point(7, 29);
            this.lblTensioneAux3.Name = "lblTensioneAux3";
            this.lblTensioneAux3.Size = new System.Drawing.Size(81, 22);
            this.lblTensioneAux3.TabIndex = 77;
            this.lblTensioneAux3.Text = "_Tensione";
            this.lblTensioneAux3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpAux2
            // 
            this.grpAux2.Controls.Add(this.dspCorrenteAux2);
            this.grpAux2.Controls.Add(this.dspTensioneAux2);
            this.grpAux2.Controls.Add(this.lblCorrenteAux2);
            this.grpAux2.Controls.Add(this.lblTensioneAux2);
            this.grpAux2.Location = new System.Drawing.Point(248, 166);
            this.grpAux2.Name = "grpAux2";
            this.grpAux2.Size = new System.Drawing.Size(226, 109);
            this.grpAux2.TabIndex = 331;
            this.grpAux2.TabStop = false;
            this.grpAux2.Text = "_Uscita AUX2";
            // 
            // dspCorrenteAux2
            // 
            this.dspCorrenteAux2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspCorrenteAux2.Location = new System.Drawing.Point(94, 69);
            this.dspCorrenteAux2.Name = "dspCorrenteAux2";
            this.dspCorrenteAux2.Size = new System.Drawing.Size(126, 24);
            this.dspCorrenteAux2.TabIndex = 119;
            this.dspCorrenteAux2.Text = "0000.00";
            this.dspCorrenteAux2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dspTensioneAux2
            // 
            this.dspTensioneAux2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspTensioneAux2.Location = new System.Drawing.Point(94, 29);
            this.dspTensioneAux2.Name = "dspTensioneAux2";
            this.dspTensioneAux2.Size = new System.Drawing.Size(126, 24);
            this.dspTensioneAux2.TabIndex = 118;
            this.dspTensioneAux2.Text = "0000.00";
            this.dspTensioneAux2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCorrenteAux2
            // 
            this.lblCorrenteAux2.Location = new System.Drawing.Point(7, 69);
            this.lblCorrenteAux2.Name = "lblCorrenteAux2";
            this.lblCorrenteAux2.Size = new System.Drawing.Size(81, 22);
            this.lblCorrenteAux2.TabIndex = 79;
            this.lblCorrenteAux2.Text = "_Corrente";
            this.lblCorrenteAux2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTensioneAux2
            // 
            this.lblTensioneAux2.Location = new System.Drawing.Point(7, 29);
            this.lblTensioneAux2.Name = "lblTensioneAux2";
            this.lblTensioneAux2.Size = new System.Drawing.Size(81, 22);
            this.lblTensioneAux2.TabIndex = 77;
            this.lblTensioneAux2.Text = "_Tensione";
            this.lblTensioneAux2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpAux1
            // 
            this.grpAux1.Controls.Add(this.dspCorrenteAux1);
            this.grpAux1.Controls.Add(this.dspTensioneAux1);
            this.grpAux1.Controls.Add(this.lblCorrenteAux1);
            this.grpAux1.Controls.Add(this.lblTensioneAux1);
            this.grpAux1.Location = new System.Drawing.Point(17, 166);
            this.grpAux1.Name = "grpAux1";
            this.grpAux1.Size = new System.Drawing.Size(226, 109);
            this.grpAux1.TabIndex = 330;
            this.grpAux1.TabStop = false;
            this.grpAux1.Text = "_Uscita AUX1";
            // 
            // dspCorrenteAux1
            // 
            this.dspCorrenteAux1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspCorrenteAux1.Location = new System.Drawing.Point(94, 70);
            this.dspCorrenteAux1.Name = "dspCorrenteAux1";
            this.dspCorrenteAux1.Size = new System.Drawing.Size(126, 24);
            this.dspCorrenteAux1.TabIndex = 117;
            this.dspCorrenteAux1.Text = "0000.00";
            this.dspCorrenteAux1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dspTensioneAux1
            // 
            this.dspTensioneAux1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dspTensioneAux1.Location = new System.Drawing.Point(94, 30);
            this.dspTensioneAux1.Name = "dspTensioneAux1";
            this.dspTensioneAux1.Size = new System.Drawing.Size(126, 24);
            this.dspTensioneAux1.TabIndex = 116;
            this.dspTensioneAux1.Text = "0000.00";
            this.dspTensioneAux1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCorrenteAux1
            // 
            this.lblCorrenteAux1.Location = new System.Drawing.Point(4, 70);
            this.lblCorrenteAux1.Name = "lblCorrenteAux1";
            this.lblCorrenteAux1.Size = new System.Drawing.Size(81, 22);
            this.lblCorrenteAux1.TabIndex = 75;
            this.lblCorrenteAux1.Text = "_Corrente";
            this.lblCorrenteAux1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTensioneAux1
            // 
            this.lblTensioneAux1.Location = new System.Drawing.Point(4, 30);
            this.lblTensioneAux1.Name = "lblTensioneAux1";
            this.lblTensioneAux1.Size = new System.Drawing.Size(81, 22);
            this.lblTensioneAux1.TabIndex = 73;
            this.lblTensioneAux1.Text = "_Tensione";
            this.lblTensioneAux1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBatt_low_voltage
            // 
            this.lblBatt_low_voltage.Location = new System.Drawing.Point(378, 98);
            this.lblBatt_low_voltage.Name = "lblBatt_low_voltage";
            this.lblBatt_low_voltage.Size = new System.Drawing.Size(122, 13);
            this.lblBatt_low_voltage.TabIndex = 329;
            this.lblBatt_low_voltage.Text = "_Tensione bassa batteria";
            // 
            // pbBatt_low_voltage
            // 
            this.pbBatt_low_voltage.Image = ((System.Drawing.Image)(resources.GetObject("pbBatt_low_voltage.Image")));
            this.pbBatt_low_voltage.Location = new System.Drawing.Point(358, 98);
            this.pbBatt_low_voltage.Name = "pbBatt_low_voltage";
            this.pbBatt_low_voltage.Size = new System.Drawing.Size(15, 15);
            this.pbBatt_low_voltage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBatt_low_voltage.TabIndex = 328;
            this.pbBatt_low_voltage.TabStop = false;
            // 
            // lblOverload_2
            // 
            this.lblOverload_2.Location = new System.Drawing.Point(650, 31);
            this.lblOverload_2.Name = "lblOverload_2";
            this.lblOverload_2.Size = new System.Drawing.Size(101, 13);
            this.lblOverload_2.TabIndex = 327;
            this.lblOverload_2.Text = "_Sovraccarico 2";
            // 
            // pbOverload_2
            // 
            this.pbOverload_2.Image = ((System.Drawing.Image)(resources.GetObject("pbOverload_2.Image")));
            this.pbOverload_2.Location = new System.Drawing.Point(630, 31);
            this.pbOverload_2.Name = "pbOverload_2";
            this.pbOverload_2.Size = new System.Drawing.Size(15, 15);
            this.pbOverload_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOverload_2.TabIndex = 326;
            this.pbOverload_2.TabStop = false;
            // 
            // lblShort_circuit_1
            // 
            this.lblShort_circuit_1.Location = new System.Drawing.Point(516, 10);
            this.lblShort_circuit_1.Name = "lblShort_circuit_1";
            this.lblShort_circuit_1.Size = new System.Drawing.Size(103, 13);
            this.lblShort_circuit_1.TabIndex = 325;
            this.lblShort_circuit_1.Text = "_Corto circuito 1";
            // 
            // pbShort_circuit_1
            // 
            this.pbShort_circuit_1.Image = ((System.Drawing.Image)(resources.GetObject("pbShort_circuit_1.Image")));
            this.pbShort_circuit_1.Location = new System.Drawing.Point(496, 9);
            this.pbShort_circuit_1.Name = "pbShort_circuit_1";
            this.pbShort_circuit_1.Size = new System.Drawing.Size(15, 15);
            this.pbShort_circuit_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbShort_circuit_1.TabIndex = 324;
            this.pbShort_circuit_1.TabStop = false;
            // 
            // lblOvervoltage_bus
            // 
            this.lblOvervoltage_bus.Location = new System.Drawing.Point(234, 75);
            this.lblOvervoltage_bus.Name = "lblOvervoltage_bus";
            this.lblOvervoltage_bus.Size = new System.Drawing.Size(122, 13);
            this.lblOvervoltage_bus.TabIndex = 323;
            this.lblOvervoltage_bus.Text = "_Sopra tensione bus";
            // 
            // lblPower_over_heated
            // 
            this.lblPower_over_heated.Location = new System.Drawing.Point(37, 99);
            this.lblPower_over_heated.Name = "lblPower_over_heated";
            this.lblPower_over_heated.Size = new System.Drawing.Size(174, 13);
            this.lblPower_over_heated.TabIndex = 322;
            this.lblPower_over_heated.Text = "_Surriscaldamento alimentatore";
            // 
            // pbOvervoltage_bus
            // 
            this.pbOvervoltage_bus.Image = ((System.Drawing.Image)(resources.GetObject("pbOvervoltage_bus.Image")));
            this.pbOvervoltage_bus.Location = new System.Drawing.Point(214, 75);
            this.pbOvervoltage_bus.Name = "pbOvervoltage_bus";
            this.pbOvervoltage_bus.Size = new System.Drawing.Size(15, 15);
            this.pbOvervoltage_bus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOvervoltage_bus.TabIndex = 321;
            this.pbOvervoltage_bus.TabStop = false;
            // 
            // pbPower_over_heated
            // 
            this.pbPower_over_heated.Image = ((System.Drawing.Image)(resources.GetObject("pbPower_over_heated.Image")));
            this.pbPower_over_heated.Location = new System.Drawing.Point(17, 98);
            this.pbPower_over_heated.Name = "pbPower_over_heated";
            this.pbPower_over_heated.Size = new System.Drawing.Size(15, 15);
            this.pbPower_over_heated.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbPower_over_heated.TabIndex = 320;
            this.pbPower_over_heated.TabStop = false;
            // 
            // pbOverload_3
            // 
            this.pbOverload_3.Image = ((System.Drawing.Image)(resources.GetObject("pbOverload_3.Image")));
            this.pbOverload_3.Location = new System.Drawing.Point(630, 53);
            this.pbOverload_3.Name = "pbOverload_3";
            this.pbOverload_3.Size = new System.Drawing.Size(15, 15);
            this.pbOverload_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOverload_3.TabIndex = 319;
            this.pbOverload_3.TabStop = false;
            // 
            // lblOverload_3
            // 
            this.lblOverload_3.Location = new System.Drawing.Point(650, 53);
            this.lblOverload_3.Name = "lblOverload_3";
            this.lblOverload_3.Size = new System.Drawing.Size(101, 13);
            this.lblOverload_3.TabIndex = 318;
            this.lblOverload_3.Text = "_Sovraccarico 3";
            // 
            // lblMains_fault
            // 
            this.lblMains_fault.Location = new System.Drawing.Point(234, 98);
            this.lblMains_fault.Name = "lblMains_fault";
            this.lblMains_fault.Size = new System.Drawing.Size(122, 13);
            this.lblMains_fault.TabIndex = 317;
            this.lblMains_fault.Text = "_Guasto di rete";
            // 
            // lblNot_answer_supplier
            // 
            this.lblNot_answer_supplier.Location = new System.Drawing.Point(234, 121);
            this.lblNot_answer_supplier.Name = "lblNot_answer_supplier";
            this.lblNot_answer_supplier.Size = new System.Drawing.Size(161, 13);
            this.lblNot_answer_supplier.TabIndex = 316;
            this.lblNot_answer_supplier.Text = "_Nessuna risposta alimentatore";
            // 
            // lblOverload_bus
            // 
            this.lblOverload_bus.Location = new System.Drawing.Point(650, 75);
            this.lblOverload_bus.Name = "lblOverload_bus";
            this.lblOverload_bus.Size = new System.Drawing.Size(101, 13);
            this.lblOverload_bus.TabIndex = 315;
            this.lblOverload_bus.Text = "_Sovraccarico bus";
            // 
            // pbMains_fault
            // 
            this.pbMains_fault.Image = ((System.Drawing.Image)(resources.GetObject("pbMains_fault.Image")));
            this.pbMains_fault.Location = new System.Drawing.Point(214, 98);
            this.pbMains_fault.Name = "pbMains_fault";
            this.pbMains_fault.Size = new System.Drawing.Size(15, 15);
            this.pbMains_fault.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbMains_fault.TabIndex = 314;
            this.pbMains_fault.TabStop = false;
            // 
            // pbNot_answer_supplier
            // 
            this.pbNot_answer_supplier.Image = ((System.Drawing.Image)(resources.GetObject("pbNot_answer_supplier.Image")));
            this.pbNot_answer_supplier.Location = new System.Drawing.Point(214, 122);
            this.pbNot_answer_supplier.Name = "pbNot_answer_supplier";
            this.pbNot_answer_supplier.Size = new System.Drawing.Size(15, 15);
            this.pbNot_answer_supplier.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbNot_answer_supplier.TabIndex = 313;
            this.pbNot_answer_supplier.TabStop = false;
            // 
            // pbOverload_bus
            // 
            this.pbOverload_bus.Image = ((System.Drawing.Image)(resources.GetObject("pbOverload_bus.Image")));
            this.pbOverload_bus.Location = new System.Drawing.Point(630, 75);
            this.pbOverload_bus.Name = "pbOverload_bus";
            this.pbOverload_bus.Size = new System.Drawing.Size(15, 15);
            this.pbOverload_bus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOverload_bus.TabIndex = 312;
            this.pbOverload_bus.TabStop = false;
            // 
            // pbUndervoltage_1
            // 
            this.pbUndervoltage_1.Image = ((System.Drawing.Image)(resources.GetObject("pbUndervoltage_1.Image")));
            this.pbUndervoltage_1.Location = new System.Drawing.Point(358, 9);
            this.pbUndervoltage_1.Name = "pbUndervoltage_1";
            this.pbUndervoltage_1.Size = new System.Drawing.Size(15, 15);
            this.pbUndervoltage_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbUndervoltage_1.TabIndex = 311;
            this.pbUndervoltage_1.TabStop = false;
            // 
            // lblUndervoltage_1
            // 
            this.lblUndervoltage_1.Location = new System.Drawing.Point(378, 10);
            this.lblUndervoltage_1.Name = "lblUndervoltage_1";
            this.lblUndervoltage_1.Size = new System.Drawing.Size(112, 13);
            this.lblUndervoltage_1.TabIndex = 310;
            this.lblUndervoltage_1.Text = "_Sotto tensione 1";
            // 
            // lblOverload_1
            // 
            this.lblOverload_1.Location = new System.Drawing.Point(650, 10);
            this.lblOverload_1.Name = "lblOverload_1";
            this.lblOverload_1.Size = new System.Drawing.Size(101, 13);
            this.lblOverload_1.TabIndex = 309;
            this.lblOverload_1.Text = "_Sovraccarico 1";
            // 
            // lblShort_circuit_bus
            // 
            this.lblShort_circuit_bus.Location = new System.Drawing.Point(516, 75);
            this.lblShort_circuit_bus.Name = "lblShort_circuit_bus";
            this.lblShort_circuit_bus.Size = new System.Drawing.Size(103, 13);
            this.lblShort_circuit_bus.TabIndex = 308;
            this.lblShort_circuit_bus.Text = "_Corto circuito bus";
            // 
            // lblShort_circuit_3
            // 
            this.lblShort_circuit_3.Location = new System.Drawing.Point(516, 53);
            this.lblShort_circuit_3.Name = "lblShort_circuit_3";
            this.lblShort_circuit_3.Size = new System.Drawing.Size(103, 13);
            this.lblShort_circuit_3.TabIndex = 307;
            this.lblShort_circuit_3.Text = "_Corto circuito 3";
            // 
            // lblShort_circuit_2
            // 
            this.lblShort_circuit_2.Location = new System.Drawing.Point(516, 31);
            this.lblShort_circuit_2.Name = "lblShort_circuit_2";
            this.lblShort_circuit_2.Size = new System.Drawing.Size(103, 13);
            this.lblShort_circuit_2.TabIndex = 306;
            this.lblShort_circuit_2.Text = "_Corto circuito 2";
            // 
            // lblUndervoltage_bus
            // 
            this.lblUndervoltage_bus.Location = new System.Drawing.Point(378, 75);
            this.lblUndervoltage_bus.Name = "lblUndervoltage_bus";
            this.lblUndervoltage_bus.Size = new System.Drawing.Size(112, 13);
            this.lblUndervoltage_bus.TabIndex = 305;
            this.lblUndervoltage_bus.Text = "_Sotto tensione bus";
            // 
            // lblUndervoltage_3
            // 
            this.lblUndervoltage_3.Location = new System.Drawing.Point(378, 53);
            this.lblUndervoltage_3.Name = "lblUndervoltage_3";
            this.lblUndervoltage_3.Size = new System.Drawing.Size(112, 13);
            this.lblUndervoltage_3.TabIndex = 304;
            this.lblUndervoltage_3.Text = "_Sotto tensione 3";
            // 
            // lblUndervoltage_2
            // 
            this.lblUndervoltage_2.Location = new System.Drawing.Point(378, 31);
            this.lblUndervoltage_2.Name = "lblUndervoltage_2";
            this.lblUndervoltage_2.Size = new System.Drawing.Size(112, 13);
            this.lblUndervoltage_2.TabIndex = 303;
            this.lblUndervoltage_2.Text = "_Sotto tensione 2";
            // 
            // pbOverload_1
            // 
            this.pbOverload_1.Image = ((System.Drawing.Image)(resources.GetObject("pbOverload_1.Image")));
            this.pbOverload_1.Location = new System.Drawing.Point(630, 9);
            this.pbOverload_1.Name = "pbOverload_1";
            this.pbOverload_1.Size = new System.Drawing.Size(15, 15);
            this.pbOverload_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOverload_1.TabIndex = 302;
            this.pbOverload_1.TabStop = false;
            // 
            // pbShort_circuit_bus
            // 
            this.pbShort_circuit_bus.Image = ((System.Drawing.Image)(resources.GetObject("pbShort_circuit_bus.Image")));
            this.pbShort_circuit_bus.Location = new System.Drawing.Point(496, 75);
            this.pbShort_circuit_bus.Name = "pbShort_circuit_bus";
            this.pbShort_circuit_bus.Size = new System.Drawing.Size(15, 15);
        }
    }
}
