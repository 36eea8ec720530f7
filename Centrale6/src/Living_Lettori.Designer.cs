using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Collections.Generic;



using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win;
using Infragistics.Win.UltraWinChart;

using System.Resources;
using System.Xml.Linq;

using System.IO.Ports;
using System.Runtime.Remoting.Contexts;
using System.Security.Policy;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using Infragistics.Win.Misc;
using System.CodeDom;

namespace Centrale6
{
    public partial class Living_Lettori
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Lettori));
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            this.btnPrgProxi = new System.Windows.Forms.Button();
            this.btnEndPrgProxi = new System.Windows.Forms.Button();
            this.pbInfo = new System.Windows.Forms.PictureBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceD1_11 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.tcRiepGenerico = new System.Windows.Forms.TabControl();
            this.tpRiepilogo = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgLettori = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsLettori = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.pbPaste = new System.Windows.Forms.PictureBox();
            this.pbCopy = new System.Windows.Forms.PictureBox();
            this.pc_check = new System.Windows.Forms.PictureBox();
            this.pb_uncheck = new System.Windows.Forms.PictureBox();
            this.tpParametriLettori = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.menuselezione = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.UEGBCodiciLed = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.pnl_Lettori_INIM = new System.Windows.Forms.Panel();
            this.pbLedGialloFLASH = new System.Windows.Forms.PictureBox();
            this.pbLedVerdeFLASH = new System.Windows.Forms.PictureBox();
            this.pbLedBluFLASH = new System.Windows.Forms.PictureBox();
            this.pbLedRossoFLASH = new System.Windows.Forms.PictureBox();
            this.pbLedGialloLAMP = new System.Windows.Forms.PictureBox();
            this.pbInfoIndirizzi = new System.Windows.Forms.PictureBox();
            this.lblInfoIndirizzi = new System.Windows.Forms.Label();
            this.pbLedGialloOFF = new System.Windows.Forms.PictureBox();
            this.lblLettoreNBYX = new System.Windows.Forms.Label();
            this.pbLedVerdeXLAMP = new System.Windows.Forms.PictureBox();
            this.pbLedGialloXLAMP = new System.Windows.Forms.PictureBox();
            this.pbLedBluXLAMP = new System.Windows.Forms.PictureBox();
            this.pbLedRossoXLAMP = new System.Windows.Forms.PictureBox();
            this.pbLedVerdeXON = new System.Windows.Forms.PictureBox();
            this.pbLedVerdeXOFF = new System.Windows.Forms.PictureBox();
            this.pbLedGialloXOFF = new System.Windows.Forms.PictureBox();
            this.pbLedGialloXON = new System.Windows.Forms.PictureBox();
            this.pbLedBluXON = new System.Windows.Forms.PictureBox();
            this.pbLedBluXOFF = new System.Windows.Forms.PictureBox();
            this.pbLedRossoXON = new System.Windows.Forms.PictureBox();
            this.pbLedRossoXOFF = new System.Windows.Forms.PictureBox();
            this.pbProxi_nByX = new System.Windows.Forms.PictureBox();
            this.lblLettoreNBYS = new System.Windows.Forms.Label();
            this.pbLedVerdeLAMP = new System.Windows.Forms.PictureBox();
            this.pbLedBluLAMP = new System.Windows.Forms.PictureBox();
            this.pbLedRossoLAMP = new System.Windows.Forms.PictureBox();
            this.pbLedVerdeOFF = new System.Windows.Forms.PictureBox();
            this.pbLedBluOFF = new System.Windows.Forms.PictureBox();
            this.pbLedRossoOFF = new System.Windows.Forms.PictureBox();
            this.pbLedGialloON = new System.Windows.Forms.PictureBox();
            this.pbLedVerdeON = new System.Windows.Forms.PictureBox();
            this.pbLedBluON = new System.Windows.Forms.PictureBox();
            this.pbLedRossoON = new System.Windows.Forms.PictureBox();
            this.pbProxi_nByS = new System.Windows.Forms.PictureBox();
            this.pnl_Lettori_LORVIVO = new System.Windows.Forms.Panel();
            this.pbInfoIndirizzi_LORVIVO = new System.Windows.Forms.PictureBox();
            this.lblInfoIndirizzi_LORVIVO = new System.Windows.Forms.Label();
            this.lblLettoreNBYX_LORVIVO = new System.Windows.Forms.Label();
            this.pbLedVerdeXLAMP_LORVIVO = new System.Windows.Forms.PictureBox();
            this.pbLedGialloXLAMP_LORVIVO = new System.Windows.Forms.PictureBox();
            this.pbLedBluXLAMP_LORVIVO = new System.Windows.Forms.PictureBox();
            this.pbLedRossoXLAMP_LORVIVO = new System.Windows.Forms.PictureBox();
            this.pbLedVerdeXON_LORVIVO = new System.Windows.Forms.PictureBox();
            this.pbLedVerdeXOFF_LORVIVO = new System.Windows.Forms.PictureBox();
            this.pbLedGialloXOFF_LORVIVO = new System.Windows.Forms.PictureBox();
            this.pbLedGialloXON_LORVIVO = new System.Windows.Forms.PictureBox();
            this.pbLedBluXON_LORVIVO = new System.Windows.Forms.PictureBox();
            this.pbLedBluXOFF_LORVIVO = new System.Windows.Forms.PictureBox();
            this.pbLedRossoXON_LORVIVO = new System.Windows.Forms.PictureBox();
            this.pbLedRossoXOFF_LORVIVO = new System.Windows.Forms.PictureBox();
            this.pbProxi_nByX_LORVIVO = new System.Windows.Forms.PictureBox();
            this.lblLettoreNBYS_LORVIVO = new System.Windows.Forms.Label();
            this.pbLedGialloLAMP_LORVIVO = new System.Windows.Forms.PictureBox();
            this.pbLedVerdeLAMP_LORVIVO = new System.Windows.Forms.PictureBox();
            this.pbLedBluLAMP_LORVIVO = new System.Windows.Forms.PictureBox();
            this.pbLedRossoLAMP_LORVIVO = new System.Windows.Forms.PictureBox();
            this.pbLedGialloOFF_LORVIVO = new System.Windows.Forms.PictureBox();
            this.pbLedVerdeOFF_LORVIVO = new System.Windows.Forms.PictureBox();
            this.pbLedBluOFF_LORVIVO = new System.Windows.Forms.PictureBox();
            this.pbLedRossoOFF_LORVIVO = new System.Windows.Forms.PictureBox();
            this.pbLedGialloON_LORVIVO = new System.Windows.Forms.PictureBox();
            this.pbLedVerdeON_LORVIVO = new System.Windows.Forms.PictureBox();
            this.pbLedBluON_LORVIVO = new System.Windows.Forms.PictureBox();
            this.pbLedRossoON_LORVIVO = new System.Windows.Forms.PictureBox();
            this.pbProxi_nByS_LORVIVO = new System.Windows.Forms.PictureBox();
            this.rbtIndirizzo31 = new System.Windows.Forms.RadioButton();
            this.lblindirizzi = new System.Windows.Forms.Label();
            this.rbtIndirizzo30 = new System.Windows.Forms.RadioButton();
            this.rbtIndirizzo29 = new System.Windows.Forms.RadioButton();
            this.rbtIndirizzo28 = new System.Windows.Forms.RadioButton();
            this.rbtIndirizzo27 = new System.Windows.Forms.RadioButton();
            this.rbtIndirizzo26 = new System.Windows.Forms.RadioButton();
            this.rbtIndirizzo25 = new System.Windows.Forms.RadioButton();
            this.rbtIndirizzo24 = new System.Windows.Forms.RadioButton();
            this.rbtIndirizzo23 = new System.Windows.Forms.RadioButton();
            this.rbtIndirizzo22 = new System.Windows.Forms.RadioButton();
            this.rbtIndirizzo21 = new System.Windows.Forms.RadioButton();
            this.rbtIndirizzo20 = new System.Windows.Forms.RadioButton();
            this.rbtIndirizzo19 = new System.Windows.Forms.RadioButton();
            this.rbtIndirizzo18 = new System.Windows.Forms.RadioButton();
            this.rbtIndirizzo17 = new System.Windows.Forms.RadioButton();
            this.rbtIndirizzo16 = new System.Windows.Forms.RadioButton();
            this.rbtIndirizzo15 = new System.Windows.Forms.RadioButton();
            this.rbtIndirizzo14 = new System.Windows.Forms.RadioButton();
            this.rbtIndirizzo13 = new System.Windows.Forms.RadioButton();
            this.rbtIndirizzo12 = new System.Windows.Forms.RadioButton();
            this.rbtIndirizzo11 = new System.Windows.Forms.RadioButton();
            this.rbtIndirizzo10 = new System.Windows.Forms.RadioButton();
            this.rbtIndirizzo9 = new System.Windows.Forms.RadioButton();
            this.rbtIndirizzo8 = new System.Windows.Forms.RadioButton();
            this.rbtIndirizzo7 = new System.Windows.Forms.RadioButton();
            this.rbtIndirizzo6 = new System.Windows.Forms.RadioButton();
            this.rbtIndirizzo5 = new System.Windows.Forms.RadioButton();
            this.rbtIndirizzo4 = new System.Windows.Forms.RadioButton();
            this.rbtIndirizzo3 = new System.Windows.Forms.RadioButton();
            this.rbtIndirizzo2 = new System.Windows.Forms.RadioButton();
            this.rbtIndirizzo1 = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.pbInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_11)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.tcRiepGenerico.SuspendLayout();
            this.tpRiepilogo.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgLettori)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLettori)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPaste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_check)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_uncheck)).BeginInit();
            this.tpParametriLettori.SuspendLayout();
            this.panel2.SuspendLayout();
            this.menuselezione.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UEGBCodiciLed)).BeginInit();
            this.UEGBCodiciLed.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            this.pnl_Lettori_INIM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedGialloFLASH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedVerdeFLASH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedBluFLASH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedRossoFLASH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedGialloLAMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbInfoIndirizzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedGialloOFF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedVerdeXLAMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedGialloXLAMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedBluXLAMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedRossoXLAMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedVerdeXON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedVerdeXOFF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedGialloXOFF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedGialloXON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedBluXON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedBluXOFF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedRossoXON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedRossoXOFF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbProxi_nByX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedVerdeLAMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedBluLAMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedRossoLAMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedVerdeOFF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedBluOFF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedRossoOFF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedGialloON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedVerdeON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedBluON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedRossoON)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbProxi_nByS)).BeginInit();
            this.pnl_Lettori_LORVIVO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbInfoIndirizzi_LORVIVO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedVerdeXLAMP_LORVIVO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedGialloXLAMP_LORVIVO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedBluXLAMP_LORVIVO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedRossoXLAMP_LORVIVO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedVerdeXON_LORVIVO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedVerdeXOFF_LORVIVO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedGialloXOFF_LORVIVO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedGialloXON_LORVIVO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedBluXON_LORVIVO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedBluXOFF_LORVIVO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedRossoXON_LORVIVO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedRossoXOFF_LORVIVO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbProxi_nByX_LORVIVO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedGialloLAMP_LORVIVO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedVerdeLAMP_LORVIVO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedBluLAMP_LORVIVO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedRossoLAMP_LORVIVO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedGialloOFF_LORVIVO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedVerdeOFF_LORVIVO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedBluOFF_LORVIVO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedRossoOFF_LORVIVO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedGialloON_LORVIVO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedVerdeON_LORVIVO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedBluON_LORVIVO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedRossoON_LORVIVO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbProxi_nByS_LORVIVO)).BeginInit();
            this.SuspendLayout();
            // 
            // btnPrgProxi
            // 
            this.btnPrgProxi.Location = new System.Drawing.Point(524, 88);
            this.btnPrgProxi.Name = "btnPrgProxi";
            this.btnPrgProxi.Size = new System.Drawing.Size(186, 32);
            this.btnPrgProxi.TabIndex = 0;
            this.btnPrgProxi.Text = "_Programmazione indirizzo Proxi";
            this.btnPrgProxi.UseVisualStyleBackColor = true;
            this.btnPrgProxi.Click += new System.EventHandler(btnPrgProxi_Click);
            // 
            // btnEndPrgProxi
            // 
            this.btnEndPrgProxi.Location = new System.Drawing.Point(525, 126);
            this.btnEndPrgProxi.Name = "btnEndPrgProxi";
            this.btnEndPrgProxi.Size = new System.Drawing.Size(186, 32);
            this.btnEndPrgProxi.TabIndex = 1;
            this.btnEndPrgProxi.Text = "_Termine programmazione indirizzo Proxi";
            this.btnEndPrgProxi.UseVisualStyleBackColor = true;
            this.btnEndPrgProxi.Click += new System.EventHandler(this.btnEndPrgProxi_Click);
            // 
            // pbInfo
            // 
            this.pbInfo.Image = ((System.Drawing.Image)(resources.GetObject("pbInfo.Image")));
            this.pbInfo.InitialImage = null;
            this.pbInfo.Location = new System.Drawing.Point(13, 88);
            this.pbInfo.Name = "pbInfo";
            this.pbInfo.Size = new System.Drawing.Size(45, 45);
            this.pbInfo.TabIndex = 87;
            this.pbInfo.TabStop = false;
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(65, 88);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(455, 103);
            this.lblInfo.TabIndex = 88;
            this.lblInfo.Text = "label1";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.uceD1_11);
            this.ultraGroupBox1.Location = new System.Drawing.Point(4, 5);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(703, 75);
            this.ultraGroupBox1.TabIndex = 89;
            this.ultraGroupBox1.Text = "ultraGroupBox1";
            // 
            // uceD1_11
            // 
            this.uceD1_11.Location = new System.Drawing.Point(9, 28);
            this.uceD1_11.Name = "uceD1_11";
            this.uceD1_11.Size = new System.Drawing.Size(220, 20);
            this.uceD1_11.TabIndex = 12;
            this.uceD1_11.Tag = "10";
            this.uceD1_11.Text = "uceD1_11";
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(773, 50);
            this.toolStrip1.TabIndex = 90;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 12);
            this.toolStripProgressBar1.Visible = false;
            // 
            // tcRiepGenerico
            // 
            this.tcRiepGenerico.Controls.Add(this.tpRiepilogo);
            this.tcRiepGenerico.Controls.Add(this.tpParametriLettori);
            this.tcRiepGenerico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcRiepGenerico.Location = new System.Drawing.Point(0, 50);
            this.tcRiepGenerico.Name = "tcRiepGenerico";
            this.tcRiepGenerico.SelectedIndex = 0;
            this.tcRiepGenerico.Size = new System.Drawing.Size(773, 663);
            this.tcRiepGenerico.TabIndex = 93;
            // 
            // tpRiepilogo
            // 
            this.tpRiepilogo.BackColor = System.Drawing.SystemColors.Control;
            this.tpRiepilogo.Controls.Add(this.panel1);
            this.tpRiepilogo.Location = new System.Drawing.Point(4, 22);
            this.tpRiepilogo.Name = "tpRiepilogo";
            this.tpRiepilogo.Padding = new System.Windows.Forms.Padding(3);
            this.tpRiepilogo.Size = new System.Drawing.Size(765, 637);
            this.tpRiepilogo.TabIndex = 0;
            this.tpRiepilogo.Text = "_Lettori configurati";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.dgLettori);
            this.panel1.Controls.Add(this.pbPaste);
            this.panel1.Controls.Add(this.pbCopy);
            this.panel1.Controls.Add(this.pc_check);
            this.panel1.Controls.Add(this.pb_uncheck);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(759, 631);
            this.panel1.TabIndex = 58;
            // 
            // dgLettori
            // 
            this.dgLettori.DataSource = this.dsLettori;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgLettori.DisplayLayout.Appearance = appearance9;
            this.dgLettori.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgLettori.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.dgLettori.DisplayLayout.GroupByBox.Appearance = appearance11;
            appearance1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgLettori.DisplayLayout.GroupByBox.BandLabelAppearance = appearance1;
            this.dgLettori.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance2.BackColor2 = System.Drawing.SystemColors.Control;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgLettori.DisplayLayout.GroupByBox.PromptAppearance = appearance2;
            this.dgLettori.DisplayLayout.MaxColScrollRegions = 1;
            this.dgLettori.DisplayLayout.MaxRowScrollRegions = 1;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgLettori.DisplayLayout.Override.ActiveCellAppearance = appearance25;
            appearance27.BackColor = System.Drawing.SystemColors.Highlight;
            appearance27.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgLettori.DisplayLayout.Override.ActiveRowAppearance = appearance27;
            this.dgLettori.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.dgLettori.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.dgLettori.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dgLettori.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgLettori.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            this.dgLettori.DisplayLayout.Override.CardAreaAppearance = appearance28;
            appearance29.BorderColor = System.Drawing.Color.Silver;
            appearance29.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgLettori.DisplayLayout.Override.CellAppearance = appearance29;
            this.dgLettori.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgLettori.DisplayLayout.Override.CellPadding = 0;
            appearance30.BackColor = System.Drawing.SystemColors.Control;
            appearance30.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance30.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance30.BorderColor = System.Drawing.SystemColors.Window;
            this.dgLettori.DisplayLayout.Override.GroupByRowAppearance = appearance30;
            appearance31.TextHAlignAsString = "Left";
            this.dgLettori.DisplayLayout.Override.HeaderAppearance = appearance31;
            this.dgLettori.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            this.dgLettori.DisplayLayout.Override.RowAppearance = appearance32;
            this.dgLettori.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.dgLettori.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance33.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgLettori.DisplayLayout.Override.TemplateAddRowAppearance = appearance33;
            this.dgLettori.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgLettori.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgLettori.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgLettori.Location = new System.Drawing.Point(0, 0);
            this.dgLettori.Name = "dgLettori";
            this.dgLettori.Size = new System.Drawing.Size(759, 631);
            this.dgLettori.TabIndex = 57;
            this.dgLettori.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnRowChangeOrLostFocus;
            this.dgLettori.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.dgLettori_InitializeLayout);
            this.dgLettori.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.dgLettori_ClickCellButton);
            this.dgLettori.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.dgLettori_AfterSelectChange);
            this.dgLettori.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.dgLettori_ClickCell);
            this.dgLettori.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.dgLettori_DoubleClickRow);
            this.dgLettori.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgLettori_MouseClick);
            // 
            // pbPaste
            // 
            this.pbPaste.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pbPaste.ErrorImage")));
            this.pbPaste.Image = ((System.Drawing.Image)(resources.GetObject("pbPaste.Image")));
            this.pbPaste.InitialImage = null;
            this.pbPaste.Location = new System.Drawing.Point(525, 590);
            this.pbPaste.Name = "pbPaste";
            this.pbPaste.Size = new System.Drawing.Size(16, 18);
            this.pbPaste.TabIndex = 104;
            this.pbPaste.TabStop = false;
            this.pbPaste.Visible = false;
            // 
            // pbCopy
            // 
            this.pbCopy.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pbCopy.ErrorImage")));
            this.pbCopy.Image = ((System.Drawing.Image)(resources.GetObject("pbCopy.Image")));
            this.pbCopy.InitialImage = null;
            this.pbCopy.Location = new System.Drawing.Point(547, 590);
            this.pbCopy.Name = "pbCopy";
            this.pbCopy.Size = new System.Drawing.Size(16, 18);
            this.pbCopy.TabIndex = 103;
            this.pbCopy.TabStop = false;
            this.pbCopy.Visible = false;
            // 
            // pc_check
            // 
            this.pc_check.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pc_check.ErrorImage")));
            this.pc_check.Image = ((System.Drawing.Image)(resources.GetObject("pc_check.Image")));
            this.pc_check.InitialImage = null;
            this.pc_check.Location = new System.Drawing.Point(389, 120);
            this.pc_check.Name = "pc_check";
            this.pc_check.Size = new System.Drawing.Size(16, 18);
            this.pc_check.TabIndex = 106;
            this.pc_check.TabStop = false;
            this.pc_check.Visible = false;
            // 
            // pb_uncheck
            // 
            this.pb_uncheck.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pb_uncheck.ErrorImage")));
            this.pb_uncheck.Image = ((System.Drawing.Image)(resources.GetObject("pb_uncheck.Image")));
            this.pb_uncheck.InitialImage = null;
            this.pb_uncheck.Location = new System.Drawing.Point(352, 261);
            this.pb_uncheck.Name = "pb_uncheck";
            this.pb_uncheck.Size = new System.Drawing.Size(16, 18);
            this.pb_uncheck.TabIndex = 105;
            this.pb_uncheck.TabStop = false;
            this.pb_uncheck.Visible = false;
            // 
            // tpParametriLettori
            // 
            this.tpParametriLettori.BackColor = System.Drawing.SystemColors.Control;
            this.tpParametriLettori.Controls.Add(this.panel2);
            this.tpParametriLettori.Location = new System.Drawing.Point(4, 22);
            this.tpParametriLettori.Name = "tpParametriLettori";
            this.tpParametriLettori.Padding = new System.Windows.Forms.Padding(3);
            this.tpParametriLettori.Size = new System.Drawing.Size(765, 637);
            this.tpParametriLettori.TabIndex = 1;
            this.tpParametriLettori.Text = "_Parametri lettori";
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.UEGBCodiciLed);
            this.panel2.Controls.Add(this.btnPrgProxi);
            this.panel2.Controls.Add(this.btnEndPrgProxi);
            this.panel2.Controls.Add(this.pbInfo);
            this.panel2.Controls.Add(this.lblInfo);
            this.panel2.Controls.Add(this.ultraGroupBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(759, 631);
            this.panel2.TabIndex = 59;
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "SelectAll_All.bmp");
            this.imageList2.Images.SetKeyName(1, "SelectAll_Page.bmp");
            this.imageList2.Images.SetKeyName(2, "DeselectAll_All.bmp");
            this.imageList2.Images.SetKeyName(3, "DeselectAll_Page.bmp");
            this.imageList2.Images.SetKeyName(4, "InvertiAll_All.bmp");
            this.imageList2.Images.SetKeyName(5, "InvertitAll_Page.bmp");
            // 
            // menuselezione
            // 
            this.menuselezione.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.menuselezione.Name = "contextMenuStrip2";
            this.menuselezione.Size = new System.Drawing.Size(181, 26);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem1.Text = "toolStripMenuItem2";
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.AutoPopDelay = 0;
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(181, 26);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem2.Text = "toolStripMenuItem2";
            // 
            // UEGBCodiciLed
            // 
            appearance44.BackColor = System.Drawing.Color.White;
            appearance44.BackColor2 = System.Drawing.Color.White;
            this.UEGBCodiciLed.Appearance = appearance44;
            this.UEGBCodiciLed.BackColorInternal = System.Drawing.SystemColors.Control;
            this.UEGBCodiciLed.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.UEGBCodiciLed.ExpandedSize = new System.Drawing.Size(703, 426);
            this.UEGBCodiciLed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UEGBCodiciLed.ForeColor = System.Drawing.SystemColors.ControlText;
            this.UEGBCodiciLed.Location = new System.Drawing.Point(4, 200);
            this.UEGBCodiciLed.Name = "UEGBCodiciLed";
            this.UEGBCodiciLed.Size = new System.Drawing.Size(703, 426);
            this.UEGBCodiciLed.TabIndex = 93;
            this.UEGBCodiciLed.Text = "_Codifica degli  indirizzi ";
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.pnl_Lettori_INIM);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.pnl_Lettori_LORVIVO);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.rbtIndirizzo31);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.lblindirizzi);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.rbtIndirizzo30);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.rbtIndirizzo29);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.rbtIndirizzo28);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.rbtIndirizzo27);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.rbtIndirizzo26);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.rbtIndirizzo25);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.rbtIndirizzo24);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.rbtIndirizzo23);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.rbtIndirizzo22);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.rbtIndirizzo21);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.rbtIndirizzo20);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.rbtIndirizzo19);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.rbtIndirizzo18);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.rbtIndirizzo17);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.rbtIndirizzo16);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.rbtIndirizzo15);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.rbtIndirizzo14);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.rbtIndirizzo13);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.rbtIndirizzo12);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.rbtIndirizzo11);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.rbtIndirizzo10);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.rbtIndirizzo9);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.rbtIndirizzo8);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.rbtIndirizzo7);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.rbtIndirizzo6);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.rbtIndirizzo5);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.rbtIndirizzo4);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.rbtIndirizzo3);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.rbtIndirizzo2);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.rbtIndirizzo1);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(697, 404);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // pnl_Lettori_INIM
            // 
            this.pnl_Lettori_INIM.Controls.Add(this.pbLedGialloFLASH);
            this.pnl_Lettori_INIM.Controls.Add(this.pbLedVerdeFLASH);
            this.pnl_Lettori_INIM.Controls.Add(this.pbLedBluFLASH);
            this.pnl_Lettori_INIM.Controls.Add(this.pbLedRossoFLASH);
            this.pnl_Lettori_INIM.Controls.Add(this.pbLedGialloLAMP);
            this.pnl_Lettori_INIM.Controls.Add(this.pbInfoIndirizzi);
            this.pnl_Lettori_INIM.Controls.Add(this.lblInfoIndirizzi);
            this.pnl_Lettori_INIM.Controls.Add(this.pbLedGialloOFF);
            this.pnl_Lettori_INIM.Controls.Add(this.lblLettoreNBYX);
            this.pnl_Lettori_INIM.Controls.Add(this.pbLedVerdeXLAMP);
            this.pnl_Lettori_INIM.Controls.Add(this.pbLedGialloXLAMP);
            this.pnl_Lettori_INIM.Controls.Add(this.pbLedBluXLAMP);
            this.pnl_Lettori_INIM.Controls.Add(this.pbLedRossoXLAMP);
            this.pnl_Lettori_INIM.Controls.Add(this.pbLedVerdeXON);
            this.pnl_Lettori_INIM.Controls.Add(this.pbLedVerdeXOFF);
            this.pnl_Lettori_INIM.Controls.Add(this.pbLedGialloXOFF);
            this.pnl_Lettori_INIM.Controls.Add(this.pbLedGialloXON);
            this.pnl_Lettori_INIM.Controls.Add(this.pbLedBluXON);
            this.pnl_Lettori_INIM.Controls.Add(this.pbLedBluXOFF);
            this.pnl_Lettori_INIM.Controls.Add(this.pbLedRossoXON);
            this.pnl_Lettori_INIM.Controls.Add(this.pbLedRossoXOFF);
            this.pnl_Lettori_INIM.Controls.Add(this.pbProxi_nByX);
            this.pnl_Lettori_INIM.Controls.Add(this.lblLettoreNBYS);
            this.pnl_Lettori_INIM.Controls.Add(this.pbLedVerdeLAMP);
            this.pnl_Lettori_INIM.Controls.Add(this.pbLedBluLAMP);
            this.pnl_Lettori_INIM.Controls.Add(this.pbLedRossoLAMP);
            this.pnl_Lettori_INIM.Controls.Add(this.pbLedVerdeOFF);
            this.pnl_Lettori_INIM.Controls.Add(this.pbLedBluOFF);
            this.pnl_Lettori_INIM.Controls.Add(this.pbLedRossoOFF);
            this.pnl_Lettori_INIM.Controls.Add(this.pbLedGialloON);
            this.pnl_Lettori_INIM.Controls.Add(this.pbLedVerdeON);
            this.pnl_Lettori_INIM.Controls.Add(this.pbLedBluON);
            this.pnl_Lettori_INIM.Controls.Add(this.pbLedRossoON);
            this.pnl_Lettori_INIM.Controls.Add(this.pbProxi_nByS);
            this.pnl_Lettori_INIM.Location = new System.Drawing.Point(145, 21);
            this.pnl_Lettori_INIM.Name = "pnl_Lettori_INIM";
            this.pnl_Lettori_INIM.Size = new System.Drawing.Size(540, 349);
            this.pnl_Lettori_INIM.TabIndex = 191;
            // 
            // pbLedGialloFLASH
            // 
            this.pbLedGialloFLASH.Image = ((System.Drawing.Image)(resources.GetObject("pbLedGialloFLASH.Image")));
            this.pbLedGialloFLASH.InitialImage = null;
            this.pbLedGialloFLASH.Location = new System.Drawing.Point(84, 205);
            this.pbLedGialloFLASH.Name = "pbLedGialloFLASH";
            this.pbLedGialloFLASH.Size = new System.Drawing.Size(6, 45);
            this.pbLedGialloFLASH.TabIndex = 223;
            this.pbLedGialloFLASH.TabStop = false;
            this.pbLedGialloFLASH.Visible = false;
            // 
            // pbLedVerdeFLASH
            // 
            this.pbLedVerdeFLASH.Image = ((System.Drawing.Image)(resources.GetObject("pbLedVerdeFLASH.Image")));
            this.pbLedVerdeFLASH.InitialImage = null;
            this.pbLedVerdeFLASH.Location = new System.Drawing.Point(84, 160);
            this.pbLedVerdeFLASH.Name = "pbLedVerdeFLASH";
            this.pbLedVerdeFLASH.Size = new System.Drawing.Size(6, 45);
            this.pbLedVerdeFLASH.TabIndex = 222;
            this.pbLedVerdeFLASH.TabStop = false;
            this.pbLedVerdeFLASH.Visible = false;
            // 
            // pbLedBluFLASH
            // 
            this.pbLedBluFLASH.Image = ((System.Drawing.Image)(resources.GetObject("pbLedBluFLASH.Image")));
            this.pbLedBluFLASH.InitialImage = null;
            this.pbLedBluFLASH.Location = new System.Drawing.Point(84, 115);
            this.pbLedBluFLASH.Name = "pbLedBluFLASH";
            this.pbLedBluFLASH.Size = new System.Drawing.Size(6, 45);
            this.pbLedBluFLASH.TabIndex = 221;
            this.pbLedBluFLASH.TabStop = false;
            this.pbLedBluFLASH.Visible = false;
            // 
            // pbLedRossoFLASH
            // 
            this.pbLedRossoFLASH.Image = ((System.Drawing.Image)(resources.GetObject("pbLedRossoFLASH.Image")));
            this.pbLedRossoFLASH.InitialImage = null;
            this.pbLedRossoFLASH.Location = new System.Drawing.Point(84, 70);
            this.pbLedRossoFLASH.Name = "pbLedRossoFLASH";
            this.pbLedRossoFLASH.Size = new System.Drawing.Size(6, 45);
            this.pbLedRossoFLASH.TabIndex = 220;
            this.pbLedRossoFLASH.TabStop = false;
            this.pbLedRossoFLASH.Visible = false;
            // 
            // pbLedGialloLAMP
            // 
            this.pbLedGialloLAMP.Image = ((System.Drawing.Image)(resources.GetObject("pbLedGialloLAMP.Image")));
            this.pbLedGialloLAMP.InitialImage = null;
            this.pbLedGialloLAMP.Location = new System.Drawing.Point(84, 205);
            this.pbLedGialloLAMP.Name = "pbLedGialloLAMP";
            this.pbLedGialloLAMP.Size = new System.Drawing.Size(6, 45);
            this.pbLedGialloLAMP.TabIndex = 202;
            this.pbLedGialloLAMP.TabStop = false;
            this.pbLedGialloLAMP.Visible = false;
            // 
            // pbInfoIndirizzi
            // 
            this.pbInfoIndirizzi.Image = ((System.Drawing.Image)(resources.GetObject("pbInfoIndirizzi.Image")));
            this.pbInfoIndirizzi.InitialImage = null;
            this.pbInfoIndirizzi.Location = new System.Drawing.Point(4, 280);
            this.pbInfoIndirizzi.Name = "pbInfoIndirizzi";
            this.pbInfoIndirizzi.Size = new System.Drawing.Size(35, 35);
            this.pbInfoIndirizzi.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbInfoIndirizzi.TabIndex = 219;
            this.pbInfoIndirizzi.TabStop = false;
            this.pbInfoIndirizzi.Visible = false;
            // 
            // lblInfoIndirizzi
            // 
            this.lblInfoIndirizzi.Location = new System.Drawing.Point(42, 280);
            this.lblInfoIndirizzi.Name = "lblInfoIndirizzi";
            this.lblInfoIndirizzi.Size = new System.Drawing.Size(495, 27);
            this.lblInfoIndirizzi.TabIndex = 218;
            this.lblInfoIndirizzi.Tag = "";
            this.lblInfoIndirizzi.Text = "_L\'operazione di indirizzamento per indirizzi maggiori di 30, avviene solo tramit" +
    "e il menù di tastiera: PROGRAMMAZIONE->LETTORI_Prog.indirizzo";
            this.lblInfoIndirizzi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInfoIndirizzi.Visible = false;
            // 
            // pbLedGialloOFF
            // 
            this.pbLedGialloOFF.Image = ((System.Drawing.Image)(resources.GetObject("pbLedGialloOFF.Image")));
            this.pbLedGialloOFF.InitialImage = null;
            this.pbLedGialloOFF.Location = new System.Drawing.Point(84, 205);
            this.pbLedGialloOFF.Name = "pbLedGialloOFF";
            this.pbLedGialloOFF.Size = new System.Drawing.Size(6, 45);
            this.pbLedGialloOFF.TabIndex = 198;
            this.pbLedGialloOFF.TabStop = false;
            this.pbLedGialloOFF.Visible = false;
            // 
            // lblLettoreNBYX
            // 
            this.lblLettoreNBYX.Location = new System.Drawing.Point(259, 70);
            this.lblLettoreNBYX.Name = "lblLettoreNBYX";
            this.lblLettoreNBYX.Size = new System.Drawing.Size(270, 29);
            this.lblLettoreNBYX.TabIndex = 217;
            this.lblLettoreNBYX.Text = "_Lettore nBy/X";
            this.lblLettoreNBYX.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pbLedVerdeXLAMP
            // 
            this.pbLedVerdeXLAMP.Image = ((System.Drawing.Image)(resources.GetObject("pbLedVerdeXLAMP.Image")));
            this.pbLedVerdeXLAMP.InitialImage = null;
            this.pbLedVerdeXLAMP.Location = new System.Drawing.Point(395, 143);
            this.pbLedVerdeXLAMP.Name = "pbLedVerdeXLAMP";
            this.pbLedVerdeXLAMP.Size = new System.Drawing.Size(19, 21);
            this.pbLedVerdeXLAMP.TabIndex = 216;
            this.pbLedVerdeXLAMP.TabStop = false;
            this.pbLedVerdeXLAMP.Visible = false;
            // 
            // pbLedGialloXLAMP
            // 
            this.pbLedGialloXLAMP.Image = ((System.Drawing.Image)(resources.GetObject("pbLedGialloXLAMP.Image")));
            this.pbLedGialloXLAMP.InitialImage = null;
            this.pbLedGialloXLAMP.Location = new System.Drawing.Point(375, 143);
            this.pbLedGialloXLAMP.Name = "pbLedGialloXLAMP";
            this.pbLedGialloXLAMP.Size = new System.Drawing.Size(18, 21);
            this.pbLedGialloXLAMP.TabIndex = 215;
            this.pbLedGialloXLAMP.TabStop = false;
            this.pbLedGialloXLAMP.Visible = false;
            // 
            // pbLedBluXLAMP
            // 
            this.pbLedBluXLAMP.Image = ((System.Drawing.Image)(resources.GetObject("pbLedBluXLAMP.Image")));
            this.pbLedBluXLAMP.InitialImage = null;
            this.pbLedBluXLAMP.Location = new System.Drawing.Point(395, 118);
            this.pbLedBluXLAMP.Name = "pbLedBluXLAMP";
            this.pbLedBluXLAMP.Size = new System.Drawing.Size(19, 22);
            this.pbLedBluXLAMP.TabIndex = 214;
            this.pbLedBluXLAMP.TabStop = false;
            this.pbLedBluXLAMP.Visible = false;
            // 
            // pbLedRossoXLAMP
            // 
            this.pbLedRossoXLAMP.Image = ((System.Drawing.Image)(resources.GetObject("pbLedRossoXLAMP.Image")));
            this.pbLedRossoXLAMP.InitialImage = null;
            this.pbLedRossoXLAMP.Location = new System.Drawing.Point(374, 118);
            this.pbLedRossoXLAMP.Name = "pbLedRossoXLAMP";
            this.pbLedRossoXLAMP.Size = new System.Drawing.Size(19, 22);
            this.pbLedRossoXLAMP.TabIndex = 213;
            this.pbLedRossoXLAMP.TabStop = false;
            this.pbLedRossoXLAMP.Visible = false;
            // 
            // pbLedVerdeXON
            // 
            this.pbLedVerdeXON.Image = ((System.Drawing.Image)(resources.GetObject("pbLedVerdeXON.Image")));
            this.pbLedVerdeXON.InitialImage = null;
            this.pbLedVerdeXON.Location = new System.Drawing.Point(395, 143);
            this.pbLedVerdeXON.Name = "pbLedVerdeXON";
            this.pbLedVerdeXON.Size = new System.Drawing.Size(19, 21);
            this.pbLedVerdeXON.TabIndex = 212;
            this.pbLedVerdeXON.TabStop = false;
            this.pbLedVerdeXON.Visible = false;
            // 
            // pbLedVerdeXOFF
            // 
            this.pbLedVerdeXOFF.Image = ((System.Drawing.Image)(resources.GetObject("pbLedVerdeXOFF.Image")));
            this.pbLedVerdeXOFF.InitialImage = null;
            this.pbLedVerdeXOFF.Location = new System.Drawing.Point(395, 143);
            this.pbLedVerdeXOFF.Name = "pbLedVerdeXOFF";
            this.pbLedVerdeXOFF.Size = new System.Drawing.Size(19, 21);
            this.pbLedVerdeXOFF.TabIndex = 211;
            this.pbLedVerdeXOFF.TabStop = false;
            this.pbLedVerdeXOFF.Visible = false;
            // 
            // pbLedGialloXOFF
            // 
            this.pbLedGialloXOFF.Image = ((System.Drawing.Image)(resources.GetObject("pbLedGialloXOFF.Image")));
            this.pbLedGialloXOFF.InitialImage = null;
            this.pbLedGialloXOFF.Location = new System.Drawing.Point(374, 143);
            this.pbLedGialloXOFF.Name = "pbLedGialloXOFF";
            this.pbLedGialloXOFF.Size = new System.Drawing.Size(18, 21);
            this.pbLedGialloXOFF.TabIndex = 210;
            this.pbLedGialloXOFF.TabStop = false;
            this.pbLedGialloXOFF.Visible = false;
            // 
            // pbLedGialloXON
            // 
            this.pbLedGialloXON.Image = ((System.Drawing.Image)(resources.GetObject("pbLedGialloXON.Image")));
            this.pbLedGialloXON.InitialImage = null;
            this.pbLedGialloXON.Location = new System.Drawing.Point(375, 143);
            this.pbLedGialloXON.Name = "pbLedGialloXON";
            this.pbLedGialloXON.Size = new System.Drawing.Size(18, 21);
            this.pbLedGialloXON.TabIndex = 209;
            this.pbLedGialloXON.TabStop = false;
            this.pbLedGialloXON.Visible = false;
            // 
            // pbLedBluXON
            // 
            this.pbLedBluXON.Image = ((System.Drawing.Image)(resources.GetObject("pbLedBluXON.Image")));
            this.pbLedBluXON.InitialImage = null;
            this.pbLedBluXON.Location = new System.Drawing.Point(395, 118);
            this.pbLedBluXON.Name = "pbLedBluXON";
            this.pbLedBluXON.Size = new System.Drawing.Size(19, 22);
            this.pbLedBluXON.TabIndex = 208;
            this.pbLedBluXON.TabStop = false;
            this.pbLedBluXON.Visible = false;
            // 
            // pbLedBluXOFF
            // 
            this.pbLedBluXOFF.Image = ((System.Drawing.Image)(resources.GetObject("pbLedBluXOFF.Image")));
            this.pbLedBluXOFF.InitialImage = null;
            this.pbLedBluXOFF.Location = new System.Drawing.Point(395, 118);
            this.pbLedBluXOFF.Name = "pbLedBluXOFF";
            this.pbLedBluXOFF.Size = new System.Drawing.Size(19, 22);
            this.pbLedBluXOFF.TabIndex = 207;
            this.pbLedBluXOFF.TabStop = false;
            this.pbLedBluXOFF.Visible = false;
            // 
            // pbLedRossoXON
            // 
            this.pbLedRossoXON.Image = ((System.Drawing.Image)(resources.GetObject("pbLedRossoXON.Image")));
            this.pbLedRossoXON.InitialImage = null;
            this.pbLedRossoXON.Location = new System.Drawing.Point(375, 118);
            this.pbLedRossoXON.Name = "pbLedRossoXON";
            this.pbLedRossoXON.Size = new System.Drawing.Size(19, 22);
            this.pbLedRossoXON.TabIndex = 206;
            this.pbLedRossoXON.TabStop = false;
            this.pbLedRossoXON.Visible = false;
            // 
            // pbLedRossoXOFF
            // 
            this.pbLedRossoXOFF.Image = ((System.Drawing.Image)(resources.GetObject("pbLedRossoXOFF.Image")));
            this.pbLedRossoXOFF.InitialImage = null;
            this.pbLedRossoXOFF.Location = new System.Drawing.Point(375, 118);
            this.pbLedRossoXOFF.Name = "pbLedRossoXOFF";
            this.pbLedRossoXOFF.Size = new System.Drawing.Size(19, 22);
            this.pbLedRossoXOFF.TabIndex = 205;
            this.pbLedRossoXOFF.TabStop = false;
            this.pbLedRossoXOFF.Visible = false;
            // 
            // pbProxi_nByX
            // 
            this.pbProxi_nByX.Image = ((System.Drawing.Image)(resources.GetObject("pbProxi_nByX.Image")));
            this.pbProxi_nByX.InitialImage = null;
            this.pbProxi_nByX.Location = new System.Drawing.Point(352, 102);
            this.pbProxi_nByX.Name = "pbProxi_nByX";
            this.pbProxi_nByX.Size = new System.Drawing.Size(84, 158);
            this.pbProxi_nByX.TabIndex = 204;
            this.pbProxi_nByX.TabStop = false;
            // 
            // lblLettoreNBYS
            // 
            this.lblLettoreNBYS.Location = new System.Drawing.Point(4, 10);
            this.lblLettoreNBYS.Name = "lblLettoreNBYS";
            this.lblLettoreNBYS.Size = new System.Drawing.Size(269, 26);
            this.lblLettoreNBYS.TabIndex = 203;
            this.lblLettoreNBYS.Text = "_Lettore nBy/S";
            this.lblLettoreNBYS.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pbLedVerdeLAMP
            // 
            this.pbLedVerdeLAMP.Image = ((System.Drawing.Image)(resources.GetObject("pbLedVerdeLAMP.Image")));
            this.pbLedVerdeLAMP.InitialImage = null;
            this.pbLedVerdeLAMP.Location = new System.Drawing.Point(84, 160);
            this.pbLedVerdeLAMP.Name = "pbLedVerdeLAMP";
            this.pbLedVerdeLAMP.Size = new System.Drawing.Size(6, 45);
            this.pbLedVerdeLAMP.TabIndex = 201;
            this.pbLedVerdeLAMP.TabStop = false;
            this.pbLedVerdeLAMP.Visible = false;
            // 
            // pbLedBluLAMP
            // 
            this.pbLedBluLAMP.Image = ((System.Drawing.Image)(resources.GetObject("pbLedBluLAMP.Image")));
            this.pbLedBluLAMP.InitialImage = null;
            this.pbLedBluLAMP.Location = new System.Drawing.Point(84, 115);
            this.pbLedBluLAMP.Name = "pbLedBluLAMP";
            this.pbLedBluLAMP.Size = new System.Drawing.Size(6, 45);
            this.pbLedBluLAMP.TabIndex = 200;
            this.pbLedBluLAMP.TabStop = false;
            this.pbLedBluLAMP.Visible = false;
            // 
            // pbLedRossoLAMP
            // 
            this.pbLedRossoLAMP.Image = ((System.Drawing.Image)(resources.GetObject("pbLedRossoLAMP.Image")));
            this.pbLedRossoLAMP.InitialImage = null;
            this.pbLedRossoLAMP.Location = new System.Drawing.Point(84, 70);
            this.pbLedRossoLAMP.Name = "pbLedRossoLAMP";
            this.pbLedRossoLAMP.Size = new System.Drawing.Size(6, 45);
            this.pbLedRossoLAMP.TabIndex = 199;
            this.pbLedRossoLAMP.TabStop = false;
            this.pbLedRossoLAMP.Visible = false;
            // 
            // pbLedVerdeOFF
            // 
            this.pbLedVerdeOFF.Image = ((System.Drawing.Image)(resources.GetObject("pbLedVerdeOFF.Image")));
            this.pbLedVerdeOFF.InitialImage = null;
            this.pbLedVerdeOFF.Location = new System.Drawing.Point(84, 160);
            this.pbLedVerdeOFF.Name = "pbLedVerdeOFF";
            this.pbLedVerdeOFF.Size = new System.Drawing.Size(6, 45);
            this.pbLedVerdeOFF.TabIndex = 197;
            this.pbLedVerdeOFF.TabStop = false;
            this.pbLedVerdeOFF.Visible = false;
            // 
            // pbLedBluOFF
            // 
            this.pbLedBluOFF.Image = ((System.Drawing.Image)(resources.GetObject("pbLedBluOFF.Image")));
            this.pbLedBluOFF.InitialImage = null;
            this.pbLedBluOFF.Location = new System.Drawing.Point(84, 115);
            this.pbLedBluOFF.Name = "pbLedBluOFF";
            this.pbLedBluOFF.Size = new System.Drawing.Size(6, 45);
            this.pbLedBluOFF.TabIndex = 196;
            this.pbLedBluOFF.TabStop = false;
            this.pbLedBluOFF.Visible = false;
            // 
            // pbLedRossoOFF
            // 
            this.pbLedRossoOFF.Image = ((System.Drawing.Image)(resources.GetObject("pbLedRossoOFF.Image")));
            this.pbLedRossoOFF.InitialImage = null;
            this.pbLedRossoOFF.Location = new System.Drawing.Point(84, 70);
            this.pbLedRossoOFF.Name = "pbLedRossoOFF";
            this.pbLedRossoOFF.Size = new System.Drawing.Size(6, 45);
            this.pbLedRossoOFF.TabIndex = 195;
            this.pbLedRossoOFF.TabStop = false;
            this.pbLedRossoOFF.Visible = false;
            // 
            // pbLedGialloON
            // 
            this.pbLedGialloON.Image = ((System.Drawing.Image)(resources.GetObject("pbLedGialloON.Image")));
            this.pbLedGialloON.InitialImage = null;
            this.pbLedGialloON.Location = new System.Drawing.Point(84, 205);
            this.pbLedGialloON.Name = "pbLedGialloON";
            this.pbLedGialloON.Size = new System.Drawing.Size(6, 45);
            this.pbLedGialloON.TabIndex = 194;
            this.pbLedGialloON.TabStop = false;
            this.pbLedGialloON.Visible = false;
            // 
            // pbLedVerdeON
            // 
            this.pbLedVerdeON.Image = ((System.Drawing.Image)(resources.GetObject("pbLedVerdeON.Image")));
            this.pbLedVerdeON.InitialImage = null;
            this.pbLedVerdeON.Location = new System.Drawing.Point(84, 160);
            this.pbLedVerdeON.Name = "pbLedVerdeON";
            this.pbLedVerdeON.Size = new System.Drawing.Size(6, 45);
            this.pbLedVerdeON.TabIndex = 193;
            this.pbLedVerdeON.TabStop = false;
            this.pbLedVerdeON.Visible = false;
            // 
            // pbLedBluON
            // 
            this.pbLedBluON.Image = ((System.Drawing.Image)(resources.GetObject("pbLedBluON.Image")));
            this.pbLedBluON.InitialImage = null;
            this.pbLedBluON.Location = new System.Drawing.Point(84, 115);
            this.pbLedBluON.Name = "pbLedBluON";
            this.pbLedBluON.Size = new System.Drawing.Size(6, 45);
            this.pbLedBluON.TabIndex = 192;
            this.pbLedBluON.TabStop = false;
            this.pbLedBluON.Visible = false;
            // 
            // pbLedRossoON
            // 
            this.pbLedRossoON.Image = ((System.Drawing.Image)(resources.GetObject("pbLedRossoON.Image")));
            this.pbLedRossoON.InitialImage = null;
            this.pbLedRossoON.Location = new System.Drawing.Point(84, 70);
            this.pbLedRossoON.Name = "pbLedRossoON";
            this.pbLedRossoON.Size = new System.Drawing.Size(6, 45);
            this.pbLedRossoON.TabIndex = 191;
            this.pbLedRossoON.TabStop = false;
            this.pbLedRossoON.Visible = false;
            // 
            // pbProxi_nByS
            // 
            this.pbProxi_nByS.Image = ((System.Drawing.Image)(resources.GetObject("pbProxi_nByS.Image")));
            this.pbProxi_nByS.InitialImage = null;
            this.pbProxi_nByS.Location = new System.Drawing.Point(42, 46);
            this.pbProxi_nByS.Name = "pbProxi_nByS";
            this.pbProxi_nByS.Size = new System.Drawing.Size(192, 232);
            this.pbProxi_nByS.TabIndex = 190;
            this.pbProxi_nByS.TabStop = false;
            // 
            // pnl_Lettori_LORVIVO
            // 
            this.pnl_Lettori_LORVIVO.Controls.Add(this.pbInfoIndirizzi_LORVIVO);
            this.pnl_Lettori_LORVIVO.Controls.Add(this.lblInfoIndirizzi_LORVIVO);
            this.pnl_Lettori_LORVIVO.Controls.Add(this.lblLettoreNBYX_LORVIVO);
            this.pnl_Lettori_LORVIVO.Controls.Add(this.pbLedVerdeXLAMP_LORVIVO);
            this.pnl_Lettori_LORVIVO.Controls.Add(this.pbLedGialloXLAMP_LORVIVO);
            this.pnl_Lettori_LORVIVO.Controls.Add(this.pbLedBluXLAMP_LORVIVO);
            this.pnl_Lettori_LORVIVO.Controls.Add(this.pbLedRossoXLAMP_LORVIVO);
            this.pnl_Lettori_LORVIVO.Controls.Add(this.pbLedVerdeXON_LORVIVO);
            this.pnl_Lettori_LORVIVO.Controls.Add(this.pbLedVerdeXOFF_LORVIVO);
            this.pnl_Lettori_LORVIVO.Controls.Add(this.pbLedGialloXOFF_LORVIVO);
            this.pnl_Lettori_LORVIVO.Controls.Add(this.pbLedGialloXON_LORVIVO);
            this.pnl_Lettori_LORVIVO.Controls.Add(this.pbLedBluXON_LORVIVO);
            this.pnl_Lettori_LORVIVO.Controls.Add(this.pbLedBluXOFF_LORVIVO);
            this.pnl_Lettori_LORVIVO.Controls.Add(this.pbLedRossoXON_LORVIVO);
            this.pnl_Lettori_LORVIVO.Controls.Add(this.pbLedRossoXOFF_LORVIVO);
            this.pnl_Lettori_LORVIVO.Controls.Add(this.pbProxi_nByX_LORVIVO);
            this.pnl_Lettori_LORVIVO.Controls.Add(this.lblLettoreNBYS_LORVIVO);
            this.pnl_Lettori_LORVIVO.Controls.Add(this.pbLedGialloLAMP_LORVIVO);
            this.pnl_Lettori_LORVIVO.Controls.Add(this.pbLedVerdeLAMP_LORVIVO);
            this.pnl_Lettori_LORVIVO.Controls.Add(this.pbLedBluLAMP_LORVIVO);
            this.pnl_Lettori_LORVIVO.Controls.Add(this.pbLedRossoLAMP_LORVIVO);
            this.pnl_Lettori_LORVIVO.Controls.Add(this.pbLedGialloOFF_LORVIVO);
            this.pnl_Lettori_LORVIVO.Controls.Add(this.pbLedVerdeOFF_LORVIVO);
            this.pnl_Lettori_LORVIVO.Controls.Add(this.pbLedBluOFF_LORVIVO);
            this.pnl_Lettori_LORVIVO.Controls.Add(this.pbLedRossoOFF_LORVIVO);
            this.pnl_Lettori_LORVIVO.Controls.Add(this.pbLedGialloON_LORVIVO);
            this.pnl_Lettori_LORVIVO.Controls.Add(this.pbLedVerdeON_LORVIVO);
            this.pnl_Lettori_LORVIVO.Controls.Add(this.pbLedBluON_LORVIVO);
            this.pnl_Lettori_LORVIVO.Controls.Add(this.pbLedRossoON_LORVIVO);
            this.pnl_Lettori_LORVIVO.Controls.Add(this.pbProxi_nByS_LORVIVO);
            this.pnl_Lettori_LORVIVO.Location = new System.Drawing.Point(145, 21);
            this.pnl_Lettori_LORVIVO.Name = "pnl_Lettori_LORVIVO";
            this.pnl_Lettori_LORVIVO.Size = new System.Drawing.Size(540, 349);
            this.pnl_Lettori_LORVIVO.TabIndex = 192;
            // 
            // pbInfoIndirizzi_LORVIVO
            // 
            this.pbInfoIndirizzi_LORVIVO.Image = ((System.Drawing.Image)(resources.GetObject("pbInfoIndirizzi_LORVIVO.Image")));
            this.pbInfoIndirizzi_LORVIVO.InitialImage = null;
            this.pbInfoIndirizzi_LORVIVO.Location = new System.Drawing.Point(4, 280);
            this.pbInfoIndirizzi_LORVIVO.Name = "pbInfoIndirizzi_LORVIVO";
            this.pbInfoIndirizzi_LORVIVO.Size = new System.Drawing.Size(35, 35);
            this.pbInfoIndirizzi_LORVIVO.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbInfoIndirizzi_LORVIVO.TabIndex = 220;
            this.pbInfoIndirizzi_LORVIVO.TabStop = false;
            this.pbInfoIndirizzi_LORVIVO.Visible = false;
            // 
            // lblInfoIndirizzi_LORVIVO
            // 
            this.lblInfoIndirizzi_LORVIVO.Location = new System.Drawing.Point(42, 281);
            this.lblInfoIndirizzi_LORVIVO.Name = "lblInfoIndirizzi_LORVIVO";
            this.lblInfoIndirizzi_LORVIVO.Size = new System.Drawing.Size(495, 27);
            this.lblInfoIndirizzi_LORVIVO.TabIndex = 219;
            this.lblInfoIndirizzi_LORVIVO.Tag = "";
            this.lblInfoIndirizzi_LORVIVO.Text = "_L\'operazione di indirizzamento per indirizzi maggiori di 30, avviene solo tramit" +
    "e il menù di tastiera: PROGRAMMAZIONE->LETTORI_Prog.indirizzo";
            this.lblInfoIndirizzi_LORVIVO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInfoIndirizzi_LORVIVO.Visible = false;
            // 
            // lblLettoreNBYX_LORVIVO
            // 
            this.lblLettoreNBYX_LORVIVO.Location = new System.Drawing.Point(259, 67);
            this.lblLettoreNBYX_LORVIVO.Name = "lblLettoreNBYX_LORVIVO";
            this.lblLettoreNBYX_LORVIVO.Size = new System.Drawing.Size(270, 29);
            this.lblLettoreNBYX_LORVIVO.TabIndex = 217;
            this.lblLettoreNBYX_LORVIVO.Text = "_Lettore nBy/X";
            this.lblLettoreNBYX_LORVIVO.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pbLedVerdeXLAMP_LORVIVO
            // 
            this.pbLedVerdeXLAMP_LORVIVO.Image = ((System.Drawing.Image)(resources.GetObject("pbLedVerdeXLAMP_LORVIVO.Image")));
            this.pbLedVerdeXLAMP_LORVIVO.InitialImage = null;
            this.pbLedVerdeXLAMP_LORVIVO.Location = new System.Drawing.Point(396, 143);
            this.pbLedVerdeXLAMP_LORVIVO.Name = "pbLedVerdeXLAMP_LORVIVO";
            this.pbLedVerdeXLAMP_LORVIVO.Size = new System.Drawing.Size(18, 20);
            this.pbLedVerdeXLAMP_LORVIVO.TabIndex = 216;
            this.pbLedVerdeXLAMP_LORVIVO.TabStop = false;
            this.pbLedVerdeXLAMP_LORVIVO.Visible = false;
            // 
            // pbLedGialloXLAMP_LORVIVO
            // 
            this.pbLedGialloXLAMP_LORVIVO.Image = ((System.Drawing.Image)(resources.GetObject("pbLedGialloXLAMP_LORVIVO.Image")));
            this.pbLedGialloXLAMP_LORVIVO.InitialImage = null;
            this.pbLedGialloXLAMP_LORVIVO.Location = new System.Drawing.Point(375, 143);
            this.pbLedGialloXLAMP_LORVIVO.Name = "pbLedGialloXLAMP_LORVIVO";
            this.pbLedGialloXLAMP_LORVIVO.Size = new System.Drawing.Size(18, 20);
            this.pbLedGialloXLAMP_LORVIVO.TabIndex = 215;
            this.pbLedGialloXLAMP_LORVIVO.TabStop = false;
            this.pbLedGialloXLAMP_LORVIVO.Visible = false;
            // 
            // pbLedBluXLAMP_LORVIVO
            // 
            this.pbLedBluXLAMP_LORVIVO.Image = ((System.Drawing.Image)(resources.GetObject("pbLedBluXLAMP_LORVIVO.Image")));
            this.pbLedBluXLAMP_LORVIVO.InitialImage = null;
            this.pbLedBluXLAMP_LORVIVO.Location = new System.Drawing.Point(396, 120);
            this.pbLedBluXLAMP_LORVIVO.Name = "pbLedBluXLAMP_LORVIVO";
            this.pbLedBluXLAMP_LORVIVO.Size = new System.Drawing.Size(18, 20);
            this.pbLedBluXLAMP_LORVIVO.TabIndex = 214;
            this.pbLedBluXLAMP_LORVIVO.TabStop = false;
            this.pbLedBluXLAMP_LORVIVO.Visible = false;
            // 
            // pbLedRossoXLAMP_LORVIVO
            // 
            this.pbLedRossoXLAMP_LORVIVO.Image = ((System.Drawing.Image)(resources.GetObject("pbLedRossoXLAMP_LORVIVO.Image")));
            this.pbLedRossoXLAMP_LORVIVO.InitialImage = null;
            this.pbLedRossoXLAMP_LORVIVO.Location = new System.Drawing.Point(375, 120);
            this.pbLedRossoXLAMP_LORVIVO.Name = "pbLedRossoXLAMP_LORVIVO";
            this.pbLedRossoXLAMP_LORVIVO.Size = new System.Drawing.Size(18, 20);
            this.pbLedRossoXLAMP_LORVIVO.TabIndex = 213;
            this.pbLedRossoXLAMP_LORVIVO.TabStop = false;
            this.pbLedRossoXLAMP_LORVIVO.Visible = false;
            // 
            // pbLedVerdeXON_LORVIVO
            // 
            this.pbLedVerdeXON_LORVIVO.Image = ((System.Drawing.Image)(resources.GetObject("pbLedVerdeXON_LORVIVO.Image")));
            this.pbLedVerdeXON_LORVIVO.InitialImage = null;
            this.pbLedVerdeXON_LORVIVO.Location = new System.Drawing.Point(396, 143);
            this.pbLedVerdeXON_LORVIVO.Name = "pbLedVerdeXON_LORVIVO";
            this.pbLedVerdeXON_LORVIVO.Size = new System.Drawing.Size(18, 20);
            this.pbLedVerdeXON_LORVIVO.TabIndex = 212;
            this.pbLedVerdeXON_LORVIVO.TabStop = false;
            this.pbLedVerdeXON_LORVIVO.Visible = false;
            // 
            // pbLedVerdeXOFF_LORVIVO
            // 
            this.pbLedVerdeXOFF_LORVIVO.Image = ((System.Drawing.Image)(resources.GetObject("pbLedVerdeXOFF_LORVIVO.Image")));
            this.pbLedVerdeXOFF_LORVIVO.InitialImage = null;
            this.pbLedVerdeXOFF_LORVIVO.Location = new System.Drawing.Point(396, 143);
            this.pbLedVerdeXOFF_LORVIVO.Name = "pbLedVerdeXOFF_LORVIVO";
            this.pbLedVerdeXOFF_LORVIVO.Size = new System.Drawing.Size(18, 20);
            this.pbLedVerdeXOFF_LORVIVO.TabIndex = 211;
            this.pbLedVerdeXOFF_LORVIVO.TabStop = false;
            this.pbLedVerdeXOFF_LORVIVO.Visible = false;
            // 
            // pbLedGialloXOFF_LORVIVO
            // 
            this.pbLedGialloXOFF_LORVIVO.Image = ((System.Drawing.Image)(resources.GetObject("pbLedGialloXOFF_LORVIVO.Image")));
            this.pbLedGialloXOFF_LORVIVO.InitialImage = null;
            this.pbLedGialloXOFF_LORVIVO.Location = new System.Drawing.Point(375, 143);
            this.pbLedGialloXOFF_LORVIVO.Name = "pbLedGialloXOFF_LORVIVO";
            this.pbLedGialloXOFF_LORVIVO.Size = new System.Drawing.Size(18, 20);
            this.pbLedGialloXOFF_LORVIVO.TabIndex = 210;
            this.pbLedGialloXOFF_LORVIVO.TabStop = false;
            this.pbLedGialloXOFF_LORVIVO.Visible = false;
            // 
            // pbLedGialloXON_LORVIVO
            // 
            this.pbLedGialloXON_LORVIVO.Image = ((System.Drawing.Image)(resources.GetObject("pbLedGialloXON_LORVIVO.Image")));
            this.pbLedGialloXON_LORVIVO.InitialImage = null;
            this.pbLedGialloXON_LORVIVO.Location = new System.Drawing.Point(375, 143);
            this.pbLedGialloXON_LORVIVO.Name = "pbLedGialloXON_LORVIVO";
            this.pbLedGialloXON_LORVIVO.Size = new System.Drawing.Size(18, 20);
            this.pbLedGialloXON_LORVIVO.TabIndex = 209;
            this.pbLedGialloXON_LORVIVO.TabStop = false;
            this.pbLedGialloXON_LORVIVO.Visible = false;
            // 
            // pbLedBluXON_LORVIVO
            // 
            this.pbLedBluXON_LORVIVO.Image = ((System.Drawing.Image)(resources.GetObject("pbLedBluXON_LORVIVO.Image")));
            this.pbLedBluXON_LORVIVO.InitialImage = null;
            this.pbLedBluXON_LORVIVO.Location = new System.Drawing.Point(396, 120);
            this.pbLedBluXON_LORVIVO.Name = "pbLedBluXON_LORVIVO";
            this.pbLedBluXON_LORVIVO.Size = new System.Drawing.Size(18, 20);
            this.pbLedBluXON_LORVIVO.TabIndex = 208;
            this.pbLedBluXON_LORVIVO.TabStop = false;
            this.pbLedBluXON_LORVIVO.Visible = false;
            // 
            // pbLedBluXOFF_LORVIVO
            // 
            this.pbLedBluXOFF_LORVIVO.Image = ((System.Drawing.Image)(resources.GetObject("pbLedBluXOFF_LORVIVO.Image")));
            this.pbLedBluXOFF_LORVIVO.InitialImage = null;
            this.pbLedBluXOFF_LORVIVO.Location = new System.Drawing.Point(396, 120);
            this.pbLedBluXOFF_LORVIVO.Name = "pbLedBluXOFF_LORVIVO";
            this.pbLedBluXOFF_LORVIVO.Size = new System.Drawing.Size(18, 20);
            this.pbLedBluXOFF_LORVIVO.TabIndex = 207;
            this.pbLedBluXOFF_LORVIVO.TabStop = false;
            this.pbLedBluXOFF_LORVIVO.Visible = false;
            // 
            // pbLedRossoXON_LORVIVO
            // 
            this.pbLedRossoXON_LORVIVO.Image = ((System.Drawing.Image)(resources.GetObject("pbLedRossoXON_LORVIVO.Image")));
            this.pbLedRossoXON_LORVIVO.InitialImage = null;
            this.pbLedRossoXON_LORVIVO.Location = new System.Drawing.Point(375, 120);
            this.pbLedRossoXON_LORVIVO.Name = "pbLedRossoXON_LORVIVO";
            this.pbLedRossoXON_LORVIVO.Size = new System.Drawing.Size(18, 20);
            this.pbLedRossoXON_LORVIVO.TabIndex = 206;
            this.pbLedRossoXON_LORVIVO.TabStop = false;
            this.pbLedRossoXON_LORVIVO.Visible = false;
            // 
            // pbLedRossoXOFF_LORVIVO
            // 
            this.pbLedRossoXOFF_LORVIVO.Image = ((System.Drawing.Image)(resources.GetObject("pbLedRossoXOFF_LORVIVO.Image")));
            this.pbLedRossoXOFF_LORVIVO.InitialImage = null;
            this.pbLedRossoXOFF_LORVIVO.Location = new System.Drawing.Point(375, 120);
            this.pbLedRossoXOFF_LORVIVO.Name = "pbLedRossoXOFF_LORVIVO";
            this.pbLedRossoXOFF_LORVIVO.Size = new System.Drawing.Size(18, 20);
            this.pbLedRossoXOFF_LORVIVO.TabIndex = 205;
            this.pbLedRossoXOFF_LORVIVO.TabStop = false;
            this.pbLedRossoXOFF_LORVIVO.Visible = false;
            // 
            // pbProxi_nByX_LORVIVO
            // 
            this.pbProxi_nByX_LORVIVO.Image = ((System.Drawing.Image)(resources.GetObject("pbProxi_nByX_LORVIVO.Image")));
            this.pbProxi_nByX_LORVIVO.InitialImage = null;
            this.pbProxi_nByX_LORVIVO.Location = new System.Drawing.Point(352, 102);
            this.pbProxi_nByX_LORVIVO.Name = "pbProxi_nByX_LORVIVO";
            this.pbProxi_nByX_LORVIVO.Size = new System.Drawing.Size(84, 158);
            this.pbProxi_nByX_LORVIVO.TabIndex = 204;
            this.pbProxi_nByX_LORVIVO.TabStop = false;
            // 
            // lblLettoreNBYS_LORVIVO
            // 
            this.lblLettoreNBYS_LORVIVO.Location = new System.Drawing.Point(4, 10);
            this.lblLettoreNBYS_LORVIVO.Name = "lblLettoreNBYS_LORVIVO";
            this.lblLettoreNBYS_LORVIVO.Size = new System.Drawing.Size(269, 26);
            this.lblLettoreNBYS_LORVIVO.TabIndex = 203;
            this.lblLettoreNBYS_LORVIVO.Text = "_Lettore nBy/S";
            this.lblLettoreNBYS_LORVIVO.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pbLedGialloLAMP_LORVIVO
            // 
            this.pbLedGialloLAMP_LORVIVO.Image = ((System.Drawing.Image)(resources.GetObject("pbLedGialloLAMP_LORVIVO.Image")));
            this.pbLedGialloLAMP_LORVIVO.InitialImage = null;
            this.pbLedGialloLAMP_LORVIVO.Location = new System.Drawing.Point(165, 97);
            this.pbLedGialloLAMP_LORVIVO.Name = "pbLedGialloLAMP_LORVIVO";
            this.pbLedGialloLAMP_LORVIVO.Size = new System.Drawing.Size(6, 8);
            this.pbLedGialloLAMP_LORVIVO.TabIndex = 202;
            this.pbLedGialloLAMP_LORVIVO.TabStop = false;
            this.pbLedGialloLAMP_LORVIVO.Visible = false;
            // 
            // pbLedVerdeLAMP_LORVIVO
            // 
            this.pbLedVerdeLAMP_LORVIVO.Image = ((System.Drawing.Image)(resources.GetObject("pbLedVerdeLAMP_LORVIVO.Image")));
            this.pbLedVerdeLAMP_LORVIVO.InitialImage = null;
            this.pbLedVerdeLAMP_LORVIVO.Location = new System.Drawing.Point(145, 97);
            this.pbLedVerdeLAMP_LORVIVO.Name = "pbLedVerdeLAMP_LORVIVO";
            this.pbLedVerdeLAMP_LORVIVO.Size = new System.Drawing.Size(6, 8);
            this.pbLedVerdeLAMP_LORVIVO.TabIndex = 201;
            this.pbLedVerdeLAMP_LORVIVO.TabStop = false;
            this.pbLedVerdeLAMP_LORVIVO.Visible = false;
            // 
            // pbLedBluLAMP_LORVIVO
            // 
            this.pbLedBluLAMP_LORVIVO.Image = ((System.Drawing.Image)(resources.GetObject("pbLedBluLAMP_LORVIVO.Image")));
            this.pbLedBluLAMP_LORVIVO.InitialImage = null;
            this.pbLedBluLAMP_LORVIVO.Location = new System.Drawing.Point(125, 97);
            this.pbLedBluLAMP_LORVIVO.Name = "pbLedBluLAMP_LORVIVO";
            this.pbLedBluLAMP_LORVIVO.Size = new System.Drawing.Size(6, 8);
            this.pbLedBluLAMP_LORVIVO.TabIndex = 200;
            this.pbLedBluLAMP_LORVIVO.TabStop = false;
            this.pbLedBluLAMP_LORVIVO.Visible = false;
            // 
            // pbLedRossoLAMP_LORVIVO
            // 
            this.pbLedRossoLAMP_LORVIVO.Image = ((System.Drawing.Image)(resources.GetObject("pbLedRossoLAMP_LORVIVO.Image")));
            this.pbLedRossoLAMP_LORVIVO.InitialImage = null;
            this.pbLedRossoLAMP_LORVIVO.Location = new System.Drawing.Point(104, 97);
            this.pbLedRossoLAMP_LORVIVO.Name = "pbLedRossoLAMP_LORVIVO";
            this.pbLedRossoLAMP_LORVIVO.Size = new System.Drawing.Size(6, 8);
            this.pbLedRossoLAMP_LORVIVO.TabIndex = 199;
            this.pbLedRossoLAMP_LORVIVO.TabStop = false;
            this.pbLedRossoLAMP_LORVIVO.Visible = false;
            // 
            // pbLedGialloOFF_LORVIVO
            // 
            this.pbLedGialloOFF_LORVIVO.Image = ((System.Drawing.Image)(resources.GetObject("pbLedGialloOFF_LORVIVO.Image")));
            this.pbLedGialloOFF_LORVIVO.InitialImage = null;
            this.pbLedGialloOFF_LORVIVO.Location = new System.Drawing.Point(165, 97);
            this.pbLedGialloOFF_LORVIVO.Name = "pbLedGialloOFF_LORVIVO";
            this.pbLedGialloOFF_LORVIVO.Size = new System.Drawing.Size(6, 8);
            this.pbLedGialloOFF_LORVIVO.TabIndex = 198;
            this.pbLedGialloOFF_LORVIVO.TabStop = false;
            this.pbLedGialloOFF_LORVIVO.Visible = false;
            // 
            // pbLedVerdeOFF_LORVIVO
            // 
            this.pbLedVerdeOFF_LORVIVO.Image = ((System.Drawing.Image)(resources.GetObject("pbLedVerdeOFF_LORVIVO.Image")));
            this.pbLedVerdeOFF_LORVIVO.InitialImage = null;
            this.pbLedVerdeOFF_LORVIVO.Location = new System.Drawing.Point(145, 97);
            this.pbLedVerdeOFF_LORVIVO.Name = "pbLedVerdeOFF_LORVIVO";
            this.pbLedVerdeOFF_LORVIVO.Size = new System.Drawing.Size(6, 8);
            this.pbLedVerdeOFF_LORVIVO.TabIndex = 197;
            this.pbLedVerdeOFF_LORVIVO.TabStop = false;
            this.pbLedVerdeOFF_LORVIVO.Visible = false;
            // 
            // pbLedBluOFF_LORVIVO
            // 
            this.pbLedBluOFF_LORVIVO.Image = ((System.Drawing.Image)(resources.GetObject("pbLedBluOFF_LORVIVO.Image")));
            this.pbLedBluOFF_LORVIVO.InitialImage = null;
            this.pbLedBluOFF_LORVIVO.Location = new System.Drawing.Point(125, 97);
            this.pbLedBluOFF_LORVIVO.Name = "pbLedBluOFF_LORVIVO";
            this.pbLedBluOFF_LORVIVO.Size = new System.Drawing.Size(6, 8);
            this.pbLedBluOFF_LORVIVO.TabIndex = 196;
            this.pbLedBluOFF_LORVIVO.TabStop = false;
            this.pbLedBluOFF_LORVIVO.Visible = false;
            // 
            // pbLedRossoOFF_LORVIVO
            // 
            this.pbLedRossoOFF_LORVIVO.Image = ((System.Drawing.Image)(resources.GetObject("pbLedRossoOFF_LORVIVO.Image")));
            this.pbLedRossoOFF_LORVIVO.InitialImage = null;
            this.pbLedRossoOFF_LORVIVO.Location = new System.Drawing.Point(104, 97);
            this.pbLedRossoOFF_LORVIVO.Name = "pbLedRossoOFF_LORVIVO";
            this.pbLedRossoOFF_LORVIVO.Size = new System.Drawing.Size(6, 8);
            this.pbLedRossoOFF_LORVIVO.TabIndex = 195;
            this.pbLedRossoOFF_LORVIVO.TabStop = false;
            this.pbLedRossoOFF_LORVIVO.Visible = false;
            // 
            // pbLedGialloON_LORVIVO
            // 
            this.pbLedGialloON_LORVIVO.Image = ((System.Drawing.Image)(resources.GetObject("pbLedGialloON_LORVIVO.Image")));
            this.pbLedGialloON_LORVIVO.InitialImage = null;
            this.pbLedGialloON_LORVIVO.Location = new System.Drawing.Point(165, 97);
            this.pbLedGialloON_LORVIVO.Name = "pbLedGialloON_LORVIVO";
            this.pbLedGialloON_LORVIVO.Size = new System.Drawing.Size(6, 8);
            this.pbLedGialloON_LORVIVO.TabIndex = 194;
            this.pbLedGialloON_LORVIVO.TabStop = false;
            this.pbLedGialloON_LORVIVO.Visible = false;
            // 
            // pbLedVerdeON_LORVIVO
            // 
            this.pbLedVerdeON_LORVIVO.Image = ((System.Drawing.Image)(resources.GetObject("pbLedVerdeON_LORVIVO.Image")));
            this.pbLedVerdeON_LORVIVO.InitialImage = null;
            this.pbLedVerdeON_LORVIVO.Location = new System.Drawing.Point(145, 97);
            this.pbLedVerdeON_LORVIVO.Name = "pbLedVerdeON_LORVIVO";
            this.pbLedVerdeON_LORVIVO.Size = new System.Drawing.Size(6, 8);
            this.pbLedVerdeON_LORVIVO.TabIndex = 193;
            this.pbLedVerdeON_LORVIVO.TabStop = false;
            this.pbLedVerdeON_LORVIVO.Visible = false;
            // 
            // pbLedBluON_LORVIVO
            // 
            this.pbLedBluON_LORVIVO.Image = ((System.Drawing.Image)(resources.GetObject("pbLedBluON_LORVIVO.Image")));
            this.pbLedBluON_LORVIVO.InitialImage = null;
            this.pbLedBluON_LORVIVO.Location = new System.Drawing.Point(125, 97);
            this.pbLedBluON_LORVIVO.Name = "pbLedBluON_LORVIVO";
            this.pbLedBluON_LORVIVO.Size = new System.Drawing.Size(6, 8);
            this.pbLedBluON_LORVIVO.TabIndex = 192;
            this.pbLedBluON_LORVIVO.TabStop = false;
            this.pbLedBluON_LORVIVO.Visible = false;
            // 
            // pbLedRossoON_LORVIVO
            // 
            this.pbLedRossoON_LORVIVO.Image = ((System.Drawing.Image)(resources.GetObject("pbLedRossoON_LORVIVO.Image")));
            this.pbLedRossoON_LORVIVO.InitialImage = null;
            this.pbLedRossoON_LORVIVO.Location = new System.Drawing.Point(104, 97);
            this.pbLedRossoON_LORVIVO.Name = "pbLedRossoON_LORVIVO";
            this.pbLedRossoON_LORVIVO.Size = new System.Drawing.Size(6, 8);
            this.pbLedRossoON_LORVIVO.TabIndex = 191;
            this.pbLedRossoON_LORVIVO.TabStop = false;
            this.pbLedRossoON_LORVIVO.Visible = false;
            // 
            // pbProxi_nByS_LORVIVO
            // 
            this.pbProxi_nByS_LORVIVO.Image = ((System.Drawing.Image)(resources.GetObject("pbProxi_nByS_LORVIVO.Image")));
            this.pbProxi_nByS_LORVIVO.InitialImage = null;
            this.pbProxi_nByS_LORVIVO.Location = new System.Drawing.Point(42, 42);
            this.pbProxi_nByS_LORVIVO.Name = "pbProxi_nByS_LORVIVO";
            this.pbProxi_nByS_LORVIVO.Size = new System.Drawing.Size(192, 232);
            this.pbProxi_nByS_LORVIVO.TabIndex = 190;
            this.pbProxi_nByS_LORVIVO.TabStop = false;
            // 
            // rbtIndirizzo31
            // 
            this.rbtIndirizzo31.Location = new System.Drawing.Point(15, 375);
            this.rbtIndirizzo31.Name = "rbtIndirizzo31";
            this.rbtIndirizzo31.Size = new System.Drawing.Size(240, 17);
            this.rbtIndirizzo31.TabIndex = 193;
            this.rbtIndirizzo31.Tag = "31";
            this.rbtIndirizzo31.Text = "_Indirizzo maggiore di 30";
            this.rbtIndirizzo31.UseVisualStyleBackColor = true;
            this.rbtIndirizzo31.CheckedChanged += new System.EventHandler(this.rbtIndirizzo_CheckedChanged);
            // 
            // lblindirizzi
            // 
            this.lblindirizzi.Location = new System.Drawing.Point(12, 7);
            this.lblindirizzi.Name = "lblindirizzi";
            this.lblindirizzi.Size = new System.Drawing.Size(88, 20);
            this.lblindirizzi.TabIndex = 188;
            this.lblindirizzi.Text = "_Indirizzi";
            this.lblindirizzi.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // rbtIndirizzo30
            // 
            this.rbtIndirizzo30.AutoSize = true;
            this.rbtIndirizzo30.Location = new System.Drawing.Point(61, 352);
            this.rbtIndirizzo30.Name = "rbtIndirizzo30";
            this.rbtIndirizzo30.Size = new System.Drawing.Size(39, 17);
            this.rbtIndirizzo30.TabIndex = 163;
            this.rbtIndirizzo30.Tag = "30";
            this.rbtIndirizzo30.Text = "30";
            this.rbtIndirizzo30.UseVisualStyleBackColor = true;
            this.rbtIndirizzo30.CheckedChanged += new System.EventHandler(this.rbtIndirizzo_CheckedChanged);
            // 
            // rbtIndirizzo29
            // 
            this.rbtIndirizzo29.AutoSize = true;
            this.rbtIndirizzo29.Location = new System.Drawing.Point(61, 329);
            this.rbtIndirizzo29.Name = "rbtIndirizzo29";
            this.rbtIndirizzo29.Size = new System.Drawing.Size(39, 17);
            this.rbtIndirizzo29.TabIndex = 162;
            this.rbtIndirizzo29.Tag = "29";
            this.rbtIndirizzo29.Text = "29";
            this.rbtIndirizzo29.UseVisualStyleBackColor = true;
            this.rbtIndirizzo29.CheckedChanged += new System.EventHandler(this.rbtIndirizzo_CheckedChanged);
            // 
            // rbtIndirizzo28
            // 
            this.rbtIndirizzo28.AutoSize = true;
            this.rbtIndirizzo28.Location = new System.Drawing.Point(61, 306);
            this.rbtIndirizzo28.Name = "rbtIndirizzo28";
            this.rbtIndirizzo28.Size = new System.Drawing.Size(39, 17);
            this.rbtIndirizzo28.TabIndex = 161;
            this.rbtIndirizzo28.Tag = "28";
            this.rbtIndirizzo28.Text = "28";
            this.rbtIndirizzo28.UseVisualStyleBackColor = true;
            this.rbtIndirizzo28.CheckedChanged += new System.EventHandler(this.rbtIndirizzo_CheckedChanged);
            // 
            // rbtIndirizzo27
            // 
            this.rbtIndirizzo27.AutoSize = true;
            this.rbtIndirizzo27.Location = new System.Drawing.Point(61, 283);
            this.rbtIndirizzo27.Name = "rbtIndirizzo27";
            this.rbtIndirizzo27.Size = new System.Drawing.Size(39, 17);
            this.rbtIndirizzo27.TabIndex = 160;
            this.rbtIndirizzo27.Tag = "27";
            this.rbtIndirizzo27.Text = "27";
            this.rbtIndirizzo27.UseVisualStyleBackColor = true;
            this.rbtIndirizzo27.CheckedChanged += new System.EventHandler(this.rbtIndirizzo_CheckedChanged);
            // 
            // rbtIndirizzo26
            // 
            this.rbtIndirizzo26.AutoSize = true;
            this.rbtIndirizzo26.Location = new System.Drawing.Point(61, 260);
            this.rbtIndirizzo26.Name = "rbtIndirizzo26";
            this.rbtIndirizzo26.Size = new System.Drawing.Size(39, 17);
            this.rbtIndirizzo26.TabIndex = 159;
            this.rbtIndirizzo26.Tag = "26";
            this.rbtIndirizzo26.Text = "26";
            this.rbtIndirizzo26.UseVisualStyleBackColor = true;
            this.rbtIndirizzo26.CheckedChanged += new System.EventHandler(this.rbtIndirizzo_CheckedChanged);
            // 
            // rbtIndirizzo25
            // 
            this.rbtIndirizzo25.AutoSize = true;
            this.rbtIndirizzo25.Location = new System.Drawing.Point(61, 237);
            this.rbtIndirizzo25.Name = "rbtIndirizzo25";
            this.rbtIndirizzo25.Size = new System.Drawing.Size(39, 17);
            this.rbtIndirizzo25.TabIndex = 158;
            this.rbtIndirizzo25.Tag = "25";
            this.rbtIndirizzo25.Text = "25";
            this.rbtIndirizzo25.UseVisualStyleBackColor = true;
            this.rbtIndirizzo25.CheckedChanged += new System.EventHandler(this.rbtIndirizzo_CheckedChanged);
            // 
            // rbtIndirizzo24
            // 
            this.rbtIndirizzo24.AutoSize = true;
            this.rbtIndirizzo24.Location = new System.Drawing.Point(61, 214);
            this.rbtIndirizzo24.Name = "rbtIndirizzo24";
            this.rbtIndirizzo24.Size = new System.Drawing.Size(39, 17);
            this.rbtIndirizzo24.TabIndex = 157;
            this.rbtIndirizzo24.Tag = "24";
            this.rbtIndirizzo24.Text = "24";
            this.rbtIndirizzo24.UseVisualStyleBackColor = true;
            this.rbtIndirizzo24.CheckedChanged += new System.EventHandler(this.rbtIndirizzo_CheckedChanged);
            // 
            // rbtIndirizzo23
            // 
            this.rbtIndirizzo23.AutoSize = true;
            this.rbtIndirizzo23.Location = new System.Drawing.Point(61, 191);
            this.rbtIndirizzo23.Name = "rbtIndirizzo23";
            this.rbtIndirizzo23.Size = new System.Drawing.Size(39, 17);
            this.rbtIndirizzo23.TabIndex = 156;
            this.rbtIndirizzo23.Tag = "23";
            this.rbtIndirizzo23.Text = "23";
            this.rbtIndirizzo23.UseVisualStyleBackColor = true;
            this.rbtIndirizzo23.CheckedChanged += new System.EventHandler(this.rbtIndirizzo_CheckedChanged);
            // 
            // rbtIndirizzo22
            // 
            this.rbtIndirizzo22.AutoSize = true;
            this.rbtIndirizzo22.Location = new System.Drawing.Point(61, 168);
            this.rbtIndirizzo22.Name = "rbtIndirizzo22";
            this.rbtIndirizzo22.Size = new System.Drawing.Size(39, 17);
            this.rbtIndirizzo22.TabIndex = 155;
            this.rbtIndirizzo22.Tag = "22";
            this.rbtIndirizzo22.Text = "22";
            this.rbtIndirizzo22.UseVisualStyleBackColor = true;
            this.rbtIndirizzo22.CheckedChanged += new System.EventHandler(this.rbtIndirizzo_CheckedChanged);
            // 
            // rbtIndirizzo21
            // 
            this.rbtIndirizzo21.AutoSize = true;
            this.rbtIndirizzo21.Location = new System.Drawing.Point(61, 145);
            this.rbtIndirizzo21.Name = "rbtIndirizzo21";
            this.rbtIndirizzo21.Size = new System.Drawing.Size(39, 17);
            this.rbtIndirizzo21.TabIndex = 154;
            this.rbtIndirizzo21.Tag = "21";
            this.rbtIndirizzo21.Text = "21";
            this.rbtIndirizzo21.UseVisualStyleBackColor = true;
            this.rbtIndirizzo21.CheckedChanged += new System.EventHandler(this.rbtIndirizzo_CheckedChanged);
            // 
            // rbtIndirizzo20
            // 
            this.rbtIndirizzo20.AutoSize = true;
            this.rbtIndirizzo20.Location = new System.Drawing.Point(61, 122);
            this.rbtIndirizzo20.Name = "rbtIndirizzo20";
            this.rbtIndirizzo20.Size = new System.Drawing.Size(39, 17);
            this.rbtIndirizzo20.TabIndex = 153;
            this.rbtIndirizzo20.Tag = "20";
            this.rbtIndirizzo20.Text = "20";
            this.rbtIndirizzo20.UseVisualStyleBackColor = true;
            this.rbtIndirizzo20.CheckedChanged += new System.EventHandler(this.rbtIndirizzo_CheckedChanged);
            // 
            // rbtIndirizzo19
            // 
            this.rbtIndirizzo19.AutoSize = true;
            this.rbtIndirizzo19.Location = new System.Drawing.Point(61, 99);
            this.rbtIndirizzo19.Name = "rbtIndirizzo19";
            this.rbtIndirizzo19.Size = new System.Drawing.Size(39, 17);
            this.rbtIndirizzo19.TabIndex = 152;
            this.rbtIndirizzo19.Tag = "19";
            this.rbtIndirizzo19.Text = "19";
            this.rbtIndirizzo19.UseVisualStyleBackColor = true;
            this.rbtIndirizzo19.CheckedChanged += new System.EventHandler(this.rbtIndirizzo_CheckedChanged);
            // 
            // rbtIndirizzo18
            // 
            this.rbtIndirizzo18.AutoSize = true;
            this.rbtIndirizzo18.Location = new System.Drawing.Point(61, 76);
            this.rbtIndirizzo18.Name = "rbtIndirizzo18";
            this.rbtIndirizzo18.Size = new System.Drawing.Size(39, 17);
            this.rbtIndirizzo18.TabIndex = 151;
            this.rbtIndirizzo18.Tag = "18";
            this.rbtIndirizzo18.Text = "18";
            this.rbtIndirizzo18.UseVisualStyleBackColor = true;
            this.rbtIndirizzo18.CheckedChanged += new System.EventHandler(this.rbtIndirizzo_CheckedChanged);
            // 
            // rbtIndirizzo17
            // 
            this.rbtIndirizzo17.AutoSize = true;
            this.rbtIndirizzo17.Location = new System.Drawing.Point(61, 53);
            this.rbtIndirizzo17.Name = "rbtIndirizzo17";
            this.rbtIndirizzo17.Size = new System.Drawing.Size(39, 17);
            this.rbtIndirizzo17.TabIndex = 150;
            this.rbtIndirizzo17.Tag = "17";
            this.rbtIndirizzo17.Text = "17";
            this.rbtIndirizzo17.UseVisualStyleBackColor = true;
            this.rbtIndirizzo17.CheckedChanged += new System.EventHandler(this.rbtIndirizzo_CheckedChanged);
            // 
            // rbtIndirizzo16
            // 
            this.rbtIndirizzo16.AutoSize = true;
            this.rbtIndirizzo16.Location = new System.Drawing.Point(61, 30);
            this.rbtIndirizzo16.Name = "rbtIndirizzo16";
            this.rbtIndirizzo16.Size = new System.Drawing.Size(39, 17);
            this.rbtIndirizzo16.TabIndex = 149;
            this.rbtIndirizzo16.Tag = "16";
            this.rbtIndirizzo16.Text = "16";
            this.rbtIndirizzo16.UseVisualStyleBackColor = true;
            this.rbtIndirizzo16.CheckedChanged += new System.EventHandler(this.rbtIndirizzo_CheckedChanged);
            // 
            // rbtIndirizzo15
            // 
            this.rbtIndirizzo15.AutoSize = true;
            this.rbtIndirizzo15.Location = new System.Drawing.Point(15, 352);
            this.rbtIndirizzo15.Name = "rbtIndirizzo15";
            this.rbtIndirizzo15.Size = new System.Drawing.Size(39, 17);
            this.rbtIndirizzo15.TabIndex = 148;
            this.rbtIndirizzo15.Tag = "15";
            this.rbtIndirizzo15.Text = "15";
            this.rbtIndirizzo15.UseVisualStyleBackColor = true;
            this.rbtIndirizzo15.CheckedChanged += new System.EventHandler(this.rbtIndirizzo_CheckedChanged);
            // 
            // rbtIndirizzo14
            // 
            this.rbtIndirizzo14.AutoSize = true;
            this.rbtIndirizzo14.Location = new System.Drawing.Point(15, 329);
            this.rbtIndirizzo14.Name = "rbtIndirizzo14";
            this.rbtIndirizzo14.Size = new System.Drawing.Size(39, 17);
            this.rbtIndirizzo14.TabIndex = 147;
            this.rbtIndirizzo14.Tag = "14";
            this.rbtIndirizzo14.Text = "14";
            this.rbtIndirizzo14.UseVisualStyleBackColor = true;
            this.rbtIndirizzo14.CheckedChanged += new System.EventHandler(this.rbtIndirizzo_CheckedChanged);
            // 
            // rbtIndirizzo13
            // 
            this.rbtIndirizzo13.AutoSize = true;
            this.rbtIndirizzo13.Location = new System.Drawing.Point(15, 306);
            this.rbtIndirizzo13.Name = "rbtIndirizzo13";
            this.rbtIndirizzo13.Size = new System.Drawing.Size(39, 17);
            this.rbtIndirizzo13.TabIndex = 146;
            this.rbtIndirizzo13.Tag = "13";
            this.rbtIndirizzo13.Text = "13";
            this.rbtIndirizzo13.UseVisualStyleBackColor = true;
            this.rbtIndirizzo13.CheckedChanged += new System.EventHandler(this.rbtIndirizzo_CheckedChanged);
            // 
            // rbtIndirizzo12
            // 
            this.rbtIndirizzo12.AutoSize = true;
            this.rbtIndirizzo12.Location = new System.Drawing.Point(15, 283);
            this.rbtIndirizzo12.Name = "rbtIndirizzo12";
            this.rbtIndirizzo12.Size = new System.Drawing.Size(39, 17);
            this.rbtIndirizzo12.TabIndex = 145;
            this.rbtIndirizzo12.Tag = "12";
            this.rbtIndirizzo12.Text = "12";
            this.rbtIndirizzo12.UseVisualStyleBackColor = true;
            this.rbtIndirizzo12.CheckedChanged += new System.EventHandler(this.rbtIndirizzo_CheckedChanged);
            // 
            // rbtIndirizzo11
            // 
            this.rbtIndirizzo11.AutoSize = true;
            this.rbtIndirizzo11.Location = new System.Drawing.Point(15, 260);
            this.rbtIndirizzo11.Name = "rbtIndirizzo11";
            this.rbtIndirizzo11.Size = new System.Drawing.Size(39, 17);
            this.rbtIndirizzo11.TabIndex = 144;
            this.rbtIndirizzo11.Tag = "11";
            this.rbtIndirizzo11.Text = "11";
            this.rbtIndirizzo11.UseVisualStyleBackColor = true;
            this.rbtIndirizzo11.CheckedChanged += new System.EventHandler(this.rbtIndirizzo_CheckedChanged);
            // 
            // rbtIndirizzo10
            // 
            this.rbtIndirizzo10.AutoSize = true;
            this.rbtIndirizzo10.Location = new System.Drawing.Point(15, 237);
            this.rbtIndirizzo10.Name = "rbtIndirizzo10";
            this.rbtIndirizzo10.Size = new System.Drawing.Size(39, 17);
            this.rbtIndirizzo10.TabIndex = 143;
            this.rbtIndirizzo10.Tag = "10";
            this.rbtIndirizzo10.Text = "10";
            this.rbtIndirizzo10.UseVisualStyleBackColor = true;
            this.rbtIndirizzo10.CheckedChanged += new System.EventHandler(this.rbtIndirizzo_CheckedChanged);
            // 
            // rbtIndirizzo9
            // 
            this.rbtIndirizzo9.AutoSize = true;
            this.rbtIndirizzo9.Location = new System.Drawing.Point(15, 214);
            this.rbtIndirizzo9.Name = "rbtIndirizzo9";
            this.rbtIndirizzo9.Size = new System.Drawing.Size(32, 17);
            this.rbtIndirizzo9.TabIndex = 142;
            this.rbtIndirizzo9.Tag = "9";
            this.rbtIndirizzo9.Text = "9";
            this.rbtIndirizzo9.UseVisualStyleBackColor = true;
            this.rbtIndirizzo9.CheckedChanged += new System.EventHandler(this.rbtIndirizzo_CheckedChanged);
            // 
            // rbtIndirizzo8
            // 
            this.rbtIndirizzo8.AutoSize = true;
            this.rbtIndirizzo8.Location = new System.Drawing.Point(15, 191);
            this.rbtIndirizzo8.Name = "rbtIndirizzo8";
            this.rbtIndirizzo8.Size = new System.Drawing.Size(32, 17);
            this.rbtIndirizzo8.TabIndex = 141;
            this.rbtIndirizzo8.Tag = "8";
            this.rbtIndirizzo8.Text = "8";
            this.rbtIndirizzo8.UseVisualStyleBackColor = true;
            this.rbtIndirizzo8.CheckedChanged += new System.EventHandler(this.rbtIndirizzo_CheckedChanged);
            // 
            // rbtIndirizzo7
            // 
            this.rbtIndirizzo7.AutoSize = true;
            this.rbtIndirizzo7.Location = new System.Drawing.Point(15, 168);
            this.rbtIndirizzo7.Name = "rbtIndirizzo7";
            this.rbtIndirizzo7.Size = new System.Drawing.Size(32, 17);
            this.rbtIndirizzo7.TabIndex = 140;
            this.rbtIndirizzo7.Tag = "7";
            this.rbtIndirizzo7.Text = "7";
            this.rbtIndirizzo7.UseVisualStyleBackColor = true;
            this.rbtIndirizzo7.CheckedChanged += new System.EventHandler(this.rbtIndirizzo_CheckedChanged);
            // 
            // rbtIndirizzo6
            // 
            this.rbtIndirizzo6.AutoSize = true;
            this.rbtIndirizzo6.Location = new System.Drawing.Point(15, 145);
            this.rbtIndirizzo6.Name = "rbtIndirizzo6";
            this.rbtIndirizzo6.Size = new System.Drawing.Size(32, 17);
            this.rbtIndirizzo6.TabIndex = 139;
            this.rbtIndirizzo6.Tag = "6";
            this.rbtIndirizzo6.Text = "6";
            this.rbtIndirizzo6.UseVisualStyleBackColor = true;
            this.rbtIndirizzo6.CheckedChanged += new System.EventHandler(this.rbtIndirizzo_CheckedChanged);
            // 
            // rbtIndirizzo5
            // 
            this.rbtIndirizzo5.AutoSize = true;
            this.rbtIndirizzo5.Location = new System.Drawing.Point(15, 122);
            this.rbtIndirizzo5.Name = "rbtIndirizzo5";
            this.rbtIndirizzo5.Size = new System.Drawing.Size(32, 17);
            this.rbtIndirizzo5.TabIndex = 138;
            this.rbtIndirizzo5.Tag = "5";
            this.rbtIndirizzo5.Text = "5";
            this.rbtIndirizzo5.UseVisualStyleBackColor = true;
            this.rbtIndirizzo5.CheckedChanged += new System.EventHandler(this.rbtIndirizzo_CheckedChanged);
            // 
            // rbtIndirizzo4
            // 
            this.rbtIndirizzo4.AutoSize = true;
            this.rbtIndirizzo4.Location = new System.Drawing.Point(15, 99);
            this.rbtIndirizzo4.Name = "rbtIndirizzo4";
            this.rbtIndirizzo4.Size = new System.Drawing.Size(32, 17);
            this.rbtIndirizzo4.TabIndex = 137;
            this.rbtIndirizzo4.Tag = "4";
            this.rbtIndirizzo4.Text = "4";
            this.rbtIndirizzo4.UseVisualStyleBackColor = true;
            this.rbtIndirizzo4.CheckedChanged += new System.EventHandler(this.rbtIndirizzo_CheckedChanged);
            // 
            // rbtIndirizzo3
            // 
            this.rbtIndirizzo3.AutoSize = true;
            this.rbtIndirizzo3.Location = new System.Drawing.Point(15, 76);
            this.rbtIndirizzo3.Name = "rbtIndirizzo3";
            this.rbtIndirizzo3.Size = new System.Drawing.Size(32, 17);
            this.rbtIndirizzo3.TabIndex = 136;
            this.rbtIndirizzo3.Tag = "3";
            this.rbtIndirizzo3.Text = "3";
            this.rbtIndirizzo3.UseVisualStyleBackColor = true;
            this.rbtIndirizzo3.CheckedChanged += new System.EventHandler(this.rbtIndirizzo_CheckedChanged);
            // 
            // rbtIndirizzo2
            // 
            this.rbtIndirizzo2.AutoSize = true;
            this.rbtIndirizzo2.Location = new System.Drawing.Point(15, 53);
            this.rbtIndirizzo2.Name = "rbtIndirizzo2";
            this.rbtIndirizzo2.Size = new System.Drawing.Size(32, 17);
            this.rbtIndirizzo2.TabIndex = 135;
            this.rbtIndirizzo2.Tag = "2";
            this.rbtIndirizzo2.Text = "2";
            this.rbtIndirizzo2.UseVisualStyleBackColor = true;
            this.rbtIndirizzo2.CheckedChanged += new System.EventHandler(this.rbtIndirizzo_CheckedChanged);
            // 
            // rbtIndirizzo1
            // 
            this.rbtIndirizzo1.AutoSize = true;
            this.rbtIndirizzo1.Checked = true;
            this.rbtIndirizzo1.Location = new System.Drawing.Point(15, 30);
            this.rbtIndirizzo1.Name = "rbtIndirizzo1";
            this.rbtIndirizzo1.Size = new System.Drawing.Size(32, 17);
            this.rbtIndirizzo1.TabIndex = 134;
            this.rbtIndirizzo1.TabStop = true;
            this.rbtIndirizzo1.Tag = "1";
            this.rbtIndirizzo1.Text = "1";
            this.rbtIndirizzo1.UseVisualStyleBackColor = true;
            this.rbtIndirizzo1.CheckedChanged += new System.EventHandler(this.rbtIndirizzo_CheckedChanged);
            // 
            // Living_Lettori
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(773, 713);
            this.Controls.Add(this.tcRiepGenerico);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Living_Lettori";
            this.Text = "Riepilogo_Lettori";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Riepilogo_Proxi_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pbInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_11)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tcRiepGenerico.ResumeLayout(false);
            this.tpRiepilogo.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgLettori)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLettori)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPaste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_check)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_uncheck)).EndInit();
            this.tpParametriLettori.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.menuselezione.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UEGBCodiciLed)).EndInit();
            this.UEGBCodiciLed.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            this.pnl_Lettori_INIM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLedGialloFLASH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedVerdeFLASH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedBluFLASH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedRossoFLASH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedGialloLAMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbInfoIndirizzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedGialloOFF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedVerdeXLAMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedGialloXLAMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedBluXLAMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedRossoXLAMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedVerdeXON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedVerdeXOFF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedGialloXOFF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedGialloXON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedBluXON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedBluXOFF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedRossoXON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedRossoXOFF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbProxi_nByX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedVerdeLAMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedBluLAMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedRossoLAMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedVerdeOFF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedBluOFF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedRossoOFF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedGialloON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedVerdeON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedBluON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedRossoON)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbProxi_nByS)).EndInit();
            this.pnl_Lettori_LORVIVO.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbInfoIndirizzi_LORVIVO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedVerdeXLAMP_LORVIVO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedGialloXLAMP_LORVIVO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedBluXLAMP_LORVIVO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedRossoXLAMP_LORVIVO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedVerdeXON_LORVIVO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedVerdeXOFF_LORVIVO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedGialloXOFF_LORVIVO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedGialloXON_LORVIVO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedBluXON_LORVIVO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedBluXOFF_LORVIVO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedRossoXON_LORVIVO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedRossoXOFF_LORVIVO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbProxi_nByX_LORVIVO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedGialloLAMP_LORVIVO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedVerdeLAMP_LORVIVO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedBluLAMP_LORVIVO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedRossoLAMP_LORVIVO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedGialloOFF_LORVIVO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedVerdeOFF_LORVIVO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedBluOFF_LORVIVO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedRossoOFF_LORVIVO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedGialloON_LORVIVO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedVerdeON_LORVIVO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedBluON_LORVIVO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedRossoON_LORVIVO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbProxi_nByS_LORVIVO)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
