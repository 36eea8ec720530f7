// Living_HttpInUscita: the page of one outgoing HTTP command that frmMain opens (VaiAScheda
// "HTTP_IN_USCITA" from Living_Servizi's HTTP list and from Living_Evento). Written from its callers
// for this build: the first commit has no such class. It edits _ram.comandi_http_out[n] (the list
// edits only description and timeout; here also the URL, the body and the two option bytes) and
// reads/writes that command with Comm.LeggiComandiHttpOut/ScriviComandiHttpOut.
using System;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using Infragistics.Win.UltraWinProgressBar;

namespace Centrale6
{
    public partial class Living_HttpInUscita : Form
    {
        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private UltraProgressBar _pb;
        private frmMain _myMainForm;
        /// <summary>
        /// Only element 0 is used. It is the index of the command in comandi_http_out.
        /// </summary>
        private byte[] _Http;
        private string _sWhere, _parWhere, _sActiveRow;

        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1, toolStripButton2, toolStripButton4;
        private ToolStripProgressBar toolStripProgressBar1;
        private Label lbDescr, lbUrl, lbBody, lbTimeout, lbCommType, lbAuth;
        private TextBox tbDescr, tbUrl, tbBody;
        private NumericUpDown nudTimeout, nudCommType, nudAuth;

        public Living_HttpInUscita(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, byte[] Http, UltraProgressBar pb, ref globaldef.globaldatatype.DatiAnagrafici cliente, frmMain myMainForm, string sWhere, string parWhere, string sActiveRow)
        {
            InitializeComponent();
            toolStrip1.BackColor = Color.FromArgb(general.Skin_Gen_R, general.Skin_Gen_G, general.Skin_Gen_B);
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _Http = Http;
            _pb = pb;
            _Cliente = cliente;
            _myMainForm = myMainForm;
            _sWhere = sWhere;
            _parWhere = parWhere;
            _sActiveRow = sActiveRow;
            ImpostaLingua();
            StructToForm();
        }

        private Label Etichetta(int y, string testo)
        {
            // The label sits 3 pixels below the given y so its text lines up with the box at that
            // y. For example, y = 37 puts the label at 40.
            return new Label() { Location = new Point(12, y + 3), AutoSize = true, Text = testo };
        }

        private void InitializeComponent()
        {
            toolStrip1 = new ToolStrip();
            toolStripButton1 = new ToolStripButton("R");
            toolStripButton2 = new ToolStripButton("W");
            toolStripButton4 = new ToolStripButton("<");
            toolStripProgressBar1 = new ToolStripProgressBar() { Visible = false };
            toolStrip1.Items.AddRange(new ToolStripItem[] { toolStripButton1, toolStripButton2, toolStripButton4, toolStripProgressBar1 });
            lbDescr = Etichetta(37, "");
            lbUrl = Etichetta(67, "URL");
            lbBody = Etichetta(97, "Body");
            lbTimeout = Etichetta(197, "Timeout (ms)");
            lbCommType = Etichetta(227, "Type");
            lbAuth = Etichetta(257, "Auth");
            tbDescr = new TextBox() { Location = new Point(160, 37), Width = 300, MaxLength = (int)general.MAX_NUM_SIZE_DESCR_HTTP_OUT };
            tbUrl = new TextBox() { Location = new Point(160, 67), Width = 420, MaxLength = (int)general.MAX_NUM_CHAR_STR_HTTP_OUT };
            tbBody = new TextBox() { Location = new Point(160, 97), Size = new Size(420, 90), Multiline = true, MaxLength = (int)general.MAX_NUM_BODY_HTTP_OUT };
            // The range the HTTP list (Living_Servizi) enforces on the timeout.
            nudTimeout = new NumericUpDown() { Location = new Point(160, 197), Minimum = 200, Maximum = 20000 };
            nudCommType = new NumericUpDown() { Location = new Point(160, 227), Maximum = 255 };
            nudAuth = new NumericUpDown() { Location = new Point(160, 257), Maximum = 255 };
            toolStripButton1.Click += toolStripButton1_Click;
            toolStripButton2.Click += toolStripButton2_Click;
            toolStripButton4.Click += toolStripButton4_Click;
            Controls.AddRange(new Control[] { lbDescr, lbUrl, lbBody, lbTimeout, lbCommType, lbAuth, tbDescr, tbUrl, tbBody, nudTimeout, nudCommType, nudAuth, toolStrip1 });
            Name = "Living_HttpInUscita";
            ClientSize = new Size(600, 400);
            FormClosing += Living_HttpInUscita_FormClosing;
        }

