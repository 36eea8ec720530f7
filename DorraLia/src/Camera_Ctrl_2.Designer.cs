namespace DorraLia
{
    partial class Camera_Ctrl_2
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Camera_Ctrl_2));
            this.ImageListButton1 = new System.Windows.Forms.ImageList(this.components);
            this.ImageListButtonZoom1 = new System.Windows.Forms.ImageList(this.components);
            this.ImageListButtonZoom = new System.Windows.Forms.ImageList(this.components);
            this.ImageListButton = new System.Windows.Forms.ImageList(this.components);
            this.btnBottomRight = new System.Windows.Forms.Button();
            this.btnBottomLeft = new System.Windows.Forms.Button();
            this.btnTopRight = new System.Windows.Forms.Button();
            this.btnTopLeft = new System.Windows.Forms.Button();
            this.cmbPresets = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnDOWN = new System.Windows.Forms.Button();
            this.btnUP = new System.Windows.Forms.Button();
            this.btnRIGHT = new System.Windows.Forms.Button();
            this.btnLEFT = new System.Windows.Forms.Button();
            this.btnZoomIN = new System.Windows.Forms.Button();
            this.btnZoomOUT = new System.Windows.Forms.Button();
            this.streamControl1 = new WebEye.StreamControl.WinForms.StreamControl();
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
            // btnBottomRight
            // 
            this.btnBottomRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBottomRight.FlatAppearance.BorderSize = 0;
            this.btnBottomRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBottomRight.ImageIndex = 11;
            this.btnBottomRight.ImageList = this.ImageListButton1;
            this.btnBottomRight.Location = new System.Drawing.Point(976, 622);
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
            this.btnBottomLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBottomLeft.FlatAppearance.BorderSize = 0;
            this.btnBottomLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBottomLeft.ImageIndex = 10;
            this.btnBottomLeft.ImageList = this.ImageListButton1;
            this.btnBottomLeft.Location = new System.Drawing.Point(3, 625);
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
            this.btnTopRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTopRight.FlatAppearance.BorderSize = 0;
            this.btnTopRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTopRight.ImageIndex = 9;
            this.btnTopRight.ImageList = this.ImageListButton1;
            this.btnTopRight.Location = new System.Drawing.Point(976, 0);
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
            this.btnTopLeft.FlatAppearance.BorderSize = 0;
            this.btnTopLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTopLeft.ImageIndex = 8;
            this.btnTopLeft.ImageList = this.ImageListButton1;
            this.btnTopLeft.Location = new System.Drawing.Point(3, 0);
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
            this.cmbPresets.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPresets.AutoSize = true;
            this.cmbPresets.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbPresets.Location = new System.Drawing.Point(850, 631);
            this.cmbPresets.Name = "cmbPresets";
            this.cmbPresets.Size = new System.Drawing.Size(120, 21);
            this.cmbPresets.TabIndex = 23;
            this.cmbPresets.ValueChanged += new System.EventHandler(this.cmbPresets_ValueChanged);
            // 
            // btnDOWN
            // 
            this.btnDOWN.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnDOWN.BackColor = System.Drawing.Color.Black;
            this.btnDOWN.FlatAppearance.BorderSize = 0;
            this.btnDOWN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDOWN.ImageIndex = 3;
            this.btnDOWN.ImageList = this.ImageListButton1;
            this.btnDOWN.Location = new System.Drawing.Point(462, 625);
            this.btnDOWN.Name = "btnDOWN";
            this.btnDOWN.Size = new System.Drawing.Size(83, 27);
            this.btnDOWN.TabIndex = 18;
            this.btnDOWN.UseVisualStyleBackColor = false;
            this.btnDOWN.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnDOWN_MouseDown);
            this.btnDOWN.MouseEnter += new System.EventHandler(this.btnDOWN_MouseEnter);
            this.btnDOWN.MouseLeave += new System.EventHandler(this.btnDOWN_MouseLeave);
            this.btnDOWN.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnDOWN_MouseUp);
            // 
            // btnUP
            // 
            this.btnUP.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnUP.BackColor = System.Drawing.Color.Black;
            this.btnUP.FlatAppearance.BorderSize = 0;
            this.btnUP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUP.ImageIndex = 0;
            this.btnUP.ImageList = this.ImageListButton1;
            this.btnUP.Location = new System.Drawing.Point(462, 0);
            this.btnUP.Name = "btnUP";
            this.btnUP.Size = new System.Drawing.Size(83, 27);
            this.btnUP.TabIndex = 16;
            this.btnUP.UseVisualStyleBackColor = false;
            this.btnUP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnUP_MouseDown);
            this.btnUP.MouseEnter += new System.EventHandler(this.btnUP_MouseEnter);
            this.btnUP.MouseLeave += new System.EventHandler(this.btnUP_MouseLeave);
            this.btnUP.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnUP_MouseUp);
            // 
            // btnRIGHT
            // 
            this.btnRIGHT.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnRIGHT.BackColor = System.Drawing.Color.Black;
            this.btnRIGHT.FlatAppearance.BorderSize = 0;
            this.btnRIGHT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRIGHT.ImageIndex = 2;
            this.btnRIGHT.ImageList = this.ImageListButton1;
            this.btnRIGHT.Location = new System.Drawing.Point(979, 285);
            this.btnRIGHT.Name = "btnRIGHT";
            this.btnRIGHT.Size = new System.Drawing.Size(27, 83);
            this.btnRIGHT.TabIndex = 17;
            this.btnRIGHT.UseVisualStyleBackColor = false;
            this.btnRIGHT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnRIGHT_MouseDown);
            this.btnRIGHT.MouseEnter += new System.EventHandler(this.btnRIGHT_MouseEnter);
            this.btnRIGHT.MouseLeave += new System.EventHandler(this.btnRIGHT_MouseLeave);
            this.btnRIGHT.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnRIGHT_MouseUp);
            // 
            // btnLEFT
            // 
            this.btnLEFT.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnLEFT.BackColor = System.Drawing.Color.Black;
            this.btnLEFT.FlatAppearance.BorderSize = 0;
            this.btnLEFT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLEFT.ImageIndex = 1;
            this.btnLEFT.ImageList = this.ImageListButton1;
            this.btnLEFT.Location = new System.Drawing.Point(1, 285);
            this.btnLEFT.Name = "btnLEFT";
            this.btnLEFT.Size = new System.Drawing.Size(27, 83);
            this.btnLEFT.TabIndex = 19;
            this.btnLEFT.UseVisualStyleBackColor = false;
            this.btnLEFT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnLEFT_MouseDown);
            this.btnLEFT.MouseEnter += new System.EventHandler(this.btnLEFT_MouseEnter);
            this.btnLEFT.MouseLeave += new System.EventHandler(this.btnLEFT_MouseLeave);
            this.btnLEFT.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnLEFT_MouseUp);
            // 
            // btnZoomIN
            // 
            this.btnZoomIN.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnZoomIN.FlatAppearance.BorderSize = 0;
            this.btnZoomIN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZoomIN.ImageIndex = 0;
            this.btnZoomIN.ImageList = this.ImageListButtonZoom1;
            this.btnZoomIN.Location = new System.Drawing.Point(755, 3);
            this.btnZoomIN.Name = "btnZoomIN";
            this.btnZoomIN.Size = new System.Drawing.Size(27, 27);
            this.btnZoomIN.TabIndex = 41;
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
            this.btnZoomOUT.Location = new System.Drawing.Point(728, 3);
            this.btnZoomOUT.Name = "btnZoomOUT";
            this.btnZoomOUT.Size = new System.Drawing.Size(27, 27);
            this.btnZoomOUT.TabIndex = 40;
            this.btnZoomOUT.UseVisualStyleBackColor = true;
            this.btnZoomOUT.Visible = false;
            this.btnZoomOUT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnZoomOUT_MouseDown);
            this.btnZoomOUT.MouseEnter += new System.EventHandler(this.btnZoomOUT_MouseEnter);
            this.btnZoomOUT.MouseLeave += new System.EventHandler(this.btnZoomOUT_MouseLeave);
            this.btnZoomOUT.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnZoomOUT_MouseUp);
            // 
            // streamControl1
            // 
            this.streamControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.streamControl1.Location = new System.Drawing.Point(0, 0);
            this.streamControl1.Margin = new System.Windows.Forms.Padding(2);
            this.streamControl1.Name = "streamControl1";
            this.streamControl1.PreserveStreamAspectRatio = false;
            this.streamControl1.Size = new System.Drawing.Size(1006, 652);
            this.streamControl1.TabIndex = 46;
            // 
            // Camera_Ctrl_2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnBottomLeft);
            this.Controls.Add(this.btnBottomRight);
            this.Controls.Add(this.btnUP);
            this.Controls.Add(this.cmbPresets);
            this.Controls.Add(this.btnTopRight);
            this.Controls.Add(this.btnLEFT);
            this.Controls.Add(this.btnTopLeft);
            this.Controls.Add(this.btnRIGHT);
            this.Controls.Add(this.btnDOWN);
            this.Controls.Add(this.btnZoomIN);
            this.Controls.Add(this.btnZoomOUT);
            this.Controls.Add(this.streamControl1);
            this.Name = "Camera_Ctrl_2";
            this.Size = new System.Drawing.Size(1006, 652);
            ((System.ComponentModel.ISupportInitialize)(this.cmbPresets)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList ImageListButton1;
        private System.Windows.Forms.ImageList ImageListButtonZoom1;
        private System.Windows.Forms.ImageList ImageListButtonZoom;
        private System.Windows.Forms.ImageList ImageListButton;
        private System.Windows.Forms.Button btnBottomRight;
        private System.Windows.Forms.Button btnBottomLeft;
        private System.Windows.Forms.Button btnTopRight;
        private System.Windows.Forms.Button btnTopLeft;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPresets;
        private System.Windows.Forms.Button btnDOWN;
        private System.Windows.Forms.Button btnRIGHT;
        private System.Windows.Forms.Button btnLEFT;
        private System.Windows.Forms.Button btnUP;
        private System.Windows.Forms.Button btnZoomIN;
        private System.Windows.Forms.Button btnZoomOUT;
        private WebEye.StreamControl.WinForms.StreamControl streamControl1;
    }
}
