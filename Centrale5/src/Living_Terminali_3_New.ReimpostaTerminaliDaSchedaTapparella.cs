/*
 * Handles the menu actions that reset terminal assignments, switch an expansion board between
 * wireless and wired, and pick the working mode of the selected shutter board. Every click handler
 * calls AnnullaTaglia before it changes anything. The handlers then edit two shared stores: the
 * per-component terminal strings in currimpianto.componenti, and the board data in _ram, addressed
 * by miDevice and miOrdDevice_effettivo. The mode handlers work out the free terminals, clear the
 * other mode flags and set funz_autonomo plus their own flag. They then call
 * ReimpostaTerminaliDaSchedaTapparella, which clears the board, runs the
 * general.ConfiguraTerminali_* routine for the active flag and writes a layout string only when
 * that routine succeeds. Handlers end by redrawing with DisegnaImpianto, in some cases after
 * recounting with GestioneNumeroTerminali.
 */
using System;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Resources;


using Infragistics.Win.UltraWinTabControl;

namespace Centrale5
{
    public partial class Living_Terminali_3_New : System.Windows.Forms.Form
    {

        /// <summary>
        /// Resets terminal assignments across the whole plant after the user confirms. It runs in
        /// three passes: a check that can abort before any change, a pass that frees terminals and
        /// deletes their records, and a pass that gives touch-screen keyboards their fixed
        /// two-terminal string. Counts are recomputed and the plant is redrawn at the end.
        /// </summary>
        private void toolStripMenuItem14_Click(System.Object sender, System.EventArgs e)
        {

            // AnnullaTaglia runs before the confirmation box, so it runs even when the user picks
            // Cancel.
            AnnullaTaglia();

            // Only OK continues. Cancel leaves every component and every _ram record as it was.
            if (System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9472, _DatiGlobali.StringheGlobali, 0), myLib.StringheFunct.CercaStringa(9473, _DatiGlobali.StringheGlobali, 0), System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
            {
                // Reused for each wireless terminal checked below; its value after the loop is not
                // used.
                int mi_Indice = 0;
                // The wait cursor is put back on both normal exits: the early return in the check
                // pass and the end of the OK branch.
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                for (int i = 0; i < currimpianto.componenti.Length; i++)
                {
                    // First pass only checks: nothing is reset if any terminal of a wireless board
                    // has a nonzero low nibble in type_amp, so the reset either runs fully or not
                    // at all.
                    if (currimpianto.componenti[i].ViaRadio)
                    {
                        // The loop runs once per character of the terminal string, so a string of
                        // 5 characters checks positions 0 to 4.
                        for (byte t = 0; t < currimpianto.componenti[i].terminali.Length; t++)
                        {
                            // The result is used as an index into _ram.prg_generic_term, built
                            // from firmware, model, device, ord and terminal position.
                            mi_Indice = general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)currimpianto.componenti[i].device, (short)currimpianto.componenti[i].ord, t);
                            // 0xff means the terminal has no matching index and is skipped.
                            if (mi_Indice != 0xff)
                            {
                                if (general.RestituisciNibble(0, _ram.prg_generic_term[mi_Indice].type_amp) != 0)
                                {
                                    // Shown once, for the first blocking terminal found; the loops
                                    // stop there.
                                    System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9474, _DatiGlobali.StringheGlobali, 0), "");//devo prima togliere le sirene.
                                    this.Cursor = System.Windows.Forms.Cursors.Default;
                                    return;
                                }
                            }
                        }

                    }//fine if con viaradio
                }//fine for sui componenti

                // Second pass, over every component whether wireless or not, reached only when the
                // check pass found no blocking terminal.
                for (int i = 0; i < currimpianto.componenti.Length; i++)
                {
                    // Each position t gets its own EliminaTerminale call below, with the record
                    // index looked up for that position.
                    for (short t = 0; t < currimpianto.componenti[i].terminali.Length; t++)
                    {
                        // Device 4 boards free only the terminals that
                        // IsEliminabileTerminale_Tapparella allows. Other boards have every
                        // assigned code 2 to 7 turned back to 1 and every terminal record deleted.
                        if (currimpianto.componenti[i].device == 4)
                        {
                            // The decision is made per terminal position, so on a device 4 board
                            // some positions can be freed while others keep their code.
                            if (general.IsEliminabileTerminale_Tapparella(_ram, currimpianto.componenti[i].ord, System.Convert.ToInt32(t)) == true)
                            {
                                // Rewrites just position t to "1", leaving the other characters of
                                // the string unchanged.
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, t) + "1" + currimpianto.componenti[i].terminali.Substring(t + 1);
                                // The record index is looked up again here with t as the position,
                                // in the same way as in the check pass.
                                general.EliminaTerminale(_ram, _myForm, _cliente, _DatiGlobali, general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)currimpianto.componenti[i].device, (short)currimpianto.componenti[i].ord, t));
                            }
                        }
                        else
                        {
                            // These six replacements rewrite the whole string on every pass of t,
                            // not just position t, so after the first pass they change nothing
                            // more. Example: "20731" becomes "10111". Characters other than 2 to
                            // 7, such as 0 or 1, are kept.
                            currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace("2", "1");
                            currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace("3", "1");
                            currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace("4", "1");
                            currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace("5", "1");
                            currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace("6", "1");
                            currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace("7", "1");
                            // Deletes the record for position t even when that character was
                            // already "1".
                            general.EliminaTerminale(_ram, _myForm, _cliente, _DatiGlobali, general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)currimpianto.componenti[i].device, (short)currimpianto.componenti[i].ord, t));
                        }
                    }
                }

                // Bounds for the component index range of keyboards, set just below from the
                // firmware version.
                int indicecomponente_primo_tastierino = 0;
                int indicecomponente_ultimo_tastierino = 0;
                // Keyboard component indices depend on firmware: 101 to 130 above 3.0, otherwise
                // 41 to 55. The upper bound is exclusive.
                if (myLib.general.FirmwareMaggioreDi(_cliente, "3.0"))
                {
                    indicecomponente_primo_tastierino = 101;
                    indicecomponente_ultimo_tastierino = 131;
                }
                else
                {
                    indicecomponente_primo_tastierino = 41;
                    indicecomponente_ultimo_tastierino = 56;
                }
                // Example: above firmware 3.0, X runs from 101 to 130 and reads _ram.tastiere[0]
                // to [29]; otherwise X runs from 41 to 55 and reads entries 0 to 14.
                for (int X = indicecomponente_primo_tastierino; X < indicecomponente_ultimo_tastierino; X++)
                {
                    // The tastiere array may be shorter than the index range, so entries past its
                    // end are skipped.
                    if (X - indicecomponente_primo_tastierino < _ram.tastiere.Length)
                    {
                        // Only the two touch-screen types are rewritten. Other keyboards keep
                        // whatever the earlier passes left in their string.
                        if (_ram.tastiere[X - indicecomponente_primo_tastierino].TipoTastiera == eTipoTastiera.Touch_Screen_Tattile || _ram.tastiere[X - indicecomponente_primo_tastierino].TipoTastiera == eTipoTastiera.Touch_Screen_Tattile_PROXI)
                        {
                            // Touch-screen keyboards are given two terminals set to "0", not "1".
                            currimpianto.componenti[X].terminali = "00";
                        }
                    }
                }

                // Terminal counts are recalculated before redrawing, so the view reflects the
                // freed terminals.
                GestioneNumeroTerminali();
                // Redraws with false, while the other handlers here pass true.
                DisegnaImpianto(false);
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }

        }
        /// <summary>
        /// Turns the selected expansion board into a wireless board. A board that is already
        /// wireless is left untouched.
        /// </summary>
        private void toolStripMenuItem15_Click(System.Object sender, System.EventArgs e)
        {
            // The cursor is switched before AnnullaTaglia here, unlike handlers that call
            // AnnullaTaglia first. Either way it is reset at the end.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            AnnullaTaglia();
            // Every component that matches device and effective ord is processed, not only the
            // first match.
            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                // Acts on every component that matches the selected device and ord; the effective
                // ord is used for the bit arrays too.
                if (currimpianto.componenti[i].device == miDevice & currimpianto.componenti[i].ord == miOrdDevice_effettivo)
                {
                    // This guard makes a second click harmless: the terminal string is not
                    // rewritten and no records are deleted again.
                    if (currimpianto.componenti[i].ViaRadio == false)
                    {
                        currimpianto.componenti[i].ViaRadio = true;
                        // Marks the board as wireless and as present, then gives it five free
                        // terminals and deletes their old records.
                        myLib.general.SetBit_Array(ref _ram.exp_wireless.abilitati, (System.Convert.ToByte(miOrdDevice_effettivo)), true);
                        // Replaces whatever layout the board had with five characters, so the
                        // string length now matches the five records deleted below.
                        currimpianto.componenti[i].terminali = "11111";
                        currimpianto.componenti[i].Abilitato = true;

                        // Sets the board's bit in DevPresenti.Expander, so it counts as present as
                        // well as wireless.
                        myLib.general.SetBit_Array(ref _ram.DevPresenti.Expander, System.Convert.ToByte(miOrdDevice_effettivo), true);

                        // Positions 0 to 4 match the five characters just written into terminali.
                        for (int X = 0; X < 5; X++)
                            general.EliminaTerminale(_ram, _myForm, _cliente, _DatiGlobali, general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, (System.Convert.ToInt16(X))));
                    }
                }
            }
            // Redraws even when no component matched or the board was already wireless.
            DisegnaImpianto(true);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Switches the selected wireless board back to wired, but only when none of its terminals
        /// is blocked by the type_amp check.
        /// </summary>
        private void toolStripMenuItem16_Click(System.Object sender, System.EventArgs e)
        {
            // Starts at 0xff, the same "no match" value that the loop tests for.
            int mi_Indice = 0xff;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            AnnullaTaglia();
            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if (currimpianto.componenti[i].device == miDevice & currimpianto.componenti[i].ord == miOrdDevice_effettivo)
                {
                    // Boards that are already wired fall through with no change and no message.
                    if (currimpianto.componenti[i].ViaRadio == true)
                    {

                        // The board is not switched back to wired while any of its terminals holds
                        // a value in the type_amp low nibble; the user is told and the flag is
                        // left as it was.
                        for (byte t = 0; t < currimpianto.componenti[i].terminali.Length; t++)
                        {
                            // Uses miDevice and miOrdDevice_effettivo in place of the component's
                            // own fields. The match at the top of the loop makes them equal.
                            mi_Indice = general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, (t));
                            if (mi_Indice != 0xff)
                            {
                                if (general.RestituisciNibble(0, _ram.prg_generic_term[mi_Indice].type_amp) != 0)
                                {
                                    // Uses string 30078, unlike the reset handler, which uses 9474
                                    // for the same check.
                                    System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(30078, _DatiGlobali.StringheGlobali, 0), "");//devo prima togliere le sirene.
                                    // The cursor is put back before the early return, so the wait
                                    // cursor never stays on after the message.
                                    this.Cursor = System.Windows.Forms.Cursors.Default;
                                    return;
                                }
                            }
                        }
                        // Reached only after every terminal position passed the check.
                        currimpianto.componenti[i].ViaRadio = false;
                        // Only the flag and the wireless bit change here; the terminal string and
                        // presence bit stay as they are.
                        myLib.general.SetBit_Array(ref _ram.exp_wireless.abilitati, (System.Convert.ToByte(miOrdDevice_effettivo)), false);
                    }
                }
            }
            // Redraw happens on every path that does not return early, including when nothing
            // changed.
            DisegnaImpianto(true);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Rebuilds the terminal layout of the selected shutter board from its tapp_options flags.
        /// NumeroTerminaliDisponibili is only passed on to the general.ConfiguraTerminali_* routine
        /// that the active flag selects.
        /// </summary>
        private void ReimpostaTerminaliDaSchedaTapparella(int NumeroTerminaliDisponibili)
        {

            // Every component matching the selected device and effective ord is rebuilt, and each
            // rebuild ends with its own recount and redraw.
            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if (currimpianto.componenti[i].device == miDevice & currimpianto.componenti[i].ord == miOrdDevice_effettivo)
                {
                    // The board is first returned to all-free terminals and its old terminal
                    // records are deleted, so a failed configuration below leaves "1111" rather
                    // than the previous mode's layout.
                    currimpianto.componenti[i].terminali = "1111";
                    // Abilitato is set only when the board's bit is set in DevPresenti.Tapparella;
                    // otherwise it keeps its current value.
                    if (myLib.general.IsBitSet32(_ram.DevPresenti.Tapparella, System.Convert.ToByte(miOrdDevice_effettivo)))
                        currimpianto.componenti[i].Abilitato = true;

                    // Positions 0 to 3 match the four characters of "1111" written above.
                    for (int X = 0; X < 4; X++)
                        general.EliminaTerminale(_ram, _myForm, _cliente, _DatiGlobali, general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)miDevice, (short)miOrdDevice_effettivo, (System.Convert.ToInt16(X))));


                    // The order of this chain matters: every mode except the last also sets
                    // funz_autonomo, so the specific sub-modes must be tested before funz_autonomo
                    // or they would be shadowed by it.
                    if (_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_smart == true)
                    {
                        // The layout string changes only when the routine returns true; on false
                        // the board stays at "1111". In every branch the number of non-"1"
                        // characters equals the count that NumeroTerminaliAllocatiModDom gives for
                        // the same flag.
                        if (general.ConfiguraTerminali_SchedaTapparella2Pulsanti(ref _ram, _myForm, _DatiGlobali, _cliente, NumeroTerminaliDisponibili, miOrdDevice_effettivo, System.Convert.ToInt16(miDevice)))
                            currimpianto.componenti[i].terminali = "2233";
                    }
                    else if (_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante == true)
                    {
                        // The single-button mode and its long-press variant below share the same
                        // routine and the same "2133" layout.
                        if (general.ConfiguraTerminali_SchedaTapparella1Pulsante(ref _ram, _myForm, _DatiGlobali, _cliente, NumeroTerminaliDisponibili, miOrdDevice_effettivo, System.Convert.ToInt16(miDevice)))
                            currimpianto.componenti[i].terminali = "2133";
                    }
                    else if (_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante_long_press == true)
                    {
                        // Same call and layout as funz_singolo_pulsante, which is tested first.
                        if (general.ConfiguraTerminali_SchedaTapparella1Pulsante(ref _ram, _myForm, _DatiGlobali, _cliente, NumeroTerminaliDisponibili, miOrdDevice_effettivo, System.Convert.ToInt16(miDevice)))
                            currimpianto.componenti[i].terminali = "2133";
                    }
                    else if (_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_senza_pulsanti == true)
                    {
                        // Uses two terminals, "1133", the smallest layout of the shutter modes.
                        if (general.ConfiguraTerminali_SchedaTapparellaSenzaPulsanti(ref _ram, _myForm, _DatiGlobali, _cliente, NumeroTerminaliDisponibili, miOrdDevice_effettivo, System.Convert.ToInt16(miDevice)))
                            currimpianto.componenti[i].terminali = "1133";
                    }
                    else if (_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_veneziana == true)
                    {
                        if (general.ConfiguraTerminali_SchedaTapparella2Pulsanti(ref _ram, _myForm, _DatiGlobali, _cliente, NumeroTerminaliDisponibili, miOrdDevice_effettivo, System.Convert.ToInt16(miDevice)))
                            currimpianto.componenti[i].terminali = "2233";
                    }
                    else if (_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_interruttore_rele == true)
                    {
                        // Both single light-point modes use ConfiguraTerminali_PuntoLuceSingolo
                        // and the "2131" layout, which leaves positions 1 and 3 at "1".
                        if (general.ConfiguraTerminali_PuntoLuceSingolo(ref _ram, _myForm, _DatiGlobali, _cliente, NumeroTerminaliDisponibili, miOrdDevice_effettivo, System.Convert.ToInt16(miDevice)))
                            currimpianto.componenti[i].terminali = "2131";
                    }
                    else if (_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_pulsante_rele == true)
                    {
                        // Same routine and layout as funz_1_interruttore_rele, which wins if both
                        // flags are set.
                        if (general.ConfiguraTerminali_PuntoLuceSingolo(ref _ram, _myForm, _DatiGlobali, _cliente, NumeroTerminaliDisponibili, miOrdDevice_effettivo, System.Convert.ToInt16(miDevice)))
                            currimpianto.componenti[i].terminali = "2131";
                    }
                    else if (_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_interruttore_rele == true)
                    {
                        // Both paired light-point modes use ConfiguraTerminali_PuntoLuceDoppio and
                        // the four-terminal "2233" layout.
                        if (general.ConfiguraTerminali_PuntoLuceDoppio(ref _ram, _myForm, _DatiGlobali, _cliente, NumeroTerminaliDisponibili, miOrdDevice_effettivo, System.Convert.ToInt16(miDevice)))
                            currimpianto.componenti[i].terminali = "2233";
                    }
                    else if (_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_pulsante_rele == true)
                    {
                        // Same routine and layout as funz_2_interruttore_rele, tested just before
                        // it.
                        if (general.ConfiguraTerminali_PuntoLuceDoppio(ref _ram, _myForm, _DatiGlobali, _cliente, NumeroTerminaliDisponibili, miOrdDevice_effettivo, System.Convert.ToInt16(miDevice)))
                            currimpianto.componenti[i].terminali = "2233";
                    }
                    else if (_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_autonomo == true)
                    {
                        // Plain autonomous mode uses the same routine and layout as smart mode.
                        if (general.ConfiguraTerminali_SchedaTapparella2Pulsanti(ref _ram, _myForm, _DatiGlobali, _cliente, NumeroTerminaliDisponibili, miOrdDevice_effettivo, System.Convert.ToInt16(miDevice)))
                            currimpianto.componenti[i].terminali = "2233";
                    }
                    else
                    {
                        // Reached only when no mode flag is set, for example after
                        // toolStripMenuItem17_Click, which passes 0 free terminals.
                        if (general.ConfiguraTerminali_SchedaDomotica(ref _ram, _DatiGlobali, _cliente, NumeroTerminaliDisponibili, miOrdDevice_effettivo, System.Convert.ToInt16(miDevice)))
                            currimpianto.componenti[i].terminali = "1111";
                    }

                    // Runs once per matching component, inside the loop.
                    GestioneNumeroTerminali();
                    // The mode handlers that call this method also call DisegnaImpianto(true)
                    // after it returns, so the plant is drawn twice on that path.
                    DisegnaImpianto(true);

                }
            }
        }

        /// <summary>
        /// Leaves autonomous mode. The nine sub-mode flags are cleared whatever the current state,
        /// but the terminals are rebuilt only when funz_autonomo was set.
        /// </summary>
        private void toolStripMenuItem17_Click(System.Object sender, System.EventArgs e)
        {
            AnnullaTaglia();
            // Every mode handler here sets funz_autonomo together with its own flag, so leaving
            // from any sub-mode also reaches the rebuild below.
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_smart = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante_long_press = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_senza_pulsanti = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_veneziana = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_interruttore_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_interruttore_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_pulsante_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_pulsante_rele = false;
            // Leaving autonomous mode also removes the board from output scenarios before its
            // terminals are reset to the plain layout.
            if (_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_autonomo == true)
            {
                _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_autonomo = false;
                // Runs before the rebuild, while the board's terminals are still in their previous
                // layout.
                general.EliminaSchedaTapparellaDaScenarioUscite(ref _ram, _cliente.Firmware, miOrdDevice_effettivo);
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // With every flag now false, the free-terminal count passed in has no effect on
                // the branch that is chosen.
                ReimpostaTerminaliDaSchedaTapparella(0);
                DisegnaImpianto(true);
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Terminals each shutter mode occupies on the board, checked in the same order as the
        /// configuration chain in ReimpostaTerminaliDaSchedaTapparella. Returns 0 when no mode flag
        /// is set.
        /// </summary>
        private int NumeroTerminaliAllocatiModDom(general.t_tapp_options tapp_options)
        {
            // Example: smart gives 4, matching its "2233" layout; senza pulsanti gives 2, matching
            // "1133". A change to either list must be made in both places.
            int Numero = 0;
            if (tapp_options.funz_smart == true) { Numero = 4; }
            else if (tapp_options.funz_singolo_pulsante == true) { Numero = 3; }
            else if (tapp_options.funz_singolo_pulsante_long_press == true) { Numero = 3; }
            else if (tapp_options.funz_senza_pulsanti == true) { Numero = 2; }
            else if (tapp_options.funz_veneziana == true) { Numero = 4; }
            else if (tapp_options.funz_1_interruttore_rele == true) { Numero = 2; }
            else if (tapp_options.funz_1_pulsante_rele == true) { Numero = 2; }
            else if (tapp_options.funz_2_interruttore_rele == true) { Numero = 4; }
            else if (tapp_options.funz_2_pulsante_rele == true) { Numero = 4; }
            else if (tapp_options.funz_autonomo == true) { Numero = 4; }
            else if (tapp_options.funz_2_pulsante_rele == false) { Numero = 0; }
            // Mode handlers use this value to give back the terminals the board already holds
            // before they compare against the limit.
            return Numero;
        }

        /// <summary>
        /// Sets plain autonomous mode, with no sub-mode, on the selected shutter board. The
        /// terminal check passes when at least 4 are free.
        /// </summary>
        private void toolStripMenuItem18_Click(System.Object sender, System.EventArgs e)
        {
            AnnullaTaglia();
            // Free terminals = commercial limit minus those already in use, counting the terminals
            // this board's current mode holds as free, because switching mode releases them first.
            // Example: limit 100, 98 in use, board in smart mode (4): 100 - (98 - 4) = 6 free.
            int NumeroTerminaliDisponibili = general.MAX_NUM_TERMINALI_COMMERCIALI - (NumeroComponenti() - NumeroTerminaliAllocatiModDom(_ram.tapparelle[miOrdDevice_effettivo].tapp_options));
            // Captured before the flags are cleared below. It is true only when the board is
            // autonomous with no sub-mode, so this item acts as a toggle: a second click on plain
            // autonomous mode changes no flag and does nothing else.
            bool funz_autonomo = (_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_autonomo == true & (_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_smart == false & _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante == false & _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante_long_press == false & _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_senza_pulsanti == false & _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_veneziana == false & _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_interruttore_rele == false & _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_interruttore_rele == false & _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_pulsante_rele == false & _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_pulsante_rele == false));
            // The flags are cleared after the snapshot above, so the snapshot still sees the state
            // before the click.
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_smart = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante_long_press = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_senza_pulsanti = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_veneziana = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_interruttore_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_interruttore_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_pulsante_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_pulsante_rele = false;
            if (funz_autonomo == false)
            {
                // Plain autonomous mode needs 4 terminals. When there are too few, the sub-mode
                // flags are already cleared but funz_autonomo is left unchanged.
                if (NumeroTerminaliDisponibili >= 4)
                {
                    // Only funz_autonomo is set, so ReimpostaTerminaliDaSchedaTapparella reaches
                    // its funz_autonomo branch and, on success, writes "2233".
                    _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_autonomo = true;
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    ReimpostaTerminaliDaSchedaTapparella(NumeroTerminaliDisponibili);
                    DisegnaImpianto(true);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
                else
                {
                    // Every mode handler uses string 30143; only the third argument differs, from
                    // 100 here to 107.
                    System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(30143, _DatiGlobali.StringheGlobali, 100));
                }
            }
        }
        //tap smart
        private void toolStripMenuItem19_Click(System.Object sender, System.EventArgs e)
        {
            // Sets smart mode on the selected shutter board. The mode handlers that follow work
            // the same way; only the flag, the terminal need and the message argument change.
            AnnullaTaglia();
            // Example with a limit of 100: a board in senza pulsanti mode holding 2, with 99
            // terminals in use, gives 100 - (99 - 2) = 3 free. That allows single button (3) and
            // refuses smart (4).
            int NumeroTerminaliDisponibili = general.MAX_NUM_TERMINALI_COMMERCIALI - (NumeroComponenti() - NumeroTerminaliAllocatiModDom(_ram.tapparelle[miOrdDevice_effettivo].tapp_options));
            // funz_smart itself is not cleared here, because the test below needs its current
            // value.
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante_long_press = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_senza_pulsanti = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_veneziana = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_interruttore_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_interruttore_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_pulsante_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_pulsante_rele = false;
            // Selecting the mode that is already active does nothing except clear the other
            // sub-mode flags. Each mode item follows this pattern with its own terminal need:
            // smart 4, single button 3, long press 3, no buttons 2, venetian 4, single light 2,
            // paired light 4.
            if (_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_smart == false)
            {
                // When this fails, the other sub-mode flags are already cleared and funz_autonomo
                // keeps its previous value, but the terminal layout is not rebuilt.
                if (NumeroTerminaliDisponibili >= 4)
                {
                    // funz_autonomo is set together with the sub-mode, so
                    // toolStripMenuItem17_Click can later take the board out of this mode and
                    // rebuild its terminals.
                    _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_autonomo = true;
                    _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_smart = true;
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    // The flags are set before this call, because
                    // ReimpostaTerminaliDaSchedaTapparella picks the configuration routine from
                    // them.
                    ReimpostaTerminaliDaSchedaTapparella(NumeroTerminaliDisponibili);
                    DisegnaImpianto(true);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(30143, _DatiGlobali.StringheGlobali, 101));
                }

            }
        }
        //1 puls
        private void toolStripMenuItem20_Click(System.Object sender, System.EventArgs e)
        {
            // Sets single-button mode; needs 3 free terminals and writes "2133" on success.
            AnnullaTaglia();
            int NumeroTerminaliDisponibili = general.MAX_NUM_TERMINALI_COMMERCIALI - (NumeroComponenti() - NumeroTerminaliAllocatiModDom(_ram.tapparelle[miOrdDevice_effettivo].tapp_options));
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_smart = false;
            // Clears every sub-mode flag except funz_singolo_pulsante, which is read just below.
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante_long_press = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_senza_pulsanti = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_veneziana = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_interruttore_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_interruttore_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_pulsante_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_pulsante_rele = false;
            if (_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante == false)
            {
                // Three terminals are enough here, one fewer than smart or venetian mode.
                if (NumeroTerminaliDisponibili >= 3)
                {
                    _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_autonomo = true;
                    // Set before the rebuild, so the chain in ReimpostaTerminaliDaSchedaTapparella
                    // stops at the single-button branch.
                    _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante = true;
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    ReimpostaTerminaliDaSchedaTapparella(NumeroTerminaliDisponibili);
                    DisegnaImpianto(true);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(30143, _DatiGlobali.StringheGlobali, 102));
                }

            }
        }


        //{-----------oostanti LONGPRESS
        private void toolStripMenuItem21_Click(System.Object sender, System.EventArgs e)
        {
            // Sets the long-press single-button mode; it has the same terminal need and layout as
            // the plain single-button mode.
            AnnullaTaglia();
            int NumeroTerminaliDisponibili = general.MAX_NUM_TERMINALI_COMMERCIALI - (NumeroComponenti() - NumeroTerminaliAllocatiModDom(_ram.tapparelle[miOrdDevice_effettivo].tapp_options));
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_smart = false;
            // Clears the plain single-button flag too, so the two single-button variants are never
            // set together from this handler.
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_senza_pulsanti = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_veneziana = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_interruttore_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_interruttore_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_pulsante_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_pulsante_rele = false;

            if (_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante_long_press == false)
            {
                // Same 3-terminal threshold as the plain single-button handler.
                if (NumeroTerminaliDisponibili >= 3)
                {
                    _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_autonomo = true;
                    // Set before the rebuild, so the chain in ReimpostaTerminaliDaSchedaTapparella
                    // reaches the long-press branch.
                    _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante_long_press = true;
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    ReimpostaTerminaliDaSchedaTapparella(NumeroTerminaliDisponibili);
                    DisegnaImpianto(true);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(30143, _DatiGlobali.StringheGlobali, 103));
                }
            }
        }

        //}fine oostanti LONGPRESS




        //{costanti Senza_pulsanti
        private void toolStripMenuItem22_Click(System.Object sender, System.EventArgs e)
        {
            // Sets the mode with no buttons. It needs only 2 free terminals and writes "1133" on
            // success.
            AnnullaTaglia();
            int NumeroTerminaliDisponibili = general.MAX_NUM_TERMINALI_COMMERCIALI - (NumeroComponenti() - NumeroTerminaliAllocatiModDom(_ram.tapparelle[miOrdDevice_effettivo].tapp_options));
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_smart = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante_long_press = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_veneziana = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_interruttore_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_interruttore_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_pulsante_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_pulsante_rele = false;
            if (_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_senza_pulsanti == false)
            {
                // Example: with 2 terminals free this passes, while any other shutter mode except
                // the single light point would be refused.
                if (NumeroTerminaliDisponibili >= 2)
                {
                    _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_autonomo = true;
                    // Set before the rebuild, so the chain reaches the senza pulsanti branch.
                    _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_senza_pulsanti = true;
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    ReimpostaTerminaliDaSchedaTapparella(NumeroTerminaliDisponibili);
                    DisegnaImpianto(true);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(30143, _DatiGlobali.StringheGlobali, 104));
                }
            }
        }
        //}fine costanti Senza_pulsanti



        //costanti Veneziana
        private void toolStripMenuItem23_Click(System.Object sender, System.EventArgs e)
        {
            // Sets venetian-blind mode; needs 4 free terminals and writes "2233" on success.
            AnnullaTaglia();
            int NumeroTerminaliDisponibili = general.MAX_NUM_TERMINALI_COMMERCIALI - (NumeroComponenti() - NumeroTerminaliAllocatiModDom(_ram.tapparelle[miOrdDevice_effettivo].tapp_options));
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_smart = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante_long_press = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_senza_pulsanti = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_interruttore_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_interruttore_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_pulsante_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_pulsante_rele = false;
            // Selecting venetian mode again only clears the other sub-mode flags; nothing is
            // rebuilt.
            if (_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_veneziana == false)
            {
                // Same 4-terminal threshold as smart mode.
                if (NumeroTerminaliDisponibili >= 4)
                {
                    _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_autonomo = true;
                    // Set before the rebuild, so the chain reaches the venetian branch.
                    _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_veneziana = true;
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    ReimpostaTerminaliDaSchedaTapparella(NumeroTerminaliDisponibili);
                    DisegnaImpianto(true);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(30143, _DatiGlobali.StringheGlobali, 105));
                }

            }
        }


        //{azzera tempi
        private void AzzeraTempiTApparella()
        {
            // Default timings are written to the selected board's entry.
            _ram.tapparelle[miOrdDevice_effettivo].tempo_salita = 12000;
            // Rise and fall get the same default of 12000.
            _ram.tapparelle[miOrdDevice_effettivo].tempo_discesa = 12000;
            _ram.tapparelle[miOrdDevice_effettivo].tempo_aggiunto_up_dw = 3000;
            _ram.tapparelle[miOrdDevice_effettivo].tempo_impulso_veneziana = 250;
            // Written last; only the selected board's timing fields change, and no flag or
            // terminal string is touched.
            _ram.tapparelle[miOrdDevice_effettivo].num_impulsi_veneziana = 4;

        }
        //puntoluce
        private void toolStripMenuItem24_Click(System.Object sender, System.EventArgs e)
        {
            // Sets the single light-point mode, which drives the board as one light and not as a
            // shutter.
            AnnullaTaglia();
            int NumeroTerminaliDisponibili = general.MAX_NUM_TERMINALI_COMMERCIALI - (NumeroComponenti() - NumeroTerminaliAllocatiModDom(_ram.tapparelle[miOrdDevice_effettivo].tapp_options));
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_smart = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante_long_press = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_senza_pulsanti = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_veneziana = false;
            // funz_1_interruttore_rele is the only flag kept here, because the test below reads
            // it.
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_interruttore_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_pulsante_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_pulsante_rele = false;
            // Light-point modes reset the shutter timings to defaults: 12000 up and down, 3000
            // added, 250 venetian pulse, 4 pulses. This happens even when the mode is not applied.
            AzzeraTempiTApparella();

            // When this mode is already active, the timings have still been reset above, but
            // nothing is rebuilt.
            if (_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_interruttore_rele == false)
            {
                // Two free terminals are needed, matching the "2131" layout.
                if (NumeroTerminaliDisponibili >= 2)
                {
                    _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_autonomo = true;
                    // Set before the rebuild, so the chain reaches the single light-point branch.
                    _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_interruttore_rele = true;
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    ReimpostaTerminaliDaSchedaTapparella(NumeroTerminaliDisponibili);
                    DisegnaImpianto(true);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(30143, _DatiGlobali.StringheGlobali, 106));
                }

            }


        }



        //c onfiogurazione coppia di punti luce
        private void toolStripMenuItem25_Click(System.Object sender, System.EventArgs e)
        {
            // Sets the paired light-point mode; needs 4 free terminals and writes "2233" on
            // success.
            AnnullaTaglia();
            int NumeroTerminaliDisponibili = general.MAX_NUM_TERMINALI_COMMERCIALI - (NumeroComponenti() - NumeroTerminaliAllocatiModDom(_ram.tapparelle[miOrdDevice_effettivo].tapp_options));
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_smart = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_singolo_pulsante_long_press = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_senza_pulsanti = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_veneziana = false;
            // Clears the single light-point flag, so this handler never leaves both light-point
            // modes set.
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_interruttore_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_1_pulsante_rele = false;
            _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_pulsante_rele = false;
            // Runs before the terminal check, so the timings return to defaults even when the mode
            // is refused.
            AzzeraTempiTApparella();
            if (_ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_interruttore_rele == false)
            {
                // Four terminals are needed, twice the single light-point need.
                if (NumeroTerminaliDisponibili >= 4)
                {
                    _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_autonomo = true;
                    // Set before the rebuild, so the chain reaches the paired light-point branch.
                    _ram.tapparelle[miOrdDevice_effettivo].tapp_options.funz_2_interruttore_rele = true;
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    ReimpostaTerminaliDaSchedaTapparella(NumeroTerminaliDisponibili);
                    DisegnaImpianto(true);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(30143, _DatiGlobali.StringheGlobali, 107));
                }
            }
        }
    }//fine della form
}//fine del NameSpace
