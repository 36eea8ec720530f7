namespace Centrale6
{
    partial class Living_Icone
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Icone));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_Icona80 = new System.Windows.Forms.Button();
            this.btn_Icona79 = new System.Windows.Forms.Button();
            this.btn_Icona78 = new System.Windows.Forms.Button();
            this.btn_Icona77 = new System.Windows.Forms.Button();
            this.btn_Icona76 = new System.Windows.Forms.Button();
            this.btn_Icona75 = new System.Windows.Forms.Button();
            this.btn_Icona74 = new System.Windows.Forms.Button();
            this.btn_Icona73 = new System.Windows.Forms.Button();
            this.btn_Icona72 = new System.Windows.Forms.Button();
            this.btn_Icona71 = new System.Windows.Forms.Button();
            this.btn_Icona70 = new System.Windows.Forms.Button();
            this.btn_Icona69 = new System.Windows.Forms.Button();
            this.btn_Icona68 = new System.Windows.Forms.Button();
            this.btn_Icona67 = new System.Windows.Forms.Button();
            this.btn_Icona66 = new System.Windows.Forms.Button();
            this.btn_Icona65 = new System.Windows.Forms.Button();
            this.btn_Icona64 = new System.Windows.Forms.Button();
            this.btn_Icona63 = new System.Windows.Forms.Button();
            this.btn_Icona62 = new System.Windows.Forms.Button();
            this.btn_Icona61 = new System.Windows.Forms.Button();
            this.btn_Icona60 = new System.Windows.Forms.Button();
            this.btn_Icona59 = new System.Windows.Forms.Button();
            this.btn_Icona58 = new System.Windows.Forms.Button();
            this.btn_Icona57 = new System.Windows.Forms.Button();
            this.btn_Icona56 = new System.Windows.Forms.Button();
            this.btn_Icona55 = new System.Windows.Forms.Button();
            this.btn_Icona54 = new System.Windows.Forms.Button();
            this.btn_Icona53 = new System.Windows.Forms.Button();
            this.btn_Icona52 = new System.Windows.Forms.Button();
            this.btn_Icona51 = new System.Windows.Forms.Button();
            this.btn_Icona50 = new System.Windows.Forms.Button();
            this.btn_Icona49 = new System.Windows.Forms.Button();
            this.btn_Icona48 = new System.Windows.Forms.Button();
            this.btn_Icona47 = new System.Windows.Forms.Button();
            this.btn_Icona46 = new System.Windows.Forms.Button();
            this.btn_Icona45 = new System.Windows.Forms.Button();
            this.btn_Icona44 = new System.Windows.Forms.Button();
            this.btn_Icona43 = new System.Windows.Forms.Button();
            this.btn_Icona42 = new System.Windows.Forms.Button();
            this.btn_Icona41 = new System.Windows.Forms.Button();
            this.btn_Icona40 = new System.Windows.Forms.Button();
            this.btn_Icona39 = new System.Windows.Forms.Button();
            this.btn_Icona38 = new System.Windows.Forms.Button();
            this.btn_Icona37 = new System.Windows.Forms.Button();
            this.btn_Icona36 = new System.Windows.Forms.Button();
            this.btn_Icona35 = new System.Windows.Forms.Button();
            this.btn_Icona34 = new System.Windows.Forms.Button();
            this.btn_Icona33 = new System.Windows.Forms.Button();
            this.btn_Icona32 = new System.Windows.Forms.Button();
            this.btn_Icona31 = new System.Windows.Forms.Button();
            this.btn_Icona30 = new System.Windows.Forms.Button();
            this.btn_Icona29 = new System.Windows.Forms.Button();
            this.btn_Icona28 = new System.Windows.Forms.Button();
            this.btn_Icona27 = new System.Windows.Forms.Button();
            this.btn_Icona26 = new System.Windows.Forms.Button();
            this.btn_Icona25 = new System.Windows.Forms.Button();
            this.btn_Icona24 = new System.Windows.Forms.Button();
            this.btn_Icona23 = new System.Windows.Forms.Button();
            this.btn_Icona22 = new System.Windows.Forms.Button();
            this.btn_Icona21 = new System.Windows.Forms.Button();
            this.btn_Icona20 = new System.Windows.Forms.Button();
            this.btn_Icona19 = new System.Windows.Forms.Button();
            this.btn_Icona18 = new System.Windows.Forms.Button();
            this.btn_Icona17 = new System.Windows.Forms.Button();
            this.btn_Icona16 = new System.Windows.Forms.Button();
            this.btn_Icona15 = new System.Windows.Forms.Button();
            this.btn_Icona14 = new System.Windows.Forms.Button();
            this.btn_Icona13 = new System.Windows.Forms.Button();
            this.btn_Icona12 = new System.Windows.Forms.Button();
            this.btn_Icona11 = new System.Windows.Forms.Button();
            this.btn_Icona10 = new System.Windows.Forms.Button();
            this.btn_Icona9 = new System.Windows.Forms.Button();
            this.btn_Icona8 = new System.Windows.Forms.Button();
            this.btn_Icona7 = new System.Windows.Forms.Button();
            this.btn_Icona6 = new System.Windows.Forms.Button();
            this.btn_Icona5 = new System.Windows.Forms.Button();
            this.btn_Icona4 = new System.Windows.Forms.Button();
            this.btn_Icona3 = new System.Windows.Forms.Button();
            this.btn_Icona2 = new System.Windows.Forms.Button();
            this.btn_Icona1 = new System.Windows.Forms.Button();
            this.tcRiepGenerico = new System.Windows.Forms.TabControl();
            this.tpRiepilogo = new System.Windows.Forms.TabPage();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.panel1.SuspendLayout();
            this.tcRiepGenerico.SuspendLayout();
            this.tpRiepilogo.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.btn_Icona80);
            this.panel1.Controls.Add(this.btn_Icona79);
            this.panel1.Controls.Add(this.btn_Icona78);
            this.panel1.Controls.Add(this.btn_Icona77);
            this.panel1.Controls.Add(this.btn_Icona76);
            this.panel1.Controls.Add(this.btn_Icona75);
            this.panel1.Controls.Add(this.btn_Icona74);
            this.panel1.Controls.Add(this.btn_Icona73);
            this.panel1.Controls.Add(this.btn_Icona72);
            this.panel1.Controls.Add(this.btn_Icona71);
            this.panel1.Controls.Add(this.btn_Icona70);
            this.panel1.Controls.Add(this.btn_Icona69);
            this.panel1.Controls.Add(this.btn_Icona68);
            this.panel1.Controls.Add(this.btn_Icona67);
            this.panel1.Controls.Add(this.btn_Icona66);
            this.panel1.Controls.Add(this.btn_Icona65);
            this.panel1.Controls.Add(this.btn_Icona64);
            this.panel1.Controls.Add(this.btn_Icona63);
            this.panel1.Controls.Add(this.btn_Icona62);
            this.panel1.Controls.Add(this.btn_Icona61);
            this.panel1.Controls.Add(this.btn_Icona60);
            this.panel1.Controls.Add(this.btn_Icona59);
            this.panel1.Controls.Add(this.btn_Icona58);
            this.panel1.Controls.Add(this.btn_Icona57);
            this.panel1.Controls.Add(this.btn_Icona56);
            this.panel1.Controls.Add(this.btn_Icona55);
            this.panel1.Controls.Add(this.btn_Icona54);
            this.panel1.Controls.Add(this.btn_Icona53);
            this.panel1.Controls.Add(this.btn_Icona52);
            this.panel1.Controls.Add(this.btn_Icona51);
            this.panel1.Controls.Add(this.btn_Icona50);
            this.panel1.Controls.Add(this.btn_Icona49);
            this.panel1.Controls.Add(this.btn_Icona48);
            this.panel1.Controls.Add(this.btn_Icona47);
            this.panel1.Controls.Add(this.btn_Icona46);
            this.panel1.Controls.Add(this.btn_Icona45);
            this.panel1.Controls.Add(this.btn_Icona44);
            this.panel1.Controls.Add(this.btn_Icona43);
            this.panel1.Controls.Add(this.btn_Icona42);
            this.panel1.Controls.Add(this.btn_Icona41);
            this.panel1.Controls.Add(this.btn_Icona40);
            this.panel1.Controls.Add(this.btn_Icona39);
            this.panel1.Controls.Add(this.btn_Icona38);
            this.panel1.Controls.Add(this.btn_Icona37);
            this.panel1.Controls.Add(this.btn_Icona36);
            this.panel1.Controls.Add(this.btn_Icona35);
            this.panel1.Controls.Add(this.btn_Icona34);
            this.panel1.Controls.Add(this.btn_Icona33);
            this.panel1.Controls.Add(this.btn_Icona32);
            this.panel1.Controls.Add(this.btn_Icona31);
            this.panel1.Controls.Add(this.btn_Icona30);
            this.panel1.Controls.Add(this.btn_Icona29);
            this.panel1.Controls.Add(this.btn_Icona28);
            this.panel1.Controls.Add(this.btn_Icona27);
            this.panel1.Controls.Add(this.btn_Icona26);
            this.panel1.Controls.Add(this.btn_Icona25);
            this.panel1.Controls.Add(this.btn_Icona24);
            this.panel1.Controls.Add(this.btn_Icona23);
            this.panel1.Controls.Add(this.btn_Icona22);
            this.panel1.Controls.Add(this.btn_Icona21);
            this.panel1.Controls.Add(this.btn_Icona20);
            this.panel1.Controls.Add(this.btn_Icona19);
            this.panel1.Controls.Add(this.btn_Icona18);
            this.panel1.Controls.Add(this.btn_Icona17);
            this.panel1.Controls.Add(this.btn_Icona16);
            this.panel1.Controls.Add(this.btn_Icona15);
            this.panel1.Controls.Add(this.btn_Icona14);
            this.panel1.Controls.Add(this.btn_Icona13);
            this.panel1.Controls.Add(this.btn_Icona12);
            this.panel1.Controls.Add(this.btn_Icona11);
            this.panel1.Controls.Add(this.btn_Icona10);
            this.panel1.Controls.Add(this.btn_Icona9);
            this.panel1.Controls.Add(this.btn_Icona8);
            this.panel1.Controls.Add(this.btn_Icona7);
            this.panel1.Controls.Add(this.btn_Icona6);
            this.panel1.Controls.Add(this.btn_Icona5);
            this.panel1.Controls.Add(this.btn_Icona4);
            this.panel1.Controls.Add(this.btn_Icona3);
            this.panel1.Controls.Add(this.btn_Icona2);
            this.panel1.Controls.Add(this.btn_Icona1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(884, 794);
            this.panel1.TabIndex = 58;
            // 
            // btn_Icona80
            // 
            this.btn_Icona80.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona80.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona80.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona80.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona80.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona80.Location = new System.Drawing.Point(793, 509);
            this.btn_Icona80.Name = "btn_Icona80";
            this.btn_Icona80.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona80.TabIndex = 245;
            this.btn_Icona80.Tag = "0";
            this.btn_Icona80.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona80.UseVisualStyleBackColor = false;
            this.btn_Icona80.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona79
            // 
            this.btn_Icona79.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona79.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona79.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona79.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona79.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona79.Location = new System.Drawing.Point(705, 509);
            this.btn_Icona79.Name = "btn_Icona79";
            this.btn_Icona79.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona79.TabIndex = 244;
            this.btn_Icona79.Tag = "0";
            this.btn_Icona79.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona79.UseVisualStyleBackColor = false;
            this.btn_Icona79.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona78
            // 
            this.btn_Icona78.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona78.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona78.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona78.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona78.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona78.Location = new System.Drawing.Point(617, 509);
            this.btn_Icona78.Name = "btn_Icona78";
            this.btn_Icona78.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona78.TabIndex = 243;
            this.btn_Icona78.Tag = "0";
            this.btn_Icona78.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona78.UseVisualStyleBackColor = false;
            this.btn_Icona78.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona77
            // 
            this.btn_Icona77.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona77.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona77.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona77.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona77.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona77.Location = new System.Drawing.Point(529, 509);
            this.btn_Icona77.Name = "btn_Icona77";
            this.btn_Icona77.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona77.TabIndex = 242;
            this.btn_Icona77.Tag = "0";
            this.btn_Icona77.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona77.UseVisualStyleBackColor = false;
            this.btn_Icona77.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona76
            // 
            this.btn_Icona76.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona76.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona76.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona76.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona76.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona76.Location = new System.Drawing.Point(441, 509);
            this.btn_Icona76.Name = "btn_Icona76";
            this.btn_Icona76.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona76.TabIndex = 241;
            this.btn_Icona76.Tag = "0";
            this.btn_Icona76.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona76.UseVisualStyleBackColor = false;
            this.btn_Icona76.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona75
            // 
            this.btn_Icona75.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona75.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona75.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona75.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona75.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona75.Location = new System.Drawing.Point(353, 509);
            this.btn_Icona75.Name = "btn_Icona75";
            this.btn_Icona75.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona75.TabIndex = 240;
            this.btn_Icona75.Tag = "0";
            this.btn_Icona75.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona75.UseVisualStyleBackColor = false;
            this.btn_Icona75.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona74
            // 
            this.btn_Icona74.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona74.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona74.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona74.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona74.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona74.Location = new System.Drawing.Point(265, 509);
            this.btn_Icona74.Name = "btn_Icona74";
            this.btn_Icona74.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona74.TabIndex = 239;
            this.btn_Icona74.Tag = "0";
            this.btn_Icona74.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona74.UseVisualStyleBackColor = false;
            this.btn_Icona74.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona73
            // 
            this.btn_Icona73.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona73.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona73.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona73.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona73.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona73.Location = new System.Drawing.Point(177, 509);
            this.btn_Icona73.Name = "btn_Icona73";
            this.btn_Icona73.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona73.TabIndex = 238;
            this.btn_Icona73.Tag = "0";
            this.btn_Icona73.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona73.UseVisualStyleBackColor = false;
            this.btn_Icona73.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona72
            // 
            this.btn_Icona72.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona72.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona72.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona72.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona72.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona72.Location = new System.Drawing.Point(89, 509);
            this.btn_Icona72.Name = "btn_Icona72";
            this.btn_Icona72.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona72.TabIndex = 237;
            this.btn_Icona72.Tag = "0";
            this.btn_Icona72.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona72.UseVisualStyleBackColor = false;
            this.btn_Icona72.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona71
            // 
            this.btn_Icona71.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona71.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona71.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona71.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona71.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona71.Location = new System.Drawing.Point(3, 509);
            this.btn_Icona71.Name = "btn_Icona71";
            this.btn_Icona71.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona71.TabIndex = 236;
            this.btn_Icona71.Tag = "0";
            this.btn_Icona71.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona71.UseVisualStyleBackColor = false;
            this.btn_Icona71.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona70
            // 
            this.btn_Icona70.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona70.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona70.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona70.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona70.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona70.Location = new System.Drawing.Point(793, 437);
            this.btn_Icona70.Name = "btn_Icona70";
            this.btn_Icona70.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona70.TabIndex = 235;
            this.btn_Icona70.Tag = "0";
            this.btn_Icona70.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona70.UseVisualStyleBackColor = false;
            this.btn_Icona70.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona69
            // 
            this.btn_Icona69.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona69.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona69.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona69.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona69.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona69.Location = new System.Drawing.Point(705, 437);
            this.btn_Icona69.Name = "btn_Icona69";
            this.btn_Icona69.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona69.TabIndex = 234;
            this.btn_Icona69.Tag = "0";
            this.btn_Icona69.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona69.UseVisualStyleBackColor = false;
            this.btn_Icona69.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona68
            // 
            this.btn_Icona68.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona68.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona68.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona68.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona68.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona68.Location = new System.Drawing.Point(617, 437);
            this.btn_Icona68.Name = "btn_Icona68";
            this.btn_Icona68.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona68.TabIndex = 233;
            this.btn_Icona68.Tag = "0";
            this.btn_Icona68.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona68.UseVisualStyleBackColor = false;
            this.btn_Icona68.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona67
            // 
            this.btn_Icona67.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona67.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona67.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona67.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona67.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona67.Location = new System.Drawing.Point(529, 437);
            this.btn_Icona67.Name = "btn_Icona67";
            this.btn_Icona67.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona67.TabIndex = 232;
            this.btn_Icona67.Tag = "0";
            this.btn_Icona67.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona67.UseVisualStyleBackColor = false;
            this.btn_Icona67.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona66
            // 
            this.btn_Icona66.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona66.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona66.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona66.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona66.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona66.Location = new System.Drawing.Point(441, 437);
            this.btn_Icona66.Name = "btn_Icona66";
            this.btn_Icona66.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona66.TabIndex = 231;
            this.btn_Icona66.Tag = "0";
            this.btn_Icona66.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona66.UseVisualStyleBackColor = false;
            this.btn_Icona66.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona65
            // 
            this.btn_Icona65.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona65.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona65.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona65.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona65.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona65.Location = new System.Drawing.Point(353, 437);
            this.btn_Icona65.Name = "btn_Icona65";
            this.btn_Icona65.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona65.TabIndex = 230;
            this.btn_Icona65.Tag = "0";
            this.btn_Icona65.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona65.UseVisualStyleBackColor = false;
            this.btn_Icona65.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona64
            // 
            this.btn_Icona64.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona64.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona64.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona64.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona64.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona64.Location = new System.Drawing.Point(265, 437);
            this.btn_Icona64.Name = "btn_Icona64";
            this.btn_Icona64.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona64.TabIndex = 229;
            this.btn_Icona64.Tag = "0";
            this.btn_Icona64.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona64.UseVisualStyleBackColor = false;
            this.btn_Icona64.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona63
            // 
            this.btn_Icona63.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona63.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona63.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona63.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona63.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona63.Location = new System.Drawing.Point(177, 437);
            this.btn_Icona63.Name = "btn_Icona63";
            this.btn_Icona63.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona63.TabIndex = 228;
            this.btn_Icona63.Tag = "0";
            this.btn_Icona63.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona63.UseVisualStyleBackColor = false;
            this.btn_Icona63.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona62
            // 
            this.btn_Icona62.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona62.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona62.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona62.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona62.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona62.Location = new System.Drawing.Point(89, 437);
            this.btn_Icona62.Name = "btn_Icona62";
            this.btn_Icona62.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona62.TabIndex = 227;
            this.btn_Icona62.Tag = "0";
            this.btn_Icona62.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona62.UseVisualStyleBackColor = false;
            this.btn_Icona62.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona61
            // 
            this.btn_Icona61.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona61.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona61.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona61.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona61.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona61.Location = new System.Drawing.Point(3, 437);
            this.btn_Icona61.Name = "btn_Icona61";
            this.btn_Icona61.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona61.TabIndex = 226;
            this.btn_Icona61.Tag = "0";
            this.btn_Icona61.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona61.UseVisualStyleBackColor = false;
            this.btn_Icona61.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona60
            // 
            this.btn_Icona60.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona60.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona60.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona60.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona60.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona60.Location = new System.Drawing.Point(793, 365);
            this.btn_Icona60.Name = "btn_Icona60";
            this.btn_Icona60.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona60.TabIndex = 225;
            this.btn_Icona60.Tag = "0";
            this.btn_Icona60.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona60.UseVisualStyleBackColor = false;
            this.btn_Icona60.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona59
            // 
            this.btn_Icona59.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona59.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona59.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona59.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona59.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona59.Location = new System.Drawing.Point(705, 365);
            this.btn_Icona59.Name = "btn_Icona59";
            this.btn_Icona59.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona59.TabIndex = 224;
            this.btn_Icona59.Tag = "0";
            this.btn_Icona59.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona59.UseVisualStyleBackColor = false;
            this.btn_Icona59.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona58
            // 
            this.btn_Icona58.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona58.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona58.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona58.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona58.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona58.Location = new System.Drawing.Point(617, 365);
            this.btn_Icona58.Name = "btn_Icona58";
            this.btn_Icona58.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona58.TabIndex = 223;
            this.btn_Icona58.Tag = "0";
            this.btn_Icona58.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona58.UseVisualStyleBackColor = false;
            this.btn_Icona58.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona57
            // 
            this.btn_Icona57.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona57.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona57.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona57.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona57.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona57.Location = new System.Drawing.Point(529, 365);
            this.btn_Icona57.Name = "btn_Icona57";
            this.btn_Icona57.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona57.TabIndex = 222;
            this.btn_Icona57.Tag = "0";
            this.btn_Icona57.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona57.UseVisualStyleBackColor = false;
            this.btn_Icona57.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona56
            // 
            this.btn_Icona56.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona56.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona56.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona56.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona56.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona56.Location = new System.Drawing.Point(441, 365);
            this.btn_Icona56.Name = "btn_Icona56";
            this.btn_Icona56.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona56.TabIndex = 221;
            this.btn_Icona56.Tag = "0";
            this.btn_Icona56.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona56.UseVisualStyleBackColor = false;
            this.btn_Icona56.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona55
            // 
            this.btn_Icona55.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona55.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona55.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona55.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona55.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona55.Location = new System.Drawing.Point(353, 365);
            this.btn_Icona55.Name = "btn_Icona55";
            this.btn_Icona55.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona55.TabIndex = 220;
            this.btn_Icona55.Tag = "0";
            this.btn_Icona55.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona55.UseVisualStyleBackColor = false;
            this.btn_Icona55.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona54
            // 
            this.btn_Icona54.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona54.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona54.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona54.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona54.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona54.Location = new System.Drawing.Point(265, 365);
            this.btn_Icona54.Name = "btn_Icona54";
            this.btn_Icona54.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona54.TabIndex = 219;
            this.btn_Icona54.Tag = "0";
            this.btn_Icona54.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona54.UseVisualStyleBackColor = false;
            this.btn_Icona54.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona53
            // 
            this.btn_Icona53.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona53.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona53.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona53.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona53.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona53.Location = new System.Drawing.Point(177, 365);
            this.btn_Icona53.Name = "btn_Icona53";
            this.btn_Icona53.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona53.TabIndex = 218;
            this.btn_Icona53.Tag = "0";
            this.btn_Icona53.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona53.UseVisualStyleBackColor = false;
            this.btn_Icona53.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona52
            // 
            this.btn_Icona52.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona52.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona52.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona52.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona52.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona52.Location = new System.Drawing.Point(89, 365);
            this.btn_Icona52.Name = "btn_Icona52";
            this.btn_Icona52.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona52.TabIndex = 217;
            this.btn_Icona52.Tag = "0";
            this.btn_Icona52.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona52.UseVisualStyleBackColor = false;
            this.btn_Icona52.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona51
            // 
            this.btn_Icona51.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona51.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona51.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona51.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona51.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona51.Location = new System.Drawing.Point(3, 365);
            this.btn_Icona51.Name = "btn_Icona51";
            this.btn_Icona51.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona51.TabIndex = 216;
            this.btn_Icona51.Tag = "0";
            this.btn_Icona51.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona51.UseVisualStyleBackColor = false;
            this.btn_Icona51.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona50
            // 
            this.btn_Icona50.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona50.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona50.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona50.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona50.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona50.Location = new System.Drawing.Point(793, 293);
            this.btn_Icona50.Name = "btn_Icona50";
            this.btn_Icona50.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona50.TabIndex = 215;
            this.btn_Icona50.Tag = "0";
            this.btn_Icona50.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona50.UseVisualStyleBackColor = false;
            this.btn_Icona50.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona49
            // 
            this.btn_Icona49.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona49.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona49.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona49.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona49.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona49.Location = new System.Drawing.Point(705, 293);
            this.btn_Icona49.Name = "btn_Icona49";
            this.btn_Icona49.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona49.TabIndex = 214;
            this.btn_Icona49.Tag = "0";
            this.btn_Icona49.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona49.UseVisualStyleBackColor = false;
            this.btn_Icona49.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona48
            // 
            this.btn_Icona48.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona48.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona48.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona48.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona48.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona48.Location = new System.Drawing.Point(617, 293);
            this.btn_Icona48.Name = "btn_Icona48";
            this.btn_Icona48.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona48.TabIndex = 213;
            this.btn_Icona48.Tag = "0";
            this.btn_Icona48.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona48.UseVisualStyleBackColor = false;
            this.btn_Icona48.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona47
            // 
            this.btn_Icona47.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona47.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona47.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona47.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona47.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona47.Location = new System.Drawing.Point(529, 293);
            this.btn_Icona47.Name = "btn_Icona47";
            this.btn_Icona47.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona47.TabIndex = 212;
            this.btn_Icona47.Tag = "0";
            this.btn_Icona47.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona47.UseVisualStyleBackColor = false;
            this.btn_Icona47.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona46
            // 
            this.btn_Icona46.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona46.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona46.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona46.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona46.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona46.Location = new System.Drawing.Point(441, 293);
            this.btn_Icona46.Name = "btn_Icona46";
            this.btn_Icona46.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona46.TabIndex = 211;
            this.btn_Icona46.Tag = "0";
            this.btn_Icona46.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona46.UseVisualStyleBackColor = false;
            this.btn_Icona46.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona45
            // 
            this.btn_Icona45.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona45.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona45.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona45.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona45.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona45.Location = new System.Drawing.Point(353, 293);
            this.btn_Icona45.Name = "btn_Icona45";
            this.btn_Icona45.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona45.TabIndex = 210;
            this.btn_Icona45.Tag = "0";
            this.btn_Icona45.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona45.UseVisualStyleBackColor = false;
            this.btn_Icona45.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona44
            // 
            this.btn_Icona44.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona44.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona44.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona44.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona44.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona44.Location = new System.Drawing.Point(265, 293);
            this.btn_Icona44.Name = "btn_Icona44";
            this.btn_Icona44.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona44.TabIndex = 209;
            this.btn_Icona44.Tag = "0";
            this.btn_Icona44.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona44.UseVisualStyleBackColor = false;
            this.btn_Icona44.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona43
            // 
            this.btn_Icona43.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona43.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona43.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona43.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona43.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona43.Location = new System.Drawing.Point(177, 293);
            this.btn_Icona43.Name = "btn_Icona43";
            this.btn_Icona43.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona43.TabIndex = 208;
            this.btn_Icona43.Tag = "0";
            this.btn_Icona43.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona43.UseVisualStyleBackColor = false;
            this.btn_Icona43.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona42
            // 
            this.btn_Icona42.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona42.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona42.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona42.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona42.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona42.Location = new System.Drawing.Point(89, 293);
            this.btn_Icona42.Name = "btn_Icona42";
            this.btn_Icona42.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona42.TabIndex = 207;
            this.btn_Icona42.Tag = "0";
            this.btn_Icona42.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona42.UseVisualStyleBackColor = false;
            this.btn_Icona42.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona41
            // 
            this.btn_Icona41.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona41.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona41.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona41.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona41.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona41.Location = new System.Drawing.Point(3, 293);
            this.btn_Icona41.Name = "btn_Icona41";
            this.btn_Icona41.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona41.TabIndex = 206;
            this.btn_Icona41.Tag = "0";
            this.btn_Icona41.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona41.UseVisualStyleBackColor = false;
            this.btn_Icona41.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona40
            // 
            this.btn_Icona40.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona40.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona40.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona40.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona40.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona40.Location = new System.Drawing.Point(793, 221);
            this.btn_Icona40.Name = "btn_Icona40";
            this.btn_Icona40.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona40.TabIndex = 205;
            this.btn_Icona40.Tag = "0";
            this.btn_Icona40.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona40.UseVisualStyleBackColor = false;
            this.btn_Icona40.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona39
            // 
            this.btn_Icona39.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona39.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona39.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona39.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona39.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona39.Location = new System.Drawing.Point(705, 221);
            this.btn_Icona39.Name = "btn_Icona39";
            this.btn_Icona39.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona39.TabIndex = 204;
            this.btn_Icona39.Tag = "0";
            this.btn_Icona39.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona39.UseVisualStyleBackColor = false;
            this.btn_Icona39.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona38
            // 
            this.btn_Icona38.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona38.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona38.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona38.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona38.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona38.Location = new System.Drawing.Point(617, 221);
            this.btn_Icona38.Name = "btn_Icona38";
            this.btn_Icona38.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona38.TabIndex = 203;
            this.btn_Icona38.Tag = "0";
            this.btn_Icona38.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona38.UseVisualStyleBackColor = false;
            this.btn_Icona38.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona37
            // 
            this.btn_Icona37.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona37.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona37.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona37.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona37.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona37.Location = new System.Drawing.Point(529, 221);
            this.btn_Icona37.Name = "btn_Icona37";
            this.btn_Icona37.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona37.TabIndex = 202;
            this.btn_Icona37.Tag = "0";
            this.btn_Icona37.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona37.UseVisualStyleBackColor = false;
            this.btn_Icona37.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona36
            // 
            this.btn_Icona36.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona36.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona36.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona36.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona36.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona36.Location = new System.Drawing.Point(441, 221);
            this.btn_Icona36.Name = "btn_Icona36";
            this.btn_Icona36.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona36.TabIndex = 201;
            this.btn_Icona36.Tag = "0";
            this.btn_Icona36.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona36.UseVisualStyleBackColor = false;
            this.btn_Icona36.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona35
            // 
            this.btn_Icona35.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona35.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona35.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona35.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona35.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona35.Location = new System.Drawing.Point(353, 221);
            this.btn_Icona35.Name = "btn_Icona35";
            this.btn_Icona35.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona35.TabIndex = 200;
            this.btn_Icona35.Tag = "0";
            this.btn_Icona35.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona35.UseVisualStyleBackColor = false;
            this.btn_Icona35.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona34
            // 
            this.btn_Icona34.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona34.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona34.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona34.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona34.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona34.Location = new System.Drawing.Point(265, 221);
            this.btn_Icona34.Name = "btn_Icona34";
            this.btn_Icona34.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona34.TabIndex = 199;
            this.btn_Icona34.Tag = "0";
            this.btn_Icona34.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona34.UseVisualStyleBackColor = false;
            this.btn_Icona34.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona33
            // 
            this.btn_Icona33.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona33.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona33.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona33.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona33.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona33.Location = new System.Drawing.Point(177, 221);
            this.btn_Icona33.Name = "btn_Icona33";
            this.btn_Icona33.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona33.TabIndex = 198;
            this.btn_Icona33.Tag = "0";
            this.btn_Icona33.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona33.UseVisualStyleBackColor = false;
            this.btn_Icona33.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona32
            // 
            this.btn_Icona32.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona32.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona32.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona32.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona32.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona32.Location = new System.Drawing.Point(89, 221);
            this.btn_Icona32.Name = "btn_Icona32";
            this.btn_Icona32.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona32.TabIndex = 197;
            this.btn_Icona32.Tag = "0";
            this.btn_Icona32.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona32.UseVisualStyleBackColor = false;
            this.btn_Icona32.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona31
            // 
            this.btn_Icona31.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona31.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona31.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona31.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona31.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona31.Location = new System.Drawing.Point(3, 221);
            this.btn_Icona31.Name = "btn_Icona31";
            this.btn_Icona31.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona31.TabIndex = 196;
            this.btn_Icona31.Tag = "0";
            this.btn_Icona31.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona31.UseVisualStyleBackColor = false;
            this.btn_Icona31.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona30
            // 
            this.btn_Icona30.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona30.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona30.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona30.Location = new System.Drawing.Point(793, 149);
            this.btn_Icona30.Name = "btn_Icona30";
            this.btn_Icona30.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona30.TabIndex = 195;
            this.btn_Icona30.Tag = "0";
            this.btn_Icona30.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona30.UseVisualStyleBackColor = false;
            this.btn_Icona30.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona29
            // 
            this.btn_Icona29.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona29.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona29.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona29.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona29.Location = new System.Drawing.Point(705, 149);
            this.btn_Icona29.Name = "btn_Icona29";
            this.btn_Icona29.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona29.TabIndex = 194;
            this.btn_Icona29.Tag = "0";
            this.btn_Icona29.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona29.UseVisualStyleBackColor = false;
            this.btn_Icona29.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona28
            // 
            this.btn_Icona28.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona28.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona28.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona28.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona28.Location = new System.Drawing.Point(617, 149);
            this.btn_Icona28.Name = "btn_Icona28";
            this.btn_Icona28.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona28.TabIndex = 193;
            this.btn_Icona28.Tag = "0";
            this.btn_Icona28.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona28.UseVisualStyleBackColor = false;
            this.btn_Icona28.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona27
            // 
            this.btn_Icona27.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona27.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona27.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona27.Location = new System.Drawing.Point(529, 149);
            this.btn_Icona27.Name = "btn_Icona27";
            this.btn_Icona27.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona27.TabIndex = 192;
            this.btn_Icona27.Tag = "0";
            this.btn_Icona27.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona27.UseVisualStyleBackColor = false;
            this.btn_Icona27.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona26
            // 
            this.btn_Icona26.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona26.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona26.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona26.Location = new System.Drawing.Point(441, 149);
            this.btn_Icona26.Name = "btn_Icona26";
            this.btn_Icona26.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona26.TabIndex = 191;
            this.btn_Icona26.Tag = "0";
            this.btn_Icona26.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona26.UseVisualStyleBackColor = false;
            this.btn_Icona26.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona25
            // 
            this.btn_Icona25.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona25.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona25.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona25.Location = new System.Drawing.Point(353, 149);
            this.btn_Icona25.Name = "btn_Icona25";
            this.btn_Icona25.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona25.TabIndex = 190;
            this.btn_Icona25.Tag = "0";
            this.btn_Icona25.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona25.UseVisualStyleBackColor = false;
            this.btn_Icona25.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona24
            // 
            this.btn_Icona24.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona24.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona24.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona24.Location = new System.Drawing.Point(265, 149);
            this.btn_Icona24.Name = "btn_Icona24";
            this.btn_Icona24.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona24.TabIndex = 189;
            this.btn_Icona24.Tag = "0";
            this.btn_Icona24.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona24.UseVisualStyleBackColor = false;
            this.btn_Icona24.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona23
            // 
            this.btn_Icona23.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona23.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona23.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona23.Location = new System.Drawing.Point(177, 149);
            this.btn_Icona23.Name = "btn_Icona23";
            this.btn_Icona23.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona23.TabIndex = 188;
            this.btn_Icona23.Tag = "0";
            this.btn_Icona23.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona23.UseVisualStyleBackColor = false;
            this.btn_Icona23.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona22
            // 
            this.btn_Icona22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona22.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona22.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona22.Location = new System.Drawing.Point(89, 149);
            this.btn_Icona22.Name = "btn_Icona22";
            this.btn_Icona22.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona22.TabIndex = 187;
            this.btn_Icona22.Tag = "0";
            this.btn_Icona22.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona22.UseVisualStyleBackColor = false;
            this.btn_Icona22.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona21
            // 
            this.btn_Icona21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona21.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona21.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona21.Location = new System.Drawing.Point(3, 149);
            this.btn_Icona21.Name = "btn_Icona21";
            this.btn_Icona21.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona21.TabIndex = 186;
            this.btn_Icona21.Tag = "0";
            this.btn_Icona21.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona21.UseVisualStyleBackColor = false;
            this.btn_Icona21.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona20
            // 
            this.btn_Icona20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona20.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona20.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona20.Location = new System.Drawing.Point(793, 77);
            this.btn_Icona20.Name = "btn_Icona20";
            this.btn_Icona20.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona20.TabIndex = 185;
            this.btn_Icona20.Tag = "0";
            this.btn_Icona20.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona20.UseVisualStyleBackColor = false;
            this.btn_Icona20.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona19
            // 
            this.btn_Icona19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona19.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona19.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona19.Location = new System.Drawing.Point(705, 77);
            this.btn_Icona19.Name = "btn_Icona19";
            this.btn_Icona19.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona19.TabIndex = 184;
            this.btn_Icona19.Tag = "0";
            this.btn_Icona19.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona19.UseVisualStyleBackColor = false;
            this.btn_Icona19.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona18
            // 
            this.btn_Icona18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona18.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona18.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona18.Location = new System.Drawing.Point(617, 77);
            this.btn_Icona18.Name = "btn_Icona18";
            this.btn_Icona18.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona18.TabIndex = 183;
            this.btn_Icona18.Tag = "0";
            this.btn_Icona18.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona18.UseVisualStyleBackColor = false;
            this.btn_Icona18.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona17
            // 
            this.btn_Icona17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona17.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona17.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona17.Location = new System.Drawing.Point(529, 77);
            this.btn_Icona17.Name = "btn_Icona17";
            this.btn_Icona17.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona17.TabIndex = 182;
            this.btn_Icona17.Tag = "0";
            this.btn_Icona17.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona17.UseVisualStyleBackColor = false;
            this.btn_Icona17.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona16
            // 
            this.btn_Icona16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona16.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona16.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona16.Location = new System.Drawing.Point(441, 77);
            this.btn_Icona16.Name = "btn_Icona16";
            this.btn_Icona16.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona16.TabIndex = 181;
            this.btn_Icona16.Tag = "0";
            this.btn_Icona16.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona16.UseVisualStyleBackColor = false;
            this.btn_Icona16.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona15
            // 
            this.btn_Icona15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona15.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona15.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona15.Location = new System.Drawing.Point(353, 77);
            this.btn_Icona15.Name = "btn_Icona15";
            this.btn_Icona15.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona15.TabIndex = 180;
            this.btn_Icona15.Tag = "0";
            this.btn_Icona15.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona15.UseVisualStyleBackColor = false;
            this.btn_Icona15.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona14
            // 
            this.btn_Icona14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona14.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona14.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona14.Location = new System.Drawing.Point(265, 77);
            this.btn_Icona14.Name = "btn_Icona14";
            this.btn_Icona14.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona14.TabIndex = 179;
            this.btn_Icona14.Tag = "0";
            this.btn_Icona14.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona14.UseVisualStyleBackColor = false;
            this.btn_Icona14.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona13
            // 
            this.btn_Icona13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona13.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona13.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona13.Location = new System.Drawing.Point(177, 77);
            this.btn_Icona13.Name = "btn_Icona13";
            this.btn_Icona13.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona13.TabIndex = 178;
            this.btn_Icona13.Tag = "0";
            this.btn_Icona13.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona13.UseVisualStyleBackColor = false;
            this.btn_Icona13.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona12
            // 
            this.btn_Icona12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona12.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona12.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona12.Location = new System.Drawing.Point(89, 77);
            this.btn_Icona12.Name = "btn_Icona12";
            this.btn_Icona12.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona12.TabIndex = 177;
            this.btn_Icona12.Tag = "0";
            this.btn_Icona12.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona12.UseVisualStyleBackColor = false;
            this.btn_Icona12.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona11
            // 
            this.btn_Icona11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona11.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona11.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona11.Location = new System.Drawing.Point(3, 77);
            this.btn_Icona11.Name = "btn_Icona11";
            this.btn_Icona11.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona11.TabIndex = 176;
            this.btn_Icona11.Tag = "0";
            this.btn_Icona11.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona11.UseVisualStyleBackColor = false;
            this.btn_Icona11.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona10
            // 
            this.btn_Icona10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona10.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona10.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona10.Location = new System.Drawing.Point(793, 5);
            this.btn_Icona10.Name = "btn_Icona10";
            this.btn_Icona10.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona10.TabIndex = 175;
            this.btn_Icona10.Tag = "0";
            this.btn_Icona10.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona10.UseVisualStyleBackColor = false;
            this.btn_Icona10.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona9
            // 
            this.btn_Icona9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona9.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona9.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona9.Location = new System.Drawing.Point(705, 5);
            this.btn_Icona9.Name = "btn_Icona9";
            this.btn_Icona9.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona9.TabIndex = 174;
            this.btn_Icona9.Tag = "0";
            this.btn_Icona9.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona9.UseVisualStyleBackColor = false;
            this.btn_Icona9.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona8
            // 
            this.btn_Icona8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona8.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona8.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona8.Location = new System.Drawing.Point(617, 5);
            this.btn_Icona8.Name = "btn_Icona8";
            this.btn_Icona8.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona8.TabIndex = 173;
            this.btn_Icona8.Tag = "0";
            this.btn_Icona8.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona8.UseVisualStyleBackColor = false;
            this.btn_Icona8.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona7
            // 
            this.btn_Icona7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona7.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona7.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona7.Location = new System.Drawing.Point(529, 5);
            this.btn_Icona7.Name = "btn_Icona7";
            this.btn_Icona7.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona7.TabIndex = 172;
            this.btn_Icona7.Tag = "0";
            this.btn_Icona7.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona7.UseVisualStyleBackColor = false;
            this.btn_Icona7.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona6
            // 
            this.btn_Icona6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona6.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona6.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona6.Location = new System.Drawing.Point(441, 5);
            this.btn_Icona6.Name = "btn_Icona6";
            this.btn_Icona6.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona6.TabIndex = 171;
            this.btn_Icona6.Tag = "0";
            this.btn_Icona6.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona6.UseVisualStyleBackColor = false;
            this.btn_Icona6.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona5
            // 
            this.btn_Icona5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona5.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona5.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona5.Location = new System.Drawing.Point(353, 5);
            this.btn_Icona5.Name = "btn_Icona5";
            this.btn_Icona5.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona5.TabIndex = 170;
            this.btn_Icona5.Tag = "0";
            this.btn_Icona5.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona5.UseVisualStyleBackColor = false;
            this.btn_Icona5.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona4
            // 
            this.btn_Icona4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona4.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona4.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona4.Location = new System.Drawing.Point(265, 5);
            this.btn_Icona4.Name = "btn_Icona4";
            this.btn_Icona4.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona4.TabIndex = 169;
            this.btn_Icona4.Tag = "0";
            this.btn_Icona4.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona4.UseVisualStyleBackColor = false;
            this.btn_Icona4.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona3
            // 
            this.btn_Icona3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona3.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona3.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona3.Location = new System.Drawing.Point(177, 5);
            this.btn_Icona3.Name = "btn_Icona3";
            this.btn_Icona3.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona3.TabIndex = 168;
            this.btn_Icona3.Tag = "0";
            this.btn_Icona3.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona3.UseVisualStyleBackColor = false;
            this.btn_Icona3.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona2
            // 
            this.btn_Icona2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona2.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona2.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona2.Location = new System.Drawing.Point(89, 5);
            this.btn_Icona2.Name = "btn_Icona2";
            this.btn_Icona2.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona2.TabIndex = 167;
            this.btn_Icona2.Tag = "0";
            this.btn_Icona2.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona2.UseVisualStyleBackColor = false;
            this.btn_Icona2.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // btn_Icona1
            // 
            this.btn_Icona1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Icona1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Icona1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Icona1.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Icona1.ForeColor = System.Drawing.Color.Black;
            this.btn_Icona1.Location = new System.Drawing.Point(3, 5);
            this.btn_Icona1.Name = "btn_Icona1";
            this.btn_Icona1.Size = new System.Drawing.Size(82, 66);
            this.btn_Icona1.TabIndex = 166;
            this.btn_Icona1.Tag = "0";
            this.btn_Icona1.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btn_Icona1.UseVisualStyleBackColor = false;
            this.btn_Icona1.Click += new System.EventHandler(this.btn_Icona_Click);
            // 
            // tcRiepGenerico
            // 
            this.tcRiepGenerico.Controls.Add(this.tpRiepilogo);
            this.tcRiepGenerico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcRiepGenerico.Location = new System.Drawing.Point(0, 50);
            this.tcRiepGenerico.Name = "tcRiepGenerico";
            this.tcRiepGenerico.SelectedIndex = 0;
            this.tcRiepGenerico.Size = new System.Drawing.Size(898, 826);
            this.tcRiepGenerico.TabIndex = 59;
            // 
            // tpRiepilogo
            // 
            this.tpRiepilogo.BackColor = System.Drawing.SystemColors.Control;
            this.tpRiepilogo.Controls.Add(this.panel1);
            this.tpRiepilogo.Location = new System.Drawing.Point(4, 22);
            this.tpRiepilogo.Name = "tpRiepilogo";
            this.tpRiepilogo.Padding = new System.Windows.Forms.Padding(3);
            this.tpRiepilogo.Size = new System.Drawing.Size(890, 800);
            this.tpRiepilogo.TabIndex = 0;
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
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 12);
            this.toolStripProgressBar1.Step = 1;
            this.toolStripProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.toolStripProgressBar1.Visible = false;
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
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(898, 50);
            this.toolStrip1.TabIndex = 52;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Living_Icone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(898, 876);
            this.Controls.Add(this.tcRiepGenerico);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Living_Icone";
            this.Text = "_Icone";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_Icone_FormClosing);
            this.panel1.ResumeLayout(false);
            this.tcRiepGenerico.ResumeLayout(false);
            this.tpRiepilogo.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabControl tcRiepGenerico;
        private System.Windows.Forms.TabPage tpRiepilogo;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        protected System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Button btn_Icona80;
        private System.Windows.Forms.Button btn_Icona79;
        private System.Windows.Forms.Button btn_Icona78;
        private System.Windows.Forms.Button btn_Icona77;
        private System.Windows.Forms.Button btn_Icona76;
        private System.Windows.Forms.Button btn_Icona75;
        private System.Windows.Forms.Button btn_Icona74;
        private System.Windows.Forms.Button btn_Icona73;
        private System.Windows.Forms.Button btn_Icona72;
        private System.Windows.Forms.Button btn_Icona71;
        private System.Windows.Forms.Button btn_Icona70;
        private System.Windows.Forms.Button btn_Icona69;
        private System.Windows.Forms.Button btn_Icona68;
        private System.Windows.Forms.Button btn_Icona67;
        private System.Windows.Forms.Button btn_Icona66;
        private System.Windows.Forms.Button btn_Icona65;
        private System.Windows.Forms.Button btn_Icona64;
        private System.Windows.Forms.Button btn_Icona63;
        private System.Windows.Forms.Button btn_Icona62;
        private System.Windows.Forms.Button btn_Icona61;
        private System.Windows.Forms.Button btn_Icona60;
        private System.Windows.Forms.Button btn_Icona59;
        private System.Windows.Forms.Button btn_Icona58;
        private System.Windows.Forms.Button btn_Icona57;
        private System.Windows.Forms.Button btn_Icona56;
        private System.Windows.Forms.Button btn_Icona55;
        private System.Windows.Forms.Button btn_Icona54;
        private System.Windows.Forms.Button btn_Icona53;
        private System.Windows.Forms.Button btn_Icona52;
        private System.Windows.Forms.Button btn_Icona51;
        private System.Windows.Forms.Button btn_Icona50;
        private System.Windows.Forms.Button btn_Icona49;
        private System.Windows.Forms.Button btn_Icona48;
        private System.Windows.Forms.Button btn_Icona47;
        private System.Windows.Forms.Button btn_Icona46;
        private System.Windows.Forms.Button btn_Icona45;
        private System.Windows.Forms.Button btn_Icona44;
        private System.Windows.Forms.Button btn_Icona43;
        private System.Windows.Forms.Button btn_Icona42;
        private System.Windows.Forms.Button btn_Icona41;
        private System.Windows.Forms.Button btn_Icona40;
        private System.Windows.Forms.Button btn_Icona39;
        private System.Windows.Forms.Button btn_Icona38;
        private System.Windows.Forms.Button btn_Icona37;
        private System.Windows.Forms.Button btn_Icona36;
        private System.Windows.Forms.Button btn_Icona35;
        private System.Windows.Forms.Button btn_Icona34;
        private System.Windows.Forms.Button btn_Icona33;
        private System.Windows.Forms.Button btn_Icona32;
        private System.Windows.Forms.Button btn_Icona31;
        private System.Windows.Forms.Button btn_Icona30;
        private System.Windows.Forms.Button btn_Icona29;
        private System.Windows.Forms.Button btn_Icona28;
        private System.Windows.Forms.Button btn_Icona27;
        private System.Windows.Forms.Button btn_Icona26;
        private System.Windows.Forms.Button btn_Icona25;
        private System.Windows.Forms.Button btn_Icona24;
        private System.Windows.Forms.Button btn_Icona23;
        private System.Windows.Forms.Button btn_Icona22;
        private System.Windows.Forms.Button btn_Icona21;
        private System.Windows.Forms.Button btn_Icona20;
        private System.Windows.Forms.Button btn_Icona19;
        private System.Windows.Forms.Button btn_Icona18;
        private System.Windows.Forms.Button btn_Icona17;
        private System.Windows.Forms.Button btn_Icona16;
        private System.Windows.Forms.Button btn_Icona15;
        private System.Windows.Forms.Button btn_Icona14;
        private System.Windows.Forms.Button btn_Icona13;
        private System.Windows.Forms.Button btn_Icona12;
        private System.Windows.Forms.Button btn_Icona11;
        private System.Windows.Forms.Button btn_Icona10;
        private System.Windows.Forms.Button btn_Icona9;
        private System.Windows.Forms.Button btn_Icona8;
        private System.Windows.Forms.Button btn_Icona7;
        private System.Windows.Forms.Button btn_Icona6;
        private System.Windows.Forms.Button btn_Icona5;
        private System.Windows.Forms.Button btn_Icona4;
        private System.Windows.Forms.Button btn_Icona3;
        private System.Windows.Forms.Button btn_Icona2;
        private System.Windows.Forms.Button btn_Icona1;
    }
}
