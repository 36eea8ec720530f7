using System;
using System.Windows.Forms;
using myLib;

namespace Centrale6
{
    public partial class Living_ConfiguraTerminali
    {
        // The page's tabs (Living_ConfiguraTerminali.Campi.cs); for a double terminal its two zones, the tab
        // frmArruolaViaradio selects after enrolling a radio device (tab 1 or 2 of the device's two zones).
        public TabControl tabDOUBLE = new TabControl();
        public TabPage tabZona1 = new TabPage();
        public TabPage tabZona2 = new TabPage();

        /// <summary>
        /// Shows the radio data of the terminal in _ram on the page: the sensor's type (the firmware code in the low
        /// nibble of prg_generic_term.type_amp, which frmArruolaViaradio writes), its sensitivity and the zone's radio
        /// options (bits 5-7 of opzioni, 7 of opzioni1, 1 of opzioni2, as Centrale5's FormToStructViaRadio has them).
        /// </summary>
        public void StructToFormViaradio()
        {
            if (!_Presente) return;
            int fw = _ram.prg_generic_term[_idx].type_amp & 0x0F;
            // The firmware codes frmArruolaViaradio writes for each sensor type: type + 1, the micro reed's 1.
            cmbTipoSensoreWireless.Value = fw == 1 ? (int)general.WLS_ENROLL_T.ENROLL_MICRO_REED_SW : fw == 0 ? 0 : fw - 1;
            nudSensibilitaRadio.Value = Math.Min(nudSensibilitaRadio.Maximum, _ram.prg_generic_term[_idx].sensitivity);
            uceSabRele.Checked = general.IsBitSet(_ram.Zone[_idx].opzioni, 5);
            uceBroadRF.Checked = general.IsBitSet(_ram.Zone[_idx].opzioni, 6);
            uceUsaLedS.Checked = general.IsBitSet(_ram.Zone[_idx].opzioni, 7);
            uceEsclSab.Checked = general.IsBitSet(_ram.Zone[_idx].opzioni1, 7);
            uceEsclSupervisione.Checked = general.IsBitSet(_ram.Zone[_idx].opzioni2, 1);
        }

        // Form -> Struttura: the terminal's kind, then the radio data (whose option bits no option box has).
        public void FormToStruct()
        {
            switch (_TipoTerminale)
            {
                case 1:
                    FormToStructOut(_uscita);
                    break;
                case 2:
                    FormToStructZona(_zona, _idx, true);
                    FormToStructOut(_uscita);
                    break;
                case 3:
                    FormToStructZona(_zona, _idx, true);
                    FormToStructZona(_zona2, _IndiceFisicoDouble, false);
                    break;
                default:
                    FormToStructZona(_zona, _idx, true);
                    break;
            }
            if (_Presente) FormToStructViaRadio();
        }

        private void FormToStructViaRadio()
        {
            int sw = Convert.ToInt32(cmbTipoSensoreWireless.Value);
            general.ImpostaNibble(0, ref _ram.prg_generic_term[_idx].type_amp,
                (byte)(sw == (int)general.WLS_ENROLL_T.ENROLL_MICRO_REED_SW ? 1 : sw == 0 ? 0 : sw + 1));
            _ram.prg_generic_term[_idx].sensitivity = Convert.ToByte(nudSensibilitaRadio.Value);
            _ram.Zone[_idx].opzioni = general.SetBit(_ram.Zone[_idx].opzioni, 5, uceSabRele.Checked);
            _ram.Zone[_idx].opzioni = general.SetBit(_ram.Zone[_idx].opzioni, 6, uceBroadRF.Checked);
            _ram.Zone[_idx].opzioni = general.SetBit(_ram.Zone[_idx].opzioni, 7, uceUsaLedS.Checked);
            _ram.Zone[_idx].opzioni1 = general.SetBit(_ram.Zone[_idx].opzioni1, 7, uceEsclSab.Checked);
            _ram.Zone[_idx].opzioni2 = general.SetBit(_ram.Zone[_idx].opzioni2, 1, uceEsclSupervisione.Checked);
        }

