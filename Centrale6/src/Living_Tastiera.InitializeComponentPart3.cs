/*
 * Lays out macro, domotic-module and thermal-probe controls and wires their change handlers.
 */
using System;
using System.Drawing;
using System.Reflection.Emit;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Living_Tastiera : Form
    {
        /// <summary>
        /// Module check boxes carry zero-based Tags: chkModuloDomotico1 holds "0".
        /// </summary>
        private void InitializeComponentPart3()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            // 
            // ucmacro3
            // 
            this.ucmacro3.TabIndex = 7;
            this.ucmacro3.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucaut2
            // 
            this.ucaut2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucaut2.Location = new System.Drawing.Point(414, 99);
            this.ucaut2.Name = "ucaut2";
            this.ucaut2.Size = new System.Drawing.Size(269, 21);
            this.ucaut2.TabIndex = 72;
            this.ucaut2.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel12.Location = new System.Drawing.Point(3, 234);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(27, 21);
            this.ultraLabel12.TabIndex = 306;
            this.ultraLabel12.Text = "F7";
            // 
            // ucaut3
            // 
            this.ucaut3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucaut3.Location = new System.Drawing.Point(414, 126);
            this.ucaut3.Name = "ucaut3";
            this.ucaut3.Size = new System.Drawing.Size(269, 21);
            this.ucaut3.TabIndex = 11;
            this.ucaut3.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // lnklblClear_Macro
            // 
            this.lnklblClear_Macro.Location = new System.Drawing.Point(538, 3);
            this.lnklblClear_Macro.Name = "lnklblClear_Macro";
            this.lnklblClear_Macro.Size = new System.Drawing.Size(148, 14);
            this.lnklblClear_Macro.TabIndex = 110;
            this.lnklblClear_Macro.TabStop = true;
            this.lnklblClear_Macro.Text = "_Pulisci per tutti i selezionati";
            this.lnklblClear_Macro.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lnklblClear_Macro.Visible = false;
            this.lnklblClear_Macro.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblClear_Macro_LinkClicked);
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel11.Location = new System.Drawing.Point(3, 207);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(27, 21);
            this.ultraLabel11.TabIndex = 305;
            this.ultraLabel11.Text = "F6";
            // 
            // ucpar1
            // 
            this.ucpar1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar1.Location = new System.Drawing.Point(247, 72);
            this.ucpar1.Name = "ucpar1";
            this.ucpar1.Size = new System.Drawing.Size(162, 21);
            this.ucpar1.TabIndex = 8;
            this.ucpar1.ValueChanged += new System.EventHandler(this.ucpar_ValueChanged);
            // 
            // ucpar3
            // 
            this.ucpar3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar3.Location = new System.Drawing.Point(247, 126);
            this.ucpar3.Name = "ucpar3";
            this.ucpar3.Size = new System.Drawing.Size(162, 21);
            this.ucpar3.TabIndex = 10;
            this.ucpar3.ValueChanged += new System.EventHandler(this.ucpar_ValueChanged);
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel10.Location = new System.Drawing.Point(3, 180);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(27, 21);
            this.ultraLabel10.TabIndex = 304;
            this.ultraLabel10.Text = "F5";
            // 
            // ucmacro4
            // 
            this.ucmacro4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro4.Location = new System.Drawing.Point(36, 153);
            this.ucmacro4.Name = "ucmacro4";
            this.ucmacro4.Size = new System.Drawing.Size(206, 21);
            this.ucmacro4.TabIndex = 23;
            this.ucmacro4.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel9.Location = new System.Drawing.Point(3, 153);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(27, 21);
            this.ultraLabel9.TabIndex = 303;
            this.ultraLabel9.Text = "F4";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel8.Location = new System.Drawing.Point(3, 126);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(27, 21);
            this.ultraLabel8.TabIndex = 302;
            this.ultraLabel8.Text = "F3";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel7.Location = new System.Drawing.Point(3, 99);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(27, 21);
            this.ultraLabel7.TabIndex = 301;
            this.ultraLabel7.Text = "F2";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel6.Location = new System.Drawing.Point(3, 72);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(27, 21);
            this.ultraLabel6.TabIndex = 300;
            this.ultraLabel6.Text = "F1";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(36, 45);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(231, 23);
            this.ultraLabel1.TabIndex = 356;
            this.ultraLabel1.Text = "_Macro";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(247, 45);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(139, 23);
            this.ultraLabel2.TabIndex = 357;
            this.ultraLabel2.Text = "_Parametro macro";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(414, 45);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(269, 23);
            this.ultraLabel3.TabIndex = 359;
            this.ultraLabel3.Text = "_Opzioni";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.grpModuliDomotici);
            this.tabPage2.Controls.Add(this.lblInfoFW);
            this.tabPage2.Controls.Add(this.lnklblClear_DomoticOut);
            this.tabPage2.Controls.Add(this.grdUsciteDomotiche);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(811, 552);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "_Abilitazione uscite domotiche";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // grpModuliDomotici
            // 
            this.grpModuliDomotici.Controls.Add(this.chkModuloDomotico30);
            this.grpModuliDomotici.Controls.Add(this.chkModuloDomotico29);
            this.grpModuliDomotici.Controls.Add(this.chkModuloDomotico28);
            this.grpModuliDomotici.Controls.Add(this.chkModuloDomotico27);
            this.grpModuliDomotici.Controls.Add(this.chkModuloDomotico26);
            this.grpModuliDomotici.Controls.Add(this.chkModuloDomotico25);
            this.grpModuliDomotici.Controls.Add(this.chkModuloDomotico24);
            this.grpModuliDomotici.Controls.Add(this.chkModuloDomotico21);
            this.grpModuliDomotici.Controls.Add(this.chkModuloDomotico22);
            this.grpModuliDomotici.Controls.Add(this.chkModuloDomotico23);
            this.grpModuliDomotici.Controls.Add(this.chkModuloDomotico20);
            this.grpModuliDomotici.Controls.Add(this.chkModuloDomotico19);
            this.grpModuliDomotici.Controls.Add(this.chkModuloDomotico18);
            this.grpModuliDomotici.Controls.Add(this.chkModuloDomotico17);
            this.grpModuliDomotici.Controls.Add(this.chkModuloDomotico16);
            this.grpModuliDomotici.Controls.Add(this.chkModuloDomotico15);
            this.grpModuliDomotici.Controls.Add(this.chkModuloDomotico14);
            this.grpModuliDomotici.Controls.Add(this.chkModuloDomotico11);
            this.grpModuliDomotici.Controls.Add(this.chkModuloDomotico12);
            this.grpModuliDomotici.Controls.Add(this.chkModuloDomotico13);
            this.grpModuliDomotici.Controls.Add(this.chkModuloDomotico10);
            this.grpModuliDomotici.Controls.Add(this.chkModuloDomotico9);
            this.grpModuliDomotici.Controls.Add(this.chkModuloDomotico8);
            this.grpModuliDomotici.Controls.Add(this.chkModuloDomotico7);
            this.grpModuliDomotici.Controls.Add(this.chkModuloDomotico6);
            this.grpModuliDomotici.Controls.Add(this.chkModuloDomotico5);
            this.grpModuliDomotici.Controls.Add(this.chkModuloDomotico4);
            this.grpModuliDomotici.Controls.Add(this.chkModuloDomotico3);
            this.grpModuliDomotici.Controls.Add(this.chkModuloDomotico2);
            this.grpModuliDomotici.Controls.Add(this.chkModuloDomotico1);
            this.grpModuliDomotici.Location = new System.Drawing.Point(380, 15);
            this.grpModuliDomotici.Name = "grpModuliDomotici";
            this.grpModuliDomotici.Size = new System.Drawing.Size(421, 375);
            this.grpModuliDomotici.TabIndex = 143;
            this.grpModuliDomotici.Text = "_Moduli Tapparella gestiti (da Firmware 3.01 in poi";
            // 
            // chkModuloDomotico30
            // 
            this.chkModuloDomotico30.Location = new System.Drawing.Point(212, 345);
            this.chkModuloDomotico30.Name = "chkModuloDomotico30";
            this.chkModuloDomotico30.Size = new System.Drawing.Size(201, 18);
            this.chkModuloDomotico30.TabIndex = 172;
            this.chkModuloDomotico30.Tag = "29";
            this.chkModuloDomotico30.Text = "_Modulo domotico 30";
            this.chkModuloDomotico30.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // chkModuloDomotico29
            // 
            this.chkModuloDomotico29.Location = new System.Drawing.Point(212, 322);
            this.chkModuloDomotico29.Name = "chkModuloDomotico29";
            this.chkModuloDomotico29.Size = new System.Drawing.Size(201, 18);
            this.chkModuloDomotico29.TabIndex = 171;
            this.chkModuloDomotico29.Tag = "28";
            this.chkModuloDomotico29.Text = "_Modulo domotico 29";
            this.chkModuloDomotico29.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // chkModuloDomotico28
            // 
            this.chkModuloDomotico28.Location = new System.Drawing.Point(212, 299);
            this.chkModuloDomotico28.Name = "chkModuloDomotico28";
            this.chkModuloDomotico28.Size = new System.Drawing.Size(201, 18);
            this.chkModuloDomotico28.TabIndex = 170;
            this.chkModuloDomotico28.Tag = "27";
            this.chkModuloDomotico28.Text = "_Modulo domotico 28";
            this.chkModuloDomotico28.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // chkModuloDomotico27
            // 
            this.chkModuloDomotico27.Location = new System.Drawing.Point(212, 276);
            this.chkModuloDomotico27.Name = "chkModuloDomotico27";
            this.chkModuloDomotico27.Size = new System.Drawing.Size(201, 18);
            this.chkModuloDomotico27.TabIndex = 169;
            this.chkModuloDomotico27.Tag = "26";
            this.chkModuloDomotico27.Text = "_Modulo domotico 27";
            this.chkModuloDomotico27.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // chkModuloDomotico26
            // 
            this.chkModuloDomotico26.Location = new System.Drawing.Point(212, 253);
            this.chkModuloDomotico26.Name = "chkModuloDomotico26";
            this.chkModuloDomotico26.Size = new System.Drawing.Size(201, 18);
            this.chkModuloDomotico26.TabIndex = 168;
            this.chkModuloDomotico26.Tag = "25";
            this.chkModuloDomotico26.Text = "_Modulo domotico 26";
            this.chkModuloDomotico26.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // chkModuloDomotico25
            // 
            this.chkModuloDomotico25.Location = new System.Drawing.Point(212, 230);
            this.chkModuloDomotico25.Name = "chkModuloDomotico25";
            this.chkModuloDomotico25.Size = new System.Drawing.Size(201, 18);
            this.chkModuloDomotico25.TabIndex = 167;
            this.chkModuloDomotico25.Tag = "24";
            this.chkModuloDomotico25.Text = "_Modulo domotico 25";
            this.chkModuloDomotico25.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // chkModuloDomotico24
            // 
            this.chkModuloDomotico24.Location = new System.Drawing.Point(212, 207);
            this.chkModuloDomotico24.Name = "chkModuloDomotico24";
            this.chkModuloDomotico24.Size = new System.Drawing.Size(201, 18);
            this.chkModuloDomotico24.TabIndex = 166;
            this.chkModuloDomotico24.Tag = "23";
            this.chkModuloDomotico24.Text = "_Modulo domotico 24";
            this.chkModuloDomotico24.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // chkModuloDomotico21
            // 
            this.chkModuloDomotico21.Location = new System.Drawing.Point(212, 138);
            this.chkModuloDomotico21.Name = "chkModuloDomotico21";
            this.chkModuloDomotico21.Size = new System.Drawing.Size(201, 18);
            this.chkModuloDomotico21.TabIndex = 163;
            this.chkModuloDomotico21.Tag = "20";
            this.chkModuloDomotico21.Text = "_Modulo domotico 21";
            this.chkModuloDomotico21.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // chkModuloDomotico22
            // 
            this.chkModuloDomotico22.Location = new System.Drawing.Point(212, 161);
            this.chkModuloDomotico22.Name = "chkModuloDomotico22";
            this.chkModuloDomotico22.Size = new System.Drawing.Size(201, 18);
            this.chkModuloDomotico22.TabIndex = 164;
            this.chkModuloDomotico22.Tag = "21";
            this.chkModuloDomotico22.Text = "_Modulo domotico 22";
            this.chkModuloDomotico22.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // chkModuloDomotico23
            // 
            this.chkModuloDomotico23.Location = new System.Drawing.Point(212, 184);
            this.chkModuloDomotico23.Name = "chkModuloDomotico23";
            this.chkModuloDomotico23.Size = new System.Drawing.Size(201, 18);
            this.chkModuloDomotico23.TabIndex = 165;
            this.chkModuloDomotico23.Tag = "22";
            this.chkModuloDomotico23.Text = "_Modulo domotico 23";
            this.chkModuloDomotico23.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // chkModuloDomotico20
            // 
            this.chkModuloDomotico20.Location = new System.Drawing.Point(213, 115);
            this.chkModuloDomotico20.Name = "chkModuloDomotico20";
            this.chkModuloDomotico20.Size = new System.Drawing.Size(201, 18);
            this.chkModuloDomotico20.TabIndex = 162;
            this.chkModuloDomotico20.Tag = "19";
            this.chkModuloDomotico20.Text = "_Modulo domotico 20";
            this.chkModuloDomotico20.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // chkModuloDomotico19
            // 
            this.chkModuloDomotico19.Location = new System.Drawing.Point(213, 92);
            this.chkModuloDomotico19.Name = "chkModuloDomotico19";
            this.chkModuloDomotico19.Size = new System.Drawing.Size(201, 18);
            this.chkModuloDomotico19.TabIndex = 161;
            this.chkModuloDomotico19.Tag = "18";
            this.chkModuloDomotico19.Text = "_Modulo domotico 19";
            this.chkModuloDomotico19.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // chkModuloDomotico18
            // 
            this.chkModuloDomotico18.Location = new System.Drawing.Point(213, 69);
            this.chkModuloDomotico18.Name = "chkModuloDomotico18";
            this.chkModuloDomotico18.Size = new System.Drawing.Size(201, 18);
            this.chkModuloDomotico18.TabIndex = 160;
            this.chkModuloDomotico18.Tag = "17";
            this.chkModuloDomotico18.Text = "_Modulo domotico 18";
            this.chkModuloDomotico18.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // chkModuloDomotico17
            // 
            this.chkModuloDomotico17.Location = new System.Drawing.Point(213, 46);
            this.chkModuloDomotico17.Name = "chkModuloDomotico17";
            this.chkModuloDomotico17.Size = new System.Drawing.Size(201, 18);
            this.chkModuloDomotico17.TabIndex = 159;
            this.chkModuloDomotico17.Tag = "16";
            this.chkModuloDomotico17.Text = "_Modulo domotico 17";
            this.chkModuloDomotico17.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // chkModuloDomotico16
            // 
            this.chkModuloDomotico16.Location = new System.Drawing.Point(213, 23);
            this.chkModuloDomotico16.Name = "chkModuloDomotico16";
            this.chkModuloDomotico16.Size = new System.Drawing.Size(201, 18);
            this.chkModuloDomotico16.TabIndex = 158;
            this.chkModuloDomotico16.Tag = "15";
            this.chkModuloDomotico16.Text = "_Modulo domotico 16";
            this.chkModuloDomotico16.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // chkModuloDomotico15
            // 
            this.chkModuloDomotico15.Location = new System.Drawing.Point(6, 345);
            this.chkModuloDomotico15.Name = "chkModuloDomotico15";
            this.chkModuloDomotico15.Size = new System.Drawing.Size(201, 18);
            this.chkModuloDomotico15.TabIndex = 157;
            this.chkModuloDomotico15.Tag = "14";
            this.chkModuloDomotico15.Text = "_Modulo domotico 15";
            this.chkModuloDomotico15.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // chkModuloDomotico14
            // 
            this.chkModuloDomotico14.Location = new System.Drawing.Point(6, 322);
            this.chkModuloDomotico14.Name = "chkModuloDomotico14";
            this.chkModuloDomotico14.Size = new System.Drawing.Size(201, 18);
            this.chkModuloDomotico14.TabIndex = 156;
            this.chkModuloDomotico14.Tag = "13";
            this.chkModuloDomotico14.Text = "_Modulo domotico 14";
            this.chkModuloDomotico14.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // chkModuloDomotico11
            // 
            this.chkModuloDomotico11.Location = new System.Drawing.Point(6, 253);
            this.chkModuloDomotico11.Name = "chkModuloDomotico11";
            this.chkModuloDomotico11.Size = new System.Drawing.Size(201, 18);
            this.chkModuloDomotico11.TabIndex = 153;
            this.chkModuloDomotico11.Tag = "10";
            this.chkModuloDomotico11.Text = "_Modulo domotico 11";
            this.chkModuloDomotico11.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // chkModuloDomotico12
            // 
            this.chkModuloDomotico12.Location = new System.Drawing.Point(6, 276);
            this.chkModuloDomotico12.Name = "chkModuloDomotico12";
            this.chkModuloDomotico12.Size = new System.Drawing.Size(201, 18);
            this.chkModuloDomotico12.TabIndex = 154;
            this.chkModuloDomotico12.Tag = "11";
            this.chkModuloDomotico12.Text = "_Modulo domotico 12";
            this.chkModuloDomotico12.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // chkModuloDomotico13
            // 
            this.chkModuloDomotico13.Location = new System.Drawing.Point(6, 299);
            this.chkModuloDomotico13.Name = "chkModuloDomotico13";
            this.chkModuloDomotico13.Size = new System.Drawing.Size(201, 18);
            this.chkModuloDomotico13.TabIndex = 155;
            this.chkModuloDomotico13.Tag = "12";
            this.chkModuloDomotico13.Text = "_Modulo domotico 13";
            this.chkModuloDomotico13.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // chkModuloDomotico10
            // 
            this.chkModuloDomotico10.Location = new System.Drawing.Point(6, 230);
            this.chkModuloDomotico10.Name = "chkModuloDomotico10";
            this.chkModuloDomotico10.Size = new System.Drawing.Size(201, 18);
            this.chkModuloDomotico10.TabIndex = 152;
            this.chkModuloDomotico10.Tag = "9";
            this.chkModuloDomotico10.Text = "_Modulo domotico 10";
            this.chkModuloDomotico10.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // chkModuloDomotico9
            // 
            this.chkModuloDomotico9.Location = new System.Drawing.Point(6, 207);
            this.chkModuloDomotico9.Name = "chkModuloDomotico9";
            this.chkModuloDomotico9.Size = new System.Drawing.Size(201, 18);
            this.chkModuloDomotico9.TabIndex = 151;
            this.chkModuloDomotico9.Tag = "8";
            this.chkModuloDomotico9.Text = "_Modulo domotico 9";
            this.chkModuloDomotico9.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // chkModuloDomotico8
            // 
            this.chkModuloDomotico8.Location = new System.Drawing.Point(6, 184);
            this.chkModuloDomotico8.Name = "chkModuloDomotico8";
            this.chkModuloDomotico8.Size = new System.Drawing.Size(201, 18);
            this.chkModuloDomotico8.TabIndex = 150;
            this.chkModuloDomotico8.Tag = "7";
            this.chkModuloDomotico8.Text = "_Modulo domotico 8";
            this.chkModuloDomotico8.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // chkModuloDomotico7
            // 
            this.chkModuloDomotico7.Location = new System.Drawing.Point(6, 161);
            this.chkModuloDomotico7.Name = "chkModuloDomotico7";
            this.chkModuloDomotico7.Size = new System.Drawing.Size(201, 18);
            this.chkModuloDomotico7.TabIndex = 149;
            this.chkModuloDomotico7.Tag = "6";
            this.chkModuloDomotico7.Text = "_Modulo domotico 7";
            this.chkModuloDomotico7.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // chkModuloDomotico6
            // 
            this.chkModuloDomotico6.Location = new System.Drawing.Point(6, 138);
            this.chkModuloDomotico6.Name = "chkModuloDomotico6";
            this.chkModuloDomotico6.Size = new System.Drawing.Size(201, 18);
            this.chkModuloDomotico6.TabIndex = 148;
            this.chkModuloDomotico6.Tag = "5";
            this.chkModuloDomotico6.Text = "_Modulo domotico 6";
            this.chkModuloDomotico6.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // chkModuloDomotico5
            // 
            this.chkModuloDomotico5.Location = new System.Drawing.Point(6, 115);
            this.chkModuloDomotico5.Name = "chkModuloDomotico5";
            this.chkModuloDomotico5.Size = new System.Drawing.Size(201, 18);
            this.chkModuloDomotico5.TabIndex = 147;
            this.chkModuloDomotico5.Tag = "4";
            this.chkModuloDomotico5.Text = "_Modulo domotico 5";
            this.chkModuloDomotico5.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // chkModuloDomotico4
            // 
            this.chkModuloDomotico4.Location = new System.Drawing.Point(6, 92);
            this.chkModuloDomotico4.Name = "chkModuloDomotico4";
            this.chkModuloDomotico4.Size = new System.Drawing.Size(201, 18);
            this.chkModuloDomotico4.TabIndex = 146;
            this.chkModuloDomotico4.Tag = "3";
            this.chkModuloDomotico4.Text = "_Modulo domotico 4";
            this.chkModuloDomotico4.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // chkModuloDomotico3
            // 
            this.chkModuloDomotico3.Location = new System.Drawing.Point(6, 69);
            this.chkModuloDomotico3.Name = "chkModuloDomotico3";
            this.chkModuloDomotico3.Size = new System.Drawing.Size(201, 18);
            this.chkModuloDomotico3.TabIndex = 145;
            this.chkModuloDomotico3.Tag = "2";
            this.chkModuloDomotico3.Text = "_Modulo domotico 3";
            this.chkModuloDomotico3.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // chkModuloDomotico2
            // 
            this.chkModuloDomotico2.Location = new System.Drawing.Point(6, 46);
            this.chkModuloDomotico2.Name = "chkModuloDomotico2";
            this.chkModuloDomotico2.Size = new System.Drawing.Size(201, 18);
            this.chkModuloDomotico2.TabIndex = 144;
            this.chkModuloDomotico2.Tag = "1";
            this.chkModuloDomotico2.Text = "_Modulo domotico 2";
            this.chkModuloDomotico2.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // chkModuloDomotico1
            // 
            this.chkModuloDomotico1.Location = new System.Drawing.Point(6, 23);
            this.chkModuloDomotico1.Name = "chkModuloDomotico1";
            this.chkModuloDomotico1.Size = new System.Drawing.Size(201, 18);
            this.chkModuloDomotico1.TabIndex = 143;
            this.chkModuloDomotico1.Tag = "0";
            this.chkModuloDomotico1.Text = "_Modulo domotico 1";
            this.chkModuloDomotico1.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // lblInfoFW
            // 
            this.lblInfoFW.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoFW.Location = new System.Drawing.Point(3, 4);
            this.lblInfoFW.Name = "lblInfoFW";
            this.lblInfoFW.Size = new System.Drawing.Size(452, 14);
            this.lblInfoFW.TabIndex = 112;
            this.lblInfoFW.Text = "_Disponibile solo dalla versione 1.03 del firmware di centrale";
            this.lblInfoFW.Visible = false;
            // 
            // lnklblClear_DomoticOut
            // 
            this.lnklblClear_DomoticOut.Location = new System.Drawing.Point(538, 3);
            this.lnklblClear_DomoticOut.Name = "lnklblClear_DomoticOut";
            this.lnklblClear_DomoticOut.Size = new System.Drawing.Size(148, 14);
            this.lnklblClear_DomoticOut.TabIndex = 111;
            this.lnklblClear_DomoticOut.TabStop = true;
            this.lnklblClear_DomoticOut.Text = "_Pulisci per tutti i selezionati";
            this.lnklblClear_DomoticOut.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lnklblClear_DomoticOut.Visible = false;
            this.lnklblClear_DomoticOut.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblClear_DomoticOut_LinkClicked);
            // 
            // grdUsciteDomotiche
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.grdUsciteDomotiche.DisplayLayout.Appearance = appearance1;
            this.grdUsciteDomotiche.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grdUsciteDomotiche.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.grdUsciteDomotiche.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdUsciteDomotiche.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.grdUsciteDomotiche.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdUsciteDomotiche.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.grdUsciteDomotiche.DisplayLayout.MaxColScrollRegions = 1;
            this.grdUsciteDomotiche.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grdUsciteDomotiche.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance9.BackColor = System.Drawing.SystemColors.Highlight;
            appearance9.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdUsciteDomotiche.DisplayLayout.Override.ActiveRowAppearance = appearance9;
            this.grdUsciteDomotiche.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.grdUsciteDomotiche.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            this.grdUsciteDomotiche.DisplayLayout.Override.CardAreaAppearance = appearance13;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            appearance16.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.grdUsciteDomotiche.DisplayLayout.Override.CellAppearance = appearance16;
            this.grdUsciteDomotiche.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.grdUsciteDomotiche.DisplayLayout.Override.CellPadding = 0;
            appearance19.BackColor = System.Drawing.SystemColors.Control;
            appearance19.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance19.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance19.BorderColor = System.Drawing.SystemColors.Window;
            this.grdUsciteDomotiche.DisplayLayout.Override.GroupByRowAppearance = appearance19;
            appearance22.TextHAlignAsString = "Left";
            this.grdUsciteDomotiche.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.grdUsciteDomotiche.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.grdUsciteDomotiche.DisplayLayout.Override.RowAppearance = appearance23;
            this.grdUsciteDomotiche.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance21.BackColor = System.Drawing.SystemColors.ControlLight;
            this.grdUsciteDomotiche.DisplayLayout.Override.TemplateAddRowAppearance = appearance21;
            this.grdUsciteDomotiche.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grdUsciteDomotiche.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grdUsciteDomotiche.Location = new System.Drawing.Point(3, 25);
            this.grdUsciteDomotiche.Name = "grdUsciteDomotiche";
            this.grdUsciteDomotiche.Size = new System.Drawing.Size(366, 369);
            this.grdUsciteDomotiche.TabIndex = 23;
            this.grdUsciteDomotiche.Text = "ultraGrid1";
            this.grdUsciteDomotiche.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdUsciteDomotiche_CellChange);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.grpSondeTermiche);
            this.tabPage3.Controls.Add(this.lnklblClear_TermostatoOut);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(811, 552);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Sonde termiche";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // grpSondeTermiche
            // 
            this.grpSondeTermiche.Controls.Add(this.ucSonda45);
            this.grpSondeTermiche.Controls.Add(this.ucSonda43);
            this.grpSondeTermiche.Controls.Add(this.ucSonda44);
            this.grpSondeTermiche.Controls.Add(this.ucSonda42);
            this.grpSondeTermiche.Controls.Add(this.ucSonda41);
            this.grpSondeTermiche.Controls.Add(this.ucSonda38);
            this.grpSondeTermiche.Controls.Add(this.ucSonda39);
            this.grpSondeTermiche.Controls.Add(this.ucSonda40);
            this.grpSondeTermiche.Controls.Add(this.ucSonda37);
            this.grpSondeTermiche.Controls.Add(this.ucSonda36);
            this.grpSondeTermiche.Controls.Add(this.ucSonda34);
            this.grpSondeTermiche.Controls.Add(this.ucSonda35);
            this.grpSondeTermiche.Controls.Add(this.ucSonda33);
            this.grpSondeTermiche.Controls.Add(this.ucSonda32);
            this.grpSondeTermiche.Controls.Add(this.ucSonda29);
            this.grpSondeTermiche.Controls.Add(this.ucSonda30);
            this.grpSondeTermiche.Controls.Add(this.ucSonda31);
            this.grpSondeTermiche.Controls.Add(this.ucSonda28);
            this.grpSondeTermiche.Controls.Add(this.ucSonda27);
            this.grpSondeTermiche.Controls.Add(this.ucSonda25);
            this.grpSondeTermiche.Controls.Add(this.ucSonda26);
            this.grpSondeTermiche.Controls.Add(this.ucSonda24);
            this.grpSondeTermiche.Controls.Add(this.ucSonda23);
            this.grpSondeTermiche.Controls.Add(this.ucSonda20);
            this.grpSondeTermiche.Controls.Add(this.ucSonda21);
            this.grpSondeTermiche.Controls.Add(this.ucSonda22);
            this.grpSondeTermiche.Controls.Add(this.ucSonda19);
            this.grpSondeTermiche.Controls.Add(this.ucSonda18);
            this.grpSondeTermiche.Controls.Add(this.ucSonda16);
            this.grpSondeTermiche.Controls.Add(this.ucSonda17);
            this.grpSondeTermiche.Controls.Add(this.ucSonda15);
            this.grpSondeTermiche.Controls.Add(this.ucSonda14);
            this.grpSondeTermiche.Controls.Add(this.ucSonda11);
            this.grpSondeTermiche.Controls.Add(this.ucSonda12);
            this.grpSondeTermiche.Controls.Add(this.ucSonda13);
            this.grpSondeTermiche.Controls.Add(this.ucSonda10);
            this.grpSondeTermiche.Controls.Add(this.ucSonda9);
            this.grpSondeTermiche.Controls.Add(this.ucSonda6);
            this.grpSondeTermiche.Controls.Add(this.ucSonda7);
            this.grpSondeTermiche.Controls.Add(this.ucSonda8);
            this.grpSondeTermiche.Controls.Add(this.ucSonda5);
            this.grpSondeTermiche.Controls.Add(this.ucSonda4);
            this.grpSondeTermiche.Controls.Add(this.ucSonda3);
            this.grpSondeTermiche.Controls.Add(this.ucSonda2);
            this.grpSondeTermiche.Controls.Add(this.ucSonda1);
            this.grpSondeTermiche.Location = new System.Drawing.Point(6, 14);
            this.grpSondeTermiche.Name = "grpSondeTermiche";
            this.grpSondeTermiche.Size = new System.Drawing.Size(705, 247);
            this.grpSondeTermiche.TabIndex = 3;
            this.grpSondeTermiche.Text = "_Sonde Termiche";
            // 
            // ucSonda45
            // 
            this.ucSonda45.Location = new System.Drawing.Point(543, 109);
            this.ucSonda45.Name = "ucSonda45";
            this.ucSonda45.Size = new System.Drawing.Size(130, 18);
            this.ucSonda45.TabIndex = 44;
            this.ucSonda45.Tag = "44";
            this.ucSonda45.Text = "_Sonda termica 15";
            this.ucSonda45.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucSonda43
            // 
            this.ucSonda43.Location = new System.Drawing.Point(543, 63);
            this.ucSonda43.Name = "ucSonda43";
            this.ucSonda43.Size = new System.Drawing.Size(130, 18);
            this.ucSonda43.TabIndex = 42;
            this.ucSonda43.Tag = "42";
            this.ucSonda43.Text = "_Sonda termica 13";
            this.ucSonda43.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucSonda44
            // 
            this.ucSonda44.Location = new System.Drawing.Point(543, 86);
            this.ucSonda44.Name = "ucSonda44";
            this.ucSonda44.Size = new System.Drawing.Size(130, 18);
            this.ucSonda44.TabIndex = 43;
            this.ucSonda44.Tag = "43";
            this.ucSonda44.Text = "_Sonda termica 14";
            this.ucSonda44.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucSonda42
            // 
            this.ucSonda42.Location = new System.Drawing.Point(543, 40);
            this.ucSonda42.Name = "ucSonda42";
            this.ucSonda42.Size = new System.Drawing.Size(130, 18);
            this.ucSonda42.TabIndex = 41;
            this.ucSonda42.Tag = "41";
            this.ucSonda42.Text = "_Sonda termica 12";
            this.ucSonda42.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucSonda41
            // 
            this.ucSonda41.Location = new System.Drawing.Point(543, 13);
            this.ucSonda41.Name = "ucSonda41";
            this.ucSonda41.Size = new System.Drawing.Size(130, 18);
            this.ucSonda41.TabIndex = 40;
            this.ucSonda41.Tag = "40";
            this.ucSonda41.Text = "_Sonda termica 11";
            this.ucSonda41.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucSonda38
            // 
            this.ucSonda38.Location = new System.Drawing.Point(411, 177);
            this.ucSonda38.Name = "ucSonda38";
            this.ucSonda38.Size = new System.Drawing.Size(130, 18);
            this.ucSonda38.TabIndex = 37;
            this.ucSonda38.Tag = "37";
            this.ucSonda38.Text = "_Sonda termica 08";
            this.ucSonda38.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucSonda39
            // 
            this.ucSonda39.Location = new System.Drawing.Point(411, 200);
            this.ucSonda39.Name = "ucSonda39";
            this.ucSonda39.Size = new System.Drawing.Size(130, 18);
            this.ucSonda39.TabIndex = 38;
            this.ucSonda39.Tag = "38";
            this.ucSonda39.Text = "_Sonda termica 09";
            this.ucSonda39.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucSonda40
            // 
            this.ucSonda40.Location = new System.Drawing.Point(411, 223);
            this.ucSonda40.Name = "ucSonda40";
        }
    }
}
