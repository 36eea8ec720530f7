using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Personal;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using System.IO.Compression;
using System.Net.Sockets;
using System.Drawing.Drawing2D;
using System.Net.NetworkInformation;
using System.ServiceModel.Discovery;
using System.ServiceModel.Description;
using onvif.services;
using System.ServiceModel;

namespace Centrale6
{
    public partial class Living_Terminali : Form
    {
        private void InitializeComponentPart32()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Terminali));
            this.lblLETT_37.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_37.Location = new System.Drawing.Point(542, 331);
            this.lblLETT_37.Name = "lblLETT_37";
            this.lblLETT_37.Size = new System.Drawing.Size(54, 15);
            this.lblLETT_37.TabIndex = 301;
            this.lblLETT_37.Text = "Lett. 037";
            this.lblLETT_37.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_37.Visible = false;
            // 
            // pbLETT_42
            // 
            this.pbLETT_42.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_42.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_42.Image")));
            this.pbLETT_42.Location = new System.Drawing.Point(99, 453);
            this.pbLETT_42.Name = "pbLETT_42";
            this.pbLETT_42.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_42.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_42.TabIndex = 300;
            this.pbLETT_42.TabStop = false;
            this.pbLETT_42.Tag = "173";
            this.pbLETT_42.Visible = false;
            this.pbLETT_42.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbLETT_37
            // 
            this.pbLETT_37.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_37.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_37.Image")));
            this.pbLETT_37.Location = new System.Drawing.Point(542, 347);
            this.pbLETT_37.Name = "pbLETT_37";
            this.pbLETT_37.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_37.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_37.TabIndex = 299;
            this.pbLETT_37.TabStop = false;
            this.pbLETT_37.Tag = "168";
            this.pbLETT_37.Visible = false;
            this.pbLETT_37.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbLETT_41
            // 
            this.pbLETT_41.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_41.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_41.Image")));
            this.pbLETT_41.Location = new System.Drawing.Point(11, 453);
            this.pbLETT_41.Name = "pbLETT_41";
            this.pbLETT_41.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_41.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_41.TabIndex = 298;
            this.pbLETT_41.TabStop = false;
            this.pbLETT_41.Tag = "172";
            this.pbLETT_41.Visible = false;
            this.pbLETT_41.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbLETT_40
            // 
            this.pbLETT_40.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_40.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_40.Image")));
            this.pbLETT_40.Location = new System.Drawing.Point(808, 347);
            this.pbLETT_40.Name = "pbLETT_40";
            this.pbLETT_40.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_40.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_40.TabIndex = 297;
            this.pbLETT_40.TabStop = false;
            this.pbLETT_40.Tag = "171";
            this.pbLETT_40.Visible = false;
            this.pbLETT_40.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbLETT_39
            // 
            this.pbLETT_39.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_39.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_39.Image")));
            this.pbLETT_39.Location = new System.Drawing.Point(720, 347);
            this.pbLETT_39.Name = "pbLETT_39";
            this.pbLETT_39.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_39.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_39.TabIndex = 296;
            this.pbLETT_39.TabStop = false;
            this.pbLETT_39.Tag = "170";
            this.pbLETT_39.Visible = false;
            this.pbLETT_39.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbLETT_38
            // 
            this.pbLETT_38.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_38.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_38.Image")));
            this.pbLETT_38.Location = new System.Drawing.Point(631, 347);
            this.pbLETT_38.Name = "pbLETT_38";
            this.pbLETT_38.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_38.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_38.TabIndex = 295;
            this.pbLETT_38.TabStop = false;
            this.pbLETT_38.Tag = "169";
            this.pbLETT_38.Visible = false;
            this.pbLETT_38.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblLETT_36
            // 
            this.lblLETT_36.AutoSize = true;
            this.lblLETT_36.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_36.Location = new System.Drawing.Point(453, 331);
            this.lblLETT_36.Name = "lblLETT_36";
            this.lblLETT_36.Size = new System.Drawing.Size(54, 15);
            this.lblLETT_36.TabIndex = 294;
            this.lblLETT_36.Text = "Lett. 036";
            this.lblLETT_36.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_36.Visible = false;
            // 
            // lblLETT_35
            // 
            this.lblLETT_35.AutoSize = true;
            this.lblLETT_35.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_35.Location = new System.Drawing.Point(364, 331);
            this.lblLETT_35.Name = "lblLETT_35";
            this.lblLETT_35.Size = new System.Drawing.Size(54, 15);
            this.lblLETT_35.TabIndex = 293;
            this.lblLETT_35.Text = "Lett. 035";
            this.lblLETT_35.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_35.Visible = false;
            // 
            // lblLETT_34
            // 
            this.lblLETT_34.AutoSize = true;
            this.lblLETT_34.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_34.Location = new System.Drawing.Point(275, 331);
            this.lblLETT_34.Name = "lblLETT_34";
            this.lblLETT_34.Size = new System.Drawing.Size(54, 15);
            this.lblLETT_34.TabIndex = 292;
            this.lblLETT_34.Text = "Lett. 034";
            this.lblLETT_34.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_34.Visible = false;
            // 
            // lblLETT_33
            // 
            this.lblLETT_33.AutoSize = true;
            this.lblLETT_33.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_33.Location = new System.Drawing.Point(187, 331);
            this.lblLETT_33.Name = "lblLETT_33";
            this.lblLETT_33.Size = new System.Drawing.Size(54, 15);
            this.lblLETT_33.TabIndex = 291;
            this.lblLETT_33.Text = "Lett. 033";
            this.lblLETT_33.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_33.Visible = false;
            // 
            // lblLETT_32
            // 
            this.lblLETT_32.AutoSize = true;
            this.lblLETT_32.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_32.Location = new System.Drawing.Point(99, 331);
            this.lblLETT_32.Name = "lblLETT_32";
            this.lblLETT_32.Size = new System.Drawing.Size(54, 15);
            this.lblLETT_32.TabIndex = 290;
            this.lblLETT_32.Text = "Lett. 032";
            this.lblLETT_32.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_32.Visible = false;
            // 
            // lblLETT_31
            // 
            this.lblLETT_31.AutoSize = true;
            this.lblLETT_31.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_31.Location = new System.Drawing.Point(11, 331);
            this.lblLETT_31.Name = "lblLETT_31";
            this.lblLETT_31.Size = new System.Drawing.Size(54, 15);
            this.lblLETT_31.TabIndex = 289;
            this.lblLETT_31.Text = "Lett. 031";
            this.lblLETT_31.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_31.Visible = false;
            // 
            // pbLETT_36
            // 
            this.pbLETT_36.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_36.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_36.Image")));
            this.pbLETT_36.Location = new System.Drawing.Point(453, 347);
            this.pbLETT_36.Name = "pbLETT_36";
            this.pbLETT_36.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_36.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_36.TabIndex = 288;
            this.pbLETT_36.TabStop = false;
            this.pbLETT_36.Tag = "167";
            this.pbLETT_36.Visible = false;
            this.pbLETT_36.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbLETT_31
            // 
            this.pbLETT_31.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_31.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_31.Image")));
            this.pbLETT_31.Location = new System.Drawing.Point(11, 347);
            this.pbLETT_31.Name = "pbLETT_31";
            this.pbLETT_31.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_31.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_31.TabIndex = 287;
            this.pbLETT_31.TabStop = false;
            this.pbLETT_31.Tag = "162";
            this.pbLETT_31.Visible = false;
            this.pbLETT_31.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbLETT_35
            // 
            this.pbLETT_35.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_35.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_35.Image")));
            this.pbLETT_35.Location = new System.Drawing.Point(364, 347);
            this.pbLETT_35.Name = "pbLETT_35";
            this.pbLETT_35.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_35.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_35.TabIndex = 286;
            this.pbLETT_35.TabStop = false;
            this.pbLETT_35.Tag = "166";
            this.pbLETT_35.Visible = false;
            this.pbLETT_35.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbLETT_34
            // 
            this.pbLETT_34.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_34.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_34.Image")));
            this.pbLETT_34.Location = new System.Drawing.Point(275, 347);
            this.pbLETT_34.Name = "pbLETT_34";
            this.pbLETT_34.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_34.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_34.TabIndex = 285;
            this.pbLETT_34.TabStop = false;
            this.pbLETT_34.Tag = "165";
            this.pbLETT_34.Visible = false;
            this.pbLETT_34.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbLETT_33
            // 
            this.pbLETT_33.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_33.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_33.Image")));
            this.pbLETT_33.Location = new System.Drawing.Point(187, 347);
            this.pbLETT_33.Name = "pbLETT_33";
            this.pbLETT_33.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_33.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_33.TabIndex = 284;
            this.pbLETT_33.TabStop = false;
            this.pbLETT_33.Tag = "164";
            this.pbLETT_33.Visible = false;
            this.pbLETT_33.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbLETT_32
            // 
            this.pbLETT_32.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_32.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_32.Image")));
            this.pbLETT_32.Location = new System.Drawing.Point(99, 347);
            this.pbLETT_32.Name = "pbLETT_32";
            this.pbLETT_32.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_32.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_32.TabIndex = 283;
            this.pbLETT_32.TabStop = false;
            this.pbLETT_32.Tag = "163";
            this.pbLETT_32.Visible = false;
            this.pbLETT_32.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // lblLETT_30
            // 
            this.lblLETT_30.AutoSize = true;
            this.lblLETT_30.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_30.Location = new System.Drawing.Point(808, 226);
            this.lblLETT_30.Name = "lblLETT_30";
            this.lblLETT_30.Size = new System.Drawing.Size(54, 15);
            this.lblLETT_30.TabIndex = 282;
            this.lblLETT_30.Text = "Lett. 030";
            this.lblLETT_30.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_30.Visible = false;
            // 
            // lblLETT_29
            // 
            this.lblLETT_29.AutoSize = true;
            this.lblLETT_29.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_29.Location = new System.Drawing.Point(720, 226);
            this.lblLETT_29.Name = "lblLETT_29";
            this.lblLETT_29.Size = new System.Drawing.Size(54, 15);
            this.lblLETT_29.TabIndex = 281;
            this.lblLETT_29.Text = "Lett. 029";
            this.lblLETT_29.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_29.Visible = false;
            // 
            // lblLETT_28
            // 
            this.lblLETT_28.AutoSize = true;
            this.lblLETT_28.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_28.Location = new System.Drawing.Point(631, 226);
            this.lblLETT_28.Name = "lblLETT_28";
            this.lblLETT_28.Size = new System.Drawing.Size(54, 15);
            this.lblLETT_28.TabIndex = 280;
            this.lblLETT_28.Text = "Lett. 028";
            this.lblLETT_28.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_28.Visible = false;
            // 
            // lblLETT_27
            // 
            this.lblLETT_27.AutoSize = true;
            this.lblLETT_27.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_27.Location = new System.Drawing.Point(542, 226);
            this.lblLETT_27.Name = "lblLETT_27";
            this.lblLETT_27.Size = new System.Drawing.Size(54, 15);
            this.lblLETT_27.TabIndex = 279;
            this.lblLETT_27.Text = "Lett. 027";
            this.lblLETT_27.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_27.Visible = false;
            // 
            // lblLETT_26
            // 
            this.lblLETT_26.AutoSize = true;
            this.lblLETT_26.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_26.Location = new System.Drawing.Point(453, 226);
            this.lblLETT_26.Name = "lblLETT_26";
            this.lblLETT_26.Size = new System.Drawing.Size(54, 15);
            this.lblLETT_26.TabIndex = 278;
            this.lblLETT_26.Text = "Lett. 026";
            this.lblLETT_26.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_26.Visible = false;
            // 
            // lblLETT_25
            // 
            this.lblLETT_25.AutoSize = true;
            this.lblLETT_25.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_25.Location = new System.Drawing.Point(364, 226);
            this.lblLETT_25.Name = "lblLETT_25";
            this.lblLETT_25.Size = new System.Drawing.Size(54, 15);
            this.lblLETT_25.TabIndex = 277;
            this.lblLETT_25.Text = "Lett. 025";
            this.lblLETT_25.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_25.Visible = false;
            // 
            // lblLETT_24
            // 
            this.lblLETT_24.AutoSize = true;
            this.lblLETT_24.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_24.Location = new System.Drawing.Point(275, 226);
            this.lblLETT_24.Name = "lblLETT_24";
            this.lblLETT_24.Size = new System.Drawing.Size(54, 15);
            this.lblLETT_24.TabIndex = 276;
            this.lblLETT_24.Text = "Lett. 024";
            this.lblLETT_24.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_24.Visible = false;
            // 
            // lblLETT_23
            // 
            this.lblLETT_23.AutoSize = true;
            this.lblLETT_23.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_23.Location = new System.Drawing.Point(187, 226);
            this.lblLETT_23.Name = "lblLETT_23";
            this.lblLETT_23.Size = new System.Drawing.Size(54, 15);
            this.lblLETT_23.TabIndex = 275;
            this.lblLETT_23.Text = "Lett. 023";
            this.lblLETT_23.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_23.Visible = false;
            // 
            // lblLETT_22
            // 
            this.lblLETT_22.AutoSize = true;
            this.lblLETT_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_22.Location = new System.Drawing.Point(99, 226);
            this.lblLETT_22.Name = "lblLETT_22";
            this.lblLETT_22.Size = new System.Drawing.Size(54, 15);
            this.lblLETT_22.TabIndex = 274;
            this.lblLETT_22.Text = "Lett. 022";
            this.lblLETT_22.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_22.Visible = false;
            // 
            // lblLETT_21
            // 
            this.lblLETT_21.AutoSize = true;
            this.lblLETT_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_21.Location = new System.Drawing.Point(11, 226);
            this.lblLETT_21.Name = "lblLETT_21";
            this.lblLETT_21.Size = new System.Drawing.Size(54, 15);
            this.lblLETT_21.TabIndex = 273;
            this.lblLETT_21.Text = "Lett. 021";
            this.lblLETT_21.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_21.Visible = false;
            // 
            // lblLETT_20
            // 
            this.lblLETT_20.AutoSize = true;
            this.lblLETT_20.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_20.Location = new System.Drawing.Point(808, 123);
            this.lblLETT_20.Name = "lblLETT_20";
            this.lblLETT_20.Size = new System.Drawing.Size(54, 15);
            this.lblLETT_20.TabIndex = 272;
            this.lblLETT_20.Text = "Lett. 020";
            this.lblLETT_20.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_20.Visible = false;
            // 
            // lblLETT_19
            // 
            this.lblLETT_19.AutoSize = true;
            this.lblLETT_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_19.Location = new System.Drawing.Point(720, 123);
            this.lblLETT_19.Name = "lblLETT_19";
            this.lblLETT_19.Size = new System.Drawing.Size(54, 15);
            this.lblLETT_19.TabIndex = 271;
            this.lblLETT_19.Text = "Lett. 019";
            this.lblLETT_19.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_19.Visible = false;
            // 
            // lblLETT_18
            // 
            this.lblLETT_18.AutoSize = true;
            this.lblLETT_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_18.Location = new System.Drawing.Point(631, 123);
            this.lblLETT_18.Name = "lblLETT_18";
            this.lblLETT_18.Size = new System.Drawing.Size(54, 15);
            this.lblLETT_18.TabIndex = 270;
            this.lblLETT_18.Text = "Lett. 018";
            this.lblLETT_18.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_18.Visible = false;
            // 
            // lblLETT_17
            // 
            this.lblLETT_17.AutoSize = true;
            this.lblLETT_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_17.Location = new System.Drawing.Point(542, 123);
            this.lblLETT_17.Name = "lblLETT_17";
            this.lblLETT_17.Size = new System.Drawing.Size(54, 15);
            this.lblLETT_17.TabIndex = 269;
            this.lblLETT_17.Text = "Lett. 017";
            this.lblLETT_17.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_17.Visible = false;
            // 
            // lblLETT_16
            // 
            this.lblLETT_16.AutoSize = true;
            this.lblLETT_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_16.Location = new System.Drawing.Point(453, 123);
            this.lblLETT_16.Name = "lblLETT_16";
            this.lblLETT_16.Size = new System.Drawing.Size(54, 15);
            this.lblLETT_16.TabIndex = 268;
            this.lblLETT_16.Text = "Lett. 016";
            this.lblLETT_16.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_16.Visible = false;
            // 
            // lblLETT_15
            // 
            this.lblLETT_15.AutoSize = true;
            this.lblLETT_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_15.Location = new System.Drawing.Point(364, 123);
            this.lblLETT_15.Name = "lblLETT_15";
            this.lblLETT_15.Size = new System.Drawing.Size(54, 15);
            this.lblLETT_15.TabIndex = 267;
            this.lblLETT_15.Text = "Lett. 015";
            this.lblLETT_15.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_15.Visible = false;
            // 
            // lblLETT_14
            // 
            this.lblLETT_14.AutoSize = true;
            this.lblLETT_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_14.Location = new System.Drawing.Point(275, 123);
            this.lblLETT_14.Name = "lblLETT_14";
            this.lblLETT_14.Size = new System.Drawing.Size(54, 15);
            this.lblLETT_14.TabIndex = 266;
            this.lblLETT_14.Text = "Lett. 014";
            this.lblLETT_14.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_14.Visible = false;
            // 
            // lblLETT_13
            // 
            this.lblLETT_13.AutoSize = true;
            this.lblLETT_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_13.Location = new System.Drawing.Point(187, 123);
            this.lblLETT_13.Name = "lblLETT_13";
            this.lblLETT_13.Size = new System.Drawing.Size(54, 15);
            this.lblLETT_13.TabIndex = 265;
            this.lblLETT_13.Text = "Lett. 013";
            this.lblLETT_13.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_13.Visible = false;
            // 
            // lblLETT_12
            // 
            this.lblLETT_12.AutoSize = true;
            this.lblLETT_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_12.Location = new System.Drawing.Point(99, 123);
            this.lblLETT_12.Name = "lblLETT_12";
            this.lblLETT_12.Size = new System.Drawing.Size(54, 15);
            this.lblLETT_12.TabIndex = 264;
            this.lblLETT_12.Text = "Lett. 012";
            this.lblLETT_12.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_12.Visible = false;
            // 
            // lblLETT_11
            // 
            this.lblLETT_11.AutoSize = true;
            this.lblLETT_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_11.Location = new System.Drawing.Point(11, 123);
            this.lblLETT_11.Name = "lblLETT_11";
            this.lblLETT_11.Size = new System.Drawing.Size(54, 15);
            this.lblLETT_11.TabIndex = 263;
            this.lblLETT_11.Text = "Lett. 011";
            this.lblLETT_11.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_11.Visible = false;
            // 
            // lblLETT_10
            // 
            this.lblLETT_10.AutoSize = true;
            this.lblLETT_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_10.Location = new System.Drawing.Point(808, 15);
            this.lblLETT_10.Name = "lblLETT_10";
            this.lblLETT_10.Size = new System.Drawing.Size(54, 15);
            this.lblLETT_10.TabIndex = 262;
            this.lblLETT_10.Text = "Lett. 010";
            this.lblLETT_10.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_10.Visible = false;
            // 
            // lblLETT_9
            // 
            this.lblLETT_9.AutoSize = true;
            this.lblLETT_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_9.Location = new System.Drawing.Point(720, 15);
            this.lblLETT_9.Name = "lblLETT_9";
            this.lblLETT_9.Size = new System.Drawing.Size(54, 15);
            this.lblLETT_9.TabIndex = 261;
            this.lblLETT_9.Text = "Lett. 009";
            this.lblLETT_9.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_9.Visible = false;
            // 
            // lblLETT_8
            // 
            this.lblLETT_8.AutoSize = true;
            this.lblLETT_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_8.Location = new System.Drawing.Point(631, 15);
            this.lblLETT_8.Name = "lblLETT_8";
            this.lblLETT_8.Size = new System.Drawing.Size(54, 15);
            this.lblLETT_8.TabIndex = 260;
            this.lblLETT_8.Text = "Lett. 008";
            this.lblLETT_8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_8.Visible = false;
            // 
            // lblLETT_7
            // 
            this.lblLETT_7.AutoSize = true;
            this.lblLETT_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_7.Location = new System.Drawing.Point(542, 15);
            this.lblLETT_7.Name = "lblLETT_7";
            this.lblLETT_7.Size = new System.Drawing.Size(54, 15);
            this.lblLETT_7.TabIndex = 259;
            this.lblLETT_7.Text = "Lett. 007";
            this.lblLETT_7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_7.Visible = false;
            // 
            // lblLETT_6
            // 
            this.lblLETT_6.AutoSize = true;
            this.lblLETT_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_6.Location = new System.Drawing.Point(453, 15);
            this.lblLETT_6.Name = "lblLETT_6";
            this.lblLETT_6.Size = new System.Drawing.Size(54, 15);
            this.lblLETT_6.TabIndex = 258;
            this.lblLETT_6.Text = "Lett. 006";
            this.lblLETT_6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_6.Visible = false;
            // 
            // lblLETT_5
            // 
            this.lblLETT_5.AutoSize = true;
            this.lblLETT_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_5.Location = new System.Drawing.Point(364, 15);
            this.lblLETT_5.Name = "lblLETT_5";
            this.lblLETT_5.Size = new System.Drawing.Size(54, 15);
            this.lblLETT_5.TabIndex = 257;
            this.lblLETT_5.Text = "Lett. 005";
            this.lblLETT_5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_5.Visible = false;
            // 
            // lblLETT_4
            // 
            this.lblLETT_4.AutoSize = true;
            this.lblLETT_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_4.Location = new System.Drawing.Point(275, 15);
            this.lblLETT_4.Name = "lblLETT_4";
            this.lblLETT_4.Size = new System.Drawing.Size(54, 15);
            this.lblLETT_4.TabIndex = 256;
            this.lblLETT_4.Text = "Lett. 004";
            this.lblLETT_4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_4.Visible = false;
            // 
            // lblLETT_3
            // 
            this.lblLETT_3.AutoSize = true;
            this.lblLETT_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_3.Location = new System.Drawing.Point(187, 15);
            this.lblLETT_3.Name = "lblLETT_3";
            this.lblLETT_3.Size = new System.Drawing.Size(54, 15);
            this.lblLETT_3.TabIndex = 255;
            this.lblLETT_3.Text = "Lett. 003";
            this.lblLETT_3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_3.Visible = false;
            // 
            // lblLETT_2
            // 
            this.lblLETT_2.AutoSize = true;
            this.lblLETT_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLETT_2.Location = new System.Drawing.Point(99, 15);
            this.lblLETT_2.Name = "lblLETT_2";
            this.lblLETT_2.Size = new System.Drawing.Size(54, 15);
            this.lblLETT_2.TabIndex = 254;
            this.lblLETT_2.Text = "Lett. 002";
            this.lblLETT_2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblLETT_2.Visible = false;
            // 
            // pbLETT_30
            // 
            this.pbLETT_30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_30.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_30.Image")));
            this.pbLETT_30.Location = new System.Drawing.Point(808, 242);
            this.pbLETT_30.Name = "pbLETT_30";
            this.pbLETT_30.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_30.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_30.TabIndex = 252;
            this.pbLETT_30.TabStop = false;
            this.pbLETT_30.Tag = "161";
            this.pbLETT_30.Visible = false;
            this.pbLETT_30.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbLETT_25
            // 
            this.pbLETT_25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_25.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_25.Image")));
            this.pbLETT_25.Location = new System.Drawing.Point(364, 242);
            this.pbLETT_25.Name = "pbLETT_25";
            this.pbLETT_25.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_25.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_25.TabIndex = 251;
            this.pbLETT_25.TabStop = false;
            this.pbLETT_25.Tag = "156";
            this.pbLETT_25.Visible = false;
            this.pbLETT_25.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbLETT_29
            // 
            this.pbLETT_29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_29.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_29.Image")));
            this.pbLETT_29.Location = new System.Drawing.Point(720, 242);
            this.pbLETT_29.Name = "pbLETT_29";
            this.pbLETT_29.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_29.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_29.TabIndex = 250;
            this.pbLETT_29.TabStop = false;
            this.pbLETT_29.Tag = "160";
            this.pbLETT_29.Visible = false;
            this.pbLETT_29.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbLETT_28
            // 
            this.pbLETT_28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_28.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_28.Image")));
            this.pbLETT_28.Location = new System.Drawing.Point(631, 242);
            this.pbLETT_28.Name = "pbLETT_28";
            this.pbLETT_28.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_28.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_28.TabIndex = 249;
            this.pbLETT_28.TabStop = false;
            this.pbLETT_28.Tag = "159";
            this.pbLETT_28.Visible = false;
            this.pbLETT_28.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbLETT_27
            // 
            this.pbLETT_27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_27.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_27.Image")));
            this.pbLETT_27.Location = new System.Drawing.Point(542, 242);
            this.pbLETT_27.Name = "pbLETT_27";
            this.pbLETT_27.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_27.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_27.TabIndex = 248;
            this.pbLETT_27.TabStop = false;
            this.pbLETT_27.Tag = "158";
            this.pbLETT_27.Visible = false;
            this.pbLETT_27.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbLETT_26
            // 
            this.pbLETT_26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_26.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_26.Image")));
            this.pbLETT_26.Location = new System.Drawing.Point(453, 242);
            this.pbLETT_26.Name = "pbLETT_26";
            this.pbLETT_26.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_26.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_26.TabIndex = 247;
            this.pbLETT_26.TabStop = false;
            this.pbLETT_26.Tag = "157";
            this.pbLETT_26.Visible = false;
            this.pbLETT_26.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbLETT_24
            // 
            this.pbLETT_24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_24.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_24.Image")));
            this.pbLETT_24.Location = new System.Drawing.Point(275, 242);
            this.pbLETT_24.Name = "pbLETT_24";
            this.pbLETT_24.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_24.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_24.TabIndex = 246;
            this.pbLETT_24.TabStop = false;
            this.pbLETT_24.Tag = "155";
            this.pbLETT_24.Visible = false;
            this.pbLETT_24.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbLETT_19
            // 
            this.pbLETT_19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_19.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_19.Image")));
            this.pbLETT_19.Location = new System.Drawing.Point(720, 139);
            this.pbLETT_19.Name = "pbLETT_19";
            this.pbLETT_19.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_19.TabIndex = 245;
            this.pbLETT_19.TabStop = false;
            this.pbLETT_19.Tag = "150";
            this.pbLETT_19.Visible = false;
            this.pbLETT_19.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbLETT_23
            // 
            this.pbLETT_23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_23.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_23.Image")));
            this.pbLETT_23.Location = new System.Drawing.Point(187, 242);
            this.pbLETT_23.Name = "pbLETT_23";
            this.pbLETT_23.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_23.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_23.TabIndex = 244;
            this.pbLETT_23.TabStop = false;
            this.pbLETT_23.Tag = "154";
            this.pbLETT_23.Visible = false;
            this.pbLETT_23.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbLETT_22
            // 
            this.pbLETT_22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_22.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_22.Image")));
            this.pbLETT_22.Location = new System.Drawing.Point(99, 242);
            this.pbLETT_22.Name = "pbLETT_22";
            this.pbLETT_22.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_22.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_22.TabIndex = 243;
            this.pbLETT_22.TabStop = false;
            this.pbLETT_22.Tag = "153";
            this.pbLETT_22.Visible = false;
            this.pbLETT_22.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbLETT_21
            // 
            this.pbLETT_21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_21.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_21.Image")));
            this.pbLETT_21.Location = new System.Drawing.Point(11, 242);
            this.pbLETT_21.Name = "pbLETT_21";
            this.pbLETT_21.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_21.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_21.TabIndex = 242;
            this.pbLETT_21.TabStop = false;
            this.pbLETT_21.Tag = "152";
            this.pbLETT_21.Visible = false;
            this.pbLETT_21.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbLETT_20
            // 
            this.pbLETT_20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_20.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_20.Image")));
            this.pbLETT_20.Location = new System.Drawing.Point(808, 139);
            this.pbLETT_20.Name = "pbLETT_20";
            this.pbLETT_20.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_20.TabIndex = 241;
            this.pbLETT_20.TabStop = false;
            this.pbLETT_20.Tag = "151";
            this.pbLETT_20.Visible = false;
            this.pbLETT_20.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbLETT_18
            // 
            this.pbLETT_18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_18.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_18.Image")));
            this.pbLETT_18.Location = new System.Drawing.Point(631, 139);
            this.pbLETT_18.Name = "pbLETT_18";
            this.pbLETT_18.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_18.TabIndex = 240;
            this.pbLETT_18.TabStop = false;
            this.pbLETT_18.Tag = "149";
            this.pbLETT_18.Visible = false;
            this.pbLETT_18.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbLETT_13
            // 
            this.pbLETT_13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_13.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_13.Image")));
            this.pbLETT_13.Location = new System.Drawing.Point(187, 139);
            this.pbLETT_13.Name = "pbLETT_13";
            this.pbLETT_13.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_13.TabIndex = 239;
            this.pbLETT_13.TabStop = false;
            this.pbLETT_13.Tag = "144";
            this.pbLETT_13.Visible = false;
            this.pbLETT_13.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbLETT_17
            // 
            this.pbLETT_17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_17.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_17.Image")));
            this.pbLETT_17.Location = new System.Drawing.Point(542, 139);
            this.pbLETT_17.Name = "pbLETT_17";
            this.pbLETT_17.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_17.TabIndex = 238;
            this.pbLETT_17.TabStop = false;
            this.pbLETT_17.Tag = "148";
            this.pbLETT_17.Visible = false;
            this.pbLETT_17.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbLETT_16
            // 
            this.pbLETT_16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_16.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_16.Image")));
            this.pbLETT_16.Location = new System.Drawing.Point(453, 139);
            this.pbLETT_16.Name = "pbLETT_16";
            this.pbLETT_16.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_16.TabIndex = 237;
            this.pbLETT_16.TabStop = false;
            this.pbLETT_16.Tag = "147";
            this.pbLETT_16.Visible = false;
            this.pbLETT_16.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbLETT_15
            // 
            this.pbLETT_15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_15.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_15.Image")));
            this.pbLETT_15.Location = new System.Drawing.Point(364, 139);
            this.pbLETT_15.Name = "pbLETT_15";
            this.pbLETT_15.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_15.TabIndex = 236;
            this.pbLETT_15.TabStop = false;
            this.pbLETT_15.Tag = "146";
            this.pbLETT_15.Visible = false;
            this.pbLETT_15.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbLETT_14
            // 
            this.pbLETT_14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_14.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_14.Image")));
            this.pbLETT_14.Location = new System.Drawing.Point(275, 139);
            this.pbLETT_14.Name = "pbLETT_14";
            this.pbLETT_14.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_14.TabIndex = 235;
            this.pbLETT_14.TabStop = false;
            this.pbLETT_14.Tag = "145";
            this.pbLETT_14.Visible = false;
            this.pbLETT_14.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbLETT_12
            // 
            this.pbLETT_12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_12.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_12.Image")));
            this.pbLETT_12.Location = new System.Drawing.Point(99, 139);
            this.pbLETT_12.Name = "pbLETT_12";
            this.pbLETT_12.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_12.TabIndex = 234;
            this.pbLETT_12.TabStop = false;
            this.pbLETT_12.Tag = "143";
            this.pbLETT_12.Visible = false;
            this.pbLETT_12.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbLETT_7
            // 
            this.pbLETT_7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_7.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_7.Image")));
            this.pbLETT_7.Location = new System.Drawing.Point(542, 31);
            this.pbLETT_7.Name = "pbLETT_7";
            this.pbLETT_7.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_7.TabIndex = 233;
            this.pbLETT_7.TabStop = false;
            this.pbLETT_7.Tag = "138";
            this.pbLETT_7.Visible = false;
            this.pbLETT_7.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbLETT_11
            // 
            this.pbLETT_11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_11.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_11.Image")));
            this.pbLETT_11.Location = new System.Drawing.Point(11, 139);
            this.pbLETT_11.Name = "pbLETT_11";
            this.pbLETT_11.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_11.TabIndex = 232;
            this.pbLETT_11.TabStop = false;
            this.pbLETT_11.Tag = "142";
            this.pbLETT_11.Visible = false;
            this.pbLETT_11.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbLETT_10
            // 
            this.pbLETT_10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_10.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_10.Image")));
            this.pbLETT_10.Location = new System.Drawing.Point(808, 31);
            this.pbLETT_10.Name = "pbLETT_10";
            this.pbLETT_10.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_10.TabIndex = 231;
            this.pbLETT_10.TabStop = false;
            this.pbLETT_10.Tag = "141";
            this.pbLETT_10.Visible = false;
            this.pbLETT_10.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbLETT_9
            // 
            this.pbLETT_9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_9.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_9.Image")));
            this.pbLETT_9.Location = new System.Drawing.Point(720, 31);
            this.pbLETT_9.Name = "pbLETT_9";
            this.pbLETT_9.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_9.TabIndex = 230;
            this.pbLETT_9.TabStop = false;
            this.pbLETT_9.Tag = "140";
            this.pbLETT_9.Visible = false;
            this.pbLETT_9.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbLETT_8
            // 
            this.pbLETT_8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_8.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_8.Image")));
            this.pbLETT_8.Location = new System.Drawing.Point(631, 31);
            this.pbLETT_8.Name = "pbLETT_8";
            this.pbLETT_8.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_8.TabIndex = 229;
            this.pbLETT_8.TabStop = false;
            this.pbLETT_8.Tag = "139";
            this.pbLETT_8.Visible = false;
            this.pbLETT_8.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbLETT_6
            // 
            this.pbLETT_6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_6.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_6.Image")));
            this.pbLETT_6.Location = new System.Drawing.Point(453, 31);
            this.pbLETT_6.Name = "pbLETT_6";
            this.pbLETT_6.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_6.TabIndex = 228;
            this.pbLETT_6.TabStop = false;
            this.pbLETT_6.Tag = "137";
            this.pbLETT_6.Visible = false;
            this.pbLETT_6.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbLETT_1
            // 
            this.pbLETT_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_1.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_1.Image")));
            this.pbLETT_1.Location = new System.Drawing.Point(11, 31);
            this.pbLETT_1.Name = "pbLETT_1";
            this.pbLETT_1.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_1.TabIndex = 227;
            this.pbLETT_1.TabStop = false;
            this.pbLETT_1.Tag = "132";
            this.pbLETT_1.Visible = false;
            this.pbLETT_1.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbLETT_5
            // 
            this.pbLETT_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_5.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_5.Image")));
            this.pbLETT_5.Location = new System.Drawing.Point(364, 31);
            this.pbLETT_5.Name = "pbLETT_5";
            this.pbLETT_5.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_5.TabIndex = 226;
            this.pbLETT_5.TabStop = false;
            this.pbLETT_5.Tag = "136";
            this.pbLETT_5.Visible = false;
            this.pbLETT_5.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbLETT_4
            // 
            this.pbLETT_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_4.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_4.Image")));
            this.pbLETT_4.Location = new System.Drawing.Point(275, 31);
            this.pbLETT_4.Name = "pbLETT_4";
            this.pbLETT_4.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_4.TabIndex = 225;
            this.pbLETT_4.TabStop = false;
            this.pbLETT_4.Tag = "135";
            this.pbLETT_4.Visible = false;
            this.pbLETT_4.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbLETT_3
            // 
            this.pbLETT_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_3.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_3.Image")));
            this.pbLETT_3.Location = new System.Drawing.Point(187, 31);
            this.pbLETT_3.Name = "pbLETT_3";
            this.pbLETT_3.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_3.TabIndex = 224;
            this.pbLETT_3.TabStop = false;
            this.pbLETT_3.Tag = "134";
            this.pbLETT_3.Visible = false;
            this.pbLETT_3.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbLETT_2
            // 
            this.pbLETT_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLETT_2.Image = ((System.Drawing.Image)(resources.GetObject("pbLETT_2.Image")));
            this.pbLETT_2.Location = new System.Drawing.Point(99, 31);
            this.pbLETT_2.Name = "pbLETT_2";
            this.pbLETT_2.Size = new System.Drawing.Size(50, 60);
            this.pbLETT_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLETT_2.TabIndex = 223;
            this.pbLETT_2.TabStop = false;
            this.pbLETT_2.Tag = "133";
            this.pbLETT_2.Visible = false;
            this.pbLETT_2.Click += new System.EventHandler(this.pbDevice_Click);
            //
            // UP_Tapparelle
            // 
            this.UP_Tapparelle.AutoScroll = true;
            this.UP_Tapparelle.Controls.Add(this.pnlTapparelle);
            this.UP_Tapparelle.Location = new System.Drawing.Point(-10000, -10000);
            this.UP_Tapparelle.Name = "UP_Tapparelle";
            this.UP_Tapparelle.Size = new System.Drawing.Size(909, 1224);
            this.UP_Tapparelle.Click += new System.EventHandler(this.pbDevice_Click);
            //
            // pnlTapparelle
            //
            this.pnlTapparelle.Controls.Add(this.lblTAPP_1);
            this.pnlTapparelle.Controls.Add(this.btnAggiungiTapparella);
            this.pnlTapparelle.Controls.Add(this.lblNTAPP_30);
            this.pnlTapparelle.Controls.Add(this.lblNTAPP_29);
            this.pnlTapparelle.Controls.Add(this.lblNTAPP_28);
            this.pnlTapparelle.Controls.Add(this.lblNTAPP_27);
            this.pnlTapparelle.Controls.Add(this.lblNTAPP_26);
            this.pnlTapparelle.Controls.Add(this.lblNTAPP_25);
            this.pnlTapparelle.Controls.Add(this.lblNTAPP_24);
            this.pnlTapparelle.Controls.Add(this.lblNTAPP_23);
            this.pnlTapparelle.Controls.Add(this.lblNTAPP_22);
            this.pnlTapparelle.Controls.Add(this.lblNTAPP_21);
            this.pnlTapparelle.Controls.Add(this.lblNTAPP_20);
            this.pnlTapparelle.Controls.Add(this.lblNTAPP_19);
            this.pnlTapparelle.Controls.Add(this.lblNTAPP_18);
            this.pnlTapparelle.Controls.Add(this.lblNTAPP_17);
            this.pnlTapparelle.Controls.Add(this.lblNTAPP_16);
            this.pnlTapparelle.Controls.Add(this.lblNTAPP_15);
            this.pnlTapparelle.Controls.Add(this.lblNTAPP_14);
            this.pnlTapparelle.Controls.Add(this.lblNTAPP_13);
            this.pnlTapparelle.Controls.Add(this.lblNTAPP_12);
            this.pnlTapparelle.Controls.Add(this.lblNTAPP_11);
            this.pnlTapparelle.Controls.Add(this.lblNTAPP_10);
            this.pnlTapparelle.Controls.Add(this.lblNTAPP_9);
            this.pnlTapparelle.Controls.Add(this.lblNTAPP_8);
            this.pnlTapparelle.Controls.Add(this.lblNTAPP_7);
            this.pnlTapparelle.Controls.Add(this.lblNTAPP_6);
            this.pnlTapparelle.Controls.Add(this.lblNTAPP_5);
            this.pnlTapparelle.Controls.Add(this.lblNTAPP_4);
            this.pnlTapparelle.Controls.Add(this.lblNTAPP_3);
            this.pnlTapparelle.Controls.Add(this.lblNTAPP_2);
            this.pnlTapparelle.Controls.Add(this.lblNTAPP_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_1_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_1_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_7_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_7_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_6_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_6_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_5_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_5_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_4_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_4_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_3_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_3_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_2_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_2_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_14_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_14_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_13_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_13_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_12_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_12_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_11_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_11_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_10_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_10_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_9_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_9_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_8_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_8_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_30_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_30_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_29_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_29_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_28_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_28_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_27_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_27_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_26_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_26_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_25_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_25_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_24_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_24_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_23_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_23_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_22_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_22_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_21_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_21_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_20_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_20_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_19_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_19_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_18_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_18_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_17_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_17_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_16_3);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_16_1);
            this.pnlTapparelle.Controls.Add(this.pbTAPP_TERM_15_3);
        }
    }
}
