// Living_Tapparella's controls, laid out plainly, each field with a label. The kinds, the mode list (codes 0-9, the
// codes of Centrale5's page: shutter modes 0-5, light modes 6-9) and the labels' texts are inferred from the page's code:
// the language file holds no text for them.
using System.Drawing;
using System.Windows.Forms;

namespace Centrale6
{
    partial class Living_Tapparella
    {
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private Label lblDescr;
        private TextBox tbDescr;
        private CheckBox chkWireless;
        private Button btnArruolaViaRadio;
        private GroupBox grpTipo;
        private RadioButton rbTipo_Tapparella, rbTipo_Luci, rbTipo_Generico;
        private ComboBox cmbTipoFunzionamento;
        private NumericUpDown nudTempoSalita, nudTempoDiscesa, nudTempoAggiuntivo, nudTempoImpRotazione, nudNumImpulsiVeneziana;

        private void InitializeComponent()
        {
            toolStrip1 = new ToolStrip();
            toolStripButton1 = new ToolStripButton("<");
            toolStrip1.Items.Add(toolStripButton1);
            toolStripButton1.Click += toolStripButton1_Click;
            lblDescr = new Label { Location = new Point(12, 40), Size = new Size(200, 22) };
            tbDescr = new TextBox { Name = "tbDescr", Location = new Point(218, 40), Width = 200, MaxLength = 16 };
            chkWireless = new CheckBox { Name = "chkWireless", Text = "Wireless", Location = new Point(430, 40), AutoSize = true, Enabled = false };
            btnArruolaViaRadio = new Button { Name = "btnArruolaViaRadio", Text = "Arruola via radio", Location = new Point(530, 38), AutoSize = true };
            btnArruolaViaRadio.Click += btnArruolaViaRadio_Click;
            grpTipo = new GroupBox { Location = new Point(12, 68), Size = new Size(518, 54) };
            rbTipo_Tapparella = new RadioButton { Name = "rbTipo_Tapparella", Text = "Tapparella", Location = new Point(10, 22), Size = new Size(160, 22) };
            rbTipo_Luci = new RadioButton { Name = "rbTipo_Luci", Text = "Luci", Location = new Point(176, 22), Size = new Size(160, 22) };
            rbTipo_Generico = new RadioButton { Name = "rbTipo_Generico", Text = "Generico", Location = new Point(342, 22), Size = new Size(160, 22) };
            grpTipo.Controls.AddRange(new Control[] { rbTipo_Tapparella, rbTipo_Luci, rbTipo_Generico });
            cmbTipoFunzionamento = new ComboBox { Name = "cmbTipoFunzionamento", DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
            cmbTipoFunzionamento.Items.AddRange(new object[] { "Intera, doppio pulsante", "A pedale, doppio pulsante", "Singolo pulsante",
                "Singolo pulsante on-off", "Senza tasti", "Veneziana, doppio pulsante", "1 interruttore", "1 pulsante", "2 interruttori", "2 pulsanti" });
            nudTempoSalita = new NumericUpDown { Name = "nudTempoSalita", Maximum = 999999 };
            nudTempoDiscesa = new NumericUpDown { Name = "nudTempoDiscesa", Maximum = 999999 };
            nudTempoAggiuntivo = new NumericUpDown { Name = "nudTempoAggiuntivo", Maximum = 999999 };
            nudTempoImpRotazione = new NumericUpDown { Name = "nudTempoImpRotazione", Maximum = 999999 };
            nudNumImpulsiVeneziana = new NumericUpDown { Name = "nudNumImpulsiVeneziana", Maximum = 255 };
            Controls.AddRange(new Control[] { lblDescr, tbDescr, chkWireless, btnArruolaViaRadio, grpTipo });
            string[] etichette = { "Funzionamento", "Tempo di salita", "Tempo di discesa", "Tempo aggiuntivo", "Impulso di rotazione", "Impulsi veneziana" };
            Control[] campi = { cmbTipoFunzionamento, nudTempoSalita, nudTempoDiscesa, nudTempoAggiuntivo, nudTempoImpRotazione, nudNumImpulsiVeneziana };
            for (int i = 0; i < campi.Length; i++)
            {
                Controls.Add(new Label { Text = etichette[i], Location = new Point(12, 128 + 28 * i), Size = new Size(200, 22) });
                campi[i].Location = new Point(218, 128 + 28 * i);
                Controls.Add(campi[i]);
            }
            foreach (NumericUpDown nud in new[] { nudTempoSalita, nudTempoDiscesa, nudTempoAggiuntivo, nudTempoImpRotazione, nudNumImpulsiVeneziana })
                nud.ValueChanged += Campo_Modificato;
            foreach (RadioButton rb in new[] { rbTipo_Tapparella, rbTipo_Luci, rbTipo_Generico })
                rb.CheckedChanged += Campo_Modificato;
            cmbTipoFunzionamento.SelectedIndexChanged += Campo_Modificato;
            Controls.Add(toolStrip1);
            AutoScroll = true;
            BackColor = Color.White;
            ClientSize = new Size(873, 702);
            Name = "Living_Tapparella";
            FormClosing += Living_Tapparella_FormClosing;
        }
    }
}
