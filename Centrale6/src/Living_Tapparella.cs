// Centrale6's Living_Tapparella (the shutter module page), with Centrale5's as the model: the module's description,
// its kind (shutter, lights or generic) and mode, and its times (the t_prg_tapp that Comm reads and writes), loaded
// from the RAM when the page opens and stored back when it is left, for one module or for the several selected (only
// the fields changed); a button opens the module's wireless enrolment. The controls are laid out in
// Living_Tapparella.Designer.cs.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinProgressBar;

namespace Centrale6
{
    public partial class Living_Tapparella : Form
    {
        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype _DatiGlobali;
        private byte[] _TAPPARELLE;
        private byte _nDev;
        private UltraProgressBar _pb;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private frmMain _myMainForm;
        private string _sIDTapparelleS;
        private string _sWhere;
        private string _sParWhere;
        private string _sActiveRow;
        private bool _isMultiPRG;
        // The controls whose value the user changed, by name: a multiple selection writes only those.
        private Dictionary<string, bool> DCampiModificati = new Dictionary<string, bool>();
        private bool _caricamento;
        private int _funzionamentoPrec;

        /// <summary>
        /// Opens the page for the devices listed in TAPPARELLE (nDev of them). A non-empty sIDTapparelleS lists the
        /// rows of a multiple selection ("0-3-7-"), which the page writes together.
        /// </summary>
        public Living_Tapparella(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, byte[] TAPPARELLE, byte nDev, ref UltraProgressBar pb, ref globaldef.globaldatatype.DatiAnagrafici cliente, frmMain myMainForm, string sIDTapparelleS, string sWhere, string sParWhere, string sActiveRow)
        {
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _TAPPARELLE = TAPPARELLE;
            _nDev = nDev;
            _pb = pb;
            _Cliente = cliente;
            _myMainForm = myMainForm;
            _sIDTapparelleS = sIDTapparelleS;
            _isMultiPRG = _sIDTapparelleS != "";
            _sWhere = sWhere;
            _sParWhere = sParWhere;
            _sActiveRow = sActiveRow;
            // The page of a multiple selection shows the first module of the list.
            if (_isMultiPRG)
                _TAPPARELLE = Array.ConvertAll(_sIDTapparelleS.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries), byte.Parse);

