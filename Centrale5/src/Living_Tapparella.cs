/*
 * Copies one shutter board's configuration between the shared _ram structure and this form's
 * controls, in both directions. structToForm_prg fills the controls from the entry at
 * _TAPPARELLE[0]. FormToStruct writes the controls back, either to that single entry or, in multi
 * mode, to every index listed in _sIDTapparellaS, touching only the fields flagged in
 * DCampiModificati. The operating mode is stored as a group of booleans in tapp_options and shown
 * as a code 0–9 in cmbTipoFunzionamento, and isModificatoTipologiaFunzionamento maps the flags
 * back to that code so a changed mode can be detected. When the mode changes, the board's four
 * terminals are deleted and rebuilt through general helpers, bounded by the count of free
 * commercial terminals, which ControllaTerminaliNecessari also checks against each mode's needs.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinListView;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using System.IO.Ports;
using System.Net.Sockets;

namespace Centrale5
{
    public partial class Living_Tapparella : System.Windows.Forms.Form
    {
        /// <summary>
        /// Loads only the board at _TAPPARELLE[0] into the controls; in multi mode the other
        /// selected boards are not read here.
        /// </summary>
        private void structToForm_prg()
        {
            // Stays 0 when no mode flag is set, which is the same code the save switch treats as
            // "Intera, doppio pulsante", so an autonomous board with no flag loads and saves back
            // unchanged.
            byte iFunzionamento = 0;

            tbDescr.Text = _ram.Descrizioni.tapparelle[_TAPPARELLE[0]].descrizione;

            #region Modello wireless/cablato
            // Combo value is 1 for a wireless board and 0 for a wired one; the combo is left
            // editable only for wired boards.
            cmbTipoTapparella.Value = Convert.ToByte(_ram.TapparelleViaRadio[_TAPPARELLE[0]].is_wireless == true ? 1 : 0);
            cmbTipoTapparella.Enabled = !_ram.TapparelleViaRadio[_TAPPARELLE[0]].is_wireless;
            #endregion

            #region Funzionamento
            // Radio choice: autonomous with a shutter flag (smart, single button, long press, no
            // buttons, venetian) selects Tapparella, autonomous with a relay flag selects Luci,
            // autonomous with no flag falls back to Tapparella, and non-autonomous selects
            // Generico.
            if (_ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_autonomo == true)
            {
                if (_ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_smart == true ||
                    _ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_singolo_pulsante == true ||
                    _ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_singolo_pulsante_long_press == true ||
                    _ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_senza_pulsanti == true ||
                    _ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_veneziana == true)
                {
                    rbTipo_Tapparella.Checked = true;
                }
                else if (_ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_1_interruttore_rele == true ||
                    _ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_1_pulsante_rele == true ||
                    _ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_2_interruttore_rele == true ||
                    _ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_2_pulsante_rele == true)
                {
                    rbTipo_Luci.Checked = true;
                }
                else
                {
                    //Per poter selezionare qualcosa
                    rbTipo_Tapparella.Checked = true;
                }
            }
            else
            {
                rbTipo_Generico.Checked = true;
            }

            // First set flag wins, in the same order as isModificatoTipologiaFunzionamento and the
            // save switches; keep the three in step, or a stored mode will load as one code and be
            // saved or compared as another.
            if (_ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_smart == true)
            {
                iFunzionamento = 1;
            }
            else if (_ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_singolo_pulsante == true)
            {
                iFunzionamento = 2;
            }
            else if (_ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_singolo_pulsante_long_press == true)
            {
                iFunzionamento = 3;
            }
            else if (_ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_senza_pulsanti == true)
            {
                iFunzionamento = 4;
            }
            else if (_ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_veneziana == true)
            {
                iFunzionamento = 5;
            }
            else if (_ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_1_interruttore_rele == true)
            {
                iFunzionamento = 6;
            }
            else if (_ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_1_pulsante_rele == true)
            {
                iFunzionamento = 7;
            }
            else if (_ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_2_interruttore_rele == true)
            {
                iFunzionamento = 8;
            }
            else if (_ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_2_pulsante_rele == true)
            {
                iFunzionamento = 9;
            }

            cmbTipoFunzionamento.Value = iFunzionamento;

            // Runs only after both the radio buttons and the combo hold the loaded values, so
            // whatever it derives from them sees the stored configuration rather than the previous
            // one.
            GestioneSchedaTapparella();
            #endregion

            #region Tempistica
            // NumericUpDown.Value throws when the value lies outside Minimum..Maximum, so an
            // out-of-range stored time is shown as the control's Minimum instead of stopping the
            // load; saving afterwards writes that Minimum back.
            try
            {
                nudTempoSalita.Value = _ram.tapparelle[_TAPPARELLE[0]].tempo_salita;
            }
            catch
            {
                nudTempoSalita.Value = nudTempoSalita.Minimum;
            }

            try
            {
                nudTempoDiscesa.Value = _ram.tapparelle[_TAPPARELLE[0]].tempo_discesa;
            }
            catch
            {
                nudTempoDiscesa.Value = nudTempoDiscesa.Minimum;
            }

            try
            {
                nudTempoAggiuntivo.Value = _ram.tapparelle[_TAPPARELLE[0]].tempo_aggiunto_up_dw;
            }
            catch
            {
                nudTempoAggiuntivo.Value = nudTempoAggiuntivo.Minimum;
            }

            try
            {
                nudTempoImpRotazione.Value = _ram.tapparelle[_TAPPARELLE[0]].tempo_impulso_veneziana;
            }
            catch
            {
                nudTempoImpRotazione.Value = nudTempoImpRotazione.Minimum;
            }

            try
            {
                // num_impulsi_veneziana is a byte in the saved path, so here it can only be out of
                // range relative to the control's own limits.
                nudNumImpulsiVeneziana.Value = _ram.tapparelle[_TAPPARELLE[0]].num_impulsi_veneziana;
            }
            catch
            {
                nudNumImpulsiVeneziana.Value = nudNumImpulsiVeneziana.Minimum;
            }
            #endregion

        }

        /// <summary>
        /// Public entry for saving; dispatches on _isMultiPRG and swallows every exception, so a
        /// failure partway leaves _ram with whatever fields were already written and the user sees
        /// no message.
        /// </summary>
        public void FormToStruct()
        {
            try
            {
                if (_isMultiPRG == true)
                {
                    formToStruct_multiprg();
                }
                else
                {
                    formToStruct_prg();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns true when the mode code derived from the flags differs from TipoFunzionamento.
        /// Start 255 means "not autonomous, no flag"; funz_autonomo alone gives 0; any mode flag
        /// overrides with its code 1–9. Example: a Generico board with no flags yields 255, so
        /// passing 255 returns false; an autonomous board with funz_smart yields 1, so passing
        /// combo code 2 returns true.
        /// </summary>
        private bool isModificatoTipologiaFunzionamento(general.t_tapp_options tOptions, byte TipoFunzionamento)
        {
            byte Funzionamento = 255;

            // Only the code is compared, so switching between the Tapparella and Luci radios with
            // the same code is not seen as a change.
            if (tOptions.funz_autonomo == true)
            {
                Funzionamento = 0;
            }

            if (tOptions.funz_smart == true)
            {
                Funzionamento = 1;
            }
            else if (tOptions.funz_singolo_pulsante == true)
            {
                Funzionamento = 2;
            }
            else if (tOptions.funz_singolo_pulsante_long_press == true)
            {
                Funzionamento = 3;
            }
            else if (tOptions.funz_senza_pulsanti == true)
            {
                Funzionamento = 4;
            }
            else if (tOptions.funz_veneziana == true)
            {
                Funzionamento = 5;
            }
            else if (tOptions.funz_1_interruttore_rele == true)
            {
                Funzionamento = 6;
            }
            else if (tOptions.funz_1_pulsante_rele == true)
            {
                Funzionamento = 7;
            }
            else if (tOptions.funz_2_interruttore_rele == true)
            {
                Funzionamento = 8;
            }
            else if (tOptions.funz_2_pulsante_rele == true)
            {
                Funzionamento = 9;
            }

            // Note a non-autonomous board that still carries a mode flag yields that flag's code,
            // not 255.
            return (Funzionamento != TipoFunzionamento);
        }

        /// <summary>
        /// Saves the single board at _TAPPARELLE[0]: description and timings always, then the mode
        /// flags, and rebuilds the terminals only when the mode code differs from what was stored.
        /// </summary>
        private void formToStruct_prg()
        {
            _ram.Descrizioni.tapparelle[_TAPPARELLE[0]].descrizione = tbDescr.Text;

            // Convert.ToUInt32/ToByte on the decimal Value round to the nearest integer and throw
            // OverflowException outside the target range; FormToStruct catches it, aborting the
            // rest of this save.
            _ram.tapparelle[_TAPPARELLE[0]].tempo_salita = Convert.ToUInt32(nudTempoSalita.Value);
            _ram.tapparelle[_TAPPARELLE[0]].tempo_discesa = Convert.ToUInt32(nudTempoDiscesa.Value);
            _ram.tapparelle[_TAPPARELLE[0]].tempo_aggiunto_up_dw = Convert.ToUInt32(nudTempoAggiuntivo.Value);
            _ram.tapparelle[_TAPPARELLE[0]].tempo_impulso_veneziana = Convert.ToUInt32(nudTempoImpRotazione.Value);
            _ram.tapparelle[_TAPPARELLE[0]].num_impulsi_veneziana = Convert.ToByte(nudNumImpulsiVeneziana.Value);

            bool isModificatoTipoFunz = false;

            // Generico is compared as code 255, matching what isModificatoTipologiaFunzionamento
            // returns for a non-autonomous board with no flags; other types use the combo code.
            if (rbTipo_Generico.Checked == true)
            {
                isModificatoTipoFunz = isModificatoTipologiaFunzionamento(_ram.tapparelle[_TAPPARELLE[0]].tapp_options, 255);
            }
            else
            {
                isModificatoTipoFunz = isModificatoTipologiaFunzionamento(_ram.tapparelle[_TAPPARELLE[0]].tapp_options, Convert.ToByte(cmbTipoFunzionamento.Value));
            }

            // The change check reads the stored flags, so it must run before they are cleared
            // below; done afterwards it would compare against an all-false set.
            if (isModificatoTipoFunz == true)
            {
                // Deletes the four terminal slots 0..3 that belong to this board (category 4)
                // before any new ones are configured for the new mode.
                for (int i = 0; i < 4; i++)
                {
                    general.EliminaTerminale(_ram, _myMainForm, _Cliente, _DatiGlobali, general.TrovaIndiceCorrispondente(_Cliente.Firmware, _Cliente.Modello, 4, _TAPPARELLE[0], Convert.ToInt16(i)));
                }
            }

            // All mode flags are cleared and funz_autonomo is set from the radios; the switch
            // below then sets at most one flag, keeping the flags mutually exclusive.
            _ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_autonomo = (rbTipo_Tapparella.Checked == true || rbTipo_Luci.Checked == true);
            _ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_smart = false;
            _ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_singolo_pulsante = false;
            _ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_singolo_pulsante_long_press = false;
            _ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_senza_pulsanti = false;
            _ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_veneziana = false;
            _ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_1_interruttore_rele = false;
            _ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_1_pulsante_rele = false;
            _ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_2_interruttore_rele = false;
            _ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_2_pulsante_rele = false;




            // Free commercial terminals, computed after the deletions above so the slots just
            // freed are counted; clamped at 0 so the helpers never receive a negative limit.
            int NumeroTerminali;
            NumeroTerminali = general.MAX_NUM_TERMINALI_COMMERCIALI - general.NumeroTerminali(_ram, _Cliente);
            if (NumeroTerminali < 0)
            {
                NumeroTerminali = 0;
            }
            if (_ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_autonomo == true)
            {
                switch (Convert.ToByte(cmbTipoFunzionamento.Value))
                {
                    // Code 0 has no flag of its own: it is represented by funz_autonomo alone with
                    // every mode flag false.
                    case 0: //Intera, doppio pulsante
                        if (isModificatoTipoFunz == true)
                        {
                            // The shutter-mode helpers are called with 0 where the relay modes
                            // below pass the free-terminal count.
                            general.ConfiguraTerminali_SchedaTapparella2Pulsanti(ref _ram, _myMainForm, _DatiGlobali, _Cliente, 0, _TAPPARELLE[0], 4);
                        }
                        break;
                    case 1: //A pedale, doppio pulsante
                        _ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_smart = true;
                        if (isModificatoTipoFunz == true)
                        {
                            general.ConfiguraTerminali_SchedaTapparella2Pulsanti(ref _ram, _myMainForm, _DatiGlobali, _Cliente, 0, _TAPPARELLE[0], 4);
                        }
                        break;
                    case 2: //Singolo pulsante
                        _ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_singolo_pulsante = true;
                        if (isModificatoTipoFunz == true)
                        {
                            general.ConfiguraTerminali_SchedaTapparella1Pulsante(ref _ram, _myMainForm, _DatiGlobali, _Cliente, 0, _TAPPARELLE[0], 4);
                        }
                        break;
                    case 3: //Singolo pulsante on-off
                        _ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_singolo_pulsante_long_press = true;
                        if (isModificatoTipoFunz == true)
                        {
                            general.ConfiguraTerminali_SchedaTapparella1Pulsante(ref _ram, _myMainForm, _DatiGlobali, _Cliente, 0, _TAPPARELLE[0], 4);
                        }
                        break;
                    case 4: //Senza tasti
                        _ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_senza_pulsanti = true;
                        if (isModificatoTipoFunz == true)
                        {
                            general.ConfiguraTerminali_SchedaTapparellaSenzaPulsanti(ref _ram, _myMainForm, _DatiGlobali, _Cliente, 0, _TAPPARELLE[0], 4);
                        }
                        break;
                    case 5: //veneziana doppio pulsante
                        _ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_veneziana = true;
                        if (isModificatoTipoFunz == true)
                        {
                            general.ConfiguraTerminali_SchedaTapparella2Pulsanti(ref _ram, _myMainForm, _DatiGlobali, _Cliente, 0, _TAPPARELLE[0], 4);
                        }
                        break;
                    case 6: //1 Interruttore
                        _ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_1_interruttore_rele = true;
                        // The helper runs only when the mode changed; if it then returns false,
                        // both funz_autonomo and the relay flag are reset, so the board reloads as
                        // Generico. With an unchanged mode the flag is kept without calling the
                        // helper.
                        if (isModificatoTipoFunz == true && general.ConfiguraTerminali_PuntoLuceSingolo(ref _ram, _myMainForm, _DatiGlobali, _Cliente, NumeroTerminali, _TAPPARELLE[0], 4) == false)
                        {
                            _ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_autonomo = false;
                            _ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_1_interruttore_rele = false;
                        }
                        break;
                    case 7: //1 pulsante
                        _ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_1_pulsante_rele = true;
                        if (isModificatoTipoFunz == true && general.ConfiguraTerminali_PuntoLuceSingolo(ref _ram, _myMainForm, _DatiGlobali, _Cliente, NumeroTerminali, _TAPPARELLE[0], 4) == false)
                        {
                            _ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_autonomo = false;
                            _ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_1_pulsante_rele = false;
                        }
                        break;
                    case 8: //2 Interruttori
                        _ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_2_interruttore_rele = true;
                        // Same rollback rule as the single-relay cases, using the two-point
                        // configuration helper.
                        if (isModificatoTipoFunz == true && general.ConfiguraTerminali_PuntoLuceDoppio(ref _ram, _myMainForm, _DatiGlobali, _Cliente, NumeroTerminali, _TAPPARELLE[0], 4) == false)
                        {
                            _ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_autonomo = false;
                            _ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_2_interruttore_rele = false;
                        }
                        break;
                    case 9: //2 pulsanti
                        _ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_2_pulsante_rele = true;
                        if (isModificatoTipoFunz == true && general.ConfiguraTerminali_PuntoLuceDoppio(ref _ram, _myMainForm, _DatiGlobali, _Cliente, NumeroTerminali, _TAPPARELLE[0], 4) == false)
                        {
                            _ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_autonomo = false;
                            _ram.tapparelle[_TAPPARELLE[0]].tapp_options.funz_2_pulsante_rele = false;
                        }
                        break;
                    // A code outside 0–9 leaves funz_autonomo true with no flag, which loads back
                    // as code 0.
                    default:
                        break;
                }
            }
            else //Domotica
            {
                // Unlike the autonomous branch, this runs on every save, whether or not the mode
                // changed, and also removes the board from the output scenario.
                general.ConfiguraTerminali_SchedaDomotica(ref _ram, _DatiGlobali, _Cliente, NumeroTerminali, _TAPPARELLE[0], 4);

                //Elimina dallo scenario delle uscite
                general.EliminaSchedaTapparellaDaScenarioUscite(ref _ram, _Cliente.Firmware, _TAPPARELLE[0]);
            }

        }

        /// <summary>
        /// Applies the form to several boards. _sIDTapparellaS is split on '-', and empty pieces
        /// are skipped, so "3-5-" updates boards 3 and 5. Only fields whose control name is flagged
        /// in DCampiModificati are written; the description is never written here.
        /// </summary>
        private void formToStruct_multiprg()
        {
            string[] vTapp;
            Int32 iTapp = 0;
            Int32 limTerm = 0;

            // The cursor is restored after the catch, so it returns to the default even when an
            // exception ends the loop.
            this.Cursor = Cursors.WaitCursor;

            try
            {
                vTapp = _sIDTapparellaS.Split('-');

                for (int j = 0; j < vTapp.Length; j++)
                {
                    if (vTapp[j] != "")
                    {
                        // A piece that is not a number throws FormatException; the catch then
                        // stops the loop, leaving boards already processed updated and the rest
                        // untouched.
                        iTapp = Convert.ToInt32(Convert.ToInt32(vTapp[j]));

                        #region Checkbox
                        if (DCampiModificati[nudTempoSalita.Name] == true)
                        {
                            _ram.tapparelle[iTapp].tempo_salita = Convert.ToUInt32(nudTempoSalita.Value);
                        }
                        if (DCampiModificati[nudTempoDiscesa.Name] == true)
                        {
                            _ram.tapparelle[iTapp].tempo_discesa = Convert.ToUInt32(nudTempoDiscesa.Value);
                        }
                        if (DCampiModificati[nudTempoAggiuntivo.Name] == true)
                        {
                            _ram.tapparelle[iTapp].tempo_aggiunto_up_dw = Convert.ToUInt32(nudTempoAggiuntivo.Value);
                        }
                        if (DCampiModificati[nudTempoImpRotazione.Name] == true)
                        {
                            _ram.tapparelle[iTapp].tempo_impulso_veneziana = Convert.ToUInt32(nudTempoImpRotazione.Value);
                        }
                        if (DCampiModificati[nudNumImpulsiVeneziana.Name] == true)
                        {
                            _ram.tapparelle[iTapp].num_impulsi_veneziana = Convert.ToByte(nudNumImpulsiVeneziana.Value);
                        }
                        // funz_autonomo is written if any of the three type radios was touched,
                        // before the mode block below reads it; with no radio touched that block
                        // uses the board's stored value.
                        if (DCampiModificati[rbTipo_Generico.Name] == true || DCampiModificati[rbTipo_Tapparella.Name] == true || DCampiModificati[rbTipo_Luci.Name] == true)
                        {
                            _ram.tapparelle[iTapp].tapp_options.funz_autonomo = (rbTipo_Tapparella.Checked == true || rbTipo_Luci.Checked == true);
                        }
                        // Unlike the single-board path, terminals are deleted and rebuilt whenever
                        // the combo was touched, without comparing against the stored mode, even
                        // when the code is the same.
                        if (DCampiModificati[cmbTipoFunzionamento.Name] == true)
                        {
                            for (int m = 0; m < 4; m++)
                            {
                                general.EliminaTerminale(_ram, _myMainForm, _Cliente, _DatiGlobali, general.TrovaIndiceCorrispondente(_Cliente.Firmware, _Cliente.Modello, 4, Convert.ToInt16(iTapp), Convert.ToInt16(m)));
                            }

                            _ram.tapparelle[iTapp].tapp_options.funz_smart = false;
                            _ram.tapparelle[iTapp].tapp_options.funz_singolo_pulsante = false;
                            _ram.tapparelle[iTapp].tapp_options.funz_singolo_pulsante_long_press = false;
                            _ram.tapparelle[iTapp].tapp_options.funz_senza_pulsanti = false;
                            _ram.tapparelle[iTapp].tapp_options.funz_veneziana = false;
                            _ram.tapparelle[iTapp].tapp_options.funz_1_interruttore_rele = false;
                            _ram.tapparelle[iTapp].tapp_options.funz_1_pulsante_rele = false;
                            _ram.tapparelle[iTapp].tapp_options.funz_2_interruttore_rele = false;
                            _ram.tapparelle[iTapp].tapp_options.funz_2_pulsante_rele = false;

                            // Recomputed for each board after its own deletions, because earlier
                            // boards in the list may have consumed or released terminals; clamped
                            // at 0 as in the single path.
                            limTerm = general.MAX_NUM_TERMINALI_COMMERCIALI - general.NumeroTerminali(_ram, _Cliente);
                            if (limTerm < 0)
                            {
                                limTerm = 0;
                            }

                            if (_ram.tapparelle[iTapp].tapp_options.funz_autonomo == true)
                            {
                                switch (Convert.ToByte(cmbTipoFunzionamento.Value))
                                {
                                    // Shutter modes are configured unconditionally here, since
                                    // this block only runs when the combo was changed.
                                    case 0: //Intera, doppio pulsante o rele
                                        general.ConfiguraTerminali_SchedaTapparella2Pulsanti(ref _ram, _myMainForm, _DatiGlobali, _Cliente, 0, iTapp, 4);
                                        break;
                                    case 1: //A pedale, doppio pulsante
                                        _ram.tapparelle[iTapp].tapp_options.funz_smart = true;
                                        general.ConfiguraTerminali_SchedaTapparella2Pulsanti(ref _ram, _myMainForm, _DatiGlobali, _Cliente, 0, iTapp, 4);
                                        break;
                                    case 2: //Singolo pulsante
                                        _ram.tapparelle[iTapp].tapp_options.funz_singolo_pulsante = true;
                                        general.ConfiguraTerminali_SchedaTapparella1Pulsante(ref _ram, _myMainForm, _DatiGlobali, _Cliente, 0, iTapp, 4);
                                        break;
                                    case 3: //Singolo pulsante on-off
                                        _ram.tapparelle[iTapp].tapp_options.funz_singolo_pulsante_long_press = true;
                                        general.ConfiguraTerminali_SchedaTapparella1Pulsante(ref _ram, _myMainForm, _DatiGlobali, _Cliente, 0, iTapp, 4);
                                        break;
                                    case 4: //Senza tasti
                                        _ram.tapparelle[iTapp].tapp_options.funz_senza_pulsanti = true;
                                        general.ConfiguraTerminali_SchedaTapparellaSenzaPulsanti(ref _ram, _myMainForm, _DatiGlobali, _Cliente, 0, iTapp, 4);
                                        break;
                                    case 5: //Veneziana
                                        _ram.tapparelle[iTapp].tapp_options.funz_veneziana = true;
                                        general.ConfiguraTerminali_SchedaTapparella2Pulsanti(ref _ram, _myMainForm, _DatiGlobali, _Cliente, 0, iTapp, 4);
                                        break;
                                    case 6: //1 Interruttore
                                        _ram.tapparelle[iTapp].tapp_options.funz_1_interruttore_rele = true;
                                        // Same rollback as the single path: a false result resets
                                        // funz_autonomo and the relay flag for this board only.
                                        if (general.ConfiguraTerminali_PuntoLuceSingolo(ref _ram, _myMainForm, _DatiGlobali, _Cliente, limTerm, iTapp, 4) == false)
                                        {
                                            _ram.tapparelle[iTapp].tapp_options.funz_autonomo = false;
                                            _ram.tapparelle[iTapp].tapp_options.funz_1_interruttore_rele = false;
                                        }
                                        break;
                                    case 7: //1 pulsante
                                        _ram.tapparelle[iTapp].tapp_options.funz_1_pulsante_rele = true;
                                        if (general.ConfiguraTerminali_PuntoLuceSingolo(ref _ram, _myMainForm, _DatiGlobali, _Cliente, limTerm, iTapp, 4) == false)
                                        {
                                            _ram.tapparelle[iTapp].tapp_options.funz_autonomo = false;
                                            _ram.tapparelle[iTapp].tapp_options.funz_1_pulsante_rele = false;
                                        }
                                        break;
                                    case 8: //2 Interruttori
                                        _ram.tapparelle[iTapp].tapp_options.funz_2_interruttore_rele = true;
                                        if (general.ConfiguraTerminali_PuntoLuceDoppio(ref _ram, _myMainForm, _DatiGlobali, _Cliente, limTerm, iTapp, 4) == false)
                                        {
                                            _ram.tapparelle[iTapp].tapp_options.funz_autonomo = false;
                                            _ram.tapparelle[iTapp].tapp_options.funz_2_interruttore_rele = false;
                                        }
                                        break;
                                    case 9: //2 pulsanti
                                        _ram.tapparelle[iTapp].tapp_options.funz_2_pulsante_rele = true;
                                        if (general.ConfiguraTerminali_PuntoLuceDoppio(ref _ram, _myMainForm, _DatiGlobali, _Cliente, limTerm, iTapp, 4) == false)
                                        {
                                            _ram.tapparelle[iTapp].tapp_options.funz_autonomo = false;
                                            _ram.tapparelle[iTapp].tapp_options.funz_2_pulsante_rele = false;
                                        }
                                        break;
                                    default:
                                        break;
                                }
                            }
                            else //Domotica
                            {
                                // In multi mode the Domotica configuration runs only when the
                                // combo was touched, and the board is not removed from the output
                                // scenario.
                                general.ConfiguraTerminali_SchedaDomotica(ref _ram, _DatiGlobali, _Cliente, limTerm, iTapp, 4);
                            }
                        }
                        #endregion
                    }
                }
            }
            catch (Exception)
            {
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Checks the free commercial terminals against what the selected mode needs: codes 0, 1,
        /// 5, 7 and 9 need 4, codes 2 and 3 need 3, codes 4, 6 and 8 need 2. Example: with 3 free,
        /// code 2 passes and code 0 shows its message and returns false. Unknown codes return true.
        /// </summary>
        private bool ControllaTerminaliNecessari()
        {
            int iTerminaliDisponibili;
            bool isContinua = true;

            // Not clamped here; a negative count simply fails every known case.
            iTerminaliDisponibili = general.MAX_NUM_TERMINALI_COMMERCIALI - general.NumeroTerminali(_ram, _Cliente);

            switch (Convert.ToInt32(cmbTipoFunzionamento.Value))
            {
                case 0: //Intera, doppio pulsante
                    if (iTerminaliDisponibili < 4)
                    {
                        isContinua = false;
                        // Message text comes from the global string table, with entry 30143 and a
                        // different index per mode, so each case can show its own text.
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30143, _DatiGlobali.StringheGlobali, 100, true));
                    }
                    break;
                case 1: //A pedale, doppio pulsante
                    if (iTerminaliDisponibili < 4)
                    {
                        isContinua = false;
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30143, _DatiGlobali.StringheGlobali, 101, true));
                    }
                    break;
                case 2: //Singolo pulsante
                    if (iTerminaliDisponibili < 3)
                    {
                        isContinua = false;
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30143, _DatiGlobali.StringheGlobali, 102, true));
                    }
                    break;
                case 3: //Singolo pulsante on-off
                    if (iTerminaliDisponibili < 3)
                    {
                        isContinua = false;
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30143, _DatiGlobali.StringheGlobali, 103, true));
                    }
                    break;
                case 4: //Senza tasti
                    if (iTerminaliDisponibili < 2)
                    {
                        isContinua = false;
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30143, _DatiGlobali.StringheGlobali, 104, true));
                    }
                    break;
                case 5: //Veneziana, doppio pulsante
                    if (iTerminaliDisponibili < 4)
                    {
                        isContinua = false;
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30143, _DatiGlobali.StringheGlobali, 105, true));
                    }
                    break;
                case 6: //1 interruttore
                    if (iTerminaliDisponibili < 2)
                    {
                        isContinua = false;
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30143, _DatiGlobali.StringheGlobali, 106, true));
                    }
                    break;
                case 7: //1 pulsante
                    if (iTerminaliDisponibili < 4)
                    {
                        isContinua = false;
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30143, _DatiGlobali.StringheGlobali, 107, true));
                    }
                    break;
                case 8: //2 interruttori
                    if (iTerminaliDisponibili < 2)
                    {
                        isContinua = false;
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30143, _DatiGlobali.StringheGlobali, 108, true));
                    }
                    break;
                case 9: //2 pulsanti
                    if (iTerminaliDisponibili < 4)
                    {
                        isContinua = false;
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30143, _DatiGlobali.StringheGlobali, 109, true));
                    }
                    break;
                default:
                    break;
            }

            return isContinua;
        }
    }
}
