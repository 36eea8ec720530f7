using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Centrale6
{
    public partial class Living_Sirena
    {
        /// <summary>
        /// Fills a combo of the siren page with the values its program byte holds: the ranges are the masks that
        /// StructToFormPrgSirena_* read the bytes with (e.g. the wired flash count is byte 5 &amp; 0x07, so 0-7).
        /// The captions of the options are in no code: each option shows its number (placeholder data).
        /// </summary>
        private void CaricaCombo(string mode, ref UltraComboEditor cmb, int sel)
        {
            int max;
            switch (mode)
            {
                case "TIPOSIRENA": max = 4; break;          // 0 wired, 1-3 wireless, 4 DS100 wired (StructToFormPrgSirena)
                case "SUONO":
                case "SUONOVR":
                case "SUONOVRDS100": max = 0x0F; break;     // byte 3 & 0x0F
                case "DUSIR":
                case "LAMPE": max = 0x07; break;            // bytes 4 and 5 & 0x07
                case "OFAUL":
                case "OTAMP":
                case "LAMPEVR":
                case "LAMPEVRDSEMPL":
                case "MODE":
                case "MODEDS100": max = 0x03; break;        // two-bit fields
                default: return;
            }
            cmb.Items.Clear();
            for (int i = 0; i <= max; i++)
                cmb.Items.Add((byte)i, i.ToString());
            cmb.Value = (byte)sel;
        }

        /// <summary>
        /// Shows the siren _SIR[0]: its description, its type (SireneViaRadio[].tipo, which the remove button
        /// resets together with cmbTipoSirena), its program and its LED settings.
        /// </summary>
        private void StructToForm()
        {
            tbDescr.Text = _ram.Descrizioni.sirene[_SIR[0]].descrizione;
            cmbTipoSirena.Value = _ram.SireneViaRadio[_SIR[0]].tipo;
            StructToFormPrgSirena();
            StructToFormLed();
        }

        /// <summary>Mirror of StructToForm.</summary>
        private void FormToStruct()
        {
            _ram.Descrizioni.sirene[_SIR[0]].descrizione = tbDescr.Text;
            _ram.SireneViaRadio[_SIR[0]].tipo = Convert.ToByte(cmbTipoSirena.Value);
            FormToStructPrgSirena();
            FormToStructLed();
        }

        private void Living_Sirene_Load(object sender, EventArgs e)
        {
            StructToForm();
        }

        private void Living_Sirene_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Moving the focus commits the editor being edited before the form is copied.
            toolStrip1.Focus();
            FormToStruct();
        }

        /// <summary>
        /// A new type shows its program page: the parameter tab of the type, as btnArruolaViaRadio_Click
        /// switches them (0 wired and 4 DS100 wired on tcParametri, 1-3 on the radio tabs).
        /// </summary>
        private void cmbTipoSirena_ValueChanged(object sender, EventArgs e)
        {
            byte tipo = Convert.ToByte(cmbTipoSirena.Value);
            tcParametri.Visible = tipo == 0 || tipo == 4;
            tcParametriVR.Visible = tipo == 1;
            tcParametriVR_Smarty.Visible = tipo == 2;
            tcParametriVR_DS100.Visible = tipo == 3;
            StructToFormPrgSirena();
        }

        /// <summary>
        /// The siren test ends at dtStartTest (started by the start buttons for bSecondiTest seconds): the page
        /// then goes back to the stopped state, as the stop branch of btnStartStop1_Click leaves it.
        /// </summary>
        private void timerDurataTest_Tick(object sender, EventArgs e)
        {
            if (DateTime.Now < dtStartTest)
                return;
            timerDurataTest.Stop();
            timerDurataTest.Enabled = false;
            timer1.Stop();
            timer1.Enabled = false;
            lblTermineTest.Visible = false;
            lblTermineTest_Smarty.Visible = false;
            lblTermineTest_DS100VR.Visible = false;
            btnStart1.Visible = true;
            btnStop1.Visible = false;
            btnStart1_Smarty.Visible = true;
            btnStop1_Smarty.Visible = false;
            btnStart1_DS100VR.Visible = true;
            btnStop1_DS100VR.Visible = false;
        }

        /// <summary>Reads this siren from the panel (tool tip 9092, "Scarica dati"), as Living_Sirene's Leggi.</summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Comm comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (!comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                    return;
                if (comm.LeggiDescrizioniSirene(ref _ram, _SIR[0], ref toolStripProgressBar1))
                {
                    comm.LeggiPrgSirena(ref _ram, _SIR[0], ref toolStripProgressBar1);
                    comm.LeggiPrgSirena_VR(ref _ram, _SIR[0], ref toolStripProgressBar1);
                    comm.LeggiPrgSirena_VR_DS100(ref _ram, _SIR[0], ref toolStripProgressBar1);
                }
                StructToForm();
            }
            finally
            {
                comm.ChiudiConnessione();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>Writes this siren to the panel (tool tip 9093, "Invia dati") in programming mode, as Living_Sirene's Scrivi.</summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Comm comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
            this.Cursor = Cursors.WaitCursor;
            try
            {
                toolStrip1.Focus();
                FormToStruct();
                if (!comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                    return;
                comm.Programmazione_ON_OFF("ON");
                bool ok = comm.ScriviDescrizioniSirene(ref _ram, _SIR[0], ref toolStripProgressBar1);
                switch (Convert.ToByte(cmbTipoSirena.Value))
                {
                    case 0: ok &= comm.ScriviPrgSirena(_ram, _SIR[0], ref toolStripProgressBar1); break;
                    case 1:
                    case 2: ok &= comm.ScriviPrgSirena_VR(_ram, _SIR[0], ref toolStripProgressBar1); break;
                    default: ok &= comm.ScriviPrgSirena_VR_DS100(_ram, _SIR[0], ref toolStripProgressBar1); break;
                }
                if (ok)
                    comm.Programmazione_ON_OFF("OFF");
            }
            finally
            {
                comm.ChiudiConnessione();
                this.Cursor = Cursors.Default;
            }
        }

        // Like Living_Sirene's and Living_SensoreVideo's toolStripButton3, it does nothing.
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>Back to the list the page came from, as the other device pages' toolStripButton4.</summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            if (_sWhere == "PRJ")
                _myMainForm.VaiAScheda("TERMINALI", "", "", "", "", "");
            else
                _myMainForm.VaiAScheda("SIRENE", "", "", "", "", _sActiveRow);
        }

        /// <summary>The nearest lower siren present in DevPresenti.Sirene, as Living_NVR's and Living_Espansione's toolStripButton5.</summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            for (int i = _SIR[0] - 1; i >= 0; i--)
            {
                if (myLib.general.IsBitSet16(_ram.DevPresenti.Sirene, Convert.ToByte(i)))
                {
                    FormToStruct();
                    if (_sActiveRow != "" && _sActiveRow != "0")
                        _sActiveRow = (Convert.ToInt32(_sActiveRow) - 1).ToString();
                    _SIR[0] = Convert.ToByte(i);
                    StructToForm();
                    return;
                }
            }
        }

        /// <summary>Opens the events assigned to this siren (caption 9001/108, the title of frmEventiassSirena).</summary>
        private void btnEventi_Click(object sender, EventArgs e)
        {
            frmEventiassSirena f = new frmEventiassSirena(ref _ram, ref _DatiGlobali, ref _Cliente, _SIR[0]);
            f.ShowDialog();
        }
    }
}
