namespace Centrale6
{
	public partial class Living_Monitoring_NEW : System.Windows.Forms.Form
	{
		private void InitializeComponentPart7()
		{
			this.GrpExpanderPER.Controls.Add(this.pnlLineHEX7);
			this.GrpExpanderPER.Controls.Add(this.pnlLineHEX6);
			this.GrpExpanderPER.Controls.Add(this.pnlLineHEX5);
			this.GrpExpanderPER.Controls.Add(this.pnlLineHEX4);
			this.GrpExpanderPER.Controls.Add(this.pnlLineHEX3);
			this.GrpExpanderPER.Controls.Add(this.pnlLineHEX2);
			this.GrpExpanderPER.Controls.Add(this.pnlLineHEX1);
			this.GrpExpanderPER.Controls.Add(this.pnlLineVEX6);
			this.GrpExpanderPER.Controls.Add(this.pnlLineVEX5);
			this.GrpExpanderPER.Controls.Add(this.pnlLineVEX4);
			this.GrpExpanderPER.Controls.Add(this.pnlLineVEX3);
			this.GrpExpanderPER.Controls.Add(this.pnlLineVEX2);
			this.GrpExpanderPER.Controls.Add(this.pnlLineVEX1);

			this.GrpExpanderPER.Controls.Add(this.lblEX100_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX99_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX98_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX97_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX96_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX95_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX94_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX93_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX92_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX91_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX90_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX89_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX88_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX87_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX86_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX85_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX84_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX83_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX82_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX81_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX80_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX79_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX78_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX77_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX76_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX75_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX74_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX73_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX72_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX71_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX70_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX69_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX68_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX67_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX66_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX65_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX64_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX63_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX62_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX61_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX60_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX59_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX58_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX57_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX56_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX55_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX54_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX53_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX52_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX51_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX50_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX49_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX42_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX48_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX41_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX47_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX40_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX46_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX39_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX45_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX38_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX44_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX37_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX43_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX36_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX35_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX34_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX33_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX32_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX31_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX30_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX29_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX28_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX21_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX27_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX14_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX26_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX20_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX25_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX13_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX24_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX19_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX23_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX12_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX22_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX18_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX11_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX17_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX10_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX16_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX9_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX15_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX8_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX7_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX6_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX5_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX4_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX3_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX2_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX1_Info);
			this.GrpExpanderPER.Controls.Add(this.lblEX100);
			this.GrpExpanderPER.Controls.Add(this.lblEX99);
			this.GrpExpanderPER.Controls.Add(this.lblEX98);
			this.GrpExpanderPER.Controls.Add(this.lblEX97);
			this.GrpExpanderPER.Controls.Add(this.lblEX96);
			this.GrpExpanderPER.Controls.Add(this.pbEX100);
			this.GrpExpanderPER.Controls.Add(this.pbEX99);
			this.GrpExpanderPER.Controls.Add(this.pbEX98);
			this.GrpExpanderPER.Controls.Add(this.pbEX97);
			this.GrpExpanderPER.Controls.Add(this.pbEX96);
			this.GrpExpanderPER.Controls.Add(this.lblEX95);
			this.GrpExpanderPER.Controls.Add(this.lblEX94);
			this.GrpExpanderPER.Controls.Add(this.lblEX93);
			this.GrpExpanderPER.Controls.Add(this.lblEX92);
			this.GrpExpanderPER.Controls.Add(this.lblEX91);
			this.GrpExpanderPER.Controls.Add(this.pbEX95);
			this.GrpExpanderPER.Controls.Add(this.pbEX94);
			this.GrpExpanderPER.Controls.Add(this.pbEX93);
			this.GrpExpanderPER.Controls.Add(this.pbEX92);
			this.GrpExpanderPER.Controls.Add(this.pbEX91);
			this.GrpExpanderPER.Controls.Add(this.lblEX90);
			this.GrpExpanderPER.Controls.Add(this.lblEX89);
			this.GrpExpanderPER.Controls.Add(this.lblEX88);
			this.GrpExpanderPER.Controls.Add(this.lblEX87);
			this.GrpExpanderPER.Controls.Add(this.lblEX86);
			this.GrpExpanderPER.Controls.Add(this.pbEX90);
			this.GrpExpanderPER.Controls.Add(this.pbEX89);
			this.GrpExpanderPER.Controls.Add(this.pbEX88);
			this.GrpExpanderPER.Controls.Add(this.pbEX87);
			this.GrpExpanderPER.Controls.Add(this.pbEX86);
			this.GrpExpanderPER.Controls.Add(this.lblEX85);
			this.GrpExpanderPER.Controls.Add(this.lblEX84);
			this.GrpExpanderPER.Controls.Add(this.lblEX83);
			this.GrpExpanderPER.Controls.Add(this.lblEX82);
			this.GrpExpanderPER.Controls.Add(this.lblEX81);
			this.GrpExpanderPER.Controls.Add(this.pbEX85);
			this.GrpExpanderPER.Controls.Add(this.pbEX84);
			this.GrpExpanderPER.Controls.Add(this.pbEX83);
			this.GrpExpanderPER.Controls.Add(this.pbEX82);
			this.GrpExpanderPER.Controls.Add(this.pbEX81);
			this.GrpExpanderPER.Controls.Add(this.lblEX45);
			this.GrpExpanderPER.Controls.Add(this.lblEX44);
			this.GrpExpanderPER.Controls.Add(this.lblEX43);
			this.GrpExpanderPER.Controls.Add(this.lblEX42);
			this.GrpExpanderPER.Controls.Add(this.lblEX41);
			this.GrpExpanderPER.Controls.Add(this.lblEX80);
			this.GrpExpanderPER.Controls.Add(this.lblEX79);
			this.GrpExpanderPER.Controls.Add(this.lblEX78);
			this.GrpExpanderPER.Controls.Add(this.lblEX77);
			this.GrpExpanderPER.Controls.Add(this.lblEX76);
			this.GrpExpanderPER.Controls.Add(this.lblEX62);
			this.GrpExpanderPER.Controls.Add(this.lblEX61);
			this.GrpExpanderPER.Controls.Add(this.lblEX75);
			this.GrpExpanderPER.Controls.Add(this.lblEX74);
			this.GrpExpanderPER.Controls.Add(this.lblEX60);
			this.GrpExpanderPER.Controls.Add(this.lblEX59);
			this.GrpExpanderPER.Controls.Add(this.lblEX58);
			this.GrpExpanderPER.Controls.Add(this.lblEX57);
			this.GrpExpanderPER.Controls.Add(this.lblEX56);
			this.GrpExpanderPER.Controls.Add(this.lblEX55);
			this.GrpExpanderPER.Controls.Add(this.lblEX54);
			this.GrpExpanderPER.Controls.Add(this.lblEX53);
			this.GrpExpanderPER.Controls.Add(this.lblEX52);
			this.GrpExpanderPER.Controls.Add(this.lblEX51);
			this.GrpExpanderPER.Controls.Add(this.lblEX50);
			this.GrpExpanderPER.Controls.Add(this.lblEX49);
			this.GrpExpanderPER.Controls.Add(this.lblEX48);
			this.GrpExpanderPER.Controls.Add(this.lblEX47);
			this.GrpExpanderPER.Controls.Add(this.lblEX46);
			this.GrpExpanderPER.Controls.Add(this.lblEX73);
			this.GrpExpanderPER.Controls.Add(this.lblEX72);
			this.GrpExpanderPER.Controls.Add(this.lblEX71);
			this.GrpExpanderPER.Controls.Add(this.lblEX70);
			this.GrpExpanderPER.Controls.Add(this.lblEX69);
			this.GrpExpanderPER.Controls.Add(this.lblEX68);
			this.GrpExpanderPER.Controls.Add(this.lblEX67);
			this.GrpExpanderPER.Controls.Add(this.lblEX66);
			this.GrpExpanderPER.Controls.Add(this.lblEX65);
			this.GrpExpanderPER.Controls.Add(this.lblEX64);
			this.GrpExpanderPER.Controls.Add(this.lblEX63);
			this.GrpExpanderPER.Controls.Add(this.pbEX80);
			this.GrpExpanderPER.Controls.Add(this.pbEX79);
			this.GrpExpanderPER.Controls.Add(this.pbEX78);
			this.GrpExpanderPER.Controls.Add(this.pbEX77);
			this.GrpExpanderPER.Controls.Add(this.pbEX76);
			this.GrpExpanderPER.Controls.Add(this.pbEX75);
			this.GrpExpanderPER.Controls.Add(this.pbEX74);
			this.GrpExpanderPER.Controls.Add(this.pbEX73);
			this.GrpExpanderPER.Controls.Add(this.pbEX72);
			this.GrpExpanderPER.Controls.Add(this.pbEX71);
			this.GrpExpanderPER.Controls.Add(this.pbEX62);
			this.GrpExpanderPER.Controls.Add(this.pbEX61);
			this.GrpExpanderPER.Controls.Add(this.pbEX67);
			this.GrpExpanderPER.Controls.Add(this.pbEX68);
			this.GrpExpanderPER.Controls.Add(this.pbEX60);
			this.GrpExpanderPER.Controls.Add(this.pbEX59);
			this.GrpExpanderPER.Controls.Add(this.pbEX58);
			this.GrpExpanderPER.Controls.Add(this.pbEX57);
			this.GrpExpanderPER.Controls.Add(this.pbEX56);
			this.GrpExpanderPER.Controls.Add(this.pbEX55);
			this.GrpExpanderPER.Controls.Add(this.pbEX54);
			this.GrpExpanderPER.Controls.Add(this.pbEX53);
			this.GrpExpanderPER.Controls.Add(this.pbEX52);
			this.GrpExpanderPER.Controls.Add(this.pbEX51);
			this.GrpExpanderPER.Controls.Add(this.pbEX50);
			this.GrpExpanderPER.Controls.Add(this.pbEX49);
			this.GrpExpanderPER.Controls.Add(this.pbEX48);
			this.GrpExpanderPER.Controls.Add(this.pbEX47);
			this.GrpExpanderPER.Controls.Add(this.pbEX46);
			this.GrpExpanderPER.Controls.Add(this.pbEX66);
			this.GrpExpanderPER.Controls.Add(this.pbEX65);
			this.GrpExpanderPER.Controls.Add(this.pbEX45);
			this.GrpExpanderPER.Controls.Add(this.pbEX44);
			this.GrpExpanderPER.Controls.Add(this.pbEX43);
			this.GrpExpanderPER.Controls.Add(this.pbEX42);
			this.GrpExpanderPER.Controls.Add(this.pbEX41);
			this.GrpExpanderPER.Controls.Add(this.pbEX64);
			this.GrpExpanderPER.Controls.Add(this.pbEX70);
			this.GrpExpanderPER.Controls.Add(this.pbEX69);
			this.GrpExpanderPER.Controls.Add(this.pbEX63);
			this.GrpExpanderPER.Controls.Add(this.lblEX40);
			this.GrpExpanderPER.Controls.Add(this.lblEX39);
			this.GrpExpanderPER.Controls.Add(this.lblEX38);
			this.GrpExpanderPER.Controls.Add(this.lblEX37);
			this.GrpExpanderPER.Controls.Add(this.lblEX36);
			this.GrpExpanderPER.Controls.Add(this.lblEX35);
			this.GrpExpanderPER.Controls.Add(this.lblEX34);
			this.GrpExpanderPER.Controls.Add(this.lblEX33);
			this.GrpExpanderPER.Controls.Add(this.lblEX32);
			this.GrpExpanderPER.Controls.Add(this.lblEX31);
			this.GrpExpanderPER.Controls.Add(this.lblEX30);
			this.GrpExpanderPER.Controls.Add(this.lblEX29);
			this.GrpExpanderPER.Controls.Add(this.lblEX28);
			this.GrpExpanderPER.Controls.Add(this.lblEX27);
			this.GrpExpanderPER.Controls.Add(this.lblEX26);
			this.GrpExpanderPER.Controls.Add(this.lblEX25);
			this.GrpExpanderPER.Controls.Add(this.lblEX24);
			this.GrpExpanderPER.Controls.Add(this.lblEX23);
			this.GrpExpanderPER.Controls.Add(this.lblEX22);
			this.GrpExpanderPER.Controls.Add(this.lblEX21);
			this.GrpExpanderPER.Controls.Add(this.lblEX20);
			this.GrpExpanderPER.Controls.Add(this.lblEX19);
			this.GrpExpanderPER.Controls.Add(this.lblEX18);
			this.GrpExpanderPER.Controls.Add(this.lblEX17);
			this.GrpExpanderPER.Controls.Add(this.lblEX16);
			this.GrpExpanderPER.Controls.Add(this.lblEX15);
			this.GrpExpanderPER.Controls.Add(this.lblEX14);
			this.GrpExpanderPER.Controls.Add(this.lblEX13);
			this.GrpExpanderPER.Controls.Add(this.lblEX12);
			this.GrpExpanderPER.Controls.Add(this.lblEX11);
			this.GrpExpanderPER.Controls.Add(this.lblEX10);
			this.GrpExpanderPER.Controls.Add(this.lblEX9);
			this.GrpExpanderPER.Controls.Add(this.lblEX8);
			this.GrpExpanderPER.Controls.Add(this.lblEX7);
			this.GrpExpanderPER.Controls.Add(this.lblEX6);
			this.GrpExpanderPER.Controls.Add(this.lblEX5);
			this.GrpExpanderPER.Controls.Add(this.lblEX4);
			this.GrpExpanderPER.Controls.Add(this.lblEX3);
			this.GrpExpanderPER.Controls.Add(this.lblEX2);
			this.GrpExpanderPER.Controls.Add(this.lblEX1);
			this.GrpExpanderPER.Controls.Add(this.pbEX40);
			this.GrpExpanderPER.Controls.Add(this.pbEX39);
			this.GrpExpanderPER.Controls.Add(this.pbEX38);
			this.GrpExpanderPER.Controls.Add(this.pbEX37);
			this.GrpExpanderPER.Controls.Add(this.pbEX36);
			this.GrpExpanderPER.Controls.Add(this.pbEX35);
			this.GrpExpanderPER.Controls.Add(this.pbEX34);
			this.GrpExpanderPER.Controls.Add(this.pbEX33);
			this.GrpExpanderPER.Controls.Add(this.pbEX32);
			this.GrpExpanderPER.Controls.Add(this.pbEX31);
			this.GrpExpanderPER.Controls.Add(this.pbEX30);
			this.GrpExpanderPER.Controls.Add(this.pbEX29);
			this.GrpExpanderPER.Controls.Add(this.pbEX28);
			this.GrpExpanderPER.Controls.Add(this.pbEX27);
			this.GrpExpanderPER.Controls.Add(this.pbEX26);
			this.GrpExpanderPER.Controls.Add(this.pbEX25);
			this.GrpExpanderPER.Controls.Add(this.pbEX24);
			this.GrpExpanderPER.Controls.Add(this.pbEX23);
			this.GrpExpanderPER.Controls.Add(this.pbEX22);
			this.GrpExpanderPER.Controls.Add(this.pbEX21);
			this.GrpExpanderPER.Controls.Add(this.pbEX20);
			this.GrpExpanderPER.Controls.Add(this.pbEX19);
			this.GrpExpanderPER.Controls.Add(this.pbEX18);
			this.GrpExpanderPER.Controls.Add(this.pbEX17);
			this.GrpExpanderPER.Controls.Add(this.pbEX16);
			this.GrpExpanderPER.Controls.Add(this.pbEX15);
			this.GrpExpanderPER.Controls.Add(this.pbEX14);
			this.GrpExpanderPER.Controls.Add(this.pbEX13);
			this.GrpExpanderPER.Controls.Add(this.pbEX12);
			this.GrpExpanderPER.Controls.Add(this.pbEX11);
			this.GrpExpanderPER.Controls.Add(this.pbEX10);
			this.GrpExpanderPER.Controls.Add(this.pbEX9);
			this.GrpExpanderPER.Controls.Add(this.pbEX8);
			this.GrpExpanderPER.Controls.Add(this.pbEX7);
			this.GrpExpanderPER.Controls.Add(this.pbEX6);
			this.GrpExpanderPER.Controls.Add(this.pbEX5);
			this.GrpExpanderPER.Controls.Add(this.pbEX4);
			this.GrpExpanderPER.Controls.Add(this.pbEX3);
			this.GrpExpanderPER.Controls.Add(this.pbEX2);
			this.GrpExpanderPER.Controls.Add(this.pbEX1);

			// 
			// GrpExpanderPER
			// 
			this.GrpExpanderPER.Location = new System.Drawing.Point(0, -3);
			this.GrpExpanderPER.Name = "GrpExpanderPER";
			this.GrpExpanderPER.Size = new System.Drawing.Size(881, 908);
			this.GrpExpanderPER.TabIndex = 68;
			this.GrpExpanderPER.Text = "_Espansioni";

			//
			// pnlLineHEX14
			//
			this.pnlLineHEX14.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
			this.pnlLineHEX14.Location = new System.Drawing.Point(7, 852);
			this.pnlLineHEX14.Margin = new System.Windows.Forms.Padding(2);
			this.pnlLineHEX14.Name = "pnlLineHEX14";
			this.pnlLineHEX14.Size = new System.Drawing.Size(862, 1);
			this.pnlLineHEX14.TabIndex = 541;
			//
			// pnlLineHEX13
			//
			this.pnlLineHEX13.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
			this.pnlLineHEX13.Location = new System.Drawing.Point(7, 795);
			this.pnlLineHEX13.Margin = new System.Windows.Forms.Padding(2);
			this.pnlLineHEX13.Name = "pnlLineHEX13";
			this.pnlLineHEX13.Size = new System.Drawing.Size(862, 1);
			this.pnlLineHEX13.TabIndex = 540;
			//
			// pnlLineHEX12
			//
			this.pnlLineHEX12.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
			this.pnlLineHEX12.Location = new System.Drawing.Point(7, 734);
			this.pnlLineHEX12.Margin = new System.Windows.Forms.Padding(2);
			this.pnlLineHEX12.Name = "pnlLineHEX12";
			this.pnlLineHEX12.Size = new System.Drawing.Size(862, 1);
			this.pnlLineHEX12.TabIndex = 539;
			//
			// pnlLineHEX11
			//
			this.pnlLineHEX11.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
			this.pnlLineHEX11.Location = new System.Drawing.Point(7, 674);
			this.pnlLineHEX11.Margin = new System.Windows.Forms.Padding(2);
			this.pnlLineHEX11.Name = "pnlLineHEX11";
			this.pnlLineHEX11.Size = new System.Drawing.Size(862, 1);
			this.pnlLineHEX11.TabIndex = 538;
			//
			// pnlLineHEX10
			//
			this.pnlLineHEX10.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
			this.pnlLineHEX10.Location = new System.Drawing.Point(7, 614);
			this.pnlLineHEX10.Margin = new System.Windows.Forms.Padding(2);
			this.pnlLineHEX10.Name = "pnlLineHEX10";
			this.pnlLineHEX10.Size = new System.Drawing.Size(862, 1);
			this.pnlLineHEX10.TabIndex = 537;
			//
			// pnlLineHEX9
			//
			this.pnlLineHEX9.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
			this.pnlLineHEX9.Location = new System.Drawing.Point(7, 554);
			this.pnlLineHEX9.Margin = new System.Windows.Forms.Padding(2);
			this.pnlLineHEX9.Name = "pnlLineHEX9";
			this.pnlLineHEX9.Size = new System.Drawing.Size(862, 1);
			this.pnlLineHEX9.TabIndex = 536;
			//
			// pnlLineHEX8
			//
			this.pnlLineHEX8.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
			this.pnlLineHEX8.Location = new System.Drawing.Point(7, 494);
			this.pnlLineHEX8.Margin = new System.Windows.Forms.Padding(2);
			this.pnlLineHEX8.Name = "pnlLineHEX8";
			this.pnlLineHEX8.Size = new System.Drawing.Size(862, 1);
			this.pnlLineHEX8.TabIndex = 535;
			//
			// pnlLineHEX7
			//
			this.pnlLineHEX7.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
			this.pnlLineHEX7.Location = new System.Drawing.Point(7, 434);
			this.pnlLineHEX7.Margin = new System.Windows.Forms.Padding(2);
			this.pnlLineHEX7.Name = "pnlLineHEX7";
			this.pnlLineHEX7.Size = new System.Drawing.Size(862, 1);
			this.pnlLineHEX7.TabIndex = 534;
			//
			// pnlLineHEX6
			//
			this.pnlLineHEX6.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
			this.pnlLineHEX6.Location = new System.Drawing.Point(7, 374);
			this.pnlLineHEX6.Margin = new System.Windows.Forms.Padding(2);
			this.pnlLineHEX6.Name = "pnlLineHEX6";
			this.pnlLineHEX6.Size = new System.Drawing.Size(862, 1);
			this.pnlLineHEX6.TabIndex = 533;
			//
			// pnlLineHEX5
			//
			this.pnlLineHEX5.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
			this.pnlLineHEX5.Location = new System.Drawing.Point(7, 314);
			this.pnlLineHEX5.Margin = new System.Windows.Forms.Padding(2);
			this.pnlLineHEX5.Name = "pnlLineHEX5";
			this.pnlLineHEX5.Size = new System.Drawing.Size(862, 1);
			this.pnlLineHEX5.TabIndex = 532;
			//
			// pnlLineHEX4
			//
			this.pnlLineHEX4.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
			this.pnlLineHEX4.Location = new System.Drawing.Point(7, 254);
			this.pnlLineHEX4.Margin = new System.Windows.Forms.Padding(2);
			this.pnlLineHEX4.Name = "pnlLineHEX4";
			this.pnlLineHEX4.Size = new System.Drawing.Size(862, 1);
			this.pnlLineHEX4.TabIndex = 531;
			//
			// pnlLineHEX3
			//
			this.pnlLineHEX3.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
			this.pnlLineHEX3.Location = new System.Drawing.Point(7, 193);
			this.pnlLineHEX3.Margin = new System.Windows.Forms.Padding(2);
			this.pnlLineHEX3.Name = "pnlLineHEX3";
			this.pnlLineHEX3.Size = new System.Drawing.Size(862, 1);
			this.pnlLineHEX3.TabIndex = 530;
			//
			// pnlLineHEX2
			//
			this.pnlLineHEX2.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
			this.pnlLineHEX2.Location = new System.Drawing.Point(7, 133);
			this.pnlLineHEX2.Margin = new System.Windows.Forms.Padding(2);
			this.pnlLineHEX2.Name = "pnlLineHEX2";
			this.pnlLineHEX2.Size = new System.Drawing.Size(862, 1);
			this.pnlLineHEX2.TabIndex = 529;
			//
			// pnlLineHEX1
			//
			this.pnlLineHEX1.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
			this.pnlLineHEX1.Location = new System.Drawing.Point(7, 73);
			this.pnlLineHEX1.Margin = new System.Windows.Forms.Padding(2);
			this.pnlLineHEX1.Name = "pnlLineHEX1";
			this.pnlLineHEX1.Size = new System.Drawing.Size(862, 1);
			this.pnlLineHEX1.TabIndex = 528;
			//
			// pnlLineVEX6
			//
			this.pnlLineVEX6.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
			this.pnlLineVEX6.Location = new System.Drawing.Point(744, 15);
			this.pnlLineVEX6.Margin = new System.Windows.Forms.Padding(2);
			this.pnlLineVEX6.Name = "pnlLineVEX6";
			this.pnlLineVEX6.Size = new System.Drawing.Size(1, 891);
			this.pnlLineVEX6.TabIndex = 519;
			//
			// pnlLineVEX5
			//
			this.pnlLineVEX5.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
			this.pnlLineVEX5.Location = new System.Drawing.Point(620, 15);
			this.pnlLineVEX5.Margin = new System.Windows.Forms.Padding(2);
			this.pnlLineVEX5.Name = "pnlLineVEX5";
			this.pnlLineVEX5.Size = new System.Drawing.Size(1, 891);
			this.pnlLineVEX5.TabIndex = 518;
			//
			// pnlLineVEX4
			//
			this.pnlLineVEX4.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
			this.pnlLineVEX4.Location = new System.Drawing.Point(496, 15);
			this.pnlLineVEX4.Margin = new System.Windows.Forms.Padding(2);
			this.pnlLineVEX4.Name = "pnlLineVEX4";
			this.pnlLineVEX4.Size = new System.Drawing.Size(1, 891);
			this.pnlLineVEX4.TabIndex = 517;
			//
			// pnlLineVEX3
			//
			this.pnlLineVEX3.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
			this.pnlLineVEX3.Location = new System.Drawing.Point(372, 15);
			this.pnlLineVEX3.Margin = new System.Windows.Forms.Padding(2);
			this.pnlLineVEX3.Name = "pnlLineVEX3";
			this.pnlLineVEX3.Size = new System.Drawing.Size(1, 891);
			this.pnlLineVEX3.TabIndex = 516;
			//
			// pnlLineVEX2
			//
			this.pnlLineVEX2.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
			this.pnlLineVEX2.Location = new System.Drawing.Point(248, 15);
			this.pnlLineVEX2.Margin = new System.Windows.Forms.Padding(2);
			this.pnlLineVEX2.Name = "pnlLineVEX2";
			this.pnlLineVEX2.Size = new System.Drawing.Size(1, 891);
			this.pnlLineVEX2.TabIndex = 515;
			//
			// pnlLineVEX1
			//
			this.pnlLineVEX1.BackColor = System.Drawing.Color.FromArgb(235, 235, 235);
			this.pnlLineVEX1.Location = new System.Drawing.Point(124, 15);
			this.pnlLineVEX1.Margin = new System.Windows.Forms.Padding(2);
			this.pnlLineVEX1.Name = "pnlLineVEX1";
			this.pnlLineVEX1.Size = new System.Drawing.Size(1, 891);
			this.pnlLineVEX1.TabIndex = 514;

			// 
			// lblEX100_Info
			// 
			this.lblEX100_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEX100_Info.Location = new System.Drawing.Point(173, 884);
			this.lblEX100_Info.Name = "lblEX100_Info";
			this.lblEX100_Info.Size = new System.Drawing.Size(71, 14);
			this.lblEX100_Info.TabIndex = 383;
			this.lblEX100_Info.Text = "label1";
			this.lblEX100_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEX100_Info.Visible = false;

			// 
			// lblEX99_Info
			// 
			this.lblEX99_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEX99_Info.Location = new System.Drawing.Point(49, 884);
			this.lblEX99_Info.Name = "lblEX99_Info";
			this.lblEX99_Info.Size = new System.Drawing.Size(71, 14);
			this.lblEX99_Info.TabIndex = 382;
			this.lblEX99_Info.Text = "label1";
			this.lblEX99_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEX99_Info.Visible = false;

			// 
			// lblEX98_Info
			// 
			this.lblEX98_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEX98_Info.Location = new System.Drawing.Point(793, 824);
			this.lblEX98_Info.Name = "lblEX98_Info";
			this.lblEX98_Info.Size = new System.Drawing.Size(71, 14);
			this.lblEX98_Info.TabIndex = 381;
			this.lblEX98_Info.Text = "label1";
			this.lblEX98_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEX98_Info.Visible = false;

			// 
			// lblEX97_Info
			// 
			this.lblEX97_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEX97_Info.Location = new System.Drawing.Point(667, 824);
			this.lblEX97_Info.Name = "lblEX97_Info";
			this.lblEX97_Info.Size = new System.Drawing.Size(71, 14);
			this.lblEX97_Info.TabIndex = 380;
			this.lblEX97_Info.Text = "label1";
			this.lblEX97_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEX97_Info.Visible = false;

			// 
			// lblEX96_Info
			// 
			this.lblEX96_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEX96_Info.Location = new System.Drawing.Point(543, 824);
			this.lblEX96_Info.Name = "lblEX96_Info";
			this.lblEX96_Info.Size = new System.Drawing.Size(71, 14);
			this.lblEX96_Info.TabIndex = 379;
			this.lblEX96_Info.Text = "label1";
			this.lblEX96_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEX96_Info.Visible = false;

			// 
			// lblEX95_Info
			// 
			this.lblEX95_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEX95_Info.Location = new System.Drawing.Point(421, 824);
			this.lblEX95_Info.Name = "lblEX95_Info";
			this.lblEX95_Info.Size = new System.Drawing.Size(71, 14);
			this.lblEX95_Info.TabIndex = 378;
			this.lblEX95_Info.Text = "label1";
			this.lblEX95_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEX95_Info.Visible = false;

			// 
			// lblEX94_Info
			// 
			this.lblEX94_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEX94_Info.Location = new System.Drawing.Point(296, 824);
			this.lblEX94_Info.Name = "lblEX94_Info";
			this.lblEX94_Info.Size = new System.Drawing.Size(71, 14);
			this.lblEX94_Info.TabIndex = 377;
			this.lblEX94_Info.Text = "label1";
			this.lblEX94_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEX94_Info.Visible = false;

			// 
			// lblEX93_Info
			// 
			this.lblEX93_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEX93_Info.Location = new System.Drawing.Point(173, 824);
			this.lblEX93_Info.Name = "lblEX93_Info";
			this.lblEX93_Info.Size = new System.Drawing.Size(71, 14);
			this.lblEX93_Info.TabIndex = 376;
			this.lblEX93_Info.Text = "label1";
			this.lblEX93_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEX93_Info.Visible = false;

			// 
			// lblEX92_Info
			// 
			this.lblEX92_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEX92_Info.Location = new System.Drawing.Point(49, 824);
			this.lblEX92_Info.Name = "lblEX92_Info";
			this.lblEX92_Info.Size = new System.Drawing.Size(71, 14);
			this.lblEX92_Info.TabIndex = 375;
			this.lblEX92_Info.Text = "label1";
			this.lblEX92_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEX92_Info.Visible = false;

			// 
			// lblEX91_Info
			// 
			this.lblEX91_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEX91_Info.Location = new System.Drawing.Point(793, 764);
			this.lblEX91_Info.Name = "lblEX91_Info";
			this.lblEX91_Info.Size = new System.Drawing.Size(71, 14);
			this.lblEX91_Info.TabIndex = 374;
			this.lblEX91_Info.Text = "label1";
			this.lblEX91_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEX91_Info.Visible = false;

			// 
			// lblEX90_Info
			// 
			this.lblEX90_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEX90_Info.Location = new System.Drawing.Point(667, 764);
			this.lblEX90_Info.Name = "lblEX90_Info";
			this.lblEX90_Info.Size = new System.Drawing.Size(71, 14);
			this.lblEX90_Info.TabIndex = 373;
			this.lblEX90_Info.Text = "label1";
			this.lblEX90_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEX90_Info.Visible = false;

			// 
			// lblEX89_Info
			// 
			this.lblEX89_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEX89_Info.Location = new System.Drawing.Point(543, 764);
			this.lblEX89_Info.Name = "lblEX89_Info";
			this.lblEX89_Info.Size = new System.Drawing.Size(71, 14);
			this.lblEX89_Info.TabIndex = 372;
			this.lblEX89_Info.Text = "label1";
			this.lblEX89_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEX89_Info.Visible = false;

			// 
			// lblEX88_Info
			// 
			this.lblEX88_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEX88_Info.Location = new System.Drawing.Point(421, 764);
			this.lblEX88_Info.Name = "lblEX88_Info";
			this.lblEX88_Info.Size = new System.Drawing.Size(71, 14);
			this.lblEX88_Info.TabIndex = 371;
			this.lblEX88_Info.Text = "label1";
			this.lblEX88_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEX88_Info.Visible = false;

			// 
			// lblEX87_Info
			// 
			this.lblEX87_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEX87_Info.Location = new System.Drawing.Point(296, 764);
			this.lblEX87_Info.Name = "lblEX87_Info";
			this.lblEX87_Info.Size = new System.Drawing.Size(71, 14);
			this.lblEX87_Info.TabIndex = 370;
			this.lblEX87_Info.Text = "label1";
			this.lblEX87_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEX87_Info.Visible = false;

			// 
			// lblEX86_Info
			// 
			this.lblEX86_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEX86_Info.Location = new System.Drawing.Point(173, 764);
			this.lblEX86_Info.Name = "lblEX86_Info";
			this.lblEX86_Info.Size = new System.Drawing.Size(71, 14);
			this.lblEX86_Info.TabIndex = 369;
			this.lblEX86_Info.Text = "label1";
			this.lblEX86_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEX86_Info.Visible = false;

			// 
			// lblEX85_Info
			// 
			this.lblEX85_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEX85_Info.Location = new System.Drawing.Point(49, 764);
			this.lblEX85_Info.Name = "lblEX85_Info";
			this.lblEX85_Info.Size = new System.Drawing.Size(71, 14);
			this.lblEX85_Info.TabIndex = 368;
			this.lblEX85_Info.Text = "label1";
			this.lblEX85_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEX85_Info.Visible = false;

			// 
			// lblEX84_Info
			// 
			this.lblEX84_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEX84_Info.Location = new System.Drawing.Point(793, 704);
			this.lblEX84_Info.Name = "lblEX84_Info";
			this.lblEX84_Info.Size = new System.Drawing.Size(71, 14);
			this.lblEX84_Info.TabIndex = 367;
			this.lblEX84_Info.Text = "label1";
			this.lblEX84_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEX84_Info.Visible = false;

			// 
			// lblEX83_Info
			// 
			this.lblEX83_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEX83_Info.Location = new System.Drawing.Point(667, 704);
			this.lblEX83_Info.Name = "lblEX83_Info";
			this.lblEX83_Info.Size = new System.Drawing.Size(71, 14);
			this.lblEX83_Info.TabIndex = 366;
			this.lblEX83_Info.Text = "label1";
			this.lblEX83_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEX83_Info.Visible = false;

			// 
			// lblEX82_Info
			// 
			this.lblEX82_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEX82_Info.Location = new System.Drawing.Point(543, 704);
			this.lblEX82_Info.Name = "lblEX82_Info";
			this.lblEX82_Info.Size = new System.Drawing.Size(71, 14);
			this.lblEX82_Info.TabIndex = 365;
			this.lblEX82_Info.Text = "label1";
			this.lblEX82_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEX82_Info.Visible = false;

			// 
			// lblEX81_Info
			// 
			this.lblEX81_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEX81_Info.Location = new System.Drawing.Point(421, 704);
			this.lblEX81_Info.Name = "lblEX81_Info";
			this.lblEX81_Info.Size = new System.Drawing.Size(71, 14);
			this.lblEX81_Info.TabIndex = 364;
			this.lblEX81_Info.Text = "label1";
			this.lblEX81_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEX81_Info.Visible = false;

			// 
			// lblEX80_Info
			// 
			this.lblEX80_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEX80_Info.Location = new System.Drawing.Point(296, 704);
			this.lblEX80_Info.Name = "lblEX80_Info";
			this.lblEX80_Info.Size = new System.Drawing.Size(71, 14);
			this.lblEX80_Info.TabIndex = 363;
			this.lblEX80_Info.Text = "label1";
			this.lblEX80_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEX80_Info.Visible = false;

			// 
			// lblEX79_Info
			// 
			this.lblEX79_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEX79_Info.Location = new System.Drawing.Point(173, 704);
			this.lblEX79_Info.Name = "lblEX79_Info";
			this.lblEX79_Info.Size = new System.Drawing.Size(71, 14);
			this.lblEX79_Info.TabIndex = 362;
			this.lblEX79_Info.Text = "label1";
			this.lblEX79_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEX79_Info.Visible = false;

			// 
			// lblEX78_Info
			// 
			this.lblEX78_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEX78_Info.Location = new System.Drawing.Point(49, 704);
			this.lblEX78_Info.Name = "lblEX78_Info";
			this.lblEX78_Info.Size = new System.Drawing.Size(71, 14);
			this.lblEX78_Info.TabIndex = 361;
			this.lblEX78_Info.Text = "label1";
			this.lblEX78_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEX78_Info.Visible = false;

			// 
			// lblEX77_Info
			// 
			this.lblEX77_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEX77_Info.Location = new System.Drawing.Point(793, 644);
			this.lblEX77_Info.Name = "lblEX77_Info";
			this.lblEX77_Info.Size = new System.Drawing.Size(71, 14);
			this.lblEX77_Info.TabIndex = 360;
			this.lblEX77_Info.Text = "label1";
			this.lblEX77_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEX77_Info.Visible = false;

			// 
			// lblEX76_Info
			// 
			this.lblEX76_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEX76_Info.Location = new System.Drawing.Point(667, 644);
			this.lblEX76_Info.Name = "lblEX76_Info";
			this.lblEX76_Info.Size = new System.Drawing.Size(71, 14);
			this.lblEX76_Info.TabIndex = 359;
			this.lblEX76_Info.Text = "label1";
			this.lblEX76_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEX76_Info.Visible = false;

			// 
			// lblEX75_Info
			// 
			this.lblEX75_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEX75_Info.Location = new System.Drawing.Point(543, 644);
			this.lblEX75_Info.Name = "lblEX75_Info";
			this.lblEX75_Info.Size = new System.Drawing.Size(71, 14);
			this.lblEX75_Info.TabIndex = 358;
			this.lblEX75_Info.Text = "label1";
			this.lblEX75_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEX75_Info.Visible = false;

			// 
			// lblEX74_Info
			// 
			this.lblEX74_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEX74_Info.Location = new System.Drawing.Point(421, 644);
			this.lblEX74_Info.Name = "lblEX74_Info";
			this.lblEX74_Info.Size = new System.Drawing.Size(71, 14);
			this.lblEX74_Info.TabIndex = 357;
			this.lblEX74_Info.Text = "label1";
			this.lblEX74_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEX74_Info.Visible = false;

			// 
			// lblEX73_Info
			// 
			this.lblEX73_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEX73_Info.Location = new System.Drawing.Point(296, 644);
			this.lblEX73_Info.Name = "lblEX73_Info";
			this.lblEX73_Info.Size = new System.Drawing.Size(71, 14);
			this.lblEX73_Info.TabIndex = 356;
			this.lblEX73_Info.Text = "label1";
			this.lblEX73_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEX73_Info.Visible = false;
		}
	}
}
