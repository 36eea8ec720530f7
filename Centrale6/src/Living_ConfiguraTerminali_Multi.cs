// Centrale6's Living_ConfiguraTerminali_Multi: the page of several zones at once ("ZONA_M", the Zone page's
// selection). As Living_ConfiguraUscite_Multi does for outputs, it starts blank and, when it is left, writes to each
// selected zone only the fields changed on it (DCampiModificati). What each field is and how it is stored: Centrale5's
// first-commit Living_ConfiguraTerminali_Multi (FormToStruct), on Centrale6's t_prg_zones, t_prg_terminals and
// pulse_settings_t; the lists are the Zone page's (Living_Zone GetTipoZona, GetBilanciamento, GetTappIn, GetUDM*).
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using myLib;

namespace Centrale6
{
    public partial class Living_ConfiguraTerminali_Multi : Form
    {
        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private frmMain _myForm;
        private string _sWhere;

        // The controls whose value the user changed, by name: FormToStruct writes only those, so every selected zone
        // keeps its own value for the rest.
        private Dictionary<string, bool> DCampiModificati = new Dictionary<string, bool>();
        // False while the page fills its controls, whose change events then mark nothing.
        private bool _bCaricato = false;

        // The pulse type of the curtain PIR (GetTappIn's 0x0C): its time, pulses and duration are pulse_settings'
        // block time, hysteresis and block threshold.
        private const byte TIPO_PIR_TENDA = 0x0C;

        /// <summary>
        /// Opens the page for the zones that sWhere selects: their indexes (the Zone page's _ID) joined by '#', e.g.
        /// "3#5#"; from MAX_NUM_TERMINALI_LOGICI up the second zone of a double terminal.
        /// </summary>
        public Living_ConfiguraTerminali_Multi(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente, frmMain myForm, string sWhere)
        {
            InitializeComponent();
            toolStrip1.BackColor = System.Drawing.Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _Cliente = Cliente;
            _myForm = myForm;
            _sWhere = sWhere;

            DCampiModificati.Clear();
            foreach (Control o in Campi())
            {
                DCampiModificati.Add(o.Name, false);
            }
        }

        private IEnumerable<Control> Campi()
        {
            foreach (Control o in pnlCampi.Controls)
                if (!(o is Label)) yield return o;
            foreach (Control o in GrpSoglie.Controls)
                if (!(o is Label)) yield return o;
            foreach (Control o in GrpAreeZona.Controls)
                yield return o;
        }

        private void Living_ConfiguraTerminali_Multi_Load(object sender, EventArgs e)
        {
            ImpostaLingua();
            Inizializza();
            StructToForm();
            _bCaricato = true;
        }

        #region Liste (as the Zone page's)

        private ValueList Lista(int stringa, int quanti)
        {
            ValueList tl = new ValueList();
            for (byte b = 0; b < quanti; b++)
                tl.ValueListItems.Add(b, StringheFunct.CercaStringa(stringa, _DatiGlobali.StringheGlobali, (ushort)(100 + b), true));
            return tl;
        }

        private ValueList GetTappIn()
        {
            ValueList td = new ValueList();
            td.ValueListItems.Add((byte)0x00, StringheFunct.CercaStringa(9306, _DatiGlobali.StringheGlobali, 100, true));
            td.ValueListItems.Add((byte)0x01, StringheFunct.CercaStringa(9306, _DatiGlobali.StringheGlobali, 101, true));
            td.ValueListItems.Add((byte)0x02, StringheFunct.CercaStringa(9306, _DatiGlobali.StringheGlobali, 102, true));
            td.ValueListItems.Add((byte)0x03, StringheFunct.CercaStringa(30140, _DatiGlobali.StringheGlobali, 100, true));
            td.ValueListItems.Add((byte)0x0C, StringheFunct.CercaStringa(30149, _DatiGlobali.StringheGlobali, 105, true));
            td.ValueListItems.Add((byte)0x0D, StringheFunct.CercaStringa(30173, _DatiGlobali.StringheGlobali, 101, true));
            td.ValueListItems.Add((byte)0x0E, StringheFunct.CercaStringa(30173, _DatiGlobali.StringheGlobali, 102, true));
            td.ValueListItems.Add((byte)0x0F, StringheFunct.CercaStringa(30173, _DatiGlobali.StringheGlobali, 103, true));
            td.ValueListItems.Add((byte)0x10, StringheFunct.CercaStringa(30187, _DatiGlobali.StringheGlobali, 0, true));
            return td;
        }

