// Living_ConfiguraTerminali: the terminal between the solution (_ram) and the page, for each kind. FormToStruct*
// are Centrale5's FormToStructZona/Out/IO/Double (Centrale5/src/Living_ConfiguraTerminali.FormToStructZona.cs, .FormToStructViaRadio.cs) on
// Centrale6's structures, which have the same names; StructToForm* load the same fields the other way.
using System;
using myLib;

namespace Centrale6
{
    public partial class Living_ConfiguraTerminali
    {
        public void StructToForm()
        {
            if (_zona != null) StructToFormZona(_zona, _idx, true);
            if (_zona2 != null) StructToFormZona(_zona2, _IndiceFisicoDouble, false);
            if (_uscita != null) StructToFormOut(_uscita);
            if (_Presente) StructToFormViaradio();
        }

        private void StructToFormZona(CampiZona c, int i, bool primo)
        {
            c.txtDescrizione.Text = _ram.Descrizioni.logici[i].descrizione.Trim();
            c.txtContactID.Text = _ram.VettoreContactIDTerminaliFisici[primo ? i : general.MAX_NUM_TERMINALI_FISICI + _idx].ToString();
            foreach (System.Windows.Forms.CheckBox a in c.GrpAree.Controls)
                a.Checked = general.IsBitSet32(_ram.Zone[i].Aree, Convert.ToByte(a.Tag));
            foreach (System.Windows.Forms.CheckBox o in c.GrpOpzioni.Controls)
                o.Checked = OpzioneZona(_ram.Zone[i], Convert.ToByte(o.Tag));
            c.cmbTipo.Value = (int)_ram.Zone[i].tipo_zona;
            c.uceCicliIllimitati.Checked = _ram.Zone[i].cicli == 15;
            Imposta(c.nudCicli, c.uceCicliIllimitati.Checked ? 0 : _ram.Zone[i].cicli);
            if (!primo) return;

            c.cmbBilanciamento.Value = (int)_ram.Terminali[i].bilanciamento;
            int tipo = _ram.pulse_settings[i].tipo_terminale;
            c.cmbTapp.Value = tipo;
            ConfiguraTempoImpulsiDurata(c);
            c.cmbTermostatoAss.Value = 65535;
            for (int d = 0; d < _ram.prg_ntc.Length; d++)
                if (_ram.prg_ntc[d] == i) { c.cmbTermostatoAss.Value = d; break; }
            c.cmbUscitaUpDownDimmer.Value = (int)_ram.up_dw_dimmer[i].quale_uscita;
            if (tipo == 12)
            {
                Imposta(c.nudTempo, _ram.pulse_settings[i].tempo_blocco);
                Imposta(c.nudImpulsi, _ram.pulse_settings[i].isteresi);
                Imposta(c.nudDurata, (decimal)_ram.pulse_settings[i].soglia_blocco);
            }
            else
            {
                // Bit 7 of sensibilita is the time's unit and, for type 0, bit 7 of durata the duration's: the Zone
                // page's _TEMPO/_UDM_TEMPO and _DURATA_SENS/_UDM_DURATA_SENS cells.
                Imposta(c.nudTempo, _ram.Zone[i].sensibilita & 0x7F);
                c.cmbUdmTempo.Value = general.IsBitSet(_ram.Zone[i].sensibilita, 7) ? 1 : 0;
                Imposta(c.nudImpulsi, _ram.Zone[i].impulsi);
                Imposta(c.nudDurata, tipo == 0 ? _ram.Zone[i].durata & 0x7F : _ram.Zone[i].durata);
                c.cmbUdmDurata.Value = tipo == 0 && general.IsBitSet(_ram.Zone[i].durata, 7) ? 1 : 0;
            }
            for (int k = 0; k < 5; k++)
                Imposta(c.nudSoglie[k], _ram.Terminali[i].soglie[k] / 10m);
        }

