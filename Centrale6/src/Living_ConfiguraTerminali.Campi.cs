// The controls of Living_ConfiguraTerminali, laid out in plain code: one tab for what the terminal is (a zone, an
// output), two for an input/output (its input and its output) and for a double terminal (its two zones), and, for a
// terminal of an enrolled wireless expander, the radio group under them. The fields each kind holds are the ones
// Centrale5's FormToStructZona/Out/IO/Double store (Centrale5/src/Living_ConfiguraTerminali.FormToStructZona.cs, .FormToStructViaRadio.cs).
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using myLib;

namespace Centrale6
{
    public partial class Living_ConfiguraTerminali
    {
        /// <summary>The fields of one zone: a zone terminal, the input of an input/output, each zone of a double.</summary>
        private class CampiZona
        {
            /// <summary>
            /// The description allows at most 16 characters, and each control's Name gets the
            /// suffix that CreaCampiZona computes, so the two zones of a double terminal do not
            /// share names.
            /// </summary>
            public TextBox txtDescrizione, txtContactID;
            /// <summary>
            /// cmbTermostatoAss and cmbUscitaUpDownDimmer, and their labels, are given the same
            /// position and size, so on screen they overlap when both are visible.
            /// </summary>
            public UltraComboEditor cmbTipo, cmbBilanciamento, cmbTapp, cmbUdmTempo, cmbUdmDurata, cmbTermostatoAss, cmbUscitaUpDownDimmer;
            public NumericUpDown nudTempo, nudImpulsi, nudDurata, nudCicli;
            public CheckBox uceCicliIllimitati;
            public GroupBox GrpAree, GrpOpzioni;
            /// <summary>
            /// Only a complete zone (completa true) gets these controls and the other timing
            /// fields; for the second zone of a double terminal they stay null.
            /// </summary>
            public NumericUpDown[] nudSoglie;
            public Label lblTempo, lblImpulsi, lblDurata, lblTermostatoAss, lblUscitaUpDownDimmer;
        }

        /// <summary>The fields of one output: an output terminal, the output of an input/output.</summary>
        private class CampiUscita
        {
            /// <summary>
            /// Stays null for the output of an input/output, because that tab is built with
            /// conDescrizione false.
            /// </summary>
            public TextBox txtDescrizione;
            public GroupBox GrpOpzioni;
            public CheckBox chkAltreOpzioni, chkInterblocco, chkEnableOutCloud_ON, chkEnableOutCloud_OFF;
            public UltraComboEditor cmbIcona_ON, cmbIcona_OFF, cmbUdmTempoMono, cmbTipoUscita;
            public NumericUpDown nudMonostabile, nudMonostabile_300;
        }

        /// <summary>
        /// Which fields are set depends on _TipoTerminale: 1 sets only _uscita, 2 sets _zona and
        /// _uscita, 3 sets _zona and _zona2, and any other value sets only _zona. The fields for
        /// other kinds stay null.
        /// </summary>
        private CampiZona _zona, _zona2;
        private CampiUscita _uscita;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        /// <summary>
        /// The radio controls exist only when _Presente is true, so any code that touches them must
        /// test _Presente first.
        /// </summary>
        private GroupBox grpViaRadio;
        private UltraComboEditor cmbTipoSensoreWireless;
        private NumericUpDown nudSensibilitaRadio;
        private CheckBox uceSabRele, uceBroadRF, uceUsaLedS, uceEsclSab, uceEsclSupervisione;
        private Button btnArruola;

