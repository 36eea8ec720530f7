// The controls of Living_ConfiguraTerminali_Multi (Centrale6): only those the zone's fields need, laid out in plain
// code. The change events mark the fields that FormToStruct writes.
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace Centrale6
{
    partial class Living_ConfiguraTerminali_Multi
    {
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private Panel pnlCampi;
        private Label lblTipoZona, lblBilanciamentoZona, lblTappZona, lblTempoZona, lblDurataZona, lblImpulsiZona;
        private UltraComboEditor cmbTipoZona, cmbBilanciamentoZona, cmbTappZona, cmbUdmTempoZona, cmbUdmDurataZona;
        private NumericUpDown nudTempoZona, nudDurataZona, nudImpulsiZona;
        private UltraGroupBox GrpSoglie;
        private UltraGroupBox GrpAreeZona;

        private void InitializeComponent()
        {
            toolStrip1 = new ToolStrip { Name = "toolStrip1", GripStyle = ToolStripGripStyle.Hidden, AutoSize = false, Height = 40 };
            toolStripButton1 = new ToolStripButton { Name = "toolStripButton1", DisplayStyle = ToolStripItemDisplayStyle.Text };
            toolStripButton1.Click += toolStripButton1_Click;
            toolStrip1.Items.Add(toolStripButton1);

            pnlCampi = new Panel { Name = "pnlCampi", Location = new Point(10, 50), Size = new Size(470, 200) };
            lblTipoZona = Etichetta("lblTipoZona", 0);
            lblBilanciamentoZona = Etichetta("lblBilanciamentoZona", 1);
            lblTappZona = Etichetta("lblTappZona", 2);
            lblTempoZona = Etichetta("lblTempoZona", 3);
            lblDurataZona = Etichetta("lblDurataZona", 4);
            lblImpulsiZona = Etichetta("lblImpulsiZona", 5);
            cmbTipoZona = Combo("cmbTipoZona", 170, 0, 290);
            cmbBilanciamentoZona = Combo("cmbBilanciamentoZona", 170, 1, 290);
            cmbTappZona = Combo("cmbTappZona", 170, 2, 290);
            cmbTappZona.ValueChanged -= campoform_ValueChanged;
            cmbTappZona.ValueChanged += cmbTappZona_ValueChanged;
            nudTempoZona = Numero("nudTempoZona", pnlCampi, 170, 3 * 32, 125);
            cmbUdmTempoZona = Combo("cmbUdmTempoZona", 260, 3, 200);
            nudDurataZona = Numero("nudDurataZona", pnlCampi, 170, 4 * 32, 125);
            cmbUdmDurataZona = Combo("cmbUdmDurataZona", 260, 4, 200);
            nudImpulsiZona = Numero("nudImpulsiZona", pnlCampi, 170, 5 * 32, 100);

            GrpSoglie = new UltraGroupBox { Name = "GrpSoglie", Location = new Point(490, 50), Size = new Size(120, 200) };
            for (int i = 0; i < 5; i++)
            {
                Numero("nudSoglia" + (i + 1), GrpSoglie, 15, 25 + i * 34, 255).Tag = i;
            }

            GrpAreeZona = new UltraGroupBox { Name = "GrpAreeZona", Location = new Point(10, 260), Size = new Size(600, 200) };
            for (int i = 0; i < 10; i++)
            {
                UltraCheckEditor c = new UltraCheckEditor { Name = "uceArea" + (i + 1), Tag = i, Size = new Size(280, 24) };
                c.Location = new Point(15 + (i / 5) * 290, 25 + (i % 5) * 32);
                c.CheckedChanged += campoform_ValueChanged;
                GrpAreeZona.Controls.Add(c);
            }

            ClientSize = new Size(700, 500);
            Controls.Add(GrpAreeZona);
            Controls.Add(GrpSoglie);
            Controls.Add(pnlCampi);
            Controls.Add(toolStrip1);
            Name = "Living_ConfiguraTerminali_Multi";
            FormClosing += Living_ConfiguraTerminali_Multi_FormClosing;
            Load += Living_ConfiguraTerminali_Multi_Load;
        }

        private Label Etichetta(string nome, int riga)
        {
            Label l = new Label { Name = nome, Location = new Point(0, riga * 32 + 3), Size = new Size(165, 24) };
            pnlCampi.Controls.Add(l);
            return l;
        }

        private UltraComboEditor Combo(string nome, int x, int riga, int larghezza)
        {
            UltraComboEditor c = new UltraComboEditor { Name = nome, Location = new Point(x, riga * 32), Size = new Size(larghezza, 24), DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList };
            c.ValueChanged += campoform_ValueChanged;
            pnlCampi.Controls.Add(c);
            return c;
        }

        private NumericUpDown Numero(string nome, Control dove, int x, int y, decimal massimo)
        {
            NumericUpDown n = new NumericUpDown { Name = nome, Location = new Point(x, y), Size = new Size(80, 24), Maximum = massimo };
            n.ValueChanged += campoform_ValueChanged;
            dove.Controls.Add(n);
            return n;
        }
    }
}
