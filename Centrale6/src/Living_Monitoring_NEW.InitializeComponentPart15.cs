/*
 * Sets position, size, font, text, images and visibility for the form's labels, picture boxes and
 * a panel of sixteen numbered rows, most of them starting hidden.
 */
using System;
using System.Net.Sockets;
using System.Data.Sql;
using System.Drawing;
using System.Drawing.Imaging;
using Infragistics.Win;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Win32;

namespace Centrale6
{
	public partial class Living_Monitoring_NEW : System.Windows.Forms.Form
	{
		/// <summary>
		/// Images are fetched by keys built from control name and property, such as
		/// "pbSI10.BackgroundImage", so renaming a control means renaming its resource entry too.
		/// </summary>
		private void InitializeComponentPart15()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Monitoring_NEW));

			this.lbl1_Grp3.TabIndex = 219;
			this.lbl1_Grp3.Text = "_Stati IN-Out";
			this.lbl1_Grp3.Visible = false;
			// 
			// lbl1_Grp2
			// 
			this.lbl1_Grp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl1_Grp2.Location = new System.Drawing.Point(79, 46);
			this.lbl1_Grp2.Name = "lbl1_Grp2";
			this.lbl1_Grp2.Size = new System.Drawing.Size(91, 14);
			this.lbl1_Grp2.TabIndex = 218;
			this.lbl1_Grp2.Text = "_Guasti";
			this.lbl1_Grp2.Visible = false;
			// 
			// lbl1_Grp1
			// 
			this.lbl1_Grp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl1_Grp1.Location = new System.Drawing.Point(79, 25);
			this.lbl1_Grp1.Name = "lbl1_Grp1";
			this.lbl1_Grp1.Size = new System.Drawing.Size(91, 14);
			this.lbl1_Grp1.TabIndex = 217;
			this.lbl1_Grp1.Text = "_Allarmi";
			this.lbl1_Grp1.Visible = false;
			// 
			// lblSI1
			// 
			this.lblSI1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSI1.Location = new System.Drawing.Point(21, 99);
			this.lblSI1.Name = "lblSI1";
			this.lblSI1.Size = new System.Drawing.Size(350, 14);
			this.lblSI1.TabIndex = 216;
			this.lblSI1.Text = "label1";
			this.lblSI1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSI1.Visible = false;
			// 
			// pbSI10
			// 
			this.pbSI10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbSI10.BackgroundImage")));
			this.pbSI10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pbSI10.Location = new System.Drawing.Point(447, 486);
			this.pbSI10.Name = "pbSI10";
			this.pbSI10.Size = new System.Drawing.Size(53, 77);
			this.pbSI10.TabIndex = 215;
			this.pbSI10.TabStop = false;
			this.pbSI10.Tag = "0";
			// 
			// pbSI9
			// 
			this.pbSI9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbSI9.BackgroundImage")));
			this.pbSI9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pbSI9.Location = new System.Drawing.Point(447, 371);
			this.pbSI9.Name = "pbSI9";
			this.pbSI9.Size = new System.Drawing.Size(53, 77);
			this.pbSI9.TabIndex = 214;
			this.pbSI9.TabStop = false;
			this.pbSI9.Tag = "0";
			// 
			// pbSI8
			// 
			this.pbSI8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbSI8.BackgroundImage")));
			this.pbSI8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pbSI8.Location = new System.Drawing.Point(447, 251);
			this.pbSI8.Name = "pbSI8";
			this.pbSI8.Size = new System.Drawing.Size(53, 77);
			this.pbSI8.TabIndex = 213;
			this.pbSI8.TabStop = false;
			this.pbSI8.Tag = "0";
			// 
			// pbSI7
			// 
			this.pbSI7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbSI7.BackgroundImage")));
			this.pbSI7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pbSI7.Location = new System.Drawing.Point(447, 137);
			this.pbSI7.Name = "pbSI7";
			this.pbSI7.Size = new System.Drawing.Size(53, 77);
			this.pbSI7.TabIndex = 212;
			this.pbSI7.TabStop = false;
			this.pbSI7.Tag = "0";
			// 
			// pbSI6
			// 
			this.pbSI6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbSI6.BackgroundImage")));
			this.pbSI6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pbSI6.Location = new System.Drawing.Point(447, 22);
			this.pbSI6.Name = "pbSI6";
			this.pbSI6.Size = new System.Drawing.Size(53, 77);
			this.pbSI6.TabIndex = 211;
			this.pbSI6.TabStop = false;
			this.pbSI6.Tag = "0";
			// 
			// pbSI5
			// 
			this.pbSI5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbSI5.BackgroundImage")));
			this.pbSI5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pbSI5.Location = new System.Drawing.Point(21, 486);
			this.pbSI5.Name = "pbSI5";
			this.pbSI5.Size = new System.Drawing.Size(53, 77);
			this.pbSI5.TabIndex = 210;
			this.pbSI5.TabStop = false;
			this.pbSI5.Tag = "0";
			// 
			// pbSI4
			// 
			this.pbSI4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbSI4.BackgroundImage")));
			this.pbSI4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pbSI4.Location = new System.Drawing.Point(21, 371);
			this.pbSI4.Name = "pbSI4";
			this.pbSI4.Size = new System.Drawing.Size(53, 77);
			this.pbSI4.TabIndex = 209;
			this.pbSI4.TabStop = false;
			this.pbSI4.Tag = "0";
			// 
			// pbSI3
			// 
			this.pbSI3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbSI3.BackgroundImage")));
			this.pbSI3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pbSI3.Location = new System.Drawing.Point(21, 251);
			this.pbSI3.Name = "pbSI3";
			this.pbSI3.Size = new System.Drawing.Size(53, 77);
			this.pbSI3.TabIndex = 208;
			this.pbSI3.TabStop = false;
			this.pbSI3.Tag = "0";
			// 
			// pbSI2
			// 
			this.pbSI2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbSI2.BackgroundImage")));
			this.pbSI2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pbSI2.Location = new System.Drawing.Point(21, 137);
			this.pbSI2.Name = "pbSI2";
			this.pbSI2.Size = new System.Drawing.Size(53, 77);
			this.pbSI2.TabIndex = 207;
			this.pbSI2.TabStop = false;
			this.pbSI2.Tag = "0";
			// 
			// pd1_S1_V8
			// 
			this.pd1_S1_V8.Image = ((System.Drawing.Image)(resources.GetObject("pd1_S1_V8.Image")));
			this.pd1_S1_V8.InitialImage = null;
			this.pd1_S1_V8.Location = new System.Drawing.Point(331, 22);
			this.pd1_S1_V8.Name = "pd1_S1_V8";
			this.pd1_S1_V8.Size = new System.Drawing.Size(20, 20);
			this.pd1_S1_V8.TabIndex = 206;
			this.pd1_S1_V8.TabStop = false;
			this.pd1_S1_V8.Visible = false;
			// 
			// pd1_S1_V7
			// 
			this.pd1_S1_V7.Image = ((System.Drawing.Image)(resources.GetObject("pd1_S1_V7.Image")));
			this.pd1_S1_V7.InitialImage = null;
			this.pd1_S1_V7.Location = new System.Drawing.Point(309, 22);
			this.pd1_S1_V7.Name = "pd1_S1_V7";
			this.pd1_S1_V7.Size = new System.Drawing.Size(20, 20);
			this.pd1_S1_V7.TabIndex = 205;
			this.pd1_S1_V7.TabStop = false;
			this.pd1_S1_V7.Visible = false;
			// 
			// pd1_S1_V6
			// 
			this.pd1_S1_V6.Image = ((System.Drawing.Image)(resources.GetObject("pd1_S1_V6.Image")));
			this.pd1_S1_V6.InitialImage = null;
			this.pd1_S1_V6.Location = new System.Drawing.Point(287, 22);
			this.pd1_S1_V6.Name = "pd1_S1_V6";
			this.pd1_S1_V6.Size = new System.Drawing.Size(20, 20);
			this.pd1_S1_V6.TabIndex = 204;
			this.pd1_S1_V6.TabStop = false;
			this.pd1_S1_V6.Visible = false;
			// 
			// pd1_S1_V5
			// 
			this.pd1_S1_V5.Image = ((System.Drawing.Image)(resources.GetObject("pd1_S1_V5.Image")));
			this.pd1_S1_V5.InitialImage = null;
			this.pd1_S1_V5.Location = new System.Drawing.Point(265, 22);
			this.pd1_S1_V5.Name = "pd1_S1_V5";
			this.pd1_S1_V5.Size = new System.Drawing.Size(20, 20);
			this.pd1_S1_V5.TabIndex = 203;
			this.pd1_S1_V5.TabStop = false;
			this.pd1_S1_V5.Visible = false;
			// 
			// pd1_S1_V4
			// 
			this.pd1_S1_V4.Image = ((System.Drawing.Image)(resources.GetObject("pd1_S1_V4.Image")));
			this.pd1_S1_V4.InitialImage = null;
			this.pd1_S1_V4.Location = new System.Drawing.Point(243, 22);
			this.pd1_S1_V4.Name = "pd1_S1_V4";
			this.pd1_S1_V4.Size = new System.Drawing.Size(20, 20);
			this.pd1_S1_V4.TabIndex = 202;
			this.pd1_S1_V4.TabStop = false;
			this.pd1_S1_V4.Visible = false;
			// 
			// pd1_S1_V3
			// 
			this.pd1_S1_V3.Image = ((System.Drawing.Image)(resources.GetObject("pd1_S1_V3.Image")));
			this.pd1_S1_V3.InitialImage = null;
			this.pd1_S1_V3.Location = new System.Drawing.Point(221, 22);
			this.pd1_S1_V3.Name = "pd1_S1_V3";
			this.pd1_S1_V3.Size = new System.Drawing.Size(20, 20);
			this.pd1_S1_V3.TabIndex = 201;
			this.pd1_S1_V3.TabStop = false;
			this.pd1_S1_V3.Visible = false;
			// 
			// pd1_S1_V2
			// 
			this.pd1_S1_V2.Image = ((System.Drawing.Image)(resources.GetObject("pd1_S1_V2.Image")));
			this.pd1_S1_V2.InitialImage = null;
			this.pd1_S1_V2.Location = new System.Drawing.Point(199, 22);
			this.pd1_S1_V2.Name = "pd1_S1_V2";
			this.pd1_S1_V2.Size = new System.Drawing.Size(20, 20);
			this.pd1_S1_V2.TabIndex = 200;
			this.pd1_S1_V2.TabStop = false;
			this.pd1_S1_V2.Visible = false;
			// 
			// pd1_S3_V1
			// 
			this.pd1_S3_V1.Image = ((System.Drawing.Image)(resources.GetObject("pd1_S3_V1.Image")));
			this.pd1_S3_V1.InitialImage = null;
			this.pd1_S3_V1.Location = new System.Drawing.Point(176, 64);
			this.pd1_S3_V1.Name = "pd1_S3_V1";
			this.pd1_S3_V1.Size = new System.Drawing.Size(20, 20);
			this.pd1_S3_V1.TabIndex = 199;
			this.pd1_S3_V1.TabStop = false;
			this.pd1_S3_V1.Visible = false;
			// 
			// pd1_S2_V1
			// 
			this.pd1_S2_V1.Image = ((System.Drawing.Image)(resources.GetObject("pd1_S2_V1.Image")));
			this.pd1_S2_V1.InitialImage = null;
			this.pd1_S2_V1.Location = new System.Drawing.Point(176, 43);
			this.pd1_S2_V1.Name = "pd1_S2_V1";
			this.pd1_S2_V1.Size = new System.Drawing.Size(20, 20);
			this.pd1_S2_V1.TabIndex = 198;
			this.pd1_S2_V1.TabStop = false;
			this.pd1_S2_V1.Visible = false;
			// 
			// pbSI1
			// 
			this.pbSI1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbSI1.BackgroundImage")));
			this.pbSI1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pbSI1.Location = new System.Drawing.Point(21, 22);
			this.pbSI1.Name = "pbSI1";
			this.pbSI1.Size = new System.Drawing.Size(53, 77);
			this.pbSI1.TabIndex = 196;
			this.pbSI1.TabStop = false;
			this.pbSI1.Tag = "0";
			// 
			// btnRefreshSir
			// 
			this.btnRefreshSir.Location = new System.Drawing.Point(881, 2);
			this.btnRefreshSir.Name = "btnRefreshSir";
			this.btnRefreshSir.Size = new System.Drawing.Size(75, 23);
			this.btnRefreshSir.TabIndex = 185;
			this.btnRefreshSir.Text = "_Aggiorna";
			this.btnRefreshSir.UseVisualStyleBackColor = true;
			this.btnRefreshSir.Visible = false;
			this.btnRefreshSir.Click += new System.EventHandler(this.btnRefreshSir_Click);
			// 
			// UP_Isolatori
			// 
			this.UP_Isolatori.Controls.Add(this.lblInfoIB200);
			this.UP_Isolatori.Controls.Add(this.pnlIB200);
			this.UP_Isolatori.Location = new System.Drawing.Point(-10000, -10000);
			this.UP_Isolatori.Name = "UP_Isolatori";
			this.UP_Isolatori.Size = new System.Drawing.Size(1056, 904);
			// 
			// lblInfoIB200
			// 
			this.lblInfoIB200.BackColor = System.Drawing.Color.White;
			this.lblInfoIB200.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblInfoIB200.Location = new System.Drawing.Point(2, 2);
			this.lblInfoIB200.Name = "lblInfoIB200";
			this.lblInfoIB200.Size = new System.Drawing.Size(693, 24);
			this.lblInfoIB200.TabIndex = 507;
			this.lblInfoIB200.Text = "_Questa funzione di monitoraggio è disponibile soltanto per versioni del firmware " +
	"di centrale superiore alla 1.03.";
			// 
			// pnlIB200
			// 
			this.pnlIB200.AutoScroll = true;
			this.pnlIB200.Controls.Add(this.btnRefreshIsolatori);
			this.pnlIB200.Controls.Add(this.lblB200_INDIRIZZO_16);
			this.pnlIB200.Controls.Add(this.lblB200_INDIRIZZO_15);
			this.pnlIB200.Controls.Add(this.lblB200_INDIRIZZO_14);
			this.pnlIB200.Controls.Add(this.lblB200_INDIRIZZO_13);
			this.pnlIB200.Controls.Add(this.lblB200_INDIRIZZO_12);
			this.pnlIB200.Controls.Add(this.lblB200_INDIRIZZO_11);
			this.pnlIB200.Controls.Add(this.lblB200_INDIRIZZO_10);
			this.pnlIB200.Controls.Add(this.lblB200_INDIRIZZO_9);
			this.pnlIB200.Controls.Add(this.lblB200_INDIRIZZO_8);
			this.pnlIB200.Controls.Add(this.lblB200_INDIRIZZO_7);
			this.pnlIB200.Controls.Add(this.lblB200_INDIRIZZO_6);
			this.pnlIB200.Controls.Add(this.lblB200_INDIRIZZO_5);
			this.pnlIB200.Controls.Add(this.lblB200_INDIRIZZO_4);
			this.pnlIB200.Controls.Add(this.lblB200_INDIRIZZO_3);
			this.pnlIB200.Controls.Add(this.lblB200_INDIRIZZO_2);
			this.pnlIB200.Controls.Add(this.lblB200_INDIRIZZO_1);
			this.pnlIB200.Controls.Add(this.lblInfo1_IB200);
			this.pnlIB200.Controls.Add(this.lblIB200_Modello_16);
			this.pnlIB200.Controls.Add(this.lblIB200_Modello_15);
			this.pnlIB200.Controls.Add(this.lblIB200_Modello_14);
			this.pnlIB200.Controls.Add(this.lblIB200_Modello_13);
			this.pnlIB200.Controls.Add(this.lblIB200_Modello_12);
			this.pnlIB200.Controls.Add(this.lblIB200_Modello_11);
			this.pnlIB200.Controls.Add(this.lblIB200_Modello_10);
			this.pnlIB200.Controls.Add(this.lblIB200_Modello_9);
			this.pnlIB200.Controls.Add(this.lblIB200_Modello_8);
			this.pnlIB200.Controls.Add(this.lblIB200_Modello_7);
			this.pnlIB200.Controls.Add(this.lblIB200_Modello_6);
			this.pnlIB200.Controls.Add(this.lblIB200_Modello_5);
			this.pnlIB200.Controls.Add(this.lblIB200_Modello_4);
			this.pnlIB200.Controls.Add(this.lblIB200_Modello_3);
			this.pnlIB200.Controls.Add(this.lblIB200_Modello_2);
			this.pnlIB200.Controls.Add(this.lblIB200_Modello_1);
			this.pnlIB200.Controls.Add(this.lblCorrenteOUT_16);
			this.pnlIB200.Controls.Add(this.lblCorrenteIN_16);
			this.pnlIB200.Controls.Add(this.lblTensioneIN_16);
			this.pnlIB200.Controls.Add(this.lblCorrenteOUT_15);
			this.pnlIB200.Controls.Add(this.lblCorrenteIN_15);
			this.pnlIB200.Controls.Add(this.lblTensioneIN_15);
			this.pnlIB200.Controls.Add(this.lblCorrenteOUT_14);
			this.pnlIB200.Controls.Add(this.lblCorrenteIN_14);
			this.pnlIB200.Controls.Add(this.lblTensioneIN_14);
			this.pnlIB200.Controls.Add(this.lblCorrenteOUT_13);
			this.pnlIB200.Controls.Add(this.lblCorrenteIN_13);
			this.pnlIB200.Controls.Add(this.lblTensioneIN_13);
			this.pnlIB200.Controls.Add(this.lblCorrenteOUT_12);
			this.pnlIB200.Controls.Add(this.lblCorrenteIN_12);
			this.pnlIB200.Controls.Add(this.lblTensioneIN_12);
			this.pnlIB200.Controls.Add(this.lblCorrenteOUT_11);
			this.pnlIB200.Controls.Add(this.lblCorrenteIN_11);
			this.pnlIB200.Controls.Add(this.lblTensioneIN_11);
			this.pnlIB200.Controls.Add(this.lblCorrenteOUT_10);
			this.pnlIB200.Controls.Add(this.lblCorrenteIN_10);
			this.pnlIB200.Controls.Add(this.lblTensioneIN_10);
			this.pnlIB200.Controls.Add(this.lblCorrenteOUT_9);
			this.pnlIB200.Controls.Add(this.lblCorrenteIN_9);
			this.pnlIB200.Controls.Add(this.lblTensioneIN_9);
			this.pnlIB200.Controls.Add(this.lblCorrenteOUT_8);
			this.pnlIB200.Controls.Add(this.lblCorrenteIN_8);
			this.pnlIB200.Controls.Add(this.lblTensioneIN_8);
			this.pnlIB200.Controls.Add(this.lblCorrenteOUT_7);
			this.pnlIB200.Controls.Add(this.lblCorrenteIN_7);
			this.pnlIB200.Controls.Add(this.lblTensioneIN_7);
			this.pnlIB200.Controls.Add(this.lblCorrenteOUT_6);
			this.pnlIB200.Controls.Add(this.lblCorrenteIN_6);
			this.pnlIB200.Controls.Add(this.lblTensioneIN_6);
			this.pnlIB200.Controls.Add(this.lblCorrenteOUT_5);
			this.pnlIB200.Controls.Add(this.lblCorrenteIN_5);
			this.pnlIB200.Controls.Add(this.lblTensioneIN_5);
			this.pnlIB200.Controls.Add(this.lblCorrenteOUT_4);
			this.pnlIB200.Controls.Add(this.lblCorrenteIN_4);
			this.pnlIB200.Controls.Add(this.lblTensioneIN_4);
			this.pnlIB200.Controls.Add(this.lblCorrenteOUT_3);
			this.pnlIB200.Controls.Add(this.lblCorrenteIN_3);
			this.pnlIB200.Controls.Add(this.lblTensioneIN_3);
			this.pnlIB200.Controls.Add(this.lblCorrenteOUT_2);
			this.pnlIB200.Controls.Add(this.lblCorrenteIN_2);
			this.pnlIB200.Controls.Add(this.lblTensioneIN_2);
			this.pnlIB200.Controls.Add(this.lblCorrenteOUT_1);
			this.pnlIB200.Controls.Add(this.lblCorrenteIN_1);
			this.pnlIB200.Controls.Add(this.lblTensioneIN_1);
			this.pnlIB200.Controls.Add(this.pbIB200_Isol_16);
			this.pnlIB200.Controls.Add(this.pbIB200_Isol_15);
			this.pnlIB200.Controls.Add(this.pbIB200_Isol_14);
			this.pnlIB200.Controls.Add(this.pbIB200_Isol_13);
			this.pnlIB200.Controls.Add(this.pbIB200_Isol_12);
			this.pnlIB200.Controls.Add(this.pbIB200_Isol_11);
			this.pnlIB200.Controls.Add(this.pbIB200_Isol_10);
			this.pnlIB200.Controls.Add(this.pbIB200_Isol_9);
			this.pnlIB200.Controls.Add(this.pbIB200_Isol_8);
			this.pnlIB200.Controls.Add(this.pbIB200_Isol_7);
			this.pnlIB200.Controls.Add(this.pbIB200_Isol_6);
			this.pnlIB200.Controls.Add(this.pbIB200_Isol_5);
			this.pnlIB200.Controls.Add(this.pbIB200_Isol_4);
			this.pnlIB200.Controls.Add(this.pbIB200_Isol_3);
			this.pnlIB200.Controls.Add(this.pbIB200_Isol_2);
			this.pnlIB200.Controls.Add(this.pbIB200_Isol_1);
			this.pnlIB200.Controls.Add(this.pbIB200_FW_16);
			this.pnlIB200.Controls.Add(this.pbIB200_FW_15);
			this.pnlIB200.Controls.Add(this.pbIB200_FW_14);
			this.pnlIB200.Controls.Add(this.pbIB200_FW_13);
			this.pnlIB200.Controls.Add(this.pbIB200_FW_12);
			this.pnlIB200.Controls.Add(this.pbIB200_FW_11);
			this.pnlIB200.Controls.Add(this.pbIB200_FW_10);
			this.pnlIB200.Controls.Add(this.pbIB200_FW_9);
			this.pnlIB200.Controls.Add(this.pbIB200_FW_8);
			this.pnlIB200.Controls.Add(this.pbIB200_FW_7);
			this.pnlIB200.Controls.Add(this.pbIB200_FW_6);
			this.pnlIB200.Controls.Add(this.pbIB200_FW_5);
			this.pnlIB200.Controls.Add(this.pbIB200_FW_4);
			this.pnlIB200.Controls.Add(this.pbIB200_FW_3);
			this.pnlIB200.Controls.Add(this.pbIB200_FW_2);
			this.pnlIB200.Controls.Add(this.pbIB200_FW_1);
			this.pnlIB200.Controls.Add(this.lblB200_Isol_16);
			this.pnlIB200.Controls.Add(this.lblB200_Isol_15);
			this.pnlIB200.Controls.Add(this.lblB200_Isol_14);
			this.pnlIB200.Controls.Add(this.lblB200_Isol_13);
			this.pnlIB200.Controls.Add(this.lblB200_Isol_12);
			this.pnlIB200.Controls.Add(this.lblB200_Isol_11);
			this.pnlIB200.Controls.Add(this.lblB200_Isol_10);
			this.pnlIB200.Controls.Add(this.lblB200_Isol_9);
			this.pnlIB200.Controls.Add(this.lblB200_Isol_8);
			this.pnlIB200.Controls.Add(this.lblB200_Isol_7);
			this.pnlIB200.Controls.Add(this.lblB200_Isol_6);
			this.pnlIB200.Controls.Add(this.lblB200_Isol_5);
			this.pnlIB200.Controls.Add(this.lblB200_Isol_4);
			this.pnlIB200.Controls.Add(this.lblB200_Isol_3);
			this.pnlIB200.Controls.Add(this.lblB200_Isol_2);
			this.pnlIB200.Controls.Add(this.lblB200_Isol_1);
			this.pnlIB200.Controls.Add(this.pbIB200_16);
			this.pnlIB200.Controls.Add(this.pbIB200_15);
			this.pnlIB200.Controls.Add(this.pbIB200_14);
			this.pnlIB200.Controls.Add(this.pbIB200_13);
			this.pnlIB200.Controls.Add(this.pbIB200_12);
			this.pnlIB200.Controls.Add(this.pbIB200_11);
			this.pnlIB200.Controls.Add(this.pbIB200_10);
			this.pnlIB200.Controls.Add(this.pbIB200_9);
			this.pnlIB200.Controls.Add(this.pbIB200_8);
			this.pnlIB200.Controls.Add(this.pbIB200_7);
			this.pnlIB200.Controls.Add(this.pbIB200_6);
			this.pnlIB200.Controls.Add(this.pbIB200_5);
			this.pnlIB200.Controls.Add(this.pbIB200_4);
			this.pnlIB200.Controls.Add(this.pbIB200_3);
			this.pnlIB200.Controls.Add(this.pbIB200_2);
			this.pnlIB200.Controls.Add(this.pbIB200_1);
			this.pnlIB200.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlIB200.Location = new System.Drawing.Point(0, 0);
			this.pnlIB200.Name = "pnlIB200";
			this.pnlIB200.Size = new System.Drawing.Size(1056, 904);
			this.pnlIB200.TabIndex = 394;
			this.pnlIB200.Visible = false;
			// 
			// btnRefreshIsolatori
			// 
			this.btnRefreshIsolatori.Location = new System.Drawing.Point(881, 2);
			this.btnRefreshIsolatori.Name = "btnRefreshIsolatori";
			this.btnRefreshIsolatori.Size = new System.Drawing.Size(75, 23);
			this.btnRefreshIsolatori.TabIndex = 523;
			this.btnRefreshIsolatori.Text = "_Refresh";
			this.btnRefreshIsolatori.UseVisualStyleBackColor = true;
			this.btnRefreshIsolatori.Visible = false;
			// 
			// lblB200_INDIRIZZO_16
			// 
			this.lblB200_INDIRIZZO_16.BackColor = System.Drawing.Color.White;
			this.lblB200_INDIRIZZO_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblB200_INDIRIZZO_16.Location = new System.Drawing.Point(419, 554);
			this.lblB200_INDIRIZZO_16.Name = "lblB200_INDIRIZZO_16";
			this.lblB200_INDIRIZZO_16.Size = new System.Drawing.Size(33, 68);
			this.lblB200_INDIRIZZO_16.TabIndex = 539;
			this.lblB200_INDIRIZZO_16.Text = "16";
			this.lblB200_INDIRIZZO_16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblB200_INDIRIZZO_16.Visible = false;
			// 
			// lblB200_INDIRIZZO_15
			// 
			this.lblB200_INDIRIZZO_15.BackColor = System.Drawing.Color.White;
			this.lblB200_INDIRIZZO_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblB200_INDIRIZZO_15.Location = new System.Drawing.Point(419, 480);
			this.lblB200_INDIRIZZO_15.Name = "lblB200_INDIRIZZO_15";
			this.lblB200_INDIRIZZO_15.Size = new System.Drawing.Size(33, 68);
			this.lblB200_INDIRIZZO_15.TabIndex = 538;
			this.lblB200_INDIRIZZO_15.Text = "15";
			this.lblB200_INDIRIZZO_15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblB200_INDIRIZZO_15.Visible = false;
			// 
			// lblB200_INDIRIZZO_14
			// 
			this.lblB200_INDIRIZZO_14.BackColor = System.Drawing.Color.White;
			this.lblB200_INDIRIZZO_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblB200_INDIRIZZO_14.Location = new System.Drawing.Point(419, 406);
			this.lblB200_INDIRIZZO_14.Name = "lblB200_INDIRIZZO_14";
			this.lblB200_INDIRIZZO_14.Size = new System.Drawing.Size(33, 68);
			this.lblB200_INDIRIZZO_14.TabIndex = 537;
			this.lblB200_INDIRIZZO_14.Text = "14";
			this.lblB200_INDIRIZZO_14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblB200_INDIRIZZO_14.Visible = false;
			// 
			// lblB200_INDIRIZZO_13
			// 
			this.lblB200_INDIRIZZO_13.BackColor = System.Drawing.Color.White;
			this.lblB200_INDIRIZZO_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblB200_INDIRIZZO_13.Location = new System.Drawing.Point(419, 332);
			this.lblB200_INDIRIZZO_13.Name = "lblB200_INDIRIZZO_13";
			this.lblB200_INDIRIZZO_13.Size = new System.Drawing.Size(33, 68);
			this.lblB200_INDIRIZZO_13.TabIndex = 536;
			this.lblB200_INDIRIZZO_13.Text = "13";
			this.lblB200_INDIRIZZO_13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblB200_INDIRIZZO_13.Visible = false;
			// 
			// lblB200_INDIRIZZO_12
			// 
			this.lblB200_INDIRIZZO_12.BackColor = System.Drawing.Color.White;
			this.lblB200_INDIRIZZO_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblB200_INDIRIZZO_12.Location = new System.Drawing.Point(419, 258);
			this.lblB200_INDIRIZZO_12.Name = "lblB200_INDIRIZZO_12";
			this.lblB200_INDIRIZZO_12.Size = new System.Drawing.Size(33, 68);
			this.lblB200_INDIRIZZO_12.TabIndex = 535;
			this.lblB200_INDIRIZZO_12.Text = "12";
			this.lblB200_INDIRIZZO_12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblB200_INDIRIZZO_12.Visible = false;
			// 
			// lblB200_INDIRIZZO_11
			// 
			this.lblB200_INDIRIZZO_11.BackColor = System.Drawing.Color.White;
			this.lblB200_INDIRIZZO_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblB200_INDIRIZZO_11.Location = new System.Drawing.Point(419, 184);
			this.lblB200_INDIRIZZO_11.Name = "lblB200_INDIRIZZO_11";
			this.lblB200_INDIRIZZO_11.Size = new System.Drawing.Size(33, 68);
			this.lblB200_INDIRIZZO_11.TabIndex = 534;
			this.lblB200_INDIRIZZO_11.Text = "11";
			this.lblB200_INDIRIZZO_11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblB200_INDIRIZZO_11.Visible = false;
			// 
			// lblB200_INDIRIZZO_10
			// 
			this.lblB200_INDIRIZZO_10.BackColor = System.Drawing.Color.White;
			this.lblB200_INDIRIZZO_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblB200_INDIRIZZO_10.Location = new System.Drawing.Point(419, 110);
			this.lblB200_INDIRIZZO_10.Name = "lblB200_INDIRIZZO_10";
			this.lblB200_INDIRIZZO_10.Size = new System.Drawing.Size(33, 68);
			this.lblB200_INDIRIZZO_10.TabIndex = 533;
			this.lblB200_INDIRIZZO_10.Text = "10";
			this.lblB200_INDIRIZZO_10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblB200_INDIRIZZO_10.Visible = false;
			// 
			// lblB200_INDIRIZZO_9
			// 
			this.lblB200_INDIRIZZO_9.BackColor = System.Drawing.Color.White;
			this.lblB200_INDIRIZZO_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblB200_INDIRIZZO_9.Location = new System.Drawing.Point(419, 36);
			this.lblB200_INDIRIZZO_9.Name = "lblB200_INDIRIZZO_9";
			this.lblB200_INDIRIZZO_9.Size = new System.Drawing.Size(33, 68);
			this.lblB200_INDIRIZZO_9.TabIndex = 532;
			this.lblB200_INDIRIZZO_9.Text = "9";
			this.lblB200_INDIRIZZO_9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblB200_INDIRIZZO_9.Visible = false;
			// 
			// lblB200_INDIRIZZO_8
			// 
			this.lblB200_INDIRIZZO_8.BackColor = System.Drawing.Color.White;
			this.lblB200_INDIRIZZO_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblB200_INDIRIZZO_8.Location = new System.Drawing.Point(3, 554);
			this.lblB200_INDIRIZZO_8.Name = "lblB200_INDIRIZZO_8";
			this.lblB200_INDIRIZZO_8.Size = new System.Drawing.Size(18, 68);
			this.lblB200_INDIRIZZO_8.TabIndex = 531;
			this.lblB200_INDIRIZZO_8.Text = "8";
			this.lblB200_INDIRIZZO_8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblB200_INDIRIZZO_8.Visible = false;
			// 
			// lblB200_INDIRIZZO_7
			// 
			this.lblB200_INDIRIZZO_7.BackColor = System.Drawing.Color.White;
			this.lblB200_INDIRIZZO_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblB200_INDIRIZZO_7.Location = new System.Drawing.Point(3, 480);
			this.lblB200_INDIRIZZO_7.Name = "lblB200_INDIRIZZO_7";
			this.lblB200_INDIRIZZO_7.Size = new System.Drawing.Size(18, 68);
			this.lblB200_INDIRIZZO_7.TabIndex = 530;
			this.lblB200_INDIRIZZO_7.Text = "7";
			this.lblB200_INDIRIZZO_7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblB200_INDIRIZZO_7.Visible = false;
			// 
			// lblB200_INDIRIZZO_6
			// 
			this.lblB200_INDIRIZZO_6.BackColor = System.Drawing.Color.White;
			this.lblB200_INDIRIZZO_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblB200_INDIRIZZO_6.Location = new System.Drawing.Point(3, 406);
			this.lblB200_INDIRIZZO_6.Name = "lblB200_INDIRIZZO_6";
			this.lblB200_INDIRIZZO_6.Size = new System.Drawing.Size(18, 68);
			this.lblB200_INDIRIZZO_6.TabIndex = 529;
			this.lblB200_INDIRIZZO_6.Text = "6";
			this.lblB200_INDIRIZZO_6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblB200_INDIRIZZO_6.Visible = false;
			// 
			// lblB200_INDIRIZZO_5
			// 
			this.lblB200_INDIRIZZO_5.BackColor = System.Drawing.Color.White;
			this.lblB200_INDIRIZZO_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblB200_INDIRIZZO_5.Location = new System.Drawing.Point(3, 332);
			this.lblB200_INDIRIZZO_5.Name = "lblB200_INDIRIZZO_5";
			this.lblB200_INDIRIZZO_5.Size = new System.Drawing.Size(18, 68);
			this.lblB200_INDIRIZZO_5.TabIndex = 528;
			this.lblB200_INDIRIZZO_5.Text = "5";
			this.lblB200_INDIRIZZO_5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblB200_INDIRIZZO_5.Visible = false;
			// 
			// lblB200_INDIRIZZO_4
			// 
			this.lblB200_INDIRIZZO_4.BackColor = System.Drawing.Color.White;
			this.lblB200_INDIRIZZO_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblB200_INDIRIZZO_4.Location = new System.Drawing.Point(3, 258);
			this.lblB200_INDIRIZZO_4.Name = "lblB200_INDIRIZZO_4";
			this.lblB200_INDIRIZZO_4.Size = new System.Drawing.Size(18, 68);
			this.lblB200_INDIRIZZO_4.TabIndex = 527;
			this.lblB200_INDIRIZZO_4.Text = "4";
			this.lblB200_INDIRIZZO_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblB200_INDIRIZZO_4.Visible = false;
			// 
			// lblB200_INDIRIZZO_3
			// 
			this.lblB200_INDIRIZZO_3.BackColor = System.Drawing.Color.White;
			this.lblB200_INDIRIZZO_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblB200_INDIRIZZO_3.Location = new System.Drawing.Point(3, 184);
			this.lblB200_INDIRIZZO_3.Name = "lblB200_INDIRIZZO_3";
			this.lblB200_INDIRIZZO_3.Size = new System.Drawing.Size(18, 68);
			this.lblB200_INDIRIZZO_3.TabIndex = 526;
			this.lblB200_INDIRIZZO_3.Text = "3";
			this.lblB200_INDIRIZZO_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblB200_INDIRIZZO_3.Visible = false;
			// 
			// lblB200_INDIRIZZO_2
			// 
			this.lblB200_INDIRIZZO_2.BackColor = System.Drawing.Color.White;
			this.lblB200_INDIRIZZO_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblB200_INDIRIZZO_2.Location = new System.Drawing.Point(3, 110);
			this.lblB200_INDIRIZZO_2.Name = "lblB200_INDIRIZZO_2";
			this.lblB200_INDIRIZZO_2.Size = new System.Drawing.Size(18, 68);
			this.lblB200_INDIRIZZO_2.TabIndex = 525;
			this.lblB200_INDIRIZZO_2.Text = "2";
			this.lblB200_INDIRIZZO_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblB200_INDIRIZZO_2.Visible = false;
			// 
			// lblB200_INDIRIZZO_1
			// 
			this.lblB200_INDIRIZZO_1.BackColor = System.Drawing.Color.White;
			this.lblB200_INDIRIZZO_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblB200_INDIRIZZO_1.Location = new System.Drawing.Point(3, 36);
			this.lblB200_INDIRIZZO_1.Name = "lblB200_INDIRIZZO_1";
			this.lblB200_INDIRIZZO_1.Size = new System.Drawing.Size(18, 68);
			this.lblB200_INDIRIZZO_1.TabIndex = 524;
			this.lblB200_INDIRIZZO_1.Text = "1";
			this.lblB200_INDIRIZZO_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblB200_INDIRIZZO_1.Visible = false;
			// 
			// lblInfo1_IB200
			// 
			this.lblInfo1_IB200.BackColor = System.Drawing.Color.White;
			this.lblInfo1_IB200.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblInfo1_IB200.Location = new System.Drawing.Point(8, 6);
			this.lblInfo1_IB200.Name = "lblInfo1_IB200";
			this.lblInfo1_IB200.Size = new System.Drawing.Size(772, 27);
			this.lblInfo1_IB200.TabIndex = 522;
			this.lblInfo1_IB200.Text = "_Questa funzioanlità è disponibile soltanto per i dispositivi con firmware di ver" +
	"sione 1.01 o superiore ";
			// 
			// lblIB200_Modello_16
			// 
			this.lblIB200_Modello_16.BackColor = System.Drawing.Color.White;
			this.lblIB200_Modello_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblIB200_Modello_16.Location = new System.Drawing.Point(566, 554);
			this.lblIB200_Modello_16.Name = "lblIB200_Modello_16";
			this.lblIB200_Modello_16.Size = new System.Drawing.Size(113, 17);
			this.lblIB200_Modello_16.TabIndex = 521;
			this.lblIB200_Modello_16.Text = "_IB200/A";
			this.lblIB200_Modello_16.Visible = false;
			// 
			// lblIB200_Modello_15
			// 
			this.lblIB200_Modello_15.BackColor = System.Drawing.Color.White;
			this.lblIB200_Modello_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblIB200_Modello_15.Location = new System.Drawing.Point(566, 480);
			this.lblIB200_Modello_15.Name = "lblIB200_Modello_15";
			this.lblIB200_Modello_15.Size = new System.Drawing.Size(113, 17);
			this.lblIB200_Modello_15.TabIndex = 520;
			this.lblIB200_Modello_15.Text = "_IB200/A";
			this.lblIB200_Modello_15.Visible = false;
			// 
			// lblIB200_Modello_14
			// 
			this.lblIB200_Modello_14.BackColor = System.Drawing.Color.White;
			this.lblIB200_Modello_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblIB200_Modello_14.Location = new System.Drawing.Point(566, 406);
			this.lblIB200_Modello_14.Name = "lblIB200_Modello_14";
			this.lblIB200_Modello_14.Size = new System.Drawing.Size(113, 17);
			this.lblIB200_Modello_14.TabIndex = 519;
			this.lblIB200_Modello_14.Text = "_IB200/A";
			this.lblIB200_Modello_14.Visible = false;
			// 
			// lblIB200_Modello_13
			// 
			this.lblIB200_Modello_13.BackColor = System.Drawing.Color.White;
			this.lblIB200_Modello_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblIB200_Modello_13.Location = new System.Drawing.Point(566, 332);
			this.lblIB200_Modello_13.Name = "lblIB200_Modello_13";
			this.lblIB200_Modello_13.Size = new System.Drawing.Size(113, 17);
			this.lblIB200_Modello_13.TabIndex = 518;
			this.lblIB200_Modello_13.Text = "_IB200/A";
			this.lblIB200_Modello_13.Visible = false;
			// 
			// lblIB200_Modello_12
			// 
			this.lblIB200_Modello_12.BackColor = System.Drawing.Color.White;
			this.lblIB200_Modello_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblIB200_Modello_12.Location = new System.Drawing.Point(566, 258);
			this.lblIB200_Modello_12.Name = "lblIB200_Modello_12";
			this.lblIB200_Modello_12.Size = new System.Drawing.Size(113, 17);
			this.lblIB200_Modello_12.TabIndex = 517;
			this.lblIB200_Modello_12.Text = "_IB200/A";
			this.lblIB200_Modello_12.Visible = false;
			// 
			// lblIB200_Modello_11
			// 
			this.lblIB200_Modello_11.BackColor = System.Drawing.Color.White;
			this.lblIB200_Modello_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblIB200_Modello_11.Location = new System.Drawing.Point(566, 184);
			this.lblIB200_Modello_11.Name = "lblIB200_Modello_11";
			this.lblIB200_Modello_11.Size = new System.Drawing.Size(113, 17);
			this.lblIB200_Modello_11.TabIndex = 516;
			this.lblIB200_Modello_11.Text = "_IB200/A";
			this.lblIB200_Modello_11.Visible = false;
			// 
			// lblIB200_Modello_10
			// 
			this.lblIB200_Modello_10.BackColor = System.Drawing.Color.White;
			this.lblIB200_Modello_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblIB200_Modello_10.Location = new System.Drawing.Point(566, 110);
			this.lblIB200_Modello_10.Name = "lblIB200_Modello_10";
			this.lblIB200_Modello_10.Size = new System.Drawing.Size(113, 17);
			this.lblIB200_Modello_10.TabIndex = 515;
			this.lblIB200_Modello_10.Text = "_IB200/A";
			this.lblIB200_Modello_10.Visible = false;
			// 
			// lblIB200_Modello_9
			// 
			this.lblIB200_Modello_9.BackColor = System.Drawing.Color.White;
			this.lblIB200_Modello_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblIB200_Modello_9.Location = new System.Drawing.Point(566, 36);
			this.lblIB200_Modello_9.Name = "lblIB200_Modello_9";
			this.lblIB200_Modello_9.Size = new System.Drawing.Size(113, 17);
			this.lblIB200_Modello_9.TabIndex = 514;
			this.lblIB200_Modello_9.Text = "_IB200/A";
			this.lblIB200_Modello_9.Visible = false;
			// 
			// lblIB200_Modello_8
			// 
			this.lblIB200_Modello_8.BackColor = System.Drawing.Color.White;
			this.lblIB200_Modello_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblIB200_Modello_8.Location = new System.Drawing.Point(135, 554);
			this.lblIB200_Modello_8.Name = "lblIB200_Modello_8";
			this.lblIB200_Modello_8.Size = new System.Drawing.Size(113, 17);
			this.lblIB200_Modello_8.TabIndex = 513;
			this.lblIB200_Modello_8.Text = "_IB200/A";
			this.lblIB200_Modello_8.Visible = false;
			// 
			// lblIB200_Modello_7
			// 
			this.lblIB200_Modello_7.BackColor = System.Drawing.Color.White;
			this.lblIB200_Modello_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblIB200_Modello_7.Location = new System.Drawing.Point(135, 480);
			this.lblIB200_Modello_7.Name = "lblIB200_Modello_7";
			this.lblIB200_Modello_7.Size = new System.Drawing.Size(113, 17);
			this.lblIB200_Modello_7.TabIndex = 512;
			this.lblIB200_Modello_7.Text = "_IB200/A";
			this.lblIB200_Modello_7.Visible = false;
			// 
			// lblIB200_Modello_6
			// 
			this.lblIB200_Modello_6.BackColor = System.Drawing.Color.White;
			this.lblIB200_Modello_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblIB200_Modello_6.Location = new System.Drawing.Point(135, 406);
			this.lblIB200_Modello_6.Name = "lblIB200_Modello_6";
			this.lblIB200_Modello_6.Size = new System.Drawing.Size(113, 17);
			this.lblIB200_Modello_6.TabIndex = 511;
			this.lblIB200_Modello_6.Text = "_IB200/A";
			this.lblIB200_Modello_6.Visible = false;
			// 
			// lblIB200_Modello_5
			// 
			this.lblIB200_Modello_5.BackColor = System.Drawing.Color.White;
			this.lblIB200_Modello_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblIB200_Modello_5.Location = new System.Drawing.Point(135, 332);
			this.lblIB200_Modello_5.Name = "lblIB200_Modello_5";
			this.lblIB200_Modello_5.Size = new System.Drawing.Size(113, 17);
			this.lblIB200_Modello_5.TabIndex = 510;
			this.lblIB200_Modello_5.Text = "_IB200/A";
			this.lblIB200_Modello_5.Visible = false;
			// 
			// lblIB200_Modello_4
			// 
			this.lblIB200_Modello_4.BackColor = System.Drawing.Color.White;
			this.lblIB200_Modello_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblIB200_Modello_4.Location = new System.Drawing.Point(135, 258);
			this.lblIB200_Modello_4.Name = "lblIB200_Modello_4";
			this.lblIB200_Modello_4.Size = new System.Drawing.Size(113, 17);
			this.lblIB200_Modello_4.TabIndex = 509;
			this.lblIB200_Modello_4.Text = "_IB200/A";
			this.lblIB200_Modello_4.Visible = false;
			// 
			// lblIB200_Modello_3
			// 
			this.lblIB200_Modello_3.BackColor = System.Drawing.Color.White;
			this.lblIB200_Modello_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblIB200_Modello_3.Location = new System.Drawing.Point(135, 184);
			this.lblIB200_Modello_3.Name = "lblIB200_Modello_3";
			this.lblIB200_Modello_3.Size = new System.Drawing.Size(113, 17);
			this.lblIB200_Modello_3.TabIndex = 508;
			this.lblIB200_Modello_3.Text = "_IB200/A";
			this.lblIB200_Modello_3.Visible = false;
			// 
			// lblIB200_Modello_2
			// 
			this.lblIB200_Modello_2.BackColor = System.Drawing.Color.White;
			this.lblIB200_Modello_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblIB200_Modello_2.Location = new System.Drawing.Point(135, 110);
			this.lblIB200_Modello_2.Name = "lblIB200_Modello_2";
			this.lblIB200_Modello_2.Size = new System.Drawing.Size(113, 17);
			this.lblIB200_Modello_2.TabIndex = 507;
			this.lblIB200_Modello_2.Text = "_IB200/A";
			this.lblIB200_Modello_2.Visible = false;
			// 
			// lblIB200_Modello_1
			// 
			this.lblIB200_Modello_1.BackColor = System.Drawing.Color.White;
			this.lblIB200_Modello_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblIB200_Modello_1.Location = new System.Drawing.Point(135, 36);
			this.lblIB200_Modello_1.Name = "lblIB200_Modello_1";
			this.lblIB200_Modello_1.Size = new System.Drawing.Size(113, 17);
			this.lblIB200_Modello_1.TabIndex = 506;
			this.lblIB200_Modello_1.Text = "_IB200/A (1)";
			this.lblIB200_Modello_1.Visible = false;
			// 
			// lblCorrenteOUT_16
			// 
			this.lblCorrenteOUT_16.BackColor = System.Drawing.Color.White;
			this.lblCorrenteOUT_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblCorrenteOUT_16.Location = new System.Drawing.Point(691, 594);
			this.lblCorrenteOUT_16.Name = "lblCorrenteOUT_16";
			this.lblCorrenteOUT_16.Size = new System.Drawing.Size(159, 17);
			this.lblCorrenteOUT_16.TabIndex = 505;
			this.lblCorrenteOUT_16.Text = "_Corrente OUT";
			this.lblCorrenteOUT_16.Visible = false;
			// 
			// lblCorrenteIN_16
			// 
			this.lblCorrenteIN_16.BackColor = System.Drawing.Color.White;
			this.lblCorrenteIN_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblCorrenteIN_16.Location = new System.Drawing.Point(564, 594);
			this.lblCorrenteIN_16.Name = "lblCorrenteIN_16";
			this.lblCorrenteIN_16.Size = new System.Drawing.Size(113, 17);
			this.lblCorrenteIN_16.TabIndex = 504;
			this.lblCorrenteIN_16.Text = "_Corrente IN";
			this.lblCorrenteIN_16.Visible = false;
			// 
			// lblTensioneIN_16
			// 
			this.lblTensioneIN_16.BackColor = System.Drawing.Color.White;
			this.lblTensioneIN_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblTensioneIN_16.Location = new System.Drawing.Point(564, 574);
			this.lblTensioneIN_16.Name = "lblTensioneIN_16";
			this.lblTensioneIN_16.Size = new System.Drawing.Size(113, 17);
			this.lblTensioneIN_16.TabIndex = 503;
			this.lblTensioneIN_16.Text = "_Tensione IN";
			this.lblTensioneIN_16.Visible = false;
			// 
			// lblCorrenteOUT_15
			// 
			this.lblCorrenteOUT_15.BackColor = System.Drawing.Color.White;
			this.lblCorrenteOUT_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblCorrenteOUT_15.Location = new System.Drawing.Point(691, 520);
			this.lblCorrenteOUT_15.Name = "lblCorrenteOUT_15";
			this.lblCorrenteOUT_15.Size = new System.Drawing.Size(159, 17);
			this.lblCorrenteOUT_15.TabIndex = 502;
			this.lblCorrenteOUT_15.Text = "_Corrente OUT";
			this.lblCorrenteOUT_15.Visible = false;
			// 
			// lblCorrenteIN_15
			// 
			this.lblCorrenteIN_15.BackColor = System.Drawing.Color.White;
			this.lblCorrenteIN_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblCorrenteIN_15.Location = new System.Drawing.Point(566, 520);
			this.lblCorrenteIN_15.Name = "lblCorrenteIN_15";
			this.lblCorrenteIN_15.Size = new System.Drawing.Size(113, 17);
			this.lblCorrenteIN_15.TabIndex = 501;
			this.lblCorrenteIN_15.Text = "_Corrente IN";
			this.lblCorrenteIN_15.Visible = false;
			// 
			// lblTensioneIN_15
			// 
			this.lblTensioneIN_15.BackColor = System.Drawing.Color.White;
			this.lblTensioneIN_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblTensioneIN_15.Location = new System.Drawing.Point(566, 500);
			this.lblTensioneIN_15.Name = "lblTensioneIN_15";
			this.lblTensioneIN_15.Size = new System.Drawing.Size(113, 17);
			this.lblTensioneIN_15.TabIndex = 500;
			this.lblTensioneIN_15.Text = "_Tensione IN";
			this.lblTensioneIN_15.Visible = false;
			// 
			// lblCorrenteOUT_14
			// 
			this.lblCorrenteOUT_14.BackColor = System.Drawing.Color.White;
			this.lblCorrenteOUT_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblCorrenteOUT_14.Location = new System.Drawing.Point(691, 446);
			this.lblCorrenteOUT_14.Name = "lblCorrenteOUT_14";
			this.lblCorrenteOUT_14.Size = new System.Drawing.Size(159, 17);
			this.lblCorrenteOUT_14.TabIndex = 499;
			this.lblCorrenteOUT_14.Text = "_Corrente OUT";
			this.lblCorrenteOUT_14.Visible = false;
			// 
			// lblCorrenteIN_14
			// 
			this.lblCorrenteIN_14.BackColor = System.Drawing.Color.White;
			this.lblCorrenteIN_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblCorrenteIN_14.Location = new System.Drawing.Point(564, 446);
			this.lblCorrenteIN_14.Name = "lblCorrenteIN_14";
			this.lblCorrenteIN_14.Size = new System.Drawing.Size(113, 17);
			this.lblCorrenteIN_14.TabIndex = 498;
			this.lblCorrenteIN_14.Text = "_Corrente IN";
			this.lblCorrenteIN_14.Visible = false;
			// 
			// lblTensioneIN_14
			// 
			this.lblTensioneIN_14.BackColor = System.Drawing.Color.White;
			this.lblTensioneIN_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblTensioneIN_14.Location = new System.Drawing.Point(564, 426);
			this.lblTensioneIN_14.Name = "lblTensioneIN_14";
			this.lblTensioneIN_14.Size = new System.Drawing.Size(113, 17);
			this.lblTensioneIN_14.TabIndex = 497;
			this.lblTensioneIN_14.Text = "_Tensione IN";
			this.lblTensioneIN_14.Visible = false;
			// 
			// lblCorrenteOUT_13
			// 
			this.lblCorrenteOUT_13.BackColor = System.Drawing.Color.White;
			this.lblCorrenteOUT_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblCorrenteOUT_13.Location = new System.Drawing.Point(691, 372);
			this.lblCorrenteOUT_13.Name = "lblCorrenteOUT_13";
			this.lblCorrenteOUT_13.Size = new System.Drawing.Size(159, 17);
			this.lblCorrenteOUT_13.TabIndex = 496;
			this.lblCorrenteOUT_13.Text = "_Corrente OUT";
			this.lblCorrenteOUT_13.Visible = false;
			// 
			// lblCorrenteIN_13
			// 
			this.lblCorrenteIN_13.BackColor = System.Drawing.Color.White;
			this.lblCorrenteIN_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblCorrenteIN_13.Location = new System.Drawing.Point(565, 372);
			this.lblCorrenteIN_13.Name = "lblCorrenteIN_13";
			this.lblCorrenteIN_13.Size = new System.Drawing.Size(113, 17);
			this.lblCorrenteIN_13.TabIndex = 495;
			this.lblCorrenteIN_13.Text = "_Corrente IN";
			this.lblCorrenteIN_13.Visible = false;
			// 
			// lblTensioneIN_13
			// 
			this.lblTensioneIN_13.BackColor = System.Drawing.Color.White;
			this.lblTensioneIN_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblTensioneIN_13.Location = new System.Drawing.Point(565, 352);
			this.lblTensioneIN_13.Name = "lblTensioneIN_13";
			this.lblTensioneIN_13.Size = new System.Drawing.Size(113, 17);
			this.lblTensioneIN_13.TabIndex = 494;
			this.lblTensioneIN_13.Text = "_Tensione IN";
			this.lblTensioneIN_13.Visible = false;
			// 
			// lblCorrenteOUT_12
			// 
			this.lblCorrenteOUT_12.BackColor = System.Drawing.Color.White;
			this.lblCorrenteOUT_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblCorrenteOUT_12.Location = new System.Drawing.Point(691, 298);
			this.lblCorrenteOUT_12.Name = "lblCorrenteOUT_12";
			this.lblCorrenteOUT_12.Size = new System.Drawing.Size(159, 17);
			this.lblCorrenteOUT_12.TabIndex = 493;
			this.lblCorrenteOUT_12.Text = "_Corrente OUT";
			this.lblCorrenteOUT_12.Visible = false;
			// 
			// lblCorrenteIN_12
			// 
			this.lblCorrenteIN_12.BackColor = System.Drawing.Color.White;
			this.lblCorrenteIN_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblCorrenteIN_12.Location = new System.Drawing.Point(564, 298);
			this.lblCorrenteIN_12.Name = "lblCorrenteIN_12";
			this.lblCorrenteIN_12.Size = new System.Drawing.Size(113, 17);
			this.lblCorrenteIN_12.TabIndex = 492;
			this.lblCorrenteIN_12.Text = "_Corrente IN";
			this.lblCorrenteIN_12.Visible = false;
			// 
			// lblTensioneIN_12
			// 
			this.lblTensioneIN_12.BackColor = System.Drawing.Color.White;
			this.lblTensioneIN_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblTensioneIN_12.Location = new System.Drawing.Point(564, 278);
			this.lblTensioneIN_12.Name = "lblTensioneIN_12";
			this.lblTensioneIN_12.Size = new System.Drawing.Size(113, 17);
			this.lblTensioneIN_12.TabIndex = 491;
			this.lblTensioneIN_12.Text = "_Tensione IN";
			this.lblTensioneIN_12.Visible = false;
			// 
			// lblCorrenteOUT_11
			// 
			this.lblCorrenteOUT_11.BackColor = System.Drawing.Color.White;
			this.lblCorrenteOUT_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblCorrenteOUT_11.Location = new System.Drawing.Point(691, 224);
			this.lblCorrenteOUT_11.Name = "lblCorrenteOUT_11";
			this.lblCorrenteOUT_11.Size = new System.Drawing.Size(159, 17);
			this.lblCorrenteOUT_11.TabIndex = 490;
			this.lblCorrenteOUT_11.Text = "_Corrente OUT";
			this.lblCorrenteOUT_11.Visible = false;
			// 
			// lblCorrenteIN_11
			// 
			this.lblCorrenteIN_11.BackColor = System.Drawing.Color.White;
			this.lblCorrenteIN_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblCorrenteIN_11.Location = new System.Drawing.Point(564, 224);
			this.lblCorrenteIN_11.Name = "lblCorrenteIN_11";
			this.lblCorrenteIN_11.Size = new System.Drawing.Size(113, 17);
			this.lblCorrenteIN_11.TabIndex = 489;
			this.lblCorrenteIN_11.Text = "_Corrente IN";
			this.lblCorrenteIN_11.Visible = false;
			// 
			// lblTensioneIN_11
			// 
			this.lblTensioneIN_11.BackColor = System.Drawing.Color.White;
			this.lblTensioneIN_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblTensioneIN_11.Location = new System.Drawing.Point(564, 204);
			this.lblTensioneIN_11.Name = "lblTensioneIN_11";
			this.lblTensioneIN_11.Size = new System.Drawing.Size(113, 17);
			this.lblTensioneIN_11.TabIndex = 488;
			this.lblTensioneIN_11.Text = "_Tensione IN";
			this.lblTensioneIN_11.Visible = false;
			// 
			// lblCorrenteOUT_10
			// 
			this.lblCorrenteOUT_10.BackColor = System.Drawing.Color.White;
			this.lblCorrenteOUT_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblCorrenteOUT_10.Location = new System.Drawing.Point(691, 150);
			this.lblCorrenteOUT_10.Name = "lblCorrenteOUT_10";
			this.lblCorrenteOUT_10.Size = new System.Drawing.Size(159, 17);
			this.lblCorrenteOUT_10.TabIndex = 487;
			this.lblCorrenteOUT_10.Text = "_Corrente OUT";
			this.lblCorrenteOUT_10.Visible = false;
			// 
			// lblCorrenteIN_10
			// 
			this.lblCorrenteIN_10.BackColor = System.Drawing.Color.White;
			this.lblCorrenteIN_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblCorrenteIN_10.Location = new System.Drawing.Point(564, 150);
			this.lblCorrenteIN_10.Name = "lblCorrenteIN_10";
			this.lblCorrenteIN_10.Size = new System.Drawing.Size(113, 17);
			this.lblCorrenteIN_10.TabIndex = 486;
			this.lblCorrenteIN_10.Text = "_Corrente IN";
			this.lblCorrenteIN_10.Visible = false;
			// 
			// lblTensioneIN_10
			// 
			this.lblTensioneIN_10.BackColor = System.Drawing.Color.White;
			this.lblTensioneIN_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblTensioneIN_10.Location = new System.Drawing.Point(564, 130);
			this.lblTensioneIN_10.Name = "lblTensioneIN_10";
			this.lblTensioneIN_10.Size = new System.Drawing.Size(113, 17);
			this.lblTensioneIN_10.TabIndex = 485;
			this.lblTensioneIN_10.Text = "_Tensione IN";
			this.lblTensioneIN_10.Visible = false;
			// 
			// lblCorrenteOUT_9
			// 
			this.lblCorrenteOUT_9.BackColor = System.Drawing.Color.White;
			this.lblCorrenteOUT_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblCorrenteOUT_9.Location = new System.Drawing.Point(691, 76);
			this.lblCorrenteOUT_9.Name = "lblCorrenteOUT_9";
			this.lblCorrenteOUT_9.Size = new System.Drawing.Size(159, 17);
			this.lblCorrenteOUT_9.TabIndex = 484;
			this.lblCorrenteOUT_9.Text = "_Corrente OUT";
			this.lblCorrenteOUT_9.Visible = false;
			// 
			// lblCorrenteIN_9
			// 
			this.lblCorrenteIN_9.BackColor = System.Drawing.Color.White;
			this.lblCorrenteIN_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblCorrenteIN_9.Location = new System.Drawing.Point(565, 76);
			this.lblCorrenteIN_9.Name = "lblCorrenteIN_9";
			this.lblCorrenteIN_9.Size = new System.Drawing.Size(113, 17);
			this.lblCorrenteIN_9.TabIndex = 483;
			this.lblCorrenteIN_9.Text = "_Corrente IN";
			this.lblCorrenteIN_9.Visible = false;
			// 
			// lblTensioneIN_9
			// 
			this.lblTensioneIN_9.BackColor = System.Drawing.Color.White;
		}
	}
}