        /// <summary>
        /// Reads _TipoTerminale and _Presente, so both must be set before this runs. tabDOUBLE is
        /// added before the bottom group and the tool strip, so WinForms docks it last and it fills
        /// the space those two leave.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            FormBorderStyle = FormBorderStyle.None;
            ClientSize = new Size(1000, 700);
            Text = "Living_ConfiguraTerminali";
            toolStrip1 = new ToolStrip { Dock = DockStyle.Top };
            toolStripButton1 = new ToolStripButton { Name = "toolStripButton1", Text = "<" };
            toolStripButton1.Click += toolStripButton1_Click;
            toolStrip1.Items.Add(toolStripButton1);
            tabDOUBLE.Dock = DockStyle.Fill;
            tabDOUBLE.Name = "tabDOUBLE";
            Controls.Add(tabDOUBLE);

            // The tabs of the terminal's kind; an unused terminal (type 4) is shown as a zone.
            switch (_TipoTerminale)
            {
                case 1:
                    _uscita = CreaCampiUscita(tabZona1, true);
                    break;
                case 2:
                    _zona = CreaCampiZona(tabZona1, true);
                    _uscita = CreaCampiUscita(tabZona2, false);
                    break;
                case 3:
                    _zona = CreaCampiZona(tabZona1, true);
                    _zona2 = CreaCampiZona(tabZona2, false);
                    break;
                default:
                    _zona = CreaCampiZona(tabZona1, true);
                    break;
            }
            tabDOUBLE.TabPages.Add(tabZona1);
            if (_TipoTerminale == 2 || _TipoTerminale == 3) tabDOUBLE.TabPages.Add(tabZona2);

            if (_Presente)
            {
                grpViaRadio = new GroupBox { Name = "grpViaRadio", Dock = DockStyle.Bottom, Height = 120 };
                cmbTipoSensoreWireless = Combo(grpViaRadio, "cmbTipoSensoreWireless", 10, 20, 220);
                nudSensibilitaRadio = Numero(grpViaRadio, "nudSensibilitaRadio", 240, 20, 0, 255);
                btnArruola = new Button { Name = "btnArruola", Location = new Point(320, 18), Size = new Size(140, 26) };
                btnArruola.Click += btnArruola_Click;
                grpViaRadio.Controls.Add(btnArruola);
                uceSabRele = Spunta(grpViaRadio, "uceSabRele", 10, 55, null);
                uceBroadRF = Spunta(grpViaRadio, "uceBroadRF", 250, 55, null);
                uceUsaLedS = Spunta(grpViaRadio, "uceUsaLedS", 490, 55, null);
                uceEsclSab = Spunta(grpViaRadio, "uceEsclSab", 10, 85, null);
                uceEsclSupervisione = Spunta(grpViaRadio, "uceEsclSupervisione", 250, 85, null);
                Controls.Add(grpViaRadio);
            }
            Controls.Add(toolStrip1);
            Load += Living_ConfiguraTerminali_Load;
            FormClosing += Living_ConfiguraTerminali_FormClosing;
            ResumeLayout(false);
        }

