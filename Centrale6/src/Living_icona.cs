// Living_icona: the editor of one panel icon that frmMain and Living_Icone open (menu key 15 with
// "$", a click on an icon button). Written from its callers for this build: the first commit has
// no such class. It shows the 20x16 dots of _ram.Icona[n].DatiIco.dati with the bit layout
// Living_Icone.DisegnaIcona reads (column x, row y < 8: bit y of dati[x + 2]; row y >= 8: bit
// y - 8 of dati[x + 22]), lets a click toggle a dot, and reads/writes the icon with Comm.
using System;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using Infragistics.Win.UltraWinProgressBar;

namespace Centrale6
{
    public partial class Living_icona : Form
    {
        /// <summary>
        /// The shared programming image. The grid reads and toggles bits directly in the byte array
        /// at _ram.Icona[_Icone[0]].DatiIco.dati, and StructToForm and FormToStruct copy the
        /// description in and out.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype _datiglob;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private UltraProgressBar _pb;
        private frmMain _myMainForm;
        /// <summary>
        /// Icon numbers used as indexes into _ram.Icona. Only _Icone[0] is shown, written and
        /// printed. A read fetches the first Math.Max(1, _nDev) entries, so the array must hold at
        /// least that many.
        /// </summary>
        private byte[] _Icone;
        private byte _nDev;
        private const int LATO = 16;   // on-screen size of one dot

        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1, toolStripButton2, toolStripButton3;
        private ToolStripProgressBar toolStripProgressBar1;
        private Label lbDescr;
        private TextBox tbDescr;
        private PictureBox pbIcona;

        /// <summary>
        /// Icone lists the icons to edit (only Icone[0] is shown), nDev how many entries are used.
        /// </summary>
        public Living_icona(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype datiglob, byte[] Icone, byte nDev, globaldef.globaldatatype.DatiAnagrafici Cliente, UltraProgressBar pb, frmMain myMainForm)
        {
            // InitializeComponent has to run first, because the skin colour, CaricaLingua and
            // StructToForm all use the controls it creates.
            InitializeComponent();
            toolStrip1.BackColor = Color.FromArgb(general.Skin_Gen_R, general.Skin_Gen_G, general.Skin_Gen_B);
            _ram = ram;
            _datiglob = datiglob;
            _Icone = Icone;
            _nDev = nDev;
            _Cliente = Cliente;
            _pb = pb;
            _myMainForm = myMainForm;
            CaricaLingua();
            // StructToForm runs only after the fields are set, because it reads _ram and _Icone.
            StructToForm();
        }

        /// <summary>
        /// The picture box is 20*LATO+1 by 16*LATO+1 pixels because each cell outline is drawn from
        /// x*LATO to x*LATO+LATO. For column 19 that ends at pixel 320, which needs a width of 321.
        /// </summary>
        private void InitializeComponent()
        {
            toolStrip1 = new ToolStrip();
            toolStripButton1 = new ToolStripButton("R");
            toolStripButton2 = new ToolStripButton("W");
            toolStripButton3 = new ToolStripButton("P");
            toolStripProgressBar1 = new ToolStripProgressBar() { Visible = false };
            toolStrip1.Items.AddRange(new ToolStripItem[] { toolStripButton1, toolStripButton2, toolStripButton3, toolStripProgressBar1 });
            lbDescr = new Label() { Location = new Point(12, 40), AutoSize = true };
            tbDescr = new TextBox() { Location = new Point(120, 37), Width = 200, MaxLength = 32 };
            pbIcona = new PictureBox() { Location = new Point(12, 70), Size = new Size(20 * LATO + 1, 16 * LATO + 1), BackColor = Color.White };
            pbIcona.Paint += pbIcona_Paint;
            pbIcona.MouseDown += pbIcona_MouseDown;
            toolStripButton1.Click += toolStripButton1_Click;
            toolStripButton2.Click += toolStripButton2_Click;
            toolStripButton3.Click += toolStripButton3_Click;
            Controls.Add(pbIcona);
            Controls.Add(lbDescr);
            Controls.Add(tbDescr);
            Controls.Add(toolStrip1);
            Name = "Living_icona";
            ClientSize = new Size(600, 400);
            FormClosing += Living_icona_FormClosing;
        }

        private void CaricaLingua()
        {
            // The window title is left empty, and only the tooltips and the label text come from
            // the string table.
            Text = "";
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9092, _datiglob.StringheGlobali, 0, true);
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(9093, _datiglob.StringheGlobali, 0, true);
            toolStripButton3.ToolTipText = StringheFunct.CercaStringa(9100, _datiglob.StringheGlobali, 0, true);
            lbDescr.Text = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
            // The same rights as the icon list (Living_Icone.CaricaLingua: read/write 24, print 25).
            toolStripButton1.Enabled = general.IsAuth(_datiglob.Gruppo.Autorizzazioni, 24);
            toolStripButton2.Enabled = general.IsAuth(_datiglob.Gruppo.Autorizzazioni, 24);
            toolStripButton3.Enabled = general.IsAuth(_datiglob.Gruppo.Autorizzazioni, 25);
        }

