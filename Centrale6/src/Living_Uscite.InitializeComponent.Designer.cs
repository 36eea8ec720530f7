using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Shared;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using Personal;
using StringheFunct = myLib.StringheFunct;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Resources;
using System.Security.Principal;
using System.Windows.Forms;
using System;
using general = myLib.general;
using global = Centrale6.general;
using globaldef;
using gtype = globaldef.globaldatatype;
using myLib;
using static Centrale6.general;

// InitializeComponent of Living_Uscite, which the first commit lacks: it creates the controls the class's fields declare,
// with those types, lays them out plainly one under the other and wires the handlers the class holds by name.
namespace Centrale6
{
    partial class Living_Uscite
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.dgUscite = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlListaOggetti = new System.Windows.Forms.Panel();
            this.GridListaOggetti = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lblIndex = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.pbCopy = new System.Windows.Forms.PictureBox();
            this.pbPaste = new System.Windows.Forms.PictureBox();
            this.menuselezione = new System.Windows.Forms.ContextMenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pc_check = new System.Windows.Forms.PictureBox();
            this.pb_uncheck = new System.Windows.Forms.PictureBox();
            this.imageList2 = new System.Windows.Forms.ImageList();
            this.imageList2.ImageStream = (System.Windows.Forms.ImageListStreamer)new System.ComponentModel.ComponentResourceManager(typeof(Living_Uscite)).GetObject("imageList2.ImageStream");
            this.tcRiepGenerico = new System.Windows.Forms.TabControl();
            this.tpRiepilogo = new System.Windows.Forms.TabPage();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.lntEliminaTutti = new System.Windows.Forms.LinkLabel();
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStrip1.Name = "toolStrip1";
            this.Controls.Add(this.toolStrip1);
            this.toolStrip1.Items.Add(this.toolStripButton1);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStrip1.Items.Add(this.toolStripButton2);
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStrip1.Items.Add(this.toolStripButton3);
            this.toolStripButton3.Name = "toolStripButton3";
            this.dgUscite.Name = "dgUscite";
            this.dgUscite.DataSource = this.ultraDataSource1;
            this.panel1.Controls.Add(this.dgUscite);
            this.dgUscite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.Items.Add(this.toolStripProgressBar1);
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.panel1.Name = "panel1";
            this.tpRiepilogo.Controls.Add(this.panel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlListaOggetti.Name = "pnlListaOggetti";
            this.panel1.Controls.Add(this.pnlListaOggetti);
            this.pnlListaOggetti.BringToFront();
            this.pnlListaOggetti.Size = new System.Drawing.Size(700, 300);
            this.pnlListaOggetti.Visible = false;
            this.GridListaOggetti.Name = "GridListaOggetti";
            this.GridListaOggetti.DataSource = this.ultraDataSource2;
            this.GridListaOggetti.Size = new System.Drawing.Size(680, 160);
            this.pnlListaOggetti.Controls.Add(this.GridListaOggetti);
            this.lblIndex.Name = "lblIndex";
            this.pnlListaOggetti.Controls.Add(this.lblIndex);
            this.pictureBox1.Name = "pictureBox1";
            this.pnlListaOggetti.Controls.Add(this.pictureBox1);
            this.contextMenuStrip2.Items.Add(this.toolStripMenuItem2);
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.pbCopy.Name = "pbCopy";
            this.panel1.Controls.Add(this.pbCopy);
            this.pbPaste.Name = "pbPaste";
            this.panel1.Controls.Add(this.pbPaste);
            this.contextMenuStrip2.Items.Add(this.toolStripMenuItem1);
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.pc_check.Name = "pc_check";
            this.panel1.Controls.Add(this.pc_check);
            this.pb_uncheck.Name = "pb_uncheck";
            this.panel1.Controls.Add(this.pb_uncheck);
            this.tcRiepGenerico.Name = "tcRiepGenerico";
            this.tcRiepGenerico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.tcRiepGenerico);
            this.tcRiepGenerico.Controls.Add(this.tpRiepilogo);
            this.tpRiepilogo.Name = "tpRiepilogo";
            this.toolStrip1.Items.Add(this.toolStripButton4);
            this.toolStripButton4.Name = "toolStripButton4";
            this.lntEliminaTutti.Name = "lntEliminaTutti";
            this.pnlListaOggetti.Controls.Add(this.lntEliminaTutti);
            this.GridListaOggetti.ClickCellButton += this.GridListaOggetti_ClickCellButton;
            this.FormClosing += this.Living_Uscite_FormClosing;
            this.dgUscite.CellChange += this.dgUscite_CellChange;
            this.dgUscite.InitializeLayout += this.dgUscite_InitializeLayout;
            this.dgUscite.AfterCellUpdate += this.ultraGrid1_AfterCellUpdate;
            this.dgUscite.AfterRowActivate += this.ultraGrid1_AfterRowActivate;
            this.dgUscite.CellListSelect += this.ultraGrid1_CellListSelect;
            this.dgUscite.ClickCell += this.ultraGrid1_ClickCell;
            this.dgUscite.ClickCellButton += this.ultraGrid1_ClickCellButton;
            this.dgUscite.DoubleClickCell += this.ultraGrid1_DoubleClickCell;
            this.dgUscite.KeyPress += this.ultraGrid1_KeyPress;
            this.dgUscite.MouseClick += this.ultraGrid1_MouseClick;
            this.lntEliminaTutti.LinkClicked += this.lntEliminaTutti_LinkClicked;
            this.pictureBox1.Click += this.pictureBox1_Click;
            this.toolStripButton1.Click += this.toolStripButton1_Click;
            this.toolStripButton2.Click += this.toolStripButton2_Click;
            this.toolStripButton3.Click += this.toolStripButton3_Click;
            this.toolStripButton4.Click += this.toolStripButton4_Click;
            int y = 30;
            foreach (System.Windows.Forms.Control c in this.pnlListaOggetti.Controls)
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
