using CustomCheckBox;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Living_Monitoring
    {
        private void InitializeComponentPart25()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Monitoring));
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();

            // 
            // pbG_2
            // 
            this.pbG_2.TabIndex = 140;
            this.pbG_2.TabStop = false;
            // 
            // pbG_1
            // 
            this.pbG_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbG_1.BackgroundImage")));
            this.pbG_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbG_1.InitialImage = null;
            this.pbG_1.Location = new System.Drawing.Point(31, 31);
            this.pbG_1.Name = "pbG_1";
            this.pbG_1.Size = new System.Drawing.Size(40, 40);
            this.pbG_1.TabIndex = 139;
            this.pbG_1.TabStop = false;
            // 
            // lblG_1
            // 
            this.lblG_1.BackColor = System.Drawing.Color.Transparent;
            this.lblG_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblG_1.Location = new System.Drawing.Point(72, 31);
            this.lblG_1.Name = "lblG_1";
            this.lblG_1.Size = new System.Drawing.Size(312, 30);
            this.lblG_1.TabIndex = 120;
            this.lblG_1.Text = "-----";
            this.lblG_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblG_2
            // 
            this.lblG_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblG_2.Location = new System.Drawing.Point(72, 78);
            this.lblG_2.Name = "lblG_2";
            this.lblG_2.Size = new System.Drawing.Size(312, 30);
            this.lblG_2.TabIndex = 121;
            this.lblG_2.Text = "-----";
            this.lblG_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblG_3
            // 
            this.lblG_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblG_3.Location = new System.Drawing.Point(72, 122);
            this.lblG_3.Name = "lblG_3";
            this.lblG_3.Size = new System.Drawing.Size(312, 30);
            this.lblG_3.TabIndex = 122;
            this.lblG_3.Text = "-----";
            this.lblG_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblG_4
            // 
            this.lblG_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblG_4.Location = new System.Drawing.Point(72, 170);
            this.lblG_4.Name = "lblG_4";
            this.lblG_4.Size = new System.Drawing.Size(312, 30);
            this.lblG_4.TabIndex = 123;
            this.lblG_4.Text = "-----";
            this.lblG_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBatt
            // 
            this.lblBatt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBatt.Location = new System.Drawing.Point(31, 244);
            this.lblBatt.Name = "lblBatt";
            this.lblBatt.Size = new System.Drawing.Size(324, 30);
            this.lblBatt.TabIndex = 128;
            this.lblBatt.Text = "Stato";
            this.lblBatt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpMoniorViaRadio
            // 
            this.grpMoniorViaRadio.Controls.Add(this.pbLowBattkeyfob);
            this.grpMoniorViaRadio.Controls.Add(this.lblLowBattkeyfob);
            this.grpMoniorViaRadio.Controls.Add(this.pbG_8);
            this.grpMoniorViaRadio.Controls.Add(this.pbG_7);
            this.grpMoniorViaRadio.Controls.Add(this.lblG_8);
            this.grpMoniorViaRadio.Controls.Add(this.lblG_7);
            this.grpMoniorViaRadio.Location = new System.Drawing.Point(415, 350);
            this.grpMoniorViaRadio.Name = "grpMoniorViaRadio";
            this.grpMoniorViaRadio.Size = new System.Drawing.Size(390, 300);
            this.grpMoniorViaRadio.TabIndex = 163;
            this.grpMoniorViaRadio.TabStop = false;
            this.grpMoniorViaRadio.Text = "_Via radio";
            // 
            // pbLowBattkeyfob
            // 
            this.pbLowBattkeyfob.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbLowBattkeyfob.BackgroundImage")));
            this.pbLowBattkeyfob.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbLowBattkeyfob.InitialImage = null;
            this.pbLowBattkeyfob.Location = new System.Drawing.Point(31, 110);
            this.pbLowBattkeyfob.Name = "pbLowBattkeyfob";
            this.pbLowBattkeyfob.Size = new System.Drawing.Size(40, 40);
            this.pbLowBattkeyfob.TabIndex = 152;
            this.pbLowBattkeyfob.TabStop = false;
            // 
            // lblLowBattkeyfob
            // 
            this.lblLowBattkeyfob.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLowBattkeyfob.Location = new System.Drawing.Point(72, 112);
            this.lblLowBattkeyfob.Name = "lblLowBattkeyfob";
            this.lblLowBattkeyfob.Size = new System.Drawing.Size(312, 30);
            this.lblLowBattkeyfob.TabIndex = 151;
            this.lblLowBattkeyfob.Text = "-----";
            this.lblLowBattkeyfob.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbG_8
            // 
            this.pbG_8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbG_8.BackgroundImage")));
            this.pbG_8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbG_8.InitialImage = null;
            this.pbG_8.Location = new System.Drawing.Point(31, 65);
            this.pbG_8.Name = "pbG_8";
            this.pbG_8.Size = new System.Drawing.Size(40, 40);
            this.pbG_8.TabIndex = 150;
            this.pbG_8.TabStop = false;
            // 
            // pbG_7
            // 
            this.pbG_7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbG_7.BackgroundImage")));
            this.pbG_7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbG_7.InitialImage = null;
            this.pbG_7.Location = new System.Drawing.Point(31, 20);
            this.pbG_7.Name = "pbG_7";
            this.pbG_7.Size = new System.Drawing.Size(40, 40);
            this.pbG_7.TabIndex = 149;
            this.pbG_7.TabStop = false;
            // 
            // lblG_8
            // 
            this.lblG_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblG_8.Location = new System.Drawing.Point(72, 67);
            this.lblG_8.Name = "lblG_8";
            this.lblG_8.Size = new System.Drawing.Size(312, 30);
            this.lblG_8.TabIndex = 148;
            this.lblG_8.Text = "-----";
            this.lblG_8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblG_7
            // 
            this.lblG_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblG_7.Location = new System.Drawing.Point(72, 20);
            this.lblG_7.Name = "lblG_7";
            this.lblG_7.Size = new System.Drawing.Size(312, 30);
            this.lblG_7.TabIndex = 147;
            this.lblG_7.Text = "-----";
            this.lblG_7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpMoniorSabotaggi
            // 
            this.grpMoniorSabotaggi.Controls.Add(this.pbSaotaggioNexus);
            this.grpMoniorSabotaggi.Controls.Add(this.lblSaotaggioNexus);
            this.grpMoniorSabotaggi.Controls.Add(this.pbK_8);
            this.grpMoniorSabotaggi.Controls.Add(this.pbK_7);
            this.grpMoniorSabotaggi.Controls.Add(this.pbK_6);
            this.grpMoniorSabotaggi.Controls.Add(this.pbK_5);
            this.grpMoniorSabotaggi.Controls.Add(this.pbK_4);
            this.grpMoniorSabotaggi.Controls.Add(this.pbG_6);
            this.grpMoniorSabotaggi.Controls.Add(this.lblK_8);
            this.grpMoniorSabotaggi.Controls.Add(this.lblK_7);
            this.grpMoniorSabotaggi.Controls.Add(this.lblK_6);
            this.grpMoniorSabotaggi.Controls.Add(this.lblK_5);
            this.grpMoniorSabotaggi.Controls.Add(this.lblK_4);
            this.grpMoniorSabotaggi.Controls.Add(this.lblG_6);
            this.grpMoniorSabotaggi.Location = new System.Drawing.Point(415, 14);
            this.grpMoniorSabotaggi.Name = "grpMoniorSabotaggi";
            this.grpMoniorSabotaggi.Size = new System.Drawing.Size(390, 337);
            this.grpMoniorSabotaggi.TabIndex = 162;
            this.grpMoniorSabotaggi.TabStop = false;
            this.grpMoniorSabotaggi.Text = "_Sabotaggi";
            // 
            // pbSaotaggioNexus
            // 
            this.pbSaotaggioNexus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbSaotaggioNexus.BackgroundImage")));
            this.pbSaotaggioNexus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbSaotaggioNexus.InitialImage = null;
            this.pbSaotaggioNexus.Location = new System.Drawing.Point(31, 291);
            this.pbSaotaggioNexus.Name = "pbSaotaggioNexus";
            this.pbSaotaggioNexus.Size = new System.Drawing.Size(40, 40);
            this.pbSaotaggioNexus.TabIndex = 165;
            this.pbSaotaggioNexus.TabStop = false;
            // 
            // lblSaotaggioNexus
            // 
            this.lblSaotaggioNexus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSaotaggioNexus.Location = new System.Drawing.Point(72, 296);
            this.lblSaotaggioNexus.Name = "lblSaotaggioNexus";
            this.lblSaotaggioNexus.Size = new System.Drawing.Size(312, 30);
            this.lblSaotaggioNexus.TabIndex = 164;
            this.lblSaotaggioNexus.Text = "-----";
            this.lblSaotaggioNexus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbK_8
            // 
            this.pbK_8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbK_8.BackgroundImage")));
            this.pbK_8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbK_8.InitialImage = null;
            this.pbK_8.Location = new System.Drawing.Point(31, 200);
            this.pbK_8.Name = "pbK_8";
            this.pbK_8.Size = new System.Drawing.Size(40, 40);
            this.pbK_8.TabIndex = 163;
            this.pbK_8.TabStop = false;
            // 
            // pbK_7
            // 
            this.pbK_7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbK_7.BackgroundImage")));
            this.pbK_7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbK_7.InitialImage = null;
            this.pbK_7.Location = new System.Drawing.Point(31, 155);
            this.pbK_7.Name = "pbK_7";
            this.pbK_7.Size = new System.Drawing.Size(40, 40);
            this.pbK_7.TabIndex = 162;
            this.pbK_7.TabStop = false;
            // 
            // pbK_6
            // 
            this.pbK_6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbK_6.BackgroundImage")));
            this.pbK_6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbK_6.InitialImage = null;
            this.pbK_6.Location = new System.Drawing.Point(31, 110);
            this.pbK_6.Name = "pbK_6";
            this.pbK_6.Size = new System.Drawing.Size(40, 40);
            this.pbK_6.TabIndex = 161;
            this.pbK_6.TabStop = false;
            // 
            // pbK_5
            // 
            this.pbK_5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbK_5.BackgroundImage")));
            this.pbK_5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbK_5.InitialImage = null;
            this.pbK_5.Location = new System.Drawing.Point(31, 65);
            this.pbK_5.Name = "pbK_5";
            this.pbK_5.Size = new System.Drawing.Size(40, 40);
            this.pbK_5.TabIndex = 160;
            this.pbK_5.TabStop = false;
            // 
            // pbK_4
            // 
            this.pbK_4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbK_4.BackgroundImage")));
            this.pbK_4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbK_4.InitialImage = null;
            this.pbK_4.Location = new System.Drawing.Point(30, 20);
            this.pbK_4.Name = "pbK_4";
            this.pbK_4.Size = new System.Drawing.Size(40, 40);
            this.pbK_4.TabIndex = 159;
            this.pbK_4.TabStop = false;
            // 
            // pbG_6
            // 
            this.pbG_6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbG_6.BackgroundImage")));
            this.pbG_6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbG_6.InitialImage = null;
            this.pbG_6.Location = new System.Drawing.Point(31, 245);
            this.pbG_6.Name = "pbG_6";
            this.pbG_6.Size = new System.Drawing.Size(40, 40);
            this.pbG_6.TabIndex = 158;
            this.pbG_6.TabStop = false;
            // 
            // lblK_8
            // 
            this.lblK_8.BackColor = System.Drawing.Color.Transparent;
            this.lblK_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblK_8.Location = new System.Drawing.Point(72, 205);
            this.lblK_8.Name = "lblK_8";
            this.lblK_8.Size = new System.Drawing.Size(312, 30);
            this.lblK_8.TabIndex = 157;
            this.lblK_8.Text = "-----";
            this.lblK_8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblK_7
            // 
            this.lblK_7.BackColor = System.Drawing.Color.Transparent;
            this.lblK_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblK_7.Location = new System.Drawing.Point(72, 159);
            this.lblK_7.Name = "lblK_7";
            this.lblK_7.Size = new System.Drawing.Size(312, 30);
            this.lblK_7.TabIndex = 156;
            this.lblK_7.Text = "-----";
            this.lblK_7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblK_6
            // 
            this.lblK_6.BackColor = System.Drawing.Color.Transparent;
            this.lblK_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblK_6.Location = new System.Drawing.Point(72, 111);
            this.lblK_6.Name = "lblK_6";
            this.lblK_6.Size = new System.Drawing.Size(312, 30);
            this.lblK_6.TabIndex = 155;
            this.lblK_6.Text = "-----";
            this.lblK_6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblK_5
            // 
            this.lblK_5.BackColor = System.Drawing.Color.Transparent;
            this.lblK_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblK_5.Location = new System.Drawing.Point(72, 67);
            this.lblK_5.Name = "lblK_5";
            this.lblK_5.Size = new System.Drawing.Size(312, 30);
            this.lblK_5.TabIndex = 154;
            this.lblK_5.Text = "-----";
            this.lblK_5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblK_4
            // 
            this.lblK_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblK_4.Location = new System.Drawing.Point(72, 20);
            this.lblK_4.Name = "lblK_4";
            this.lblK_4.Size = new System.Drawing.Size(312, 30);
            this.lblK_4.TabIndex = 153;
            this.lblK_4.Text = "-----";
            this.lblK_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblG_6
            // 
            this.lblG_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblG_6.Location = new System.Drawing.Point(72, 250);
            this.lblG_6.Name = "lblG_6";
            this.lblG_6.Size = new System.Drawing.Size(312, 30);
            this.lblG_6.TabIndex = 152;
            this.lblG_6.Text = "-----";
            this.lblG_6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpMoniorVarie
            // 
            this.grpMoniorVarie.Controls.Add(this.pbK_15);
            this.grpMoniorVarie.Controls.Add(this.lblK_15);
            this.grpMoniorVarie.Controls.Add(this.pbK_14);
            this.grpMoniorVarie.Controls.Add(this.lblK_14);
            this.grpMoniorVarie.Controls.Add(this.pbK_13);
            this.grpMoniorVarie.Controls.Add(this.lblK_13);
            this.grpMoniorVarie.Controls.Add(this.pbK_11);
            this.grpMoniorVarie.Controls.Add(this.lblK_11);
            this.grpMoniorVarie.Location = new System.Drawing.Point(19, 14);
            this.grpMoniorVarie.Name = "grpMoniorVarie";
            this.grpMoniorVarie.Size = new System.Drawing.Size(390, 210);
            this.grpMoniorVarie.TabIndex = 161;
            this.grpMoniorVarie.TabStop = false;
            this.grpMoniorVarie.Text = "_Varie";
            // 
            // pbK_15
            // 
            this.pbK_15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbK_15.BackgroundImage")));
            this.pbK_15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbK_15.InitialImage = null;
            this.pbK_15.Location = new System.Drawing.Point(31, 155);
            this.pbK_15.Name = "pbK_15";
            this.pbK_15.Size = new System.Drawing.Size(40, 40);
            this.pbK_15.TabIndex = 156;
            this.pbK_15.TabStop = false;
            // 
            // lblK_15
            // 
            this.lblK_15.BackColor = System.Drawing.Color.Transparent;
            this.lblK_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblK_15.Location = new System.Drawing.Point(72, 159);
            this.lblK_15.Name = "lblK_15";
            this.lblK_15.Size = new System.Drawing.Size(312, 30);
            this.lblK_15.TabIndex = 138;
            this.lblK_15.Text = "-----";
            this.lblK_15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbK_14
            // 
            this.pbK_14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbK_14.BackgroundImage")));
            this.pbK_14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbK_14.InitialImage = null;
            this.pbK_14.Location = new System.Drawing.Point(31, 110);
            this.pbK_14.Name = "pbK_14";
            this.pbK_14.Size = new System.Drawing.Size(40, 40);
            this.pbK_14.TabIndex = 155;
            this.pbK_14.TabStop = false;
            // 
            // lblK_14
            // 
            this.lblK_14.BackColor = System.Drawing.Color.Transparent;
            this.lblK_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblK_14.Location = new System.Drawing.Point(72, 111);
            this.lblK_14.Name = "lblK_14";
            this.lblK_14.Size = new System.Drawing.Size(312, 30);
            this.lblK_14.TabIndex = 137;
            this.lblK_14.Text = "-----";
            this.lblK_14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbK_13
            // 
            this.pbK_13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbK_13.BackgroundImage")));
            this.pbK_13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbK_13.InitialImage = null;
            this.pbK_13.Location = new System.Drawing.Point(31, 65);
            this.pbK_13.Name = "pbK_13";
            this.pbK_13.Size = new System.Drawing.Size(40, 40);
            this.pbK_13.TabIndex = 154;
            this.pbK_13.TabStop = false;
            // 
            // lblK_13
            // 
            this.lblK_13.BackColor = System.Drawing.Color.Transparent;
            this.lblK_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblK_13.Location = new System.Drawing.Point(72, 67);
            this.lblK_13.Name = "lblK_13";
            this.lblK_13.Size = new System.Drawing.Size(312, 30);
            this.lblK_13.TabIndex = 136;
            this.lblK_13.Text = "-----";
            this.lblK_13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbK_11
            // 
            this.pbK_11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbK_11.BackgroundImage")));
            this.pbK_11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbK_11.InitialImage = null;
            this.pbK_11.Location = new System.Drawing.Point(30, 20);
            this.pbK_11.Name = "pbK_11";
            this.pbK_11.Size = new System.Drawing.Size(40, 40);
            this.pbK_11.TabIndex = 152;
            this.pbK_11.TabStop = false;
            // 
            // lblK_11
            // 
            this.lblK_11.BackColor = System.Drawing.Color.Transparent;
            this.lblK_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblK_11.Location = new System.Drawing.Point(72, 20);
            this.lblK_11.Name = "lblK_11";
            this.lblK_11.Size = new System.Drawing.Size(312, 30);
            this.lblK_11.TabIndex = 134;
            this.lblK_11.Text = "-----";
            this.lblK_11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpMoniorComunicazione
            // 
            this.grpMoniorComunicazione.Controls.Add(this.lblG_5);
            this.grpMoniorComunicazione.Controls.Add(this.pbG_5);
            this.grpMoniorComunicazione.Controls.Add(this.lblK_12);
            this.grpMoniorComunicazione.Controls.Add(this.pbK_12);
            this.grpMoniorComunicazione.Controls.Add(this.pbK_9);
            this.grpMoniorComunicazione.Controls.Add(this.lblK_9);
            this.grpMoniorComunicazione.Location = new System.Drawing.Point(19, 477);
            this.grpMoniorComunicazione.Name = "grpMoniorComunicazione";
            this.grpMoniorComunicazione.Size = new System.Drawing.Size(390, 173);
            this.grpMoniorComunicazione.TabIndex = 160;
            this.grpMoniorComunicazione.TabStop = false;
            this.grpMoniorComunicazione.Text = "_Comunicazione";
            // 
            // lblG_5
            // 
            this.lblG_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblG_5.Location = new System.Drawing.Point(72, 64);
            this.lblG_5.Name = "lblG_5";
            this.lblG_5.Size = new System.Drawing.Size(312, 30);
            this.lblG_5.TabIndex = 124;
            this.lblG_5.Text = "-----";
            this.lblG_5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbG_5
            // 
            this.pbG_5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbG_5.BackgroundImage")));
            this.pbG_5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbG_5.InitialImage = null;
            this.pbG_5.Location = new System.Drawing.Point(31, 63);
            this.pbG_5.Name = "pbG_5";
            this.pbG_5.Size = new System.Drawing.Size(40, 40);
            this.pbG_5.TabIndex = 143;
            this.pbG_5.TabStop = false;
            // 
            // lblK_12
            // 
            this.lblK_12.BackColor = System.Drawing.Color.Transparent;
            this.lblK_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblK_12.Location = new System.Drawing.Point(72, 20);
            this.lblK_12.Name = "lblK_12";
            this.lblK_12.Size = new System.Drawing.Size(312, 30);
            this.lblK_12.TabIndex = 135;
            this.lblK_12.Text = "-----";
            this.lblK_12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbK_12
            // 
            this.pbK_12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbK_12.BackgroundImage")));
            this.pbK_12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbK_12.InitialImage = null;
            this.pbK_12.Location = new System.Drawing.Point(31, 18);
            this.pbK_12.Name = "pbK_12";
            this.pbK_12.Size = new System.Drawing.Size(40, 40);
            this.pbK_12.TabIndex = 153;
            this.pbK_12.TabStop = false;
            // 
            // pbK_9
            // 
            this.pbK_9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbK_9.BackgroundImage")));
            this.pbK_9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbK_9.InitialImage = null;
            this.pbK_9.Location = new System.Drawing.Point(31, 108);
            this.pbK_9.Name = "pbK_9";
            this.pbK_9.Size = new System.Drawing.Size(40, 40);
            this.pbK_9.TabIndex = 157;
            this.pbK_9.TabStop = false;
            this.pbK_9.Visible = false;
            // 
            // lblK_9
            // 
            this.lblK_9.BackColor = System.Drawing.Color.Transparent;
            this.lblK_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblK_9.Location = new System.Drawing.Point(72, 108);
            this.lblK_9.Name = "lblK_9";
            this.lblK_9.Size = new System.Drawing.Size(312, 30);
            this.lblK_9.TabIndex = 158;
            this.lblK_9.Text = "-----";
            this.lblK_9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblK_9.Visible = false;
            // 
            // tabPageDispositiviViaRadio
            // 
            this.tabPageDispositiviViaRadio.AutoScroll = true;
            this.tabPageDispositiviViaRadio.BackColor = System.Drawing.Color.White;
            this.tabPageDispositiviViaRadio.Controls.Add(this.btnInfoWireless1);
            this.tabPageDispositiviViaRadio.Controls.Add(this.grdZoneWirelesInfo);
            this.tabPageDispositiviViaRadio.Location = new System.Drawing.Point(4, 22);
            this.tabPageDispositiviViaRadio.Name = "tabPageDispositiviViaRadio";
            this.tabPageDispositiviViaRadio.Size = new System.Drawing.Size(1209, 1005);
            this.tabPageDispositiviViaRadio.TabIndex = 8;
            this.tabPageDispositiviViaRadio.Tag = "8";
            this.tabPageDispositiviViaRadio.Text = "_Dispositivi via radio";
            this.tabPageDispositiviViaRadio.UseVisualStyleBackColor = true;
            // 
            // btnInfoWireless1
            // 
            this.btnInfoWireless1.Location = new System.Drawing.Point(585, 50);
            this.btnInfoWireless1.Name = "btnInfoWireless1";
            this.btnInfoWireless1.Size = new System.Drawing.Size(75, 23);
            this.btnInfoWireless1.TabIndex = 186;
            this.btnInfoWireless1.Text = "_Refresh";
            this.btnInfoWireless1.UseVisualStyleBackColor = true;
            this.btnInfoWireless1.Click += new System.EventHandler(this.btnInfoWireless1_Click);
            // 
            // grdZoneWirelesInfo
            // 
            this.grdZoneWirelesInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdZoneWirelesInfo.DataSource = this.ultraDataZoneWirelesInfo;
            appearance60.BackColor = System.Drawing.Color.White;
            this.grdZoneWirelesInfo.DisplayLayout.Appearance = appearance60;
            this.grdZoneWirelesInfo.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdZoneWirelesInfo.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            appearance61.BorderColor = System.Drawing.Color.White;
            appearance61.BorderColor3DBase = System.Drawing.Color.White;
            this.grdZoneWirelesInfo.DisplayLayout.Override.CellAppearance = appearance61;
            this.grdZoneWirelesInfo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance62.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance62.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.grdZoneWirelesInfo.DisplayLayout.Override.RowAppearance = appearance62;
            this.grdZoneWirelesInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdZoneWirelesInfo.Location = new System.Drawing.Point(0, 2);
            this.grdZoneWirelesInfo.Name = "grdZoneWirelesInfo";
            this.grdZoneWirelesInfo.Size = new System.Drawing.Size(489, 883);
            this.grdZoneWirelesInfo.TabIndex = 114;
            // 
            // tabPageWalkTest
            // 
            this.tabPageWalkTest.AutoScroll = true;
            this.tabPageWalkTest.Controls.Add(this.btnWTStampa);
            this.tabPageWalkTest.Controls.Add(this.button8);
            this.tabPageWalkTest.Controls.Add(this.pbWTON);
            this.tabPageWalkTest.Controls.Add(this.lblInfoWT);
            this.tabPageWalkTest.Controls.Add(this.btnWTStart);
            this.tabPageWalkTest.Controls.Add(this.grdZoneWT);
            this.tabPageWalkTest.Location = new System.Drawing.Point(4, 22);
            this.tabPageWalkTest.Name = "tabPageWalkTest";
            this.tabPageWalkTest.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageWalkTest.Size = new System.Drawing.Size(1209, 1005);
            this.tabPageWalkTest.TabIndex = 5;
            this.tabPageWalkTest.Tag = "7";
            this.tabPageWalkTest.Text = "_Walk test";
            this.tabPageWalkTest.UseVisualStyleBackColor = true;
            // 
            // btnWTStampa
            // 
            this.btnWTStampa.Location = new System.Drawing.Point(520, 72);
            this.btnWTStampa.Name = "btnWTStampa";
            this.btnWTStampa.Size = new System.Drawing.Size(114, 31);
            this.btnWTStampa.TabIndex = 116;
            this.btnWTStampa.Text = "_Stampa Walk test";
            this.btnWTStampa.UseVisualStyleBackColor = true;
            this.btnWTStampa.Click += new System.EventHandler(this.btnWTStampa_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(649, 624);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(75, 23);
            this.button8.TabIndex = 185;
            this.button8.Text = "Refresh";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click_1);
            // 
            // pbWTON
            // 
            this.pbWTON.Image = ((System.Drawing.Image)(resources.GetObject("pbWTON.Image")));
            this.pbWTON.InitialImage = null;
            this.pbWTON.Location = new System.Drawing.Point(649, 624);
            this.pbWTON.Name = "pbWTON";
            this.pbWTON.Size = new System.Drawing.Size(17, 17);
            this.pbWTON.TabIndex = 189;
            this.pbWTON.TabStop = false;
            this.pbWTON.Visible = false;
            // 
            // lblInfoWT
            // 
            this.lblInfoWT.Location = new System.Drawing.Point(8, 6);
            this.lblInfoWT.Name = "lblInfoWT";
            this.lblInfoWT.Size = new System.Drawing.Size(626, 28);
            this.lblInfoWT.TabIndex = 186;
            // 
            // btnWTStart
            // 
            this.btnWTStart.Enabled = false;
            this.btnWTStart.Location = new System.Drawing.Point(520, 35);
            this.btnWTStart.Name = "btnWTStart";
            this.btnWTStart.Size = new System.Drawing.Size(114, 31);
            this.btnWTStart.TabIndex = 115;
            this.btnWTStart.Text = "_Avvia Walk test";
            this.btnWTStart.UseVisualStyleBackColor = true;
            this.btnWTStart.Click += new System.EventHandler(this.btnWTStart_Click);
            // 
            // grdZoneWT
            // 
            this.grdZoneWT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdZoneWT.DataSource = this.ultraDataZoneWT;
            appearance63.BackColor = System.Drawing.Color.White;
            this.grdZoneWT.DisplayLayout.Appearance = appearance63;
            this.grdZoneWT.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdZoneWT.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            appearance64.BorderColor = System.Drawing.Color.White;
            appearance64.BorderColor3DBase = System.Drawing.Color.White;
            this.grdZoneWT.DisplayLayout.Override.CellAppearance = appearance64;
            this.grdZoneWT.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance65.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance65.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.grdZoneWT.DisplayLayout.Override.RowAppearance = appearance65;
            this.grdZoneWT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdZoneWT.Location = new System.Drawing.Point(8, 37);
            this.grdZoneWT.Name = "grdZoneWT";
            this.grdZoneWT.Size = new System.Drawing.Size(489, 784);
            this.grdZoneWT.TabIndex = 113;
            // 
            // lblDimmingValue
            // 
            this.lblDimmingValue.Location = new System.Drawing.Point(4, 151);
            this.lblDimmingValue.Name = "lblDimmingValue";
            this.lblDimmingValue.Size = new System.Drawing.Size(143, 13);
            this.lblDimmingValue.TabIndex = 77;
            this.lblDimmingValue.Text = "_Valore";
            // 
            // displayDimmingValue
            // 
            this.displayDimmingValue.Location = new System.Drawing.Point(7, 167);
            this.displayDimmingValue.Name = "displayDimmingValue";
            this.displayDimmingValue.Numero = null;
            this.displayDimmingValue.Size = new System.Drawing.Size(126, 34);
            this.displayDimmingValue.TabIndex = 76;
            this.displayDimmingValue.UDM = ((byte)(0));
            // 
            // lblCosPhi_Out1
            // 
            this.lblCosPhi_Out1.Location = new System.Drawing.Point(6, 90);
            this.lblCosPhi_Out1.Name = "lblCosPhi_Out1";
            this.lblCosPhi_Out1.Size = new System.Drawing.Size(143, 13);
            this.lblCosPhi_Out1.TabIndex = 75;
            this.lblCosPhi_Out1.Text = "_Power Factor (Cos Phi)";
            // 
            // displayCosPhi_Out1
            // 
            this.displayCosPhi_Out1.Location = new System.Drawing.Point(9, 106);
            this.displayCosPhi_Out1.Name = "displayCosPhi_Out1";
            this.displayCosPhi_Out1.Numero = null;
            this.displayCosPhi_Out1.Size = new System.Drawing.Size(126, 34);
            this.displayCosPhi_Out1.TabIndex = 74;
            this.displayCosPhi_Out1.UDM = ((byte)(0));
            // 
            // lblPotenza_Out1
            // 
            this.lblPotenza_Out1.Location = new System.Drawing.Point(4, 30);
            this.lblPotenza_Out1.Name = "lblPotenza_Out1";
            this.lblPotenza_Out1.Size = new System.Drawing.Size(143, 13);
            this.lblPotenza_Out1.TabIndex = 73;
            this.lblPotenza_Out1.Text = "_Potenza";
            // 
            // displayPotenza_Out1
            // 
            this.displayPotenza_Out1.Location = new System.Drawing.Point(9, 49);
            this.displayPotenza_Out1.Name = "displayPotenza_Out1";
            this.displayPotenza_Out1.Numero = null;
            this.displayPotenza_Out1.Size = new System.Drawing.Size(126, 34);
            this.displayPotenza_Out1.TabIndex = 72;
            this.displayPotenza_Out1.UDM = ((byte)(0));
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.BackColor = System.Drawing.Color.Yellow;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            this.toolTip1.ShowAlways = true;
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pictureBox51
            // 
            this.pictureBox51.Location = new System.Drawing.Point(6, 390);
            this.pictureBox51.Name = "pictureBox51";
            this.pictureBox51.Size = new System.Drawing.Size(40, 40);
            this.pictureBox51.TabIndex = 24;
            this.pictureBox51.TabStop = false;
            // 
            // pictureBox50
            // 
            this.pictureBox50.Location = new System.Drawing.Point(6, 431);
            this.pictureBox50.Name = "pictureBox50";
            this.pictureBox50.Size = new System.Drawing.Size(40, 40);
            this.pictureBox50.TabIndex = 25;
            this.pictureBox50.TabStop = false;
            // 
            // pictureBox49
            // 
            this.pictureBox49.Location = new System.Drawing.Point(6, 472);
            this.pictureBox49.Name = "pictureBox49";
            this.pictureBox49.Size = new System.Drawing.Size(40, 40);
            this.pictureBox49.TabIndex = 26;
            this.pictureBox49.TabStop = false;
            // 
            // imageList3
            // 
            this.imageList3.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList3.ImageStream")));
            this.imageList3.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList3.Images.SetKeyName(0, "JOY_MAX_MINI1.bmp");
            this.imageList3.Images.SetKeyName(1, "JOY_MAX_grigioMINI1.bmp");
            this.imageList3.Images.SetKeyName(2, "ExpanderMini.bmp");
            this.imageList3.Images.SetKeyName(3, "Espansione_grigiaM.bmp");
            this.imageList3.Images.SetKeyName(4, "Espansione_grigiaMP.bmp");
            this.imageList3.Images.SetKeyName(5, "JOY_MAX_grigioMINI1P.bmp");
            this.imageList3.Images.SetKeyName(6, "NoDevice_51x51.bmp");
            this.imageList3.Images.SetKeyName(7, "Termostato1.bmp");
            this.imageList3.Images.SetKeyName(8, "Termostato2.bmp");
            this.imageList3.Images.SetKeyName(9, "Tapparelle.bmp");
            // 
            // imageList4
            // 
            this.imageList4.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList4.ImageStream")));
            this.imageList4.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList4.Images.SetKeyName(0, "nBy_S_Small.bmp");
            this.imageList4.Images.SetKeyName(1, "nBy_S_Small_grigio.bmp");
            this.imageList4.Images.SetKeyName(2, "nBy_S_grigio_SMALL_P.bmp");
            this.imageList4.Images.SetKeyName(3, "NoDevice_51x51.bmp");
            // 
            // TimerBuffer
            // 
            this.TimerBuffer.Interval = 50;
            this.TimerBuffer.Tick += new System.EventHandler(this.TimerBuffer_Tick);
            // 
            // imageList5
            // 
            this.imageList5.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList5.ImageStream")));
            this.imageList5.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList5.Images.SetKeyName(0, "SirenaOFF_Piccola.GIF");
            this.imageList5.Images.SetKeyName(1, "SirenaDisable.gif");
            this.imageList5.Images.SetKeyName(2, "SirenaDisableAlert.gif");
            this.imageList5.Images.SetKeyName(3, "SirenaOFFWireless_Piccola.GIF");
            this.imageList5.Images.SetKeyName(4, "SmartyVR_62x89.bmp");
            this.imageList5.Images.SetKeyName(5, "NoDevice.bmp");
            this.imageList5.Images.SetKeyName(6, "NoDevice.bmp");
            // 
            // pictureBox274
            // 
            this.pictureBox274.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox274.Image")));
            this.pictureBox274.Location = new System.Drawing.Point(6, 142);
            this.pictureBox274.Name = "pictureBox274";
            this.pictureBox274.Size = new System.Drawing.Size(40, 40);
            this.pictureBox274.TabIndex = 3;
            this.pictureBox274.TabStop = false;
            this.pictureBox274.Tag = "3";
            this.pictureBox274.Visible = false;
            // 
            // imageList7
            // 
            this.imageList7.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList7.ImageStream")));
            this.imageList7.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList7.Images.SetKeyName(0, "OKSmall.png");
            this.imageList7.Images.SetKeyName(1, "Warning.png");
            // 
            // chkiNX1
            // 
            this.chkiNX1.AutoSize = true;
            this.chkiNX1.Location = new System.Drawing.Point(7, 32);
            this.chkiNX1.Name = "chkiNX1";
            this.chkiNX1.Size = new System.Drawing.Size(15, 14);
            this.chkiNX1.TabIndex = 0;
            this.chkiNX1.UseVisualStyleBackColor = true;
            // 
            // imageList8
            // 
            this.imageList8.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList8.ImageStream")));
            this.imageList8.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList8.Images.SetKeyName(0, "Signal_0.bmp");
            this.imageList8.Images.SetKeyName(1, "Signal_1.bmp");
            this.imageList8.Images.SetKeyName(2, "Signal_2.bmp");
            this.imageList8.Images.SetKeyName(3, "Signal_3.bmp");
            this.imageList8.Images.SetKeyName(4, "Signal_4.bmp");
            this.imageList8.Images.SetKeyName(5, "Signal_5.bmp");
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(559, 52);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(139, 13);
            this.label8.TabIndex = 151;
            this.label8.Text = "_Batteria Inefficiente";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(559, 73);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(139, 13);
            this.label7.TabIndex = 152;
            this.label7.Text = "_Batteria assente";
            // 
            // imageLED
            // 
            this.imageLED.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageLED.ImageStream")));
            this.imageLED.TransparentColor = System.Drawing.Color.Transparent;
            this.imageLED.Images.SetKeyName(0, "LedNO1.png");
            this.imageLED.Images.SetKeyName(1, "LedGreen1.png");
            this.imageLED.Images.SetKeyName(2, "LedRed1.png");
            // 
            // display15
            // 
            this.display15.Location = new System.Drawing.Point(557, 49);
            this.display15.Name = "display15";
            this.display15.Numero = null;
            this.display15.Size = new System.Drawing.Size(126, 34);
            this.display15.TabIndex = 86;
            this.display15.UDM = ((byte)(0));
            // 
            // pictureBox162
            // 
            this.pictureBox162.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox162.Image")));
            this.pictureBox162.Location = new System.Drawing.Point(719, 30);
            this.pictureBox162.Name = "pictureBox162";
            this.pictureBox162.Size = new System.Drawing.Size(15, 15);
            this.pictureBox162.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox162.TabIndex = 291;
            this.pictureBox162.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblDimmingValue);
            this.groupBox1.Controls.Add(this.displayDimmingValue);
            this.groupBox1.Controls.Add(this.lblCosPhi_Out1);
            this.groupBox1.Controls.Add(this.displayCosPhi_Out1);
            this.groupBox1.Controls.Add(this.lblPotenza_Out1);
            this.groupBox1.Controls.Add(this.displayPotenza_Out1);
            this.groupBox1.Location = new System.Drawing.Point(18, 67);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(153, 370);
            this.groupBox1.TabIndex = 289;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "_Uscita AUX1";
            // 
            // display115
            // 
            this.display115.Location = new System.Drawing.Point(6, 106);
            this.display115.Name = "display115";
            this.display115.Numero = null;
            this.display115.Size = new System.Drawing.Size(126, 34);
            this.display115.TabIndex = 80;
            this.display115.UDM = ((byte)(0));
            // 
            // btnOFF_DAC_Out
            // 
            this.btnOFF_DAC_Out.BackColor = System.Drawing.Color.Chartreuse;
            this.btnOFF_DAC_Out.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOFF_DAC_Out.ForeColor = System.Drawing.Color.Black;
            this.btnOFF_DAC_Out.Location = new System.Drawing.Point(9, 273);
            this.btnOFF_DAC_Out.Name = "btnOFF_DAC_Out";
            this.btnOFF_DAC_Out.Size = new System.Drawing.Size(122, 21);
            this.btnOFF_DAC_Out.TabIndex = 117;
            this.btnOFF_DAC_Out.Text = "_Disattivazione";
            this.btnOFF_DAC_Out.UseVisualStyleBackColor = false;
            // 
            // imageListCampo
            // 
            this.imageListCampo.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListCampo.ImageStream")));
            this.imageListCampo.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListCampo.Images.SetKeyName(0, "Level_00.jpg");
            this.imageListCampo.Images.SetKeyName(1, "Level_01.jpg");
            this.imageListCampo.Images.SetKeyName(2, "Level_02.jpg");
            this.imageListCampo.Images.SetKeyName(3, "Level_03.jpg");
            this.imageListCampo.Images.SetKeyName(4, "Level_04.jpg");
            this.imageListCampo.Images.SetKeyName(5, "Level_05.jpg");
            this.imageListCampo.Images.SetKeyName(6, "Level_06.jpg");
            this.imageListCampo.Images.SetKeyName(7, "Level_07.jpg");
            // 
            // imageListBattery
            // 
            this.imageListBattery.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListBattery.ImageStream")));
            this.imageListBattery.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListBattery.Images.SetKeyName(0, "batterie-cariche-verde-full1.JPG");
            this.imageListBattery.Images.SetKeyName(1, "batterie-scariche-rosso-empty-end.jpg");
            this.imageListBattery.Images.SetKeyName(2, "Battery1.png");
            this.imageListBattery.Images.SetKeyName(3, "Battery2.png");
            this.imageListBattery.Images.SetKeyName(4, "Battery3.png");
            this.imageListBattery.Images.SetKeyName(5, "Battery4.png");
            this.imageListBattery.Images.SetKeyName(6, "Battery5.png");
            this.imageListBattery.Images.SetKeyName(7, "Battery6.png");
            this.imageListBattery.Images.SetKeyName(8, "Battery7.png");
            this.imageListBattery.Images.SetKeyName(9, "Battery8.png");
            this.imageListBattery.Images.SetKeyName(10, "Battery9.png");
            this.imageListBattery.Images.SetKeyName(11, "Battery10.png");
            // 
            // pnlNoCom
            // 
            this.pnlNoCom.Controls.Add(this.btnVerificaParConn);
            this.pnlNoCom.Controls.Add(this.lblNoComm);
            this.pnlNoCom.Controls.Add(this.pictureBox161);
            this.pnlNoCom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNoCom.Location = new System.Drawing.Point(0, 0);
            this.pnlNoCom.Name = "pnlNoCom";
            this.pnlNoCom.Size = new System.Drawing.Size(1217, 1031);
            this.pnlNoCom.TabIndex = 287;
            this.pnlNoCom.Visible = false;
            // 
            // btnVerificaParConn
            // 
            this.btnVerificaParConn.Location = new System.Drawing.Point(297, 162);
            this.btnVerificaParConn.Name = "btnVerificaParConn";
            this.btnVerificaParConn.Size = new System.Drawing.Size(186, 26);
            this.btnVerificaParConn.TabIndex = 2;
            this.btnVerificaParConn.Text = "_Verifica parametri di connessione";
            this.btnVerificaParConn.UseVisualStyleBackColor = true;
            this.btnVerificaParConn.Click += new System.EventHandler(this.btnVerificaParConn_Click);
            // 
            // lblNoComm
            // 
            this.lblNoComm.Location = new System.Drawing.Point(19, 7);
            this.lblNoComm.Name = "lblNoComm";
            this.lblNoComm.Size = new System.Drawing.Size(463, 31);
            this.lblNoComm.TabIndex = 1;
            this.lblNoComm.Text = "_La comunicazione tra PC e Centrale risulta interrotta. Verificare i parametri di " +
    "connessione.";
            // 
            // pictureBox161
            // 
            this.pictureBox161.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox161.Image")));
            this.pictureBox161.Location = new System.Drawing.Point(207, 41);
            this.pictureBox161.Name = "pictureBox161";
            this.pictureBox161.Size = new System.Drawing.Size(275, 111);
            this.pictureBox161.TabIndex = 0;
            this.pictureBox161.TabStop = false;
            // 
            // imageListTimers
            // 
            this.imageListTimers.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTimers.ImageStream")));
            this.imageListTimers.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTimers.Images.SetKeyName(0, "Timer1_1.bmp");
            this.imageListTimers.Images.SetKeyName(1, "Timer1_Dis_1.bmp");
            this.imageListTimers.Images.SetKeyName(2, "Timer1_Run_1.bmp");
            // 
            // imageList6
            // 
            this.imageList6.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList6.ImageStream")));
            this.imageList6.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList6.Images.SetKeyName(0, "PERIF_PROXI_NBY_X-01.png");
            this.imageList6.Images.SetKeyName(1, "PERIF_PROXI_NBY_S-01.png");
            this.imageList6.Images.SetKeyName(2, "PERIF_PROXI_JOY_MAX-01.png");
            this.imageList6.Images.SetKeyName(3, "PERIF_PROXI_WIRELESS-01.png");
            this.imageList6.Images.SetKeyName(4, "PERIF_TAST_JOY_GR-01.png");
            this.imageList6.Images.SetKeyName(5, "PERIF_TAST_JOY_MAX-01.png");
            this.imageList6.Images.SetKeyName(6, "PERIF_TAST_NCODE_S-01.png");
            this.imageList6.Images.SetKeyName(7, "PERIF_TAST_NCODE_S-01.png");
            this.imageList6.Images.SetKeyName(8, "PERIF_TAST_CONCEPT-01.png");
            this.imageList6.Images.SetKeyName(9, "PERIF_TAST_SICURIT_GR-01.png");
            this.imageList6.Images.SetKeyName(10, "PERIF_TAST_SICURIT_MAX-01.png");
            this.imageList6.Images.SetKeyName(11, "PERIF_FLEX5_WIRELESS-01.png");
            this.imageList6.Images.SetKeyName(12, "PERIF_PROXI_WIRELESS-01.png");
            this.imageList6.Images.SetKeyName(13, "PERIF_FLEX5_FILATO-01.png");
            this.imageList6.Images.SetKeyName(14, "PERIF_FLEX5_WIRELESS-01.png");
            this.imageList6.Images.SetKeyName(15, "PERIF_NEXUS_NO_GPRS-01.png");
            this.imageList6.Images.SetKeyName(16, "PERIF_NEXUS_CON_GPRS-01.png");
            this.imageList6.Images.SetKeyName(17, "PERIF_ISOLATORE-01.png");
            this.imageList6.Images.SetKeyName(18, "PERIF_SIRENA-01.png");
            this.imageList6.Images.SetKeyName(19, "Alien1.bmp");
            this.imageList6.Images.SetKeyName(20, "Alien1.bmp");
            this.imageList6.Images.SetKeyName(21, "Alien1.bmp");
            this.imageList6.Images.SetKeyName(22, "Alien1.bmp");
            this.imageList6.Images.SetKeyName(23, "24-PERIF_FLEX5_DAC_FILATO.png");
            this.imageList6.Images.SetKeyName(24, "24-PERIF_FLEX5_DAC_FILATO.png");
            this.imageList6.Images.SetKeyName(25, "JOY_MAX_grigioMINI1.bmp");
            this.imageList6.Images.SetKeyName(26, "ProxiDIs_Small.png");
            this.imageList6.Images.SetKeyName(27, "Espansione_grigiaM.bmp");
            this.imageList6.Images.SetKeyName(28, "SirenaDisable_Small.gif");
            this.imageList6.Images.SetKeyName(29, "PERIF_ISOLATORE-01_bn.png");
            this.imageList6.Images.SetKeyName(30, "PERIF_NEXUS_NO_GPRS-01 -Gray.png");
            this.imageList6.Images.SetKeyName(31, "PERIF_SIRENAWireless.png");
            this.imageList6.Images.SetKeyName(32, "32-Aria.png");
            this.imageList6.Images.SetKeyName(33, "33-PERIF_SIRENAWireless.png");
            this.imageList6.Images.SetKeyName(34, "34-PERIF_ARIA_WIRED.png");
            this.imageList6.Images.SetKeyName(35, "35-PERIF_PROXI_ARIA_WIRED.png");
            this.imageList6.Images.SetKeyName(36, "36-IB200.bmp");
            this.imageList6.Images.SetKeyName(37, "37-KEYPAD_WIRELESS_NO_COM - Copia.bmp");
            this.imageList6.Images.SetKeyName(38, "38-SIRENA_WIRELESS_NO_COM - Copia.bmp");
            this.imageList6.Images.SetKeyName(39, "39-SMARTY_WLS.bmp");
            this.imageList6.Images.SetKeyName(40, "40-SMARTY_WLS_NO_COM.bmp");
            this.imageList6.Images.SetKeyName(41, "41-PERIF_SENSORE_TEMPERATURA.bmp");
            this.imageList6.Images.SetKeyName(42, "42-PERIF_SCHEDA_TAPPARELLE.bmp");
            this.imageList6.Images.SetKeyName(43, "43-PERIF_NBY_XT.png");
            this.imageList6.Images.SetKeyName(44, "44-PERIF_FLEX5R.png");
            this.imageList6.Images.SetKeyName(45, "45-PERIF_NEXUS_PLUS_NO_GPRS.bmp");
            this.imageList6.Images.SetKeyName(46, "46-PERIF_NEXUS_PLUSCON_GPRS.bmp");
            this.imageList6.Images.SetKeyName(47, "47-PERIF_FLEX5S.png");
            this.imageList6.Images.SetKeyName(48, "48-LAST_PERIF_TYPE.bmp");
            // 
            // imageList9
            // 
            this.imageList9.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList9.ImageStream")));
            this.imageList9.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList9.Images.SetKeyName(0, "Nexus_grey.bmp");
            this.imageList9.Images.SetKeyName(1, "Nexus.bmp");
            // 
            // imageList_IB200
            // 
            this.imageList_IB200.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_IB200.ImageStream")));
            this.imageList_IB200.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_IB200.Images.SetKeyName(0, "IB200_A_100x68.bmp");
            this.imageList_IB200.Images.SetKeyName(1, "IB200_U_100x68.bmp");
            this.imageList_IB200.Images.SetKeyName(2, "IB200_A_100x68_BN.bmp");
            this.imageList_IB200.Images.SetKeyName(3, "IB200_U_100x68_BN.bmp");
            // 
            // label59
            // 
            this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location = new System.Drawing.Point(610, 400);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(122, 12);
            this.label59.TabIndex = 291;
            this.label59.Text = "label1";
            this.label59.Visible = false;
            // 
            // imageList10
            // 
            this.imageList10.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList10.ImageStream")));
            this.imageList10.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList10.Images.SetKeyName(0, "SmartyVR.bmp");
            // 
            // imgEsito
            // 
            this.imgEsito.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgEsito.ImageStream")));
            this.imgEsito.TransparentColor = System.Drawing.Color.Transparent;
            this.imgEsito.Images.SetKeyName(0, "chk.bmp");
            this.imgEsito.Images.SetKeyName(1, "Warning.bmp");
            // 
            // Living_Monitoring
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1217, 1031);
            this.Controls.Add(this.tabPages);
            this.Controls.Add(this.pnlNoCom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "Living_Monitoring";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Living_Monitoring_FormClosed);
            this.Load += new System.EventHandler(this.Living_Monitoring_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Living_Monitoring_KeyPress);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Living_Monitoring_KeyUp);
            this.UP_Tastiere.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GrpTastierePER)).EndInit();
            this.GrpTastierePER.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbTX30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTX28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTX27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTX26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTX25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTX24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTX23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTX29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTX22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTX21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTX20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTX19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTX18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTX17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTX16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTX_AT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTX_SA1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTX_SC1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTX15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTX14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTX13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTX12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTX11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTX10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTX9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTX8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTX7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTX6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTX5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTX4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTX3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTX1)).EndInit();
            this.UP_Lettori.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GrpProxyPER)).EndInit();
            this.GrpProxyPER.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbPR60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPR59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPR58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPR57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPR56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPR55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPR54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPR53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPR52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPR51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPR50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPR49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPR48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPR47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPR46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPR45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPR44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPR43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPR42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPR41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPR40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPR39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPR38)).EndInit();
        }
    }
}
