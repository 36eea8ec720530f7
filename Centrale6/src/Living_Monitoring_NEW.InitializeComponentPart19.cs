/*
 * Sets layout, text and images for status labels, fault icons, image lists, toolbar items, a
 * hidden tab strip with eleven device tabs, and a timer grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;

namespace Centrale6 {
    public partial class Living_Monitoring_NEW : Form {
        #region Initialize Component PART 19
        /// <summary>
        /// Every control it touches is a form field, so all of them must already be constructed
        /// before this runs.
        /// </summary>
        private void InitializeComponentPart19() {

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Monitoring_NEW));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance("ESPA");
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance("TAST");
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance("LETT");
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance("TAPP");
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance("TEMP");
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab11 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            dspBattery_temperature_S.Size = new System.Drawing.Size(126, 24);
            dspBattery_temperature_S.TabIndex = 295;
            dspBattery_temperature_S.Text = "0000.00";
            dspBattery_temperature_S.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblV_SW_S
            //
            lblV_SW_S.Location = new Point(470, 168);
            lblV_SW_S.Name = "lblV_SW_S";
            lblV_SW_S.Size = new Size(213, 13);
            lblV_SW_S.TabIndex = 91;
            lblV_SW_S.Text = "_Tensione uscita switching";
            //
            //lblV_BATT_S
            //
            lblV_BATT_S.Location = new Point(238, 100);
            lblV_BATT_S.Name = "lblV_BATT_S";
            lblV_BATT_S.Size = new Size(213, 13);
            lblV_BATT_S.TabIndex = 81;
            lblV_BATT_S.Text = "_Tensione batteria";
            //
            //lblR_BATT_S
            //
            lblR_BATT_S.Location = new Point(239, 30);
            lblR_BATT_S.Name = "lblR_BATT_S";
            lblR_BATT_S.Size = new Size(213, 13);
            lblR_BATT_S.TabIndex = 79;
            lblR_BATT_S.Text = "_Resistenza interna batteria";
            //
            //lblBattery_temperature_S
            //
            lblBattery_temperature_S.Location = new Point(2, 100);
            lblBattery_temperature_S.Name = "lblBattery_temperature_S";
            lblBattery_temperature_S.Size = new Size(241, 13);
            lblBattery_temperature_S.TabIndex = 77;
            lblBattery_temperature_S.Text = "_Temperatura della batteria";
            //
            //grpOutBus_S
            //
            grpOutBus_S.Controls.Add(dspCorrenteBus_S);
            grpOutBus_S.Controls.Add(dspTensioneBus_S);
            grpOutBus_S.Controls.Add(lblCorrenteBus_S);
            grpOutBus_S.Controls.Add(lblTensioneBus_S);
            grpOutBus_S.Location = new Point(705, 183);
            grpOutBus_S.Name = "grpOutBus_S";
            grpOutBus_S.Size = new Size(226, 109);
            grpOutBus_S.TabIndex = 390;
            grpOutBus_S.TabStop = false;
            grpOutBus_S.Text = "_Uscita Bus";
            //
            //dspCorrenteBus_S
            //
            dspCorrenteBus_S.Font = new Font("Microsoft Sans Serif", 10.0f, ((FontStyle)(FontStyle.Bold)), GraphicsUnit.Point, ((Byte)(0)));
            dspCorrenteBus_S.Location = new Point(94, 69);
            dspCorrenteBus_S.Name = "dspCorrenteBus_S";
            dspCorrenteBus_S.Size = new Size(126, 24);
            dspCorrenteBus_S.TabIndex = 123;
            dspCorrenteBus_S.Text = "0000.00";
            dspCorrenteBus_S.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //dspTensioneBus_S
            //
            dspTensioneBus_S.Font = new Font("Microsoft Sans Serif", 10.0f, ((FontStyle)(FontStyle.Bold)), GraphicsUnit.Point, ((Byte)(0)));
            dspTensioneBus_S.Location = new Point(94, 29);
            dspTensioneBus_S.Name = "dspTensioneBus_S";
            dspTensioneBus_S.Size = new Size(126, 24);
            dspTensioneBus_S.TabIndex = 122;
            dspTensioneBus_S.Text = "0000.00";
            dspTensioneBus_S.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblCorrenteBus_S
            //
            lblCorrenteBus_S.Location = new Point(7, 69);
            lblCorrenteBus_S.Name = "lblCorrenteBus_S";
            lblCorrenteBus_S.Size = new Size(81, 22);
            lblCorrenteBus_S.TabIndex = 79;
            lblCorrenteBus_S.Text = "_Corrente";
            lblCorrenteBus_S.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblTensioneBus_S
            //
            lblTensioneBus_S.Location = new Point(7, 29);
            lblTensioneBus_S.Name = "lblTensioneBus_S";
            lblTensioneBus_S.Size = new Size(81, 22);
            lblTensioneBus_S.TabIndex = 77;
            lblTensioneBus_S.Text = "_Tensione";
            lblTensioneBus_S.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //grpAux1_S
            //
            grpAux1_S.Controls.Add(dspCorrenteAux1_S);
            grpAux1_S.Controls.Add(dspTensioneAux1_S);
            grpAux1_S.Controls.Add(lblCorrenteAux1_S);
            grpAux1_S.Controls.Add(lblTensioneAux1_S);
            grpAux1_S.Location = new Point(11, 183);
            grpAux1_S.Name = "grpAux1_S";
            grpAux1_S.Size = new Size(226, 109);
            grpAux1_S.TabIndex = 387;
            grpAux1_S.TabStop = false;
            grpAux1_S.Text = "_Uscita AUX1";
            //
            //dspCorrenteAux1_S
            //
            dspCorrenteAux1_S.Font = new Font("Microsoft Sans Serif", 10.0f, ((FontStyle)(FontStyle.Bold)), GraphicsUnit.Point, ((Byte)(0)));
            dspCorrenteAux1_S.Location = new Point(94, 70);
            dspCorrenteAux1_S.Name = "dspCorrenteAux1_S";
            dspCorrenteAux1_S.Size = new Size(126, 24);
            dspCorrenteAux1_S.TabIndex = 117;
            dspCorrenteAux1_S.Text = "0000.00";
            dspCorrenteAux1_S.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //dspTensioneAux1_S
            //
            dspTensioneAux1_S.Font = new Font("Microsoft Sans Serif", 10.0f, ((FontStyle)(FontStyle.Bold)), GraphicsUnit.Point, ((Byte)(0)));
            dspTensioneAux1_S.Location = new Point(94, 30);
            dspTensioneAux1_S.Name = "dspTensioneAux1_S";
            dspTensioneAux1_S.Size = new Size(126, 24);
            dspTensioneAux1_S.TabIndex = 116;
            dspTensioneAux1_S.Text = "0000.00";
            dspTensioneAux1_S.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblCorrenteAux1_S
            //
            lblCorrenteAux1_S.Location = new Point(4, 70);
            lblCorrenteAux1_S.Name = "lblCorrenteAux1_S";
            lblCorrenteAux1_S.Size = new Size(81, 22);
            lblCorrenteAux1_S.TabIndex = 75;
            lblCorrenteAux1_S.Text = "_Corrente";
            lblCorrenteAux1_S.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblTensioneAux1_S
            //
            lblTensioneAux1_S.Location = new Point(4, 30);
            lblTensioneAux1_S.Name = "lblTensioneAux1_S";
            lblTensioneAux1_S.Size = new Size(81, 22);
            lblTensioneAux1_S.TabIndex = 73;
            lblTensioneAux1_S.Text = "_Tensione";
            lblTensioneAux1_S.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblBatt_low_voltage_S
            //
            lblBatt_low_voltage_S.Location = new Point(372, 115);
            lblBatt_low_voltage_S.Name = "lblBatt_low_voltage_S";
            lblBatt_low_voltage_S.Size = new Size(122, 13);
            lblBatt_low_voltage_S.TabIndex = 386;
            lblBatt_low_voltage_S.Text = "_Tensione bassa batteria";
            //
            //pbBatt_low_voltage_S
            //
            pbBatt_low_voltage_S.Image = ((System.Drawing.Image)(resources.GetObject("pbBatt_low_voltage_S.Image")));
            pbBatt_low_voltage_S.Location = new Point(352, 115);
            pbBatt_low_voltage_S.Name = "pbBatt_low_voltage_S";
            pbBatt_low_voltage_S.Size = new Size(15, 15);
            pbBatt_low_voltage_S.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbBatt_low_voltage_S.TabIndex = 385;
            pbBatt_low_voltage_S.TabStop = false;
            //
            //lblShort_circuit_1_S
            //
            lblShort_circuit_1_S.Location = new Point(510, 27);
            lblShort_circuit_1_S.Name = "lblShort_circuit_1_S";
            lblShort_circuit_1_S.Size = new Size(103, 13);
            lblShort_circuit_1_S.TabIndex = 382;
            lblShort_circuit_1_S.Text = "_Corto circuito 1";
            //
            //pbShort_circuit_1_S
            //
            pbShort_circuit_1_S.Image = ((System.Drawing.Image)(resources.GetObject("pbShort_circuit_1_S.Image")));
            pbShort_circuit_1_S.Location = new Point(490, 26);
            pbShort_circuit_1_S.Name = "pbShort_circuit_1_S";
            pbShort_circuit_1_S.Size = new Size(15, 15);
            pbShort_circuit_1_S.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbShort_circuit_1_S.TabIndex = 381;
            pbShort_circuit_1_S.TabStop = false;
            //
            //lblOvervoltage_bus_S
            //
            lblOvervoltage_bus_S.Location = new Point(228, 92);
            lblOvervoltage_bus_S.Name = "lblOvervoltage_bus_S";
            lblOvervoltage_bus_S.Size = new Size(122, 13);
            lblOvervoltage_bus_S.TabIndex = 380;
            lblOvervoltage_bus_S.Text = "_Sopra tensione bus";
            //
            //pbOvervoltage_bus_S
            //
            pbOvervoltage_bus_S.Image = ((System.Drawing.Image)(resources.GetObject("pbOvervoltage_bus_S.Image")));
            pbOvervoltage_bus_S.Location = new Point(208, 92);
            pbOvervoltage_bus_S.Name = "pbOvervoltage_bus_S";
            pbOvervoltage_bus_S.Size = new Size(15, 15);
            pbOvervoltage_bus_S.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbOvervoltage_bus_S.TabIndex = 378;
            pbOvervoltage_bus_S.TabStop = false;
            //
            //lblMains_fault_S
            //
            lblMains_fault_S.Location = new Point(228, 115);
            lblMains_fault_S.Name = "lblMains_fault_S";
            lblMains_fault_S.Size = new Size(122, 13);
            lblMains_fault_S.TabIndex = 374;
            lblMains_fault_S.Text = "_Guasto di rete";
            //
            //lblOverload_bus_S
            //
            lblOverload_bus_S.Location = new Point(644, 92);
            lblOverload_bus_S.Name = "lblOverload_bus_S";
            lblOverload_bus_S.Size = new Size(101, 13);
            lblOverload_bus_S.TabIndex = 372;
            lblOverload_bus_S.Text = "_Sovraccarico bus";
            //
            //pbMains_fault_S
            //
            pbMains_fault_S.Image = ((System.Drawing.Image)(resources.GetObject("pbMains_fault_S.Image")));
            pbMains_fault_S.Location = new Point(208, 115);
            pbMains_fault_S.Name = "pbMains_fault_S";
            pbMains_fault_S.Size = new Size(15, 15);
            pbMains_fault_S.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbMains_fault_S.TabIndex = 371;
            pbMains_fault_S.TabStop = false;
            //
            //pbOverload_bus_S
            //
            pbOverload_bus_S.Image = ((System.Drawing.Image)(resources.GetObject("pbOverload_bus_S.Image")));
            pbOverload_bus_S.Location = new Point(624, 92);
            pbOverload_bus_S.Name = "pbOverload_bus_S";
            pbOverload_bus_S.Size = new Size(15, 15);
            pbOverload_bus_S.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbOverload_bus_S.TabIndex = 369;
            pbOverload_bus_S.TabStop = false;
            //
            //pbUndervoltage_1_S
            //
            pbUndervoltage_1_S.Image = ((System.Drawing.Image)(resources.GetObject("pbUndervoltage_1_S.Image")));
            pbUndervoltage_1_S.Location = new Point(352, 26);
            pbUndervoltage_1_S.Name = "pbUndervoltage_1_S";
            pbUndervoltage_1_S.Size = new Size(15, 15);
            pbUndervoltage_1_S.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbUndervoltage_1_S.TabIndex = 368;
            pbUndervoltage_1_S.TabStop = false;
            //
            //lblUndervoltage_1_S
            //
            lblUndervoltage_1_S.Location = new Point(372, 27);
            lblUndervoltage_1_S.Name = "lblUndervoltage_1_S";
            lblUndervoltage_1_S.Size = new Size(112, 13);
            lblUndervoltage_1_S.TabIndex = 367;
            lblUndervoltage_1_S.Text = "_Sotto tensione 1";
            //
            //lblOverload_1_S
            //
            lblOverload_1_S.Location = new Point(644, 27);
            lblOverload_1_S.Name = "lblOverload_1_S";
            lblOverload_1_S.Size = new Size(101, 13);
            lblOverload_1_S.TabIndex = 366;
            lblOverload_1_S.Text = "_Sovraccarico 1";
            //
            //lblShort_circuit_bus_S
            //
            lblShort_circuit_bus_S.Location = new Point(510, 92);
            lblShort_circuit_bus_S.Name = "lblShort_circuit_bus_S";
            lblShort_circuit_bus_S.Size = new Size(103, 13);
            lblShort_circuit_bus_S.TabIndex = 365;
            lblShort_circuit_bus_S.Text = "_Corto circuito bus";
            //
            //lblUndervoltage_bus_S
            //
            lblUndervoltage_bus_S.Location = new Point(372, 92);
            lblUndervoltage_bus_S.Name = "lblUndervoltage_bus_S";
            lblUndervoltage_bus_S.Size = new Size(112, 13);
            lblUndervoltage_bus_S.TabIndex = 362;
            lblUndervoltage_bus_S.Text = "_Sotto tensione bus";
            //
            //pbOverload_1_S
            //
            pbOverload_1_S.Image = ((System.Drawing.Image)(resources.GetObject("pbOverload_1_S.Image")));
            pbOverload_1_S.Location = new Point(624, 26);
            pbOverload_1_S.Name = "pbOverload_1_S";
            pbOverload_1_S.Size = new Size(15, 15);
            pbOverload_1_S.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbOverload_1_S.TabIndex = 359;
            pbOverload_1_S.TabStop = false;
            //
            //pbShort_circuit_bus_S
            //
            pbShort_circuit_bus_S.Image = ((System.Drawing.Image)(resources.GetObject("pbShort_circuit_bus_S.Image")));
            pbShort_circuit_bus_S.Location = new Point(490, 92);
            pbShort_circuit_bus_S.Name = "pbShort_circuit_bus_S";
            pbShort_circuit_bus_S.Size = new Size(15, 15);
            pbShort_circuit_bus_S.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbShort_circuit_bus_S.TabIndex = 358;
            pbShort_circuit_bus_S.TabStop = false;
            //
            //pbUndervoltage_bus_S
            //
            pbUndervoltage_bus_S.Image = ((System.Drawing.Image)(resources.GetObject("pbUndervoltage_bus_S.Image")));
            pbUndervoltage_bus_S.Location = new Point(352, 92);
            pbUndervoltage_bus_S.Name = "pbUndervoltage_bus_S";
            pbUndervoltage_bus_S.Size = new Size(15, 15);
            pbUndervoltage_bus_S.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbUndervoltage_bus_S.TabIndex = 355;
            pbUndervoltage_bus_S.TabStop = false;
            //
            //pbRes_interna_batt_S
            //
            pbRes_interna_batt_S.Image = ((System.Drawing.Image)(resources.GetObject("pbRes_interna_batt_S.Image")));
            pbRes_interna_batt_S.Location = new Point(11, 26);
            pbRes_interna_batt_S.Name = "pbRes_interna_batt_S";
            pbRes_interna_batt_S.Size = new Size(15, 15);
            pbRes_interna_batt_S.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbRes_interna_batt_S.TabIndex = 352;
            pbRes_interna_batt_S.TabStop = false;
            //
            //lblRes_interna_batt_S
            //
            lblRes_interna_batt_S.Location = new Point(31, 27);
            lblRes_interna_batt_S.Name = "lblRes_interna_batt_S";
            lblRes_interna_batt_S.Size = new Size(174, 13);
            lblRes_interna_batt_S.TabIndex = 351;
            lblRes_interna_batt_S.Text = "_Resistenza interna batteria";
            //
            //lblOvervoltage_1_S
            //
            lblOvervoltage_1_S.Location = new Point(228, 27);
            lblOvervoltage_1_S.Name = "lblOvervoltage_1_S";
            lblOvervoltage_1_S.Size = new Size(122, 13);
            lblOvervoltage_1_S.TabIndex = 348;
            lblOvervoltage_1_S.Text = "_Sopra tensione 1";
            //
            //lblDisconnected_batt_S
            //
            lblDisconnected_batt_S.Location = new Point(31, 70);
            lblDisconnected_batt_S.Name = "lblDisconnected_batt_S";
            lblDisconnected_batt_S.Size = new Size(174, 13);
            lblDisconnected_batt_S.TabIndex = 345;
            lblDisconnected_batt_S.Text = "_Batteria disconnessa";
            //
            //pbOvervoltage_1_S
            //
            pbOvervoltage_1_S.Image = ((System.Drawing.Image)(resources.GetObject("pbOvervoltage_1_S.Image")));
            pbOvervoltage_1_S.Location = new Point(208, 26);
            pbOvervoltage_1_S.Name = "pbOvervoltage_1_S";
            pbOvervoltage_1_S.Size = new Size(15, 15);
            pbOvervoltage_1_S.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbOvervoltage_1_S.TabIndex = 339;
            pbOvervoltage_1_S.TabStop = false;
            //
            //pbDisconnected_batt_S
            //
            pbDisconnected_batt_S.Image = ((System.Drawing.Image)(resources.GetObject("pbDisconnected_batt_S.Image")));
            pbDisconnected_batt_S.Location = new Point(11, 70);
            pbDisconnected_batt_S.Name = "pbDisconnected_batt_S";
            pbDisconnected_batt_S.Size = new Size(15, 15);
            pbDisconnected_batt_S.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pbDisconnected_batt_S.TabIndex = 336;
            pbDisconnected_batt_S.TabStop = false;
            //
            //imageList1
            //
            imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            imageList1.TransparentColor = System.Drawing.Color.Transparent;
            imageList1.Images.SetKeyName(0, "JOY_MAX_MINI.bmp");
            imageList1.Images.SetKeyName(1, "TastDis.bmp");
            imageList1.Images.SetKeyName(2, "nCodeS_MINI.bmp");
            imageList1.Images.SetKeyName(3, "Alien_75x63.bmp");
            imageList1.Images.SetKeyName(4, "AlienG_75x63.bmp");
            imageList1.Images.SetKeyName(5, "Aria.bmp");
            //
            //imageList2
            //
            imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            imageList2.TransparentColor = System.Drawing.Color.Transparent;
            imageList2.Images.SetKeyName(0, "Area.bmp");
            imageList2.Images.SetKeyName(1, "LedBluVELOCE.gif");
            //
            //toolStripButton1
            //
            toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new System.Drawing.Size(23, 22);
            toolStripButton1.Text = "toolStripButton1";
            //
            //toolStripButton2
            //
            toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new System.Drawing.Size(23, 22);
            toolStripButton2.Text = "toolStripButton2";
            //
            //toolStripSeparator1
            //
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            //
            //toolStripButton3
            //
            toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.Size = new System.Drawing.Size(23, 22);
            toolStripButton3.Text = "toolStripButton3";
            //
            //toolStripSeparator2
            //
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            //
            //toolStripProgressBar1
            //
            toolStripProgressBar1.Name = "toolStripProgressBar1";
            toolStripProgressBar1.Size = new System.Drawing.Size(200, 22);
            toolStripProgressBar1.Visible = false;
            //
            //tabPagePeriferiche
            //
            tabPagePeriferiche.BackColor = System.Drawing.Color.White;
            tabPagePeriferiche.Controls.Add(pnlPeriferiche);
            tabPagePeriferiche.Location = new Point(4, 5);
            tabPagePeriferiche.Name = "tabPagePeriferiche";
            tabPagePeriferiche.Padding = new System.Windows.Forms.Padding(3);
            tabPagePeriferiche.Size = new Size(1205, 914);
            tabPagePeriferiche.TabIndex = 4;
            tabPagePeriferiche.Tag = "4";
            tabPagePeriferiche.Text = "_Periferiche";
            tabPagePeriferiche.UseVisualStyleBackColor = true;
            //
            //pnlPeriferiche
            //
            pnlPeriferiche.Controls.Add(lblPlaceHolder);
            pnlPeriferiche.Controls.Add(UT_PRJ);
            pnlPeriferiche.Location = new Point(0, 2);
            pnlPeriferiche.Name = "pnlPeriferiche";
            pnlPeriferiche.Size = new Size(1202, 908);
            pnlPeriferiche.TabIndex = 384;
            //
            //lblPlaceHolder
            //
            lblPlaceHolder.Font = new Font("Microsoft Sans Serif", 6.0f, ((FontStyle)(FontStyle.Regular)), GraphicsUnit.Point, ((Byte)(0)));
            lblPlaceHolder.Location = new Point(973, 930);
            lblPlaceHolder.Name = "lblPlaceHolder";
            lblPlaceHolder.Size = new Size(10, 13);
            lblPlaceHolder.TabIndex = 384;
            lblPlaceHolder.Text = ".";
            lblPlaceHolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //UT_PRJ
            //
            UT_PRJ.AllowDrop = true;
            UT_PRJ.Controls.Add(ultraTabSharedControlsPage2);
            UT_PRJ.Controls.Add(UP_Lettori);
            UT_PRJ.Controls.Add(UP_Espansioni);
            UT_PRJ.Controls.Add(UP_Sirene);
            UT_PRJ.Controls.Add(UP_Dac);
            UT_PRJ.Controls.Add(UP_Nexus);
            UT_PRJ.Controls.Add(UP_Isolatori);
            UT_PRJ.Controls.Add(UP_Tastiere);
            UT_PRJ.Controls.Add(UP_Power);
            UT_PRJ.Controls.Add(UP_Termo);
            UT_PRJ.Controls.Add(UP_Tappa);
            UT_PRJ.Controls.Add(UP_Stazioni);
            UT_PRJ.Dock = System.Windows.Forms.DockStyle.Fill;
            UT_PRJ.Location = new Point(0, 0);
            UT_PRJ.Name = "UT_PRJ";
            appearance1.ForeColor = System.Drawing.Color.FromArgb(((Int32)(((Byte)(54)))), ((Int32)(((Byte)(124)))), ((Int32)(((Byte)(237)))));
            UT_PRJ.SelectedTabAppearance = appearance1;
            UT_PRJ.SharedControlsPage = ultraTabSharedControlsPage2;
            UT_PRJ.Size = new Size(1202, 908);
            UT_PRJ.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio;
            UT_PRJ.TabIndex = 187;
            UT_PRJ.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.SingleRowAutoSize;
            UT_PRJ.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTop;
            appearance2.TextHAlignAsString = "Left";
            ultraTab1.Appearance = appearance2;
            ultraTab1.Key = "TAST";
            ultraTab1.TabPage = UP_Tastiere;
            ultraTab1.Tag = "0";
            ultraTab1.Text = "_TASTIERE";
            appearance3.TextHAlignAsString = "Left";
            ultraTab2.Appearance = appearance3;
            ultraTab2.Key = "LETT";
            ultraTab2.TabPage = UP_Lettori;
            ultraTab2.Tag = "1";
            ultraTab2.Text = "_LETTORI";
            appearance4.TextHAlignAsString = "Left";
            ultraTab3.Appearance = appearance4;
            ultraTab3.Key = "ESP";
            ultraTab3.TabPage = UP_Espansioni;
            ultraTab3.Tag = "2";
            ultraTab3.Text = "_ESPANSIONI";
            appearance5.TextHAlignAsString = "Left";
            ultraTab4.Appearance = appearance5;
            ultraTab4.Key = "TAPP";
            ultraTab4.TabPage = UP_Tappa;
            ultraTab4.Tag = "3";
            ultraTab4.Text = "_SCHEDE TAPPARELLA";
            appearance6.TextHAlignAsString = "Left";
            ultraTab5.Appearance = appearance6;
            ultraTab5.Key = "TERM";
            ultraTab5.TabPage = UP_Termo;
            ultraTab5.Tag = "4";
            ultraTab5.Text = "_TERMOSTATI";
            appearance7.TextHAlignAsString = "Left";
            ultraTab6.Appearance = appearance7;
            ultraTab6.Key = "SIRENE";
            ultraTab6.TabPage = UP_Sirene;
            ultraTab6.Tag = "5";
            ultraTab6.Text = "_SIRENE";
            appearance8.TextHAlignAsString = "Left";
            ultraTab7.Appearance = appearance8;
            ultraTab7.Key = "ISO";
            ultraTab7.TabPage = UP_Isolatori;
            ultraTab7.Tag = "6";
            ultraTab7.Text = "_ISOLATORI";
            appearance9.TextHAlignAsString = "Left";
            ultraTab8.Appearance = appearance9;
            ultraTab8.Key = "DAC";
            ultraTab8.TabPage = UP_Dac;
            ultraTab8.Tag = "7";
            ultraTab8.Text = "_PERIFERICA DAC";
            appearance10.TextHAlignAsString = "Left";
            ultraTab9.Appearance = appearance10;
            ultraTab9.Key = "NEXUS";
            ultraTab9.TabPage = UP_Nexus;
            ultraTab9.Tag = "8";
            ultraTab9.Text = "_NEXUS";
            appearance11.TextHAlignAsString = "Left";
            ultraTab10.Appearance = appearance11;
            ultraTab10.Key = "POWER";
            ultraTab10.TabPage = UP_Power;
            ultraTab10.Tag = "9";
            ultraTab10.Text = "_POWER";
            appearance12.TextHAlignAsString = "Left";
            ultraTab11.Appearance = appearance12;
            ultraTab11.Key = "STAZ";
            ultraTab11.TabPage = UP_Stazioni;
            ultraTab11.Tag = "10";
            ultraTab11.Text = "_STAZ. ALIM.";
            UT_PRJ.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { ultraTab1, ultraTab2, ultraTab3, ultraTab4, ultraTab5, ultraTab6, ultraTab7, ultraTab8, ultraTab9, ultraTab10, ultraTab11 });
            UT_PRJ.TextOrientation = Infragistics.Win.UltraWinTabs.TextOrientation.Horizontal;
            UT_PRJ.Visible = false;
            UT_PRJ.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(UT_PRJ_SelectedTabChanged);
            //
            //ultraTabSharedControlsPage2
            //
            ultraTabSharedControlsPage2.Location = new Point(-10000, -10000);
            ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            ultraTabSharedControlsPage2.Size = new Size(1056, 904);
            //
            //tabPageTimers
            //
            tabPageTimers.BackColor = System.Drawing.Color.White;
            tabPageTimers.Controls.Add(pnlTimer);
            tabPageTimers.Location = new Point(4, 5);
            tabPageTimers.Name = "tabPageTimers";
            tabPageTimers.Padding = new System.Windows.Forms.Padding(3);
            tabPageTimers.Size = new Size(1205, 914);
            tabPageTimers.TabIndex = 3;
            tabPageTimers.Tag = "3";
            tabPageTimers.Text = "_Timers";
            tabPageTimers.UseVisualStyleBackColor = true;
            //
            //pnlTimer
            //
            pnlTimer.BackColor = System.Drawing.Color.White;
            pnlTimer.Controls.Add(grdTimer);
            pnlTimer.Location = new Point(0, 2);
            pnlTimer.Name = "pnlTimer";
            pnlTimer.Size = new Size(930, 900);
            pnlTimer.TabIndex = 291;
            //
            //grdTimer
            //
            grdTimer.DataSource = ultraDataSourceTimer;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.White;
            grdTimer.DisplayLayout.Appearance = appearance13;
            grdTimer.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            grdTimer.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            grdTimer.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            grdTimer.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            grdTimer.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            grdTimer.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            grdTimer.DisplayLayout.MaxColScrollRegions = 1;
            grdTimer.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.Color.FromArgb(((Int32)(((Byte)(251)))), ((Int32)(((Byte)(237)))), ((Int32)(((Byte)(192)))));
            appearance17.ForeColor = System.Drawing.Color.Black;
            grdTimer.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.Color.FromArgb(((Int32)(((Byte)(251)))), ((Int32)(((Byte)(237)))), ((Int32)(((Byte)(192)))));
            appearance18.ForeColor = System.Drawing.Color.Black;
            grdTimer.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            grdTimer.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            grdTimer.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            grdTimer.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            grdTimer.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            grdTimer.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            grdTimer.DisplayLayout.Override.CellAppearance = appearance20;
            appearance21.BackColor = System.Drawing.Color.FromArgb(((Int32)(((Byte)(251)))), ((Int32)(((Byte)(237)))), ((Int32)(((Byte)(192)))));
            appearance21.BackColor2 = System.Drawing.Color.FromArgb(((Int32)(((Byte)(251)))), ((Int32)(((Byte)(237)))), ((Int32)(((Byte)(192)))));
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance21.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            grdTimer.DisplayLayout.Override.CellButtonAppearance = appearance21;
            grdTimer.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            grdTimer.DisplayLayout.Override.CellPadding = 0;
            appearance22.BackColor = System.Drawing.Color.FromArgb(((Int32)(((Byte)(251)))), ((Int32)(((Byte)(237)))), ((Int32)(((Byte)(192)))));
            grdTimer.DisplayLayout.Override.EditCellAppearance = appearance22;
            appearance23.BackColor = System.Drawing.SystemColors.Control;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            grdTimer.DisplayLayout.Override.GroupByRowAppearance = appearance23;
            appearance24.BackColor = System.Drawing.Color.White;
            appearance24.BackColor2 = System.Drawing.Color.White;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance24.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance24.TextHAlignAsString = "Left";
            grdTimer.DisplayLayout.Override.HeaderAppearance = appearance24;
            grdTimer.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            grdTimer.DisplayLayout.Override.RowAppearance = appearance25;
            appearance26.BackColor = System.Drawing.Color.White;
            appearance26.BackColor2 = System.Drawing.Color.White;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance26.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            grdTimer.DisplayLayout.Override.RowSelectorAppearance = appearance26;
            appearance27.BackColor = System.Drawing.Color.White;
            appearance27.BackColor2 = System.Drawing.Color.White;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance27.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            grdTimer.DisplayLayout.Override.RowSelectorHeaderAppearance = appearance27;
            grdTimer.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance28.ForeColor = System.Drawing.Color.Black;
            grdTimer.DisplayLayout.Override.SelectedCellAppearance = appearance28;
            appearance29.ForeColor = System.Drawing.Color.Black;
            grdTimer.DisplayLayout.Override.SelectedRowAppearance = appearance29;
            grdTimer.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            grdTimer.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            grdTimer.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance30.BackColor = System.Drawing.SystemColors.ControlLight;
            grdTimer.DisplayLayout.Override.TemplateAddRowAppearance = appearance30;
            grdTimer.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            grdTimer.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            grdTimer.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            grdTimer.Dock = System.Windows.Forms.DockStyle.Fill;
            grdTimer.Font = new Font("Microsoft Sans Serif", 7.0f, ((FontStyle)(FontStyle.Regular)), GraphicsUnit.Point, ((Byte)(0)));
            grdTimer.Location = new Point(0, 0);
            grdTimer.Margin = new System.Windows.Forms.Padding(300, 3, 3, 3);
            grdTimer.Name = "grdTimer";
            grdTimer.Size = new Size(930, 900);
            grdTimer.TabIndex = 290;
            grdTimer.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChange;
            //
            //pnlNebbiogeno
            //
            pnlNebbiogeno.BackColor = System.Drawing.Color.White;
            pnlNebbiogeno.Controls.Add(btnResetLiquidoNB10);
            pnlNebbiogeno.Controls.Add(btnSpruzzoNB10);
            pnlNebbiogeno.Controls.Add(btnResetLiquidoNB5);
            pnlNebbiogeno.Controls.Add(btnSpruzzoNB5);
            pnlNebbiogeno.Controls.Add(btnResetLiquidoNB9);
            pnlNebbiogeno.Controls.Add(btnSpruzzoNB9);
            pnlNebbiogeno.Controls.Add(btnResetLiquidoNB4);
            pnlNebbiogeno.Controls.Add(btnSpruzzoNB4);
            pnlNebbiogeno.Controls.Add(btnResetLiquidoNB8);
            pnlNebbiogeno.Controls.Add(btnSpruzzoNB8);
            pnlNebbiogeno.Controls.Add(btnResetLiquidoNB3);
            pnlNebbiogeno.Controls.Add(btnSpruzzoNB3);
            pnlNebbiogeno.Controls.Add(btnResetLiquidoNB7);
            pnlNebbiogeno.Controls.Add(btnSpruzzoNB7);
            pnlNebbiogeno.Controls.Add(btnResetLiquidoNB2);
            pnlNebbiogeno.Controls.Add(btnSpruzzoNB2);
            pnlNebbiogeno.Controls.Add(btnResetLiquidoNB6);
            pnlNebbiogeno.Controls.Add(btnSpruzzoNB6);
            pnlNebbiogeno.Controls.Add(btnResetLiquidoNB1);
            pnlNebbiogeno.Controls.Add(btnSpruzzoNB1);
            pnlNebbiogeno.Controls.Add(pnlLineHNB4);
            pnlNebbiogeno.Controls.Add(pnlLineHNB3);
            pnlNebbiogeno.Controls.Add(pnlLineHNB2);
            pnlNebbiogeno.Controls.Add(pnlLineHNB1);
            pnlNebbiogeno.Controls.Add(pnlLineVNB1);
            pnlNebbiogeno.Controls.Add(lblSparoNB10);
            pnlNebbiogeno.Controls.Add(lblSparoNB5);
            pnlNebbiogeno.Controls.Add(lblSparoNB9);
            pnlNebbiogeno.Controls.Add(lblSparoNB8);
            pnlNebbiogeno.Controls.Add(lblSparoNB7);
            pnlNebbiogeno.Controls.Add(lblSparoNB6);
            pnlNebbiogeno.Controls.Add(lblSparoNB4);
            pnlNebbiogeno.Controls.Add(lblSparoNB3);
            pnlNebbiogeno.Controls.Add(lblSparoNB2);
            pnlNebbiogeno.Controls.Add(lblSparoNB1);
            pnlNebbiogeno.Controls.Add(lblCablatoNB10);
            pnlNebbiogeno.Controls.Add(lblCablatoNB5);
            pnlNebbiogeno.Controls.Add(lblCablatoNB9);
            pnlNebbiogeno.Controls.Add(lblCablatoNB4);
            pnlNebbiogeno.Controls.Add(lblCablatoNB8);
            pnlNebbiogeno.Controls.Add(lblCablatoNB3);
            pnlNebbiogeno.Controls.Add(lblCablatoNB7);
            pnlNebbiogeno.Controls.Add(lblCablatoNB2);
            pnlNebbiogeno.Controls.Add(lblCablatoNB6);
            pnlNebbiogeno.Controls.Add(lblCablatoNB1);
            pnlNebbiogeno.Controls.Add(lblModelloNB6);
            pnlNebbiogeno.Controls.Add(lblModelloNB7);
            pnlNebbiogeno.Controls.Add(lblModelloNB8);
            pnlNebbiogeno.Controls.Add(lblModelloNB9);
            pnlNebbiogeno.Controls.Add(lblModelloNB10);
            pnlNebbiogeno.Controls.Add(lblModelloNB5);
            pnlNebbiogeno.Controls.Add(lblModelloNB4);
            pnlNebbiogeno.Controls.Add(lblModelloNB3);
            pnlNebbiogeno.Controls.Add(lblModelloNB2);
            pnlNebbiogeno.Controls.Add(lblModelloNB1);
            pnlNebbiogeno.Controls.Add(pbGuastiNB10);
            pnlNebbiogeno.Controls.Add(lblGuastiNB10);
            pnlNebbiogeno.Controls.Add(pbGuastiNB9);
            pnlNebbiogeno.Controls.Add(lblGuastiNB9);
            pnlNebbiogeno.Controls.Add(pbGuastiNB8);
            pnlNebbiogeno.Controls.Add(lblGuastiNB8);
            pnlNebbiogeno.Controls.Add(pbGuastiNB7);
            pnlNebbiogeno.Controls.Add(lblGuastiNB7);
            pnlNebbiogeno.Controls.Add(pbGuastiNB6);
            pnlNebbiogeno.Controls.Add(lblGuastiNB6);
            pnlNebbiogeno.Controls.Add(pbGuastiNB5);
            pnlNebbiogeno.Controls.Add(lblGuastiNB5);
            pnlNebbiogeno.Controls.Add(pbGuastiNB4);
            pnlNebbiogeno.Controls.Add(lblGuastiNB4);
            pnlNebbiogeno.Controls.Add(pbGuastiNB3);
            pnlNebbiogeno.Controls.Add(lblGuastiNB3);
            pnlNebbiogeno.Controls.Add(pbGuastiNB2);
            pnlNebbiogeno.Controls.Add(lblGuastiNB2);
            pnlNebbiogeno.Controls.Add(pbGuastiNB1);
            pnlNebbiogeno.Controls.Add(lblGuastiNB1);
            pnlNebbiogeno.Controls.Add(pbFieldNB4);
            pnlNebbiogeno.Controls.Add(lblTempNB10);
            pnlNebbiogeno.Controls.Add(lblFluidLevelNB10);
            pnlNebbiogeno.Controls.Add(pbTempNB10);
            pnlNebbiogeno.Controls.Add(pbFluidNB10);
            pnlNebbiogeno.Controls.Add(lblTempNB9);
            pnlNebbiogeno.Controls.Add(lblFluidLevelNB9);
            pnlNebbiogeno.Controls.Add(pbTempNB9);
            pnlNebbiogeno.Controls.Add(pbFluidNB9);
            pnlNebbiogeno.Controls.Add(lblTempNB8);
            pnlNebbiogeno.Controls.Add(lblFluidLevelNB8);
            pnlNebbiogeno.Controls.Add(pbTempNB8);
            pnlNebbiogeno.Controls.Add(pbFluidNB8);
            pnlNebbiogeno.Controls.Add(lblTempNB7);
            pnlNebbiogeno.Controls.Add(lblFluidLevelNB7);
            pnlNebbiogeno.Controls.Add(pbTempNB7);
            pnlNebbiogeno.Controls.Add(pbFluidNB7);
            pnlNebbiogeno.Controls.Add(lblTempNB6);
            pnlNebbiogeno.Controls.Add(lblFluidLevelNB6);
            pnlNebbiogeno.Controls.Add(pbTempNB6);
            pnlNebbiogeno.Controls.Add(pbFluidNB6);
            pnlNebbiogeno.Controls.Add(lblTempNB5);
            pnlNebbiogeno.Controls.Add(lblFluidLevelNB5);
            pnlNebbiogeno.Controls.Add(pbTempNB5);
            pnlNebbiogeno.Controls.Add(pbFluidNB5);
            pnlNebbiogeno.Controls.Add(lblTempNB4);
            pnlNebbiogeno.Controls.Add(lblFluidLevelNB4);
            pnlNebbiogeno.Controls.Add(pbTempNB4);
            pnlNebbiogeno.Controls.Add(pbFluidNB4);
            pnlNebbiogeno.Controls.Add(lblTempNB3);
            pnlNebbiogeno.Controls.Add(lblFluidLevelNB3);
            pnlNebbiogeno.Controls.Add(pbTempNB3);
            pnlNebbiogeno.Controls.Add(pbFluidNB3);
            pnlNebbiogeno.Controls.Add(lblTempNB2);
            pnlNebbiogeno.Controls.Add(lblFluidLevelNB2);
            pnlNebbiogeno.Controls.Add(pbTempNB2);
            pnlNebbiogeno.Controls.Add(pbFluidNB2);
            pnlNebbiogeno.Controls.Add(lblTempNB1);
            pnlNebbiogeno.Controls.Add(lblFluidLevelNB1);
            pnlNebbiogeno.Controls.Add(pbTempNB1);
            pnlNebbiogeno.Controls.Add(pbFluidNB1);
            pnlNebbiogeno.Controls.Add(pbFieldNB10);
            pnlNebbiogeno.Controls.Add(lblVoltageNB10);
            pnlNebbiogeno.Controls.Add(lblFirmwareNB10);
            pnlNebbiogeno.Controls.Add(lblNB10);
            pnlNebbiogeno.Controls.Add(pbNB10);
            pnlNebbiogeno.Controls.Add(pbFieldNB9);
            pnlNebbiogeno.Controls.Add(lblVoltageNB9);
            pnlNebbiogeno.Controls.Add(lblFirmwareNB9);
            pnlNebbiogeno.Controls.Add(lblNB9);
            pnlNebbiogeno.Controls.Add(pbNB9);
            pnlNebbiogeno.Controls.Add(pbFieldNB8);
            pnlNebbiogeno.Controls.Add(lblVoltageNB8);
            pnlNebbiogeno.Controls.Add(lblFirmwareNB8);
            pnlNebbiogeno.Controls.Add(lblNB8);
            pnlNebbiogeno.Controls.Add(pbNB8);
            pnlNebbiogeno.Controls.Add(pbFieldNB7);
            pnlNebbiogeno.Controls.Add(lblVoltageNB7);
            pnlNebbiogeno.Controls.Add(lblFirmwareNB7);
            pnlNebbiogeno.Controls.Add(lblNB7);
            pnlNebbiogeno.Controls.Add(pbNB7);
            pnlNebbiogeno.Controls.Add(pbFieldNB6);
            pnlNebbiogeno.Controls.Add(lblVoltageNB6);
            pnlNebbiogeno.Controls.Add(lblFirmwareNB6);
            pnlNebbiogeno.Controls.Add(lblNB6);
            pnlNebbiogeno.Controls.Add(pbNB6);
            pnlNebbiogeno.Controls.Add(pbFieldNB5);
            pnlNebbiogeno.Controls.Add(lblVoltageNB5);
            pnlNebbiogeno.Controls.Add(lblFirmwareNB5);
            pnlNebbiogeno.Controls.Add(lblNB5);
            pnlNebbiogeno.Controls.Add(pbNB5);
            pnlNebbiogeno.Controls.Add(lblVoltageNB4);
            pnlNebbiogeno.Controls.Add(lblFirmwareNB4);
            pnlNebbiogeno.Controls.Add(lblNB4);
            pnlNebbiogeno.Controls.Add(pbNB4);
            pnlNebbiogeno.Controls.Add(pbFieldNB3);
            pnlNebbiogeno.Controls.Add(lblVoltageNB3);
            pnlNebbiogeno.Controls.Add(lblFirmwareNB3);
            pnlNebbiogeno.Controls.Add(lblNB3);
            pnlNebbiogeno.Controls.Add(pbNB3);
            pnlNebbiogeno.Controls.Add(pbFieldNB2);
            pnlNebbiogeno.Controls.Add(lblVoltageNB2);
            pnlNebbiogeno.Controls.Add(lblFirmwareNB2);
            pnlNebbiogeno.Controls.Add(lblNB2);
            pnlNebbiogeno.Controls.Add(pbNB2);
            pnlNebbiogeno.Controls.Add(pbFieldNB1);
            pnlNebbiogeno.Controls.Add(lblVoltageNB1);
            pnlNebbiogeno.Controls.Add(lblFirmwareNB1);
            pnlNebbiogeno.Controls.Add(lblNB1);
            pnlNebbiogeno.Controls.Add(pbNB1);
            pnlNebbiogeno.Location = new Point(0, 2);
            pnlNebbiogeno.Name = "pnlNebbiogeno";
            pnlNebbiogeno.Size = new Size(930, 900);
            pnlNebbiogeno.TabIndex = 291;
            //
            //btnResetLiquidoNB10
            //
            btnResetLiquidoNB10.BackColor = System.Drawing.Color.FromArgb(((Int32)(((Byte)(244)))), ((Int32)(((Byte)(198)))), ((Int32)(((Byte)(47)))));
            btnResetLiquidoNB10.Cursor = System.Windows.Forms.Cursors.Hand;
            btnResetLiquidoNB10.FlatAppearance.BorderSize = 0;
            btnResetLiquidoNB10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnResetLiquidoNB10.Font = new Font("Microsoft Sans Serif", 8.25f, ((FontStyle)(FontStyle.Bold)), GraphicsUnit.Point, ((Byte)(0)));
            btnResetLiquidoNB10.ForeColor = System.Drawing.Color.White;
            btnResetLiquidoNB10.Location = new Point(821, 760);
            btnResetLiquidoNB10.Name = "btnResetLiquidoNB10";
            btnResetLiquidoNB10.Size = new Size(97, 23);
            btnResetLiquidoNB10.TabIndex = 534;
            btnResetLiquidoNB10.Tag = "9";
            btnResetLiquidoNB10.Text = "_Reset liquido";
            btnResetLiquidoNB10.UseVisualStyleBackColor = false;
            btnResetLiquidoNB10.Visible = false;

        }
        #endregion
    }
}
