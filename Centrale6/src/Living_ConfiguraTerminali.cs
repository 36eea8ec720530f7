// Centrale6's Living_ConfiguraTerminali (the page of one terminal's configuration), which frmMain opens for ZONA and
// USCITA: the terminal's fields, by its kind, loaded from the solution when the page opens and stored back when it
// is left (Living_ConfiguraUscite's Load/FormClosing), with Centrale5's page methods as the model.
using System;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Living_ConfiguraTerminali : Form
    {
        private general.Tag_RAM_Globale _ram;
        private Int16 _idx;
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private Int16 _ordineDescrizione;
        private Int16 _OrdDevice;
        private Int16 _NumDevice;
        private frmMain _myForm;
        private bool _Presente;
        private string _sWhere;
        private string _sParWhere;
        private string _sActiveRow;
        // Terminali[_idx].tipo_term: 0 zone, 1 output, 2 input/output, 3 double (4 unused, shown as a zone).
        private int _TipoTerminale;
        // The second zone of a double terminal.
        private int _IndiceFisicoDouble;

        /// <summary>
        /// Opens the page for terminal idx. ordineDescrizione, OrdDevice and NumDevice name the device the terminal
        /// belongs to (general.Trova_Device_OrdDevice_Corrispondente); Presente tells whether that device is enrolled.
        /// </summary>
        public Living_ConfiguraTerminali(ref general.Tag_RAM_Globale ram, Int16 idx, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente, Int16 ordineDescrizione, Int16 OrdDevice, Int16 NumDevice, frmMain myForm, bool Presente, string sWhere, string sParWhere, string sActiveRow)
        {
            _ram = ram;
            _idx = idx;
            _DatiGlobali = DatiGlobali;
            _Cliente = Cliente;
            _ordineDescrizione = ordineDescrizione;
            _OrdDevice = OrdDevice;
            _NumDevice = NumDevice;
            _myForm = myForm;
            _Presente = Presente;
            _sWhere = sWhere;
            _sParWhere = sParWhere;
            _sActiveRow = sActiveRow;
            _TipoTerminale = _ram.Terminali[_idx].tipo_term;
            _IndiceFisicoDouble = _idx + general.MAX_NUM_TERMINALI_LOGICI;
            InitializeComponent();
            toolStrip1.BackColor = System.Drawing.Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
        }

        private void Living_ConfiguraTerminali_Load(object sender, EventArgs e)
        {
            ImpostaLingua();
            StructToForm();
        }

        private void Living_ConfiguraTerminali_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Focus off the editors first, so the one being edited commits its value.
            toolStrip1.Focus();
            FormToStruct();
        }

        /// <summary>Back to the page the terminal was opened from (_sWhere: Z zones, O outputs, T terminals, E an event).</summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            if (_sWhere == "Z")
                _myForm.VaiAScheda("ZONE", "", "", "", "", _sActiveRow);
            else if (_sWhere == "O")
                _myForm.VaiAScheda("USCITE", "", "", "", "", _sActiveRow);
            else if (_sWhere == "T")
                _myForm.VaiAScheda("TERMINALI", "", "", "", "", "");
            else if (_sWhere == "E")
                _myForm.VaiAScheda("EVENTO", _sParWhere, "", "", "", _sActiveRow);
        }

        /// <summary>The captions and lists of the page (Centrale5's ImpostaLingua*).</summary>
        private void ImpostaLingua()
        {
            var s = _DatiGlobali.StringheGlobali;
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(30036, s, 100);
            tabZona1.Text = _TipoTerminale == 2 ? myLib.StringheFunct.CercaStringa(9315, s, 100) : _ram.Descrizioni.fisici[_idx].descrizione.Trim();
            tabZona2.Text = _TipoTerminale == 2 ? myLib.StringheFunct.CercaStringa(9315, s, 101) : _ram.Descrizioni.fisici[_idx].descrizione.Trim() + "D";
            foreach (var c in new[] { _zona, _zona2 })
            {
                if (c == null) continue;
                CaricaCombo("TIPOZONA", c.cmbTipo);
                c.GrpAree.Text = myLib.StringheFunct.CercaStringa(9001, s, 101);
                foreach (CheckBox a in c.GrpAree.Controls)
                    a.Text = _ram.Descrizioni.aree[Convert.ToByte(a.Tag)].descrizione;
                c.GrpOpzioni.Text = myLib.StringheFunct.CercaStringa(9045, s, 0);
                foreach (CheckBox o in c.GrpOpzioni.Controls)
                    o.Text = Convert.ToByte(o.Tag) == 12 ? myLib.StringheFunct.CercaStringa(30125, s, 100)
                        : myLib.StringheFunct.CercaStringa(9065, s, (ushort)(100 + Convert.ToByte(o.Tag)));
                if (c.cmbTapp == null) continue;
                CaricaCombo("BILANCIAMENTO", c.cmbBilanciamento);
                CaricaCombo("TAPPIN", c.cmbTapp);
                CaricaCombo("UDMMISE", c.cmbUdmTempo);
                CaricaCombo("UDMDURATA", c.cmbUdmDurata);
                CaricaCombo("TERMO", c.cmbTermostatoAss);
                CaricaCombo("USCITEUPDW", c.cmbUscitaUpDownDimmer);
            }
            if (_uscita != null)
            {
                _uscita.GrpOpzioni.Text = myLib.StringheFunct.CercaStringa(9314, s, 0);
                CaricaCombo("UDMMISE", _uscita.cmbUdmTempoMono);
                CaricaCombo("ICON", _uscita.cmbIcona_ON);
                CaricaCombo("ICON", _uscita.cmbIcona_OFF);
                CaricaCombo("TIPOUT", _uscita.cmbTipoUscita);
            }
            if (_Presente) ImpostaLinguaViaRadio();
        }
    }
}