        /// <summary>The radio group's captions and the sensor types a terminal of this kind can enrol (Centrale5's).</summary>
        private void ImpostaLinguaViaRadio()
        {
            var s = _DatiGlobali.StringheGlobali;
            grpViaRadio.Text = StringheFunct.CercaStringa(9429, s, 0);
            btnArruola.Text = StringheFunct.CercaStringa(9423, s, 0);
            var c = cmbTipoSensoreWireless.Items;
            c.Clear();
            c.Add(0, StringheFunct.CercaStringa(9425, s, 100));
            switch (_TipoTerminale)
            {
                case 1:
                case 2:
                    c.Add((int)general.WLS_ENROLL_T.ENROLL_IO_1_SW, StringheFunct.CercaStringa(9425, s, 103));
                    c.Add((int)general.WLS_ENROLL_T.ENROLL_IO_2_SW, StringheFunct.CercaStringa(9425, s, 104));
                    break;
                case 3:
                    c.Add((int)general.WLS_ENROLL_T.ENROLL_SMALL_REED_SW, StringheFunct.CercaStringa(9824, s, 100));
                    c.Add((int)general.WLS_ENROLL_T.ENROLL_CURTAIN_SW, StringheFunct.CercaStringa(9425, s, 109));
                    c.Add((int)general.WLS_ENROLL_T.ENROLL_CURTAIN_DIR_1_SW, StringheFunct.CercaStringa(9425, s, 110));
                    c.Add((int)general.WLS_ENROLL_T.ENROLL_DT_SW, StringheFunct.CercaStringa(9425, s, 111));
                    break;
                default:
                    c.Add((int)general.WLS_ENROLL_T.ENROLL_MICRO_REED_SW, StringheFunct.CercaStringa(30173, s, 100));
                    c.Add((int)general.WLS_ENROLL_T.ENROLL_REED_SW, StringheFunct.CercaStringa(9425, s, 102));
                    c.Add((int)general.WLS_ENROLL_T.ENROLL_IO_1_SW, StringheFunct.CercaStringa(9425, s, 103));
                    c.Add((int)general.WLS_ENROLL_T.ENROLL_IO_2_SW, StringheFunct.CercaStringa(9425, s, 104));
                    c.Add((int)general.WLS_ENROLL_T.ENROLL_ST_SW, StringheFunct.CercaStringa(9425, s, 107));
                    c.Add((int)general.WLS_ENROLL_T.ENROLL_EXT_SW, StringheFunct.CercaStringa(9425, s, 108));
                    c.Add((int)general.WLS_ENROLL_T.ENROLL_SMOKE_SW, StringheFunct.CercaStringa(9425, s, 106));
                    c.Add((int)general.WLS_ENROLL_T.ENROLL_PIR_SW, StringheFunct.CercaStringa(9425, s, 101));
                    break;
            }
            cmbTipoSensoreWireless.Value = 0;
            uceSabRele.Text = StringheFunct.CercaStringa(9426, s, 100);
            uceUsaLedS.Text = StringheFunct.CercaStringa(9426, s, 102);
            uceBroadRF.Text = StringheFunct.CercaStringa(9426, s, 103);
            uceEsclSab.Text = StringheFunct.CercaStringa(9426, s, 104);
            uceEsclSupervisione.Text = StringheFunct.CercaStringa(30076, s, 103);
            uceEsclSupervisione.Visible = general.FirmwareMaggioreDi(_Cliente, "3.0");
        }

        /// <summary>
        /// Enrols the sensor type chosen on the terminal, on the tab shown (frmArruolaViaradio stores what it
        /// enrols through StructToFormViaradio and FormToStruct). The page's fields are stored first, so the
        /// enrolment's own FormToStruct keeps them.
        /// </summary>
        private void btnArruola_Click(object sender, EventArgs e)
        {
            int sw = Convert.ToInt32(cmbTipoSensoreWireless.Value);
            if (sw == 0) return;
            FormToStruct();
            byte tab = (byte)(_TipoTerminale == 3 ? tabDOUBLE.SelectedIndex + 1 : 0);
            using (var arruola = new frmArruolaViaradio(ref _ram, _idx, _DatiGlobali, _Cliente, _ordineDescrizione, _OrdDevice, _NumDevice, _myForm, (byte)sw, this, tab))
                arruola.ShowDialog();
        }
    }
}
