namespace Centrale6
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Net.Sockets;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win;
    using System.ServiceModel.Discovery;


    public partial class Living_Terminali : Form
    {

        private void InitializeComponentPart10()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Terminali));
            this.lblNESP_26.TabIndex = 1213;
            this.lblNESP_26.Text = "026";
            this.lblNESP_26.TextAlign = ContentAlignment.MiddleCenter;
            this.lblNESP_26.Click += new System.EventHandler(this.pbDevice_Click);

            this.lblNESP_25.BackColor = Color.Transparent;
            this.lblNESP_25.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNESP_25.Location = new Point(351, 271);
            this.lblNESP_25.Name = "lblNESP_25";
            this.lblNESP_25.Size = new Size(70, 24);
            this.lblNESP_25.TabIndex = 1212;
            this.lblNESP_25.Text = "025";
            this.lblNESP_25.TextAlign = ContentAlignment.MiddleCenter;
            this.lblNESP_25.Click += new System.EventHandler(this.pbDevice_Click);

            this.lblNESP_24.BackColor = Color.Transparent;
            this.lblNESP_24.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNESP_24.Location = new Point(266, 271);
            this.lblNESP_24.Name = "lblNESP_24";
            this.lblNESP_24.Size = new Size(70, 24);
            this.lblNESP_24.TabIndex = 1211;
            this.lblNESP_24.Text = "024";
            this.lblNESP_24.TextAlign = ContentAlignment.MiddleCenter;
            this.lblNESP_24.Click += new System.EventHandler(this.pbDevice_Click);

            this.lblNESP_23.BackColor = Color.Transparent;
            this.lblNESP_23.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNESP_23.Location = new Point(182, 271);
            this.lblNESP_23.Name = "lblNESP_23";
            this.lblNESP_23.Size = new Size(70, 24);
            this.lblNESP_23.TabIndex = 1210;
            this.lblNESP_23.Text = "023";
            this.lblNESP_23.TextAlign = ContentAlignment.MiddleCenter;
            this.lblNESP_23.Click += new System.EventHandler(this.pbDevice_Click);

            this.lblNESP_22.BackColor = Color.Transparent;
            this.lblNESP_22.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNESP_22.Location = new Point(96, 271);
            this.lblNESP_22.Name = "lblNESP_22";
            this.lblNESP_22.Size = new Size(70, 24);
            this.lblNESP_22.TabIndex = 1209;
            this.lblNESP_22.Text = "022";
            this.lblNESP_22.TextAlign = ContentAlignment.MiddleCenter;
            this.lblNESP_22.Click += new System.EventHandler(this.pbDevice_Click);

            this.lblNESP_21.BackColor = Color.Transparent;
            this.lblNESP_21.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNESP_21.Location = new Point(12, 271);
            this.lblNESP_21.Name = "lblNESP_21";
            this.lblNESP_21.Size = new Size(70, 24);
            this.lblNESP_21.TabIndex = 1208;
            this.lblNESP_21.Text = "021";
            this.lblNESP_21.TextAlign = ContentAlignment.MiddleCenter;
            this.lblNESP_21.Click += new System.EventHandler(this.pbDevice_Click);

            this.lblNESP_20.BackColor = Color.Transparent;
            this.lblNESP_20.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNESP_20.Location = new Point(775, 151);
            this.lblNESP_20.Name = "lblNESP_20";
            this.lblNESP_20.Size = new Size(70, 24);
            this.lblNESP_20.TabIndex = 1207;
            this.lblNESP_20.Text = "020";
            this.lblNESP_20.TextAlign = ContentAlignment.MiddleCenter;
            this.lblNESP_20.Click += new System.EventHandler(this.pbDevice_Click);

            this.lblNESP_19.BackColor = Color.Transparent;
            this.lblNESP_19.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNESP_19.Location = new Point(691, 151);
            this.lblNESP_19.Name = "lblNESP_19";
            this.lblNESP_19.Size = new Size(70, 24);
            this.lblNESP_19.TabIndex = 1206;
            this.lblNESP_19.Text = "019";
            this.lblNESP_19.TextAlign = ContentAlignment.MiddleCenter;
            this.lblNESP_19.Click += new System.EventHandler(this.pbDevice_Click);

            this.lblNESP_18.BackColor = Color.Transparent;
            this.lblNESP_18.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNESP_18.Location = new Point(604, 151);
            this.lblNESP_18.Name = "lblNESP_18";
            this.lblNESP_18.Size = new Size(70, 24);
            this.lblNESP_18.TabIndex = 1205;
            this.lblNESP_18.Text = "018";
            this.lblNESP_18.TextAlign = ContentAlignment.MiddleCenter;
            this.lblNESP_18.Click += new System.EventHandler(this.pbDevice_Click);

            this.lblNESP_17.BackColor = Color.Transparent;
            this.lblNESP_17.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNESP_17.Location = new Point(520, 151);
            this.lblNESP_17.Name = "lblNESP_17";
            this.lblNESP_17.Size = new Size(70, 24);
            this.lblNESP_17.TabIndex = 1204;
            this.lblNESP_17.Text = "017";
            this.lblNESP_17.TextAlign = ContentAlignment.MiddleCenter;
            this.lblNESP_17.Click += new System.EventHandler(this.pbDevice_Click);

            this.lblNESP_16.BackColor = Color.Transparent;
            this.lblNESP_16.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNESP_16.Location = new Point(434, 151);
            this.lblNESP_16.Name = "lblNESP_16";
            this.lblNESP_16.Size = new Size(70, 24);
            this.lblNESP_16.TabIndex = 1203;
            this.lblNESP_16.Text = "016";
            this.lblNESP_16.TextAlign = ContentAlignment.MiddleCenter;
            this.lblNESP_16.Click += new System.EventHandler(this.pbDevice_Click);

            this.lblNESP_15.BackColor = Color.Transparent;
            this.lblNESP_15.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNESP_15.Location = new Point(350, 151);
            this.lblNESP_15.Name = "lblNESP_15";
            this.lblNESP_15.Size = new Size(70, 24);
            this.lblNESP_15.TabIndex = 1202;
            this.lblNESP_15.Text = "015";
            this.lblNESP_15.TextAlign = ContentAlignment.MiddleCenter;
            this.lblNESP_15.Click += new System.EventHandler(this.pbDevice_Click);

            this.lblNESP_14.BackColor = Color.Transparent;
            this.lblNESP_14.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNESP_14.Location = new Point(265, 151);
            this.lblNESP_14.Name = "lblNESP_14";
            this.lblNESP_14.Size = new Size(70, 24);
            this.lblNESP_14.TabIndex = 1201;
            this.lblNESP_14.Text = "014";
            this.lblNESP_14.TextAlign = ContentAlignment.MiddleCenter;
            this.lblNESP_14.Click += new System.EventHandler(this.pbDevice_Click);

            this.lblNESP_13.BackColor = Color.Transparent;
            this.lblNESP_13.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNESP_13.Location = new Point(181, 151);
            this.lblNESP_13.Name = "lblNESP_13";
            this.lblNESP_13.Size = new Size(70, 24);
            this.lblNESP_13.TabIndex = 1200;
            this.lblNESP_13.Text = "013";
            this.lblNESP_13.TextAlign = ContentAlignment.MiddleCenter;
            this.lblNESP_13.Click += new System.EventHandler(this.pbDevice_Click);

            this.lblNESP_12.BackColor = Color.Transparent;
            this.lblNESP_12.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNESP_12.Location = new Point(95, 151);
            this.lblNESP_12.Name = "lblNESP_12";
            this.lblNESP_12.Size = new Size(70, 24);
            this.lblNESP_12.TabIndex = 1199;
            this.lblNESP_12.Text = "012";
            this.lblNESP_12.TextAlign = ContentAlignment.MiddleCenter;
            this.lblNESP_12.Click += new System.EventHandler(this.pbDevice_Click);

            this.lblNESP_11.BackColor = Color.Transparent;
            this.lblNESP_11.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNESP_11.Location = new Point(11, 151);
            this.lblNESP_11.Name = "lblNESP_11";
            this.lblNESP_11.Size = new Size(70, 24);
            this.lblNESP_11.TabIndex = 1198;
            this.lblNESP_11.Text = "011";
            this.lblNESP_11.TextAlign = ContentAlignment.MiddleCenter;
            this.lblNESP_11.Click += new System.EventHandler(this.pbDevice_Click);

            this.lblNESP_10.BackColor = Color.Transparent;
            this.lblNESP_10.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNESP_10.Location = new Point(775, 31);
            this.lblNESP_10.Name = "lblNESP_10";
            this.lblNESP_10.Size = new Size(70, 24);
            this.lblNESP_10.TabIndex = 1197;
            this.lblNESP_10.Text = "010";
            this.lblNESP_10.TextAlign = ContentAlignment.MiddleCenter;
            this.lblNESP_10.Click += new System.EventHandler(this.pbDevice_Click);

            this.lblNESP_8.BackColor = Color.Transparent;
            this.lblNESP_8.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNESP_8.Location = new Point(604, 31);
            this.lblNESP_8.Name = "lblNESP_8";
            this.lblNESP_8.Size = new Size(70, 24);
            this.lblNESP_8.TabIndex = 1195;
            this.lblNESP_8.Text = "008";
            this.lblNESP_8.TextAlign = ContentAlignment.MiddleCenter;
            this.lblNESP_8.Click += new System.EventHandler(this.pbDevice_Click);

            this.lblNESP_9.BackColor = Color.Transparent;
            this.lblNESP_9.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNESP_9.Location = new Point(691, 31);
            this.lblNESP_9.Name = "lblNESP_9";
            this.lblNESP_9.Size = new Size(70, 24);
            this.lblNESP_9.TabIndex = 1196;
            this.lblNESP_9.Text = "009";
            this.lblNESP_9.TextAlign = ContentAlignment.MiddleCenter;
            this.lblNESP_9.Click += new System.EventHandler(this.pbDevice_Click);

            this.lblNESP_7.BackColor = Color.Transparent;
            this.lblNESP_7.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNESP_7.Location = new Point(520, 31);
            this.lblNESP_7.Name = "lblNESP_7";
            this.lblNESP_7.Size = new Size(70, 24);
            this.lblNESP_7.TabIndex = 1194;
            this.lblNESP_7.Text = "007";
            this.lblNESP_7.TextAlign = ContentAlignment.MiddleCenter;
            this.lblNESP_7.Click += new System.EventHandler(this.pbDevice_Click);

            this.lblNESP_6.BackColor = Color.Transparent;
            this.lblNESP_6.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNESP_6.Location = new Point(434, 31);
            this.lblNESP_6.Name = "lblNESP_6";
            this.lblNESP_6.Size = new Size(70, 24);
            this.lblNESP_6.TabIndex = 1193;
            this.lblNESP_6.Text = "006";
            this.lblNESP_6.TextAlign = ContentAlignment.MiddleCenter;
            this.lblNESP_6.Click += new System.EventHandler(this.pbDevice_Click);

            this.lblNESP_5.BackColor = Color.Transparent;
            this.lblNESP_5.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNESP_5.Location = new Point(350, 31);
            this.lblNESP_5.Name = "lblNESP_5";
            this.lblNESP_5.Size = new Size(70, 24);
            this.lblNESP_5.TabIndex = 1192;
            this.lblNESP_5.Text = "005";
            this.lblNESP_5.TextAlign = ContentAlignment.MiddleCenter;
            this.lblNESP_5.Click += new System.EventHandler(this.pbDevice_Click);

            this.lblNESP_4.BackColor = Color.Transparent;
            this.lblNESP_4.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNESP_4.Location = new Point(265, 31);
            this.lblNESP_4.Name = "lblNESP_4";
            this.lblNESP_4.Size = new Size(70, 24);
            this.lblNESP_4.TabIndex = 1191;
            this.lblNESP_4.Text = "004";
            this.lblNESP_4.TextAlign = ContentAlignment.MiddleCenter;
            this.lblNESP_4.Click += new System.EventHandler(this.pbDevice_Click);

            this.lblNESP_3.BackColor = Color.Transparent;
            this.lblNESP_3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNESP_3.Location = new Point(181, 31);
            this.lblNESP_3.Name = "lblNESP_3";
            this.lblNESP_3.Size = new Size(70, 24);
            this.lblNESP_3.TabIndex = 1190;
            this.lblNESP_3.Text = "003";
            this.lblNESP_3.TextAlign = ContentAlignment.MiddleCenter;
            this.lblNESP_3.Click += new System.EventHandler(this.pbDevice_Click);

            this.lblNESP_2.BackColor = Color.Transparent;
            this.lblNESP_2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNESP_2.Location = new Point(95, 31);
            this.lblNESP_2.Name = "lblNESP_2";
            this.lblNESP_2.Size = new Size(70, 24);
            this.lblNESP_2.TabIndex = 1189;
            this.lblNESP_2.Text = "002";
            this.lblNESP_2.TextAlign = ContentAlignment.MiddleCenter;
            this.lblNESP_2.Click += new System.EventHandler(this.pbDevice_Click);

            this.lblNESP_1.BackColor = Color.Transparent;
            this.lblNESP_1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblNESP_1.Location = new Point(11, 31);
            this.lblNESP_1.Name = "lblNESP_1";
            this.lblNESP_1.Size = new Size(70, 24);
            this.lblNESP_1.TabIndex = 1188;
            this.lblNESP_1.Text = "001";
            this.lblNESP_1.TextAlign = ContentAlignment.MiddleCenter;
            this.lblNESP_1.Click += new System.EventHandler(this.pbDevice_Click);


            this.pbESP_TERM_100_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_100_5.Image")));
            this.pbESP_TERM_100_5.InitialImage = null;
            this.pbESP_TERM_100_5.Location = new System.Drawing.Point(829, 1165);
            this.pbESP_TERM_100_5.Name = "pbESP_TERM_100_5";
            this.pbESP_TERM_100_5.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_100_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_100_5.TabIndex = 662;
            this.pbESP_TERM_100_5.TabStop = false;
            this.pbESP_TERM_100_5.Tag = false;
            this.pbESP_TERM_100_5.Visible = false;
            this.pbESP_TERM_100_5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_100_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_100_3.Image")));
            this.pbESP_TERM_100_3.InitialImage = null;
            this.pbESP_TERM_100_3.Location = new System.Drawing.Point(801, 1165);
            this.pbESP_TERM_100_3.Name = "pbESP_TERM_100_3";
            this.pbESP_TERM_100_3.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_100_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_100_3.TabIndex = 660;
            this.pbESP_TERM_100_3.TabStop = false;
            this.pbESP_TERM_100_3.Tag = false;
            this.pbESP_TERM_100_3.Visible = false;
            this.pbESP_TERM_100_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_100_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_100_1.Image")));
            this.pbESP_TERM_100_1.InitialImage = null;
            this.pbESP_TERM_100_1.Location = new System.Drawing.Point(773, 1165);
            this.pbESP_TERM_100_1.Name = "pbESP_TERM_100_1";
            this.pbESP_TERM_100_1.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_100_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_100_1.TabIndex = 658;
            this.pbESP_TERM_100_1.TabStop = false;
            this.pbESP_TERM_100_1.Visible = false;
            this.pbESP_TERM_100_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_99_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_99_5.Image")));
            this.pbESP_TERM_99_5.InitialImage = null;
            this.pbESP_TERM_99_5.Location = new System.Drawing.Point(744, 1165);
            this.pbESP_TERM_99_5.Name = "pbESP_TERM_99_5";
            this.pbESP_TERM_99_5.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_99_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_99_5.TabIndex = 657;
            this.pbESP_TERM_99_5.TabStop = false;
            this.pbESP_TERM_99_5.Visible = false;
            this.pbESP_TERM_99_5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_99_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_99_3.Image")));
            this.pbESP_TERM_99_3.InitialImage = null;
            this.pbESP_TERM_99_3.Location = new System.Drawing.Point(716, 1165);
            this.pbESP_TERM_99_3.Name = "pbESP_TERM_99_3";
            this.pbESP_TERM_99_3.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_99_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_99_3.TabIndex = 655;
            this.pbESP_TERM_99_3.TabStop = false;
            this.pbESP_TERM_99_3.Visible = false;
            this.pbESP_TERM_99_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_99_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_99_1.Image")));
            this.pbESP_TERM_99_1.InitialImage = null;
            this.pbESP_TERM_99_1.Location = new System.Drawing.Point(688, 1165);
            this.pbESP_TERM_99_1.Name = "pbESP_TERM_99_1";
            this.pbESP_TERM_99_1.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_99_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_99_1.TabIndex = 653;
            this.pbESP_TERM_99_1.TabStop = false;
            this.pbESP_TERM_99_1.Visible = false;
            this.pbESP_TERM_99_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_98_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_98_5.Image")));
            this.pbESP_TERM_98_5.InitialImage = null;
            this.pbESP_TERM_98_5.Location = new System.Drawing.Point(659, 1165);
            this.pbESP_TERM_98_5.Name = "pbESP_TERM_98_5";
            this.pbESP_TERM_98_5.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_98_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_98_5.TabIndex = 652;
            this.pbESP_TERM_98_5.TabStop = false;
            this.pbESP_TERM_98_5.Visible = false;
            this.pbESP_TERM_98_5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_98_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_98_3.Image")));
            this.pbESP_TERM_98_3.InitialImage = null;
            this.pbESP_TERM_98_3.Location = new System.Drawing.Point(631, 1165);
            this.pbESP_TERM_98_3.Name = "pbESP_TERM_98_3";
            this.pbESP_TERM_98_3.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_98_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_98_3.TabIndex = 650;
            this.pbESP_TERM_98_3.TabStop = false;
            this.pbESP_TERM_98_3.Visible = false;
            this.pbESP_TERM_98_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_98_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_98_1.Image")));
            this.pbESP_TERM_98_1.InitialImage = null;
            this.pbESP_TERM_98_1.Location = new System.Drawing.Point(603, 1165);
            this.pbESP_TERM_98_1.Name = "pbESP_TERM_98_1";
            this.pbESP_TERM_98_1.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_98_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_98_1.TabIndex = 648;
            this.pbESP_TERM_98_1.TabStop = false;
            this.pbESP_TERM_98_1.Visible = false;
            this.pbESP_TERM_98_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_97_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_97_5.Image")));
            this.pbESP_TERM_97_5.InitialImage = null;
            this.pbESP_TERM_97_5.Location = new System.Drawing.Point(574, 1165);
            this.pbESP_TERM_97_5.Name = "pbESP_TERM_97_5";
            this.pbESP_TERM_97_5.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_97_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_97_5.TabIndex = 647;
            this.pbESP_TERM_97_5.TabStop = false;
            this.pbESP_TERM_97_5.Visible = false;
            this.pbESP_TERM_97_5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_97_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_97_3.Image")));
            this.pbESP_TERM_97_3.InitialImage = null;
            this.pbESP_TERM_97_3.Location = new System.Drawing.Point(546, 1165);
            this.pbESP_TERM_97_3.Name = "pbESP_TERM_97_3";
            this.pbESP_TERM_97_3.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_97_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_97_3.TabIndex = 645;
            this.pbESP_TERM_97_3.TabStop = false;
            this.pbESP_TERM_97_3.Visible = false;
            this.pbESP_TERM_97_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_97_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_97_1.Image")));
            this.pbESP_TERM_97_1.InitialImage = null;
            this.pbESP_TERM_97_1.Location = new System.Drawing.Point(518, 1165);
            this.pbESP_TERM_97_1.Name = "pbESP_TERM_97_1";
            this.pbESP_TERM_97_1.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_97_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_97_1.TabIndex = 643;
            this.pbESP_TERM_97_1.TabStop = false;
            this.pbESP_TERM_97_1.Visible = false;
            this.pbESP_TERM_97_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_96_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_96_5.Image")));
            this.pbESP_TERM_96_5.InitialImage = null;
            this.pbESP_TERM_96_5.Location = new System.Drawing.Point(489, 1165);
            this.pbESP_TERM_96_5.Name = "pbESP_TERM_96_5";
            this.pbESP_TERM_96_5.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_96_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_96_5.TabIndex = 642;
            this.pbESP_TERM_96_5.TabStop = false;
            this.pbESP_TERM_96_5.Visible = false;
            this.pbESP_TERM_96_5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_96_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_96_3.Image")));
            this.pbESP_TERM_96_3.InitialImage = null;
            this.pbESP_TERM_96_3.Location = new System.Drawing.Point(461, 1165);
            this.pbESP_TERM_96_3.Name = "pbESP_TERM_96_3";
            this.pbESP_TERM_96_3.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_96_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_96_3.TabIndex = 640;
            this.pbESP_TERM_96_3.TabStop = false;
            this.pbESP_TERM_96_3.Visible = false;
            this.pbESP_TERM_96_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_96_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_96_1.Image")));
            this.pbESP_TERM_96_1.InitialImage = null;
            this.pbESP_TERM_96_1.Location = new System.Drawing.Point(433, 1165);
            this.pbESP_TERM_96_1.Name = "pbESP_TERM_96_1";
            this.pbESP_TERM_96_1.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_96_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_96_1.TabIndex = 638;
            this.pbESP_TERM_96_1.TabStop = false;
            this.pbESP_TERM_96_1.Visible = false;
            this.pbESP_TERM_96_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_95_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_95_5.Image")));
            this.pbESP_TERM_95_5.InitialImage = null;
            this.pbESP_TERM_95_5.Location = new System.Drawing.Point(405, 1165);
            this.pbESP_TERM_95_5.Name = "pbESP_TERM_95_5";
            this.pbESP_TERM_95_5.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_95_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_95_5.TabIndex = 637;
            this.pbESP_TERM_95_5.TabStop = false;
            this.pbESP_TERM_95_5.Visible = false;
            this.pbESP_TERM_95_5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_95_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_95_3.Image")));
            this.pbESP_TERM_95_3.InitialImage = null;
            this.pbESP_TERM_95_3.Location = new System.Drawing.Point(377, 1165);
            this.pbESP_TERM_95_3.Name = "pbESP_TERM_95_3";
            this.pbESP_TERM_95_3.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_95_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_95_3.TabIndex = 635;
            this.pbESP_TERM_95_3.TabStop = false;
            this.pbESP_TERM_95_3.Visible = false;
            this.pbESP_TERM_95_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_95_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_95_1.Image")));
            this.pbESP_TERM_95_1.InitialImage = null;
            this.pbESP_TERM_95_1.Location = new System.Drawing.Point(349, 1165);
            this.pbESP_TERM_95_1.Name = "pbESP_TERM_95_1";
            this.pbESP_TERM_95_1.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_95_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_95_1.TabIndex = 633;
            this.pbESP_TERM_95_1.TabStop = false;
            this.pbESP_TERM_95_1.Visible = false;
            this.pbESP_TERM_95_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_94_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_94_5.Image")));
            this.pbESP_TERM_94_5.InitialImage = null;
            this.pbESP_TERM_94_5.Location = new System.Drawing.Point(319, 1165);
            this.pbESP_TERM_94_5.Name = "pbESP_TERM_94_5";
            this.pbESP_TERM_94_5.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_94_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_94_5.TabIndex = 632;
            this.pbESP_TERM_94_5.TabStop = false;
            this.pbESP_TERM_94_5.Visible = false;
            this.pbESP_TERM_94_5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_94_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_94_3.Image")));
            this.pbESP_TERM_94_3.InitialImage = null;
            this.pbESP_TERM_94_3.Location = new System.Drawing.Point(291, 1165);
            this.pbESP_TERM_94_3.Name = "pbESP_TERM_94_3";
            this.pbESP_TERM_94_3.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_94_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_94_3.TabIndex = 630;
            this.pbESP_TERM_94_3.TabStop = false;
            this.pbESP_TERM_94_3.Visible = false;
            this.pbESP_TERM_94_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_94_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_94_1.Image")));
            this.pbESP_TERM_94_1.InitialImage = null;
            this.pbESP_TERM_94_1.Location = new System.Drawing.Point(263, 1165);
            this.pbESP_TERM_94_1.Name = "pbESP_TERM_94_1";
            this.pbESP_TERM_94_1.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_94_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_94_1.TabIndex = 628;
            this.pbESP_TERM_94_1.TabStop = false;
            this.pbESP_TERM_94_1.Visible = false;
            this.pbESP_TERM_94_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_93_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_93_5.Image")));
            this.pbESP_TERM_93_5.InitialImage = null;
            this.pbESP_TERM_93_5.Location = new System.Drawing.Point(232, 1165);
            this.pbESP_TERM_93_5.Name = "pbESP_TERM_93_5";
            this.pbESP_TERM_93_5.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_93_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_93_5.TabIndex = 627;
            this.pbESP_TERM_93_5.TabStop = false;
            this.pbESP_TERM_93_5.Visible = false;
            this.pbESP_TERM_93_5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_93_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_93_3.Image")));
            this.pbESP_TERM_93_3.InitialImage = null;
            this.pbESP_TERM_93_3.Location = new System.Drawing.Point(204, 1165);
            this.pbESP_TERM_93_3.Name = "pbESP_TERM_93_3";
            this.pbESP_TERM_93_3.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_93_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_93_3.TabIndex = 625;
            this.pbESP_TERM_93_3.TabStop = false;
            this.pbESP_TERM_93_3.Visible = false;
            this.pbESP_TERM_93_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_93_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_93_1.Image")));
            this.pbESP_TERM_93_1.InitialImage = null;
            this.pbESP_TERM_93_1.Location = new System.Drawing.Point(176, 1165);
            this.pbESP_TERM_93_1.Name = "pbESP_TERM_93_1";
            this.pbESP_TERM_93_1.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_93_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_93_1.TabIndex = 623;
            this.pbESP_TERM_93_1.TabStop = false;
            this.pbESP_TERM_93_1.Visible = false;
            this.pbESP_TERM_93_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_92_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_92_5.Image")));
            this.pbESP_TERM_92_5.InitialImage = null;
            this.pbESP_TERM_92_5.Location = new System.Drawing.Point(147, 1165);
            this.pbESP_TERM_92_5.Name = "pbESP_TERM_92_5";
            this.pbESP_TERM_92_5.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_92_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_92_5.TabIndex = 622;
            this.pbESP_TERM_92_5.TabStop = false;
            this.pbESP_TERM_92_5.Visible = false;
            this.pbESP_TERM_92_5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_92_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_92_3.Image")));
            this.pbESP_TERM_92_3.InitialImage = null;
            this.pbESP_TERM_92_3.Location = new System.Drawing.Point(119, 1165);
            this.pbESP_TERM_92_3.Name = "pbESP_TERM_92_3";
            this.pbESP_TERM_92_3.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_92_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_92_3.TabIndex = 620;
            this.pbESP_TERM_92_3.TabStop = false;
            this.pbESP_TERM_92_3.Visible = false;
            this.pbESP_TERM_92_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_92_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_92_1.Image")));
            this.pbESP_TERM_92_1.InitialImage = null;
            this.pbESP_TERM_92_1.Location = new System.Drawing.Point(91, 1165);
            this.pbESP_TERM_92_1.Name = "pbESP_TERM_92_1";
            this.pbESP_TERM_92_1.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_92_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_92_1.TabIndex = 618;
            this.pbESP_TERM_92_1.TabStop = false;
            this.pbESP_TERM_92_1.Visible = false;
            this.pbESP_TERM_92_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_91_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_91_5.Image")));
            this.pbESP_TERM_91_5.InitialImage = null;
            this.pbESP_TERM_91_5.Location = new System.Drawing.Point(63, 1165);
            this.pbESP_TERM_91_5.Name = "pbESP_TERM_91_5";
            this.pbESP_TERM_91_5.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_91_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_91_5.TabIndex = 617;
            this.pbESP_TERM_91_5.TabStop = false;
            this.pbESP_TERM_91_5.Visible = false;
            this.pbESP_TERM_91_5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_91_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_91_3.Image")));
            this.pbESP_TERM_91_3.InitialImage = null;
            this.pbESP_TERM_91_3.Location = new System.Drawing.Point(35, 1165);
            this.pbESP_TERM_91_3.Name = "pbESP_TERM_91_3";
            this.pbESP_TERM_91_3.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_91_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_91_3.TabIndex = 615;
            this.pbESP_TERM_91_3.TabStop = false;
            this.pbESP_TERM_91_3.Visible = false;
            this.pbESP_TERM_91_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_91_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_91_1.Image")));
            this.pbESP_TERM_91_1.InitialImage = null;
            this.pbESP_TERM_91_1.Location = new System.Drawing.Point(7, 1165);
            this.pbESP_TERM_91_1.Name = "pbESP_TERM_91_1";
            this.pbESP_TERM_91_1.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_91_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_91_1.TabIndex = 613;
            this.pbESP_TERM_91_1.TabStop = false;
            this.pbESP_TERM_91_1.Visible = false;
            this.pbESP_TERM_91_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_90_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_90_5.Image")));
            this.pbESP_TERM_90_5.InitialImage = null;
            this.pbESP_TERM_90_5.Location = new System.Drawing.Point(829, 1044);
            this.pbESP_TERM_90_5.Name = "pbESP_TERM_90_5";
            this.pbESP_TERM_90_5.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_90_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_90_5.TabIndex = 612;
            this.pbESP_TERM_90_5.TabStop = false;
            this.pbESP_TERM_90_5.Visible = false;
            this.pbESP_TERM_90_5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_90_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_90_3.Image")));
            this.pbESP_TERM_90_3.InitialImage = null;
            this.pbESP_TERM_90_3.Location = new System.Drawing.Point(801, 1044);
            this.pbESP_TERM_90_3.Name = "pbESP_TERM_90_3";
            this.pbESP_TERM_90_3.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_90_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_90_3.TabIndex = 610;
            this.pbESP_TERM_90_3.TabStop = false;
            this.pbESP_TERM_90_3.Visible = false;
            this.pbESP_TERM_90_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_90_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_90_1.Image")));
            this.pbESP_TERM_90_1.InitialImage = null;
            this.pbESP_TERM_90_1.Location = new System.Drawing.Point(773, 1044);
            this.pbESP_TERM_90_1.Name = "pbESP_TERM_90_1";
            this.pbESP_TERM_90_1.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_90_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_90_1.TabIndex = 608;
            this.pbESP_TERM_90_1.TabStop = false;
            this.pbESP_TERM_90_1.Visible = false;
            this.pbESP_TERM_90_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_89_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_89_5.Image")));
            this.pbESP_TERM_89_5.InitialImage = null;
            this.pbESP_TERM_89_5.Location = new System.Drawing.Point(744, 1044);
            this.pbESP_TERM_89_5.Name = "pbESP_TERM_89_5";
            this.pbESP_TERM_89_5.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_89_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_89_5.TabIndex = 607;
            this.pbESP_TERM_89_5.TabStop = false;
            this.pbESP_TERM_89_5.Visible = false;
            this.pbESP_TERM_89_5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_89_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_89_3.Image")));
            this.pbESP_TERM_89_3.InitialImage = null;
            this.pbESP_TERM_89_3.Location = new System.Drawing.Point(716, 1044);
            this.pbESP_TERM_89_3.Name = "pbESP_TERM_89_3";
            this.pbESP_TERM_89_3.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_89_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_89_3.TabIndex = 605;
            this.pbESP_TERM_89_3.TabStop = false;
            this.pbESP_TERM_89_3.Visible = false;
            this.pbESP_TERM_89_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_89_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_89_1.Image")));
            this.pbESP_TERM_89_1.InitialImage = null;
            this.pbESP_TERM_89_1.Location = new System.Drawing.Point(688, 1044);
            this.pbESP_TERM_89_1.Name = "pbESP_TERM_89_1";
            this.pbESP_TERM_89_1.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_89_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_89_1.TabIndex = 603;
            this.pbESP_TERM_89_1.TabStop = false;
            this.pbESP_TERM_89_1.Visible = false;
            this.pbESP_TERM_89_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_88_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_88_5.Image")));
            this.pbESP_TERM_88_5.InitialImage = null;
            this.pbESP_TERM_88_5.Location = new System.Drawing.Point(659, 1044);
            this.pbESP_TERM_88_5.Name = "pbESP_TERM_88_5";
            this.pbESP_TERM_88_5.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_88_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_88_5.TabIndex = 602;
            this.pbESP_TERM_88_5.TabStop = false;
            this.pbESP_TERM_88_5.Visible = false;
            this.pbESP_TERM_88_5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_88_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_88_3.Image")));
            this.pbESP_TERM_88_3.InitialImage = null;
            this.pbESP_TERM_88_3.Location = new System.Drawing.Point(631, 1044);
            this.pbESP_TERM_88_3.Name = "pbESP_TERM_88_3";
            this.pbESP_TERM_88_3.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_88_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_88_3.TabIndex = 600;
            this.pbESP_TERM_88_3.TabStop = false;
            this.pbESP_TERM_88_3.Visible = false;
            this.pbESP_TERM_88_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_88_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_88_1.Image")));
            this.pbESP_TERM_88_1.InitialImage = null;
            this.pbESP_TERM_88_1.Location = new System.Drawing.Point(603, 1044);
            this.pbESP_TERM_88_1.Name = "pbESP_TERM_88_1";
            this.pbESP_TERM_88_1.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_88_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_88_1.TabIndex = 598;
            this.pbESP_TERM_88_1.TabStop = false;
            this.pbESP_TERM_88_1.Visible = false;
            this.pbESP_TERM_88_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_87_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_87_5.Image")));
            this.pbESP_TERM_87_5.InitialImage = null;
            this.pbESP_TERM_87_5.Location = new System.Drawing.Point(574, 1044);
            this.pbESP_TERM_87_5.Name = "pbESP_TERM_87_5";
            this.pbESP_TERM_87_5.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_87_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_87_5.TabIndex = 597;
            this.pbESP_TERM_87_5.TabStop = false;
            this.pbESP_TERM_87_5.Visible = false;
            this.pbESP_TERM_87_5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_87_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_87_3.Image")));
            this.pbESP_TERM_87_3.InitialImage = null;
            this.pbESP_TERM_87_3.Location = new System.Drawing.Point(546, 1044);
            this.pbESP_TERM_87_3.Name = "pbESP_TERM_87_3";
            this.pbESP_TERM_87_3.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_87_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_87_3.TabIndex = 595;
            this.pbESP_TERM_87_3.TabStop = false;
            this.pbESP_TERM_87_3.Visible = false;
            this.pbESP_TERM_87_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_87_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_87_1.Image")));
            this.pbESP_TERM_87_1.InitialImage = null;
            this.pbESP_TERM_87_1.Location = new System.Drawing.Point(518, 1044);
            this.pbESP_TERM_87_1.Name = "pbESP_TERM_87_1";
            this.pbESP_TERM_87_1.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_87_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_87_1.TabIndex = 593;
            this.pbESP_TERM_87_1.TabStop = false;
            this.pbESP_TERM_87_1.Visible = false;
            this.pbESP_TERM_87_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_86_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_86_5.Image")));
            this.pbESP_TERM_86_5.InitialImage = null;
            this.pbESP_TERM_86_5.Location = new System.Drawing.Point(489, 1044);
            this.pbESP_TERM_86_5.Name = "pbESP_TERM_86_5";
            this.pbESP_TERM_86_5.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_86_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_86_5.TabIndex = 592;
            this.pbESP_TERM_86_5.TabStop = false;
            this.pbESP_TERM_86_5.Visible = false;
            this.pbESP_TERM_86_5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_86_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_86_3.Image")));
            this.pbESP_TERM_86_3.InitialImage = null;
            this.pbESP_TERM_86_3.Location = new System.Drawing.Point(461, 1044);
            this.pbESP_TERM_86_3.Name = "pbESP_TERM_86_3";
            this.pbESP_TERM_86_3.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_86_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_86_3.TabIndex = 590;
            this.pbESP_TERM_86_3.TabStop = false;
            this.pbESP_TERM_86_3.Visible = false;
            this.pbESP_TERM_86_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_86_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_86_1.Image")));
            this.pbESP_TERM_86_1.InitialImage = null;
            this.pbESP_TERM_86_1.Location = new System.Drawing.Point(433, 1044);
            this.pbESP_TERM_86_1.Name = "pbESP_TERM_86_1";
            this.pbESP_TERM_86_1.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_86_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_86_1.TabIndex = 588;
            this.pbESP_TERM_86_1.TabStop = false;
            this.pbESP_TERM_86_1.Visible = false;
            this.pbESP_TERM_86_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_85_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_85_5.Image")));
            this.pbESP_TERM_85_5.InitialImage = null;
            this.pbESP_TERM_85_5.Location = new System.Drawing.Point(405, 1044);
            this.pbESP_TERM_85_5.Name = "pbESP_TERM_85_5";
            this.pbESP_TERM_85_5.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_85_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_85_5.TabIndex = 587;
            this.pbESP_TERM_85_5.TabStop = false;
            this.pbESP_TERM_85_5.Visible = false;
            this.pbESP_TERM_85_5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_85_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_85_3.Image")));
            this.pbESP_TERM_85_3.InitialImage = null;
            this.pbESP_TERM_85_3.Location = new System.Drawing.Point(377, 1044);
            this.pbESP_TERM_85_3.Name = "pbESP_TERM_85_3";
            this.pbESP_TERM_85_3.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_85_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_85_3.TabIndex = 585;
            this.pbESP_TERM_85_3.TabStop = false;
            this.pbESP_TERM_85_3.Visible = false;
            this.pbESP_TERM_85_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_85_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_85_1.Image")));
            this.pbESP_TERM_85_1.InitialImage = null;
            this.pbESP_TERM_85_1.Location = new System.Drawing.Point(349, 1044);
            this.pbESP_TERM_85_1.Name = "pbESP_TERM_85_1";
            this.pbESP_TERM_85_1.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_85_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_85_1.TabIndex = 583;
            this.pbESP_TERM_85_1.TabStop = false;
            this.pbESP_TERM_85_1.Visible = false;
            this.pbESP_TERM_85_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_84_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_84_5.Image")));
            this.pbESP_TERM_84_5.InitialImage = null;
            this.pbESP_TERM_84_5.Location = new System.Drawing.Point(319, 1044);
            this.pbESP_TERM_84_5.Name = "pbESP_TERM_84_5";
            this.pbESP_TERM_84_5.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_84_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_84_5.TabIndex = 582;
            this.pbESP_TERM_84_5.TabStop = false;
            this.pbESP_TERM_84_5.Visible = false;
            this.pbESP_TERM_84_5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_84_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_84_3.Image")));
            this.pbESP_TERM_84_3.InitialImage = null;
            this.pbESP_TERM_84_3.Location = new System.Drawing.Point(291, 1044);
            this.pbESP_TERM_84_3.Name = "pbESP_TERM_84_3";
            this.pbESP_TERM_84_3.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_84_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_84_3.TabIndex = 580;
            this.pbESP_TERM_84_3.TabStop = false;
            this.pbESP_TERM_84_3.Visible = false;
            this.pbESP_TERM_84_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_84_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_84_1.Image")));
            this.pbESP_TERM_84_1.InitialImage = null;
            this.pbESP_TERM_84_1.Location = new System.Drawing.Point(263, 1044);
            this.pbESP_TERM_84_1.Name = "pbESP_TERM_84_1";
            this.pbESP_TERM_84_1.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_84_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_84_1.TabIndex = 578;
            this.pbESP_TERM_84_1.TabStop = false;
            this.pbESP_TERM_84_1.Visible = false;
            this.pbESP_TERM_84_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_83_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_83_5.Image")));
            this.pbESP_TERM_83_5.InitialImage = null;
            this.pbESP_TERM_83_5.Location = new System.Drawing.Point(232, 1044);
            this.pbESP_TERM_83_5.Name = "pbESP_TERM_83_5";
            this.pbESP_TERM_83_5.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_83_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_83_5.TabIndex = 577;
            this.pbESP_TERM_83_5.TabStop = false;
            this.pbESP_TERM_83_5.Visible = false;
            this.pbESP_TERM_83_5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_83_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_83_3.Image")));
            this.pbESP_TERM_83_3.InitialImage = null;
            this.pbESP_TERM_83_3.Location = new System.Drawing.Point(204, 1044);
            this.pbESP_TERM_83_3.Name = "pbESP_TERM_83_3";
            this.pbESP_TERM_83_3.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_83_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_83_3.TabIndex = 575;
            this.pbESP_TERM_83_3.TabStop = false;
            this.pbESP_TERM_83_3.Visible = false;
            this.pbESP_TERM_83_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_83_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_83_1.Image")));
            this.pbESP_TERM_83_1.InitialImage = null;
            this.pbESP_TERM_83_1.Location = new System.Drawing.Point(176, 1044);
            this.pbESP_TERM_83_1.Name = "pbESP_TERM_83_1";
            this.pbESP_TERM_83_1.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_83_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_83_1.TabIndex = 573;
            this.pbESP_TERM_83_1.TabStop = false;
            this.pbESP_TERM_83_1.Visible = false;
            this.pbESP_TERM_83_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_82_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_82_5.Image")));
            this.pbESP_TERM_82_5.InitialImage = null;
            this.pbESP_TERM_82_5.Location = new System.Drawing.Point(147, 1044);
            this.pbESP_TERM_82_5.Name = "pbESP_TERM_82_5";
            this.pbESP_TERM_82_5.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_82_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_82_5.TabIndex = 572;
            this.pbESP_TERM_82_5.TabStop = false;
            this.pbESP_TERM_82_5.Visible = false;
            this.pbESP_TERM_82_5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_82_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_82_3.Image")));
            this.pbESP_TERM_82_3.InitialImage = null;
            this.pbESP_TERM_82_3.Location = new System.Drawing.Point(119, 1044);
            this.pbESP_TERM_82_3.Name = "pbESP_TERM_82_3";
            this.pbESP_TERM_82_3.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_82_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_82_3.TabIndex = 570;
            this.pbESP_TERM_82_3.TabStop = false;
            this.pbESP_TERM_82_3.Visible = false;
            this.pbESP_TERM_82_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbESP_TERM_MouseDown);

            this.pbESP_TERM_82_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_TERM_82_1.Image")));
            this.pbESP_TERM_82_1.InitialImage = null;
            this.pbESP_TERM_82_1.Location = new System.Drawing.Point(91, 1044);
            this.pbESP_TERM_82_1.Name = "pbESP_TERM_82_1";
            this.pbESP_TERM_82_1.Size = new System.Drawing.Size(23, 23);
            this.pbESP_TERM_82_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_TERM_82_1.TabIndex = 568;
            this.pbESP_TERM_82_1.TabStop = false;
            this.pbESP_TERM_82_1.Visible = false;
        }

    }
}