        // Tags 0-4 are bits 0-4 of opzioni, tag 12 bit 2 of opzioni2, the other tags from 5 bit (tag - 5) of opzioni1.
        private static bool OpzioneZona(general.t_prg_zones z, byte tag)
        {
            if (tag == 12) return general.IsBitSet(z.opzioni2, 2);
            return tag >= 5 ? general.IsBitSet(z.opzioni1, (byte)(tag - 5)) : general.IsBitSet(z.opzioni, tag);
        }

        private static void Imposta(System.Windows.Forms.NumericUpDown n, decimal v)
        {
            n.Value = Math.Max(n.Minimum, Math.Min(n.Maximum, v));
        }

        /// <summary>
        /// Shows the fields the terminal's input type uses (ConfiguraTempoImpulsiDurata of Centrale5): type 1 has no
        /// duration, type 2 no duration unit, type 12 (a thermal probe) its probe and a threshold with a decimal,
        /// types 13-15 (the shutter's inputs) the output they drive and no time, pulses or duration.
        /// </summary>
        private void ConfiguraTempoImpulsiDurata(CampiZona c)
        {
            int tipo = Convert.ToInt32(c.cmbTapp.Value);
            bool tapparella = tipo >= 13 && tipo <= 15;
            c.lblTempo.Visible = c.nudTempo.Visible = c.lblImpulsi.Visible = c.nudImpulsi.Visible = !tapparella;
            c.cmbUdmTempo.Visible = !tapparella && tipo != 12;
            c.lblDurata.Visible = c.nudDurata.Visible = !tapparella && tipo != 1;
            c.cmbUdmDurata.Visible = tipo == 0;
            c.lblTermostatoAss.Visible = c.cmbTermostatoAss.Visible = tipo == 12;
            c.lblUscitaUpDownDimmer.Visible = c.cmbUscitaUpDownDimmer.Visible = tapparella;
            c.nudDurata.DecimalPlaces = tipo == 12 ? 1 : 0;
            c.nudTempo.Maximum = tipo == 12 ? 65535 : 127;
            c.nudImpulsi.Maximum = tipo == 12 ? 65535 : 255;
        }

