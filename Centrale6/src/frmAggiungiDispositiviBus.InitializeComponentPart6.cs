using System;
using System.Drawing;
using System.ServiceModel.Discovery;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace Centrale6
{
    /// <summary>
    /// frmAggiungiDispositiviBus
    /// </summary>
    public partial class frmAggiungiDispositiviBus : Form
    {
        /// <summary>
        /// metodo InitializeComponentPart6
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAggiungiDispositiviBus));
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
            this.pnlLettori.Size = new System.Drawing.Size(876, 582);
            this.pnlLettori.TabIndex = 223;

            this.lblLETT_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_1.Location = new System.Drawing.Point(9, 9);
            this.lblLETT_1.Name = "lblLETT_1";
            this.lblLETT_1.Size = new System.Drawing.Size(80, 15);
            this.lblLETT_1.TabIndex = 133;
            this.lblLETT_1.Text = "Lett. 001";
            this.lblLETT_1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_1.Visible = false;

            this.lblLETT_60.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_60.Location = new System.Drawing.Point(760, 469);
            this.lblLETT_60.Name = "lblLETT_60";
            this.lblLETT_60.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_60.TabIndex = 222;
            this.lblLETT_60.Text = "Lett. 060";
            this.lblLETT_60.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_60.Visible = false;

            this.lblLETT_59.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_59.Location = new System.Drawing.Point(677, 469);
            this.lblLETT_59.Name = "lblLETT_59";
            this.lblLETT_59.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_59.TabIndex = 221;
            this.lblLETT_59.Text = "Lett. 059";
            this.lblLETT_59.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_59.Visible = false;

            this.lblLETT_58.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_58.Location = new System.Drawing.Point(595, 469);
            this.lblLETT_58.Name = "lblLETT_58";
            this.lblLETT_58.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_58.TabIndex = 220;
            this.lblLETT_58.Text = "Lett. 058";
            this.lblLETT_58.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_58.Visible = false;

            this.lblLETT_57.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_57.Location = new System.Drawing.Point(512, 469);
            this.lblLETT_57.Name = "lblLETT_57";
            this.lblLETT_57.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_57.TabIndex = 219;
            this.lblLETT_57.Text = "Lett. 057";
            this.lblLETT_57.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_57.Visible = false;

            this.lblLETT_56.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_56.Location = new System.Drawing.Point(429, 469);
            this.lblLETT_56.Name = "lblLETT_56";
            this.lblLETT_56.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_56.TabIndex = 218;
            this.lblLETT_56.Text = "Lett. 056";
            this.lblLETT_56.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_56.Visible = false;

            this.lblLETT_55.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_55.Location = new System.Drawing.Point(345, 469);
            this.lblLETT_55.Name = "lblLETT_55";
            this.lblLETT_55.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_55.TabIndex = 217;
            this.lblLETT_55.Text = "Lett. 055";
            this.lblLETT_55.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_55.Visible = false;

            this.pbLETT_60.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_60.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_60.Image")));
            this.pbLETT_60.Location = new System.Drawing.Point(760, 487);
            this.pbLETT_60.Name = "pbLETT_60";
            this.pbLETT_60.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_60.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_60.TabIndex = 216;
            this.pbLETT_60.TabStop = false;
            this.pbLETT_60.Tag = "140";
            this.pbLETT_60.Visible = false;
            this.pbLETT_60.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_55.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_55.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_55.Image")));
            this.pbLETT_55.Location = new System.Drawing.Point(345, 487);
            this.pbLETT_55.Name = "pbLETT_55";
            this.pbLETT_55.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_55.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_55.TabIndex = 215;
            this.pbLETT_55.TabStop = false;
            this.pbLETT_55.Tag = "135";
            this.pbLETT_55.Visible = false;
            this.pbLETT_55.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_59.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_59.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_59.Image")));
            this.pbLETT_59.Location = new System.Drawing.Point(677, 487);
            this.pbLETT_59.Name = "pbLETT_59";
            this.pbLETT_59.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_59.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_59.TabIndex = 214;
            this.pbLETT_59.TabStop = false;
            this.pbLETT_59.Tag = "139";
            this.pbLETT_59.Visible = false;
            this.pbLETT_59.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_58.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_58.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_58.Image")));
            this.pbLETT_58.Location = new System.Drawing.Point(595, 487);
            this.pbLETT_58.Name = "pbLETT_58";
            this.pbLETT_58.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_58.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_58.TabIndex = 213;
            this.pbLETT_58.TabStop = false;
            this.pbLETT_58.Tag = "138";
            this.pbLETT_58.Visible = false;
            this.pbLETT_58.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_57.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_57.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_57.Image")));
            this.pbLETT_57.Location = new System.Drawing.Point(512, 487);
            this.pbLETT_57.Name = "pbLETT_57";
            this.pbLETT_57.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_57.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_57.TabIndex = 212;
            this.pbLETT_57.TabStop = false;
            this.pbLETT_57.Tag = "137";
            this.pbLETT_57.Visible = false;
            this.pbLETT_57.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_56.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_56.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_56.Image")));
            this.pbLETT_56.Location = new System.Drawing.Point(429, 487);
            this.pbLETT_56.Name = "pbLETT_56";
            this.pbLETT_56.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_56.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_56.TabIndex = 211;
            this.pbLETT_56.TabStop = false;
            this.pbLETT_56.Tag = "136";
            this.pbLETT_56.Visible = false;
            this.pbLETT_56.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.lblLETT_54.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_54.Location = new System.Drawing.Point(261, 469);
            this.lblLETT_54.Name = "lblLETT_54";
            this.lblLETT_54.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_54.TabIndex = 210;
            this.lblLETT_54.Text = "Lett. 054";
            this.lblLETT_54.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_54.Visible = false;

            this.lblLETT_53.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_53.Location = new System.Drawing.Point(177, 469);
            this.lblLETT_53.Name = "lblLETT_53";
            this.lblLETT_53.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_53.TabIndex = 209;
            this.lblLETT_53.Text = "Lett. 053";
            this.lblLETT_53.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_53.Visible = false;

            this.lblLETT_52.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_52.Location = new System.Drawing.Point(93, 469);
            this.lblLETT_52.Name = "lblLETT_52";
            this.lblLETT_52.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_52.TabIndex = 208;
            this.lblLETT_52.Text = "Lett. 052";
            this.lblLETT_52.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_52.Visible = false;

            this.lblLETT_51.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_51.Location = new System.Drawing.Point(9, 469);
            this.lblLETT_51.Name = "lblLETT_51";
            this.lblLETT_51.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_51.TabIndex = 207;
            this.lblLETT_51.Text = "Lett. 051";
            this.lblLETT_51.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_51.Visible = false;

            this.lblLETT_50.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_50.Location = new System.Drawing.Point(760, 376);
            this.lblLETT_50.Name = "lblLETT_50";
            this.lblLETT_50.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_50.TabIndex = 206;
            this.lblLETT_50.Text = "Lett. 050";
            this.lblLETT_50.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_50.Visible = false;

            this.lblLETT_49.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_49.Location = new System.Drawing.Point(677, 376);
            this.lblLETT_49.Name = "lblLETT_49";
            this.lblLETT_49.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_49.TabIndex = 205;
            this.lblLETT_49.Text = "Lett. 049";
            this.lblLETT_49.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_49.Visible = false;

            this.pbLETT_54.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_54.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_54.Image")));
            this.pbLETT_54.Location = new System.Drawing.Point(261, 487);
            this.pbLETT_54.Name = "pbLETT_54";
            this.pbLETT_54.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_54.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_54.TabIndex = 204;
            this.pbLETT_54.TabStop = false;
            this.pbLETT_54.Tag = "146";
            this.pbLETT_54.Visible = false;
            this.pbLETT_54.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_49.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_49.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_49.Image")));
            this.pbLETT_49.Location = new System.Drawing.Point(677, 394);
            this.pbLETT_49.Name = "pbLETT_49";
            this.pbLETT_49.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_49.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_49.TabIndex = 203;
            this.pbLETT_49.TabStop = false;
            this.pbLETT_49.Tag = "141";
            this.pbLETT_49.Visible = false;
            this.pbLETT_49.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_53.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_53.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_53.Image")));
            this.pbLETT_53.Location = new System.Drawing.Point(177, 487);
            this.pbLETT_53.Name = "pbLETT_53";
            this.pbLETT_53.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_53.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_53.TabIndex = 202;
            this.pbLETT_53.TabStop = false;
            this.pbLETT_53.Tag = "145";
            this.pbLETT_53.Visible = false;
            this.pbLETT_53.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_52.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_52.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_52.Image")));
            this.pbLETT_52.Location = new System.Drawing.Point(93, 487);
            this.pbLETT_52.Name = "pbLETT_52";
            this.pbLETT_52.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_52.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_52.TabIndex = 201;
            this.pbLETT_52.TabStop = false;
            this.pbLETT_52.Tag = "144";
            this.pbLETT_52.Visible = false;
            this.pbLETT_52.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_51.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_51.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_51.Image")));
            this.pbLETT_51.Location = new System.Drawing.Point(9, 487);
            this.pbLETT_51.Name = "pbLETT_51";
            this.pbLETT_51.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_51.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_51.TabIndex = 200;
            this.pbLETT_51.TabStop = false;
            this.pbLETT_51.Tag = "143";
            this.pbLETT_51.Visible = false;
            this.pbLETT_51.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_50.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_50.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_50.Image")));
            this.pbLETT_50.Location = new System.Drawing.Point(760, 394);
            this.pbLETT_50.Name = "pbLETT_50";
            this.pbLETT_50.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_50.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_50.TabIndex = 199;
            this.pbLETT_50.TabStop = false;
            this.pbLETT_50.Tag = "142";
            this.pbLETT_50.Visible = false;
            this.pbLETT_50.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.lblLETT_48.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_48.Location = new System.Drawing.Point(595, 376);
            this.lblLETT_48.Name = "lblLETT_48";
            this.lblLETT_48.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_48.TabIndex = 198;
            this.lblLETT_48.Text = "Lett. 048";
            this.lblLETT_48.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_48.Visible = false;

            this.lblLETT_47.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_47.Location = new System.Drawing.Point(512, 376);
            this.lblLETT_47.Name = "lblLETT_47";
            this.lblLETT_47.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_47.TabIndex = 197;
            this.lblLETT_47.Text = "Lett. 047";
            this.lblLETT_47.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_47.Visible = false;

            this.lblLETT_46.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_46.Location = new System.Drawing.Point(429, 376);
            this.lblLETT_46.Name = "lblLETT_46";
            this.lblLETT_46.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_46.TabIndex = 196;
            this.lblLETT_46.Text = "Lett. 046";
            this.lblLETT_46.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_46.Visible = false;

            this.lblLETT_45.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_45.Location = new System.Drawing.Point(345, 376);
            this.lblLETT_45.Name = "lblLETT_45";
            this.lblLETT_45.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_45.TabIndex = 195;
            this.lblLETT_45.Text = "Lett. 045";
            this.lblLETT_45.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_45.Visible = false;

            this.lblLETT_44.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_44.Location = new System.Drawing.Point(261, 376);
            this.lblLETT_44.Name = "lblLETT_44";
            this.lblLETT_44.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_44.TabIndex = 194;
            this.lblLETT_44.Text = "Lett. 044";
            this.lblLETT_44.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_44.Visible = false;

            this.lblLETT_43.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_43.Location = new System.Drawing.Point(177, 376);
            this.lblLETT_43.Name = "lblLETT_43";
            this.lblLETT_43.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_43.TabIndex = 193;
            this.lblLETT_43.Text = "Lett. 043";
            this.lblLETT_43.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_43.Visible = false;

            this.pbLETT_48.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_48.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_48.Image")));
            this.pbLETT_48.Location = new System.Drawing.Point(595, 394);
            this.pbLETT_48.Name = "pbLETT_48";
            this.pbLETT_48.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_48.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_48.TabIndex = 192;
            this.pbLETT_48.TabStop = false;
            this.pbLETT_48.Tag = "140";
            this.pbLETT_48.Visible = false;
            this.pbLETT_48.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_43.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_43.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_43.Image")));
            this.pbLETT_43.Location = new System.Drawing.Point(177, 394);
            this.pbLETT_43.Name = "pbLETT_43";
            this.pbLETT_43.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_43.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_43.TabIndex = 191;
            this.pbLETT_43.TabStop = false;
            this.pbLETT_43.Tag = "135";
            this.pbLETT_43.Visible = false;
            this.pbLETT_43.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_47.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_47.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_47.Image")));
            this.pbLETT_47.Location = new System.Drawing.Point(512, 394);
            this.pbLETT_47.Name = "pbLETT_47";
            this.pbLETT_47.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_47.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_47.TabIndex = 190;
            this.pbLETT_47.TabStop = false;
            this.pbLETT_47.Tag = "139";
            this.pbLETT_47.Visible = false;
            this.pbLETT_47.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_46.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_46.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_46.Image")));
            this.pbLETT_46.Location = new System.Drawing.Point(429, 394);
            this.pbLETT_46.Name = "pbLETT_46";
            this.pbLETT_46.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_46.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_46.TabIndex = 189;
            this.pbLETT_46.TabStop = false;
            this.pbLETT_46.Tag = "138";
            this.pbLETT_46.Visible = false;
            this.pbLETT_46.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_45.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_45.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_45.Image")));
            this.pbLETT_45.Location = new System.Drawing.Point(345, 394);
            this.pbLETT_45.Name = "pbLETT_45";
            this.pbLETT_45.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_45.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_45.TabIndex = 188;
            this.pbLETT_45.TabStop = false;
            this.pbLETT_45.Tag = "137";
            this.pbLETT_45.Visible = false;
            this.pbLETT_45.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_44.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_44.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_44.Image")));
            this.pbLETT_44.Location = new System.Drawing.Point(261, 394);
            this.pbLETT_44.Name = "pbLETT_44";
            this.pbLETT_44.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_44.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_44.TabIndex = 187;
            this.pbLETT_44.TabStop = false;
            this.pbLETT_44.Tag = "136";
            this.pbLETT_44.Visible = false;
            this.pbLETT_44.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.lblLETT_42.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_42.Location = new System.Drawing.Point(93, 376);
            this.lblLETT_42.Name = "lblLETT_42";
            this.lblLETT_42.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_42.TabIndex = 186;
            this.lblLETT_42.Text = "Lett. 042";
            this.lblLETT_42.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_42.Visible = false;

            this.lblLETT_41.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_41.Location = new System.Drawing.Point(9, 376);
            this.lblLETT_41.Name = "lblLETT_41";
            this.lblLETT_41.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_41.TabIndex = 185;
            this.lblLETT_41.Text = "Lett. 041";
            this.lblLETT_41.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_41.Visible = false;

            this.lblLETT_40.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_40.Location = new System.Drawing.Point(760, 283);
            this.lblLETT_40.Name = "lblLETT_40";
            this.lblLETT_40.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_40.TabIndex = 184;
            this.lblLETT_40.Text = "Lett. 040";
            this.lblLETT_40.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_40.Visible = false;

            this.lblLETT_39.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_39.Location = new System.Drawing.Point(677, 283);
            this.lblLETT_39.Name = "lblLETT_39";
            this.lblLETT_39.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_39.TabIndex = 183;
            this.lblLETT_39.Text = "Lett. 039";
            this.lblLETT_39.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_39.Visible = false;

            this.lblLETT_38.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_38.Location = new System.Drawing.Point(595, 283);
            this.lblLETT_38.Name = "lblLETT_38";
            this.lblLETT_38.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_38.TabIndex = 182;
            this.lblLETT_38.Text = "Lett. 038";
            this.lblLETT_38.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_38.Visible = false;

            this.lblLETT_37.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_37.Location = new System.Drawing.Point(512, 283);
            this.lblLETT_37.Name = "lblLETT_37";
            this.lblLETT_37.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_37.TabIndex = 181;
            this.lblLETT_37.Text = "Lett. 037";
            this.lblLETT_37.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_37.Visible = false;

            this.pbLETT_42.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_42.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_42.Image")));
            this.pbLETT_42.Location = new System.Drawing.Point(93, 394);
            this.pbLETT_42.Name = "pbLETT_42";
            this.pbLETT_42.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_42.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_42.TabIndex = 180;
            this.pbLETT_42.TabStop = false;
            this.pbLETT_42.Tag = "146";
            this.pbLETT_42.Visible = false;
            this.pbLETT_42.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_37.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_37.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_37.Image")));
            this.pbLETT_37.Location = new System.Drawing.Point(512, 301);
            this.pbLETT_37.Name = "pbLETT_37";
            this.pbLETT_37.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_37.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_37.TabIndex = 179;
            this.pbLETT_37.TabStop = false;
            this.pbLETT_37.Tag = "141";
            this.pbLETT_37.Visible = false;
            this.pbLETT_37.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_41.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_41.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_41.Image")));
            this.pbLETT_41.Location = new System.Drawing.Point(9, 394);
            this.pbLETT_41.Name = "pbLETT_41";
            this.pbLETT_41.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_41.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_41.TabIndex = 178;
            this.pbLETT_41.TabStop = false;
            this.pbLETT_41.Tag = "145";
            this.pbLETT_41.Visible = false;
            this.pbLETT_41.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_40.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_40.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_40.Image")));
            this.pbLETT_40.Location = new System.Drawing.Point(760, 301);
            this.pbLETT_40.Name = "pbLETT_40";
            this.pbLETT_40.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_40.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_40.TabIndex = 177;
            this.pbLETT_40.TabStop = false;
            this.pbLETT_40.Tag = "144";
            this.pbLETT_40.Visible = false;
            this.pbLETT_40.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_39.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_39.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_39.Image")));
            this.pbLETT_39.Location = new System.Drawing.Point(677, 301);
            this.pbLETT_39.Name = "pbLETT_39";
            this.pbLETT_39.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_39.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_39.TabIndex = 176;
            this.pbLETT_39.TabStop = false;
            this.pbLETT_39.Tag = "143";
            this.pbLETT_39.Visible = false;
            this.pbLETT_39.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_38.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_38.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_38.Image")));
            this.pbLETT_38.Location = new System.Drawing.Point(595, 301);
            this.pbLETT_38.Name = "pbLETT_38";
            this.pbLETT_38.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_38.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_38.TabIndex = 175;
            this.pbLETT_38.TabStop = false;
            this.pbLETT_38.Tag = "142";
            this.pbLETT_38.Visible = false;
            this.pbLETT_38.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.lblLETT_36.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_36.Location = new System.Drawing.Point(429, 283);
            this.lblLETT_36.Name = "lblLETT_36";
            this.lblLETT_36.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_36.TabIndex = 174;
            this.lblLETT_36.Text = "Lett. 036";
            this.lblLETT_36.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_36.Visible = false;

            this.lblLETT_35.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_35.Location = new System.Drawing.Point(345, 283);
            this.lblLETT_35.Name = "lblLETT_35";
            this.lblLETT_35.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_35.TabIndex = 173;
            this.lblLETT_35.Text = "Lett. 035";
            this.lblLETT_35.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_35.Visible = false;

            this.lblLETT_34.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_34.Location = new System.Drawing.Point(261, 283);
            this.lblLETT_34.Name = "lblLETT_34";
            this.lblLETT_34.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_34.TabIndex = 172;
            this.lblLETT_34.Text = "Lett. 034";
            this.lblLETT_34.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_34.Visible = false;

            this.lblLETT_33.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_33.Location = new System.Drawing.Point(177, 283);
            this.lblLETT_33.Name = "lblLETT_33";
            this.lblLETT_33.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_33.TabIndex = 171;
            this.lblLETT_33.Text = "Lett. 033";
            this.lblLETT_33.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_33.Visible = false;

            this.lblLETT_32.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_32.Location = new System.Drawing.Point(93, 283);
            this.lblLETT_32.Name = "lblLETT_32";
            this.lblLETT_32.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_32.TabIndex = 170;
            this.lblLETT_32.Text = "Lett. 032";
            this.lblLETT_32.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_32.Visible = false;

            this.lblLETT_31.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_31.Location = new System.Drawing.Point(9, 283);
            this.lblLETT_31.Name = "lblLETT_31";
            this.lblLETT_31.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_31.TabIndex = 169;
            this.lblLETT_31.Text = "Lett. 031";
            this.lblLETT_31.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_31.Visible = false;

            this.pbLETT_36.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_36.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_36.Image")));
            this.pbLETT_36.Location = new System.Drawing.Point(429, 301);
            this.pbLETT_36.Name = "pbLETT_36";
            this.pbLETT_36.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_36.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_36.TabIndex = 168;
            this.pbLETT_36.TabStop = false;
            this.pbLETT_36.Tag = "140";
            this.pbLETT_36.Visible = false;
            this.pbLETT_36.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_31.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_31.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_31.Image")));
            this.pbLETT_31.Location = new System.Drawing.Point(9, 301);
            this.pbLETT_31.Name = "pbLETT_31";
            this.pbLETT_31.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_31.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_31.TabIndex = 167;
            this.pbLETT_31.TabStop = false;
            this.pbLETT_31.Tag = "135";
            this.pbLETT_31.Visible = false;
            this.pbLETT_31.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_35.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_35.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_35.Image")));
            this.pbLETT_35.Location = new System.Drawing.Point(345, 301);
            this.pbLETT_35.Name = "pbLETT_35";
            this.pbLETT_35.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_35.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_35.TabIndex = 166;
            this.pbLETT_35.TabStop = false;
            this.pbLETT_35.Tag = "139";
            this.pbLETT_35.Visible = false;
            this.pbLETT_35.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_34.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_34.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_34.Image")));
            this.pbLETT_34.Location = new System.Drawing.Point(261, 301);
            this.pbLETT_34.Name = "pbLETT_34";
            this.pbLETT_34.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_34.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_34.TabIndex = 165;
            this.pbLETT_34.TabStop = false;
            this.pbLETT_34.Tag = "138";
            this.pbLETT_34.Visible = false;
            this.pbLETT_34.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_33.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_33.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_33.Image")));
            this.pbLETT_33.Location = new System.Drawing.Point(177, 301);
            this.pbLETT_33.Name = "pbLETT_33";
            this.pbLETT_33.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_33.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_33.TabIndex = 164;
            this.pbLETT_33.TabStop = false;
            this.pbLETT_33.Tag = "137";
            this.pbLETT_33.Visible = false;
            this.pbLETT_33.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_32.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_32.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_32.Image")));
            this.pbLETT_32.Location = new System.Drawing.Point(93, 301);
            this.pbLETT_32.Name = "pbLETT_32";
            this.pbLETT_32.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_32.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_32.TabIndex = 163;
            this.pbLETT_32.TabStop = false;
            this.pbLETT_32.Tag = "136";
            this.pbLETT_32.Visible = false;
            this.pbLETT_32.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.lblLETT_30.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_30.Location = new System.Drawing.Point(760, 191);
            this.lblLETT_30.Name = "lblLETT_30";
            this.lblLETT_30.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_30.TabIndex = 162;
            this.lblLETT_30.Text = "Lett. 030";
            this.lblLETT_30.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_30.Visible = false;

            this.lblLETT_29.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_29.Location = new System.Drawing.Point(677, 191);
            this.lblLETT_29.Name = "lblLETT_29";
            this.lblLETT_29.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_29.TabIndex = 161;
            this.lblLETT_29.Text = "Lett. 029";
            this.lblLETT_29.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_29.Visible = false;

            this.lblLETT_28.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_28.Location = new System.Drawing.Point(595, 191);
            this.lblLETT_28.Name = "lblLETT_28";
            this.lblLETT_28.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_28.TabIndex = 160;
            this.lblLETT_28.Text = "Lett. 028";
            this.lblLETT_28.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_28.Visible = false;

            this.lblLETT_27.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_27.Location = new System.Drawing.Point(512, 191);
            this.lblLETT_27.Name = "lblLETT_27";
            this.lblLETT_27.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_27.TabIndex = 159;
            this.lblLETT_27.Text = "Lett. 027";
            this.lblLETT_27.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_27.Visible = false;

            this.lblLETT_26.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_26.Location = new System.Drawing.Point(429, 191);
            this.lblLETT_26.Name = "lblLETT_26";
            this.lblLETT_26.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_26.TabIndex = 158;
            this.lblLETT_26.Text = "Lett. 026";
            this.lblLETT_26.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_26.Visible = false;

            this.lblLETT_25.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_25.Location = new System.Drawing.Point(345, 191);
            this.lblLETT_25.Name = "lblLETT_25";
            this.lblLETT_25.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_25.TabIndex = 157;
            this.lblLETT_25.Text = "Lett. 025";
            this.lblLETT_25.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_25.Visible = false;

            this.lblLETT_24.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_24.Location = new System.Drawing.Point(261, 191);
            this.lblLETT_24.Name = "lblLETT_24";
            this.lblLETT_24.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_24.TabIndex = 156;
            this.lblLETT_24.Text = "Lett. 024";
            this.lblLETT_24.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_24.Visible = false;

            this.lblLETT_23.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_23.Location = new System.Drawing.Point(177, 191);
            this.lblLETT_23.Name = "lblLETT_23";
            this.lblLETT_23.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_23.TabIndex = 155;
            this.lblLETT_23.Text = "Lett. 023";
            this.lblLETT_23.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_23.Visible = false;

            this.lblLETT_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_22.Location = new System.Drawing.Point(93, 191);
            this.lblLETT_22.Name = "lblLETT_22";
            this.lblLETT_22.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_22.TabIndex = 154;
            this.lblLETT_22.Text = "Lett. 022";
            this.lblLETT_22.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_22.Visible = false;

            this.lblLETT_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_21.Location = new System.Drawing.Point(9, 191);
            this.lblLETT_21.Name = "lblLETT_21";
            this.lblLETT_21.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_21.TabIndex = 153;
            this.lblLETT_21.Text = "Lett. 021";
            this.lblLETT_21.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_21.Visible = false;

            this.lblLETT_20.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_20.Location = new System.Drawing.Point(760, 103);
            this.lblLETT_20.Name = "lblLETT_20";
            this.lblLETT_20.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_20.TabIndex = 152;
            this.lblLETT_20.Text = "Lett. 020";
            this.lblLETT_20.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_20.Visible = false;

            this.lblLETT_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_19.Location = new System.Drawing.Point(677, 103);
            this.lblLETT_19.Name = "lblLETT_19";
            this.lblLETT_19.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_19.TabIndex = 151;
            this.lblLETT_19.Text = "Lett. 019";
            this.lblLETT_19.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_19.Visible = false;

            this.lblLETT_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_18.Location = new System.Drawing.Point(595, 103);
            this.lblLETT_18.Name = "lblLETT_18";
            this.lblLETT_18.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_18.TabIndex = 150;
            this.lblLETT_18.Text = "Lett. 018";
            this.lblLETT_18.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_18.Visible = false;

            this.lblLETT_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_17.Location = new System.Drawing.Point(512, 103);
            this.lblLETT_17.Name = "lblLETT_17";
            this.lblLETT_17.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_17.TabIndex = 149;
            this.lblLETT_17.Text = "Lett. 017";
            this.lblLETT_17.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_17.Visible = false;

            this.lblLETT_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_16.Location = new System.Drawing.Point(429, 103);
            this.lblLETT_16.Name = "lblLETT_16";
            this.lblLETT_16.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_16.TabIndex = 148;
            this.lblLETT_16.Text = "Lett. 016";
            this.lblLETT_16.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_16.Visible = false;

            this.lblLETT_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_15.Location = new System.Drawing.Point(345, 103);
            this.lblLETT_15.Name = "lblLETT_15";
            this.lblLETT_15.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_15.TabIndex = 147;
            this.lblLETT_15.Text = "Lett. 015";
            this.lblLETT_15.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_15.Visible = false;

            this.lblLETT_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_14.Location = new System.Drawing.Point(261, 103);
            this.lblLETT_14.Name = "lblLETT_14";
            this.lblLETT_14.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_14.TabIndex = 146;
            this.lblLETT_14.Text = "Lett. 014";
            this.lblLETT_14.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_14.Visible = false;

            this.lblLETT_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_13.Location = new System.Drawing.Point(177, 103);
            this.lblLETT_13.Name = "lblLETT_13";
            this.lblLETT_13.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_13.TabIndex = 145;
            this.lblLETT_13.Text = "Lett. 013";
            this.lblLETT_13.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_13.Visible = false;

            this.lblLETT_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_12.Location = new System.Drawing.Point(93, 103);
            this.lblLETT_12.Name = "lblLETT_12";
            this.lblLETT_12.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_12.TabIndex = 144;
            this.lblLETT_12.Text = "Lett. 012";
            this.lblLETT_12.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_12.Visible = false;

            this.lblLETT_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_11.Location = new System.Drawing.Point(9, 103);
            this.lblLETT_11.Name = "lblLETT_11";
            this.lblLETT_11.Size = new System.Drawing.Size(85, 15);
            this.lblLETT_11.TabIndex = 143;
            this.lblLETT_11.Text = "Lett. 011";
            this.lblLETT_11.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_11.Visible = false;

            this.lblLETT_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_10.Location = new System.Drawing.Point(760, 9);
            this.lblLETT_10.Name = "lblLETT_10";
            this.lblLETT_10.Size = new System.Drawing.Size(80, 15);
            this.lblLETT_10.TabIndex = 142;
            this.lblLETT_10.Text = "Lett. 010";
            this.lblLETT_10.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_10.Visible = false;

            this.lblLETT_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_9.Location = new System.Drawing.Point(677, 9);
            this.lblLETT_9.Name = "lblLETT_9";
            this.lblLETT_9.Size = new System.Drawing.Size(80, 15);
            this.lblLETT_9.TabIndex = 141;
            this.lblLETT_9.Text = "Lett. 009";
            this.lblLETT_9.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_9.Visible = false;

            this.lblLETT_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_8.Location = new System.Drawing.Point(595, 9);
            this.lblLETT_8.Name = "lblLETT_8";
            this.lblLETT_8.Size = new System.Drawing.Size(80, 15);
            this.lblLETT_8.TabIndex = 140;
            this.lblLETT_8.Text = "Lett. 008";
            this.lblLETT_8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_8.Visible = false;

            this.lblLETT_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_7.Location = new System.Drawing.Point(512, 9);
            this.lblLETT_7.Name = "lblLETT_7";
            this.lblLETT_7.Size = new System.Drawing.Size(80, 15);
            this.lblLETT_7.TabIndex = 139;
            this.lblLETT_7.Text = "Lett. 007";
            this.lblLETT_7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_7.Visible = false;

            this.lblLETT_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_6.Location = new System.Drawing.Point(429, 9);
            this.lblLETT_6.Name = "lblLETT_6";
            this.lblLETT_6.Size = new System.Drawing.Size(80, 15);
            this.lblLETT_6.TabIndex = 138;
            this.lblLETT_6.Text = "Lett. 006";
            this.lblLETT_6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_6.Visible = false;

            this.lblLETT_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_5.Location = new System.Drawing.Point(345, 9);
            this.lblLETT_5.Name = "lblLETT_5";
            this.lblLETT_5.Size = new System.Drawing.Size(80, 15);
            this.lblLETT_5.TabIndex = 137;
            this.lblLETT_5.Text = "Lett. 005";
            this.lblLETT_5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_5.Visible = false;

            this.lblLETT_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_4.Location = new System.Drawing.Point(261, 9);
            this.lblLETT_4.Name = "lblLETT_4";
            this.lblLETT_4.Size = new System.Drawing.Size(80, 15);
            this.lblLETT_4.TabIndex = 136;
            this.lblLETT_4.Text = "Lett. 004";
            this.lblLETT_4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_4.Visible = false;

            this.lblLETT_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_3.Location = new System.Drawing.Point(177, 9);
            this.lblLETT_3.Name = "lblLETT_3";
            this.lblLETT_3.Size = new System.Drawing.Size(80, 15);
            this.lblLETT_3.TabIndex = 135;
            this.lblLETT_3.Text = "Lett. 003";
            this.lblLETT_3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_3.Visible = false;

            this.lblLETT_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_2.Location = new System.Drawing.Point(93, 9);
            this.lblLETT_2.Name = "lblLETT_2";
            this.lblLETT_2.Size = new System.Drawing.Size(80, 15);
            this.lblLETT_2.TabIndex = 134;
            this.lblLETT_2.Text = "Lett. 002";
            this.lblLETT_2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_2.Visible = false;

            this.pbLETT_30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_30.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_30.Image")));
            this.pbLETT_30.Location = new System.Drawing.Point(760, 209);
            this.pbLETT_30.Name = "pbLETT_30";
            this.pbLETT_30.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_30.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_30.TabIndex = 132;
            this.pbLETT_30.TabStop = false;
            this.pbLETT_30.Tag = "146";
            this.pbLETT_30.Visible = false;
            this.pbLETT_30.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_25.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_25.Image")));
            this.pbLETT_25.Location = new System.Drawing.Point(345, 209);
            this.pbLETT_25.Name = "pbLETT_25";
            this.pbLETT_25.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_25.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_25.TabIndex = 131;
            this.pbLETT_25.TabStop = false;
            this.pbLETT_25.Tag = "141";
            this.pbLETT_25.Visible = false;
            this.pbLETT_25.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_29.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_29.Image")));
            this.pbLETT_29.Location = new System.Drawing.Point(677, 209);
            this.pbLETT_29.Name = "pbLETT_29";
            this.pbLETT_29.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_29.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_29.TabIndex = 130;
            this.pbLETT_29.TabStop = false;
            this.pbLETT_29.Tag = "145";
            this.pbLETT_29.Visible = false;
            this.pbLETT_29.Click += new System.EventHandler(this.pbDEVICE_Click);

            this.pbLETT_28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_28.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_28.Image")));
            this.pbLETT_28.Location = new System.Drawing.Point(595, 209);
            this.pbLETT_28.Name = "pbLETT_28";
        }
    }
}
