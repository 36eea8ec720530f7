/*
 * Copies the state of the form's editing controls into the shared _ram record entry selected by
 * _TASTIERE[0], and into the two _ram.Terminali entries linked to it. It writes the flag byte, the
 * description, the area mask, the type, options and parameter of each of the 12 function keys,
 * TipoTastiera, hysteresis, calibration, temperature-probe bits and module enable bits, in that
 * order. FormToStructAlien and FormToStructUscite run partway through the sequence. Most
 * conversions throw on bad control values, except the per-key option checkboxes, whose failures
 * are swallowed.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using System;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Living_Tastiera : Form
    {






        /// <summary>
        /// Each UltraCheckEditor child carries in its Tag the bit index it sets in the 32-bit aree
        /// mask; other child controls are ignored.
        /// </summary>
        private UltraGroupBox ultraGroupBox4;





































        /// <summary>
        /// Each UltraCheckEditor child carries in its Tag the bit index it sets in the 64-bit
        /// sonde_temperatura value.
        /// </summary>
        private UltraGroupBox grpSondeTermiche;


        /// <summary>
        /// Each UltraCheckEditor child carries a byte Tag that addresses one bit across the enable
        /// array.
        /// </summary>
        private UltraGroupBox grpModuliDomotici;


        /// <summary>
        /// Only writes to _ram and returns nothing. Every control it reads, including those looked
        /// up by name, must exist and hold a convertible value, or an exception stops the copy
        /// partway through.
        /// </summary>
        private void formToStruct_prg()
        {
            // The flags byte is zeroed first, so all eight bits come only from the eight
            // checkboxes below, one bit each in order. For example, with only chkNoSuonoTOUT (bit
            // 1) and chkEscludiSabotaggio (bit 7) checked, flags ends as 130.
            _ram.tastiere[_TASTIERE[0]].flags = 0;
            _ram.tastiere[_TASTIERE[0]].flags = myLib.general.SetBit(_ram.tastiere[_TASTIERE[0]].flags, 0, chkNoTemperatura.Checked);
            _ram.tastiere[_TASTIERE[0]].flags = myLib.general.SetBit(_ram.tastiere[_TASTIERE[0]].flags, 1, chkNoSuonoTOUT.Checked);
            _ram.tastiere[_TASTIERE[0]].flags = myLib.general.SetBit(_ram.tastiere[_TASTIERE[0]].flags, 2, chkNoSuonoTIN.Checked);
            _ram.tastiere[_TASTIERE[0]].flags = myLib.general.SetBit(_ram.tastiere[_TASTIERE[0]].flags, 3, chkSuonoOUT.Checked);
            _ram.tastiere[_TASTIERE[0]].flags = myLib.general.SetBit(_ram.tastiere[_TASTIERE[0]].flags, 4, chkEscludiChime.Checked);
            _ram.tastiere[_TASTIERE[0]].flags = myLib.general.SetBit(_ram.tastiere[_TASTIERE[0]].flags, 5, chkLedOffStandBy.Checked);
            _ram.tastiere[_TASTIERE[0]].flags = myLib.general.SetBit(_ram.tastiere[_TASTIERE[0]].flags, 6, chkEscludiSupervisione.Checked);
            _ram.tastiere[_TASTIERE[0]].flags = myLib.general.SetBit(_ram.tastiere[_TASTIERE[0]].flags, 7, chkEscludiSabotaggio.Checked);
            _ram.Descrizioni.tastiere[_TASTIERE[0]].descrizione = tbDescr.Text;
            // Unlike flags, aree is not cleared first, so bits whose index matches no checkbox Tag
            // keep their previous value.
            for (byte b = 0; b < ultraGroupBox4.Controls.Count; b = (byte)(b + 1))
            {
                if (ultraGroupBox4.Controls[b] is UltraCheckEditor)
                {
                    _ram.tastiere[_TASTIERE[0]].aree = myLib.general.SetBit32(_ram.tastiere[_TASTIERE[0]].aree, Convert.ToByte(ultraGroupBox4.Controls[b].Tag), ((UltraCheckEditor)ultraGroupBox4.Controls[b]).Checked);
                }
            }
            // SelectedIndex is cast unchecked, so a combo with no selection (-1) stores 255.
            _ram.tastiere[_TASTIERE[0]].tasti_funzione[0].tipo = (byte)ucmacro1.SelectedIndex;
            _ram.tastiere[_TASTIERE[0]].tasti_funzione[1].tipo = (byte)ucmacro2.SelectedIndex;
            _ram.tastiere[_TASTIERE[0]].tasti_funzione[2].tipo = (byte)ucmacro3.SelectedIndex;
            _ram.tastiere[_TASTIERE[0]].tasti_funzione[3].tipo = (byte)ucmacro4.SelectedIndex;
            _ram.tastiere[_TASTIERE[0]].tasti_funzione[4].tipo = (byte)ucmacro5.SelectedIndex;
            _ram.tastiere[_TASTIERE[0]].tasti_funzione[5].tipo = (byte)ucmacro6.SelectedIndex;
            _ram.tastiere[_TASTIERE[0]].tasti_funzione[6].tipo = (byte)ucmacro7.SelectedIndex;
            _ram.tastiere[_TASTIERE[0]].tasti_funzione[7].tipo = (byte)ucmacro8.SelectedIndex;
            _ram.tastiere[_TASTIERE[0]].tasti_funzione[8].tipo = (byte)ucmacro9.SelectedIndex;
            _ram.tastiere[_TASTIERE[0]].tasti_funzione[9].tipo = (byte)ucmacro10.SelectedIndex;
            _ram.tastiere[_TASTIERE[0]].tasti_funzione[10].tipo = (byte)ucmacro11.SelectedIndex;
            _ram.tastiere[_TASTIERE[0]].tasti_funzione[11].tipo = (byte)ucmacro12.SelectedIndex;
            // The controls for key n are found by name (ucautn, ucEscTI_n, ucEscTU_n) anywhere
            // under ultraExpandableGroupBox1. The first match is used, and a missing ucautn
            // control throws.
            for (byte b = 0; b < 12; b = (byte)(b + 1))
            {
                switch (Convert.ToByte(((UltraComboEditor)ultraExpandableGroupBox1.Controls.Find("ucaut" + (b + 1).ToString(), true)[0]).Value))
                {
                    // The combo value sets bits 0 to 2 as follows: 0 clears all three, 1 sets bit
                    // 0, 2 sets bits 0 and 1, and 3 sets only bit 2. Any other value leaves the
                    // three bits unchanged.
                    case 0:
                        _ram.tastiere[_TASTIERE[0]].tasti_funzione[b].opzioni.opzioni = myLib.general.SetBit(_ram.tastiere[_TASTIERE[0]].tasti_funzione[b].opzioni.opzioni, 0, false);
                        _ram.tastiere[_TASTIERE[0]].tasti_funzione[b].opzioni.opzioni = myLib.general.SetBit(_ram.tastiere[_TASTIERE[0]].tasti_funzione[b].opzioni.opzioni, 1, false);
                        _ram.tastiere[_TASTIERE[0]].tasti_funzione[b].opzioni.opzioni = myLib.general.SetBit(_ram.tastiere[_TASTIERE[0]].tasti_funzione[b].opzioni.opzioni, 2, false);
                        break;
                    case 1:
                        _ram.tastiere[_TASTIERE[0]].tasti_funzione[b].opzioni.opzioni = myLib.general.SetBit(_ram.tastiere[_TASTIERE[0]].tasti_funzione[b].opzioni.opzioni, 0, true);
                        _ram.tastiere[_TASTIERE[0]].tasti_funzione[b].opzioni.opzioni = myLib.general.SetBit(_ram.tastiere[_TASTIERE[0]].tasti_funzione[b].opzioni.opzioni, 1, false);
                        _ram.tastiere[_TASTIERE[0]].tasti_funzione[b].opzioni.opzioni = myLib.general.SetBit(_ram.tastiere[_TASTIERE[0]].tasti_funzione[b].opzioni.opzioni, 2, false);
                        break;
                    case 2:
                        _ram.tastiere[_TASTIERE[0]].tasti_funzione[b].opzioni.opzioni = myLib.general.SetBit(_ram.tastiere[_TASTIERE[0]].tasti_funzione[b].opzioni.opzioni, 0, true);
                        _ram.tastiere[_TASTIERE[0]].tasti_funzione[b].opzioni.opzioni = myLib.general.SetBit(_ram.tastiere[_TASTIERE[0]].tasti_funzione[b].opzioni.opzioni, 1, true);
                        _ram.tastiere[_TASTIERE[0]].tasti_funzione[b].opzioni.opzioni = myLib.general.SetBit(_ram.tastiere[_TASTIERE[0]].tasti_funzione[b].opzioni.opzioni, 2, false);
                        break;
                    case 3:
                        _ram.tastiere[_TASTIERE[0]].tasti_funzione[b].opzioni.opzioni = myLib.general.SetBit(_ram.tastiere[_TASTIERE[0]].tasti_funzione[b].opzioni.opzioni, 0, false);
                        _ram.tastiere[_TASTIERE[0]].tasti_funzione[b].opzioni.opzioni = myLib.general.SetBit(_ram.tastiere[_TASTIERE[0]].tasti_funzione[b].opzioni.opzioni, 1, false);
                        _ram.tastiere[_TASTIERE[0]].tasti_funzione[b].opzioni.opzioni = myLib.general.SetBit(_ram.tastiere[_TASTIERE[0]].tasti_funzione[b].opzioni.opzioni, 2, true);
                        break;
                }
                // Both checkboxes are looked up before either bit is written. If a lookup or a
                // cast fails, bits 3 and 4 keep their old values and the loop goes on to the next
                // key.
                try
                {
                    CheckBox c = (CheckBox)ultraExpandableGroupBox1.Controls.Find("ucEscTI_" + (b + 1).ToString(), true)[0];
                    CheckBox c2 = (CheckBox)ultraExpandableGroupBox1.Controls.Find("ucEscTU_" + (b + 1).ToString(), true)[0];
                    _ram.tastiere[_TASTIERE[0]].tasti_funzione[b].opzioni.opzioni = myLib.general.SetBit(_ram.tastiere[_TASTIERE[0]].tasti_funzione[b].opzioni.opzioni, 3, c.Checked);
                    _ram.tastiere[_TASTIERE[0]].tasti_funzione[b].opzioni.opzioni = myLib.general.SetBit(_ram.tastiere[_TASTIERE[0]].tasti_funzione[b].opzioni.opzioni, 4, c2.Checked);
                }
                catch
                {
                }
            }
            // Each combo must have a selected item whose DataValue converts to a UInt16.
            _ram.tastiere[_TASTIERE[0]].tasti_funzione[0].parametro = Convert.ToUInt16(ucpar1.SelectedItem.DataValue);
            _ram.tastiere[_TASTIERE[0]].tasti_funzione[1].parametro = Convert.ToUInt16(ucpar2.SelectedItem.DataValue);
            _ram.tastiere[_TASTIERE[0]].tasti_funzione[2].parametro = Convert.ToUInt16(ucpar3.SelectedItem.DataValue);
            _ram.tastiere[_TASTIERE[0]].tasti_funzione[3].parametro = Convert.ToUInt16(ucpar4.SelectedItem.DataValue);
            _ram.tastiere[_TASTIERE[0]].tasti_funzione[4].parametro = Convert.ToUInt16(ucpar5.SelectedItem.DataValue);
            _ram.tastiere[_TASTIERE[0]].tasti_funzione[5].parametro = Convert.ToUInt16(ucpar6.SelectedItem.DataValue);
            _ram.tastiere[_TASTIERE[0]].tasti_funzione[6].parametro = Convert.ToUInt16(ucpar7.SelectedItem.DataValue);
            _ram.tastiere[_TASTIERE[0]].tasti_funzione[7].parametro = Convert.ToUInt16(ucpar8.SelectedItem.DataValue);
            _ram.tastiere[_TASTIERE[0]].tasti_funzione[8].parametro = Convert.ToUInt16(ucpar9.SelectedItem.DataValue);
            _ram.tastiere[_TASTIERE[0]].tasti_funzione[9].parametro = Convert.ToUInt16(ucpar10.SelectedItem.DataValue);
            _ram.tastiere[_TASTIERE[0]].tasti_funzione[10].parametro = Convert.ToUInt16(ucpar11.SelectedItem.DataValue);
            _ram.tastiere[_TASTIERE[0]].tasti_funzione[11].parametro = Convert.ToUInt16(ucpar12.SelectedItem.DataValue);
            // Values 0 and 5 map to TipoTastiera 0 and 5. Value 1 maps to 3 or 4, depending on
            // cmbModello. Any other value, or value 1 with another cmbModello index, leaves
            // TipoTastiera unchanged.
            switch (Convert.ToInt32(ucTipoTastiera.Value))
            {
                case 0:
                    _ram.tastiere[_TASTIERE[0]].TipoTastiera = 0;
                    break;
                case 1:
                    if (cmbModello.SelectedIndex == 0)
                    {
                        _ram.tastiere[_TASTIERE[0]].TipoTastiera = 3;
                        // The two _ram.Terminali indices are requested with a final argument of 0
                        // and 1. Both terminals get tipo_term 4, as in case 5.
                        _ram.Terminali[general.TrovaIndiceCorrispondente(_Cliente.Firmware, _Cliente.Modello, 1, Convert.ToInt16(_TASTIERE[0]), 0)].tipo_term = 4;
                        _ram.Terminali[general.TrovaIndiceCorrispondente(_Cliente.Firmware, _Cliente.Modello, 1, Convert.ToInt16(_TASTIERE[0]), 1)].tipo_term = 4;
                    }
                    else if (cmbModello.SelectedIndex == 1)
                    {
                        _ram.tastiere[_TASTIERE[0]].TipoTastiera = 4;
                    }
                    break;
                case 5:
                    _ram.tastiere[_TASTIERE[0]].TipoTastiera = 5;
                    _ram.Terminali[general.TrovaIndiceCorrispondente(_Cliente.Firmware, _Cliente.Modello, 1, Convert.ToInt16(_TASTIERE[0]), 0)].tipo_term = 4;
                    _ram.Terminali[general.TrovaIndiceCorrispondente(_Cliente.Firmware, _Cliente.Modello, 1, Convert.ToInt16(_TASTIERE[0]), 1)].tipo_term = 4;
                    break;
            }
            // Called after the keyboard type is stored and before hysteresis is written.
            FormToStructAlien();
            // Convert.ToByte rounds the decimal value and throws if the result falls outside 0 to
            // 255.
            _ram.VettoreIsteresi[_TASTIERE[0]] = Convert.ToByte(nudIsteresi.Value);
            if (myLib.general.FirmwareMaggioreDi(_Cliente, "5.0"))
            {
                // The decimal is truncated to a signed byte and stored as its two's-complement bit
                // pattern, so -3 is stored as 253. Values outside -128 to 127 throw. When the
                // firmware check fails, the stored value is left unchanged.
                _ram.VettoreTarature[_TASTIERE[0]] = (byte)(sbyte)nudTaratura.Value;
            }
            if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
            {
                // The probe mask is zeroed first, so checkboxes rejected by IsVisibileChk leave
                // their bit at 0 rather than at its old value. When the firmware check fails, the
                // whole field is left unchanged.
                _ram.tastiere[_TASTIERE[0]].sonde_temperatura = 0uL;
                for (byte b = 0; b < grpSondeTermiche.Controls.Count; b = (byte)(b + 1))
                {
                    if (grpSondeTermiche.Controls[b] is UltraCheckEditor && IsVisibileChk(Convert.ToByte(grpSondeTermiche.Controls[b].Tag)))
                    {
                        _ram.tastiere[_TASTIERE[0]].sonde_temperatura = myLib.general.SetBit64(_ram.tastiere[_TASTIERE[0]].sonde_temperatura, Convert.ToByte(grpSondeTermiche.Controls[b].Tag), ((UltraCheckEditor)grpSondeTermiche.Controls[b]).Checked);
                    }
                }
            }
            // Runs after the probe bits are written and before the module enable bits are written.
            FormToStructUscite();
            // The module Tag gives a global bit number. id / 8 selects the enable byte and id % 8
            // selects the bit, so Tag 13 maps to byte 1, bit 5. Bits without a checkbox keep their
            // old value.
            byte id = 0;
            for (byte b = 0; b < grpModuliDomotici.Controls.Count; b = (byte)(b + 1))
            {
                if (grpModuliDomotici.Controls[b] is UltraCheckEditor)
                {
                    id = Convert.ToByte(grpModuliDomotici.Controls[b].Tag);
                    // Tag must be below 256, or Convert.ToByte throws. Tag divided by 8 must also
                    // be a valid index into the enable array.
                    _ram.enable_tapparelle[_TASTIERE[0]].enable[id / 8] = myLib.general.SetBit(_ram.enable_tapparelle[_TASTIERE[0]].enable[id / 8], Convert.ToByte(id % 8), ((UltraCheckEditor)grpModuliDomotici.Controls[b]).Checked);
                }
            }
        }
    }
}