        /// <summary>Copies the zone at i (the first zone of its terminal when primo) from the page into _ram.</summary>
        private void FormToStructZona(CampiZona c, int i, bool primo)
        {
            // The voice message follows a changed description (zones below 100 have one).
            if (primo && i < 100 && c.txtDescrizione.Text.Trim() != _ram.Descrizioni.logici[i].descrizione.Trim())
                _ram.MessaggiVocali.messaggi[general.DeterminaOrdinaleMsg(34) + i].TTS = c.txtDescrizione.Text.Trim();
            _ram.Descrizioni.logici[i].descrizione = c.txtDescrizione.Text.Trim();
            if (c.txtContactID.Text == "") c.txtContactID.Text = "0";
            _ram.VettoreContactIDTerminaliFisici[primo ? i : general.MAX_NUM_TERMINALI_FISICI + _idx] = Convert.ToUInt16(c.txtContactID.Text);

            foreach (System.Windows.Forms.CheckBox a in c.GrpAree.Controls)
                _ram.Zone[i].Aree = general.SetBit32(_ram.Zone[i].Aree, Convert.ToByte(a.Tag), a.Checked);
            foreach (System.Windows.Forms.CheckBox o in c.GrpOpzioni.Controls)
            {
                byte tag = Convert.ToByte(o.Tag);
                if (tag == 12)
                    _ram.Zone[i].opzioni2 = general.SetBit(_ram.Zone[i].opzioni2, 2, o.Checked);
                else if (tag >= 5)
                    _ram.Zone[i].opzioni1 = general.SetBit(_ram.Zone[i].opzioni1, (byte)(tag - 5), o.Checked);
                else
                    _ram.Zone[i].opzioni = general.SetBit(_ram.Zone[i].opzioni, tag, o.Checked);
            }
            _ram.Zone[i].tipo_zona = Convert.ToByte(c.cmbTipo.Value);
            // 15 is unlimited cycles.
            _ram.Zone[i].cicli = c.uceCicliIllimitati.Checked ? (byte)15 : Convert.ToByte(c.nudCicli.Value);
            if (!primo) return;

            _ram.Terminali[i].bilanciamento = Convert.ToByte(c.cmbBilanciamento.Value);
            int tipo = Convert.ToInt32(c.cmbTapp.Value);
            _ram.pulse_settings[i].tipo_terminale = (byte)tipo;

            // A probe linked to this terminal is freed (65535) before the type's own link is set again.
            for (var d = 0; d < _ram.prg_ntc.Length; d++)
                if (_ram.prg_ntc[d] == i)
                {
                    _ram.prg_ntc[d] = 65535;
                    general.InizializzaSondaTermica(d - general.MAX_NUM_TASTIERE_EVENTI, ref _ram.Descrizioni, _DatiGlobali);
                    break;
                }
            _ram.up_dw_dimmer[i].quale_uscita = 65535;
            switch (tipo)
            {
                // A thermal probe: the time, pulses and duration fields are its block time, hysteresis and threshold.
                case 12:
                    _ram.pulse_settings[i].tempo_blocco = Convert.ToUInt16(c.nudTempo.Value);
                    _ram.pulse_settings[i].isteresi = Convert.ToUInt16(c.nudImpulsi.Value);
                    _ram.pulse_settings[i].soglia_blocco = (float)c.nudDurata.Value;
                    int sonda = Convert.ToInt32(c.cmbTermostatoAss.Value);
                    if (sonda != 65535)
                    {
                        _ram.prg_ntc[sonda] = Convert.ToUInt16(i);
                        _ram.Descrizioni.sondatermica[sonda - general.MAX_NUM_TASTIERE_EVENTI].descrizione = c.txtDescrizione.Text.Trim();
                    }
                    break;
                case 13:
                case 14:
                case 15:
                    _ram.up_dw_dimmer[i].quale_uscita = Convert.ToUInt16(c.cmbUscitaUpDownDimmer.Value);
                    break;
                default:
                    // Bit 7 of sensibilita carries the time's unit and, for type 0, bit 7 of durata the duration's.
                    _ram.Zone[i].sensibilita = general.SetBit(Convert.ToByte(c.nudTempo.Value), 7, Convert.ToInt32(c.cmbUdmTempo.Value) != 0);
                    _ram.Zone[i].impulsi = Convert.ToByte(c.nudImpulsi.Value);
                    _ram.Zone[i].durata = Convert.ToByte(c.nudDurata.Value);
                    if (tipo == 0)
                        _ram.Zone[i].durata = general.SetBit(_ram.Zone[i].durata, 7, Convert.ToInt32(c.cmbUdmDurata.Value) != 0);
                    break;
            }
            // Thresholds in tenths: 2.5 is stored as 25.
            for (int k = 0; k < 5; k++)
                _ram.Terminali[i].soglie[k] = Convert.ToByte(c.nudSoglie[k].Value * 10);
        }

