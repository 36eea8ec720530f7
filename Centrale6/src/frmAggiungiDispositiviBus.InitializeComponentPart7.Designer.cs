using Personal;

namespace Centrale6
{
    
    public partial class frmAggiungiDispositiviBus
    {
        // NOTA: il metodo seguente è richiesto da Progettazione Windows Form
        // Può essere modificato in Progettazione Windows Form.  
        // Non modificarlo nell'editor del codice.
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAggiungiDispositiviBus));
            this.pbLETT_28.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_28.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_28.TabIndex = 129;
            this.pbLETT_28.TabStop = false;
            this.pbLETT_28.Tag = "144";
            this.pbLETT_28.Visible = false;
            this.pbLETT_28.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_27
            // 
            this.pbLETT_27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_27.Image = (System.Drawing.Image)resources.GetObject("pbLETT_27.Image");
            this.pbLETT_27.Location = new System.Drawing.Point(512, 209);
            this.pbLETT_27.Name = "pbLETT_27";
            this.pbLETT_27.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_27.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_27.TabIndex = 128;
            this.pbLETT_27.TabStop = false;
            this.pbLETT_27.Tag = "143";
            this.pbLETT_27.Visible = false;
            this.pbLETT_27.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_26
            // 
            this.pbLETT_26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_26.Image = (System.Drawing.Image)resources.GetObject("pbLETT_26.Image");
            this.pbLETT_26.Location = new System.Drawing.Point(429, 209);
            this.pbLETT_26.Name = "pbLETT_26";
            this.pbLETT_26.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_26.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_26.TabIndex = 127;
            this.pbLETT_26.TabStop = false;
            this.pbLETT_26.Tag = "142";
            this.pbLETT_26.Visible = false;
            this.pbLETT_26.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_24
            // 
            this.pbLETT_24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_24.Image = (System.Drawing.Image)resources.GetObject("pbLETT_24.Image");
            this.pbLETT_24.Location = new System.Drawing.Point(261, 209);
            this.pbLETT_24.Name = "pbLETT_24";
            this.pbLETT_24.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_24.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_24.TabIndex = 126;
            this.pbLETT_24.TabStop = false;
            this.pbLETT_24.Tag = "140";
            this.pbLETT_24.Visible = false;
            this.pbLETT_24.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_19
            // 
            this.pbLETT_19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_19.Image = (System.Drawing.Image)resources.GetObject("pbLETT_19.Image");
            this.pbLETT_19.Location = new System.Drawing.Point(677, 118);
            this.pbLETT_19.Name = "pbLETT_19";
            this.pbLETT_19.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_19.TabIndex = 125;
            this.pbLETT_19.TabStop = false;
            this.pbLETT_19.Tag = "135";
            this.pbLETT_19.Visible = false;
            this.pbLETT_19.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_23
            // 
            this.pbLETT_23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_23.Image = (System.Drawing.Image)resources.GetObject("pbLETT_23.Image");
            this.pbLETT_23.Location = new System.Drawing.Point(177, 209);
            this.pbLETT_23.Name = "pbLETT_23";
            this.pbLETT_23.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_23.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_23.TabIndex = 124;
            this.pbLETT_23.TabStop = false;
            this.pbLETT_23.Tag = "139";
            this.pbLETT_23.Visible = false;
            this.pbLETT_23.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_22
            // 
            this.pbLETT_22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_22.Image = (System.Drawing.Image)resources.GetObject("pbLETT_22.Image");
            this.pbLETT_22.Location = new System.Drawing.Point(93, 209);
            this.pbLETT_22.Name = "pbLETT_22";
            this.pbLETT_22.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_22.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_22.TabIndex = 123;
            this.pbLETT_22.TabStop = false;
            this.pbLETT_22.Tag = "138";
            this.pbLETT_22.Visible = false;
            this.pbLETT_22.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_21
            // 
            this.pbLETT_21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_21.Image = (System.Drawing.Image)resources.GetObject("pbLETT_21.Image");
            this.pbLETT_21.Location = new System.Drawing.Point(9, 209);
            this.pbLETT_21.Name = "pbLETT_21";
            this.pbLETT_21.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_21.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_21.TabIndex = 122;
            this.pbLETT_21.TabStop = false;
            this.pbLETT_21.Tag = "137";
            this.pbLETT_21.Visible = false;
            this.pbLETT_21.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_20
            // 
            this.pbLETT_20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_20.Image = (System.Drawing.Image)resources.GetObject("pbLETT_20.Image");
            this.pbLETT_20.Location = new System.Drawing.Point(760, 118);
            this.pbLETT_20.Name = "pbLETT_20";
            this.pbLETT_20.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_20.TabIndex = 121;
            this.pbLETT_20.TabStop = false;
            this.pbLETT_20.Tag = "136";
            this.pbLETT_20.Visible = false;
            this.pbLETT_20.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_18
            // 
            this.pbLETT_18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_18.Image = (System.Drawing.Image)resources.GetObject("pbLETT_18.Image");
            this.pbLETT_18.Location = new System.Drawing.Point(595, 118);
            this.pbLETT_18.Name = "pbLETT_18";
            this.pbLETT_18.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_18.TabIndex = 120;
            this.pbLETT_18.TabStop = false;
            this.pbLETT_18.Tag = "134";
            this.pbLETT_18.Visible = false;
            this.pbLETT_18.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_13
            // 
            this.pbLETT_13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_13.Image = (System.Drawing.Image)resources.GetObject("pbLETT_13.Image");
            this.pbLETT_13.Location = new System.Drawing.Point(177, 118);
            this.pbLETT_13.Name = "pbLETT_13";
            this.pbLETT_13.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_13.TabIndex = 119;
            this.pbLETT_13.TabStop = false;
            this.pbLETT_13.Tag = "129";
            this.pbLETT_13.Visible = false;
            this.pbLETT_13.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_17
            // 
            this.pbLETT_17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_17.Image = (System.Drawing.Image)resources.GetObject("pbLETT_17.Image");
            this.pbLETT_17.Location = new System.Drawing.Point(512, 118);
            this.pbLETT_17.Name = "pbLETT_17";
            this.pbLETT_17.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_17.TabIndex = 118;
            this.pbLETT_17.TabStop = false;
            this.pbLETT_17.Tag = "133";
            this.pbLETT_17.Visible = false;
            this.pbLETT_17.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_16
            // 
            this.pbLETT_16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_16.Image = (System.Drawing.Image)resources.GetObject("pbLETT_16.Image");
            this.pbLETT_16.Location = new System.Drawing.Point(429, 118);
            this.pbLETT_16.Name = "pbLETT_16";
            this.pbLETT_16.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_16.TabIndex = 117;
            this.pbLETT_16.TabStop = false;
            this.pbLETT_16.Tag = "132";
            this.pbLETT_16.Visible = false;
            this.pbLETT_16.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_15
            // 
            this.pbLETT_15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_15.Image = (System.Drawing.Image)resources.GetObject("pbLETT_15.Image");
            this.pbLETT_15.Location = new System.Drawing.Point(345, 118);
            this.pbLETT_15.Name = "pbLETT_15";
            this.pbLETT_15.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_15.TabIndex = 116;
            this.pbLETT_15.TabStop = false;
            this.pbLETT_15.Tag = "131";
            this.pbLETT_15.Visible = false;
            this.pbLETT_15.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_14
            // 
            this.pbLETT_14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_14.Image = (System.Drawing.Image)resources.GetObject("pbLETT_14.Image");
            this.pbLETT_14.Location = new System.Drawing.Point(261, 118);
            this.pbLETT_14.Name = "pbLETT_14";
            this.pbLETT_14.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_14.TabIndex = 115;
            this.pbLETT_14.TabStop = false;
            this.pbLETT_14.Tag = "130";
            this.pbLETT_14.Visible = false;
            this.pbLETT_14.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_12
            // 
            this.pbLETT_12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_12.Image = (System.Drawing.Image)resources.GetObject("pbLETT_12.Image");
            this.pbLETT_12.Location = new System.Drawing.Point(93, 118);
            this.pbLETT_12.Name = "pbLETT_12";
            this.pbLETT_12.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_12.TabIndex = 114;
            this.pbLETT_12.TabStop = false;
            this.pbLETT_12.Tag = "128";
            this.pbLETT_12.Visible = false;
            this.pbLETT_12.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_7
            // 
            this.pbLETT_7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_7.Image = (System.Drawing.Image)resources.GetObject("pbLETT_7.Image");
            this.pbLETT_7.Location = new System.Drawing.Point(512, 25);
            this.pbLETT_7.Name = "pbLETT_7";
            this.pbLETT_7.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_7.TabIndex = 113;
            this.pbLETT_7.TabStop = false;
            this.pbLETT_7.Tag = "123";
            this.pbLETT_7.Visible = false;
            this.pbLETT_7.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_11
            // 
            this.pbLETT_11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_11.Image = (System.Drawing.Image)resources.GetObject("pbLETT_11.Image");
            this.pbLETT_11.Location = new System.Drawing.Point(9, 118);
            this.pbLETT_11.Name = "pbLETT_11";
            this.pbLETT_11.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_11.TabIndex = 112;
            this.pbLETT_11.TabStop = false;
            this.pbLETT_11.Tag = "127";
            this.pbLETT_11.Visible = false;
            this.pbLETT_11.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_10
            // 
            this.pbLETT_10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_10.Image = (System.Drawing.Image)resources.GetObject("pbLETT_10.Image");
            this.pbLETT_10.Location = new System.Drawing.Point(760, 25);
            this.pbLETT_10.Name = "pbLETT_10";
            this.pbLETT_10.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_10.TabIndex = 111;
            this.pbLETT_10.TabStop = false;
            this.pbLETT_10.Tag = "126";
            this.pbLETT_10.Visible = false;
            this.pbLETT_10.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_9
            // 
            this.pbLETT_9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_9.Image = (System.Drawing.Image)resources.GetObject("pbLETT_9.Image");
            this.pbLETT_9.Location = new System.Drawing.Point(677, 25);
            this.pbLETT_9.Name = "pbLETT_9";
            this.pbLETT_9.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_9.TabIndex = 110;
            this.pbLETT_9.TabStop = false;
            this.pbLETT_9.Tag = "125";
            this.pbLETT_9.Visible = false;
            this.pbLETT_9.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_8
            // 
            this.pbLETT_8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_8.Image = (System.Drawing.Image)resources.GetObject("pbLETT_8.Image");
            this.pbLETT_8.Location = new System.Drawing.Point(595, 25);
            this.pbLETT_8.Name = "pbLETT_8";
            this.pbLETT_8.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_8.TabIndex = 109;
            this.pbLETT_8.TabStop = false;
            this.pbLETT_8.Tag = "124";
            this.pbLETT_8.Visible = false;
            this.pbLETT_8.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_6
            // 
            this.pbLETT_6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_6.Image = (System.Drawing.Image)resources.GetObject("pbLETT_6.Image");
            this.pbLETT_6.Location = new System.Drawing.Point(429, 25);
            this.pbLETT_6.Name = "pbLETT_6";
            this.pbLETT_6.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_6.TabIndex = 108;
            this.pbLETT_6.TabStop = false;
            this.pbLETT_6.Tag = "122";
            this.pbLETT_6.Visible = false;
            this.pbLETT_6.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_1
            // 
            this.pbLETT_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_1.Image = (System.Drawing.Image)resources.GetObject("pbLETT_1.Image");
            this.pbLETT_1.Location = new System.Drawing.Point(9, 25);
            this.pbLETT_1.Name = "pbLETT_1";
            this.pbLETT_1.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_1.TabIndex = 107;
            this.pbLETT_1.TabStop = false;
            this.pbLETT_1.Tag = "117";
            this.pbLETT_1.Visible = false;
            this.pbLETT_1.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_5
            // 
            this.pbLETT_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_5.Image = (System.Drawing.Image)resources.GetObject("pbLETT_5.Image");
            this.pbLETT_5.Location = new System.Drawing.Point(345, 25);
            this.pbLETT_5.Name = "pbLETT_5";
            this.pbLETT_5.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_5.TabIndex = 106;
            this.pbLETT_5.TabStop = false;
            this.pbLETT_5.Tag = "121";
            this.pbLETT_5.Visible = false;
            this.pbLETT_5.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_4
            // 
            this.pbLETT_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_4.Image = (System.Drawing.Image)resources.GetObject("pbLETT_4.Image");
            this.pbLETT_4.Location = new System.Drawing.Point(261, 25);
            this.pbLETT_4.Name = "pbLETT_4";
            this.pbLETT_4.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_4.TabIndex = 105;
            this.pbLETT_4.TabStop = false;
            this.pbLETT_4.Tag = "120";
            this.pbLETT_4.Visible = false;
            this.pbLETT_4.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_3
            // 
            this.pbLETT_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_3.Image = (System.Drawing.Image)resources.GetObject("pbLETT_3.Image");
            this.pbLETT_3.Location = new System.Drawing.Point(177, 25);
            this.pbLETT_3.Name = "pbLETT_3";
            this.pbLETT_3.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_3.TabIndex = 104;
            this.pbLETT_3.TabStop = false;
            this.pbLETT_3.Tag = "119";
            this.pbLETT_3.Visible = false;
            this.pbLETT_3.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbLETT_2
            // 
            this.pbLETT_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_2.Image = (System.Drawing.Image)resources.GetObject("pbLETT_2.Image");
            this.pbLETT_2.Location = new System.Drawing.Point(93, 25);
            this.pbLETT_2.Name = "pbLETT_2";
            this.pbLETT_2.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_2.TabIndex = 103;
            this.pbLETT_2.TabStop = false;
            this.pbLETT_2.Tag = "118";
            this.pbLETT_2.Visible = false;
            this.pbLETT_2.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // UP_Sirene
            // 
            this.UP_Sirene.Controls.Add(this.pnlSirene);
            this.UP_Sirene.Location = new System.Drawing.Point(-10000, -10000);
            this.UP_Sirene.Name = "UP_Sirene";
            this.UP_Sirene.Size = new System.Drawing.Size(876, 582);
            // 
            // pnlSirene
            // 
            this.pnlSirene.Controls.Add(this.lblSIRE_1);
            this.pnlSirene.Controls.Add(this.lblSIRE_10);
            this.pnlSirene.Controls.Add(this.lblSIRE_9);
            this.pnlSirene.Controls.Add(this.lblSIRE_8);
            this.pnlSirene.Controls.Add(this.lblSIRE_7);
            this.pnlSirene.Controls.Add(this.lblSIRE_6);
            this.pnlSirene.Controls.Add(this.lblSIRE_5);
            this.pnlSirene.Controls.Add(this.lblSIRE_4);
            this.pnlSirene.Controls.Add(this.lblSIRE_3);
            this.pnlSirene.Controls.Add(this.lblSIRE_2);
            this.pnlSirene.Controls.Add(this.pbSIRE_6);
            this.pnlSirene.Controls.Add(this.pbSIRE_10);
            this.pnlSirene.Controls.Add(this.pbSIRE_9);
            this.pnlSirene.Controls.Add(this.pbSIRE_8);
            this.pnlSirene.Controls.Add(this.pbSIRE_7);
            this.pnlSirene.Controls.Add(this.pbSIRE_1);
            this.pnlSirene.Controls.Add(this.pbSIRE_5);
            this.pnlSirene.Controls.Add(this.pbSIRE_4);
            this.pnlSirene.Controls.Add(this.pbSIRE_3);
            this.pnlSirene.Controls.Add(this.pbSIRE_2);
            this.pnlSirene.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSirene.Location = new System.Drawing.Point(0, 0);
            this.pnlSirene.Name = "pnlSirene";
            this.pnlSirene.Size = new System.Drawing.Size(876, 582);
            this.pnlSirene.TabIndex = 184;
            // 
            // lblSIRE_1
            // 
            this.lblSIRE_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSIRE_1.Location = new System.Drawing.Point(9, 9);
            this.lblSIRE_1.Name = "lblSIRE_1";
            this.lblSIRE_1.Size = new System.Drawing.Size(78, 15);
            this.lblSIRE_1.TabIndex = 174;
            this.lblSIRE_1.Text = "Sirena 001";
            this.lblSIRE_1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSIRE_1.Visible = false;
            // 
            // lblSIRE_10
            // 
            this.lblSIRE_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSIRE_10.Location = new System.Drawing.Point(9, 263);
            this.lblSIRE_10.Name = "lblSIRE_10";
            this.lblSIRE_10.Size = new System.Drawing.Size(78, 15);
            this.lblSIRE_10.TabIndex = 183;
            this.lblSIRE_10.Text = "Sirena 010";
            this.lblSIRE_10.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSIRE_10.Visible = false;
            // 
            // lblSIRE_9
            // 
            this.lblSIRE_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSIRE_9.Location = new System.Drawing.Point(169, 177);
            this.lblSIRE_9.Name = "lblSIRE_9";
            this.lblSIRE_9.Size = new System.Drawing.Size(78, 15);
            this.lblSIRE_9.TabIndex = 182;
            this.lblSIRE_9.Text = "Sirena 009";
            this.lblSIRE_9.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSIRE_9.Visible = false;
            // 
            // lblSIRE_8
            // 
            this.lblSIRE_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSIRE_8.Location = new System.Drawing.Point(89, 177);
            this.lblSIRE_8.Name = "lblSIRE_8";
            this.lblSIRE_8.Size = new System.Drawing.Size(78, 15);
            this.lblSIRE_8.TabIndex = 181;
            this.lblSIRE_8.Text = "Sirena 008";
            this.lblSIRE_8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSIRE_8.Visible = false;
            // 
            // lblSIRE_7
            // 
            this.lblSIRE_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSIRE_7.Location = new System.Drawing.Point(9, 177);
            this.lblSIRE_7.Name = "lblSIRE_7";
            this.lblSIRE_7.Size = new System.Drawing.Size(78, 15);
            this.lblSIRE_7.TabIndex = 180;
            this.lblSIRE_7.Text = "Sirena 007";
            this.lblSIRE_7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSIRE_7.Visible = false;
            // 
            // lblSIRE_6
            // 
            this.lblSIRE_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSIRE_6.Location = new System.Drawing.Point(169, 96);
            this.lblSIRE_6.Name = "lblSIRE_6";
            this.lblSIRE_6.Size = new System.Drawing.Size(78, 15);
            this.lblSIRE_6.TabIndex = 179;
            this.lblSIRE_6.Text = "Sirena 006";
            this.lblSIRE_6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSIRE_6.Visible = false;
            // 
            // lblSIRE_5
            // 
            this.lblSIRE_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSIRE_5.Location = new System.Drawing.Point(89, 98);
            this.lblSIRE_5.Name = "lblSIRE_5";
            this.lblSIRE_5.Size = new System.Drawing.Size(78, 15);
            this.lblSIRE_5.TabIndex = 178;
            this.lblSIRE_5.Text = "Sirena 005";
            this.lblSIRE_5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSIRE_5.Visible = false;
            // 
            // lblSIRE_4
            // 
            this.lblSIRE_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSIRE_4.Location = new System.Drawing.Point(9, 98);
            this.lblSIRE_4.Name = "lblSIRE_4";
            this.lblSIRE_4.Size = new System.Drawing.Size(78, 15);
            this.lblSIRE_4.TabIndex = 177;
            this.lblSIRE_4.Text = "Sirena 004";
            this.lblSIRE_4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSIRE_4.Visible = false;
            // 
            // lblSIRE_3
            // 
            this.lblSIRE_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSIRE_3.Location = new System.Drawing.Point(169, 9);
            this.lblSIRE_3.Name = "lblSIRE_3";
            this.lblSIRE_3.Size = new System.Drawing.Size(78, 15);
            this.lblSIRE_3.TabIndex = 176;
            this.lblSIRE_3.Text = "Sirena 003";
            this.lblSIRE_3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSIRE_3.Visible = false;
            // 
            // lblSIRE_2
            // 
            this.lblSIRE_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSIRE_2.Location = new System.Drawing.Point(89, 9);
            this.lblSIRE_2.Name = "lblSIRE_2";
            this.lblSIRE_2.Size = new System.Drawing.Size(78, 15);
            this.lblSIRE_2.TabIndex = 175;
            this.lblSIRE_2.Text = "Sirena 002";
            this.lblSIRE_2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblSIRE_2.Visible = false;
            // 
            // pbSIRE_6
            // 
            this.pbSIRE_6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSIRE_6.Image = (System.Drawing.Image)resources.GetObject("pbSIRE_6.Image");
            this.pbSIRE_6.Location = new System.Drawing.Point(169, 114);
            this.pbSIRE_6.Name = "pbSIRE_6";
            this.pbSIRE_6.Size = new System.Drawing.Size(50, 60);
            this.pbSIRE_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSIRE_6.TabIndex = 173;
            this.pbSIRE_6.TabStop = false;
            this.pbSIRE_6.Tag = "123";
            this.pbSIRE_6.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSIRE_10
            // 
            this.pbSIRE_10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSIRE_10.Image = (System.Drawing.Image)resources.GetObject("pbSIRE_10.Image");
            this.pbSIRE_10.Location = new System.Drawing.Point(9, 281);
            this.pbSIRE_10.Name = "pbSIRE_10";
            this.pbSIRE_10.Size = new System.Drawing.Size(50, 60);
            this.pbSIRE_10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSIRE_10.TabIndex = 172;
            this.pbSIRE_10.TabStop = false;
            this.pbSIRE_10.Tag = "127";
            this.pbSIRE_10.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSIRE_9
            // 
            this.pbSIRE_9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSIRE_9.Image = (System.Drawing.Image)resources.GetObject("pbSIRE_9.Image");
            this.pbSIRE_9.Location = new System.Drawing.Point(169, 195);
            this.pbSIRE_9.Name = "pbSIRE_9";
            this.pbSIRE_9.Size = new System.Drawing.Size(50, 60);
            this.pbSIRE_9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSIRE_9.TabIndex = 171;
            this.pbSIRE_9.TabStop = false;
            this.pbSIRE_9.Tag = "126";
            this.pbSIRE_9.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSIRE_8
            // 
            this.pbSIRE_8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSIRE_8.Image = (System.Drawing.Image)resources.GetObject("pbSIRE_8.Image");
            this.pbSIRE_8.Location = new System.Drawing.Point(89, 195);
            this.pbSIRE_8.Name = "pbSIRE_8";
            this.pbSIRE_8.Size = new System.Drawing.Size(50, 60);
            this.pbSIRE_8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSIRE_8.TabIndex = 170;
            this.pbSIRE_8.TabStop = false;
            this.pbSIRE_8.Tag = "125";
            this.pbSIRE_8.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSIRE_7
            // 
            this.pbSIRE_7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSIRE_7.Image = (System.Drawing.Image)resources.GetObject("pbSIRE_7.Image");
            this.pbSIRE_7.Location = new System.Drawing.Point(9, 195);
            this.pbSIRE_7.Name = "pbSIRE_7";
            this.pbSIRE_7.Size = new System.Drawing.Size(50, 60);
            this.pbSIRE_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSIRE_7.TabIndex = 169;
            this.pbSIRE_7.TabStop = false;
            this.pbSIRE_7.Tag = "124";
            this.pbSIRE_7.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSIRE_1
            // 
            this.pbSIRE_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSIRE_1.Image = (System.Drawing.Image)resources.GetObject("pbSIRE_1.Image");
            this.pbSIRE_1.Location = new System.Drawing.Point(9, 25);
            this.pbSIRE_1.Name = "pbSIRE_1";
            this.pbSIRE_1.Size = new System.Drawing.Size(50, 60);
            this.pbSIRE_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSIRE_1.TabIndex = 168;
            this.pbSIRE_1.TabStop = false;
            this.pbSIRE_1.Tag = "117";
            this.pbSIRE_1.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSIRE_5
            // 
            this.pbSIRE_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSIRE_5.Image = (System.Drawing.Image)resources.GetObject("pbSIRE_5.Image");
            this.pbSIRE_5.Location = new System.Drawing.Point(89, 114);
            this.pbSIRE_5.Name = "pbSIRE_5";
            this.pbSIRE_5.Size = new System.Drawing.Size(50, 60);
            this.pbSIRE_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSIRE_5.TabIndex = 167;
            this.pbSIRE_5.TabStop = false;
            this.pbSIRE_5.Tag = "121";
            this.pbSIRE_5.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSIRE_4
            // 
            this.pbSIRE_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSIRE_4.Image = (System.Drawing.Image)resources.GetObject("pbSIRE_4.Image");
            this.pbSIRE_4.Location = new System.Drawing.Point(9, 114);
            this.pbSIRE_4.Name = "pbSIRE_4";
            this.pbSIRE_4.Size = new System.Drawing.Size(50, 60);
            this.pbSIRE_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSIRE_4.TabIndex = 166;
            this.pbSIRE_4.TabStop = false;
            this.pbSIRE_4.Tag = "120";
            this.pbSIRE_4.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSIRE_3
            // 
            this.pbSIRE_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSIRE_3.Image = (System.Drawing.Image)resources.GetObject("pbSIRE_3.Image");
            this.pbSIRE_3.Location = new System.Drawing.Point(169, 25);
            this.pbSIRE_3.Name = "pbSIRE_3";
            this.pbSIRE_3.Size = new System.Drawing.Size(50, 60);
            this.pbSIRE_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSIRE_3.TabIndex = 165;
            this.pbSIRE_3.TabStop = false;
            this.pbSIRE_3.Tag = "119";
            this.pbSIRE_3.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbSIRE_2
            // 
            this.pbSIRE_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSIRE_2.Image = (System.Drawing.Image)resources.GetObject("pbSIRE_2.Image");
            this.pbSIRE_2.Location = new System.Drawing.Point(89, 25);
            this.pbSIRE_2.Name = "pbSIRE_2";
            this.pbSIRE_2.Size = new System.Drawing.Size(50, 60);
            this.pbSIRE_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSIRE_2.TabIndex = 164;
            this.pbSIRE_2.TabStop = false;
            this.pbSIRE_2.Tag = "118";
            this.pbSIRE_2.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // UP_Tapparelle
            // 
            this.UP_Tapparelle.AutoScroll = true;
            this.UP_Tapparelle.Controls.Add(this.pnlTapparelle);
            this.UP_Tapparelle.Location = new System.Drawing.Point(-10000, -10000);
            this.UP_Tapparelle.Name = "UP_Tapparelle";
            this.UP_Tapparelle.Size = new System.Drawing.Size(876, 582);
            this.UP_Tapparelle.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pnlTapparelle
            // 
            this.pnlTapparelle.Controls.Add(this.lblTAPP_1);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_30);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_29);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_28);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_27);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_26);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_25);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_24);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_23);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_22);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_21);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_20);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_19);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_18);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_17);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_16);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_15);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_14);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_13);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_12);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_11);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_10);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_9);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_8);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_7);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_6);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_5);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_4);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_3);
            this.pnlTapparelle.Controls.Add(this.lblTAPP_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_30);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_25);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_29);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_28);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_27);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_26);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_24);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_19);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_23);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_22);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_21);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_20);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_18);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_13);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_17);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_16);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_15);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_14);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_12);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_7);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_11);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_10);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_9);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_8);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_6);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_5);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_2);
            this.pnlTapparelle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTapparelle.Location = new System.Drawing.Point(0, 0);
            this.pnlTapparelle.Name = "pnlTapparelle";
            this.pnlTapparelle.Size = new System.Drawing.Size(876, 582);
            this.pnlTapparelle.TabIndex = 163;
            // 
            // lblTAPP_1
            // 
            this.lblTAPP_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_1.Location = new System.Drawing.Point(9, 9);
            this.lblTAPP_1.Name = "lblTAPP_1";
            this.lblTAPP_1.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_1.TabIndex = 133;
            this.lblTAPP_1.Text = "Tapp. 001";
            this.lblTAPP_1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_1.Visible = false;
            // 
            // lblTAPP_30
            // 
            this.lblTAPP_30.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_30.Location = new System.Drawing.Point(134, 362);
            this.lblTAPP_30.Name = "lblTAPP_30";
            this.lblTAPP_30.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_30.TabIndex = 162;
            this.lblTAPP_30.Text = "Tapp. 030";
            this.lblTAPP_30.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_30.Visible = false;
            // 
            // lblTAPP_29
            // 
            this.lblTAPP_29.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_29.Location = new System.Drawing.Point(9, 362);
            this.lblTAPP_29.Name = "lblTAPP_29";
            this.lblTAPP_29.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_29.TabIndex = 161;
            this.lblTAPP_29.Text = "Tapp. 029";
            this.lblTAPP_29.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_29.Visible = false;
            // 
            // lblTAPP_28
            // 
            this.lblTAPP_28.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_28.Location = new System.Drawing.Point(753, 271);
            this.lblTAPP_28.Name = "lblTAPP_28";
            this.lblTAPP_28.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_28.TabIndex = 160;
            this.lblTAPP_28.Text = "Tapp. 028";
            this.lblTAPP_28.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_28.Visible = false;
            // 
            // lblTAPP_27
            // 
            this.lblTAPP_27.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_27.Location = new System.Drawing.Point(629, 271);
            this.lblTAPP_27.Name = "lblTAPP_27";
            this.lblTAPP_27.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_27.TabIndex = 159;
            this.lblTAPP_27.Text = "Tapp. 027";
            this.lblTAPP_27.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_27.Visible = false;
            // 
            // lblTAPP_26
            // 
            this.lblTAPP_26.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_26.Location = new System.Drawing.Point(506, 271);
            this.lblTAPP_26.Name = "lblTAPP_26";
            this.lblTAPP_26.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_26.TabIndex = 158;
            this.lblTAPP_26.Text = "Tapp. 026";
            this.lblTAPP_26.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_26.Visible = false;
            // 
            // lblTAPP_25
            // 
            this.lblTAPP_25.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_25.Location = new System.Drawing.Point(382, 271);
            this.lblTAPP_25.Name = "lblTAPP_25";
            this.lblTAPP_25.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_25.TabIndex = 157;
            this.lblTAPP_25.Text = "Tapp. 025";
            this.lblTAPP_25.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_25.Visible = false;
            // 
            // lblTAPP_24
            // 
            this.lblTAPP_24.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_24.Location = new System.Drawing.Point(258, 271);
            this.lblTAPP_24.Name = "lblTAPP_24";
            this.lblTAPP_24.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_24.TabIndex = 156;
            this.lblTAPP_24.Text = "Tapp. 024";
            this.lblTAPP_24.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_24.Visible = false;
            // 
            // lblTAPP_23
            // 
            this.lblTAPP_23.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_23.Location = new System.Drawing.Point(134, 271);
            this.lblTAPP_23.Name = "lblTAPP_23";
            this.lblTAPP_23.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_23.TabIndex = 155;
            this.lblTAPP_23.Text = "Tapp. 023";
            this.lblTAPP_23.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_23.Visible = false;
            // 
            // lblTAPP_22
            // 
            this.lblTAPP_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_22.Location = new System.Drawing.Point(9, 271);
            this.lblTAPP_22.Name = "lblTAPP_22";
            this.lblTAPP_22.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_22.TabIndex = 154;
            this.lblTAPP_22.Text = "Tapp. 022";
            this.lblTAPP_22.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_22.Visible = false;
            // 
            // lblTAPP_21
            // 
            this.lblTAPP_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_21.Location = new System.Drawing.Point(753, 182);
            this.lblTAPP_21.Name = "lblTAPP_21";
            this.lblTAPP_21.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_21.TabIndex = 153;
            this.lblTAPP_21.Text = "Tapp. 021";
            this.lblTAPP_21.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_21.Visible = false;
            // 
            // lblTAPP_20
            // 
            this.lblTAPP_20.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_20.Location = new System.Drawing.Point(629, 182);
            this.lblTAPP_20.Name = "lblTAPP_20";
            this.lblTAPP_20.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_20.TabIndex = 152;
            this.lblTAPP_20.Text = "Tapp. 020";
            this.lblTAPP_20.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_20.Visible = false;
            // 
            // lblTAPP_19
            // 
            this.lblTAPP_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_19.Location = new System.Drawing.Point(506, 182);
            this.lblTAPP_19.Name = "lblTAPP_19";
            this.lblTAPP_19.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_19.TabIndex = 151;
            this.lblTAPP_19.Text = "Tapp. 019";
            this.lblTAPP_19.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_19.Visible = false;
            // 
            // lblTAPP_18
            // 
            this.lblTAPP_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_18.Location = new System.Drawing.Point(382, 182);
            this.lblTAPP_18.Name = "lblTAPP_18";
            this.lblTAPP_18.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_18.TabIndex = 150;
            this.lblTAPP_18.Text = "Tapp. 018";
            this.lblTAPP_18.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_18.Visible = false;
            // 
            // lblTAPP_17
            // 
            this.lblTAPP_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_17.Location = new System.Drawing.Point(258, 182);
            this.lblTAPP_17.Name = "lblTAPP_17";
            this.lblTAPP_17.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_17.TabIndex = 149;
            this.lblTAPP_17.Text = "Tapp. 017";
            this.lblTAPP_17.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_17.Visible = false;
            // 
            // lblTAPP_16
            // 
            this.lblTAPP_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_16.Location = new System.Drawing.Point(134, 182);
            this.lblTAPP_16.Name = "lblTAPP_16";
            this.lblTAPP_16.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_16.TabIndex = 148;
            this.lblTAPP_16.Text = "Tapp. 016";
            this.lblTAPP_16.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_16.Visible = false;
            // 
            // lblTAPP_15
            // 
            this.lblTAPP_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_15.Location = new System.Drawing.Point(9, 182);
            this.lblTAPP_15.Name = "lblTAPP_15";
            this.lblTAPP_15.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_15.TabIndex = 147;
            this.lblTAPP_15.Text = "Tapp. 015";
            this.lblTAPP_15.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_15.Visible = false;
            // 
            // lblTAPP_14
            // 
            this.lblTAPP_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_14.Location = new System.Drawing.Point(753, 96);
            this.lblTAPP_14.Name = "lblTAPP_14";
            this.lblTAPP_14.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_14.TabIndex = 146;
            this.lblTAPP_14.Text = "Tapp. 014";
            this.lblTAPP_14.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_14.Visible = false;
            // 
            // lblTAPP_13
            // 
            this.lblTAPP_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_13.Location = new System.Drawing.Point(629, 96);
            this.lblTAPP_13.Name = "lblTAPP_13";
            this.lblTAPP_13.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_13.TabIndex = 145;
            this.lblTAPP_13.Text = "Tapp. 013";
            this.lblTAPP_13.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_13.Visible = false;
            // 
            // lblTAPP_12
            // 
            this.lblTAPP_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_12.Location = new System.Drawing.Point(506, 96);
            this.lblTAPP_12.Name = "lblTAPP_12";
            this.lblTAPP_12.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_12.TabIndex = 144;
            this.lblTAPP_12.Text = "Tapp. 012";
            this.lblTAPP_12.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_12.Visible = false;
            // 
            // lblTAPP_11
            // 
            this.lblTAPP_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_11.Location = new System.Drawing.Point(382, 96);
            this.lblTAPP_11.Name = "lblTAPP_11";
            this.lblTAPP_11.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_11.TabIndex = 143;
            this.lblTAPP_11.Text = "Tapp. 011";
            this.lblTAPP_11.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_11.Visible = false;
            // 
            // lblTAPP_10
            // 
            this.lblTAPP_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_10.Location = new System.Drawing.Point(258, 96);
            this.lblTAPP_10.Name = "lblTAPP_10";
            this.lblTAPP_10.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_10.TabIndex = 142;
            this.lblTAPP_10.Text = "Tapp. 010";
            this.lblTAPP_10.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_10.Visible = false;
            // 
            // lblTAPP_9
            // 
            this.lblTAPP_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_9.Location = new System.Drawing.Point(134, 96);
            this.lblTAPP_9.Name = "lblTAPP_9";
            this.lblTAPP_9.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_9.TabIndex = 141;
            this.lblTAPP_9.Text = "Tapp. 009";
            this.lblTAPP_9.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_9.Visible = false;
            // 
            // lblTAPP_8
            // 
            this.lblTAPP_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_8.Location = new System.Drawing.Point(9, 96);
            this.lblTAPP_8.Name = "lblTAPP_8";
            this.lblTAPP_8.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_8.TabIndex = 140;
            this.lblTAPP_8.Text = "Tapp. 008";
            this.lblTAPP_8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_8.Visible = false;
            // 
            // lblTAPP_7
            // 
            this.lblTAPP_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_7.Location = new System.Drawing.Point(753, 9);
            this.lblTAPP_7.Name = "lblTAPP_7";
            this.lblTAPP_7.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_7.TabIndex = 139;
            this.lblTAPP_7.Text = "Tapp. 007";
            this.lblTAPP_7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_7.Visible = false;
            // 
            // lblTAPP_6
            // 
            this.lblTAPP_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_6.Location = new System.Drawing.Point(629, 9);
            this.lblTAPP_6.Name = "lblTAPP_6";
            this.lblTAPP_6.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_6.TabIndex = 138;
            this.lblTAPP_6.Text = "Tapp. 006";
            this.lblTAPP_6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_6.Visible = false;
            // 
            // lblTAPP_5
            // 
            this.lblTAPP_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_5.Location = new System.Drawing.Point(506, 9);
            this.lblTAPP_5.Name = "lblTAPP_5";
            this.lblTAPP_5.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_5.TabIndex = 137;
            this.lblTAPP_5.Text = "Tapp. 005";
            this.lblTAPP_5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_5.Visible = false;
            // 
            // lblTAPP_4
            // 
            this.lblTAPP_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_4.Location = new System.Drawing.Point(382, 9);
            this.lblTAPP_4.Name = "lblTAPP_4";
            this.lblTAPP_4.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_4.TabIndex = 136;
            this.lblTAPP_4.Text = "Tapp. 004";
            this.lblTAPP_4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_4.Visible = false;
            // 
            // lblTAPP_3
            // 
            this.lblTAPP_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_3.Location = new System.Drawing.Point(258, 9);
            this.lblTAPP_3.Name = "lblTAPP_3";
            this.lblTAPP_3.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_3.TabIndex = 135;
            this.lblTAPP_3.Text = "Tapp. 003";
            this.lblTAPP_3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_3.Visible = false;
            // 
            // lblTAPP_2
            // 
            this.lblTAPP_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_2.Location = new System.Drawing.Point(134, 9);
            this.lblTAPP_2.Name = "lblTAPP_2";
            this.lblTAPP_2.Size = new System.Drawing.Size(122, 27);
            this.lblTAPP_2.TabIndex = 134;
            this.lblTAPP_2.Text = "Tapp. 002";
            this.lblTAPP_2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_2.Visible = false;
            // 
            // pbTAPP_30
            // 
            this.pbTAPP_30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_30.Image = (System.Drawing.Image)resources.GetObject("pbTAPP_30.Image");
            this.pbTAPP_30.Location = new System.Drawing.Point(134, 390);
            this.pbTAPP_30.Name = "pbTAPP_30";
            this.pbTAPP_30.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_30.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_30.TabIndex = 132;
            this.pbTAPP_30.TabStop = false;
            this.pbTAPP_30.Tag = "176";
            this.pbTAPP_30.Visible = false;
            this.pbTAPP_30.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_25
            // 
            this.pbTAPP_25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_25.Image = (System.Drawing.Image)resources.GetObject("pbTAPP_25.Image");
            this.pbTAPP_25.Location = new System.Drawing.Point(382, 299);
            this.pbTAPP_25.Name = "pbTAPP_25";
            this.pbTAPP_25.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_25.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_25.TabIndex = 131;
            this.pbTAPP_25.TabStop = false;
            this.pbTAPP_25.Tag = "171";
            this.pbTAPP_25.Visible = false;
            this.pbTAPP_25.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_29
            // 
            this.pbTAPP_29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_29.Image = (System.Drawing.Image)resources.GetObject("pbTAPP_29.Image");
            this.pbTAPP_29.Location = new System.Drawing.Point(9, 390);
            this.pbTAPP_29.Name = "pbTAPP_29";
            this.pbTAPP_29.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_29.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_29.TabIndex = 130;
            this.pbTAPP_29.TabStop = false;
            this.pbTAPP_29.Tag = "175";
            this.pbTAPP_29.Visible = false;
            this.pbTAPP_29.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_28
            // 
            this.pbTAPP_28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_28.Image = (System.Drawing.Image)resources.GetObject("pbTAPP_28.Image");
            this.pbTAPP_28.Location = new System.Drawing.Point(753, 299);
            this.pbTAPP_28.Name = "pbTAPP_28";
            this.pbTAPP_28.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_28.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_28.TabIndex = 129;
            this.pbTAPP_28.TabStop = false;
            this.pbTAPP_28.Tag = "174";
            this.pbTAPP_28.Visible = false;
            this.pbTAPP_28.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_27
            // 
            this.pbTAPP_27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_27.Image = (System.Drawing.Image)resources.GetObject("pbTAPP_27.Image");
            this.pbTAPP_27.Location = new System.Drawing.Point(629, 299);
            this.pbTAPP_27.Name = "pbTAPP_27";
            this.pbTAPP_27.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_27.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_27.TabIndex = 128;
            this.pbTAPP_27.TabStop = false;
            this.pbTAPP_27.Tag = "173";
            this.pbTAPP_27.Visible = false;
            this.pbTAPP_27.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_26
            // 
            this.pbTAPP_26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_26.Image = (System.Drawing.Image)resources.GetObject("pbTAPP_26.Image");
            this.pbTAPP_26.Location = new System.Drawing.Point(506, 299);
            this.pbTAPP_26.Name = "pbTAPP_26";
            this.pbTAPP_26.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_26.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_26.TabIndex = 127;
            this.pbTAPP_26.TabStop = false;
            this.pbTAPP_26.Tag = "172";
            this.pbTAPP_26.Visible = false;
            this.pbTAPP_26.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_24
            // 
            this.pbTAPP_24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_24.Image = (System.Drawing.Image)resources.GetObject("pbTAPP_24.Image");
            this.pbTAPP_24.Location = new System.Drawing.Point(258, 299);
            this.pbTAPP_24.Name = "pbTAPP_24";
            this.pbTAPP_24.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_24.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_24.TabIndex = 126;
            this.pbTAPP_24.TabStop = false;
            this.pbTAPP_24.Tag = "170";
            this.pbTAPP_24.Visible = false;
            this.pbTAPP_24.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_19
            // 
            this.pbTAPP_19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_19.Image = (System.Drawing.Image)resources.GetObject("pbTAPP_19.Image");
            this.pbTAPP_19.Location = new System.Drawing.Point(506, 210);
            this.pbTAPP_19.Name = "pbTAPP_19";
            this.pbTAPP_19.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_19.TabIndex = 125;
            this.pbTAPP_19.TabStop = false;
            this.pbTAPP_19.Tag = "165";
            this.pbTAPP_19.Visible = false;
            this.pbTAPP_19.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_23
            // 
            this.pbTAPP_23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_23.Image = (System.Drawing.Image)resources.GetObject("pbTAPP_23.Image");
            this.pbTAPP_23.Location = new System.Drawing.Point(134, 299);
            this.pbTAPP_23.Name = "pbTAPP_23";
            this.pbTAPP_23.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_23.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_23.TabIndex = 124;
            this.pbTAPP_23.TabStop = false;
            this.pbTAPP_23.Tag = "169";
            this.pbTAPP_23.Visible = false;
            this.pbTAPP_23.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_22
            // 
            this.pbTAPP_22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_22.Image = (System.Drawing.Image)resources.GetObject("pbTAPP_22.Image");
            this.pbTAPP_22.Location = new System.Drawing.Point(9, 299);
            this.pbTAPP_22.Name = "pbTAPP_22";
            this.pbTAPP_22.Size = new System.Drawing.Size(70, 50);
            this.pbTAPP_22.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_22.TabIndex = 123;
            this.pbTAPP_22.TabStop = false;
            this.pbTAPP_22.Tag = "168";
            this.pbTAPP_22.Visible = false;
            this.pbTAPP_22.Click += new System.EventHandler(this.pbDEVICE_Click);
            // 
            // pbTAPP_21
            // 
            this.pbTAPP_21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTAPP_21.Image = (System.Drawing.Image)resources.GetObject("pbTAPP_21.Image");
            this.pbTAPP_21.Location = new System.Drawing.Point(753, 210);
            this.pbTAPP_21.Name = "pbTAPP_21";
        }
    }
}
