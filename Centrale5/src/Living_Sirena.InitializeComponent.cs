// Living_Sirena's constructor and InitializeComponent, which no piece of the first commit holds: Centrale5's class holds
// only the siren's LED page (StructToFormLed over five groups of LED controls, one per siren kind, declared in
// Living_Sirena.Campi.cs). The constructor takes the arguments Centrale6.frmMain.VaiAScheda passes to its twin page
// (SIRENA) and shows the LED data of the siren it names; InitializeComponent lays out each kind's groups as Centrale6's
// Living_Sirena does (green, red and switch-off groups of five event lists with their polarity boxes, on an "LED" and a
// "switch-off" tab), one tab per kind, as the class has no code that picks the kind of the siren shown.
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinProgressBar;

namespace Centrale5
{
    public partial class Living_Sirena
    {
        /// <summary>
        /// Created at the start of InitializeComponent, but none of the controls below is added to
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        // The tabs and groups of Centrale6's layout: no code names them, so no piece declares them.
        private System.Windows.Forms.TabControl tcModelli;
        /// <summary>
        /// Each kind's tab holds one TabControl docked to fill it. Its first page carries the green
        /// and red groups, and its second page carries the switch-off group.
        /// </summary>
        private System.Windows.Forms.TabPage tpModello_Base;
        private System.Windows.Forms.TabControl tcParametri;
        private System.Windows.Forms.TabPage tpAttLed;
        private System.Windows.Forms.TabPage tpSpegnimento;
        private System.Windows.Forms.GroupBox gbLedVerde;
        private System.Windows.Forms.GroupBox gbLedRosso;
        /// <summary>
        /// Despite its cb prefix this is a GroupBox, not a combo. It shares the point (6, 8) with
        /// gbLedVerde without overlapping, because it sits on the other page.
        /// </summary>
        private System.Windows.Forms.GroupBox cbCausaspe;
        private System.Windows.Forms.TabPage tpModelloVR;
        private System.Windows.Forms.TabControl tcParametriVR;
        private System.Windows.Forms.TabPage tpAttLedVR;
        private System.Windows.Forms.TabPage tpSpegnimentoVR;
        private System.Windows.Forms.GroupBox gbLedVerdeVR;
        private System.Windows.Forms.GroupBox gbLedRossoVR;
        private System.Windows.Forms.GroupBox cbCausaspeVR;
        private System.Windows.Forms.TabPage tpModelloVR_Smarty;
        private System.Windows.Forms.TabControl tcParametriVR_Smarty;
        private System.Windows.Forms.TabPage tpAttLedVR_Smarty;
        private System.Windows.Forms.TabPage tpSpegnimentoVR_Smarty;
        private System.Windows.Forms.GroupBox gbLedVerdeVR_Smarty;
        private System.Windows.Forms.GroupBox gbLedRossoVR_Smarty;
        private System.Windows.Forms.GroupBox cbCausaspeVR_Smarty;
        /// <summary>
        /// VR_DS100 and _DS100 are two separate control sets whose tabs read "VR DS100" and
        /// "DS100".
        /// </summary>
        private System.Windows.Forms.TabPage tpModelloVR_DS100;
        private System.Windows.Forms.TabControl tcParametriVR_DS100;
        private System.Windows.Forms.TabPage tpAttLedVR_DS100;
        private System.Windows.Forms.TabPage tpSpegnimentoVR_DS100;
        private System.Windows.Forms.GroupBox gbLedVerdeVR_DS100;
        private System.Windows.Forms.GroupBox gbLedRossoVR_DS100;
        private System.Windows.Forms.GroupBox cbCausaspeVR_DS100;
        private System.Windows.Forms.TabPage tpModello_DS100;
        private System.Windows.Forms.TabControl tcParametri_DS100;
        private System.Windows.Forms.TabPage tpAttLed_DS100;
        private System.Windows.Forms.TabPage tpSpegnimento_DS100;
        private System.Windows.Forms.GroupBox gbLedVerde_DS100;
        private System.Windows.Forms.GroupBox gbLedRosso_DS100;
        private System.Windows.Forms.GroupBox cbCausaspe_DS100;

        /// <summary>
        /// Opens the page of the siren SIR[0] (SIR holds nDev sirens, as frmMain passes them) and shows its LED programming.
        /// </summary>
        public Living_Sirena(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, byte[] SIR, byte nDev, ref UltraProgressBar pb, ref globaldef.globaldatatype.DatiAnagrafici cliente, frmMain myMainForm, string sActiveRow, string sWhere)
        {
            // Must run first, because StructToFormLed writes into controls that only exist once
            // InitializeComponent has created them.
            InitializeComponent();

            // Only ram and SIR are stored, both before StructToFormLed runs. The constructor keeps
            // none of the other arguments.
            _ram = ram;
            _SIR = SIR;

            StructToFormLed();
        }

