/*
 * Maps the zone-editing form to and from the in-memory _ram tables for one or more zones at once.
 * ConfiguraTempoImpulsiDurata reshapes the device-parameter controls for the terminal type chosen
 * in cmbTappZona. It sets their captions from the string table, their ranges and defaults, and
 * which of them are shown or enabled. StructToForm blanks the editing controls and hides the
 * device group and the dimmer output selector. FormToStruct walks the zone indices packed in
 * _sWhere and, for each zone, copies only the fields whose control name is flagged true in
 * DCampiModificati. Several bytes keep a unit flag in bit 7 beside a value in the low bits, so the
 * order of its writes matters.
 */
using Infragistics.Win;
using myLib;
using System;
using System.Windows.Forms;

namespace Centrale5
{
    /// <summary>
    /// Impostazioni per le Zone
    /// </summary>
    public partial class Living_ConfiguraTerminali_Multi : System.Windows.Forms.Form
    {
        #region DICHIARAZIONI E TAGLIUOGO
        /// <summary>
        /// Shows the time, pulse and duration rows first, then lets the terminal-type switch hide
        /// or relabel them. A type outside the switch keeps every row visible, with the captions
        /// and ranges the controls already had. Convert.ToUInt32 throws if the combo value is not
        /// numeric.
        /// </summary>
        public void ConfiguraTempoImpulsiDurata()
        {
            lblTempoZona.Visible = true;
            nudTempoZona.Visible = true;
            lblUdmTempoZona.Visible = true;
            cmbUdmTempoZona.Visible = true;
            lblImpulsiZona.Visible = true;
            nudImpulsiZona.Visible = true;
            lblUdmImpulsiZona.Visible = true;
            lblDurataZona.Visible = true;
            nudDurataZona.Visible = true;
            lblUdmDurataZona.Visible = true;
            cmbUdmDurataZona.Visible = true;
            lblDurataZona.Visible = true;
            nudDurataZona.Visible = true;
            cmbUdmDurataZona.Visible = true;
            // PirVolumetricoTenda switches the duration field to one decimal with 0.1 steps, so
            // integer stepping is restored here first. Without this, picking another type after
            // Tenda would keep the fractional step.
            nudDurataZona.DecimalPlaces = 0;
            nudDurataZona.Increment = (decimal)1;
            ugbParametriDisp.Visible = true;
            // The dimmer output selector starts hidden. Only the dimmer cases below show it again.
            lblUscitaUpDownDimmer.Visible = false;
            cmbUscitaUpDownDimmer.Visible = false;
            UInt32 uiTipoTerminale;

            uiTipoTerminale = Convert.ToUInt32(cmbTappZona.Value);

            switch (uiTipoTerminale)
            {
                case (uint)enum_tipo_terminale.Pulsante:
                    ugbParametriDisp.Text = StringheFunct.CercaStringa((int)stringhe_generali.Proprieta_Dispositivo,
                        _DatiGlobali.StringheGlobali, 100);
                    lblDurataZona.Text = StringheFunct.CercaStringa((int)stringhe_generali.ADVANCED_PROPERTY,
                        _DatiGlobali.StringheGlobali, 102);
                    lblTempoZona.Text = StringheFunct.CercaStringa((int)stringhe_generali.ADVANCED_PROPERTY,
                        _DatiGlobali.StringheGlobali, 100);
                    lblImpulsiZona.Text = StringheFunct.CercaStringa((int)stringhe_generali.ADVANCED_PROPERTY,
                        _DatiGlobali.StringheGlobali, 103);
                    lblUdmImpulsiZona.Text = StringheFunct.CercaStringa((int)stringhe_generali.ADVANCED_PROPERTY,
                        _DatiGlobali.StringheGlobali, 104);
                    lblUdmDurataZona.Text = StringheFunct.CercaStringa((int)stringhe_generali.ADVANCED_PROPERTY,
                         _DatiGlobali.StringheGlobali, 104);


                    // In every case the range is set before the default value, so the default
                    // lands inside the new range, for example 30 within 0..125 here.
                    nudTempoZona.Minimum = 0;
                    nudTempoZona.Maximum = 125;
                    nudTempoZona.Value = 30;

                    // The unit combo starts at value 0. FormToStruct reads the unit from
                    // SelectedIndex: index 0 clears bit 7 of sensibilita and any other index sets
                    // it.
                    cmbUdmTempoZona.Value = 0;

                    nudImpulsiZona.Minimum = 0;
                    nudImpulsiZona.Maximum = 4;
                    nudImpulsiZona.Value = 1;

                    nudDurataZona.Minimum = 0;
                    nudDurataZona.Maximum = 125;
                    nudDurataZona.Value = 20;

                    cmbUdmDurataZona.Value = 0;

                    // For Pulsante the duration unit is picked in the combo rather than shown as a
                    // fixed label. FormToStruct writes the duration unit bit only for this type.
                    cmbUdmDurataZona.Visible = true;
                    lblUdmDurataZona.Visible = false;

                    // The time field matters only with more than one pulse. The pulse default was
                    // just set to 1, so 1 <= 1 holds and both the time field and its unit combo
                    // start disabled.
                    nudTempoZona.Enabled = nudImpulsiZona.Value <= 1 ? false : true;
                    cmbUdmTempoZona.Enabled = nudImpulsiZona.Value <= 1 ? false : true;

                    nudImpulsiZona.Enabled = true;

                    lblUdmTempoZona.Visible = false;
                    cmbUdmTempoZona.Visible = true;
                    break;
                // The magnetic contact allows up to 20 pulses and has no duration row.
                case (uint)enum_tipo_terminale.Magnetico:
                    ugbParametriDisp.Text = StringheFunct.CercaStringa((int)stringhe_generali.Proprieta_Dispositivo,
                        _DatiGlobali.StringheGlobali, 101);
                    lblTempoZona.Text = StringheFunct.CercaStringa((int)stringhe_generali.ADVANCED_PROPERTY,
                        _DatiGlobali.StringheGlobali, 106);
                    lblImpulsiZona.Text = StringheFunct.CercaStringa((int)stringhe_generali.ADVANCED_PROPERTY,
                        _DatiGlobali.StringheGlobali, 107);
                    lblUdmImpulsiZona.Text = StringheFunct.CercaStringa((int)stringhe_generali.ADVANCED_PROPERTY,
                        _DatiGlobali.StringheGlobali, 104);
                    lblUdmDurataZona.Text = StringheFunct.CercaStringa((int)stringhe_generali.ADVANCED_PROPERTY,
                        _DatiGlobali.StringheGlobali, 104);

                    nudTempoZona.Minimum = 0;
                    nudTempoZona.Maximum = 125;
                    nudTempoZona.Value = 30;

                    cmbUdmTempoZona.Value = 0;

                    nudImpulsiZona.Minimum = 0;
                    nudImpulsiZona.Maximum = 20;
                    nudImpulsiZona.Value = 1;

                    // The whole duration row is hidden for this type, and its control values are
                    // left as they were.
                    lblDurataZona.Visible = false;
                    nudDurataZona.Visible = false;
                    cmbUdmDurataZona.Visible = false;
                    lblUdmDurataZona.Visible = false;

                    nudTempoZona.Enabled = nudImpulsiZona.Value <= 1 ? false : true;
                    cmbUdmTempoZona.Enabled = nudImpulsiZona.Value <= 1 ? false : true;


                    nudImpulsiZona.Enabled = true;

                    lblUdmTempoZona.Visible = false;
                    cmbUdmTempoZona.Visible = true;
                    break;
                // The photocell allows up to 100 pulses and a duration up to 40. Its duration unit
                // is a fixed label instead of the combo.
                case (uint)enum_tipo_terminale.Fotocellula:
                    ugbParametriDisp.Text = StringheFunct.CercaStringa((int)stringhe_generali.Proprieta_Dispositivo,
                        _DatiGlobali.StringheGlobali, 102);
                    lblDurataZona.Text = StringheFunct.CercaStringa((int)stringhe_generali.ADVANCED_PROPERTY,
                        _DatiGlobali.StringheGlobali, 108);
                    lblTempoZona.Text = StringheFunct.CercaStringa((int)stringhe_generali.ADVANCED_PROPERTY,
                        _DatiGlobali.StringheGlobali, 109);
                    lblImpulsiZona.Text = StringheFunct.CercaStringa((int)stringhe_generali.ADVANCED_PROPERTY,
                        _DatiGlobali.StringheGlobali, 110);
                    lblUdmImpulsiZona.Text = StringheFunct.CercaStringa((int)stringhe_generali.ADVANCED_PROPERTY,
                        _DatiGlobali.StringheGlobali, 104);
                    lblUdmDurataZona.Text = StringheFunct.CercaStringa((int)stringhe_generali.ADVANCED_PROPERTY,
                        _DatiGlobali.StringheGlobali, 104);

                    nudTempoZona.Minimum = 0;
                    nudTempoZona.Maximum = 125;
                    nudTempoZona.Value = 30;

                    cmbUdmTempoZona.Value = 0;

                    nudImpulsiZona.Minimum = 0;
                    nudImpulsiZona.Maximum = 100;
                    nudImpulsiZona.Value = 1;

                    nudDurataZona.Minimum = 0;
                    nudDurataZona.Maximum = 40;
                    nudDurataZona.Value = 20;

                    cmbUdmDurataZona.Value = 0;

                    cmbUdmDurataZona.Visible = false;
                    lblUdmDurataZona.Visible = true;

                    nudTempoZona.Enabled = nudImpulsiZona.Value <= 1 ? false : true;
                    cmbUdmTempoZona.Enabled = nudImpulsiZona.Value <= 1 ? false : true;


                    nudImpulsiZona.Enabled = true;

                    lblUdmTempoZona.Visible = false;
                    cmbUdmTempoZona.Visible = true;
                    break;
                // Captions here come from the BilanciamentoTerminali string group. The time unit
                // is a fixed label, and the unit combo value is not changed.
                case (uint)enum_tipo_terminale.PirVolumetrico:
                    ugbParametriDisp.Text = StringheFunct.CercaStringa((int)stringhe_generali.BilanciamentoTerminali,
                       _DatiGlobali.StringheGlobali, 101);
                    lblDurataZona.Text = StringheFunct.CercaStringa((int)stringhe_generali.BilanciamentoTerminali,
                       _DatiGlobali.StringheGlobali, 102);
                    lblTempoZona.Text = StringheFunct.CercaStringa((int)stringhe_generali.BilanciamentoTerminali,
                        _DatiGlobali.StringheGlobali, 103);
                    lblImpulsiZona.Text = StringheFunct.CercaStringa((int)stringhe_generali.BilanciamentoTerminali,
                       _DatiGlobali.StringheGlobali, 104);
                    lblUdmTempoZona.Text = StringheFunct.CercaStringa((int)stringhe_generali.BilanciamentoTerminali,
                       _DatiGlobali.StringheGlobali, 105);
                    lblUdmImpulsiZona.Text = StringheFunct.CercaStringa((int)stringhe_generali.BilanciamentoTerminali,
                       _DatiGlobali.StringheGlobali, 106);
                    lblUdmDurataZona.Text = StringheFunct.CercaStringa((int)stringhe_generali.BilanciamentoTerminali,
                       _DatiGlobali.StringheGlobali, 106);
                    nudTempoZona.Minimum = 0;
                    nudTempoZona.Maximum = 100;
                    nudTempoZona.Value = 20;

                    nudImpulsiZona.Minimum = 0;
                    nudImpulsiZona.Maximum = 10;
                    nudImpulsiZona.Value = 1;

                    nudDurataZona.Minimum = 0;
                    nudDurataZona.Maximum = 100;
                    nudDurataZona.Value = 30;
                    cmbUdmDurataZona.Visible = false;
                    lblUdmDurataZona.Visible = true;

                    // Unlike the contact types, time and pulses stay editable whatever the pulse
                    // count. In FormToStruct, PirVolumetrico also rebuilds sensibilita from 0, so
                    // its unit bit is cleared.
                    nudTempoZona.Enabled = true;
                    cmbUdmTempoZona.Enabled = true;
                    nudImpulsiZona.Enabled = true;

                    lblUdmTempoZona.Visible = true;
                    cmbUdmTempoZona.Visible = false;
                    break;
                case (uint)enum_tipo_terminale.PirVolumetricoTenda:
                    ugbParametriDisp.Text = StringheFunct.CercaStringa((int)stringhe_generali.PIR_TENDA,
                       _DatiGlobali.StringheGlobali, 100);

                    lblDurataZona.Text = StringheFunct.CercaStringa((int)stringhe_generali.PIR_TENDA,
                       _DatiGlobali.StringheGlobali, 101);
                    lblUdmDurataZona.Text = StringheFunct.CercaStringa((int)stringhe_generali.PIR_TENDA,
                      _DatiGlobali.StringheGlobali, 102);

                    lblTempoZona.Text = StringheFunct.CercaStringa((int)stringhe_generali.BilanciamentoTerminali,
                       _DatiGlobali.StringheGlobali, 103);
                    lblUdmTempoZona.Text = StringheFunct.CercaStringa((int)stringhe_generali.PIR_TENDA,
                       _DatiGlobali.StringheGlobali, 104);

                    lblImpulsiZona.Text = StringheFunct.CercaStringa((int)stringhe_generali.PIR_TENDA,
                       _DatiGlobali.StringheGlobali, 103);
                    // The pulse field is shown with a literal percent sign instead of a
                    // string-table caption. FormToStruct stores it in pulse_settings.isteresi for
                    // this type.
                    lblUdmImpulsiZona.Text = "%";

                    nudTempoZona.Minimum = 0;
                    nudTempoZona.Maximum = 100;
                    nudTempoZona.Value = 20;

                    nudImpulsiZona.Minimum = 0;
                    nudImpulsiZona.Maximum = 10;
                    nudImpulsiZona.Value = 5;

                    nudDurataZona.Minimum = 0;
                    nudDurataZona.Maximum = 100;
                    // The duration becomes a one-decimal threshold with 0.1 steps, which
                    // FormToStruct stores as the float soglia_blocco.
                    nudDurataZona.DecimalPlaces = 1;
                    nudDurataZona.Increment = 0.1m;
                    nudDurataZona.Value = 0;

                    cmbUdmDurataZona.Visible = false;
                    lblUdmDurataZona.Visible = true;

                    // Time and pulses depend on a non-zero threshold. The threshold default was
                    // just set to 0, so all three controls start disabled.
                    nudTempoZona.Enabled = nudDurataZona.Value == 0 ? false : true;
                    cmbUdmTempoZona.Enabled = nudDurataZona.Value == 0 ? false : true;
                    nudImpulsiZona.Enabled = nudDurataZona.Value == 0 ? false : true;

                    lblUdmTempoZona.Visible = true;
                    cmbUdmTempoZona.Visible = false;
                    break;
                // The three dimmer types share one layout. Every time, pulse and duration control
                // is hidden and only the output selector is shown; FormToStruct writes its value
                // to up_dw_dimmer.
                case (uint)enum_tipo_terminale.DimmerUp:
                case (uint)enum_tipo_terminale.DimmerDown:
                case (uint)enum_tipo_terminale.DimmerUpDown:
                    ugbParametriDisp.Text = StringheFunct.CercaStringa((int)stringhe_generali.ConfiguraTerminaliMulti,
                       _DatiGlobali.StringheGlobali, 106);                   
                    lblUscitaUpDownDimmer.Text = StringheFunct.CercaStringa((int)stringhe_generali.ConfiguraTerminaliMulti,
                       _DatiGlobali.StringheGlobali, 105);

                    //TempoImp
                    lblTempoZona.Visible = false;
                    nudTempoZona.Visible = false;
                    lblUdmTempoZona.Visible = false;
                    cmbUdmTempoZona.Visible = false;

                    //Impulsi
                    lblImpulsiZona.Visible = false;
                    nudImpulsiZona.Visible = false;
                    lblUdmImpulsiZona.Visible = false;

                    //TempoDurata
                    lblDurataZona.Visible = false;
                    nudDurataZona.Visible = false;
                    lblUdmDurataZona.Visible = false;
                    cmbUdmDurataZona.Visible = false;
                    lblUscitaUpDownDimmer.Visible = true;
                    cmbUscitaUpDownDimmer.Visible = true;
                    break;
                // Any other type keeps the layout set at the top of the method: every numeric row
                // visible and the dimmer selector hidden.
                default:
                    break;
            }
        }
        #endregion

