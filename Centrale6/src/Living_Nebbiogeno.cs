// Centrale6's Living_Nebbiogeno (the fog generator page). Centrale5 holds this class only in part (no designer, no constructor);
// this copy, with Centrale5's Living_Tapparella as the model of how a device page loads and stores, has the constructor
// that frmMain calls, the structures that Comm reads and writes, and the controls of what Comm writes of a fog generator
// (ScriviNebbiogeni) and the print shows: its description, model (tipo_fog: 50, 52, 68, the print's names), shoot time,
// tamper disabled and the battery-fault, battery-low and supply-fault enables. The page's layout is in neither module:
// the controls are laid out plainly, each with a label.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinProgressBar;

namespace Centrale6
{
    public partial class Living_Nebbiogeno : Form
    {
        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype _DatiGlobali;
        private byte[] _NEBBIOGENI;
        private byte _nDev;
        private UltraProgressBar _pb;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private frmMain _myMainForm;
        private string _sIDNebbiogeniS;
        private string _sWhere;
        private string _sParWhere;
        private string _sActiveRow;
        private bool _isMultiPRG;

        /// <summary>
        /// Opens the page for the devices listed in NEBBIOGENI (nDev of them). A non-empty sIDNebbiogeniS lists the
        /// rows of a multiple selection.
        /// </summary>
        public Living_Nebbiogeno(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, byte[] NEBBIOGENI, byte nDev, ref UltraProgressBar pb, ref globaldef.globaldatatype.DatiAnagrafici cliente, frmMain myMainForm, string sIDNebbiogeniS, string sWhere, string sParWhere, string sActiveRow)
        {
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _NEBBIOGENI = NEBBIOGENI;
            _nDev = nDev;
            _pb = pb;
            _Cliente = cliente;
            _myMainForm = myMainForm;
            _sIDNebbiogeniS = sIDNebbiogeniS;
            _isMultiPRG = _sIDNebbiogeniS != "";
            _sWhere = sWhere;
            _sParWhere = sParWhere;
            _sActiveRow = sActiveRow;

            // The fog generators the page shows: the one frmMain names, or the '-'-separated ids of a multiple selection.
            if (_isMultiPRG)
            {
                foreach (string id in _sIDNebbiogeniS.Split('-'))
                    if (id != "") _ids.Add(Convert.ToInt32(id));
            }
            else _ids.Add(_NEBBIOGENI[0]);

            InitializeComponent();
            StructToForm();
        }

        private readonly List<int> _ids = new List<int>();
        // The controls changed since the page was loaded: a multiple selection stores only these in every fog generator.
        private readonly HashSet<string> _modificati = new HashSet<string>();
        private bool _caricamento;

        private TextBox tbDescr;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbModello;
        private NumericUpDown nudShootTime;
        private CheckBox chkDisableTamper;
        private CheckBox chkBatteriaGuasta;
        private CheckBox chkBatteriaBassa;
        private CheckBox chkAlimentazione;
        private Button btnArruola;

