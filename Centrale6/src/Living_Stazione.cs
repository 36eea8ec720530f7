// Living_Stazione: the page of one power-supply station that frmMain opens (VaiAScheda "STAZIONE",
// from Living_Stazioni and the project page). Written from its callers for this build: the first
// commit has no such class. It edits the station's description and reads/writes it with Comm, as
// Living_Espansione does for one expansion.
using System;
using System.Drawing;
using System.Windows.Forms;
using myLib;

namespace Centrale6
{
    public partial class Living_Stazione : Form
    {
        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private frmMain _myMainForm;
        /// <summary>
        /// Indexes into _ram.Descrizioni.stazione. The constructor's caller must pass at least one
        /// entry, because every load and store goes through _STAZ[0].
        /// </summary>
        private byte[] _STAZ;
        private byte _nDev;
        private string _sActiveRow;
        private string _sWhere;

        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1, toolStripButton2, toolStripButton3, toolStripButton4;
        private ToolStripProgressBar toolStripProgressBar1;
        private Label lbDescr;
        private TextBox tbDescr;

        /// <summary>
        /// STAZ lists the stations shown (only STAZ[0] is edited), nDev how many entries are used.
        /// sWhere "PRJ" sends the back button to the project page, else to the stations list at sActiveRow.
        /// </summary>
        public Living_Stazione(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, byte[] STAZ, byte nDev, ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb1, ref globaldef.globaldatatype.DatiAnagrafici cliente, frmMain myMainForm, string sActiveRow, string sWhere)
        {
            InitializeComponent();
            toolStrip1.BackColor = Color.FromArgb(general.Skin_Gen_R, general.Skin_Gen_G, general.Skin_Gen_B);
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _STAZ = STAZ;
            _nDev = nDev;
            _Cliente = cliente;
            _myMainForm = myMainForm;
            _sActiveRow = sActiveRow;
            _sWhere = sWhere;
            // impostalingua reads the language strings and rights in _DatiGlobali, and
            // structtoform reads _ram and _STAZ, so both run only after the fields are assigned.
            impostalingua();
            structtoform();
        }

        private void InitializeComponent()
        {
            toolStrip1 = new ToolStrip();
            toolStripButton1 = new ToolStripButton("R");
            toolStripButton2 = new ToolStripButton("W");
            toolStripButton3 = new ToolStripButton("P");
            toolStripButton4 = new ToolStripButton("<");
            toolStripProgressBar1 = new ToolStripProgressBar() { Visible = false };
            toolStrip1.Items.AddRange(new ToolStripItem[] { toolStripButton1, toolStripButton2, toolStripButton3, toolStripButton4, toolStripProgressBar1 });
            lbDescr = new Label() { Location = new Point(12, 40), AutoSize = true };
            tbDescr = new TextBox() { Location = new Point(120, 37), Width = 200, MaxLength = 16 };
            toolStripButton1.Click += toolStripButton1_Click;
            toolStripButton2.Click += toolStripButton2_Click;
            toolStripButton3.Click += toolStripButton3_Click;
            toolStripButton4.Click += toolStripButton4_Click;
            Controls.Add(lbDescr);
            Controls.Add(tbDescr);
            Controls.Add(toolStrip1);
            Name = "Living_Stazione";
            ClientSize = new Size(600, 400);
            FormClosing += Living_Stazione_FormClosing;
        }

        private void impostalingua()
        {
            Text = "";
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0);
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0);
            toolStripButton3.ToolTipText = StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali, 0);
            toolStripButton4.ToolTipText = StringheFunct.CercaStringa(30029, _DatiGlobali.StringheGlobali, 106);
            lbDescr.Text = StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0);
            // The same rights Living_Stazioni asks for reading/writing (24) and printing (25).
            toolStripButton1.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
            toolStripButton2.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
            toolStripButton3.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 25);
        }

        private void structtoform()
        {
            // Only the first station's description is shown; other entries of _STAZ are never
            // displayed on this page.
            tbDescr.Text = _ram.Descrizioni.stazione[_STAZ[0]].descrizione;
        }

        private void formtostruct()
        {
            _ram.Descrizioni.stazione[_STAZ[0]].descrizione = tbDescr.Text;
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Comm Com = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, general.TrovaFrmMain(_myMainForm));
            Cursor = Cursors.WaitCursor;
            // The firmware revision is read first; the descriptions are read only when that step
            // succeeds, otherwise the RAM and text box stay as they were.
            if (Com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
            {
                // Reads at least one station even when nDev is 0; for example nDev 3 reads
                // _STAZ[0], _STAZ[1] and _STAZ[2], so _STAZ must hold that many entries.
                for (byte i = 0; i < Math.Max((byte)1, _nDev); i++)
                    Com.LeggiDescrizioniStazioni(ref _ram, _STAZ[i], ref toolStripProgressBar1);
                // The RAM now holds every station read, but only _STAZ[0] is copied back into the
                // text box.
                structtoform();
            }
            Com.ChiudiConnessione();
            Cursor = Cursors.Default;
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            Comm Com = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, general.TrovaFrmMain(_myMainForm));
            Cursor = Cursors.WaitCursor;
            if (Com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
            {
                // The text box is copied into the RAM before the write, so the panel receives the
                // text as currently edited.
                formtostruct();
                // Programming mode is switched on before the write and stays on if the write
                // returns false.
                Com.Programmazione_ON_OFF("ON");
                // Programming mode is switched off only when the write succeeded, as the stations list does.
                if (Com.ScriviDescrizioniStazioni(ref _ram, _STAZ[0], ref toolStripProgressBar1))
                    Com.Programmazione_ON_OFF("OFF");
            }
            // Closed on every path, including a failed firmware check.
            Com.ChiudiConnessione();
            Cursor = Cursors.Default;
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            // Stored first so the station report printed below reads the current text rather than
            // the last loaded one.
            formtostruct();
            Living_Stampe stampa = new Living_Stampe(_ram, _DatiGlobali, (byte)Costanti.RPT.StazAlim, 0, _Cliente);
            stampa.ShowDialog();
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            // "PRJ" returns to the terminals page with no row; any other value returns to the
            // stations list with the row saved at construction.
            if (_sWhere == "PRJ")
                _myMainForm.VaiAScheda("TERMINALI", "", "", "", "", "");
            else
                _myMainForm.VaiAScheda("STAZIONI", "", "", "", "", _sActiveRow);
        }

        private void Living_Stazione_FormClosing(object sender, FormClosingEventArgs e)
        {
            toolStrip1.Focus();
            // Closing keeps the edited description in the RAM even if it was never written to the
            // panel.
            formtostruct();
        }
    }
}
