namespace Centrale6
{
    partial class ucConfMaps_ALIEN
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucConfMaps_ALIEN));
            this.treeMaps = new System.Windows.Forms.TreeView();
            this.imageListMenu = new System.Windows.Forms.ImageList(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pbMonitor = new System.Windows.Forms.PictureBox();
            this.pcbNoImage = new System.Windows.Forms.PictureBox();
            this.pcbImageSD = new System.Windows.Forms.PictureBox();
            this.grbInfoMap = new System.Windows.Forms.GroupBox();
            this.txtImgMap = new System.Windows.Forms.TextBox();
            this.lblImgMap = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tsMenu = new System.Windows.Forms.ToolStripButton();
            this.tsArea = new System.Windows.Forms.ToolStripButton();
            this.tsZona = new System.Windows.Forms.ToolStripButton();
            this.tsOut = new System.Windows.Forms.ToolStripButton();
            this.tsMappa = new System.Windows.Forms.ToolStripButton();
            this.tsScenario = new System.Windows.Forms.ToolStripButton();
            this.tsListaGuasti = new System.Windows.Forms.ToolStripButton();
            this.tsClima = new System.Windows.Forms.ToolStripButton();
            this.tsResetAree = new System.Windows.Forms.ToolStripButton();
            this.tsCancTelefonate = new System.Windows.Forms.ToolStripButton();
            this.tsStopAllarmi = new System.Windows.Forms.ToolStripButton();
            this.tsListaLogger = new System.Windows.Forms.ToolStripButton();
            this.tsDataOra = new System.Windows.Forms.ToolStripButton();
            this.tsBuzzer = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsRicevi = new System.Windows.Forms.ToolStripButton();
            this.tsInvia = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsExpand = new System.Windows.Forms.ToolStripButton();
            this.tsNewMap = new System.Windows.Forms.ToolStripButton();
            this.tsImage = new System.Windows.Forms.ToolStripButton();
            this.tsEliminaMenu = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsAlignmentSX = new System.Windows.Forms.ToolStripButton();
            this.tsAlignmentDX = new System.Windows.Forms.ToolStripButton();
            this.tsAlignmentUp = new System.Windows.Forms.ToolStripButton();
            this.tsAlignmentBottom = new System.Windows.Forms.ToolStripButton();
            this.tsSameW = new System.Windows.Forms.ToolStripButton();
            this.tsSameH = new System.Windows.Forms.ToolStripButton();
            this.tsResize = new System.Windows.Forms.ToolStripButton();
            this.ts4_3_1 = new System.Windows.Forms.ToolStripButton();
            this.ts4_3_2 = new System.Windows.Forms.ToolStripButton();
            this.ts4_3_3 = new System.Windows.Forms.ToolStripButton();
            this.ts4_3_4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsProperty = new System.Windows.Forms.ToolStripMenuItem();
            this.tsVaiAMappa = new System.Windows.Forms.ToolStripMenuItem();
            this.tsElimina = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ImgCursors = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMonitor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbNoImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbImageSD)).BeginInit();
            this.grbInfoMap.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeMaps
            // 
            this.treeMaps.BackColor = System.Drawing.Color.LightYellow;
            this.treeMaps.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeMaps.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeMaps.ImageIndex = 6;
            this.treeMaps.ImageList = this.imageListMenu;
            this.treeMaps.Indent = 5;
            this.treeMaps.Location = new System.Drawing.Point(4, 67);
            this.treeMaps.Name = "treeMaps";
            this.treeMaps.SelectedImageIndex = 6;
            this.treeMaps.Size = new System.Drawing.Size(170, 480);
            this.treeMaps.TabIndex = 53;
            this.treeMaps.Visible = false;
            this.treeMaps.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeMaps_AfterSelect);
            // 
            // imageListMenu
            // 
            this.imageListMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListMenu.ImageStream")));
            this.imageListMenu.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListMenu.Images.SetKeyName(0, "home24.gif");
            this.imageListMenu.Images.SetKeyName(1, "part_disarmed_24x24.gif");
            this.imageListMenu.Images.SetKeyName(2, "C_V_punto.png");
            this.imageListMenu.Images.SetKeyName(3, "out_off.gif");
            this.imageListMenu.Images.SetKeyName(4, "mappa24.gif");
            this.imageListMenu.Images.SetKeyName(5, "scenario_off.gif");
            this.imageListMenu.Images.SetKeyName(6, "Immagine.gif");
            this.imageListMenu.Images.SetKeyName(7, "strech.png");
            this.imageListMenu.Images.SetKeyName(8, "expand.png");
            this.imageListMenu.Images.SetKeyName(9, "fault_off.gif");
            this.imageListMenu.Images.SetKeyName(10, "clima_nostate.gif");
            this.imageListMenu.Images.SetKeyName(11, "reset_aree_nostate.gif");
            this.imageListMenu.Images.SetKeyName(12, "delete_call_nostate.gif");
            this.imageListMenu.Images.SetKeyName(13, "stop_alarm_nostate.gif");
            this.imageListMenu.Images.SetKeyName(14, "view_log_nostate.gif");
            this.imageListMenu.Images.SetKeyName(15, "DataOra.bmp");
            this.imageListMenu.Images.SetKeyName(16, "buzzer.bmp");
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1Collapsed = true;
            this.splitContainer1.Panel1MinSize = 0;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.Controls.Add(this.pbMonitor);
            this.splitContainer1.Panel2.Controls.Add(this.pcbNoImage);
            this.splitContainer1.Panel2.Controls.Add(this.pcbImageSD);
            this.splitContainer1.Panel2.Controls.Add(this.grbInfoMap);
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Size = new System.Drawing.Size(808, 642);
            this.splitContainer1.SplitterDistance = 25;
            this.splitContainer1.TabIndex = 55;
            // 
            // pbMonitor
            // 
            this.pbMonitor.BackColor = System.Drawing.Color.White;
            this.pbMonitor.Location = new System.Drawing.Point(175, 63);
            this.pbMonitor.Name = "pbMonitor";
            this.pbMonitor.Size = new System.Drawing.Size(480, 272);
            this.pbMonitor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbMonitor.TabIndex = 63;
            this.pbMonitor.TabStop = false;
            this.pbMonitor.Click += new System.EventHandler(this.pnlMap_Click);
            this.pbMonitor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlMap_MouseDown);
            this.pbMonitor.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlMap_MouseMove);
            this.pbMonitor.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlMap_MouseUp);
            // 
            // pcbNoImage
            // 
            this.pcbNoImage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pcbNoImage.BackgroundImage")));
            this.pcbNoImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcbNoImage.Image = ((System.Drawing.Image)(resources.GetObject("pcbNoImage.Image")));
            this.pcbNoImage.Location = new System.Drawing.Point(703, 438);
            this.pcbNoImage.Name = "pcbNoImage";
            this.pcbNoImage.Size = new System.Drawing.Size(100, 50);
            this.pcbNoImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbNoImage.TabIndex = 57;
            this.pcbNoImage.TabStop = false;
            this.pcbNoImage.Visible = false;
            // 
            // pcbImageSD
            // 
            this.pcbImageSD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcbImageSD.Image = ((System.Drawing.Image)(resources.GetObject("pcbImageSD.Image")));
            this.pcbImageSD.Location = new System.Drawing.Point(703, 391);
            this.pcbImageSD.Name = "pcbImageSD";
            this.pcbImageSD.Size = new System.Drawing.Size(100, 50);
            this.pcbImageSD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbImageSD.TabIndex = 58;
            this.pcbImageSD.TabStop = false;
            this.pcbImageSD.Visible = false;
            // 
            // grbInfoMap
            // 
            this.grbInfoMap.BackColor = System.Drawing.Color.White;
            this.grbInfoMap.Controls.Add(this.txtImgMap);
            this.grbInfoMap.Controls.Add(this.lblImgMap);
            this.grbInfoMap.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbInfoMap.Location = new System.Drawing.Point(3, 554);
            this.grbInfoMap.Name = "grbInfoMap";
            this.grbInfoMap.Size = new System.Drawing.Size(800, 84);
            this.grbInfoMap.TabIndex = 61;
            this.grbInfoMap.TabStop = false;
            this.grbInfoMap.Text = "_Map";
            this.grbInfoMap.Visible = false;
            // 
            // txtImgMap
            // 
            this.txtImgMap.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtImgMap.Location = new System.Drawing.Point(122, 23);
            this.txtImgMap.Name = "txtImgMap";
            this.txtImgMap.ReadOnly = true;
            this.txtImgMap.Size = new System.Drawing.Size(460, 20);
            this.txtImgMap.TabIndex = 1;
            // 
            // lblImgMap
            // 
            this.lblImgMap.AutoSize = true;
            this.lblImgMap.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImgMap.Location = new System.Drawing.Point(6, 26);
            this.lblImgMap.Name = "lblImgMap";
            this.lblImgMap.Size = new System.Drawing.Size(97, 13);
            this.lblImgMap.TabIndex = 0;
            this.lblImgMap.Text = "_Immagine Mappa:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStrip2);
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 59);
            this.panel1.TabIndex = 55;
            // 
            // toolStrip2
            // 
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenu,
            this.tsArea,
            this.tsZona,
            this.tsOut,
            this.tsMappa,
            this.tsScenario,
            this.tsListaGuasti,
            this.tsClima,
            this.tsResetAree,
            this.tsCancTelefonate,
            this.tsStopAllarmi,
            this.tsListaLogger,
            this.tsDataOra,
            this.tsBuzzer});
            this.toolStrip2.Location = new System.Drawing.Point(0, 25);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(800, 31);
            this.toolStrip2.TabIndex = 56;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tsMenu
            // 
            this.tsMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsMenu.Image = ((System.Drawing.Image)(resources.GetObject("tsMenu.Image")));
            this.tsMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.Size = new System.Drawing.Size(28, 28);
            this.tsMenu.Text = "tsMenu";
            this.tsMenu.Click += new System.EventHandler(this.tsMenu_Click);
            // 
            // tsArea
            // 
            this.tsArea.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsArea.Image = ((System.Drawing.Image)(resources.GetObject("tsArea.Image")));
            this.tsArea.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsArea.Name = "tsArea";
            this.tsArea.Size = new System.Drawing.Size(28, 28);
            this.tsArea.Text = "tsArea";
            this.tsArea.Click += new System.EventHandler(this.tsArea_Click);
            // 
            // tsZona
            // 
            this.tsZona.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsZona.Image = ((System.Drawing.Image)(resources.GetObject("tsZona.Image")));
            this.tsZona.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsZona.Name = "tsZona";
            this.tsZona.Size = new System.Drawing.Size(28, 28);
            this.tsZona.Text = "tsZona";
            this.tsZona.Click += new System.EventHandler(this.tsZona_Click);
            // 
            // tsOut
            // 
            this.tsOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsOut.Image = ((System.Drawing.Image)(resources.GetObject("tsOut.Image")));
            this.tsOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsOut.Name = "tsOut";
            this.tsOut.Size = new System.Drawing.Size(28, 28);
            this.tsOut.Text = "tsOut";
            this.tsOut.Click += new System.EventHandler(this.tsOut_Click);
            // 
            // tsMappa
            // 
            this.tsMappa.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsMappa.Image = ((System.Drawing.Image)(resources.GetObject("tsMappa.Image")));
            this.tsMappa.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMappa.Name = "tsMappa";
            this.tsMappa.Size = new System.Drawing.Size(28, 28);
            this.tsMappa.Text = "tsMappa";
            this.tsMappa.Click += new System.EventHandler(this.tsMappa_Click);
            // 
            // tsScenario
            // 
            this.tsScenario.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsScenario.Image = ((System.Drawing.Image)(resources.GetObject("tsScenario.Image")));
            this.tsScenario.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsScenario.Name = "tsScenario";
            this.tsScenario.Size = new System.Drawing.Size(28, 28);
            this.tsScenario.Text = "tsScenario";
            this.tsScenario.Click += new System.EventHandler(this.tsScenario_Click);
            // 
            // tsListaGuasti
            // 
            this.tsListaGuasti.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsListaGuasti.Image = ((System.Drawing.Image)(resources.GetObject("tsListaGuasti.Image")));
            this.tsListaGuasti.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsListaGuasti.Name = "tsListaGuasti";
            this.tsListaGuasti.Size = new System.Drawing.Size(28, 28);
            this.tsListaGuasti.Text = "tsListaGuasti";
            this.tsListaGuasti.Click += new System.EventHandler(this.tsListaGuasti_Click);
            // 
            // tsClima
            // 
            this.tsClima.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsClima.Image = ((System.Drawing.Image)(resources.GetObject("tsClima.Image")));
            this.tsClima.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsClima.Name = "tsClima";
            this.tsClima.Size = new System.Drawing.Size(28, 28);
            this.tsClima.Text = "tsClima";
            this.tsClima.Click += new System.EventHandler(this.tsClima_Click);
            // 
            // tsResetAree
            // 
            this.tsResetAree.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsResetAree.Image = ((System.Drawing.Image)(resources.GetObject("tsResetAree.Image")));
            this.tsResetAree.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsResetAree.Name = "tsResetAree";
            this.tsResetAree.Size = new System.Drawing.Size(28, 28);
            this.tsResetAree.Text = "tsResetAree";
            this.tsResetAree.Click += new System.EventHandler(this.tsResetAree_Click);
            // 
            // tsCancTelefonate
            // 
            this.tsCancTelefonate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsCancTelefonate.Image = ((System.Drawing.Image)(resources.GetObject("tsCancTelefonate.Image")));
            this.tsCancTelefonate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCancTelefonate.Name = "tsCancTelefonate";
            this.tsCancTelefonate.Size = new System.Drawing.Size(28, 28);
            this.tsCancTelefonate.Text = "tsCancTelefonate";
            this.tsCancTelefonate.Click += new System.EventHandler(this.tsCancTelefonate_Click);
            // 
            // tsStopAllarmi
            // 
            this.tsStopAllarmi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsStopAllarmi.Image = ((System.Drawing.Image)(resources.GetObject("tsStopAllarmi.Image")));
            this.tsStopAllarmi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsStopAllarmi.Name = "tsStopAllarmi";
            this.tsStopAllarmi.Size = new System.Drawing.Size(28, 28);
            this.tsStopAllarmi.Text = "tsStopAllarmi";
            this.tsStopAllarmi.Click += new System.EventHandler(this.tsStopAllarmi_Click);
            // 
            // tsListaLogger
            // 
            this.tsListaLogger.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsListaLogger.Image = ((System.Drawing.Image)(resources.GetObject("tsListaLogger.Image")));
            this.tsListaLogger.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsListaLogger.Name = "tsListaLogger";
            this.tsListaLogger.Size = new System.Drawing.Size(28, 28);
            this.tsListaLogger.Text = "tsListaLogger";
            this.tsListaLogger.Click += new System.EventHandler(this.tsListaLogger_Click);
            // 
            // tsDataOra
            // 
            this.tsDataOra.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsDataOra.Image = ((System.Drawing.Image)(resources.GetObject("tsDataOra.Image")));
            this.tsDataOra.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsDataOra.Name = "tsDataOra";
            this.tsDataOra.Size = new System.Drawing.Size(28, 28);
            this.tsDataOra.Text = "_Data/Ora";
            this.tsDataOra.Click += new System.EventHandler(this.tsDataOra_Click);
            // 
            // tsBuzzer
            // 
            this.tsBuzzer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBuzzer.Image = ((System.Drawing.Image)(resources.GetObject("tsBuzzer.Image")));
            this.tsBuzzer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBuzzer.Name = "tsBuzzer";
            this.tsBuzzer.Size = new System.Drawing.Size(28, 28);
            this.tsBuzzer.Text = "_Buzzer";
            this.tsBuzzer.Click += new System.EventHandler(this.tsBuzzer_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsRicevi,
            this.tsInvia,
            this.toolStripSeparator2,
            this.tsExpand,
            this.tsNewMap,
            this.tsImage,
            this.tsEliminaMenu,
            this.toolStripSeparator1,
            this.tsAlignmentSX,
            this.tsAlignmentDX,
            this.tsAlignmentUp,
            this.tsAlignmentBottom,
            this.tsSameW,
            this.tsSameH,
            this.tsResize,
            this.ts4_3_1,
            this.ts4_3_2,
            this.ts4_3_3,
            this.ts4_3_4,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(800, 25);
            this.toolStrip1.TabIndex = 48;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsRicevi
            // 
            this.tsRicevi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsRicevi.Image = ((System.Drawing.Image)(resources.GetObject("tsRicevi.Image")));
            this.tsRicevi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsRicevi.Name = "tsRicevi";
            this.tsRicevi.Size = new System.Drawing.Size(23, 22);
            this.tsRicevi.Text = "_Ricevi";
            this.tsRicevi.Click += new System.EventHandler(this.tsRicevi_Click);
            // 
            // tsInvia
            // 
            this.tsInvia.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsInvia.Image = ((System.Drawing.Image)(resources.GetObject("tsInvia.Image")));
            this.tsInvia.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsInvia.Name = "tsInvia";
            this.tsInvia.Size = new System.Drawing.Size(23, 22);
            this.tsInvia.Text = "_Invia";
            this.tsInvia.Click += new System.EventHandler(this.tsInvia_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsExpand
            // 
            this.tsExpand.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsExpand.Image = ((System.Drawing.Image)(resources.GetObject("tsExpand.Image")));
            this.tsExpand.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsExpand.Name = "tsExpand";
            this.tsExpand.Size = new System.Drawing.Size(23, 22);
            this.tsExpand.Tag = "Close";
            this.tsExpand.Text = "_Espandi";
            this.tsExpand.Click += new System.EventHandler(this.tsExpand_Click);
            // 
            // tsNewMap
            // 
            this.tsNewMap.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsNewMap.Image = ((System.Drawing.Image)(resources.GetObject("tsNewMap.Image")));
            this.tsNewMap.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsNewMap.Name = "tsNewMap";
            this.tsNewMap.Size = new System.Drawing.Size(23, 22);
            this.tsNewMap.Text = "_Nuova Mappa";
            this.tsNewMap.Click += new System.EventHandler(this.tsNewMap_Click);
            // 
            // tsImage
            // 
            this.tsImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsImage.Image = ((System.Drawing.Image)(resources.GetObject("tsImage.Image")));
            this.tsImage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsImage.Name = "tsImage";
            this.tsImage.Size = new System.Drawing.Size(23, 22);
            this.tsImage.Text = "_New Image";
            this.tsImage.Click += new System.EventHandler(this.tsImage_Click);
            // 
            // tsEliminaMenu
            // 
            this.tsEliminaMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsEliminaMenu.Image = ((System.Drawing.Image)(resources.GetObject("tsEliminaMenu.Image")));
            this.tsEliminaMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsEliminaMenu.Name = "tsEliminaMenu";
            this.tsEliminaMenu.Size = new System.Drawing.Size(23, 22);
            this.tsEliminaMenu.Text = "_Elimina Mappa";
            this.tsEliminaMenu.Click += new System.EventHandler(this.txEliminaMenu_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsAlignmentSX
            // 
            this.tsAlignmentSX.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsAlignmentSX.Image = ((System.Drawing.Image)(resources.GetObject("tsAlignmentSX.Image")));
            this.tsAlignmentSX.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAlignmentSX.Name = "tsAlignmentSX";
            this.tsAlignmentSX.Size = new System.Drawing.Size(23, 22);
            this.tsAlignmentSX.Text = "_Allinea a SX";
            this.tsAlignmentSX.Click += new System.EventHandler(this.tsAlignmentSX_Click);
            // 
            // tsAlignmentDX
            // 
            this.tsAlignmentDX.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsAlignmentDX.Image = ((System.Drawing.Image)(resources.GetObject("tsAlignmentDX.Image")));
            this.tsAlignmentDX.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAlignmentDX.Name = "tsAlignmentDX";
            this.tsAlignmentDX.Size = new System.Drawing.Size(23, 22);
            this.tsAlignmentDX.Text = "_Allinea a DX";
            this.tsAlignmentDX.Click += new System.EventHandler(this.tsAlignmentDX_Click);
            // 
            // tsAlignmentUp
            // 
            this.tsAlignmentUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsAlignmentUp.Image = ((System.Drawing.Image)(resources.GetObject("tsAlignmentUp.Image")));
            this.tsAlignmentUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAlignmentUp.Name = "tsAlignmentUp";
            this.tsAlignmentUp.Size = new System.Drawing.Size(23, 22);
            this.tsAlignmentUp.Text = "_Allinea in Alto";
            this.tsAlignmentUp.Click += new System.EventHandler(this.tsAlignmentUp_Click);
            // 
            // tsAlignmentBottom
            // 
            this.tsAlignmentBottom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsAlignmentBottom.Image = ((System.Drawing.Image)(resources.GetObject("tsAlignmentBottom.Image")));
            this.tsAlignmentBottom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAlignmentBottom.Name = "tsAlignmentBottom";
            this.tsAlignmentBottom.Size = new System.Drawing.Size(23, 22);
            this.tsAlignmentBottom.Text = "_Allinea in Basso";
            this.tsAlignmentBottom.Click += new System.EventHandler(this.tsAlignmentBottom_Click);
            // 
            // tsSameW
            // 
            this.tsSameW.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsSameW.Image = ((System.Drawing.Image)(resources.GetObject("tsSameW.Image")));
            this.tsSameW.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSameW.Name = "tsSameW";
            this.tsSameW.Size = new System.Drawing.Size(23, 22);
            this.tsSameW.Text = "_Height same dimension of Width";
            this.tsSameW.Click += new System.EventHandler(this.tsSameW_Click);
            // 
            // tsSameH
            // 
            this.tsSameH.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsSameH.Image = ((System.Drawing.Image)(resources.GetObject("tsSameH.Image")));
            this.tsSameH.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSameH.Name = "tsSameH";
            this.tsSameH.Size = new System.Drawing.Size(23, 22);
            this.tsSameH.Text = "_Width same dimension of Height";
            this.tsSameH.Click += new System.EventHandler(this.tsSameH_Click);
            // 
            // tsResize
            // 
            this.tsResize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsResize.Image = ((System.Drawing.Image)(resources.GetObject("tsResize.Image")));
            this.tsResize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsResize.Name = "tsResize";
            this.tsResize.Size = new System.Drawing.Size(23, 22);
            this.tsResize.Text = "_Resize";
            this.tsResize.Click += new System.EventHandler(this.tsResize_Click);
            // 
            // ts4_3_1
            // 
            this.ts4_3_1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ts4_3_1.Image = ((System.Drawing.Image)(resources.GetObject("ts4_3_1.Image")));
            this.ts4_3_1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ts4_3_1.Name = "ts4_3_1";
            this.ts4_3_1.Size = new System.Drawing.Size(23, 22);
            this.ts4_3_1.Tag = "4_3_1";
            this.ts4_3_1.Text = "_4/3 at 1 position";
            this.ts4_3_1.Visible = false;
            this.ts4_3_1.Click += new System.EventHandler(this.ts4_3_1_Click);
            // 
            // ts4_3_2
            // 
            this.ts4_3_2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ts4_3_2.Image = ((System.Drawing.Image)(resources.GetObject("ts4_3_2.Image")));
            this.ts4_3_2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ts4_3_2.Name = "ts4_3_2";
            this.ts4_3_2.Size = new System.Drawing.Size(23, 22);
            this.ts4_3_2.Tag = "4_3_2";
            this.ts4_3_2.Text = "_4/3 at 2 position";
            this.ts4_3_2.Visible = false;
            this.ts4_3_2.Click += new System.EventHandler(this.ts4_3_1_Click);
            // 
            // ts4_3_3
            // 
            this.ts4_3_3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ts4_3_3.Image = ((System.Drawing.Image)(resources.GetObject("ts4_3_3.Image")));
            this.ts4_3_3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ts4_3_3.Name = "ts4_3_3";
            this.ts4_3_3.Size = new System.Drawing.Size(23, 22);
            this.ts4_3_3.Tag = "4_3_3";
            this.ts4_3_3.Text = "_4/3 at 3 position";
            this.ts4_3_3.Visible = false;
            this.ts4_3_3.Click += new System.EventHandler(this.ts4_3_1_Click);
            // 
            // ts4_3_4
            // 
            this.ts4_3_4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ts4_3_4.Image = ((System.Drawing.Image)(resources.GetObject("ts4_3_4.Image")));
            this.ts4_3_4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ts4_3_4.Name = "ts4_3_4";
            this.ts4_3_4.Size = new System.Drawing.Size(23, 22);
            this.ts4_3_4.Tag = "4_3_4";
            this.ts4_3_4.Text = "_4/3 at 4 position";
            this.ts4_3_4.Visible = false;
            this.ts4_3_4.Click += new System.EventHandler(this.ts4_3_1_Click);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 22);
            this.toolStripProgressBar1.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsProperty,
            this.tsVaiAMappa,
            this.tsElimina});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(144, 70);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // tsProperty
            // 
            this.tsProperty.Name = "tsProperty";
            this.tsProperty.Size = new System.Drawing.Size(143, 22);
            this.tsProperty.Text = "_Setting";
            this.tsProperty.Click += new System.EventHandler(this.tsProperty_Click);
            // 
            // tsVaiAMappa
            // 
            this.tsVaiAMappa.Name = "tsVaiAMappa";
            this.tsVaiAMappa.Size = new System.Drawing.Size(143, 22);
            this.tsVaiAMappa.Text = "_Vai a Mappa";
            this.tsVaiAMappa.Click += new System.EventHandler(this.tsVaiAMappa_Click);
            // 
            // tsElimina
            // 
            this.tsElimina.Name = "tsElimina";
            this.tsElimina.Size = new System.Drawing.Size(143, 22);
            this.tsElimina.Text = "_Elimina";
            this.tsElimina.Click += new System.EventHandler(this.tsElimina_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 0;
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 200;
            this.toolTip1.ReshowDelay = 100;
            // 
            // ImgCursors
            // 
            this.ImgCursors.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgCursors.ImageStream")));
            this.ImgCursors.TransparentColor = System.Drawing.Color.Magenta;
            this.ImgCursors.Images.SetKeyName(0, "CursorObject.bmp");
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "All files|*.*";
            this.openFileDialog1.Multiselect = true;
            // 
            // openFileDialog
            // 
            this.openFileDialog.Title = "SmartLan";
            // 
            // ucConfMaps_ALIEN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.treeMaps);
            this.Controls.Add(this.splitContainer1);
            this.Name = "ucConfMaps_ALIEN";
            this.Size = new System.Drawing.Size(817, 649);
            this.Load += new System.EventHandler(this.ucConfMaps_Load);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbMonitor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbNoImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbImageSD)).EndInit();
            this.grbInfoMap.ResumeLayout(false);
            this.grbInfoMap.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        // Controls created in InitializeComponent.
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TreeView treeMaps;
        private System.Windows.Forms.ImageList imageListMenu;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.PictureBox pbMonitor;
        private System.Windows.Forms.PictureBox pcbNoImage;
        private System.Windows.Forms.PictureBox pcbImageSD;
        private System.Windows.Forms.GroupBox grbInfoMap;
        private System.Windows.Forms.TextBox txtImgMap;
        private System.Windows.Forms.Label lblImgMap;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton tsMenu;
        private System.Windows.Forms.ToolStripButton tsArea;
        private System.Windows.Forms.ToolStripButton tsZona;
        private System.Windows.Forms.ToolStripButton tsOut;
        private System.Windows.Forms.ToolStripButton tsMappa;
        private System.Windows.Forms.ToolStripButton tsScenario;
        private System.Windows.Forms.ToolStripButton tsListaGuasti;
        private System.Windows.Forms.ToolStripButton tsClima;
        private System.Windows.Forms.ToolStripButton tsResetAree;
        private System.Windows.Forms.ToolStripButton tsCancTelefonate;
        private System.Windows.Forms.ToolStripButton tsStopAllarmi;
        private System.Windows.Forms.ToolStripButton tsListaLogger;
        private System.Windows.Forms.ToolStripButton tsDataOra;
        private System.Windows.Forms.ToolStripButton tsBuzzer;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsRicevi;
        private System.Windows.Forms.ToolStripButton tsInvia;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsExpand;
        private System.Windows.Forms.ToolStripButton tsNewMap;
        private System.Windows.Forms.ToolStripButton tsImage;
        private System.Windows.Forms.ToolStripButton tsEliminaMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsAlignmentSX;
        private System.Windows.Forms.ToolStripButton tsAlignmentDX;
        private System.Windows.Forms.ToolStripButton tsAlignmentUp;
        private System.Windows.Forms.ToolStripButton tsAlignmentBottom;
        private System.Windows.Forms.ToolStripButton tsSameW;
        private System.Windows.Forms.ToolStripButton tsSameH;
        private System.Windows.Forms.ToolStripButton tsResize;
        private System.Windows.Forms.ToolStripButton ts4_3_1;
        private System.Windows.Forms.ToolStripButton ts4_3_2;
        private System.Windows.Forms.ToolStripButton ts4_3_3;
        private System.Windows.Forms.ToolStripButton ts4_3_4;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsProperty;
        private System.Windows.Forms.ToolStripMenuItem tsVaiAMappa;
        private System.Windows.Forms.ToolStripMenuItem tsElimina;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ImageList ImgCursors;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
