using Array = System.Array;
using ColumnHeader = Infragistics.Win.UltraWinGrid.ColumnHeader;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Image = System.Drawing.Image;
using Infragistics.Shared;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinDataSource ;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using Personal;
using System ;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.IO.Ports;
using System.ServiceModel.Discovery;
using System.Windows.Forms ;
using System.Windows.Forms;
using System.Xml.Serialization;
using System;
using general = myLib.general ;
using global::Infragistics.Win.UltraWinDataSource;
using global::Infragistics.Win.UltraWinGrid;
using global::Infragistics.Win.UltraWinTabControl;
using global::Infragistics.Win;
using global::Microsoft.Web.Services3;
using myLib;
using static myLib.StringheFunct;

// InitializeComponent of Living_Zone, which the first commit lacks: it creates the controls the class's fields declare,
// with those types, lays them out plainly one under the other and wires the handlers the class holds by name.
namespace Centrale6
{
    partial class Living_Zone
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuselezione = new System.Windows.Forms.ContextMenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList2 = new System.Windows.Forms.ImageList();
            this.imageList2.ImageStream = (System.Windows.Forms.ImageListStreamer)new System.ComponentModel.ComponentResourceManager(typeof(Living_Zone)).GetObject("imageList2.ImageStream");
            this.tcRiepGenerico = new System.Windows.Forms.TabControl();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.tpRiepilogo = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbCopy = new System.Windows.Forms.PictureBox();
            this.pbPaste = new System.Windows.Forms.PictureBox();
            this.dgZone = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this._pb = new UltraProgressBar();
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStrip1.Name = "toolStrip1";
            this.Controls.Add(this.toolStrip1);
            this.toolStrip1.Items.Add(this.toolStripButton1);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStrip1.Items.Add(this.toolStripButton2);
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStrip1.Items.Add(this.toolStripProgressBar1);
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.contextMenuStrip2.Items.Add(this.toolStripMenuItem2);
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.contextMenuStrip2.Items.Add(this.toolStripMenuItem1);
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.tcRiepGenerico.Name = "tcRiepGenerico";
            this.tcRiepGenerico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.tcRiepGenerico);
            this.toolStrip1.Items.Add(this.toolStripButton3);
            this.toolStripButton3.Name = "toolStripButton3";
            this.tcRiepGenerico.Controls.Add(this.tpRiepilogo);
            this.tpRiepilogo.Name = "tpRiepilogo";
            this.panel1.Name = "panel1";
            this.tpRiepilogo.Controls.Add(this.panel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbCopy.Name = "pbCopy";
            this.panel1.Controls.Add(this.pbCopy);
            this.pbPaste.Name = "pbPaste";
            this.panel1.Controls.Add(this.pbPaste);
            this.dgZone.Name = "dgZone";
            this.dgZone.DataSource = this.ultraDataSource1;
            this.panel1.Controls.Add(this.dgZone);
            this.dgZone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.Items.Add(this.toolStripButton4);
            this.toolStripButton4.Name = "toolStripButton4";
            this._pb.Name = "_pb";
            this.Controls.Add(this._pb);
            this.FormClosing += this.Living_Zone_FormClosing;
            this.dgZone.InitializeLayout += this.dgZone_InitializeLayout;
            this.dgZone.AfterCellUpdate += this.ultraGrid1_AfterCellUpdate;
            this.dgZone.CellChange += this.ultraGrid1_CellChange;
            this.dgZone.ClickCell += this.ultraGrid1_ClickCell;
            this.dgZone.DoubleClickCell += this.ultraGrid1_DoubleClickCell;
            this.dgZone.MouseClick += this.ultraGrid1_MouseClick;
            this.toolStripButton1.Click += this.toolStripButton1_Click;
            this.toolStripButton2.Click += this.toolStripButton2_Click;
            this.toolStripButton3.Click += this.toolStripButton3_Click;
            this.toolStripButton4.Click += this.toolStripButton4_Click;
            this.toolStripMenuItem1.Click += this.toolStripMenuItem1_Click;
            this.toolStripMenuItem2.Click += this.toolStripMenuItem2_Click;
            int y = 30;
            foreach (System.Windows.Forms.Control c in this.Controls)
            {
                if (c.Dock == System.Windows.Forms.DockStyle.None)
                {
                    c.Location = new System.Drawing.Point(8, y);
                    y += c.Height + 4;
                }
            }
            this.AutoScroll = true;
        }
    }
}
