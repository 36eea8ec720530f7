namespace Centrale6
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Infragistics.Shared;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinChart;
    using Infragistics.Win.UltraWinDataSource;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinListView;
    using Infragistics.Win.UltraWinMaskedEdit;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win.UltraWinToolTip;
    using Infragistics.Win.UltraWinTree;
    using Microsoft.Web.Services3;
    using System.ServiceModel;
    using System.ServiceModel.Discovery;

    public partial class Living_Monitoring : Form
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Monitoring));
            ((System.ComponentModel.ISupportInitialize)this.pbMSabotaggioArea12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbMSabotaggioArea11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbMSabotaggioArea10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbMSabotaggioArea4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbMSabotaggioArea3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbSabotaggioArea1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbMSabotaggioArea1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbStatoAllarmeArea10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbStatoMemoriaAllarmeArea10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbStatoAllarmeArea9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbStatoMemoriaAllarmeArea9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbStatoAllarmeArea8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbStatoMemoriaAllarmeArea8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbStatoAllarmeArea6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbStatoMemoriaAllarmeArea6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbStatoAllarmeArea5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbStatoMemoriaAllarmeArea5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbStatoAllarmeArea4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbStatoMemoriaAllarmeArea4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbStatoAllarmeArea2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbStatoMemoriaAllarmeArea2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbStatoAllarmeArea3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbStatoMemoriaAllarmeArea3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbStatoAllarmeArea15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbStatoAllarmeArea14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbStatoAllarmeArea13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbStatoAllarmeArea12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbStatoAllarmeArea11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbStatoAllarmeArea7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbStatoAllarmeArea1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbStatoMemoriaAllarmeArea15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbStatoMemoriaAllarmeArea14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbStatoMemoriaAllarmeArea13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbStatoMemoriaAllarmeArea12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbStatoMemoriaAllarmeArea11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbStatoMemoriaAllarmeArea1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbStatoMemoriaAllarmeArea7).BeginInit();
            this.tabPageTastiera.SuspendLayout();
            this.pnlTastiera1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pbLedBluOFF).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedGialloOFF).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedRossoVELOCE).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedVerdeON).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedBluON).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedGialloON).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedRossoON).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedVerdeOFF).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedBluLENTO).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedGialloLENTO).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedRossoLENTO).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedVerdeLENTO).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedBluVELOCE).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedGialloVELOCE).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedRossoOFF).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedVerdeVELOCE).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbTastiera).BeginInit();
            this.pnlTastiera3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pbTastiera3).BeginInit();
            this.pnlTastiera4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pbLedVerdeVELOCE3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedBluVELOCE3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedGialloVELOCE3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedRossoVELOCE3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedVerdeLENTO3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedBluLENTO3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedGialloLENTO3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedRossoLENTO3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedVerdeON3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedBluON3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedGialloON3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedRossoON3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedVerdeOFF3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedBluOFF3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedRossoOFF3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedGialloOFF3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbTastiera4).BeginInit();
            this.pnlTastiera2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pbLedVerdeVELOCE1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedVerdeLENTO1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedVerdeON1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedVerdeOFF1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedBluVELOCE1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedBluLENTO1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedBluON1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedBluOFF1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedGialloVELOCE1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedGialloLENTO1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedGialloON1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedGialloOFF1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedRossoOFF1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedRossoON1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedRossoLENTO1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLedRossoVELOCE1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbTastiera2).BeginInit();
            this.pnlTastiere.SuspendLayout();
            this.tabPages.SuspendLayout();
            this.tabStatoCentrale.SuspendLayout();
            this.grpMoniorAlimentazione.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pbG_4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbG_3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbG_2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbG_1).BeginInit();
            this.grpMoniorViaRadio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pbLowBattkeyfob).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbG_8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbG_7).BeginInit();
            this.grpMoniorSabotaggi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pbSaotaggioNexus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbK_8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbK_7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbK_6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbK_5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbK_4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbG_6).BeginInit();
            this.grpMoniorVarie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pbK_15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbK_14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbK_13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbK_11).BeginInit();
            this.grpMoniorComunicazione.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pbG_5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbK_12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbK_9).BeginInit();
            this.tabPageDispositiviViaRadio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.grdZoneWirelesInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ultraDataZoneWirelesInfo).BeginInit();
            this.tabPageWalkTest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pbWTON).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.grdZoneWT).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ultraDataZoneWT).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox51).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox50).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox49).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox274).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox162).BeginInit();
            this.groupBox1.SuspendLayout();
            this.pnlNoCom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox161).BeginInit();
            this.SuspendLayout();
            this.UP_Tastiere.Controls.Add(this.chkAutoTast);
            this.UP_Tastiere.Controls.Add(this.btnRefreshTast);
            this.UP_Tastiere.Controls.Add(this.GrpTastierePER);
            this.UP_Tastiere.Location = new System.Drawing.Point(-10000, -10000);
            this.UP_Tastiere.Name = "UP_Tastiere";
            this.UP_Tastiere.Size = new System.Drawing.Size(1050, 988);

            //
            // chkAutoTast
            // 
            this.chkAutoTast.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkAutoTast.Location = new System.Drawing.Point(881, 29);
            this.chkAutoTast.Name = "chkAutoTast";
            this.chkAutoTast.Size = new System.Drawing.Size(75, 24);
            this.chkAutoTast.TabIndex = 188;
            this.chkAutoTast.Text = "_Continuo";
            this.chkAutoTast.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAutoTast.UseVisualStyleBackColor = true;
            this.chkAutoTast.CheckedChanged += new System.EventHandler(this.chkAutoTast_CheckedChanged);
            //
            // btnRefreshTast
            // 
            this.btnRefreshTast.Location = new System.Drawing.Point(881, 2);
            this.btnRefreshTast.Name = "btnRefreshTast";
            this.btnRefreshTast.Size = new System.Drawing.Size(75, 23);
            this.btnRefreshTast.TabIndex = 186;
            this.btnRefreshTast.Text = "_Aggiorna";
            this.btnRefreshTast.UseVisualStyleBackColor = true;
            this.btnRefreshTast.Click += new System.EventHandler(this.btnRefreshTast_Click);
            // 
            // GrpTastierePER
            // 
            this.GrpTastierePER.Controls.Add(this.lblTX30);
            this.GrpTastierePER.Controls.Add(this.lblTX29);
            this.GrpTastierePER.Controls.Add(this.lblTX28);
            this.GrpTastierePER.Controls.Add(this.lblTX27);
            this.GrpTastierePER.Controls.Add(this.lblTX26);
            this.GrpTastierePER.Controls.Add(this.lblTX25);
            this.GrpTastierePER.Controls.Add(this.lblTX24);
            this.GrpTastierePER.Controls.Add(this.lblTX23);
            this.GrpTastierePER.Controls.Add(this.lblTX22);
            this.GrpTastierePER.Controls.Add(this.lblTX21);
            this.GrpTastierePER.Controls.Add(this.lblTX20);
            this.GrpTastierePER.Controls.Add(this.lblTX19);
            this.GrpTastierePER.Controls.Add(this.lblTX18);
            this.GrpTastierePER.Controls.Add(this.lblTX17);
            this.GrpTastierePER.Controls.Add(this.lblTX16);
            this.GrpTastierePER.Controls.Add(this.lblTX30_Info);
            this.GrpTastierePER.Controls.Add(this.lblTX29_Info);
            this.GrpTastierePER.Controls.Add(this.lblTX28_Info);
            this.GrpTastierePER.Controls.Add(this.lblTX27_Info);
            this.GrpTastierePER.Controls.Add(this.lblTX26_Info);
            this.GrpTastierePER.Controls.Add(this.lblTX25_Info);
            this.GrpTastierePER.Controls.Add(this.lblTX24_Info);
            this.GrpTastierePER.Controls.Add(this.lblTX23_Info);
            this.GrpTastierePER.Controls.Add(this.lblTX22_Info);
            this.GrpTastierePER.Controls.Add(this.lblTX21_Info);
            this.GrpTastierePER.Controls.Add(this.lblTX20_Info);
            this.GrpTastierePER.Controls.Add(this.lblTX19_Info);
            this.GrpTastierePER.Controls.Add(this.lblTX18_Info);
            this.GrpTastierePER.Controls.Add(this.lblTX17_Info);
            this.GrpTastierePER.Controls.Add(this.lblTX16_Info);
            this.GrpTastierePER.Controls.Add(this.pbTX30);
            this.GrpTastierePER.Controls.Add(this.pbTX28);
            this.GrpTastierePER.Controls.Add(this.pbTX27);
            this.GrpTastierePER.Controls.Add(this.pbTX26);
            this.GrpTastierePER.Controls.Add(this.pbTX25);
            this.GrpTastierePER.Controls.Add(this.pbTX24);
            this.GrpTastierePER.Controls.Add(this.pbTX23);
            this.GrpTastierePER.Controls.Add(this.pbTX29);
            this.GrpTastierePER.Controls.Add(this.pbTX22);
            this.GrpTastierePER.Controls.Add(this.pbTX21);
            this.GrpTastierePER.Controls.Add(this.pbTX20);
            this.GrpTastierePER.Controls.Add(this.pbTX19);
            this.GrpTastierePER.Controls.Add(this.pbTX18);
            this.GrpTastierePER.Controls.Add(this.pbTX17);
            this.GrpTastierePER.Controls.Add(this.pbTX16);
            this.GrpTastierePER.Controls.Add(this.lblTX15_Info);
            this.GrpTastierePER.Controls.Add(this.lblTX14_Info);
            this.GrpTastierePER.Controls.Add(this.lblTX13_Info);
            this.GrpTastierePER.Controls.Add(this.lblTX12_Info);
            this.GrpTastierePER.Controls.Add(this.lblTX11_Info);
            this.GrpTastierePER.Controls.Add(this.lblTX10_Info);
            this.GrpTastierePER.Controls.Add(this.lblTX9_Info);
            this.GrpTastierePER.Controls.Add(this.lblTX8_Info);
            this.GrpTastierePER.Controls.Add(this.lblTX7_Info);
            this.GrpTastierePER.Controls.Add(this.lblTX6_Info);
            this.GrpTastierePER.Controls.Add(this.lblTX5_Info);
            this.GrpTastierePER.Controls.Add(this.lblTX4_Info);
            this.GrpTastierePER.Controls.Add(this.lblTX3_Info);
            this.GrpTastierePER.Controls.Add(this.lblTX2_Info);
            this.GrpTastierePER.Controls.Add(this.lblTX1_Info);
            this.GrpTastierePER.Controls.Add(this.pbTX_AT1);
            this.GrpTastierePER.Controls.Add(this.pbTX_SA1);
            this.GrpTastierePER.Controls.Add(this.pbTX_SC1);
            this.GrpTastierePER.Controls.Add(this.lblTX15);
            this.GrpTastierePER.Controls.Add(this.lblTX14);
            this.GrpTastierePER.Controls.Add(this.lblTX13);
            this.GrpTastierePER.Controls.Add(this.lblTX12);
            this.GrpTastierePER.Controls.Add(this.lblTX11);
            this.GrpTastierePER.Controls.Add(this.lblTX10);
            this.GrpTastierePER.Controls.Add(this.lblTX9);
            this.GrpTastierePER.Controls.Add(this.lblTX8);
            this.GrpTastierePER.Controls.Add(this.lblTX7);
            this.GrpTastierePER.Controls.Add(this.lblTX6);
            this.GrpTastierePER.Controls.Add(this.lblTX5);
            this.GrpTastierePER.Controls.Add(this.lblTX4);
            this.GrpTastierePER.Controls.Add(this.lblTX3);
            this.GrpTastierePER.Controls.Add(this.lblTX2);
            this.GrpTastierePER.Controls.Add(this.lblTX1);
            this.GrpTastierePER.Controls.Add(this.pbTX15);
            this.GrpTastierePER.Controls.Add(this.pbTX14);
            this.GrpTastierePER.Controls.Add(this.pbTX13);
            this.GrpTastierePER.Controls.Add(this.pbTX12);
            this.GrpTastierePER.Controls.Add(this.pbTX11);
            this.GrpTastierePER.Controls.Add(this.pbTX10);
            this.GrpTastierePER.Controls.Add(this.pbTX9);
            this.GrpTastierePER.Controls.Add(this.pbTX8);
            this.GrpTastierePER.Controls.Add(this.pbTX7);
            this.GrpTastierePER.Controls.Add(this.pbTX6);
            this.GrpTastierePER.Controls.Add(this.pbTX5);
            this.GrpTastierePER.Controls.Add(this.pbTX4);
            this.GrpTastierePER.Controls.Add(this.pbTX3);
            this.GrpTastierePER.Controls.Add(this.pbTX2);
            this.GrpTastierePER.Controls.Add(this.pbTX1);
            this.GrpTastierePER.Location = new System.Drawing.Point(0, 0);
            this.GrpTastierePER.Name = "GrpTastierePER";
            this.GrpTastierePER.Size = new System.Drawing.Size(881, 924);
            this.GrpTastierePER.TabIndex = 66;
            this.GrpTastierePER.Text = "_Tastiere";
            // 
            // lblTX30
            // 
            this.lblTX30.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX30.Location = new System.Drawing.Point(131, 338);
            this.lblTX30.Name = "lblTX30";
            this.lblTX30.Size = new System.Drawing.Size(122, 12);
            this.lblTX30.TabIndex = 222;
            this.lblTX30.Text = "label1";
            this.lblTX30.Visible = false;
            // 
            // lblTX29
            // 
            this.lblTX29.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX29.Location = new System.Drawing.Point(7, 338);
            this.lblTX29.Name = "lblTX29";
            this.lblTX29.Size = new System.Drawing.Size(122, 12);
            this.lblTX29.TabIndex = 221;
            this.lblTX29.Text = "label1";
            this.lblTX29.Visible = false;
            // 
            // lblTX28
            // 
            this.lblTX28.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX28.Location = new System.Drawing.Point(751, 268);
            this.lblTX28.Name = "lblTX28";
            this.lblTX28.Size = new System.Drawing.Size(122, 12);
            this.lblTX28.TabIndex = 220;
            this.lblTX28.Text = "label1";
            this.lblTX28.Visible = false;
            // 
            // lblTX27
            // 
            this.lblTX27.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX27.Location = new System.Drawing.Point(627, 268);
            this.lblTX27.Name = "lblTX27";
            this.lblTX27.Size = new System.Drawing.Size(122, 12);
            this.lblTX27.TabIndex = 219;
            this.lblTX27.Text = "label1";
            this.lblTX27.Visible = false;
            // 
            // lblTX26
            // 
            this.lblTX26.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX26.Location = new System.Drawing.Point(503, 268);
            this.lblTX26.Name = "lblTX26";
            this.lblTX26.Size = new System.Drawing.Size(122, 12);
            this.lblTX26.TabIndex = 218;
            this.lblTX26.Text = "label1";
            this.lblTX26.Visible = false;
            // 
            // lblTX25
            // 
            this.lblTX25.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX25.Location = new System.Drawing.Point(379, 268);
            this.lblTX25.Name = "lblTX25";
            this.lblTX25.Size = new System.Drawing.Size(122, 12);
            this.lblTX25.TabIndex = 217;
            this.lblTX25.Text = "label1";
            this.lblTX25.Visible = false;
            // 
            // lblTX24
            // 
            this.lblTX24.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX24.Location = new System.Drawing.Point(255, 268);
            this.lblTX24.Name = "lblTX24";
            this.lblTX24.Size = new System.Drawing.Size(122, 12);
            this.lblTX24.TabIndex = 216;
            this.lblTX24.Text = "label1";
            this.lblTX24.Visible = false;
            // 
            // lblTX23
            // 
            this.lblTX23.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX23.Location = new System.Drawing.Point(131, 268);
            this.lblTX23.Name = "lblTX23";
            this.lblTX23.Size = new System.Drawing.Size(122, 12);
            this.lblTX23.TabIndex = 215;
            this.lblTX23.Text = "label1";
            this.lblTX23.Visible = false;
            // 
            // lblTX22
            // 
            this.lblTX22.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX22.Location = new System.Drawing.Point(7, 268);
            this.lblTX22.Name = "lblTX22";
            this.lblTX22.Size = new System.Drawing.Size(122, 12);
            this.lblTX22.TabIndex = 214;
            this.lblTX22.Text = "label1";
            this.lblTX22.Visible = false;
            // 
            // lblTX21
            // 
            this.lblTX21.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX21.Location = new System.Drawing.Point(751, 198);
            this.lblTX21.Name = "lblTX21";
            this.lblTX21.Size = new System.Drawing.Size(122, 12);
            this.lblTX21.TabIndex = 213;
            this.lblTX21.Text = "label1";
            this.lblTX21.Visible = false;
            // 
            // lblTX20
            // 
            this.lblTX20.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX20.Location = new System.Drawing.Point(627, 198);
            this.lblTX20.Name = "lblTX20";
            this.lblTX20.Size = new System.Drawing.Size(122, 12);
            this.lblTX20.TabIndex = 212;
            this.lblTX20.Text = "label1";
            this.lblTX20.Visible = false;
            // 
            // lblTX19
            // 
            this.lblTX19.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX19.Location = new System.Drawing.Point(503, 198);
            this.lblTX19.Name = "lblTX19";
            this.lblTX19.Size = new System.Drawing.Size(122, 12);
            this.lblTX19.TabIndex = 211;
            this.lblTX19.Text = "label1";
            this.lblTX19.Visible = false;
            // 
            // lblTX18
            // 
            this.lblTX18.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX18.Location = new System.Drawing.Point(379, 198);
            this.lblTX18.Name = "lblTX18";
            this.lblTX18.Size = new System.Drawing.Size(122, 12);
            this.lblTX18.TabIndex = 210;
            this.lblTX18.Text = "label1";
            this.lblTX18.Visible = false;
            // 
            // lblTX17
            // 
            this.lblTX17.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX17.Location = new System.Drawing.Point(255, 198);
            this.lblTX17.Name = "lblTX17";
            this.lblTX17.Size = new System.Drawing.Size(122, 12);
            this.lblTX17.TabIndex = 209;
            this.lblTX17.Text = "label1";
            this.lblTX17.Visible = false;
            // 
            // lblTX16
            // 
            this.lblTX16.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX16.Location = new System.Drawing.Point(131, 198);
            this.lblTX16.Name = "lblTX16";
            this.lblTX16.Size = new System.Drawing.Size(122, 12);
            this.lblTX16.TabIndex = 208;
            this.lblTX16.Text = "label1";
            this.lblTX16.Visible = false;
            // 
            // lblTX30_Info
            // 
            this.lblTX30_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX30_Info.Location = new System.Drawing.Point(172, 324);
            this.lblTX30_Info.Name = "lblTX30_Info";
            this.lblTX30_Info.Size = new System.Drawing.Size(81, 12);
            this.lblTX30_Info.TabIndex = 207;
            this.lblTX30_Info.Text = "label1";
            this.lblTX30_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTX30_Info.Visible = false;
            // 
            // lblTX29_Info
            // 
            this.lblTX29_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX29_Info.Location = new System.Drawing.Point(49, 324);
            this.lblTX29_Info.Name = "lblTX29_Info";
            this.lblTX29_Info.Size = new System.Drawing.Size(81, 12);
            this.lblTX29_Info.TabIndex = 206;
            this.lblTX29_Info.Text = "label1";
            this.lblTX29_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTX29_Info.Visible = false;
            // 
            // lblTX28_Info
            // 
            this.lblTX28_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX28_Info.Location = new System.Drawing.Point(792, 254);
            this.lblTX28_Info.Name = "lblTX28_Info";
            this.lblTX28_Info.Size = new System.Drawing.Size(81, 12);
            this.lblTX28_Info.TabIndex = 205;
            this.lblTX28_Info.Text = "label1";
            this.lblTX28_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTX28_Info.Visible = false;
            // 
            // lblTX27_Info
            // 
            this.lblTX27_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX27_Info.Location = new System.Drawing.Point(668, 254);
            this.lblTX27_Info.Name = "lblTX27_Info";
            this.lblTX27_Info.Size = new System.Drawing.Size(81, 12);
            this.lblTX27_Info.TabIndex = 204;
            this.lblTX27_Info.Text = "label1";
            this.lblTX27_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTX27_Info.Visible = false;
            // 
            // lblTX26_Info
            // 
            this.lblTX26_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX26_Info.Location = new System.Drawing.Point(544, 254);
            this.lblTX26_Info.Name = "lblTX26_Info";
            this.lblTX26_Info.Size = new System.Drawing.Size(81, 12);
            this.lblTX26_Info.TabIndex = 203;
            this.lblTX26_Info.Text = "label1";
            this.lblTX26_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTX26_Info.Visible = false;
            // 
            // lblTX25_Info
            // 
            this.lblTX25_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX25_Info.Location = new System.Drawing.Point(422, 254);
            this.lblTX25_Info.Name = "lblTX25_Info";
            this.lblTX25_Info.Size = new System.Drawing.Size(81, 12);
            this.lblTX25_Info.TabIndex = 202;
            this.lblTX25_Info.Text = "label1";
            this.lblTX25_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTX25_Info.Visible = false;
            // 
            // lblTX24_Info
            // 
            this.lblTX24_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX24_Info.Location = new System.Drawing.Point(297, 254);
            this.lblTX24_Info.Name = "lblTX24_Info";
            this.lblTX24_Info.Size = new System.Drawing.Size(81, 12);
            this.lblTX24_Info.TabIndex = 201;
            this.lblTX24_Info.Text = "label1";
            this.lblTX24_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTX24_Info.Visible = false;
            // 
            // lblTX23_Info
            // 
            this.lblTX23_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX23_Info.Location = new System.Drawing.Point(172, 254);
            this.lblTX23_Info.Name = "lblTX23_Info";
            this.lblTX23_Info.Size = new System.Drawing.Size(81, 12);
            this.lblTX23_Info.TabIndex = 200;
            this.lblTX23_Info.Text = "label1";
            this.lblTX23_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTX23_Info.Visible = false;
            // 
            // lblTX22_Info
            // 
            this.lblTX22_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX22_Info.Location = new System.Drawing.Point(49, 254);
            this.lblTX22_Info.Name = "lblTX22_Info";
            this.lblTX22_Info.Size = new System.Drawing.Size(81, 12);
            this.lblTX22_Info.TabIndex = 199;
            this.lblTX22_Info.Text = "label1";
            this.lblTX22_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTX22_Info.Visible = false;
            // 
            // lblTX21_Info
            // 
            this.lblTX21_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX21_Info.Location = new System.Drawing.Point(792, 184);
            this.lblTX21_Info.Name = "lblTX21_Info";
            this.lblTX21_Info.Size = new System.Drawing.Size(81, 12);
            this.lblTX21_Info.TabIndex = 198;
            this.lblTX21_Info.Text = "label1";
            this.lblTX21_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTX21_Info.Visible = false;
            // 
            // lblTX20_Info
            // 
            this.lblTX20_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX20_Info.Location = new System.Drawing.Point(668, 184);
            this.lblTX20_Info.Name = "lblTX20_Info";
            this.lblTX20_Info.Size = new System.Drawing.Size(81, 12);
            this.lblTX20_Info.TabIndex = 197;
            this.lblTX20_Info.Text = "label1";
            this.lblTX20_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTX20_Info.Visible = false;
            // 
            // lblTX19_Info
            // 
            this.lblTX19_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX19_Info.Location = new System.Drawing.Point(544, 184);
            this.lblTX19_Info.Name = "lblTX19_Info";
            this.lblTX19_Info.Size = new System.Drawing.Size(81, 12);
            this.lblTX19_Info.TabIndex = 196;
            this.lblTX19_Info.Text = "label1";
            this.lblTX19_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTX19_Info.Visible = false;
            // 
            // lblTX18_Info
            // 
            this.lblTX18_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX18_Info.Location = new System.Drawing.Point(422, 184);
            this.lblTX18_Info.Name = "lblTX18_Info";
            this.lblTX18_Info.Size = new System.Drawing.Size(81, 12);
            this.lblTX18_Info.TabIndex = 195;
            this.lblTX18_Info.Text = "label1";
            this.lblTX18_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTX18_Info.Visible = false;
            // 
            // lblTX17_Info
            // 
            this.lblTX17_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX17_Info.Location = new System.Drawing.Point(297, 184);
            this.lblTX17_Info.Name = "lblTX17_Info";
            this.lblTX17_Info.Size = new System.Drawing.Size(81, 12);
            this.lblTX17_Info.TabIndex = 194;
            this.lblTX17_Info.Text = "label1";
            this.lblTX17_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTX17_Info.Visible = false;
            // 
            // lblTX16_Info
            // 
            this.lblTX16_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX16_Info.Location = new System.Drawing.Point(172, 184);
            this.lblTX16_Info.Name = "lblTX16_Info";
            this.lblTX16_Info.Size = new System.Drawing.Size(81, 12);
            this.lblTX16_Info.TabIndex = 193;
            this.lblTX16_Info.Text = "label1";
            this.lblTX16_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTX16_Info.Visible = false;
            // 
            // pbTX30
            // 
            this.pbTX30.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTX30.BackgroundImage")));
            this.pbTX30.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTX30.Location = new System.Drawing.Point(131, 298);
            this.pbTX30.Name = "pbTX30";
            this.pbTX30.Size = new System.Drawing.Size(40, 40);
            this.pbTX30.TabIndex = 192;
            this.pbTX30.TabStop = false;
            this.pbTX30.Tag = "14";
            this.pbTX30.Visible = false;
            // 
            // pbTX28
            // 
            this.pbTX28.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTX28.BackgroundImage")));
            this.pbTX28.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTX28.Location = new System.Drawing.Point(751, 228);
            this.pbTX28.Name = "pbTX28";
            this.pbTX28.Size = new System.Drawing.Size(40, 40);
            this.pbTX28.TabIndex = 191;
            this.pbTX28.TabStop = false;
            this.pbTX28.Tag = "14";
            this.pbTX28.Visible = false;
            // 
            // pbTX27
            // 
            this.pbTX27.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTX27.BackgroundImage")));
            this.pbTX27.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTX27.Location = new System.Drawing.Point(627, 228);
            this.pbTX27.Name = "pbTX27";
            this.pbTX27.Size = new System.Drawing.Size(40, 40);
            this.pbTX27.TabIndex = 190;
            this.pbTX27.TabStop = false;
            this.pbTX27.Tag = "14";
            this.pbTX27.Visible = false;
            // 
            // pbTX26
            // 
            this.pbTX26.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTX26.BackgroundImage")));
            this.pbTX26.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTX26.Location = new System.Drawing.Point(503, 228);
            this.pbTX26.Name = "pbTX26";
            this.pbTX26.Size = new System.Drawing.Size(40, 40);
            this.pbTX26.TabIndex = 189;
            this.pbTX26.TabStop = false;
            this.pbTX26.Tag = "14";
            this.pbTX26.Visible = false;
            // 
            // pbTX25
            // 
            this.pbTX25.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTX25.BackgroundImage")));
            this.pbTX25.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTX25.Location = new System.Drawing.Point(379, 228);
            this.pbTX25.Name = "pbTX25";
            this.pbTX25.Size = new System.Drawing.Size(40, 40);
            this.pbTX25.TabIndex = 188;
            this.pbTX25.TabStop = false;
            this.pbTX25.Tag = "14";
            this.pbTX25.Visible = false;
            // 
            // pbTX24
            // 
            this.pbTX24.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTX24.BackgroundImage")));
            this.pbTX24.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTX24.Location = new System.Drawing.Point(255, 228);
            this.pbTX24.Name = "pbTX24";
            this.pbTX24.Size = new System.Drawing.Size(40, 40);
            this.pbTX24.TabIndex = 187;
            this.pbTX24.TabStop = false;
            this.pbTX24.Tag = "14";
            this.pbTX24.Visible = false;
            // 
            // pbTX23
            // 
            this.pbTX23.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTX23.BackgroundImage")));
            this.pbTX23.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTX23.Location = new System.Drawing.Point(131, 228);
            this.pbTX23.Name = "pbTX23";
            this.pbTX23.Size = new System.Drawing.Size(40, 40);
            this.pbTX23.TabIndex = 186;
            this.pbTX23.TabStop = false;
            this.pbTX23.Tag = "14";
            this.pbTX23.Visible = false;
            // 
            // pbTX29
            // 
            this.pbTX29.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTX29.BackgroundImage")));
            this.pbTX29.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTX29.Location = new System.Drawing.Point(7, 298);
            this.pbTX29.Name = "pbTX29";
            this.pbTX29.Size = new System.Drawing.Size(40, 40);
            this.pbTX29.TabIndex = 185;
            this.pbTX29.TabStop = false;
            this.pbTX29.Tag = "14";
            this.pbTX29.Visible = false;
            // 
            // pbTX22
            // 
            this.pbTX22.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTX22.BackgroundImage")));
            this.pbTX22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTX22.Location = new System.Drawing.Point(7, 228);
            this.pbTX22.Name = "pbTX22";
            this.pbTX22.Size = new System.Drawing.Size(40, 40);
            this.pbTX22.TabIndex = 184;
            this.pbTX22.TabStop = false;
            this.pbTX22.Tag = "14";
            this.pbTX22.Visible = false;
            // 
            // pbTX21
            // 
            this.pbTX21.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTX21.BackgroundImage")));
            this.pbTX21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTX21.Location = new System.Drawing.Point(751, 158);
            this.pbTX21.Name = "pbTX21";
            this.pbTX21.Size = new System.Drawing.Size(40, 40);
            this.pbTX21.TabIndex = 183;
            this.pbTX21.TabStop = false;
            this.pbTX21.Tag = "14";
            this.pbTX21.Visible = false;
            // 
            // pbTX20
            // 
            this.pbTX20.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTX20.BackgroundImage")));
            this.pbTX20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTX20.Location = new System.Drawing.Point(627, 158);
            this.pbTX20.Name = "pbTX20";
            this.pbTX20.Size = new System.Drawing.Size(40, 40);
            this.pbTX20.TabIndex = 182;
            this.pbTX20.TabStop = false;
            this.pbTX20.Tag = "14";
            this.pbTX20.Visible = false;
            // 
            // pbTX19
            // 
            this.pbTX19.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTX19.BackgroundImage")));
            this.pbTX19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTX19.Location = new System.Drawing.Point(503, 158);
            this.pbTX19.Name = "pbTX19";
            this.pbTX19.Size = new System.Drawing.Size(40, 40);
            this.pbTX19.TabIndex = 181;
            this.pbTX19.TabStop = false;
            this.pbTX19.Tag = "14";
            this.pbTX19.Visible = false;
            // 
            // pbTX18
            // 
            this.pbTX18.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTX18.BackgroundImage")));
            this.pbTX18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTX18.Location = new System.Drawing.Point(379, 158);
            this.pbTX18.Name = "pbTX18";
            this.pbTX18.Size = new System.Drawing.Size(40, 40);
            this.pbTX18.TabIndex = 180;
            this.pbTX18.TabStop = false;
            this.pbTX18.Tag = "14";
            this.pbTX18.Visible = false;
            // 
            // pbTX17
            // 
            this.pbTX17.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTX17.BackgroundImage")));
            this.pbTX17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTX17.Location = new System.Drawing.Point(255, 158);
            this.pbTX17.Name = "pbTX17";
            this.pbTX17.Size = new System.Drawing.Size(40, 40);
            this.pbTX17.TabIndex = 179;
            this.pbTX17.TabStop = false;
            this.pbTX17.Tag = "14";
            this.pbTX17.Visible = false;
            // 
            // pbTX16
            // 
            this.pbTX16.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTX16.BackgroundImage")));
            this.pbTX16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTX16.Location = new System.Drawing.Point(131, 158);
            this.pbTX16.Name = "pbTX16";
            this.pbTX16.Size = new System.Drawing.Size(40, 40);
            this.pbTX16.TabIndex = 178;
            this.pbTX16.TabStop = false;
            this.pbTX16.Tag = "14";
            this.pbTX16.Visible = false;
            // 
            // lblTX15_Info
            // 
            this.lblTX15_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX15_Info.Location = new System.Drawing.Point(49, 184);
            this.lblTX15_Info.Name = "lblTX15_Info";
            this.lblTX15_Info.Size = new System.Drawing.Size(81, 12);
            this.lblTX15_Info.TabIndex = 177;
            this.lblTX15_Info.Text = "label1";
            this.lblTX15_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTX15_Info.Visible = false;
            // 
            // lblTX14_Info
            // 
            this.lblTX14_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX14_Info.Location = new System.Drawing.Point(792, 114);
            this.lblTX14_Info.Name = "lblTX14_Info";
            this.lblTX14_Info.Size = new System.Drawing.Size(81, 12);
            this.lblTX14_Info.TabIndex = 176;
            this.lblTX14_Info.Text = "label1";
            this.lblTX14_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTX14_Info.Visible = false;
            // 
            // lblTX13_Info
            // 
            this.lblTX13_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX13_Info.Location = new System.Drawing.Point(668, 114);
            this.lblTX13_Info.Name = "lblTX13_Info";
            this.lblTX13_Info.Size = new System.Drawing.Size(81, 12);
            this.lblTX13_Info.TabIndex = 175;
            this.lblTX13_Info.Text = "label1";
            this.lblTX13_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTX13_Info.Visible = false;
            // 
            // lblTX12_Info
            // 
            this.lblTX12_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX12_Info.Location = new System.Drawing.Point(544, 114);
            this.lblTX12_Info.Name = "lblTX12_Info";
            this.lblTX12_Info.Size = new System.Drawing.Size(81, 12);
            this.lblTX12_Info.TabIndex = 174;
            this.lblTX12_Info.Text = "label1";
            this.lblTX12_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTX12_Info.Visible = false;
            // 
            // lblTX11_Info
            // 
            this.lblTX11_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX11_Info.Location = new System.Drawing.Point(422, 114);
            this.lblTX11_Info.Name = "lblTX11_Info";
            this.lblTX11_Info.Size = new System.Drawing.Size(81, 12);
            this.lblTX11_Info.TabIndex = 173;
            this.lblTX11_Info.Text = "label1";
            this.lblTX11_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTX11_Info.Visible = false;
            // 
            // lblTX10_Info
            // 
            this.lblTX10_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX10_Info.Location = new System.Drawing.Point(297, 114);
            this.lblTX10_Info.Name = "lblTX10_Info";
            this.lblTX10_Info.Size = new System.Drawing.Size(81, 12);
            this.lblTX10_Info.TabIndex = 172;
            this.lblTX10_Info.Text = "label1";
            this.lblTX10_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTX10_Info.Visible = false;
            // 
            // lblTX9_Info
            // 
            this.lblTX9_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX9_Info.Location = new System.Drawing.Point(172, 114);
            this.lblTX9_Info.Name = "lblTX9_Info";
            this.lblTX9_Info.Size = new System.Drawing.Size(81, 12);
            this.lblTX9_Info.TabIndex = 171;
            this.lblTX9_Info.Text = "label1";
            this.lblTX9_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTX9_Info.Visible = false;
            // 
            // lblTX8_Info
            // 
            this.lblTX8_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX8_Info.Location = new System.Drawing.Point(49, 114);
            this.lblTX8_Info.Name = "lblTX8_Info";
            this.lblTX8_Info.Size = new System.Drawing.Size(81, 12);
            this.lblTX8_Info.TabIndex = 170;
            this.lblTX8_Info.Text = "label1";
            this.lblTX8_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTX8_Info.Visible = false;
            // 
            // lblTX7_Info
            // 
            this.lblTX7_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX7_Info.Location = new System.Drawing.Point(792, 44);
            this.lblTX7_Info.Name = "lblTX7_Info";
            this.lblTX7_Info.Size = new System.Drawing.Size(81, 14);
            this.lblTX7_Info.TabIndex = 169;
            this.lblTX7_Info.Text = "label1";
            this.lblTX7_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTX7_Info.Visible = false;
            // 
            // lblTX6_Info
            // 
            this.lblTX6_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX6_Info.Location = new System.Drawing.Point(668, 44);
            this.lblTX6_Info.Name = "lblTX6_Info";
            this.lblTX6_Info.Size = new System.Drawing.Size(81, 14);
            this.lblTX6_Info.TabIndex = 168;
            this.lblTX6_Info.Text = "label1";
            this.lblTX6_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTX6_Info.Visible = false;
            // 
            // lblTX5_Info
            // 
            this.lblTX5_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX5_Info.Location = new System.Drawing.Point(544, 44);
            this.lblTX5_Info.Name = "lblTX5_Info";
            this.lblTX5_Info.Size = new System.Drawing.Size(81, 14);
            this.lblTX5_Info.TabIndex = 167;
            this.lblTX5_Info.Text = "label1";
            this.lblTX5_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTX5_Info.Visible = false;
            // 
            // lblTX4_Info
            // 
            this.lblTX4_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX4_Info.Location = new System.Drawing.Point(422, 44);
            this.lblTX4_Info.Name = "lblTX4_Info";
            this.lblTX4_Info.Size = new System.Drawing.Size(81, 14);
            this.lblTX4_Info.TabIndex = 166;
            this.lblTX4_Info.Text = "label1";
            this.lblTX4_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTX4_Info.Visible = false;
            // 
            // lblTX3_Info
            // 
            this.lblTX3_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX3_Info.Location = new System.Drawing.Point(297, 44);
            this.lblTX3_Info.Name = "lblTX3_Info";
            this.lblTX3_Info.Size = new System.Drawing.Size(81, 14);
            this.lblTX3_Info.TabIndex = 165;
            this.lblTX3_Info.Text = "label1";
            this.lblTX3_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTX3_Info.Visible = false;
            // 
            // lblTX2_Info
            // 
            this.lblTX2_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX2_Info.Location = new System.Drawing.Point(172, 44);
            this.lblTX2_Info.Name = "lblTX2_Info";
            this.lblTX2_Info.Size = new System.Drawing.Size(81, 14);
            this.lblTX2_Info.TabIndex = 164;
            this.lblTX2_Info.Text = "label1";
            this.lblTX2_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTX2_Info.Visible = false;
            // 
            // lblTX1_Info
            // 
            this.lblTX1_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX1_Info.Location = new System.Drawing.Point(49, 44);
            this.lblTX1_Info.Name = "lblTX1_Info";
            this.lblTX1_Info.Size = new System.Drawing.Size(81, 14);
            this.lblTX1_Info.TabIndex = 163;
            this.lblTX1_Info.Text = "label1";
            this.lblTX1_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTX1_Info.Visible = false;
            // 
            // pbTX_AT1
            // 
            this.pbTX_AT1.Image = ((System.Drawing.Image)(resources.GetObject("pbTX_AT1.Image")));
            this.pbTX_AT1.InitialImage = null;
            this.pbTX_AT1.Location = new System.Drawing.Point(94, 24);
            this.pbTX_AT1.Name = "pbTX_AT1";
            this.pbTX_AT1.Size = new System.Drawing.Size(18, 18);
            this.pbTX_AT1.TabIndex = 115;
            this.pbTX_AT1.TabStop = false;
            this.pbTX_AT1.Visible = false;
            // 
            // pbTX_SA1
            // 
            this.pbTX_SA1.Image = ((System.Drawing.Image)(resources.GetObject("pbTX_SA1.Image")));
            this.pbTX_SA1.InitialImage = null;
            this.pbTX_SA1.Location = new System.Drawing.Point(71, 24);
            this.pbTX_SA1.Name = "pbTX_SA1";
            this.pbTX_SA1.Size = new System.Drawing.Size(18, 18);
            this.pbTX_SA1.TabIndex = 113;
            this.pbTX_SA1.TabStop = false;
            this.pbTX_SA1.Visible = false;
            // 
            // pbTX_SC1
            // 
            this.pbTX_SC1.Image = ((System.Drawing.Image)(resources.GetObject("pbTX_SC1.Image")));
            this.pbTX_SC1.InitialImage = null;
            this.pbTX_SC1.Location = new System.Drawing.Point(51, 24);
            this.pbTX_SC1.Name = "pbTX_SC1";
            this.pbTX_SC1.Size = new System.Drawing.Size(16, 18);
            this.pbTX_SC1.TabIndex = 98;
            this.pbTX_SC1.TabStop = false;
            this.pbTX_SC1.Visible = false;
            // 
            // lblTX15
            // 
            this.lblTX15.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX15.Location = new System.Drawing.Point(7, 198);
            this.lblTX15.Name = "lblTX15";
            this.lblTX15.Size = new System.Drawing.Size(122, 12);
            this.lblTX15.TabIndex = 29;
            this.lblTX15.Text = "label1";
            this.lblTX15.Visible = false;
            // 
            // lblTX14
            // 
            this.lblTX14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX14.Location = new System.Drawing.Point(751, 128);
            this.lblTX14.Name = "lblTX14";
            this.lblTX14.Size = new System.Drawing.Size(122, 12);
            this.lblTX14.TabIndex = 28;
            this.lblTX14.Text = "label1";
            this.lblTX14.Visible = false;
            // 
            // lblTX13
            // 
            this.lblTX13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX13.Location = new System.Drawing.Point(627, 128);
            this.lblTX13.Name = "lblTX13";
            this.lblTX13.Size = new System.Drawing.Size(122, 12);
            this.lblTX13.TabIndex = 27;
            this.lblTX13.Text = "label1";
            this.lblTX13.Visible = false;
            // 
            // lblTX12
            // 
            this.lblTX12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX12.Location = new System.Drawing.Point(503, 128);
            this.lblTX12.Name = "lblTX12";
            this.lblTX12.Size = new System.Drawing.Size(122, 12);
            this.lblTX12.TabIndex = 26;
            this.lblTX12.Text = "label1";
            this.lblTX12.Visible = false;
            // 
            // lblTX11
            // 
            this.lblTX11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX11.Location = new System.Drawing.Point(379, 128);
            this.lblTX11.Name = "lblTX11";
            this.lblTX11.Size = new System.Drawing.Size(122, 12);
            this.lblTX11.TabIndex = 25;
            this.lblTX11.Text = "label1";
            this.lblTX11.Visible = false;
            // 
            // lblTX10
            // 
            this.lblTX10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX10.Location = new System.Drawing.Point(255, 128);
            this.lblTX10.Name = "lblTX10";
            this.lblTX10.Size = new System.Drawing.Size(122, 12);
            this.lblTX10.TabIndex = 24;
            this.lblTX10.Text = "label1";
            this.lblTX10.Visible = false;
            // 
            // lblTX9
            // 
            this.lblTX9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX9.Location = new System.Drawing.Point(131, 128);
            this.lblTX9.Name = "lblTX9";
            this.lblTX9.Size = new System.Drawing.Size(122, 12);
            this.lblTX9.TabIndex = 23;
            this.lblTX9.Text = "label1";
            this.lblTX9.Visible = false;
            // 
            // lblTX8
            // 
            this.lblTX8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX8.Location = new System.Drawing.Point(7, 128);
            this.lblTX8.Name = "lblTX8";
            this.lblTX8.Size = new System.Drawing.Size(122, 12);
            this.lblTX8.TabIndex = 22;
            this.lblTX8.Text = "label1";
            this.lblTX8.Visible = false;
            // 
            // lblTX7
            // 
            this.lblTX7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTX7.Location = new System.Drawing.Point(751, 58);
            this.lblTX7.Name = "lblTX7";
            this.lblTX7.Size = new System.Drawing.Size(122, 14);
            this.lblTX7.TabIndex = 21;
            this.lblTX7.Text = "label1";
            this.lblTX7.Visible = false;
        }

    }
}
