using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Living_Terminali : Form
    {
        private void InitializeComponentPart25()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Living_Terminali));
            pbESP_75.Location = new System.Drawing.Point(351, 871);
            this.pbESP_75.Name = "pbESP_75";
            this.pbESP_75.Size = new System.Drawing.Size(70, 50);
            this.pbESP_75.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_75.TabIndex = 136;
            this.pbESP_75.TabStop = false;
            this.pbESP_75.Tag = "76";
            this.pbESP_75.Visible = false;
            this.pbESP_75.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_74
            // 
            this.pbESP_74.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_74.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_74.Image")));
            this.pbESP_74.Location = new System.Drawing.Point(266, 871);
            this.pbESP_74.Name = "pbESP_74";
            this.pbESP_74.Size = new System.Drawing.Size(70, 50);
            this.pbESP_74.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_74.TabIndex = 135;
            this.pbESP_74.TabStop = false;
            this.pbESP_74.Tag = "75";
            this.pbESP_74.Visible = false;
            this.pbESP_74.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_73
            // 
            this.pbESP_73.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_73.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_73.Image")));
            this.pbESP_73.Location = new System.Drawing.Point(180, 871);
            this.pbESP_73.Name = "pbESP_73";
            this.pbESP_73.Size = new System.Drawing.Size(70, 50);
            this.pbESP_73.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_73.TabIndex = 134;
            this.pbESP_73.TabStop = false;
            this.pbESP_73.Tag = "74";
            this.pbESP_73.Visible = false;
            this.pbESP_73.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_72
            // 
            this.pbESP_72.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_72.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_72.Image")));
            this.pbESP_72.Location = new System.Drawing.Point(95, 871);
            this.pbESP_72.Name = "pbESP_72";
            this.pbESP_72.Size = new System.Drawing.Size(70, 50);
            this.pbESP_72.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_72.TabIndex = 133;
            this.pbESP_72.TabStop = false;
            this.pbESP_72.Tag = "73";
            this.pbESP_72.Visible = false;
            this.pbESP_72.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_66
            // 
            this.pbESP_66.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_66.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_66.Image")));
            this.pbESP_66.Location = new System.Drawing.Point(436, 751);
            this.pbESP_66.Name = "pbESP_66";
            this.pbESP_66.Size = new System.Drawing.Size(70, 50);
            this.pbESP_66.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_66.TabIndex = 132;
            this.pbESP_66.TabStop = false;
            this.pbESP_66.Tag = "67";
            this.pbESP_66.Visible = false;
            this.pbESP_66.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_70
            // 
            this.pbESP_70.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_70.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_70.Image")));
            this.pbESP_70.Location = new System.Drawing.Point(776, 751);
            this.pbESP_70.Name = "pbESP_70";
            this.pbESP_70.Size = new System.Drawing.Size(70, 50);
            this.pbESP_70.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_70.TabIndex = 131;
            this.pbESP_70.TabStop = false;
            this.pbESP_70.Tag = "71";
            this.pbESP_70.Visible = false;
            this.pbESP_70.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_69
            // 
            this.pbESP_69.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_69.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_69.Image")));
            this.pbESP_69.Location = new System.Drawing.Point(691, 751);
            this.pbESP_69.Name = "pbESP_69";
            this.pbESP_69.Size = new System.Drawing.Size(70, 50);
            this.pbESP_69.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_69.TabIndex = 130;
            this.pbESP_69.TabStop = false;
            this.pbESP_69.Tag = "70";
            this.pbESP_69.Visible = false;
            this.pbESP_69.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_68
            // 
            this.pbESP_68.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_68.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_68.Image")));
            this.pbESP_68.Location = new System.Drawing.Point(605, 751);
            this.pbESP_68.Name = "pbESP_68";
            this.pbESP_68.Size = new System.Drawing.Size(70, 50);
            this.pbESP_68.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_68.TabIndex = 129;
            this.pbESP_68.TabStop = false;
            this.pbESP_68.Tag = "69";
            this.pbESP_68.Visible = false;
            this.pbESP_68.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_67
            // 
            this.pbESP_67.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_67.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_67.Image")));
            this.pbESP_67.Location = new System.Drawing.Point(520, 751);
            this.pbESP_67.Name = "pbESP_67";
            this.pbESP_67.Size = new System.Drawing.Size(70, 50);
            this.pbESP_67.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_67.TabIndex = 128;
            this.pbESP_67.TabStop = false;
            this.pbESP_67.Tag = "68";
            this.pbESP_67.Visible = false;
            this.pbESP_67.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_61
            // 
            this.pbESP_61.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_61.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_61.Image")));
            this.pbESP_61.Location = new System.Drawing.Point(11, 751);
            this.pbESP_61.Name = "pbESP_61";
            this.pbESP_61.Size = new System.Drawing.Size(70, 50);
            this.pbESP_61.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_61.TabIndex = 127;
            this.pbESP_61.TabStop = false;
            this.pbESP_61.Tag = "62";
            this.pbESP_61.Visible = false;
            this.pbESP_61.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_65
            // 
            this.pbESP_65.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_65.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_65.Image")));
            this.pbESP_65.Location = new System.Drawing.Point(351, 751);
            this.pbESP_65.Name = "pbESP_65";
            this.pbESP_65.Size = new System.Drawing.Size(70, 50);
            this.pbESP_65.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_65.TabIndex = 126;
            this.pbESP_65.TabStop = false;
            this.pbESP_65.Tag = "66";
            this.pbESP_65.Visible = false;
            this.pbESP_65.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_64
            // 
            this.pbESP_64.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_64.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_64.Image")));
            this.pbESP_64.Location = new System.Drawing.Point(266, 751);
            this.pbESP_64.Name = "pbESP_64";
            this.pbESP_64.Size = new System.Drawing.Size(70, 50);
            this.pbESP_64.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_64.TabIndex = 125;
            this.pbESP_64.TabStop = false;
            this.pbESP_64.Tag = "65";
            this.pbESP_64.Visible = false;
            this.pbESP_64.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_63
            // 
            this.pbESP_63.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_63.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_63.Image")));
            this.pbESP_63.Location = new System.Drawing.Point(180, 751);
            this.pbESP_63.Name = "pbESP_63";
            this.pbESP_63.Size = new System.Drawing.Size(70, 50);
            this.pbESP_63.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_63.TabIndex = 124;
            this.pbESP_63.TabStop = false;
            this.pbESP_63.Tag = "64";
            this.pbESP_63.Visible = false;
            this.pbESP_63.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_62
            // 
            this.pbESP_62.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_62.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_62.Image")));
            this.pbESP_62.Location = new System.Drawing.Point(95, 751);
            this.pbESP_62.Name = "pbESP_62";
            this.pbESP_62.Size = new System.Drawing.Size(70, 50);
            this.pbESP_62.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_62.TabIndex = 123;
            this.pbESP_62.TabStop = false;
            this.pbESP_62.Tag = "63";
            this.pbESP_62.Visible = false;
            this.pbESP_62.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_56
            // 
            this.pbESP_56.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_56.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_56.Image")));
            this.pbESP_56.Location = new System.Drawing.Point(436, 631);
            this.pbESP_56.Name = "pbESP_56";
            this.pbESP_56.Size = new System.Drawing.Size(70, 50);
            this.pbESP_56.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_56.TabIndex = 117;
            this.pbESP_56.TabStop = false;
            this.pbESP_56.Tag = "57";
            this.pbESP_56.Visible = false;
            this.pbESP_56.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_60
            // 
            this.pbESP_60.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_60.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_60.Image")));
            this.pbESP_60.Location = new System.Drawing.Point(776, 631);
            this.pbESP_60.Name = "pbESP_60";
            this.pbESP_60.Size = new System.Drawing.Size(70, 50);
            this.pbESP_60.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_60.TabIndex = 116;
            this.pbESP_60.TabStop = false;
            this.pbESP_60.Tag = "61";
            this.pbESP_60.Visible = false;
            this.pbESP_60.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_59
            // 
            this.pbESP_59.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_59.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_59.Image")));
            this.pbESP_59.Location = new System.Drawing.Point(691, 631);
            this.pbESP_59.Name = "pbESP_59";
            this.pbESP_59.Size = new System.Drawing.Size(70, 50);
            this.pbESP_59.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_59.TabIndex = 115;
            this.pbESP_59.TabStop = false;
            this.pbESP_59.Tag = "60";
            this.pbESP_59.Visible = false;
            this.pbESP_59.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_58
            // 
            this.pbESP_58.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_58.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_58.Image")));
            this.pbESP_58.Location = new System.Drawing.Point(605, 631);
            this.pbESP_58.Name = "pbESP_58";
            this.pbESP_58.Size = new System.Drawing.Size(70, 50);
            this.pbESP_58.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_58.TabIndex = 114;
            this.pbESP_58.TabStop = false;
            this.pbESP_58.Tag = "59";
            this.pbESP_58.Visible = false;
            this.pbESP_58.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_57
            // 
            this.pbESP_57.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_57.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_57.Image")));
            this.pbESP_57.Location = new System.Drawing.Point(520, 631);
            this.pbESP_57.Name = "pbESP_57";
            this.pbESP_57.Size = new System.Drawing.Size(70, 50);
            this.pbESP_57.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_57.TabIndex = 113;
            this.pbESP_57.TabStop = false;
            this.pbESP_57.Tag = "58";
            this.pbESP_57.Visible = false;
            this.pbESP_57.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_51
            // 
            this.pbESP_51.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_51.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_51.Image")));
            this.pbESP_51.Location = new System.Drawing.Point(11, 631);
            this.pbESP_51.Name = "pbESP_51";
            this.pbESP_51.Size = new System.Drawing.Size(70, 50);
            this.pbESP_51.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_51.TabIndex = 112;
            this.pbESP_51.TabStop = false;
            this.pbESP_51.Tag = "52";
            this.pbESP_51.Visible = false;
            this.pbESP_51.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_55
            // 
            this.pbESP_55.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_55.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_55.Image")));
            this.pbESP_55.Location = new System.Drawing.Point(351, 631);
            this.pbESP_55.Name = "pbESP_55";
            this.pbESP_55.Size = new System.Drawing.Size(70, 50);
            this.pbESP_55.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_55.TabIndex = 111;
            this.pbESP_55.TabStop = false;
            this.pbESP_55.Tag = "56";
            this.pbESP_55.Visible = false;
            this.pbESP_55.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_54
            // 
            this.pbESP_54.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_54.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_54.Image")));
            this.pbESP_54.Location = new System.Drawing.Point(266, 631);
            this.pbESP_54.Name = "pbESP_54";
            this.pbESP_54.Size = new System.Drawing.Size(70, 50);
            this.pbESP_54.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_54.TabIndex = 110;
            this.pbESP_54.TabStop = false;
            this.pbESP_54.Tag = "55";
            this.pbESP_54.Visible = false;
            this.pbESP_54.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_53
            // 
            this.pbESP_53.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_53.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_53.Image")));
            this.pbESP_53.Location = new System.Drawing.Point(180, 631);
            this.pbESP_53.Name = "pbESP_53";
            this.pbESP_53.Size = new System.Drawing.Size(70, 50);
            this.pbESP_53.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_53.TabIndex = 109;
            this.pbESP_53.TabStop = false;
            this.pbESP_53.Tag = "54";
            this.pbESP_53.Visible = false;
            this.pbESP_53.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_52
            // 
            this.pbESP_52.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_52.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_52.Image")));
            this.pbESP_52.Location = new System.Drawing.Point(95, 631);
            this.pbESP_52.Name = "pbESP_52";
            this.pbESP_52.Size = new System.Drawing.Size(70, 50);
            this.pbESP_52.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_52.TabIndex = 108;
            this.pbESP_52.TabStop = false;
            this.pbESP_52.Tag = "53";
            this.pbESP_52.Visible = false;
            this.pbESP_52.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_46
            // 
            this.pbESP_46.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_46.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_46.Image")));
            this.pbESP_46.Location = new System.Drawing.Point(436, 511);
            this.pbESP_46.Name = "pbESP_46";
            this.pbESP_46.Size = new System.Drawing.Size(70, 50);
            this.pbESP_46.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_46.TabIndex = 102;
            this.pbESP_46.TabStop = false;
            this.pbESP_46.Tag = "47";
            this.pbESP_46.Visible = false;
            this.pbESP_46.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_50
            // 
            this.pbESP_50.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_50.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_50.Image")));
            this.pbESP_50.Location = new System.Drawing.Point(776, 511);
            this.pbESP_50.Name = "pbESP_50";
            this.pbESP_50.Size = new System.Drawing.Size(70, 50);
            this.pbESP_50.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_50.TabIndex = 101;
            this.pbESP_50.TabStop = false;
            this.pbESP_50.Tag = "51";
            this.pbESP_50.Visible = false;
            this.pbESP_50.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_49
            // 
            this.pbESP_49.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_49.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_49.Image")));
            this.pbESP_49.Location = new System.Drawing.Point(691, 511);
            this.pbESP_49.Name = "pbESP_49";
            this.pbESP_49.Size = new System.Drawing.Size(70, 50);
            this.pbESP_49.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_49.TabIndex = 100;
            this.pbESP_49.TabStop = false;
            this.pbESP_49.Tag = "50";
            this.pbESP_49.Visible = false;
            this.pbESP_49.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_48
            // 
            this.pbESP_48.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_48.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_48.Image")));
            this.pbESP_48.Location = new System.Drawing.Point(605, 511);
            this.pbESP_48.Name = "pbESP_48";
            this.pbESP_48.Size = new System.Drawing.Size(70, 50);
            this.pbESP_48.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_48.TabIndex = 99;
            this.pbESP_48.TabStop = false;
            this.pbESP_48.Tag = "49";
            this.pbESP_48.Visible = false;
            this.pbESP_48.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_47
            // 
            this.pbESP_47.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_47.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_47.Image")));
            this.pbESP_47.Location = new System.Drawing.Point(520, 511);
            this.pbESP_47.Name = "pbESP_47";
            this.pbESP_47.Size = new System.Drawing.Size(70, 50);
            this.pbESP_47.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_47.TabIndex = 98;
            this.pbESP_47.TabStop = false;
            this.pbESP_47.Tag = "48";
            this.pbESP_47.Visible = false;
            this.pbESP_47.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_41
            // 
            this.pbESP_41.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_41.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_41.Image")));
            this.pbESP_41.Location = new System.Drawing.Point(11, 511);
            this.pbESP_41.Name = "pbESP_41";
            this.pbESP_41.Size = new System.Drawing.Size(70, 50);
            this.pbESP_41.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_41.TabIndex = 97;
            this.pbESP_41.TabStop = false;
            this.pbESP_41.Tag = "42";
            this.pbESP_41.Visible = false;
            this.pbESP_41.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_45
            // 
            this.pbESP_45.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_45.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_45.Image")));
            this.pbESP_45.Location = new System.Drawing.Point(351, 511);
            this.pbESP_45.Name = "pbESP_45";
            this.pbESP_45.Size = new System.Drawing.Size(70, 50);
            this.pbESP_45.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_45.TabIndex = 96;
            this.pbESP_45.TabStop = false;
            this.pbESP_45.Tag = "46";
            this.pbESP_45.Visible = false;
            this.pbESP_45.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_44
            // 
            this.pbESP_44.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_44.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_44.Image")));
            this.pbESP_44.Location = new System.Drawing.Point(266, 511);
            this.pbESP_44.Name = "pbESP_44";
            this.pbESP_44.Size = new System.Drawing.Size(70, 50);
            this.pbESP_44.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_44.TabIndex = 95;
            this.pbESP_44.TabStop = false;
            this.pbESP_44.Tag = "45";
            this.pbESP_44.Visible = false;
            this.pbESP_44.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_43
            // 
            this.pbESP_43.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_43.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_43.Image")));
            this.pbESP_43.Location = new System.Drawing.Point(180, 511);
            this.pbESP_43.Name = "pbESP_43";
            this.pbESP_43.Size = new System.Drawing.Size(70, 50);
            this.pbESP_43.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_43.TabIndex = 94;
            this.pbESP_43.TabStop = false;
            this.pbESP_43.Tag = "44";
            this.pbESP_43.Visible = false;
            this.pbESP_43.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_42
            // 
            this.pbESP_42.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_42.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_42.Image")));
            this.pbESP_42.Location = new System.Drawing.Point(95, 511);
            this.pbESP_42.Name = "pbESP_42";
            this.pbESP_42.Size = new System.Drawing.Size(70, 50);
            this.pbESP_42.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_42.TabIndex = 93;
            this.pbESP_42.TabStop = false;
            this.pbESP_42.Tag = "43";
            this.pbESP_42.Visible = false;
            this.pbESP_42.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_36
            // 
            this.pbESP_36.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_36.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_36.Image")));
            this.pbESP_36.Location = new System.Drawing.Point(436, 391);
            this.pbESP_36.Name = "pbESP_36";
            this.pbESP_36.Size = new System.Drawing.Size(70, 50);
            this.pbESP_36.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_36.TabIndex = 87;
            this.pbESP_36.TabStop = false;
            this.pbESP_36.Tag = "37";
            this.pbESP_36.Visible = false;
            this.pbESP_36.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_40
            // 
            this.pbESP_40.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_40.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_40.Image")));
            this.pbESP_40.Location = new System.Drawing.Point(776, 391);
            this.pbESP_40.Name = "pbESP_40";
            this.pbESP_40.Size = new System.Drawing.Size(70, 50);
            this.pbESP_40.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_40.TabIndex = 86;
            this.pbESP_40.TabStop = false;
            this.pbESP_40.Tag = "41";
            this.pbESP_40.Visible = false;
            this.pbESP_40.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_39
            // 
            this.pbESP_39.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_39.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_39.Image")));
            this.pbESP_39.Location = new System.Drawing.Point(691, 391);
            this.pbESP_39.Name = "pbESP_39";
            this.pbESP_39.Size = new System.Drawing.Size(70, 50);
            this.pbESP_39.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_39.TabIndex = 85;
            this.pbESP_39.TabStop = false;
            this.pbESP_39.Tag = "40";
            this.pbESP_39.Visible = false;
            this.pbESP_39.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_38
            // 
            this.pbESP_38.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_38.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_38.Image")));
            this.pbESP_38.Location = new System.Drawing.Point(605, 391);
            this.pbESP_38.Name = "pbESP_38";
            this.pbESP_38.Size = new System.Drawing.Size(70, 50);
            this.pbESP_38.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_38.TabIndex = 84;
            this.pbESP_38.TabStop = false;
            this.pbESP_38.Tag = "39";
            this.pbESP_38.Visible = false;
            this.pbESP_38.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_37
            // 
            this.pbESP_37.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_37.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_37.Image")));
            this.pbESP_37.Location = new System.Drawing.Point(520, 391);
            this.pbESP_37.Name = "pbESP_37";
            this.pbESP_37.Size = new System.Drawing.Size(70, 50);
            this.pbESP_37.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_37.TabIndex = 83;
            this.pbESP_37.TabStop = false;
            this.pbESP_37.Tag = "38";
            this.pbESP_37.Visible = false;
            this.pbESP_37.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_31
            // 
            this.pbESP_31.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_31.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_31.Image")));
            this.pbESP_31.Location = new System.Drawing.Point(11, 391);
            this.pbESP_31.Name = "pbESP_31";
            this.pbESP_31.Size = new System.Drawing.Size(70, 50);
            this.pbESP_31.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_31.TabIndex = 82;
            this.pbESP_31.TabStop = false;
            this.pbESP_31.Tag = "32";
            this.pbESP_31.Visible = false;
            this.pbESP_31.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_35
            // 
            this.pbESP_35.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_35.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_35.Image")));
            this.pbESP_35.Location = new System.Drawing.Point(351, 391);
            this.pbESP_35.Name = "pbESP_35";
            this.pbESP_35.Size = new System.Drawing.Size(70, 50);
            this.pbESP_35.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_35.TabIndex = 81;
            this.pbESP_35.TabStop = false;
            this.pbESP_35.Tag = "36";
            this.pbESP_35.Visible = false;
            this.pbESP_35.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_34
            // 
            this.pbESP_34.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_34.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_34.Image")));
            this.pbESP_34.Location = new System.Drawing.Point(266, 391);
            this.pbESP_34.Name = "pbESP_34";
            this.pbESP_34.Size = new System.Drawing.Size(70, 50);
            this.pbESP_34.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_34.TabIndex = 80;
            this.pbESP_34.TabStop = false;
            this.pbESP_34.Tag = "35";
            this.pbESP_34.Visible = false;
            this.pbESP_34.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_33
            // 
            this.pbESP_33.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_33.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_33.Image")));
            this.pbESP_33.Location = new System.Drawing.Point(180, 391);
            this.pbESP_33.Name = "pbESP_33";
            this.pbESP_33.Size = new System.Drawing.Size(70, 50);
            this.pbESP_33.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_33.TabIndex = 79;
            this.pbESP_33.TabStop = false;
            this.pbESP_33.Tag = "34";
            this.pbESP_33.Visible = false;
            this.pbESP_33.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_32
            // 
            this.pbESP_32.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_32.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_32.Image")));
            this.pbESP_32.Location = new System.Drawing.Point(95, 391);
            this.pbESP_32.Name = "pbESP_32";
            this.pbESP_32.Size = new System.Drawing.Size(70, 50);
            this.pbESP_32.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_32.TabIndex = 78;
            this.pbESP_32.TabStop = false;
            this.pbESP_32.Tag = "33";
            this.pbESP_32.Visible = false;
            this.pbESP_32.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_26
            // 
            this.pbESP_26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_26.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_26.Image")));
            this.pbESP_26.Location = new System.Drawing.Point(436, 271);
            this.pbESP_26.Name = "pbESP_26";
            this.pbESP_26.Size = new System.Drawing.Size(70, 50);
            this.pbESP_26.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_26.TabIndex = 72;
            this.pbESP_26.TabStop = false;
            this.pbESP_26.Tag = "27";
            this.pbESP_26.Visible = false;
            this.pbESP_26.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_30
            // 
            this.pbESP_30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_30.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_30.Image")));
            this.pbESP_30.Location = new System.Drawing.Point(776, 271);
            this.pbESP_30.Name = "pbESP_30";
            this.pbESP_30.Size = new System.Drawing.Size(70, 50);
            this.pbESP_30.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_30.TabIndex = 71;
            this.pbESP_30.TabStop = false;
            this.pbESP_30.Tag = "31";
            this.pbESP_30.Visible = false;
            this.pbESP_30.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_29
            // 
            this.pbESP_29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_29.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_29.Image")));
            this.pbESP_29.Location = new System.Drawing.Point(691, 271);
            this.pbESP_29.Name = "pbESP_29";
            this.pbESP_29.Size = new System.Drawing.Size(70, 50);
            this.pbESP_29.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_29.TabIndex = 70;
            this.pbESP_29.TabStop = false;
            this.pbESP_29.Tag = "30";
            this.pbESP_29.Visible = false;
            this.pbESP_29.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_28
            // 
            this.pbESP_28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_28.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_28.Image")));
            this.pbESP_28.Location = new System.Drawing.Point(605, 271);
            this.pbESP_28.Name = "pbESP_28";
            this.pbESP_28.Size = new System.Drawing.Size(70, 50);
            this.pbESP_28.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_28.TabIndex = 69;
            this.pbESP_28.TabStop = false;
            this.pbESP_28.Tag = "29";
            this.pbESP_28.Visible = false;
            this.pbESP_28.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_27
            // 
            this.pbESP_27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_27.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_27.Image")));
            this.pbESP_27.Location = new System.Drawing.Point(520, 271);
            this.pbESP_27.Name = "pbESP_27";
            this.pbESP_27.Size = new System.Drawing.Size(70, 50);
            this.pbESP_27.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_27.TabIndex = 68;
            this.pbESP_27.TabStop = false;
            this.pbESP_27.Tag = "28";
            this.pbESP_27.Visible = false;
            this.pbESP_27.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_21
            // 
            this.pbESP_21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_21.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_21.Image")));
            this.pbESP_21.Location = new System.Drawing.Point(11, 271);
            this.pbESP_21.Name = "pbESP_21";
            this.pbESP_21.Size = new System.Drawing.Size(70, 50);
            this.pbESP_21.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_21.TabIndex = 67;
            this.pbESP_21.TabStop = false;
            this.pbESP_21.Tag = "22";
            this.pbESP_21.Visible = false;
            this.pbESP_21.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_25
            // 
            this.pbESP_25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_25.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_25.Image")));
            this.pbESP_25.Location = new System.Drawing.Point(351, 271);
            this.pbESP_25.Name = "pbESP_25";
            this.pbESP_25.Size = new System.Drawing.Size(70, 50);
            this.pbESP_25.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_25.TabIndex = 66;
            this.pbESP_25.TabStop = false;
            this.pbESP_25.Tag = "26";
            this.pbESP_25.Visible = false;
            this.pbESP_25.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_24
            // 
            this.pbESP_24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_24.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_24.Image")));
            this.pbESP_24.Location = new System.Drawing.Point(266, 271);
            this.pbESP_24.Name = "pbESP_24";
            this.pbESP_24.Size = new System.Drawing.Size(70, 50);
            this.pbESP_24.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_24.TabIndex = 65;
            this.pbESP_24.TabStop = false;
            this.pbESP_24.Tag = "25";
            this.pbESP_24.Visible = false;
            this.pbESP_24.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_23
            // 
            this.pbESP_23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_23.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_23.Image")));
            this.pbESP_23.Location = new System.Drawing.Point(180, 271);
            this.pbESP_23.Name = "pbESP_23";
            this.pbESP_23.Size = new System.Drawing.Size(70, 50);
            this.pbESP_23.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_23.TabIndex = 64;
            this.pbESP_23.TabStop = false;
            this.pbESP_23.Tag = "24";
            this.pbESP_23.Visible = false;
            this.pbESP_23.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_22
            // 
            this.pbESP_22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_22.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_22.Image")));
            this.pbESP_22.Location = new System.Drawing.Point(95, 271);
            this.pbESP_22.Name = "pbESP_22";
            this.pbESP_22.Size = new System.Drawing.Size(70, 50);
            this.pbESP_22.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_22.TabIndex = 63;
            this.pbESP_22.TabStop = false;
            this.pbESP_22.Tag = "23";
            this.pbESP_22.Visible = false;
            this.pbESP_22.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_16
            // 
            this.pbESP_16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_16.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_16.Image")));
            this.pbESP_16.Location = new System.Drawing.Point(436, 151);
            this.pbESP_16.Name = "pbESP_16";
            this.pbESP_16.Size = new System.Drawing.Size(70, 50);
            this.pbESP_16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_16.TabIndex = 57;
            this.pbESP_16.TabStop = false;
            this.pbESP_16.Tag = "17";
            this.pbESP_16.Visible = false;
            this.pbESP_16.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_20
            // 
            this.pbESP_20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_20.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_20.Image")));
            this.pbESP_20.Location = new System.Drawing.Point(776, 151);
            this.pbESP_20.Name = "pbESP_20";
            this.pbESP_20.Size = new System.Drawing.Size(70, 50);
            this.pbESP_20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_20.TabIndex = 56;
            this.pbESP_20.TabStop = false;
            this.pbESP_20.Tag = "21";
            this.pbESP_20.Visible = false;
            this.pbESP_20.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_19
            // 
            this.pbESP_19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_19.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_19.Image")));
            this.pbESP_19.Location = new System.Drawing.Point(691, 151);
            this.pbESP_19.Name = "pbESP_19";
            this.pbESP_19.Size = new System.Drawing.Size(70, 50);
            this.pbESP_19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_19.TabIndex = 55;
            this.pbESP_19.TabStop = false;
            this.pbESP_19.Tag = "20";
            this.pbESP_19.Visible = false;
            this.pbESP_19.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_18
            // 
            this.pbESP_18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_18.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_18.Image")));
            this.pbESP_18.Location = new System.Drawing.Point(605, 151);
            this.pbESP_18.Name = "pbESP_18";
            this.pbESP_18.Size = new System.Drawing.Size(70, 50);
            this.pbESP_18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_18.TabIndex = 54;
            this.pbESP_18.TabStop = false;
            this.pbESP_18.Tag = "19";
            this.pbESP_18.Visible = false;
            this.pbESP_18.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_17
            // 
            this.pbESP_17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_17.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_17.Image")));
            this.pbESP_17.Location = new System.Drawing.Point(520, 151);
            this.pbESP_17.Name = "pbESP_17";
            this.pbESP_17.Size = new System.Drawing.Size(70, 50);
            this.pbESP_17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_17.TabIndex = 53;
            this.pbESP_17.TabStop = false;
            this.pbESP_17.Tag = "18";
            this.pbESP_17.Visible = false;
            this.pbESP_17.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_11
            // 
            this.pbESP_11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_11.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_11.Image")));
            this.pbESP_11.Location = new System.Drawing.Point(11, 151);
            this.pbESP_11.Name = "pbESP_11";
            this.pbESP_11.Size = new System.Drawing.Size(70, 50);
            this.pbESP_11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_11.TabIndex = 52;
            this.pbESP_11.TabStop = false;
            this.pbESP_11.Tag = "12";
            this.pbESP_11.Visible = false;
            this.pbESP_11.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_15
            // 
            this.pbESP_15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_15.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_15.Image")));
            this.pbESP_15.Location = new System.Drawing.Point(351, 151);
            this.pbESP_15.Name = "pbESP_15";
            this.pbESP_15.Size = new System.Drawing.Size(70, 50);
            this.pbESP_15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_15.TabIndex = 51;
            this.pbESP_15.TabStop = false;
            this.pbESP_15.Tag = "16";
            this.pbESP_15.Visible = false;
            this.pbESP_15.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_14
            // 
            this.pbESP_14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_14.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_14.Image")));
            this.pbESP_14.Location = new System.Drawing.Point(266, 151);
            this.pbESP_14.Name = "pbESP_14";
            this.pbESP_14.Size = new System.Drawing.Size(70, 50);
            this.pbESP_14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_14.TabIndex = 50;
            this.pbESP_14.TabStop = false;
            this.pbESP_14.Tag = "15";
            this.pbESP_14.Visible = false;
            this.pbESP_14.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_13
            // 
            this.pbESP_13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_13.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_13.Image")));
            this.pbESP_13.Location = new System.Drawing.Point(180, 151);
            this.pbESP_13.Name = "pbESP_13";
            this.pbESP_13.Size = new System.Drawing.Size(70, 50);
            this.pbESP_13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_13.TabIndex = 49;
            this.pbESP_13.TabStop = false;
            this.pbESP_13.Tag = "14";
            this.pbESP_13.Visible = false;
            this.pbESP_13.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_12
            // 
            this.pbESP_12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_12.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_12.Image")));
            this.pbESP_12.Location = new System.Drawing.Point(95, 151);
            this.pbESP_12.Name = "pbESP_12";
            this.pbESP_12.Size = new System.Drawing.Size(70, 50);
            this.pbESP_12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_12.TabIndex = 48;
            this.pbESP_12.TabStop = false;
            this.pbESP_12.Tag = "13";
            this.pbESP_12.Visible = false;
            this.pbESP_12.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_6
            // 
            this.pbESP_6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_6.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_6.Image")));
            this.pbESP_6.Location = new System.Drawing.Point(436, 31);
            this.pbESP_6.Name = "pbESP_6";
            this.pbESP_6.Size = new System.Drawing.Size(70, 50);
            this.pbESP_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_6.TabIndex = 42;
            this.pbESP_6.TabStop = false;
            this.pbESP_6.Tag = "7";
            this.pbESP_6.Visible = false;
            this.pbESP_6.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_10
            // 
            this.pbESP_10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_10.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_10.Image")));
            this.pbESP_10.Location = new System.Drawing.Point(776, 31);
            this.pbESP_10.Name = "pbESP_10";
            this.pbESP_10.Size = new System.Drawing.Size(70, 50);
            this.pbESP_10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_10.TabIndex = 41;
            this.pbESP_10.TabStop = false;
            this.pbESP_10.Tag = "11";
            this.pbESP_10.Visible = false;
            this.pbESP_10.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_9
            // 
            this.pbESP_9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_9.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_9.Image")));
            this.pbESP_9.Location = new System.Drawing.Point(691, 31);
            this.pbESP_9.Name = "pbESP_9";
            this.pbESP_9.Size = new System.Drawing.Size(70, 50);
            this.pbESP_9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_9.TabIndex = 40;
            this.pbESP_9.TabStop = false;
            this.pbESP_9.Tag = "10";
            this.pbESP_9.Visible = false;
            this.pbESP_9.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_8
            // 
            this.pbESP_8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_8.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_8.Image")));
            this.pbESP_8.Location = new System.Drawing.Point(605, 31);
            this.pbESP_8.Name = "pbESP_8";
            this.pbESP_8.Size = new System.Drawing.Size(70, 50);
            this.pbESP_8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_8.TabIndex = 39;
            this.pbESP_8.TabStop = false;
            this.pbESP_8.Tag = "9";
            this.pbESP_8.Visible = false;
            this.pbESP_8.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_7
            // 
            this.pbESP_7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_7.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_7.Image")));
            this.pbESP_7.Location = new System.Drawing.Point(520, 31);
            this.pbESP_7.Name = "pbESP_7";
            this.pbESP_7.Size = new System.Drawing.Size(70, 50);
            this.pbESP_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_7.TabIndex = 38;
            this.pbESP_7.TabStop = false;
            this.pbESP_7.Tag = "8";
            this.pbESP_7.Visible = false;
            this.pbESP_7.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_1
            // 
            this.pbESP_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_1.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_1.Image")));
            this.pbESP_1.Location = new System.Drawing.Point(11, 31);
            this.pbESP_1.Name = "pbESP_1";
            this.pbESP_1.Size = new System.Drawing.Size(70, 50);
            this.pbESP_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_1.TabIndex = 37;
            this.pbESP_1.TabStop = false;
            this.pbESP_1.Tag = "2";
            this.pbESP_1.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_5
            // 
            this.pbESP_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_5.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_5.Image")));
            this.pbESP_5.Location = new System.Drawing.Point(351, 31);
            this.pbESP_5.Name = "pbESP_5";
            this.pbESP_5.Size = new System.Drawing.Size(70, 50);
            this.pbESP_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_5.TabIndex = 36;
            this.pbESP_5.TabStop = false;
            this.pbESP_5.Tag = "6";
            this.pbESP_5.Visible = false;
            this.pbESP_5.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_4
            // 
            this.pbESP_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_4.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_4.Image")));
            this.pbESP_4.Location = new System.Drawing.Point(266, 31);
            this.pbESP_4.Name = "pbESP_4";
            this.pbESP_4.Size = new System.Drawing.Size(70, 50);
            this.pbESP_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_4.TabIndex = 35;
            this.pbESP_4.TabStop = false;
            this.pbESP_4.Tag = "5";
            this.pbESP_4.Visible = false;
            this.pbESP_4.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_3
            // 
            this.pbESP_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_3.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_3.Image")));
            this.pbESP_3.Location = new System.Drawing.Point(180, 31);
            this.pbESP_3.Name = "pbESP_3";
            this.pbESP_3.Size = new System.Drawing.Size(70, 50);
            this.pbESP_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_3.TabIndex = 34;
            this.pbESP_3.TabStop = false;
            this.pbESP_3.Tag = "4";
            this.pbESP_3.Visible = false;
            this.pbESP_3.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // pbESP_2
            // 
            this.pbESP_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbESP_2.Image = ((System.Drawing.Image)(resources.GetObject("pbESP_2.Image")));
            this.pbESP_2.Location = new System.Drawing.Point(95, 31);
            this.pbESP_2.Name = "pbESP_2";
            this.pbESP_2.Size = new System.Drawing.Size(70, 50);
            this.pbESP_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbESP_2.TabIndex = 33;
            this.pbESP_2.TabStop = false;
            this.pbESP_2.Tag = "3";
            this.pbESP_2.Visible = false;
            this.pbESP_2.Click += new System.EventHandler(this.pbDevice_Click);
            // 
            // UP_Tastiere
            // 
            this.UP_Tastiere.AutoScroll = true;
            this.UP_Tastiere.Controls.Add(this.pnlTastiere);
            this.UP_Tastiere.Location = new System.Drawing.Point(-10000, -10000);
            this.UP_Tastiere.Name = "UP_Tastiere";
            this.UP_Tastiere.Size = new System.Drawing.Size(909, 1224);
            // 
            // pnlTastiere
            // 
            this.pnlTastiere.Controls.Add(this.lblTAST_1);
            this.pnlTastiere.Controls.Add(this.btnAggiungiTastiera);
            this.pnlTastiere.Controls.Add(this.lblNTAST_30);
            this.pnlTastiere.Controls.Add(this.lblNTAST_29);
            this.pnlTastiere.Controls.Add(this.lblNTAST_28);
            this.pnlTastiere.Controls.Add(this.lblNTAST_27);
            this.pnlTastiere.Controls.Add(this.lblNTAST_26);
            this.pnlTastiere.Controls.Add(this.lblNTAST_25);
            this.pnlTastiere.Controls.Add(this.lblNTAST_24);
            this.pnlTastiere.Controls.Add(this.lblNTAST_23);
            this.pnlTastiere.Controls.Add(this.lblNTAST_22);
            this.pnlTastiere.Controls.Add(this.lblNTAST_21);
            this.pnlTastiere.Controls.Add(this.lblNTAST_20);
            this.pnlTastiere.Controls.Add(this.lblNTAST_19);
            this.pnlTastiere.Controls.Add(this.lblNTAST_18);
            this.pnlTastiere.Controls.Add(this.lblNTAST_17);
            this.pnlTastiere.Controls.Add(this.lblNTAST_16);
            this.pnlTastiere.Controls.Add(this.lblNTAST_15);
            this.pnlTastiere.Controls.Add(this.lblNTAST_14);
            this.pnlTastiere.Controls.Add(this.lblNTAST_13);
            this.pnlTastiere.Controls.Add(this.lblNTAST_12);
            this.pnlTastiere.Controls.Add(this.lblNTAST_11);
            this.pnlTastiere.Controls.Add(this.lblNTAST_10);
            this.pnlTastiere.Controls.Add(this.lblNTAST_9);
            this.pnlTastiere.Controls.Add(this.lblNTAST_8);
            this.pnlTastiere.Controls.Add(this.lblNTAST_7);
            this.pnlTastiere.Controls.Add(this.lblNTAST_6);
            this.pnlTastiere.Controls.Add(this.lblNTAST_5);
            this.pnlTastiere.Controls.Add(this.lblNTAST_4);
            this.pnlTastiere.Controls.Add(this.lblNTAST_3);
            this.pnlTastiere.Controls.Add(this.lblNTAST_2);
            this.pnlTastiere.Controls.Add(this.lblNTAST_1);
            this.pnlTastiere.Controls.Add(this.pbTAST_TERM_30_2);
            this.pnlTastiere.Controls.Add(this.pbTAST_TERM_30_1);
            this.pnlTastiere.Controls.Add(this.pbTAST_TERM_29_2);
            this.pnlTastiere.Controls.Add(this.pbTAST_TERM_29_1);
            this.pnlTastiere.Controls.Add(this.pbTAST_TERM_28_2);
            this.pnlTastiere.Controls.Add(this.pbTAST_TERM_28_1);
            this.pnlTastiere.Controls.Add(this.pbTAST_TERM_27_2);
            this.pnlTastiere.Controls.Add(this.pbTAST_TERM_27_1);
            this.pnlTastiere.Controls.Add(this.pbTAST_TERM_26_2);
            this.pnlTastiere.Controls.Add(this.pbTAST_TERM_26_1);
            this.pnlTastiere.Controls.Add(this.pbTAST_TERM_25_2);
            this.pnlTastiere.Controls.Add(this.pbTAST_TERM_25_1);
            this.pnlTastiere.Controls.Add(this.pbTAST_CONN_30_2);
            this.pnlTastiere.Controls.Add(this.pbTAST_CONN_30_1);
            this.pnlTastiere.Controls.Add(this.pbTAST_CONN_29_2);
            this.pnlTastiere.Controls.Add(this.pbTAST_CONN_29_1);
            this.pnlTastiere.Controls.Add(this.pbTAST_CONN_28_2);
            this.pnlTastiere.Controls.Add(this.pbTAST_CONN_28_1);
            this.pnlTastiere.Controls.Add(this.pbTAST_CONN_27_2);
            this.pnlTastiere.Controls.Add(this.pbTAST_CONN_27_1);
            this.pnlTastiere.Controls.Add(this.pbTAST_CONN_26_2);
            this.pnlTastiere.Controls.Add(this.pbTAST_CONN_26_1);
            this.pnlTastiere.Controls.Add(this.pbTAST_CONN_25_2);
            this.pnlTastiere.Controls.Add(this.pbTAST_CONN_25_1);
            this.pnlTastiere.Controls.Add(this.lblTAST_30);
            this.pnlTastiere.Controls.Add(this.lblTAST_29);
            this.pnlTastiere.Controls.Add(this.lblTAST_28);
            this.pnlTastiere.Controls.Add(this.lblTAST_27);
            this.pnlTastiere.Controls.Add(this.lblTAST_26);
            this.pnlTastiere.Controls.Add(this.lblTAST_25);
            this.pnlTastiere.Controls.Add(this.pbTAST_27);
            this.pnlTastiere.Controls.Add(this.pbTAST_30);
            this.pnlTastiere.Controls.Add(this.pbTAST_29);
            this.pnlTastiere.Controls.Add(this.pbTAST_28);
            this.pnlTastiere.Controls.Add(this.pbTAST_26);
            this.pnlTastiere.Controls.Add(this.pbTAST_25);
            this.pnlTastiere.Controls.Add(this.pbTAST_TERM_24_2);
            this.pnlTastiere.Controls.Add(this.pbTAST_TERM_24_1);
            this.pnlTastiere.Controls.Add(this.pbTAST_CONN_24_2);
            this.pnlTastiere.Controls.Add(this.pbTAST_CONN_24_1);
            this.pnlTastiere.Controls.Add(this.lblTAST_24);
            this.pnlTastiere.Controls.Add(this.pbTAST_24);
            this.pnlTastiere.Controls.Add(this.pbTAST_TERM_23_2);
            this.pnlTastiere.Controls.Add(this.pbTAST_TERM_23_1);
            this.pnlTastiere.Controls.Add(this.pbTAST_TERM_22_2);
            this.pnlTastiere.Controls.Add(this.pbTAST_TERM_22_1);
            this.pnlTastiere.Controls.Add(this.pbTAST_TERM_21_2);
            this.pnlTastiere.Controls.Add(this.pbTAST_TERM_21_1);
            this.pnlTastiere.Controls.Add(this.pbTAST_TERM_20_2);
            this.pnlTastiere.Controls.Add(this.pbTAST_TERM_20_1);
            this.pnlTastiere.Controls.Add(this.pbTAST_TERM_19_2);
            this.pnlTastiere.Controls.Add(this.pbTAST_TERM_19_1);
            this.pnlTastiere.Controls.Add(this.pbTAST_TERM_18_2);
            this.pnlTastiere.Controls.Add(this.pbTAST_TERM_18_1);
            this.pnlTastiere.Controls.Add(this.pbTAST_TERM_17_2);
            this.pnlTastiere.Controls.Add(this.pbTAST_TERM_17_1);
            this.pnlTastiere.Controls.Add(this.pbTAST_CONN_23_2);
            this.pnlTastiere.Controls.Add(this.pbTAST_CONN_23_1);
            this.pnlTastiere.Controls.Add(this.pbTAST_CONN_22_2);
            this.pnlTastiere.Controls.Add(this.pbTAST_CONN_22_1);
            this.pnlTastiere.Controls.Add(this.pbTAST_CONN_21_2);
            this.pnlTastiere.Controls.Add(this.pbTAST_CONN_21_1);
            this.pnlTastiere.Controls.Add(this.pbTAST_CONN_20_2);
            this.pnlTastiere.Controls.Add(this.pbTAST_CONN_20_1);
            this.pnlTastiere.Controls.Add(this.pbTAST_CONN_19_2);
            this.pnlTastiere.Controls.Add(this.pbTAST_CONN_19_1);
            this.pnlTastiere.Controls.Add(this.pbTAST_CONN_18_2);
            this.pnlTastiere.Controls.Add(this.pbTAST_CONN_18_1);
            this.pnlTastiere.Controls.Add(this.pbTAST_CONN_17_2);
            this.pnlTastiere.Controls.Add(this.pbTAST_CONN_17_1);
            this.pnlTastiere.Controls.Add(this.lblTAST_23);
            this.pnlTastiere.Controls.Add(this.lblTAST_22);
            this.pnlTastiere.Controls.Add(this.lblTAST_21);
            this.pnlTastiere.Controls.Add(this.lblTAST_20);
            this.pnlTastiere.Controls.Add(this.lblTAST_19);
            this.pnlTastiere.Controls.Add(this.lblTAST_18);
            this.pnlTastiere.Controls.Add(this.lblTAST_17);
            this.pnlTastiere.Controls.Add(this.pbTAST_19);
            this.pnlTastiere.Controls.Add(this.pbTAST_23);
            this.pnlTastiere.Controls.Add(this.pbTAST_22);
            this.pnlTastiere.Controls.Add(this.pbTAST_21);
            this.pnlTastiere.Controls.Add(this.pbTAST_20);

        }
    }
}
