/*
 * Copies the values shown in the terminal configuration form into the in-memory configuration
 * `_ram`, always at the slot `_IndiceFisico`. `FormToStructZona` writes a zone terminal.
 * `FormToStructOut` writes an output terminal. `FormToStructIO` writes both sets of fields from
 * the IO controls. All three rely on the form controls already holding the values and on
 * `_IndiceFisico`, `_Terminale`, `_cliente` and `_DatiGlobali` being set.
 * `ConfiguraTempoImpulsiDurataD1` only adjusts captions, visibility and numeric limits of the D1
 * controls to match the type selected in `cmbTappD1`. Several fields share a byte between a number
 * and a unit flag in bit 7, and firmware checks choose between two storage layouts.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using myLib;

namespace Centrale5
{
    public partial class Living_ConfiguraTerminali : Form
    {
        /// <summary>
        /// Sets up the D1 duration, time and pulse controls according to the selected `cmbTappD1`
        /// value. Captions come from the global string table through `StringheFunct.CercaStringa`.
        /// Values other than 0, 1 or 2 return without changing any caption or limit.
        /// </summary>
        public void ConfiguraTempoImpulsiDurataD1()
        {
            // The three duration controls are made visible first, so cases 0, 2 and the default
            // start from a visible state and only case 1 hides them again.
            lblDurataD1.Visible = true;
            nudDurataD1.Visible = true;
            cmbUdmDurataD1.Visible = true;
            // `Convert.ToUInt32` of a null `Value` gives 0, so an empty selection takes case 0; a
            // non-numeric value would throw instead.
            switch (Convert.ToUInt32((cmbTappD1.Value)))
            {
                default:
                    return;
                // Case 0 allows up to 4 pulses and a duration of 0 to 125, and lets the user pick
                // the duration unit in `cmbUdmDurataD1`.
                case 0:
                    {
                        ugbParametriDispDOUBLE.Text = StringheFunct.CercaStringa(9391, _DatiGlobali.StringheGlobali, 100);
                        lblDurataD1.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 102);
                        lblTempoD1.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 100);
                        lblImpulsiD1.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 103);
                        nudImpulsiD1.Maximum = 4;
                        nudDurataD1.Minimum = 0;
                        cmbUdmDurataD1.Visible = true;
                        lblUdmDurataD1.Visible = false;
                        nudDurataD1.Maximum = 125;
                        break;
                    }
                // Case 1 has no duration at all: every duration control is hidden and only time
                // and pulses remain, with up to 20 pulses.
                case 1:
                    {
                        ugbParametriDispDOUBLE.Text = StringheFunct.CercaStringa(9391, _DatiGlobali.StringheGlobali, 101);
                        lblDurataD1.Visible = false;
                        nudDurataD1.Visible = false;
                        cmbUdmDurataD1.Visible = false;
                        lblUdmDurataD1.Visible = false;
                        lblTempoD1.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 106);
                        lblImpulsiD1.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 107);
                        nudImpulsiD1.Maximum = 20;
                        break;
                    }
                // Case 2 allows up to 10 pulses and a duration of 0 to 250. It shows the fixed
                // unit label `lblUdmDurataD1` instead of the unit combo, so no unit choice is
                // offered.
                case 2:
                    ugbParametriDispDOUBLE.Text = StringheFunct.CercaStringa(9391, _DatiGlobali.StringheGlobali, 102);
                    lblDurataD1.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 108);
                    lblTempoD1.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 109);
                    lblImpulsiD1.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 110);
                    nudImpulsiD1.Maximum = 10;
                    nudDurataD1.Minimum = 0;
                    cmbUdmDurataD1.Visible = false;
                    lblUdmDurataD1.Visible = true;
                    nudDurataD1.Maximum = 250;
                    break;
            }
        }

        /// <summary>
        /// Writes the zone controls into `_ram` for terminal `_IndiceFisico`. It covers
        /// description, ContactID, area and option bits, and type fields. It then stores the
        /// type-specific time, pulse, probe or dimmer parameters, refreshes device labels and saves
        /// the five slider thresholds.
        /// </summary>
        public void FormToStructZona()
        {
            // The text-to-speech entry is updated only for indexes below 100 and only when the
            // trimmed text differs from the stored description. That comparison must run before
            // the next line overwrites the description. The message slot is
            // `DeterminaOrdinaleMsg(34)` plus the terminal index.
            if (_IndiceFisico < 100 && txtDescrizioneZona.Text.Trim() != _ram.Descrizioni.logici[_IndiceFisico].descrizione)
                _ram.MessaggiVocali.messaggi[general.DeterminaOrdinaleMsg(34) + _IndiceFisico].TTS =
                    txtDescrizioneZona.Text.Trim();
            _ram.Descrizioni.logici[_IndiceFisico].descrizione = txtDescrizioneZona.Text.Trim();
            // An empty ContactID is written back to the textbox as "0" so the conversion below
            // gets a number. Non-numeric text or a value above 65535 still makes
            // `Convert.ToUInt16` throw.
            if (txtContactIDZona.Text == "")
                txtContactIDZona.Text = "0";
            _ram.VettoreContactIDTerminaliFisici[_IndiceFisico] = Convert.ToUInt16(txtContactIDZona.Text);

            // Each `UltraCheckEditor` in the area group carries its bit position in `Tag`, and its
            // checked state is applied to that bit of the 32-bit `Aree` mask. The mask is not
            // cleared first, so bits with no checkbox keep their previous value.
            byte e;
            for (e = 0; e < GrpAreeZona.Controls.Count; e++)
                if (GrpAreeZona.Controls[e] is UltraCheckEditor)
                    _ram.Zone[_IndiceFisico].Aree = general.SetBit32(_ram.Zone[_IndiceFisico].Aree,
                        Convert.ToByte(GrpAreeZona.Controls[e].Tag), ((UltraCheckEditor)GrpAreeZona.Controls[e]).Checked);

            // Option checkboxes are routed by `Tag`. Tags 0–4 go to `opzioni` at the same bit. Tag
            // 12 goes to `opzioni2` bit 2. Any other tag of 5 or more goes to `opzioni1` at bit
            // tag−5. For example, tag 7 sets `opzioni1` bit 2, while tag 12 does not become
            // `opzioni1` bit 7.
            for (var i = 0; i < GrpOpzioniZona.Controls.Count; i++)
                if (GrpOpzioniZona.Controls[i] is UltraCheckEditor)
                {
                    if (Convert.ToByte(GrpOpzioniZona.Controls[i].Tag) >= 5)
                    {
                        if (Convert.ToByte(GrpOpzioniZona.Controls[i].Tag) == 12)
                            _ram.Zone[_IndiceFisico].opzioni2 = general.SetBit(_ram.Zone[_IndiceFisico].opzioni2,
                                (byte)2, ((UltraCheckEditor)GrpOpzioniZona.Controls[i]).Checked);
                        else
                            _ram.Zone[_IndiceFisico].opzioni1 = general.SetBit(_ram.Zone[_IndiceFisico].opzioni1,
                                Convert.ToByte(Convert.ToByte(GrpOpzioniZona.Controls[i].Tag) - 5),
                                ((UltraCheckEditor)GrpOpzioniZona.Controls[i]).Checked);
                    }
                    else
                    {
                        _ram.Zone[_IndiceFisico].opzioni = general.SetBit(_ram.Zone[_IndiceFisico].opzioni,
                            Convert.ToByte(GrpOpzioniZona.Controls[i].Tag),
                            ((UltraCheckEditor)GrpOpzioniZona.Controls[i]).Checked);
                    }
                }

            _ram.Zone[_IndiceFisico].tipo_zona = Convert.ToByte(cmbTipoZona.Value);
            _ram.Terminali[_IndiceFisico].bilanciamento = Convert.ToByte(cmbBilanciamentoZona.Value);
            // Unlimited cycles are stored as the value 15; otherwise the number from
            // `nudCicliZona` is stored.
            if (uceCicliIllimitatiZONE.Checked)
                _ram.Zone[_IndiceFisico].cicli = 15;
            else
                _ram.Zone[_IndiceFisico].cicli = Convert.ToByte(nudCicliZona.Value);

            // Before firmware 4.0 the terminal type is encoded as single bits. All three bits are
            // cleared first, so at most one is set: 1 sets `livelli_1` bit 7, 2 sets `livelli_1`
            // bit 6, and 3 sets `livelli_2` bit 7. Any other value leaves all three clear. Newer
            // firmware stores the combo value directly in `pulse_settings`.
            if (general.FirmwareMinoreDi(_cliente, "4.0"))
            {
                _ram.Terminali[_IndiceFisico].livelli_1 = general.SetBit(_ram.Terminali[_IndiceFisico].livelli_1, 6,
                    false);
                _ram.Terminali[_IndiceFisico].livelli_1 = general.SetBit(_ram.Terminali[_IndiceFisico].livelli_1, 7,
                    false);
                _ram.Terminali[_IndiceFisico].livelli_2 = general.SetBit(_ram.Terminali[_IndiceFisico].livelli_2, 7,
                    false);

                if (Convert.ToUInt32(cmbTappZona.Value) == 1)
                    _ram.Terminali[_IndiceFisico].livelli_1 = general.SetBit(_ram.Terminali[_IndiceFisico].livelli_1, 7,
                        true);
                else if (Convert.ToUInt32(cmbTappZona.Value) == 2)
                    _ram.Terminali[_IndiceFisico].livelli_1 = general.SetBit(_ram.Terminali[_IndiceFisico].livelli_1, 6,
                        true);
                else if (Convert.ToUInt32(cmbTappZona.Value) == 3)
                    _ram.Terminali[_IndiceFisico].livelli_2 = general.SetBit(_ram.Terminali[_IndiceFisico].livelli_2, 7,
                        true);
            }
            else
                _ram.pulse_settings[_IndiceFisico].tipo_terminale = Convert.ToByte(cmbTappZona.Value);

            // Releases any probe slot in `prg_ntc` that points at this terminal before the type
            // switch may assign one again. The slot is set to 65535 and its probe data is
            // reinitialized at slot index minus `MAX_NUM_TASTIERE_EVENTI`. Only the first matching
            // slot is handled because of the `break`.
            for (var d = 0; d < _ram.prg_ntc.Length; d++)
                if (_ram.prg_ntc[d] == _IndiceFisico)
                {
                    _ram.prg_ntc[d] = 65535;
                    general.InizializzaSondaTermica(d - general.MAX_NUM_TASTIERE_EVENTI, ref _ram.Descrizioni,
                        _DatiGlobali);
                    break;
                }

            // 65535 is written first so the output link stays empty for every type except 13–15,
            // which set it again below.
            _ram.up_dw_dimmer[_IndiceFisico].quale_uscita = 65535;
            switch (Convert.ToUInt32(cmbTappZona.Value))
            {
                // For type 12 the same numeric controls carry different meanings. Time becomes
                // `tempo_blocco`, pulses become `isteresi`, and duration becomes the float
                // `soglia_blocco`.
                case 12:
                    _ram.pulse_settings[_IndiceFisico].tempo_blocco = Convert.ToUInt16(nudTempoZona.Value);
                    _ram.pulse_settings[_IndiceFisico].isteresi = Convert.ToUInt16(nudImpulsiZona.Value);
                    _ram.pulse_settings[_IndiceFisico].soglia_blocco = (float)nudDurataZona.Value;
                    // 65535 in `cmbTermostatoAss` means no probe is linked. Otherwise `prg_ntc` at
                    // the selected value points back to this terminal. The probe description at
                    // the selected value minus `MAX_NUM_TASTIERE_EVENTI` takes the zone
                    // description; for example, a selected value of that constant plus 2 writes
                    // `sondatermica[2]`.
                    if (Convert.ToUInt16(cmbTermostatoAss.Value) != 65535)
                    {
                        _ram.prg_ntc[Convert.ToUInt16(cmbTermostatoAss.Value)] = Convert.ToUInt16(_IndiceFisico);
                        _ram.Descrizioni.sondatermica[Convert.ToUInt16(cmbTermostatoAss.Value)
                                                      - general.MAX_NUM_TASTIERE_EVENTI].descrizione =
                               txtDescrizioneZona.Text.Trim();
                    }

                    // The calibration offset is written only for firmware above 5.0. The cast
                    // through `sbyte` keeps negative values as two's complement, so −3 is stored
                    // as 253.
                    if (general.FirmwareMaggioreDi(_cliente, "5.0"))
                        _ram.pulse_settings[_IndiceFisico].offset_temp = (byte)(sbyte)nudTaratura.Value;
                    break;
                case 13:
                case 14:
                case 15:
                    _ram.up_dw_dimmer[_IndiceFisico].quale_uscita = Convert.ToUInt16(cmbUscitaUpDownDimmer.Value);
                    break;
                // Every other type stores time, pulses and duration in the zone. `sensibilita`
                // keeps the time value with bit 7 as the unit flag: unit 0 clears bit 7, any other
                // unit sets it. For example, 30 with unit 1 is stored as 158.
                default:
                    _ram.Zone[_IndiceFisico].sensibilita = 0;
                    _ram.Zone[_IndiceFisico].sensibilita = Convert.ToByte(nudTempoZona.Value);

                    if (Convert.ToInt32(cmbUdmTempoZona.Value) == 0)
                        _ram.Zone[_IndiceFisico].sensibilita =
                            general.SetBit(_ram.Zone[_IndiceFisico].sensibilita, (byte)7, false);
                    else
                        _ram.Zone[_IndiceFisico].sensibilita =
                            general.SetBit(_ram.Zone[_IndiceFisico].sensibilita, (byte)7, true);

                    _ram.Zone[_IndiceFisico].impulsi = Convert.ToByte(nudImpulsiZona.Value);

                    _ram.Zone[_IndiceFisico].durata = 0;
                    _ram.Zone[_IndiceFisico].durata = Convert.ToByte(nudDurataZona.Value);

                    // The duration unit flag in bit 7 is applied only when the type is 0. For
                    // other types the raw duration value is stored unchanged.
                    if (Convert.ToUInt32(cmbTappZona.Value) == 0)
                    {
                        if (Convert.ToInt32(cmbUdmDurataZona.Value) == 0)
                            _ram.Zone[_IndiceFisico].durata = general.SetBit(_ram.Zone[_IndiceFisico].durata, 7, false);
                        else
                            _ram.Zone[_IndiceFisico].durata = general.SetBit(_ram.Zone[_IndiceFisico].durata, 7, true);
                    }

                    // Reinitializes the probe selected in `cmbTermostatoAss`, using its value
                    // minus `MAX_NUM_TASTIERE_EVENTI` as the probe index.
                    general.InizializzaSondaTermica(
                        Convert.ToUInt16(cmbTermostatoAss.Value) - general.MAX_NUM_TASTIERE_EVENTI, ref _ram.Descrizioni,
                        _DatiGlobali);
                    break;
            }

            // Runs after all type and link fields are written, so the device labels are built from
            // the updated `_ram`.
            general.AggiornaLabelDispositivi(_ram, _myForm, _DatiGlobali, _cliente);
            // Each threshold is the slider value times ten, stored as a byte; for example, 2.5
            // becomes 25. A result outside 0–255 makes `Convert.ToByte` throw.
            _ram.Terminali[_IndiceFisico].soglie[0] = Convert.ToByte(multisliderZona.M_DefaultValue1 * 10);
            _ram.Terminali[_IndiceFisico].soglie[1] = Convert.ToByte(multisliderZona.M_DefaultValue2 * 10);
            _ram.Terminali[_IndiceFisico].soglie[2] = Convert.ToByte(multisliderZona.M_DefaultValue3 * 10);
            _ram.Terminali[_IndiceFisico].soglie[3] = Convert.ToByte(multisliderZona.M_DefaultValue4 * 10);
            _ram.Terminali[_IndiceFisico].soglie[4] = Convert.ToByte(multisliderZona.M_DefaultValue5 * 10);
        }

        /// <summary>
        /// Writes the output controls into `_ram` for terminal `_IndiceFisico`. It covers
        /// description, option bits, extra option bits (including an interlock mirrored to the
        /// linked terminal), icons, the timed-output time in two encodings, output type and the two
        /// cloud enable bit arrays.
        /// </summary>
        public void FormToStructOut()
        {
            var IndiceFisicoUscitaCollegata = 0;
            _ram.Descrizioni.logici[_IndiceFisico].descrizione = txtDescrizioneOut.Text.Trim();
            // `opzioni` is cleared before the loop, so after it only the bits of checked boxes
            // remain set. Checkboxes with an empty `Tag` are skipped.
            _ram.Terminali[_IndiceFisico].opt_out.opzioni = 0;

            for (byte i = 0; i < GrpOpzioniOut.Controls.Count; i++)
                if (GrpOpzioniOut.Controls[i] is UltraCheckEditor & GrpOpzioniOut.Controls[i].Tag.ToString() != "")
                    _ram.Terminali[_IndiceFisico].opt_out.opzioni = general.SetBit(
                        _ram.Terminali[_IndiceFisico].opt_out.opzioni, Convert.ToByte(GrpOpzioniOut.Controls[i].Tag),
                        ((UltraCheckEditor)GrpOpzioniOut.Controls[i]).Checked);

            // The extra option byte is rebuilt from zero. Bit 0 comes from `ultraCheckEditor19`
            // and bit 1 holds the interlock flag; all other bits end cleared.
            _ram.VettoreAltreOpzioniUscite[_IndiceFisico] = 0;
            _ram.VettoreAltreOpzioniUscite[_IndiceFisico] = general.SetBit(_ram.VettoreAltreOpzioniUscite[_IndiceFisico],
                0, ultraCheckEditor19.Checked);
            _ram.VettoreAltreOpzioniUscite[_IndiceFisico] = general.SetBit(_ram.VettoreAltreOpzioniUscite[_IndiceFisico],
                1, chkInterblocco_OUT.Checked);

            // When `_Terminale` is 0 or 2, the interlock flag is also copied to bit 1 of the next
            // physical index (for example, 10 links to 11). This happens only if that terminal's
            // `tipo_term` is 1 or 2, and its other bits are left untouched.
            if (_Terminale == 0 || _Terminale == 2)
            {
                IndiceFisicoUscitaCollegata = _IndiceFisico + 1;
                if (_ram.Terminali[IndiceFisicoUscitaCollegata].tipo_term == 1 ||
                    _ram.Terminali[IndiceFisicoUscitaCollegata].tipo_term == 2)
                    _ram.VettoreAltreOpzioniUscite[IndiceFisicoUscitaCollegata] =
                        general.SetBit(_ram.VettoreAltreOpzioniUscite[IndiceFisicoUscitaCollegata], 1,
                            chkInterblocco_OUT.Checked);
            }

            _ram.VettoreIconeUscite_ON[_IndiceFisico] = Convert.ToByte(cmbIcona_OUT_ON.Value);
            _ram.VettoreIconeUscite_OFF[_IndiceFisico] = Convert.ToByte(cmbIcona_OUT_OFF.Value);

            // `tempo_mono` holds the time in a byte with bit 7 as the unit flag, in the same way
            // as `sensibilita` in the zone method.
            _ram.Terminali[_IndiceFisico].tempo_mono = Convert.ToByte(nudMonostabileOut.Value);
            if (Convert.ToInt32(cmbUdmTempoMonoOUT.Value) == 0)
                _ram.Terminali[_IndiceFisico].tempo_mono =
                    general.SetBit(_ram.Terminali[_IndiceFisico].tempo_mono, (byte)7, false);
            else
                _ram.Terminali[_IndiceFisico].tempo_mono =
                    general.SetBit(_ram.Terminali[_IndiceFisico].tempo_mono, (byte)7, true);
            // The 32-bit `tempo_mono_300` is taken from the dedicated control when that control is
            // visible at call time. Otherwise it is derived from the byte field's control: with
            // unit 1 the value is multiplied by 60 (5 becomes 300), and with other units it is
            // copied as is.
            if (nudMonostabileOut_300.Visible)
                _ram.Terminali[_IndiceFisico].tempo_mono_300 = Convert.ToUInt32(nudMonostabileOut_300.Value);
            else if (Convert.ToInt32(cmbUdmTempoMonoOUT.Value) == 1)
                _ram.Terminali[_IndiceFisico].tempo_mono_300 =
                    Convert.ToUInt32(Convert.ToUInt32(nudMonostabileOut.Value) * 60);
            else
                _ram.Terminali[_IndiceFisico].tempo_mono_300 = Convert.ToUInt32(nudMonostabileOut.Value);
            _ram.tipizzazioni_terminale[_IndiceFisico].tipo_uscita = Convert.ToByte(cmbTipoUscitaOUT.Value);
            // The cloud enable and disable flags are stored as bit `_IndiceFisico` of two shared
            // bit arrays passed by reference.
            general.SetBit_Array(ref _ram.ena_dis_out_cloud.ena_out_cloud, _IndiceFisico,
                chkEnableOutCloud_ON_OUT.Checked);
            general.SetBit_Array(ref _ram.ena_dis_out_cloud.dis_out_cloud, _IndiceFisico,
                chkEnableOutCloud_OFF_OUT.Checked);
        }

        /// <summary>
        /// Writes both the zone fields and the output fields of one terminal from the IO controls,
        /// following the same steps as the zone and output methods. Unlike `FormToStructZona`, it
        /// has no probe or dimmer handling: time, pulses and duration are always stored in the
        /// zone. `tempo_mono_300` is always taken from `nudMonostabileIO_300`, whatever its
        /// visibility.
        /// </summary>
        public void FormToStructIO()
        {
            var IndiceFisicoUscitaCollegata = 0;
            // The text-to-speech entry is updated only when the index is below 100 and the trimmed
            // description has changed. It must run before the stored description is overwritten on
            // the next line.
            if (_IndiceFisico < 100 && txtDescrizioneIO.Text.Trim() != _ram.Descrizioni.logici[_IndiceFisico].descrizione)
                _ram.MessaggiVocali.messaggi[general.DeterminaOrdinaleMsg(34) + _IndiceFisico].TTS =
                    txtDescrizioneIO.Text.Trim();
            _ram.Descrizioni.logici[_IndiceFisico].descrizione = txtDescrizioneIO.Text.Trim();
            if (txtContactIDIO.Text == "")
                txtContactIDIO.Text = "0";
            _ram.VettoreContactIDTerminaliFisici[_IndiceFisico] = Convert.ToUInt16(txtContactIDIO.Text);

            // Area bits come from the `Tag` of each checkbox, as in the zone method; bits with no
            // checkbox keep their previous value.
            for (byte j = 0; j < GrpAreeIO.Controls.Count; j++)
                if (GrpAreeIO.Controls[j] is UltraCheckEditor)
                    _ram.Zone[_IndiceFisico].Aree = general.SetBit32(_ram.Zone[_IndiceFisico].Aree,
                        Convert.ToByte(GrpAreeIO.Controls[j].Tag), ((UltraCheckEditor)GrpAreeIO.Controls[j]).Checked);

            // Same `Tag` routing as the zone options: 0–4 go to `opzioni`, 12 goes to `opzioni2`
            // bit 2, and other tags of 5 or more go to `opzioni1` at tag−5.
            for (var i = 0; i < GrpOpzioniIO.Controls.Count; i++)
                if (GrpOpzioniIO.Controls[i] is UltraCheckEditor)
                {
                    if (Convert.ToByte(GrpOpzioniIO.Controls[i].Tag) >= 5)
                    {
                        if (Convert.ToByte(GrpOpzioniIO.Controls[i].Tag) == 12)
                            _ram.Zone[_IndiceFisico].opzioni2 = general.SetBit(_ram.Zone[_IndiceFisico].opzioni2,
                                (byte)2, ((UltraCheckEditor)GrpOpzioniIO.Controls[i]).Checked);
                        else
                            _ram.Zone[_IndiceFisico].opzioni1 = general.SetBit(_ram.Zone[_IndiceFisico].opzioni1,
                                Convert.ToByte(Convert.ToByte(GrpOpzioniIO.Controls[i].Tag) - 5),
                                ((UltraCheckEditor)GrpOpzioniIO.Controls[i]).Checked);
                    }
                    else
                    {
                        _ram.Zone[_IndiceFisico].opzioni = general.SetBit(_ram.Zone[_IndiceFisico].opzioni,
                            Convert.ToByte(GrpOpzioniIO.Controls[i].Tag),
                            ((UltraCheckEditor)GrpOpzioniIO.Controls[i]).Checked);
                    }
                }

            _ram.Zone[_IndiceFisico].tipo_zona = Convert.ToByte(cmbTipoIO.Value);
            _ram.Terminali[_IndiceFisico].bilanciamento = Convert.ToByte(cmbBilanciamentoIO.Value);
            if (uceCicliIllimitatiIO.Checked)
                _ram.Zone[_IndiceFisico].cicli = 15;
            else
                _ram.Zone[_IndiceFisico].cicli = Convert.ToByte(nudCicliIO.Value);

            // Before firmware 4.0 the type is encoded as one of three bits, all cleared first.
            // Newer firmware stores the combo value directly.
            if (general.FirmwareMinoreDi(_cliente, "4.0"))
            {
                _ram.Terminali[_IndiceFisico].livelli_1 = general.SetBit(_ram.Terminali[_IndiceFisico].livelli_1, 6,
                    false);
                _ram.Terminali[_IndiceFisico].livelli_1 = general.SetBit(_ram.Terminali[_IndiceFisico].livelli_1, 7,
                    false);
                _ram.Terminali[_IndiceFisico].livelli_2 = general.SetBit(_ram.Terminali[_IndiceFisico].livelli_2, 7,
                    false);

                if (Convert.ToUInt32(cmbTappIO.Value) == 1)
                    _ram.Terminali[_IndiceFisico].livelli_1 = general.SetBit(_ram.Terminali[_IndiceFisico].livelli_1, 7,
                        true);
                else if (Convert.ToUInt32(cmbTappIO.Value) == 2)
                    _ram.Terminali[_IndiceFisico].livelli_1 = general.SetBit(_ram.Terminali[_IndiceFisico].livelli_1, 6,
                        true);
                else if (Convert.ToUInt32(cmbTappIO.Value) == 3)
                    _ram.Terminali[_IndiceFisico].livelli_2 = general.SetBit(_ram.Terminali[_IndiceFisico].livelli_2, 7,
                        true);
            }
            else
                _ram.pulse_settings[_IndiceFisico].tipo_terminale = Convert.ToByte(cmbTappIO.Value);

            // Time goes into `sensibilita` with bit 7 as the unit flag; unit 0 clears the bit and
            // any other unit sets it.
            _ram.Zone[_IndiceFisico].sensibilita = 0;
            _ram.Zone[_IndiceFisico].sensibilita = Convert.ToByte(nudTempoIO.Value);
            if (Convert.ToInt32(cmbUdmTempoIO.Value) == 0)
                _ram.Zone[_IndiceFisico].sensibilita =
                    general.SetBit(_ram.Zone[_IndiceFisico].sensibilita, (byte)7, false);
            else
                _ram.Zone[_IndiceFisico].sensibilita =
                    general.SetBit(_ram.Zone[_IndiceFisico].sensibilita, (byte)7, true);

            _ram.Zone[_IndiceFisico].impulsi = Convert.ToByte(nudImpulsiIO.Value);

            _ram.Zone[_IndiceFisico].durata = 0;
            _ram.Zone[_IndiceFisico].durata = Convert.ToByte(nudDurataIO.Value);

            // As in the zone method, the duration unit flag in bit 7 is applied only for type 0.
            if (Convert.ToInt32(cmbTappIO.Value) == 0)
            {
                if (Convert.ToInt32(cmbUdmDurataIO.Value) == 0)
                    _ram.Zone[_IndiceFisico].durata = general.SetBit(_ram.Zone[_IndiceFisico].durata, 7, false);
                else
                    _ram.Zone[_IndiceFisico].durata = general.SetBit(_ram.Zone[_IndiceFisico].durata, 7, true);
            }

            // Output option bits are rebuilt from zero using only the checkboxes with a non-empty
            // `Tag`.
            _ram.Terminali[_IndiceFisico].opt_out.opzioni = 0;
            for (byte i = 0; i < GrpOpzioniOutIO.Controls.Count; i++)
                if (GrpOpzioniOutIO.Controls[i] is UltraCheckEditor & GrpOpzioniOutIO.Controls[i].Tag.ToString() != "")
                    _ram.Terminali[_IndiceFisico].opt_out.opzioni = general.SetBit(
                        _ram.Terminali[_IndiceFisico].opt_out.opzioni, Convert.ToByte(GrpOpzioniOutIO.Controls[i].Tag),
                        ((UltraCheckEditor)GrpOpzioniOutIO.Controls[i]).Checked);

            // Same byte layout as in the output method: the time value with the unit in bit 7.
            _ram.Terminali[_IndiceFisico].tempo_mono = Convert.ToByte(nudMonostabileIO.Value);
            if (Convert.ToInt32(cmbUdmTempoMonoIO.Value) == 0)
                _ram.Terminali[_IndiceFisico].tempo_mono =
                    general.SetBit(_ram.Terminali[_IndiceFisico].tempo_mono, (byte)7, false);
            else
                _ram.Terminali[_IndiceFisico].tempo_mono =
                    general.SetBit(_ram.Terminali[_IndiceFisico].tempo_mono, (byte)7, true);
            _ram.Terminali[_IndiceFisico].tempo_mono_300 = Convert.ToUInt32(nudMonostabileIO_300.Value);

            // Bit 0 and the interlock bit 1 are rebuilt from zero. For `_Terminale` 0 or 2, the
            // interlock is mirrored to the next index when that terminal's `tipo_term` is 1 or 2.
            _ram.VettoreAltreOpzioniUscite[_IndiceFisico] = 0;
            _ram.VettoreAltreOpzioniUscite[_IndiceFisico] = general.SetBit(_ram.VettoreAltreOpzioniUscite[_IndiceFisico],
                (byte)0, uceOUT_IO9.Checked);
            _ram.VettoreAltreOpzioniUscite[_IndiceFisico] = general.SetBit(_ram.VettoreAltreOpzioniUscite[_IndiceFisico],
                (byte)1, chkInterbloccoIO.Checked);

            if (_Terminale == 0 || _Terminale == 2)
            {
                IndiceFisicoUscitaCollegata = _IndiceFisico + 1;
                if (_ram.Terminali[IndiceFisicoUscitaCollegata].tipo_term == 1 ||
                    _ram.Terminali[IndiceFisicoUscitaCollegata].tipo_term == 2)
                    _ram.VettoreAltreOpzioniUscite[IndiceFisicoUscitaCollegata] =
                        general.SetBit(_ram.VettoreAltreOpzioniUscite[IndiceFisicoUscitaCollegata], (byte)1,
                            chkInterbloccoIO.Checked);
            }

            _ram.VettoreIconeUscite_ON[_IndiceFisico] = Convert.ToByte(cmbIcona_IO_ON.Value);
            _ram.VettoreIconeUscite_OFF[_IndiceFisico] = Convert.ToByte(cmbIcona_IO_OFF.Value);

            // Thresholds are the slider values times ten, stored as bytes; results outside 0–255
            // make `Convert.ToByte` throw.
            _ram.Terminali[_IndiceFisico].soglie[0] = Convert.ToByte(multisliderIO.M_DefaultValue1 * 10);
            _ram.Terminali[_IndiceFisico].soglie[1] = Convert.ToByte(multisliderIO.M_DefaultValue2 * 10);
            _ram.Terminali[_IndiceFisico].soglie[2] = Convert.ToByte(multisliderIO.M_DefaultValue3 * 10);
            _ram.Terminali[_IndiceFisico].soglie[3] = Convert.ToByte(multisliderIO.M_DefaultValue4 * 10);
            _ram.Terminali[_IndiceFisico].soglie[4] = Convert.ToByte(multisliderIO.M_DefaultValue5 * 10);
            _ram.tipizzazioni_terminale[_IndiceFisico].tipo_uscita = Convert.ToByte(cmbTipoUscitaIO.Value);
            // The cloud enable and disable flags are stored as bit `_IndiceFisico` of the shared
            // bit arrays.
            general.SetBit_Array(ref _ram.ena_dis_out_cloud.ena_out_cloud, _IndiceFisico,
                chkEnableOutCloud_ON_IO.Checked);
            general.SetBit_Array(ref _ram.ena_dis_out_cloud.dis_out_cloud, _IndiceFisico,
                chkEnableOutCloud_OFF_IO.Checked);
        }
    }
}