        private void StructToFormOut(CampiUscita c)
        {
            if (c.txtDescrizione != null) c.txtDescrizione.Text = _ram.Descrizioni.logici[_idx].descrizione.Trim();
            foreach (System.Windows.Forms.Control o in c.GrpOpzioni.Controls)
                if (o.Tag != null)
                    ((System.Windows.Forms.CheckBox)o).Checked = general.IsBitSet(_ram.Terminali[_idx].opt_out.opzioni, Convert.ToByte(o.Tag));
            c.chkAltreOpzioni.Checked = general.IsBitSet(_ram.VettoreAltreOpzioniUscite[_idx], 0);
            c.chkInterblocco.Checked = general.IsBitSet(_ram.VettoreAltreOpzioniUscite[_idx], 1);
            c.cmbIcona_ON.Value = (int)_ram.VettoreIconeUscite_ON[_idx];
            c.cmbIcona_OFF.Value = (int)_ram.VettoreIconeUscite_OFF[_idx];
            // Bit 7 of tempo_mono is the unit, bits 0-6 the count.
            c.cmbUdmTempoMono.Value = general.IsBitSet(_ram.Terminali[_idx].tempo_mono, 7) ? 1 : 0;
            Imposta(c.nudMonostabile, _ram.Terminali[_idx].tempo_mono & 0x7F);
            Imposta(c.nudMonostabile_300, _ram.Terminali[_idx].tempo_mono_300);
            c.cmbTipoUscita.Value = (int)_ram.tipizzazioni_terminale[_idx].tipo_uscita;
            c.chkEnableOutCloud_ON.Checked = general.IsBitSet_Array(_ram.ena_dis_out_cloud.ena_out_cloud, _idx);
            c.chkEnableOutCloud_OFF.Checked = general.IsBitSet_Array(_ram.ena_dis_out_cloud.dis_out_cloud, _idx);
        }

        /// <summary>Copies the output (of an output or input/output terminal) from the page into _ram.</summary>
        private void FormToStructOut(CampiUscita c)
        {
            if (c.txtDescrizione != null) _ram.Descrizioni.logici[_idx].descrizione = c.txtDescrizione.Text.Trim();
            // Rebuilt from the tagged boxes; bits without a box end cleared.
            _ram.Terminali[_idx].opt_out.opzioni = 0;
            foreach (System.Windows.Forms.Control o in c.GrpOpzioni.Controls)
                if (o.Tag != null)
                    _ram.Terminali[_idx].opt_out.opzioni = general.SetBit(_ram.Terminali[_idx].opt_out.opzioni, Convert.ToByte(o.Tag), ((System.Windows.Forms.CheckBox)o).Checked);
            _ram.VettoreAltreOpzioniUscite[_idx] = general.SetBit(general.SetBit(0, 0, c.chkAltreOpzioni.Checked), 1, c.chkInterblocco.Checked);
            // Terminal 0 or 2 of its device shares the interlock with the next terminal when that one is an output.
            if (_NumDevice == 0 || _NumDevice == 2)
            {
                int collegata = _idx + 1;
                if (_ram.Terminali[collegata].tipo_term == 1 || _ram.Terminali[collegata].tipo_term == 2)
                    _ram.VettoreAltreOpzioniUscite[collegata] = general.SetBit(_ram.VettoreAltreOpzioniUscite[collegata], 1, c.chkInterblocco.Checked);
            }
            _ram.VettoreIconeUscite_ON[_idx] = Convert.ToByte(c.cmbIcona_ON.Value);
            _ram.VettoreIconeUscite_OFF[_idx] = Convert.ToByte(c.cmbIcona_OFF.Value);
            _ram.Terminali[_idx].tempo_mono = general.SetBit(Convert.ToByte(c.nudMonostabile.Value), 7, Convert.ToInt32(c.cmbUdmTempoMono.Value) != 0);
            // The wide field from 3.0, where the page shows it; before, the count in seconds (minutes times 60).
            if (general.FirmwareMaggioreDi(_Cliente, "3.0"))
                _ram.Terminali[_idx].tempo_mono_300 = Convert.ToUInt32(c.nudMonostabile_300.Value);
            else
                _ram.Terminali[_idx].tempo_mono_300 = Convert.ToUInt32(c.nudMonostabile.Value) * (Convert.ToInt32(c.cmbUdmTempoMono.Value) == 1 ? 60u : 1u);
            _ram.tipizzazioni_terminale[_idx].tipo_uscita = Convert.ToByte(c.cmbTipoUscita.Value);
            general.SetBit_Array(ref _ram.ena_dis_out_cloud.ena_out_cloud, _idx, c.chkEnableOutCloud_ON.Checked);
            general.SetBit_Array(ref _ram.ena_dis_out_cloud.dis_out_cloud, _idx, c.chkEnableOutCloud_OFF.Checked);
        }
    }
}
