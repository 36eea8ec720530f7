/*
 * Lays out sixteen hidden slots in two eight-row columns spaced 74 pixels apart, plus a wired
 * refresh button.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using myLib;

namespace Centrale6
{
    public partial class Living_Monitoring_SIC : System.Windows.Forms.Form
    {
        private void InitializeComponentPart15()
        {
            // 
            // pnlIB200
            // 
            this.pnlIB200.Controls.Add(this.pbIB200_6);
            this.pnlIB200.Controls.Add(this.pbIB200_5);
            this.pnlIB200.Controls.Add(this.pbIB200_4);
            this.pnlIB200.Controls.Add(this.pbIB200_3);
            this.pnlIB200.Controls.Add(this.pbIB200_2);
            this.pnlIB200.Controls.Add(this.pbIB200_1);
            this.pnlIB200.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlIB200.Location = new System.Drawing.Point(0, 0);
            this.pnlIB200.Name = "pnlIB200";
            this.pnlIB200.Size = new System.Drawing.Size(1050, 988);
            this.pnlIB200.TabIndex = 394;
            this.pnlIB200.Visible = false;
            // 
            // btnRefreshIsolatori
            // 
            this.btnRefreshIsolatori.Location = new System.Drawing.Point(881, 2);
            this.btnRefreshIsolatori.Name = "btnRefreshIsolatori";
            this.btnRefreshIsolatori.Size = new System.Drawing.Size(75, 23);
            this.btnRefreshIsolatori.TabIndex = 523;
            this.btnRefreshIsolatori.Text = "_Refresh";
            this.btnRefreshIsolatori.UseVisualStyleBackColor = true;
            this.btnRefreshIsolatori.Click += new System.EventHandler(this.btnRefreshIsolatori_Click);
            // 
            // lblB200_INDIRIZZO_16
            // 
            this.lblB200_INDIRIZZO_16.BackColor = System.Drawing.Color.White;
            this.lblB200_INDIRIZZO_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblB200_INDIRIZZO_16.Location = new System.Drawing.Point(419, 554);
            this.lblB200_INDIRIZZO_16.Name = "lblB200_INDIRIZZO_16";
            this.lblB200_INDIRIZZO_16.Size = new System.Drawing.Size(33, 68);
            this.lblB200_INDIRIZZO_16.TabIndex = 539;
            this.lblB200_INDIRIZZO_16.Text = "16";
            this.lblB200_INDIRIZZO_16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblB200_INDIRIZZO_16.Visible = false;
            // 
            // lblB200_INDIRIZZO_15
            // 
            this.lblB200_INDIRIZZO_15.BackColor = System.Drawing.Color.White;
            this.lblB200_INDIRIZZO_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblB200_INDIRIZZO_15.Location = new System.Drawing.Point(419, 480);
            this.lblB200_INDIRIZZO_15.Name = "lblB200_INDIRIZZO_15";
            this.lblB200_INDIRIZZO_15.Size = new System.Drawing.Size(33, 68);
            this.lblB200_INDIRIZZO_15.TabIndex = 538;
            this.lblB200_INDIRIZZO_15.Text = "15";
            this.lblB200_INDIRIZZO_15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblB200_INDIRIZZO_15.Visible = false;
            // 
            // lblB200_INDIRIZZO_14
            // 
            this.lblB200_INDIRIZZO_14.BackColor = System.Drawing.Color.White;
            this.lblB200_INDIRIZZO_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblB200_INDIRIZZO_14.Location = new System.Drawing.Point(419, 406);
            this.lblB200_INDIRIZZO_14.Name = "lblB200_INDIRIZZO_14";
            this.lblB200_INDIRIZZO_14.Size = new System.Drawing.Size(33, 68);
            this.lblB200_INDIRIZZO_14.TabIndex = 537;
            this.lblB200_INDIRIZZO_14.Text = "14";
            this.lblB200_INDIRIZZO_14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblB200_INDIRIZZO_14.Visible = false;
            // 
            // lblB200_INDIRIZZO_13
            // 
            this.lblB200_INDIRIZZO_13.BackColor = System.Drawing.Color.White;
            this.lblB200_INDIRIZZO_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblB200_INDIRIZZO_13.Location = new System.Drawing.Point(419, 332);
            this.lblB200_INDIRIZZO_13.Name = "lblB200_INDIRIZZO_13";
            this.lblB200_INDIRIZZO_13.Size = new System.Drawing.Size(33, 68);
            this.lblB200_INDIRIZZO_13.TabIndex = 536;
            this.lblB200_INDIRIZZO_13.Text = "13";
            this.lblB200_INDIRIZZO_13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblB200_INDIRIZZO_13.Visible = false;
            // 
            // lblB200_INDIRIZZO_12
            // 
            this.lblB200_INDIRIZZO_12.BackColor = System.Drawing.Color.White;
            this.lblB200_INDIRIZZO_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblB200_INDIRIZZO_12.Location = new System.Drawing.Point(419, 258);
            this.lblB200_INDIRIZZO_12.Name = "lblB200_INDIRIZZO_12";
            this.lblB200_INDIRIZZO_12.Size = new System.Drawing.Size(33, 68);
            this.lblB200_INDIRIZZO_12.TabIndex = 535;
            this.lblB200_INDIRIZZO_12.Text = "12";
            this.lblB200_INDIRIZZO_12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblB200_INDIRIZZO_12.Visible = false;
            // 
            // lblB200_INDIRIZZO_11
            // 
            this.lblB200_INDIRIZZO_11.BackColor = System.Drawing.Color.White;
            this.lblB200_INDIRIZZO_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblB200_INDIRIZZO_11.Location = new System.Drawing.Point(419, 184);
            this.lblB200_INDIRIZZO_11.Name = "lblB200_INDIRIZZO_11";
            this.lblB200_INDIRIZZO_11.Size = new System.Drawing.Size(33, 68);
            this.lblB200_INDIRIZZO_11.TabIndex = 534;
            this.lblB200_INDIRIZZO_11.Text = "11";
            this.lblB200_INDIRIZZO_11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblB200_INDIRIZZO_11.Visible = false;
            // 
            // lblB200_INDIRIZZO_10
            // 
            this.lblB200_INDIRIZZO_10.BackColor = System.Drawing.Color.White;
            this.lblB200_INDIRIZZO_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblB200_INDIRIZZO_10.Location = new System.Drawing.Point(419, 110);
            this.lblB200_INDIRIZZO_10.Name = "lblB200_INDIRIZZO_10";
            this.lblB200_INDIRIZZO_10.Size = new System.Drawing.Size(33, 68);
            this.lblB200_INDIRIZZO_10.TabIndex = 533;
            this.lblB200_INDIRIZZO_10.Text = "10";
            this.lblB200_INDIRIZZO_10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblB200_INDIRIZZO_10.Visible = false;
            // 
            // lblB200_INDIRIZZO_9
            // 
            this.lblB200_INDIRIZZO_9.BackColor = System.Drawing.Color.White;
            this.lblB200_INDIRIZZO_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblB200_INDIRIZZO_9.Location = new System.Drawing.Point(419, 36);
            this.lblB200_INDIRIZZO_9.Name = "lblB200_INDIRIZZO_9";
            this.lblB200_INDIRIZZO_9.Size = new System.Drawing.Size(33, 68);
            this.lblB200_INDIRIZZO_9.TabIndex = 532;
            this.lblB200_INDIRIZZO_9.Text = "9";
            this.lblB200_INDIRIZZO_9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblB200_INDIRIZZO_9.Visible = false;
            // 
            // lblB200_INDIRIZZO_8
            // 
            this.lblB200_INDIRIZZO_8.BackColor = System.Drawing.Color.White;
            this.lblB200_INDIRIZZO_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblB200_INDIRIZZO_8.Location = new System.Drawing.Point(3, 554);
            this.lblB200_INDIRIZZO_8.Name = "lblB200_INDIRIZZO_8";
            this.lblB200_INDIRIZZO_8.Size = new System.Drawing.Size(18, 68);
            this.lblB200_INDIRIZZO_8.TabIndex = 531;
            this.lblB200_INDIRIZZO_8.Text = "8";
            this.lblB200_INDIRIZZO_8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblB200_INDIRIZZO_8.Visible = false;
            // 
            // lblB200_INDIRIZZO_7
            // 
            this.lblB200_INDIRIZZO_7.BackColor = System.Drawing.Color.White;
            this.lblB200_INDIRIZZO_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblB200_INDIRIZZO_7.Location = new System.Drawing.Point(3, 480);
            this.lblB200_INDIRIZZO_7.Name = "lblB200_INDIRIZZO_7";
            this.lblB200_INDIRIZZO_7.Size = new System.Drawing.Size(18, 68);
            this.lblB200_INDIRIZZO_7.TabIndex = 530;
            this.lblB200_INDIRIZZO_7.Text = "7";
            this.lblB200_INDIRIZZO_7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblB200_INDIRIZZO_7.Visible = false;
            // 
            // lblB200_INDIRIZZO_6
            // 
            this.lblB200_INDIRIZZO_6.BackColor = System.Drawing.Color.White;
            this.lblB200_INDIRIZZO_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblB200_INDIRIZZO_6.Location = new System.Drawing.Point(3, 406);
            this.lblB200_INDIRIZZO_6.Name = "lblB200_INDIRIZZO_6";
            this.lblB200_INDIRIZZO_6.Size = new System.Drawing.Size(18, 68);
            this.lblB200_INDIRIZZO_6.TabIndex = 529;
            this.lblB200_INDIRIZZO_6.Text = "6";
            this.lblB200_INDIRIZZO_6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblB200_INDIRIZZO_6.Visible = false;
            // 
            // lblB200_INDIRIZZO_5
            // 
            this.lblB200_INDIRIZZO_5.BackColor = System.Drawing.Color.White;
            this.lblB200_INDIRIZZO_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblB200_INDIRIZZO_5.Location = new System.Drawing.Point(3, 332);
            this.lblB200_INDIRIZZO_5.Name = "lblB200_INDIRIZZO_5";
            this.lblB200_INDIRIZZO_5.Size = new System.Drawing.Size(18, 68);
            this.lblB200_INDIRIZZO_5.TabIndex = 528;
            this.lblB200_INDIRIZZO_5.Text = "5";
            this.lblB200_INDIRIZZO_5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblB200_INDIRIZZO_5.Visible = false;
            // 
            // lblB200_INDIRIZZO_4
            // 
            this.lblB200_INDIRIZZO_4.BackColor = System.Drawing.Color.White;
            this.lblB200_INDIRIZZO_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblB200_INDIRIZZO_4.Location = new System.Drawing.Point(3, 258);
            this.lblB200_INDIRIZZO_4.Name = "lblB200_INDIRIZZO_4";
            this.lblB200_INDIRIZZO_4.Size = new System.Drawing.Size(18, 68);
            this.lblB200_INDIRIZZO_4.TabIndex = 527;
            this.lblB200_INDIRIZZO_4.Text = "4";
            this.lblB200_INDIRIZZO_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblB200_INDIRIZZO_4.Visible = false;
            // 
            // lblB200_INDIRIZZO_3
            // 
            this.lblB200_INDIRIZZO_3.BackColor = System.Drawing.Color.White;
            this.lblB200_INDIRIZZO_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblB200_INDIRIZZO_3.Location = new System.Drawing.Point(3, 184);
            this.lblB200_INDIRIZZO_3.Name = "lblB200_INDIRIZZO_3";
            this.lblB200_INDIRIZZO_3.Size = new System.Drawing.Size(18, 68);
            this.lblB200_INDIRIZZO_3.TabIndex = 526;
            this.lblB200_INDIRIZZO_3.Text = "3";
            this.lblB200_INDIRIZZO_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblB200_INDIRIZZO_3.Visible = false;
            // 
            // lblB200_INDIRIZZO_2
            // 
            this.lblB200_INDIRIZZO_2.BackColor = System.Drawing.Color.White;
            this.lblB200_INDIRIZZO_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblB200_INDIRIZZO_2.Location = new System.Drawing.Point(3, 110);
            this.lblB200_INDIRIZZO_2.Name = "lblB200_INDIRIZZO_2";
            this.lblB200_INDIRIZZO_2.Size = new System.Drawing.Size(18, 68);
            this.lblB200_INDIRIZZO_2.TabIndex = 525;
            this.lblB200_INDIRIZZO_2.Text = "2";
            this.lblB200_INDIRIZZO_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblB200_INDIRIZZO_2.Visible = false;
            // 
            // lblB200_INDIRIZZO_1
            // 
            this.lblB200_INDIRIZZO_1.BackColor = System.Drawing.Color.White;
            this.lblB200_INDIRIZZO_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblB200_INDIRIZZO_1.Location = new System.Drawing.Point(3, 36);
            this.lblB200_INDIRIZZO_1.Name = "lblB200_INDIRIZZO_1";
            this.lblB200_INDIRIZZO_1.Size = new System.Drawing.Size(18, 68);
            this.lblB200_INDIRIZZO_1.TabIndex = 524;
            this.lblB200_INDIRIZZO_1.Text = "1";
            this.lblB200_INDIRIZZO_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblB200_INDIRIZZO_1.Visible = false;
            // 
            // lblInfo1_IB200
            // 
            this.lblInfo1_IB200.BackColor = System.Drawing.Color.White;
            this.lblInfo1_IB200.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo1_IB200.Location = new System.Drawing.Point(8, 6);
            this.lblInfo1_IB200.Name = "lblInfo1_IB200";
            this.lblInfo1_IB200.Size = new System.Drawing.Size(772, 27);
            this.lblInfo1_IB200.TabIndex = 522;
            this.lblInfo1_IB200.Text = "_Questa funzioanlità è disponibile soltanto per i dispositivi con firmware di ver" +
    "sione 1.01 o superiore ";
            // 
            // lblIB200_Modello_16
            // 
            this.lblIB200_Modello_16.BackColor = System.Drawing.Color.White;
            this.lblIB200_Modello_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIB200_Modello_16.Location = new System.Drawing.Point(566, 554);
            this.lblIB200_Modello_16.Name = "lblIB200_Modello_16";
            this.lblIB200_Modello_16.Size = new System.Drawing.Size(113, 17);
            this.lblIB200_Modello_16.TabIndex = 521;
            this.lblIB200_Modello_16.Text = "_IB200/A";
            this.lblIB200_Modello_16.Visible = false;
            // 
            // lblIB200_Modello_15
            // 
            this.lblIB200_Modello_15.BackColor = System.Drawing.Color.White;
            this.lblIB200_Modello_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIB200_Modello_15.Location = new System.Drawing.Point(566, 480);
            this.lblIB200_Modello_15.Name = "lblIB200_Modello_15";
            this.lblIB200_Modello_15.Size = new System.Drawing.Size(113, 17);
            this.lblIB200_Modello_15.TabIndex = 520;
            this.lblIB200_Modello_15.Text = "_IB200/A";
            this.lblIB200_Modello_15.Visible = false;
            // 
            // lblIB200_Modello_14
            // 
            this.lblIB200_Modello_14.BackColor = System.Drawing.Color.White;
            this.lblIB200_Modello_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIB200_Modello_14.Location = new System.Drawing.Point(566, 406);
            this.lblIB200_Modello_14.Name = "lblIB200_Modello_14";
            this.lblIB200_Modello_14.Size = new System.Drawing.Size(113, 17);
            this.lblIB200_Modello_14.TabIndex = 519;
            this.lblIB200_Modello_14.Text = "_IB200/A";
            this.lblIB200_Modello_14.Visible = false;
            // 
            // lblIB200_Modello_13
            // 
            this.lblIB200_Modello_13.BackColor = System.Drawing.Color.White;
            this.lblIB200_Modello_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIB200_Modello_13.Location = new System.Drawing.Point(566, 332);
            this.lblIB200_Modello_13.Name = "lblIB200_Modello_13";
            this.lblIB200_Modello_13.Size = new System.Drawing.Size(113, 17);
            this.lblIB200_Modello_13.TabIndex = 518;
            this.lblIB200_Modello_13.Text = "_IB200/A";
            this.lblIB200_Modello_13.Visible = false;
            // 
            // lblIB200_Modello_12
            // 
            this.lblIB200_Modello_12.BackColor = System.Drawing.Color.White;
            this.lblIB200_Modello_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIB200_Modello_12.Location = new System.Drawing.Point(566, 258);
            this.lblIB200_Modello_12.Name = "lblIB200_Modello_12";
            this.lblIB200_Modello_12.Size = new System.Drawing.Size(113, 17);
            this.lblIB200_Modello_12.TabIndex = 517;
            this.lblIB200_Modello_12.Text = "_IB200/A";
            this.lblIB200_Modello_12.Visible = false;
            // 
            // lblIB200_Modello_11
            // 
            this.lblIB200_Modello_11.BackColor = System.Drawing.Color.White;
            this.lblIB200_Modello_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIB200_Modello_11.Location = new System.Drawing.Point(566, 184);
            this.lblIB200_Modello_11.Name = "lblIB200_Modello_11";
            this.lblIB200_Modello_11.Size = new System.Drawing.Size(113, 17);
            this.lblIB200_Modello_11.TabIndex = 516;
            this.lblIB200_Modello_11.Text = "_IB200/A";
            this.lblIB200_Modello_11.Visible = false;
            // 
            // lblIB200_Modello_10
            // 
            this.lblIB200_Modello_10.BackColor = System.Drawing.Color.White;
            this.lblIB200_Modello_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIB200_Modello_10.Location = new System.Drawing.Point(566, 110);
            this.lblIB200_Modello_10.Name = "lblIB200_Modello_10";
            this.lblIB200_Modello_10.Size = new System.Drawing.Size(113, 17);
            this.lblIB200_Modello_10.TabIndex = 515;
            this.lblIB200_Modello_10.Text = "_IB200/A";
            this.lblIB200_Modello_10.Visible = false;
            // 
            // lblIB200_Modello_9
            // 
            this.lblIB200_Modello_9.BackColor = System.Drawing.Color.White;
            this.lblIB200_Modello_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIB200_Modello_9.Location = new System.Drawing.Point(566, 36);
            this.lblIB200_Modello_9.Name = "lblIB200_Modello_9";
            this.lblIB200_Modello_9.Size = new System.Drawing.Size(113, 17);
            this.lblIB200_Modello_9.TabIndex = 514;
            this.lblIB200_Modello_9.Text = "_IB200/A";
            this.lblIB200_Modello_9.Visible = false;
            // 
            // lblIB200_Modello_8
            // 
            this.lblIB200_Modello_8.BackColor = System.Drawing.Color.White;
            this.lblIB200_Modello_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIB200_Modello_8.Location = new System.Drawing.Point(135, 554);
            this.lblIB200_Modello_8.Name = "lblIB200_Modello_8";
            this.lblIB200_Modello_8.Size = new System.Drawing.Size(113, 17);
            this.lblIB200_Modello_8.TabIndex = 513;
            this.lblIB200_Modello_8.Text = "_IB200/A";
            this.lblIB200_Modello_8.Visible = false;
            // 
            // lblIB200_Modello_7
            // 
            this.lblIB200_Modello_7.BackColor = System.Drawing.Color.White;
            this.lblIB200_Modello_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIB200_Modello_7.Location = new System.Drawing.Point(135, 480);
            this.lblIB200_Modello_7.Name = "lblIB200_Modello_7";
            this.lblIB200_Modello_7.Size = new System.Drawing.Size(113, 17);
            this.lblIB200_Modello_7.TabIndex = 512;
            this.lblIB200_Modello_7.Text = "_IB200/A";
            this.lblIB200_Modello_7.Visible = false;
            // 
            // lblIB200_Modello_6
            // 
            this.lblIB200_Modello_6.BackColor = System.Drawing.Color.White;
            this.lblIB200_Modello_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIB200_Modello_6.Location = new System.Drawing.Point(135, 406);
            this.lblIB200_Modello_6.Name = "lblIB200_Modello_6";
            this.lblIB200_Modello_6.Size = new System.Drawing.Size(113, 17);
            this.lblIB200_Modello_6.TabIndex = 511;
            this.lblIB200_Modello_6.Text = "_IB200/A";
            this.lblIB200_Modello_6.Visible = false;
            // 
            // lblIB200_Modello_5
            // 
            this.lblIB200_Modello_5.BackColor = System.Drawing.Color.White;
            this.lblIB200_Modello_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIB200_Modello_5.Location = new System.Drawing.Point(135, 332);
            this.lblIB200_Modello_5.Name = "lblIB200_Modello_5";
            this.lblIB200_Modello_5.Size = new System.Drawing.Size(113, 17);
            this.lblIB200_Modello_5.TabIndex = 510;
            this.lblIB200_Modello_5.Text = "_IB200/A";
            this.lblIB200_Modello_5.Visible = false;
            // 
            // lblIB200_Modello_4
            // 
            this.lblIB200_Modello_4.BackColor = System.Drawing.Color.White;
            this.lblIB200_Modello_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIB200_Modello_4.Location = new System.Drawing.Point(135, 258);
            this.lblIB200_Modello_4.Name = "lblIB200_Modello_4";
            this.lblIB200_Modello_4.Size = new System.Drawing.Size(113, 17);
            this.lblIB200_Modello_4.TabIndex = 509;
            this.lblIB200_Modello_4.Text = "_IB200/A";
            this.lblIB200_Modello_4.Visible = false;
            // 
            // lblIB200_Modello_3
            // 
            this.lblIB200_Modello_3.BackColor = System.Drawing.Color.White;
            this.lblIB200_Modello_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIB200_Modello_3.Location = new System.Drawing.Point(135, 184);
            this.lblIB200_Modello_3.Name = "lblIB200_Modello_3";
            this.lblIB200_Modello_3.Size = new System.Drawing.Size(113, 17);
            this.lblIB200_Modello_3.TabIndex = 508;
            this.lblIB200_Modello_3.Text = "_IB200/A";
            this.lblIB200_Modello_3.Visible = false;
            // 
            // lblIB200_Modello_2
            // 
            this.lblIB200_Modello_2.BackColor = System.Drawing.Color.White;
            this.lblIB200_Modello_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIB200_Modello_2.Location = new System.Drawing.Point(135, 110);
            this.lblIB200_Modello_2.Name = "lblIB200_Modello_2";
            this.lblIB200_Modello_2.Size = new System.Drawing.Size(113, 17);
            this.lblIB200_Modello_2.TabIndex = 507;
            this.lblIB200_Modello_2.Text = "_IB200/A";
            this.lblIB200_Modello_2.Visible = false;
            // 
            // lblIB200_Modello_1
            // 
            this.lblIB200_Modello_1.BackColor = System.Drawing.Color.White;
            this.lblIB200_Modello_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIB200_Modello_1.Location = new System.Drawing.Point(135, 36);
            this.lblIB200_Modello_1.Name = "lblIB200_Modello_1";
            this.lblIB200_Modello_1.Size = new System.Drawing.Size(113, 17);
            this.lblIB200_Modello_1.TabIndex = 506;
            this.lblIB200_Modello_1.Text = "_IB200/A (1)";
            this.lblIB200_Modello_1.Visible = false;
            // 
            // lblCorrenteOUT_16
            // 
            this.lblCorrenteOUT_16.BackColor = System.Drawing.Color.White;
            this.lblCorrenteOUT_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorrenteOUT_16.Location = new System.Drawing.Point(691, 594);
            this.lblCorrenteOUT_16.Name = "lblCorrenteOUT_16";
            this.lblCorrenteOUT_16.Size = new System.Drawing.Size(159, 17);
            this.lblCorrenteOUT_16.TabIndex = 505;
            this.lblCorrenteOUT_16.Text = "_Corrente OUT";
            this.lblCorrenteOUT_16.Visible = false;
            // 
            // lblCorrenteIN_16
            // 
            this.lblCorrenteIN_16.BackColor = System.Drawing.Color.White;
            this.lblCorrenteIN_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorrenteIN_16.Location = new System.Drawing.Point(564, 594);
            this.lblCorrenteIN_16.Name = "lblCorrenteIN_16";
            this.lblCorrenteIN_16.Size = new System.Drawing.Size(113, 17);
            this.lblCorrenteIN_16.TabIndex = 504;
            this.lblCorrenteIN_16.Text = "_Corrente IN";
            this.lblCorrenteIN_16.Visible = false;
            // 
            // lblTensioneIN_16
            // 
            this.lblTensioneIN_16.BackColor = System.Drawing.Color.White;
            this.lblTensioneIN_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTensioneIN_16.Location = new System.Drawing.Point(564, 574);
            this.lblTensioneIN_16.Name = "lblTensioneIN_16";
            this.lblTensioneIN_16.Size = new System.Drawing.Size(113, 17);
            this.lblTensioneIN_16.TabIndex = 503;
            this.lblTensioneIN_16.Text = "_Tensione IN";
            this.lblTensioneIN_16.Visible = false;
            // 
            // lblCorrenteOUT_15
            // 
            this.lblCorrenteOUT_15.BackColor = System.Drawing.Color.White;
            this.lblCorrenteOUT_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorrenteOUT_15.Location = new System.Drawing.Point(691, 520);
            this.lblCorrenteOUT_15.Name = "lblCorrenteOUT_15";
            this.lblCorrenteOUT_15.Size = new System.Drawing.Size(159, 17);
            this.lblCorrenteOUT_15.TabIndex = 502;
            this.lblCorrenteOUT_15.Text = "_Corrente OUT";
            this.lblCorrenteOUT_15.Visible = false;
            // 
            // lblCorrenteIN_15
            // 
            this.lblCorrenteIN_15.BackColor = System.Drawing.Color.White;
            this.lblCorrenteIN_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorrenteIN_15.Location = new System.Drawing.Point(566, 520);
            this.lblCorrenteIN_15.Name = "lblCorrenteIN_15";
            this.lblCorrenteIN_15.Size = new System.Drawing.Size(113, 17);
            this.lblCorrenteIN_15.TabIndex = 501;
            this.lblCorrenteIN_15.Text = "_Corrente IN";
            this.lblCorrenteIN_15.Visible = false;
            // 
            // lblTensioneIN_15
            // 
            this.lblTensioneIN_15.BackColor = System.Drawing.Color.White;
            this.lblTensioneIN_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTensioneIN_15.Location = new System.Drawing.Point(566, 500);
            this.lblTensioneIN_15.Name = "lblTensioneIN_15";
            this.lblTensioneIN_15.Size = new System.Drawing.Size(113, 17);
            this.lblTensioneIN_15.TabIndex = 500;
            this.lblTensioneIN_15.Text = "_Tensione IN";
            this.lblTensioneIN_15.Visible = false;
            // 
            // lblCorrenteOUT_14
            // 
            this.lblCorrenteOUT_14.BackColor = System.Drawing.Color.White;
            this.lblCorrenteOUT_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorrenteOUT_14.Location = new System.Drawing.Point(691, 446);
            this.lblCorrenteOUT_14.Name = "lblCorrenteOUT_14";
            this.lblCorrenteOUT_14.Size = new System.Drawing.Size(159, 17);
            this.lblCorrenteOUT_14.TabIndex = 499;
            this.lblCorrenteOUT_14.Text = "_Corrente OUT";
            this.lblCorrenteOUT_14.Visible = false;
            // 
            // lblCorrenteIN_14
            // 
            this.lblCorrenteIN_14.BackColor = System.Drawing.Color.White;
            this.lblCorrenteIN_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorrenteIN_14.Location = new System.Drawing.Point(564, 446);
            this.lblCorrenteIN_14.Name = "lblCorrenteIN_14";
            this.lblCorrenteIN_14.Size = new System.Drawing.Size(113, 17);
            this.lblCorrenteIN_14.TabIndex = 498;
            this.lblCorrenteIN_14.Text = "_Corrente IN";
            this.lblCorrenteIN_14.Visible = false;
            // 
            // lblTensioneIN_14
            // 
            this.lblTensioneIN_14.BackColor = System.Drawing.Color.White;
            this.lblTensioneIN_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTensioneIN_14.Location = new System.Drawing.Point(564, 426);
            this.lblTensioneIN_14.Name = "lblTensioneIN_14";
            this.lblTensioneIN_14.Size = new System.Drawing.Size(113, 17);
            this.lblTensioneIN_14.TabIndex = 497;
            this.lblTensioneIN_14.Text = "_Tensione IN";
            this.lblTensioneIN_14.Visible = false;
            // 
            // lblCorrenteOUT_13
            // 
            this.lblCorrenteOUT_13.BackColor = System.Drawing.Color.White;
            this.lblCorrenteOUT_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorrenteOUT_13.Location = new System.Drawing.Point(691, 372);
            this.lblCorrenteOUT_13.Name = "lblCorrenteOUT_13";
            this.lblCorrenteOUT_13.Size = new System.Drawing.Size(159, 17);
            this.lblCorrenteOUT_13.TabIndex = 496;
            this.lblCorrenteOUT_13.Text = "_Corrente OUT";
            this.lblCorrenteOUT_13.Visible = false;
            // 
            // lblCorrenteIN_13
            // 
            this.lblCorrenteIN_13.BackColor = System.Drawing.Color.White;
            this.lblCorrenteIN_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorrenteIN_13.Location = new System.Drawing.Point(565, 372);
            this.lblCorrenteIN_13.Name = "lblCorrenteIN_13";
            this.lblCorrenteIN_13.Size = new System.Drawing.Size(113, 17);
            this.lblCorrenteIN_13.TabIndex = 495;
            this.lblCorrenteIN_13.Text = "_Corrente IN";
            this.lblCorrenteIN_13.Visible = false;
            // 
            // lblTensioneIN_13
            // 
            this.lblTensioneIN_13.BackColor = System.Drawing.Color.White;
            this.lblTensioneIN_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTensioneIN_13.Location = new System.Drawing.Point(565, 352);
            this.lblTensioneIN_13.Name = "lblTensioneIN_13";
            this.lblTensioneIN_13.Size = new System.Drawing.Size(113, 17);
            this.lblTensioneIN_13.TabIndex = 494;
            this.lblTensioneIN_13.Text = "_Tensione IN";
            this.lblTensioneIN_13.Visible = false;
            // 
            // lblCorrenteOUT_12
            // 
            this.lblCorrenteOUT_12.BackColor = System.Drawing.Color.White;
            this.lblCorrenteOUT_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorrenteOUT_12.Location = new System.Drawing.Point(691, 298);
            this.lblCorrenteOUT_12.Name = "lblCorrenteOUT_12";
            this.lblCorrenteOUT_12.Size = new System.Drawing.Size(159, 17);
            this.lblCorrenteOUT_12.TabIndex = 493;
            this.lblCorrenteOUT_12.Text = "_Corrente OUT";
            this.lblCorrenteOUT_12.Visible = false;
            // 
            // lblCorrenteIN_12
            // 
            this.lblCorrenteIN_12.BackColor = System.Drawing.Color.White;
            this.lblCorrenteIN_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorrenteIN_12.Location = new System.Drawing.Point(564, 298);
            this.lblCorrenteIN_12.Name = "lblCorrenteIN_12";
            this.lblCorrenteIN_12.Size = new System.Drawing.Size(113, 17);
            this.lblCorrenteIN_12.TabIndex = 492;
            this.lblCorrenteIN_12.Text = "_Corrente IN";
            this.lblCorrenteIN_12.Visible = false;
            // 
            // lblTensioneIN_12
            // 
            this.lblTensioneIN_12.BackColor = System.Drawing.Color.White;
            this.lblTensioneIN_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTensioneIN_12.Location = new System.Drawing.Point(564, 278);
            this.lblTensioneIN_12.Name = "lblTensioneIN_12";
            this.lblTensioneIN_12.Size = new System.Drawing.Size(113, 17);
            this.lblTensioneIN_12.TabIndex = 491;
            this.lblTensioneIN_12.Text = "_Tensione IN";
            this.lblTensioneIN_12.Visible = false;
            // 
            // lblCorrenteOUT_11
            // 
            this.lblCorrenteOUT_11.BackColor = System.Drawing.Color.White;
            this.lblCorrenteOUT_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorrenteOUT_11.Location = new System.Drawing.Point(691, 224);
            this.lblCorrenteOUT_11.Name = "lblCorrenteOUT_11";
            this.lblCorrenteOUT_11.Size = new System.Drawing.Size(159, 17);
            this.lblCorrenteOUT_11.TabIndex = 490;
            this.lblCorrenteOUT_11.Text = "_Corrente OUT";
            this.lblCorrenteOUT_11.Visible = false;
            // 
            // lblCorrenteIN_11
            // 
            this.lblCorrenteIN_11.BackColor = System.Drawing.Color.White;
            this.lblCorrenteIN_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorrenteIN_11.Location = new System.Drawing.Point(564, 224);
            this.lblCorrenteIN_11.Name = "lblCorrenteIN_11";
            this.lblCorrenteIN_11.Size = new System.Drawing.Size(113, 17);
            this.lblCorrenteIN_11.TabIndex = 489;
            this.lblCorrenteIN_11.Text = "_Corrente IN";
            this.lblCorrenteIN_11.Visible = false;
            // 
            // lblTensioneIN_11
            // 
            this.lblTensioneIN_11.BackColor = System.Drawing.Color.White;
            this.lblTensioneIN_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTensioneIN_11.Location = new System.Drawing.Point(564, 204);
            this.lblTensioneIN_11.Name = "lblTensioneIN_11";
            this.lblTensioneIN_11.Size = new System.Drawing.Size(113, 17);
            this.lblTensioneIN_11.TabIndex = 488;
            this.lblTensioneIN_11.Text = "_Tensione IN";
            this.lblTensioneIN_11.Visible = false;
            // 
            // lblCorrenteOUT_10
            // 
            this.lblCorrenteOUT_10.BackColor = System.Drawing.Color.White;
            this.lblCorrenteOUT_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorrenteOUT_10.Location = new System.Drawing.Point(691, 150);
            this.lblCorrenteOUT_10.Name = "lblCorrenteOUT_10";
            this.lblCorrenteOUT_10.Size = new System.Drawing.Size(159, 17);
            this.lblCorrenteOUT_10.TabIndex = 487;
            this.lblCorrenteOUT_10.Text = "_Corrente OUT";
            this.lblCorrenteOUT_10.Visible = false;
            // 
            // lblCorrenteIN_10
            // 
            this.lblCorrenteIN_10.BackColor = System.Drawing.Color.White;
            this.lblCorrenteIN_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorrenteIN_10.Location = new System.Drawing.Point(564, 150);
            this.lblCorrenteIN_10.Name = "lblCorrenteIN_10";
            this.lblCorrenteIN_10.Size = new System.Drawing.Size(113, 17);
            this.lblCorrenteIN_10.TabIndex = 486;
            this.lblCorrenteIN_10.Text = "_Corrente IN";
            this.lblCorrenteIN_10.Visible = false;
            // 
            // lblTensioneIN_10
            // 
            this.lblTensioneIN_10.BackColor = System.Drawing.Color.White;
            this.lblTensioneIN_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTensioneIN_10.Location = new System.Drawing.Point(564, 130);
            this.lblTensioneIN_10.Name = "lblTensioneIN_10";
            this.lblTensioneIN_10.Size = new System.Drawing.Size(113, 17);
            this.lblTensioneIN_10.TabIndex = 485;
            this.lblTensioneIN_10.Text = "_Tensione IN";
            this.lblTensioneIN_10.Visible = false;
            // 
            // lblCorrenteOUT_9
            // 
            this.lblCorrenteOUT_9.BackColor = System.Drawing.Color.White;
            this.lblCorrenteOUT_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorrenteOUT_9.Location = new System.Drawing.Point(691, 76);
            this.lblCorrenteOUT_9.Name = "lblCorrenteOUT_9";
            this.lblCorrenteOUT_9.Size = new System.Drawing.Size(159, 17);
            this.lblCorrenteOUT_9.TabIndex = 484;
            this.lblCorrenteOUT_9.Text = "_Corrente OUT";
            this.lblCorrenteOUT_9.Visible = false;
            // 
            // lblCorrenteIN_9
            // 
            this.lblCorrenteIN_9.BackColor = System.Drawing.Color.White;
            this.lblCorrenteIN_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorrenteIN_9.Location = new System.Drawing.Point(565, 76);
            this.lblCorrenteIN_9.Name = "lblCorrenteIN_9";
            this.lblCorrenteIN_9.Size = new System.Drawing.Size(113, 17);
            this.lblCorrenteIN_9.TabIndex = 483;
            this.lblCorrenteIN_9.Text = "_Corrente IN";
            this.lblCorrenteIN_9.Visible = false;
            // 
            // lblTensioneIN_9
            // 
            this.lblTensioneIN_9.BackColor = System.Drawing.Color.White;
            this.lblTensioneIN_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTensioneIN_9.Location = new System.Drawing.Point(565, 56);
            this.lblTensioneIN_9.Name = "lblTensioneIN_9";
            this.lblTensioneIN_9.Size = new System.Drawing.Size(113, 17);
            this.lblTensioneIN_9.TabIndex = 482;
            this.lblTensioneIN_9.Text = "_Tensione IN";
            this.lblTensioneIN_9.Visible = false;
            // 
            // lblCorrenteOUT_8
            // 
            this.lblCorrenteOUT_8.BackColor = System.Drawing.Color.White;
            this.lblCorrenteOUT_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorrenteOUT_8.Location = new System.Drawing.Point(255, 594);
            this.lblCorrenteOUT_8.Name = "lblCorrenteOUT_8";
            this.lblCorrenteOUT_8.Size = new System.Drawing.Size(159, 17);
            this.lblCorrenteOUT_8.TabIndex = 481;
            this.lblCorrenteOUT_8.Text = "_Corrente OUT";
            this.lblCorrenteOUT_8.Visible = false;
            // 
            // lblCorrenteIN_8
            // 
            this.lblCorrenteIN_8.BackColor = System.Drawing.Color.White;
            this.lblCorrenteIN_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorrenteIN_8.Location = new System.Drawing.Point(133, 594);
            this.lblCorrenteIN_8.Name = "lblCorrenteIN_8";
            this.lblCorrenteIN_8.Size = new System.Drawing.Size(113, 17);
            this.lblCorrenteIN_8.TabIndex = 480;
            this.lblCorrenteIN_8.Text = "_Corrente IN";
            this.lblCorrenteIN_8.Visible = false;
            // 
            // lblTensioneIN_8
            // 
            this.lblTensioneIN_8.BackColor = System.Drawing.Color.White;
            this.lblTensioneIN_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTensioneIN_8.Location = new System.Drawing.Point(133, 574);
            this.lblTensioneIN_8.Name = "lblTensioneIN_8";
            this.lblTensioneIN_8.Size = new System.Drawing.Size(113, 17);
            this.lblTensioneIN_8.TabIndex = 479;
            this.lblTensioneIN_8.Text = "_Tensione IN";
            this.lblTensioneIN_8.Visible = false;
            // 
            // lblCorrenteOUT_7
            // 
            this.lblCorrenteOUT_7.BackColor = System.Drawing.Color.White;
            this.lblCorrenteOUT_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorrenteOUT_7.Location = new System.Drawing.Point(255, 520);
            this.lblCorrenteOUT_7.Name = "lblCorrenteOUT_7";
            this.lblCorrenteOUT_7.Size = new System.Drawing.Size(159, 17);
            this.lblCorrenteOUT_7.TabIndex = 478;
            this.lblCorrenteOUT_7.Text = "_Corrente OUT";
            this.lblCorrenteOUT_7.Visible = false;
            // 
            // lblCorrenteIN_7
            // 
            this.lblCorrenteIN_7.BackColor = System.Drawing.Color.White;
            this.lblCorrenteIN_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorrenteIN_7.Location = new System.Drawing.Point(135, 520);
            this.lblCorrenteIN_7.Name = "lblCorrenteIN_7";
            this.lblCorrenteIN_7.Size = new System.Drawing.Size(113, 17);
            this.lblCorrenteIN_7.TabIndex = 477;
            this.lblCorrenteIN_7.Text = "_Corrente IN";
            this.lblCorrenteIN_7.Visible = false;
            // 
            // lblTensioneIN_7
            // 
            this.lblTensioneIN_7.BackColor = System.Drawing.Color.White;
            this.lblTensioneIN_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTensioneIN_7.Location = new System.Drawing.Point(135, 500);
            this.lblTensioneIN_7.Name = "lblTensioneIN_7";
            this.lblTensioneIN_7.Size = new System.Drawing.Size(113, 17);
            this.lblTensioneIN_7.TabIndex = 476;
            this.lblTensioneIN_7.Text = "_Tensione IN";
            this.lblTensioneIN_7.Visible = false;
            // 
            // lblCorrenteOUT_6
            // 
            this.lblCorrenteOUT_6.BackColor = System.Drawing.Color.White;
            this.lblCorrenteOUT_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorrenteOUT_6.Location = new System.Drawing.Point(255, 446);
            this.lblCorrenteOUT_6.Name = "lblCorrenteOUT_6";
            this.lblCorrenteOUT_6.Size = new System.Drawing.Size(159, 17);
            this.lblCorrenteOUT_6.TabIndex = 475;
            this.lblCorrenteOUT_6.Text = "_Corrente OUT";
            this.lblCorrenteOUT_6.Visible = false;
            // 
            // lblCorrenteIN_6
            // 
            this.lblCorrenteIN_6.BackColor = System.Drawing.Color.White;
            this.lblCorrenteIN_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorrenteIN_6.Location = new System.Drawing.Point(133, 446);
            this.lblCorrenteIN_6.Name = "lblCorrenteIN_6";
            this.lblCorrenteIN_6.Size = new System.Drawing.Size(113, 17);
            this.lblCorrenteIN_6.TabIndex = 474;
            this.lblCorrenteIN_6.Text = "_Corrente IN";
            this.lblCorrenteIN_6.Visible = false;
            // 
            // lblTensioneIN_6
            // 
            this.lblTensioneIN_6.BackColor = System.Drawing.Color.White;
            this.lblTensioneIN_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTensioneIN_6.Location = new System.Drawing.Point(133, 426);
            this.lblTensioneIN_6.Name = "lblTensioneIN_6";
            this.lblTensioneIN_6.Size = new System.Drawing.Size(113, 17);
            this.lblTensioneIN_6.TabIndex = 473;
            this.lblTensioneIN_6.Text = "_Tensione IN";
            this.lblTensioneIN_6.Visible = false;
            // 
            // lblCorrenteOUT_5
            // 
            this.lblCorrenteOUT_5.BackColor = System.Drawing.Color.White;
            this.lblCorrenteOUT_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorrenteOUT_5.Location = new System.Drawing.Point(255, 372);
            this.lblCorrenteOUT_5.Name = "lblCorrenteOUT_5";
            this.lblCorrenteOUT_5.Size = new System.Drawing.Size(159, 17);
            this.lblCorrenteOUT_5.TabIndex = 472;
            this.lblCorrenteOUT_5.Text = "_Corrente OUT";
            this.lblCorrenteOUT_5.Visible = false;
            // 
            // lblCorrenteIN_5
            // 
            this.lblCorrenteIN_5.BackColor = System.Drawing.Color.White;
            this.lblCorrenteIN_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorrenteIN_5.Location = new System.Drawing.Point(134, 372);
            this.lblCorrenteIN_5.Name = "lblCorrenteIN_5";
            this.lblCorrenteIN_5.Size = new System.Drawing.Size(113, 17);
            this.lblCorrenteIN_5.TabIndex = 471;
            this.lblCorrenteIN_5.Text = "_Corrente IN";
            this.lblCorrenteIN_5.Visible = false;
            // 
            // lblTensioneIN_5
            // 
            this.lblTensioneIN_5.BackColor = System.Drawing.Color.White;
            this.lblTensioneIN_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTensioneIN_5.Location = new System.Drawing.Point(134, 352);
            this.lblTensioneIN_5.Name = "lblTensioneIN_5";
            this.lblTensioneIN_5.Size = new System.Drawing.Size(113, 17);
            this.lblTensioneIN_5.TabIndex = 470;
            this.lblTensioneIN_5.Text = "_Tensione IN";
            this.lblTensioneIN_5.Visible = false;
            // 
            // lblCorrenteOUT_4
            // 
            this.lblCorrenteOUT_4.BackColor = System.Drawing.Color.White;
            this.lblCorrenteOUT_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorrenteOUT_4.Location = new System.Drawing.Point(255, 298);
            this.lblCorrenteOUT_4.Name = "lblCorrenteOUT_4";
            this.lblCorrenteOUT_4.Size = new System.Drawing.Size(159, 17);
            this.lblCorrenteOUT_4.TabIndex = 469;
            this.lblCorrenteOUT_4.Text = "_Corrente OUT";
            this.lblCorrenteOUT_4.Visible = false;
            // 
            // lblCorrenteIN_4
            // 
            this.lblCorrenteIN_4.BackColor = System.Drawing.Color.White;
            this.lblCorrenteIN_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorrenteIN_4.Location = new System.Drawing.Point(133, 298);
            this.lblCorrenteIN_4.Name = "lblCorrenteIN_4";
            this.lblCorrenteIN_4.Size = new System.Drawing.Size(113, 17);
            this.lblCorrenteIN_4.TabIndex = 468;
            this.lblCorrenteIN_4.Text = "_Corrente IN";
            this.lblCorrenteIN_4.Visible = false;
            // 
            // lblTensioneIN_4
            // 
            this.lblTensioneIN_4.BackColor = System.Drawing.Color.White;
            this.lblTensioneIN_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTensioneIN_4.Location = new System.Drawing.Point(133, 278);
            this.lblTensioneIN_4.Name = "lblTensioneIN_4";
            this.lblTensioneIN_4.Size = new System.Drawing.Size(113, 17);
            this.lblTensioneIN_4.TabIndex = 467;
            this.lblTensioneIN_4.Text = "_Tensione IN";
            this.lblTensioneIN_4.Visible = false;
            // 
            // lblCorrenteOUT_3
            // 
            this.lblCorrenteOUT_3.BackColor = System.Drawing.Color.White;
            this.lblCorrenteOUT_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorrenteOUT_3.Location = new System.Drawing.Point(255, 224);
            this.lblCorrenteOUT_3.Name = "lblCorrenteOUT_3";
            this.lblCorrenteOUT_3.Size = new System.Drawing.Size(159, 17);
            this.lblCorrenteOUT_3.TabIndex = 466;
            this.lblCorrenteOUT_3.Text = "_Corrente OUT";
            this.lblCorrenteOUT_3.Visible = false;
            // 
            // lblCorrenteIN_3
            // 
            this.lblCorrenteIN_3.BackColor = System.Drawing.Color.White;
            this.lblCorrenteIN_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorrenteIN_3.Location = new System.Drawing.Point(133, 224);
            this.lblCorrenteIN_3.Name = "lblCorrenteIN_3";
            this.lblCorrenteIN_3.Size = new System.Drawing.Size(113, 17);
            this.lblCorrenteIN_3.TabIndex = 465;
            this.lblCorrenteIN_3.Text = "_Corrente IN";
            this.lblCorrenteIN_3.Visible = false;
            // 
            // lblTensioneIN_3
            // 
            this.lblTensioneIN_3.BackColor = System.Drawing.Color.White;
            this.lblTensioneIN_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTensioneIN_3.Location = new System.Drawing.Point(133, 204);
            this.lblTensioneIN_3.Name = "lblTensioneIN_3";
            this.lblTensioneIN_3.Size = new System.Drawing.Size(113, 17);
            this.lblTensioneIN_3.TabIndex = 464;
            this.lblTensioneIN_3.Text = "_Tensione IN";
            this.lblTensioneIN_3.Visible = false;
            // 
            // lblCorrenteOUT_2
            // 
            this.lblCorrenteOUT_2.BackColor = System.Drawing.Color.White;
            this.lblCorrenteOUT_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorrenteOUT_2.Location = new System.Drawing.Point(255, 150);
            this.lblCorrenteOUT_2.Name = "lblCorrenteOUT_2";
            this.lblCorrenteOUT_2.Size = new System.Drawing.Size(159, 17);
            this.lblCorrenteOUT_2.TabIndex = 463;
            this.lblCorrenteOUT_2.Text = "_Corrente OUT";
            this.lblCorrenteOUT_2.Visible = false;
            // 
            // lblCorrenteIN_2
            // 
            this.lblCorrenteIN_2.BackColor = System.Drawing.Color.White;
            this.lblCorrenteIN_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorrenteIN_2.Location = new System.Drawing.Point(133, 150);
            this.lblCorrenteIN_2.Name = "lblCorrenteIN_2";
            this.lblCorrenteIN_2.Size = new System.Drawing.Size(113, 17);
            this.lblCorrenteIN_2.TabIndex = 462;
            this.lblCorrenteIN_2.Text = "_Corrente IN";
            this.lblCorrenteIN_2.Visible = false;
            // 
            // lblTensioneIN_2
            // 
            this.lblTensioneIN_2.BackColor = System.Drawing.Color.White;
            this.lblTensioneIN_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTensioneIN_2.Location = new System.Drawing.Point(133, 130);
            this.lblTensioneIN_2.Name = "lblTensioneIN_2";
            this.lblTensioneIN_2.Size = new System.Drawing.Size(113, 17);
            this.lblTensioneIN_2.TabIndex = 461;
            this.lblTensioneIN_2.Text = "_Tensione IN";
            this.lblTensioneIN_2.Visible = false;
            // 
            // lblCorrenteOUT_1
            // 
            this.lblCorrenteOUT_1.BackColor = System.Drawing.Color.White;
            this.lblCorrenteOUT_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorrenteOUT_1.Location = new System.Drawing.Point(255, 76);
            this.lblCorrenteOUT_1.Name = "lblCorrenteOUT_1";
            this.lblCorrenteOUT_1.Size = new System.Drawing.Size(159, 17);
            this.lblCorrenteOUT_1.TabIndex = 460;
            this.lblCorrenteOUT_1.Text = "_Corrente OUT";
            this.lblCorrenteOUT_1.Visible = false;
            // 
            // lblCorrenteIN_1
            // 
            this.lblCorrenteIN_1.BackColor = System.Drawing.Color.White;
            this.lblCorrenteIN_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCorrenteIN_1.Location = new System.Drawing.Point(134, 76);
            this.lblCorrenteIN_1.Name = "lblCorrenteIN_1";
            this.lblCorrenteIN_1.Size = new System.Drawing.Size(113, 17);
            this.lblCorrenteIN_1.TabIndex = 459;
            this.lblCorrenteIN_1.Text = "_Corrente IN";
            this.lblCorrenteIN_1.Visible = false;
            // 
            // lblTensioneIN_1
            // 
            this.lblTensioneIN_1.BackColor = System.Drawing.Color.White;
            this.lblTensioneIN_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTensioneIN_1.Location = new System.Drawing.Point(134, 56);
            this.lblTensioneIN_1.Name = "lblTensioneIN_1";
            this.lblTensioneIN_1.Size = new System.Drawing.Size(113, 17);
            this.lblTensioneIN_1.TabIndex = 458;
            this.lblTensioneIN_1.Text = "_Tensione IN";
            this.lblTensioneIN_1.Visible = false;
            // 
            // pbIB200_Isol_16
            // 
            this.pbIB200_Isol_16.InitialImage = null;
            this.pbIB200_Isol_16.Location = new System.Drawing.Point(767, 554);
            this.pbIB200_Isol_16.Name = "pbIB200_Isol_16";
            this.pbIB200_Isol_16.Size = new System.Drawing.Size(15, 15);
            this.pbIB200_Isol_16.TabIndex = 457;
            this.pbIB200_Isol_16.TabStop = false;
            this.pbIB200_Isol_16.Visible = false;
            // 
            // pbIB200_Isol_15
            // 
            this.pbIB200_Isol_15.InitialImage = null;
            this.pbIB200_Isol_15.Location = new System.Drawing.Point(767, 480);
            this.pbIB200_Isol_15.Name = "pbIB200_Isol_15";
            this.pbIB200_Isol_15.Size = new System.Drawing.Size(15, 15);
            this.pbIB200_Isol_15.TabIndex = 456;
            this.pbIB200_Isol_15.TabStop = false;
            this.pbIB200_Isol_15.Visible = false;
            // 
            // pbIB200_Isol_14
            // 
            this.pbIB200_Isol_14.InitialImage = null;
            this.pbIB200_Isol_14.Location = new System.Drawing.Point(767, 406);
            this.pbIB200_Isol_14.Name = "pbIB200_Isol_14";
            this.pbIB200_Isol_14.Size = new System.Drawing.Size(15, 15);
            this.pbIB200_Isol_14.TabIndex = 455;
            this.pbIB200_Isol_14.TabStop = false;
            this.pbIB200_Isol_14.Visible = false;
            // 
            // pbIB200_Isol_13
            // 
            this.pbIB200_Isol_13.InitialImage = null;
            this.pbIB200_Isol_13.Location = new System.Drawing.Point(767, 332);
            this.pbIB200_Isol_13.Name = "pbIB200_Isol_13";
            this.pbIB200_Isol_13.Size = new System.Drawing.Size(15, 15);
            this.pbIB200_Isol_13.TabIndex = 454;
            this.pbIB200_Isol_13.TabStop = false;
            this.pbIB200_Isol_13.Visible = false;
            // 
            // pbIB200_Isol_12
            // 
            this.pbIB200_Isol_12.InitialImage = null;
            this.pbIB200_Isol_12.Location = new System.Drawing.Point(767, 258);
            this.pbIB200_Isol_12.Name = "pbIB200_Isol_12";
            this.pbIB200_Isol_12.Size = new System.Drawing.Size(15, 15);
            this.pbIB200_Isol_12.TabIndex = 453;
            this.pbIB200_Isol_12.TabStop = false;
            this.pbIB200_Isol_12.Visible = false;
            // 
            // pbIB200_Isol_11
            // 
            this.pbIB200_Isol_11.InitialImage = null;
            this.pbIB200_Isol_11.Location = new System.Drawing.Point(767, 184);
            this.pbIB200_Isol_11.Name = "pbIB200_Isol_11";
            this.pbIB200_Isol_11.Size = new System.Drawing.Size(15, 15);
            this.pbIB200_Isol_11.TabIndex = 452;
            this.pbIB200_Isol_11.TabStop = false;
            this.pbIB200_Isol_11.Visible = false;
            // 
            // pbIB200_Isol_10
            // 
            this.pbIB200_Isol_10.InitialImage = null;
            this.pbIB200_Isol_10.Location = new System.Drawing.Point(767, 110);
            this.pbIB200_Isol_10.Name = "pbIB200_Isol_10";
            this.pbIB200_Isol_10.Size = new System.Drawing.Size(15, 15);
            this.pbIB200_Isol_10.TabIndex = 451;
            this.pbIB200_Isol_10.TabStop = false;
            this.pbIB200_Isol_10.Visible = false;
            // 
            // pbIB200_Isol_9
            // 
            this.pbIB200_Isol_9.InitialImage = null;
            this.pbIB200_Isol_9.Location = new System.Drawing.Point(767, 36);
            this.pbIB200_Isol_9.Name = "pbIB200_Isol_9";
            this.pbIB200_Isol_9.Size = new System.Drawing.Size(15, 15);
            this.pbIB200_Isol_9.TabIndex = 450;
            this.pbIB200_Isol_9.TabStop = false;
            this.pbIB200_Isol_9.Visible = false;
            // 
            // pbIB200_Isol_8
            // 
            this.pbIB200_Isol_8.InitialImage = null;
            this.pbIB200_Isol_8.Location = new System.Drawing.Point(332, 554);
            this.pbIB200_Isol_8.Name = "pbIB200_Isol_8";
            this.pbIB200_Isol_8.Size = new System.Drawing.Size(15, 15);
            this.pbIB200_Isol_8.TabIndex = 449;
            this.pbIB200_Isol_8.TabStop = false;
            this.pbIB200_Isol_8.Visible = false;
            // 
            // pbIB200_Isol_7
            // 
            this.pbIB200_Isol_7.InitialImage = null;
            this.pbIB200_Isol_7.Location = new System.Drawing.Point(332, 480);
            this.pbIB200_Isol_7.Name = "pbIB200_Isol_7";
            this.pbIB200_Isol_7.Size = new System.Drawing.Size(15, 15);
            this.pbIB200_Isol_7.TabIndex = 448;
            this.pbIB200_Isol_7.TabStop = false;
            this.pbIB200_Isol_7.Visible = false;
            // 
            // pbIB200_Isol_6
            // 
            this.pbIB200_Isol_6.InitialImage = null;
            this.pbIB200_Isol_6.Location = new System.Drawing.Point(332, 406);
            this.pbIB200_Isol_6.Name = "pbIB200_Isol_6";
            this.pbIB200_Isol_6.Size = new System.Drawing.Size(15, 15);
            this.pbIB200_Isol_6.TabIndex = 447;
            this.pbIB200_Isol_6.TabStop = false;
            this.pbIB200_Isol_6.Visible = false;
            // 
            // pbIB200_Isol_5
            // 
            this.pbIB200_Isol_5.InitialImage = null;
            this.pbIB200_Isol_5.Location = new System.Drawing.Point(332, 332);
            this.pbIB200_Isol_5.Name = "pbIB200_Isol_5";
            this.pbIB200_Isol_5.Size = new System.Drawing.Size(15, 15);
            this.pbIB200_Isol_5.TabIndex = 446;
            this.pbIB200_Isol_5.TabStop = false;
            this.pbIB200_Isol_5.Visible = false;
            // 
            // pbIB200_Isol_4
            // 
            this.pbIB200_Isol_4.InitialImage = null;
            this.pbIB200_Isol_4.Location = new System.Drawing.Point(332, 258);
            this.pbIB200_Isol_4.Name = "pbIB200_Isol_4";
            this.pbIB200_Isol_4.Size = new System.Drawing.Size(15, 15);
            this.pbIB200_Isol_4.TabIndex = 445;
            this.pbIB200_Isol_4.TabStop = false;
            this.pbIB200_Isol_4.Visible = false;
            // 
            // pbIB200_Isol_3
            // 
            this.pbIB200_Isol_3.InitialImage = null;
            this.pbIB200_Isol_3.Location = new System.Drawing.Point(332, 184);
            this.pbIB200_Isol_3.Name = "pbIB200_Isol_3";
            this.pbIB200_Isol_3.Size = new System.Drawing.Size(15, 15);
            this.pbIB200_Isol_3.TabIndex = 444;
            this.pbIB200_Isol_3.TabStop = false;
            this.pbIB200_Isol_3.Visible = false;
            // 
            // pbIB200_Isol_2
            // 
            this.pbIB200_Isol_2.InitialImage = null;
            this.pbIB200_Isol_2.Location = new System.Drawing.Point(332, 110);
            this.pbIB200_Isol_2.Name = "pbIB200_Isol_2";
            this.pbIB200_Isol_2.Size = new System.Drawing.Size(15, 15);
            this.pbIB200_Isol_2.TabIndex = 443;
            this.pbIB200_Isol_2.TabStop = false;
            this.pbIB200_Isol_2.Visible = false;
            // 
            // pbIB200_Isol_1
            // 
            this.pbIB200_Isol_1.InitialImage = null;
            this.pbIB200_Isol_1.Location = new System.Drawing.Point(332, 36);
            this.pbIB200_Isol_1.Name = "pbIB200_Isol_1";
            this.pbIB200_Isol_1.Size = new System.Drawing.Size(15, 15);
            this.pbIB200_Isol_1.TabIndex = 442;
            this.pbIB200_Isol_1.TabStop = false;
            this.pbIB200_Isol_1.Visible = false;
            // 
            // pbIB200_FW_16
            // 
            this.pbIB200_FW_16.BackColor = System.Drawing.Color.White;
            this.pbIB200_FW_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbIB200_FW_16.Location = new System.Drawing.Point(691, 574);
            this.pbIB200_FW_16.Name = "pbIB200_FW_16";
            this.pbIB200_FW_16.Size = new System.Drawing.Size(159, 17);
            this.pbIB200_FW_16.TabIndex = 441;
            this.pbIB200_FW_16.Text = "_Release Firmware";
            this.pbIB200_FW_16.Visible = false;
            // 
            // pbIB200_FW_15
            // 
            this.pbIB200_FW_15.BackColor = System.Drawing.Color.White;
            this.pbIB200_FW_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbIB200_FW_15.Location = new System.Drawing.Point(691, 500);
            this.pbIB200_FW_15.Name = "pbIB200_FW_15";
            this.pbIB200_FW_15.Size = new System.Drawing.Size(159, 17);
            this.pbIB200_FW_15.TabIndex = 440;
            this.pbIB200_FW_15.Text = "_Release Firmware";
            this.pbIB200_FW_15.Visible = false;
            // 
            // pbIB200_FW_14
            // 
            this.pbIB200_FW_14.BackColor = System.Drawing.Color.White;
            this.pbIB200_FW_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbIB200_FW_14.Location = new System.Drawing.Point(691, 426);
            this.pbIB200_FW_14.Name = "pbIB200_FW_14";
            this.pbIB200_FW_14.Size = new System.Drawing.Size(159, 17);
            this.pbIB200_FW_14.TabIndex = 439;
            this.pbIB200_FW_14.Text = "_Release Firmware";
            this.pbIB200_FW_14.Visible = false;
            // 
            // pbIB200_FW_13
            // 
            this.pbIB200_FW_13.BackColor = System.Drawing.Color.White;
            this.pbIB200_FW_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbIB200_FW_13.Location = new System.Drawing.Point(691, 352);
            this.pbIB200_FW_13.Name = "pbIB200_FW_13";
            this.pbIB200_FW_13.Size = new System.Drawing.Size(159, 17);
            this.pbIB200_FW_13.TabIndex = 438;
            this.pbIB200_FW_13.Text = "_Release Firmware";
            this.pbIB200_FW_13.Visible = false;
            // 
            // pbIB200_FW_12
            // 
            this.pbIB200_FW_12.BackColor = System.Drawing.Color.White;
            this.pbIB200_FW_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbIB200_FW_12.Location = new System.Drawing.Point(691, 278);
            this.pbIB200_FW_12.Name = "pbIB200_FW_12";
            this.pbIB200_FW_12.Size = new System.Drawing.Size(159, 17);
            this.pbIB200_FW_12.TabIndex = 437;
            this.pbIB200_FW_12.Text = "_Release Firmware";
            this.pbIB200_FW_12.Visible = false;
            // 
            // pbIB200_FW_11
            // 
            this.pbIB200_FW_11.BackColor = System.Drawing.Color.White;
        }
    }
}
