// Living_Logger: the event-log page that frmMain opens (menu key 10). Written from its callers for
// this build: the first commit has no such class. It lists _ram.logger with the decoders the log
// printout uses (Living_Stampe.RiempiDatasetLogger: date, event, mask, agent, location; slots whose
// Logger_Type is 0xFF are empty), reads the log from the panel with Comm.LeggiLogger and prints it
// through Living_Stampe (RPT.Logger).
using System;
using System.Drawing;
using System.Windows.Forms;
using myLib;

namespace Centrale6
{
    public partial class Living_Logger : Form
    {
        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private frmMain _myMainForm;

        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1, toolStripButton3;
        private ToolStripProgressBar toolStripProgressBar1;
        private DataGridView dgLogger;

        public Living_Logger(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici cliente, frmMain myMainForm)
        {
            InitializeComponent();
            toolStrip1.BackColor = Color.FromArgb(general.Skin_Gen_R, general.Skin_Gen_G, general.Skin_Gen_B);
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _Cliente = cliente;
            _myMainForm = myMainForm;
            ImpostaLingua();
            StructToForm();
        }

        private void InitializeComponent()
        {
            toolStrip1 = new ToolStrip();
            toolStripButton1 = new ToolStripButton("R");
            toolStripButton3 = new ToolStripButton("P");
            toolStripProgressBar1 = new ToolStripProgressBar() { Visible = false };
            toolStrip1.Items.AddRange(new ToolStripItem[] { toolStripButton1, toolStripButton3, toolStripProgressBar1 });
            dgLogger = new DataGridView()
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells,
            };
            foreach (string col in new[] { "_NUM", "_DATA", "_EVENTO", "_MASCHERA", "_AGENTE", "_LOCAZIONE" })
                dgLogger.Columns.Add(col, "");
            toolStripButton1.Click += toolStripButton1_Click;
            toolStripButton3.Click += toolStripButton3_Click;
            Controls.Add(dgLogger);
            Controls.Add(toolStrip1);
            Name = "Living_Logger";
            ClientSize = new Size(800, 500);
        }

        private void ImpostaLingua()
        {
            Text = "";
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0);
            toolStripButton3.ToolTipText = StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali, 0);
            toolStripButton1.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
            toolStripButton3.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 25);
        }

        private void StructToForm()
        {
            dgLogger.Rows.Clear();
            if (_ram.logger == null)
                return;
            // The rows are made whole and put in at once, the columns sized after: a row added to the grid and then
            // filled (or sized on each add) costs a pass over the rows before it, and the panel's thousands of
            // records took the page minutes.
            var righe = new System.Collections.Generic.List<DataGridViewRow>();
            for (int i = 0; i < _ram.logger.Length; i++)
            {
                general.t_logger item = _ram.logger[i];
                if (item.Logger_Type == 0xFF)
                    continue;
                var riga = new DataGridViewRow();
                riga.CreateCells(dgLogger, (i + 1).ToString(),
                    myLib.general.SecondsToDateTime(1, item.Event_Time).ToString(),
                    general.DecodificaTipoEvento(item, _DatiGlobali, _Cliente.Firmware),
                    general.DecodificaMaschera(item),
                    general.DecodificaAgente(_ram, item, _DatiGlobali),
                    general.DecodificaLocazione(item, _DatiGlobali));
                righe.Add(riga);
            }
            dgLogger.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dgLogger.Rows.AddRange(righe.ToArray());
            dgLogger.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            Cursor = Cursors.WaitCursor;
            Comm Com = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, general.TrovaFrmMain(_myMainForm));
            // As Living_Icone's read, the inserted-areas check is off for this read only.
            bool verifica = Com.bVerificaAreeInserite;
            Com.bVerificaAreeInserite = false;
            if (Com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
            {
                if (Com.LeggiLogger(ref _ram, ref toolStripProgressBar1))
                    StructToForm();
            }
            Com.bVerificaAreeInserite = verifica;
            Com.ChiudiConnessione();
            Cursor = Cursors.Default;
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            Living_Stampe stampa = new Living_Stampe(_ram, _DatiGlobali, (byte)Costanti.RPT.Logger, 0, _Cliente, true);
            stampa.ShowDialog();
        }
    }
}