        /// <summary>Byte index and bit of dot (x, y), as Living_Icone.DisegnaIcona reads them.</summary>
        private static void PosizionePunto(int x, int y, out int indice, out byte bit)
        {
            // Example: dot (5, 3) gives indice 7 and bit 3, and dot (5, 10) gives indice 27 and
            // bit 2. Across the grid the indexes run from 2 to 41, so dati must hold at least 42
            // bytes, and bytes 0 and 1 are never drawn or toggled.
            indice = (y < 8) ? x + 2 : x + 2 + 20;
            bit = (byte)((y < 8) ? y : y - 8);
        }

        private void pbIcona_Paint(object sender, PaintEventArgs e)
        {
            // The bytes are read again on every paint, so a toggle or a read from the panel shows
            // as soon as the box is invalidated.
            byte[] dati = _ram.Icona[_Icone[0]].DatiIco.dati;
            for (int x = 0; x < 20; x++)
                for (int y = 0; y < 16; y++)
                {
                    PosizionePunto(x, y, out int indice, out byte bit);
                    if (general.IsBitSet(dati[indice], bit))
                        e.Graphics.FillRectangle(Brushes.Black, x * LATO, y * LATO, LATO, LATO);
                    // The light grey outline is drawn after the fill, so each cell border stays
                    // visible over a black dot.
                    e.Graphics.DrawRectangle(Pens.LightGray, x * LATO, y * LATO, LATO, LATO);
                }
        }

        private void pbIcona_MouseDown(object sender, MouseEventArgs e)
        {
            // Integer division turns a pixel into a cell: a click at (37, 170) selects x 2, y 10.
            // The extra pixel at 320 falls into cell 20, which the bounds check rejects.
            int x = e.X / LATO, y = e.Y / LATO;
            if (x < 0 || x >= 20 || y < 0 || y >= 16)
                return;
            PosizionePunto(x, y, out int indice, out byte bit);
            byte[] dati = _ram.Icona[_Icone[0]].DatiIco.dati;
            // XOR flips only the chosen bit. For bit 2 the mask is 4, so a set dot is cleared and
            // a clear dot is set.
            dati[indice] = (byte)(dati[indice] ^ (1 << bit));
            pbIcona.Invalidate();
        }

        private void StructToForm()
        {
            // Only the description has to be copied, because the dots are drawn straight from _ram
            // on repaint.
            tbDescr.Text = _ram.Icona[_Icone[0]].descrizione;
            pbIcona.Invalidate();
        }

        private void FormToStruct()
        {
            // This runs before a write, before a print and on closing, so the typed description
            // reaches _ram before it is sent, printed or left behind.
            _ram.Icona[_Icone[0]].descrizione = tbDescr.Text;
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            Cursor = Cursors.WaitCursor;
            Comm CommCtrl = new Comm(_ram, _datiglob, ref _Cliente, 0, true, general.TrovaFrmMain(_myMainForm));
            // The icons are read only when LeggiRevisioneFirmware succeeds; otherwise the form
            // keeps what it shows.
            if (CommCtrl.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
            {
                // Math.Max makes sure at least one icon is read when _nDev is 0.
                for (byte i = 0; i < Math.Max((byte)1, _nDev); i++)
                    CommCtrl.LeggiIcone(ref _ram, _Icone[i], ref toolStripProgressBar1);
                StructToForm();
            }
            // The connection is closed on both the success and the failure path of the firmware
            // check.
            CommCtrl.ChiudiConnessione();
            Cursor = Cursors.Default;
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            // The description is stored before the connection is opened, so the written icon
            // carries the text now in the box.
            FormToStruct();
            Cursor = Cursors.WaitCursor;
            Comm CommCtrl = new Comm(_ram, _datiglob, ref _Cliente, 0, true, general.TrovaFrmMain(_myMainForm));
            if (CommCtrl.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
            {
                // Programming mode is switched off only when the write succeeded, as Living_Icone.ToCom does.
                CommCtrl.Programmazione_ON_OFF("ON");
                // Only the shown icon, _Icone[0], is written, even when _nDev lists more entries.
                if (CommCtrl.ScriviIcone(ref _ram, _Icone[0], ref toolStripProgressBar1))
                    CommCtrl.Programmazione_ON_OFF("OFF");
            }
            CommCtrl.ChiudiConnessione();
            Cursor = Cursors.Default;
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            FormToStruct();
            // The print form receives the image after FormToStruct, so the description now in the
            // text box is what gets printed.
            Living_Stampe frmStampe = new Living_Stampe(_ram, _datiglob, (byte)Costanti.RPT.Icone, 0, _Cliente);
            frmStampe.ShowDialog();
        }

        private void Living_icona_FormClosing(object sender, FormClosingEventArgs e)
        {
            toolStrip1.Focus();
            FormToStruct();
        }
    }
}
