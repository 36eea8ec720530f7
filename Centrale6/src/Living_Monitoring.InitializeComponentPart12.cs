/*
 * Lays out hidden labels and image boxes as tiles in a grid with seven columns.
 */
using System.Drawing;
using System.Windows.Forms;


namespace Centrale6
{
    public partial class Living_Monitoring : System.Windows.Forms.Form
    {
        /// <summary>
        /// Background images load from the form's resources under "&lt;control&gt;.BackgroundImage"
        /// keys.
        /// </summary>
        private void InitializeComponentPart12()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Monitoring));
            this.lblTERM_Info1_44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_44.Visible = false;
            // 
            // lblTERM_Info_45
            // 
            this.lblTERM_Info_45.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_45.Location = new System.Drawing.Point(296, 462);
            this.lblTERM_Info_45.Name = "lblTERM_Info_45";
            this.lblTERM_Info_45.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_45.TabIndex = 327;
            this.lblTERM_Info_45.Text = "label1";
            this.lblTERM_Info_45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_45.Visible = false;
            // 
            // lblTERM_Info_44
            // 
            this.lblTERM_Info_44.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_44.Location = new System.Drawing.Point(174, 462);
            this.lblTERM_Info_44.Name = "lblTERM_Info_44";
            this.lblTERM_Info_44.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_44.TabIndex = 326;
            this.lblTERM_Info_44.Text = "label1";
            this.lblTERM_Info_44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_44.Visible = false;
            // 
            // lblTERM_45
            // 
            this.lblTERM_45.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_45.Location = new System.Drawing.Point(255, 477);
            this.lblTERM_45.Name = "lblTERM_45";
            this.lblTERM_45.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_45.TabIndex = 325;
            this.lblTERM_45.Text = "SONDA TEMP.001";
            this.lblTERM_45.Visible = false;
            // 
            // lblTERM_44
            // 
            this.lblTERM_44.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_44.Location = new System.Drawing.Point(131, 477);
            this.lblTERM_44.Name = "lblTERM_44";
            this.lblTERM_44.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_44.TabIndex = 324;
            this.lblTERM_44.Text = "SONDA TEMP.001";
            this.lblTERM_44.Visible = false;
            // 
            // pbTERM45
            // 
            this.pbTERM45.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM45.BackgroundImage")));
            this.pbTERM45.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM45.Location = new System.Drawing.Point(255, 437);
            this.pbTERM45.Name = "pbTERM45";
            this.pbTERM45.Size = new System.Drawing.Size(40, 40);
            this.pbTERM45.TabIndex = 323;
            this.pbTERM45.TabStop = false;
            this.pbTERM45.Tag = "25";
            this.pbTERM45.Visible = false;
            // 
            // pbTERM44
            // 
            this.pbTERM44.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM44.BackgroundImage")));
            this.pbTERM44.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM44.Location = new System.Drawing.Point(131, 437);
            this.pbTERM44.Name = "pbTERM44";
            this.pbTERM44.Size = new System.Drawing.Size(40, 40);
            this.pbTERM44.TabIndex = 322;
            this.pbTERM44.TabStop = false;
            this.pbTERM44.Tag = "24";
            this.pbTERM44.Visible = false;
            // 
            // lblTERM_Info2_43
            // 
            this.lblTERM_Info2_43.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info2_43.Location = new System.Drawing.Point(48, 450);
            this.lblTERM_Info2_43.Name = "lblTERM_Info2_43";
            this.lblTERM_Info2_43.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info2_43.TabIndex = 321;
            this.lblTERM_Info2_43.Text = "label40";
            this.lblTERM_Info2_43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info2_43.Visible = false;
            // 
            // lblTERM_Info1_43
            // 
            this.lblTERM_Info1_43.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info1_43.Location = new System.Drawing.Point(48, 434);
            this.lblTERM_Info1_43.Name = "lblTERM_Info1_43";
            this.lblTERM_Info1_43.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info1_43.TabIndex = 320;
            this.lblTERM_Info1_43.Text = "28.8°C";
            this.lblTERM_Info1_43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_43.Visible = false;
            // 
            // lblTERM_Info_43
            // 
            this.lblTERM_Info_43.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_43.Location = new System.Drawing.Point(48, 462);
            this.lblTERM_Info_43.Name = "lblTERM_Info_43";
            this.lblTERM_Info_43.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_43.TabIndex = 319;
            this.lblTERM_Info_43.Text = "label1";
            this.lblTERM_Info_43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_43.Visible = false;
            // 
            // lblTERM_43
            // 
            this.lblTERM_43.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_43.Location = new System.Drawing.Point(7, 477);
            this.lblTERM_43.Name = "lblTERM_43";
            this.lblTERM_43.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_43.TabIndex = 318;
            this.lblTERM_43.Text = "SONDA TEMP.001";
            this.lblTERM_43.Visible = false;
            // 
            // pbTERM43
            // 
            this.pbTERM43.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM43.BackgroundImage")));
            this.pbTERM43.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM43.Location = new System.Drawing.Point(7, 437);
            this.pbTERM43.Name = "pbTERM43";
            this.pbTERM43.Size = new System.Drawing.Size(40, 40);
            this.pbTERM43.TabIndex = 317;
            this.pbTERM43.TabStop = false;
            this.pbTERM43.Tag = "25";
            this.pbTERM43.Visible = false;
            // 
            // lblTERM_Info2_42
            // 
            this.lblTERM_Info2_42.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info2_42.Location = new System.Drawing.Point(792, 381);
            this.lblTERM_Info2_42.Name = "lblTERM_Info2_42";
            this.lblTERM_Info2_42.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info2_42.TabIndex = 316;
            this.lblTERM_Info2_42.Text = "label40";
            this.lblTERM_Info2_42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info2_42.Visible = false;
            // 
            // lblTERM_Info2_41
            // 
            this.lblTERM_Info2_41.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info2_41.Location = new System.Drawing.Point(670, 381);
            this.lblTERM_Info2_41.Name = "lblTERM_Info2_41";
            this.lblTERM_Info2_41.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info2_41.TabIndex = 315;
            this.lblTERM_Info2_41.Text = "label42";
            this.lblTERM_Info2_41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info2_41.Visible = false;
            // 
            // lblTERM_Info1_42
            // 
            this.lblTERM_Info1_42.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info1_42.Location = new System.Drawing.Point(792, 365);
            this.lblTERM_Info1_42.Name = "lblTERM_Info1_42";
            this.lblTERM_Info1_42.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info1_42.TabIndex = 314;
            this.lblTERM_Info1_42.Text = "28.8°C";
            this.lblTERM_Info1_42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_42.Visible = false;
            // 
            // lblTERM_Info1_41
            // 
            this.lblTERM_Info1_41.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info1_41.Location = new System.Drawing.Point(670, 365);
            this.lblTERM_Info1_41.Name = "lblTERM_Info1_41";
            this.lblTERM_Info1_41.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info1_41.TabIndex = 313;
            this.lblTERM_Info1_41.Text = "28.8°C";
            this.lblTERM_Info1_41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_41.Visible = false;
            // 
            // lblTERM_Info_42
            // 
            this.lblTERM_Info_42.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_42.Location = new System.Drawing.Point(792, 393);
            this.lblTERM_Info_42.Name = "lblTERM_Info_42";
            this.lblTERM_Info_42.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_42.TabIndex = 312;
            this.lblTERM_Info_42.Text = "label1";
            this.lblTERM_Info_42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_42.Visible = false;
            // 
            // lblTERM_Info_41
            // 
            this.lblTERM_Info_41.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_41.Location = new System.Drawing.Point(670, 393);
            this.lblTERM_Info_41.Name = "lblTERM_Info_41";
            this.lblTERM_Info_41.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_41.TabIndex = 311;
            this.lblTERM_Info_41.Text = "label1";
            this.lblTERM_Info_41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_41.Visible = false;
            // 
            // lblTERM_42
            // 
            this.lblTERM_42.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_42.Location = new System.Drawing.Point(751, 408);
            this.lblTERM_42.Name = "lblTERM_42";
            this.lblTERM_42.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_42.TabIndex = 310;
            this.lblTERM_42.Text = "SONDA TEMP.001";
            this.lblTERM_42.Visible = false;
            // 
            // lblTERM_41
            // 
            this.lblTERM_41.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_41.Location = new System.Drawing.Point(627, 408);
            this.lblTERM_41.Name = "lblTERM_41";
            this.lblTERM_41.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_41.TabIndex = 309;
            this.lblTERM_41.Text = "SONDA TEMP.001";
            this.lblTERM_41.Visible = false;
            // 
            // pbTERM42
            // 
            this.pbTERM42.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM42.BackgroundImage")));
            this.pbTERM42.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM42.Location = new System.Drawing.Point(751, 368);
            this.pbTERM42.Name = "pbTERM42";
            this.pbTERM42.Size = new System.Drawing.Size(40, 40);
            this.pbTERM42.TabIndex = 308;
            this.pbTERM42.TabStop = false;
            this.pbTERM42.Tag = "25";
            this.pbTERM42.Visible = false;
            // 
            // pbTERM41
            // 
            this.pbTERM41.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM41.BackgroundImage")));
            this.pbTERM41.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM41.Location = new System.Drawing.Point(627, 368);
            this.pbTERM41.Name = "pbTERM41";
            this.pbTERM41.Size = new System.Drawing.Size(40, 40);
            this.pbTERM41.TabIndex = 307;
            this.pbTERM41.TabStop = false;
            this.pbTERM41.Tag = "24";
            this.pbTERM41.Visible = false;
            // 
            // lblTERM_Info2_40
            // 
            this.lblTERM_Info2_40.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info2_40.Location = new System.Drawing.Point(544, 381);
            this.lblTERM_Info2_40.Name = "lblTERM_Info2_40";
            this.lblTERM_Info2_40.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info2_40.TabIndex = 306;
            this.lblTERM_Info2_40.Text = "label40";
            this.lblTERM_Info2_40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info2_40.Visible = false;
            // 
            // lblTERM_Info2_39
            // 
            this.lblTERM_Info2_39.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info2_39.Location = new System.Drawing.Point(422, 381);
            this.lblTERM_Info2_39.Name = "lblTERM_Info2_39";
            this.lblTERM_Info2_39.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info2_39.TabIndex = 305;
            this.lblTERM_Info2_39.Text = "label41";
            this.lblTERM_Info2_39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info2_39.Visible = false;
            // 
            // lblTERM_Info2_38
            // 
            this.lblTERM_Info2_38.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info2_38.Location = new System.Drawing.Point(297, 381);
            this.lblTERM_Info2_38.Name = "lblTERM_Info2_38";
            this.lblTERM_Info2_38.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info2_38.TabIndex = 304;
            this.lblTERM_Info2_38.Text = "label42";
            this.lblTERM_Info2_38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info2_38.Visible = false;
            // 
            // lblTERM_Info2_37
            // 
            this.lblTERM_Info2_37.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info2_37.Location = new System.Drawing.Point(172, 381);
            this.lblTERM_Info2_37.Name = "lblTERM_Info2_37";
            this.lblTERM_Info2_37.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info2_37.TabIndex = 303;
            this.lblTERM_Info2_37.Text = "label43";
            this.lblTERM_Info2_37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info2_37.Visible = false;
            // 
            // lblTERM_Info2_36
            // 
            this.lblTERM_Info2_36.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info2_36.Location = new System.Drawing.Point(49, 381);
            this.lblTERM_Info2_36.Name = "lblTERM_Info2_36";
            this.lblTERM_Info2_36.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info2_36.TabIndex = 302;
            this.lblTERM_Info2_36.Text = "label44";
            this.lblTERM_Info2_36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info2_36.Visible = false;
            // 
            // lblTERM_Info2_35
            // 
            this.lblTERM_Info2_35.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info2_35.Location = new System.Drawing.Point(792, 311);
            this.lblTERM_Info2_35.Name = "lblTERM_Info2_35";
            this.lblTERM_Info2_35.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info2_35.TabIndex = 301;
            this.lblTERM_Info2_35.Text = "label31";
            this.lblTERM_Info2_35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info2_35.Visible = false;
            // 
            // lblTERM_Info2_34
            // 
            this.lblTERM_Info2_34.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info2_34.Location = new System.Drawing.Point(668, 311);
            this.lblTERM_Info2_34.Name = "lblTERM_Info2_34";
            this.lblTERM_Info2_34.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info2_34.TabIndex = 300;
            this.lblTERM_Info2_34.Text = "label32";
            this.lblTERM_Info2_34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info2_34.Visible = false;
            // 
            // lblTERM_Info2_33
            // 
            this.lblTERM_Info2_33.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info2_33.Location = new System.Drawing.Point(544, 311);
            this.lblTERM_Info2_33.Name = "lblTERM_Info2_33";
            this.lblTERM_Info2_33.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info2_33.TabIndex = 299;
            this.lblTERM_Info2_33.Text = "label33";
            this.lblTERM_Info2_33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info2_33.Visible = false;
            // 
            // lblTERM_Info2_32
            // 
            this.lblTERM_Info2_32.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info2_32.Location = new System.Drawing.Point(422, 311);
            this.lblTERM_Info2_32.Name = "lblTERM_Info2_32";
            this.lblTERM_Info2_32.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info2_32.TabIndex = 298;
            this.lblTERM_Info2_32.Text = "label34";
            this.lblTERM_Info2_32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info2_32.Visible = false;
            // 
            // lblTERM_Info2_31
            // 
            this.lblTERM_Info2_31.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info2_31.Location = new System.Drawing.Point(297, 311);
            this.lblTERM_Info2_31.Name = "lblTERM_Info2_31";
            this.lblTERM_Info2_31.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info2_31.TabIndex = 297;
            this.lblTERM_Info2_31.Text = "label35";
            this.lblTERM_Info2_31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info2_31.Visible = false;
            // 
            // lblTERM_Info2_30
            // 
            this.lblTERM_Info2_30.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info2_30.Location = new System.Drawing.Point(172, 311);
            this.lblTERM_Info2_30.Name = "lblTERM_Info2_30";
            this.lblTERM_Info2_30.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info2_30.TabIndex = 296;
            this.lblTERM_Info2_30.Text = "label36";
            this.lblTERM_Info2_30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info2_30.Visible = false;
            // 
            // lblTERM_Info2_29
            // 
            this.lblTERM_Info2_29.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info2_29.Location = new System.Drawing.Point(49, 311);
            this.lblTERM_Info2_29.Name = "lblTERM_Info2_29";
            this.lblTERM_Info2_29.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info2_29.TabIndex = 295;
            this.lblTERM_Info2_29.Text = "label37";
            this.lblTERM_Info2_29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info2_29.Visible = false;
            // 
            // lblTERM_Info2_28
            // 
            this.lblTERM_Info2_28.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info2_28.Location = new System.Drawing.Point(792, 241);
            this.lblTERM_Info2_28.Name = "lblTERM_Info2_28";
            this.lblTERM_Info2_28.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info2_28.TabIndex = 294;
            this.lblTERM_Info2_28.Text = "label24";
            this.lblTERM_Info2_28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info2_28.Visible = false;
            // 
            // lblTERM_Info2_27
            // 
            this.lblTERM_Info2_27.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info2_27.Location = new System.Drawing.Point(668, 241);
            this.lblTERM_Info2_27.Name = "lblTERM_Info2_27";
            this.lblTERM_Info2_27.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info2_27.TabIndex = 293;
            this.lblTERM_Info2_27.Text = "label25";
            this.lblTERM_Info2_27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info2_27.Visible = false;
            // 
            // lblTERM_Info2_26
            // 
            this.lblTERM_Info2_26.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info2_26.Location = new System.Drawing.Point(544, 241);
            this.lblTERM_Info2_26.Name = "lblTERM_Info2_26";
            this.lblTERM_Info2_26.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info2_26.TabIndex = 292;
            this.lblTERM_Info2_26.Text = "label26";
            this.lblTERM_Info2_26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info2_26.Visible = false;
            // 
            // lblTERM_Info2_25
            // 
            this.lblTERM_Info2_25.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info2_25.Location = new System.Drawing.Point(422, 241);
            this.lblTERM_Info2_25.Name = "lblTERM_Info2_25";
            this.lblTERM_Info2_25.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info2_25.TabIndex = 291;
            this.lblTERM_Info2_25.Text = "label27";
            this.lblTERM_Info2_25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info2_25.Visible = false;
            // 
            // lblTERM_Info2_24
            // 
            this.lblTERM_Info2_24.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info2_24.Location = new System.Drawing.Point(297, 241);
            this.lblTERM_Info2_24.Name = "lblTERM_Info2_24";
            this.lblTERM_Info2_24.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info2_24.TabIndex = 290;
            this.lblTERM_Info2_24.Text = "label28";
            this.lblTERM_Info2_24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info2_24.Visible = false;
            // 
            // lblTERM_Info2_23
            // 
            this.lblTERM_Info2_23.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info2_23.Location = new System.Drawing.Point(172, 241);
            this.lblTERM_Info2_23.Name = "lblTERM_Info2_23";
            this.lblTERM_Info2_23.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info2_23.TabIndex = 289;
            this.lblTERM_Info2_23.Text = "label29";
            this.lblTERM_Info2_23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info2_23.Visible = false;
            // 
            // lblTERM_Info2_22
            // 
            this.lblTERM_Info2_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info2_22.Location = new System.Drawing.Point(49, 241);
            this.lblTERM_Info2_22.Name = "lblTERM_Info2_22";
            this.lblTERM_Info2_22.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info2_22.TabIndex = 288;
            this.lblTERM_Info2_22.Text = "label30";
            this.lblTERM_Info2_22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info2_22.Visible = false;
            // 
            // lblTERM_Info2_21
            // 
            this.lblTERM_Info2_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info2_21.Location = new System.Drawing.Point(792, 171);
            this.lblTERM_Info2_21.Name = "lblTERM_Info2_21";
            this.lblTERM_Info2_21.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info2_21.TabIndex = 287;
            this.lblTERM_Info2_21.Text = "label17";
            this.lblTERM_Info2_21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info2_21.Visible = false;
            // 
            // lblTERM_Info2_20
            // 
            this.lblTERM_Info2_20.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info2_20.Location = new System.Drawing.Point(668, 171);
            this.lblTERM_Info2_20.Name = "lblTERM_Info2_20";
            this.lblTERM_Info2_20.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info2_20.TabIndex = 286;
            this.lblTERM_Info2_20.Text = "label18";
            this.lblTERM_Info2_20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info2_20.Visible = false;
            // 
            // lblTERM_Info2_19
            // 
            this.lblTERM_Info2_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info2_19.Location = new System.Drawing.Point(544, 171);
            this.lblTERM_Info2_19.Name = "lblTERM_Info2_19";
            this.lblTERM_Info2_19.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info2_19.TabIndex = 285;
            this.lblTERM_Info2_19.Text = "label19";
            this.lblTERM_Info2_19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info2_19.Visible = false;
            // 
            // lblTERM_Info2_18
            // 
            this.lblTERM_Info2_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info2_18.Location = new System.Drawing.Point(422, 171);
            this.lblTERM_Info2_18.Name = "lblTERM_Info2_18";
            this.lblTERM_Info2_18.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info2_18.TabIndex = 284;
            this.lblTERM_Info2_18.Text = "label20";
            this.lblTERM_Info2_18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info2_18.Visible = false;
            // 
            // lblTERM_Info2_17
            // 
            this.lblTERM_Info2_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info2_17.Location = new System.Drawing.Point(297, 171);
            this.lblTERM_Info2_17.Name = "lblTERM_Info2_17";
            this.lblTERM_Info2_17.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info2_17.TabIndex = 283;
            this.lblTERM_Info2_17.Text = "label21";
            this.lblTERM_Info2_17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info2_17.Visible = false;
            // 
            // lblTERM_Info2_16
            // 
            this.lblTERM_Info2_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info2_16.Location = new System.Drawing.Point(172, 171);
            this.lblTERM_Info2_16.Name = "lblTERM_Info2_16";
            this.lblTERM_Info2_16.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info2_16.TabIndex = 282;
            this.lblTERM_Info2_16.Text = "label22";
            this.lblTERM_Info2_16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info2_16.Visible = false;
            // 
            // lblTERM_Info2_15
            // 
            this.lblTERM_Info2_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info2_15.Location = new System.Drawing.Point(49, 171);
            this.lblTERM_Info2_15.Name = "lblTERM_Info2_15";
            this.lblTERM_Info2_15.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info2_15.TabIndex = 281;
            this.lblTERM_Info2_15.Text = "label23";
            this.lblTERM_Info2_15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info2_15.Visible = false;
            // 
            // lblTERM_Info2_14
            // 
            this.lblTERM_Info2_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info2_14.Location = new System.Drawing.Point(792, 101);
            this.lblTERM_Info2_14.Name = "lblTERM_Info2_14";
            this.lblTERM_Info2_14.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info2_14.TabIndex = 280;
            this.lblTERM_Info2_14.Text = "label10";
            this.lblTERM_Info2_14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info2_14.Visible = false;
            // 
            // lblTERM_Info2_13
            // 
            this.lblTERM_Info2_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info2_13.Location = new System.Drawing.Point(668, 101);
            this.lblTERM_Info2_13.Name = "lblTERM_Info2_13";
            this.lblTERM_Info2_13.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info2_13.TabIndex = 279;
            this.lblTERM_Info2_13.Text = "label11";
            this.lblTERM_Info2_13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info2_13.Visible = false;
            // 
            // lblTERM_Info2_12
            // 
            this.lblTERM_Info2_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info2_12.Location = new System.Drawing.Point(544, 101);
            this.lblTERM_Info2_12.Name = "lblTERM_Info2_12";
            this.lblTERM_Info2_12.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info2_12.TabIndex = 278;
            this.lblTERM_Info2_12.Text = "label12";
            this.lblTERM_Info2_12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info2_12.Visible = false;
            // 
            // lblTERM_Info2_11
            // 
            this.lblTERM_Info2_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info2_11.Location = new System.Drawing.Point(422, 101);
            this.lblTERM_Info2_11.Name = "lblTERM_Info2_11";
            this.lblTERM_Info2_11.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info2_11.TabIndex = 277;
            this.lblTERM_Info2_11.Text = "label13";
            this.lblTERM_Info2_11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info2_11.Visible = false;
            // 
            // lblTERM_Info2_10
            // 
            this.lblTERM_Info2_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info2_10.Location = new System.Drawing.Point(297, 101);
            this.lblTERM_Info2_10.Name = "lblTERM_Info2_10";
            this.lblTERM_Info2_10.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info2_10.TabIndex = 276;
            this.lblTERM_Info2_10.Text = "label14";
            this.lblTERM_Info2_10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info2_10.Visible = false;
            // 
            // lblTERM_Info2_9
            // 
            this.lblTERM_Info2_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info2_9.Location = new System.Drawing.Point(172, 101);
            this.lblTERM_Info2_9.Name = "lblTERM_Info2_9";
            this.lblTERM_Info2_9.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info2_9.TabIndex = 275;
            this.lblTERM_Info2_9.Text = "label15";
            this.lblTERM_Info2_9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info2_9.Visible = false;
            // 
            // lblTERM_Info2_8
            // 
            this.lblTERM_Info2_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info2_8.Location = new System.Drawing.Point(49, 101);
            this.lblTERM_Info2_8.Name = "lblTERM_Info2_8";
            this.lblTERM_Info2_8.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info2_8.TabIndex = 274;
            this.lblTERM_Info2_8.Text = "label16";
            this.lblTERM_Info2_8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info2_8.Visible = false;
            // 
            // lblTERM_Info2_7
            // 
            this.lblTERM_Info2_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info2_7.Location = new System.Drawing.Point(792, 31);
            this.lblTERM_Info2_7.Name = "lblTERM_Info2_7";
            this.lblTERM_Info2_7.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info2_7.TabIndex = 273;
            this.lblTERM_Info2_7.Text = "label9";
            this.lblTERM_Info2_7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info2_7.Visible = false;
            // 
            // lblTERM_Info2_6
            // 
            this.lblTERM_Info2_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info2_6.Location = new System.Drawing.Point(668, 31);
            this.lblTERM_Info2_6.Name = "lblTERM_Info2_6";
            this.lblTERM_Info2_6.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info2_6.TabIndex = 272;
            this.lblTERM_Info2_6.Text = "label6";
            this.lblTERM_Info2_6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info2_6.Visible = false;
            // 
            // lblTERM_Info2_5
            // 
            this.lblTERM_Info2_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info2_5.Location = new System.Drawing.Point(544, 31);
            this.lblTERM_Info2_5.Name = "lblTERM_Info2_5";
            this.lblTERM_Info2_5.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info2_5.TabIndex = 271;
            this.lblTERM_Info2_5.Text = "label5";
            this.lblTERM_Info2_5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info2_5.Visible = false;
            // 
            // lblTERM_Info2_4
            // 
            this.lblTERM_Info2_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info2_4.Location = new System.Drawing.Point(422, 31);
            this.lblTERM_Info2_4.Name = "lblTERM_Info2_4";
            this.lblTERM_Info2_4.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info2_4.TabIndex = 270;
            this.lblTERM_Info2_4.Text = "label4";
            this.lblTERM_Info2_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info2_4.Visible = false;
            // 
            // lblTERM_Info2_3
            // 
            this.lblTERM_Info2_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info2_3.Location = new System.Drawing.Point(297, 31);
            this.lblTERM_Info2_3.Name = "lblTERM_Info2_3";
            this.lblTERM_Info2_3.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info2_3.TabIndex = 269;
            this.lblTERM_Info2_3.Text = "label3";
            this.lblTERM_Info2_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info2_3.Visible = false;
            // 
            // lblTERM_Info2_2
            // 
            this.lblTERM_Info2_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info2_2.Location = new System.Drawing.Point(172, 31);
            this.lblTERM_Info2_2.Name = "lblTERM_Info2_2";
            this.lblTERM_Info2_2.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info2_2.TabIndex = 268;
            this.lblTERM_Info2_2.Text = "label2";
            this.lblTERM_Info2_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info2_2.Visible = false;
            // 
            // lblTERM_Info2_1
            // 
            this.lblTERM_Info2_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info2_1.Location = new System.Drawing.Point(49, 31);
            this.lblTERM_Info2_1.Name = "lblTERM_Info2_1";
            this.lblTERM_Info2_1.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info2_1.TabIndex = 267;
            this.lblTERM_Info2_1.Text = "label1";
            this.lblTERM_Info2_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info2_1.Visible = false;
            // 
            // lblTERM_Info1_40
            // 
            this.lblTERM_Info1_40.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info1_40.Location = new System.Drawing.Point(544, 365);
            this.lblTERM_Info1_40.Name = "lblTERM_Info1_40";
            this.lblTERM_Info1_40.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info1_40.TabIndex = 266;
            this.lblTERM_Info1_40.Text = "28.8°C";
            this.lblTERM_Info1_40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_40.Visible = false;
            // 
            // lblTERM_Info1_38
            // 
            this.lblTERM_Info1_38.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info1_38.Location = new System.Drawing.Point(297, 365);
            this.lblTERM_Info1_38.Name = "lblTERM_Info1_38";
            this.lblTERM_Info1_38.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info1_38.TabIndex = 263;
            this.lblTERM_Info1_38.Text = "28.8°C";
            this.lblTERM_Info1_38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_38.Visible = false;
            // 
            // lblTERM_Info1_39
            // 
            this.lblTERM_Info1_39.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info1_39.Location = new System.Drawing.Point(422, 365);
            this.lblTERM_Info1_39.Name = "lblTERM_Info1_39";
            this.lblTERM_Info1_39.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info1_39.TabIndex = 265;
            this.lblTERM_Info1_39.Text = "28.8°C";
            this.lblTERM_Info1_39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_39.Visible = false;
            // 
            // lblTERM_Info1_37
            // 
            this.lblTERM_Info1_37.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info1_37.Location = new System.Drawing.Point(172, 365);
            this.lblTERM_Info1_37.Name = "lblTERM_Info1_37";
            this.lblTERM_Info1_37.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info1_37.TabIndex = 264;
            this.lblTERM_Info1_37.Text = "28.8°C";
            this.lblTERM_Info1_37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_37.Visible = false;
            // 
            // lblTERM_Info1_36
            // 
            this.lblTERM_Info1_36.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info1_36.Location = new System.Drawing.Point(49, 365);
            this.lblTERM_Info1_36.Name = "lblTERM_Info1_36";
            this.lblTERM_Info1_36.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info1_36.TabIndex = 262;
            this.lblTERM_Info1_36.Text = "28.8°C";
            this.lblTERM_Info1_36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_36.Visible = false;
            // 
            // lblTERM_Info1_35
            // 
            this.lblTERM_Info1_35.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info1_35.Location = new System.Drawing.Point(792, 295);
            this.lblTERM_Info1_35.Name = "lblTERM_Info1_35";
            this.lblTERM_Info1_35.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info1_35.TabIndex = 261;
            this.lblTERM_Info1_35.Text = "28.8°C";
            this.lblTERM_Info1_35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_35.Visible = false;
            // 
            // lblTERM_Info1_34
            // 
            this.lblTERM_Info1_34.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info1_34.Location = new System.Drawing.Point(668, 295);
            this.lblTERM_Info1_34.Name = "lblTERM_Info1_34";
            this.lblTERM_Info1_34.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info1_34.TabIndex = 260;
            this.lblTERM_Info1_34.Text = "28.8°C";
            this.lblTERM_Info1_34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_34.Visible = false;
            // 
            // lblTERM_Info1_33
            // 
            this.lblTERM_Info1_33.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info1_33.Location = new System.Drawing.Point(544, 295);
            this.lblTERM_Info1_33.Name = "lblTERM_Info1_33";
            this.lblTERM_Info1_33.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info1_33.TabIndex = 259;
            this.lblTERM_Info1_33.Text = "28.8°C";
            this.lblTERM_Info1_33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_33.Visible = false;
            // 
            // lblTERM_Info1_31
            // 
            this.lblTERM_Info1_31.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info1_31.Location = new System.Drawing.Point(297, 295);
            this.lblTERM_Info1_31.Name = "lblTERM_Info1_31";
            this.lblTERM_Info1_31.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info1_31.TabIndex = 256;
            this.lblTERM_Info1_31.Text = "28.8°C";
            this.lblTERM_Info1_31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_31.Visible = false;
            // 
            // lblTERM_Info1_32
            // 
            this.lblTERM_Info1_32.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info1_32.Location = new System.Drawing.Point(422, 295);
            this.lblTERM_Info1_32.Name = "lblTERM_Info1_32";
            this.lblTERM_Info1_32.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info1_32.TabIndex = 258;
            this.lblTERM_Info1_32.Text = "28.8°C";
            this.lblTERM_Info1_32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_32.Visible = false;
            // 
            // lblTERM_Info1_30
            // 
            this.lblTERM_Info1_30.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info1_30.Location = new System.Drawing.Point(172, 295);
            this.lblTERM_Info1_30.Name = "lblTERM_Info1_30";
            this.lblTERM_Info1_30.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info1_30.TabIndex = 257;
            this.lblTERM_Info1_30.Text = "28.8°C";
            this.lblTERM_Info1_30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_30.Visible = false;
            // 
            // lblTERM_Info1_29
            // 
            this.lblTERM_Info1_29.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info1_29.Location = new System.Drawing.Point(49, 295);
            this.lblTERM_Info1_29.Name = "lblTERM_Info1_29";
            this.lblTERM_Info1_29.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info1_29.TabIndex = 255;
            this.lblTERM_Info1_29.Text = "28.8°C";
            this.lblTERM_Info1_29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_29.Visible = false;
            // 
            // lblTERM_Info1_28
            // 
            this.lblTERM_Info1_28.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info1_28.Location = new System.Drawing.Point(792, 225);
            this.lblTERM_Info1_28.Name = "lblTERM_Info1_28";
            this.lblTERM_Info1_28.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info1_28.TabIndex = 254;
            this.lblTERM_Info1_28.Text = "28.8°C";
            this.lblTERM_Info1_28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_28.Visible = false;
            // 
            // lblTERM_Info1_27
            // 
            this.lblTERM_Info1_27.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info1_27.Location = new System.Drawing.Point(668, 225);
            this.lblTERM_Info1_27.Name = "lblTERM_Info1_27";
            this.lblTERM_Info1_27.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info1_27.TabIndex = 253;
            this.lblTERM_Info1_27.Text = "28.8°C";
            this.lblTERM_Info1_27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_27.Visible = false;
            // 
            // lblTERM_Info1_26
            // 
            this.lblTERM_Info1_26.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info1_26.Location = new System.Drawing.Point(544, 225);
            this.lblTERM_Info1_26.Name = "lblTERM_Info1_26";
            this.lblTERM_Info1_26.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info1_26.TabIndex = 252;
            this.lblTERM_Info1_26.Text = "28.8°C";
            this.lblTERM_Info1_26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_26.Visible = false;
            // 
            // lblTERM_Info1_24
            // 
            this.lblTERM_Info1_24.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info1_24.Location = new System.Drawing.Point(297, 225);
            this.lblTERM_Info1_24.Name = "lblTERM_Info1_24";
            this.lblTERM_Info1_24.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info1_24.TabIndex = 249;
            this.lblTERM_Info1_24.Text = "28.8°C";
            this.lblTERM_Info1_24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_24.Visible = false;
            // 
            // lblTERM_Info1_25
            // 
            this.lblTERM_Info1_25.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info1_25.Location = new System.Drawing.Point(422, 225);
            this.lblTERM_Info1_25.Name = "lblTERM_Info1_25";
            this.lblTERM_Info1_25.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info1_25.TabIndex = 251;
            this.lblTERM_Info1_25.Text = "28.8°C";
            this.lblTERM_Info1_25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_25.Visible = false;
            // 
            // lblTERM_Info1_23
            // 
            this.lblTERM_Info1_23.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info1_23.Location = new System.Drawing.Point(172, 225);
            this.lblTERM_Info1_23.Name = "lblTERM_Info1_23";
            this.lblTERM_Info1_23.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info1_23.TabIndex = 250;
            this.lblTERM_Info1_23.Text = "28.8°C";
            this.lblTERM_Info1_23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_23.Visible = false;
            // 
            // lblTERM_Info1_22
            // 
            this.lblTERM_Info1_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info1_22.Location = new System.Drawing.Point(49, 225);
            this.lblTERM_Info1_22.Name = "lblTERM_Info1_22";
            this.lblTERM_Info1_22.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info1_22.TabIndex = 248;
            this.lblTERM_Info1_22.Text = "28.8°C";
            this.lblTERM_Info1_22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_22.Visible = false;
            // 
            // lblTERM_Info1_21
            // 
            this.lblTERM_Info1_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info1_21.Location = new System.Drawing.Point(792, 155);
            this.lblTERM_Info1_21.Name = "lblTERM_Info1_21";
            this.lblTERM_Info1_21.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info1_21.TabIndex = 247;
            this.lblTERM_Info1_21.Text = "28.8°C";
            this.lblTERM_Info1_21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_21.Visible = false;
            // 
            // lblTERM_Info1_20
            // 
            this.lblTERM_Info1_20.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info1_20.Location = new System.Drawing.Point(668, 155);
            this.lblTERM_Info1_20.Name = "lblTERM_Info1_20";
            this.lblTERM_Info1_20.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info1_20.TabIndex = 246;
            this.lblTERM_Info1_20.Text = "28.8°C";
            this.lblTERM_Info1_20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_20.Visible = false;
            // 
            // lblTERM_Info1_19
            // 
            this.lblTERM_Info1_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info1_19.Location = new System.Drawing.Point(544, 155);
            this.lblTERM_Info1_19.Name = "lblTERM_Info1_19";
            this.lblTERM_Info1_19.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info1_19.TabIndex = 245;
            this.lblTERM_Info1_19.Text = "28.8°C";
            this.lblTERM_Info1_19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_19.Visible = false;
            // 
            // lblTERM_Info1_17
            // 
            this.lblTERM_Info1_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info1_17.Location = new System.Drawing.Point(297, 155);
            this.lblTERM_Info1_17.Name = "lblTERM_Info1_17";
            this.lblTERM_Info1_17.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info1_17.TabIndex = 242;
            this.lblTERM_Info1_17.Text = "28.8°C";
            this.lblTERM_Info1_17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_17.Visible = false;
            // 
            // lblTERM_Info1_18
            // 
            this.lblTERM_Info1_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info1_18.Location = new System.Drawing.Point(422, 155);
            this.lblTERM_Info1_18.Name = "lblTERM_Info1_18";
            this.lblTERM_Info1_18.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info1_18.TabIndex = 244;
            this.lblTERM_Info1_18.Text = "28.8°C";
            this.lblTERM_Info1_18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_18.Visible = false;
            // 
            // lblTERM_Info1_16
            // 
            this.lblTERM_Info1_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info1_16.Location = new System.Drawing.Point(172, 155);
            this.lblTERM_Info1_16.Name = "lblTERM_Info1_16";
            this.lblTERM_Info1_16.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info1_16.TabIndex = 243;
            this.lblTERM_Info1_16.Text = "28.8°C";
            this.lblTERM_Info1_16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_16.Visible = false;
            // 
            // lblTERM_Info1_15
            // 
            this.lblTERM_Info1_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info1_15.Location = new System.Drawing.Point(49, 155);
            this.lblTERM_Info1_15.Name = "lblTERM_Info1_15";
            this.lblTERM_Info1_15.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info1_15.TabIndex = 241;
            this.lblTERM_Info1_15.Text = "28.8°C";
            this.lblTERM_Info1_15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_15.Visible = false;
            // 
            // lblTERM_Info1_14
            // 
            this.lblTERM_Info1_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info1_14.Location = new System.Drawing.Point(792, 85);
            this.lblTERM_Info1_14.Name = "lblTERM_Info1_14";
            this.lblTERM_Info1_14.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info1_14.TabIndex = 240;
            this.lblTERM_Info1_14.Text = "28.8°C";
            this.lblTERM_Info1_14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_14.Visible = false;
            // 
            // lblTERM_Info1_13
            // 
            this.lblTERM_Info1_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info1_13.Location = new System.Drawing.Point(668, 85);
            this.lblTERM_Info1_13.Name = "lblTERM_Info1_13";
            this.lblTERM_Info1_13.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info1_13.TabIndex = 239;
            this.lblTERM_Info1_13.Text = "28.8°C";
            this.lblTERM_Info1_13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_13.Visible = false;
            // 
            // lblTERM_Info1_7
            // 
            this.lblTERM_Info1_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info1_7.Location = new System.Drawing.Point(792, 15);
            this.lblTERM_Info1_7.Name = "lblTERM_Info1_7";
            this.lblTERM_Info1_7.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info1_7.TabIndex = 233;
            this.lblTERM_Info1_7.Text = "28.8°C";
            this.lblTERM_Info1_7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_7.Visible = false;
            // 
            // lblTERM_Info1_12
            // 
            this.lblTERM_Info1_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info1_12.Location = new System.Drawing.Point(544, 85);
            this.lblTERM_Info1_12.Name = "lblTERM_Info1_12";
            this.lblTERM_Info1_12.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info1_12.TabIndex = 238;
            this.lblTERM_Info1_12.Text = "28.8°C";
            this.lblTERM_Info1_12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_12.Visible = false;
            // 
            // lblTERM_Info1_6
            // 
            this.lblTERM_Info1_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info1_6.Location = new System.Drawing.Point(668, 15);
            this.lblTERM_Info1_6.Name = "lblTERM_Info1_6";
            this.lblTERM_Info1_6.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info1_6.TabIndex = 232;
            this.lblTERM_Info1_6.Text = "28.8°C";
            this.lblTERM_Info1_6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_6.Visible = false;
            // 
            // lblTERM_Info1_10
            // 
            this.lblTERM_Info1_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info1_10.Location = new System.Drawing.Point(297, 85);
            this.lblTERM_Info1_10.Name = "lblTERM_Info1_10";
            this.lblTERM_Info1_10.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info1_10.TabIndex = 235;
            this.lblTERM_Info1_10.Text = "28.8°C";
            this.lblTERM_Info1_10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_10.Visible = false;
            // 
            // lblTERM_Info1_5
            // 
            this.lblTERM_Info1_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info1_5.Location = new System.Drawing.Point(544, 15);
            this.lblTERM_Info1_5.Name = "lblTERM_Info1_5";
            this.lblTERM_Info1_5.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info1_5.TabIndex = 231;
            this.lblTERM_Info1_5.Text = "28.8°C";
            this.lblTERM_Info1_5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_5.Visible = false;
            // 
            // lblTERM_Info1_11
            // 
            this.lblTERM_Info1_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info1_11.Location = new System.Drawing.Point(422, 85);
            this.lblTERM_Info1_11.Name = "lblTERM_Info1_11";
            this.lblTERM_Info1_11.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info1_11.TabIndex = 237;
            this.lblTERM_Info1_11.Text = "28.8°C";
            this.lblTERM_Info1_11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_11.Visible = false;
            // 
            // lblTERM_Info1_3
            // 
            this.lblTERM_Info1_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info1_3.Location = new System.Drawing.Point(297, 15);
            this.lblTERM_Info1_3.Name = "lblTERM_Info1_3";
            this.lblTERM_Info1_3.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info1_3.TabIndex = 229;
            this.lblTERM_Info1_3.Text = "28.8°C";
            this.lblTERM_Info1_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_3.Visible = false;
            // 
            // lblTERM_Info1_9
            // 
            this.lblTERM_Info1_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info1_9.Location = new System.Drawing.Point(172, 85);
            this.lblTERM_Info1_9.Name = "lblTERM_Info1_9";
            this.lblTERM_Info1_9.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info1_9.TabIndex = 236;
            this.lblTERM_Info1_9.Text = "28.8°C";
            this.lblTERM_Info1_9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_9.Visible = false;
            // 
            // lblTERM_Info1_4
            // 
            this.lblTERM_Info1_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info1_4.Location = new System.Drawing.Point(422, 15);
            this.lblTERM_Info1_4.Name = "lblTERM_Info1_4";
            this.lblTERM_Info1_4.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info1_4.TabIndex = 230;
            this.lblTERM_Info1_4.Text = "28.8°C";
            this.lblTERM_Info1_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_4.Visible = false;
            // 
            // lblTERM_Info1_8
            // 
            this.lblTERM_Info1_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info1_8.Location = new System.Drawing.Point(49, 85);
            this.lblTERM_Info1_8.Name = "lblTERM_Info1_8";
            this.lblTERM_Info1_8.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info1_8.TabIndex = 234;
            this.lblTERM_Info1_8.Text = "28.8°C";
            this.lblTERM_Info1_8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_8.Visible = false;
            // 
            // lblTERM_Info1_2
            // 
            this.lblTERM_Info1_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info1_2.Location = new System.Drawing.Point(172, 15);
            this.lblTERM_Info1_2.Name = "lblTERM_Info1_2";
            this.lblTERM_Info1_2.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info1_2.TabIndex = 229;
            this.lblTERM_Info1_2.Text = "28.8°C";
            this.lblTERM_Info1_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_2.Visible = false;
            // 
            // lblTERM_Info1_1
            // 
            this.lblTERM_Info1_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info1_1.Location = new System.Drawing.Point(49, 15);
            this.lblTERM_Info1_1.Name = "lblTERM_Info1_1";
            this.lblTERM_Info1_1.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info1_1.TabIndex = 228;
            this.lblTERM_Info1_1.Text = "28.8°C";
            this.lblTERM_Info1_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info1_1.Visible = false;
            // 
            // lblTERM_Info_40
            // 
            this.lblTERM_Info_40.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_40.Location = new System.Drawing.Point(544, 393);
            this.lblTERM_Info_40.Name = "lblTERM_Info_40";
            this.lblTERM_Info_40.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_40.TabIndex = 227;
            this.lblTERM_Info_40.Text = "label1";
            this.lblTERM_Info_40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_40.Visible = false;
            // 
            // lblTERM_Info_39
            // 
            this.lblTERM_Info_39.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_39.Location = new System.Drawing.Point(422, 393);
            this.lblTERM_Info_39.Name = "lblTERM_Info_39";
            this.lblTERM_Info_39.Size = new System.Drawing.Size(81, 14);
        }
    }
}