        #region COSTRUTTORI ED INIZIALIZZAZIONI
        /// <summary>
        /// Reads nothing from _ram. It resets the editing controls to a blank state: no selection
        /// in the combos, empty numeric text, the 15 area and 13 option check boxes cleared.
        /// </summary>
        public void StructToForm()
        {
            // SelectedIndex -1 leaves each combo with no item selected, so no terminal type is
            // chosen until the user picks one.
            cmbTipoZona.SelectedIndex = -1;
            cmbBilanciamentoZona.SelectedIndex = -1;
            cmbTappZona.SelectedIndex = -1;
            cmbUdmTempoZona.SelectedIndex = -1;
            cmbUdmDurataZona.SelectedIndex = -1;
            nudCicliZona.Text = "";
            nudTempoZona.Text = "";
            nudImpulsiZona.Text = "";
            nudDurataZona.Text = "";
            uceArea1.Checked = false;
            uceArea2.Checked = false;
            uceArea3.Checked = false;
            uceArea4.Checked = false;
            uceArea5.Checked = false;
            uceArea6.Checked = false;
            uceArea7.Checked = false;
            uceArea8.Checked = false;
            uceArea9.Checked = false;
            uceArea10.Checked = false;
            uceArea11.Checked = false;
            uceArea12.Checked = false;
            uceArea13.Checked = false;
            uceArea14.Checked = false;
            uceArea15.Checked = false;
            uceOPT_I1.Checked = false;
            uceOPT_I2.Checked = false;
            uceOPT_I3.Checked = false;
            uceOPT_I4.Checked = false;
            uceOPT_I5.Checked = false;
            uceOPT_I6.Checked = false;
            uceOPT_I7.Checked = false;
            uceOPT_I8.Checked = false;
            uceOPT_I9.Checked = false;
            uceOPT_I10.Checked = false;
            uceOPT_I11.Checked = false;
            uceOPT_I12.Checked = false;
            uceOPT_I13.Checked = false;
            // The device group and dimmer selector are hidden here. ConfiguraTempoImpulsiDurata is
            // the method in this class that shows them again for a chosen terminal type.
            ugbParametriDisp.Visible = false;
            cmbUscitaUpDownDimmer.Visible = false;
        }
        #endregion

