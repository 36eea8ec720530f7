using Infragistics.Win.UltraWinToolTip;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale5
{
	public partial class frmAggFirmwarePrime : Form
	{

		#region Designer generated code
		/// <SUMMARY>
		/// Required designer variable.
		/// </SUMMARY>
		private System.ComponentModel.Container components = null;

		/// <SUMMARY>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </SUMMARY>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAggFirmwarePrime));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
			this.lblTitolo = new System.Windows.Forms.Label();
			this.btnGO_PrimeLan = new System.Windows.Forms.Button();
			this.grpPrimeLan = new System.Windows.Forms.GroupBox();
			this.pbOp3_1 = new System.Windows.Forms.PictureBox();
			this.pbOp3_0 = new System.Windows.Forms.PictureBox();
			this.pbOp2_1 = new System.Windows.Forms.PictureBox();
			this.pbOp2_0 = new System.Windows.Forms.PictureBox();
			this.pbOp0_1 = new System.Windows.Forms.PictureBox();
			this.pbOp0_0 = new System.Windows.Forms.PictureBox();
			this.lblFase0_Info_LAN = new System.Windows.Forms.Label();
			this.lblFase0_LAN = new System.Windows.Forms.Label();
			this.lblPkgName_Primelan_Code = new System.Windows.Forms.Label();
			this.lblPkgName_Primelan = new System.Windows.Forms.Label();
			this.pbOp1_1 = new System.Windows.Forms.PictureBox();
			this.pbOp1_0 = new System.Windows.Forms.PictureBox();
			this.lblFase3_Info_LAN = new System.Windows.Forms.Label();
			this.lblFase2_Info_LAN = new System.Windows.Forms.Label();
			this.lblFase1_Info_LAN = new System.Windows.Forms.Label();
			this.lblFase3_LAN = new System.Windows.Forms.Label();
			this.lblFase2_LAN = new System.Windows.Forms.Label();
			this.lblFase1_LAN = new System.Windows.Forms.Label();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.btnPrime = new System.Windows.Forms.Button();
			this.btnPrimeLan = new System.Windows.Forms.Button();
			this.grpAggiornatorePrimeLan = new System.Windows.Forms.GroupBox();
			this.lstPkgPrimeLan = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.btnAlien = new System.Windows.Forms.Button();
			this.grpAggiornatorePrime = new System.Windows.Forms.GroupBox();
			this.pbOp_Info_15 = new System.Windows.Forms.PictureBox();
			this.lblFase1_14_PRIME_ESITO = new System.Windows.Forms.Label();
			this.pbOp_Info_14 = new System.Windows.Forms.PictureBox();
			this.lblFase1_15_PRIME_ESITO = new System.Windows.Forms.Label();
			this.pbOp0_14_0 = new System.Windows.Forms.PictureBox();
			this.lblFase1_14_PRIME = new System.Windows.Forms.Label();
			this.pbOp0_15_0 = new System.Windows.Forms.PictureBox();
			this.lblFase1_12_PRIME_ESITO = new System.Windows.Forms.Label();
			this.pbOp_Info_12 = new System.Windows.Forms.PictureBox();
			this.lblFase1_15_PRIME = new System.Windows.Forms.Label();
			this.lblFase1_13_PRIME_ESITO = new System.Windows.Forms.Label();
			this.pbOp_Info_13 = new System.Windows.Forms.PictureBox();
			this.pbOp0_13_0 = new System.Windows.Forms.PictureBox();
			this.lblFase1_13_PRIME = new System.Windows.Forms.Label();
			this.pbOp0_12_0 = new System.Windows.Forms.PictureBox();
			this.lblFase1_12_PRIME = new System.Windows.Forms.Label();
			this.grpFase1_12_PRIME = new System.Windows.Forms.GroupBox();
			this.pbFase1_12_4_1_PRIMELAN = new System.Windows.Forms.PictureBox();
			this.pbFase1_12_3_1_PRIMELAN = new System.Windows.Forms.PictureBox();
			this.pbFase1_12_1_1_PRIMELAN = new System.Windows.Forms.PictureBox();
			this.lblFase1_12_1_2_PRIMELAN = new System.Windows.Forms.Label();
			this.lblFase1_12_1_1_PRIMELAN = new System.Windows.Forms.Label();
			this.pbFase1_12_2_1_PRIMELAN = new System.Windows.Forms.PictureBox();
			this.lblFase1_12_4_2_PRIMELAN = new System.Windows.Forms.Label();
			this.lblFase1_12_3_2_PRIMELAN = new System.Windows.Forms.Label();
			this.lblFase1_12_2_2_PRIMELAN = new System.Windows.Forms.Label();
			this.lblFase1_12_4_1_PRIMELAN = new System.Windows.Forms.Label();
			this.lblFase1_12_3_1_PRIMELAN = new System.Windows.Forms.Label();
			this.lblFase1_12_2_1_PRIMELAN = new System.Windows.Forms.Label();
			this.pbOp_Info_11 = new System.Windows.Forms.PictureBox();
			this.pbOp_Info_10 = new System.Windows.Forms.PictureBox();
			this.pbOp_Info_9 = new System.Windows.Forms.PictureBox();
			this.pbOp_Info_8 = new System.Windows.Forms.PictureBox();
			this.pbOp_Info_7 = new System.Windows.Forms.PictureBox();
			this.pbOp_Info_6 = new System.Windows.Forms.PictureBox();
			this.pbOp_Info_5 = new System.Windows.Forms.PictureBox();
			this.pbOp_Info_4 = new System.Windows.Forms.PictureBox();
			this.pbOp_Info_3 = new System.Windows.Forms.PictureBox();
			this.pbOp_Info_2 = new System.Windows.Forms.PictureBox();
			this.pbOp_Info_1 = new System.Windows.Forms.PictureBox();
			this.progressBar3 = new System.Windows.Forms.ProgressBar();
			this.lblFase1_10_PRIME_ESITO = new System.Windows.Forms.Label();
			this.lblFase1_11_PRIME_ESITO = new System.Windows.Forms.Label();
			this.lblFase1_9_PRIME_ESITO = new System.Windows.Forms.Label();
			this.lblFase1_8_PRIME_ESITO = new System.Windows.Forms.Label();
			this.lblFase1_7_PRIME_ESITO = new System.Windows.Forms.Label();
			this.lblFase1_6_PRIME_ESITO = new System.Windows.Forms.Label();
			this.lblFase1_5_PRIME_ESITO = new System.Windows.Forms.Label();
			this.lblFase1_4_PRIME_ESITO = new System.Windows.Forms.Label();
			this.lblFase1_3_PRIME_ESITO = new System.Windows.Forms.Label();
			this.lblFase1_2_PRIME_ESITO = new System.Windows.Forms.Label();
			this.lblFase1_1_PRIME_ESITO = new System.Windows.Forms.Label();
			this.lblFase1_0_PRIME_ESITO = new System.Windows.Forms.Label();
			this.pbOp0_11_0 = new System.Windows.Forms.PictureBox();
			this.pbOp0_10_0 = new System.Windows.Forms.PictureBox();
			this.pbOp0_9_0 = new System.Windows.Forms.PictureBox();
			this.pbOp0_8_0 = new System.Windows.Forms.PictureBox();
			this.lblFase1_11_PRIME = new System.Windows.Forms.Label();
			this.lblFase1_10_PRIME = new System.Windows.Forms.Label();
			this.lblFase1_9_PRIME = new System.Windows.Forms.Label();
			this.lblFase1_8_PRIME = new System.Windows.Forms.Label();
			this.pbOp0_0_0 = new System.Windows.Forms.PictureBox();
			this.lblFase1_0_PRIME = new System.Windows.Forms.Label();
			this.lblDoing = new System.Windows.Forms.Label();
			this.btnCheckUpdate_PRIME = new System.Windows.Forms.Button();
			this.progressBar2 = new System.Windows.Forms.ProgressBar();
			this.btnGO_PRIME = new System.Windows.Forms.Button();
			this.pbOp0_7_0 = new System.Windows.Forms.PictureBox();
			this.lblFase1_7_PRIME = new System.Windows.Forms.Label();
			this.pbOp0_6_0 = new System.Windows.Forms.PictureBox();
			this.pbOp0_5_0 = new System.Windows.Forms.PictureBox();
			this.pbOp0_4_0 = new System.Windows.Forms.PictureBox();
			this.lblFase1_6_PRIME = new System.Windows.Forms.Label();
			this.lblFase1_5_PRIME = new System.Windows.Forms.Label();
			this.lblFase1_4_PRIME = new System.Windows.Forms.Label();
			this.lblPkgName_SOL_Code = new System.Windows.Forms.Label();
			this.pbOp0_3_0 = new System.Windows.Forms.PictureBox();
			this.pbOp0_2_0 = new System.Windows.Forms.PictureBox();
			this.lblFase0_Info_PRIME = new System.Windows.Forms.Label();
			this.lblFase0_PRIME = new System.Windows.Forms.Label();
			this.pbOp0_1_0 = new System.Windows.Forms.PictureBox();
			this.lblFase1_3_PRIME = new System.Windows.Forms.Label();
			this.lblFase1_2_PRIME = new System.Windows.Forms.Label();
			this.lblFase1_1_PRIME = new System.Windows.Forms.Label();
			this.imageList2 = new System.Windows.Forms.ImageList(this.components);
			this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
			this.toolStrip1.SuspendLayout();
			this.grpPrimeLan.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbOp3_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp3_0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp2_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp2_0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp0_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp0_0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp1_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp1_0)).BeginInit();
			this.grpAggiornatorePrimeLan.SuspendLayout();
			this.grpAggiornatorePrime.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbOp_Info_15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp_Info_14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp0_14_0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp0_15_0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp_Info_12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp_Info_13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp0_13_0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp0_12_0)).BeginInit();
			this.grpFase1_12_PRIME.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbFase1_12_4_1_PRIMELAN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbFase1_12_3_1_PRIMELAN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbFase1_12_1_1_PRIMELAN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbFase1_12_2_1_PRIMELAN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp_Info_11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp_Info_10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp_Info_9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp_Info_8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp_Info_7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp_Info_6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp_Info_5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp_Info_4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp_Info_3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp_Info_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp_Info_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp0_11_0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp0_10_0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp0_9_0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp0_8_0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp0_0_0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp0_7_0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp0_6_0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp0_5_0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp0_4_0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp0_3_0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp0_2_0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp0_1_0)).BeginInit();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.AutoSize = false;
			this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar1});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(978, 50);
			this.toolStrip1.TabIndex = 43;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripProgressBar1
			// 
			this.toolStripProgressBar1.AutoSize = false;
			this.toolStripProgressBar1.Name = "toolStripProgressBar1";
			this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 12);
			this.toolStripProgressBar1.Visible = false;
			// 
			// lblTitolo
			// 
			this.lblTitolo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.lblTitolo.Location = new System.Drawing.Point(12, 59);
			this.lblTitolo.Name = "lblTitolo";
			this.lblTitolo.Size = new System.Drawing.Size(954, 33);
			this.lblTitolo.TabIndex = 44;
			this.lblTitolo.Text = "_Aggiornamento Firmware ";
			// 
			// btnGO_PrimeLan
			// 
			this.btnGO_PrimeLan.Location = new System.Drawing.Point(562, 18);
			this.btnGO_PrimeLan.Name = "btnGO_PrimeLan";
			this.btnGO_PrimeLan.Size = new System.Drawing.Size(173, 46);
			this.btnGO_PrimeLan.TabIndex = 45;
			this.btnGO_PrimeLan.Text = "_Update Primelan";
			this.btnGO_PrimeLan.UseVisualStyleBackColor = true;
			this.btnGO_PrimeLan.Click += new System.EventHandler(this.btnGO_PrimeLan_Click);
			// 
			// grpPrimeLan
			// 
			this.grpPrimeLan.Controls.Add(this.btnGO_PrimeLan);
			this.grpPrimeLan.Controls.Add(this.pbOp3_1);
			this.grpPrimeLan.Controls.Add(this.pbOp3_0);
			this.grpPrimeLan.Controls.Add(this.pbOp2_1);
			this.grpPrimeLan.Controls.Add(this.pbOp2_0);
			this.grpPrimeLan.Controls.Add(this.pbOp0_1);
			this.grpPrimeLan.Controls.Add(this.pbOp0_0);
			this.grpPrimeLan.Controls.Add(this.lblFase0_Info_LAN);
			this.grpPrimeLan.Controls.Add(this.lblFase0_LAN);
			this.grpPrimeLan.Controls.Add(this.lblPkgName_Primelan_Code);
			this.grpPrimeLan.Controls.Add(this.lblPkgName_Primelan);
			this.grpPrimeLan.Controls.Add(this.pbOp1_1);
			this.grpPrimeLan.Controls.Add(this.pbOp1_0);
			this.grpPrimeLan.Controls.Add(this.lblFase3_Info_LAN);
			this.grpPrimeLan.Controls.Add(this.lblFase2_Info_LAN);
			this.grpPrimeLan.Controls.Add(this.lblFase1_Info_LAN);
			this.grpPrimeLan.Controls.Add(this.lblFase3_LAN);
			this.grpPrimeLan.Controls.Add(this.lblFase2_LAN);
			this.grpPrimeLan.Controls.Add(this.lblFase1_LAN);
			this.grpPrimeLan.Location = new System.Drawing.Point(12, 278);
			this.grpPrimeLan.Name = "grpPrimeLan";
			this.grpPrimeLan.Size = new System.Drawing.Size(741, 383);
			this.grpPrimeLan.TabIndex = 46;
			this.grpPrimeLan.TabStop = false;
			this.grpPrimeLan.Text = "_Aggiornamento Firmware PrimeLan";
			this.grpPrimeLan.Visible = false;
			// 
			// pbOp3_1
			// 
			this.pbOp3_1.Image = ((System.Drawing.Image)(resources.GetObject("pbOp3_1.Image")));
			this.pbOp3_1.Location = new System.Drawing.Point(16, 227);
			this.pbOp3_1.Name = "pbOp3_1";
			this.pbOp3_1.Size = new System.Drawing.Size(20, 20);
			this.pbOp3_1.TabIndex = 55;
			this.pbOp3_1.TabStop = false;
			this.pbOp3_1.Visible = false;
			// 
			// pbOp3_0
			// 
			this.pbOp3_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp3_0.Image")));
			this.pbOp3_0.Location = new System.Drawing.Point(16, 227);
			this.pbOp3_0.Name = "pbOp3_0";
			this.pbOp3_0.Size = new System.Drawing.Size(20, 20);
			this.pbOp3_0.TabIndex = 54;
			this.pbOp3_0.TabStop = false;
			this.pbOp3_0.Visible = false;
			// 
			// pbOp2_1
			// 
			this.pbOp2_1.Image = ((System.Drawing.Image)(resources.GetObject("pbOp2_1.Image")));
			this.pbOp2_1.Location = new System.Drawing.Point(16, 175);
			this.pbOp2_1.Name = "pbOp2_1";
			this.pbOp2_1.Size = new System.Drawing.Size(20, 20);
			this.pbOp2_1.TabIndex = 53;
			this.pbOp2_1.TabStop = false;
			this.pbOp2_1.Visible = false;
			// 
			// pbOp2_0
			// 
			this.pbOp2_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp2_0.Image")));
			this.pbOp2_0.Location = new System.Drawing.Point(16, 175);
			this.pbOp2_0.Name = "pbOp2_0";
			this.pbOp2_0.Size = new System.Drawing.Size(20, 20);
			this.pbOp2_0.TabIndex = 52;
			this.pbOp2_0.TabStop = false;
			this.pbOp2_0.Visible = false;
			// 
			// pbOp0_1
			// 
			this.pbOp0_1.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_1.Image")));
			this.pbOp0_1.Location = new System.Drawing.Point(16, 59);
			this.pbOp0_1.Name = "pbOp0_1";
			this.pbOp0_1.Size = new System.Drawing.Size(20, 20);
			this.pbOp0_1.TabIndex = 51;
			this.pbOp0_1.TabStop = false;
			this.pbOp0_1.Visible = false;
			// 
			// pbOp0_0
			// 
			this.pbOp0_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_0.Image")));
			this.pbOp0_0.Location = new System.Drawing.Point(16, 59);
			this.pbOp0_0.Name = "pbOp0_0";
			this.pbOp0_0.Size = new System.Drawing.Size(20, 20);
			this.pbOp0_0.TabIndex = 50;
			this.pbOp0_0.TabStop = false;
			this.pbOp0_0.Visible = false;
			// 
			// lblFase0_Info_LAN
			// 
			this.lblFase0_Info_LAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.lblFase0_Info_LAN.Location = new System.Drawing.Point(72, 81);
			this.lblFase0_Info_LAN.Name = "lblFase0_Info_LAN";
			this.lblFase0_Info_LAN.Size = new System.Drawing.Size(544, 30);
			this.lblFase0_Info_LAN.TabIndex = 49;
			this.lblFase0_Info_LAN.Text = "_Effettua una serie di verifiche preliminari sulla scheda collegata per valutare s" +
    "e è possibile eseguire l\'aggiornamento";
			// 
			// lblFase0_LAN
			// 
			this.lblFase0_LAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.lblFase0_LAN.Location = new System.Drawing.Point(57, 58);
			this.lblFase0_LAN.Name = "lblFase0_LAN";
			this.lblFase0_LAN.Size = new System.Drawing.Size(544, 23);
			this.lblFase0_LAN.TabIndex = 48;
			this.lblFase0_LAN.Text = "_Verifica prerequisiti";
			// 
			// lblPkgName_Primelan_Code
			// 
			this.lblPkgName_Primelan_Code.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.lblPkgName_Primelan_Code.Location = new System.Drawing.Point(558, 67);
			this.lblPkgName_Primelan_Code.Name = "lblPkgName_Primelan_Code";
			this.lblPkgName_Primelan_Code.Size = new System.Drawing.Size(123, 33);
			this.lblPkgName_Primelan_Code.TabIndex = 47;
			this.lblPkgName_Primelan_Code.Visible = false;
			// 
			// lblPkgName_Primelan
			// 
			this.lblPkgName_Primelan.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.lblPkgName_Primelan.Location = new System.Drawing.Point(12, 18);
			this.lblPkgName_Primelan.Name = "lblPkgName_Primelan";
			this.lblPkgName_Primelan.Size = new System.Drawing.Size(544, 33);
			this.lblPkgName_Primelan.TabIndex = 46;
			this.lblPkgName_Primelan.Text = "_Aggiornamento Firmware ";
			// 
			// pbOp1_1
			// 
			this.pbOp1_1.Image = ((System.Drawing.Image)(resources.GetObject("pbOp1_1.Image")));
			this.pbOp1_1.Location = new System.Drawing.Point(16, 114);
			this.pbOp1_1.Name = "pbOp1_1";
			this.pbOp1_1.Size = new System.Drawing.Size(20, 20);
			this.pbOp1_1.TabIndex = 17;
			this.pbOp1_1.TabStop = false;
			this.pbOp1_1.Visible = false;
			// 
			// pbOp1_0
			// 
			this.pbOp1_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp1_0.Image")));
			this.pbOp1_0.Location = new System.Drawing.Point(16, 114);
			this.pbOp1_0.Name = "pbOp1_0";
			this.pbOp1_0.Size = new System.Drawing.Size(20, 20);
			this.pbOp1_0.TabIndex = 16;
			this.pbOp1_0.TabStop = false;
			this.pbOp1_0.Visible = false;
			// 
			// lblFase3_Info_LAN
			// 
			this.lblFase3_Info_LAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.lblFase3_Info_LAN.Location = new System.Drawing.Point(72, 250);
			this.lblFase3_Info_LAN.Name = "lblFase3_Info_LAN";
			this.lblFase3_Info_LAN.Size = new System.Drawing.Size(544, 30);
			this.lblFase3_Info_LAN.TabIndex = 9;
			this.lblFase3_Info_LAN.Text = "_Viene effettuato il reboot della scheda";
			// 
			// lblFase2_Info_LAN
			// 
			this.lblFase2_Info_LAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.lblFase2_Info_LAN.Location = new System.Drawing.Point(72, 197);
			this.lblFase2_Info_LAN.Name = "lblFase2_Info_LAN";
			this.lblFase2_Info_LAN.Size = new System.Drawing.Size(544, 30);
			this.lblFase2_Info_LAN.TabIndex = 8;
			this.lblFase2_Info_LAN.Text = "_La procedura di aggornamento firmware della scheda è in corso";
			// 
			// lblFase1_Info_LAN
			// 
			this.lblFase1_Info_LAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.lblFase1_Info_LAN.Location = new System.Drawing.Point(72, 136);
			this.lblFase1_Info_LAN.Name = "lblFase1_Info_LAN";
			this.lblFase1_Info_LAN.Size = new System.Drawing.Size(544, 30);
			this.lblFase1_Info_LAN.TabIndex = 5;
			this.lblFase1_Info_LAN.Text = "_Durante questa fase viene trasferito il file che contiene l\'aggiromanto firmware" +
    " sulla scheda";
			// 
			// lblFase3_LAN
			// 
			this.lblFase3_LAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.lblFase3_LAN.Location = new System.Drawing.Point(57, 227);
			this.lblFase3_LAN.Name = "lblFase3_LAN";
			this.lblFase3_LAN.Size = new System.Drawing.Size(544, 23);
			this.lblFase3_LAN.TabIndex = 4;
			this.lblFase3_LAN.Text = "_Reboot della scheda";
			// 
			// lblFase2_LAN
			// 
			this.lblFase2_LAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.lblFase2_LAN.Location = new System.Drawing.Point(57, 175);
			this.lblFase2_LAN.Name = "lblFase2_LAN";
			this.lblFase2_LAN.Size = new System.Drawing.Size(544, 23);
			this.lblFase2_LAN.TabIndex = 3;
			this.lblFase2_LAN.Text = "_Aggiormento firmware della scheda";
			// 
			// lblFase1_LAN
			// 
			this.lblFase1_LAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.lblFase1_LAN.Location = new System.Drawing.Point(57, 113);
			this.lblFase1_LAN.Name = "lblFase1_LAN";
			this.lblFase1_LAN.Size = new System.Drawing.Size(544, 23);
			this.lblFase1_LAN.TabIndex = 0;
			this.lblFase1_LAN.Text = "_Upload del firmware";
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(12, 264);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(549, 10);
			this.progressBar1.TabIndex = 47;
			this.progressBar1.Visible = false;
			// 
			// btnPrime
			// 
			this.btnPrime.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnPrime.FlatAppearance.BorderSize = 0;
			this.btnPrime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPrime.Location = new System.Drawing.Point(12, 97);
			this.btnPrime.Name = "btnPrime";
			this.btnPrime.Size = new System.Drawing.Size(125, 112);
			this.btnPrime.TabIndex = 48;
			this.btnPrime.Text = "_Centrale Prime";
			this.btnPrime.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnPrime.UseVisualStyleBackColor = true;
			this.btnPrime.Visible = false;
			this.btnPrime.Click += new System.EventHandler(this.btnPrime_Click);
			// 
			// btnPrimeLan
			// 
			this.btnPrimeLan.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnPrimeLan.FlatAppearance.BorderSize = 0;
			this.btnPrimeLan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPrimeLan.Location = new System.Drawing.Point(12, 214);
			this.btnPrimeLan.Name = "btnPrimeLan";
			this.btnPrimeLan.Size = new System.Drawing.Size(125, 112);
			this.btnPrimeLan.TabIndex = 49;
			this.btnPrimeLan.Text = "_Scheda di rete Primelan";
			this.btnPrimeLan.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnPrimeLan.UseVisualStyleBackColor = true;
			this.btnPrimeLan.Visible = false;
			this.btnPrimeLan.Click += new System.EventHandler(this.btnPrimeLan_Click);
			// 
			// grpAggiornatorePrimeLan
			// 
			this.grpAggiornatorePrimeLan.Controls.Add(this.grpPrimeLan);
			this.grpAggiornatorePrimeLan.Controls.Add(this.lstPkgPrimeLan);
			this.grpAggiornatorePrimeLan.Controls.Add(this.progressBar1);
			this.grpAggiornatorePrimeLan.Location = new System.Drawing.Point(12, 95);
			this.grpAggiornatorePrimeLan.Name = "grpAggiornatorePrimeLan";
			this.grpAggiornatorePrimeLan.Size = new System.Drawing.Size(759, 820);
			this.grpAggiornatorePrimeLan.TabIndex = 50;
			this.grpAggiornatorePrimeLan.TabStop = false;
			this.grpAggiornatorePrimeLan.Text = "_Aggiornamento Firmware PrimeLan";
			this.grpAggiornatorePrimeLan.Visible = false;
			// 
			// lstPkgPrimeLan
			// 
			this.lstPkgPrimeLan.Activation = System.Windows.Forms.ItemActivation.OneClick;
			this.lstPkgPrimeLan.BackColor = System.Drawing.Color.White;
			this.lstPkgPrimeLan.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lstPkgPrimeLan.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
			this.lstPkgPrimeLan.HideSelection = false;
			this.lstPkgPrimeLan.HotTracking = true;
			this.lstPkgPrimeLan.HoverSelection = true;
			this.lstPkgPrimeLan.LargeImageList = this.imageList1;
			this.lstPkgPrimeLan.Location = new System.Drawing.Point(6, 19);
			this.lstPkgPrimeLan.Name = "lstPkgPrimeLan";
			this.lstPkgPrimeLan.Size = new System.Drawing.Size(747, 239);
			this.lstPkgPrimeLan.TabIndex = 48;
			this.lstPkgPrimeLan.UseCompatibleStateImageBehavior = false;
			this.lstPkgPrimeLan.Click += new System.EventHandler(this.lstPkgPrimeLan_Click);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "_Centrale";
			this.columnHeader1.Width = 300;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "_Versione firmware";
			this.columnHeader2.Width = 150;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
			this.imageList1.Images.SetKeyName(0, "Package.bmp");
			// 
			// btnAlien
			// 
			this.btnAlien.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAlien.FlatAppearance.BorderSize = 0;
			this.btnAlien.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAlien.Location = new System.Drawing.Point(12, 331);
			this.btnAlien.Name = "btnAlien";
			this.btnAlien.Size = new System.Drawing.Size(125, 112);
			this.btnAlien.TabIndex = 53;
			this.btnAlien.Text = "_Tastiera Alien";
			this.btnAlien.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnAlien.UseVisualStyleBackColor = true;
			this.btnAlien.Visible = false;
			this.btnAlien.Click += new System.EventHandler(this.btnAlien_Click);
			// 
			// grpAggiornatorePrime
			// 
			this.grpAggiornatorePrime.Controls.Add(this.pbOp_Info_15);
			this.grpAggiornatorePrime.Controls.Add(this.lblFase1_14_PRIME_ESITO);
			this.grpAggiornatorePrime.Controls.Add(this.pbOp_Info_14);
			this.grpAggiornatorePrime.Controls.Add(this.lblFase1_15_PRIME_ESITO);
			this.grpAggiornatorePrime.Controls.Add(this.pbOp0_14_0);
			this.grpAggiornatorePrime.Controls.Add(this.lblFase1_14_PRIME);
			this.grpAggiornatorePrime.Controls.Add(this.pbOp0_15_0);
			this.grpAggiornatorePrime.Controls.Add(this.lblFase1_12_PRIME_ESITO);
			this.grpAggiornatorePrime.Controls.Add(this.pbOp_Info_12);
			this.grpAggiornatorePrime.Controls.Add(this.lblFase1_15_PRIME);
			this.grpAggiornatorePrime.Controls.Add(this.lblFase1_13_PRIME_ESITO);
			this.grpAggiornatorePrime.Controls.Add(this.pbOp_Info_13);
			this.grpAggiornatorePrime.Controls.Add(this.pbOp0_13_0);
			this.grpAggiornatorePrime.Controls.Add(this.lblFase1_13_PRIME);
			this.grpAggiornatorePrime.Controls.Add(this.pbOp0_12_0);
			this.grpAggiornatorePrime.Controls.Add(this.lblFase1_12_PRIME);
			this.grpAggiornatorePrime.Controls.Add(this.grpFase1_12_PRIME);
			this.grpAggiornatorePrime.Controls.Add(this.pbOp_Info_11);
			this.grpAggiornatorePrime.Controls.Add(this.pbOp_Info_10);
			this.grpAggiornatorePrime.Controls.Add(this.pbOp_Info_9);
			this.grpAggiornatorePrime.Controls.Add(this.pbOp_Info_8);
			this.grpAggiornatorePrime.Controls.Add(this.pbOp_Info_7);
			this.grpAggiornatorePrime.Controls.Add(this.pbOp_Info_6);
			this.grpAggiornatorePrime.Controls.Add(this.pbOp_Info_5);
			this.grpAggiornatorePrime.Controls.Add(this.pbOp_Info_4);
			this.grpAggiornatorePrime.Controls.Add(this.pbOp_Info_3);
			this.grpAggiornatorePrime.Controls.Add(this.pbOp_Info_2);
			this.grpAggiornatorePrime.Controls.Add(this.pbOp_Info_1);
			this.grpAggiornatorePrime.Controls.Add(this.progressBar3);
			this.grpAggiornatorePrime.Controls.Add(this.lblFase1_10_PRIME_ESITO);
			this.grpAggiornatorePrime.Controls.Add(this.lblFase1_11_PRIME_ESITO);
			this.grpAggiornatorePrime.Controls.Add(this.lblFase1_9_PRIME_ESITO);
			this.grpAggiornatorePrime.Controls.Add(this.lblFase1_8_PRIME_ESITO);
			this.grpAggiornatorePrime.Controls.Add(this.lblFase1_7_PRIME_ESITO);
			this.grpAggiornatorePrime.Controls.Add(this.lblFase1_6_PRIME_ESITO);
			this.grpAggiornatorePrime.Controls.Add(this.lblFase1_5_PRIME_ESITO);
			this.grpAggiornatorePrime.Controls.Add(this.lblFase1_4_PRIME_ESITO);
			this.grpAggiornatorePrime.Controls.Add(this.lblFase1_3_PRIME_ESITO);
			this.grpAggiornatorePrime.Controls.Add(this.lblFase1_2_PRIME_ESITO);
			this.grpAggiornatorePrime.Controls.Add(this.lblFase1_1_PRIME_ESITO);
			this.grpAggiornatorePrime.Controls.Add(this.lblFase1_0_PRIME_ESITO);
			this.grpAggiornatorePrime.Controls.Add(this.pbOp0_11_0);
			this.grpAggiornatorePrime.Controls.Add(this.pbOp0_10_0);
			this.grpAggiornatorePrime.Controls.Add(this.pbOp0_9_0);
			this.grpAggiornatorePrime.Controls.Add(this.pbOp0_8_0);
			this.grpAggiornatorePrime.Controls.Add(this.lblFase1_11_PRIME);
			this.grpAggiornatorePrime.Controls.Add(this.lblFase1_10_PRIME);
			this.grpAggiornatorePrime.Controls.Add(this.lblFase1_9_PRIME);
			this.grpAggiornatorePrime.Controls.Add(this.lblFase1_8_PRIME);
			this.grpAggiornatorePrime.Controls.Add(this.pbOp0_0_0);
			this.grpAggiornatorePrime.Controls.Add(this.lblFase1_0_PRIME);
			this.grpAggiornatorePrime.Controls.Add(this.lblDoing);
			this.grpAggiornatorePrime.Controls.Add(this.btnCheckUpdate_PRIME);
			this.grpAggiornatorePrime.Controls.Add(this.progressBar2);
			this.grpAggiornatorePrime.Controls.Add(this.btnGO_PRIME);
			this.grpAggiornatorePrime.Controls.Add(this.pbOp0_7_0);
			this.grpAggiornatorePrime.Controls.Add(this.lblFase1_7_PRIME);
			this.grpAggiornatorePrime.Controls.Add(this.pbOp0_6_0);
			this.grpAggiornatorePrime.Controls.Add(this.pbOp0_5_0);
			this.grpAggiornatorePrime.Controls.Add(this.pbOp0_4_0);
			this.grpAggiornatorePrime.Controls.Add(this.lblFase1_6_PRIME);
			this.grpAggiornatorePrime.Controls.Add(this.lblFase1_5_PRIME);
			this.grpAggiornatorePrime.Controls.Add(this.lblFase1_4_PRIME);
			this.grpAggiornatorePrime.Controls.Add(this.lblPkgName_SOL_Code);
			this.grpAggiornatorePrime.Controls.Add(this.pbOp0_3_0);
			this.grpAggiornatorePrime.Controls.Add(this.pbOp0_2_0);
			this.grpAggiornatorePrime.Controls.Add(this.lblFase0_Info_PRIME);
			this.grpAggiornatorePrime.Controls.Add(this.lblFase0_PRIME);
			this.grpAggiornatorePrime.Controls.Add(this.pbOp0_1_0);
			this.grpAggiornatorePrime.Controls.Add(this.lblFase1_3_PRIME);
			this.grpAggiornatorePrime.Controls.Add(this.lblFase1_2_PRIME);
			this.grpAggiornatorePrime.Controls.Add(this.lblFase1_1_PRIME);
			this.grpAggiornatorePrime.Location = new System.Drawing.Point(12, 95);
			this.grpAggiornatorePrime.Name = "grpAggiornatorePrime";
			this.grpAggiornatorePrime.Size = new System.Drawing.Size(759, 820);
			this.grpAggiornatorePrime.TabIndex = 55;
			this.grpAggiornatorePrime.TabStop = false;
			this.grpAggiornatorePrime.Text = "_Aggiornamento Firmware centrale Prime e periferiche";
			this.grpAggiornatorePrime.Visible = false;
			// 
			// pbOp_Info_15
			// 
			this.pbOp_Info_15.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbOp_Info_15.Image = ((System.Drawing.Image)(resources.GetObject("pbOp_Info_15.Image")));
			this.pbOp_Info_15.Location = new System.Drawing.Point(591, 475);
			this.pbOp_Info_15.Name = "pbOp_Info_15";
			this.pbOp_Info_15.Size = new System.Drawing.Size(20, 20);
			this.pbOp_Info_15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbOp_Info_15.TabIndex = 199;
			this.pbOp_Info_15.TabStop = false;
			this.pbOp_Info_15.Tag = "15";
			this.pbOp_Info_15.Visible = false;
			this.pbOp_Info_15.MouseEnter += new System.EventHandler(this.pbOp_Info_MouseEnter);
			// 
			// lblFase1_14_PRIME_ESITO
			// 
			this.lblFase1_14_PRIME_ESITO.Enabled = false;
			this.lblFase1_14_PRIME_ESITO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Italic);
			this.lblFase1_14_PRIME_ESITO.Location = new System.Drawing.Point(280, 443);
			this.lblFase1_14_PRIME_ESITO.Name = "lblFase1_14_PRIME_ESITO";
			this.lblFase1_14_PRIME_ESITO.Size = new System.Drawing.Size(300, 26);
			this.lblFase1_14_PRIME_ESITO.TabIndex = 195;
			this.lblFase1_14_PRIME_ESITO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbOp_Info_14
			// 
			this.pbOp_Info_14.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbOp_Info_14.Image = ((System.Drawing.Image)(resources.GetObject("pbOp_Info_14.Image")));
			this.pbOp_Info_14.Location = new System.Drawing.Point(591, 446);
			this.pbOp_Info_14.Name = "pbOp_Info_14";
			this.pbOp_Info_14.Size = new System.Drawing.Size(20, 20);
			this.pbOp_Info_14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbOp_Info_14.TabIndex = 194;
			this.pbOp_Info_14.TabStop = false;
			this.pbOp_Info_14.Tag = "14";
			this.pbOp_Info_14.Visible = false;
			this.pbOp_Info_14.MouseEnter += new System.EventHandler(this.pbOp_Info_MouseEnter);
			// 
			// lblFase1_15_PRIME_ESITO
			// 
			this.lblFase1_15_PRIME_ESITO.Enabled = false;
			this.lblFase1_15_PRIME_ESITO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Italic);
			this.lblFase1_15_PRIME_ESITO.Location = new System.Drawing.Point(280, 472);
			this.lblFase1_15_PRIME_ESITO.Name = "lblFase1_15_PRIME_ESITO";
			this.lblFase1_15_PRIME_ESITO.Size = new System.Drawing.Size(300, 26);
			this.lblFase1_15_PRIME_ESITO.TabIndex = 198;
			this.lblFase1_15_PRIME_ESITO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbOp0_14_0
			// 
			this.pbOp0_14_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_14_0.Image")));
			this.pbOp0_14_0.Location = new System.Drawing.Point(6, 446);
			this.pbOp0_14_0.Name = "pbOp0_14_0";
			this.pbOp0_14_0.Size = new System.Drawing.Size(20, 20);
			this.pbOp0_14_0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbOp0_14_0.TabIndex = 193;
			this.pbOp0_14_0.TabStop = false;
			this.pbOp0_14_0.Visible = false;
			// 
			// lblFase1_14_PRIME
			// 
			this.lblFase1_14_PRIME.Enabled = false;
			this.lblFase1_14_PRIME.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.lblFase1_14_PRIME.Location = new System.Drawing.Point(29, 443);
			this.lblFase1_14_PRIME.Name = "lblFase1_14_PRIME";
			this.lblFase1_14_PRIME.Size = new System.Drawing.Size(245, 26);
			this.lblFase1_14_PRIME.TabIndex = 192;
			this.lblFase1_14_PRIME.Text = "_Stazioni di Alimentazione";
			this.lblFase1_14_PRIME.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbOp0_15_0
			// 
			this.pbOp0_15_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_15_0.Image")));
			this.pbOp0_15_0.Location = new System.Drawing.Point(6, 475);
			this.pbOp0_15_0.Name = "pbOp0_15_0";
			this.pbOp0_15_0.Size = new System.Drawing.Size(20, 20);
			this.pbOp0_15_0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbOp0_15_0.TabIndex = 197;
			this.pbOp0_15_0.TabStop = false;
			this.pbOp0_15_0.Visible = false;
			// 
			// lblFase1_12_PRIME_ESITO
			// 
			this.lblFase1_12_PRIME_ESITO.Enabled = false;
			this.lblFase1_12_PRIME_ESITO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Italic);
			this.lblFase1_12_PRIME_ESITO.Location = new System.Drawing.Point(280, 530);
			this.lblFase1_12_PRIME_ESITO.Name = "lblFase1_12_PRIME_ESITO";
			this.lblFase1_12_PRIME_ESITO.Size = new System.Drawing.Size(300, 26);
			this.lblFase1_12_PRIME_ESITO.TabIndex = 191;
			this.lblFase1_12_PRIME_ESITO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbOp_Info_12
			// 
			this.pbOp_Info_12.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbOp_Info_12.Image = ((System.Drawing.Image)(resources.GetObject("pbOp_Info_12.Image")));
			this.pbOp_Info_12.Location = new System.Drawing.Point(591, 533);
			this.pbOp_Info_12.Name = "pbOp_Info_12";
			this.pbOp_Info_12.Size = new System.Drawing.Size(20, 20);
			this.pbOp_Info_12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbOp_Info_12.TabIndex = 190;
			this.pbOp_Info_12.TabStop = false;
			this.pbOp_Info_12.Tag = "14";
			this.pbOp_Info_12.Visible = false;
			this.pbOp_Info_12.MouseEnter += new System.EventHandler(this.pbOp_Info_MouseEnter);
			// 
			// lblFase1_15_PRIME
			// 
			this.lblFase1_15_PRIME.Enabled = false;
			this.lblFase1_15_PRIME.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.lblFase1_15_PRIME.Location = new System.Drawing.Point(29, 472);
			this.lblFase1_15_PRIME.Name = "lblFase1_15_PRIME";
			this.lblFase1_15_PRIME.Size = new System.Drawing.Size(245, 26);
			this.lblFase1_15_PRIME.TabIndex = 196;
			this.lblFase1_15_PRIME.Text = "_Nebbiogeni";
			this.lblFase1_15_PRIME.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblFase1_13_PRIME_ESITO
			// 
			this.lblFase1_13_PRIME_ESITO.Enabled = false;
			this.lblFase1_13_PRIME_ESITO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Italic);
			this.lblFase1_13_PRIME_ESITO.Location = new System.Drawing.Point(280, 385);
			this.lblFase1_13_PRIME_ESITO.Name = "lblFase1_13_PRIME_ESITO";
			this.lblFase1_13_PRIME_ESITO.Size = new System.Drawing.Size(300, 26);
			this.lblFase1_13_PRIME_ESITO.TabIndex = 189;
			this.lblFase1_13_PRIME_ESITO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbOp_Info_13
			// 
			this.pbOp_Info_13.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbOp_Info_13.Image = ((System.Drawing.Image)(resources.GetObject("pbOp_Info_13.Image")));
			this.pbOp_Info_13.Location = new System.Drawing.Point(591, 388);
			this.pbOp_Info_13.Name = "pbOp_Info_13";
			this.pbOp_Info_13.Size = new System.Drawing.Size(20, 20);
			this.pbOp_Info_13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbOp_Info_13.TabIndex = 188;
			this.pbOp_Info_13.TabStop = false;
			this.pbOp_Info_13.Tag = "13";
			this.pbOp_Info_13.Visible = false;
			this.pbOp_Info_13.MouseEnter += new System.EventHandler(this.pbOp_Info_MouseEnter);
			// 
			// pbOp0_13_0
			// 
			this.pbOp0_13_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_13_0.Image")));
			this.pbOp0_13_0.Location = new System.Drawing.Point(6, 388);
			this.pbOp0_13_0.Name = "pbOp0_13_0";
			this.pbOp0_13_0.Size = new System.Drawing.Size(20, 20);
			this.pbOp0_13_0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbOp0_13_0.TabIndex = 187;
			this.pbOp0_13_0.TabStop = false;
			this.pbOp0_13_0.Visible = false;
			// 
			// lblFase1_13_PRIME
			// 
			this.lblFase1_13_PRIME.Enabled = false;
			this.lblFase1_13_PRIME.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.lblFase1_13_PRIME.Location = new System.Drawing.Point(29, 385);
			this.lblFase1_13_PRIME.Name = "lblFase1_13_PRIME";
			this.lblFase1_13_PRIME.Size = new System.Drawing.Size(245, 26);
			this.lblFase1_13_PRIME.TabIndex = 186;
			this.lblFase1_13_PRIME.Text = "_Isolatori su bus";
			this.lblFase1_13_PRIME.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbOp0_12_0
			// 
			this.pbOp0_12_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_12_0.Image")));
			this.pbOp0_12_0.Location = new System.Drawing.Point(6, 533);
			this.pbOp0_12_0.Name = "pbOp0_12_0";
			this.pbOp0_12_0.Size = new System.Drawing.Size(20, 20);
			this.pbOp0_12_0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbOp0_12_0.TabIndex = 185;
			this.pbOp0_12_0.TabStop = false;
			this.pbOp0_12_0.Visible = false;
			// 
			// lblFase1_12_PRIME
			// 
			this.lblFase1_12_PRIME.Enabled = false;
			this.lblFase1_12_PRIME.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.lblFase1_12_PRIME.Location = new System.Drawing.Point(29, 530);
			this.lblFase1_12_PRIME.Name = "lblFase1_12_PRIME";
			this.lblFase1_12_PRIME.Size = new System.Drawing.Size(245, 26);
			this.lblFase1_12_PRIME.TabIndex = 184;
			this.lblFase1_12_PRIME.Text = "_Scheda di Rete PrimeLan";
			this.lblFase1_12_PRIME.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// grpFase1_12_PRIME
			// 
			this.grpFase1_12_PRIME.Controls.Add(this.pbFase1_12_4_1_PRIMELAN);
			this.grpFase1_12_PRIME.Controls.Add(this.pbFase1_12_3_1_PRIMELAN);
			this.grpFase1_12_PRIME.Controls.Add(this.pbFase1_12_1_1_PRIMELAN);
			this.grpFase1_12_PRIME.Controls.Add(this.lblFase1_12_1_2_PRIMELAN);
			this.grpFase1_12_PRIME.Controls.Add(this.lblFase1_12_1_1_PRIMELAN);
			this.grpFase1_12_PRIME.Controls.Add(this.pbFase1_12_2_1_PRIMELAN);
			this.grpFase1_12_PRIME.Controls.Add(this.lblFase1_12_4_2_PRIMELAN);
			this.grpFase1_12_PRIME.Controls.Add(this.lblFase1_12_3_2_PRIMELAN);
			this.grpFase1_12_PRIME.Controls.Add(this.lblFase1_12_2_2_PRIMELAN);
			this.grpFase1_12_PRIME.Controls.Add(this.lblFase1_12_4_1_PRIMELAN);
			this.grpFase1_12_PRIME.Controls.Add(this.lblFase1_12_3_1_PRIMELAN);
			this.grpFase1_12_PRIME.Controls.Add(this.lblFase1_12_2_1_PRIMELAN);
			this.grpFase1_12_PRIME.Location = new System.Drawing.Point(38, 561);
			this.grpFase1_12_PRIME.Name = "grpFase1_12_PRIME";
			this.grpFase1_12_PRIME.Size = new System.Drawing.Size(715, 197);
			this.grpFase1_12_PRIME.TabIndex = 183;
			this.grpFase1_12_PRIME.TabStop = false;
			this.grpFase1_12_PRIME.Text = "_Aggiornamento Firmware PrimeLan";
			this.grpFase1_12_PRIME.Visible = false;
			// 
			// pbFase1_12_4_1_PRIMELAN
			// 
			this.pbFase1_12_4_1_PRIMELAN.Image = ((System.Drawing.Image)(resources.GetObject("pbFase1_12_4_1_PRIMELAN.Image")));
			this.pbFase1_12_4_1_PRIMELAN.Location = new System.Drawing.Point(14, 147);
			this.pbFase1_12_4_1_PRIMELAN.Name = "pbFase1_12_4_1_PRIMELAN";
			this.pbFase1_12_4_1_PRIMELAN.Size = new System.Drawing.Size(20, 20);
			this.pbFase1_12_4_1_PRIMELAN.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbFase1_12_4_1_PRIMELAN.TabIndex = 54;
			this.pbFase1_12_4_1_PRIMELAN.TabStop = false;
			this.pbFase1_12_4_1_PRIMELAN.Visible = false;
			// 
			// pbFase1_12_3_1_PRIMELAN
			// 
			this.pbFase1_12_3_1_PRIMELAN.Image = ((System.Drawing.Image)(resources.GetObject("pbFase1_12_3_1_PRIMELAN.Image")));
			this.pbFase1_12_3_1_PRIMELAN.Location = new System.Drawing.Point(14, 104);
			this.pbFase1_12_3_1_PRIMELAN.Name = "pbFase1_12_3_1_PRIMELAN";
			this.pbFase1_12_3_1_PRIMELAN.Size = new System.Drawing.Size(20, 20);
			this.pbFase1_12_3_1_PRIMELAN.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbFase1_12_3_1_PRIMELAN.TabIndex = 52;
			this.pbFase1_12_3_1_PRIMELAN.TabStop = false;
			this.pbFase1_12_3_1_PRIMELAN.Visible = false;
			// 
			// pbFase1_12_1_1_PRIMELAN
			// 
			this.pbFase1_12_1_1_PRIMELAN.Image = ((System.Drawing.Image)(resources.GetObject("pbFase1_12_1_1_PRIMELAN.Image")));
			this.pbFase1_12_1_1_PRIMELAN.Location = new System.Drawing.Point(14, 17);
			this.pbFase1_12_1_1_PRIMELAN.Name = "pbFase1_12_1_1_PRIMELAN";
			this.pbFase1_12_1_1_PRIMELAN.Size = new System.Drawing.Size(20, 20);
			this.pbFase1_12_1_1_PRIMELAN.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbFase1_12_1_1_PRIMELAN.TabIndex = 50;
			this.pbFase1_12_1_1_PRIMELAN.TabStop = false;
			this.pbFase1_12_1_1_PRIMELAN.Visible = false;
			// 
			// lblFase1_12_1_2_PRIMELAN
			// 
			this.lblFase1_12_1_2_PRIMELAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.lblFase1_12_1_2_PRIMELAN.Location = new System.Drawing.Point(57, 39);
			this.lblFase1_12_1_2_PRIMELAN.Name = "lblFase1_12_1_2_PRIMELAN";
			this.lblFase1_12_1_2_PRIMELAN.Size = new System.Drawing.Size(637, 18);
			this.lblFase1_12_1_2_PRIMELAN.TabIndex = 49;
			this.lblFase1_12_1_2_PRIMELAN.Text = "_Effettua una serie di verifiche preliminari sulla scheda collegata per valutare s" +
    "e è possibile eseguire l\'aggiornamento";
			// 
			// lblFase1_12_1_1_PRIMELAN
			// 
			this.lblFase1_12_1_1_PRIMELAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.lblFase1_12_1_1_PRIMELAN.Location = new System.Drawing.Point(42, 16);
			this.lblFase1_12_1_1_PRIMELAN.Name = "lblFase1_12_1_1_PRIMELAN";
			this.lblFase1_12_1_1_PRIMELAN.Size = new System.Drawing.Size(544, 23);
			this.lblFase1_12_1_1_PRIMELAN.TabIndex = 48;
			this.lblFase1_12_1_1_PRIMELAN.Text = "_Verifica prerequisiti";
			// 
			// pbFase1_12_2_1_PRIMELAN
			// 
			this.pbFase1_12_2_1_PRIMELAN.Image = ((System.Drawing.Image)(resources.GetObject("pbFase1_12_2_1_PRIMELAN.Image")));
			this.pbFase1_12_2_1_PRIMELAN.Location = new System.Drawing.Point(14, 60);
			this.pbFase1_12_2_1_PRIMELAN.Name = "pbFase1_12_2_1_PRIMELAN";
			this.pbFase1_12_2_1_PRIMELAN.Size = new System.Drawing.Size(20, 20);
			this.pbFase1_12_2_1_PRIMELAN.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbFase1_12_2_1_PRIMELAN.TabIndex = 16;
			this.pbFase1_12_2_1_PRIMELAN.TabStop = false;
			this.pbFase1_12_2_1_PRIMELAN.Visible = false;
			// 
			// lblFase1_12_4_2_PRIMELAN
			// 
			this.lblFase1_12_4_2_PRIMELAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.lblFase1_12_4_2_PRIMELAN.Location = new System.Drawing.Point(57, 170);
			this.lblFase1_12_4_2_PRIMELAN.Name = "lblFase1_12_4_2_PRIMELAN";
			this.lblFase1_12_4_2_PRIMELAN.Size = new System.Drawing.Size(637, 18);
			this.lblFase1_12_4_2_PRIMELAN.TabIndex = 9;
			this.lblFase1_12_4_2_PRIMELAN.Text = "_Viene effettuato il reboot della scheda";
			// 
			// lblFase1_12_3_2_PRIMELAN
			// 
			this.lblFase1_12_3_2_PRIMELAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.lblFase1_12_3_2_PRIMELAN.Location = new System.Drawing.Point(57, 126);
			this.lblFase1_12_3_2_PRIMELAN.Name = "lblFase1_12_3_2_PRIMELAN";
			this.lblFase1_12_3_2_PRIMELAN.Size = new System.Drawing.Size(637, 18);
			this.lblFase1_12_3_2_PRIMELAN.TabIndex = 8;
			this.lblFase1_12_3_2_PRIMELAN.Text = "_La procedura di aggornamento firmware della scheda è in corso";
			// 
			// lblFase1_12_2_2_PRIMELAN
			// 
			this.lblFase1_12_2_2_PRIMELAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.lblFase1_12_2_2_PRIMELAN.Location = new System.Drawing.Point(57, 83);
			this.lblFase1_12_2_2_PRIMELAN.Name = "lblFase1_12_2_2_PRIMELAN";
			this.lblFase1_12_2_2_PRIMELAN.Size = new System.Drawing.Size(637, 18);
			this.lblFase1_12_2_2_PRIMELAN.TabIndex = 5;
			this.lblFase1_12_2_2_PRIMELAN.Text = "_Durante questa fase viene trasferito il file che contiene l\'aggiromanto firmware" +
    " sulla scheda";
			// 
			// lblFase1_12_4_1_PRIMELAN
			// 
			this.lblFase1_12_4_1_PRIMELAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.lblFase1_12_4_1_PRIMELAN.Location = new System.Drawing.Point(42, 147);
			this.lblFase1_12_4_1_PRIMELAN.Name = "lblFase1_12_4_1_PRIMELAN";
			this.lblFase1_12_4_1_PRIMELAN.Size = new System.Drawing.Size(544, 23);
			this.lblFase1_12_4_1_PRIMELAN.TabIndex = 4;
			this.lblFase1_12_4_1_PRIMELAN.Text = "_Reboot della scheda";
			// 
			// lblFase1_12_3_1_PRIMELAN
			// 
			this.lblFase1_12_3_1_PRIMELAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.lblFase1_12_3_1_PRIMELAN.Location = new System.Drawing.Point(42, 104);
			this.lblFase1_12_3_1_PRIMELAN.Name = "lblFase1_12_3_1_PRIMELAN";
			this.lblFase1_12_3_1_PRIMELAN.Size = new System.Drawing.Size(544, 23);
			this.lblFase1_12_3_1_PRIMELAN.TabIndex = 3;
			this.lblFase1_12_3_1_PRIMELAN.Text = "_Aggiormento firmware della scheda";
			// 
			// lblFase1_12_2_1_PRIMELAN
			// 
			this.lblFase1_12_2_1_PRIMELAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.lblFase1_12_2_1_PRIMELAN.Location = new System.Drawing.Point(42, 60);
			this.lblFase1_12_2_1_PRIMELAN.Name = "lblFase1_12_2_1_PRIMELAN";
			this.lblFase1_12_2_1_PRIMELAN.Size = new System.Drawing.Size(544, 23);
			this.lblFase1_12_2_1_PRIMELAN.TabIndex = 0;
			this.lblFase1_12_2_1_PRIMELAN.Text = "_Upload del firmware";
			// 
			// pbOp_Info_11
			// 
			this.pbOp_Info_11.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbOp_Info_11.Image = ((System.Drawing.Image)(resources.GetObject("pbOp_Info_11.Image")));
			this.pbOp_Info_11.Location = new System.Drawing.Point(591, 504);
			this.pbOp_Info_11.Name = "pbOp_Info_11";
			this.pbOp_Info_11.Size = new System.Drawing.Size(20, 20);
			this.pbOp_Info_11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbOp_Info_11.TabIndex = 182;
			this.pbOp_Info_11.TabStop = false;
			this.pbOp_Info_11.Tag = "11";
			this.pbOp_Info_11.Visible = false;
			this.pbOp_Info_11.MouseEnter += new System.EventHandler(this.pbOp_Info_MouseEnter);
			// 
			// pbOp_Info_10
			// 
			this.pbOp_Info_10.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbOp_Info_10.Image = ((System.Drawing.Image)(resources.GetObject("pbOp_Info_10.Image")));
			this.pbOp_Info_10.Location = new System.Drawing.Point(591, 417);
			this.pbOp_Info_10.Name = "pbOp_Info_10";
			this.pbOp_Info_10.Size = new System.Drawing.Size(20, 20);
			this.pbOp_Info_10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbOp_Info_10.TabIndex = 181;
			this.pbOp_Info_10.TabStop = false;
			this.pbOp_Info_10.Tag = "10";
			this.pbOp_Info_10.Visible = false;
			this.pbOp_Info_10.MouseEnter += new System.EventHandler(this.pbOp_Info_MouseEnter);
			// 
			// pbOp_Info_9
			// 
			this.pbOp_Info_9.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbOp_Info_9.Image = ((System.Drawing.Image)(resources.GetObject("pbOp_Info_9.Image")));
			this.pbOp_Info_9.Location = new System.Drawing.Point(591, 359);
			this.pbOp_Info_9.Name = "pbOp_Info_9";
			this.pbOp_Info_9.Size = new System.Drawing.Size(20, 20);
			this.pbOp_Info_9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbOp_Info_9.TabIndex = 180;
			this.pbOp_Info_9.TabStop = false;
			this.pbOp_Info_9.Tag = "9";
			this.pbOp_Info_9.Visible = false;
			this.pbOp_Info_9.MouseEnter += new System.EventHandler(this.pbOp_Info_MouseEnter);
			// 
			// pbOp_Info_8
			// 
			this.pbOp_Info_8.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbOp_Info_8.Image = ((System.Drawing.Image)(resources.GetObject("pbOp_Info_8.Image")));
			this.pbOp_Info_8.Location = new System.Drawing.Point(591, 330);
			this.pbOp_Info_8.Name = "pbOp_Info_8";
			this.pbOp_Info_8.Size = new System.Drawing.Size(20, 20);
			this.pbOp_Info_8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbOp_Info_8.TabIndex = 179;
			this.pbOp_Info_8.TabStop = false;
			this.pbOp_Info_8.Tag = "8";
			this.pbOp_Info_8.Visible = false;
			this.pbOp_Info_8.MouseEnter += new System.EventHandler(this.pbOp_Info_MouseEnter);
			// 
			// pbOp_Info_7
			// 
			this.pbOp_Info_7.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbOp_Info_7.Image = ((System.Drawing.Image)(resources.GetObject("pbOp_Info_7.Image")));
			this.pbOp_Info_7.Location = new System.Drawing.Point(591, 301);
			this.pbOp_Info_7.Name = "pbOp_Info_7";
			this.pbOp_Info_7.Size = new System.Drawing.Size(20, 20);
			this.pbOp_Info_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbOp_Info_7.TabIndex = 177;
			this.pbOp_Info_7.TabStop = false;
			this.pbOp_Info_7.Tag = "7";
			this.pbOp_Info_7.Visible = false;
			this.pbOp_Info_7.MouseEnter += new System.EventHandler(this.pbOp_Info_MouseEnter);
			// 
			// pbOp_Info_6
			// 
			this.pbOp_Info_6.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbOp_Info_6.Image = ((System.Drawing.Image)(resources.GetObject("pbOp_Info_6.Image")));
			this.pbOp_Info_6.Location = new System.Drawing.Point(591, 272);
			this.pbOp_Info_6.Name = "pbOp_Info_6";
			this.pbOp_Info_6.Size = new System.Drawing.Size(20, 20);
			this.pbOp_Info_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbOp_Info_6.TabIndex = 176;
			this.pbOp_Info_6.TabStop = false;
			this.pbOp_Info_6.Tag = "6";
			this.pbOp_Info_6.Visible = false;
			this.pbOp_Info_6.MouseEnter += new System.EventHandler(this.pbOp_Info_MouseEnter);
			// 
			// pbOp_Info_5
			// 
			this.pbOp_Info_5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbOp_Info_5.Image = ((System.Drawing.Image)(resources.GetObject("pbOp_Info_5.Image")));
			this.pbOp_Info_5.Location = new System.Drawing.Point(591, 243);
			this.pbOp_Info_5.Name = "pbOp_Info_5";
			this.pbOp_Info_5.Size = new System.Drawing.Size(20, 20);
			this.pbOp_Info_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbOp_Info_5.TabIndex = 175;
			this.pbOp_Info_5.TabStop = false;
			this.pbOp_Info_5.Tag = "5";
			this.pbOp_Info_5.Visible = false;
			this.pbOp_Info_5.MouseEnter += new System.EventHandler(this.pbOp_Info_MouseEnter);
			// 
			// pbOp_Info_4
			// 
			this.pbOp_Info_4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbOp_Info_4.Image = ((System.Drawing.Image)(resources.GetObject("pbOp_Info_4.Image")));
			this.pbOp_Info_4.Location = new System.Drawing.Point(591, 214);
			this.pbOp_Info_4.Name = "pbOp_Info_4";
			this.pbOp_Info_4.Size = new System.Drawing.Size(20, 20);
			this.pbOp_Info_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbOp_Info_4.TabIndex = 174;
			this.pbOp_Info_4.TabStop = false;
			this.pbOp_Info_4.Tag = "4";
			this.pbOp_Info_4.Visible = false;
			this.pbOp_Info_4.MouseEnter += new System.EventHandler(this.pbOp_Info_MouseEnter);
			// 
			// pbOp_Info_3
			// 
			this.pbOp_Info_3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbOp_Info_3.Image = ((System.Drawing.Image)(resources.GetObject("pbOp_Info_3.Image")));
			this.pbOp_Info_3.Location = new System.Drawing.Point(591, 185);
			this.pbOp_Info_3.Name = "pbOp_Info_3";
			this.pbOp_Info_3.Size = new System.Drawing.Size(20, 20);
			this.pbOp_Info_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbOp_Info_3.TabIndex = 173;
			this.pbOp_Info_3.TabStop = false;
			this.pbOp_Info_3.Tag = "3";
			this.pbOp_Info_3.Visible = false;
			this.pbOp_Info_3.MouseEnter += new System.EventHandler(this.pbOp_Info_MouseEnter);
			// 
			// pbOp_Info_2
			// 
			this.pbOp_Info_2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbOp_Info_2.Image = ((System.Drawing.Image)(resources.GetObject("pbOp_Info_2.Image")));
			this.pbOp_Info_2.Location = new System.Drawing.Point(591, 156);
			this.pbOp_Info_2.Name = "pbOp_Info_2";
			this.pbOp_Info_2.Size = new System.Drawing.Size(20, 20);
			this.pbOp_Info_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbOp_Info_2.TabIndex = 172;
			this.pbOp_Info_2.TabStop = false;
			this.pbOp_Info_2.Tag = "2";
			this.pbOp_Info_2.Visible = false;
			this.pbOp_Info_2.MouseEnter += new System.EventHandler(this.pbOp_Info_MouseEnter);
			// 
			// pbOp_Info_1
			// 
			this.pbOp_Info_1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbOp_Info_1.Image = ((System.Drawing.Image)(resources.GetObject("pbOp_Info_1.Image")));
			this.pbOp_Info_1.Location = new System.Drawing.Point(591, 127);
			this.pbOp_Info_1.Name = "pbOp_Info_1";
			this.pbOp_Info_1.Size = new System.Drawing.Size(20, 20);
			this.pbOp_Info_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbOp_Info_1.TabIndex = 171;
			this.pbOp_Info_1.TabStop = false;
			this.pbOp_Info_1.Tag = "1";
			this.pbOp_Info_1.Visible = false;
			this.pbOp_Info_1.MouseEnter += new System.EventHandler(this.pbOp_Info_MouseEnter);
			// 
			// progressBar3
			// 
			this.progressBar3.Location = new System.Drawing.Point(38, 790);
			this.progressBar3.Name = "progressBar3";
			this.progressBar3.Size = new System.Drawing.Size(549, 10);
			this.progressBar3.TabIndex = 170;
			this.progressBar3.Visible = false;
			// 
			// lblFase1_10_PRIME_ESITO
			// 
			this.lblFase1_10_PRIME_ESITO.Enabled = false;
			this.lblFase1_10_PRIME_ESITO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Italic);
			this.lblFase1_10_PRIME_ESITO.Location = new System.Drawing.Point(280, 414);
			this.lblFase1_10_PRIME_ESITO.Name = "lblFase1_10_PRIME_ESITO";
			this.lblFase1_10_PRIME_ESITO.Size = new System.Drawing.Size(300, 26);
			this.lblFase1_10_PRIME_ESITO.TabIndex = 169;
			this.lblFase1_10_PRIME_ESITO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblFase1_11_PRIME_ESITO
			// 
			this.lblFase1_11_PRIME_ESITO.Enabled = false;
			this.lblFase1_11_PRIME_ESITO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Italic);
			this.lblFase1_11_PRIME_ESITO.Location = new System.Drawing.Point(280, 501);
			this.lblFase1_11_PRIME_ESITO.Name = "lblFase1_11_PRIME_ESITO";
			this.lblFase1_11_PRIME_ESITO.Size = new System.Drawing.Size(300, 26);
			this.lblFase1_11_PRIME_ESITO.TabIndex = 168;
			this.lblFase1_11_PRIME_ESITO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblFase1_9_PRIME_ESITO
			// 
			this.lblFase1_9_PRIME_ESITO.Enabled = false;
			this.lblFase1_9_PRIME_ESITO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Italic);
			this.lblFase1_9_PRIME_ESITO.Location = new System.Drawing.Point(280, 356);
			this.lblFase1_9_PRIME_ESITO.Name = "lblFase1_9_PRIME_ESITO";
			this.lblFase1_9_PRIME_ESITO.Size = new System.Drawing.Size(300, 26);
			this.lblFase1_9_PRIME_ESITO.TabIndex = 167;
			this.lblFase1_9_PRIME_ESITO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblFase1_8_PRIME_ESITO
			// 
			this.lblFase1_8_PRIME_ESITO.Enabled = false;
			this.lblFase1_8_PRIME_ESITO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Italic);
			this.lblFase1_8_PRIME_ESITO.Location = new System.Drawing.Point(280, 327);
			this.lblFase1_8_PRIME_ESITO.Name = "lblFase1_8_PRIME_ESITO";
			this.lblFase1_8_PRIME_ESITO.Size = new System.Drawing.Size(300, 26);
			this.lblFase1_8_PRIME_ESITO.TabIndex = 166;
			this.lblFase1_8_PRIME_ESITO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblFase1_7_PRIME_ESITO
			// 
			this.lblFase1_7_PRIME_ESITO.Enabled = false;
			this.lblFase1_7_PRIME_ESITO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Italic);
			this.lblFase1_7_PRIME_ESITO.Location = new System.Drawing.Point(280, 298);
			this.lblFase1_7_PRIME_ESITO.Name = "lblFase1_7_PRIME_ESITO";
			this.lblFase1_7_PRIME_ESITO.Size = new System.Drawing.Size(300, 26);
			this.lblFase1_7_PRIME_ESITO.TabIndex = 165;
			this.lblFase1_7_PRIME_ESITO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblFase1_6_PRIME_ESITO
			// 
			this.lblFase1_6_PRIME_ESITO.Enabled = false;
			this.lblFase1_6_PRIME_ESITO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Italic);
			this.lblFase1_6_PRIME_ESITO.Location = new System.Drawing.Point(280, 269);
			this.lblFase1_6_PRIME_ESITO.Name = "lblFase1_6_PRIME_ESITO";
			this.lblFase1_6_PRIME_ESITO.Size = new System.Drawing.Size(300, 26);
			this.lblFase1_6_PRIME_ESITO.TabIndex = 164;
			this.lblFase1_6_PRIME_ESITO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblFase1_5_PRIME_ESITO
			// 
			this.lblFase1_5_PRIME_ESITO.Enabled = false;
			this.lblFase1_5_PRIME_ESITO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Italic);
			this.lblFase1_5_PRIME_ESITO.Location = new System.Drawing.Point(280, 240);
			this.lblFase1_5_PRIME_ESITO.Name = "lblFase1_5_PRIME_ESITO";
			this.lblFase1_5_PRIME_ESITO.Size = new System.Drawing.Size(300, 26);
			this.lblFase1_5_PRIME_ESITO.TabIndex = 163;
			this.lblFase1_5_PRIME_ESITO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblFase1_4_PRIME_ESITO
			// 
			this.lblFase1_4_PRIME_ESITO.Enabled = false;
			this.lblFase1_4_PRIME_ESITO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Italic);
			this.lblFase1_4_PRIME_ESITO.Location = new System.Drawing.Point(280, 211);
			this.lblFase1_4_PRIME_ESITO.Name = "lblFase1_4_PRIME_ESITO";
			this.lblFase1_4_PRIME_ESITO.Size = new System.Drawing.Size(300, 26);
			this.lblFase1_4_PRIME_ESITO.TabIndex = 162;
			this.lblFase1_4_PRIME_ESITO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblFase1_3_PRIME_ESITO
			// 
			this.lblFase1_3_PRIME_ESITO.Enabled = false;
			this.lblFase1_3_PRIME_ESITO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Italic);
			this.lblFase1_3_PRIME_ESITO.Location = new System.Drawing.Point(280, 182);
			this.lblFase1_3_PRIME_ESITO.Name = "lblFase1_3_PRIME_ESITO";
			this.lblFase1_3_PRIME_ESITO.Size = new System.Drawing.Size(300, 26);
			this.lblFase1_3_PRIME_ESITO.TabIndex = 161;
			this.lblFase1_3_PRIME_ESITO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblFase1_2_PRIME_ESITO
			// 
			this.lblFase1_2_PRIME_ESITO.Enabled = false;
			this.lblFase1_2_PRIME_ESITO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Italic);
			this.lblFase1_2_PRIME_ESITO.Location = new System.Drawing.Point(280, 153);
			this.lblFase1_2_PRIME_ESITO.Name = "lblFase1_2_PRIME_ESITO";
			this.lblFase1_2_PRIME_ESITO.Size = new System.Drawing.Size(300, 26);
			this.lblFase1_2_PRIME_ESITO.TabIndex = 160;
			this.lblFase1_2_PRIME_ESITO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblFase1_1_PRIME_ESITO
			// 
			this.lblFase1_1_PRIME_ESITO.Enabled = false;
			this.lblFase1_1_PRIME_ESITO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Italic);
			this.lblFase1_1_PRIME_ESITO.Location = new System.Drawing.Point(280, 124);
			this.lblFase1_1_PRIME_ESITO.Name = "lblFase1_1_PRIME_ESITO";
			this.lblFase1_1_PRIME_ESITO.Size = new System.Drawing.Size(300, 26);
			this.lblFase1_1_PRIME_ESITO.TabIndex = 159;
			this.lblFase1_1_PRIME_ESITO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblFase1_0_PRIME_ESITO
			// 
			this.lblFase1_0_PRIME_ESITO.Enabled = false;
			this.lblFase1_0_PRIME_ESITO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Italic);
			this.lblFase1_0_PRIME_ESITO.Location = new System.Drawing.Point(280, 95);
			this.lblFase1_0_PRIME_ESITO.Name = "lblFase1_0_PRIME_ESITO";
			this.lblFase1_0_PRIME_ESITO.Size = new System.Drawing.Size(300, 26);
			this.lblFase1_0_PRIME_ESITO.TabIndex = 158;
			this.lblFase1_0_PRIME_ESITO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbOp0_11_0
			// 
			this.pbOp0_11_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_11_0.Image")));
			this.pbOp0_11_0.Location = new System.Drawing.Point(6, 504);
			this.pbOp0_11_0.Name = "pbOp0_11_0";
			this.pbOp0_11_0.Size = new System.Drawing.Size(20, 20);
			this.pbOp0_11_0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbOp0_11_0.TabIndex = 157;
			this.pbOp0_11_0.TabStop = false;
			this.pbOp0_11_0.Visible = false;
			// 
			// pbOp0_10_0
			// 
			this.pbOp0_10_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_10_0.Image")));
			this.pbOp0_10_0.Location = new System.Drawing.Point(6, 417);
			this.pbOp0_10_0.Name = "pbOp0_10_0";
			this.pbOp0_10_0.Size = new System.Drawing.Size(20, 20);
			this.pbOp0_10_0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbOp0_10_0.TabIndex = 156;
			this.pbOp0_10_0.TabStop = false;
			this.pbOp0_10_0.Visible = false;
			// 
			// pbOp0_9_0
			// 
			this.pbOp0_9_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_9_0.Image")));
			this.pbOp0_9_0.Location = new System.Drawing.Point(6, 359);
			this.pbOp0_9_0.Name = "pbOp0_9_0";
			this.pbOp0_9_0.Size = new System.Drawing.Size(20, 20);
			this.pbOp0_9_0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbOp0_9_0.TabIndex = 155;
			this.pbOp0_9_0.TabStop = false;
			this.pbOp0_9_0.Visible = false;
			// 
			// pbOp0_8_0
			// 
			this.pbOp0_8_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_8_0.Image")));
			this.pbOp0_8_0.Location = new System.Drawing.Point(6, 330);
			this.pbOp0_8_0.Name = "pbOp0_8_0";
			this.pbOp0_8_0.Size = new System.Drawing.Size(20, 20);
			this.pbOp0_8_0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbOp0_8_0.TabIndex = 154;
			this.pbOp0_8_0.TabStop = false;
			this.pbOp0_8_0.Visible = false;
			// 
			// lblFase1_11_PRIME
			// 
			this.lblFase1_11_PRIME.Enabled = false;
			this.lblFase1_11_PRIME.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.lblFase1_11_PRIME.Location = new System.Drawing.Point(29, 501);
			this.lblFase1_11_PRIME.Name = "lblFase1_11_PRIME";
			this.lblFase1_11_PRIME.Size = new System.Drawing.Size(245, 26);
			this.lblFase1_11_PRIME.TabIndex = 141;
			this.lblFase1_11_PRIME.Text = "_Schede domotiche";
			this.lblFase1_11_PRIME.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblFase1_10_PRIME
			// 
			this.lblFase1_10_PRIME.Enabled = false;
			this.lblFase1_10_PRIME.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.lblFase1_10_PRIME.Location = new System.Drawing.Point(29, 414);
			this.lblFase1_10_PRIME.Name = "lblFase1_10_PRIME";
			this.lblFase1_10_PRIME.Size = new System.Drawing.Size(245, 26);
			this.lblFase1_10_PRIME.TabIndex = 140;
			this.lblFase1_10_PRIME.Text = "_Sonde di temperatura";
			this.lblFase1_10_PRIME.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblFase1_9_PRIME
			// 
			this.lblFase1_9_PRIME.Enabled = false;
			this.lblFase1_9_PRIME.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.lblFase1_9_PRIME.Location = new System.Drawing.Point(29, 356);
			this.lblFase1_9_PRIME.Name = "lblFase1_9_PRIME";
			this.lblFase1_9_PRIME.Size = new System.Drawing.Size(245, 26);
			this.lblFase1_9_PRIME.TabIndex = 139;
			this.lblFase1_9_PRIME.Text = "_Sirene su bus";
			this.lblFase1_9_PRIME.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblFase1_8_PRIME
			// 
			this.lblFase1_8_PRIME.Enabled = false;
			this.lblFase1_8_PRIME.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.lblFase1_8_PRIME.Location = new System.Drawing.Point(29, 327);
			this.lblFase1_8_PRIME.Name = "lblFase1_8_PRIME";
			this.lblFase1_8_PRIME.Size = new System.Drawing.Size(245, 26);
			this.lblFase1_8_PRIME.TabIndex = 138;
			this.lblFase1_8_PRIME.Text = "_Tastiere touch";
			this.lblFase1_8_PRIME.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbOp0_0_0
			// 
			this.pbOp0_0_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_0_0.Image")));
			this.pbOp0_0_0.Location = new System.Drawing.Point(6, 98);
			this.pbOp0_0_0.Name = "pbOp0_0_0";
			this.pbOp0_0_0.Size = new System.Drawing.Size(20, 20);
			this.pbOp0_0_0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbOp0_0_0.TabIndex = 134;
			this.pbOp0_0_0.TabStop = false;
			this.pbOp0_0_0.Visible = false;
			// 
			// lblFase1_0_PRIME
			// 
			this.lblFase1_0_PRIME.Enabled = false;
			this.lblFase1_0_PRIME.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.lblFase1_0_PRIME.Location = new System.Drawing.Point(29, 95);
			this.lblFase1_0_PRIME.Name = "lblFase1_0_PRIME";
			this.lblFase1_0_PRIME.Size = new System.Drawing.Size(245, 26);
			this.lblFase1_0_PRIME.TabIndex = 133;
			this.lblFase1_0_PRIME.Text = "_Centrale";
			this.lblFase1_0_PRIME.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDoing
			// 
			this.lblDoing.Enabled = false;
			this.lblDoing.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.lblDoing.Location = new System.Drawing.Point(35, 764);
			this.lblDoing.Name = "lblDoing";
			this.lblDoing.Size = new System.Drawing.Size(692, 23);
			this.lblDoing.TabIndex = 118;
			this.lblDoing.Text = "...";
			// 
			// btnCheckUpdate_PRIME
			// 
			this.btnCheckUpdate_PRIME.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.btnCheckUpdate_PRIME.Location = new System.Drawing.Point(617, 147);
			this.btnCheckUpdate_PRIME.Name = "btnCheckUpdate_PRIME";
			this.btnCheckUpdate_PRIME.Size = new System.Drawing.Size(136, 46);
			this.btnCheckUpdate_PRIME.TabIndex = 117;
			this.btnCheckUpdate_PRIME.Text = "_Controlla dispositivi da aggirnare";
			this.btnCheckUpdate_PRIME.UseVisualStyleBackColor = true;
			this.btnCheckUpdate_PRIME.Visible = false;
			// 
			// progressBar2
			// 
			this.progressBar2.Location = new System.Drawing.Point(38, 806);
			this.progressBar2.Name = "progressBar2";
			this.progressBar2.Size = new System.Drawing.Size(549, 10);
			this.progressBar2.TabIndex = 97;
			this.progressBar2.Visible = false;
			// 
			// btnGO_PRIME
			// 
			this.btnGO_PRIME.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.btnGO_PRIME.Location = new System.Drawing.Point(617, 95);
			this.btnGO_PRIME.Name = "btnGO_PRIME";
			this.btnGO_PRIME.Size = new System.Drawing.Size(136, 46);
			this.btnGO_PRIME.TabIndex = 96;
			this.btnGO_PRIME.Text = "_Aggiorna";
			this.btnGO_PRIME.UseVisualStyleBackColor = true;
			this.btnGO_PRIME.Click += new System.EventHandler(this.btnGO_PRIME_Click);
			// 
			// pbOp0_7_0
			// 
			this.pbOp0_7_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_7_0.Image")));
			this.pbOp0_7_0.Location = new System.Drawing.Point(6, 301);
			this.pbOp0_7_0.Name = "pbOp0_7_0";
			this.pbOp0_7_0.Size = new System.Drawing.Size(20, 20);
			this.pbOp0_7_0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbOp0_7_0.TabIndex = 115;
			this.pbOp0_7_0.TabStop = false;
			this.pbOp0_7_0.Visible = false;
			// 
			// lblFase1_7_PRIME
			// 
			this.lblFase1_7_PRIME.Enabled = false;
			this.lblFase1_7_PRIME.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.lblFase1_7_PRIME.Location = new System.Drawing.Point(29, 298);
			this.lblFase1_7_PRIME.Name = "lblFase1_7_PRIME";
			this.lblFase1_7_PRIME.Size = new System.Drawing.Size(245, 26);
			this.lblFase1_7_PRIME.TabIndex = 114;
			this.lblFase1_7_PRIME.Text = "_Moduli GSM";
			this.lblFase1_7_PRIME.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbOp0_6_0
			// 
			this.pbOp0_6_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_6_0.Image")));
			this.pbOp0_6_0.Location = new System.Drawing.Point(6, 272);
			this.pbOp0_6_0.Name = "pbOp0_6_0";
			this.pbOp0_6_0.Size = new System.Drawing.Size(20, 20);
			this.pbOp0_6_0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbOp0_6_0.TabIndex = 112;
			this.pbOp0_6_0.TabStop = false;
			this.pbOp0_6_0.Visible = false;
			// 
			// pbOp0_5_0
			// 
			this.pbOp0_5_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_5_0.Image")));
			this.pbOp0_5_0.Location = new System.Drawing.Point(6, 243);
			this.pbOp0_5_0.Name = "pbOp0_5_0";
			this.pbOp0_5_0.Size = new System.Drawing.Size(20, 20);
			this.pbOp0_5_0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbOp0_5_0.TabIndex = 110;
			this.pbOp0_5_0.TabStop = false;
			this.pbOp0_5_0.Visible = false;
			// 
			// pbOp0_4_0
			// 
			this.pbOp0_4_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_4_0.Image")));
			this.pbOp0_4_0.Location = new System.Drawing.Point(6, 214);
			this.pbOp0_4_0.Name = "pbOp0_4_0";
			this.pbOp0_4_0.Size = new System.Drawing.Size(20, 20);
			this.pbOp0_4_0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbOp0_4_0.TabIndex = 108;
			this.pbOp0_4_0.TabStop = false;
			this.pbOp0_4_0.Visible = false;
			// 
			// lblFase1_6_PRIME
			// 
			this.lblFase1_6_PRIME.Enabled = false;
			this.lblFase1_6_PRIME.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.lblFase1_6_PRIME.Location = new System.Drawing.Point(29, 269);
			this.lblFase1_6_PRIME.Name = "lblFase1_6_PRIME";
			this.lblFase1_6_PRIME.Size = new System.Drawing.Size(245, 26);
			this.lblFase1_6_PRIME.TabIndex = 107;
			this.lblFase1_6_PRIME.Text = "_Tastiere semplici";
			this.lblFase1_6_PRIME.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblFase1_5_PRIME
			// 
			this.lblFase1_5_PRIME.Enabled = false;
			this.lblFase1_5_PRIME.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.lblFase1_5_PRIME.Location = new System.Drawing.Point(29, 240);
			this.lblFase1_5_PRIME.Name = "lblFase1_5_PRIME";
			this.lblFase1_5_PRIME.Size = new System.Drawing.Size(245, 26);
			this.lblFase1_5_PRIME.TabIndex = 106;
			this.lblFase1_5_PRIME.Text = "_Ricevitori via-radio";
			this.lblFase1_5_PRIME.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblFase1_4_PRIME
			// 
			this.lblFase1_4_PRIME.Enabled = false;
			this.lblFase1_4_PRIME.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.lblFase1_4_PRIME.Location = new System.Drawing.Point(29, 211);
			this.lblFase1_4_PRIME.Name = "lblFase1_4_PRIME";
			this.lblFase1_4_PRIME.Size = new System.Drawing.Size(245, 26);
			this.lblFase1_4_PRIME.TabIndex = 105;
			this.lblFase1_4_PRIME.Text = "_Espansioni";
			this.lblFase1_4_PRIME.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPkgName_SOL_Code
			// 
			this.lblPkgName_SOL_Code.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.lblPkgName_SOL_Code.Location = new System.Drawing.Point(630, 16);
			this.lblPkgName_SOL_Code.Name = "lblPkgName_SOL_Code";
			this.lblPkgName_SOL_Code.Size = new System.Drawing.Size(123, 33);
			this.lblPkgName_SOL_Code.TabIndex = 104;
			this.lblPkgName_SOL_Code.Visible = false;
			// 
			// pbOp0_3_0
			// 
			this.pbOp0_3_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_3_0.Image")));
			this.pbOp0_3_0.Location = new System.Drawing.Point(6, 185);
			this.pbOp0_3_0.Name = "pbOp0_3_0";
			this.pbOp0_3_0.Size = new System.Drawing.Size(20, 20);
			this.pbOp0_3_0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbOp0_3_0.TabIndex = 102;
			this.pbOp0_3_0.TabStop = false;
			this.pbOp0_3_0.Visible = false;
			// 
			// pbOp0_2_0
			// 
			this.pbOp0_2_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_2_0.Image")));
			this.pbOp0_2_0.Location = new System.Drawing.Point(6, 156);
			this.pbOp0_2_0.Name = "pbOp0_2_0";
			this.pbOp0_2_0.Size = new System.Drawing.Size(20, 20);
			this.pbOp0_2_0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbOp0_2_0.TabIndex = 100;
			this.pbOp0_2_0.TabStop = false;
			this.pbOp0_2_0.Visible = false;
			// 
			// lblFase0_Info_PRIME
			// 
			this.lblFase0_Info_PRIME.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.lblFase0_Info_PRIME.Location = new System.Drawing.Point(9, 53);
			this.lblFase0_Info_PRIME.Name = "lblFase0_Info_PRIME";
			this.lblFase0_Info_PRIME.Size = new System.Drawing.Size(744, 39);
			this.lblFase0_Info_PRIME.TabIndex = 99;
			this.lblFase0_Info_PRIME.Text = "_Effettua, se necessario, l\'aggiornamento del firmware dei dispositivi collegati " +
    "all\'impianto. Premere il tasto \"Aggiorna\" per procedere.";
			// 
			// lblFase0_PRIME
			// 
			this.lblFase0_PRIME.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.lblFase0_PRIME.Location = new System.Drawing.Point(9, 30);
			this.lblFase0_PRIME.Name = "lblFase0_PRIME";
			this.lblFase0_PRIME.Size = new System.Drawing.Size(744, 23);
			this.lblFase0_PRIME.TabIndex = 98;
			this.lblFase0_PRIME.Text = "_Aggiornamento Firmware centrale Prime e periferiche collegate";
			// 
			// pbOp0_1_0
			// 
			this.pbOp0_1_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp0_1_0.Image")));
			this.pbOp0_1_0.Location = new System.Drawing.Point(6, 127);
			this.pbOp0_1_0.Name = "pbOp0_1_0";
			this.pbOp0_1_0.Size = new System.Drawing.Size(20, 20);
			this.pbOp0_1_0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbOp0_1_0.TabIndex = 94;
			this.pbOp0_1_0.TabStop = false;
			this.pbOp0_1_0.Visible = false;
			// 
			// lblFase1_3_PRIME
			// 
			this.lblFase1_3_PRIME.Enabled = false;
			this.lblFase1_3_PRIME.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.lblFase1_3_PRIME.Location = new System.Drawing.Point(29, 182);
			this.lblFase1_3_PRIME.Name = "lblFase1_3_PRIME";
			this.lblFase1_3_PRIME.Size = new System.Drawing.Size(245, 26);
			this.lblFase1_3_PRIME.TabIndex = 93;
			this.lblFase1_3_PRIME.Text = "_Tastiere via-radio";
			this.lblFase1_3_PRIME.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblFase1_2_PRIME
			// 
			this.lblFase1_2_PRIME.Enabled = false;
			this.lblFase1_2_PRIME.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.lblFase1_2_PRIME.Location = new System.Drawing.Point(29, 153);
			this.lblFase1_2_PRIME.Name = "lblFase1_2_PRIME";
			this.lblFase1_2_PRIME.Size = new System.Drawing.Size(245, 26);
			this.lblFase1_2_PRIME.TabIndex = 92;
			this.lblFase1_2_PRIME.Text = "_Lettori da parete";
			this.lblFase1_2_PRIME.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblFase1_1_PRIME
			// 
			this.lblFase1_1_PRIME.Enabled = false;
			this.lblFase1_1_PRIME.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.lblFase1_1_PRIME.Location = new System.Drawing.Point(29, 124);
			this.lblFase1_1_PRIME.Name = "lblFase1_1_PRIME";
			this.lblFase1_1_PRIME.Size = new System.Drawing.Size(245, 26);
			this.lblFase1_1_PRIME.TabIndex = 91;
			this.lblFase1_1_PRIME.Text = "_Lettori da frutto";
			this.lblFase1_1_PRIME.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// imageList2
			// 
			this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
			this.imageList2.TransparentColor = System.Drawing.Color.Magenta;
			this.imageList2.Images.SetKeyName(0, "Select1.bmp");
			this.imageList2.Images.SetKeyName(1, "Check2.bmp");
			this.imageList2.Images.SetKeyName(2, "Errore1.bmp");
			this.imageList2.Images.SetKeyName(3, "NotPresent_1bmp.bmp");
			this.imageList2.Images.SetKeyName(4, "Warning1.bmp");
			// 
			// ultraToolTipManager1
			// 
			this.ultraToolTipManager1.AutoPopDelay = 0;
			this.ultraToolTipManager1.ContainingControl = this;
			this.ultraToolTipManager1.InitialDelay = 100;
			// 
			// frmAggFirmwarePrime
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(978, 934);
			this.Controls.Add(this.grpAggiornatorePrime);
			this.Controls.Add(this.grpAggiornatorePrimeLan);
			this.Controls.Add(this.btnPrimeLan);
			this.Controls.Add(this.btnPrime);
			this.Controls.Add(this.btnAlien);
			this.Controls.Add(this.lblTitolo);
			this.Controls.Add(this.toolStrip1);
			this.Name = "frmAggFirmwarePrime";
			this.Text = "frmAggFirmwarePrimeLan";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAggFirmwarePrime_FormClosing);
			this.Load += new System.EventHandler(this.frmAggFirmwarePrime_Load);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.grpPrimeLan.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbOp3_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp3_0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp2_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp2_0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp0_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp0_0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp1_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp1_0)).EndInit();
			this.grpAggiornatorePrimeLan.ResumeLayout(false);
			this.grpAggiornatorePrime.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbOp_Info_15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp_Info_14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp0_14_0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp0_15_0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp_Info_12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp_Info_13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp0_13_0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp0_12_0)).EndInit();
			this.grpFase1_12_PRIME.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbFase1_12_4_1_PRIMELAN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbFase1_12_3_1_PRIMELAN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbFase1_12_1_1_PRIMELAN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbFase1_12_2_1_PRIMELAN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp_Info_11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp_Info_10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp_Info_9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp_Info_8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp_Info_7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp_Info_6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp_Info_5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp_Info_4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp_Info_3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp_Info_2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp_Info_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp0_11_0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp0_10_0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp0_9_0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp0_8_0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp0_0_0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp0_7_0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp0_6_0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp0_5_0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp0_4_0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp0_3_0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp0_2_0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbOp0_1_0)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
