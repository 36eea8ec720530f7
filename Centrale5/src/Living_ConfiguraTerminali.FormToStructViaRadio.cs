/*
 * Copies what the operator set on the terminal-configuration form into the in-memory `_ram`
 * tables: descriptions, Contact IDs, zone and terminal settings, and wireless-sensor parameters.
 * FormToStruct picks one per-type method from `_TipoTerminale`. When `_viaradio` is set, it then
 * runs FormToStructViaRadio, so the radio values are written last. A double terminal is spread
 * over two indices: the first half uses `_IndiceFisico`, the second `_IndiceFisicoDouble`. The
 * radio code also stores extra sensor sensitivities in the Zone entry at `_IndiceFisicoDouble`.
 * ImpostaDefaultParametriViaRadio writes per-sensor-type defaults into the same option bits and
 * sensitivity fields.
 */
using System;
using System.Windows.Forms;
using myLib;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace Centrale5
{
    public partial class Living_ConfiguraTerminali : Form
    {
        /// <summary>
        /// Writes both halves of a double terminal. Zone, description and Contact ID of the first
        /// half go to `_IndiceFisico` and those of the second half to `_IndiceFisicoDouble`. The
        /// balancing, output type, timing and slider thresholds are stored only on the first half's
        /// entries.
        /// </summary>
        public void FormToStructDouble()
        {

            // Only when the index is below 100 and the trimmed text differs from the stored
            // description, the new text is also copied into the TTS field of voice message
            // `DeterminaOrdinaleMsg(34) + _IndiceFisico`. The comparison must run before the
            // description is overwritten just below, otherwise it would never see a change.
            if (_IndiceFisico < 100 &&
                txtDescrizioneD1.Text.Trim() != _ram.Descrizioni.logici[_IndiceFisico].descrizione)
                _ram.MessaggiVocali.messaggi[general.DeterminaOrdinaleMsg(34) + _IndiceFisico].TTS =
                    txtDescrizioneD1.Text.Trim();
            _ram.Descrizioni.logici[_IndiceFisico].descrizione = txtDescrizioneD1.Text.Trim();


            // An empty box is turned into "0", both in the control and in the stored value, so
            // that Convert.ToUInt16 does not throw FormatException. Non-numeric text, or a value
            // above 65535, still throws.
            if (txtContactIDD1.Text == "") txtContactIDD1.Text = "0";
            _ram.VettoreContactIDTerminaliFisici[_IndiceFisico] =
                Convert.ToUInt16(txtContactIDD1.Text);

            //Aree
            for (byte a = 0; a < GrpAreeD1.Controls.Count; a++)
                if (GrpAreeD1.Controls[a] is UltraCheckEditor)
                    _ram.Zone[_IndiceFisico].Aree =
                        myLib.general.SetBit32(_ram.Zone[_IndiceFisico].Aree,
                            Convert.ToByte(GrpAreeD1.Controls[a].Tag),
                            ((UltraCheckEditor)GrpAreeD1.Controls[a]).Checked);

            //Opzioni 
            for (byte b = 0; b < GrpOpzioniD1.Controls.Count; b++)
                if (GrpOpzioniD1.Controls[b] is UltraCheckEditor)
                {
                    // Each checkbox Tag selects a target bit. Tags 0–4 are bits of `opzioni`. Tags
                    // 5–11 are bits 0–6 of `opzioni1` (the tag minus 5, so tag 8 gives bit 3). Tag
                    // 12 alone goes to bit 2 of `opzioni2`.
                    if (Convert.ToByte(GrpOpzioniD1.Controls[b].Tag) >= 5)
                    {
                        // Tag 12 is tested before the minus-5 mapping; without this check it would
                        // become bit 7 of `opzioni1`.
                        if (Convert.ToByte(GrpOpzioniD1.Controls[b].Tag) == 12)
                            _ram.Zone[_IndiceFisico].opzioni2 =
                                myLib.general.SetBit(_ram.Zone[_IndiceFisico].opzioni2, 2,
                                    ((UltraCheckEditor)GrpOpzioniD1.Controls[b]).Checked);
                        else
                            _ram.Zone[_IndiceFisico].opzioni1 =
                                myLib.general.SetBit(_ram.Zone[_IndiceFisico].opzioni1,
                                    Convert.ToByte(Convert.ToByte(GrpOpzioniD1.Controls[b].Tag) - 5),
                                    ((UltraCheckEditor)GrpOpzioniD1.Controls[b]).Checked);
                    }
                    else
                        _ram.Zone[_IndiceFisico].opzioni =
                            myLib.general.SetBit(_ram.Zone[_IndiceFisico].opzioni,
                                Convert.ToByte(GrpOpzioniD1.Controls[b].Tag),
                                ((UltraCheckEditor)GrpOpzioniD1.Controls[b]).Checked);
                }

            // The combo Values are converted straight to bytes: the zone type goes on the Zone
            // entry and the balancing on the Terminali entry.
            _ram.Zone[_IndiceFisico].tipo_zona = Convert.ToByte(cmbTipoD1.Value);
            _ram.Terminali[_IndiceFisico].bilanciamento = Convert.ToByte(cmbBilanciamentoD1.Value);
            // The unlimited-cycles checkbox stores 15 in place of the number in nudCicliD1, which
            // is then ignored.
            if (uceCicliIllimitatiDOUBLE.Checked)
                _ram.Zone[_IndiceFisico].cicli = 15;
            else
                _ram.Zone[_IndiceFisico].cicli = Convert.ToByte(nudCicliD1.Value);

            //Tipo Rele Out
            if (myLib.general.FirmwareMinoreDi(_cliente, "4.0"))
            {
                // Before firmware 4.0 the output type is kept as flags: UP in bit 6 of livelli_1,
                // DOWN in bit 7 of livelli_1, DOUBLE in bit 7 of livelli_2. All three are cleared
                // first so that at most the one chosen below stays set. From 4.0 on, the combo
                // value is stored whole in pulse_settings.tipo_terminale instead.
                _ram.Terminali[_IndiceFisico].livelli_1 =
                    myLib.general.SetBit(_ram.Terminali[_IndiceFisico].livelli_1, 6, false); //UP
                _ram.Terminali[_IndiceFisico].livelli_1 =
                    myLib.general.SetBit(_ram.Terminali[_IndiceFisico].livelli_1, 7, false); //DOWN
                _ram.Terminali[_IndiceFisico].livelli_2 =
                    myLib.general.SetBit(_ram.Terminali[_IndiceFisico].livelli_2, 7, false); //DOUBLE

                // A combo value of 1 sets DOWN, 2 sets UP and 3 sets DOUBLE. Any other value, for
                // example 0, leaves all three flags cleared.
                if (Convert.ToUInt32(cmbTappD1.Value) == 1)
                    _ram.Terminali[_IndiceFisico].livelli_1 =
                        myLib.general.SetBit(_ram.Terminali[_IndiceFisico].livelli_1, 7, true); //DOWN
                else if (Convert.ToUInt32(cmbTappD1.Value) == 2)
                    _ram.Terminali[_IndiceFisico].livelli_1 =
                        myLib.general.SetBit(_ram.Terminali[_IndiceFisico].livelli_1, 6, true); //UP
                else if (Convert.ToUInt32(cmbTappD1.Value) == 3)
                    _ram.Terminali[_IndiceFisico].livelli_2 =
                        myLib.general.SetBit(_ram.Terminali[_IndiceFisico].livelli_2, 7, true); //DOUBLE
            }
            else
                _ram.pulse_settings[_IndiceFisico].tipo_terminale = Convert.ToByte(cmbTappD1.Value);
            // --------------
            _ram.Zone[_IndiceFisico].sensibilita = 0;
            // Bits 0–6 of sensibilita hold the time and bit 7 holds the unit. A unit combo value
            // of 0 clears bit 7 and any other value sets it. For example, a time of 20 with a
            // nonzero unit is stored as 20 + 128 = 148.
            _ram.Zone[_IndiceFisico].sensibilita = Convert.ToByte(nudTempoD1.Value);
            if (Convert.ToInt32(cmbUdmTempoD1.Value) == 0)
                _ram.Zone[_IndiceFisico].sensibilita =
                    myLib.general.SetBit(_ram.Zone[_IndiceFisico].sensibilita, 7, false);
            else
                _ram.Zone[_IndiceFisico].sensibilita =
                    myLib.general.SetBit(_ram.Zone[_IndiceFisico].sensibilita, 7, true);
            // The pulse count is stored as the raw numeric value.
            _ram.Zone[_IndiceFisico].impulsi = Convert.ToByte(nudImpulsiD1.Value);
            // durata uses the same layout, time in bits 0–6 and unit in bit 7. The unit bit is
            // forced only when cmbTappD1 is 0; for other output types the byte keeps whatever the
            // numeric value gives.
            _ram.Zone[_IndiceFisico].durata = 0;
            _ram.Zone[_IndiceFisico].durata = Convert.ToByte(nudDurataD1.Value);
            if (Convert.ToInt32(cmbTappD1.Value) == 0)
            {
                // When the unit combo is 0, bit 7 is cleared; for any other unit it is set,
                // exactly as for sensibilita above.
                if (Convert.ToInt32(cmbUdmDurataD1.Value) == 0)
                    _ram.Zone[_IndiceFisico].durata =
                        myLib.general.SetBit(_ram.Zone[_IndiceFisico].durata, 7, false);
                else
                    _ram.Zone[_IndiceFisico].durata =
                        myLib.general.SetBit(_ram.Zone[_IndiceFisico].durata, 7, true);
            }

            //Terminale 2

            _ram.Descrizioni.logici[_IndiceFisicoDouble].descrizione = txtDescrizioneD2.Text.Trim();

            // As above, an empty box becomes "0". The second half's Contact ID is stored
            // MAX_NUM_TERMINALI_FISICI slots past the first half's slot, not at
            // `_IndiceFisicoDouble`.
            if (txtContactIDD2.Text == "") txtContactIDD2.Text = "0";
            _ram.VettoreContactIDTerminaliFisici[general.MAX_NUM_TERMINALI_FISICI + _IndiceFisico] =
                Convert.ToUInt16(txtContactIDD2.Text);

            //Aree
            for (byte e = 0; e < GrpAreeD2.Controls.Count; e++)
                if (GrpAreeD2.Controls[e] is UltraCheckEditor)
                    _ram.Zone[_IndiceFisicoDouble].Aree =
                        myLib.general.SetBit32(_ram.Zone[_IndiceFisicoDouble].Aree,
                            Convert.ToByte(GrpAreeD2.Controls[e].Tag),
                            ((UltraCheckEditor)GrpAreeD2.Controls[e]).Checked);

            //Opzioni 
            for (byte f = 0; f < GrpOpzioniD2.Controls.Count; f++)
                if (GrpOpzioniD2.Controls[f] is UltraCheckEditor)
                {
                    // This is the same Tag-to-bit mapping as for the first half, applied to the
                    // Zone entry at `_IndiceFisicoDouble`.
                    if (Convert.ToByte(GrpOpzioniD2.Controls[f].Tag) >= 5)
                    {
                        if (Convert.ToByte(GrpOpzioniD2.Controls[f].Tag) == 12)
                            _ram.Zone[_IndiceFisicoDouble].opzioni2 =
                                myLib.general.SetBit(_ram.Zone[_IndiceFisicoDouble].opzioni2, 2,
                                    ((UltraCheckEditor)GrpOpzioniD2.Controls[f]).Checked);
                        else
                            _ram.Zone[_IndiceFisicoDouble].opzioni1 =
                                myLib.general.SetBit(_ram.Zone[_IndiceFisicoDouble].opzioni1,
                                    Convert.ToByte(Convert.ToByte(GrpOpzioniD2.Controls[f].Tag) - 5),
                                    ((UltraCheckEditor)GrpOpzioniD2.Controls[f]).Checked);
                    }
                    else
                        _ram.Zone[_IndiceFisicoDouble].opzioni =
                            myLib.general.SetBit(_ram.Zone[_IndiceFisicoDouble].opzioni,
                                Convert.ToByte(GrpOpzioniD2.Controls[f].Tag),
                                ((UltraCheckEditor)GrpOpzioniD2.Controls[f]).Checked);
                }

            // The second half gets its own zone type and cycle count; the balancing and timing
            // fields are not written for it.
            _ram.Zone[_IndiceFisicoDouble].tipo_zona = Convert.ToByte(cmbTipoD2.Value);

            // The second half has its own unlimited-cycles checkbox, which likewise stores 15.
            if (uceCicliIllimitatiDOUBLE1.Checked)
                _ram.Zone[_IndiceFisicoDouble].cicli = 15;
            else
                _ram.Zone[_IndiceFisicoDouble].cicli = Convert.ToByte(nudCicliD2.Value);

            // slider
            _ram.Terminali[_IndiceFisico].soglie[0] = Convert.ToByte(multisliderDOUBLE.M_DefaultValue1 * 10d);
            // Each of the five slider values soglie[0]–[4], including the one above, is multiplied
            // by 10 and stored as a byte: 2.5 becomes 25. Convert.ToByte on a double rounds to the
            // nearest integer and throws OverflowException for results above 255, which means
            // slider values above 25.5.
            _ram.Terminali[_IndiceFisico].soglie[1] = Convert.ToByte(multisliderDOUBLE.M_DefaultValue2 * 10d);
            _ram.Terminali[_IndiceFisico].soglie[2] = Convert.ToByte(multisliderDOUBLE.M_DefaultValue3 * 10d);
            _ram.Terminali[_IndiceFisico].soglie[3] = Convert.ToByte(multisliderDOUBLE.M_DefaultValue4 * 10d);
            _ram.Terminali[_IndiceFisico].soglie[4] = Convert.ToByte(multisliderDOUBLE.M_DefaultValue5 * 10d);
        }




        // Form -> Struttura <<dato>>.
        public void FormToStruct()
        {
            // Exactly one per-type method runs. A `_TipoTerminale` value that matches no case
            // writes nothing here.
            switch (_TipoTerminale)
            {
                case (int)FrmCrmConfigTerminali.enuTipoTerminale.Input: // Zona.
                    FormToStructZona();
                    break;
                case (int)FrmCrmConfigTerminali.enuTipoTerminale.Output: // Out.
                    FormToStructOut();
                    break;
                case (int)FrmCrmConfigTerminali.enuTipoTerminale.InputOutput: // IO.
                    FormToStructIO();
                    break;
                case (int)FrmCrmConfigTerminali.enuTipoTerminale.Double:
                    FormToStructDouble();
                    break;
            }

            // The radio step runs after the per-type method, so on any field both of them write,
            // the radio value is the one that remains.
            if (_viaradio)
            {
                FormToStructViaRadio();
            }

        }



        /// <summary>
        /// Writes the wireless-sensor parameters for the sensor type chosen in
        /// cmbTipoSensoreWireless. Most sensitivities go to prg_generic_term at `_IndiceFisico`,
        /// and the extra ones go to the Zone entry at `_IndiceFisicoDouble`. The option bits at the
        /// end are written for every sensor type.
        /// </summary>
        public void FormToStructViaRadio()
        {
            // These locals start at 0 and are reassigned only inside the cases that use them.
            byte inclinazione = 0;
            byte sensInclinazione = 0;
            byte sensInfra = 0;
            byte sensMicro = 0;
            byte sensSabotaggio = 0;
            byte sensAntimask = 0;
            // The combo Value is converted to Int16 and compared with the enumSensorType values. A
            // type that matches no case writes no sensor fields, but the option bits after the
            // switch are still applied.
            switch (Convert.ToInt16(cmbTipoSensoreWireless.Value))
            {
                #region Sensori ir

                // The AP sensor models share one layout: free1 is cleared, nibble 1 of type_amp
                // receives the repetition band, and the sensitivity is stored as entered.
                case (int)enumSensorType.AP300_AP400_SENSOR:
                case (int)enumSensorType.AP700_SENSOR:
                case (int)enumSensorType.AP900_SENSOR:
                case (int)enumSensorType.AP1300_SENSOR:
                    _ram.prg_generic_term[_IndiceFisico].generic_opt.free1 = 0;
                    // ImpostaNibble takes type_amp by ref and writes the band value into nibble 1
                    // of it.
                    general.ImpostaNibble(1, ref _ram.prg_generic_term[_IndiceFisico].type_amp,
                        Convert.ToByte(ultraComboEditor7.Value)); //Fascia ripetizione
                    _ram.prg_generic_term[_IndiceFisico].sensitivity = Convert.ToByte(numericUpDown5.Value);

                    break;
                // AP15 stores the sensitivity on an inverted scale, 10 minus the entered value,
                // clamped at 0. An entry of 3 is stored as 7, and an entry of 12 is stored as 0.
                case (int)enumSensorType.AP15_SENSOR:
                    _ram.prg_generic_term[_IndiceFisico].generic_opt.free1 = 0;
                    general.ImpostaNibble(1, ref _ram.prg_generic_term[_IndiceFisico].type_amp,
                        Convert.ToByte(ultraComboEditor7.Value));  //Fascia ripetizione
                    byte pSens = 0;
                    // The subtraction is done in decimal, so the sign is checked before the result
                    // is converted to byte; a negative value would make Convert.ToByte throw.
                    if ((10 - numericUpDown5.Value) >= 0)
                    {
                        pSens = Convert.ToByte(10 - numericUpDown5.Value);
                    }
                    else
                    {
                        pSens = 0;
                    }
                    _ram.prg_generic_term[_IndiceFisico].sensitivity = pSens;

                    break;
                // For the tilt sensor, each disable checkbox forces its value to 0. Both the tilt
                // value and its sensitivity go to prg_generic_term at `_IndiceFisico`.
                case (int)enumSensorType.KSA_SENSOR:
                    _ram.prg_generic_term[_IndiceFisico].generic_opt.free1 = 0;
                    if (uceDisInclinazione.Checked)
                        inclinazione = 0;
                    else
                        inclinazione = Convert.ToByte(nudInclinazione.Value);
                    // The tilt value takes nibble 1 of type_amp, the same nibble that holds the
                    // repetition band for the AP sensors.
                    general.ImpostaNibble(1, ref _ram.prg_generic_term[_IndiceFisico].type_amp, inclinazione); //Inclinazione

                    if (uceDisSensInclinazione.Checked)
                        sensInclinazione = 0;
                    else
                        sensInclinazione = Convert.ToByte(nudSensInclinazione.Value);
                    _ram.prg_generic_term[_IndiceFisico].sensitivity = sensInclinazione; //Sensibilità inclinazione

                    // The tilt time is stored in durata of the second index, with the unit in bit
                    // 7 as in the double terminal: a unit combo value of 0 clears bit 7, and any
                    // other value sets it.
                    _ram.Zone[_IndiceFisicoDouble].durata = 0;
                    _ram.Zone[_IndiceFisicoDouble].durata = Convert.ToByte(nudTempoInclinazione.Value); //Tempo

                    if (Convert.ToInt32(cmbUdmTempoIncl.Value) == 0)
                        _ram.Zone[_IndiceFisicoDouble].durata =
                           myLib.general.SetBit(_ram.Zone[_IndiceFisicoDouble].durata, 7, false);
                    else
                        _ram.Zone[_IndiceFisicoDouble].durata =
                            myLib.general.SetBit(_ram.Zone[_IndiceFisicoDouble].durata, 7, true);
                    break;
                // KIRK has four sensitivities, and each checkbox forces its value to 0. Infrared
                // goes to prg_generic_term.sensitivity; micro, tamper and antimask go to impulsi,
                // durata and sensibilita of the Zone entry at `_IndiceFisicoDouble`.
                case (int)enumSensorType.KIRK_SENSOR:
                    _ram.prg_generic_term[_IndiceFisico].generic_opt.free1 = 0;
                    if (uceSensInfra.Checked)
                        sensInfra = 0;
                    else
                        sensInfra = Convert.ToByte(nudSensInfra.Value);
                    _ram.prg_generic_term[_IndiceFisico].sensitivity = sensInfra; //Sensibilità infrarosso

                    if (uceSensMicro.Checked)
                        sensMicro = 0;
                    else
                        sensMicro = Convert.ToByte(nudSensMicro.Value);
                    _ram.Zone[_IndiceFisicoDouble].impulsi = sensMicro; //Sensibilità micro

                    if (uceSensSabotaggio.Checked)
                        sensSabotaggio = 0;
                    else
                        sensSabotaggio = Convert.ToByte(nudSensSabotaggio.Value);
                    _ram.Zone[_IndiceFisicoDouble].durata = sensSabotaggio; //Sensibilità sabotaggio

                    if (uceSensAntimask.Checked)
                        sensAntimask = 0;
                    else
                        sensAntimask = Convert.ToByte(nudSensAntimask.Value);
                    _ram.Zone[_IndiceFisicoDouble].sensibilita = sensAntimask;
                    break;
                #endregion

                
                // TRAY_1 has no adjustable sensitivity, so every sensitivity field this method
                // writes is zeroed.
                case (int)enumSensorType.TRAY_1_SENSOR:
                    _ram.prg_generic_term[_IndiceFisico].generic_opt.free1 = 0;
                    _ram.prg_generic_term[_IndiceFisico].sensitivity = 0;
                    _ram.Zone[_IndiceFisicoDouble].impulsi = 0; //Sensibilità micro
                    _ram.Zone[_IndiceFisicoDouble].durata = 0; 
                    _ram.Zone[_IndiceFisicoDouble].sensibilita = 0;
                    break;
                // TRAY_2 writes the same four fields, from the same controls, as KIRK.
                case (int)enumSensorType.TRAY_2_SENSOR:
                    _ram.prg_generic_term[_IndiceFisico].generic_opt.free1 = 0;
                    if (uceSensInfra.Checked)
                        sensInfra = 0;
                    else
                        sensInfra = Convert.ToByte(nudSensInfra.Value);
                    _ram.prg_generic_term[_IndiceFisico].sensitivity = sensInfra; 
                    
                    if (uceSensMicro.Checked)
                        sensMicro = 0;
                    else
                        sensMicro = Convert.ToByte(nudSensMicro.Value);
                    _ram.Zone[_IndiceFisicoDouble].impulsi = sensMicro;

                    if (uceSensSabotaggio.Checked)
                        sensSabotaggio = 0;
                    else
                        sensSabotaggio = Convert.ToByte(nudSensSabotaggio.Value);
                    _ram.Zone[_IndiceFisicoDouble].durata = sensSabotaggio; 

                    if (uceSensAntimask.Checked)
                        sensAntimask = 0;
                    else
                        sensAntimask = Convert.ToByte(nudSensAntimask.Value);
                    _ram.Zone[_IndiceFisicoDouble].sensibilita = sensAntimask;

                    break;
                // TRAY_4 writes only the infrared and tamper values; impulsi and sensibilita of
                // the second index keep their previous contents.
                case (int)enumSensorType.TRAY_4_SENSOR:
                    _ram.prg_generic_term[_IndiceFisico].generic_opt.free1 = 0;
                    if (uceSensInfra.Checked)
                        sensInfra = 0;
                    else
                        sensInfra = Convert.ToByte(nudSensInfra.Value);
                    _ram.prg_generic_term[_IndiceFisico].sensitivity = sensInfra; 

                    if (uceSensSabotaggio.Checked)
                        sensSabotaggio = 0;
                    else
                        sensSabotaggio = Convert.ToByte(nudSensSabotaggio.Value);
                    _ram.Zone[_IndiceFisicoDouble].durata = sensSabotaggio; //Sensibilità sabotaggio

                    break;
                // TRAY_5 writes only the tamper value; prg_generic_term.sensitivity and the other
                // Zone fields keep their previous contents.
                case (int)enumSensorType.TRAY_5_SENSOR:
                    _ram.prg_generic_term[_IndiceFisico].generic_opt.free1 = 0;
                    
                    if (uceSensSabotaggio.Checked)
                        sensSabotaggio = 0;
                    else
                        sensSabotaggio = Convert.ToByte(nudSensSabotaggio.Value);
                    _ram.Zone[_IndiceFisicoDouble].durata = sensSabotaggio; 
                    break;
                // PIR writes only the sensitivity. It leaves free1 and type_amp untouched.
                case (int)enumSensorType.PIR_SENSOR:
                    _ram.prg_generic_term[_IndiceFisico].sensitivity = Convert.ToByte(numericUpDown5.Value);
                    break;
            }

            // Bit 5 of opzioni comes from whichever of the two checkboxes is enabled. If both are
            // enabled, uceDisSens wins because it is written second. If neither is enabled, the
            // bit keeps its previous value.
            if (uceSabRele.Enabled)
                _ram.Zone[_IndiceFisico].opzioni = myLib.general.SetBit(_ram.Zone[_IndiceFisico].opzioni, 5,
                    uceSabRele.Checked);
            if (uceDisSens.Enabled)
                _ram.Zone[_IndiceFisico].opzioni = myLib.general.SetBit(_ram.Zone[_IndiceFisico].opzioni, 5,
                    uceDisSens.Checked);
            // These four bits (opzioni bits 6 and 7, opzioni1 bit 7, opzioni2 bit 1) are written
            // for every sensor type, whatever the switch matched.
            _ram.Zone[_IndiceFisico].opzioni = myLib.general.SetBit(_ram.Zone[_IndiceFisico].opzioni, 6,
                    uceBroadRF.Checked);
            _ram.Zone[_IndiceFisico].opzioni = myLib.general.SetBit(_ram.Zone[_IndiceFisico].opzioni, 7,
                    uceUsaLedS.Checked);
            _ram.Zone[_IndiceFisico].opzioni1 = myLib.general.SetBit(_ram.Zone[_IndiceFisico].opzioni1, 7,
                    uceEsclSab.Checked);
            _ram.Zone[_IndiceFisico].opzioni2 = myLib.general.SetBit(_ram.Zone[_IndiceFisico].opzioni2, 1,
                    uceEsclSupervisione.Checked);


        }



        /// <summary>
        /// Sets the default option bits and sensitivities for a wireless sensor type, at the same
        /// positions FormToStructViaRadio fills. Every group clears opzioni bits 5 and 6, sets bit
        /// 7, and clears opzioni1 bit 7 and opzioni2 bit 1. The groups differ only in the
        /// sensitivity numbers.
        /// </summary>
        private void ImpostaDefaultParametriViaRadio(short TipoDispositivo)
        {
            switch (TipoDispositivo) 
            {
                // Because of default, an unknown type changes nothing. Its place at the top of the
                // switch does not affect which case is matched.
                default:
                    break;

                #region Sensori Protetti

                case (int)enumSensorType.AP300_AP400_SENSOR:
                case (int)enumSensorType.AP700_SENSOR:
                case (int)enumSensorType.AP900_SENSOR:
                case (int)enumSensorType.AP1300_SENSOR:
                case (int)enumSensorType.AP15_SENSOR:
                case (int)enumSensorType.PIR_SENSOR:
                    _ram.Zone[_IndiceFisico].opzioni =
                        myLib.general.SetBit(_ram.Zone[_IndiceFisico].opzioni, 5, false); //Escludi se sabotato
                    _ram.Zone[_IndiceFisico].opzioni =
                        myLib.general.SetBit(_ram.Zone[_IndiceFisico].opzioni, 6, false); //Supervisione rapida
                    _ram.Zone[_IndiceFisico].opzioni =
                        myLib.general.SetBit(_ram.Zone[_IndiceFisico].opzioni, 7, true); //Led spento
                    _ram.Zone[_IndiceFisico].opzioni1 =
                        myLib.general.SetBit(_ram.Zone[_IndiceFisico].opzioni1, 7, false); //No escl. da tamper con presenza IR

                    _ram.Zone[_IndiceFisico].opzioni2 =
                        myLib.general.SetBit(_ram.Zone[_IndiceFisico].opzioni2, 1, false); //Escl. abilitata da sup. orologio

                    // In the protected-sensor group the defaults are sensitivity 10, micro 1,
                    // tamper 1 and antimask 0.
                    _ram.prg_generic_term[_IndiceFisico].sensitivity = 10;
                    _ram.Zone[_IndiceFisicoDouble].impulsi = 1; //Sensibilità micro
                    _ram.Zone[_IndiceFisicoDouble].durata = 1; //Sensibilità sabotaggio
                    _ram.Zone[_IndiceFisicoDouble].sensibilita = 0;
                    break;
                #endregion
                #region Sensore Inclinazione
                case (int)enumSensorType.KSA_SENSOR:
                    _ram.Zone[_IndiceFisico].opzioni =
                        myLib.general.SetBit(_ram.Zone[_IndiceFisico].opzioni, 5, false); //Escludi se sabotato
                    _ram.Zone[_IndiceFisico].opzioni =
                        myLib.general.SetBit(_ram.Zone[_IndiceFisico].opzioni, 6, false); //Supervisione rapida
                    _ram.Zone[_IndiceFisico].opzioni =
                        myLib.general.SetBit(_ram.Zone[_IndiceFisico].opzioni, 7, true); //Led spento
                    _ram.Zone[_IndiceFisico].opzioni1 =
                        myLib.general.SetBit(_ram.Zone[_IndiceFisico].opzioni1, 7, false); //No escl. da tamper con presenza IR

                    _ram.Zone[_IndiceFisico].opzioni2 =
                        myLib.general.SetBit(_ram.Zone[_IndiceFisico].opzioni2, 1, false); //Escl. abilitata da sup. orologio

                    // The tilt sensor gets the same defaults except a sensitivity of 6, where the
                    // protected group uses 10.
                    _ram.prg_generic_term[_IndiceFisico].sensitivity = 6;
                    _ram.Zone[_IndiceFisicoDouble].impulsi = 1; //Sensibilità micro
                    _ram.Zone[_IndiceFisicoDouble].durata = 1; //Sensibilità sabotaggio
                    _ram.Zone[_IndiceFisicoDouble].sensibilita = 0;
                    break;
                #endregion
                #region Sensore  tavolette
                case (int)enumSensorType.KIRK_SENSOR:
                case (int)enumSensorType.TRAY_1_SENSOR:
                case (int)enumSensorType.TRAY_2_SENSOR:
                case (int)enumSensorType.TRAY_4_SENSOR:
                case (int)enumSensorType.TRAY_5_SENSOR:
                    _ram.Zone[_IndiceFisico].opzioni =
                        myLib.general.SetBit(_ram.Zone[_IndiceFisico].opzioni, 5, false); //Escludi se sabotato
                    _ram.Zone[_IndiceFisico].opzioni =
                        myLib.general.SetBit(_ram.Zone[_IndiceFisico].opzioni, 6, false); //Supervisione rapida
                    _ram.Zone[_IndiceFisico].opzioni =
                        myLib.general.SetBit(_ram.Zone[_IndiceFisico].opzioni, 7, true); //Led spento
                    _ram.Zone[_IndiceFisico].opzioni1 =
                        myLib.general.SetBit(_ram.Zone[_IndiceFisico].opzioni1, 7, false); //Escl. da tamper con presenza IR

                    _ram.Zone[_IndiceFisico].opzioni2 =
                        myLib.general.SetBit(_ram.Zone[_IndiceFisico].opzioni2, 1, false); //Escl. abilitata da sup. orologio

                    // The tray group defaults to sensitivity 6, micro 6, tamper 3 and antimask 3.
                    _ram.prg_generic_term[_IndiceFisico].sensitivity = 6;
                    _ram.Zone[_IndiceFisicoDouble].impulsi = 6; //Sensibilità micro
                    _ram.Zone[_IndiceFisicoDouble].durata = 3; //Sensibilità sabotaggio
                    _ram.Zone[_IndiceFisicoDouble].sensibilita = 3;
                    break;
                #endregion
            }
        }

    } // Class.
} // Namespace.