        #region RAM <--> FORM
        /// <summary>
        /// Writes the form back into _ram for every zone index listed in _sWhere. Each field is
        /// written only when DCampiModificati holds true for its control's name, so a multi-zone
        /// edit changes only the flagged fields and keeps every other stored setting per zone. The
        /// terminal type in cmbTappZona decides whether time, pulses and duration go to Zone or to
        /// pulse_settings.
        /// </summary>
        public void FormToStruct()
        {
            string[] arrayAppoggio = null;
            Int16 iIndiceZona = 0;
            Int16 iIndiceTerminale = 0;

            // _sWhere holds zone indices separated by '#'. For example "#3#7#" splits into "",
            // "3", "7", "", giving zones 3 and 7. Empty tokens from leading, trailing or doubled
            // separators are skipped below.
            arrayAppoggio = _sWhere.Split('#');

            for (int i = 0; i < arrayAppoggio.Length; i++)
            {
                if (arrayAppoggio[i] != "")
                {
                    // Convert.ToInt16 throws if a token is not a decimal number within the Int16
                    // range.
                    iIndiceZona = Convert.ToInt16(arrayAppoggio[i]);
                    // DCampiModificati is indexed by control Name, so renaming a control changes
                    // the key looked up here.
                    if (DCampiModificati[cmbTipoZona.Name])
                    {
                        _ram.Zone[iIndiceZona].tipo_zona = Convert.ToByte(cmbTipoZona.Value);
                    }

                    if (DCampiModificati[cmbBilanciamentoZona.Name])
                    {
                        // Balancing is written to the Terminali entry at the zone index itself.
                        // The threshold writes at the end use the folded terminal index instead.
                        _ram.Terminali[iIndiceZona].bilanciamento = Convert.ToByte(cmbBilanciamentoZona.Value);
                    }

                    // A flagged unlimited-cycles box takes precedence: checked stores 15,
                    // unchecked stores the numeric cycles. The numeric field alone is read only
                    // when the box is not flagged.
                    if (DCampiModificati[uceCicliIllimitatiZONE.Name])
                    {
                        if (uceCicliIllimitatiZONE.Checked)
                        {
                            _ram.Zone[iIndiceZona].cicli = Convert.ToByte(15);
                        }
                        else
                        {
                            _ram.Zone[iIndiceZona].cicli = Convert.ToByte(nudCicliZona.Value);
                        }
                    }
                    else if(DCampiModificati[nudCicliZona.Name])
                    {
                        _ram.Zone[iIndiceZona].cicli = Convert.ToByte(nudCicliZona.Value);
                    }

                    if (DCampiModificati[cmbTappZona.Name])
                    {
                        // Below the firmware threshold the type is packed as single bits. All
                        // three bits are cleared first so a previous type leaves none behind. Then
                        // type 1 sets livelli_1 bit 7, type 2 sets livelli_1 bit 6 and type 3 sets
                        // livelli_2 bit 7; any other value leaves all three clear. Otherwise the
                        // type is stored whole in pulse_settings.tipo_terminale.
                        if (general.FirmwareMinoreDi(_cliente, "4.0"))
                        {
                            _ram.Terminali[iIndiceZona].livelli_1 = general.SetBit(_ram.Terminali[iIndiceZona].livelli_1, 6, false);
                            _ram.Terminali[iIndiceZona].livelli_1 = general.SetBit(_ram.Terminali[iIndiceZona].livelli_1, 7, false);
                            _ram.Terminali[iIndiceZona].livelli_2 = general.SetBit(_ram.Terminali[iIndiceZona].livelli_2, 7, false);

                            if (Convert.ToUInt32(cmbTappZona.Value) == 1)
                            {
                                _ram.Terminali[iIndiceZona].livelli_1 = general.SetBit(_ram.Terminali[iIndiceZona].livelli_1, 7, true);
                            }
                            else if (Convert.ToUInt32(cmbTappZona.Value) == 2)
                            {
                                _ram.Terminali[iIndiceZona].livelli_1 = general.SetBit(_ram.Terminali[iIndiceZona].livelli_1, 6, true);
                            }
                            else if (Convert.ToUInt32(cmbTappZona.Value) == 3)
                            {
                                _ram.Terminali[iIndiceZona].livelli_2 = general.SetBit(_ram.Terminali[iIndiceZona].livelli_2, 7, true);
                            }
                        }
                        else
                        {
                            _ram.pulse_settings[iIndiceZona].tipo_terminale = Convert.ToByte(cmbTappZona.Value);
                        }
                    }

                    // For PirVolumetricoTenda the time goes to the 16-bit
                    // pulse_settings.tempo_blocco. Every other type stores it in the low bits of
                    // sensibilita.
                    if (DCampiModificati[nudTempoZona.Name])
                    {
                        if (Convert.ToUInt32(cmbTappZona.Value) == (UInt32)enum_tipo_terminale.PirVolumetricoTenda)
                        {
                            _ram.pulse_settings[iIndiceZona].tempo_blocco = Convert.ToUInt16(nudTempoZona.Value);
                        }
                        else
                        {
                            // Rebuilds the value bits. PirVolumetrico starts from 0, which clears
                            // the unit bit too, while other types keep only bit 7. Example:
                            // sensibilita 0x9E with new value 45 (0x2D) gives 0x80 | 0x2D = 0xAD
                            // for Pulsante, but 0x2D for PirVolumetrico.
                            _ram.Zone[iIndiceZona].sensibilita = Convert.ToUInt32(cmbTappZona.Value) == (UInt32)enum_tipo_terminale.PirVolumetrico ? (byte)0 : (byte)(_ram.Zone[iIndiceZona].sensibilita & 0x80);
                            _ram.Zone[iIndiceZona].sensibilita |= Convert.ToByte(nudTempoZona.Value);
                        }
                    }

                    // Bit 7 of sensibilita holds the time unit and the low bits hold the value.
                    // The value write above rebuilds the low bits of the byte, so this
                    // block must run after it. The value maxima of 125 and 100 keep bit 7 free.
                    if (DCampiModificati[cmbUdmTempoZona.Name])
                    {
                        // Index 0 clears the unit bit. Any other index, including -1 for no
                        // selection, sets it. This runs whatever the terminal type.
                        if (cmbUdmTempoZona.SelectedIndex == 0)
                        {
                            _ram.Zone[iIndiceZona].sensibilita = general.SetBit(_ram.Zone[iIndiceZona].sensibilita, 7, false);
                        }
                        else
                        {
                            _ram.Zone[iIndiceZona].sensibilita = general.SetBit(_ram.Zone[iIndiceZona].sensibilita, 7, true);
                        }
                    }

                    // Pulses become the 16-bit isteresi for PirVolumetricoTenda and the byte
                    // Zone.impulsi for every other type.
                    if (DCampiModificati[nudImpulsiZona.Name])
                    {
                        if (Convert.ToUInt32(cmbTappZona.Value) == (UInt32)enum_tipo_terminale.PirVolumetricoTenda)
                        {
                            _ram.pulse_settings[iIndiceZona].isteresi = Convert.ToUInt16(nudImpulsiZona.Value);
                        }
                        else
                        {
                            _ram.Zone[iIndiceZona].impulsi = Convert.ToByte(nudImpulsiZona.Value);
                        }
                    }
                    if (DCampiModificati[cmbUscitaUpDownDimmer.Name])
                    {
                        // Only the four dimmer types listed accept the chosen output. For any
                        // other type, a flagged output combo is ignored.
                        if (Convert.ToUInt32(cmbTappZona.Value) == (UInt32)enum_tipo_terminale.DimmerUp ||
                            Convert.ToUInt32(cmbTappZona.Value) == (UInt32)enum_tipo_terminale.DimmerDown ||
                            Convert.ToUInt32(cmbTappZona.Value) == (UInt32)enum_tipo_terminale.DimmerUpDown ||
                            Convert.ToUInt32(cmbTappZona.Value) == (UInt32)enum_tipo_terminale.DimmerBiStato)
                        {
                            _ram.up_dw_dimmer[iIndiceZona].quale_uscita = Convert.ToUInt16(cmbUscitaUpDownDimmer.Value); 
                            // When the terminal's tipo_term is 0, the zone's evento4 actions are
                            // zeroed: phone numbers, on and off outputs, dimmer outputs and added
                            // outputs.
                            if(_ram.Terminali[iIndiceZona].tipo_term == 0)
                            {
                                _ram.evento4[iIndiceZona].numtel_on.num = 0;
                                _ram.evento4[iIndiceZona].numtel_off.num = 0;
                                _ram.evento4[iIndiceZona].uscita_on = 0;
                                _ram.evento4[iIndiceZona].uscita_off = 0;
                                _ram.evento4[iIndiceZona].uscita_on_dimmer = 0;
                                _ram.evento4[iIndiceZona].uscita_off_dimmer = 0;
                                _ram.evento4[iIndiceZona].output_added_on = 0;
                                _ram.evento4[iIndiceZona].output_added_off = 0;
                            }
                        }
                    }

                    // For PirVolumetricoTenda the duration is a fractional threshold kept as a
                    // float in soglia_blocco, so 2.5 stays 2.5. Other types store a whole number
                    // in durata.
                    if (DCampiModificati[nudDurataZona.Name])
                    {
                        if (Convert.ToUInt32(cmbTappZona.Value) == (UInt32)enum_tipo_terminale.PirVolumetricoTenda)
                        {
                            _ram.pulse_settings[iIndiceZona].soglia_blocco = (float)nudDurataZona.Value == 0 ? 0 : (float)nudDurataZona.Value; ;
                        }
                        else
                        {
                            // This is the reverse of the time rule: Pulsante keeps bit 7, its
                            // duration unit, and clears the value bits, while every other type
                            // rebuilds from 0. Example: durata 0x8A with new value 20 (0x14) gives
                            // 0x94 for Pulsante and 0x14 otherwise.
                            _ram.Zone[iIndiceZona].durata = Convert.ToUInt32(cmbTappZona.Value) == (UInt32)enum_tipo_terminale.Pulsante ? (byte)(_ram.Zone[iIndiceZona].durata & 0x80) : (byte)0;
                            _ram.Zone[iIndiceZona].durata |= Convert.ToByte(nudDurataZona.Value);
                        }
                    }

                    // Bit 7 of durata holds the duration unit, but only for Pulsante. Like the
                    // time unit, it must be applied after the duration value, because that write
                    // rebuilds the value bits.
                    if (DCampiModificati[cmbUdmDurataZona.Name])
                    {
                        // Other types have no duration unit bit, so a flagged unit combo changes
                        // nothing for them.
                        if (Convert.ToUInt32(cmbTappZona.Value) == (UInt32)enum_tipo_terminale.Pulsante)
                        {
                            if (cmbUdmDurataZona.SelectedIndex == 0)
                            {
                                _ram.Zone[iIndiceZona].durata = general.SetBit(_ram.Zone[iIndiceZona].durata, 7, false);
                            }
                            else
                            {
                                _ram.Zone[iIndiceZona].durata = general.SetBit(_ram.Zone[iIndiceZona].durata, 7, true);
                            }
                        }
                    }

                    // Each area check box carries its bit number in Tag. Only flagged, visible
                    // check boxes are written into the 32-bit Aree mask, so hidden areas keep
                    // their stored bit. Other control types in the group are skipped. Example: a
                    // checked box with Tag 4 sets bit 4 of Aree.
                    for (byte j = 0; j < GrpAreeZona.Controls.Count; j++)
                    {
                        if (DCampiModificati[GrpAreeZona.Controls[j].Name] && GrpAreeZona.Controls[j] is Infragistics.Win.UltraWinEditors.UltraCheckEditor && GrpAreeZona.Controls[j].Visible)
                        {
                            _ram.Zone[iIndiceZona].Aree = general.SetBit32(_ram.Zone[iIndiceZona].Aree, Convert.ToByte(GrpAreeZona.Controls[j].Tag), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)GrpAreeZona.Controls[j]).Checked);
                        }
                    }

                    // Option check boxes map by Tag onto three bytes. Tags 0 to 4 set that bit of
                    // opzioni, Tag 12 sets bit 2 of opzioni2, and every other Tag from 5 up sets
                    // bit Tag - 5 of opzioni1; for example, Tag 7 writes opzioni1 bit 2. Unlike
                    // the areas, visibility is not checked here.
                    for (byte j = 0; j < GrpOpzioniZona.Controls.Count; j++)
                    {
                        if (DCampiModificati[GrpOpzioniZona.Controls[j].Name] && GrpOpzioniZona.Controls[j] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                        {
                            if (Convert.ToByte(GrpOpzioniZona.Controls[j].Tag) >= 5)
                            {
                                if (Convert.ToByte(GrpOpzioniZona.Controls[j].Tag) == 12)
                                {
                                    _ram.Zone[iIndiceZona].opzioni2 = general.SetBit(_ram.Zone[iIndiceZona].opzioni2, 2, ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)GrpOpzioniZona.Controls[j]).Checked);
                                }
                                else
                                {
                                    _ram.Zone[iIndiceZona].opzioni1 = general.SetBit(_ram.Zone[iIndiceZona].opzioni1, Convert.ToByte(Convert.ToByte(GrpOpzioniZona.Controls[j].Tag) - 5), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)GrpOpzioniZona.Controls[j]).Checked);
                                }
                            }
                            else
                            {
                                _ram.Zone[iIndiceZona].opzioni = general.SetBit(_ram.Zone[iIndiceZona].opzioni, Convert.ToByte(GrpOpzioniZona.Controls[j].Tag), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)GrpOpzioniZona.Controls[j]).Checked);
                            }
                        }
                    }

                    // Zone indices at or past MAX_NUM_TERMINALI_FISICI fold back onto terminal
                    // indices by subtracting that constant, so zone MAX_NUM_TERMINALI_FISICI + 2
                    // uses terminal 2. Lower indices map to themselves.
                    if (iIndiceZona >= (int)general.MAX_NUM_TERMINALI_FISICI)
                    {
                        iIndiceTerminale = Convert.ToInt16(iIndiceZona - (int)general.MAX_NUM_TERMINALI_FISICI);
                    }
                    else
                    {
                        iIndiceTerminale = iIndiceZona;
                    }
                    // Thresholds are written only while the slider is shown. Each one is written
                    // only when its value differs from the matching bSoglie0..bSoglie4, so
                    // unchanged thresholds keep each terminal's own values. Values are stored
                    // times ten as bytes, so a slider value of 3 becomes 30.
                    if (multisliderFasce.Visible)
                    {
                        if (multisliderFasce.M_DefaultValue1 != bSoglie0)
                        {
                            _ram.Terminali[iIndiceTerminale].soglie[0] = Convert.ToByte(multisliderFasce.M_DefaultValue1 * 10);
                        }

                        if (multisliderFasce.M_DefaultValue2 != bSoglie1)
                        {
                            _ram.Terminali[iIndiceTerminale].soglie[1] = Convert.ToByte(multisliderFasce.M_DefaultValue2 * 10);
                        }

                        if (multisliderFasce.M_DefaultValue3 != bSoglie2)
                        {
                            _ram.Terminali[iIndiceTerminale].soglie[2] = Convert.ToByte(multisliderFasce.M_DefaultValue3 * 10);
                        }

                        if (multisliderFasce.M_DefaultValue4 != bSoglie3)
                        {
                            _ram.Terminali[iIndiceTerminale].soglie[3] = Convert.ToByte(multisliderFasce.M_DefaultValue4 * 10);
                        }

                        if (multisliderFasce.M_DefaultValue5 != bSoglie4)
                        {
                            _ram.Terminali[iIndiceTerminale].soglie[4] = Convert.ToByte(multisliderFasce.M_DefaultValue5 * 10);
                        }

                    }
                }
            }
        }
        #endregion
    }
}