        private void ImpostaLingua()
        {
            Text = "";
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0);
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0);
            toolStripButton4.ToolTipText = StringheFunct.CercaStringa(30029, _DatiGlobali.StringheGlobali, 106);
            lbDescr.Text = StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0);
            toolStripButton1.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
            toolStripButton2.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
        }

        private static string Testo(char[] c)
        {
            // A null array gives "". Otherwise trailing NUL characters are removed first, then
            // surrounding spaces. For example, "abc \0\0" gives "abc".
            return c == null ? "" : new string(c).TrimEnd('\0').Trim();
        }

        private void StructToForm()
        {
            general.t_prg_http_out cmd = _ram.comandi_http_out[_Http[0]];
            tbDescr.Text = Testo(cmd.descrizione);
            tbUrl.Text = Testo(cmd.stringa);
            tbBody.Text = Testo(cmd.payload);
            // NumericUpDown throws when Value falls outside Minimum..Maximum, so the stored
            // timeout is clamped first. For example, 0 becomes 200 and 30000 becomes 20000, and
            // FormToStruct then writes the clamped value back.
            nudTimeout.Value = Math.Max(nudTimeout.Minimum, Math.Min(nudTimeout.Maximum, cmd.timeout));
            // Both option bytes already lie in 0..255, the range of the two up-downs, so they need
            // no clamping.
            nudCommType.Value = cmd.comm_type;
            nudAuth.Value = cmd.auth;
        }

        private void FormToStruct()
        {
            int i = _Http[0];
            // The description and URL are trimmed, but the body is kept as typed. Each array is
            // only as long as the text, with no padding to the maximum size.
            _ram.comandi_http_out[i].descrizione = tbDescr.Text.Trim().ToCharArray();
            _ram.comandi_http_out[i].stringa = tbUrl.Text.Trim().ToCharArray();
            _ram.comandi_http_out[i].payload = tbBody.Text.ToCharArray();
            // The timeout is at most 20000, so the cast to ushort cannot overflow.
            _ram.comandi_http_out[i].timeout = (ushort)nudTimeout.Value;
            _ram.comandi_http_out[i].comm_type = (byte)nudCommType.Value;
            _ram.comandi_http_out[i].auth = (byte)nudAuth.Value;
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            Cursor = Cursors.WaitCursor;
            Comm Com = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, general.TrovaFrmMain(_myMainForm));
            if (Com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
            {
                // Only the command at index _Http[0] is read, and the progress bar is passed so
                // the read can show its progress. The form is refilled only on success.
                if (Com.LeggiComandiHttpOut(ref _ram, _Http[0], ref toolStripProgressBar1))
                    StructToForm();
            }
            Com.ChiudiConnessione();
            Cursor = Cursors.Default;
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            // The screen values are stored before connecting, so the write sends the current
            // edits.
            FormToStruct();
            Cursor = Cursors.WaitCursor;
            Comm Com = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, general.TrovaFrmMain(_myMainForm));
            if (Com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
            {
                Com.Programmazione_ON_OFF("ON");
                // Programming mode is switched off only when the write of this one command returns
                // true.
                if (Com.ScriviComandiHttpOut(ref _ram, _Http[0], ref toolStripProgressBar1))
                    Com.Programmazione_ON_OFF("OFF");
            }
            Com.ChiudiConnessione();
            Cursor = Cursors.Default;
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            // Going back to the services page passes on the three values this page was opened
            // with.
            _myMainForm.VaiAScheda("SERVIZI", "", "", _sWhere, _parWhere, _sActiveRow);
        }

        private void Living_HttpInUscita_FormClosing(object sender, FormClosingEventArgs e)
        {
            toolStrip1.Focus();
            // Closing keeps the edits in the structure without writing them to the panel.
            FormToStruct();
        }
    }
}
