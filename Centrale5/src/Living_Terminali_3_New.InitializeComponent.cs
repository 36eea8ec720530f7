// Living_Terminali_3_New's InitializeComponent, which its constructor calls and no piece holds. The screen declares
// about 2,500 controls (one picture box per device slot, link and terminal, found again by name in GetImmagine and
// GetLabel), so they are created from their declarations and laid out plainly: each device family's controls go
// into its panel on its tab (the tab keys and page order of Centrale5's Living_Terminali, the same screen), one
// row per slot, with the handlers this class holds wired to the controls Living_Terminali wires them to.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;

namespace Centrale5
{
    public partial class Living_Terminali_3_New
    {
        /// <summary>
        /// Keypad kinds of tastiere[].TipoTastiera that get their two terminals set to "00". (inferred: from
        /// Living_Terminali, which resets TipoTastiera 3 and 5 the same way; which name is 3 is a guess, and the
        /// callers only test the pair together.)
        /// </summary>
        private static class eTipoTastiera
        {
            public const byte Touch_Screen_Tattile = 3;
            public const byte Touch_Screen_Tattile_PROXI = 5;
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            foreach (FieldInfo f in typeof(Living_Terminali_3_New).GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
            {
                // Fields starting with "_" (the main form, the progress bar) are handed over by the constructor.
                if (f.Name.StartsWith("_") || !typeof(Component).IsAssignableFrom(f.FieldType) || f.GetValue(this) != null)
                    continue;
                object o = f.FieldType.GetConstructor(new[] { typeof(IContainer) }) != null
                    ? Activator.CreateInstance(f.FieldType, this.components)
                    : Activator.CreateInstance(f.FieldType);
                if (o is Control c) c.Name = f.Name;
                if (o is ToolStripItem t) t.Name = f.Name;
                f.SetValue(this, o);
            }
            this.SuspendLayout();

            this.toolStrip1.AutoSize = false;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Size = new Size(1085, 50);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3,
                this.toolStripButton4, this.toolStripButton5, this.toolStripProgressBar1 });
            this.toolStripProgressBar1.Visible = false;
            this.toolStripButton4.Click += this.toolStripButton4_Click;
            this.toolStripButton5.Click += this.toolStripButton5_Click;
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2, this.toolStripMenuItem3 });
            this.toolStripMenuItem3.Click += this.toolStripMenuItem3_Click;

            // The tabs, with the keys the constructor removes by firmware.
            Panel[] pannelli = { pnlEspansioni, pnlTastiere, pnlLettori, pnlTapparelle, pnlTemperatura, pnlVirtuali, pnlSirene, null, pnlStazioni };
            UltraTabPageControl[] pagine = { UP_Espansioni, UP_Tastiere, UP_Lettori, UP_Tapparelle, UP_Temperatura, UP_Virtuali, UP_Sirene, UP_Nexus, UP_Stazioni };
            string[] chiavi = { "ESPA", "TAST", "LETT", "STAP", "STEM", "VIRT", "SIRE", "NEXU", "STAZ" };
            UltraTab[] tabs = new UltraTab[chiavi.Length];
            for (int i = 0; i < chiavi.Length; i++)
            {
                if (pannelli[i] != null)
                {
                    pannelli[i].AutoScroll = true;
                    pannelli[i].Dock = DockStyle.Fill;
                    pagine[i].Controls.Add(pannelli[i]);
                }
                this.UT_PRJ.Controls.Add(pagine[i]);
                tabs[i] = new UltraTab { Key = chiavi[i], Text = chiavi[i], TabPage = pagine[i] };
            }
            this.UP_Nexus.Controls.Add(this.label68);
            this.UP_Nexus.Controls.Add(this.pictureBox38);
            this.UT_PRJ.Controls.Add(this.ultraTabSharedControlsPage2);
            this.UT_PRJ.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.UT_PRJ.Dock = DockStyle.Fill;
            this.UT_PRJ.Tabs.AddRange(tabs);
            this.UT_PRJ.SelectedTabChanging += this.UT_PRJ_SelectedTabChanging;
            this.UT_PRJ.MouseEnterElement += this.ultraTabControl1_MouseEnterElement;
            this.UT_PRJ.DragDrop += this.UT_PRJ_DragDrop;
            this.UT_PRJ.DragOver += this.UT_PRJ_DragOver;

            // Every slot control in its family's panel, one row per slot.
            string[][] famiglie =
            {
                new[] { "pnlCentrale", "pbCEN_", "pbCentrale10Z", "lblZoneUsate", "lblAggingiDispositivo" },
                new[] { "pnlEspansioni", "pbESP_", "lblESP_", "lblNESP_", "btnAggiungiEspansione" },
                new[] { "pnlTastiere", "pbTAST_", "lblTAST_", "lblNTAST_", "btnAggiungiTastiera" },
                new[] { "pnlLettori", "pbLETT_", "lblLETT_", "lblNLETT_", "btnAggiungiLettore" },
                new[] { "pnlTapparelle", "pbTAPP_", "lblTAPP_", "lblNTAPP_", "btnAggiungiTapparella" },
                new[] { "pnlTemperatura", "pbSTERM_", "lblSTERM_", "lblNTEMP_", "btnAggiungiTemperatura" },
                new[] { "pnlSirene", "pbSIRE_", "lblSIRE_", "lblNSIRE_", "btnAggiungiSirena" },
                new[] { "pnlStazioni", "pbSTAZ_", "lblSTAZ_", "lblNSTAZ_", "btnAggiungiStazione" },
                new[] { "pnlVirtuali", "pbVIR_", "pbExpTermVirtuali", "lblTermVirtuali" },
                new[] { "pnlImages", "pbIMG_" },
            };
            foreach (FieldInfo f in typeof(Living_Terminali_3_New).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                if (!(f.GetValue(this) is Control c) || c.Parent != null) continue;
                foreach (string[] fam in famiglie)
                {
                    if (Array.FindIndex(fam, 1, p => c.Name.StartsWith(p)) < 0) continue;
                    ((Panel)typeof(Living_Terminali_3_New).GetField(fam[0], BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this)).Controls.Add(c);
                    PosizionaControllo(c);
                    CollegaEventi(c);
                    break;
                }
            }
            this.lblAggingiDispositivo.Click += this.btnAggiungiDispositivo_Click;
            this.pnlImages.Visible = false;

            this.panel1.Controls.Add(this.UT_PRJ);
            this.panel1.Controls.Add(this.lblPlaceHolder);
            this.panel1.Dock = DockStyle.Fill;
            this.pnlCentrale.Dock = DockStyle.Left;
            this.pnlCentrale.Width = 420;
            this.pnlCentrale.AutoScroll = true;
            this.btnFocus.Size = new Size(0, 0);
            this.pnlDrawing.Controls.Add(this.panel1);
            this.pnlDrawing.Controls.Add(this.pnlCentrale);
            this.pnlDrawing.Controls.Add(this.pnlImages);
            this.pnlDrawing.Controls.Add(this.btnFocus);
            this.pnlDrawing.Controls.Add(this.label1);
            this.pnlDrawing.Controls.Add(this.lblStop);
            this.pnlDrawing.AllowDrop = true;
            this.pnlDrawing.Dock = DockStyle.Fill;
            this.pnlDrawing.DragDrop += this.pnlDrawing_DragDrop;
            this.pnlDrawing.DragOver += this.pnlDrawing_DragOver;
            this.pnlDrawing.GiveFeedback += this.pnlDrawing_GiveFeedback;

            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1085, 800);
            this.Controls.Add(this.pnlDrawing);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Living_Terminali_3_New";
            this.Load += this.Living_Terminali_3_New_Load;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Slot N of a family is row N; its picture is at the left, its description beside it, and link K and
        /// terminal K of the slot (names ending _N_K, or _K on the panel's own CONN/TERM/OUT/COUT) in columns.
        /// </summary>
        private static void PosizionaControllo(Control c)
        {
            string[] parti = c.Name.Split('_');
            int n, k = 0;
            if (!int.TryParse(parti[parti.Length - 1], out n)) { c.Location = new Point(0, 0); c.Size = new Size(60, 24); return; }
            bool link = c.Name.Contains("_CONN_") || c.Name.Contains("_OUT_");
            bool term = c.Name.Contains("_TERM_") || c.Name.Contains("_COUT_");
            if (parti.Length > 2 && int.TryParse(parti[parti.Length - 2], out k)) { int slot = k; k = n; n = slot; }
            else if (link || term) { k = n; n = 1; }
            if (link || term)
            {
                c.Location = new Point(200 + (k - 1) * 36, (n - 1) * 64 + (term ? 32 : 0));
                c.Size = new Size(32, 30);
            }
            else if (c is Label && !c.Name.StartsWith("lblN"))
            {
                c.Location = new Point(70, (n - 1) * 64);
                c.Size = new Size(120, 20);
            }
            else
            {
                c.Location = new Point(0, (n - 1) * 64);
                c.Size = new Size(64, 60);
            }
            c.Visible = !(c is Label);
        }

        private void CollegaEventi(Control c)
        {
            if (c.Name.StartsWith("pbIMG_")) return;
            if (c.Name.StartsWith("pbCEN_COUT_"))
            {
                c.Click += this.pbCEN_COUT_Click;
                c.DoubleClick += this.pbCEN_COUT_DoubleClick;
            }
            else if (c.Name.Contains("_CONN_"))
                c.Click += this.Conn_;
            else if (c.Name.StartsWith("pbLETT_TERM_"))
                c.MouseDown += this.pbLETT_TERM_MouseDown;
            else if (c.Name.StartsWith("btnAggiungi"))
                c.Click += (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), this, c.Name + "_Click");
            else if (!c.Name.Contains("_TERM_") && !c.Name.Contains("_OUT_") && (c is PictureBox || c.Name.StartsWith("lblN")))
                c.Click += this.pbDevice_Click;
        }
    }
}
