// Living_Zone's InitializeComponent, which its constructor (Living_Zone_Form.cs) calls and no piece holds. It
// creates the controls the class declares, laid out as the sibling Living_* summaries (Living_Chiavi): tool strip
// on top, one tab with the grid bound to ultraDataSource1, and wires the handlers the class holds.
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;

namespace Centrale5
{
    public partial class Living_Zone
    {
        /// <summary>
        /// Builds and wires every control between SuspendLayout and ResumeLayout: the zone grid
        /// fills a panel in the single tab, allows no row adding or deleting, and commits edits on
        /// cell change or focus loss.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ultraDataSource1 = new UltraDataSource(this.components);
            this.ultraDataSource2 = new UltraDataSource(this.components);
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripButton4 = new ToolStripButton();
            this.toolStripProgressBar1 = new ToolStripProgressBar();
            this.contextMenuStrip2 = new ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.menuselezione = new ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.imageList2 = new ImageList(this.components);
            this.imageList2.ImageStream = (System.Windows.Forms.ImageListStreamer)new System.ComponentModel.ComponentResourceManager(typeof(Living_Zone)).GetObject("imageList2.ImageStream");
            this.tcRiepGenerico = new TabControl();
            this.tpRiepilogo = new TabPage();
            this.panel1 = new Panel();
            this.pbCopy = new PictureBox();
            this.pbPaste = new PictureBox();
            this.dgZone = new UltraGrid();
            this.SuspendLayout();

            this.toolStrip1.AutoSize = false;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4, this.toolStripProgressBar1 });
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(873, 50);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Visible = false;

            this.contextMenuStrip2.Items.Add(this.toolStripMenuItem2);
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.menuselezione.Items.Add(this.toolStripMenuItem1);
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";

            this.dgZone.DataSource = this.ultraDataSource1;
            this.dgZone.Dock = DockStyle.Fill;
            this.dgZone.Name = "dgZone";
            this.dgZone.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            this.dgZone.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dgZone.UpdateMode = UpdateMode.OnCellChangeOrLostFocus;
            this.dgZone.DoubleClickCell += new DoubleClickCellEventHandler(this.ultraGrid1_DoubleClickCell);
            this.dgZone.ClickCell += new ClickCellEventHandler(this.ultraGrid1_ClickCell);
            this.dgZone.CellChange += new CellEventHandler(this.ultraGrid1_CellChange);
            this.dgZone.AfterCellUpdate += new CellEventHandler(this.ultraGrid1_AfterCellUpdate);
            this.dgZone.MouseClick += new MouseEventHandler(this.ultraGrid1_MouseClick);
            this.dgZone.InitializeLayout += new InitializeLayoutEventHandler(this.dgZone_InitializeLayout);

            this.pbCopy.Name = "pbCopy";
            this.pbCopy.Size = new Size(16, 18);
            this.pbCopy.Visible = false;
            this.pbPaste.Name = "pbPaste";
            this.pbPaste.Size = new Size(16, 18);
            this.pbPaste.Visible = false;

            this.panel1.Controls.Add(this.dgZone);
            this.panel1.Controls.Add(this.pbCopy);
            this.panel1.Controls.Add(this.pbPaste);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.tpRiepilogo.Controls.Add(this.panel1);
            this.tpRiepilogo.Name = "tpRiepilogo";
            this.tpRiepilogo.Padding = new Padding(3);
            this.tcRiepGenerico.Controls.Add(this.tpRiepilogo);
            this.tcRiepGenerico.Dock = DockStyle.Fill;
            this.tcRiepGenerico.Name = "tcRiepGenerico";

            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(873, 702);
            this.Controls.Add(this.tcRiepGenerico);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Living_Zone";
            this.FormClosing += new FormClosingEventHandler(this.Living_Zone_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