        /// <summary>
        /// Builds one zone's controls on tab. The fields that only a complete zone has use fixed
        /// names with no suffix, and InitializeComponent builds a complete zone only on tabZona1,
        /// so those names stay unique.
        /// </summary>
        private CampiZona CreaCampiZona(Control tab, bool completa)
        {
            var c = new CampiZona();
            // The suffix is empty for tabZona1 and "2" for any other tab, for example
            // "cmbTipoZona" and "cmbTipoZona2".
            string s = tab == tabZona1 ? "" : "2";
            c.txtDescrizione = new TextBox { Name = "txtDescrizioneZona" + s, Location = new Point(160, 10), Size = new Size(200, 20), MaxLength = 16 };
            tab.Controls.Add(c.txtDescrizione);
            Etichetta(tab, 10, 12, 9086, 102);
            c.txtContactID = new TextBox { Name = "txtContactIDZona" + s, Location = new Point(520, 10), Size = new Size(80, 20) };
            tab.Controls.Add(c.txtContactID);
            Etichetta(tab, 380, 12, 9036, 107);
            c.cmbTipo = Combo(tab, "cmbTipoZona" + s, 160, 40, 200);
            Etichetta(tab, 10, 42, 9303, 111);
            // Accepts 0 to 15 cycles.
            c.nudCicli = Numero(tab, "nudCicliZona" + s, 520, 40, 0, 15);
            Etichetta(tab, 380, 42, 9303, 105);
            c.uceCicliIllimitati = Spunta(tab, "uceCicliIllimitatiZona" + s, 610, 40, 9390);
            if (completa)
            {
                c.cmbBilanciamento = Combo(tab, "cmbBilanciamentoZona", 160, 70, 200);
                Etichetta(tab, 10, 72, 9072, 0);
                c.cmbTapp = Combo(tab, "cmbTappZona", 520, 70, 200);
                Etichetta(tab, 380, 72, 9303, 101);
                // The lambda captures this set of fields, so a change to the combo re-runs
                // ConfiguraTempoImpulsiDurata on its own zone's fields only.
                c.cmbTapp.ValueChanged += (o, e) => ConfiguraTempoImpulsiDurata(c);
                c.nudTempo = Numero(tab, "nudTempoZona", 160, 100, 0, 127);
                c.lblTempo = Etichetta(tab, 10, 102, 9303, 100);
                c.cmbUdmTempo = Combo(tab, "cmbUdmTempoZona", 230, 100, 100);
                c.nudImpulsi = Numero(tab, "nudImpulsiZona", 520, 100, 0, 255);
                c.lblImpulsi = Etichetta(tab, 380, 102, 9303, 103);
                c.nudDurata = Numero(tab, "nudDurataZona", 160, 130, 0, 255);
                c.lblDurata = Etichetta(tab, 10, 132, 9303, 102);
                c.cmbUdmDurata = Combo(tab, "cmbUdmDurataZona", 230, 130, 100);
                c.cmbTermostatoAss = Combo(tab, "cmbTermostatoAss", 520, 130, 200);
                c.lblTermostatoAss = Etichetta(tab, 380, 132, 30149, 107);
                c.cmbUscitaUpDownDimmer = Combo(tab, "cmbUscitaUpDownDimmer", 520, 130, 200);
                c.lblUscitaUpDownDimmer = Etichetta(tab, 380, 132, 30173, 105);
                // The five thresholds of the balancing, in tenths of a volt in Terminali.soglie.
                c.nudSoglie = new NumericUpDown[5];
                Etichetta(tab, 10, 162, 9072, 0);
                for (int i = 0; i < 5; i++)
                {
                    // Shown in volts with one decimal and a step of 0.1. The top value, 25.5, is
                    // 255 tenths.
                    c.nudSoglie[i] = Numero(tab, "nudSoglia" + (i + 1), 160 + i * 75, 160, 0, 25.5m);
                    c.nudSoglie[i].DecimalPlaces = 1;
                    c.nudSoglie[i].Increment = 0.1m;
                }
            }

            // The areas, as many as the Zone page shows for the model, each box's Tag its bit in Zone.Aree.
            c.GrpAree = new GroupBox { Name = "GrpAreeZona" + s, Location = new Point(10, 195), Size = new Size(960, 85) };
            // Stops at whichever is smaller, MAX_NUM_PARTIZIONI or the number of area
            // descriptions. Boxes run five to a row, 190 px apart; for example, area index 7 sits
            // in column 2, row 1, at (390, 48).
            for (byte a = 0; a < general.MAX_NUM_PARTIZIONI && a < _ram.Descrizioni.aree.Length; a++)
            {
                // The name has no separator between the suffix and the number, so area 1 of the
                // second zone is "uceIN_21".
                var area = Spunta(c.GrpAree, "uceIN_" + s + (a + 1), 10 + (a % 5) * 190, 20 + (a / 5) * 28, null);
                area.Tag = a;
                area.Width = 185;
            }
            tab.Controls.Add(c.GrpAree);

            // The options: Tag 0-4 bits 0-4 of opzioni, 5-11 bits 0-6 of opzioni1, 12 bit 2 of opzioni2 (the Zone
            // page's option cells, _INTERNA to _INCENDIO).
            c.GrpOpzioni = new GroupBox { Name = "GrpOpzioniZona" + s, Location = new Point(10, 285), Size = new Size(960, 145) };
            // Four boxes to a row, 235 px apart. Tag 12 therefore starts row 3 at (10, 104), which
            // is inside the 145 px group.
            for (byte o = 0; o < 13; o++)
                Spunta(c.GrpOpzioni, "uceOPT_" + s + (o + 1), 10 + (o % 4) * 235, 20 + (o / 4) * 28, null).Tag = o;
            tab.Controls.Add(c.GrpOpzioni);
            return c;
        }

