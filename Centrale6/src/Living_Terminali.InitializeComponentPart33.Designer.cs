namespace Centrale6
{
    partial class Living_Terminali
    {
        private void InitializeComponentPart33()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Terminali));

            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_15_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_30_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_30_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_29_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_29_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_28_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_28_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_27_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_27_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_26_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_26_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_25_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_25_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_24_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_24_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_23_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_23_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_22_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_22_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_21_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_14_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_21_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_14_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_20_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_13_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_20_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_13_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_19_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_12_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_19_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_12_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_18_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_11_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_18_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_11_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_17_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_10_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_17_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_10_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_16_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_9_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_16_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_9_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_15_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_8_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_15_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_8_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_7_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_7_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_6_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_6_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_5_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_5_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_4_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_4_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_3_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_3_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_2_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_2_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_1_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_1_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_30_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_30_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_30_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_30_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_29_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_29_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_29_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_29_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_28_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_28_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_28_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_28_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_27_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_27_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_27_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_27_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_26_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_26_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_26_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_26_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_25_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_25_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_25_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_25_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_24_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_24_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_24_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_24_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_23_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_23_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_23_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_23_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_22_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_22_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_22_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_22_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_21_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_21_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_21_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_21_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_20_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_20_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_20_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_20_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_19_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_19_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_19_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_19_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_18_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_18_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_18_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_18_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_17_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_17_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_17_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_17_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_16_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_16_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_16_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_16_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_15_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_15_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_15_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_15_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_14_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_14_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_14_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_14_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_13_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_13_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_13_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_13_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_12_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_12_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_12_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_12_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_11_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_11_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_11_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_11_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_10_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_10_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_10_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_10_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_9_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_9_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_9_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_9_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_8_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_8_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_8_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_8_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_7_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_7_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_7_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_7_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_6_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_6_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_6_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_6_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_5_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_5_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_5_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_5_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_4_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_4_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_4_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_4_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_3_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_3_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_3_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_3_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_2_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_2_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_2_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_2_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_1_4);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_1_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_1_2);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_CONN_1_1);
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
            this.pnlTapparelle.Size = new System.Drawing.Size(909, 1224);
            this.pnlTapparelle.TabIndex = 1252;
            // lblTAPP_1
            //
            this.lblTAPP_1.AutoSize = true;
            this.lblTAPP_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAPP_1.Location = new System.Drawing.Point(11, 13);
            this.lblTAPP_1.Name = "lblTAPP_1";
            this.lblTAPP_1.Size = new System.Drawing.Size(62, 15);
            this.lblTAPP_1.TabIndex = 133;
            this.lblTAPP_1.Text = "Tapp. 001";
            this.lblTAPP_1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblTAPP_1.Visible = false;
            // btnAggiungiTapparella
            //
            this.btnAggiungiTapparella.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAggiungiTapparella.BackgroundImage")));
            this.btnAggiungiTapparella.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAggiungiTapparella.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAggiungiTapparella.FlatAppearance.BorderSize = 0;
            this.btnAggiungiTapparella.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAggiungiTapparella.Location = new System.Drawing.Point(231, 511);
            this.btnAggiungiTapparella.Name = "btnAggiungiTapparella";
            this.btnAggiungiTapparella.Size = new System.Drawing.Size(47, 47);
            this.btnAggiungiTapparella.TabIndex = 1251;
            this.btnAggiungiTapparella.UseVisualStyleBackColor = true;
            this.btnAggiungiTapparella.Click += new System.EventHandler(this.btnAggiungiTapparella_Click);

            // lblNTAPP_30
            //
            this.lblNTAPP_30.BackColor = System.Drawing.Color.Transparent;
            this.lblNTAPP_30.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNTAPP_30.Location = new System.Drawing.Point(120, 511);
            this.lblNTAPP_30.Name = "lblNTAPP_30";
            this.lblNTAPP_30.Size = new System.Drawing.Size(70, 24);
            this.lblNTAPP_30.TabIndex = 1220;
            this.lblNTAPP_30.Text = "001";
            this.lblNTAPP_30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNTAPP_30.Click += new System.EventHandler(this.pbDevice_Click);
            // lblNTAPP_29
            //
            this.lblNTAPP_29.BackColor = System.Drawing.Color.Transparent;
            this.lblNTAPP_29.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNTAPP_29.Location = new System.Drawing.Point(11, 511);
            this.lblNTAPP_29.Name = "lblNTAPP_29";
            this.lblNTAPP_29.Size = new System.Drawing.Size(70, 24);
            this.lblNTAPP_29.TabIndex = 1219;
            this.lblNTAPP_29.Text = "001";
            this.lblNTAPP_29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNTAPP_29.Click += new System.EventHandler(this.pbDevice_Click);
            // lblNTAPP_28
            //
            this.lblNTAPP_28.BackColor = System.Drawing.Color.Transparent;
            this.lblNTAPP_28.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNTAPP_28.Location = new System.Drawing.Point(679, 391);
            this.lblNTAPP_28.Name = "lblNTAPP_28";
            this.lblNTAPP_28.Size = new System.Drawing.Size(70, 24);
            this.lblNTAPP_28.TabIndex = 1218;
            this.lblNTAPP_28.Text = "001";
            this.lblNTAPP_28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNTAPP_28.Click += new System.EventHandler(this.pbDevice_Click);
            // lblNTAPP_27
            //
            this.lblNTAPP_27.BackColor = System.Drawing.Color.Transparent;
            this.lblNTAPP_27.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNTAPP_27.Location = new System.Drawing.Point(561, 391);
            this.lblNTAPP_27.Name = "lblNTAPP_27";
            this.lblNTAPP_27.Size = new System.Drawing.Size(70, 24);
            this.lblNTAPP_27.TabIndex = 1217;
            this.lblNTAPP_27.Text = "001";
            this.lblNTAPP_27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNTAPP_27.Click += new System.EventHandler(this.pbDevice_Click);
            // lblNTAPP_26
            //
            this.lblNTAPP_26.BackColor = System.Drawing.Color.Transparent;
            this.lblNTAPP_26.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNTAPP_26.Location = new System.Drawing.Point(452, 391);
            this.lblNTAPP_26.Name = "lblNTAPP_26";
            this.lblNTAPP_26.Size = new System.Drawing.Size(70, 24);
            this.lblNTAPP_26.TabIndex = 1216;
            this.lblNTAPP_26.Text = "001";
            this.lblNTAPP_26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNTAPP_26.Click += new System.EventHandler(this.pbDevice_Click);
            // lblNTAPP_25
            //
            this.lblNTAPP_25.BackColor = System.Drawing.Color.Transparent;
            this.lblNTAPP_25.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNTAPP_25.Location = new System.Drawing.Point(341, 391);
            this.lblNTAPP_25.Name = "lblNTAPP_25";
            this.lblNTAPP_25.Size = new System.Drawing.Size(70, 24);
            this.lblNTAPP_25.TabIndex = 1215;
            this.lblNTAPP_25.Text = "001";
            this.lblNTAPP_25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNTAPP_25.Click += new System.EventHandler(this.pbDevice_Click);
            // lblNTAPP_24
            //
            this.lblNTAPP_24.BackColor = System.Drawing.Color.Transparent;
            this.lblNTAPP_24.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNTAPP_24.Location = new System.Drawing.Point(232, 391);
            this.lblNTAPP_24.Name = "lblNTAPP_24";
            this.lblNTAPP_24.Size = new System.Drawing.Size(70, 24);
            this.lblNTAPP_24.TabIndex = 1214;
            this.lblNTAPP_24.Text = "001";
            this.lblNTAPP_24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNTAPP_24.Click += new System.EventHandler(this.pbDevice_Click);
            // lblNTAPP_23
            //
            this.lblNTAPP_23.BackColor = System.Drawing.Color.Transparent;
            this.lblNTAPP_23.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNTAPP_23.Location = new System.Drawing.Point(120, 391);
            this.lblNTAPP_23.Name = "lblNTAPP_23";
            this.lblNTAPP_23.Size = new System.Drawing.Size(70, 24);
            this.lblNTAPP_23.TabIndex = 1213;
            this.lblNTAPP_23.Text = "001";
            this.lblNTAPP_23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNTAPP_23.Click += new System.EventHandler(this.pbDevice_Click);
            // lblNTAPP_22
            //
            this.lblNTAPP_22.BackColor = System.Drawing.Color.Transparent;
            this.lblNTAPP_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNTAPP_22.Location = new System.Drawing.Point(11, 391);
            this.lblNTAPP_22.Name = "lblNTAPP_22";
            this.lblNTAPP_22.Size = new System.Drawing.Size(70, 24);
            this.lblNTAPP_22.TabIndex = 1212;
            this.lblNTAPP_22.Text = "001";
            this.lblNTAPP_22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNTAPP_22.Click += new System.EventHandler(this.pbDevice_Click);
            // lblNTAPP_21
            //
            this.lblNTAPP_21.BackColor = System.Drawing.Color.Transparent;
            this.lblNTAPP_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNTAPP_21.Location = new System.Drawing.Point(681, 271);
            this.lblNTAPP_21.Name = "lblNTAPP_21";
            this.lblNTAPP_21.Size = new System.Drawing.Size(70, 24);
            this.lblNTAPP_21.TabIndex = 1211;
            this.lblNTAPP_21.Text = "001";
            this.lblNTAPP_21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNTAPP_21.Click += new System.EventHandler(this.pbDevice_Click);
            // lblNTAPP_20
            //
            this.lblNTAPP_20.BackColor = System.Drawing.Color.Transparent;
            this.lblNTAPP_20.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNTAPP_20.Location = new System.Drawing.Point(563, 271);
            this.lblNTAPP_20.Name = "lblNTAPP_20";
            this.lblNTAPP_20.Size = new System.Drawing.Size(70, 24);
            this.lblNTAPP_20.TabIndex = 1210;
            this.lblNTAPP_20.Text = "001";
            this.lblNTAPP_20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNTAPP_20.Click += new System.EventHandler(this.pbDevice_Click);
            // lblNTAPP_19
            //
            this.lblNTAPP_19.BackColor = System.Drawing.Color.Transparent;
            this.lblNTAPP_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNTAPP_19.Location = new System.Drawing.Point(454, 271);
            this.lblNTAPP_19.Name = "lblNTAPP_19";
            this.lblNTAPP_19.Size = new System.Drawing.Size(70, 24);
            this.lblNTAPP_19.TabIndex = 1209;
            this.lblNTAPP_19.Text = "001";
            this.lblNTAPP_19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNTAPP_19.Click += new System.EventHandler(this.pbDevice_Click);
            // lblNTAPP_18
            //
            this.lblNTAPP_18.BackColor = System.Drawing.Color.Transparent;
            this.lblNTAPP_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNTAPP_18.Location = new System.Drawing.Point(343, 271);
            this.lblNTAPP_18.Name = "lblNTAPP_18";
            this.lblNTAPP_18.Size = new System.Drawing.Size(70, 24);
            this.lblNTAPP_18.TabIndex = 1208;
            this.lblNTAPP_18.Text = "001";
            this.lblNTAPP_18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNTAPP_18.Click += new System.EventHandler(this.pbDevice_Click);
            // lblNTAPP_17
            //
            this.lblNTAPP_17.BackColor = System.Drawing.Color.Transparent;
            this.lblNTAPP_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNTAPP_17.Location = new System.Drawing.Point(234, 271);
            this.lblNTAPP_17.Name = "lblNTAPP_17";
            this.lblNTAPP_17.Size = new System.Drawing.Size(70, 24);
            this.lblNTAPP_17.TabIndex = 1207;
            this.lblNTAPP_17.Text = "001";
            this.lblNTAPP_17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNTAPP_17.Click += new System.EventHandler(this.pbDevice_Click);
            // lblNTAPP_16
            //
            this.lblNTAPP_16.BackColor = System.Drawing.Color.Transparent;
            this.lblNTAPP_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNTAPP_16.Location = new System.Drawing.Point(122, 271);
            this.lblNTAPP_16.Name = "lblNTAPP_16";
            this.lblNTAPP_16.Size = new System.Drawing.Size(70, 24);
            this.lblNTAPP_16.TabIndex = 1206;
            this.lblNTAPP_16.Text = "001";
            this.lblNTAPP_16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNTAPP_16.Click += new System.EventHandler(this.pbDevice_Click);
            // lblNTAPP_15
            //
            this.lblNTAPP_15.BackColor = System.Drawing.Color.Transparent;
            this.lblNTAPP_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNTAPP_15.Location = new System.Drawing.Point(13, 271);
            this.lblNTAPP_15.Name = "lblNTAPP_15";
            this.lblNTAPP_15.Size = new System.Drawing.Size(70, 24);
            this.lblNTAPP_15.TabIndex = 1205;
            this.lblNTAPP_15.Text = "001";
            this.lblNTAPP_15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNTAPP_15.Click += new System.EventHandler(this.pbDevice_Click);
            // lblNTAPP_14
            //
            this.lblNTAPP_14.BackColor = System.Drawing.Color.Transparent;
            this.lblNTAPP_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNTAPP_14.Location = new System.Drawing.Point(677, 151);
            this.lblNTAPP_14.Name = "lblNTAPP_14";
            this.lblNTAPP_14.Size = new System.Drawing.Size(70, 24);
            this.lblNTAPP_14.TabIndex = 1204;
            this.lblNTAPP_14.Text = "001";
            this.lblNTAPP_14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNTAPP_14.Click += new System.EventHandler(this.pbDevice_Click);
            // lblNTAPP_13
            //
            this.lblNTAPP_13.BackColor = System.Drawing.Color.Transparent;
            this.lblNTAPP_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNTAPP_13.Location = new System.Drawing.Point(559, 151);
            this.lblNTAPP_13.Name = "lblNTAPP_13";
            this.lblNTAPP_13.Size = new System.Drawing.Size(70, 24);
            this.lblNTAPP_13.TabIndex = 1203;
            this.lblNTAPP_13.Text = "001";
            this.lblNTAPP_13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNTAPP_13.Click += new System.EventHandler(this.pbDevice_Click);
            // lblNTAPP_12
            //
            this.lblNTAPP_12.BackColor = System.Drawing.Color.Transparent;
            this.lblNTAPP_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNTAPP_12.Location = new System.Drawing.Point(450, 151);
            this.lblNTAPP_12.Name = "lblNTAPP_12";
            this.lblNTAPP_12.Size = new System.Drawing.Size(70, 24);
            this.lblNTAPP_12.TabIndex = 1202;
            this.lblNTAPP_12.Text = "001";
            this.lblNTAPP_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNTAPP_12.Click += new System.EventHandler(this.pbDevice_Click);
            // lblNTAPP_11
            //
            this.lblNTAPP_11.BackColor = System.Drawing.Color.Transparent;
            this.lblNTAPP_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNTAPP_11.Location = new System.Drawing.Point(339, 151);
            this.lblNTAPP_11.Name = "lblNTAPP_11";
            this.lblNTAPP_11.Size = new System.Drawing.Size(70, 24);
            this.lblNTAPP_11.TabIndex = 1201;
            this.lblNTAPP_11.Text = "001";
            this.lblNTAPP_11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNTAPP_11.Click += new System.EventHandler(this.pbDevice_Click);
            // lblNTAPP_10
            //
            this.lblNTAPP_10.BackColor = System.Drawing.Color.Transparent;
            this.lblNTAPP_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNTAPP_10.Location = new System.Drawing.Point(230, 151);
            this.lblNTAPP_10.Name = "lblNTAPP_10";
            this.lblNTAPP_10.Size = new System.Drawing.Size(70, 24);
            this.lblNTAPP_10.TabIndex = 1200;
            this.lblNTAPP_10.Text = "001";
            this.lblNTAPP_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNTAPP_10.Click += new System.EventHandler(this.pbDevice_Click);
            // lblNTAPP_9
            //
            this.lblNTAPP_9.BackColor = System.Drawing.Color.Transparent;
            this.lblNTAPP_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNTAPP_9.Location = new System.Drawing.Point(118, 151);
            this.lblNTAPP_9.Name = "lblNTAPP_9";
            this.lblNTAPP_9.Size = new System.Drawing.Size(70, 24);
            this.lblNTAPP_9.TabIndex = 1199;
            this.lblNTAPP_9.Text = "001";
            this.lblNTAPP_9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNTAPP_9.Click += new System.EventHandler(this.pbDevice_Click);
            // lblNTAPP_8
            //
            this.lblNTAPP_8.BackColor = System.Drawing.Color.Transparent;
            this.lblNTAPP_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNTAPP_8.Location = new System.Drawing.Point(9, 151);
            this.lblNTAPP_8.Name = "lblNTAPP_8";
            this.lblNTAPP_8.Size = new System.Drawing.Size(70, 24);
            this.lblNTAPP_8.TabIndex = 1198;
            this.lblNTAPP_8.Text = "001";
            this.lblNTAPP_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNTAPP_8.Click += new System.EventHandler(this.pbDevice_Click);
            // lblNTAPP_7
            //
            this.lblNTAPP_7.BackColor = System.Drawing.Color.Transparent;
            this.lblNTAPP_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNTAPP_7.Location = new System.Drawing.Point(679, 31);
            this.lblNTAPP_7.Name = "lblNTAPP_7";
            this.lblNTAPP_7.Size = new System.Drawing.Size(70, 24);
            this.lblNTAPP_7.TabIndex = 1197;
            this.lblNTAPP_7.Text = "001";
            this.lblNTAPP_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNTAPP_7.Click += new System.EventHandler(this.pbDevice_Click);
            // lblNTAPP_6
            //
            this.lblNTAPP_6.BackColor = System.Drawing.Color.Transparent;
            this.lblNTAPP_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNTAPP_6.Location = new System.Drawing.Point(561, 31);
            this.lblNTAPP_6.Name = "lblNTAPP_6";
            this.lblNTAPP_6.Size = new System.Drawing.Size(70, 24);
            this.lblNTAPP_6.TabIndex = 1196;
            this.lblNTAPP_6.Text = "001";
            this.lblNTAPP_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNTAPP_6.Click += new System.EventHandler(this.pbDevice_Click);
            // lblNTAPP_5
            //
            this.lblNTAPP_5.BackColor = System.Drawing.Color.Transparent;
            this.lblNTAPP_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNTAPP_5.Location = new System.Drawing.Point(452, 31);
            this.lblNTAPP_5.Name = "lblNTAPP_5";
            this.lblNTAPP_5.Size = new System.Drawing.Size(70, 24);
            this.lblNTAPP_5.TabIndex = 1195;
            this.lblNTAPP_5.Text = "001";
            this.lblNTAPP_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNTAPP_5.Click += new System.EventHandler(this.pbDevice_Click);
            // lblNTAPP_4
            //
            this.lblNTAPP_4.BackColor = System.Drawing.Color.Transparent;
            this.lblNTAPP_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNTAPP_4.Location = new System.Drawing.Point(341, 31);
            this.lblNTAPP_4.Name = "lblNTAPP_4";
            this.lblNTAPP_4.Size = new System.Drawing.Size(70, 24);
            this.lblNTAPP_4.TabIndex = 1194;
            this.lblNTAPP_4.Text = "001";
            this.lblNTAPP_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNTAPP_4.Click += new System.EventHandler(this.pbDevice_Click);
            // lblNTAPP_3
            //
            this.lblNTAPP_3.BackColor = System.Drawing.Color.Transparent;
            this.lblNTAPP_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNTAPP_3.Location = new System.Drawing.Point(232, 31);
            this.lblNTAPP_3.Name = "lblNTAPP_3";
            this.lblNTAPP_3.Size = new System.Drawing.Size(70, 24);
            this.lblNTAPP_3.TabIndex = 1193;
            this.lblNTAPP_3.Text = "001";
            this.lblNTAPP_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNTAPP_3.Click += new System.EventHandler(this.pbDevice_Click);
            // lblNTAPP_2
            //
            this.lblNTAPP_2.BackColor = System.Drawing.Color.Transparent;
            this.lblNTAPP_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNTAPP_2.Location = new System.Drawing.Point(120, 31);
            this.lblNTAPP_2.Name = "lblNTAPP_2";
            this.lblNTAPP_2.Size = new System.Drawing.Size(70, 24);
            this.lblNTAPP_2.TabIndex = 1192;
            this.lblNTAPP_2.Text = "001";
            this.lblNTAPP_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNTAPP_2.Click += new System.EventHandler(this.pbDevice_Click);
            // lblNTAPP_1
            //
            this.lblNTAPP_1.BackColor = System.Drawing.Color.Transparent;
            this.lblNTAPP_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNTAPP_1.Location = new System.Drawing.Point(11, 31);
            this.lblNTAPP_1.Name = "lblNTAPP_1";
            this.lblNTAPP_1.Size = new System.Drawing.Size(70, 24);
            this.lblNTAPP_1.TabIndex = 1191;
            this.lblNTAPP_1.Text = "001";
            this.lblNTAPP_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNTAPP_1.Click += new System.EventHandler(this.pbDevice_Click);
            // pbTAPP_TERM_1_3
            //
            this.pbTAPP_TERM_1_3.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_TERM_1_3.Image")));
            this.pbTAPP_TERM_1_3.InitialImage = null;
            this.pbTAPP_TERM_1_3.Location = new System.Drawing.Point(44, 82);
            this.pbTAPP_TERM_1_3.Name = "pbTAPP_TERM_1_3";
            this.pbTAPP_TERM_1_3.Size = new System.Drawing.Size(23, 23);
            this.pbTAPP_TERM_1_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_TERM_1_3.TabIndex = 590;
            this.pbTAPP_TERM_1_3.TabStop = false;
            this.pbTAPP_TERM_1_3.Visible = false;
            this.pbTAPP_TERM_1_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAPP_TERM_MouseDown);
            // pbTAPP_TERM_1_1
            //
            this.pbTAPP_TERM_1_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_TERM_1_1.Image")));
            this.pbTAPP_TERM_1_1.InitialImage = null;
            this.pbTAPP_TERM_1_1.Location = new System.Drawing.Point(11, 82);
            this.pbTAPP_TERM_1_1.Name = "pbTAPP_TERM_1_1";
            this.pbTAPP_TERM_1_1.Size = new System.Drawing.Size(23, 23);
            this.pbTAPP_TERM_1_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_TERM_1_1.TabIndex = 588;
            this.pbTAPP_TERM_1_1.TabStop = false;
            this.pbTAPP_TERM_1_1.Visible = false;
            this.pbTAPP_TERM_1_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAPP_TERM_MouseDown);
            // pbTAPP_TERM_7_3
            //
            this.pbTAPP_TERM_7_3.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_TERM_7_3.Image")));
            this.pbTAPP_TERM_7_3.InitialImage = null;
            this.pbTAPP_TERM_7_3.Location = new System.Drawing.Point(713, 82);
            this.pbTAPP_TERM_7_3.Name = "pbTAPP_TERM_7_3";
            this.pbTAPP_TERM_7_3.Size = new System.Drawing.Size(23, 23);
            this.pbTAPP_TERM_7_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_TERM_7_3.TabIndex = 614;
            this.pbTAPP_TERM_7_3.TabStop = false;
            this.pbTAPP_TERM_7_3.Visible = false;
            this.pbTAPP_TERM_7_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAPP_TERM_MouseDown);
            // pbTAPP_TERM_7_1
            //
            this.pbTAPP_TERM_7_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_TERM_7_1.Image")));
            this.pbTAPP_TERM_7_1.InitialImage = null;
            this.pbTAPP_TERM_7_1.Location = new System.Drawing.Point(681, 82);
            this.pbTAPP_TERM_7_1.Name = "pbTAPP_TERM_7_1";
            this.pbTAPP_TERM_7_1.Size = new System.Drawing.Size(23, 23);
            this.pbTAPP_TERM_7_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_TERM_7_1.TabIndex = 612;
            this.pbTAPP_TERM_7_1.TabStop = false;
            this.pbTAPP_TERM_7_1.Visible = false;
            this.pbTAPP_TERM_7_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAPP_TERM_MouseDown);
            // pbTAPP_TERM_6_3
            //
            this.pbTAPP_TERM_6_3.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_TERM_6_3.Image")));
            this.pbTAPP_TERM_6_3.InitialImage = null;
            this.pbTAPP_TERM_6_3.Location = new System.Drawing.Point(593, 82);
            this.pbTAPP_TERM_6_3.Name = "pbTAPP_TERM_6_3";
            this.pbTAPP_TERM_6_3.Size = new System.Drawing.Size(23, 23);
            this.pbTAPP_TERM_6_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_TERM_6_3.TabIndex = 610;
            this.pbTAPP_TERM_6_3.TabStop = false;
            this.pbTAPP_TERM_6_3.Visible = false;
            this.pbTAPP_TERM_6_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAPP_TERM_MouseDown);
            // pbTAPP_TERM_6_1
            //
            this.pbTAPP_TERM_6_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_TERM_6_1.Image")));
            this.pbTAPP_TERM_6_1.InitialImage = null;
            this.pbTAPP_TERM_6_1.Location = new System.Drawing.Point(561, 82);
            this.pbTAPP_TERM_6_1.Name = "pbTAPP_TERM_6_1";
            this.pbTAPP_TERM_6_1.Size = new System.Drawing.Size(23, 23);
            this.pbTAPP_TERM_6_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_TERM_6_1.TabIndex = 608;
            this.pbTAPP_TERM_6_1.TabStop = false;
            this.pbTAPP_TERM_6_1.Visible = false;
            this.pbTAPP_TERM_6_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAPP_TERM_MouseDown);
            // pbTAPP_TERM_5_3
            //
            this.pbTAPP_TERM_5_3.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_TERM_5_3.Image")));
            this.pbTAPP_TERM_5_3.InitialImage = null;
            this.pbTAPP_TERM_5_3.Location = new System.Drawing.Point(484, 82);
            this.pbTAPP_TERM_5_3.Name = "pbTAPP_TERM_5_3";
            this.pbTAPP_TERM_5_3.Size = new System.Drawing.Size(23, 23);
            this.pbTAPP_TERM_5_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_TERM_5_3.TabIndex = 606;
            this.pbTAPP_TERM_5_3.TabStop = false;
            this.pbTAPP_TERM_5_3.Visible = false;
            this.pbTAPP_TERM_5_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAPP_TERM_MouseDown);
            // pbTAPP_TERM_5_1
            //
            this.pbTAPP_TERM_5_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_TERM_5_1.Image")));
            this.pbTAPP_TERM_5_1.InitialImage = null;
            this.pbTAPP_TERM_5_1.Location = new System.Drawing.Point(452, 82);
            this.pbTAPP_TERM_5_1.Name = "pbTAPP_TERM_5_1";
            this.pbTAPP_TERM_5_1.Size = new System.Drawing.Size(23, 23);
            this.pbTAPP_TERM_5_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_TERM_5_1.TabIndex = 604;
            this.pbTAPP_TERM_5_1.TabStop = false;
            this.pbTAPP_TERM_5_1.Visible = false;
            this.pbTAPP_TERM_5_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAPP_TERM_MouseDown);
            // pbTAPP_TERM_4_3
            //
            this.pbTAPP_TERM_4_3.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_TERM_4_3.Image")));
            this.pbTAPP_TERM_4_3.InitialImage = null;
            this.pbTAPP_TERM_4_3.Location = new System.Drawing.Point(372, 82);
            this.pbTAPP_TERM_4_3.Name = "pbTAPP_TERM_4_3";
            this.pbTAPP_TERM_4_3.Size = new System.Drawing.Size(23, 23);
            this.pbTAPP_TERM_4_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_TERM_4_3.TabIndex = 602;
            this.pbTAPP_TERM_4_3.TabStop = false;
            this.pbTAPP_TERM_4_3.Visible = false;
            this.pbTAPP_TERM_4_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAPP_TERM_MouseDown);
            // pbTAPP_TERM_4_1
            //
            this.pbTAPP_TERM_4_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_TERM_4_1.Image")));
            this.pbTAPP_TERM_4_1.InitialImage = null;
            this.pbTAPP_TERM_4_1.Location = new System.Drawing.Point(340, 82);
            this.pbTAPP_TERM_4_1.Name = "pbTAPP_TERM_4_1";
            this.pbTAPP_TERM_4_1.Size = new System.Drawing.Size(23, 23);
            this.pbTAPP_TERM_4_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_TERM_4_1.TabIndex = 600;
            this.pbTAPP_TERM_4_1.TabStop = false;
            this.pbTAPP_TERM_4_1.Visible = false;
            this.pbTAPP_TERM_4_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAPP_TERM_MouseDown);
            // pbTAPP_TERM_3_3
            //
            this.pbTAPP_TERM_3_3.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_TERM_3_3.Image")));
            this.pbTAPP_TERM_3_3.InitialImage = null;
            this.pbTAPP_TERM_3_3.Location = new System.Drawing.Point(263, 82);
            this.pbTAPP_TERM_3_3.Name = "pbTAPP_TERM_3_3";
            this.pbTAPP_TERM_3_3.Size = new System.Drawing.Size(23, 23);
            this.pbTAPP_TERM_3_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_TERM_3_3.TabIndex = 598;
            this.pbTAPP_TERM_3_3.TabStop = false;
            this.pbTAPP_TERM_3_3.Visible = false;
            this.pbTAPP_TERM_3_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAPP_TERM_MouseDown);
            // pbTAPP_TERM_3_1
            //
            this.pbTAPP_TERM_3_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_TERM_3_1.Image")));
            this.pbTAPP_TERM_3_1.InitialImage = null;
            this.pbTAPP_TERM_3_1.Location = new System.Drawing.Point(231, 82);
            this.pbTAPP_TERM_3_1.Name = "pbTAPP_TERM_3_1";
            this.pbTAPP_TERM_3_1.Size = new System.Drawing.Size(23, 23);
            this.pbTAPP_TERM_3_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_TERM_3_1.TabIndex = 596;
            this.pbTAPP_TERM_3_1.TabStop = false;
            this.pbTAPP_TERM_3_1.Visible = false;
            this.pbTAPP_TERM_3_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAPP_TERM_MouseDown);
            // pbTAPP_TERM_2_3
            //
            this.pbTAPP_TERM_2_3.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_TERM_2_3.Image")));
            this.pbTAPP_TERM_2_3.InitialImage = null;
            this.pbTAPP_TERM_2_3.Location = new System.Drawing.Point(153, 82);
            this.pbTAPP_TERM_2_3.Name = "pbTAPP_TERM_2_3";
            this.pbTAPP_TERM_2_3.Size = new System.Drawing.Size(23, 23);
            this.pbTAPP_TERM_2_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_TERM_2_3.TabIndex = 594;
            this.pbTAPP_TERM_2_3.TabStop = false;
            this.pbTAPP_TERM_2_3.Visible = false;
            this.pbTAPP_TERM_2_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAPP_TERM_MouseDown);
            // pbTAPP_TERM_2_1
            //
            this.pbTAPP_TERM_2_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_TERM_2_1.Image")));
            this.pbTAPP_TERM_2_1.InitialImage = null;
            this.pbTAPP_TERM_2_1.Location = new System.Drawing.Point(121, 82);
            this.pbTAPP_TERM_2_1.Name = "pbTAPP_TERM_2_1";
            this.pbTAPP_TERM_2_1.Size = new System.Drawing.Size(23, 23);
            this.pbTAPP_TERM_2_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_TERM_2_1.TabIndex = 592;
            this.pbTAPP_TERM_2_1.TabStop = false;
            this.pbTAPP_TERM_2_1.Visible = false;
            this.pbTAPP_TERM_2_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAPP_TERM_MouseDown);
            // pbTAPP_TERM_14_3
            //
            this.pbTAPP_TERM_14_3.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_TERM_14_3.Image")));
            this.pbTAPP_TERM_14_3.InitialImage = null;
            this.pbTAPP_TERM_14_3.Location = new System.Drawing.Point(713, 202);
            this.pbTAPP_TERM_14_3.Name = "pbTAPP_TERM_14_3";
            this.pbTAPP_TERM_14_3.Size = new System.Drawing.Size(23, 23);
            this.pbTAPP_TERM_14_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_TERM_14_3.TabIndex = 642;
            this.pbTAPP_TERM_14_3.TabStop = false;
            this.pbTAPP_TERM_14_3.Visible = false;
            this.pbTAPP_TERM_14_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAPP_TERM_MouseDown);
            // pbTAPP_TERM_14_1
            //
            this.pbTAPP_TERM_14_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_TERM_14_1.Image")));
            this.pbTAPP_TERM_14_1.InitialImage = null;
            this.pbTAPP_TERM_14_1.Location = new System.Drawing.Point(681, 202);
            this.pbTAPP_TERM_14_1.Name = "pbTAPP_TERM_14_1";
            this.pbTAPP_TERM_14_1.Size = new System.Drawing.Size(23, 23);
            this.pbTAPP_TERM_14_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_TERM_14_1.TabIndex = 640;
            this.pbTAPP_TERM_14_1.TabStop = false;
            this.pbTAPP_TERM_14_1.Visible = false;
            this.pbTAPP_TERM_14_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAPP_TERM_MouseDown);
            // pbTAPP_TERM_13_3
            //
            this.pbTAPP_TERM_13_3.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_TERM_13_3.Image")));
            this.pbTAPP_TERM_13_3.InitialImage = null;
            this.pbTAPP_TERM_13_3.Location = new System.Drawing.Point(593, 202);
            this.pbTAPP_TERM_13_3.Name = "pbTAPP_TERM_13_3";
            this.pbTAPP_TERM_13_3.Size = new System.Drawing.Size(23, 23);
            this.pbTAPP_TERM_13_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_TERM_13_3.TabIndex = 638;
            this.pbTAPP_TERM_13_3.TabStop = false;
            this.pbTAPP_TERM_13_3.Visible = false;
            this.pbTAPP_TERM_13_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAPP_TERM_MouseDown);
            // pbTAPP_TERM_13_1
            //
            this.pbTAPP_TERM_13_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_TERM_13_1.Image")));
            this.pbTAPP_TERM_13_1.InitialImage = null;
            this.pbTAPP_TERM_13_1.Location = new System.Drawing.Point(561, 202);
            this.pbTAPP_TERM_13_1.Name = "pbTAPP_TERM_13_1";
            this.pbTAPP_TERM_13_1.Size = new System.Drawing.Size(23, 23);
            this.pbTAPP_TERM_13_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_TERM_13_1.TabIndex = 636;
            this.pbTAPP_TERM_13_1.TabStop = false;
            this.pbTAPP_TERM_13_1.Visible = false;
            this.pbTAPP_TERM_13_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAPP_TERM_MouseDown);

            // pbTAPP_TERM_12_3
            //
            this.pbTAPP_TERM_12_3.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_TERM_12_3.Image")));
            this.pbTAPP_TERM_12_3.InitialImage = null;
            this.pbTAPP_TERM_12_3.Location = new System.Drawing.Point(484, 202);
            this.pbTAPP_TERM_12_3.Name = "pbTAPP_TERM_12_3";
            this.pbTAPP_TERM_12_3.Size = new System.Drawing.Size(23, 23);
            this.pbTAPP_TERM_12_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_TERM_12_3.TabIndex = 634;
            this.pbTAPP_TERM_12_3.TabStop = false;
            this.pbTAPP_TERM_12_3.Visible = false;
            this.pbTAPP_TERM_12_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAPP_TERM_MouseDown);
            // pbTAPP_TERM_12_1
            //
            this.pbTAPP_TERM_12_1.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_TERM_12_1.Image")));
            this.pbTAPP_TERM_12_1.InitialImage = null;
            this.pbTAPP_TERM_12_1.Location = new System.Drawing.Point(452, 202);
            this.pbTAPP_TERM_12_1.Name = "pbTAPP_TERM_12_1";
            this.pbTAPP_TERM_12_1.Size = new System.Drawing.Size(23, 23);
            this.pbTAPP_TERM_12_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTAPP_TERM_12_1.TabIndex = 632;
            this.pbTAPP_TERM_12_1.TabStop = false;
            this.pbTAPP_TERM_12_1.Visible = false;
            this.pbTAPP_TERM_12_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTAPP_TERM_MouseDown);
            // pbTAPP_TERM_11_3
            //
            this.pbTAPP_TERM_11_3.Image = ((System.Drawing.Image)(resources.GetObject("pbTAPP_TERM_11_3.Image")));
        }
    }
}
