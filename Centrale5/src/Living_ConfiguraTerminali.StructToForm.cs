// Living_ConfiguraTerminali's StructToForm, which no piece of the first commit holds: it loads the terminal into the
// controls the first-commit FormToStruct* (.3.cs, .4.cs) store from, reading the same fields the same way back (the
// option Tags, the unit in bit 7, 15 for unlimited cycles, the terminal type in the level bits below 4.0), and the
// page's FormClosing, which stores it when the page is left, as Living_Scenari does for its page.
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Centrale5
{
    public partial class Living_ConfiguraTerminali
    {
        /// <summary>
        /// Fills the lists of the page with those of the Zone and Uscite pages (CaricaCombo) and sets the threshold
        /// sliders up as Living_ConfiguraTerminali_Multi sets up its own.
        /// </summary>
        private void Inizializza()
        {
            Carica("TIPO", cmbTipoZona, cmbTipoIO, cmbTipoD1, cmbTipoD2);
            Carica("BILA", cmbBilanciamentoZona, cmbBilanciamentoIO, cmbBilanciamentoD1);
            Carica("TAPP", cmbTappZona, cmbTappIO, cmbTappD1);
            Carica("SEMI", cmbUdmTempoZona, cmbUdmTempoIO, cmbUdmTempoD1, cmbUdmTempoIncl, cmbUdmTempoMonoOUT, cmbUdmTempoMonoIO);
            Carica("DURATA", cmbUdmDurataZona, cmbUdmDurataIO, cmbUdmDurataD1);
            Carica("TIPOUT", cmbTipoUscitaOUT, cmbTipoUscitaIO);

            foreach (TALMENEX.Multislider.Multislider s in new[] { multisliderZona, multisliderIO, multisliderDOUBLE })
            {
                s.M_Offset = 20;
                s.M_NumeroIndici = 5;
                s.M_UDM = "k ohm";
                s.M_MAX = 20;
                s.M_MIN = 0;
                var slider = s;
                ModificaColorazioneFasceSoglie(ref slider, ref chkRTZona, 0, 0);
            }

            // From 3.0 the monostable time is the wide one (tempo_mono_300), as on Centrale6's page of a fixed output.
            bool mono300 = myLib.general.FirmwareMaggioreDi(_cliente, "3.0");
            nudMonostabileOut.Visible = cmbUdmTempoMonoOUT.Visible = !mono300;
            nudMonostabileOut_300.Visible = lblMonostabileOut_300.Visible = lblMonostabileOut_300_Info.Visible = mono300;
        }

        private void Carica(string mode, params UltraComboEditor[] combo)
        {
            for (int i = 0; i < combo.Length; i++)
                CaricaCombo(mode, ref combo[i]);
        }

        public void StructToForm()
        {
            switch (_TipoTerminale)
            {
                case (int)FrmCrmConfigTerminali.enuTipoTerminale.Input:
                    StructToFormZona();
                    break;
                case (int)FrmCrmConfigTerminali.enuTipoTerminale.Output:
                    StructToFormOut();
                    break;
                case (int)FrmCrmConfigTerminali.enuTipoTerminale.InputOutput:
                    StructToFormIO();
                    break;
                case (int)FrmCrmConfigTerminali.enuTipoTerminale.Double:
                    StructToFormDouble();
                    break;
            }
            // The radio options FormToStructViaRadio writes for a terminal of an enrolled radio expansion.
            if (_viaradio)
            {
                uceSabRele.Checked = uceDisSens.Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceFisico].opzioni, 5);
                uceBroadRF.Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceFisico].opzioni, 6);
                uceUsaLedS.Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceFisico].opzioni, 7);
                uceEsclSab.Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceFisico].opzioni1, 7);
                uceEsclSupervisione.Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceFisico].opzioni2, 1);
            }
        }

        private void StructToFormZona()
        {
            CaricaIngresso(_IndiceFisico, txtDescrizioneZona, txtContactIDZona, _IndiceFisico, GrpAreeZona, GrpOpzioniZona, cmbTipoZona, uceCicliIllimitatiZONE, nudCicliZona);
            cmbBilanciamentoZona.Value = _ram.Terminali[_IndiceFisico].bilanciamento;
            uint tipo = TipoTerminale();
            cmbTappZona.Value = tipo;
            ConfiguraTempoImpulsiDurata();
            switch (tipo)
            {
                case 12:
                    Imposta(nudTempoZona, _ram.pulse_settings[_IndiceFisico].tempo_blocco);
                    Imposta(nudImpulsiZona, _ram.pulse_settings[_IndiceFisico].isteresi);
                    Imposta(nudDurataZona, (decimal)_ram.pulse_settings[_IndiceFisico].soglia_blocco);
                    cmbTermostatoAss.Value = Array.IndexOf(_ram.prg_ntc, (ushort)_IndiceFisico) is int d && d >= 0 ? d : 65535;
                    if (myLib.general.FirmwareMaggioreDi(_cliente, "5.0"))
                        Imposta(nudTaratura, (sbyte)_ram.pulse_settings[_IndiceFisico].offset_temp);
                    break;
                case 13:
                case 14:
                case 15:
                    cmbUscitaUpDownDimmer.Value = _ram.up_dw_dimmer[_IndiceFisico].quale_uscita;
                    break;
                default:
                    CaricaParametri(_IndiceFisico, tipo, nudTempoZona, cmbUdmTempoZona, nudImpulsiZona, nudDurataZona, cmbUdmDurataZona);
                    break;
            }
            CaricaSoglie(multisliderZona);
        }

        private void StructToFormOut()
        {
            txtDescrizioneOut.Text = _ram.Descrizioni.logici[_IndiceFisico].descrizione.Trim();
            CaricaUscita(GrpOpzioniOut, ultraCheckEditor19, chkInterblocco_OUT, cmbIcona_OUT_ON, cmbIcona_OUT_OFF, nudMonostabileOut, cmbUdmTempoMonoOUT, nudMonostabileOut_300, cmbTipoUscitaOUT, chkEnableOutCloud_ON_OUT, chkEnableOutCloud_OFF_OUT);
        }

        private void StructToFormIO()
        {
            CaricaIngresso(_IndiceFisico, txtDescrizioneIO, txtContactIDIO, _IndiceFisico, GrpAreeIO, GrpOpzioniIO, cmbTipoIO, uceCicliIllimitatiIO, nudCicliIO);
            cmbBilanciamentoIO.Value = _ram.Terminali[_IndiceFisico].bilanciamento;
            uint tipo = TipoTerminale();
            cmbTappIO.Value = tipo;
            ConfiguraTempoImpulsiDurataIO();
            CaricaParametri(_IndiceFisico, tipo, nudTempoIO, cmbUdmTempoIO, nudImpulsiIO, nudDurataIO, cmbUdmDurataIO);
            CaricaUscita(GrpOpzioniOutIO, uceOUT_IO9, chkInterbloccoIO, cmbIcona_IO_ON, cmbIcona_IO_OFF, nudMonostabileIO, cmbUdmTempoMonoIO, nudMonostabileIO_300, cmbTipoUscitaIO, chkEnableOutCloud_ON_IO, chkEnableOutCloud_OFF_IO);
            CaricaSoglie(multisliderIO);
        }

        private void StructToFormDouble()
        {
            CaricaIngresso(_IndiceFisico, txtDescrizioneD1, txtContactIDD1, _IndiceFisico, GrpAreeD1, GrpOpzioniD1, cmbTipoD1, uceCicliIllimitatiDOUBLE, nudCicliD1);
            cmbBilanciamentoD1.Value = _ram.Terminali[_IndiceFisico].bilanciamento;
            uint tipo = TipoTerminale();
            cmbTappD1.Value = tipo;
            ConfiguraTempoImpulsiDurataD1();
            CaricaParametri(_IndiceFisico, tipo, nudTempoD1, cmbUdmTempoD1, nudImpulsiD1, nudDurataD1, cmbUdmDurataD1);
            // The second zone: its own description, areas, options, type and cycles; its Contact ID in the second half.
            CaricaIngresso(_IndiceFisicoDouble, txtDescrizioneD2, txtContactIDD2, general.MAX_NUM_TERMINALI_FISICI + _IndiceFisico, GrpAreeD2, GrpOpzioniD2, cmbTipoD2, uceCicliIllimitatiDOUBLE1, nudCicliD2);
            CaricaSoglie(multisliderDOUBLE);
        }

        /// <summary>What FormToStruct* write for a zone whatever its kind: description, Contact ID, areas, options, type, cycles.</summary>
        private void CaricaIngresso(int zona, TextBox descrizione, TextBox contactID, int indiceContactID, Control aree, Control opzioni, UltraComboEditor tipo, UltraCheckEditor illimitati, NumericUpDown cicli)
        {
            descrizione.Text = _ram.Descrizioni.logici[zona].descrizione.Trim();
            contactID.Text = _ram.VettoreContactIDTerminaliFisici[indiceContactID].ToString();
            foreach (Control c in aree.Controls)
                if (c is UltraCheckEditor a)
                    a.Checked = myLib.general.IsBitSet32(_ram.Zone[zona].Aree, Convert.ToByte(c.Tag));
            // Tags 0 to 4 are bits of opzioni, 12 bit 2 of opzioni2, the others bit (Tag - 5) of opzioni1.
            foreach (Control c in opzioni.Controls)
                if (c is UltraCheckEditor o)
                {
                    byte tag = Convert.ToByte(c.Tag);
                    o.Checked = tag == 12 ? myLib.general.IsBitSet(_ram.Zone[zona].opzioni2, 2)
                        : tag >= 5 ? myLib.general.IsBitSet(_ram.Zone[zona].opzioni1, (byte)(tag - 5))
                        : myLib.general.IsBitSet(_ram.Zone[zona].opzioni, tag);
                }
            tipo.Value = _ram.Zone[zona].tipo_zona;
            illimitati.Checked = _ram.Zone[zona].cicli == 15;
            Imposta(cicli, _ram.Zone[zona].cicli);
        }

        /// <summary>Time, pulses and duration of a zone whose type uses them; the units in bit 7, the duration's for type 0 only.</summary>
        private void CaricaParametri(int zona, uint tipo, NumericUpDown tempo, UltraComboEditor udmTempo, NumericUpDown impulsi, NumericUpDown durata, UltraComboEditor udmDurata)
        {
            Imposta(tempo, _ram.Zone[zona].sensibilita & 127);
            udmTempo.Value = myLib.general.IsBitSet(_ram.Zone[zona].sensibilita, 7) ? 1 : 0;
            Imposta(impulsi, _ram.Zone[zona].impulsi);
            Imposta(durata, tipo == 0 ? _ram.Zone[zona].durata & 127 : _ram.Zone[zona].durata);
            udmDurata.Value = tipo == 0 && myLib.general.IsBitSet(_ram.Zone[zona].durata, 7) ? 1 : 0;
            // The time counts only with more than one pulse (ConfiguraTempoImpulsiDurata* set this for the defaults).
            if (tipo <= 2)
                tempo.Enabled = udmTempo.Enabled = impulsi.Value > 1;
        }

        /// <summary>The output fields FormToStructOut and FormToStructIO write.</summary>
        private void CaricaUscita(Control opzioni, UltraCheckEditor altre0, CheckBox interblocco, UltraComboEditor iconaOn, UltraComboEditor iconaOff, NumericUpDown mono, UltraComboEditor udmMono, NumericUpDown mono300, UltraComboEditor tipoUscita, CheckBox cloudOn, CheckBox cloudOff)
        {
            foreach (Control c in opzioni.Controls)
                if (c is UltraCheckEditor o && c.Tag.ToString() != "")
                    o.Checked = myLib.general.IsBitSet(_ram.Terminali[_IndiceFisico].opt_out.opzioni, Convert.ToByte(c.Tag));
            altre0.Checked = myLib.general.IsBitSet(_ram.VettoreAltreOpzioniUscite[_IndiceFisico], 0);
            interblocco.Checked = myLib.general.IsBitSet(_ram.VettoreAltreOpzioniUscite[_IndiceFisico], 1);
            iconaOn.Value = _ram.VettoreIconeUscite_ON[_IndiceFisico];
            iconaOff.Value = _ram.VettoreIconeUscite_OFF[_IndiceFisico];
            Imposta(mono, _ram.Terminali[_IndiceFisico].tempo_mono & 127);
            udmMono.Value = myLib.general.IsBitSet(_ram.Terminali[_IndiceFisico].tempo_mono, 7) ? 1 : 0;
            Imposta(mono300, _ram.Terminali[_IndiceFisico].tempo_mono_300);
            tipoUscita.Value = _ram.tipizzazioni_terminale[_IndiceFisico].tipo_uscita;
            cloudOn.Checked = myLib.general.IsBitSet_Array(_ram.ena_dis_out_cloud.ena_out_cloud, _IndiceFisico);
            cloudOff.Checked = myLib.general.IsBitSet_Array(_ram.ena_dis_out_cloud.dis_out_cloud, _IndiceFisico);
        }

        /// <summary>
        /// The terminal's thresholds (tenths of k ohm) on the slider: M_DefaultValue1 reads the lowest band, which the
        /// slider's Reload takes from the last default, so soglie[0] is given as M_DefaultValue5 and so on up.
        /// </summary>
        private void CaricaSoglie(TALMENEX.Multislider.Multislider slider)
        {
            byte[] s = _ram.Terminali[_IndiceFisico].soglie;
            slider.M_DefaultValue5 = s[0] / 10d;
            slider.M_DefaultValue4 = s[1] / 10d;
            slider.M_DefaultValue3 = s[2] / 10d;
            slider.M_DefaultValue2 = s[3] / 10d;
            slider.M_DefaultValue1 = s[4] / 10d;
            slider.Reload();
        }

        /// <summary>The terminal type: in the level bits below 4.0 (as FormToStruct* write it), else in pulse_settings.</summary>
        private uint TipoTerminale()
        {
            if (myLib.general.FirmwareMinoreDi(_cliente, "4.0"))
            {
                if (myLib.general.IsBitSet(_ram.Terminali[_IndiceFisico].livelli_1, 7)) return 1;
                if (myLib.general.IsBitSet(_ram.Terminali[_IndiceFisico].livelli_1, 6)) return 2;
                if (myLib.general.IsBitSet(_ram.Terminali[_IndiceFisico].livelli_2, 7)) return 3;
                return 0;
            }
            return _ram.pulse_settings[_IndiceFisico].tipo_terminale;
        }

        /// <summary>A stored value outside the spinner's range shows as the nearest end of it.</summary>
        private static void Imposta(NumericUpDown nud, decimal valore)
        {
            nud.Value = Math.Max(nud.Minimum, Math.Min(nud.Maximum, valore));
        }

        private void Living_ConfiguraTerminali_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Moving focus off the editors ends an edit in progress before FormToStruct reads them.
            toolStrip1.Focus();
            FormToStruct();
        }
    }
}