        #endregion

        private void Inizializza()
        {
            cmbTipoZona.ValueList = Lista(9064, 11);            // GetTipoZona
            cmbBilanciamentoZona.ValueList = Lista(9073, 7);    // GetBilanciamento
            cmbTappZona.ValueList = GetTappIn();
            cmbUdmTempoZona.ValueList = Lista(9307, 2);         // GetUDMMISE
            cmbUdmDurataZona.ValueList = Lista(9873, 2);        // GetUDMDurataZonaGenerica
        }

        public void ImpostaLingua()
        {
            toolStripButton1.Text = StringheFunct.CercaStringa(30036, _DatiGlobali.StringheGlobali, 100, true);
            toolStripButton1.ToolTipText = toolStripButton1.Text;

            lblTipoZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 111, true);
            lblBilanciamentoZona.Text = StringheFunct.CercaStringa(9072, _DatiGlobali.StringheGlobali, 0, true);
            lblTappZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 101, true);
            lblTempoZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 100, true);
            lblDurataZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 102, true);
            lblImpulsiZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 103, true);
            GrpSoglie.Text = StringheFunct.CercaStringa(9072, _DatiGlobali.StringheGlobali, 0, true) + " (0.1 k ohm)";

            // The areas as the Zone page shows them: the first ten, under their names.
            GrpAreeZona.Text = StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 101, true);
            for (int i = 0; i < GrpAreeZona.Controls.Count; i++)
            {
                Control c = GrpAreeZona.Controls[i];
                c.Text = _ram.Descrizioni.aree[Convert.ToInt32(c.Tag)].descrizione;
            }
        }

        /// <summary>
        /// Neutral values, not those of one zone: the selected zones can differ from one another.
        /// </summary>
        public void StructToForm()
        {
            cmbTipoZona.SelectedIndex = -1;
            cmbBilanciamentoZona.SelectedIndex = -1;
            cmbTappZona.SelectedIndex = -1;
            cmbUdmTempoZona.SelectedIndex = -1;
            cmbUdmDurataZona.SelectedIndex = -1;
            nudTempoZona.Text = "";
            nudDurataZona.Text = "";
            nudImpulsiZona.Text = "";
            foreach (Control c in GrpSoglie.Controls)
                if (c is NumericUpDown) c.Text = "";
            foreach (Control c in GrpAreeZona.Controls)
                ((UltraCheckEditor)c).Checked = false;
        }

        /// <summary>
        /// Writes the changed fields to each selected zone. The second zone of a double terminal has its type and
        /// areas only (the Zone page shows "-" for the rest of its row), so the terminal's fields go to the first.
        /// </summary>
        public void FormToStruct()
        {
            string[] stringhe = _sWhere.Split('#');
            for (int i = 0; i < stringhe.Length; i++)
            {
                if (stringhe[i] == "") continue;
                short zona = Convert.ToInt16(stringhe[i]);

                if (DCampiModificati[cmbTipoZona.Name] && cmbTipoZona.Value != null)
                {
                    _ram.Zone[zona].tipo_zona = Convert.ToByte(cmbTipoZona.Value);
                }

                foreach (Control c in GrpAreeZona.Controls)
                {
                    if (DCampiModificati[c.Name])
                    {
                        _ram.Zone[zona].Aree = myLib.general.SetBit32(_ram.Zone[zona].Aree, Convert.ToByte(c.Tag), ((UltraCheckEditor)c).Checked);
                    }
                }

                if (zona >= general.MAX_NUM_TERMINALI_LOGICI) continue;

                if (DCampiModificati[cmbBilanciamentoZona.Name] && cmbBilanciamentoZona.Value != null)
                {
                    _ram.Terminali[zona].bilanciamento = Convert.ToByte(cmbBilanciamentoZona.Value);
                }

                if (DCampiModificati[cmbTappZona.Name] && cmbTappZona.Value != null)
                {
                    _ram.pulse_settings[zona].tipo_terminale = Convert.ToByte(cmbTappZona.Value);
                }
                // The zone's own pulse type (the one just set, or the one it had) says where its values go.
                byte tipo = _ram.pulse_settings[zona].tipo_terminale;

                // Bit 7 of sensibilita is the time's unit and its low bits the time (the Zone page's _UDM_TEMPO and
                // _TEMPO), so each is written without the other.
                if (DCampiModificati[nudTempoZona.Name])
                {
                    if (tipo == TIPO_PIR_TENDA)
                        _ram.pulse_settings[zona].tempo_blocco = Convert.ToUInt16(nudTempoZona.Value);
                    else
                        _ram.Zone[zona].sensibilita = (byte)((_ram.Zone[zona].sensibilita & 0x80) | Convert.ToByte(nudTempoZona.Value));
                }
                if (DCampiModificati[cmbUdmTempoZona.Name] && cmbUdmTempoZona.SelectedIndex >= 0)
                {
                    _ram.Zone[zona].sensibilita = myLib.general.SetBit(_ram.Zone[zona].sensibilita, 7, cmbUdmTempoZona.SelectedIndex == 1);
                }

                if (DCampiModificati[nudImpulsiZona.Name])
                {
                    if (tipo == TIPO_PIR_TENDA)
                        _ram.pulse_settings[zona].isteresi = Convert.ToUInt16(nudImpulsiZona.Value);
                    else
                        _ram.Zone[zona].impulsi = Convert.ToByte(nudImpulsiZona.Value);
                }

                // The duration's unit is bit 7 of durata for the push button (type 0) only; the others hold the
                // whole byte (the Zone page's _DURATA_SENS and _UDM_DURATA_SENS).
                if (DCampiModificati[nudDurataZona.Name])
                {
                    if (tipo == TIPO_PIR_TENDA)
                        _ram.pulse_settings[zona].soglia_blocco = (float)nudDurataZona.Value;
                    else if (tipo == 0)
                        _ram.Zone[zona].durata = (byte)((_ram.Zone[zona].durata & 0x80) | Convert.ToByte(nudDurataZona.Value));
                    else
                        _ram.Zone[zona].durata = Convert.ToByte(nudDurataZona.Value);
                }
                if (DCampiModificati[cmbUdmDurataZona.Name] && cmbUdmDurataZona.SelectedIndex >= 0 && tipo == 0)
                {
                    _ram.Zone[zona].durata = myLib.general.SetBit(_ram.Zone[zona].durata, 7, cmbUdmDurataZona.SelectedIndex == 1);
                }

                // The thresholds as stored, in tenths of k ohm (16, 56, 91, 125, 180 as the device wizards set them).
                foreach (Control c in GrpSoglie.Controls)
                {
                    if (c is NumericUpDown && DCampiModificati[c.Name])
                    {
                        _ram.Terminali[zona].soglie[Convert.ToInt32(c.Tag)] = Convert.ToByte(((NumericUpDown)c).Value);
                    }
                }
            }
        }

        private void campoform_ValueChanged(object sender, EventArgs e)
        {
            if (_bCaricato) DCampiModificati[((Control)sender).Name] = true;
        }

        private void cmbTappZona_ValueChanged(object sender, EventArgs e)
        {
            // The curtain PIR's block threshold has one decimal.
            nudDurataZona.DecimalPlaces = Convert.ToInt32(cmbTappZona.Value) == TIPO_PIR_TENDA ? 1 : 0;
            campoform_ValueChanged(sender, e);
        }

        private void Living_ConfiguraTerminali_Multi_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Focus leaves the editors first, so a value still being typed counts.
            toolStrip1.Focus();
            FormToStruct();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            _myForm.VaiAScheda("ZONE", "", "", "", "", "");
        }
    }
}
