namespace DorraLia {
	partial class Camera_Ctrl_1 {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
 				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Camera_Ctrl_1));
			this.ImageListButton1 = new System.Windows.Forms.ImageList(this.components);
			this.ImageListButtonZoom1 = new System.Windows.Forms.ImageList(this.components);
			this.wbViewer = new System.Windows.Forms.WebBrowser();
			this.ImageListButtonZoom = new System.Windows.Forms.ImageList(this.components);
			this.ImageListButton = new System.Windows.Forms.ImageList(this.components);
			this.btnTools = new System.Windows.Forms.Button();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.panel_V = new System.Windows.Forms.Panel();
			this.panel_O = new System.Windows.Forms.Panel();
			this.btnZoomIN = new System.Windows.Forms.Button();
			this.btnZoomOUT = new System.Windows.Forms.Button();
			this.pnlTools = new System.Windows.Forms.Panel();
			this.btnRELOAD = new System.Windows.Forms.Button();
			this.btnBottomRight = new System.Windows.Forms.Button();
			this.btnBottomLeft = new System.Windows.Forms.Button();
			this.btnTopRight = new System.Windows.Forms.Button();
			this.btnTopLeft = new System.Windows.Forms.Button();
			this.cmbPresets = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.btnZoomIN1 = new System.Windows.Forms.Button();
			this.btnZoomOUT1 = new System.Windows.Forms.Button();
			this.btnDOWN = new System.Windows.Forms.Button();
			this.btnRIGHT = new System.Windows.Forms.Button();
			this.btnLEFT = new System.Windows.Forms.Button();
			this.btnUP = new System.Windows.Forms.Button();
			this.pnlTools.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbPresets)).BeginInit();
			this.SuspendLayout();
			// 
			// ImageListButton1
			// 
			this.ImageListButton1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageListButton1.ImageStream")));
			this.ImageListButton1.TransparentColor = System.Drawing.Color.Transparent;
			this.ImageListButton1.Images.SetKeyName(0, "btnUp1.bmp");
			this.ImageListButton1.Images.SetKeyName(1, "btnLeft1.bmp");
			this.ImageListButton1.Images.SetKeyName(2, "btnRight1.bmp");
			this.ImageListButton1.Images.SetKeyName(3, "btnDown1.bmp");
			this.ImageListButton1.Images.SetKeyName(4, "btnUp_S1.bmp");
			this.ImageListButton1.Images.SetKeyName(5, "btnLeft_S1.bmp");
			this.ImageListButton1.Images.SetKeyName(6, "btnRight_S1.bmp");
			this.ImageListButton1.Images.SetKeyName(7, "btnDown_S1.bmp");
			this.ImageListButton1.Images.SetKeyName(8, "btnTopLeft1.bmp");
			this.ImageListButton1.Images.SetKeyName(9, "btnTopRight1.bmp");
			this.ImageListButton1.Images.SetKeyName(10, "btnBottonLeft1.bmp");
			this.ImageListButton1.Images.SetKeyName(11, "btnBottonRight1.bmp");
			this.ImageListButton1.Images.SetKeyName(12, "btnTopLeft_S1.bmp");
			this.ImageListButton1.Images.SetKeyName(13, "btnTopRight_S1.bmp");
			this.ImageListButton1.Images.SetKeyName(14, "btnBottonLeft_S1.bmp");
			this.ImageListButton1.Images.SetKeyName(15, "btnBottonRight_S1.bmp");
			this.ImageListButton1.Images.SetKeyName(16, "btnReload1.bmp");
			this.ImageListButton1.Images.SetKeyName(17, "btnReload_S1.bmp");
			this.ImageListButton1.Images.SetKeyName(18, "btnTools2.bmp");
			this.ImageListButton1.Images.SetKeyName(19, "btnTools_S1.bmp");
			// 
			// ImageListButtonZoom1
			// 
			this.ImageListButtonZoom1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageListButtonZoom1.ImageStream")));
			this.ImageListButtonZoom1.TransparentColor = System.Drawing.Color.Transparent;
			this.ImageListButtonZoom1.Images.SetKeyName(0, "btnPiu1.bmp");
			this.ImageListButtonZoom1.Images.SetKeyName(1, "btnMeno1.bmp");
			this.ImageListButtonZoom1.Images.SetKeyName(2, "btnPiu_S1.bmp");
			this.ImageListButtonZoom1.Images.SetKeyName(3, "btnMeno_S1.bmp");
			// 
			// wbViewer
			// 
			this.wbViewer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wbViewer.Location = new System.Drawing.Point(0, 0);
			this.wbViewer.MinimumSize = new System.Drawing.Size(20, 20);
			this.wbViewer.Name = "wbViewer";
			this.wbViewer.ScrollBarsEnabled = false;
			this.wbViewer.Size = new System.Drawing.Size(1006, 652);
			this.wbViewer.TabIndex = 30;
			// 
			// ImageListButtonZoom
			// 
			this.ImageListButtonZoom.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageListButtonZoom.ImageStream")));
			this.ImageListButtonZoom.TransparentColor = System.Drawing.Color.Transparent;
			this.ImageListButtonZoom.Images.SetKeyName(0, "btnPiu.bmp");
			this.ImageListButtonZoom.Images.SetKeyName(1, "btnMeno.bmp");
			this.ImageListButtonZoom.Images.SetKeyName(2, "btnPiu_S.bmp");
			this.ImageListButtonZoom.Images.SetKeyName(3, "btnMeno_S.bmp");
			// 
			// ImageListButton
			// 
			this.ImageListButton.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageListButton.ImageStream")));
			this.ImageListButton.TransparentColor = System.Drawing.Color.Transparent;
			this.ImageListButton.Images.SetKeyName(0, "btnUp.bmp");
			this.ImageListButton.Images.SetKeyName(1, "btnLeft.bmp");
			this.ImageListButton.Images.SetKeyName(2, "btnRight.bmp");
			this.ImageListButton.Images.SetKeyName(3, "btnDown.bmp");
			this.ImageListButton.Images.SetKeyName(4, "btnUP_S.bmp");
			this.ImageListButton.Images.SetKeyName(5, "btnLeft_S.bmp");
			this.ImageListButton.Images.SetKeyName(6, "btnRight_S.bmp");
			this.ImageListButton.Images.SetKeyName(7, "btnDown_S.bmp");
			// 
			// btnTools
			// 
			this.btnTools.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnTools.FlatAppearance.BorderSize = 0;
			this.btnTools.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnTools.ImageIndex = 18;
			this.btnTools.ImageList = this.ImageListButton1;
			this.btnTools.Location = new System.Drawing.Point(859, -2);
			this.btnTools.Name = "btnTools";
			this.btnTools.Size = new System.Drawing.Size(27, 27);
			this.btnTools.TabIndex = 32;
			this.btnTools.UseVisualStyleBackColor = true;
			this.btnTools.Click += new System.EventHandler(this.btnTools_Click);
			this.btnTools.MouseEnter += new System.EventHandler(this.btnTools_MouseEnter);
			this.btnTools.MouseLeave += new System.EventHandler(this.btnTools_MouseLeave);
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(3, 623);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(100, 20);
			this.textBox1.TabIndex = 33;
			this.textBox1.Visible = false;
			// 
			// panel_V
			// 
			this.panel_V.BackColor = System.Drawing.Color.White;
			this.panel_V.Cursor = System.Windows.Forms.Cursors.No;
			this.panel_V.Location = new System.Drawing.Point(475, 273);
			this.panel_V.Name = "panel_V";
			this.panel_V.Size = new System.Drawing.Size(1, 20);
			this.panel_V.TabIndex = 34;
			this.panel_V.Visible = false;
			// 
			// panel_O
			// 
			this.panel_O.BackColor = System.Drawing.Color.White;
			this.panel_O.Cursor = System.Windows.Forms.Cursors.No;
			this.panel_O.Location = new System.Drawing.Point(466, 283);
			this.panel_O.Name = "panel_O";
			this.panel_O.Size = new System.Drawing.Size(20, 1);
			this.panel_O.TabIndex = 35;
			this.panel_O.Visible = false;
			// 
			// btnZoomIN
			// 
			this.btnZoomIN.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnZoomIN.FlatAppearance.BorderSize = 0;
			this.btnZoomIN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnZoomIN.ImageIndex = 0;
			this.btnZoomIN.ImageList = this.ImageListButtonZoom1;
			this.btnZoomIN.Location = new System.Drawing.Point(978, -2);
			this.btnZoomIN.Name = "btnZoomIN";
			this.btnZoomIN.Size = new System.Drawing.Size(27, 27);
			this.btnZoomIN.TabIndex = 37;
			this.btnZoomIN.UseVisualStyleBackColor = true;
			this.btnZoomIN.Visible = false;
			this.btnZoomIN.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnZoomIN_MouseDown);
			this.btnZoomIN.MouseEnter += new System.EventHandler(this.btnZoomIN_MouseEnter);
			this.btnZoomIN.MouseLeave += new System.EventHandler(this.btnZoomIN_MouseLeave);
			this.btnZoomIN.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnZoomIN_MouseUp);
			// 
			// btnZoomOUT
			// 
			this.btnZoomOUT.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnZoomOUT.FlatAppearance.BorderSize = 0;
			this.btnZoomOUT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnZoomOUT.ImageIndex = 1;
			this.btnZoomOUT.ImageList = this.ImageListButtonZoom1;
			this.btnZoomOUT.Location = new System.Drawing.Point(951, -2);
			this.btnZoomOUT.Name = "btnZoomOUT";
			this.btnZoomOUT.Size = new System.Drawing.Size(27, 27);
			this.btnZoomOUT.TabIndex = 36;
			this.btnZoomOUT.UseVisualStyleBackColor = true;
			this.btnZoomOUT.Visible = false;
			this.btnZoomOUT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnZoomOUT_MouseDown);
			this.btnZoomOUT.MouseEnter += new System.EventHandler(this.btnZoomOUT_MouseEnter);
			this.btnZoomOUT.MouseLeave += new System.EventHandler(this.btnZoomOUT_MouseLeave);
			this.btnZoomOUT.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnZoomOUT_MouseUp);
			// 
			// pnlTools
			// 
			this.pnlTools.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlTools.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(39)))), ((int)(((byte)(36)))));
			this.pnlTools.Controls.Add(this.btnRELOAD);
			this.pnlTools.Controls.Add(this.btnBottomRight);
			this.pnlTools.Controls.Add(this.btnBottomLeft);
			this.pnlTools.Controls.Add(this.btnTopRight);
			this.pnlTools.Controls.Add(this.btnTopLeft);
			this.pnlTools.Controls.Add(this.cmbPresets);
			this.pnlTools.Controls.Add(this.btnZoomIN1);
			this.pnlTools.Controls.Add(this.btnZoomOUT1);
			this.pnlTools.Controls.Add(this.btnDOWN);
			this.pnlTools.Controls.Add(this.btnRIGHT);
			this.pnlTools.Controls.Add(this.btnLEFT);
			this.pnlTools.Controls.Add(this.btnUP);
			this.pnlTools.Location = new System.Drawing.Point(858, 18);
			this.pnlTools.Name = "pnlTools";
			this.pnlTools.Size = new System.Drawing.Size(149, 148);
			this.pnlTools.TabIndex = 38;
			this.pnlTools.Visible = false;
			this.pnlTools.DoubleClick += new System.EventHandler(this.pnlTools_DoubleClick);
			// 
			// btnRELOAD
			// 
			this.btnRELOAD.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnRELOAD.FlatAppearance.BorderSize = 0;
			this.btnRELOAD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnRELOAD.ImageIndex = 16;
			this.btnRELOAD.ImageList = this.ImageListButton1;
			this.btnRELOAD.Location = new System.Drawing.Point(58, 36);
			this.btnRELOAD.Name = "btnRELOAD";
			this.btnRELOAD.Size = new System.Drawing.Size(27, 27);
			this.btnRELOAD.TabIndex = 28;
			this.btnRELOAD.UseVisualStyleBackColor = true;
			this.btnRELOAD.Click += new System.EventHandler(this.btnRELOAD_Click);
			this.btnRELOAD.MouseEnter += new System.EventHandler(this.btnRELOAD_MouseEnter);
			this.btnRELOAD.MouseLeave += new System.EventHandler(this.btnRELOAD_MouseLeave);
			// 
			// btnBottomRight
			// 
			this.btnBottomRight.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnBottomRight.FlatAppearance.BorderSize = 0;
			this.btnBottomRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBottomRight.ImageIndex = 11;
			this.btnBottomRight.ImageList = this.ImageListButton1;
			this.btnBottomRight.Location = new System.Drawing.Point(98, 66);
			this.btnBottomRight.Name = "btnBottomRight";
			this.btnBottomRight.Size = new System.Drawing.Size(27, 27);
			this.btnBottomRight.TabIndex = 27;
			this.btnBottomRight.UseVisualStyleBackColor = true;
			this.btnBottomRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnBottomRight_MouseDown);
			this.btnBottomRight.MouseEnter += new System.EventHandler(this.btnBottomRight_MouseEnter);
			this.btnBottomRight.MouseLeave += new System.EventHandler(this.btnBottomRight_MouseLeave);
			this.btnBottomRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnBottomRight_MouseUp);
			// 
			// btnBottomLeft
			// 
			this.btnBottomLeft.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnBottomLeft.FlatAppearance.BorderSize = 0;
			this.btnBottomLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBottomLeft.ImageIndex = 10;
			this.btnBottomLeft.ImageList = this.ImageListButton1;
			this.btnBottomLeft.Location = new System.Drawing.Point(20, 66);
			this.btnBottomLeft.Name = "btnBottomLeft";
			this.btnBottomLeft.Size = new System.Drawing.Size(27, 27);
			this.btnBottomLeft.TabIndex = 26;
			this.btnBottomLeft.UseVisualStyleBackColor = true;
			this.btnBottomLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnBottomLeft_MouseDown);
			this.btnBottomLeft.MouseEnter += new System.EventHandler(this.btnBottomLeft_MouseEnter);
			this.btnBottomLeft.MouseLeave += new System.EventHandler(this.btnBottomLeft_MouseLeave);
			this.btnBottomLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnBottomLeft_MouseUp);
			// 
			// btnTopRight
			// 
			this.btnTopRight.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnTopRight.FlatAppearance.BorderSize = 0;
			this.btnTopRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnTopRight.ImageIndex = 9;
			this.btnTopRight.ImageList = this.ImageListButton1;
			this.btnTopRight.Location = new System.Drawing.Point(98, 5);
			this.btnTopRight.Name = "btnTopRight";
			this.btnTopRight.Size = new System.Drawing.Size(27, 27);
			this.btnTopRight.TabIndex = 25;
			this.btnTopRight.UseVisualStyleBackColor = true;
			this.btnTopRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnTopRight_MouseDown);
			this.btnTopRight.MouseEnter += new System.EventHandler(this.btnTopRight_MouseEnter);
			this.btnTopRight.MouseLeave += new System.EventHandler(this.btnTopRight_MouseLeave);
			this.btnTopRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnTopRight_MouseUp);
			// 
			// btnTopLeft
			// 
			this.btnTopLeft.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnTopLeft.FlatAppearance.BorderSize = 0;
			this.btnTopLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnTopLeft.ImageIndex = 8;
			this.btnTopLeft.ImageList = this.ImageListButton1;
			this.btnTopLeft.Location = new System.Drawing.Point(20, 5);
			this.btnTopLeft.Name = "btnTopLeft";
			this.btnTopLeft.Size = new System.Drawing.Size(27, 27);
			this.btnTopLeft.TabIndex = 24;
			this.btnTopLeft.UseVisualStyleBackColor = true;
			this.btnTopLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnTopLeft_MouseDown);
			this.btnTopLeft.MouseEnter += new System.EventHandler(this.btnTopLeft_MouseEnter);
			this.btnTopLeft.MouseLeave += new System.EventHandler(this.btnTopLeft_MouseLeave);
			this.btnTopLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnTopLeft_MouseUp);
			// 
			// cmbPresets
			// 
			this.cmbPresets.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmbPresets.AutoSize = true;
			this.cmbPresets.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cmbPresets.Location = new System.Drawing.Point(14, 125);
			this.cmbPresets.Name = "cmbPresets";
			this.cmbPresets.Size = new System.Drawing.Size(120, 21);
			this.cmbPresets.TabIndex = 23;
			this.cmbPresets.ValueChanged += new System.EventHandler(this.cmbPresets_ValueChanged);
			// 
			// btnZoomIN1
			// 
			this.btnZoomIN1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnZoomIN1.FlatAppearance.BorderSize = 0;
			this.btnZoomIN1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnZoomIN1.ImageIndex = 0;
			this.btnZoomIN1.ImageList = this.ImageListButtonZoom1;
			this.btnZoomIN1.Location = new System.Drawing.Point(106, 96);
			this.btnZoomIN1.Name = "btnZoomIN1";
			this.btnZoomIN1.Size = new System.Drawing.Size(27, 27);
			this.btnZoomIN1.TabIndex = 21;
			this.btnZoomIN1.UseVisualStyleBackColor = true;
			this.btnZoomIN1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnZoomIN_MouseDown);
			this.btnZoomIN1.MouseEnter += new System.EventHandler(this.btnZoomIN1_MouseEnter);
			this.btnZoomIN1.MouseLeave += new System.EventHandler(this.btnZoomIN1_MouseLeave);
			this.btnZoomIN1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnZoomIN_MouseUp);
			// 
			// btnZoomOUT1
			// 
			this.btnZoomOUT1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnZoomOUT1.FlatAppearance.BorderSize = 0;
			this.btnZoomOUT1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnZoomOUT1.ImageIndex = 1;
			this.btnZoomOUT1.ImageList = this.ImageListButtonZoom1;
			this.btnZoomOUT1.Location = new System.Drawing.Point(13, 96);
			this.btnZoomOUT1.Name = "btnZoomOUT1";
			this.btnZoomOUT1.Size = new System.Drawing.Size(27, 27);
			this.btnZoomOUT1.TabIndex = 20;
			this.btnZoomOUT1.UseVisualStyleBackColor = true;
			this.btnZoomOUT1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnZoomOUT_MouseDown);
			this.btnZoomOUT1.MouseEnter += new System.EventHandler(this.btnZoomOUT1_MouseEnter);
			this.btnZoomOUT1.MouseLeave += new System.EventHandler(this.btnZoomOUT1_MouseLeave);
			this.btnZoomOUT1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnZoomOUT_MouseUp);
			// 
			// btnDOWN
			// 
			this.btnDOWN.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnDOWN.FlatAppearance.BorderSize = 0;
			this.btnDOWN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDOWN.ImageIndex = 3;
			this.btnDOWN.ImageList = this.ImageListButton1;
			this.btnDOWN.Location = new System.Drawing.Point(58, 66);
			this.btnDOWN.Name = "btnDOWN";
			this.btnDOWN.Size = new System.Drawing.Size(27, 27);
			this.btnDOWN.TabIndex = 18;
			this.btnDOWN.UseVisualStyleBackColor = true;
			this.btnDOWN.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnDOWN_MouseDown);
			this.btnDOWN.MouseEnter += new System.EventHandler(this.btnDOWN_MouseEnter);
			this.btnDOWN.MouseLeave += new System.EventHandler(this.btnDOWN_MouseLeave);
			this.btnDOWN.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnDOWN_MouseUp);
			// 
			// btnRIGHT
			// 
			this.btnRIGHT.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnRIGHT.FlatAppearance.BorderSize = 0;
			this.btnRIGHT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnRIGHT.ImageIndex = 2;
			this.btnRIGHT.ImageList = this.ImageListButton1;
			this.btnRIGHT.Location = new System.Drawing.Point(98, 36);
			this.btnRIGHT.Name = "btnRIGHT";
			this.btnRIGHT.Size = new System.Drawing.Size(27, 27);
			this.btnRIGHT.TabIndex = 17;
			this.btnRIGHT.UseVisualStyleBackColor = true;
			this.btnRIGHT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnRIGHT_MouseDown);
			this.btnRIGHT.MouseEnter += new System.EventHandler(this.btnRIGHT_MouseEnter);
			this.btnRIGHT.MouseLeave += new System.EventHandler(this.btnRIGHT_MouseLeave);
			this.btnRIGHT.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnRIGHT_MouseUp);
			// 
			// btnLEFT
			// 
			this.btnLEFT.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnLEFT.FlatAppearance.BorderSize = 0;
			this.btnLEFT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnLEFT.ImageIndex = 1;
			this.btnLEFT.ImageList = this.ImageListButton1;
			this.btnLEFT.Location = new System.Drawing.Point(20, 36);
			this.btnLEFT.Name = "btnLEFT";
			this.btnLEFT.Size = new System.Drawing.Size(27, 27);
			this.btnLEFT.TabIndex = 19;
			this.btnLEFT.UseVisualStyleBackColor = true;
			this.btnLEFT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnLEFT_MouseDown);
			this.btnLEFT.MouseEnter += new System.EventHandler(this.btnLEFT_MouseEnter);
			this.btnLEFT.MouseLeave += new System.EventHandler(this.btnLEFT_MouseLeave);
			this.btnLEFT.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnLEFT_MouseUp);
			// 
			// btnUP
			// 
			this.btnUP.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnUP.FlatAppearance.BorderSize = 0;
			this.btnUP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnUP.ImageIndex = 0;
			this.btnUP.ImageList = this.ImageListButton1;
			this.btnUP.Location = new System.Drawing.Point(58, 5);
			this.btnUP.Name = "btnUP";
			this.btnUP.Size = new System.Drawing.Size(27, 27);
			this.btnUP.TabIndex = 16;
			this.btnUP.UseVisualStyleBackColor = true;
			this.btnUP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnUP_MouseDown);
			this.btnUP.MouseEnter += new System.EventHandler(this.btnUP_MouseEnter);
			this.btnUP.MouseLeave += new System.EventHandler(this.btnUP_MouseLeave);
			this.btnUP.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnUP_MouseUp);
			// 
			// Camera_Ctrl_1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.pnlTools);
			this.Controls.Add(this.btnTools);
			this.Controls.Add(this.btnZoomIN);
			this.Controls.Add(this.btnZoomOUT);
			this.Controls.Add(this.panel_O);
			this.Controls.Add(this.panel_V);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.wbViewer);
			this.Name = "Camera_Ctrl_1";
			this.Size = new System.Drawing.Size(1006, 652);
			this.Load += new System.EventHandler(this.Camera_Ctrl_1_Load);
			this.pnlTools.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cmbPresets)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.ImageList ImageListButton1;
		private System.Windows.Forms.ImageList ImageListButtonZoom1;
		private System.Windows.Forms.WebBrowser wbViewer;
		private System.Windows.Forms.ImageList ImageListButtonZoom;
		private System.Windows.Forms.ImageList ImageListButton;
		private System.Windows.Forms.Button btnTools;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Panel panel_V;
		private System.Windows.Forms.Panel panel_O;
		private System.Windows.Forms.Button btnZoomIN;
		private System.Windows.Forms.Button btnZoomOUT;
		private System.Windows.Forms.Panel pnlTools;
		private System.Windows.Forms.Button btnRELOAD;
		private System.Windows.Forms.Button btnBottomRight;
		private System.Windows.Forms.Button btnBottomLeft;
		private System.Windows.Forms.Button btnTopRight;
		private System.Windows.Forms.Button btnTopLeft;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPresets;
		private System.Windows.Forms.Button btnZoomIN1;
		private System.Windows.Forms.Button btnZoomOUT1;
		private System.Windows.Forms.Button btnDOWN;
		private System.Windows.Forms.Button btnRIGHT;
		private System.Windows.Forms.Button btnLEFT;
		private System.Windows.Forms.Button btnUP;
	}
}
