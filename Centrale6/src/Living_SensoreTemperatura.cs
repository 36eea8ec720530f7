// Centrale6's Living_SensoreTemperatura (the temperature probe page). Centrale5 holds this class only in part (no designer, no constructor);
// this copy, with Centrale5's Living_Tapparella as the model of how a device page loads and stores, has the constructor
// that frmMain calls, the structures that Comm reads and writes, and the controls of what the solution holds for a probe
// (a keypad's, id below MAX_NUM_TASTIERE_EVENTI, or a standalone one): its description, the hysteresis (VettoreIsteresi),
// the terminal of its NTC (prg_ntc, 65535 none) and the thermostat's outputs (out_termostato: summer's and winter's pump
// and three stages, each 0 none, 1..MAX_NUM_ZONE a logical terminal, MAX_NUM_ZONE+1..+5 a fixed output, as the print
// decodes them). The page's layout is in neither module: the controls are laid out plainly, each with a label.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinProgressBar;

namespace Centrale6
{
    public partial class Living_SensoreTemperatura : Form
    {
        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype _DatiGlobali;
        private byte[] _SENSORI;
        private byte _nDev;
        private UltraProgressBar _pb;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private frmMain _myMainForm;
        private string _sIDSensoriS;
        private string _sWhere;
        private string _sParWhere;
        private string _sActiveRow;
        private bool _isMultiPRG;

        /// <summary>
        /// Opens the page for the devices listed in SENSORI (nDev of them). A non-empty sIDSensoriS lists the
        /// rows of a multiple selection.
        /// </summary>
        public Living_SensoreTemperatura(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, byte[] SENSORI, byte nDev, ref UltraProgressBar pb, ref globaldef.globaldatatype.DatiAnagrafici cliente, frmMain myMainForm, string sIDSensoriS, string sWhere, string sParWhere, string sActiveRow)
        {
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _SENSORI = SENSORI;
            _nDev = nDev;
            _pb = pb;
            _Cliente = cliente;
            _myMainForm = myMainForm;
            _sIDSensoriS = sIDSensoriS;
            _isMultiPRG = _sIDSensoriS != "";
            _sWhere = sWhere;
            _sParWhere = sParWhere;
            _sActiveRow = sActiveRow;

            // The probes the page shows: the one frmMain names, or the '-'-separated ids of a multiple selection.
            if (_isMultiPRG)
            {
                foreach (string id in _sIDSensoriS.Split('-'))
                    if (id != "") _ids.Add(Convert.ToInt32(id));
            }
            else _ids.Add(_SENSORI[0]);

            InitializeComponent();
            StructToForm();
        }

        private readonly List<int> _ids = new List<int>();
        // The controls changed since the page was loaded: a multiple selection stores only these in every probe.
        private readonly HashSet<string> _modificati = new HashSet<string>();
        private bool _caricamento;

        private TextBox tbDescr;
        private NumericUpDown nudIsteresi;
        private NumericUpDown nudTerminaleNTC;
        private NumericUpDown[] nudEstate;
        private NumericUpDown[] nudInverno;
        private Button btnArruola;

        private void InitializeComponent()
        {
            tbDescr = new TextBox { Name = "tbDescr", MaxLength = 16, Enabled = !_isMultiPRG };
            nudIsteresi = Numero("nudIsteresi", 255);
            nudTerminaleNTC = Numero("nudTerminaleNTC", 65535);
            nudEstate = new NumericUpDown[4];
            nudInverno = new NumericUpDown[4];
            for (int i = 0; i < 4; i++)
            {
                nudEstate[i] = Numero("nudEstate" + i, 65535);
                nudInverno[i] = Numero("nudInverno" + i, 65535);
            }
            btnArruola = new Button { Name = "btnArruola", Text = "_Arruola", Size = new System.Drawing.Size(200, 24) };
            // Only a standalone probe is enrolled (its own wireless slot); a keypad's probe is the keypad's.
            btnArruola.Enabled = !_isMultiPRG && _ids[0] >= general.MAX_NUM_TASTIERE_EVENTI;
            btnArruola.Click += btnArruola_Click;
            tbDescr.TextChanged += Campo_Modificato;

            SuspendLayout();
            int y = 12;
            Riga(myLib.StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali), tbDescr, ref y);
            Riga("_Isteresi", nudIsteresi, ref y);
            Riga("_Terminale NTC", nudTerminaleNTC, ref y);
            for (int i = 0; i < 4; i++) Riga("_Estate " + (i + 1), nudEstate[i], ref y);
            for (int i = 0; i < 4; i++) Riga("_Inverno " + (i + 1), nudInverno[i], ref y);
            btnArruola.Location = new System.Drawing.Point(218, y);
            Controls.Add(btnArruola);
            Name = "Living_SensoreTemperatura";
            Text = "";
            FormClosing += Living_SensoreTemperatura_FormClosing;
            ResumeLayout(false);
        }