        private void InitializeComponent()
        {
            tbDescr = new TextBox { Name = "tbDescr", MaxLength = 16, Enabled = !_isMultiPRG };
            cmbModello = new Infragistics.Win.UltraWinEditors.UltraComboEditor { Name = "cmbModello", DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList };
            cmbModello.Items.Add(50, myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 109, true));
            cmbModello.Items.Add(52, myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 111, true));
            cmbModello.Items.Add(68, myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 113, true));
            nudShootTime = new NumericUpDown { Name = "nudShootTime", Maximum = 255 };
            // Mono's NumericUpDown can hold a number typed in its text only (it takes the first key after a value set in
            // code for its own change) and puts its value back over the text when it loses focus (after LostFocus): the
            // number typed is taken then, and before the page stores its fields.
            nudShootTime.LostFocus += (s, e) => ConfermaShootTime();
            chkDisableTamper = new CheckBox { Name = "chkDisableTamper" };
            chkBatteriaGuasta = new CheckBox { Name = "chkBatteriaGuasta" };
            chkBatteriaBassa = new CheckBox { Name = "chkBatteriaBassa" };
            chkAlimentazione = new CheckBox { Name = "chkAlimentazione" };
            btnArruola = new Button { Name = "btnArruola", Text = "_Arruola", Size = new System.Drawing.Size(200, 24), Enabled = !_isMultiPRG };
            btnArruola.Click += btnArruola_Click;
            tbDescr.TextChanged += Campo_Modificato;
            cmbModello.ValueChanged += Campo_Modificato;
            nudShootTime.ValueChanged += Campo_Modificato;
            foreach (CheckBox chk in new[] { chkDisableTamper, chkBatteriaGuasta, chkBatteriaBassa, chkAlimentazione })
                chk.CheckedChanged += Campo_Modificato;

            SuspendLayout();
            int y = 12;
            Riga(myLib.StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali), tbDescr, ref y);
            Riga("_Modello", cmbModello, ref y);
            Riga("_Tempo (" + myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100, true) + ")", nudShootTime, ref y);
            Riga("_Tamper disabilitato", chkDisableTamper, ref y);
            Riga("_Guasto batteria", chkBatteriaGuasta, ref y);
            Riga("_Batteria bassa", chkBatteriaBassa, ref y);
            Riga("_Guasto alimentazione", chkAlimentazione, ref y);
            btnArruola.Location = new System.Drawing.Point(218, y);
            Controls.Add(btnArruola);
            Name = "Living_Nebbiogeno";
            Text = "";
            FormClosing += Living_Nebbiogeno_FormClosing;
            ResumeLayout(false);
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
        /// Loads the (first) fog generator's settings into the controls; a multiple selection shows its first one's.
        /// </summary>
        private void StructToForm()
        {
            int id = _ids[0];
            _caricamento = true;
            tbDescr.Text = _isMultiPRG ? "" : _ram.Descrizioni.nebbiogeno[id].descrizione;
            // A model the list does not name is shown by its number, so that it is stored back as it was.
            if (cmbModello.ValueList.FindByDataValue((int)_ram.nebbiogeno[id].tipo_fog) == null)
                cmbModello.Items.Add((int)_ram.nebbiogeno[id].tipo_fog, _ram.nebbiogeno[id].tipo_fog.ToString());
            cmbModello.Value = (int)_ram.nebbiogeno[id].tipo_fog;
            nudShootTime.Value = _ram.nebbiogeno[id].fog.ShootTime;
            chkDisableTamper.Checked = _ram.nebbiogeno[id].fog.Options.DisableTamper == 1;
            chkBatteriaGuasta.Checked = _ram.nebbiogeno[id].fog.FaultEnable.b08_battery_not_connected_or_faulty == 1;
            chkBatteriaBassa.Checked = _ram.nebbiogeno[id].fog.FaultEnable.b09_battery_voltage_low == 1;
            chkAlimentazione.Checked = _ram.nebbiogeno[id].fog.FaultEnable.b10_DC_supply_voltage_not_connected == 1;
            _caricamento = false;
            _modificati.Clear();
        }

        /// <summary>
        /// Stores the controls in the fog generator, or in every fog generator of a multiple selection the controls
        /// changed. The description goes where the list page puts it: the fog generator's and its logical terminals'.
        /// </summary>
        private void FormToStruct()
        {
            ConfermaShootTime();
            foreach (int id in _ids)
            {
                if (!_isMultiPRG)
                {
                    short idx = general.TrovaIndiceCorrispondente(_Cliente.Firmware, _Cliente.Modello, 10, Convert.ToInt16(id), 0);
                    _ram.Descrizioni.nebbiogeno[id].descrizione = tbDescr.Text;
                    _ram.Descrizioni.logici[idx].descrizione = tbDescr.Text;
                    _ram.Descrizioni.logici[idx + general.MAX_NUM_TERMINALI_LOGICI].descrizione = tbDescr.Text + "D";
                }
                if (Da_Scrivere(cmbModello) && cmbModello.Value != null) _ram.nebbiogeno[id].tipo_fog = Convert.ToByte(cmbModello.Value);
                if (Da_Scrivere(nudShootTime)) _ram.nebbiogeno[id].fog.ShootTime = Convert.ToByte(nudShootTime.Value);
                if (Da_Scrivere(chkDisableTamper)) _ram.nebbiogeno[id].fog.Options.DisableTamper = Convert.ToByte(chkDisableTamper.Checked);
                if (Da_Scrivere(chkBatteriaGuasta)) _ram.nebbiogeno[id].fog.FaultEnable.b08_battery_not_connected_or_faulty = Convert.ToByte(chkBatteriaGuasta.Checked);
                if (Da_Scrivere(chkBatteriaBassa)) _ram.nebbiogeno[id].fog.FaultEnable.b09_battery_voltage_low = Convert.ToByte(chkBatteriaBassa.Checked);
                if (Da_Scrivere(chkAlimentazione)) _ram.nebbiogeno[id].fog.FaultEnable.b10_DC_supply_voltage_not_connected = Convert.ToByte(chkAlimentazione.Checked);
            }
        }

        private void ConfermaShootTime()
        {
            if (decimal.TryParse(nudShootTime.Text, out decimal v) && v >= nudShootTime.Minimum && v <= nudShootTime.Maximum) nudShootTime.Value = v;
        }

        private bool Da_Scrivere(Control campo)
        {
            return !_isMultiPRG || _modificati.Contains(campo.Name);
        }

        private void Living_Nebbiogeno_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormToStruct();
        }

        private void btnArruola_Click(object sender, EventArgs e)
        {
            FormToStruct();
            using (var arruola = new frmArruolaViaradio_Nebbiogeno(ref _ram, _DatiGlobali, _Cliente, Convert.ToByte(_ids[0]), _ram.nebbiogeno[_ids[0]].tipo_fog, _myMainForm))
                arruola.ShowDialog(this);
            StructToForm();
        }

        public struct T_PrgMap
        {
            public byte[] PrgArray;
            public byte TipoDispositivo;
            public byte SottoTipoDispositivo;
        }
    }
}