            InitializeComponent();
            toolStrip1.BackColor = System.Drawing.Color.FromArgb(general.Skin_Gen_R, general.Skin_Gen_G, general.Skin_Gen_B);
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(30029, _DatiGlobali.StringheGlobali, 106);
            lblDescr.Text = myLib.StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0);
            tbDescr.Enabled = !_isMultiPRG;
            btnArruolaViaRadio.Visible = !_isMultiPRG;
            structToForm_prg();
        }

        public struct T_PrgMap
        {
            public byte[] PrgArray;
            public byte TipoDispositivo;
            public byte SottoTipoDispositivo;
        }

        /// <summary>
        /// The mode code of cmbTipoFunzionamento the option flags hold: the first flag set from smart (1) to the
        /// 2-button relay (9), else 0 for an autonomous module and 255 for a generic one.
        /// </summary>
        private static byte Funzionamento(general.t_tapp_options o)
        {
            bool[] modi = { o.funz_smart, o.funz_singolo_pulsante, o.funz_singolo_pulsante_long_press, o.funz_senza_pulsanti, o.funz_veneziana,
                            o.funz_1_interruttore_rele, o.funz_1_pulsante_rele, o.funz_2_interruttore_rele, o.funz_2_pulsante_rele };
            int i = Array.IndexOf(modi, true);
            return (byte)(i >= 0 ? i + 1 : o.funz_autonomo ? 0 : 255);
        }

        /// <summary>
        /// Loads the first module into the controls: the kind buttons and mode combo before GestioneSchedaTapparella,
        /// which then sees them. A stored value outside a field's range shows as its minimum.
        /// </summary>
        private void structToForm_prg()
        {
            _caricamento = true;
            byte t = _TAPPARELLE[0];
            tbDescr.Text = _ram.Descrizioni.tapparelle[t].descrizione;
            chkWireless.Checked = _ram.TapparelleViaRadio[t].is_wireless;

            byte iFunzionamento = Funzionamento(_ram.tapparelle[t].tapp_options);
            if (!_ram.tapparelle[t].tapp_options.funz_autonomo)
                rbTipo_Generico.Checked = true;
            else if (iFunzionamento >= 6)
                rbTipo_Luci.Checked = true;
            else
                rbTipo_Tapparella.Checked = true;
            cmbTipoFunzionamento.SelectedIndex = iFunzionamento <= 9 ? iFunzionamento : 0;
            _funzionamentoPrec = cmbTipoFunzionamento.SelectedIndex;

            Valore(nudTempoSalita, _ram.tapparelle[t].tempo_salita);
            Valore(nudTempoDiscesa, _ram.tapparelle[t].tempo_discesa);
            Valore(nudTempoAggiuntivo, _ram.tapparelle[t].tempo_aggiunto_up_dw);
            Valore(nudTempoImpRotazione, _ram.tapparelle[t].tempo_impulso_veneziana);
            Valore(nudNumImpulsiVeneziana, _ram.tapparelle[t].num_impulsi_veneziana);
            GestioneSchedaTapparella();
            _caricamento = false;
        }

        private static void Valore(NumericUpDown nud, decimal valore)
        {
            nud.Value = valore >= nud.Minimum && valore <= nud.Maximum ? valore : nud.Minimum;
        }

        /// <summary>
        /// Shows the settings of the selected kind and mode: the mode combo for the shutter and light kinds, the
        /// travel times for the shutter modes (codes 0 to 5), the venetian rotation pulse and pulse count for the
        /// venetian mode (code 5).
        /// </summary>
        private void GestioneSchedaTapparella()
        {
            int modo = cmbTipoFunzionamento.SelectedIndex;
            bool tapparella = rbTipo_Tapparella.Checked && modo <= 5;
            cmbTipoFunzionamento.Enabled = !rbTipo_Generico.Checked;
            nudTempoSalita.Enabled = nudTempoDiscesa.Enabled = nudTempoAggiuntivo.Enabled = tapparella;
            nudTempoImpRotazione.Enabled = nudNumImpulsiVeneziana.Enabled = tapparella && modo == 5;
        }

        /// <summary>
        /// A field the user changed: marked for a multiple selection's write. A new mode the free terminals cannot
        /// hold (4 for codes 0, 1, 5, 7 and 9, 3 for 2 and 3, 2 for 4, 6 and 8) shows message 30143 and is undone.
        /// </summary>
        private void Campo_Modificato(object sender, EventArgs e)
        {
            if (_caricamento) return;
            if (sender == cmbTipoFunzionamento && cmbTipoFunzionamento.SelectedIndex != _funzionamentoPrec)
            {
                int modo = cmbTipoFunzionamento.SelectedIndex;
                int[] necessari = { 4, 4, 3, 3, 2, 4, 2, 4, 2, 4 };
                if (general.MAX_NUM_TERMINALI_COMMERCIALI - general.NumeroTerminali(_ram, _Cliente) < necessari[modo])
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(30143, _DatiGlobali.StringheGlobali, 100 + modo, true));
                    _caricamento = true;
                    cmbTipoFunzionamento.SelectedIndex = _funzionamentoPrec;
                    _caricamento = false;
                    return;
                }
                _funzionamentoPrec = modo;
            }
            DCampiModificati[((Control)sender).Name] = true;
            GestioneSchedaTapparella();
        }

        /// <summary>
        /// Any exception raised while saving is swallowed, as the other pages do when they are left. A number typed in
        /// a field is taken first: Mono's NumericUpDown keeps it out of Value until the field itself loses the focus.
        /// </summary>
        public void FormToStruct()
        {
            try
            {
                foreach (NumericUpDown nud in new[] { nudTempoSalita, nudTempoDiscesa, nudTempoAggiuntivo, nudTempoImpRotazione, nudNumImpulsiVeneziana })
                    if (decimal.TryParse(nud.Text, out decimal v) && v != nud.Value)
                        nud.Value = Math.Min(Math.Max(v, nud.Minimum), nud.Maximum);
                if (_isMultiPRG)
                    formToStruct_multiprg();
                else
                    formToStruct_prg();
            }
            catch (Exception)
            {
            }
        }

        private void formToStruct_prg()
        {
            byte t = _TAPPARELLE[0];
            _ram.Descrizioni.tapparelle[t].descrizione = tbDescr.Text;
            ScriviTempi(t, true);
            byte nuovo = rbTipo_Generico.Checked ? (byte)255 : (byte)cmbTipoFunzionamento.SelectedIndex;
            // The module's terminals are removed and configured again only when its mode really changes; a generic
            // module is always configured as home automation and taken out of the output scenarios.
            bool modificato = Funzionamento(_ram.tapparelle[t].tapp_options) != nuovo;
            _ram.tapparelle[t].tapp_options.funz_autonomo = !rbTipo_Generico.Checked;
            ImpostaFunzionamento(t, modificato);
            if (rbTipo_Generico.Checked)
                general.EliminaSchedaTapparellaDaScenarioUscite(ref _ram, _Cliente.Firmware, t);
        }

        /// <summary>
        /// Writes only the fields marked in DCampiModificati to every module of the selection. The mode, when the
        /// combo was touched, configures each module's terminals again even if it had that mode.
        /// </summary>
        private void formToStruct_multiprg()
        {
            this.Cursor = Cursors.WaitCursor;
            foreach (byte t in _TAPPARELLE)
            {
                ScriviTempi(t, false);
                if (Modificato(rbTipo_Generico) || Modificato(rbTipo_Tapparella) || Modificato(rbTipo_Luci))
                    _ram.tapparelle[t].tapp_options.funz_autonomo = !rbTipo_Generico.Checked;
                if (Modificato(cmbTipoFunzionamento))
                    ImpostaFunzionamento(t, true);
            }
            this.Cursor = Cursors.Default;
        }

        private bool Modificato(Control c) => DCampiModificati.ContainsKey(c.Name);

        private void ScriviTempi(byte t, bool tutti)
        {
            if (tutti || Modificato(nudTempoSalita)) _ram.tapparelle[t].tempo_salita = Convert.ToUInt32(nudTempoSalita.Value);
            if (tutti || Modificato(nudTempoDiscesa)) _ram.tapparelle[t].tempo_discesa = Convert.ToUInt32(nudTempoDiscesa.Value);
            if (tutti || Modificato(nudTempoAggiuntivo)) _ram.tapparelle[t].tempo_aggiunto_up_dw = Convert.ToUInt32(nudTempoAggiuntivo.Value);
            if (tutti || Modificato(nudTempoImpRotazione)) _ram.tapparelle[t].tempo_impulso_veneziana = Convert.ToUInt32(nudTempoImpRotazione.Value);
            if (tutti || Modificato(nudNumImpulsiVeneziana)) _ram.tapparelle[t].num_impulsi_veneziana = Convert.ToByte(nudNumImpulsiVeneziana.Value);
        }

        /// <summary>
        /// Sets the mode flag of the combo's code on module t, when it is autonomous (shutter or lights), and
        /// configures its terminals: a generic module as home automation; with configura the module's four terminals
        /// are removed first and configured for the mode (the free terminals, counted after the removal, are the
        /// light modes' budget; a light mode they cannot hold leaves the module generic), else they stay.
        /// </summary>
        private void ImpostaFunzionamento(byte t, bool configura)
        {
            if (configura)
                for (short i = 0; i < 4; i++)
                    general.EliminaTerminale(_ram, _myMainForm, _Cliente, _DatiGlobali, general.TrovaIndiceCorrispondente(_Cliente.Firmware, _Cliente.Modello, 4, t, i));

            general.t_tapp_options o = _ram.tapparelle[t].tapp_options;
            int modo = cmbTipoFunzionamento.SelectedIndex;
            o.funz_smart = o.funz_autonomo && modo == 1;
            o.funz_singolo_pulsante = o.funz_autonomo && modo == 2;
            o.funz_singolo_pulsante_long_press = o.funz_autonomo && modo == 3;
            o.funz_senza_pulsanti = o.funz_autonomo && modo == 4;
            o.funz_veneziana = o.funz_autonomo && modo == 5;
            o.funz_1_interruttore_rele = o.funz_autonomo && modo == 6;
            o.funz_1_pulsante_rele = o.funz_autonomo && modo == 7;
            o.funz_2_interruttore_rele = o.funz_autonomo && modo == 8;
            o.funz_2_pulsante_rele = o.funz_autonomo && modo == 9;
            _ram.tapparelle[t].tapp_options = o;

            int liberi = Math.Max(0, general.MAX_NUM_TERMINALI_COMMERCIALI - general.NumeroTerminali(_ram, _Cliente));
            bool ok = true;
            if (!o.funz_autonomo)
                general.ConfiguraTerminali_SchedaDomotica(ref _ram, _DatiGlobali, _Cliente, liberi, t, 4);
            else if (!configura)
                return;
            else if (modo == 2 || modo == 3)
                general.ConfiguraTerminali_SchedaTapparella1Pulsante(ref _ram, _myMainForm, _DatiGlobali, _Cliente, 0, t, 4);
            else if (modo == 4)
                general.ConfiguraTerminali_SchedaTapparellaSenzaPulsanti(ref _ram, _myMainForm, _DatiGlobali, _Cliente, 0, t, 4);
            else if (modo == 6 || modo == 7)
                ok = general.ConfiguraTerminali_PuntoLuceSingolo(ref _ram, _myMainForm, _DatiGlobali, _Cliente, liberi, t, 4);
            else if (modo == 8 || modo == 9)
                ok = general.ConfiguraTerminali_PuntoLuceDoppio(ref _ram, _myMainForm, _DatiGlobali, _Cliente, liberi, t, 4);
            else
                general.ConfiguraTerminali_SchedaTapparella2Pulsanti(ref _ram, _myMainForm, _DatiGlobali, _Cliente, 0, t, 4);
            if (!ok)
                _ram.tapparelle[t].tapp_options = new general.t_tapp_options();
        }

        /// <summary>
        /// The module's wireless enrolment: the page's fields are stored first (a successful enrolment writes the
        /// shutters to the panel) and shown again after it.
        /// </summary>
        private void btnArruolaViaRadio_Click(object sender, EventArgs e)
        {
            FormToStruct();
            using (var myViaRadio = new frmArruolaViaradio_Tapparella(ref _ram, _DatiGlobali, _Cliente, _TAPPARELLE[0], _myMainForm))
                myViaRadio.ShowDialog();
            structToForm_prg();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            _myMainForm.VaiAScheda("TAPPARELLE", "", "", "", "", _sActiveRow);
        }

        private void Living_Tapparella_FormClosing(object sender, FormClosingEventArgs e)
        {
            toolStrip1.Focus();
            FormToStruct();
        }
    }
}
