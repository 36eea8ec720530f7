// Living_GSM_4G: the page of the 4G module that frmMain opens (menu key 26, VaiAScheda "GSM_4G").
// Written from its callers for this build: the first commit has no such class. It edits the 4G
// access point the panel keeps (_ram.gprs.GSM_4G_NAME_APN/USER_APN/PASS_APN and AUTO_APN) and
// reads/writes it with Comm.LeggiAPNGsm4G/ScriviAPNGsm4G, the calls the whole-panel read/write
// makes. As Living_Nexus, the back button shows only when opened from the project page ("PRJ").
using System;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using Infragistics.Win.UltraWinProgressBar;

namespace Centrale6
{
    public partial class Living_GSM_4G : Form
    {
        /// <summary>
        /// The page reads its values from the gprs fields of this structure and writes them back
        /// there. The read button hands it to Comm by ref so that Comm can fill it.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private UltraProgressBar _pb;
        private frmMain _myMainForm;
        private string _sWhere;

        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1, toolStripButton2, toolStripButton3;
        private Label lbApn, lbUser, lbPass;
        private TextBox tbAPN, tbUser, tbPass;
        private CheckBox chkAutoAPN;

        public Living_GSM_4G(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici cliente, ref UltraProgressBar pb, frmMain myMainForm, string sWhere)
        {
            // The controls have to exist first, because every later step sets their properties.
            InitializeComponent();
            toolStrip1.BackColor = Color.FromArgb(general.Skin_Gen_R, general.Skin_Gen_G, general.Skin_Gen_B);
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _Cliente = cliente;
            _pb = pb;
            _myMainForm = myMainForm;
            _sWhere = sWhere;
            ImpostaLingua();
            // StructToForm comes last, so the fields open showing what the structure already
            // holds.
            StructToForm();
        }

        private void InitializeComponent()
        {
            toolStrip1 = new ToolStrip();
            toolStripButton1 = new ToolStripButton("R");
            toolStripButton2 = new ToolStripButton("W");
            toolStripButton3 = new ToolStripButton("<");
            toolStrip1.Items.AddRange(new ToolStripItem[] { toolStripButton1, toolStripButton2, toolStripButton3 });
            lbApn = new Label() { Location = new Point(12, 40), AutoSize = true, Text = "APN" };
            lbUser = new Label() { Location = new Point(12, 70), AutoSize = true, Text = "User" };
            lbPass = new Label() { Location = new Point(12, 100), AutoSize = true, Text = "Password" };
            // Field sizes from the comments of the gprs struct: name 128, user 64, password 32.
            tbAPN = new TextBox() { Location = new Point(160, 37), Width = 300, MaxLength = 128 };
            tbUser = new TextBox() { Location = new Point(160, 67), Width = 300, MaxLength = 64 };
            tbPass = new TextBox() { Location = new Point(160, 97), Width = 300, MaxLength = 32 };
            chkAutoAPN = new CheckBox() { Location = new Point(12, 130), AutoSize = true, Text = "Auto APN" };
            chkAutoAPN.CheckedChanged += (s, e) => AbilitaCampi();
            toolStripButton1.Click += toolStripButton1_Click;
            toolStripButton2.Click += toolStripButton2_Click;
            toolStripButton3.Click += toolStripButton3_Click;
            Controls.AddRange(new Control[] { lbApn, lbUser, lbPass, tbAPN, tbUser, tbPass, chkAutoAPN, toolStrip1 });
            Name = "Living_GSM_4G";
            ClientSize = new Size(600, 400);
            FormClosing += Living_GSM_4G_FormClosing;
        }

        private void ImpostaLingua()
        {
            Text = "";
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0);
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0);
            toolStripButton3.ToolTipText = StringheFunct.CercaStringa(30029, _DatiGlobali.StringheGlobali, 106);
            // As Living_Nexus: reading and writing need right 24.
            toolStripButton1.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
            toolStripButton2.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
            toolStripButton3.Visible = _sWhere == "PRJ";
        }

        /// <summary>With the automatic access point the panel picks the APN, so the three fields are locked.</summary>
        private void AbilitaCampi()
        {
            // When Auto APN is checked, all three boxes are disabled but keep their text. For
            // example, with AUTO_APN true, the APN, user and password stay visible but cannot be
            // edited, and FormToStruct still copies them back.
            tbAPN.Enabled = tbUser.Enabled = tbPass.Enabled = !chkAutoAPN.Checked;
        }

        private void StructToForm()
        {
            tbAPN.Text = _ram.gprs.GSM_4G_NAME_APN;
            tbUser.Text = _ram.gprs.GSM_4G_USER_APN;
            tbPass.Text = _ram.gprs.GSM_4G_PASS_APN;
            // Setting Checked raises CheckedChanged only when the value actually changes. If
            // AUTO_APN equals the current state, that handler never runs.
            chkAutoAPN.Checked = _ram.gprs.AUTO_APN;
            // That is why AbilitaCampi is called explicitly here, so the enabled state always
            // matches the checkbox.
            AbilitaCampi();
        }

        private void FormToStruct()
        {
            // All four values are copied even while Auto APN locks the boxes, so the stored APN
            // text is kept rather than cleared.
            _ram.gprs.GSM_4G_NAME_APN = tbAPN.Text;
            _ram.gprs.GSM_4G_USER_APN = tbUser.Text;
            _ram.gprs.GSM_4G_PASS_APN = tbPass.Text;
            _ram.gprs.AUTO_APN = chkAutoAPN.Checked;
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            Cursor = Cursors.WaitCursor;
            // Each click opens a new connection. The firmware revision has to be read successfully
            // before the APN is read.
            Comm Com = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, general.TrovaFrmMain(_myMainForm));
            if (Com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
            {
                // The form is refilled only when the read returns true. A failed read leaves the
                // fields as they were.
                if (Com.LeggiAPNGsm4G(ref _ram))
                    StructToForm();
            }
            // The connection is closed on every path, whether or not the read succeeded.
            Com.ChiudiConnessione();
            Cursor = Cursors.Default;
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            // The edits are copied into the structure before connecting, so the write sends what
            // is on screen.
            FormToStruct();
            Cursor = Cursors.WaitCursor;
            Comm Com = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, general.TrovaFrmMain(_myMainForm));
            if (Com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
            {
                // Programming mode is switched on before the write. It is switched off only when
                // ScriviAPNGsm4G returns true.
                Com.Programmazione_ON_OFF("ON");
                if (Com.ScriviAPNGsm4G(_ram))
                    Com.Programmazione_ON_OFF("OFF");
            }
            Com.ChiudiConnessione();
            Cursor = Cursors.Default;
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // The button is hidden unless _sWhere is "PRJ", and this check repeats that rule.
            if (_sWhere == "PRJ")
                _myMainForm.VaiAScheda("TERMINALI", "", "", "", "", "");
        }

        private void Living_GSM_4G_FormClosing(object sender, FormClosingEventArgs e)
        {
            toolStrip1.Focus();
            // Closing stores the edits in the structure only. Nothing is sent to the panel until
            // the write button is pressed.
            FormToStruct();
        }
    }
}
