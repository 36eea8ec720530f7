/*
 * Builds the main form: a toolbar above a hidden tab control holding the start page.
 */
using System;
using System.Windows.Forms;

namespace IxraVex
{
	public partial class frmMain : Form
 {
  /// <summary>
  /// Icon captions reuse their picture box's click handler.
  /// </summary>
  private void InitializeComponent()
  {
   this.components = new System.ComponentModel.Container();
   System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
   Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
   Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
   this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
   this.pnlMain = new System.Windows.Forms.Panel();
   this.pictureBox1 = new System.Windows.Forms.PictureBox();
   this.pnlRight = new System.Windows.Forms.Panel();
   this.pbManuali_X_2 = new System.Windows.Forms.PictureBox();
   this.pbManuali_X_1 = new System.Windows.Forms.PictureBox();
   this.lblManuali_X_2 = new System.Windows.Forms.Label();
   this.lblManuali_X_1 = new System.Windows.Forms.Label();
   this.pnlLogon = new System.Windows.Forms.Panel();
   this.btnLogoff = new System.Windows.Forms.Button();
   this.lblUtente = new System.Windows.Forms.Label();
   this.pbManuali_3 = new System.Windows.Forms.PictureBox();
   this.lblManuali_3 = new System.Windows.Forms.Label();
   this.pbAssistenza_1 = new System.Windows.Forms.PictureBox();
   this.lblAssistenza_1 = new System.Windows.Forms.Label();
   this.panel3 = new System.Windows.Forms.Panel();
   this.lblAssistenza = new System.Windows.Forms.Label();
   this.pbContatti_1 = new System.Windows.Forms.PictureBox();
   this.pbManuali_2 = new System.Windows.Forms.PictureBox();
   this.pbManuali_1 = new System.Windows.Forms.PictureBox();
   this.lblContatti_1 = new System.Windows.Forms.Label();
   this.lblManuali_2 = new System.Windows.Forms.Label();
   this.lblManuali_1 = new System.Windows.Forms.Label();
   this.lblRecenti_Altri = new System.Windows.Forms.Label();
   this.lblRecenti_5 = new System.Windows.Forms.Label();
   this.lblRecenti_4 = new System.Windows.Forms.Label();
   this.lblRecenti_3 = new System.Windows.Forms.Label();
   this.lblRecenti_2 = new System.Windows.Forms.Label();
   this.lblRecenti_1 = new System.Windows.Forms.Label();
   this.panel2 = new System.Windows.Forms.Panel();
   this.panel1 = new System.Windows.Forms.Panel();
   this.Line1 = new System.Windows.Forms.Panel();
   this.lblContatti = new System.Windows.Forms.Label();
   this.lblManuali = new System.Windows.Forms.Label();
   this.lblRecenti = new System.Windows.Forms.Label();
   this.mainPanel = new System.Windows.Forms.Panel();
   this.FormMain_Fill_Panel = new System.Windows.Forms.Panel();
   this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
   this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
   this.salvaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
   this.chiudiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
   this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
   this.contextMenu1 = new System.Windows.Forms.ContextMenu();
   this.menuItem1 = new System.Windows.Forms.MenuItem();
   this.ultraCalendarInfo1 = new Infragistics.Win.UltraWinSchedule.UltraCalendarInfo(this.components);
			this.ultraCalendarLook1 = new Infragistics.Win.UltraWinSchedule.UltraCalendarLook(this.components);
			this.AddAppointmentMenu = new System.Windows.Forms.MenuItem();
			this.EditAppointmentMenu = new System.Windows.Forms.MenuItem();
			this.DeleteAppointmentMenu = new System.Windows.Forms.MenuItem();
			this.contextMenuCalendario = new System.Windows.Forms.ContextMenu();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.tsNuovo = new System.Windows.Forms.ToolStripButton();
			this.tsApri = new System.Windows.Forms.ToolStripButton();
			this.tsSalva = new System.Windows.Forms.ToolStripButton();
			this.tsSalvaCome = new System.Windows.Forms.ToolStripButton();
			this.tsStampa = new System.Windows.Forms.ToolStripButton();
			this.tsLeggi = new System.Windows.Forms.ToolStripButton();
			this.tsScrivi = new System.Windows.Forms.ToolStripButton();
			this.tsScriviQuick = new System.Windows.Forms.ToolStripButton();
			this.tsService = new System.Windows.Forms.ToolStripButton();
			this.tsMonitoraggio = new System.Windows.Forms.ToolStripButton();
			this.tsAbout = new System.Windows.Forms.ToolStripButton();
			this.tsHelp = new System.Windows.Forms.ToolStripButton();
			this.tsFirmware = new System.Windows.Forms.ToolStripButton();
			this.tsSoftware = new System.Windows.Forms.ToolStripButton();
			this.tsGruppi = new System.Windows.Forms.ToolStripButton();
			this.tsUtenti = new System.Windows.Forms.ToolStripButton();
			this.tsCalendario = new System.Windows.Forms.ToolStripButton();
			this.tsArchivio = new System.Windows.Forms.ToolStripButton();
			this.tsHome = new System.Windows.Forms.ToolStripButton();
			this.tsImpostazioni = new System.Windows.Forms.ToolStripButton();
			this.imageListDxBar = new System.Windows.Forms.ImageList(this.components);
                this.imageList5 = new System.Windows.Forms.ImageList(this.components);
			this.ultraTabPageControl1.SuspendLayout();
			this.pnlMain.SuspendLayout();
			#region disegno
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.pnlRight.SuspendLayout();
			#region manuali X
			((System.ComponentModel.ISupportInitialize)(this.pbManuali_X_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbManuali_X_1)).BeginInit();
			#endregion manuali X
			this.pnlLogon.SuspendLayout();
			#region Manuali
			((System.ComponentModel.ISupportInitialize)(this.pbManuali_3)).BeginInit();
			#endregion Manuali
			#region Assistenza
			((System.ComponentModel.ISupportInitialize)(this.pbAssistenza_1)).BeginInit();
			#endregion Assistenza
			#region Contatti
			((System.ComponentModel.ISupportInitialize)(this.pbContatti_1)).BeginInit();
			#endregion Contatti
			#region manuali
			((System.ComponentModel.ISupportInitialize)(this.pbManuali_2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbManuali_1)).BeginInit();
			#endregion manuali
			#endregion disegno
			this.FormMain_Fill_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
			this.ultraTabControl1.SuspendLayout();
			this.contextMenuStrip2.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();

			this.ultraTabPageControl1.AutoScroll = true;
			this.ultraTabPageControl1.Controls.Add(this.pnlMain);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 24);
			this.ultraTabPageControl1.Margin = new System.Windows.Forms.Padding(4);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(1701, 981);
			// 
			// pnlMain
			// 
			this.pnlMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(151)))), ((int)(((byte)(162)))));
			this.pnlMain.Controls.Add(this.pictureBox1);
			this.pnlMain.Controls.Add(this.pnlRight);
			this.pnlMain.Controls.Add(this.mainPanel);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Margin = new System.Windows.Forms.Padding(4);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(1701, 981);
			this.pnlMain.TabIndex = 44;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.White;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(15, 5);
			this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(265, 103);
			this.pictureBox1.TabIndex = 22;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Visible = false;
			// 
			// pnlRight
			// 
			this.pnlRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlRight.AutoScroll = true;
			this.pnlRight.Controls.Add(this.pbManuali_X_2);
			this.pnlRight.Controls.Add(this.pbManuali_X_1);
			this.pnlRight.Controls.Add(this.lblManuali_X_2);
			this.pnlRight.Controls.Add(this.lblManuali_X_1);
			this.pnlRight.Controls.Add(this.pnlLogon);
			this.pnlRight.Controls.Add(this.pbManuali_3);
			this.pnlRight.Controls.Add(this.lblManuali_3);
			this.pnlRight.Controls.Add(this.pbAssistenza_1);
			this.pnlRight.Controls.Add(this.lblAssistenza_1);
			this.pnlRight.Controls.Add(this.panel3);
			this.pnlRight.Controls.Add(this.lblAssistenza);
			this.pnlRight.Controls.Add(this.pbContatti_1);
			this.pnlRight.Controls.Add(this.pbManuali_2);
			this.pnlRight.Controls.Add(this.pbManuali_1);
			this.pnlRight.Controls.Add(this.lblContatti_1);
			this.pnlRight.Controls.Add(this.lblManuali_2);
			this.pnlRight.Controls.Add(this.lblManuali_1);
			this.pnlRight.Controls.Add(this.lblRecenti_Altri);
			this.pnlRight.Controls.Add(this.lblRecenti_5);
			this.pnlRight.Controls.Add(this.lblRecenti_4);
			this.pnlRight.Controls.Add(this.lblRecenti_3);
			this.pnlRight.Controls.Add(this.lblRecenti_2);
			this.pnlRight.Controls.Add(this.lblRecenti_1);
			this.pnlRight.Controls.Add(this.panel2);
			this.pnlRight.Controls.Add(this.panel1);
			this.pnlRight.Controls.Add(this.Line1);
			this.pnlRight.Controls.Add(this.lblContatti);
			this.pnlRight.Controls.Add(this.lblManuali);
			this.pnlRight.Controls.Add(this.lblRecenti);
			this.pnlRight.Location = new System.Drawing.Point(1330, 4);
			this.pnlRight.Margin = new System.Windows.Forms.Padding(4);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.Size = new System.Drawing.Size(372, 977);
			this.pnlRight.TabIndex = 44;

            #region manuali X
            // 
            // pbManuali_X_2
            // 
            this.pbManuali_X_2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbManuali_X_2.Location = new System.Drawing.Point(221, 410);
			this.pbManuali_X_2.Margin = new System.Windows.Forms.Padding(4);
			this.pbManuali_X_2.Name = "pbManuali_X_2";
			this.pbManuali_X_2.Size = new System.Drawing.Size(48, 57);
			this.pbManuali_X_2.TabIndex = 53;
			this.pbManuali_X_2.TabStop = false;
			this.pbManuali_X_2.Click += new System.EventHandler(this.pbManuali_X_2_Click);
			// 
			// pbManuali_X_1
			// 
			this.pbManuali_X_1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbManuali_X_1.Location = new System.Drawing.Point(111, 410);
			this.pbManuali_X_1.Margin = new System.Windows.Forms.Padding(4);
			this.pbManuali_X_1.Name = "pbManuali_X_1";
			this.pbManuali_X_1.Size = new System.Drawing.Size(48, 57);
			this.pbManuali_X_1.TabIndex = 52;
			this.pbManuali_X_1.TabStop = false;
			this.pbManuali_X_1.Click += new System.EventHandler(this.pbManuali_X_1_Click);
			// 
			// lblManuali_X_2
			// 
			this.lblManuali_X_2.AutoEllipsis = true;
			this.lblManuali_X_2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblManuali_X_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblManuali_X_2.Location = new System.Drawing.Point(188, 469);
			this.lblManuali_X_2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblManuali_X_2.Name = "lblManuali_X_2";
			this.lblManuali_X_2.Size = new System.Drawing.Size(115, 58);
			this.lblManuali_X_2.TabIndex = 51;
			this.lblManuali_X_2.Text = "_Manuale Programmazione";
			this.lblManuali_X_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblManuali_X_2.Click += new System.EventHandler(this.pbManuali_X_2_Click);
			// 
			// lblManuali_X_1
			// 
			this.lblManuali_X_1.AutoEllipsis = true;
			this.lblManuali_X_1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblManuali_X_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblManuali_X_1.Location = new System.Drawing.Point(77, 469);
			this.lblManuali_X_1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblManuali_X_1.Name = "lblManuali_X_1";
			this.lblManuali_X_1.Size = new System.Drawing.Size(115, 58);
			this.lblManuali_X_1.TabIndex = 50;
			this.lblManuali_X_1.Text = "_Manuale Installazione";
			this.lblManuali_X_1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblManuali_X_1.Click += new System.EventHandler(this.pbManuali_X_1_Click);
			#endregion manuali X
			// 
			// pnlLogon
			// 
			this.pnlLogon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(88)))), ((int)(((byte)(105)))));
			this.pnlLogon.Controls.Add(this.btnLogoff);
			this.pnlLogon.Controls.Add(this.lblUtente);
			this.pnlLogon.Location = new System.Drawing.Point(0, 869);
			this.pnlLogon.Margin = new System.Windows.Forms.Padding(4);
			this.pnlLogon.Name = "pnlLogon";
			this.pnlLogon.Size = new System.Drawing.Size(372, 78);
			this.pnlLogon.TabIndex = 43;
			this.pnlLogon.Visible = false;
			// 
			// btnLogoff
			// 
			this.btnLogoff.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnLogoff.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnLogoff.FlatAppearance.BorderSize = 0;
			this.btnLogoff.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnLogoff.Image = ((System.Drawing.Image)(resources.GetObject("btnLogoff.Image")));
			this.btnLogoff.Location = new System.Drawing.Point(4, 7);
			this.btnLogoff.Margin = new System.Windows.Forms.Padding(4);
			this.btnLogoff.Name = "btnLogoff";
			this.btnLogoff.Size = new System.Drawing.Size(36, 33);
			this.btnLogoff.TabIndex = 1;
			this.btnLogoff.UseVisualStyleBackColor = true;
			this.btnLogoff.Click += new System.EventHandler(this.btnLogoff_Click);
			// 
			// lblUtente
			// 
			this.lblUtente.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblUtente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUtente.ForeColor = System.Drawing.Color.White;
			this.lblUtente.Location = new System.Drawing.Point(44, 9);
			this.lblUtente.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblUtente.Name = "lblUtente";
			this.lblUtente.Size = new System.Drawing.Size(328, 28);
			this.lblUtente.TabIndex = 0;
			this.lblUtente.Text = "Logon";
			this.lblUtente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblUtente.Click += new System.EventHandler(this.btnLogoff_Click);
			#region Manuali
			// 
			// pbManuali_3
			// 
			this.pbManuali_3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbManuali_3.Location = new System.Drawing.Point(268, 299);
			this.pbManuali_3.Margin = new System.Windows.Forms.Padding(4);
			this.pbManuali_3.Name = "pbManuali_3";
			this.pbManuali_3.Size = new System.Drawing.Size(48, 57);
			this.pbManuali_3.TabIndex = 26;
			this.pbManuali_3.TabStop = false;
			this.pbManuali_3.Click += new System.EventHandler(this.pbManuali_3_Click);
			// 
			// lblManuali_3
			// 
			this.lblManuali_3.AutoEllipsis = true;
			this.lblManuali_3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblManuali_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblManuali_3.Location = new System.Drawing.Point(235, 359);
			this.lblManuali_3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblManuali_3.Name = "lblManuali_3";
			this.lblManuali_3.Size = new System.Drawing.Size(115, 47);
			this.lblManuali_3.TabIndex = 25;
			this.lblManuali_3.Text = "_Manuale Prime/Studio";
			this.lblManuali_3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblManuali_3.Click += new System.EventHandler(this.pbManuali_3_Click);
			#endregion Manuali
			#region Assistenza
			// 
			// pbAssistenza_1
			// 
			this.pbAssistenza_1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbAssistenza_1.Location = new System.Drawing.Point(48, 719);
			this.pbAssistenza_1.Margin = new System.Windows.Forms.Padding(4);
			this.pbAssistenza_1.Name = "pbAssistenza_1";
			this.pbAssistenza_1.Size = new System.Drawing.Size(48, 57);
			this.pbAssistenza_1.TabIndex = 24;
			this.pbAssistenza_1.TabStop = false;
			this.pbAssistenza_1.Click += new System.EventHandler(this.pbAssistenza_1_Click);
			// 
			// lblAssistenza_1
			// 
			this.lblAssistenza_1.AutoEllipsis = true;
			this.lblAssistenza_1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblAssistenza_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAssistenza_1.Location = new System.Drawing.Point(13, 783);
			this.lblAssistenza_1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblAssistenza_1.Name = "lblAssistenza_1";
			this.lblAssistenza_1.Size = new System.Drawing.Size(117, 64);
			this.lblAssistenza_1.TabIndex = 23;
			this.lblAssistenza_1.Text = "_Consenti controllo da remoto";
			this.lblAssistenza_1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblAssistenza_1.Click += new System.EventHandler(this.pbAssistenza_1_Click);
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.White;
			this.panel3.Location = new System.Drawing.Point(207, 682);
			this.panel3.Margin = new System.Windows.Forms.Padding(4);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(160, 1);
			this.panel3.TabIndex = 22;
			// 
			// lblAssistenza
			// 
			this.lblAssistenza.AutoEllipsis = true;
			this.lblAssistenza.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAssistenza.ForeColor = System.Drawing.Color.White;
			this.lblAssistenza.Location = new System.Drawing.Point(16, 667);
			this.lblAssistenza.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblAssistenza.Name = "lblAssistenza";
			this.lblAssistenza.Size = new System.Drawing.Size(199, 28);
			this.lblAssistenza.TabIndex = 21;
			this.lblAssistenza.Text = "_Assistenza";
			#endregion Assistenza
			#region Contatti
			// 
			// pbContatti_1
			// 
			this.pbContatti_1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbContatti_1.Location = new System.Drawing.Point(48, 564);
			this.pbContatti_1.Margin = new System.Windows.Forms.Padding(4);
			this.pbContatti_1.Name = "pbContatti_1";
			this.pbContatti_1.Size = new System.Drawing.Size(48, 57);
			this.pbContatti_1.TabIndex = 20;
			this.pbContatti_1.TabStop = false;
			this.pbContatti_1.Click += new System.EventHandler(this.pbContatti_1_Click);
			#endregion Contatti
			#region Manuali
			// 
			// pbManuali_2
			// 
			this.pbManuali_2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbManuali_2.Location = new System.Drawing.Point(153, 299);
			this.pbManuali_2.Margin = new System.Windows.Forms.Padding(4);
			this.pbManuali_2.Name = "pbManuali_2";
			this.pbManuali_2.Size = new System.Drawing.Size(48, 57);
			this.pbManuali_2.TabIndex = 19;
			this.pbManuali_2.TabStop = false;
			this.pbManuali_2.Click += new System.EventHandler(this.pbManuali_2_Click);
			// 
			// pbManuali_1
			// 
			this.pbManuali_1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbManuali_1.Location = new System.Drawing.Point(43, 299);
			this.pbManuali_1.Margin = new System.Windows.Forms.Padding(4);
			this.pbManuali_1.Name = "pbManuali_1";
			this.pbManuali_1.Size = new System.Drawing.Size(48, 57);
			this.pbManuali_1.TabIndex = 18;
			this.pbManuali_1.TabStop = false;
			this.pbManuali_1.Click += new System.EventHandler(this.pbManuali_1_Click);
			// 
			// lblContatti_1
			// 
			this.lblContatti_1.AutoEllipsis = true;
			this.lblContatti_1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblContatti_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblContatti_1.Location = new System.Drawing.Point(19, 628);
			this.lblContatti_1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblContatti_1.Name = "lblContatti_1";
			this.lblContatti_1.Size = new System.Drawing.Size(108, 47);
			this.lblContatti_1.TabIndex = 17;
			this.lblContatti_1.Text = "_Invio E-Mail";
			this.lblContatti_1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblContatti_1.Click += new System.EventHandler(this.pbContatti_1_Click);
			// 
			// lblManuali_2
			// 
			this.lblManuali_2.AutoEllipsis = true;
			this.lblManuali_2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblManuali_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblManuali_2.Location = new System.Drawing.Point(119, 359);
			this.lblManuali_2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblManuali_2.Name = "lblManuali_2";
			this.lblManuali_2.Size = new System.Drawing.Size(115, 47);
			this.lblManuali_2.TabIndex = 16;
			this.lblManuali_2.Text = "_Manuale Programmazione";
			this.lblManuali_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblManuali_2.Click += new System.EventHandler(this.pbManuali_2_Click);
			// 
			// lblManuali_1
			// 
			this.lblManuali_1.AutoEllipsis = true;
			this.lblManuali_1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblManuali_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblManuali_1.Location = new System.Drawing.Point(9, 359);
			this.lblManuali_1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblManuali_1.Name = "lblManuali_1";
			this.lblManuali_1.Size = new System.Drawing.Size(115, 47);
			this.lblManuali_1.TabIndex = 15;
			this.lblManuali_1.Text = "_Manuale Installazione";
			this.lblManuali_1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblManuali_1.Click += new System.EventHandler(this.pbManuali_1_Click);
			#endregion Manuali
			#region Recenti
			// 
			// lblRecenti_Altri
			// 
			this.lblRecenti_Altri.AutoEllipsis = true;
			this.lblRecenti_Altri.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblRecenti_Altri.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRecenti_Altri.Location = new System.Drawing.Point(21, 233);
			this.lblRecenti_Altri.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblRecenti_Altri.Name = "lblRecenti_Altri";
			this.lblRecenti_Altri.Size = new System.Drawing.Size(339, 28);
			this.lblRecenti_Altri.TabIndex = 11;
			this.lblRecenti_Altri.Text = "_Altri...";
			this.lblRecenti_Altri.Click += new System.EventHandler(this.lblRecenti_Altri_Click);
			// 
			// lblRecenti_5
			// 
			this.lblRecenti_5.AutoEllipsis = true;
			this.lblRecenti_5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblRecenti_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRecenti_5.Location = new System.Drawing.Point(20, 192);
			this.lblRecenti_5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblRecenti_5.Name = "lblRecenti_5";
			this.lblRecenti_5.Size = new System.Drawing.Size(339, 28);
			this.lblRecenti_5.TabIndex = 10;
			this.lblRecenti_5.Text = "_Nome documento";
			this.lblRecenti_5.Click += new System.EventHandler(this.lblRecenti_Click);
			// 
			// lblRecenti_4
			// 
			this.lblRecenti_4.AutoEllipsis = true;
			this.lblRecenti_4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblRecenti_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRecenti_4.Location = new System.Drawing.Point(20, 151);
			this.lblRecenti_4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblRecenti_4.Name = "lblRecenti_4";
			this.lblRecenti_4.Size = new System.Drawing.Size(339, 28);
			this.lblRecenti_4.TabIndex = 9;
			this.lblRecenti_4.Text = "_Nome documento";
			this.lblRecenti_4.Click += new System.EventHandler(this.lblRecenti_Click);
			// 
			// lblRecenti_3
			// 
			this.lblRecenti_3.AutoEllipsis = true;
			this.lblRecenti_3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblRecenti_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRecenti_3.Location = new System.Drawing.Point(20, 112);
			this.lblRecenti_3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblRecenti_3.Name = "lblRecenti_3";
			this.lblRecenti_3.Size = new System.Drawing.Size(339, 28);
			this.lblRecenti_3.TabIndex = 8;
			this.lblRecenti_3.Text = "_Nome documento";
			this.lblRecenti_3.Click += new System.EventHandler(this.lblRecenti_Click);
			// 
			// lblRecenti_2
			// 
			this.lblRecenti_2.AutoEllipsis = true;
			this.lblRecenti_2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblRecenti_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRecenti_2.Location = new System.Drawing.Point(20, 74);
			this.lblRecenti_2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblRecenti_2.Name = "lblRecenti_2";
			this.lblRecenti_2.Size = new System.Drawing.Size(339, 28);
			this.lblRecenti_2.TabIndex = 7;
			this.lblRecenti_2.Text = "_Nome documento";
			this.lblRecenti_2.Click += new System.EventHandler(this.lblRecenti_Click);
			// 
			// lblRecenti_1
			// 
			this.lblRecenti_1.AutoEllipsis = true;
			this.lblRecenti_1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblRecenti_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRecenti_1.Location = new System.Drawing.Point(20, 34);
			this.lblRecenti_1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblRecenti_1.Name = "lblRecenti_1";
			this.lblRecenti_1.Size = new System.Drawing.Size(339, 28);
			this.lblRecenti_1.TabIndex = 6;
			this.lblRecenti_1.Text = "_Nome documento";
			this.lblRecenti_1.Click += new System.EventHandler(this.lblRecenti_Click);
            #endregion Recenti
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
			this.panel2.Location = new System.Drawing.Point(207, 546);
			this.panel2.Margin = new System.Windows.Forms.Padding(4);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(160, 1);
			this.panel2.TabIndex = 5;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.Location = new System.Drawing.Point(208, 283);
			this.panel1.Margin = new System.Windows.Forms.Padding(4);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(160, 1);
			this.panel1.TabIndex = 4;
			// 
			// Line1
			// 
			this.Line1.BackColor = System.Drawing.Color.White;
			this.Line1.Location = new System.Drawing.Point(207, 20);
			this.Line1.Margin = new System.Windows.Forms.Padding(4);
			this.Line1.Name = "Line1";
			this.Line1.Size = new System.Drawing.Size(160, 1);
			this.Line1.TabIndex = 3;
			// 
			// lblContatti
			// 
			this.lblContatti.AutoEllipsis = true;
			this.lblContatti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblContatti.ForeColor = System.Drawing.Color.White;
			this.lblContatti.Location = new System.Drawing.Point(16, 532);
			this.lblContatti.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblContatti.Name = "lblContatti";
			this.lblContatti.Size = new System.Drawing.Size(199, 28);
			this.lblContatti.TabIndex = 2;
			this.lblContatti.Text = "_Contattaci";
			// 
			// lblManuali
			// 
			this.lblManuali.AutoEllipsis = true;
			this.lblManuali.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblManuali.ForeColor = System.Drawing.Color.White;
			this.lblManuali.Location = new System.Drawing.Point(19, 268);
			this.lblManuali.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblManuali.Name = "lblManuali";
			this.lblManuali.Size = new System.Drawing.Size(199, 28);
			this.lblManuali.TabIndex = 1;
			this.lblManuali.Text = "_Manualistica";
			// 
			// lblRecenti
			// 
			this.lblRecenti.AutoEllipsis = true;
			this.lblRecenti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRecenti.ForeColor = System.Drawing.Color.White;
			this.lblRecenti.Location = new System.Drawing.Point(16, 5);
			this.lblRecenti.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblRecenti.Name = "lblRecenti";
			this.lblRecenti.Size = new System.Drawing.Size(199, 28);
			this.lblRecenti.TabIndex = 0;
			this.lblRecenti.Text = "_Documenti recenti";
			// 
			// mainPanel
			// 
			this.mainPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.mainPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(88)))), ((int)(((byte)(105)))));
			this.mainPanel.Location = new System.Drawing.Point(0, 4);
			this.mainPanel.Margin = new System.Windows.Forms.Padding(4);
			this.mainPanel.Name = "mainPanel";
			this.mainPanel.Size = new System.Drawing.Size(1326, 977);
			this.mainPanel.TabIndex = 20;
			// 
			// FormMain_Fill_Panel
			// 
			this.FormMain_Fill_Panel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
			this.FormMain_Fill_Panel.Controls.Add(this.ultraTabControl1);
			this.FormMain_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.FormMain_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FormMain_Fill_Panel.Location = new System.Drawing.Point(0, 113);
			this.FormMain_Fill_Panel.Margin = new System.Windows.Forms.Padding(4);
			this.FormMain_Fill_Panel.Name = "FormMain_Fill_Panel";
			this.FormMain_Fill_Panel.Size = new System.Drawing.Size(1705, 1008);
			this.FormMain_Fill_Panel.TabIndex = 0;
			// 
			// ultraTabControl1
			// 
			this.ultraTabControl1.ContextMenuStrip = this.contextMenuStrip2;
			this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
			this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
			this.ultraTabControl1.Margin = new System.Windows.Forms.Padding(4);
			this.ultraTabControl1.Name = "ultraTabControl1";
			this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.ultraTabControl1.Size = new System.Drawing.Size(1705, 1008);
			this.ultraTabControl1.TabIndex = 0;
			appearance49.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance49.BackColor2 = System.Drawing.Color.WhiteSmoke;
			appearance49.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			ultraTab1.ClientAreaAppearance = appearance49;
			ultraTab1.Key = "_start_page";
			ultraTab1.TabPage = this.ultraTabPageControl1;
			ultraTab1.Text = "_start_page";
			this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
			this.ultraTabControl1.Visible = false;
			this.ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
			// 
			// contextMenuStrip2
			// 
			this.contextMenuStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.salvaToolStripMenuItem,
            this.chiudiToolStripMenuItem});
			this.contextMenuStrip2.Name = "contextMenuStrip2";
			this.contextMenuStrip2.Size = new System.Drawing.Size(129, 56);
			this.contextMenuStrip2.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip2_Opening);
			this.contextMenuStrip2.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip2_ItemClicked);
			// 
			// salvaToolStripMenuItem
			// 
			this.salvaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("salvaToolStripMenuItem.Image")));
			this.salvaToolStripMenuItem.Name = "salvaToolStripMenuItem";
			this.salvaToolStripMenuItem.Size = new System.Drawing.Size(128, 26);
			this.salvaToolStripMenuItem.Tag = "1";
			this.salvaToolStripMenuItem.Text = "_salva";
			// 
			// chiudiToolStripMenuItem
			// 
			this.chiudiToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("chiudiToolStripMenuItem.Image")));
			this.chiudiToolStripMenuItem.Name = "chiudiToolStripMenuItem";
			this.chiudiToolStripMenuItem.Size = new System.Drawing.Size(128, 26);
			this.chiudiToolStripMenuItem.Tag = "2";
			this.chiudiToolStripMenuItem.Text = "_chiudi";
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Margin = new System.Windows.Forms.Padding(4);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1701, 981);
			// 
			// contextMenu1
			// 
			this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.Text = "Voce 1";
			// 
			// AddAppointmentMenu
			// 
			this.AddAppointmentMenu.Index = 0;
			this.AddAppointmentMenu.Text = "Add Appointment";
			// 
			// EditAppointmentMenu
			// 
			this.EditAppointmentMenu.Index = 1;
			this.EditAppointmentMenu.Text = "Edit Appointment";
			// 
			// DeleteAppointmentMenu
			// 
			this.DeleteAppointmentMenu.Index = 2;
			this.DeleteAppointmentMenu.Text = "Delete Appointment";
			// 
			// contextMenuCalendario
			// 
			this.contextMenuCalendario.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.AddAppointmentMenu,
            this.EditAppointmentMenu,
            this.DeleteAppointmentMenu});
			// 
			// toolStrip1
			// 
			this.toolStrip1.AutoSize = false;
			this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
			this.toolStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsNuovo,
            this.tsApri,
            this.tsSalva,
            this.tsSalvaCome,
            this.tsStampa,
            this.tsLeggi,
            this.tsScrivi,
            this.tsScriviQuick,
            this.tsService,
            this.tsMonitoraggio,
            this.tsAbout,
            this.tsHelp,
            this.tsFirmware,
            this.tsSoftware,
            this.tsGruppi,
            this.tsUtenti,
            this.tsCalendario,
            this.tsArchivio,
            this.tsHome,
            this.tsImpostazioni});
			this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStrip1.Size = new System.Drawing.Size(1705, 113);
			this.toolStrip1.TabIndex = 40;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// tsNuovo
			// 
			this.tsNuovo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.tsNuovo.ForeColor = System.Drawing.Color.White;
			this.tsNuovo.Image = ((System.Drawing.Image)(resources.GetObject("tsNuovo.Image")));
			this.tsNuovo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsNuovo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsNuovo.Name = "tsNuovo";
			this.tsNuovo.Size = new System.Drawing.Size(53, 110);
			this.tsNuovo.Text = "_Nuovo";
			this.tsNuovo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tsNuovo.Click += new System.EventHandler(this.tsNuovo_Click);
			// 
			// tsApri
			// 
			this.tsApri.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.tsApri.ForeColor = System.Drawing.Color.White;
			this.tsApri.Image = ((System.Drawing.Image)(resources.GetObject("tsApri.Image")));
			this.tsApri.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsApri.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsApri.Name = "tsApri";
			this.tsApri.Size = new System.Drawing.Size(42, 110);
			this.tsApri.Text = "_Apri";
			this.tsApri.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tsApri.Click += new System.EventHandler(this.tsApri_Click);
			// 
			// tsSalva
			// 
			this.tsSalva.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.tsSalva.ForeColor = System.Drawing.Color.White;
			this.tsSalva.Image = ((System.Drawing.Image)(resources.GetObject("tsSalva.Image")));
			this.tsSalva.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsSalva.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsSalva.Name = "tsSalva";
			this.tsSalva.Size = new System.Drawing.Size(48, 110);
			this.tsSalva.Text = "_Salva";
			this.tsSalva.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tsSalva.Click += new System.EventHandler(this.tsSalva_Click);
			// 
			// tsSalvaCome
			// 
			this.tsSalvaCome.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.tsSalvaCome.ForeColor = System.Drawing.Color.White;
			this.tsSalvaCome.Image = ((System.Drawing.Image)(resources.GetObject("tsSalvaCome.Image")));
			this.tsSalvaCome.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsSalvaCome.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsSalvaCome.Name = "tsSalvaCome";
			this.tsSalvaCome.Size = new System.Drawing.Size(82, 110);
			this.tsSalvaCome.Text = "_Salva come";
			this.tsSalvaCome.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tsSalvaCome.Click += new System.EventHandler(this.tsSalvaCome_Click);
			// 
			// tsStampa
			// 
			this.tsStampa.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.tsStampa.ForeColor = System.Drawing.Color.White;
			this.tsStampa.Image = ((System.Drawing.Image)(resources.GetObject("tsStampa.Image")));
			this.tsStampa.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsStampa.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsStampa.Name = "tsStampa";
			this.tsStampa.Size = new System.Drawing.Size(61, 110);
			this.tsStampa.Text = "_Stampa";
			this.tsStampa.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tsStampa.Click += new System.EventHandler(this.tsStampa_Click);
			// 
			// tsLeggi
			// 
			this.tsLeggi.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.tsLeggi.ForeColor = System.Drawing.Color.White;
			this.tsLeggi.Image = ((System.Drawing.Image)(resources.GetObject("tsLeggi.Image")));
			this.tsLeggi.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsLeggi.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsLeggi.Name = "tsLeggi";
			this.tsLeggi.Size = new System.Drawing.Size(49, 110);
			this.tsLeggi.Text = "_Leggi";
			this.tsLeggi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tsLeggi.Click += new System.EventHandler(this.tsLeggi_Click);
			// 
			// tsScrivi
			// 
			this.tsScrivi.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.tsScrivi.ForeColor = System.Drawing.Color.White;
			this.tsScrivi.Image = ((System.Drawing.Image)(resources.GetObject("tsScrivi.Image")));
			this.tsScrivi.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsScrivi.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsScrivi.Name = "tsScrivi";
			this.tsScrivi.Size = new System.Drawing.Size(47, 110);
			this.tsScrivi.Text = "_Scrivi";
			this.tsScrivi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tsScrivi.Click += new System.EventHandler(this.tsScrivi_Click);
			// 
			// tsScriviQuick
			// 
			this.tsScriviQuick.Enabled = false;
			this.tsScriviQuick.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.tsScriviQuick.ForeColor = System.Drawing.Color.White;
			this.tsScriviQuick.Image = ((System.Drawing.Image)(resources.GetObject("tsScriviQuick.Image")));
			this.tsScriviQuick.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsScriviQuick.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsScriviQuick.Name = "tsScriviQuick";
			this.tsScriviQuick.Size = new System.Drawing.Size(69, 110);
			this.tsScriviQuick.Text = "_Scrivi diff.";
			this.tsScriviQuick.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tsScriviQuick.ToolTipText = "_Scrivi diff.";
			this.tsScriviQuick.Click += new System.EventHandler(this.tsScriviQuick_Click);
			// 
			// tsService
			// 
			this.tsService.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.tsService.ForeColor = System.Drawing.Color.White;
			this.tsService.Image = ((System.Drawing.Image)(resources.GetObject("tsService.Image")));
			this.tsService.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsService.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsService.Name = "tsService";
			this.tsService.Size = new System.Drawing.Size(97, 110);
			this.tsService.Text = "_Manutenzione";
			this.tsService.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tsService.ToolTipText = "_Manutenzione";
			this.tsService.Click += new System.EventHandler(this.tsService_Click);
			// 
			// tsMonitoraggio
			// 
			this.tsMonitoraggio.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.tsMonitoraggio.ForeColor = System.Drawing.Color.White;
			this.tsMonitoraggio.Image = ((System.Drawing.Image)(resources.GetObject("tsMonitoraggio.Image")));
			this.tsMonitoraggio.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsMonitoraggio.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsMonitoraggio.Name = "tsMonitoraggio";
			this.tsMonitoraggio.Size = new System.Drawing.Size(91, 110);
			this.tsMonitoraggio.Text = "_Monitoraggio";
			this.tsMonitoraggio.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tsMonitoraggio.Click += new System.EventHandler(this.tsMonitoraggio_Click);
			// 
			// tsAbout
			// 
			this.tsAbout.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tsAbout.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.tsAbout.ForeColor = System.Drawing.Color.White;
			this.tsAbout.Image = ((System.Drawing.Image)(resources.GetObject("tsAbout.Image")));
			this.tsAbout.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsAbout.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsAbout.Name = "tsAbout";
			this.tsAbout.Size = new System.Drawing.Size(49, 110);
			this.tsAbout.Text = "_About";
			this.tsAbout.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tsAbout.Click += new System.EventHandler(this.tsAbout_Click);
			// 
			// tsHelp
			// 
			this.tsHelp.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tsHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.tsHelp.ForeColor = System.Drawing.Color.White;
			this.tsHelp.Image = ((System.Drawing.Image)(resources.GetObject("tsHelp.Image")));
			this.tsHelp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsHelp.Name = "tsHelp";
			this.tsHelp.Size = new System.Drawing.Size(108, 110);
			this.tsHelp.Text = "_Manuale on-line";
			this.tsHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tsHelp.Click += new System.EventHandler(this.tsHelp_Click);
			// 
			// tsFirmware
			// 
			this.tsFirmware.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tsFirmware.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.tsFirmware.ForeColor = System.Drawing.Color.White;
			this.tsFirmware.Image = ((System.Drawing.Image)(resources.GetObject("tsFirmware.Image")));
			this.tsFirmware.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsFirmware.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsFirmware.Name = "tsFirmware";
			this.tsFirmware.Size = new System.Drawing.Size(153, 110);
			this.tsFirmware.Text = "_Aggiornamento firmware";
			this.tsFirmware.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tsFirmware.Click += new System.EventHandler(this.tsFirmware_Click);
			// 
			// tsSoftware
			// 
			this.tsSoftware.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tsSoftware.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.tsSoftware.ForeColor = System.Drawing.Color.White;
			this.tsSoftware.Image = ((System.Drawing.Image)(resources.GetObject("tsSoftware.Image")));
			this.tsSoftware.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsSoftware.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsSoftware.Name = "tsSoftware";
			this.tsSoftware.Size = new System.Drawing.Size(151, 110);
			this.tsSoftware.Text = "_Aggiornamento software";
			this.tsSoftware.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tsSoftware.Click += new System.EventHandler(this.tsSoftware_Click);
			// 
			// tsGruppi
			// 
			this.tsGruppi.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tsGruppi.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.tsGruppi.ForeColor = System.Drawing.Color.White;
			this.tsGruppi.Image = ((System.Drawing.Image)(resources.GetObject("tsGruppi.Image")));
			this.tsGruppi.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsGruppi.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsGruppi.Name = "tsGruppi";
			this.tsGruppi.Size = new System.Drawing.Size(55, 110);
			this.tsGruppi.Text = "_Gruppi";
			this.tsGruppi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tsGruppi.Click += new System.EventHandler(this.tsGruppi_Click);
			// 
			// tsUtenti
			// 
			this.tsUtenti.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tsUtenti.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.tsUtenti.ForeColor = System.Drawing.Color.White;
			this.tsUtenti.Image = ((System.Drawing.Image)(resources.GetObject("tsUtenti.Image")));
			this.tsUtenti.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsUtenti.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsUtenti.Name = "tsUtenti";
			this.tsUtenti.Size = new System.Drawing.Size(50, 110);
			this.tsUtenti.Text = "_Utenti";
			this.tsUtenti.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tsUtenti.Click += new System.EventHandler(this.tsUtenti_Click);
			// 
			// tsCalendario
			// 
			this.tsCalendario.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tsCalendario.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.tsCalendario.ForeColor = System.Drawing.Color.White;
			this.tsCalendario.Image = ((System.Drawing.Image)(resources.GetObject("tsCalendario.Image")));
			this.tsCalendario.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsCalendario.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsCalendario.Name = "tsCalendario";
			this.tsCalendario.Size = new System.Drawing.Size(78, 110);
			this.tsCalendario.Text = "_Calendario";
			this.tsCalendario.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tsCalendario.Click += new System.EventHandler(this.tsCalendario_Click);
			// 
			// tsArchivio
			// 
			this.tsArchivio.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tsArchivio.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.tsArchivio.ForeColor = System.Drawing.Color.White;
			this.tsArchivio.Image = ((System.Drawing.Image)(resources.GetObject("tsArchivio.Image")));
			this.tsArchivio.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsArchivio.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsArchivio.Name = "tsArchivio";
			this.tsArchivio.Size = new System.Drawing.Size(112, 110);
			this.tsArchivio.Text = "_Gestione archivio";
			this.tsArchivio.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tsArchivio.Click += new System.EventHandler(this.tsArchivio_Click);
			// 
			// tsHome
			// 
			this.tsHome.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tsHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.tsHome.ForeColor = System.Drawing.Color.White;
			this.tsHome.Image = ((System.Drawing.Image)(resources.GetObject("tsHome.Image")));
			this.tsHome.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsHome.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsHome.Name = "tsHome";
			this.tsHome.Size = new System.Drawing.Size(52, 110);
			this.tsHome.Text = "_Home";
			this.tsHome.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tsHome.Click += new System.EventHandler(this.tsHome_Click);
			// 
			// tsImpostazioni
			// 
			this.tsImpostazioni.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tsImpostazioni.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
			this.tsImpostazioni.ForeColor = System.Drawing.Color.White;
			this.tsImpostazioni.Image = ((System.Drawing.Image)(resources.GetObject("tsImpostazioni.Image")));
			this.tsImpostazioni.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsImpostazioni.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsImpostazioni.Name = "tsImpostazioni";
			this.tsImpostazioni.Size = new System.Drawing.Size(88, 110);
			this.tsImpostazioni.Text = "_Impostazioni";
			this.tsImpostazioni.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tsImpostazioni.Click += new System.EventHandler(this.tsImpostazioni_Click);
			// 
			// imageListDxBar
			// 
			this.imageListDxBar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListDxBar.ImageStream")));
			this.imageListDxBar.TransparentColor = System.Drawing.Color.Magenta;
			this.imageListDxBar.Images.SetKeyName(0, "New.bmp");
			this.imageListDxBar.Images.SetKeyName(1, "AssistenzaRemota.bmp");
			this.imageListDxBar.Images.SetKeyName(2, "Contatti.bmp");
			// 
			// imageList5
			// 
			this.imageList5.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList5.ImageStream")));
			this.imageList5.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList5.Images.SetKeyName(0, "SW_Update_1.bmp");
			this.imageList5.Images.SetKeyName(1, "SW_Update_1_Warning.bmp");
			// 
			// frmMain
			// 
			this.AcceptButton = null;
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1705, 1121);
			this.Controls.Add(this.FormMain_Fill_Panel);
			this.Controls.Add(this.toolStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.Shown += new System.EventHandler(this.frmMain_Shown);
			this.Layout += new System.Windows.Forms.LayoutEventHandler(this.frmMain_Layout);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.pnlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.pnlRight.ResumeLayout(false);
			#region manuali X
			((System.ComponentModel.ISupportInitialize)(this.pbManuali_X_2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbManuali_X_1)).EndInit();
			#endregion manuali X
			this.pnlLogon.ResumeLayout(false);
			#region Manuali
			((System.ComponentModel.ISupportInitialize)(this.pbManuali_3)).EndInit();
			#endregion Manuali
			#region Assistenza
			((System.ComponentModel.ISupportInitialize)(this.pbAssistenza_1)).EndInit();
			#endregion Assistenza
			#region Contatti
			((System.ComponentModel.ISupportInitialize)(this.pbContatti_1)).EndInit();
			#endregion Contatti
			#region Manuali
			((System.ComponentModel.ISupportInitialize)(this.pbManuali_2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbManuali_1)).EndInit();
			#endregion Manuali
			this.FormMain_Fill_Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
			this.ultraTabControl1.ResumeLayout(false);
			this.contextMenuStrip2.ResumeLayout(false);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
   }
  }
}
