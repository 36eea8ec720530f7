using System.Windows.Forms;

namespace Centrale6
{
    public partial class Living_Monitoring
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponentPart13()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Monitoring))
                                                                                                                            ;
            this.lblTERM_Info_39.TabIndex = 226;
            this.lblTERM_Info_39.Text = "label1";
            this.lblTERM_Info_39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_39.Visible = false;
            // 
            // lblTERM_Info_38
            // 
            this.lblTERM_Info_38.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_38.Location = new System.Drawing.Point(297, 393);
            this.lblTERM_Info_38.Name = "lblTERM_Info_38";
            this.lblTERM_Info_38.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_38.TabIndex = 225;
            this.lblTERM_Info_38.Text = "label1";
            this.lblTERM_Info_38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_38.Visible = false;
            // 
            // lblTERM_40
            // 
            this.lblTERM_40.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_40.Location = new System.Drawing.Point(503, 408);
            this.lblTERM_40.Name = "lblTERM_40";
            this.lblTERM_40.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_40.TabIndex = 222;
            this.lblTERM_40.Text = "SONDA TEMP.001";
            this.lblTERM_40.Visible = false;
            // 
            // lblTERM_39
            // 
            this.lblTERM_39.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_39.Location = new System.Drawing.Point(379, 408);
            this.lblTERM_39.Name = "lblTERM_39";
            this.lblTERM_39.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_39.TabIndex = 221;
            this.lblTERM_39.Text = "SONDA TEMP.001";
            this.lblTERM_39.Visible = false;
            // 
            // lblTERM_38
            // 
            this.lblTERM_38.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_38.Location = new System.Drawing.Point(255, 408);
            this.lblTERM_38.Name = "lblTERM_38";
            this.lblTERM_38.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_38.TabIndex = 220;
            this.lblTERM_38.Text = "label1";
            this.lblTERM_38.Visible = false;
            // 
            // pbTERM40
            // 
            this.pbTERM40.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM40.BackgroundImage")));
            this.pbTERM40.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM40.Location = new System.Drawing.Point(503, 368);
            this.pbTERM40.Name = "pbTERM40";
            this.pbTERM40.Size = new System.Drawing.Size(40, 40);
            this.pbTERM40.TabIndex = 217;
            this.pbTERM40.TabStop = false;
            this.pbTERM40.Tag = "25";
            this.pbTERM40.Visible = false;
            // 
            // pbTERM39
            // 
            this.pbTERM39.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM39.BackgroundImage")));
            this.pbTERM39.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM39.Location = new System.Drawing.Point(379, 368);
            this.pbTERM39.Name = "pbTERM39";
            this.pbTERM39.Size = new System.Drawing.Size(40, 40);
            this.pbTERM39.TabIndex = 216;
            this.pbTERM39.TabStop = false;
            this.pbTERM39.Tag = "24";
            this.pbTERM39.Visible = false;
            // 
            // pbTERM38
            // 
            this.pbTERM38.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM38.BackgroundImage")));
            this.pbTERM38.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM38.Location = new System.Drawing.Point(255, 368);
            this.pbTERM38.Name = "pbTERM38";
            this.pbTERM38.Size = new System.Drawing.Size(40, 40);
            this.pbTERM38.TabIndex = 215;
            this.pbTERM38.TabStop = false;
            this.pbTERM38.Tag = "23";
            this.pbTERM38.Visible = false;
            // 
            // lblTERM_Info_37
            // 
            this.lblTERM_Info_37.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_37.Location = new System.Drawing.Point(172, 393);
            this.lblTERM_Info_37.Name = "lblTERM_Info_37";
            this.lblTERM_Info_37.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_37.TabIndex = 214;
            this.lblTERM_Info_37.Text = "label1";
            this.lblTERM_Info_37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_37.Visible = false;
            // 
            // lblTERM_Info_36
            // 
            this.lblTERM_Info_36.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_36.Location = new System.Drawing.Point(49, 393);
            this.lblTERM_Info_36.Name = "lblTERM_Info_36";
            this.lblTERM_Info_36.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_36.TabIndex = 213;
            this.lblTERM_Info_36.Text = "label1";
            this.lblTERM_Info_36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_36.Visible = false;
            // 
            // lblTERM_37
            // 
            this.lblTERM_37.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_37.Location = new System.Drawing.Point(131, 408);
            this.lblTERM_37.Name = "lblTERM_37";
            this.lblTERM_37.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_37.TabIndex = 212;
            this.lblTERM_37.Text = "label1";
            this.lblTERM_37.Visible = false;
            // 
            // lblTERM_36
            // 
            this.lblTERM_36.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_36.Location = new System.Drawing.Point(7, 408);
            this.lblTERM_36.Name = "lblTERM_36";
            this.lblTERM_36.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_36.TabIndex = 211;
            this.lblTERM_36.Text = "label1";
            this.lblTERM_36.Visible = false;
            // 
            // pbTERM37
            // 
            this.pbTERM37.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM37.BackgroundImage")));
            this.pbTERM37.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM37.Location = new System.Drawing.Point(131, 368);
            this.pbTERM37.Name = "pbTERM37";
            this.pbTERM37.Size = new System.Drawing.Size(40, 40);
            this.pbTERM37.TabIndex = 210;
            this.pbTERM37.TabStop = false;
            this.pbTERM37.Tag = "29";
            this.pbTERM37.Visible = false;
            // 
            // pbTERM36
            // 
            this.pbTERM36.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM36.BackgroundImage")));
            this.pbTERM36.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM36.Location = new System.Drawing.Point(7, 368);
            this.pbTERM36.Name = "pbTERM36";
            this.pbTERM36.Size = new System.Drawing.Size(40, 40);
            this.pbTERM36.TabIndex = 209;
            this.pbTERM36.TabStop = false;
            this.pbTERM36.Tag = "28";
            this.pbTERM36.Visible = false;
            // 
            // lblTERM_Info_35
            // 
            this.lblTERM_Info_35.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_35.Location = new System.Drawing.Point(792, 323);
            this.lblTERM_Info_35.Name = "lblTERM_Info_35";
            this.lblTERM_Info_35.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_35.TabIndex = 208;
            this.lblTERM_Info_35.Text = "label1";
            this.lblTERM_Info_35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_35.Visible = false;
            // 
            // lblTERM_Info_34
            // 
            this.lblTERM_Info_34.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_34.Location = new System.Drawing.Point(668, 323);
            this.lblTERM_Info_34.Name = "lblTERM_Info_34";
            this.lblTERM_Info_34.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_34.TabIndex = 207;
            this.lblTERM_Info_34.Text = "label1";
            this.lblTERM_Info_34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_34.Visible = false;
            // 
            // lblTERM_Info_33
            // 
            this.lblTERM_Info_33.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_33.Location = new System.Drawing.Point(544, 323);
            this.lblTERM_Info_33.Name = "lblTERM_Info_33";
            this.lblTERM_Info_33.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_33.TabIndex = 206;
            this.lblTERM_Info_33.Text = "label1";
            this.lblTERM_Info_33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_33.Visible = false;
            // 
            // lblTERM_Info_32
            // 
            this.lblTERM_Info_32.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_32.Location = new System.Drawing.Point(422, 323);
            this.lblTERM_Info_32.Name = "lblTERM_Info_32";
            this.lblTERM_Info_32.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_32.TabIndex = 205;
            this.lblTERM_Info_32.Text = "label1";
            this.lblTERM_Info_32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_32.Visible = false;
            // 
            // lblTERM_Info_31
            // 
            this.lblTERM_Info_31.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_31.Location = new System.Drawing.Point(297, 323);
            this.lblTERM_Info_31.Name = "lblTERM_Info_31";
            this.lblTERM_Info_31.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_31.TabIndex = 204;
            this.lblTERM_Info_31.Text = "label1";
            this.lblTERM_Info_31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_31.Visible = false;
            // 
            // lblTERM_35
            // 
            this.lblTERM_35.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_35.Location = new System.Drawing.Point(751, 338);
            this.lblTERM_35.Name = "lblTERM_35";
            this.lblTERM_35.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_35.TabIndex = 203;
            this.lblTERM_35.Text = "label1";
            this.lblTERM_35.Visible = false;
            // 
            // lblTERM_34
            // 
            this.lblTERM_34.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_34.Location = new System.Drawing.Point(627, 338);
            this.lblTERM_34.Name = "lblTERM_34";
            this.lblTERM_34.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_34.TabIndex = 202;
            this.lblTERM_34.Text = "label1";
            this.lblTERM_34.Visible = false;
            // 
            // lblTERM_33
            // 
            this.lblTERM_33.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_33.Location = new System.Drawing.Point(503, 338);
            this.lblTERM_33.Name = "lblTERM_33";
            this.lblTERM_33.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_33.TabIndex = 201;
            this.lblTERM_33.Text = "label1";
            this.lblTERM_33.Visible = false;
            // 
            // lblTERM_32
            // 
            this.lblTERM_32.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_32.Location = new System.Drawing.Point(379, 338);
            this.lblTERM_32.Name = "lblTERM_32";
            this.lblTERM_32.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_32.TabIndex = 200;
            this.lblTERM_32.Text = "label1";
            this.lblTERM_32.Visible = false;
            // 
            // lblTERM_31
            // 
            this.lblTERM_31.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_31.Location = new System.Drawing.Point(255, 338);
            this.lblTERM_31.Name = "lblTERM_31";
            this.lblTERM_31.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_31.TabIndex = 199;
            this.lblTERM_31.Text = "label1";
            this.lblTERM_31.Visible = false;
            // 
            // pbTERM35
            // 
            this.pbTERM35.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM35.BackgroundImage")));
            this.pbTERM35.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM35.Location = new System.Drawing.Point(751, 298);
            this.pbTERM35.Name = "pbTERM35";
            this.pbTERM35.Size = new System.Drawing.Size(40, 40);
            this.pbTERM35.TabIndex = 198;
            this.pbTERM35.TabStop = false;
            this.pbTERM35.Tag = "27";
            this.pbTERM35.Visible = false;
            // 
            // pbTERM34
            // 
            this.pbTERM34.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM34.BackgroundImage")));
            this.pbTERM34.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM34.Location = new System.Drawing.Point(627, 298);
            this.pbTERM34.Name = "pbTERM34";
            this.pbTERM34.Size = new System.Drawing.Size(40, 40);
            this.pbTERM34.TabIndex = 197;
            this.pbTERM34.TabStop = false;
            this.pbTERM34.Tag = "26";
            this.pbTERM34.Visible = false;
            // 
            // pbTERM33
            // 
            this.pbTERM33.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM33.BackgroundImage")));
            this.pbTERM33.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM33.Location = new System.Drawing.Point(503, 298);
            this.pbTERM33.Name = "pbTERM33";
            this.pbTERM33.Size = new System.Drawing.Size(40, 40);
            this.pbTERM33.TabIndex = 196;
            this.pbTERM33.TabStop = false;
            this.pbTERM33.Tag = "25";
            this.pbTERM33.Visible = false;
            // 
            // pbTERM32
            // 
            this.pbTERM32.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM32.BackgroundImage")));
            this.pbTERM32.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM32.Location = new System.Drawing.Point(379, 298);
            this.pbTERM32.Name = "pbTERM32";
            this.pbTERM32.Size = new System.Drawing.Size(40, 40);
            this.pbTERM32.TabIndex = 195;
            this.pbTERM32.TabStop = false;
            this.pbTERM32.Tag = "24";
            this.pbTERM32.Visible = false;
            // 
            // pbTERM31
            // 
            this.pbTERM31.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM31.BackgroundImage")));
            this.pbTERM31.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM31.Location = new System.Drawing.Point(255, 298);
            this.pbTERM31.Name = "pbTERM31";
            this.pbTERM31.Size = new System.Drawing.Size(40, 40);
            this.pbTERM31.TabIndex = 194;
            this.pbTERM31.TabStop = false;
            this.pbTERM31.Tag = "23";
            this.pbTERM31.Visible = false;
            // 
            // lblTERM_Info_30
            // 
            this.lblTERM_Info_30.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_30.Location = new System.Drawing.Point(172, 323);
            this.lblTERM_Info_30.Name = "lblTERM_Info_30";
            this.lblTERM_Info_30.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_30.TabIndex = 193;
            this.lblTERM_Info_30.Text = "label1";
            this.lblTERM_Info_30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_30.Visible = false;
            // 
            // lblTERM_Info_29
            // 
            this.lblTERM_Info_29.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_29.Location = new System.Drawing.Point(49, 323);
            this.lblTERM_Info_29.Name = "lblTERM_Info_29";
            this.lblTERM_Info_29.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_29.TabIndex = 192;
            this.lblTERM_Info_29.Text = "label1";
            this.lblTERM_Info_29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_29.Visible = false;
            // 
            // lblTERM_Info_28
            // 
            this.lblTERM_Info_28.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_28.Location = new System.Drawing.Point(792, 253);
            this.lblTERM_Info_28.Name = "lblTERM_Info_28";
            this.lblTERM_Info_28.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_28.TabIndex = 191;
            this.lblTERM_Info_28.Text = "label1";
            this.lblTERM_Info_28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_28.Visible = false;
            // 
            // lblTERM_Info_27
            // 
            this.lblTERM_Info_27.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_27.Location = new System.Drawing.Point(668, 253);
            this.lblTERM_Info_27.Name = "lblTERM_Info_27";
            this.lblTERM_Info_27.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_27.TabIndex = 190;
            this.lblTERM_Info_27.Text = "label1";
            this.lblTERM_Info_27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_27.Visible = false;
            // 
            // lblTERM_Info_26
            // 
            this.lblTERM_Info_26.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_26.Location = new System.Drawing.Point(544, 253);
            this.lblTERM_Info_26.Name = "lblTERM_Info_26";
            this.lblTERM_Info_26.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_26.TabIndex = 189;
            this.lblTERM_Info_26.Text = "label1";
            this.lblTERM_Info_26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_26.Visible = false;
            // 
            // lblTERM_Info_25
            // 
            this.lblTERM_Info_25.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_25.Location = new System.Drawing.Point(422, 253);
            this.lblTERM_Info_25.Name = "lblTERM_Info_25";
            this.lblTERM_Info_25.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_25.TabIndex = 188;
            this.lblTERM_Info_25.Text = "label1";
            this.lblTERM_Info_25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_25.Visible = false;
            // 
            // lblTERM_Info_24
            // 
            this.lblTERM_Info_24.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_24.Location = new System.Drawing.Point(297, 253);
            this.lblTERM_Info_24.Name = "lblTERM_Info_24";
            this.lblTERM_Info_24.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_24.TabIndex = 187;
            this.lblTERM_Info_24.Text = "label1";
            this.lblTERM_Info_24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_24.Visible = false;
            // 
            // lblTERM_Info_23
            // 
            this.lblTERM_Info_23.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_23.Location = new System.Drawing.Point(172, 253);
            this.lblTERM_Info_23.Name = "lblTERM_Info_23";
            this.lblTERM_Info_23.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_23.TabIndex = 186;
            this.lblTERM_Info_23.Text = "label1";
            this.lblTERM_Info_23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_23.Visible = false;
            // 
            // lblTERM_Info_22
            // 
            this.lblTERM_Info_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_22.Location = new System.Drawing.Point(49, 253);
            this.lblTERM_Info_22.Name = "lblTERM_Info_22";
            this.lblTERM_Info_22.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_22.TabIndex = 185;
            this.lblTERM_Info_22.Text = "label1";
            this.lblTERM_Info_22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_22.Visible = false;
            // 
            // lblTERM_Info_21
            // 
            this.lblTERM_Info_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_21.Location = new System.Drawing.Point(792, 183);
            this.lblTERM_Info_21.Name = "lblTERM_Info_21";
            this.lblTERM_Info_21.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_21.TabIndex = 184;
            this.lblTERM_Info_21.Text = "label1";
            this.lblTERM_Info_21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_21.Visible = false;
            // 
            // lblTERM_Info_20
            // 
            this.lblTERM_Info_20.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_20.Location = new System.Drawing.Point(668, 183);
            this.lblTERM_Info_20.Name = "lblTERM_Info_20";
            this.lblTERM_Info_20.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_20.TabIndex = 183;
            this.lblTERM_Info_20.Text = "label1";
            this.lblTERM_Info_20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_20.Visible = false;
            // 
            // lblTERM_Info_19
            // 
            this.lblTERM_Info_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_19.Location = new System.Drawing.Point(544, 183);
            this.lblTERM_Info_19.Name = "lblTERM_Info_19";
            this.lblTERM_Info_19.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_19.TabIndex = 182;
            this.lblTERM_Info_19.Text = "label1";
            this.lblTERM_Info_19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_19.Visible = false;
            // 
            // lblTERM_Info_18
            // 
            this.lblTERM_Info_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_18.Location = new System.Drawing.Point(422, 183);
            this.lblTERM_Info_18.Name = "lblTERM_Info_18";
            this.lblTERM_Info_18.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_18.TabIndex = 181;
            this.lblTERM_Info_18.Text = "label1";
            this.lblTERM_Info_18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_18.Visible = false;
            // 
            // lblTERM_Info_17
            // 
            this.lblTERM_Info_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_17.Location = new System.Drawing.Point(297, 183);
            this.lblTERM_Info_17.Name = "lblTERM_Info_17";
            this.lblTERM_Info_17.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_17.TabIndex = 180;
            this.lblTERM_Info_17.Text = "label1";
            this.lblTERM_Info_17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_17.Visible = false;
            // 
            // lblTERM_Info_16
            // 
            this.lblTERM_Info_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_16.Location = new System.Drawing.Point(172, 183);
            this.lblTERM_Info_16.Name = "lblTERM_Info_16";
            this.lblTERM_Info_16.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_16.TabIndex = 179;
            this.lblTERM_Info_16.Text = "label1";
            this.lblTERM_Info_16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_16.Visible = false;
            // 
            // lblTERM_Info_15
            // 
            this.lblTERM_Info_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_15.Location = new System.Drawing.Point(49, 183);
            this.lblTERM_Info_15.Name = "lblTERM_Info_15";
            this.lblTERM_Info_15.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_15.TabIndex = 178;
            this.lblTERM_Info_15.Text = "label1";
            this.lblTERM_Info_15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_15.Visible = false;
            // 
            // lblTERM_Info_14
            // 
            this.lblTERM_Info_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_14.Location = new System.Drawing.Point(792, 113);
            this.lblTERM_Info_14.Name = "lblTERM_Info_14";
            this.lblTERM_Info_14.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_14.TabIndex = 177;
            this.lblTERM_Info_14.Text = "label1";
            this.lblTERM_Info_14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_14.Visible = false;
            // 
            // lblTERM_Info_13
            // 
            this.lblTERM_Info_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_13.Location = new System.Drawing.Point(668, 113);
            this.lblTERM_Info_13.Name = "lblTERM_Info_13";
            this.lblTERM_Info_13.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_13.TabIndex = 176;
            this.lblTERM_Info_13.Text = "label1";
            this.lblTERM_Info_13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_13.Visible = false;
            // 
            // lblTERM_Info_12
            // 
            this.lblTERM_Info_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_12.Location = new System.Drawing.Point(544, 113);
            this.lblTERM_Info_12.Name = "lblTERM_Info_12";
            this.lblTERM_Info_12.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_12.TabIndex = 175;
            this.lblTERM_Info_12.Text = "label1";
            this.lblTERM_Info_12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_12.Visible = false;
            // 
            // lblTERM_Info_11
            // 
            this.lblTERM_Info_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_11.Location = new System.Drawing.Point(422, 113);
            this.lblTERM_Info_11.Name = "lblTERM_Info_11";
            this.lblTERM_Info_11.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_11.TabIndex = 174;
            this.lblTERM_Info_11.Text = "label1";
            this.lblTERM_Info_11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_11.Visible = false;
            // 
            // lblTERM_Info_10
            // 
            this.lblTERM_Info_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_10.Location = new System.Drawing.Point(297, 113);
            this.lblTERM_Info_10.Name = "lblTERM_Info_10";
            this.lblTERM_Info_10.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_10.TabIndex = 173;
            this.lblTERM_Info_10.Text = "label1";
            this.lblTERM_Info_10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_10.Visible = false;
            // 
            // lblTERM_Info_9
            // 
            this.lblTERM_Info_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_9.Location = new System.Drawing.Point(172, 113);
            this.lblTERM_Info_9.Name = "lblTERM_Info_9";
            this.lblTERM_Info_9.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_9.TabIndex = 172;
            this.lblTERM_Info_9.Text = "label1";
            this.lblTERM_Info_9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_9.Visible = false;
            // 
            // lblTERM_Info_8
            // 
            this.lblTERM_Info_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_8.Location = new System.Drawing.Point(49, 113);
            this.lblTERM_Info_8.Name = "lblTERM_Info_8";
            this.lblTERM_Info_8.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_8.TabIndex = 171;
            this.lblTERM_Info_8.Text = "label1";
            this.lblTERM_Info_8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_8.Visible = false;
            // 
            // lblTERM_Info_7
            // 
            this.lblTERM_Info_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_7.Location = new System.Drawing.Point(792, 44);
            this.lblTERM_Info_7.Name = "lblTERM_Info_7";
            this.lblTERM_Info_7.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_7.TabIndex = 170;
            this.lblTERM_Info_7.Text = "label1";
            this.lblTERM_Info_7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_7.Visible = false;
            // 
            // lblTERM_Info_6
            // 
            this.lblTERM_Info_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_6.Location = new System.Drawing.Point(668, 44);
            this.lblTERM_Info_6.Name = "lblTERM_Info_6";
            this.lblTERM_Info_6.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_6.TabIndex = 169;
            this.lblTERM_Info_6.Text = "label1";
            this.lblTERM_Info_6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_6.Visible = false;
            // 
            // lblTERM_Info_5
            // 
            this.lblTERM_Info_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_5.Location = new System.Drawing.Point(544, 44);
            this.lblTERM_Info_5.Name = "lblTERM_Info_5";
            this.lblTERM_Info_5.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_5.TabIndex = 168;
            this.lblTERM_Info_5.Text = "label1";
            this.lblTERM_Info_5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_5.Visible = false;
            // 
            // lblTERM_Info_4
            // 
            this.lblTERM_Info_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_4.Location = new System.Drawing.Point(422, 44);
            this.lblTERM_Info_4.Name = "lblTERM_Info_4";
            this.lblTERM_Info_4.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_4.TabIndex = 167;
            this.lblTERM_Info_4.Text = "label1";
            this.lblTERM_Info_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_4.Visible = false;
            // 
            // lblTERM_Info_3
            // 
            this.lblTERM_Info_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_3.Location = new System.Drawing.Point(297, 44);
            this.lblTERM_Info_3.Name = "lblTERM_Info_3";
            this.lblTERM_Info_3.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_3.TabIndex = 166;
            this.lblTERM_Info_3.Text = "label1";
            this.lblTERM_Info_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_3.Visible = false;
            // 
            // lblTERM_Info_2
            // 
            this.lblTERM_Info_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_2.Location = new System.Drawing.Point(172, 44);
            this.lblTERM_Info_2.Name = "lblTERM_Info_2";
            this.lblTERM_Info_2.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_2.TabIndex = 165;
            this.lblTERM_Info_2.Text = "label1";
            this.lblTERM_Info_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_2.Visible = false;
            // 
            // lblTERM_Info_1
            // 
            this.lblTERM_Info_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_Info_1.Location = new System.Drawing.Point(49, 44);
            this.lblTERM_Info_1.Name = "lblTERM_Info_1";
            this.lblTERM_Info_1.Size = new System.Drawing.Size(81, 14);
            this.lblTERM_Info_1.TabIndex = 164;
            this.lblTERM_Info_1.Text = "label1";
            this.lblTERM_Info_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTERM_Info_1.Visible = false;
            // 
            // lblTERM_30
            // 
            this.lblTERM_30.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_30.Location = new System.Drawing.Point(131, 338);
            this.lblTERM_30.Name = "lblTERM_30";
            this.lblTERM_30.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_30.TabIndex = 74;
            this.lblTERM_30.Text = "label1";
            this.lblTERM_30.Visible = false;
            // 
            // lblTERM_29
            // 
            this.lblTERM_29.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_29.Location = new System.Drawing.Point(7, 338);
            this.lblTERM_29.Name = "lblTERM_29";
            this.lblTERM_29.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_29.TabIndex = 73;
            this.lblTERM_29.Text = "label1";
            this.lblTERM_29.Visible = false;
            // 
            // lblTERM_28
            // 
            this.lblTERM_28.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_28.Location = new System.Drawing.Point(751, 268);
            this.lblTERM_28.Name = "lblTERM_28";
            this.lblTERM_28.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_28.TabIndex = 72;
            this.lblTERM_28.Text = "label1";
            this.lblTERM_28.Visible = false;
            // 
            // lblTERM_27
            // 
            this.lblTERM_27.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_27.Location = new System.Drawing.Point(627, 268);
            this.lblTERM_27.Name = "lblTERM_27";
            this.lblTERM_27.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_27.TabIndex = 71;
            this.lblTERM_27.Text = "label1";
            this.lblTERM_27.Visible = false;
            // 
            // lblTERM_26
            // 
            this.lblTERM_26.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_26.Location = new System.Drawing.Point(503, 268);
            this.lblTERM_26.Name = "lblTERM_26";
            this.lblTERM_26.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_26.TabIndex = 70;
            this.lblTERM_26.Text = "label1";
            this.lblTERM_26.Visible = false;
            // 
            // lblTERM_25
            // 
            this.lblTERM_25.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_25.Location = new System.Drawing.Point(379, 268);
            this.lblTERM_25.Name = "lblTERM_25";
            this.lblTERM_25.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_25.TabIndex = 69;
            this.lblTERM_25.Text = "label1";
            this.lblTERM_25.Visible = false;
            // 
            // lblTERM_24
            // 
            this.lblTERM_24.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_24.Location = new System.Drawing.Point(255, 268);
            this.lblTERM_24.Name = "lblTERM_24";
            this.lblTERM_24.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_24.TabIndex = 68;
            this.lblTERM_24.Text = "label1";
            this.lblTERM_24.Visible = false;
            // 
            // lblTERM_23
            // 
            this.lblTERM_23.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_23.Location = new System.Drawing.Point(131, 268);
            this.lblTERM_23.Name = "lblTERM_23";
            this.lblTERM_23.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_23.TabIndex = 67;
            this.lblTERM_23.Text = "label1";
            this.lblTERM_23.Visible = false;
            // 
            // lblTERM_22
            // 
            this.lblTERM_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_22.Location = new System.Drawing.Point(7, 268);
            this.lblTERM_22.Name = "lblTERM_22";
            this.lblTERM_22.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_22.TabIndex = 66;
            this.lblTERM_22.Text = "label1";
            this.lblTERM_22.Visible = false;
            // 
            // lblTERM_21
            // 
            this.lblTERM_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_21.Location = new System.Drawing.Point(751, 198);
            this.lblTERM_21.Name = "lblTERM_21";
            this.lblTERM_21.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_21.TabIndex = 65;
            this.lblTERM_21.Text = "label1";
            this.lblTERM_21.Visible = false;
            // 
            // lblTERM_20
            // 
            this.lblTERM_20.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_20.Location = new System.Drawing.Point(627, 198);
            this.lblTERM_20.Name = "lblTERM_20";
            this.lblTERM_20.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_20.TabIndex = 64;
            this.lblTERM_20.Text = "label1";
            this.lblTERM_20.Visible = false;
            // 
            // lblTERM_19
            // 
            this.lblTERM_19.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_19.Location = new System.Drawing.Point(503, 198);
            this.lblTERM_19.Name = "lblTERM_19";
            this.lblTERM_19.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_19.TabIndex = 63;
            this.lblTERM_19.Text = "label1";
            this.lblTERM_19.Visible = false;
            // 
            // lblTERM_18
            // 
            this.lblTERM_18.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_18.Location = new System.Drawing.Point(379, 198);
            this.lblTERM_18.Name = "lblTERM_18";
            this.lblTERM_18.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_18.TabIndex = 62;
            this.lblTERM_18.Text = "label1";
            this.lblTERM_18.Visible = false;
            // 
            // lblTERM_17
            // 
            this.lblTERM_17.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_17.Location = new System.Drawing.Point(255, 198);
            this.lblTERM_17.Name = "lblTERM_17";
            this.lblTERM_17.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_17.TabIndex = 61;
            this.lblTERM_17.Text = "label1";
            this.lblTERM_17.Visible = false;
            // 
            // lblTERM_16
            // 
            this.lblTERM_16.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_16.Location = new System.Drawing.Point(131, 198);
            this.lblTERM_16.Name = "lblTERM_16";
            this.lblTERM_16.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_16.TabIndex = 60;
            this.lblTERM_16.Text = "label1";
            this.lblTERM_16.Visible = false;
            // 
            // lblTERM_15
            // 
            this.lblTERM_15.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_15.Location = new System.Drawing.Point(7, 198);
            this.lblTERM_15.Name = "lblTERM_15";
            this.lblTERM_15.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_15.TabIndex = 59;
            this.lblTERM_15.Text = "label1";
            this.lblTERM_15.Visible = false;
            // 
            // lblTERM_14
            // 
            this.lblTERM_14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_14.Location = new System.Drawing.Point(751, 128);
            this.lblTERM_14.Name = "lblTERM_14";
            this.lblTERM_14.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_14.TabIndex = 58;
            this.lblTERM_14.Text = "label1";
            this.lblTERM_14.Visible = false;
            // 
            // lblTERM_13
            // 
            this.lblTERM_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_13.Location = new System.Drawing.Point(627, 128);
            this.lblTERM_13.Name = "lblTERM_13";
            this.lblTERM_13.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_13.TabIndex = 57;
            this.lblTERM_13.Text = "label1";
            this.lblTERM_13.Visible = false;
            // 
            // lblTERM_12
            // 
            this.lblTERM_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_12.Location = new System.Drawing.Point(503, 128);
            this.lblTERM_12.Name = "lblTERM_12";
            this.lblTERM_12.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_12.TabIndex = 56;
            this.lblTERM_12.Text = "label1";
            this.lblTERM_12.Visible = false;
            // 
            // lblTERM_11
            // 
            this.lblTERM_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_11.Location = new System.Drawing.Point(379, 128);
            this.lblTERM_11.Name = "lblTERM_11";
            this.lblTERM_11.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_11.TabIndex = 55;
            this.lblTERM_11.Text = "label1";
            this.lblTERM_11.Visible = false;
            // 
            // lblTERM_10
            // 
            this.lblTERM_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_10.Location = new System.Drawing.Point(255, 128);
            this.lblTERM_10.Name = "lblTERM_10";
            this.lblTERM_10.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_10.TabIndex = 54;
            this.lblTERM_10.Text = "label1";
            this.lblTERM_10.Visible = false;
            // 
            // lblTERM_9
            // 
            this.lblTERM_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_9.Location = new System.Drawing.Point(131, 128);
            this.lblTERM_9.Name = "lblTERM_9";
            this.lblTERM_9.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_9.TabIndex = 53;
            this.lblTERM_9.Text = "label1";
            this.lblTERM_9.Visible = false;
            // 
            // lblTERM_8
            // 
            this.lblTERM_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_8.Location = new System.Drawing.Point(7, 128);
            this.lblTERM_8.Name = "lblTERM_8";
            this.lblTERM_8.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_8.TabIndex = 52;
            this.lblTERM_8.Text = "label1";
            this.lblTERM_8.Visible = false;
            // 
            // lblTERM_7
            // 
            this.lblTERM_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_7.Location = new System.Drawing.Point(751, 58);
            this.lblTERM_7.Name = "lblTERM_7";
            this.lblTERM_7.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_7.TabIndex = 51;
            this.lblTERM_7.Text = "label1";
            this.lblTERM_7.Visible = false;
            // 
            // lblTERM_6
            // 
            this.lblTERM_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_6.Location = new System.Drawing.Point(627, 58);
            this.lblTERM_6.Name = "lblTERM_6";
            this.lblTERM_6.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_6.TabIndex = 50;
            this.lblTERM_6.Text = "label1";
            this.lblTERM_6.Visible = false;
            // 
            // lblTERM_5
            // 
            this.lblTERM_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_5.Location = new System.Drawing.Point(503, 58);
            this.lblTERM_5.Name = "lblTERM_5";
            this.lblTERM_5.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_5.TabIndex = 49;
            this.lblTERM_5.Text = "label1";
            this.lblTERM_5.Visible = false;
            // 
            // lblTERM_4
            // 
            this.lblTERM_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_4.Location = new System.Drawing.Point(379, 58);
            this.lblTERM_4.Name = "lblTERM_4";
            this.lblTERM_4.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_4.TabIndex = 48;
            this.lblTERM_4.Text = "label1";
            this.lblTERM_4.Visible = false;
            // 
            // lblTERM_3
            // 
            this.lblTERM_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_3.Location = new System.Drawing.Point(255, 58);
            this.lblTERM_3.Name = "lblTERM_3";
            this.lblTERM_3.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_3.TabIndex = 47;
            this.lblTERM_3.Text = "label1";
            this.lblTERM_3.Visible = false;
            // 
            // lblTERM_2
            // 
            this.lblTERM_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_2.Location = new System.Drawing.Point(131, 58);
            this.lblTERM_2.Name = "lblTERM_2";
            this.lblTERM_2.Size = new System.Drawing.Size(122, 12);
            this.lblTERM_2.TabIndex = 46;
            this.lblTERM_2.Text = "label1";
            this.lblTERM_2.Visible = false;
            // 
            // lblTERM_1
            // 
            this.lblTERM_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTERM_1.Location = new System.Drawing.Point(7, 58);
            this.lblTERM_1.Name = "lblTERM_1";
            this.lblTERM_1.Size = new System.Drawing.Size(122, 14);
            this.lblTERM_1.TabIndex = 45;
            this.lblTERM_1.Text = "label1";
            this.lblTERM_1.Visible = false;
            // 
            // pbTERM30
            // 
            this.pbTERM30.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM30.BackgroundImage")));
            this.pbTERM30.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM30.Location = new System.Drawing.Point(131, 298);
            this.pbTERM30.Name = "pbTERM30";
            this.pbTERM30.Size = new System.Drawing.Size(40, 40);
            this.pbTERM30.TabIndex = 44;
            this.pbTERM30.TabStop = false;
            this.pbTERM30.Tag = "29";
            this.pbTERM30.Visible = false;
            // 
            // pbTERM29
            // 
            this.pbTERM29.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM29.BackgroundImage")));
            this.pbTERM29.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM29.Location = new System.Drawing.Point(7, 298);
            this.pbTERM29.Name = "pbTERM29";
            this.pbTERM29.Size = new System.Drawing.Size(40, 40);
            this.pbTERM29.TabIndex = 43;
            this.pbTERM29.TabStop = false;
            this.pbTERM29.Tag = "28";
            this.pbTERM29.Visible = false;
            // 
            // pbTERM28
            // 
            this.pbTERM28.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM28.BackgroundImage")));
            this.pbTERM28.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM28.Location = new System.Drawing.Point(751, 228);
            this.pbTERM28.Name = "pbTERM28";
            this.pbTERM28.Size = new System.Drawing.Size(40, 40);
            this.pbTERM28.TabIndex = 42;
            this.pbTERM28.TabStop = false;
            this.pbTERM28.Tag = "27";
            this.pbTERM28.Visible = false;
            // 
            // pbTERM27
            // 
            this.pbTERM27.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM27.BackgroundImage")));
            this.pbTERM27.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM27.Location = new System.Drawing.Point(627, 228);
            this.pbTERM27.Name = "pbTERM27";
            this.pbTERM27.Size = new System.Drawing.Size(40, 40);
            this.pbTERM27.TabIndex = 41;
            this.pbTERM27.TabStop = false;
            this.pbTERM27.Tag = "26";
            this.pbTERM27.Visible = false;
            // 
            // pbTERM26
            // 
            this.pbTERM26.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM26.BackgroundImage")));
            this.pbTERM26.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM26.Location = new System.Drawing.Point(503, 228);
            this.pbTERM26.Name = "pbTERM26";
            this.pbTERM26.Size = new System.Drawing.Size(40, 40);
            this.pbTERM26.TabIndex = 40;
            this.pbTERM26.TabStop = false;
            this.pbTERM26.Tag = "25";
            this.pbTERM26.Visible = false;
            // 
            // pbTERM25
            // 
            this.pbTERM25.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM25.BackgroundImage")));
            this.pbTERM25.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM25.Location = new System.Drawing.Point(379, 228);
            this.pbTERM25.Name = "pbTERM25";
            this.pbTERM25.Size = new System.Drawing.Size(40, 40);
            this.pbTERM25.TabIndex = 39;
            this.pbTERM25.TabStop = false;
            this.pbTERM25.Tag = "24";
            this.pbTERM25.Visible = false;
            // 
            // pbTERM24
            // 
            this.pbTERM24.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM24.BackgroundImage")));
            this.pbTERM24.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM24.Location = new System.Drawing.Point(255, 228);
            this.pbTERM24.Name = "pbTERM24";
            this.pbTERM24.Size = new System.Drawing.Size(40, 40);
            this.pbTERM24.TabIndex = 38;
            this.pbTERM24.TabStop = false;
            this.pbTERM24.Tag = "23";
            this.pbTERM24.Visible = false;
            // 
            // pbTERM23
            // 
            this.pbTERM23.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM23.BackgroundImage")));
            this.pbTERM23.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM23.Location = new System.Drawing.Point(131, 228);
            this.pbTERM23.Name = "pbTERM23";
            this.pbTERM23.Size = new System.Drawing.Size(40, 40);
            this.pbTERM23.TabIndex = 37;
            this.pbTERM23.TabStop = false;
            this.pbTERM23.Tag = "22";
            this.pbTERM23.Visible = false;
            // 
            // pbTERM22
            // 
            this.pbTERM22.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM22.BackgroundImage")));
            this.pbTERM22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM22.Location = new System.Drawing.Point(7, 228);
            this.pbTERM22.Name = "pbTERM22";
            this.pbTERM22.Size = new System.Drawing.Size(40, 40);
            this.pbTERM22.TabIndex = 36;
            this.pbTERM22.TabStop = false;
            this.pbTERM22.Tag = "21";
            this.pbTERM22.Visible = false;
            // 
            // pbTERM21
            // 
            this.pbTERM21.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM21.BackgroundImage")));
            this.pbTERM21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM21.Location = new System.Drawing.Point(751, 158);
            this.pbTERM21.Name = "pbTERM21";
            this.pbTERM21.Size = new System.Drawing.Size(40, 40);
            this.pbTERM21.TabIndex = 35;
            this.pbTERM21.TabStop = false;
            this.pbTERM21.Tag = "20";
            this.pbTERM21.Visible = false;
            // 
            // pbTERM20
            // 
            this.pbTERM20.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM20.BackgroundImage")));
            this.pbTERM20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM20.Location = new System.Drawing.Point(627, 158);
            this.pbTERM20.Name = "pbTERM20";
            this.pbTERM20.Size = new System.Drawing.Size(40, 40);
            this.pbTERM20.TabIndex = 34;
            this.pbTERM20.TabStop = false;
            this.pbTERM20.Tag = "19";
            this.pbTERM20.Visible = false;
            // 
            // pbTERM19
            // 
            this.pbTERM19.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM19.BackgroundImage")));
            this.pbTERM19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM19.Location = new System.Drawing.Point(503, 158);
            this.pbTERM19.Name = "pbTERM19";
            this.pbTERM19.Size = new System.Drawing.Size(40, 40);
            this.pbTERM19.TabIndex = 33;
            this.pbTERM19.TabStop = false;
            this.pbTERM19.Tag = "18";
            this.pbTERM19.Visible = false;
            // 
            // pbTERM18
            // 
            this.pbTERM18.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM18.BackgroundImage")));
            this.pbTERM18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM18.Location = new System.Drawing.Point(379, 158);
            this.pbTERM18.Name = "pbTERM18";
            this.pbTERM18.Size = new System.Drawing.Size(40, 40);
            this.pbTERM18.TabIndex = 32;
            this.pbTERM18.TabStop = false;
            this.pbTERM18.Tag = "17";
            this.pbTERM18.Visible = false;
            // 
            // pbTERM17
            // 
            this.pbTERM17.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM17.BackgroundImage")));
            this.pbTERM17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM17.Location = new System.Drawing.Point(255, 158);
            this.pbTERM17.Name = "pbTERM17";
            this.pbTERM17.Size = new System.Drawing.Size(40, 40);
            this.pbTERM17.TabIndex = 31;
            this.pbTERM17.TabStop = false;
            this.pbTERM17.Tag = "16";
            this.pbTERM17.Visible = false;
            // 
            // pbTERM16
            // 
            this.pbTERM16.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM16.BackgroundImage")));
            this.pbTERM16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM16.Location = new System.Drawing.Point(131, 158);
            this.pbTERM16.Name = "pbTERM16";
            this.pbTERM16.Size = new System.Drawing.Size(40, 40);
            this.pbTERM16.TabIndex = 30;
            this.pbTERM16.TabStop = false;
            this.pbTERM16.Tag = "15";
            this.pbTERM16.Visible = false;
            // 
            // pbTERM15
            // 
            this.pbTERM15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM15.BackgroundImage")));
            this.pbTERM15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM15.Location = new System.Drawing.Point(7, 158);
            this.pbTERM15.Name = "pbTERM15";
            this.pbTERM15.Size = new System.Drawing.Size(40, 40);
            this.pbTERM15.TabIndex = 29;
            this.pbTERM15.TabStop = false;
            this.pbTERM15.Tag = "14";
            this.pbTERM15.Visible = false;
            // 
            // pbTERM14
            // 
            this.pbTERM14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM14.BackgroundImage")));
            this.pbTERM14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM14.Location = new System.Drawing.Point(751, 88);
            this.pbTERM14.Name = "pbTERM14";
            this.pbTERM14.Size = new System.Drawing.Size(40, 40);
            this.pbTERM14.TabIndex = 28;
            this.pbTERM14.TabStop = false;
            this.pbTERM14.Tag = "13";
            this.pbTERM14.Visible = false;
            // 
            // pbTERM13
            // 
            this.pbTERM13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM13.BackgroundImage")));
            this.pbTERM13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM13.Location = new System.Drawing.Point(627, 88);
            this.pbTERM13.Name = "pbTERM13";
            this.pbTERM13.Size = new System.Drawing.Size(40, 40);
            this.pbTERM13.TabIndex = 27;
            this.pbTERM13.TabStop = false;
            this.pbTERM13.Tag = "12";
            this.pbTERM13.Visible = false;
            // 
            // pbTERM12
            // 
            this.pbTERM12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM12.BackgroundImage")));
            this.pbTERM12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM12.Location = new System.Drawing.Point(503, 88);
            this.pbTERM12.Name = "pbTERM12";
            this.pbTERM12.Size = new System.Drawing.Size(40, 40);
            this.pbTERM12.TabIndex = 26;
            this.pbTERM12.TabStop = false;
            this.pbTERM12.Tag = "11";
            this.pbTERM12.Visible = false;
            // 
            // pbTERM11
            // 
            this.pbTERM11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM11.BackgroundImage")));
            this.pbTERM11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM11.Location = new System.Drawing.Point(379, 88);
            this.pbTERM11.Name = "pbTERM11";
            this.pbTERM11.Size = new System.Drawing.Size(40, 40);
            this.pbTERM11.TabIndex = 25;
            this.pbTERM11.TabStop = false;
            this.pbTERM11.Tag = "10";
            this.pbTERM11.Visible = false;
            // 
            // pbTERM10
            // 
            this.pbTERM10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM10.BackgroundImage")));
            this.pbTERM10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM10.Location = new System.Drawing.Point(255, 88);
            this.pbTERM10.Name = "pbTERM10";
            this.pbTERM10.Size = new System.Drawing.Size(40, 40);
            this.pbTERM10.TabIndex = 24;
            this.pbTERM10.TabStop = false;
            this.pbTERM10.Tag = "9";
            this.pbTERM10.Visible = false;
            // 
            // pbTERM9
            // 
            this.pbTERM9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM9.BackgroundImage")));
            this.pbTERM9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM9.Location = new System.Drawing.Point(131, 88);
            this.pbTERM9.Name = "pbTERM9";
            this.pbTERM9.Size = new System.Drawing.Size(40, 40);
            this.pbTERM9.TabIndex = 23;
            this.pbTERM9.TabStop = false;
            this.pbTERM9.Tag = "8";
            this.pbTERM9.Visible = false;
            // 
            // pbTERM8
            // 
            this.pbTERM8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM8.BackgroundImage")));
            this.pbTERM8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM8.Location = new System.Drawing.Point(7, 88);
            this.pbTERM8.Name = "pbTERM8";
            this.pbTERM8.Size = new System.Drawing.Size(40, 40);
            this.pbTERM8.TabIndex = 22;
            this.pbTERM8.TabStop = false;
            this.pbTERM8.Tag = "7";
            this.pbTERM8.Visible = false;
            // 
            // pbTERM7
            // 
            this.pbTERM7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM7.BackgroundImage")));
            this.pbTERM7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM7.Location = new System.Drawing.Point(751, 18);
            this.pbTERM7.Name = "pbTERM7";
            this.pbTERM7.Size = new System.Drawing.Size(40, 40);
            this.pbTERM7.TabIndex = 21;
            this.pbTERM7.TabStop = false;
            this.pbTERM7.Tag = "6";
            this.pbTERM7.Visible = false;
            // 
            // pbTERM6
            // 
            this.pbTERM6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM6.BackgroundImage")));
            this.pbTERM6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM6.Location = new System.Drawing.Point(627, 18);
            this.pbTERM6.Name = "pbTERM6";
            this.pbTERM6.Size = new System.Drawing.Size(40, 40);
            this.pbTERM6.TabIndex = 20;
            this.pbTERM6.TabStop = false;
            this.pbTERM6.Tag = "5";
            this.pbTERM6.Visible = false;
            // 
            // pbTERM5
            // 
            this.pbTERM5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM5.BackgroundImage")));
            this.pbTERM5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM5.Location = new System.Drawing.Point(503, 18);
            this.pbTERM5.Name = "pbTERM5";
            this.pbTERM5.Size = new System.Drawing.Size(40, 40);
            this.pbTERM5.TabIndex = 19;
            this.pbTERM5.TabStop = false;
            this.pbTERM5.Tag = "4";
            this.pbTERM5.Visible = false;
            // 
            // pbTERM4
            // 
            this.pbTERM4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM4.BackgroundImage")));
            this.pbTERM4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTERM4.Location = new System.Drawing.Point(379, 18);
            this.pbTERM4.Name = "pbTERM4";
            this.pbTERM4.Size = new System.Drawing.Size(40, 40);
            this.pbTERM4.TabIndex = 18;
            this.pbTERM4.TabStop = false;
            this.pbTERM4.Tag = "3";
            this.pbTERM4.Visible = false;
            // 
            // pbTERM3
            // 
            this.pbTERM3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTERM3.BackgroundImage")));
        }

        #endregion
    }
}
