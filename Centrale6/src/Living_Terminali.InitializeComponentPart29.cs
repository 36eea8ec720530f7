/*
 * Adds controls to pnlLettori and lays out its number labels, hidden icons and add button, wiring
 * their click handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using myLib;
using Personal;

namespace Centrale6
{
	public partial class Living_Terminali : System.Windows.Forms.Form
	{
        /// <summary>
        /// Number labels sit in rows of ten, 88 to 90 pixels apart, starting at x 19.
        /// </summary>
        private void InitializeComponentPart29()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Terminali));
            this.pnlLettori.Controls.Add(this.pbLETT_CONN_6_1);
            this.pnlLettori.Controls.Add(this.pbLETT_CONN_5_1);
            this.pnlLettori.Controls.Add(this.pbLETT_CONN_4_1);
            this.pnlLettori.Controls.Add(this.pbLETT_CONN_3_1);
            this.pnlLettori.Controls.Add(this.pbLETT_CONN_2_1);
            this.pnlLettori.Controls.Add(this.pbLETT_CONN_1_1);
            this.pnlLettori.Controls.Add(this.lblLETT_60);
            this.pnlLettori.Controls.Add(this.lblLETT_59);
            this.pnlLettori.Controls.Add(this.lblLETT_58);
            this.pnlLettori.Controls.Add(this.lblLETT_57);
            this.pnlLettori.Controls.Add(this.lblLETT_56);
            this.pnlLettori.Controls.Add(this.lblLETT_55);
            this.pnlLettori.Controls.Add(this.pbLETT_60);
            this.pnlLettori.Controls.Add(this.pbLETT_55);
            this.pnlLettori.Controls.Add(this.pbLETT_59);
            this.pnlLettori.Controls.Add(this.pbLETT_58);
            this.pnlLettori.Controls.Add(this.pbLETT_57);
            this.pnlLettori.Controls.Add(this.pbLETT_56);
            this.pnlLettori.Controls.Add(this.lblLETT_54);
            this.pnlLettori.Controls.Add(this.lblLETT_53);
            this.pnlLettori.Controls.Add(this.lblLETT_52);
            this.pnlLettori.Controls.Add(this.lblLETT_51);
            this.pnlLettori.Controls.Add(this.lblLETT_50);
            this.pnlLettori.Controls.Add(this.lblLETT_49);
            this.pnlLettori.Controls.Add(this.pbLETT_54);
            this.pnlLettori.Controls.Add(this.pbLETT_49);
            this.pnlLettori.Controls.Add(this.pbLETT_53);
            this.pnlLettori.Controls.Add(this.pbLETT_52);
            this.pnlLettori.Controls.Add(this.pbLETT_51);
            this.pnlLettori.Controls.Add(this.pbLETT_50);
            this.pnlLettori.Controls.Add(this.lblLETT_48);
            this.pnlLettori.Controls.Add(this.lblLETT_47);
            this.pnlLettori.Controls.Add(this.lblLETT_46);
            this.pnlLettori.Controls.Add(this.lblLETT_45);
            this.pnlLettori.Controls.Add(this.lblLETT_44);
            this.pnlLettori.Controls.Add(this.lblLETT_43);
            this.pnlLettori.Controls.Add(this.pbLETT_48);
            this.pnlLettori.Controls.Add(this.pbLETT_43);
            this.pnlLettori.Controls.Add(this.pbLETT_47);
            this.pnlLettori.Controls.Add(this.pbLETT_46);
            this.pnlLettori.Controls.Add(this.pbLETT_45);
            this.pnlLettori.Controls.Add(this.pbLETT_44);
            this.pnlLettori.Controls.Add(this.lblLETT_42);
            this.pnlLettori.Controls.Add(this.lblLETT_41);
            this.pnlLettori.Controls.Add(this.lblLETT_40);
            this.pnlLettori.Controls.Add(this.lblLETT_39);
            this.pnlLettori.Controls.Add(this.lblLETT_38);
            this.pnlLettori.Controls.Add(this.lblLETT_37);
            this.pnlLettori.Controls.Add(this.pbLETT_42);
            this.pnlLettori.Controls.Add(this.pbLETT_37);
            this.pnlLettori.Controls.Add(this.pbLETT_41);
            this.pnlLettori.Controls.Add(this.pbLETT_40);
            this.pnlLettori.Controls.Add(this.pbLETT_39);
            this.pnlLettori.Controls.Add(this.pbLETT_38);
            this.pnlLettori.Controls.Add(this.lblLETT_36);
            this.pnlLettori.Controls.Add(this.lblLETT_35);
            this.pnlLettori.Controls.Add(this.lblLETT_34);
            this.pnlLettori.Controls.Add(this.lblLETT_33);
            this.pnlLettori.Controls.Add(this.lblLETT_32);
            this.pnlLettori.Controls.Add(this.lblLETT_31);
            this.pnlLettori.Controls.Add(this.pbLETT_36);
            this.pnlLettori.Controls.Add(this.pbLETT_31);
            this.pnlLettori.Controls.Add(this.pbLETT_35);
            this.pnlLettori.Controls.Add(this.pbLETT_34);
            this.pnlLettori.Controls.Add(this.pbLETT_33);
            this.pnlLettori.Controls.Add(this.pbLETT_32);
            this.pnlLettori.Controls.Add(this.lblLETT_30);
            this.pnlLettori.Controls.Add(this.lblLETT_29);
            this.pnlLettori.Controls.Add(this.lblLETT_28);
            this.pnlLettori.Controls.Add(this.lblLETT_27);
            this.pnlLettori.Controls.Add(this.lblLETT_26);
            this.pnlLettori.Controls.Add(this.lblLETT_25);
            this.pnlLettori.Controls.Add(this.lblLETT_24);
            this.pnlLettori.Controls.Add(this.lblLETT_23);
            this.pnlLettori.Controls.Add(this.lblLETT_22);
            this.pnlLettori.Controls.Add(this.lblLETT_21);
            this.pnlLettori.Controls.Add(this.lblLETT_20);
            this.pnlLettori.Controls.Add(this.lblLETT_19);
            this.pnlLettori.Controls.Add(this.lblLETT_18);
            this.pnlLettori.Controls.Add(this.lblLETT_17);
            this.pnlLettori.Controls.Add(this.lblLETT_16);
            this.pnlLettori.Controls.Add(this.lblLETT_15);
            this.pnlLettori.Controls.Add(this.lblLETT_14);
            this.pnlLettori.Controls.Add(this.lblLETT_13);
            this.pnlLettori.Controls.Add(this.lblLETT_12);
            this.pnlLettori.Controls.Add(this.lblLETT_11);
            this.pnlLettori.Controls.Add(this.lblLETT_10);
            this.pnlLettori.Controls.Add(this.lblLETT_9);
            this.pnlLettori.Controls.Add(this.lblLETT_8);
            this.pnlLettori.Controls.Add(this.lblLETT_7);
            this.pnlLettori.Controls.Add(this.lblLETT_6);
            this.pnlLettori.Controls.Add(this.lblLETT_5);
            this.pnlLettori.Controls.Add(this.lblLETT_4);
            this.pnlLettori.Controls.Add(this.lblLETT_3);
            this.pnlLettori.Controls.Add(this.lblLETT_2);
            this.pnlLettori.Controls.Add(this.pbLETT_30);
            this.pnlLettori.Controls.Add(this.pbLETT_25);
            this.pnlLettori.Controls.Add(this.pbLETT_29);
            this.pnlLettori.Controls.Add(this.pbLETT_28);
            this.pnlLettori.Controls.Add(this.pbLETT_27);
            this.pnlLettori.Controls.Add(this.pbLETT_26);
            this.pnlLettori.Controls.Add(this.pbLETT_24);
            this.pnlLettori.Controls.Add(this.pbLETT_19);
            this.pnlLettori.Controls.Add(this.pbLETT_23);
            this.pnlLettori.Controls.Add(this.pbLETT_22);
            this.pnlLettori.Controls.Add(this.pbLETT_21);
            this.pnlLettori.Controls.Add(this.pbLETT_20);
            this.pnlLettori.Controls.Add(this.pbLETT_18);
            this.pnlLettori.Controls.Add(this.pbLETT_13);
            this.pnlLettori.Controls.Add(this.pbLETT_17);
            this.pnlLettori.Controls.Add(this.pbLETT_16);
            this.pnlLettori.Controls.Add(this.pbLETT_15);
            this.pnlLettori.Controls.Add(this.pbLETT_14);
            this.pnlLettori.Controls.Add(this.pbLETT_12);
            this.pnlLettori.Controls.Add(this.pbLETT_7);
            this.pnlLettori.Controls.Add(this.pbLETT_11);
            this.pnlLettori.Controls.Add(this.pbLETT_10);
            this.pnlLettori.Controls.Add(this.pbLETT_9);
            this.pnlLettori.Controls.Add(this.pbLETT_8);
            this.pnlLettori.Controls.Add(this.pbLETT_6);
            this.pnlLettori.Controls.Add(this.pbLETT_1);
            this.pnlLettori.Controls.Add(this.pbLETT_5);
            this.pnlLettori.Controls.Add(this.pbLETT_4);
            this.pnlLettori.Controls.Add(this.pbLETT_3);
            this.pnlLettori.Controls.Add(this.pbLETT_2);
            this.pnlLettori.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLettori.Location = new System.Drawing.Point(0, 0);
            this.pnlLettori.Name = "pnlLettori";
            this.pnlLettori.Size = new System.Drawing.Size(909, 1224);
            this.pnlLettori.TabIndex = 1251;
            // 
            // lblLETT_1
            // 
            this.lblLETT_1.AutoSize = true;
            this.lblLETT_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_1.Location = new System.Drawing.Point(11, 15);
            this.lblLETT_1.Name = "lblLETT_1";
            this.lblLETT_1.Size = new System.Drawing.Size(54, 15);
            this.lblLETT_1.TabIndex = 253;
            this.lblLETT_1.Text = "Lett. 001";
            this.lblLETT_1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_1.Visible = false;
            // 
            // btnAggiungiLettore
            // 
            this.btnAggiungiLettore.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAggiungiLettore.BackgroundImage")));
            this.btnAggiungiLettore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAggiungiLettore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAggiungiLettore.FlatAppearance.BorderSize = 0;
            this.btnAggiungiLettore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAggiungiLettore.Location = new System.Drawing.Point(869, 558);
            this.btnAggiungiLettore.Name = "btnAggiungiLettore";
            this.btnAggiungiLettore.Size = new System.Drawing.Size(47, 47);
            this.btnAggiungiLettore.TabIndex = 1250;
            this.btnAggiungiLettore.UseVisualStyleBackColor = true;
            this.btnAggiungiLettore.Click += new System.EventHandler(this.btnAggiungiLettore_Click);
            // 
            // lblNLETT_60
            // 
            this.lblNLETT_60.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_60.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_60.Location = new System.Drawing.Point(816, 585);
            this.lblNLETT_60.Name = "lblNLETT_60";
            this.lblNLETT_60.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_60.TabIndex = 1249;
            this.lblNLETT_60.Text = "01";
            this.lblNLETT_60.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_60.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_59
            // 
            this.lblNLETT_59.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_59.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_59.Location = new System.Drawing.Point(728, 585);
            this.lblNLETT_59.Name = "lblNLETT_59";
            this.lblNLETT_59.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_59.TabIndex = 1248;
            this.lblNLETT_59.Text = "01";
            this.lblNLETT_59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_59.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_58
            // 
            this.lblNLETT_58.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_58.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_58.Location = new System.Drawing.Point(640, 585);
            this.lblNLETT_58.Name = "lblNLETT_58";
            this.lblNLETT_58.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_58.TabIndex = 1247;
            this.lblNLETT_58.Text = "01";
            this.lblNLETT_58.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_58.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_57
            // 
            this.lblNLETT_57.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_57.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_57.Location = new System.Drawing.Point(551, 585);
            this.lblNLETT_57.Name = "lblNLETT_57";
            this.lblNLETT_57.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_57.TabIndex = 1246;
            this.lblNLETT_57.Text = "01";
            this.lblNLETT_57.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_57.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_56
            // 
            this.lblNLETT_56.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_56.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_56.Location = new System.Drawing.Point(461, 585);
            this.lblNLETT_56.Name = "lblNLETT_56";
            this.lblNLETT_56.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_56.TabIndex = 1245;
            this.lblNLETT_56.Text = "01";
            this.lblNLETT_56.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_56.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_55
            // 
            this.lblNLETT_55.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_55.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_55.Location = new System.Drawing.Point(373, 585);
            this.lblNLETT_55.Name = "lblNLETT_55";
            this.lblNLETT_55.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_55.TabIndex = 1244;
            this.lblNLETT_55.Text = "01";
            this.lblNLETT_55.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_55.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_54
            // 
            this.lblNLETT_54.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_54.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_54.Location = new System.Drawing.Point(284, 585);
            this.lblNLETT_54.Name = "lblNLETT_54";
            this.lblNLETT_54.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_54.TabIndex = 1243;
            this.lblNLETT_54.Text = "01";
            this.lblNLETT_54.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_54.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_53
            // 
            this.lblNLETT_53.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_53.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_53.Location = new System.Drawing.Point(197, 585);
            this.lblNLETT_53.Name = "lblNLETT_53";
            this.lblNLETT_53.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_53.TabIndex = 1242;
            this.lblNLETT_53.Text = "01";
            this.lblNLETT_53.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_53.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_52
            // 
            this.lblNLETT_52.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_52.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_52.Location = new System.Drawing.Point(107, 585);
            this.lblNLETT_52.Name = "lblNLETT_52";
            this.lblNLETT_52.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_52.TabIndex = 1241;
            this.lblNLETT_52.Text = "01";
            this.lblNLETT_52.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_52.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_51
            // 
            this.lblNLETT_51.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_51.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_51.Location = new System.Drawing.Point(19, 585);
            this.lblNLETT_51.Name = "lblNLETT_51";
            this.lblNLETT_51.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_51.TabIndex = 1240;
            this.lblNLETT_51.Text = "01";
            this.lblNLETT_51.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_51.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_50
            // 
            this.lblNLETT_50.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_50.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_50.Location = new System.Drawing.Point(816, 476);
            this.lblNLETT_50.Name = "lblNLETT_50";
            this.lblNLETT_50.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_50.TabIndex = 1239;
            this.lblNLETT_50.Text = "01";
            this.lblNLETT_50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_50.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_49
            // 
            this.lblNLETT_49.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_49.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_49.Location = new System.Drawing.Point(728, 476);
            this.lblNLETT_49.Name = "lblNLETT_49";
            this.lblNLETT_49.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_49.TabIndex = 1238;
            this.lblNLETT_49.Text = "01";
            this.lblNLETT_49.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_49.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_48
            // 
            this.lblNLETT_48.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_48.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_48.Location = new System.Drawing.Point(640, 476);
            this.lblNLETT_48.Name = "lblNLETT_48";
            this.lblNLETT_48.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_48.TabIndex = 1237;
            this.lblNLETT_48.Text = "01";
            this.lblNLETT_48.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_48.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_47
            // 
            this.lblNLETT_47.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_47.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_47.Location = new System.Drawing.Point(551, 476);
            this.lblNLETT_47.Name = "lblNLETT_47";
            this.lblNLETT_47.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_47.TabIndex = 1236;
            this.lblNLETT_47.Text = "01";
            this.lblNLETT_47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_47.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_46
            // 
            this.lblNLETT_46.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_46.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_46.Location = new System.Drawing.Point(461, 476);
            this.lblNLETT_46.Name = "lblNLETT_46";
            this.lblNLETT_46.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_46.TabIndex = 1235;
            this.lblNLETT_46.Text = "01";
            this.lblNLETT_46.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_46.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_45
            // 
            this.lblNLETT_45.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_45.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_45.Location = new System.Drawing.Point(373, 476);
            this.lblNLETT_45.Name = "lblNLETT_45";
            this.lblNLETT_45.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_45.TabIndex = 1234;
            this.lblNLETT_45.Text = "01";
            this.lblNLETT_45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_45.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_44
            // 
            this.lblNLETT_44.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_44.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_44.Location = new System.Drawing.Point(284, 476);
            this.lblNLETT_44.Name = "lblNLETT_44";
            this.lblNLETT_44.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_44.TabIndex = 1233;
            this.lblNLETT_44.Text = "01";
            this.lblNLETT_44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_44.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_43
            // 
            this.lblNLETT_43.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_43.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_43.Location = new System.Drawing.Point(197, 476);
            this.lblNLETT_43.Name = "lblNLETT_43";
            this.lblNLETT_43.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_43.TabIndex = 1232;
            this.lblNLETT_43.Text = "01";
            this.lblNLETT_43.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_43.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_42
            // 
            this.lblNLETT_42.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_42.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_42.Location = new System.Drawing.Point(107, 476);
            this.lblNLETT_42.Name = "lblNLETT_42";
            this.lblNLETT_42.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_42.TabIndex = 1231;
            this.lblNLETT_42.Text = "01";
            this.lblNLETT_42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_42.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_41
            // 
            this.lblNLETT_41.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_41.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_41.Location = new System.Drawing.Point(19, 476);
            this.lblNLETT_41.Name = "lblNLETT_41";
            this.lblNLETT_41.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_41.TabIndex = 1230;
            this.lblNLETT_41.Text = "01";
            this.lblNLETT_41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_41.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_40
            // 
            this.lblNLETT_40.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_40.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_40.Location = new System.Drawing.Point(816, 370);
            this.lblNLETT_40.Name = "lblNLETT_40";
            this.lblNLETT_40.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_40.TabIndex = 1229;
            this.lblNLETT_40.Text = "01";
            this.lblNLETT_40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_40.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_39
            // 
            this.lblNLETT_39.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_39.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_39.Location = new System.Drawing.Point(728, 370);
            this.lblNLETT_39.Name = "lblNLETT_39";
            this.lblNLETT_39.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_39.TabIndex = 1228;
            this.lblNLETT_39.Text = "01";
            this.lblNLETT_39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_39.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_38
            // 
            this.lblNLETT_38.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_38.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_38.Location = new System.Drawing.Point(640, 370);
            this.lblNLETT_38.Name = "lblNLETT_38";
            this.lblNLETT_38.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_38.TabIndex = 1227;
            this.lblNLETT_38.Text = "01";
            this.lblNLETT_38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_38.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_37
            // 
            this.lblNLETT_37.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_37.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_37.Location = new System.Drawing.Point(551, 370);
            this.lblNLETT_37.Name = "lblNLETT_37";
            this.lblNLETT_37.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_37.TabIndex = 1226;
            this.lblNLETT_37.Text = "01";
            this.lblNLETT_37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_37.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_36
            // 
            this.lblNLETT_36.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_36.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_36.Location = new System.Drawing.Point(461, 370);
            this.lblNLETT_36.Name = "lblNLETT_36";
            this.lblNLETT_36.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_36.TabIndex = 1225;
            this.lblNLETT_36.Text = "01";
            this.lblNLETT_36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_36.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_35
            // 
            this.lblNLETT_35.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_35.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_35.Location = new System.Drawing.Point(373, 370);
            this.lblNLETT_35.Name = "lblNLETT_35";
            this.lblNLETT_35.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_35.TabIndex = 1224;
            this.lblNLETT_35.Text = "01";
            this.lblNLETT_35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_35.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_34
            // 
            this.lblNLETT_34.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_34.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_34.Location = new System.Drawing.Point(284, 370);
            this.lblNLETT_34.Name = "lblNLETT_34";
            this.lblNLETT_34.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_34.TabIndex = 1223;
            this.lblNLETT_34.Text = "01";
            this.lblNLETT_34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_34.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_33
            // 
            this.lblNLETT_33.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_33.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_33.Location = new System.Drawing.Point(197, 370);
            this.lblNLETT_33.Name = "lblNLETT_33";
            this.lblNLETT_33.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_33.TabIndex = 1222;
            this.lblNLETT_33.Text = "01";
            this.lblNLETT_33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_33.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_32
            // 
            this.lblNLETT_32.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_32.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_32.Location = new System.Drawing.Point(107, 370);
            this.lblNLETT_32.Name = "lblNLETT_32";
            this.lblNLETT_32.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_32.TabIndex = 1221;
            this.lblNLETT_32.Text = "01";
            this.lblNLETT_32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_32.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_31
            // 
            this.lblNLETT_31.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_31.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_31.Location = new System.Drawing.Point(19, 370);
            this.lblNLETT_31.Name = "lblNLETT_31";
            this.lblNLETT_31.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_31.TabIndex = 1220;
            this.lblNLETT_31.Text = "01";
            this.lblNLETT_31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_31.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_30
            // 
            this.lblNLETT_30.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_30.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_30.Location = new System.Drawing.Point(816, 265);
            this.lblNLETT_30.Name = "lblNLETT_30";
            this.lblNLETT_30.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_30.TabIndex = 1219;
            this.lblNLETT_30.Text = "01";
            this.lblNLETT_30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_30.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_29
            // 
            this.lblNLETT_29.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_29.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_29.Location = new System.Drawing.Point(728, 265);
            this.lblNLETT_29.Name = "lblNLETT_29";
            this.lblNLETT_29.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_29.TabIndex = 1218;
            this.lblNLETT_29.Text = "01";
            this.lblNLETT_29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_29.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_28
            // 
            this.lblNLETT_28.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_28.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_28.Location = new System.Drawing.Point(640, 265);
            this.lblNLETT_28.Name = "lblNLETT_28";
            this.lblNLETT_28.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_28.TabIndex = 1217;
            this.lblNLETT_28.Text = "01";
            this.lblNLETT_28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_28.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_27
            // 
            this.lblNLETT_27.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_27.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_27.Location = new System.Drawing.Point(551, 265);
            this.lblNLETT_27.Name = "lblNLETT_27";
            this.lblNLETT_27.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_27.TabIndex = 1216;
            this.lblNLETT_27.Text = "01";
            this.lblNLETT_27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_27.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_26
            // 
            this.lblNLETT_26.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_26.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_26.Location = new System.Drawing.Point(461, 265);
            this.lblNLETT_26.Name = "lblNLETT_26";
            this.lblNLETT_26.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_26.TabIndex = 1215;
            this.lblNLETT_26.Text = "01";
            this.lblNLETT_26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_26.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_25
            // 
            this.lblNLETT_25.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_25.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_25.Location = new System.Drawing.Point(373, 265);
            this.lblNLETT_25.Name = "lblNLETT_25";
            this.lblNLETT_25.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_25.TabIndex = 1214;
            this.lblNLETT_25.Text = "01";
            this.lblNLETT_25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_25.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_24
            // 
            this.lblNLETT_24.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_24.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_24.Location = new System.Drawing.Point(284, 268);
            this.lblNLETT_24.Name = "lblNLETT_24";
            this.lblNLETT_24.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_24.TabIndex = 1213;
            this.lblNLETT_24.Text = "01";
            this.lblNLETT_24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_24.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_23
            // 
            this.lblNLETT_23.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_23.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_23.Location = new System.Drawing.Point(197, 268);
            this.lblNLETT_23.Name = "lblNLETT_23";
            this.lblNLETT_23.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_23.TabIndex = 1212;
            this.lblNLETT_23.Text = "01";
            this.lblNLETT_23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_23.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_22
            // 
            this.lblNLETT_22.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_22.Location = new System.Drawing.Point(107, 268);
            this.lblNLETT_22.Name = "lblNLETT_22";
            this.lblNLETT_22.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_22.TabIndex = 1211;
            this.lblNLETT_22.Text = "01";
            this.lblNLETT_22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_22.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_21
            // 
            this.lblNLETT_21.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_21.Location = new System.Drawing.Point(19, 268);
            this.lblNLETT_21.Name = "lblNLETT_21";
            this.lblNLETT_21.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_21.TabIndex = 1210;
            this.lblNLETT_21.Text = "01";
            this.lblNLETT_21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_21.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_20
            // 
            this.lblNLETT_20.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_20.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_20.Location = new System.Drawing.Point(816, 165);
            this.lblNLETT_20.Name = "lblNLETT_20";
            this.lblNLETT_20.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_20.TabIndex = 1209;
            this.lblNLETT_20.Text = "01";
            this.lblNLETT_20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_20.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_19
            // 
            this.lblNLETT_19.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_19.Location = new System.Drawing.Point(728, 165);
            this.lblNLETT_19.Name = "lblNLETT_19";
            this.lblNLETT_19.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_19.TabIndex = 1208;
            this.lblNLETT_19.Text = "01";
            this.lblNLETT_19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_19.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_18
            // 
            this.lblNLETT_18.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_18.Location = new System.Drawing.Point(640, 165);
            this.lblNLETT_18.Name = "lblNLETT_18";
            this.lblNLETT_18.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_18.TabIndex = 1207;
            this.lblNLETT_18.Text = "01";
            this.lblNLETT_18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_18.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_17
            // 
            this.lblNLETT_17.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_17.Location = new System.Drawing.Point(551, 165);
            this.lblNLETT_17.Name = "lblNLETT_17";
            this.lblNLETT_17.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_17.TabIndex = 1206;
            this.lblNLETT_17.Text = "01";
            this.lblNLETT_17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_17.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_16
            // 
            this.lblNLETT_16.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_16.Location = new System.Drawing.Point(461, 165);
            this.lblNLETT_16.Name = "lblNLETT_16";
            this.lblNLETT_16.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_16.TabIndex = 1205;
            this.lblNLETT_16.Text = "01";
            this.lblNLETT_16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_16.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_15
            // 
            this.lblNLETT_15.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_15.Location = new System.Drawing.Point(373, 165);
            this.lblNLETT_15.Name = "lblNLETT_15";
            this.lblNLETT_15.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_15.TabIndex = 1204;
            this.lblNLETT_15.Text = "01";
            this.lblNLETT_15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_15.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_14
            // 
            this.lblNLETT_14.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_14.Location = new System.Drawing.Point(284, 165);
            this.lblNLETT_14.Name = "lblNLETT_14";
            this.lblNLETT_14.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_14.TabIndex = 1203;
            this.lblNLETT_14.Text = "01";
            this.lblNLETT_14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_14.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_13
            // 
            this.lblNLETT_13.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_13.Location = new System.Drawing.Point(197, 165);
            this.lblNLETT_13.Name = "lblNLETT_13";
            this.lblNLETT_13.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_13.TabIndex = 1202;
            this.lblNLETT_13.Text = "01";
            this.lblNLETT_13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_13.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_12
            // 
            this.lblNLETT_12.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_12.Location = new System.Drawing.Point(107, 167);
            this.lblNLETT_12.Name = "lblNLETT_12";
            this.lblNLETT_12.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_12.TabIndex = 1201;
            this.lblNLETT_12.Text = "01";
            this.lblNLETT_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_12.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_11
            // 
            this.lblNLETT_11.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_11.Location = new System.Drawing.Point(19, 167);
            this.lblNLETT_11.Name = "lblNLETT_11";
            this.lblNLETT_11.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_11.TabIndex = 1200;
            this.lblNLETT_11.Text = "01";
            this.lblNLETT_11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_11.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_10
            // 
            this.lblNLETT_10.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_10.Location = new System.Drawing.Point(816, 59);
            this.lblNLETT_10.Name = "lblNLETT_10";
            this.lblNLETT_10.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_10.TabIndex = 1199;
            this.lblNLETT_10.Text = "01";
            this.lblNLETT_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_10.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_9
            // 
            this.lblNLETT_9.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_9.Location = new System.Drawing.Point(728, 59);
            this.lblNLETT_9.Name = "lblNLETT_9";
            this.lblNLETT_9.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_9.TabIndex = 1198;
            this.lblNLETT_9.Text = "01";
            this.lblNLETT_9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_9.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_8
            // 
            this.lblNLETT_8.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_8.Location = new System.Drawing.Point(640, 59);
            this.lblNLETT_8.Name = "lblNLETT_8";
            this.lblNLETT_8.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_8.TabIndex = 1197;
            this.lblNLETT_8.Text = "01";
            this.lblNLETT_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_8.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_7
            // 
            this.lblNLETT_7.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_7.Location = new System.Drawing.Point(551, 59);
            this.lblNLETT_7.Name = "lblNLETT_7";
            this.lblNLETT_7.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_7.TabIndex = 1196;
            this.lblNLETT_7.Text = "01";
            this.lblNLETT_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_7.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_6
            // 
            this.lblNLETT_6.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_6.Location = new System.Drawing.Point(461, 59);
            this.lblNLETT_6.Name = "lblNLETT_6";
            this.lblNLETT_6.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_6.TabIndex = 1195;
            this.lblNLETT_6.Text = "01";
            this.lblNLETT_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_6.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_5
            // 
            this.lblNLETT_5.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_5.Location = new System.Drawing.Point(373, 59);
            this.lblNLETT_5.Name = "lblNLETT_5";
            this.lblNLETT_5.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_5.TabIndex = 1194;
            this.lblNLETT_5.Text = "01";
            this.lblNLETT_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_5.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_4
            // 
            this.lblNLETT_4.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_4.Location = new System.Drawing.Point(284, 59);
            this.lblNLETT_4.Name = "lblNLETT_4";
            this.lblNLETT_4.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_4.TabIndex = 1193;
            this.lblNLETT_4.Text = "01";
            this.lblNLETT_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_4.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_3
            // 
            this.lblNLETT_3.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_3.Location = new System.Drawing.Point(197, 59);
            this.lblNLETT_3.Name = "lblNLETT_3";
            this.lblNLETT_3.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_3.TabIndex = 1192;
            this.lblNLETT_3.Text = "01";
            this.lblNLETT_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_3.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_2
            // 
            this.lblNLETT_2.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_2.Location = new System.Drawing.Point(107, 59);
            this.lblNLETT_2.Name = "lblNLETT_2";
            this.lblNLETT_2.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_2.TabIndex = 1191;
            this.lblNLETT_2.Text = "01";
            this.lblNLETT_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_2.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblNLETT_1
            // 
            this.lblNLETT_1.BackColor = System.Drawing.Color.Transparent;
            this.lblNLETT_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNLETT_1.Location = new System.Drawing.Point(19, 59);
            this.lblNLETT_1.Name = "lblNLETT_1";
            this.lblNLETT_1.Size = new System.Drawing.Size(36, 24);
            this.lblNLETT_1.TabIndex = 1190;
            this.lblNLETT_1.Text = "01";
            this.lblNLETT_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNLETT_1.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbLETT_TERM_60_1
            // 
            this.pbLETT_TERM_60_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_TERM_60_1.Image")));
            this.pbLETT_TERM_60_1.InitialImage = null;
            this.pbLETT_TERM_60_1.Location = new System.Drawing.Point(821, 621);
            this.pbLETT_TERM_60_1.Name = "pbLETT_TERM_60_1";
            this.pbLETT_TERM_60_1.Size = new System.Drawing.Size(23, 23);
            this.pbLETT_TERM_60_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_TERM_60_1.TabIndex = 654;
            this.pbLETT_TERM_60_1.TabStop = false;
            this.pbLETT_TERM_60_1.Visible = false;
            this.pbLETT_TERM_60_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbLETT_TERM_MouseDown);
            // 
            // pbLETT_TERM_59_1
            // 
            this.pbLETT_TERM_59_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_TERM_59_1.Image")));
            this.pbLETT_TERM_59_1.InitialImage = null;
            this.pbLETT_TERM_59_1.Location = new System.Drawing.Point(733, 621);
            this.pbLETT_TERM_59_1.Name = "pbLETT_TERM_59_1";
            this.pbLETT_TERM_59_1.Size = new System.Drawing.Size(23, 23);
            this.pbLETT_TERM_59_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_TERM_59_1.TabIndex = 653;
            this.pbLETT_TERM_59_1.TabStop = false;
            this.pbLETT_TERM_59_1.Visible = false;
            this.pbLETT_TERM_59_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbLETT_TERM_MouseDown);
            // 
            // pbLETT_TERM_58_1
            // 
            this.pbLETT_TERM_58_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_TERM_58_1.Image")));
            this.pbLETT_TERM_58_1.InitialImage = null;
            this.pbLETT_TERM_58_1.Location = new System.Drawing.Point(644, 621);
            this.pbLETT_TERM_58_1.Name = "pbLETT_TERM_58_1";
            this.pbLETT_TERM_58_1.Size = new System.Drawing.Size(23, 23);
            this.pbLETT_TERM_58_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_TERM_58_1.TabIndex = 652;
            this.pbLETT_TERM_58_1.TabStop = false;
            this.pbLETT_TERM_58_1.Visible = false;
            this.pbLETT_TERM_58_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbLETT_TERM_MouseDown);
            // 
            // pbLETT_TERM_57_1
            // 
            this.pbLETT_TERM_57_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_TERM_57_1.Image")));
            this.pbLETT_TERM_57_1.InitialImage = null;
            this.pbLETT_TERM_57_1.Location = new System.Drawing.Point(555, 621);
            this.pbLETT_TERM_57_1.Name = "pbLETT_TERM_57_1";
            this.pbLETT_TERM_57_1.Size = new System.Drawing.Size(23, 23);
            this.pbLETT_TERM_57_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_TERM_57_1.TabIndex = 651;
            this.pbLETT_TERM_57_1.TabStop = false;
            this.pbLETT_TERM_57_1.Visible = false;
            this.pbLETT_TERM_57_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbLETT_TERM_MouseDown);
            // 
            // pbLETT_TERM_56_1
            // 
            this.pbLETT_TERM_56_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_TERM_56_1.Image")));
            this.pbLETT_TERM_56_1.InitialImage = null;
            this.pbLETT_TERM_56_1.Location = new System.Drawing.Point(468, 621);
            this.pbLETT_TERM_56_1.Name = "pbLETT_TERM_56_1";
            this.pbLETT_TERM_56_1.Size = new System.Drawing.Size(23, 23);
            this.pbLETT_TERM_56_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_TERM_56_1.TabIndex = 650;
            this.pbLETT_TERM_56_1.TabStop = false;
            this.pbLETT_TERM_56_1.Visible = false;
            this.pbLETT_TERM_56_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbLETT_TERM_MouseDown);
            // 
            // pbLETT_TERM_55_1
            // 
            this.pbLETT_TERM_55_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_TERM_55_1.Image")));
            this.pbLETT_TERM_55_1.InitialImage = null;
            this.pbLETT_TERM_55_1.Location = new System.Drawing.Point(379, 621);
            this.pbLETT_TERM_55_1.Name = "pbLETT_TERM_55_1";
            this.pbLETT_TERM_55_1.Size = new System.Drawing.Size(23, 23);
            this.pbLETT_TERM_55_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_TERM_55_1.TabIndex = 649;
            this.pbLETT_TERM_55_1.TabStop = false;
            this.pbLETT_TERM_55_1.Visible = false;
            this.pbLETT_TERM_55_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbLETT_TERM_MouseDown);
            // 
            // pbLETT_TERM_54_1
            // 
            this.pbLETT_TERM_54_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_TERM_54_1.Image")));
            this.pbLETT_TERM_54_1.InitialImage = null;
            this.pbLETT_TERM_54_1.Location = new System.Drawing.Point(290, 621);
            this.pbLETT_TERM_54_1.Name = "pbLETT_TERM_54_1";
            this.pbLETT_TERM_54_1.Size = new System.Drawing.Size(23, 23);
            this.pbLETT_TERM_54_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_TERM_54_1.TabIndex = 648;
            this.pbLETT_TERM_54_1.TabStop = false;
            this.pbLETT_TERM_54_1.Visible = false;
            this.pbLETT_TERM_54_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbLETT_TERM_MouseDown);
            // 
            // pbLETT_TERM_53_1
            // 
            this.pbLETT_TERM_53_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_TERM_53_1.Image")));
            this.pbLETT_TERM_53_1.InitialImage = null;
            this.pbLETT_TERM_53_1.Location = new System.Drawing.Point(201, 621);
            this.pbLETT_TERM_53_1.Name = "pbLETT_TERM_53_1";
            this.pbLETT_TERM_53_1.Size = new System.Drawing.Size(23, 23);
            this.pbLETT_TERM_53_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_TERM_53_1.TabIndex = 647;
            this.pbLETT_TERM_53_1.TabStop = false;
            this.pbLETT_TERM_53_1.Visible = false;
        }
    }
}
