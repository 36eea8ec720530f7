/*
 * Lets the user switch the selected shutter board (the entry of _ram.tapparelle at
 * miOrdDevice_effettivo) between working modes by editing the boolean flags in its tapp_options
 * and then rebuilding its terminals. The handlers for specific modes first compute the free
 * terminal count, using NumeroTerminaliAllocatiModDom to add back what the board's current mode
 * already holds. They then clear the other mode flags, and only when the chosen flag was off and
 * enough terminals are free do they set funz_autonomo plus that flag.
 * ReimpostaTerminaliDaSchedaTapparella then finds the matching component, deletes its terminals 0
 * to 3, runs the configuration routine picked by the first set flag, records a four-character
 * terminal string and redraws. A last helper fills the outputs context menu with one delete entry.
 */
using Infragistics.Win.UltraWinTree;
using System;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Living_Terminali : Form
    {
        /// <summary>
        /// Rebuilds the terminals of the component matching the selected board so they follow the
        /// mode flags already written in tapp_options, so callers must set the flags before
        /// calling. NumeroTerminaliDisponibili is only passed on to the configuration routine: the
        /// handlers pass 4, 3 or 2 for the button modes, the computed free count for the relay
        /// modes and 0 when leaving autonomous mode.
        /// </summary>
        private void ReimpostaTerminaliDaSchedaTapparella(int NumeroTerminaliDisponibili)  //metto i terminali corrispondenti alla scheda tapparella che ho selezionato
        {
            // Scans every component instead of stopping at the first hit, so if more than one
            // entry matches, each one is reconfigured and the plant is redrawn once per match.
            for (int a = 0; a < currimpianto.componenti.Length; a++)
            {
                // Both operands of the non-short-circuit & are evaluated; a component matches only
                // when both its device type and its ordinal equal the current selection.
                if (currimpianto.componenti[a].device == miDevice & currimpianto.componenti[a].ord == miOrdDevice_effettivo)
                {
                    // Default string, kept whenever the configuration call below returns false; a
                    // successful call overwrites it with the string of the chosen mode.
                    currimpianto.componenti[a].terminali = "1111";

                    // Marks the component enabled when the board's ordinal bit is set in the mask
                    // of present shutter devices; a clear bit leaves Abilitato as it was, since it
                    // is never set to false here.
                    if (myLib.general.IsBitSet32(_ram.DevPresenti.Tapparella, (byte)miOrdDevice_effettivo))
                        currimpianto.componenti[a].Abilitato = true;

                    // Deletes terminals 0 to 3 of this board, each index looked up from firmware,
                    // model, device and terminal number. The mode configuration below then starts
                    // with none of the board's old terminals in place.
                    for (int i = 0; i < 4; i++)
                        general.EliminaTerminale(_ram, _myForm, _cliente, _DatiGlobali, general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, (short)i));
                    

                    
                    // Branch order sets precedence: the first true flag wins, in the same order
                    // NumeroTerminaliAllocatiModDom uses. funz_autonomo is tested after the
                    // specific modes, so a board with autonomo plus smart takes the smart path.
                    // Only autonomo alone reaches the autonomo branch, and no flag at all falls to
                    // the domotic-board configuration at the end.
                    if ((_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_smart))
                    {
                        // Smart, veneziana and plain autonomo share the two-button shutter
                        // configuration and record the same string on success.
                        if (!general.ConfiguraTerminali_SchedaTapparella2Pulsanti(ref _ram, _myForm, _DatiGlobali, _cliente, NumeroTerminaliDisponibili, miOrdDevice_effettivo, (short)miDevice))//messaggio errore terminali
                        {
                        }
                        else
                            currimpianto.componenti[a].terminali = "2233";
                    }
                    else if (_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante) 
                    {
                        // Single button and its long-press variant share the one-button
                        // configuration; the two branches differ only in the flag that selected
                        // them.
                        if (!general.ConfiguraTerminali_SchedaTapparella1Pulsante(ref _ram, _myForm, _DatiGlobali, _cliente, NumeroTerminaliDisponibili, miOrdDevice_effettivo, (short)miDevice))//messaggio errore terminali
                        {
                        }
                        else
                            currimpianto.componenti[a].terminali = "2133";
                    }
                    else if (_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante_long_press)
                    {
                        if (!general.ConfiguraTerminali_SchedaTapparella1Pulsante(ref _ram, _myForm, _DatiGlobali, _cliente, NumeroTerminaliDisponibili, miOrdDevice_effettivo, (short)miDevice))//messaggio errore terminali
                        {
                        }
                        else
                            currimpianto.componenti[a].terminali = "2133";
                    }
                    else if (_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_senza_pulsanti)
                    {
                        // The no-button mode uses its own routine and records a string different
                        // from the button modes.
                        if (!general.ConfiguraTerminali_SchedaTapparellaSenzaPulsanti(ref _ram, _myForm, _DatiGlobali, _cliente, NumeroTerminaliDisponibili, miOrdDevice_effettivo, (short)miDevice))//messaggio errore terminali
                        {
                        }
                        else
                            currimpianto.componenti[a].terminali = "1133";
                    }
                    else if (_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_veneziana)
                    {
                        if (!general.ConfiguraTerminali_SchedaTapparella2Pulsanti(ref _ram, _myForm, _DatiGlobali, _cliente, NumeroTerminaliDisponibili, miOrdDevice_effettivo, (short)miDevice))//messaggio errore terminali
                        {
                        }
                        else
                            currimpianto.componenti[a].terminali = "2233";
                    }
                    else if (_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_interruttore_rele)
                    {
                        // The relay modes reuse the light-point routines: one relay (switch or
                        // button) takes the single routine, two relays the double one. These are
                        // the modes for which NumeroTerminaliAllocatiModDom reports 2 or 4
                        // terminals, and their handlers pass the computed free count here instead
                        // of a fixed number.
                        if (!general.ConfiguraTerminali_PuntoLuceSingolo(ref _ram, _myForm, _DatiGlobali, _cliente, NumeroTerminaliDisponibili, miOrdDevice_effettivo, (short)miDevice))//messaggio errore terminali
                        {
                        }
                        else
                            currimpianto.componenti[a].terminali = "2131";
                    }
                    else if (_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_pulsante_rele)
                    {
                        if (!general.ConfiguraTerminali_PuntoLuceSingolo(ref _ram, _myForm, _DatiGlobali, _cliente, NumeroTerminaliDisponibili, miOrdDevice_effettivo, (short)miDevice))//messaggio errore terminali
                        {
                        }
                        else
                            currimpianto.componenti[a].terminali = "2131";
                    }
                    else if (_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_interruttore_rele)
                    {
                        // Both two-relay modes record the same string as the two-button shutter
                        // modes.
                        if (!general.ConfiguraTerminali_PuntoLuceDoppio(ref _ram, _myForm, _DatiGlobali, _cliente, NumeroTerminaliDisponibili, miOrdDevice_effettivo, (short)miDevice))//messaggio errore terminali
                        {
                        }
                        else
                            currimpianto.componenti[a].terminali = "2233";
                    }
                    else if (_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_pulsante_rele)
                    {
                        if (!general.ConfiguraTerminali_PuntoLuceDoppio(ref _ram, _myForm, _DatiGlobali, _cliente, NumeroTerminaliDisponibili, miOrdDevice_effettivo, (short)miDevice))//messaggio errore terminali
                        {
                        }
                        else
                            currimpianto.componenti[a].terminali = "2233";
                    }
                    else if (_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_autonomo)
                    {
                        if (!general.ConfiguraTerminali_SchedaTapparella2Pulsanti(ref _ram, _myForm, _DatiGlobali, _cliente, NumeroTerminaliDisponibili, miOrdDevice_effettivo, (short)miDevice))//messaggio errore terminali
                        {
                        }
                        else
                            currimpianto.componenti[a].terminali = "2233";
                    }
                    else
                    {
                        // Reached when no flag is set, for example after leaving autonomous mode,
                        // where the count passed in is 0.
                        if (!general.ConfiguraTerminali_SchedaDomotica(ref _ram, _DatiGlobali, _cliente, NumeroTerminaliDisponibili, miOrdDevice_effettivo, (short)miDevice))//messaggio errore terminali
                        {

                        }
                        else
                            currimpianto.componenti[a].terminali = "1111";
                    }

                    // Runs after the string is updated, so the terminal count reflects the new
                    // configuration; the menu handlers redraw once more after this method returns.
                    GestioneNumeroTerminali();
                    DisegnaImpianto(true);
                }
            }
        }
        /// <summary>
        /// Like every handler here it calls AnnullaTaglia before touching the flags. It then clears
        /// every specific mode flag but leaves funz_autonomo for the test below.
        /// </summary>
        private void toolStripMenuItem17_Click(object sender, EventArgs e) //smart
        {
            AnnullaTaglia();
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_smart = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante_long_press = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_senza_pulsanti = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_veneziana = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_interruttore_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_interruttore_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_pulsante_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_pulsante_rele = false;

            // When the board was not autonomous, the specific flags are still cleared, but nothing
            // is rebuilt or redrawn.
            if (_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_autonomo == true) //configuro come prima il tasto smart; lo posso fare solo se funziono in autonomo
            {
                _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_autonomo = false;
                // Removes this board from the output scenarios, by ordinal and firmware, before
                // its terminals are rebuilt.
                general.EliminaSchedaTapparellaDaScenarioUscite(ref _ram, _cliente.Firmware, miOrdDevice_effettivo);
                this.Cursor = Cursors.WaitCursor;
                // With every flag now false, the rebuild falls to the final else branch and runs
                // the domotic-board configuration with 0 available terminals.
                ReimpostaTerminaliDaSchedaTapparella(0);
                DisegnaImpianto(true);
                this.Cursor = Cursors.Default;
                return;
            }
        }

        #region autonomo
		/// <summary>
		/// Calcola il numero di terminali allocati in base alle impostazioni funzionali della scheda tapparelle.
		/// </summary>
		/// <param name="tapp_options">Struttura che contiene le impostazioni funzionali della scheda tapparelle correntemente selezionata dall'utente nel suo modello domotico.</param>
		/// <returns>Restituisce la quantità di terminali allocati in base alle impostazioni funzionali impostate dall'utente.</returns>
        private int NumeroTerminaliAllocatiModDom(general.t_tapp_options tapp_options)
        {
            // Starts at 0, which is also the result when no flag is set at all.
            int iRet = 0;
            // Uses the same precedence as ReimpostaTerminaliDaSchedaTapparella, so only the first
            // true flag counts. Single-relay modes give 2, two-relay modes give 4, and every
            // button mode or plain autonomo gives 0. Example: with funz_autonomo and
            // funz_2_pulsante_rele both true the result is 4, because the relay test comes first.
            if (tapp_options.funz_smart)
                iRet = 0;
            else if (tapp_options.funz_singolo_pulsante)
                iRet = 0;
            else if (tapp_options.funz_singolo_pulsante_long_press)
                iRet = 0;
            else if (tapp_options.funz_senza_pulsanti)
                iRet = 0;
            else if (tapp_options.funz_veneziana)
                iRet = 0;
            else if (tapp_options.funz_1_interruttore_rele)
                iRet = 2;
            else if (tapp_options.funz_1_pulsante_rele)
                iRet = 2;
            else if (tapp_options.funz_2_interruttore_rele)
                iRet = 4;
            else if (tapp_options.funz_2_pulsante_rele)
                iRet = 4;
            else if (tapp_options.funz_autonomo)
                iRet = 0;

			return iRet;
        }
        /// <summary>
        /// Puts the board into plain autonomous mode: any specific mode is cleared, and unless the
        /// board already was autonomous with nothing else set, funz_autonomo is set and the
        /// terminals are rebuilt through the autonomo branch.
        /// </summary>
        private void toolStripMenuItem18_Click(object sender, EventArgs e) //autonomo
        {
            AnnullaTaglia();
            // Computed before the flags are cleared, because NumeroTerminaliAllocatiModDom reads
            // the current mode: the terminals this board already holds are added back to the free
            // count. Example with a maximum of 40, NumeroComponenti() returning 38 and the board
            // in a two-relay mode: 40 - (38 - 4) = 6.
            int NumeroTerminaliDisponibili = general.MAX_NUM_TERMINALI_COMMERCIALI - (NumeroComponenti() - NumeroTerminaliAllocatiModDom(_ram.tapparelle[miOrdDevice_effettivo].tapp_options));//sottraggo ai terminali totali quelli dell'impianto modello domotico
            // True only when the board is autonomous with every specific flag false, that is,
            // already in plain autonomous mode. It has to be read before the clearing below, after
            // which any autonomous board would look the same.
            bool opzioni_vuote = (_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_autonomo == true && ( _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_smart == false &&
                                            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante == false &&
                                            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante_long_press == false &&
                                            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_senza_pulsanti == false &&
                                            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_veneziana == false &&
                                            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_interruttore_rele == false &&
                                            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_interruttore_rele == false &&
                                            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_pulsante_rele == false &&
                                            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_pulsante_rele == false ));

			_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_smart = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante_long_press = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_senza_pulsanti = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_veneziana = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_interruttore_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_interruttore_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_pulsante_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_pulsante_rele = false;

            // When opzioni_vuote is true nothing more happens: the specific flags were already
            // clear and funz_autonomo stays set.
            if (opzioni_vuote == false) //se le opzioni sono vuote non ho ancora ancora effettuato alcuna opzione e quindi evito di porta NAK, dato che senza opzioni la scheda non attiva gli outputs
            {
                // A free count of zero is enough here. Otherwise the localized NO_TERM message is
                // shown, the specific flags stay cleared and funz_autonomo is left as it was.
                if (NumeroTerminaliDisponibili >= 0) //configuro come prima il tasto smart
                {
                    _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_autonomo = true;
                    this.Cursor = Cursors.WaitCursor;
                    // Passes a fixed 4 rather than the computed count; with only funz_autonomo
                    // set, the rebuild takes the autonomo branch.
                    ReimpostaTerminaliDaSchedaTapparella(4);
                    DisegnaImpianto(true);
                    this.Cursor = Cursors.Default;
                }
                else
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(Enumeratore.StringaGlobale.NO_TERM, _DatiGlobali.StringheGlobali, 100, true));
            }
        }
        #endregion

        #region smart
        /// <summary>
        /// Selects smart mode. Neither funz_smart nor funz_autonomo is cleared here, so choosing
        /// smart while it is already active only clears the other flags, with no rebuild or redraw.
        /// </summary>
        private void toolStripMenuItem19_Click(object sender, EventArgs e) //smart
        {
            AnnullaTaglia();
            // Same free-count formula as the other handlers, computed before the flags change so
            // that any relay terminals the board holds now count as free.
            int NumeroTerminaliDisponibili = general.MAX_NUM_TERMINALI_COMMERCIALI - (NumeroComponenti() - NumeroTerminaliAllocatiModDom(_ram.tapparelle[miOrdDevice_effettivo].tapp_options));//sottraggo ai terminali totali quelli dell'impianto modello domotico
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante_long_press = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_senza_pulsanti = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_veneziana = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_interruttore_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_interruttore_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_pulsante_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_pulsante_rele = false;

            // The test reads funz_smart after the other flags were cleared, which does not affect
            // it because funz_smart is left untouched above.
            if (_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_smart == false) //configuro come prima il tasto smart
            {
                // Smart only needs a non-negative free count. Setting funz_autonomo together with
                // funz_smart makes the rebuild take the smart branch, which comes before autonomo.
                if (NumeroTerminaliDisponibili >= 0)
                {
                    _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_autonomo = true;
                    _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_smart = true;
                    this.Cursor = Cursors.WaitCursor;
                    // Passes a fixed 4 to the two-button configuration, whatever the computed free
                    // count is.
                    ReimpostaTerminaliDaSchedaTapparella(4);
                    DisegnaImpianto(true);
                    this.Cursor = Cursors.Default;
                }
                else
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(Enumeratore.StringaGlobale.NO_TERM, _DatiGlobali.StringheGlobali, 101, true));
            }
        }
        #endregion

        #region singolo_pulsante
        /// <summary>
        /// Selects single-button mode with the same pattern as smart: clear the other specific
        /// flags, and only if this flag was off and the free count is not negative, set
        /// funz_autonomo and funz_singolo_pulsante and rebuild.
        /// </summary>
        private void toolStripMenuItem20_Click(object sender, EventArgs e) //singolo pulsante
        {
            AnnullaTaglia();
            int NumeroTerminaliDisponibili = general.MAX_NUM_TERMINALI_COMMERCIALI - (NumeroComponenti() - NumeroTerminaliAllocatiModDom(_ram.tapparelle[miOrdDevice_effettivo].tapp_options));//sottraggo ai terminali totali quelli dell'impianto modello domotico

            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_smart = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante_long_press = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_senza_pulsanti = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_veneziana = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_interruttore_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_interruttore_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_pulsante_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_pulsante_rele = false;

            if (_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante == false) //configuro come prima il tasto smart
            {
                if (NumeroTerminaliDisponibili >= 0)
                {
                    _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_autonomo = true;
                    _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante = true;
                    this.Cursor = Cursors.WaitCursor;
                    // Passes 3, as the long-press handler does; both modes lead to the one-button
                    // configuration.
                    ReimpostaTerminaliDaSchedaTapparella(3);
                    DisegnaImpianto(true);
                    this.Cursor = Cursors.Default;
                }
                else
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(Enumeratore.StringaGlobale.NO_TERM, _DatiGlobali.StringheGlobali, 102, true));
            }
        }
        #endregion

        #region singolo_pulsante_long_press
        /// <summary>
        /// Long-press variant of single button; it clears funz_singolo_pulsante, so the two
        /// single-button flags are not both left set by this handler.
        /// </summary>
        private void toolStripMenuItem21_Click(object sender, EventArgs e) //singolo pulsante long press
        {
            AnnullaTaglia();
            int NumeroTerminaliDisponibili = general.MAX_NUM_TERMINALI_COMMERCIALI - (NumeroComponenti() - NumeroTerminaliAllocatiModDom(_ram.tapparelle[miOrdDevice_effettivo].tapp_options));//sottraggo ai terminali totali quelli dell'impianto modello domotico

            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_smart = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_senza_pulsanti = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_veneziana = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_interruttore_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_interruttore_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_pulsante_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_pulsante_rele = false;

            if (_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante_long_press == false) //configuro come prima il tasto smart
            {
                if (NumeroTerminaliDisponibili >= 0)
                {
                    _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_autonomo = true;
                    _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante_long_press = true;
                    this.Cursor = Cursors.WaitCursor;
                    ReimpostaTerminaliDaSchedaTapparella(3);
                    DisegnaImpianto(true);
                    this.Cursor = Cursors.Default;
                }
                else
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(Enumeratore.StringaGlobale.NO_TERM, _DatiGlobali.StringheGlobali, 103, true));
            }
        }
        #endregion

        #region senza_pulsanti
        /// <summary>
        /// Selects the no-button mode with the same pattern, passing a fixed count of 2 to the
        /// rebuild.
        /// </summary>
        private void toolStripMenuItem22_Click(object sender, EventArgs e) //senza pulsanti
        {
            AnnullaTaglia();
            int NumeroTerminaliDisponibili = general.MAX_NUM_TERMINALI_COMMERCIALI - (NumeroComponenti() - NumeroTerminaliAllocatiModDom(_ram.tapparelle[miOrdDevice_effettivo].tapp_options));//sottraggo ai terminali totali quelli dell'impianto modello domotico

            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_smart = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante_long_press = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_veneziana = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_interruttore_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_interruttore_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_pulsante_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_pulsante_rele = false;

            if (_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_senza_pulsanti == false) //configuro come prima il tasto smart
            {
                if (NumeroTerminaliDisponibili >= 0)
                {
                    _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_autonomo = true;
                    _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_senza_pulsanti = true;
                    this.Cursor = Cursors.WaitCursor;
                    ReimpostaTerminaliDaSchedaTapparella(2);
                    DisegnaImpianto(true);
                    this.Cursor = Cursors.Default;
                }
                else
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(Enumeratore.StringaGlobale.NO_TERM, _DatiGlobali.StringheGlobali, 104, true));
            }
        }
        #endregion

        #region veneziana
        /// <summary>
        /// Selects the venetian mode with the same pattern, passing 4. Its rebuild branch uses the
        /// same two-button configuration as smart.
        /// </summary>
        private void toolStripMenuItem23_Click(object sender, EventArgs e) //veneziana
        {
            AnnullaTaglia();
            int NumeroTerminaliDisponibili = general.MAX_NUM_TERMINALI_COMMERCIALI - (NumeroComponenti() - NumeroTerminaliAllocatiModDom(_ram.tapparelle[miOrdDevice_effettivo].tapp_options));//sottraggo ai terminali totali quelli dell'impianto modello domotico

            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_smart = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante_long_press = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_senza_pulsanti = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_interruttore_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_interruttore_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_pulsante_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_pulsante_rele = false;

            if (_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_veneziana == false) //configuro come prima il tasto smart
            {
                if (NumeroTerminaliDisponibili >= 0)
                {
                    _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_autonomo = true;
                    _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_veneziana = true;
                    this.Cursor = Cursors.WaitCursor;
                    ReimpostaTerminaliDaSchedaTapparella(4);
                    DisegnaImpianto(true);
                    this.Cursor = Cursors.Default;
                }
                else
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(Enumeratore.StringaGlobale.NO_TERM, _DatiGlobali.StringheGlobali, 105, true));
            }
        }
        #endregion

        #region 1_interruttore_rele
        /// <summary>
        /// Writes fixed values into the five timing fields of the selected shutter: 12000 for both
        /// up and down times, 3000 added time, 250 venetian pulse time and 4 venetian pulses.
        /// </summary>
        private void AzzeraTempiTApparella()
        {
            _ram.tapparelle[miOrdDevice_effettivo].tempo_salita= 12000;
            _ram.tapparelle[miOrdDevice_effettivo].tempo_discesa= 12000;
            _ram.tapparelle[miOrdDevice_effettivo].tempo_aggiunto_up_dw= 3000;
            _ram.tapparelle[miOrdDevice_effettivo].tempo_impulso_veneziana = 250;
            _ram.tapparelle[miOrdDevice_effettivo].num_impulsi_veneziana= 4;
        }
        /// <summary>
        /// Selects one relay driven by a switch. Unlike the button modes it needs at least 2 free
        /// terminals, matching the 2 that NumeroTerminaliAllocatiModDom counts for this mode, and
        /// it passes the computed free count to the rebuild.
        /// </summary>
        private void toolStripMenuItem24_Click(object sender, EventArgs e) //1 interruttore rele
        {
            AnnullaTaglia();
            int NumeroTerminaliDisponibili = general.MAX_NUM_TERMINALI_COMMERCIALI - (NumeroComponenti() - NumeroTerminaliAllocatiModDom(_ram.tapparelle[miOrdDevice_effettivo].tapp_options));//sottraggo ai terminali totali quelli dell'impianto modello domotico

			_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_smart = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante_long_press = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_senza_pulsanti = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_veneziana = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_interruttore_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_pulsante_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_pulsante_rele = false;
            // Called before the flag test, so the timings are reset even when this mode was
            // already active or the selection is refused for lack of terminals.
            AzzeraTempiTApparella();

            if (_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_interruttore_rele == false) //configuro come prima il tasto smart
            {
                // Example: a maximum of 40 and NumeroComponenti() returning 39 with the board in
                // smart mode (0 allocated) gives 40 - 39 = 1, which is below 2. The NO_TERM
                // message is shown and the specific flags stay cleared without a rebuild.
                if (NumeroTerminaliDisponibili >= 2)
                {
                    _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_autonomo = true;
                    _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_interruttore_rele = true;
                    this.Cursor = Cursors.WaitCursor;
                    // Passes the computed free count instead of a fixed number.
                    ReimpostaTerminaliDaSchedaTapparella(NumeroTerminaliDisponibili);
                    DisegnaImpianto(true);
                    this.Cursor = Cursors.Default;
                }
                else
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(Enumeratore.StringaGlobale.NO_TERM, _DatiGlobali.StringheGlobali, 106, true));
            }
        }
        #endregion

        #region 2_interruttore_rele
        /// <summary>
        /// Two relays driven by switches; it works like the one-relay handler but needs at least 4
        /// free terminals. Example: switching from the one-relay switch mode with a maximum of 40
        /// and NumeroComponenti() returning 38 gives 40 - (38 - 2) = 4, just enough.
        /// </summary>
        private void toolStripMenuItem25_Click(object sender, EventArgs e) //2 interruttore rele
        {
            AnnullaTaglia();
            int NumeroTerminaliDisponibili = general.MAX_NUM_TERMINALI_COMMERCIALI - (NumeroComponenti() - NumeroTerminaliAllocatiModDom(_ram.tapparelle[miOrdDevice_effettivo].tapp_options));//sottraggo ai terminali totali quelli dell'impianto modello domotico

            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_smart = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante_long_press = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_senza_pulsanti = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_veneziana = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_interruttore_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_pulsante_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_pulsante_rele = false;
            AzzeraTempiTApparella();

            if (_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_interruttore_rele == false) //configuro come prima il tasto smart
            {
                if (NumeroTerminaliDisponibili >= 4)
                {
                    _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_autonomo = true;
                    _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_interruttore_rele = true;
                    this.Cursor = Cursors.WaitCursor;
                    ReimpostaTerminaliDaSchedaTapparella(NumeroTerminaliDisponibili);
                    DisegnaImpianto(true);
                    this.Cursor = Cursors.Default;
                }
                else
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(Enumeratore.StringaGlobale.NO_TERM, _DatiGlobali.StringheGlobali, 107, true));
            }
        }
        #endregion

        #region 1_pulsante_rele
        /// <summary>
        /// One relay driven by a button; it matches the one-relay switch handler except for the
        /// flag it sets, and also needs at least 2 free terminals.
        /// </summary>
        private void toolStripMenuItem26_Click(object sender, EventArgs e) // 1 pulsante rele
        {
            AnnullaTaglia();
            int NumeroTerminaliDisponibili = general.MAX_NUM_TERMINALI_COMMERCIALI - (NumeroComponenti() - NumeroTerminaliAllocatiModDom(_ram.tapparelle[miOrdDevice_effettivo].tapp_options));//sottraggo ai terminali totali quelli dell'impianto modello domotico

            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_smart = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante_long_press = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_senza_pulsanti = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_veneziana = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_interruttore_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_interruttore_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_pulsante_rele = false;
            AzzeraTempiTApparella();

            if (_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_pulsante_rele == false) //configuro come prima il tasto smart
            {
                if (NumeroTerminaliDisponibili >= 2)
                {
                    _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_autonomo = true;
                    _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_pulsante_rele = true;
                    this.Cursor = Cursors.WaitCursor;
                    ReimpostaTerminaliDaSchedaTapparella(NumeroTerminaliDisponibili);
                    DisegnaImpianto(true);
                    this.Cursor = Cursors.Default;
                }
                else
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(Enumeratore.StringaGlobale.NO_TERM, _DatiGlobali.StringheGlobali, 108, true));
            }
        }
        #endregion

        #region 2_pulsante_rele
        /// <summary>
        /// Two relays driven by buttons; it needs at least 4 free terminals, like the two-relay
        /// switch handler.
        /// </summary>
        private void toolStripMenuItem27_Click(object sender, EventArgs e) // 2 pulsante rele
        {
            AnnullaTaglia();
            int NumeroTerminaliDisponibili = general.MAX_NUM_TERMINALI_COMMERCIALI - (NumeroComponenti() - NumeroTerminaliAllocatiModDom(_ram.tapparelle[miOrdDevice_effettivo].tapp_options));//sottraggo ai terminali totali quelli dell'impianto modello domotico

            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_smart = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante_long_press = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_senza_pulsanti = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_veneziana = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_interruttore_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_interruttore_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_pulsante_rele = false;
            AzzeraTempiTApparella();

            if (_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_pulsante_rele == false) //configuro come prima il tasto smart
            {
                if (NumeroTerminaliDisponibili >= 4)
                {
                    _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_autonomo = true;
                    _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_pulsante_rele = true;
                    this.Cursor = Cursors.WaitCursor;
                    ReimpostaTerminaliDaSchedaTapparella(NumeroTerminaliDisponibili);
                    DisegnaImpianto(true);
                    this.Cursor = Cursors.Default;
                }
                else
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(Enumeratore.StringaGlobale.NO_TERM, _DatiGlobali.StringheGlobali, 109, true));
            }
        }
        #endregion

        /// <summary>
        /// Rebuilds the outputs context menu from scratch. Clearing first keeps repeated calls from
        /// stacking entries; then one item with the localized HELP_DELETE_SELECTION text and no
        /// image is added, wired to toolStripMenuItem4_Click.
        /// </summary>
        private void ConfiguraContextMenuUscite(ref ContextMenuStrip contextMenu)
        {

            contextMenu.Items.Clear();
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(Enumeratore.StringaGlobale.HELP_DELETE_SELECTION, _DatiGlobali.StringheGlobali, 0, true), null, toolStripMenuItem4_Click);
        }
    }
}