        private NumericUpDown Numero(string nome, int massimo)
        {
            var nud = new NumericUpDown { Name = nome, Maximum = massimo };
            nud.ValueChanged += Campo_Modificato;
            nud.LostFocus += (s, e) => Conferma(nud);
            return nud;
        }

        // Mono's NumericUpDown can hold a number typed in its text only (it takes the first key after a value set in code
        // for its own change) and puts its value back over the text when it loses focus (after LostFocus): the number
        // typed is taken here.
        private static void Conferma(NumericUpDown nud)
        {
            if (decimal.TryParse(nud.Text, out decimal v) && v >= nud.Minimum && v <= nud.Maximum) nud.Value = v;
        }

        private void Riga(string etichetta, Control campo, ref int y)
        {
            Controls.Add(new Label { Text = etichetta, Location = new System.Drawing.Point(12, y), Size = new System.Drawing.Size(200, 22), TextAlign = System.Drawing.ContentAlignment.MiddleLeft });
            campo.Location = new System.Drawing.Point(218, y);
            campo.Size = new System.Drawing.Size(200, 22);
            Controls.Add(campo);
            y += 28;
        }

        private void Campo_Modificato(object sender, EventArgs e)
        {
            if (!_caricamento) _modificati.Add(((Control)sender).Name);
        }

        /// <summary>
        /// Loads the (first) probe's settings into the controls; a multiple selection shows its first probe's.
        /// </summary>
        private void StructToForm()
        {
            int id = _ids[0];
            _caricamento = true;
            tbDescr.Text = _isMultiPRG ? "" : Descrizione(id).descrizione;
            nudIsteresi.Value = _ram.VettoreIsteresi[id];
            nudTerminaleNTC.Value = _ram.prg_ntc[id];
            for (int i = 0; i < 4; i++)
            {
                nudEstate[i].Value = _ram.out_termostato[id].estate[i];
                nudInverno[i].Value = _ram.out_termostato[id].inverno[i];
            }
            _caricamento = false;
            _modificati.Clear();
        }

        private general.t_descr Descrizione(int id)
        {
            return id < general.MAX_NUM_TASTIERE_EVENTI ? _ram.Descrizioni.tastiere[id] : _ram.Descrizioni.sondatermica[id - general.MAX_NUM_TASTIERE_EVENTI];
        }

        /// <summary>
        /// Stores the controls in the probe, or in every probe of a multiple selection the controls changed.
        /// </summary>
        private void FormToStruct()
        {
            Conferma(nudIsteresi);
            Conferma(nudTerminaleNTC);
            for (int i = 0; i < 4; i++) { Conferma(nudEstate[i]); Conferma(nudInverno[i]); }
            foreach (int id in _ids)
            {
                if (!_isMultiPRG)
                {
                    if (id < general.MAX_NUM_TASTIERE_EVENTI) _ram.Descrizioni.tastiere[id].descrizione = tbDescr.Text;
                    else _ram.Descrizioni.sondatermica[id - general.MAX_NUM_TASTIERE_EVENTI].descrizione = tbDescr.Text;
                }
                if (Da_Scrivere(nudIsteresi)) _ram.VettoreIsteresi[id] = Convert.ToByte(nudIsteresi.Value);
                if (Da_Scrivere(nudTerminaleNTC)) _ram.prg_ntc[id] = Convert.ToUInt16(nudTerminaleNTC.Value);
                for (int i = 0; i < 4; i++)
                {
                    if (Da_Scrivere(nudEstate[i])) _ram.out_termostato[id].estate[i] = Convert.ToUInt16(nudEstate[i].Value);
                    if (Da_Scrivere(nudInverno[i])) _ram.out_termostato[id].inverno[i] = Convert.ToUInt16(nudInverno[i].Value);
                }
            }
        }

        private bool Da_Scrivere(Control campo)
        {
            return !_isMultiPRG || _modificati.Contains(campo.Name);
        }

        private void Living_SensoreTemperatura_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormToStruct();
        }

        private void btnArruola_Click(object sender, EventArgs e)
        {
            FormToStruct();
            using (var arruola = new frmArruolaViaradio_SensoreTemperatura(ref _ram, _DatiGlobali, _Cliente, Convert.ToByte(_ids[0] - general.MAX_NUM_TASTIERE_EVENTI), _myMainForm))
                arruola.ShowDialog(this);
            StructToForm();
        }

        public struct T_PrgMap
        {
            public byte[] PrgArray;
            public byte TipoDispositivo;
        }

        public struct termostato
        {
            public byte tipo_regolazione;
            public byte estate_inverno;
            public byte temp_manuale;
            public byte[] temp_giornaliera;
            public byte[,] temp_settimanale;
        }
    }
}