        /// <summary>
        /// Builds each kind's groups at the same coordinates. Each group has five rows 27 pixels
        /// apart (y = 18, 45, 72, 99, 126), with a DropDownList combo from x 120 to 554 and its
        /// check box at 565. The red group starts at y 172, just under the green one, which ends at
        /// 8 + 153 = 161. Tab indices run from 1 to 170 in creation order. SelectedIndex 0 opens
        /// the BUS tab first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tcModelli = new System.Windows.Forms.TabControl();
            this.tpModello_Base = new System.Windows.Forms.TabPage();
            this.tcParametri = new System.Windows.Forms.TabControl();
            this.tpAttLed = new System.Windows.Forms.TabPage();
            this.tpSpegnimento = new System.Windows.Forms.TabPage();
            this.gbLedVerde = new System.Windows.Forms.GroupBox();
            this.gbLedRosso = new System.Windows.Forms.GroupBox();
            this.cbCausaspe = new System.Windows.Forms.GroupBox();
            this.cbVerde1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckVerde1 = new System.Windows.Forms.CheckBox();
            this.cbVerde2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckVerde2 = new System.Windows.Forms.CheckBox();
            this.cbVerde3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckVerde3 = new System.Windows.Forms.CheckBox();
            this.cbVerde4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckVerde4 = new System.Windows.Forms.CheckBox();
            this.cbVerde5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckVerde5 = new System.Windows.Forms.CheckBox();
            this.cbRosso1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckRosso1 = new System.Windows.Forms.CheckBox();
            this.cbRosso2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckRosso2 = new System.Windows.Forms.CheckBox();
            this.cbRosso3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckRosso3 = new System.Windows.Forms.CheckBox();
            this.cbRosso4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckRosso4 = new System.Windows.Forms.CheckBox();
            this.cbRosso5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckRosso5 = new System.Windows.Forms.CheckBox();
            this.cbsp1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cksp1 = new System.Windows.Forms.CheckBox();
            this.cbsp2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cksp2 = new System.Windows.Forms.CheckBox();
            this.cbsp3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cksp3 = new System.Windows.Forms.CheckBox();
            this.cbsp4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cksp4 = new System.Windows.Forms.CheckBox();
            this.cbsp5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cksp5 = new System.Windows.Forms.CheckBox();
            this.tpModelloVR = new System.Windows.Forms.TabPage();
            this.tcParametriVR = new System.Windows.Forms.TabControl();
            this.tpAttLedVR = new System.Windows.Forms.TabPage();
            this.tpSpegnimentoVR = new System.Windows.Forms.TabPage();
            this.gbLedVerdeVR = new System.Windows.Forms.GroupBox();
            this.gbLedRossoVR = new System.Windows.Forms.GroupBox();
            this.cbCausaspeVR = new System.Windows.Forms.GroupBox();
            this.cbVerde1VR = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckVerde1VR = new System.Windows.Forms.CheckBox();
            this.cbVerde2VR = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckVerde2VR = new System.Windows.Forms.CheckBox();
            this.cbVerde3VR = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckVerde3VR = new System.Windows.Forms.CheckBox();
            this.cbVerde4VR = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckVerde4VR = new System.Windows.Forms.CheckBox();
            this.cbVerde5VR = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckVerde5VR = new System.Windows.Forms.CheckBox();
            this.cbRosso1VR = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckRosso1VR = new System.Windows.Forms.CheckBox();
            this.cbRosso2VR = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckRosso2VR = new System.Windows.Forms.CheckBox();
            this.cbRosso3VR = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckRosso3VR = new System.Windows.Forms.CheckBox();
            this.cbRosso4VR = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckRosso4VR = new System.Windows.Forms.CheckBox();
            this.cbRosso5VR = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckRosso5VR = new System.Windows.Forms.CheckBox();
            this.cbsp1VR = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cksp1VR = new System.Windows.Forms.CheckBox();
            this.cbsp2VR = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cksp2VR = new System.Windows.Forms.CheckBox();
            this.cbsp3VR = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cksp3VR = new System.Windows.Forms.CheckBox();
            this.cbsp4VR = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cksp4VR = new System.Windows.Forms.CheckBox();
            this.cbsp5VR = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cksp5VR = new System.Windows.Forms.CheckBox();
            this.tpModelloVR_Smarty = new System.Windows.Forms.TabPage();
            this.tcParametriVR_Smarty = new System.Windows.Forms.TabControl();
            this.tpAttLedVR_Smarty = new System.Windows.Forms.TabPage();
            this.tpSpegnimentoVR_Smarty = new System.Windows.Forms.TabPage();
            this.gbLedVerdeVR_Smarty = new System.Windows.Forms.GroupBox();
            this.gbLedRossoVR_Smarty = new System.Windows.Forms.GroupBox();
            this.cbCausaspeVR_Smarty = new System.Windows.Forms.GroupBox();
            this.cbVerde1VR_Smarty = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckVerde1VR_Smarty = new System.Windows.Forms.CheckBox();
            this.cbVerde2VR_Smarty = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckVerde2VR_Smarty = new System.Windows.Forms.CheckBox();
            this.cbVerde3VR_Smarty = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckVerde3VR_Smarty = new System.Windows.Forms.CheckBox();
            this.cbVerde4VR_Smarty = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckVerde4VR_Smarty = new System.Windows.Forms.CheckBox();
            this.cbVerde5VR_Smarty = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckVerde5VR_Smarty = new System.Windows.Forms.CheckBox();
            this.cbRosso1VR_Smarty = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckRosso1VR_Smarty = new System.Windows.Forms.CheckBox();
            this.cbRosso2VR_Smarty = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckRosso2VR_Smarty = new System.Windows.Forms.CheckBox();
            this.cbRosso3VR_Smarty = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckRosso3VR_Smarty = new System.Windows.Forms.CheckBox();
            this.cbRosso4VR_Smarty = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckRosso4VR_Smarty = new System.Windows.Forms.CheckBox();
            this.cbRosso5VR_Smarty = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckRosso5VR_Smarty = new System.Windows.Forms.CheckBox();
            this.cbsp1VR_Smarty = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cksp1VR_Smarty = new System.Windows.Forms.CheckBox();
            this.cbsp2VR_Smarty = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cksp2VR_Smarty = new System.Windows.Forms.CheckBox();
            this.cbsp3VR_Smarty = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cksp3VR_Smarty = new System.Windows.Forms.CheckBox();
            this.cbsp4VR_Smarty = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cksp4VR_Smarty = new System.Windows.Forms.CheckBox();
            this.cbsp5VR_Smarty = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cksp5VR_Smarty = new System.Windows.Forms.CheckBox();
            this.tpModelloVR_DS100 = new System.Windows.Forms.TabPage();
            this.tcParametriVR_DS100 = new System.Windows.Forms.TabControl();
            this.tpAttLedVR_DS100 = new System.Windows.Forms.TabPage();
            this.tpSpegnimentoVR_DS100 = new System.Windows.Forms.TabPage();
            this.gbLedVerdeVR_DS100 = new System.Windows.Forms.GroupBox();
            this.gbLedRossoVR_DS100 = new System.Windows.Forms.GroupBox();
            this.cbCausaspeVR_DS100 = new System.Windows.Forms.GroupBox();
            this.cbVerde1VR_DS100 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckVerde1VR_DS100 = new System.Windows.Forms.CheckBox();
            this.cbVerde2VR_DS100 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckVerde2VR_DS100 = new System.Windows.Forms.CheckBox();
            this.cbVerde3VR_DS100 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckVerde3VR_DS100 = new System.Windows.Forms.CheckBox();
            this.cbVerde4VR_DS100 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckVerde4VR_DS100 = new System.Windows.Forms.CheckBox();
            this.cbVerde5VR_DS100 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckVerde5VR_DS100 = new System.Windows.Forms.CheckBox();
            this.cbRosso1VR_DS100 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckRosso1VR_DS100 = new System.Windows.Forms.CheckBox();
            this.cbRosso2VR_DS100 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckRosso2VR_DS100 = new System.Windows.Forms.CheckBox();
            this.cbRosso3VR_DS100 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckRosso3VR_DS100 = new System.Windows.Forms.CheckBox();
            this.cbRosso4VR_DS100 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckRosso4VR_DS100 = new System.Windows.Forms.CheckBox();
            this.cbRosso5VR_DS100 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckRosso5VR_DS100 = new System.Windows.Forms.CheckBox();
            this.cbsp1VR_DS100 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cksp1VR_DS100 = new System.Windows.Forms.CheckBox();
            this.cbsp2VR_DS100 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cksp2VR_DS100 = new System.Windows.Forms.CheckBox();
            this.cbsp3VR_DS100 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cksp3VR_DS100 = new System.Windows.Forms.CheckBox();
            this.cbsp4VR_DS100 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cksp4VR_DS100 = new System.Windows.Forms.CheckBox();
            this.cbsp5VR_DS100 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cksp5VR_DS100 = new System.Windows.Forms.CheckBox();
            this.tpModello_DS100 = new System.Windows.Forms.TabPage();
            this.tcParametri_DS100 = new System.Windows.Forms.TabControl();
            this.tpAttLed_DS100 = new System.Windows.Forms.TabPage();
            this.tpSpegnimento_DS100 = new System.Windows.Forms.TabPage();
            this.gbLedVerde_DS100 = new System.Windows.Forms.GroupBox();
            this.gbLedRosso_DS100 = new System.Windows.Forms.GroupBox();
            this.cbCausaspe_DS100 = new System.Windows.Forms.GroupBox();
            this.cbVerde1_DS100 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckVerde1_DS100 = new System.Windows.Forms.CheckBox();
            this.cbVerde2_DS100 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckVerde2_DS100 = new System.Windows.Forms.CheckBox();
            this.cbVerde3_DS100 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckVerde3_DS100 = new System.Windows.Forms.CheckBox();
            this.cbVerde4_DS100 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckVerde4_DS100 = new System.Windows.Forms.CheckBox();
            this.cbVerde5_DS100 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckVerde5_DS100 = new System.Windows.Forms.CheckBox();
            this.cbRosso1_DS100 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckRosso1_DS100 = new System.Windows.Forms.CheckBox();
            this.cbRosso2_DS100 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckRosso2_DS100 = new System.Windows.Forms.CheckBox();
            this.cbRosso3_DS100 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckRosso3_DS100 = new System.Windows.Forms.CheckBox();
            this.cbRosso4_DS100 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckRosso4_DS100 = new System.Windows.Forms.CheckBox();
            this.cbRosso5_DS100 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ckRosso5_DS100 = new System.Windows.Forms.CheckBox();
            this.cbsp1_DS100 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cksp1_DS100 = new System.Windows.Forms.CheckBox();
            this.cbsp2_DS100 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cksp2_DS100 = new System.Windows.Forms.CheckBox();
            this.cbsp3_DS100 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cksp3_DS100 = new System.Windows.Forms.CheckBox();
            this.cbsp4_DS100 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cksp4_DS100 = new System.Windows.Forms.CheckBox();
            this.cbsp5_DS100 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cksp5_DS100 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // cbVerde1
            // 
            this.cbVerde1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde1.Location = new System.Drawing.Point(120, 18);
            this.cbVerde1.Name = "cbVerde1";
            this.cbVerde1.Size = new System.Drawing.Size(434, 21);
            this.cbVerde1.TabIndex = 1;
            // 
            // ckVerde1
            // 
            this.ckVerde1.AutoSize = true;
            this.ckVerde1.Location = new System.Drawing.Point(565, 20);
            this.ckVerde1.Name = "ckVerde1";
            this.ckVerde1.Size = new System.Drawing.Size(81, 17);
            this.ckVerde1.TabIndex = 2;
            this.ckVerde1.Text = "_Inversione";
            this.ckVerde1.UseVisualStyleBackColor = true;
            // 
            // cbVerde2
            // 
            this.cbVerde2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde2.Location = new System.Drawing.Point(120, 45);
            this.cbVerde2.Name = "cbVerde2";
            this.cbVerde2.Size = new System.Drawing.Size(434, 21);
            this.cbVerde2.TabIndex = 3;
            // 
            // ckVerde2
            // 
            this.ckVerde2.AutoSize = true;
            this.ckVerde2.Location = new System.Drawing.Point(565, 47);
            this.ckVerde2.Name = "ckVerde2";
            this.ckVerde2.Size = new System.Drawing.Size(81, 17);
            this.ckVerde2.TabIndex = 4;
            this.ckVerde2.Text = "_Inversione";
            this.ckVerde2.UseVisualStyleBackColor = true;
            // 
            // cbVerde3
            // 
            this.cbVerde3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde3.Location = new System.Drawing.Point(120, 72);
            this.cbVerde3.Name = "cbVerde3";
            this.cbVerde3.Size = new System.Drawing.Size(434, 21);
            this.cbVerde3.TabIndex = 5;
            // 
            // ckVerde3
            // 
            this.ckVerde3.AutoSize = true;
            this.ckVerde3.Location = new System.Drawing.Point(565, 74);
            this.ckVerde3.Name = "ckVerde3";
            this.ckVerde3.Size = new System.Drawing.Size(81, 17);
            this.ckVerde3.TabIndex = 6;
            this.ckVerde3.Text = "_Inversione";
            this.ckVerde3.UseVisualStyleBackColor = true;
            // 
            // cbVerde4
            // 
            this.cbVerde4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde4.Location = new System.Drawing.Point(120, 99);
            this.cbVerde4.Name = "cbVerde4";
            this.cbVerde4.Size = new System.Drawing.Size(434, 21);
            this.cbVerde4.TabIndex = 7;
            // 
            // ckVerde4
            // 
            this.ckVerde4.AutoSize = true;
            this.ckVerde4.Location = new System.Drawing.Point(565, 101);
            this.ckVerde4.Name = "ckVerde4";
            this.ckVerde4.Size = new System.Drawing.Size(81, 17);
            this.ckVerde4.TabIndex = 8;
            this.ckVerde4.Text = "_Inversione";
            this.ckVerde4.UseVisualStyleBackColor = true;
            // 
            // cbVerde5
            // 
            this.cbVerde5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde5.Location = new System.Drawing.Point(120, 126);
            this.cbVerde5.Name = "cbVerde5";
            this.cbVerde5.Size = new System.Drawing.Size(434, 21);
            this.cbVerde5.TabIndex = 9;
            // 
            // ckVerde5
            // 
            this.ckVerde5.AutoSize = true;
            this.ckVerde5.Location = new System.Drawing.Point(565, 128);
            this.ckVerde5.Name = "ckVerde5";
            this.ckVerde5.Size = new System.Drawing.Size(81, 17);
            this.ckVerde5.TabIndex = 10;
            this.ckVerde5.Text = "_Inversione";
            this.ckVerde5.UseVisualStyleBackColor = true;
            // 
            // gbLedVerde
            // 
            this.gbLedVerde.Controls.Add(this.cbVerde5);
            this.gbLedVerde.Controls.Add(this.ckVerde5);
            this.gbLedVerde.Controls.Add(this.cbVerde4);
            this.gbLedVerde.Controls.Add(this.ckVerde4);
            this.gbLedVerde.Controls.Add(this.cbVerde3);
            this.gbLedVerde.Controls.Add(this.ckVerde3);
            this.gbLedVerde.Controls.Add(this.cbVerde2);
            this.gbLedVerde.Controls.Add(this.ckVerde2);
            this.gbLedVerde.Controls.Add(this.cbVerde1);
            this.gbLedVerde.Controls.Add(this.ckVerde1);
            this.gbLedVerde.Location = new System.Drawing.Point(6, 8);
            this.gbLedVerde.Name = "gbLedVerde";
            this.gbLedVerde.Size = new System.Drawing.Size(668, 153);
            this.gbLedVerde.TabIndex = 11;
            this.gbLedVerde.TabStop = false;
            this.gbLedVerde.Text = "_LED PRG (verde)";
            // 
            // cbRosso1
            // 
            this.cbRosso1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso1.Location = new System.Drawing.Point(120, 18);
            this.cbRosso1.Name = "cbRosso1";
            this.cbRosso1.Size = new System.Drawing.Size(434, 21);
            this.cbRosso1.TabIndex = 12;
            // 
            // ckRosso1
            // 
            this.ckRosso1.AutoSize = true;
            this.ckRosso1.Location = new System.Drawing.Point(565, 20);
            this.ckRosso1.Name = "ckRosso1";
            this.ckRosso1.Size = new System.Drawing.Size(81, 17);
            this.ckRosso1.TabIndex = 13;
            this.ckRosso1.Text = "_Inversione";
            this.ckRosso1.UseVisualStyleBackColor = true;
            // 
            // cbRosso2
            // 
            this.cbRosso2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso2.Location = new System.Drawing.Point(120, 45);
            this.cbRosso2.Name = "cbRosso2";
            this.cbRosso2.Size = new System.Drawing.Size(434, 21);
            this.cbRosso2.TabIndex = 14;
            // 
            // ckRosso2
            // 
            this.ckRosso2.AutoSize = true;
            this.ckRosso2.Location = new System.Drawing.Point(565, 47);
            this.ckRosso2.Name = "ckRosso2";
            this.ckRosso2.Size = new System.Drawing.Size(81, 17);
            this.ckRosso2.TabIndex = 15;
            this.ckRosso2.Text = "_Inversione";
            this.ckRosso2.UseVisualStyleBackColor = true;
            // 
            // cbRosso3
            // 
            this.cbRosso3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso3.Location = new System.Drawing.Point(120, 72);
            this.cbRosso3.Name = "cbRosso3";
            this.cbRosso3.Size = new System.Drawing.Size(434, 21);
            this.cbRosso3.TabIndex = 16;
            // 
            // ckRosso3
            // 
            this.ckRosso3.AutoSize = true;
            this.ckRosso3.Location = new System.Drawing.Point(565, 74);
            this.ckRosso3.Name = "ckRosso3";
            this.ckRosso3.Size = new System.Drawing.Size(81, 17);
            this.ckRosso3.TabIndex = 17;
            this.ckRosso3.Text = "_Inversione";
            this.ckRosso3.UseVisualStyleBackColor = true;
            // 
            // cbRosso4
            // 
            this.cbRosso4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso4.Location = new System.Drawing.Point(120, 99);
            this.cbRosso4.Name = "cbRosso4";
            this.cbRosso4.Size = new System.Drawing.Size(434, 21);
            this.cbRosso4.TabIndex = 18;
            // 
            // ckRosso4
            // 
            this.ckRosso4.AutoSize = true;
            this.ckRosso4.Location = new System.Drawing.Point(565, 101);
            this.ckRosso4.Name = "ckRosso4";
            this.ckRosso4.Size = new System.Drawing.Size(81, 17);
            this.ckRosso4.TabIndex = 19;
            this.ckRosso4.Text = "_Inversione";
            this.ckRosso4.UseVisualStyleBackColor = true;
            // 
            // cbRosso5
            // 
            this.cbRosso5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso5.Location = new System.Drawing.Point(120, 126);
            this.cbRosso5.Name = "cbRosso5";
            this.cbRosso5.Size = new System.Drawing.Size(434, 21);
            this.cbRosso5.TabIndex = 20;
            // 
            // ckRosso5
            // 
            this.ckRosso5.AutoSize = true;
            this.ckRosso5.Location = new System.Drawing.Point(565, 128);
            this.ckRosso5.Name = "ckRosso5";
            this.ckRosso5.Size = new System.Drawing.Size(81, 17);
            this.ckRosso5.TabIndex = 21;
            this.ckRosso5.Text = "_Inversione";
            this.ckRosso5.UseVisualStyleBackColor = true;
            // 
            // gbLedRosso
            // 
            this.gbLedRosso.Controls.Add(this.cbRosso5);
            this.gbLedRosso.Controls.Add(this.ckRosso5);
            this.gbLedRosso.Controls.Add(this.cbRosso4);
            this.gbLedRosso.Controls.Add(this.ckRosso4);
            this.gbLedRosso.Controls.Add(this.cbRosso3);
            this.gbLedRosso.Controls.Add(this.ckRosso3);
            this.gbLedRosso.Controls.Add(this.cbRosso2);
            this.gbLedRosso.Controls.Add(this.ckRosso2);
            this.gbLedRosso.Controls.Add(this.cbRosso1);
            this.gbLedRosso.Controls.Add(this.ckRosso1);
            this.gbLedRosso.Location = new System.Drawing.Point(6, 172);
            this.gbLedRosso.Name = "gbLedRosso";
            this.gbLedRosso.Size = new System.Drawing.Size(668, 153);
            this.gbLedRosso.TabIndex = 22;
            this.gbLedRosso.TabStop = false;
            this.gbLedRosso.Text = "_LED STATUS (rosso)";
            // 
            // cbsp1
            // 
            this.cbsp1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp1.Location = new System.Drawing.Point(120, 18);
            this.cbsp1.Name = "cbsp1";
            this.cbsp1.Size = new System.Drawing.Size(434, 21);
            this.cbsp1.TabIndex = 23;
            // 
            // cksp1
            // 
            this.cksp1.AutoSize = true;
            this.cksp1.Location = new System.Drawing.Point(565, 20);
            this.cksp1.Name = "cksp1";
            this.cksp1.Size = new System.Drawing.Size(81, 17);
            this.cksp1.TabIndex = 24;
            this.cksp1.Text = "_Inversione";
            this.cksp1.UseVisualStyleBackColor = true;
            // 
            // cbsp2
            // 
            this.cbsp2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp2.Location = new System.Drawing.Point(120, 45);
            this.cbsp2.Name = "cbsp2";
            this.cbsp2.Size = new System.Drawing.Size(434, 21);
            this.cbsp2.TabIndex = 25;
            // 
            // cksp2
            // 
            this.cksp2.AutoSize = true;
            this.cksp2.Location = new System.Drawing.Point(565, 47);
            this.cksp2.Name = "cksp2";
            this.cksp2.Size = new System.Drawing.Size(81, 17);
            this.cksp2.TabIndex = 26;
            this.cksp2.Text = "_Inversione";
            this.cksp2.UseVisualStyleBackColor = true;
            // 
            // cbsp3
            // 
            this.cbsp3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp3.Location = new System.Drawing.Point(120, 72);
            this.cbsp3.Name = "cbsp3";
            this.cbsp3.Size = new System.Drawing.Size(434, 21);
            this.cbsp3.TabIndex = 27;
            // 
            // cksp3
            // 
            this.cksp3.AutoSize = true;
            this.cksp3.Location = new System.Drawing.Point(565, 74);
            this.cksp3.Name = "cksp3";
            this.cksp3.Size = new System.Drawing.Size(81, 17);
            this.cksp3.TabIndex = 28;
            this.cksp3.Text = "_Inversione";
            this.cksp3.UseVisualStyleBackColor = true;
            // 
            // cbsp4
            // 
            this.cbsp4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp4.Location = new System.Drawing.Point(120, 99);
            this.cbsp4.Name = "cbsp4";
            this.cbsp4.Size = new System.Drawing.Size(434, 21);
            this.cbsp4.TabIndex = 29;
            // 
            // cksp4
            // 
            this.cksp4.AutoSize = true;
            this.cksp4.Location = new System.Drawing.Point(565, 101);
            this.cksp4.Name = "cksp4";
            this.cksp4.Size = new System.Drawing.Size(81, 17);
            this.cksp4.TabIndex = 30;
            this.cksp4.Text = "_Inversione";
            this.cksp4.UseVisualStyleBackColor = true;
            // 
            // cbsp5
            // 
            this.cbsp5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp5.Location = new System.Drawing.Point(120, 126);
            this.cbsp5.Name = "cbsp5";
            this.cbsp5.Size = new System.Drawing.Size(434, 21);
            this.cbsp5.TabIndex = 31;
            // 
            // cksp5
            // 
            this.cksp5.AutoSize = true;
            this.cksp5.Location = new System.Drawing.Point(565, 128);
            this.cksp5.Name = "cksp5";
            this.cksp5.Size = new System.Drawing.Size(81, 17);
            this.cksp5.TabIndex = 32;
            this.cksp5.Text = "_Inversione";
            this.cksp5.UseVisualStyleBackColor = true;
            // 
            // cbCausaspe
            // 
            this.cbCausaspe.Controls.Add(this.cbsp5);
            this.cbCausaspe.Controls.Add(this.cksp5);
            this.cbCausaspe.Controls.Add(this.cbsp4);
            this.cbCausaspe.Controls.Add(this.cksp4);
            this.cbCausaspe.Controls.Add(this.cbsp3);
            this.cbCausaspe.Controls.Add(this.cksp3);
            this.cbCausaspe.Controls.Add(this.cbsp2);
            this.cbCausaspe.Controls.Add(this.cksp2);
            this.cbCausaspe.Controls.Add(this.cbsp1);
            this.cbCausaspe.Controls.Add(this.cksp1);
            this.cbCausaspe.Location = new System.Drawing.Point(6, 8);
            this.cbCausaspe.Name = "cbCausaspe";
            this.cbCausaspe.Size = new System.Drawing.Size(668, 153);
            this.cbCausaspe.TabIndex = 33;
            this.cbCausaspe.TabStop = false;
            this.cbCausaspe.Text = "_Cause di spegnimento";
            // 
            // tpAttLed
            // 
            this.tpAttLed.Controls.Add(this.gbLedRosso);
            this.tpAttLed.Controls.Add(this.gbLedVerde);
            this.tpAttLed.Name = "tpAttLed";
            this.tpAttLed.Padding = new System.Windows.Forms.Padding(3);
            this.tpAttLed.Text = "_Attivazione LED";
            this.tpAttLed.UseVisualStyleBackColor = true;
            // 
            // tpSpegnimento
            // 
            this.tpSpegnimento.Controls.Add(this.cbCausaspe);
            this.tpSpegnimento.Name = "tpSpegnimento";
            this.tpSpegnimento.Padding = new System.Windows.Forms.Padding(3);
            this.tpSpegnimento.Text = "_Spegnimento";
            this.tpSpegnimento.UseVisualStyleBackColor = true;
            // 
            // tcParametri
            // 
            this.tcParametri.Controls.Add(this.tpAttLed);
            this.tcParametri.Controls.Add(this.tpSpegnimento);
            this.tcParametri.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcParametri.Name = "tcParametri";
            this.tcParametri.SelectedIndex = 0;
            this.tcParametri.TabIndex = 34;
            // 
            // tpModello_Base
            // 
            this.tpModello_Base.Controls.Add(this.tcParametri);
            this.tpModello_Base.Name = "tpModello_Base";
            this.tpModello_Base.Text = "BUS";
            this.tpModello_Base.UseVisualStyleBackColor = true;
            // 
            // cbVerde1VR
            // 
            this.cbVerde1VR.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde1VR.Location = new System.Drawing.Point(120, 18);
            this.cbVerde1VR.Name = "cbVerde1VR";
            this.cbVerde1VR.Size = new System.Drawing.Size(434, 21);
            this.cbVerde1VR.TabIndex = 35;
            // 
            // ckVerde1VR
            // 
            this.ckVerde1VR.AutoSize = true;
            this.ckVerde1VR.Location = new System.Drawing.Point(565, 20);
            this.ckVerde1VR.Name = "ckVerde1VR";
            this.ckVerde1VR.Size = new System.Drawing.Size(81, 17);
            this.ckVerde1VR.TabIndex = 36;
            this.ckVerde1VR.Text = "_Inversione";
            this.ckVerde1VR.UseVisualStyleBackColor = true;
            // 
            // cbVerde2VR
            // 
            this.cbVerde2VR.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde2VR.Location = new System.Drawing.Point(120, 45);
            this.cbVerde2VR.Name = "cbVerde2VR";
            this.cbVerde2VR.Size = new System.Drawing.Size(434, 21);
            this.cbVerde2VR.TabIndex = 37;
            // 
            // ckVerde2VR
            // 
            this.ckVerde2VR.AutoSize = true;
            this.ckVerde2VR.Location = new System.Drawing.Point(565, 47);
            this.ckVerde2VR.Name = "ckVerde2VR";
            this.ckVerde2VR.Size = new System.Drawing.Size(81, 17);
            this.ckVerde2VR.TabIndex = 38;
            this.ckVerde2VR.Text = "_Inversione";
            this.ckVerde2VR.UseVisualStyleBackColor = true;
            // 
            // cbVerde3VR
            // 
            this.cbVerde3VR.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde3VR.Location = new System.Drawing.Point(120, 72);
            this.cbVerde3VR.Name = "cbVerde3VR";
            this.cbVerde3VR.Size = new System.Drawing.Size(434, 21);
            this.cbVerde3VR.TabIndex = 39;
            // 
            // ckVerde3VR
            // 
            this.ckVerde3VR.AutoSize = true;
            this.ckVerde3VR.Location = new System.Drawing.Point(565, 74);
            this.ckVerde3VR.Name = "ckVerde3VR";
            this.ckVerde3VR.Size = new System.Drawing.Size(81, 17);
            this.ckVerde3VR.TabIndex = 40;
            this.ckVerde3VR.Text = "_Inversione";
            this.ckVerde3VR.UseVisualStyleBackColor = true;
            // 
            // cbVerde4VR
            // 
            this.cbVerde4VR.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde4VR.Location = new System.Drawing.Point(120, 99);
            this.cbVerde4VR.Name = "cbVerde4VR";
            this.cbVerde4VR.Size = new System.Drawing.Size(434, 21);
            this.cbVerde4VR.TabIndex = 41;
            // 
            // ckVerde4VR
            // 
            this.ckVerde4VR.AutoSize = true;
            this.ckVerde4VR.Location = new System.Drawing.Point(565, 101);
            this.ckVerde4VR.Name = "ckVerde4VR";
            this.ckVerde4VR.Size = new System.Drawing.Size(81, 17);
            this.ckVerde4VR.TabIndex = 42;
            this.ckVerde4VR.Text = "_Inversione";
            this.ckVerde4VR.UseVisualStyleBackColor = true;
            // 
            // cbVerde5VR
            // 
            this.cbVerde5VR.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde5VR.Location = new System.Drawing.Point(120, 126);
            this.cbVerde5VR.Name = "cbVerde5VR";
            this.cbVerde5VR.Size = new System.Drawing.Size(434, 21);
            this.cbVerde5VR.TabIndex = 43;
            // 
            // ckVerde5VR
            // 
            this.ckVerde5VR.AutoSize = true;
            this.ckVerde5VR.Location = new System.Drawing.Point(565, 128);
            this.ckVerde5VR.Name = "ckVerde5VR";
            this.ckVerde5VR.Size = new System.Drawing.Size(81, 17);
            this.ckVerde5VR.TabIndex = 44;
            this.ckVerde5VR.Text = "_Inversione";
            this.ckVerde5VR.UseVisualStyleBackColor = true;
            // 
            // gbLedVerdeVR
            // 
            this.gbLedVerdeVR.Controls.Add(this.cbVerde5VR);
            this.gbLedVerdeVR.Controls.Add(this.ckVerde5VR);
            this.gbLedVerdeVR.Controls.Add(this.cbVerde4VR);
            this.gbLedVerdeVR.Controls.Add(this.ckVerde4VR);
            this.gbLedVerdeVR.Controls.Add(this.cbVerde3VR);
            this.gbLedVerdeVR.Controls.Add(this.ckVerde3VR);
            this.gbLedVerdeVR.Controls.Add(this.cbVerde2VR);
            this.gbLedVerdeVR.Controls.Add(this.ckVerde2VR);
            this.gbLedVerdeVR.Controls.Add(this.cbVerde1VR);
            this.gbLedVerdeVR.Controls.Add(this.ckVerde1VR);
            this.gbLedVerdeVR.Location = new System.Drawing.Point(6, 8);
            this.gbLedVerdeVR.Name = "gbLedVerdeVR";
            this.gbLedVerdeVR.Size = new System.Drawing.Size(668, 153);
            this.gbLedVerdeVR.TabIndex = 45;
            this.gbLedVerdeVR.TabStop = false;
            this.gbLedVerdeVR.Text = "_LED PRG (verde)";
            // 
            // cbRosso1VR
            // 
            this.cbRosso1VR.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso1VR.Location = new System.Drawing.Point(120, 18);
            this.cbRosso1VR.Name = "cbRosso1VR";
            this.cbRosso1VR.Size = new System.Drawing.Size(434, 21);
            this.cbRosso1VR.TabIndex = 46;
            // 
            // ckRosso1VR
            // 
            this.ckRosso1VR.AutoSize = true;
            this.ckRosso1VR.Location = new System.Drawing.Point(565, 20);
            this.ckRosso1VR.Name = "ckRosso1VR";
            this.ckRosso1VR.Size = new System.Drawing.Size(81, 17);
            this.ckRosso1VR.TabIndex = 47;
            this.ckRosso1VR.Text = "_Inversione";
            this.ckRosso1VR.UseVisualStyleBackColor = true;
            // 
            // cbRosso2VR
            // 
            this.cbRosso2VR.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso2VR.Location = new System.Drawing.Point(120, 45);
            this.cbRosso2VR.Name = "cbRosso2VR";
            this.cbRosso2VR.Size = new System.Drawing.Size(434, 21);
            this.cbRosso2VR.TabIndex = 48;
            // 
            // ckRosso2VR
            // 
            this.ckRosso2VR.AutoSize = true;
            this.ckRosso2VR.Location = new System.Drawing.Point(565, 47);
            this.ckRosso2VR.Name = "ckRosso2VR";
            this.ckRosso2VR.Size = new System.Drawing.Size(81, 17);
            this.ckRosso2VR.TabIndex = 49;
            this.ckRosso2VR.Text = "_Inversione";
            this.ckRosso2VR.UseVisualStyleBackColor = true;
            // 
            // cbRosso3VR
            // 
            this.cbRosso3VR.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso3VR.Location = new System.Drawing.Point(120, 72);
            this.cbRosso3VR.Name = "cbRosso3VR";
            this.cbRosso3VR.Size = new System.Drawing.Size(434, 21);
            this.cbRosso3VR.TabIndex = 50;
            // 
            // ckRosso3VR
            // 
            this.ckRosso3VR.AutoSize = true;
            this.ckRosso3VR.Location = new System.Drawing.Point(565, 74);
            this.ckRosso3VR.Name = "ckRosso3VR";
            this.ckRosso3VR.Size = new System.Drawing.Size(81, 17);
            this.ckRosso3VR.TabIndex = 51;
            this.ckRosso3VR.Text = "_Inversione";
            this.ckRosso3VR.UseVisualStyleBackColor = true;
            // 
            // cbRosso4VR
            // 
            this.cbRosso4VR.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso4VR.Location = new System.Drawing.Point(120, 99);
            this.cbRosso4VR.Name = "cbRosso4VR";
            this.cbRosso4VR.Size = new System.Drawing.Size(434, 21);
            this.cbRosso4VR.TabIndex = 52;
            // 
            // ckRosso4VR
            // 
            this.ckRosso4VR.AutoSize = true;
            this.ckRosso4VR.Location = new System.Drawing.Point(565, 101);
            this.ckRosso4VR.Name = "ckRosso4VR";
            this.ckRosso4VR.Size = new System.Drawing.Size(81, 17);
            this.ckRosso4VR.TabIndex = 53;
            this.ckRosso4VR.Text = "_Inversione";
            this.ckRosso4VR.UseVisualStyleBackColor = true;
            // 
            // cbRosso5VR
            // 
            this.cbRosso5VR.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso5VR.Location = new System.Drawing.Point(120, 126);
            this.cbRosso5VR.Name = "cbRosso5VR";
            this.cbRosso5VR.Size = new System.Drawing.Size(434, 21);
            this.cbRosso5VR.TabIndex = 54;
            // 
            // ckRosso5VR
            // 
            this.ckRosso5VR.AutoSize = true;
            this.ckRosso5VR.Location = new System.Drawing.Point(565, 128);
            this.ckRosso5VR.Name = "ckRosso5VR";
            this.ckRosso5VR.Size = new System.Drawing.Size(81, 17);
            this.ckRosso5VR.TabIndex = 55;
            this.ckRosso5VR.Text = "_Inversione";
            this.ckRosso5VR.UseVisualStyleBackColor = true;
            // 
            // gbLedRossoVR
            // 
            this.gbLedRossoVR.Controls.Add(this.cbRosso5VR);
            this.gbLedRossoVR.Controls.Add(this.ckRosso5VR);
            this.gbLedRossoVR.Controls.Add(this.cbRosso4VR);
            this.gbLedRossoVR.Controls.Add(this.ckRosso4VR);
            this.gbLedRossoVR.Controls.Add(this.cbRosso3VR);
            this.gbLedRossoVR.Controls.Add(this.ckRosso3VR);
            this.gbLedRossoVR.Controls.Add(this.cbRosso2VR);
            this.gbLedRossoVR.Controls.Add(this.ckRosso2VR);
            this.gbLedRossoVR.Controls.Add(this.cbRosso1VR);
            this.gbLedRossoVR.Controls.Add(this.ckRosso1VR);
            this.gbLedRossoVR.Location = new System.Drawing.Point(6, 172);
            this.gbLedRossoVR.Name = "gbLedRossoVR";
            this.gbLedRossoVR.Size = new System.Drawing.Size(668, 153);
            this.gbLedRossoVR.TabIndex = 56;
            this.gbLedRossoVR.TabStop = false;
            this.gbLedRossoVR.Text = "_LED STATUS (rosso)";
            // 
            // cbsp1VR
            // 
            this.cbsp1VR.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp1VR.Location = new System.Drawing.Point(120, 18);
            this.cbsp1VR.Name = "cbsp1VR";
            this.cbsp1VR.Size = new System.Drawing.Size(434, 21);
            this.cbsp1VR.TabIndex = 57;
            // 
            // cksp1VR
            // 
            this.cksp1VR.AutoSize = true;
            this.cksp1VR.Location = new System.Drawing.Point(565, 20);
            this.cksp1VR.Name = "cksp1VR";
            this.cksp1VR.Size = new System.Drawing.Size(81, 17);
            this.cksp1VR.TabIndex = 58;
            this.cksp1VR.Text = "_Inversione";
            this.cksp1VR.UseVisualStyleBackColor = true;
            // 
            // cbsp2VR
            // 
            this.cbsp2VR.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp2VR.Location = new System.Drawing.Point(120, 45);
            this.cbsp2VR.Name = "cbsp2VR";
            this.cbsp2VR.Size = new System.Drawing.Size(434, 21);
            this.cbsp2VR.TabIndex = 59;
            // 
            // cksp2VR
            // 
            this.cksp2VR.AutoSize = true;
            this.cksp2VR.Location = new System.Drawing.Point(565, 47);
            this.cksp2VR.Name = "cksp2VR";
            this.cksp2VR.Size = new System.Drawing.Size(81, 17);
            this.cksp2VR.TabIndex = 60;
            this.cksp2VR.Text = "_Inversione";
            this.cksp2VR.UseVisualStyleBackColor = true;
            // 
            // cbsp3VR
            // 
            this.cbsp3VR.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp3VR.Location = new System.Drawing.Point(120, 72);
            this.cbsp3VR.Name = "cbsp3VR";
            this.cbsp3VR.Size = new System.Drawing.Size(434, 21);
            this.cbsp3VR.TabIndex = 61;
            // 
            // cksp3VR
            // 
            this.cksp3VR.AutoSize = true;
            this.cksp3VR.Location = new System.Drawing.Point(565, 74);
            this.cksp3VR.Name = "cksp3VR";
            this.cksp3VR.Size = new System.Drawing.Size(81, 17);
            this.cksp3VR.TabIndex = 62;
            this.cksp3VR.Text = "_Inversione";
            this.cksp3VR.UseVisualStyleBackColor = true;
            // 
            // cbsp4VR
            // 
            this.cbsp4VR.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp4VR.Location = new System.Drawing.Point(120, 99);
            this.cbsp4VR.Name = "cbsp4VR";
            this.cbsp4VR.Size = new System.Drawing.Size(434, 21);
            this.cbsp4VR.TabIndex = 63;
            // 
            // cksp4VR
            // 
            this.cksp4VR.AutoSize = true;
            this.cksp4VR.Location = new System.Drawing.Point(565, 101);
            this.cksp4VR.Name = "cksp4VR";
            this.cksp4VR.Size = new System.Drawing.Size(81, 17);
            this.cksp4VR.TabIndex = 64;
            this.cksp4VR.Text = "_Inversione";
            this.cksp4VR.UseVisualStyleBackColor = true;
            // 
            // cbsp5VR
            // 
            this.cbsp5VR.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp5VR.Location = new System.Drawing.Point(120, 126);
            this.cbsp5VR.Name = "cbsp5VR";
            this.cbsp5VR.Size = new System.Drawing.Size(434, 21);
            this.cbsp5VR.TabIndex = 65;
            // 
            // cksp5VR
            // 
            this.cksp5VR.AutoSize = true;
            this.cksp5VR.Location = new System.Drawing.Point(565, 128);
            this.cksp5VR.Name = "cksp5VR";
            this.cksp5VR.Size = new System.Drawing.Size(81, 17);
            this.cksp5VR.TabIndex = 66;
            this.cksp5VR.Text = "_Inversione";
            this.cksp5VR.UseVisualStyleBackColor = true;
            // 
            // cbCausaspeVR
            // 
            this.cbCausaspeVR.Controls.Add(this.cbsp5VR);
            this.cbCausaspeVR.Controls.Add(this.cksp5VR);
            this.cbCausaspeVR.Controls.Add(this.cbsp4VR);
            this.cbCausaspeVR.Controls.Add(this.cksp4VR);
            this.cbCausaspeVR.Controls.Add(this.cbsp3VR);
            this.cbCausaspeVR.Controls.Add(this.cksp3VR);
            this.cbCausaspeVR.Controls.Add(this.cbsp2VR);
            this.cbCausaspeVR.Controls.Add(this.cksp2VR);
            this.cbCausaspeVR.Controls.Add(this.cbsp1VR);
            this.cbCausaspeVR.Controls.Add(this.cksp1VR);
            this.cbCausaspeVR.Location = new System.Drawing.Point(6, 8);
            this.cbCausaspeVR.Name = "cbCausaspeVR";
            this.cbCausaspeVR.Size = new System.Drawing.Size(668, 153);
            this.cbCausaspeVR.TabIndex = 67;
            this.cbCausaspeVR.TabStop = false;
            this.cbCausaspeVR.Text = "_Cause di spegnimento";
            // 
            // tpAttLedVR
            // 
            this.tpAttLedVR.Controls.Add(this.gbLedRossoVR);
            this.tpAttLedVR.Controls.Add(this.gbLedVerdeVR);
            this.tpAttLedVR.Name = "tpAttLedVR";
            this.tpAttLedVR.Padding = new System.Windows.Forms.Padding(3);
            this.tpAttLedVR.Text = "_Attivazione LED";
            this.tpAttLedVR.UseVisualStyleBackColor = true;
            // 
            // tpSpegnimentoVR
            // 
            this.tpSpegnimentoVR.Controls.Add(this.cbCausaspeVR);
            this.tpSpegnimentoVR.Name = "tpSpegnimentoVR";
            this.tpSpegnimentoVR.Padding = new System.Windows.Forms.Padding(3);
            this.tpSpegnimentoVR.Text = "_Spegnimento";
            this.tpSpegnimentoVR.UseVisualStyleBackColor = true;
            // 
            // tcParametriVR
            // 
            this.tcParametriVR.Controls.Add(this.tpAttLedVR);
            this.tcParametriVR.Controls.Add(this.tpSpegnimentoVR);
            this.tcParametriVR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcParametriVR.Name = "tcParametriVR";
            this.tcParametriVR.SelectedIndex = 0;
            this.tcParametriVR.TabIndex = 68;
            // 
            // tpModelloVR
            // 
            this.tpModelloVR.Controls.Add(this.tcParametriVR);
            this.tpModelloVR.Name = "tpModelloVR";
            this.tpModelloVR.Text = "VR";
            this.tpModelloVR.UseVisualStyleBackColor = true;
            // 
            // cbVerde1VR_Smarty
            // 
            this.cbVerde1VR_Smarty.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde1VR_Smarty.Location = new System.Drawing.Point(120, 18);
            this.cbVerde1VR_Smarty.Name = "cbVerde1VR_Smarty";
            this.cbVerde1VR_Smarty.Size = new System.Drawing.Size(434, 21);
            this.cbVerde1VR_Smarty.TabIndex = 69;
            // 
            // ckVerde1VR_Smarty
            // 
            this.ckVerde1VR_Smarty.AutoSize = true;
            this.ckVerde1VR_Smarty.Location = new System.Drawing.Point(565, 20);
            this.ckVerde1VR_Smarty.Name = "ckVerde1VR_Smarty";
            this.ckVerde1VR_Smarty.Size = new System.Drawing.Size(81, 17);
            this.ckVerde1VR_Smarty.TabIndex = 70;
            this.ckVerde1VR_Smarty.Text = "_Inversione";
            this.ckVerde1VR_Smarty.UseVisualStyleBackColor = true;
            // 
            // cbVerde2VR_Smarty
            // 
            this.cbVerde2VR_Smarty.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde2VR_Smarty.Location = new System.Drawing.Point(120, 45);
            this.cbVerde2VR_Smarty.Name = "cbVerde2VR_Smarty";
            this.cbVerde2VR_Smarty.Size = new System.Drawing.Size(434, 21);
            this.cbVerde2VR_Smarty.TabIndex = 71;
            // 
            // ckVerde2VR_Smarty
            // 
            this.ckVerde2VR_Smarty.AutoSize = true;
            this.ckVerde2VR_Smarty.Location = new System.Drawing.Point(565, 47);
            this.ckVerde2VR_Smarty.Name = "ckVerde2VR_Smarty";
            this.ckVerde2VR_Smarty.Size = new System.Drawing.Size(81, 17);
            this.ckVerde2VR_Smarty.TabIndex = 72;
            this.ckVerde2VR_Smarty.Text = "_Inversione";
            this.ckVerde2VR_Smarty.UseVisualStyleBackColor = true;
            // 
            // cbVerde3VR_Smarty
            // 
            this.cbVerde3VR_Smarty.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde3VR_Smarty.Location = new System.Drawing.Point(120, 72);
            this.cbVerde3VR_Smarty.Name = "cbVerde3VR_Smarty";
            this.cbVerde3VR_Smarty.Size = new System.Drawing.Size(434, 21);
            this.cbVerde3VR_Smarty.TabIndex = 73;
            // 
            // ckVerde3VR_Smarty
            // 
            this.ckVerde3VR_Smarty.AutoSize = true;
            this.ckVerde3VR_Smarty.Location = new System.Drawing.Point(565, 74);
            this.ckVerde3VR_Smarty.Name = "ckVerde3VR_Smarty";
            this.ckVerde3VR_Smarty.Size = new System.Drawing.Size(81, 17);
            this.ckVerde3VR_Smarty.TabIndex = 74;
            this.ckVerde3VR_Smarty.Text = "_Inversione";
            this.ckVerde3VR_Smarty.UseVisualStyleBackColor = true;
            // 
            // cbVerde4VR_Smarty
            // 
            this.cbVerde4VR_Smarty.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde4VR_Smarty.Location = new System.Drawing.Point(120, 99);
            this.cbVerde4VR_Smarty.Name = "cbVerde4VR_Smarty";
            this.cbVerde4VR_Smarty.Size = new System.Drawing.Size(434, 21);
            this.cbVerde4VR_Smarty.TabIndex = 75;
            // 
            // ckVerde4VR_Smarty
            // 
            this.ckVerde4VR_Smarty.AutoSize = true;
            this.ckVerde4VR_Smarty.Location = new System.Drawing.Point(565, 101);
            this.ckVerde4VR_Smarty.Name = "ckVerde4VR_Smarty";
            this.ckVerde4VR_Smarty.Size = new System.Drawing.Size(81, 17);
            this.ckVerde4VR_Smarty.TabIndex = 76;
            this.ckVerde4VR_Smarty.Text = "_Inversione";
            this.ckVerde4VR_Smarty.UseVisualStyleBackColor = true;
            // 
            // cbVerde5VR_Smarty
            // 
            this.cbVerde5VR_Smarty.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde5VR_Smarty.Location = new System.Drawing.Point(120, 126);
            this.cbVerde5VR_Smarty.Name = "cbVerde5VR_Smarty";
            this.cbVerde5VR_Smarty.Size = new System.Drawing.Size(434, 21);
            this.cbVerde5VR_Smarty.TabIndex = 77;
            // 
            // ckVerde5VR_Smarty
            // 
            this.ckVerde5VR_Smarty.AutoSize = true;
            this.ckVerde5VR_Smarty.Location = new System.Drawing.Point(565, 128);
            this.ckVerde5VR_Smarty.Name = "ckVerde5VR_Smarty";
            this.ckVerde5VR_Smarty.Size = new System.Drawing.Size(81, 17);
            this.ckVerde5VR_Smarty.TabIndex = 78;
            this.ckVerde5VR_Smarty.Text = "_Inversione";
            this.ckVerde5VR_Smarty.UseVisualStyleBackColor = true;
            // 
            // gbLedVerdeVR_Smarty
            // 
            this.gbLedVerdeVR_Smarty.Controls.Add(this.cbVerde5VR_Smarty);
            this.gbLedVerdeVR_Smarty.Controls.Add(this.ckVerde5VR_Smarty);
            this.gbLedVerdeVR_Smarty.Controls.Add(this.cbVerde4VR_Smarty);
            this.gbLedVerdeVR_Smarty.Controls.Add(this.ckVerde4VR_Smarty);
            this.gbLedVerdeVR_Smarty.Controls.Add(this.cbVerde3VR_Smarty);
            this.gbLedVerdeVR_Smarty.Controls.Add(this.ckVerde3VR_Smarty);
            this.gbLedVerdeVR_Smarty.Controls.Add(this.cbVerde2VR_Smarty);
            this.gbLedVerdeVR_Smarty.Controls.Add(this.ckVerde2VR_Smarty);
            this.gbLedVerdeVR_Smarty.Controls.Add(this.cbVerde1VR_Smarty);
            this.gbLedVerdeVR_Smarty.Controls.Add(this.ckVerde1VR_Smarty);
            this.gbLedVerdeVR_Smarty.Location = new System.Drawing.Point(6, 8);
            this.gbLedVerdeVR_Smarty.Name = "gbLedVerdeVR_Smarty";
            this.gbLedVerdeVR_Smarty.Size = new System.Drawing.Size(668, 153);
            this.gbLedVerdeVR_Smarty.TabIndex = 79;
            this.gbLedVerdeVR_Smarty.TabStop = false;
            this.gbLedVerdeVR_Smarty.Text = "_LED PRG (verde)";
            // 
            // cbRosso1VR_Smarty
            // 
            this.cbRosso1VR_Smarty.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso1VR_Smarty.Location = new System.Drawing.Point(120, 18);
            this.cbRosso1VR_Smarty.Name = "cbRosso1VR_Smarty";
            this.cbRosso1VR_Smarty.Size = new System.Drawing.Size(434, 21);
            this.cbRosso1VR_Smarty.TabIndex = 80;
            // 
            // ckRosso1VR_Smarty
            // 
            this.ckRosso1VR_Smarty.AutoSize = true;
            this.ckRosso1VR_Smarty.Location = new System.Drawing.Point(565, 20);
            this.ckRosso1VR_Smarty.Name = "ckRosso1VR_Smarty";
            this.ckRosso1VR_Smarty.Size = new System.Drawing.Size(81, 17);
            this.ckRosso1VR_Smarty.TabIndex = 81;
            this.ckRosso1VR_Smarty.Text = "_Inversione";
            this.ckRosso1VR_Smarty.UseVisualStyleBackColor = true;
            // 
            // cbRosso2VR_Smarty
            // 
            this.cbRosso2VR_Smarty.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso2VR_Smarty.Location = new System.Drawing.Point(120, 45);
            this.cbRosso2VR_Smarty.Name = "cbRosso2VR_Smarty";
            this.cbRosso2VR_Smarty.Size = new System.Drawing.Size(434, 21);
            this.cbRosso2VR_Smarty.TabIndex = 82;
            // 
            // ckRosso2VR_Smarty
            // 
            this.ckRosso2VR_Smarty.AutoSize = true;
            this.ckRosso2VR_Smarty.Location = new System.Drawing.Point(565, 47);
            this.ckRosso2VR_Smarty.Name = "ckRosso2VR_Smarty";
            this.ckRosso2VR_Smarty.Size = new System.Drawing.Size(81, 17);
            this.ckRosso2VR_Smarty.TabIndex = 83;
            this.ckRosso2VR_Smarty.Text = "_Inversione";
            this.ckRosso2VR_Smarty.UseVisualStyleBackColor = true;
            // 
            // cbRosso3VR_Smarty
            // 
            this.cbRosso3VR_Smarty.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso3VR_Smarty.Location = new System.Drawing.Point(120, 72);
            this.cbRosso3VR_Smarty.Name = "cbRosso3VR_Smarty";
            this.cbRosso3VR_Smarty.Size = new System.Drawing.Size(434, 21);
            this.cbRosso3VR_Smarty.TabIndex = 84;
            // 
            // ckRosso3VR_Smarty
            // 
            this.ckRosso3VR_Smarty.AutoSize = true;
            this.ckRosso3VR_Smarty.Location = new System.Drawing.Point(565, 74);
            this.ckRosso3VR_Smarty.Name = "ckRosso3VR_Smarty";
            this.ckRosso3VR_Smarty.Size = new System.Drawing.Size(81, 17);
            this.ckRosso3VR_Smarty.TabIndex = 85;
            this.ckRosso3VR_Smarty.Text = "_Inversione";
            this.ckRosso3VR_Smarty.UseVisualStyleBackColor = true;
            // 
            // cbRosso4VR_Smarty
            // 
            this.cbRosso4VR_Smarty.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso4VR_Smarty.Location = new System.Drawing.Point(120, 99);
            this.cbRosso4VR_Smarty.Name = "cbRosso4VR_Smarty";
            this.cbRosso4VR_Smarty.Size = new System.Drawing.Size(434, 21);
            this.cbRosso4VR_Smarty.TabIndex = 86;
            // 
            // ckRosso4VR_Smarty
            // 
            this.ckRosso4VR_Smarty.AutoSize = true;
            this.ckRosso4VR_Smarty.Location = new System.Drawing.Point(565, 101);
            this.ckRosso4VR_Smarty.Name = "ckRosso4VR_Smarty";
            this.ckRosso4VR_Smarty.Size = new System.Drawing.Size(81, 17);
            this.ckRosso4VR_Smarty.TabIndex = 87;
            this.ckRosso4VR_Smarty.Text = "_Inversione";
            this.ckRosso4VR_Smarty.UseVisualStyleBackColor = true;
            // 
            // cbRosso5VR_Smarty
            // 
            this.cbRosso5VR_Smarty.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso5VR_Smarty.Location = new System.Drawing.Point(120, 126);
            this.cbRosso5VR_Smarty.Name = "cbRosso5VR_Smarty";
            this.cbRosso5VR_Smarty.Size = new System.Drawing.Size(434, 21);
            this.cbRosso5VR_Smarty.TabIndex = 88;
            // 
            // ckRosso5VR_Smarty
            // 
            this.ckRosso5VR_Smarty.AutoSize = true;
            this.ckRosso5VR_Smarty.Location = new System.Drawing.Point(565, 128);
            this.ckRosso5VR_Smarty.Name = "ckRosso5VR_Smarty";
            this.ckRosso5VR_Smarty.Size = new System.Drawing.Size(81, 17);
            this.ckRosso5VR_Smarty.TabIndex = 89;
            this.ckRosso5VR_Smarty.Text = "_Inversione";
            this.ckRosso5VR_Smarty.UseVisualStyleBackColor = true;
            // 
            // gbLedRossoVR_Smarty
            // 
            this.gbLedRossoVR_Smarty.Controls.Add(this.cbRosso5VR_Smarty);
            this.gbLedRossoVR_Smarty.Controls.Add(this.ckRosso5VR_Smarty);
            this.gbLedRossoVR_Smarty.Controls.Add(this.cbRosso4VR_Smarty);
            this.gbLedRossoVR_Smarty.Controls.Add(this.ckRosso4VR_Smarty);
            this.gbLedRossoVR_Smarty.Controls.Add(this.cbRosso3VR_Smarty);
            this.gbLedRossoVR_Smarty.Controls.Add(this.ckRosso3VR_Smarty);
            this.gbLedRossoVR_Smarty.Controls.Add(this.cbRosso2VR_Smarty);
            this.gbLedRossoVR_Smarty.Controls.Add(this.ckRosso2VR_Smarty);
            this.gbLedRossoVR_Smarty.Controls.Add(this.cbRosso1VR_Smarty);
            this.gbLedRossoVR_Smarty.Controls.Add(this.ckRosso1VR_Smarty);
            this.gbLedRossoVR_Smarty.Location = new System.Drawing.Point(6, 172);
            this.gbLedRossoVR_Smarty.Name = "gbLedRossoVR_Smarty";
            this.gbLedRossoVR_Smarty.Size = new System.Drawing.Size(668, 153);
            this.gbLedRossoVR_Smarty.TabIndex = 90;
            this.gbLedRossoVR_Smarty.TabStop = false;
            this.gbLedRossoVR_Smarty.Text = "_LED STATUS (rosso)";
            // 
            // cbsp1VR_Smarty
            // 
            this.cbsp1VR_Smarty.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp1VR_Smarty.Location = new System.Drawing.Point(120, 18);
            this.cbsp1VR_Smarty.Name = "cbsp1VR_Smarty";
            this.cbsp1VR_Smarty.Size = new System.Drawing.Size(434, 21);
            this.cbsp1VR_Smarty.TabIndex = 91;
            // 
            // cksp1VR_Smarty
            // 
            this.cksp1VR_Smarty.AutoSize = true;
            this.cksp1VR_Smarty.Location = new System.Drawing.Point(565, 20);
            this.cksp1VR_Smarty.Name = "cksp1VR_Smarty";
            this.cksp1VR_Smarty.Size = new System.Drawing.Size(81, 17);
            this.cksp1VR_Smarty.TabIndex = 92;
            this.cksp1VR_Smarty.Text = "_Inversione";
            this.cksp1VR_Smarty.UseVisualStyleBackColor = true;
            // 
            // cbsp2VR_Smarty
            // 
            this.cbsp2VR_Smarty.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp2VR_Smarty.Location = new System.Drawing.Point(120, 45);
            this.cbsp2VR_Smarty.Name = "cbsp2VR_Smarty";
            this.cbsp2VR_Smarty.Size = new System.Drawing.Size(434, 21);
            this.cbsp2VR_Smarty.TabIndex = 93;
            // 
            // cksp2VR_Smarty
            // 
            this.cksp2VR_Smarty.AutoSize = true;
            this.cksp2VR_Smarty.Location = new System.Drawing.Point(565, 47);
            this.cksp2VR_Smarty.Name = "cksp2VR_Smarty";
            this.cksp2VR_Smarty.Size = new System.Drawing.Size(81, 17);
            this.cksp2VR_Smarty.TabIndex = 94;
            this.cksp2VR_Smarty.Text = "_Inversione";
            this.cksp2VR_Smarty.UseVisualStyleBackColor = true;
            // 
            // cbsp3VR_Smarty
            // 
            this.cbsp3VR_Smarty.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp3VR_Smarty.Location = new System.Drawing.Point(120, 72);
            this.cbsp3VR_Smarty.Name = "cbsp3VR_Smarty";
            this.cbsp3VR_Smarty.Size = new System.Drawing.Size(434, 21);
            this.cbsp3VR_Smarty.TabIndex = 95;
            // 
            // cksp3VR_Smarty
            // 
            this.cksp3VR_Smarty.AutoSize = true;
            this.cksp3VR_Smarty.Location = new System.Drawing.Point(565, 74);
            this.cksp3VR_Smarty.Name = "cksp3VR_Smarty";
            this.cksp3VR_Smarty.Size = new System.Drawing.Size(81, 17);
            this.cksp3VR_Smarty.TabIndex = 96;
            this.cksp3VR_Smarty.Text = "_Inversione";
            this.cksp3VR_Smarty.UseVisualStyleBackColor = true;
            // 
            // cbsp4VR_Smarty
            // 
            this.cbsp4VR_Smarty.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp4VR_Smarty.Location = new System.Drawing.Point(120, 99);
            this.cbsp4VR_Smarty.Name = "cbsp4VR_Smarty";
            this.cbsp4VR_Smarty.Size = new System.Drawing.Size(434, 21);
            this.cbsp4VR_Smarty.TabIndex = 97;
            // 
            // cksp4VR_Smarty
            // 
            this.cksp4VR_Smarty.AutoSize = true;
            this.cksp4VR_Smarty.Location = new System.Drawing.Point(565, 101);
            this.cksp4VR_Smarty.Name = "cksp4VR_Smarty";
            this.cksp4VR_Smarty.Size = new System.Drawing.Size(81, 17);
            this.cksp4VR_Smarty.TabIndex = 98;
            this.cksp4VR_Smarty.Text = "_Inversione";
            this.cksp4VR_Smarty.UseVisualStyleBackColor = true;
            // 
            // cbsp5VR_Smarty
            // 
            this.cbsp5VR_Smarty.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp5VR_Smarty.Location = new System.Drawing.Point(120, 126);
            this.cbsp5VR_Smarty.Name = "cbsp5VR_Smarty";
            this.cbsp5VR_Smarty.Size = new System.Drawing.Size(434, 21);
            this.cbsp5VR_Smarty.TabIndex = 99;
            // 
            // cksp5VR_Smarty
            // 
            this.cksp5VR_Smarty.AutoSize = true;
            this.cksp5VR_Smarty.Location = new System.Drawing.Point(565, 128);
            this.cksp5VR_Smarty.Name = "cksp5VR_Smarty";
            this.cksp5VR_Smarty.Size = new System.Drawing.Size(81, 17);
            this.cksp5VR_Smarty.TabIndex = 100;
            this.cksp5VR_Smarty.Text = "_Inversione";
            this.cksp5VR_Smarty.UseVisualStyleBackColor = true;
            // 
            // cbCausaspeVR_Smarty
            // 
            this.cbCausaspeVR_Smarty.Controls.Add(this.cbsp5VR_Smarty);
            this.cbCausaspeVR_Smarty.Controls.Add(this.cksp5VR_Smarty);
            this.cbCausaspeVR_Smarty.Controls.Add(this.cbsp4VR_Smarty);
            this.cbCausaspeVR_Smarty.Controls.Add(this.cksp4VR_Smarty);
            this.cbCausaspeVR_Smarty.Controls.Add(this.cbsp3VR_Smarty);
            this.cbCausaspeVR_Smarty.Controls.Add(this.cksp3VR_Smarty);
            this.cbCausaspeVR_Smarty.Controls.Add(this.cbsp2VR_Smarty);
            this.cbCausaspeVR_Smarty.Controls.Add(this.cksp2VR_Smarty);
            this.cbCausaspeVR_Smarty.Controls.Add(this.cbsp1VR_Smarty);
            this.cbCausaspeVR_Smarty.Controls.Add(this.cksp1VR_Smarty);
            this.cbCausaspeVR_Smarty.Location = new System.Drawing.Point(6, 8);
            this.cbCausaspeVR_Smarty.Name = "cbCausaspeVR_Smarty";
            this.cbCausaspeVR_Smarty.Size = new System.Drawing.Size(668, 153);
            this.cbCausaspeVR_Smarty.TabIndex = 101;
            this.cbCausaspeVR_Smarty.TabStop = false;
            this.cbCausaspeVR_Smarty.Text = "_Cause di spegnimento";
            // 
            // tpAttLedVR_Smarty
            // 
            this.tpAttLedVR_Smarty.Controls.Add(this.gbLedRossoVR_Smarty);
            this.tpAttLedVR_Smarty.Controls.Add(this.gbLedVerdeVR_Smarty);
            this.tpAttLedVR_Smarty.Name = "tpAttLedVR_Smarty";
            this.tpAttLedVR_Smarty.Padding = new System.Windows.Forms.Padding(3);
            this.tpAttLedVR_Smarty.Text = "_Attivazione LED";
            this.tpAttLedVR_Smarty.UseVisualStyleBackColor = true;
            // 
            // tpSpegnimentoVR_Smarty
            // 
            this.tpSpegnimentoVR_Smarty.Controls.Add(this.cbCausaspeVR_Smarty);
            this.tpSpegnimentoVR_Smarty.Name = "tpSpegnimentoVR_Smarty";
            this.tpSpegnimentoVR_Smarty.Padding = new System.Windows.Forms.Padding(3);
            this.tpSpegnimentoVR_Smarty.Text = "_Spegnimento";
            this.tpSpegnimentoVR_Smarty.UseVisualStyleBackColor = true;
            // 
            // tcParametriVR_Smarty
            // 
            this.tcParametriVR_Smarty.Controls.Add(this.tpAttLedVR_Smarty);
            this.tcParametriVR_Smarty.Controls.Add(this.tpSpegnimentoVR_Smarty);
            this.tcParametriVR_Smarty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcParametriVR_Smarty.Name = "tcParametriVR_Smarty";
            this.tcParametriVR_Smarty.SelectedIndex = 0;
            this.tcParametriVR_Smarty.TabIndex = 102;
            // 
            // tpModelloVR_Smarty
            // 
            this.tpModelloVR_Smarty.Controls.Add(this.tcParametriVR_Smarty);
            this.tpModelloVR_Smarty.Name = "tpModelloVR_Smarty";
            this.tpModelloVR_Smarty.Text = "VR Smarty";
            this.tpModelloVR_Smarty.UseVisualStyleBackColor = true;
            // 
            // cbVerde1VR_DS100
            // 
            this.cbVerde1VR_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde1VR_DS100.Location = new System.Drawing.Point(120, 18);
            this.cbVerde1VR_DS100.Name = "cbVerde1VR_DS100";
            this.cbVerde1VR_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbVerde1VR_DS100.TabIndex = 103;
            // 
            // ckVerde1VR_DS100
            // 
            this.ckVerde1VR_DS100.AutoSize = true;
            this.ckVerde1VR_DS100.Location = new System.Drawing.Point(565, 20);
            this.ckVerde1VR_DS100.Name = "ckVerde1VR_DS100";
            this.ckVerde1VR_DS100.Size = new System.Drawing.Size(81, 17);
            this.ckVerde1VR_DS100.TabIndex = 104;
            this.ckVerde1VR_DS100.Text = "_Inversione";
            this.ckVerde1VR_DS100.UseVisualStyleBackColor = true;
            // 
            // cbVerde2VR_DS100
            // 
            this.cbVerde2VR_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde2VR_DS100.Location = new System.Drawing.Point(120, 45);
            this.cbVerde2VR_DS100.Name = "cbVerde2VR_DS100";
            this.cbVerde2VR_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbVerde2VR_DS100.TabIndex = 105;
            // 
            // ckVerde2VR_DS100
            // 
            this.ckVerde2VR_DS100.AutoSize = true;
            this.ckVerde2VR_DS100.Location = new System.Drawing.Point(565, 47);
            this.ckVerde2VR_DS100.Name = "ckVerde2VR_DS100";
            this.ckVerde2VR_DS100.Size = new System.Drawing.Size(81, 17);
            this.ckVerde2VR_DS100.TabIndex = 106;
            this.ckVerde2VR_DS100.Text = "_Inversione";
            this.ckVerde2VR_DS100.UseVisualStyleBackColor = true;
            // 
            // cbVerde3VR_DS100
            // 
            this.cbVerde3VR_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde3VR_DS100.Location = new System.Drawing.Point(120, 72);
            this.cbVerde3VR_DS100.Name = "cbVerde3VR_DS100";
            this.cbVerde3VR_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbVerde3VR_DS100.TabIndex = 107;
            // 
            // ckVerde3VR_DS100
            // 
            this.ckVerde3VR_DS100.AutoSize = true;
            this.ckVerde3VR_DS100.Location = new System.Drawing.Point(565, 74);
            this.ckVerde3VR_DS100.Name = "ckVerde3VR_DS100";
            this.ckVerde3VR_DS100.Size = new System.Drawing.Size(81, 17);
            this.ckVerde3VR_DS100.TabIndex = 108;
            this.ckVerde3VR_DS100.Text = "_Inversione";
            this.ckVerde3VR_DS100.UseVisualStyleBackColor = true;
            // 
            // cbVerde4VR_DS100
            // 
            this.cbVerde4VR_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde4VR_DS100.Location = new System.Drawing.Point(120, 99);
            this.cbVerde4VR_DS100.Name = "cbVerde4VR_DS100";
            this.cbVerde4VR_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbVerde4VR_DS100.TabIndex = 109;
            // 
            // ckVerde4VR_DS100
            // 
            this.ckVerde4VR_DS100.AutoSize = true;
            this.ckVerde4VR_DS100.Location = new System.Drawing.Point(565, 101);
            this.ckVerde4VR_DS100.Name = "ckVerde4VR_DS100";
            this.ckVerde4VR_DS100.Size = new System.Drawing.Size(81, 17);
            this.ckVerde4VR_DS100.TabIndex = 110;
            this.ckVerde4VR_DS100.Text = "_Inversione";
            this.ckVerde4VR_DS100.UseVisualStyleBackColor = true;
            // 
            // cbVerde5VR_DS100
            // 
            this.cbVerde5VR_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde5VR_DS100.Location = new System.Drawing.Point(120, 126);
            this.cbVerde5VR_DS100.Name = "cbVerde5VR_DS100";
            this.cbVerde5VR_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbVerde5VR_DS100.TabIndex = 111;
            // 
            // ckVerde5VR_DS100
            // 
            this.ckVerde5VR_DS100.AutoSize = true;
            this.ckVerde5VR_DS100.Location = new System.Drawing.Point(565, 128);
            this.ckVerde5VR_DS100.Name = "ckVerde5VR_DS100";
            this.ckVerde5VR_DS100.Size = new System.Drawing.Size(81, 17);
            this.ckVerde5VR_DS100.TabIndex = 112;
            this.ckVerde5VR_DS100.Text = "_Inversione";
            this.ckVerde5VR_DS100.UseVisualStyleBackColor = true;
            // 
            // gbLedVerdeVR_DS100
            // 
            this.gbLedVerdeVR_DS100.Controls.Add(this.cbVerde5VR_DS100);
            this.gbLedVerdeVR_DS100.Controls.Add(this.ckVerde5VR_DS100);
            this.gbLedVerdeVR_DS100.Controls.Add(this.cbVerde4VR_DS100);
            this.gbLedVerdeVR_DS100.Controls.Add(this.ckVerde4VR_DS100);
            this.gbLedVerdeVR_DS100.Controls.Add(this.cbVerde3VR_DS100);
            this.gbLedVerdeVR_DS100.Controls.Add(this.ckVerde3VR_DS100);
            this.gbLedVerdeVR_DS100.Controls.Add(this.cbVerde2VR_DS100);
            this.gbLedVerdeVR_DS100.Controls.Add(this.ckVerde2VR_DS100);
            this.gbLedVerdeVR_DS100.Controls.Add(this.cbVerde1VR_DS100);
            this.gbLedVerdeVR_DS100.Controls.Add(this.ckVerde1VR_DS100);
            this.gbLedVerdeVR_DS100.Location = new System.Drawing.Point(6, 8);
            this.gbLedVerdeVR_DS100.Name = "gbLedVerdeVR_DS100";
            this.gbLedVerdeVR_DS100.Size = new System.Drawing.Size(668, 153);
            this.gbLedVerdeVR_DS100.TabIndex = 113;
            this.gbLedVerdeVR_DS100.TabStop = false;
            this.gbLedVerdeVR_DS100.Text = "_LED PRG (verde)";
            // 
            // cbRosso1VR_DS100
            // 
            this.cbRosso1VR_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso1VR_DS100.Location = new System.Drawing.Point(120, 18);
            this.cbRosso1VR_DS100.Name = "cbRosso1VR_DS100";
            this.cbRosso1VR_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbRosso1VR_DS100.TabIndex = 114;
            // 
            // ckRosso1VR_DS100
            // 
            this.ckRosso1VR_DS100.AutoSize = true;
            this.ckRosso1VR_DS100.Location = new System.Drawing.Point(565, 20);
            this.ckRosso1VR_DS100.Name = "ckRosso1VR_DS100";
            this.ckRosso1VR_DS100.Size = new System.Drawing.Size(81, 17);
            this.ckRosso1VR_DS100.TabIndex = 115;
            this.ckRosso1VR_DS100.Text = "_Inversione";
            this.ckRosso1VR_DS100.UseVisualStyleBackColor = true;
            // 
            // cbRosso2VR_DS100
            // 
            this.cbRosso2VR_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso2VR_DS100.Location = new System.Drawing.Point(120, 45);
            this.cbRosso2VR_DS100.Name = "cbRosso2VR_DS100";
            this.cbRosso2VR_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbRosso2VR_DS100.TabIndex = 116;
            // 
            // ckRosso2VR_DS100
            // 
            this.ckRosso2VR_DS100.AutoSize = true;
            this.ckRosso2VR_DS100.Location = new System.Drawing.Point(565, 47);
            this.ckRosso2VR_DS100.Name = "ckRosso2VR_DS100";
            this.ckRosso2VR_DS100.Size = new System.Drawing.Size(81, 17);
            this.ckRosso2VR_DS100.TabIndex = 117;
            this.ckRosso2VR_DS100.Text = "_Inversione";
            this.ckRosso2VR_DS100.UseVisualStyleBackColor = true;
            // 
            // cbRosso3VR_DS100
            // 
            this.cbRosso3VR_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso3VR_DS100.Location = new System.Drawing.Point(120, 72);
            this.cbRosso3VR_DS100.Name = "cbRosso3VR_DS100";
            this.cbRosso3VR_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbRosso3VR_DS100.TabIndex = 118;
            // 
            // ckRosso3VR_DS100
            // 
            this.ckRosso3VR_DS100.AutoSize = true;
            this.ckRosso3VR_DS100.Location = new System.Drawing.Point(565, 74);
            this.ckRosso3VR_DS100.Name = "ckRosso3VR_DS100";
            this.ckRosso3VR_DS100.Size = new System.Drawing.Size(81, 17);
            this.ckRosso3VR_DS100.TabIndex = 119;
            this.ckRosso3VR_DS100.Text = "_Inversione";
            this.ckRosso3VR_DS100.UseVisualStyleBackColor = true;
            // 
            // cbRosso4VR_DS100
            // 
            this.cbRosso4VR_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso4VR_DS100.Location = new System.Drawing.Point(120, 99);
            this.cbRosso4VR_DS100.Name = "cbRosso4VR_DS100";
            this.cbRosso4VR_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbRosso4VR_DS100.TabIndex = 120;
            // 
            // ckRosso4VR_DS100
            // 
            this.ckRosso4VR_DS100.AutoSize = true;
            this.ckRosso4VR_DS100.Location = new System.Drawing.Point(565, 101);
            this.ckRosso4VR_DS100.Name = "ckRosso4VR_DS100";
            this.ckRosso4VR_DS100.Size = new System.Drawing.Size(81, 17);
            this.ckRosso4VR_DS100.TabIndex = 121;
            this.ckRosso4VR_DS100.Text = "_Inversione";
            this.ckRosso4VR_DS100.UseVisualStyleBackColor = true;
            // 
            // cbRosso5VR_DS100
            // 
            this.cbRosso5VR_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso5VR_DS100.Location = new System.Drawing.Point(120, 126);
            this.cbRosso5VR_DS100.Name = "cbRosso5VR_DS100";
            this.cbRosso5VR_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbRosso5VR_DS100.TabIndex = 122;
            // 
            // ckRosso5VR_DS100
            // 
            this.ckRosso5VR_DS100.AutoSize = true;
            this.ckRosso5VR_DS100.Location = new System.Drawing.Point(565, 128);
            this.ckRosso5VR_DS100.Name = "ckRosso5VR_DS100";
            this.ckRosso5VR_DS100.Size = new System.Drawing.Size(81, 17);
            this.ckRosso5VR_DS100.TabIndex = 123;
            this.ckRosso5VR_DS100.Text = "_Inversione";
            this.ckRosso5VR_DS100.UseVisualStyleBackColor = true;
            // 
            // gbLedRossoVR_DS100
            // 
            this.gbLedRossoVR_DS100.Controls.Add(this.cbRosso5VR_DS100);
            this.gbLedRossoVR_DS100.Controls.Add(this.ckRosso5VR_DS100);
            this.gbLedRossoVR_DS100.Controls.Add(this.cbRosso4VR_DS100);
            this.gbLedRossoVR_DS100.Controls.Add(this.ckRosso4VR_DS100);
            this.gbLedRossoVR_DS100.Controls.Add(this.cbRosso3VR_DS100);
            this.gbLedRossoVR_DS100.Controls.Add(this.ckRosso3VR_DS100);
            this.gbLedRossoVR_DS100.Controls.Add(this.cbRosso2VR_DS100);
            this.gbLedRossoVR_DS100.Controls.Add(this.ckRosso2VR_DS100);
            this.gbLedRossoVR_DS100.Controls.Add(this.cbRosso1VR_DS100);
            this.gbLedRossoVR_DS100.Controls.Add(this.ckRosso1VR_DS100);
            this.gbLedRossoVR_DS100.Location = new System.Drawing.Point(6, 172);
            this.gbLedRossoVR_DS100.Name = "gbLedRossoVR_DS100";
            this.gbLedRossoVR_DS100.Size = new System.Drawing.Size(668, 153);
            this.gbLedRossoVR_DS100.TabIndex = 124;
            this.gbLedRossoVR_DS100.TabStop = false;
            this.gbLedRossoVR_DS100.Text = "_LED STATUS (rosso)";
            // 
            // cbsp1VR_DS100
            // 
            this.cbsp1VR_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp1VR_DS100.Location = new System.Drawing.Point(120, 18);
            this.cbsp1VR_DS100.Name = "cbsp1VR_DS100";
            this.cbsp1VR_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbsp1VR_DS100.TabIndex = 125;
            // 
            // cksp1VR_DS100
            // 
            this.cksp1VR_DS100.AutoSize = true;
            this.cksp1VR_DS100.Location = new System.Drawing.Point(565, 20);
            this.cksp1VR_DS100.Name = "cksp1VR_DS100";
            this.cksp1VR_DS100.Size = new System.Drawing.Size(81, 17);
            this.cksp1VR_DS100.TabIndex = 126;
            this.cksp1VR_DS100.Text = "_Inversione";
            this.cksp1VR_DS100.UseVisualStyleBackColor = true;
            // 
            // cbsp2VR_DS100
            // 
            this.cbsp2VR_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp2VR_DS100.Location = new System.Drawing.Point(120, 45);
            this.cbsp2VR_DS100.Name = "cbsp2VR_DS100";
            this.cbsp2VR_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbsp2VR_DS100.TabIndex = 127;
            // 
            // cksp2VR_DS100
            // 
            this.cksp2VR_DS100.AutoSize = true;
            this.cksp2VR_DS100.Location = new System.Drawing.Point(565, 47);
            this.cksp2VR_DS100.Name = "cksp2VR_DS100";
            this.cksp2VR_DS100.Size = new System.Drawing.Size(81, 17);
            this.cksp2VR_DS100.TabIndex = 128;
            this.cksp2VR_DS100.Text = "_Inversione";
            this.cksp2VR_DS100.UseVisualStyleBackColor = true;
            // 
            // cbsp3VR_DS100
            // 
            this.cbsp3VR_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp3VR_DS100.Location = new System.Drawing.Point(120, 72);
            this.cbsp3VR_DS100.Name = "cbsp3VR_DS100";
            this.cbsp3VR_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbsp3VR_DS100.TabIndex = 129;
            // 
            // cksp3VR_DS100
            // 
            this.cksp3VR_DS100.AutoSize = true;
            this.cksp3VR_DS100.Location = new System.Drawing.Point(565, 74);
            this.cksp3VR_DS100.Name = "cksp3VR_DS100";
            this.cksp3VR_DS100.Size = new System.Drawing.Size(81, 17);
            this.cksp3VR_DS100.TabIndex = 130;
            this.cksp3VR_DS100.Text = "_Inversione";
            this.cksp3VR_DS100.UseVisualStyleBackColor = true;
            // 
            // cbsp4VR_DS100
            // 
            this.cbsp4VR_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp4VR_DS100.Location = new System.Drawing.Point(120, 99);
            this.cbsp4VR_DS100.Name = "cbsp4VR_DS100";
            this.cbsp4VR_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbsp4VR_DS100.TabIndex = 131;
            // 
            // cksp4VR_DS100
            // 
            this.cksp4VR_DS100.AutoSize = true;
            this.cksp4VR_DS100.Location = new System.Drawing.Point(565, 101);
            this.cksp4VR_DS100.Name = "cksp4VR_DS100";
            this.cksp4VR_DS100.Size = new System.Drawing.Size(81, 17);
            this.cksp4VR_DS100.TabIndex = 132;
            this.cksp4VR_DS100.Text = "_Inversione";
            this.cksp4VR_DS100.UseVisualStyleBackColor = true;
            // 
            // cbsp5VR_DS100
            // 
            this.cbsp5VR_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp5VR_DS100.Location = new System.Drawing.Point(120, 126);
            this.cbsp5VR_DS100.Name = "cbsp5VR_DS100";
            this.cbsp5VR_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbsp5VR_DS100.TabIndex = 133;
            // 
            // cksp5VR_DS100
            // 
            this.cksp5VR_DS100.AutoSize = true;
            this.cksp5VR_DS100.Location = new System.Drawing.Point(565, 128);
            this.cksp5VR_DS100.Name = "cksp5VR_DS100";
            this.cksp5VR_DS100.Size = new System.Drawing.Size(81, 17);
            this.cksp5VR_DS100.TabIndex = 134;
            this.cksp5VR_DS100.Text = "_Inversione";
            this.cksp5VR_DS100.UseVisualStyleBackColor = true;
            // 
            // cbCausaspeVR_DS100
            // 
            this.cbCausaspeVR_DS100.Controls.Add(this.cbsp5VR_DS100);
            this.cbCausaspeVR_DS100.Controls.Add(this.cksp5VR_DS100);
            this.cbCausaspeVR_DS100.Controls.Add(this.cbsp4VR_DS100);
            this.cbCausaspeVR_DS100.Controls.Add(this.cksp4VR_DS100);
            this.cbCausaspeVR_DS100.Controls.Add(this.cbsp3VR_DS100);
            this.cbCausaspeVR_DS100.Controls.Add(this.cksp3VR_DS100);
            this.cbCausaspeVR_DS100.Controls.Add(this.cbsp2VR_DS100);
            this.cbCausaspeVR_DS100.Controls.Add(this.cksp2VR_DS100);
            this.cbCausaspeVR_DS100.Controls.Add(this.cbsp1VR_DS100);
            this.cbCausaspeVR_DS100.Controls.Add(this.cksp1VR_DS100);
            this.cbCausaspeVR_DS100.Location = new System.Drawing.Point(6, 8);
            this.cbCausaspeVR_DS100.Name = "cbCausaspeVR_DS100";
            this.cbCausaspeVR_DS100.Size = new System.Drawing.Size(668, 153);
            this.cbCausaspeVR_DS100.TabIndex = 135;
            this.cbCausaspeVR_DS100.TabStop = false;
            this.cbCausaspeVR_DS100.Text = "_Cause di spegnimento";
            // 
            // tpAttLedVR_DS100
            // 
            this.tpAttLedVR_DS100.Controls.Add(this.gbLedRossoVR_DS100);
            this.tpAttLedVR_DS100.Controls.Add(this.gbLedVerdeVR_DS100);
            this.tpAttLedVR_DS100.Name = "tpAttLedVR_DS100";
            this.tpAttLedVR_DS100.Padding = new System.Windows.Forms.Padding(3);
            this.tpAttLedVR_DS100.Text = "_Attivazione LED";
            this.tpAttLedVR_DS100.UseVisualStyleBackColor = true;
            // 
            // tpSpegnimentoVR_DS100
            // 
            this.tpSpegnimentoVR_DS100.Controls.Add(this.cbCausaspeVR_DS100);
            this.tpSpegnimentoVR_DS100.Name = "tpSpegnimentoVR_DS100";
            this.tpSpegnimentoVR_DS100.Padding = new System.Windows.Forms.Padding(3);
            this.tpSpegnimentoVR_DS100.Text = "_Spegnimento";
            this.tpSpegnimentoVR_DS100.UseVisualStyleBackColor = true;
            // 
            // tcParametriVR_DS100
            // 
            this.tcParametriVR_DS100.Controls.Add(this.tpAttLedVR_DS100);
            this.tcParametriVR_DS100.Controls.Add(this.tpSpegnimentoVR_DS100);
            this.tcParametriVR_DS100.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcParametriVR_DS100.Name = "tcParametriVR_DS100";
            this.tcParametriVR_DS100.SelectedIndex = 0;
            this.tcParametriVR_DS100.TabIndex = 136;
            // 
            // tpModelloVR_DS100
            // 
            this.tpModelloVR_DS100.Controls.Add(this.tcParametriVR_DS100);
            this.tpModelloVR_DS100.Name = "tpModelloVR_DS100";
            this.tpModelloVR_DS100.Text = "VR DS100";
            this.tpModelloVR_DS100.UseVisualStyleBackColor = true;
            // 
            // cbVerde1_DS100
            // 
            this.cbVerde1_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde1_DS100.Location = new System.Drawing.Point(120, 18);
            this.cbVerde1_DS100.Name = "cbVerde1_DS100";
            this.cbVerde1_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbVerde1_DS100.TabIndex = 137;
            // 
            // ckVerde1_DS100
            // 
            this.ckVerde1_DS100.AutoSize = true;
            this.ckVerde1_DS100.Location = new System.Drawing.Point(565, 20);
            this.ckVerde1_DS100.Name = "ckVerde1_DS100";
            this.ckVerde1_DS100.Size = new System.Drawing.Size(81, 17);
            this.ckVerde1_DS100.TabIndex = 138;
            this.ckVerde1_DS100.Text = "_Inversione";
            this.ckVerde1_DS100.UseVisualStyleBackColor = true;
            // 
            // cbVerde2_DS100
            // 
            this.cbVerde2_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde2_DS100.Location = new System.Drawing.Point(120, 45);
            this.cbVerde2_DS100.Name = "cbVerde2_DS100";
            this.cbVerde2_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbVerde2_DS100.TabIndex = 139;
            // 
            // ckVerde2_DS100
            // 
            this.ckVerde2_DS100.AutoSize = true;
            this.ckVerde2_DS100.Location = new System.Drawing.Point(565, 47);
            this.ckVerde2_DS100.Name = "ckVerde2_DS100";
            this.ckVerde2_DS100.Size = new System.Drawing.Size(81, 17);
            this.ckVerde2_DS100.TabIndex = 140;
            this.ckVerde2_DS100.Text = "_Inversione";
            this.ckVerde2_DS100.UseVisualStyleBackColor = true;
            // 
            // cbVerde3_DS100
            // 
            this.cbVerde3_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde3_DS100.Location = new System.Drawing.Point(120, 72);
            this.cbVerde3_DS100.Name = "cbVerde3_DS100";
            this.cbVerde3_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbVerde3_DS100.TabIndex = 141;
            // 
            // ckVerde3_DS100
            // 
            this.ckVerde3_DS100.AutoSize = true;
            this.ckVerde3_DS100.Location = new System.Drawing.Point(565, 74);
            this.ckVerde3_DS100.Name = "ckVerde3_DS100";
            this.ckVerde3_DS100.Size = new System.Drawing.Size(81, 17);
            this.ckVerde3_DS100.TabIndex = 142;
            this.ckVerde3_DS100.Text = "_Inversione";
            this.ckVerde3_DS100.UseVisualStyleBackColor = true;
            // 
            // cbVerde4_DS100
            // 
            this.cbVerde4_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde4_DS100.Location = new System.Drawing.Point(120, 99);
            this.cbVerde4_DS100.Name = "cbVerde4_DS100";
            this.cbVerde4_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbVerde4_DS100.TabIndex = 143;
            // 
            // ckVerde4_DS100
            // 
            this.ckVerde4_DS100.AutoSize = true;
            this.ckVerde4_DS100.Location = new System.Drawing.Point(565, 101);
            this.ckVerde4_DS100.Name = "ckVerde4_DS100";
            this.ckVerde4_DS100.Size = new System.Drawing.Size(81, 17);
            this.ckVerde4_DS100.TabIndex = 144;
            this.ckVerde4_DS100.Text = "_Inversione";
            this.ckVerde4_DS100.UseVisualStyleBackColor = true;
            // 
            // cbVerde5_DS100
            // 
            this.cbVerde5_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbVerde5_DS100.Location = new System.Drawing.Point(120, 126);
            this.cbVerde5_DS100.Name = "cbVerde5_DS100";
            this.cbVerde5_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbVerde5_DS100.TabIndex = 145;
            // 
            // ckVerde5_DS100
            // 
            this.ckVerde5_DS100.AutoSize = true;
            this.ckVerde5_DS100.Location = new System.Drawing.Point(565, 128);
            this.ckVerde5_DS100.Name = "ckVerde5_DS100";
            this.ckVerde5_DS100.Size = new System.Drawing.Size(81, 17);
            this.ckVerde5_DS100.TabIndex = 146;
            this.ckVerde5_DS100.Text = "_Inversione";
            this.ckVerde5_DS100.UseVisualStyleBackColor = true;
            // 
            // gbLedVerde_DS100
            // 
            this.gbLedVerde_DS100.Controls.Add(this.cbVerde5_DS100);
            this.gbLedVerde_DS100.Controls.Add(this.ckVerde5_DS100);
            this.gbLedVerde_DS100.Controls.Add(this.cbVerde4_DS100);
            this.gbLedVerde_DS100.Controls.Add(this.ckVerde4_DS100);
            this.gbLedVerde_DS100.Controls.Add(this.cbVerde3_DS100);
            this.gbLedVerde_DS100.Controls.Add(this.ckVerde3_DS100);
            this.gbLedVerde_DS100.Controls.Add(this.cbVerde2_DS100);
            this.gbLedVerde_DS100.Controls.Add(this.ckVerde2_DS100);
            this.gbLedVerde_DS100.Controls.Add(this.cbVerde1_DS100);
            this.gbLedVerde_DS100.Controls.Add(this.ckVerde1_DS100);
            this.gbLedVerde_DS100.Location = new System.Drawing.Point(6, 8);
            this.gbLedVerde_DS100.Name = "gbLedVerde_DS100";
            this.gbLedVerde_DS100.Size = new System.Drawing.Size(668, 153);
            this.gbLedVerde_DS100.TabIndex = 147;
            this.gbLedVerde_DS100.TabStop = false;
            this.gbLedVerde_DS100.Text = "_LED PRG (verde)";
            // 
            // cbRosso1_DS100
            // 
            this.cbRosso1_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso1_DS100.Location = new System.Drawing.Point(120, 18);
            this.cbRosso1_DS100.Name = "cbRosso1_DS100";
            this.cbRosso1_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbRosso1_DS100.TabIndex = 148;
            // 
            // ckRosso1_DS100
            // 
            this.ckRosso1_DS100.AutoSize = true;
            this.ckRosso1_DS100.Location = new System.Drawing.Point(565, 20);
            this.ckRosso1_DS100.Name = "ckRosso1_DS100";
            this.ckRosso1_DS100.Size = new System.Drawing.Size(81, 17);
            this.ckRosso1_DS100.TabIndex = 149;
            this.ckRosso1_DS100.Text = "_Inversione";
            this.ckRosso1_DS100.UseVisualStyleBackColor = true;
            // 
            // cbRosso2_DS100
            // 
            this.cbRosso2_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso2_DS100.Location = new System.Drawing.Point(120, 45);
            this.cbRosso2_DS100.Name = "cbRosso2_DS100";
            this.cbRosso2_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbRosso2_DS100.TabIndex = 150;
            // 
            // ckRosso2_DS100
            // 
            this.ckRosso2_DS100.AutoSize = true;
            this.ckRosso2_DS100.Location = new System.Drawing.Point(565, 47);
            this.ckRosso2_DS100.Name = "ckRosso2_DS100";
            this.ckRosso2_DS100.Size = new System.Drawing.Size(81, 17);
            this.ckRosso2_DS100.TabIndex = 151;
            this.ckRosso2_DS100.Text = "_Inversione";
            this.ckRosso2_DS100.UseVisualStyleBackColor = true;
            // 
            // cbRosso3_DS100
            // 
            this.cbRosso3_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso3_DS100.Location = new System.Drawing.Point(120, 72);
            this.cbRosso3_DS100.Name = "cbRosso3_DS100";
            this.cbRosso3_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbRosso3_DS100.TabIndex = 152;
            // 
            // ckRosso3_DS100
            // 
            this.ckRosso3_DS100.AutoSize = true;
            this.ckRosso3_DS100.Location = new System.Drawing.Point(565, 74);
            this.ckRosso3_DS100.Name = "ckRosso3_DS100";
            this.ckRosso3_DS100.Size = new System.Drawing.Size(81, 17);
            this.ckRosso3_DS100.TabIndex = 153;
            this.ckRosso3_DS100.Text = "_Inversione";
            this.ckRosso3_DS100.UseVisualStyleBackColor = true;
            // 
            // cbRosso4_DS100
            // 
            this.cbRosso4_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso4_DS100.Location = new System.Drawing.Point(120, 99);
            this.cbRosso4_DS100.Name = "cbRosso4_DS100";
            this.cbRosso4_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbRosso4_DS100.TabIndex = 154;
            // 
            // ckRosso4_DS100
            // 
            this.ckRosso4_DS100.AutoSize = true;
            this.ckRosso4_DS100.Location = new System.Drawing.Point(565, 101);
            this.ckRosso4_DS100.Name = "ckRosso4_DS100";
            this.ckRosso4_DS100.Size = new System.Drawing.Size(81, 17);
            this.ckRosso4_DS100.TabIndex = 155;
            this.ckRosso4_DS100.Text = "_Inversione";
            this.ckRosso4_DS100.UseVisualStyleBackColor = true;
            // 
            // cbRosso5_DS100
            // 
            this.cbRosso5_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbRosso5_DS100.Location = new System.Drawing.Point(120, 126);
            this.cbRosso5_DS100.Name = "cbRosso5_DS100";
            this.cbRosso5_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbRosso5_DS100.TabIndex = 156;
            // 
            // ckRosso5_DS100
            // 
            this.ckRosso5_DS100.AutoSize = true;
            this.ckRosso5_DS100.Location = new System.Drawing.Point(565, 128);
            this.ckRosso5_DS100.Name = "ckRosso5_DS100";
            this.ckRosso5_DS100.Size = new System.Drawing.Size(81, 17);
            this.ckRosso5_DS100.TabIndex = 157;
            this.ckRosso5_DS100.Text = "_Inversione";
            this.ckRosso5_DS100.UseVisualStyleBackColor = true;
            // 
            // gbLedRosso_DS100
            // 
            this.gbLedRosso_DS100.Controls.Add(this.cbRosso5_DS100);
            this.gbLedRosso_DS100.Controls.Add(this.ckRosso5_DS100);
            this.gbLedRosso_DS100.Controls.Add(this.cbRosso4_DS100);
            this.gbLedRosso_DS100.Controls.Add(this.ckRosso4_DS100);
            this.gbLedRosso_DS100.Controls.Add(this.cbRosso3_DS100);
            this.gbLedRosso_DS100.Controls.Add(this.ckRosso3_DS100);
            this.gbLedRosso_DS100.Controls.Add(this.cbRosso2_DS100);
            this.gbLedRosso_DS100.Controls.Add(this.ckRosso2_DS100);
            this.gbLedRosso_DS100.Controls.Add(this.cbRosso1_DS100);
            this.gbLedRosso_DS100.Controls.Add(this.ckRosso1_DS100);
            this.gbLedRosso_DS100.Location = new System.Drawing.Point(6, 172);
            this.gbLedRosso_DS100.Name = "gbLedRosso_DS100";
            this.gbLedRosso_DS100.Size = new System.Drawing.Size(668, 153);
            this.gbLedRosso_DS100.TabIndex = 158;
            this.gbLedRosso_DS100.TabStop = false;
            this.gbLedRosso_DS100.Text = "_LED STATUS (rosso)";
            // 
            // cbsp1_DS100
            // 
            this.cbsp1_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp1_DS100.Location = new System.Drawing.Point(120, 18);
            this.cbsp1_DS100.Name = "cbsp1_DS100";
            this.cbsp1_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbsp1_DS100.TabIndex = 159;
            // 
            // cksp1_DS100
            // 
            this.cksp1_DS100.AutoSize = true;
            this.cksp1_DS100.Location = new System.Drawing.Point(565, 20);
            this.cksp1_DS100.Name = "cksp1_DS100";
            this.cksp1_DS100.Size = new System.Drawing.Size(81, 17);
            this.cksp1_DS100.TabIndex = 160;
            this.cksp1_DS100.Text = "_Inversione";
            this.cksp1_DS100.UseVisualStyleBackColor = true;
            // 
            // cbsp2_DS100
            // 
            this.cbsp2_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp2_DS100.Location = new System.Drawing.Point(120, 45);
            this.cbsp2_DS100.Name = "cbsp2_DS100";
            this.cbsp2_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbsp2_DS100.TabIndex = 161;
            // 
            // cksp2_DS100
            // 
            this.cksp2_DS100.AutoSize = true;
            this.cksp2_DS100.Location = new System.Drawing.Point(565, 47);
            this.cksp2_DS100.Name = "cksp2_DS100";
            this.cksp2_DS100.Size = new System.Drawing.Size(81, 17);
            this.cksp2_DS100.TabIndex = 162;
            this.cksp2_DS100.Text = "_Inversione";
            this.cksp2_DS100.UseVisualStyleBackColor = true;
            // 
            // cbsp3_DS100
            // 
            this.cbsp3_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp3_DS100.Location = new System.Drawing.Point(120, 72);
            this.cbsp3_DS100.Name = "cbsp3_DS100";
            this.cbsp3_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbsp3_DS100.TabIndex = 163;
            // 
            // cksp3_DS100
            // 
            this.cksp3_DS100.AutoSize = true;
            this.cksp3_DS100.Location = new System.Drawing.Point(565, 74);
            this.cksp3_DS100.Name = "cksp3_DS100";
            this.cksp3_DS100.Size = new System.Drawing.Size(81, 17);
            this.cksp3_DS100.TabIndex = 164;
            this.cksp3_DS100.Text = "_Inversione";
            this.cksp3_DS100.UseVisualStyleBackColor = true;
            // 
            // cbsp4_DS100
            // 
            this.cbsp4_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp4_DS100.Location = new System.Drawing.Point(120, 99);
            this.cbsp4_DS100.Name = "cbsp4_DS100";
            this.cbsp4_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbsp4_DS100.TabIndex = 165;
            // 
            // cksp4_DS100
            // 
            this.cksp4_DS100.AutoSize = true;
            this.cksp4_DS100.Location = new System.Drawing.Point(565, 101);
            this.cksp4_DS100.Name = "cksp4_DS100";
            this.cksp4_DS100.Size = new System.Drawing.Size(81, 17);
            this.cksp4_DS100.TabIndex = 166;
            this.cksp4_DS100.Text = "_Inversione";
            this.cksp4_DS100.UseVisualStyleBackColor = true;
            // 
            // cbsp5_DS100
            // 
            this.cbsp5_DS100.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbsp5_DS100.Location = new System.Drawing.Point(120, 126);
            this.cbsp5_DS100.Name = "cbsp5_DS100";
            this.cbsp5_DS100.Size = new System.Drawing.Size(434, 21);
            this.cbsp5_DS100.TabIndex = 167;
            // 
            // cksp5_DS100
            // 
            this.cksp5_DS100.AutoSize = true;
            this.cksp5_DS100.Location = new System.Drawing.Point(565, 128);
            this.cksp5_DS100.Name = "cksp5_DS100";
            this.cksp5_DS100.Size = new System.Drawing.Size(81, 17);
            this.cksp5_DS100.TabIndex = 168;
            this.cksp5_DS100.Text = "_Inversione";
            this.cksp5_DS100.UseVisualStyleBackColor = true;
            // 
            // cbCausaspe_DS100
            // 
            this.cbCausaspe_DS100.Controls.Add(this.cbsp5_DS100);
            this.cbCausaspe_DS100.Controls.Add(this.cksp5_DS100);
            this.cbCausaspe_DS100.Controls.Add(this.cbsp4_DS100);
            this.cbCausaspe_DS100.Controls.Add(this.cksp4_DS100);
            this.cbCausaspe_DS100.Controls.Add(this.cbsp3_DS100);
            this.cbCausaspe_DS100.Controls.Add(this.cksp3_DS100);
            this.cbCausaspe_DS100.Controls.Add(this.cbsp2_DS100);
            this.cbCausaspe_DS100.Controls.Add(this.cksp2_DS100);
            this.cbCausaspe_DS100.Controls.Add(this.cbsp1_DS100);
            this.cbCausaspe_DS100.Controls.Add(this.cksp1_DS100);
            this.cbCausaspe_DS100.Location = new System.Drawing.Point(6, 8);
            this.cbCausaspe_DS100.Name = "cbCausaspe_DS100";
            this.cbCausaspe_DS100.Size = new System.Drawing.Size(668, 153);
            this.cbCausaspe_DS100.TabIndex = 169;
            this.cbCausaspe_DS100.TabStop = false;
            this.cbCausaspe_DS100.Text = "_Cause di spegnimento";
            // 
            // tpAttLed_DS100
            // 
            this.tpAttLed_DS100.Controls.Add(this.gbLedRosso_DS100);
            this.tpAttLed_DS100.Controls.Add(this.gbLedVerde_DS100);
            this.tpAttLed_DS100.Name = "tpAttLed_DS100";
            this.tpAttLed_DS100.Padding = new System.Windows.Forms.Padding(3);
            this.tpAttLed_DS100.Text = "_Attivazione LED";
            this.tpAttLed_DS100.UseVisualStyleBackColor = true;
            // 
            // tpSpegnimento_DS100
            // 
            this.tpSpegnimento_DS100.Controls.Add(this.cbCausaspe_DS100);
            this.tpSpegnimento_DS100.Name = "tpSpegnimento_DS100";
            this.tpSpegnimento_DS100.Padding = new System.Windows.Forms.Padding(3);
            this.tpSpegnimento_DS100.Text = "_Spegnimento";
            this.tpSpegnimento_DS100.UseVisualStyleBackColor = true;
            // 
            // tcParametri_DS100
            // 
            this.tcParametri_DS100.Controls.Add(this.tpAttLed_DS100);
            this.tcParametri_DS100.Controls.Add(this.tpSpegnimento_DS100);
            this.tcParametri_DS100.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcParametri_DS100.Name = "tcParametri_DS100";
            this.tcParametri_DS100.SelectedIndex = 0;
            this.tcParametri_DS100.TabIndex = 170;
            // 
            // tpModello_DS100
            // 
            this.tpModello_DS100.Controls.Add(this.tcParametri_DS100);
            this.tpModello_DS100.Name = "tpModello_DS100";
            this.tpModello_DS100.Text = "DS100";
            this.tpModello_DS100.UseVisualStyleBackColor = true;
            // 
            // tcModelli
            // 
            this.tcModelli.Controls.Add(this.tpModello_Base);
            this.tcModelli.Controls.Add(this.tpModelloVR);
            this.tcModelli.Controls.Add(this.tpModelloVR_Smarty);
            this.tcModelli.Controls.Add(this.tpModelloVR_DS100);
            this.tcModelli.Controls.Add(this.tpModello_DS100);
            this.tcModelli.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcModelli.Name = "tcModelli";
            this.tcModelli.SelectedIndex = 0;
            this.tcModelli.TabIndex = 0;
            // 
            // Living_Sirena
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(873, 702);
            this.Controls.Add(this.tcModelli);
            this.Name = "Living_Sirena";
            this.ResumeLayout(false);
        }
    }
}