        /// <summary>
        /// Builds one output's controls. Only the option boxes carry Tags, so code that maps Tags
        /// to bits of opzioni sees only the first eight boxes.
        /// </summary>
        private CampiUscita CreaCampiUscita(Control tab, bool conDescrizione)
        {
            var c = new CampiUscita();
            if (conDescrizione)
            {
                c.txtDescrizione = new TextBox { Name = "txtDescrizioneOut", Location = new Point(160, 10), Size = new Size(200, 20), MaxLength = 16 };
                tab.Controls.Add(c.txtDescrizione);
                Etichetta(tab, 10, 12, 9086, 102);
            }
            // The options, each box's Tag its bit in opt_out.opzioni (Living_ConfiguraUscite's).
            c.GrpOpzioni = new GroupBox { Name = "GrpOpzioniOut", Location = new Point(10, 40), Size = new Size(960, 120) };
            ushort[] testi = { 100, 101, 102, 103, 104, 105, 108, 109 };
            for (byte o = 0; o < testi.Length; o++)
                Spunta(c.GrpOpzioni, "uceOUT_" + (o + 1), 10 + (o % 4) * 235, 20 + (o / 4) * 28, null).Tag = o;
            // Controls[o] finds the eight tagged boxes by position. This works only because they
            // are the group's first eight children, so this loop must run before chkAltreOpzioni
            // and chkInterblocco are added.
            for (byte o = 0; o < testi.Length; o++)
                c.GrpOpzioni.Controls[o].Text = StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, testi[o]);
            // The extra boxes sit on a third row, at y = 80, below the two rows of tagged options,
            // and they have no Tag.
            c.chkAltreOpzioni = Spunta(c.GrpOpzioni, "uceOUT_9", 10, 80, null);
            c.chkAltreOpzioni.Text = StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 110);
            c.chkInterblocco = Spunta(c.GrpOpzioni, "chkInterblocco", 245, 80, null);
            c.chkInterblocco.Text = StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 111);
            tab.Controls.Add(c.GrpOpzioni);

            // The monostable time: from 3.0 in one field (tempo_mono_300, Living_ConfiguraUscite's), before it 1-125
            // in the unit the combo picks (tempo_mono, the unit in bit 7).
            bool fw30 = general.FirmwareMaggioreDi(_Cliente, "3.0");
            c.nudMonostabile = Numero(tab, "nudMonostabileOut", 160, 170, 0, 125);
            c.cmbUdmTempoMono = Combo(tab, "cmbUdmTempoMono", 230, 170, 100);
            // Allows up to 10,000,000 and is widened to 90 px so the larger values fit.
            c.nudMonostabile_300 = Numero(tab, "nudMonostabileOut_300", 160, 170, 0, 10000000);
            c.nudMonostabile_300.Width = 90;
            c.nudMonostabile.Visible = c.cmbUdmTempoMono.Visible = !fw30;
            c.nudMonostabile_300.Visible = fw30;
            // The caption's string and index change with the firmware, so the label also matches
            // whichever time field is shown.
            Etichetta(tab, 10, 172, fw30 ? 30085 : 9313, fw30 ? (ushort)100 : (ushort)0);
            c.cmbTipoUscita = Combo(tab, "cmbTipoUscitaOUT", 520, 170, 200);
            c.cmbTipoUscita.Visible = fw30;
            // Etichetta returns the label so its visibility can follow the output type combo.
            Etichetta(tab, 380, 172, 30111, 101).Visible = fw30;
            c.cmbIcona_ON = Combo(tab, "cmbIcona_OUT_ON", 160, 200, 200);
            Etichetta(tab, 10, 202, 30076, 104);
            c.cmbIcona_OFF = Combo(tab, "cmbIcona_OUT_OFF", 520, 200, 200);
            Etichetta(tab, 380, 202, 30076, 105);
            c.chkEnableOutCloud_ON = Spunta(tab, "chkEnableOutCloud_ON_OUT", 10, 230, null);
            c.chkEnableOutCloud_OFF = Spunta(tab, "chkEnableOutCloud_OFF_OUT", 245, 230, null);
            // Both cloud boxes are shown only when general.FirmwareMaggioreDi reports true for
            // "5.0".
            c.chkEnableOutCloud_ON.Visible = c.chkEnableOutCloud_OFF.Visible = general.FirmwareMaggioreDi(_Cliente, "5.0");
            return c;
        }

        /// <summary>
        /// Looks up the caption by string number and index in the global strings and adds an
        /// auto-sized label. The label is returned so callers can keep it or toggle its visibility.
        /// </summary>
        private Label Etichetta(Control contenitore, int x, int y, int stringa, ushort indice)
        {
            var l = new Label { Location = new Point(x, y), AutoSize = true, Text = StringheFunct.CercaStringa(stringa, _DatiGlobali.StringheGlobali, indice) };
            contenitore.Controls.Add(l);
            return l;
        }

        /// <summary>
        /// DropDownList lets the user pick only from the listed items. The combo is created empty,
        /// and CaricaCombo fills it later.
        /// </summary>
        private static UltraComboEditor Combo(Control contenitore, string nome, int x, int y, int w)
        {
            var c = new UltraComboEditor { Name = nome, Location = new Point(x, y), Size = new Size(w, 21), DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList };
            contenitore.Controls.Add(c);
            return c;
        }

        /// <summary>
        /// The caller's min and max set the range of values the control accepts, which is also the
        /// range of values FormToStruct can read back from it.
        /// </summary>
        private static NumericUpDown Numero(Control contenitore, string nome, int x, int y, decimal min, decimal max)
        {
            var n = new NumericUpDown { Name = nome, Location = new Point(x, y), Size = new Size(60, 20), Minimum = min, Maximum = max };
            contenitore.Controls.Add(n);
            return n;
        }

        /// <summary>
        /// When stringa is null the box has no text, and the caller sets it later, as
        /// CreaCampiUscita does. When stringa is given, its index 0 supplies the caption.
        /// </summary>
        private CheckBox Spunta(Control contenitore, string nome, int x, int y, int? stringa)
        {
            var c = new CheckBox { Name = nome, Location = new Point(x, y), Size = new Size(230, 24) };
            if (stringa.HasValue) c.Text = StringheFunct.CercaStringa(stringa.Value, _DatiGlobali.StringheGlobali, 0);
            contenitore.Controls.Add(c);
            return c;
        }

        /// <summary>
        /// Fills a combo with one of the page's lists. TIPOZONA, BILANCIAMENTO, TAPPIN, UDMMISE and UDMDURATA are the
        /// Zone page's lists (Living_Zone.cs GetTipoZona, GetBilanciamento, GetTappIn, GetUDMMISE,
        /// GetUDMDurataZonaGenerica: the values the Zone page's cells show); ICON and TIPOUT Living_ConfiguraUscite's;
        /// TERMO the thermal probes (65535 none, then each probe from MAX_NUM_TASTIERE_EVENTI, the value prg_ntc is
        /// indexed by); USCITEUPDW the output terminals (65535 none, then each terminal made an output, by index).
        /// </summary>
        private void CaricaCombo(string mode, UltraComboEditor cmb)
        {
            // Clearing the items first means a second call replaces the list instead of adding
            // duplicates.
            var s = _DatiGlobali.StringheGlobali;
            cmb.Items.Clear();
            switch (mode)
            {
                case "TIPOZONA":
                    // Each item's value is its code, 0 to 10, and the text is looked up at index
                    // 100 plus the code.
                    for (int b = 0; b < 11; b++) cmb.Items.Add(b, StringheFunct.CercaStringa(9064, s, (ushort)(100 + b), true));
                    break;
                case "BILANCIAMENTO":
                    for (int b = 0; b < 7; b++) cmb.Items.Add(b, StringheFunct.CercaStringa(9073, s, (ushort)(100 + b), true));
                    break;
                case "TAPPIN":
                    for (int b = 0; b < 3; b++) cmb.Items.Add(b, StringheFunct.CercaStringa(9306, s, (ushort)(100 + b), true));
                    // The TAPPIN values have a gap: 0 to 3, then 0x0C to 0x10, with 0x04 to 0x0B
                    // missing. Code must therefore read Value, not the list position; for example,
                    // the seventh item's value is 0x0E.
                    cmb.Items.Add(0x03, StringheFunct.CercaStringa(30140, s, 100, true));
                    cmb.Items.Add(0x0C, StringheFunct.CercaStringa(30149, s, 105, true));
                    for (int b = 0; b < 3; b++) cmb.Items.Add(0x0D + b, StringheFunct.CercaStringa(30173, s, (ushort)(101 + b), true));
                    cmb.Items.Add(0x10, StringheFunct.CercaStringa(30187, s, 0, true));
                    break;
                case "UDMMISE":
                    for (int b = 0; b < 2; b++) cmb.Items.Add(b, StringheFunct.CercaStringa(9307, s, (ushort)(100 + b), true));
                    break;
                case "UDMDURATA":
                    for (int b = 0; b < 2; b++) cmb.Items.Add(b, StringheFunct.CercaStringa(9873, s, (ushort)(100 + b), true));
                    break;
                case "ICON":
                    // 255 stands for no icon and comes first, followed by icons 0 to MAX_NUM_ICONE
                    // - 1 from _ram.Icona.
                    cmb.Items.Add(255, StringheFunct.CercaStringa(9872, s, 101));
                    for (int i = 0; i < general.MAX_NUM_ICONE; i++) cmb.Items.Add(i, _ram.Icona[i].descrizione);
                    break;
                case "TIPOUT":
                    for (int i = 0; i < 10; i++) cmb.Items.Add(i, StringheFunct.CercaStringa(30111, s, (ushort)(102 + i)));
                    break;
                case "TERMO":
                    // 65535 stands for no probe, with empty text. Each probe's value is offset by
                    // MAX_NUM_TASTIERE_EVENTI, so probe 2 has the value MAX_NUM_TASTIERE_EVENTI +
                    // 2.
                    cmb.Items.Add(65535, "");
                    for (int i = 0; i < _ram.Descrizioni.sondatermica.Length; i++)
                        cmb.Items.Add(general.MAX_NUM_TASTIERE_EVENTI + i, _ram.Descrizioni.sondatermica[i].descrizione);
                    break;
                case "USCITEUPDW":
                    cmb.Items.Add(65535, "");
                    // Only terminals whose tipo_term is 1, the kind InitializeComponent builds as
                    // an output, are listed. Each keeps its physical index as its value, so values
                    // can skip; for example, outputs at 0 and 3 give the values 65535, 0 and 3.
                    for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                        if (_ram.Terminali[i].tipo_term == 1) cmb.Items.Add(i, _ram.Descrizioni.logici[i].descrizione);
                    break;
            }
        }
    }
}
