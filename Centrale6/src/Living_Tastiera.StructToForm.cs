/*
 * Moves one keypad's settings between the shared _ram configuration and the form's controls.
 * Reading goes through structToForm_prg, which fills the controls from the keypad record selected
 * by _TASTIERE[0], or through structToForm_multiprg, which resets every control to blank. Writing
 * goes through FormToStruct, which picks its writer from _isMultiPRG; FormToStructUscite writes
 * the output grid back into the domotic_out bitmask. Both readers rebuild udTerminali and end with
 * AbilitaDisabilitaModDom, so module checkboxes loaded from a mask are cleared when their module
 * is unavailable.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using UltraWinEditors = Infragistics.Win.UltraWinEditors;

namespace Centrale6
{
    public partial class Living_Tastiera : Form
    {

        /// <summary>
        /// Enables each of the 30 module checkboxes from one bit of the 32-bit
        /// MascheraTipoModuliDomotici, then unchecks every disabled box. Enabling must come first,
        /// because the unchecking block reads Enabled. Without the unchecking, a bit loaded earlier
        /// from _ram could stay selected for a module the user can no longer reach.
        /// </summary>
        private void AbilitaDisabilitaModDom()
        {
            //Usciti bistabili sx
            chkModuloDomotico1.Enabled = myLib.general.IsBitSet32(MascheraTipoModuliDomotici, 0);
            chkModuloDomotico2.Enabled = myLib.general.IsBitSet32(MascheraTipoModuliDomotici, 1);
            chkModuloDomotico3.Enabled = myLib.general.IsBitSet32(MascheraTipoModuliDomotici, 2);
            chkModuloDomotico4.Enabled = myLib.general.IsBitSet32(MascheraTipoModuliDomotici, 3);
            chkModuloDomotico5.Enabled = myLib.general.IsBitSet32(MascheraTipoModuliDomotici, 4);
            chkModuloDomotico6.Enabled = myLib.general.IsBitSet32(MascheraTipoModuliDomotici, 5);
            chkModuloDomotico7.Enabled = myLib.general.IsBitSet32(MascheraTipoModuliDomotici, 6);
            chkModuloDomotico8.Enabled = myLib.general.IsBitSet32(MascheraTipoModuliDomotici, 7);
            chkModuloDomotico9.Enabled = myLib.general.IsBitSet32(MascheraTipoModuliDomotici, 8);
            chkModuloDomotico10.Enabled = myLib.general.IsBitSet32(MascheraTipoModuliDomotici, 9);
            //Usciti bistabili dx
            chkModuloDomotico11.Enabled = myLib.general.IsBitSet32(MascheraTipoModuliDomotici, USBCOM_WRITE_DESKTOP_SKIN_0);
            chkModuloDomotico12.Enabled = myLib.general.IsBitSet32(MascheraTipoModuliDomotici, USBCOM_WRITE_GIF_BUTTON_0_SKIN_0);
            chkModuloDomotico13.Enabled = myLib.general.IsBitSet32(MascheraTipoModuliDomotici, USBCOM_WRITE_GIF_BUTTON_1_SKIN_0);
            chkModuloDomotico14.Enabled = myLib.general.IsBitSet32(MascheraTipoModuliDomotici, USBCOM_WRITE_GIF_BUTTON_2_SKIN_0);
            chkModuloDomotico15.Enabled = myLib.general.IsBitSet32(MascheraTipoModuliDomotici, USBCOM_WRITE_GIF_BUTTON_3_SKIN_0);
            chkModuloDomotico16.Enabled = myLib.general.IsBitSet32(MascheraTipoModuliDomotici, USBCOM_WRITE_GIF_BUTTON_4_SKIN_0);
            chkModuloDomotico17.Enabled = myLib.general.IsBitSet32(MascheraTipoModuliDomotici, 16);
            chkModuloDomotico18.Enabled = myLib.general.IsBitSet32(MascheraTipoModuliDomotici, USBCOM_WRITE_GIF_BUTTON_6_SKIN_0);
            chkModuloDomotico19.Enabled = myLib.general.IsBitSet32(MascheraTipoModuliDomotici, USBCOM_WRITE_GIF_BUTTON_7_SKIN_0);
            chkModuloDomotico20.Enabled = myLib.general.IsBitSet32(MascheraTipoModuliDomotici, USBCOM_WRITE_GIF_INIM_SKIN_0);
            chkModuloDomotico21.Enabled = myLib.general.IsBitSet32(MascheraTipoModuliDomotici, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
            //Usciti monostabili sx
            chkModuloDomotico22.Enabled = myLib.general.IsBitSet32(MascheraTipoModuliDomotici, USBCOM_WRITE_MAIN_BUTTON_0_SKIN_1);
            chkModuloDomotico23.Enabled = myLib.general.IsBitSet32(MascheraTipoModuliDomotici, USBCOM_WRITE_MAIN_BUTTON_1_SKIN_1);
            chkModuloDomotico24.Enabled = myLib.general.IsBitSet32(MascheraTipoModuliDomotici, USBCOM_WRITE_MAIN_BUTTON_2_SKIN_1);
            chkModuloDomotico25.Enabled = myLib.general.IsBitSet32(MascheraTipoModuliDomotici, USBCOM_WRITE_MAIN_BUTTON_3_SKIN_1);
            chkModuloDomotico26.Enabled = myLib.general.IsBitSet32(MascheraTipoModuliDomotici, USBCOM_WRITE_MAIN_BUTTON_4_SKIN_1);
            chkModuloDomotico27.Enabled = myLib.general.IsBitSet32(MascheraTipoModuliDomotici, USBCOM_WRITE_MAIN_BUTTON_5_SKIN_1);
            chkModuloDomotico28.Enabled = myLib.general.IsBitSet32(MascheraTipoModuliDomotici, USBCOM_WRITE_MAIN_BUTTON_6_SKIN_1);
            chkModuloDomotico29.Enabled = myLib.general.IsBitSet32(MascheraTipoModuliDomotici, USBCOM_WRITE_MAIN_BUTTON_7_SKIN_1);
            //Usciti monostabili dx
            chkModuloDomotico30.Enabled = myLib.general.IsBitSet32(MascheraTipoModuliDomotici, USBCOM_WRITE_DESKTOP_SKIN_1);

            //Nel caso i checkbox siano disabilitati, la relativa voce viene automaticamente deselezionata
            if (!chkModuloDomotico1.Enabled) { chkModuloDomotico1.Checked = false; }
            if (!chkModuloDomotico2.Enabled) { chkModuloDomotico2.Checked = false; }
            if (!chkModuloDomotico3.Enabled) { chkModuloDomotico3.Checked = false; }
            if (!chkModuloDomotico4.Enabled) { chkModuloDomotico4.Checked = false; }
            if (!chkModuloDomotico5.Enabled) { chkModuloDomotico5.Checked = false; }
            if (!chkModuloDomotico6.Enabled) { chkModuloDomotico6.Checked = false; }
            if (!chkModuloDomotico7.Enabled) { chkModuloDomotico7.Checked = false; }
            if (!chkModuloDomotico8.Enabled) { chkModuloDomotico8.Checked = false; }
            if (!chkModuloDomotico9.Enabled) { chkModuloDomotico9.Checked = false; }
            if (!chkModuloDomotico10.Enabled) { chkModuloDomotico10.Checked = false; }
            if (!chkModuloDomotico11.Enabled) { chkModuloDomotico11.Checked = false; }
            if (!chkModuloDomotico12.Enabled) { chkModuloDomotico12.Checked = false; }
            if (!chkModuloDomotico13.Enabled) { chkModuloDomotico13.Checked = false; }
            if (!chkModuloDomotico14.Enabled) { chkModuloDomotico14.Checked = false; }
            if (!chkModuloDomotico15.Enabled) { chkModuloDomotico15.Checked = false; }
            if (!chkModuloDomotico16.Enabled) { chkModuloDomotico16.Checked = false; }
            if (!chkModuloDomotico17.Enabled) { chkModuloDomotico17.Checked = false; }
            if (!chkModuloDomotico18.Enabled) { chkModuloDomotico18.Checked = false; }
            if (!chkModuloDomotico19.Enabled) { chkModuloDomotico19.Checked = false; }
            if (!chkModuloDomotico20.Enabled) { chkModuloDomotico20.Checked = false; }
            if (!chkModuloDomotico21.Enabled) { chkModuloDomotico21.Checked = false; }
            if (!chkModuloDomotico22.Enabled) { chkModuloDomotico22.Checked = false; }
            if (!chkModuloDomotico23.Enabled) { chkModuloDomotico23.Checked = false; }
            if (!chkModuloDomotico24.Enabled) { chkModuloDomotico24.Checked = false; }
            if (!chkModuloDomotico25.Enabled) { chkModuloDomotico25.Checked = false; }
            if (!chkModuloDomotico26.Enabled) { chkModuloDomotico26.Checked = false; }
            if (!chkModuloDomotico27.Enabled) { chkModuloDomotico27.Checked = false; }
            if (!chkModuloDomotico28.Enabled) { chkModuloDomotico28.Checked = false; }
            if (!chkModuloDomotico29.Enabled) { chkModuloDomotico29.Checked = false; }
            if (!chkModuloDomotico30.Enabled) { chkModuloDomotico30.Checked = false; }
        }

        

        /// <summary>
        /// Resets the form to neutral values without reading the keypad record: descriptions blank,
        /// flags and areas unchecked, macro and autonomous combos with no selection. The output
        /// table is then rebuilt with every entry unselected.
        /// </summary>
        private void structToForm_multiprg()
        {
            tbDescr.Text = "";

            //FALSE
            chkNoTemperatura.Checked = false;
            chkNoSuonoTOUT.Checked = false;
            chkNoSuonoTIN.Checked = false;
            chkSuonoOUT.Checked = false;
            chkEscludiChime.Checked = false;
            chkLedOffStandBy.Checked = false;            
            chkEscludiSupervisione.Checked = false;
            chkEscludiSabotaggio.Checked = false;


            //AREE
            for (byte f = 0; f < ultraGroupBox4.Controls.Count; f++)
            {
                // Only UltraCheckEditor children are touched; any other control in the group box
                // is skipped.
                if (ultraGroupBox4.Controls[f] is UltraWinEditors.UltraCheckEditor) ((UltraWinEditors.UltraCheckEditor)ultraGroupBox4.Controls[f]).Checked = false;
            }

            //MACRO
            ucmacro1.SelectedIndex = -1;
            ucmacro2.SelectedIndex = -1;
            ucmacro3.SelectedIndex = -1;
            ucmacro4.SelectedIndex = -1;
            ucmacro5.SelectedIndex = -1;
            ucmacro6.SelectedIndex = -1;
            ucmacro7.SelectedIndex = -1;
            ucmacro8.SelectedIndex = -1;
            ucmacro9.SelectedIndex = -1;
            ucmacro10.SelectedIndex = -1;
            ucmacro11.SelectedIndex = -1;
            ucmacro12.SelectedIndex = -1;

            //Uscite autonome
            for (byte i = 0; i < 12; i++)
            {
                ((UltraWinEditors.UltraComboEditor)ultraExpandableGroupBox1.Controls.Find("ucaut" + (i + 1).ToString(), true)[0]).SelectedIndex = -1;
                ((CheckBox)ultraExpandableGroupBox1.Controls.Find("ucEscTI_" + (i + 1).ToString(), true)[0]).Checked = false;
                ((CheckBox)ultraExpandableGroupBox1.Controls.Find("ucEscTU_" + (i + 1).ToString(), true)[0]).Checked = false;
            }

            //Termostato
            nudIsteresi.Text = "";
            // The calibration field is cleared only when the firmware is above 5.0, the same
            // condition structToForm_prg uses to load it.
            if (myLib.general.FirmwareMaggioreDi(_Cliente, "5.0")) nudTaratura.Text = "";


            // Each row holds a selected flag, an output number and a trimmed description. The
            // output number later serves as the bit index in domotic_out. This reset lists all
            // five fixed outputs, from MAX_NUM_ZONE to MAX_NUM_ZONE + 4.
            udTerminali.Rows.Clear();
            udTerminali.Rows.Add(new object[] { false, (int)general.MAX_NUM_ZONE, _ram.Descrizioni.uscitefisse[0].descrizione.Trim() });
            udTerminali.Rows.Add(new object[] { false, general.MAX_NUM_ZONE + 1, _ram.Descrizioni.uscitefisse[1].descrizione.Trim() });
            udTerminali.Rows.Add(new object[] { false, general.MAX_NUM_ZONE + 2, _ram.Descrizioni.uscitefisse[2].descrizione.Trim() });
            udTerminali.Rows.Add(new object[] { false, general.MAX_NUM_ZONE + 3, _ram.Descrizioni.uscitefisse[3].descrizione.Trim() });
            udTerminali.Rows.Add(new object[] { false, general.MAX_NUM_ZONE + 4, _ram.Descrizioni.uscitefisse[4].descrizione.Trim() });
            for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
            {
                // Only logical terminals whose tipo_term is 1 or 2 become rows. Their own index i
                // is the output number.
                if (_ram.Terminali[i].tipo_term == 1 || _ram.Terminali[i].tipo_term == 2) udTerminali.Rows.Add(new object[] { false, i, _ram.Descrizioni.logici[i].descrizione.Trim() });
            }

            // Module checks are cleared before AbilitaDisabilitaModDom, so every box starts
            // unchecked whatever the mask allows.
            for (byte f = 0; f < grpModuliDomotici.Controls.Count; f++)
            {
                if (grpModuliDomotici.Controls[f] is UltraWinEditors.UltraCheckEditor) ((UltraWinEditors.UltraCheckEditor)grpModuliDomotici.Controls[f]).Checked = false;
            }

            AbilitaDisabilitaModDom();


        }

        /// <summary>
        /// Rebuilds the output table from the keypad's domotic_out bitmask and binds it to
        /// grdUsciteDomotiche. Output number n maps to byte n/8, bit n%8. For example, output 21
        /// reads byte 2, bit 5.
        /// </summary>
        private void StructToFormUscite()
        {
            int term = 0;

            // These start at -1 because they are passed by ref and must be definitely assigned
            // before the call.
            short _iTipoDevice = -1;
            short _iOrdDevice = -1;
            short _iTerm = -1;

            udTerminali.Rows.Clear();
            for (byte i = 0; i < general.MAX_NUM_USCITE_FISSE; i++)
            {
                // Only fixed outputs 0, 1 and 3 are listed here. Others in the
                // MAX_NUM_USCITE_FISSE range get no row.
                if (i == 0 || i == 1 || i == 3)
                {
                    term = general.MAX_NUM_ZONE + i;
                    udTerminali.Rows.Add(new object[] { myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].domotic_out[term / 8], (byte)(term % 8)), general.MAX_NUM_ZONE + i, _ram.Descrizioni.uscitefisse[i].descrizione.Trim() });
                }
            }
            for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
            {
                if (_ram.Terminali[i].tipo_term == 1 || _ram.Terminali[i].tipo_term == 2)
                {

                    // Maps logical terminal i to a device type, device ordinal and terminal
                    // number, using the client firmware and model. VerificaSeUscitaTapparelle then
                    // checks those values.
                    general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello),
                        Convert.ToInt16(i), ref _iTipoDevice, ref _iOrdDevice, ref _iTerm);

                    // A terminal that the shutter check reports as used is left out of the table,
                    // so the user cannot select it as an output.
                    if (!VerificaSeUscitaTapparelle(_iTipoDevice, _iOrdDevice, _iTerm))
                        udTerminali.Rows.Add(new object[] { myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].domotic_out[i / 8], (byte)(i % 8)), i, _ram.Descrizioni.logici[i].descrizione.Trim() });
                }
            }
            // The grid is bound only after all rows are added.
            grdUsciteDomotiche.DataSource = udTerminali;
        }

        /// <summary>
        ///  Verifica se l'uscita fisica della tapparella è già usata
        /// </summary>
        private bool VerificaSeUscitaTapparelle(Int16 iTipoDevice, short iOrdDevice, short iTerm)
        {
            // The result stays false unless the device is TAPPFIX, the terminal is 2 or 3, and the
            // shutter's mode index falls inside the checked enum range.
            bool bEsito = false;
            int iSelectedTipoFunzTappFix = -1;

            if (iTipoDevice == (int)TipoDevice.TAPPFIX)
            {
                // Only terminals 2 and 3 of a TAPPFIX device are checked. Any other terminal
                // number returns false.
                if (iTerm == 2 || iTerm == 3)
                {

                    // The mode index is chosen by flag order. The else-if chain from funz_smart
                    // onward takes the first set flag. The funz_autonomo value stands only when
                    // none of those flags is set. For example, autonomo and veneziana both set
                    // gives 5.
                    if (_ram.tapparelle[iOrdDevice].tapp_options.funz_autonomo) iSelectedTipoFunzTappFix = 0;
                    if (_ram.tapparelle[iOrdDevice].tapp_options.funz_smart) iSelectedTipoFunzTappFix = 1;
                    else if (_ram.tapparelle[iOrdDevice].tapp_options.funz_singolo_pulsante) iSelectedTipoFunzTappFix = 2;
                    else if (_ram.tapparelle[iOrdDevice].tapp_options.funz_singolo_pulsante_long_press) iSelectedTipoFunzTappFix = 3;
                    else if (_ram.tapparelle[iOrdDevice].tapp_options.funz_senza_pulsanti) iSelectedTipoFunzTappFix = 4;
                    else if (_ram.tapparelle[iOrdDevice].tapp_options.funz_veneziana) iSelectedTipoFunzTappFix = 5;
                    else if (_ram.tapparelle[iOrdDevice].tapp_options.funz_1_interruttore_rele) iSelectedTipoFunzTappFix = 6;
                    else if (_ram.tapparelle[iOrdDevice].tapp_options.funz_1_pulsante_rele) iSelectedTipoFunzTappFix = 7;
                    else if (_ram.tapparelle[iOrdDevice].tapp_options.funz_2_interruttore_rele) iSelectedTipoFunzTappFix = 8;
                    else if (_ram.tapparelle[iOrdDevice].tapp_options.funz_2_pulsante_rele) iSelectedTipoFunzTappFix = 9;

                    // 0,1,2,3,4,5 sono autonomo, smart, singolo, singolo long, senza pulsanti, veneziana
                    if (iSelectedTipoFunzTappFix >= (int)ModalitaTappelleLavoroSetupIoFisse.FUNZIONAMENTO_AUTONOMO &&
                        iSelectedTipoFunzTappFix <= (int)ModalitaTappelleLavoroSetupIoFisse.FUNZIONAMENTO_VENEZIANA) bEsito = true;
                }

            }

            // Returns false for every device type other than TAPPFIX.
            return bEsito;
        }



        /// <summary>
        /// Loads the keypad record at _TASTIERE[0] into the controls, section by section. Macros,
        /// autonomous outputs, the output table and the thermostat are handed to their own
        /// StructToForm methods. The module section ends by calling AbilitaDisabilitaModDom, so it
        /// runs after the mask has set the checks.
        /// </summary>
        private void structToForm_prg()
        {

            uint mask = 0;


            #region TIPO TASTIERA
            // Maps the stored type code to a combo value: 0, 1, 2 and 6 give 0; 3 and 4 give 1
            // with model index 0 or 1; 5 gives 5. Any other code leaves both combos as they were.
            switch (_ram.tastiere[_TASTIERE[0]].TipoTastiera)
            {
                case 0:
                case 1:
                case 2:
                case 6:
                    ucTipoTastiera.Value = 0;
                    break;
                case 3:
                    ucTipoTastiera.Value = 1;
                    cmbModello.SelectedIndex = 0;
                    break;
                case 4:
                    ucTipoTastiera.Value = 1;
                    cmbModello.SelectedIndex = 1;
                    break;
                case 5:
                    ucTipoTastiera.Value = 5;
                    break;
            }
            // The type selector is locked for keypads flagged as wireless.
            ucTipoTastiera.Enabled = !_ram.TastiereViaRadio[_TASTIERE[0]].is_wireless;
            #endregion

            #region FALSE
            // Bits 0 to 7 of flags each drive one checkbox. For example, flags 0x05 checks
            // chkNoTemperatura (bit 0) and chkNoSuonoTIN (bit 2).
            chkNoTemperatura.Checked = myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].flags, 0);
            chkNoSuonoTOUT.Checked = myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].flags, 1);
            chkNoSuonoTIN.Checked = myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].flags, 2);
            chkSuonoOUT.Checked = myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].flags, 3);
            chkEscludiChime.Checked = myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].flags, 4);
            chkLedOffStandBy.Checked = myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].flags, 5);            
            chkEscludiSupervisione.Checked = myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].flags, 6);
            chkEscludiSabotaggio.Checked = myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].flags, 7);
            #endregion

            #region DESCRIZIONE
            // The description is shown untrimmed here, unlike the descriptions in the output
            // table.
            tbDescr.Text = _ram.Descrizioni.tastiere[_TASTIERE[0]].descrizione;
            #endregion

            #region AREE
            for (byte f = 0; f < ultraGroupBox4.Controls.Count; f++)
            {
                // Each area checkbox's Tag holds its bit index in the 32-bit aree mask. The Tag
                // must convert to a byte.
                if (ultraGroupBox4.Controls[f] is UltraWinEditors.UltraCheckEditor) ((UltraWinEditors.UltraCheckEditor)ultraGroupBox4.Controls[f]).Checked = myLib.general.IsBitSet32(_ram.tastiere[_TASTIERE[0]].aree, Convert.ToByte(((UltraWinEditors.UltraCheckEditor)ultraGroupBox4.Controls[f]).Tag));
            }
            #endregion

            #region MACRO
            StructToFormMacro_prg();
            #endregion

            #region AUTONOMI
            StructToFormAlien();
            #endregion

            #region INSERIMENTO ISTERESI
            try
            {
                // If the assignment throws, for example for a value outside the control's range,
                // the catch shows the control's Minimum instead.
                nudIsteresi.Value = _ram.VettoreIsteresi[_TASTIERE[0]];
            }
            catch { nudIsteresi.Value = nudIsteresi.Minimum; }
            #endregion

            #region INSERIMENTO TARATURA SONDA TEMPERATURA INTERNA
            if (myLib.general.FirmwareMaggioreDi(_Cliente, "5.0"))
            {
                try
                {
                    // The stored value is read as a signed byte, so an offset can be negative. For
                    // example, 254 shows as -2. On any exception the field shows zero.
                    nudTaratura.Value = (decimal)((sbyte)_ram.VettoreTarature[_TASTIERE[0]]);
                }
                catch { nudTaratura.Value = decimal.Zero; }
            }
            #endregion

            #region ABILITAZIONI SONDE TERMICHE
            // Probe enables are shown only for firmware above 3.0. Each checkbox Tag is a bit
            // index into the 64-bit sonde_temperatura mask.
            if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
            {
                for (byte f = 0; f < grpSondeTermiche.Controls.Count; f++)
                {
                    if (grpSondeTermiche.Controls[f] is UltraWinEditors.UltraCheckEditor) ((UltraWinEditors.UltraCheckEditor)grpSondeTermiche.Controls[f]).Checked = myLib.general.IsBitSet64(_ram.tastiere[_TASTIERE[0]].sonde_temperatura, Convert.ToByte(((UltraWinEditors.UltraCheckEditor)grpSondeTermiche.Controls[f]).Tag));
                }
            }
            #endregion

            #region USCITE DOMOTICHE
            StructToFormUscite();
            #endregion

            #region TERMOSTATO
            StructToFormTermostato();
            #endregion

            #region MODULI DOMOTICI
            //Tastiera Nordmodule (old) e tastiera pgm1 (new)
            //Maschera su 4 byte in byte enable_tapparelle
            try
            {
                // Builds the mask with enable[0] as the lowest byte. For example, bytes {0x01,
                // 0x00, 0x02, 0x00} give 0x00020001, which checks the boxes tagged 0 and 17. If
                // any step throws, the remaining boxes keep their state, and
                // AbilitaDisabilitaModDom still runs.
                mask = (Convert.ToUInt32(_ram.enable_tapparelle[_TASTIERE[0]].enable[0])) +
                              (Convert.ToUInt32(_ram.enable_tapparelle[_TASTIERE[0]].enable[1]) << 8) +
                              (Convert.ToUInt32(_ram.enable_tapparelle[_TASTIERE[0]].enable[2]) << 16) +
                              (Convert.ToUInt32(_ram.enable_tapparelle[_TASTIERE[0]].enable[3]) << 24);

                for (byte i = 0; i < grpModuliDomotici.Controls.Count; i++)
                {
                    if (grpModuliDomotici.Controls[i] is UltraWinEditors.UltraCheckEditor) ((UltraWinEditors.UltraCheckEditor)grpModuliDomotici.Controls[i]).Checked = myLib.general.IsBitSet32(mask, Convert.ToByte(((UltraWinEditors.UltraCheckEditor)grpModuliDomotici.Controls[i]).Tag));
                }
            }
            catch { }
            AbilitaDisabilitaModDom();
            #endregion

        }


        #region FORM TO STRUCT
        /// <summary>
        /// Riscrive struct a partire da form
        /// </summary>
        public void FormToStruct()
        {
            // Any exception from the chosen writer is swallowed, so writes that finished before
            // the failure stay in _ram and the caller gets no error.
            try
            {
                if (_isMultiPRG)
                {
                    formToStruct_multiprg();
                }
                else
                {
                    formToStruct_prg();
                }
            }
            catch { }
        }

        /// <summary>
        /// Zeroes every domotic_out byte, then sets one bit for each grid row from its "term" and
        /// "sel" cells. Outputs with no row, such as fixed output 2 or shutter terminals left out
        /// by StructToFormUscite, end up cleared.
        /// </summary>
        private void FormToStructUscite()
        {
            for (byte i = 0; i < general.MAX_NUM_MASK_USCITE; i++)
            {
                _ram.tastiere[_TASTIERE[0]].domotic_out[i] = 0;
            }

            for (byte i = 0; i < grdUsciteDomotiche.Rows.Count; i++)
            {
                // Output numbers must fit in UInt16. The byte index term/8 must also be below the
                // length of domotic_out.
                UInt16 iTerm = Convert.ToUInt16(grdUsciteDomotiche.Rows[i].Cells["term"].Value);
                byte byteTerm = Convert.ToByte(iTerm / 8);
                byte bitTerm = Convert.ToByte(iTerm % 8);
                // Passing the row's sel value clears or sets the bit. For example, term 21 with
                // sel true sets bit 5 of byte 2.
                _ram.tastiere[_TASTIERE[0]].domotic_out[byteTerm] = myLib.general.SetBit(_ram.tastiere[_TASTIERE[0]].domotic_out[byteTerm], 
                bitTerm, Convert.ToBoolean(grdUsciteDomotiche.Rows[i].Cells["sel"].Value));
            }
        }
        #endregion

        /// <summary>
        /// Returns false only when Indice is at least MAX_NUM_TASTIERE but below
        /// MAX_NUM_TASTIERE_EVENTI. For example, if those limits were 10 and 16, indices 10 to 15
        /// would return false, while 3 and 20 would return true.
        /// </summary>
        private bool IsVisibileChk(byte Indice)
        {
            bool bRitorno = false;
            if (Indice < general.MAX_NUM_TASTIERE_EVENTI)
            {
                if (Indice < general.MAX_NUM_TASTIERE) bRitorno = true;
            }
            else
            {
                bRitorno = true;
            }
            return bRitorno;
        }



    }
}
