/*
 * Lets the user pick one of four panel models, each with its own firmware release combo, and then
 * asks the main form to create a new configuration for that model and release. The constructor
 * stores the shared global data and main form, localises the texts and fills the combos, loads the
 * skin and then builds the colours and tile images. Hover handlers on each tile's panel, button
 * and labels first reset every tile and then highlight one, using the image pairs held in
 * MyImgList. Clicking a tile or changing its combo stores the model index in Modello_PRIME and
 * enables btnCrea, whose click reads that index and the matching combo's value. A separate button
 * opens the guided connection form modally.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using myLib;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Personal;
using StringheFunct = myLib.StringheFunct;

namespace IxraVex
{
    /// <summary>
    /// Start screen offering four panel tiles, each with a firmware combo, plus the create, close
    /// and open-connected-panel buttons. It keeps one selected model index, Modello_PRIME, in the
    /// range 0 to 3.
    /// </summary>
    public class frmApriTemplate_SIC : System.Windows.Forms.Form
    {
        /// <summary>
        /// Global data kept from the constructor; ImpostaLingua and CaricaReleaseFW read its
        /// StringheGlobali for every localised text, and btnCrea_Click and btnApriCollegata_Click
        /// pass it on to other objects.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        private personalSettings myPers = new personalSettings();
        /// <summary>
        /// Starts at the byte default 0 and is written only by the four tile click handlers, with
        /// the values 0 to 3; btnCrea_Click reads it to choose both the firmware combo and the
        /// model index passed to nuovoCliente.
        /// </summary>
        private byte Modello_PRIME;
        /// <summary>
        /// Main form that hosts the new configurations; btnCrea_Click compares its tab count with
        /// MAX_NUM_TABS_SH and calls nuovoCliente on it, and the guided connection form also
        /// receives it.
        /// </summary>
        private frmMain _myForm;

        /// <summary>
        /// Built in ApplicaSkin from the eight designer images; it is null until then, and
        /// GestioneHover and GestioneLeave index it, so they need ApplicaSkin to have run first.
        /// </summary>
        private ImageList MyImgList;

        #region Windows Form Designer generated code 

        /// <summary>
        /// Designer container that owns imageList_Centrali_BRIROLIX, because that list is created
        /// with this.components; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.MenuItem AddAppointmentMenu;
        private System.Windows.Forms.MenuItem EditAppointmentMenu;
        private System.Windows.Forms.MenuItem DeleteAppointmentMenu;
        /// <summary>
        /// Title label at the top of the screen; ImpostaLingua sets its text and ApplicaSkin its
        /// colour.
        /// </summary>
        private System.Windows.Forms.Label lblNuovoDocumento;
        /// <summary>
        /// Starts disabled from InitializeComponent, and ImpostaLingua disables it again through
        /// btnChiudi_Click, so it cannot be clicked before a model is chosen.
        /// </summary>
        private System.Windows.Forms.Button btnCrea;
        private System.Windows.Forms.Button btnChiudi;
        private System.Windows.Forms.Label lblPlaceHolder;
        /// <summary>
        /// Opens the guided connection form whatever the tile selection is; it neither reads nor
        /// changes Modello_PRIME.
        /// </summary>
        private System.Windows.Forms.Button btnApriCollegata;
        /// <summary>
        /// The combos are numbered 1 to 4 from left to right (x = 12, 282, 549 and 814, all at y =
        /// 434), matching pnlTemplate1 to pnlTemplate4 and the model indexes 0 to 3.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbFirmwareDisp_4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbFirmwareDisp_3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbFirmwareDisp_2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbFirmwareDisp_1;
        /// <summary>
        /// Each tile is an UltraPanel whose client area holds the image button and two labels; a
        /// hover anywhere on it highlights the tile, and a Dashed BorderStyle instead of Solid
        /// marks the selected tile.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel pnlTemplate4;
        private System.Windows.Forms.Label lbl2Template4;
        private System.Windows.Forms.Label lbl1Template4;
        private System.Windows.Forms.Button btnTemplate4;
        private Infragistics.Win.Misc.UltraPanel pnlTemplate3;
        private System.Windows.Forms.Label lbl2Template3;
        private System.Windows.Forms.Label lbl1Template3;
        private System.Windows.Forms.Button btnTemplate3;
        private Infragistics.Win.Misc.UltraPanel pnlTemplate2;
        private System.Windows.Forms.Label lbl2Template2;
        private System.Windows.Forms.Label lbl1Template2;
        private System.Windows.Forms.Button btnTemplate2;
        private Infragistics.Win.Misc.UltraPanel pnlTemplate1;
        private System.Windows.Forms.Label lbl2Template1;
        private System.Windows.Forms.Label lbl1Template1;
        private System.Windows.Forms.Button btnTemplate1;
        /// <summary>
        /// Designer image list loaded from the form's resources; ApplicaSkin copies its eight
        /// images in key order into MyImgList, so that key order fixes the index pairs used by the
        /// tiles.
        /// </summary>
        private System.Windows.Forms.ImageList imageList_Centrali_BRIROLIX;

        /// <summary>
        /// Designer layout: builds every control, wires every hover, click and SelectionChanged
        /// handler used below, and leaves btnCrea disabled. Layout is suspended during the set-up
        /// so positions are applied once, when ResumeLayout runs at the end.
        /// </summary>
        private void InitializeComponent()
        {
	        components = new System.ComponentModel.Container();
	        Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
	        Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
	        Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
	        Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
	        Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
	        Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
	        Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
	        Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
	        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmApriTemplate_SIC));
	        this.pnlMain = new System.Windows.Forms.Panel();
	        this.cmbFirmwareDisp_4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
	        this.cmbFirmwareDisp_3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
	        this.cmbFirmwareDisp_2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
	        this.cmbFirmwareDisp_1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
	        this.pnlTemplate4 = new Infragistics.Win.Misc.UltraPanel();
	        this.lbl2Template4 = new System.Windows.Forms.Label();
	        this.lbl1Template4 = new System.Windows.Forms.Label();
	        this.btnTemplate4 = new System.Windows.Forms.Button();
	        this.pnlTemplate3 = new Infragistics.Win.Misc.UltraPanel();
	        this.lbl2Template3 = new System.Windows.Forms.Label();
	        this.lbl1Template3 = new System.Windows.Forms.Label();
	        this.btnTemplate3 = new System.Windows.Forms.Button();
	        this.pnlTemplate2 = new Infragistics.Win.Misc.UltraPanel();
	        this.lbl2Template2 = new System.Windows.Forms.Label();
	        this.lbl1Template2 = new System.Windows.Forms.Label();
	        this.btnTemplate2 = new System.Windows.Forms.Button();
	        this.pnlTemplate1 = new Infragistics.Win.Misc.UltraPanel();
	        this.lbl2Template1 = new System.Windows.Forms.Label();
	        this.lbl1Template1 = new System.Windows.Forms.Label();
	        this.btnTemplate1 = new System.Windows.Forms.Button();
	        this.btnApriCollegata = new System.Windows.Forms.Button();
	        this.lblPlaceHolder = new System.Windows.Forms.Label();
	        this.btnCrea = new System.Windows.Forms.Button();
	        this.btnChiudi = new System.Windows.Forms.Button();
	        this.lblNuovoDocumento = new System.Windows.Forms.Label();
	        this.AddAppointmentMenu = new System.Windows.Forms.MenuItem();
	        this.EditAppointmentMenu = new System.Windows.Forms.MenuItem();
	        this.DeleteAppointmentMenu = new System.Windows.Forms.MenuItem();
	        this.imageList_Centrali_BRIROLIX = new System.Windows.Forms.ImageList(this.components);
	        this.pnlMain.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.cmbFirmwareDisp_4)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.cmbFirmwareDisp_3)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.cmbFirmwareDisp_2)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.cmbFirmwareDisp_1)).BeginInit();
	        this.pnlTemplate4.ClientArea.SuspendLayout();
	        this.pnlTemplate4.SuspendLayout();
	        this.pnlTemplate3.ClientArea.SuspendLayout();
	        this.pnlTemplate3.SuspendLayout();
	        this.pnlTemplate2.ClientArea.SuspendLayout();
	        this.pnlTemplate2.SuspendLayout();
	        this.pnlTemplate1.ClientArea.SuspendLayout();
	        this.pnlTemplate1.SuspendLayout();
	        this.SuspendLayout();
	        // 
	        // pnlMain
	        // 
	        this.pnlMain.AutoScroll = true;
	        this.pnlMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(88)))), ((int)(((byte)(105)))));
	        this.pnlMain.Controls.Add(this.cmbFirmwareDisp_4);
	        this.pnlMain.Controls.Add(this.cmbFirmwareDisp_3);
	        this.pnlMain.Controls.Add(this.cmbFirmwareDisp_2);
	        this.pnlMain.Controls.Add(this.cmbFirmwareDisp_1);
	        this.pnlMain.Controls.Add(this.pnlTemplate4);
	        this.pnlMain.Controls.Add(this.pnlTemplate3);
	        this.pnlMain.Controls.Add(this.pnlTemplate2);
	        this.pnlMain.Controls.Add(this.pnlTemplate1);
	        this.pnlMain.Controls.Add(this.btnApriCollegata);
	        this.pnlMain.Controls.Add(this.lblPlaceHolder);
	        this.pnlMain.Controls.Add(this.btnCrea);
	        this.pnlMain.Controls.Add(this.btnChiudi);
	        this.pnlMain.Controls.Add(this.lblNuovoDocumento);
	        this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
	        this.pnlMain.Location = new System.Drawing.Point(0, 0);
	        this.pnlMain.Name = "pnlMain";
	        this.pnlMain.Size = new System.Drawing.Size(1158, 813);
	        this.pnlMain.TabIndex = 26;
	        this.pnlMain.MouseHover += new System.EventHandler(this.pnlMain_MouseHover);
	        // 
	        // cmbFirmwareDisp_4
	        // 
	        appearance1.TextHAlignAsString = "Center";
	        this.cmbFirmwareDisp_4.Appearance = appearance1;
	        this.cmbFirmwareDisp_4.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
	        this.cmbFirmwareDisp_4.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
	        this.cmbFirmwareDisp_4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
	        this.cmbFirmwareDisp_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	        this.cmbFirmwareDisp_4.Location = new System.Drawing.Point(814, 434);
	        this.cmbFirmwareDisp_4.Name = "cmbFirmwareDisp_4";
	        this.cmbFirmwareDisp_4.Size = new System.Drawing.Size(230, 20);
	        this.cmbFirmwareDisp_4.TabIndex = 92;
	        this.cmbFirmwareDisp_4.SelectionChanged += new System.EventHandler(this.cmbFirmwareDisp_4_SelectionChanged);
	        // 
	        // cmbFirmwareDisp_3
	        // 
	        appearance2.TextHAlignAsString = "Center";
	        this.cmbFirmwareDisp_3.Appearance = appearance2;
	        this.cmbFirmwareDisp_3.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
	        this.cmbFirmwareDisp_3.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
	        this.cmbFirmwareDisp_3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
	        this.cmbFirmwareDisp_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	        this.cmbFirmwareDisp_3.Location = new System.Drawing.Point(549, 434);
	        this.cmbFirmwareDisp_3.Name = "cmbFirmwareDisp_3";
	        this.cmbFirmwareDisp_3.Size = new System.Drawing.Size(230, 20);
	        this.cmbFirmwareDisp_3.TabIndex = 91;
	        this.cmbFirmwareDisp_3.SelectionChanged += new System.EventHandler(this.cmbFirmwareDisp_3_SelectionChanged);
	        // 
	        // cmbFirmwareDisp_2
	        // 
	        appearance3.TextHAlignAsString = "Center";
	        this.cmbFirmwareDisp_2.Appearance = appearance3;
	        this.cmbFirmwareDisp_2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
	        this.cmbFirmwareDisp_2.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
	        this.cmbFirmwareDisp_2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
	        this.cmbFirmwareDisp_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	        this.cmbFirmwareDisp_2.Location = new System.Drawing.Point(282, 434);
	        this.cmbFirmwareDisp_2.Name = "cmbFirmwareDisp_2";
	        this.cmbFirmwareDisp_2.Size = new System.Drawing.Size(230, 20);
	        this.cmbFirmwareDisp_2.TabIndex = 90;
	        this.cmbFirmwareDisp_2.SelectionChanged += new System.EventHandler(this.cmbFirmwareDisp_2_SelectionChanged);
	        // 
	        // cmbFirmwareDisp_1
	        // 
	        appearance4.TextHAlignAsString = "Center";
	        this.cmbFirmwareDisp_1.Appearance = appearance4;
	        this.cmbFirmwareDisp_1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
	        this.cmbFirmwareDisp_1.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
	        this.cmbFirmwareDisp_1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
	        this.cmbFirmwareDisp_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	        this.cmbFirmwareDisp_1.Location = new System.Drawing.Point(12, 434);
	        this.cmbFirmwareDisp_1.Name = "cmbFirmwareDisp_1";
	        this.cmbFirmwareDisp_1.Size = new System.Drawing.Size(230, 20);
	        this.cmbFirmwareDisp_1.TabIndex = 89;
	        this.cmbFirmwareDisp_1.SelectionChanged += new System.EventHandler(this.cmbFirmwareDisp_1_SelectionChanged);
	        // 
	        // pnlTemplate4
	        // 
	        appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(51)))));
	        appearance5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(143)))), ((int)(((byte)(30)))));
	        this.pnlTemplate4.Appearance = appearance5;
	        this.pnlTemplate4.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
	        // 
	        // pnlTemplate4.ClientArea
	        // 
	        this.pnlTemplate4.ClientArea.Controls.Add(this.lbl2Template4);
	        this.pnlTemplate4.ClientArea.Controls.Add(this.lbl1Template4);
	        this.pnlTemplate4.ClientArea.Controls.Add(this.btnTemplate4);
	        this.pnlTemplate4.Location = new System.Drawing.Point(814, 157);
	        this.pnlTemplate4.Name = "pnlTemplate4";
	        this.pnlTemplate4.Size = new System.Drawing.Size(230, 278);
	        this.pnlTemplate4.TabIndex = 88;
	        this.pnlTemplate4.MouseHoverClient += new System.EventHandler(this.pnlTemplate4_MouseHover);
	        // 
	        // lbl2Template4
	        // 
	        this.lbl2Template4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	        this.lbl2Template4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(88)))), ((int)(((byte)(105)))));
	        this.lbl2Template4.Location = new System.Drawing.Point(0, 244);
	        this.lbl2Template4.Name = "lbl2Template4";
	        this.lbl2Template4.Size = new System.Drawing.Size(230, 34);
	        this.lbl2Template4.TabIndex = 5;
	        this.lbl2Template4.Text = "_Centrale antintrusione 500 zone";
	        this.lbl2Template4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
	        this.lbl2Template4.MouseHover += new System.EventHandler(this.lbl2Template4_MouseHover);
	        // 
	        // lbl1Template4
	        // 
	        this.lbl1Template4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	        this.lbl1Template4.ForeColor = System.Drawing.Color.White;
	        this.lbl1Template4.Location = new System.Drawing.Point(0, 214);
	        this.lbl1Template4.Name = "lbl1Template4";
	        this.lbl1Template4.Size = new System.Drawing.Size(230, 30);
	        this.lbl1Template4.TabIndex = 4;
	        this.lbl1Template4.Text = "_PRIME 500";
	        this.lbl1Template4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	        this.lbl1Template4.MouseHover += new System.EventHandler(this.lbl1Template4_MouseHover);
	        // 
	        // btnTemplate4
	        // 
	        this.btnTemplate4.BackColor = System.Drawing.Color.Transparent;
	        this.btnTemplate4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
	        this.btnTemplate4.Cursor = System.Windows.Forms.Cursors.Hand;
	        this.btnTemplate4.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(88)))), ((int)(((byte)(105)))));
	        this.btnTemplate4.FlatAppearance.BorderSize = 0;
	        this.btnTemplate4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
	        this.btnTemplate4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
	        this.btnTemplate4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
	        this.btnTemplate4.Location = new System.Drawing.Point(54, 43);
	        this.btnTemplate4.Name = "btnTemplate4";
	        this.btnTemplate4.Size = new System.Drawing.Size(121, 151);
	        this.btnTemplate4.TabIndex = 3;
	        this.btnTemplate4.UseVisualStyleBackColor = false;
	        this.btnTemplate4.Click += new System.EventHandler(this.btnTemplate4_Click);
	        this.btnTemplate4.MouseHover += new System.EventHandler(this.btnTemplate4_MouseHover);
	        // 
	        // pnlTemplate3
	        // 
	        appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(51)))));
	        appearance6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(143)))), ((int)(((byte)(30)))));
	        this.pnlTemplate3.Appearance = appearance6;
	        this.pnlTemplate3.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
	        // 
	        // pnlTemplate3.ClientArea
	        // 
	        this.pnlTemplate3.ClientArea.Controls.Add(this.lbl2Template3);
	        this.pnlTemplate3.ClientArea.Controls.Add(this.lbl1Template3);
	        this.pnlTemplate3.ClientArea.Controls.Add(this.btnTemplate3);
	        this.pnlTemplate3.Location = new System.Drawing.Point(549, 157);
	        this.pnlTemplate3.Name = "pnlTemplate3";
	        this.pnlTemplate3.Size = new System.Drawing.Size(230, 278);
	        this.pnlTemplate3.TabIndex = 87;
	        this.pnlTemplate3.MouseHoverClient += new System.EventHandler(this.pnlTemplate3_MouseHover);
	        // 
	        // lbl2Template3
	        // 
	        this.lbl2Template3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	        this.lbl2Template3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(88)))), ((int)(((byte)(105)))));
	        this.lbl2Template3.Location = new System.Drawing.Point(0, 244);
	        this.lbl2Template3.Name = "lbl2Template3";
	        this.lbl2Template3.Size = new System.Drawing.Size(230, 34);
	        this.lbl2Template3.TabIndex = 5;
	        this.lbl2Template3.Text = "_Centrale antintrusione 240 zone";
	        this.lbl2Template3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
	        this.lbl2Template3.MouseHover += new System.EventHandler(this.lbl2Template3_MouseHover);
	        // 
	        // lbl1Template3
	        // 
	        this.lbl1Template3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	        this.lbl1Template3.ForeColor = System.Drawing.Color.White;
	        this.lbl1Template3.Location = new System.Drawing.Point(0, 214);
	        this.lbl1Template3.Name = "lbl1Template3";
	        this.lbl1Template3.Size = new System.Drawing.Size(230, 30);
	        this.lbl1Template3.TabIndex = 4;
	        this.lbl1Template3.Text = "_PRIME 240";
	        this.lbl1Template3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	        this.lbl1Template3.MouseHover += new System.EventHandler(this.lbl1Template3_MouseHover);
	        // 
	        // btnTemplate3
	        // 
	        this.btnTemplate3.BackColor = System.Drawing.Color.Transparent;
	        this.btnTemplate3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
	        this.btnTemplate3.Cursor = System.Windows.Forms.Cursors.Hand;
	        this.btnTemplate3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(88)))), ((int)(((byte)(105)))));
	        this.btnTemplate3.FlatAppearance.BorderSize = 0;
	        this.btnTemplate3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
	        this.btnTemplate3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
	        this.btnTemplate3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
	        this.btnTemplate3.Location = new System.Drawing.Point(55, 43);
	        this.btnTemplate3.Name = "btnTemplate3";
	        this.btnTemplate3.Size = new System.Drawing.Size(121, 151);
	        this.btnTemplate3.TabIndex = 3;
	        this.btnTemplate3.UseVisualStyleBackColor = false;
	        this.btnTemplate3.Click += new System.EventHandler(this.btnTemplate3_Click);
	        this.btnTemplate3.MouseHover += new System.EventHandler(this.btnTemplate3_MouseHover);
	        // 
	        // pnlTemplate2
	        // 
	        appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(51)))));
	        appearance7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(143)))), ((int)(((byte)(30)))));
	        this.pnlTemplate2.Appearance = appearance7;
	        this.pnlTemplate2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
	        // 
	        // pnlTemplate2.ClientArea
	        // 
	        this.pnlTemplate2.ClientArea.Controls.Add(this.lbl2Template2);
	        this.pnlTemplate2.ClientArea.Controls.Add(this.lbl1Template2);
	        this.pnlTemplate2.ClientArea.Controls.Add(this.btnTemplate2);
	        this.pnlTemplate2.Location = new System.Drawing.Point(282, 157);
	        this.pnlTemplate2.Name = "pnlTemplate2";
	        this.pnlTemplate2.Size = new System.Drawing.Size(230, 278);
	        this.pnlTemplate2.TabIndex = 86;
	        this.pnlTemplate2.MouseHoverClient += new System.EventHandler(this.pnlTemplate2_MouseHover);
	        // 
	        // lbl2Template2
	        // 
	        this.lbl2Template2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	        this.lbl2Template2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(88)))), ((int)(((byte)(105)))));
	        this.lbl2Template2.Location = new System.Drawing.Point(0, 244);
	        this.lbl2Template2.Name = "lbl2Template2";
	        this.lbl2Template2.Size = new System.Drawing.Size(230, 34);
	        this.lbl2Template2.TabIndex = 5;
	        this.lbl2Template2.Text = "_Centrale antintrusione 120 zone";
	        this.lbl2Template2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
	        this.lbl2Template2.MouseHover += new System.EventHandler(this.lbl2Template2_MouseHover);
	        // 
	        // lbl1Template2
	        // 
	        this.lbl1Template2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	        this.lbl1Template2.ForeColor = System.Drawing.Color.White;
	        this.lbl1Template2.Location = new System.Drawing.Point(0, 214);
	        this.lbl1Template2.Name = "lbl1Template2";
	        this.lbl1Template2.Size = new System.Drawing.Size(230, 30);
	        this.lbl1Template2.TabIndex = 4;
	        this.lbl1Template2.Text = "_PRIME 120";
	        this.lbl1Template2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	        this.lbl1Template2.MouseHover += new System.EventHandler(this.lbl1Template2_MouseHover);
	        // 
	        // btnTemplate2
	        // 
	        this.btnTemplate2.BackColor = System.Drawing.Color.Transparent;
	        this.btnTemplate2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
	        this.btnTemplate2.Cursor = System.Windows.Forms.Cursors.Hand;
	        this.btnTemplate2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(88)))), ((int)(((byte)(105)))));
	        this.btnTemplate2.FlatAppearance.BorderSize = 0;
	        this.btnTemplate2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
	        this.btnTemplate2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
	        this.btnTemplate2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
	        this.btnTemplate2.Location = new System.Drawing.Point(55, 43);
	        this.btnTemplate2.Name = "btnTemplate2";
	        this.btnTemplate2.Size = new System.Drawing.Size(121, 151);
	        this.btnTemplate2.TabIndex = 3;
	        this.btnTemplate2.UseVisualStyleBackColor = false;
	        this.btnTemplate2.Click += new System.EventHandler(this.btnTemplate2_Click);
	        this.btnTemplate2.MouseHover += new System.EventHandler(this.btnTemplate2_MouseHover);
	        // 
	        // pnlTemplate1
	        // 
	        appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(42)))), ((int)(((byte)(51)))));
	        appearance9.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(143)))), ((int)(((byte)(30)))));
	        this.pnlTemplate1.Appearance = appearance9;
	        this.pnlTemplate1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
	        // 
	        // pnlTemplate1.ClientArea
	        // 
	        this.pnlTemplate1.ClientArea.Controls.Add(this.lbl2Template1);
	        this.pnlTemplate1.ClientArea.Controls.Add(this.lbl1Template1);
	        this.pnlTemplate1.ClientArea.Controls.Add(this.btnTemplate1);
	        this.pnlTemplate1.Location = new System.Drawing.Point(12, 157);
	        this.pnlTemplate1.Name = "pnlTemplate1";
	        this.pnlTemplate1.Size = new System.Drawing.Size(230, 278);
	        this.pnlTemplate1.TabIndex = 85;
	        this.pnlTemplate1.MouseHoverClient += new System.EventHandler(this.pnlTemplate1_MouseHover);
	        // 
	        // lbl2Template1
	        // 
	        this.lbl2Template1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	        this.lbl2Template1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(88)))), ((int)(((byte)(105)))));
	        this.lbl2Template1.Location = new System.Drawing.Point(0, 244);
	        this.lbl2Template1.Name = "lbl2Template1";
	        this.lbl2Template1.Size = new System.Drawing.Size(230, 34);
	        this.lbl2Template1.TabIndex = 2;
	        this.lbl2Template1.Text = "_Centrale antintrusione 60 zone";
	        this.lbl2Template1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
	        this.lbl2Template1.MouseHover += new System.EventHandler(this.lbl2Template1_MouseHover);
	        // 
	        // lbl1Template1
	        // 
	        this.lbl1Template1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	        this.lbl1Template1.ForeColor = System.Drawing.Color.White;
	        this.lbl1Template1.Location = new System.Drawing.Point(0, 214);
	        this.lbl1Template1.Name = "lbl1Template1";
	        this.lbl1Template1.Size = new System.Drawing.Size(230, 30);
	        this.lbl1Template1.TabIndex = 1;
	        this.lbl1Template1.Text = "_PRIME 60";
	        this.lbl1Template1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	        this.lbl1Template1.MouseHover += new System.EventHandler(this.lbl1Template1_MouseHover);
	        // 
	        // btnTemplate1
	        // 
	        this.btnTemplate1.BackColor = System.Drawing.Color.Transparent;
	        this.btnTemplate1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
	        this.btnTemplate1.Cursor = System.Windows.Forms.Cursors.Hand;
	        this.btnTemplate1.FlatAppearance.BorderColor = System.Drawing.Color.White;
	        this.btnTemplate1.FlatAppearance.BorderSize = 0;
	        this.btnTemplate1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
	        this.btnTemplate1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
	        this.btnTemplate1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
	        this.btnTemplate1.Location = new System.Drawing.Point(56, 43);
	        this.btnTemplate1.Name = "btnTemplate1";
	        this.btnTemplate1.Size = new System.Drawing.Size(121, 151);
	        this.btnTemplate1.TabIndex = 0;
	        this.btnTemplate1.UseVisualStyleBackColor = false;
	        this.btnTemplate1.Click += new System.EventHandler(this.btnTemplate1_Click);
	        this.btnTemplate1.MouseHover += new System.EventHandler(this.btnTemplate1_MouseHover);
	        // 
	        // btnApriCollegata
	        // 
	        this.btnApriCollegata.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(143)))), ((int)(((byte)(30)))));
	        this.btnApriCollegata.FlatAppearance.BorderColor = System.Drawing.Color.White;
	        this.btnApriCollegata.FlatAppearance.BorderSize = 2;
	        this.btnApriCollegata.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
	        this.btnApriCollegata.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	        this.btnApriCollegata.ForeColor = System.Drawing.Color.White;
	        this.btnApriCollegata.Location = new System.Drawing.Point(449, 667);
	        this.btnApriCollegata.Name = "btnApriCollegata";
	        this.btnApriCollegata.Size = new System.Drawing.Size(266, 49);
	        this.btnApriCollegata.TabIndex = 84;
	        this.btnApriCollegata.Text = "_Apri centrale collegata";
	        this.btnApriCollegata.UseVisualStyleBackColor = false;
	        this.btnApriCollegata.Click += new System.EventHandler(this.btnApriCollegata_Click);
	        // 
	        // lblPlaceHolder
	        // 
	        this.lblPlaceHolder.AutoSize = true;
	        this.lblPlaceHolder.Location = new System.Drawing.Point(1097, 800);
	        this.lblPlaceHolder.Name = "lblPlaceHolder";
	        this.lblPlaceHolder.Size = new System.Drawing.Size(10, 13);
	        this.lblPlaceHolder.TabIndex = 76;
	        this.lblPlaceHolder.Text = ".";
	        // 
	        // btnCrea
	        // 
	        this.btnCrea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(88)))), ((int)(((byte)(105)))));
	        this.btnCrea.Enabled = false;
	        this.btnCrea.FlatAppearance.BorderColor = System.Drawing.Color.White;
	        this.btnCrea.FlatAppearance.BorderSize = 2;
	        this.btnCrea.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
	        this.btnCrea.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	        this.btnCrea.ForeColor = System.Drawing.Color.White;
	        this.btnCrea.Location = new System.Drawing.Point(586, 603);
	        this.btnCrea.Name = "btnCrea";
	        this.btnCrea.Size = new System.Drawing.Size(126, 49);
	        this.btnCrea.TabIndex = 6;
	        this.btnCrea.Text = "_Crea";
	        this.btnCrea.UseVisualStyleBackColor = false;
	        this.btnCrea.Click += new System.EventHandler(this.btnCrea_Click);
	        // 
	        // btnChiudi
	        // 
	        this.btnChiudi.FlatAppearance.BorderColor = System.Drawing.Color.White;
	        this.btnChiudi.FlatAppearance.BorderSize = 2;
	        this.btnChiudi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
	        this.btnChiudi.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	        this.btnChiudi.ForeColor = System.Drawing.Color.White;
	        this.btnChiudi.Location = new System.Drawing.Point(449, 603);
	        this.btnChiudi.Name = "btnChiudi";
	        this.btnChiudi.Size = new System.Drawing.Size(126, 49);
	        this.btnChiudi.TabIndex = 5;
	        this.btnChiudi.Text = "_Chiudi";
	        this.btnChiudi.UseVisualStyleBackColor = true;
	        this.btnChiudi.Click += new System.EventHandler(this.btnChiudi_Click);
	        // 
	        // lblNuovoDocumento
	        // 
	        this.lblNuovoDocumento.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	        this.lblNuovoDocumento.ForeColor = System.Drawing.Color.White;
	        this.lblNuovoDocumento.Location = new System.Drawing.Point(20, 46);
	        this.lblNuovoDocumento.Name = "lblNuovoDocumento";
	        this.lblNuovoDocumento.Size = new System.Drawing.Size(1024, 45);
	        this.lblNuovoDocumento.TabIndex = 1;
	        this.lblNuovoDocumento.Text = "_Nuovo documento";
	        this.lblNuovoDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
	        // 
	        // AddAppointmentMenu
	        // 
	        this.AddAppointmentMenu.Index = -1;
	        this.AddAppointmentMenu.Text = "";
	        // 
	        // EditAppointmentMenu
	        // 
	        this.EditAppointmentMenu.Index = -1;
	        this.EditAppointmentMenu.Text = "";
	        // 
	        // DeleteAppointmentMenu
	        // 
	        this.DeleteAppointmentMenu.Index = -1;
	        this.DeleteAppointmentMenu.Text = "";
	        // 
	        // imageList_Centrali_BRIROLIX
	        // 
	        this.imageList_Centrali_BRIROLIX.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_Centrali_BRIROLIX.ImageStream")));
	        this.imageList_Centrali_BRIROLIX.TransparentColor = System.Drawing.Color.Magenta;
	        this.imageList_Centrali_BRIROLIX.Images.SetKeyName(0, "combimax-evolution_60zone_D.bmp");
	        this.imageList_Centrali_BRIROLIX.Images.SetKeyName(1, "combimax-evolution_60zone.bmp");
	        this.imageList_Centrali_BRIROLIX.Images.SetKeyName(2, "combimax-evolution_120zone_D.bmp");
	        this.imageList_Centrali_BRIROLIX.Images.SetKeyName(3, "combimax-evolution_120zone.bmp");
	        this.imageList_Centrali_BRIROLIX.Images.SetKeyName(4, "combimax-evolution_240zone_D.bmp");
	        this.imageList_Centrali_BRIROLIX.Images.SetKeyName(5, "combimax-evolution_240zone.bmp");
	        this.imageList_Centrali_BRIROLIX.Images.SetKeyName(6, "combimax-evolution_500zone_D.bmp");
	        this.imageList_Centrali_BRIROLIX.Images.SetKeyName(7, "combimax-evolution_500zone.bmp");
	        // 
	        // frmApriTemplate_SIC
	        // 
	        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
	        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	        this.AutoScroll = true;
	        this.ClientSize = new System.Drawing.Size(1158, 813);
	        this.Controls.Add(this.pnlMain);
	        this.Name = "frmApriTemplate_SIC";
	        this.Tag = "TEM";
	        this.pnlMain.ResumeLayout(false);
	        this.pnlMain.PerformLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.cmbFirmwareDisp_4)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.cmbFirmwareDisp_3)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.cmbFirmwareDisp_2)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.cmbFirmwareDisp_1)).EndInit();
	        this.pnlTemplate4.ClientArea.ResumeLayout(false);
	        this.pnlTemplate4.ResumeLayout(false);
	        this.pnlTemplate3.ClientArea.ResumeLayout(false);
	        this.pnlTemplate3.ResumeLayout(false);
	        this.pnlTemplate2.ClientArea.ResumeLayout(false);
	        this.pnlTemplate2.ResumeLayout(false);
	        this.pnlTemplate1.ClientArea.ResumeLayout(false);
	        this.pnlTemplate1.ResumeLayout(false);
	        this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The global data is stored before ImpostaLingua runs, because every CercaStringa lookup
        /// there reads _DatiGlobali.StringheGlobali; calling ImpostaLingua any earlier would read a
        /// field that is not yet set.
        /// </summary>
        public frmApriTemplate_SIC(ref globaldef.globaldatatype DatiGlobali, frmMain myForm)
        {
            InitializeComponent();

            //Salvo la struttura globale.
            this._DatiGlobali = DatiGlobali;
            this._myForm = myForm;

            // ImpostaLingua also fills the firmware combos and resets the selection, so it must
            // run after InitializeComponent has created the controls.
            ImpostaLingua();
            //Carico lo sking.
            IxraVex.UpdateDatabase Db6 = new IxraVex.UpdateDatabase(DatiGlobali);
            // The skin has to be loaded before ApplicaSkin, which reads the general.Skin_* values
            // to build every colour.
            Db6.CaricaSkin();
            // ApplicaSkin also creates MyImgList and assigns the resting tile images, so the tile
            // buttons have no background image until this call.
            ApplicaSkin();
        }
        /// <summary>
        /// Every text is looked up with CercaStringa from a numeric group, the StringheGlobali
        /// table and an index, and it replaces the placeholder text that the designer puts on each
        /// control.
        /// </summary>
        private void ImpostaLingua()
        {
            //Imposto le stringhe con lingua corrente. 

            lblNuovoDocumento.Text = StringheFunct.CercaStringa(30097, _DatiGlobali.StringheGlobali, 0x64, true);

            // Each tile has two labels: lbl1 is the upper line, which GestioneHover recolours, and
            // lbl2 is the lower line beneath it.
            lbl1Template1.Text = StringheFunct.CercaStringa(30097, _DatiGlobali.StringheGlobali, 0x65, true);
            lbl2Template1.Text = StringheFunct.CercaStringa(30009, _DatiGlobali.StringheGlobali, 0x79, true);
            lbl1Template2.Text = StringheFunct.CercaStringa(30097, _DatiGlobali.StringheGlobali, 0x66, true);
            lbl2Template2.Text = StringheFunct.CercaStringa(30009, _DatiGlobali.StringheGlobali, 0x7a, true);
            lbl1Template3.Text = StringheFunct.CercaStringa(30097, _DatiGlobali.StringheGlobali, 0x67, true);
            lbl2Template3.Text = StringheFunct.CercaStringa(30009, _DatiGlobali.StringheGlobali, 0x7b, true);
            lbl1Template4.Text = StringheFunct.CercaStringa(30097, _DatiGlobali.StringheGlobali, 0x68, true);
            // The fourth tile's lower label is read from a different group than the lower labels
            // of the other three tiles.
            lbl2Template4.Text = StringheFunct.CercaStringa(30079, _DatiGlobali.StringheGlobali, 100, true);

            btnChiudi.Text = StringheFunct.CercaStringa(30097, _DatiGlobali.StringheGlobali, 0x69, true);
            btnCrea.Text = StringheFunct.CercaStringa(30097, _DatiGlobali.StringheGlobali, 0x6a, true);
            btnApriCollegata.Text = StringheFunct.CercaStringa(30158, _DatiGlobali.StringheGlobali, 100, true);

            //Carico i firmware disponibili.

            CaricaReleaseFW(0, cmbFirmwareDisp_1);
            // The first argument is the combo's model index, the same index that the matching tile
            // click stores in Modello_PRIME.
            CaricaReleaseFW(1, cmbFirmwareDisp_2);
            CaricaReleaseFW(2, cmbFirmwareDisp_3);
            CaricaReleaseFW(3, cmbFirmwareDisp_4);

            // Runs at the end of the language set-up to put every tile border back to Solid and
            // disable the create button. The form therefore opens with no model chosen, and
            // btnCrea stays disabled until a tile or a firmware combo sets Modello_PRIME.
            btnChiudi_Click(null, null);
        }

        /// <summary>
        /// Gestisco l'elenco dei firmware disponibili da selezionare.
        /// </summary>
        /// <param name="bTemplate"></param>
        /// <param name="MyCmb"></param>
        private void CaricaReleaseFW(byte bTemplate, UltraComboEditor MyCmb)
        {
            //Creo l'elenco di tutti i firmware disponibili indipendentemente se poi questi 
            //sono stati scaricati sul pc.

            MyCmb.Items.Clear();

            // bTemplate is always 0 to 3 here, so all four combos get the same three releases. A
            // bTemplate above 3 would leave the list empty, but Value would still be set to 4.
            if (bTemplate <= 3)
            {
                // The first argument is the item's data value, the release number that
                // btnCrea_Click later converts with Convert.ToInt16; the second is the text that
                // is shown.
                MyCmb.Items.Add(3, StringheFunct.CercaStringa(30127, _DatiGlobali.StringheGlobali, 0, true));
                MyCmb.Items.Add(4, StringheFunct.CercaStringa(30151, _DatiGlobali.StringheGlobali, 0, true));
                // Unlike the two entries above it, this label is not read through CercaStringa, so
                // it does not follow the current language.
                MyCmb.Items.Add(5, "_Release firmware 5.0x");
            }

            // Items.Clear() above does not reset Value. A value the combo already holds is
            // therefore kept on a reload, and only an unset combo defaults to release 4.
            if (MyCmb.Value == null)
            {
                MyCmb.Value = 4;
            }
        }


        /// <summary>
        /// Derives its colours from the general.Skin_* values loaded by CaricaSkin: the skin colour
        /// itself, a darker variant at 60% for the tile borders and combos, and a variant lightened
        /// 30% toward white. It then builds MyImgList and sets the resting look of every tile.
        /// </summary>
        private void ApplicaSkin()
        {

            // Used only at the end of the method, for the title label's text.
            Color backColor = Color.FromArgb(general.Skin_Gen_R, general.Skin_Gen_G, general.Skin_Gen_B);
            // The skin font colour, which is applied to the text of all four firmware combos.
            Color mForeColor = Color.FromArgb(general.Skin_Font_R, general.Skin_Font_G, general.Skin_Font_B);
            // The deselected colour is the skin background scaled to 60%; for example, a red of
            // 200 becomes (int)(200 * 0.6) = 120. This keeps every channel within 0 to 255 as
            // FromArgb requires.
            Color BackColorDeSelect = Color.FromArgb((int) (general.Skin_Gen_R* 0.6), (int) (general.Skin_Gen_G* 0.6), (int) (general.Skin_Gen_B * 0.6));
            // The float copies let the lightening step keep its fractional part until the final
            // cast to int.
            float HBackColor_R = general.Skin_Gen_R;
            float HBackColor_G = general.Skin_Gen_G;
            float HBackColor_B = general.Skin_Gen_B;
            // Moves each channel 30% of the way toward white; for example, 100 becomes (255 - 100)
            // * 0.3 + 100 = 146.5, which is cast to 146. The result never goes above 255.
            HBackColor_R = (float)((255f - HBackColor_R) * 0.3) + HBackColor_R;
            HBackColor_G = (float)((255f - HBackColor_G) * 0.3) + HBackColor_G;
            HBackColor_B = (float)((255f - HBackColor_B) * 0.3) + HBackColor_B;
            Color HbackColor = Color.FromArgb((int)HBackColor_R, (int)HBackColor_G, (int)HBackColor_B);

            //Inserisco le immagini in un image list.
            MyImgList = new ImageList();
            // 224x256 keeps roughly the 121x151 ratio of the tile buttons, which stretch the image
            // to fit. Images added from the designer list are rescaled to this size.
            MyImgList.ImageSize = new Size(224, 256);
            // Depth32Bit keeps an alpha channel in the copied images, which the default 8-bit
            // depth of an ImageList would drop.
            MyImgList.ColorDepth = ColorDepth.Depth32Bit;
            // The order must match the key order of imageList_Centrali_BRIROLIX. Even indices are
            // the normal tile images and odd indices the hover images, paired per model: 0/1, 2/3,
            // 4/5, 6/7. Model n uses 2n at rest and 2n + 1 on hover.
            MyImgList.Images.Add(this.imageList_Centrali_BRIROLIX.Images[0]);
            MyImgList.Images.Add(this.imageList_Centrali_BRIROLIX.Images[1]);
            MyImgList.Images.Add(this.imageList_Centrali_BRIROLIX.Images[2]);
            MyImgList.Images.Add(this.imageList_Centrali_BRIROLIX.Images[3]);
            MyImgList.Images.Add(this.imageList_Centrali_BRIROLIX.Images[4]);
            MyImgList.Images.Add(this.imageList_Centrali_BRIROLIX.Images[5]);
            MyImgList.Images.Add(this.imageList_Centrali_BRIROLIX.Images[6]);
            MyImgList.Images.Add(this.imageList_Centrali_BRIROLIX.Images[7]);

            // These borders replace the border colour that the designer set in InitializeComponent
            // with the darker skin variant.
            pnlTemplate1.Appearance.BorderColor = BackColorDeSelect;
            pnlTemplate2.Appearance.BorderColor = BackColorDeSelect;
            pnlTemplate3.Appearance.BorderColor = BackColorDeSelect;
            pnlTemplate4.Appearance.BorderColor = BackColorDeSelect;

            // Every tile starts on its even (normal) image. GestioneHover switches to the odd one,
            // and GestioneLeave(100) restores the even one.
            btnTemplate1.BackgroundImage = MyImgList.Images[0];
            btnTemplate2.BackgroundImage = MyImgList.Images[2];
            btnTemplate3.BackgroundImage = MyImgList.Images[4];
            btnTemplate4.BackgroundImage = MyImgList.Images[6];

            // The tile panels turn white here, replacing the dark designer background under the
            // images and labels.
            pnlTemplate1.Appearance.BackColor = Color.White;
            pnlTemplate2.Appearance.BackColor = Color.White;
            pnlTemplate3.Appearance.BackColor = Color.White;
            pnlTemplate4.Appearance.BackColor = Color.White;

            // The main background is a fixed colour and does not come from the skin values.
            pnlMain.BackColor = Color.FromArgb(243, 180, 42);

            //Grafiche Combo Version.
            cmbFirmwareDisp_1.Appearance.BackColor = BackColorDeSelect;
            // The combos use the darker skin variant as background and the skin font colour as
            // text, so they follow the skin loaded by CaricaSkin.
            cmbFirmwareDisp_1.Appearance.ForeColor = mForeColor;
            cmbFirmwareDisp_2.Appearance.BackColor = BackColorDeSelect;
            cmbFirmwareDisp_2.Appearance.ForeColor = mForeColor;
            cmbFirmwareDisp_3.Appearance.BackColor = BackColorDeSelect;
            cmbFirmwareDisp_3.Appearance.ForeColor = mForeColor;
            cmbFirmwareDisp_4.Appearance.BackColor = BackColorDeSelect;
            cmbFirmwareDisp_4.Appearance.ForeColor = mForeColor;

            // The title text uses the undimmed skin colour rather than the font colour.
            lblNuovoDocumento.ForeColor = backColor;


        }


        /// <summary>
        /// bTemplate is the tile index 0 to 3, which is the same value stored in Modello_PRIME. Any
        /// other value changes nothing.
        /// </summary>
        private void GestioneHover(byte bTemplate)
        {

            // Each case switches that tile's button to its hover image, turns the button border
            // white and recolours the upper label; the panel and the lower label are left
            // unchanged.
            switch (bTemplate)
            {
                case 0:
                    btnTemplate1.BackgroundImage = MyImgList.Images[1];
                    btnTemplate1.FlatAppearance.BorderColor = Color.White;
                    lbl1Template1.ForeColor = Color.FromArgb(247, 143, 30);
                    break;
                case 1:
                    btnTemplate2.BackgroundImage = MyImgList.Images[3];
                    btnTemplate2.FlatAppearance.BorderColor = Color.White;
                    lbl1Template2.ForeColor = Color.FromArgb(247, 143, 30);
                    break;
                case 2:
                    btnTemplate3.BackgroundImage = MyImgList.Images[5];
                    btnTemplate3.FlatAppearance.BorderColor = Color.White;
                    lbl1Template3.ForeColor = Color.FromArgb(247, 143, 30);
                    break;
                case 3:
                    btnTemplate4.BackgroundImage = MyImgList.Images[7];
                    btnTemplate4.FlatAppearance.BorderColor = Color.White;
                    lbl1Template4.ForeColor = Color.FromArgb(247, 143, 30);
                    break;
            }
        }

        /// <summary>
        /// Undoes the hover look; the handlers in this form only ever pass 100, which resets all
        /// four tiles to their resting images and colours.
        /// </summary>
        private void GestioneLeave(byte bTemplate)
        {
            switch (bTemplate)
            {
                case 0:
                    btnTemplate1.BackgroundImage = MyImgList.Images[0];
                    btnTemplate1.FlatAppearance.BorderColor = Color.FromArgb(81, 88, 105);
                    lbl1Template1.ForeColor = Color.White;
                    break;
                case 1:
                    btnTemplate1.BackgroundImage = MyImgList.Images[2];
                    btnTemplate2.FlatAppearance.BorderColor = Color.FromArgb(81, 88, 105);
                    lbl1Template2.ForeColor = Color.White;
                    break;
                case 2:
                    btnTemplate1.BackgroundImage = MyImgList.Images[4];
                    btnTemplate3.FlatAppearance.BorderColor = Color.FromArgb(81, 88, 105);
                    lbl1Template3.ForeColor = Color.White;
                    break;
                case 3:
                    btnTemplate1.BackgroundImage = MyImgList.Images[4];
                    btnTemplate3.FlatAppearance.BorderColor = Color.FromArgb(81, 88, 105);
                    lbl1Template3.ForeColor = Color.White;
                    break;
                // Case 100 resets all four tiles at once. Every hover handler calls it before
                // highlighting its own tile, so only one tile is shown highlighted at a time.
                case 100:
                    // The resting border colour is the same value the designer gives btnTemplate2
                    // to btnTemplate4, so a reset puts them back to their designer look.
                    btnTemplate1.FlatAppearance.BorderColor = Color.FromArgb(81, 88, 105);
                    btnTemplate1.BackgroundImage = MyImgList.Images[0];
                    lbl1Template1.ForeColor = Color.White;
                    btnTemplate2.FlatAppearance.BorderColor = Color.FromArgb(81, 88, 105);
                    btnTemplate2.BackgroundImage = MyImgList.Images[2];
                    lbl1Template2.ForeColor = Color.White;
                    btnTemplate3.FlatAppearance.BorderColor = Color.FromArgb(81, 88, 105);
                    btnTemplate3.BackgroundImage = MyImgList.Images[4];
                    lbl1Template3.ForeColor = Color.White;
                    btnTemplate4.FlatAppearance.BorderColor = Color.FromArgb(81, 88, 105);
                    btnTemplate4.BackgroundImage = MyImgList.Images[6];
                    lbl1Template4.ForeColor = Color.White;
                    break;
            }
        }

        private void pnlTemplate1_MouseHover(object sender, EventArgs e)
        {
            // The reset must come before the highlight; in the opposite order, GestioneLeave(100)
            // would immediately clear the tile just highlighted.
            GestioneLeave(100);
            GestioneHover(0);
        }

        private void pnlTemplate2_MouseHover(object sender, EventArgs e)
        {
            GestioneLeave(100);
            GestioneHover(1);
        }

        private void pnlTemplate3_MouseHover(object sender, EventArgs e)
        {
            GestioneLeave(100);
            GestioneHover(2);
        }

        private void pnlTemplate4_MouseHover(object sender, EventArgs e)
        {
            GestioneLeave(100);
            GestioneHover(3);
        }

        /// <summary>
        /// The button, label and panel handlers for one tile are identical, so hovering anywhere
        /// inside a tile gives the same single highlight.
        /// </summary>
        private void btnTemplate1_MouseHover(object sender, EventArgs e)
        {
            GestioneLeave(100);
            GestioneHover(0);
        }

        private void btnTemplate2_MouseHover(object sender, EventArgs e)
        {
            GestioneLeave(100);
            GestioneHover(1);
        }

        private void btnTemplate3_MouseHover(object sender, EventArgs e)
        {
            GestioneLeave(100);
            GestioneHover(2);
        }

        private void btnTemplate4_MouseHover(object sender, EventArgs e)
        {
            GestioneLeave(100);
            GestioneHover(3);
        }

        private void lbl1Template1_MouseHover(object sender, EventArgs e)
        {
            GestioneLeave(100);
            GestioneHover(0);
        }

        private void lbl1Template2_MouseHover(object sender, EventArgs e)
        {
            GestioneLeave(100);
            GestioneHover(1);
        }

        private void lbl1Template3_MouseHover(object sender, EventArgs e)
        {
            GestioneLeave(100);
            GestioneHover(2);
        }

        private void lbl1Template4_MouseHover(object sender, EventArgs e)
        {
            GestioneLeave(100);
            GestioneHover(3);
        }

        /// <summary>
        /// The lower label is wired too, so the highlight stays while the pointer rests on the
        /// description line.
        /// </summary>
        private void lbl2Template1_MouseHover(object sender, EventArgs e)
        {
            GestioneLeave(100);
            GestioneHover(0);
        }

        private void lbl2Template2_MouseHover(object sender, EventArgs e)
        {
            GestioneLeave(100);
            GestioneHover(1);
        }

        private void lbl2Template3_MouseHover(object sender, EventArgs e)
        {
            GestioneLeave(100);
            GestioneHover(2);
        }

        private void lbl2Template4_MouseHover(object sender, EventArgs e)
        {
            GestioneLeave(100);
            GestioneHover(3);
        }

        /// <summary>
        /// Hovering the empty background clears every tile highlight, because no tile-specific
        /// leave event is wired.
        /// </summary>
        private void pnlMain_MouseHover(object sender, EventArgs e)
        {
            GestioneLeave(100);
        }

        /// <summary>
        /// Clicking a tile marks it with a dashed border, sets the others to solid, and stores its
        /// index in Modello_PRIME. This is the only way btnCrea becomes enabled.
        /// </summary>
        private void btnTemplate1_Click(object sender, EventArgs e)
        {
            // Dashed marks the chosen tile; the other three are set to Solid one by one so that
            // any earlier choice is cleared.
            pnlTemplate1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            pnlTemplate2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            pnlTemplate3.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            pnlTemplate4.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            
            // This index also chooses which combo btnCrea_Click reads, so the first tile goes with
            // cmbFirmwareDisp_1.
            Modello_PRIME = 0;

            // The colour and the enabled state change together; btnChiudi_Click reverses both of
            // them.
            btnCrea.BackColor = Color.FromArgb(247, 143, 30);
            btnCrea.Enabled = true;
        }

        private void btnTemplate2_Click(object sender, EventArgs e)
        {
            pnlTemplate1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            pnlTemplate2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            pnlTemplate3.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            pnlTemplate4.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;

            // Same steps as btnTemplate1_Click, with the second tile dashed and index 1, which
            // goes with cmbFirmwareDisp_2.
            Modello_PRIME = 1;

            btnCrea.BackColor = Color.FromArgb(247, 143, 30);
            btnCrea.Enabled = true;
        }

        private void btnTemplate3_Click(object sender, EventArgs e)
        {
            pnlTemplate1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            pnlTemplate2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            pnlTemplate3.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            pnlTemplate4.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;

            // Index 2 goes with cmbFirmwareDisp_3 in btnCrea_Click.
            Modello_PRIME = 2;

            btnCrea.BackColor = Color.FromArgb(247, 143, 30);
            btnCrea.Enabled = true;
        }

        private void btnTemplate4_Click(object sender, EventArgs e)
        {
            pnlTemplate1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            pnlTemplate2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            pnlTemplate3.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            pnlTemplate4.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;

            // Index 3 goes with cmbFirmwareDisp_4 in btnCrea_Click.
            Modello_PRIME = 3;

            btnCrea.BackColor = Color.FromArgb(247, 143, 30);
            btnCrea.Enabled = true;
        }

        /// <summary>
        /// Clears the current selection and disables btnCrea. Modello_PRIME keeps its last value,
        /// so btnCrea's enabled state, not that field, shows whether a model is chosen.
        /// </summary>
        private void btnChiudi_Click(object sender, EventArgs e)
        {
            // Only the borders and btnCrea are reset here; the form stays open and each combo
            // keeps its current release.
            pnlTemplate1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            pnlTemplate2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            pnlTemplate3.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            pnlTemplate4.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;

            // This colour equals the designer BackColor of btnCrea, so the button returns to its
            // initial look.
            btnCrea.BackColor = Color.FromArgb(81, 88, 105);
            btnCrea.Enabled = false;
        }

        private void btnCrea_Click(object sender, EventArgs e)
        {
            // A new configuration is opened only while the tab count is within MAX_NUM_TABS_SH on
            // the main form. Otherwise the click does nothing and shows no message.
            if (_myForm.ultraTabControl1.Tabs.Count <= _myForm.MAX_NUM_TABS_SH)
            {
                // TCliente is assigned in every switch branch, which the compiler needs before it
                // can be passed to nuovoCliente.
                short TCliente;
                short firmware = 0;

                //Seleziono il template corretto.
                switch (Modello_PRIME)
                {
                    case 0:
                        // Convert.ToInt16 turns the combo's data value (3, 4 or 5 from
                        // CaricaReleaseFW) into the firmware number. A null Value gives 0, but
                        // CaricaReleaseFW already sets every combo to 4 before this point.
                        firmware = Convert.ToInt16(cmbFirmwareDisp_1.Value);
                        TCliente = 5;
                        break;
                    case 1:
                        // Same conversion as case 0, for the second tile's combo; for example, a
                        // chosen release 3 gives firmware = 3.
                        firmware = Convert.ToInt16(cmbFirmwareDisp_2.Value);
                        TCliente = 5;
                        break;
                    case 2:
                        firmware = Convert.ToInt16(cmbFirmwareDisp_3.Value);
                        TCliente = 5;
                        break;
                    case 3:
                        firmware = Convert.ToInt16(cmbFirmwareDisp_4.Value);
                        TCliente = 5;
                        break;
                    // Reached only if Modello_PRIME holds a value other than 0 to 3, which the
                    // tile clicks never store.
                    default:
                        TCliente = 5;
                        break;
                }

                //La lascio qua perche reinizializza una varabile globale.
                new Centrale5.general(0, _DatiGlobali, "");

                // TCliente is 5 in every branch, including default, so only Modello_PRIME (0 to 3)
                // and firmware change what gets created. If Modello_PRIME is outside 0 to 3,
                // firmware stays 0.
                _myForm.nuovoCliente(TCliente, Modello_PRIME, firmware);
            }
        }

        /// <summary>
        /// Picking a firmware release also selects that combo's tile. This enables btnCrea and sets
        /// Modello_PRIME, so the release read in btnCrea_Click belongs to the same model. It also
        /// fires when CaricaReleaseFW sets the default Value, and btnChiudi_Click at the end of
        /// ImpostaLingua then undoes that selection.
        /// </summary>
        private void cmbFirmwareDisp_1_SelectionChanged(object sender, EventArgs e)
        {
            btnTemplate1_Click(null, null);
        }

        private void cmbFirmwareDisp_2_SelectionChanged(object sender, EventArgs e)
        {
            // Same as the first combo: a new release selects the second tile, so Modello_PRIME
            // becomes 1.
            btnTemplate2_Click(null, null);
        }

        private void cmbFirmwareDisp_3_SelectionChanged(object sender, EventArgs e)
        {
            btnTemplate3_Click(null, null);
        }

        private void cmbFirmwareDisp_4_SelectionChanged(object sender, EventArgs e)
        {
            btnTemplate4_Click(null, null);
        }

        /// <summary>
        /// Blocks until the guided form is closed; this form's tile selection and combos are
        /// neither read nor changed.
        /// </summary>
        private void btnApriCollegata_Click(object sender, EventArgs e)
        {
            // The guided connection form is modal and receives the same global data and main form.
            // It is disposed explicitly because ShowDialog does not dispose the form when it
            // closes.
            frmConnessioneGuidata f = new frmConnessioneGuidata(_DatiGlobali, _myForm);
            f.ShowDialog(this);
            f.Dispose();
        }

        /// <summary>
        /// Disposes the designer container, and with it imageList_Centrali_BRIROLIX, before the
        /// base form disposes its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
