/*
 * Builds the layout of the Living_Scenario form. A group box holds thirty drop-down lists, each
 * with a label, in two columns of fifteen. Above it sit a description box, an exit list, an icon
 * list with a white preview panel, and a toolbar whose two buttons and progress bar start hidden.
 * Below it are a hidden clear link and a button. The combos of areas 1 to 15 and the exit combo
 * share one ValueChanged handler. Layout is suspended while the controls are configured and
 * resumed once at the end.
 */
namespace Centrale5
{
    partial class Living_Scenario
    {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// components stays null if no designer component was added. disposing is false when
			// called from a finalizer, where managed objects must not be touched.
			if (disposing && (components != null))
			{
				// Releases components registered in the designer container.
				components.Dispose();
			}
			// The base Form dispose also disposes every control in Controls, so each control
			// created in InitializeComponent is released here.
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Scenario));
			this.ugAree = new Infragistics.Win.Misc.UltraGroupBox();
			this.ucArea30 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucArea29 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucArea28 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucArea27 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucArea26 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.label16 = new System.Windows.Forms.Label();
			this.ucArea25 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucArea24 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucArea23 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucArea22 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucArea21 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucArea20 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucArea19 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucArea18 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucArea17 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.ucArea16 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.label26 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.ucArea15 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucArea14 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucArea13 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucArea12 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucArea11 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.label15 = new System.Windows.Forms.Label();
			this.ucArea10 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucArea9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucArea8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucArea7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucArea6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucArea5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucArea4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucArea3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ucArea2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.ucArea1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ucIcona = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
			this.tbDescr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lbDescr = new System.Windows.Forms.Label();
			this.ucUscite = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lblIcona = new System.Windows.Forms.Label();
			this.lblUscita = new System.Windows.Forms.Label();
			this.lnklblClear = new System.Windows.Forms.LinkLabel();
			this.btnApplicazioneScenario = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.ugAree)).BeginInit();
			this.ugAree.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ucArea30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea29)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucIcona)).BeginInit();
			this.toolStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbDescr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucUscite)).BeginInit();
			this.SuspendLayout();
			// 
			// ugAree
			// 
			this.ugAree.Controls.Add(this.ucArea30);
			this.ugAree.Controls.Add(this.ucArea29);
			this.ugAree.Controls.Add(this.ucArea28);
			this.ugAree.Controls.Add(this.ucArea27);
			this.ugAree.Controls.Add(this.ucArea26);
			this.ugAree.Controls.Add(this.label16);
			this.ugAree.Controls.Add(this.ucArea25);
			this.ugAree.Controls.Add(this.ucArea24);
			this.ugAree.Controls.Add(this.ucArea23);
			this.ugAree.Controls.Add(this.ucArea22);
			this.ugAree.Controls.Add(this.ucArea21);
			this.ugAree.Controls.Add(this.ucArea20);
			this.ugAree.Controls.Add(this.ucArea19);
			this.ugAree.Controls.Add(this.ucArea18);
			this.ugAree.Controls.Add(this.ucArea17);
			this.ugAree.Controls.Add(this.label17);
			this.ugAree.Controls.Add(this.label18);
			this.ugAree.Controls.Add(this.label19);
			this.ugAree.Controls.Add(this.label20);
			this.ugAree.Controls.Add(this.label21);
			this.ugAree.Controls.Add(this.label22);
			this.ugAree.Controls.Add(this.label23);
			this.ugAree.Controls.Add(this.label24);
			this.ugAree.Controls.Add(this.label25);
			this.ugAree.Controls.Add(this.ucArea16);
			this.ugAree.Controls.Add(this.label26);
			this.ugAree.Controls.Add(this.label27);
			this.ugAree.Controls.Add(this.label28);
			this.ugAree.Controls.Add(this.label29);
			this.ugAree.Controls.Add(this.label30);
			this.ugAree.Controls.Add(this.ucArea15);
			this.ugAree.Controls.Add(this.ucArea14);
			this.ugAree.Controls.Add(this.ucArea13);
			this.ugAree.Controls.Add(this.ucArea12);
			this.ugAree.Controls.Add(this.ucArea11);
			this.ugAree.Controls.Add(this.label15);
			this.ugAree.Controls.Add(this.ucArea10);
			this.ugAree.Controls.Add(this.ucArea9);
			this.ugAree.Controls.Add(this.ucArea8);
			this.ugAree.Controls.Add(this.ucArea7);
			this.ugAree.Controls.Add(this.ucArea6);
			this.ugAree.Controls.Add(this.ucArea5);
			this.ugAree.Controls.Add(this.ucArea4);
			this.ugAree.Controls.Add(this.ucArea3);
			this.ugAree.Controls.Add(this.ucArea2);
			this.ugAree.Controls.Add(this.label1);
			this.ugAree.Controls.Add(this.label2);
			this.ugAree.Controls.Add(this.label3);
			this.ugAree.Controls.Add(this.label4);
			this.ugAree.Controls.Add(this.label5);
			this.ugAree.Controls.Add(this.label6);
			this.ugAree.Controls.Add(this.label7);
			this.ugAree.Controls.Add(this.label8);
			this.ugAree.Controls.Add(this.label9);
			this.ugAree.Controls.Add(this.ucArea1);
			this.ugAree.Controls.Add(this.label11);
			this.ugAree.Controls.Add(this.label10);
			this.ugAree.Controls.Add(this.label12);
			this.ugAree.Controls.Add(this.label13);
			this.ugAree.Controls.Add(this.label14);
			this.ugAree.Location = new System.Drawing.Point(9, 131);
			this.ugAree.Name = "ugAree";
			this.ugAree.Size = new System.Drawing.Size(614, 400);
			this.ugAree.TabIndex = 1;
			this.ugAree.Text = "_Aree";
			// 
			// ucArea30
			// 
			this.ucArea30.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucArea30.Location = new System.Drawing.Point(446, 362);
			this.ucArea30.Name = "ucArea30";
			this.ucArea30.Size = new System.Drawing.Size(144, 21);
			this.ucArea30.TabIndex = 29;
			// 
			// ucArea29
			// 
			this.ucArea29.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucArea29.Location = new System.Drawing.Point(446, 338);
			this.ucArea29.Name = "ucArea29";
			this.ucArea29.Size = new System.Drawing.Size(144, 21);
			this.ucArea29.TabIndex = 28;
			// 
			// ucArea28
			// 
			this.ucArea28.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucArea28.Location = new System.Drawing.Point(446, 314);
			this.ucArea28.Name = "ucArea28";
			this.ucArea28.Size = new System.Drawing.Size(144, 21);
			this.ucArea28.TabIndex = 27;
			// 
			// ucArea27
			// 
			this.ucArea27.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucArea27.Location = new System.Drawing.Point(446, 290);
			this.ucArea27.Name = "ucArea27";
			this.ucArea27.Size = new System.Drawing.Size(144, 21);
			this.ucArea27.TabIndex = 26;
			// 
			// ucArea26
			// 
			this.ucArea26.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucArea26.Location = new System.Drawing.Point(446, 266);
			this.ucArea26.Name = "ucArea26";
			this.ucArea26.Size = new System.Drawing.Size(144, 21);
			this.ucArea26.TabIndex = 25;
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(313, 29);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(127, 18);
			this.label16.TabIndex = 70;
			this.label16.Text = "_Area16";
			// 
			// ucArea25
			// 
			this.ucArea25.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucArea25.Location = new System.Drawing.Point(446, 242);
			this.ucArea25.Name = "ucArea25";
			this.ucArea25.Size = new System.Drawing.Size(144, 21);
			this.ucArea25.TabIndex = 24;
			// 
			// ucArea24
			// 
			this.ucArea24.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucArea24.Location = new System.Drawing.Point(446, 218);
			this.ucArea24.Name = "ucArea24";
			this.ucArea24.Size = new System.Drawing.Size(144, 21);
			this.ucArea24.TabIndex = 23;
			// 
			// ucArea23
			// 
			this.ucArea23.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucArea23.Location = new System.Drawing.Point(446, 193);
			this.ucArea23.Name = "ucArea23";
			this.ucArea23.Size = new System.Drawing.Size(144, 21);
			this.ucArea23.TabIndex = 22;
			// 
			// ucArea22
			// 
			this.ucArea22.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucArea22.Location = new System.Drawing.Point(446, 169);
			this.ucArea22.Name = "ucArea22";
			this.ucArea22.Size = new System.Drawing.Size(144, 21);
			this.ucArea22.TabIndex = 21;
			// 
			// ucArea21
			// 
			this.ucArea21.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucArea21.Location = new System.Drawing.Point(446, 145);
			this.ucArea21.Name = "ucArea21";
			this.ucArea21.Size = new System.Drawing.Size(144, 21);
			this.ucArea21.TabIndex = 20;
			// 
			// ucArea20
			// 
			this.ucArea20.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucArea20.Location = new System.Drawing.Point(446, 121);
			this.ucArea20.Name = "ucArea20";
			this.ucArea20.Size = new System.Drawing.Size(144, 21);
			this.ucArea20.TabIndex = 19;
			// 
			// ucArea19
			// 
			this.ucArea19.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucArea19.Location = new System.Drawing.Point(446, 97);
			this.ucArea19.Name = "ucArea19";
			this.ucArea19.Size = new System.Drawing.Size(144, 21);
			this.ucArea19.TabIndex = 18;
			// 
			// ucArea18
			// 
			this.ucArea18.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucArea18.Location = new System.Drawing.Point(446, 73);
			this.ucArea18.Name = "ucArea18";
			this.ucArea18.Size = new System.Drawing.Size(144, 21);
			this.ucArea18.TabIndex = 17;
			// 
			// ucArea17
			// 
			this.ucArea17.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucArea17.Location = new System.Drawing.Point(446, 49);
			this.ucArea17.Name = "ucArea17";
			this.ucArea17.Size = new System.Drawing.Size(144, 21);
			this.ucArea17.TabIndex = 16;
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(313, 52);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(127, 18);
			this.label17.TabIndex = 59;
			this.label17.Text = "_Area17";
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(313, 76);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(127, 18);
			this.label18.TabIndex = 60;
			this.label18.Text = "_Area18";
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(313, 101);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(127, 18);
			this.label19.TabIndex = 61;
			this.label19.Text = "_Area19";
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(313, 124);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(127, 18);
			this.label20.TabIndex = 62;
			this.label20.Text = "_Area20";
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(313, 149);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(127, 18);
			this.label21.TabIndex = 63;
			this.label21.Text = "_Area21";
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(313, 172);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(127, 18);
			this.label22.TabIndex = 64;
			this.label22.Text = "_Area22";
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(313, 196);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(127, 18);
			this.label23.TabIndex = 65;
			this.label23.Text = "_Area23";
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(313, 222);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(127, 18);
			this.label24.TabIndex = 66;
			this.label24.Text = "_Area24";
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(313, 245);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(127, 18);
			this.label25.TabIndex = 67;
			this.label25.Text = "_Area25";
			// 
			// ucArea16
			// 
			this.ucArea16.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucArea16.Location = new System.Drawing.Point(446, 25);
			this.ucArea16.Name = "ucArea16";
			this.ucArea16.Size = new System.Drawing.Size(144, 21);
			this.ucArea16.TabIndex = 15;
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(313, 269);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(127, 18);
			this.label26.TabIndex = 80;
			this.label26.Text = "_Area26";
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(313, 294);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(127, 18);
			this.label27.TabIndex = 68;
			this.label27.Text = "_Area27";
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(313, 317);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(127, 18);
			this.label28.TabIndex = 81;
			this.label28.Text = "_Area28";
			// 
			// label29
			// 
			this.label29.Location = new System.Drawing.Point(313, 342);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(127, 18);
			this.label29.TabIndex = 82;
			this.label29.Text = "_Area29";
			// 
			// label30
			// 
			this.label30.Location = new System.Drawing.Point(313, 365);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(127, 18);
			this.label30.TabIndex = 83;
			this.label30.Text = "_Area30";
			// 
			// ucArea15
			// 
			this.ucArea15.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucArea15.Location = new System.Drawing.Point(145, 362);
			this.ucArea15.Name = "ucArea15";
			this.ucArea15.Size = new System.Drawing.Size(144, 21);
			this.ucArea15.TabIndex = 14;
			this.ucArea15.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
			// 
			// ucArea14
			// 
			this.ucArea14.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucArea14.Location = new System.Drawing.Point(145, 338);
			this.ucArea14.Name = "ucArea14";
			this.ucArea14.Size = new System.Drawing.Size(144, 21);
			this.ucArea14.TabIndex = 13;
			this.ucArea14.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
			// 
			// ucArea13
			// 
			this.ucArea13.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucArea13.Location = new System.Drawing.Point(145, 314);
			this.ucArea13.Name = "ucArea13";
			this.ucArea13.Size = new System.Drawing.Size(144, 21);
			this.ucArea13.TabIndex = 12;
			this.ucArea13.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
			// 
			// ucArea12
			// 
			this.ucArea12.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucArea12.Location = new System.Drawing.Point(145, 290);
			this.ucArea12.Name = "ucArea12";
			this.ucArea12.Size = new System.Drawing.Size(144, 21);
			this.ucArea12.TabIndex = 11;
			this.ucArea12.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
			// 
			// ucArea11
			// 
			this.ucArea11.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucArea11.Location = new System.Drawing.Point(145, 266);
			this.ucArea11.Name = "ucArea11";
			this.ucArea11.Size = new System.Drawing.Size(144, 21);
			this.ucArea11.TabIndex = 10;
			this.ucArea11.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(12, 365);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(127, 18);
			this.label15.TabIndex = 40;
			this.label15.Text = "_Area15";
			// 
			// ucArea10
			// 
			this.ucArea10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucArea10.Location = new System.Drawing.Point(145, 242);
			this.ucArea10.Name = "ucArea10";
			this.ucArea10.Size = new System.Drawing.Size(144, 21);
			this.ucArea10.TabIndex = 9;
			this.ucArea10.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
			// 
			// ucArea9
			// 
			this.ucArea9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucArea9.Location = new System.Drawing.Point(145, 218);
			this.ucArea9.Name = "ucArea9";
			this.ucArea9.Size = new System.Drawing.Size(144, 21);
			this.ucArea9.TabIndex = 8;
			this.ucArea9.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
			// 
			// ucArea8
			// 
			this.ucArea8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucArea8.Location = new System.Drawing.Point(145, 193);
			this.ucArea8.Name = "ucArea8";
			this.ucArea8.Size = new System.Drawing.Size(144, 21);
			this.ucArea8.TabIndex = 7;
			this.ucArea8.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
			// 
			// ucArea7
			// 
			this.ucArea7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucArea7.Location = new System.Drawing.Point(145, 169);
			this.ucArea7.Name = "ucArea7";
			this.ucArea7.Size = new System.Drawing.Size(144, 21);
			this.ucArea7.TabIndex = 6;
			this.ucArea7.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
			// 
			// ucArea6
			// 
			this.ucArea6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucArea6.Location = new System.Drawing.Point(145, 145);
			this.ucArea6.Name = "ucArea6";
			this.ucArea6.Size = new System.Drawing.Size(144, 21);
			this.ucArea6.TabIndex = 5;
			this.ucArea6.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
			// 
			// ucArea5
			// 
			this.ucArea5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucArea5.Location = new System.Drawing.Point(145, 121);
			this.ucArea5.Name = "ucArea5";
			this.ucArea5.Size = new System.Drawing.Size(144, 21);
			this.ucArea5.TabIndex = 4;
			this.ucArea5.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
			// 
			// ucArea4
			// 
			this.ucArea4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucArea4.Location = new System.Drawing.Point(145, 97);
			this.ucArea4.Name = "ucArea4";
			this.ucArea4.Size = new System.Drawing.Size(144, 21);
			this.ucArea4.TabIndex = 3;
			this.ucArea4.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
			// 
			// ucArea3
			// 
			this.ucArea3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucArea3.Location = new System.Drawing.Point(145, 73);
			this.ucArea3.Name = "ucArea3";
			this.ucArea3.Size = new System.Drawing.Size(144, 21);
			this.ucArea3.TabIndex = 2;
			this.ucArea3.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
			// 
			// ucArea2
			// 
			this.ucArea2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucArea2.Location = new System.Drawing.Point(145, 49);
			this.ucArea2.Name = "ucArea2";
			this.ucArea2.Size = new System.Drawing.Size(144, 21);
			this.ucArea2.TabIndex = 1;
			this.ucArea2.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 29);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(127, 18);
			this.label1.TabIndex = 29;
			this.label1.Text = "_Area1";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 52);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(127, 18);
			this.label2.TabIndex = 30;
			this.label2.Text = "_Area2";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(12, 76);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(127, 18);
			this.label3.TabIndex = 31;
			this.label3.Text = "_Area3";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(12, 101);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(127, 18);
			this.label4.TabIndex = 32;
			this.label4.Text = "_Area4";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(12, 124);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(127, 18);
			this.label5.TabIndex = 33;
			this.label5.Text = "_Area5";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(12, 149);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(127, 18);
			this.label6.TabIndex = 34;
			this.label6.Text = "_Area6";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(12, 172);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(127, 18);
			this.label7.TabIndex = 35;
			this.label7.Text = "_Area7";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(12, 196);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(127, 18);
			this.label8.TabIndex = 36;
			this.label8.Text = "_Area8";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(12, 222);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(127, 18);
			this.label9.TabIndex = 37;
			this.label9.Text = "_Area9";
			// 
			// ucArea1
			// 
			this.ucArea1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucArea1.Location = new System.Drawing.Point(145, 25);
			this.ucArea1.Name = "ucArea1";
			this.ucArea1.Size = new System.Drawing.Size(144, 21);
			this.ucArea1.TabIndex = 0;
			this.ucArea1.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(12, 269);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(127, 18);
			this.label11.TabIndex = 50;
			this.label11.Text = "_Area11";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(12, 245);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(127, 18);
			this.label10.TabIndex = 38;
			this.label10.Text = "_Area10";
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(12, 294);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(127, 18);
			this.label12.TabIndex = 51;
			this.label12.Text = "_Area12";
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(12, 317);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(127, 18);
			this.label13.TabIndex = 52;
			this.label13.Text = "_Area13";
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(12, 342);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(127, 18);
			this.label14.TabIndex = 53;
			this.label14.Text = "_Area14";
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.Location = new System.Drawing.Point(563, 75);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(60, 48);
			this.panel1.TabIndex = 1;
			this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
			// 
			// ucIcona
			// 
			this.ucIcona.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucIcona.Location = new System.Drawing.Point(455, 76);
			this.ucIcona.Name = "ucIcona";
			this.ucIcona.Size = new System.Drawing.Size(102, 21);
			this.ucIcona.TabIndex = 1;
			this.ucIcona.ValueChanged += new System.EventHandler(this.ultraComboEditor11_ValueChanged);
			// 
			// toolStrip1
			// 
			this.toolStrip1.AutoSize = false;
			this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton4,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripButton3,
            this.toolStripProgressBar1});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(637, 50);
			this.toolStrip1.TabIndex = 40;
			this.toolStrip1.Text = "toolStrip1";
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
			// toolStripButton1
			// 
			this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
			this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(34, 47);
			this.toolStripButton1.Text = "toolStripButton1";
			this.toolStripButton1.Visible = false;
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
			this.toolStripButton2.Visible = false;
			this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
			// 
			// toolStripButton5
			// 
			this.toolStripButton5.AutoToolTip = false;
			this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
			this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton5.Name = "toolStripButton5";
			this.toolStripButton5.Size = new System.Drawing.Size(34, 47);
			this.toolStripButton5.Text = "toolStripButton5";
			this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
			// 
			// toolStripButton6
			// 
			this.toolStripButton6.AutoToolTip = false;
			this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
			this.toolStripButton6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton6.Name = "toolStripButton6";
			this.toolStripButton6.Size = new System.Drawing.Size(34, 47);
			this.toolStripButton6.Text = "toolStripButton6";
			this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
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
			this.toolStripProgressBar1.Visible = false;
			// 
			// tbDescr
			// 
			this.tbDescr.Location = new System.Drawing.Point(154, 72);
			this.tbDescr.MaxLength = 16;
			this.tbDescr.Name = "tbDescr";
			this.tbDescr.Size = new System.Drawing.Size(144, 21);
			this.tbDescr.TabIndex = 0;
			this.tbDescr.Leave += new System.EventHandler(this.tbDescr_Leave);
			// 
			// lbDescr
			// 
			this.lbDescr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbDescr.Location = new System.Drawing.Point(21, 74);
			this.lbDescr.Name = "lbDescr";
			this.lbDescr.Size = new System.Drawing.Size(127, 18);
			this.lbDescr.TabIndex = 41;
			this.lbDescr.Text = "_Descrizione";
			// 
			// ucUscite
			// 
			this.ucUscite.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ucUscite.Location = new System.Drawing.Point(154, 99);
			this.ucUscite.Name = "ucUscite";
			this.ucUscite.Size = new System.Drawing.Size(144, 21);
			this.ucUscite.TabIndex = 1;
			this.ucUscite.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
			// 
			// lblIcona
			// 
			this.lblIcona.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIcona.Location = new System.Drawing.Point(322, 74);
			this.lblIcona.Name = "lblIcona";
			this.lblIcona.Size = new System.Drawing.Size(127, 18);
			this.lblIcona.TabIndex = 42;
			this.lblIcona.Text = "_Icona";
			// 
			// lblUscita
			// 
			this.lblUscita.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUscita.Location = new System.Drawing.Point(21, 101);
			this.lblUscita.Name = "lblUscita";
			this.lblUscita.Size = new System.Drawing.Size(127, 18);
			this.lblUscita.TabIndex = 43;
			this.lblUscita.Text = "_Uscita";
			// 
			// lnklblClear
			// 
			this.lnklblClear.Location = new System.Drawing.Point(475, 54);
			this.lnklblClear.Name = "lnklblClear";
			this.lnklblClear.Size = new System.Drawing.Size(148, 18);
			this.lnklblClear.TabIndex = 112;
			this.lnklblClear.TabStop = true;
			this.lnklblClear.Text = "_Pulisci per tutti i selezionati";
			this.lnklblClear.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lnklblClear.Visible = false;
			this.lnklblClear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblClear_LinkClicked);
			// 
			// btnApplicazioneScenario
			// 
			this.btnApplicazioneScenario.Location = new System.Drawing.Point(406, 537);
			this.btnApplicazioneScenario.Name = "btnApplicazioneScenario";
			this.btnApplicazioneScenario.Size = new System.Drawing.Size(217, 23);
			this.btnApplicazioneScenario.TabIndex = 124;
			this.btnApplicazioneScenario.Text = "_Evento applicazione scenario";
			this.btnApplicazioneScenario.UseVisualStyleBackColor = true;
			this.btnApplicazioneScenario.Click += new System.EventHandler(this.btnApplicazioneScenario_Click);
			// 
			// Living_Scenario
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(637, 568);
			this.Controls.Add(this.btnApplicazioneScenario);
			this.Controls.Add(this.lnklblClear);
			this.Controls.Add(this.ucUscite);
			this.Controls.Add(this.lblUscita);
			this.Controls.Add(this.ucIcona);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.lblIcona);
			this.Controls.Add(this.tbDescr);
			this.Controls.Add(this.lbDescr);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.ugAree);
			this.Name = "Living_Scenario";
			this.Text = "Living_ModiInserimento";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_ModiInserimento_FormClosing);
			this.Load += new System.EventHandler(this.Living_ModiInserimento_Load);
			((System.ComponentModel.ISupportInitialize)(this.ugAree)).EndInit();
			this.ugAree.ResumeLayout(false);
			this.ugAree.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ucArea30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucArea1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucIcona)).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbDescr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucUscite)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

		/// <summary>
		/// Left column x=145 holds areas 1-15, right column x=446 holds areas 16-30, in rows about
		/// 24 px apart from y=25. Combo TabIndex is the area number minus one, e.g. ucArea30 is 29.
		/// </summary>
		private Infragistics.Win.Misc.UltraGroupBox ugAree;
		/// <summary>
		/// Uses its own ValueChanged handler, ultraComboEditor11_ValueChanged, not the shared
		/// campoform_ValueChanged.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucIcona;
		/// <summary>
		/// White 60x48 box beside ucIcona, drawn by panel1_Paint.
		/// </summary>
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Items are in the order 4, 1, 2, 5, 6, 3, then the progress bar. Buttons 1 and 2 start
		/// hidden.
		/// </summary>
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		/// <summary>
		/// Hidden until shown at run time.
		/// </summary>
		private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
		/// <summary>
		/// Limited to 16 characters. Its handler runs on Leave, not on each keystroke.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraTextEditor tbDescr;
		private System.Windows.Forms.Label lbDescr;
		/// <summary>
		/// Shares campoform_ValueChanged with areas 1-15.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucUscite;
		private System.Windows.Forms.ToolStripButton toolStripButton4;
		/// <summary>
		/// Areas 1-15 each raise campoform_ValueChanged when their value changes.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucArea15;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucArea14;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucArea13;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucArea12;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucArea11;
		private System.Windows.Forms.Label label15;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucArea10;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucArea9;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucArea8;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucArea7;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucArea6;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucArea5;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucArea4;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucArea3;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucArea2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucArea1;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label lblIcona;
		private System.Windows.Forms.Label lblUscita;
		/// <summary>
		/// Starts hidden. Clicks go to lnklblClear_LinkClicked.
		/// </summary>
		private System.Windows.Forms.LinkLabel lnklblClear;
		private System.Windows.Forms.Button btnApplicazioneScenario;
		/// <summary>
		/// Areas 16-30 subscribe to no ValueChanged event here, so changing them does not reach
		/// campoform_ValueChanged.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucArea30;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucArea29;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucArea28;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucArea27;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucArea26;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucArea25;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucArea24;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucArea23;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucArea22;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucArea21;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucArea20;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucArea19;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucArea18;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucArea17;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ucArea16;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.ToolStripButton toolStripButton5;
		private System.Windows.Forms.ToolStripButton toolStripButton6;
    }
}
